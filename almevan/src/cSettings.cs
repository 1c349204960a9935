/*
 * Loads, saves and deletes the one settings row kept per client and company in tblSettings.
 * GetSettings reads the row with a data reader and copies it into a Settings struct via
 * GetSettingsDataSet. SaveSettings fills a DataSet with the same row, lets PopSettingsDataSet
 * insert or update it, and writes it back. Errors become the method name plus the exception
 * message in err, not a thrown exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace almevan.dll
{
    public class cSettings
    {
        /// <summary>
        /// Name of the DataSet table that Fill, PopSettingsDataSet and Update must all use; the SQL
        /// strings spell the database table name separately.
        /// </summary>
        const string DB_TABLE = "tblSettings";

        #region Data Structure

        /// <summary>
        /// One row of tblSettings: CID and CompanyID together select the row, and the other fields
        /// are the stored options.
        /// </summary>
        public struct Settings
        {
            //Primary key(s)
            public int CID;           //Client ID
            public int CompanyID;     //CompanyID 
            //Other fields
            public bool ShowRecall;
            public bool ShowServRem;
            public bool ShowTireCoupons;
            public bool ShowCoupons;
            public bool ShowLocations;
            public bool SnowTires;
            public bool DefQstSet;
            public string DefState;
        }

        #endregion

        #region Data Methods

        /// <summary>
        /// Copies the reader's current row; a DBNull in an ID or flag column makes Convert throw,
        /// while a null DefState becomes an empty string.
        /// </summary>
        private void GetSettingsDataSet(ref Settings set, OleDbDataReader dr)
        {
            set.CID = Convert.ToInt32(dr["CID"]);
            set.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            set.ShowRecall = Convert.ToBoolean(dr["ShowRecall"]);
            set.ShowServRem = Convert.ToBoolean(dr["ShowServRem"]);
            set.ShowTireCoupons = Convert.ToBoolean(dr["ShowTireCoupons"]);
            set.ShowCoupons = Convert.ToBoolean(dr["ShowCoupons"]);
            set.ShowLocations = Convert.ToBoolean(dr["ShowLocations"]);
            set.SnowTires = Convert.ToBoolean(dr["SnowTires"]);
            set.DefQstSet = Convert.ToBoolean(dr["DefQstSet"]);
            set.DefState = dr["DefState"].ToString();
        }

        /// <summary>
        /// Touches only row 0. When the fill found no row, one is added and its keys are written,
        /// so an existing row keeps its keys and only its option columns change.
        /// </summary>
        private void PopSettingsDataSet(ref DataSet ds, Settings set)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = set.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = set.CompanyID;
                //only set these fields on insert
            }
            ds.Tables[DB_TABLE].Rows[0]["ShowRecall"] = set.ShowRecall;
            ds.Tables[DB_TABLE].Rows[0]["ShowServRem"] = set.ShowServRem;
            ds.Tables[DB_TABLE].Rows[0]["ShowTireCoupons"] = set.ShowTireCoupons;
            ds.Tables[DB_TABLE].Rows[0]["ShowCoupons"] = set.ShowCoupons;
            ds.Tables[DB_TABLE].Rows[0]["ShowLocations"] = set.ShowLocations;
            ds.Tables[DB_TABLE].Rows[0]["SnowTires"] = set.SnowTires;
            ds.Tables[DB_TABLE].Rows[0]["DefQstSet"] = set.DefQstSet;
            ds.Tables[DB_TABLE].Rows[0]["DefState"] = pub.sr.EmptyToDBNull(set.DefState);
        }

        public void DeleteSettings(int CID, int CompanyID, OleDbConnection cnn, ref string err)
        {
            string sql = "DELETE FROM tblSettings WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            pub.sdr_sql.ExecuteQuery(sql, cnn, false, true, ref err);
        }

        public Settings GetSettings(int CID, int CompanyID, OleDbConnection cnn, ref string err)
        {
            Settings set = new Settings();
            bool cnnLocal = false;

            string sql = "SELECT * FROM tblSettings WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnLocal, true);

                // Get the existing object from the DB
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The break means only the first matching row is read; with no match the caller
                // gets a default Settings with zero keys, false flags and a null DefState.
                while (dr.Read())
                {
                    GetSettingsDataSet(ref set, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // A partly filled struct is still returned after a failure, so callers must check
                // err rather than the result.
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref cnnLocal, true); }

            return set;
        }

        private string GetSettingsSQL(int CID, int TemplateID)
        {
            string sql = null;

            if (TemplateID != 0)
                sql = "SELECT * FROM tblSettings WHERE CID = " + CID + " AND TemplateID = " + TemplateID + " ORDER BY CID, TemplateID, Title";
            else
                sql = "SELECT * FROM tblSettings WHERE CID = " + CID + " ORDER BY CID, TemplateID, Title";

            return sql;
        }

        public bool SaveSettings(int CID, ref Settings set, OleDbConnection cnn, ref string err)
        {
            bool cnnLocal = false;

            // The row is found by the CID argument, but an inserted row takes set.CID, so the two
            // must hold the same value.
            string sql = "SELECT * FROM tblSettings WHERE CID = " + CID + " AND CompanyID = " + set.CompanyID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnLocal, true);

                //set up the database objects
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // The command builder supplies the INSERT and UPDATE commands that da.Update runs;
                // UPDATE needs the query to return a primary key or unique column.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                // Get the existing object from the DB
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                // Update the record’s data
                PopSettingsDataSet(ref ds, set);

                // All done, save it!
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            { 
                // CloseCnn gets back the cnnLocal flag that OpenCnn set, so the connection is
                // treated the same way on success and on failure.
                pub.sdr_sql.CloseCnn(cnn, ref cnnLocal, true); 
            }
            return false;
        }
        #endregion
    }
}
