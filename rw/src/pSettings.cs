/*
 * Renders five kinds of record arrays as paged list reports, sending each to print or preview or
 * to a PDF file. Each public Print method stores its array and the caller's settings in instance
 * fields, then runs a PrintDocument loop that can first count pages and then produce output. The
 * matching PrintPage handler reads those same fields, draws the header, the column titles and as
 * many rows as fit, and keeps its place in pDocSet.iRec and pDocSet.PageNo so the next page
 * resumes at the following record. Handlers store exceptions in pDocSet.err instead of throwing,
 * and the Print method hands that error and the updated settings back to the caller when printing
 * ends.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll
{
    /// <summary>
    /// Holds the state of one report run. The array fields and pDocSet are overwritten by each
    /// Print call and read by the handlers while the document prints, so calls that overlap on one
    /// instance would share them.
    /// </summary>
    public class pSettings
    {
        /// <summary>
        /// Settings for the current run. Each Print method replaces it with the caller's settings.
        /// The page handlers advance iRec and PageNo and record err in it, and the Print method
        /// writes it back to the caller's ref parameter at the end.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();
        /// <summary>
        /// One array per list kind. Each is set by its Print method, read by the matching PrintPage
        /// handler, and stays null until that method has been called.
        /// </summary>
        cInspectCat.Category[] arrCat = null;
        cInspectQst.Questions[] arrQuestion = null;
        cHoliday.Holidays[] arrHoliday = null;
        cItemCat.ItemCategory[] arrItemCat = null;
        cPayMethod.PaymentMethod[] arrPayMethod = null;

        /// <summary>
        /// Prints arr as the category list. PDocSettings is both input and output: it is copied
        /// into pDocSet first and receives the updated settings at the end. err receives any error
        /// from the print calls, from the page handler or from an exception caught here.
        /// </summary>
        public void PrintCategoryList(cInspectCat.Category[] arr, ref pPrint.PrintDocSettings
            PDocSettings, bool Web, ref string err)
        {
            // Set before any document is built, because pDocCategory_PrintPage reads arrCat while
            // the document prints.
            arrCat = arr;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument document = null;
                // Each pass handles one document. A counting pass runs when CountPages is set. An
                // output pass ends the loop unless Print switches to PDF.
                while (true)
                {
                    // A fresh document and handler binding on every pass, so the counting pass and
                    // the output pass each print their own document.
                    document = new PrintDocument();
                    document.PrintPage += new PrintPageEventHandler(pDocCategory_PrintPage);
                    pub.pPrint.SetUpDocument(document, ref pDocSet, Web);

                    if (pDocSet.CountPages)
                    {
                        // GetPageCount receives the document with the page handler attached. Its
                        // result becomes MaxPage, which the Print call below passes on.
                        pDocSet.MaxPage = pub.print.GetPageCount(document);
                        // Clearing the flag before continue is what ends counting. Left true,
                        // every pass would count again and the loop would never reach output.
                        pDocSet.CountPages = false;
                        continue;
                    }

                    if (pDocSet.PDF)
                    {
                        // PDF output writes the document to PdfFile first, then calls PrintPDF,
                        // which takes PDF and PdfFile by ref. The loop always ends after this
                        // branch.
                        pub.print.PrintToFile(document, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(document, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email,
                                ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    // Print takes Preview, PDF and Email by ref, so any change it makes to them is
                    // in pDocSet when it returns.
                    pub.print.Print(pub.app.Owner, document, ref pDocSet.Preview, pDocSet.printer,
                        pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false,
                        pDocSet.printSettings.PreviewZoom, Web, ref err);
                    // PDF still false means the job is done. PDF set by Print sends the loop round
                    // again.
                    if (!pDocSet.PDF)
                    {
                        break;
                    }
                    // The next pass runs with Preview off. It reaches the PDF branch unless
                    // SetUpDocument changes the flags.
                    pDocSet.Preview = false;
                }
                document.Dispose();
                document = null;
                // Returns the settings to the caller, including MaxPage, PdfFile, the flags and
                // the handler's iRec and PageNo.
                PDocSettings = pDocSet;
                // The page handler catches its own exceptions into pDocSet.err. That message is
                // copied here and replaces any text the print calls left in err.
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                // The message is set first and then handed to TrapError by ref, which receives it
                // along with the method name.
                err = ex.Message;
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Same flow as PrintCategoryList, driving pDocQuestion_PrintPage over arrQuestion.
        /// </summary>
        public void PrintQuestionList(cInspectQst.Questions[] arr, ref pPrint.PrintDocSettings
            PDocSettings, bool Web, ref string err)
        {
            // pDocQuestion_PrintPage reads this field on every page, so it must be set before the
            // loop builds a document.
            arrQuestion = arr;
            pDocSet = PDocSettings;

            try {
                PrintDocument document = null;
                while (true)
                {
                    document = new PrintDocument();
                    document.PrintPage += new PrintPageEventHandler(pDocQuestion_PrintPage);
                    pub.pPrint.SetUpDocument(document, ref pDocSet, Web);

                    if (pDocSet.CountPages)
                    {
                        // The count comes from running this document with the question handler,
                        // whose category headings and three-line margin affect how many pages
                        // result.
                        pDocSet.MaxPage =  pub.print.GetPageCount(document);
                        pDocSet.CountPages =  false;
                        continue;
                    }

                    // A PDF request goes straight to file output and skips Print.
                    if (pDocSet.PDF)
                    {
                        pub.print.PrintToFile(document, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(document, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email,
                                ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    pub.print.Print(  pub.app.Owner, document, ref pDocSet.Preview, pDocSet.printer,
                        pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false,
                        pDocSet.printSettings.PreviewZoom, Web, ref err);
                    // Print can turn PDF on through its ref argument, and only then does the loop
                    // repeat.
                    if (!pDocSet.PDF)
                    {
                        break;
                    }
                    pDocSet.Preview = false;
                }
                document.Dispose();
                document = null;
                // Copies the settings back so the caller sees the final flags and positions.
                PDocSettings = pDocSet;
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Prints arr as the holiday list through pDocHoliday_PrintPage. Settings and errors flow
        /// in and out as in PrintCategoryList.
        /// </summary>
        public void PrintHolidayList(cHoliday.Holidays[] arr, ref pPrint.PrintDocSettings
            PDocSettings, bool Web, ref string err)
        {
            // Read by pDocHoliday_PrintPage during printing, including the Stores of each holiday
            // when AllLoc is set.
            arrHoliday = arr;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument document = null;
                while (true)
                {
                    document = new PrintDocument();
                    document.PrintPage += new PrintPageEventHandler(pDocHoliday_PrintPage);
                    pub.pPrint.SetUpDocument(document, ref pDocSet, Web);

                    if (pDocSet.CountPages)
                    {
                        pDocSet.MaxPage = pub.print.GetPageCount(document);
                        // Without this reset the loop would repeat the counting pass forever.
                        pDocSet.CountPages = false;
                        continue;
                    }

                    if (pDocSet.PDF)
                    {
                        pub.print.PrintToFile(document, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(document, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email,
                                ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        // The loop ends here for PDF output, without the Print call.
                        break;
                    }
                    pub.print.Print(pub.app.Owner, document, ref pDocSet.Preview, pDocSet.printer,
                        pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false,
                        pDocSet.printSettings.PreviewZoom, Web, ref err);
                    if (!pDocSet.PDF)
                    {
                        break;
                    }
                    // Preview is cleared so the repeat pass, now headed for PDF, does not run with
                    // it.
                    pDocSet.Preview = false;
                }
                document.Dispose();
                document = null;
                PDocSettings = pDocSet;
                // A non-null err in the settings means the handler trapped an exception on some
                // page.
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Prints arr as the item category list through pDocItemCat_PrintPage. It uses the same
        /// counting, PDF and print sequence as PrintCategoryList.
        /// </summary>
        public void PrintItemCatList(cItemCat.ItemCategory[] arr, ref pPrint.PrintDocSettings
            PDocSettings, bool Web, ref string err)
        {
            // pDocItemCat_PrintPage indexes this array with pDocSet.iRec.
            arrItemCat = arr;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument document = null;
                while (true) {
                    document = new PrintDocument();
                    document.PrintPage += new PrintPageEventHandler(pDocItemCat_PrintPage);
                    pub.pPrint.SetUpDocument(document, ref pDocSet, Web);

                    if (pDocSet.CountPages) {
                        // MaxPage set here is what Print receives on the following pass.
                        pDocSet.MaxPage = pub.print.GetPageCount(document);
                        pDocSet.CountPages = false;
                        continue;
                    }

                    if (pDocSet.PDF)
                    {
                        pub.print.PrintToFile(document, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(document, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email,
                                ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    pub.print.Print(pub.app.Owner, document, ref pDocSet.Preview, pDocSet.printer,
                        pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false,
                        pDocSet.printSettings.PreviewZoom, Web, ref err);
                    // Leaves the loop after a normal print or preview.
                    if (!pDocSet.PDF)
                    {
                        break;
                    }
                    pDocSet.Preview = false;
                }
                document.Dispose();
                document = null;
                // The caller's settings now reflect this run.
                PDocSettings = pDocSet;
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Prints arr as the payment method list through pDocPayMethod_PrintPage. It uses the same
        /// counting, PDF and print sequence as PrintCategoryList.
        /// </summary>
        public void PrintPayMethodList(cPayMethod.PaymentMethod[] arr, ref pPrint.PrintDocSettings
            PDocSettings, bool Web, ref string err)
        {
            // pDocPayMethod_PrintPage reads Title, PayType, Locked, Hide, Updated and Stores from
            // these records.
            arrPayMethod = arr;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument document = null;
                while (true)
                {
                    document = new PrintDocument();
                    document.PrintPage += new PrintPageEventHandler(pDocPayMethod_PrintPage);
                    pub.pPrint.SetUpDocument(document, ref pDocSet, Web);

                    if (pDocSet.CountPages)
                    {
                        // Pages are counted with the pay method handler, so the extra stores line
                        // drawn under AllLoc counts too.
                        pDocSet.MaxPage = pub.print.GetPageCount(document);
                        pDocSet.CountPages = false;
                        continue;
                    }

                    if (pDocSet.PDF)
                    {
                        pub.print.PrintToFile(document, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(document, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email,
                                ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    pub.print.Print(pub.app.Owner, document, ref pDocSet.Preview, pDocSet.printer,
                        pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false,
                        pDocSet.printSettings.PreviewZoom, Web, ref err);
                    // Repeats only when Print has asked for PDF.
                    if (!pDocSet.PDF)
                    {
                        break;
                    }
                    pDocSet.Preview = false;
                }
                document.Dispose();
                document = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the loop or from SetUpDocument end up here. Exceptions from the
                // page handler end up in pDocSet.err instead.
                err = ex.Message;
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws one page each time the document raises PrintPage: header, record count, column
        /// titles, then rows from pDocSet.iRec until the page is full or the last record is drawn.
        /// Locals reset on every call, so the position carried between pages lives only in pDocSet.
        /// </summary>
        void pDocCategory_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
        {
            int y = 0;
            // 17 is only the default line height. SetMargins takes x by ref along with the four
            // margins.
            int x = 17;
            // Index of the last record, compared with iRec below to decide between advancing and
            // finishing.
            int n = arrCat.Length - 1;
            string s = null;
            bool contOnNext = false;
            bool done = false;
            int top = 0;
            int bottom = 0;
            int left = 0;
            int right = 0;

            pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref x, e);
            y = top;
            pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
            pDocSet.title = rw.dll.Properties.ResourcesPrint.pCategoryListTitle;
            // PrintReportHeader takes y by ref and moves it below the header it draws.
            pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, x, e);

            // The count is the whole array's length, so every page shows the same total, for
            // example the prefix followed by 42 for 42 records.
            s = rw.dll.Properties.ResourcesPrint.pCatCount + arrCat.Length;
            pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // Two line heights leave a blank line between the count and the column titles.
            y = y + x * 2;
            
            s = rw.dll.Properties.ResourcesPrint.pTitle;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pUpdated;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + x;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            
            // Only PrintContOnNext can make contOnNext true and only FinishPrint can make done
            // true, both through ref arguments. The loop draws rows until one of them does.
            while (!contOnNext)
            {
                if (done) { break; }
                s = arrCat[pDocSet.iRec].Title;
                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = pub.sr.FormatDate(arrCat[pDocSet.iRec].Updated);
                pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y = y + x;
                // Page break check. With x = 17 and bottom = 1000, a row that moves y to 966
                // or more starts a new page. The last record never breaks, so FinishPrint always
                // runs on the page that holds it.
                if (y >= bottom - x * 2 && pDocSet.iRec != n)
                {
                    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref contOnNext, left, right, ref y, x, e);
                } else {
                    contOnNext = false;
                }

            // iRec advances even after a page break, so the next page starts at the record after
            // the last one drawn. On the last record FinishPrint runs instead and iRec stays at n.
            if (pDocSet.iRec != n)
            {
                pDocSet.iRec++;
            } else
            {
                pub.pPrint.FinishPrint(ref pDocSet, ref done, true, left, right, y, e);
            }

                }
            // Runs after the loop on every page, with done as FinishPrint left it, or false when
            // the page ended on a break.
            pub.pPrint.SetNextPage(ref pDocSet, done, e);
        }
        catch (Exception ex)
        {
            // The exception is recorded in pDocSet.err instead of leaving the event handler, and
            // PrintCategoryList copies it into its err after printing.
            pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
        }
        }

        /// <summary>
        /// Draws one page of the question list. Rows are grouped under a bold category heading, and
        /// when AllLoc is set a right-aligned stores column is added. Paging works as in
        /// pDocCategory_PrintPage.
        /// </summary>
        void pDocQuestion_PrintPage(object sender, PrintPageEventArgs e)
        {
        try
        {
            int y = 0;
            int x = 17;
            int n = arrQuestion.Length - 1;
            string s = null;
            bool contOnNext = false;
            bool done = false;
            int top = 0;
            int bottom = 0;
            int left = 0;
            int right = 0;
      
            pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref x, e);
            y = top;
            pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
            pDocSet.title = rw.dll.Properties.ResourcesPrint.pQuestionListTitle;
            pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, x, e);

            s = rw.dll.Properties.ResourcesPrint.pQuestionCount + arrQuestion.Length;
            pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + x * 2;

            // The stores column title appears only with AllLoc, the same condition under which its
            // row values are drawn below.
            if (pDocSet.AllLoc)
            {
                s = rw.dll.Properties.ResourcesPrint.pNum;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            s = rw.dll.Properties.ResourcesPrint.pCategory;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pTitle;
            // Question titles start 250 units from left, so category headings in the first column
            // do not run into them.
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pUpdated;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + x;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
      
            // Reset on every page, so the first row on a page always prints its category heading,
            // even when the category carries over from the previous page.
            String CatPrevious = null;
            while (!contOnNext)
            {
                if (done) { break; }
                // A heading prints on any change of title, so a category gets a single heading
                // only when its questions sit next to each other in arrQuestion. A heading adds
                // one line before the row.
                if (CatPrevious != arrQuestion[pDocSet.iRec].cat.Title)
                {
                    s = arrQuestion[pDocSet.iRec].cat.Title;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    CatPrevious = arrQuestion[pDocSet.iRec].cat.Title;
                    y = y + x;
                }

                if (pDocSet.AllLoc)
                {
                    // The question's Stores are turned into text and drawn right-aligned in the
                    // stores column in FONT_8.
                    s = pub.cCo.GetCompanyStringFromStores(arrQuestion[pDocSet.iRec].Stores);
                    pub.print.DrawStringR(s, pub.print.FONT_8, left + pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = arrQuestion[pDocSet.iRec].Title;
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = pub.sr.FormatDate(arrQuestion[pDocSet.iRec].Updated);
                pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y = y + x;
                // Three line heights of margin here, against two in the other lists. With x = 17
                // and bottom = 1000 the break comes at y >= 949, and a following row that also
                // starts a new category adds two lines, reaching at most 982 before this check.
                if (y >= bottom - x * 3 && pDocSet.iRec != n)
                {
                    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref contOnNext, left, right, ref y, x, e);
                }
                else
                {
                    contOnNext = false;
                }

                // Same advance-or-finish step as the category list, so a page break never repeats
                // a question.
                if (pDocSet.iRec != n)
                {
                    pDocSet.iRec++;
                }
                else
                {
                    pub.pPrint.FinishPrint(ref pDocSet, ref done, true, left, right, y, e);
                }

            }
            // done reaches SetNextPage true only on the page where the last question was drawn.
            pub.pPrint.SetNextPage(ref pDocSet, done, e);
        }
        catch (Exception ex)
        {
            // Errors go into pDocSet.err, which PrintQuestionList reports after the loop.
            pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
        }
        }

        /// <summary>
        /// Draws one page of the holiday list, with yes/no columns for closed, recurring and
        /// locked, plus a date column. When AllLoc is set, a second line per holiday lists its
        /// stores. Paging follows pDocCategory_PrintPage.
        /// </summary>
        void pDocHoliday_PrintPage(object sender, PrintPageEventArgs e)
        {
        try
        {
            int y = 0;
            int x = 17;
            int n = arrHoliday.Length - 1;
            string s = null;
            bool contOnNext = false;
            bool done = false;
            int top = 0;
            int bottom = 0;
            int left = 0;
            int right = 0;
      
            pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref x, e);
            y = top;
            pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
            pDocSet.title = rw.dll.Properties.ResourcesPrint.pHolidayTitle;
            pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, x, e);

            // Total holidays in the array, repeated at the top of every page.
            s = rw.dll.Properties.ResourcesPrint.pHolidayCount + arrHoliday.Length;
            pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + x * 2;
      
            s = rw.dll.Properties.ResourcesPrint.pClosed;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pHoliday;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pShortName;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 280, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pDate;
            // The Date, Recurring and Locked titles are right-aligned at offsets passed through
            // pub.print.pdf with the PDF flag, the same positions the row values use below.
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(480, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pRecurring;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(220, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pLocked;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pUpdated;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + x;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
      
            while (!contOnNext)
            {
                if (done) { break; }
                // Closed becomes the localized yes or no text in the first column.
                if (arrHoliday[pDocSet.iRec].Closed)
                {
                    s = rw.dll.Properties.ResourcesPrint.pYes;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pNo;
                }
                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = arrHoliday[pDocSet.iRec].Holiday;
                if (pDocSet.AllLoc)
                {
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringL(s, pub.print.FONT_10, left + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = arrHoliday[pDocSet.iRec].ShortName;
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 280, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Recurring holidays get their date text from pub.cHoliday.GetHolidayDate using
                // HolidayID and Date. Others have Date formatted by FormatDate2.
                if (arrHoliday[pDocSet.iRec].Recurring)
                {
                    s = pub.cHoliday.GetHolidayDate(arrHoliday[pDocSet.iRec].HolidayID, arrHoliday[pDocSet.iRec].Date);
                }
                else
                {
                    s = pub.sr.FormatDate2(arrHoliday[pDocSet.iRec].Date);
                }
                pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(480, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                if (arrHoliday[pDocSet.iRec].Recurring)
                {
                    s = rw.dll.Properties.ResourcesPrint.pYes;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pNo;
                }
                pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(220, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Locked is shown as yes or no, right-aligned to the Locked title.
                if (arrHoliday[pDocSet.iRec].Locked)
                {
                    s = rw.dll.Properties.ResourcesPrint.pYes;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pNo;
                }
                pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = pub.sr.FormatDate(arrHoliday[pDocSet.iRec].Updated);
                pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // With AllLoc each holiday takes two lines: y moves down once for the stores text
                // at left + 60 and again below. With x = 17 that is 34 units per holiday instead
                // of 17.
                if (pDocSet.AllLoc)
                {
                    y = y + x;
                    s = pub.cCo.GetCompanyStringFromStores(arrHoliday[pDocSet.iRec].Stores);
                    pub.print.DrawStringL(s, pub.print.FONT_8, left + 60, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                y = y + x;
                // Uses the same two-line margin as the other lists. For example, with x = 17 and
                // bottom = 1000, the break comes at y >= 966.
                if (y >= bottom - x * 2 && pDocSet.iRec != n)
                {
                    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref contOnNext, left, right, ref y, x, e);
                }
                else
                {
                    contOnNext = false;
                }

                // The stores line is already counted in y before this step, so the next holiday
                // starts below it.
                if (pDocSet.iRec != n)
                {
                    pDocSet.iRec++;
                }
                else
                {
                    pub.pPrint.FinishPrint(ref pDocSet, ref done, true, left, right, y, e);
                }

            }
            // Called whether the page ended on a break or after FinishPrint.
            pub.pPrint.SetNextPage(ref pDocSet, done, e);
        }
        catch (Exception ex)
        {
            // Trapped errors stay in pDocSet.err for PrintHolidayList to return.
            pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
        }
        }

        /// <summary>
        /// Draws one page of the item category list: title, a yes/no locked column at left + 600,
        /// and the updated date. Paging follows pDocCategory_PrintPage.
        /// </summary>
        void pDocItemCat_PrintPage(object sender, PrintPageEventArgs e)
        {
        try
        {
            int y = 0;
            int x = 17;
            int n = arrItemCat.Length - 1;
            string s = null;
            bool contOnNext = false;
            bool done = false;
            int top = 0;
            int bottom = 0;
            int left = 0;
            int right = 0;
        
            pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref x, e);
            y = top;
            pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
            pDocSet.title = rw.dll.Properties.ResourcesPrint.pItemCatTitle;
            pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, x, e);

            // The total count of item categories, not the number on this page.
            s = rw.dll.Properties.ResourcesPrint.pItemCatCount + arrItemCat.Length;
            pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + x * 2;
            
            s = rw.dll.Properties.ResourcesPrint.pTitle;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pLocked;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pUpdated;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + x;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            
            while (!contOnNext)
            {
                if (done) { break; }
                s = arrItemCat[pDocSet.iRec].Title;
                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Locked becomes the localized yes or no text under the Locked title.
                if (arrItemCat[pDocSet.iRec].Locked)
                {
                    s = rw.dll.Properties.ResourcesPrint.pYes;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pNo;
                }
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = pub.sr.FormatDate(arrItemCat[pDocSet.iRec].Updated);
                pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y = y + x;
                // Each row here is one line, so with x = 17 and bottom = 1000 the last row on a
                // full page is the one that brings y to 966 or more.
                if (y >= bottom - x * 2 && pDocSet.iRec != n)
                {
                    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref contOnNext, left, right, ref y, x, e);
                } else {
                    contOnNext = false;
                }

            // Moves to the next item category, or on the last one lets FinishPrint set done.
            if (pDocSet.iRec != n)
            {
                pDocSet.iRec++;
            } else
            {
                pub.pPrint.FinishPrint(ref pDocSet, ref done, true, left, right, y, e);
            }

                }
            // SetNextPage receives the settings by ref after the rows are drawn.
            pub.pPrint.SetNextPage(ref pDocSet, done, e);
        }
        catch (Exception ex)
        {
            // pDocSet.err carries any failure back to PrintItemCatList.
            pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
        }
        }

        /// <summary>
        /// Draws one page of the payment method list: title, pay type name, locked and hide yes/no
        /// columns, and updated date. With AllLoc a stores line is added under each method. Paging
        /// follows pDocCategory_PrintPage.
        /// </summary>
        void pDocPayMethod_PrintPage(object sender, PrintPageEventArgs e)
        {
        try
        {
            int y = 0;
            int x = 17;
            int n = arrPayMethod.Length - 1;
            string s = null;
            bool contOnNext = false;
            bool done = false;
            int top = 0;
            int bottom = 0;
            int left = 0;
            int right = 0;
        
            pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref x, e);
            y = top;
            pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
            pDocSet.title = rw.dll.Properties.ResourcesPrint.pPayMethodTitle;
            pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, x, e);

            s = rw.dll.Properties.ResourcesPrint.pPayMethodCount + arrPayMethod.Length;
            pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + x * 2;
            
            s = rw.dll.Properties.ResourcesPrint.pTitle;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pPayType;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 280, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pLocked;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pHide;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pUpdated;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + x;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            
            while (!contOnNext)
            {
                if (done) { break; }
                s = arrPayMethod[pDocSet.iRec].Title;
                // With AllLoc the title is drawn bold, above the stores line added further down.
                if (pDocSet.AllLoc)
                {
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                // PayType values 0 to 5 map to localized names. For any other value no case
                // matches, so s still holds the Title read above and that text is drawn in the pay
                // type column.
                switch (arrPayMethod[pDocSet.iRec].PayType)
                {
                    case 0:
                        s = rw.dll.Properties.ResourcesPrint.pInternal;
                        break;
                    case 1:
                        s = rw.dll.Properties.ResourcesPrint.pCash;
                        break;
                    case 2:
                        s = rw.dll.Properties.ResourcesPrint.pCheck;
                        break;
                    case 3:
                        s = rw.dll.Properties.ResourcesPrint.pCC;
                        break;
                    case 4:
                        s = rw.dll.Properties.ResourcesPrint.pATM;
                        break;
                    case 5:
                        s = rw.dll.Properties.ResourcesPrint.pOther;
                        break;
                }
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 280, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                if (arrPayMethod[pDocSet.iRec].Locked)
                {
                    s = rw.dll.Properties.ResourcesPrint.pYes;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pNo;
                }
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Hide becomes yes or no at left + 600, under the Hide title.
                if (arrPayMethod[pDocSet.iRec].Hide)
                {
                    s = rw.dll.Properties.ResourcesPrint.pYes;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pNo;
                }
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = pub.sr.FormatDate(arrPayMethod[pDocSet.iRec].Updated);
                pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // AllLoc adds a second line with the stores text at left + 10 in FONT_8, so each
                // method uses two line heights.
                if (pDocSet.AllLoc)
                {
                    y = y + x;
                    s = pub.cCo.GetCompanyStringFromStores(arrPayMethod[pDocSet.iRec].Stores);
                    pub.print.DrawStringL(s, pub.print.FONT_8, left + 10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                y = y + x;
                // The break test runs after both lines are counted. With AllLoc, x = 17 and bottom
                // = 1000, a method whose first line starts at y = 940 ends at 974 and triggers the
                // break.
                if (y >= bottom - x * 2 && pDocSet.iRec != n)
                {
                    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref contOnNext, left, right, ref y, x, e);
                } else {
                    contOnNext = false;
                }

            // Advances to the next method, or on the last one calls FinishPrint, which takes done
            // by ref and is what lets the loop stop.
            if (pDocSet.iRec != n)
            {
                pDocSet.iRec++;
            } else
            {
                pub.pPrint.FinishPrint(ref pDocSet, ref done, true, left, right, y, e);
            }

                }
            // The page's outcome, done or not, goes to SetNextPage after the loop.
            pub.pPrint.SetNextPage(ref pDocSet, done, e);
        }
        catch (Exception ex)
        {
            // The exception is kept in pDocSet.err, which PrintPayMethodList copies into its err.
            pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
        }
        }
    }
}
