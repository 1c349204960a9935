/*
 * Prints several employee reports through System.Drawing.Printing: employee lists (plain or
 * detailed), payroll, service writer history, technician history and time clock. Each public Print
 * method stores its report and the print settings in instance fields, because a PrintPage handler
 * only receives the sender and the event args. It then runs a loop that builds a fresh
 * PrintDocument, attaches one handler and calls SetUpDocument. The loop can count pages first,
 * then prints, previews or writes a PDF. The handlers draw one page per call and keep their place
 * in pDocSet.iRec and pDocSet.PageNo between calls. Errors are reported through the err string
 * rather than thrown.
 */
using C1.C1Pdf;
using cEmp = rw.dll.cEmp;
using cTC = rw.dll.cTimeClock;
using pPrint = rw.dll.pPrint;
using pub = rw.dll.pub;
using System;
using System.Drawing.Printing;
using System.Reflection;
namespace rw.dll
{
	public partial class pEmp
	{
		/// <summary>
		/// Chooses the detailed or plain list handler from EmpRpt.Details, then runs the print
		/// loop. Each pass builds a new PrintDocument. If CountPages is set, the pass only stores
		/// the page count in MaxPage, clears the flag and loops again. A PDF pass writes the file
		/// and always ends the loop. A print pass ends the loop unless Print sets PDF through its
		/// ref argument. For example, with CountPages true and PDF false, the first pass counts
		/// pages and the second prints them and exits.
		/// </summary>
		public void PrintEmpList(cEmp.EmployeeReport EmpRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
		{
			// The handlers read these fields, so they must be set before any PrintDocument is
			// created.
			empRpt = EmpRpt;
			pDocSet = PDocSettings;
			try
			{
				System.Drawing.Printing.PrintDocument pDoc = null;
				while ((true))
				{
					pDoc=new System.Drawing.Printing.PrintDocument();
					if (empRpt.Details)
					{
						pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocEmpDet_PrintPage);
					}
					else
					{
						pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocEmp_PrintPage);
					}
					// SetUpDocument takes pDocSet by ref, so any change it makes is visible to the
					// checks below.
					pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
					if (pDocSet.CountPages)
					{
						// MaxPage is passed to Print on a later pass.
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
							// Preview, PDF and Email go in by ref. If the print or preview step
							// returns with PDF set, the loop builds another document and takes the
							// PDF branch on the next pass.
							pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, Convert.ToSingle(pDocSet.printSettings.PreviewZoom), Web, ref err);
							if (!pDocSet.PDF)
							{
								break;
							}
							else
							{
								// Preview is cleared before that PDF pass.
								pDocSet.Preview = false;
							}
						}
					}
				}
				// Only the document from the last pass is disposed here.
				pDoc.Dispose();
				pDoc=null;
				// Writes the working settings back to the caller's ref parameter, so values such
				// as MaxPage and PdfFile set during printing are returned.
				PDocSettings = pDocSet;
				// The handlers trap their own exceptions into pDocSet.err. When that is set, it
				// replaces any message left in err by the print calls.
				if (pDocSet.err != null)
				{
					err = pDocSet.err;
				}
			}
			catch (System.Exception ex)
			{
				// Failures in setup or printing are returned as a message and also passed to
				// TrapError. The caller's PDocSettings is not written back on this path.
				err = ex.Message;
				pub.sr.TrapError(ex, this.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}
		/// <summary>
		/// Prints the payroll through a single handler that draws every section from the five
		/// stored reports. It uses the same count-then-print loop as PrintEmpList. Payroll is set
		/// true here, while the history and time clock methods set it false.
		/// </summary>
		public void PrintPayroll(cEmp.ServiceWriterReport ServWriRpt, cEmp.TechnicianReport TechRpt, cTC.TimeClockReport TCRpt, cEmp.SalaryReport SalaryRpt, cEmp.PayrollRpt PRRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
		{
			servWriRpt = ServWriRpt;
			techRpt = TechRpt;
			tcRpt = TCRpt;
			salaryRpt = SalaryRpt;
			prRpt = PRRpt;
			pDocSet = PDocSettings;
			Payroll = true;
			try
			{
				System.Drawing.Printing.PrintDocument pDoc = null;
				while ((true))
				{
					pDoc=new System.Drawing.Printing.PrintDocument();
					// The header counters and the section flags are reset at the start of every
					// pass. This way the counting pass and the printing pass both begin the
					// handler from the same state.
					iPrintServWriHeaders = 2;
					iPrintTechHeaders = 2;
					iPrintTCHeaders = 2;
					iPrintSalaryHeaders = 2;
					PrintServWriDet = true;
					PrintServWriSumm = true;
					PrintTechDet = true;
					PrintTechSumm = true;
					PrintTCDet = true;
					PrintTCSumm = true;
					PrintSalaryDet = true;
					PrintSalarySumm = true;
					pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocPayroll_PrintPage);
					pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
					if (pDocSet.CountPages)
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
							pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, Convert.ToSingle(pDocSet.printSettings.PreviewZoom), Web, ref err);
							if (!pDocSet.PDF)
							{
								break;
							}
							else
							{
								pDocSet.Preview = false;
							}
						}
					}
				}
				pDoc.Dispose();
				pDoc=null;
				PDocSettings = pDocSet;
				if (pDocSet.err != null)
				{
					err = pDocSet.err;
				}
			}
			catch (System.Exception ex)
			{
				err = ex.Message;
				pub.sr.TrapError(ex, this.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}
		/// <summary>
		/// Stores the service writer report and its summ flag in Summ for the handler. The handler
		/// choice is the same whichever way summ is set: the commission handler when CommRpt is
		/// set, otherwise the history handler. The history handler is printed landscape when
		/// TireProgram is set.
		/// </summary>
		public void PrintServWriHx(cEmp.ServiceWriterReport ServWriRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
		{
			servWriRpt = ServWriRpt;
			pDocSet = PDocSettings;
			Summ = servWriRpt.summ;
			Payroll = false;
			try
			{
				System.Drawing.Printing.PrintDocument pDoc = null;
				while ((true))
				{
					pDoc=new System.Drawing.Printing.PrintDocument();
					if (servWriRpt.summ)
					{
						if (servWriRpt.CommRpt)
						{
							pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocServWriHxComm_PrintPage);
						}
						else
						{
							if (servWriRpt.TireProgram)
							{
								// The orientation is set before SetUpDocument and before any page
								// counting, so a counting pass sees the same page size as the
								// printing pass.
								pDoc.DefaultPageSettings.Landscape = true;
							}
							pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocServWriHx_PrintPage);
						}
					}
					else
					{
						if (servWriRpt.CommRpt)
						{
							pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocServWriHxComm_PrintPage);
						}
						else
						{
							if (servWriRpt.TireProgram)
							{
								pDoc.DefaultPageSettings.Landscape = true;
							}
							pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocServWriHx_PrintPage);
						}
					}
					pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
					if (pDocSet.CountPages)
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
							pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, Convert.ToSingle(pDocSet.printSettings.PreviewZoom), Web, ref err);
							if (!pDocSet.PDF)
							{
								break;
							}
							else
							{
								pDocSet.Preview = false;
							}
						}
					}
				}
				pDoc.Dispose();
				pDoc=null;
				PDocSettings = pDocSet;
				if (pDocSet.err != null)
				{
					err = pDocSet.err;
				}
			}
			catch (System.Exception ex)
			{
				err = ex.Message;
				pub.sr.TrapError(ex, this.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}
		/// <summary>
		/// Chooses the labor, part or tire history handler from techRpt.ItemTypeID. Any other ID
		/// attaches no PrintPage handler before the same loop runs.
		/// </summary>
		public void PrintTechHx(cEmp.TechnicianReport TechRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
		{
			techRpt = TechRpt;
			pDocSet = PDocSettings;
			Summ = techRpt.summ;
			Payroll = false;
			try
			{
				System.Drawing.Printing.PrintDocument pDoc = null;
				while ((true))
				{
					pDoc=new System.Drawing.Printing.PrintDocument();
					switch (techRpt.ItemTypeID)
					{
						case cLabor.LaborType:
							pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocTechHxLabor_PrintPage);
							break;
						case cPart.PartType:
							pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocTechHxPart_PrintPage);
							break;
						case cTire.TireType:
							pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocTechHxTire_PrintPage);
							break;
					}
					pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
					if (pDocSet.CountPages)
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
							pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, Convert.ToSingle(pDocSet.printSettings.PreviewZoom), Web, ref err);
							if (!pDocSet.PDF)
							{
								break;
							}
							else
							{
								pDocSet.Preview = false;
							}
						}
					}
				}
				pDoc.Dispose();
				pDoc=null;
				PDocSettings = pDocSet;
				if (pDocSet.err != null)
				{
					err = pDocSet.err;
				}
			}
			catch (System.Exception ex)
			{
				err = ex.Message;
				pub.sr.TrapError(ex, this.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}
		/// <summary>
		/// Prints the time clock report with one handler and the shared loop. Summ is taken from
		/// the report's summ flag.
		/// </summary>
		public void PrintTimeClock(cTC.TimeClockReport tcReport, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
		{
			tcRpt = tcReport;
			pDocSet = PDocSettings;
			Summ = tcRpt.summ;
			Payroll = false;
			try
			{
				System.Drawing.Printing.PrintDocument pDoc = null;
				while ((true))
				{
					pDoc=new System.Drawing.Printing.PrintDocument();
					pDoc.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.pDocTimeClock_PrintPage);
					pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
					if (pDocSet.CountPages)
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
							pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, Convert.ToSingle(pDocSet.printSettings.PreviewZoom), Web, ref err);
							if (!pDocSet.PDF)
							{
								break;
							}
							else
							{
								pDocSet.Preview = false;
							}
						}
					}
				}
				pDoc.Dispose();
				pDoc=null;
				PDocSettings = pDocSet;
				if (pDocSet.err != null)
				{
					err = pDocSet.err;
				}
			}
			catch (System.Exception ex)
			{
				err = ex.Message;
				pub.sr.TrapError(ex, this.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}
		/// <summary>
		/// Draws one page of the plain employee list. Each page has the header, the employee count
		/// and the column titles, then one row per employee starting at pDocSet.iRec. iRec persists
		/// between calls, so the next page resumes at the following record. If arrEmp is empty,
		/// maxIndex is -1 and the first row read throws, which the catch below traps.
		/// </summary>
		private void pDocEmp_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				int iPrintLine = 0;
				// 17 is only the starting spacing. SetMargins receives it by ref along with the
				// four margins.
				int iLineSP = 17;
				int maxIndex = empRpt.arrEmp.Length - 1;
				string sString;
				bool printComplete = false;
				bool lastPage = false;
                int topMargin = 0;
                int bottomMargin = 0;
                int leftMargin = 0;
                int rightMargin = 0;
                pub.pPrint.SetMargins(pDocSet, ref topMargin, ref bottomMargin, ref leftMargin, ref rightMargin, ref iLineSP, e);
				// y positions grow downward from topMargin. Every draw call below uses iPrintLine
				// as its y.
				iPrintLine = topMargin;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, leftMargin, iPrintLine, e);
				pDocSet.title = rw.dll.Properties.ResourcesPrint.pEmpListTitle;
				pub.pPrint.PrintReportHeader(ref pDocSet, leftMargin, rightMargin, ref iPrintLine, iLineSP, e);
				// The count shows the whole array length on every page, not the rows on that page.
				sString = rw.dll.Properties.ResourcesPrint.pEmpCount + empRpt.arrEmp.Length;
				pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				iPrintLine = iPrintLine + (iLineSP * 2);
				sString = rw.dll.Properties.ResourcesPrint.pEmpName;
				pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				sString = rw.dll.Properties.ResourcesPrint.pEmpCode;
				// Column offsets from the left x: name at 0, code at +210, home at +310, cell at
				// +430 and alternate at +550. The updated date is right-aligned at rightMargin.
				// The data rows below must use the same offsets.
				pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 210, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				sString = rw.dll.Properties.ResourcesPrint.pHomePhone;
				pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 310, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				sString = rw.dll.Properties.ResourcesPrint.pCell;
				pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 430, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				sString = rw.dll.Properties.ResourcesPrint.pAlternate;
				pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 550, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				sString = rw.dll.Properties.ResourcesPrint.pUpdated;
				pub.print.DrawStringR(sString, pub.print.FONT_10_BOLD, rightMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				iPrintLine = iPrintLine + iLineSP;
				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(leftMargin, pDocSet.PDF, 7), iPrintLine, rightMargin, iPrintLine, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The loop ends when PrintContOnNext sets printComplete through its ref argument.
				// It also ends when FinishPrint has set lastPage, which is checked at the top of
				// the next iteration.
				while (!(printComplete))
				{
					if (lastPage)
					{
						break;
					}
					// FirstLast chooses "First Last", such as "Ann Lee". Otherwise the name prints
					// as "Last, First", such as "Lee, Ann".
					if (empRpt.FirstLast)
					{
						sString = empRpt.arrEmp[pDocSet.iRec].First + " " + empRpt.arrEmp[pDocSet.iRec].Last;
					}
					else
					{
						sString = empRpt.arrEmp[pDocSet.iRec].Last + ", " + empRpt.arrEmp[pDocSet.iRec].First;
					}
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = empRpt.arrEmp[pDocSet.iRec].EmpCode;
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 210, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = empRpt.arrEmp[pDocSet.iRec].Home;
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 310, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = empRpt.arrEmp[pDocSet.iRec].Cell;
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 430, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = empRpt.arrEmp[pDocSet.iRec].Alt;
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 550, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = pub.sr.FormatDate(empRpt.arrEmp[pDocSet.iRec].Updated);
					pub.print.DrawStringR(sString, pub.print.FONT_10, rightMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// With all locations shown, each employee takes a second line with their store
					// list in a smaller font, indented 25.
					if (pDocSet.AllLoc)
					{
						iPrintLine = iPrintLine + iLineSP;
						sString = pub.cCo.GetCompanyStringFromStores(empRpt.arrEmp[pDocSet.iRec].Stores);
						pub.print.DrawStringL(sString, pub.print.FONT_8, leftMargin + 25, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					iPrintLine = iPrintLine + iLineSP;
					// A break comes once the line is within two spacings of the bottomMargin limit.
					// That room is left for the continuation note. The final record never breaks
					// here, so it always prints on the current page.
					if (iPrintLine >= bottomMargin - (iLineSP * 2) && (!(pDocSet.iRec == maxIndex)))
					{
						// Worked example: with iLineSP 17 and bottomMargin 1000, the page ends
						// once iPrintLine reaches 966. iRec is still advanced below, so the next
						// page starts at the next employee.
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref printComplete, leftMargin, rightMargin, ref iPrintLine, iLineSP, e);
					}
					else
					{
						// Keeps the loop going on this page for the next row.
						printComplete = false;
					}
					// iRec is not advanced past maxIndex. At the last record, FinishPrint sets
					// lastPage, and the check at the loop's top exits on the next iteration.
					if ((!(pDocSet.iRec == maxIndex)))
					{
						pDocSet.iRec = pDocSet.iRec + 1;
					}
					else
					{
						pub.pPrint.FinishPrint(ref pDocSet, ref lastPage, true, leftMargin, rightMargin, iPrintLine, e);
					}
				}
				// SetNextPage receives lastPage and the event args to decide whether another page
				// follows.
				pub.pPrint.SetNextPage(ref pDocSet, lastPage, e);
			}
			catch (Exception ex)
			{
				// The exception is stored in pDocSet.err instead of being thrown. The calling
				// Print method copies it into err after the loop.
				pub.sr.TrapError(ex, this.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
		/// <summary>
		/// Draws one page of the detailed employee list. Each employee is a block of columns that
		/// all start at the same top y. Column 1 holds the name and code, address, city line and
		/// email. Column 2, at +300, holds the phones and active flag. Column 3, at +460, holds the
		/// roles and rates. The right-aligned column holds access level and dates. Paging through
		/// pDocSet.iRec works as in the plain list.
		/// </summary>
		private void pDocEmpDet_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				int iPrintLine = 0;
				int iPrintLine2 = 0;
				int iLineSP = 17;
				int maxIndex = empRpt.arrEmp.Length - 1;
				string sString;
				bool printComplete = false;
				bool lastPage = false;
                int topMargin = 0;
                int bottomMargin = 0;
                int leftMargin = 0;
                int rightMargin = 0;
                pub.pPrint.SetMargins(pDocSet, ref topMargin, ref bottomMargin, ref leftMargin, ref rightMargin, ref iLineSP, e);
				iPrintLine = topMargin;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, leftMargin, iPrintLine, e);
				pDocSet.title = rw.dll.Properties.ResourcesPrint.pEmpListTitleDet;
				pub.pPrint.PrintReportHeader(ref pDocSet, leftMargin, rightMargin, ref iPrintLine, iLineSP, e);
				sString = rw.dll.Properties.ResourcesPrint.pEmpCount + empRpt.arrEmp.Length;
				pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				iPrintLine = iPrintLine + (iLineSP * 2);
				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(leftMargin, pDocSet.PDF, 7), iPrintLine, rightMargin, iPrintLine, pDocSet.PDF, ref e, ref pDocSet.pdf);
				while (!(printComplete))
				{
					if (lastPage)
					{
						break;
					}
					// Saves the block's top y so each column can restart from it.
					iPrintLine2 = iPrintLine;
					if (empRpt.FirstLast)
					{
						sString = empRpt.arrEmp[pDocSet.iRec].First + " " + empRpt.arrEmp[pDocSet.iRec].Last;
					}
					else
					{
						sString = empRpt.arrEmp[pDocSet.iRec].Last + ", " + empRpt.arrEmp[pDocSet.iRec].First;
					}
					// The employee code follows the name in parentheses, such as "Lee, Ann (123)".
					sString = sString + " (" + empRpt.arrEmp[pDocSet.iRec].EmpCode + ")";
					pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					// With no second address line, only Add1 prints. Otherwise both print,
					// separated by a comma.
					if (empRpt.arrEmp[pDocSet.iRec].Add2 == "")
					{
						sString = empRpt.arrEmp[pDocSet.iRec].Add1;
					}
					else
					{
						sString = empRpt.arrEmp[pDocSet.iRec].Add1 + ", " + empRpt.arrEmp[pDocSet.iRec].Add2;
					}
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					sString = empRpt.arrEmp[pDocSet.iRec].City + ", " + empRpt.arrEmp[pDocSet.iRec].State + " " + empRpt.arrEmp[pDocSet.iRec].Zip;
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					sString = rw.dll.Properties.ResourcesPrint.pEmailC;
					pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = empRpt.arrEmp[pDocSet.iRec].Email;
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 50, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// Back to the block top for the second column, labels at +300 and values at
					// +350.
					iPrintLine = iPrintLine2;
					sString = rw.dll.Properties.ResourcesPrint.pHomeShort;
					pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 300, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = empRpt.arrEmp[pDocSet.iRec].Home;
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 350, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					sString = rw.dll.Properties.ResourcesPrint.pCellShort;
					pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 300, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = empRpt.arrEmp[pDocSet.iRec].Cell;
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 350, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					sString = rw.dll.Properties.ResourcesPrint.pAltC;
					pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 300, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = empRpt.arrEmp[pDocSet.iRec].Alt;
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 350, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					sString = rw.dll.Properties.ResourcesPrint.pActiveCS;
					pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 300, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					if (empRpt.arrEmp[pDocSet.iRec].Active)
					{
						sString = rw.dll.Properties.ResourcesPrint.pYes;
					}
					else
					{
						sString = rw.dll.Properties.ResourcesPrint.pNo;
					}
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 350, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					// Back to the block top for the third column, labels at +460.
					iPrintLine = iPrintLine2;
					sString = rw.dll.Properties.ResourcesPrint.pServWriC;
					pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 460, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					if (empRpt.arrEmp[pDocSet.iRec].ServWri)
					{
						sString = rw.dll.Properties.ResourcesPrint.pYes;
					}
					else
					{
						sString = rw.dll.Properties.ResourcesPrint.pNo;
					}
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 560, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					sString = rw.dll.Properties.ResourcesPrint.pTechnicianC;
					pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 460, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					if (empRpt.arrEmp[pDocSet.iRec].Tech)
					{
						sString = rw.dll.Properties.ResourcesPrint.pYes;
					}
					else
					{
						sString = rw.dll.Properties.ResourcesPrint.pNo;
					}
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 540, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					sString = rw.dll.Properties.ResourcesPrint.pHrRate;
					pub.print.DrawStringL(sString, pub.print.FONT_10_BOLD, leftMargin + 460, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					sString = empRpt.arrEmp[pDocSet.iRec].HrRate.ToString("f");
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 530, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					// Shows the pay type and rate type names from their IDs, then the rate as
					// currency in the current culture. For example: "(PayType - RateType) $12.50".
					sString = "(" + pub.cEmp.GetEmpPayTypeFromID(empRpt.arrEmp[pDocSet.iRec].PayTypeID) + " - " + pub.cEmp.GetRateTypeFromID(empRpt.arrEmp[pDocSet.iRec].RateTypeID) + ") ";
					sString = sString + empRpt.arrEmp[pDocSet.iRec].Rate.ToString("c");
					pub.print.DrawStringL(sString, pub.print.FONT_10, leftMargin + 400, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					// Back to the block top for the right-aligned column at rightMargin.
					iPrintLine = iPrintLine2;
					// The access level ID is passed minus one, so ID 1 is looked up as 0.
					sString = rw.dll.Properties.ResourcesPrint.pAccessLevelC + pub.cSecurity.GetAccessLevel(empRpt.arrEmp[pDocSet.iRec].AccessLevelID - 1);
					pub.print.DrawStringR(sString, pub.print.FONT_10_BOLD, rightMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iPrintLine = iPrintLine + iLineSP;
					// An empty hire date prints nothing, but the y still advances below, so the
					// release and updated lines keep their fixed rows.
					if (empRpt.arrEmp[pDocSet.iRec].HireDate != "")
					{
						sString = rw.dll.Properties.ResourcesPrint.pHire + pub.sr.FormatDate(empRpt.arrEmp[pDocSet.iRec].HireDate);
						pub.print.DrawStringR(sString, pub.print.FONT_10, rightMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					iPrintLine = iPrintLine + iLineSP;
					if (empRpt.arrEmp[pDocSet.iRec].ReleaseDate != "")
					{
						sString = rw.dll.Properties.ResourcesPrint.pRelease + pub.sr.FormatDate(empRpt.arrEmp[pDocSet.iRec].ReleaseDate);
						pub.print.DrawStringR(sString, pub.print.FONT_10, rightMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					iPrintLine = iPrintLine + iLineSP;
					sString = rw.dll.Properties.ResourcesPrint.pUpdatedC + pub.sr.FormatDate(empRpt.arrEmp[pDocSet.iRec].Updated);
					pub.print.DrawStringR(sString, pub.print.FONT_10, rightMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// The store list sits at block top plus four spacings, under the updated date
					// (which is at plus three), but at the left margin.
					if (pDocSet.AllLoc)
					{
						iPrintLine = iPrintLine + iLineSP;
						sString = pub.cCo.GetCompanyStringFromStores(empRpt.arrEmp[pDocSet.iRec].Stores);
						pub.print.DrawStringL(sString, pub.print.FONT_8, leftMargin, iPrintLine, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					// The separator is drawn at a fixed block height of five spacings, 85 units
					// when iLineSP is 17, whatever each column held.
					iPrintLine = iPrintLine2 + (iLineSP*5);
					pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(leftMargin, pDocSet.PDF, 7), iPrintLine, rightMargin, iPrintLine, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// Detailed blocks break four spacings before bottomMargin. That is 68 units at
					// a spacing of 17, compared with two spacings in the plain list.
					if (iPrintLine >= bottomMargin - (iLineSP * 4) && (!(pDocSet.iRec == maxIndex)))
					{
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref printComplete, leftMargin, rightMargin, ref iPrintLine, iLineSP, e);
					}
					else
					{
						printComplete = false;
					}
					if ((!(pDocSet.iRec == maxIndex)))
					{
						pDocSet.iRec = pDocSet.iRec + 1;
					}
					else
					{
						pub.pPrint.FinishPrint(ref pDocSet, ref lastPage, false, leftMargin, rightMargin, iPrintLine, e);
					}
				}
				// Same page-end step as the plain list, using the lastPage set by FinishPrint.
				pub.pPrint.SetNextPage(ref pDocSet, lastPage, e);
			}
			catch (Exception ex)
			{
				// Errors are kept in pDocSet.err for the calling Print method to return.
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
    }
}
