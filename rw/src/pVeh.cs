/*
 * Prints the vehicle list, or an oil change sticker sized to the sticker stock, through a
 * PrintDocument whose page handler is picked by the public method. Each public method stores its
 * report in a field and passes the handler to Print. Print runs the same counting, preview or
 * print, and PDF passes as the supplier printing, sharing pDocSet with the handlers. The list
 * handler walks the vehicles from pDocSet.iRec across pages, and the sticker handler draws one
 * page from the sticker's inch measurements. Errors raised inside a handler are parked in
 * pDocSet.err and returned by Print.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll {

    /// <summary>
    /// Prints the vehicle list and the oil change sticker, the way pGroup prints its list: the
    /// page handlers read the report and the settings from the fields below.
    /// </summary>
    public class pVeh {

        /// <summary>
        /// Set by PrintVehList; read by the list handler on every page.
        /// </summary>
        private cVehicle.VehicleReport vehRpt = default(cVehicle.VehicleReport);
        /// <summary>
        /// Set by PrintOilChangeSticker; read by the sticker handler.
        /// </summary>
        private cOilSticker.OilChangeStickerReport oilRpt = default(cOilSticker.OilChangeStickerReport);
        /// <summary>
        /// Settings shared by Print and the handlers for one run, holding the record cursor iRec,
        /// the page number and the PDF state.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = default(pPrint.PrintDocSettings);

        public void PrintVehList(cVehicle.VehicleReport VehRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref String err)
        {
            vehRpt = VehRpt;
            Print(pDocVehList_PrintPage, ref PDocSettings, Web, ref err);
        }

        public void PrintOilChangeSticker(cOilSticker.OilChangeStickerReport OilRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref String err)
        {
            oilRpt = OilRpt;
            Print(pDocOilSticker_PrintPage, ref PDocSettings, Web, ref err);
        }

        /// <summary>
        /// The print loop of the list reports: count the pages, then preview or print, then the
        /// PDF when it is asked for.
        /// </summary>
        private void Print(PrintPageEventHandler handler, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref String err)
        {
            // Both report methods arrive here; the caller's settings are replaced only after the
            // loop completes, so an exception leaves them untouched.
            pDocSet = PDocSettings;
            try
            {
                PrintDocument pDoc = null;
                // One new document per pass: a counting pass when CountPages is set, then a print
                // or preview pass, then a PDF pass if the print call turned PDF on. The loop exits
                // after a PDF is written or when a print pass ends with PDF off.
                for ( ; ; ) {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += handler;
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
                    if (pDocSet.CountPages) {
                        // The count becomes the page total given to pub.print.Print on the next
                        // pass.
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else {
                        if (pDocSet.PDF) {
                            // The file is written first, then PrintPDF gets the same document
                            // along with the PDF state and file name, which it may change by ref.
                            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile,
                                pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false,
                            ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        // PDF is returned by ref, so choosing a PDF during preview or print leads
                        // to one more pass through the PDF branch.
                        if (!pDocSet.PDF) break;
                        pDocSet.Preview = false;
                    }
                }
                pDoc.Dispose();
                PDocSettings = pDocSet;
                // An error that a page handler stored in pDocSet.err takes the place of what the
                // calls put in err.
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e) {
                // err holds the message before TrapError receives it by ref.
                err = e.Message;
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// One vehicle a line: owner, vehicle, plate, VIN and mileage, with the owner's phones
        /// under it when the report asks for them.
        /// </summary>
        private void pDocVehList_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int Y = 0, line = 17, top = 0, bottom = 0, left = 0, right = 0;
                bool TooBig = false, EndPage = false;
                string s = null;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref line, e);
                Y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, Y, e);
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref Y, line, e);
                // A null vehicle array gives a page with only the header and the closing part,
                // marked finished for SetNextPage.
                if (vehRpt.arrVeh == null) {
                    pub.pPrint.FinishPrint(ref pDocSet, ref TooBig, true, left, right, Y, e);
                    pub.pPrint.SetNextPage(ref pDocSet, true, e);
                    return;
                }
                // Last valid index; iRec stops here and the report is finished on that record.
                int maxRec = vehRpt.arrVeh.Length - 1;

                // The count and column headings repeat on every page because the handler draws
                // each page from scratch.
                s = Properties.ResourcesPrint.pCountC + vehRpt.arrVeh.Length;
                pub.print.DrawStringL(s, pub.print.FONT_10, left, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                Y += line * 2;
                pub.print.DrawStringL(Properties.ResourcesPrint.pCust, pub.print.FONT_10_BOLD, left, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(Properties.ResourcesPrint.pVeh, pub.print.FONT_10_BOLD, left + 200, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(Properties.ResourcesPrint.pLic, pub.print.FONT_10_BOLD, left + 420, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(Properties.ResourcesPrint.pVIN, pub.print.FONT_10_BOLD, left + 500, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringR(Properties.ResourcesPrint.pMileage, pub.print.FONT_10_BOLD, right, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                Y += line;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), Y, right, Y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Runs from pDocSet.iRec until a page break sets EndPage or the last vehicle sets
                // TooBig through FinishPrint.
                while (!EndPage)
                {
                    if (TooBig) break;
                    cVehicle.Vehicle veh = vehRpt.arrVeh[pDocSet.iRec];
                    // The customer and vehicle text are clipped to 195 and 215 wide, ending before
                    // the columns at 200 and 420.
                    RectangleF recF = new RectangleF(left, Y, 195, line);
                    pub.print.DrawStringL(pub.cCust.GetCustString(veh.cust, vehRpt.FirstLast), pub.print.FONT_10, recF, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    recF = new RectangleF(left + 200, Y, 215, line);
                    pub.print.DrawStringL(pub.cVehicle.GetVehicleString(veh, true), pub.print.FONT_10, recF, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringL(veh.talviTia.License, pub.print.FONT_10, left + 420, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringL(veh.talviTia.VIN, pub.print.FONT_10, left + 500, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // A mileage of zero is left blank instead of printing 0.
                    if (veh.Mileage != 0) {
                        pub.print.DrawStringR(veh.Mileage.ToString(), pub.print.FONT_10, right, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    Y += line;
                    // Phones go on an 8-point row under the vehicle, each number followed by three
                    // spaces; s stays null when all three are empty, so no row is drawn and Y
                    // stays put. With only home and cell set, s is the home label, the number,
                    // three spaces, then the cell label, a space and the cell number.
                    if (vehRpt.Phone) {
                        s = null;
                        if (!string.IsNullOrEmpty(veh.cust.Home)) s += Properties.ResourcesPrint.pHomePhoneC + veh.cust.Home + "   ";
                        if (!string.IsNullOrEmpty(veh.cust.Work)) s += Properties.ResourcesPrint.pWorkPhoneC + pub.cCust.CombineWorkExt(veh.cust.Work, veh.cust.Ext) + "   ";
                        if (!string.IsNullOrEmpty(veh.cust.Cell)) s += Properties.ResourcesPrint.pCell + " " + veh.cust.Cell;
                        if (s != null) {
                            pub.print.DrawStringL(s, pub.print.FONT_8, left + 10, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Y += line;
                        }
                    }

                    if (Y >= (bottom - line * 2) && pDocSet.iRec != maxRec) {
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref EndPage, left, right, ref Y, line, e);
                        EndPage = true;
                    }
                    // iRec also advances after a break, so the next page resumes at the following
                    // vehicle.
                    if (pDocSet.iRec == maxRec) {
                        pub.pPrint.FinishPrint(ref pDocSet, ref TooBig, true, left, right, Y, e);
                    }
                    else {
                        pDocSet.iRec++;
                    }
                }
                // TooBig is the finished flag for SetNextPage, just as the empty report passes
                // true.
                pub.pPrint.SetNextPage(ref pDocSet, TooBig, e);
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        /// <summary>
        /// The sticker: the shop's message, the next service date and mileage, placed at the
        /// sticker's margins (in inches) on a page of the sticker's size.
        /// </summary>
        private void pDocOilSticker_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                cOilSticker.OilSticker oil = oilRpt.oil;
                // The sticker size is in inches and PaperSize takes hundredths, so 3.5 by 2 inches
                // becomes 350 by 200. A zero or negative size keeps the page's own paper.
                if (oil.OilWidth > 0 && oil.OilHeight > 0) {
                    e.PageSettings.PaperSize = new PaperSize("Sticker", (int)(oil.OilWidth * 100), (int)(oil.OilHeight * 100));
                }
                // x is in hundredths of an inch (DrawStringL scales it for a PDF); y in the page's units.
                int left = (int)(oil.OilLM * 100);
                // The top margin in inches becomes points for a PDF (0.5 gives 36) and hundredths
                // for the printer (0.5 gives 50); the row height of 11 or 15 follows the same
                // choice.
                int Y = pDocSet.PDF ? (int)(oil.OilTM * 72) : (int)(oil.OilTM * 100);
                int line = pDocSet.PDF ? 11 : 15;
                if (!string.IsNullOrEmpty(oil.Message)) {
                    // Splits on CRLF or LF and keeps empty pieces, so a blank line in the message
                    // prints as an empty row.
                    foreach (string s in oil.Message.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None)) {
                        pub.print.DrawStringL(s, pub.print.FONT_8, left, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        Y += line;
                    }
                }
                pub.print.DrawStringL(Properties.ResourcesPrint.pNextService, pub.print.FONT_8_BOLD, left, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                Y += line;
                pub.print.DrawStringL(Properties.ResourcesPrint.pDate + " " + oilRpt.Date, pub.print.FONT_10_BOLD, left, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                Y += line;
                // A zero next-service mileage is left off the sticker.
                if (oilRpt.OilMiles != 0) {
                    pub.print.DrawStringL(Properties.ResourcesPrint.pMileageC + oilRpt.OilMiles, pub.print.FONT_10_BOLD, left, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                // Passed true because the sticker is always a single page.
                pub.pPrint.SetNextPage(ref pDocSet, true, e);
            }
            catch (Exception ex) {
                // The error waits in pDocSet.err until Print copies it to the caller's err.
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
