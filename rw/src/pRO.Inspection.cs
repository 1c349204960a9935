/*
 * Draws a one-page vehicle inspection form from inspectRpt into either the print page or the PDF
 * document in pDocSet, all inside a single PrintPage handler that places everything by fixed
 * offsets. The margins and row height come from SetMargins, then the shared company header and the
 * customer and vehicle header are drawn, and after that the body is laid out in a 750-unit-wide
 * block. The top of that block is a red, yellow and green colour key standing over a 20-row,
 * three-column grid, which is filled with inspectRpt.qst grouped under category headers. Below the
 * grid, tire and brake tables fill the left half, and fluids and body damage blocks fill the right
 * half; both halves start from the same saved y. One running cursor, pY, carries the vertical
 * position from section to section, and y2 saves section tops so the cursor can jump back to them.
 */
using System;

using C1.C1Pdf;
using System.Drawing.Printing;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace rw.dll
{
	public partial class pRO
	{

              /// <summary>
              /// The handler draws the whole form each time it is raised and then ends the job.
              /// Every drawing call gets pDocSet.PDF together with both e and pDocSet.pdf. Every
              /// layout offset passes through pub.print.pdf with that same flag, so one sequence of
              /// calls serves both outputs. rH is the current row height and changes between the
              /// header, the grid and the lower sections, so each section's spacing depends on
              /// which value is live at that point.
              /// </summary>
              private void pDocInspect_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				int pY = 0;
                int y2 = 0;
				// This is only a starting value. rH is passed by reference to SetMargins, which
				// may replace it before any header row uses it.
				int rH = 17;
                string s;

				int top = 0;
				int bottom = 0;
				int left = 0;
				int right = 0;

				// SetMargins fills the four margins by reference from pDocSet and the page event.
				// The cursor then starts at the top margin.
				pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref rH, e);
				pY = top;

				// The return link and the company header use the margins exactly as SetMargins
				// returned them. PrintCoHeader takes pY by reference, so the title row starts
				// wherever that call leaves the cursor.
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, pY, e);
				pub.pRO.PrintCoHeader(pDocSet, rH, left, right, ref pY, e);


				// The title, the date and the page counter share one y. The title is centred
				// between the margins and wraps the estimate ID in asterisks, the date sits at the
				// left margin, and the page counter is right-aligned at the right margin using
				// PageNo and MaxPage.
				s = "**** " + rw.dll.Properties.ResourcesPrint.pInspection + inspectRpt.roList.EstID + " ****";
                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left, right, pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				s = DateTime.Now.ToShortDateString();
				pub.print.DrawStringL(s, pub.print.FONT_10, left, pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				s = rw.dll.Properties.ResourcesPrint.pPage + pDocSet.PageNo.ToString() + rw.dll.Properties.ResourcesPrint.pOf + pDocSet.MaxPage.ToString();
				pub.print.DrawStringR(s, pub.print.FONT_10, right, pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// Two rows of space are left before the customer and vehicle block.
				// PrintCustVehHeader also moves pY by reference, and the body grid starts at the
				// point it returns.
				pY = pY + rH*2;

				PrintCustVehHeader(inspectRpt.roList, inspectRpt.roDet, false, inspectRpt.FirstLast, rH, left, right, ref pY, e);

                y2 = pY;
                // left is recomputed so the 750-unit block is centered between the margins. Every
                // later x offset, from 50 up to 750, is measured from this new left edge. The
                // value is the spare width between the margins, halved.
                left = ((right - left) - pub.print.pdf(750, pDocSet.PDF, 7)) / 2;

                // The three tints are red, pale yellow and pale green. They return in the tire,
                // brake and fluid tables as 15-wide strips in the order green, yellow, red from
                // left to right, which matches the order of the strips in this key.
                var rSection1 = new SolidBrush(Color.FromArgb(255, 128, 128));
                var rSection2 = new SolidBrush(Color.FromArgb(255, 255, 192));
                var rSection3 = new SolidBrush(Color.FromArgb(192, 255, 192));

                // spacer must equal the height of the 20-row grid drawn below: 20 × 15 = 300 for
                // print and 20 × 11 = 220 for PDF, using the rH values set just before the grid.
                // The key's strips are lengthened by spacer so they reach the bottom of the grid.
                // If the grid row heights or the row count change, this value has to change with
                // them.
                int spacer = 300;
                if (pDocSet.PDF)
                {
                    spacer = 220;
                }

                // Each of the three columns, at offsets 50, 300 and 550 and 200 wide, gets a
                // staircase. Red is a band two rows tall across the full width, plus a 15-wide
                // strip at the column's right end running down to pY + 4·rH + spacer. In the first
                // column that strip covers x 235 to 250 relative to left.
                pub.print.FillRectangle(rSection1, left + pub.print.pdf(50, pDocSet.PDF, 7), pY , pub.print.pdf(200, pDocSet.PDF, 7), rH*2, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection1, left + pub.print.pdf(235, pDocSet.PDF, 7), pY , pub.print.pdf(15, pDocSet.PDF, 7), rH*4+spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.FillRectangle(rSection1, left + pub.print.pdf(300, pDocSet.PDF, 7), pY, pub.print.pdf(200, pDocSet.PDF, 7), rH * 2, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection1, left + pub.print.pdf(485, pDocSet.PDF, 7), pY, pub.print.pdf(15, pDocSet.PDF, 7), rH * 4 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.FillRectangle(rSection1, left + pub.print.pdf(550, pDocSet.PDF, 7), pY, pub.print.pdf(200, pDocSet.PDF, 7), rH * 2, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection1, left + pub.print.pdf(735, pDocSet.PDF, 7), pY, pub.print.pdf(15, pDocSet.PDF, 7), rH * 4 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);


                // The yellow step starts two rows down. Its band is 185 wide and its strip sits at
                // +170, for example x 220 to 235. The strip is rH·2 + spacer tall, so it ends at
                // the same bottom as the red strip.
                pub.print.FillRectangle(rSection2, left + pub.print.pdf(50, pDocSet.PDF, 7), pY + rH *2, pub.print.pdf(185, pDocSet.PDF, 7), rH, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection2, left + pub.print.pdf(220, pDocSet.PDF, 7), pY + rH *2, pub.print.pdf(15, pDocSet.PDF, 7), rH*2 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.FillRectangle(rSection2, left + pub.print.pdf(300, pDocSet.PDF, 7), pY + rH * 2, pub.print.pdf(185, pDocSet.PDF, 7), rH, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection2, left + pub.print.pdf(470, pDocSet.PDF, 7), pY + rH * 2, pub.print.pdf(15, pDocSet.PDF, 7), rH * 2 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.FillRectangle(rSection2, left + pub.print.pdf(550, pDocSet.PDF, 7), pY + rH * 2, pub.print.pdf(185, pDocSet.PDF, 7), rH, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection2, left + pub.print.pdf(720, pDocSet.PDF, 7), pY + rH * 2, pub.print.pdf(15, pDocSet.PDF, 7), rH * 2 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);


                // The green step starts three rows down. Its band is 170 wide and its strip sits
                // at +155, for example x 205 to 220. It is rH + spacer tall, so all three strips
                // end together at the grid bottom. The strips in each column fall between the grid
                // divider (205, 455, 705) and the column edge, which gives three coloured check
                // cells per question.
                pub.print.FillRectangle(rSection3, left + pub.print.pdf(50, pDocSet.PDF, 7), pY + rH * 3, pub.print.pdf(170, pDocSet.PDF, 7), rH, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection3, left + pub.print.pdf(205, pDocSet.PDF, 7), pY + rH * 3, pub.print.pdf(15, pDocSet.PDF, 7), rH + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.FillRectangle(rSection3, left + pub.print.pdf(300, pDocSet.PDF, 7), pY + rH * 3, pub.print.pdf(170, pDocSet.PDF, 7), rH, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection3, left + pub.print.pdf(455, pDocSet.PDF, 7), pY + rH * 3, pub.print.pdf(15, pDocSet.PDF, 7), rH + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.FillRectangle(rSection3, left + pub.print.pdf(550, pDocSet.PDF, 7), pY + rH * 3, pub.print.pdf(170, pDocSet.PDF, 7), rH, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection3, left + pub.print.pdf(705, pDocSet.PDF, 7), pY + rH * 3, pub.print.pdf(15, pDocSet.PDF, 7), rH + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// The first red row holds the pInspImmediate1 heading, centred across all 200
				// units. Three rules frame it: a top edge, a left edge that stops after the four
				// key rows, and a right edge that runs on down the grid. The same three calls
				// repeat for the columns at 300 and 550.
				s = rw.dll.Properties.ResourcesPrint.pInspImmediate1;
                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left + pub.print.pdf(50, pDocSet.PDF, 7), left +pub.print.pdf(250, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(50, pDocSet.PDF, 7), pY, left + pub.print.pdf(250, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(50, pDocSet.PDF, 7), pY, left + pub.print.pdf(50, pDocSet.PDF, 7), pY + rH*4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(250, pDocSet.PDF, 7), pY, left + pub.print.pdf(250, pDocSet.PDF, 7), pY + rH * 4 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

				s = rw.dll.Properties.ResourcesPrint.pInspImmediate1;
                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left + pub.print.pdf(300, pDocSet.PDF, 7), left + pub.print.pdf(500, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(300, pDocSet.PDF, 7), pY, left + pub.print.pdf(500, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(300, pDocSet.PDF, 7), pY, left + pub.print.pdf(300, pDocSet.PDF, 7), pY + rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(500, pDocSet.PDF, 7), pY, left + pub.print.pdf(500, pDocSet.PDF, 7), pY + rH * 4 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

				s = rw.dll.Properties.ResourcesPrint.pInspImmediate1;
                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left + pub.print.pdf(550, pDocSet.PDF, 7), left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(550, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(550, pDocSet.PDF, 7), pY, left + pub.print.pdf(550, pDocSet.PDF, 7), pY + rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY + rH * 4 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);


                // The second red row carries pInspImmediate2 in a smaller bold font. It needs no
                // rules of its own, because the borders drawn for the first row already span it.
                pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspImmediate2;
                pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(50, pDocSet.PDF, 7), left + pub.print.pdf(250, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				s = rw.dll.Properties.ResourcesPrint.pInspImmediate2;
				pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(300, pDocSet.PDF, 7), left + pub.print.pdf(500, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				s = rw.dll.Properties.ResourcesPrint.pInspImmediate2;
				pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(550, pDocSet.PDF, 7), left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The yellow row's heading is centred over 50 to 235, so it ends where the red
                // strip begins. Its top rule and its right edge at 235 form the next step of the
                // staircase. The edge runs rH·2 + spacer from here, which reaches the same bottom
                // as the red edge.
                pY = pY + rH;
                s = rw.dll.Properties.ResourcesPrint.pInspFuture;
                pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(50, pDocSet.PDF, 7), left + pub.print.pdf(235, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(50, pDocSet.PDF, 7), pY, left + pub.print.pdf(235, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(235, pDocSet.PDF, 7), pY, left + pub.print.pdf(235, pDocSet.PDF, 7), pY + rH * 2 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pInspFuture;
                pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(300, pDocSet.PDF, 7), left + pub.print.pdf(485, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(300, pDocSet.PDF, 7), pY, left + pub.print.pdf(485, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(485, pDocSet.PDF, 7), pY, left + pub.print.pdf(485, pDocSet.PDF, 7), pY + rH * 2 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pInspFuture;
                pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(550, pDocSet.PDF, 7), left + pub.print.pdf(735, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(550, pDocSet.PDF, 7), pY, left + pub.print.pdf(735, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(735, pDocSet.PDF, 7), pY, left + pub.print.pdf(735, pDocSet.PDF, 7), pY + rH * 2 + spacer, pDocSet.PDF, ref e, ref pDocSet.pdf);


                // The green row repeats the pattern one step further in, at 220, and its edge runs
                // rH + spacer down to the common bottom.
                pY = pY + rH;
                s = rw.dll.Properties.ResourcesPrint.pInspCheckedOK;
                pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(50, pDocSet.PDF, 7), left + pub.print.pdf(220, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(50, pDocSet.PDF, 7), pY, left + pub.print.pdf(220, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(220, pDocSet.PDF, 7), pY, left + pub.print.pdf(220, pDocSet.PDF, 7), pY + (rH + spacer), pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pInspCheckedOK;
                pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(300, pDocSet.PDF, 7), left + pub.print.pdf(470, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(300, pDocSet.PDF, 7), pY, left + pub.print.pdf(470, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(470, pDocSet.PDF, 7), pY, left + pub.print.pdf(470, pDocSet.PDF, 7), pY + (rH + spacer), pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pInspCheckedOK;
                pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(550, pDocSet.PDF, 7), left + pub.print.pdf(720, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(550, pDocSet.PDF, 7), pY, left + pub.print.pdf(720, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(720, pDocSet.PDF, 7), pY, left + pub.print.pdf(720, pDocSet.PDF, 7), pY + (rH + spacer), pDocSet.PDF, ref e, ref pDocSet.pdf);



                // The cursor is now four key rows below the key's top, which is the top of the
                // grid and the point where the strips' spacer portion begins.
                pY += rH;

                // The grid rows use a smaller height than the key rows. These two values are the
                // ones spacer was sized from.
                if(pDocSet.PDF)
                {
                    rH = 11;
                } else
                {
                    rH = 15;
                }

                // The grid is drawn as an outer box 750 wide and 20 rows tall. Dividers at 205,
                // 455 and 705 split each 250-wide column into a text area and a 45-wide cell under
                // the three strips.
                pub.print.DrawRectangle(pub.print.DrawPen, left, pY, pub.print.pdf(750, pDocSet.PDF, 7), rH * 20, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(205, pDocSet.PDF, 7), pY, left + pub.print.pdf(205, pDocSet.PDF, 7), pY + rH * 20, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(455, pDocSet.PDF, 7), pY, left + pub.print.pdf(455, pDocSet.PDF, 7), pY + rH * 20, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(705, pDocSet.PDF, 7), pY, left + pub.print.pdf(705, pDocSet.PDF, 7), pY + rH * 20, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // y2 saves the grid top for the question loop. The 19 rules that follow mark the
                // boundaries between the 20 rows and leave pY on the last inner rule, one row
                // above the box bottom.
                y2 = pY;
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);


                // xStart is the text inset of the first question column. yStart keeps the last
                // inner rule, and the tire section is positioned from it. pY goes back to the grid
                // top so the questions fill the rows from the first one.
                int xStart = left + pub.print.pdf(10, pDocSet.PDF, 18);
                int yStart = pY;
                pY = y2;

                // print questions
                if (inspectRpt.qst != null && inspectRpt.qst.Length > 0)
                {
                    // qstPrint becomes a flat list of lines to print, in which each run of
                    // consecutive questions that share a category title is preceded by a header
                    // entry that carries only Cat. When inspectRpt.qst is null or empty the whole
                    // block is skipped and the grid stays blank.
                    cInspectQst.PrintoutQuestions[] qstPrint = null;
                    string prevCat = null;

                    for (int i = 0; i <= inspectRpt.qst.Length - 1; i++)
                    {
                        // When the title changes, a header entry is appended and i is decremented,
                        // so the same question comes round again. This time it matches prevCat and
                        // lands in the else branch. For example, titles A, A, B give five entries:
                        // header A, q0, q1, header B, q2. A title that comes back after a
                        // different one gets a second header.
                        if (prevCat != inspectRpt.qst[i].cat.Title)
                        {
                            if (qstPrint == null)
                            {
                                qstPrint = new cInspectQst.PrintoutQuestions[1];
                            }
                            else
                            {
                                Array.Resize(ref qstPrint, qstPrint.Length + 1);
                            }
                            qstPrint[qstPrint.Length - 1].Cat = inspectRpt.qst[i].cat.Title;
                            prevCat = inspectRpt.qst[i].cat.Title;
                            i--;
                        }
                        else
                        {
                            // The question entry is appended with its qst set and its Cat left
                            // unset. The array grows by one slot for each entry.
                            Array.Resize(ref qstPrint, qstPrint.Length + 1);
                            qstPrint[qstPrint.Length - 1].qst = inspectRpt.qst[i];
                        }
                    }

                    for (int i = 0; i <= qstPrint.Length - 1; i++)
                    {
                        // Header entries are recognised by a QuestionID of 0, because their qst is
                        // left at its default. Headers print in bold 8-point at xStart. Questions
                        // print in regular 8-point, indented 5 units; that 5 is added without
                        // going through pub.print.pdf.
                        if (qstPrint[i].qst.QuestionID == 0)
                        {
                            s = qstPrint[i].Cat;
                            pub.print.DrawStringL(s, pub.print.FONT_8_BOLD, xStart, pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        else
                        {
                            s = qstPrint[i].qst.Title;
                            pub.print.DrawStringL(s, pub.print.FONT_8, xStart + 5, pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        // After entries 19 and 39 the output moves to the next column, so each
                        // column holds 20 entries to match the 20 grid rows. xStart moves 250
                        // units through pub.print.pdf, and pY goes back to the grid top. Entries
                        // from index 60 on keep stepping down the third column past the ruled
                        // rows.
                        if (i == 19 || i == 39)
                        {
                            xStart = xStart + pub.print.pdf(250, pDocSet.PDF, 9.85f);
                            pY = y2;
                        }
                        else
                        {
                            pY = pY + rH;
                        }
                    }
                }

                // TIRE WEAR
                if (pDocSet.PDF)
                {
                    // The tire and brake tables use a row height of 12 for PDF and 17 for print.
                    rH = 12;
                }
                else
                {
                    rH = 17;
                }

                // The tire block starts two of the new rows below yStart. Since the grid box ends
                // one grid row below yStart, the gap is 2·new rH − grid rH: 34 − 15 = 19 units for
                // print and 24 − 11 = 13 units for PDF. y2 keeps this top so the right-hand column
                // can start level with it.
                pY = yStart + rH*2;
                y2 = pY;

                // The title is centred over the left half, 0 to 400. The column headings sit at
                // 50, 100 and 150, with their own pub.print.pdf factors.
                s = rw.dll.Properties.ResourcesPrint.pInspTireCheck;
                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                s = rw.dll.Properties.ResourcesPrint.pInsp32nds;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(50, pDocSet.PDF, 13), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pInspPSI;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(100, pDocSet.PDF, 11.5f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pInspWear;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(150, pDocSet.PDF, 10.5f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The green, yellow and red strips at 355, 370 and 385 start one row below the
                // heading row. They are five rows tall, one row for each of LF, RF, LR, RR and the
                // spare.
                pub.print.FillRectangle(rSection3, left + pub.print.pdf(355, pDocSet.PDF, 7), pY + rH, pub.print.pdf(15, pDocSet.PDF, 7), rH * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection2, left + pub.print.pdf(370, pDocSet.PDF, 7), pY + rH, pub.print.pdf(15, pDocSet.PDF, 7), rH * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection1, left + pub.print.pdf(385, pDocSet.PDF, 7), pY + rH, pub.print.pdf(15, pDocSet.PDF, 7), rH * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The box is six rows tall. The sixth row is for comments, so the vertical rules
                // stop after five rows and leave that row open across the full width.
                pub.print.DrawRectangle(pub.print.DrawPen, left, pY + rH, pub.print.pdf(400, pDocSet.PDF, 7), rH * 6, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(50, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(50, pDocSet.PDF, 7), pY + rH * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(100, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(100, pDocSet.PDF, 7), pY + rH * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(150, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(150, pDocSet.PDF, 7), pY + rH * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(355, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(355, pDocSet.PDF, 7), pY + rH * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(370, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(370, pDocSet.PDF, 7), pY + rH * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(385, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(385, pDocSet.PDF, 7), pY + rH * 5, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// The pY += rH inside the argument list runs before the later calls of this block.
				// The row label, the "32" label, the row's top rule and the diagonal all therefore
				// use the new row's y. The first row's top rule coincides with the top edge of the
				// box.
				s = rw.dll.Properties.ResourcesPrint.pInspLF;
				pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pInsp32;
				// The small label sits at offset 88, half a row down. (int)(rH * 0.5) truncates,
				// giving 6 for PDF and 8 for print.
				pub.print.DrawStringL(s, pub.print.FONT_6_BOLD, left + pub.print.pdf(88, pDocSet.PDF, 11), pY + (int)(rH*0.5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The diagonal crosses the 50 to 100 cell. It runs from x 100, a quarter row down
                // (3 for PDF, 4 for print after truncation), to x 70 at the bottom of the row.
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(100, pDocSet.PDF, 7), pY + (int)(rH * 0.25), left + pub.print.pdf(70, pDocSet.PDF, 7), pY + rH, pDocSet.PDF, ref e, ref pDocSet.pdf);




                // The RF, LR, RR and spare rows repeat the LF pattern exactly. Each one advances
                // pY in its label call and then draws its top rule and diagonal.
                s = rw.dll.Properties.ResourcesPrint.pInspRF;
				pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pInsp32;
				pub.print.DrawStringL(s, pub.print.FONT_6_BOLD, left + pub.print.pdf(88, pDocSet.PDF, 11), pY + (int)(rH*0.5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(100, pDocSet.PDF, 7), pY + (int)(rH * 0.25), left + pub.print.pdf(70, pDocSet.PDF, 7), pY + rH, pDocSet.PDF, ref e, ref pDocSet.pdf);


                s = rw.dll.Properties.ResourcesPrint.pInspLR;
				pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pInsp32;
				pub.print.DrawStringL(s, pub.print.FONT_6_BOLD, left + pub.print.pdf(88, pDocSet.PDF, 11), pY + (int)(rH*0.5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(100, pDocSet.PDF, 7), pY + (int)(rH * 0.25), left + pub.print.pdf(70, pDocSet.PDF, 7), pY + rH, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pInspRR;
				pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pInsp32;
				pub.print.DrawStringL(s, pub.print.FONT_6_BOLD, left + pub.print.pdf(88, pDocSet.PDF, 11), pY + (int)(rH*0.5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(100, pDocSet.PDF, 7), pY + (int)(rH * 0.25), left + pub.print.pdf(70, pDocSet.PDF, 7), pY + rH, pDocSet.PDF, ref e, ref pDocSet.pdf);


                s = rw.dll.Properties.ResourcesPrint.pInspSpare;
                pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pInsp32;
                pub.print.DrawStringL(s, pub.print.FONT_6_BOLD, left + pub.print.pdf(88, pDocSet.PDF, 11), pY + (int)(rH * 0.5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(100, pDocSet.PDF, 7), pY + (int)(rH * 0.25), left + pub.print.pdf(70, pDocSet.PDF, 7), pY + rH, pDocSet.PDF, ref e, ref pDocSet.pdf);


                // The comments label goes in the sixth row. Its top rule closes off the spare row,
                // and the column rules above stop at this line.
                s = rw.dll.Properties.ResourcesPrint.pInspComments;
                pub.print.DrawStringL(s, pub.print.FONT_10, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Two rows of space are left before the brake table.
                pY = pY + rH*2;

                // BRAKE CHECK
				s = rw.dll.Properties.ResourcesPrint.pInspBrakeCheck;
				// The brake table uses the same left-half width. Its headings sit at 50, 125 and
				// 200, and its strips sit at 355, 370 and 385, as in the tire table.
				pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspPadShoe;
				pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(50, pDocSet.PDF, 13), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pInspRotorDrum;
				pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(125, pDocSet.PDF, 11), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pInspNotes;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(200, pDocSet.PDF, 11f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);



                // The strips and the box here are four rows tall, for LF, RF, LR and RR. The brake
                // table has no spare row and no comments row of its own.
                pub.print.FillRectangle(rSection3, left + pub.print.pdf(355, pDocSet.PDF, 7), pY + rH, pub.print.pdf(15, pDocSet.PDF, 7), rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection2, left + pub.print.pdf(370, pDocSet.PDF, 7), pY + rH, pub.print.pdf(15, pDocSet.PDF, 7), rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection1, left + pub.print.pdf(385, pDocSet.PDF, 7), pY + rH, pub.print.pdf(15, pDocSet.PDF, 7), rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.DrawRectangle(pub.print.DrawPen, left, pY + rH, pub.print.pdf(400, pDocSet.PDF, 7), rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(50, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(50, pDocSet.PDF, 7), pY + rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(125, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(125, pDocSet.PDF, 7), pY + rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(200, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(200, pDocSet.PDF, 7), pY + rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(355, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(355, pDocSet.PDF, 7), pY + rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(370, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(370, pDocSet.PDF, 7), pY + rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(385, pDocSet.PDF, 7), pY + rH, left + pub.print.pdf(385, pDocSet.PDF, 7), pY + rH * 4, pDocSet.PDF, ref e, ref pDocSet.pdf);

				s = rw.dll.Properties.ResourcesPrint.pInspLF;
				// As in the tire table, pY advances inside the label call, so each rule is the top
				// edge of the row just labelled.
				pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pInspRF;
				pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pInspLR;
				pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pInspRR;
				pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY += rH, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // A separate comments area follows two rows further down. Its first rule starts at
                // 110 and the five rules after it run the full 0 to 400 width.
                pY = pY + rH * 2;
                s = rw.dll.Properties.ResourcesPrint.pComments;
                pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, pub.print.pdf(left, pDocSet.PDF, 16), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(110, pDocSet.PDF, 7), pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left, pY, left + pub.print.pdf(400, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);





				// The cursor goes back to the tire block's top. From here the fluids and body
				// damage blocks are drawn in the 425 to 750 range, beside the left-half tables,
				// which end at 400.
				pY = y2;

                // FLUIDS CHECK
				s = rw.dll.Properties.ResourcesPrint.pInspFluidsCheck;
				// The title is centred over 425 to 750. The Level heading sits over the gradient
				// scale at 525 and the Notes heading at 625.
				pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left + pub.print.pdf(425, pDocSet.PDF, 7), left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspLevel;
				pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(525, pDocSet.PDF, 10.2f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pInspNotes;
				pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(625, pDocSet.PDF, 10.2f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				pY = pY + rH;
				// Two 50-wide cells, 525 to 575 and 575 to 625, are each seven rows tall. Each
				// gradient brush is built on the same rectangle it fills, so the horizontal blend
				// covers exactly that cell. The first cell runs green to yellow and the second
				// yellow to red, which makes one continuous scale from 525 to 625.
				var rFluid = new Rectangle(left + pub.print.pdf(525, pDocSet.PDF, 7), pY, pub.print.pdf(50, pDocSet.PDF, 7), rH * 7);
                var rFluid2 = new Rectangle(left + pub.print.pdf(575, pDocSet.PDF, 7), pY, pub.print.pdf(50, pDocSet.PDF, 7), rH * 7);

                var rFluidSection3 = new System.Drawing.Drawing2D.LinearGradientBrush(rFluid, Color.FromArgb(192, 255, 192), Color.FromArgb(255, 255, 192), System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                var rFluidSection2 = new System.Drawing.Drawing2D.LinearGradientBrush(rFluid2, Color.FromArgb(255, 255, 192), Color.FromArgb(255, 128, 128), System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

                pub.print.FillRectangle(rFluidSection3, left + pub.print.pdf(525, pDocSet.PDF, 7), pY, pub.print.pdf(50, pDocSet.PDF, 7), rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rFluidSection2, left + pub.print.pdf(575, pDocSet.PDF, 7), pY, pub.print.pdf(50, pDocSet.PDF, 7), rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The strips at 705, 720 and 735 run seven rows, one for each fluid. The box spans
                // 425 to 750. The rules at 525, 550, 575, 600 and 625 split the scale into four
                // 25-wide cells, and 705, 720 and 735 bound the strips.
                pub.print.FillRectangle(rSection3, left + pub.print.pdf(705, pDocSet.PDF, 7), pY, pub.print.pdf(15, pDocSet.PDF, 7), rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection2, left + pub.print.pdf(720, pDocSet.PDF, 7), pY, pub.print.pdf(15, pDocSet.PDF, 7), rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.FillRectangle(rSection1, left + pub.print.pdf(735, pDocSet.PDF, 7), pY, pub.print.pdf(15, pDocSet.PDF, 7), rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.DrawRectangle(pub.print.DrawPen, left + pub.print.pdf(425, pDocSet.PDF, 7), pY, pub.print.pdf(325, pDocSet.PDF, 7), rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(525, pDocSet.PDF, 7), pY, left + pub.print.pdf(525, pDocSet.PDF, 7), pY + rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(525, pDocSet.PDF, 7), pY, left + pub.print.pdf(525, pDocSet.PDF, 7), pY + rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(550, pDocSet.PDF, 7), pY, left + pub.print.pdf(550, pDocSet.PDF, 7), pY + rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(575, pDocSet.PDF, 7), pY, left + pub.print.pdf(575, pDocSet.PDF, 7), pY + rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(600, pDocSet.PDF, 7), pY, left + pub.print.pdf(600, pDocSet.PDF, 7), pY + rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(625, pDocSet.PDF, 7), pY, left + pub.print.pdf(625, pDocSet.PDF, 7), pY + rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);

                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(705, pDocSet.PDF, 7), pY, left + pub.print.pdf(705, pDocSet.PDF, 7), pY + rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(720, pDocSet.PDF, 7), pY, left + pub.print.pdf(720, pDocSet.PDF, 7), pY + rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(735, pDocSet.PDF, 7), pY, left + pub.print.pdf(735, pDocSet.PDF, 7), pY + rH * 7, pDocSet.PDF, ref e, ref pDocSet.pdf);


				// Each fluid row draws its label and a full-width rule at the same y, which makes
				// the rule the row's top edge, and then advances one row. After the seventh row,
				// Diff, the cursor reaches the bottom of the box.
				s = rw.dll.Properties.ResourcesPrint.pInspOil;
				pub.print.DrawStringL(s, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 10.2f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(425, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspCoolant;
				pub.print.DrawStringL(s, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 10.2f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(425, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspBrake;
				pub.print.DrawStringL(s, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 10.2f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(425, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspPwrSteer;
				pub.print.DrawStringL(s, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 10.2f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(425, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspTrans;
				pub.print.DrawStringL(s, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 10.2f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(425, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspWiper;
				pub.print.DrawStringL(s, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 10.2f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(425, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspDiff;
				pub.print.DrawStringL(s, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 10.2f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(425, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);

				pY = pY + rH;
				// The Full and Empty labels go below the box, at 525 and 600, to mark the ends of
				// the gradient scale.
				s = rw.dll.Properties.ResourcesPrint.pFull;
				pub.print.DrawStringL(s, pub.print.FONT_7, left + pub.print.pdf(525, pDocSet.PDF, 10), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pEmpty;
				pub.print.DrawStringL(s, pub.print.FONT_7, left + pub.print.pdf(600, pDocSet.PDF, 9.9f), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // BODY DAMAGE
				pY = pY + rH*2;
				// The body damage title is centred between offset 425 and right, the margin
				// returned by SetMargins. The next step moves down by (int)(rH * 1.5), which is 18
				// for PDF and 25 for print, where 25.5 is truncated.
				s = rw.dll.Properties.ResourcesPrint.pInspBodyDamage;
				pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, left + pub.print.pdf(425, pDocSet.PDF, 7), right, pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				pY = pY + (int)(rH*1.5);
				// The image area is 136 × 92 at offset 450, with both sizes scaled by
				// pub.print.pdf. The picture comes from the print resources.
				var r = new RectangleF(left + pub.print.pdf(450, pDocSet.PDF, 7), pY, pub.print.pdf(136, pDocSet.PDF, 7), pub.print.pdf(92, pDocSet.PDF, 7));
				pub.print.DrawImage(rw.dll.Properties.ResourcesPrint.car, r, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// The Notes label sits level with the top of the image. The first rule starts at
				// 650, clear of the label, and the four rules after it run from 610 to 750.
				s = rw.dll.Properties.ResourcesPrint.pNotes;
				pub.print.DrawStringL(s, pub.print.FONT_10, left + pub.print.pdf(610, pDocSet.PDF, 10), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(650, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(610, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(610, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(610, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(610, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);

				pY = pY + rH;
				// The signature line is a fixed string of an X and underscores, centred in 425 to
				// 750. The acknowledgement text goes under it in 6-point. The pInspBy label comes
				// next, with its rule from 515 to 750 one row lower.
				s = "X___________________________________";
				pub.print.DrawStringC(s, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;

				s = rw.dll.Properties.ResourcesPrint.pInspCustAckBodyDamage;
				pub.print.DrawStringC(s, pub.print.FONT_6, left + pub.print.pdf(425, pDocSet.PDF, 7), left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
				s = rw.dll.Properties.ResourcesPrint.pInspBy;
				pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(425, pDocSet.PDF, 10), pY, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				pY = pY + rH;
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(515, pDocSet.PDF, 7), pY, left + pub.print.pdf(750, pDocSet.PDF, 7), pY, pDocSet.PDF, ref e, ref pDocSet.pdf);

				pY = pY + rH;

				// The footer receives the recomputed left of the centred block, not the left
				// margin from SetMargins, and it moves pY by reference.
				pub.pRO.PrintEmailURLFooter(rH, left, right, ref pY, e);

				// The form is always exactly one page, so the page event is not raised again after
				// this call.
				e.HasMorePages = false;
			}
			catch (Exception ex)
			{
				// Any exception ends the drawing at the call that threw, and the rest of the page
				// is skipped. The error goes to TrapError with this object's ToString, the method
				// name and pDocSet.Web, and pDocSet.err is passed by reference.
				pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
	}
}
