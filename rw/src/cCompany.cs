/*
 * Loads, saves and filters company location records in the tbl_Company table through OLE DB, and
 * fills WinForms and ASP.NET list controls from arrays of those records. Readers hand each row to
 * GetCompanyDataSet, which copies the columns into a Company struct. Saves fill a DataSet, let
 * PopCompanyDataSet write the struct into one row or into every row of a CID, and push the changes
 * through a command builder. Every database method opens the given connection through pub.sdr_sql,
 * passes any exception with the caller's err string to sr.TrapError, and closes the connection in
 * finally. Store selections travel as pipe-delimited ID strings such as "|3|7|".
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using static rw.dll.pub;
using rw.dll.Properties;
using Image = System.Drawing.Image;
using ListItem = System.Web.UI.WebControls.ListItem;

#endregion

namespace rw.dll
{
    /// <summary>
    /// Holds no state of its own, so one instance can serve any number of calls; all data comes in
    /// through parameters and Company values.
    /// </summary>
    public class cCompany
    {
        #region Structures

        /// <summary>
        /// A value type, so lookups such as GetCompanyFromID hand back copies, and editing a
        /// returned value never changes the array it came from.
        /// </summary>
        public struct Company
        {
            //Prime Key
            public int CID;
            /// <summary>
            /// Every query filters on CID and CompanyID together, so the pair names one row, while
            /// CID alone selects all locations of that CID.
            /// </summary>
            public int CompanyID;

            //Company Locations
            public string District;
            /// <summary>
            /// StoreName is the key that store-mode list controls match on, through
            /// GetCompanyFromStoreName.
            /// </summary>
            public string StoreName;

            //Main Data
            public byte LogoAlign;
            public string CoName;
            public string Add1;
            public string Add2;
            public string City;
            public string State;
            public string Zip;
            public string Country;
            public string Phone;
            public string Fax;
            public string Email;
            public string URL;
            public string Lic1;
            public string Lic2;
            public bool PrintCo;
            public string TopMsg;
            public string BottomMsg;

            //Official Quote
            public string EstMsg;
            public string EstDisclaimer;
            public string InvDisclaimer;

            //Misc
            public bool ShowStats;
            public bool Closed;

            //Security
            public bool UsePasswords;
            public string MasterPassword;
            public string ManagerPassword;
            public string UserPassword;

            //Work Hours
            public string MF;
            public string Sat;
            public string Sun;

            //Picture
            public Image Logo1;
            /// <summary>
            /// Both logos stay null when their column is NULL, and a null logo is saved back as
            /// DBNull.
            /// </summary>
            public Image Logo2;

            //Location
            public int TimeZone;
            public bool DaylightSavings;

            //Updates
            public bool Web;
            /// <summary>
            /// The Web flag is read from the row, but a save writes the caller's Web argument into
            /// that column, not this field.
            /// </summary>
            public string Updated;
        }

        #endregion

        #region Constructors

        //Constructor
        public cCompany()
        {
        }

        #endregion

        #region Public Method

        #region DataBase Methods

        /// <summary>
        /// The DataSet table name used by Fill and Update; the SQL text names tbl_Company directly,
        /// so both must change together.
        /// </summary>
        private const string DB_TABLE = "tbl_Company";

        /// <summary>
        /// Text columns go through ToString, so a NULL text column becomes an empty string, while
        /// Convert.ToInt32, ToByte and ToBoolean throw InvalidCastException on DBNull, so the
        /// numeric and flag columns must hold values.
        /// </summary>
        private void GetCompanyDataSet(ref Company co, OleDbDataReader dr)
        {
            //Prime Key
            co.CID = Convert.ToInt32(dr["CID"]);
            co.CompanyID = Convert.ToInt32(dr["CompanyID"]);

            //Company Locations
            co.District = dr["District"].ToString();
            co.StoreName = dr["StoreName"].ToString();

            //Main Data
            co.LogoAlign = Convert.ToByte(dr["LogoAlign"]);
            co.CoName = dr["CoName"].ToString();
            co.Add1 = dr["Add1"].ToString();
            co.Add2 = dr["Add2"].ToString();
            co.City = dr["City"].ToString();
            co.State = dr["State"].ToString();
            co.Zip = dr["Zip"].ToString();
            co.Country = dr["Country"].ToString();
            co.Phone = dr["Phone"].ToString();
            co.Fax = dr["Fax"].ToString();
            co.Email = dr["Email"].ToString();
            co.URL = dr["URL"].ToString();
            co.Lic1 = dr["Lic1"].ToString();
            co.Lic2 = dr["Lic2"].ToString();
            co.PrintCo = Convert.ToBoolean(dr["PrintCo"]);
            co.TopMsg = dr["TopMsg"].ToString();
            co.BottomMsg = dr["BottomMsg"].ToString();

            //Official Quote
            co.EstMsg = dr["EstMsg"].ToString();
            co.EstDisclaimer = dr["EstDisclaimer"].ToString();
            co.InvDisclaimer = dr["InvDisclaimer"].ToString();

            //Misc
            co.ShowStats = Convert.ToBoolean(dr["ShowStats"]);
            co.Closed = Convert.ToBoolean(dr["Closed"]);

            //Security
            co.UsePasswords = Convert.ToBoolean(dr["UsePasswords"]);
            co.MasterPassword = dr["MasterPassword"].ToString();
            co.ManagerPassword = dr["ManagerPassword"].ToString();
            co.UserPassword = dr["UserPassword"].ToString();

            //Work Hours
            co.MF = dr["MF"].ToString();
            co.Sat = dr["Sat"].ToString();
            co.Sun = dr["Sun"].ToString();

            //Picture
            if (dr["LogoImg1"].ToString() != "")
            {
                co.Logo1 = cImage.ByteArrayToImage((byte[]) dr["LogoImg1"]);
            }
            if (dr["LogoImg2"].ToString() != "")
            {
                co.Logo2 = cImage.ByteArrayToImage((byte[]) dr["LogoImg2"]);
            }

            //Location
            co.TimeZone = Convert.ToInt32(dr["TimeZone"]);
            co.DaylightSavings = Convert.ToBoolean(dr["DaylightSavings"]);

            //Misc Sys Data
            co.Web = Convert.ToBoolean(dr["Web"]);
            co.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes the struct into every row the adapter loaded for the CID. Address, name, stats,
        /// time zone and district go only to the row whose CompanyID matches. Messages,
        /// disclaimers, logos, Web and Updated go to every loaded row. Password fields go to the
        /// matching row when AllSec is false, or to every row when it is true. Work hours are
        /// written only when AllSec is true.
        /// </summary>
        private void PopCompanyDataSet(ref DataSet ds, Company co, bool AllSec, bool Web)
        {
            // An empty fill means the row does not exist yet, so a new row is added with its key
            // columns, and the loop below then finds it by CompanyID and fills it as an insert.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                //Create New Row
                var dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);

                //Add Required Fields
                ds.Tables[DB_TABLE].Rows[0]["CID"] = co.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = co.CompanyID;
            }

            //Populate Data Set
            for (var i = 0; i <= ds.Tables[DB_TABLE].Rows.Count - 1; i++)
            {
                //Main DB
                if (Convert.ToInt32(ds.Tables[DB_TABLE].Rows[i]["CompanyID"]) == co.CompanyID)
                {
                    ds.Tables[DB_TABLE].Rows[i]["District"] = sr.EmptyToDBNull(co.District);
                    ds.Tables[DB_TABLE].Rows[i]["StoreName"] = sr.EmptyToDBNull(co.StoreName);

                    ds.Tables[DB_TABLE].Rows[i]["LogoAlign"] = co.LogoAlign;
                    ds.Tables[DB_TABLE].Rows[i]["CoName"] = sr.EmptyToDBNull(co.CoName);
                    ds.Tables[DB_TABLE].Rows[i]["Add1"] = sr.EmptyToDBNull(co.Add1);
                    ds.Tables[DB_TABLE].Rows[i]["Add2"] = sr.EmptyToDBNull(co.Add2);
                    ds.Tables[DB_TABLE].Rows[i]["City"] = sr.EmptyToDBNull(co.City);
                    ds.Tables[DB_TABLE].Rows[i]["State"] = sr.EmptyToDBNull(co.State);
                    ds.Tables[DB_TABLE].Rows[i]["Zip"] = sr.EmptyToDBNull(co.Zip);
                    ds.Tables[DB_TABLE].Rows[i]["Country"] = sr.EmptyToDBNull(co.Country);
                    ds.Tables[DB_TABLE].Rows[i]["Phone"] = sr.EmptyToDBNull(co.Phone);
                    ds.Tables[DB_TABLE].Rows[i]["Fax"] = sr.EmptyToDBNull(co.Fax);
                    ds.Tables[DB_TABLE].Rows[i]["Email"] = sr.EmptyToDBNull(co.Email);
                    ds.Tables[DB_TABLE].Rows[i]["URL"] = sr.EmptyToDBNull(co.URL);
                    ds.Tables[DB_TABLE].Rows[i]["Lic1"] = sr.EmptyToDBNull(co.Lic1);
                    ds.Tables[DB_TABLE].Rows[i]["Lic2"] = sr.EmptyToDBNull(co.Lic2);

                    ds.Tables[DB_TABLE].Rows[i]["ShowStats"] = co.ShowStats;
                    ds.Tables[DB_TABLE].Rows[i]["Closed"] = co.Closed;

                    ds.Tables[DB_TABLE].Rows[i]["TimeZone"] = co.TimeZone;
                    ds.Tables[DB_TABLE].Rows[i]["DaylightSavings"] = co.DaylightSavings;

                    if (!AllSec)
                    {
                        ds.Tables[DB_TABLE].Rows[i]["UsePasswords"] = co.UsePasswords;
                        ds.Tables[DB_TABLE].Rows[i]["MasterPassword"] = sr.EmptyToDBNull(co.MasterPassword);
                        ds.Tables[DB_TABLE].Rows[i]["ManagerPassword"] = sr.EmptyToDBNull(co.ManagerPassword);
                        ds.Tables[DB_TABLE].Rows[i]["UserPassword"] = sr.EmptyToDBNull(co.UserPassword);
                    }
                }

                //Printed Messages
                ds.Tables[DB_TABLE].Rows[i]["PrintCo"] = co.PrintCo;
                ds.Tables[DB_TABLE].Rows[i]["TopMsg"] = sr.EmptyToDBNull(co.TopMsg);
                ds.Tables[DB_TABLE].Rows[i]["BottomMsg"] = sr.EmptyToDBNull(co.BottomMsg);

                //Estimate Quote
                ds.Tables[DB_TABLE].Rows[i]["EstMsg"] = sr.EmptyToDBNull(co.EstMsg);
                ds.Tables[DB_TABLE].Rows[i]["EstDisclaimer"] = sr.EmptyToDBNull(co.EstDisclaimer);
                ds.Tables[DB_TABLE].Rows[i]["InvDisclaimer"] = sr.EmptyToDBNull(co.InvDisclaimer);

                //Security and Work Hours
                if (AllSec)
                {
                    ds.Tables[DB_TABLE].Rows[i]["UsePasswords"] = co.UsePasswords;
                    ds.Tables[DB_TABLE].Rows[i]["MasterPassword"] = sr.EmptyToDBNull(co.MasterPassword);
                    ds.Tables[DB_TABLE].Rows[i]["ManagerPassword"] = sr.EmptyToDBNull(co.ManagerPassword);
                    ds.Tables[DB_TABLE].Rows[i]["UserPassword"] = sr.EmptyToDBNull(co.UserPassword);

                    ds.Tables[DB_TABLE].Rows[i]["MF"] = sr.EmptyToDBNull(co.MF);
                    ds.Tables[DB_TABLE].Rows[i]["Sat"] = sr.EmptyToDBNull(co.Sat);
                    ds.Tables[DB_TABLE].Rows[i]["Sun"] = sr.EmptyToDBNull(co.Sun);
                }

                //Logo
                if (co.Logo1 != null)
                {
                    ds.Tables[DB_TABLE].Rows[i]["LogoImg1"] = cImage.ImageToByteArray(co.Logo1);
                }
                else
                {
                    ds.Tables[DB_TABLE].Rows[i]["LogoImg1"] = DBNull.Value;
                }
                if (co.Logo2 != null)
                {
                    ds.Tables[DB_TABLE].Rows[i]["LogoImg2"] = cImage.ImageToByteArray(co.Logo2);
                }
                else
                {
                    ds.Tables[DB_TABLE].Rows[i]["LogoImg2"] = DBNull.Value;
                }

                //Misc Sys Data
                ds.Tables[DB_TABLE].Rows[i]["Web"] = Web;
                ds.Tables[DB_TABLE].Rows[i]["Updated"] = sr.EmptyToDBNull(co.Updated);
            }
        }


        /// <summary>
        /// Returns the first matching row only, because of the break after one read. When no row
        /// matches or an error is trapped, the result is a default Company with zero keys and null
        /// strings, and err carries what sr.TrapError wrote.
        /// </summary>
        public Company GetCompany(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            var co = new Company();
            var ConnectionOpen = false;
            var sSQL = "SELECT * FROM tbl_Company WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                // The same local ConnectionOpen flag goes by reference to OpenCnn here and to
                // CloseCnn in finally, so both calls see one shared state.
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);

                var cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetCompanyDataSet(ref co, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return co;
        }

        /// <summary>
        /// A CID of 0 selects every row of the table, and a CompanyID of 0 selects every location
        /// of the given CID. Returns null when no row matches or an error is trapped.
        /// </summary>
        public Company[] GetCompanyArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            Company[] co = null;
            var ConnectionOpen = false;
            string sSQL = null;

            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    sSQL = "SELECT * FROM tbl_Company WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    sSQL = "SELECT * FROM tbl_Company WHERE CID = " + CID;
                }
            }
            else
            {
                sSQL = "SELECT * FROM tbl_Company";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);

                var cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                // GetDataReaderCount consumes this reader to size the array, so the command runs a
                // second time below to read the rows themselves.
                var DrCount = pub.sdr_sql.GetDataReaderCount(dr);

                if (DrCount != 0)
                {
                    co = new Company[DrCount];
                    DrCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The array element is filled in place through ref. DrCount goes back to 0
                        // above so it can serve as the write index on this second pass.
                        GetCompanyDataSet(ref co[DrCount], dr);
                        DrCount++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return co;
        }

        /// <summary>
        /// With All or AllSec, every row of the CID is loaded, so the shared fields in
        /// PopCompanyDataSet reach all locations. Otherwise only the one row is loaded. Returns
        /// true only after Update succeeds; a trapped error gives false, and finally closes the
        /// connection in both cases.
        /// </summary>
        public bool SaveCompany(int CID, int CompanyID, ref Company co, bool All, bool AllSec, OleDbConnection cnn, bool Web, ref string err)
        {
            var ConnectionOpen = false;
            string sSQL = null;
            if (All || AllSec)
            {
                sSQL = "SELECT * FROM tbl_Company WHERE CID = " + CID;
            }
            else
            {
                sSQL = "SELECT * FROM tbl_Company WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);

                var ds = new DataSet();
                var da = new OleDbDataAdapter(sSQL, cnn);
                // The command builder derives the INSERT and UPDATE commands from the SELECT, so
                // it must exist before da.Update runs.
                var cb = new OleDbCommandBuilder(da);

                da.Fill(ds, DB_TABLE);
                PopCompanyDataSet(ref ds, co, AllSec, Web);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return false;
        }

        #endregion

        #region Modified Data

        /// <summary>
        /// Returns true when the pipe string means every location. That holds when it is null,
        /// empty or a bare "|", or when it lists at least as many IDs as arrCo holds companies.
        /// Example: "|3|7|" against three companies gives 2 &lt; 3, so false. Duplicate IDs count
        /// each time. When Stores has content, arrCo must hold at least one company, because the
        /// length of the ID array built from it is read.
        /// </summary>
        public bool CheckAllLoc(string Stores, Company[] arrCo)
        {
            if (Stores == null || Stores == "")
            {
                return true;
            }
            if (Stores == "|")
            {
                return true;
            }
            var i = GetAllLocCoIDs(arrCo);
            var q = GetSelectedCos(Stores);
            if (q == null)
            {
                return true;
            }
            if (q.Length >= i.Length)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when some company carries this ID and this exact district text (an ordinal,
        /// case-sensitive match).
        /// </summary>
        private bool CheckDistrictInCoID(int ID, string District, Company[] arrCo)
        {
            var b = false;
            for (var i = 0; i <= arrCo.Length - 1; i++)
            {
                if (ID == arrCo[i].CompanyID && District == arrCo[i].District)
                {
                    b = true;
                    break;
                }
            }
            return b;
        }

        /// <summary>
        /// In district mode, every company whose District equals a checked item adds its ID, so one
        /// district can add several. In store mode, each checked item adds one ID looked up by
        /// store name, and a name with no match adds 0. Returns null when nothing is checked. The
        /// array grows by one element per match.
        /// </summary>
        public int[] GetAllLocCoIDs(CheckedListBox clbLoc, Company[] arrCo, bool Districts)
        {
            int[] i = null;
            if (Districts)
            {
                for (var q = 0; q <= clbLoc.CheckedItems.Count - 1; q++)
                {
                    for (var w = 0; w <= arrCo.Length - 1; w++)
                    {
                        if (clbLoc.CheckedItems[q].ToString() == arrCo[w].District)
                        {
                            if (i == null)
                            {
                                i = new int[1];
                            }
                            else
                            {
                                Array.Resize(ref i, i.Length + 1);
                            }
                            i[i.Length - 1] = arrCo[w].CompanyID;
                        }
                    }
                }
            }
            else
            {
                for (var q = 0; q <= clbLoc.CheckedItems.Count - 1; q++)
                {
                    if (i == null)
                    {
                        i = new int[1];
                    }
                    else
                    {
                        Array.Resize(ref i, i.Length + 1);
                    }
                    i[i.Length - 1] = GetCompanyFromStoreName(arrCo, clbLoc.CheckedItems[q].ToString()).CompanyID;
                }
            }
            return i;
        }

        /// <summary>
        /// ASP.NET twin of the CheckedListBox overload. It reads li.Selected and li.Value instead
        /// of CheckedItems, but applies the same district and store rules.
        /// </summary>
        public int[] GetAllLocCoIDs(CheckBoxList clbLoc, Company[] arrCo, bool Districts)
        {
            int[] i = null;
            if (Districts)
            {
                foreach (ListItem li in clbLoc.Items)
                {
                    if (li.Selected)
                    {
                        for (var q = 0; q <= arrCo.Length - 1; q++)
                        {
                            if (li.Value.ToString() == arrCo[q].District)
                            {
                                if (i == null)
                                {
                                    i = new int[1];
                                }
                                else
                                {
                                    Array.Resize(ref i, i.Length + 1);
                                }
                                i[i.Length - 1] = arrCo[q].CompanyID;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (ListItem li in clbLoc.Items)
                {
                    if (li.Selected)
                    {
                        if (i == null)
                        {
                            i = new int[1];
                        }
                        else
                        {
                            Array.Resize(ref i, i.Length + 1);
                        }
                        i[i.Length - 1] = GetCompanyFromStoreName(arrCo, li.Value.ToString()).CompanyID;
                    }
                }
            }

            return i;
        }

        /// <summary>
        /// Collects every CompanyID in array order. An empty array gives null, not an empty array.
        /// </summary>
        public int[] GetAllLocCoIDs(Company[] arrCo)
        {
            int[] IDs = null;

            for (var i = 0; i <= arrCo.Length - 1; i++)
            {
                if (IDs == null)
                {
                    IDs = new int[1];
                }
                else
                {
                    Array.Resize(ref IDs, IDs.Length + 1);
                }
                IDs[IDs.Length - 1] = arrCo[i].CompanyID;
            }

            return IDs;
        }

        /// <summary>
        /// When Closed is true, companies flagged Closed are dropped. When it is false, every entry
        /// is copied. Returns null for null input or when nothing remains.
        /// </summary>
        public Company[] GetCompanyArray(Company[] arrCo, bool Closed)
        {
            Company[] arrTmp = null;
            if (arrCo != null)
            {
                for (var i = 0; i <= arrCo.Length - 1; i++)
                {
                    if (!Closed || !arrCo[i].Closed)
                    {
                        if (arrTmp == null)
                        {
                            arrTmp = new Company[1];
                        }
                        else
                        {
                            Array.Resize(ref arrTmp, arrTmp.Length + 1);
                        }
                        arrTmp[arrTmp.Length - 1] = arrCo[i];
                    }
                }
            }

            return arrTmp;
        }

        /// <summary>
        /// Returns a copy of the first company with this ID, or a default Company (CompanyID 0,
        /// null strings) when none matches or co is null.
        /// </summary>
        public Company GetCompanyFromID(Company[] co, int CompanyID)
        {
            var c = new Company();

            if (co != null)
            {
                for (var i = 0; i <= co.Length - 1; i++)
                {
                    if (co[i].CompanyID == CompanyID)
                    {
                        c = co[i];
                        break;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Same first-match rule as GetCompanyFromID, comparing CoName with case-sensitive string
        /// equality.
        /// </summary>
        public Company GetCompanyFromCoName(Company[] co, string CoName)
        {
            var c = new Company();

            if (co != null)
            {
                for (var i = 0; i <= co.Length - 1; i++)
                {
                    if (co[i].CoName == CoName)
                    {
                        c = co[i];
                        break;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// First-match lookup by StoreName. With two stores of the same name, both resolve to the
        /// earlier one.
        /// </summary>
        public Company GetCompanyFromStoreName(Company[] co, string StoreName)
        {
            var c = new Company();

            if (co != null)
            {
                for (var i = 0; i <= co.Length - 1; i++)
                {
                    if (co[i].StoreName == StoreName)
                    {
                        c = co[i];
                        break;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Turns a pipe string into display text. Example: "|3|7|" becomes ",3,7,", the leading and
        /// trailing commas are trimmed to "3,7", and Resources.sNum is put in front.
        /// </summary>
        public string GetCompanyStringFromStores(string StoreString)
        {
            var s = StoreString;

            try
            {
                if (s != null && s != "")
                {
                    s = s.Replace("|", ",");
                    // For the input "|" the string is empty after the first trim, so the next
                    // Substring gets a start of -1 and throws; the catch then returns
                    // Resources.sAllLoc.
                    if (s.Substring(0, 1) == ",")
                    {
                        s = s.Substring(1);
                    }
                    if (s.Substring(s.Length - 1, 1) == ",")
                    {
                        s = s.Substring(0, s.Length - 1);
                    }
                    s = Resources.sNum + s;
                }
                else
                {
                    s = Resources.sAllLoc;
                }
            }
            catch
            {
                s = Resources.sAllLoc;
            }
            return s;
        }

        /// <summary>
        /// Returns the distinct District values in first-seen order. The array is seeded from
        /// arrCo[0], so arrCo must hold at least one company.
        /// </summary>
        private string[] GetDisctrictFromCo(Company[] arrCo)
        {
            var sT = new string[1];
            sT[0] = arrCo[0].District;

            for (var i = 0; i <= arrCo.Length - 1; i++)
            {
                var bNew = false;
                for (var ii = 0; ii <= sT.Length - 1; ii++)
                {
                    if (sT[ii] == arrCo[i].District)
                    {
                        // bNew turns true when the district is already listed, so only districts
                        // not yet seen are appended.
                        bNew = true;
                        break;
                    }
                }
                if (!bNew)
                {
                    Array.Resize(ref sT, sT.Length + 1);
                    sT[sT.Length - 1] = arrCo[i].District;
                }
            }
            return sT;
        }

        /// <summary>
        /// Splitting "|3|7|" on the pipe gives "", "3", "7", "". The loop skips the first and last
        /// pieces and returns {3, 7}. A string without both outer pipes loses its first or last ID
        /// this way. A non-numeric piece throws FormatException, which nothing here catches.
        /// </summary>
        public int[] GetSelectedCos(string Stores)
        {
            int[] IDs = null;
            if (Stores == null || Stores == "")
            {
                return IDs;
            }

            const string Q = "|";
            var c = Q.ToCharArray();
            var s = Stores.Split(c);

            for (var i = 1; i <= s.Length - 2; i++)
            {
                if (IDs == null)
                {
                    IDs = new int[1];
                }
                else
                {
                    Array.Resize(ref IDs, IDs.Length + 1);
                }
                IDs[IDs.Length - 1] = Convert.ToInt32(s[i]);
            }

            return IDs;
        }

        /// <summary>
        /// Tooltip text: "|3|7|" loses one character at each end to become "3|7", and then "3, 7".
        /// The input must be at least two characters long and not null.
        /// </summary>
        public string GetSelectedCosTT(string Stores)
        {
            var sTmp = Stores;

            sTmp = sTmp.Substring(1, sTmp.Length - 2);
            sTmp = sTmp.Replace("|", ", ");

            return sTmp;
        }

        /// <summary>
        /// {3, 7} builds "3|7|", then the leading pipe makes "|3|7|". Null input returns null. An
        /// empty array returns "|", which CheckAllLoc treats as all locations.
        /// </summary>
        public string GetStoresFromCoIDs(int[] AllLocCoIDs)
        {
            string Stores = null;

            if (AllLocCoIDs != null)
            {
                for (var i = 0; i <= AllLocCoIDs.Length - 1; i++)
                {
                    Stores = Stores + AllLocCoIDs[i] + "|";
                }
                Stores = "|" + Stores;
            }

            return Stores;
        }

        /// <summary>
        /// Offers a blank entry, then the ID of each company not yet shown in the grid. Each grid
        /// row's ID is the CommandArgument of its "ibRemoveML" button in column index. The
        /// Resources.sAll entry is added only when two or more IDs are offered.
        /// </summary>
        public void PopAddRowCombo(DropDownList ddl, Company[] arrCo, GridView gv, int index)
        {
            var iCount = 0;
            ddl.Items.Clear();
            ddl.Items.Add("");

            for (var i = 0; i <= arrCo.Length - 1; i++)
            {
                var b = false;
                for (var ii = 0; ii <= gv.Rows.Count - 1; ii++)
                {
                    var ibCoID = (ImageButton) gv.Rows[ii].Cells[index].FindControl("ibRemoveML");
                    // Every grid row in the column must hold that button with a numeric
                    // CommandArgument, or the cast or the conversion fails.
                    if (arrCo[i].CompanyID == Convert.ToInt32(ibCoID.CommandArgument))
                    {
                        b = true;
                    }
                }
                if (!b)
                {
                    iCount = iCount + 1;
                    ddl.Items.Add(arrCo[i].CompanyID.ToString());
                }
            }

            if (iCount > 1)
            {
                ddl.Items.Add(Resources.sAll);
            }
        }

        /// <summary>
        /// The reverse list: a blank entry followed by the IDs already present in the grid, in row
        /// order.
        /// </summary>
        public void PopAddRowCombo(DropDownList ddl, GridView gv, int index)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");

            for (var i = 0; i <= gv.Rows.Count - 1; i++)
            {
                var ibCoID = (ImageButton) gv.Rows[i].Cells[index].FindControl("ibRemoveML");
                ddl.Items.Add(ibCoID.CommandArgument);
            }
        }

        /// <summary>
        /// WinForms version with no blank first entry. IDs come from the grid's "CompanyID" column,
        /// where a null cell value converts to 0.
        /// </summary>
        public void PopAddRowCombo(ComboBox combo, Company[] arrCo, DataGridView dgv)
        {
            var iCount = 0;
            combo.Items.Clear();

            for (var i = 0; i <= arrCo.Length - 1; i++)
            {
                var b = false;
                for (var ii = 0; ii <= dgv.Rows.Count - 1; ii++)
                {
                    if (arrCo[i].CompanyID == Convert.ToInt32(dgv.Rows[ii].Cells["CompanyID"].Value))
                    {
                        b = true;
                    }
                }
                if (!b)
                {
                    iCount = iCount + 1;
                    combo.Items.Add(arrCo[i].CompanyID.ToString());
                }
            }

            if (iCount > 1)
            {
                combo.Items.Add(Resources.sAll);
            }
        }

        /// <summary>
        /// Items are added in array order, so a combo index maps straight back to arrCo.
        /// </summary>
        public void PopCompanyCombo(ComboBox combo, Company[] arrCo)
        {
            combo.Items.Clear();
            if (arrCo != null)
            {
                for (var i = 0; i <= arrCo.Length - 1; i++)
                {
                    combo.Items.Add(arrCo[i].CoName);
                }
            }
        }

        /// <summary>
        /// Store mode adds one StoreName per company. District mode adds one entry per distinct
        /// district. An entry is selected when its company ID, or any company of its district, is
        /// in AllLocCoIDs. A null AllLocCoIDs selects every entry. Districts are computed in both
        /// modes, so arrCo must not be empty.
        /// </summary>
        public void PopLocCheckListBox(Company[] arrCo, bool Stores, int[] AllLocCoIDs, ref CheckBoxList cbl)
        {
            //Get districts of all Co
            var arrDis = GetDisctrictFromCo(arrCo);

            //Fill Locations
            cbl.Items.Clear();

            if (Stores)
            {
                //Add All the Stores
                for (var i = 0; i <= arrCo.Length - 1; i++)
                {
                    var Selected = false;
                    if (AllLocCoIDs != null)
                    {
                        for (var ii = 0; ii <= AllLocCoIDs.Length - 1; ii++)
                        {
                            // The ID is looked up again through the store name, so a later company
                            // sharing an earlier store's name is marked by the earlier company's
                            // ID.
                            if (GetCompanyFromStoreName(arrCo, arrCo[i].StoreName).CompanyID == AllLocCoIDs[ii])
                            {
                                Selected = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        Selected = true;
                    }
                    cbl.Items.Add(arrCo[i].StoreName);
                    // The list was cleared above, so the new entry sits at index i and matches
                    // arrCo[i].
                    cbl.Items[i].Selected = Selected;
                }
            }
            else
            {
                //Add the Districts
                for (var i = 0; i <= arrDis.Length - 1; i++)
                {
                    var Selected = false;
                    if (AllLocCoIDs != null)
                    {
                        for (var ii = 0; ii <= AllLocCoIDs.Length - 1; ii++)
                        {
                            if (CheckDistrictInCoID(AllLocCoIDs[ii], arrDis[i], arrCo))
                            {
                                Selected = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        Selected = true;
                    }
                    cbl.Items.Add(arrDis[i]);
                    // Item i matches arrDis[i], because only districts are added after the clear.
                    cbl.Items[i].Selected = Selected;
                }
            }
        }

        public void PopStoreCombo(ComboBox combo, Company[] arrCo)
        {
            combo.Items.Clear();
            if (arrCo != null)
            {
                for (var i = 0; i <= arrCo.Length - 1; i++)
                {
                    combo.Items.Add(arrCo[i].StoreName);
                }
            }
        }

        /// <summary>
        /// Unlike the ComboBox overload, this one clears only when arrCo is not null, so a null
        /// array leaves the old items in place.
        /// </summary>
        public void PopStoreCombo(ToolStripComboBox combo, Company[] arrCo)
        {
            if (arrCo != null)
            {
                combo.Items.Clear();
                for (var i = 0; i <= arrCo.Length - 1; i++)
                {
                    combo.Items.Add(arrCo[i].StoreName);
                }
            }
        }

        /// <summary>
        /// Writes one logo column: a Logo value of 1 selects LogoImg1, and any other value selects
        /// LogoImg2. A null img clears the column to DBNull. The company row must already exist,
        /// because Rows[0] is indexed directly; otherwise the error is trapped and false is
        /// returned.
        /// </summary>
        public bool SaveCoLogoImage(int CID, int CompanyID, Image img, int Logo,
            OleDbConnection cnn, bool Web, ref string err)
        {
            var ConnectionOpen = false;
            string sSQL = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);

                var Field = "LogoImg1";
                if (Logo != 1)
                {
                    Field = "LogoImg2";
                }
                // Only the key columns and the chosen logo column are selected, so the command
                // builder's UPDATE touches that single column and leaves the rest of the row as it
                // is.
                sSQL = "SELECT CID, CompanyID, " + Field + " FROM tbl_Company WHERE CID = " + CID + " AND CompanyID = " +
                       CompanyID;

                var ds = new DataSet();
                var da = new OleDbDataAdapter(sSQL, cnn);
                var cb = new OleDbCommandBuilder(da);

                da.Fill(ds, DB_TABLE);
                if (img != null)
                {
                    ds.Tables[DB_TABLE].Rows[0][Field] = cImage.ImageToByteArray(img);
                }
                else
                {
                    ds.Tables[DB_TABLE].Rows[0][Field] = DBNull.Value;
                }
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                // This sr.TrapError call gets the CID but not the CompanyID, unlike the other
                // methods.
                sr.TrapError(ex, CID, ToString(), MethodInfo.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return false;
        }

        #endregion

        #endregion
    }
}
