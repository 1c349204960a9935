/*
 * Reads and writes tblLaborTimes rows, each holding hour figures and a skill level keyed to group,
 * subgroup, item and vehicle IDs. Reads copy rows through GetLaborTimeDataSet, and SaveLaborTime
 * writes through PopLaborTimeDataSet and an OleDbCommandBuilder. All database work goes through
 * AppState.melrator_sql, and errors go to AppState.Reporter.TrapError. ImportLaborTimes reads the
 * group list over AppState.PrimaryConnection.
 */
using jalrivo.dll;
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace fenrozo.dll
{
    public class cLaborTimes
    {
        /// <summary>
        /// One tblLaborTimes row. The three hour values are held as float.
        /// </summary>
        public struct LaborTimes
        {
            public int LaborTimeID;
            public int GroupID;
            public int Subgroup1ID;
            public int Subgroup2ID;
            public int ItemID;
            public int YearID;
            public int MakeID;
            public int ModelID;
            public int EngineID;
            public string SkillLevel;
            public float Hours1;
            public float Hours2;
            public float Hours3;
        }



        /// <summary>
        /// The reader must be on a row. The hour columns are converted to decimal and then cast, so
        /// 1.5 in the table becomes 1.5f. A NULL in any ID or hour column throws, while a NULL
        /// SkillLevel becomes an empty string.
        /// </summary>
        public void GetLaborTimeDataSet(ref LaborTimes lt, OleDbDataReader dr)
        {
            lt.LaborTimeID = Convert.ToInt32(dr["LaborTimeID"]);
            lt.GroupID = Convert.ToInt32(dr["GroupID"]);
            lt.Subgroup1ID = Convert.ToInt32(dr["Subgroup1ID"]);
            lt.Subgroup2ID = Convert.ToInt32(dr["Subgroup2ID"]);
            lt.ItemID = Convert.ToInt32(dr["ItemID"]);
            lt.YearID = Convert.ToInt32(dr["YearID"]);
            lt.MakeID = Convert.ToInt32(dr["MakeID"]);
            lt.ModelID = Convert.ToInt32(dr["ModelID"]);
            lt.EngineID = Convert.ToInt32(dr["EngineID"]);
            lt.SkillLevel = dr["SkillLevel"].ToString();
            lt.Hours1 = (float)Convert.ToDecimal(dr["Hours1"]);
            lt.Hours2 = (float)Convert.ToDecimal(dr["Hours2"]);
            lt.Hours3 = (float)Convert.ToDecimal(dr["Hours3"]);
        }



        /// <summary>
        /// Always works on row 0. It appends that row, and sets its LaborTimeID, only when the fill
        /// returned nothing.
        /// </summary>
        private void PopLaborTimeDataSet(ref DataSet ds, LaborTimes lt)
        {
            // check to see if we are creating a new record...
            if (ds.Tables["tblLaborTimes"].Rows.Count == 0)
            {
                // if so, create a new record...
                DataRow r;
                r = ds.Tables["tblLaborTimes"].NewRow();
                ds.Tables["tblLaborTimes"].Rows.Add(r);
                ds.Tables["tblLaborTimes"].Rows[0]["LaborTimeID"] = lt.LaborTimeID;
            }
            // associate units...
            ds.Tables["tblLaborTimes"].Rows[0]["GroupID"] = lt.GroupID;
            ds.Tables["tblLaborTimes"].Rows[0]["Subgroup1ID"] = lt.Subgroup1ID;
            ds.Tables["tblLaborTimes"].Rows[0]["Subgroup2ID"] = lt.Subgroup2ID;
            ds.Tables["tblLaborTimes"].Rows[0]["ItemID"] = lt.ItemID;
            ds.Tables["tblLaborTimes"].Rows[0]["YearID"] = lt.YearID;
            ds.Tables["tblLaborTimes"].Rows[0]["MakeID"] = lt.MakeID;
            ds.Tables["tblLaborTimes"].Rows[0]["ModelID"] = lt.ModelID;
            ds.Tables["tblLaborTimes"].Rows[0]["EngineID"] = lt.EngineID;
            ds.Tables["tblLaborTimes"].Rows[0]["SkillLevel"] = AppState.Reporter.EmptyToDBNull(lt.SkillLevel);
            ds.Tables["tblLaborTimes"].Rows[0]["Hours1"] = lt.Hours1;
            ds.Tables["tblLaborTimes"].Rows[0]["Hours2"] = lt.Hours2;
            ds.Tables["tblLaborTimes"].Rows[0]["Hours3"] = lt.Hours3;
        }



        /// <summary>
        /// Returns the first row with this ID, or a default LaborTimes with ID 0 on a miss or an
        /// error.
        /// </summary>
        public LaborTimes GetLaborTime(int LaborTimeID, OleDbConnection cnn, bool Web, ref string err)
        {
            LaborTimes LaborTimes = new LaborTimes();
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool CloseCnn = false;
            string SQL;

            SQL = "SELECT * FROM tblLaborTimes WHERE LaborTimeID = " + LaborTimeID;
            // open cnn...
            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref CloseCnn, Web);
                // get...
                cmd = new OleDbCommand(SQL, cnn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetLaborTimeDataSet(ref LaborTimes, dr);
                    break;
                }
                AppState.melrator_sql.CloseRead(cmd, dr);
            }
            // trap any errors...
            catch (Exception ex)
            {
                AppState.Reporter.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                // close cnn...
                AppState.melrator_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            // return...
            return LaborTimes;
        }



        /// <summary>
        /// Sizes the array from a first count, then runs the command again to copy every row in
        /// order. Returns null when there are no rows or the read throws.
        /// </summary>
        public LaborTimes[] GetLaborTimeArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool CloseCnn = false;
            int RecCount = 0;
            LaborTimes[] labortimes = null;
            string SQL;

            // open cnn...
            SQL = "SELECT * FROM tblLaborTimes ORDER BY Title";
            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref CloseCnn, Web);
                // get counter...
                cmd = new OleDbCommand(SQL, cnn);
                dr = cmd.ExecuteReader();
                RecCount = AppState.melrator_sql.GetDataReaderCount(dr);
                // get records...
                if (RecCount != 0)
                {
                    labortimes = new LaborTimes[RecCount];
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetLaborTimeDataSet(ref labortimes[RecCount], dr);
                        RecCount += 1;
                    }
                    dr.Close();
                }
                AppState.melrator_sql.CloseRead(cmd, dr);
            }
            // trap any errors...
            catch (Exception ex)
            {
                AppState.Reporter.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                // close cnn...
                AppState.melrator_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            // return...
            return labortimes;
        }



        /// <summary>
        /// Inserts or updates one row for the given CID. Because lt is passed by ref, the caller
        /// sees a newly assigned ID. Returns false on any exception.
        /// </summary>
        public bool SaveLaborTime(int CID, ref LaborTimes lt, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CloseCnn = false;
            string SQL = null;

            // open cnn...
            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref CloseCnn, Web);
                // increment ID if new record...
                if (lt.LaborTimeID == 0)
                {
                    // A zero ID gets the table maximum plus one: with 17 as the highest
                    // LaborTimeID, the new row takes 18.
                    lt.LaborTimeID = AppState.melrator_sql.GetMaxID("tblLaborTimes", "LaborTimeID", 0, 0, cnn, Web, ref err) + 1;
                }
                // open dataset...
                SQL = "SELECT * FROM tblLaborTimes WHERE CID = " + CID + " AND LaborTimeID = " + lt.LaborTimeID;
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                // create labortimes...
                da.Fill(ds, "tblLaborTimes");
                PopLaborTimeDataSet(ref ds, lt);
                // CID is written after PopLaborTimeDataSet, so both new and existing rows carry
                // the CID that was passed in.
                ds.Tables["tblLaborTimes"].Rows[0]["CID"] = CID;
                da.Update(ds, "tblLaborTimes");
                // close save...
                AppState.melrator_sql.CloseSave(da, cb, ds);
                // set result...
                return true;
            }
            // trap any errors...
            catch (Exception ex)
            {
                AppState.Reporter.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            // close cnn...
            finally
            {
                AppState.melrator_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            // set return...
            return false;
        }



        /// <summary>
        /// Loads the groups, then walks ldm creating a fresh LaborTimes for each entry.
        /// </summary>
        public bool ImportLaborTimes(cJalriVo.LaborDataMine[] ldm, string Partner, bool Web, ref string err)
        {
            LaborTimes LaborTimes;
            bool result = false;
            cGroup.Group[] groups;

            // Uses the shared primary connection rather than a parameter. The result is null when
            // tblGroup is empty or the read fails.
            groups = AppState.cGroup.GetGroupArray(AppState.PrimaryConnection.cnn, Web, ref err);
            if (ldm != null)
            {
                for (int n = 0; n <= ldm.Length - 1; n++)
                {
                    LaborTimes = new LaborTimes();
                }
            }
            // Nothing in the method assigns result, so the call returns false.
            return result;
        }






    }
}
