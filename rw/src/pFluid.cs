/*
 * Prints four fluid reports: a title list, a reorder list, monthly sales and items sold. Each
 * report can go to a printer, a preview or a PDF file. PrintFluidList or PrintFluidsSoldList first
 * stores the report and the settings object in fields, because the PrintPage handlers take no
 * report argument and read those fields instead. Each entry method then loops and builds a new
 * PrintDocument on every pass. A pass either counts pages, prints with an optional preview, or
 * makes a PDF, and the first two can lead to another pass. Every handler draws one page. It uses
 * the pub.pPrint helpers for margins, header, page breaks and finishing, and it picks up at
 * pDocSet.iRec. The items sold handler also keeps its location group state in the SaveCoID and
 * iCoCount fields across pages.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace rw.dll
{
    /// <summary>
    /// An instance holds the report and settings for the current print in fields, so the handlers
    /// it attaches draw whatever the last entry call stored there.
    /// </summary>
    public class pFluid
    {
        #region definitions
        #endregion

        #region private variables
        /// <summary>
        /// The settings for the current print. The entry methods replace this object, and the
        /// handlers then read and change it: title, iRec, PageNo and err all live here. The new
        /// instance only exists until a print starts.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();
        /// <summary>
        /// The report drawn by the title, reorder and sales handlers. It supplies arrFluid, Type,
        /// Stocked and the totals, and PrintFluidList replaces it.
        /// </summary>
        private cFluid.FluidReport fluidRpt = new cFluid.FluidReport();
        /// <summary>
        /// The report drawn only by pDocFluidsSold_PrintPage. PrintFluidsSoldList replaces it, and
        /// it supplies items, coTotals and the grand totals.
        /// </summary>
        private cROLine.ItemsSoldReport itemsSoldRpt = new cROLine.ItemsSoldReport();



        /// <summary>
        /// Index into itemsSoldRpt.coTotals for the location group now being drawn. It goes up by
        /// one each time a group's subtotal is printed.
        /// </summary>
        int iCoCount = 0;
        /// <summary>
        /// CompanyID of the location group now being drawn. The sold handler compares it with the
        /// next record's CompanyID to find where a group ends.
        /// </summary>
        int SaveCoID = 0;
        #endregion
        /// <summary>
        /// Entry point for the fluid list, reorder and sales reports. The report and settings are
        /// kept in fields because the PrintPage handlers read them, and the settings are handed
        /// back through PDocSettings when done. Errors come back in err, either from the print
        /// calls, from pDocSet.err filled by a handler, or from the catch below.
        /// </summary>
        public void PrintFluidList(cFluid.FluidReport FluidRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // Stored before any document exists, so that every PrintPage handler attached below
            // reads this report.
            fluidRpt = FluidRpt;
            // From this point the handlers change pDocSet during every pass. That covers the
            // record index, the page number, the title and any error text.
            pDocSet = PDocSettings;
            
            // Each PrintPage handler has its own catch and puts its errors in pDocSet.err. So this
            // catch gets exceptions from setup and the print calls, not from drawing.
            try
            {
                // Declared outside the loop so the document from the final pass is still in scope
                // for Dispose after the loop breaks.
                PrintDocument pDoc = null;
                // Each pass builds a new document. When CountPages is set, the first pass only
                // counts pages to fill MaxPage, and a second pass really prints. If Print comes
                // back with PDF set, the loop runs again to make the PDF with preview turned off.
                // The loop only ends after a PDF is made, or after a print that did not ask for a
                // PDF.
                while (true)
                {
                    // A new document on each pass means exactly one PrintPage handler is attached.
                    // Adding a second += to a reused document would make every page draw twice.
                    pDoc = new PrintDocument();
                    // Types 6 and 7 are the reorder lists. Any other type uses the Sales flag to
                    // choose between the monthly sales layout and the plain title list.
                    if (fluidRpt.Type == 6 || fluidRpt.Type == 7)
                    {
                        // Both reorder types share one handler. It picks the at-or-below or the
                        // below title from Type.
                        pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocFluidReorder_PrintPage);
                    }
                    else
                        if (fluidRpt.Sales)
                        {
                            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocFluidSales_PrintPage);
                        }
                        else
                        {
                            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocFluidTitle_PrintPage);

                        }

                    // The handler is attached before setup, so the page count pass and the real
                    // print both draw through the same handler.
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
                    // Page counting is checked before PDF and normal printing. So a pass that must
                    // count pages never prints, even when PDF is already set.
                    if (pDocSet.CountPages)
                    {
                        // MaxPage is kept in pDocSet and passed to Print on the next pass, where
                        // it becomes the page count for that print.
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        // Cleared so the next pass prints instead of counting again.
                        pDocSet.CountPages = false;
                    }
                    else
                        if (pDocSet.PDF)
                        {
                            // The document is written to PdfFile first, and PrintPDF then gets the
                            // same document and file name. Both calls take err by ref, so either
                            // one can report a failure.
                            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                            // PreviewPDF is turned into a bool with Convert.ToBoolean. PDF and
                            // PdfFile are passed by ref, so PrintPDF may change them, but the loop
                            // ends after this call whatever they hold.
                            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, Convert.ToBoolean(pDocSet.printSettings.PreviewPDF), pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            // A PDF pass always ends the loop, so at most one PDF is made per
                            // call.
                            break;
                        }
                        else
                        {
                            // Preview, PDF and Email go to Print by ref, and that is how the print
                            // or preview step asks for a PDF: it leaves PDF true when it returns.
                            // MaxPage comes from the earlier counting pass, or it is whatever
                            // value the caller gave when counting was not asked for.
                            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                            // Example: the user prints from the preview without asking for a PDF,
                            // so PDF stays false and the loop ends here. If the user asks for a
                            // PDF, PDF comes back true, Preview is cleared, and the next pass
                            // takes the PDF branch.
                            if (!pDocSet.PDF)
                                break;
                            // The preview has already been shown, so the PDF pass that follows
                            // runs without it.
                            pDocSet.Preview = false;

                        }
                }
                // Only the document of the last pass is disposed here, after the loop has ended.
                pDoc.Dispose();
                pDoc = null;
                // pDocSet carries the record index, page number and error across passes, so it is
                // written back for the caller.
                PDocSettings = pDocSet;
                // A handler error takes priority. If a handler set pDocSet.err, it overwrites
                // whatever the print calls put in err, and a null pDocSet.err leaves err
                // unchanged.
                if (pDocSet.err != null)
                    err = pDocSet.err;

            }
            catch (Exception ex)
            {
                // err holds the exception message before the call. The call also takes err by ref,
                // so the caller gets whatever value err holds after it returns.
                err = ex.Message;
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }
        /// <summary>
        /// Same count, print and PDF loop as PrintFluidList, but for the items sold report, with
        /// one handler for every layout.
        /// </summary>
        public void PrintFluidsSoldList(cROLine.ItemsSoldReport ItemsSoldRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // Only itemsSoldRpt is replaced. fluidRpt keeps its earlier value, and the items sold
            // handler never reads it.
            itemsSoldRpt = ItemsSoldRpt;
            pDocSet = PDocSettings;
            
            try
            {
                PrintDocument pDoc = null;
                while (true)
                {
                    pDoc = new PrintDocument();
                    // Each pass builds a new document, so landscape has to be set again every time
                    // through the loop.
                    if (itemsSoldRpt.PrintSuppInv)
                    {
                        // The supplier and invoice columns are drawn at fixed offsets up to
                        // marginXR + 720, which need the wider landscape page.
                        pDoc.DefaultPageSettings.Landscape = true;
                    }
                    // One handler covers both sold report types and the supplier layout. It reads
                    // Type, Dealer and PrintSuppInv from itemsSoldRpt.
                    pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocFluidsSold_PrintPage);

                    // The handler is already attached, so the counting pass and the printing pass
                    // draw through the same code.
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
                    if (pDocSet.CountPages)
                    {
                        // Same rule as the fluid list: the count is stored for Print, and
                        // CountPages is cleared so the next pass prints.
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else
                        if (pDocSet.PDF)
                        {
                            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                            // The PDF is always the last pass, so the loop ends after this call
                            // whatever PrintPDF changes.
                            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, Convert.ToBoolean(pDocSet.printSettings.PreviewPDF), pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        else
                        {
                            // Print can set PDF through its ref argument, and that sends the loop
                            // around for one more pass to make the file.
                            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                            if (!pDocSet.PDF)
                                break;
                                // Preview was already shown. The next pass only makes the PDF.
                                pDocSet.Preview = false;

                        }
                }


                // The last document is disposed, and the settings, now holding the handler's
                // record index, page number and error, are copied back to the caller.
                pDoc.Dispose();
                pDoc = null;
                PDocSettings = pDocSet;
                // An error stored by the sold handler wins over any error text the print calls
                // returned.
                if (pDocSet.err != null)
                    err = pDocSet.err;

            }
            catch (Exception ex)
            {
                // err takes the message first, then goes by ref into the call below, which may
                // change it.
                err = ex.Message;
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws one page of the fluid list. pDocSet.iRec persists between calls, so each page
        /// resumes at the first record not yet drawn. The header and column titles are repeated on
        /// every page. An empty arrFluid gives iMax = -1, so reading record 0 throws, and the catch
        /// stores the error in pDocSet.err.
        /// </summary>
        private void pDocFluidTitle_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int R = 0;
                // 17 is only a starting value. SetMargins takes LineHeight by ref and may change
                // it, and every vertical step on the page uses the value it leaves.
                int LineHeight = 17;
                
                // Index of the last record. The paging check and the finish step both compare
                // pDocSet.iRec with it.
                int iMax = fluidRpt.arrFluid.Length - 1;
                string sRec = null;
                // Set by FinishPrint once the last record is drawn. The page then ends, and
                // SetNextPage uses it to decide whether another page follows.
                bool contOnNextPage = false;
                // The row loop runs while pSetup is false. PrintContOnNext gets it by ref, and a
                // true value after that call ends the rows for this page.
                bool pSetup = false;
                // One rectangle is reused for every clipped column. X, Y, Width and Height are all
                // set again before each draw.
                RectangleF pdfRect = new RectangleF();
                
                int marginXR = 0; int marginXL = 0; int marginYT = 0; int marginYB = 0;
                // Fills all four margins by ref from pDocSet and the page event. Every x and y on
                // the page is measured from these.
                pub.pPrint.SetMargins(pDocSet, ref marginYT, ref marginYB, ref marginXL, ref marginXR, ref LineHeight, e);
                // Layout runs top down from the top margin. R is the y position of the current
                // line and grows by LineHeight for each row.
                R = marginYT;

                //back to estimate screen over link
                    pub.pPrint.PrintReturnLink(pDocSet.BackURL, marginXL, R, e);
                
                //title
                switch (fluidRpt.Type)
                {
                    // Types with no case here, such as 5, leave sRec null, so the title is only
                    // the stocked or non-stocked suffix.
                    case 0:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidsByTitle;
                        break;
                    case 3:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidsByMan;
                        break;
                    case 4:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidsByLoc;
                        break;
                    case 5:
                        //no
                        break;
                    case 8:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidsNeverSold;
                        break;
                    default:
                        break;
                }
                // The type switch above may leave sRec null. String concatenation treats null as
                // empty, so for example Type 5 with Stocked 0 gives just " - " followed by the
                // stocked word.
                switch (fluidRpt.Stocked)
                {
                    case 0:
                        //stocked
                        sRec += " - " + rw.dll.Properties.ResourcesPrint.pStocked;
                        break;
                    case 1:
                        //non stocked
                        sRec += " - " + rw.dll.Properties.ResourcesPrint.pNonStocked;
                        break;
                    // For "all" the word goes in front of the title, while stocked and non-stocked
                    // go after it as a suffix.
                    case 2:
                        sRec = rw.dll.Properties.ResourcesPrint.pAll + " " + sRec;
                        break;
                    default:
                        break;
                }
                // The title goes into pDocSet because PrintReportHeader reads it from there and
                // not from a parameter.
                pDocSet.title = sRec;
                // R is passed by ref, so the header moves the current line down past itself. The
                // count line below is drawn at the R it leaves.
                pub.pPrint.PrintReportHeader(ref pDocSet, marginXL, marginXR, ref R, LineHeight, e);

                //count
                sRec = rw.dll.Properties.ResourcesPrint.pCountC + fluidRpt.arrFluid.Length;
                pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                //headers
                R += LineHeight * 2;
                // Stays 0 when only one location is printed, and then the title column starts
                // right at the left margin.
                int iAdd = 0;
                if (pDocSet.AllLoc)
                {
                    sRec = rw.dll.Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // With all locations, a location number column comes first and pushes the
                    // title column right by iAdd.
                    iAdd = pub.print.pdf(40, pDocSet.PDF);
                }
                // The title heading is drawn at marginXL + iAdd, which matches the left edge of
                // the title box in each row.
                sRec = rw.dll.Properties.ResourcesPrint.pTitle;
                pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + iAdd, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pMan;
                // Offsets measured from the left, such as +300 and +375, are added as plain
                // numbers. Offsets measured from marginXR go through pub.print.pdf with the PDF
                // flag.
                pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + 300, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pLoc;
                pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + 375, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pLastSold;
                // Right aligned columns end at fixed distances from marginXR: last sold 270, cost
                // 210, retail 150, quantity on hand 75, and inventory cost at the margin itself.
                // Each heading uses the same x as its data column below.
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(270, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(210, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pRetailD;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(150, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pQtyOn;
                // Two-word headings are split over two lines. The first word goes one line above
                // R, and the row rule sits under the second.
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(75, pDocSet.PDF), R - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pHand;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(75, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pInv;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR, R - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                
                R += LineHeight;
                // The left end of the rule is marginXL passed through pub.print.pdf and then
                // Convert.ToInt32, while the right end is marginXR used as is.
                pub.print.DrawLine(pub.print.DrawPen, Convert.ToInt32(pub.print.pdf(marginXL, pDocSet.PDF)), R, marginXR, R, pDocSet.PDF, ref e, ref pDocSet.pdf);
                while (!(pSetup))
                {
                    // This test comes first in each pass through the loop. So once FinishPrint has
                    // set contOnNextPage on the last record, the loop exits before it can read
                    // past the end of arrFluid.
                    if (contOnNextPage)
                        break;
                    // In every layout, each row reads only stat[0] of its record, for the location
                    // number, location, prices and quantities.
                    if (pDocSet.AllLoc)
                    {
                        if (fluidRpt.arrFluid[pDocSet.iRec].stat[0].CompanyID != 0)
                            sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].CompanyID.ToString();
                        else
                            sRec = (fluidRpt.arrFluid[pDocSet.iRec].stat[0].CompanyID).ToString();
                        pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        
                    }

                    // The title box starts after the optional location number column, and its
                    // width makes it end at marginXL + 300. Example: iAdd 40 gives x = marginXL +
                    // 40 and width 260.
                    pdfRect.X = marginXL + iAdd;
                    pdfRect.Y = R;
                    // The title box shrinks by iAdd, so the manufacturer column stays at +300
                    // whether or not the location column is shown.
                    pdfRect.Width = 300 - iAdd ;
                    pdfRect.Height = LineHeight;
                    // The rectangle limits how far the title can spread, so it cannot reach under
                    // the manufacturer column.
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].Title;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Manufacturer and location each get a 75-wide box, at +300 and +375 from the
                    // left margin.
                    pdfRect.X = marginXL + 300 ;
                    pdfRect.Y = R;
                    pdfRect.Width = 75f;
                    pdfRect.Height = LineHeight;
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].Man;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    pdfRect.X = marginXL + 375 ;
                    pdfRect.Y = R;
                    pdfRect.Width = 75f;
                    pdfRect.Height = LineHeight;
                    // The location comes from the first stat entry, like every other value on the
                    // row.
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].Location;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // The never-sold report shows a fixed word in place of a last sold date.
                    if (fluidRpt.Type == 8)
                        sRec = rw.dll.Properties.ResourcesPrint.pNever;
                    else
                        sRec = pub.sr.FormatDate(fluidRpt.arrFluid[pDocSet.iRec].stat[0].LastSold);
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(270, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // The "f" format writes fixed point with the culture's default number of
                    // decimals. For example, 12.5 prints as 12.50 under en-US.
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].Cost.ToString("f");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(210, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].Retail.ToString("f");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(150, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // QOH is shown with three decimals because fluids are stocked in fractional
                    // amounts.
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].QOH.ToString("0.000");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(75, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Inventory cost sits flush with the right margin, under the two-line heading
                    // drawn at the same x.
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].InvCost.ToString("f");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // After R moves down, the page check breaks when R reaches two lines above
                    // marginYB, but never on the last record. Example: marginYB 1000 and
                    // LineHeight 17 break once R is at least 966. The last record is always
                    // followed by the finish block on its own page.
                    R  += LineHeight;



                    //check total lines (lines/pg + lines to detect stock)
                    if (R >= marginYB - LineHeight * 2 && pDocSet.iRec != iMax)
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref pSetup, marginXL, marginXR, ref R, LineHeight, e);
                    else
                        pSetup = false; ;
                    // Advance only when more records remain. Otherwise FinishPrint sets
                    // contOnNextPage, which ends the loop on its next check.
                    if (pDocSet.iRec != iMax)
                        pDocSet.iRec++;
                    else
                    {
                        // R goes to FinishPrint by value, so the total label and amount below are
                        // drawn at the same R that FinishPrint was given.
                        pub.pPrint.FinishPrint(ref pDocSet, ref contOnNextPage, true, marginXL, marginXR, R, e);
                        //cost of all
                        if (fluidRpt.Type != 5)
                        {
                            // The grand total is left out for Type 5 and drawn for every other
                            // type this handler prints.
                            sRec = rw.dll.Properties.ResourcesPrint.pTotalDC;
                            pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(100, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // InvTotal is taken from the report as it is. It is not added up from
                            // the rows drawn here.
                            sRec = fluidRpt.InvTotal.ToString("f");
                            pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }




                    }

                }

                // Decides from contOnNextPage whether the print system asks for another page.
                pub.pPrint.SetNextPage(ref pDocSet, contOnNextPage,  e);
            }

            catch (Exception ex)
            {
                // The error goes into pDocSet.err by ref. PrintFluidList copies it to the caller's
                // err once the loop has finished.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }

        }

        /// <summary>
        /// Draws one page of the reorder list (types 6 and 7). It uses the same paging and resume
        /// rules as the title list. The columns are packed tighter to fit reorder point, stocking
        /// level, quantity needed and its cost.
        /// </summary>
        private void pDocFluidReorder_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int R = 0;
                int LineHeight = 17;
                
                // The same last-index rule as the title list, and the same limit: the array must
                // hold at least one record.
                int iMax = fluidRpt.arrFluid.Length - 1;
                string sRec = null;
                bool contOnNextPage = false;
                bool pSetup = false;
                RectangleF pdfRect = new RectangleF();
                
                int marginXR = 0; int marginXL = 0; int marginYT = 0; int marginYB = 0;
                pub.pPrint.SetMargins(pDocSet, ref marginYT, ref marginYB, ref marginXL, ref marginXR, ref LineHeight, e);
                // Drawing starts at the top margin, and R then moves down through the header, the
                // headings and the rows.
                R = marginYT;
                
                //back to estimate screen over link
                    pub.pPrint.PrintReturnLink(pDocSet.BackURL, marginXL, R, e);
                
                //title
                switch (fluidRpt.Type)
                {
                    // Only types 6 and 7 reach this handler, and each has its own title. The
                    // stocked switch then adds its prefix or suffix.
                    case 6:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidsAtOrBelow;
                        break;
                    case 7:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidsBelow;
                        break;
                    default:
                        break;
                }
                switch (fluidRpt.Stocked)
                {
                    case 0:
                        //stocked
                        sRec += " - " + rw.dll.Properties.ResourcesPrint.pStocked;
                        break;
                    case 1:
                        //non stocked
                        sRec += " - " + rw.dll.Properties.ResourcesPrint.pNonStocked;
                        break;
                    case 2:
                        sRec = rw.dll.Properties.ResourcesPrint.pAll + " " + sRec;
                        break;
                    default:
                        break;
                }
                pDocSet.title = sRec;
                // R moves down past the header by ref, and the record count line is then drawn at
                // the new R.
                pub.pPrint.PrintReportHeader(ref pDocSet, marginXL, marginXR, ref R, LineHeight, e);
                //count
                sRec = rw.dll.Properties.ResourcesPrint.pCountC + fluidRpt.arrFluid.Length;
                pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                //headers
                R += LineHeight * 2;
                int iAdd = 0;
                if (pDocSet.AllLoc)
                {
                    sRec = rw.dll.Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // The title box here is a fixed 300 wide and is not reduced by iAdd, so long
                    // titles can reach under the manufacturer column at +280.
                    iAdd = pub.print.pdf(40, pDocSet.PDF);
                }
                sRec = rw.dll.Properties.ResourcesPrint.pTitle;
                pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + iAdd, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pMan;
                // Manufacturer and location are narrower here, 50 wide each at +280 and +330,
                // which leaves room for the four reorder columns on the right.
                pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + 280, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pLoc;
                pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + 330, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pLastSold;
                // From marginXR the data columns end at 350, 300, 250 and 200 for last sold, cost,
                // retail and on hand. Reorder point, stocking level and quantity needed end at
                // 150, 110 and 60, and the needed cost ends at the margin.
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(350, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(300, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pRetailD;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(250, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pQtyOn;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(200, pDocSet.PDF), R - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pHand;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(200, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);


                // Two-line headings are placed by hand, with the first word on the line above R.
                // The heading offsets (143, 148, 85, 95, 45) are separate numbers from the data
                // offsets.
                sRec = rw.dll.Properties.ResourcesPrint.pReorder;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(143, pDocSet.PDF), R - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pPoint;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(148, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                sRec = rw.dll.Properties.ResourcesPrint.pStocking;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR  - pub.print.pdf(85, pDocSet.PDF), R - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pLevel;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR  - pub.print.pdf(95, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                
                sRec = rw.dll.Properties.ResourcesPrint.pNeeded;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf (45, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                
                sRec = rw.dll.Properties.ResourcesPrint.pStocking;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR, R- LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                R += LineHeight;
                // The rule goes under the heading line. Rows then start at this R, so the first
                // row's text sits just under the rule.
                pub.print.DrawLine(pub.print.DrawPen, Convert.ToInt32(pub.print.pdf(marginXL, pDocSet.PDF)), R, marginXR, R, pDocSet.PDF, ref e, ref pDocSet.pdf);
                while (!(pSetup))
                {
                    if (contOnNextPage)
                        break;
                   
                    
                    if (pDocSet.AllLoc)
                    {
                        // As in every layout, the location number is the CompanyID of the first
                        // stat entry.
                        if (fluidRpt.arrFluid[pDocSet.iRec].stat[0].CompanyID != 0)
                            sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].CompanyID.ToString();
                        else
                            sRec = (fluidRpt.arrFluid[pDocSet.iRec].stat[0].CompanyID).ToString();
                        pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                      
                    }

                    // Here the title box is a fixed 300 wide and starts at marginXL + iAdd.
                    pdfRect.X = marginXL + iAdd;
                    pdfRect.Y = R;
                    pdfRect.Width = 300 ;
                    pdfRect.Height = LineHeight;
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].Title;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    pdfRect.X = marginXL + 280 ;
                    pdfRect.Y = R;
                    pdfRect.Width = 50f;
                    pdfRect.Height = LineHeight;
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].Man;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    pdfRect.X = marginXL + 330;
                    pdfRect.Y = R;
                    pdfRect.Width = 50f;
                    pdfRect.Height = LineHeight;
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].Location;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Unlike the title list, this layout has no never-sold case, so the date is
                    // always formatted.
                    sRec = pub.sr.FormatDate(fluidRpt.arrFluid[pDocSet.iRec].stat[0].LastSold);
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(350, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].Cost.ToString("f");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(300, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].Retail.ToString("f");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(250, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // Reorder quantities are printed as whole numbers, unlike the three decimals
                    // used on the title list.
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].QOH.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(200, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // The "0" format rounds to a whole number, so 4.6 prints as 5, for reorder
                    // point, stocking level and quantity needed alike.
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].ReorderPt.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(150, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].StockingLevel.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(110, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].QtyNeeded.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10,  marginXR - pub.print.pdf(60, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // NeedDollar is the only per-row money value in the right-hand column. It is
                    // printed with the "f" format.
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].NeedDollar.ToString("f");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // The same paging rule as the title list: a page break comes two lines above
                    // marginYB, and never on the last record.
                    R  += LineHeight;



                    //check total lines (lines/pg + lines to detect stock)
                    if (R >= marginYB - LineHeight * 2 && pDocSet.iRec != iMax)
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref pSetup, marginXL, marginXR, ref R, LineHeight, e);
                    else
                        pSetup = false; ;
                    if (pDocSet.iRec != iMax)
                        pDocSet.iRec++;
                    else
                    {
                        // FinishPrint sets contOnNextPage, and the next loop test ends this page.
                        // The stock total is drawn at the R given to FinishPrint.
                        pub.pPrint.FinishPrint(ref pDocSet, ref contOnNextPage, true, marginXL, marginXR, R, e);
                        //cost of all
                        if (fluidRpt.Type != 5)
                        {
                            sRec = rw.dll.Properties.ResourcesPrint.pTotalDC;
                            pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(100, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // The reorder total is StockTotal, the cost of the needed quantities,
                            // not the InvTotal used by the title list.
                            sRec = fluidRpt.StockTotal.ToString("f");
                            pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }




                    }

                }

                // Whether another page follows is decided from contOnNextPage, just as in the
                // title list.
                pub.pPrint.SetNextPage(ref pDocSet, contOnNextPage,  e);
            }

            catch (Exception ex)
            {
                // Errors go to pDocSet.err, and PrintFluidList passes them on to the caller.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }

        }

        /// <summary>
        /// Draws one page of the monthly sales report: one row for each fluid, with this month and
        /// then January to December.
        /// </summary>
        private void pDocFluidSales_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int R = 0;
                int LineHeight = 17;
                
                // An empty arrFluid gives -1 here, and then reading record 0 throws into the catch
                // below, as in the other handlers.
                int iMax = fluidRpt.arrFluid.Length - 1;
                // Month columns are right aligned, stepping left from the right margin by
                // iMonthWidth. Example: with 35, the January column ends at marginXR - 385 and
                // This Month at marginXR - 420, before pdf() scaling.
                int iMonthWidth=35;
                string sRec = null;
                bool contOnNextPage = false;
                bool pSetup = false;
                RectangleF pdfRect = new RectangleF();
                
                int marginXR = 0; int marginXL = 0; int marginYT = 0; int marginYB = 0;
                // LineHeight may change through this call. Month spacing does not, because
                // iMonthWidth is a separate fixed value.
                pub.pPrint.SetMargins(pDocSet, ref marginYT, ref marginYB, ref marginXL, ref marginXR, ref LineHeight, e);
                R = marginYT;

                //back to estimate screen over link
                    pub.pPrint.PrintReturnLink(pDocSet.BackURL, marginXL, R, e);
                
                //title
                switch (fluidRpt.Type)
                {
                    // Types 0 and 3 have sales titles. Any type with no case leaves sRec null for
                    // the stocked switch to add to.
                    case 0:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidSalesByTitle;
                        break;
                    // Types 1 and 2 have no sales title, so only the stocked suffix or the "all"
                    // prefix is shown.
                    case 1:
                        //no
                        break;
                    case 2:
                        //no
                        break;
                    case 3:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidSalesByMan;
                        break;
                    default:
                        break;
                }
                // The "all" case puts its word in front of a possibly null sRec, which
                // concatenation treats as empty. So type 1 with Stocked 2 gives the word followed
                // by a space.
                switch (fluidRpt.Stocked)
                {
                    case 0:
                        //stocked
                        sRec += " - " + rw.dll.Properties.ResourcesPrint.pStocked;
                        break;
                    case 1:
                        //non stocked
                        sRec += " - " + rw.dll.Properties.ResourcesPrint.pNonStocked;
                        break;
                    case 2:
                        sRec = rw.dll.Properties.ResourcesPrint.pAll + " " + sRec;
                        break;
                    default:
                        break;
                }
                
                pDocSet.title = sRec;
                // The title must be stored in pDocSet before this call, because the header reads
                // it from there.
                pub.pPrint.PrintReportHeader(ref pDocSet, marginXL, marginXR, ref R, LineHeight, e);
                //count
                sRec =  rw.dll.Properties.ResourcesPrint.pCountC   +fluidRpt.arrFluid.Length;
                pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                //headers
                R += LineHeight * 2;
                int iAdd = 0;
                if (pDocSet.AllLoc)
                {
                    sRec = rw.dll.Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    iAdd = pub.print.pdf(40, pDocSet.PDF);
                }
                sRec = rw.dll.Properties.ResourcesPrint.pTitle;
                pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + iAdd, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Thirteen columns step left by iMonthWidth. This Month takes the widest offset at
                // 12 widths, and December ends at marginXR. Each heading uses the same x as its
                // data column.
                sRec = rw.dll.Properties.ResourcesPrint.pThisMo;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 12, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pJan; ;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 11, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =rw.dll.Properties.ResourcesPrint.pFeb;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 10, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pMar;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 9, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pApr;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 8, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pMay;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 7, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pJun;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 6, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pJul;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 5, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pAug;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 4, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pSep;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 3, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pOct;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth * 2, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pNov ;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(iMonthWidth, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =  rw.dll.Properties.ResourcesPrint.pDec;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                R += LineHeight;
                // One rule under the month headings, drawn across from the left margin to the
                // right margin.
                pub.print.DrawLine(pub.print.DrawPen, Convert.ToInt32(pub.print.pdf(marginXL, pDocSet.PDF)), R, marginXR, R, pDocSet.PDF, ref e, ref pDocSet.pdf);

                while (!(pSetup))
                {
                    if (contOnNextPage)
                        break;


                    // The location number column, when shown, takes the first iAdd of width, and
                    // the title box below shrinks by the same amount.
                    if (pDocSet.AllLoc)
                    {
                        if (fluidRpt.arrFluid[pDocSet.iRec].stat[0].CompanyID != 0)
                            sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].CompanyID.ToString();
                        else
                            sRec = (fluidRpt.arrFluid[pDocSet.iRec].stat[0].CompanyID).ToString();
                        pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    }

                    // The title box ends at marginXL + 300 whether or not the location column is
                    // shown. Example: iAdd 40 gives a width of 260.
                    pdfRect.X = marginXL + iAdd;
                    pdfRect.Y = R;
                    pdfRect.Width = 300 - iAdd;
                    pdfRect.Height = LineHeight;
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].Title;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Sales figures come from stat[0].salesHx and use the "0" format, so
                    // fractional amounts are rounded to whole numbers.
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.ThisMonth.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 12, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Jan.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 11, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Feb.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 10, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Mar.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 9, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Apr.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 8, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.May.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 7, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Jun.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 6, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Jul.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 5, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Aug.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 4, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Sep.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 3, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Oct.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth * 2, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Nov.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(iMonthWidth, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = fluidRpt.arrFluid[pDocSet.iRec].stat[0].salesHx.Dec.ToString("0");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Each fluid takes exactly one line, so the number of rows per page depends
                    // only on the margins and LineHeight.
                    R += LineHeight;



                    //check total lines (lines/pg + lines to detect stock)
                    if (R >= marginYB - LineHeight * 2 && pDocSet.iRec != iMax)
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref pSetup, marginXL, marginXR, ref R, LineHeight, e);
                    else
                        pSetup = false; ;
                    // Same advance rule: iRec only moves while records remain, and the last record
                    // leads to FinishPrint.
                    if (pDocSet.iRec != iMax)
                        pDocSet.iRec++;
                    else
                    {
                        // This report has no grand total, so only the finish block follows the
                        // last row.
                        pub.pPrint.FinishPrint(ref pDocSet, ref contOnNextPage, true, marginXL, marginXR, R, e);
                      

                    }

                }

                // SetNextPage reads contOnNextPage to decide whether the printing system should
                // ask for another page.
                pub.pPrint.SetNextPage(ref pDocSet, contOnNextPage, e);
            }

            catch (Exception ex)
            {
                // The error goes into pDocSet.err by ref, and PrintFluidList passes it on to its
                // caller.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }

        }
        /// <summary>
        /// Draws one page of the items sold report, with subtotals for each location. items must be
        /// grouped by CompanyID, and coTotals must hold one entry for each group in the same order,
        /// because iCoCount only moves forward as each group closes.
        /// </summary>
        private void pDocFluidsSold_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // SaveCoID and iCoCount are fields, not locals, so a location group can carry over
                // a page break. They are reset only after the last record.
                int R = 0;
                // LineHeight goes to SetMargins by ref. Group subtotals and the page check scale
                // with whatever value it leaves.
                int LineHeight = 17;
                
                // The last index of items. The group-end test and the paging check both compare
                // pDocSet.iRec with it.
                int iMax = itemsSoldRpt.items.Length - 1;
                String sRec = null;
                bool contOnNextPage = false;
                bool pSetup = false;
                RectangleF pdfRect = new RectangleF();
                int marginXR = 0; int marginXL = 0; int marginYT = 0; int marginYB = 0;
                pub.pPrint.SetMargins(pDocSet, ref marginYT, ref marginYB, ref marginXL, ref marginXR, ref LineHeight, e);
                R = marginYT;

                //back to estimate screen over link
                    pub.pPrint.PrintReturnLink(pDocSet.BackURL, marginXL, R, e);
                
                //title
                switch (itemsSoldRpt.Type)
                {
                    // Type 0 and type 1 have separate titles. Any other type leaves sRec null for
                    // the Dealer switch to add to.
                    case 0:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidsSoldTitle;
                        break;
                    case 1:
                        sRec = rw.dll.Properties.ResourcesPrint.pFluidsSoldDate;
                        break;
                    default:
                        break;
                }
                // Dealer values 0 and 1 add a suffix, and 2 puts the "all" word in front, matching
                // the stocked rules in the fluid layouts.
                switch (itemsSoldRpt.Dealer)
                {
                    case 0:
                        //aftermarket
                        sRec += " - " + rw.dll.Properties.ResourcesPrint.pAftermarket;
                        break;
                    case 1:
                        //dealer
                        sRec += " - " + rw.dll.Properties.ResourcesPrint.pDealer;
                        break;
                    case 2:
                        sRec = rw.dll.Properties.ResourcesPrint.pAll + " " + sRec;
                        break;
                    default:
                        break;
                }
                pDocSet.title = sRec;
                pub.pPrint.PrintReportHeader(ref pDocSet, marginXL, marginXR, ref R, LineHeight, e);
                //count
                sRec = rw.dll.Properties.ResourcesPrint.pCountC + itemsSoldRpt.items.Length;
                pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                //headers
                R += LineHeight * 2;
                // When all locations are printed, the location number column comes first, and the
                // date and document number columns shift right by iAdd.
                int iAdd = 0;
                if (pDocSet.AllLoc)
                {
                    sRec = rw.dll.Properties.ResourcesPrint.pNum; 
                    pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    iAdd = pub.print.pdf(40, pDocSet.PDF);
                }
                // The date heading, and the date in each row, sit at marginXL + iAdd.
                sRec = rw.dll.Properties.ResourcesPrint.pDate; 
                pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + iAdd, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pEstNo;
                // The estimate, RO and CT numbers are right aligned at offsets from the left, past
                // the date column.
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXL + iAdd + pub.print.pdf(110, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The RO and CT headings end at 160 and 210 from marginXL + iAdd after pdf
                // scaling, the same x values used by the row numbers.
                sRec = rw.dll.Properties.ResourcesPrint.pRONo;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXL + iAdd + pub.print.pdf(160, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pCTNo;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXL + iAdd + pub.print.pdf(210, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pTitle;
                // The title column starts at a plain +225 past marginXL + iAdd, which is not
                // passed through pub.print.pdf.
                pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + iAdd + 225, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Stays 0 in portrait. The supplier layout sets it so that only the grand total
                // label moves right.
                int iTitleAdd = 0;

                if (itemsSoldRpt.PrintSuppInv)
                {
                    // Moves the grand total label right by 250 on the landscape layout, clear of
                    // the supplier columns.
                    iTitleAdd = 250;
                    // Supplier, invoice number and invoice date sit at +500, +650 and +720 from
                    // the left margin. The landscape page set in PrintFluidsSoldList gives them
                    // room.
                    sRec = rw.dll.Properties.ResourcesPrint.pSupp;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + 500, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = rw.dll.Properties.ResourcesPrint.pInvNo;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + 650, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = rw.dll.Properties.ResourcesPrint.pInvoice;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + 720, R - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = rw.dll.Properties.ResourcesPrint.pDate;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + 720, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // The money columns end 200, 125 and 60 from marginXR, and the line total ends at
                // the margin. Group subtotals and the grand total reuse the same x values.
                sRec = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(200, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec =rw.dll.Properties.ResourcesPrint.pRetailD;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(125, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pQty;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(60, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sRec = rw.dll.Properties.ResourcesPrint.pTotalD;
                pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR , R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                R += LineHeight;
                pub.print.DrawLine(pub.print.DrawPen, Convert.ToInt32(pub.print.pdf(marginXL, pDocSet.PDF)), R, marginXR, R, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Each pass draws one sold line. It may be followed by a location subtotal and a
                // page break check.
                while (!(pSetup))
                {
                    // Ends the page after the last record, once FinishPrint has set
                    // contOnNextPage.
                    if (contOnNextPage)
                        break;
                    // On the first record SaveCoID is 0, or whatever value the last reset left, so
                    // it takes that record's CompanyID. It then follows each new group as records
                    // go by.
                    if ((SaveCoID != itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID))
                        SaveCoID = itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID;
                    // Unlike the fluid layouts, the location number here comes from
                    // roLine.CompanyID with no test.
                    if (pDocSet.AllLoc)
                    {
                        sRec = itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID.ToString();
                        pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    // The sold line's date comes from roList.DatePosted and is formatted with
                    // FormatDate2.
                    sRec = pub.sr.FormatDate2(itemsSoldRpt.items[pDocSet.iRec].roList.DatePosted);
                    pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL + iAdd, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // A zero id leaves its column blank, so a row shows only the documents it
                    // belongs to.
                    if (itemsSoldRpt.items[pDocSet.iRec].roList.EstID != 0)
                    {
                        sRec = itemsSoldRpt.items[pDocSet.iRec].roList.EstID.ToString();
                        pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXL + iAdd + pub.print.pdf(110, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    if (itemsSoldRpt.items[pDocSet.iRec].roList.ROID != 0)
                    {
                        sRec = itemsSoldRpt.items[pDocSet.iRec].roList.ROID.ToString();
                        pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXL + iAdd + pub.print.pdf(160, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    if ((itemsSoldRpt.items[pDocSet.iRec].roList.CTID) != 0)
                    {
                        sRec = itemsSoldRpt.items[pDocSet.iRec].roList.CTID.ToString();
                        pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXL + iAdd + pub.print.pdf(210, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    // The title box starts 225 past the date columns. Its width shrinks by iAdd,
                    // so it ends at marginXL + 515 either way.
                    pdfRect.X = marginXL + iAdd +  225   ;
                    pdfRect.Y = R;
                    pdfRect.Width = 290 - iAdd ;
                    pdfRect.Height = LineHeight;
                    // The title shown is Desc2 from the sold line.
                    sRec = itemsSoldRpt.items[pDocSet.iRec].roLine.Desc2;
                    // The star marks dealer parts. The note printed at the end explains it.
                    if (itemsSoldRpt.items[pDocSet.iRec].roLine.Dealer)
                        sRec = "*" + sRec;
                    pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // Supplier name, invoice number and received date come from roLine.order. They
                    // are drawn only in the landscape supplier layout.
                    if (itemsSoldRpt.PrintSuppInv)
                    {
                        pdfRect.X = marginXL + 500   ;
                        pdfRect.Y = R;
                        pdfRect.Width = 145;
                        pdfRect.Height = LineHeight;
                        // The supplier name is clipped to a 145-wide box so that it ends before
                        // the invoice number at +650.
                        sRec = itemsSoldRpt.items[pDocSet.iRec].roLine.order.supp.CoName;
                        pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        pdfRect.X = marginXL + 650   ;
                        pdfRect.Y = R;
                        pdfRect.Width = 65;
                        pdfRect.Height = LineHeight;
                        sRec = itemsSoldRpt.items[pDocSet.iRec].roLine.order.InvNo;
                        pub.print.DrawStringL(sRec, pub.print.FONT_10, pdfRect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The received date is drawn without a clip box at +720, under the
                        // two-line invoice date heading.
                        sRec = pub.sr.FormatDate2(itemsSoldRpt.items[pDocSet.iRec].roLine.order.RecDate);
                        pub.print.DrawStringL(sRec, pub.print.FONT_10, marginXL + 720, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    // Cost, retail and total use "f", and quantity uses three decimals, the same
                    // as the title list's quantity on hand.
                    sRec = itemsSoldRpt.items[pDocSet.iRec].roLine.Cost.ToString("f");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(200, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = itemsSoldRpt.items[pDocSet.iRec].roLine.Retail.ToString("f");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(125, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = itemsSoldRpt.items[pDocSet.iRec].roLine.Qty.ToString("0.000");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR - pub.print.pdf(60, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    sRec = itemsSoldRpt.items[pDocSet.iRec].roLine.Total.ToString("f");
                    pub.print.DrawStringR(sRec, pub.print.FONT_10, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // The group test that follows uses ||. On the last record it never reads
                    // items[iRec + 1]. Example: CompanyIDs 3, 3, 5 print a subtotal after the
                    // second record, with iCoCount going from 0 to 1, and another after the third.
                    R += LineHeight;

                    //totals for each company
                    if (pDocSet.iRec == iMax || SaveCoID != itemsSoldRpt.items[pDocSet.iRec + 1].roLine.CompanyID)
                    {
                        // The subtotal rule is drawn at the R just below the group's last row. The
                        // totals text then sits on that same line.
                        pub.print.DrawLine(pub.print.DrawPen, Convert.ToInt32(pub.print.pdf(marginXL, pDocSet.PDF)), R, marginXR, R, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        sRec = rw.dll.Properties.ResourcesPrint.pTotalsCD;
                        // The subtotal label sits at a fixed +425. Unlike the grand total label,
                        // it does not move with iTitleAdd.
                        pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + 425, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Subtotals are read from coTotals by position and not looked up by
                        // CompanyID, so the groups and coTotals must be in the same order.
                        sRec = itemsSoldRpt.coTotals[iCoCount].TotalCostCo.ToString("f");
                        pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(200, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        sRec = itemsSoldRpt.coTotals[iCoCount].TotalRetailCo.ToString("f");
                        pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(125, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // GP is printed with the "p" format, so TotalGPCo is a fraction. For
                        // example, 0.35 shows as 35.00 %.
                        sRec = rw.dll.Properties.ResourcesPrint.pGPC + itemsSoldRpt.coTotals[iCoCount].TotalGPCo.ToString("p");
                        pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Two lines are used, one for the subtotal and one left blank to separate
                        // the next location's rows.
                        R += LineHeight * 2;
                        iCoCount++;
                    }



                    //check total lines (lines/pg + lines to detect stock)
                    if (R >= marginYB - LineHeight * 4 && pDocSet.iRec != iMax)
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref pSetup, marginXL, marginXR, ref R, LineHeight, e);
                    else
                        pSetup = false; ;
                    // The page check just above keeps four lines free instead of two, which leaves
                    // space for a row plus a two-line subtotal. Example: marginYB 1000 and
                    // LineHeight 17 break once R is at least 932.
                    if (pDocSet.iRec != iMax)
                        pDocSet.iRec++;
                    else
                    {
                        // false here, unlike the other reports, and the dealer note and grand
                        // total are drawn at R after it.
                        pub.pPrint.FinishPrint(ref pDocSet, ref contOnNextPage, false, marginXL, marginXR, R, e);
                        // The dealer note explains the star on dealer lines. It is drawn at the
                        // left margin on the same R as the grand total.
                        sRec = rw.dll.Properties.ResourcesPrint.pDealerDisc;
                        pub.print.DrawStringL(sRec, pub.print.FONT_8, marginXL, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The grand total is printed only for all locations. With one location,
                        // its group subtotal already covers the whole report.
                        if (pDocSet.AllLoc)
                        {
                            //grand total
                            sRec = rw.dll.Properties.ResourcesPrint.pGrandTotalDC;
                            // The grand total label starts at marginXL + iTitleAdd + 425. That is
                            // +425 in portrait and +675 in the supplier layout, while the amounts
                            // use the same right-hand columns as each subtotal.
                            pub.print.DrawStringL(sRec, pub.print.FONT_10_BOLD, marginXL + iTitleAdd + 425, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // TotalCost, TotalRetail and TotalGP are taken from the report as they
                            // are. They are not added up from coTotals here.
                            sRec = itemsSoldRpt.TotalCost.ToString("f");
                            pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(200, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            sRec = itemsSoldRpt.TotalRetail.ToString("f");
                            pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR - pub.print.pdf(125, pDocSet.PDF), R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            sRec = rw.dll.Properties.ResourcesPrint.pGPC + itemsSoldRpt.TotalGP.ToString("p");
                            pub.print.DrawStringR(sRec, pub.print.FONT_10_BOLD, marginXR, R, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        // Reset so the next print or page count pass starts from the first group
                        // and the first coTotals entry.
                        SaveCoID = 0;
                        iCoCount = 0;
                    }
                }

                // contOnNextPage, set only after the last record, tells SetNextPage whether this
                // was the final page.
                pub.pPrint.SetNextPage(ref pDocSet, contOnNextPage, e);
            }

            catch (Exception ex)
            {
                // The error goes into pDocSet.err. PrintFluidsSoldList copies it to the caller's
                // err after the loop.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }

        }




    }
}
