/*
 * Stores and loads report-selection flags in tbl_DailyReports, keyed by CID and CompanyID.
 * GetDailyReportsDataSet maps one OleDb reader row onto the DailyReports struct; GetDailyReports
 * keeps the first matching row, and GetDailyReportsArray keeps every row under optional filters.
 * SaveDailyReports fills a DataSet with the matching rows. PopDailyReportsDataSet then overwrites
 * their flags, or adds one keyed row when none match, and the result is written back through a
 * command builder. Each database method opens the connection through pub.sdr_sql, passes
 * exceptions with the SQL text to pub.sr.TrapError, and closes the connection in finally. The last
 * two methods only build structs from caller values.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Reflection;

namespace rw.dll
{
    public class cDailyReport
    {
        /// <summary>
        /// One row of tbl_DailyReports: CID and CompanyID form the lookup key, each Boolean mirrors
        /// the column of the same name, and Updated is held as text.
        /// </summary>
        public struct DailyReports
        {
            public int CID;
            public int CompanyID;
            public Boolean Sales;
            public Boolean Collect;
            public Boolean CashierList;
            public Boolean AR;
            public Boolean CloseDay;
            public Boolean Drawer;
            public Boolean Labor;
            public Boolean ServWri;
            public Boolean TechLabor;
            public Boolean TechParts;
            public Boolean TechTires;
            public Boolean SalesSummMo;
            public Boolean WIPMo;
            public Boolean CashierListMo;
            public Boolean ARMo;
            public Boolean Web;
            public string Updated;
        }

        /// <summary>
        /// Bundles a DailyReports selection with print settings, pricing and variables so they
        /// travel as one value; only GetDailyReprotsReport fills it here.
        /// </summary>
        public struct DailyReportsReport
        {
            public DailyReports dr;
            public Boolean Preview;
            public string date;
            public string sROComplete;
            public Boolean HidePrintController;
            public string printer;
            public int iROComplete;
            public Boolean Demo;
            public Boolean TireProgram;
            public string TireVarCap;
            public cPricing.Pricing price;
            public cVariables.Variables var;
        }

        /// <summary>
        /// Used both in the SQL text and as the DataSet table name, so the Fill in SaveDailyReports
        /// and the lookups in PopDailyReportsDataSet refer to the same table.
        /// </summary>
        const string DB_TABLE = "tbl_DailyReports";

        /// <summary>
        /// Copies one reader row into daily by column name. A missing column, or DBNull in any ID
        /// or flag column, makes Convert throw; a DBNull in Updated becomes an empty string.
        /// </summary>
        void GetDailyReportsDataSet(ref DailyReports daily, OleDbDataReader dr)
        {
            daily.CID = Convert.ToInt32(dr["CID"]);
            daily.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            daily.Sales = Convert.ToBoolean(dr["Sales"]);
            daily.Collect = Convert.ToBoolean(dr["Collect"]);
            daily.Drawer = Convert.ToBoolean(dr["Drawer"]);
            daily.Labor = Convert.ToBoolean(dr["Labor"]);
            daily.ServWri = Convert.ToBoolean(dr["ServWri"]);
            daily.TechLabor = Convert.ToBoolean(dr["TechLabor"]);
            daily.TechParts = Convert.ToBoolean(dr["TechParts"]);
            daily.TechTires = Convert.ToBoolean(dr["TechTires"]);
            daily.CashierList = Convert.ToBoolean(dr["CashierList"]);
            daily.AR = Convert.ToBoolean(dr["AR"]);
            daily.CloseDay = Convert.ToBoolean(dr["CloseDay"]);
            daily.SalesSummMo = Convert.ToBoolean(dr["SalesSummMo"]);
            daily.WIPMo = Convert.ToBoolean(dr["WIPMo"]);
            daily.CashierListMo = Convert.ToBoolean(dr["CashierListMo"]);
            daily.ARMo = Convert.ToBoolean(dr["ARMo"]);
            daily.Web = Convert.ToBoolean(dr["Web"]);
            daily.Updated = dr["Updated"].ToString();
        }
        /// <summary>
        /// Every fetched row gets the same flags, so SaveDailyReports' All option copies one
        /// selection to every company under the CID. The Web column takes the Web argument, not
        /// daily.Web.
        /// </summary>
        void PopDailyReportsDataSet(ref DataSet ds, DailyReports daily, Boolean Web)
        {
            // This only covers the case of no rows at all. The new row's key comes from daily, not
            // from the query; SaveDailyReports sets daily's CID and CompanyID from its arguments.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = daily.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = daily.CompanyID;
            }

            // Existing rows keep their CID and CompanyID; only the flag columns and Updated are
            // rewritten.
            for (int x = 0; x <= ds.Tables[DB_TABLE].Rows.Count - 1; x++)
            {
                ds.Tables[DB_TABLE].Rows[x]["Sales"] = daily.Sales;
                ds.Tables[DB_TABLE].Rows[x]["Collect"] = daily.Collect;
                ds.Tables[DB_TABLE].Rows[x]["Drawer"] = daily.Drawer;
                ds.Tables[DB_TABLE].Rows[x]["Labor"] = daily.Labor;
                ds.Tables[DB_TABLE].Rows[x]["ServWri"] = daily.ServWri;
                ds.Tables[DB_TABLE].Rows[x]["TechLabor"] = daily.TechLabor;
                ds.Tables[DB_TABLE].Rows[x]["TechParts"] = daily.TechParts;
                ds.Tables[DB_TABLE].Rows[x]["TechTires"] = daily.TechTires;
                ds.Tables[DB_TABLE].Rows[x]["CashierList"] = daily.CashierList;
                ds.Tables[DB_TABLE].Rows[x]["AR"] = daily.AR;
                ds.Tables[DB_TABLE].Rows[x]["CloseDay"] = daily.CloseDay;
                ds.Tables[DB_TABLE].Rows[x]["SalesSummMo"] = daily.SalesSummMo;
                ds.Tables[DB_TABLE].Rows[x]["WIPMo"] = daily.WIPMo;
                ds.Tables[DB_TABLE].Rows[x]["CashierListMo"] = daily.CashierListMo;
                ds.Tables[DB_TABLE].Rows[x]["ARMo"] = daily.ARMo;
                ds.Tables[DB_TABLE].Rows[x]["Web"] = Web;
                ds.Tables[DB_TABLE].Rows[x]["Updated"] = pub.sr.EmptyToDBNull(daily.Updated);
            }
        }

        /// <summary>
        /// When no row matches or an error is trapped, this returns a default DailyReports: all
        /// flags false, IDs 0 and Updated null. Callers must check err to tell those cases apart.
        /// </summary>
        public DailyReports GetDailyReports(int CID, int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            Boolean bConnOpen = false;
            DailyReports returnValue;
            returnValue = new DailyReports();

            string SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bConnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The break keeps only the first row, even if several rows share the key.
                while (dr.Read())
                {
                    GetDailyReportsDataSet(ref returnValue, dr);
                    break;
                }

                // CloseRead runs only on success; after an exception, the finally block still
                // closes the connection.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bConnOpen, Web);
            }

            return returnValue;
        }

        /// <summary>
        /// CID 0 reads the whole table, and CompanyID 0 reads every company under the CID; for
        /// example, (5, 0) selects WHERE CID = 5. Returns null rather than an empty array when
        /// nothing matches or an error is trapped.
        /// </summary>
        public DailyReports[] GetDailyReportsArray(int CID, int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            DailyReports[] returnValue = null;
            Boolean bConnOpen = false;
            string SQL = null;

            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
                }
            }
            else
            {
                SQL = "SELECT * FROM " + DB_TABLE;
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bConnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The count comes from a first pass over the reader, so the command is run again
                // below to read the rows from the start into an array of exactly that size.
                int iCount = pub.sdr_sql.GetDataReaderCount(dr);

                if (iCount != 0)
                {
                    returnValue = new DailyReports[iCount];

                    iCount = 0;
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetDailyReportsDataSet(ref returnValue[iCount], dr);
                        iCount += 1;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bConnOpen, Web);
            }

            return returnValue;
        }

        /// <summary>
        /// With All true, CompanyID does not narrow the SELECT, so every row under CID gets daily's
        /// flags; with All false, only the matching row is changed or created. Returns true only
        /// after Update finishes.
        /// </summary>
        public Boolean SaveDailyReports(int CID, int CompanyID, ref DailyReports daily, Boolean All, OleDbConnection cnn, Boolean Web, ref string err)
        {
            Boolean bConnOpen = false;

            string SQL = null;

            if (All == true)
            {
                SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
            }
            else
            {
                SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            }

            try
            {
                DataSet ds = new DataSet();

                pub.sdr_sql.OpenCnn(cnn, ref bConnOpen, Web);

                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                // The command builder derives INSERT and UPDATE statements from the SELECT;
                // updating existing rows needs the table to have a primary key or a unique column.
                OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);

                da.Fill(ds, DB_TABLE);
                // DailyReports is a struct, so keyed is a copy, and the caller's daily keeps its
                // own CID and CompanyID even though it is passed by ref.
                DailyReports keyed = daily;
                keyed.CID = CID;
                keyed.CompanyID = CompanyID;
                PopDailyReportsDataSet(ref ds, keyed, Web);
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cmd, ds);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bConnOpen, Web);
            }

            return false;
        }

        /// <summary>
        /// Only ten flags are set; CloseDay, the monthly flags and Web stay false, so saving this
        /// result clears those columns in the stored row.
        /// </summary>
        public DailyReports GetDailyReprotsFromCheckBoxes(Boolean Sales, Boolean Collect, Boolean CashierList, Boolean AR, Boolean Drawer, Boolean Labor, Boolean ServWri, Boolean TechLabor, Boolean TechParts, Boolean TechTires)
        {
            DailyReports daily = new DailyReports();
            daily.Sales = Sales;
            daily.Collect = Collect;
            daily.CashierList = CashierList;
            daily.AR = AR;
            daily.Drawer = Drawer;
            daily.Labor = Labor;
            daily.ServWri = ServWri;
            daily.TechLabor = TechLabor;
            daily.TechParts = TechParts;
            daily.TechTires = TechTires;

            return daily;
        }

        /// <summary>
        /// Copies each argument into the matching field of a new DailyReportsReport without any
        /// checks.
        /// </summary>
        public DailyReportsReport GetDailyReprotsReport(DailyReports dr, Boolean Preview, string date, string sROComplete, Boolean HidePrintController, string printer, int iROComplete, Boolean Demo, Boolean TireProgram, string TireVarCap, cPricing.Pricing price, cVariables.Variables var)
        {
            DailyReportsReport report = new DailyReportsReport();
            report.dr = dr;
            report.Preview = Preview;
            report.date = date;
            report.sROComplete = sROComplete;
            report.HidePrintController = HidePrintController;
            report.printer = printer;
            report.iROComplete = iROComplete;
            report.Demo = Demo;
            report.TireProgram = TireProgram;
            report.TireVarCap = TireVarCap;
            report.price = price;
            report.var = var;

            return report;
        }

    }
}
