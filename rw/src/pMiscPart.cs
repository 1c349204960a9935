/*
 * Prints a list of miscellaneous parts as a paged report, either to a printer or preview or to a
 * PDF file. PrintMiscPartList stores the report and print settings in fields, then builds a
 * PrintDocument whose PrintPage handler reads them, because the event signature cannot carry them.
 * Each page draws the heading and column titles, then draws rows starting from the record index
 * kept in the settings, so the next page resumes where the last one stopped. The settings go back
 * to the caller's ref parameter at the end, carrying the page count, record position and any
 * error.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll
{
	public class pMiscPart
	{
		/// <summary>
		/// Read by the page handler for its rows and flags, and replaced on each PrintMiscPartList
		/// call.
		/// </summary>
		private cMiscPart.MiscPartReport mpRpt = new cMiscPart.MiscPartReport();
		/// <summary>
		/// Working print state shared across page events; iRec, PageNo, PDF and err change per page
		/// and are returned to the caller at the end.
		/// </summary>
		private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();

		public void PrintMiscPartList(cMiscPart.MiscPartReport mpReport, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
		{
			mpRpt = mpReport;
			pDocSet = PDocSettings;
			try
			{
				PrintDocument pDoc = null;
				// Each pass builds a fresh document. When CountPages is set, the first pass only
				// fills MaxPage and then loops to produce output. A preview that switches PDF on
				// also comes back around to write the PDF.
				while (true)
				{
					pDoc = new PrintDocument();
					pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocMiscPart_PrintPage);
					pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
					if(pDocSet.CountPages)
					{
						pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
						pDocSet.CountPages = false;
					}
					else
					{
						if (pDocSet.PDF)
						{
							pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
							pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
							break;
						}
						else
						{
							pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
							// Print can set PDF through its ref argument. Preview is then turned
							// off so the next pass takes the PDF branch instead of previewing
							// again.
							if (!pDocSet.PDF)
								break;
							else
								pDocSet.Preview = false;
						}
					}
				}
				pDoc.Dispose();
				pDoc = null;
				PDocSettings = pDocSet;
				// Page events record failures in pDocSet.err rather than throwing out to here, so
				// they are surfaced through err at this point.
				if (pDocSet.err != null)
					err = pDocSet.err;
			}
			catch (Exception ex)
			{
				err = ex.Message;
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}

		/// <summary>
		/// Draws one page: the title, the record count, column headings and as many rows as fit,
		/// starting at pDocSet.iRec.
		/// </summary>
		void pDocMiscPart_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				int y = 0;
				int fontHeight = 17;
				// Index of the final row, used to tell the real last record apart from a row that
				// merely fills the page.
				Int32 recCount = mpRpt.arrMP.Length - 1;
				string prt = null;
				bool fin = false;
				bool last = false;
				int top = 0, bottom = 0, left = 0, right = 0;

				pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref fontHeight, e);
				y = top;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

				// print your title
				pDocSet.title = rw.dll.Properties.ResourcesPrint.pMiscPartListTitle;
				pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, fontHeight, e);

				// print column headers
				prt = rw.dll.Properties.ResourcesPrint.pMiscPartCount + mpRpt.arrMP.Length;
				pub.print.DrawStringL(prt, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + fontHeight * 2;
				prt = rw.dll.Properties.ResourcesPrint.pTitle;
				pub.print.DrawStringL(prt, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				if (mpRpt.PrintCost)
				{
					prt = rw.dll.Properties.ResourcesPrint.pCostD;
					// Right-aligned columns sit at fixed offsets left of the right edge: cost 300,
					// retail 225, markup or margin 150 and locked 75. Updated sits at the edge
					// itself.
					pub.print.DrawStringR(prt, pub.print.FONT_10_BOLD, right - pub.print.pdf(300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				prt = rw.dll.Properties.ResourcesPrint.pRetailD;
				pub.print.DrawStringR(prt, pub.print.FONT_10_BOLD, right - pub.print.pdf(225, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				if (mpRpt.PrintCost)
				{
					if (mpRpt.UseMargins)
					{
						prt = rw.dll.Properties.ResourcesPrint.pProfit;
						// Profit goes one line higher so the heading reads Profit over Margin in
						// the same column.
						pub.print.DrawStringR(prt, pub.print.FONT_10_BOLD, right - pub.print.pdf(150, pDocSet.PDF, 7), y - fontHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						prt = rw.dll.Properties.ResourcesPrint.pMargin;
					}
					else
						prt = rw.dll.Properties.ResourcesPrint.pMarkup;
					pub.print.DrawStringR(prt, pub.print.FONT_10_BOLD, right - pub.print.pdf(150, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}

				prt = rw.dll.Properties.ResourcesPrint.pLocked;
				pub.print.DrawStringR(prt, pub.print.FONT_10_BOLD, right - pub.print.pdf(75, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				prt = rw.dll.Properties.ResourcesPrint.pUpdated;
				pub.print.DrawStringR(prt, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + fontHeight;
				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// enter the detail loop, the beginnning of the main print event
				while (fin == false)
				{
					if (last)
						break;

					prt = mpRpt.arrMP[pDocSet.iRec].Title;
					pub.print.DrawStringL(prt, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					if (mpRpt.PrintCost)
					{
						prt = mpRpt.arrMP[pDocSet.iRec].Cost.ToString("f"); 
						pub.print.DrawStringR(prt, pub.print.FONT_10, right - pub.print.pdf(300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}

					prt = mpRpt.arrMP[pDocSet.iRec].Retail.ToString("f");
					pub.print.DrawStringR(prt, pub.print.FONT_10, right - pub.print.pdf(225, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					if (mpRpt.PrintCost)
					{
						prt = mpRpt.arrMP[pDocSet.iRec].Markup.ToString("0.0") + "%"; 
						pub.print.DrawStringR(prt, pub.print.FONT_10, right - pub.print.pdf(150, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					if (mpRpt.arrMP[pDocSet.iRec].Locked)
						prt = rw.dll.Properties.ResourcesPrint.pYesCap;
					else
						prt = rw.dll.Properties.ResourcesPrint.pNoCap;
					pub.print.DrawStringR(prt, pub.print.FONT_10, right - pub.print.pdf(75, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					prt = pub.sr.FormatDate(mpRpt.arrMP[pDocSet.iRec].Updated);
					pub.print.DrawStringR(prt, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					y = y + fontHeight;
					// Breaks the page once y nears the bottom, for example at y of 966 or more
					// with fontHeight 17 and bottom 1000. The final row never breaks here.
					if (y >= bottom - fontHeight * 2 && pDocSet.iRec != recCount)
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref fin, left, right, ref y, fontHeight, e);
					else
						fin = false;

					// Because iRec lives in pDocSet, the next page resumes at the following row.
					// At the final row FinishPrint gets last by ref, and the loop stops at its top
					// check once last is true.
					if (pDocSet.iRec != recCount)
						pDocSet.iRec += 1;
					else
						pub.pPrint.FinishPrint(ref pDocSet, ref last, true, left, right, y, e);
				}
				// Runs after every page, with last saying whether the final row has been printed.
				pub.pPrint.SetNextPage(ref pDocSet, last, e);
			}
			catch (Exception ex)
			{
				// Errors are stored in pDocSet.err instead of propagating, and PrintMiscPartList
				// copies them into its err.
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
	}
}
