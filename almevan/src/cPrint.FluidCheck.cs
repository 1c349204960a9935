using System.Web;
using System.Drawing;
using almevan.dll.Properties;

using C1.C1Pdf;

namespace almevan.dll
{
    public partial class cPrint
    {
        /// <summary>
        /// Draws the fluid table at the current y and moves y past it by ten LineHeights: title,
        /// column headers, seven fluid rows and the legend. With LineHeight 12 and y 100 on entry,
        /// y leaves as 220. Columns relative to lm: labels 0–70, level cells 70–120, notes 125–240,
        /// status cells 240–270.
        /// </summary>
        private void PrintFluidCheckRW(int lm, int rm, ref int y, int LineHeight, ref C1PdfDocument pdf)
        {
            // Both session entries must be set before this is called, and nothing here checks
            // them. inspect is read on every row. temp is read only when a status value is 2 or 3.
            cTemplate.Template temp = (cTemplate.Template)System.Web.HttpContext.Current.Session["print_template"];
            cInspect.Inspection inspect = (cInspect.Inspection)System.Web.HttpContext.Current.Session["print_inspect"];

            string s = null;
            // rct is reused for every notes box. Each row sets all four fields again, so no size
            // carries over from the row above.
            RectangleF rct = new RectangleF();
            // These tints equal the gradient end colours used in the level column, so the status
            // cells and the level scale share one green, yellow and red palette.
            System.Drawing.SolidBrush brush_red = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 128, 128));
            System.Drawing.SolidBrush brush_yellow = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 255, 192));
            System.Drawing.SolidBrush brush_green = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(192, 255, 192));

            s = almevan.dll.Properties.Resources.pInspFluidsCheck;
            // The title is centred across the full 270-wide table.
            pub.print.DrawPDFStringC(s, pub.print.FONT_12_BOLD, lm, lm + 270, y, pub.print.BB, ref pdf);
            y = y + LineHeight;

            s = almevan.dll.Properties.Resources.pInspLevel;
            // This header is centred over the five level cells, lm+70 to lm+120.
            pub.print.DrawPDFStringC(s, pub.print.FONT_10_BOLD, lm + 70, lm + 120, y, pub.print.BB, ref pdf);
            s = almevan.dll.Properties.Resources.pInspNotes;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10_BOLD, lm + 125, y, pub.print.BB, ref pdf);
            y = y + LineHeight;

            // The level column is shaded as two 25-wide halves. Green fades to yellow over
            // lm+70–95, and yellow fades to red over lm+95–120. The halves meet in the middle of
            // the third level cell. LineHeight * 7 covers exactly the seven fluid rows, so adding
            // or removing a row means changing every * 7 here and below.
            Rectangle rect1 = new Rectangle(lm + 70, y, 25, LineHeight * 7);
            Rectangle rect2 = new Rectangle(lm + 95, y, 25, LineHeight * 7);
            System.Drawing.Drawing2D.LinearGradientBrush bg1 = new System.Drawing.Drawing2D.LinearGradientBrush(rect1, System.Drawing.Color.FromArgb(192, 255, 192), System.Drawing.Color.FromArgb(255, 255, 192), System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            System.Drawing.Drawing2D.LinearGradientBrush bg2 = new System.Drawing.Drawing2D.LinearGradientBrush(rect2, System.Drawing.Color.FromArgb(255, 255, 192), System.Drawing.Color.FromArgb(255, 128, 128), System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            // Fills are painted before the outline and grid lines so the lines land on top of them
            // and stay visible.
            pub.print.FillPDFRectangle(bg1, lm + 70, y, 25, LineHeight * 7, ref pdf);
            pub.print.FillPDFRectangle(bg2, lm + 95, y, 25, LineHeight * 7, ref pdf);
            // The status cells are 10 wide each: green at lm+240, yellow at lm+250, red at lm+260.
            pub.print.FillPDFRectangle(brush_green, lm + 240, y, 10, LineHeight * 7, ref pdf);
            pub.print.FillPDFRectangle(brush_yellow, lm + 250, y, 10, LineHeight * 7, ref pdf);
            pub.print.FillPDFRectangle(brush_red, lm + 260, y, 10, LineHeight * 7, ref pdf);

            // This outlines only the seven fluid rows. The title, headers and legend lie outside
            // it.
            pub.print.DrawPDFRectangle(pub.print.DrawPen, lm, y, 270, LineHeight * 7, ref pdf);

            // Six verticals split lm+70–120 into five 10-wide level cells. Level n marks the cell
            // from lm+60+10n to lm+70+10n, so level 3 uses lm+90–100.
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 70, y, lm + 70, y + (LineHeight * 7), ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 80, y, lm + 80, y + (LineHeight * 7), ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 90, y, lm + 90, y + (LineHeight * 7), ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 100, y, lm + 100, y + (LineHeight * 7), ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 110, y, lm + 110, y + (LineHeight * 7), ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 120, y, lm + 120, y + (LineHeight * 7), ref pdf);

            // These divide the three status cells. The right edge at lm+270 comes from the
            // outline.
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 240, y, lm + 240, y + (LineHeight * 7), ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 250, y, lm + 250, y + (LineHeight * 7), ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm + 260, y, lm + 260, y + (LineHeight * 7), ref pdf);

            s = almevan.dll.Properties.Resources.pInspOil;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 2, y, pub.print.BB, ref pdf);
            // The row's top rule stops at lm+250. At this same y, the full-width bottom rule of
            // the row above, or the outline top for the first row, reaches out to lm+270.
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 250, y, ref pdf);
            // Levels 1 to 5 put an X in one level cell. Level 1 is at the green end, under the
            // start of pFull. Level 5 is at the red end, where pEmpty ends. Any other value,
            // including 0, leaves the row's level cells blank.
            switch (inspect.fluid.OilLevel)
            {
                case 1:
                    // The cross is inset from y+2 to y+LineHeight-1 so it stays between the row
                    // rules. Example: LineHeight 12 and y 40 give strokes from 42 to 51.
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 70, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 70, y + LineHeight - 1, ref pdf);
                    break;
                case 2:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    break;
                case 3:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    break;
                case 4:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    break;
                case 5:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 120, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 120, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    break;
            }

            s = inspect.fluid.OilNotes;
            // The notes box runs from lm+125 to lm+240, ending where the status cells begin. It is
            // one row high and starts 1 below the row rule.
            rct.X = lm + 125;
            rct.Y = y + 1;
            rct.Width = 115;
            rct.Height = LineHeight;
            pub.print.DrawPDFStringL(s, pub.print.FONT_8, rct, pub.print.BB, ref pdf);

            // This bottom rule spans the full 270 width, status cells included, and is also the
            // top edge of the next row.
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 270, y + LineHeight, ref pdf);

            // Status 1 is always an X in the green cell, even for MAP-compliant templates. Only 2
            // and 3 switch to a text response. A value outside 1–3 leaves all three status cells
            // blank. The three checks are separate ifs, but one value can match only one of them.
            if (inspect.fluid.OilRet == 1)
            {
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 240, y + LineHeight - 1, ref pdf);
            }
            if (inspect.fluid.OilRet == 2)
            {
                if (temp.MAPCompliant)
                {                                                                                          //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                    // The response text is built from this fluid's notes, the same string already
                    // printed in the notes box, not from the status value.
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.OilNotes);
                    // y-3 lifts the 14-point text above the row's top rule. x lm+252 starts 2
                    // units inside the yellow cell.
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 252, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    // Templates without MAP compliance get the same inset X as the level marks, in
                    // the yellow cell at lm+250–260.
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                }
            }
            if (inspect.fluid.OilRet == 3)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.OilNotes);
                    // The red response starts at lm+260, the left edge of the red cell, 8 units
                    // right of the yellow position.
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 260, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    // The X fills the red cell, lm+260–270, the right edge of the table.
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 270, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 270, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                }
            }
            // Each fluid row moves y down by one LineHeight. The next row repeats this layout at
            // the new y.
            y = y + LineHeight;

            // The coolant row is laid out like oil and is driven by CoolantLevel, CoolantNotes and
            // CoolantRet.
            s = almevan.dll.Properties.Resources.pInspCoolant;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 2, y, pub.print.BB, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 250, y, ref pdf);
            switch (inspect.fluid.CoolantLevel)
            {
                case 1:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 70, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 70, y + LineHeight - 1, ref pdf);
                    break;
                case 2:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    break;
                case 3:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    break;
                case 4:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    break;
                case 5:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 120, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 120, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    break;
            }

            s = inspect.fluid.CoolantNotes;
            rct.X = lm + 125;
            rct.Y = y + 1;
            rct.Width = 115;
            rct.Height = LineHeight;
            pub.print.DrawPDFStringL(s, pub.print.FONT_8, rct, pub.print.BB, ref pdf);

            // draw bottom line under Coolant
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 270, y + LineHeight, ref pdf);

            // As for oil, status 1 is an X whatever the template. Only 2 and 3 depend on
            // MAPCompliant.
            if (inspect.fluid.CoolantRet == 1)
            {
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 240, y + LineHeight - 1, ref pdf);
            }
            if (inspect.fluid.CoolantRet == 2)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    // The response text comes from CoolantNotes, the same text shown in the notes
                    // box.
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.CoolantNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 252, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                }
            }
            if (inspect.fluid.CoolantRet == 3)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.CoolantNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 260, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 270, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 270, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                }
            }
            y = y + LineHeight;

            // The brake row is laid out like oil and is driven by BrakeLevel, BrakeNotes and
            // BrakeRet.
            s = almevan.dll.Properties.Resources.pInspBrake;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 2, y, pub.print.BB, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 250, y, ref pdf);
            switch (inspect.fluid.BrakeLevel)
            {
                case 1:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 70, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 70, y + LineHeight - 1, ref pdf);
                    break;
                case 2:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    break;
                case 3:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    break;
                case 4:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    break;
                case 5:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 120, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 120, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    break;
            }

            s = inspect.fluid.BrakeNotes;
            rct.X = lm + 125;
            rct.Y = y + 1;
            rct.Width = 115;
            rct.Height = LineHeight;
            pub.print.DrawPDFStringL(s, pub.print.FONT_8, rct, pub.print.BB, ref pdf);

            // draw bottom line under Brake
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 270, y + LineHeight, ref pdf);

            // print retrieved values
            if (inspect.fluid.BrakeRet == 1)
            {
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 240, y + LineHeight - 1, ref pdf);
            }
            if (inspect.fluid.BrakeRet == 2)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    // The response text comes from BrakeNotes.
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.BrakeNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 252, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                }
            }
            if (inspect.fluid.BrakeRet == 3)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.BrakeNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 260, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 270, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 270, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                }
            }
            y = y + LineHeight;

            // This row is driven by PSLevel, PSNotes and PSRet, with the same cell positions as
            // the rows above.
            s = almevan.dll.Properties.Resources.pInspPS;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 2, y, pub.print.BB, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 250, y, ref pdf);
            switch (inspect.fluid.PSLevel)
            {
                case 1:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 70, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 70, y + LineHeight - 1, ref pdf);
                    break;
                case 2:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    break;
                case 3:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    break;
                case 4:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    break;
                case 5:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 120, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 120, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    break;
            }

            s = inspect.fluid.PSNotes;
            rct.X = lm + 125;
            rct.Y = y + 1;
            rct.Width = 115;
            rct.Height = LineHeight;
            pub.print.DrawPDFStringL(s, pub.print.FONT_8, rct, pub.print.BB, ref pdf);

            // draw bottom line under PS
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 270, y + LineHeight, ref pdf);

            // print retrieved values
            if (inspect.fluid.PSRet == 1)
            {
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 240, y + LineHeight - 1, ref pdf);
            }
            if (inspect.fluid.PSRet == 2)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    // The response text comes from PSNotes.
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.PSNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 252, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                }
            }
            if (inspect.fluid.PSRet == 3)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.PSNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 260, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 270, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 270, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                }
            }
            y = y + LineHeight;

            // This row is driven by TransLevel, TransNotes and TransRet, with the same cell
            // positions as the rows above.
            s = almevan.dll.Properties.Resources.pInspTrans;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 2, y, pub.print.BB, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 250, y, ref pdf);
            switch (inspect.fluid.TransLevel)
            {
                case 1:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 70, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 70, y + LineHeight - 1, ref pdf);
                    break;
                case 2:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    break;
                case 3:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    break;
                case 4:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    break;
                case 5:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 120, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 120, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    break;
            }

            s = inspect.fluid.TransNotes;
            rct.X = lm + 125;
            rct.Y = y + 1;
            rct.Width = 115;
            rct.Height = LineHeight;
            pub.print.DrawPDFStringL(s, pub.print.FONT_8, rct, pub.print.BB, ref pdf);

            // draw bottom line under Trans
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 270, y + LineHeight, ref pdf);

            // print retrieved values
            if (inspect.fluid.TransRet == 1)
            {
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 240, y + LineHeight - 1, ref pdf);
            }
            if (inspect.fluid.TransRet == 2)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    // The response text comes from TransNotes.
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.TransNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 252, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                }
            }
            if (inspect.fluid.TransRet == 3)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.TransNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 260, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 270, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 270, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                }
            }
            y = y + LineHeight;

            // This row is driven by WindowLevel, WindowNotes and WindowRet, with the same cell
            // positions as the rows above.
            s = almevan.dll.Properties.Resources.pInspWindow;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 2, y, pub.print.BB, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 250, y, ref pdf);
            switch (inspect.fluid.WindowLevel)
            {
                case 1:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 70, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 70, y + LineHeight - 1, ref pdf);
                    break;
                case 2:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    break;
                case 3:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    break;
                case 4:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    break;
                case 5:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 120, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 120, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    break;
            }

            s = inspect.fluid.WindowNotes;
            rct.X = lm + 125;
            rct.Y = y + 1;
            rct.Width = 115;
            rct.Height = LineHeight;
            pub.print.DrawPDFStringL(s, pub.print.FONT_8, rct, pub.print.BB, ref pdf);

            // draw bottom line under Window
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 270, y + LineHeight, ref pdf);

            // print retrieved values
            if (inspect.fluid.WindowRet == 1)
            {
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 240, y + LineHeight - 1, ref pdf);
            }
            if (inspect.fluid.WindowRet == 2)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    // The response text comes from WindowNotes.
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.WindowNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 252, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                }
            }
            if (inspect.fluid.WindowRet == 3)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.WindowNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 260, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 270, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 270, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                }
            }
            y = y + LineHeight;

            // This is the seventh and last row inside the outlined box. It is driven by DiffLevel,
            // DiffNotes and DiffRet. Adding another fluid after it means raising every LineHeight
            // * 7 above.
            s = almevan.dll.Properties.Resources.pInspDiff;
            pub.print.DrawPDFStringL(s, pub.print.FONT_10, lm + 2, y, pub.print.BB, ref pdf);
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 250, y, ref pdf);
            switch (inspect.fluid.DiffLevel)
            {
                case 1:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 70, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 70, y + LineHeight - 1, ref pdf);
                    break;
                case 2:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 80, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 80, y + LineHeight - 1, ref pdf);
                    break;
                case 3:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 90, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 90, y + LineHeight - 1, ref pdf);
                    break;
                case 4:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 100, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 100, y + LineHeight - 1, ref pdf);
                    break;
                case 5:
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 110, y + 2, lm + 120, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 120, y + 2, lm + 110, y + LineHeight - 1, ref pdf);
                    break;
            }

            s = inspect.fluid.DiffNotes;
            rct.X = lm + 125;
            rct.Y = y + 1;
            rct.Width = 115;
            rct.Height = LineHeight;
            pub.print.DrawPDFStringL(s, pub.print.FONT_8, rct, pub.print.BB, ref pdf);

            // draw bottom line under Diff
            pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 270, y + LineHeight, ref pdf);

            // print retrieved values
            if (inspect.fluid.DiffRet == 1)
            {
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 240, y + LineHeight - 1, ref pdf);
            }
            if (inspect.fluid.DiffRet == 2)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.DiffNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 252, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 250, y + LineHeight - 1, ref pdf);
                }
            }
            if (inspect.fluid.DiffRet == 3)
            {
                if (temp.MAPCompliant)                                                      //  temp to know if this template is MAPCompliant, so we print the text response in solid black bold
                {
                    // The response text comes from DiffNotes.
                    s = pub.cMAP.GetMAPQstResponse(inspect.fluid.DiffNotes);
                    pub.print.DrawPDFStringL(s, pub.print.FONT_14_BOLD, lm + 260, y - 3, pub.print.BB, ref pdf);
                }
                else
                {
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y + 2, lm + 270, y + LineHeight - 1, ref pdf);
                    pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 270, y + 2, lm + 260, y + LineHeight - 1, ref pdf);
                }
            }
            // After the seventh row, y sits on the outline's bottom edge, where the legend starts.
            y = y + LineHeight;

            // The legend brackets the level column. pFull starts at lm+70, the level-1 edge, and
            // pEmpty is right-aligned to end at lm+120, the level-5 edge.
            s = almevan.dll.Properties.Resources.pFull;
            pub.print.DrawPDFStringL(s, pub.print.FONT_7, lm + 70, y, pub.print.BB, ref pdf);
            s = almevan.dll.Properties.Resources.pEmpty;
            pub.print.DrawPDFStringR(s, pub.print.FONT_7, lm + 120, y, pub.print.BB, ref pdf);
            // The legend line is the tenth and last LineHeight added to y, which leaves y below
            // the whole section for the caller.
            y = y + LineHeight;
        }
    }
}
