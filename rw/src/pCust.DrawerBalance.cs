/*
 * Draws one page of a blank drawer balance sheet through the pub.pPrint and pub.print helpers.
 * Each pub.print drawing call receives the PrintPageEventArgs, the pDocSet.PDF flag and
 * pDocSet.pdf by reference. A single vertical cursor y moves down the page in this order: the
 * margins and report header, a prepared-by box, and a bordered field with side-by-side open and
 * close columns. Each column holds denomination rows, a total, the expected CashDrawer amount and
 * a counted-by line. The close column repeats the open column's layout by saving the field top in
 * b and rewinding y to it. The row height then changes for a payouts table and a checks table,
 * each ending in a total box, and any exception goes to pub.sr.TrapError, which leaves the rest of
 * the page undrawn.
 */
using System;

namespace rw.dll {
	public partial class pCust {
		#region Print Event Handlers
		/// <summary>
		/// PrintPage handler that lays out the whole sheet in one pass. It never sets
		/// e.HasMorePages, which defaults to false in System.Drawing.Printing, so the print job
		/// ends after this page. Every position is computed from left, right, top and h plus
		/// constant offsets, and no data besides pDocSet and CashDrawer is read, so the sheet is a
		/// fill-in form rather than a filled report.
		/// </summary>
		private void pDocDrawerBalanceSheet_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
			// Every drawing step sits inside this try. If any helper throws, the catch records the
			// error and the method returns, so whatever was drawn before the failure is all the
			// page shows.
			try {
				// left and right are the edges of the printable area, so widths are drawn as
				// right - left. y is the running vertical cursor and b holds
				// a saved row position. h is the row height, which starts at 17 and is replaced
				// twice below.
				int left = 0, right = 0, top = 0, bottom = 0, h = 17, y = 0, b = 0;
				// la is reused as the scratch string for every label. It is set just before each
				// draw call that uses it, so no label depends on an earlier value.
				string la;

				// SetMargins fills top, bottom, left, right and h by reference, so every coordinate below
				// depends on it running first.
				pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref h, e);

				// The cursor starts at top as returned by SetMargins, not at zero.
				y = top;

				// The return link is drawn at the very top of the printable area, at left and y =
				// top, before the cursor moves.
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
				// The page heading joins the daily-report resource text and pDocSet.description
				// with no separator, and the result is centred between left and right in the
				// 14-point bold font.
				la = rw.dll.Properties.ResourcesPrint.pDailyReport + pDocSet.description;
				pub.print.DrawStringC(la, pub.print.FONT_14_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// This skips the heading plus a 5-unit gap. With the starting h of 17 the cursor
				// moves 22 units, but h may already have been changed by SetMargins.
				y = y + h + 5;

				// The title is stored on pDocSet before PrintReportHeader is called, because the
				// header routine receives pDocSet by reference and can read it from there.
				pDocSet.title = rw.dll.Properties.ResourcesPrint.pDrawerBalSheet;
				// PrintReportHeader takes y by reference and may move it further, so the cursor is
				// read back from it after the call.
				pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, h, e);
				// This leaves a gap of two rows below whatever the header drew, measured with the
				// current h.
				y = y + h * 2;


				//	Page# & Prepared by...
				h = pub.print.pdf(22, pDocSet.PDF);
				// The prepared-by box is right-aligned: it starts pdf(100) to the left of the
				// right edge and is pdf(100) wide, so it ends exactly at right.
				pub.print.DrawRectangle(pub.print.DrawPen2, right - pub.print.pdf(100, pDocSet.PDF), y, pub.print.pdf(100, pDocSet.PDF), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pPreparedBy;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(100, pDocSet.PDF, 7.4f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);


				// This moves past the prepared-by box (one h) and leaves one blank row below it
				// before the drawer headings.
				y = y + h * 2;
				b = y;

				//	Drawer Open
				int z = (left + (right - left) - pub.print.pdf(550, pDocSet.PDF)) / 2;

				la = rw.dll.Properties.ResourcesPrint.pDrawerOpen;
				// 550 / 2 is integer division and evaluates to 275. The open heading is therefore
				// centred across the left half of the field, from z to z + pdf(275), and the close
				// heading on the next statement covers the right half, up to z + pdf(550).
				pub.print.DrawStringC(la, pub.print.FONT_10_BOLD, z, z + pub.print.pdf(550 / 2, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				//	Drawer Close
				la = rw.dll.Properties.ResourcesPrint.pDrawerClose;
				pub.print.DrawStringC(la, pub.print.FONT_10_BOLD, z + pub.print.pdf(550 / 2, pDocSet.PDF), z + pub.print.pdf(550, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// The field box begins one row below the headings, so the headings sit outside its
				// border.
				y += h;

				//	Drawer Field Box
				pub.print.DrawRectangle(pub.print.DrawPen, z, y, pub.print.pdf(550, pDocSet.PDF), h * 18, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The centre divider runs 17 rows down, one row short of the field box's 18.
				// Tracing the open column from the field top F: row F+h holds the Total label, and
				// the denomination grid covers F+2h to F+13h. After one blank row, the TOTAL box
				// covers F+14h to F+15h, the should-be line F+15h to F+16h, and the counted-by box
				// F+16h to F+17h. The last row, up to F+18h, is left empty below the divider.
				pub.print.DrawLine(pub.print.DrawPen, z + pub.print.pdf(550 / 2, pDocSet.PDF), y, z + pub.print.pdf(550 / 2, pDocSet.PDF), y + h * 17, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// b keeps the field top F, which the close column rewinds to. The value stored in
				// b a few statements earlier is replaced here before anything reads it.
				b = y;

				//	Open side
				z += 50;

				// The column label row is the first row inside the field box. Its text is
				// right-aligned at an x derived from z and the 175-unit column width.
				y += h;
				la = rw.dll.Properties.ResourcesPrint.pTotal;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, z + pub.print.pdf(175, pDocSet.PDF, 6.9f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				y += h;
				// The grid is 350 / 2 = 175 units wide and 11 rows tall: ten denomination rows
				// from Pennies to Hundreds plus one unlabelled Other row. The vertical line at
				// pdf(75) splits it into a label cell and an amount cell, and runs the full 11
				// rows.
				pub.print.DrawRectangle(pub.print.DrawPen, z, y, pub.print.pdf(350 / 2, pDocSet.PDF), h * 11, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z + pub.print.pdf(75, pDocSet.PDF), y, z + pub.print.pdf(75, pDocSet.PDF), y + h * 11, pDocSet.PDF, ref e, ref pDocSet.pdf);

				//	Pennies
				la = rw.dll.Properties.ResourcesPrint.pPennies;
				// Each denomination row follows the same pattern. The label goes in the left cell
				// and the dollar sign at z + 78, just right of the 75 divider. A rule is drawn at
				// y + h to close the row, and then the cursor moves down one row. The label is
				// drawn at y + 3 to sit slightly below the row's top line.
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Nickels
				la = rw.dll.Properties.ResourcesPrint.pNickels;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Dimes
				la = rw.dll.Properties.ResourcesPrint.pDimes;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Quarters
				la = rw.dll.Properties.ResourcesPrint.pQuarters;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Ones
				la = rw.dll.Properties.ResourcesPrint.pSingle;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Fives
				la = rw.dll.Properties.ResourcesPrint.pFive;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Tens
				la = rw.dll.Properties.ResourcesPrint.pTen;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Twenties
				la = rw.dll.Properties.ResourcesPrint.pTwenty;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Fifties
				la = rw.dll.Properties.ResourcesPrint.pFifty;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Hundreds
				la = rw.dll.Properties.ResourcesPrint.pHundered;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Other
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				//	Page Total
				y += h * 2;
				// The TOTAL box is drawn with DrawPen2, the pen the prepared-by box also uses,
				// rather than the DrawPen used for the grid. It gets the same 75-unit divider so
				// its label and amount cells line up with the grid columns above.
				pub.print.DrawRectangle(pub.print.DrawPen2, z, y, pub.print.pdf(350 / 2, pDocSet.PDF), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z + pub.print.pdf(75, pDocSet.PDF), y, z + pub.print.pdf(75, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);

				la = rw.dll.Properties.ResourcesPrint.pTotalCAP;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14.1f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 12.5f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				// The expected drawer amount is CashDrawer formatted with the standard "c"
				// currency specifier, which follows the current culture. It is appended to the
				// should-be resource text and right-aligned to the column's right edge, z +
				// pdf(175). Both columns print this same value.
				la = rw.dll.Properties.ResourcesPrint.pShouldBe + CashDrawer.ToString("c");
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;


				// The counted-by box is the last row of the column and ends at F+17h, level with
				// the bottom of the centre divider.
				pub.print.DrawRectangle(pub.print.DrawPen2, z, y, pub.print.pdf(350 / 2, pDocSet.PDF), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z + 75, y, z + 75, y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pCountedBy;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				//	Close side
				z = z + pub.print.pdf(550 / 2, pDocSet.PDF);
				// Resetting y to b, the field top, lines up every close-column row with the
				// matching open-column row. The next line skips the heading row exactly as the
				// open side did.
				y = b;
				y += h;

				la = rw.dll.Properties.ResourcesPrint.pTotal;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				y += h;
				// The close grid has the same 11 rows and 175-unit width as the open grid. Each
				// row below follows the same pattern: label, dollar sign just past the 75 divider,
				// closing rule, then one row down.
				pub.print.DrawRectangle(pub.print.DrawPen, z, y, pub.print.pdf(350 / 2, pDocSet.PDF), h * 11, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z + pub.print.pdf(75, pDocSet.PDF), y, z + pub.print.pdf(75, pDocSet.PDF), y + h * 11, pDocSet.PDF, ref e, ref pDocSet.pdf);

				//	Pennies
				la = rw.dll.Properties.ResourcesPrint.pPennies;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Nickels
				la = rw.dll.Properties.ResourcesPrint.pNickels;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Dimes
				la = rw.dll.Properties.ResourcesPrint.pDimes;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Quarters
				la = rw.dll.Properties.ResourcesPrint.pQuarters;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Ones
				la = rw.dll.Properties.ResourcesPrint.pSingle;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Fives
				la = rw.dll.Properties.ResourcesPrint.pFive;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Tens
				la = rw.dll.Properties.ResourcesPrint.pTen;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Twenties
				la = rw.dll.Properties.ResourcesPrint.pTwenty;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Fifties
				la = rw.dll.Properties.ResourcesPrint.pFifty;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Hundreds
				la = rw.dll.Properties.ResourcesPrint.pHundered;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				//	Other
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				//	Page Total
				y += h * 2;
				pub.print.DrawRectangle(pub.print.DrawPen2, z, y, pub.print.pdf(350 / 2, pDocSet.PDF), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z + pub.print.pdf(75, pDocSet.PDF), y, z + pub.print.pdf(75, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);

				la = rw.dll.Properties.ResourcesPrint.pTotalCAP;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z + 78, pDocSet.PDF, 13.15f), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z, y + h, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				// This prints the same CashDrawer amount as the open column, so both halves show
				// the same expected figure.
				la = rw.dll.Properties.ResourcesPrint.pShouldBe + CashDrawer.ToString("c");
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, z + pub.print.pdf(350 / 2, pDocSet.PDF), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += h;

				pub.print.DrawRectangle(pub.print.DrawPen2, z, y, pub.print.pdf(350 / 2, pDocSet.PDF), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, z + 75, y, z + 75, y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pCountedBy;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(z, pDocSet.PDF, 14), y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);


				// This leaves one blank row below the counted-by box, still measured with the
				// drawer row height from pdf(22).
				y += h * 2;


				// The row height for the payouts and checks tables is fixed at 12 units for PDF
				// output and 17 otherwise, whatever SetMargins or pdf(22) returned earlier. For
				// example, the five-row payouts table is 60 units tall for PDF and 85 units for
				// print.
				if (pDocSet.PDF) {
					h = 12;
				} else {
					h = 17;
				}

				la = rw.dll.Properties.ResourcesPrint.pPayouts;
				// The section heading is drawn at the current y, and y then moves one row, so the
				// table border starts directly below the heading.
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				// The payouts table spans the full printable width, right - left, and is five rows tall:
				// one header row and four entry rows. The total row sits outside it.
				pub.print.DrawRectangle(pub.print.DrawPen, left, y, right - left, h * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pName;
				// Header-row text is drawn at y itself, with no 3-unit drop like the drawer rows,
				// so it sits against the table's top border.
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pReason;
				// The Reason heading is placed at a plain left + 300, while its column line uses
				// pdf(300).
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, left + 300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Both column lines run the full five rows from the header row's top, so they also
				// divide the four entry rows.
				pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(300, pDocSet.PDF), y, left + pub.print.pdf(300, pDocSet.PDF), y + h * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pAmount;
				// Amount is right-aligned to the right edge. Its column is the last 100 units,
				// the same width as the total box below.
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// After the header row is drawn, y moves to the first entry row. Each entry row
				// below draws a rule along its own top edge, which is also the bottom of the row
				// above, puts a dollar sign right-aligned at right - pdf(90) near the start of the
				// amount column, and moves down one row.
				pub.print.DrawLine(pub.print.DrawPen, right - pub.print.pdf(100, pDocSet.PDF), y, right - pub.print.pdf(100, pDocSet.PDF), y + h * 5, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				// The row rule runs from pub.print.pdf(left, PDF) to right, whereas the table
				// border was drawn from left.
				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				// After the fourth entry row y equals the table top plus 5h, which is the bottom
				// edge of the payouts border, so the total box that follows sits against the
				// table.
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				la = rw.dll.Properties.ResourcesPrint.pTotalCAP;
				// The total row is a single box the width of the amount column, with the label to
				// its left. Because it is below the five-row table, it starts at y, which is one
				// row past the last entry.
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(100, pDocSet.PDF, 7.2f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The total box is drawn after its text and occupies only the amount column, from
				// right - pdf(100) to right, for one row. The TOTAL label to its left is outside
				// any box.
				pub.print.DrawRectangle(pub.print.DrawPen, right - pub.print.pdf(100, pDocSet.PDF), y, pub.print.pdf(100, pDocSet.PDF), h, pDocSet.PDF, ref e, ref pDocSet.pdf);



				//	Checks
				y += h * 2;

				la = rw.dll.Properties.ResourcesPrint.pChecks;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				// The checks table is 10 rows tall: one header row and nine entry rows. Vertical
				// lines at pdf(75), pdf(150), pdf(350) and right - pdf(100) from left split it
				// into five columns, headed Date, CheckNo, PayTo, Reason and Amount.
				pub.print.DrawRectangle(pub.print.DrawPen, left, y, right - left, h * 10, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDate;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pCheckNo;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, left + 85, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(75, pDocSet.PDF), y, left + pub.print.pdf(75, pDocSet.PDF), y + h * 10, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pPayTo;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, left + 155, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(150, pDocSet.PDF), y, left + pub.print.pdf(150, pDocSet.PDF), y + h * 10, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pReason;
				pub.print.DrawStringL(la, pub.print.FONT_10_BOLD, left + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(350, pDocSet.PDF), y, left + pub.print.pdf(350, pDocSet.PDF), y + h * 10, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pAmount;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// As with payouts, y moves from the header row to the first entry row here. The
				// nine entry rows below each draw a top rule, a dollar sign in the amount column,
				// and then advance y.
				pub.print.DrawLine(pub.print.DrawPen, right - pub.print.pdf(100, pDocSet.PDF), y, right - pub.print.pdf(100, pDocSet.PDF), y + h * 10, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				// After the ninth entry row y equals the table top plus 10h, the bottom of the
				// checks border, where the final total row is placed.
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y += h;

				la = rw.dll.Properties.ResourcesPrint.pTotalCAP;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(100, pDocSet.PDF, 7.2f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				la = rw.dll.Properties.ResourcesPrint.pDollarSign;
				pub.print.DrawStringR(la, pub.print.FONT_10_BOLD, right - pub.print.pdf(90, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The checks total box is the last thing drawn on the page. Its layout matches the
				// payouts total: a one-row box in the amount column with the TOTAL label to its
				// left.
				pub.print.DrawRectangle(pub.print.DrawPen, right - pub.print.pdf(100, pDocSet.PDF), y, pub.print.pdf(100, pDocSet.PDF), h, pDocSet.PDF, ref e, ref pDocSet.pdf);

			} catch (System.Exception ex) {
				// TrapError receives the exception, this object's ToString() text, the handler's
				// own name found through reflection, a null argument, the pDocSet.Web flag, and
				// pDocSet.err by reference so the error state stays on the document settings. The
				// exception is not rethrown, so the print job continues with whatever this page
				// holds.
				pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
				return;
			}
		}
		#endregion
	}
}
