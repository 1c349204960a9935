/*
 * Draws the fixed text blocks that close a printed document: a California smog inspection form, a
 * default estimate block and a Florida disclaimer block, all as methods of the partial class pRO.
 * Each method takes the left and right margins plus a y cursor passed by ref, draws rows at that
 * cursor, and leaves it moved so the caller can keep placing content. PrintCASmog walks y downward
 * through the page in increasing steps, while PrintDefaultDisclaimer and PrintFloridaDisclaimer
 * step y in the opposite direction by subtracting. Every label comes from ResourcesPrint, and
 * every draw call gets the same pDocSet.PDF flag, the page event args and pDocSet.pdf, so one
 * layout serves both output paths.
 */
using rw.dll.Properties;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace rw.dll
{
    public partial class pRO
    {
        /// <summary>
        /// Lays out the smog form as a header grid of labelled blanks, a two-column body (visual
        /// inspection on the left, functional tests and three code boxes on the right), a
        /// small-print notice, a second two-column block, a disclaimer paragraph and a
        /// right-aligned authorization line; on return y sits on the authorization row, not below
        /// it.
        /// </summary>
        private void PrintCASmog(int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            // Row step for the whole form, obtained from pub.print.pdf with the PDF flag rather
            // than used as a raw 15, so spacing follows whichever output is active; it is replaced
            // by a 13-based step only for the notice lines further down.
            int a = pub.print.pdf(15, pDocSet.PDF, 7);
            int b = 0;
            string h = "";

            // The first header row is drawn one step above the incoming y, so the form begins
            // above the caller's cursor; the next line undoes this, and the second row lands back
            // on the original y.
            y = y - a;

            // Labels prefixed with underscores put the blank before the text, giving a
            // tick-or-fill field; this row has three fields at lm, lm+260 and lm+500.
            h = "__________" + ResourcesPrint.pCASmogRenewal;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = "__________" + ResourcesPrint.pCASmogTransfer;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 260, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = "__________" + ResourcesPrint.pCASmogOutOfState;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // Only two fields on this row, at lm and lm+500, so the middle column position used by
            // the row above stays empty.
            h = "__________" + ResourcesPrint.pCASmogVehType;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = "__________" + ResourcesPrint.pCASmogGVWR;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // This row and the next use a two-column grid with the second field at lm+250.
            h = "__________" + ResourcesPrint.pCASmogCylinders;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = "__________" + ResourcesPrint.pCASmogEngSize;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogTrans;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = "__________" + ResourcesPrint.pCASmogCertStat;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogTestType;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // Four fields spaced 190 apart, at lm, lm+190, lm+380 and lm+570, the widest row of
            // the header grid.
            h = "__________" + ResourcesPrint.pCASmogFuelType;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = "__________" + ResourcesPrint.pCASmogDualExhaust;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 190, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = "__________" + ResourcesPrint.pCASmogEngType;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 380, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = "__________" + ResourcesPrint.pCASmogEngConnect;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 570, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Gap of one and a half rows before the body; the cast truncates, so with a step of 15
            // the gap is (int)22.5 = 22.
            y = y + (int)(a * 1.5f);

            // b keeps the body's top y so the right column can start on the same line after the
            // left column has moved y down.
            b = y;

            // Section heading, drawn without a blank in front of it, unlike the checklist items
            // beneath it.
            h = ResourcesPrint.pCASmogECVisInspect;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogPCV;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogTAV;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogAIS;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogEVP;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogFR;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogOC;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogTWC;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogEGR;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogSPK;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogCCS;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogO2;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogCI;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogOtherEmComp;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogVacLines;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogRetrofit;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // Legend row: the heading at lm and the first legend line at lm+75, with the second
            // legend line on the next row at the same lm+75 so both lines align.
            h = ResourcesPrint.pCASmogEither;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = ResourcesPrint.pCASmogLeg1;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 75, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogLeg2;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 75, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Rewinds to the saved top so the functional-test column at lm+400 starts level with
            // the visual-inspection column.
            y = b;

            h = ResourcesPrint.pCASmogFunctionTest;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogFillpipe;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogEGRTest;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogIgTiming;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogEngWarnLight;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = "__________" + ResourcesPrint.pCASmogEmCtrlMainLight;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // Same legend layout as the left column, shifted right by 400: heading at lm+400,
            // legend lines at lm+475.
            h = ResourcesPrint.pCASmogEither;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = ResourcesPrint.pCASmogLeg1;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 475, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogLeg2;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 475, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogEscCode;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // First code box: pub.print.pdf(300) wide and three rows tall, with x coordinates
            // passed through pub.print.pdf here while the DrawStringL calls take raw offsets such
            // as lm+400, so keep both in step when moving the column.
            pub.print.DrawRectangle(
                pub.print.DrawPen,
                pub.print.pdf(lm + 400, pDocSet.PDF, 7), y,
                pub.print.pdf(300, pDocSet.PDF, 7), a * 3,
                pDocSet.PDF, ref e, ref pDocSet.pdf);
            // Full-height divider at lm+455 splits the box into a narrow code column and a
            // description column; the header labels below sit at lm+400 and lm+455 to match.
            pub.print.DrawLine(
                pub.print.DrawPen,
                pub.print.pdf(lm + 455, pDocSet.PDF, 7), y,
                pub.print.pdf(lm + 455, pDocSet.PDF, 7), y + a * 3,
                pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = ResourcesPrint.pCASmogCode;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = ResourcesPrint.pDesc;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 455, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // This line and the next mark the row boundaries at y+a and y+2a inside the box,
            // leaving two empty rows under the header.
            pub.print.DrawLine(
                pub.print.DrawPen,
                pub.print.pdf(lm + 400, pDocSet.PDF, 7), y,
                pub.print.pdf(lm + 700, pDocSet.PDF, 7), y,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            pub.print.DrawLine(
                pub.print.DrawPen,
                pub.print.pdf(lm + 400, pDocSet.PDF, 7), y,
                pub.print.pdf(lm + 700, pDocSet.PDF, 7), y,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogRepActCode;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // Second box has the same size, but its divider starts one row lower at y+a, so the
            // top row runs the full width for the heading text drawn inside it.
            pub.print.DrawRectangle(
                pub.print.DrawPen,
                pub.print.pdf(lm + 400, pDocSet.PDF, 7), y,
                pub.print.pdf(300, pDocSet.PDF, 7), a * 3,
                pDocSet.PDF, ref e, ref pDocSet.pdf);
            pub.print.DrawLine(
                pub.print.DrawPen,
                pub.print.pdf(lm + 455, pDocSet.PDF, 7), y + a,
                pub.print.pdf(lm + 455, pDocSet.PDF, 7), y + a * 3,
                pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = ResourcesPrint.pCASmogRepExceed;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            pub.print.DrawLine(
                pub.print.DrawPen,
                pub.print.pdf(lm + 400, pDocSet.PDF, 7), y,
                pub.print.pdf(lm + 700, pDocSet.PDF, 7), y,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            pub.print.DrawLine(
                pub.print.DrawPen,
                pub.print.pdf(lm + 400, pDocSet.PDF, 7), y,
                pub.print.pdf(lm + 700, pDocSet.PDF, 7), y,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogResults;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // Third box, again with a full-height divider, holds three text rows at y, y+a and
            // y+2a.
            pub.print.DrawRectangle(
                pub.print.DrawPen,
                pub.print.pdf(lm + 400, pDocSet.PDF, 7), y,
                pub.print.pdf(300, pDocSet.PDF, 7), a * 3,
                pDocSet.PDF, ref e, ref pDocSet.pdf);
            pub.print.DrawLine(
                pub.print.DrawPen,
                pub.print.pdf(lm + 455, pDocSet.PDF, 7), y,
                pub.print.pdf(lm + 455, pDocSet.PDF, 7), y + a * 3,
                pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = ResourcesPrint.pCASmog1;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmog2;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // The line is drawn on the same y as the text just placed, so each row's boundary
            // coincides with the row where its label is drawn.
            pub.print.DrawLine(
                pub.print.DrawPen,
                pub.print.pdf(lm + 400, pDocSet.PDF, 7), y,
                pub.print.pdf(lm + 700, pDocSet.PDF, 7), y,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmog3;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            pub.print.DrawLine(
                pub.print.DrawPen,
                pub.print.pdf(lm + 400, pDocSet.PDF, 7), y,
                pub.print.pdf(lm + 700, pDocSet.PDF, 7), y,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Half-row gap after the results box, using integer division (a step of 15 gives 7);
            // the left column ended at b+17a while this column has reached b+19a plus the half
            // step, so continuing from this y places the notice below the lower of the two
            // columns.
            y = y + a / 2;

            // Smaller step for the FONT_8 notice lines; it must be reset before the next FONT_10
            // block.
            a = pub.print.pdf(13, pDocSet.PDF, 7);

            h = ResourcesPrint.pCASmogNoticeToMotorists;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 20, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogNoticeToMotorists1;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 20, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogNoticeToMotorists2;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 20, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogNoticeToMotorists3;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 20, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogNoticeToMotorists4;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogNoticeToMotorists5;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogNoticeToMotorists6;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogNoticeToMotorists7;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogNoticeToMotorists8;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // Back to the lm+20 margin for the last two notice lines.
            h = ResourcesPrint.pCASmogNoticeToMotorists9;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 20, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogNoticeToMotorists10;
            pub.print.DrawStringL(h, pub.print.FONT_8, lm + 20, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Restores the 15-based step before the following gap, so the gap and the FONT_10 rows
            // after it use the normal spacing.
            a = pub.print.pdf(15, pDocSet.PDF, 7);

            y = y + (int)(a * 1.5);

            // Top of the second two-column block; the left side (seven lines plus the initials
            // line) and the right side (eight lines) both end at b+7a, so y after the right column
            // is the bottom of the whole block.
            b = y;

            h = ResourcesPrint.pCASmogByLaw1;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogByLaw2;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogByLaw3;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogByLaw4;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogByLaw5;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogByLaw6;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogByLaw7;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // Here the blank follows the label, so the customer writes initials after the text
            // rather than ticking in front of it.
            h = ResourcesPrint.pCASmogCustInit + "__________";
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = b;

            // Right column of this block starts at lm+425, unlike the lm+400 used in the body
            // above.
            h = ResourcesPrint.pCASmogWaive1;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogWaive2;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogWaive3;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogWaive4;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogWaive5;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogWaive6;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogWaive7;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogWaive8;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm + 425, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Truncated gap of one and a half rows before the disclaimer paragraph, same
            // arithmetic as the earlier gap.
            y = y + (int)(a * 1.5);

            h = ResourcesPrint.pCASmogDisc1;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogDisc2;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogDisc3;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogDisc4;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogDisc5;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            h = ResourcesPrint.pCASmogDisc6;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y + a;

            // Right-aligned at rm in bold so the signature blank ends at the right margin; y is
            // not advanced afterwards, which leaves the caller's cursor on this row.
            h = ResourcesPrint.pAuthorization + "________________________________________";
            pub.print.DrawStringR(h, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }

        /// <summary>
        /// Draws three estimate revision lines followed by an other-price line through the helpers
        /// PrintEstRevLine and PrintEstOtherPrice, all with the same step, and leaves y moved by
        /// subtraction.
        /// </summary>
        private void PrintDefaultDisclaimer(int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            // Raw step of 17, not passed through pub.print.pdf as in PrintCASmog, handed to the
            // helpers so their spacing matches the adjustments made here.
            int a = 17;

            // Called three times in a row with the same y reference, so each call starts from
            // wherever the previous one left the cursor.
            PrintEstRevLine(a, lm, rm, ref y, e);
            PrintEstRevLine(a, lm, rm, ref y, e);
            PrintEstRevLine(a, lm, rm, ref y, e);

            // Steps y back by one row before the other-price line and again after it; changing a
            // would change both the helpers' spacing and these two adjustments together.
            y = y - a;

            PrintEstOtherPrice(a, lm, rm, ref y, e);

            y = y - a;
        }

        /// <summary>
        /// Builds the Florida block from its last line to its first by subtracting the step each
        /// row, so the signature line is drawn first and the heading lines above the box last.
        /// </summary>
        private void PrintFloridaDisclaimer(int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            // Raw step of 17 used for every row; the gap under the signature and the box height
            // are derived from it.
            int a = 17;

            string h = "";

            // Signature and date blanks on one line, centred between lm and rm in bold 12-point
            // text.
            h = ResourcesPrint.pSIGNED + "_______________________________________" + ResourcesPrint.pFloridaDate + "______________";
            pub.print.DrawStringC(h, pub.print.FONT_12_BOLD, lm, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Larger gap under the signature line: (int)(17 * 1.7) = (int)28.9 = 28.
            y = y - (int)(a * 1.7);

            h = "__________";
            // Blanks are placed at pub.print.pdf(lm, pDocSet.PDF, 18) while the item text uses a
            // raw lm+100, so the blank column and the text column are positioned through different
            // paths.
            pub.print.DrawStringL(h, pub.print.FONT_12, pub.print.pdf(lm, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = ResourcesPrint.pFlorida3;
            pub.print.DrawStringL(h, pub.print.FONT_12, lm + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            // Continuation text with no blank of its own, aligned at lm+100 under the item drawn
            // before it in this method.
            h = ResourcesPrint.pFlorida23;
            pub.print.DrawStringL(h, pub.print.FONT_12, lm + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            // This item carries its blank inside the sentence, between the two resource parts,
            // instead of in the left blank column.
            h = ResourcesPrint.pFlorida22A + "__________" + ResourcesPrint.pFlorida22B;
            pub.print.DrawStringL(h, pub.print.FONT_12, lm + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            h = "__________";
            pub.print.DrawStringL(h, pub.print.FONT_12, pub.print.pdf(lm, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = ResourcesPrint.pFlorida21;
            pub.print.DrawStringL(h, pub.print.FONT_12, lm + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            h = "__________";
            pub.print.DrawStringL(h, pub.print.FONT_12, pub.print.pdf(lm, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            h = ResourcesPrint.pFlorida1;
            pub.print.DrawStringL(h, pub.print.FONT_12, lm + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            // Lettered lines are drawn at the blank column position with no blank, so they read as
            // headings over the checkbox items.
            h = ResourcesPrint.pFloridaC;
            pub.print.DrawStringL(h, pub.print.FONT_12, pub.print.pdf(lm, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            h = ResourcesPrint.pFloridaB;
            pub.print.DrawStringL(h, pub.print.FONT_12, pub.print.pdf(lm, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            h = ResourcesPrint.pFloridaA;
            pub.print.DrawStringL(h, pub.print.FONT_12, pub.print.pdf(lm, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Box drawn from the pFloridaA row with height a*10 = 170; that row is 147 from the
            // signature row (28 plus seven steps of 17), so the box spans every row drawn so far
            // and runs 23 past the signature row.
            pub.print.DrawRectangle(pub.print.DrawPen, lm, y, rm - lm, a * 10, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            // Drawn in the order 3, 2, 1 with y decreasing, so the disclaimer lines end up in 1,
            // 2, 3 order above the box.
            h = ResourcesPrint.pFloridaDisc3;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            h = ResourcesPrint.pFloridaDisc2;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            h = ResourcesPrint.pFloridaDisc1;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y = y - a;

            h = ResourcesPrint.pFloridaLine;
            pub.print.DrawStringL(h, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Leaves a two-row gap (34) beyond the last line so the caller's next content does not
            // touch the block.
            y = y - a * 2;
        }
    }
}
