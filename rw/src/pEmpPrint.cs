/*
 * Draws the technician tire report's column headings and detail rows onto a print page through the
 * shared pub.print helpers, passing pDocSet.PDF and pDocSet.pdf to every drawing call. The two
 * heading methods draw two-row column titles, move y down one line and rule across the page.
 * PrintTechTireCommDetail prints one techRpt.tech record per call at pDocSet.iRec and starts an
 * employee heading when the employee changes. It prints that employee's techRpt.empTotals entry
 * when the group ends, and after the last record it prints grand totals and resets the shared
 * counters. Summ switches to a summary form in which only employee names and totals print.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace rw.dll {
    public partial class pEmp {
        #region Technician Receipt Printing
        /// <summary>
        /// Draws the heading block for the commission layout, whose numeric columns are
        /// right-aligned at rm-240 (quantity), rm-180 (cost), rm-120 (retail), rm-60 (spiff count)
        /// and rm (spiff total), the same right edges PrintTechTireCommDetail uses. Two-row
        /// headings put their upper word at y - LineHeight, so y must already be at least one line
        /// below the top of the printable area. On return y has moved down one line and a rule
        /// spans from lm to rm.
        /// </summary>
        private void PrintTechTireCommHeaders(int LineHeight,//[I]-Height
                                              int lm,      //[I]-left margin
                                              int rm,      //[I]-right margin
                                          ref int y, //[IO]-Current vertical position
                                              PrintPageEventArgs e)     //[I]-Print page event args
        {
            // Passed to every pub.print.pdf call in this method; PrintTechTireCommDetail passes a
            // literal 7 instead, so the two must stay equal for headings to line up over their
            // values.
            int CharWidth = 7;
            string sText;

            // In summary mode the per-record columns (date, numbers, descriptions) are never
            // printed, so their headings are skipped and only the numeric total columns keep
            // headings.
            if (Summ == false) {
                sText = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(sText, pub.print.FONT_10_BOLD, lm, y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pEstNo;
                // Right-aligned at lm plus 110 run through pub.print.pdf, the same x that
                // PrintTechTireCommDetail uses for the estimate number.
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, lm + pub.print.pdf(110, pDocSet.PDF, CharWidth), y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pRONo;
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, lm + pub.print.pdf(160, pDocSet.PDF, CharWidth), y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pCTNo;
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, lm + pub.print.pdf(210, pDocSet.PDF, CharWidth), y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pArtNo;
                // The three description columns use raw offsets lm+225, lm+285 and lm+380 without
                // pub.print.pdf, matching the rectangle X values in PrintTechTireCommDetail.
                pub.print.DrawStringL(sText, pub.print.FONT_10_BOLD, lm + 225, y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pSize;
                pub.print.DrawStringL(sText, pub.print.FONT_10_BOLD, lm + 285, y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pType;
                pub.print.DrawStringL(sText, pub.print.FONT_10_BOLD, lm + 380, y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

            }



            sText = rw.dll.Properties.ResourcesPrint.pQty;
            // Quantity heading is single-row and printed in both modes; its right edge at rm-240
            // matches the per-record quantity and the employee totals.
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(240, pDocSet.PDF, CharWidth), y, pub.print.BB,
                pDocSet.PDF,
                ref e,
                ref pDocSet.pdf);

            //===Cost

            if (techRpt.PrintCost == true) {
                // The cost heading and every cost value are drawn only when techRpt.PrintCost is
                // true; otherwise the slot at rm-180 stays blank and the other columns do not
                // shift.
                sText = rw.dll.Properties.ResourcesPrint.pTotal;
                // Upper heading row sits one line above y; the lower row below is drawn at y
                // itself.
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(180, pDocSet.PDF, CharWidth), y - LineHeight, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(180, pDocSet.PDF, CharWidth), y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);
            }

            //===Retail

            sText = rw.dll.Properties.ResourcesPrint.pTotal;
            // Retail headings are always drawn, with the upper word at y - LineHeight and the
            // lower at y, right edge rm-120.
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF, CharWidth), y - LineHeight, pub.print.BB,
                pDocSet.PDF,
                ref e,
                ref pDocSet.pdf);

            sText = rw.dll.Properties.ResourcesPrint.pRetailD;
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF, CharWidth), y, pub.print.BB,
                pDocSet.PDF,
                ref e,
                ref pDocSet.pdf);

            //===SplitCount

            sText = rw.dll.Properties.ResourcesPrint.pSpiff;
            // Spiff count column, right edge rm-60, drawn in both modes.
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(60, pDocSet.PDF, CharWidth), y - LineHeight, pub.print.BB,
                pDocSet.PDF,
                ref e,
                ref pDocSet.pdf);

            sText = rw.dll.Properties.ResourcesPrint.pCount;
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(60, pDocSet.PDF, CharWidth), y, pub.print.BB,
                pDocSet.PDF,
                ref e,
                ref pDocSet.pdf);

            //===Split

            sText = rw.dll.Properties.ResourcesPrint.pSpiff;
            // Rightmost column is right-aligned on rm itself with no offset.
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm, y - LineHeight, pub.print.BB,
                  pDocSet.PDF,
                  ref e,
                  ref pDocSet.pdf);

            sText = rw.dll.Properties.ResourcesPrint.pTotalD;
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm, y, pub.print.BB,
                pDocSet.PDF,
                ref e,
                ref pDocSet.pdf);

            // Moving down first puts the rule under the lower heading row; the rule's start x is
            // lm run through pub.print.pdf, while its end x rm is passed unchanged.
            y = y + LineHeight;
            pub.print.DrawLine(pub.print.DrawPen,
                pub.print.pdf(lm, pDocSet.PDF, CharWidth), y, rm, y,
                pDocSet.PDF,
                ref e,
                ref pDocSet.pdf);
        }
        /// <summary>
        /// Prints the record at pDocSet.iRec and then advances it, so it is meant to be called
        /// repeatedly until StopPrinting turns true. RecCount is the index of the last record, not
        /// a count: the method reads tech[iRec + 1] whenever iRec differs from RecCount. Records of
        /// one employee must be contiguous, because a group ends as soon as the next record has
        /// another EmpCode. bm is the lower limit used for the page-break test; NextPage is set
        /// true or false on every call.
        /// </summary>
        private void PrintTechTireCommDetail(int LineHeight,//[I]-Height
                                             int lm,      //[I]-left margin
                                             int rm,      //[I]-right margin
                                             int bm,      //[I]-current lower boundary
                                              ref int y,  //[IO]-Current vertical position
                                              ref bool NextPage, //[IO]-NextPage?

                                              ref Boolean StopPrinting,
                                              int RecCount,
                                              PrintPageEventArgs e)     //[I]-Print page event args
        {
            // sText is reused for every string drawn below.
            string sText;
            RectangleF rec;
            // One rectangle is reused for the three description fields; all four of its members
            // are reassigned before each use.
            rec = new RectangleF();

            #region HEADINGS
            //xxxxxxxxxxxxxxx Print Headings

            if (SaveEmpID != techRpt.tech[pDocSet.iRec].emp.EmpID) {
                // A change of EmpID starts a new employee heading; SaveEmpID is 0 after a reset,
                // so the first record of a run starts one unless its EmpID is also 0.
                SaveEmpID = techRpt.tech[pDocSet.iRec].emp.EmpID;
                // SaveEmp keeps the EmpCode that the group-end test and the totals label use
                // later.
                SaveEmp = techRpt.tech[pDocSet.iRec].emp.EmpCode;

                sText = "";
                // When pDocSet.AllLoc is true the name is prefixed with pNum and the record's
                // CompanyID.
                if (pDocSet.AllLoc == true)
                    sText = rw.dll.Properties.ResourcesPrint.pNum + techRpt.tech[pDocSet.iRec].CompanyID + " ";

                // Heading text is first and last name with the EmpCode in parentheses, appended
                // after any company prefix.
                sText = sText + techRpt.tech[pDocSet.iRec].emp.First + " " + techRpt.tech[pDocSet.iRec].emp.Last +
                  " (" + techRpt.tech[pDocSet.iRec].emp.EmpCode + ")";

                if (Summ == false) {
                    // Detail mode draws the name in 12pt bold raised half a line and then moves y
                    // down one line so the first record sits below it. Summary mode draws it in
                    // 10pt on the current line without moving y, so the employee's totals print on
                    // that same line.
                    pub.print.DrawStringL(sText, pub.print.FONT_12_BOLD, lm, y - (int)(LineHeight * 0.5), pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                    y = y + LineHeight;
                } else
                    pub.print.DrawStringL(sText, pub.print.FONT_10_BOLD, lm, y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
            }
            #endregion

            // A record is a split when Amount is above 0 and not 100: Amount 50 gives Spl true, so
            // its values print in italics with the pSpl marker, while 0 or 100 print in the
            // regular font.
            Boolean Spl = false;
            if (techRpt.tech[pDocSet.iRec].Amount > 0 && techRpt.tech[pDocSet.iRec].Amount != 100)
                Spl = true;

            if (Summ == false) {
                // Date, split marker and reference numbers are per-record columns and appear only
                // in detail mode.
                sText = pub.sr.FormatDate2(techRpt.tech[pDocSet.iRec].DatePosted);
                pub.print.DrawStringL(sText, pub.print.FONT_10, lm, y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                if (Spl == true) {
                    sText = rw.dll.Properties.ResourcesPrint.pSpl;
                    // pSpl is drawn at lm+50, just right of the date.
                    pub.print.DrawStringL(sText, pub.print.FONT_10, lm + 50, y, pub.print.BB,
                     pDocSet.PDF,
                     ref e,
                     ref pDocSet.pdf);
                }

                // Estimate, RO and CT numbers are printed only when nonzero, leaving the column
                // blank for a 0.
                if (techRpt.tech[pDocSet.iRec].EstID != 0) {
                    sText = techRpt.tech[pDocSet.iRec].EstID.ToString();
                    pub.print.DrawStringR(sText, pub.print.FONT_10, lm + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                }

                if (techRpt.tech[pDocSet.iRec].ROID != 0) {
                    sText = techRpt.tech[pDocSet.iRec].ROID.ToString();
                    pub.print.DrawStringR(sText, pub.print.FONT_10, lm + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                }

                if (techRpt.tech[pDocSet.iRec].CTID != 0) {
                    sText = techRpt.tech[pDocSet.iRec].CTID.ToString();
                    pub.print.DrawStringR(sText, pub.print.FONT_10, lm + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                }

                // Each description field is drawn into a rectangle starting at its heading's x,
                // with widths 65, 100 and 90 and one line high.
                rec.X = lm + 225;
                rec.Y = y;
                rec.Width = 65;
                rec.Height = LineHeight;
                sText = techRpt.tech[pDocSet.iRec].Desc1;
                pub.print.DrawStringL(sText, pub.print.FONT_10, rec, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);

                rec.X = lm + 285;
                rec.Y = y;
                rec.Width = 100;
                rec.Height = LineHeight;
                sText = techRpt.tech[pDocSet.iRec].Desc2;
                pub.print.DrawStringL(sText, pub.print.FONT_10, rec, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);

                rec.X = lm + 380;
                rec.Y = y;
                rec.Width = 90;
                rec.Height = LineHeight;
                sText = techRpt.tech[pDocSet.iRec].Desc3;
                pub.print.DrawStringL(sText, pub.print.FONT_10, rec, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
            }

            // Per-record numbers print only in detail mode; in summary mode a record that does not
            // end a group draws nothing and leaves y unchanged.
            if (Summ == false) {
                //qty
                sText = techRpt.tech[pDocSet.iRec].Qty.ToString();
                // Each numeric value picks FONT_10_ITAL for split records and FONT_10 otherwise,
                // in the same column positions.
                if (Spl == true) {
                    pub.print.DrawStringR(sText, pub.print.FONT_10_ITAL, rm - pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                } else {
                    pub.print.DrawStringR(sText, pub.print.FONT_10, rm - pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                }

                //===Cost
                if (techRpt.PrintCost == true) {
                    // "f" is fixed-point with the current culture's default number of decimals,
                    // for example 12.5 gives "12.50" where that default is two.
                    sText = techRpt.tech[pDocSet.iRec].TotalCost.ToString("f");
                    if (Spl == true) {
                        pub.print.DrawStringR(sText, pub.print.FONT_10_ITAL, rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB,
                            pDocSet.PDF,
                            ref e,
                            ref pDocSet.pdf);
                    } else {
                        pub.print.DrawStringR(sText, pub.print.FONT_10, rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB,
                   pDocSet.PDF,
                   ref e,
                   ref pDocSet.pdf);
                    }
                }

                //===Retail
                sText = techRpt.tech[pDocSet.iRec].TotalRetail.ToString("f");
                if (Spl == true) {
                    pub.print.DrawStringR(sText, pub.print.FONT_10_ITAL, rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                } else {
                    pub.print.DrawStringR(sText, pub.print.FONT_10, rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB,
                           pDocSet.PDF,
                ref e,
                ref pDocSet.pdf);
                }

                //===SplitCount
                sText = techRpt.tech[pDocSet.iRec].SpiffCount.ToString();
                if (Spl == true) {
                    pub.print.DrawStringR(sText, pub.print.FONT_10_ITAL, rm - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                } else {
                    pub.print.DrawStringR(sText, pub.print.FONT_10, rm - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                }

                //===Split dollars
                sText = techRpt.tech[pDocSet.iRec].SpiffDollar.ToString("f");
                if (Spl == true) {
                    pub.print.DrawStringR(sText, pub.print.FONT_10_ITAL, rm, y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                } else {
                    pub.print.DrawStringR(sText, pub.print.FONT_10, rm, y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                }
            }

            #region Totals
            //xxxxxxxxxxxxxxx Totals
            if (pDocSet.iRec == RecCount || SaveEmp != techRpt.tech[pDocSet.iRec + 1].emp.EmpCode) {
                // This block runs when the record is the last one (iRec equals RecCount) or the
                // next record's EmpCode differs from SaveEmp. Because || stops at the first test,
                // tech[iRec + 1] is never read for the last record. In detail mode the totals
                // start one line below the record.
                if (Summ == false) y = y + LineHeight;

                if (Summ == false) {
                    // Label is right-aligned at rm-300, just left of the quantity column.
                    sText = rw.dll.Properties.ResourcesPrint.pTotalsFor + SaveEmp + ":";
                    pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(300, pDocSet.PDF, 7), y, pub.print.BB,
                       pDocSet.PDF,
                       ref e,
                       ref pDocSet.pdf);
                }

                // empTotals is indexed by iEmpCount, which counts groups as they end, so entry n
                // must belong to the nth employee group in record order. "0.0" gives one decimal:
                // 3 prints as "3.0" and 2.5 as "2.5".
                sText = techRpt.empTotals[iEmpCount].QtyEmp.ToString("0.0");

                // Totals are bold in detail mode and regular in summary mode, where they act as
                // the employee's only row beside the name.
                if (Summ == false) {
                    pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB,
                          pDocSet.PDF,
                          ref e,
                          ref pDocSet.pdf);
                } else {
                    pub.print.DrawStringR(sText, pub.print.FONT_10, rm - pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB,
                          pDocSet.PDF,
                          ref e,
                          ref pDocSet.pdf);
                }

                //===Cost
                if (techRpt.PrintCost == true) {
                    // Employee cost total follows the same PrintCost rule as the per-record cost.
                    sText = techRpt.empTotals[iEmpCount].CostEmp.ToString("f");
                    if (Summ == false) {
                        pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                    } else {
                        pub.print.DrawStringR(sText, pub.print.FONT_10, rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB,
                            pDocSet.PDF,
                            ref e,
                            ref pDocSet.pdf);
                    }
                }

                //===Retail
                sText = techRpt.empTotals[iEmpCount].RetailEmp.ToString("f");
                if (Summ == false) {
                    pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB,
                          pDocSet.PDF,
                          ref e,
                          ref pDocSet.pdf);
                } else {
                    pub.print.DrawStringR(sText, pub.print.FONT_10, rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB,
                           pDocSet.PDF,
                           ref e,
                           ref pDocSet.pdf);
                }

                //===SplitCount
                sText = techRpt.empTotals[iEmpCount].SpiffCountEmp.ToString("0.0");
                if (Summ == false) {
                    pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB,
                     pDocSet.PDF,
                     ref e,
                     ref pDocSet.pdf);
                } else {
                    pub.print.DrawStringR(sText, pub.print.FONT_10, rm - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB,
                     pDocSet.PDF,
                     ref e,
                     ref pDocSet.pdf);
                }

                //===Split Dollar
                sText = techRpt.empTotals[iEmpCount].SpiffDollarEmp.ToString("f");
                if (Summ == false) {
                    pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm, y, pub.print.BB,
                     pDocSet.PDF,
                     ref e,
                     ref pDocSet.pdf);
                } else {
                    pub.print.DrawStringR(sText, pub.print.FONT_10, rm, y, pub.print.BB,
                     pDocSet.PDF,
                     ref e,
                     ref pDocSet.pdf);
                }

                // In detail mode a short rule from rm-275 to rm is drawn at the totals' y across
                // the numeric columns.
                if (Summ == false) {
                    pub.print.DrawLine(pub.print.DrawPen,
                                       rm - pub.print.pdf(275, pDocSet.PDF, 7), y, rm, y,
                                           pDocSet.PDF,
                                           ref e,
                                           ref pDocSet.pdf);
                }
                // Moves to the next empTotals entry for the next group; reset to 0 only after the
                // last record.
                iEmpCount++;
                // Two lines down, then a full-width rule separates employees; this happens in both
                // modes and is the only place y advances in summary mode.
                y = y + (LineHeight * 2);

                pub.print.DrawLine(pub.print.DrawPen,
                    pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
            }
            #endregion

            // In detail mode y advances one line for the next record; after the last record y
            // stays put so the grand totals print on the current line.
            if (pDocSet.iRec != RecCount) {
                if (Summ == false) y = y + LineHeight;
            }

            // A page break is taken when y is within four lines of bm and records remain, for
            // example with bm 1000 and LineHeight 15 at any y of 940 or more. PrintContOnNext
            // receives PageNo, NextPage and y by reference; otherwise NextPage is cleared.
            if (y >= bm - (LineHeight * 4) && pDocSet.iRec != RecCount) {
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo,
                                           ref NextPage,
                                           lm,
                                           rm,
                                        ref y,
                                        LineHeight,
                                           e);
            } else NextPage = false;

            // Advances to the next record; on the last record the grand totals are printed instead
            // and the run ends.
            if (pDocSet.iRec != RecCount) pDocSet.iRec++;
            else {
                //xxxxxxxxxxx Grand Total

                sText = rw.dll.Properties.ResourcesPrint.pGrandTotal;
                // Grand totals print on the current y in bold in both modes, at the same right
                // edges as the other columns.
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(300, pDocSet.PDF, 7), y, pub.print.BB,
                      pDocSet.PDF,
                      ref e,
                      ref pDocSet.pdf);

                // TotalQty uses plain ToString, unlike the "0.0" used for employee quantity
                // totals.
                sText = techRpt.TotalQty.ToString();
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                //===Cost
                if (techRpt.PrintCost == true) {
                    // Cost grand total appears only when techRpt.PrintCost is true, like every
                    // cost value.
                    sText = techRpt.TotalCost.ToString("f");
                    pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB,
                      pDocSet.PDF,
                      ref e,
                      ref pDocSet.pdf);
                }

                //===Retail
                sText = techRpt.TotalRetail.ToString("f");
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB,
                      pDocSet.PDF,
                      ref e,
                      ref pDocSet.pdf);

                //===SplitCount
                sText = techRpt.TotalSpiffCount.ToString();
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB,
                   pDocSet.PDF,
                   ref e,
                   ref pDocSet.pdf);

                //===splitDollar
                sText = techRpt.TotalSpiffDollar.ToString("f");
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm, y, pub.print.BB,
                       pDocSet.PDF,
                       ref e,
                       ref pDocSet.pdf);

                // In detail mode the sSplitTech note goes one line below the grand totals in 8pt.
                if (Summ == false) {
                    y = y + LineHeight;
                    sText = rw.dll.Properties.ResourcesPrint.sSplitTech;
                    pub.print.DrawStringL(sText, pub.print.FONT_8, lm, y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                }

                //===Reset
                SaveEmp = null;
                // Clears the shared state so a later run restarts at record 0, on page 1, with the
                // first record again starting an employee heading.
                SaveEmpID = 0;
                iEmpCount = 0;
                pDocSet.iRec = 0;
                // StopPrinting is set only here, after the last record has been printed.
                StopPrinting = true;
                pDocSet.FirstPage = true;
                pDocSet.PageNo = 1;
            }  //xxx
        }
        /// <summary>
        /// Draws the heading block for the layout without spiff columns. In detail mode single-row
        /// pCostD (only with PrintCost) and pRetailD headings sit at rm-240 and rm-180; quantity
        /// moves to rm-140, and the two-row cost and retail totals sit at rm-70 and rm. The method
        /// leaves y one line lower with a full-width rule, like PrintTechTireCommHeaders, but its
        /// column positions differ from that method's.
        /// </summary>
        private void PrintTechTireHeaders(int LineHeight,//[I]-Height
                                  int lm,      //[I]-left margin
                                  int rm,      //[I]-right margin
                                  ref int y, //[IO]-Current vertical position
                                  PrintPageEventArgs e)     //[I]-Print pae event args
        {
            // Used for every pub.print.pdf call in this method.
            int CharWidth = 7;
            string sText;

            // Date, reference numbers, descriptions and per-unit headings are skipped in summary
            // mode.
            if (Summ == false) {
                sText = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(sText, pub.print.FONT_10_BOLD, lm, y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pEstNo;
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, lm + pub.print.pdf(110, pDocSet.PDF, CharWidth), y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pRONo;
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, lm + pub.print.pdf(160, pDocSet.PDF, CharWidth), y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pCTNo;
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, lm + pub.print.pdf(210, pDocSet.PDF, CharWidth), y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pArtNo;
                pub.print.DrawStringL(sText, pub.print.FONT_10_BOLD, lm + 225, y, pub.print.BB,
                      pDocSet.PDF,
                      ref e,
                      ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pSize;
                pub.print.DrawStringL(sText, pub.print.FONT_10_BOLD, lm + 285, y, pub.print.BB,
                      pDocSet.PDF,
                      ref e,
                      ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pType;
                pub.print.DrawStringL(sText, pub.print.FONT_10_BOLD, lm + 380, y, pub.print.BB,
                      pDocSet.PDF,
                      ref e,
                      ref pDocSet.pdf);

                // The per-unit cost heading is tied to techRpt.PrintCost, like the cost total
                // heading below.
                if (techRpt.PrintCost == true) {
                    sText = rw.dll.Properties.ResourcesPrint.pCostD;
                    pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(240, pDocSet.PDF, CharWidth), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);
                }

                // The per-unit retail heading is always printed in detail mode, right-aligned at
                // rm-180.
                sText = rw.dll.Properties.ResourcesPrint.pRetailD;
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(180, pDocSet.PDF, CharWidth), y, pub.print.BB,
                        pDocSet.PDF,
                        ref e,
                        ref pDocSet.pdf);

            }



            // Quantity heading here is right-aligned at rm-140, not rm-240 as in
            // PrintTechTireCommHeaders.
            sText = rw.dll.Properties.ResourcesPrint.pQty;
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(140, pDocSet.PDF, CharWidth), y, pub.print.BB,
                 pDocSet.PDF,
                 ref e,
                 ref pDocSet.pdf);

            //===Cost

            if (techRpt.PrintCost == true) {
                sText = rw.dll.Properties.ResourcesPrint.pTotal;
                // Cost total heading uses two rows at rm-70, the upper one at y - LineHeight.
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF, CharWidth), y - LineHeight, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);

                sText = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF, CharWidth), y, pub.print.BB,
                    pDocSet.PDF,
                    ref e,
                    ref pDocSet.pdf);
            }

            //===Retail

            sText = rw.dll.Properties.ResourcesPrint.pTotal;
            // Retail total heading is always printed, right-aligned on rm with its upper word one
            // line above y.
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm, y - LineHeight, pub.print.BB,
                   pDocSet.PDF,
                   ref e,
                   ref pDocSet.pdf);

            sText = rw.dll.Properties.ResourcesPrint.pRetailD;
            pub.print.DrawStringR(sText, pub.print.FONT_10_BOLD, rm, y, pub.print.BB,
                   pDocSet.PDF,
                   ref e,
                   ref pDocSet.pdf);

            // Moving down before the rule puts it under the lower heading row, as in the
            // commission headings.
            y = y + LineHeight;
            pub.print.DrawLine(pub.print.DrawPen,
                pub.print.pdf(lm, pDocSet.PDF, CharWidth), y, rm, y,
                pDocSet.PDF,
                ref e,
                ref pDocSet.pdf);
        }

        #endregion
    }
}
