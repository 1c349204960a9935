/*
 * Loads, saves, filters and displays payment-method records held in tbl_PayMethod, with every
 * query scoped by the CID column except the unfiltered array load. The readers run a SELECT and
 * copy each row into a PaymentMethod struct through GetPayMethodDataSet, returning one struct or
 * an array. SavePayMethod goes the other way: it fills a one-row DataSet through
 * PopPayMethodDataSet and writes it back with a command builder. The array helpers filter those
 * arrays by pay type or by the pipe-delimited Stores text, then feed them to WinForms combos, web
 * drop-downs and a DataTable. Methods that open their own connection catch exceptions, pass them
 * to pub.sr.TrapError with the err string, and return an empty or null result instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using rw.dll.Properties;

namespace rw.dll
{
    public class cPayMethod
    {
        public int Record = 0;
        /// <summary>
        /// One payment-method row in memory; field names match the tbl_PayMethod columns read by
        /// GetPayMethodDataSet and written by PopPayMethodDataSet.
        /// </summary>
        public struct PaymentMethod
        {
            public int CID;
            public int PayMethodID;
            public string Title;
            public int PayType;
            public bool Locked;
            public bool Hide;

            /// <summary>
            /// Holds company IDs wrapped in pipes, for example "|3|7|"; GetStorePayMethodOnly looks
            /// for "|CompanyID|" in it, and empty text means the method applies to every store.
            /// </summary>
            public string Stores;

            public string AcctNo;
            public string AcctNoOffset;
            public bool Group1;
            public bool Group2;
            public bool Group3;

            public decimal Total;

            public bool Web;
            public string Updated;
        }

        private const string DB_TABLE = "tbl_PayMethod";

        //=================================================================
        //PRIVATE PROCEDURES
        //=================================================================
        private void GetPayMethodDataSet(ref PaymentMethod payMethod, OleDbDataReader dr)
        {
            payMethod.CID = Convert.ToInt32(dr["CID"]);
            payMethod.PayMethodID = Convert.ToInt32(dr["PayMethodID"]);
            payMethod.Title = dr["Title"].ToString();
            payMethod.PayType = Convert.ToInt32(dr["PayType"]);

            payMethod.Locked = Convert.ToBoolean(dr["Locked"]);
            payMethod.Hide = Convert.ToBoolean(dr["Hide"]);

            payMethod.AcctNo = dr["AcctNo"].ToString();
            payMethod.AcctNoOffset = dr["AcctNoOffset"].ToString();
            payMethod.Group1 = Convert.ToBoolean(dr["Group1"]);
            payMethod.Group2 = Convert.ToBoolean(dr["Group2"]);
            payMethod.Group3 = Convert.ToBoolean(dr["Group3"]);

            payMethod.Stores = dr["Stores"].ToString();

            payMethod.Web = Convert.ToBoolean(dr["Web"]);
            payMethod.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes payMethod into row 0 of the DataSet that SavePayMethod filled. The key columns
        /// CID and PayMethodID are set only when a new row is added, so an existing row keeps its
        /// keys. The Web column takes the Web argument, not payMethod.Web. Title is trimmed, so it
        /// must not be null.
        /// </summary>
        private void PopPayMethodDataSet(ref DataSet ds, PaymentMethod payMethod, bool Web)
        {
            //Create new row if needed
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dNew = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dNew);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = payMethod.CID;
                ds.Tables[DB_TABLE].Rows[0]["PayMethodID"] = payMethod.PayMethodID;
            }

            ds.Tables[DB_TABLE].Rows[0]["Title"] = payMethod.Title.Trim();
            ds.Tables[DB_TABLE].Rows[0]["PayType"] = payMethod.PayType;
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = payMethod.Locked;
            ds.Tables[DB_TABLE].Rows[0]["Hide"] = payMethod.Hide;
            // Empty text fields are passed through pub.sr.EmptyToDBNull before being stored.
            ds.Tables[DB_TABLE].Rows[0]["AcctNo"] = pub.sr.EmptyToDBNull(payMethod.AcctNo);
            ds.Tables[DB_TABLE].Rows[0]["AcctNoOffset"] = pub.sr.EmptyToDBNull(payMethod.AcctNoOffset);
            ds.Tables[DB_TABLE].Rows[0]["Group1"] = payMethod.Group1;
            ds.Tables[DB_TABLE].Rows[0]["Group2"] = payMethod.Group2;
            ds.Tables[DB_TABLE].Rows[0]["Group3"] = payMethod.Group3;
            ds.Tables[DB_TABLE].Rows[0]["Stores"] = pub.sr.EmptyToDBNull(payMethod.Stores);
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(payMethod.Updated);
        }

        //==============

        //Check for duplicate payment method
        public bool CheckDupPayMethod(int CID, int PayMethodID, string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql;

            sql = "SELECT * FROM tbl_PayMethod WHERE CID = " + CID + " AND Title = '" + (Title ?? "").Replace("'", "''") + "' AND NOT PayMethodID = " + PayMethodID + "";
            return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }

        //=================================================================
        //PUBLIC PROCEDURES
        //=================================================================

        //Delete Payment Method
        public bool DeletePayMethod(int CID, int PayMethodID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql;

            sql = "DELETE FROM tbl_PayMethod WHERE CID = " + CID + " AND PayMethodID = " + PayMethodID + "";
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);

            return true;
        }

        //==============
        //V2
        //Payment Method

        //single
        public PaymentMethod GetPayMethod(int CID, int PayMethodID, OleDbConnection cnn, bool Web, ref string err)
        {
            PaymentMethod payMethod = new PaymentMethod();
            bool CloseConnection = false;

            string sql = "SELECT * FROM tbl_PayMethod WHERE CID = " + CID + " AND PayMethodID = " + PayMethodID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr;

                dr = cmd.ExecuteReader();
                while (dr.Read()) {
                    GetPayMethodDataSet(ref payMethod, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
            }

            return payMethod;
        }

        //array
        public PaymentMethod[] GetPayMethodArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            PaymentMethod[] payMethod = null;
            bool CloseConnection = false;

            string sql = null;
            if (CID != 0)
            {
                sql = "SELECT * FROM tbl_PayMethod WHERE CID = " + CID + " ORDER BY PayType, Title";
            }
            else
            {
                sql = "SELECT * FROM tbl_PayMethod ORDER BY PayType, Title";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;


                OleDbDataReader dr;
                dr = cmd.ExecuteReader();
                // The row count sizes the array, and the command is then executed a second time so
                // the rows can be read from the start into slots 0 to Records-1.
                int Records = pub.sdr_sql.GetDataReaderCount(dr);
                if (Records != 0)
                {
                    payMethod = new PaymentMethod[Records];
                    Records = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetPayMethodDataSet(ref payMethod[Records], dr);
                        Records = Records + 1;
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
                pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
            }

            return payMethod;
        }

        //Multi-Location
        public PaymentMethod[] GetPayMethodArray(int CID,int CompanyID,bool ShowHidden,bool AllLoc,bool ML,OleDbConnection cnn, bool Web, ref string err)
        {
            PaymentMethod[] payMethod = null;
            bool CloseConnection = false;

            string s = " WHERE CID = " + CID;
            if (!ML) { 
                s = s + " AND NOT PayMethodID = 12 AND NOT PayMethodID = 13"; 
            }

            if (!ShowHidden) { s = s + " AND Hide = 0"; }

            string sql = "SELECT * FROM tbl_PayMethod " + s + " ORDER BY PayType, Title";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;


                OleDbDataReader dr;
                dr = cmd.ExecuteReader();
                int Records = pub.sdr_sql.GetDataReaderCount(dr);
                if (Records != 0)
                {
                    payMethod = new PaymentMethod[Records];
                    Records = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetPayMethodDataSet(ref payMethod[Records], dr);
                        Records = Records + 1;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);

                // The store filter runs after the reader is closed and can turn the array into
                // null when no method applies to CompanyID.
                if (!AllLoc){ GetStorePayMethodOnly(ref payMethod,CompanyID,ML); }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
            }

            return payMethod;
        }

        //Forms version
        public PaymentMethod[] GetPayMethodArray(int CID, DataGridView dgv, OleDbConnection cnn) //Windows Forms Version
        {
            PaymentMethod[] payMethod = null;
            bool CloseConnection = false;
            string err = null;

            try
            {
                // Opened once around the loop and closed in finally; each GetPayMethod call also
                // runs its own open and close through the same helper.
                pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, false);

                payMethod = new PaymentMethod[dgv.Rows.Count];
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    payMethod[i] = GetPayMethod(CID, Convert.ToInt32(dgv.Rows[i].Cells["PayMethodID"].Value),cnn, false, ref err);
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, false);
            }

            return payMethod;
        }

        //Web Forms Version
        public PaymentMethod[] GetPayMethodArray(int CID, GridView gv, OleDbConnection cnn, ref string err) //Web Forms Version
        {
            PaymentMethod[] payMethod = null;
            bool CloseConnection = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, false);

                payMethod = new PaymentMethod[gv.Rows.Count];
                for (int i = 0; i <= gv.Rows.Count - 1; i++)
                {
                    LinkButton lb = (LinkButton)gv.Rows[i].FindControl("lbOpen");
                    payMethod[i] = GetPayMethod(CID, Convert.ToInt32(lb.CommandArgument), cnn,true, ref err);
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, false);
            }

            return payMethod;
        }

        //multi-location Webforms
        public void PopPayMethodGV(int CID, int CompanyID, bool ShowHidden, bool AllLoc, bool ML, GridView gv, OleDbConnection cnn, ref string err)
        {

            string s = " WHERE CID = " + CID;
            if (!ML){ s = s + " AND NOT PayMethodID = 12 AND NOT PayMethodID = 13"; }
            if (!ShowHidden) { s = s + " AND Hide = 0 "; } 

            string sql = "SELECT * FROM tbl_PayMethod " + s + " ORDER BY PayType, Title";

            pub.sdr_sql.PopGV(CID, sql, gv, cnn, ref err);
        }

        //==============
        //V1
        //Save payment Method
        public bool SavePayMethod(int CID, ref PaymentMethod payMethod, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CloseConnection = false;
            string sql = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, Web);
                if (payMethod.PayMethodID == 0)
                {
                    payMethod.CID = CID;
                    // A PayMethodID of 0 marks a new record; its ID becomes one more than the
                    // value pub.sdr_sql.GetMaxID returns for this CID.
                    payMethod.PayMethodID = pub.sdr_sql.GetMaxID(CID,true,DB_TABLE, "PayMethodID", 0, 1000, cnn, Web, ref err) + 1;
                }

                // Selects zero or one row. With zero, PopPayMethodDataSet adds a row and da.Update
                // inserts it; with one, the row is changed and updated.
                sql = "SELECT * FROM tbl_PayMethod WHERE CID = " + CID + " AND PayMethodID = " + payMethod.PayMethodID + "";

                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // The command builder generates the INSERT and UPDATE statements that da.Update
                // uses from this SELECT.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                da.Fill(ds, DB_TABLE);

                PopPayMethodDataSet(ref ds, payMethod, Web);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
            }

            return false;
        }

        //==============
        //Combo
        public void AddDeletedPayMethods(ref ComboBox combo, string Title)
        {

            bool found = false;
            for (int i = 0; i <= combo.Items.Count - 1; i++)
            {
                if (Title == combo.Items[i].ToString())
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                combo.Items.Add(Title);
            }

        }

        //==============
        //arrays methods

        //Exclude Credit Card from Payment Methods
        public PaymentMethod[] GetPayMethodNoCCPlus(PaymentMethod[] arrPayMethod)
        {

            PaymentMethod[] new_arrPayMethod = null;

            for (int i = 0; i <= arrPayMethod.Length - 1; i++)
            {
                if (!((arrPayMethod[i].PayType == 3) || (arrPayMethod[i].PayType == 4)))
                {
                    if (new_arrPayMethod == null)
                    {
                        new_arrPayMethod = new PaymentMethod[1];
                    }
                    else
                    {
                        System.Array.Resize(ref new_arrPayMethod, new_arrPayMethod.Length + 1);
                    }
                    new_arrPayMethod[new_arrPayMethod.Length - 1] = arrPayMethod[i];
                }
            }
            return new_arrPayMethod;
        }

        //Get record from the relevant array
        public PaymentMethod GetPayMethodFromID(PaymentMethod[] arrPayMethod, int PayMethodID)
        {
            PaymentMethod payMethod = new PaymentMethod();

            if (arrPayMethod != null)
            {
                for (int i = 0; i <= arrPayMethod.Length - 1; i++)
                {
                    if (arrPayMethod[i].PayMethodID == PayMethodID)
                    {
                        payMethod = arrPayMethod[i];
                        break;
                    }
                }
            }

            return payMethod;
        }
        /// <summary>
        /// Same search keyed on exact, case-sensitive Title equality; a miss also returns a default
        /// struct with a null Title.
        /// </summary>
        public PaymentMethod GetPayMethodFromTitle(PaymentMethod[] arrPayMethod, string Title)
        {
            PaymentMethod payMethod = new PaymentMethod();

            if (arrPayMethod != null)
            {
                for (int i = 0; i <= arrPayMethod.Length - 1; i++)
                {
                    if (arrPayMethod[i].Title == Title)
                    {
                        payMethod = arrPayMethod[i];
                        break;
                    }
                }
            }

            return payMethod;
        }

        /// <summary>
        /// Maps a PayType code to its resource text. Any code outside 1 to 5 falls back to
        /// sInternal, the same text as code 0.
        /// </summary>
        public string GetPayTypeFromPayTypeID(int PayTypeID)
        {
            switch (PayTypeID)
            {
                case 0:
                    return Resources.sInternal;
                case 1:
                    return Resources.sCash;
                case 2:
                    return Resources.sCheck;
                case 3:
                    return Resources.sCC;
                case 4:
                    return Resources.sATM;
                case 5:
                    return Resources.sOther;
                default:
                    return Resources.sInternal;
            }
        }

        //==============

        //exclude based on stores
        public void GetStorePayMethodOnly(DataTable dt, int CompanyID, bool ML)
        {
            if (dt != null)
            {
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = dt.Rows[i];
                    string s = dr["Stores"].ToString();
                    if (ML && s != null && s != "")
                    {
                        if (s.IndexOf("|" + CompanyID + "|") == -1)
                        {
                            dr.Delete();
                        }
                    }
                }
            }
        }

        //exclude based on stores
        public void GetStorePayMethodOnly(ref PaymentMethod[] PayMethod, int CompanyID, bool ML)
        {
            PaymentMethod[] rPayMethod = null;

            if (PayMethod != null)
            {
                for (int i = 0; i <= PayMethod.Length - 1; i++)
                {

                    if (!((ML && PayMethod[i].Stores != null && PayMethod[i].Stores != "") && (PayMethod[i].Stores.IndexOf("|" + CompanyID + "|") == -1))) { 
                        if (rPayMethod == null)
                        {
                            rPayMethod = new PaymentMethod[1];
                        }
                        else
                        {
                            System.Array.Resize(ref rPayMethod, rPayMethod.Length + 1);
                        }
                        rPayMethod[rPayMethod.Length - 1] = PayMethod[i];
                    }
                }

                PayMethod = rPayMethod;
            }
        }

        //==============
        //Populate
        public void PopPayMethodCombo(ComboBox combo, PaymentMethod[] payMethod)
        {
            combo.Items.Clear();

            for (int i = 0; i <= payMethod.Length - 1; i++)
            {
                if (!payMethod[i].Hide)
                {
                    combo.Items.Add(payMethod[i].Title);
                }
            }
        }

        /// <summary>
        /// Starts with a blank entry so the list can show no selection, then adds the visible
        /// titles. Item index is therefore one more than the position among visible methods.
        /// </summary>
        public void PopPayMethodDropDown(DropDownList ddl, PaymentMethod[] payMethod)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");

            for (int i = 0; i <= payMethod.Length - 1; i++)
            {
                if (!payMethod[i].Hide)
                {
                    ddl.Items.Add(payMethod[i].Title);
                }
            }
        }

        //grid
        public int GetPayMethodIndex(PaymentMethod[] arrPayMethod, int PayMethodID)
        { //Used to match index

            int Index = 0;

            if (arrPayMethod != null)
            {
                for (int i = 0; i <= arrPayMethod.Length - 1; i++)
                {
                    if (arrPayMethod[i].PayMethodID == PayMethodID)
                    {
                        Index = i;
                        break;
                    }
                }
            }

            return Index;

        }

        //==============
        //Pop datatable
        public DataTable GetPayMethodDataTable(PaymentMethod[] arrPayMethod)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("PayMethodID");
            dt.Columns.Add("Title");
            dt.Columns.Add("PayType");
            dt.Columns.Add("AcctNo");
            dt.Columns.Add("AcctNoOffset");
            dt.Columns.Add("Group1");
            dt.Columns.Add("Group2");
            dt.Columns.Add("Group3");

            if (arrPayMethod != null)
            {
                for (int i = 0; i <= arrPayMethod.Length - 1; i++)
                {
                    if (arrPayMethod[i].PayType > 0)
                    {
                        DataRow r = dt.NewRow();
                        r["PayMethodID"] = arrPayMethod[i].PayMethodID.ToString();
                        r["Title"] = arrPayMethod[i].Title;
                        r["PayType"] = arrPayMethod[i].PayType;
                        r["AcctNo"] = arrPayMethod[i].AcctNo;
                        r["AcctNoOffset"] = arrPayMethod[i].AcctNoOffset;
                        r["Group1"] = arrPayMethod[i].Group1;
                        r["Group2"] = arrPayMethod[i].Group2;
                        r["Group3"] = arrPayMethod[i].Group3;
                        dt.Rows.Add(r);
                    }
                }
            }

            return dt;
        }

    }
}
