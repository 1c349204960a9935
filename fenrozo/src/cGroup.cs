/*
 * Reads and writes tblGroup rows, each a GroupID, a Title and one code column per partner, and
 * looks groups up in memory. Each database method builds SQL text and passes it, with the caller's
 * OleDbConnection, to AppState.melrator_sql. Errors go to AppState.Reporter.TrapError along with
 * the ref err string. Rows are read through GetGroupDataSet and written through PopGroupDataSet.
 * The array from GetGroupArray feeds the lookup and combo methods, which touch no database.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace fenrozo.dll
{
    public class cGroup
    {
        /// <summary>
        /// Mirrors one tblGroup row. Text columns are read with ToString, so a NULL column arrives
        /// as an empty string.
        /// </summary>
        public struct Group
        {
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
        public Group group = new Group();



        /// <summary>
        /// The reader must already be positioned on a row. Convert.ToInt32 throws on a NULL
        /// GroupID, while DBNull.ToString turns a NULL text column into an empty string.
        /// </summary>
        private void GetGroupDataSet(ref Group group, OleDbDataReader dr)
        {
            group.GroupID = Convert.ToInt32(dr["GroupID"]);
            group.Title = dr["Title"].ToString();
            group.RW = dr["RW"].ToString();
            group.AllData = dr["AllData"].ToString();
            group.CarQuest = dr["CarQuest"].ToString();
            group.DST = dr["DST"].ToString();
            group.EPart = dr["EPart"].ToString();
            group.Epicor = dr["Epicor"].ToString();
            group.IAP = dr["IAP"].ToString();
            group.NexPart = dr["NexPart"].ToString();
        }



        /// <summary>
        /// When Pos equals the row count, a blank row is appended and only that new row gets its
        /// GroupID, so an existing row keeps its key. SaveGroup passes Pos 0: a fill that found no
        /// row gives count 0 and an insert, and a fill that found the row gives an update of row 0.
        /// </summary>
        private void PopGroupDataSet(ref DataSet ds, Group group, int Pos)
        {
            // check to see if we are creating a new record...
            if (ds.Tables["tblGroup"].Rows.Count == Pos)
            {
                // if so, create a new record...
                DataRow r;
                r = ds.Tables["tblGroup"].NewRow();
                ds.Tables["tblGroup"].Rows.Add(r);
                ds.Tables["tblGroup"].Rows[Pos]["GroupID"] = group.GroupID;
            }
            // associate units...
            ds.Tables["tblGroup"].Rows[Pos]["Title"] = group.Title.Trim();
            // Title above is stored trimmed, and a null Title makes Trim throw. The partner codes
            // instead go through Reporter.EmptyToDBNull untrimmed.
            ds.Tables["tblGroup"].Rows[Pos]["AllData"] = AppState.Reporter.EmptyToDBNull(group.AllData);
            ds.Tables["tblGroup"].Rows[Pos]["RW"] = AppState.Reporter.EmptyToDBNull(group.RW);
            ds.Tables["tblGroup"].Rows[Pos]["CarQuest"] = AppState.Reporter.EmptyToDBNull(group.CarQuest);
            ds.Tables["tblGroup"].Rows[Pos]["DST"] = AppState.Reporter.EmptyToDBNull(group.DST);
            ds.Tables["tblGroup"].Rows[Pos]["EPart"] = AppState.Reporter.EmptyToDBNull(group.EPart);
            ds.Tables["tblGroup"].Rows[Pos]["Epicor"] = AppState.Reporter.EmptyToDBNull(group.Epicor);
            ds.Tables["tblGroup"].Rows[Pos]["IAP"] = AppState.Reporter.EmptyToDBNull(group.IAP);
            ds.Tables["tblGroup"].Rows[Pos]["NexPart"] = AppState.Reporter.EmptyToDBNull(group.NexPart);
        }



        public bool CheckDupGroup(string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;

            // Quotes are doubled for the SQL literal, so O'Ring becomes Title = 'O''Ring'. A null
            // Title is searched as an empty string.
            SQL = "SELECT * FROM tblGroup WHERE Title = '" + (Title ?? "").Replace("'", "''") + "'";
            return AppState.melrator_sql.CheckSQLTrue(SQL, cnn, Web, ref err);
        }



        public bool CheckDupGroupID(int GroupID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;

            SQL = "SELECT * FROM tblGroup WHERE GroupID = " + GroupID;
            return AppState.melrator_sql.CheckSQLTrue(SQL, cnn, Web, ref err);
        }



        /// <summary>
        /// Returns true in every case; the outcome of ExecuteQuery does not affect the return
        /// value.
        /// </summary>
        public bool DeleteGroup(int GroupID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;

            SQL = "DELETE FROM tblGroup WHERE GroupID = " + GroupID;
            AppState.melrator_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
            return true;
        }



        /// <summary>
        /// A miss or a thrown error leaves the default Group, with GroupID 0 and null strings, and
        /// that is what gets returned.
        /// </summary>
        public Group GetGroup(int GroupID, OleDbConnection cnn, bool Web, ref string err)
        {
            Group group = new Group();
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool CloseCnn = false;
            string SQL;

            SQL = "SELECT * FROM tblGroup WHERE GroupID = " + GroupID;
            // open cnn...
            try
            {
                // CloseCnn is passed by ref to OpenCnn and later to the CloseCnn call in finally,
                // which runs on success and on error alike.
                AppState.melrator_sql.OpenCnn(cnn, ref CloseCnn, Web);
                // get...
                cmd = new OleDbCommand(SQL, cnn);
                dr = cmd.ExecuteReader();
                // The break keeps only the first matching row.
                while (dr.Read())
                {
                    GetGroupDataSet(ref group, dr);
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
            return group;
        }



        /// <summary>
        /// Returns all groups ordered by GroupID, or null when the table is empty or the read
        /// throws.
        /// </summary>
        public Group[] GetGroupArray(OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool CloseCnn = false;
            int RecCount = 0;
            Group[] groups = null;
            string SQL;

            // open cnn...
            SQL = "SELECT * FROM tblGroup ORDER BY GroupID";
            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref CloseCnn, Web);
                // get counter...
                cmd = new OleDbCommand(SQL, cnn);
                dr = cmd.ExecuteReader();
                // The count sizes the array, and the command is then run again so the loop starts
                // at the first row. RecCount is reset so it can serve as the write index: with 3
                // rows, slots 0, 1 and 2 are filled.
                RecCount = AppState.melrator_sql.GetDataReaderCount(dr);
                // get records...
                if (RecCount != 0)
                {
                    groups = new Group[RecCount];
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetGroupDataSet(ref groups[RecCount], dr);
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
            return groups;
        }



        /// <summary>
        /// Renames Title to GroupTitle for the grid. The result is whatever PopDGV returns.
        /// </summary>
        public bool PopGroupDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;

            SQL = "SELECT GroupID, Title AS GroupTitle, RW, AllData, CarQuest, DST, EPart, Epicor, IAP, NexPart ";
            SQL = SQL + "FROM tblGroup ";
            SQL = SQL + "ORDER BY GroupID";
            return AppState.melrator_sql.PopDGV(SQL, ref ds, ref dv, cnn);
        }



        /// <summary>
        /// The caller must set GroupID, because none is generated here. Whether a row with that ID
        /// exists decides between insert and update. Returns false when anything throws.
        /// </summary>
        public bool SaveGroup(ref Group group, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = null;
            bool CloseCnn = false;

            // open cnn...
            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref CloseCnn, Web);
                // open dataset...
                SQL = "SELECT * FROM tblGroup WHERE GroupID = " + group.GroupID;
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                // The command builder derives the INSERT and UPDATE statements that da.Update runs
                // from this SELECT.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblGroup");
                // populate...
                PopGroupDataSet(ref ds, group, 0);
                // write record...
                da.Update(ds, "tblGroup");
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
        /// Matching ignores case, so brakes finds BRAKES. An empty title is looked up as U/K, and 0
        /// means no match or a null array. A null Group is not replaced and makes ToUpper throw.
        /// </summary>
        public int GetGroupID(Group[] arrGroup, string Group)
        {
            // returns group id
            int GroupID = 0;

            if (Group == "")
            {
                // insert "unknown"...
                Group = "U/K";
            }
            if (arrGroup != null)
            {
                for (int n = 0; n <= arrGroup.Length - 1; n++)
                {
                    if (Group.ToUpper() == arrGroup[n].Title.ToUpper())
                    {
                        return arrGroup[n].GroupID;
                    }
                }
            }
            return GroupID;
        }



        /// <summary>
        /// Title matching here is exact and case-sensitive, and the first match wins. A miss
        /// returns a default Group with GroupID 0.
        /// </summary>
        public Group GetGroupFromTitle(Group[] groups, string Title)
        {
            Group group = new Group();

            if (groups != null)
            {
                for (int n = 0; n <= groups.Length - 1; n++)
                {
                    if (groups[n].Title == Title)
                    {
                        group = groups[n];
                        break;
                    };
                }
            }
            return group;
        }



        public Group GetGroupFromID(Group[] groups, int GroupID)
        {
            Group group = new Group();

            if (groups != null)
            {
                for (int n = 0; n <= groups.Length - 1; n++)
                {
                    if (groups[n].GroupID == GroupID)
                    {
                        group = groups[n];
                        break;
                    };
                }
            }
            return group;
        }



        /// <summary>
        /// Clearing first makes repeated calls replace the list rather than extend it. Titles go in
        /// array order, so a selection maps back through GetGroupID or GetGroupFromTitle.
        /// </summary>
        public void PopGroupCombo(Group[] arrGroup, ComboBox combo)
        {
            // pops a list of group names (not IDs) into a combo...
            // clear out the combo...
            combo.Items.Clear();
            if (arrGroup != null)
            {
                // populate combo IDs...
                for (int n = 0; n <= arrGroup.Length - 1; n++)
                {
                    combo.Items.Add(arrGroup[n].Title);
                }
            }
        }




        /// <summary>
        /// Returns one partner column, named by Partner (for example NexPart), in GroupID order.
        /// Partner is used both as the selected column and as the reader key. Returns null for an
        /// empty table or on error.
        /// </summary>
        public string[] GetGroupArray(string Partner, OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool CloseCnn = false;
            int RecCount = 0;
            string[] GroupPartArray = null;
            string SQL;

            // open cnn...
            SQL = "SELECT " + Partner + " FROM tblGroup ORDER BY GroupID";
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
                    GroupPartArray = new string[RecCount];
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GroupPartArray[RecCount] = dr[Partner].ToString();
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
            return GroupPartArray;
        }







    }
}
