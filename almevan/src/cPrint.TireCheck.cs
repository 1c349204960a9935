/*
 * Renders the tire section of an inspection printout into a C1 PDF document. PrintTireCheck takes
 * the current template and inspection from the ASP.NET session. It then draws five panels with the
 * same layout: left front and right front side by side, left rear and right rear side by side
 * beneath them, and a spare centered below. Each panel shows a three-cell colored status strip,
 * pressure readings, tread depth and wear pattern. The caller's y cursor is advanced by reference
 * through every row, so after the call it points just below the spare panel for whatever is
 * printed next. The tire drawing reads only its parameters and the session data.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Drawing;

namespace almevan.dll
{
    public partial class cPrint
    {
        /// <summary>
        /// Document held by each cPrint instance. PrintTireCheck declares a ref parameter with the
        /// same name, which hides this field inside that method, so the tire panels land in
        /// whichever document the caller passes.
        /// </summary>
        C1.C1Pdf.C1PdfDocument pdf = new C1.C1Pdf.C1PdfDocument();
        private string err = null;
        private int SaveY2 = 0;

        /// <summary>
        /// Value type grouping a question set, an array of image strings and four print flags.
        /// Because it is a struct, assigning it copies all six fields, but Img is copied as a
        /// reference, so copies share the same array elements.
        /// </summary>
        public struct AdditionalInfo
        {
            public cQst.Questions qst;
            public Boolean PrintNotes;
            public string[] Img;
            public Boolean PrintPhotos;
            public Boolean BodyPhoto;
            public Boolean CommentPhoto;
        }
        
        #region Tire Print
        /// <summary>
        /// Draws the five tire panels starting at y. lm is the left edge for the left-hand panels
        /// and rm the right edge for the right-hand panels. Each panel is 200 wide, so rm - lm must
        /// be at least 400 for the two columns not to overlap. LineHeight sets every vertical step.
        /// On return y has moved 28 LineHeights plus 6 below its start, for example 342 for
        /// LineHeight 12. pdf is passed by ref straight through to every drawing helper.
        /// </summary>
        private void PrintTireCheck(int lm, int rm, ref int y, int LineHeight, ref C1.C1Pdf.C1PdfDocument pdf)
        {
            // Both session entries must already be set earlier in the same request. A missing
            // entry, or a call made outside an HTTP request, ends in an exception at the first
            // member access rather than an empty panel.
            cTemplate.Template t = (cTemplate.Template)HttpContext.Current.Session["print_template"];
            // InspectList.tire supplies every value printed below: Ret codes, PSI In/Out/OE, tread
            // depth and wear pattern for each of the LF, RF, LR, RR and Spare positions.
            cInspect.Inspection InspectList = (cInspect.Inspection)System.Web.HttpContext.Current.Session["print_inspect"];
            string s = null;
            // Status strip colors: br1 is light green, br2 pale yellow and br3 light red. They
            // fill the cells that return codes 1, 2 and 3 mark respectively.
            SolidBrush br3 = new SolidBrush(Color.FromArgb(255, 128, 128));
            SolidBrush br2 = new SolidBrush(Color.FromArgb(255, 255, 192));
            SolidBrush br1 = new SolidBrush(Color.FromArgb(192, 255, 192));
            // Keeps the original lm so the left column can be restored after lm is reassigned for
            // the right-hand panels and for the spare.
            int LeftMargin;

            // LEFT FRONT
            int SaveY = y;
            LeftMargin = lm;

            // Fills come before the border and divider lines so the strokes are painted over the
            // colored cells. The three 10-wide cells sit at offsets 170, 180 and 190, occupying
            // the top-right corner of the 200-wide panel in its first LineHeight row.
            pub.print.FillPDFRectangle(br1, lm + 170, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br2, lm + 180, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br3, lm + 190, y, 10, LineHeight, ref pdf);

            // The outer box is 200 wide and eight LineHeights tall. The text inside ends six
            // LineHeights plus 2 below the top, which leaves blank space under the wear pattern
            // row.
            pub.print.DrawPDFRectangle(pub.print.DrawPen, lm, y, 200, LineHeight * 8, ref pdf);
            // Vertical dividers at 170, 180 and 190 and the horizontal line at y + LineHeight
            // close off the three status cells. The right side of the strip is the box edge at
            // 200.
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y, lm + 170, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 180, y, lm + 180, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 190, y, lm + 190, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y + LineHeight, lm + 200, y + LineHeight, ref pdf);

            // X over the lvl of the done-ness that it is...
            if (InspectList.tire.LFRet == 1)
            {
                // Return code 1 draws an X with DrawPen2 corner to corner across the green cell,
                // from (170, y) to (180, y + LineHeight) and back. Codes other than 1, 2 and 3,
                // such as 0, leave all three cells unmarked.
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 170, y, lm + 180, y + LineHeight, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 170, y + LineHeight, ref pdf);
            }

            // Code 2 marks the yellow cell. When the template is MAP compliant, the string from
            // GetMAPTireResponse, built from this tire's tread depth and wear pattern, is drawn
            // instead of the X. It uses FONT_14_BOLD at x 182 and is lifted 3 units above the row.
            if (InspectList.tire.LFRet == 2)
            {
                if (t.MAPCompliant)
                {
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.LFTreadDepth, InspectList.tire.LFWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 182, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 190, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 180, y + LineHeight, ref pdf);
                }
            }
            // Code 3 is handled the same way on the red cell. The MAP text starts at offset 190
            // here, exactly on the cell edge, whereas code 2 text starts 2 units inside its cell.
            if (InspectList.tire.LFRet == 3)
            {
                if (t.MAPCompliant)
                {
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.LFTreadDepth, InspectList.tire.LFWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 190, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 200, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 200, y, lm + 190, y + LineHeight, ref pdf);
                }
            }

            // The 2-unit nudge moves the tire label down off the box's top edge. It carries
            // through all later rows, so every row of the panel sits 2 units below a multiple of
            // LineHeight from the panel top.
            y = y + 2;
            s = Properties.Resources.pInspLF;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 2, y, pub.print.BB, ref pdf);
            y = y + LineHeight;

            // Each section opens with a full-width rule at the current y, and its text is drawn at
            // that same y.
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            // Column headers pInspIn, pInspOut and pInspOE go at offsets 50, 75 and 100. The three
            // pressure values on the next row use the same offsets, so each number lines up under
            // its header.
            s = Properties.Resources.pInspIn;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 50, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOut;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 75, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOE;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight;
            s = Properties.Resources.pInspPSI;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            // Pressure readings are printed through ToString with no format string, so they appear
            // in their type's default formatting.
            s = InspectList.tire.LFPSIIn.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            s = InspectList.tire.LFPSIOut.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 75, y, pub.print.BB, ref pdf);
            s = InspectList.tire.LFPSIOE.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 100, y, pub.print.BB, ref pdf);
            // Stepping two LineHeights leaves an empty row between the pressure values and the
            // tread section. The same double step follows the tread depth.
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspTread;
            // The pInspTread label sits at offset 5 like the PSI label, and the depth value at 50
            // shares the x of the In column.
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.LFTreadDepth.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspWear;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            // Wear pattern is the last row. y is left here at the wear row, and the next panel
            // resets it from SaveY instead of continuing down.
            s = InspectList.tire.LFWearPattern.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);

            // RIGHT FRONT
            lm = rm - 200;
            // Restoring y puts the right front panel on the same top as the left front. The lm =
            // rm - 200 just above makes its right border land exactly on rm.
            y = SaveY;

            pub.print.FillPDFRectangle(br1, lm + 170, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br2, lm + 180, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br3, lm + 190, y, 10, LineHeight, ref pdf);

            pub.print.DrawPDFRectangle(pub.print.DrawPen, lm, y, 200, LineHeight * 8, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y, lm + 170, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 180, y, lm + 180, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 190, y, lm + 190, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y + LineHeight, lm + 200, y + LineHeight, ref pdf);

            // X over the lvl of the done-ness that it is...
            if (InspectList.tire.RFRet == 1)
            {
                // Status marking uses the RF fields with the same offsets from the new lm, so the
                // X for code 1 spans rm - 30 to rm - 20.
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 170, y, lm + 180, y + LineHeight, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 170, y + LineHeight, ref pdf);
            }

            if (InspectList.tire.RFRet == 2)
            {
                if (t.MAPCompliant)
                {
                    // Each panel passes its own tire's tread depth and wear pattern. The MAP calls
                    // in the five panels differ only in the field prefix LF, RF, LR, RR or Spare.
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.RFTreadDepth, InspectList.tire.RFWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 182, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 190, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 180, y + LineHeight, ref pdf);
                }
            }
            if (InspectList.tire.RFRet == 3)
            {
                if (t.MAPCompliant)
                {
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.RFTreadDepth, InspectList.tire.RFWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 190, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 200, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 200, y, lm + 190, y + LineHeight, ref pdf);
                }
            }

            y = y + 2;
            // pInspRF labels this panel. Apart from the tire fields and lm, the label resource is
            // the only thing that distinguishes one panel block from another.
            s = Properties.Resources.pInspRF;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 2, y, pub.print.BB, ref pdf);
            y = y + LineHeight;

            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspIn;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 50, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOut;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 75, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOE;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight;
            s = Properties.Resources.pInspPSI;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RFPSIIn.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RFPSIOut.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 75, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RFPSIOE.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspTread;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RFTreadDepth.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspWear;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RFWearPattern.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);

            // Steps down to the second row of panels. From the front top y0 the cursor has reached
            // y0 + 2 + 6 LineHeights, so adding 4 more gives y0 + 2 + 10 LineHeights, two
            // LineHeights plus 2 below the eight-LineHeight boxes. With LineHeight 12 and y0 =
            // 100, the rear panels start at 222 while the front boxes end at 196.
            y = y + LineHeight * 4;

            // The rear row goes back to the left column. Without this line the left rear panel
            // would be drawn over the right column at rm - 200.
            lm = LeftMargin;

            // LEFT REAR
            SaveY = y;

            // SaveY now holds the top of the rear row, so the right rear panel can start level
            // with the left rear.
            pub.print.FillPDFRectangle(br1, lm + 170, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br2, lm + 180, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br3, lm + 190, y, 10, LineHeight, ref pdf);

            pub.print.DrawPDFRectangle(pub.print.DrawPen, lm, y, 200, LineHeight * 8, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y, lm + 170, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 180, y, lm + 180, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 190, y, lm + 190, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y + LineHeight, lm + 200, y + LineHeight, ref pdf);

            // X over the lvl of the done-ness that it is...
            if (InspectList.tire.LRRet == 1)
            {
                // Left rear status follows LRRet with the same mapping of codes 1, 2 and 3 to the
                // green, yellow and red cells as the front panels.
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 170, y, lm + 180, y + LineHeight, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 170, y + LineHeight, ref pdf);
            }

            if (InspectList.tire.LRRet == 2)
            {
                if (t.MAPCompliant)
                {
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.LRTreadDepth, InspectList.tire.LRWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 182, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 190, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 180, y + LineHeight, ref pdf);
                }
            }
            if (InspectList.tire.LRRet == 3)
            {
                if (t.MAPCompliant)
                {
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.LRTreadDepth, InspectList.tire.LRWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 190, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 200, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 200, y, lm + 190, y + LineHeight, ref pdf);
                }
            }

            y = y + 2;
            // Label for the left rear panel comes from pInspLR.
            s = Properties.Resources.pInspLR;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 2, y, pub.print.BB, ref pdf);
            y = y + LineHeight;

            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspIn;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 50, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOut;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 75, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOE;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight;
            s = Properties.Resources.pInspPSI;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.LRPSIIn.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            s = InspectList.tire.LRPSIOut.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 75, y, pub.print.BB, ref pdf);
            s = InspectList.tire.LRPSIOE.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspTread;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.LRTreadDepth.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspWear;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.LRWearPattern.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);

            // RIGHT REAR
            lm = rm - 200;
            // Back to the top of the rear row. Like the right front, this panel's box spans rm -
            // 200 to rm.
            y = SaveY;

            pub.print.FillPDFRectangle(br1, lm + 170, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br2, lm + 180, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br3, lm + 190, y, 10, LineHeight, ref pdf);

            pub.print.DrawPDFRectangle(pub.print.DrawPen, lm, y, 200, LineHeight * 8, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y, lm + 170, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 180, y, lm + 180, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 190, y, lm + 190, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y + LineHeight, lm + 200, y + LineHeight, ref pdf);

            // X over the lvl of the done-ness that it is...
            if (InspectList.tire.RRRet == 1)
            {
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 170, y, lm + 180, y + LineHeight, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 170, y + LineHeight, ref pdf);
            }

            if (InspectList.tire.RRRet == 2)
            {
                if (t.MAPCompliant)
                {
                    // For a MAP compliant template, RRRet 2 or 3 shows the text built from the
                    // right rear tread depth and wear pattern; otherwise an X is drawn in
                    // DrawPen2.
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.RRTreadDepth, InspectList.tire.RRWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 182, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 190, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 180, y + LineHeight, ref pdf);
                }
            }
            if (InspectList.tire.RRRet == 3)
            {
                if (t.MAPCompliant)
                {
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.RRTreadDepth, InspectList.tire.RRWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 190, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 200, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 200, y, lm + 190, y + LineHeight, ref pdf);
                }
            }

            y = y + 2;
            s = Properties.Resources.pInspRR;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 2, y, pub.print.BB, ref pdf);
            y = y + LineHeight;

            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspIn;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 50, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOut;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 75, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOE;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight;
            s = Properties.Resources.pInspPSI;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RRPSIIn.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RRPSIOut.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 75, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RRPSIOE.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspTread;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RRTreadDepth.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspWear;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.RRWearPattern.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);

            // SPARE
            y = y + LineHeight * 4;

            // As after the front row, the cursor has already moved 4 LineHeights past the rear
            // wear row, so the spare starts 2 LineHeights plus 2 below the rear boxes. This reset
            // is needed even though the next line recomputes lm, because that formula reads lm,
            // which still holds rm - 200 from the right rear panel.
            lm = LeftMargin;
            // Centers the 200-wide spare panel between LeftMargin and rm. For LeftMargin 50 and rm
            // 550: (550 - 50) / 2 - 100 + 50 = 200, so the box spans 200 to 400 around the
            // midpoint 300. Integer division drops a half unit when rm - LeftMargin is odd, which
            // shifts the box half a unit left.
            lm = (rm - lm) / 2 - 100 + LeftMargin;
            SaveY = y;

            pub.print.FillPDFRectangle(br1, lm + 170, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br2, lm + 180, y, 10, LineHeight, ref pdf);
            pub.print.FillPDFRectangle(br3, lm + 190, y, 10, LineHeight, ref pdf);

            pub.print.DrawPDFRectangle(pub.print.DrawPen, lm, y, 200, LineHeight * 8, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y, lm + 170, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 180, y, lm + 180, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 190, y, lm + 190, y + LineHeight, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 170, y + LineHeight, lm + 200, y + LineHeight, ref pdf);

            // X over the lvl of the done-ness that it is...
            if (InspectList.tire.SpareRet == 1)
            {
                // Spare status follows SpareRet. Its cells at lm + 170 to lm + 200 lie 70 to 100
                // units right of the midpoint computed above.
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 170, y, lm + 180, y + LineHeight, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 170, y + LineHeight, ref pdf);
            }

            if (InspectList.tire.SpareRet == 2)
            {
                if (t.MAPCompliant)
                {
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.SpareTreadDepth, InspectList.tire.SpareWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 182, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 180, y, lm + 190, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 180, y + LineHeight, ref pdf);
                }
            }
            // Code 3 on the spare places the MAP text at lm + 190, as in the other panels.
            if (InspectList.tire.SpareRet == 3)
            {
                if (t.MAPCompliant)
                {
                    s = pub.cMAP.GetMAPTireResponse(InspectList.tire.SpareTreadDepth, InspectList.tire.SpareWearPattern);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 190, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 190, y, lm + 200, y + LineHeight, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 200, y, lm + 190, y + LineHeight, ref pdf);
                }
            }

            y = y + 2;
            // Label for the spare panel comes from pInspSpareFull.
            s = Properties.Resources.pInspSpareFull;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 2, y, pub.print.BB, ref pdf);
            y = y + LineHeight;

            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspIn;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 50, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOut;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 75, y, pub.print.BB, ref pdf);
            s = Properties.Resources.pInspOE;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight;
            s = Properties.Resources.pInspPSI;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            // Spare readings come from the Spare-prefixed fields and use the same three columns at
            // 50, 75 and 100.
            s = InspectList.tire.SparePSIIn.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            s = InspectList.tire.SparePSIOut.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 75, y, pub.print.BB, ref pdf);
            s = InspectList.tire.SparePSIOE.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 100, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspTread;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.SpareTreadDepth.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);
            y = y + LineHeight * 2;
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 200, y, ref pdf);
            s = Properties.Resources.pInspWear;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 5, y, pub.print.BB, ref pdf);
            s = InspectList.tire.SpareWearPattern.ToString();
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, ref pdf);

            // The final step leaves y at the spare top plus 8 LineHeights plus 2, which is 2 units
            // below the spare box's bottom edge and where the caller's next content begins. With
            // LineHeight 12 and a starting y of 100, the caller gets back 442.
            y = y + LineHeight * 2;
        }
        #endregion
    }
}
