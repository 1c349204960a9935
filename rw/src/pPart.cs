/*
 * Turns part, core, parts-sold and return reports into pages for the printer, the print preview or
 * a PDF file. Each public Print method stores its report and settings in fields, then loops over
 * fresh PrintDocument objects. An optional counting pass fills MaxPage, and a later pass prints,
 * previews or writes the PDF. Every document's PrintPage event runs one private handler per page,
 * which reads the stored report and draws a header plus rows from pDocSet.iRec onward. pDocSet is
 * the state shared by the Print method, the handlers and the pub.pPrint helpers: record index,
 * page number, PDF target and any trapped error.
 */
namespace rw.dll
{
    using C1.C1Pdf;
    using System;
    using System.Drawing;
    using System.Reflection;

    /// <summary>
    /// Draws the part, core and return reports through the shared pPrint and print helpers. All
    /// output, whether printer, preview or PDF, goes through the same page handlers.
    /// </summary>
    public class pPart
    {
        /// <summary>
        /// Prints the core-charge list. Each pass of the loop builds a fresh PrintDocument wired to
        /// the same page handler. The first pass runs only when CountPages is set: it renders the
        /// whole document to learn MaxPage, clears the flag and loops. The next pass prints,
        /// previews or writes the PDF.
        /// </summary>
        public void PrintPartCoreList(cPartCore.PartCoreReport PartCoreRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // Overwrites whatever report an earlier call left in this field, so the page handler
            // wired below reads this call's data on every page of every pass.
            this.partCoreRpt = PartCoreRpt;
            // From here until the copy-back after the loop, the loop, the page handler and the pub
            // helpers all read and change pDocSet. The caller's PDocSettings is not touched in
            // between, so a throw part way through leaves the caller's settings as they were
            // passed in.
            this.pDocSet = PDocSettings;
            try
            {
                // Declared outside the loop so the document of the pass that ended the loop is
                // still in scope for Dispose afterwards.
                System.Drawing.Printing.PrintDocument document = null;
                // Each pass leaves by continue or break. It continues after a counting pass or
                // after the preview hands back a PDF request, and it breaks once output has gone
                // to the printer, preview or PDF file. For example, with CountPages and Preview
                // both set: pass one counts and continues; pass two opens the preview; if the user
                // picks PDF there, pass three writes the file and breaks.
                while (true)
                {
                    // Because the document is new on each pass, the += below adds the handler to
                    // this instance alone. Handlers do not pile up across passes, so each page is
                    // drawn once per pass.
                    document = new System.Drawing.Printing.PrintDocument();
                    // The handler draws one page per call and learns where to resume from
                    // pDocSet.iRec, which it advances itself as rows are drawn.
                    document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocPartCoreList_PrintPage);
                    // Setup comes after the handler is attached and before the CountPages test,
                    // and it takes pDocSet by ref. Any change it makes is therefore already in
                    // force for the counting pass as well as for the output pass.
                    pub.pPrint.SetUpDocument(document, ref this.pDocSet, Web);
                    // The counting pass must come first. Print is given MaxPage so the preview
                    // knows the page total, and a document that has already been walked through
                    // cannot be printed again, so a new one is built.
                    if (this.pDocSet.CountPages)
                    {
                        this.pDocSet.MaxPage = pub.print.GetPageCount(document);
                        // Clearing the flag before continue keeps the next pass from counting
                        // again. Without it the loop would repeat the counting branch and never
                        // reach the output branches.
                        this.pDocSet.CountPages = false;
                        continue;
                    }
                    // When a PDF is wanted, the document goes to the file through PrintToFile,
                    // then PrintPDF shows or sends it. The loop ends after that; no printer pass
                    // follows.
                    if (this.pDocSet.PDF)
                    {
                        // err goes by ref to both calls, so a message left by PrintToFile can
                        // still be in err when PrintPDF runs. Both may later be replaced by
                        // pDocSet.err after the loop.
                        pub.print.PrintToFile(document, this.pDocSet.PdfFile, Web, ref err);
                        // The PDF flag and PdfFile are passed by ref, so PrintPDF can change them.
                        // Those changes reach the caller through the copy of pDocSet made after
                        // the loop.
                        pub.print.PrintPDF(document, this.pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, this.pDocSet.printSettings.PreviewPDF, this.pDocSet.printSettings.PDFViewer, this.pDocSet.pdf, Web, ref err);
                        break;
                    }
                    // Print takes Preview, PDF and Email by ref. The user can switch to PDF from
                    // the preview window, and that choice comes back through these flags.
                    pub.print.Print(pub.app.Owner, document, ref this.pDocSet.Preview, this.pDocSet.printer, this.pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, this.pDocSet.printSettings.PreviewZoom, Web, ref err);
                    // If PDF is still false, the job finished on the printer or preview and the
                    // loop ends. If PDF came back true, the loop runs again with Preview off, so
                    // the next pass takes the PDF branch above.
                    if (!this.pDocSet.PDF)
                    {
                        break;
                    }
                    this.pDocSet.Preview = false;
                }
                document.Dispose();
                document = null;
                // pDocSet was changed during printing (MaxPage, PdfFile, the PDF and Email flags,
                // err), so it is copied back to the caller's ref parameter.
                PDocSettings = this.pDocSet;
                // Page handlers cannot return errors; they trap them into pDocSet.err. That error
                // is moved into err here so the caller sees failures raised while pages were
                // drawn.
                if (this.pDocSet.err != null)
                {
                    // This assignment replaces any message the print helpers wrote to err during
                    // the loop. An error trapped inside a page handler therefore wins over one
                    // from Print, PrintToFile or PrintPDF.
                    err = this.pDocSet.err;
                }
            }
            catch (Exception exception)
            {
                // err is set before TrapError so the message survives even if TrapError does not
                // fill it in.
                err = exception.Message;
                // base.ToString() here is object's ToString, which returns this type's name, and
                // GetCurrentMethod supplies this method's name. Together they tell TrapError where
                // the failure happened.
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Prints the part lists. The same counting, print and PDF loop as PrintPartCoreList is
        /// used; only the page handler chosen differs.
        /// </summary>
        public void PrintPartList(cPart.PartReport PartRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // Only partRpt is set. The three part-list handlers all read this field, and the other
            // report fields keep whatever earlier calls stored.
            this.partRpt = PartRpt;
            // Same working copy as in the core list: pDocSet carries iRec, PageNo, MaxPage and the
            // output flags from pass to pass, and back to the caller at the end.
            this.pDocSet = PDocSettings;
            try
            {
                System.Drawing.Printing.PrintDocument document = null;
                while (true)
                {
                    // The handler is chosen anew on every pass, but from partRpt, which nothing in
                    // this loop changes. The counting pass and the output pass therefore draw the
                    // same layout, and MaxPage fits the pages actually printed.
                    document = new System.Drawing.Printing.PrintDocument();
                    // Types 6 and 7 are the reorder lists and always use the reorder layout,
                    // whatever the Sales flag says. For any other type, Sales selects the monthly
                    // sales layout, and otherwise the plain part list is used.
                    if ((this.partRpt.Type == 6) || (this.partRpt.Type == 7))
                    {
                        document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocPartReorder_PrintPage);
                    }
                    else if (this.partRpt.Sales)
                    {
                        document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocPartSales_PrintPage);
                    }
                    else
                    {
                        document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocPartNoDesc_PrintPage);
                    }
                    // Setup runs after the handler choice, in the same order as the other Print
                    // methods, so it sees a fully wired document.
                    pub.pPrint.SetUpDocument(document, ref this.pDocSet, Web);
                    if (this.pDocSet.CountPages)
                    {
                        // MaxPage is counted with the same handler that the output pass will use,
                        // so the page total shown in the preview matches that layout.
                        this.pDocSet.MaxPage = pub.print.GetPageCount(document);
                        this.pDocSet.CountPages = false;
                        continue;
                    }
                    if (this.pDocSet.PDF)
                    {
                        // This branch runs on the first output pass when the caller asked for a
                        // PDF directly, or on the pass after a preview that switched to PDF.
                        pub.print.PrintToFile(document, this.pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(document, this.pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, this.pDocSet.printSettings.PreviewPDF, this.pDocSet.printSettings.PDFViewer, this.pDocSet.pdf, Web, ref err);
                        break;
                    }
                    // The arguments 1, false, false and false are the same in every Print method
                    // of this class; only the document and its handler differ between them.
                    pub.print.Print(pub.app.Owner, document, ref this.pDocSet.Preview, this.pDocSet.printer, this.pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, this.pDocSet.printSettings.PreviewZoom, Web, ref err);
                    if (!this.pDocSet.PDF)
                    {
                        break;
                    }
                    // Preview is turned off so the repeat pass goes straight to the PDF branch
                    // instead of opening the preview window a second time.
                    this.pDocSet.Preview = false;
                }
                // Disposed only after the loop ends, so the document released here is the one from
                // the pass that produced the output.
                document.Dispose();
                document = null;
                // The copy-back happens before the error hand-over, so the caller's settings
                // reflect the whole run even when err is set just below.
                PDocSettings = this.pDocSet;
                if (this.pDocSet.err != null)
                {
                    err = this.pDocSet.err;
                }
            }
            catch (Exception exception)
            {
                err = exception.Message;
                // TrapError receives this method's own name, so failures from PrintPartList and
                // PrintPartCoreList can be told apart in its report.
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Prints the parts-sold list with per-company subtotals. The loop is the same as in
        /// PrintPartCoreList.
        /// </summary>
        public void PrintPartsSoldList(cROLine.ItemsSoldReport ItemsSoldRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // SaveCoID and iCoCount are not reset here. The handler relies on them being 0 at the
            // start, either from construction or from the reset it makes after the last record of
            // an earlier run.
            this.itemsSoldRpt = ItemsSoldRpt;
            this.pDocSet = PDocSettings;
            try
            {
                System.Drawing.Printing.PrintDocument document = null;
                while (true)
                {
                    // A new PrintDocument starts with default page settings, which is why
                    // Landscape is applied again on every pass and not just on the first.
                    document = new System.Drawing.Printing.PrintDocument();
                    // Landscape has to be set before SetUpDocument and before any page is drawn.
                    // The supplier, invoice number and invoice date columns sit at iLeft + 500
                    // through iLeft + 720 and need the wider page.
                    if (this.itemsSoldRpt.PrintSuppInv)
                    {
                        // The counting pass sees this setting too, so MaxPage is counted on the
                        // landscape page whenever the supplier columns are shown.
                        document.DefaultPageSettings.Landscape = true;
                    }
                    // One handler serves both orientations. It reads PrintSuppInv again to decide
                    // whether to draw the supplier, invoice number and invoice date columns.
                    document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocPartsSold_PrintPage);
                    pub.pPrint.SetUpDocument(document, ref this.pDocSet, Web);
                    if (this.pDocSet.CountPages)
                    {
                        // The counting pass runs the whole handler, subtotal blocks included, so
                        // the count takes in the extra lines each company subtotal uses and the
                        // earlier breaks its larger reserve causes.
                        this.pDocSet.MaxPage = pub.print.GetPageCount(document);
                        this.pDocSet.CountPages = false;
                        continue;
                    }
                    if (this.pDocSet.PDF)
                    {
                        pub.print.PrintToFile(document, this.pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(document, this.pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, this.pDocSet.printSettings.PreviewPDF, this.pDocSet.printSettings.PDFViewer, this.pDocSet.pdf, Web, ref err);
                        break;
                    }
                    // When the preview hands back a PDF request, the next pass builds a new
                    // document and sets Landscape again from PrintSuppInv before the PDF branch
                    // runs.
                    pub.print.Print(pub.app.Owner, document, ref this.pDocSet.Preview, this.pDocSet.printer, this.pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, this.pDocSet.printSettings.PreviewZoom, Web, ref err);
                    if (!this.pDocSet.PDF)
                    {
                        break;
                    }
                    this.pDocSet.Preview = false;
                }
                document.Dispose();
                document = null;
                // The caller gets back MaxPage and the output flags exactly as the last pass left
                // them.
                PDocSettings = this.pDocSet;
                if (this.pDocSet.err != null)
                {
                    err = this.pDocSet.err;
                }
            }
            catch (Exception exception)
            {
                err = exception.Message;
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Prints the pending return list. The loop is the same as in PrintPartCoreList.
        /// </summary>
        public void PrintPendingReturnList(cOrder.ReturnReport ReturnRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // PrintRetPart writes this same field, so on one instance whichever of the two methods
            // ran last decides what the return handlers read.
            this.returnRpt = ReturnRpt;
            this.pDocSet = PDocSettings;
            try
            {
                System.Drawing.Printing.PrintDocument document = null;
                while (true)
                {
                    document = new System.Drawing.Printing.PrintDocument();
                    // Each row of the list comes from one entry of returnRpt.arrOrder. This
                    // handler reads no other array of the report.
                    document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocPendingReturnList_PrintPage);
                    pub.pPrint.SetUpDocument(document, ref this.pDocSet, Web);
                    if (this.pDocSet.CountPages)
                    {
                        // The counting pass walks every order, so the row loop reaches the last
                        // record and calls FinishPrint during counting as well as during output.
                        this.pDocSet.MaxPage = pub.print.GetPageCount(document);
                        this.pDocSet.CountPages = false;
                        continue;
                    }
                    if (this.pDocSet.PDF)
                    {
                        pub.print.PrintToFile(document, this.pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(document, this.pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, this.pDocSet.printSettings.PreviewPDF, this.pDocSet.printSettings.PDFViewer, this.pDocSet.pdf, Web, ref err);
                        break;
                    }
                    // MaxPage from the counting pass is passed to Print unchanged, as in the other
                    // Print methods.
                    pub.print.Print(pub.app.Owner, document, ref this.pDocSet.Preview, this.pDocSet.printer, this.pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, this.pDocSet.printSettings.PreviewZoom, Web, ref err);
                    if (!this.pDocSet.PDF)
                    {
                        break;
                    }
                    // As elsewhere, the next pass takes the PDF branch because Preview is now off
                    // and PDF came back set.
                    this.pDocSet.Preview = false;
                }
                document.Dispose();
                document = null;
                PDocSettings = this.pDocSet;
                if (this.pDocSet.err != null)
                {
                    err = this.pDocSet.err;
                }
            }
            catch (Exception exception)
            {
                err = exception.Message;
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Prints one return slip for each entry in arrOrder. The loop is the same as in
        /// PrintPartCoreList.
        /// </summary>
        public void PrintRetPart(cOrder.ReturnReport ReturnRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // pDocSet.iRec is not set here. The slip handler starts at whatever index the settings
            // carry and puts it back to 0 only after drawing the last slip.
            this.returnRpt = ReturnRpt;
            this.pDocSet = PDocSettings;
            try
            {
                System.Drawing.Printing.PrintDocument document = null;
                while (true)
                {
                    document = new System.Drawing.Printing.PrintDocument();
                    // This handler sets HasMorePages itself instead of calling SetNextPage, and it
                    // draws exactly one slip per page.
                    document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocRetPart_PrintPage);
                    pub.pPrint.SetUpDocument(document, ref this.pDocSet, Web);
                    if (this.pDocSet.CountPages)
                    {
                        // During counting, the handler runs to the last slip and resets iRec to 0,
                        // so the output pass that follows starts again from the first slip.
                        this.pDocSet.MaxPage = pub.print.GetPageCount(document);
                        this.pDocSet.CountPages = false;
                        continue;
                    }
                    if (this.pDocSet.PDF)
                    {
                        pub.print.PrintToFile(document, this.pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(document, this.pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, this.pDocSet.printSettings.PreviewPDF, this.pDocSet.printSettings.PDFViewer, this.pDocSet.pdf, Web, ref err);
                        break;
                    }
                    // Print receives the same fixed arguments as for the lists. The slip handler
                    // itself never reads MaxPage.
                    pub.print.Print(pub.app.Owner, document, ref this.pDocSet.Preview, this.pDocSet.printer, this.pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, this.pDocSet.printSettings.PreviewZoom, Web, ref err);
                    if (!this.pDocSet.PDF)
                    {
                        break;
                    }
                    this.pDocSet.Preview = false;
                }
                document.Dispose();
                document = null;
                PDocSettings = this.pDocSet;
                if (this.pDocSet.err != null)
                {
                    err = this.pDocSet.err;
                }
            }
            catch (Exception exception)
            {
                err = exception.Message;
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws one page of the core list. PrintPage is raised once per page, so pDocSet.iRec
        /// carries the next record from page to page. Each call redraws the header and resumes at
        /// that record.
        /// </summary>
        private void pDocPartCoreList_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int yPos = 0;
                // 0x11 is 17, only a starting value. SetMargins takes iLineH by ref and may
                // replace it before any line is measured, so every later spacing uses the value it
                // returns.
                int iLineH = 0x11;
                // lastRec is Length - 1. An empty array gives -1, and the title line below reads
                // arrPartCore[0], so an empty report throws and ends in TrapError with no rows.
                int lastRec = this.partCoreRpt.arrPartCore.Length - 1;
                string text = null;
                // pageFull is set by PrintContOnNext when a page break is taken. Together with
                // finished it is the only way out of the row loop.
                bool pageFull = false;
                // finished starts false on every page and becomes true only through FinishPrint on
                // the last record. SetNextPage then reads it to decide about the next page.
                bool finished = false;
                // One RectangleF serves every clipped cell. X, Y, Width and Height are all set
                // before each use, so nothing carries over from the previous cell.
                System.Drawing.RectangleF cell = new System.Drawing.RectangleF();
                int iTop = 0;
                int iBottom = 0;
                int iLeft = 0;
                int iRight = 0;
                // SetMargins fills all four bounds, and may change iLineH, from pDocSet and the
                // page in e. Every position below is placed relative to these values.
                pub.pPrint.SetMargins(this.pDocSet, ref iTop, ref iBottom, ref iLeft, ref iRight, ref iLineH, e);
                // yPos is a local, so every page starts again at the top margin. Only iRec and
                // PageNo in pDocSet carry over between pages.
                yPos = iTop;
                // yPos goes to PrintReturnLink by value, so the header below still starts at iTop,
                // the same height as the link.
                pub.pPrint.PrintReturnLink(this.pDocSet.BackURL, iLeft, yPos, e);
                // Hx selects the returned-cores view. It changes the title here and makes the row
                // date RetDate instead of RecDate. The title takes its supplier name from the
                // first record only.
                if (this.partCoreRpt.Hx)
                {
                    this.pDocSet.title = rw.dll.Properties.ResourcesPrint.pPartCoreRetList + this.partCoreRpt.arrPartCore[0].roLine.order.supp.CoName;
                }
                else
                {
                    this.pDocSet.title = rw.dll.Properties.ResourcesPrint.pPartCoreListTitle + this.partCoreRpt.arrPartCore[0].roLine.order.supp.CoName;
                }
                // PrintReportHeader draws the title set above and moves yPos down by ref, so the
                // count line falls under the header on every page.
                pub.pPrint.PrintReportHeader(ref this.pDocSet, iLeft, iRight, ref yPos, iLineH, e);
                // The count is the full array length. It reads the same on every page rather than
                // counting the rows drawn on this page.
                text = rw.dll.Properties.ResourcesPrint.pPartCoreCount + this.partCoreRpt.arrPartCore.Length.ToString();
                pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                // The gap is two lines: one blank line after the count, then the column headings.
                yPos += iLineH * 2;
                int locOffset = 0;
                // The location number column is drawn only for an all-locations report. locOffset
                // then pushes the first columns to the right. Columns placed from iLeft alone
                // (core, supplier, invoice) stay where they are.
                if (this.pDocSet.AllLoc)
                {
                    text = rw.dll.Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // locOffset, like several fixed x positions below, goes through pub.print.pdf
                    // with the PDF flag. Positions written as plain sums, such as iLeft + 530, do
                    // not.
                    locOffset = pub.print.pdf(40, this.pDocSet.PDF, 7);
                }
                text = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pQty;
                // The quantity heading is right-aligned, so this x is the column's right edge:
                // iLeft + locOffset + 0x7d (125), passed through pub.print.pdf.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pPartNo;
                // 0x9b is 155. The part number column starts there, shifted by locOffset like the
                // date and quantity columns.
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + 0x9b, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pDesc;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + 300, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pCore;
                // 0x20d is 525. The core amounts and the closing total right-align to this same x,
                // so all three line up in one column.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iLeft + pub.print.pdf(0x20d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pSupplier;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 530, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pInvNo;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 730, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH;
                // The rule sits one line below the headings, and the first row is drawn at this
                // same yPos, just under it.
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(iLeft, this.pDocSet.PDF, 7), yPos, iRight, yPos, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                // Rows resume at pDocSet.iRec, the first record not yet printed. The loop ends on
                // a page break (pageFull) or after the last record (finished).
                while (!pageFull && !finished)
                {
                    if (this.pDocSet.AllLoc)
                    {
                        // Fills the pNum column at iLeft, left of the space locOffset reserves.
                        // Without AllLoc nothing is drawn there and locOffset stays 0.
                        text = this.partCoreRpt.arrPartCore[this.pDocSet.iRec].CompanyID.ToString();
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    if (this.partCoreRpt.Hx)
                    {
                        text = pub.sr.FormatDate(this.partCoreRpt.arrPartCore[this.pDocSet.iRec].RetDate);
                    }
                    else
                    {
                        text = pub.sr.FormatDate(this.partCoreRpt.arrPartCore[this.pDocSet.iRec].RecDate);
                    }
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // Right-aligned to the same x as the quantity heading.
                    text = this.partCoreRpt.arrPartCore[this.pDocSet.iRec].roLine.Qty.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, (iLeft + locOffset) + pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // The part number and description are clipped to fixed cells so long text
                    // cannot run into the next column.
                    cell.X = ((iLeft + 0x9b) + locOffset);
                    cell.Y = yPos;
                    // 145 wide from iLeft + 155 + locOffset, so the part number cell ends at iLeft
                    // + 300 + locOffset, where the description cell starts.
                    cell.Width = 145f;
                    cell.Height = iLineH;
                    text = this.partCoreRpt.arrPartCore[this.pDocSet.iRec].roLine.Desc1;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = (iLeft + 300) + locOffset;
                    cell.Y = yPos;
                    // The description cell shrinks by locOffset because its right neighbour does
                    // not move with locOffset. For example, when locOffset is 40 the width is 175
                    // - 40 = 135, so the cell still ends at iLeft + 475.
                    cell.Width = 175 - locOffset;
                    cell.Height = iLineH;
                    text = this.partCoreRpt.arrPartCore[this.pDocSet.iRec].roLine.Desc2;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // 'f' is fixed-point with the current culture's number of decimals, two in
                    // most cultures. The closing total uses the same format, so the column reads
                    // evenly.
                    text = this.partCoreRpt.arrPartCore[this.pDocSet.iRec].roLine.Core.ToString("f");
                    pub.print.DrawStringR(text, pub.print.FONT_10, iLeft + pub.print.pdf(0x20d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = iLeft + 530;
                    cell.Y = yPos;
                    // 200 wide from iLeft + 530, so the supplier cell ends at iLeft + 730, where
                    // the invoice number starts.
                    cell.Width = 200f;
                    cell.Height = iLineH;
                    text = this.partCoreRpt.arrPartCore[this.pDocSet.iRec].roLine.order.supp.CoName;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partCoreRpt.arrPartCore[this.pDocSet.iRec].roLine.order.InvNo;
                    // The invoice number is drawn at a point, not in a cell, so it is not clipped.
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 730, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // yPos now points just below the row drawn. For example, with iBottom 1000 and
                    // iLineH 17, a row that brings yPos to 966 (1000 - 34) or beyond takes the
                    // break below, unless it is the last record; iRec still moves on, and the next
                    // PrintPage call resumes with the following record.
                    yPos += iLineH;
                    // A page break is taken once yPos is within two lines of iBottom, leaving room
                    // for the continuation footer. The last record never triggers a break, so the
                    // closing total stays on the same page as the final row.
                    if ((yPos >= (iBottom - (iLineH * 2))) && (this.pDocSet.iRec != lastRec))
                    {
                        pub.pPrint.PrintContOnNext(ref this.pDocSet.PageNo, ref pageFull, iLeft, iRight, ref yPos, iLineH, e);
                    }
                    else
                    {
                        // pageFull is reset on every row so that only the row that fills the page
                        // ends the loop.
                        pageFull = false;
                    }
                    // iRec only moves forward while records remain. On the last record it stays
                    // put and FinishPrint sets finished, which ends the loop.
                    if (this.pDocSet.iRec != lastRec)
                    {
                        this.pDocSet.iRec++;
                    }
                    else
                    {
                        pub.pPrint.FinishPrint(ref this.pDocSet, ref finished, true, iLeft, iRight, yPos, e);
                        text = rw.dll.Properties.ResourcesPrint.pTotalDC;
                        // The total is drawn at the yPos left after FinishPrint, so it sits below
                        // the closing output.
                        pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 400, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        // Total is the figure stored on the report. The handler does not add up
                        // the Core values it printed.
                        text = this.partCoreRpt.Total.ToString("f");
                        pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iLeft + pub.print.pdf(0x20d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                }
                // SetNextPage gets finished so it can decide whether another PrintPage call
                // follows.
                pub.pPrint.SetNextPage(ref this.pDocSet, finished, e);
            }
            catch (Exception exception)
            {
                // SetNextPage is skipped on this path, so HasMorePages keeps its default of false
                // and the document ends on this page. The Print method later moves pDocSet.err
                // into err for the caller.
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, this.pDocSet.Web, ref this.pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the plain part list. It resumes from pDocSet.iRec just as the core
        /// list does. Cost, quantity and date values come from stat[0] only.
        /// </summary>
        private void pDocPartNoDesc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int yPos = 0;
                int iLineH = 0x11;
                // lastRec is worked out again on each page from the array length. It marks the
                // record that triggers FinishPrint and the total line.
                int lastRec = this.partRpt.arrPart.Length - 1;
                string text = null;
                bool pageFull = false;
                bool finished = false;
                System.Drawing.RectangleF cell = new System.Drawing.RectangleF();
                int iTop = 0;
                int iBottom = 0;
                int iLeft = 0;
                int iRight = 0;
                pub.pPrint.SetMargins(this.pDocSet, ref iTop, ref iBottom, ref iLeft, ref iRight, ref iLineH, e);
                yPos = iTop;
                pub.pPrint.PrintReturnLink(this.pDocSet.BackURL, iLeft, yPos, e);
                // Part.Type picks the title. A type with no case here leaves text null, and only
                // the stocked suffix or prefix below is added to it.
                switch (this.partRpt.Type)
                {
                    case 0:
                        text = rw.dll.Properties.ResourcesPrint.pPartsByNo;
                        break;

                    case 1:
                        text = rw.dll.Properties.ResourcesPrint.pPartsByDesc;
                        break;

                    case 3:
                        text = rw.dll.Properties.ResourcesPrint.pPartsByMan;
                        break;

                    case 4:
                        text = rw.dll.Properties.ResourcesPrint.pPartsByLoc;
                        break;

                    case 5:
                        text = rw.dll.Properties.ResourcesPrint.pPartsByGroup;
                        break;

                    case 8:
                        text = rw.dll.Properties.ResourcesPrint.pPartsNeverSold;
                        break;
                }
                // Stocked 0 and 1 append a suffix to the title. Stocked 2 puts the "all" word in
                // front instead.
                switch (this.partRpt.Stocked)
                {
                    case 0:
                        text = text + " - " + rw.dll.Properties.ResourcesPrint.pStocked;
                        break;

                    case 1:
                        text = text + " - " + rw.dll.Properties.ResourcesPrint.pNonStocked;
                        break;

                    case 2:
                        text = rw.dll.Properties.ResourcesPrint.pAll + " " + text;
                        break;
                }
                // The title is rebuilt on every page from Type and Stocked, so every page header
                // shows the same text.
                this.pDocSet.title = text;
                pub.pPrint.PrintReportHeader(ref this.pDocSet, iLeft, iRight, ref yPos, iLineH, e);
                // pCountC plus the full array length, the same on every page.
                text = rw.dll.Properties.ResourcesPrint.pCountC + this.partRpt.arrPart.Length.ToString();
                pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH * 2;
                int locOffset = 0;
                if (this.pDocSet.AllLoc)
                {
                    text = rw.dll.Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    locOffset = pub.print.pdf(40, this.pDocSet.PDF, 7);
                }
                text = rw.dll.Properties.ResourcesPrint.pPartNo;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pDesc;
                // 0x7d is 125, the part number cell's width, so the description heading starts
                // where that cell ends.
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + 0x7d) + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pMan;
                // Manufacturer at iLeft + 300 and location at iLeft + 0x177 (375) do not move with
                // locOffset. The description cell below shrinks instead to make room.
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 300, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pLoc;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 0x177, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                // Type 5 (by group) swaps the cost, retail, on-hand and inventory-cost columns for
                // a group column, with last-sold at the right edge. The same test in the row and
                // total code must match this one, or headings and values fall out of line.
                if (this.partRpt.Type != 5)
                {
                    text = rw.dll.Properties.ResourcesPrint.pLastSold;
                    // Right-hand columns are offsets back from iRight: last sold ends 250 left of
                    // it, cost 200, retail 125, on hand 75, and inventory cost at iRight itself.
                    // Their spacing therefore holds whatever iRight SetMargins returns.
                    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(250, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pCostD;
                    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(200, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pRetailD;
                    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pQtyOn;
                    // Two-word headings draw their first word one line higher (yPos - iLineH) and
                    // their second word on the heading line, so the rule under the headings stays
                    // one line below yPos.
                    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x4b, this.pDocSet.PDF, 7), yPos - iLineH, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pHand;
                    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x4b, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pInv;
                    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos - iLineH, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pCostD;
                    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                }
                else
                {
                    text = rw.dll.Properties.ResourcesPrint.pPartGroup;
                    // The group heading starts at iLeft + 500, matching where grp.Title is drawn
                    // in each row.
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 500, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pLastSold;
                    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                }
                yPos += iLineH;
                // The rule runs from the left margin, through pub.print.pdf, to iRight, under both
                // heading lines.
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(iLeft, this.pDocSet.PDF, 7), yPos, iRight, yPos, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                while (!pageFull && !finished)
                {
                    if (this.pDocSet.AllLoc)
                    {
                        // CompanyID is read from stat[0], so every part is expected to carry at
                        // least one stat entry. The location, prices and last-sold date further on
                        // also come from that entry.
                        text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].CompanyID.ToString();
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    cell.X = iLeft + locOffset;
                    cell.Y = yPos;
                    cell.Width = 125f;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].PartNo;
                    // The part number is clipped to 125, the gap before the description column.
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = (iLeft + 0x7d) + locOffset;
                    cell.Y = yPos;
                    // 175 minus locOffset keeps the description ending at iLeft + 300 either way:
                    // 125 + 175 = 300 without the location column, and 40 + 125 + 135 = 300 when
                    // locOffset is 40.
                    cell.Width = 175 - locOffset;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].Desc;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = iLeft + 300;
                    cell.Y = yPos;
                    // 75 wide from iLeft + 300, so the manufacturer cell ends at iLeft + 375,
                    // where the location cell begins.
                    cell.Width = 75f;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].Man;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = iLeft + 0x177;
                    cell.Y = yPos;
                    // The location cell ends at iLeft + 450, short of the group column at iLeft +
                    // 500 in the type 5 layout.
                    cell.Width = 75f;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].Location;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    if (this.partRpt.Type != 5)
                    {
                        // Cost, retail, on hand and inventory cost right-align to the same offsets
                        // from iRight as their headings above.
                        text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].Cost.ToString("f");
                        pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(200, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].Retail.ToString("f");
                        pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        // QOH uses plain ToString, while the money columns use 'f'.
                        text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].QOH.ToString();
                        pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(0x4b, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].InvCost.ToString("f");
                        pub.print.DrawStringR(text, pub.print.FONT_10, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        // Type 8 lists parts never sold, so a fixed word is printed in place of
                        // the LastSold date.
                        if (this.partRpt.Type == 8)
                        {
                            text = rw.dll.Properties.ResourcesPrint.pNever;
                        }
                        else
                        {
                            text = pub.sr.FormatDate(this.partRpt.arrPart[this.pDocSet.iRec].stat[0].LastSold);
                        }
                        // In this layout the last-sold value sits at iRight - 250 with its
                        // heading. The type 5 layout below draws it at iRight instead.
                        pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(250, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    else
                    {
                        // grp.Title is drawn at a point from iLeft + 500, not in a clipped cell.
                        text = this.partRpt.arrPart[this.pDocSet.iRec].grp.Title;
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 500, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        if (this.partRpt.Type == 8)
                        {
                            text = rw.dll.Properties.ResourcesPrint.pNever;
                        }
                        else
                        {
                            text = pub.sr.FormatDate(this.partRpt.arrPart[this.pDocSet.iRec].stat[0].LastSold);
                        }
                        pub.print.DrawStringR(text, pub.print.FONT_10, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    yPos += iLineH;
                    // Break rule as in the core list: two lines kept free, and no break on the
                    // last record so the closing lines stay with it.
                    if ((yPos >= (iBottom - (iLineH * 2))) && (this.pDocSet.iRec != lastRec))
                    {
                        pub.pPrint.PrintContOnNext(ref this.pDocSet.PageNo, ref pageFull, iLeft, iRight, ref yPos, iLineH, e);
                    }
                    else
                    {
                        pageFull = false;
                    }
                    if (this.pDocSet.iRec != lastRec)
                    {
                        this.pDocSet.iRec++;
                    }
                    else
                    {
                        // FinishPrint is called with true here, as in the core and reorder lists.
                        pub.pPrint.FinishPrint(ref this.pDocSet, ref finished, true, iLeft, iRight, yPos, e);
                        // The inventory-cost total exists only in the layouts that have that
                        // column. Type 5 ends with no total line.
                        if (this.partRpt.Type != 5)
                        {
                            text = rw.dll.Properties.ResourcesPrint.pTotalC;
                            pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(100, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                            // InvTotal is read from the report. The handler keeps no running sum
                            // of the InvCost values it prints.
                            text = this.partRpt.InvTotal.ToString("f");
                            pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        }
                    }
                }
                // Called on every page, whether the loop ended on a page break or on the last
                // record.
                pub.pPrint.SetNextPage(ref this.pDocSet, finished, e);
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, this.pDocSet.Web, ref this.pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the reorder list (types 6 and 7). Record handling and page breaks work
        /// as in the plain part list, with reorder point, stocking level, quantity needed and
        /// needed cost added.
        /// </summary>
        private void pDocPartReorder_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int yPos = 0;
                int iLineH = 0x11;
                // lastRec is Length - 1 of the same arrPart array the plain list uses. This
                // handler differs from it only in columns, headings and the total it prints.
                int lastRec = this.partRpt.arrPart.Length - 1;
                string text = null;
                bool pageFull = false;
                bool finished = false;
                System.Drawing.RectangleF cell = new System.Drawing.RectangleF();
                int iTop = 0;
                int iBottom = 0;
                int iLeft = 0;
                int iRight = 0;
                pub.pPrint.SetMargins(this.pDocSet, ref iTop, ref iBottom, ref iLeft, ref iRight, ref iLineH, e);
                yPos = iTop;
                pub.pPrint.PrintReturnLink(this.pDocSet.BackURL, iLeft, yPos, e);
                // Only types 6 and 7 reach this handler, so those are the only titles. Any other
                // type would leave text null before the stocked suffix.
                switch (this.partRpt.Type)
                {
                    case 6:
                        text = rw.dll.Properties.ResourcesPrint.pPartsAtOrBelow;
                        break;

                    case 7:
                        text = rw.dll.Properties.ResourcesPrint.pPartsBelow;
                        break;
                }
                switch (this.partRpt.Stocked)
                {
                    case 0:
                        text = text + " - " + rw.dll.Properties.ResourcesPrint.pStocked;
                        break;

                    case 1:
                        text = text + " - " + rw.dll.Properties.ResourcesPrint.pNonStocked;
                        break;

                    case 2:
                        text = rw.dll.Properties.ResourcesPrint.pAll + " " + text;
                        break;
                }
                // The title goes into pDocSet so PrintReportHeader draws it at the top of each
                // page.
                this.pDocSet.title = text;
                pub.pPrint.PrintReportHeader(ref this.pDocSet, iLeft, iRight, ref yPos, iLineH, e);
                text = rw.dll.Properties.ResourcesPrint.pCountC + this.partRpt.arrPart.Length.ToString();
                pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH * 2;
                int locOffset = 0;
                if (this.pDocSet.AllLoc)
                {
                    text = rw.dll.Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    locOffset = pub.print.pdf(40, this.pDocSet.PDF, 7);
                }
                text = rw.dll.Properties.ResourcesPrint.pPartNo;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pDesc;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + 0x7d) + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pMan;
                // Manufacturer moves to iLeft + 280 and location to iLeft + 330, left of where the
                // plain list puts them, which leaves room for the four extra columns on the right.
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 280, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pLoc;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 330, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pLastSold;
                // Offsets back from iRight: last sold 350, cost 300, retail 250, on hand 200,
                // reorder point 150, stocking level 110, needed 60, and needed cost at iRight.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(350, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(300, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pRetailD;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(250, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pQtyOn;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(200, this.pDocSet.PDF, 7), yPos - iLineH, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pHand;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(200, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pReorder;
                // The heading for the second line sits a few units left of the first line's. Both
                // are right-aligned near the column whose values sit at iRight - 150.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x8f, this.pDocSet.PDF, 7), yPos - iLineH, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pPoint;
                // 0x8f is 143 and 0x94 is 148, so the second line of this heading ends five units
                // further left than the first.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x94, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pStocking;
                // 0x55 is 85 and 0x5f is 95. This two-line heading stands over the stocking level
                // values, which end at iRight - 110.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x55, this.pDocSet.PDF, 7), yPos - iLineH, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pLevel;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x5f, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pNeeded;
                // 0x2d is 45. A one-line heading for the needed quantity, whose values end at
                // iRight - 60.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x2d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pStocking;
                // The last column reuses pStocking over pCostD as its two-line heading, above the
                // NeedDollar values at iRight.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos - iLineH, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(iLeft, this.pDocSet.PDF, 7), yPos, iRight, yPos, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                while (!pageFull && !finished)
                {
                    if (this.pDocSet.AllLoc)
                    {
                        text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].CompanyID.ToString();
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    cell.X = iLeft + locOffset;
                    cell.Y = yPos;
                    cell.Width = 125f;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].PartNo;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = (iLeft + 0x7d) + locOffset;
                    cell.Y = yPos;
                    // The description cell here is a fixed 155 wide and does not shrink with
                    // locOffset. It ends at the manufacturer column (iLeft + 280) only when
                    // locOffset is 0.
                    cell.Width = 155f;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].Desc;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = iLeft + 280;
                    cell.Y = yPos;
                    // Manufacturer and location cells are 50 wide each: iLeft + 280 to 330, and
                    // iLeft + 330 to 380.
                    cell.Width = 50f;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].Man;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = iLeft + 330;
                    cell.Y = yPos;
                    cell.Width = 50f;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].Location;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // This layout has no pNever case; the LastSold date of stat[0] is formatted
                    // for every row.
                    text = pub.sr.FormatDate(this.partRpt.arrPart[this.pDocSet.iRec].stat[0].LastSold);
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(350, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].Cost.ToString("f");
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(300, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].Retail.ToString("f");
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(250, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].QOH.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(200, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // ReorderPt, StockingLevel and QtyNeeded use plain ToString, while cost,
                    // retail and NeedDollar use 'f'.
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].ReorderPt.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(150, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].StockingLevel.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(110, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].QtyNeeded.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(60, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].NeedDollar.ToString("f");
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH;
                    // Same two-line reserve and last-record exception as the plain list.
                    if ((yPos >= (iBottom - (iLineH * 2))) && (this.pDocSet.iRec != lastRec))
                    {
                        pub.pPrint.PrintContOnNext(ref this.pDocSet.PageNo, ref pageFull, iLeft, iRight, ref yPos, iLineH, e);
                    }
                    else
                    {
                        pageFull = false;
                    }
                    if (this.pDocSet.iRec != lastRec)
                    {
                        this.pDocSet.iRec++;
                    }
                    else
                    {
                        // FinishPrint gets true, as in the plain list, and yPos by value; the
                        // total is drawn afterwards on that same yPos.
                        pub.pPrint.FinishPrint(ref this.pDocSet, ref finished, true, iLeft, iRight, yPos, e);
                        text = rw.dll.Properties.ResourcesPrint.pTotalC;
                        pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(100, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        // This total is StockTotal, not the InvTotal used in the plain list. It
                        // sits under the needed-cost column.
                        text = this.partRpt.StockTotal.ToString("f");
                        pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                }
                pub.pPrint.SetNextPage(ref this.pDocSet, finished, e);
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, this.pDocSet.Web, ref this.pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the monthly sales history. There are twelve month columns plus this
        /// month, each monthWidth (35) wide and right-aligned back from iRight.
        /// </summary>
        private void pDocPartSales_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int yPos = 0;
                int iLineH = 0x11;
                // One row per part, from the same array and with the same resume rule as the other
                // part lists.
                int lastRec = this.partRpt.arrPart.Length - 1;
                // Column n from the right ends at iRight - 35 * n. This month, at n = 12, ends 420
                // units left of iRight and December ends at iRight, so the thirteen columns take
                // about 455 units.
                int monthWidth = 0x23;
                string text = null;
                bool pageFull = false;
                bool finished = false;
                System.Drawing.RectangleF cell = new System.Drawing.RectangleF();
                int iTop = 0;
                int iBottom = 0;
                int iLeft = 0;
                int iRight = 0;
                pub.pPrint.SetMargins(this.pDocSet, ref iTop, ref iBottom, ref iLeft, ref iRight, ref iLineH, e);
                yPos = iTop;
                pub.pPrint.PrintReturnLink(this.pDocSet.BackURL, iLeft, yPos, e);
                // Only types 0, 1 and 3 have titles here. PrintPartList sends any type other than
                // 6 and 7 to this layout whenever Sales is set.
                switch (this.partRpt.Type)
                {
                    case 0:
                        text = rw.dll.Properties.ResourcesPrint.pPartSalesByNo;
                        break;

                    case 1:
                        text = rw.dll.Properties.ResourcesPrint.pPartSalesByDesc;
                        break;

                    case 3:
                        text = rw.dll.Properties.ResourcesPrint.pPartSalesByMan;
                        break;
                }
                switch (this.partRpt.Stocked)
                {
                    case 0:
                        text = text + " - " + rw.dll.Properties.ResourcesPrint.pStocked;
                        break;

                    case 1:
                        text = text + " - " + rw.dll.Properties.ResourcesPrint.pNonStocked;
                        break;

                    case 2:
                        text = rw.dll.Properties.ResourcesPrint.pAll + " " + text;
                        break;
                }
                this.pDocSet.title = text;
                pub.pPrint.PrintReportHeader(ref this.pDocSet, iLeft, iRight, ref yPos, iLineH, e);
                text = rw.dll.Properties.ResourcesPrint.pCountC + this.partRpt.arrPart.Length.ToString();
                // The count line and two-line gap match the other part lists, so the headings
                // start at the same height.
                pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH * 2;
                int locOffset = 0;
                if (this.pDocSet.AllLoc)
                {
                    text = rw.dll.Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    locOffset = pub.print.pdf(40, this.pDocSet.PDF, 7);
                }
                text = rw.dll.Properties.ResourcesPrint.pPartNo;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pDesc;
                // The description heading moves with locOffset, like the part number.
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + 0x7d) + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pThisMo;
                // The headings use the same multipliers as the values in the row loop. Changing
                // one without the other misaligns the columns.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 12, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pJan;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 11, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pFeb;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 10, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pMar;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 9, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pApr;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 8, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pMay;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 7, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pJun;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 6, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pJul;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 5, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pAug;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 4, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pSep;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 3, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pOct;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth * 2, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pNov;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(monthWidth, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pDec;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(iLeft, this.pDocSet.PDF, 7), yPos, iRight, yPos, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                while (!pageFull && !finished)
                {
                    if (this.pDocSet.AllLoc)
                    {
                        text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].CompanyID.ToString();
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    cell.X = iLeft + locOffset;
                    cell.Y = yPos;
                    cell.Width = 125f;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].PartNo;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = (iLeft + 0x7d) + locOffset;
                    cell.Y = yPos;
                    // A fixed 175 wide that does not shrink with locOffset. It ends at iLeft +
                    // 300, or at iLeft + 340 when locOffset is 40.
                    cell.Width = 175f;
                    cell.Height = iLineH;
                    text = this.partRpt.arrPart[this.pDocSet.iRec].Desc;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // Values come from stat[0].salesHx and use plain ToString. Each right-aligns
                    // to the x of its heading.
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.ThisMonth.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 12, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Jan.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 11, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Feb.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 10, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Mar.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 9, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Apr.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 8, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.May.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 7, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Jun.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 6, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Jul.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 5, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Aug.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 4, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Sep.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 3, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Oct.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth * 2, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Nov.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(monthWidth, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.partRpt.arrPart[this.pDocSet.iRec].stat[0].salesHx.Dec.ToString();
                    // December, the last column, ends at iRight itself.
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH;
                    // Two lines kept free and no break on the last record, as in the other part
                    // lists.
                    if ((yPos >= (iBottom - (iLineH * 2))) && (this.pDocSet.iRec != lastRec))
                    {
                        pub.pPrint.PrintContOnNext(ref this.pDocSet.PageNo, ref pageFull, iLeft, iRight, ref yPos, iLineH, e);
                    }
                    else
                    {
                        pageFull = false;
                    }
                    if (this.pDocSet.iRec != lastRec)
                    {
                        this.pDocSet.iRec++;
                    }
                    else
                    {
                        // The sales history has no totals, so FinishPrint alone closes the list.
                        pub.pPrint.FinishPrint(ref this.pDocSet, ref finished, true, iLeft, iRight, yPos, e);
                    }
                }
                pub.pPrint.SetNextPage(ref this.pDocSet, finished, e);
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, this.pDocSet.Web, ref this.pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of parts sold, with a subtotal block each time the company changes.
        /// </summary>
        private void pDocPartsSold_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int yPos = 0;
                int iLineH = 0x11;
                // Items are indexed through pDocSet.iRec, while coTotals is indexed separately
                // through iCoCount.
                int lastRec = this.itemsSoldRpt.items.Length - 1;
                string text = null;
                bool pageFull = false;
                bool finished = false;
                System.Drawing.RectangleF cell = new System.Drawing.RectangleF();
                int iTop = 0;
                int iBottom = 0;
                int iLeft = 0;
                int iRight = 0;
                pub.pPrint.SetMargins(this.pDocSet, ref iTop, ref iBottom, ref iLeft, ref iRight, ref iLineH, e);
                yPos = iTop;
                pub.pPrint.PrintReturnLink(this.pDocSet.BackURL, iLeft, yPos, e);
                // Type 0, 1 or 2 picks the base title; Dealer then adds to it below.
                switch (this.itemsSoldRpt.Type)
                {
                    case 0:
                        text = rw.dll.Properties.ResourcesPrint.pPartsSoldPartNo;
                        break;

                    case 1:
                        text = rw.dll.Properties.ResourcesPrint.pPartsSoldDesc;
                        break;

                    case 2:
                        text = rw.dll.Properties.ResourcesPrint.pPartsSoldDate;
                        break;
                }
                // Dealer 0 and 1 add a suffix to the title. Dealer 2 puts the "all" word in front.
                switch (this.itemsSoldRpt.Dealer)
                {
                    case 0:
                        text = text + " - " + rw.dll.Properties.ResourcesPrint.pAftermarket;
                        break;

                    case 1:
                        text = text + " - " + rw.dll.Properties.ResourcesPrint.pDealer;
                        break;

                    case 2:
                        text = rw.dll.Properties.ResourcesPrint.pAll + " " + text;
                        break;
                }
                this.pDocSet.title = text;
                pub.pPrint.PrintReportHeader(ref this.pDocSet, iLeft, iRight, ref yPos, iLineH, e);
                // Counts every sold item, not companies or subtotal rows.
                text = rw.dll.Properties.ResourcesPrint.pCountC + this.itemsSoldRpt.items.Length.ToString();
                pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH * 2;
                int locOffset = 0;
                if (this.pDocSet.AllLoc)
                {
                    text = rw.dll.Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    locOffset = pub.print.pdf(40, this.pDocSet.PDF, 7);
                }
                text = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pEstNo;
                // The EstNo, RONo and CTNo headings right-align at iLeft + locOffset plus 110, 160
                // and 210, the x values the rows use for EstID, ROID and CTID.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + pub.print.pdf(110, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pRONo;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + pub.print.pdf(160, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pCTNo;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + pub.print.pdf(210, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pPartNo;
                // 0xe1 is 225. The part number cell starts there and is 115 wide, ending at 340,
                // where the description starts.
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + 0xe1, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pDesc;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + 340, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                // suppOffset is 250 only when the supplier and invoice columns are printed. It is
                // used solely to move the grand-total label at the end.
                int suppOffset = 0;
                if (this.itemsSoldRpt.PrintSuppInv)
                {
                    suppOffset = 250;
                    text = rw.dll.Properties.ResourcesPrint.pSupp;
                    // Supplier at 500, invoice number at 650 and invoice date at 720 are measured
                    // from iLeft and do not move with locOffset.
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 500, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pInvNo;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 650, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pInvoice;
                    // The invoice date heading is split over two lines, as the other two-word
                    // headings are.
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 720, yPos - iLineH, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = rw.dll.Properties.ResourcesPrint.pDate;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 720, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                }
                text = rw.dll.Properties.ResourcesPrint.pCostD;
                // Cost, retail, quantity and total headings are offsets from iRight, so they
                // follow whatever iRight SetMargins returns, while the supplier columns stay at
                // fixed distances from iLeft.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(200, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pRetailD;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pQty;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(60, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pTotalD;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(iLeft, this.pDocSet.PDF, 7), yPos, iRight, yPos, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                while (!pageFull && !finished)
                {
                    // SaveCoID and iCoCount are fields, not locals, because a company group can
                    // run across a page break. Each PrintPage call has to pick up the current
                    // company and its totals index where the last page left off.
                    if (this.SaveCoID != this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.CompanyID)
                    {
                        // After this line SaveCoID equals the current record's CompanyID. For
                        // example, with companies 1, 1, 2: record 0 sets 1; record 1 keeps it,
                        // sees 2 next and closes group 1 with coTotals[0]; record 2 sets 2 and, as
                        // the last record, closes with coTotals[1].
                        this.SaveCoID = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.CompanyID;
                    }
                    if (this.pDocSet.AllLoc)
                    {
                        text = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.CompanyID.ToString();
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    // The posted date uses FormatDate2, where the other lists use FormatDate.
                    text = pub.sr.FormatDate2(this.itemsSoldRpt.items[this.pDocSet.iRec].roList.DatePosted);
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // An EstID, ROID or CTID of 0 is left blank rather than printed as "0". A sold
                    // line usually carries only some of these three document numbers.
                    if (this.itemsSoldRpt.items[this.pDocSet.iRec].roList.EstID != 0)
                    {
                        text = this.itemsSoldRpt.items[this.pDocSet.iRec].roList.EstID.ToString();
                        // Right-aligned to the EstNo heading's x.
                        pub.print.DrawStringR(text, pub.print.FONT_10, (iLeft + locOffset) + pub.print.pdf(110, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    if (this.itemsSoldRpt.items[this.pDocSet.iRec].roList.ROID != 0)
                    {
                        text = this.itemsSoldRpt.items[this.pDocSet.iRec].roList.ROID.ToString();
                        pub.print.DrawStringR(text, pub.print.FONT_10, (iLeft + locOffset) + pub.print.pdf(160, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    if (this.itemsSoldRpt.items[this.pDocSet.iRec].roList.CTID != 0)
                    {
                        text = this.itemsSoldRpt.items[this.pDocSet.iRec].roList.CTID.ToString();
                        pub.print.DrawStringR(text, pub.print.FONT_10, (iLeft + locOffset) + pub.print.pdf(210, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    cell.X = ((iLeft + locOffset) + 0xe1);
                    cell.Y = yPos;
                    // 115 wide from iLeft + locOffset + 225, ending at iLeft + locOffset + 340,
                    // the start of the description cell.
                    cell.Width = 115f;
                    cell.Height = iLineH;
                    text = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.Desc1;
                    // Dealer-sourced lines get a leading "*". The pDealerDisc note printed after
                    // the last row explains that mark.
                    if (this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.Dealer)
                    {
                        text = "*" + text;
                    }
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = (iLeft + locOffset) + 340;
                    cell.Y = yPos;
                    // The description cell shrinks by locOffset so it still ends before the
                    // supplier column at iLeft + 500. For example, when locOffset is 0 it is 155
                    // wide and ends at iLeft + 495.
                    cell.Width = 155 - locOffset;
                    cell.Height = iLineH;
                    text = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.Desc2;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    if (this.itemsSoldRpt.PrintSuppInv)
                    {
                        cell.X = iLeft + 500;
                        cell.Y = yPos;
                        // 145 wide from iLeft + 500, ending at 645, just before the invoice number
                        // at 650.
                        cell.Width = 145f;
                        cell.Height = iLineH;
                        text = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.order.supp.CoName;
                        pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        cell.X = iLeft + 650;
                        cell.Y = yPos;
                        // 65 wide from iLeft + 650, ending at 715, just before the invoice date at
                        // 720.
                        cell.Width = 65f;
                        cell.Height = iLineH;
                        text = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.order.InvNo;
                        pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        // The invoice date is the order's RecDate. It uses FormatDate2, the same
                        // formatter as the posted date in the first column.
                        text = pub.sr.FormatDate2(this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.order.RecDate);
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 720, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    // Cost, retail, quantity and line total are this line's own values. The
                    // handler keeps no running sums, as subtotals come from coTotals.
                    text = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.Cost.ToString("f");
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(200, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.Retail.ToString("f");
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.Qty.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight - pub.print.pdf(0x4b, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.itemsSoldRpt.items[this.pDocSet.iRec].roLine.Total.ToString("f");
                    pub.print.DrawStringR(text, pub.print.FONT_10, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH;
                    // A subtotal block closes a company group when this is the last record or the
                    // next record belongs to another company. The || short-circuits, so items[iRec
                    // + 1] is never read on the last record. The check assumes items arrive
                    // grouped by CompanyID, with coTotals in the same order, one entry per group.
                    if ((this.pDocSet.iRec == lastRec) || (this.SaveCoID != this.itemsSoldRpt.items[this.pDocSet.iRec + 1].roLine.CompanyID))
                    {
                        // The rule is drawn under the group's last row, and the subtotal text sits
                        // on the same yPos as the rule.
                        pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(iLeft, this.pDocSet.PDF, 7), yPos, iRight, yPos, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        text = rw.dll.Properties.ResourcesPrint.pTotalsCD;
                        // 0x1a9 is 425. The subtotal label starts at iLeft + 425 in both
                        // orientations, while the grand-total label also adds suppOffset.
                        pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 0x1a9, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        // iCoCount counts the groups already closed, so it indexes the matching
                        // coTotals entry. If the items are not grouped by company, more groups
                        // close than coTotals holds and this indexing fails.
                        text = this.itemsSoldRpt.coTotals[this.iCoCount].TotalCostCo.ToString("f");
                        pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(200, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        text = this.itemsSoldRpt.coTotals[this.iCoCount].TotalRetailCo.ToString("f");
                        pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        // Gross profit is formatted with "p", which multiplies by 100. TotalGPCo
                        // therefore has to hold a fraction: 0.25 prints as a percent figure near
                        // 25.
                        text = rw.dll.Properties.ResourcesPrint.pGPC + this.itemsSoldRpt.coTotals[this.iCoCount].TotalGPCo.ToString("p");
                        pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        // Two lines after the subtotal leave a blank line before the next
                        // company's first row.
                        yPos += iLineH * 2;
                        // Raised only after a subtotal is drawn, so, starting from 0, it equals
                        // the number of groups closed so far in this run.
                        this.iCoCount++;
                    }
                    // Four lines are kept in reserve here, not the two used in the other lists. A
                    // subtotal block takes three lines (the rule line plus a double advance), and
                    // it must still fit above the continuation footer. With iLineH 17, the break
                    // comes once yPos reaches iBottom - 68.
                    if ((yPos >= (iBottom - (iLineH * 4))) && (this.pDocSet.iRec != lastRec))
                    {
                        pub.pPrint.PrintContOnNext(ref this.pDocSet.PageNo, ref pageFull, iLeft, iRight, ref yPos, iLineH, e);
                    }
                    else
                    {
                        pageFull = false;
                    }
                    if (this.pDocSet.iRec != lastRec)
                    {
                        this.pDocSet.iRec++;
                    }
                    else
                    {
                        // Unlike the other lists, this passes false to FinishPrint. The closing
                        // lines drawn below are the dealer footnote and the all-location grand
                        // totals.
                        pub.pPrint.FinishPrint(ref this.pDocSet, ref finished, false, iLeft, iRight, yPos, e);
                        text = rw.dll.Properties.ResourcesPrint.pDealerDisc;
                        // The footnote is drawn in FONT_8 at iLeft, on the same yPos as the grand
                        // totals, so with AllLoc it shares their line.
                        pub.print.DrawStringL(text, pub.print.FONT_8, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        // Grand totals appear only when all locations are printed. With a single
                        // location, the one company subtotal above already covers every row. The
                        // label moves right by suppOffset (250) in landscape so it lines up with
                        // the wider layout.
                        if (this.pDocSet.AllLoc)
                        {
                            text = rw.dll.Properties.ResourcesPrint.pGrandTotalDC;
                            // iLeft + 250 + 425 in landscape, iLeft + 425 in portrait.
                            pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + suppOffset) + 0x1a9, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                            text = this.itemsSoldRpt.TotalCost.ToString("f");
                            pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(200, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                            text = this.itemsSoldRpt.TotalRetail.ToString("f");
                            pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight - pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                            // TotalGP is also formatted with 'p', so it has to hold a fraction as
                            // well.
                            text = rw.dll.Properties.ResourcesPrint.pGPC + this.itemsSoldRpt.TotalGP.ToString("p");
                            pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iRight, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        }
                        // Both counters go back to 0 after the last record. A later run on this
                        // same instance, such as the real print after a page-count pass, then
                        // starts its first group with coTotals[0].
                        this.SaveCoID = 0;
                        this.iCoCount = 0;
                    }
                }
                // finished is true only on the page that drew the last record.
                pub.pPrint.SetNextPage(ref this.pDocSet, finished, e);
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, this.pDocSet.Web, ref this.pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the pending return list. Paging and record handling work as in the
        /// core list.
        /// </summary>
        private void pDocPendingReturnList_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int yPos = 0;
                int iLineH = 0x11;
                // lastRec is Length - 1, and the title reads arrOrder[0]. An empty list therefore
                // throws and ends in TrapError.
                int lastRec = this.returnRpt.arrOrder.Length - 1;
                string text = null;
                bool pageFull = false;
                bool finished = false;
                System.Drawing.RectangleF cell = new System.Drawing.RectangleF();
                int iTop = 0;
                int iBottom = 0;
                int iLeft = 0;
                int iRight = 0;
                pub.pPrint.SetMargins(this.pDocSet, ref iTop, ref iBottom, ref iLeft, ref iRight, ref iLineH, e);
                yPos = iTop;
                pub.pPrint.PrintReturnLink(this.pDocSet.BackURL, iLeft, yPos, e);
                // The supplier in the title comes from the first order only.
                this.pDocSet.title = rw.dll.Properties.ResourcesPrint.pPendingRetListTitle + this.returnRpt.arrOrder[0].supp.CoName;
                pub.pPrint.PrintReportHeader(ref this.pDocSet, iLeft, iRight, ref yPos, iLineH, e);
                // pPendingReturnCount plus the number of orders, the same on every page.
                text = rw.dll.Properties.ResourcesPrint.pPendingReturnCount + this.returnRpt.arrOrder.Length.ToString();
                pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH * 2;
                int locOffset = 0;
                if (this.pDocSet.AllLoc)
                {
                    text = rw.dll.Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    locOffset = pub.print.pdf(40, this.pDocSet.PDF, 7);
                }
                text = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pQty;
                // Headings sit at the same x values as in the core list: quantity at 125, number
                // at 155, description at 300, cost at 525, supplier at 530, invoice at 730.
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pNum;
                // The number heading reuses pNum, the resource also used for the location heading
                // at iLeft.
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + 0x9b, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pDesc;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, (iLeft + locOffset) + 300, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, iLeft + pub.print.pdf(0x20d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pSupplier;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 530, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                text = rw.dll.Properties.ResourcesPrint.pInvNo;
                pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 730, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                yPos += iLineH;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(iLeft, this.pDocSet.PDF, 7), yPos, iRight, yPos, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                while (!pageFull && !finished)
                {
                    if (this.pDocSet.AllLoc)
                    {
                        text = this.returnRpt.arrOrder[this.pDocSet.iRec].CompanyID.ToString();
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    // Every row shows RetDate; there is no Hx-style switch in this list.
                    text = pub.sr.FormatDate(this.returnRpt.arrOrder[this.pDocSet.iRec].RetDate);
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + locOffset, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // QtyRet right-aligns with its heading at iLeft + locOffset + 0x7d (125).
                    text = this.returnRpt.arrOrder[this.pDocSet.iRec].QtyRet.ToString();
                    pub.print.DrawStringR(text, pub.print.FONT_10, (iLeft + locOffset) + pub.print.pdf(0x7d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = ((iLeft + locOffset) + 0x9b);
                    cell.Y = yPos;
                    cell.Width = 145f;
                    // 145 wide, so Desc1 ends at iLeft + locOffset + 300, where the description
                    // cell starts.
                    cell.Height = iLineH;
                    text = this.returnRpt.arrOrder[this.pDocSet.iRec].Desc1;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = (iLeft + locOffset) + 300;
                    // Width 175 minus locOffset ends the cell at iLeft + 475 either way, before
                    // the cost column's right edge at iLeft + 525.
                    cell.Width = 175 - locOffset;
                    cell.Y = yPos;
                    cell.Height = iLineH;
                    // ItemTypeID 6 joins Desc2 and Desc3 with " - ". Other item types show Desc2
                    // alone.
                    if (this.returnRpt.arrOrder[this.pDocSet.iRec].ItemTypeID == cTire.TireType)
                    {
                        text = this.returnRpt.arrOrder[this.pDocSet.iRec].Desc2 + " - " + this.returnRpt.arrOrder[this.pDocSet.iRec].Desc3;
                    }
                    else
                    {
                        text = this.returnRpt.arrOrder[this.pDocSet.iRec].Desc2;
                    }
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.returnRpt.arrOrder[this.pDocSet.iRec].Cost.ToString("f");
                    pub.print.DrawStringR(text, pub.print.FONT_10, iLeft + pub.print.pdf(0x20d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    cell.X = iLeft + 530;
                    cell.Y = yPos;
                    // 200 wide from iLeft + 530 to 730, where the invoice number begins.
                    cell.Width = 200f;
                    cell.Height = iLineH;
                    text = this.returnRpt.arrOrder[this.pDocSet.iRec].supp.CoName;
                    pub.print.DrawStringL(text, pub.print.FONT_10, cell, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.returnRpt.arrOrder[this.pDocSet.iRec].InvNo;
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 730, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH;
                    // The break test keeps two lines in reserve and skips the last record, as in
                    // the core list, so the total stays with the last row.
                    if ((yPos >= (iBottom - (iLineH * 2))) && (this.pDocSet.iRec != lastRec))
                    {
                        pub.pPrint.PrintContOnNext(ref this.pDocSet.PageNo, ref pageFull, iLeft, iRight, ref yPos, iLineH, e);
                    }
                    else
                    {
                        pageFull = false;
                    }
                    if (this.pDocSet.iRec != lastRec)
                    {
                        this.pDocSet.iRec++;
                    }
                    else
                    {
                        pub.pPrint.FinishPrint(ref this.pDocSet, ref finished, true, iLeft, iRight, yPos, e);
                        text = rw.dll.Properties.ResourcesPrint.pTotalC;
                        // The label starts at iLeft + 400 and the amount right-aligns at 0x20d
                        // (525), under the cost column.
                        pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 400, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        text = this.returnRpt.Total.ToString("f");
                        // The amount is in FONT_10, while its label is bold.
                        pub.print.DrawStringR(text, pub.print.FONT_10, iLeft + pub.print.pdf(0x20d, this.pDocSet.PDF, 7), yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                }
                pub.pPrint.SetNextPage(ref this.pDocSet, finished, e);
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, this.pDocSet.Web, ref this.pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one return slip a page, for entry pDocSet.iRec of arrOrder. arrROList is read with
        /// the same index i, so it must be at least as long as arrOrder and kept in the same order.
        /// </summary>
        private void pDocRetPart_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Starting line height; SetMargins may replace it by ref.
                int iLineH = 0x11;
                int yPos = 0;
                string text = null;
                int iTop = 0;
                int iBottom = 0;
                int iLeft = 0;
                int iRight = 0;
                // Margins are set once, because every slip uses the same page geometry. yPos goes
                // back to iTop at the start of each slip.
                pub.pPrint.SetMargins(this.pDocSet, ref iTop, ref iBottom, ref iLeft, ref iRight, ref iLineH, e);
                // i is a copy of iRec taken once. Every read below uses arrOrder[i] and
                // arrROList[i], and iRec changes only at the end of the slip.
                int i = this.pDocSet.iRec;
                {
                    // Each slip fills one page, so yPos restarts at the top margin.
                    yPos = iTop;
                    pub.pPrint.PrintReturnLink(this.pDocSet.BackURL, iLeft, yPos, e);
                    // ItemTypeID picks the slip title. A type with no case keeps the previous
                    // slip's title, or null on the first slip.
                    switch (this.returnRpt.arrOrder[i].ItemTypeID)
                    {
                        case cPart.PartType:
                            text = rw.dll.Properties.ResourcesPrint.pRetPart;
                            break;

                        case cSublet.SubletType:
                            text = rw.dll.Properties.ResourcesPrint.pRetSublet;
                            break;

                        case cFluid.FluidType:
                            text = rw.dll.Properties.ResourcesPrint.pRetFluid;
                            break;

                        case cTire.TireType:
                            text = rw.dll.Properties.ResourcesPrint.pRetTire;
                            break;

                        // Item type 11 has no named constant here. The same number also chooses
                        // the core value line and drops the reason line below.
                        case 11:
                            text = rw.dll.Properties.ResourcesPrint.pRetPartCore;
                            break;
                    }
                    this.pDocSet.title = text;
                    // The header is drawn from the title set above, and yPos comes back below it
                    // by ref.
                    pub.pPrint.PrintReportHeader(ref this.pDocSet, iLeft, iRight, ref yPos, iLineH, e);
                    // There is a blank line before the supplier. Each labelled field draws its
                    // label at iLeft and its value at iLeft + 100.
                    yPos += iLineH * 2;
                    text = rw.dll.Properties.ResourcesPrint.pSupplierC;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.returnRpt.arrOrder[i].supp.CoName;
                    // Values start at iLeft + 100 and are drawn at a point, not in a cell.
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH * 2;
                    text = rw.dll.Properties.ResourcesPrint.pEmpC;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.returnRpt.arrOrder[i].emp.EmpCode;
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH * 2;
                    text = rw.dll.Properties.ResourcesPrint.pInvNoC;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = this.returnRpt.arrOrder[i].InvNo;
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // The invoice number and received date sit on consecutive lines, one iLineH
                    // apart, with no blank line between them.
                    yPos += iLineH;
                    text = rw.dll.Properties.ResourcesPrint.pRecDateC;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    text = pub.sr.FormatDate(this.returnRpt.arrOrder[i].RecDate);
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH;
                    // Core returns (type 11) show the core value. Every other type shows the cost.
                    if (this.returnRpt.arrOrder[i].ItemTypeID == 11)
                    {
                        text = rw.dll.Properties.ResourcesPrint.pCoreValueDC;
                        pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        text = this.returnRpt.arrOrder[i].Core.ToString("f");
                        // In this block the value is bold like its label, while the supplier,
                        // employee and invoice values above are in regular weight.
                        pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    else
                    {
                        text = rw.dll.Properties.ResourcesPrint.pCostDC;
                        pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        text = this.returnRpt.arrOrder[i].Cost.ToString("f");
                        pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    yPos += iLineH * 2;
                    text = rw.dll.Properties.ResourcesPrint.pNum;
                    // The number label is drawn for every type; only its value depends on the item
                    // type.
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // Type 3 items print the number label with no value.
                    if (this.returnRpt.arrOrder[i].ItemTypeID != cSublet.SubletType)
                    {
                        text = this.returnRpt.arrOrder[i].Desc1;
                        pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    yPos += iLineH;
                    text = rw.dll.Properties.ResourcesPrint.pDescC;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    if (this.returnRpt.arrOrder[i].ItemTypeID == cTire.TireType)
                    {
                        text = this.returnRpt.arrOrder[i].Desc2 + " - " + this.returnRpt.arrOrder[i].Desc3;
                    }
                    else
                    {
                        text = this.returnRpt.arrOrder[i].Desc2;
                    }
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH * 2;
                    text = rw.dll.Properties.ResourcesPrint.pEstNoC;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // arrROList[i] is read at the same index as arrOrder[i]. An EstID of 0 leaves
                    // this value blank.
                    if (this.returnRpt.arrROList[i].EstID != 0)
                    {
                        text = this.returnRpt.arrROList[i].EstID.ToString();
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    }
                    yPos += iLineH;
                    text = rw.dll.Properties.ResourcesPrint.pCustC;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // An EstID of 0 means the line has no estimate behind it, so the stock label
                    // is printed in place of a customer name.
                    if (this.returnRpt.arrROList[i].EstID != 0)
                    {
                        // The report's FirstLast setting is passed with the customer to
                        // GetCustString.
                        text = pub.cCust.GetCustString(this.returnRpt.arrROList[i].cust, this.returnRpt.FirstLast);
                    }
                    else
                    {
                        text = rw.dll.Properties.Resources.sStock;
                    }
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH;
                    text = rw.dll.Properties.ResourcesPrint.pVehC;
                    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    // The vehicle line is printed whatever EstID is, from arrROList[i].veh, with
                    // true passed to GetVehicleString.
                    text = pub.cVehicle.GetVehicleString(this.returnRpt.arrROList[i].veh, true);
                    pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    yPos += iLineH * 2;
                    // Core returns print no reason line. Other types add a blank line, the reason,
                    // then one more line before the closing rule.
                    if (this.returnRpt.arrOrder[i].ItemTypeID != 11)
                    {
                        yPos += iLineH;
                        text = rw.dll.Properties.ResourcesPrint.pReasonC;
                        pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, iLeft, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        text = this.returnRpt.arrOrder[i].RetReason;
                        pub.print.DrawStringL(text, pub.print.FONT_10, iLeft + 100, yPos, pub.print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        yPos += iLineH;
                    }
                    // For types other than 11 the rule sits two lines lower, after the blank line
                    // and the reason line.
                    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(iLeft, this.pDocSet.PDF, 7), yPos, iRight, yPos, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                    if (i < (this.returnRpt.arrOrder.Length - 1))
                    {
                        // The PDF document is paged on its own, so NewPage is called whenever
                        // another slip follows. It is never called after the last slip, which
                        // leaves no blank trailing page.
                        if (this.pDocSet.PDF)
                        {
                            this.pDocSet.pdf.NewPage();
                        }
                        this.pDocSet.iRec++;
                        // HasMorePages true makes PrintDocument raise PrintPage again, and that
                        // call draws slip iRec.
                        e.HasMorePages = true;
                    }
                    else
                    {
                        // Resetting iRec lets a later pass, such as the output after a page count,
                        // start again at the first slip.
                        this.pDocSet.iRec = 0;
                        e.HasMorePages = false;
                    }
                }
            }
            catch (Exception exception)
            {
                // A throw skips the HasMorePages assignments, so the default of false ends the
                // document on this page, and iRec stays at the slip that failed.
                pub.sr.TrapError(exception, base.ToString(), MethodBase.GetCurrentMethod().Name, null, this.pDocSet.Web, ref this.pDocSet.err);
            }
        }

        /// <summary>
        /// The report and settings are kept in fields because the PrintPage handlers receive only
        /// the event arguments. Each Print method stores its report here before creating the
        /// document.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();
        /// <summary>
        /// Each report field starts as a new instance, and a Print method replaces only the field
        /// for its own report type.
        /// </summary>
        private cROLine.ItemsSoldReport itemsSoldRpt = new cROLine.ItemsSoldReport();
        /// <summary>
        /// Read by three handlers: the plain, reorder and sales part lists.
        /// </summary>
        private cPart.PartReport partRpt = new cPart.PartReport();
        private cPartCore.PartCoreReport partCoreRpt = new cPartCore.PartCoreReport();
        /// <summary>
        /// Shared by the pending return list and the return slips.
        /// </summary>
        private cOrder.ReturnReport returnRpt = new cOrder.ReturnReport();
        /// <summary>
        /// Current index into coTotals for the parts-sold subtotals. It persists across pages and
        /// goes back to 0 after the last record.
        /// </summary>
        private int iCoCount;
        /// <summary>
        /// Company of the record being printed in the parts-sold list. A change in the next
        /// record's CompanyID closes the subtotal block.
        /// </summary>
        private int SaveCoID;
    }
}
