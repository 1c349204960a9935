/*
 * Reads and writes company-scoped group records in tblGroups, and binds them to desktop and web
 * list controls. Each group carries flags saying which kinds of item it may classify: labor, part
 * kit, labor kit, part or tire. Every database method takes an OleDbConnection, pairs
 * pub.sdr_sql.OpenCnn with CloseCnn through a local OpenedHere flag, and hands exceptions to
 * pub.sr.TrapError instead of throwing. GetGroupDataSet turns rows into Group structs, and arrays
 * of these feed the lookup, combo and drop-down helpers. The grid loaders put a synthetic "No
 * Group" row with GroupID -2 at the top, and the DataGridView reader skips that ID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace rw.dll
{
    // <summary>
    // Class of Group methods
    // </summary>
    public class cGroup
    {
        /// <summary>
        /// Value type, so copies are independent and methods that must fill a caller's instance
        /// take it by ref. CID and GroupID together pick one row. A default instance has GroupID 0,
        /// which the lookup and Set methods treat as no group.
        /// </summary>
        public struct Group
        {
            public int CID; // Company ID
            public int GroupID; // Group ID
            public string Title; // unique name of Group
            public bool Labor; // Labor Group
            public bool PartKit; // Part Kit Group
            public bool LaborKit; // Labor Kit Group
            public bool Part; // Part Group
            public bool Tire; // Tire Group
            public bool Locked; // locked from edits
            public bool Web; // available on Web
            /// <summary>
            /// Held as text: the database value's ToString, empty when the column is null.
            /// </summary>
            public string Updated; // datetime updated
        }

        public struct GroupReport
        {
            public Group[] arrGroup; // array of Groups
            public bool TireProgram; // Tire Program Group
            public bool EditGroups; // allow Edit Groups
        }

        /// <summary>
        /// Names the DataTable inside the DataSet that SaveGroup fills and updates, and the table
        /// handed to GetMaxID. The SQL strings spell the table name out directly.
        /// </summary>
        private const string DB_TABLE = "tblGroups"; // table

        public int Record = 0; // current record
        public int RecCount = 0; // count of records

        // <summary>
        // Get DataSet of Group fields
        // </summary>
        // <param name="group">Group structure</param>
        // <param name="dr">Data Reader</param>
        public void GetGroupDataSet(ref Group group, OleDbDataReader dr)
        {
            // Copies the reader's current row into group, so Read must already have positioned the
            // reader. Because group is by ref, a caller can fill an array element in place.
            // Convert.ToInt32 and Convert.ToBoolean throw on a DBNull column, while ToString turns
            // a null Title or Updated into an empty string.
            group.CID = Convert.ToInt32(dr["CID"]);
            group.GroupID = Convert.ToInt32(dr["GroupID"]);
            group.Title = dr["Title"].ToString();
            group.Labor = Convert.ToBoolean(dr["Labor"]);
            group.PartKit = Convert.ToBoolean(dr["PartKit"]);
            group.LaborKit = Convert.ToBoolean(dr["LaborKit"]);
            group.Part = Convert.ToBoolean(dr["Part"]);
            group.Tire = Convert.ToBoolean(dr["Tire"]);
            group.Locked = Convert.ToBoolean(dr["Locked"]);
            group.Web = Convert.ToBoolean(dr["Web"]);
            group.Updated = dr["Updated"].ToString();
        }

        // <summary>
        // Put values into DataSet
        // </summary>
        // <param name="ds">DataSet to put values in</param>
        // <param name="group">Group structure</param>
        // <param name="Web">Web</param>
        private void PopGroupDataSet(ref DataSet ds, Group group, bool Web)
        {
            // A fill for a GroupID not yet stored returns no rows, so a new row is added and given
            // its key columns. Otherwise row 0, the single record fetched by CID and GroupID, is
            // overwritten. Keys are written only on insert, so an existing row's CID and GroupID
            // never change here.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow drNew = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(drNew);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = group.CID;
                ds.Tables[DB_TABLE].Rows[0]["GroupID"] = group.GroupID;
            }
            // Stored trimmed, so " Tires " is saved as "Tires".
            ds.Tables[DB_TABLE].Rows[0]["Title"] = group.Title.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Labor"] = group.Labor;
            ds.Tables[DB_TABLE].Rows[0]["PartKit"] = group.PartKit;
            ds.Tables[DB_TABLE].Rows[0]["LaborKit"] = group.LaborKit;
            ds.Tables[DB_TABLE].Rows[0]["Part"] = group.Part;
            ds.Tables[DB_TABLE].Rows[0]["Tire"] = group.Tire;
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = group.Locked;
            // Takes the method's Web argument rather than group.Web, so the struct's own Web value
            // is ignored on save.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            // The Updated text that GetGroupDataSet produced is passed through
            // pub.sr.EmptyToDBNull before it is stored.
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(group.Updated);
        }

        // <summary>
        // Change Group values, change one field
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="GroupID">Group ID</param>
        // <param name="type">type</param>
        // <param name="i">true or false off</param>
        // <param name="cnn">OleDB connection</param>
        // <param name="Web">Web</param>
        // <param name="err">err string</param>
        // <returns>update succeeded or failed</returns>
        public bool ChangeGroup(int CID, int GroupID, int type, int i, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "";
            // Limits the update to one group of one company.
            string where = " WHERE CID = " + CID + " AND GroupID = " + GroupID;
            string type1 = null;

            // type picks the flag column: 1 Labor, 2 PartKit, 3 LaborKit, 4 Part, 5 Tire. These
            // are the same codes that CheckDupGroup returns. Example: type 4 with i 1 writes Part
            // = 1 and stamps Updated.
            switch (type)
            {
                case 1:
                    type1 = "Labor";
                    break;
                case 2:
                    type1 = "PartKit";
                    break;
                case 3:
                    type1 = "LaborKit";
                    break;
                case 4:
                    type1 = "Part";
                    break;
                case 5:
                    type1 = "Tire";
                    break;
            }

            // A connection string without "SQLOLEDB" is taken as Access, which needs a #-delimited
            // date literal. Otherwise the timestamp goes in as an ISO 8601 string with a literal T
            // and is turned into a date by CONVERT(DATETIME, ...). InvariantCulture keeps the
            // digits and separators fixed whatever the machine's culture.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1) // Access
            {
                sql = "UPDATE tblGroups SET " + type1 + " = " + i + ", Updated = #" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#" + where;
            }
            else // SQL
            {
                sql = "UPDATE tblGroups SET " + type1 + " = " + i + ", Updated = CONVERT(DATETIME, '" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "')" + where;
            }

            // Any failure is reported only through err, and the return value is true in every
            // case, so callers must inspect err.
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);

            return true;
        }

        // <summary>
        // Check for Duplicate Group
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="GroupID">Group ID</param>
        // <param name="Title">Title</param>
        // <param name="cnn">OleDB connection</param>
        // <param name="Web">Web</param>
        // <param name="err">err string</param>
        // <returns>type of the duplicate Group, 0 if none</returns>
        public int CheckDupGroup(int CID, int GroupID, string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays 0 when no other group in this company has the title.
            int TheGroupID = 0;
            bool OpenedHere = false;
            // Title is bound as an OleDb positional parameter (?), while CID and GroupID are
            // numbers joined into the text. Excluding the group's own GroupID lets an edited group
            // keep its title. For a new group GroupID is 0, so every existing row of the company
            // is compared.
            string sql = "SELECT * FROM tblGroups WHERE CID = " + CID + " AND Title = ? AND NOT GroupID = " + GroupID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                // A null title becomes "", so the parameter always has a value.
                cmd.Parameters.AddWithValue("@Title", Title ?? "");
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    bool bLabor = Convert.ToBoolean(dr["Labor"]);
                    bool bPartKit = Convert.ToBoolean(dr["PartKit"]);
                    bool bLaborKit = Convert.ToBoolean(dr["LaborKit"]);
                    bool bPart = Convert.ToBoolean(dr["Part"]);
                    bool bTire = Convert.ToBoolean(dr["Tire"]);

                    // Only the first matching row is examined, because of the break below. The
                    // checks run from Tire up to Labor, so the last true flag wins. A row flagged
                    // both Part and Labor yields 1, and one with only Tire yields 5. A matching
                    // row with no flags set leaves 0, even though the title exists.
                    if (bTire) TheGroupID = 5;
                    if (bPart) TheGroupID = 4;
                    if (bLaborKit) TheGroupID = 3;
                    if (bPartKit) TheGroupID = 2;
                    if (bLabor) TheGroupID = 1;

                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // The exception is handed to TrapError with the method name and SQL and is not
                // rethrown, so the caller gets whatever TheGroupID held at that point.
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                // Runs on success and on error alike, handing back the same OpenedHere flag that
                // OpenCnn received.
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, Web);
            }

            return TheGroupID;
        }

        // <summary>
        // Delete Group
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="GroupID">Group ID</param>
        // <param name="cnn">OleDB connection</param>
        // <param name="Web">Web</param>
        // <param name="err">err string</param>
        // <returns>delete done</returns>
        public bool DeleteGroup(int CID, int GroupID, OleDbConnection cnn, bool Web, ref string err)
        {
            // The group row is deleted first. Then each item table that may reference the group
            // has GroupID reset to 0 for this company, so no labor, part, tire or kit row keeps
            // pointing at the removed ID. Each statement runs on its own, err carries whatever the
            // calls report, and the method returns true regardless.
            string sql = "DELETE FROM tblGroups WHERE CID = " + CID + " AND GroupID = " + GroupID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);

            // GroupID 0 is the unassigned value, which SetGroupCombo and SetGroupDropDown show as
            // no selection.
            sql = "UPDATE tblLabor SET GroupID = 0 WHERE CID = " + CID + " AND GroupID = " + GroupID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);

            sql = "UPDATE tblPart SET GroupID = 0 WHERE CID = " + CID + " AND GroupID = " + GroupID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);

            sql = "UPDATE tblTire SET GroupID = 0 WHERE CID = " + CID + " AND GroupID = " + GroupID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);

            sql = "UPDATE tblPartKit SET GroupID = 0 WHERE CID = " + CID + " AND GroupID = " + GroupID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);

            sql = "UPDATE tblLaborKit SET GroupID = 0 WHERE CID = " + CID + " AND GroupID = " + GroupID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);

            return true;
        }

        // <summary>
        // Get Group struct
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="GroupID">Group ID</param>
        // <param name="cnn">OleDB connection</param>
        // <param name="Web">Web</param>
        // <param name="err">err string</param>
        // <returns>struct of Group</returns>
        public Group GetGroup(int CID, int GroupID, OleDbConnection cnn, bool Web, ref string err)
        {
            // The default struct comes back when no row matches or an error is trapped, so callers
            // can test GroupID == 0 for "not found".
            Group group = new Group();
            bool OpenedHere = false;
            string sql = "SELECT * FROM tblGroups WHERE CID = " + CID + " AND GroupID = " + GroupID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The loop with break reads at most one row.
                while (dr.Read())
                {
                    GetGroupDataSet(ref group, dr);
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, Web);
            }

            return group;
        }

        // <summary>
        // Get Group array of Group
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="type">type</param>
        // <param name="cnn">OleDB connection</param>
        // <param name="Web">Web</param>
        // <param name="err">err string</param>
        // <returns>array of Group</returns>
        public Group[] GetGroupArray(int CID, int type, OleDbConnection cnn, bool Web, ref string err)
        {
            Group[] arrayGroup = null;
            bool OpenedHere = false;
            string sql = null;
            // These type codes differ from GetGroupSQL's: -1 all, 0 Labor, 1 PartKit, 2 LaborKit,
            // 3 Part, 4 Tire. With -1, a CID of 0 drops the company filter and returns every
            // company's groups. Flags are tested with <> 0, so any nonzero stored value counts as
            // set.
            switch (type)
            {
                case -1:
                    if (CID != 0)
                    {
                        sql = "SELECT * FROM tblGroups WHERE CID = " + CID;
                    }
                    else
                    {
                        sql = "SELECT * FROM tblGroups";
                    }
                    break;
                case 0:
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + " AND Labor <> 0";
                    break;
                case 1:
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + " AND PartKit <> 0";
                    break;
                case 2:
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + " AND LaborKit <> 0";
                    break;
                case 3:
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + " AND Part <> 0";
                    break;
                case 4:
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + " AND Tire <> 0";
                    break;
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The first reader goes to GetDataReaderCount to size the array, and a second
                // ExecuteReader then supplies the rows. Example: three matching rows give a
                // Group[3] filled at indexes 0 to 2. With no rows the method returns null, not an
                // empty array.
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    arrayGroup = new Group[RecCount];
                    int intCounter = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Passing the element by ref fills the struct inside the array instead of
                        // a copy.
                        GetGroupDataSet(ref arrayGroup[intCounter], dr);
                        intCounter++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, Web);
            }

            return arrayGroup;
        }

        // <summary>
        // Get Group array of Groups in DataGridView
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="dgv">DataGridView containing Group IDs</param>
        // <param name="cnn">OleDB connection</param>
        // <returns>array of Group</returns>
        public Group[] GetGroupArray(int CID, DataGridView dgv, OleDbConnection cnn)
        {
            Group[] groups = null;
            bool OpenedHere = false;
            string err = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, false); // no-web

                int CurGridRow = 0;
                // Walks every grid row and skips those whose GroupID cell is -2, the "No Group"
                // row that GetGroupDGV inserts. The array grows by one per kept row, so its order
                // follows the grid. It stays null when the grid is empty or every row is skipped.
                // Example: grid IDs -2, 4, 9 give two groups, for 4 and 9.
                while (!(CurGridRow > dgv.Rows.Count - 1))
                {
                    if (!(Convert.ToInt32(dgv.Rows[CurGridRow].Cells["GroupID"].Value) == -2)) // old Forms used -2 groups
                    {
                        if (groups == null)
                        {
                            groups = new Group[1];
                        }
                        else
                        {
                            Array.Resize<Group>(ref groups, groups.Length + 1);
                        }
                        // err is local to this overload, so errors reported by GetGroup or
                        // TrapError never reach the caller.
                        groups[groups.Length - 1] = GetGroup(CID, Convert.ToInt32(dgv.Rows[CurGridRow].Cells["GroupID"].Value), cnn, false, ref err);
                    }
                    CurGridRow += 1;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, false); // no-web
            }

            return groups;
        }

        // <summary>
        // Get Group array of Groups in GridView
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="gv">GridView containing Group IDs</param>
        // <param name="cnn">OleDB connection</param>
        // <param name="err">err string</param>
        // <returns>array of Group</returns>
        public Group[] GetGroupArray(int CID, GridView gv, OleDbConnection cnn, ref string err)
        {
            Group[] groups = null;
            bool OpenedHere = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, true); // web

                // Every column is made visible and paging is turned off before rebinding, so
                // gv.Rows holds all rows of the data source rather than one page. These settings
                // stay on the grid after the method returns.
                int CurGridCol = 0;
                while (!(CurGridCol > gv.Columns.Count - 1))
                {
                    gv.Columns[CurGridCol].Visible = true;
                    CurGridCol += 1;
                }

                gv.AllowPaging = false;
                gv.DataBind();

                // Sized to the row count after DataBind. Each GroupID comes from the
                // CommandArgument of the row's lbOpen LinkButton, so every row must contain that
                // control carrying the ID. A non-numeric argument makes Convert.ToInt32 throw, and
                // after the trapped error the remaining entries stay default.
                groups = new Group[gv.Rows.Count];

                int intCounter = 0;
                while (!(intCounter > gv.Rows.Count - 1))
                {
                    LinkButton lbOpen = (LinkButton)gv.Rows[intCounter].FindControl("lbOpen");
                    groups[intCounter] = GetGroup(CID, Convert.ToInt32(lbOpen.CommandArgument), cnn, false, ref err);
                    intCounter += 1;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, true); // web
            }

            return groups;
        }

        // <summary>
        // Get Group Count of Group Table
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="cnn">OleDB connection</param>
        // <param name="Web">Web</param>
        // <param name="err">err string</param>
        // <returns>Group Count</returns>
        public int GetGroupCount(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            // A CID of 0 drops the filter and counts groups across all companies.
            if (CID != 0)
            {
                sql = "SELECT COUNT(GroupID) AS Total FROM tblGroups WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT COUNT(GroupID) AS Total FROM tblGroups";
            }
            return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
        }

        // <summary>
        // Get Group DataView
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="ds">DataSet</param>
        // <param name="dv">DataView</param>
        // <param name="type">type</param>
        // <param name="cnn">OleDB connection</param>
        // <returns>succeeded or failed</returns>
        public bool GetGroupDGV(int CID, ref DataSet ds, ref DataView dv, int type, OleDbConnection cnn)
        {
            bool OpenedHere = false;
            string err = null;
            // type follows GetGroupSQL's codes (0 all, 1 Labor, 2 Part, 6 Tire, 7 PartKit, 8
            // LaborKit), and no extra criteria are added.
            string sql = GetGroupSQL(CID, type, null);

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, false); // no-web
                // ds and dv are replaced rather than reused, so after a successful call the
                // caller's references point to new objects.
                ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                da.Fill(ds);

                // populate "No Group" item, first row, GroupID = -2
                DataRow dr = ds.Tables[0].NewRow();
                // The synthetic row is filled by column position, so it depends on the table's
                // column order. Ordinals 0 and 1 get -2, ordinal 2 gets the "No Group" text from
                // resources, and ordinals 3 to 8 are set true. InsertAt 0 places it ahead of the
                // real groups.
                dr[0] = -2;
                dr[1] = -2;
                dr[2] = Properties.Resources.groupNoGroup;
                dr[3] = true;
                dr[4] = true;
                dr[5] = true;
                dr[6] = true;
                dr[7] = true;
                dr[8] = true;
                ds.Tables[0].Rows.InsertAt(dr, 0);

                dv = new DataView(ds.Tables[0]);

                // True only after the fill and insert succeed; a trapped exception falls through
                // to false.
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, false); // no-web
            }

            return false;
        }

        // <summary>
        // Get Group SQL
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="type">type</param>
        // <param name="SelCrit">SelCrit for Group</param>
        // <returns>SQL</returns>
        private string GetGroupSQL(int CID, int type, string SelCrit)
        {
            // Codes: 0 all, 1 Labor, 2 Part, 6 Tire, 7 PartKit, 8 LaborKit; any other code leaves
            // sql null. SelCrit is joined right after the CID test and before the flag filter, so
            // it must begin with a connective such as " AND ". A null SelCrit adds nothing,
            // because concatenation treats null as empty. Example: CID 3, type 1 and SelCrit " AND
            // Web <> 0" give "... WHERE CID = 3 AND Web <> 0 AND Labor <> 0".
            string sql = null;
            switch (type)
            {
                case 0: // All
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + SelCrit;
                    break;
                case 1: // Labor
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + SelCrit + " AND Labor <> 0";
                    break;
                case 7: // PartKit
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + SelCrit + " AND PartKit <> 0";
                    break;
                case 8: // LaborKit
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + SelCrit + " AND LaborKit <> 0";
                    break;
                case 2: // Part
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + SelCrit + " AND Part <> 0";
                    break;
                case 6: // Tire
                    sql = "SELECT * FROM tblGroups WHERE CID = " + CID + SelCrit + " AND Tire <> 0";
                    break;
            }
            return sql;
        }

        // <summary>
        // Populate Group GridView
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="gv">GridView</param>
        // <param name="Count">Count of Rcords</param>
        // <param name="type">type</param>
        // <param name="SelCrit">SelCrit for Group</param>
        // <param name="Sort">sort</param>
        // <param name="cnn">OleDB connection</param>
        // <param name="err">err string</param>
        public void PopGroupGV(int CID, GridView gv, ref int Count, int type, string SelCrit, string Sort, OleDbConnection cnn, ref string err)
        {
            bool OpenedHere = false;
            string sql = GetGroupSQL(CID, type, SelCrit);

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, true); // web
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                da.Fill(ds);

                // populate "No Group" item, first row, GroupID = -2
                DataRow dr = ds.Tables[0].NewRow();
                // Same positional "No Group" row as in GetGroupDGV, inserted at index 0 before any
                // sort is applied.
                dr[0] = -2;
                dr[1] = -2;
                dr[2] = Properties.Resources.groupNoGroup;
                dr[3] = true;
                dr[4] = true;
                dr[5] = true;
                dr[6] = true;
                dr[7] = true;
                dr[8] = true;
                ds.Tables[0].Rows.InsertAt(dr, 0);

                // Includes the synthetic row, so four stored groups give a Count of 5.
                Count = ds.Tables[0].Rows.Count;

                DataView dv = new DataView(ds.Tables[0]);
                // Sort is a DataView sort expression such as "Title ASC". The view orders every
                // row, so the No Group row lands wherever its values sort instead of staying on
                // top.
                if (Sort != null)
                {
                    dv.Sort = Sort;
                }
                gv.DataSource = dv;
                gv.DataBind();
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, true); // web
            }
        }

        // <summary>
        // Save Group
        // </summary>
        // <param name="CID">Company ID</param>
        // <param name="group">Group</param>
        // <param name="cnn">OleDB connection</param>
        // <param name="Web">Web</param>
        // <param name="err">err string</param>
        // <returns>save succeeded or failed</returns>
        public bool SaveGroup(int CID, ref Group group, OleDbConnection cnn, bool Web, ref string err)
        {
            bool OpenedHere = false;
            string sql = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, Web);

                // GroupID 0 marks a new group. It takes this CID and the next ID, GetMaxID's
                // result plus one: a highest existing ID of 12 gives 13. group is by ref, so the
                // caller sees the assigned ID.
                if (group.GroupID == 0)
                {
                    group.CID = CID;
                    group.GroupID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "GroupID", 0, 1, cnn, Web, ref err) + 1;
                }

                // Fetching by key lets one path cover both cases. With no row, PopGroupDataSet
                // adds one and Update inserts it; with one row, Update changes it.
                sql = "SELECT * FROM tblGroups WHERE CID = " + CID + " AND GroupID = " + group.GroupID;

                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // OleDbCommandBuilder derives the INSERT and UPDATE commands from this SELECT,
                // which needs the table's primary key or a unique column in the result. It must be
                // created before Update runs.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                PopGroupDataSet(ref ds, group, Web);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, Web);
            }

            return false;
        }

        // <summary>
        // Get Group Report struct
        // </summary>
        // <param name="arrGroup">array of Group</param>
        // <param name="TireProgram">Tire Program Group</param>
        // <param name="EditGroups">allow Edit Groups</param>
        // <returns>GroupReport struct of Group Report</returns>
        public GroupReport GetGroupReport(Group[] arrGroup, bool TireProgram, bool EditGroups) // struct of Report
        {
            // Copies the array reference only, so the report shares the caller's array.
            GroupReport r = new GroupReport();
            r.arrGroup = arrGroup;
            r.TireProgram = TireProgram;
            r.EditGroups = EditGroups;
            return r;
        }

        // <summary>
        // Group Combobox Changed
        // </summary>
        // <param name="combo">Group combobox</param>
        // <param name="arrGroup">array of Group</param>
        // <param name="grp">Group struct</param>
        // <param name="btSave">save button</param>
        // <param name="skip">skip crtl</param>
        public void ComboBoxGroupChanged(ComboBox combo, Group[] arrGroup, ref Group grp, ref System.Windows.Forms.Button btSave, bool skip)
        {
            // When skip is true, neither grp nor the button changes. Otherwise the combo text is
            // matched against titles; no match gives a default Group with GroupID 0. The Save
            // button is enabled either way.
            if (!skip)
            {
                grp = GetGroupFromTitle(arrGroup, combo.Text);
                btSave.Enabled = true;
            }
        }

        // <summary>
        // Get Group from GroupID
        // </summary>
        // <param name="arrGroup">array of Group</param>
        // <param name="GroupID">GroupID</param>
        // <returns>Group</returns>
        public Group GetGroupFromGroupID(Group[] arrGroup, int GroupID)
        {
            Group grp = new Group();

            // Linear scan that returns a copy of the first match. A null array or an ID not
            // present gives a default Group whose GroupID is 0.
            if (arrGroup != null)
            {
                int intCounter = 0;
                while (!(intCounter > arrGroup.Length - 1))
                {
                    if (arrGroup[intCounter].GroupID == GroupID)
                    {
                        grp = arrGroup[intCounter];
                        break;
                    }
                    intCounter += 1;
                }
            }

            return grp;
        }

        // <summary>
        // Get Group from Title
        // </summary>
        // <param name="arrGroup">array of Group</param>
        // <param name="Title">Title</param>
        // <returns>Group</returns>
        public Group GetGroupFromTitle(Group[] arrGroup, string Title)
        {
            Group grp = new Group();

            if (arrGroup != null)
            {
                int intCounter = 0;
                while (!(intCounter > arrGroup.Length - 1))
                {
                    // String == is an exact, case-sensitive ordinal comparison, so "tires" does
                    // not match "Tires". When titles repeat, the first wins.
                    if (arrGroup[intCounter].Title == Title)
                    {
                        grp = arrGroup[intCounter];
                        break;
                    }
                    intCounter += 1;
                }
            }

            return grp;
        }

        // <summary>
        // Populate Groups in ComboBox
        // </summary>
        // <param name="combo">ComboBox</param>
        // <param name="arrGroup">array of Group</param>
        // <param name="Labor">Labor</param>
        // <param name="LaborKit">LaborKit</param>
        // <param name="PartKit">PartKit</param>
        // <param name="Part">Part</param>
        // <param name="Tire">Tire</param>
        public void PopGroupCombo(ComboBox combo, Group[] arrGroup, bool Labor, bool LaborKit, bool PartKit, bool Part, bool Tire)
        {
            // Cleared first, so repeated calls replace the list rather than append to it. Each
            // flag argument requests one kind, and a group's title is added when that kind is set
            // on it, in array order.
            combo.Items.Clear();

            if (arrGroup != null)
            {
                int intCounter = 0;
                while (!(intCounter > arrGroup.Length - 1))
                {
                    if (Labor == true && arrGroup[intCounter].Labor == true)
                    {
                        combo.Items.Add(arrGroup[intCounter].Title);
                    }
                    if (LaborKit == true && arrGroup[intCounter].LaborKit == true)
                    {
                        combo.Items.Add(arrGroup[intCounter].Title);
                    }
                    if (PartKit == true && arrGroup[intCounter].PartKit == true)
                    {
                        combo.Items.Add(arrGroup[intCounter].Title);
                    }
                    if (Part == true && arrGroup[intCounter].Part == true)
                    {
                        combo.Items.Add(arrGroup[intCounter].Title);
                    }
                    if (Tire == true && arrGroup[intCounter].Tire == true)
                    {
                        combo.Items.Add(arrGroup[intCounter].Title);
                    }
                    intCounter += 1;
                }
            }
        }

        // <summary>
        // Populate Groups in DropDownList
        // </summary>
        // <param name="ddl">DropDownList</param>
        // <param name="arrGroup">array of Group</param>
        // <param name="Labor">Labor</param>
        // <param name="LaborKit">LaborKit</param>
        // <param name="PartKit">PartKit</param>
        // <param name="Part">Part</param>
        // <param name="Tire">Tire</param>
        public void PopGroupDropDown(DropDownList ddl, Group[] arrGroup, bool Labor, bool LaborKit, bool PartKit, bool Part, bool Tire)
        {
            // The empty item at index 0 gives the list a blank choice ahead of the titles.
            ddl.Items.Clear();
            ddl.Items.Add("");

            if (arrGroup != null)
            {
                int intCounter = 0;
                while (!(intCounter > arrGroup.Length - 1))
                {
                    if (Labor == true && arrGroup[intCounter].Labor == true)
                    {
                        ddl.Items.Add(arrGroup[intCounter].Title);
                    }
                    if (LaborKit == true && arrGroup[intCounter].LaborKit == true)
                    {
                        ddl.Items.Add(arrGroup[intCounter].Title);
                    }
                    if (PartKit == true && arrGroup[intCounter].PartKit == true)
                    {
                        ddl.Items.Add(arrGroup[intCounter].Title);
                    }
                    if (Part == true && arrGroup[intCounter].Part == true)
                    {
                        ddl.Items.Add(arrGroup[intCounter].Title);
                    }
                    if (Tire == true && arrGroup[intCounter].Tire == true)
                    {
                        ddl.Items.Add(arrGroup[intCounter].Title);
                    }
                    intCounter += 1;
                }
            }
        }

        // <summary>
        // Set Group in ComboBox
        // </summary>
        // <param name="cb">ComboBox</param>
        // <param name="grp">Group</param>
        // <param name="arrGroup">array of Group</param>
        // <param name="ItemID">ItemID</param>
        // <param name="Locked">Locked</param>
        // <param name="Admin">Admin</param>
        // <param name="AccessNeededEdit">AccessNeededEdit</param>
        // <param name="AccessLevel">AccessLevel</param>
        public void SetGroupCombo(ComboBox cb, Group grp, Group[] arrGroup, int ItemID, bool Locked, bool Admin, int AccessNeededEdit, int AccessLevel)
        {
            // Resolves the full group from arrGroup by ID. grp is a by-value copy, so replacing it
            // does not reach the caller. An ID of 0, or one not in the array, clears the
            // selection.
            grp = GetGroupFromGroupID(arrGroup, grp.GroupID);

            if (grp.GroupID == 0)
            {
                cb.SelectedIndex = -1;
            }
            else
            {
                cb.Text = grp.Title;
            }

            // && binds tighter than ||. The box is disabled when the group is locked and the user
            // is not an admin, or when an existing item (ItemID not 0) needs a higher edit level
            // than the user has. Example: Locked false, ItemID 5, AccessNeededEdit 3 and
            // AccessLevel 2 disable it. With ItemID 0 the access test is skipped and only the lock
            // counts.
            if (Locked == true && Admin == false || ItemID != 0 && AccessNeededEdit > AccessLevel)
            {
                cb.Enabled = false;
            }
            else
            {
                cb.Enabled = true;
            }
        }

        // <summary>
        // Set Group in DropDownList
        // </summary>
        // <param name="ddl">DropDownList</param>
        // <param name="grp">Group</param>
        // <param name="arrGroup">array of Group</param>
        // <param name="ItemID">ItemID</param>
        // <param name="Locked">Locked</param>
        // <param name="Admin">Admin</param>
        // <param name="AccessNeededEdit">AccessNeededEdit</param>
        // <param name="AccessLevel">AccessLevel</param>
        public void SetGroupDropDown(DropDownList ddl, Group grp, Group[] arrGroup, int ItemID, bool Locked, bool Admin, int AccessNeededEdit, int AccessLevel)
        {
            // Same rules as SetGroupCombo. PopGroupDropDown adds titles as plain strings, so each
            // item's value equals its title, and setting ListControl.Text selects the item whose
            // value matches.
            grp = GetGroupFromGroupID(arrGroup, grp.GroupID);

            if (grp.GroupID == 0)
            {
                ddl.SelectedIndex = -1;
            }
            else
            {
                ddl.Text = grp.Title;
            }

            if (Locked == true && Admin == false || ItemID != 0 && AccessNeededEdit > AccessLevel)
            {
                ddl.Enabled = false;
            }
            else
            {
                ddl.Enabled = true;
            }
        }

    }
}
