/*
 * Renders two paginated reports with System.Drawing.Printing: a list of sublet items and a history
 * of sublet labor lines with per-company totals. Each public method stores its report and the
 * print settings in fields, builds a PrintDocument and runs it through page counting, printing or
 * preview, and PDF output as the settings direct. Its PrintPage handler draws one page per call
 * and keeps its place between pages in pDocSet: current record, description line and page number.
 * The labor handler also keeps company grouping state in iCoCount and SaveCoID, and resets it
 * after the last row.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using sdr_forms;
using talvitia;

namespace rw.dll
{
	/// <summary>
	/// Holds one report and one settings object at a time, so a print run must finish before the
	/// next public call replaces them.
	/// </summary>
	public class pSublet
	{
		/// <summary>
		/// Shared by each public method and its PrintPage handler. The handler reads layout flags
		/// from it and advances iRec, iDescCount, Desc and NextRecord in it, so paging resumes from
		/// here on the next page.
		/// </summary>
		private pPrint.PrintDocSettings	pDocSet = new pPrint.PrintDocSettings ();
		private cSublet.SubletReport 	subletRpt = new cSublet.SubletReport ();
		private cROLine.ItemsSoldReport	itemsSoldRpt = new cROLine.ItemsSoldReport ();
		/// <summary>
		/// Index into itemsSoldRpt.coTotals of the company group whose subtotal is printed next. It
		/// lives across pages because a group can span a page break.
		/// </summary>
		private int						iCoCount = 0;
		/// <summary>
		/// CompanyID of the labor row being drawn. It is compared with the next row's company to
		/// decide where a subtotal goes.
		/// </summary>
		private int						SaveCoID = 0;

		/// <summary>
		/// Prints the sublet list. SubletRpt supplies the rows; PDocSettings goes in with the
		/// output options and comes back with the flags the print calls changed. Failures are
		/// reported through err rather than thrown.
		/// </summary>
		public void PrintSubletList (cSublet.SubletReport SubletRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
		{
			subletRpt = SubletRpt;
			pDocSet = PDocSettings;

			try
			{
				PrintDocument pDocSublet = null;

				// Each pass builds a fresh document. A counting pass only records MaxPage and
				// loops again. A PDF pass writes the file and stops. A print pass stops unless the
				// Print call turned PDF on by ref, in which case the loop repeats as a PDF pass
				// with preview off.
				for (;;)
				{
					pDocSublet = new PrintDocument ();
					pDocSublet.PrintPage += new PrintPageEventHandler (pDocSublet_PrintPage);

					pub.pPrint.SetUpDocument (pDocSublet, ref pDocSet, Web);

					if (pDocSet.CountPages)
					{
						pDocSet.MaxPage = pub.print.GetPageCount (pDocSublet);
						pDocSet.CountPages = false;
					}
					else if (pDocSet.PDF)
					{
						pub.print.PrintToFile (pDocSublet, pDocSet.PdfFile, Web, ref err);
						pub.print.PrintPDF (pDocSublet, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, 
							pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
						break;
					}
					else
					{
						// Preview, PDF and Email are passed by ref, so a choice made in the print
						// dialog or preview shows up in pDocSet right after this call.
						pub.print.Print (pub.app.Owner, pDocSublet, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF,  
							ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
						if (!pDocSet.PDF)
							break;

						// Keeps the follow-up PDF pass from showing the preview again.
						pDocSet.Preview = false;
					}
				}

				// Only the document from the last pass is disposed here; earlier passes' documents
				// are replaced when the loop builds a new one.
				pDocSublet.Dispose ();
				pDocSublet = null;

				// Copies the settings, including flags changed during printing, back to the
				// caller.
				PDocSettings = pDocSet;
				// Errors caught inside the page handler are stored in pDocSet.err, not thrown, so
				// this is how they reach the caller.
				if (pDocSet.err != null)
					err = pDocSet.err;
			}
			catch (Exception ex)
			{
				// err is set before TrapError and then passed to it by ref.
				err = ex.Message;
				pub.sr.TrapError (ex, ToString (), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}

		/// <summary>
		/// Called once per page. It redraws the header and column titles, then emits rows from
		/// pDocSet.iRec onward until the page is full or the report ends. Each loop turn draws
		/// either one record's main line or one line of its wrapped description.
		/// </summary>
		private void pDocSublet_PrintPage (object sender, PrintPageEventArgs e)
		{
			try
			{
				// intLeftEdge is the running vertical position on the page, despite its name.
				// intMaxRows is the last valid index, or -1 when there are no sublets.
				int intLeftEdge = 0,
					intYPos = 17,
					intMaxRows = subletRpt.arrSublet == null ? -1 : subletRpt.arrSublet.Length - 1;
				string strText = null;
				bool bMorePages = false,
					bFinished = false;
				RectangleF rect = new RectangleF ();

				int	intLeftPos = 0,
					intRightPos = 0,
					intTopPos = 0,
					intBotPos = 0;

				pub.pPrint.SetMargins (pDocSet, ref intTopPos, ref intBotPos, ref intLeftPos, ref intRightPos, ref intYPos, e);
				// Rows start at the top margin that SetMargins computed.
				intLeftEdge = intTopPos;

				pub.pPrint.PrintReturnLink (pDocSet.BackURL, intLeftPos, intLeftEdge, e);
				pDocSet.title = rw.dll.Properties.ResourcesPrint.pSubletListTitle;
				pub.pPrint.PrintReportHeader (ref pDocSet, intLeftPos, intRightPos, ref intLeftEdge, intYPos, e);

				// The parentheses make the count an integer sum before concatenation. With 5
				// sublets, intMaxRows is 4 and the text ends in "5"; without them it would end in
				// "41".
				strText = rw.dll.Properties.ResourcesPrint.pSubletCount + (intMaxRows + 1);
				pub.print.DrawStringL (strText, pub.print.FONT_10, intLeftPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				intLeftEdge += intYPos * 2;

				int intTitle = 0;
				// With all locations, a company number column takes the left edge and the title
				// column is shifted right by intTitle.
				if (pDocSet.AllLoc)
				{
					intTitle = pub.print.pdf (40, pDocSet.PDF, 7);
					strText = rw.dll.Properties.ResourcesPrint.pNum;
					pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				strText = rw.dll.Properties.ResourcesPrint.pTitle;
				pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + intTitle, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				strText = rw.dll.Properties.ResourcesPrint.pSupplier;
				pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + 250, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Cost and margin or markup columns appear only when PrintCost is set. Retail and
				// the updated date always appear.
				if (subletRpt.PrintCost)
				{
					strText = rw.dll.Properties.ResourcesPrint.pCostD;
					pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intLeftPos + pub.print.pdf (500, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				strText = rw.dll.Properties.ResourcesPrint.pRetailD;
				pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intLeftPos + pub.print.pdf (575, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				if (subletRpt.PrintCost)
				{
					if (subletRpt.UseMargins)
						strText = rw.dll.Properties.ResourcesPrint.pMargin;
					else
						strText = rw.dll.Properties.ResourcesPrint.pMarkup;
					pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intLeftPos + pub.print.pdf (650, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				strText = rw.dll.Properties.ResourcesPrint.pUpdated;
				pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intRightPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				intLeftEdge += intYPos;

				pub.print.DrawLine (pub.print.DrawPen, pub.print.pdf (intLeftPos, pDocSet.PDF, 7), intLeftEdge, intRightPos, intLeftEdge, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// With no rows, the footer is printed at once. bFinished changes only through
				// FinishPrint, so the row loop below depends on this call to be skipped.
				if (intMaxRows == -1)
					pub.pPrint.FinishPrint (ref pDocSet, ref bFinished, true, intLeftPos, intRightPos, intLeftEdge, e);

				while (!bFinished)
				{
					// bMorePages is set by PrintContOnNext after the continuation line. Breaking
					// here ends the page, and SetNextPage then sees bFinished false.
					if (bMorePages)
						break;

					// Description mode: one wrapped line per turn, so every line passes through
					// the page-fit check below and a long description can continue onto the next
					// page.
					if (pDocSet.Desc)
					{
						if (pDocSet.arrDesc != null)
						{
							strText = pDocSet.arrDesc[pDocSet.iDescCount];
							pub.print.DrawStringL (strText, pub.print.FONT_10, intLeftPos + 25, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							// After the last line, NextRecord lets the code below move on to the
							// next sublet.
							if (pDocSet.iDescCount == pDocSet.arrDesc.Length - 1)
							{
								pDocSet.Desc = false;
								pDocSet.NextRecord = true;
							}
							pDocSet.iDescCount++;
						}
						else
						{
							pDocSet.Desc = false;
							pDocSet.NextRecord = true;
						}
					}
					else
					{
						// The description is wrapped between left+25 and left+500 ahead of time.
						// arrDesc and iDescCount sit in pDocSet so a description cut by a page
						// break resumes on the next page.
						int intDescRows = pub.print.GetMultiLineCount (e, intLeftEdge, subletRpt.arrSublet[pDocSet.iRec].Desc, pub.print.FONT_10, intLeftPos + 25, intLeftPos + 500, pDocSet.Web, ref pDocSet.err);
						if (intDescRows == 0)
							pDocSet.arrDesc = null;
						else
							pDocSet.arrDesc = pub.print.GetMultiLineArray (e, intLeftEdge, subletRpt.arrSublet[pDocSet.iRec].Desc, pub.print.FONT_10, intLeftPos + 25, intLeftPos + 500, intDescRows, pDocSet.Web, ref pDocSet.err);
						pDocSet.iDescCount = 0;

						if (pDocSet.AllLoc)
						{
							strText = subletRpt.arrSublet[pDocSet.iRec].stat[0].CompanyID.ToString ();
							pub.print.DrawStringL (strText, pub.print.FONT_10, intLeftPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}

						// The title box is 245 wide minus the company column offset. With intTitle
						// 0 it spans 245 units and ends 5 before the supplier column at 250.
						rect.X = intLeftPos + intTitle;
						rect.Y = intLeftEdge;
						rect.Width = 245 - intTitle;
						rect.Height = intYPos;
						// When costs are printed, titles are bold. Otherwise the same text uses
						// the regular font.
						if (subletRpt.PrintCost)
						{
							strText = subletRpt.arrSublet[pDocSet.iRec].Title;
							pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						else
						{
							strText = subletRpt.arrSublet[pDocSet.iRec].Title;
							pub.print.DrawStringL (strText, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						rect.X = intLeftPos + 250;
						rect.Y = intLeftEdge;
						rect.Width = 245;
						rect.Height = intYPos;
									
						strText = subletRpt.arrSublet[pDocSet.iRec].stat[0].supp.CoName;
						pub.print.DrawStringL (strText, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						if (subletRpt.PrintCost)
						{
							// "f" formats as fixed-point with the culture's default decimals, so
							// 12.5 prints as 12.50 in en-US.
							strText = subletRpt.arrSublet[pDocSet.iRec].stat[0].Cost.ToString ("f");
							pub.print.DrawStringR (strText, pub.print.FONT_10, intLeftPos + pub.print.pdf (500, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						strText = subletRpt.arrSublet[pDocSet.iRec].stat[0].Retail.ToString ("f");
						pub.print.DrawStringR (strText, pub.print.FONT_10, intLeftPos + pub.print.pdf (575, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						if (subletRpt.PrintCost)
						{
							// Markup is held as a whole percentage. A stored 25 becomes 0.25,
							// which "p" formats as 25.00 %.
							strText = (subletRpt.arrSublet[pDocSet.iRec].stat[0].Markup / 100F).ToString ("p");
							pub.print.DrawStringR (strText, pub.print.FONT_10, intLeftPos + pub.print.pdf (650, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}

						strText = pub.sr.FormatDate (subletRpt.arrSublet[pDocSet.iRec].Updated);
						pub.print.DrawStringR (strText, pub.print.FONT_10, intRightPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						// Sets up the description lines to print on the following turns. Until
						// they finish, NextRecord stays false and iRec does not advance.
						if (subletRpt.PrintDesc)
						{
							pDocSet.Desc = true;
							pDocSet.NextRecord = false;
						}
					}

					intLeftEdge += intYPos;
				
					// Two rows are kept free at the bottom for the "continued" line. The check is
					// skipped once the last record and its description are done, so a report that
					// fits ends without a continuation note.
					if (intLeftEdge >= intBotPos - intYPos * 2 && (pDocSet.iRec != intMaxRows || pDocSet.Desc))
						pub.pPrint.PrintContOnNext (ref pDocSet.PageNo, ref bMorePages, intLeftPos, intRightPos, ref intLeftEdge, intYPos, e);
					else
						bMorePages = false;

					// iRec advances only after a record and any description are complete. With
					// descriptions on, a rule separates records.
					if (pDocSet.iRec != intMaxRows)
					{
						if (pDocSet.NextRecord)
						{
							pDocSet.iRec++;
							if (subletRpt.PrintDesc)
								pub.print.DrawLine (pub.print.DrawPen, pub.print.pdf (intLeftPos, pDocSet.PDF, 7), intLeftEdge, intRightPos, intLeftEdge, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
					}
					else
					{
						// At the last record, the footer is drawn only once its description has
						// printed. Until then the loop keeps emitting lines.
						if (!pDocSet.Desc)
							pub.pPrint.FinishPrint (ref pDocSet, ref bFinished, true, intLeftPos, intRightPos, intLeftEdge, e);
					}
				}
				
				// Receives bFinished so it can tell whether another page follows.
				pub.pPrint.SetNextPage (ref pDocSet, bFinished, e);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError (ex, ToString (), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}

		/// <summary>
		/// Prints the sublet labor history with the same count, print and PDF loop as
		/// PrintSubletList. Supplier invoice columns switch the page to landscape for the wider
		/// layout.
		/// </summary>
		public void PrintROSubletLaborHx (cROLine.ItemsSoldReport ItemsSoldRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
		{
			itemsSoldRpt = ItemsSoldRpt;
			pDocSet = PDocSettings;

			try
			{
				PrintDocument pDocROSubletLaborHx = null;

				for (;;)
				{
					// Landscape is applied before SetUpDocument on every pass, so counting and
					// printing use the same page size.
					pDocROSubletLaborHx = new PrintDocument ();
					if (itemsSoldRpt.PrintSuppInv)
						pDocROSubletLaborHx.DefaultPageSettings.Landscape = true;
					pDocROSubletLaborHx.PrintPage += new PrintPageEventHandler (pDocROSubletLaborHx_PrintPage);

					pub.pPrint.SetUpDocument (pDocROSubletLaborHx, ref pDocSet, Web);

					if (pDocSet.CountPages)
					{
						pDocSet.MaxPage = pub.print.GetPageCount (pDocROSubletLaborHx);
						pDocSet.CountPages = false;
					}
					else if (pDocSet.PDF)
					{
						pub.print.PrintToFile (pDocROSubletLaborHx, pDocSet.PdfFile, Web, ref err);
						pub.print.PrintPDF (pDocROSubletLaborHx, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, 
							pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
						break;
					}
					else
					{
						pub.print.Print (pub.app.Owner, pDocROSubletLaborHx, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, 
							ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
						if (!pDocSet.PDF)
							break;

						pDocSet.Preview = false;
					}
				}

				pDocROSubletLaborHx.Dispose ();
				pDocROSubletLaborHx = null;

				PDocSettings = pDocSet;
				if (pDocSet.err != null)
					err = pDocSet.err;
			}
			catch (Exception ex)
			{
				err = ex.Message;
				pub.sr.TrapError (ex, ToString (), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}

		/// <summary>
		/// Draws one labor history page. After each row it may print a company subtotal from
		/// coTotals. On the last row it prints the footer, and with all locations a grand total.
		/// Rows resume from pDocSet.iRec.
		/// </summary>
		private void pDocROSubletLaborHx_PrintPage (object sender, PrintPageEventArgs e)
		{
			try
			{
				int intLeftEdge = 0,
					intYPos = 17,
					intMaxRows = itemsSoldRpt.items.Length - 1;
				string strText = null;
				bool bMorePages = false,
					bFinished = false;
				RectangleF rect = new RectangleF ();

				int	intLeftPos = 0,
					intRightPos = 0,
					intTopPos = 0,
					intBotPos = 0;

				pub.pPrint.SetMargins (pDocSet, ref intTopPos, ref intBotPos, ref intLeftPos, ref intRightPos, ref intYPos, e);
				intLeftEdge = intTopPos;

				pub.pPrint.PrintReturnLink (pDocSet.BackURL, intLeftPos, intLeftEdge, e);
				// Type picks the base title. Dealer then adds a suffix, or for case 2 a prefix.
				// For example, Type 1 with Dealer 2 yields pAll, a space, then pSubletCompDate.
				switch (itemsSoldRpt.Type)
				{
					case 0:
						strText = rw.dll.Properties.ResourcesPrint.pSubletCompTitle;
						break;
					case 1:
						strText = rw.dll.Properties.ResourcesPrint.pSubletCompDate;
						break;
				}

				switch (itemsSoldRpt.Dealer)
				{
					case 0:		// Aftermarket
						strText += " - " + rw.dll.Properties.ResourcesPrint.pAftermarket;
						break;
					case 1:		// Dealer
						strText += " - " + rw.dll.Properties.ResourcesPrint.pDealer;
						break;
					case 2:		// All
						strText = rw.dll.Properties.ResourcesPrint.pAll + " " + strText;
						break;
				}

				pDocSet.title = strText;
				pub.pPrint.PrintReportHeader (ref pDocSet, intLeftPos, intRightPos, ref intLeftEdge, intYPos, e);

				strText = rw.dll.Properties.ResourcesPrint.pSubletCount + itemsSoldRpt.items.Length;
				pub.print.DrawStringL (strText, pub.print.FONT_10, intLeftPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				intLeftEdge += intYPos * 2;

				// intCompany shifts the date, number, title and supplier columns right when the
				// company column is shown.
				int intCompany = 0;
				if (pDocSet.AllLoc)
				{
					strText = rw.dll.Properties.ResourcesPrint.pNum;
					pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					intCompany = pub.print.pdf (40, pDocSet.PDF, 7);
				}
				strText = rw.dll.Properties.ResourcesPrint.pDate;
				pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + intCompany, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				strText = rw.dll.Properties.ResourcesPrint.pEstNo;
				pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intLeftPos + intCompany + pub.print.pdf (110, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				strText = rw.dll.Properties.ResourcesPrint.pRONo;
				pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intLeftPos + intCompany + pub.print.pdf (160, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				strText = rw.dll.Properties.ResourcesPrint.pCTNo;
				pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intLeftPos + intCompany + pub.print.pdf (210, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				strText = rw.dll.Properties.ResourcesPrint.pTitle;
				pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + intCompany + 225, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				strText = rw.dll.Properties.ResourcesPrint.pSupp;
				pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + intCompany + 445, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// With invoice columns, intSuppInvOffset moves the totals labels 150 units right
				// to clear them.
				int intSuppInvOffset = 0;
				if (itemsSoldRpt.PrintSuppInv)
				{
					intSuppInvOffset = 150;
					strText = rw.dll.Properties.ResourcesPrint.pInvNo;
					pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + 700, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					strText = rw.dll.Properties.ResourcesPrint.pInvoice;
					// This label is drawn one row above the header line, so it stacks over the
					// date heading at the same x.
					pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + 780, intLeftEdge - intYPos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					strText = rw.dll.Properties.ResourcesPrint.pDate;
					pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + 780, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}

				strText = rw.dll.Properties.ResourcesPrint.pCostD;
				pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intRightPos - pub.print.pdf (70, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				strText = rw.dll.Properties.ResourcesPrint.pRetailD;
				pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intRightPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				intLeftEdge += intYPos;

				pub.print.DrawLine (pub.print.DrawPen, pub.print.pdf (intLeftPos, pDocSet.PDF, 7), intLeftEdge, intRightPos, intLeftEdge, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// With no rows, a centred notice replaces the table.
				if (intMaxRows == -1)
				{
					intLeftEdge += intYPos;
					strText = rw.dll.Properties.ResourcesPrint.pNoLaborComp;
					pub.print.DrawStringC (strText, pub.print.FONT_10_BOLD, intLeftPos, intRightPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				else
				{
					while (!bFinished)
					{
						if (bMorePages)
							break;

						// Records this row's company so the check after the row can detect where
						// the group ends.
						if (SaveCoID != itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID)
							SaveCoID = itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID;

						if (pDocSet.AllLoc)
						{
							strText = itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID.ToString ();
							pub.print.DrawStringL (strText, pub.print.FONT_10, intLeftPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}

						strText = pub.sr.FormatDate2 (itemsSoldRpt.items[pDocSet.iRec].roList.DatePosted);
						pub.print.DrawStringL (strText, pub.print.FONT_10, intLeftPos + intCompany, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						// Zero estimate, repair order or CT numbers are left blank rather than
						// printed as 0.
						if (itemsSoldRpt.items[pDocSet.iRec].roList.EstID != 0)
						{
							strText = itemsSoldRpt.items[pDocSet.iRec].roList.EstID.ToString ();
							pub.print.DrawStringR (strText, pub.print.FONT_10, intLeftPos + intCompany + pub.print.pdf (110, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						if (itemsSoldRpt.items[pDocSet.iRec].roList.ROID != 0)
						{
							strText = itemsSoldRpt.items[pDocSet.iRec].roList.ROID.ToString ();
							pub.print.DrawStringR (strText, pub.print.FONT_10, intLeftPos + intCompany + pub.print.pdf (160, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						if (itemsSoldRpt.items[pDocSet.iRec].roList.CTID != 0)
						{
							strText = itemsSoldRpt.items[pDocSet.iRec].roList.CTID.ToString ();
							pub.print.DrawStringR (strText, pub.print.FONT_10, intLeftPos + intCompany + pub.print.pdf (210, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}

						strText = itemsSoldRpt.items[pDocSet.iRec].roLine.LaborTitle;
						rect.X = intLeftPos + intCompany + 225;
						rect.Y = intLeftEdge;
						rect.Width = 220;
						rect.Height = intYPos;
						pub.print.DrawStringL (strText, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						strText = itemsSoldRpt.items[pDocSet.iRec].roLine.order.supp.CoName;
						rect.X = intLeftPos + intCompany + 445;
						rect.Y = intLeftEdge;
						// The supplier box narrows by intCompany so its right end stays at the
						// same x whether or not the company column is shown.
						rect.Width = 225 - intCompany;
						rect.Height = intYPos;
						pub.print.DrawStringL (strText, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						
						if (itemsSoldRpt.PrintSuppInv)
						{
							rect.X = intLeftPos + 700;
							rect.Y = intLeftEdge;
							rect.Width = 80;
							rect.Height = intYPos;
							strText = itemsSoldRpt.items[pDocSet.iRec].roLine.order.InvNo;
							pub.print.DrawStringL (strText, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							strText = pub.sr.FormatDate2 (itemsSoldRpt.items[pDocSet.iRec].roLine.order.RecDate);
							pub.print.DrawStringL (strText, pub.print.FONT_10, intLeftPos + 780, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}

						strText = itemsSoldRpt.items[pDocSet.iRec].roLine.Cost.ToString ("f");
						pub.print.DrawStringR (strText, pub.print.FONT_10, intRightPos - pub.print.pdf (70, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						strText = itemsSoldRpt.items[pDocSet.iRec].roLine.Retail.ToString ("f");
						pub.print.DrawStringR (strText, pub.print.FONT_10, intRightPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						intLeftEdge += intYPos;

						// A subtotal closes each run of rows with the same CompanyID. Checking the
						// last index first keeps items[iRec + 1] from reading past the end.
						// coTotals must hold one entry per run, in row order, because iCoCount
						// counts runs.
						if (pDocSet.iRec == intMaxRows || SaveCoID != itemsSoldRpt.items[pDocSet.iRec + 1].roLine.CompanyID)
						{
							pub.print.DrawLine (pub.print.DrawPen, pub.print.pdf (intLeftPos, pDocSet.PDF, 7), intLeftEdge, intRightPos, intLeftEdge, pDocSet.PDF, ref e, ref pDocSet.pdf);

							strText = rw.dll.Properties.ResourcesPrint.pTotalsC;
							pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + intSuppInvOffset + 450, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							// "p" multiplies by 100, so a TotalGPCo of 0.35 prints as 35.00 %.
							strText = rw.dll.Properties.ResourcesPrint.pGPC + itemsSoldRpt.coTotals[iCoCount].TotalGPCo.ToString ("p");
							pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + intSuppInvOffset + 575, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							strText = itemsSoldRpt.coTotals[iCoCount].TotalCostCo.ToString ("f");
							pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intRightPos - pub.print.pdf (70, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							strText = itemsSoldRpt.coTotals[iCoCount].TotalRetailCo.ToString ("f");
							pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intRightPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

							intLeftEdge += intYPos * 2;
							iCoCount++;
						}

						// Four rows are reserved here so a subtotal block can still fit after a
						// row. The last row never triggers a continuation.
						if (intLeftEdge >= intBotPos - intYPos * 4 && pDocSet.iRec != intMaxRows)
							pub.pPrint.PrintContOnNext (ref pDocSet.PageNo, ref bMorePages, intLeftPos, intRightPos, ref intLeftEdge, intYPos, e);
						else
							bMorePages = false;

						if (pDocSet.iRec != intMaxRows)
						{
							pDocSet.iRec++;
						}
						else
						{
							// FinishPrint receives intLeftEdge by value, so the grand total below
							// is drawn at that same y.
							pub.pPrint.FinishPrint (ref pDocSet, ref bFinished, false, intLeftPos, intRightPos, intLeftEdge, e);

							if (pDocSet.AllLoc)
							{
								strText = rw.dll.Properties.ResourcesPrint.pGrandTotalC;
								pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + intSuppInvOffset + 450, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strText = rw.dll.Properties.ResourcesPrint.pGPC + itemsSoldRpt.TotalGP.ToString ("p");
								pub.print.DrawStringL (strText, pub.print.FONT_10_BOLD, intLeftPos + intSuppInvOffset + 575, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strText = itemsSoldRpt.TotalCost.ToString ("f");
								pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intRightPos - pub.print.pdf (70, pDocSet.PDF, 7), intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strText = itemsSoldRpt.TotalRetail.ToString ("f");
								pub.print.DrawStringR (strText, pub.print.FONT_10_BOLD, intRightPos, intLeftEdge, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
							// Resets group state so the next pass, such as printing after a page
							// count, starts again from the first company.
							SaveCoID = 0;
							iCoCount = 0;
						}
					}
				
					pub.pPrint.SetNextPage (ref pDocSet, bFinished, e);
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError (ex, ToString (), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
	}
}
