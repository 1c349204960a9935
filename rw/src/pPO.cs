/*
 * Prints purchasing documents and order lists through a shared PrintDocument loop. Each public
 * entry point fills head, then calls Set to load the rows and options into instance fields, and
 * then calls Print. Print runs one or more passes over a new PrintDocument. Its PrintPage handler
 * reads those fields, plus the paging state in pDocSet, to draw as many rows as fit on each page.
 * Because all of this is instance state, each call replaces the previous document's data, and Set
 * must run before Print.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;

using rw.dll.Properties;

namespace rw.dll
{
    /// <summary>
    /// Prints the purchasing documents: a purchase order, a supplier invoice, a credit memo, and the
    /// lists of items on order, received or returned. Every document is a block of header lines
    /// (supplier, number, dates) followed by one row per item: quantity, part number, description,
    /// customer, cost and extended cost, with the total under the last row.
    /// </summary>
    public class pPO
    {
        /// <summary>
        /// Holds the paging state (iRec, FirstPage, PageNo, err) that Print and the page handler
        /// share. Print replaces it with the caller's settings at the start and copies it back at
        /// the end.
        /// </summary>
        pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();

        /// <summary>The header lines, the items and which quantity and date each row shows.</summary>
        string[] head = new string[0];
        /// <summary>
        /// Never null after Set runs, because Set replaces a null array with an empty one.
        /// </summary>
        cOrder.Order[] items = new cOrder.Order[0];
        int qtyKind = 0;    // 0 quantity ordered, 1 received, 2 returned
        bool list = false;  // the order lists show the supplier and the date on each row
        bool printCost = true;
        decimal extra = 0;  // shipping, other, core and tax on an invoice
        string comments = "";

        /// <summary>
        /// Builds up to three header lines. The needed date is added only when DateNeeded is not
        /// empty, and an empty Info line is skipped when the page is printed.
        /// </summary>
        public void PrintPO(cPO.PurchaseOrderReport rpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            cPO.PurchaseOrder po = rpt.po;
            head = new string[] {
                ResourcesPrint.pSupplierC + " " + po.supp.CoName + Phone(po.supp),
                ResourcesPrint.pPONo + po.POID + "   " + ResourcesPrint.pDateSpc + pub.sr.FormatDate(po.OrderDate)
                    + (String.IsNullOrEmpty(po.DateNeeded) ? "" : "   " + ResourcesPrint.pNeeded + " " + pub.sr.FormatDate(po.DateNeeded)),
                po.Info };
            // Kind 0 shows the quantity ordered and the order date. There is no supplier column,
            // and no extra charges are added to the total.
            Set(po.order, 0, false, rpt.PrintCost, 0, po.Comments);
            Print(ref PDocSettings, Web, ref err);
        }

        public void PrintSuppInvoice(cInvoice.SupplierInvoiceReport rpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            cInvoice.SupplierInvoice inv = rpt.inv;
            head = new string[] {
                ResourcesPrint.pSupplierC + " " + inv.supp.CoName + Phone(inv.supp),
                ResourcesPrint.pInvNo + inv.InvNo + "   " + ResourcesPrint.pInvDate + " " + pub.sr.FormatDate(inv.InvDate) };
            // The four charges are added only to the printed total and never get their own row.
            // For example, items worth 100.00 plus shipping 10 and tax 5 print a total of 115.00.
            Set(inv.order, 1, false, rpt.PrintCost, inv.Shipping + inv.Other + inv.Core + inv.Tax, inv.Comments);
            Print(ref PDocSettings, Web, ref err);
        }

        public void PrintCreditMemo(cCredit.CreditMemoReport rpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            cCredit.CreditMemo credit = rpt.credit;
            head = new string[] {
                ResourcesPrint.pSupplierC + " " + credit.supp.CoName + Phone(credit.supp),
                ResourcesPrint.pCreditMemoNo + credit.CreditNo + "   " + ResourcesPrint.pDateSpc + pub.sr.FormatDate(credit.CreditDate) };
            // Kind 2 shows returned quantities, and the customer column shows the return reason
            // when one is set.
            Set(credit.order, 2, false, rpt.PrintCost, 0, credit.Comments);
            Print(ref PDocSettings, Web, ref err);
        }

        /// <summary>Kind: 0 items on order, 1 received items, 2 returned items.</summary>
        public void PrintOrderList(cOrder.Order[] arr, int Kind, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // Clears the header so the first page shows no header lines. List mode adds the
            // supplier and date columns, and costs are always printed.
            head = new string[0];
            Set(arr, Kind, true, true, 0, "");
            Print(ref PDocSettings, Web, ref err);
        }

        static string Phone(cSupplier.Supplier supp)
        {
            // Uses the first stat entry's phone with three leading spaces. It returns an empty
            // string when stat is null or empty or the phone is empty.
            return supp.stat != null && supp.stat.Length != 0 && !String.IsNullOrEmpty(supp.stat[0].Phone) ? "   " + supp.stat[0].Phone : "";
        }

        void Set(cOrder.Order[] arr, int Kind, bool List, bool PrintCost, decimal Extra, string Comments)
        {
            // Replacing null with an empty array and an empty string lets the page handler use
            // Length and Trim without null checks.
            items = arr ?? new cOrder.Order[0]; qtyKind = Kind; list = List; printCost = PrintCost; extra = Extra; comments = Comments ?? "";
        }

        float Qty(cOrder.Order o)
        {
            switch (qtyKind) {
                case 1: return o.QtyRec;
                case 2: return o.QtyRet;
                // Kind 0 and any unknown kind use TotalQty when it is nonzero, and otherwise the
                // sum of the customer and stock quantities. For example, TotalQty 0, CustQty 2 and
                // StockQty 3 give 5.
                default: return o.TotalQty != 0 ? o.TotalQty : o.CustQty + o.StockQty;
            }
        }

        string RowDate(cOrder.Order o)
        {
            // Follows the same switch as Qty, so a row's date always matches the quantity it
            // shows.
            switch (qtyKind) {
                case 1: return o.RecDate;
                case 2: return o.RetDate;
                default: return o.OrderDate;
            }
        }

        /// <summary>
        /// The loop every rw.dll report uses: one pass counts pages when asked, the next previews or
        /// prints, and a PDF chosen from the preview makes one more pass that writes the file.
        /// </summary>
        void Print(ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // The page handler reads the field, not this parameter, so the settings must be copied
            // in before any pass runs.
            pDocSet = PDocSettings;
            try
            {
                PrintDocument pDoc = null;
                while (true)
                {
                    // Each pass builds a fresh document, attaches the page handler and applies the
                    // setup again.
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += new PrintPageEventHandler(pDocPO_PrintPage);
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
                    // The counting pass runs the whole document only to fill MaxPage. Clearing the
                    // flag and continuing makes the next pass the real preview or print.
                    if (pDocSet.CountPages) { pDocSet.MaxPage = pub.print.GetPageCount(pDoc); pDocSet.CountPages = false; continue; }
                    // A PDF pass writes the file, hands it to PrintPDF and ends the loop.
                    if (pDocSet.PDF)
                    {
                        pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    // The preview can set PDF through its ref argument. In that case, preview is
                    // turned off and the loop runs again so the PDF branch writes the file.
                    pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                    if (!pDocSet.PDF) break;
                    pDocSet.Preview = false;
                }
                pDoc.Dispose();
                // Settings go back to the caller, and an error recorded by the page handler in
                // pDocSet.err replaces err.
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception ex) { err = ex.Message; pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err); }
        }

        /// <summary>
        /// One page: the report header, the header lines, the column titles, then rows from
        /// pDocSet.iRec until the page is full; the totals and comments follow the last row.
        /// </summary>
        void pDocPO_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // A row is 17 units high unless SetMargins changes it. Every vertical step below
                // is counted in rows.
                int top = 0, bottom = 0, left = 0, right = 0, line = 17;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref line, e);
                int Y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, Y, e);
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref Y, line, e);
                bool PDF = pDocSet.PDF;

                // Header lines print only on the first page. Empty entries are skipped so they
                // leave no gap, and one blank row follows the block.
                if (pDocSet.FirstPage)
                {
                    foreach (string s in head)
                    {
                        if (String.IsNullOrEmpty(s)) continue;
                        pub.print.DrawStringL(s, pub.print.FONT_10, left, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                        Y += line;
                    }
                    Y += line;
                }

                // Columns: [supplier, date,] qty, part no, description, customer, cost, extended cost.
                int x = left;
                // In list mode, the item columns move 210 right to make room for the supplier and
                // date columns. For example, with left 50 the columns are qty 260, part no 305,
                // description 425 and customer 605; without list mode qty sits at 50.
                int xSupp = x, xDate = x + 130;
                if (list) x += 210;
                int xQty = x, xNo = x + 45, xDesc = x + 165, xCust = x + 345;
                // The cost column is right-aligned 80 units before the right margin, and the
                // extended cost is right-aligned at the margin.
                int xCost = right - pub.print.pdf(80, PDF);
                string b = null;
                if (list)
                {
                    pub.print.DrawStringL(ResourcesPrint.pSupplier, pub.print.FONT_10_BOLD, xSupp, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringL(ResourcesPrint.pDate, pub.print.FONT_10_BOLD, xDate, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                }
                pub.print.DrawStringL(ResourcesPrint.pQty, pub.print.FONT_10_BOLD, xQty, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(ResourcesPrint.pPartNo, pub.print.FONT_10_BOLD, xNo, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(ResourcesPrint.pDesc, pub.print.FONT_10_BOLD, xDesc, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(ResourcesPrint.pCust, pub.print.FONT_10_BOLD, xCust, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                if (printCost)
                {
                    pub.print.DrawStringR(ResourcesPrint.pCost, pub.print.FONT_10_BOLD, xCost, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringR(ResourcesPrint.pTotal, pub.print.FONT_10_BOLD, right, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                }
                Y += line;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, PDF), Y, right, Y, PDF, ref e, ref pDocSet.pdf);

                bool EndPage = false, Finished = false;
                // For an empty list, maxRec is -1. The row loop is then skipped and the check
                // after it finishes the page.
                int maxRec = items.Length - 1;
                while (!EndPage && !Finished && maxRec >= 0)
                {
                    // iRec is kept in pDocSet across pages, so each page resumes at the first row
                    // not yet drawn.
                    cOrder.Order o = items[pDocSet.iRec];
                    float q = Qty(o);
                    if (list)
                    {
                        Clip(o.supp.CoName, xSupp, Y, 125, line, ref e);
                        pub.print.DrawStringL(pub.sr.FormatDate(RowDate(o)), pub.print.FONT_10, xDate, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                    }
                    pub.print.DrawStringL(q.ToString("0.##"), pub.print.FONT_10, xQty, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                    Clip(o.Desc1, xNo, Y, 115, line, ref e);
                    b = o.Desc2 + (String.IsNullOrEmpty(o.Desc3) ? "" : " " + o.Desc3);
                    Clip(b, xDesc, Y, 175, line, ref e);
                    // The customer column ends 60 units before the cost column. Returned items
                    // show their reason in it when one is set.
                    Clip(qtyKind == 2 && !String.IsNullOrEmpty(o.RetReason) ? o.RetReason : o.Customer, xCust, Y, xCost - xCust - pub.print.pdf(60, PDF), line, ref e);
                    if (printCost)
                    {
                        pub.print.DrawStringR(o.Cost.ToString("N2"), pub.print.FONT_10, xCost, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                        // The extended cost is cost times the shown quantity. For example, a cost
                        // of 12.50 and a quantity of 3 print 37.50.
                        pub.print.DrawStringR((o.Cost * (decimal)q).ToString("N2"), pub.print.FONT_10, right, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                    }
                    Y += line;

                    // Only the last row triggers the total, comments and finish, so these appear
                    // once, on the final page.
                    if (pDocSet.iRec == maxRec)
                    {
                        Y += line / 2;
                        if (printCost)
                        {
                            decimal total = extra;
                            // The total is summed over all items, not just this page, and starts
                            // from the extra charges.
                            foreach (cOrder.Order it in items) total += it.Cost * (decimal)Qty(it);
                            pub.print.DrawStringR(ResourcesPrint.pTotalC + " " + total.ToString("N2"), pub.print.FONT_10_BOLD, right, Y, pub.print.BB, PDF, ref e, ref pDocSet.pdf);
                            Y += line;
                        }
                        if (comments.Trim() != "")
                        {
                            Y += line;
                            // The comment box is four rows tall, and text beyond that is cut off
                            // by the clip rectangle.
                            Clip(ResourcesPrint.pComments + ": " + comments, left, Y, right - left, line * 4, ref e);
                            Y += line * 4;
                        }
                        pub.pPrint.FinishPrint(ref pDocSet, ref Finished, true, left, right, Y, e);
                        Finished = true;
                    }
                    else
                    {
                        pDocSet.iRec++;
                        // iRec moves on before the page-end test so the next page starts at the
                        // next row. The page ends once Y is within three rows of the bottom, which
                        // leaves room for the continued note.
                        if (Y >= bottom - line * 3) { pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref EndPage, left, right, ref Y, line, e); EndPage = true; }
                    }
                }
                if (maxRec < 0) { pub.pPrint.FinishPrint(ref pDocSet, ref Finished, true, left, right, Y, e); Finished = true; }
                // Passes Finished to the shared helper so it knows whether this was the last page.
                pub.pPrint.SetNextPage(ref pDocSet, Finished, e);
            }
            catch (Exception ex) { pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err); }
        }

        /// <summary>Draws s inside a box so a long value does not run into the next column.</summary>
        void Clip(string s, int x, int y, int width, int height, ref PrintPageEventArgs e)
        {
            // The box is one row high for cells and four rows for comments. A null value is drawn
            // as an empty string.
            System.Drawing.RectangleF rf = new System.Drawing.RectangleF(x, y, width, height);
            pub.print.DrawStringL(s ?? "", pub.print.FONT_10, rf, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
    }
}
