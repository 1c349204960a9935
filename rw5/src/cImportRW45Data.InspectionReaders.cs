/*
 * Loads rows from several Access tables over OLE DB into arrays of record structures for the
 * import. Most public Get…Array methods follow one sequence: sdr_sql.OpenCnn, run a SELECT, size
 * the array from sdr_sql.GetDataReaderCount on a first reader, then execute the command again and
 * pass each array slot by ref to a private Get…DataSet mapper. Exceptions go to sr.TrapError along
 * with the SQL text and the caller's err string, and sdr_sql.CloseCnn runs in finally with the
 * wasClosed flag that OpenCnn set. The store-sales reader instead fills rows inline, probes
 * numbered store columns and drives a progress form, and the time-clock reader grows its array one
 * row at a time.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;
using rw.dll;

namespace rw5
{
    using static pub;
    public partial class cImportRW45Data
    {
        #region rw_holiday.mdb
        #region Holiday
        /// <summary>
        /// Copies one holiday row from the reader's current position into the caller's holiday
        /// through ref, reading each column by name. A DBNull in an integer or boolean column makes
        /// Convert throw, while DBNull in a text column becomes an empty string because
        /// DBNull.ToString returns one.
        /// </summary>
        private void GetHolidayDataSet(ref cHoliday.Holidays holiday, OleDbDataReader dr)
        {
            holiday.HolidayID = Convert.ToInt32(dr["HolidayID"]);
            holiday.Holiday = dr["Holiday"].ToString();
            holiday.ShortName = dr["ShortName"].ToString();
            // The HolidayDate column is stored as text in Date, with no date parsing.
            holiday.Date = dr["HolidayDate"].ToString();
            holiday.Recurring = Convert.ToBoolean(dr["Recurring"]);
            holiday.Closed = Convert.ToBoolean(dr["Closed"]);
            holiday.Locked = Convert.ToBoolean(dr["Locked"]);
            holiday.Stores = dr["Stores"].ToString();
            holiday.Updated = dr["Updated"].ToString();
        }

        #endregion
        #endregion
        #region rw_inspect.mdb
        #region Category
        /// <summary>
        /// Returns every row of tbl_InspectCat, or null if the table is empty or an exception is
        /// thrown before the array is allocated. If an exception comes after allocation, the partly
        /// filled array is returned and err carries whatever TrapError wrote.
        /// </summary>
        public cInspectCat.Category[] GetCategoryArray(OleDbConnection cnn, bool Web, ref string err)
        {
            cInspectCat.Category[] categoryArray = null;
            // Passed by ref to OpenCnn and then back to CloseCnn in finally, so both calls see the
            // same flag.
            bool wasClosed = false;

            // SELECT * means GetCategoryDataSet depends on the column names it reads, not on
            // column order.
            string sqlSel = "SELECT * FROM tbl_InspectCat";

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // This count is taken on the first reader and fixes the array length; the rows are
                // then read from the second reader opened below.
                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    categoryArray = new cInspectCat.Category[count];

                    // count is reused from here as the write index into the array.
                    count = 0;
                    // The command runs a second time, so filling starts on a fresh reader
                    // positioned before the first row.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The slot is passed by ref so the mapper writes its fields directly into
                        // the array element.
                        GetCategoryDataSet(ref categoryArray[count], dr);
                        count++;
                    }
                    dr.Close();
                }

                // Runs on both the empty and the non-empty path, using whichever reader dr refers
                // to at that point.
                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                // The SQL text and the method name taken by reflection are passed along with the
                // exception, so the report shows which query failed.
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                // Runs whether the query succeeded or threw.
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return categoryArray;
        }

        /// <summary>
        /// Maps one tbl_InspectCat row. Pos is read as an integer, so a DBNull there throws.
        /// </summary>
        private void GetCategoryDataSet(ref cInspectCat.Category cat, OleDbDataReader dr)
        {
            cat.CategoryID = Convert.ToInt32(dr["CategoryID"]);
            cat.Title = dr["Title"].ToString();
            cat.Pos = Convert.ToInt32(dr["Pos"]);
            cat.Updated = dr["Updated"].ToString();
        }
        #endregion
        #region Question
        /// <summary>
        /// Same two-pass read as GetCategoryArray, over tbl_InspectQst, returning null when there
        /// are no rows.
        /// </summary>
        public cInspectQst.Questions[] GetQuestionArray(OleDbConnection cnn, bool Web, ref string err)
        {
            cInspectQst.Questions[] questionsArray = null;
            bool wasClosed = false;

            string sqlSel = "SELECT * FROM tbl_InspectQst";

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    questionsArray = new cInspectQst.Questions[count];

                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetQuestionDataSet(ref questionsArray[count], dr);
                        count++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return questionsArray;
        }

        /// <summary>
        /// Maps one question row. Only the CategoryID inside question.cat is set, and the other
        /// members of cat keep their prior values.
        /// </summary>
        private void GetQuestionDataSet(ref cInspectQst.Questions question, OleDbDataReader dr)
        {
            question.QuestionID = Convert.ToInt32(dr["QuestionID"]);
            // The category link is stored as an ID only, so callers must match it against the
            // category array if they need the category title.
            question.cat.CategoryID = Convert.ToInt32(dr["CategoryID"]);
            question.Title = dr["Title"].ToString();
            question.Pos = Convert.ToInt32(dr["Pos"]);
            question.Stores = dr["Stores"].ToString();
            question.Updated = dr["Updated"].ToString();
        }
        #endregion
        #endregion
        #region rw_market.mdb
        #region Marketing
        /// <summary>
        /// Same two-pass read as the category loader, over tbl_Marketing.
        /// </summary>
        public cMarket.Marketing[] GetMarketingArray(OleDbConnection cnn, bool Web, ref string err)
        {
            cMarket.Marketing[] mark = null;
            bool wasClosed = false;

            string sqlSel = "SELECT * FROM tbl_Marketing";

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    mark = new cMarket.Marketing[count];

                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetMarketingDataSet(ref mark[count], dr);
                        count++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return mark;
        }

        /// <summary>
        /// Maps one marketing row into the nested discount and labors parts as well as the
        /// top-level fields.
        /// </summary>
        private void GetMarketingDataSet(ref cMarket.Marketing market, OleDbDataReader dr)
        {
            market.MarketingID = Convert.ToInt32(dr["MarketingID"]);

            market.Title = dr["Title"].ToString();
            // Start and end dates stay as the reader's text and are not parsed.
            market.StartDate = dr["StartDate"].ToString();
            market.EndDate = dr["EndDate"].ToString();
            // The value is read as decimal and narrowed to float, so a cost such as 19.99 is
            // stored as the nearest float value.
            market.Cost = (float)Convert.ToDecimal(dr["Cost"]);

            // The discount fields come from DiscountType, DiscountTax, DiscountNoTax and
            // DiscountLineItem. Note that DiscountTax maps to TaxDiscountValue.
            market.discount.DiscountType = Convert.ToInt32(dr["DiscountType"]);
            market.discount.TaxDiscountValue = (float)Convert.ToDecimal(dr["DiscountTax"]);
            market.discount.NoTaxDiscountValue = (float)Convert.ToDecimal(dr["DiscountNoTax"]);
            market.discount.DiscountLineItem = Convert.ToBoolean(dr["DiscountLineItem"]);

            // Only LaborID is filled in each of the five labor slots, one per Labor1ID to Labor5ID
            // column.
            market.labors.labor1.LaborID = Convert.ToInt32(dr["Labor1ID"]);
            market.labors.labor2.LaborID = Convert.ToInt32(dr["Labor2ID"]);
            market.labors.labor3.LaborID = Convert.ToInt32(dr["Labor3ID"]);
            market.labors.labor4.LaborID = Convert.ToInt32(dr["Labor4ID"]);
            market.labors.labor5.LaborID = Convert.ToInt32(dr["Labor5ID"]);

            market.Active = Convert.ToBoolean(dr["Active"]);
            market.Stores = dr["Stores"].ToString();
            market.Locked = Convert.ToBoolean(dr["Locked"]);
            market.Updated = dr["Updated"].ToString();
        }
        #endregion
        #endregion
        #region rw_pay.mdb
        /// <summary>
        /// Same two-pass read over tbl_PayMethod, returning null when the table is empty.
        /// </summary>
        public cPayMethod.PaymentMethod[] GetPayMethodArray(OleDbConnection cnn, bool Web, ref string err)
        {
            cPayMethod.PaymentMethod[] payMethodArray = null;
            bool wasClosed = false;

            string sqlSel = "SELECT * FROM tbl_PayMethod";

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    payMethodArray = new cPayMethod.PaymentMethod[count];

                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetPayMethodDataSet(ref payMethodArray[count], dr);
                        count++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return payMethodArray;
        }

        /// <summary>
        /// Maps one payment-method row. The three Group flags and the Locked and Hide flags go
        /// through Convert.ToBoolean, so a DBNull in any of them throws and the caller's catch
        /// handles it.
        /// </summary>
        private void GetPayMethodDataSet(ref cPayMethod.PaymentMethod payMethod, OleDbDataReader dr)
        {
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
            payMethod.Updated = dr["Updated"].ToString();
        }
        #endregion
        #region rw_report.mdb
        #region Reports
        /// <summary>
        /// Same two-pass read over tbl_Reports.
        /// </summary>
        public cReport.Reports[] GetReportArray(OleDbConnection cnn, bool Web, ref string err)
        {
            cReport.Reports[] rptArray = null;
            bool wasClosed = false;

            string sqlSel = "SELECT * FROM tbl_Reports";

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    rptArray = new cReport.Reports[count];

                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetReportDataSet(ref rptArray[count], dr);
                        count++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return rptArray;
        }

        /// <summary>
        /// Maps one report row. The five selection-criteria columns stay as text, and SelCritDef,
        /// AccessLevel and Def are read as integers.
        /// </summary>
        private void GetReportDataSet(ref cReport.Reports report, OleDbDataReader dr)
        {
            report.ReportID = Convert.ToInt32(dr["ReportID"]);
            report.ReportCatID = Convert.ToInt32(dr["ReportCatID"]);
            report.Title = dr["Title"].ToString();
            report.Code = Convert.ToInt32(dr["Code"]);
            report.Show = Convert.ToBoolean(dr["Show"]);
            report.PrintRpt = Convert.ToBoolean(dr["PrintRpt"]);
            report.ExportRpt = Convert.ToBoolean(dr["ExportRpt"]);
            report.Labels = Convert.ToBoolean(dr["Labels"]);
            report.ML = Convert.ToBoolean(dr["ML"]);
            report.Pos = Convert.ToInt32(dr["Pos"]);
            report.ShowAddPhone = Convert.ToBoolean(dr["ShowAddPhone"]);
            report.ShowTechServWri = Convert.ToBoolean(dr["ShowTechServWri"]);
            report.ShowTechOpt = Convert.ToBoolean(dr["ShowTechOpt"]);
            report.ShowGroup = Convert.ToBoolean(dr["ShowGroup"]);
            report.ShowSelCrit = Convert.ToBoolean(dr["ShowSelCrit"]);
            report.SelCrit1 = dr["SelCrit1"].ToString();
            report.SelCrit2 = dr["SelCrit2"].ToString();
            report.SelCrit3 = dr["SelCrit3"].ToString();
            report.SelCrit4 = dr["SelCrit4"].ToString();
            report.SelCrit5 = dr["SelCrit5"].ToString();
            report.SelCritDef = Convert.ToInt32(dr["SelCritDef"]);
            report.AccessLevel = Convert.ToInt32(dr["AccessLevel"]);
            report.Def = Convert.ToInt32(dr["Def"]);
            report.Updated = dr["Updated"].ToString();
        }
        #endregion
        #region Security
        /// <summary>
        /// Same two-pass read over tbl_Security.
        /// </summary>
        public cSecurity.Security[] GetSecurityArray(OleDbConnection cnn, bool Web, ref string err)
        {
            cSecurity.Security[] secArray = null;
            bool wasClosed = false;

            string sqlSel = "SELECT * FROM tbl_Security";

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    secArray = new cSecurity.Security[count];

                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetSecurityDataSet(ref secArray[count], dr);
                        count++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return secArray;
        }

        /// <summary>
        /// Two fields take their values from columns with different names. Section comes from the
        /// Sec column and Desc comes from Title.
        /// </summary>
        private void GetSecurityDataSet(ref cSecurity.Security sec, OleDbDataReader dr)
        {
            sec.SecurityID = Convert.ToInt32(dr["SecurityID"]);
            // Column Sec feeds Section.
            sec.Section = dr["Sec"].ToString();
            sec.SecureArea = dr["SecureArea"].ToString();
            // Column Title feeds Desc.
            sec.Desc = dr["Title"].ToString();
            sec.AccessLevel = Convert.ToInt32(dr["AccessLevel"]);
            sec.Def = Convert.ToInt32(dr["Def"]);
            sec.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Copies AccessLevel from the first entry in secOld whose SecureArea equals sec.SecureArea
        /// and returns true. It returns false and leaves sec unchanged when secOld is null or
        /// nothing matches. For example, if sec.SecureArea is "X" and secOld holds areas "Y" then
        /// "X" with level 3, sec.AccessLevel becomes 3. Only AccessLevel is copied.
        /// </summary>
        private bool GetSecurityValues(ref cSecurity.Security sec, cSecurity.Security[] secOld)
        {
            bool foundSec = false;

            if (secOld != null)
            {
                // Scans from index 0 to Length - 1. When several entries share the same area, the
                // break keeps the first match.
                for (int i = 0; i <= secOld.Length - 1; i++)
                {
                    // String == compares ordinally and is case-sensitive, so "x" and "X" do not
                    // match.
                    if (secOld[i].SecureArea == sec.SecureArea)
                    {
                        sec.AccessLevel = secOld[i].AccessLevel;
                        foundSec = true;
                        break;
                    }
                }
            }

            return foundSec;
        }
        #endregion
        #region ServRemTemp
        /// <summary>
        /// Same two-pass read over tbl_ServRemTemp.
        /// </summary>
        public cServRemTemp.ServiceReminderTemplate[] GetServRemTempArray(OleDbConnection cnn, bool Web, ref string err)
        {
            cServRemTemp.ServiceReminderTemplate[] servRemTempArray = null;
            bool wasClosed = false;

            string sqlSel = "SELECT * FROM tbl_ServRemTemp";

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    servRemTempArray = new cServRemTemp.ServiceReminderTemplate[count];

                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetServRemTempDataSet(ref servRemTempArray[count], dr);
                        count++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return servRemTempArray;
        }

        /// <summary>
        /// Maps one reminder-template row, including the text blocks and two optional coupon
        /// images.
        /// </summary>
        private void GetServRemTempDataSet(ref cServRemTemp.ServiceReminderTemplate servRemTemp, OleDbDataReader dr)
        {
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
            // A DBNull blob gives an empty string from ToString, so a missing coupon is skipped
            // and Coupon1 keeps its prior value. A non-empty value is cast to byte[] and converted
            // to an image.
            if (dr["Coupon1"].ToString() != "")
            {
                servRemTemp.Coupon1 = cImage.ByteArrayToImage((byte[])dr["Coupon1"]);
            }
            // Same test for the second coupon column.
            if (dr["Coupon2"].ToString() != "")
            {
                servRemTemp.Coupon2 = cImage.ByteArrayToImage((byte[])dr["Coupon2"]);
            }
            servRemTemp.Stores = dr["Stores"].ToString();
            servRemTemp.Locked = Convert.ToBoolean(dr["Locked"]);
            servRemTemp.Updated = dr["Updated"].ToString();
        }
        #endregion
        #region Statistics
        /// <summary>
        /// SW selects tbl_StatsSW instead of tbl_StatsStore, and a CompanyID of 0 drops the filter.
        /// For example, SW true with CompanyID 7 gives "SELECT * FROM tbl_StatsSW WHERE CompanyID =
        /// 7", while SW false with 0 gives "SELECT * FROM tbl_StatsStore".
        /// </summary>
        public cStats.Statistics[] GetStatsArray(int CompanyID, bool SW, OleDbConnection cnn, bool Web, ref string err)
        {
            cStats.Statistics[] statsArray = null;
            bool wasClosed = false;

            string sqlSel = null;
            if (SW == true)
            {
                if (CompanyID != 0)
                {
                    // CompanyID is an int, so the concatenated text is always a number.
                    sqlSel = "SELECT * FROM tbl_StatsSW WHERE CompanyID = " + CompanyID;
                }
                else
                {
                    sqlSel = "SELECT * FROM tbl_StatsSW";
                }
            }
            else
            {
                if (CompanyID != 0)
                {
                    sqlSel = "SELECT * FROM tbl_StatsStore WHERE CompanyID = " + CompanyID;
                }
                else
                {
                    sqlSel = "SELECT * FROM tbl_StatsStore";
                }
            }

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    statsArray = new cStats.Statistics[count];

                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // SW is passed through so the mapper knows whether the ServWri column is
                        // present to read.
                        GetStatsDataSet(ref statsArray[count], dr, SW);
                        count++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return statsArray;
        }

        /// <summary>
        /// Maps one statistics row. The company ID goes into the nested co part, and for the SW
        /// table the ServWri code goes into emp.EmpCode.
        /// </summary>
        private void GetStatsDataSet(ref cStats.Statistics stats, OleDbDataReader dr, bool SW)
        {
            stats.co.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            stats.StatsID = Convert.ToInt32(dr["StatsID"]);
            stats.YearMo = dr["YearMo"].ToString();
            // ServWri is read only when SW is true. Reading it from the store table would
            // reference a column that this method otherwise never uses.
            if (SW == true)
            {
                stats.emp.EmpCode = dr["ServWri"].ToString();
            }
            // Money totals stay decimal, while ratios, percentages and hour counts are narrowed to
            // float.
            stats.Cost = Convert.ToDecimal(dr["Cost"]);
            stats.Sales = Convert.ToDecimal(dr["Sales"]);
            stats.LastYear = Convert.ToDecimal(dr["LastYear"]);
            stats.CarCount = Convert.ToInt32(dr["CarCount"]);
            // Hour counts are narrowed from decimal to float.
            stats.HoursCount = (float)Convert.ToDecimal(dr["HoursCount"]);
            stats.AvgTicket = Convert.ToDecimal(dr["AvgTicket"]);
            stats.HrsPerRO = (float)Convert.ToDecimal(dr["HrsPerRO"]);
            stats.SpiffsCount = Convert.ToInt32(dr["SpiffsCount"]);
            stats.ELR = Convert.ToDecimal(dr["ELR"]);
            stats.ATR = Convert.ToDecimal(dr["ATR"]);
            // The GP and percentage columns below are all narrowed from decimal to float in the
            // same way.
            stats.LP = (float)Convert.ToDecimal(dr["LP"]);
            stats.NetGP = (float)Convert.ToDecimal(dr["NetGP"]);
            stats.GPParts = (float)Convert.ToDecimal(dr["GPParts"]);
            stats.GPLabor = (float)Convert.ToDecimal(dr["GPLabor"]);
            stats.GPSublet = (float)Convert.ToDecimal(dr["GPSublet"]);
            stats.GPFluids = (float)Convert.ToDecimal(dr["GPFluids"]);
            stats.GPTires = (float)Convert.ToDecimal(dr["GPTires"]);
            stats.GPMiscParts = (float)Convert.ToDecimal(dr["GPMiscParts"]);
            stats.GPHazWaste = (float)Convert.ToDecimal(dr["GPHazWaste"]);
            stats.GPVar1 = (float)Convert.ToDecimal(dr["GPVar1"]);
            stats.GPVar2 = (float)Convert.ToDecimal(dr["GPVar2"]);
            stats.GPVar3 = (float)Convert.ToDecimal(dr["GPVar3"]);
            stats.GPOther = (float)Convert.ToDecimal(dr["GPOther"]);
            stats.GPMinusTires = (float)Convert.ToDecimal(dr["GPMinusTires"]);
            stats.GPMinusSublet = (float)Convert.ToDecimal(dr["GPMinusSublet"]);
            stats.GPMinusST = (float)Convert.ToDecimal(dr["GPMinusST"]);
            stats.MiscPartsPercent = (float)Convert.ToDecimal(dr["MiscPartsPercent"]);
            stats.HazWastePercent = (float)Convert.ToDecimal(dr["HazWastePercent"]);
            stats.HazShopPercent = (float)Convert.ToDecimal(dr["HazShopPercent"]);
            stats.STPercent = (float)Convert.ToDecimal(dr["STPercent"]);
            stats.DiscountPercent = (float)Convert.ToDecimal(dr["DiscountPercent"]);
            // The dollar amounts below remain decimal.
            stats.PartsDollar = Convert.ToDecimal(dr["PartsDollar"]);
            stats.LaborDollar = Convert.ToDecimal(dr["LaborDollar"]);
            stats.SubletDollar = Convert.ToDecimal(dr["SubletDollar"]);
            stats.FluidsDollar = Convert.ToDecimal(dr["FluidsDollar"]);
            stats.TiresDollar = Convert.ToDecimal(dr["TiresDollar"]);
            stats.MiscPartsDollar = Convert.ToDecimal(dr["MiscPartsDollar"]);
            stats.HazWasteDollar = Convert.ToDecimal(dr["HazWasteDollar"]);
            stats.Var1Dollar = Convert.ToDecimal(dr["Var1Dollar"]);
            stats.Var2Dollar = Convert.ToDecimal(dr["Var2Dollar"]);
            stats.Var3Dollar = Convert.ToDecimal(dr["Var3Dollar"]);
            stats.OtherDollar = Convert.ToDecimal(dr["OtherDollar"]);
            stats.DiscountDollar = Convert.ToDecimal(dr["DiscountDollar"]);
            stats.TiresCount = Convert.ToInt32(dr["TiresCount"]);
            stats.LaborType1Count = Convert.ToInt32(dr["LaborType1Count"]);
            stats.LaborType2Count = Convert.ToInt32(dr["LaborType2Count"]);
            stats.LaborType3Count = Convert.ToInt32(dr["LaborType3Count"]);
            stats.LaborType4Count = Convert.ToInt32(dr["LaborType4Count"]);
            stats.NetIncomePercent = (float)Convert.ToDecimal(dr["NetIncomePercent"]);
            stats.NetIncomeDollar = Convert.ToDecimal(dr["NetIncomeDollar"]);
            stats.Updated = dr["Updated"].ToString();
        }
        #endregion
        #region StoreSalesHx
        /// <summary>
        /// Reads tbl_StoreSalesHx, filling each row inline instead of through a mapper. Per-store
        /// totals come from columns named Store1, Store2 and so on, and progress is shown on
        /// pub.fImportRW45DataStat as rows are read.
        /// </summary>
        public cStats.StoreSalesHx[] GetStoreSalesHxArray(OleDbConnection cnn, bool Web, ref string err)
        {
            cStats.StoreSalesHx[] storeSalesHxArray = null;
            bool wasClosed = false;

            string sqlSel = "SELECT * FROM tbl_StoreSalesHx";

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The field count from the first reader caps how many StoreN names the loop below
                // tries.
                int columnCount = dr.FieldCount;
                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    storeSalesHxArray = new cStats.StoreSalesHx[count];

                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The progress maximum is set to Length - 1 on every row, so that values 0
                        // to Length - 1 span the bar. With 10 rows the maximum is 9.
                        pub.fImportRW45DataStat.pbCurrent.Maximum = storeSalesHxArray.Length - 1;
                        pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                        storeSalesHxArray[count].StoreSalesHxID = Convert.ToInt32(dr["StoreSalesHxID"]);
                        storeSalesHxArray[count].Date = dr["TransDate"].ToString();
                        storeSalesHxArray[count].Total = Convert.ToDecimal(dr["Total"]);
                        #region Store
                        // storeNum moves in step with i, so the loop tries Store1 through
                        // Store{columnCount - 1}.
                        int storeNum = 1;
                        // The loop runs FieldCount - 1 times and does not check which names exist.
                        // For example, with the columns StoreSalesHxID, TransDate, Total, Store1
                        // and Store2, FieldCount is 5. The loop tries Store1 to Store4, and only
                        // Store1 and Store2 are appended.
                        for (int i = 1; i <= columnCount - 1; i++)
                        {
                            string store = "Store" + storeNum;
                            try
                            {
                                // A name the reader does not have throws inside this try, and the
                                // empty catch below skips it, so nothing is appended for that
                                // name.
                                decimal storeTotal = Convert.ToDecimal(sr.DBNullToZero(dr[store]));
                                // Store starts null for each new slot and grows by one element per
                                // store value found. If Store2 were missing but Store1 and Store3
                                // existed, Store[1] would hold the Store3 total.
                                if (storeSalesHxArray[count].Store == null)
                                {
                                    storeSalesHxArray[count].Store = new decimal[1];
                                }
                                else
                                {
                                    Array.Resize(ref storeSalesHxArray[count].Store, storeSalesHxArray[count].Store.Length + 1);
                                }
                                storeSalesHxArray[count].Store[storeSalesHxArray[count].Store.Length - 1] = storeTotal;
                            }
                            catch
                            {
                            }
                            storeNum++;
                        }
                        #endregion

                        // The bar and text box show the zero-based index of the row just filled.
                        pub.fImportRW45DataStat.pbCurrent.Value = count;
                        pub.fImportRW45DataStat.tbCurrent.Text = count.ToString();
                        // Lets the status form repaint and handle input while the loop runs.
                        Application.DoEvents();

                        count++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return storeSalesHxArray;
        }
        #endregion
        #region Time Clock
        /// <summary>
        /// Reads tbl_TimeClock for one company, or for every row with CompanyID &gt; 0 when
        /// CompanyID is 0. Unlike the other loaders, the array is grown per row, so its length
        /// equals the rows actually read and not the earlier count.
        /// </summary>
        public cTimeClock.TimeClock[] GetTimeClockArray(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            cTimeClock.TimeClock[] tc = null;
            bool wasClosed = false;

            string sqlSel = null;
            if (CompanyID != 0)
            {
                sqlSel = "SELECT * FROM tbl_TimeClock WHERE CompanyID = " + CompanyID;
            }
            else
            {
                // With CompanyID 0, rows whose CompanyID is 0 or negative are excluded.
                sqlSel = "SELECT * FROM tbl_TimeClock WHERE CompanyID > 0";
            }

            try
            {
                sdr_sql.OpenCnn(cnn, ref wasClosed, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSel, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    // From here count is only incremented and is not used to index the array.
                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The first row allocates one element, and each later row adds one through
                        // Array.Resize, which copies into a larger array.
                        if (tc == null)
                        {
                            tc = new cTimeClock.TimeClock[1];
                        }
                        else
                        {
                            Array.Resize(ref tc, tc.Length + 1);
                        }
                        // The newly added last slot receives the row.
                        GetTimeClockDataSet(ref tc[tc.Length - 1], dr);
                        count++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception x)
            {
                sr.TrapError(x, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlSel, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref wasClosed, Web);
            }

            return tc;
        }

        /// <summary>
        /// Maps one time-clock row. The employee, repair-order list and repair-order line are
        /// stored as IDs in the nested emp, roList and roLine parts.
        /// </summary>
        private void GetTimeClockDataSet(ref cTimeClock.TimeClock tc, OleDbDataReader dr)
        {
            tc.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            tc.TimeClockID = Convert.ToInt32(dr["TimeClockID"]);
            tc.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            tc.roList.ROListID = Convert.ToInt32(dr["ROListID"]);
            tc.roLine.ROLineID = Convert.ToInt32(dr["ROLineID"]);
            // Dates and times in and out stay as separate text values and are not parsed.
            tc.DateIn = dr["DateIn"].ToString();
            tc.TimeIn = dr["TimeIn"].ToString();
            tc.DateOut = dr["DateOut"].ToString();
            tc.TimeOut = dr["TimeOut"].ToString();
            // Hours and Rate pass through sr helpers before assignment. Hours is then cast to
            // float, and Rate goes through the decimal variant of the helper.
            tc.Hours = (float)sr.DBNullToZero(dr["Hours"]);
            tc.Rate = sr.DBNullToZeroDecimal(dr["Rate"]);
            tc.Notes = dr["Notes"].ToString();
            tc.Updated = dr["Updated"].ToString();
        }
        #endregion
        #endregion
    }
}
