/*
 * Lays out tire reports on System.Drawing print documents: a stock list (by article number, size,
 * type, manufacturer, location, group or never sold), a reorder list with reorder point, stocking
 * level and quantity needed, a twelve-month sales grid, and a list of tires sold with per-company
 * subtotals. Each public method stores its report and settings in instance fields, attaches the
 * matching PrintPage handler and runs a pass loop that counts pages first, then previews, prints
 * or writes a PDF. The handlers resume each page from pDocSet.iRec and pDocSet.PageNo. They record
 * failures in pDocSet.err, which the public method then copies into err.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using rw.dll.Properties;

namespace rw.dll
{
    public class pTire
    {
        /// <summary>
        /// Settings shared by the public methods and every PrintPage handler. The handlers receive
        /// only sender and event args, so the current record index, page number, PDF state and
        /// error text all live here between page events.
        /// </summary>
        pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();

        /// <summary>
        /// Report behind the tires-sold handler. A public method replaces it before printing, so
        /// the initial empty instance is only a placeholder.
        /// </summary>
        cROLine.ItemsSoldReport itemsSoldRpt = new cROLine.ItemsSoldReport();
        /// <summary>
        /// Report behind the three tire-list handlers. PrintTireList replaces it before any page is
        /// drawn.
        /// </summary>
        cTire.TireReport tireRpt = new cTire.TireReport();

        /// <summary>
        /// Index into itemsSoldRpt.coTotals of the company whose subtotal comes next. It is a
        /// field, not a local, because one company's rows can span several PrintPage calls.
        /// </summary>
        int iCoCount = 0;
        /// <summary>
        /// CompanyID of the row being printed in the tires-sold report. It is compared with the
        /// next row's CompanyID to find where a company's block ends, and it survives page breaks
        /// for the same reason as iCoCount.
        /// </summary>
        int SaveCoID = 0;

        #region Tires

        /// <summary>
        /// Chooses the page handler from the report: both reorder types use the reorder layout,
        /// other reports with Sales set use the monthly sales grid, and the rest use the
        /// article-number/size layout. Because the handler reads the tireRpt and pDocSet fields,
        /// one pTire instance can print only one report at a time.
        /// </summary>
        public void PrintTireList(cTire.TireReport TireRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // Stored in fields so the PrintPage handlers, which get no report argument, can reach
            // the data and settings.
            tireRpt = TireRpt; pDocSet = PDocSettings;

            try
            {
                PrintDocument pDoc = null;

                // Each pass builds a fresh PrintDocument, because a rendered document is not
                // reused. A first pass only counts pages, and a print or preview pass can be
                // followed by a PDF pass. The loop ends only through one of the breaks below.
                while (true)
                {
                    pDoc = new PrintDocument();

                    // Exactly one handler is attached per document, so each pass renders the whole
                    // report through a single layout.
                    if (tireRpt.Type == (int)cDefine.TireReport.RPT_TIRE_REORDER || tireRpt.Type == (int)cDefine.TireReport.RPT_TIRE_REORDER_BELOW) { pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocTireReorder_PrintPage); }
                    else
                    {
                        if (tireRpt.Sales) { pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocTireSales_PrintPage); }
                        else { pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocTireArtNoSize_PrintPage); }
                    }

                    // Applies the printer, margins and related settings from pDocSet to the new
                    // document before anything is rendered or counted.
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);

                    // Page-count pass: the document is rendered once to get MaxPage. CountPages is
                    // then cleared so the next loop turn actually prints. Print receives MaxPage,
                    // so counting has to happen first.
                    if (pDocSet.CountPages) { pDocSet.MaxPage = pub.print.GetPageCount(pDoc); pDocSet.CountPages = false; }
                    else
                    {
                        // PDF output writes to the file, then hands the result to PrintPDF for
                        // viewing or emailing, and ends the loop without going through Print.
                        if (pDocSet.PDF) { pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err); pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err); break; }

                        // Print takes Preview, PDF and Email by ref and can change them, so the
                        // check below reads their values after the call.
                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);

                        // If the print or preview step came back asking for a PDF, preview is
                        // turned off and the loop builds a new document that takes the PDF branch
                        // on the next turn. Otherwise printing is done.
                        if (pDocSet.PDF) { pDocSet.Preview = false; } else { break; }
                    }
                }

                // Disposes the document of the last pass.
                pDoc.Dispose(); pDoc = null;

                // Returns the settings, including the MaxPage, PDF, Preview and PdfFile values set
                // during the passes, to the caller through the ref parameter.
                PDocSettings = pDocSet;
                // Handler exceptions are trapped inside the handlers into pDocSet.err, so this is
                // where they reach the caller's err.
                if (pDocSet.err != null) { err = pDocSet.err; }
            }
            catch (Exception ex) { err = ex.Message; pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err); }
        }

        /// <summary>
        /// Same pass loop as PrintTireList, but always with the tires-sold handler. When supplier
        /// and invoice columns are requested, the document is landscape.
        /// </summary>
        public void PrintTiresSoldList(cROLine.ItemsSoldReport ItemsSoldRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // Fields for the handler, as in PrintTireList. The company subtotal counters SaveCoID
            // and iCoCount are not reset here; the handler resets them after its last record.
            itemsSoldRpt = ItemsSoldRpt; pDocSet = PDocSettings;

            try
            {
                PrintDocument pDoc = null;

                while (true)
                {
                    // Supplier, invoice number and invoice date columns start at left + 500 and
                    // reach past left + 720, so landscape gives them room beside the right-hand
                    // money columns.
                    pDoc = new PrintDocument(); if (itemsSoldRpt.PrintSuppInv) { pDoc.DefaultPageSettings.Landscape = true; }
                    pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocTiresSold_PrintPage);

                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);

                    // Counting pass first. The handler resets SaveCoID and iCoCount when it
                    // finishes, so the following print pass starts its company subtotals from the
                    // first company again.
                    if (pDocSet.CountPages) { pDocSet.MaxPage = pub.print.GetPageCount(pDoc); pDocSet.CountPages = false; }
                    else
                    {
                        // PDF branch, identical to PrintTireList: write the file, pass it to
                        // PrintPDF, stop.
                        if (pDocSet.PDF) { pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err); pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err); break; }

                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);

                        // A print or preview that came back with PDF set triggers one more pass,
                        // this time as a PDF with preview off.
                        if (pDocSet.PDF) { pDocSet.Preview = false; } else { break; }
                    }
                }

                pDoc.Dispose(); pDoc = null;

                PDocSettings = pDocSet;
                // Copies any error the handler trapped into pDocSet.err out to the caller.
                if (pDocSet.err != null) { err = pDocSet.err; }
            }
            catch (Exception ex) { err = ex.Message; pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err); }
        }

        #region Art No and Size

        /// <summary>
        /// Draws one page of the stock list: title, count, column headings and a rule, then rows
        /// from pDocSet.iRec until the page is full or the last tire is printed. The group report
        /// swaps the money columns for the group title and last-sold date. Each tire shows only its
        /// first stat entry.
        /// </summary>
        private void pDocTireArtNoSize_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int yStep = 17;
                // Index of the last tire. Comparing iRec against it decides both page breaks and
                // when to finish.
                int maxRec = tireRpt.arrTire.Length - 1;
                string str = null;
                bool nextPage = false;
                bool isFinished = false;

                RectangleF rec = new RectangleF();

                int top = 0, left = 0, bottom = 0, right = 0;

                // Fills the four margins and may also change yStep, since yStep is passed by ref.
                // Every later position is relative to these values.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref yStep, e);

                // y is the vertical position on the page, starting at the top margin; bottom is
                // the lowest y allowed for rows.
                y = top; pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // Title from the report type. For a type not listed, str stays null, and the
                // stocked suffix below is then appended to an empty string.
                switch (tireRpt.Type)
                {
                    case (int)cDefine.TireReport.RPT_TEXT_TIRES_ARTNO: str = ResourcesPrint.pTiresByArtNo; break;
                    case (int)cDefine.TireReport.RPT_TEXT_TIRES_SIZE: str = ResourcesPrint.pTiresBySize; break;
                    case (int)cDefine.TireReport.RPT_TEXT_TIRES_TYPE: str = ResourcesPrint.pTiresByType; break;
                    case (int)cDefine.TireReport.RPT_TEXT_TIRES_MAN: str = ResourcesPrint.pTiresByMan; break;
                    case (int)cDefine.TireReport.RPT_TEXT_TIRES_LOC: str = ResourcesPrint.pTiresByLoc; break;
                    case (int)cDefine.TireReport.RPT_TIRE_GROUP: str = ResourcesPrint.pTiresByGroup; break;
                    case (int)cDefine.TireReport.RPT_TIRE_NEVER_SOLD: str = ResourcesPrint.pTiresNeverSold; break;
                }
                // Stock filter in the title: stocked-only and non-stocked-only add a suffix after
                // " - ", while all-stock puts the "all" text in front. For example, a report by
                // article number with STOCK_ALL reads as the all text, a space, then the
                // by-article-number title.
                switch (tireRpt.Stocked)
                {
                    case (int)cDefine.CHECK_STATES.STOCK_ONLY: str += " - " + ResourcesPrint.pStocked; break;
                    case (int)cDefine.CHECK_STATES.NON_STOCK_ONLY: str += " - " + ResourcesPrint.pNonStocked; break;
                    case (int)cDefine.CHECK_STATES.STOCK_ALL: str = ResourcesPrint.pAll + " " + str; break;
                }
                // PrintReportHeader reads the title from pDocSet, so it must be set before that
                // call.
                pDocSet.title = str;

                // Draws the report header and moves y below it through the ref parameter.
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, yStep, e);

                // The count is the whole array length on every page, not the rows on this page.
                // The double step leaves room for the upper line of the two-line column headings,
                // which are drawn at y - yStep.
                str = ResourcesPrint.pCountC + tireRpt.arrTire.Length; pub.print.DrawStringL(str, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += (yStep * 2);

                int NumLeft = 0;
                // When all locations are included, a company number column goes at the far left.
                // NumLeft pushes Art No, Size, Type and Man right by its width, and stays 0
                // otherwise.
                if (pDocSet.AllLoc) { str = ResourcesPrint.pNum; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); NumLeft = pub.print.pdf(40, pDocSet.PDF, 7); }

                str = ResourcesPrint.pArtNo; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pSize; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 70 + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pType; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 160 + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pMan; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 300 + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Loc's heading and cells sit at left + 375 without NumLeft, so they keep the same
                // position whether or not the company column is shown.
                str = ResourcesPrint.pLoc; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 375, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Right-hand columns are right-aligned at fixed offsets back from right. For
                // example, Last Sold ends 280 units before right, Cost 230, Retail 165, FET 120,
                // quantity 75, and inventory cost at right itself.
                if (tireRpt.Type != (int)cDefine.TireReport.RPT_TIRE_GROUP)
                {
                    str = ResourcesPrint.pLastSold; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(280, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pCostD; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(230, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pRetailD; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(165, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pFETDollar; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // Two-line headings: the first word goes one step above the heading row and
                    // the second word on it, with both lines right-aligned to the same edge.
                    str = ResourcesPrint.pQtyOn; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(75, pDocSet.PDF, 7), y - yStep, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pHand; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(75, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pInv; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y - yStep, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pCostD; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    // Group reports show the group title at left + 500 and only the last-sold
                    // date, which is right-aligned at right.
                    str = ResourcesPrint.pTireGroup; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pLastSold; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // Moves below the headings; the rule drawn here marks where the first row starts.
                y += yStep;
                // The rule's start passes through pdf() like the column offsets, while the end at
                // right does not. The right-hand columns are all measured back from right as it is.
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                #region records

                // The row loop ends when PrintContOnNext sets nextPage, or on the turn after
                // FinishPrint sets isFinished.
                while (!nextPage)
                {
                    if (isFinished) { break; }

                    // Company number of the tire's first stat entry, drawn only when all locations
                    // are included.
                    if (pDocSet.AllLoc) { str = tireRpt.arrTire[pDocSet.iRec].stat[0].CompanyID.ToString(); pub.print.DrawStringL(str, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); }

                    // Each text cell is a fixed rectangle one row high whose width reaches the
                    // next column. For example, Art No is 70 wide from left + NumLeft, and Size
                    // starts at left + 70 + NumLeft.
                    rec.X = left + NumLeft; rec.Y = y; rec.Width = 70; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].ArtNo;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    rec.X = left + 70 + NumLeft; rec.Y = y; rec.Width = 90; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].Size;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    rec.X = left + 160 + NumLeft; rec.Y = y; rec.Width = 140; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].Type;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    rec.X = left + 300 + NumLeft; rec.Y = y; rec.Width = 75; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].Man;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    rec.X = left + 375; rec.Y = y; rec.Width = 75; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].Location;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    if (tireRpt.Type != (int)cDefine.TireReport.RPT_TIRE_GROUP)
                    {
                        // The never-sold report prints the never text instead of a date, whatever
                        // LastSold holds.
                        if (tireRpt.Type == (int)cDefine.TireReport.RPT_TIRE_NEVER_SOLD) { str = ResourcesPrint.pNever; }
                        else { str = pub.sr.FormatDate(tireRpt.arrTire[pDocSet.iRec].stat[0].LastSold); }
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(280, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Money values use the "f" fixed-point format. The right offsets match the
                        // headings, so each value lines up under its heading.
                        str = tireRpt.arrTire[pDocSet.iRec].stat[0].Cost.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(230, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = tireRpt.arrTire[pDocSet.iRec].stat[0].Retail.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(165, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = tireRpt.arrTire[pDocSet.iRec].stat[0].FET.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = tireRpt.arrTire[pDocSet.iRec].stat[0].QOH.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(75, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = tireRpt.arrTire[pDocSet.iRec].stat[0].InvCost.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    else
                    {
                        // Group rows: the same last-sold logic as the list rows, but right-aligned
                        // at right.
                        str = tireRpt.arrTire[pDocSet.iRec].grp.Title; pub.print.DrawStringL(str, pub.print.FONT_10, left + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if (tireRpt.Type == (int)cDefine.TireReport.RPT_TIRE_NEVER_SOLD) { str = ResourcesPrint.pNever; }
                        else { str = pub.sr.FormatDate(tireRpt.arrTire[pDocSet.iRec].stat[0].LastSold); }
                        pub.print.DrawStringR(str, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    // Advances to the next row before the page-break test, so the test sees where
                    // the next row would be drawn.
                    y += yStep;

                    #region Finish print

                    // A page break is only considered while more records remain. The last record
                    // never starts a continuation page, even at the bottom margin, so the closing
                    // total always prints on the page that holds the last row. The row has already
                    // been drawn and y advanced, so the check is made against where the next row
                    // would go.
                    if (y >= bottom - yStep - yStep && pDocSet.iRec != maxRec) { pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref nextPage, left, right, ref y, yStep, e); } else { nextPage = false; }

                    // Moves to the next tire, or, after the last one, finishes the report. The
                    // index is incremented before the handler returns, so a new page starts with
                    // the record after the last one printed.
                    if (pDocSet.iRec != maxRec) { pDocSet.iRec++; }
                    else
                    {
                        // FinishPrint sets isFinished, which makes the loop stop on its next turn.
                        pub.pPrint.FinishPrint(ref pDocSet, ref isFinished, true, left, right, y, e);

                        if (tireRpt.Type != (int)cDefine.TireReport.RPT_TIRE_GROUP)
                        {
                            // Only the last page gets the inventory total. It is drawn at the y
                            // that was reached after the last row.
                            str = ResourcesPrint.pTotalC; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = tireRpt.InvTotal.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                    }

                    #endregion
                }

                #endregion

                // Passes isFinished to SetNextPage together with the event args, which decide
                // whether the document asks for another page.
                pub.pPrint.SetNextPage(ref pDocSet, isFinished, e);
            }
            catch (Exception ex) { pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err); }
        }

        #endregion

        #region Reorder

        /// <summary>
        /// Draws one page of the reorder list: the same header, count and left-hand columns as the
        /// stock list, then last sold, cost, retail, quantity on hand, reorder point, stocking
        /// level, quantity needed and needed cost, all from each tire's first stat entry.
        /// Continuation and finishing follow the stock-list handler.
        /// </summary>
        private void pDocTireReorder_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int yStep = 17;
                // maxRec is -1 for an empty array. In that case the first row's index access
                // throws and ends in the catch, which records the error in pDocSet.err.
                int maxRec = tireRpt.arrTire.Length - 1;
                string str = null;
                bool nextPage = false;
                bool isFinished = false;

                RectangleF rec = new RectangleF();

                int top = 0, left = 0, bottom = 0, right = 0;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref yStep, e);

                y = top; pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // Title for at-or-below versus strictly-below reorder lists, then the same
                // stock-filter wording as the stock list.
                switch (tireRpt.Type)
                {
                    case (int)cDefine.TireReport.RPT_TIRE_REORDER: str = ResourcesPrint.pTiresAtOrBelow; break;
                    case (int)cDefine.TireReport.RPT_TIRE_REORDER_BELOW: str = ResourcesPrint.pTiresBelow; break;
                }
                switch (tireRpt.Stocked)
                {
                    case (int)cDefine.CHECK_STATES.STOCK_ONLY: str += " - " + ResourcesPrint.pStocked; break;
                    case (int)cDefine.CHECK_STATES.NON_STOCK_ONLY: str += " - " + ResourcesPrint.pNonStocked; break;
                    case (int)cDefine.CHECK_STATES.STOCK_ALL: str = ResourcesPrint.pAll + " " + str; break;
                }
                pDocSet.title = str;

                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, yStep, e);

                str = ResourcesPrint.pCountC + tireRpt.arrTire.Length; pub.print.DrawStringL(str, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += (yStep * 2);

                int NumLeft = 0;
                if (pDocSet.AllLoc) { str = ResourcesPrint.pNum; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); NumLeft = pub.print.pdf(40, pDocSet.PDF, 7); }

                str = ResourcesPrint.pArtNo; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pSize; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 70 + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pType; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 160 + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Man and Loc sit at fixed left + 270 and left + 320 without NumLeft, so they are
                // 50 units wide each, narrower than in the stock list, to leave room for the extra
                // right-hand columns.
                str = ResourcesPrint.pMan; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 270, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pLoc; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 320, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Right-hand headings are measured back from right: last sold 350, cost 300,
                // retail 250, quantity 200. The two-line reorder, stocking and needed headings are
                // set a few units off the value positions below.
                str = ResourcesPrint.pLastSold; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pCostD; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pRetailD; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(250, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pQtyOn; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(200, pDocSet.PDF, 7), y - yStep, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pHand; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pReorder; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(143, pDocSet.PDF, 7), y - yStep, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pPoint; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(148, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pStocking; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(85, pDocSet.PDF, 7), y - yStep, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pLevel; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(95, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pNeeded; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(45, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pStocking; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y - yStep, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pCostD; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                
                // Moves below the headings and draws the rule that separates them from the rows.
                y += yStep;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                
                #region records

                while (!nextPage)
                {
                    if (isFinished) { break; }

                    if (pDocSet.AllLoc) { str = tireRpt.arrTire[pDocSet.iRec].stat[0].CompanyID.ToString(); pub.print.DrawStringL(str, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); }

                    rec.X = left + NumLeft; rec.Y = y; rec.Width = 70; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].ArtNo;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    rec.X = left + 70 + NumLeft; rec.Y = y; rec.Width = 90; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].Size;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Type's width shrinks by NumLeft, so the column always ends at left + 270,
                    // where Man begins. For example, with NumLeft 40 the column is 70 wide.
                    rec.X = left + 160 + NumLeft; rec.Y = y; rec.Width = 110 - NumLeft; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].Type;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    rec.X = left + 270; rec.Y = y; rec.Width = 50; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].Man;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    rec.X = left + 320; rec.Y = y; rec.Width = 50; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].Location;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Reorder rows always show a formatted date. The never-sold case exists only
                    // in the stock-list handler.
                    str = pub.sr.FormatDate(tireRpt.arrTire[pDocSet.iRec].stat[0].LastSold);
                    pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].Cost.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].Retail.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(250, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].QOH.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // Reorder point, stocking level and quantity needed are printed as whole
                    // values at 150, 110 and 60 units back from right. Needed cost uses "f" at
                    // right.
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].ReorderPt.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(150, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].StockingLevel.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].QtyNeeded.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].NeedDollar.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    #region Finish print

                    y += yStep;

                    // Same rule as the stock list: break only while rows remain, and test against
                    // the next row's position two steps above the bottom margin.
                    if (y >= bottom - yStep - yStep && pDocSet.iRec != maxRec) { pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref nextPage, left, right, ref y, yStep, e); } else { nextPage = false; }

                    if (pDocSet.iRec != maxRec) { pDocSet.iRec++; }
                    else
                    {
                        // After the last row, FinishPrint is followed by the stock total on the
                        // same page at the final y, using StockTotal instead of the stock list's
                        // InvTotal.
                        pub.pPrint.FinishPrint(ref pDocSet, ref isFinished, true, left, right, y, e);

                        if (tireRpt.Type != (int)cDefine.TireReport.RPT_TIRE_GROUP)
                        {
                            str = ResourcesPrint.pTotalC; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = tireRpt.StockTotal.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                    }

                    #endregion
                }

                #endregion

                pub.pPrint.SetNextPage(ref pDocSet, isFinished, e);
            }
            catch (Exception ex) { pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err); }
        }

        #endregion

        #region Sales

        /// <summary>
        /// Draws one page of the monthly sales grid: article number, size and type on the left,
        /// then this month and January through December as right-aligned counts from the first stat
        /// entry's salesHx. There is no closing total; the last row only triggers FinishPrint.
        /// </summary>
        private void pDocTireSales_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int yStep = 17;
                int maxRec = tireRpt.arrTire.Length - 1;
                // Month columns are right-aligned every 35 units back from right. This Month sits 12
                // steps in (420), Jan 11 (385) and so on to Dec at right itself. Changing the step
                // moves every month column together, both headings and values.
                int rightOffset = 35;
                string str = null;
                bool nextPage = false;
                bool isFinished = false;

                RectangleF rec = new RectangleF();

                int top = 0, left = 0, bottom = 0, right = 0;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref yStep, e);

                y = top; pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // Title for the four sales orderings, followed by the same stock-filter wording as
                // the other tire lists.
                switch (tireRpt.Type)
                {
                    case (int)cDefine.TireReport.RPT_SALES_TIRES_ARTNO: str = ResourcesPrint.pTireSalesByArtNo; break;
                    case (int)cDefine.TireReport.RPT_SALES_TIRES_SIZE: str = ResourcesPrint.pTireSalesBySize; break;
                    case (int)cDefine.TireReport.RPT_SALES_TIRES_TYPE: str = ResourcesPrint.pTireSalesByType; break;
                    case (int)cDefine.TireReport.RPT_SALES_TIRES_MAN: str = ResourcesPrint.pTireSalesByMan; break;
                }
                switch (tireRpt.Stocked)
                {
                    case (int)cDefine.CHECK_STATES.STOCK_ONLY: str += " - " + ResourcesPrint.pStocked; break;
                    case (int)cDefine.CHECK_STATES.NON_STOCK_ONLY: str += " - " + ResourcesPrint.pNonStocked; break;
                    case (int)cDefine.CHECK_STATES.STOCK_ALL: str = ResourcesPrint.pAll + " " + str; break;
                }
                pDocSet.title = str;

                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, yStep, e);

                str = ResourcesPrint.pCountC + tireRpt.arrTire.Length; pub.print.DrawStringL(str, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += (yStep * 2);

                int NumLeft = 0;
                if (pDocSet.AllLoc) { str = ResourcesPrint.pNum; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); NumLeft = pub.print.pdf(40, pDocSet.PDF, 7); }

                str = ResourcesPrint.pArtNo; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pSize; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 70 + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pType; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 160 + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This Month's column ends rightOffset × 12 before right, so with 35 it is 420.
                // Each later month steps 35 closer, and December ends at right.
                str = ResourcesPrint.pThisMo; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 12, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pJan; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 11, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pFeb; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 10, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pMar; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 9, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pApr; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 8, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pMay; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 7, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pJun; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 6, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pJul; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 5, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pAug; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 4, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pSep; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 3, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pOct; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset * 2, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pNov; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(rightOffset, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pDec; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += yStep;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                
                #region records

                while (!nextPage)
                {
                    if (isFinished) { break; }

                    if (pDocSet.AllLoc) { str = tireRpt.arrTire[pDocSet.iRec].stat[0].CompanyID.ToString(); pub.print.DrawStringL(str, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); }

                    rec.X = left + NumLeft; rec.Y = y; rec.Width = 70; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].ArtNo;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    rec.X = left + 70 + NumLeft; rec.Y = y; rec.Width = 90; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].Size;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Type's cell is 140 wide from left + 160 + NumLeft. Its right end can reach
                    // into the month grid when the page is narrow.
                    rec.X = left + 160 + NumLeft; rec.Y = y; rec.Width = 140; rec.Height = yStep;
                    str = tireRpt.arrTire[pDocSet.iRec].Type;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Each month value uses the same multiple of rightOffset as its heading, so
                    // values and headings share a right edge.
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.ThisMonth.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 12, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Jan.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 11, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Feb.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 10, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Mar.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 9, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Apr.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 8, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.May.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 7, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Jun.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 6, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Jul.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 5, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Aug.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 4, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Sep.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 3, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Oct.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset * 2, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Nov.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(rightOffset, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = tireRpt.arrTire[pDocSet.iRec].stat[0].salesHx.Dec.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    #region Finish print

                    y += yStep;

                    // Page break only while rows remain, when the next row would fall within two
                    // steps of the bottom margin.
                    if (y >= bottom - yStep - yStep && pDocSet.iRec != maxRec) { pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref nextPage, left, right, ref y, yStep, e); } else { nextPage = false; }

                    if (pDocSet.iRec != maxRec) { pDocSet.iRec++; }
                    else
                    {
                        // The last row ends the report without a total line.
                        pub.pPrint.FinishPrint(ref pDocSet, ref isFinished, true, left, right, y, e);
                    }

                    #endregion
                }

                #endregion

                pub.pPrint.SetNextPage(ref pDocSet, isFinished, e);
            }
            catch (Exception ex) { pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err); }
        }

        #endregion

        #endregion

        #region Tires Sold

        /// <summary>
        /// Draws one page of the tires-sold list: posting date, estimate, repair order and
        /// counter-ticket numbers, article, size and type, optional supplier and invoice data, then
        /// cost, retail, quantity and total. After each run of rows sharing a CompanyID it prints
        /// that company's subtotal. With all locations it ends with a grand total.
        /// </summary>
        void pDocTiresSold_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int yStep = 17;
                // Rows come from itemsSoldRpt.items. coTotals must hold one entry per run of
                // consecutive equal CompanyIDs, in the same order, because iCoCount walks it one
                // step per run.
                int maxRec = itemsSoldRpt.items.Length - 1;
                string str = null;
                bool nextPage = false;
                bool isFinished = false;

                RectangleF rec = new RectangleF();

                int top = 0, left = 0, bottom = 0, right = 0;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref yStep, e);

                y = top; pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // Title from the report type, then the dealer filter: non-dealer and dealer-only
                // add a suffix, and dealer-all puts the all text in front.
                switch (itemsSoldRpt.Type)
                {
                    case (int)cDefine.TireReport.RPT_SALES_TIRES_ARTNO: str = ResourcesPrint.pTiresSoldArtNo; break;
                    case (int)cDefine.TireReport.RPT_SALES_TIRES_SIZE: str = ResourcesPrint.pTiresSoldSize; break;
                    case (int)cDefine.TireReport.RPT_SALES_TIRES_TYPE: str = ResourcesPrint.pTiresSoldType; break;
                    case (int)cDefine.TireReport.RPT_SALES_TIRES_MAN:  str = ResourcesPrint.pTiresSoldDate; break;
                }
                switch (itemsSoldRpt.Dealer)
                {
                    case (int)cDefine.CHECK_STATES.NON_DEALER: str += " - " + ResourcesPrint.pAftermarket; break;
                    case (int)cDefine.CHECK_STATES.DEALER_ONLY: str += " - " + ResourcesPrint.pDealer; break;
                    case (int)cDefine.CHECK_STATES.DEALER_ALL: str = ResourcesPrint.pAll + " " + str; break;
                }
                pDocSet.title = str;

                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, yStep, e);

                str = ResourcesPrint.pCountC + itemsSoldRpt.items.Length; pub.print.DrawStringL(str, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += (yStep * 2);

                int NumLeft = 0;
                if (pDocSet.AllLoc) { str = ResourcesPrint.pNum; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); NumLeft = pub.print.pdf(40, pDocSet.PDF, 7); }

                // Date is left-aligned. The three document numbers are right-aligned at 110, 160
                // and 210 past left + NumLeft, so their digits line up on the right edge.
                str = ResourcesPrint.pDate; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pEstNo; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, left + NumLeft + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pRONo; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, left + NumLeft + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pCTNo; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, left + NumLeft + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pArtNo; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + NumLeft + 215, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pSize; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + NumLeft + 285, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pType; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + NumLeft + 375, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // supp shifts the subtotal and grand-total labels 250 units right when the
                // supplier columns are shown, from left + 425 to left + 675, so the labels clear
                // the supplier, invoice and date columns.
                int supp = 0;
                if (itemsSoldRpt.PrintSuppInv)
                {
                    supp = 250;
                    str = ResourcesPrint.pSupp; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pInvNo; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 650, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pInvoice; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 720, y - yStep, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = ResourcesPrint.pDate; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + 720, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                // The four money and quantity columns are right-aligned back from right and are
                // shared by rows, company subtotals and the grand total.
                str = ResourcesPrint.pCostD; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pRetailD; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(125, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pQty; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(85, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                str = ResourcesPrint.pTotalD; pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += yStep;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                
                #region records

                while (!nextPage)
                {
                    if (isFinished) { break; }
                    // Keeps SaveCoID equal to the current row's company. The end-of-company test
                    // after the row compares it with the next row.
                    if (SaveCoID != itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID) { SaveCoID = itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID; }

                    if (pDocSet.AllLoc) { str = itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID.ToString(); pub.print.DrawStringL(str, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); }

                    // Document numbers of zero are left blank rather than printed as 0.
                    str = pub.sr.FormatDate2(itemsSoldRpt.items[pDocSet.iRec].roList.DatePosted); pub.print.DrawStringL(str, pub.print.FONT_10, left + NumLeft, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    if (itemsSoldRpt.items[pDocSet.iRec].roList.EstID != 0) { str = itemsSoldRpt.items[pDocSet.iRec].roList.EstID.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, left + NumLeft + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); }
                    if (itemsSoldRpt.items[pDocSet.iRec].roList.ROID != 0) { str = itemsSoldRpt.items[pDocSet.iRec].roList.ROID.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, left + NumLeft + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); }
                    if (itemsSoldRpt.items[pDocSet.iRec].roList.CTID != 0) { str = itemsSoldRpt.items[pDocSet.iRec].roList.CTID.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, left + NumLeft + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); }

                    rec.X = left + NumLeft + 215; rec.Y = y; rec.Width = 70; rec.Height = yStep;
                    // Dealer lines get a leading asterisk before the article text.
                    str = itemsSoldRpt.items[pDocSet.iRec].roLine.Desc1; if (itemsSoldRpt.items[pDocSet.iRec].roLine.Dealer) { str = "*" + str; }
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    rec.X = left + NumLeft + 285; rec.Y = y; rec.Width = 90; rec.Height = yStep;
                    str = itemsSoldRpt.items[pDocSet.iRec].roLine.Desc2;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Width shrinks by NumLeft, so the column always ends at left + 495, before the
                    // supplier column at left + 500.
                    rec.X = left + NumLeft + 375; rec.Y = y; rec.Width = 120 - NumLeft; rec.Height = yStep;
                    str = itemsSoldRpt.items[pDocSet.iRec].roLine.Desc3;
                    pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    if (itemsSoldRpt.PrintSuppInv)
                    {
                        // Supplier name, invoice number and received date come from the line's
                        // order. They are drawn only when PrintSuppInv is set, matching the
                        // landscape page chosen by PrintTiresSoldList.
                        rec.X = left + 500; rec.Y = y; rec.Width = 145; rec.Height = yStep;
                        str = itemsSoldRpt.items[pDocSet.iRec].roLine.order.supp.CoName;
                        pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        rec.X = left + 650; rec.Y = y; rec.Width = 65; rec.Height = yStep;
                        str = itemsSoldRpt.items[pDocSet.iRec].roLine.order.InvNo;
                        pub.print.DrawStringL(str, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        str = pub.sr.FormatDate2(itemsSoldRpt.items[pDocSet.iRec].roLine.order.RecDate);
                        pub.print.DrawStringL(str, pub.print.FONT_10, left + 720, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    // Line values: cost, retail and total in "f" format, quantity as a plain
                    // number.
                    str = itemsSoldRpt.items[pDocSet.iRec].roLine.Cost.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = itemsSoldRpt.items[pDocSet.iRec].roLine.Retail.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(125, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = itemsSoldRpt.items[pDocSet.iRec].roLine.Qty.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(85, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    str = itemsSoldRpt.items[pDocSet.iRec].roLine.Total.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    #region Last item for a CO

                    // Advances past the row before deciding whether a company block ends here.
                    y += yStep;

                    // A company block ends at the last record or where the next row's CompanyID
                    // differs. The || short-circuits on the last record, so items[iRec + 1] is
                    // read only while another row exists.
                    if (pDocSet.iRec == maxRec || SaveCoID != itemsSoldRpt.items[pDocSet.iRec + 1].roLine.CompanyID)
                    {
                        // A rule under the company's last row, then its totals on the same y,
                        // taken from coTotals[iCoCount].
                        pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        str = ResourcesPrint.pTotalsCD; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + supp + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = itemsSoldRpt.coTotals[iCoCount].TotalCostCo.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = itemsSoldRpt.coTotals[iCoCount].TotalRetailCo.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(125, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = itemsSoldRpt.coTotals[iCoCount].TotalQtyCo.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(85, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Gross profit uses the "p" format, which multiplies by 100. For example,
                        // 0.25 prints as 25 percent with the culture's decimals and sign.
                        str = ResourcesPrint.pGPC + itemsSoldRpt.coTotals[iCoCount].TotalGPCo.ToString("p"); pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // A subtotal takes the row it was drawn on plus a blank row. iCoCount then
                        // moves to the next company's totals.
                        y += (yStep * 2); iCoCount++;
                    }

                    #endregion Last item for a CO

                    #region Finish print

                    // The break margin is four steps here instead of two, because after any row a
                    // rule, a subtotal and a blank line may still follow. For example, with bottom
                    // 1000 and yStep 17, a new page starts once y reaches 932.
                    if (y >= bottom - yStep - yStep - yStep - yStep && pDocSet.iRec != maxRec) { pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref nextPage, left, right, ref y, yStep, e); } else { nextPage = false; }

                    if (pDocSet.iRec != maxRec) { pDocSet.iRec++; }
                    else
                    {
                        // After the last row, the dealer footnote and, with all locations, the
                        // grand totals are drawn at the final y under the last company subtotal.
                        pub.pPrint.FinishPrint(ref pDocSet, ref isFinished, false, left, right, y, e);

                        str = ResourcesPrint.pDealerDisc; pub.print.DrawStringL(str, pub.print.FONT_8, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Grand totals only when several companies are included. With a single
                        // company, its subtotal already covers every row.
                        if (pDocSet.AllLoc)
                        {
                            str = ResourcesPrint.pGrandTotalDC; pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + supp + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = itemsSoldRpt.TotalCost.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = itemsSoldRpt.TotalRetail.ToString("f"); pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(125, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = itemsSoldRpt.TotalQty.ToString(); pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(85, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            str = ResourcesPrint.pGPC + itemsSoldRpt.TotalGP.ToString("p"); pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        // Resets the company tracking so the next pass starts at the first
                        // company. PrintTiresSoldList renders the report more than once, as a page
                        // count and then a print, preview or PDF.
                        SaveCoID = 0; iCoCount = 0;
                    }

                    #endregion
                }

                #endregion

                // Passes isFinished to SetNextPage, which receives the event args and decides
                // whether another page follows.
                pub.pPrint.SetNextPage(ref pDocSet, isFinished, e);
            }
            catch (Exception ex) { pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err); }
        }

        #endregion
    }
}
