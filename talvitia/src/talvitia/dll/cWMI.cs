/*
 * Reads and writes rows of the tblWMI table through OLE DB, each row carried as a WMIs struct
 * holding its IDs, the WMI code, car and truck flags and one integer per year from 1985 to 2024.
 * The read methods open the connection through pub.sdr_sql, run a SELECT and hand each row to
 * GetWMIDataSet. SaveWMI goes the other way: it loads at most one row into a DataSet, fills it
 * with PopWMIDataSet and lets a command builder write it back. The duplicate and year checks only
 * build a SELECT and ask pub.sdr_sql whether it returns anything, and the last two methods search
 * an array already in memory. Exceptions go to pub.sr.TrapError together with the SQL text, and
 * the connection is closed in finally blocks.
 */
using System;
using System.Data.OleDb;
using System.Data;

namespace talvitia.dll
{
    public class cWMI
    {
        /// <summary>
        /// Used as the DataSet table name and by GetMaxID; the SQL strings spell the table name out
        /// themselves.
        /// </summary>
        private const string DB_TABLE = "tblWMI";

        public WMIs wmi;

        /// <summary>
        /// One row of tblWMI; the queries compare each per-year value in makeYear with 1, so 1
        /// marks a year in which the code applies.
        /// </summary>
        public struct WMIs
        {
            public int WMIID;
            public int CountryID;
            public int MakeID;
            public string WMI;
            public bool Car;
            public bool Truck;
            public jalrivo.dll.cMake.MakeYear makeYear;
        }

        /// <summary>
        /// Copies each column of the current reader row into the caller's struct in place; because
        /// it takes the struct by ref, the array readers can fill array slots directly with ref
        /// arrWMI[i]. A NULL in any numeric or boolean column makes Convert throw
        /// InvalidCastException, which ends the whole read in the caller's catch, while a NULL WMI
        /// becomes an empty string.
        /// </summary>
        private void GetWMIDataSet(ref WMIs wmi, OleDbDataReader dr)
        {
            wmi.WMIID = Convert.ToInt32(dr["WMIID"]);
            wmi.CountryID = Convert.ToInt32(dr["CountryID"]);
            wmi.MakeID = Convert.ToInt32(dr["MakeID"]);
            wmi.WMI = dr["WMI"].ToString();
            wmi.Car = Convert.ToBoolean(dr["Car"]);
            wmi.Truck = Convert.ToBoolean(dr["Truck"]);

            // Each year column is named yr plus the four-digit year, the same pattern
            // CheckValidWMIYear and the filtered GetWMIArray build from a YearID.
            wmi.makeYear.yr1985 = Convert.ToInt32(dr["yr1985"]);
            wmi.makeYear.yr1986 = Convert.ToInt32(dr["yr1986"]);
            wmi.makeYear.yr1987 = Convert.ToInt32(dr["yr1987"]);
            wmi.makeYear.yr1988 = Convert.ToInt32(dr["yr1988"]);
            wmi.makeYear.yr1989 = Convert.ToInt32(dr["yr1989"]);

            wmi.makeYear.yr1990 = Convert.ToInt32(dr["yr1990"]);
            wmi.makeYear.yr1991 = Convert.ToInt32(dr["yr1991"]);
            wmi.makeYear.yr1992 = Convert.ToInt32(dr["yr1992"]);
            wmi.makeYear.yr1993 = Convert.ToInt32(dr["yr1993"]);
            wmi.makeYear.yr1994 = Convert.ToInt32(dr["yr1994"]);

            wmi.makeYear.yr1995 = Convert.ToInt32(dr["yr1995"]);
            wmi.makeYear.yr1996 = Convert.ToInt32(dr["yr1996"]);
            wmi.makeYear.yr1997 = Convert.ToInt32(dr["yr1997"]);
            wmi.makeYear.yr1998 = Convert.ToInt32(dr["yr1998"]);
            wmi.makeYear.yr1999 = Convert.ToInt32(dr["yr1999"]);

            wmi.makeYear.yr2000 = Convert.ToInt32(dr["yr2000"]);
            wmi.makeYear.yr2001 = Convert.ToInt32(dr["yr2001"]);
            wmi.makeYear.yr2002 = Convert.ToInt32(dr["yr2002"]);
            wmi.makeYear.yr2003 = Convert.ToInt32(dr["yr2003"]);
            wmi.makeYear.yr2004 = Convert.ToInt32(dr["yr2004"]);

            wmi.makeYear.yr2005 = Convert.ToInt32(dr["yr2005"]);
            wmi.makeYear.yr2006 = Convert.ToInt32(dr["yr2006"]);
            wmi.makeYear.yr2007 = Convert.ToInt32(dr["yr2007"]);
            wmi.makeYear.yr2008 = Convert.ToInt32(dr["yr2008"]);
            wmi.makeYear.yr2009 = Convert.ToInt32(dr["yr2009"]);

            wmi.makeYear.yr2010 = Convert.ToInt32(dr["yr2010"]);
            wmi.makeYear.yr2011 = Convert.ToInt32(dr["yr2011"]);
            wmi.makeYear.yr2012 = Convert.ToInt32(dr["yr2012"]);
            wmi.makeYear.yr2013 = Convert.ToInt32(dr["yr2013"]);
            wmi.makeYear.yr2014 = Convert.ToInt32(dr["yr2014"]);

            wmi.makeYear.yr2015 = Convert.ToInt32(dr["yr2015"]);
            wmi.makeYear.yr2016 = Convert.ToInt32(dr["yr2016"]);
            wmi.makeYear.yr2017 = Convert.ToInt32(dr["yr2017"]);
            wmi.makeYear.yr2018 = Convert.ToInt32(dr["yr2018"]);
            wmi.makeYear.yr2019 = Convert.ToInt32(dr["yr2019"]);

            wmi.makeYear.yr2020 = Convert.ToInt32(dr["yr2020"]);
            wmi.makeYear.yr2021 = Convert.ToInt32(dr["yr2021"]);
            wmi.makeYear.yr2022 = Convert.ToInt32(dr["yr2022"]);
            wmi.makeYear.yr2023 = Convert.ToInt32(dr["yr2023"]);
            wmi.makeYear.yr2024 = Convert.ToInt32(dr["yr2024"]);
        }

        /// <summary>
        /// Writes the struct into the first row of the table that SaveWMI loaded; that query
        /// filters on WMIID, so the table holds either the existing row or nothing.
        /// </summary>
        private void PopWMIDataSet(ref DataSet ds, WMIs wmi)
        {
            // An empty table means a new record: a row is added and only then given its key, so an
            // existing row keeps its WMIID and the command builder issues an UPDATE instead of an
            // INSERT.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();

                ds.Tables[DB_TABLE].Rows.Add(dr);

                ds.Tables[DB_TABLE].Rows[0]["WMIID"] = wmi.WMIID;
            }

            ds.Tables[DB_TABLE].Rows[0]["CountryID"] = wmi.CountryID;
            ds.Tables[DB_TABLE].Rows[0]["MakeID"] = wmi.MakeID;
            ds.Tables[DB_TABLE].Rows[0]["WMI"] = wmi.WMI;
            ds.Tables[DB_TABLE].Rows[0]["Car"] = wmi.Car;
            ds.Tables[DB_TABLE].Rows[0]["Truck"] = wmi.Truck;

            ds.Tables[DB_TABLE].Rows[0]["yr1985"] = wmi.makeYear.yr1985;
            ds.Tables[DB_TABLE].Rows[0]["yr1986"] = wmi.makeYear.yr1986;
            ds.Tables[DB_TABLE].Rows[0]["yr1987"] = wmi.makeYear.yr1987;
            ds.Tables[DB_TABLE].Rows[0]["yr1988"] = wmi.makeYear.yr1988;
            ds.Tables[DB_TABLE].Rows[0]["yr1989"] = wmi.makeYear.yr1989;

            ds.Tables[DB_TABLE].Rows[0]["yr1990"] = wmi.makeYear.yr1990;
            ds.Tables[DB_TABLE].Rows[0]["yr1991"] = wmi.makeYear.yr1991;
            ds.Tables[DB_TABLE].Rows[0]["yr1992"] = wmi.makeYear.yr1992;
            ds.Tables[DB_TABLE].Rows[0]["yr1993"] = wmi.makeYear.yr1993;
            ds.Tables[DB_TABLE].Rows[0]["yr1994"] = wmi.makeYear.yr1994;

            ds.Tables[DB_TABLE].Rows[0]["yr1995"] = wmi.makeYear.yr1995;
            ds.Tables[DB_TABLE].Rows[0]["yr1996"] = wmi.makeYear.yr1996;
            ds.Tables[DB_TABLE].Rows[0]["yr1997"] = wmi.makeYear.yr1997;
            ds.Tables[DB_TABLE].Rows[0]["yr1998"] = wmi.makeYear.yr1998;
            ds.Tables[DB_TABLE].Rows[0]["yr1999"] = wmi.makeYear.yr1999;

            ds.Tables[DB_TABLE].Rows[0]["yr2000"] = wmi.makeYear.yr2000;
            ds.Tables[DB_TABLE].Rows[0]["yr2001"] = wmi.makeYear.yr2001;
            ds.Tables[DB_TABLE].Rows[0]["yr2002"] = wmi.makeYear.yr2002;
            ds.Tables[DB_TABLE].Rows[0]["yr2003"] = wmi.makeYear.yr2003;
            ds.Tables[DB_TABLE].Rows[0]["yr2004"] = wmi.makeYear.yr2004;

            ds.Tables[DB_TABLE].Rows[0]["yr2005"] = wmi.makeYear.yr2005;
            ds.Tables[DB_TABLE].Rows[0]["yr2006"] = wmi.makeYear.yr2006;
            ds.Tables[DB_TABLE].Rows[0]["yr2007"] = wmi.makeYear.yr2007;
            ds.Tables[DB_TABLE].Rows[0]["yr2008"] = wmi.makeYear.yr2008;
            ds.Tables[DB_TABLE].Rows[0]["yr2009"] = wmi.makeYear.yr2009;

            ds.Tables[DB_TABLE].Rows[0]["yr2010"] = wmi.makeYear.yr2010;
            ds.Tables[DB_TABLE].Rows[0]["yr2011"] = wmi.makeYear.yr2011;
            ds.Tables[DB_TABLE].Rows[0]["yr2012"] = wmi.makeYear.yr2012;
            ds.Tables[DB_TABLE].Rows[0]["yr2013"] = wmi.makeYear.yr2013;
            ds.Tables[DB_TABLE].Rows[0]["yr2014"] = wmi.makeYear.yr2014;

            ds.Tables[DB_TABLE].Rows[0]["yr2015"] = wmi.makeYear.yr2015;
            ds.Tables[DB_TABLE].Rows[0]["yr2016"] = wmi.makeYear.yr2016;
            ds.Tables[DB_TABLE].Rows[0]["yr2017"] = wmi.makeYear.yr2017;
            ds.Tables[DB_TABLE].Rows[0]["yr2018"] = wmi.makeYear.yr2018;
            ds.Tables[DB_TABLE].Rows[0]["yr2019"] = wmi.makeYear.yr2019;

            ds.Tables[DB_TABLE].Rows[0]["yr2020"] = wmi.makeYear.yr2020;
            ds.Tables[DB_TABLE].Rows[0]["yr2021"] = wmi.makeYear.yr2021;
            ds.Tables[DB_TABLE].Rows[0]["yr2022"] = wmi.makeYear.yr2022;
            ds.Tables[DB_TABLE].Rows[0]["yr2023"] = wmi.makeYear.yr2023;
            ds.Tables[DB_TABLE].Rows[0]["yr2024"] = wmi.makeYear.yr2024;
        }

        public bool CheckDupWMI(string WMI, OleDbConnection cnn, bool Web, ref string err)
        {
            // Single quotes are doubled so the value stays inside the string literal, e.g. A'B
            // becomes A''B, and a null code is searched as an empty string. True means some row
            // already uses this code, whatever its make.
            string SQL = "SELECT * FROM tblWMI WHERE WMI = '" + (WMI ?? "").Replace("'", "''") + "'";

            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, Web, ref err);
        }

        public bool CheckDupWMI(string WMI, int MakeID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Narrower than the overload above: a code counts as a duplicate only when the same
            // make already has it.
            string SQL = "SELECT * FROM tblWMI WHERE WMI = '" + (WMI ?? "").Replace("'", "''") + "' AND MakeID = " + MakeID;

            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, Web, ref err);
        }

        public bool CheckValidWMIYear(string WMI, int YearID, int MakeID, OleDbConnection cnn, bool Web, ref string err)
        {
            // The column name is built from the year, so YearID 1998 tests yr1998 = 1; WMIs has
            // year fields only for 1985 to 2024.
            string SQL = "SELECT * FROM tblWMI WHERE WMI = '" + (WMI ?? "").Replace("'", "''") + "' AND yr" + YearID + " = 1 AND MakeID = " + MakeID;

            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, Web, ref err);
        }

        public bool DeleteWMI(int WMIID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = "DELETE FROM tblWMI WHERE WMIID = " + WMIID;

            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);

            return true;
        }

        /// <summary>
        /// Returns the row with this WMIID, or a default struct whose WMIID is 0 when no row
        /// matches or an exception is trapped, so callers test WMIID rather than null.
        /// </summary>
        public WMIs GetWMI(int WMIID, OleDbConnection cnn, bool Web, ref string err)
        {
            WMIs wmi = new WMIs();

            bool bOpen = false;

            string SQL = "SELECT * FROM tblWMI WHERE WMIID = " + WMIID;

            try
            {
                // bOpen is passed by ref both here and to CloseCnn in the finally block, so the
                // closing call sees whatever the opening call recorded.
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);

                cmd.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();

                // The break keeps only the first row returned.
                while (dr.Read())
                {
                    GetWMIDataSet(ref wmi, dr);

                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return wmi;
        }

        /// <summary>
        /// Returns the rows ordered by WMIID, or null when the table is empty or an exception is
        /// trapped before the array is built, never an empty array.
        /// </summary>
        public WMIs[] GetWMIArray(OleDbConnection cnn, bool Web, ref string err)
        {
            WMIs[] arrWMI = null;

            bool bOpen = false;

            string SQL = "SELECT * FROM tblWMI ORDER BY WMIID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);

                cmd.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();

                // The count sets the array size; the command is then run a second time so the rows
                // can be read from the start into that array.
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arrWMI = new WMIs[i];

                    i = 0;

                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetWMIDataSet(ref arrWMI[i], dr);

                        i++;
                    }

                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return arrWMI;
        }

        /// <summary>
        /// The same two-pass read as the overload above, limited to one make and to rows whose year
        /// column equals 1; YearID 2005 with MakeID 7 selects rows where yr2005 = 1 AND MakeID = 7.
        /// </summary>
        public WMIs[] GetWMIArray(int YearID, int MakeID, OleDbConnection cnn, bool Web, ref string err)
        {
            WMIs[] arrWMI = null;

            bool bOpen = false;

            string SQL = "SELECT * FROM tblWMI WHERE yr" + YearID + " = 1 AND MakeID = " + MakeID + " ORDER BY WMIID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);

                cmd.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arrWMI = new WMIs[i];

                    i = 0;

                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetWMIDataSet(ref arrWMI[i], dr);

                        i++;
                    }

                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return arrWMI;
        }

        /// <summary>
        /// Desktop export variant: it takes no Web flag or err parameter, passes false for Web,
        /// writes any trapped error into a local that is then discarded, and reports progress on
        /// the pub.fDBExporter form.
        /// </summary>
        public WMIs[] GetWMIArrayExport(OleDbConnection cnn)
        {
            WMIs[] arrWMI = null;

            bool bOpen = false;
            string err = null;

            string SQL = "SELECT * FROM tblWMI ORDER BY WMIID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, false);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);

                cmd.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arrWMI = new WMIs[i];
                    // The current bar spans the row count, so after the 50th of 200 rows it shows
                    // 50 and the status reads Reading WMIs (50 of 200).
                    pub.fDBExporter.pbCurrent.Maximum = arrWMI.Length;

                    i = 0;

                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetWMIDataSet(ref arrWMI[i], dr);

                        i++;

                        pub.fDBExporter.pbCurrent.Value = i;
                        pub.fDBExporter.tbStatus.Text = "Reading WMIs (" + i + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        // DoEvents lets the form process pending messages and repaint between rows
                        // while the loop runs.
                        System.Windows.Forms.Application.DoEvents();
                    }

                    dr.Close();
                }

                // The total bar advances one step for this table whether or not it had any rows.
                pub.fDBExporter.pbTotal.Value++;
                System.Windows.Forms.Application.DoEvents();

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, false);
            }
            return arrWMI;
        }

        /// <summary>
        /// Fills a grid source with WMIs joined to their make name and country; MakeID 0 leaves
        /// filter null, which adds nothing to the SQL, so every make is listed.
        /// </summary>
        public bool PopWMIDGV(int MakeID, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string filter = null;

            if (MakeID != 0)
            {
                filter = " WHERE tblWMI.MakeID = " + MakeID;
            }

            // The inner join drops any WMI whose MakeID has no row in tblMake, while the left join
            // keeps WMIs that have no matching country; WMIID is also returned under the name ID.
            string SQL = "SELECT WMIID AS ID, Make, tblWMI.* FROM (tblMake "
              + "INNER JOIN tblWMI ON tblMake.MakeID = tblWMI.MakeID) "
              + "LEFT JOIN tblCountry ON tblWMI.CountryID = tblCountry.CountryID " + filter;

            return pub.sdr_sql.PopDGV(SQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Inserts or updates one record and, through ref, hands the assigned WMIID back to the
        /// caller; returns true after Update and false once an exception is trapped.
        /// </summary>
        public bool SaveWMI(ref WMIs wmi, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = null;

            bool bOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);

                // WMIID 0 marks a new record, which gets the current maximum plus one, e.g. a
                // maximum of 41 gives 42.
                if (wmi.WMIID == 0)
                {
                    wmi.WMIID = pub.sdr_sql.GetMaxID(DB_TABLE, "WMIID", 0, 0, cnn, false, ref pub.err) + 1;
                }

                SQL = "SELECT * FROM tblWMI WHERE WMIID = " + wmi.WMIID;

                // The command builder derives its INSERT and UPDATE statements from this
                // single-table SELECT, which is why the DataSet is filled from it before
                // PopWMIDataSet changes the row.
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                DataSet ds = new DataSet();

                da.Fill(ds, DB_TABLE);

                PopWMIDataSet(ref ds, wmi);

                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Exact, case-sensitive search of a loaded array; a null array gives false.
        /// </summary>
        public bool CheckWMIExist(WMIs[] arrWMI, string wmi)
        {
            bool retval = false;

            if(arrWMI != null)
            {
                for (int i = 0; i <= (arrWMI.Length - 1); i++)
                {
                    if(wmi == arrWMI[i].WMI)
                    {
                        retval = true;

                        break;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Case-insensitive lookup that returns the first matching record, or a default struct with
        /// WMIID 0 when nothing matches or the array is null.
        /// </summary>
        public WMIs GetWMIID(WMIs[] arrWMI, string WMI)
        {
            WMIs wmi = new WMIs();

            // An empty code is looked up as U/K, so a record stored under that code becomes the
            // match for a missing value.
            if (WMI == "")
            {
                WMI = "U/K";
            }

            if (arrWMI != null)
            {
                for (int i = 0; i <= (arrWMI.Length - 1); i++)
                {
                    if (WMI.ToUpper() == arrWMI[i].WMI.ToUpper())
                    {
                        return arrWMI[i];
                    }
                }
            }
            return wmi;
        }
    }
}
