/*
 * Builds the data behind the marketing and referral reports, reads and writes the QBID and
 * QBEditToken values kept on tblROListDet, and totals sales and tax by line type. The two report
 * methods take where and order fragments from the caller, run a join of tblROList and
 * tblROListDet, then fill in each returned repair order through per-RO lookups on the same
 * connection. Each runs its query once to count rows and size the array, then runs it again to
 * read them. Outside web mode both replace, show and finally null the shared pub.fStatus progress
 * form. GetLineItemTaxSales only adds into a summary the caller passes in.
 */
using System;
using System.Reflection;
using System.Data.OleDb;
using System.Windows.Forms;
using sdr_sql;
using System.Web;
using valvorio;

namespace rw.dll {
    public partial class cRO {
        #region Referral Report

        /// <summary>
        /// Returns one MarketingReportDet per row matched by where, each holding the full RO from
        /// GetROList and the referring customer from GetCustFromROCustRef. Returns null when
        /// nothing matches or an error is trapped before the array exists. The where and order
        /// strings are appended directly after the join, so each must carry its own leading space
        /// and keyword, as the builders in this class produce them. CompanyID is not used to filter
        /// here; only where decides which rows come back.
        /// </summary>
        public cMarket.MarketingReportDet[] GetCustReferralArray(int CID, int CompanyID, string where, string order,
            OleDbConnection cnn, Boolean Web, ref string err) {

            cMarket.MarketingReportDet[] arrMarket = null;

            Boolean setCnn = false;

            string szSQL = "SELECT tblROList.CompanyID, tblROList.ROListID "
                + "FROM tblROList INNER JOIN tblROListDet "
                + "ON (tblROList.ROListID = tblROListDet.ROListID) "
                + "AND (tblROList.CompanyID = tblROListDet.CompanyID) " + where + order;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref setCnn, true);

                OleDbCommand cmdDB = new OleDbCommand(szSQL, cnn);
                cmdDB.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmdDB.ExecuteReader();

                // The row count sizes both the result array and the progress bar. The same command
                // is executed a second time below to read the data.
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0) {
                    arrMarket = new cMarket.MarketingReportDet[i];

                    // Only the desktop path touches Windows Forms. Web callers get the same data
                    // with no progress form and no cursor changes.
                    if (!Web) {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();

                        pub.fStatus.pbCurrent.Maximum = i;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    i = 0;
                    dr = cmdDB.ExecuteReader();

                    while (dr.Read()) {
                        // The keys are written into the element first because GetROList takes them
                        // as arguments. Its result then replaces the whole roList.
                        arrMarket[i].roList.CompanyID = Convert.ToInt32(dr["CompanyID"]);
                        arrMarket[i].roList.ROListID = Convert.ToInt32(dr["ROListID"]);

                        arrMarket[i].roList = GetROList(CID, arrMarket[i].roList.CompanyID, arrMarket[i].roList.ROListID,
                            true, cnn, Web, ref err);

                        // Uses the keys just stored, so this must run after roList has been
                        // filled.
                        arrMarket[i].roMarket.custRef = GetCustFromROCustRef(CID, arrMarket[i].roList.CompanyID, arrMarket[i].roList.ROListID,
                            cnn, Web, ref err);

                        i++;

                        // Application.DoEvents lets the progress form repaint between rows. The
                        // wait cursor is set again on every row.
                        if (!Web) {
                            pub.fStatus.pbCurrent.Value = i;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value /
                                pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }

                    dr.Close();

                    if (!Web) {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }

                // Runs whether or not any rows were found, so the command and reader are released
                // on the empty path too.
                pub.sdr_sql.CloseRead(cmdDB, dr);
            }
            catch (Exception myerr) {
                // If an exception is thrown partway through the loop, arrMarket is already
                // allocated. The caller then gets the rows filled so far, followed by default
                // entries for the rows not yet read.
                pub.sr.TrapError(myerr, CID, ToString(),
                    MethodBase.GetCurrentMethod().Name, szSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref setCnn, Web);
            }

            return arrMarket;
        }

        /// <summary>
        /// Builds the marketing report rows. For each matching RO it loads the customer totals and
        /// the RO's marketing sources, with the caller's arrMarket as the lookup list. It then
        /// emits one report entry per source found: one for Marketing 1, one for Marketing 2 and
        /// one for a referring customer. An RO with none of them is left out. The result is
        /// re-sorted before it is returned. It is null when no rows match or when no RO has any
        /// source.
        /// </summary>
        public cMarket.MarketingReportDet[] GetROMarketArray(int CID, int CompanyID, string where, string order,
            cMarket.Marketing[] arrMarket, OleDbConnection cnn, Boolean Web, ref string err) {

            cMarket.MarketingReportDet[] reportMarket = null;
            cMarket.MarketingReportDet[] reportMarketResult = null;

            Boolean setCnn = false;

            // DISTINCT collapses repeated join rows for the same RO. ROID is in the select list so
            // that the builder's ORDER BY on ROID is valid alongside DISTINCT.
            string szSQL = "SELECT DISTINCT tblROList.CompanyID, tblROList.ROListID, ROID "
                + "FROM tblROList INNER JOIN tblROListDet ON tblROList.CompanyID = tblROListDet.CompanyID "
                + "AND tblROList.ROListID = tblROListDet.ROListID " + where + order;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref setCnn, Web);

                OleDbCommand cmdDB = new OleDbCommand(szSQL, cnn);
                cmdDB.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmdDB.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0) {
                    // This array holds every RO read. The entries actually returned are collected
                    // separately in reportMarketResult, which grows one slot at a time.
                    reportMarket = new cMarket.MarketingReportDet[i];

                    if (!Web) {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();

                        pub.fStatus.pbCurrent.Maximum = i;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    i = 0;
                    dr = cmdDB.ExecuteReader();

                    while (dr.Read()) {
                        reportMarket[i].roList.CompanyID = Convert.ToInt32(dr["CompanyID"]);
                        reportMarket[i].roList.ROListID = Convert.ToInt32(dr["ROListID"]);

                        // The totals call replaces roList wholesale, so the keys set just above
                        // exist only to be passed in.
                        reportMarket[i].roList = GetROListReportTotalsCust(CID, reportMarket[i].roList.CompanyID, reportMarket[i].roList.ROListID,
                            cnn, Web, ref err);

                        reportMarket[i].roMarket = GetROMarketFromRO(CID, reportMarket[i].roList.CompanyID, reportMarket[i].roList.ROListID, 
                            arrMarket, cnn, Web, ref err);

                        // Example: an RO with Marketing1ID 3, Marketing2ID 0 and a referring
                        // CustID 12 adds two entries. The first keeps market1 as source 3. The
                        // second is the referral entry with market1 cleared.
                        if (reportMarket[i].roMarket.market1.MarketingID != 0) {
                            if (reportMarketResult == null) {
                                reportMarketResult = new cMarket.MarketingReportDet[1];
                            }
                            else {
                                Array.Resize(ref reportMarketResult, reportMarketResult.Length + 1);
                            }

                            reportMarketResult[reportMarketResult.Length - 1] = reportMarket[i];
                        }

                        // The second source is copied into the market1 slot of its own entry. This
                        // lets the report read every entry's source from market1 alone.
                        if (reportMarket[i].roMarket.market2.MarketingID != 0) {
                            if (reportMarketResult == null) {
                                reportMarketResult = new cMarket.MarketingReportDet[1];
                            }
                            else {
                                Array.Resize(ref reportMarketResult, reportMarketResult.Length + 1);
                            }

                            reportMarketResult[reportMarketResult.Length - 1] = reportMarket[i];
                            reportMarketResult[reportMarketResult.Length - 1].roMarket.market1 = reportMarket[i].roMarket.market2;
                        }

                        // The referring customer is reloaded through GetCust before the entry is
                        // stored, so the entry carries the full customer record rather than just
                        // its keys.
                        if (reportMarket[i].roMarket.custRef.CustID != 0) {
                            reportMarket[i].roMarket.custRef = pub.cCust.GetCust(CID, reportMarket[i].roMarket.custRef.CompanyID,
                                reportMarket[i].roMarket.custRef.CustID, cnn, Web, ref err);

                            if (reportMarketResult == null) {
                                reportMarketResult = new cMarket.MarketingReportDet[1];
                            }
                            else {
                                Array.Resize(ref reportMarketResult, reportMarketResult.Length + 1);
                            }

                            reportMarketResult[reportMarketResult.Length - 1] = reportMarket[i];
                            // market1 is reset to an empty Marketing so the referral entry does
                            // not also show a marketing source.
                            reportMarketResult[reportMarketResult.Length - 1].roMarket.market1 = new cMarket.Marketing();
                        }

                        i++;

                        if (!Web) {
                            pub.fStatus.pbCurrent.Value = i;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value /
                                pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }

                    dr.Close();

                    // From here on the method works on the filtered list. If rows were read but
                    // none had a source, it returns null.
                    reportMarket = reportMarketResult;

                    if (reportMarket != null) 
                        ResortROMarketArray(ref reportMarket);

                    if (!Web) {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }

                pub.sdr_sql.CloseRead(cmdDB, dr);
            }
            catch (Exception myerr) {
                // TrapError gets the SQL text that failed along with err. In that case
                // reportMarket is whatever had been assigned before the exception, which may be
                // the unfiltered array.
                pub.sr.TrapError(myerr, CID, CompanyID, ToString(), 
                    MethodBase.GetCurrentMethod().Name, szSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref setCnn, Web);
            }

            return reportMarket;
        }
        #endregion

        #region QB

        /// <summary>
        /// Returns the QBID stored for one RO as a string. A matching row whose QBID is database
        /// null gives an empty string, because DBNull converts to String.Empty. The method returns
        /// null when no row matches or when the query fails.
        /// </summary>
        public string GetQB(int CID, int CompanyID, int ROListID, OleDbConnection cnn, Boolean Web, ref string err) {

            string result = null;
            Boolean setCnn = false;

            string szSQL = "SELECT QBID FROM tblROListDet "
                + "WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref setCnn, Web);

                OleDbCommand cmdDB = new OleDbCommand(szSQL, cnn);
                cmdDB.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmdDB.ExecuteReader();

                // Only the first matching row is read; the break leaves any others unread.
                while (dr.Read()) {
                    result = dr["QBID"].ToString();
                    break;
                }

                pub.sdr_sql.CloseRead(cmdDB, dr);
            }
            catch (Exception myerr) {
                pub.sr.TrapError(myerr, CID, CompanyID, ToString(), 
                    MethodBase.GetCurrentMethod().Name, szSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref setCnn, Web);
            }

            return result;
        }


        /// <summary>
        /// Writes QBID and QBEditToken for one RO and stamps Updated with the local current time.
        /// It always returns true. Any problem from ExecuteQuery can only come back through err.
        /// </summary>
        public bool UpdateROQBInfo(int CID, int CompanyID, int ROListID, string QBID, string QBEditToken, OleDbConnection cnn, 
            bool Web, ref string err) {

            string szSQL = "";

            // A null value is stored as an empty string. Apostrophes are doubled so they stay
            // inside the quoted literal; for example, A'B becomes 'A''B'.
            string safeQBID = (QBID ?? "").Replace("'", "''");
            string safeQBEditToken = (QBEditToken ?? "").Replace("'", "''");

            string szWhere = " WHERE CID = " + CID
                + " AND CompanyID = " + CompanyID
                + " AND ROListID = " + ROListID;

            // The provider is detected from the connection string. When it contains SQLOLEDB, the
            // date is written with CONVERT(DATETIME, '...'). Otherwise it uses a #...# date
            // literal as Access SQL expects.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                // DateTime.Now is turned into text with the current culture's default format. The
                // database must be able to parse that format.
                szSQL = "UPDATE tblROListDet SET QBID = '" + safeQBID + "', QBEditToken = '" + safeQBEditToken 
                    + "', Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') "
                          + szWhere;
            }
            else {
                szSQL = "UPDATE tblROListDet SET QBID = '" + safeQBID + "', QBEditToken = '" + safeQBEditToken 
                    + "', Updated = #" + System.DateTime.Now + "# " + szWhere;
            }

            pub.sdr_sql.ExecuteQuery(CID, CompanyID, szSQL, cnn, false, Web, ref err);

            return true;
        }
        #endregion

        #region Stats

        /// <summary>
        /// Adds every non-credit-memo RO line into the by-type buckets of sx: taxable sales, tax
        /// and non-taxable sales. Parts and tires are also split into ordered and stocked retail
        /// and cost. sx is never cleared here, so the caller must start it at zero or accept
        /// running totals. roStat must not be null. An RO whose roLine is null still passes through
        /// the misc-parts fallback at the end.
        /// </summary>
        void GetLineItemTaxSales(cRO.ROStatistics[] roStat, ref cRO.SalesHistorySummary sx) {
            decimal lineAmount;
            lineAmount = new decimal();

            for (int i = 0; i <= roStat.Length - 1; i++) {
                // Set when a misc-part line is found on this RO. Only an RO without one falls back
                // to the header-level misc parts figures.
                bool setMiscSales = false;

                if (roStat[i].roLine != null) {
                    for (int j = 0; j <= roStat[i].roLine.Length - 1; j++) {
                        // Lines linked to a credit memo add nothing to any bucket.
                        if (roStat[i].roLine[j].order.CreditMemoID == 0) {
                            decimal discValue;
                            discValue = new decimal();

                            // Item types other than the six listed are skipped.
                            switch (roStat[i].roLine[j].ItemTypeID) {

                                //Labor
                                case cLabor.LaborType:
                                    // A fixed labor line charges Rate once. Otherwise the charge
                                    // is Rate times HrsBilled; for example, 100 at 1.5 hours gives
                                    // 150.
                                    if (roStat[i].roLine[j].Fixed == true) {
                                        lineAmount = roStat[i].roLine[j].Rate;
                                    }
                                    else {
                                        lineAmount = roStat[i].roLine[j].Rate *
                                            (decimal)roStat[i].roLine[j].HrsBilled;
                                    }

                                    discValue = new decimal();
                                    // DiscountType 0 means a percentage; any other type means a
                                    // flat amount. For example, 150 with a 10 percent discount
                                    // gives 15 off, leaving 135. The result has no floor, so a
                                    // flat discount above the line amount makes it negative.
                                    if (roStat[i].roLine[j].roLineDisc.DiscountType == 0) {
                                        discValue = lineAmount *
                                            (decimal)(roStat[i].roLine[j].roLineDisc.Value
                                            / 100);
                                    }
                                    else {
                                        discValue = (decimal)roStat[i].roLine[j].roLineDisc.Value;
                                    }
                                    lineAmount = lineAmount - discValue;

                                    // A line counts as taxable only when the RO is taxable and the
                                    // line has a non-zero rate. For example, 135 at 8 percent adds
                                    // 135 to TaxableSales and 10.80 to Tax. Every other case goes
                                    // to NonTaxSales with no tax.
                                    if (roStat[i].roList.Taxable == true &&
                                        roStat[i].roLine[j].TaxRate != 0) {
                                        sx.Labor.TaxableSales += lineAmount;
                                        sx.Labor.Tax += lineAmount *
                                            ((decimal)roStat[i].roLine[j].TaxRate / 100);
                                    }
                                    else {
                                        sx.Labor.NonTaxSales += lineAmount;
                                    }
                                    break;

                                //Parts
                                case cPart.PartType:
                                    // Parts, fluids and tires are priced as Retail times Qty.
                                    // Sublets and misc parts use Retail alone.
                                    lineAmount = roStat[i].roLine[j].Retail *
                                        (decimal)roStat[i].roLine[j].Qty;

                                    discValue = new decimal();
                                    if (roStat[i].roLine[j].roLineDisc.DiscountType == 0) {
                                        discValue = lineAmount *
                                            (decimal)(roStat[i].roLine[j].roLineDisc.Value
                                            / 100);
                                    }
                                    else {
                                        discValue = (decimal)roStat[i].roLine[j].roLineDisc.Value;
                                    }
                                    lineAmount = lineAmount - discValue;

                                    if (roStat[i].roList.Taxable == true &&
                                        roStat[i].roLine[j].TaxRate != 0) {
                                        sx.Part.TaxableSales += lineAmount;
                                        sx.Part.Tax += lineAmount *
                                            ((decimal)roStat[i].roLine[j].TaxRate / 100);
                                    }
                                    else {
                                        sx.Part.NonTaxSales += lineAmount;
                                    }

                                    // A non-zero InvoiceID puts the part in the ordered totals,
                                    // otherwise it goes to the inventory totals. These totals use
                                    // the undiscounted Retail times Qty and Cost times Qty, not
                                    // lineAmount.
                                    if (roStat[i].roLine[j].order.InvoiceID != 0) {
                                        sx.OrderPartsR += roStat[i].roLine[j].Retail *
                                            (decimal)roStat[i].roLine[j].Qty;
                                        sx.OrderPartsC += roStat[i].roLine[j].Cost *
                                            (decimal)roStat[i].roLine[j].Qty;
                                    }
                                    else {
                                        sx.InvPartsR += roStat[i].roLine[j].Retail *
                                            (decimal)roStat[i].roLine[j].Qty;
                                        sx.InvPartsC += roStat[i].roLine[j].Cost *
                                            (decimal)roStat[i].roLine[j].Qty;
                                    }
                                    break;

                                //Sublets
                                case cSublet.SubletType:
                                    lineAmount = roStat[i].roLine[j].Retail;

                                    discValue = new decimal();
                                    if (roStat[i].roLine[j].roLineDisc.DiscountType == 0) {
                                        discValue = lineAmount *
                                            (decimal)(roStat[i].roLine[j].roLineDisc.Value
                                            / 100);
                                    }
                                    else {
                                        discValue = (decimal)roStat[i].roLine[j].roLineDisc.Value;
                                    }
                                    lineAmount = lineAmount - discValue;

                                    if (roStat[i].roList.Taxable == true &&
                                        roStat[i].roLine[j].TaxRate != 0) {
                                        sx.Sublet.TaxableSales += lineAmount;
                                        sx.Sublet.Tax += lineAmount *
                                            ((decimal)roStat[i].roLine[j].TaxRate / 100);
                                    }
                                    else {
                                        sx.Sublet.NonTaxSales += lineAmount;
                                    }
                                    break;

                                //Fluids
                                case cFluid.FluidType:
                                    lineAmount = roStat[i].roLine[j].Retail *
                                        (decimal)roStat[i].roLine[j].Qty;

                                    discValue = new decimal();
                                    if (roStat[i].roLine[j].roLineDisc.DiscountType == 0) {
                                        discValue = lineAmount *
                                            (decimal)(roStat[i].roLine[j].roLineDisc.Value
                                            / 100);
                                    }
                                    else {
                                        discValue = (decimal)roStat[i].roLine[j].roLineDisc.Value;
                                    }
                                    lineAmount = lineAmount - discValue;

                                    if (roStat[i].roList.Taxable == true &&
                                        roStat[i].roLine[j].TaxRate != 0) {
                                        sx.Fluid.TaxableSales += lineAmount;
                                        sx.Fluid.Tax += lineAmount *
                                            ((decimal)roStat[i].roLine[j].TaxRate / 100);
                                    }
                                    else {
                                        sx.Fluid.NonTaxSales += lineAmount;
                                    }
                                    break;

                                //Misc
                                case cMiscPart.MiscPartType:
                                    lineAmount = roStat[i].roLine[j].Retail;

                                    discValue = new decimal();
                                    if (roStat[i].roLine[j].roLineDisc.DiscountType == 0) {
                                        discValue = lineAmount *
                                            (decimal)(roStat[i].roLine[j].roLineDisc.Value
                                            / 100);
                                    }
                                    else {
                                        discValue = (decimal)roStat[i].roLine[j].roLineDisc.Value;
                                    }
                                    lineAmount = lineAmount - discValue;

                                    if (roStat[i].roList.Taxable == true &&
                                        roStat[i].roLine[j].TaxRate != 0) {
                                        sx.MiscPart.TaxableSales += lineAmount;
                                        sx.MiscPart.Tax += lineAmount *
                                            ((decimal)roStat[i].roLine[j].TaxRate / 100);
                                    }
                                    else {
                                        sx.MiscPart.NonTaxSales += lineAmount;
                                    }
                                    // Recording that a misc line was seen stops the RO-level misc
                                    // figures from being counted a second time below.
                                    setMiscSales = true;
                                    break;
                                //Tires
                                case cTire.TireType:
                                    lineAmount = roStat[i].roLine[j].Retail *
                                        (decimal)roStat[i].roLine[j].Qty;

                                    discValue = new decimal();
                                    if (roStat[i].roLine[j].roLineDisc.DiscountType == 0) {
                                        discValue = lineAmount *
                                            (decimal)(roStat[i].roLine[j].roLineDisc.Value
                                            / 100);
                                    }
                                    else {
                                        discValue = (decimal)roStat[i].roLine[j].roLineDisc.Value;
                                    }
                                    lineAmount = lineAmount - discValue;

                                    if (roStat[i].roList.Taxable == true &&
                                        roStat[i].roLine[j].TaxRate != 0) {
                                        sx.Tire.TaxableSales += lineAmount;
                                        sx.Tire.Tax += lineAmount *
                                            ((decimal)roStat[i].roLine[j].TaxRate / 100);
                                    }
                                    else {
                                        sx.Tire.NonTaxSales += lineAmount;
                                    }

                                    // Tires are split between ordered and inventory in the same
                                    // way as parts, again before any discount.
                                    if (roStat[i].roLine[j].order.InvoiceID != 0) {
                                        sx.OrderTiresR += roStat[i].roLine[j].Retail *
                                            (decimal)roStat[i].roLine[j].Qty;
                                        sx.OrderTiresC += roStat[i].roLine[j].Cost *
                                            (decimal)roStat[i].roLine[j].Qty;
                                    }
                                    else {
                                        sx.InvTiresR += roStat[i].roLine[j].Retail *
                                            (decimal)roStat[i].roLine[j].Qty;
                                        sx.InvTiresC += roStat[i].roLine[j].Cost *
                                            (decimal)roStat[i].roLine[j].Qty;
                                    }
                                    break;
                            }
                        }
                    }
                }

                // An RO with no misc-part lines uses its header fields instead. MiscPartsR is the
                // sales amount. A non-zero MiscPartsTax makes it taxable, and the tax is added
                // only when the amount itself is non-zero.
                if (setMiscSales == false) {
                    lineAmount = roStat[i].roList.MiscPartsR;

                    if (roStat[i].roList.MiscPartsTax != 0) {
                        sx.MiscPart.TaxableSales += lineAmount;
                        if (lineAmount != 0) {
                            sx.MiscPart.Tax += roStat[i].roList.MiscPartsTax;
                        }
                    }
                    else {
                        sx.MiscPart.NonTaxSales += lineAmount;
                    }
                } //end if
            } //end for loop
        }
        #endregion
    }
}
