/*
 * Loads, saves, deletes and lists service reminder templates stored in tbl_ServRemTemp, moving
 * each row between OleDb readers or DataSets and the ServiceReminderTemplate struct. Reads go
 * through GetServRemTempDataSet, which copies one reader row into a struct passed by ref. Writes
 * go through SaveServRemTemp, which fills a one-row DataSet, overwrites it with
 * PopServRemTempDataSet and lets an OleDbCommandBuilder turn the change into an insert or update.
 * The get and save methods share one pattern: OpenCnn sets a local CloseCnn flag, the same flag
 * goes to CloseCnn in finally, and any exception is caught and passed with the SQL text and the
 * ref err string to TrapError. The remaining methods build a two-column query for grids and fill
 * list boxes with the field names a template body can insert.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI;
using rw.dll.Properties;

namespace rw.dll
{
    /// <summary>
    /// Holds no database state between calls; every method receives the connection and the CID that
    /// scopes its queries.
    /// </summary>
    public class cServRemTemp
    {

        /// <summary>
        /// One template row; GetServRemTemp returns an all-default instance (ServRemTempID 0, null
        /// strings, null images) when no row matches or reading fails.
        /// </summary>
        public struct ServiceReminderTemplate
        {
            public int CID;
            public int ServRemTempID;
            public string Title;
            public bool PrintRecurring;
            public bool PrintRetAdd;
            public bool PrintCustAdd;
            public bool Postcard;
            public bool PrintLSD;
            public bool PrintLSM;
            public bool PrintNSD;
            public bool PrintNSM;
            public string Body;
            public string Header1;
            public string Header2;
            public string Header3;
            public string Footer1;
            public string Footer2;
            public string Footer3;
            public string Footer4;
            public bool PrintCoupons;
            public Image Coupon1;
            public Image Coupon2;
            public bool Locked;
            public string Stores;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Used as the DataSet table name and passed to GetMaxID; the SQL strings spell the table
        /// name out separately, so both must change together.
        /// </summary>
        private const string DB_TABLE = "tbl_ServRemTemp";

        public int Record = 0;
        public int RecCount = 0;

        /// <summary>
        /// The caller must already have called Read on dr. Text columns that are DBNull come back
        /// as empty strings through ToString, while a DBNull in an integer or flag column makes
        /// Convert throw, which the calling method's catch handles.
        /// </summary>
        private void GetServRemTempDataSet(ref ServiceReminderTemplate servRemTemp, OleDbDataReader dr)
        {
            servRemTemp.CID = Convert.ToInt32(dr["CID"]);
            servRemTemp.ServRemTempID = Convert.ToInt32(dr["ServRemTempID"]);
            servRemTemp.Title = dr["Title"].ToString();
            servRemTemp.PrintRetAdd = Convert.ToBoolean(dr["PrintRetAdd"]);
            servRemTemp.PrintCustAdd = Convert.ToBoolean(dr["PrintCustAdd"]);
            servRemTemp.Postcard = Convert.ToBoolean(dr["Postcard"]);
            servRemTemp.PrintRecurring = Convert.ToBoolean(dr["PrintRecurring"]);
            servRemTemp.PrintLSD = Convert.ToBoolean(dr["PrintLSD"]);
            servRemTemp.PrintLSM = Convert.ToBoolean(dr["PrintLSM"]);
            servRemTemp.PrintNSD = Convert.ToBoolean(dr["PrintNSD"]);
            servRemTemp.PrintNSM = Convert.ToBoolean(dr["PrintNSM"]);
            servRemTemp.Body = dr["Body"].ToString();
            servRemTemp.Header1 = dr["Header1"].ToString();
            servRemTemp.Header2 = dr["Header2"].ToString();
            servRemTemp.Header3 = dr["Header3"].ToString();
            servRemTemp.Footer1 = dr["Footer1"].ToString();
            servRemTemp.Footer2 = dr["Footer2"].ToString();
            servRemTemp.Footer3 = dr["Footer3"].ToString();
            servRemTemp.Footer4 = dr["Footer4"].ToString();
            servRemTemp.PrintCoupons = Convert.ToBoolean(dr["PrintCoupons"]);
            // A DBNull image column prints as an empty string, so the coupon stays null and the
            // byte[] cast is reached only when data is present.
            if (dr["Coupon1"].ToString() != "")
            {
                servRemTemp.Coupon1 = pub.cImage.ByteArrayToImage((byte[])dr["Coupon1"]);
            }
            if (dr["Coupon2"].ToString() != "")
            {
                servRemTemp.Coupon2 = pub.cImage.ByteArrayToImage((byte[])dr["Coupon2"]);
            }
            servRemTemp.Stores = dr["Stores"].ToString();
            servRemTemp.Locked = Convert.ToBoolean(dr["Locked"]);
            servRemTemp.Web = Convert.ToBoolean(dr["Web"]);
            servRemTemp.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes the struct into row 0 of a table that SaveServRemTemp filled with at most one
        /// row. When the fill found nothing, a new row is added and only then are the key columns
        /// set, so an existing row never has its keys rewritten.
        /// </summary>
        private void PopServRemTempDataSet(ref DataSet ds, ServiceReminderTemplate servRemTemp, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = servRemTemp.CID;
                ds.Tables[DB_TABLE].Rows[0]["ServRemTempID"] = servRemTemp.ServRemTempID;
            }

            ds.Tables[DB_TABLE].Rows[0]["Title"] = servRemTemp.Title;
            ds.Tables[DB_TABLE].Rows[0]["PrintRetAdd"] = servRemTemp.PrintRetAdd;
            ds.Tables[DB_TABLE].Rows[0]["PrintCustAdd"] = servRemTemp.PrintCustAdd;
            ds.Tables[DB_TABLE].Rows[0]["PostCard"] = servRemTemp.Postcard;
            ds.Tables[DB_TABLE].Rows[0]["PrintRecurring"] = servRemTemp.PrintRecurring;
            ds.Tables[DB_TABLE].Rows[0]["PrintLSD"] = servRemTemp.PrintLSD;
            ds.Tables[DB_TABLE].Rows[0]["PrintLSM"] = servRemTemp.PrintLSM;
            ds.Tables[DB_TABLE].Rows[0]["PrintNSD"] = servRemTemp.PrintNSD;
            ds.Tables[DB_TABLE].Rows[0]["PrintNSM"] = servRemTemp.PrintNSM;
            ds.Tables[DB_TABLE].Rows[0]["Body"] = pub.sr.EmptyToDBNull(servRemTemp.Body);
            ds.Tables[DB_TABLE].Rows[0]["Header1"] = pub.sr.EmptyToDBNull(servRemTemp.Header1);
            ds.Tables[DB_TABLE].Rows[0]["Header2"] = pub.sr.EmptyToDBNull(servRemTemp.Header2);
            ds.Tables[DB_TABLE].Rows[0]["Header3"] = pub.sr.EmptyToDBNull(servRemTemp.Header3);
            ds.Tables[DB_TABLE].Rows[0]["Footer1"] = pub.sr.EmptyToDBNull(servRemTemp.Footer1);
            ds.Tables[DB_TABLE].Rows[0]["Footer2"] = pub.sr.EmptyToDBNull(servRemTemp.Footer2);
            ds.Tables[DB_TABLE].Rows[0]["Footer3"] = pub.sr.EmptyToDBNull(servRemTemp.Footer3);
            ds.Tables[DB_TABLE].Rows[0]["Footer4"] = pub.sr.EmptyToDBNull(servRemTemp.Footer4);
            ds.Tables[DB_TABLE].Rows[0]["PrintCoupons"] = servRemTemp.PrintCoupons;
            // A null image stores DBNull, so saving a struct without a coupon clears any stored
            // coupon rather than keeping it.
            if (servRemTemp.Coupon1 != null)
            {
                ds.Tables[DB_TABLE].Rows[0]["Coupon1"] = pub.cImage.ImageToByteArray(servRemTemp.Coupon1);
            }
            else
            {
                ds.Tables[DB_TABLE].Rows[0]["Coupon1"] = DBNull.Value;
            }
            if (servRemTemp.Coupon2 != null)
            {
                ds.Tables[DB_TABLE].Rows[0]["Coupon2"] = pub.cImage.ImageToByteArray(servRemTemp.Coupon2);
            }
            else
            {
                ds.Tables[DB_TABLE].Rows[0]["Coupon2"] = DBNull.Value;
            }
            ds.Tables[DB_TABLE].Rows[0]["Stores"] = pub.sr.EmptyToDBNull(servRemTemp.Stores);
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = servRemTemp.Locked;
            // The Web column takes the method's Web argument, not servRemTemp.Web, so the saved
            // flag reflects the caller's context.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(servRemTemp.Updated);
        }

        /// <summary>
        /// True when some other template under the same CID already uses this title; excluding the
        /// template's own ID lets a record be re-saved with an unchanged title. Quotes are doubled
        /// and null becomes an empty title, so the title Oil's due becomes 'Oil''s due' in the
        /// statement.
        /// </summary>
        public bool CheckDupServRemTemp(int CID, int ServRemTempID, string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            string CheckSQL = "SELECT * FROM tbl_ServRemTemp WHERE CID = " + CID + " AND Title = '" + (Title ?? "").Replace("'", "''") + "' AND NOT ServRemTempID = " + ServRemTempID;
            return pub.sdr_sql.CheckSQLTrue(CID, CheckSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Has no try block of its own; the result returned is true on every path that does not
        /// throw, and the err string is handed straight to ExecuteQuery.
        /// </summary>
        public bool DeleteServRemTemp(int CID, int ServRemTempID, OleDbConnection cnn, bool Web, ref string err)
        {
            string DeleteSQL = "DELETE FROM tbl_ServRemTemp WHERE CID = " + CID + " AND ServRemTempID = " + ServRemTempID;
            pub.sdr_sql.ExecuteQuery(CID, DeleteSQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Reads at most one row; on no match or on an error the default struct is returned, and
        /// its ServRemTempID of 0 would make SaveServRemTemp treat it as new.
        /// </summary>
        public ServiceReminderTemplate GetServRemTemp(int CID, int ServRemTempID, OleDbConnection cnn, bool Web, ref string err)
        {
            ServiceReminderTemplate servRemTemp = new ServiceReminderTemplate();
            bool CloseCnn = false;
            string GetSQL = "SELECT * FROM tbl_ServRemTemp WHERE CID = " + CID + " AND ServRemTempID = " + ServRemTempID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web); 
                OleDbCommand cmd = new OleDbCommand(GetSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader rs = cmd.ExecuteReader();
                while (rs.Read())
                {
                    GetServRemTempDataSet(ref servRemTemp, rs);
                    // The key columns identify one row, so reading stops after the first.
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, rs);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, GetSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            return servRemTemp;
        }

        /// <summary>
        /// A CID of 0 drops the filter and returns templates for every CID. Returns null, not an
        /// empty array, when there are no rows or an error is caught, so callers must test for
        /// null.
        /// </summary>
        public ServiceReminderTemplate[] GetServRemTempArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CloseCnn = false;
            ServiceReminderTemplate[] retServRemTempArray = null;

            string GetSQL = null;
            if (CID != 0)
            {
                GetSQL = "SELECT * FROM tbl_ServRemTemp WHERE CID = " + CID;
            }
            else
            {
                GetSQL = "SELECT * FROM tbl_ServRemTemp";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web); 

                OleDbCommand cmd = new OleDbCommand(GetSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader rs = cmd.ExecuteReader();

                // The rows are counted first so the array can be sized exactly; the command is
                // then run a second time to read the rows themselves.
                int Count = pub.sdr_sql.GetDataReaderCount(rs);
                if (Count != 0)
                {
                    retServRemTempArray = new ServiceReminderTemplate[Count];
                    Count = 0;

                    rs = cmd.ExecuteReader();
                    while (rs.Read())
                    {
                        // Passing the array element by ref fills the struct in place inside the
                        // array instead of filling a copy.
                        GetServRemTempDataSet(ref retServRemTempArray[Count], rs);
                        Count++;
                    }
                    rs.Close();
                }
                pub.sdr_sql.CloseRead(cmd, rs);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, GetSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            return retServRemTempArray;
        }

        /// <summary>
        /// Returns only ServRemTempID and Title. SelCrit is appended right after the CID condition,
        /// so it must be null or begin with its own connective such as " AND ...". With ML set and
        /// AllLoc clear, Stores is searched for the company ID between pipes: CompanyID 7 matches a
        /// Stores value of "|3|7|" through the substring "|7|".
        /// </summary>
        private string GetServRemTempSQL(int CID, int CompanyID, bool ML, bool AllLoc, string SelCrit, OleDbConnection cnn)
        {
            string SQLSelCrit = " WHERE CID = " + CID + SelCrit;

            if (ML)
            {
                if (!AllLoc)
                {
                    // For the SQLOLEDB provider the filter also admits templates whose Stores is
                    // '0', '|', empty or NULL; the INSTR branch used for other providers matches
                    // only templates that list the company.
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        SQLSelCrit += " AND (CHARINDEX('|" + CompanyID + "|', Stores) <> 0 OR Stores = '0' OR Stores IS NULL OR Stores = '' OR Stores = '|')";
                    }
                    else
                    {
                        SQLSelCrit += " AND INSTR(Stores, '|" + CompanyID + "|') <> 0";
                    }
                }
            }

            return "SELECT ServRemTempID, Title FROM tbl_ServRemTemp " + SQLSelCrit;
        }

        /// <summary>
        /// The Windows grid version passes no extra criteria, so it lists every template the CID
        /// and store filter allow.
        /// </summary>
        public bool PopServRemTempDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool AllLoc, bool ML, OleDbConnection cnn)
        {
            string SQLSelCrit = GetServRemTempSQL(CID, CompanyID, ML, AllLoc, null, cnn);
            return pub.sdr_sql.PopDGV(CID, false, SQLSelCrit, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// SelCrit goes both into the WHERE clause and to PopGV, along with the sort string, for
        /// the web grid.
        /// </summary>
        public void PopServRemTempGV(int CID, int CompanyID, System.Web.UI.WebControls.GridView gv, bool AllLoc, bool ML, string SelCrit, string Sort, OleDbConnection cnn, ref string err)
        {
            int Count = 0;
            string SQLSelCrit = GetServRemTempSQL(CID, CompanyID, ML, AllLoc, SelCrit, cnn);
            pub.sdr_sql.PopGV(CID, SQLSelCrit, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        /// <summary>
        /// A ServRemTempID of 0 marks a new template. It receives the parameter CID and one more
        /// than GetMaxID returns (a maximum of 12 gives 13); the struct is passed by ref so the
        /// caller sees the new ID. Returns true after the update and false when an exception was
        /// caught.
        /// </summary>
        public bool SaveServRemTemp(int CID, ref ServiceReminderTemplate servRemTemp, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CloseCnn = false;
            string SaveSQL = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web); 

                if (servRemTemp.ServRemTempID == 0)
                {
                    servRemTemp.CID = CID;
                    servRemTemp.ServRemTempID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "ServRemTempID", 0, 0, cnn, Web, ref err) + 1;
                }

                // The command builder derives the INSERT or UPDATE from this single-table SELECT;
                // an empty fill leads PopServRemTempDataSet to add a row, which Update inserts.
                SaveSQL = "SELECT * FROM tbl_ServRemTemp WHERE CID = " + CID + " AND ServRemTempID = " + servRemTemp.ServRemTempID;
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(SaveSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                PopServRemTempDataSet(ref ds, servRemTemp, Web);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SaveSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            return false;
        }

        /// <summary>
        /// Replaces one coupon image without touching the other columns. Coup 1 selects Coupon1 and
        /// every other value, such as 0 or 3, selects Coupon2. The row must already exist: with an
        /// empty fill, Rows[0] throws, the catch runs and false is returned. A null image clears
        /// the column.
        /// </summary>
        public bool SaveServRemTempImage(int CID, int ServRemTempID, Image img, int Coup, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CloseCnn = false;
            string SaveSQL = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web); 

                string SQLField = "Coupon1";
                if (Coup != 1)
                {
                    SQLField = "Coupon2";
                }

                // Only the key columns and the chosen image column are selected, so the generated
                // update writes nothing else.
                SaveSQL = "SELECT CID, ServRemTempID, " + SQLField + " FROM tbl_ServRemTemp WHERE CID = " + CID + " AND ServRemTempID = " + ServRemTempID;
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(SaveSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);

                if (img != null)
                {
                    ds.Tables[DB_TABLE].Rows[0][SQLField] = pub.cImage.ImageToByteArray(img);
                }
                else
                {
                    ds.Tables[DB_TABLE].Rows[0][SQLField] = DBNull.Value;
                }

                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SaveSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            return false;
        }

        /// <summary>
        /// Clears first so repeated calls do not duplicate entries, then adds the 27 insert-field
        /// labels from resources in a fixed order.
        /// </summary>
        public void PopServRemInsertFields(ListBox lb)
        {
            lb.Items.Clear();
            lb.Items.Add(Resources.servRemTempDate);
            lb.Items.Add(Resources.servRemTempCust);
            lb.Items.Add(Resources.servRemTempSal);
            lb.Items.Add(Resources.servRemTempFirst);
            lb.Items.Add(Resources.servRemTempLast);
            lb.Items.Add(Resources.servRemTempAdd1);
            lb.Items.Add(Resources.servRemTempAdd2);
            lb.Items.Add(Resources.servRemTempCity);
            lb.Items.Add(Resources.servRemTempState);
            lb.Items.Add(Resources.servRemTempZip);
            lb.Items.Add(Resources.servRemTempCountry);
            lb.Items.Add(Resources.servRemTempBal);
            lb.Items.Add(Resources.servRemTempVeh);
            lb.Items.Add(Resources.servRemTempYear);
            lb.Items.Add(Resources.servRemTempMake);
            lb.Items.Add(Resources.servRemTempModel);
            lb.Items.Add(Resources.servRemTempSubmodel);
            lb.Items.Add(Resources.servRemTempBody);
            lb.Items.Add(Resources.servRemTempEngine);
            lb.Items.Add(Resources.servRemTempMileage);
            lb.Items.Add(Resources.servRemTempLic);
            lb.Items.Add(Resources.servRemTempNSD);
            lb.Items.Add(Resources.servRemTempNSM);
            lb.Items.Add(Resources.servRemTempLSD);
            lb.Items.Add(Resources.servRemTempLSM);
            lb.Items.Add(Resources.servRemTempRec);
            lb.Items.Add(Resources.servRemTempRecServ);
        }

        /// <summary>
        /// Web counterpart of the Windows list; both overloads add the same labels in the same
        /// order, so a new field has to be added to both.
        /// </summary>
        public void PopServRemInsertFields(System.Web.UI.WebControls.ListBox lb)
        {
            lb.Items.Clear();
            lb.Items.Add(Resources.servRemTempDate);
            lb.Items.Add(Resources.servRemTempCust);
            lb.Items.Add(Resources.servRemTempSal);
            lb.Items.Add(Resources.servRemTempFirst);
            lb.Items.Add(Resources.servRemTempLast);
            lb.Items.Add(Resources.servRemTempAdd1);
            lb.Items.Add(Resources.servRemTempAdd2);
            lb.Items.Add(Resources.servRemTempCity);
            lb.Items.Add(Resources.servRemTempState);
            lb.Items.Add(Resources.servRemTempZip);
            lb.Items.Add(Resources.servRemTempCountry);
            lb.Items.Add(Resources.servRemTempBal);
            lb.Items.Add(Resources.servRemTempVeh);
            lb.Items.Add(Resources.servRemTempYear);
            lb.Items.Add(Resources.servRemTempMake);
            lb.Items.Add(Resources.servRemTempModel);
            lb.Items.Add(Resources.servRemTempSubmodel);
            lb.Items.Add(Resources.servRemTempBody);
            lb.Items.Add(Resources.servRemTempEngine);
            lb.Items.Add(Resources.servRemTempMileage);
            lb.Items.Add(Resources.servRemTempLic);
            lb.Items.Add(Resources.servRemTempNSD);
            lb.Items.Add(Resources.servRemTempNSM);
            lb.Items.Add(Resources.servRemTempLSD);
            lb.Items.Add(Resources.servRemTempLSM);
            lb.Items.Add(Resources.servRemTempRec);
            lb.Items.Add(Resources.servRemTempRecServ);
        }
    }
}
