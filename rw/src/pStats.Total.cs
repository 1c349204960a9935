/*
 * Draws a single-page totals table for the stats report with the shared print helpers. Every draw
 * call receives pDocSet.PDF and pDocSet.pdf along with the print event args, so one pass lays out
 * both the printer and the PDF output. After the margins, return link and report header, the page
 * holds a heading row, one pace row per district, a blank band, one goal row per district, another
 * blank band, then company pace and goal totals, and finally vertical grid lines. A single y
 * cursor carries the vertical position through these steps, so their order in the code is their
 * order on the page. Pace cells are shaded by cStats.GetBrush from values in coStats, while goal
 * rows are drawn plain.
 */
using System;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Reflection;
using System.Data.SqlClient;
using static rw.dll.pub;

namespace rw.dll {
	public partial class pStats {
		
		// print the stats page
		private void pDocStatsTotal_PrintPage(object sender, PrintPageEventArgs e) {
			// The whole page is drawn inside one try, so a failure at any point, such as a totals
			// array shorter than coStats.district, goes to sr.TrapError instead of leaving the
			// print event.
			try {
				// Each row adds lineh to y.
				int y = 0;	// cursor y
				// SetMargins receives this by ref, so 17 is only a starting value. Every row step
				// and every shaded cell height uses whatever value it returns.
				int lineh = 17;	// line height
				string str = null;	// string
				// This is reassigned before each FillRectangle, so every shaded cell gets a brush
				// worked out for its own value.
				Brush br = null;	// background color brush
				// SetMargins fills these by ref.
				int top = 0;		// return value of top margin
				int bottom = 0;		// return value of bottom margin
				int right = 0;		// return value of right margin
				int left = 0;		// return value of left margin
				
				// set margins
				pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref lineh, e);
				// The cursor starts at top here, but PrintReportHeader takes it by ref and may
				// move it down past the header.
				y = top;
				// The return link uses pDocSet.BackURL and is placed at the left margin and the
				// top margin before the header is drawn.
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
				
				// generate the page title
				pDocSet.title = rw.dll.Properties.ResourcesPrint.pStatsTotals;
				// The title is stored in pDocSet just before this call, so the header call, which
				// receives pDocSet by ref, has it available.
				pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, lineh, e);
				// One extra step leaves a blank row between the report header and the column
				// headings.
				y += lineh;
				
				// headers
				str = rw.dll.Properties.ResourcesPrint.pStore;
				// The store heading is the only left-aligned one. It starts at left, while every
				// other column is measured back from right.
				print.DrawStringL(str, print.FONT_10_BOLD, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = rw.dll.Properties.ResourcesPrint.pSalesD;
				// Every column is placed as an offset from right, scaled by print.pdf with the
				// same arguments, so the printer and PDF layouts share one set of numbers. Each
				// right-aligned column ends at its offset, and a shaded cell starts pWid before
				// it.
				print.DrawStringR(str, print.FONT_10_BOLD, (right - print.pdf(620, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = rw.dll.Properties.ResourcesPrint.pLastYear;
				// Each heading ends at the same offset its values use below: 540 for last year,
				// 400 for average ticket, 320 for hours and 240 for hours per RO.
				print.DrawStringR(str, print.FONT_10_BOLD, (right - print.pdf(540, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = rw.dll.Properties.ResourcesPrint.pCarCount;
				// Car count has no fixed right edge. DrawStringC centers it between offsets 540
				// and 480, a 60-unit span that matches the 60-wide shaded cell in the data rows.
				print.DrawStringC(str, print.FONT_10_BOLD, (right - print.pdf(540, pDocSet.PDF, 7)), (right - print.pdf(480, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = rw.dll.Properties.ResourcesPrint.pAvgTicket;
				print.DrawStringR(str, print.FONT_10_BOLD, (right - print.pdf(400, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = rw.dll.Properties.ResourcesPrint.pHours;
				print.DrawStringR(str, print.FONT_10_BOLD, (right - print.pdf(320, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = rw.dll.Properties.ResourcesPrint.pHrsPerRO;
				print.DrawStringR(str, print.FONT_10_BOLD, (right - print.pdf(240, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = rw.dll.Properties.ResourcesPrint.pSpiffs;
				// Spiffs is centered between offsets 240 and 160 in the same way as car count.
				print.DrawStringC(str, print.FONT_10_BOLD, (right - print.pdf(240, pDocSet.PDF, 7)), (right - print.pdf(160, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = rw.dll.Properties.ResourcesPrint.pNetIncome;
				print.DrawStringR(str, print.FONT_10_BOLD, (right - print.pdf(90, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The second net income header sits at right over the dollar column. The one
				// before it ends at 90 over the percent column.
				str = rw.dll.Properties.ResourcesPrint.pNetIncome;
				print.DrawStringR(str, print.FONT_10_BOLD, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// After this step, y is the top of the first data row. It is saved as y1 next, and
				// the vertical grid lines at the end start from it.
				y += lineh;
				
				// define percent field width
				int pWid = print.pdf(80, pDocSet.PDF, 7);
				
				// loop through districts
				int y1 = y;
				// The loop runs once per district name and indexes TotalsDistPace and
				// TotalsDistGoals with the same j, so both arrays need at least as many entries as
				// coStats.district. With no districts, the loop is skipped and only the separator
				// rules follow.
				for (int j = 0; j <= coStats.district.Length - 1; j++) {
					// data row 1
					str = coStats.district[j] + " " + rw.dll.Properties.ResourcesPrint.pPace;
					print.DrawStringL(str, print.FONT_10, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistPace[j].Sales.ToString("c");
					// This GetBrush receives the pace value, the same district's goal and
					// coStats.misc, so the shade of a pace cell is chosen from that pair.
					br = pub.cStats.GetBrush(coStats.TotalsDistPace[j].Sales, coStats.TotalsDistGoals[j].Sales, coStats.misc);
					// The cell ends at the 620 edge and begins pWid (80 before pdf) further left,
					// which reaches offset 700, where a vertical grid line is drawn at the end.
					print.FillRectangle(br, ((right - print.pdf(620, pDocSet.PDF, 7)) - pWid), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(620, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// A last-year figure of exactly zero prints the sNA text. Any other value,
					// negative included, is formatted as currency.
					if (coStats.TotalsDistPace[j].LastYear == 0) {
						str = rw.dll.Properties.Resources.sNA;
					} else {
						str = coStats.TotalsDistPace[j].LastYear.ToString("c");
					}
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(540, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// The "0" format prints a whole number, rounding away any fraction.
					str = coStats.TotalsDistPace[j].CarCount.ToString("0");
					br = pub.cStats.GetBrush(coStats.TotalsDistPace[j].CarCount, coStats.TotalsDistGoals[j].CarCount, coStats.misc);
					// Unlike the right-aligned cells, this one starts at the 540 edge itself and
					// runs 60 units toward 480, covering the span the count is centered in.
					print.FillRectangle(br, (right - print.pdf(540, pDocSet.PDF, 7)), y, print.pdf(60, pDocSet.PDF, 7), lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawStringC(str, print.FONT_10, (right - print.pdf(540, pDocSet.PDF, 7)), (right - print.pdf(480, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistPace[j].AvgTicket.ToString("c");
					br = pub.cStats.GetBrush(coStats.TotalsDistPace[j].AvgTicket, coStats.TotalsDistGoals[j].AvgTicket, coStats.misc);
					print.FillRectangle(br, ((right - print.pdf(400, pDocSet.PDF, 7)) - pWid), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(400, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// The "f" format prints fixed-point with the current culture's default number
					// of decimals.
					str = coStats.TotalsDistPace[j].HoursCount.ToString("f");
					br = pub.cStats.GetBrush(coStats.TotalsDistPace[j].HoursCount, coStats.TotalsDistGoals[j].HoursCount, coStats.misc);
					print.FillRectangle(br, ((right - print.pdf(320, pDocSet.PDF, 7)) - pWid), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(320, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistPace[j].HrsPerRO.ToString("f");
					br = pub.cStats.GetBrush(coStats.TotalsDistPace[j].HrsPerRO, coStats.TotalsDistGoals[j].HrsPerRO, coStats.misc);
					print.FillRectangle(br, ((right - print.pdf(240, pDocSet.PDF, 7)) - pWid), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(240, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistPace[j].SpiffsCount.ToString("0");
					br = pub.cStats.GetBrush(coStats.TotalsDistPace[j].SpiffsCount, coStats.TotalsDistGoals[j].SpiffsCount, coStats.misc);
					// Spiffs is centered, so its cell starts at the 240 edge and runs pWid to the
					// right, ending near offset 160 where the centered text ends.
					print.FillRectangle(br, (right - print.pdf(240, pDocSet.PDF, 7)), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawStringC(str, print.FONT_10, (right - print.pdf(240, pDocSet.PDF, 7)), (right - print.pdf(160, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// The "p" format multiplies by 100, so a stored 0.125 prints as 12.50 percent,
					// laid out by the current culture.
					str = coStats.TotalsDistPace[j].NetIncomePercent.ToString("p");
					// The percent uses the two-argument GetBrush with no goal, so its shade
					// depends only on the percent and coStats.misc.
					br = pub.cStats.GetBrush(coStats.TotalsDistPace[j].NetIncomePercent, coStats.misc);
					// This cell is 70 wide and ends at offset 90, so it covers offsets 160 to 90.
					print.FillRectangle(br, (right - print.pdf(90, pDocSet.PDF, 7)) - print.pdf(70, pDocSet.PDF, 7), y, print.pdf(70, pDocSet.PDF, 7), lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(90, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistPace[j].NetIncomeDollar.ToString("c");
					// The dollar cell is given the brush built from NetIncomePercent, so both net
					// income cells in a row carry the same shade.
					br = pub.cStats.GetBrush(coStats.TotalsDistPace[j].NetIncomePercent, coStats.misc);
					// The dollar cell is 90 wide and runs from offset 90 to right, under the
					// right-aligned dollar text.
					print.FillRectangle(br, (right - print.pdf(90, pDocSet.PDF, 7)), y, print.pdf(90, pDocSet.PDF, 7), lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawStringR(str, print.FONT_10, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// The rule is drawn at the row's y before the step, so each pace row gets a
					// line above it. The line under the last pace row comes from the separator
					// after the loop.
					print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y += lineh;
				}
				
				// last seperating line
				print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Stepping one line between two rules leaves an empty band between the pace block
				// and the goal block. The second rule is the top edge of the first goal row.
				y += lineh;
				print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				// loop through districts
				for (int j = 0; j <= coStats.district.Length - 1; j++) {
					// data row 1
					str = coStats.district[j] + " " + rw.dll.Properties.ResourcesPrint.pGoal;
					// Goal rows draw no rectangles, so they stay unshaded. The net income dollar
					// column is left empty in these rows.
					print.DrawStringL(str, print.FONT_10, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistGoals[j].Sales.ToString("c");
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(620, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					if (coStats.TotalsDistGoals[j].LastYear == 0) {
						str = rw.dll.Properties.Resources.sNA;
					} else {
						str = coStats.TotalsDistGoals[j].LastYear.ToString("c");
					}
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(540, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistGoals[j].CarCount.ToString("0");
					print.DrawStringC(str, print.FONT_10, (right - print.pdf(540, pDocSet.PDF, 7)), (right - print.pdf(480, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistGoals[j].AvgTicket.ToString("c");
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(400, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistGoals[j].HoursCount.ToString("f");
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(320, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistGoals[j].HrsPerRO.ToString("f");
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(240, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					str = coStats.TotalsDistGoals[j].SpiffsCount.ToString("0");
					print.DrawStringC(str, print.FONT_10, (right - print.pdf(240, pDocSet.PDF, 7)), (right - print.pdf(160, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// Every goal row shows the same net income percent, taken from
					// coStats.misc.StatsNI as a whole number. Dividing by 100f turns 15 into 0.15,
					// which "p" prints as 15 percent.
					str = (coStats.misc.StatsNI / 100f).ToString("p");
					print.DrawStringR(str, print.FONT_10, (right - print.pdf(90, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// Goal rows step first and then draw their rule, so each line falls under its
					// own row, unlike in the pace loop.
					y += lineh;
					print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				// last seperating line
				print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// A second empty band separates the district goal rows from the company total
				// rows. The rule after it is the top edge of the first total row.
				y += lineh;
				print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				// tityle row 1
				str = rw.dll.Properties.ResourcesPrint.pTotalSales;
				// The company total rows repeat the district pace layout, with TotalsCoPace
				// compared against TotalsCoGoals at the same offsets and cell widths.
				print.DrawStringL(str, print.FONT_10, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoPace.Sales.ToString("c");
				br = pub.cStats.GetBrush(coStats.TotalsCoPace.Sales, coStats.TotalsCoGoals.Sales, coStats.misc);
				print.FillRectangle(br, ((right - print.pdf(620, pDocSet.PDF, 7)) - pWid), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(620, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// A zero company last-year figure prints sNA, as in the district rows.
				if (coStats.TotalsCoPace.LastYear == 0) {
					str = rw.dll.Properties.Resources.sNA;
				} else {
					str = coStats.TotalsCoPace.LastYear.ToString("c");
				}
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(540, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoPace.CarCount.ToString("0");
				br = pub.cStats.GetBrush(coStats.TotalsCoPace.CarCount, coStats.TotalsCoGoals.CarCount, coStats.misc);
				print.FillRectangle(br, (right - print.pdf(540, pDocSet.PDF, 7)), y, print.pdf(60, pDocSet.PDF, 7), lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawStringC(str, print.FONT_10, (right - print.pdf(540, pDocSet.PDF, 7)), (right - print.pdf(480, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoPace.AvgTicket.ToString("c");
				br = pub.cStats.GetBrush(coStats.TotalsCoPace.AvgTicket, coStats.TotalsCoGoals.AvgTicket, coStats.misc);
				print.FillRectangle(br, ((right - print.pdf(400, pDocSet.PDF, 7)) - pWid), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(400, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoPace.HoursCount.ToString("f");
				br = pub.cStats.GetBrush(coStats.TotalsCoPace.HoursCount, coStats.TotalsCoGoals.HoursCount, coStats.misc);
				print.FillRectangle(br, ((right - print.pdf(320, pDocSet.PDF, 7)) - pWid), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(320, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoPace.HrsPerRO.ToString("f");
				br = pub.cStats.GetBrush(coStats.TotalsCoPace.HrsPerRO, coStats.TotalsCoGoals.HrsPerRO, coStats.misc);
				print.FillRectangle(br, ((right - print.pdf(240, pDocSet.PDF, 7)) - pWid), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(240, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoPace.SpiffsCount.ToString("0");
				br = pub.cStats.GetBrush(coStats.TotalsCoPace.SpiffsCount, coStats.TotalsCoGoals.SpiffsCount, coStats.misc);
				print.FillRectangle(br, (right - print.pdf(240, pDocSet.PDF, 7)), y, pWid, lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawStringC(str, print.FONT_10, (right - print.pdf(240, pDocSet.PDF, 7)), (right - print.pdf(160, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoPace.NetIncomePercent.ToString("p");
				br = pub.cStats.GetBrush(coStats.TotalsCoPace.NetIncomePercent, coStats.misc);
				print.FillRectangle(br, (right - print.pdf(90, pDocSet.PDF, 7)) - print.pdf(70, pDocSet.PDF, 7), y, print.pdf(70, pDocSet.PDF, 7), lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(90, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoPace.NetIncomeDollar.ToString("c");
				// As in the district rows, the dollar cell takes its shade from the percent value.
				br = pub.cStats.GetBrush(coStats.TotalsCoPace.NetIncomePercent, coStats.misc);
				print.FillRectangle(br, (right - print.pdf(90, pDocSet.PDF, 7)), y, print.pdf(90, pDocSet.PDF, 7), lineh, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawStringR(str, print.FONT_10, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += lineh;
				// This rule closes the total pace row from below, so the goal total row that
				// follows starts on a clean line.
				print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				// title row 2
				str = rw.dll.Properties.ResourcesPrint.pTotalGoals;
				// The goal total row is unshaded and fills the same columns as the district goal
				// rows.
				print.DrawStringL(str, print.FONT_10, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoGoals.Sales.ToString("c");
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(620, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				if (coStats.TotalsCoGoals.LastYear == 0) {
					str = rw.dll.Properties.Resources.sNA;
				} else {
					str = coStats.TotalsCoGoals.LastYear.ToString("c");
				}
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(540, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoGoals.CarCount.ToString("0");
				print.DrawStringC(str, print.FONT_10, (right - print.pdf(540, pDocSet.PDF, 7)), (right - print.pdf(480, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoGoals.AvgTicket.ToString("c");
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(400, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoGoals.HoursCount.ToString("f");
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(320, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoGoals.HrsPerRO.ToString("f");
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(240, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				str = coStats.TotalsCoGoals.SpiffsCount.ToString("0");
				print.DrawStringC(str, print.FONT_10, (right - print.pdf(240, pDocSet.PDF, 7)), (right - print.pdf(160, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The goal percent again comes from StatsNI, so it matches the value shown in
				// every district goal row.
				str = (coStats.misc.StatsNI / 100f).ToString("p");
				print.DrawStringR(str, print.FONT_10, (right - print.pdf(90, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += lineh;
				// This last rule at the new y is the bottom edge of the table and the lower end of
				// every vertical line drawn next.
				print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				// final seperating lines
				print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y1, print.pdf(left, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The vertical lines run from y1 down to y at left, at offsets 700, 620, 540, 480,
				// 400, 320, 240, 160 and 90, and at right. Because they span the full height, they
				// also cross the empty bands and frame every column.
				print.DrawLine(print.DrawPen, (right - print.pdf(700, pDocSet.PDF, 7)), y1, (right - print.pdf(700, pDocSet.PDF, 7)), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, (right - print.pdf(620, pDocSet.PDF, 7)), y1, (right - print.pdf(620, pDocSet.PDF, 7)), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, (right - print.pdf(540, pDocSet.PDF, 7)), y1, (right - print.pdf(540, pDocSet.PDF, 7)), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, (right - print.pdf(480, pDocSet.PDF, 7)), y1, (right - print.pdf(480, pDocSet.PDF, 7)), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, (right - print.pdf(400, pDocSet.PDF, 7)), y1, (right - print.pdf(400, pDocSet.PDF, 7)), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, (right - print.pdf(320, pDocSet.PDF, 7)), y1, (right - print.pdf(320, pDocSet.PDF, 7)), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, (right - print.pdf(240, pDocSet.PDF, 7)), y1, (right - print.pdf(240, pDocSet.PDF, 7)), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, (right - print.pdf(160, pDocSet.PDF, 7)), y1, (right - print.pdf(160, pDocSet.PDF, 7)), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, (right - print.pdf(90, pDocSet.PDF, 7)), y1, (right - print.pdf(90, pDocSet.PDF, 7)), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, right, y1, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				// done
				e.HasMorePages = false;
			} catch (Exception ex) {
				// An exception is reported with this object's ToString text, the method name from
				// reflection, pDocSet.Web and pDocSet.err by ref. HasMorePages is not set on this
				// path, so it keeps the event's default of false and printing ends after this
				// page.
				sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}	//pDocStatsTotal_PrintPage
	}
}
