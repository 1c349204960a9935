/*
 * Reads, saves, deletes and looks up tblSubgroup rows, each mapped onto the Subgroup struct with
 * one string field per extra column. Database work goes through the helpers on AppState. OpenCnn
 * and CloseCnn bracket each read and save using a bConnected flag. Errors in those methods go to
 * TrapError with the SQL text, the Web flag and err, and the method then returns its default
 * result. GetSubgroupDataSet and PopSubgroupDataSet share one column mapping for reading and
 * writing. GetSubgroupID, the two GetSubgroupFrom methods and PopSubgroupCombo work on an array
 * fetched beforehand, such as the one GetSubgroupArray returns.
 */
using System;
using System.Reflection;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace fenrozo.dll
{
    public class cSubgroup
    {
        #region Structures

        /// <summary>
        /// One tblSubgroup row with every column this class reads and writes; the fields after
        /// Title each hold the text of the column of the same name.
        /// </summary>
        public struct Subgroup
        {
            public int SubgroupID;
            public int GroupID;
            public string Title;
            public string RW;
            public string AllData;
            public string CarQuest;
            public string DST;
            public string EPart;
            public string Epicor;
            public string IAP;
            public string NexPart;
        }
        #endregion

        // ----------------------------------------------------
        // Public vars
        // ----------------------------------------------------
        #region Public
        public Subgroup subgroup = new Subgroup();
        #endregion

        /// <summary>
        /// Copies the reader's current row into the struct passed by ref. DBNull.ToString returns
        /// an empty string, so NULL text columns become "" rather than null.
        /// </summary>
        private void GetSubgroupDataSet(ref Subgroup subgroup, OleDbDataReader dr)
        {
            subgroup.SubgroupID = Convert.ToInt32(dr["SubgroupID"]);
            subgroup.GroupID = Convert.ToInt32(dr["GroupID"]);
            subgroup.Title = dr["Title"].ToString();
            subgroup.RW = dr["RW"].ToString();
            subgroup.AllData = dr["AllData"].ToString();
            subgroup.CarQuest = dr["CarQuest"].ToString();
            subgroup.DST = dr["DST"].ToString();
            subgroup.EPart = dr["EPart"].ToString();
            subgroup.Epicor = dr["Epicor"].ToString();
            subgroup.IAP = dr["IAP"].ToString();
            subgroup.NexPart = dr["NexPart"].ToString();
        }

        /// <summary>
        /// Writes a struct into the row at Pos of the tblSubgroup table in ds. When Pos equals the
        /// row count, the method first appends a new row and sets its SubgroupID. An existing row
        /// keeps its SubgroupID, and the other columns are overwritten. For SaveSubgroup, Pos 0
        /// with no fetched rows means an insert; with one fetched row it means an update.
        /// </summary>
        private void PopSubgroupDataSet(ref DataSet ds, Subgroup subgroup, int Pos)
        {
            if (ds.Tables["tblSubgroup"].Rows.Count == Pos)
            {
                DataRow row = ds.Tables["tblSubgroup"].NewRow();

                ds.Tables["tblSubgroup"].Rows.Add(row);

                ds.Tables["tblSubgroup"].Rows[Pos]["SubgroupID"] = subgroup.SubgroupID;
            }

            ds.Tables["tblSubgroup"].Rows[Pos]["GroupID"] = subgroup.GroupID;
            // Trim is called on Title directly, so a null Title throws here.
            ds.Tables["tblSubgroup"].Rows[Pos]["Title"] = subgroup.Title.Trim();
            ds.Tables["tblSubgroup"].Rows[Pos]["RW"] = AppState.Reporter.EmptyToDBNull(subgroup.RW);
            ds.Tables["tblSubgroup"].Rows[Pos]["AllData"] = AppState.Reporter.EmptyToDBNull(subgroup.AllData);
            ds.Tables["tblSubgroup"].Rows[Pos]["CarQuest"] = AppState.Reporter.EmptyToDBNull(subgroup.CarQuest);
            ds.Tables["tblSubgroup"].Rows[Pos]["DST"] = AppState.Reporter.EmptyToDBNull(subgroup.DST);
            ds.Tables["tblSubgroup"].Rows[Pos]["EPart"] = AppState.Reporter.EmptyToDBNull(subgroup.EPart);
            ds.Tables["tblSubgroup"].Rows[Pos]["Epicor"] = AppState.Reporter.EmptyToDBNull(subgroup.Epicor);
            ds.Tables["tblSubgroup"].Rows[Pos]["IAP"] = AppState.Reporter.EmptyToDBNull(subgroup.IAP);
            ds.Tables["tblSubgroup"].Rows[Pos]["NexPart"] = AppState.Reporter.EmptyToDBNull(subgroup.NexPart);
        }

        #region Methods

        public bool CheckDupSubgroup(string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            // Single quotes are doubled inside the SQL literal and a null title becomes empty;
            // O'Ring gives WHERE Title = 'O''Ring'. The comparison is on the whole title only,
            // with no GroupID filter.
            string strSQL = "SELECT * FROM tblSubgroup WHERE Title = '" + (Title ?? "").Replace("'", "''") + "'";

            return AppState.melrator_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public bool CheckDupSubgroupID(int SubgroupID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "SELECT * FROM tblSubgroup WHERE SubgroupID = " + SubgroupID;

            return AppState.melrator_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Returns true without checking anything reported by ExecuteQuery.
        /// </summary>
        public bool DeleteSubgroup(int SubgroupID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "DELETE FROM tblSubgroup WHERE SubgroupID = " + SubgroupID;

            AppState.melrator_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

            return true;
        }

        public Subgroup GetSubgroup(int SubgroupID, OleDbConnection cnn, bool Web, ref string err)
        {
            Subgroup Subgroup = new Subgroup();

            bool bConnected = false;

            string strSQL = "SELECT * FROM tblSubgroup WHERE SubgroupID = " + SubgroupID;

            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref bConnected, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                OleDbDataReader dr = cmd.ExecuteReader();

                // Only the first matching row is copied; if none match, the default struct with
                // SubgroupID 0 is returned.
                while (dr.Read())
                {
                    GetSubgroupDataSet(ref Subgroup, dr);
                    break;
                }

                dr.Close();
                dr = null;
                cmd.Dispose();
                cmd = null;

                if (bConnected) cnn.Close();

                return Subgroup;
            }
            catch (Exception ex)
            {
                AppState.Reporter.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                return Subgroup;
            }
            finally
            {
                AppState.melrator_sql.CloseCnn(cnn, ref bConnected, Web);
            }
        }

        public Subgroup[] GetSubgroupArray(OleDbConnection cnn, bool Web, ref string err)
        {
            bool bConnected = false;
            Subgroup[] Subgroup = null;

            // Rows come back in SubgroupID order, and the array keeps that order.
            string strSQL = "SELECT * FROM tblSubgroup ORDER BY SubgroupID";

            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref bConnected, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                OleDbDataReader dr = cmd.ExecuteReader();

                // Counts the rows first so the array is sized exactly; zero rows leave the result
                // null.
                int iCnt = AppState.melrator_sql.GetDataReaderCount(dr);

                if (iCnt != 0)
                {
                    Subgroup = new Subgroup[iCnt];

                    iCnt = 0;

                    // Runs the query again to fill the array, index 0 upward in the same
                    // SubgroupID order.
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetSubgroupDataSet(ref Subgroup[iCnt], dr);

                        iCnt++;
                    }

                    dr.Close();
                }

                dr = null;
                cmd.Dispose();
                cmd = null;

                // Closes only when not in Web mode and this call opened the connection.
                if (!Web && bConnected) cnn.Close();

                return Subgroup;
            }
            catch (Exception ex)
            {
                AppState.Reporter.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                return Subgroup;
            }
            finally
            {
                AppState.melrator_sql.CloseCnn(cnn, ref bConnected, Web);
            }
        }

        /// <summary>
        /// Fills ds and dv through PopDGV with one row per subgroup, joined to its group.
        /// GroupTitle and SubgroupTitle keep the two Title columns apart. The inner join leaves out
        /// subgroups whose GroupID matches no group.
        /// </summary>
        public bool PopSubgroupDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string strSQL = "SELECT tblSubgroup.SubgroupID, tblSubgroup.GroupID, tblGroup.Title AS GroupTitle, tblSubgroup.Title AS SubgroupTitle FROM tblGroup INNER JOIN tblSubgroup ON tblGroup.GroupID = tblSubgroup.GroupID";

            return AppState.melrator_sql.PopDGV(strSQL, ref ds, ref dv, cnn);
        }

        public bool SaveSubgroup(ref Subgroup subgroup, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            bool bConnected = false;

            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref bConnected, Web);

                // Fetching by key lets PopSubgroupDataSet choose between adding a new row and
                // changing the fetched one.
                strSQL = "SELECT * FROM tblSubgroup WHERE SubgroupID = " + subgroup.SubgroupID;

                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                DataSet ds = new DataSet();

                da.Fill(ds, "tblSubgroup");

                // Pos 0 is the single row fetched by key, or a new row when none exists.
                PopSubgroupDataSet(ref ds, subgroup, 0);

                // The command builder created above supplies the insert or update command that
                // this call runs.
                da.Update(ds, "tblSubgroup");

                AppState.melrator_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                AppState.Reporter.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                return false;
            }
            finally
            {
                AppState.melrator_sql.CloseCnn(cnn, ref bConnected, Web);
            }
        }

        /// <summary>
        /// Case-insensitive title search returning the first matching SubgroupID, or 0. An empty
        /// argument is first replaced by "U/K", so the empty string finds the subgroup titled U/K.
        /// Either a null argument or an element with a null Title throws when ToUpper is called on
        /// it. Example: "brakes" matches a title "Brakes".
        /// </summary>
        public int GetSubgroupID(Subgroup[] arrSubgroup, string Subgroup)
        {
            int SubgroupID = 0;

            if (Subgroup == "") Subgroup = "U/K";

            if (arrSubgroup != null)
            {
                for (int i = 0; i <= arrSubgroup.Length - 1; i++)
                {
                    if (Subgroup.ToUpper() == arrSubgroup[i].Title.ToUpper())
                    {
                        return arrSubgroup[i].SubgroupID;
                    }
                }
            }

            return SubgroupID;
        }

        /// <summary>
        /// Unlike GetSubgroupID, this compares titles exactly, case included. It returns the first
        /// match, or a default struct with zero IDs and null strings.
        /// </summary>
        public Subgroup GetSubgroupFromTitle(Subgroup[] subgroups, string Title)
        {
            Subgroup subgroup = new Subgroup();

            if (subgroups != null)
            {
                for (int i = 0; i <= subgroups.Length - 1; i++)
                {
                    if (subgroups[i].Title == Title)
                    {
                        subgroup = subgroups[i];
                        break;
                    }
                }
            }

            return subgroup;
        }

        /// <summary>
        /// Returns the first element with this SubgroupID, or a default struct whose SubgroupID is
        /// 0.
        /// </summary>
        public Subgroup GetSubgroupFromID(Subgroup[] subgroups, int SubgroupID)
        {
            Subgroup subgroup = new Subgroup();

            if (subgroups != null)
            {
                for (int i = 0; i <= subgroups.Length - 1; i++)
                {
                    if (subgroups[i].SubgroupID == SubgroupID)
                    {
                        subgroup = subgroups[i];
                        break;
                    }
                }
            }

            return subgroup;
        }

        /// <summary>
        /// Replaces the combo contents with the titles in array order, so combo index i corresponds
        /// to arrSubgroup[i]; a null array just leaves the combo empty.
        /// </summary>
        public void PopSubgroupCombo(Subgroup[] arrSubgroup, ComboBox combo)
        {
            combo.Items.Clear();

            if (arrSubgroup != null)
            {
                for (int i = 0; i <= arrSubgroup.Length - 1; i++)
                {
                    combo.Items.Add(arrSubgroup[i].Title);
                }
            }
        }

        #endregion
    }
}
