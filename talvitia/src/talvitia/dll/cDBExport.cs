/*
 * Empties a set of tables in an Access database file at Dest, then refills the vehicle tables from
 * the application's open vehicle connection, showing progress on a shared exporter form.
 * ExportVehData opens both connections and runs one DELETE per table on the destination. Then, for
 * each record set, it fetches an array from the source and saves the elements one by one into the
 * destination. State is shared through the pub object: its vehicle connection, its SQL helper, the
 * form's two progress bars and status box, and the per-entity classes that fetch and save. A
 * detected failure ends the run with false, and a finally block closes both connections however
 * the try ends.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using sdr_sql.dll;
using System.Reflection;

/****************************************************************************************
 Сlass    : cDBExport
 Date     : 3/9/2019
 Purpose  : Contains various functions for processing vehicle data.
******************************************************************************************/
namespace talvitia.dll
{
    /// <summary>
    /// Has no fields. The method reads and writes only through pub and its own locals, and uses the
    /// object itself only for ToString in the error report.
    /// </summary>
    public class cDBExport
    {
        /*****************************************************************************************************
        Parameters      : ref string err        --Out parameter.
        Returns         : Returns True or False on success.
        Purpose         : Exports application database records to the portable access database.
                          In the specified directory
        
        ******************************************************************************************************/
        public bool ExportVehData(string Source, string Dest, bool Web, ref string err)
        {
            // bOpen belongs to the source connection and destOpen to the destination. Each is
            // handed by ref to OpenCnn and later to CloseCnn in finally, so every close is paired
            // with the state its own open recorded.
            bool bOpen = false;
            bool destOpen = false;

            // The destination connection is local to this method, built on each call and closed in
            // finally. Unlike pub.vehCnn, it does not outlive the export.
            cSDRSql.Connection destCnn;
            destCnn = new cSDRSql.Connection();
            destCnn.provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
            destCnn.db = Dest;
            destCnn.user = "";
            destCnn.pass = ";MS Access;pwd=<DB_PASSWORD>";
            // With an empty user, the concatenation gives "Provider=Microsoft.Jet.OLEDB.4.0; Data
            // Source=" + Dest + ";MS Access;pwd=...". For Dest "C:\out\veh.mdb" that reads
            // "...Data Source=C:\out\veh.mdb;MS Access;pwd=...". Dest is pasted in unquoted, so a
            // semicolon inside it would split the connection string.
            destCnn.cnnStr = destCnn.provider + destCnn.db + destCnn.user + destCnn.pass;
            // OleDbConnection parses the connection string in its constructor. Because this line
            // sits before the try, an exception here skips the catch and the finally below and
            // reaches the caller directly.
            destCnn.cnn = new OleDbConnection(destCnn.cnnStr);

            // Every return inside this try, early or not, still runs the finally block, so no
            // failure path has to close the connections itself.
            try
            {
               

                // err is cleared so that it tells the first failed step; a failed step ends the
                // export with false.
                err = null;
                // The source is opened before the destination. If opening the destination throws,
                // the catch reports it and finally still closes the source using the flag set
                // here.
                pub.sdr_sql.OpenCnn(pub.vehCnn.cnn, ref bOpen, Web);
                pub.sdr_sql.OpenCnn(destCnn.cnn, ref destOpen, Web);

                //-----------------
                //Purge TSB tables.
                //-----------------
                pub.fDBExporter.pbTotal.Maximum = 106;
                // One string is reused for each DELETE statement. Only its latest value matters,
                // because each statement runs right after it is assigned.
                string newSql = null;
                // The status text is set and DoEvents is called before the blocking delete, so the
                // form repaints with the name of the step that is about to run. If the step fails,
                // the text left on screen names that step.
                pub.fDBExporter.tbStatus.Text = "Deleting TSBs";
                // Application.DoEvents pumps pending window messages, so the bars and status box
                // repaint during this long synchronous run. It also lets user input on any open
                // form be handled in the middle of the export.
                Application.DoEvents();
                // A DELETE with no WHERE clause removes every row of the table. It runs only on
                // the destination connection; the source is only read from, later, through the
                // Get...ArrayExport calls.
                newSql = "DELETE FROM tblServBul";
                // A delete of an empty table also returns false, so only err tells a failed one.
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                // pbTotal gains one step per table delete, and two per exported set below (one
                // after the fetch, one after the writes). The WinForms ProgressBar throws
                // ArgumentOutOfRangeException if Value is set past Maximum, and the catch below
                // turns that into a false return.
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting TSB Components";
                Application.DoEvents();
                // Each statement gets the same check. A false result with err still null is taken
                // as "nothing deleted" and the run goes on; any text in err stops it.
                newSql = "DELETE FROM tblComponentT";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting TSB Summaries";
                Application.DoEvents();
                newSql = "DELETE FROM tblSummary";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                //----------------------
                //Purge recall2 tables.
                //----------------------
                pub.fDBExporter.tbStatus.Text = "Deleting Recalls";
                Application.DoEvents();
                // The recall tables, like the TSB tables above, are cleared here, but no write
                // step below puts rows back into them. A successful run therefore leaves them
                // empty in the destination.
                newSql = "DELETE FROM tblRecall";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Recall Component";
                Application.DoEvents();
                newSql = "DELETE FROM tblComponentR";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Recall Manufacturers";
                Application.DoEvents();
                newSql = "DELETE FROM tblManufacturer";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Influenced By";
                Application.DoEvents();
                newSql = "DELETE FROM tblInfluencedBy";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Manufacturers Responsible";
                Application.DoEvents();
                newSql = "DELETE FROM tblManResponsible";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                //---------------
                //Purge veh tables
                //---------------
                pub.fDBExporter.tbStatus.Text = "Deleting WMIs";
                Application.DoEvents();
                // Clearing of the vehicle tables starts here. The order of the DELETEs below is
                // the order in which the destination must accept them. Moving one changes which
                // table is empty while the next delete runs.
                newSql = "DELETE FROM tblWMI";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Countries";
                Application.DoEvents();
                newSql = "DELETE FROM tblCountry";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Vehicles";
                Application.DoEvents();
                newSql = "DELETE FROM tblVehicle";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Vehicle Configurations";
                Application.DoEvents();
                // Nothing below saves rows back into tblVehicleConfig, tblTransmission or
                // tblTransmissionBase, so this method leaves them empty.
                newSql = "DELETE FROM tblVehicleConfig";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Transmissions";
                Application.DoEvents();
                newSql = "DELETE FROM tblTransmission";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Transmission Bases";
                Application.DoEvents();
                newSql = "DELETE FROM tblTransmissionBase";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Submodels";
                Application.DoEvents();
                newSql = "DELETE FROM tblSubmodel";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Bodies";
                Application.DoEvents();
                newSql = "DELETE FROM tblBody";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Engines";
                Application.DoEvents();
                newSql = "DELETE FROM tblEngine";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Aspirations";
                Application.DoEvents();
                newSql = "DELETE FROM tblAspiration";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Ignitions";
                Application.DoEvents();
                newSql = "DELETE FROM tblIgnition";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Fuels";
                Application.DoEvents();
                newSql = "DELETE FROM tblFuel";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Mfrs";
                Application.DoEvents();
                newSql = "DELETE FROM tblMfr";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Base Vehicles";
                Application.DoEvents();
                newSql = "DELETE FROM tblBaseVehicle";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Years";
                Application.DoEvents();
                // The year set written later (cYear) goes to the destination through SaveYear,
                // which chooses its own table; this delete only clears tblModelYear.
                newSql = "DELETE FROM tblModelYear";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Makes";
                Application.DoEvents();
                newSql = "DELETE FROM tblMake";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Models";
                Application.DoEvents();
                newSql = "DELETE FROM tblModel";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Vehicle Types";
                Application.DoEvents();
                newSql = "DELETE FROM tblVehicleType";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                // tblBedConfig, tblBrakeConfig, tblDriveType, tblMfrBodyCode, tblSpringTypeConfig,
                // tblSteeringConfig and tblWheelBase are also cleared without being refilled by
                // any step below.
                pub.fDBExporter.tbStatus.Text = "Deleting Bed Configurations";
                Application.DoEvents();
                newSql = "DELETE FROM tblBedConfig";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Brake Configurations";
                Application.DoEvents();
                newSql = "DELETE FROM tblBrakeConfig";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Drive Types";
                Application.DoEvents();
                newSql = "DELETE FROM tblDriveType";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Mfr Body Codes";
                Application.DoEvents();
                newSql = "DELETE FROM tblMfrBodyCode";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting Spring Type Configurations";
                Application.DoEvents();
                newSql = "DELETE FROM tblSpringTypeConfig";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;
                
                pub.fDBExporter.tbStatus.Text = "Deleting Steering Configurations";
                Application.DoEvents();
                newSql = "DELETE FROM tblSteeringConfig";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;
                
                pub.fDBExporter.tbStatus.Text = "Deleting WheelBases";
                Application.DoEvents();
                newSql = "DELETE FROM tblWheelBase";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                pub.fDBExporter.tbStatus.Text = "Deleting VINs";
                Application.DoEvents();
                // This is the last of the 34 table deletes. After it, pbTotal has advanced by 34
                // steps, and the export phase begins.
                newSql = "DELETE FROM tblVIN";
                if (!pub.sdr_sql.ExecuteQuery(newSql, destCnn.cnn, false, Web, ref err) && err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

               
                // Each of the 16 sets below follows one pattern. It fetches an array from
                // pub.vehCnn, stops if err was set, counts a step, writes every element to
                // destCnn, and counts a second step.
                Application.DoEvents();
                jalrivo.dll.cVehType.VehicleType[] vehTypes;
                // The fetch signals failure only through err, which is checked right after it. A
                // null array with err still null means there is nothing to write.
                vehTypes = pub.cVehType.GetVehicleTypeArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                // A null array skips the write loop but still counts both pbTotal steps, so the
                // overall bar advances the same way whether the set is empty or not.
                if (vehTypes != null)
                {
                    // pbCurrent.Maximum is set to the array length before any Value is assigned,
                    // so Value = i + 1 never exceeds it. For 120 elements, Value runs 1..120. For
                    // an empty array, Maximum becomes 0 and the loop body never runs.
                    pub.fDBExporter.pbCurrent.Maximum = vehTypes.Length;
                    for (int i = 0; i <= (vehTypes.Length - 1); i++)
                    {
                        // Each element is passed by ref, so the save can change the element in the
                        // array. Unlike the deletes, any false result from a save stops the export
                        // at once, whether or not it set err.
                        if (!pub.cVehType.SaveVehicleType(ref vehTypes[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        // For the third of 120 vehicle types, this reads "Writing Vehicles Types
                        // (3 of 120)". The total comes from pbCurrent.Maximum, which was set from
                        // the array length above.
                        pub.fDBExporter.tbStatus.Text = "Writing Vehicles Types (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                // This is the second step of the set, counted once after all of its elements are
                // written, or after the null-array skip.
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cModel.Models[] models;
                // Models are fetched and written only after all vehicle types are saved. The sets
                // go into the destination strictly in the order of this method, so moving a block
                // changes which rows already exist when each save runs.
                models = pub.cModel.GetModelArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (models != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = models.Length;
                    for (int i = 0; i <= (models.Length - 1); i++)
                    {
                        // A failed model save returns false in the middle of the set. Models
                        // already saved stay in the destination, because nothing here wraps the
                        // writes in a transaction or rolls them back.
                        if (!pub.cModel.SaveModel(ref models[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Models (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cMake.Makes[] makes;
                // Makes follow the same fetch, check and write pattern, reading from the source
                // connection that was opened at the start.
                makes = pub.cMake.GetMakeArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (makes != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = makes.Length;
                    for (int i = 0; i <= (makes.Length - 1); i++)
                    {
                        if (!pub.cMake.SaveMake(ref makes[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Makes (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cYear.Years[] years;
                // Years are fetched from the source as their own array. The loop index i is
                // declared anew in each block, so the blocks share no counter.
                years = pub.cYear.GetYearArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (years != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = years.Length;
                    for (int i = 0; i <= (years.Length - 1); i++)
                    {
                        if (!pub.cYear.SaveYear(ref years[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Years (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cBaseVehicle.BaseVehicle[] baseVehs;
                // Base vehicles are written after vehicle types, models, makes and years are
                // already in the destination.
                baseVehs = pub.cBaseVehicle.GetBaseVehicleArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (baseVehs != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = baseVehs.Length;
                    for (int i = 0; i <= (baseVehs.Length - 1); i++)
                    {
                        // The save's ref argument lets SaveBaseVehicle update baseVehs[i], but the
                        // array is not read again after its loop, so any such change stays local
                        // to this run.
                        if (!pub.cBaseVehicle.SaveBaseVehicle(ref baseVehs[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Base Vehicles (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cMfr.Manufacturer[] mfrs;
                // Manufacturers are fetched from the source only after all base vehicles have been
                // written.
                mfrs = pub.cMfr.GetMfrArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (mfrs != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = mfrs.Length;
                    for (int i = 0; i <= (mfrs.Length - 1); i++)
                    {
                        if (!pub.cMfr.SaveMfr(ref mfrs[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Mfrs (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cFuel.FuelType[] fuels;
                // Fuel types begin a run of small engine-related sets (fuel, ignition, aspiration)
                // that all come before engines.
                fuels = pub.cFuel.GetFuelArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (fuels != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = fuels.Length;
                    for (int i = 0; i <= (fuels.Length - 1); i++)
                    {
                        if (!pub.cFuel.SaveFuel(ref fuels[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Fuel Types (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cIgnition.IgnitionSystem[] ignitions;
                // Ignition types are written after fuel types and before aspirations.
                ignitions = pub.cIgnition.GetIgnitionArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (ignitions != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = ignitions.Length;
                    for (int i = 0; i <= (ignitions.Length - 1); i++)
                    {
                        if (!pub.cIgnition.SaveIgnition(ref ignitions[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Ignition Types (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cAspiration.Aspiration[] aspirations;
                // Aspiration types are the last of the engine-related sets written before engines
                // themselves.
                aspirations = pub.cAspiration.GetAspirationArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (aspirations != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = aspirations.Length;
                    for (int i = 0; i <= (aspirations.Length - 1); i++)
                    {
                        if (!pub.cAspiration.SaveAspiration(ref aspirations[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Aspiration Types (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cEngine.Engines[] engines;
                // Engines are fetched only after fuel, ignition and aspiration rows are already
                // saved in the destination.
                engines = pub.cEngine.GetEngineArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (engines != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = engines.Length;
                    // The bound i <= Length - 1 visits the same indexes as i < Length: 0 through
                    // Length - 1.
                    for (int i = 0; i <= (engines.Length - 1); i++)
                    {
                        if (!pub.cEngine.SaveEngine(ref engines[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Engines (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }

                }
                // This step is counted after the engine writes finish, or after the skip when the
                // engine array is null.
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cBody.Bodies[] bodies;
                // Bodies follow engines; a failed fetch sets err and returns false before any body
                // is written.
                bodies = pub.cBody.GetBodyArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents(); 
                if (bodies != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = bodies.Length;
                    for (int i = 0; i <= (bodies.Length - 1); i++)
                    {
                        if (!pub.cBody.SaveBody(ref bodies[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Bodies (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cSubmodel.Submodels[] submods;
                // Submodels are written after bodies and before vehicles.
                submods = pub.cSubmodel.GetSubmodelArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents(); 
                if (submods != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = submods.Length;
                    for (int i = 0; i <= (submods.Length - 1); i++)
                    {
                        if (!pub.cSubmodel.SaveSubmodel(ref submods[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Submodels (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                jalrivo.dll.cVehicle.Vehicle[] vehs;
                // Vehicles come after every set above, so vehicle types, models, makes, years,
                // base vehicles, manufacturers, engine parts, bodies and submodels are already
                // saved when each vehicle is written.
                vehs = pub.cVehicle.GetVehicleArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents(); 
                if (vehs != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = vehs.Length;
                    for (int i = 0; i <= (vehs.Length - 1); i++)
                    {
                        if (!pub.cVehicle.SaveVehicle(ref vehs[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Vehicles (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                // Countries and WMIs come from cCountry and cWMI without the jalrivo.dll
                // prefix, unlike the types above.
                cCountry.Countries[] countries;
                // Countries are read from the same source connection, with the same err check as
                // the sets above.
                countries = pub.cCountry.GetCountryArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents(); 

                if (countries != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = countries.Length;
                    for (int i = 0; i <= (countries.Length - 1); i++)
                    {
                        if (!pub.cCountry.SaveCountry(ref countries[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing Countries (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1; 

                Application.DoEvents();
                cWMI.WMIs[] wmis;
                // This fetch takes only the connection, with no Web flag and no err. No err check
                // follows, so the run continues whatever the fetch returns, and a null array
                // simply skips the WMI writes.
                wmis = pub.cWMI.GetWMIArrayExport(pub.vehCnn.cnn);
                // This step is counted unconditionally, since no err is set by the WMI fetch.
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                if (wmis != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = wmis.Length;
                    for (int i = 0; i <= (wmis.Length - 1); i++)
                    {
                        // SaveWMI does take Web and err, so a failed WMI write stops the export
                        // like the writes of the other sets.
                        if (!pub.cWMI.SaveWMI(ref wmis[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing WMIs (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                cVIN.VIN[] vins;
                // VINs are the last set fetched, with err checked as for the sets before the WMIs.
                vins = pub.cVIN.GetVINArrayExport(pub.vehCnn.cnn, Web, ref err);
                if (err != null) return (false);
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents(); 
                if (vins != null)
                {
                    pub.fDBExporter.pbCurrent.Maximum = vins.Length;
                    for (int i = 0; i <= (vins.Length - 1); i++)
                    {
                        if (!pub.cVIN.SaveVIN(ref vins[i], destCnn.cnn, Web, ref err)) return (false);
                        pub.fDBExporter.pbCurrent.Value = i + 1;
                        pub.fDBExporter.tbStatus.Text = "Writing VINs (" + (i + 1) + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                }
                // This last pbTotal step comes after every VIN is written, or after the skip when
                // the VIN array is null.
                pub.fDBExporter.pbTotal.Value += 1;

                Application.DoEvents();
                // This is the only success path. The finally block still runs after this return
                // and closes both connections before the caller sees true.
                return (true);
            }
            catch (Exception e)
            {
                // Any exception thrown in the try, including one from a progress bar setter, lands
                // here. TrapError receives the exception, this object's ToString (the full type
                // name, since the class does not override it), the running method's name from
                // reflection, and err by ref, so it can write the caller's error text.
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally
            {
                // The destination is closed before the source. Both calls run on every exit from
                // the try, including each early return false, each using the flag its OpenCnn set.
                pub.sdr_sql.CloseCnn(destCnn.cnn, ref destOpen, Web);
                pub.sdr_sql.CloseCnn(pub.vehCnn.cnn, ref bOpen, Web);
            }

            // This is reached only after the catch has handled an exception; every other exit has
            // already returned inside the try.
            return (false);
        }
    }//End class cDBExport
}//End namespace
