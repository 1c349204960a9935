/*
 * Draws one page of a report on orders grouped by employee, with tire, labor, parts and total
 * column groups, and is called again for each further page. Every call redraws the return link,
 * the title, the record count and two rows of captions. It then walks servWri from pDocSet.iRec,
 * printing an employee heading when EmpID changes, one row per order, and that employee's
 * subtotals from empTotals when the group ends. The loop stops when PrintContOnNext signals a full
 * page or when FinishPrint sets AllDone after the grand totals. Position between calls lives in
 * pDocSet.iRec and the fields SaveEmpID, SaveEmp and iEmpCount.
 */
#region

using rw.dll.Properties;
using System;
using System.Drawing.Printing;
using System.Reflection;
using static rw.dll.pub;

#endregion

namespace rw.dll
{
    public partial class pEmp
    {
        /// <summary>
        /// PrintPage handler for the service advisor report, called once per page. Progress between
        /// pages lives in pDocSet.iRec, SaveEmpID, SaveEmp and iEmpCount, and pDocSet.iRec must
        /// hold a valid index into servWri when a page starts. Summ selects the summary layout,
        /// which has one line per employee instead of one line per order.
        /// </summary>
        private void pDocServWriHx_PrintPage(object sender, PrintPageEventArgs e)
        {
            //----------------------------------------------------------
            // Print Page
            //----------------------------------------------------------
            try
            {
                // LineInc and SectionTop start at zero only as placeholders. LineInc is taken from
                // PageTop once SetMargins has run, and SectionTop is set just under the first
                // rule, so neither zero ever reaches a draw call.
                var LineInc = 0;
                var SectionTop = 0;
                // This is the line height. SetMargins receives it by ref and may replace the
                // starting value of 17.
                var RecInc = 17;
                var iu = -1;
                // Info is one scratch string reused for every caption and value on the page. Each
                // draw call reads it straight after it is assigned, so moving an assignment away
                // from its draw call would print the wrong text in that column.
                var Info = "";
                // Both flags are locals that start false on every PrintPage call, so every call
                // enters the record loop. They change only through the by-ref calls to
                // PrintContOnNext and FinishPrint and through the reset of AddPage when no break
                // is taken.
                var AddPage = false;
                var AllDone = false;

                // iu is the last valid index. It stays -1 when servWri is null and also becomes -1
                // for an empty array, so both cases take the "no records" branch below.
                if (servWriRpt.servWri != null) iu = servWriRpt.servWri.Length - 1;

                // Everything from here down to the record loop runs on every PrintPage call, so
                // each continuation page repeats the return link, title, count line and both
                // caption rows before its own rows. The page bounds are locals and are filled
                // again by SetMargins each time.
                var PageTop = 0;
                var PageBottom = 0;
                var PageLeft = 0;
                var PageRight = 0;

                // SetMargins fills the page bounds by ref. LineInc is the vertical cursor and
                // starts at the value placed in PageTop. PageLeft serves as the x of
                // left-aligned text, and right-aligned columns are placed at PageRight minus an
                // offset.
                pub.pPrint.SetMargins(pDocSet, ref PageTop, ref PageBottom, ref PageLeft, ref PageRight, ref RecInc, e);
                LineInc = PageTop;
                // LineInc is not moved after the return link, so the next text starts at the same
                // y. That text is either the daily title or whatever PrintReportHeader draws
                // first.
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, PageLeft, LineInc, e);

                // A daily report puts its own title and description above the standard detail
                // title and ignores Summ. The other two report kinds pick the detail or summary
                // title from Summ.
                if (servWriRpt.DR)
                {
                    // The daily title is the resource text followed directly by
                    // pDocSet.description, with no separator added here. It is centred between
                    // PageLeft and PageRight in FONT_14_BOLD.
                    Info = ResourcesPrint.pDailyReport + pDocSet.description;
                    print.DrawStringC(Info, print.FONT_14_BOLD, PageLeft, PageRight, LineInc, print.BB, pDocSet.PDF,
                                      ref e, ref pDocSet.pdf);
                    // The larger FONT_14_BOLD title gets five units more than one line height,
                    // e.g. 17 + 5 = 22 when SetMargins leaves RecInc at 17.
                    LineInc += RecInc + 5;
                    // In a daily report only the title ignores Summ. The body below still tests
                    // Summ, so a daily run with Summ set prints one line per employee under the
                    // detail title.
                    Info = ResourcesPrint.pServWriDet;
                }
                else if (servWriRpt.WIP)
                {
                    // Here Summ only picks the detail or summary resource string. The same flag is
                    // tested again throughout the body to switch the row layout.
                    Info = !Summ ? ResourcesPrint.pServWriWIPDet : ResourcesPrint.pServWriWIPSumm;
                }
                else
                {
                    Info = !Summ ? ResourcesPrint.pServWriHxDet : ResourcesPrint.pServWriHxSumm;
                }
                // The title reaches PrintReportHeader only through pDocSet, so it must be assigned
                // before the call. LineInc is passed by ref and may come back moved past the
                // header.
                pDocSet.title = Info;
                pub.pPrint.PrintReportHeader(ref pDocSet, PageLeft, PageRight, ref LineInc, RecInc, e);
                // The count is the number of order records, not employees, and 0 when there is no
                // array.
                if (servWriRpt.servWri != null)
                    Info = ResourcesPrint.pServWriHxCount + servWriRpt.servWri.Length;
                else
                    Info = ResourcesPrint.pServWriHxCount + 0;
                // The count line is drawn at the left margin in plain FONT_10, not in the bold
                // font used by the captions that follow.
                print.DrawStringL(Info, print.FONT_10, PageLeft, LineInc, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The two-line skip leaves room for the group captions, which land one line below
                // the count. With RecInc 17 and the count at y 100, the rule and SectionTop fall
                // at 134. LineInc then moves to 151 for the column captions, and the group
                // captions are drawn at 151 - 34 = 117.
                LineInc += RecInc * 2;
                // The rule starts at offset 780 so it covers the tire group when the tire program
                // is on. Otherwise it starts at 590, where the labor group begins.
                if (servWriRpt.TireProgram)
                    print.DrawLine(print.DrawPen, PageRight - print.pdf(780, pDocSet.PDF, 7), LineInc, PageRight,
                                   LineInc, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    print.DrawLine(print.DrawPen, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc, PageRight,
                                   LineInc, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // SectionTop anchors the vertical group dividers, which are drawn from here down
                // to the current line at each page break and at the end.
                SectionTop = LineInc;
                // Column captions go one line below the rule. Detail rows, subtotals and grand
                // totals later use the same x offsets, so a caption moved here must move with its
                // values further down.
                LineInc += RecInc;
                // Date and ID captions appear only in detail mode, because summary mode prints no
                // per-order rows.
                if (!Summ)
                {
                    // The date caption is left-aligned at PageLeft. The three ID captions are
                    // right-aligned at PageLeft plus offsets 110, 160 and 210, the same positions
                    // where the order rows right-align their EstID, ROID and CTID values.
                    Info = ResourcesPrint.pDate;
                    print.DrawStringL(Info, print.FONT_10_BOLD, PageLeft, LineInc, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    Info = ResourcesPrint.pEstNo;
                    print.DrawStringR(Info, print.FONT_10_BOLD, PageLeft + print.pdf(110, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                      ref e, ref pDocSet.pdf);
                    Info = ResourcesPrint.pRONo;
                    print.DrawStringR(Info, print.FONT_10_BOLD, PageLeft + print.pdf(160, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                      ref e, ref pDocSet.pdf);
                    Info = ResourcesPrint.pCTNo;
                    print.DrawStringR(Info, print.FONT_10_BOLD, PageLeft + print.pdf(210, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                      ref e, ref pDocSet.pdf);
                }
                // Group captions are drawn at LineInc - RecInc * 2, one line above the rule, and
                // centred between their divider offsets. The column captions sit below the rule on
                // LineInc. The same offsets (720, 660, 620, 590 and so on) are reused in the
                // detail, subtotal and grand total rows, so they must change together.
                if (servWriRpt.TireProgram)
                {
                    // The tire group spans offsets 780 to 590, and its four columns end at 720,
                    // 660, 620 and 590. The whole group is skipped when TireProgram is off, which
                    // is why the top rule then starts at 590.
                    Info = ResourcesPrint.pTires;
                    print.DrawStringC(Info, print.FONT_10_BOLD, PageRight - print.pdf(780, pDocSet.PDF, 7),
                                      PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc - RecInc * 2, print.BB, pDocSet.PDF, ref e,
                                      ref pDocSet.pdf);
                    Info = ResourcesPrint.pCostD;
                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(720, pDocSet.PDF, 7), LineInc, print.BB,
                                      pDocSet.PDF, ref e, ref pDocSet.pdf);
                    Info = ResourcesPrint.pRetailD;
                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(660, pDocSet.PDF, 7), LineInc, print.BB,
                                      pDocSet.PDF, ref e, ref pDocSet.pdf);
                    Info = ResourcesPrint.pGPP;
                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(620, pDocSet.PDF, 7), LineInc, print.BB,
                                      pDocSet.PDF, ref e, ref pDocSet.pdf);
                    Info = ResourcesPrint.pNum;
                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc, print.BB,
                                      pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                // Each group's right edge serves both as its count column and as the x of a
                // vertical divider. The count captions end at 590, 400 and 210, and the dividers
                // drawn later from SectionTop use those same offsets, with 590 only under
                // TireProgram.
                Info = ResourcesPrint.pLabor;
                print.DrawStringC(Info, print.FONT_10_BOLD, PageRight - print.pdf(590, pDocSet.PDF, 7),
                                  PageRight - print.pdf(400, pDocSet.PDF, 7), LineInc - RecInc * 2, print.BB, pDocSet.PDF, ref e,
                                  ref pDocSet.pdf);
                Info = ResourcesPrint.pCostD;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(530, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                Info = ResourcesPrint.pRetailD;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(470, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                Info = ResourcesPrint.pGPP;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(430, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                Info = ResourcesPrint.pNum;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(400, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                // The parts group spans offsets 400 to 210 and mirrors the labor layout: cost at
                // 340, retail at 280, gross profit at 240 and count at 210.
                Info = ResourcesPrint.pParts;
                print.DrawStringC(Info, print.FONT_10_BOLD, PageRight - print.pdf(400, pDocSet.PDF, 7),
                                  PageRight - print.pdf(210, pDocSet.PDF, 7), LineInc - RecInc * 2, print.BB, pDocSet.PDF, ref e,
                                  ref pDocSet.pdf);
                Info = ResourcesPrint.pCostD;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(340, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                Info = ResourcesPrint.pRetailD;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(280, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                Info = ResourcesPrint.pGPP;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(240, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                Info = ResourcesPrint.pNum;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(210, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                // The total group runs from offset 210 to PageRight itself and has no divider on
                // its right. Its last column is right-aligned exactly at PageRight with no offset.
                Info = ResourcesPrint.pTotal;
                print.DrawStringC(Info, print.FONT_10_BOLD, PageRight - print.pdf(210, pDocSet.PDF, 7), PageRight,
                                  LineInc - RecInc * 2, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                Info = ResourcesPrint.pCostD;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(150, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                // The subtotal caption sits at offset 90 and discount at 37. Per-order rows,
                // employee subtotals and grand totals all put their values at these same two
                // positions.
                Info = ResourcesPrint.pSubtotal;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(90, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                Info = ResourcesPrint.pDiscD;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(37, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                  ref e, ref pDocSet.pdf);
                Info = ResourcesPrint.pGPP;
                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight, LineInc, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // One line below the column captions, a second rule runs across the full width
                // from the left margin. The first rule covered only the column groups.
                LineInc += RecInc;
                print.DrawLine(print.DrawPen, print.pdf(PageLeft, pDocSet.PDF, 7), LineInc, PageRight, LineInc, pDocSet.PDF, ref e,
                               ref pDocSet.pdf);
                // Detail mode leaves one blank line before the first order row.
                if (!Summ)
                    LineInc += RecInc;
                // With no records, only the dividers and a notice are drawn.
                if (iu == -1)
                {
                    // These dividers run from the current line back up to SectionTop at the top
                    // rule, crossing the column caption row. None is drawn at offset 780 or at the
                    // left margin.
                    print.DrawLine(print.DrawPen, PageRight - print.pdf(210, pDocSet.PDF, 7), LineInc, PageRight - print.pdf(210, pDocSet.PDF, 7),
                                   SectionTop, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    print.DrawLine(print.DrawPen, PageRight - print.pdf(400, pDocSet.PDF, 7), LineInc, PageRight - print.pdf(400, pDocSet.PDF, 7),
                                   SectionTop, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    if (servWriRpt.TireProgram)
                        print.DrawLine(print.DrawPen, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc,
                                       PageRight - print.pdf(590, pDocSet.PDF, 7), SectionTop, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // The notice goes one line below where the dividers end and is centred across
                    // the page in bold.
                    LineInc += RecInc;
                    // This branch returns without calling FinishPrint or SetNextPage, because both
                    // are reached only through the record loop below.
                    Info = ResourcesPrint.pNoServWriDet;
                    print.DrawStringC(Info, print.FONT_10_BOLD, PageLeft, PageRight, LineInc, print.BB, pDocSet.PDF, ref e,
                                      ref pDocSet.pdf);
                }
                else
                {
                    // The loop fills the page until PrintContOnNext sets AddPage or FinishPrint
                    // sets AllDone.
                    while (!AddPage)
                    {
                        // On the last record iRec is left at iu and AddPage has just been set
                        // false. Without this check the loop would handle that record, and its
                        // grand totals, a second time after FinishPrint.
                        if (AllDone) break;
                        // SaveEmpID is a field rather than a local, so it keeps its value between
                        // PrintPage calls. When one employee's records run onto a new page the ID
                        // still matches, and the name heading is not printed again there.
                        if (SaveEmpID != servWriRpt.servWri[pDocSet.iRec].emp.EmpID)
                        {
                            // SaveEmp keeps the code for the subtotal label. That label is built
                            // when the group ends, which may be several rows later or on a later
                            // page, after Info has been overwritten many times.
                            SaveEmpID = servWriRpt.servWri[pDocSet.iRec].emp.EmpID;
                            SaveEmp = servWriRpt.servWri[pDocSet.iRec].emp.EmpCode;
                            // Info is cleared so that the optional location prefix is the only
                            // text ahead of the name.
                            Info = "";
                            // When all locations are printed, the heading is prefixed with the
                            // record's CompanyID.
                            if (pDocSet.AllLoc)
                                Info = ResourcesPrint.pNum + servWriRpt.servWri[pDocSet.iRec].roList.CompanyID + " ";
                            // The heading is First, a space, Last, then the EmpCode in
                            // parentheses, appended after any location prefix.
                            Info = Info + servWriRpt.servWri[pDocSet.iRec].emp.First + " " +
                                   servWriRpt.servWri[pDocSet.iRec].emp.Last + " (" +
                                   servWriRpt.servWri[pDocSet.iRec].emp.EmpCode + ")";
                            if (!Summ)
                            {
                                // In detail mode the name is raised half a line, e.g. (int)(17 *
                                // 0.5) = 8, and order rows begin on the next line. In summary mode
                                // it shares the line with the totals.
                                print.DrawStringL(Info, print.FONT_12_BOLD, PageLeft, LineInc - (int) (RecInc * 0.5), print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                                // Only detail mode moves down after the heading. Summary mode
                                // leaves LineInc where it is, so the employee's subtotals print on
                                // the same line as the name.
                                LineInc += RecInc;
                            }
                            else
                                print.DrawStringL(Info, print.FONT_10_BOLD, PageLeft, LineInc, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        // Any split flag marks the whole order, so the cost and subtotal columns
                        // turn italic even when only one category was split. The per-category
                        // checks below italicise only their own column.
                        var Ital = false;
                        // Ital is recomputed for every record, so one order's split flags never
                        // carry over to the next row.
                        if (servWriRpt.servWri[pDocSet.iRec].SplitL ||
                            servWriRpt.servWri[pDocSet.iRec].SplitP ||
                            servWriRpt.servWri[pDocSet.iRec].SplitS ||
                            servWriRpt.servWri[pDocSet.iRec].SplitF ||
                            servWriRpt.servWri[pDocSet.iRec].SplitT)
                            Ital = true;
                        // In summary mode the per-order values below are still formatted into Info
                        // but never drawn. Only the employee name and that employee's totals
                        // appear.
                        if (!Summ)
                        {
                            // The posted date is drawn left-aligned at the margin in the regular
                            // font, even on split orders.
                            Info = sr.FormatDate2(servWriRpt.servWri[pDocSet.iRec].roList.DatePosted);
                            print.DrawStringL(Info, print.FONT_10, PageLeft, LineInc, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            if (Ital)
                            {
                                // The marker's offset of 50 is added to PageLeft directly, not
                                // passed through print.pdf as the ID column offsets are.
                                Info = ResourcesPrint.pSpl;
                                if (servWriRpt.servWri[pDocSet.iRec].OGServWri)
                                    Info += "*";
                                // The split marker gets a "*" when OGServWri is set. Both markers
                                // are explained by the footnote lines printed after the grand
                                // totals in detail mode.
                                print.DrawStringL(Info, print.FONT_10, PageLeft + 50, LineInc, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            // A zero ID leaves its column blank for this order.
                            if (servWriRpt.servWri[pDocSet.iRec].roList.EstID != 0)
                            {
                                // Each ID is right-aligned on its column offset, so IDs of
                                // different lengths share a right edge under their caption.
                                Info = servWriRpt.servWri[pDocSet.iRec].roList.EstID.ToString();
                                print.DrawStringR(Info, print.FONT_10, PageLeft + print.pdf(110, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            if (servWriRpt.servWri[pDocSet.iRec].roList.ROID != 0)
                            {
                                Info = servWriRpt.servWri[pDocSet.iRec].roList.ROID.ToString();
                                print.DrawStringR(Info, print.FONT_10, PageLeft + print.pdf(160, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                                  ref e, ref pDocSet.pdf);
                            }
                            if (servWriRpt.servWri[pDocSet.iRec].roList.CTID != 0)
                            {
                                Info = servWriRpt.servWri[pDocSet.iRec].roList.CTID.ToString();
                                print.DrawStringR(Info, print.FONT_10, PageLeft + print.pdf(210, pDocSet.PDF, 7), LineInc, print.BB, pDocSet.PDF,
                                                  ref e, ref pDocSet.pdf);
                            }
                        }
                        if (servWriRpt.TireProgram)
                        {
                            // Tire cost and retail turn italic only for a tire split. The cost and
                            // subtotal columns further right follow the whole-order Ital flag
                            // instead.
                            Info = servWriRpt.servWri[pDocSet.iRec].roList.TiresC.ToString("f");
                            if (!Summ)
                            {
                                if (servWriRpt.servWri[pDocSet.iRec].SplitT)
                                {
                                    Ital = true;
                                    print.DrawStringR(Info, print.FONT_10_ITAL, PageRight - print.pdf(720, pDocSet.PDF, 7), LineInc,
                                                      print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else
                                {
                                    print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(720, pDocSet.PDF, 7), LineInc, print.BB,
                                                      pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }
                            Info = servWriRpt.servWri[pDocSet.iRec].roList.TiresR.ToString("f");
                            if (!Summ)
                            {
                                if (servWriRpt.servWri[pDocSet.iRec].SplitT)
                                {
                                    Ital = true;
                                    print.DrawStringR(Info, print.FONT_10_ITAL, PageRight - print.pdf(660, pDocSet.PDF, 7), LineInc,
                                                      print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else
                                {
                                    print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(660, pDocSet.PDF, 7), LineInc, print.BB,
                                                      pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }
                            // Tire gross profit and count are always drawn in the regular font,
                            // even on a split order. They use the "0.0" format and the default
                            // ToString.
                            Info = servWriRpt.servWri[pDocSet.iRec].TireGP.ToString("0.0");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(620, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.servWri[pDocSet.iRec].TireCount.ToString();
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        // Money columns use the "f" format, which takes the culture's default
                        // decimal places, e.g. 1234.5 prints as "1234.50" under en-US. The gross
                        // profit columns use "0.0", so 42.27 prints as "42.3".
                        Info = servWriRpt.servWri[pDocSet.iRec].roList.LaborC.ToString("f");
                        // Labor cost and retail follow the same pattern as the tire columns, with
                        // SplitL choosing between FONT_10_ITAL and FONT_10.
                        if (!Summ)
                        {
                            if (servWriRpt.servWri[pDocSet.iRec].SplitL)
                            {
                                Ital = true;
                                print.DrawStringR(Info, print.FONT_10_ITAL, PageRight - print.pdf(530, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(530, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                        }
                        Info = servWriRpt.servWri[pDocSet.iRec].roList.LaborR.ToString("f");
                        if (!Summ)
                        {
                            if (servWriRpt.servWri[pDocSet.iRec].SplitL)
                            {
                                Ital = true;
                                print.DrawStringR(Info, print.FONT_10_ITAL, PageRight - print.pdf(470, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(470, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                        }
                        // Labor gross profit and count ignore SplitL and are always drawn in the
                        // regular font.
                        Info = servWriRpt.servWri[pDocSet.iRec].LaborGP.ToString("0.0");
                        if (!Summ)
                            print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(430, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                        Info = servWriRpt.servWri[pDocSet.iRec].LaborCount.ToString();
                        if (!Summ)
                            print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(400, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The parts columns follow the labor pattern. SplitP makes only the parts
                        // cost and retail italic, and gross profit and count stay regular.
                        Info = servWriRpt.servWri[pDocSet.iRec].roList.PartsC.ToString("f");
                        if (!Summ)
                        {
                            if (servWriRpt.servWri[pDocSet.iRec].SplitP)
                            {
                                Ital = true;
                                print.DrawStringR(Info, print.FONT_10_ITAL, PageRight - print.pdf(340, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(340, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                        }
                        Info = servWriRpt.servWri[pDocSet.iRec].roList.PartsR.ToString("f");
                        if (!Summ)
                        {
                            if (servWriRpt.servWri[pDocSet.iRec].SplitP)
                            {
                                Ital = true;
                                print.DrawStringR(Info, print.FONT_10_ITAL, PageRight - print.pdf(280, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(280, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                        }
                        Info = servWriRpt.servWri[pDocSet.iRec].PartGP.ToString("0.0");
                        if (!Summ)
                            print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(240, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                        Info = servWriRpt.servWri[pDocSet.iRec].PartCount.ToString();
                        if (!Summ)
                            print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(210, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Order cost and subtotal test Ital rather than a single split flag. So
                        // SplitS and SplitF, which have no columns of their own and are read only
                        // in the Ital test, show up here as italic cost and subtotal.
                        Info = servWriRpt.servWri[pDocSet.iRec].roList.Cost.ToString("f");
                        if (!Summ)
                        {
                            if (Ital)
                            {
                                print.DrawStringR(Info, print.FONT_10_ITAL, PageRight - print.pdf(150, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(150, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                        }
                        Info = servWriRpt.servWri[pDocSet.iRec].roList.Subtotal.ToString("f");
                        if (!Summ)
                        {
                            if (Ital)
                            {
                                print.DrawStringR(Info, print.FONT_10_ITAL, PageRight - print.pdf(90, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(90, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                        }
                        // The discount comes from the order's discount object and is always drawn
                        // in the regular font, whatever the split flags.
                        Info = servWriRpt.servWri[pDocSet.iRec].roList.discount.DiscountDollarTotal.ToString("f");
                        if (!Summ)
                            print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(37, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The order's total gross profit is right-aligned on PageRight, the same x
                        // as its caption.
                        Info = servWriRpt.servWri[pDocSet.iRec].TotalGP.ToString("0.0");
                        if (!Summ)
                            print.DrawStringR(Info, print.FONT_10, PageRight, LineInc, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The iRec == iu test must stay first. On the last record it
                        // short-circuits the look-ahead at iRec + 1, which would otherwise index
                        // past the end of servWri. Subtotals print only when the next record has a
                        // different EmpID, so records must arrive grouped by employee. empTotals
                        // must also hold one entry per group in the same order, because iEmpCount
                        // only advances inside this block.
                        if (pDocSet.iRec == iu || SaveEmpID != servWriRpt.servWri[pDocSet.iRec + 1].emp.EmpID)
                        {
                            // In detail mode, with RecInc 17 and the last order row at 300:
                            // LineInc becomes 317, the subtotal rows sit at 317 and 334 with the
                            // label at 325, and the separator falls at 351. After the spacing
                            // step, the next employee's heading is drawn at 368 - 8 = 360 and its
                            // first order row at 385.
                            if (!Summ)
                                LineInc += RecInc;
                            if (!Summ)
                            {
                                // The label names the employee by SaveEmp, the code saved when the
                                // heading was drawn. It appears only in detail mode, because in
                                // summary mode the name is already on the line.
                                Info = ResourcesPrint.pTotalsFor + SaveEmp + ":";
                                if (servWriRpt.TireProgram)
                                {
                                    // The label is centred between the two subtotal rows. Integer
                                    // division drops the remainder, so a RecInc of 17 gives an
                                    // offset of 8.
                                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(780, pDocSet.PDF, 7.2f),
                                                      LineInc + (RecInc / 2), print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                    // This rule spans the column groups only, from the leftmost
                                    // group edge to PageRight, at the y of the first subtotal row.
                                    print.DrawLine(print.DrawPen, PageRight - print.pdf(780, pDocSet.PDF, 7), LineInc,
                                                   PageRight, LineInc, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else
                                {
                                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(590, pDocSet.PDF, 7.2f),
                                                      LineInc + (RecInc / 2), print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                    print.DrawLine(print.DrawPen, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc,
                                                   PageRight, LineInc, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }

                            // Subtotals are staggered over two rows. Cost, gross profit and
                            // discount sit on LineInc, while retail, counts and subtotal sit on
                            // LineInc + RecInc, which is why LineInc moves by RecInc * 2
                            // afterwards. In summary mode they use the regular font on the
                            // employee's name line.
                            if (servWriRpt.TireProgram)
                            {
                                // empTotals is read by iEmpCount, not looked up by EmpID. Entry n
                                // must therefore belong to the n-th employee group in servWri
                                // order.
                                Info = servWriRpt.empTotals[iEmpCount].TireCostEmp.ToString("f");
                                if (!Summ)
                                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(720, pDocSet.PDF, 7), LineInc,
                                                      print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                else
                                    print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(720, pDocSet.PDF, 7), LineInc, print.BB,
                                                      pDocSet.PDF, ref e, ref pDocSet.pdf);
                                // Retail and count values go on the second row at LineInc +
                                // RecInc, while cost and gross profit stay on LineInc.
                                Info = servWriRpt.empTotals[iEmpCount].TireRetailEmp.ToString("f");
                                if (!Summ)
                                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(660, pDocSet.PDF, 7), LineInc + RecInc,
                                                      print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                else
                                    print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(660, pDocSet.PDF, 7), LineInc + RecInc,
                                                      print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                Info = servWriRpt.empTotals[iEmpCount].TireGPEmp.ToString("0.0");
                                if (!Summ)
                                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(620, pDocSet.PDF, 7), LineInc, print.BB,
                                                      pDocSet.PDF, ref e, ref pDocSet.pdf);
                                else
                                    print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(620, pDocSet.PDF, 7), LineInc, print.BB,
                                                      pDocSet.PDF, ref e, ref pDocSet.pdf);
                                Info = servWriRpt.empTotals[iEmpCount].TireCountEmp.ToString();
                                if (!Summ)
                                    print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc + RecInc,
                                                      print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                else
                                    print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc + RecInc,
                                                      print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            // Labor subtotals repeat the staggered pattern: cost and gross profit
                            // on the first row at offsets 530 and 430, retail and count on the
                            // second row at 470 and 400.
                            Info = servWriRpt.empTotals[iEmpCount].LaborCostEmp.ToString("f");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(530, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(530, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.empTotals[iEmpCount].LaborRetailEmp.ToString("f");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(470, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(470, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.empTotals[iEmpCount].LaborGPEmp.ToString("0.0");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(430, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(430, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.empTotals[iEmpCount].LaborCountEmp.ToString();
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(400, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(400, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // Parts subtotals use offsets 340 and 240 on the first row and 280 and
                            // 210 on the second.
                            Info = servWriRpt.empTotals[iEmpCount].PartCostEmp.ToString("f");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(340, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(340, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.empTotals[iEmpCount].PartRetailEmp.ToString("f");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(280, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(280, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.empTotals[iEmpCount].PartGPEmp.ToString("0.0");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(240, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(240, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.empTotals[iEmpCount].PartCountEmp.ToString();
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(210, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(210, pDocSet.PDF, 7), LineInc + RecInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // In the totals group, cost and discount share the first row while
                            // subtotal and gross profit take the second. The four columns
                            // therefore alternate rows from left to right.
                            Info = servWriRpt.empTotals[iEmpCount].CostEmp.ToString("f");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(150, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(150, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.empTotals[iEmpCount].SubtotalEmp.ToString("f");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(90, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(90, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.empTotals[iEmpCount].DiscountEmp.ToString("f");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(37, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight - print.pdf(37, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.empTotals[iEmpCount].GPEmp.ToString("0.0");
                            if (!Summ)
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight, LineInc + RecInc, print.BB, pDocSet.PDF, ref e,
                                                  ref pDocSet.pdf);
                            else
                                print.DrawStringR(Info, print.FONT_10, PageRight, LineInc + RecInc, print.BB, pDocSet.PDF, ref e,
                                                  ref pDocSet.pdf);
                            // iEmpCount advances only after every subtotal for the group is drawn.
                            // Because it is a field, a group whose rows started on an earlier page
                            // still reads its own entry.
                            iEmpCount++;
                            // This moves past both subtotal rows before drawing the separator
                            // under this employee's block.
                            LineInc += RecInc * 2;
                            // In summary mode each employee takes exactly two lines. With RecInc
                            // 17 and the name at 200, the subtotal rows land at 200 and 217, this
                            // separator at 234, and the next employee's name is drawn at 234 as
                            // well.
                            print.DrawLine(print.DrawPen, print.pdf(PageLeft, pDocSet.PDF, 7), LineInc, PageRight, LineInc,
                                           pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        // No spacing is added after the last record, so the grand totals follow
                        // directly below it.
                        if (pDocSet.iRec != iu)
                            if (!Summ)
                                LineInc += RecInc;
                        // LineInc grows down the page and is checked against PageBottom less four
                        // lines, for example 68 when RecInc is 17. Before the last record four more
                        // lines are kept for the grand totals and footnotes. The last record never
                        // triggers a break, so the grand totals always land on the same page as it.
                        if (LineInc >= PageBottom - (RecInc * (pDocSet.iRec == iu - 1 ? 8 : 4)) && pDocSet.iRec != iu)
                        {
                            // The column-group dividers for this page are closed from SectionTop
                            // down to the current line before moving on.
                            print.DrawLine(print.DrawPen, PageRight - print.pdf(210, pDocSet.PDF, 7), LineInc,
                                           PageRight - print.pdf(210, pDocSet.PDF, 7), SectionTop, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // With PageBottom 1000 and RecInc 17, a break is taken once LineInc
                            // reaches 932, or 864 when the next record is the last. The test runs
                            // only after the current row and any subtotal block are drawn, so a
                            // block that began above the threshold is finished before the break.
                            print.DrawLine(print.DrawPen, PageRight - print.pdf(400, pDocSet.PDF, 7), LineInc,
                                           PageRight - print.pdf(400, pDocSet.PDF, 7), SectionTop, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // The 590 divider exists only under TireProgram, matching the tire
                            // group in the captions.
                            if (servWriRpt.TireProgram)
                                print.DrawLine(print.DrawPen, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc,
                                               PageRight - print.pdf(590, pDocSet.PDF, 7), SectionTop, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // PageNo and AddPage are passed by ref. The loop exits once AddPage is
                            // true.
                            pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref AddPage, PageLeft, PageRight, ref LineInc, RecInc, e);
                        }
                        else
                        {
                            // This keeps the loop running on the current page.
                            AddPage = false;
                        }

                        // iRec advances even when a page break was just taken. The next PrintPage
                        // call then resumes on the following record instead of drawing this one a
                        // second time.
                        if (pDocSet.iRec != iu)
                            pDocSet.iRec++;
                        else
                        {
                            // The dividers are closed before the grand totals, so the totals block
                            // is not crossed by them.
                            print.DrawLine(print.DrawPen, PageRight - print.pdf(210, pDocSet.PDF, 7), LineInc,
                                           PageRight - print.pdf(210, pDocSet.PDF, 7), SectionTop, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // These are the same three dividers drawn at a page break. Here they
                            // end at the separator under the last employee's block, just above the
                            // grand totals.
                            print.DrawLine(print.DrawPen, PageRight - print.pdf(400, pDocSet.PDF, 7), LineInc,
                                           PageRight - print.pdf(400, pDocSet.PDF, 7), SectionTop, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            if (servWriRpt.TireProgram)
                                print.DrawLine(print.DrawPen, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc,
                                               PageRight - print.pdf(590, pDocSet.PDF, 7), SectionTop, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // The grand total label is aligned with the same left edge as the
                            // per-employee labels and centred between the two total rows.
                            Info = ResourcesPrint.pGrandTotal;
                            // The grand total label is drawn in both modes, unlike the
                            // per-employee label, which appears only in detail mode.
                            if (servWriRpt.TireProgram)
                            {
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(780, pDocSet.PDF, 7), LineInc + (RecInc / 2),
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc + (RecInc / 2),
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            // Grand totals come from servWriRpt's Total fields and are not summed
                            // from empTotals here. They are always bold, whereas summary-mode
                            // subtotals use the regular font.
                            if (servWriRpt.TireProgram)
                            {
                                // The grand totals sit on the separator line and the line below
                                // it, using the same two-row stagger and the same offsets as the
                                // employee subtotals.
                                Info = servWriRpt.TotalTireCost.ToString("f");
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(720, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                                Info = servWriRpt.TotalTireRetail.ToString("f");
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(660, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                Info = servWriRpt.TotalTireGP.ToString("0.0");
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(620, pDocSet.PDF, 7), LineInc, print.BB,
                                                  pDocSet.PDF, ref e, ref pDocSet.pdf);
                                Info = servWriRpt.TotalTireCount.ToString();
                                print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(590, pDocSet.PDF, 7), LineInc + RecInc,
                                                  print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            Info = servWriRpt.TotalLaborCost.ToString("f");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(530, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalLaborRetail.ToString("f");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(470, pDocSet.PDF, 7), LineInc + RecInc,
                                              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalLaborGP.ToString("0.0");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(430, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalLaborCount.ToString();
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(400, pDocSet.PDF, 7), LineInc + RecInc,
                                              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalPartCost.ToString("f");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(340, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalPartRetail.ToString("f");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(280, pDocSet.PDF, 7), LineInc + RecInc,
                                              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalPartGP.ToString("0.0");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(240, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalPartCount.ToString();
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(210, pDocSet.PDF, 7), LineInc + RecInc,
                                              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // The totals group ends with TotalGP on the second row at PageRight,
                            // matching where its caption and the subtotals put that column.
                            Info = servWriRpt.TotalCost.ToString("f");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(150, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalSubtotal.ToString("f");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(90, pDocSet.PDF, 7), LineInc + RecInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalDiscount.ToString("f");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight - print.pdf(37, pDocSet.PDF, 7), LineInc, print.BB,
                                              pDocSet.PDF, ref e, ref pDocSet.pdf);
                            Info = servWriRpt.TotalGP.ToString("0.0");
                            print.DrawStringR(Info, print.FONT_10_BOLD, PageRight, LineInc + RecInc, print.BB, pDocSet.PDF, ref e,
                                              ref pDocSet.pdf);
                            // The split-marker footnote appears only in detail mode, the only mode
                            // that prints the markers.
                            if (!Summ)
                            {
                                // Moving two lines down puts the first footnote just below the
                                // second total row. With totals at 500 and 517 and RecInc 17, the
                                // footnotes land at 534 and 551.
                                LineInc += RecInc * 2;
                                Info = ResourcesPrint.sSplitServWri;
                                print.DrawStringL(Info, print.FONT_8, PageLeft, LineInc, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                LineInc += RecInc;
                                Info = ResourcesPrint.sSplitServWriOG;
                                print.DrawStringL(Info, print.FONT_8, PageLeft, LineInc, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            // These fields carry state between pages, so they are reset once the
                            // run ends. The next pass then starts with the first employee's
                            // heading and empTotals[0]. Zero stands for "no employee yet", which
                            // only works while no record has EmpID 0; such an employee's first
                            // heading would be skipped.
                            SaveEmp = null;
                            SaveEmpID = 0;
                            iEmpCount = 0;
                            // pDocSet.FirstPage is not read in this method and is set back to true
                            // alongside the field resets. pDocSet.iRec is not reset here and stays
                            // at iu.
                            pDocSet.FirstPage = true;
                            // FinishPrint sets AllDone by ref, and the loop stops at its next
                            // check.
                            pub.pPrint.FinishPrint(ref pDocSet, ref AllDone, false, PageLeft, PageRight, LineInc, e);
                        }
                    }

                    // Every page that has records ends here, whether the loop stopped on a page
                    // break or on completion.
                    pub.pPrint.SetNextPage(ref pDocSet, AllDone, e);
                }
            }
            catch (Exception e1)
            {
                // Errors go to TrapError with the class and method name. Whatever was drawn before
                // the failure stays on the page.
                sr.TrapError(e1, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
