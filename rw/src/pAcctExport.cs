/*
 * Draws six accounting-export reports with System.Drawing.Printing: credit memo, customer, pay,
 * RO, supplier and supplier invoice listings. Each public Print method stores its report object
 * and the caller's settings in fields. It then loops, building a PrintDocument whose PrintPage
 * event goes to the matching handler, and uses that document to count pages, write a PDF, or print
 * or preview. The handlers run per page, resume at pDocSet.iRec and leave page breaks, page
 * advance and report end to pub.pPrint helpers. SaveSuppID, iSuppCount and SaveMethodID carry
 * grouping state between pages, and handler errors reach the caller through pDocSet.err.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Drawing.Printing;

namespace rw.dll {

	/// <summary>
	/// Holds one report object per report kind plus one settings object. A Print method must set
	/// the matching field before its document prints, because the page handlers read the report
	/// data from these fields and not from the event arguments.
	/// </summary>
	public class pAcctExport{
	
		/// <summary>
		/// Settings shared by every Print method and page handler. They include the record cursor
		/// iRec, PageNo, MaxPage, the PDF, Preview, Email and CountPages switches, the title and
		/// err. Each Print method replaces this with the caller's object on entry, so its handler
		/// works on the settings of that call.
		/// </summary>
		private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();
		/// <summary>
		/// Report holders, one per report kind. These initial instances are replaced on the first
		/// call to the matching Print method, which stores the caller's report here for the page
		/// handler.
		/// </summary>
		private cAcctExport.AcctExportCustomerReport acctExpCustRpt = new cAcctExport.AcctExportCustomerReport();
		private cAcctExport.AcctExportSupplierReport acctExpSuppRpt = new cAcctExport.AcctExportSupplierReport();
		private cAcctExport.AcctExportInvoiceReport acctExpInvRpt = new cAcctExport.AcctExportInvoiceReport();
		private cAcctExport.AcctExportCreditReport acctExpCreditRpt = new cAcctExport.AcctExportCreditReport();
		private cAcctExport.AcctExportROReport acctExpRORpt = new cAcctExport.AcctExportROReport();
		private cAcctExport.AcctExportPayReport acctExpPayRpt = new cAcctExport.AcctExportPayReport();
		/// <summary>
		/// PayMethodID of the last payment row drawn by the pay report. It is kept as a field so it
		/// survives from one page to the next, and a change in method draws a separator line. It
		/// starts at 0 and is set back to 0 after the last row, so the page-count pass leaves no
		/// value behind for the printing pass.
		/// </summary>
		private int SaveMethodID=0;
		/// <summary>
		/// SupplierID of the supplier whose heading was last drawn, shared by the credit memo and
		/// supplier invoice reports. As a field it keeps its value across pages, so a supplier
		/// whose rows run onto a new page gets no second heading. Both reports set it back to 0
		/// after their last row.
		/// </summary>
		private int SaveSuppID=0;
		/// <summary>
		/// Index into suppTotals of the supplier section now open, shared by the credit memo and
		/// supplier invoice reports; it grows by one each time a section closes. Example: rows for
		/// suppliers A, A, B close A after row 1 with suppTotals[0] and B after row 2 with
		/// suppTotals[1]. So suppTotals must list the suppliers in the same order as the rows. It
		/// is reset to 0 after the last row.
		/// </summary>
		private int iSuppCount=0;

        #region Print Invoice Export Customer

        /// <summary>
        /// Prints the credit memo export report. The report goes into acctExpCreditRpt for
        /// pDocCreditMemoExport_PrintPage to read. PDocSettings is both the input settings and, on
        /// return, the settings as the passes left them. err receives any message from the print
        /// helpers, from pDocSet.err, or from an exception caught here.
        /// </summary>
        public void PrintCreditMemoExport(cAcctExport.AcctExportCreditReport AcctExpCreditRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err ) {
			this.acctExpCreditRpt=AcctExpCreditRpt;
			// From here on the loop and the page handler work on this field, not on the parameter;
			// the parameter is written back once the loop ends.
			this.pDocSet=PDocSettings;
            try {
                PrintDocument PD = null;
                // Runs one pass per mode. A pass with CountPages set only measures the document
                // and loops. A PDF pass writes the file and ends. A print pass ends unless Print
                // switches PDF on; then Preview is cleared and the next pass takes the PDF branch.
                // Example: CountPages and PDF both set give a counting pass, then a PDF pass.
                while (true) {
                    // The page handler resumes at iRec on every page, so both values go back to 0
                    // before each pass. Without this the printing pass would start after the last
                    // record reached by the counting pass.
                    this.pDocSet.iRec = 0;
                    this.pDocSet.PageNo=0;
                    // A fresh document per pass, with the handler attached before SetUpDocument
                    // takes the settings by ref and configures it.
                    PD = new System.Drawing.Printing.PrintDocument();
				    PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocCreditMemoExport_PrintPage);	
                    pub.pPrint.SetUpDocument(PD, ref this.pDocSet, Web);
                    // GetPageCount runs the document through the page handler to get MaxPage,
                    // which the print pass hands to Print. CountPages is then cleared so the next
                    // pass really outputs.
                    if (pDocSet.CountPages) {
                        this.pDocSet.MaxPage = pub.print.GetPageCount(PD);
                        this.pDocSet.CountPages = false;
                    }
                    else {
                        // PrintToFile renders the document to pDocSet.PdfFile, then PrintPDF is
                        // handed PDF and PdfFile by ref along with the printer, Email and viewer
                        // settings. The loop ends after this branch whatever the outcome, and any
                        // problem comes back through err.
                        if (pDocSet.PDF) {
                            pub.print.PrintToFile(PD, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(PD, pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        else {
                            // Print receives Preview, PDF and Email by ref, so a choice made
                            // during the call, such as switching to PDF, shows in pDocSet
                            // afterwards. MaxPage from the counting pass is passed in.
                            pub.print.Print(pub.app.Owner, PD, ref this.pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                            // If PDF came back set, Preview is turned off and the loop repeats,
                            // sending the same report through the PDF branch with a new document.
                            if (!pDocSet.PDF) break;
                            else this.pDocSet.Preview = false;
                     }
                }
                }
                PD.Dispose();
                PD = null;
                // Hands the settings back to the caller, including MaxPage, PdfFile and the
                // cleared CountPages.
                PDocSettings = pDocSet;
                // The page handler catches its own exceptions and records them in pDocSet.err
                // through TrapError, so this is the path by which a drawing error reaches the
                // caller. It replaces any message already in err.
                if (pDocSet.err!=null) err=pDocSet.err;
            } catch (Exception e ) {
                // Exceptions from the setup and output calls land here. err gets the message first
                // and is then passed to TrapError by ref along with the method name.
                err = e.Message;
                pub.sr.TrapError(e, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
		}

		/// <summary>
		/// Prints the customer export report through pDocCustExport_PrintPage, using the same pass
		/// loop, write-back and error handling as PrintCreditMemoExport.
		/// </summary>
		public void PrintCustExport(cAcctExport.AcctExportCustomerReport AcctExpCustRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err ) {
			this.acctExpCustRpt=AcctExpCustRpt;
			this.pDocSet=PDocSettings;
            try {
                PrintDocument PD = null;
                while (true) {
                    this.pDocSet.iRec = 0;
                    this.pDocSet.PageNo=0;
                    PD = new System.Drawing.Printing.PrintDocument();
				    PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocCustExport_PrintPage);	
                    pub.pPrint.SetUpDocument(PD, ref this.pDocSet, Web);
                    if (pDocSet.CountPages) {
                        this.pDocSet.MaxPage = pub.print.GetPageCount(PD);
                        this.pDocSet.CountPages = false;
                    }
                    else {
                        if (pDocSet.PDF) {
                            pub.print.PrintToFile(PD, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(PD, pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        else {
                            pub.print.Print(pub.app.Owner, PD, ref this.pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                            if (!pDocSet.PDF) break;
                            else this.pDocSet.Preview = false;
                     }
                }
                }
                PD.Dispose();
                PD = null;
                PDocSettings = pDocSet;
                if (pDocSet.err!=null) err=pDocSet.err;
            } catch (Exception e ) {
                err = e.Message;
                pub.sr.TrapError(e, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
		}

		/// <summary>
		/// Prints the pay export report through pDocPayExport_PrintPage with the same pass loop.
		/// The report goes into acctExpPayRpt, which the handler reads for its distribution totals
		/// and payment rows.
		/// </summary>
		public void PrintPayExport(cAcctExport.AcctExportPayReport AcctExpPayRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err ) {
			this.acctExpPayRpt=AcctExpPayRpt;
			this.pDocSet=PDocSettings;
            try {
                PrintDocument PD = null;
                while (true) {
                    this.pDocSet.iRec = 0;
                    this.pDocSet.PageNo=0;
                    PD = new System.Drawing.Printing.PrintDocument();
				    PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocPayExport_PrintPage);	
                    pub.pPrint.SetUpDocument(PD, ref this.pDocSet, Web);
                    if (pDocSet.CountPages) {
                        this.pDocSet.MaxPage = pub.print.GetPageCount(PD);
                        this.pDocSet.CountPages = false;
                    }
                    else {
                        if (pDocSet.PDF) {
                            pub.print.PrintToFile(PD, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(PD, pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        else {
                            pub.print.Print(pub.app.Owner, PD, ref this.pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                            if (!pDocSet.PDF) break;
                            else this.pDocSet.Preview = false;
                     }
                }
                }
                PD.Dispose();
                PD = null;
                PDocSettings = pDocSet;
                if (pDocSet.err!=null) err=pDocSet.err;
            } catch (Exception e ) {
                err = e.Message;
                pub.sr.TrapError(e, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
		}

		/// <summary>
		/// Prints the RO export report through pDocROExport_PrintPage. It differs from the other
		/// Print methods only in switching the page to landscape on every pass.
		/// </summary>
		public void PrintROExport(cAcctExport.AcctExportROReport AcctExpRORpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err ) {
			this.acctExpRORpt=AcctExpRORpt;
			this.pDocSet=PDocSettings;
            try {
                PrintDocument PD = null;
                while (true) {
                    this.pDocSet.iRec = 0;
                    this.pDocSet.PageNo=0;
                    PD = new System.Drawing.Printing.PrintDocument();
				    // Landscape is set before SetUpDocument, so the counting pass and the printing
				    // pass measure the same page width. The RO report places columns as far right
				    // as left+850.
				    PD.DefaultPageSettings.Landscape=true;
				    PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocROExport_PrintPage);	
                    pub.pPrint.SetUpDocument(PD, ref this.pDocSet, Web);
                    if (pDocSet.CountPages) {
                        this.pDocSet.MaxPage = pub.print.GetPageCount(PD);
                        this.pDocSet.CountPages = false;
                    }
                    else {
                        if (pDocSet.PDF) {
                            pub.print.PrintToFile(PD, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(PD, pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        else {
                            pub.print.Print(pub.app.Owner, PD, ref this.pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                            if (!pDocSet.PDF) break;
                            else this.pDocSet.Preview = false;
                     }
                }
                }
                PD.Dispose();
                PD = null;
                PDocSettings = pDocSet;
                if (pDocSet.err!=null) err=pDocSet.err;
            } catch (Exception e ) {
                err = e.Message;
                pub.sr.TrapError(e, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
		}

		/// <summary>
		/// Prints the supplier export report through pDocSuppExport_PrintPage. It uses the same
		/// pass loop, write-back of PDocSettings and copy of pDocSet.err into err.
		/// </summary>
		public void PrintSuppExport(cAcctExport.AcctExportSupplierReport AcctExpSuppRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err ) {
			this.acctExpSuppRpt=AcctExpSuppRpt;
			this.pDocSet=PDocSettings;
            try {
                PrintDocument PD = null;
                while (true) {
                    this.pDocSet.iRec = 0;
                    this.pDocSet.PageNo=0;
                    PD = new System.Drawing.Printing.PrintDocument();
				    PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocSuppExport_PrintPage);	
                    pub.pPrint.SetUpDocument(PD, ref this.pDocSet, Web);
                    if (pDocSet.CountPages) {
                        this.pDocSet.MaxPage = pub.print.GetPageCount(PD);
                        this.pDocSet.CountPages = false;
                    }
                    else {
                        if (pDocSet.PDF) {
                            pub.print.PrintToFile(PD, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(PD, pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        else {
                            pub.print.Print(pub.app.Owner, PD, ref this.pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                            if(!pDocSet.PDF) break;
                            else this.pDocSet.Preview = false;
                     }
                }
            }
                PD.Dispose();
                PD = null;
                PDocSettings = pDocSet;
                if (pDocSet.err!=null) err=pDocSet.err;
            } catch (Exception e ) {
                err = e.Message;
                pub.sr.TrapError(e, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
		}

		/// <summary>
		/// Prints the supplier invoice export report through pDocSuppInvoiceExport_PrintPage with
		/// the same pass loop as the other Print methods. Its handler also uses the shared
		/// SaveSuppID and iSuppCount fields.
		/// </summary>
		public void PrintSuppInvoiceExport(cAcctExport.AcctExportInvoiceReport AcctExpInvRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err ) {
			this.acctExpInvRpt=AcctExpInvRpt;
			this.pDocSet=PDocSettings;
            try {
                PrintDocument PD = null;
                while (true) {
                    this.pDocSet.iRec = 0;
                    this.pDocSet.PageNo=0;
                    PD = new System.Drawing.Printing.PrintDocument();
				    PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDocSuppInvoiceExport_PrintPage);	
                    pub.pPrint.SetUpDocument(PD, ref this.pDocSet, Web);
                    if (pDocSet.CountPages) {
                        this.pDocSet.MaxPage = pub.print.GetPageCount(PD);
                        this.pDocSet.CountPages = false;
                    }
                    else {
                        if (pDocSet.PDF) {
                            pub.print.PrintToFile(PD, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(PD, pDocSet.printer, ref this.pDocSet.PDF, this.pDocSet.Email, ref this.pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        else {
                            pub.print.Print(pub.app.Owner, PD, ref this.pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref this.pDocSet.PDF, ref this.pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                            if (!pDocSet.PDF) break;
                            else this.pDocSet.Preview = false;
                     }
                }
            }
                PD.Dispose();
                PD = null;
                PDocSettings = pDocSet;
                if (pDocSet.err!=null) err=pDocSet.err;
            } catch (Exception e ) {
                err = e.Message;
                pub.sr.TrapError(e, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
		}

		/// <summary>
		/// Draws one page of the credit memo report from arrAcctExpCredit, starting at
		/// pDocSet.iRec. Each row draws its supplier heading when the supplier changes, a line with
		/// date, number and identifiers, an AP account line with the total, and one line per item
		/// category present. The supplier total follows when the section closes. The handler stops
		/// the page on a page break or at the end of the report, where it draws the grand total.
		/// </summary>
		private void pDocCreditMemoExport_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                // r is the row height, 17 unless SetMargins changes it, and maxR is the last valid
                // index. With an empty array maxR is -1 and the first row access throws, which the
                // catch below records in pDocSet.err.
                int y=0, r=17, maxR=acctExpCreditRpt.arrAcctExpCredit.Length-1;
			    string text=null;
			    bool stopPrint=false,pageExit=false;
                RectangleF rect=new RectangleF(); 
                int top=0, bottom=0, left=0, right=0;
                // SetMargins fills the four values by ref and can also change r.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref r, e); 
                // Every page starts at the top margin. The return link and the report header are
                // drawn there, and PrintReportHeader moves y below them.
                y=top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                // PreExport chooses both the title and the column set. The pre-export listing
                // shows status, export date and batch number; the other shows estimate, RO and CT
                // numbers.
                if (acctExpCreditRpt.PreExport) {
                    text=Properties.ResourcesPrint.pCreditMemoPreExport;
                } else {
                    text=Properties.ResourcesPrint.pCreditMemoExport;
                }
			    pDocSet.title=text;
			    pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, r, e); 

			    // Two rows of space below the header, then the column headings. The account, item,
			    // item amount and total headings are common to both layouts.
			    y+=r*2;
				text=Properties.ResourcesPrint.pDate;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				text=Properties.ResourcesPrint.pCreditMemoNo;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+80, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (acctExpCreditRpt.PreExport) {
				    text=Properties.ResourcesPrint.pStatus;
				    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+200, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pExportDate;
				    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pExportBatchNo;
				    // Right-aligned columns take their x from pub.print.pdf with the PDF flag, and
				    // the data cells below use the same call, so a heading and its values line up
				    // in both output kinds.
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+pub.print.pdf(425,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                } else {
				    text=Properties.ResourcesPrint.pEstNo;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+pub.print.pdf(250,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pRONo;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+pub.print.pdf(330,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pCTNo;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+pub.print.pdf(410,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

				text=Properties.ResourcesPrint.pAccountNo;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+430, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				text=Properties.ResourcesPrint.pItem;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				text=Properties.ResourcesPrint.pItemAmt;
				// Item amounts are right-aligned 80 in from right and each row's total at right
				// itself, so category amounts and totals form two separate columns.
				pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				text=Properties.ResourcesPrint.pTotalD;
				pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    y+=r;

			    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    // Keeps drawing rows until PrintContOnNext stops the page through stopPrint, or
			    // FinishPrint sets pageExit after the last row. pageExit is checked at the top, so
			    // no row is drawn once the report has ended.
			    while (!stopPrint) {
                    if (pageExit) break;
				    // The supplier heading is drawn only when the row's SupplierID differs from
				    // the one saved in SaveSuppID. Rows of the same supplier that follow, on this
				    // page or the next, sit under the existing heading.
				    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].supp.SupplierID != SaveSuppID) {
					    // The heading reads CoName followed by AcctCode in parentheses when the
					    // first stat entry has a non-empty AcctCode. It is just CoName when
					    // AcctCode is null or empty.
					    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].supp.stat[0].AcctCode!=null && acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].supp.stat[0].AcctCode!="") {
						    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].supp.CoName+" ("+acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].supp.stat[0].AcctCode+")";
					    }
					    else {
						    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].supp.CoName;
					    }
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    SaveSuppID = acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].supp.SupplierID;
					    y+=r;
				    }

				    // Date through FormatDate, then the credit number, both left-aligned in the
				    // body font.
				    text=pub.sr.FormatDate(acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].Date);
				    pub.print.DrawStringL(text, pub.print.FONT_10, left+10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].CreditNo;
				    pub.print.DrawStringL(text, pub.print.FONT_10, left+80, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    if (acctExpCreditRpt.PreExport) {
					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].AcctExport.ToString();
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+200, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].AcctExportDate;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].AcctBatchNo.ToString();
					    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(425,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    } else {
					    // Outside pre-export, a stock row shows the pStock text in the estimate
					    // column instead of EstID. Otherwise EstID, ROID and CTID are each shown
					    // only when non-zero, so a 0 leaves the cell blank.
					    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].Stock) {
						    text=Properties.ResourcesPrint.pStock;
						    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(250,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    } else {
						    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].EstID != 0) {
							    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].EstID.ToString();
							    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(250,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						    }
					    }
					    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].ROID != 0) {
						    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].ROID.ToString();
						    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(330,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    }
					    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].CTID != 0) {
						    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].CTID.ToString();
						    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(410,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    }
				    }

				    //AP
				    text=acctExpCreditRpt.acctExpSet.acct.AP;
				    // With UseCoGLID the account becomes code, delimiter and GLID joined. Example:
				    // AP of 2100, AcctNoDelim of "-" and GLID of 3 give 2100-3. The same rule
				    // builds every category account below.
				    if (acctExpCreditRpt.acctExpSet.acct.UseCoGLID) {
					    text=text+acctExpCreditRpt.acctExpSet.acct.AcctNoDelim+acctExpCreditRpt.acctExpSet.acct.GLID;
				    }
				    // The account number is drawn into a 145-wide box from left+430, so it stays
				    // clear of the item text at left+580.
				    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
				    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pAP;
				    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    // An AcctExport value of 2 shows the pNeverExport text in the total column
				    // instead of the row's Total.
				    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].AcctExport == 2) {
					    text=Properties.ResourcesPrint.pNeverExport;
				    } else {
					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].Total.ToString("f");
				    }
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    y+=r;

				    // Each category line (labor, parts, sublet, fluids, misc parts, tires) is
				    // drawn only when its count is non-zero, with its account, label and category
				    // total. Each drawn line moves y down one row.
				    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].LaborCount !=0) {
					    //Labor
					    text=acctExpCreditRpt.acctExpSet.acct.LaborC;
					    if (acctExpCreditRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpCreditRpt.acctExpSet.acct.AcctNoDelim+acctExpCreditRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pLabor;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].LaborTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].PartCount !=0) {
					    text=acctExpCreditRpt.acctExpSet.acct.PartsC;
					    if (acctExpCreditRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpCreditRpt.acctExpSet.acct.AcctNoDelim+acctExpCreditRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pParts;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].PartTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].SubletCount !=0) {
					    text=acctExpCreditRpt.acctExpSet.acct.SubletC;
					    if (acctExpCreditRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpCreditRpt.acctExpSet.acct.AcctNoDelim+acctExpCreditRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pSublet;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].SubletTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].FluidCount !=0) {
					    text=acctExpCreditRpt.acctExpSet.acct.FluidsC;
					    if (acctExpCreditRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpCreditRpt.acctExpSet.acct.AcctNoDelim+acctExpCreditRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pFluids;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].FluidTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].MPCount !=0) {
					    text=acctExpCreditRpt.acctExpSet.acct.MiscPartsC;
					    if (acctExpCreditRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpCreditRpt.acctExpSet.acct.AcctNoDelim+acctExpCreditRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pMiscParts;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].MPTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    if (acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].TireCount !=0) {
					    text=acctExpCreditRpt.acctExpSet.acct.TiresC;
					    if (acctExpCreditRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpCreditRpt.acctExpSet.acct.AcctNoDelim+acctExpCreditRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pTires;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec].TireTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    //print last line of supplier section
				    y+=r;
				    // Closes the supplier section at the last row or when the next row has another
				    // SupplierID. The || short-circuits, so iRec+1 is read only when iRec is below
				    // maxR and stays inside the array. Before this check y was advanced one row,
				    // leaving a blank row after every record.
				    if ((pDocSet.iRec == maxR)
				    || acctExpCreditRpt.arrAcctExpCredit[pDocSet.iRec+1].supp.SupplierID != SaveSuppID) {
					    pub.print.DrawLine(pub.print.DrawPen, right-pub.print.pdf(130,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    // The section total comes from suppTotals at iSuppCount rather than being
					    // summed here, so these totals must follow the row grouping. The counter
					    // then moves on to the next supplier.
					    text=Properties.ResourcesPrint.pTotalDC+"  "+acctExpCreditRpt.suppTotals[iSuppCount].Total.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
					    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    iSuppCount++;
				    }
                    // Breaks the page when y reaches two rows above the bottom, unless this is the
                    // last row. Example: r of 17 and bottom of 1000 break once y is 966 or more.
                    // The test runs after the whole record and its section total are drawn, so a
                    // record is not split across pages.
                    if (y >= bottom-r*2 && pDocSet.iRec != maxR) {
					    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref stopPrint, left, right, ref y, r, e);
			        } else {
				        // Below the limit, or on the last row, the loop carries on drawing on this
				        // page.
				        stopPrint=false;
			        }
				    // The cursor moves on even after a page break, so the next page begins with
				    // the record after the one just drawn. At the last row it stays put and the
				    // grand total is drawn instead.
				    if (pDocSet.iRec != maxR) pDocSet.iRec++;
				    else {
					    //print end of report total
					    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
					    // The grand total is read from GrandTotal and drawn one row below a
					    // full-width line.
					    text=Properties.ResourcesPrint.pGTotalDC+"  "+acctExpCreditRpt.GrandTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    y+=r;
					    // Resetting the supplier state here matters because the counting pass and
					    // the printing pass run the same handler. Without it the printing pass
					    // would start with the previous pass's last supplier and section index.
					    SaveSuppID=0;
					    iSuppCount=0;
					    // FinishPrint takes pDocSet and pageExit by ref; the loop checks pageExit
					    // on its next turn and leaves.
					    pub.pPrint.FinishPrint(ref pDocSet, ref pageExit, false, left, right, y, e);
				    }
			    }
			    // Called after the loop for both ways out. It gets the settings by ref, the event
			    // arguments, and pageExit as left by FinishPrint, which is still false after a
			    // page break.
			    pub.pPrint.SetNextPage(ref pDocSet, pageExit, e);
			    return;
            } catch (Exception exc) {
                // Exceptions stay inside the handler and are recorded in pDocSet.err by TrapError,
                // using pDocSet.Web. The Print method copies that message into its err after the
                // loop.
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
		}

		/// <summary>
		/// Draws one page of the customer report: a count of all customers, column headings, and
		/// one row per customer from arrCust starting at pDocSet.iRec. It has no grouping or
		/// totals, so it uses no shared fields besides pDocSet.
		/// </summary>
		private void pDocCustExport_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                int y=0, r=17, maxR=acctExpCustRpt.arrCust.Length-1;
			    string text=null;
			    bool stopPrint=false,pageExit=false;
                int top=0, bottom=0, left=0, right=0;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref r, e); 
                y=top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                pDocSet.title=Properties.ResourcesPrint.pCustExport;
			    pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, r, e); 

			    // The count is the full array length, and it is drawn on every page under the
			    // header.
			    text=Properties.ResourcesPrint.pCountC+acctExpCustRpt.arrCust.Length;
			    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			    y+=r*2;
				text=Properties.ResourcesPrint.pCust;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// HxRpt adds the export date and batch columns and moves the status column from
				// left+400 to left+300.
				if (acctExpCustRpt.HxRpt) {
					text=Properties.ResourcesPrint.pStatus;
					pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					text=Properties.ResourcesPrint.pAcctDate;
					pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					text=Properties.ResourcesPrint.pAcctBatchNo;
					pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				} else {
					text=Properties.ResourcesPrint.pStatus;
					pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
			    y+=r;

			    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    while (!stopPrint) {
                    if (pageExit) break;
				    // The customer's display string comes from GetCustString with the report's
				    // FirstLast setting.
				    text=pub.cCust.GetCustString(acctExpCustRpt.arrCust[pDocSet.iRec],acctExpCustRpt.FirstLast);
				    RectangleF rect=new RectangleF(); 
				    rect.X=left; rect.Y=y;
                    if (acctExpCustRpt.HxRpt) {
                        // The name box is 290 wide when the status column is at left+300 and 390
                        // wide when it is at left+400, so the name stays clear of the status
                        // column.
                        rect.Width=290;
                    } else {
                        rect.Width=390;
                    }
                    rect.Height=r;
				    pub.print.DrawStringL(text, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    // HxRpt rows show the numeric AcctExport, the export date and the batch
				    // number; otherwise only the AcctExportStatus text at left+400.
				    if (acctExpCustRpt.HxRpt) {
					    text=acctExpCustRpt.arrCust[pDocSet.iRec].AcctExport.ToString();
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCustRpt.arrCust[pDocSet.iRec].AcctExportDate;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpCustRpt.arrCust[pDocSet.iRec].AcctBatchNo.ToString();
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    } else {
					    text=acctExpCustRpt.arrCust[pDocSet.iRec].AcctExportStatus;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    }

				    y+=r;
                    // Same break rule as the credit memo report: two rows above the bottom, except
                    // after the last customer.
                    if (y >= bottom-r*2 && pDocSet.iRec != maxR) {
					    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref stopPrint, left, right, ref y, r, e);
			        } else {
				        stopPrint=false;
			        }
				    if (pDocSet.iRec != maxR) pDocSet.iRec++;
				    else {
				        // At the last customer FinishPrint is called with true, where the grouped
				        // reports pass false; the loop then ends through pageExit.
				        pub.pPrint.FinishPrint(ref pDocSet, ref pageExit, true, left, right, y, e);
			        }
			    }
			    pub.pPrint.SetNextPage(ref pDocSet, pageExit, e);
			    return;
            } catch (Exception exc) {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
		}

		/// <summary>
		/// Draws one page of the pay report. The first page carries an account distribution block:
		/// one line per payment method with its amount, the AR line and a totals line. Every page
		/// then shows the RO details heading and rows from arrPay starting at pDocSet.iRec, drawn
		/// by pub.pCust helpers. A separator line marks each change of payment method, and the AR
		/// total and a footnote follow the last row.
		/// </summary>
		private void pDocPayExport_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                int y=0, r=17, maxR=acctExpPayRpt.arrPay.Length-1; 
			    string text=null;
			    bool stopPrint=false,pageExit=false;
			    int top=0, bottom=0, left=0, right=0;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref r, e); 
                y=top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                pDocSet.title=Properties.ResourcesPrint.pPayDetailExport;
			    pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, r, e); 
			
			    text=Properties.ResourcesPrint.pCountC+acctExpPayRpt.arrPay.Length;
				pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    // Half-row spacing is truncated to int: with r of 17 the step is (int)25.5, which
			    // is 25.
			    y+=(int)(r*1.5);

                // The distribution block is drawn only while pDocSet.FirstPage is set; this
                // handler does not change that flag.
                if (pDocSet.FirstPage) {
			        //print allocation totals
			        text=Properties.ResourcesPrint.pAcctDist;
                    pub.print.DrawStringC(text, pub.print.FONT_10_BOLD_UNDER, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y+=(int)(r*1.5);
				    text=Properties.ResourcesPrint.pAccount;
				    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    text=Properties.ResourcesPrint.pCredit;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    text=Properties.ResourcesPrint.pDebit;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    y+=r;
				    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                
                    //Method
                    for (int j=0; j<=acctExpPayRpt.vals.payMethods.Length-1; j++) {
					    // Each payment method is drawn with its amount in the right-hand column,
					    // right. TotalAR is drawn in the column 100 to its left.
					    text=acctExpPayRpt.vals.payMethods[j].payMethod.Title;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpPayRpt.vals.payMethods[j].Amount.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    //AR
				    text=acctExpPayRpt.acctExpSet.acct.AR;
				    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=acctExpPayRpt.TotalAR.ToString("f");
				    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    y+=r;
				    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    // The totals line shows TotalAR in both the credit and the debit column rather
				    // than a sum of the method amounts above.
				    text=Properties.ResourcesPrint.pTotalsDC;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    text=acctExpPayRpt.TotalAR.ToString("f");
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    text=acctExpPayRpt.TotalAR.ToString("f");
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    y+=(int)(r*1.5);
                }

			    //print ro details
			    text=Properties.ResourcesPrint.pRODetails;
                pub.print.DrawStringC(text, pub.print.FONT_10_BOLD_UNDER, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    y+=(int)(r*1.5);

			    // iCount is 0 and is passed by value to both detail helpers, so nothing here
			    // changes it between rows.
			    int iCount=0;
			    pub.pCust.PrintPayDetailHeader(r, left, right, ref y, iCount, e);

			    while (!stopPrint) {
                    if (pageExit) break;
				    // When the payment method changes from SaveMethodID, a full-width line
				    // separates the groups, except before the first record. Rows of the same
				    // method on a later page continue without a line.
				    if (SaveMethodID != acctExpPayRpt.arrPay[pDocSet.iRec].payMethod.PayMethodID) {
					    if (pDocSet.iRec !=0) {
						    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    }
					    SaveMethodID=acctExpPayRpt.arrPay[pDocSet.iRec].payMethod.PayMethodID;
				    }

				    // PrintPayHxDetail draws row iRec of arrPay, using FirstLast and ROComplete,
				    // and moves y by ref.
				    pub.pCust.PrintPayHxDetail(r, left, right, ref y, iCount, acctExpPayRpt.arrPay, pDocSet.iRec, acctExpPayRpt.FirstLast, acctExpPayRpt.ROComplete, e);
				    // Three extra units of spacing follow, so with r of 17 each payment row takes
				    // 20.
				    y+=r+3;

                    if (y >= bottom-r*2 && pDocSet.iRec != maxR) {
					    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref stopPrint, left, right, ref y, r, e);
			        } else {
				        stopPrint=false;
			        }
				    if (pDocSet.iRec != maxR) pDocSet.iRec++;
				    else {
					    //print end of report total
					    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    // After the last row the report total is TotalAR: the label is
					    // right-aligned at left+700 and the amount at right. The pPartialPayment
					    // note goes two rows below in the small font.
					    text=Properties.ResourcesPrint.pTotalDC;
					    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+700, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpPayRpt.TotalAR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    // SaveMethodID returns to 0 so the next pass starts with no method saved.
					    SaveMethodID =0;
					    y+=r*2;
					    text=Properties.ResourcesPrint.pPartialPayment;
					    pub.print.DrawStringR(text, pub.print.FONT_8, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    pub.pPrint.FinishPrint(ref pDocSet, ref pageExit, false, left, right, y, e);
				    }
			    }				
                pub.pPrint.SetNextPage(ref pDocSet, pageExit, e);
			    return;
            } catch (Exception exc) {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
		}

		/// <summary>
		/// Draws one page of the RO report on the landscape page set by PrintROExport. The first
		/// page carries the distribution block: each account total from vals that is non-zero, the
		/// AR line and a totals line. Every page then shows the RO details heading. The rows
		/// themselves, paging and the report end are handled by pub.pRO.PrintSalesHxDetail.
		/// </summary>
		private void pDocROExport_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                int y=0, r=17, maxR=acctExpRORpt.arrROList.Length-1; 
			    string text=null;
			    bool stopPrint=false,pageExit=false;
			    int hxWd=0;
			    // hxWd is the detail column width passed to both pub.pRO helpers: 38 with TireProg
			    // set, 50 otherwise.
			    if (acctExpRORpt.TireProg) hxWd=38;		//tire width
			    else hxWd=50;					        //service width
			    int top=0, bottom=0, left=0, right=0;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref r, e); 
                y=top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                pDocSet.title=Properties.ResourcesPrint.pRODetailExport;
			    pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, r, e); 
			
			    text=Properties.ResourcesPrint.pCountC+acctExpRORpt.arrROList.Length;
				pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    y+=(int)(r*1.5);

                if (pDocSet.FirstPage) {
			        //print allocation totals
			        text=Properties.ResourcesPrint.pAcctDist;
                    pub.print.DrawStringC(text, pub.print.FONT_10_BOLD_UNDER, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y+=(int)(r*1.5);
				    text=Properties.ResourcesPrint.pAccount;
				    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    text=Properties.ResourcesPrint.pCredit;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    text=Properties.ResourcesPrint.pDebit;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    y+=r;
				    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Each distribution line is drawn only when its amount is non-zero, with the
                    // account name from acctExpSet.acct at left and the amount in the credit
                    // column. A zero account takes no row.
                    if (acctExpRORpt.vals.PartsR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.PartsR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.PartsR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.LaborR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.LaborR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.LaborR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.SubletR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.SubletR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.SubletR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.FluidsR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.FluidsR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.FluidsR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.MiscPartsR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.MiscPartsR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.MiscPartsR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.HazWasteR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.HazWasteR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.HazWasteR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.Var1R !=0) {
                        text=acctExpRORpt.acctExpSet.acct.Var1R;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.Var1R.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.Var2R !=0) {
                        text=acctExpRORpt.acctExpSet.acct.Var2R;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.Var2R.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.Var3R !=0) {
                        text=acctExpRORpt.acctExpSet.acct.Var3R;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.Var3R.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.Var4R !=0) {
                        text=acctExpRORpt.acctExpSet.acct.Var4R;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.Var4R.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.Var5R !=0) {
                        text=acctExpRORpt.acctExpSet.acct.Var5R;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.Var5R.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.TiresR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.TiresR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.TiresR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.RdHazR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.RdHazR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.RdHazR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.StDispR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.StDispR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.StDispR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.DispFeeR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.DispFeeR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.DispFeeR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.FETR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.FETR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.FETR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.TireVarR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.TireVarR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.TireVarR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.Discount !=0) {
                        text=acctExpRORpt.acctExpSet.acct.Discount;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.Discount.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    if (acctExpRORpt.vals.SalesTax !=0) {
                        text=acctExpRORpt.acctExpSet.acct.SalesTax;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.vals.SalesTax.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

                    // AR is the only distribution line drawn in the right-hand column, right,
                    // while the others sit 100 to its left.
                    if (acctExpRORpt.TotalAR !=0) {
                        text=acctExpRORpt.acctExpSet.acct.AR;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpRORpt.TotalAR.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
                    }

				    // As in the pay report, the totals line shows TotalAR in both the credit and
				    // the debit column.
				    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    text=Properties.ResourcesPrint.pTotalsDC;
				    // The totals label is placed at left+850, which needs the landscape width set
				    // in PrintROExport.
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+850, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    text=acctExpRORpt.TotalAR.ToString("f");
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right-pub.print.pdf(100,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=acctExpRORpt.TotalAR.ToString("f");
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    y+=(int)(r*1.5);
                }

			    //print ro details
			    text=Properties.ResourcesPrint.pRODetails;
                pub.print.DrawStringC(text, pub.print.FONT_10_BOLD_UNDER, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    y+=(int)(r*1.5);

			    int iCount=0;
                // PrintSalesHxDetailHeader draws the column headings and receives y and iCount by
                // ref.
                pub.pRO.PrintSalesHxDetailHeader(r, left, right, ref y, ref iCount, hxWd, e);
			    // This loop only repeats the call. PrintSalesHxDetail gets stopPrint, pageExit,
			    // bottom and maxR, and nothing here advances a row, so the loop ends only when
			    // that helper sets one of the two flags.
			    while (!stopPrint) {
                    if (pageExit) break;
                    pub.pRO.PrintSalesHxDetail(r, left, right, bottom, ref y, iCount, hxWd, ref stopPrint, ref pageExit, acctExpRORpt.arrROList, maxR, e);
                }			
                pub.pPrint.SetNextPage(ref pDocSet, pageExit, e);
			    return;
            } catch (Exception exc) {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
		}

		/// <summary>
		/// Draws one page of the supplier report in the same shape as the customer report. It shows
		/// a count line, headings chosen by HxRpt, and one row per supplier from arrSupp starting
		/// at pDocSet.iRec.
		/// </summary>
		private void pDocSuppExport_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                int y=0, r=17, maxR=acctExpSuppRpt.arrSupp.Length-1;
			    string text=null;
			    bool stopPrint=false,pageExit=false;
                RectangleF rect=new RectangleF(); 
                int top=0, bottom=0, left=0, right=0;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref r, e); 
                y=top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                pDocSet.title=Properties.ResourcesPrint.pSuppExport;
			    pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, r, e); 

			    text=Properties.ResourcesPrint.pCountC+acctExpSuppRpt.arrSupp.Length;
			    pub.print.DrawStringL(text, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			    y+=r*2;
				text=Properties.ResourcesPrint.pSupp;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				if (acctExpSuppRpt.HxRpt) {
					text=Properties.ResourcesPrint.pStatus;
					pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					text=Properties.ResourcesPrint.pAcctDate;
					pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					text=Properties.ResourcesPrint.pAcctBatchNo;
					pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				} else {
					text=Properties.ResourcesPrint.pStatus;
					pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
			    y+=r;

			    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    while (!stopPrint) {
                    if (pageExit) break;
				    text=acctExpSuppRpt.arrSupp[pDocSet.iRec].CoName;
				    // The name box is 200 wide so long names stop before the first status column
				    // at left+300.
				    rect.X=left; rect.Y=y; rect.Width=200; rect.Height=r;
				    pub.print.DrawStringL(text, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    if (acctExpSuppRpt.HxRpt) {
					    // Status, export date and batch number come from the first entry of the
					    // supplier's stat array, so each supplier needs at least one stat entry.
					    text=acctExpSuppRpt.arrSupp[pDocSet.iRec].stat[0].AcctExport.ToString();
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpSuppRpt.arrSupp[pDocSet.iRec].stat[0].AcctExportDate;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpSuppRpt.arrSupp[pDocSet.iRec].stat[0].AcctBatchNo.ToString();
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    } else {
					    text=acctExpSuppRpt.arrSupp[pDocSet.iRec].stat[0].AcctExportStatus;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    }

				    y+=r;
                    if (y >= bottom-r*2 && pDocSet.iRec != maxR) {
					    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref stopPrint, left, right, ref y, r, e);
			        } else {
				        stopPrint=false;
			        }
				    // Same cursor rule as the other reports: advance after the page-break check,
				    // and at the last supplier call FinishPrint with true.
				    if (pDocSet.iRec != maxR)  pDocSet.iRec++;
				    else {
				        pub.pPrint.FinishPrint(ref pDocSet, ref pageExit, true, left, right, y, e);
			        }
			    }
			    pub.pPrint.SetNextPage(ref pDocSet, pageExit, e);
			    return;
            } catch (Exception exc) {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
		}

		/// <summary>
		/// Draws one page of the supplier invoice report from arrAcctExpInv, starting at
		/// pDocSet.iRec, following the credit memo report. It draws a supplier heading on change,
		/// the invoice line, an AP line with the total, category lines, a section total from
		/// suppTotals and a grand total, sharing SaveSuppID and iSuppCount. It differs in using
		/// HxRpt for the column choice, having no labor line, adding a MiscPart case, leaving no
		/// blank row after records and breaking five rows from the bottom.
		/// </summary>
		private void pDocSuppInvoiceExport_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                int y=0, r=17, maxR=acctExpInvRpt.arrAcctExpInv.Length-1;
			    string text=null;
			    bool stopPrint=false,pageExit=false;
                RectangleF rect=new RectangleF(); 
                int top=0, bottom=0, left=0, right=0;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref r, e); 
                y=top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                // The title follows PreExport, while the columns below follow HxRpt.
                if (acctExpInvRpt.PreExport) {
                    pDocSet.title=Properties.ResourcesPrint.pSuppInvoicePreExport;
                } else {
                    pDocSet.title=Properties.ResourcesPrint.pSuppInvoiceExport;
                }
			    pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, r, e); 

			    y+=r*2;
				text=Properties.ResourcesPrint.pDate;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				text=Properties.ResourcesPrint.pInvNo;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+80, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

		        if (acctExpInvRpt.HxRpt) {
				    text=Properties.ResourcesPrint.pStatus;
				    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+200, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pExportDate;
				    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pExportBatchNo;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+pub.print.pdf(425,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                } else {
				    text=Properties.ResourcesPrint.pEstNo;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+pub.print.pdf(250,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pRONo;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+pub.print.pdf(330,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pCTNo;
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, left+pub.print.pdf(410,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

				text=Properties.ResourcesPrint.pAccountNo;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+430, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				text=Properties.ResourcesPrint.pItem;
				pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				text=Properties.ResourcesPrint.pItemAmt;
				pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				text=Properties.ResourcesPrint.pTotalD;
				pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    y+=r;

			    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
			    while (!stopPrint) {
                    if (pageExit) break;
				    // The heading is also forced for the first record, so it appears even when
				    // that supplier's ID equals the SaveSuppID carried in, such as 0.
				    if ((pDocSet.iRec==0) 
				    || (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].supp.SupplierID != SaveSuppID)) {
					    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].supp.stat[0].AcctCode!=null && acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].supp.stat[0].AcctCode!="") {
						    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].supp.CoName+" ("+acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].supp.stat[0].AcctCode+")";
					    }
					    else {
						    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].supp.CoName;
					    }
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    SaveSuppID = acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].supp.SupplierID;
					    y+=r;
				    }

				    text=pub.sr.FormatDate(acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].Date);
				    pub.print.DrawStringL(text, pub.print.FONT_10, left+10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].InvNo;
				    pub.print.DrawStringL(text, pub.print.FONT_10, left+80, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    if (acctExpInvRpt.HxRpt) {
					    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].AcctExport.ToString();
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+200, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].AcctExportDate;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].AcctBatchNo.ToString();
					    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(425,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    } else {
					    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].Stock) {
						    text=Properties.ResourcesPrint.pStock;
						    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(250,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    } else {
						    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].EstID != 0) {
							    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].EstID.ToString();
							    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(250,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						    }
					    }
					    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].ROID != 0) {
						    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].ROID.ToString();
						    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(330,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    }
					    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].CTID != 0) {
						    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].CTID.ToString();
						    pub.print.DrawStringR(text, pub.print.FONT_10, left+pub.print.pdf(410,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    }
				    }

				    //AP
				    text=acctExpInvRpt.acctExpSet.acct.AP;
				    if (acctExpInvRpt.acctExpSet.acct.UseCoGLID) {
					    text=text+acctExpInvRpt.acctExpSet.acct.AcctNoDelim+acctExpInvRpt.acctExpSet.acct.GLID;
				    }
				    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
				    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    text=Properties.ResourcesPrint.pAP;
				    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				    // As in the credit memo report, AcctExport of 2 shows pNeverExport instead of
				    // Total.
				    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].AcctExport == 2) {
					    text=Properties.ResourcesPrint.pNeverExport;
				    } else {
					    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].Total.ToString("f");
				    }
				    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				    y+=r;
				    // Category lines appear only for non-zero counts. This report has parts,
				    // sublet, fluids, misc parts and tires lines but no labor line.
				    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].PartCount !=0) {
					    //Parts
					    text=acctExpInvRpt.acctExpSet.acct.PartsC;
					    if (acctExpInvRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpInvRpt.acctExpSet.acct.AcctNoDelim+acctExpInvRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pParts;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].PartTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].SubletCount !=0) {
					    //Sublet
					    text=acctExpInvRpt.acctExpSet.acct.SubletC;
					    if (acctExpInvRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpInvRpt.acctExpSet.acct.AcctNoDelim+acctExpInvRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pSublet;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].SubletTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].FluidCount !=0) {
					    //Fluids
					    text=acctExpInvRpt.acctExpSet.acct.FluidsC;
					    if (acctExpInvRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpInvRpt.acctExpSet.acct.AcctNoDelim+acctExpInvRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pFluids;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].FluidTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    // With MiscPart set, a single misc parts line carries the invoice's whole
				    // Total, and MPCount and MPTotal are not consulted. Only without MiscPart does
				    // MPCount decide whether a misc parts line with MPTotal is drawn.
				    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].MiscPart == true) {
					    text=acctExpInvRpt.acctExpSet.acct.MiscPartsC;
					    if (acctExpInvRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpInvRpt.acctExpSet.acct.AcctNoDelim+acctExpInvRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pMiscParts;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].Total.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    } else {
					    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].MPCount !=0) {
						    //Misc Parts
						    text=acctExpInvRpt.acctExpSet.acct.MiscPartsC;
						    if (acctExpInvRpt.acctExpSet.acct.UseCoGLID) {
							    text=text+acctExpInvRpt.acctExpSet.acct.AcctNoDelim+acctExpInvRpt.acctExpSet.acct.GLID;
						    }
						    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
						    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						    text=Properties.ResourcesPrint.pMiscParts;
						    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].MPTotal.ToString("f");
						    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						    y+=r;
					    }
				    }

				    if (acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].TireCount !=0) {
					    //Tires
					    text=acctExpInvRpt.acctExpSet.acct.TiresC;
					    if (acctExpInvRpt.acctExpSet.acct.UseCoGLID) {
						    text=text+acctExpInvRpt.acctExpSet.acct.AcctNoDelim+acctExpInvRpt.acctExpSet.acct.GLID;
					    }
					    rect.X=left+430; rect.Y=y; rect.Width=145; rect.Height=r;
					    pub.print.DrawStringL(text, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=Properties.ResourcesPrint.pTires;
					    pub.print.DrawStringL(text, pub.print.FONT_10, left+580, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    text=acctExpInvRpt.arrAcctExpInv[pDocSet.iRec].TireTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10, right-pub.print.pdf(80,pDocSet.PDF,7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
				    }

				    //print last line of supplier section
				    if ((pDocSet.iRec==maxR)
				    || acctExpInvRpt.arrAcctExpInv[pDocSet.iRec+1].supp.SupplierID != SaveSuppID) {
					    // Reached at the last row or when the next row's supplier differs; the ||
					    // keeps iRec+1 within the array. Unlike the credit memo report, no blank
					    // row precedes this total.
					    pub.print.DrawLine(pub.print.DrawPen, right-pub.print.pdf(130,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    text=Properties.ResourcesPrint.pTotalDC+"  "+acctExpInvRpt.suppTotals[iSuppCount].Total.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
					    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7),y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    iSuppCount++;
				    }
                    // The break comes five rows above the bottom instead of two. Example: r of 17
                    // and bottom of 1000 break once y reaches 915.
                    if (y >= bottom-r*5 && pDocSet.iRec != maxR) {
					    pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref stopPrint, left, right, ref y, r, e);
			        } else {
				        stopPrint=false;
			        }
				    if (pDocSet.iRec != maxR) pDocSet.iRec++;
				    else {
					    //print end of report total
					    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,pDocSet.PDF,7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					    y+=r;
					    text=Properties.ResourcesPrint.pGTotalDC+"  "+acctExpInvRpt.GrandTotal.ToString("f");
					    pub.print.DrawStringR(text, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					    // Supplier state goes back to 0 for the next pass, as in the credit memo
					    // report. Here y is not advanced past the grand total before FinishPrint.
					    SaveSuppID=0;
					    iSuppCount=0;
					    pub.pPrint.FinishPrint(ref pDocSet, ref pageExit, false, left, right, y, e);
				    }
			    }
			    // SetNextPage follows both exits from the loop, as in the other handlers.
			    pub.pPrint.SetNextPage(ref pDocSet, pageExit, e);
			    return;
            } catch (Exception exc) {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
		}
        #endregion
	}
}
