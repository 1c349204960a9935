using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net.Mail;
using System.Reflection;
using C1.C1Pdf;

namespace rw.dll {

    /// <summary>
    /// The part every printed report shares: it builds the settings a report prints with, sets up
    /// each PrintDocument, gives each page its margins, prints the report header, the
    /// continued-on-next-page line and the closing line, decides whether another page follows,
    /// and sends the printed PDF or a text or HTML body by e-mail. The drawing itself goes through
    /// pub.print (bririlia's cBririLia), to the printer's page or to settings.pdf.
    /// </summary>
    public class pPrint {

        #region Structures

        /// <summary>
        /// Everything one print run carries from page to page: the report's company, titles and
        /// output (preview, printer, PDF file, e-mail), and the place reached (record, page,
        /// description lines).
        /// </summary>
        public struct PrintDocSettings {
            public cCompany.Company co;
            public string title;
            public string description;
            /// <summary>The stores a multi-location report covers; printed instead of the company name.</summary>
            public string ReportCoString;
            public bool AllLoc;
            public bool Demo;
            public bool Web;
            public string BackURL;
            public string printer;
            public cPrinting.PrintSettings printSettings;
            public bool Preview;
            public bool CountPages;
            public bool PDF;
            public string PdfFile;
            public C1PdfDocument pdf;
            public bool Email;
            public int MaxPage;
            public int PageNo;
            public bool FirstPage;
            /// <summary>Index of the record the next page starts with.</summary>
            public int iRec;
            /// <summary>Set while a record's description lines (arrDesc) are being printed.</summary>
            public bool Desc;
            /// <summary>Cleared while a record's description lines are still to print.</summary>
            public bool NextRecord;
            public string[] arrDesc;
            public int iDescCount;
            public string err;
        }

        /// <summary>
        /// How a message goes out: through the user's mail program (UseClient) or straight to the
        /// company's SMTP server, and as text, HTML or PDF (EmailType, one of EmailTypes).
        /// </summary>
        public struct EmailSettings {
            public int EmailType;
            public bool UseClient;
            public string SMTP;
            public int Port;
            public bool Authentication;
            public bool UseSSL;
            public string EmailUser;
            public string EmailPass;
        }

        /// <summary>
        /// The EmailSettings.EmailType codes, the same 0, 1, 2 that rw5 keeps in pub.EmailType.
        /// </summary>
        public static class EmailTypes {
            public const int TEXT = 0;
            public const int HTML = 1;
            public const int PDF = 2;
        }

        #endregion

        // The page being printed, for the helpers that get no settings (PrintContOnNext,
        // PrintReturnLink). Set at the start of every document and every page.
        private bool PDF = false;
        private C1PdfDocument pdf = null;

        #region Settings

        /// <summary>
        /// Builds the settings of one print run. IsCorp is the all-locations flag, IsImage the
        /// preview flag and PrintFileName the PDF file. Every run counts its pages first, so its
        /// header can read "Page 1 of 3". In demo mode the company is the demo company.
        /// </summary>
        public PrintDocSettings GetPDocSettings(cCompany.Company co, string title, string description, string ReportCoString,
            bool IsCorp, bool IsImage, string PrintFileName, string printer, string BackURL, bool Demo,
            cPrinting.PrintSettings printSettings, bool Web = false)
        {
            PrintDocSettings pDocSet = new PrintDocSettings();
            pDocSet.co = co;
            pDocSet.title = title;
            pDocSet.description = description;
            pDocSet.ReportCoString = ReportCoString;
            pDocSet.AllLoc = IsCorp;
            pDocSet.Preview = IsImage;
            pDocSet.CountPages = true;
            pDocSet.PdfFile = PrintFileName;
            pDocSet.printer = printer;
            pDocSet.BackURL = BackURL;
            pDocSet.Demo = Demo;
            pDocSet.printSettings = printSettings;
            pDocSet.Web = Web;
            pDocSet.PageNo = 1;
            pDocSet.FirstPage = true;
            pDocSet.NextRecord = true;
            SetDemoCo(ref pDocSet);
            return pDocSet;
        }

        /// <summary>
        /// Takes the mail settings from the company's miscellaneous settings; UseClient sends
        /// through the user's mail program instead of SMTP.
        /// </summary>
        public EmailSettings GetEmailSettings(bool UseClient, cMisc.Miscellaneous misc)
        {
            EmailSettings emailSet = new EmailSettings();
            emailSet.UseClient = UseClient;
            emailSet.SMTP = misc.SMTP;
            emailSet.Port = misc.Port;
            emailSet.Authentication = misc.Authentication;
            emailSet.UseSSL = misc.UseSSL;
            emailSet.EmailUser = misc.EmailUser;
            emailSet.EmailPass = misc.EmailPass;
            return emailSet;
        }

        /// <summary>
        /// In demo mode the documents carry the demo program's name in place of the company name.
        /// </summary>
        public void SetDemoCo(ref PrintDocSettings pDocSet)
        {
            if (pDocSet.Demo)
            {
                pDocSet.co.CoName = Properties.Resources.sDemoProg;
            }
        }

        #endregion

        #region Document and pages

        /// <summary>
        /// Readies pDoc for one pass of a report: the run starts again at the first record and
        /// page, and a PDF pass gets a new, empty PDF document turned as pDoc's pages are.
        /// </summary>
        public void SetUpDocument(PrintDocument pDoc, ref PrintDocSettings pDocSet, bool Web)
        {
            pDocSet.Web = Web;
            pDoc.DocumentName = pDocSet.title ?? "";
            ResetRun(ref pDocSet);
            if (pDocSet.PDF)
            {
                pDocSet.pdf = new C1PdfDocument();
                pDocSet.pdf.Landscape = pDoc.DefaultPageSettings.Landscape;
                pDocSet.pdf.DocumentInfo.Title = pDocSet.title;
            }
            PDF = pDocSet.PDF;
            pdf = pDocSet.pdf;
        }

        /// <summary>
        /// Gives a report page its bounds: top, bottom, left and right, and the line height
        /// (17 on paper, less in the PDF's points). See GetBounds.
        /// </summary>
        public void SetMargins(PrintDocSettings pDocSet, ref int top, ref int bottom, ref int left, ref int right, ref int line, PrintPageEventArgs e)
        {
            cPrinting.PrintSettings ps = pDocSet.printSettings;
            if (pDocSet.Preview)
            {
                GetBounds(pDocSet, ps.RptPrevTM, ps.RptPrevBM, ps.RptPrevLM, ps.RptPrevRM, ref top, ref bottom, ref left, ref right, ref line, e);
            }
            else
            {
                GetBounds(pDocSet, ps.RptTM, ps.RptBM, ps.RptLM, ps.RptRM, ref top, ref bottom, ref left, ref right, ref line, e);
            }
        }

        /// <summary>
        /// As SetMargins, with the invoice margins of the print settings.
        /// </summary>
        public void SetMarginsInvoice(PrintDocSettings pDocSet, ref int top, ref int bottom, ref int left, ref int right, ref int line, PrintPageEventArgs e)
        {
            cPrinting.PrintSettings ps = pDocSet.printSettings;
            if (pDocSet.Preview)
            {
                GetBounds(pDocSet, ps.InvPrevTM, ps.InvPrevBM, ps.InvPrevLM, ps.InvPrevRM, ref top, ref bottom, ref left, ref right, ref line, e);
            }
            else
            {
                GetBounds(pDocSet, ps.InvTM, ps.InvBM, ps.InvLM, ps.InvRM, ref top, ref bottom, ref left, ref right, ref line, e);
            }
        }

        /// <summary>
        /// On paper (hundredths of an inch) the page keeps 50 on each side; in a PDF (points) 25.
        /// The print settings' margins are added to these, in the same units (the PDF's own
        /// margins for a PDF). left stays in paper units for a PDF too, as the x of DrawStringL,
        /// which scales x to the PDF; right, top and bottom are in the page's own units.
        /// </summary>
        private void GetBounds(PrintDocSettings pDocSet, float tm, float bm, float lm, float rm,
            ref int top, ref int bottom, ref int left, ref int right, ref int line, PrintPageEventArgs e)
        {
            PDF = pDocSet.PDF;
            pdf = pDocSet.pdf;
            if (pDocSet.PDF)
            {
                RectangleF page = pDocSet.pdf.PageRectangle;
                cPrinting.PrintSettings ps = pDocSet.printSettings;
                top = 25 + (int)ps.PdfTM;
                bottom = (int)page.Height - 25 - (int)ps.PdfBM;
                left = 25 + (int)ps.PdfLM;
                right = (int)page.Width - 25 - (int)ps.PdfRM;
                line = pub.print.pdf(line, true, 8);
            }
            else
            {
                top = 50 + (int)tm;
                bottom = e.PageBounds.Height - 50 - (int)bm;
                left = 50 + (int)lm;
                right = e.PageBounds.Width - 50 - (int)rm;
            }
        }

        /// <summary>
        /// Prints the report header at y and moves y below it: the date and the page number, the
        /// company (or the stores of a multi-location report), the title and the description.
        /// </summary>
        public void PrintReportHeader(ref PrintDocSettings pDocSet, int left, int right, ref int y, int line, PrintPageEventArgs e)
        {
            PDF = pDocSet.PDF;
            pdf = pDocSet.pdf;
            string s = DateTime.Now.ToShortDateString();
            pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = Properties.ResourcesPrint.pPage + pDocSet.PageNo;
            if (pDocSet.MaxPage > 0)
            {
                s += Properties.ResourcesPrint.pOf + pDocSet.MaxPage;
            }
            pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += line;

            if (!string.IsNullOrEmpty(pDocSet.ReportCoString))
            {
                s = pDocSet.ReportCoString;
            }
            else
            {
                s = pDocSet.co.CoName;
            }
            pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += line + line / 4;

            if (!string.IsNullOrEmpty(pDocSet.title))
            {
                pub.print.DrawStringC(pDocSet.title, pub.print.FONT_12_BOLD_UNDER, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += line + line / 4;
            }
            if (!string.IsNullOrEmpty(pDocSet.description))
            {
                pub.print.DrawStringC(pDocSet.description, pub.print.FONT_10, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += line;
            }
            y += line;
        }

        /// <summary>
        /// Shows the web page to go back to (BackURL) at the top of the page; nothing without one.
        /// </summary>
        public void PrintReturnLink(string BackURL, int left, int y, PrintPageEventArgs e)
        {
            if (!string.IsNullOrEmpty(BackURL))
            {
                pub.print.DrawStringL(BackURL, pub.print.FONT_8, left, y - pub.print.pdf(14, PDF), Brushes.Blue, PDF, ref e, ref pdf);
            }
        }

        /// <summary>
        /// Ends a page that the report continues on: prints the continued-on-next-page line below
        /// y, counts the page and sets EndPage.
        /// </summary>
        public void PrintContOnNext(ref int PageNo, ref bool EndPage, int left, int right, ref int y, int line, PrintPageEventArgs e)
        {
            y += line;
            pub.print.DrawStringC(Properties.ResourcesPrint.pContOnNext, pub.print.FONT_10_BOLD, left, right, y, pub.print.BB, PDF, ref e, ref pdf);
            y += line;
            PageNo++;
            EndPage = true;
        }

        /// <summary>
        /// Ends the report after its last record: draws a closing line at y when Line is set, sets
        /// Finished, and starts the settings over at the first record and page, so that printing
        /// the same document again (from the preview) prints it whole.
        /// </summary>
        public void FinishPrint(ref PrintDocSettings pDocSet, ref bool Finished, bool Line, int left, int right, int y, PrintPageEventArgs e)
        {
            if (Line)
            {
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            Finished = true;
            ResetRun(ref pDocSet);
        }

        /// <summary>
        /// Tells the printer whether another page follows: none once the report is Finished;
        /// otherwise a PDF gets its next page and the next page is no longer the first.
        /// </summary>
        public void SetNextPage(ref PrintDocSettings pDocSet, bool Finished, PrintPageEventArgs e)
        {
            if (Finished)
            {
                e.HasMorePages = false;
            }
            else
            {
                if (pDocSet.PDF)
                {
                    pDocSet.pdf.NewPage();
                }
                pDocSet.FirstPage = false;
                e.HasMorePages = true;
            }
        }

        private void ResetRun(ref PrintDocSettings pDocSet)
        {
            pDocSet.iRec = 0;
            pDocSet.PageNo = 1;
            pDocSet.FirstPage = true;
            pDocSet.Desc = false;
            pDocSet.NextRecord = true;
            pDocSet.arrDesc = null;
            pDocSet.iDescCount = 0;
        }

        #endregion

        #region Pictures

        /// <summary>
        /// Draws a signature taken on the signature pad (saved as "RW5-" and the pad's signature
        /// string) into rect; a Small box gets a thinner pen. An empty signature draws nothing.
        /// </summary>
        public void PrintSignature(string Sig, RectangleF rect, bool PDF, bool Small, ref PrintPageEventArgs e, ref C1PdfDocument pdf)
        {
            if (Sig == null || Sig.Length <= 4)
            {
                return;
            }
            pub.topazSigPlus.SetSigCompressionMode(1);
            pub.topazSigPlus.SetSigString(Sig.Substring(4));
            pub.topazSigPlus.SetJustifyMode(5);
            pub.topazSigPlus.SetImageXSize((int)rect.Width * 4);
            pub.topazSigPlus.SetImageYSize((int)rect.Height * 4);
            pub.topazSigPlus.SetImagePenWidth(Small ? 4 : 8);
            using (Image img = pub.topazSigPlus.GetSigImage())
            {
                pub.print.DrawImage(img, rect, PDF, ref e, ref pdf);
            }
        }

        /// <summary>
        /// Prints a chart picture on one page under the report header, as wide as the page allows.
        /// </summary>
        public void PrintChart(Bitmap chart, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            chartImage = chart;
            chartSet = PDocSettings;
            try
            {
                PrintDocument pDoc = null;
                // As every report: a counting pass first, and one more pass when
                // the user turns to PDF from the preview.
                while (true)
                {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += new PrintPageEventHandler(pDocChart_PrintPage);
                    SetUpDocument(pDoc, ref chartSet, Web);
                    if (chartSet.CountPages)
                    {
                        chartSet.MaxPage = pub.print.GetPageCount(pDoc);
                        chartSet.CountPages = false;
                    }
                    else if (chartSet.PDF)
                    {
                        pub.print.PrintToFile(pDoc, chartSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(pDoc, chartSet.printer, ref chartSet.PDF, chartSet.Email, ref chartSet.PdfFile,
                            chartSet.printSettings.PreviewPDF, chartSet.printSettings.PDFViewer, chartSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        pub.print.Print(pub.app.Owner, pDoc, ref chartSet.Preview, chartSet.printer, chartSet.MaxPage, 1, false,
                            ref chartSet.PDF, ref chartSet.Email, false, false, chartSet.printSettings.PreviewZoom, Web, ref err);
                        if (!chartSet.PDF)
                        {
                            break;
                        }
                        chartSet.Preview = false;
                    }
                }
                pDoc.Dispose();
                PDocSettings = chartSet;
                if (chartSet.err != null)
                {
                    err = chartSet.err;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        private Bitmap chartImage = null;
        private PrintDocSettings chartSet;

        private void pDocChart_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int top = 0, bottom = 0, left = 0, right = 0, line = 17;
                bool finished = false;
                SetMargins(chartSet, ref top, ref bottom, ref left, ref right, ref line, e);
                int y = top;
                PrintReturnLink(chartSet.BackURL, left, y, e);
                PrintReportHeader(ref chartSet, left, right, ref y, line, e);

                // The picture keeps its proportions: as wide as the page, or less when it would
                // run past the bottom.
                RectangleF r = new RectangleF();
                r.X = pub.print.pdf(left, chartSet.PDF);
                r.Y = y;
                r.Width = right - r.X;
                r.Height = r.Width * chartImage.Height / chartImage.Width;
                if (r.Height > bottom - y)
                {
                    r.Height = bottom - y;
                    r.Width = r.Height * chartImage.Width / chartImage.Height;
                }
                pub.print.DrawImage(chartImage, r, chartSet.PDF, ref e, ref chartSet.pdf);

                FinishPrint(ref chartSet, ref finished, false, left, right, y, e);
                SetNextPage(ref chartSet, finished, e);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, chartSet.Web, ref chartSet.err);
            }
        }

        #endregion

        #region E-mail

        /// <summary>
        /// Returns s for an HTML body and nothing for a text body, so one builder writes both.
        /// </summary>
        public string AddHTMLtoString(string s, bool HTML)
        {
            if (HTML)
            {
                return s;
            }
            return "";
        }

        /// <summary>
        /// Sends a message to To from From: the Body as text or HTML, with the printed PdfFile
        /// attached when the type is PDF. With UseClient the message opens in the user's mail
        /// program to be sent from there; otherwise it goes to the SMTP server of emailSet.
        /// Returns false when sending failed (the error is reported).
        /// </summary>
        public bool Email(int CID, int CompanyID, string To, string From, string Subject, string Body, string PdfFile,
            EmailSettings emailSet, bool Web, ref string err)
        {
            bool HTML = emailSet.EmailType == EmailTypes.HTML;
            string attach = null;
            if (emailSet.EmailType == EmailTypes.PDF && PdfFile != null && File.Exists(PdfFile))
            {
                attach = PdfFile;
            }
            try
            {
                if (emailSet.UseClient)
                {
                    Microsoft.Office.Interop.Outlook.Application outlookApp = new Microsoft.Office.Interop.Outlook.Application();
                    Microsoft.Office.Interop.Outlook.MailItem mail = (Microsoft.Office.Interop.Outlook.MailItem)
                        outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                    if (HTML)
                    {
                        mail.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML;
                        mail.HTMLBody = Body;
                    }
                    else
                    {
                        mail.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatPlain;
                        mail.Body = Body;
                    }
                    mail.To = To;
                    mail.Subject = Subject;
                    if (attach != null)
                    {
                        mail.Attachments.Add(attach);
                    }
                    mail.Display(false);
                }
                else
                {
                    using (MailMessage email = new MailMessage(From, To, Subject, Body))
                    {
                        email.IsBodyHtml = HTML;
                        if (attach != null)
                        {
                            email.Attachments.Add(new Attachment(attach));
                        }
                        SmtpClient client = new SmtpClient(emailSet.SMTP);
                        if (emailSet.Authentication)
                        {
                            client.UseDefaultCredentials = false;
                            client.Port = emailSet.Port;
                            client.Credentials = new System.Net.NetworkCredential(emailSet.EmailUser, emailSet.EmailPass);
                        }
                        else
                        {
                            client.UseDefaultCredentials = true;
                        }
                        if (emailSet.UseSSL)
                        {
                            client.EnableSsl = true;
                        }
                        client.Send(email);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        #endregion
    }
}
