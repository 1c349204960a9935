/*
 * Draws one page of a technician worksheet for an estimate. Every drawing helper gets pDocSet.PDF
 * and pDocSet.pdf, so the same layout code serves both output paths. Each page gets a title block
 * and the customer and vehicle header. The first page also gets service records and a set of
 * write-in boxes built upward from the bottom margin. The rest of the page is filled by a loop
 * that works as a state machine over class fields (type, PrintHeaders, RecCount, RecCountP, iRecP,
 * TechEntry and the pDocSet counters), printing sublets, then tires, then parts beside labor, one
 * row per pass. Because that state lives on the class, a full page stops partway through a section
 * and the next call picks up at the following row; the end state resets it for a fresh print.
 */
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace rw.dll
{
	public partial class pRO
	{
		/// <summary>
		/// Runs once per page. It reads the section state left by the previous call, draws rows
		/// until the page is full or the report ends, then passes bEndPage to SetNextPage. Any
		/// exception is caught and passed to TrapError instead of leaving this handler.
		/// </summary>
		private void pDocTechWorksheet_PrintPage(System.Object sender, PrintPageEventArgs e)
		{
			try
			{
				int y = 0;
				int x = 0;
				// Default row height; every vertical step below is a multiple of it. It is also
				// passed by reference to SetMargins, so the value actually used is whatever that
				// call leaves.
				int h = 17;
				string s = null;
				// Loop exit flag. The only call that can set it true is PrintContOnNext, which
				// receives it by reference on the page-break path.
				bool bEnd = false;
				// Set true only by the end state after the last section finishes; it stops the
				// loop and tells SetNextPage that the report is done.
				bool bEndPage = false;
				// Reused rectangle that gives a column its position and width for the DrawStringL
				// overload that takes a rectangle.
				RectangleF RR = new RectangleF();
				int top = 0;
				int bottom = 0;
				int left = 0;
				int right = 0;
				// SetMargins fills top, bottom, left and right by reference.
				pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref h, e);
				y = top;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
				s = rw.dll.Properties.ResourcesPrint.pTechWorksheet;
				pub.print.DrawStringC(s, pub.print.FONT_14_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Moves down one and a half rows below the title. The cast truncates, so with h =
				// 17 y moves by 25, not 25.5.
				y = y + (int)(h * 1.5);
				// The estimate number is centred, the print time goes on the left and the page
				// count on the right, all on this same y.
				s = "**** " + rw.dll.Properties.ResourcesPrint.pEstimateNoC + roRpt.roList.EstID + " ****";
				pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The format gives a 12-hour clock with an AM/PM designator; the date separator
				// and the designator come from the current culture.
				s = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pPage + pDocSet.PageNo.ToString() + rw.dll.Properties.ResourcesPrint.pOf + pDocSet.MaxPage.ToString();
				pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Two rows of space before the customer and vehicle header, which advances y by
				// reference past what it draws.
				y = y + (h * 2);
				PrintTechCustVehHeader(h, left, right, ref y, e);
				// Service records print only on the first page. Later pages start the list
				// straight after the customer and vehicle header, so they have more room for rows.
				if (pDocSet.FirstPage)
					PrintServRecDown(h, left, right, ref y, e);
				// From here the order matters. top now keeps where the list will start, and y jumps
				// to the bottom edge. The first-page boxes are then drawn upward from the
				// bottom.
				x = y - h;
				// x was just set to one row above the list start. That is the start point of the
				// closing divider on a page that resumes parts and labor without new captions. The
				// box drawing below reuses x, and every section header sets it again.
				top = y;
				y = bottom;
				if (pDocSet.FirstPage)
				{
					// Comment area: four full-width write-in lines one row apart, counting up from
					// the bottom margin.
					pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					// The fifth line starts at left + 70. The Comments caption is drawn at the
					// left edge one row higher.
					pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(70, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					s = rw.dll.Properties.ResourcesPrint.pComments;
					pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// Leaves two rows of gap above the caption. x keeps this y as the shared
					// bottom edge of the fluids box and the shop supplies box, so the two boxes
					// line up.
					y = y - (h * 2);
					x = y;
					// Fluids box, 350 wide and five rows tall, spanning x - 5h to x. With h = 17
					// and x = 1000 that is 915 to 1000.
					pub.print.DrawRectangle(pub.print.DrawPen, left, y - (h * 5), pub.print.pdf(350, pDocSet.PDF, 7), h * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// The four inner lines, one per row, split the box into five write-in rows.
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					// This vertical divider at 275 splits the fluid name from the quantity column.
					// The Qty caption below is placed at left + 275 to sit over it.
					pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(275, pDocSet.PDF, 7), y, left + pub.print.pdf(275, pDocSet.PDF, 7), y + (h * 5), pDocSet.PDF, ref e, ref pDocSet.pdf);
					// The caption row sits one row above the box top, so the captions do not
					// overlap the first write-in row.
					y = y - h;
					s = rw.dll.Properties.ResourcesPrint.pFluidsCap;
					pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = rw.dll.Properties.ResourcesPrint.pQtyCap;
					pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 275, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// Goes back to the saved bottom edge so the shop supplies box spans the same
					// five rows as the fluids box.
					y = x;
					// Shop supplies box from left + 400 to right, five rows tall like the fluids
					// box.
					pub.print.DrawRectangle(pub.print.DrawPen, left + pub.print.pdf(400, pDocSet.PDF, 7), y - (h * 5), right - left - pub.print.pdf(400, pDocSet.PDF, 7), h * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(400, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(400, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(400, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(400, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y - h;
					// This splits the shop supplies box in half between its left edge (left + 400)
					// and right. Example: left = 50, right = 800 gives 50 + 400 + 350 / 2 = 625.
					pub.print.DrawLine(pub.print.DrawPen, left + 400 + (right - (left + 400)) / 2, y, left + 400 + (right - (left + 400)) / 2, y + (h * 5), pDocSet.PDF, ref e, ref pDocSet.pdf);
					// The caption row for this box is one row above its top, at the same height as
					// the fluids caption.
					y = y - h;
					s = rw.dll.Properties.ResourcesPrint.pShopSupp;
					pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// y now stands two rows above both boxes, at x - 7h. Without the tire check
					// this becomes the new bottom: with h = 17 and x = 1000 that is 881.
					y = y - h;
					if (roRpt.TireCheck)
					{
						// xx is the left offset of the current tire column. The five columns sit
						// at 65, 215, 365, 515 and 665, each 150 further right.
						int xx = 65;
						// Two more rows up, then x anchors the tire block at its lowest text row.
						// With x = 1000 and h = 17 the anchor is 1000 - 9 * 17 = 847.
						y = y - (h * 2);
						x = y;
						// The frame runs from two rows above the anchor to two rows below it plus
						// 10. With anchor 847 that is 813 to 891, clear of the shop supplies
						// caption row that starts at 898.
						pub.print.DrawRectangle(pub.print.DrawPen, left, y - (h * 2), right - left, h * 4 + 10, pDocSet.PDF, ref e, ref pDocSet.pdf);
						// The frame's bottom row holds the status line: a bold label, then four 10
						// by 10 check squares at left + 125, 300, 450 and 600, each with its label
						// 15 to its right. Each square sits 2 below the text y so it lines up with
						// the text.
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureNotCompleted, pub.print.FONT_10_BOLD, left + 20, y + h + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawRectangle(pub.print.DrawPen, left + 125, y + h + 7, 10, 10, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureGVWR, pub.print.FONT_10, left + 140, y + h + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawRectangle(pub.print.DrawPen, left + 300, y + h + 7, 10, 10, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureNitrogen, pub.print.FONT_10, left + 315, y + h + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawRectangle(pub.print.DrawPen, left + 450, y + h + 7, 10, 10, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureDeclined, pub.print.FONT_10, left + 465, y + h + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawRectangle(pub.print.DrawPen, left + 600, y + h + 7, 10, 10, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureUnsafe, pub.print.FONT_10, left + 615, y + h + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						// Each column has three rows: adjusted pressure at the anchor, spec one
						// row up and incoming two rows up. Each row has its label at xx + 30, a
						// write-in line from xx + 70 to xx + 110 on the row's lower edge, and a
						// small PSI unit at xx + 115.
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureAdjTo, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureSpec, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = rw.dll.Properties.ResourcesPrint.pTirePressureTires2;
						// The Tires labels sit at left + xx - 65, which is left itself for the first
						// column only. They are not repeated in the other columns.
						pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + xx - 65, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureIn, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = rw.dll.Properties.ResourcesPrint.pInspLF;
						// The wheel position title goes in the column's top row at left + xx, the
						// same row as the incoming label.
						pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, left + xx, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = rw.dll.Properties.ResourcesPrint.pTirePressureTires1;
						pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + xx - 65, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						// Back to the anchor, so the next column's three rows line up with this
						// one.
						y = x;
						// The remaining four columns repeat the same three rows, each shifted 150
						// to the right.
						xx = 215;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureAdjTo, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureSpec, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureIn, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = rw.dll.Properties.ResourcesPrint.pInspRF;
						pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, left + xx, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = x;
						xx = 365;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureAdjTo, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureSpec, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureIn, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = rw.dll.Properties.ResourcesPrint.pInspRR;
						pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, left + xx, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = x;
						xx = 515;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureAdjTo, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureSpec, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureIn, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = rw.dll.Properties.ResourcesPrint.pInspLR;
						pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, left + xx, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = x;
						xx = 665;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureAdjTo, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureSpec, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						y = y - h;
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressureIn, pub.print.FONT_10, left + xx + 30, y + 3, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(xx + 70, pDocSet.PDF, 7), y + h, left + pub.print.pdf(xx + 110, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawStringL(rw.dll.Properties.ResourcesPrint.pTirePressurePSI, pub.print.FONT_8, left + xx + 115, y + 5, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						// After this last column y is two rows above the anchor, which is the top
						// of the frame (813 in the example). That value becomes the new bottom.
						s = rw.dll.Properties.ResourcesPrint.pInspSpare;
						pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, left + xx, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					// bottom is moved up to the top of the drawn boxes. The list's page-break test then
					// stops rows before they reach the boxes. This only happens on the first page,
					// so later pages keep the full bottom margin.
					bottom = y;
				}
				// The list starts just below the header blocks that were saved in top.
				y = top;
				// Each pass draws at most one row of the current section, checks for a page break,
				// then advances the record counters. The counters move after the break check, so
				// the row just drawn is counted and the next page resumes with the following row.
				while (!bEnd)
				{
					// The end state sets bEndPage during a pass; the loop leaves here on the pass
					// after that.
					if (bEndPage)
						break;
					// type -1 has no case here, so the end pass draws nothing and goes straight to
					// the counter step, where the end state runs.
					switch (type)
					{
						case 0: // Sublets
                            // An empty sublet list draws nothing. RecCount and RecCountP are 0, as
                            // each section end leaves them, so the counter step closes the section
                            // on this same pass and it takes no space.
                            if (roRpt.roDet.subletCount != 0)
							{
								// PrintHeaders above 0 marks a section's first row. It resets the
								// record count and index, and the captions print only when it is
								// exactly 1; any larger value still moves down a row without them.
								if (PrintHeaders > 0)
								{
									// RecCount holds the last index, not the count: a list of 3
									// gives 2, and pDocSet.iRec == RecCount marks the last row.
									RecCount = roRpt.roDet.subletCount - 1;
									iSubletCount = 0;
									if (PrintHeaders == 1)
									{
										s = rw.dll.Properties.ResourcesPrint.pSubletLaborCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pSupplierCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pSuppPhone;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 650, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y + h, right, y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									PrintHeaders = 0;
									y = y + h;
									// x records where the section's rows begin.
									x = y;
								}
								RR.X = left;
								RR.Y = y;
								RR.Width = 395;
								RR.Height = h;
								// Each row starts with a blank line to tick off. A nonzero
								// CreditMemoID switches that row's columns to the strike-through
								// font.
								s = "___" + roSublet[iSubletCount].LaborTitle;
								if (roSublet[iSubletCount].order.CreditMemoID == 0)
									pub.print.DrawStringL(s, pub.print.FONT_10, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								else
									pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								RR.X = left + 350;
								RR.Y = y;
								RR.Width = 295;
								RR.Height = h;
								s = roSublet[iSubletCount].order.supp.CoName;
								if (roSublet[iSubletCount].order.CreditMemoID == 0)
									pub.print.DrawStringL(s, pub.print.FONT_10, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								else
									pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								// The phone is read from the supplier's first stat entry, and only
								// when SupplierID is nonzero; otherwise the phone column stays
								// blank.
								if (roSublet[iSubletCount].order.supp.SupplierID != 0)
								{
									s = roSublet[iSubletCount].order.supp.stat[0].Phone;
									if (roSublet[iSubletCount].order.CreditMemoID == 0)
										pub.print.DrawStringL(s, pub.print.FONT_10, left + 650, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									else
										pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, left + 650, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								}
								// iSubletCount indexes the array and moves on every row. Because
								// NextRecord is true, pDocSet.iRec moves in step at the counter
								// step.
								pDocSet.NextRecord = true;
								iSubletCount = iSubletCount + 1;
								y = y + h;
								// After the last sublet, the section gap adds two rows with a
								// dotted rule between them before the next section's captions.
								if (pDocSet.iRec == RecCount)
								{
									y = y + h;
									// A width of 0 gives the thinnest line the device can draw.
									Pen DashedPen = new Pen(Color.Black, 0);
									DashedPen.DashStyle = DashStyle.Dot;
									pub.print.DrawLine(DashedPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
									y = y + h;
								}
							}
							break;
						case 1: // Tires
							// A null tire list is passed over the same way as an empty sublet
							// list.
							if (roTire != null)
							{
								if (PrintHeaders > 0)
								{
									RecCount = roTire.Length - 1;
									iTireCount = 0;
									if (PrintHeaders == 1)
									{
										s = rw.dll.Properties.ResourcesPrint.pQtyCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pArtNoCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pTireSizeCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pTypeCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 270, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y + h, right, y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									PrintHeaders = 0;
									y = y + h;
									x = y;
								}
								// Tire rows use the same tick-off prefix and strike-through rule
								// as sublets. Their four columns match the captions at left, left
								// + 50, left + 150 and left + 270.
								s = "___" + roTire[iTireCount].Qty;
								if (roTire[iTireCount].order.CreditMemoID == 0)
									pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								else
									pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								RR.X = left + 50;
								RR.Y = y;
								RR.Width = 100;
								RR.Height = h;
								s = roTire[iTireCount].Desc1;
								if (roTire[iTireCount].order.CreditMemoID == 0)
									pub.print.DrawStringL(s, pub.print.FONT_10, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								else
									pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								RR.X = left + 150;
								RR.Y = y;
								RR.Width = 120;
								RR.Height = h;
								s = roTire[iTireCount].Desc2;
								if (roTire[iTireCount].order.CreditMemoID == 0)
									pub.print.DrawStringL(s, pub.print.FONT_10, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								else
									pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								RR.X = left + 270;
								RR.Y = y;
								RR.Width = 180;
								RR.Height = h;
								s = roTire[iTireCount].Desc3;
								if (roTire[iTireCount].order.CreditMemoID == 0)
									pub.print.DrawStringL(s, pub.print.FONT_10, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								else
									pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								pDocSet.NextRecord = true;
								iTireCount = iTireCount + 1;
								y = y + h;
								if (pDocSet.iRec == RecCount)
								{
									y = y + h;
									Pen DashedPen = new Pen(Color.Black, 0);
									DashedPen.DashStyle = DashStyle.Dot;
									pub.print.DrawLine(DashedPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
									y = y + h;
								}
							}
							break;
						case 2: // Parts and Labor
							// Labor and parts share rows. A labor block and a part can print side
							// by side on the same line, with parts in the left columns and labor
							// from left + 350.
							if (roLabor != null || roPart != null)
							{
								// Both lists share one header. RecCount tracks labor and RecCountP
								// tracks parts, and each is set only when its list exists.
								if (PrintHeaders > 0)
								{
									if (roLabor != null)
										RecCount = roLabor.Length - 1;
									if (roPart != null)
										RecCountP = roPart.Length - 1;
									// iRecP, the part index, is not reset here; it comes in as 0
									// from the end of the previous section.
									iPartCount = 0;
									iLaborCount = 0;
									if (PrintHeaders == 1)
									{
										s = rw.dll.Properties.ResourcesPrint.pQtyCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pPartNoCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pDescCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 180, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pEstProblem;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pHrsWorkedCap;
										// The hours caption is right-aligned to match the
										// right-aligned hours on each labor title row.
										pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y + h, right, y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									PrintHeaders = 0;
									y = y + h;
									x = y;
								}
								// Labor keeps printing while records remain or while a description
								// is still being printed. Each labor record runs through a title
								// row, its description rows, a technician caption row, two
								// technician rows and a blank row. A description wrapped into 2
								// lines takes 1 + 2 + 1 + 2 + 1 = 7 rows.
								if (roLabor != null && (pDocSet.iRec < RecCount + 1 || pDocSet.Desc))
								{
									if (pDocSet.Desc)
									{
										// One wrapped line prints per row. After the last line,
										// iLaborCount moves on and the technician rows begin. With
										// no lines, the same step happens after one blank row.
										if (pDocSet.arrDesc != null)
										{
											s = pDocSet.arrDesc[pDocSet.iDescCount];
											pub.print.DrawStringL(s, pub.print.FONT_10, left + 370, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
											if (pDocSet.iDescCount == pDocSet.arrDesc.Length - 1)
											{
												TechEntry = 1;
												pDocSet.Desc = false;
												pDocSet.NextRecord = true;
												iLaborCount++;
											}
											pDocSet.iDescCount++;
										}
										else
										{
											TechEntry = 1;
											pDocSet.Desc = false;
											pDocSet.NextRecord = true;
											iLaborCount++;
										}
									}
									else if (TechEntry != 0)
									{
										// TechEntry counts the technician rows: 1 is the captions,
										// 2 and 3 are the boxes for the first and second
										// technician, and anything higher is a blank row that
										// returns it to 0.
										if (TechEntry == 1)
										{
											s = rw.dll.Properties.ResourcesPrint.pTechnician;
											pub.print.DrawStringL(s, pub.print.FONT_10, left + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
											s = rw.dll.Properties.ResourcesPrint.pStartTime;
											pub.print.DrawStringL(s, pub.print.FONT_10, left + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
											s = rw.dll.Properties.ResourcesPrint.pEndTime;
											pub.print.DrawStringL(s, pub.print.FONT_10, left + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
											s = rw.dll.Properties.ResourcesPrint.pHrsWorked;
											pub.print.DrawStringL(s, pub.print.FONT_10, left + 700, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
											TechEntry = TechEntry + 1;
										}
										else if (TechEntry == 2 || TechEntry == 3)
										{
											// Draws the row's top and bottom edges and the column
											// lines at left + 350, 500, 600, 700 and right.
											pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left + 350, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
											pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left + 350, pDocSet.PDF, 7), y + h, right, y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
											pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left + 350, pDocSet.PDF, 7), y, pub.print.pdf(left + 350, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
											pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left + 500, pDocSet.PDF, 7), y, pub.print.pdf(left + 500, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
											pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left + 600, pDocSet.PDF, 7), y, pub.print.pdf(left + 600, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
											pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left + 700, pDocSet.PDF, 7), y, pub.print.pdf(left + 700, pDocSet.PDF, 7), y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
											pub.print.DrawLine(pub.print.DrawPen, right, y, right, y + h, pDocSet.PDF, ref e, ref pDocSet.pdf);
											// iLaborCount already moved past this record when its
											// description ended, so iLaborCount - 1 is the labor
											// these technicians belong to. When a technician has
											// no code, that box is left empty to write in.
											if (roLabor[iLaborCount - 1].roTech.Tech1.EmpCode != null && roLabor[iLaborCount - 1].roTech.Tech1.EmpCode != "")
											{
												if (TechEntry == 2)
												{
													s = roLabor[iLaborCount - 1].roTech.Tech1.EmpCode;
													pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 355, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
													s = roLabor[iLaborCount - 1].roTech.TechAmount1.ToString("f");
													pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 705, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
												}
											}
											if (roLabor[iLaborCount - 1].roTech.Tech2.EmpCode != null && roLabor[iLaborCount - 1].roTech.Tech2.EmpCode != "")
											{
												if (TechEntry == 3)
												{
													s = roLabor[iLaborCount - 1].roTech.Tech2.EmpCode;
													pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 355, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
													s = roLabor[iLaborCount - 1].roTech.TechAmount2.ToString("f");
													pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 705, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
												}
											}
											TechEntry = TechEntry + 1;
										}
										else
										{
											// Nothing is drawn on the labor side here, which
											// leaves a blank spacer row. TechEntry 0 lets the
											// counter step advance iRec on this pass.
											TechEntry = 0;
										}
									}
									else
									{
										// The description is wrapped to the width from left + 370 to
										// right. A count of 0 leaves arrDesc null, which the
										// description branch treats as having no lines.
										int z = pub.print.GetMultiLineCount(e, y, roLabor[iLaborCount].Desc, pub.print.FONT_10,
											left + pub.print.pdf(370, pDocSet.PDF, 5), right, pDocSet.Web, ref pDocSet.err);
										if (z == 0)
											pDocSet.arrDesc = null;
										else
											pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, roLabor[iLaborCount].Desc, pub.print.FONT_10,
												left + pub.print.pdf(370, pDocSet.PDF, 5), right, z, pDocSet.Web, ref pDocSet.err);
										// The following rows read description lines from index 0.
										pDocSet.iDescCount = 0;
										RR.X = left + 350;
										RR.Y = y;
										RR.Width = right - RR.X;
										RR.Height = h;
										s = roLabor[iLaborCount].LaborTitle;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = roLabor[iLaborCount].HrsWorked.ToString("f");
										pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										// Desc true sends the next rows to the description branch.
										// iRec cannot advance while Desc is true, since the
										// counter step then moves only the part index.
										pDocSet.Desc = true;
										pDocSet.NextRecord = false;
									}
								}
								// Parts print one per row in the left columns until iRecP passes
								// RecCountP. This runs whatever state the labor cycle on the right
								// is in.
								if (roPart != null && iRecP < RecCountP + 1)
								{
									// Items of cPart.PartType show Qty as it is; other item types
									// format it as fixed-point with "f".
									if (roPart[iRecP].ItemTypeID == cPart.PartType)
										s = "___" + roPart[iRecP].Qty;
									else
										s = "___" + roPart[iRecP].Qty.ToString("f");
									if (roPart[iRecP].order.CreditMemoID == 0)
										pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									else
										pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									RR.X = left + 50;
									RR.Y = y;
									RR.Width = 130;
									RR.Height = h;
									s = roPart[iRecP].Desc1;
									if (roPart[iRecP].order.CreditMemoID == 0)
										pub.print.DrawStringL(s, pub.print.FONT_10, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									else
										pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									RR.X = left + 180;
									RR.Y = y;
									RR.Width = 165;
									RR.Height = h;
									s = roPart[iRecP].Desc2;
									if (roPart[iRecP].order.CreditMemoID == 0)
										pub.print.DrawStringL(s, pub.print.FONT_10, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									else
										pub.print.DrawStringL(s, pub.print.FONT_10_STRIKE, RR, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									pDocSet.NextRecord = true;
									iPartCount = iPartCount + 1;
								}
								// The row advances once for the pair, whether one side or both
								// printed.
								y = y + h;
							}
							break;
					}
					// The page breaks when fewer than two rows remain above bottom. The column divider
					// is closed from the section start x down to the current y before the continue
					// note is drawn.
					if (y >= bottom - (h * 2))
					{
						// Closes the page with a full-width line at the current y.
						pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
						if (type == 2)
							pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left + 345, pDocSet.PDF, 7), x, pub.print.pdf(left + 345, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref bEnd, left, right, ref y, h, e);
					}
					else
						bEnd = false;
					// The counters advance only when the labor cycle is idle, with no description
					// line and no technician row pending. Otherwise only the part index moves, so
					// parts keep printing one per row while a labor record spans several rows.
					if (!pDocSet.Desc && TechEntry == 0)
					{
						// While either list has rows left, both indexes move together once the
						// current record is done (NextRecord). They also move together in the
						// sublet and tire sections, which is why iRecP is reset at each section
						// end.
						if (pDocSet.iRec < RecCount || iRecP < RecCountP)
						{
							pDocSet.Desc = false;
							if (pDocSet.NextRecord)
							{
								pDocSet.iRec = pDocSet.iRec + 1;
								iRecP = iRecP + 1;
							}
						}
						else
						{
							// The current section is finished: the indexes are reset and
							// PrintHeaders = 1 requests captions for the next section.
							pDocSet.iRec = 0;
							iRecP = 0;
							pDocSet.NextRecord = false;
							PrintHeaders = 1;
							pDocSet.iDescCount = 0;
							switch (type)
							{
								// In the end state, the divider at left + 345 is closed, and type,
								// FirstPage and PageNo are reset so the next print starts from
								// page one with the sublets.
								case -1: // End
                                    // The closing line and the divider at left + 345 are drawn
                                    // only when roLine is not null. The divider starts at x, the
                                    // start of the last section printed.
                                    if (roRpt.roDet.roLine != null)
									{
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left + 345, pDocSet.PDF, 7), x, pub.print.pdf(left + 345, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									type = 0;
									TechEntry = 0;
									// This makes the loop exit on its next pass.
									bEndPage = true;
									pDocSet.FirstPage = true;
									pDocSet.PageNo = 1;
									break;
								// Finished sections hand over in a fixed order: sublets, tires,
								// parts and labor, then the end state, which runs on the following
								// pass.
								case 0: // Sublet done
									RecCount = 0;
									type = 1;
									break;
								case 1: // Tires done
									RecCount = 0;
									type = 2;
									break;
								case 2: // Labor done
									RecCount = 0;
									RecCountP = 0;
									type = -1;
									break;
							}
						}
					}
					else
						iRecP = iRecP + 1;
				}
				// Called after the loop whether the page filled or the report ended; bEndPage
				// tells it which.
				pub.pPrint.SetNextPage(ref pDocSet, bEndPage, e);
			}
			catch (Exception ex)
			{
				// The error is reported with the class and method name, and pDocSet.err is passed
				// by reference.
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
	}
}
