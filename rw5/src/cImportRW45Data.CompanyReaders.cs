/*
 * Loads company-level settings tables from an OLE DB data source into arrays of rw.dll structures.
 * Each public Get...Array method builds a SELECT that is filtered by company when the id is
 * nonzero. It opens the connection through pub.sdr_sql, runs the query once to count rows, sizes
 * the array, and then runs the query again to fill it. Each row is copied by a private mapper that
 * writes into the array element passed by ref. Errors go to pub.sr.TrapError and the connection is
 * closed in finally, so a failed call returns whatever array exists at that point. The Options
 * reader then merges two more tables into the same elements by row position.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;

namespace rw5
{
    public partial class cImportRW45Data
    {
        //produce the CompanyDataSet in C# from the C5 file
        private void GetCompanyDataSet(ref rw.dll.cCompany.Company co, OleDbDataReader dr)
        {
            // Copies the current row of dr into the Company passed by ref, so the caller must
            // already have called Read on dr. Numeric and boolean columns go through Convert,
            // which throws InvalidCastException when the column holds DBNull. Text columns use
            // ToString, which turns DBNull into an empty string.
            co.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            co.District = dr["District"].ToString();
            co.StoreName = dr["StoreName"].ToString();
            // Convert.ToByte accepts only 0 to 255, so a stored value such as 300 throws
            // OverflowException and the rest of the row is not copied.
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
            // When the column holds a number, Convert.ToBoolean gives false for 0 and true for any
            // other value. When it holds a string, only "True" or "False" (any case) are accepted.
            co.PrintCo = Convert.ToBoolean(dr["PrintCo"]);
            co.TopMsg = dr["TopMsg"].ToString();
            co.BottomMsg = dr["BottomMsg"].ToString();
            co.EstMsg = dr["EstMsg"].ToString();
            co.EstDisclaimer = dr["EstDisclaimer"].ToString();
            co.InvDisclaimer = dr["InvDisclaimer"].ToString();
            co.Closed = Convert.ToBoolean(dr["Closed"]);
            co.UsePasswords = Convert.ToBoolean(dr["UsePasswords"]);
            // Password columns are copied as plain strings, exactly as they are stored in the
            // source row.
            co.MasterPassword = dr["MasterPassword"].ToString();
            co.ManagerPassword = dr["ManagerPassword"].ToString();
            co.UserPassword = dr["UserPassword"].ToString();
            co.MF = dr["MF"].ToString();
            co.Sat = dr["Sat"].ToString();
            co.Sun = dr["Sun"].ToString();
            // A DBNull column gives "" from ToString, while a byte[] gives its type name. The test
            // is therefore true only when image bytes are present, and Logo1 keeps its previous
            // value when the column is null.
            if (dr["LogoImg1"].ToString() != "")
            {
                // The cast requires the column to come back as byte[]; any other non-null type
                // throws InvalidCastException before pub.cImage.ByteArrayToImage is reached.
                co.Logo1 = pub.cImage.ByteArrayToImage((byte[])dr["LogoImg1"]);
            }
            // Same null test as for the first logo, applied to the second image column.
            if (dr["LogoImg2"].ToString() != "")
            {
                co.Logo2 = pub.cImage.ByteArrayToImage((byte[])dr["LogoImg2"]);
            }
            // Updated is stored as the ToString text of whatever the column holds, not as a parsed
            // date.
            co.Updated = dr["Updated"].ToString();       
        }

        /**************************************************************************************************/
        //produce an array from the CRM data
        public rw.dll.cCRM.CRMSettings[] GetCRMArray(int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Stays null unless at least one row is counted. Callers therefore get null both for
            // an empty table and for an error raised before the array is allocated.
            rw.dll.cCRM.CRMSettings[] crmArr = null;
            // This flag is passed by ref to OpenCnn and later to CloseCnn, so the same local ties
            // the open in the try to the close in finally.
            bool OpenCnn = false;
            string sql = null;

            //if we are looking up a specific company, get the company selected
            if (CompanyID != 0)
            {
                // A nonzero CompanyID restricts the query to one company; for example, 3 gives
                // "SELECT * FROM tbl_CRM WHERE CompanyID = 3". Zero falls to the else branch and
                // reads every company's rows.
                sql = "SELECT * FROM tbl_CRM" +
                             " WHERE CompanyID = " + CompanyID;
            }
            else
            {
                sql = "SELECT * FROM tbl_CRM";
            }

            try
            {
                // Opening happens inside the try so that a failure to connect is also reported
                // through TrapError.
                pub.sdr_sql.OpenCnn(cnn, ref OpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                // The shared pub.COMMAND_TIMEOUT is applied to each command this file creates.
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The first reader is used only to learn how many rows the query returns, so the
                // array can be allocated at its final size.
                int c = pub.sdr_sql.GetDataReaderCount(dr);

                if (c != 0)
                {
                    crmArr = new rw.dll.cCRM.CRMSettings[c];
                    // c is reused as the write index, starting at element 0.
                    c = 0;

                    // The same command is executed again so the rows can be read from the start
                    // into the sized array. If this second run returned more rows than were
                    // counted, the write at crmArr[c] would throw IndexOutOfRangeException and be
                    // routed to TrapError.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The element is passed by ref, so the mapper writes straight into the
                        // array slot. Rows land in the order the reader returns them.
                        GetCRMDataSet(ref crmArr[c], dr);
                        c++;
                    }
                    dr.Close();
                }

                // When no rows were counted, dr here is still the reader that was used for
                // counting.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // The failing SQL text is passed along with the exception and the method name. err
                // is passed by ref so the helper can report back to the caller.
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                // Runs on success and on error, handing back the same OpenCnn flag that was set
                // when the connection was opened.
                pub.sdr_sql.CloseCnn(cnn, ref OpenCnn, Web);
            }

            // Returns a fully filled array, null when no rows were found, or the partly built
            // array when a later step failed.
            return crmArr;
        }

        //produce the CRMDataSet in C# from the C5 file
        private void GetCRMDataSet(ref rw.dll.cCRM.CRMSettings crm, OleDbDataReader dr)
        {
            // Maps one tbl_CRM row; the boolean columns throw on DBNull and the LastSent columns
            // are kept as text.
            crm.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            crm.DFEnable = Convert.ToBoolean(dr["DFEnable"]);
            crm.DFSendServRemData = Convert.ToBoolean(dr["DFSendServRemData"]);
            crm.DFPromptOnExit = Convert.ToBoolean(dr["DFPromptOnExit"]);
            crm.DFLastSent = dr["DFLastSent"].ToString();
            crm.MechNetEnable = Convert.ToBoolean(dr["MechNetEnable"]);
            crm.MechNetSendServRemData = Convert.ToBoolean(dr["MechNetSendServRemData"]);
            crm.MechNetPromptOnExit = Convert.ToBoolean(dr["MechNetPromptOnExit"]);
            crm.MechNetLastSent = dr["MechNetLastSent"].ToString();
            crm.Updated = dr["Updated"].ToString();       
        }

        /**************************************************************************************************/
        //produce an array from the DailyReport data
        public rw.dll.cDailyReport.DailyReports[] GetDailyReportArray(int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Same count-then-fill pattern as the CRM reader, applied to tbl_DailyReports.
            rw.dll.cDailyReport.DailyReports[] drArr = null;
            bool OpenCnn = false;
            string sql = null;

            //if we are looking up a specific company, get the company selected
            if (CompanyID != 0)
            {
                // A nonzero id filters by company; zero reads all daily report rows.
                sql = "SELECT * FROM tbl_DailyReports" +
                             " WHERE CompanyID = " + CompanyID;
            }
            else
            {
                sql = "SELECT * FROM tbl_DailyReports";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Row count taken from a first pass over the reader.
                int c = pub.sdr_sql.GetDataReaderCount(dr);

                if (c != 0)
                {
                    drArr = new rw.dll.cDailyReport.DailyReports[c];
                    c = 0;

                    // A second execution supplies the rows that fill drArr.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each element is filled in place through the ref parameter.
                        GetDailyReportsDataSet(ref drArr[c], dr);
                        c++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // Errors are reported with this method's name and the SQL text; drArr may already
                // be allocated at that point.
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenCnn, Web);
            }

            return drArr;
        }

        //produce the DailyReportDataSet in C# from the C5 file
        private void GetDailyReportsDataSet(ref rw.dll.cDailyReport.DailyReports daily, OleDbDataReader dr)
        {
            // Every column except Updated is converted to a boolean flag, so a DBNull in any of
            // them throws and stops the copy for that row.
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
            daily.Updated = dr["Updated"].ToString();       
        }

        /**************************************************************************************************/
        //produce an array from the Defaults data
        public rw.dll.cDefaults.Defaults[] GetDefaultsArray(int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Null until tbl_Defaults returns at least one row.
            rw.dll.cDefaults.Defaults[] defArr = null;
            bool OpenCnn = false;
            string sql = null;

            //if we are looking up a specific company, get the company selected
            if (CompanyID != 0)
            {
                // A nonzero id filters by company; zero reads all defaults rows.
                sql = "SELECT * FROM tbl_Defaults" +
                             " WHERE CompanyID = " + CompanyID;
            }
            else
            {
                sql = "SELECT * FROM tbl_Defaults";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Count pass; a zero count skips allocation and leaves defArr null.
                int c = pub.sdr_sql.GetDataReaderCount(dr);

                if (c != 0)
                {
                    defArr = new rw.dll.cDefaults.Defaults[c];
                    c = 0;

                    // Second execution, used to fill the array in reader order.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each row is written into its slot through the ref parameter.
                        GetDefaultsDataSet(ref defArr[c], dr);
                        c++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // Errors are reported the same way as in the other array readers.
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenCnn, Web);
            }

            return defArr;
        }

        //produce the DefaultsDataSet in C# from the C5 file
        private void GetDefaultsDataSet(ref rw.dll.cDefaults.Defaults def, OleDbDataReader dr)
        {
            // Copies one tbl_Defaults row. Integer id columns use Convert.ToInt32, which rounds a
            // fractional value to the nearest integer and throws on DBNull.
            def.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            def.AreaCode = dr["AreaCode"].ToString();
            def.City = dr["City"].ToString();
            def.CityUp = Convert.ToBoolean(dr["CityUp"]);
            def.StateInit = dr["StateInit"].ToString();
            def.Zip = dr["Zip"].ToString();
            def.CountryInit = dr["CountryInit"].ToString();
            def.AccessLevelID = Convert.ToInt32(dr["AccessLevelID"]);
            def.RateTypeID = Convert.ToInt32(dr["RateTypeID"]);
            def.CommParts = Convert.ToBoolean(dr["CommParts"]);
            def.CommLabor = Convert.ToBoolean(dr["CommLabor"]);
            def.CommFluids = Convert.ToBoolean(dr["CommFluids"]);
            def.CommSublet = Convert.ToBoolean(dr["CommSublet"]);
            def.CommTires = Convert.ToBoolean(dr["CommTires"]);
            def.CommIncDisc = Convert.ToBoolean(dr["CommIncDisc"]);
            // The value is read as decimal and then narrowed to float, so digits beyond float
            // precision are lost; for example, 12.5 survives exactly.
            def.CommInv = (float)Convert.ToDecimal(dr["CommInv"]);
            def.PayMethodID = Convert.ToInt32(dr["PayMethodID"]);
            def.TimeDue = dr["TimeDue"].ToString();
            def.SchedTime = dr["SchedTime"].ToString();
            def.PriceLevelID = Convert.ToInt32(dr["PriceLevelID"]);
            def.CustVar1Cap = dr["CustVar1Cap"].ToString();
            def.CustVar2Cap = dr["CustVar2Cap"].ToString();
            def.ContactTypeID = Convert.ToInt32(dr["ContactTypeID"]);
            def.UseCoName = Convert.ToBoolean(dr["UseCoName"]);
            def.CustActive = Convert.ToBoolean(dr["CustActive"]);
            def.Fleet = Convert.ToBoolean(dr["Fleet"]);
            def.ShipSameAs = Convert.ToBoolean(dr["ShipSameAs"]);
            // Taxable is copied as an integer, not as a boolean.
            def.Taxable = Convert.ToInt32(dr["Taxable"]);
            // The credit limits stay decimal, unlike CommInv, which is narrowed to float.
            def.CreditLimitCust = Convert.ToDecimal(dr["CreditLimitCust"]);
            def.CreditLimitFleet = Convert.ToDecimal(dr["CreditLimitFleet"]);
            def.Make = dr["Make"].ToString();
            def.SOC = dr["SOC"].ToString();
            def.NSMonths = Convert.ToInt32(dr["NSMonths"]);
            def.NSMiles = Convert.ToInt32(dr["NSMiles"]);
            def.VehVar1Cap = dr["VehVar1Cap"].ToString();
            def.VehVar2Cap = dr["VehVar2Cap"].ToString();
            def.VehicleUp = Convert.ToBoolean(dr["VehicleUp"]);
            def.VehActive = Convert.ToBoolean(dr["VehActive"]);
            def.SendReminder = Convert.ToBoolean(dr["SendReminder"]);
            def.ROType = Convert.ToInt32(dr["ROType"]);
            // Terms is read from the SuppTerms column, so the column name does not match the field
            // name.
            def.Terms = Convert.ToInt32(dr["SuppTerms"]);
            def.Updated = dr["Updated"].ToString();       
        }

        /**************************************************************************************************/
        //produce an array from the Markup data
        public rw.dll.cMarkup.Markups[] GetMarkupArray(int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Null until tbl_Markup returns at least one row.
            rw.dll.cMarkup.Markups[] markArr = null;
            bool OpenCnn = false;
            string sql = null;

            //if we are looking up a specific company, get the company selected
            if (CompanyID != 0)
            {
                // A nonzero id filters by company; zero reads all markup rows.
                sql = "SELECT * FROM tbl_Markup" +
                             " WHERE CompanyID = " + CompanyID;
            }
            else
            {
                sql = "SELECT * FROM tbl_Markup";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Count pass used to size markArr.
                int c = pub.sdr_sql.GetDataReaderCount(dr);

                if (c != 0)
                {
                    markArr = new rw.dll.cMarkup.Markups[c];
                    c = 0;

                    // Second execution that supplies the rows for filling.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each markup row is written into its slot through ref.
                        GetMarkupDataSet(ref markArr[c], dr);
                        c++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // Errors are reported the same way as in the other array readers.
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenCnn, Web);
            }

            return markArr;
        }

        //produce the MarkupDataSet in C# from the C5 file
        private void GetMarkupDataSet(ref rw.dll.cMarkup.Markups markup, OleDbDataReader dr)
        {
            // Each charge category is held as a pair inside the Markups value: a Percentage taken
            // from the column named after the category, and a KeepMarkup flag taken from the
            // column with a "Keep" prefix.
            markup.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            // The percentage is read as decimal and stored as float, losing precision beyond float
            // range.
            markup.Sublet.Percentage = (float)Convert.ToDecimal(dr["Sublet"]);
            markup.Sublet.KeepMarkup = Convert.ToBoolean(dr["KeepSublet"]);
            markup.MiscParts.Percentage = (float)Convert.ToDecimal(dr["MiscParts"]);
            markup.MiscParts.KeepMarkup = Convert.ToBoolean(dr["KeepMiscParts"]);
            markup.HazWaste.Percentage = (float)Convert.ToDecimal(dr["HazWaste"]);
            markup.HazWaste.KeepMarkup = Convert.ToBoolean(dr["KeepHazWaste"]);
            markup.Var1.Percentage = (float)Convert.ToDecimal(dr["Var1"]);
            markup.Var1.KeepMarkup = Convert.ToBoolean(dr["KeepVar1"]);
            markup.Var2.Percentage = (float)Convert.ToDecimal(dr["Var2"]);
            markup.Var2.KeepMarkup = Convert.ToBoolean(dr["KeepVar2"]);
            markup.Var3.Percentage = (float)Convert.ToDecimal(dr["Var3"]);
            markup.Var3.KeepMarkup = Convert.ToBoolean(dr["KeepVar3"]);
            markup.RdHaz.Percentage = (float)Convert.ToDecimal(dr["RdHaz"]);
            markup.RdHaz.KeepMarkup = Convert.ToBoolean(dr["KeepRdHaz"]);
            markup.StDisp.Percentage = (float)Convert.ToDecimal(dr["StDisp"]);
            markup.StDisp.KeepMarkup = Convert.ToBoolean(dr["KeepStDisp"]);
            markup.DispFee.Percentage = (float)Convert.ToDecimal(dr["DispFee"]);
            markup.DispFee.KeepMarkup = Convert.ToBoolean(dr["KeepDispFee"]);
            markup.FET.Percentage = (float)Convert.ToDecimal(dr["FET"]);
            markup.FET.KeepMarkup = Convert.ToBoolean(dr["KeepFET"]);
            markup.TireVar.Percentage = (float)Convert.ToDecimal(dr["TireVar"]);
            markup.TireVar.KeepMarkup = Convert.ToBoolean(dr["KeepTireVar"]);
            markup.KeepPart = Convert.ToBoolean(dr["KeepPartRetail"]);
            // The part price levels are read as decimal and stored as plain float fields, not as
            // Percentage/KeepMarkup pairs.
            markup.PartLevel1 = (float)Convert.ToDecimal(dr["PartLevel1"]);
            markup.PartLevel2 = (float)Convert.ToDecimal(dr["PartLevel2"]);
            markup.PartLevel3 = (float)Convert.ToDecimal(dr["PartLevel3"]);
            markup.PartRetail = (float)Convert.ToDecimal(dr["PartRetail"]);
            markup.PartList = (float)Convert.ToDecimal(dr["PartList"]);
            markup.KeepFluid = Convert.ToBoolean(dr["KeepPartRetail"]);
            // FluidRetail comes from the column named Fluids.
            markup.FluidRetail = (float)Convert.ToDecimal(dr["Fluids"]);
            // The tire flag and the tire price levels below follow the same layout as the part
            // fields above.
            markup.KeepTire = Convert.ToBoolean(dr["KeepTireRetail"]);
            markup.TireLevel1 = (float)Convert.ToDecimal(dr["TireLevel1"]);
            markup.TireLevel2 = (float)Convert.ToDecimal(dr["TireLevel2"]);
            markup.TireLevel3 = (float)Convert.ToDecimal(dr["TireLevel3"]);
            markup.TireRetail = (float)Convert.ToDecimal(dr["TireRetail"]);
            markup.TireList = (float)Convert.ToDecimal(dr["TireList"]);
            markup.Updated = dr["Updated"].ToString();       
        }

        /**************************************************************************************************/
        //produce an array from the Miscellaneous data
        public rw.dll.cMisc.Miscellaneous[] GetMiscArray(int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Null until tbl_Misc returns at least one row.
            rw.dll.cMisc.Miscellaneous[] miscArr = null;
            bool OpenCnn = false;
            string sql = null;

            //if we are looking up a specific company, get the company selected
            if (CompanyID != 0)
            {
                // A nonzero id filters by company; zero reads all misc rows.
                sql = "SELECT * FROM tbl_Misc" +
                             " WHERE CompanyID = " + CompanyID;
            }
            else
            {
                sql = "SELECT * FROM tbl_Misc";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Count pass used to size miscArr.
                int c = pub.sdr_sql.GetDataReaderCount(dr);

                if (c != 0)
                {
                    miscArr = new rw.dll.cMisc.Miscellaneous[c];
                    c = 0;

                    // Second execution that supplies the rows for filling.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each row is written into its slot through ref.
                        GetMiscDataSet(ref miscArr[c], dr);
                        c++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // Errors are reported the same way as in the other array readers.
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenCnn, Web);
            }

            return miscArr;
        }

        //produce the MiscDataSet in C# from the C5 file
        private void GetMiscDataSet(ref rw.dll.cMisc.Miscellaneous misc, OleDbDataReader dr)
        {
            // Copies one tbl_Misc row. Several fields take their data from columns with different
            // names, for example mask.Date from DateFormat and UseSSL from EmailSSL.
            misc.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            // The format masks are nested in misc.mask and are copied as text.
            misc.mask.ZipCode = dr["ZipCode"].ToString();
            misc.mask.PhoneNo = dr["PhoneNo"].ToString();
            misc.mask.Date = dr["DateFormat"].ToString();
            // The next-number counters are copied as integers, and a DBNull in any of them throws.
            misc.NextEstID = Convert.ToInt32(dr["NextEstID"]);
            misc.NextROID = Convert.ToInt32(dr["NextROID"]);
            misc.NextCTID = Convert.ToInt32(dr["NextCTID"]);
            misc.ROComplete = Convert.ToInt32(dr["ROComplete"]);
            misc.PayPeriodID = Convert.ToInt32(dr["PayPeriodID"]);
            // The Stats values are read as decimal and narrowed to float.
            misc.StatsTop = (float)Convert.ToDecimal(dr["StatsTop"]);
            misc.StatsBottom = (float)Convert.ToDecimal(dr["StatsBottom"]);
            misc.StatsNI = (float)Convert.ToDecimal(dr["StatsNI"]);
            misc.ShowAllStores = Convert.ToBoolean(dr["ShowAllStores"]);
            misc.SMTP = dr["SMTP"].ToString();
            misc.Authentication = Convert.ToBoolean(dr["Authentication"]);
            // The SSL flag is read from the column named EmailSSL.
            misc.UseSSL = Convert.ToBoolean(dr["EmailSSL"]);
            misc.EmailUser = dr["EmailUser"].ToString();
            misc.EmailPass = dr["EmailPass"].ToString();
            // Port is converted to an integer, so a stored text value must be numeric or Convert
            // throws FormatException.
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
            // The five credit application texts each go into the Data member of their own nested
            // value.
            misc.creditApp1.Data = dr["CreditApp1"].ToString();
            misc.creditApp2.Data = dr["CreditApp2"].ToString();
            misc.creditApp3.Data = dr["CreditApp3"].ToString();
            misc.creditApp4.Data = dr["CreditApp4"].ToString();
            misc.creditApp5.Data = dr["CreditApp5"].ToString();
            misc.CheckGuarantee = Convert.ToBoolean(dr["CheckGuarantee"]);
            // CheckGuaranteeAmt stays decimal, unlike the float-narrowed Stats values.
            misc.CheckGuaranteeAmt = Convert.ToDecimal(dr["CheckGuaranteeAmt"]);
            misc.ShowGiftCard = Convert.ToBoolean(dr["ShowGiftCard"]);
            misc.CarFax = Convert.ToBoolean(dr["CarFax"]);
            misc.CarFaxLastSent = dr["CarFaxLastSent"].ToString();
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
            // DepNo is converted to an integer and throws on DBNull like the other integer
            // columns.
            misc.DepNo = Convert.ToInt32(dr["DepNo"]);
            misc.UseEpicor = Convert.ToBoolean(dr["UseEpicor"]);
            misc.EpicorUser = dr["EpicorUser"].ToString();
            misc.EpicorPass = dr["EpicorPass"].ToString();
            // The Twilio values are copied as plain text, exactly as stored in the row.
            misc.TwilioNo = dr["TwilioNo"].ToString();
            misc.TwilioAcctSID = dr["TwilioAcctSID"].ToString();
            misc.TwilioAuthToken = dr["TwilioAuthToken"].ToString();
            misc.Updated = dr["Updated"].ToString();       
        }

        /**************************************************************************************************/
        //produce an array from the Options data
        public rw.dll.cOptions.Options[] GetOptionsArray(int CID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Null until tbl_Options returns at least one row. In that case it is filled from
            // three tables in turn.
            rw.dll.cOptions.Options[] optArr = null;
            bool OpenCnn = false;
            string sql = null;

            //if we are looking up a specific company, get the company selected
            if (CompanyID != 0)
            {
                // The filter uses the class's CompanyID member rather than the CID parameter. CID
                // is used only when reporting an error.
                sql = "SELECT * FROM tbl_Options" +
                             " WHERE CompanyID = " + CompanyID;
            }
            else
            {
                sql = "SELECT * FROM tbl_Options";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Count pass over tbl_Options; this count alone fixes the array length for all
                // three tables.
                int c = pub.sdr_sql.GetDataReaderCount(dr);

                if (c != 0)
                {
                    optArr = new rw.dll.cOptions.Options[c];
                    c = 0;

                    // Second execution that fills optArr from tbl_Options in reader order.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each element is written into its slot through ref before the RO and SI
                        // tables are merged in.
                        GetOptionsDataSet(ref optArr[c], dr);
                        c++;
                    }
                    dr.Close();

                    // c is reset so the tbl_OptionsRO rows are paired with the array from element
                    // 0 again.
                    c = 0;

                    if (CompanyID != 0)
                    {
                        // The same CompanyID filter, or the lack of one, is applied to
                        // tbl_OptionsRO.
                        sql = "SELECT * FROM tbl_OptionsRO" +
                                     " WHERE CompanyID = " + CompanyID;
                    }
                    else
                    {
                        sql = "SELECT * FROM tbl_OptionsRO";
                    }

                    // The command variable is replaced by one for the new query. The earlier
                    // command object is not reused.
                    cmd = new OleDbCommand(sql, cnn);
                    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                    dr = cmd.ExecuteReader();

                    // Rows are matched to elements purely by position: the first tbl_OptionsRO row
                    // goes to optArr[0], and so on. The pairing assumes this table returns rows in
                    // the same order as tbl_Options. A table with more rows than optArr holds
                    // throws IndexOutOfRangeException, which is sent to TrapError.
                    while (dr.Read())
                    {
                        // Updates the element already filled from tbl_Options instead of replacing
                        // it.
                        GetOptionsRODataSet(ref optArr[c], dr);
                        c++;                        
                    }

                    dr.Close();

                    // c is reset again so the tbl_OptionsSI rows also start at element 0.
                    c = 0;

                    if (CompanyID != 0)
                    {
                        // The same filter is applied to tbl_OptionsSI.
                        sql = "SELECT * FROM tbl_OptionsSI" +
                                     " WHERE CompanyID = " + CompanyID;
                    }
                    else
                    {
                        sql = "SELECT * FROM tbl_OptionsSI";
                    }

                    cmd = new OleDbCommand(sql, cnn);
                    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                    dr = cmd.ExecuteReader();

                    // The same position-based pairing as the RO pass, this time through
                    // GetOptionsSIDataSet.
                    while (dr.Read())
                    {
                        GetOptionsSIDataSet(ref optArr[c], dr);
                        c++;
                    }

                    dr.Close();
                }

                // cmd and dr here refer to the last query that was run: the SI query when rows
                // existed, otherwise the counting reader.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // This TrapError call also passes CID and the CompanyID member, so both ids appear
                // in the report.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                // Closes the connection on every path, using the flag that was set when it was
                // opened.
                pub.sdr_sql.CloseCnn(cnn, ref OpenCnn, Web);
            }

            // When the RO or SI pass fails partway, the caller receives an array whose later
            // elements lack that table's data.
            return optArr;
        }
    }
}
