/*
 * Keeps the program's OleDb databases in step with the CREATE TABLE scripts embedded in the
 * assembly, and does store-level upkeep on them. GetSchema parses a script into tables, column
 * definitions and key columns. UpdateDatabase compares those with the live columns to create or
 * extend tables, and AddNewStore uses the keys to find the per-store tables whose rows it copies
 * to a new CompanyID. UpdateSalesHx reads posted repair-order lines over the history connection
 * and writes monthly totals into the stat tables over the main connection. Each database method
 * opens its connections through pub.sdr_sql, keeps the last SQL text for TrapError and closes in
 * finally; a connection string containing SQLOLEDB selects the SQL Server forms of DDL and
 * queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace rw.dll
{
    /// <summary>
    /// Upkeep of the four databases: bringing an older database up to the shipped schema, the
    /// monthly item sales history, adding a store, and database and backup sizes.
    /// </summary>
    public class cDB
    {
        /// <summary>
        /// A table of the shipped schema: its CREATE TABLE statement, its column definitions by
        /// name in order, and its primary key columns.
        /// </summary>
        private class SchemaTable
        {
            public string Name;
            public string Create;
            /// <summary>
            /// Key is the column name (the first word of the definition) and Value the whole
            /// definition with its whitespace collapsed, in script order; UpdateDatabase looks
            /// columns up by Key and adds missing ones with Value.
            /// </summary>
            public List<KeyValuePair<string, string>> Columns = new List<KeyValuePair<string, string>>();
            /// <summary>
            /// Primary key column names in declared order; AddNewStore copies only tables whose key
            /// is exactly CID then CompanyID, so this order matters.
            /// </summary>
            public List<string> Key = new List<string>();
        }

        #region SCHEMA
        /// <summary>
        /// The tables of the shipped schema (rw5/data/&lt;Schema&gt;.sql, embedded in this
        /// assembly): the CREATE TABLE statements, their columns split at the top-level commas.
        /// </summary>
        private List<SchemaTable> GetSchema(string Schema)
        {
            List<SchemaTable> tables = new List<SchemaTable>();
            string sql;
            // An unknown Schema name finds no resource, so GetManifestResourceStream returns null
            // and the StreamReader constructor throws.
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("rw.dll.data." + Schema + ".sql"))
            using (StreamReader sr = new StreamReader(s))
            {
                sql = sr.ReadToEnd();
            }
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            // Whole lines starting with -- are dropped and CR is stripped, so every statement ends
            // in exactly ';\n', the separator used below; a -- comment after code on the same line
            // is kept.
            foreach (string line in sql.Split('\n'))
            {
                if (!line.TrimStart().StartsWith("--")) text.Append(line.TrimEnd('\r')).Append('\n');
            }
            foreach (string statement in text.ToString().Split(new string[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string st = statement.Trim();
                // Only CREATE TABLE statements become tables; index, insert or any other
                // statements in the script are ignored.
                if (!st.StartsWith("CREATE TABLE ", StringComparison.OrdinalIgnoreCase)) continue;
                int open = st.IndexOf('(');
                SchemaTable t = new SchemaTable();
                // 13 is the length of 'CREATE TABLE '; the name runs from there to the first '(',
                // so 'CREATE TABLE tbl_X (' gives tbl_X.
                t.Name = st.Substring(13, open - 13).Trim();
                t.Create = st.TrimEnd(';');
                // The body lies between the first '(' and the last ')', so nested parentheses
                // inside it are kept whole.
                string body = st.Substring(open + 1, st.LastIndexOf(')') - open - 1);
                // depth counts open parentheses, so commas inside DECIMAL(10,2) or PRIMARY KEY
                // (CID, CompanyID) do not split a definition; start marks where the current one
                // begins.
                int depth = 0, start = 0;
                // The loop runs one past the end so that the last definition, which has no
                // trailing comma, is flushed at i == body.Length.
                for (int i = 0; i <= body.Length; i++)
                {
                    if (i < body.Length && body[i] == '(') depth++;
                    else if (i < body.Length && body[i] == ')') depth--;
                    else if (i == body.Length || (body[i] == ',' && depth == 0))
                    {
                        // Collapsing whitespace makes 'Amt   DECIMAL(10,2)\n  NOT NULL' into 'Amt
                        // DECIMAL(10,2) NOT NULL', so the first space always ends the column name.
                        string def = System.Text.RegularExpressions.Regex.Replace(body.Substring(start, i - start), @"\s+", " ").Trim();
                        start = i + 1;
                        if (def.StartsWith("PRIMARY KEY", StringComparison.OrdinalIgnoreCase))
                        {
                            // 'PRIMARY KEY (CID, CompanyID)' yields CID and CompanyID; a
                            // table-level key clause adds no column.
                            foreach (string k in def.Substring(def.IndexOf('(') + 1).TrimEnd(')').Split(','))
                                t.Key.Add(k.Trim());
                        }
                        else if (def != "")
                        {
                            // Empty pieces, such as the one after a trailing comma, are skipped by
                            // the check above.
                            t.Columns.Add(new KeyValuePair<string, string>(def.Split(' ')[0], def));
                        }
                    }
                }
                tables.Add(t);
            }
            return tables;
        }

        /// <summary>
        /// The schema is written for the Jet stand-in (SQLite); SQL Server takes the same columns
        /// without the SQLite-only clauses, and money as MONEY.
        /// </summary>
        private string GetDDL(string ddl, OleDbConnection cnn)
        {
            // The provider test is case-sensitive, as everywhere in this class; any other provider
            // gets the script text unchanged.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1) return ddl;
            // For example 'Name TEXT COLLATE NOCASE' becomes 'Name TEXT' and 'Amt DECIMAL DEFAULT
            // 0' becomes 'Amt MONEY DEFAULT 0'.
            return ddl.Replace(" COLLATE NOCASE", "").Replace(" ON CONFLICT REPLACE", "").Replace(" DECIMAL", " MONEY");
        }

        /// <summary>
        /// Brings a database up to the shipped schema: every table missing is created and every
        /// column missing from a table is added. Nothing is dropped or changed.
        /// </summary>
        private bool UpdateDatabase(string Schema, OleDbConnection cnn, bool Web, ref string err)
        {
            bool cnnOpen = false;
            // Holds the last statement built, so TrapError reports the DDL that failed.
            string sql = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                foreach (SchemaTable t in GetSchema(Schema))
                {
                    List<string> existing = new List<string>();
                    // The restriction array is catalog, schema, table, column; only the table name
                    // is filtered.
                    DataTable cols = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, t.Name, null });
                    foreach (DataRow col in cols.Rows)
                    {
                        // Upper-cased so a column matches the script whatever case the database
                        // stores it in.
                        existing.Add(col["COLUMN_NAME"].ToString().ToUpperInvariant());
                    }
                    // A table with no columns returned is taken as missing, and its whole CREATE
                    // statement runs instead of column by column.
                    if (existing.Count == 0)
                    {
                        sql = GetDDL(t.Create, cnn);
                        ExecuteQuery(sql, cnn, new List<object>());
                        continue;
                    }
                    foreach (KeyValuePair<string, string> col in t.Columns)
                    {
                        if (existing.Contains(col.Key.ToUpperInvariant())) continue;
                        // SQL Server takes ADD without COLUMN and needs GetDDL's rewrite; the
                        // other form takes ADD COLUMN with the script's definition unchanged.
                        if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                            sql = "ALTER TABLE " + t.Name + " ADD " + GetDDL(col.Value, cnn);
                        else
                            sql = "ALTER TABLE " + t.Name + " ADD COLUMN " + col.Value;
                        ExecuteQuery(sql, cnn, new List<object>());
                    }
                }
                // Each statement runs on its own, so tables and columns added before an error stay
                // in place and a later run adds only what is still missing.
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        public bool UpdateDatabase(OleDbConnection cnn, bool Web, ref string err)
        {
            // Each wrapper picks the embedded script of one of the four databases; the connection
            // passed must point at the matching database.
            return UpdateDatabase("rw5", cnn, Web, ref err);
        }

        public bool UpdateDatabaseHx(OleDbConnection cnn, bool Web, ref string err)
        {
            return UpdateDatabase("rw5_hx", cnn, Web, ref err);
        }

        public bool UpdateDatabaseImg(OleDbConnection cnn, bool Web, ref string err)
        {
            return UpdateDatabase("rw5_img", cnn, Web, ref err);
        }

        public bool UpdateDatabaseMsg(OleDbConnection cnn, bool Web, ref string err)
        {
            return UpdateDatabase("rw5_msg", cnn, Web, ref err);
        }
        #endregion

        #region SALES HISTORY
        /// <summary>
        /// Index 0 is the current month and index n is calendar month n, matching both the 13 slots
        /// of each item's sales array and the order of the SET placeholders.
        /// </summary>
        private static readonly string[] MONTHS = { "ThisMonth", "January", "February", "March", "April", "May", "June",
            "July", "August", "September", "October", "November", "December" };

        /// <summary>
        /// Rebuilds the monthly sales of the parts, sublets, fluids and tires of a store from its
        /// posted repair orders in history: ThisMonth holds this month, each month column the
        /// last of that month before it (a year back at most). Then stamps the update in tbl_Misc.
        /// </summary>
        public bool UpdateSalesHx(Form Owner, int CID, int CompanyID, string ROComplete, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            // Each row holds the stat table, its item key column and the item type id as text; the
            // text is compared to spot sublets and converted to int for the query.
            string[,] items = { { "tblPartStat", "PartID", cPart.PartType.ToString() }, { "tblSubletStat", "SubletID", cSublet.SubletType.ToString() },
                { "tblFluidStat", "FluidID", cFluid.FluidType.ToString() }, { "tblTireStat", "TireID", cTire.TireType.ToString() } };
            DateTime now = DateTime.Now;
            // The window is twelve months: if now is in March, first is the 1st of April a year
            // earlier, so April to February fill their month columns and March goes to ThisMonth.
            DateTime first = new DateTime(now.Year, now.Month, 1).AddMonths(-11);
            bool cnnOpen = false;
            bool cnnOpenHx = false;
            string sql = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.OpenCnn(cnnHx, ref cnnOpenHx, Web);
                if (!Web)
                {
                    pub.fStatus = new fStatus(true);
                    pub.fStatus.MdiParent = Owner;
                    pub.fStatus.Show();
                    pub.fStatus.pbCurrent.Maximum = items.GetLength(0);
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                    Application.DoEvents();
                }
                for (int i = 0; i <= items.GetLength(0) - 1; i++)
                {
                    // Sublet lines carry no quantity, so a sublet counts one a line.
                    string qty = items[i, 2] == cSublet.SubletType.ToString() ? "1" : "tblROLine.Qty";
                    // ROComplete is appended verbatim after the last placeholder, so it must be
                    // empty or begin with its own ' AND …' and add no parameters, or the positions
                    // below shift.
                    sql = "SELECT tblROLine.ItemID, tblROList.DatePosted, " + qty + " AS Qty FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) " +
                        "AND (tblROList.CompanyID = tblROLine.CompanyID) AND (tblROList.CID = tblROLine.CID) WHERE tblROList.CID = ? AND tblROList.CompanyID = ? " +
                        "AND tblROLine.ItemTypeID = ? AND tblROLine.ItemID <> 0 AND tblROLine.ROReviseID = 0 AND tblROList.Void = 0 AND tblROList.DatePosted >= ?" + ROComplete;
                    OleDbCommand cmd = new OleDbCommand(sql, cnnHx);
                    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                    // OleDb placeholders are positional; the names are ignored and the order CID,
                    // CompanyID, type, date must match the ? order in the SQL.
                    cmd.Parameters.AddWithValue("?", CID);
                    cmd.Parameters.AddWithValue("?", CompanyID);
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(items[i, 2]));
                    // The date is typed explicitly so the provider compares it as a date rather
                    // than as text.
                    cmd.Parameters.Add("?", OleDbType.Date).Value = first;
                    Dictionary<int, decimal[]> sales = new Dictionary<int, decimal[]>();
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Rows whose DatePosted does not read as a date are skipped rather than
                        // stopping the whole rebuild.
                        if (!pub.sr.IsDate(dr["DatePosted"].ToString())) continue;
                        DateTime posted = Convert.ToDateTime(dr["DatePosted"]);
                        int id = Convert.ToInt32(dr["ItemID"]);
                        // 13 slots per item, index 0 for ThisMonth and 1 to 12 for the months, the
                        // same layout as MONTHS.
                        if (!sales.ContainsKey(id)) sales[id] = new decimal[13];
                        // With now in March, a line posted this March adds to slot 0 and one
                        // posted last June to slot 6; March's own slot stays 0 because last March
                        // is before first.
                        int m = (posted.Year == now.Year && posted.Month == now.Month) ? 0 : posted.Month;
                        // A null quantity counts as zero, and several lines of one item in one
                        // month add up.
                        sales[id][m] += Convert.ToDecimal(pub.sr.DBNullToZero(dr["Qty"]));
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);

                    // Gives 'ThisMonth = ?, January = ?, …, December = ? ', thirteen placeholders
                    // in MONTHS order.
                    string set = string.Join(" = ?, ", MONTHS) + " = ?";
                    string where = " WHERE CID = ? AND CompanyID = ?";
                    List<object> values = new List<object>();
                    foreach (string month in MONTHS) values.Add(0);
                    values.Add(CID);
                    values.Add(CompanyID);
                    // Every item of the store is zeroed first, so items with no sales in the
                    // window end at zero instead of keeping older figures.
                    sql = "UPDATE " + items[i, 0] + " SET " + set + where;
                    ExecuteQuery(sql, cnn, values);
                    // Values go in the order of the placeholders: the 13 quantities, then CID,
                    // CompanyID and the item id; an item with no row in the stat table gets no row
                    // added.
                    foreach (KeyValuePair<int, decimal[]> item in sales)
                    {
                        values.Clear();
                        foreach (decimal q in item.Value) values.Add(q);
                        values.Add(CID);
                        values.Add(CompanyID);
                        values.Add(item.Key);
                        sql = "UPDATE " + items[i, 0] + " SET " + set + where + " AND " + items[i, 1] + " = ?";
                        ExecuteQuery(sql, cnn, values);
                    }
                    if (!Web)
                    {
                        pub.fStatus.pbCurrent.Value = i + 1;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        // After the second of the four tables this shows 2 / 4 * 100 = 50%.
                        pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }
                }
                // Reached only when all four tables are done, so an exception leaves the previous
                // update stamp in place.
                pub.cMisc.UpdateSalesHxDate(CID, CompanyID, cnn, Web, ref err);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                // The status form is closed and released whether the rebuild succeeded or not, and
                // pub.fStatus is cleared.
                if (!Web && pub.fStatus != null)
                {
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                }
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref cnnOpenHx, Web);
            }
            return false;
        }

        private void ExecuteQuery(string sql, OleDbConnection cnn, List<object> values)
        {
            // Parameters are added in list order to match the ? placeholders by position; an empty
            // list runs plain DDL. Errors pass to the caller's try, which reports the sql it last
            // set.
            OleDbCommand cmd = new OleDbCommand(sql, cnn);
            cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
            foreach (object value in values) cmd.Parameters.AddWithValue("?", value);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }
        #endregion

        #region NEW STORE
        /// <summary>
        /// Adds the next store to the company, a copy of the store co: its company row and
        /// settings rows (the tables keyed by CID and CompanyID, in the main and the history
        /// database), the stock and supplier figures of its items, and its column of the store
        /// sales history.
        /// </summary>
        public bool AddNewStore(int CID, cCompany.Company co, cCompany.Company[] arrCoAll, cRW.Settings set, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool cnnOpen = false;
            bool cnnOpenHx = false;
            string sql = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.OpenCnn(cnnHx, ref cnnOpenHx, Web);
                // The new store's CompanyID is one more than the value GetMaxID returns for this
                // CID.
                int NewCoID = pub.sdr_sql.GetMaxID(CID, true, "tbl_Company", "CompanyID", 0, 0, cnn, Web, ref err) + 1;

                string[] schemas = { "rw5", "rw5_hx" };
                // Paired with schemas by index: rw5 tables are copied over cnn and rw5_hx tables
                // over cnnHx.
                OleDbConnection[] cnns = { cnn, cnnHx };
                for (int d = 0; d <= schemas.Length - 1; d++)
                {
                    foreach (SchemaTable t in GetSchema(schemas[d]))
                    {
                        // Only tables keyed by exactly CID then CompanyID, one row set per store,
                        // are copied here.
                        if (t.Key.Count != 2 || t.Key[0] != "CID" || t.Key[1] != "CompanyID") continue;
                        sql = "SELECT * FROM " + t.Name + " WHERE CID = ? AND CompanyID = ?";
                        OleDbDataAdapter daFrom = new OleDbDataAdapter(sql, cnns[d]);
                        daFrom.SelectCommand.Parameters.AddWithValue("?", CID);
                        daFrom.SelectCommand.Parameters.AddWithValue("?", co.CompanyID);
                        DataSet dsFrom = new DataSet();
                        daFrom.Fill(dsFrom, t.Name);

                        // daTo selects the new store's rows with the same SQL; the command builder
                        // derives from it the INSERT that Update uses.
                        OleDbDataAdapter daTo = new OleDbDataAdapter(sql, cnns[d]);
                        daTo.SelectCommand.Parameters.AddWithValue("?", CID);
                        daTo.SelectCommand.Parameters.AddWithValue("?", NewCoID);
                        OleDbCommandBuilder cb = new OleDbCommandBuilder(daTo);
                        DataSet dsTo = new DataSet();
                        daTo.Fill(dsTo, t.Name);
                        // Rows are copied only when the new store has none in that table, so a
                        // rerun after a failure neither duplicates nor overwrites them.
                        if (dsTo.Tables[t.Name].Rows.Count == 0)
                        {
                            foreach (DataRow row in dsFrom.Tables[t.Name].Rows)
                            {
                                DataRow newRow = dsTo.Tables[t.Name].NewRow();
                                // ItemArray copies every value, CID included; CompanyID is then
                                // overwritten so the copied row gets the new key.
                                newRow.ItemArray = row.ItemArray;
                                newRow["CompanyID"] = NewCoID;
                                // A source store named 'Main' with NewCoID 3 gives the new store
                                // the name 'Main 3'.
                                if (t.Name == "tbl_Company") newRow["StoreName"] = co.StoreName + " " + NewCoID;
                                if (dsTo.Tables[t.Name].Columns.Contains("Updated")) newRow["Updated"] = DateTime.Now;
                                dsTo.Tables[t.Name].Rows.Add(newRow);
                            }
                            daTo.Update(dsTo, t.Name);
                        }
                        pub.sdr_sql.CloseSave(daTo, cb, dsTo);
                    }
                }

                if (!Web)
                {
                    pub.fStatus = new fStatus(true);
                    pub.fStatus.MdiParent = pub.app.Owner;
                    pub.fStatus.Show();
                    Application.DoEvents();
                }
                // Each call is given CID, the source store's CompanyID and NewCoID; the supplier
                // figures also need the history connection.
                pub.cPart.CreatePartStatArray(CID, co.CompanyID, NewCoID, cnn, Web, ref err);
                pub.cFluid.CreateFluidStatArray(CID, co.CompanyID, NewCoID, cnn, Web, ref err);
                pub.cTire.CreateTireStatArray(CID, co.CompanyID, NewCoID, cnn, Web, ref err);
                pub.cSublet.CreateSubletStatArray(CID, co.CompanyID, NewCoID, cnn, Web, ref err);
                pub.cSupp.CreateSuppStatArray(CID, co.CompanyID, NewCoID, cnn, cnnHx, Web, ref err);

                // tbl_StoreSalesHx has a StoreN column for each store (cCopyData.CreateStoreSalesHxColumns).
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    sql = "ALTER TABLE tbl_StoreSalesHx ADD Store" + NewCoID + " MONEY DEFAULT 0";
                else
                    sql = "ALTER TABLE tbl_StoreSalesHx ADD COLUMN Store" + NewCoID + " DECIMAL DEFAULT 0";
                // Checked case-insensitively before adding, so a second run does not try to add
                // the same StoreN column again.
                DataTable cols = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "tbl_StoreSalesHx", null });
                bool exists = false;
                foreach (DataRow col in cols.Rows)
                {
                    if (string.Equals(col["COLUMN_NAME"].ToString(), "Store" + NewCoID, StringComparison.OrdinalIgnoreCase)) exists = true;
                }
                if (!exists) ExecuteQuery(sql, cnn, new List<object>());
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, co.CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                if (!Web && pub.fStatus != null)
                {
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                }
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref cnnOpenHx, Web);
            }
            return false;
        }
        #endregion

        #region SIZES AND CONNECTION
        /// <summary>
        /// The size in KB of a SQL Server database's data files, or its log files with Log. A Jet
        /// database is a file; its size is GetFileSize's.
        /// </summary>
        public long GetSQLDatabaseSize(bool Log, OleDbConnection cnn, bool Web, ref string err)
        {
            long size = 0;
            // For any other provider this returns 0 without opening the connection.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1) return size;
            bool cnnOpen = false;
            // sys.database_files counts size in 8 KB pages, type 0 being data and 1 log; 1280
            // pages give 1280 * 8 = 10240 KB.
            string sql = "SELECT SUM(size) * 8 AS Total FROM sys.database_files WHERE type = ?";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                cmd.Parameters.AddWithValue("?", Log ? 1 : 0);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Only the first row is read; a NULL sum passes through DBNullToZeroDecimal
                    // before the conversion.
                    size = Convert.ToInt64(pub.sr.DBNullToZeroDecimal(dr["Total"]));
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            // On error err is filled and the size is normally still 0.
            return size;
        }

        /// <summary>
        /// The bytes of the files in the backup folder (0 when there is none).
        /// </summary>
        public long GetBackupSize(string BackupPath)
        {
            long size = 0;
            // A null, empty or missing path gives 0 without an error.
            if (string.IsNullOrEmpty(BackupPath) || !Directory.Exists(BackupPath)) return size;
            // Only files directly in the folder are counted, not those in subfolders, and the
            // total is in bytes rather than the KB of GetSQLDatabaseSize.
            foreach (string file in Directory.GetFiles(BackupPath))
            {
                size += GetFileSize(file);
            }
            return size;
        }

        /// <summary>
        /// The bytes of a file (0 when there is none).
        /// </summary>
        public long GetFileSize(string File)
        {
            FileInfo fi = new FileInfo(File);
            // A missing file gives 0 instead of an exception.
            return fi.Exists ? fi.Length : 0;
        }

        /// <summary>
        /// A SQL Server connection string like the others of the program: the instance's
        /// database, with SQL Server authentication or Windows (SSPI) logon.
        /// </summary>
        public string GetSQLConnectionString(string Instance, string DB, bool SQLAuth, string User, string Pass)
        {
            // The provider name SQLOLEDB is what the other methods here test for, so a connection
            // built from this string takes their SQL Server branches.
            string cnnStr = "Provider=SQLOLEDB;Data Source=" + Instance + ";Initial Catalog=" + DB + ";";
            // User and Pass are inserted as given; with Windows logon they are not used.
            if (SQLAuth)
                cnnStr += "User ID=" + User + ";Password=" + Pass + ";";
            else
                cnnStr += "Integrated Security=SSPI;";
            return cnnStr;
        }
        #endregion
    }
}
