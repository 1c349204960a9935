/*
 * Reads and saves report definitions and report categories in an OLE DB database, and builds the
 * SQL behind report views. The getters run a query, count its rows to size an array, then run it
 * again and copy each row into a struct. The savers fill a DataSet with the matching rows, write
 * struct values into it through the Pop helpers, and push it back through a command builder. Every
 * database method opens the connection through pub.sdr_sql, reports failures through
 * pub.sr.TrapError into the err string, and closes the connection in finally. The remaining
 * methods work on repair order arrays: merging payments, sorting, summing per CompanyID and
 * exporting tab-separated text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web;
using System.Web.UI.WebControls;
using rw.dll.Properties;

namespace rw.dll
{
    /// <summary>
    /// Has no fields of its own, only constants, nested types and methods. Each method takes its
    /// connection, web flag and error string from the caller, so one instance can serve any number
    /// of calls.
    /// </summary>
    public class cReport
    {
        /// <summary>
        /// Name given to the DataTable inside the DataSets of SaveReport and SaveReports, and the
        /// key the PopReportDataSet overloads look up. The SQL text spells tbl_Reports out
        /// literally, so changing this constant alone renames only the in-memory table.
        /// </summary>
        const string DB_TABLE = "tbl_Reports";
        /// <summary>
        /// Name of the in-memory category table that SaveReportCat fills and PopReportCatDataSet
        /// edits. Like DB_TABLE, it is not used inside the category SQL strings.
        /// </summary>
        const string DB_TABLE_CAT = "tbl_ReportCat";
        public enum enumInvReportType { SortedByName, SortedbyDate }
        public enum enumPartReportType { SortedByPartNo, SortedByDescription, SortedbyDate }
        public enum enumTireReportType { SortedByArtNo, SortedBySize, SortedByType, SortedbyDate }

        /// <summary>
        /// Holds one row of tbl_ReportCat. Updated stays a string, so an empty value can be carried
        /// through and passed to pub.sr.EmptyToDBNull on save.
        /// </summary>
        public struct ReportCategory
        {
            public int ReportCatID;
            public string Title;
            public string Updated;
        }

        /// <summary>
        /// Copies the reader's current row into cat, so the caller must already have called Read. A
        /// null ReportCatID throws from Convert.ToInt32, which the caller's catch traps. Null Title
        /// or Updated arrive as empty strings, because DBNull.ToString returns an empty string.
        /// </summary>
        private void GetReportCatDataSet(ref ReportCategory cat, OleDbDataReader dr)
        {
            cat.ReportCatID = Convert.ToInt32(dr["ReportCatID"]);
            cat.Title = dr["Title"].ToString();
            cat.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Holds one row of tbl_Reports. GetReportDataSet and PopReportDataSet move the fields to
        /// and from columns of the same names, with CompanyID handled by neither of them.
        /// </summary>
        public struct Reports
        {
            public int CID;
            public int CompanyID;
            public int ReportID;
            public int ReportCatID;
            public string Title;
            public int Code;
            public bool Show;
            public bool PrintRpt;
            public bool ExportRpt;
            public bool Labels;
            public bool ML;
            public int Pos;
            public bool ShowAddPhone;
            public bool ShowGroup;
            public bool ShowTechServWri;
            public bool ShowTechOpt;
            public bool ShowSelCrit;
            public string SelCrit1;
            public string SelCrit2;
            public string SelCrit3;
            public string SelCrit4;
            public string SelCrit5;
            public int SelCritDef;
            public int AccessLevel;
            public int Def;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Fills rpt from the reader's current row, writing into the caller's array slot through
        /// ref. Every integer and boolean column must be non-null, because Convert.ToInt32 and
        /// Convert.ToBoolean throw on DBNull. The SelCrit and text columns turn a null into an
        /// empty string. CompanyID keeps whatever value the struct already had.
        /// </summary>
        private void GetReportDataSet(ref Reports rpt, OleDbDataReader dr)
        {
            rpt.CID = Convert.ToInt32(dr["CID"]);
            rpt.ReportID = Convert.ToInt32(dr["ReportID"]);
            rpt.ReportCatID = Convert.ToInt32(dr["ReportCatID"]);
            rpt.Title = dr["Title"].ToString();
            rpt.Code = Convert.ToInt32(dr["Code"]);
            rpt.Show = Convert.ToBoolean(dr["Show"]);
            rpt.PrintRpt = Convert.ToBoolean(dr["PrintRpt"]);
            rpt.ExportRpt = Convert.ToBoolean(dr["ExportRpt"]);
            rpt.Labels = Convert.ToBoolean(dr["Labels"]);
            rpt.ML = Convert.ToBoolean(dr["ML"]);
            rpt.Pos = Convert.ToInt32(dr["Pos"]);
            rpt.ShowAddPhone = Convert.ToBoolean(dr["ShowAddPhone"]);
            rpt.ShowTechServWri = Convert.ToBoolean(dr["ShowTechServWri"]);
            rpt.ShowTechOpt = Convert.ToBoolean(dr["ShowTechOpt"]);
            rpt.ShowGroup = Convert.ToBoolean(dr["ShowGroup"]);
            rpt.ShowSelCrit = Convert.ToBoolean(dr["ShowSelCrit"]);
            rpt.SelCrit1 = dr["SelCrit1"].ToString();
            rpt.SelCrit2 = dr["SelCrit2"].ToString();
            rpt.SelCrit3 = dr["SelCrit3"].ToString();
            rpt.SelCrit4 = dr["SelCrit4"].ToString();
            rpt.SelCrit5 = dr["SelCrit5"].ToString();
            rpt.SelCritDef = Convert.ToInt32(dr["SelCritDef"]);
            rpt.AccessLevel = Convert.ToInt32(dr["AccessLevel"]);
            rpt.Def = Convert.ToInt32(dr["Def"]);
            rpt.Web = Convert.ToBoolean(dr["Web"]);
            rpt.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes cat into row 0 of the category table that SaveReportCat filled. An empty table
        /// means no row had this id, so a new row is added and given the key. Otherwise the
        /// existing row is edited and its key is left alone. That row state decides whether
        /// da.Update then issues an INSERT or an UPDATE.
        /// </summary>
        private void PopReportCatDataSet(ref DataSet ds, cReport.ReportCategory cat)
        {
            if (ds.Tables[DB_TABLE_CAT].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE_CAT].NewRow();
                ds.Tables[DB_TABLE_CAT].Rows.Add(dr);
                ds.Tables[DB_TABLE_CAT].Rows[0]["ReportCatID"] = cat.ReportCatID;
            }
            // Surrounding blanks are trimmed before storing. A null Title throws here, and
            // SaveReportCat's catch traps it.
            ds.Tables[DB_TABLE_CAT].Rows[0]["Title"] = cat.Title.Trim();
            ds.Tables[DB_TABLE_CAT].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(cat.Updated);
        }

        /// <summary>
        /// Single-row counterpart of PopReportCatDataSet for tbl_Reports. It adds row 0 when the
        /// SELECT found nothing, and otherwise overwrites every editable column of the row that was
        /// found.
        /// </summary>
        private void PopReportDataSet(ref DataSet ds, cReport.Reports rpt, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                // ReportID and CID are set only on a new row. On an existing row they already
                // equal the SELECT filter, so they are not rewritten.
                ds.Tables[DB_TABLE].Rows[0]["ReportID"] = rpt.ReportID;
                ds.Tables[DB_TABLE].Rows[0]["CID"] = rpt.CID;
            }
            ds.Tables[DB_TABLE].Rows[0]["ReportCatID"] = rpt.ReportCatID;
            ds.Tables[DB_TABLE].Rows[0]["Title"] = rpt.Title.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Code"] = rpt.Code;
            ds.Tables[DB_TABLE].Rows[0]["Show"] = rpt.Show;
            ds.Tables[DB_TABLE].Rows[0]["PrintRpt"] = rpt.PrintRpt;
            ds.Tables[DB_TABLE].Rows[0]["ExportRpt"] = rpt.ExportRpt;
            ds.Tables[DB_TABLE].Rows[0]["Labels"] = rpt.Labels;
            ds.Tables[DB_TABLE].Rows[0]["ML"] = rpt.ML;
            ds.Tables[DB_TABLE].Rows[0]["Pos"] = rpt.Pos;
            ds.Tables[DB_TABLE].Rows[0]["ShowAddPhone"] = rpt.ShowAddPhone;
            ds.Tables[DB_TABLE].Rows[0]["ShowTechServWri"] = rpt.ShowTechServWri;
            ds.Tables[DB_TABLE].Rows[0]["ShowTechOpt"] = rpt.ShowTechOpt;
            ds.Tables[DB_TABLE].Rows[0]["ShowGroup"] = rpt.ShowGroup;
            ds.Tables[DB_TABLE].Rows[0]["ShowSelCrit"] = rpt.ShowSelCrit;
            ds.Tables[DB_TABLE].Rows[0]["SelCrit1"] = pub.sr.EmptyToDBNull(rpt.SelCrit1);
            ds.Tables[DB_TABLE].Rows[0]["SelCrit2"] = pub.sr.EmptyToDBNull(rpt.SelCrit2);
            ds.Tables[DB_TABLE].Rows[0]["SelCrit3"] = pub.sr.EmptyToDBNull(rpt.SelCrit3);
            ds.Tables[DB_TABLE].Rows[0]["SelCrit4"] = pub.sr.EmptyToDBNull(rpt.SelCrit4);
            ds.Tables[DB_TABLE].Rows[0]["SelCrit5"] = pub.sr.EmptyToDBNull(rpt.SelCrit5);
            ds.Tables[DB_TABLE].Rows[0]["SelCritDef"] = rpt.SelCritDef;
            ds.Tables[DB_TABLE].Rows[0]["AccessLevel"] = rpt.AccessLevel;
            ds.Tables[DB_TABLE].Rows[0]["Def"] = rpt.Def;
            // The Web column takes the method argument, not rpt.Web, so rpt.Web is not what gets
            // saved.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(rpt.Updated);
        }

        /// <summary>
        /// Changes only AccessLevel and Updated, and matches rpt[pos] to row pos by position, not
        /// by ReportID. This holds only when the table was filled with the same ORDER BY the array
        /// was read with, which SaveReports and GetReportArray share. An array longer than the row
        /// count throws on Rows[pos], and the caller traps that.
        /// </summary>
        private void PopReportDataSet(ref DataSet ds, cReport.Reports[] rpt, bool Web)
        {
            for (int pos = 0; pos <= rpt.Length - 1; pos++)
            {
                ds.Tables[DB_TABLE].Rows[pos]["AccessLevel"] = rpt[pos].AccessLevel;
                // Updated is stamped with the local clock, whatever rpt[pos].Updated holds.
                ds.Tables[DB_TABLE].Rows[pos]["Updated"] = DateTime.Now;
            }
        }

        public struct CloseDay
        {
            public string Date;
            public bool PrintDR;
            public bool PrintDRMo;
            public bool Backup;
            public bool SendFred;
            public bool SendDF;
            public bool SendMechNet;
            public bool SendCarFax;
        }

        /// <summary>
        /// Returns every category ordered by ReportCatID. The result is null when the table is
        /// empty or the query fails, and on failure err carries the message set by TrapError.
        /// </summary>
        public ReportCategory[] GetReportCatArray(OleDbConnection cnn, bool Web, ref string err)
        {
            bool scnn = false;
            ReportCategory[] cat = null;
            string sql = "SELECT * FROM tbl_ReportCat ORDER BY ReportCatID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref scnn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The first reader serves only to count rows, so the array is sized exactly. The
                // command is then executed again so that reading starts from the first row.
                int pos = pub.sdr_sql.GetDataReaderCount(dr);
                if (pos != 0)
                {
                    cat = new ReportCategory[pos];
                    pos = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // ref lets the helper fill the array slot in place. ReportCategory is a
                        // struct, so a copy passed by value would be filled and then lost.
                        GetReportCatDataSet(ref cat[pos], dr);
                        pos += 1;
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                // Runs on success and on failure alike. scnn is passed by ref to both OpenCnn and
                // CloseCnn, so CloseCnn can act on what OpenCnn recorded for this call.
                pub.sdr_sql.CloseCnn(cnn, ref scnn, Web);
            }
            return cat;
        }

        /// <summary>
        /// Inserts or updates the one category row keyed by cat.ReportCatID, and returns true once
        /// da.Update completes. Any exception is handed to TrapError and the method returns false.
        /// cat is passed by ref but is not changed here.
        /// </summary>
        public bool SaveReportCat(ref ReportCategory cat, OleDbConnection cnn, bool Web, ref string err)
        {
            bool scnn = false;
            string sql = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref scnn, Web);
                //define the sql
                sql = "SELECT * FROM tbl_ReportCat WHERE ReportCatID = " + cat.ReportCatID;
                //create dataset item
                DataSet ds = new DataSet();
                //create a data adapter
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // The command builder derives the INSERT and UPDATE statements from the SELECT.
                // da.Update needs those commands to write the added or edited row, so the builder
                // must be created before Update runs.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                // open and fill the dataset
                da.Fill(ds, DB_TABLE_CAT);
                //populate the dataset
                PopReportCatDataSet(ref ds, cat);
                //update the dataset
                da.Update(ds, DB_TABLE_CAT);
                // Reached only when Update succeeded. A failure jumps to the catch, and false is
                // returned after finally has closed the connection.
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref scnn, Web);
            }
            return false;
        }

        /// <summary>
        /// Returns all reports of company CID, ordered by ReportCatID and then Title. SaveReports
        /// relies on this same order when it matches rows by index. The result is null when there
        /// are no rows or an error occurs.
        /// </summary>
        public Reports[] GetReportArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool scnn = false;
            Reports[] rpt = null;
            string sql = "SELECT * FROM tbl_Reports WHERE CID = " + CID + " ORDER BY ReportCatID, Title";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref scnn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int pos = pub.sdr_sql.GetDataReaderCount(dr);
                if (pos != 0)
                {
                    rpt = new Reports[pos];
                    pos = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // As with categories, the helper writes straight into rpt[pos] through
                        // ref, so the struct copy is not lost.
                        GetReportDataSet(ref rpt[pos], dr);
                        pos += 1;
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref scnn, Web);
            }
            return rpt;
        }

        /// <summary>
        /// Builds the grid query for listing a company's visible reports. It is shared by the
        /// desktop and web grid methods so that both show the same columns and order.
        /// </summary>
        private string GetReportSQL(int CID, int CatID)
        {
            string sCatID = null;
            // A CatID of -1 means every category: sCatID then stays null and adds nothing to the
            // concatenation. For example, CID 7 with CatID 3 gives WHERE CID = 7 AND Show <> 0
            // AND ReportCatID = 3, while CatID -1 stops after Show <> 0.
            if (CatID != -1)
            {
                sCatID = " AND ReportCatID = " + CatID;
            }
            // Only reports with Show set are returned, ordered by category, then Pos, then Code.
            // The column list leaves out CID, CompanyID, Show, Pos, Web and Updated, so a grid
            // bound to this result cannot show them.
            return "SELECT ReportID, ReportCatID, Title, Code, PrintRpt, ExportRpt, Labels, ML, ShowAddPhone, ShowTechServWri, ShowTechOpt, ShowGroup, ShowSelCrit, SelCrit1, SelCrit2, SelCrit3, SelCrit4, SelCrit5, SelCritDef, AccessLevel, Def FROM tbl_Reports WHERE CID = " + CID + " AND Show <> 0 " + sCatID + " ORDER BY ReportCatID, Pos, Code";
        }

        /// <summary>
        /// Desktop variant. It replaces ds and dv with a new DataSet and a view over its first
        /// table, then returns true. The web flag is fixed to false and err is a local, so a
        /// failure reaches the caller only as a false result.
        /// </summary>
        public bool PopReportDGV(int CID, ref DataSet ds, ref DataView dv, int CatID, OleDbConnection cnn)
        {
            string err = null;
            bool scnn = false;
            string sql = GetReportSQL(CID, CatID);

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref scnn, false);
                ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // Fill without a table name creates a default-named table, which Tables[0] then
                // picks up.
                da.Fill(ds);
                dv = new DataView(ds.Tables[0]);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodInfo.GetCurrentMethod().Name, sql, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref scnn, false);
            }
            return false;
        }

        /// <summary>
        /// Web variant of PopReportDGV. It binds the same query to an ASP.NET GridView and reports
        /// failures through err instead of through a return value.
        /// </summary>
        public void PopReportsGV(int CID, int CatID, GridView gv, OleDbConnection cnn, ref string err)
        {
            bool scnn = false;
            //define the sql
            string sql = GetReportSQL(CID, CatID);

            try
            {
                // The web flag is fixed to true for opening, error trapping and closing.
                pub.sdr_sql.OpenCnn(cnn, ref scnn, true);
                //create dataset item
                DataSet ds = new DataSet();
                //create a data adapter
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // open and fill the dataset
                da.Fill(ds);
                //get the first row and fill the text boxes
                DataView dv = new DataView(ds.Tables[0]);
                //assign the gridview to the data view
                gv.DataSource = dv;
                //databind the gridview
                gv.DataBind();
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodInfo.GetCurrentMethod().Name, sql, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref scnn, true);
            }
        }

        /// <summary>
        /// Inserts or updates the single tbl_Reports row matched by CID and rpt.ReportID, writing
        /// every column PopReportDataSet handles. It returns true on success, and false with err
        /// set on failure.
        /// </summary>
        public bool SaveReport(int CID, ref Reports rpt, OleDbConnection cnn, bool Web, ref string err)
        {
            bool scnn = false;
            string sql = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref scnn, Web);
                //define the sql
                sql = "SELECT * FROM tbl_Reports WHERE CID = " + CID + " AND ReportID = " + rpt.ReportID;
                //create dataset item
                DataSet ds = new DataSet();
                //create a data adapter
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // As in SaveReportCat, the builder supplies the INSERT or UPDATE command that
                // da.Update needs.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                // open and fill the dataset
                da.Fill(ds, DB_TABLE);
                //populate the dataset
                PopReportDataSet(ref ds, rpt, Web);
                //update the dataset
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref scnn, Web);
            }
            return false;
        }

        /// <summary>
        /// Bulk save of access levels. It loads every row for CID in the same order GetReportArray
        /// used, overwrites AccessLevel and Updated by index, and writes all changed rows in one
        /// da.Update. rpt should be the array GetReportArray returned for this CID, with its length
        /// and order unchanged, or values land on the wrong rows.
        /// </summary>
        public bool SaveReports(int CID, ref Reports[] rpt, OleDbConnection cnn, bool Web, ref string err)
        {
            bool scnn = false;
            //define the sql
            string sql = "SELECT * FROM tbl_Reports WHERE CID = " + CID + " ORDER BY ReportCatID, Title";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref scnn, Web);
                //create dataset item
                DataSet ds = new DataSet();
                //create a data adapter
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // The builder produces the UPDATE statements that da.Update runs for each edited
                // row.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                // open and fill the dataset
                da.Fill(ds, DB_TABLE);
                //populate the dataset
                PopReportDataSet(ref ds, rpt, Web);
                //update the dataset
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref scnn, Web);
            }
            return false;
        }

        /// <summary>
        /// Chooses a SELECT by the numeric type code, appends the caller's where and order text
        /// verbatim, and returns the result of pub.sdr_sql.PopDGV. A type not listed leaves SQL
        /// null, and that null is passed on. Most cases open their own WHERE on CID, so their where
        /// text must begin with AND. Cases 5, 3012, 3013, 4015, 8000 and 8002 have no WHERE and no
        /// CID filter, so there the caller's where must supply the whole clause.
        /// </summary>
        public bool PopViewDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, int type, string where, string order, bool group, OleDbConnection cnn)
        {
            string SQL = null;
            string s0 = null;
            string s1 = null;
            string s2 = null;
            string s3 = null;
            string s4 = null;
            string s6 = null;
            string s7 = null;
            string s8 = null;

            switch (type)
            {
                case 0:
                    s0 = " CompanyID, FirstName, LastName, Co, UseCoName, Add1, Add2, City, State, Zip, Home, WorkPhone, Ext, Cell, Alt, Fax, Email, Balance, Active, Fleet, ContactType ";
                    // Customer columns only, filtered to CID; where and order follow directly
                    // after the CID value.
                    SQL = "SELECT " + s0 + " FROM tblCustomer WHERE CID = " + CID + where + order;
                    break;
                case 1:
                    s0 = " FirstName, LastName, Co, UseCoName, Add1, Add2, City, State, Zip, Home, WorkPhone, Ext, Cell, Alt, Fax, Email, Balance, tblCustomer.Active, Fleet, ContactType ";
                    s1 = " tblVehicle.CompanyID, ModelYear, Make, Model, Submodel, Body, Engine, VIN, SOC, License, Mileage, Comments, tblVehicle.Active ";
                    // Vehicle columns come first, then customer columns. CompanyID is taken from
                    // tblVehicle, and Active appears twice, qualified with each table's name. The
                    // join matches on both CustID and CompanyID.
                    SQL = "SELECT " + s1 + "," + s0 + " FROM tblCustomer INNER JOIN tblVehicle ON (tblCustomer.CustID = tblVehicle.CustID) AND (tblCustomer.CompanyID = tblVehicle.CompanyID) WHERE tblVehicle.CID = " + CID + where + order;
                    break;
                case 2:
                    // group adds a RIGHT JOIN from tblGroups and the group Title column. The RIGHT
                    // JOIN keeps every part row, including parts without a matching group. In this
                    // branch the part-to-stat join also matches on CID and Locked is qualified
                    // with tblPart; the ungrouped branch joins on PartID alone.
                    if (group)
                    {
                        s2 = " tblPartStat.CompanyID, Title, PartNo, Description, Application, Man, tblPart.Locked, Dealer, Barcode, SerialNo, Cost, Level1, Level2, Level3, Retail, List, Core, QOH, ReorderPt, StockingLevel, QtyOnOrder, Location, LastSold, InvCost, Stocked, NoMiscPart, NoHazWaste, CommSW, CommTech, ThisMonth, January, February, March, April, May, June, July, August, September, October, November, December ";
                        SQL = "SELECT " + s2 + " FROM tblGroups RIGHT JOIN (tblPart INNER JOIN tblPartStat ON (tblPart.PartID = tblPartStat.PartID) AND (tblPart.CID = tblPartStat.CID)) ON (tblGroups.GroupID = tblPart.GroupID) AND (tblGroups.CID = tblPart.CID) WHERE tblPart.CID = " + CID + where + order;
                    }
                    else
                    {
                        s2 = " tblPartStat.CompanyID, PartNo, Description, Application, Man, Locked, Dealer, Barcode, SerialNo, Cost, Level1, Level2, Level3, Retail, List, Core, QOH, ReorderPt, StockingLevel, QtyOnOrder, Location, LastSold, InvCost, Stocked, NoMiscPart, NoHazWaste, CommSW, CommTech, ThisMonth, January, February, March, April, May, June, July, August, September, October, November, December ";
                        SQL = "SELECT " + s2 + " FROM tblPart INNER JOIN tblPartStat ON tblPart.PartID = tblPartStat.PartID WHERE tblPart.CID = " + CID + where + order;
                    }
                    break;
                case 4:
                    s4 = " tblFluidStat.CompanyID, PartNo, Title, Application, Man, Locked, Unit, Dealer, Barcode, Cost, Level1, Level2, Level3, Retail, List, QOH, ReorderPt, StockingLevel, QtyOnOrder, Location, LastSold, InvCost, Stocked, NoMiscPart, NoHazWaste, ThisMonth, January, February, March, April, May, June, July, August, September, October, November, December ";
                    // Fluids have no grouped form, and the join matches FluidID only.
                    SQL = "SELECT " + s4 + " FROM tblFluid INNER JOIN tblFluidStat ON tblFluid.FluidID = tblFluidStat.FluidID WHERE tblFluid.CID = " + CID + where + order;
                    break;
                case 6:
                    // Same pattern as parts: the grouped branch right-joins tblGroups, adds Title,
                    // qualifies Locked with tblTire and also matches the stat rows on CID.
                    if (group)
                    {
                        s6 = " tblTireStat.CompanyID, Title, ArtNo, TireSize, DealerNo, Type, Speed, TireLoad, Adj, Performance, Code, Man, Dealer, tblTire.Locked, Barcode, Warranty, Cost, Level1, Level2, Level3, Retail, List, FET, QOH, ReorderPt, StockingLevel, QtyOnOrder, Location, LastSold, InvCost, Stocked, NoMiscPart, NoHazWaste, CommSW, CommTech, ThisMonth, January, February, March, April, May, June, July, August, September, October, November, December ";
                        SQL = "SELECT " + s6 + " FROM tblGroups RIGHT JOIN (tblTire INNER JOIN tblTireStat ON (tblTire.TireID = tblTireStat.TireID) AND (tblTire.CID = tblTireStat.CID)) ON (tblGroups.GroupID = tblTire.GroupID) AND (tblGroups.CID = tblTire.CID) WHERE tblTire.CID = " + CID + where + order;
                    }
                    else
                    {
                        s6 = " tblTireStat.CompanyID, ArtNo, TireSize, DealerNo, Type, Speed, TireLoad, Adj, Performance, Code, Man, Locked, Dealer, Barcode, Warranty, Cost, Level1, Level2, Level3, Retail, List, FET, QOH, ReorderPt, StockingLevel, QtyOnOrder, Location, LastSold, InvCost, Stocked, NoMiscPart, NoHazWaste, CommSW, CommTech, ThisMonth, January, February, March, April, May, June, July, August, September, October, November, December ";
                        SQL = "SELECT " + s6 + " FROM tblTire INNER JOIN tblTireStat ON tblTire.TireID = tblTireStat.TireID WHERE tblTire.CID = " + CID + where + order;
                    }
                    break;
                case 5:
                    // No column list and no WHERE. Every column of both tables is returned, and
                    // the caller's where must begin the clause.
                    SQL = "SELECT * FROM (tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID)) " + where + order;
                    break;
                case 13:
                    s8 = " tblSuppStat.CompanyID, CoName, Dealer, Contact, Add1, Add2, City, State, Zip, Phone, Ext, Fax, Alt, Fax, Email, URL, Balance, Active, Notes, Terms, AcctCode ";
                    // Supplier columns joined to their stat rows on SupplierID and filtered to
                    // CID.
                    SQL = "SELECT " + s8 + " FROM tblSupplier INNER JOIN tblSuppStat ON tblSupplier.SupplierID = tblSuppStat.SupplierID WHERE tblSupplier.CID = " + CID + where + order;
                    break;
                // The inner join to tblROLine yields one result row per line row. Customer,
                // vehicle and order fields therefore repeat for every line of the same order.
                case 3012:
                    s0 = " tblCustomer.CompanyID, FirstName, LastName, Co, UseCoName, Add1, Add2, City, State, Zip, Home, WorkPhone, Ext, Cell, Alt, Fax, Email, Balance, tblCustomer.Active, Fleet, ContactType ";
                    s1 = " ModelYear, Make, Model, Submodel, Body, Engine, VIN, SOC, License, Mileage, Comments, tblVehicle.Active ";
                    s7 = " tblROList.CompanyID, DateOut, Total ";
                    s3 = " Desc2, NSMonths, NSMiles ";
                    SQL = "SELECT " + s0 + "," + s1 + "," + s3 + "," + s7 + " FROM (tblVehicle INNER JOIN (tblCustomer INNER JOIN tblROList ON (tblCustomer.CustID = tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID)) ON (tblVehicle.VehicleID = tblROList.VehicleID) AND (tblVehicle.CompanyID = tblROList.CustCoID)) INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) " + where + order;
                    break;
                case 3013:
                    s0 = " tblCustomer.CompanyID, FirstName, LastName, Co, UseCoName, Add1, Add2, City, State, Zip, Home, WorkPhone, Ext, Cell, Alt, Fax, Email, Balance, tblCustomer.Active, Fleet, ContactType ";
                    s1 = " ModelYear, Make, Model, Submodel, Body, Engine, VIN, SOC, License, Mileage, tblVehicle.Comments, tblVehicle.Active ";
                    s7 = " tblROList.CompanyID, DateOut, Total, tblROListDet.Comments ";
                    // Unlike 3012, every join here also matches CID, and there is no join to
                    // tblROLine. Comments exists on both tblVehicle and tblROListDet, so both are
                    // selected with their table names.
                    SQL = "SELECT " + s0 + "," + s1 + "," + s7 + " FROM tblVehicle INNER JOIN (tblCustomer INNER JOIN (tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) AND (tblROList.CID = tblROListDet.CID)) ON (tblCustomer.CustID = tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID) AND (tblCustomer.CID = tblROList.CID)) ON (tblVehicle.VehicleID = tblROList.VehicleID) AND (tblVehicle.CompanyID = tblROList.CustCoID) AND (tblVehicle.CID = tblROList.CID) " + where + order;
                    break;
                case 4015:
                    // A short fixed column list. The joins match on id and CompanyID but not on
                    // CID, and no CID filter is added.
                    string sf = "FirstName, LastName, Add1, Add2, City, State, Zip, Home, WorkPhone, Ext, Cell, ModelYear, Make, Model, Mileage, DateOut, Total ";
                    SQL = "SELECT " + sf + "FROM tblVehicle INNER JOIN (tblCustomer INNER JOIN (tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID)) ON (tblCustomer.CustID = tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID)) ON (tblVehicle.VehicleID = tblROList.VehicleID) AND (tblVehicle.CompanyID = tblROList.CustCoID) " + where + order;
                    break;
                case 5013:
                    // where is extended with an ItemTypeID filter before SQL is built, so the
                    // filter lands after the caller's conditions and before order. Cases 5013,
                    // 5014 and 5015 build identical SQL.
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc1, Desc2, Qty, InvQty, tblROLine.Cost, Retail, Core, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 2 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 5014:
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc1, Desc2, Qty, InvQty, tblROLine.Cost, Retail, Core, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 2 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 5015:
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc1, Desc2, Qty, InvQty, tblROLine.Cost, Retail, Core, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 2 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 6013:
                    // Cases 6013 to 6016 build the same SQL as one another. They add Desc3 to
                    // Desc5 to the column list and filter on a different ItemTypeID.
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc1, Desc2, Desc3, Desc4, Desc5, Qty, InvQty, tblROLine.Cost, Retail, Core, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 6 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 6014:
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc1, Desc2, Desc3, Desc4, Desc5, Qty, InvQty, tblROLine.Cost, Retail, Core, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 6 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 6015:
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc1, Desc2, Desc3, Desc4, Desc5, Qty, InvQty, tblROLine.Cost, Retail, Core, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 6 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 6016:
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc1, Desc2, Desc3, Desc4, Desc5, Qty, InvQty, tblROLine.Cost, Retail, Core, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 6 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 10013:
                    // Cases 10013 and 10014 build identical SQL, selecting Desc2 only among the
                    // description columns.
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc2, Qty, InvQty, tblROLine.Cost, Retail, Core, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 4 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 10014:
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc2, Qty, InvQty, tblROLine.Cost, Retail, Core, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 4 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 14000:
                    // Cases 14000 and 14001 build identical SQL. They include FromStock and leave
                    // out Cost and Core.
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc2, Qty, InvQty, Retail, FromStock, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 1 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 14001:
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc2, Qty, InvQty, Retail, FromStock, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, CommSW, CommTech, WarrantyWork, Tech1, TechRate1, TechAmount1, Tech2, TechRate2, TechAmount2, Tech3, TechRate3, TechAmount3, Tech4, TechRate4, TechAmount4 ";
                    where += " AND ItemTypeID = 1 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 14002:
                    // Cases 14002 and 14003 build identical SQL with a shorter list that has no
                    // quantity, commission or technician columns.
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc2, tblROLine.Cost, Retail, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, WarrantyWork ";
                    where += " AND ItemTypeID = 3 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 14003:
                    s7 = " tblROList.CompanyID, EstID, ROID, CTID, DatePosted, Finished, PaymentMade, Paid, AR, SupplierID, OrderID, InvoiceID, CreditMemoID, Desc2, tblROLine.Cost, Retail, tblROLine.DiscountType, DiscountValue, tblROLine.ServWri, WarrantyWork ";
                    where += " AND ItemTypeID = 3 ";
                    SQL = "SELECT " + s7 + " FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) WHERE tblROList.CID = " + CID + where + order;
                    break;
                case 8000:
                    // Same tables and join as case 5, but without the surrounding parentheses.
                    SQL = "SELECT * FROM tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) " + where + order;
                    break;
                case 8002:
                    // DISTINCT drops rows that repeat in every column of both tables. The join
                    // matches the same two keys as case 8000, written in the other order.
                    SQL = "SELECT DISTINCT tblROList.*, tblROListDet.* FROM tblROList INNER JOIN tblROListDet ON tblROList.CompanyID = tblROListDet.CompanyID AND tblROList.ROListID = tblROListDet.ROListID " + where + order;
                    break;
            }
            // PopDGV receives false as the web flag, so this is a desktop path like PopReportDGV.
            return pub.sdr_sql.PopDGV(CID, false, SQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Adds payments to the remaining balances of orders in roList as of the report date.
        /// Nothing happens when roList is null, even if payments are given, and nothing happens
        /// when pay is null. Payments whose order is missing from the list may append that order,
        /// fetched from the database. roList is passed by ref because appending replaces the array.
        /// </summary>
        public void CombineAR(int CID, ref cRO.ROList[] roList, cPayment.Payment[] pay, string Date, OleDbConnection cnn, bool Web, ref string err)
        {
            // Date must parse with Convert.ToDateTime. A bad string throws here, and this method
            // does not catch it.
            DateTime rptDate = Convert.ToDateTime(Date);
            if (roList != null)
            {
                if (pay != null)
                {
                    //add payments to the matching ROs
                    for (int i = 0; i <= pay.Length - 1; i++)
                    {
                        bool exists = false;
                        //search for match in roList
                        for (int j = 0; j <= roList.Length - 1; j++)
                        {
                            // A payment matches an order by ROListID alone; CompanyID is not
                            // compared.
                            if (pay[i].roList.ROListID == roList[j].ROListID)
                            {
                                DateTime dt = Convert.ToDateTime(roList[j].DatePosted);
                                // Only an order posted on or before the report date takes the
                                // payment. An entry with the same id but a later posting date is
                                // skipped, and the search goes on.
                                if (dt <= rptDate)
                                {
                                    // The net payment is Amount minus Change. For example, a 50.00
                                    // payment with 10.00 change adds 40.00 to RemBal. The break
                                    // stops at the first qualifying order, so a payment is never
                                    // counted twice.
                                    roList[j].RemBal += pay[i].Amount - pay[i].Change;
                                    exists = true;
                                    break;
                                }
                            }
                        }
                        // No posted match: the order is loaded by the payment's CompanyID and
                        // ROListID. Its RemBal is set to the net payment, replacing any loaded
                        // value rather than adding to it, and it is appended only when DatePosted
                        // is present and not after the report date.
                        if (!exists)
                        {
                            cRO.ROList ro = new cRO.ROList();
                            ro = pub.cRO.GetROList(CID, pay[i].CompanyID, pay[i].roList.ROListID, false, cnn, Web, ref err);
                            ro.RemBal = pay[i].Amount - pay[i].Change;
                            if ((ro.DatePosted != null) && (ro.DatePosted != ""))
                            {
                                DateTime dt = Convert.ToDateTime(ro.DatePosted);
                                if (dt <= rptDate)
                                {
                                    // Array.Resize allocates a larger array and copies the entries
                                    // into it. Because roList is by ref, the caller sees the array
                                    // with the extra entry.
                                    Array.Resize(ref roList, roList.Length + 1);
                                    roList[roList.Length - 1] = ro;
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Builds an AND (...) fragment that limits a query to the given company ids, optionally
        /// qualified with Table. For example, ids {3, 5} with Table tblROList and AndZero true give
        /// AND ( tblROList.CompanyID = 3 OR  tblROList.CompanyID = 5 OR tblROList.CompanyID = 0 ).
        /// arrCoID needs at least one id for the result to hold any condition.
        /// </summary>
        public string GetMLReportCompany(int[] arrCoID, string Table, bool AndZero)
        {
            //create multi location where clause
            string where = null;
            where += " AND (";
            // Each id adds an equality followed by OR. The Substring after the loop cuts the last
            // three characters, 'OR ', so the list ends on the last equality.
            for (int i = 0; i <= arrCoID.Length - 1; i++)
            {
                if (string.IsNullOrEmpty(Table))
                { where += " CompanyID = " + arrCoID[i] + " OR "; }
                else
                { where += " " + Table + ".CompanyID = " + arrCoID[i] + " OR "; }
            }
            where = where.Substring(0, where.Length - 3);
            // AndZero also admits rows whose CompanyID is 0. It is added inside the same
            // parentheses, so it stays under the leading AND.
            if (AndZero)
            {
                if (string.IsNullOrEmpty(Table))
                { where += " OR CompanyID = 0 "; }
                else
                { where += " OR " + Table + ".CompanyID = 0 "; }
            }
            where += ")";
            return where;
        }

        /// <summary>
        /// Linear search that returns the Title of the first category with the given id, or null
        /// when none matches. cat must not be null.
        /// </summary>
        public string GetReportCatFromID(ReportCategory[] cat, int ReportCatID)
        {
            //return report category title from the id
            string title = null;
            //check if incoming item id = categories
            for (int i = 0; i <= cat.Length - 1; i++)
            {
                if (cat[i].ReportCatID == ReportCatID)
                {
                    //report section = the category title
                    title = cat[i].Title;
                    break;
                }
            }
            return title;
        }

        /// <summary>
        /// Returns the id of the first category whose Title equals Title exactly, with case and
        /// spaces counting. It returns 0 when none matches, so a 0 result cannot distinguish no
        /// match from a category whose id is 0.
        /// </summary>
        public int GetReportCatFromTitle(ReportCategory[] cat, string Title)
        {
            //return report category id from the title
            //define category id return variable
            int id = 0;
            //loop thru cat array checking titles 
            for (int i = 0; i <= cat.Length - 1; i++)
            {
                if (cat[i].Title == Title)
                {
                    //return the ReportCatID
                    id = cat[i].ReportCatID;
                    break;
                }
            }
            return id;
        }

        /// <summary>
        /// Appends one search condition to where and a readable phrase to desc. Both are by ref and
        /// grow with each call, so repeated calls build a chain of AND conditions alongside a
        /// matching description. Nothing changes when SelCrit is null or empty.
        /// </summary>
        public void GetSelCrit(ref string where, bool StartsWith, string SelCrit, string SelColumn, string SelTitle, ref string desc)
        {
            //returns multiple words to search for in the queries
            //can contain multiple wildcards %
            string sep = null;
            // The " - " separator is used only when desc already holds text, so the first phrase
            // has no leading dash.
            if (!string.IsNullOrEmpty(desc))
            {
                sep = " - ";
            }
            if (!string.IsNullOrEmpty(SelCrit))
            {
                // Single quotes are doubled so the value can sit inside a SQL string literal
                // without ending it.
                string crit = SelCrit.Replace("'", "''");
                // StartsWith compares the leftmost characters. For example, SelCrit O'Brien on
                // LastName gives AND LEFT(LastName, 7) = 'O''Brien'. The length comes from the
                // unescaped text, and 7 is exactly the number of characters the literal stands
                // for.
                if (StartsWith)
                {
                    where += " AND LEFT(" + SelColumn + ", " + SelCrit.Length + ") = '" + crit + "'";
                    // desc shows the raw SelCrit, not the escaped one, and the wording around it
                    // comes from resource strings.
                    desc += sep + rw.dll.Properties.Resources.sSelCrit + SelTitle + rw.dll.Properties.Resources.sSelCritStartsWith + "'" + SelCrit + "'";
                }
                else
                {
                    where += " AND " + SelColumn + " LIKE '%" + crit + "%'";
                    // Otherwise the text is wrapped in % for a contains match. A % typed inside
                    // SelCrit stays in the pattern and also acts as a wildcard.
                    desc += sep + rw.dll.Properties.Resources.sSelCrit + SelTitle + rw.dll.Properties.Resources.sSelCritIsLike + "'" + SelCrit + "'";
                }
            }
        }

        /// <summary>
        /// Builds a sorted copy in tmp by inserting each element before the first entry that it
        /// compares lower than. It then replaces the caller's array with tmp. A null array is
        /// returned untouched.
        /// </summary>
        public void SortAR(ref cRO.ROList[] roList)
        {
            //insertion sort the array
            if (roList == null)
            {
                return;
            }
            else
            {
                cRO.ROList[] tmp = new cRO.ROList[roList.Length];
                for (int i = 0; i <= tmp.Length - 1; i++)
                {
                    // The first element seeds tmp, and each later element scans tmp from the
                    // start.
                    if (i == 0)
                    {
                        tmp[0] = roList[i];
                    }
                    else
                    {
                        bool match = false;
                        for (int j = 0; j <= tmp.Length - 1; j++)
                        {
                            int result = 0;
                            if (roList[i].cust.UseCoName)
                            {
                                result = System.String.Compare(roList[i].cust.Co, tmp[j].cust.Co);
                            }
                            else
                            {
                                result = System.String.Compare(roList[i].cust.Last, tmp[j].cust.Last);
                            }
                            //compare by customer id
                            result = System.String.Compare(roList[i].cust.CustID.ToString(), tmp[j].cust.CustID.ToString());
                            if (result < 0)
                            {
                                // Shifts entries right, from the next-to-last slot down to j, to
                                // open slot j. The last slot is overwritten, which loses nothing:
                                // at step i only slots 0 to i-1 hold entries, and i never exceeds
                                // the last index.
                                for (int k = tmp.Length - 2; k >= j; k--)
                                {
                                    tmp[k + 1] = tmp[k];
                                }
                                tmp[j] = roList[i];
                                match = true;
                                break;
                            }
                        }
                        // No lower entry was found, so the element goes into slot i, right after
                        // the i entries already placed.
                        if (!match)
                        {
                            tmp[i] = roList[i];
                        }
                    }
                }
                // ref lets this replace the caller's reference. The original array object itself
                // is not reordered.
                roList = tmp;
            }
        }

        /// <summary>
        /// Asks for a .txt path, writes a tab-separated file there and opens the folder that holds
        /// it. It returns false when the dialog is cancelled. The file has a fixed layout: Desc, a
        /// blank line, a header row, then one data row per entry in arrROList.
        /// </summary>
        public bool ExportData(cRO.ROList[] arrROList, string Desc)
        {
            //display save file dialog
            SaveFileDialog sfd = new SaveFileDialog();
            string filename = null;

            sfd.Title = Resources.reportExportRO;
            sfd.Filter = "Text files (*.txt)|*.txt";
            sfd.RestoreDirectory = true;

            //save button was clicked
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                //wait cursor
                Cursor.Current = Cursors.WaitCursor;
                //copy filename selected
                filename = sfd.FileName;
                string strTextLine = null;
                // StreamWriter creates the chosen file, or overwrites it if it exists.
                System.IO.StreamWriter file = new System.IO.StreamWriter(filename);
                //1 - write first line - criteria
                strTextLine = Desc;
                file.WriteLine(strTextLine);
                //2 - spacer line
                strTextLine = null;
                file.WriteLine(strTextLine);
                //3 - header row
                strTextLine = null;
                // The header names follow the order in which each data row writes its fields. The
                // two lists must stay in step, or values will sit under the wrong headings.
                strTextLine += "CompanyID" + "\t";
                strTextLine += "PartsC" + "\t";
                strTextLine += "PartsR" + "\t";
                strTextLine += "ro.roList.LaborC" + "\t";
                strTextLine += "LaborR" + "\t";
                strTextLine += "SubletC" + "\t";
                strTextLine += "SubletR" + "\t";
                strTextLine += "FluidsC" + "\t";
                strTextLine += "FluidsR" + "\t";
                strTextLine += "MiscPartsC" + "\t";
                strTextLine += "MiscPartsR" + "\t";
                strTextLine += "TiresC" + "\t";
                strTextLine += "TiresR" + "\t";
                strTextLine += "HazWasteC" + "\t";
                strTextLine += "HazWasteR" + "\t";
                strTextLine += "Var1C" + "\t";
                strTextLine += "Var1R" + "\t";
                strTextLine += "Var2C" + "\t";
                strTextLine += "Var2R" + "\t";
                strTextLine += "Var3C" + "\t";
                strTextLine += "Var3R" + "\t";
                strTextLine += "Var4C" + "\t";
                strTextLine += "Var4R" + "\t";
                strTextLine += "Var5C" + "\t";
                strTextLine += "Var5R" + "\t";
                strTextLine += "RdHazC" + "\t";
                strTextLine += "RdHazR" + "\t";
                strTextLine += "StDispC" + "\t";
                strTextLine += "StDispR" + "\t";
                strTextLine += "DispFeeC" + "\t";
                strTextLine += "DispFeeR" + "\t";
                strTextLine += "FETC" + "\t";
                strTextLine += "FETR" + "\t";
                strTextLine += "TireVarC" + "\t";
                strTextLine += "TireVarR" + "\t";
                strTextLine += "Subtotal" + "\t";
                strTextLine += "Discount" + "\t";
                strTextLine += "Tax" + "\t";
                strTextLine += "Total";
                file.WriteLine(strTextLine);
                //4 - write data
                for (int i = 0; i <= arrROList.Length - 1; i++)
                {
                    strTextLine = null;
                    // Amounts use the fixed-point "f" format with the current culture's default
                    // number of decimals. The discount column comes from
                    // discount.DiscountDollarTotal.
                    strTextLine += arrROList[i].CompanyID + "\t";
                    strTextLine += arrROList[i].PartsC.ToString("f") + "\t";
                    strTextLine += arrROList[i].PartsR.ToString("f") + "\t";
                    strTextLine += arrROList[i].LaborC.ToString("f") + "\t";
                    strTextLine += arrROList[i].LaborR.ToString("f") + "\t";
                    strTextLine += arrROList[i].SubletC.ToString("f") + "\t";
                    strTextLine += arrROList[i].SubletR.ToString("f") + "\t";
                    strTextLine += arrROList[i].FluidsC.ToString("f") + "\t";
                    strTextLine += arrROList[i].FluidsR.ToString("f") + "\t";
                    strTextLine += arrROList[i].MiscPartsC.ToString("f") + "\t";
                    strTextLine += arrROList[i].MiscPartsR.ToString("f") + "\t";
                    strTextLine += arrROList[i].TiresC.ToString("f") + "\t";
                    strTextLine += arrROList[i].TiresR.ToString("f") + "\t";
                    strTextLine += arrROList[i].HazWasteC.ToString("f") + "\t";
                    strTextLine += arrROList[i].HazWasteR.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var1C.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var1R.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var2C.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var2R.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var3C.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var3R.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var4C.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var4R.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var5C.ToString("f") + "\t";
                    strTextLine += arrROList[i].Var5R.ToString("f") + "\t";
                    strTextLine += arrROList[i].RdHazC.ToString("f") + "\t";
                    strTextLine += arrROList[i].RdHazR.ToString("f") + "\t";
                    strTextLine += arrROList[i].StDispC.ToString("f") + "\t";
                    strTextLine += arrROList[i].StDispR.ToString("f") + "\t";
                    strTextLine += arrROList[i].DispFeeC.ToString("f") + "\t";
                    strTextLine += arrROList[i].DispFeeR.ToString("f") + "\t";
                    strTextLine += arrROList[i].FETC.ToString("f") + "\t";
                    strTextLine += arrROList[i].FETR.ToString("f") + "\t";
                    strTextLine += arrROList[i].TireVarC.ToString("f") + "\t";
                    strTextLine += arrROList[i].TireVarR.ToString("f") + "\t";
                    strTextLine += arrROList[i].Subtotal.ToString("f") + "\t";
                    strTextLine += arrROList[i].discount.DiscountDollarTotal.ToString("f") + "\t";
                    strTextLine += arrROList[i].Tax.ToString("f") + "\t";
                    // The last field has no trailing tab, so each line ends on its Total value.
                    strTextLine += arrROList[i].Total.ToString("f");
                    file.WriteLine(strTextLine);
                }
                // Close flushes the buffered text to disk before the folder is shown.
                file.Close();
                file = null;
                //5 - display file to the user
                string sDirName = sfd.FileName.Substring(0, sfd.FileName.LastIndexOf("\\"));
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                // The directory is everything before the last backslash of the chosen path.
                // Starting a process with a folder path lets the shell open that folder in a
                // window.
                System.Diagnostics.ProcessStartInfo ecsi = new System.Diagnostics.ProcessStartInfo(sDirName);
                proc.StartInfo = ecsi;
                proc.Start();
                //default wait cursor
                Cursor.Current = Cursors.Default;
                return true;
            }
            //save dialog was cancelled
            return false;
        }

        /// <summary>
        /// Collapses runs of consecutive entries that share a CompanyID into one summed entry each.
        /// Only runs are merged, so the input should already be ordered by CompanyID. For example,
        /// CompanyIDs 1, 1, 2, 1 give three entries: the first two summed under 1, then 2, then 1
        /// again. An empty input returns null.
        /// </summary>
        public cRO.ROList[] GetROExport(cRO.ROList[] arrROList)
        {
            //group array data by companyid
            cRO.ROList[] roList = null;
            int iCompanyID = 0;
            for (int i = 0; i <= arrROList.Length - 1; i++)
            {
                // A new total starts at the first entry and whenever CompanyID differs from the
                // previous one. The null test makes the first entry start a total regardless of
                // iCompanyID's initial 0.
                if (roList == null || iCompanyID != arrROList[i].CompanyID)
                {
                    //add an entry to roList for reporting
                    if (roList == null)
                    {
                        roList = new cRO.ROList[1];
                    }
                    else
                    {
                        Array.Resize(ref roList, roList.Length + 1);
                    }
                    iCompanyID = arrROList[i].CompanyID;
                    // Only CompanyID is copied. Every amount below is added onto the new entry's
                    // default values, so the first entry of a run is counted exactly once.
                    roList[roList.Length - 1].CompanyID = arrROList[i].CompanyID;
                }
                roList[roList.Length - 1].PartsC += arrROList[i].PartsC;
                roList[roList.Length - 1].PartsR += arrROList[i].PartsR;
                roList[roList.Length - 1].LaborC += arrROList[i].LaborC;
                roList[roList.Length - 1].LaborR += arrROList[i].LaborR;
                roList[roList.Length - 1].SubletC += arrROList[i].SubletC;
                roList[roList.Length - 1].SubletR += arrROList[i].SubletR;
                roList[roList.Length - 1].FluidsC += arrROList[i].FluidsC;
                roList[roList.Length - 1].FluidsR += arrROList[i].FluidsR;
                roList[roList.Length - 1].MiscPartsC += arrROList[i].MiscPartsC;
                roList[roList.Length - 1].MiscPartsR += arrROList[i].MiscPartsR;
                roList[roList.Length - 1].TiresC += arrROList[i].TiresC;
                roList[roList.Length - 1].TiresR += arrROList[i].TiresR;
                roList[roList.Length - 1].HazWasteC += arrROList[i].HazWasteC;
                roList[roList.Length - 1].HazWasteR += arrROList[i].HazWasteR;
                roList[roList.Length - 1].Var1C += arrROList[i].Var1C;
                roList[roList.Length - 1].Var1R += arrROList[i].Var1R;
                roList[roList.Length - 1].Var2C += arrROList[i].Var2C;
                roList[roList.Length - 1].Var2R += arrROList[i].Var2R;
                roList[roList.Length - 1].Var3C += arrROList[i].Var3C;
                roList[roList.Length - 1].Var3R += arrROList[i].Var3R;
                roList[roList.Length - 1].Var4C += arrROList[i].Var4C;
                roList[roList.Length - 1].Var4R += arrROList[i].Var4R;
                roList[roList.Length - 1].Var5C += arrROList[i].Var5C;
                roList[roList.Length - 1].Var5R += arrROList[i].Var5R;
                roList[roList.Length - 1].RdHazC += arrROList[i].RdHazC;
                roList[roList.Length - 1].RdHazR += arrROList[i].RdHazR;
                roList[roList.Length - 1].StDispC += arrROList[i].StDispC;
                roList[roList.Length - 1].StDispR += arrROList[i].StDispR;
                roList[roList.Length - 1].DispFeeC += arrROList[i].DispFeeC;
                roList[roList.Length - 1].DispFeeR += arrROList[i].DispFeeR;
                roList[roList.Length - 1].FETC += arrROList[i].FETC;
                roList[roList.Length - 1].FETR += arrROList[i].FETR;
                roList[roList.Length - 1].TireVarC += arrROList[i].TireVarC;
                roList[roList.Length - 1].TireVarR += arrROList[i].TireVarR;
                roList[roList.Length - 1].Subtotal += arrROList[i].Subtotal;
                // The discount total lives in the nested discount member and is summed there,
                // since that is the field ExportData writes in the Discount column.
                roList[roList.Length - 1].discount.DiscountDollarTotal += arrROList[i].discount.DiscountDollarTotal;
                roList[roList.Length - 1].Tax += arrROList[i].Tax;
                roList[roList.Length - 1].Total += arrROList[i].Total;
            }
            // Returns one entry per run of the same CompanyID, in input order, ready for
            // ExportData.
            return roList;
        }


    }
}
