/*
 * Prints and e-mails service reminders, one page per reminder. PrintServRem stores the report in
 * srRpt and hands the page handler to Print. Print builds a PrintDocument, counts pages if asked,
 * then previews, prints or writes a PDF. EmailServRem walks the reminders itself. For PDF mail it
 * narrows srRpt to one reminder, so the same page handler renders just that customer's page into a
 * file that is attached. The handler reads srRpt and pDocSet rather than parameters, and it moves
 * through the report by advancing pDocSet.iRec and PageNo, so both fields must be set before any
 * document is printed.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll {

    /// <summary>
    /// Prints service reminders, one a page from the reminder template, and e-mails them, the
    /// way pGroup prints its list: the page handler reads the report and the settings from the
    /// fields below.
    /// </summary>
    public class pServRem {

        /// <summary>
        /// Report that pDocServRem_PrintPage reads. PrintServRem sets it to the whole report;
        /// EmailServRem sets it to a single reminder for each PDF.
        /// </summary>
        private cServRem.ServRemRpt srRpt = default(cServRem.ServRemRpt);
        /// <summary>
        /// Settings shared by the print loop and the page handler. The handler advances iRec and
        /// PageNo here and records errors in err. Each public method hands this value back through
        /// its ref parameter when it succeeds.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = default(pPrint.PrintDocSettings);

        public void PrintServRem(cServRem.ServRemRpt SRRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref String err)
        {
            // This must be assigned before Print runs, because the page handler takes the report
            // only from this field.
            srRpt = SRRpt;
            // Passing the handler as a parameter is what selects the reminder layout. err ends up
            // with Print's own error or one the handler stored.
            Print(pDocServRem_PrintPage, ref PDocSettings, Web, ref err);
        }

        /// <summary>
        /// Sends each reminder to its customer's e-mail address: the filled-in template as the
        /// message, or printed to PDF and attached when the e-mail type is PDF. Customers without
        /// an address are left out.
        /// </summary>
        public void EmailServRem(cServRem.ServRemRpt SRRpt, ref pPrint.PrintDocSettings PDocSettings, pPrint.EmailSettings es, bool Web, ref String err)
        {
            // A report with no reminder array sends nothing and leaves err untouched.
            if (SRRpt.arrServRem == null) return;
            // The PDF branch below sets PDF on the working settings and prints through them, so
            // they start from the caller's copy.
            pDocSet = PDocSettings;
            try
            {
                for (int i = 0; i <= SRRpt.arrServRem.Length - 1; i++)
                {
                    cServRem.ServiceReminder sr = SRRpt.arrServRem[i];
                    // A customer with a null or empty address gets no message and no PDF.
                    if (string.IsNullOrEmpty(sr.cust.Email)) continue;
                    string body = sr.srTemp.Body ?? "";
                    string pdfFile = null;
                    if (es.EmailType == pPrint.EmailTypes.PDF)
                    {
                        srRpt = SRRpt;
                        // Narrowing the array to this one reminder makes the page handler draw
                        // only this customer. The handler finishes once iRec reaches the array's
                        // last index.
                        srRpt.arrServRem = new cServRem.ServiceReminder[] { sr };
                        // Every reminder is written to the same path from the caller's settings.
                        // Each file replaces the previous one before it is attached.
                        pdfFile = PDocSettings.PdfFile;
                        // With PDF set, the page handler draws into pDocSet.pdf as well, and
                        // DrawText scales its width for PDF units.
                        pDocSet.PDF = true;
                        PrintDocument pDoc = new PrintDocument();
                        pDoc.PrintPage += pDocServRem_PrintPage;
                        pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
                        pub.print.PrintToFile(pDoc, pdfFile, Web, ref err);
                        // PrintToFile runs the document first, so the handler has drawn into
                        // pDocSet.pdf before it is saved to pdfFile.
                        pDocSet.pdf.Save(pdfFile);
                        pDoc.Dispose();
                        // The message text becomes a fixed resource body, because the reminder
                        // itself travels as the attachment.
                        body = Properties.ResourcesPrint.pEmailPDFBody;
                    }
                    else if (es.EmailType == pPrint.EmailTypes.HTML)
                    {
                        // For HTML mail, CRLF breaks become <br> so the template's lines stay
                        // apart. Any other type sends the body unchanged.
                        body = body.Replace("\r\n", "<br>");
                    }
                    // The message is sent from the company address in pDocSet.co. pdfFile stays
                    // null unless the PDF branch ran, so only PDF mail carries an attachment.
                    pub.pPrint.Email(sr.cust.CID, sr.cust.CompanyID, sr.cust.Email, pDocSet.co.Email, sr.srTemp.Title, body, pdfFile, es, Web, ref err);
                }
                // This is reached only when every reminder went through. An exception skips it,
                // and the caller's settings are then left as they were.
                PDocSettings = pDocSet;
            }
            catch (Exception e) {
                // Any failure stops the remaining reminders. err holds the message, and TrapError
                // also receives err by reference.
                err = e.Message;
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// The print loop of the list reports: count the pages, then preview or print, then the
        /// PDF when it is asked for.
        /// </summary>
        private void Print(PrintPageEventHandler handler, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref String err)
        {
            // The handler reads pDocSet while printing, so it is loaded from the caller's settings
            // before any document is built.
            pDocSet = PDocSettings;
            try
            {
                PrintDocument pDoc = null;
                // Each pass builds a fresh PrintDocument. When CountPages is set, the first pass
                // only counts. The next pass prints or previews. A PDF request, whether set on
                // entry or returned from the preview, leads to a final pass that writes the PDF.
                for ( ; ; ) {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += handler;
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
                    if (pDocSet.CountPages) {
                        // MaxPage is stored for the printing pass, which hands it to
                        // pub.print.Print. Clearing CountPages sends the next pass into the
                        // printing branch.
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else {
                        // When PDF is already set, the file is produced and the loop ends without
                        // going through pub.print.Print.
                        if (pDocSet.PDF) {
                            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile,
                                pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false,
                            ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        // Print takes PDF by reference. If PDF comes back false the job is done.
                        // Otherwise the loop runs once more with preview off and takes the PDF
                        // branch.
                        if (!pDocSet.PDF) break;
                        pDocSet.Preview = false;
                    }
                }
                pDoc.Dispose();
                // The updated MaxPage, PdfFile and flags go back to the caller.
                PDocSettings = pDocSet;
                // A PrintPage event cannot return an error, so the handler stores its errors in
                // pDocSet.err. Any such error overrides err here.
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e) {
                err = e.Message;
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws s left-aligned from left, wrapped to the page width, and moves Y down by the lines
        /// it used. Callers keep stacking text from the updated Y.
        /// </summary>
        private void DrawText(string s, Font f, int left, int right, ref int Y, int line, PrintPageEventArgs e)
        {
            // A long line wraps within the page width and takes as many lines as it needs. The width
            // is in paper units, as x is; DrawStringL scales both for a PDF, whose right is in points.
            int width = pDocSet.PDF ? (int)(right / 0.7) - left : right - left;
            // The line count is the measured wrapped height divided by the font's line height,
            // rounded up, and never below one, so an empty body line still leaves a blank line.
            // For example, a measured height of 40 over a line height of 16 gives 2.5, which
            // rounds to 3 lines, and with line at 17, Y moves down 51.
            int lines = Math.Max(1, (int)Math.Ceiling(e.Graphics.MeasureString(s, f, width).Height / f.GetHeight(e.Graphics)));
            pub.print.DrawStringL(s, f, new RectangleF(left, Y, width, line * lines), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            Y += line * lines;
        }

        /// <summary>
        /// One reminder: the shop's return address, the template headers, the customer's address,
        /// the body with its recommended services, the coupons and the footers.
        /// </summary>
        private void pDocServRem_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int Y = 0, line = 17, top = 0, bottom = 0, left = 0, right = 0;
                bool Finished = false;
                cServRemTemp.ServiceReminderTemplate temp = srRpt.servRemTemp;
                // Postcard templates force a 600 by 400 paper size, in hundredths of an inch,
                // before SetMargins runs, so the margins are worked out for the postcard.
                if (temp.Postcard) {
                    e.PageSettings.PaperSize = new PaperSize("Postcard", 600, 400);
                }
                // SetMargins fills in the page edges and may change line, so every spacing step
                // below follows its value.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref line, e);
                // With no reminders the job ends on a blank page. FinishPrint runs, then
                // SetNextPage gets true, so no further page is requested.
                if (srRpt.arrServRem == null || srRpt.arrServRem.Length == 0) {
                    pub.pPrint.FinishPrint(ref pDocSet, ref Finished, false, left, right, Y, e);
                    pub.pPrint.SetNextPage(ref pDocSet, true, e);
                    return;
                }
                // Each page holds one reminder, and pDocSet.iRec, which is kept between PrintPage
                // calls, picks which one.
                cServRem.ServiceReminder sr = srRpt.arrServRem[pDocSet.iRec];
                Y = top;

                if (temp.PrintRetAdd) {
                    cCompany.Company co = pDocSet.co;
                    // The city line is trimmed of spaces and commas so missing parts leave no
                    // stray punctuation. City Springfield with empty state and zip gives
                    // "Springfield,  ", which trims to "Springfield". All three empty give an
                    // empty string, which is skipped.
                    foreach (string s in new string[] { co.CoName, co.Add1, co.Add2, (co.City + ", " + co.State + " " + co.Zip).Trim(' ', ',') }) {
                        if (string.IsNullOrEmpty(s)) continue;
                        pub.print.DrawStringL(s, pub.print.FONT_10, left, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        Y += line;
                    }
                    Y += line;
                }
                foreach (string s in new string[] { temp.Header1, temp.Header2, temp.Header3 }) {
                    if (string.IsNullOrEmpty(s)) continue;
                    pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left, right, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    Y += line + line / 4;
                }
                Y += line;
                if (temp.PrintCustAdd) {
                    // The name comes from GetCustString with srRpt.FirstLast passed through. The
                    // block is indented 50 from left and uses the same trimmed city line as the
                    // return address.
                    foreach (string s in new string[] { pub.cCust.GetCustString(sr.cust, srRpt.FirstLast), sr.cust.Add1, sr.cust.Add2,
                        (sr.cust.City + ", " + sr.cust.State + " " + sr.cust.Zip).Trim(' ', ',') }) {
                        if (string.IsNullOrEmpty(s)) continue;
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 50, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        Y += line;
                    }
                    Y += line;
                }

                // CRLF is listed before LF so a Windows line break splits only once. Every
                // resulting line, empty ones included, is drawn, so blank template lines keep
                // their spacing.
                foreach (string text in (sr.srTemp.Body ?? "").Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None)) {
                    // A recommended service: RL|title|last date|last miles|next date|next miles
                    // (cServRem.ReplaceServRemInsertFields), printed as the template asks.
                    int k = text.IndexOf("RL|");
                    if (k == -1) {
                        DrawText(text, pub.print.FONT_10, left, right, ref Y, line, e);
                        continue;
                    }
                    // Text in front of the RL| marker is drawn on its own line first.
                    if (k > 0) {
                        DrawText(text.Substring(0, k), pub.print.FONT_10, left, right, ref Y, line, e);
                    }
                    // Trailing periods are dropped and four pipes appended, so rl always has at
                    // least five entries even when fields are missing. For example, "Oil
                    // change||30000" splits to Oil change, empty, 30000, then empty fields, so
                    // only the last-service miles print.
                    string[] rl = (text.Substring(k + 3).TrimEnd('.') + "||||").Split('|');
                    string s = "  \u2022 " + rl[0];
                    // The last-service part is added when date printing is on and the date is
                    // non-empty, or when miles printing is on and the miles are neither empty nor
                    // 0. A mileage of 0 counts as absent.
                    if ((temp.PrintLSD && rl[1] != "") || (temp.PrintLSM && rl[2] != "0" && rl[2] != "")) {
                        s += "   " + Properties.ResourcesPrint.pLS + ": " + (temp.PrintLSD ? rl[1] + " " : "") + (temp.PrintLSM && rl[2] != "0" ? rl[2] + " " + Properties.Resources.sMiles : "");
                    }
                    // The same rule applies to the next-service date and miles in rl[3] and rl[4].
                    if ((temp.PrintNSD && rl[3] != "") || (temp.PrintNSM && rl[4] != "0" && rl[4] != "")) {
                        s += "   " + Properties.ResourcesPrint.pNS + ": " + (temp.PrintNSD ? rl[3] + " " : "") + (temp.PrintNSM && rl[4] != "0" ? rl[4] + " " + Properties.Resources.sMiles : "");
                    }
                    DrawText(s, pub.print.FONT_10, left, right, ref Y, line, e);
                }

                string[] footers = { temp.Footer1, temp.Footer2, temp.Footer3, temp.Footer4 };
                int yFoot = bottom - line * footers.Length;
                if (temp.PrintCoupons) {
                    // Two coupons sit side by side with a gap of 20. For example, right 800 and a
                    // scaled left of 50 give w = 375 - 10 = 365.
                    int w = (right - pub.print.pdf(left, pDocSet.PDF)) / 2 - 10;
                    // The height is the room between the text and the footers less one line,
                    // capped at half the width and never negative. Once the body reaches the
                    // footers it is 0 and no coupon is drawn.
                    int h = Math.Max(0, Math.Min(yFoot - Y - line, w / 2));
                    Image[] coupons = { temp.Coupon1, temp.Coupon2 };
                    for (int c = 0; c <= coupons.Length - 1; c++) {
                        if (coupons[c] == null || h == 0) continue;
                        // Each coupon's bottom edge sits one line above yFoot. The second coupon
                        // starts w + 20 further right.
                        RectangleF rf = new RectangleF(pub.print.pdf(left, pDocSet.PDF) + c * (w + 20), yFoot - line - h, w, h);
                        pub.print.DrawImage(coupons[c], rf, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }
                foreach (string s in footers) {
                    if (!string.IsNullOrEmpty(s)) {
                        pub.print.DrawStringC(s, pub.print.FONT_8, left, right, yFoot, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    yFoot += line;
                }

                // On the last reminder FinishPrint sets Finished. Otherwise the record and page
                // counters move on, so the next PrintPage call draws the next reminder.
                if (pDocSet.iRec == srRpt.arrServRem.Length - 1) {
                    pub.pPrint.FinishPrint(ref pDocSet, ref Finished, false, left, right, Y, e);
                }
                else {
                    pDocSet.iRec++;
                    pDocSet.PageNo++;
                }
                // SetNextPage receives Finished, so more pages are requested until the last
                // reminder is drawn.
                pub.pPrint.SetNextPage(ref pDocSet, Finished, e);
            }
            catch (Exception ex) {
                // Errors go to pDocSet.err, because the event has no return path, and Print copies
                // them into the caller's err. SetNextPage is skipped after a failure.
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
