/*
 * Lays out and prints sheets of labels. Tab-separated sheet definitions come from a built-in
 * table, a user file or a web service reply, and become LabelDefinition values. PrintLabels stores
 * one job's records, sheet and start cell in fields, then hands a PrintDocument to the print
 * helpers; their PrintPage callback, pDoc_PrintPage, walks the records across the sheet's grid and
 * draws text and an optional barcode onto the printer page or into a shared PDF document.
 * PrintPDFNew later saves and clears that document. The constructors set static SharedState
 * members (debug flag, service helpers and this instance) that the other methods read, and further
 * members convert definitions to and from XML, text files and a base64 string, fill list boxes,
 * and send records one at a time to a bpac template printer.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using C1.Win.C1BarCode;
using System.Drawing.Imaging;
using System.Web;
using bririlia.dll;
using C1.C1Pdf;
using System.Threading;
using System.Xml.Linq;
using System.Globalization;
using sdr.dll;
namespace belnedex.dll
{
    /// <summary>
    /// Holds print state in fields between the PrintPage callbacks, so one instance should run one
    /// print job at a time. iRec is not reset by PrintLabels; it goes back to 0 once a job's last
    /// label is drawn.
    /// </summary>
    public class cBelneDex
    {
        #region PUBLIC VARIABLES

        /// <summary>
        /// Base URL for retrieving help files.
        /// </summary>
        public const string HELP_URL = "http://svc.labelservice.example/help/";

        #endregion

        #region PRIVATE VARIABLES

        /// <summary>
        /// Barcode renderer, created fresh by ShowLabelWizard and PrintLabels; the page handler
        /// sets its Text to each record's first field and draws its Image.
        /// </summary>
        private C1BarCode c1Barcode;
        /// <summary>
        /// Size of the predefined table built by GetLabelStrings; it must be one more than the
        /// highest index that method fills, which is 47, or filling the table throws.
        /// </summary>
        private int LABEL_COUNT = 48;
        /// <summary>
        /// When true, the page handler draws a barcode above each label's text and PrintBrother
        /// picks the barcode template; ShowLabelWizard and PrintLabels set it.
        /// </summary>
        private bool barcode = false;
        /// <summary>
        /// Records for the current job, one label per entry, with fields separated by tabs; the
        /// first field feeds both the first text line and the barcode.
        /// </summary>
        private string[] data = null;
        /// <summary>
        /// Running count of labels drawn, compared with data.Length when a sheet's last cell is
        /// reached to decide whether a page break is taken.
        /// </summary>
        private int CurrentLabel = 0;
        /// <summary>
        /// 1-based column and row of the first label on the first page when FullPage is false;
        /// later pages always start at the top-left cell.
        /// </summary>
        private int column = 0;
        private int row = 0;
        /// <summary>
        /// Index into data of the next record to draw; it carries over between PrintPage calls so
        /// each page continues where the previous one stopped.
        /// </summary>
        private int iRec = 0;
        /// <summary>
        /// Set true by each BeginPrint and cleared once the first page has read the start cell.
        /// </summary>
        private bool FirstPage = true;
        /// <summary>
        /// When true, the first page ignores column and row and starts at the sheet's margins like
        /// every later page.
        /// </summary>
        private bool FullPage = false;
        /// <summary>
        /// Always true in the code shown, so each page break also raises MaxPage.
        /// </summary>
        private bool CountPages = true;
        /// <summary>
        /// Page count passed to the print helper; PrintLabels sets it to 1 and the page handler
        /// adds one at each page break it takes.
        /// </summary>
        private int MaxPage = 1;
        private int PageNo = 0;
        /// <summary>
        /// Sheet geometry for the current job, in inches; the page handler scales each value by 100
        /// into hundredths of an inch.
        /// </summary>
        private LabelDefinition labelDef = new LabelDefinition();
        /// <summary>
        /// True while a pass draws into pdf as well as through the page graphics; PrintPDFNew turns
        /// it off after saving.
        /// </summary>
        private bool PrintPDF = false;
        private bool web = false;
        /// <summary>
        /// PDF document the drawing helpers write into; PrintLabels replaces it on a PDF pass, the
        /// page handler adds a page per page break, and PrintPDFNew saves and clears it.
        /// </summary>
        private C1.C1Pdf.C1PdfDocument pdf = new C1.C1Pdf.C1PdfDocument();
        /// <summary>
        /// Set by PrintLabels for web calls; PrintPDFNew then saves the drawn document instead of a
        /// new empty one.
        /// </summary>
        private bool PreviewPDF = false;
        /// <summary>
        /// Drawing and printing helper shared by PrintLabels and the page handler; it supplies the
        /// font and brush and the draw calls used for both printer and PDF output.
        /// </summary>
        private cBririLia print = new cBririLia();
        /// <summary>
        /// Message of the last exception caught in the page handler, which runs inside the print
        /// call and cannot return it; PrintPDFNew hands it to its caller.
        /// </summary>
        private string error = null;

        #endregion

        #region PUBLIC INTERFACES

        /// <summary>
        /// Sets the static SharedState members the rest of the class reads, including
        /// SharedState.cLabel, so the most recently built instance is the shared one; this overload
        /// does not set SharedState.app.
        /// </summary>
        public cBelneDex(bool Debug)
        {
            SharedState.debug = Debug;
            SharedState.Sdr = new cSDR(SharedState.debug);
            SharedState.sdr_web = new sdr_web.dll.cSDRWeb(SharedState.debug);
            SharedState.cLabel = this;
        }

        /// <summary>
        /// Create new cSDR Label object from application class
        /// </summary>
        /// <param name="App">Calling library cSDR object - needed for calling application reference in web applications.</param>
        public cBelneDex(cSDR.Application App, bool Debug)
        {
            // The application reference is stored first because the cSDR built two lines below
            // takes it from SharedState.app.
            SharedState.app = App;
            SharedState.debug = Debug;
            SharedState.Sdr = new cSDR(SharedState.app, SharedState.debug);
            SharedState.sdr_web = new sdr_web.dll.cSDRWeb(SharedState.debug);
            SharedState.cLabel = this;
        }

        /// <summary>
        /// Modal label printer wizard for OS supported printers (ie not drag and drop printers like Brother and Dymo)
        /// </summary>
        /// <param name="data">Array of strings to place on the label.</param>
        /// <param name="FullPage">Use a full sheet of labels for the data.</param>
        /// <param name="TemplateID">Drag and drop printer label format ID.</param>
        /// <param name="TemplatePath">Folder where the label template can be found.</param>
        public void ShowLabelWizard(string[] data, bool FullPage, bool BarCode, string pdfFile, string LabelPrinter, int TemplateID, string TemplatePath)
        {
            // Barcode mode is kept in a field so that later calls such as PrintBrother, which
            // takes no barcode argument, follow the wizard's choice.
            barcode = BarCode;
            c1Barcode = new C1BarCode();
            // With a named printer the caller's FullPage is passed on; with a null or empty
            // printer name the wizard always opens with FullPage false.
            if ((LabelPrinter != null) && (LabelPrinter != ""))
            {
                fLabel frm = new fLabel(data, FullPage, barcode, pdfFile, LabelPrinter, TemplateID, TemplatePath);
                // Blocks until the wizard closes; the form is disposed straight after so its
                // window resources are released before returning.
                frm.ShowDialog(SharedState.app.Owner);
                frm.Dispose();
                frm = null;
            }
            else
            {
                fLabel frm = new fLabel(data, false, barcode, pdfFile, LabelPrinter, TemplateID, TemplatePath);
                frm.ShowDialog(SharedState.app.Owner);
                frm.Dispose();
                frm = null;
            }
        }

        /// <summary>
        /// Help menu for the applications.
        /// </summary>
        public void ShowMenu(Form Owner)
        {
            // Shown modally over Owner and disposed as soon as it closes.
            fMenu frm = new fMenu();
            frm.ShowDialog(Owner);
            frm.Dispose();
            frm = null;
        }

        /// <summary>
        /// Launch barcode scanner from bluetooth or wifi connection.
        /// </summary>
        /// <returns>Return string value of barcode.</returns>
        public string ShowScanBarcode()
        {
            string barcode = null;
            fScanBarcode frm = new fScanBarcode();
            // Only an OK result returns the scanned value, which the form leaves in
            // SharedState.Barcode; any other result returns null.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                barcode = SharedState.Barcode;
            }
            frm.Dispose();
            frm = null;
            return barcode;
        }

        /// <summary>
        /// Print any string array of labels that the OS supports.
        /// </summary>
        public bool PrintLabels(string[] Data, bool Barcode, LabelDefinition LabelDef, int Column, int Row,
                                    bool fullPage, bool PDF, bool Preview, ref string file, string printer, bool Web, ref string err)
        {
            // The job's inputs are copied into fields because pDoc_PrintPage receives only the
            // event arguments and reads everything else from this instance.
            data = Data;
            labelDef = LabelDef;
            column = Column;
            row = Row;
            FullPage = fullPage;
            barcode = Barcode;
            web = Web;
            // Page counters start over for each call.
            MaxPage = 1;
            // PageNo starts at 1 for the job and the page handler adds one per page break.
            PageNo = 1;
            c1Barcode = new C1BarCode();
            // Separate helper built with the shared application and debug flag; it handles the PDF
            // output path, while the print field draws and drives the printer.
            bririlia.dll.cBririLia pdfPrint = new bririlia.dll.cBririLia(SharedState.app, SharedState.debug);
            try
            {
                PrintDocument pDoc = null;
                // Runs one pass normally; a second pass happens only when the print helper turns
                // PDF on through its ref argument, so the same records are printed again into a
                // PDF document.
                while (true)
                {
                    // The page handler draws into the PDF document when this pass writes a PDF.
                    PrintPDF = PDF;
                    // A new PrintDocument per pass, with its handlers attached fresh each time.
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += new PrintPageEventHandler(pDoc_PrintPage);
                    // Every printing of the document (the preview, its print, the PDF) starts at
                    // the caller's column and row.
                    pDoc.BeginPrint += (s, e) => FirstPage = true;
                    // A null or empty printer name leaves the document on the system default
                    // printer.
                    if ((printer != null) && (printer != ""))
                    {
                        pDoc.PrinterSettings.PrinterName = printer;
                    }

                    // Web calls mark the PDF as one to be saved with its drawn content when
                    // PrintPDFNew runs.
                    if (Web)
                    {
                        PreviewPDF = true;
                    }
                    // Each PDF pass starts from an empty document so pages from an earlier job are
                    // not carried into this file.
                    if (PDF)
                    {
                        pdf = new C1.C1Pdf.C1PdfDocument();
                    }
                    // cancel starts false on each pass; the print helper can change it through its
                    // ref parameter.
                    bool cancel = false;
                    if (PDF)
                    {
                        // Both calls receive the same document; file and err are passed by
                        // reference, so the helpers can change the output path and report errors
                        // to the caller.
                        print.PrintToFile(pDoc, file, Web, ref err);
                        pdfPrint.PrintPDF(pDoc, printer, ref PDF, cancel, ref file, true, null, pdf, Web, ref err);
                    }
                    else
                    {
                        // Prints or previews with the current MaxPage; Preview, PDF, cancel and
                        // err come back by reference, and a PDF value of true on return sends the
                        // loop round again to write the PDF.
                        print.Print(SharedState.app.Owner, pDoc, ref Preview, printer, MaxPage, 1, false, ref PDF, ref cancel, false, true, 2, Web, ref err);
                        if (PDF) continue;
                    }
                    break;
                }
                pDoc.Dispose();
                pDoc = null;
            }
            catch (Exception ex)
            {
                // Web callers get the method name and the message in err; desktop callers go
                // through the shared error trap, which also receives err.
                if (Web)
                {
                    err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                }
                else
                {
                    SharedState.Sdr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                }
            }
            // True is returned whether or not an exception was caught, so callers must look at err
            // to detect a failure.
            return true;
        }

        /// <summary>
        /// Fills one page per call: it starts at the first page's chosen cell or at the top-left
        /// cell, draws records from iRec left to right and then down, and stops when the sheet is
        /// full or the last record is drawn. Positions are hundredths of an inch, built from the
        /// sheet's inches times 100. The print system calls it again while it sets HasMorePages to
        /// true.
        /// </summary>
        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            float _side = 0;
            float _top = 0;
            int _across = 0;
            int _down = 0;
            // Line spacing in hundredths of an inch: each text line sits 17 below the previous
            // one, and a barcode takes 2.5 lines, that is 42.5.
            int startHeight = 17;
            string[] strs = null;

            try
            {
                // Only the first page looks at the start cell, and the FullPage branch ignores it
                // and starts at the margins.
                if (FirstPage)
                {
                    _across = column;
                    _down = row;
                    if (FullPage)
                    {
                        _side = (int)(labelDef.Side * 100f);
                        _top = (int)(labelDef.Top * 100f);
                    }
                    else
                    {
                        // Example with Side 0.5, Top 0.5, Horz 4, Vert 5 and start column 2, row
                        // 2: _side = 50 + 400 × 1 = 450 and _top = 50 + 500 × 1 = 550, the second
                        // cell of the second row.
                        _side = (int)(labelDef.Side * 100f) + labelDef.Horz * 100f * (_across - 1);
                        _top = (int)(labelDef.Top * 100f) + labelDef.Vert * 100f * (_down - 1);
                    }
                    FirstPage = false;
                }
                else
                {
                    // Pages after the first start at column 1, row 1, at the sheet's margins.
                    _across = 1;
                    _down = 1;
                    _side = (int)(labelDef.Side * 100f);
                    _top = (int)(labelDef.Top * 100f);
                }
                bool LastPage = false;
                bool Reset = false;
                // Each pass draws one label and moves to the next cell; Reset ends the page when
                // the sheet is full, and LastPage ends it after the final record.
                while (!Reset)
                {
                    if (LastPage)
                    {                        
                        break;
                    }
                    char[] delimiters = "\t".ToCharArray();
                    // Fields are split on tabs; a record with no tab is a single line of text.
                    strs = data[iRec].Split(delimiters);
                    // The cell's top is saved so the line offsets below can be undone before
                    // moving to the next cell.
                    float top = _top;

                    if (barcode)
                    {
                        // The barcode encodes the first field, which is also printed as the first
                        // text line beneath it.
                        c1Barcode.Text = strs[0];
                        RectangleF ImageRect = new RectangleF(_side, _top, c1Barcode.Image.Width, c1Barcode.Image.Height);
                        print.DrawImage(c1Barcode.Image, ImageRect, PrintPDF, ref e, ref pdf);
                        _top = _top + (startHeight * 2.5f);
                    }
                    // Up to four fields are drawn, one per line, 17 apart; the fourth is drawn
                    // only when there are exactly four fields, so a record with five or more
                    // fields shows only its first three.
                    if (strs.Length >= 1)
                    {
                        print.DrawStringL(strs[0], print.FONT_12, (int)_side, (int)_top, print.BB, PrintPDF, ref e, ref pdf);
                        _top = _top + startHeight;
                    }
                    if (strs.Length >= 2)
                    {
                        print.DrawStringL(strs[1], print.FONT_12, (int)_side, (int)(_top), print.BB, PrintPDF, ref e, ref pdf);
                        _top = _top + startHeight;
                    }
                    if (strs.Length >= 3)
                    {
                        print.DrawStringL(strs[2], print.FONT_12, (int)_side, (int)(_top), print.BB, PrintPDF, ref e, ref pdf);
                        _top = _top + startHeight;
                    }
                    if (strs.Length == 4)
                    {
                        print.DrawStringL(strs[3], print.FONT_12, (int)_side, (int)(_top), print.BB, PrintPDF, ref e, ref pdf);
                    }
                    _top = top;

                    // Cell advance: at the last column go back to column 1 and down a row; at the
                    // last row as well the page ends. Example with 2 across by 2 down: cells are
                    // visited (1,1), (2,1), (1,2), (2,2), then a new page.
                    if (_across == labelDef.Across)
                    {
                        _across = 1;
                        _side = labelDef.Side * 100f;
                        if (_down == labelDef.Down)
                        {
                            // When CurrentLabel equals data.Length here, no page break is taken
                            // and the loop goes on.
                            if (CurrentLabel == data.Length)
                            {
                                Reset = false;
                            }
                            else
                            {
                                // Page break: Reset ends the loop after this label's bookkeeping,
                                // and the next call starts again from the top-left cell.
                                _down = 1;
                                _top = labelDef.Top * 100f + 12f;
                                Reset = true;
                                // CurrentLabel restarts at 1 and the increment below raises it to
                                // 2.
                                CurrentLabel = 1;
                                // MaxPage grows by one for each page break the handler takes.
                                if (CountPages)
                                {
                                    MaxPage = MaxPage + 1;
                                }
                                PageNo = PageNo + 1;
                                                              
                            }
                        }
                        else
                        {
                            _down = _down + 1;
                            // Next row of the same sheet: with Top 0.5 and Vert 5, moving to row 2
                            // gives 50 + 500 × 1 = 550.
                            _top = labelDef.Top * 100f + labelDef.Vert * 100f * (_down - 1);
                        }
                    }
                    else
                    {
                        _across = _across + 1;
                        // Next column: with Side 0.5 and Horz 4, column 2 is at 50 + 400 × 1 =
                        // 450.
                        _side = labelDef.Side * 100f + labelDef.Horz * 100f * (_across - 1);
                    }
                    CurrentLabel = CurrentLabel + 1;
                    // Because iRec wraps after the last record, a second PDF pass that follows a
                    // completed print starts from the first record again.
                    if (iRec != data.Length - 1)
                    {
                        iRec = iRec + 1;
                    }
                    else
                    {
                        iRec = 0;
                        LastPage = true;
                    }
                }
                // A page that ended on a page break asks for another; for PDF output a matching
                // new PDF page is added first so the next page's drawing lands on it.
                if (!LastPage)
                {
                    if (PrintPDF)
                    {
                        pdf.NewPage();
                    }
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                // The handler is called from inside the print system, so only the message is kept
                // in error, and HasMorePages is not set on this path.
                error = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
        }

        /// <summary>
        /// Combine Predefined and User Defined string arrays into a single string array.
        /// </summary>
        /// <param name="PD">Predefined string array.</param>
        /// <param name="UD">User define string array.</param>
        public string[] CombineLabelStrings(string[] PD, string[] UD)
        {
            // With no user-defined strings the predefined array itself is returned, not a copy.
            if ((UD == null) || (UD.Length == 0))
            {
                return PD;
            }
            // User-defined strings come first, then predefined ones: 2 user and 48 predefined give
            // 50 entries, user strings at 0 and 1 and predefined strings from 2 to 49.
            string[] comb = new string[PD.Length + UD.Length];
            int idx = 0;
            for (int x = 0; x <= UD.Length - 1; x++)
            {
                idx = x;
                comb[idx] = UD[x];
            }
            for (int x = 0; x <= PD.Length - 1; x++)
            {
                // idx holds the last user index when this loop starts, so the first predefined
                // string lands at UD.Length.
                idx = idx + 1;
                comb[idx] = PD[x];
            }
            return comb;
        }

        /// <summary>
        /// Parses each tab-separated line into a LabelDefinition in the field order title, top,
        /// side, vert, horz, height, width, across, down, userdef, the order GetLabelStrings and
        /// WriteCustomLabelDefs produce. A line with fewer than ten fields throws
        /// IndexOutOfRangeException, and a null array throws before the loop.
        /// </summary>
        public LabelDefinition[] GetLabelDefs(string[] LabelStrings)
        {
            LabelDefinition[] LabelDefs = new LabelDefinition[LabelStrings.Length];
            char[] delimiters = "\t".ToCharArray();
            for (int i = 0; i <= LabelStrings.Length - 1; i++)
            {
                string[] strs = null;
                strs = LabelStrings[i].Split(delimiters);
                LabelDefs[i].Title = strs[0];
                // Measurements parse with the invariant culture, so a dot is the decimal separator
                // on every machine; the decimal is then narrowed to float.
                LabelDefs[i].Top = (float)Convert.ToDecimal(strs[1], CultureInfo.InvariantCulture);
                LabelDefs[i].Side = (float)Convert.ToDecimal(strs[2], CultureInfo.InvariantCulture);
                LabelDefs[i].Vert = (float)Convert.ToDecimal(strs[3], CultureInfo.InvariantCulture);
                LabelDefs[i].Horz = (float)Convert.ToDecimal(strs[4], CultureInfo.InvariantCulture);
                LabelDefs[i].Height = (float)Convert.ToDecimal(strs[5], CultureInfo.InvariantCulture);
                LabelDefs[i].Width = (float)Convert.ToDecimal(strs[6], CultureInfo.InvariantCulture);
                // Across and Down go through Convert.ToByte, so only whole numbers from 0 to 255
                // are accepted and anything else throws.
                LabelDefs[i].Across = Convert.ToByte(strs[7]);
                LabelDefs[i].Down = Convert.ToByte(strs[8]);
                // UserDef accepts True or False in any letter case.
                LabelDefs[i].UserDef = Convert.ToBoolean(strs[9]);
            }
            return LabelDefs;
        }

        /// <summary>
        /// Returns the first definition whose Title equals LabelName exactly, with case counting;
        /// with no match it returns a default LabelDefinition whose Title is null and whose
        /// measurements and counts are all zero.
        /// </summary>
        public LabelDefinition GetLabelSettings(string LabelName, LabelDefinition[] LabelDefs)
        {
            LabelDefinition labelDef = new LabelDefinition();
            for (int i = 0; i <= LabelDefs.Length - 1; i++)
            {
                if (LabelName == LabelDefs[i].Title)
                {
                    labelDef = LabelDefs[i];
                    break;
                }
            }
            return labelDef;
        }

        //[DESC: Returns array containing the pre-defined label strings //]
        //[PARAM: n/a //]
        //[RETURN: string array //]
        public string[] GetLabelStrings()
        {
            // Every entry uses the ten-field tab layout GetLabelDefs parses, with measurements in
            // inches and UserDef False; entry 9, for instance, has 3 across and 10 down, which is
            // 30 labels per sheet.
            string[] Labels = new string[LABEL_COUNT];
            Labels[0] = "Avery 2160 Mini - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".81" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.63" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //width
                            "1" + '\t' + //across
                            "4" + '\t' + //down
                            "False";     //userdef

            Labels[1] = "Avery 2162 Mini - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".12" + '\t' +  //side 
                            "1.33" + '\t' +  //vert 
                            "4" + '\t' +  //horz 
                            "1.33" + '\t' + //height
                            "4" + '\t' + //widh
                            "1" + '\t' + //across
                            "3" + '\t' + //down
                            "False";     //userdef

            Labels[2] = "Avery 2163 Mini - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            ".12" + '\t' +  //side 
                            "2" + '\t' +  //vert 
                            "4" + '\t' +  //horz 
                            "2" + '\t' + //height
                            "4" + '\t' + //widh
                            "1" + '\t' + //across
                            "2" + '\t' + //down
                            "False";     //userdef

            Labels[3] = "Avery 2164 - Shipping" + '\t' +
                            ".84" + '\t' +  //top 
                            ".13" + '\t' +  //side 
                            "5" + '\t' +  //vert 
                            "4" + '\t' +  //horz 
                            "3.31" + '\t' + //height
                            "4" + '\t' + //widh
                            "1" + '\t' + //across
                            "2" + '\t' + //down
                            "False";     //userdef

            Labels[4] = "Avery 2660 Mini - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".81" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.63" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //width
                            "1" + '\t' + //across
                            "4" + '\t' + //down
                            "False";     //userdef

            Labels[5] = "Avery 2662 Mini - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "1.33" + '\t' +  //vert 
                            "4.13" + '\t' +  //horz 
                            "1.33" + '\t' + //height
                            "4.13" + '\t' + //widh
                            "1" + '\t' + //across
                            "3" + '\t' + //down
                            "False";     //userdef

            Labels[6] = "Avery 2663 Mini - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "2" + '\t' +  //vert 
                            "4.13" + '\t' +  //horz 
                            "2" + '\t' + //height
                            "4.13" + '\t' + //widh
                            "1" + '\t' + //across
                            "2" + '\t' + //down
                            "False";     //userdef

            Labels[7] = "Avery 3261R - Return Address" + '\t' +
                            ".63" + '\t' +  //top 
                            ".38" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            ".75" + '\t' + //height
                            "2.25" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[8] = "Avery 5159 - Address" + '\t' +
                            ".25" + '\t' +  //top 
                            ".13" + '\t' +  //side 
                            "1.5" + '\t' +  //vert 
                            "4.13" + '\t' +  //horz 
                            "1.5" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "7" + '\t' + //down
                            "False";     //userdef

            Labels[9] = "Avery 5160 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[10] = "Avery 5161 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[11] = "Avery 5162 - Address" + '\t' +
                            ".83" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "1.33" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "1.33" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "7" + '\t' + //down
                            "False";     //userdef

            Labels[12] = "Avery 5163 - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "2" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "2" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "5" + '\t' + //down
                            "False";     //userdef

            Labels[13] = "Avery 5164 - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "3.33" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "3.33" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "3" + '\t' + //down
                            "False";     //userdef

            Labels[14] = "Avery 5167 - Return Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".28" + '\t' +  //side 
                            ".5" + '\t' +  //vert 
                            "2.06" + '\t' +  //horz 
                            ".5" + '\t' + //height
                            "1.75" + '\t' + //widh
                            "4" + '\t' + //across
                            "20" + '\t' + //down
                            "False";     //userdef

            Labels[15] = "Avery 5168 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".5" + '\t' +  //side 
                            "5" + '\t' +  //vert 
                            "4" + '\t' +  //horz 
                            "5" + '\t' + //height
                            "3.5" + '\t' + //widh
                            "2" + '\t' + //across
                            "2" + '\t' + //down
                            "False";     //userdef

            Labels[16] = "Avery 5260 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[17] = "Avery 5261 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[18] = "Avery 5262 - Address" + '\t' +
                            ".83" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "1.33" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "1.33" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "7" + '\t' + //down
                            "False";     //userdef

            Labels[19] = "Avery 5263 - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "2" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "2" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "5" + '\t' + //down
                            "False";     //userdef

            Labels[20] = "Avery 5264 - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "3.33" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "3.33" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "3" + '\t' + //down
                            "False";     //userdef

            Labels[21] = "Avery 5267 - Return Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".28" + '\t' +  //side 
                            ".5" + '\t' +  //vert 
                            "2.06" + '\t' +  //horz 
                            ".5" + '\t' + //height
                            "1.75" + '\t' + //widh
                            "4" + '\t' + //across
                            "20" + '\t' + //down
                            "False";     //userdef

            Labels[22] = "Avery 5660 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.83" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.83" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[23] = "Avery 5661 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "4.25" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "4.25" + '\t' + //widh
                            "2" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[24] = "Avery 5662 - Address" + '\t' +
                            ".83" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "1.33" + '\t' +  //vert 
                            "4.25" + '\t' +  //horz 
                            "1.33" + '\t' + //height
                            "4.25" + '\t' + //widh
                            "2" + '\t' + //across
                            "7" + '\t' + //down
                            "False";     //userdef

            Labels[25] = "Avery 5663 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "2" + '\t' +  //vert 
                            "4.25" + '\t' +  //horz 
                            "2" + '\t' + //height
                            "4.25" + '\t' + //widh
                            "2" + '\t' + //across
                            "5" + '\t' + //down
                            "False";     //userdef

            Labels[26] = "Avery 5664 - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "3.33" + '\t' +  //vert 
                            "4.25" + '\t' +  //horz 
                            "3.33" + '\t' + //height
                            "4.25" + '\t' + //widh
                            "2" + '\t' + //across
                            "3" + '\t' + //down
                            "False";     //userdef

            Labels[27] = "Avery 5667 - Return Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".3" + '\t' +  //side 
                            ".5" + '\t' +  //vert 
                            "2.05" + '\t' +  //horz 
                            ".5" + '\t' + //height
                            "1.75" + '\t' + //widh
                            "4" + '\t' + //across
                            "20" + '\t' + //down
                            "False";     //userdef

            Labels[28] = "Avery 5920 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[29] = "Avery 5922 - Address" + '\t' +
                            ".83" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "1.33" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "1.33" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "7" + '\t' + //down
                            "False";     //userdef

            Labels[30] = "Avery 5923 - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "2" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "2" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "5" + '\t' + //down
                            "False";     //userdef

            Labels[31] = "Avery 5930 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.83" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.83" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[32] = "Avery 5932 - Address" + '\t' +
                            ".83" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "1.33" + '\t' +  //vert 
                            "4.25" + '\t' +  //horz 
                            "1.33" + '\t' + //height
                            "4.25" + '\t' + //widh
                            "2" + '\t' + //across
                            "7" + '\t' + //down
                            "False";     //userdef

            Labels[33] = "Avery 5960 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[34] = "Avery 5961 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[35] = "Avery 5962 - Address" + '\t' +
                            ".83" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "1.33" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "1.33" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "7" + '\t' + //down
                            "False";     //userdef

            Labels[36] = "Avery 5963 - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "2" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "2" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "5" + '\t' + //down
                            "False";     //userdef

            Labels[37] = "Avery 5970 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[38] = "Avery 5971 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[39] = "Avery 5972 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[40] = "Avery 5979 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[41] = "Avery 5980 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[42] = "Avery 8160 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".19" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "2.75" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "2.63" + '\t' + //widh
                            "3" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[43] = "Avery 8161 - Address" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "1" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "1" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "10" + '\t' + //down
                            "False";     //userdef

            Labels[44] = "Avery 8162 - Address" + '\t' +
                            ".83" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "1.33" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "1.33" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "7" + '\t' + //down
                            "False";     //userdef

            Labels[45] = "Avery 8162 - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "2" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "2" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "5" + '\t' + //down
                            "False";     //userdef

            Labels[46] = "Avery 8164 - Shipping" + '\t' +
                            ".5" + '\t' +  //top 
                            ".16" + '\t' +  //side 
                            "3.33" + '\t' +  //vert 
                            "4.19" + '\t' +  //horz 
                            "3.33" + '\t' + //height
                            "4" + '\t' + //widh
                            "2" + '\t' + //across
                            "3" + '\t' + //down
                            "False";     //userdef

            Labels[47] = "Brother DK-1201" + '\t' +
                            "0" + '\t' +  //top 
                            "0" + '\t' +  //side 
                            "0" + '\t' +  //vert 
                            "0" + '\t' +  //horz 
                            "0" + '\t' + //height
                            "0" + '\t' + //widh
                            "0" + '\t' + //across
                            "0" + '\t' + //down
                            "False";     //userdef
            return Labels;
        }

        //[DESC: Returns array containing label strings from /user/belnedexs.txt //]
        //[PARAM: File: Returns array containing label strings from /user/belnedexs.txt //]
        //[RETURN: string array //]
        public string[] GetUDLabelStrings(string File, bool Web, ref string err)
        {
            // A missing file returns null without touching err, and an empty file returns a
            // zero-length array.
            try
            {
                if (System.IO.File.Exists(File))
                {
                    // The file is read twice, first to count lines so the array can be sized
                    // exactly, then to fill it.
                    int cnt = 0;
                    int idx = 0;
                    string str;
                    StreamReader strr = new StreamReader(File);
                    while ((str = strr.ReadLine()) != null)
                    {
                        cnt = cnt + 1;
                    }
                    strr.Close();
                    strr = null;
                    string[] Labels = new string[cnt];
                    strr = new StreamReader(File);
                    while ((str = strr.ReadLine()) != null)
                    {
                        Labels[idx] = str;
                        idx = idx + 1;
                    }
                    strr.Close();
                    strr = null;
                    return Labels;
                }
            }
            catch (Exception ex)
            {

                // Read errors go to the shared trap together with err, and the method then falls
                // through to return null.
                SharedState.Sdr.TrapError(ex, 0, 0, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return null;
        }

        /// <summary>
        /// Repeats one record copies times, e.g. copies 3 gives three equal entries; copies 0 gives
        /// an empty array and a negative count throws OverflowException.
        /// </summary>
        private string[] SetMultiLabel(string Label, int copies)
        {
            string[] labels = new string[copies];
            for (int i = 0; i <= copies - 1; i++)
            {
                labels[i] = Label;
            }
            return labels;
        }

        private void pDoc_PrintPageOLD(object sender, PrintPageEventArgs e)
        {
            float _side = 0;
            float _top = 0;
            int _across = 0;
            int _down = 0;
            int startHeight = 17;
            SolidBrush brush = new SolidBrush(Color.Black);
            string[] strs = null;
            try
            {
                if (FirstPage)
                {
                    _across = column;
                    _down = row;
                    if (FullPage)
                    {
                        _side = (int)(labelDef.Side * 100f);
                        _top = (int)(labelDef.Top * 100f);
                    }
                    else
                    {
                        _side = (int)(labelDef.Side * 100f) + labelDef.Horz * 100f * (_across - 1);
                        _top = (int)(labelDef.Top * 100f) + labelDef.Vert * 100f * (_down - 1);
                    }
                    FirstPage = false;
                }
                else
                {
                    _across = 1;
                    _down = 1;
                    _side = (int)(labelDef.Side * 100f);
                    _top = (int)(labelDef.Top * 100f);
                }
                bool LastPage = false;
                bool Reset = false;
                while (!Reset)
                {
                    if (LastPage)
                    {
                        break;
                    }
                    char[] delimiters = "\t".ToCharArray();
                    strs = data[iRec].Split(delimiters);
                    float top = _top;

                    if (barcode)
                    {
                        c1Barcode.Text = strs[0];
                        e.Graphics.DrawImage(c1Barcode.Image, _side, _top);
                        _top = _top + (startHeight * 2.5f);
                    }
                    if (strs.Length >= 1)
                    {
                        _top = _top + startHeight;
                    }
                    if (strs.Length >= 2)
                    {
                        _top = _top + startHeight;
                    }
                    if (strs.Length >= 3)
                    {
                        _top = _top + startHeight;
                    }
                    _top = top;

                    if (_across == labelDef.Across)
                    {
                        _across = 1;
                        _side = labelDef.Side * 100f;
                        if (_down == labelDef.Down)
                        {
                            if (CurrentLabel == data.Length)
                            {
                                Reset = false;
                            }
                            else
                            {
                                _down = 1;
                                _top = labelDef.Top * 100f + 12f;
                                Reset = true;
                                CurrentLabel = 1;
                                if (CountPages)
                                {
                                    MaxPage = MaxPage + 1;
                                }
                                PageNo = PageNo + 1;
                            }
                        }
                        else
                        {
                            _down = _down + 1;
                            _top = labelDef.Top * 100f + labelDef.Vert * 100f * (_down - 1);
                        }
                    }
                    else
                    {
                        _across = _across + 1;
                        _side = labelDef.Side * 100f + labelDef.Horz * 100f * (_across - 1);
                    }
                    CurrentLabel = CurrentLabel + 1;
                    if (iRec != data.Length - 1)
                    {
                        iRec = iRec + 1;
                    }
                    else
                    {
                        iRec = 0;
                        LastPage = true;
                    }
                }
                if (LastPage == false)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                cSDR sr = new cSDR(SharedState.app, SharedState.debug);
                sr = null;
            }
        }

        #endregion

        #region WEB INTERFACES
        /// <summary>
        /// Fills a web list box with every title and selects the last title equal to def; with no
        /// match the first item, index 0, is selected.
        /// </summary>
        public void PopLabelList(System.Web.UI.WebControls.ListBox lb, LabelDefinition[] LabelDefs, string def)
        {
            lb.Items.Clear();
            int jdx = 0;
            for (int i = 0; i <= LabelDefs.Length - 1; i++)
            {
                lb.Items.Add(LabelDefs[i].Title);
                if (LabelDefs[i].Title == def)
                {
                    jdx = i;
                }
            }
            lb.SelectedIndex = jdx;
        }
        #endregion

        #region WinForms
        /// <summary>
        /// Fills a desktop list box with every title, then selects the default label name stored in
        /// the application's settings.
        /// </summary>
        public void PopLabelList(System.Windows.Forms.ListBox lb, LabelDefinition[] LabelDefs)
        {
            lb.Items.Clear();
            for (int i = 0; i <= LabelDefs.Length - 1; i++)
            {
                lb.Items.Add(LabelDefs[i].Title);
            }
            string def = Properties.Settings.Default.defLabel;
            lb.SelectedItem = def;
        }



        #endregion

        #region NEW WEB LABEL SERVICE FUNCTIONS

        /// <summary>
        /// Request label strings from the web label service.
        /// </summary>
        /// <param name="DefLabel">Predefined label constant - 'LB_'.</param>
        /// <param name="CustomLabels">Array of user-defined label strings.</param>
        /// <param name="err">ByRef error message.</param>
        /// <returns>Concatenated userdefined and predefined label strings.</returns>
        public string DoLabel(string DefLabel, string[] CustomLabels, ref string err)
        {
            // Parses the custom lines, which must not be null, builds the XML request,
            // base64-encodes it and posts it to the label service; the reply text is returned and
            // errors come back in err.
            LabelDefinition[] CustomLabelDefs = GetLabelDefs(CustomLabels);
            string compressedxml = SharedState.Sdr.EncodeBase64String(CreateLabelRequest(DefLabel, CustomLabelDefs));
            return SharedState.sdr_web.HttpPost("http://svc.labelservice.example/labels.label", compressedxml, true, ref err);
        }

        /// <summary>
        /// Builds a BelneDexRequest document holding the DefLabel code and one CustomLabel element
        /// per definition, with numbers written in the invariant culture so a dot is the separator;
        /// DecodeLabelResponse reads the same element names back. UserDef is not written.
        /// </summary>
        public string CreateLabelRequest(string DefLabel, LabelDefinition[] CustomLabelDefs)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement elmt = null;

            // Root //
            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(xmldecl);
            XmlElement root = doc.CreateElement("BelneDexRequest");
            doc.AppendChild(root);

            elmt = doc.CreateElement("DefLabel");
            elmt.InnerText = DefLabel;
            root.AppendChild(elmt);

            if (CustomLabelDefs != null)
            {
                for (int i = 0; i <= CustomLabelDefs.Length - 1; i++)
                {
                    XmlElement labelNode = doc.CreateElement("CustomLabel");
                    root.AppendChild(labelNode);

                    elmt = doc.CreateElement("Title");
                    elmt.InnerText = CustomLabelDefs[i].Title;
                    labelNode.AppendChild(elmt);

                    elmt = doc.CreateElement("TopMargin");
                    // TopMargin uses the default shortest form, so 0.5 stays 0.5, while the other
                    // measurements are fixed to three decimals, so 0.5 becomes 0.500.
                    elmt.InnerText = CustomLabelDefs[i].Top.ToString(CultureInfo.InvariantCulture);
                    labelNode.AppendChild(elmt);

                    elmt = doc.CreateElement("SideMargin");
                    elmt.InnerText = CustomLabelDefs[i].Side.ToString("0.000", CultureInfo.InvariantCulture);
                    labelNode.AppendChild(elmt);

                    elmt = doc.CreateElement("Height");
                    elmt.InnerText = CustomLabelDefs[i].Height.ToString("0.000", CultureInfo.InvariantCulture);
                    labelNode.AppendChild(elmt);

                    elmt = doc.CreateElement("Width");
                    elmt.InnerText = CustomLabelDefs[i].Width.ToString("0.000", CultureInfo.InvariantCulture);
                    labelNode.AppendChild(elmt);

                    elmt = doc.CreateElement("VertPitch");
                    elmt.InnerText = CustomLabelDefs[i].Vert.ToString("0.000", CultureInfo.InvariantCulture);
                    labelNode.AppendChild(elmt);

                    elmt = doc.CreateElement("HorzPitch");
                    elmt.InnerText = CustomLabelDefs[i].Horz.ToString("0.000", CultureInfo.InvariantCulture);
                    labelNode.AppendChild(elmt);

                    elmt = doc.CreateElement("Across");
                    // Counts are integers but formatted with three decimals, so 3 is sent as
                    // 3.000; DecodeLabelResponse reads them as floats and converts them back.
                    elmt.InnerText = CustomLabelDefs[i].Across.ToString("0.000", CultureInfo.InvariantCulture);
                    labelNode.AppendChild(elmt);

                    elmt = doc.CreateElement("Down");
                    elmt.InnerText = CustomLabelDefs[i].Down.ToString("0.000", CultureInfo.InvariantCulture);
                    labelNode.AppendChild(elmt);
                }
            }
            // The whole document, declaration included, is serialized through an XmlTextWriter
            // into a string.
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);
            string body = sw.ToString();
            return sw.ToString();
        }

        /// <summary>
        /// Overwrites BelneDexs.txt in Folder. Folder is joined by plain concatenation, so it must
        /// end with a path separator. Every line is written with userdef True, in the field order
        /// GetLabelDefs reads.
        /// </summary>
        public void WriteCustomLabelDefs(string Folder, LabelDefinition[] labelDefs)
        {
            // A null array writes nothing and leaves any existing file alone; otherwise the file
            // is created or overwritten before the first line is written.
            if (labelDefs != null)
            {
                StreamWriter _sr = new StreamWriter(Folder + "BelneDexs.txt");
                for (int i = 0; i <= labelDefs.Length - 1; i++)
                {
                    // Across and Down are written as plain integers, which GetLabelDefs reads with
                    // Convert.ToByte, so counts above 255 would not read back.
                    string strout = labelDefs[i].Title + '\t' + labelDefs[i].Top.ToString(CultureInfo.InvariantCulture) + '\t' + labelDefs[i].Side.ToString(CultureInfo.InvariantCulture) + '\t' + labelDefs[i].Vert.ToString(CultureInfo.InvariantCulture) + '\t' + labelDefs[i].Horz.ToString(CultureInfo.InvariantCulture) + '\t' + labelDefs[i].Height.ToString(CultureInfo.InvariantCulture) + '\t' + labelDefs[i].Width.ToString(CultureInfo.InvariantCulture) + '\t' + labelDefs[i].Across + '\t' + labelDefs[i].Down + '\t' + "True";
                    _sr.WriteLine(strout);
                }
                _sr.Close();
                _sr.Dispose();
                _sr = null;
            }
        }

        /// <summary>
        /// Reads each CustomLabel element into a LabelDefinition, growing the array by one per
        /// element. With no such elements, or a reply that cannot be loaded as XML, null is
        /// returned; UserDef is never set and stays false.
        /// </summary>
        public LabelDefinition[] DecodeLabelResponse(string xml)
        {
            LabelDefinition[] labelDefs = null;
            try
            {
                TextReader tr = new StringReader(xml);
                XDocument doc = XDocument.Load(tr);
                if (doc.Root != null)
                {
                    // Only direct children of the root named CustomLabel are read; DefLabel and
                    // any other elements are ignored.
                    foreach (var c in doc.Root.Elements("CustomLabel"))
                    {
                        if (labelDefs == null)
                        {
                            labelDefs = new LabelDefinition[1];
                        }
                        else
                        {
                            // Array.Resize copies into a new array one longer, so the new last
                            // slot receives this element's values.
                            Array.Resize<LabelDefinition>(ref labelDefs, labelDefs.Length + 1);
                        }
                        labelDefs[labelDefs.Length - 1].Title = (string)c.Element("Title");

                        // The explicit float conversions parse element text by XML number rules,
                        // which use a dot; a missing element or a non-numeric value throws.
                        labelDefs[labelDefs.Length - 1].Top = (float)c.Element("TopMargin");
                        labelDefs[labelDefs.Length - 1].Side = (float)c.Element("SideMargin");
                        labelDefs[labelDefs.Length - 1].Height = (float)c.Element("Height");
                        labelDefs[labelDefs.Length - 1].Width = (float)c.Element("Width");
                        labelDefs[labelDefs.Length - 1].Vert = (float)c.Element("VertPitch");
                        labelDefs[labelDefs.Length - 1].Horz = (float)c.Element("HorzPitch");
                        // Across and Down arrive as text such as 3.000, so they are read as float
                        // and converted to int: 3.000 gives 3.
                        labelDefs[labelDefs.Length - 1].Across = Convert.ToInt32((float)c.Element("Across"));
                        labelDefs[labelDefs.Length - 1].Down = Convert.ToInt32((float)c.Element("Down"));
                    }
                }
            }
            catch (Exception)
            {

            }
            // Exceptions are swallowed above, so the definitions finished before a failure are
            // returned, along with a partly filled last entry if the failure came mid-element.
            return labelDefs;
        }

        #endregion

        #region MISCELLANEOUS
        /// <summary>
        /// Blocks the calling thread for ms milliseconds with the wait cursor shown, then restores
        /// the default cursor; on a UI thread the window does not repaint meanwhile.
        /// </summary>
        public void Sleep(int ms)
        {
            Cursor.Current = Cursors.WaitCursor;
            TimeSpan ts = new TimeSpan(0, 0, 0, 0, ms);
            Thread.Sleep(ts);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Saves the PDF built by the last printing to tmpFile and reports that path in PDFFile,
        /// then clears the document and turns PrintPDF off so later printing goes only to the
        /// printer. Call it after PrintLabels has drawn into pdf.
        /// </summary>
        public void PrintPDFNew(PrintDocument pDoc, ref string PDFFile, string tmpFile, string printer, bool Web, ref string err)
        {
            cBririLia print = new cBririLia();
            PDFFile = tmpFile;
            string path = tmpFile;
            // Passes the last page handler error, if any, to the caller.
            err = error;
            if (PreviewPDF)
            {
                Sleep(1000);
                pdf.Save(path);
                if (Web)
                {
                    PDFFile = path;
                }
            }
            else
            {
                if (Web)
                {
                    // On this path a web call saves a new, empty document instead of the one drawn
                    // into.
                    pdf = new C1PdfDocument();
                }
                pdf.Save(path);
            }
            // Clearing the shared document means a later save without a new print starts from an
            // empty document.
            pdf.Clear();
            PrintPDF = false;
        }
        #endregion

        /// <summary>
        /// Decodes a base64 string and splits it on '|' into twelve fields: title, top, side, vert,
        /// horz, height, width, across, down, then row, column and the full-page flag, which come
        /// back through the ref parameters. Fewer fields throw IndexOutOfRangeException.
        /// </summary>
        public LabelDefinition GetLabelDefFromReturn(string ReturnQueryString, ref int Row, ref int Column, ref bool FullPage)
        {
            string sOut = SharedState.Sdr.DecodeBase64String(ReturnQueryString);
            char[] delimiters = "|".ToCharArray();
            string[] strs = sOut.Split(delimiters);
            Row = Convert.ToInt32(strs[9]);
            Column = Convert.ToInt32(strs[10]);
            FullPage = Convert.ToBoolean(strs[11]);
            // Unlike GetLabelDefs, these decimal fields parse with the current culture, so their
            // separator must match the machine's settings; Across and Down again must fit in 0 to
            // 255.
            return new LabelDefinition
            {
                Title = strs[0],
                Top = (float)Convert.ToDecimal(strs[1]),
                Side = (float)Convert.ToDecimal(strs[2]),
                Vert = (float)Convert.ToDecimal(strs[3]),
                Horz = (float)Convert.ToDecimal(strs[4]),
                Height = (float)Convert.ToDecimal(strs[5]),
                Width = (float)Convert.ToDecimal(strs[6]),
                Across = Convert.ToByte(strs[7]),
                Down = Convert.ToByte(strs[8])
            };
        }

        /// <summary>
        /// Fills a full sheet with the first record: 3 across by 10 down gives 30 copies of
        /// data[0]. Other records are ignored, zero across or down gives an empty array, and data
        /// must hold at least one entry.
        /// </summary>
        public string[] GetFullPageLabelData(string[] data, int Across, int Down)
        {
            string labelData = data[0];
            int labelCount = Across * Down;
            data = new string[labelCount];
            for (int i = 0; i <= labelCount - 1; i++)
            {
                data[i] = labelData;
            }
            return data;
        }

        /// <summary>
        /// Prints each record as its own one-copy job through a bpac document opened from the
        /// template folder, setting up to four text objects and, in barcode mode, the barcode
        /// object from the first field.
        /// </summary>
        public void PrintBrother(string[] data, int TemplateID, string TemplatePath)
        {
            string file = null;
            // Only TemplateID 1 selects a template file; for any other ID file stays null and the
            // path opened is TemplatePath alone.
            switch (TemplateID)
            {
                case 1:
                    // The barcode field, set by ShowLabelWizard or PrintLabels, chooses between
                    // the barcode and the plain template.
                    if (barcode)
                    {
                        file = "brother11_b.lbx";
                    }
                    else
                    {
                        file = "brother11.lbx";
                    }
                    break;
                default:
                    break;
            }
            // Any exception ends the loop and is swallowed, so records after a failing one are not
            // printed and the caller gets no report.
            try
            {
                for (int i = 0; i <= data.Length - 1; i++)
                {
                    bpac.DocumentClass doc = new bpac.DocumentClass();
                    // A record whose template fails to open is skipped with no error.
                    if (doc.Open(TemplatePath + file))
                    {
                        char[] delimiters = "\t".ToCharArray();
                        string[] strs = data[i].Split(delimiters);
                        if (barcode)
                        {
                            int nIndexBarcode = doc.GetBarcodeIndex("objBarcode");
                            doc.SetBarcodeData(nIndexBarcode, strs[0]);
                        }
                        // Fields map in order to objData1 to objData3; when a record has fewer
                        // fields, the unused objects get empty text.
                        if (strs.Length >= 1)
                        {
                            doc.GetObject("objData1").Text = strs[0];
                        }
                        if (strs.Length >= 2)
                        {
                            doc.GetObject("objData2").Text = strs[1];
                        }
                        else
                        {
                            doc.GetObject("objData2").Text = "";
                        }
                        if (strs.Length >= 3)
                        {
                            doc.GetObject("objData3").Text = strs[2];
                        }
                        else
                        {
                            doc.GetObject("objData3").Text = "";
                        }
                        // objData4 is set only without a barcode, and only from a record of
                        // exactly four fields; in barcode mode it is left untouched.
                        if (barcode == false)
                        {
                            if (strs.Length == 4)
                            {
                                doc.GetObject("objData4").Text = strs[3];
                            }
                            else
                            {
                                doc.GetObject("objData4").Text = "";
                            }
                        }
                        // Each record runs a complete start, print one copy, end and close cycle
                        // on its own document.
                        doc.StartPrint("", bpac.PrintOptionConstants.bpoDefault);
                        doc.PrintOut(1, bpac.PrintOptionConstants.bpoDefault);
                        doc.EndPrint();
                        doc.Close();
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// One label sheet layout; the measurements are in inches, and the page handler multiplies
        /// them by 100 into hundredths of an inch.
        /// </summary>
        public struct LabelDefinition
        {
            public string Title;
            /// <summary>
            /// Offset from the top of the drawing area to the first row of labels.
            /// </summary>
            public float Top;
            /// <summary>
            /// Offset from the left of the drawing area to the first column of labels.
            /// </summary>
            public float Side;
            /// <summary>
            /// Vertical pitch: the step from one row's top to the next row's top.
            /// </summary>
            public float Vert;
            /// <summary>
            /// Horizontal pitch: the step from one column's left edge to the next column's left
            /// edge.
            /// </summary>
            public float Horz;
            /// <summary>
            /// Label size; the page handler does not use it for positioning.
            /// </summary>
            public float Height;
            public float Width;
            /// <summary>
            /// Columns and rows per sheet; their product is the number of labels per sheet, e.g. 3
            /// × 10 = 30.
            /// </summary>
            public int Across;
            public int Down;
            /// <summary>
            /// True for definitions from the user file written by WriteCustomLabelDefs; every
            /// predefined entry has False.
            /// </summary>
            public bool UserDef;
        }
    }
}
