/*
 * Lays out one row of a sales history report for the record at pDocSet.iRec and, after the last
 * record, a block of report totals, drawing either onto the page in e or through pDocSet.pdf
 * depending on pDocSet.PDF. The flags in salesHxRpt decide which columns appear: an optional
 * company column, the date, three id columns, a run of amount columns whose x offset starts at 255
 * and grows by fixed steps or DefWidth, and subtotal, discount, tax and total anchored to rm. When
 * PrintCostGP is set each row grows to three lines, with cost and GP figures beneath the first
 * line. Each call moves y down, may start a new page through PrintContOnNext, and advances
 * pDocSet.iRec until it equals RecCount. On that last record it draws the totals and calls
 * FinishPrint.
 */
using rw.dll.Properties;
using sdr.dll;
using System.Drawing.Printing;
using System.Windows.Forms;
using static rw.dll.cRO;

namespace rw.dll
{
    public partial class pRO
    {
        #region salesHxRpt

        /// <summary>
        /// Prints one detail row and, on the last record, the report totals; y is the running
        /// vertical position shared with the caller and comes back below what was drawn. RecCount
        /// is compared with pDocSet.iRec as an index, so the last record printed is
        /// arrROList[RecCount] and the array needs at least RecCount + 1 entries. NextPage is set
        /// either by PrintContOnNext or to false, and StopPrinting is only handed on to
        /// FinishPrint.
        /// </summary>
        public void PrintSalesHxDetail(int LineHeight, int lm, int rm, int bm, ref int y, int iMove, int DefWidth, ref bool NextPage, ref bool StopPrinting, ROList[] arrROList, int RecCount, PrintPageEventArgs e)
        {
            // s is reused as the text of every cell in turn; each DrawStringL or DrawStringR call
            // reads it right after it is set, so the order of assignment and draw matters.
            string s = null;

            // With AllLoc set, the CompanyID takes the left edge at lm and the date below is
            // pushed right by iMove; without it the date itself starts at lm.
            if (pDocSet.AllLoc)
            {
                s = arrROList[pDocSet.iRec].CompanyID.ToString();
                pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            if (pDocSet.AllLoc)
            {
                // hx picks which date is shown: DateIn when set, DatePosted otherwise. In this
                // AllLoc branch the last three characters of the FormatDate2 text are cut off, so
                // a 10-character result keeps its first 7; Substring throws if the formatted text
                // is shorter than three characters.
                if (salesHxRpt.hx)
                {
                    s = pub.sr.FormatDate2(arrROList[pDocSet.iRec].DateIn);
                    s = s.Substring(0, s.Length - 3);
                    pub.print.DrawStringL(s, pub.print.FONT_10, lm + iMove, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    s = pub.sr.FormatDate2(arrROList[pDocSet.iRec].DatePosted);
                    s = s.Substring(0, s.Length - 3);
                    pub.print.DrawStringL(s, pub.print.FONT_10, lm + iMove, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }
            else
            {
                // Without AllLoc the full FormatDate2 text is drawn at lm, using the same DateIn
                // or DatePosted choice as above and no trimming.
                if (salesHxRpt.hx)
                {
                    s = pub.sr.FormatDate2(arrROList[pDocSet.iRec].DateIn);
                    pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    s = pub.sr.FormatDate2(arrROList[pDocSet.iRec].DatePosted);
                    pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }

            // The three id columns are right-aligned at offsets 110, 160 and 210 from lm, each
            // passed through pub.print.pdf with the PDF flag. Each is drawn only when nonzero, so
            // an id of 0 leaves its cell blank instead of printing 0.
            if (arrROList[pDocSet.iRec].EstID != 0)
            {
                s = arrROList[pDocSet.iRec].EstID.ToString();
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(110, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            if (arrROList[pDocSet.iRec].ROID != 0)
            {
                s = arrROList[pDocSet.iRec].ROID.ToString();
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(160, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            if (arrROList[pDocSet.iRec].CTID != 0)
            {
                s = arrROList[pDocSet.iRec].CTID.ToString();
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(210, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // With PrintCostGP the row takes two extra lines: these bold captions label the second
            // and third lines at lm + 150, an offset added to lm directly rather than through
            // pub.print.pdf, while the amounts below fill those same lines under each column.
            if (salesHxRpt.PrintCostGP)
            {
                s = ResourcesPrint.pCostC;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 150, y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = ResourcesPrint.pGPC;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 150, y + LineHeight * 2, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // x is the right-edge offset of the current amount column, measured from lm and passed
            // through pub.print.pdf. The first steps are fixed (55, 55, 50) and later ones use
            // DefWidth; with DefWidth 50 the columns end at 255, 310, 365, 415, 465, 515 and 565,
            // and the next optional column at 615.
            int x = 255;

            // TiresR is printed only with TireProg, but x is advanced afterwards regardless, so
            // Labor and every column after it stay at the same position whether or not the tire
            // column is shown.
            if (salesHxRpt.TireProg)
            {
                s = arrROList[pDocSet.iRec].TiresR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Each amount column follows one three-line pattern: the R value on the first
                // line, the C value one LineHeight lower, and the FormatGP result of the matching
                // GP field two LineHeights lower.
                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].TiresC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = FormatGP(arrROList[pDocSet.iRec].GPTires);
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }

            x += 55;

            // LaborR is printed for every record with no flag check; the "f" format gives
            // fixed-point text with the current culture's default number of decimals.
            s = arrROList[pDocSet.iRec].LaborR.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            if (salesHxRpt.PrintCostGP)
            {
                s = arrROList[pDocSet.iRec].LaborC.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = FormatGP(arrROList[pDocSet.iRec].GPLabor);
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            x += 55;

            s = arrROList[pDocSet.iRec].PartsR.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            if (salesHxRpt.PrintCostGP)
            {
                s = arrROList[pDocSet.iRec].PartsC.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = FormatGP(arrROList[pDocSet.iRec].GPParts);
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // Sublet ends the fixed steps; from here x grows by the caller's DefWidth, so the
            // spacing of all remaining amount columns depends on that argument.
            x += 50;

            s = arrROList[pDocSet.iRec].SubletR.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            if (salesHxRpt.PrintCostGP)
            {
                s = arrROList[pDocSet.iRec].SubletC.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = FormatGP(arrROList[pDocSet.iRec].GPSublet);
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // Fluids, MiscParts and HazWaste are printed for every record, each one DefWidth to
            // the right of the previous, with the same cost and GP lines as the columns before.
            x += DefWidth;

            s = arrROList[pDocSet.iRec].FluidsR.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            if (salesHxRpt.PrintCostGP)
            {
                s = arrROList[pDocSet.iRec].FluidsC.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = FormatGP(arrROList[pDocSet.iRec].GPFluids);
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            x += DefWidth;

            s = arrROList[pDocSet.iRec].MiscPartsR.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            if (salesHxRpt.PrintCostGP)
            {
                s = arrROList[pDocSet.iRec].MiscPartsC.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = FormatGP(arrROList[pDocSet.iRec].GPMiscParts);
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            x += DefWidth;

            s = arrROList[pDocSet.iRec].HazWasteR.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            if (salesHxRpt.PrintCostGP)
            {
                s = arrROList[pDocSet.iRec].HazWasteC.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = FormatGP(arrROList[pDocSet.iRec].GPHazWaste);
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            x += DefWidth;

            // The TireProg-only group of RdHaz, StDisp, DispFee, FET and the optional TireVar
            // prints R and C lines but no GP line. Because x moves after each, the Var columns
            // that follow start further right when this group is on.
            if (salesHxRpt.TireProg)
            {
                s = arrROList[pDocSet.iRec].RdHazR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].RdHazC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                x += DefWidth;

                s = arrROList[pDocSet.iRec].StDispR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].StDispC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                x += DefWidth;

                s = arrROList[pDocSet.iRec].DispFeeR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].DispFeeC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                x += DefWidth;

                s = arrROList[pDocSet.iRec].FETR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].FETC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                x += DefWidth;

                // The TireVar column appears only when TireVarCap is neither null nor empty, and x
                // advances only inside this block, so a missing caption leaves no empty gap.
                if ((salesHxRpt.TireVarCap != null) && (salesHxRpt.TireVarCap != ""))
                {
                    s = arrROList[pDocSet.iRec].TireVarR.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    if (salesHxRpt.PrintCostGP)
                    {
                        s = arrROList[pDocSet.iRec].TireVarC.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    x += DefWidth;
                }
            }

            // Var1 through Var5 each print only when their caption in salesHxRpt.var is non-empty,
            // and x moves by DefWidth only for those printed, so they pack to the left. If only
            // Var1 and Var3 have captions, Var3 lands one DefWidth after Var1, not two.
            if ((salesHxRpt.var.Var1 != null) && (salesHxRpt.var.Var1 != ""))
            {
                s = arrROList[pDocSet.iRec].Var1R.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].Var1C.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                x += DefWidth;
            }

            if ((salesHxRpt.var.Var2 != null) && (salesHxRpt.var.Var2 != ""))
            {
                s = arrROList[pDocSet.iRec].Var2R.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].Var2C.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                x += DefWidth;
            }

            if ((salesHxRpt.var.Var3 != null) && (salesHxRpt.var.Var3 != ""))
            {
                s = arrROList[pDocSet.iRec].Var3R.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].Var3C.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                x += DefWidth;
            }

            if ((salesHxRpt.var.Var4 != null) && (salesHxRpt.var.Var4 != ""))
            {
                s = arrROList[pDocSet.iRec].Var4R.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].Var4C.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                x += DefWidth;
            }

            if ((salesHxRpt.var.Var5 != null) && (salesHxRpt.var.Var5 != ""))
            {
                s = arrROList[pDocSet.iRec].Var5R.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (salesHxRpt.PrintCostGP)
                {
                    s = arrROList[pDocSet.iRec].Var5C.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                x += DefWidth;
            }


            // The right-hand money columns are anchored to rm rather than to x: Subtotal at rm -
            // 160, discount at rm - 105, tax at rm - 60 and Total at rm itself, so they keep their
            // place however many optional columns are shown. Cost goes under Subtotal only with
            // PrintCostGP.
            s = arrROList[pDocSet.iRec].Subtotal.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(160, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            if (salesHxRpt.PrintCostGP)
            {
                s = arrROList[pDocSet.iRec].Cost.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(160, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // Discount and tax have only a first-line value; no cost or GP figure is printed under
            // them.
            s = arrROList[pDocSet.iRec].discount.DiscountDollarTotal.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(105, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = arrROList[pDocSet.iRec].Tax.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(60, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // The Total text is built before drawing so a status mark can be prepended to it.
            s = arrROList[pDocSet.iRec].Total.ToString("f");

            // When ROComplete is nonzero the checks run in order: a Paid record gets no mark even
            // if AR or PaymentMade is also set, AR takes "*" ahead of PaymentMade, and "~" appears
            // only for PaymentMade without AR. A record with none of the three flags is drawn
            // unmarked.
            if (salesHxRpt.ROComplete != 0)
            {
                if (arrROList[pDocSet.iRec].Paid)
                {
                }
                else if (arrROList[pDocSet.iRec].AR)
                {
                    s = "*" + s;
                }
                else if (arrROList[pDocSet.iRec].PaymentMade)
                {
                    s = "~" + s;
                }
            }

            pub.print.DrawStringR(s, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // The record's GP summary goes on the third line at rm: dollars in currency format and
            // the ratio in percent format, which multiplies by 100, so 0.25 shows as 25 with the
            // culture's percent sign. y then moves to that third line and a rule is drawn one
            // LineHeight below it, under the whole record.
            if (salesHxRpt.PrintCostGP)
            {
                s = ResourcesPrint.pGP + ": " + arrROList[pDocSet.iRec].GPDollars.ToString("c") + " / " + arrROList[pDocSet.iRec].GP.ToString("p");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y + (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y = y + (LineHeight * 2);
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y + LineHeight, rm, y + LineHeight, pDocSet.PDF, ref e, ref pDocSet.pdf);

            }
            // This final step puts y below the row; with PrintCostGP the row's total advance is
            // three LineHeights, otherwise one.
            y = y + LineHeight;

            // The page-break margin is five lines, plus two when cost lines are printed, to fit
            // the taller rows. With LineHeight 20 and bm 1000 a new page is requested once y
            // reaches 900, or 860 with PrintCostGP. No break is requested on the last record,
            // because the totals are drawn later in this same call.
            int NoLines = 0;
            if (salesHxRpt.PrintCostGP) NoLines = 2;
            if (y >= bm - (LineHeight * (5 + NoLines)) && pDocSet.iRec != RecCount)
            {
                // PrintContOnNext receives the page number, NextPage and y by reference, so it can
                // change all three for the caller.
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm, rm, ref y, LineHeight, e);
            }
            else
            {
                // NextPage is a ref argument, so it is cleared here explicitly; otherwise a true
                // left by an earlier call would carry over.
                NextPage = false;
            }

            // iRec moves on only until it equals RecCount; the record at RecCount is the last one
            // printed and sends control into the totals block instead.
            if (pDocSet.iRec != RecCount)
            {
                pDocSet.iRec++;
            }
            else
            {
                // The totals block starts one line further down. Without cost lines the separating
                // rule is drawn here; with them, the rule drawn under the final record already
                // sits above this point.
                y = y + LineHeight;
                if (!salesHxRpt.PrintCostGP) pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                if (salesHxRpt.PrintCostGP)
                {
                    s = ResourcesPrint.pGPDetails;
                    // The GP details caption and totals are drawn at y - LineHeight, which is the
                    // position of the rule drawn under the final record. The caption sits at lm +
                    // 100 with TireProg and lm + 155 without.
                    if (salesHxRpt.TireProg) pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 100, y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    else pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 155, y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // x restarts at 255 so each GP total sits under its detail column, using the
                    // same 55, 55, 50 and then DefWidth steps. Only columns that have a GP line in
                    // the detail rows get a GP total here; the TireProg-only and Var columns get
                    // none.
                    x = 255;

                    if (salesHxRpt.TireProg)
                    {
                        s = FormatGP(salesHxRpt.TotGPTire);
                        pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    x += 55;

                    s = FormatGP(salesHxRpt.TotGPLabor);
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += 55;

                    s = FormatGP(salesHxRpt.TotGPParts);
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += 50;

                    s = FormatGP(salesHxRpt.TotGPSublet);
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    s = FormatGP(salesHxRpt.TotGPFluids);
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    s = FormatGP(salesHxRpt.TotGPMiscParts);
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    s = FormatGP(salesHxRpt.TotGPHazWaste);
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(x, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;
                }

                // The retail totals caption is drawn half a line below y, between the two lines
                // the bold totals alternate over; with LineHeight 20 it is drawn at y + 10, the
                // int cast dropping any fraction.
                s = ResourcesPrint.pTotalsRetailDC;
                if (salesHxRpt.TireProg) pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 100, y + (int)(LineHeight * .5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 155, y + (int)(LineHeight * .5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                x = 255;

                // The first six retail totals alternate lines column by column: Tires at y +
                // LineHeight, Labor at y, Parts lower, Sublet higher, Fluids lower and MiscParts
                // higher, so neighbouring bold numbers never sit on the same line.
                if (salesHxRpt.TireProg)
                {
                    s = salesHxRpt.TotTiresR.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                x += 55;

                s = salesHxRpt.TotLaborR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                x += 55;

                s = salesHxRpt.TotPartsR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                x += 50;

                s = salesHxRpt.TotSubletR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                x += DefWidth;

                s = salesHxRpt.TotFluidsR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                x += DefWidth;

                s = salesHxRpt.TotMiscPartsR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                x += DefWidth;

                // From HazWaste on, the vertical offset is kept in sm, starting at LineHeight;
                // after each column sm is passed to MoveYDown, and the next column is drawn at
                // whatever offset that leaves.
                int sm = LineHeight;

                s = salesHxRpt.TotHazWasteR.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                x += DefWidth;

                // Each optional tire and Var total below calls MoveYDown after drawing, so the
                // offset keeps changing only for columns actually present, just as x does.
                MoveYDown(ref sm, LineHeight);

                if (salesHxRpt.TireProg)
                {
                    s = salesHxRpt.TotRdHazR.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;
                    MoveYDown(ref sm, LineHeight);

                    s = salesHxRpt.TotStDispR.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    MoveYDown(ref sm, LineHeight);

                    s = salesHxRpt.TotDispFeeR.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    MoveYDown(ref sm, LineHeight);

                    s = salesHxRpt.TotFETR.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    MoveYDown(ref sm, LineHeight);

                    // The TireVar total uses the same caption check as the detail rows, so totals
                    // stay aligned with the columns printed above.
                    if ((salesHxRpt.TireVarCap != null) && (salesHxRpt.TireVarCap != ""))
                    {
                        s = salesHxRpt.TotTireVarR.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);
                    }
                }

                // Var totals appear only for Vars with a non-empty caption, with x and sm advanced
                // only for those printed, matching the packing of the detail rows.
                if ((salesHxRpt.var.Var1 != null) && (salesHxRpt.var.Var1 != ""))
                {
                    s = salesHxRpt.TotVar1R.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    MoveYDown(ref sm, LineHeight);
                }

                if ((salesHxRpt.var.Var2 != null) && (salesHxRpt.var.Var2 != ""))
                {
                    s = salesHxRpt.TotVar2R.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    MoveYDown(ref sm, LineHeight);
                }

                if ((salesHxRpt.var.Var3 != null) && (salesHxRpt.var.Var3 != ""))
                {
                    s = salesHxRpt.TotVar3R.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    MoveYDown(ref sm, LineHeight);
                }

                if ((salesHxRpt.var.Var4 != null) && (salesHxRpt.var.Var4 != ""))
                {
                    s = salesHxRpt.TotVar4R.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    MoveYDown(ref sm, LineHeight);
                }

                if ((salesHxRpt.var.Var5 != null) && (salesHxRpt.var.Var5 != ""))
                {
                    s = salesHxRpt.TotVar5R.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    MoveYDown(ref sm, LineHeight);
                }


                // Subtotal, discount, tax and total totals reuse the rm-anchored positions of the
                // detail rows and keep taking their line from sm, which MoveYDown updates between
                // them.
                s = salesHxRpt.TotSubtotal.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(160, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                MoveYDown(ref sm, LineHeight);

                s = salesHxRpt.TotDiscount.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(105, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                MoveYDown(ref sm, LineHeight);

                s = salesHxRpt.TotTax.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(60, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                MoveYDown(ref sm, LineHeight);

                s = salesHxRpt.TotTotal.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // With PrintCostGP a second totals block for cost follows. One extra line is added
                // when sm has ended at zero, then two more, before a rule and the cost caption,
                // which again sits half a line below y.
                if (salesHxRpt.PrintCostGP)
                {
                    if (sm == 0) y = y + LineHeight;
                    y = y + (LineHeight * 2);
                    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = ResourcesPrint.pTotalsCostDC;
                    if (salesHxRpt.TireProg) pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 100, y + (int)(LineHeight * .5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    else pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 155, y + (int)(LineHeight * .5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // The cost totals repeat the retail layout with the C fields: x back to 255,
                    // the same alternating lines for the first six columns, and the sm sequence
                    // for the rest.
                    x = 255;

                    if (salesHxRpt.TireProg)
                    {
                        s = salesHxRpt.TotTiresC.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    x += 55;

                    s = salesHxRpt.TotLaborC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += 55;

                    s = salesHxRpt.TotPartsC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += 50;

                    s = salesHxRpt.TotSubletC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    s = salesHxRpt.TotFluidsC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    s = salesHxRpt.TotMiscPartsC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    // sm is reset because the retail block above left it at whatever its last
                    // MoveYDown produced; without this the cost columns would start from a
                    // different line than the retail ones.
                    sm = LineHeight;

                    s = salesHxRpt.TotHazWasteC.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    x += DefWidth;

                    MoveYDown(ref sm, LineHeight);

                    if (salesHxRpt.TireProg)
                    {
                        s = salesHxRpt.TotRdHazC.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);

                        s = salesHxRpt.TotStDispC.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);

                        s = salesHxRpt.TotDispFeeC.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);

                        s = salesHxRpt.TotFETC.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);

                        if ((salesHxRpt.TireVarCap != null) && (salesHxRpt.TireVarCap != ""))
                        {
                            s = salesHxRpt.TotTireVarC.ToString("f");
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            x += DefWidth;

                            MoveYDown(ref sm, LineHeight);
                        }
                    }

                    if ((salesHxRpt.var.Var1 != null) && (salesHxRpt.var.Var1 != ""))
                    {
                        s = salesHxRpt.TotVar1C.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);
                    }

                    if ((salesHxRpt.var.Var2 != null) && (salesHxRpt.var.Var2 != ""))
                    {
                        s = salesHxRpt.TotVar2C.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);
                    }

                    if ((salesHxRpt.var.Var3 != null) && (salesHxRpt.var.Var3 != ""))
                    {
                        s = salesHxRpt.TotVar3C.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);
                    }

                    if ((salesHxRpt.var.Var4 != null) && (salesHxRpt.var.Var4 != ""))
                    {
                        s = salesHxRpt.TotVar4C.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);
                    }

                    if ((salesHxRpt.var.Var5 != null) && (salesHxRpt.var.Var5 != ""))
                    {
                        s = salesHxRpt.TotVar5C.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(x, pDocSet.PDF), y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        x += DefWidth;

                        MoveYDown(ref sm, LineHeight);
                    }


                    // The overall GP line goes at rm on the current sm offset, after the last cost
                    // column; no cost totals are printed for discount, tax or total.
                    s = ResourcesPrint.pTotalGP + salesHxRpt.TotGPDollars.ToString("c") + " / " + salesHxRpt.TotGP.ToString("p");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y + sm, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                }

                // The two legend lines print under the same ROComplete condition that enables the
                // "*" and "~" marks on totals. They are drawn in FONT_8, starting two lines below
                // y, then 0.6 of a line apart; with LineHeight 20 the second sits 12 units under
                // the first.
                if (salesHxRpt.ROComplete != 0)
                {
                    y = y + (LineHeight * 2);
                    s = ResourcesPrint.pSalesHxLegend1;
                    pub.print.DrawStringR(s, pub.print.FONT_8, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y = y + (int)(LineHeight * .6);
                    s = ResourcesPrint.pSalesHxLegend2;
                    pub.print.DrawStringR(s, pub.print.FONT_8, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                }

                // FinishPrint receives the final y and StopPrinting by reference, together with
                // the false argument; it runs only once, on the last record.
                pub.pPrint.FinishPrint(ref pDocSet, ref StopPrinting, false, lm, rm, y, e);
            }
        }
        #endregion
    }
}
