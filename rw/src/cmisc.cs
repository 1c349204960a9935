/*
 * Loads, saves and caches one settings row per company from tbl_Misc, keyed by CID and CompanyID,
 * as a Miscellaneous struct. GetMisc and GetMiscArray read rows, and both copy each row through
 * GetMiscDataSet; only GetMisc then parses the five credit application texts. SaveMisc fills a
 * DataSet, lets PopMiscDataSet write per-company fields to the matching row and shared fields to
 * every loaded row, and sends the changes back through a generated command builder.
 * SetMiscToSession and GetMiscFromSession mirror the struct in the ASP.NET session under matching
 * keys and convert the input masks, while the remaining methods raise candidate ID numbers above
 * the highest ones in tblROList, stamp two date columns, and fill combo boxes and web dropdowns
 * with fixed choices.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using C1.C1Pdf;

namespace rw.dll
{
    public class cMisc
    {
        /// <summary>
        /// Names the DataTable inside the DataSet that SaveMisc fills and PopMiscDataSet edits. The
        /// SQL strings spell out tbl_Misc separately, so changing this constant alone renames only
        /// the in-memory table and not the table that is queried.
        /// </summary>
        private const string DB_TABLE = "tbl_Misc";

        /// <summary>
        /// Holds the three input-mask strings. Straight from the table they carry the stored
        /// characters; only the two session methods rewrite them into '9' and '?' form and fill in
        /// defaults, so a struct returned by GetMisc or GetMiscArray still has the raw text.
        /// </summary>
        public struct Masks
        {
            public string ZipCode;
            public string PhoneNo;
            /// <summary>
            /// Comes from the DateFormat column and is kept under the MiscDateFormat session key.
            /// It is the only mask whose field name differs from its column name.
            /// </summary>
            public string Date;
        }

        /// <summary>
        /// Holds one tbl_Misc row. As a struct it is copied whenever it is assigned or passed by
        /// value, which is why SetMiscToSession can rewrite the masks without touching the caller's
        /// copy. A new instance has zero numbers, false flags and null strings, and GetMisc returns
        /// exactly that when no row is found.
        /// </summary>
        public struct Miscellaneous
        {
            /// <summary>
            /// Together with CompanyID this selects one row. GetMiscArray and SaveMisc can also use
            /// CID alone to reach every company under it.
            /// </summary>
            public int CID;
            /// <summary>
            /// In PopMiscDataSet this field, not the CompanyID argument of SaveMisc, decides which
            /// loaded row gets the per-company fields. It also keys the row that is added when the
            /// loaded table is empty.
            /// </summary>
            public int CompanyID;
            public Masks mask;
            public cItemCat.ItemCategory[] itemCat;
            /// <summary>
            /// The three Next counters are per-company. PopMiscDataSet writes them only to the row
            /// whose CompanyID matches, so a save with All set does not copy one company's
            /// numbering to the others.
            /// </summary>
            public int NextEstID;
            public int NextROID;
            public int NextCTID;
            public int ROComplete;
            public int PayPeriodID;
            /// <summary>
            /// These three are read by narrowing a decimal and are stored back as float. They are
            /// shared fields, so a save with All set gives every company under the CID the same
            /// three values.
            /// </summary>
            public float StatsTop;
            public float StatsBottom;
            public float StatsNI;
            public bool ShowAllStores;
            /// <summary>
            /// SMTP through Port are per-company on save. The session keeps UseSSL under
            /// MiscEmailSSL, which follows the EmailSSL column rather than the field name.
            /// </summary>
            public string SMTP;
            public bool Authentication;
            public bool UseSSL;
            public string EmailUser;
            public string EmailPass;
            public int Port;
            public string ImpExpPath;
            public string ImagePath;
            public int PayrollExportCo;
            public string CompanyCode;
            public string HomeStoreCode;
            public string PayrollSWComm;
            public string PayrollSWSpiff;
            public string PayrollTechHrs;
            public string PayrollEmpTC;
            public string PayrollTechTC;
            public string PayrollOvertime;
            public int OTStart;
            public string PayrollGuarantee;
            public bool CalcOvertime;
            public string PayStartDate;
            public int CCCo;
            public string CCID;
            public string CCSubID;
            public string CCPIN;
            /// <summary>
            /// GetMiscDataSet and GetMiscFromSession copy only Data from the CreditApp columns or
            /// keys, and the other CreditAppData members are filled only when GetMisc parses Data.
            /// Saving and session writes also use Data alone, so a change made only to the parsed
            /// members is not stored.
            /// </summary>
            public cMerchPartners.CreditAppData creditApp1;
            public cMerchPartners.CreditAppData creditApp2;
            public cMerchPartners.CreditAppData creditApp3;
            public cMerchPartners.CreditAppData creditApp4;
            public cMerchPartners.CreditAppData creditApp5;
            public bool CheckGuarantee;
            public decimal CheckGuaranteeAmt;
            public bool ShowGiftCard;
            public bool CarFax;
            public bool PromptCarFax;
            public string CarFaxID;
            public string CarFaxLastSent;
            public bool MyCarFax;
            public string NAPA;
            public string LastSalesHxUpdate;
            public bool UseAlldata;
            public string AlldataUser;
            public string AlldataPass;
            public bool AlldataWeb;
            public bool AlldataDefSearch;
            public bool UseRealTime;
            public int RealTimeExport;
            /// <summary>
            /// SigCapture is a shared field and is written to every loaded row on save, while
            /// SigLCD below is per-company. The two signature settings therefore have different
            /// scope.
            /// </summary>
            public int SigCapture;
            public bool UseRecordLocking;
            /// <summary>
            /// LockDuration is shared across companies on save, together with UseRecordLocking
            /// above.
            /// </summary>
            public int LockDuration;
            public bool SigLCD;
            public int VINDecoder;
            public string SupportUser;
            public string SupportPass;
            public string InspectUser;
            public string InspectPass;
            public string InspectAdminPass;
            public int DepNo;
            public bool UseEpicor;
            public string EpicorUser;
            public string EpicorPass;
            public bool UseTireConnect;
            public string TireConnectAPIKey;
            public string TireConnectLoc;
            public bool UseMsg;
            public string TwilioNo;
            public string TwilioAcctSID;
            public string TwilioAuthToken;
            public bool UseSDRWebApp;
            public bool UsePodium;
            public string PodiumLoc;
            public string PodiumAPIToken;
            /// <summary>
            /// Help is written only to the matching company's row on save.
            /// </summary>
            public int Help;
            public bool EnablePaperless;
            /// <summary>
            /// Filled from the Web column on load. SaveMisc writes its own Web argument into that
            /// column instead, so a value set here does not reach the database.
            /// </summary>
            public bool Web;
            /// <summary>
            /// Held as text. ToString on a date value uses the current culture's format, and the
            /// same holds for CarFaxLastSent and LastSalesHxUpdate, which the two Update methods
            /// set to dates.
            /// </summary>
            public string Updated;
        }

        /// <summary>
        /// Copies one tbl_Misc row into the struct; the reader must already be positioned on a row.
        /// Integer and boolean columns go through Convert, so a DBNull in any of them throws, while
        /// text columns become "" through ToString.
        /// </summary>
        private void GetMiscDataSet(ref Miscellaneous misc, OleDbDataReader dr)
        {
            // Columns are looked up by name, so the column order of SELECT * does not matter. A
            // column missing from the table makes the reader's indexer throw; the caller's catch
            // traps it, and the fields copied before that point stay in the struct.
            misc.CID = Convert.ToInt32(dr["CID"]);
            misc.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            // The masks are copied exactly as stored; the '#', '&' and '0' conversion happens only
            // in the session methods.
            misc.mask.ZipCode = dr["ZipCode"].ToString();
            misc.mask.PhoneNo = dr["PhoneNo"].ToString();
            misc.mask.Date = dr["DateFormat"].ToString();
            misc.NextEstID = Convert.ToInt32(dr["NextEstID"]);
            misc.NextROID = Convert.ToInt32(dr["NextROID"]);
            misc.NextCTID = Convert.ToInt32(dr["NextCTID"]);
            misc.ROComplete = Convert.ToInt32(dr["ROComplete"]);
            misc.PayPeriodID = Convert.ToInt32(dr["PayPeriodID"]);
            // Read as decimal and then narrowed to float, so whatever numeric type the column
            // holds, it converts the same way.
            misc.StatsTop = (float)Convert.ToDecimal(dr["StatsTop"]);
            misc.StatsBottom = (float)Convert.ToDecimal(dr["StatsBottom"]);
            misc.StatsNI = (float)Convert.ToDecimal(dr["StatsNI"]);
            // Convert.ToBoolean accepts a boolean or numeric column value, where any non-zero
            // number is true, and the strings "True" and "False"; other text throws.
            misc.ShowAllStores = Convert.ToBoolean(dr["ShowAllStores"]);
            misc.SMTP = dr["SMTP"].ToString();
            misc.Authentication = Convert.ToBoolean(dr["Authentication"]);
            // The struct field is UseSSL while the column is EmailSSL. PopMiscDataSet writes back
            // to the same column name.
            misc.UseSSL = Convert.ToBoolean(dr["EmailSSL"]);
            misc.EmailUser = dr["EmailUser"].ToString();
            misc.EmailPass = dr["EmailPass"].ToString();
            misc.Port = Convert.ToInt32(dr["Port"]);
            misc.ImpExpPath = dr["ImpExpPath"].ToString();
            misc.ImagePath = dr["ImagePath"].ToString();
            misc.PayrollExportCo = Convert.ToInt32(dr["PayrollExportCo"]);
            misc.CompanyCode = dr["CompanyCode"].ToString();
            misc.HomeStoreCode = dr["HomeStoreCode"].ToString();
            misc.PayrollSWComm = dr["PayrollSWComm"].ToString();
            misc.PayrollSWSpiff = dr["PayrollSWSpiff"].ToString();
            misc.PayrollTechHrs = dr["PayrollTechHrs"].ToString();
            misc.PayrollEmpTC = dr["PayrollEmpTC"].ToString();
            misc.PayrollTechTC = dr["PayrollTechTC"].ToString();
            misc.PayrollOvertime = dr["PayrollOvertime"].ToString();
            misc.PayrollGuarantee = dr["PayrollGuarantee"].ToString();
            misc.CalcOvertime = Convert.ToBoolean(dr["CalcOvertime"]);
            misc.OTStart = Convert.ToInt32(dr["OTStart"]);
            misc.PayStartDate = dr["PayStartDate"].ToString();
            misc.CCCo = Convert.ToInt32(dr["CCCo"]);
            misc.CCID = dr["CCID"].ToString();
            misc.CCSubID = dr["CCSubID"].ToString();
            // Only the raw Data text is filled here. GetMisc parses it into the rest of each
            // CreditAppData afterwards, and GetMiscArray does not.
            misc.creditApp1.Data = dr["CreditApp1"].ToString();
            misc.creditApp2.Data = dr["CreditApp2"].ToString();
            misc.creditApp3.Data = dr["CreditApp3"].ToString();
            misc.creditApp4.Data = dr["CreditApp4"].ToString();
            misc.creditApp5.Data = dr["CreditApp5"].ToString();
            misc.CheckGuarantee = Convert.ToBoolean(dr["CheckGuarantee"]);
            // CheckGuaranteeAmt stays decimal, unlike the three Stats values, which are narrowed
            // to float.
            misc.CheckGuaranteeAmt = Convert.ToDecimal(dr["CheckGuaranteeAmt"]);
            misc.ShowGiftCard = Convert.ToBoolean(dr["ShowGiftCard"]);
            misc.CarFax = Convert.ToBoolean(dr["CarFax"]);
            // CarFaxLastSent and LastSalesHxUpdate are the columns stamped by UpdateCarFaxDate and
            // UpdateSalesHxDate. A DBNull there becomes "" through ToString instead of throwing.
            misc.CarFaxLastSent = dr["CarFaxLastSent"].ToString();
            misc.MyCarFax = Convert.ToBoolean(dr["MyCarFax"]);
            misc.UseAlldata = Convert.ToBoolean(dr["UseAlldata"]);
            misc.AlldataUser = dr["AlldataUser"].ToString();
            misc.AlldataPass = dr["AlldataPass"].ToString();
            misc.AlldataWeb = Convert.ToBoolean(dr["AlldataWeb"]);
            misc.AlldataDefSearch = Convert.ToBoolean(dr["AlldataDefSearch"]);
            misc.UseRealTime = Convert.ToBoolean(dr["UseRealTime"]);
            misc.RealTimeExport = Convert.ToInt32(dr["RealTimeExport"]);
            misc.NAPA = dr["NAPA"].ToString();
            misc.SigCapture = Convert.ToInt32(dr["SigCapture"]);
            misc.SigLCD = Convert.ToBoolean(dr["SigLCD"]);
            misc.UseRecordLocking = Convert.ToBoolean(dr["UseRecordLocking"]);
            misc.LockDuration = Convert.ToInt32(dr["LockDuration"]);
            misc.LastSalesHxUpdate = dr["LastSalesHxUpdate"].ToString();
            misc.VINDecoder = Convert.ToInt32(dr["VINDecoder"]);
            misc.SupportUser = dr["SupportUser"].ToString();
            misc.SupportPass = dr["SupportPass"].ToString();
            misc.InspectUser = dr["InspectUser"].ToString();
            misc.InspectPass = dr["InspectPass"].ToString();
            misc.InspectAdminPass = dr["InspectAdminPass"].ToString();
            misc.DepNo = Convert.ToInt32(dr["DepNo"]);
            misc.UseEpicor = Convert.ToBoolean(dr["UseEpicor"]);
            misc.EpicorUser = dr["EpicorUser"].ToString();
            misc.EpicorPass = dr["EpicorPass"].ToString();
            misc.UseTireConnect = Convert.ToBoolean(dr["UseTireConnect"]);
            misc.TireConnectAPIKey = dr["TireConnectAPIKey"].ToString();
            misc.TireConnectLoc = dr["TireConnectLoc"].ToString();
            misc.UseMsg = Convert.ToBoolean(dr["UseMsg"]);
            misc.TwilioNo = dr["TwilioNo"].ToString();
            misc.TwilioAcctSID = dr["TwilioAcctSID"].ToString();
            misc.TwilioAuthToken = dr["TwilioAuthToken"].ToString();
            misc.UseSDRWebApp = Convert.ToBoolean(dr["UseSDRWebApp"]);
            misc.UsePodium = Convert.ToBoolean(dr["UsePodium"]);
            misc.PodiumLoc = dr["PodiumLoc"].ToString();
            misc.PodiumAPIToken = dr["PodiumAPIToken"].ToString();
            misc.Help = Convert.ToInt32(dr["Help"]);
            misc.EnablePaperless = Convert.ToBoolean(dr["EnablePaperless"]);
            misc.Web = Convert.ToBoolean(dr["Web"]);
            misc.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes the struct back into the filled table. Rows whose CompanyID matches
        /// misc.CompanyID get the per-company fields. Every row in the table gets the shared fields
        /// below, so when SaveMisc loads all companies of a CID, those shared values are copied to
        /// each of them.
        /// </summary>
        private void PopMiscDataSet(ref DataSet ds, Miscellaneous misc, bool Web)
        {
            // With no existing row, one row is added, keyed by the struct's CID and CompanyID, so
            // the save inserts instead of updating.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // The new row is added before CID and CompanyID are set, and it is then reached as
                // Rows[0], which is the added row only because the table was empty.
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = misc.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = misc.CompanyID;
            }

            // Runs over every row the caller's query loaded: one row when SaveMisc was called
            // without All, or all companies of the CID with it.
            for (int iRow = 0; iRow <= ds.Tables[DB_TABLE].Rows.Count - 1; iRow++)
            {
                // Numbering counters, email, service logins and other per-company values are
                // written only to this company's row.
                if (Convert.ToInt32(ds.Tables[DB_TABLE].Rows[iRow]["CompanyID"]) == misc.CompanyID)
                {
                    // CID and CompanyID are never assigned inside this loop, so a save cannot move
                    // an existing row to another company.
                    ds.Tables[DB_TABLE].Rows[iRow]["NextEstID"] = misc.NextEstID;
                    ds.Tables[DB_TABLE].Rows[iRow]["NextROID"] = misc.NextROID;
                    ds.Tables[DB_TABLE].Rows[iRow]["NextCTID"] = misc.NextCTID;
                    // Strings go through pub.sr.EmptyToDBNull while numbers and flags are assigned
                    // directly; SetMiscToSession uses the same pairing for its session values.
                    ds.Tables[DB_TABLE].Rows[iRow]["SMTP"] = pub.sr.EmptyToDBNull(misc.SMTP);
                    ds.Tables[DB_TABLE].Rows[iRow]["Authentication"] = misc.Authentication;
                    ds.Tables[DB_TABLE].Rows[iRow]["EmailSSL"] = misc.UseSSL;
                    ds.Tables[DB_TABLE].Rows[iRow]["EmailUser"] = pub.sr.EmptyToDBNull(misc.EmailUser);
                    ds.Tables[DB_TABLE].Rows[iRow]["EmailPass"] = pub.sr.EmptyToDBNull(misc.EmailPass);
                    ds.Tables[DB_TABLE].Rows[iRow]["Port"] = misc.Port;
                    ds.Tables[DB_TABLE].Rows[iRow]["ImpExpPath"] = pub.sr.EmptyToDBNull(misc.ImpExpPath);
                    ds.Tables[DB_TABLE].Rows[iRow]["ImagePath"] = pub.sr.EmptyToDBNull(misc.ImagePath);
                    ds.Tables[DB_TABLE].Rows[iRow]["CCID"] = pub.sr.EmptyToDBNull(misc.CCID);
                    ds.Tables[DB_TABLE].Rows[iRow]["CCSubID"] = pub.sr.EmptyToDBNull(misc.CCSubID);
                    ds.Tables[DB_TABLE].Rows[iRow]["NAPA"] = pub.sr.EmptyToDBNull(misc.NAPA);
                    ds.Tables[DB_TABLE].Rows[iRow]["CompanyCode"] = pub.sr.EmptyToDBNull(misc.CompanyCode);
                    ds.Tables[DB_TABLE].Rows[iRow]["HomeStoreCode"] = pub.sr.EmptyToDBNull(misc.HomeStoreCode);
                    ds.Tables[DB_TABLE].Rows[iRow]["CarFaxLastSent"] = pub.sr.EmptyToDBNull(misc.CarFaxLastSent);
                    ds.Tables[DB_TABLE].Rows[iRow]["LastSalesHxUpdate"] = pub.sr.EmptyToDBNull(misc.LastSalesHxUpdate);
                    ds.Tables[DB_TABLE].Rows[iRow]["UseAlldata"] = misc.UseAlldata;
                    ds.Tables[DB_TABLE].Rows[iRow]["AlldataUser"] = pub.sr.EmptyToDBNull(misc.AlldataUser);
                    ds.Tables[DB_TABLE].Rows[iRow]["AlldataPass"] = pub.sr.EmptyToDBNull(misc.AlldataPass);
                    ds.Tables[DB_TABLE].Rows[iRow]["UseRealTime"] = misc.UseRealTime;
                    ds.Tables[DB_TABLE].Rows[iRow]["SigLCD"] = misc.SigLCD;
                    ds.Tables[DB_TABLE].Rows[iRow]["SupportUser"] = pub.sr.EmptyToDBNull(misc.SupportUser);
                    ds.Tables[DB_TABLE].Rows[iRow]["SupportPass"] = pub.sr.EmptyToDBNull(misc.SupportPass);
                    ds.Tables[DB_TABLE].Rows[iRow]["InspectUser"] = pub.sr.EmptyToDBNull(misc.InspectUser);
                    ds.Tables[DB_TABLE].Rows[iRow]["InspectPass"] = pub.sr.EmptyToDBNull(misc.InspectPass);
                    ds.Tables[DB_TABLE].Rows[iRow]["InspectAdminPass"] = pub.sr.EmptyToDBNull(misc.InspectAdminPass);
                    ds.Tables[DB_TABLE].Rows[iRow]["DepNo"] = misc.DepNo;
                    ds.Tables[DB_TABLE].Rows[iRow]["UseEpicor"] = misc.UseEpicor;
                    ds.Tables[DB_TABLE].Rows[iRow]["EpicorUser"] = pub.sr.EmptyToDBNull(misc.EpicorUser);
                    ds.Tables[DB_TABLE].Rows[iRow]["EpicorPass"] = pub.sr.EmptyToDBNull(misc.EpicorPass);
                    ds.Tables[DB_TABLE].Rows[iRow]["UseTireConnect"] = misc.UseTireConnect;
                    ds.Tables[DB_TABLE].Rows[iRow]["TireConnectAPIKey"] = pub.sr.EmptyToDBNull(misc.TireConnectAPIKey);
                    ds.Tables[DB_TABLE].Rows[iRow]["TireConnectLoc"] = pub.sr.EmptyToDBNull(misc.TireConnectLoc);
                    ds.Tables[DB_TABLE].Rows[iRow]["UseMsg"] = misc.UseMsg;
                    ds.Tables[DB_TABLE].Rows[iRow]["TwilioNo"] = pub.sr.EmptyToDBNull(misc.TwilioNo);
                    ds.Tables[DB_TABLE].Rows[iRow]["TwilioAcctSID"] = pub.sr.EmptyToDBNull(misc.TwilioAcctSID);
                    ds.Tables[DB_TABLE].Rows[iRow]["TwilioAuthToken"] = pub.sr.EmptyToDBNull(misc.TwilioAuthToken);
                    ds.Tables[DB_TABLE].Rows[iRow]["Help"] = misc.Help;
                    ds.Tables[DB_TABLE].Rows[iRow]["UsePodium"] = misc.UsePodium;
                    ds.Tables[DB_TABLE].Rows[iRow]["PodiumLoc"] = pub.sr.EmptyToDBNull(misc.PodiumLoc);
                    ds.Tables[DB_TABLE].Rows[iRow]["PodiumAPIToken"] = pub.sr.EmptyToDBNull(misc.PodiumAPIToken);
                    ds.Tables[DB_TABLE].Rows[iRow]["UseSDRWebApp"] = misc.UseSDRWebApp;
                }

                // From here on the values go to every loaded row, whatever its CompanyID.
                ds.Tables[DB_TABLE].Rows[iRow]["ZipCode"] = pub.sr.EmptyToDBNull(misc.mask.ZipCode);
                ds.Tables[DB_TABLE].Rows[iRow]["PhoneNo"] = pub.sr.EmptyToDBNull(misc.mask.PhoneNo);
                ds.Tables[DB_TABLE].Rows[iRow]["DateFormat"] = pub.sr.EmptyToDBNull(misc.mask.Date);
                ds.Tables[DB_TABLE].Rows[iRow]["ROComplete"] = misc.ROComplete;
                ds.Tables[DB_TABLE].Rows[iRow]["PayPeriodID"] = misc.PayPeriodID;
                // The float fields are assigned as objects, and the DataRow converts each one to
                // its column's data type when it is stored.
                ds.Tables[DB_TABLE].Rows[iRow]["StatsTop"] = misc.StatsTop;
                ds.Tables[DB_TABLE].Rows[iRow]["StatsBottom"] = misc.StatsBottom;
                ds.Tables[DB_TABLE].Rows[iRow]["StatsNI"] = misc.StatsNI;
                ds.Tables[DB_TABLE].Rows[iRow]["ShowAllStores"] = misc.ShowAllStores;
                ds.Tables[DB_TABLE].Rows[iRow]["PayrollExportCo"] = misc.PayrollExportCo;
                ds.Tables[DB_TABLE].Rows[iRow]["PayrollSWComm"] = pub.sr.EmptyToDBNull(misc.PayrollSWComm);
                ds.Tables[DB_TABLE].Rows[iRow]["PayrollSWSpiff"] = pub.sr.EmptyToDBNull(misc.PayrollSWSpiff);
                ds.Tables[DB_TABLE].Rows[iRow]["PayrollTechHrs"] = pub.sr.EmptyToDBNull(misc.PayrollTechHrs);
                ds.Tables[DB_TABLE].Rows[iRow]["PayrollEmpTC"] = pub.sr.EmptyToDBNull(misc.PayrollEmpTC);
                ds.Tables[DB_TABLE].Rows[iRow]["PayrollTechTC"] = pub.sr.EmptyToDBNull(misc.PayrollTechTC);
                ds.Tables[DB_TABLE].Rows[iRow]["PayrollOvertime"] = pub.sr.EmptyToDBNull(misc.PayrollOvertime);
                ds.Tables[DB_TABLE].Rows[iRow]["PayrollGuarantee"] = pub.sr.EmptyToDBNull(misc.PayrollGuarantee);
                ds.Tables[DB_TABLE].Rows[iRow]["CalcOvertime"] = misc.CalcOvertime;
                ds.Tables[DB_TABLE].Rows[iRow]["OTStart"] = misc.OTStart;
                ds.Tables[DB_TABLE].Rows[iRow]["PayStartDate"] = pub.sr.EmptyToDBNull(misc.PayStartDate);
                ds.Tables[DB_TABLE].Rows[iRow]["CCCo"] = misc.CCCo;
                // Only the raw Data text of each credit application is stored; the members that
                // GetMisc parses out of it are not written.
                ds.Tables[DB_TABLE].Rows[iRow]["CreditApp1"] = pub.sr.EmptyToDBNull(misc.creditApp1.Data);
                ds.Tables[DB_TABLE].Rows[iRow]["CreditApp2"] = pub.sr.EmptyToDBNull(misc.creditApp2.Data);
                ds.Tables[DB_TABLE].Rows[iRow]["CreditApp3"] = pub.sr.EmptyToDBNull(misc.creditApp3.Data);
                ds.Tables[DB_TABLE].Rows[iRow]["CreditApp4"] = pub.sr.EmptyToDBNull(misc.creditApp4.Data);
                ds.Tables[DB_TABLE].Rows[iRow]["CreditApp5"] = pub.sr.EmptyToDBNull(misc.creditApp5.Data);
                ds.Tables[DB_TABLE].Rows[iRow]["CheckGuarantee"] = misc.CheckGuarantee;
                ds.Tables[DB_TABLE].Rows[iRow]["CheckGuaranteeAmt"] = misc.CheckGuaranteeAmt;
                ds.Tables[DB_TABLE].Rows[iRow]["ShowGiftCard"] = misc.ShowGiftCard;
                ds.Tables[DB_TABLE].Rows[iRow]["CarFax"] = misc.CarFax;
                ds.Tables[DB_TABLE].Rows[iRow]["MyCarFax"] = misc.MyCarFax;
                ds.Tables[DB_TABLE].Rows[iRow]["AlldataWeb"] = misc.AlldataWeb;
                ds.Tables[DB_TABLE].Rows[iRow]["AlldataDefSearch"] = misc.AlldataDefSearch;
                ds.Tables[DB_TABLE].Rows[iRow]["RealTimeExport"] = misc.RealTimeExport;
                ds.Tables[DB_TABLE].Rows[iRow]["SigCapture"] = misc.SigCapture;
                ds.Tables[DB_TABLE].Rows[iRow]["VINDecoder"] = misc.VINDecoder;
                ds.Tables[DB_TABLE].Rows[iRow]["UseRecordLocking"] = misc.UseRecordLocking;
                ds.Tables[DB_TABLE].Rows[iRow]["LockDuration"] = misc.LockDuration;
                ds.Tables[DB_TABLE].Rows[iRow]["EnablePaperless"] = misc.EnablePaperless;
                // Takes the method's Web argument, not misc.Web.
                ds.Tables[DB_TABLE].Rows[iRow]["Web"] = Web;
                // Updated is copied from the struct's text and is not set to the current time
                // here; only the two Update methods stamp it with DateTime.Now.
                ds.Tables[DB_TABLE].Rows[iRow]["Updated"] = pub.sr.EmptyToDBNull(misc.Updated);
            }
        }

        /// <summary>
        /// Rebuilds the settings from session keys written by SetMiscToSession. Each string key
        /// must be present, because ToString on a missing entry throws. A key stored as DBNull (an
        /// empty value) comes back as "".
        /// </summary>
        public Miscellaneous GetMiscFromSession()
        {
            // Starts from a default struct, so itemCat stays null and each CreditAppData gets only
            // its Data set below.
            Miscellaneous misc = new Miscellaneous();

            // Convert returns 0 or false for a missing key, whose value is null, so a missing
            // numeric or flag key silently reads as zero or false. Only the string reads below
            // throw when their key is absent.
            misc.CID = Convert.ToInt32(HttpContext.Current.Session["MiscCID"]);
            misc.CompanyID = Convert.ToInt32(HttpContext.Current.Session["MiscCompanyID"]);
            misc.mask.ZipCode = HttpContext.Current.Session["MiscZipCode"].ToString();
            misc.mask.PhoneNo = HttpContext.Current.Session["MiscPhoneNo"].ToString();
            misc.mask.Date = HttpContext.Current.Session["MiscDateFormat"].ToString();
            misc.NextEstID = Convert.ToInt32(HttpContext.Current.Session["MiscNextEstID"]);
            misc.NextROID = Convert.ToInt32(HttpContext.Current.Session["MiscNextROID"]);
            misc.NextCTID = Convert.ToInt32(HttpContext.Current.Session["MiscNextCTID"]);
            misc.ROComplete = Convert.ToInt32(HttpContext.Current.Session["MiscROComplete"]);
            misc.PayPeriodID = Convert.ToInt32(HttpContext.Current.Session["MiscPayPeriodID"]);
            // SetMiscToSession stores these values as float. They pass through decimal here the
            // same way the database read converts them.
            misc.StatsTop = (float)Convert.ToDecimal(HttpContext.Current.Session["MiscStatsTop"]);
            misc.StatsBottom = (float)Convert.ToDecimal(HttpContext.Current.Session["MiscStatsBottom"]);
            misc.StatsNI = (float)Convert.ToDecimal(HttpContext.Current.Session["MiscStatsNI"]);
            misc.ShowAllStores = Convert.ToBoolean(HttpContext.Current.Session["MiscShowAllStores"]);
            misc.SMTP = HttpContext.Current.Session["MiscSMTP"].ToString();
            misc.Authentication = Convert.ToBoolean(HttpContext.Current.Session["MiscAuthentication"]);
            misc.UseSSL = Convert.ToBoolean(HttpContext.Current.Session["MiscEmailSSL"]);
            misc.EmailUser = HttpContext.Current.Session["MiscEmailUser"].ToString();
            misc.EmailPass = HttpContext.Current.Session["MiscEmailPass"].ToString();
            misc.Port = Convert.ToInt32(HttpContext.Current.Session["MiscPort"]);
            misc.ImpExpPath = HttpContext.Current.Session["MiscImpExpPath"].ToString();
            misc.ImagePath = HttpContext.Current.Session["MiscImagePath"].ToString();
            misc.PayrollExportCo = Convert.ToInt32(HttpContext.Current.Session["MiscPayrollExportCo"]);
            misc.CompanyCode = HttpContext.Current.Session["MiscCompanyCode"].ToString();
            misc.HomeStoreCode = HttpContext.Current.Session["MiscHomeStoreCode"].ToString();
            misc.PayrollSWComm = HttpContext.Current.Session["MiscPayrollSWComm"].ToString();
            misc.PayrollSWSpiff = HttpContext.Current.Session["MiscPayrollSWSpiff"].ToString();
            misc.PayrollTechHrs = HttpContext.Current.Session["MiscPayrollTechHrs"].ToString();
            misc.PayrollEmpTC = HttpContext.Current.Session["MiscPayrollEmpTC"].ToString();
            misc.PayrollTechTC = HttpContext.Current.Session["MiscPayrollTechTC"].ToString();
            misc.PayrollOvertime = HttpContext.Current.Session["MiscPayrollOvertime"].ToString();
            misc.PayrollGuarantee = HttpContext.Current.Session["MiscPayrollGuarantee"].ToString();
            misc.CalcOvertime = Convert.ToBoolean(HttpContext.Current.Session["MiscCalcOvertime"]);
            misc.OTStart = Convert.ToInt32(HttpContext.Current.Session["MiscOTStart"]);
            misc.PayStartDate = HttpContext.Current.Session["MiscPayStartDate"].ToString();
            misc.CCCo = Convert.ToInt32(HttpContext.Current.Session["MiscCCCo"]);
            misc.CCID = HttpContext.Current.Session["MiscCCID"].ToString();
            misc.CCSubID = HttpContext.Current.Session["MiscCCSubID"].ToString();
            // The credit application texts come back unparsed, as in GetMiscArray, and the other
            // CreditAppData members stay at their defaults.
            misc.creditApp1.Data = HttpContext.Current.Session["MiscCreditApp1"].ToString();
            misc.creditApp2.Data = HttpContext.Current.Session["MiscCreditApp2"].ToString();
            misc.creditApp3.Data = HttpContext.Current.Session["MiscCreditApp3"].ToString();
            misc.creditApp4.Data = HttpContext.Current.Session["MiscCreditApp4"].ToString();
            misc.creditApp5.Data = HttpContext.Current.Session["MiscCreditApp5"].ToString();
            misc.CheckGuarantee = Convert.ToBoolean(HttpContext.Current.Session["MiscCheckGuarantee"]);
            misc.CheckGuaranteeAmt = Convert.ToDecimal(HttpContext.Current.Session["MiscCheckGuaranteeAmt"]);
            misc.ShowGiftCard = Convert.ToBoolean(HttpContext.Current.Session["MiscShowGiftCard"]);
            misc.CarFax = Convert.ToBoolean(HttpContext.Current.Session["MiscCarFax"]);
            misc.CarFaxLastSent = HttpContext.Current.Session["MiscCarFaxLastSent"].ToString();
            misc.MyCarFax = Convert.ToBoolean(HttpContext.Current.Session["MiscMyCarFax"]);
            misc.UseAlldata = Convert.ToBoolean(HttpContext.Current.Session["MiscUseAlldata"]);
            misc.AlldataUser = HttpContext.Current.Session["MiscAlldataUser"].ToString();
            misc.AlldataPass = HttpContext.Current.Session["MiscAlldataPass"].ToString();
            misc.AlldataWeb = Convert.ToBoolean(HttpContext.Current.Session["MiscAlldataWeb"]);
            misc.AlldataDefSearch = Convert.ToBoolean(HttpContext.Current.Session["MiscAlldataDefSearch"]);
            misc.UseRealTime = Convert.ToBoolean(HttpContext.Current.Session["MiscUseRealTime"]);
            misc.RealTimeExport = Convert.ToInt32(HttpContext.Current.Session["MiscRealTimeExport"]);
            misc.NAPA = HttpContext.Current.Session["MiscNAPA"].ToString();
            misc.SigCapture = Convert.ToInt32(HttpContext.Current.Session["MiscSigCapture"]);
            misc.SigLCD = Convert.ToBoolean(HttpContext.Current.Session["MiscSigLCD"]);
            misc.UseRecordLocking = Convert.ToBoolean(HttpContext.Current.Session["MiscUseRecordLocking"]);
            misc.LockDuration = Convert.ToInt32(HttpContext.Current.Session["MiscLockDuration"]);
            misc.LastSalesHxUpdate = HttpContext.Current.Session["MiscLastSalesHxUpdate"].ToString();
            misc.VINDecoder = Convert.ToInt32(HttpContext.Current.Session["MiscVINDecoder"]);
            misc.SupportUser = HttpContext.Current.Session["MiscSupportUser"].ToString();
            misc.SupportPass = HttpContext.Current.Session["MiscSupportPass"].ToString();
            misc.InspectUser = HttpContext.Current.Session["MiscInspectUser"].ToString();
            misc.InspectPass = HttpContext.Current.Session["MiscInspectPass"].ToString();
            misc.InspectAdminPass = HttpContext.Current.Session["MiscInspectAdminPass"].ToString();
            misc.DepNo = Convert.ToInt32(HttpContext.Current.Session["MiscDepNo"]);
            misc.UseEpicor = Convert.ToBoolean(HttpContext.Current.Session["MiscUseEpicor"]);
            misc.EpicorUser = HttpContext.Current.Session["MiscEpicorUser"].ToString();
            misc.EpicorPass = HttpContext.Current.Session["MiscEpicorPass"].ToString();
            // This key has no "Misc" prefix. SetMiscToSession writes the same name, so both places
            // must change together.
            misc.UseTireConnect = Convert.ToBoolean(HttpContext.Current.Session["UseTireConnect"]);
            misc.TireConnectAPIKey = HttpContext.Current.Session["MiscTireConnectAPIKey"].ToString();
            misc.TireConnectLoc = HttpContext.Current.Session["MiscTireConnectLoc"].ToString();
            misc.UseMsg = Convert.ToBoolean(HttpContext.Current.Session["MiscUseMsg"]);
            misc.TwilioNo = HttpContext.Current.Session["MiscTwilioNo"].ToString();
            misc.TwilioAcctSID = HttpContext.Current.Session["MiscTwilioAcctSID"].ToString();
            misc.TwilioAuthToken = HttpContext.Current.Session["MiscTwilioAuthToken"].ToString();
            misc.UseSDRWebApp = Convert.ToBoolean(HttpContext.Current.Session["MiscUseSDRWebApp"]);
            misc.UsePodium = Convert.ToBoolean(HttpContext.Current.Session["MiscUsePodium"]);
            misc.PodiumLoc = HttpContext.Current.Session["MiscPodiumLoc"].ToString();
            misc.PodiumAPIToken = HttpContext.Current.Session["MiscPodiumAPIToken"].ToString();
            misc.Help = Convert.ToInt32(HttpContext.Current.Session["MiscHelp"]);
            misc.EnablePaperless = Convert.ToBoolean(HttpContext.Current.Session["MiscEnablePaperless"]);
            // MiscWeb is not among the keys SetMiscToSession writes. Unless other code sets it,
            // the missing entry converts to false.
            misc.Web = Convert.ToBoolean(HttpContext.Current.Session["MiscWeb"]);
            misc.Updated = HttpContext.Current.Session["MiscUpdated"].ToString();

            // Turns stored mask characters into input-mask characters: '#' becomes '9' (required
            // digit) and '&' becomes '?'. The date mask also turns '0' into '9'. For example,
            // "##/##/####" becomes "99/99/9999".
            misc.mask.PhoneNo = misc.mask.PhoneNo.Replace("#", "9");
            misc.mask.ZipCode = misc.mask.ZipCode.Replace("#", "9");
            misc.mask.Date = misc.mask.Date.Replace("#", "9");
            misc.mask.Date = misc.mask.Date.Replace("0", "9");
            misc.mask.PhoneNo = misc.mask.PhoneNo.Replace("&", "?");
            misc.mask.ZipCode = misc.mask.ZipCode.Replace("&", "?");

            // Empty masks fall back to defaults so input controls always get a mask. An empty zip
            // mask becomes five '?' characters.
            if (misc.mask.PhoneNo == "") { misc.mask.PhoneNo = "(999) 999-9999"; }
            if (misc.mask.ZipCode == "") { misc.mask.ZipCode = "?????"; }
            if (misc.mask.Date == "") { misc.mask.Date = "99/99/9999"; }

            // Running the conversion again on masks that SetMiscToSession already converted
            // changes nothing, because no '#', no '&' and, in the date mask, no '0' is left. A
            // round trip through the session therefore keeps the same masks.
            return misc;
        }

        /// <summary>
        /// Applies the same mask conversion and defaults as GetMiscFromSession, then stores every
        /// value under its session key. The struct is passed by value, so the caller's masks stay
        /// unconverted.
        /// </summary>
        public void SetMiscToSession(Miscellaneous misc)
        {
            // Null masks are skipped here because Replace cannot be called on them. They are
            // stored through EmptyToDBNull below.
            if (misc.mask.PhoneNo != null)
            {
                misc.mask.PhoneNo = misc.mask.PhoneNo.Replace("#", "9");
                misc.mask.PhoneNo = misc.mask.PhoneNo.Replace("&", "?");
            }

            if (misc.mask.Date != null)
            {
                misc.mask.Date = misc.mask.Date.Replace("#", "9");
                misc.mask.Date = misc.mask.Date.Replace("0", "9");
            }

            if (misc.mask.ZipCode != null)
            {
                misc.mask.ZipCode = misc.mask.ZipCode.Replace("#", "9");
                misc.mask.ZipCode = misc.mask.ZipCode.Replace("&", "?");
            }

            // A null mask skipped above is not equal to "", so it gets no default here either;
            // only an empty string is replaced.
            if (misc.mask.PhoneNo == "") { misc.mask.PhoneNo = "(999) 999-9999"; }
            if (misc.mask.ZipCode == "") { misc.mask.ZipCode = "?????"; }
            if (misc.mask.Date == "") { misc.mask.Date = "99/99/9999"; }

            // Keys are "Misc" followed by a name, mostly the field name. MiscEmailSSL and
            // MiscDateFormat follow the column names instead, and UseTireConnect has no prefix at
            // all.
            HttpContext.Current.Session["MiscCID"] = misc.CID;
            HttpContext.Current.Session["MiscCompanyID"] = misc.CompanyID;
            // Numbers and flags are stored boxed in their own types, and GetMiscFromSession
            // converts them back with Convert.
            HttpContext.Current.Session["MiscNextEstID"] = misc.NextEstID;
            HttpContext.Current.Session["MiscNextROID"] = misc.NextROID;
            HttpContext.Current.Session["MiscNextCTID"] = misc.NextCTID;
            // Empty strings are stored as DBNull. ToString on DBNull gives "", so they read back
            // as empty.
            HttpContext.Current.Session["MiscSMTP"] = pub.sr.EmptyToDBNull(misc.SMTP);
            HttpContext.Current.Session["MiscAuthentication"] = misc.Authentication;
            HttpContext.Current.Session["MiscEmailSSL"] = misc.UseSSL;
            HttpContext.Current.Session["MiscEmailUser"] = pub.sr.EmptyToDBNull(misc.EmailUser);
            HttpContext.Current.Session["MiscEmailPass"] = pub.sr.EmptyToDBNull(misc.EmailPass);
            HttpContext.Current.Session["MiscPort"] = misc.Port;
            HttpContext.Current.Session["MiscImpExpPath"] = pub.sr.EmptyToDBNull(misc.ImpExpPath);
            HttpContext.Current.Session["MiscImagePath"] = pub.sr.EmptyToDBNull(misc.ImagePath);
            HttpContext.Current.Session["MiscCCID"] = pub.sr.EmptyToDBNull(misc.CCID);
            HttpContext.Current.Session["MiscCCSubID"] = pub.sr.EmptyToDBNull(misc.CCSubID);
            HttpContext.Current.Session["MiscNAPA"] = pub.sr.EmptyToDBNull(misc.NAPA);
            HttpContext.Current.Session["MiscCompanyCode"] = pub.sr.EmptyToDBNull(misc.CompanyCode);
            HttpContext.Current.Session["MiscHomeStoreCode"] = pub.sr.EmptyToDBNull(misc.HomeStoreCode);
            HttpContext.Current.Session["MiscCarFaxLastSent"] = pub.sr.EmptyToDBNull(misc.CarFaxLastSent);
            HttpContext.Current.Session["MiscLastSalesHxUpdate"] = pub.sr.EmptyToDBNull(misc.LastSalesHxUpdate);
            HttpContext.Current.Session["MiscUseAlldata"] = misc.UseAlldata;
            HttpContext.Current.Session["MiscAlldataUser"] = pub.sr.EmptyToDBNull(misc.AlldataUser);
            HttpContext.Current.Session["MiscAlldataPass"] = pub.sr.EmptyToDBNull(misc.AlldataPass);
            HttpContext.Current.Session["MiscUseRealTime"] = misc.UseRealTime;
            HttpContext.Current.Session["MiscSigLCD"] = misc.SigLCD;
            HttpContext.Current.Session["MiscSupportUser"] = pub.sr.EmptyToDBNull(misc.SupportUser);
            HttpContext.Current.Session["MiscSupportPass"] = pub.sr.EmptyToDBNull(misc.SupportPass);
            HttpContext.Current.Session["MiscInspectUser"] = pub.sr.EmptyToDBNull(misc.InspectUser);
            HttpContext.Current.Session["MiscInspectPass"] = pub.sr.EmptyToDBNull(misc.InspectPass);
            HttpContext.Current.Session["MiscInspectAdminPass"] = pub.sr.EmptyToDBNull(misc.InspectAdminPass);
            HttpContext.Current.Session["MiscDepNo"] = misc.DepNo;
            HttpContext.Current.Session["MiscUseEpicor"] = misc.UseEpicor;
            HttpContext.Current.Session["MiscEpicorUser"] = pub.sr.EmptyToDBNull(misc.EpicorUser);
            HttpContext.Current.Session["MiscEpicorPass"] = pub.sr.EmptyToDBNull(misc.EpicorPass);
            HttpContext.Current.Session["UseTireConnect"] = misc.UseTireConnect;
            HttpContext.Current.Session["MiscTireConnectAPIKey"] = pub.sr.EmptyToDBNull(misc.TireConnectAPIKey);
            HttpContext.Current.Session["MiscTireConnectLoc"] = pub.sr.EmptyToDBNull(misc.TireConnectLoc);
            HttpContext.Current.Session["MiscTwilioNo"] = pub.sr.EmptyToDBNull(misc.TwilioNo);
            HttpContext.Current.Session["MiscTwilioAcctSID"] = pub.sr.EmptyToDBNull(misc.TwilioAcctSID);
            HttpContext.Current.Session["MiscTwilioAuthToken"] = pub.sr.EmptyToDBNull(misc.TwilioAuthToken);
            HttpContext.Current.Session["MiscUseSDRWebApp"] = misc.UseSDRWebApp;
            // The masks stored here are the converted ones, with defaults already in place of
            // empty values.
            HttpContext.Current.Session["MiscZipCode"] = pub.sr.EmptyToDBNull(misc.mask.ZipCode);
            HttpContext.Current.Session["MiscPhoneNo"] = pub.sr.EmptyToDBNull(misc.mask.PhoneNo);
            HttpContext.Current.Session["MiscDateFormat"] = pub.sr.EmptyToDBNull(misc.mask.Date);
            HttpContext.Current.Session["MiscROComplete"] = misc.ROComplete;
            HttpContext.Current.Session["MiscPayPeriodID"] = misc.PayPeriodID;
            // Stored as float; GetMiscFromSession narrows them back through decimal.
            HttpContext.Current.Session["MiscStatsTop"] = misc.StatsTop;
            HttpContext.Current.Session["MiscStatsBottom"] = misc.StatsBottom;
            HttpContext.Current.Session["MiscStatsNI"] = misc.StatsNI;
            HttpContext.Current.Session["MiscShowAllStores"] = misc.ShowAllStores;
            HttpContext.Current.Session["MiscPayrollExportCo"] = misc.PayrollExportCo;
            HttpContext.Current.Session["MiscPayrollSWComm"] = pub.sr.EmptyToDBNull(misc.PayrollSWComm);
            HttpContext.Current.Session["MiscPayrollSWSpiff"] = pub.sr.EmptyToDBNull(misc.PayrollSWSpiff);
            HttpContext.Current.Session["MiscPayrollTechHrs"] = pub.sr.EmptyToDBNull(misc.PayrollTechHrs);
            HttpContext.Current.Session["MiscPayrollEmpTC"] = pub.sr.EmptyToDBNull(misc.PayrollEmpTC);
            HttpContext.Current.Session["MiscPayrollTechTC"] = pub.sr.EmptyToDBNull(misc.PayrollTechTC);
            HttpContext.Current.Session["MiscPayrollOvertime"] = pub.sr.EmptyToDBNull(misc.PayrollOvertime);
            HttpContext.Current.Session["MiscPayrollGuarantee"] = pub.sr.EmptyToDBNull(misc.PayrollGuarantee);
            HttpContext.Current.Session["MiscCalcOvertime"] = misc.CalcOvertime;
            HttpContext.Current.Session["MiscOTStart"] = misc.OTStart;
            HttpContext.Current.Session["MiscPayStartDate"] = pub.sr.EmptyToDBNull(misc.PayStartDate);
            HttpContext.Current.Session["MiscCCCo"] = misc.CCCo;
            // Only the Data text of each credit application goes into the session.
            HttpContext.Current.Session["MiscCreditApp1"] = pub.sr.EmptyToDBNull(misc.creditApp1.Data);
            HttpContext.Current.Session["MiscCreditApp2"] = pub.sr.EmptyToDBNull(misc.creditApp2.Data);
            HttpContext.Current.Session["MiscCreditApp3"] = pub.sr.EmptyToDBNull(misc.creditApp3.Data);
            HttpContext.Current.Session["MiscCreditApp4"] = pub.sr.EmptyToDBNull(misc.creditApp4.Data);
            HttpContext.Current.Session["MiscCreditApp5"] = pub.sr.EmptyToDBNull(misc.creditApp5.Data);
            HttpContext.Current.Session["MiscCheckGuarantee"] = misc.CheckGuarantee;
            HttpContext.Current.Session["MiscCheckGuaranteeAmt"] = misc.CheckGuaranteeAmt;
            HttpContext.Current.Session["MiscShowGiftCard"] = misc.ShowGiftCard;
            HttpContext.Current.Session["MiscCarFax"] = misc.CarFax;
            HttpContext.Current.Session["MiscAlldataWeb"] = misc.AlldataWeb;
            HttpContext.Current.Session["MiscAlldataDefSearch"] = misc.AlldataDefSearch;
            HttpContext.Current.Session["MiscRealTimeExport"] = misc.RealTimeExport;
            HttpContext.Current.Session["MiscSigCapture"] = misc.SigCapture;
            HttpContext.Current.Session["MiscVINDecoder"] = misc.VINDecoder;
            HttpContext.Current.Session["MiscUseRecordLocking"] = misc.UseRecordLocking;
            HttpContext.Current.Session["MiscLockDuration"] = misc.LockDuration;
            HttpContext.Current.Session["MiscMyCarFax"] = misc.MyCarFax;
            HttpContext.Current.Session["MiscUseMsg"] = misc.UseMsg;
            HttpContext.Current.Session["MiscTwilioNo"] = pub.sr.EmptyToDBNull(misc.TwilioNo);
            HttpContext.Current.Session["MiscTwilioAcctSID"] = pub.sr.EmptyToDBNull(misc.TwilioAcctSID);
            HttpContext.Current.Session["MiscTwilioAuthToken"] = pub.sr.EmptyToDBNull(misc.TwilioAuthToken);
            HttpContext.Current.Session["MiscHelp"] = misc.Help;
            HttpContext.Current.Session["MiscUsePodium"] = misc.UsePodium;
            HttpContext.Current.Session["MiscPodiumLoc"] = pub.sr.EmptyToDBNull(misc.PodiumLoc);
            HttpContext.Current.Session["MiscPodiumAPIToken"] = pub.sr.EmptyToDBNull(misc.PodiumAPIToken);
            HttpContext.Current.Session["MiscUseSDRWebApp"] = misc.UseSDRWebApp;
            HttpContext.Current.Session["MiscEnablePaperless"] = misc.EnablePaperless;
            HttpContext.Current.Session["MiscUpdated"] = pub.sr.EmptyToDBNull(misc.Updated);
        }

        /// <summary>
        /// Guards a new CTID against numbers that are already in use. If the highest CTID in
        /// tblROList is at or above the candidate, the candidate moves to max + 1 and the method
        /// returns true. For example, max 1050 with candidate 1048 gives 1051.
        /// </summary>
        public bool CheckInvalidCTID(int CID, int CompanyID, ref int CTID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            // Starts as false, so a candidate already above the current maximum comes back
            // unchanged and the method returns false.
            bool bInvalid = false;
            int tCTID = 0;

            //double check it quickly before updating the record since others may be updating thigns at
            //this same time
            tCTID = pub.sdr_sql.GetMaxID(CID, CompanyID, "tblROList", "CTID", 0, 0, cnn, cnnHx, Web, ref err);
            // Equal counts as taken, so the candidate must be strictly above every existing CTID.
            if (tCTID >= CTID)
            {
                // The ref parameter is overwritten, so the caller sees the new number. It is one
                // past the maximum, not one past the old candidate: max 1050 with candidate 1048
                // gives 1051, not 1049.
                CTID = tCTID + 1;
                bInvalid = true;
            }

            // True means the candidate was changed and the caller now holds the moved value.
            return bInvalid;
        }

        /// <summary>
        /// Same rule as CheckInvalidCTID, applied to EstID. For example, max 300 with candidate 300
        /// gives 301 and returns true.
        /// </summary>
        public bool CheckInvalidEstID(int CID, int CompanyID, ref int EstID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool bInvalid = false;
            int tEstID = 0;

            //double check it quickly before updating the record since others may be updating thigns at
            //this same time
            tEstID = pub.sdr_sql.GetMaxID(CID, CompanyID, "tblROList", "EstID", 0, 0, cnn, cnnHx, Web, ref err);
            if (tEstID >= EstID)
            {
                // For example, max 300 with candidate 250 gives 301, not 251. The move always
                // lands just above the current maximum.
                EstID = tEstID + 1;
                bInvalid = true;
            }

            return bInvalid;
        }

        /// <summary>
        /// Same rule as CheckInvalidCTID, applied to ROID. A candidate already above the maximum is
        /// left unchanged and the method returns false.
        /// </summary>
        public bool CheckInvalidROID(int CID, int CompanyID, ref int ROID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool bInvalid = false;
            int tROID = 0;

            //double check it quickly before updating the record since others may be updating thigns at
            //this same time
            tROID = pub.sdr_sql.GetMaxID(CID, CompanyID, "tblROList", "ROID", 0, 0, cnn, cnnHx, Web, ref err);
            if (tROID >= ROID)
            {
                // For example, max 77 with candidate 60 gives 78 and true.
                ROID = tROID + 1;
                bInvalid = true;
            }

            return bInvalid;
        }

        /// <summary>
        /// Lists CompanyID and HomeStoreCode for every company under the CID. The CompanyID
        /// parameter is not used in the query. Returns null when there are no rows or when an error
        /// is trapped.
        /// </summary>
        public cADP.HomeStores[] GetHomeStoreArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays null when the count is zero, or when the catch runs before the array is
            // created.
            cADP.HomeStores[] homeStore = null;

            bool bFlag = false;
            // First holds the row count and is then reset to serve as the write index into the
            // array.
            int iCnt = 0;

            string SQL = null;
            // CompanyID is not part of this WHERE clause, so the result covers all companies of
            // the CID.
            SQL = "SELECT CompanyID, HomeStoreCode " +
                  "FROM tbl_Misc " +
                  "WHERE CID = " + CID + "";

            try
            {
                // bFlag is passed by ref to OpenCnn and later to CloseCnn in the finally block, so
                // both calls see the same flag.
                pub.sdr_sql.OpenCnn(cnn, ref bFlag, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                // The rows are counted first so the array can be sized. The query is then run a
                // second time to fill it, so the count and the fill must see the same rows.
                iCnt = pub.sdr_sql.GetDataReaderCount(dr);

                if (iCnt != 0)
                {
                    homeStore = new cADP.HomeStores[iCnt];
                    iCnt = 0;

                    // Runs the same command again. This second reader is the one that fills the
                    // array and is closed afterwards.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // If the second run returns more rows than were counted, the index runs
                        // past the array, the catch traps the exception, and the partly filled
                        // array is still returned. Fewer rows leave default entries at the end.
                        homeStore[iCnt].CompanyID = Convert.ToInt32(dr["CompanyID"]);
                        homeStore[iCnt].StoreCode = dr["HomeStoreCode"].ToString();
                        iCnt++;
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (System.Exception e)
            {
                // ToString() here gives the class's full type name, since the class does not
                // override it, and GetCurrentMethod().Name names this method. Both go to TrapError
                // together with the SQL text.
                pub.sr.TrapError(e, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                // Runs both on success and after a trapped error, so the connection is handed back
                // to CloseCnn in either case.
                pub.sdr_sql.CloseCnn(cnn, ref bFlag, Web);
            }

            return homeStore;
        }

        /// <summary>
        /// Loads one company's settings. Only the first matching row is used. With no match, or
        /// after a trapped error, it returns a default struct: zeros, false and null strings.
        /// </summary>
        public Miscellaneous GetMisc(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // This default struct is the result when no row matches or when an error is trapped.
            Miscellaneous tMisc = new Miscellaneous();
            bool bFlag = false;

            string SQL = null;
            // Always one exact CID and CompanyID pair; unlike GetMiscArray, a 0 here is not read
            // as "all".
            SQL = "SELECT * FROM tbl_Misc WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bFlag, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // tMisc is passed by ref and filled in place. If a column read throws halfway,
                    // the fields already copied remain, and the partly filled struct is returned
                    // after the catch.
                    GetMiscDataSet(ref tMisc, dr);
                    // The raw credit application text is parsed into full CreditAppData values
                    // after the row copy, because GetMiscDataSet sets only Data.
                    tMisc.creditApp1 = pub.cMerchPartnersDll.GetCreditAppData(tMisc.creditApp1.Data);
                    tMisc.creditApp2 = pub.cMerchPartnersDll.GetCreditAppData(tMisc.creditApp2.Data);
                    tMisc.creditApp3 = pub.cMerchPartnersDll.GetCreditAppData(tMisc.creditApp3.Data);
                    tMisc.creditApp4 = pub.cMerchPartnersDll.GetCreditAppData(tMisc.creditApp4.Data);
                    tMisc.creditApp5 = pub.cMerchPartnersDll.GetCreditAppData(tMisc.creditApp5.Data);
                    // Stops after the first row, so duplicate rows for the same CID and CompanyID
                    // are ignored.
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (System.Exception e)
            {
                // This TrapError call also passes CompanyID, unlike the one in GetHomeStoreArray.
                pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bFlag, Web);
            }

            return tMisc;
        }

        /// <summary>
        /// CID 0 loads every row in the table. CompanyID 0 loads every company under the CID.
        /// Returns null when there are no rows or when an error is trapped.
        /// </summary>
        public Miscellaneous[] GetMiscArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            Miscellaneous[] misc = null;

            bool bFlag = false;
            int iCnt = 0;

            string SQL = null;
            // For example, CID 5 with CompanyID 2 loads one company, CID 5 with CompanyID 0 loads
            // every company of CID 5, and CID 0 loads the whole table whatever CompanyID is.
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    SQL = "SELECT * FROM tbl_Misc WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    SQL = "SELECT * FROM tbl_Misc WHERE CID = " + CID + "";
                }
            }
            else
            {
                SQL = "SELECT * FROM tbl_Misc";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bFlag, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                // Counts the rows first to size the array, then runs the query again to fill it.
                // Credit application data is left unparsed in these entries.
                iCnt = pub.sdr_sql.GetDataReaderCount(dr);

                if (iCnt != 0)
                {
                    // One entry per counted row; iCnt is reset so it can serve as the write index.
                    misc = new Miscellaneous[iCnt];
                    iCnt = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The array element is passed by ref, so GetMiscDataSet fills it in place
                        // and no copy is needed afterwards.
                        GetMiscDataSet(ref misc[iCnt], dr);
                        iCnt++;
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (System.Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bFlag, Web);
            }

            // Null when nothing was found or an error was trapped; otherwise every entry has
            // unparsed credit applications.
            return misc;
        }

        /// <summary>
        /// With All set, every company row under the CID is loaded, and the shared fields are
        /// written to all of them; the per-company fields go only to misc.CompanyID. Returns true
        /// only when the fill and update finish without an exception; errors are reported through
        /// err.
        /// </summary>
        public bool SaveMisc(int CID, int CompanyID, ref Miscellaneous misc, bool All, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bFlag = false;
            string SQL = null;

            // All chooses which rows are loaded and therefore which rows receive the shared
            // fields. The CompanyID argument only narrows the query when All is false.
            if (All)
            {
                SQL = "SELECT * FROM tbl_Misc WHERE CID = " + CID + "";
            }
            else
            {
                SQL = "SELECT * FROM tbl_Misc WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bFlag, Web);

                DataSet ds = new DataSet();
                OleDbDataAdapter cmd = new OleDbDataAdapter(SQL, cnn);
                // The command builder generates the insert and update statements that Update uses,
                // so the query must select the table's key columns.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(cmd);

                // Fill loads the selected rows into the table named by DB_TABLE. When none exist,
                // PopMiscDataSet adds one keyed by misc.CID and misc.CompanyID, not by the
                // arguments, and Update inserts it.
                cmd.Fill(ds, DB_TABLE);
                // misc is passed on by value, so although SaveMisc takes it by ref, nothing in the
                // save changes the caller's struct.
                PopMiscDataSet(ref ds, misc, Web);
                // Update sends the generated statements for every changed or added row in the
                // table.
                cmd.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(cmd, cb, ds);
                // Returning from inside try still runs the finally block, so the connection is
                // closed before true reaches the caller.
                return true;
            }
            catch (System.Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bFlag, Web);
            }
            // Reached only after the catch has trapped an exception from the open, fill, update or
            // close steps.
            return false;
        }

        /// <summary>
        /// Stamps the last CarFax send date and the Updated time for one company. An EndDate that
        /// does not parse is written as an empty date literal. The method returns true even when
        /// ExecuteQuery reports an error through err.
        /// </summary>
        public bool UpdateCarFaxDate(int CID, int CompanyID, string EndDate, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = null;
            // Limits the update to rows of one CID and CompanyID; with no match, nothing changes.
            string EndWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            DateTime dtEnd;
            // The parsed date is re-formatted with the current culture's default format before it
            // goes into the SQL text.
            string sEndDate = DateTime.TryParse(EndDate, out dtEnd) ? dtEnd.ToString() : "";

            // A SQLOLEDB connection needs CONVERT(DATETIME, '...'). Other providers take the date
            // between '#' delimiters.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                // DateTime.Now is turned into text by string concatenation, which uses the current
                // culture's format, as the end date does.
                SQL = "UPDATE tbl_Misc SET CarFaxLastSent = CONVERT(DATETIME, '" + sEndDate + "'), Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + EndWhere;
            }
            else
            {
                SQL = "UPDATE tbl_Misc SET CarFaxLastSent = #" + sEndDate + "#, Updated = #" + DateTime.Now + "# " + EndWhere;
            }
            // The result of ExecuteQuery is not inspected here; err carries whatever error it
            // reports.
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);

            return true;
        }

        /// <summary>
        /// Stamps LastSalesHxUpdate and Updated with the current local time, using the same
        /// provider-dependent date syntax as UpdateCarFaxDate. Always returns true; errors are
        /// reported through err.
        /// </summary>
        public bool UpdateSalesHxDate(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = null;
            // Same one-company filter as in UpdateCarFaxDate.
            string EndWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                // DateTime.Now is read twice, so the two columns can differ if the clock passes a
                // second boundary between the reads.
                SQL = "UPDATE tbl_Misc SET LastSalesHxUpdate = CONVERT(DATETIME, '" + DateTime.Now + "'), Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + EndWhere;
            }
            else
            {
                SQL = "UPDATE tbl_Misc SET LastSalesHxUpdate = #" + DateTime.Now + "#, Updated = #" + DateTime.Now + "# " + EndWhere;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);

            return true;
        }

        public void PopCCCoCombo(ComboBox combo)
        {
            // Clearing first means a repeated call does not duplicate items. The combo gets this
            // single choice at index 0, while the dropdown version puts a blank before it.
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.sMerchPartners);
        }

        /// <summary>
        /// The web list starts with a blank entry, so each real item sits one index higher than in
        /// the matching combo box.
        /// </summary>
        public void PopCCCoDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            // The blank is an ordinary item with empty text and empty value at index 0.
            ddl.Items.Add("");
            ddl.Items.Add(Properties.Resources.sMerchPartners);
        }

        public void PopHelpCombo(ComboBox combo)
        {
            // Two entries at positions 0 and 1. PopHelpDropDown has no leading blank, so the
            // positions are the same in both controls.
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.miscHelpWeb);
            combo.Items.Add(Properties.Resources.miscHelpLocal);
        }

        public void PopHelpDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add(Properties.Resources.miscHelpWeb);
            ddl.Items.Add(Properties.Resources.miscHelpLocal);
        }

        public void PopPayPeriodCombo(ComboBox combo)
        {
            // Four pay periods at positions 0 to 3; the dropdown version shifts each of them up by
            // one.
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.sWeekly);
            combo.Items.Add(Properties.Resources.sEveryOtherWeek);
            combo.Items.Add(Properties.Resources.sTwiceAMonth);
            combo.Items.Add(Properties.Resources.sMonthly);
        }

        /// <summary>
        /// Positions here are 1 to 4 because of the leading blank; the combo box version uses 0 to
        /// 3.
        /// </summary>
        public void PopPayPeriodDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            ddl.Items.Add(Properties.Resources.sWeekly);
            ddl.Items.Add(Properties.Resources.sEveryOtherWeek);
            ddl.Items.Add(Properties.Resources.sTwiceAMonth);
            ddl.Items.Add(Properties.Resources.sMonthly);
        }

        public void PopPayrollCoCombo(ComboBox combo)
        {
            // A single choice at index 0; the dropdown version puts a blank before it at index 0.
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.sADP);
        }

        public void PopPayrollCoDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            ddl.Items.Add(Properties.Resources.sADP);
        }

        /// <summary>
        /// Lock durations from 10 to 200 in steps of 10. The item text is the number itself.
        /// </summary>
        public void PopRecLockDropDown(DropDownList ddl)
        {
            // Twenty items. Items.Add with a string creates a ListItem whose value equals its
            // text, so the selected value is the number as text, for example "30".
            ddl.Items.Clear();
            ddl.Items.Add("10");
            ddl.Items.Add("20");
            ddl.Items.Add("30");
            ddl.Items.Add("40");
            ddl.Items.Add("50");
            ddl.Items.Add("60");
            ddl.Items.Add("70");
            ddl.Items.Add("80");
            ddl.Items.Add("90");
            ddl.Items.Add("100");
            ddl.Items.Add("110");
            ddl.Items.Add("120");
            ddl.Items.Add("130");
            ddl.Items.Add("140");
            ddl.Items.Add("150");
            ddl.Items.Add("160");
            ddl.Items.Add("170");
            ddl.Items.Add("180");
            ddl.Items.Add("190");
            ddl.Items.Add("200");
        }

        /// <summary>
        /// The order of items is positional, so the combo box and dropdown versions must list them
        /// in the same order.
        /// </summary>
        public void PopROCompleteCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.miscFinished);
            combo.Items.Add(Properties.Resources.miscPaymentMade);
            combo.Items.Add(Properties.Resources.miscPaidInFull);
        }

        public void PopROCompleteDropDown(DropDownList ddl)
        {
            // No leading blank here, so each entry has the same index as in PopROCompleteCombo.
            ddl.Items.Clear();
            ddl.Items.Add(Properties.Resources.miscFinished);
            ddl.Items.Add(Properties.Resources.miscPaymentMade);
            ddl.Items.Add(Properties.Resources.miscPaidInFull);
        }

        public void PopSigPadCombo(ComboBox combo)
        {
            // Two pads at positions 0 and 1; the dropdown version moves them to 1 and 2.
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.sTopaz);
            combo.Items.Add(Properties.Resources.sMerchPartners);
        }

        /// <summary>
        /// Leading blank entry, so each pad sits one index higher than in the combo box.
        /// </summary>
        public void PopSigPadDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            ddl.Items.Add(Properties.Resources.sTopaz);
            ddl.Items.Add(Properties.Resources.sMerchPartners);
        }

        /// <summary>
        /// Same five decoders in the same order as the dropdown version; both lists must change
        /// together.
        /// </summary>
        public void PopVINDecoderCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.miscVINSDR);
            combo.Items.Add(Properties.Resources.miscVINSDRWeb);
            combo.Items.Add(Properties.Resources.miscVINCarFax);
            combo.Items.Add(Properties.Resources.miscVINCarQuest);
            combo.Items.Add(Properties.Resources.miscVINNHTSA);
        }

        public void PopVINDecoderDropDown(DropDownList ddl)
        {
            // No leading blank, so the indexes match PopVINDecoderCombo one for one, from 0 to 4.
            ddl.Items.Clear();
            ddl.Items.Add(Properties.Resources.miscVINSDR);
            ddl.Items.Add(Properties.Resources.miscVINSDRWeb);
            ddl.Items.Add(Properties.Resources.miscVINCarFax);
            ddl.Items.Add(Properties.Resources.miscVINCarQuest);
            ddl.Items.Add(Properties.Resources.miscVINNHTSA);
        }
    }
}
