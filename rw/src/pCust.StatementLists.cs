/*
 * Draws the pages of the customer statement, the receivables list and the three customer lists,
 * plus the payment detail captions and lines used elsewhere. Each PrintPage handler reads its
 * report from a field, draws a header, then walks that report's array starting at pDocSet.iRec,
 * the index of the next record, which carries over from one page to the next. When y gets near the
 * bottom the handler ends the page with PrintContOnNext; after the last record it calls
 * FinishPrint, and SetNextPage always closes the handler. The statement and the receivables list
 * share PrintStatementAging. PrintPayDetailHeader and PrintPayHxDetail share one set of column
 * offsets.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll
{
    public partial class pCust
    {
        // The report being printed and the settings of its document. The Print* methods set them
        // before the document starts; the page handlers read them once per page.
        private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();
        private cCust.CustomerStatisticsReport custStatisticsRpt = new cCust.CustomerStatisticsReport();
        private cPayment.ReceiptReport receiptRpt = new cPayment.ReceiptReport();
        private cPayment.PaymentReport payRpt = new cPayment.PaymentReport();
        /// <summary>
        /// The three customer list layouts all read this report. A null or empty arrCust prints a
        /// count of 0 and no rows.
        /// </summary>
        private cCust.CustomerReport custRpt = new cCust.CustomerReport();
        private cCust.StatementReport[] arrStatRpt = null;
        /// <summary>
        /// cust.stat gives the statement's date range, its beginning and ending balances and the
        /// aging amounts. arrHxList gives the history lines in the order they are printed.
        /// </summary>
        private cCust.StatementReport statRpt = new cCust.StatementReport();
        /// <summary>
        /// The receivables page compares each order's CustID with the CustIDs of the orders next to
        /// it. So roList must keep each customer's orders together, or one customer is split into
        /// several groups.
        /// </summary>
        private cCust.ARReport arRpt = new cCust.ARReport();
        // The cashier list shares the phone list's page handler; this picks its layout.
        private bool Cashier = false;
        private decimal CashDrawer = 0;
        // The pay method of the last payment row, so a rule can part the groups across pages.
        private int SaveMethodID = 0;

        // The three layouts of the customer list pages.
        private enum CustListLayout { Phone, NameAdd, Email }

        #region Statement

        /// <summary>
        /// Prints one page of the statement in statRpt: the shop and the customer, then the
        /// customer's history from the beginning balance on, one line a charge or payment with the
        /// running balance, and at the end the balance due aged by 0-30, 31-60, 61-90 and over 90
        /// days. pDocSet.iRec carries the next history line across pages.
        /// </summary>
        private void pDocStatement_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception goes to TrapError with pDocSet.err. In that case the rest of the page
            // and the SetNextPage call are skipped.
            try
            {
                int y = 0;
                int lineH = 17;
                int top = 0, bottom = 0, left = 0, right = 0;
                string s = null;
                bool allDone = false;
                bool pDone = false;
                cCust.Customer cust = statRpt.cust;
                // n is the index of the last history line. It is -1 both when the list is null and
                // when it is empty (Length 0), and the loops below treat -1 as "nothing to print".
                int n = (statRpt.arrHxList == null) ? -1 : statRpt.arrHxList.Length - 1;

                // The margins and the line height are passed by ref, so SetMargins can change them
                // before anything is drawn. Every later position is measured from them.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref lineH, e);
                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                pub.pRO.PrintCoHeader(pDocSet, lineH, left, right, ref y, e);

                s = rw.dll.Properties.ResourcesPrint.pStatement;
                pub.print.DrawStringC(s, pub.print.FONT_14_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += (int)(lineH * 1.5);
                // A description set on pDocSet replaces the start-to-end date range under the
                // title.
                s = !string.IsNullOrEmpty(pDocSet.description) ? pDocSet.description : pub.sr.FormatDate(cust.stat.Start) + " - " + pub.sr.FormatDate(cust.stat.End);
                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pPage + pDocSet.PageNo.ToString() + rw.dll.Properties.ResourcesPrint.pOf + pDocSet.MaxPage.ToString();
                pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineH * 2;

                // The customer's mailing address on the left, the balance due on the right.
                s = pub.cCust.GetCustString(cust, true);
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pCurBalDC + " " + cust.stat.EndBal.ToString("c");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineH;
                s = pub.cCust.CombineAddress(cust.Add1, cust.Add2);
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineH;
                s = cust.City + ", " + cust.State + " " + cust.Zip;
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineH * 2;

                s = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pDesc;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pDebit;
                // Charges go in the column ending 200 from the right, payments in the column
                // ending 100 from the right, and the running balance ends at the right margin.
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pCredit;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pBalanceC;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineH;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The running balance at the top of this page: the beginning balance plus the
                // lines printed on the pages before.
                decimal bal = cust.stat.BegBal;
                for (int i = 0; i < pDocSet.iRec && i <= n; i++)
                    bal += GetStatementAmount(statRpt.arrHxList[i]);
                // The beginning balance line is printed only while iRec is 0, which is above the
                // first history line.
                if (pDocSet.iRec == 0)
                {
                    s = rw.dll.Properties.ResourcesPrint.pBegBalC;
                    pub.print.DrawStringL(s, pub.print.FONT_10, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = bal.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineH;
                }

                // Each pass prints one record and then either ends the page (PrintContOnNext sets
                // allDone), finishes the report (FinishPrint sets pDone), or moves iRec to the
                // next record.
                while (!allDone && !pDone)
                {
                    // With no history lines nothing is indexed. Since iRec (0) >= n (-1), the
                    // first pass goes straight to the aging block, so an empty statement still
                    // shows the beginning balance and the aging.
                    if (n >= 0)
                    {
                        cHistoryList.HistoryList hx = statRpt.arrHxList[pDocSet.iRec];
                        decimal amt = GetStatementAmount(hx);
                        bal += amt;
                        s = pub.sr.FormatDate(hx.Date);
                        pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = hx.Desc;
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The amount is printed without its sign, so the column shows whether it
                        // is a debit or a credit. The signed value is only used in bal.
                        s = Math.Abs(amt).ToString("f");
                        // Lines with no PaymentID go in the debit column. Payments go in the
                        // credit column, matching the sign GetStatementAmount gives them.
                        if (hx.PaymentID == 0)
                            pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        else
                            pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = bal.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += lineH;
                    }
                    // The aging block needs five lines below the last line.
                    if (!(y < bottom - (6 * lineH) || pDocSet.iRec >= n))
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref allDone, left, right, ref y, lineH, e);
                    // After a page break iRec is less than n, so it is still incremented here. The
                    // next page then starts at the first unprinted line, which is the index the
                    // balance loop sums up to.
                    if (pDocSet.iRec >= n)
                    {
                        y += lineH;
                        // The aging block comes right after the last line. Above it, the page
                        // break test kept six line heights free.
                        PrintStatementAging(cust.stat, lineH, left, right, ref y, e);
                        pub.pPrint.FinishPrint(ref pDocSet, ref pDone, false, left, right, y, e);
                    }
                    else
                        pDocSet.iRec++;
                }
                pub.pPrint.SetNextPage(ref pDocSet, pDone, e);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        // A charge raises the balance and a payment (a line with a PaymentID) lowers it, as
        // cHistoryList.GetHistoryListBalances counts them.
        private decimal GetStatementAmount(cHistoryList.HistoryList hx)
        {
            // For example, a charge of 100.00 and then a payment of 40.00 give +100.00 and -40.00,
            // so the running balance goes up 100 and then down 40.
            if (hx.PaymentID != 0)
                return -hx.Amount;
            return hx.Amount;
        }

        /// <summary>
        /// Prints the aging captions and amounts in five columns, the last the balance due, and a
        /// rule above them; y ends below the amounts.
        /// </summary>
        private void PrintStatementAging(cCust.Statement stat, int lineH, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string[] cap = { rw.dll.Properties.ResourcesPrint.pAge0To30, rw.dll.Properties.ResourcesPrint.pAge31To60,
                             rw.dll.Properties.ResourcesPrint.pAge61To90, rw.dll.Properties.ResourcesPrint.pAgeOver90,
                             rw.dll.Properties.ResourcesPrint.pCurBalDC };
            decimal[] amt = { stat.Age0To30, stat.Age31To60, stat.Age61To90, stat.AgeOver90, stat.EndBal };

            // This method draws through pDocSet's PDF settings, so it must be called from a page
            // handler while pDocSet belongs to the document being printed.
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // Column i ends 150 × (4 - i) left of rm: 600 for 0-30 days, 450, 300, 150, and 0 for
            // the balance due, which ends at the right margin. The offset goes through
            // pub.print.pdf like the other offsets.
            for (int i = 0; i <= 4; i++)
            {
                // Five columns of 150 ending at rm.
                int x = rm - pub.print.pdf(150 * (4 - i), pDocSet.PDF, 7);
                pub.print.DrawStringR(cap[i], pub.print.FONT_10_BOLD, x, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringR(amt[i].ToString("f"), pub.print.FONT_10, x, y + lineH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            // Two lines are used, one for the captions and one for the amounts. The caller's y
            // then stands below the amounts, ready for FinishPrint.
            y += lineH * 2;
        }

        #endregion

        #region AR List

        /// <summary>
        /// Prints one page of the receivables list in arRpt: one line an open order (date posted,
        /// order number, total and balance due) under its customer, or with Summary one line a
        /// customer, then the total aged like the statements. The orders come sorted by customer.
        /// </summary>
        private void pDocARList_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int lineH = 17;
                int top = 0, bottom = 0, left = 0, right = 0;
                string s = null;
                bool allDone = false;
                bool pDone = false;
                // n is the last index of roList, and -1 when it is null or empty.
                int n = (arRpt.roList == null) ? -1 : arRpt.roList.Length - 1;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref lineH, e);
                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                // The title has to be set before PrintReportHeader, which draws it from pDocSet.
                pDocSet.title = rw.dll.Properties.ResourcesPrint.pARList;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, lineH, e);
                y += lineH;

                s = rw.dll.Properties.ResourcesPrint.pCust;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The summary shows only the customer and balance columns, because it prints one
                // total a customer instead of order lines.
                if (!arRpt.Summary)
                {
                    s = rw.dll.Properties.ResourcesPrint.pDate;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = rw.dll.Properties.ResourcesPrint.pInvNo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(230, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = rw.dll.Properties.ResourcesPrint.pTotal;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = rw.dll.Properties.ResourcesPrint.pBalanceC;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineH;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                while (!allDone && !pDone)
                {
                    if (n >= 0)
                    {
                        cRO.ROList ro = arRpt.roList[pDocSet.iRec];
                        // first and last compare the customer with the neighbouring records. The
                        // iRec == 0 and iRec == n checks short-circuit first, so index -1 and
                        // index n+1 are never read.
                        bool first = pDocSet.iRec == 0 || arRpt.roList[pDocSet.iRec - 1].cust.CustID != ro.cust.CustID;
                        bool last = pDocSet.iRec == n || arRpt.roList[pDocSet.iRec + 1].cust.CustID != ro.cust.CustID;
                        if (!arRpt.Summary)
                        {
                            // The customer is named on the first of their orders only.
                            if (first)
                            {
                                s = pub.cCust.GetCustString(ro.cust, arRpt.FirstLast);
                                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            s = pub.sr.FormatDate(ro.DatePosted);
                            pub.print.DrawStringL(s, pub.print.FONT_10, left + 300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // The order number is the ROID, or the CTID when ROID is 0.
                            s = (ro.ROID != 0) ? ro.ROID.ToString() : ro.CTID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(230, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            s = ro.Total.ToString("f");
                            pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            s = ro.RemBal.ToString("f");
                            pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            y += lineH;
                        }
                        else if (last)
                        {
                            // One line a customer: the balance of all their orders.
                            decimal bal = 0;
                            // In summary mode only a customer's last order prints a line, and it
                            // sums back over the orders before it. For example, with one
                            // customer's orders at 3, 4 and 5, at iRec 5 the loop adds the RemBal
                            // of 5, 4 and 3, then stops at 2 (another customer) or when i drops
                            // below 0. The orders before the last draw nothing and leave y
                            // unchanged.
                            for (int i = pDocSet.iRec; i >= 0 && arRpt.roList[i].cust.CustID == ro.cust.CustID; i--)
                                bal += arRpt.roList[i].RemBal;
                            s = pub.cCust.GetCustString(ro.cust, arRpt.FirstLast);
                            pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            s = bal.ToString("f");
                            pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            y += lineH;
                        }
                    }
                    // A break is taken only while records remain. Six line heights are kept free
                    // so the aging block fits under the last record.
                    if (!(y < bottom - (6 * lineH) || pDocSet.iRec >= n))
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref allDone, left, right, ref y, lineH, e);
                    if (pDocSet.iRec >= n)
                    {
                        // The receivables totals are put into a Statement so that
                        // PrintStatementAging can lay them out the same way as on a statement.
                        // EndBal holds the report's total balance.
                        cCust.Statement aging = new cCust.Statement();
                        aging.Age0To30 = arRpt.Age0To30;
                        aging.Age31To60 = arRpt.Age31To60;
                        aging.Age61To90 = arRpt.Age61To90;
                        aging.AgeOver90 = arRpt.AgeOver90;
                        aging.EndBal = arRpt.Total;
                        y += lineH;
                        PrintStatementAging(aging, lineH, left, right, ref y, e);
                        pub.pPrint.FinishPrint(ref pDocSet, ref pDone, true, left, right, y, e);
                    }
                    else
                        pDocSet.iRec++;
                }
                pub.pPrint.SetNextPage(ref pDocSet, pDone, e);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        #endregion

        #region Customer Lists

        /// <summary>
        /// The three list documents differ only in the layout they pass. The phone list also turns
        /// into the cashier list when Cashier is set.
        /// </summary>
        private void pDocCustPhoneList_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintCustListPage(CustListLayout.Phone, e);
        }

        private void pDocCustNameAdd_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintCustListPage(CustListLayout.NameAdd, e);
        }

        private void pDocCustEmailList_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintCustListPage(CustListLayout.Email, e);
        }

        /// <summary>
        /// Prints one page of a customer list in custRpt, one line a customer: with the phone
        /// layout the home, work and cell phones (the cashier list: the first phone, last visit and
        /// balance), with the name and address layout the address, and with the e-mail layout the
        /// e-mail address. Inactive customers are starred when the list holds them.
        /// </summary>
        private void PrintCustListPage(CustListLayout layout, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int lineH = 17;
                int top = 0, bottom = 0, left = 0, right = 0;
                string s = null;
                bool allDone = false;
                bool pDone = false;
                int n = (custRpt.arrCust == null) ? -1 : custRpt.arrCust.Length - 1;
                string[] cap = null;
                int[] x = null;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref lineH, e);
                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                // Each branch sets the title, the captions and x. Every layout's x offsets are
                // measured from the left margin and must have one entry for each caption.
                if (layout == CustListLayout.Phone && Cashier)
                {
                    pDocSet.title = rw.dll.Properties.ResourcesPrint.pCashierList;
                    cap = new string[] { rw.dll.Properties.ResourcesPrint.pCust, rw.dll.Properties.Resources.sHome, rw.dll.Properties.ResourcesPrint.pLastServ, rw.dll.Properties.ResourcesPrint.pBalanceC };
                    x = new int[] { 0, 300, 450, 600 };
                }
                else if (layout == CustListLayout.Phone)
                {
                    pDocSet.title = rw.dll.Properties.ResourcesPrint.pCustPhoneList;
                    cap = new string[] { rw.dll.Properties.ResourcesPrint.pCust, rw.dll.Properties.Resources.sHome, rw.dll.Properties.Resources.sWork, rw.dll.Properties.Resources.sCell };
                    x = new int[] { 0, 300, 450, 600 };
                }
                else if (layout == CustListLayout.NameAdd)
                {
                    pDocSet.title = rw.dll.Properties.ResourcesPrint.pCustList;
                    cap = new string[] { rw.dll.Properties.ResourcesPrint.pCust, rw.dll.Properties.Resources.sAdd1, rw.dll.Properties.Resources.sCity, rw.dll.Properties.Resources.sZip };
                    x = new int[] { 0, 250, 500, 680 };
                }
                else
                {
                    pDocSet.title = rw.dll.Properties.ResourcesPrint.pCustEmailList;
                    cap = new string[] { rw.dll.Properties.ResourcesPrint.pCust, rw.dll.Properties.Resources.sEmail };
                    x = new int[] { 0, 350 };
                }
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, lineH, e);
                y += lineH;
                // The count printed is n + 1, which is the number of customers in the whole list,
                // not on this page. It is 0 when arrCust is null.
                s = rw.dll.Properties.ResourcesPrint.pCountC + (n + 1).ToString();
                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineH * 2;
                // cap and x are used in parallel, so cap must never be longer than x.
                for (int i = 0; i <= cap.Length - 1; i++)
                    pub.print.DrawStringL(cap[i], pub.print.FONT_10_BOLD, left + x[i], y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineH;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                while (!allDone && !pDone)
                {
                    if (n >= 0)
                    {
                        cCust.Customer cust = custRpt.arrCust[pDocSet.iRec];
                        string[] col = null;
                        s = pub.cCust.GetCustString(cust, custRpt.FirstLast);
                        // The star marks inactive customers only when the list was built with
                        // inactive customers included (custRpt.Inactive).
                        if (custRpt.Inactive && !cust.Active)
                            s = "*" + s;
                        if (layout == CustListLayout.Phone && Cashier)
                            col = new string[] { s, pub.cCust.GetCustFirstPhone(cust), pub.sr.FormatDate(cust.LastVisit), cust.Balance.ToString("f") };
                        else if (layout == CustListLayout.Phone)
                            col = new string[] { s, cust.Home, pub.cCust.CombineWorkExt(cust.Work, cust.Ext), cust.Cell };
                        else if (layout == CustListLayout.NameAdd)
                            col = new string[] { s, pub.cCust.CombineAddress(cust.Add1, cust.Add2), cust.City + ", " + cust.State, cust.Zip };
                        else
                            col = new string[] { s, cust.Email };
                        // col uses the x offsets by position. Phone and name/address layouts build
                        // four entries and the e-mail layout two, matching their x arrays. Adding
                        // a column means adding it to cap, x and col together.
                        for (int i = 0; i <= col.Length - 1; i++)
                            pub.print.DrawStringL(col[i], pub.print.FONT_10, left + x[i], y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += lineH;
                    }
                    // The lists have no closing block, so a break needs only two line heights free
                    // at the bottom, compared with six on the pages that end with aging.
                    if (!(y < bottom - (2 * lineH) || pDocSet.iRec >= n))
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref allDone, left, right, ref y, lineH, e);
                    if (pDocSet.iRec >= n)
                        pub.pPrint.FinishPrint(ref pDocSet, ref pDone, true, left, right, y, e);
                    else
                        pDocSet.iRec++;
                }
                pub.pPrint.SetNextPage(ref pDocSet, pDone, e);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        #endregion

        #region Payment Detail

        /// <summary>
        /// Prints the column captions of the payment detail rows that PrintPayHxDetail draws, and
        /// a rule under them; y ends at the first row. TopOffSet moves the captions down.
        /// </summary>
        public void PrintPayDetailHeader(int lineH, int lm, int rm, ref int y, int TopOffSet, PrintPageEventArgs e)
        {
            string[] cap = { rw.dll.Properties.ResourcesPrint.pDate, rw.dll.Properties.ResourcesPrint.pInvNo, rw.dll.Properties.ResourcesPrint.pCust,
                             rw.dll.Properties.ResourcesPrint.pPayType, rw.dll.Properties.ResourcesPrint.pCheckNo, rw.dll.Properties.ResourcesPrint.pEmp };
            // These offsets must stay the same as the ones PrintPayHxDetail adds to lm (85, 180,
            // 390, 500, 620), or the rows will no longer line up under their captions.
            int[] x = { 0, 85, 180, 390, 500, 620 };

            for (int i = 0; i <= cap.Length - 1; i++)
                pub.print.DrawStringL(cap[i], pub.print.FONT_10_BOLD, lm + x[i], y + TopOffSet, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            pub.print.DrawStringR(rw.dll.Properties.ResourcesPrint.pAmount, pub.print.FONT_10_BOLD, rm, y + TopOffSet, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += lineH;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y + TopOffSet, rm, y + TopOffSet, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // TopOffSet moves only the drawing; it is never added to y. y moves one line for the
            // captions plus 3 more so the first row sits clear of the rule.
            y += 3;
        }

        /// <summary>
        /// Prints payment iRec of pay on one line at y under the captions of PrintPayDetailHeader:
        /// date, order number, customer, pay method, check number or the card's last four digits,
        /// employee and the amount less change. The caller moves y. When ROComplete counts paid
        /// or partly paid orders as complete (not 0), a deposit is marked "~", the partial payment
        /// the report's closing note explains.
        /// </summary>
        public void PrintPayHxDetail(int lineH, int lm, int rm, ref int y, int TopOffSet, cPayment.Payment[] pay, int iRec, bool FirstLast, int ROComplete, PrintPageEventArgs e)
        {
            string s = null;
            // iRec must be a valid index of pay. The caller walks the array and moves y itself.
            cPayment.Payment p = pay[iRec];

            s = pub.sr.FormatDate(p.Date);
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y + TopOffSet, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // The order number column shows the ROID, or the CTID when ROID is 0. It stays blank
            // when both are 0.
            if (p.roList.ROID != 0)
                s = p.roList.ROID.ToString();
            else if (p.roList.CTID != 0)
                s = p.roList.CTID.ToString();
            else
                s = "";
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 85, y + TopOffSet, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = pub.cCust.GetCustString(p.cust, FirstLast);
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 180, y + TopOffSet, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = p.payMethod.Title;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 390, y + TopOffSet, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // A check number wins over a card number. A card number of at least four characters
            // shows as "..." and its last four; a shorter or empty one falls back to p.Other.
            if (!string.IsNullOrEmpty(p.CheckNo))
                s = p.CheckNo;
            else if (!string.IsNullOrEmpty(p.CCNo) && p.CCNo.Length >= 4)
                s = "..." + p.CCNo.Substring(p.CCNo.Length - 4);
            else
                s = p.Other;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 500, y + TopOffSet, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = p.emp.EmpCode;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 620, y + TopOffSet, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // The amount printed is what was kept. For example, 50.00 tendered with 7.25 change
            // prints 42.75.
            s = (p.Amount - p.Change).ToString("f");
            // The "~" is added only when ROComplete is nonzero and the payment is a deposit.
            // Otherwise the amount is printed as it is.
            if (ROComplete != 0 && p.Deposit)
                s = "~" + s;
            pub.print.DrawStringR(s, pub.print.FONT_10, rm, y + TopOffSet, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }

        #endregion
    }
}
