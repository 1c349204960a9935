/*
 * Builds a PDF inspection report from values the web session holds: a template, the inspection,
 * its questions, company data and file paths. PrintSolar is the entry point. It clears the shared
 * pdf document and draws the company header, title, customer block and question grid top to
 * bottom, threading one y cursor through each helper by ref. It then places the technician line
 * near the page bottom and appends photo pages from PrintAddInfoSolar, then optional coupon and
 * location pages, before saving to the session's file name. Helpers read the session themselves,
 * so every "print_" key they cast must be set before PrintSolar runs.
 */
using System;
using System.Reflection;

using System.IO;
using System.Drawing;
using System.Web;

using sdr_sql;
using jalrivo;
using bririlia;
using talvitia;

namespace almevan.dll
{
    public partial class cPrint
    {
        /// <summary>
        /// Lays out the whole report in page units. Most helpers advance y by ref, so their call
        /// order is also their vertical order on the page. Any exception stops the run before Save,
        /// so no file is written, and err receives the method name and message.
        /// </summary>
        private void PrintSolar(ref string err)
        {
            // Both values are cast straight from session. A missing or wrong-typed entry throws
            // before the try, so it is not caught here.
            cTemplate.Template template = (cTemplate.Template)HttpContext.Current.Session["print_template"];
            string sPath = (string)HttpContext.Current.Session["print_filename"];
            try
            {
                int y = 0;
                int yLastLine = 0;
                int LineHeight = 12;
                int lm = 25;
                int tm = 0;
                int bm = 0;
                int rm = 25;

                // setup page...
                pdf.Clear();
                // bm and rm start as margins and are turned into absolute edges. A zero bottom
                // margin makes bm the full page height, and with a 612-wide page rm becomes 587.
                bm = (int)pdf.PageRectangle.Height - bm;
                rm = (int)pdf.PageRectangle.Width - rm;
                y = tm;

                // Header, title and customer block each start at the y the previous one left
                // behind.
                PrintCoHeaderSolar(lm, rm, ref y, LineHeight, ref pdf);
                PrintTitleSolar(lm, rm, ref y, LineHeight, ref pdf);
                PrintCustVehSolar(lm, rm, ref y, LineHeight, ref pdf);

                y = y + (int)(LineHeight * .5);
                yLastLine = y;
                // The list is indented 5 units from the left margin. The line count comes from
                // session and is passed on as LineCount.
                PrintQuestionsSolar(lm + 5, rm, ref y, LineHeight, (int)HttpContext.Current.Session["print_iLineCount"], ref pdf);

                if (template.ShowInspectComments)
                {
                    PrintCommentsRW(lm, rm, ref y, LineHeight, 5, ref pdf);
                }

                // The footer below is pinned near the page bottom rather than placed after the
                // questions: if the page height were 792 and LineHeight 12, the technician line
                // starts at y = 768.
                y = yLastLine;

                y = bm - (LineHeight * 2);
                PrintTech(lm, rm, ref y, LineHeight, ref pdf);

                // Photo pages come after the main page. This helper catches its own errors into
                // err, so a failure there does not stop the coupon, location or Save steps.
                PrintAddInfoSolar(ref err);

                if (template.ShowCoupons)
                {
                    PrintCoupons(ref err);
                }

                if (template.ShowLocations)
                {
                    PrintLocations(ref err);
                }

                // Written only when every step above returned without throwing.
                pdf.Save(sPath);
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
        }

        /// <summary>
        /// Adds one page per photo after the main page, each headed by its question. The pages are
        /// drawn into the same shared pdf that PrintSolar later saves.
        /// </summary>
        private void PrintAddInfoSolar(ref string err)
        {
            cQst.Questions[] qst = (cQst.Questions[])HttpContext.Current.Session["print_questions"];
            try
            {
                int y = 0;
                int LineHeight = 12;
                int tm = 0;
                int bm = 0;
                int lm = 25;
                int rm = 25;

                // setup page...
                bm = (int)pdf.PageRectangle.Height - bm;
                rm = (int)pdf.PageRectangle.Width - rm;
                y = tm;

                string sMeasurement = null;
                bool NewPageMade = false;

                // Null when no question has photos, in which case no page is added.
                cPrint.AdditionalInfo[] ADIInfo = GetAdditionalInfoSolar(qst);

                if (ADIInfo != null)
                {
                    for (int x = 0; x <= ADIInfo.Length - 1; x++)
                    {
                        // The first entry always opens a fresh page so photos never share the main
                        // report page.
                        if (x == 0)
                        {
                            MakeNewPage(tm, lm, rm, ref y, LineHeight, ref pdf);
                        }
                        else if (NewPageMade && ADIInfo[x].PrintPhotos)
                        {
                            NewPageMade = false;
                            MakeNewPage(tm, lm, rm, ref y, LineHeight, ref pdf);
                        }

                        if (ADIInfo[x].PrintPhotos)
                        {
                            // GetAdditionalInfoSolar gives each entry exactly one path, so this
                            // loop runs once per entry.
                            for (int i = 0; i <= ADIInfo[x].Img.Length - 1; i++)
                            {
                                PrintQuestion(lm, ref y, LineHeight, ADIInfo[x], ref pdf);
                                // Leaves two lines between the question heading and the picture.
                                y = y + LineHeight * 2;
                                float iw = 0;
                                float ih = 0;
                                float ix = 0;

                                FileStream fs = new FileStream(ADIInfo[x].Img[i], FileMode.Open, FileAccess.Read);
                                Image img; using (Image src = Image.FromStream(fs)) img = new Bitmap(src);
                                // A copy is drawn, as GDI+ needs the stream of an image it read.
                                fs.Close();
                                fs.Dispose();
                                fs = null;

                                // SetUpPic fills in the drawing width, height and x position, and
                                // may move y, before the rectangle is built from them.
                                SetUpPic(lm, rm, bm, ref y, LineHeight, ref iw, ref ih, ref ix, img);
                                RectangleF imgRec = new RectangleF((int)ix, y, iw, ih);

                                if (img != null)
                                {
                                    pub.print.DrawPDFImage(img, imgRec, ref pdf);
                                }

                                // Every entry but the last ends with a new page. With one photo
                                // per entry, each photo gets its own page and no blank page trails
                                // the last one.
                                if (x != ADIInfo.Length - 1)
                                {
                                    MakeNewPage(tm, lm, rm, ref y, LineHeight, ref pdf);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
        }

        /// <summary>
        /// Gathers photo files for the questions. The inspection id plus question id names the
        /// files in the session's image folder. A question is included only if its "-og-1.png" file
        /// exists; then every file matching "-og-*" for it is listed. Each matching file becomes
        /// its own entry, holding the question, PrintPhotos set true and a one-element Img with the
        /// file's full path. Returns null when qst is null or no files match.
        /// </summary>
        public AdditionalInfo[] GetAdditionalInfoSolar(cQst.Questions[] qst)
        {
            cInspect.Inspection inspect = (cInspect.Inspection)HttpContext.Current.Session["print_inspect"];
            string ImagePath = (string)HttpContext.Current.Session["print_imagePath"];
            AdditionalInfo[] lInfo = null;
            AdditionalInfo[] cInfo = null;

            if (qst != null)
            {
                for (int i = 0; i <= qst.Length - 1; i++)
                {
                    bool bExistsWOT = false;
                    // ImagePath is joined by plain concatenation, so it must already end with a
                    // directory separator.
                    string WOTSearch = inspect.InspectID + "-" + qst[i].QuestionID + "-og-1.png";
                    string WOTFile = ImagePath + WOTSearch;

                    if (File.Exists(WOTFile)) { bExistsWOT = true; }

                    if (bExistsWOT)
                    {
                        string strFile = inspect.InspectID + "-" + qst[i].QuestionID + "-og-*";
                        // GetFiles returns full paths, which are stored as-is and later opened
                        // directly by PrintAddInfoSolar.
                        string[] files = Directory.GetFiles(ImagePath, strFile);

                        if (files != null && files.Length != 0)
                        {
                            for (int k = 0; k <= files.Length - 1; k++)
                            {
                                // The array grows by one per file, so n files for a question yield
                                // n entries, each repeating the same question.
                                if (cInfo == null)
                                {
                                    cInfo = new AdditionalInfo[1];
                                }
                                else
                                {
                                    Array.Resize(ref cInfo, cInfo.Length + 1);
                                }
                                cInfo[cInfo.Length - 1].qst = qst[i];
                                cInfo[cInfo.Length - 1].PrintPhotos = true;

                                // A freshly appended entry has no Img yet, so this takes the first
                                // branch and creates a one-slot array.
                                if (cInfo[cInfo.Length - 1].Img == null)
                                {
                                    cInfo[cInfo.Length - 1].Img = new string[1];
                                }
                                else
                                {
                                    Array.Resize(ref cInfo[cInfo.Length - 1].Img, cInfo[cInfo.Length - 1].Img.Length + 1);
                                }
                                cInfo[cInfo.Length - 1].Img[cInfo[cInfo.Length - 1].Img.Length - 1] = files[k];
                            }
                        }
                    }
                }
            }

            // Copies the collected entries into a second array of the same length and order. The
            // result is null exactly when cInfo is null.
            if (cInfo != null)
            {
                for (int i = 0; i <= cInfo.Length - 1; i++)
                {
                    if (lInfo == null)
                        lInfo = new AdditionalInfo[1];
                    else
                        Array.Resize(ref lInfo, lInfo.Length + 1);

                    lInfo[lInfo.Length - 1] = (AdditionalInfo)cInfo[i];
                }
            }

            return lInfo;
        }

        /// <summary>
        /// Draws the template title centered between asterisks and, on the same baseline,
        /// right-aligned page text built from resource strings around the session's page number and
        /// page count. It then moves y down two lines.
        /// </summary>
        private void PrintTitleSolar(int lm, int rm, ref int y, int LineHeight, ref C1.C1Pdf.C1PdfDocument pdf)
        {
            cTemplate.Template template = (cTemplate.Template)HttpContext.Current.Session["print_template"];
            string s = null;
            s = "**** " + template.Title + " ****";
            pub.print.DrawPDFStringC(s, pub.print.FONT_12_BOLD, lm, rm, y, pub.print.BB, ref pdf);
            s = almevan.dll.Properties.Resources.pPage + HttpContext.Current.Session["print_PageNo"].ToString() + almevan.dll.Properties.Resources.pOf + HttpContext.Current.Session["print_MaxPage"].ToString();
            pub.print.DrawPDFStringR(s, pub.print.FONT_10, rm, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
        }

        /// <summary>
        /// Draws the top of the page in one of two forms. If the company folder has
        /// "logo_title.png", that image is drawn centered at 75% size and y drops by its scaled
        /// height. Otherwise a fallback logo from the web images folder goes at the left, with the
        /// company name, address, city line and phone centered beside and below it.
        /// </summary>
        private void PrintCoHeaderSolar(int lm, int rm, ref int y, int LineHeight, ref C1.C1Pdf.C1PdfDocument pdf)
        {
            cCo.Company co = (cCo.Company)HttpContext.Current.Session["print_co"];
            string WebImages = (string)HttpContext.Current.Session["print_WebImages"];
            string CoPath = (string)HttpContext.Current.Session["print_CoPath"];
            RectangleF rec = new RectangleF();

            string s = null;
            string sImageFile = CoPath + "logo_title.png";
            // first check for full logo... if no, substitute
            if (File.Exists(sImageFile))
            {
                FileStream fs = new FileStream(sImageFile, FileMode.Open, FileAccess.Read);
                Image img; using (Image src = Image.FromStream(fs)) img = new Bitmap(src);
                fs.Close();
                fs.Dispose();
                fs = null;
                // Centers the scaled image between the margins. With lm 25, rm 587 and a 400-wide
                // logo: the scaled width is 300, and 25 + (562 - 300) / 2 gives x = 156.
                int rx = lm + (rm - lm - (int)(img.Width * 0.75)) / 2;
                rec = new RectangleF(rx, y, (int)(img.Width * 0.75), (int)(img.Height * 0.75));

                if (img != null)
                {
                    pub.print.DrawPDFImage(img, rec, ref pdf);
                }

                y = y + (int)(img.Height * 0.75);
            }
            else
            {
                sImageFile = WebImages + "solar_logo_print.png";
                FileStream fs = new FileStream(sImageFile, FileMode.Open, FileAccess.Read);
                Image img; using (Image src = Image.FromStream(fs)) img = new Bitmap(src);
                fs.Close();
                fs.Dispose();
                fs = null;
                // The fallback logo is forced to 150 by 55 at the left margin, 5 units below y,
                // whatever its real size.
                rec = new RectangleF(lm, y + 5, 150, 55);
                pub.print.DrawPDFImage(img, rec, ref pdf);
                y = y + LineHeight;

                s = co.CoName;
                // Drawn 3 units above the line so the name sits slightly higher than the text
                // under it.
                pub.print.DrawPDFStringC(s, pub.print.FONT_14_BOLD, lm, rm, y - 3, pub.print.BB, ref pdf);
                y = y + LineHeight;
                // Add2 is appended after a space only when it has text, so an empty Add2 adds no
                // trailing space.
                if ((co.Add2 == null || co.Add2 == ""))
                {
                    s = co.Add1;
                    pub.print.DrawPDFStringC(s, pub.print.FONT_10_BOLD, lm, rm, y, pub.print.BB, ref pdf);
                }
                else
                {
                    s = co.Add1 + " " + co.Add2;
                    pub.print.DrawPDFStringC(s, pub.print.FONT_10_BOLD, lm, rm, y, pub.print.BB, ref pdf);
                }
                y = y + LineHeight;
                // The city line is skipped unless both City and State have text. y moves only when
                // the line is drawn, so the phone line then moves up to close the gap.
                if (co.City.Length > 0 && co.State.Length > 0)
                {
                    s = co.City + ", " + co.State + " " + co.Zip;
                    pub.print.DrawPDFStringC(s, pub.print.FONT_10_BOLD, lm, rm, y, pub.print.BB, ref pdf);
                    y = y + LineHeight;
                }
                s = co.Phone;
                pub.print.DrawPDFStringC(s, pub.print.FONT_10_BOLD, lm, rm, y, pub.print.BB, ref pdf);
                y = y + LineHeight;
            }
        }

        /// <summary>
        /// Draws customer details in two columns that share the same top line. Labels sit at lm +
        /// 30 and lm + 350, and values at lm + 100 and lm + 400. A horizontal rule follows.
        /// </summary>
        private void PrintCustVehSolar(int lm, int rm, ref int y, int LineHeight, ref C1.C1Pdf.C1PdfDocument pdf)
        {
            cTemplate.Template template = (cTemplate.Template)HttpContext.Current.Session["print_template"];
            cInspect.Inspection inspect = (cInspect.Inspection)HttpContext.Current.Session["print_inspect"];

            string s = null;
            int yy = 0;

            // yy keeps the block's top so the second column can restart there after the first has
            // moved y down two lines.
            yy = y;
            // col 1
            s = almevan.dll.Properties.Resources.pCustomerCS;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 30, y, pub.print.BB, ref pdf);
            s = inspect.Customer;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight;
            s = almevan.dll.Properties.Resources.pEmailCS;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 30, y, pub.print.BB, ref pdf);
            s = inspect.CustEmail;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight;
            s = almevan.dll.Properties.Resources.pPhoneCS;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 30, y, pub.print.BB, ref pdf);
            s = inspect.MsgPhone;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 100, y, pub.print.BB, ref pdf);

            // col 2
            y = yy;
            s = almevan.dll.Properties.Resources.pAddressCS;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 350, y, pub.print.BB, ref pdf);
            s = inspect.Add1;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 400, y, pub.print.BB, ref pdf);
            y = y + LineHeight;
            // The city, state and zip line is printed only when City and State both have text.
            // Unlike the company header, y still moves down a line either way.
            if (inspect.City.Length > 0 && inspect.State.Length > 0)
            {
                s = inspect.City + "," + inspect.State + " " + inspect.Zip;
                pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 400, y, pub.print.BB, ref pdf);
            }

            // y is measured from the second column, which ended one line below yy. The rule
            // therefore lands four lines below the block's top, two lines below the first column's
            // last row.
            y = y + LineHeight*3;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, rm, y, ref pdf);
        }

        /// <summary>
        /// Draws the inspection date box, a three-color legend and then one bordered row per
        /// question. Each row shows the title, a camera icon when photos exist, notes, and the
        /// result marked in the green, yellow or red box. LineCount only feeds qstSizes, which
        /// nothing below reads.
        /// </summary>
        private void PrintQuestionsSolar(int lm, int rm, ref int y, int LineHeight, int LineCount, ref C1.C1Pdf.C1PdfDocument pdf)
        {
            cTemplate.Template template = (cTemplate.Template)HttpContext.Current.Session["print_template"];
            cInspect.Inspection inspect = (cInspect.Inspection)HttpContext.Current.Session["print_inspect"];

            cQst.Questions[] qst = (cQst.Questions[])HttpContext.Current.Session["print_questions"];

            string imgPath = (string)HttpContext.Current.Session["print_imagePath"];
            int intA = 0;
            string s = null;
            SolidBrush redSolidBrush = new SolidBrush(Color.FromArgb(255, 128, 128));
            SolidBrush yellowSolidBrush = new SolidBrush(Color.FromArgb(255, 255, 192));
            SolidBrush greenSolidBrush = new SolidBrush(Color.FromArgb(192, 255, 192));
            SolidBrush grayBrush = new SolidBrush(Color.FromArgb(230, 230, 230));

            int qstSizes = LineCount * LineHeight;
            y = y + LineHeight;
            pub.print.FillPDFRectangle(grayBrush, lm + 50, y, 100, 40, ref pdf);
            // When EndDate is empty the box falls back to StartDate. Either way the date is drawn
            // one line plus 5 units under the "Inspection Date" heading.
            if ((inspect.EndDate == null || inspect.EndDate == ""))
            {
                s = "Inspection Date";
                pub.print.DrawPDFStringC (s, pub.print.FONT_12_UNDER, lm + 50, lm + 150, y, pub.print.BB, ref pdf);
                s = pub.sr.FormatDate(inspect.StartDate);
                pub.print.DrawPDFStringC(s, pub.print.FONT_14_BOLD, lm + 50, lm + 150, y + LineHeight + 5, pub.print.BB, ref pdf);
            }
            else
            {
                s = "Inspection Date";
                pub.print.DrawPDFStringC(s, pub.print.FONT_12_UNDER, lm + 50, lm + 150, y, pub.print.BB, ref pdf);
                s = pub.sr.FormatDate(inspect.EndDate);
                pub.print.DrawPDFStringC(s, pub.print.FONT_14_BOLD, lm + 50, lm + 150, y + LineHeight + 5, pub.print.BB, ref pdf);
            }
            

            // Each legend bar has a vertical tail dropping to the row area. The tails sit at x
            // 510, 480 and 450, the same x values as the red, yellow and green result boxes in
            // each row. Each tail is as long as its bar's distance above the rows: 6, 4 and 2
            // lines.
            pub.print.FillPDFRectangle(redSolidBrush, lm + 325, y, 200, 15, ref pdf);
            pub.print.FillPDFRectangle(redSolidBrush, lm + 510, y, 15, LineHeight * 6, ref pdf);
            s = "Immediate Attention";
            pub.print.DrawPDFStringC(s, pub.print.FONT_14_BOLD, lm + 325, lm + 525, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.FillPDFRectangle(yellowSolidBrush, lm + 325, y, 170, 15, ref pdf);
            pub.print.FillPDFRectangle(yellowSolidBrush, lm + 480, y, 15, LineHeight * 4, ref pdf);
            s = "Future Attention";
            pub.print.DrawPDFStringC(s, pub.print.FONT_14_BOLD, lm + 325, lm + 495, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.FillPDFRectangle(greenSolidBrush, lm + 325, y, 140, 15, ref pdf);
            pub.print.FillPDFRectangle(greenSolidBrush, lm + 450, y, 15, LineHeight * 2, ref pdf);
            s = "Checked & OK";
            pub.print.DrawPDFStringC(s, pub.print.FONT_14_BOLD, lm + 325, lm + 465, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 3;

            // A null question list leaves only the header and legend, with no closing rule.
            if (qst != null)
            {
                foreach (cQst.Questions qst1 in qst)
                {
                    // Each row draws its own top edge and side edges 3.5 lines tall. y advances
                    // one line plus 2.5 more, also 3.5 lines in total, so the sides meet the next
                    // row's top. With LineHeight 12 that is 42 units per row.
                    pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, rm, y, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm, y + (int)(LineHeight * 3.5), ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen, rm, y, rm, y + (int)(LineHeight * 3.5), ref pdf);
                    y = y + LineHeight;
                    s = qst1.Title;
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 20, y - 3, pub.print.BB, ref pdf);
                    // The session flag is reset for every question and is true only when that
                    // question's first photo file exists, the same test GetAdditionalInfoSolar
                    // uses.
                    HttpContext.Current.Session["print_PrintPhotos"] = false;
                    if (File.Exists(imgPath + inspect.InspectID + "-" + qst1.QuestionID + "-og-1.png"))
                    {
                        HttpContext.Current.Session["print_PrintPhotos"] = true;
                    }
                    if (Convert.ToBoolean(HttpContext.Current.Session["print_PrintPhotos"]) == true)
                    {
                        // The camera icon is drawn at 60% of its resource size, just left of the
                        // title.
                        RectangleF cameraRec = new RectangleF(lm + 5, y + 2, (int)(Properties.Resources.camera16.Width * 0.6), (int)(Properties.Resources.camera16.Height * 0.6));
                        pub.print.DrawPDFImage(Properties.Resources.camera16, cameraRec, ref pdf);
                    }

                    // When Ret is 0 and there are notes, the notes are printed large in place of
                    // the three result boxes. Null Notes falls through to the result boxes.
                    if (qst1.inspectQst.Ret == 0 && qst1.inspectQst.Notes != null && qst1.inspectQst.Notes.Length > 0)
                    {
                        s = qst1.inspectQst.Notes;
                        pub.print.DrawPDFStringC(s, pub.print.FONT_18_BOLD, lm + 400, rm, y - 3, pub.print.BB, ref pdf);
                    }
                    else
                    {
                        // Notes print in a smaller font one line below the title, and the three
                        // result boxes are still drawn.
                        if (qst1.inspectQst.Notes != null && qst1.inspectQst.Notes != "")
                        {
                            s = qst1.inspectQst.Notes;
                            pub.print.DrawPDFStringL(s, pub.print.FONT_14, lm + 50, y + LineHeight, pub.print.BB, ref pdf);
                        }
                        pub.print.FillPDFRectangle(greenSolidBrush, lm + 450, y, 15, 15, ref pdf);
                        // Only the first character of Result picks the mark: "1" crosses the green
                        // box, "2" the yellow and "3" the red. An empty or null Result leaves all
                        // three boxes unmarked.
                        if (qst1.inspectQst.Result != null && qst1.inspectQst.Result != "" && qst1.inspectQst.Result.Substring(0, 1) == "1")
                        {
                            pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 450, y, lm + 465, y + LineHeight, ref pdf);
                            pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 465, y, lm + 450, y + LineHeight, ref pdf);
                        }
                        pub.print.FillPDFRectangle(yellowSolidBrush, lm + 480, y, 15, 15, ref pdf);
                        if (qst1.inspectQst.Result != null && qst1.inspectQst.Result != "" && qst1.inspectQst.Result.Substring(0, 1) == "2")
                        {
                            // For MAP-compliant templates, the text that GetMAPQstResponse derives
                            // from the notes is written near the left of the row in place of the
                            // cross.
                            if (template.MAPCompliant)
                            {
                                s = pub.cMAP.GetMAPQstResponse(qst1.inspectQst.Notes);
                                pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 162, y - 4, pub.print.BB, ref pdf);
                            }
                            else
                            {
                                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 480, y, lm + 495, y + LineHeight - 1, ref pdf);
                                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 495, y, lm + 480, y + LineHeight - 1, ref pdf);
                            }
                        }
                        pub.print.FillPDFRectangle(redSolidBrush, lm + 510, y, 15, 15, ref pdf);
                        if (qst1.inspectQst.Result != null && qst1.inspectQst.Result != "" && qst1.inspectQst.Result.Substring(0, 1) == "3")
                        {
                            if (template.MAPCompliant)
                            {
                                s = pub.cMAP.GetMAPQstResponse(qst1.inspectQst.Notes);
                                pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 170, y - 4, pub.print.BB, ref pdf);
                            }
                            else
                            {
                                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 510, y, lm + 525, y + LineHeight, ref pdf);
                                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 525, y, lm + 510, y + LineHeight, ref pdf);
                            }
                        }
                    }


                    y = y + (int)(LineHeight * 2.5);


                }
                // Closes the bottom edge of the last row, since each row draws only its top.
                pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, rm, y, ref pdf);
            }
        }


    }
}
