/*
 * Keeps the labor catalog of table tblLabor, one set of rows per CID, and prices labor lines. The
 * record-access methods read rows into the Labor struct through GetLaborDataSet, and write them
 * back through a DataSet that PopLaborDataSet fills and SaveLabor pushes with a command builder.
 * AttachedLabors is a fixed set of five slots, and a LaborID of 0 marks a slot as empty. The add,
 * remove, check, title-lookup, grid and total helpers all walk those slots in order. The
 * calculation methods build on CalcLaborTotal and CalcLaborPartTotal, and then add shop fees and
 * tax on top.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace rw.dll
{
	using static pub;
    /// <summary>
    /// Holds no per-record state. Every method takes its CID, its connection and its error string
    /// from the caller, and reports failures by filling the ref err argument.
    /// </summary>
    public class cLabor
    {
        public const int LaborType = 1;   // tblROLine.ItemTypeID of a labor line
        public int Record = 0;
        public int RecCount = 0;

        /// <summary>
        /// Used as the DataSet table name and as the table passed to GetMaxID. The SQL strings
        /// spell tblLabor out literally, so renaming the table means changing both places.
        /// </summary>
        private const string DB_TABLE = "tblLabor";

        #region Structures
        //***********************************************************STRUCTURES
        public struct AttachedLabors
        {
        /// <summary>
        /// The five slots are filled and searched in order from labor1 to labor5. A slot whose
        /// LaborID is 0 counts as free, so a default-constructed AttachedLabors starts empty.
        /// </summary>
        public cLabor.Labor labor1;
        public cLabor.Labor labor2;
        public cLabor.Labor labor3;
        public cLabor.Labor labor4;
        public cLabor.Labor labor5;
        }
        /// <summary>
        /// A value type, so an assignment or a by-value parameter gets its own copy. Methods that
        /// must change the caller's Labor take it by ref, as GetLaborDataSet, SaveLabor and
        /// GetEOrderLaborRate do.
        /// </summary>
        public struct Labor
        {
        public int CID, LaborID;
        public cGroup.Group grp;  //Created for faster processing
        public cPartKit.PartKit[] pk; //Created for faster processing
        public cEmp.ROTechnician tech; // Main Mechanic or Team
        public string Title, Desc;
        public bool Fixed;
        public decimal RateLevel1, RateLevel2, RateLevel3, RateRetail, RateList;
        public float HrsBilled, GP;
        public string SkillLevel;
        public decimal EstParts, EstOther;
        public int NSMonths, NSMiles;
        public decimal TechHrRate;
        public bool NoTax;
        public float TaxRate; public decimal CommSW, CommTech;
        public bool QuickList;
        public int ItemCatID;
        public bool Locked, Charge, Web;
        public string Updated;
        }
        /// <summary>
        /// Only gathers a labor item together with the printing and pricing options for a report.
        /// GetLaborReport copies the arguments into it without doing any calculation.
        /// </summary>
        public struct LaborReport
        {
        public cLabor.Labor labor;
        public bool PrintTiers;
        public cPricing.Pricing price;
        public int PriceLevelID;
        public bool CalcEstOther, CalcTaxOnEst, DR;
        }
        public struct KitLabor
        {
        public int CID;
        public int KitLaborID, KitID;
        public cLabor.Labor labor; public int Pos;
        public bool Web;
        public string Updated;
        }
        #endregion
        #region Record Access
        //*******************************************************RECORD ACCESS
        public void GetLaborDataSet(ref Labor labor, OleDbDataReader dr)
        {
            // Every column is read by name, so the reader's query must return all these columns,
            // which SELECT * does. Convert.ToInt32, Convert.ToDecimal and Convert.ToBoolean throw
            // InvalidCastException on a DBNull value, so these numeric and flag columns must not
            // be NULL. The text columns read through ToString come back as empty strings when
            // NULL.
            labor.CID = Convert.ToInt32(dr["CID"]);
            labor.LaborID = Convert.ToInt32(dr["LaborID"]);
            // Only GroupID is set inside grp. Its other fields, along with pk, tech and Charge,
            // keep whatever value the caller's struct already held.
            labor.grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            labor.Title = dr["Title"].ToString();
            labor.Desc = dr["Description"].ToString();
            labor.Fixed = Convert.ToBoolean(dr["Fixed"]);
            labor.RateLevel1 = Convert.ToDecimal(dr["RateLevel1"]);
            labor.RateLevel2 = Convert.ToDecimal(dr["RateLevel2"]);
            labor.RateLevel3 = Convert.ToDecimal(dr["RateLevel3"]);
            labor.RateRetail = Convert.ToDecimal(dr["RateRetail"]);
            labor.RateList = Convert.ToDecimal(dr["RateList"]);
            // The value is read as a decimal and narrowed to float, because the struct stores
            // hours and tax rate as float.
            labor.HrsBilled = (float)Convert.ToDecimal(dr["HrsBilled"]);
            labor.SkillLevel = dr["SkillLevel"].ToString();
            labor.EstParts = Convert.ToDecimal(dr["EstParts"]);
            labor.EstOther = Convert.ToDecimal(dr["EstOther"]);
            labor.NSMonths = Convert.ToInt32(dr["NSMonths"]);
            labor.NSMiles = Convert.ToInt32(dr["NSMiles"]);
            labor.TechHrRate = Convert.ToDecimal(dr["TechHrRate"]);
            labor.NoTax = Convert.ToBoolean(dr["NoTax"]);
            labor.TaxRate = (float)Convert.ToDecimal(dr["TaxRate"]);
            labor.CommSW = Convert.ToDecimal(dr["CommSW"]);
            labor.CommTech = Convert.ToDecimal(dr["CommTech"]);
            labor.QuickList = Convert.ToBoolean(dr["QuickList"]);
            labor.ItemCatID = Convert.ToInt32(dr["ItemCatID"]);
            labor.Locked = Convert.ToBoolean(dr["Locked"]);
            labor.Web = Convert.ToBoolean(dr["Web"]);
            labor.Updated = dr["Updated"].ToString();
        }
        /// <summary>
        /// Writes into row 0 only, since SaveLabor's SELECT matches at most one CID/LaborID pair.
        /// </summary>
        private void PopLaborDataSet(ref DataSet ds, Labor labor, bool Web)
        {
            //Populates the DataSet object with the user modifications
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow drNew = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(drNew);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = labor.CID;
                ds.Tables[DB_TABLE].Rows[0]["LaborID"] = labor.LaborID;
            }
            ds.Tables[DB_TABLE].Rows[0]["GroupID"] = labor.grp.GroupID;
            // Trim is called on Title, so Title must be non-null before a save.
            ds.Tables[DB_TABLE].Rows[0]["Title"] = labor.Title.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Description"] = sr.EmptyToDBNull(labor.Desc);
            ds.Tables[DB_TABLE].Rows[0]["Fixed"] = labor.Fixed;
            ds.Tables[DB_TABLE].Rows[0]["RateLevel1"] = labor.RateLevel1;
            ds.Tables[DB_TABLE].Rows[0]["RateLevel2"] = labor.RateLevel2;
            ds.Tables[DB_TABLE].Rows[0]["RateLevel3"] = labor.RateLevel3;
            ds.Tables[DB_TABLE].Rows[0]["RateRetail"] = labor.RateRetail;
            ds.Tables[DB_TABLE].Rows[0]["RateList"] = labor.RateList;
            ds.Tables[DB_TABLE].Rows[0]["HrsBilled"] = labor.HrsBilled;
            ds.Tables[DB_TABLE].Rows[0]["SkillLevel"] = sr.EmptyToDBNull(labor.SkillLevel);
            ds.Tables[DB_TABLE].Rows[0]["EstParts"] = labor.EstParts;
            ds.Tables[DB_TABLE].Rows[0]["EstOther"] = labor.EstOther;
            ds.Tables[DB_TABLE].Rows[0]["NSMonths"] = labor.NSMonths;
            ds.Tables[DB_TABLE].Rows[0]["NSMiles"] = labor.NSMiles;
            ds.Tables[DB_TABLE].Rows[0]["TechHrRate"] = labor.TechHrRate;
            ds.Tables[DB_TABLE].Rows[0]["NoTax"] = labor.NoTax;
            ds.Tables[DB_TABLE].Rows[0]["TaxRate"] = labor.TaxRate;
            ds.Tables[DB_TABLE].Rows[0]["CommSW"] = labor.CommSW;
            ds.Tables[DB_TABLE].Rows[0]["CommTech"] = labor.CommTech;
            ds.Tables[DB_TABLE].Rows[0]["QuickList"] = labor.QuickList;
            ds.Tables[DB_TABLE].Rows[0]["ItemCatID"] = labor.ItemCatID;
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = labor.Locked;
            // The row takes the Web argument, not labor.Web.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = sr.EmptyToDBNull(labor.Updated);
        }
        /// <summary>
        /// Returns true when another row with the same CID has this Title. Excluding the record's
        /// own LaborID lets an edited record keep its title. A new record passes LaborID 0, so
        /// every row with that title counts as a duplicate.
        /// </summary>
        public bool CheckDupLabor(int CID, int LaborID, string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            //Checks for duplicate Labor Title name and returns True if found.  False is returned if it is unique.
            string sql = "SELECT * FROM tblLabor WHERE CID = " + CID + " AND Title = '" + (Title ?? "").Replace("'", "''") + "' AND NOT LaborID = " + LaborID;
            return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }
        public bool DeleteLabor(int CID, int LaborID, OleDbConnection cnn, bool Web, ref string err)
        {
            //Deletes labor of the corresponding LaborID
            string sql = "DELETE FROM tblLabor " +
                "WHERE CID = " + CID + " AND LaborID = " + LaborID;
            // The returned true does not depend on what ExecuteQuery reports, so a caller checks
            // err to learn about a failed delete.
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            return true;
        }
        /// <summary>
        /// Returns a default Labor, with LaborID 0, when no row matches or when an exception is
        /// trapped. Callers test LaborID for 0 to detect that a record was not found.
        /// </summary>
        public Labor GetLabor(int CID, int CompanyID, int LaborID, bool SkipPK, bool UseMargins, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            // if SkipPK = TRUE, then only select from tblLabor.  All other variables will be empty.  
            Labor labor = new Labor();
            bool cnnOpen = false;
            string sql = "SELECT * FROM tblLabor WHERE CID = " + CID + " AND LaborID = " + LaborID;
            try
            {
                // The same cnnOpen flag goes to CloseCnn in finally, so the matching close runs on
                // every path, including after an exception.
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first row is used. The break stops the read after one record, because
                // CID and LaborID select a single labor item.
                while (dr.Read())
                {
                    GetLaborDataSet(ref labor, dr);
                    if (!SkipPK)
                    {
                    // Loads the part kits for this labor on the same connection while the reader
                    // is still open. SkipPK callers get pk left null.
                    labor.pk = pub.cPartKit.GetLaborPartKitArray(CID, CompanyID, labor.LaborID, UseMargins, ML, cnn, Web, ref err);
                    }
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return (labor);
        }
        /// <summary>
        /// Returns null when no row matches. GetAttachedLaborTitles relies on this method, calling
        /// it once for each occupied slot.
        /// </summary>
        public string GetLaborTitle(int CID, int LaborID, OleDbConnection cnn, bool Web, ref string err)
        {
            string LaborTitle = null;
            bool cnnOpen = false;
            string sql = "SELECT Title FROM tblLabor WHERE CID = " + CID + " AND LaborID = " + LaborID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    LaborTitle = dr["Title"].ToString();
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return (LaborTitle);
        }
        /// <summary>
        /// A CID of 0 selects every company's rows. The result is null, not an empty array, when
        /// nothing matches or an exception is trapped.
        /// </summary>
        public Labor[] GetLaborArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            Labor[] laborArray = null;
            bool cnnOpen = false;
            string sql = null;
            if (CID != 0)
            {
                sql = "SELECT * FROM tblLabor WHERE CID = " + CID + " ORDER BY Title";
            }
            else
            {
                sql = "SELECT * FROM tblLabor ORDER BY Title";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The first pass only counts the rows, so the array can be given its exact size.
                // The command is then executed again to read the rows into laborArray[0] through
                // laborArray[count-1] in Title order.
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    laborArray = new Labor[i];
                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetLaborDataSet(ref laborArray[i], dr);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return (laborArray);
        }
        /// <summary>
        /// Mirrors GetLaborArray's rule: a CID of 0 counts rows across all CIDs.
        /// </summary>
        public int GetLaborCount(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            //Gets the total record count
            string sql = null;
            if (CID != 0)
            {
                sql = "SELECT COUNT(LaborID) AS Total FROM tblLabor WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT COUNT(LaborID) AS Total FROM tblLabor";
            }
            return (pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err));
        }
        /// <summary>
        /// SelCrit is appended right after the CID test, so it must begin with " AND" or be null; a
        /// null string concatenates as empty. For example, CID 7, GroupID 12 and a null SelCrit
        /// give "... WHERE CID = 7 AND GroupID = 12".
        /// </summary>
        private string GetLaborSQL(int CID, int GroupID, string SelCrit)
        {
            string sql =null;
            string selStr = " WHERE CID = " + CID + SelCrit;
            // The special values work as follows: -2 selects rows stored with GroupID 0, -1
            // selects quick-list rows, any other non-zero value selects that group, and 0 applies
            // no group filter at all.
            if (GroupID == -2) //Group is Other (Defualt =0)
            {
                sql = "SELECT LaborID, Title, HrsBilled, Fixed FROM tblLabor " + selStr + " AND GroupID = 0";
            }
            else if (GroupID == -1) //See if in quicklist
            {
                sql = "SELECT LaborID, Title, HrsBilled, Fixed FROM tblLabor " + selStr + " AND QuickList <> 0";
            }
            else if (GroupID != 0) //show all
            {
                sql = "SELECT LaborID, Title, HrsBilled, Fixed FROM tblLabor " + selStr + " AND GroupID = " + GroupID;
            }
            else //Populate non-group items
            {
                sql = "SELECT LaborID, Title, HrsBilled, Fixed FROM tblLabor " + selStr;
            }
            return sql;
        }
        //*********************************************************************************************
        public void PopAttachedLaborGV(AttachedLabors labors, GridView gv)
        {
            // Every column is made visible again on each call, so a column hidden by an earlier
            // call is restored before the new binding. Only column 0 is hidden again after
            // DataBind.
            for (int i = 0; i <= gv.Columns.Count - 1; i++)
            {
                gv.Columns[i].Visible = true;
            }
            System.Data.DataTable dt = new DataTable();
            dt.Columns.Add("LaborID");
            dt.Columns.Add("Title");
            DataRow dr = null;
            // Only occupied slots become rows, kept in slot order. Empty slots leave no gap in the
            // grid.
            if (labors.labor1.LaborID != 0) 
            {
                dr = dt.NewRow();
                dr["LaborID"] = labors.labor1.LaborID;
                dr["Title"] = labors.labor1.Title;
                dt.Rows.Add(dr);
            }
            if (labors.labor2.LaborID != 0)
            {
                dr = dt.NewRow();
                dr["LaborID"] = labors.labor2.LaborID;
                dr["Title"] = labors.labor2.Title;
                dt.Rows.Add(dr);
            }
            if (labors.labor3.LaborID != 0)
            {
                dr = dt.NewRow();
                dr["LaborID"] = labors.labor3.LaborID;
                dr["Title"] = labors.labor3.Title;
                dt.Rows.Add(dr);
            }
            if (labors.labor4.LaborID != 0)
            {
                dr = dt.NewRow();
                dr["LaborID"] = labors.labor4.LaborID;
                dr["Title"] = labors.labor4.Title;
                dt.Rows.Add(dr);
            }
            if (labors.labor5.LaborID != 0)
            {
                dr = dt.NewRow();
                dr["LaborID"] = labors.labor5.LaborID;
                dr["Title"] = labors.labor5.Title;
                dt.Rows.Add(dr);
            }
            gv.DataSource = dt ;
            gv.DataBind();
            gv.Columns[0].Visible = false;
        }
        /// <summary>
        /// Passes null as SelCrit, so only the CID and group filters from GetLaborSQL apply.
        /// </summary>
        public bool PopLaborDGV(int CID, ref System.Data.DataSet ds, ref System.Data.DataView dv, int GroupID, ref string sql, OleDbConnection cnn)
        {
            sql = GetLaborSQL(CID, GroupID, null);
            return pub.sdr_sql.PopDGV(CID, false, sql, ref ds, ref dv, cnn);
        }
        public void PopLaborGV(int CID, int GroupID, GridView gv, ref int Count, string SelCrit, string Sort, ref string sql, OleDbConnection cnn, ref string err)
        {
            sql = GetLaborSQL(CID, GroupID, SelCrit);
            pub.sdr_sql.PopGV(CID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }
        /// <summary>
        /// Inserts when labor.LaborID is 0 and updates otherwise. Because labor is passed by ref,
        /// the caller gets back the new LaborID and CID. Returns true only when the update finishes
        /// without an exception.
        /// </summary>
        public bool SaveLabor(int CID, ref Labor labor, OleDbConnection cnn, bool Web, ref string err)
        {
            //Saves Labor settings
            bool cnnOpen = false;
            string sql = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                if (labor.LaborID == 0)
                {
                    labor.CID = CID;
                    // The new key is the current highest LaborID plus one, as reported by
                    // GetMaxID; with existing IDs 3, 8 and 5 the new record gets 9.
                    labor.LaborID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "LaborID", 0, 1, cnn, Web, ref err) + 1;
                }
                sql = "SELECT * FROM tblLabor WHERE CID = " + CID + " AND LaborID = " + labor.LaborID;
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // The command builder gives the adapter the INSERT and UPDATE commands that
                // da.Update needs. It can only build UPDATE commands when the SELECT returns a
                // primary key or unique column.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                // Must come after Fill, because PopLaborDataSet decides between adding a row and
                // editing one by the row count that Fill leaves.
                PopLaborDataSet(ref ds, labor, Web);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return (true);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return (false);
        }
        /// <summary>
        /// Moves every labor row of this CID that still has the old rate SaveTaxRate over to
        /// TaxRate, and stamps Updated with the current time. Rows holding any other rate are left
        /// alone.
        /// </summary>
        public bool UpdateLaborTaxRates(int CID, float TaxRate, float SaveTaxRate, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            //Update the labor tax rates
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sql = "UPDATE tblLabor SET TaxRate = " + TaxRate + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " +
                    "WHERE CID = " + CID + " AND TaxRate = " + SaveTaxRate;
            }
            else
            {
                sql = "UPDATE tblLabor SET TaxRate = " + TaxRate + ", Updated = #" + DateTime.Now + "# " +
                    "WHERE  CID = " + CID + " AND TaxRate = " + SaveTaxRate;
            }
            return pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
        }
        #endregion
        #region Processing
        public LaborReport GetLaborReport(Labor labor, bool PrintTiers, cPricing.Pricing price, bool DR, int PriceLevelID, bool CalcEstOther, bool CalcTaxOnEst)
        {
            LaborReport r = new LaborReport
            {
                labor = labor,
                DR = DR,
                PrintTiers = PrintTiers,
                price = price,
                PriceLevelID = PriceLevelID,
                CalcEstOther = CalcEstOther,
                CalcTaxOnEst = CalcTaxOnEst
            };
            return (r);
        }
        /// <summary>
        /// Puts the labor into the first free slot and returns false when all five are taken.
        /// Duplicates are not checked here; CheckDupLaborOnAttach covers that. A slot freed by
        /// RemoveAttachedLabor is reused before any later slot.
        /// </summary>
        public bool AddLaborToAttachedLabors(ref cLabor.AttachedLabors labors, cLabor.Labor labor)
        {
            if (labors.labor1.LaborID == 0)
            {
                labors.labor1 = labor;
            }
            else if (labors.labor2.LaborID == 0)
            {
                labors.labor2 = labor;
            }
            else if (labors.labor3.LaborID == 0)
            {
                labors.labor3 = labor;
            }
            else if (labors.labor4.LaborID == 0)
            {
                labors.labor4 = labor;
            }
            else if (labors.labor5.LaborID == 0)
            {
                labors.labor5 = labor;
            }
            else
            {
                return (false);
            }
            return (true);
        }
        public bool CheckAttachedLaborsChange(cLabor.AttachedLabors laborsNew, cLabor.AttachedLabors laborsOld)
        {
            //Check if there are any changes.  If so, the layout will be changed;
            bool Changed = false;
            // IDs are compared slot by slot, so the same labors held in different slots still
            // count as a change.
            if (
                laborsOld.labor1.LaborID != laborsNew.labor1.LaborID ||
                laborsOld.labor2.LaborID != laborsNew.labor2.LaborID ||
                laborsOld.labor3.LaborID != laborsNew.labor3.LaborID ||
                laborsOld.labor4.LaborID != laborsNew.labor4.LaborID ||
                laborsOld.labor5.LaborID != laborsNew.labor5.LaborID
                )
            {
                Changed = true;
            }
            return (Changed);
        }
        /// <summary>
        /// Any slot matching LaborID returns true. Passing 0 therefore returns true whenever any
        /// slot is free.
        /// </summary>
        public bool CheckDupLaborOnAttach(cLabor.AttachedLabors labors, int LaborID)
        {
            //Duplicates are allowed on add item, so prevent them from adding it
            //To labor they are adding.  This could cause line items with the same IDs
            if (labors.labor1.LaborID == LaborID)
            {
                return (true);
            }
            else if (labors.labor2.LaborID == LaborID)
            {
                return (true);
            }
            else if (labors.labor3.LaborID == LaborID)
            {
                return (true);
            }
            else if (labors.labor4.LaborID == LaborID)
            {
                return (true);
            }
            else if (labors.labor5.LaborID == LaborID)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        /// <summary>
        /// Uses the same slot-by-slot match as CheckDupLaborOnAttach, so the same answers hold,
        /// including the 0 case.
        /// </summary>
        public bool CheckLaborInAttachedLabors(cLabor.AttachedLabors labors, int LaborID)
        {
            if (labors.labor1.LaborID == LaborID)
            {
                return (true);
            }
            else if (labors.labor2.LaborID == LaborID)
            {
                return (true);
            }
            else if (labors.labor3.LaborID == LaborID)
            {
                return (true);
            }
            else if (labors.labor4.LaborID == LaborID)
            {
                return (true);
            }
            else if (labors.labor5.LaborID == LaborID)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        /// <summary>
        /// Fills only title, description, hours and retail rate. LaborID stays 0 and Fixed stays
        /// false, so CalcLaborTotal treats the result as hours times rate. The other rate levels
        /// stay 0 until GetEOrderLaborRate copies a single rate into all of them.
        /// </summary>
        public cLabor.Labor ConvertEOrderItemToLabor(jalrivo.dll.cEOrder.EOrderLine eOrderItem)
        {
            cLabor.Labor labor = new Labor
            {
                Title = eOrderItem.Title,
                Desc = eOrderItem.Desc,
                HrsBilled = eOrderItem.HrsBilled,
                RateRetail = eOrderItem.Rate
            };
            return labor;
        }
        /// <summary>
        /// Opens the connection once around all five lookups. Each GetLaborTitle call still makes
        /// its own OpenCnn and CloseCnn calls on the same cnn. An occupied slot whose row no longer
        /// exists ends up with a null Title.
        /// </summary>
        public void GetAttachedLaborTitles(int CID, ref AttachedLabors labors, OleDbConnection cnn, bool Web, ref string err)
        {
            bool cnnOpen = false;
            try
            {
                sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                if (labors.labor1.LaborID != 0)
                {
                    labors.labor1.Title = GetLaborTitle(CID, labors.labor1.LaborID, cnn, Web, ref err);
                }
                if (labors.labor2.LaborID != 0)
                {
                    labors.labor2.Title = GetLaborTitle(CID, labors.labor2.LaborID, cnn, Web, ref err);
                }
                if (labors.labor3.LaborID != 0)
                {
                    labors.labor3.Title = GetLaborTitle(CID, labors.labor3.LaborID, cnn, Web, ref err);
                }
                if (labors.labor4.LaborID != 0)
                {
                    labors.labor4.Title = GetLaborTitle(CID, labors.labor4.LaborID, cnn, Web, ref err);
                }
                if (labors.labor5.LaborID != 0)
                {
                    labors.labor5.Title = GetLaborTitle(CID, labors.labor5.LaborID, cnn, Web, ref err);
                }
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
        }
        /// <summary>
        /// Picks the rate in this order: a non-zero customer rate first, then the pricing labor
        /// matrix for the item's hours, then the price-level rate from the pricing settings. For
        /// example, with no customer rate, no matrix and PriceLevelID 2, the result is
        /// price.RateLevel2.
        /// </summary>
        public decimal GetEOrderLaborRate(ref Labor labor, cCust.Customer cust, cPricing.Pricing price)
        {
            //Defaults
            decimal EntRate = labor.RateRetail;
            //Custom rate option takes presidence over price settings
            if (cust.LaborRate != 0)
            {
                EntRate = cust.LaborRate;
            }
            else
            {
                if (price.UseLaborMatrix)
                {
                    EntRate = pub.cLaborMatrix.CalcLaborMatrixRate(price.laborMatrix, labor.HrsBilled, cust.PriceLevelID);
                }
                else
                {
                    // Level 4, and any value other than 1, 2, 3 or 5, falls to the default case
                    // and gets the retail rate.
                    switch (cust.PriceLevelID)
                    {
                        case 1:
                            EntRate = price.RateLevel1;
                            break;
                        case 2:
                            EntRate = price.RateLevel2;
                            break;
                        case 3:
                            EntRate = price.RateLevel3;
                            break;
                        default:
                            EntRate = price.RateRetail;
                            break;
                        case 5:
                            EntRate = price.RateList;
                            break;
                    }
                }
            }
            // Writing the chosen rate into all five levels makes every later level lookup, such as
            // CalcLaborTotal, return this same rate whatever the price level.
            labor.RateLevel1 = EntRate;
            labor.RateLevel2 = EntRate;
            labor.RateLevel3 = EntRate;
            labor.RateRetail = EntRate;
            labor.RateList = EntRate;
            return EntRate;
        }
        /// <summary>
        /// A non-zero customer rate overrides only hourly labor. Fixed-price items always use their
        /// own level rate. Level 4 and any level other than 1, 2, 3 or 5 get RateRetail.
        /// </summary>
        public decimal GetLaborRate(Labor labor, int PriceLevel, decimal CustRate)
        {
            //Overrides preset price settings with custom labor rates or custoer rate
            decimal EntRate = 0;
            //Fixed Price Item
            if (CustRate != 0 && labor.Fixed == false) 
            {
                EntRate = CustRate; 
            }
            else
            {
                //1 - Custom, get rate from labor item
                switch (PriceLevel)
                {
                    case 1:
                        EntRate = labor.RateLevel1;
                        break;
                    case 2:
                        EntRate = labor.RateLevel2;
                        break;
                    case 3:
                        EntRate = labor.RateLevel3;
                        break;
                    default:
                        EntRate = labor.RateRetail;
                        break;
                    case 5:
                        EntRate = labor.RateList;
                        break;
                }
            }
            return (EntRate);
        }
        /// <summary>
        /// Reads from the pricing settings instead of the labor item, and applies CustRate whether
        /// or not the labor is fixed. There is no default case, so a level outside 1 to 5 with no
        /// customer rate returns 0.
        /// </summary>
        public decimal GetLaborRateDefault(cPricing.Pricing price, int PriceLevel, decimal CustRate)
        {
            //Returns the default rate for labor.  1 is Level1 and so on.
            //4 is Retail
            decimal EntRate = 0;
            if (CustRate != 0) { EntRate = CustRate; }
            else
            {
                switch (PriceLevel)
                {
                    case 1:
                        EntRate = price.RateLevel1;
                        break;
                    case 2:
                        EntRate = price.RateLevel2;
                        break;
                    case 3:
                        EntRate = price.RateLevel3;
                        break;
                    case 4:
                        EntRate = price.RateRetail;
                        break;
                    case 5:
                        EntRate = price.RateList;
                        break;
                }
            }
            return EntRate;
        }
        /// <summary>
        /// Gives the Windows Forms combo the same fixed rate list that PopRateDropDown gives the
        /// web list.
        /// </summary>
        public void PopRateCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add("10.00");
            combo.Items.Add("15.00");
            combo.Items.Add("20.00");
            combo.Items.Add("25.00");
            combo.Items.Add("30.00");
            combo.Items.Add("35.00");
        }
        public void PopRateDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            // The blank first entry allows a web page to show no preset rate as selected.
            ddl.Items.Add("");
            ddl.Items.Add("10.00");
            ddl.Items.Add("15.00");
            ddl.Items.Add("20.00");
            ddl.Items.Add("25.00");
            ddl.Items.Add("30.00");
            ddl.Items.Add("35.00");
        }
        /// <summary>
        /// Clears only the first slot that matches. The remaining slots are not shifted, and
        /// nothing changes when no slot matches.
        /// </summary>
        public void RemoveAttachedLabor(ref AttachedLabors labors, int LaborID)
        {
            if (labors.labor1.LaborID == LaborID)
            {
                labors.labor1 = new Labor();
            }
            else if (labors.labor2.LaborID == LaborID)
            {
                labors.labor2 = new Labor();
            }
            else if (labors.labor3.LaborID == LaborID)
            {
                labors.labor3 = new Labor();
            }
            else if (labors.labor4.LaborID == LaborID)
            {
                labors.labor4 = new Labor();
            }
            else if (labors.labor5.LaborID == LaborID)
            {
                labors.labor5 = new Labor();
            }
        }
        #endregion
        #region Calculations
        /// <summary>
        /// Sums CalcLaborTotal for each occupied slot with no fleet discount, so no parts, fees or
        /// tax are included.
        /// </summary>
        public decimal CalcAttachedLaborTotal(cLabor.AttachedLabors labors, int PriceLevelID)
        {
            decimal lTotal = 0;

            //Add Laboe
            if (labors.labor1.LaborID != 0)
            {
                lTotal += CalcLaborTotal(labors.labor1, PriceLevelID, 0);
            }
            if (labors.labor2.LaborID != 0)
            {
                lTotal += CalcLaborTotal(labors.labor2, PriceLevelID, 0);
            }
            if (labors.labor3.LaborID != 0)
            {
                lTotal += CalcLaborTotal(labors.labor3, PriceLevelID, 0);
            }
            if (labors.labor4.LaborID != 0)
            {
                lTotal += CalcLaborTotal(labors.labor4, PriceLevelID, 0);
            }
            if (labors.labor5.LaborID != 0)
            {
                lTotal += CalcLaborTotal(labors.labor5, PriceLevelID, 0);
            }
            return lTotal;
        }
        /// <summary>
        /// Computes the fees for an item only when it has no stored EstOther and the caller asks
        /// for the calculation. The returned value is the hazardous-waste fee plus the misc-parts
        /// fee, each included only when its auto-charge flag in the pricing settings is on.
        /// </summary>
        public decimal CalcEstOther(cLabor.Labor labor, cPartKit.PartKit pk, int PriceLevel, float FleetDiscountL, float FleetDiscountP, bool CalcEstOther, cPricing.Pricing price)
        {
            if (labor.EstOther == 0 && CalcEstOther == true)
            {
                decimal lTotal = CalcLaborTotal(labor, PriceLevel, FleetDiscountL);
                decimal lpTotal = CalcLaborPartTotal(labor, pk, PriceLevel, FleetDiscountP);
                // An empty RODiscount and zero extra amounts price the fees from this single labor
                // line alone, as if it were the whole order.
                cRO.RODiscount nilRODiscount = new cRO.RODiscount();
                var hazwaste = (price.HazWasteAutoCharge) ? pub.cRO.CalcHazWasteRetail(lTotal, lpTotal, 0, 0, 0,
                    nilRODiscount, price) : 0;
                var miscpart = (price.MPAutoCharge) ? pub.cRO.CalcMiscPartRetail(lTotal, lpTotal, 0, 0, 0,
                    nilRODiscount, price) : 0;

                return hazwaste + miscpart;
            }
            return 0;
        }
        /// <summary>
        /// Sums the hours of non-fixed lines only, since a fixed line is priced as a flat amount. A
        /// null array returns 0.
        /// </summary>
        public float CalcHrsBilled(cROLine.ROLine[] roLine)
        {
            float HrsBilled = 0;
            if (roLine != null)
            {
                for (int x = 0; x <= roLine.Length - 1; x++)
                {
                    if (roLine[x].Fixed == false) { HrsBilled += roLine[x].HrsBilled; }
                }
            }
            return HrsBilled;
        }
        public float CalcHrsBilled(cROLine.ROLine roAlign, cROLine.ROLine roBalance)
        {
            float HrsBilled = 0;
            // An ItemID of 0 means the line is not in use, so its hours are skipped.
            if (roAlign.ItemID != 0)
            {
                if (roAlign.Fixed == false)
                {
                    HrsBilled += roAlign.HrsBilled;
                }
            }
            if (roBalance.ItemID != 0)
            {
                if (roBalance.Fixed == false)
                {
                    HrsBilled += roBalance.HrsBilled;
                }
            }
            return HrsBilled;
        }
        /// <summary>
        /// Adds up labor, parts, stored EstOther, tax and the computed fees. Fixed labor
        /// contributes its flat rate, and hourly labor contributes hours times rate.
        /// </summary>
        public decimal CalcLaborGrandTotal(cLabor.Labor labor, cPartKit.PartKit pk, bool CalcTaxOnEst, int PriceLevel,
            int Taxable, float FleetDiscountL, float FleetDiscountP, bool CalcEstOther, cPricing.Pricing price)
        {
            //Retail
            decimal laborTot = CalcLaborTotal(labor, PriceLevel, FleetDiscountL);
            decimal laborPartTot = CalcLaborPartTotal(labor, pk,
                PriceLevel, FleetDiscountP);
            decimal EstOthTot = labor.EstOther;
            // Fees are calculated only when no EstOther is stored, so a stored estimate and the
            // calculated fees are never both added to the total.
            CalcEstOther = CalcEstOther && labor.EstOther == 0;
            //Tax
            cRO.RODiscount nilRODisc = new cRO.RODiscount();
            var hazwaste = (CalcEstOther) ? (price.HazWasteAutoCharge) ? 
                pub.cRO.CalcHazWasteRetail(laborTot, laborPartTot, 0, 0, 0, nilRODisc, price) : 0:0;
            var miscpart = (CalcEstOther) ? (price.MPAutoCharge) ? 
                pub.cRO.CalcMiscPartRetail(laborTot, laborPartTot, 0, 0, 0, nilRODisc, price) : 0:0;

            // The fees computed above are passed in, so their tax is charged on the same amounts
            // that go into the total.
            decimal laborTaxTot = CalcLaborItemTax(price.tax, labor, pk, CalcTaxOnEst, miscpart, hazwaste, PriceLevel, Taxable, 
                FleetDiscountL, FleetDiscountP);
            //Labor Grand Total
            return (laborTot + laborPartTot + EstOthTot + laborTaxTot + hazwaste + miscpart);
        }
        /// <summary>
        /// Labor is a struct passed by value, so the TaxRate set here never reaches the caller.
        /// Taxable 0 means no tax, 1 uses the standard rates and 2 uses the S-prefixed rates. All
        /// rates are percentages.
        /// </summary>
        public decimal CalcLaborItemTax(cTax.Tax tax, cLabor.Labor labor, cPartKit.PartKit pk, bool CalcTaxOnEst, decimal MiscPart, decimal HazWaste, int PriceLevel,
            int Taxable, float FleetDiscountL, float FleetDiscountP)
        {
            decimal laborTot = CalcLaborTotal(labor, PriceLevel, FleetDiscountL);
            decimal laborPartTot = CalcLaborPartTotal(labor, pk, PriceLevel, FleetDiscountP);
            decimal laborTax = 0;
            // NoTax zeroes only the labor rate. Parts and fee tax still follow Taxable below.
            if (Taxable == 0 || labor.NoTax)
            //No Tax
            {
                labor.TaxRate = 0;
            }
            else
            {
                //This is a hard tax rate in the item
                if (labor.TaxRate == 0)
                {
                    if (Taxable == 1)
                    {
                        labor.TaxRate = tax.Labor;
                    }
                    else if (Taxable == 2)
                    {
                        labor.TaxRate = tax.SLabor;
                    }
                }
            }
            // When CalcTaxOnEst is false the result is 0. Otherwise, as an example, a labor total
            // of 100 at 8 plus parts of 50 with tax.Parts 6 gives 8 + 3 = 11.
            if (CalcTaxOnEst)
            {
                laborTax += laborTot * ((decimal)labor.TaxRate / 100);
                if (Taxable == 1)
                {
                    laborTax += (laborPartTot) * ((decimal)tax.Parts / 100);
                }
                else if (Taxable == 2)
                {
                    laborTax += (laborPartTot) * ((decimal)tax.SParts / 100);
                }
                //Add tax on Misc Parts (Fees)
                if (Taxable == 1)
                {
                    laborTax += MiscPart * ((decimal)tax.MiscParts / 100);
                }
                else if (Taxable == 2)
                {
                    laborTax += MiscPart * ((decimal)tax.SMiscParts / 100);
                }
                // Add tax on Haz Waste (EPA)
                if (Taxable == 1)
                {
                    laborTax += HazWaste * ((decimal)tax.HazWaste / 100);
                }
                else if (Taxable == 2)
                {
                    laborTax += HazWaste * ((decimal)tax.SHazWaste / 100);
                }
            }
            return (laborTax);
        }
        /// <summary>
        /// A part kit with a non-zero PartKitID is priced from its part list at the given level.
        /// Without a kit, the stored parts estimate EstParts is used instead.
        /// </summary>
        private decimal CalcLaborPartTotal(cLabor.Labor labor, cPartKit.PartKit pk, int PriceLevel, float FleetDiscount)
        {
            decimal Part = 0;
            if (pk.PartKitID != 0)
            {
                Part = pub.cPartKit.CalcPartKitPrice(pk.pkp, PriceLevel);
            }
            else
            {
                Part = labor.EstParts;
            }


            if (FleetDiscount != 0)
            {
                // FleetDiscount is a percentage: 200 with a discount of 10 becomes 200 * 90 / 100
                // = 180.
                Part = Part * (100 - (decimal)FleetDiscount) / 100;
            }
            return Part;
        }
        /// <summary>
        /// Labor plus parts only, with fleet discounts applied, but without fees or tax.
        /// </summary>
        public decimal CalcLaborPKTotal(cLabor.Labor labor, cPartKit.PartKit pk, int PriceLevel, float FleetDiscountL, float FleetDiscountP)
        {
            decimal lTotal = CalcLaborTotal(labor, PriceLevel, FleetDiscountL);
            decimal lpTotal = CalcLaborPartTotal(labor, pk, PriceLevel, FleetDiscountP);
            return (lTotal + lpTotal);
        }
        public decimal CalcLaborTotal(cLabor.Labor labor, int PriceLevel, float FleetDiscount)
        {
            //Selects the price rate to use for labor
            decimal Labor = 0;
            // For a fixed item the level rate is the whole price, and the hours are ignored.
            if (labor.Fixed)
            {
                switch (PriceLevel)
                {
                    case 1:
                        Labor = labor.RateLevel1;
                        break;
                    case 2:
                        Labor = labor.RateLevel2;
                        break;
                    case 3:
                        Labor = labor.RateLevel3;
                        break;
                    default:
                        Labor = labor.RateRetail;
                        break;
                    case 5:
                        Labor = labor.RateList;
                        break;
                }
            }
            else
            {
                // For hourly items the price is hours times the level rate. For example, 1.5 hours
                // at a retail rate of 80, under level 4, gives 120; a fleet discount of 10 then
                // makes it 108. Level 0 and other unlisted levels also use RateRetail.
                switch (PriceLevel)
                {
                    case 1:
                        Labor = (decimal)labor.HrsBilled * labor.RateLevel1;
                        break;
                    case 2:
                        Labor = (decimal)labor.HrsBilled * labor.RateLevel2;
                        break;
                    case 3:
                        Labor = (decimal)labor.HrsBilled * labor.RateLevel3;
                        break;
                    default:
                        Labor = (decimal)labor.HrsBilled * labor.RateRetail;
                        break;
                    case 5:
                        Labor = (decimal)labor.HrsBilled * labor.RateList;
                        break;
                }
            }
            if (FleetDiscount != 0)
            {
                Labor = Labor * (100 - (decimal)FleetDiscount) / 100;
            }
            return Labor;
        }
        #endregion
        #region Bar Codes
        /// <summary>
        /// Binds the caller's sql to the grid through the PopGV overload that takes only CID, sql,
        /// grid and connection.
        /// </summary>
        public void PopBarcodeGV(int CID, GridView gv, string SelCrit, string Sort, string sql, OleDbConnection cnn, ref string err)
        {
            pub.sdr_sql.PopGV(CID, sql, gv, cnn, ref err);
        }
        #endregion
    }
}
