/*
 * Copies vehicles and labor lines from a shop's source database into the vehicle database.
 * ImportVeh builds a local source connection and the shared pub.vehCnn, opens both, runs the
 * chosen steps and closes both. Each step reads the source through the connection passed to it,
 * but writes through pub helpers and CheckVINData on pub.vehCnn.cnn, so ImportVeh must set and
 * open that connection first. A step that throws hands the exception and err to pub.sr.TrapError
 * and returns false.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using sdr_sql.dll;
using jalrivo.dll;

namespace talvitia.dll
{
    /// <summary>
    /// Imports a shop database (an Access file or a SQL Server database) into the vehicle
    /// database on SQLInstance: the VINs of its vehicles into tblVINData and the labor lines of
    /// its repair orders into tblVehLabor. Progress goes to the fVehImport form that calls it.
    /// </summary>
    public class cVehImport
    {
        /// <summary>
        /// SQL is true when Data names a SQL Server instance holding the database DB; otherwise
        /// Data is the path of the Access file. Returns false when either step fails.
        /// </summary>
        public bool ImportVeh(Form Owner, bool SQL, string Data, string DB, string SQLInstance, bool ImportLabor, bool ImportVIN, string CoName, bool Web, ref string err)
        {
            // f is null when Owner is null or another kind of form; every progress update is then
            // skipped, though a non-null Owner still gets its caption set.
            fVehImport f = Owner as fVehImport;
            cSDRSql.Connection srcCnn = new cSDRSql.Connection();
            bool srcOpen = false;
            bool vehOpen = false;
            bool ok = true;

            if (SQL)
            {
                srcCnn.provider = "Provider=SQLOLEDB;";
                srcCnn.db = "Data Source=" + Data + ";Initial Catalog=" + DB + ";";
                srcCnn.user = "";
                srcCnn.pass = "Integrated Security=SSPI";
            }
            else
            {
                srcCnn.provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
                srcCnn.db = Data;
                srcCnn.user = "";
                srcCnn.pass = ";MS Access;pwd=DB_PASSWORD";
            }
            // The four parts are joined with no separator, so each carries its own. For SQL Server
            // with Data "SRV" and DB "Shop" the result is Provider=SQLOLEDB;Data
            // Source=SRV;Initial Catalog=Shop;Integrated Security=SSPI. The Access provider part
            // ends in Data Source= so that the file path follows it directly.
            srcCnn.cnnStr = srcCnn.provider + srcCnn.db + srcCnn.user + srcCnn.pass;
            srcCnn.cnn = new OleDbConnection(srcCnn.cnnStr);

            // This replaces the shared pub.vehCnn, which fDBExporter also sets; whichever ran last
            // decides which instance the pub helpers reach.
            pub.vehCnn.provider = "Provider=SQLOLEDB;";
            pub.vehCnn.db = "Data Source=" + SQLInstance + ";Initial Catalog=" + cMELRATORVehicle.DATA_VEH + ";";
            pub.vehCnn.user = "";
            pub.vehCnn.pass = "Integrated Security=SSPI";
            pub.vehCnn.cnnStr = pub.vehCnn.provider + pub.vehCnn.db + pub.vehCnn.user + pub.vehCnn.pass;
            pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

            try
            {
                // Each open flag goes by ref to OpenCnn and then to CloseCnn in finally, so
                // closing follows the state OpenCnn left, even when the second open throws.
                pub.sdr_sql.OpenCnn(srcCnn.cnn, ref srcOpen, Web);
                pub.sdr_sql.OpenCnn(pub.vehCnn.cnn, ref vehOpen, Web);

                if (Owner != null) Owner.Text = Properties.Resources.vehImportTitle + (CoName == null ? "" : " - " + CoName);
                // The labor step runs even when the VIN step failed; ok records a failure of
                // either, and finally still closes both connections after the return.
                if (ImportVIN && !ImportVINs(f, srcCnn.cnn, Web, ref err)) ok = false;
                if (ImportLabor && !ImportVehLabor(f, srcCnn.cnn, Web, ref err)) ok = false;
                return ok;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, srcCnn.cnnStr, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(pub.vehCnn.cnn, ref vehOpen, Web);
                pub.sdr_sql.CloseCnn(srcCnn.cnn, ref srcOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Every vehicle with a valid VIN is saved through cVINData.SaveVehicle. A VIN already in
        /// tblVINData counts as found, any other as new.
        /// </summary>
        private bool ImportVINs(fVehImport f, OleDbConnection src, bool Web, ref string err)
        {
            // The query leaves out rows with a null VIN; the others are validated one by one
            // below.
            string SQL = "SELECT VIN, ModelYear, Make, Model, Submodel, Body, Engine, ProdDate, AAIANo, AAIAVehID, VehicleConfigID FROM tblVehicle WHERE VIN IS NOT NULL";
            System.Data.DataSet ds = new System.Data.DataSet();
            int found = 0, isNew = 0;

            try
            {
                new OleDbDataAdapter(SQL, src).Fill(ds, "tblVehicle");
                System.Data.DataRowCollection rows = ds.Tables["tblVehicle"].Rows;
                // The lookup arrays are read once before the loop, so names are matched in memory
                // for each row; years and WMIs are only passed on to SaveVehicle.
                cYear.Years[] arrYear = pub.cYear.GetYearArray(pub.vehCnn.cnn, Web, ref err);
                cWMI.WMIs[] arrWMI = pub.cWMI.GetWMIArray(pub.vehCnn.cnn, Web, ref err);
                cMake.Makes[] arrMake = pub.cMake.GetMakeArray(pub.vehCnn.cnn, Web, ref err);
                cModel.Models[] arrModel = pub.cModel.GetModelArray(pub.vehCnn.cnn, Web, ref err);

                SetStatus(f == null ? null : f.pbStatVIN, f == null ? null : f.tbTotalVIN, rows.Count, 0);
                for (int i = 0; i <= rows.Count - 1; i++)
                {
                    cMELRATORVehicle.MELRATORVehicle talviTia = new cMELRATORVehicle.MELRATORVehicle();
                    // The VIN is trimmed and upper-cased before the checks, so padding or lower
                    // case in the source does not fail them.
                    talviTia.VIN = rows[i]["VIN"].ToString().Trim().ToUpper();
                    // A row that fails any of the three checks is neither counted nor saved, but
                    // it still advances the progress bar.
                    if (pub.cVIN.CheckLength(talviTia.VIN) && pub.cVIN.CheckValidChars(talviTia.VIN) && pub.cVIN.VerifyCheckDigit(talviTia.VIN))
                    {
                        talviTia.ProdDate = rows[i]["ProdDate"].ToString();
                        // Convert.ToInt32 throws on a null in these columns, which ends the whole
                        // step through the catch.
                        talviTia.aaiaVeh.vehicle.VehicleID = Convert.ToInt32(rows[i]["AAIAVehID"]);
                        talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo = Convert.ToInt32(rows[i]["AAIANo"]);
                        talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = Convert.ToInt32(rows[i]["VehicleConfigID"]);
                        // The lookups supply the make and model objects, and their name fields are
                        // then set to the source text, so they carry the source's spelling.
                        talviTia.aaiaVeh.vehicle.baseVeh.make = pub.cMake.GetMakeFromNameIgnoreCase(arrMake, rows[i]["Make"].ToString());
                        talviTia.aaiaVeh.vehicle.baseVeh.make.Make = rows[i]["Make"].ToString();
                        talviTia.aaiaVeh.vehicle.baseVeh.model = pub.cModel.GetModelFromNameIgnoreCase(arrModel, rows[i]["Model"].ToString());
                        talviTia.aaiaVeh.vehicle.baseVeh.model.Model = rows[i]["Model"].ToString();
                        talviTia.aaiaVeh.vehicle.submodel.Submodel = rows[i]["Submodel"].ToString();
                        talviTia.aaiaVeh.vehicle.body.BodyString = rows[i]["Body"].ToString();
                        talviTia.aaiaVeh.vehicle.engine.EngineString = rows[i]["Engine"].ToString();

                        // The check runs before SaveVehicle, so found and new describe tblVINData
                        // as it was before this row; the vehicle is saved in either case.
                        if (CheckVINData(talviTia.VIN)) found++; else isNew++;
                        pub.cVINData.SaveVehicle(ref talviTia, talviTia.aaiaVeh.vehicle.VehicleID, arrYear, arrWMI, pub.vehCnn.cnn, Web, ref err);
                    }
                    SetStatus(f == null ? null : f.pbStatVIN, f == null ? null : f.tbCurrentVIN, rows.Count, i + 1);
                    if (f != null) { f.tbFoundVIN.Text = found.ToString(); f.tbNewVIN.Text = isNew.ToString(); }
                }
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// The labor lines are read by cVehLabor.GetVehLaborArray; each is keyed to the vehicle
        /// database's make and model and saved unless that line is already there.
        /// </summary>
        private bool ImportVehLabor(fVehImport f, OleDbConnection src, bool Web, ref string err)
        {
            try
            {
                fenrozo.dll.cVehLabor.VehicleLabor[] arrLabor = pub.cVehLabor.GetVehLaborArray(src, Web, ref err);
                // A null array counts as zero lines: the loop is skipped and the step returns
                // true.
                int count = arrLabor == null ? 0 : arrLabor.Length;
                int found = 0, isNew = 0;
                cMake.Makes[] arrMake = pub.cMake.GetMakeArray(pub.vehCnn.cnn, Web, ref err);
                cModel.Models[] arrModel = pub.cModel.GetModelArray(pub.vehCnn.cnn, Web, ref err);

                SetStatus(f == null ? null : f.pbStatLabor, f == null ? null : f.tbTotalLabor, count, 0);
                for (int i = 0; i <= count - 1; i++)
                {
                    // The source make and model names are replaced by the vehicle database's IDs,
                    // matched case-insensitively, because the duplicate check keys on those IDs.
                    arrLabor[i].MakeID = pub.cMake.GetMakeFromNameIgnoreCase(arrMake, arrLabor[i].Make).MakeID;
                    arrLabor[i].ModelID = pub.cModel.GetModelFromNameIgnoreCase(arrModel, arrLabor[i].Model).ModelID;
                    // A line that matches on every ID, on ROLineID, LaborID and Labor counts as
                    // found and is not saved again.
                    if (pub.cVehLabor.CheckDupVehLabor(arrLabor[i].YearID, arrLabor[i].MakeID, arrLabor[i].ModelID, arrLabor[i].SubmodelID, arrLabor[i].BodyID,
                        arrLabor[i].EngineID, arrLabor[i].ROLineID, arrLabor[i].LaborID, arrLabor[i].Labor, pub.vehCnn.cnn, Web, ref err))
                    {
                        found++;
                    }
                    else
                    {
                        pub.cVehLabor.SaveVehLabor(ref arrLabor[i], pub.vehCnn.cnn, Web, ref err);
                        isNew++;
                    }
                    SetStatus(f == null ? null : f.pbStatLabor, f == null ? null : f.tbCurrentLabor, count, i + 1);
                    if (f != null) { f.tbFoundLabor.Text = found.ToString(); f.tbNewLabor.Text = isNew.ToString(); }
                }
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        private bool CheckVINData(string VIN)
        {
            // OLE DB binds ? by position, so the parameter's name is only a label; pub.vehCnn.cnn
            // must already be open.
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM tblVINData WHERE VIN = ?", pub.vehCnn.cnn);
            cmd.Parameters.AddWithValue("@VIN", VIN);
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        private void SetStatus(ProgressBar pb, TextBox tb, int Maximum, int Value)
        {
            // Only pb is tested, because every call here passes both controls from the same form,
            // so tb is null exactly when pb is.
            if (pb == null) return;
            // Maximum is set first because ProgressBar throws when Value exceeds Maximum; callers
            // keep Value between 0 and Maximum.
            pb.Maximum = Maximum;
            pb.Value = Value;
            // Value 0 marks the opening call, which shows the total. With 250 rows, the first call
            // writes 250 into the total box, and the call after row 3 writes 3 into the current
            // box.
            tb.Text = (Value == 0 ? Maximum : Value).ToString();
            // The import runs on the UI thread, so DoEvents lets the form repaint and take input
            // between rows.
            Application.DoEvents();
        }
    }
}
