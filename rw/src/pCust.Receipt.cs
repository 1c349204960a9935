/*
 * Draws a single page of a customer payment receipt through the shared pub.print helpers, one
 * element at a time, moving a y cursor down the page. The page starts with a header and the
 * customer block. Next come the payment summary and either one linked invoice or a table of
 * several. Last are details for the payment method and a footer fixed to the bottom margin. Every
 * draw call passes pDocSet.PDF and pDocSet.pdf by reference, so the same code serves both the
 * printer Graphics in e and the PDF output kept on pDocSet. All data comes from receiptRpt.pay and
 * its linked objects.
 */
namespace rw.dll
{
    using System;
    using System.Drawing.Printing;

    public partial class pCust
    {
        /// <summary>
        /// Print-page handler for the receipt document. It reads receiptRpt and pDocSet and never
        /// sets e.HasMorePages, so the page it draws is the last one the PrintDocument asks for.
        /// Any exception, including a null field on the payment, is trapped by the catch below, so
        /// a failed field ends the page early instead of ending the print job.
        /// </summary>
        private void pDocReceipt_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                string s;
                int y;
                string[] sArr = { };
                // Default row height in drawing units. SetMargins receives it by reference and may
                // replace it, and every later vertical step is a multiple of this value.
                var lineHeight = 17;
                // Layout box for the signature image. It is only set when a signature is captured.
                var pos_Topbottom = default(System.Drawing.RectangleF);
                var topMargin = 0;
                var bottomMargin = 0;
                var leftMargin = 0;
                var rightMargin = 0;

                // SetMargins fills all four margins and the line height from pDocSet and the page
                // in e. It must run before anything is drawn, because every x and y below is
                // measured from these values.
                pub.pPrint.SetMargins(pDocSet, ref topMargin, ref bottomMargin, ref leftMargin, ref rightMargin, ref lineHeight, e);
                // y is the running top of the next row. Each block below adds lineHeight per row
                // and extra multiples for blank gaps, so moving or removing a block shifts
                // everything under it.
                y = topMargin;

                // The return link is drawn at the top margin without moving y, so the company
                // header below starts on the same line.
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, leftMargin, y, e);

                // PrintCoHeader draws the company block and advances y by reference past it.
                pub.pRO.PrintCoHeader(pDocSet, lineHeight, leftMargin, rightMargin, ref y, e);
                y += lineHeight * 2;

                s = DateTime.Now.ToShortDateString();
                pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Builds the page counter from the resource prefix texts and pDocSet.PageNo and
                // MaxPage, then right-aligns it at the right margin on the same row as the date.
                s = rw.dll.Properties.ResourcesPrint.pPage + pDocSet.PageNo.ToString() + rw.dll.Properties.ResourcesPrint.pOf + pDocSet.MaxPage.ToString();
                pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight * 2;

                s = rw.dll.Properties.ResourcesPrint.pPaymentReceipt;
                // Title is centered between the left and right margins.
                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD_UNDER, leftMargin, rightMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += lineHeight * 3;
                s = rw.dll.Properties.ResourcesPrint.pCustC;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The customer text comes from pub.cCust.GetCustString with receiptRpt.FirstLast.
                // Values in this block are indented 80 units past the bold label.
                s = pub.cCust.GetCustString(receiptRpt.pay.cust, receiptRpt.FirstLast);
                pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 80, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Current balance is printed in fixed-point format and right-aligned on the
                // customer's first row.
                s = rw.dll.Properties.ResourcesPrint.pCurBalDC + " " + receiptRpt.pay.cust.Balance.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight;
                s = pub.cCust.CombineAddress(receiptRpt.pay.cust.Add1, receiptRpt.pay.cust.Add2);
                pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 80, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight;
                // City, state and zip are joined with literal separators, so empty parts still
                // leave their comma and space.
                s = receiptRpt.pay.cust.City + ", " + receiptRpt.pay.cust.State + " " + receiptRpt.pay.cust.Zip;
                pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 80, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight * 2;
                // The left end of the rule goes through pub.print.pdf with the PDF flag, while the
                // right end uses rightMargin as is.
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(leftMargin, pDocSet.PDF, 7), y, rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight;

                s = rw.dll.Properties.ResourcesPrint.pAmountDC;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Shows the net amount kept, not the amount handed over. For example, with Amount
                // 100.00 and Change 12.50 the value is 100.00 − 12.50 = 87.50. If the payment is a
                // deposit, the deposit label text is appended after the number.
                s = (receiptRpt.pay.Amount - receiptRpt.pay.Change).ToString("f");
                if (receiptRpt.pay.Deposit) { s = s + " " + rw.dll.Properties.ResourcesPrint.pDeposit; }
                pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 140, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight * 2;

                s = rw.dll.Properties.ResourcesPrint.pPayDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Values in this summary block sit 140 units right of the labels.
                s = pub.sr.FormatDate(receiptRpt.pay.Date);
                pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 140, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight;

                s = rw.dll.Properties.ResourcesPrint.pPayMethodC;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = receiptRpt.pay.payMethod.Title;
                pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 140, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight;

                s = rw.dll.Properties.ResourcesPrint.pEmpC;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = receiptRpt.pay.emp.EmpCode;
                pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 140, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight * 2;

                // When the payment is linked to one invoice record (ROListID not zero), that
                // invoice is printed as a short block. Otherwise the multi-invoice table is
                // printed if arrROList exists. When neither holds, this section is skipped.
                if (receiptRpt.pay.roList.ROListID != 0) {
                    s = rw.dll.Properties.ResourcesPrint.pInvNo + ":";
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // ROID wins over CTID. If both are zero, the invoice label still prints but
                    // its value cell stays blank.
                    if (receiptRpt.pay.roList.ROID != 0) {
                        s = rw.dll.Properties.ResourcesPrint.pRONo + receiptRpt.pay.roList.ROID;
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 140, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    else if (receiptRpt.pay.roList.CTID != 0) {
                        s = rw.dll.Properties.ResourcesPrint.pCTNo + receiptRpt.pay.roList.CTID;
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 140, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    y += lineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pInvDate;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // The posting date, total and remaining balance all come from the same roList
                    // record, one row each.
                    s = pub.sr.FormatDate(receiptRpt.pay.roList.DatePosted);
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 140, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pInvAmountDC;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.roList.Total.ToString("f");
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 140, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pRemBalanceDC;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.roList.RemBal.ToString("f");
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 140, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight * 2;

                }
                else if (receiptRpt.pay.arrROList != null)
                {
                    // Header row of the multi-invoice table. Text columns start at fixed offsets
                    // 150, 250, 350 and 450 from the left margin. The two money columns are
                    // right-aligned, one ending at the right margin and one ending 100 units
                    // (scaled by pub.print.pdf) left of it.
                    s = rw.dll.Properties.ResourcesPrint.pDate;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = rw.dll.Properties.ResourcesPrint.pEstNo;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = rw.dll.Properties.ResourcesPrint.pRONo;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = rw.dll.Properties.ResourcesPrint.pCTNo;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin + 450, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = rw.dll.Properties.ResourcesPrint.pAmount;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin - pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = rw.dll.Properties.ResourcesPrint.pRemaining;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // After the header y moves one row, and the rule is drawn at that y. The
                    // "multiple invoices" label and the first data row are then drawn at the same
                    // y, so the label sits beside the first row.
                    y += lineHeight;
                    pub.print.DrawLine(pub.print.DrawPen, leftMargin + 150, y, rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = rw.dll.Properties.ResourcesPrint.pMultiInvC;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // One row per entry in arrROList, each advancing y by one line. An empty array
                    // leaves only the header, rule and label.
                    for (var i = 0; i <= receiptRpt.pay.arrROList.Length - 1; i++)
                    {

                        s = pub.sr.FormatDate(receiptRpt.pay.arrROList[i].DatePosted);
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // An ID of zero leaves its column blank instead of printing "0"; the same
                        // rule applies to ROID and CTID below.
                        if (receiptRpt.pay.arrROList[i].EstID != 0)
                        {
                            s = receiptRpt.pay.arrROList[i].EstID.ToString();
                            pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (receiptRpt.pay.arrROList[i].ROID != 0)
                        {
                            s = receiptRpt.pay.arrROList[i].ROID.ToString();
                            pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (receiptRpt.pay.arrROList[i].CTID != 0)
                        {
                            s = receiptRpt.pay.arrROList[i].CTID.ToString();
                            pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 450, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        s = receiptRpt.pay.arrROList[i].Total.ToString("f");
                        // Total and remaining balance use the same right-aligned edges as their
                        // header labels so the figures line up under them.
                        pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin - pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = receiptRpt.pay.arrROList[i].RemBal.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        y += lineHeight;
                    }
                }
                // A full-width rule closes the invoice section whichever branch ran.
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(leftMargin, pDocSet.PDF, 7), y, rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight;

                // The section title is the payment method's Title followed by the details suffix
                // text.
                s = receiptRpt.pay.payMethod.Title + rw.dll.Properties.ResourcesPrint.pDet;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineHeight * 2;

                // Pay types 1 and 5 share the free-text information block. Only type 1 also prints
                // the tendered amount and the change first. Any PayType outside 1 to 5 matches no
                // block, so after the title only the footer follows.
                if (receiptRpt.pay.payMethod.PayType == 1 || receiptRpt.pay.payMethod.PayType == 5) {
                    if (receiptRpt.pay.payMethod.PayType == 1) {
                        s = rw.dll.Properties.ResourcesPrint.pAmtTenderedC;
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The "c" format prints the amounts with the current culture's currency
                        // symbol, unlike the "f" figures above.
                        s = receiptRpt.pay.Amount.ToString("c");
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 170, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += lineHeight;
                        s = rw.dll.Properties.ResourcesPrint.pChange;
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = receiptRpt.pay.Change.ToString("c");
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 170, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += lineHeight * 2;
                    }
                    s = rw.dll.Properties.ResourcesPrint.pInformationC;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    
                    if (receiptRpt.pay.Other != null) {
                        // The Other text is wrapped to fit between leftMargin+130 and
                        // rightMargin−50. The count comes first and is passed on to
                        // GetMultiLineArray. A count of zero sets sArr to null so no lines are
                        // drawn. The first wrapped line shares the row of the information label.
                        var cnt = pub.print.GetMultiLineCount(e, y, receiptRpt.pay.Other, pub.print.FONT_10, leftMargin + 130, rightMargin - 50, pDocSet.Web, ref pDocSet.err);
                        if (cnt == 0) { sArr = null; } else
                        {
                            sArr = pub.print.GetMultiLineArray(e, y, receiptRpt.pay.Other, pub.print.FONT_10, leftMargin + 130, rightMargin - 50, cnt, pDocSet.Web, ref pDocSet.err);
                        }
                        if (sArr != null)
                        {
                            for (var i = 0; i <= sArr.Length - 1; i++) {
                                pub.print.DrawStringL(sArr[i], pub.print.FONT_10, leftMargin + 130, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                y += lineHeight;
                            }
                        }
                    }
                }

                // This block prints amount paid and change side by side on one row. It then prints
                // the check number, ID and notes, one row each.
                if (receiptRpt.pay.payMethod.PayType == 2) {

                    s = rw.dll.Properties.ResourcesPrint.pAmtPaidC;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.Amount.ToString("c");
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 155, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    
                    s = rw.dll.Properties.ResourcesPrint.pChange;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.Change.ToString("c");
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 320, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight * 2;

                    s = rw.dll.Properties.ResourcesPrint.pCheckNoColon;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.CheckNo;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pID;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.CheckID;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pNotes;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.CheckNotes;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight;
                }

                // Types 3 and 4 share the card block. Only type 4 first prints an amount paid and
                // change row laid out like the check block.
                if (receiptRpt.pay.payMethod.PayType == 3 || receiptRpt.pay.payMethod.PayType == 4)
                {
                    if (receiptRpt.pay.payMethod.PayType == 4) {

                        s = rw.dll.Properties.ResourcesPrint.pAmtPaidC;
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = receiptRpt.pay.Amount.ToString("c");
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 155, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        
                        s = rw.dll.Properties.ResourcesPrint.pChange;
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = receiptRpt.pay.Change.ToString("c");
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 320, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += lineHeight * 2;
                    }
                    s = rw.dll.Properties.ResourcesPrint.pCardName;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.CCName;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pCardNo;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Both branches show "***" followed by the last four characters of CCNo.
                    if (receiptRpt.pay.CCAccepted)
                    {
                        // This branch takes exactly four characters, so CCNo must hold at least
                        // four. A shorter or null value throws, the catch takes over, and the page
                        // ends without the rest of the receipt. For example, "12345678" prints as
                        // "***5678".
                        s = "***" + receiptRpt.pay.CCNo.Substring(receiptRpt.pay.CCNo.Length - 4, 4);
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    } else
                    {
                        // Math.Max clamps the start index at zero, so short numbers are not cut.
                        // For example, "12" prints as "***12". A null or empty CCNo is passed
                        // through unchanged, so nothing shows.
                        s = string.IsNullOrEmpty(receiptRpt.pay.CCNo) ? receiptRpt.pay.CCNo : "***" + receiptRpt.pay.CCNo.Substring(Math.Max(0, receiptRpt.pay.CCNo.Length - 4));
                        pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    y += lineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pExp;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.CCExpMo + "/" + receiptRpt.pay.CCExpYear;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pCID;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // A stored card code is never printed; any non-empty value shows only as
                    // "***". Null or empty values pass through and print nothing.
                    s = string.IsNullOrEmpty(receiptRpt.pay.CCCID) ? receiptRpt.pay.CCCID : "***";
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pApproval;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = receiptRpt.pay.CCApprovalCode;
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += lineHeight;
                    
                    // Disclaimer lines and card terms print only for accepted card payments.
                    if (receiptRpt.pay.CCAccepted)
                    {
                        y += lineHeight * 2;
                        s = rw.dll.Properties.ResourcesPrint.pCCDisclaimer1;
                        pub.print.DrawStringL(s, pub.print.FONT_8, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The step between the two small-font disclaimer lines is cut to 70% of a
                        // row and truncated by the int cast. With lineHeight 17 that is 11.9,
                        // which becomes 11.
                        y = y + (int)(lineHeight * 0.7);
                        s = rw.dll.Properties.ResourcesPrint.pCCDisclaimer2;
                        pub.print.DrawStringL(s, pub.print.FONT_8, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += lineHeight;

                        if (receiptRpt.pay.CCTerms != null)
                            receiptRpt.pay.CCTerms = receiptRpt.pay.CCTerms.Replace("[]", "\r\n");
                        if ((receiptRpt.pay.CCTerms != null) && receiptRpt.pay.CCTerms != "")
                        {
                            y += lineHeight;
                            // Terms are wrapped across the full width between the margins. The
                            // wrapped lines are stored in pDocSet.arrDesc, which is shared with
                            // pDocSet and overwritten on every print.
                            var cnt = pub.print.GetMultiLineCount(e, y, receiptRpt.pay.CCTerms, pub.print.FONT_10, leftMargin, rightMargin, pDocSet.Web, ref pDocSet.err);
                            if (cnt != 0)
                            {
                                pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, receiptRpt.pay.CCTerms, pub.print.FONT_10, leftMargin, rightMargin, cnt, pDocSet.Web, ref pDocSet.err);
                                for (var i = 0; i <= pDocSet.arrDesc.Length - 1; i++)
                                {
                                    s = pDocSet.arrDesc[i];
                                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                    y += lineHeight;
                                }
                            }
                        }

                        y += lineHeight * 2;

                    }
                    // A signature image is drawn only when SigCapture is not zero. Its box starts
                    // 25 scaled units above y and is 35 tall, so it spans the signature line
                    // printed next. That line is printed for every card payment, with or without
                    // an image.
                    if (receiptRpt.SigCapture != 0) {
                        pos_Topbottom = new System.Drawing.RectangleF(leftMargin + pub.print.pdf(200, pDocSet.PDF, 7), y - pub.print.pdf(25, pDocSet.PDF, 7), pub.print.pdf(200, pDocSet.PDF, 7), pub.print.pdf(35, pDocSet.PDF, 7));
                        pub.pPrint.PrintSignature(receiptRpt.pay.PaySig, pos_Topbottom, pDocSet.PDF, false, ref e, ref pDocSet.pdf);
                    }
                    s = "*" + rw.dll.Properties.ResourcesPrint.pCustSignature + "________________________________________";
                    pub.print.DrawStringL(s, pub.print.FONT_10, leftMargin + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // y jumps straight to the bottom margin, so the footer stays in the same place
                // however long the body ran. Body rows that passed the bottom margin are not
                // checked and can overlap the footer.
                y = bottomMargin;
                pub.pRO.PrintEmailURLFooter(lineHeight, leftMargin, rightMargin, ref y, e);

                return;
            }
            catch (Exception ex)
            {
                // Errors go to TrapError with this object's ToString and the current method name.
                // The error details are written into pDocSet.err by reference, and the handler
                // returns without drawing anything more.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
                return;
            }
        }
    }
}
