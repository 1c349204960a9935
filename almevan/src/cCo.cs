/*
 * Maps rows of tblCompany to the Company struct and back, and runs the lookups, duplicate checks,
 * saves and deletes for those rows over an OleDbConnection. Readers go through GetCompanyDataSet
 * to fill a Company, and SaveCompany goes through PopCompanyDataSet to copy one back into a
 * one-row DataSet that a command builder writes out. The reads share a pattern: a flag set by
 * pub.sdr_sql.OpenCnn is handed to CloseCnn in a finally block, and any exception becomes the
 * method name plus the message in err. A Company[] loaded by GetCompanyArray can then be searched
 * or shown in a DropDownList.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Web.UI.WebControls;

namespace almevan.dll
{
    public class cCo
    {
        #region DATAROW
        /// <summary>
        /// One tblCompany row held by value; a fresh instance has zero numbers, null strings and
        /// false flags, which is what the getters return when nothing matches.
        /// </summary>
        public struct Company
        {
            public int CID;
            public int CompanyID;
            public int ShopID;
            public string CoName;
            public string Contact;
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
            public string MF;
            public string Sat;
            public string Sun;
            public string AccountNo;
            public bool Active;
            public bool Photo;
            public bool Msg;
            public string Notes;
            public string Username;
            /// <summary>
            /// Read from and written to the column named "Pass", not "Password".
            /// </summary>
            public string Password;
            public string AdminPass;
            public int AccessLevel;
            public string Expires;
            public string GUID;
            public string TwilioNo;
            public string AcctSID;
            public string AuthToken;
            public int TimeZone;
            public bool DaylightSavings;
            public bool LicAccepted;
        }
        /// <summary>
        /// Table name used for the DataSet table in SaveCompany and for the prefix that
        /// GetSortClause strips.
        /// </summary>
        private const string DB_TABLE = "tblCompany";
        /// <summary>
        /// Column names GetSortClause accepts in a sort term, compared without case; the password
        /// column appears here as "Pass".
        /// </summary>
        private static readonly string[] SortColumns =
        {
            "CompanyID", "CID", "ShopID", "CoName", "Contact", "Add1", "Add2", "City", "State", "Zip",
            "Country", "Phone", "Fax", "Email", "URL", "MF", "Sat", "Sun", "AccountNo", "Active", "Photo",
            "Notes", "Msg", "Username", "Pass", "AdminPass", "AccessLevel", "Expires", "GUID", "TwilioNo",
            "AcctSID", "AuthToken", "TimeZone", "DaylightSavings", "LicAccepted"
        };
        #endregion
        #region DATAROW
        /// <summary>
        /// Copies every column of the reader's current row into co by column name, so the query
        /// must return all these columns. String columns go through ToString, which turns DBNull
        /// into an empty string, while Convert.ToInt32 and Convert.ToBoolean throw on DBNull. The
        /// call must come after a successful dr.Read().
        /// </summary>
        public void GetCompanyDataSet(ref Company co, OleDbDataReader dr)
        {
            co.CID = Convert.ToInt32(dr["CID"]);
            co.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            co.ShopID = Convert.ToInt32(dr["ShopID"]);
            co.CoName = dr["CoName"].ToString();
            co.Contact = dr["Contact"].ToString();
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
            co.MF = dr["MF"].ToString();
            co.Sat = dr["Sat"].ToString();
            co.Sun = dr["Sun"].ToString();
            co.AccountNo = dr["AccountNo"].ToString();

            co.Active = Convert.ToBoolean(dr["Active"]);
            co.Photo = Convert.ToBoolean(dr["Photo"]);
            co.Msg = Convert.ToBoolean(dr["Msg"]);
            co.Notes = dr["Notes"].ToString();
            co.Username = dr["Username"].ToString();
            co.Password = dr["Pass"].ToString();
            co.AdminPass = dr["AdminPass"].ToString();
            co.AccessLevel = Convert.ToInt32(dr["AccessLevel"]);
            co.Expires = dr["Expires"].ToString();
            co.GUID = dr["GUID"].ToString();
            co.TwilioNo = dr["TwilioNo"].ToString();
            co.AcctSID = dr["AcctSID"].ToString();
            co.AuthToken = dr["AuthToken"].ToString();

            co.TimeZone = Convert.ToInt32(dr["TimeZone"]);
            co.DaylightSavings = Convert.ToBoolean(dr["DaylightSavings"]);
            co.LicAccepted = Convert.ToBoolean(dr["LicAccepted"]);
        }
        /// <summary>
        /// Writes co into row 0 of the table filled by SaveCompany. When the select found nothing,
        /// it adds one new row and sets the key columns CID and CompanyID only then, so an existing
        /// row keeps its keys. Most strings pass through pub.sr.EmptyToDBNull; ShopID, CoName, GUID
        /// and the numeric and bool fields are assigned as they are.
        /// </summary>
        private void PopCompanyDataSet(ref DataSet ds, Company co)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow ndr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(ndr);
                // The new row's CID comes from co.CID, while SaveCompany's lookup uses its CID
                // argument, so the two need to agree for the saved row to be found again.
                ds.Tables[DB_TABLE].Rows[0]["CID"] = co.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = co.CompanyID;
            }
            ds.Tables[DB_TABLE].Rows[0]["ShopID"] = co.ShopID;
            ds.Tables[DB_TABLE].Rows[0]["CoName"] = co.CoName;
            ds.Tables[DB_TABLE].Rows[0]["Contact"] = pub.sr.EmptyToDBNull(co.Contact);
            ds.Tables[DB_TABLE].Rows[0]["Add1"] = pub.sr.EmptyToDBNull(co.Add1);
            ds.Tables[DB_TABLE].Rows[0]["Add2"] = pub.sr.EmptyToDBNull(co.Add2);
            ds.Tables[DB_TABLE].Rows[0]["City"] = pub.sr.EmptyToDBNull(co.City);
            ds.Tables[DB_TABLE].Rows[0]["State"] = pub.sr.EmptyToDBNull(co.State);
            ds.Tables[DB_TABLE].Rows[0]["Zip"] = pub.sr.EmptyToDBNull(co.Zip);
            ds.Tables[DB_TABLE].Rows[0]["Country"] = pub.sr.EmptyToDBNull(co.Country);
            ds.Tables[DB_TABLE].Rows[0]["Phone"] = pub.sr.EmptyToDBNull(co.Phone);
            ds.Tables[DB_TABLE].Rows[0]["Fax"] = pub.sr.EmptyToDBNull(co.Fax);
            ds.Tables[DB_TABLE].Rows[0]["Email"] = pub.sr.EmptyToDBNull(co.Email);
            ds.Tables[DB_TABLE].Rows[0]["URL"] = pub.sr.EmptyToDBNull(co.URL);
            ds.Tables[DB_TABLE].Rows[0]["MF"] = pub.sr.EmptyToDBNull(co.MF);
            ds.Tables[DB_TABLE].Rows[0]["Sat"] = pub.sr.EmptyToDBNull(co.Sat);
            ds.Tables[DB_TABLE].Rows[0]["Sun"] = pub.sr.EmptyToDBNull(co.Sun);
            ds.Tables[DB_TABLE].Rows[0]["AccountNo"] = pub.sr.EmptyToDBNull(co.AccountNo);
            ds.Tables[DB_TABLE].Rows[0]["Active"] = co.Active;
            ds.Tables[DB_TABLE].Rows[0]["Photo"] = co.Photo;
            ds.Tables[DB_TABLE].Rows[0]["Msg"] = co.Msg;
            ds.Tables[DB_TABLE].Rows[0]["Notes"] = pub.sr.EmptyToDBNull(co.Notes);
            ds.Tables[DB_TABLE].Rows[0]["Username"] = pub.sr.EmptyToDBNull(co.Username);
            ds.Tables[DB_TABLE].Rows[0]["Pass"] = pub.sr.EmptyToDBNull(co.Password);
            ds.Tables[DB_TABLE].Rows[0]["AdminPass"] = pub.sr.EmptyToDBNull(co.AdminPass);
            ds.Tables[DB_TABLE].Rows[0]["AccessLevel"] = co.AccessLevel;
            ds.Tables[DB_TABLE].Rows[0]["Expires"] = pub.sr.EmptyToDBNull(co.Expires);
            ds.Tables[DB_TABLE].Rows[0]["GUID"] = co.GUID;
            ds.Tables[DB_TABLE].Rows[0]["TwilioNo"] = pub.sr.EmptyToDBNull(co.TwilioNo);
            ds.Tables[DB_TABLE].Rows[0]["AcctSID"] = pub.sr.EmptyToDBNull(co.AcctSID);
            ds.Tables[DB_TABLE].Rows[0]["AuthToken"] = pub.sr.EmptyToDBNull(co.AuthToken);

            ds.Tables[DB_TABLE].Rows[0]["TimeZone"] = co.TimeZone;
            ds.Tables[DB_TABLE].Rows[0]["DaylightSavings"] = co.DaylightSavings;
            ds.Tables[DB_TABLE].Rows[0]["LicAccepted"] = co.LicAccepted;
        }
        #endregion
        #region SAVE
        /// <summary>
        /// Sets LicAccepted to 1 on the single row matched by both keys; the ints are concatenated
        /// straight into the SQL.
        /// </summary>
        public void ChangeLicAccepted(int CID, int CompanyID, OleDbConnection cnn, ref string err)
        {
            string SQL = "UPDATE tblCompany SET LicAccepted = 1 WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
        }
        /// <summary>
        /// Looks for another company with the same email; excluding CompanyID keeps a company's own
        /// row from counting as a duplicate. Single quotes are doubled and null becomes an empty
        /// string, so O'Neil is sent as 'O''Neil'.
        /// </summary>
        public bool CheckDupEmail(int CompanyID, string Email, OleDbConnection cnn, ref string err)
        {
            string SQL = "SELECT * FROM tblCompany WHERE Email = '" + (Email ?? "").Replace("'", "''") + "' AND NOT CompanyID = " + CompanyID;
            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, true, ref err);
        }
        /// <summary>
        /// ShopID arrives as text; anything int.TryParse rejects, such as "12a" or an empty string,
        /// returns false without querying.
        /// </summary>
        public bool CheckDupShopID(int CompanyID, string ShopID, OleDbConnection cnn, ref string err)
        {
            int shopNo;
            if (!int.TryParse(ShopID, out shopNo))
            {
                return false;
            }
            string SQL = "SELECT * FROM tblCompany WHERE ShopID = " + shopNo + " AND NOT CompanyID = " + CompanyID;
            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, true, ref err);
        }
        /// <summary>
        /// Same as CheckDupEmail, but for Username.
        /// </summary>
        public bool CheckDupUsername(int CompanyID, string Username, OleDbConnection cnn, ref string err)
        {
            string SQL = "SELECT * FROM tblCompany WHERE Username = '" + (Username ?? "").Replace("'", "''") + "' AND NOT CompanyID = " + CompanyID;
            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, true, ref err);
        }
        /// <summary>
        /// Asks whether any tblCompany row carries this CID.
        /// </summary>
        public bool CheckCorpExistsInCompany(int CID, OleDbConnection cnn, ref string err)
        {
            string SQL = "SELECT * FROM tblCompany WHERE CID = " + CID;
            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, true, ref err);
        }
        /// <summary>
        /// Logs in with a username and a password that may match either Pass or AdminPass. On a
        /// match, the first row fills co and the method returns true; with no match co is left as
        /// passed in and the result is false.
        /// </summary>
        public bool CheckValidLogon(string Username, string Password, ref Company co, OleDbConnection cnn, ref string err)
        {
            bool ReturnValue = false;
            bool Opened = false;
            // OLE DB binds "?" markers by position, so the three AddWithValue calls below must
            // stay in this order; their names are ignored.
            string SQL = "SELECT * FROM tblCompany WHERE UserName = ? AND (Pass = ? OR AdminPass = ?)";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Opened, true);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                cmd.Parameters.AddWithValue("@UserName", (object)Username ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Pass", (object)Password ?? DBNull.Value);
                // The same password is bound a second time so it can match AdminPass as well as
                // Pass.
                cmd.Parameters.AddWithValue("@AdminPass", (object)Password ?? DBNull.Value);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Reaches GetCompanyDataSet through pub.cCo rather than this instance.
                    pub.cCo.GetCompanyDataSet(ref co, dr);
                    ReturnValue = true;
                    // Only the first matching row is used.
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Opened, true);
            }
            return ReturnValue;
        }

        /// <summary>
        /// Removes the company's rows from the coupon, tech, tire and inspection tables, then the
        /// tblCompany row, all filtered by both CID and CompanyID. Each earlier delete's result is
        /// ignored. CoFolder is removed with its contents only when the final delete reports
        /// success, and a failure there is written to err.
        /// </summary>
        public void DeleteCompany(int CID, int CompanyID, string CoFolder, OleDbConnection cnn, ref string err)
        {
            string SQL = "DELETE FROM tblCoupon WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            SQL = "DELETE FROM tblTech WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            SQL = "DELETE FROM tblTireCoMan WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            SQL = "DELETE FROM tblInspectBody WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            SQL = "DELETE FROM tblInspectBrake WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            SQL = "DELETE FROM tblInspectFluid WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            SQL = "DELETE FROM tblInspectQst WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            SQL = "DELETE FROM tblInspectTire WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            SQL = "DELETE FROM tblInspect WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            SQL = "DELETE FROM tblCompany WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            if (!pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err))
                return;
            try
            {
                System.IO.Directory.Delete(CoFolder, true);
            }
            catch (Exception e)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + e.Message;
            }
        }
        /// <summary>
        /// UseShopID decides whether ID is matched against ShopID or CompanyID within the CID. Only
        /// the first row is read; with no row or on error, the default Company comes back with
        /// CompanyID 0.
        /// </summary>
        public Company GetCompany(int CID, int ID, bool UseShopID, 
            OleDbConnection cnn, ref string err)
        {
            Company co = new Company();
            bool Opened = false;
            string SQL = null;
            if (UseShopID)
            {
                SQL = "SELECT * FROM tblCompany WHERE CID = " + CID + " AND ShopID = " + ID;
            }
            else
            {
                SQL = "SELECT * FROM tblCompany WHERE CID = " + CID + " AND CompanyID = " + ID;
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Opened, true);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetCompanyDataSet(ref co, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Opened, true);
            }
            return co;
        }
        /// <summary>
        /// Counts the rows first to size the array, then fills it by index from the same filter
        /// with Sort applied. A count of zero returns null rather than an empty array; on error the
        /// array may be partly filled or null.
        /// </summary>
        public Company[] GetCompanyArray(int CID, string Sort, OleDbConnection cnn, ref string err)
        {
            Company[] co = null;
            bool Opened = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Opened, true);

                string SQL = GetCompanyCountSQL(CID);
                // GetCompanyCountSQL uses the same join or filter as GetCompanySQL, so the count
                // matches the rows read below.
                int Total = pub.sdr_sql.GetCount(SQL, cnn, true, ref err);
                if (Total != 0)
                {
                    co = new Company[Total];
                    Total = 0;
                    SQL = GetCompanySQL(CID, Sort);
                    OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                    cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // ref co[Total] fills the struct in place in the array; a copy would be
                        // lost.
                        GetCompanyDataSet(ref co[Total], dr);
                        Total++;
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
            }
            catch (Exception e)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Opened, true);
            }
            return co;
        }
        /// <summary>
        /// Finds a company by email through a bound parameter, so no quoting is needed. The first
        /// match wins; with no match the default Company is returned.
        /// </summary>
        public Company GetCompanyFromEmail(string Email, OleDbConnection cnn, ref string err)
        {
            Company co = new Company();
            bool Opened = false;
            string SQL = "SELECT * FROM tblCompany WHERE Email = ?";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Opened, true);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                cmd.Parameters.AddWithValue("@Email", (object)Email ?? DBNull.Value);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetCompanyDataSet(ref co, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Opened, true);
            }
            return co;
        }

        /// <summary>
        /// CID -1 lists companies of every corp through the join with tblCorp and ignores Sort,
        /// ordering by corp title and then ShopID. Any other CID filters one corp and orders by the
        /// checked sort clause.
        /// </summary>
        private string GetCompanySQL(int CID, string Sort)
        {
            string SQL = null;
            if (CID == -1)
            {
                // The join brings in tblCorp's CID too, so it is aliased back to CID for
                // GetCompanyDataSet to read by name.
                SQL = "SELECT CompanyID, tblCompany.CID AS CID, ShopID, CoName, Contact, Add1, Add2, City, State, Zip, " +
                        "Country, Phone, Fax, Email, URL, MF, Sat, Sun, AccountNo, Active, Photo, Notes, Msg, Username, " +
                        "Pass, AdminPass, AccessLevel, Expires, GUID, TwilioNo, AcctSID, AuthToken, TimeZone, DaylightSavings, LicAccepted " +
                        "FROM tblCorp INNER JOIN tblCompany ON tblCorp.CID = tblCompany.CID " +
                       "ORDER BY tblCorp.Title, ShopID";
            }
            else
            {
                SQL = "SELECT * FROM tblCompany WHERE CID = " + CID + " ORDER BY " + GetSortClause(Sort);
            }
            return SQL;
        }
        /// <summary>
        /// Returns Sort unchanged only if every comma-separated term is a known column, optionally
        /// prefixed "tblCompany.", followed by nothing, ASC or DESC. Otherwise it returns "ShopID".
        /// For example, "tblCompany.City DESC, CoName" passes as it is, "City DOWN" gives "ShopID",
        /// and null or "" splits into one empty term and gives "ShopID".
        /// </summary>
        private string GetSortClause(string Sort)
        {
            foreach (string term in (Sort ?? "").Split(','))
            {
                // Splitting on null chars splits on any whitespace, and RemoveEmptyEntries drops
                // repeats, so "City   DESC" gives two parts.
                string[] parts = term.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 1 || parts.Length > 2)
                {
                    return "ShopID";
                }
                string col = parts[0];
                if (col.StartsWith(DB_TABLE + ".", StringComparison.OrdinalIgnoreCase))
                {
                    col = col.Substring(DB_TABLE.Length + 1);
                }
                if (!SortColumns.Contains(col, StringComparer.OrdinalIgnoreCase))
                {
                    return "ShopID";
                }
                if (parts.Length == 2 &&
                    !string.Equals(parts[1], "ASC", StringComparison.OrdinalIgnoreCase) &&
                    !string.Equals(parts[1], "DESC", StringComparison.OrdinalIgnoreCase))
                {
                    return "ShopID";
                }
            }
            return Sort;
        }
        /// <summary>
        /// Builds the count to match GetCompanySQL's row set for the same CID, including the join
        /// for -1.
        /// </summary>
        private string GetCompanyCountSQL(int CID)
        {
            string SQL = null;
            if (CID == -1)
            {
                SQL = "SELECT COUNT(CompanyID) AS Total FROM tblCorp INNER JOIN tblCompany ON tblCorp.CID = tblCompany.CID";
            }
            else
            {
                SQL = "SELECT COUNT(CompanyID) AS Total FROM tblCompany WHERE CID = " + CID;
            }
            return SQL;
        }

        /// <summary>
        /// Binds the same query GetCompanyArray uses, so the grid and the array share filter and
        /// order.
        /// </summary>
        public void PopCompanyGridView(int CID, string Sort, GridView gv, OleDbConnection cnn, ref string err)
        {
            string SQL = GetCompanySQL(CID, Sort);
            pub.sdr_sql.PopGV(SQL, gv, cnn, ref err);
        }
        /// <summary>
        /// Inserts or updates one company. A CompanyID of 0 means new: it gets the highest
        /// CompanyID for the CID plus one, written back to co through ref. For example, existing 1,
        /// 2 and 5 give 6. The row is then selected by CID and CompanyID, changed or added by
        /// PopCompanyDataSet, and written by the command builder's generated commands.
        /// </summary>
        public bool SaveCompany(int CID, ref Company co, OleDbConnection cnn, ref string err)
        {
            bool Opened = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Opened, true);
                if (co.CompanyID == 0)
                {
                    co.CompanyID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE,
                        "CompanyID", 0, 0, cnn, true, ref err) + 1;
                }
                string SQL = "SELECT * FROM tblCompany WHERE CID = " + CID +
                    " AND CompanyID = " + co.CompanyID;
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                // The builder must exist before da.Update so the adapter has insert and update
                // commands derived from the select.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);
                PopCompanyDataSet(ref ds, co);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception e)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Opened, true);
            }
            return false;
        }
        #endregion
        #region POPULATE
        /// <summary>
        /// Linear search of arrCo for both keys; returns the first match, or a default Company when
        /// arrCo is null or nothing matches.
        /// </summary>
        public Company GetCompanyFromID(int CID, Company[] arrCo, int CompanyID)
        {
            Company co = new Company();
            if (arrCo != null)
            {
                for (int i = 0; i <= arrCo.Length - 1; i++)
                {
                    if (CID == arrCo[i].CID && CompanyID == arrCo[i].CompanyID)
                    {
                        co = arrCo[i];
                        break;
                    }
                }
            }
            return co;
        }
        /// <summary>
        /// Fills the list with company names after a blank first entry, so item i+1 maps to
        /// arrCo[i]. When arrCo is null the list is left empty, without the blank. Items.Add with a
        /// string sets both text and value to the name.
        /// </summary>
        public void PopCompanyDropDown(DropDownList ddl, Company[] arrCo)
        {
            ddl.Items.Clear();
            if (arrCo != null)
            {
                ddl.Items.Add("");
                for (int i = 0; i <= arrCo.Length - 1; i++)
                {
                    ddl.Items.Add(arrCo[i].CoName);
                }
            }
        }
        #endregion
    }
}
