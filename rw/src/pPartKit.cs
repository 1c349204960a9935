/*
 * Prints one part kit report through a PrintDocument whose page handler lays out the kit's title,
 * its item table and its totals. PrintPartKit stores the report and the print settings in fields,
 * because the handler receives only the page event. It then drives up to three passes: a page
 * count, a print or preview, and a PDF output when one is asked for. The handler resumes each page
 * at pDocSet.iRec, breaks the page when space runs out, and prints the totals after the last item.
 * Errors caught in the handler reach the caller's err through pDocSet.err.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;
using rw.dll.Properties;

namespace rw.dll
{
    /// <summary>
    /// The print class of part kits (pub.pPartKit of rw5): one part kit with its items, each at
    /// the report's price level, and the kit's totals. Same pass loop as pLabor.PrintLaborKit.
    /// </summary>
    public class pPartKit
    {
        /// <summary>
        /// Holds the report between PrintPartKit and the page handler, which has no other way to
        /// reach it.
        /// </summary>
        private cPartKit.PartKitReport pkRpt = new cPartKit.PartKitReport();
        /// <summary>
        /// Shared with the page handler, which advances iRec, PageNo and the PDF state across pages
        /// and passes.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();

        /// <summary>
        /// PDocSettings is copied in, updated by the passes and written back at the end. err
        /// receives the text of any failure.
        /// </summary>
        public void PrintPartKit(cPartKit.PartKitReport PKRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            pkRpt = PKRpt;
            pDocSet = PDocSettings;

            try
            {
                // Declared outside the loop so that the document of the last pass can be disposed
                // after the loop ends.
                PrintDocument pDoc = null;

                while (true)
                {
                    // A fresh document is built on every pass, and the page handler is attached to
                    // it again.
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += pDocPartKit_PrintPage;

                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);

                    // The counting pass only measures. It stores the total in MaxPage and clears
                    // CountPages, so the next pass prints and hands MaxPage to Print.
                    if (pDocSet.CountPages)
                    {
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF)
                    {
                        // The PDF branch writes the file, then lets PrintPDF preview, print or
                        // mail it. It always ends the loop.
                        pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // Print may switch PDF and Email on through its ref arguments when that is
                        // chosen from the preview.
                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                            false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        // A PDF asked for from the preview turns preview off and runs the loop
                        // again, so the next pass takes the PDF branch.
                        if (pDocSet.PDF)
                        {
                            pDocSet.Preview = false;
                        }
                        else break;
                    }
                }

                // Only the last pass's document is disposed here.
                pDoc.Dispose();
                pDoc = null;

                // Writes back the settings, which the passes may have changed, such as MaxPage,
                // PDF and PdfFile.
                PDocSettings = pDocSet;

                // The page handler cannot throw to this method, so its errors are read from
                // pDocSet.err here.
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                // err is set first so that TrapError, which takes err by reference, starts from
                // the exception's message.
                err = ex.Message;
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Kit title and group, then one line per item (type, item, quantity, price each and
        /// total), then the kit's cost (when the report may show it), price and gross profit.
        /// </summary>
        private void pDocPartKit_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Everything local starts again on each page. Only pDocSet carries progress from
                // one page to the next.
                int y = 0;
                // A default line height of 17. SetMargins receives it by reference and may change
                // it.
                int inc = 17;
                int n = 0;
                string s = null;
                // Set by PrintContOnNext when the page is full, which ends the item loop for this
                // page.
                bool docIncomplete = false;
                bool LastRec = false;
                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref inc, e);

                y = top;
                // The return link, the report header and the kit title are repeated on every page.
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                pDocSet.title = ResourcesPrint.pPartKit;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, inc, e);

                y = y + (inc * 2);
                pub.print.DrawStringC(pkRpt.pk.Title, pub.print.FONT_16_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y = y + (inc * 2);

                // The group line is printed only on the first page, and only when the kit has a
                // group, that is, when GroupID is not 0.
                if (pDocSet.FirstPage && pkRpt.pk.grp.GroupID != 0)
                {
                    pub.print.DrawStringL(pkRpt.pk.grp.Title, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y = y + (inc * 2);
                }

                // With no items the page gets only its headings, and neither the totals nor
                // SetNextPage run.
                if (pkRpt.pk.pkp != null && pkRpt.pk.pkp.Length != 0)
                {
                    // n is the index of the last item. It is compared with iRec to find the end of
                    // the list.
                    n = pkRpt.pk.pkp.Length - 1;

                    // Column layout: type at left, item at left + 90, then quantity, price and
                    // total right-aligned at right - 200, right - 100 and right.
                    pub.print.DrawStringL(ResourcesPrint.pType, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringL(ResourcesPrint.pItem, pub.print.FONT_10_BOLD, left + 90, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringR(ResourcesPrint.pQty, pub.print.FONT_10_BOLD, right - 200, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // PriceCaption comes from the report, so the price column is headed by the
                    // report's price level.
                    pub.print.DrawStringR(pkRpt.PriceCaption, pub.print.FONT_10_BOLD, right - 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringR(ResourcesPrint.pTotal, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y = y + inc;
                    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    while (!docIncomplete)
                    {
                        if (LastRec)
                        {
                            break;
                        }

                        // iRec is kept in pDocSet, so the next page resumes at the first item that
                        // was not yet printed.
                        cPartKit.PartKitPart pkp = pkRpt.pk.pkp[pDocSet.iRec];
                        string type = null;
                        string item = null;
                        decimal each = 0;
                        decimal total = 0;
                        // An item type with no case prints empty type and item text, with 0.00 for
                        // price and total.
                        switch (pkp.ItemTypeID)
                        {
                            case cPart.PartType:
                                type = Resources.sPart;
                                item = pkp.part.PartNo + " / " + pkp.part.Desc;
                                // Prices are read from the item's first stat entry.
                                each = pkp.part.stat[0].Retail;
                                total = pkp.part.stat[0].TotalRetail;
                                break;
                            case cSublet.SubletType:
                                type = Resources.sSublet;
                                item = pkp.sublet.Title;
                                each = pkp.sublet.stat[0].Retail;
                                total = each;
                                break;
                            case cFluid.FluidType:
                                type = Resources.sFluid;
                                item = pkp.fluid.Title;
                                each = pkp.fluid.stat[0].Retail;
                                total = pkp.fluid.stat[0].TotalRetail;
                                break;
                            case cMiscPart.MiscPartType:
                                type = Resources.sMiscPart;
                                item = pkp.mp.Title;
                                each = pkp.mp.Retail;
                                total = each;
                                break;
                            case cTire.TireType:
                                type = Resources.sTire;
                                item = pkp.tire.ArtNo + " / " + pkp.tire.Size;
                                each = pkp.tire.stat[0].Retail;
                                total = pkp.tire.stat[0].TotalRetail;
                                break;
                        }

                        // y moves down before drawing, so the first item sits one line below the
                        // header rule.
                        y = y + inc;
                        pub.print.DrawStringL(type, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        pub.print.DrawStringL(item, pub.print.FONT_10, left + 90, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        pub.print.DrawStringR(pkp.Qty.ToString(), pub.print.FONT_10, right - 200, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The "f" format gives two decimals, so 12.5 prints as 12.50.
                        pub.print.DrawStringR(each.ToString("f"), pub.print.FONT_10, right - 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        pub.print.DrawStringR(total.ToString("f"), pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // A page breaks when fewer than two lines remain, never on the last item.
                        if (y >= bottom - (inc * 2) && pDocSet.iRec != n)
                        {
                            // With bottom 1000 and inc 17, the break comes once y reaches 966.
                            // PrintContOnNext then sets docIncomplete, which ends this page's
                            // loop.
                            pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref docIncomplete, left, right, ref y, inc, e);
                        }
                        else docIncomplete = false;

                        if (pDocSet.iRec != n)
                        {
                            pDocSet.iRec++;
                        }
                        else
                        {
                            // Two lines of space separate the last item from the totals.
                            y = y + (inc * 2);
                            // Cost and gross profit are printed only when the report allows cost
                            // to be shown.
                            if (pkRpt.PrintCost)
                            {
                                s = ResourcesPrint.pCostC + pkRpt.TotalCost.ToString("c");
                                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                // The "0.0%" format multiplies by 100, so a GP of 0.254 prints as
                                // 25.4%.
                                s = ResourcesPrint.pGPC + pkRpt.GP.ToString("0.0%");
                                pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            s = ResourcesPrint.pTotal + " " + pkRpt.TotalRetail.ToString("c");
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // FinishPrint receives LastRec by reference, and the check at the top
                            // of the loop then stops it.
                            pub.pPrint.FinishPrint(ref pDocSet, ref LastRec, true, left, right, y, e);
                        }
                    }

                    // Runs once per page, after the loop has stopped for a page break or for the
                    // last record.
                    pub.pPrint.SetNextPage(ref pDocSet, LastRec, e);
                }
            }
            catch (Exception ex)
            {
                // The error goes into pDocSet.err, which PrintPartKit copies to its caller after
                // printing.
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
