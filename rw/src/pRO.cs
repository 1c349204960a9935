/*
 * Sends report pages to a printer, a preview or a PDF file through System.Drawing.Printing, with
 * one public method per report kind that all run the same output loop. Each method stores its
 * report object and the caller's PrintDocSettings in fields of this partial class, and three of
 * them first split repair-order lines into per-kind arrays. Each pass of the loop builds a new
 * PrintDocument, attaches that report's PrintPage handler and lets pub.pPrint.SetUpDocument
 * configure it. It then counts pages, writes a PDF, or calls Print, and it loops again after a
 * page count or when Print switches the output to PDF. After the loop the last document is
 * disposed, the settings are handed back through the ref parameter, and an error stored in the
 * settings takes precedence in err.
 */
using System;
using System.Drawing.Printing;
using static rw.dll.pub;
using static rw.dll.cRO;
using static rw.dll.cROLine;
using C1.C1Pdf;
using static rw.dll.pPrint;

namespace rw.dll
{
    public partial class pRO
    {
        /// <summary>
        /// Results come back only through PDocSettings and err, not a return value. Before the
        /// output loop the report's line list is split into per-kind arrays, fluid and MP lines are
        /// merged into the part array, and the paging fields are reset.
        /// </summary>
        public void PrintEstimate (ROReport RORpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // The handler is wired through PrintPageEventHandler, so it receives only the sender
            // and PrintPageEventArgs. Report data and settings it needs can come only from
            // instance state such as these two fields.
            roRpt = RORpt;
            pDocSet = PDocSettings;
            // Every array argument and roDet are passed by ref, so after this call the roFluid,
            // roLabor, roMP, roPart, roSublet and roTire fields hold whatever
            // GetROLinesForPrinting left in them for this report's roList.
            pub.cRO.GetROLinesForPrinting (RORpt.roList, ref RORpt.roDet, ref roFluid, ref roLabor, ref roMP, ref roPart, ref roSublet, ref roTire);

            //combine the fluids, MPs, and part arrays together
            roPart = pub.cROLine.CombineROPart (roFluid, roMP, roPart);

            // These four fields are set once, before any document is built, and this method does
            // not reset them between passes. A page-count pass followed by a print pass therefore
            // shares whatever values the first pass leaves on the instance.
            this.type = 0;
            iRecP = 0;
            this.RecCountP = 0;
            this.PrintHeaders = 1;

            // The try covers line splitting done above only indirectly. Only document setup, page
            // counting and output are guarded here, so an exception from GetROLinesForPrinting or
            // CombineROPart propagates to the caller.
            try
            {
                // Declared outside the loop so that the Dispose call after the loop can reach the
                // document built on the final pass.
                PrintDocument printDoc = null;
                // Trace with CountPages true and PDF false. Pass 1 stores the page count in
                // MaxPage and clears CountPages. Pass 2 calls Print, and if Print sets PDF to
                // true, Preview is cleared and pass 3 takes the PDF branch and breaks. If Print
                // leaves PDF false, pass 2 breaks.
                while (true)
                {
                    // A new document on every pass means the PrintPage handler is subscribed
                    // exactly once per document. Reusing one document would add the handler again
                    // on each pass, and every page would be rendered by it more than once.
                    printDoc = new PrintDocument();
                    // Forcing is reapplied on every pass and happens before SetUpDocument, so
                    // setup already sees PDF and Email set. With ForcePDF the Print branch is
                    // reached only if SetUpDocument clears PDF.
                    if (roRpt.ForcePDF == true) { pDocSet.PDF = true; pDocSet.Email = true; }
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocEst_PrintPage);
                    // The handler is attached before setup, and pDocSet goes by ref. SetUpDocument
                    // can therefore change CountPages, PDF or other flags, and the branch chosen
                    // below depends on the values it leaves.
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    // Counting takes precedence over both output branches. Even a PDF request
                    // first spends one pass on counting and reaches the PDF branch only on the
                    // next pass.
                    if (pDocSet.CountPages == true)
                    {
                        // MaxPage is later passed to Print. Clearing CountPages is what lets the
                        // next pass reach an output branch instead of counting forever.
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        // The same document is given first to PrintToFile with the target path in
                        // PdfFile and then to PrintPDF. Both calls receive the same err, so a
                        // message set by the first can be overwritten by the second.
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        // PDF and PdfFile go by ref, so the settings returned to the caller carry
                        // whatever PrintPDF leaves in them. The loop then ends whether or not err
                        // was set.
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // Preview, PDF and Email go by ref, so Print can switch the job to PDF
                        // output. The copy count comes from the report, and the MaxPage found by a
                        // counting pass is passed along with it.
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, this.roRpt.Copies, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        // PDF is checked after Print returns, because only its ref update can turn
                        // a print or preview run into a PDF run.
                        if (pDocSet.PDF == true)
                        {
                            // Preview is switched off before the next pass rebuilds the document.
                            // That pass then goes to the PDF branch unless SetUpDocument clears
                            // PDF again.
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            // The only exit from the print branch is when PDF is still false after
                            // Print, so the loop ends after a single print or preview.
                            break;
                        }
                    }
                }
                // Only the document from the last pass is disposed here.
                printDoc.Dispose();
                printDoc = null;
                // Writing the field back to the ref parameter is how changes made during the run
                // reach the caller, such as MaxPage, PdfFile, Preview or the flags cleared above.
                PDocSettings = pDocSet;
                // A non-null error held in the settings replaces any message in err that came from
                // PrintToFile, PrintPDF or Print.
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                // err is set from the exception before TrapError is called, and TrapError receives
                // it by ref, so what the caller finally sees in err is whatever remains after that
                // call.
                err = e.Message;
                // The running method's name comes from reflection, so every catch block in this
                // file passes its own method name without a literal string.
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// The loop is the same as in PrintEstimate, but there is no line splitting and no ForcePDF
        /// check. A single copy is always requested when printing.
        /// </summary>
        public void PrintInspectSheet (InspectionReport InspectRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // inspectRpt is a separate field from roRpt, so this call does not disturb the
            // repair-order data left by an earlier estimate or RO print.
            inspectRpt = InspectRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocInspect_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // The copy count is fixed at 1 here, unlike the report-driven counts in
                        // PrintEstimate, PrintRO and PrintTireEstimate.
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// This method differs from PrintEstimate in three ways: fluid and MP lines are not merged
        /// into roPart, PrintHeaders is 2, and iRecP and RecCountP are not reset.
        /// </summary>
        public void PrintRO (ROReport RORpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            roRpt = RORpt;
            pDocSet = PDocSettings;
            // The split arrays stay separate here, so roFluid and roMP keep their own lines and
            // roPart holds only what GetROLinesForPrinting put in it.
            pub.cRO.GetROLinesForPrinting (RORpt.roList, ref RORpt.roDet, ref roFluid, ref roLabor, ref roMP, ref roPart, ref roSublet, ref roTire);

            this.type = 0;
            // PrintHeaders is 2 here, against 1 in PrintEstimate and PrintTechWorksheet. iRecP and
            // RecCountP keep the values they had from any earlier run on this instance.
            this.PrintHeaders = 2;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    // As in PrintEstimate, ForcePDF also turns on Email, so both flags reach
                    // SetUpDocument on every pass.
                    if (roRpt.ForcePDF == true) { pDocSet.PDF = true; pDocSet.Email = true; }
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocRO_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // Copies comes from the stored roRpt field, which was set from RORpt at
                        // the top of this method.
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, this.roRpt.Copies, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Uses the shared loop with roListRpt as the only report state. There is no ForcePDF
        /// check, and one copy is requested.
        /// </summary>
        public void PrintROList (ROListReport ROListRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            roListRpt = ROListRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocROList_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // If Print switches to PDF, Preview is cleared as in the other methods, so
                        // a list previewed once is not previewed again on the PDF pass.
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Both page layouts are landscape. The report's Type picks only which PrintPage handler
        /// renders the pages.
        /// </summary>
        public void PrintSalesHx (SalesHistoryReport SalesHxRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            salesHxRpt = SalesHxRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    // Page orientation is set on DefaultPageSettings before SetUpDocument runs, so
                    // setup receives a document that is already landscape.
                    switch (salesHxRpt.Type)
                    {
                        // Type 1 selects the short layout handler.
                        case 1:     //short
                            printDoc.DefaultPageSettings.Landscape = true;
                            printDoc.PrintPage += new PrintPageEventHandler (this.pDocSalesHxShort_PrintPage);
                            break;
                        // Every other Type value, including 0 or a negative one, falls through to
                        // the detail layout handler.
                        default:
                            printDoc.DefaultPageSettings.Landscape = true;
                            printDoc.PrintPage += new PrintPageEventHandler (this.pDocSalesHxDet_PrintPage);
                            break;
                    }
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        // The counting pass builds its document with the same handler and
                        // orientation as the output pass, since the switch runs on every pass.
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// The summary report and the sales history report are both stored, and only the summary's
        /// Type and DR decide orientation.
        /// </summary>
        public void PrintSalesHxSumm (SalesHistorySummary SalesHxSummRpt, SalesHistoryReport SalesHxRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            salesHxSummRpt = SalesHxSummRpt;
            // salesHxRpt is set here too, so the summary run leaves the same sales history field
            // populated that PrintSalesHx uses.
            salesHxRpt = SalesHxRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    // Types 2, 6 and 8 all attach the same summary handler. Any other Type value
                    // attaches no PrintPage handler to the document.
                    switch (salesHxSummRpt.Type)
                    {
                        case 2:     //parts
                            // Landscape only when DR is true. Otherwise the document keeps the
                            // default orientation.
                            if (salesHxSummRpt.DR == true) printDoc.DefaultPageSettings.Landscape = true;  //landscape
                            printDoc.PrintPage += new PrintPageEventHandler (this.pDocSalesHxSumm_PrintPage);
                            break;
                        case 6:     //CW
                            if (salesHxSummRpt.DR == true) printDoc.DefaultPageSettings.Landscape = true;  //landscape
                            printDoc.PrintPage += new PrintPageEventHandler (this.pDocSalesHxSumm_PrintPage);
                            break;
                        case 8:     //Inv
                            if (salesHxSummRpt.DR == true) printDoc.DefaultPageSettings.Landscape = true;  //landscape
                            printDoc.PrintPage += new PrintPageEventHandler (this.pDocSalesHxSumm_PrintPage);
                            break;
                    }
                    // SetUpDocument runs after the switch, so it sees the orientation chosen there
                    // and can still change it through the document it receives.
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// The sales tax report uses the shared loop without orientation changes or a ForcePDF
        /// check, and one copy is requested.
        /// </summary>
        public void PrintSalesTaxReport (SalesTaxReport SalesTaxRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            salesTaxRpt = SalesTaxRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    // The handler is the only report-specific part of this loop. Everything after
                    // it is identical to the other single-copy methods.
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocSalesTaxReport_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Only roRpt is replaced. The split line arrays are not rebuilt, so roFluid, roLabor,
        /// roPart and the others still hold whatever an earlier estimate, RO or worksheet run left
        /// in them.
        /// </summary>
        public void PrintSmogSheet (ROReport RORpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            roRpt = RORpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocSmog_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // The copy count is 1 even though roRpt carries a Copies value, unlike
                        // PrintEstimate and PrintRO, which pass roRpt.Copies.
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// The tech list report is stored in techListRpt and run through the shared loop with a
        /// single copy and no ForcePDF check.
        /// </summary>
        public void PrintTechList (TechListReport TechListRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            techListRpt = TechListRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocTechList_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        // The counted pages become MaxPage in pDocSet. That value is passed to
                        // Print on the next pass and is returned to the caller through
                        // PDocSettings.
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Line splitting and the fluid, MP and part merge are the same as in PrintEstimate.
        /// TechEntry is reset to 0, but iRecP and RecCountP are not, and there is no ForcePDF
        /// check.
        /// </summary>
        public void PrintTechWorksheet (ROReport RORpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            roRpt = RORpt;
            pDocSet = PDocSettings;
            pub.cRO.GetROLinesForPrinting (RORpt.roList, ref RORpt.roDet, ref roFluid, ref roLabor, ref roMP, ref roPart, ref roSublet, ref roTire);

            //combine the fluids, MPs, and part arrays together
            roPart = pub.cROLine.CombineROPart (roFluid, roMP, roPart);

            this.type = 0;
            this.PrintHeaders = 1;
            // TechEntry is set once before the loop, like the other paging fields, so a counting
            // pass and the output pass that follows it share this field.
            TechEntry = 0;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocTechWorksheet_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // One copy is requested here, even though the worksheet is built from the
                        // same ROReport that gives PrintEstimate its copy count.
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// The copy count comes from the tire estimate report itself, and there is no line
        /// splitting or ForcePDF check.
        /// </summary>
        public void PrintTireEstimate (TireEstimateReport TireEstRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            tireEstRpt = TireEstRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocTireEst_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // tireEstRpt.Copies is read from the field on each print pass, so the
                        // value stored at the top of the method is the one used.
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, tireEstRpt.Copies, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// The vehicle labor history report is stored in vehLaborHxRpt and printed through the
        /// shared loop with one copy.
        /// </summary>
        public void PrintVehLaborHx (VehicleLaborHistoryReport VehLaborHxRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            vehLaborHxRpt = VehLaborHxRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocVehLaborHx_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                // Only a non-null error in the settings replaces err, so an err set by Print or
                // PrintPDF survives when pDocSet.err is null.
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// The warranty report is stored in warRpt and run through the same loop, with the detail
        /// handler, one copy and no ForcePDF check.
        /// </summary>
        public void PrintWarrantyDetailList (WarrantyReport WarRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            warRpt = WarRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument printDoc = null;
                while (true)
                {
                    printDoc = new PrintDocument();
                    printDoc.PrintPage += new PrintPageEventHandler (this.pDocWarrantyDetail_PrintPage);
                    pub.pPrint.SetUpDocument (printDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages == true)
                    {
                        pDocSet.MaxPage = print.GetPageCount (printDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF == true)
                    {
                        print.PrintToFile (printDoc, pDocSet.PdfFile, Web, ref err);
                        // As in the other PDF branches, the file is written first and then passed
                        // to PrintPDF, which also gets the preview and viewer choices from
                        // printSettings and the Email flag.
                        print.PrintPDF (printDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        print.Print (app.Owner, printDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF == true)
                        {
                            pDocSet.Preview = false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                printDoc.Dispose();
                printDoc = null;
                PDocSettings = pDocSet;
                // The ref parameter and err are the only outputs, and both are set here only when
                // the loop finishes without an exception.
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e)
            {
                err = e.Message;
                sr.TrapError (e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }
    }
}
