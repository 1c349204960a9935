/*
 * Reads and writes per-company account settings rows of tbl_Account through OleDb, copying each
 * row column by column into the AccountSettings struct and back. GetAccount and GetAccountArray
 * build a SELECT from CID and CompanyID, open the caller's connection through pub.sdr_sql.OpenCnn,
 * and hand each reader row to GetAccountDataSet. SaveAccount fills a DataSet through an adapter
 * and command builder, lets PopAccountDataSet write the struct's values into the loaded rows, and
 * pushes them back with Update. Each data method sends exceptions to pub.sr.TrapError with err by
 * ref and calls CloseCnn in finally, sharing the CNNWasClosed flag with OpenCnn. The two
 * PopAcctCombo overloads fill a WinForms ComboBox or a web DropDownList with the same three
 * resource descriptions.
 */
using System.Data.OleDb;

namespace rw.dll
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;
    using System.Web.UI.WebControls;
    using System.Web;
    using rw.dll.Properties;
    using System.Data.SqlClient;
    
    #region CLASS: cAcctSet
    
    /// <summary> Retail Works account settings main class</summary>
    public class cAcctSet
    {
        /// <summary>
        /// Names the DataSet table that SaveAccount fills and updates and that PopAccountDataSet
        /// indexes; the SELECT strings spell the table name out themselves, so a rename has to
        /// touch both.
        /// </summary>
        private const string DB_TABLE = "tbl_Account";
        //--AccountSettings Struct
        public struct AccountSettings
        {
            /// <summary>
            /// CID and CompanyID together pick the row; PopAccountDataSet compares CompanyID to
            /// decide which rows get the company-specific fields.
            /// </summary>
            public int CID;
            public int CompanyID;
            public int Software;
            /// <summary>
            /// Only CompanyID, AccessKey and AccessSecret of this struct are mapped here, to the
            /// QBCompany, QBAccessKey and QBAccessSecret columns.
            /// </summary>
            public cQuickBooks.QBConnectInfo qbConnect;
            public cPayMethod.PaymentMethod[] arrPayMethod;
            public string GLID;
            public bool UseCoGLID;
            public int ARType;
            public string QBCustDailyID;
            /// <summary>
            /// Each C and R pair maps one-to-one to columns of the same name; they are read with
            /// ToString, so a DBNull column comes back as an empty string, and they are written
            /// through pub.sr.EmptyToDBNull.
            /// </summary>
            public string PartsC;
            public string PartsR;
            public string LaborC;
            public string LaborR;
            public string SubletC;
            public string SubletR;
            public string FluidsC;
            public string FluidsR;
            public string MiscPartsC;
            public string MiscPartsR;
            public string HazWasteC;
            public string HazWasteR;
            public string Var1C;
            public string Var1R;
            public string Var2C;
            public string Var2R;
            public string Var3C;
            public string Var3R;
            public string Var4C;
            public string Var4R;
            public string Var5C;
            public string Var5R;
            public string TiresC;
            public string TiresR;
            public string RdHazC;
            public string RdHazR;
            public string StDispC;
            public string StDispR;
            public string DispFeeC;
            public string DispFeeR;
            public string FETC;
            public string FETR;
            public string TireVarC;
            public string TireVarR;
            public string SalesTax;
            public string Discount;
            public string AP;
            public string APOffset;
            public string AR;
            public string ARJournal;
            public string UnDepFunds;
            public string ExportPath;
            public string AcctNoDelim;
            public string FileDelim;
            public bool PrintARSales;
            public bool PrintARPay;
            public bool NoTax;
            /// <summary>
            /// Loaded from the Web column, but SaveAccount writes its own Web argument to that
            /// column instead of this field.
            /// </summary>
            public bool Web;
            /// <summary>
            /// Kept as text and saved as given; SaveAccount does not stamp a time itself, so the
            /// caller supplies the value.
            /// </summary>
            public string Updated;
        }

        #region PUBLIC METHODS
        /// <summary> Get Account single result</summary>
        public cAcctSet.AccountSettings GetAccount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Passed by ref to both OpenCnn and CloseCnn so the pair share what they know of the
            // connection's state before this call.
            bool CNNWasClosed = false;
            // Returned as is when no row matches or an error is trapped, so callers get a zeroed
            // struct with null strings rather than null.
            cAcctSet.AccountSettings returnVal = new cAcctSet.AccountSettings();
            string sql = "SELECT * FROM tbl_Account WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CNNWasClosed, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The break after the first row means at most one row is read; further rows with
                // the same keys are ignored.
                while (dr.Read())
                {
                    // Passed by ref so the row's values land directly in returnVal.
                    this.GetAccountDataSet(ref returnVal, dr);
                    break;
                }
                // clean up
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // The exception does not propagate; err is handed to TrapError by ref and
                // returnVal, default or partly filled, is still returned, so callers must check
                // err.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CNNWasClosed, Web);
            }
            // Reached after both success and a trapped error.
            return returnVal;
        }

        /// <summary> Get Account array result
        /// IF CID = 0 then all accounts will be returned.
        /// IF CompanyID = 0 then all Companies of the CID will be returned.
        /// </summary>
        public cAcctSet.AccountSettings[] GetAccountArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays null when no rows match or an error is trapped, so callers test for null
            // rather than for zero length.
            cAcctSet.AccountSettings[] arr = null;
            bool CNNWasClosed = false;
            string sql = null;
            // gets all if CompanyID == 0
            if (CID != 0)
            {
                // Example: CID 5, CompanyID 0 selects every company row of CID 5; CID 0 selects
                // the whole table whatever CompanyID is.
                if (CompanyID != 0)
                {
                    sql = "SELECT * FROM tbl_Account WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    sql = "SELECT * FROM tbl_Account WHERE CID = " + CID;
                }
            }
            else
            {
                // get all accounts
                sql = "SELECT * FROM tbl_Account";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CNNWasClosed, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // get the record count
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                // Zero rows skips the array entirely, leaving arr null.
                if (i != 0)
                {
                    // Sized from the count taken on the first reader before any row is copied.
                    arr = new cAcctSet.AccountSettings[i];
                    // fill the array
                    i = 0;
                    // The first reader served only to count, so the query runs again to read the
                    // rows from the start.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // ref on the array element fills it in place, since struct elements of an
                        // array are addressable.
                        this.GetAccountDataSet(ref arr[i], dr);
                        i += 1;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // As in GetAccount, the error goes to TrapError with err and the method still
                // returns whatever arr holds.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CNNWasClosed, Web);
            }
            return arr;
        }

        /// <summary> Save Account Settings</summary>
        public bool SaveAccount(int CID, int CompanyID, ref cAcctSet.AccountSettings acct, bool All, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CNNWasClosed = false;
            string sql = null;
            // All loads every company row of the CID. Example: CID 5 with three companies saves
            // PartsC and the other shared fields to all three rows, while GLID and the QuickBooks
            // fields go only to the row whose CompanyID matches acct.CompanyID.
            if (All)
            {
                // gets all by CID
                sql = "SELECT * FROM tbl_Account WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT * FROM tbl_Account WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CNNWasClosed, Web);
                System.Data.DataSet ds = new System.Data.DataSet();
                // The adapter's SELECT is also the template the command builder uses to generate
                // INSERT and UPDATE commands.
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // Must exist before Update so the adapter has generated commands;
                // OleDbCommandBuilder needs the SELECT to return a key or unique column to build
                // them.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                // Fill creates the table under DB_TABLE, the name PopAccountDataSet looks up.
                da.Fill(ds, DB_TABLE);
                // acct goes in by value; PopAccountDataSet only reads it and SaveAccount never
                // changes it, although it is taken by ref.
                PopAccountDataSet(ref ds, acct, Web);
                // Sends the added or modified rows back through the generated commands.
                da.Update(ds, DB_TABLE);
                // clean up
                pub.sdr_sql.CloseSave(da, cb, ds);
                // true only after Update has finished; a trapped error falls through to return
                // false.
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CNNWasClosed, Web);
            }
            return false;
        }
        #endregion

        #region PRIVATE METHODS
        /// <summary> Populates the account settings from a data reader row. </summary>
        private void GetAccountDataSet(ref cAcctSet.AccountSettings acct, OleDbDataReader dr)
        {
            // set the returned fields
            acct.CID = Convert.ToInt32(dr["CID"]);
            // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so a null in CID, CompanyID,
            // Software, ARType or the flag columns ends the read and the caller traps the error.
            acct.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            acct.Software = Convert.ToInt32(dr["Software"]);
            acct.GLID = dr["GLID"].ToString();
            acct.UseCoGLID = Convert.ToBoolean(dr["UseCoGLID"]);
            acct.ARType = Convert.ToInt32(dr["ARType"]);
            // acct is by ref and qbConnect is a struct field, so these writes change the caller's
            // copy directly.
            acct.qbConnect.CompanyID = dr["QBCompany"].ToString();
            acct.qbConnect.AccessKey = dr["QBAccessKey"].ToString();
            acct.qbConnect.AccessSecret = dr["QBAccessSecret"].ToString();
            acct.QBCustDailyID = dr["QBCustDailyID"].ToString();
            acct.PartsC = dr["PartsC"].ToString();
            acct.PartsR = dr["PartsR"].ToString();
            acct.LaborC = dr["LaborC"].ToString();
            acct.LaborR = dr["LaborR"].ToString();
            acct.SubletC = dr["SubletC"].ToString();
            acct.SubletR = dr["SubletR"].ToString();
            acct.FluidsC = dr["FluidsC"].ToString();
            acct.FluidsR = dr["FluidsR"].ToString();
            acct.MiscPartsC = dr["MiscPartsC"].ToString();
            acct.MiscPartsR = dr["MiscPartsR"].ToString();
            acct.HazWasteC = dr["HazWasteC"].ToString();
            acct.HazWasteR = dr["HazWasteR"].ToString();
            acct.Var1C = dr["Var1C"].ToString();
            acct.Var1R = dr["Var1R"].ToString();
            acct.Var2C = dr["Var2C"].ToString();
            acct.Var2R = dr["Var2R"].ToString();
            acct.Var3C = dr["Var3C"].ToString();
            acct.Var3R = dr["Var3R"].ToString();
            acct.Var4C = dr["Var4C"].ToString();
            acct.Var4R = dr["Var4R"].ToString();
            acct.Var5C = dr["Var5C"].ToString();
            acct.Var5R = dr["Var5R"].ToString();
            acct.TiresC = dr["TiresC"].ToString();
            acct.TiresR = dr["TiresR"].ToString();
            acct.RdHazC = dr["RdHazC"].ToString();
            acct.RdHazR = dr["RdHazR"].ToString();
            acct.StDispC = dr["StDispC"].ToString();
            acct.StDispR = dr["StDispR"].ToString();
            acct.DispFeeC = dr["DispFeeC"].ToString();
            acct.DispFeeR = dr["DispFeeR"].ToString();
            acct.FETC = dr["FETC"].ToString();
            acct.FETR = dr["FETR"].ToString();
            acct.TireVarC = dr["TireVarC"].ToString();
            acct.TireVarR = dr["TireVarR"].ToString();
            acct.SalesTax = dr["SalesTax"].ToString();
            acct.Discount = dr["Discount"].ToString();
            acct.AP = dr["AP"].ToString();
            acct.APOffset = dr["APOffset"].ToString();
            acct.AR = dr["AR"].ToString();
            acct.ARJournal = dr["ARJournal"].ToString();
            acct.UnDepFunds = dr["UnDepFunds"].ToString();
            acct.ExportPath = dr["ExportPath"].ToString();
            acct.AcctNoDelim = dr["AcctNoDelim"].ToString();
            acct.FileDelim = dr["FileDelim"].ToString();
            // Boolean flags share the DBNull rule of the integer columns above.
            acct.PrintARSales = Convert.ToBoolean(dr["PrintARSales"]);
            acct.PrintARPay = Convert.ToBoolean(dr["PrintARPay"]);
            acct.NoTax = Convert.ToBoolean(dr["NoTax"]);
            acct.Web = Convert.ToBoolean(dr["Web"]);
            acct.Updated = dr["Updated"].ToString();
        }

        /// <summary> Populates a dataSet w/transaction acct fields. </summary>
        private void PopAccountDataSet(ref System.Data.DataSet ds, cAcctSet.AccountSettings acct, bool Web)
        {
            int i = 0;
            // if there's nothing in the ds then this is a new account 
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // create a new row
                System.Data.DataRow dsNewRow = ds.Tables[DB_TABLE].NewRow();
                // add the row
                ds.Tables[DB_TABLE].Rows.Add(dsNewRow);
                // set the Identifiers
                ds.Tables[DB_TABLE].Rows[0]["CID"] = acct.CID;
                // A new row takes its keys from acct, not from SaveAccount's own CID and CompanyID
                // arguments.
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = acct.CompanyID;
            }
            // fields
            for (i = 0; i <= ds.Tables[DB_TABLE].Rows.Count - 1; i++)
            {
                // GLID and the QuickBooks fields are written only to the row of acct's company;
                // other companies loaded by an All save keep their own values.
                if (Convert.ToInt32(ds.Tables[DB_TABLE].Rows[i]["CompanyID"]) == acct.CompanyID)
                {
                    ds.Tables[DB_TABLE].Rows[i]["GLID"] = rw.dll.pub.sr.EmptyToDBNull(acct.GLID);
                    ds.Tables[DB_TABLE].Rows[i]["QBCompany"] = rw.dll.pub.sr.EmptyToDBNull(acct.qbConnect.CompanyID);
                    ds.Tables[DB_TABLE].Rows[i]["QBAccessKey"] = rw.dll.pub.sr.EmptyToDBNull(acct.qbConnect.AccessKey);
                    ds.Tables[DB_TABLE].Rows[i]["QBAccessSecret"] = rw.dll.pub.sr.EmptyToDBNull(acct.qbConnect.AccessSecret);
                    ds.Tables[DB_TABLE].Rows[i]["QBCustDailyID"] = rw.dll.pub.sr.EmptyToDBNull(acct.QBCustDailyID);
                }
                // From here on, each field is written to every loaded row, whichever company it
                // belongs to.
                ds.Tables[DB_TABLE].Rows[i]["Software"] = acct.Software;
                ds.Tables[DB_TABLE].Rows[i]["UseCoGLID"] = acct.UseCoGLID;
                ds.Tables[DB_TABLE].Rows[i]["ARType"] = acct.ARType;
                ds.Tables[DB_TABLE].Rows[i]["PartsC"] = rw.dll.pub.sr.EmptyToDBNull(acct.PartsC);
                ds.Tables[DB_TABLE].Rows[i]["PartsR"] = rw.dll.pub.sr.EmptyToDBNull(acct.PartsR);
                ds.Tables[DB_TABLE].Rows[i]["LaborC"] = rw.dll.pub.sr.EmptyToDBNull(acct.LaborC);
                ds.Tables[DB_TABLE].Rows[i]["LaborR"] = rw.dll.pub.sr.EmptyToDBNull(acct.LaborR);
                ds.Tables[DB_TABLE].Rows[i]["SubletC"] = rw.dll.pub.sr.EmptyToDBNull(acct.SubletC);
                ds.Tables[DB_TABLE].Rows[i]["SubletR"] = rw.dll.pub.sr.EmptyToDBNull(acct.SubletR);
                ds.Tables[DB_TABLE].Rows[i]["FluidsC"] = rw.dll.pub.sr.EmptyToDBNull(acct.FluidsC);
                ds.Tables[DB_TABLE].Rows[i]["FluidsR"] = rw.dll.pub.sr.EmptyToDBNull(acct.FluidsR);
                ds.Tables[DB_TABLE].Rows[i]["MiscPartsC"] = rw.dll.pub.sr.EmptyToDBNull(acct.MiscPartsC);
                ds.Tables[DB_TABLE].Rows[i]["MiscPartsR"] = rw.dll.pub.sr.EmptyToDBNull(acct.MiscPartsR);
                ds.Tables[DB_TABLE].Rows[i]["HazWasteC"] = rw.dll.pub.sr.EmptyToDBNull(acct.HazWasteC);
                ds.Tables[DB_TABLE].Rows[i]["HazWasteR"] = rw.dll.pub.sr.EmptyToDBNull(acct.HazWasteR);
                ds.Tables[DB_TABLE].Rows[i]["Var1C"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var1C);
                ds.Tables[DB_TABLE].Rows[i]["Var1R"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var1R);
                ds.Tables[DB_TABLE].Rows[i]["Var2C"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var2C);
                ds.Tables[DB_TABLE].Rows[i]["Var2R"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var2R);
                ds.Tables[DB_TABLE].Rows[i]["Var3C"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var3C);
                ds.Tables[DB_TABLE].Rows[i]["Var3R"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var3R);
                ds.Tables[DB_TABLE].Rows[i]["Var4C"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var4C);
                ds.Tables[DB_TABLE].Rows[i]["Var4R"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var4R);
                ds.Tables[DB_TABLE].Rows[i]["Var5C"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var5C);
                ds.Tables[DB_TABLE].Rows[i]["Var5R"] = rw.dll.pub.sr.EmptyToDBNull(acct.Var5R);
                ds.Tables[DB_TABLE].Rows[i]["TiresC"] = rw.dll.pub.sr.EmptyToDBNull(acct.TiresC);
                ds.Tables[DB_TABLE].Rows[i]["TiresR"] = rw.dll.pub.sr.EmptyToDBNull(acct.TiresR);
                ds.Tables[DB_TABLE].Rows[i]["RdHazC"] = rw.dll.pub.sr.EmptyToDBNull(acct.RdHazC);
                ds.Tables[DB_TABLE].Rows[i]["RdHazR"] = rw.dll.pub.sr.EmptyToDBNull(acct.RdHazR);
                ds.Tables[DB_TABLE].Rows[i]["StDispC"] = rw.dll.pub.sr.EmptyToDBNull(acct.StDispC);
                ds.Tables[DB_TABLE].Rows[i]["StDispR"] = rw.dll.pub.sr.EmptyToDBNull(acct.StDispR);
                ds.Tables[DB_TABLE].Rows[i]["DispFeeC"] = rw.dll.pub.sr.EmptyToDBNull(acct.DispFeeC);
                ds.Tables[DB_TABLE].Rows[i]["DispFeeR"] = rw.dll.pub.sr.EmptyToDBNull(acct.DispFeeR);
                ds.Tables[DB_TABLE].Rows[i]["FETC"] = rw.dll.pub.sr.EmptyToDBNull(acct.FETC);
                ds.Tables[DB_TABLE].Rows[i]["FETR"] = rw.dll.pub.sr.EmptyToDBNull(acct.FETR);
                ds.Tables[DB_TABLE].Rows[i]["TireVarC"] = rw.dll.pub.sr.EmptyToDBNull(acct.TireVarC);
                ds.Tables[DB_TABLE].Rows[i]["TireVarR"] = rw.dll.pub.sr.EmptyToDBNull(acct.TireVarR);
                ds.Tables[DB_TABLE].Rows[i]["SalesTax"] = rw.dll.pub.sr.EmptyToDBNull(acct.SalesTax);
                ds.Tables[DB_TABLE].Rows[i]["Discount"] = rw.dll.pub.sr.EmptyToDBNull(acct.Discount);
                ds.Tables[DB_TABLE].Rows[i]["AP"] = rw.dll.pub.sr.EmptyToDBNull(acct.AP);
                ds.Tables[DB_TABLE].Rows[i]["APOffset"] = rw.dll.pub.sr.EmptyToDBNull(acct.APOffset);
                ds.Tables[DB_TABLE].Rows[i]["AR"] = rw.dll.pub.sr.EmptyToDBNull(acct.AR);
                ds.Tables[DB_TABLE].Rows[i]["ARJournal"] = rw.dll.pub.sr.EmptyToDBNull(acct.ARJournal);
                ds.Tables[DB_TABLE].Rows[i]["UnDepFunds"] = rw.dll.pub.sr.EmptyToDBNull(acct.UnDepFunds);
                ds.Tables[DB_TABLE].Rows[i]["ExportPath"] = rw.dll.pub.sr.EmptyToDBNull(acct.ExportPath);
                ds.Tables[DB_TABLE].Rows[i]["AcctNoDelim"] = rw.dll.pub.sr.EmptyToDBNull(acct.AcctNoDelim);
                ds.Tables[DB_TABLE].Rows[i]["FileDelim"] = rw.dll.pub.sr.EmptyToDBNull(acct.FileDelim);
                ds.Tables[DB_TABLE].Rows[i]["PrintARSales"] = acct.PrintARSales;
                ds.Tables[DB_TABLE].Rows[i]["PrintARPay"] = acct.PrintARPay;
                ds.Tables[DB_TABLE].Rows[i]["NoTax"] = acct.NoTax;
                // Save the Web/Non Web
                ds.Tables[DB_TABLE].Rows[i]["Web"] = Web;
                // we might as well save when the record has been updated
                ds.Tables[DB_TABLE].Rows[i]["Updated"] = rw.dll.pub.sr.EmptyToDBNull(acct.Updated);
            }
        }
        #endregion

        #region PUBLIC Functions used, but not limited to trapping user choice.

        /// <summary> Populates a Combo Box control with Account Setting Descriptions.</summary>
        public void PopAcctCombo(ComboBox cb)
        {
            // Cleared first so repeated calls do not duplicate entries.
            cb.Items.Clear();
            cb.Items.Add(rw.dll.Properties.Resources.acctSetMAS);
            cb.Items.Add(rw.dll.Properties.Resources.acctSetQBooksD);
            cb.Items.Add(rw.dll.Properties.Resources.acctSetQBooksO);
        }

        /// <summary> Populates a Drop Down List control with Account Setting Descriptions.</summary>
        public void PopAcctCombo(DropDownList ddl)
        {
            ddl.Items.Clear();
            // The leading empty entry shifts this list by one compared with the ComboBox overload:
            // the first resource description sits at index 1 here and at index 0 there.
            ddl.Items.Add("");
            ddl.Items.Add(rw.dll.Properties.Resources.acctSetMAS);
            ddl.Items.Add(rw.dll.Properties.Resources.acctSetQBooksD);
            ddl.Items.Add(rw.dll.Properties.Resources.acctSetQBooksO);
        }

        #endregion
    }
    
    #endregion
}
