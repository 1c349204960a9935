/*
 * Prints three reports: one labor item sheet, a labor kit listing and a labor history listing.
 * Output goes through System.Drawing.Printing, either to a printer or preview or to a PDF. Each
 * public Print method stores its report and the caller's settings in instance fields, then loops
 * on a fresh PrintDocument wired to the matching PrintPage handler: count pages, then print
 * normally, or print to PDF. The handlers read only those fields, and the shared pDocSet carries
 * paging state (iRec, iDescCount, Desc, NextRecord, FirstPage, PageNo) and errors from one page to
 * the next. One instance therefore prints one report at a time, and pDocSet reaches the caller's
 * ref parameter only after the loop ends.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using rw.dll.Properties;

#endregion

namespace rw.dll
{
    /// <summary>
    /// Keeps the report and settings in fields because a PrintPage handler gets only sender and
    /// PrintPageEventArgs; the Print methods must fill these fields before any page is drawn.
    /// </summary>
    public class pLabor
    {
        /// <summary>
        /// Prints the single labor item sheet. Errors reach the caller through err: a caught
        /// exception sets it to the exception message, and a non-null pDocSet.err left by the page
        /// handler replaces whatever err held when the loop finishes.
        /// </summary>
        public void PrintLabor(cLabor.LaborReport LaborRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // Set before the try so the page handler sees this report and these settings on every
            // page, including the page-count pass.
            laborRpt = LaborRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument pDoc = null;

                // Leaves only by break or by an exception. A CountPages pass sets MaxPage and
                // clears the flag, so the next pass prints. The PDF branch always breaks after one
                // pass. The normal branch breaks unless Print turns PDF on, in which case Preview
                // is cleared and the next pass takes the PDF branch.
                while (true)
                {
                    // Each pass builds its own document and runs SetUpDocument on it before the
                    // mode check, so the counting pass and the output pass each start from a
                    // document configured from the current pDocSet.
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += pDocLabor_PrintPage;

                    pub.pPrint.SetUpDocument(pDoc,
                        ref pDocSet,
                        Web);

                    if (pDocSet.CountPages)
                    {
                        // The count stored here becomes the MaxPage argument of the later Print
                        // call.
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF)
                    {
                        //reset pdf out name
                        pub.print.PrintToFile(pDoc,
                        pDocSet.PdfFile,
                        Web,
                        ref err);

                        // PDF and PdfFile go by ref, so PrintPDF can change the flag and the
                        // output name that are written back to the caller through pDocSet.
                        pub.print.PrintPDF(pDoc,
                            pDocSet.printer,
                            ref pDocSet.PDF,
                            pDocSet.Email,
                            ref pDocSet.PdfFile,
                            pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer,
                            pDocSet.pdf,
                            Web,
                            ref err);

                        break;
                    }
                    else
                    {
                        // Preview, PDF and Email are passed by ref so Print can report the user's
                        // choice back. The 1 and the false flags are fixed for this report.
                        pub.print.Print(pub.app.Owner,
                            pDoc,
                            ref pDocSet.Preview,
                            pDocSet.printer,
                            pDocSet.MaxPage,
                            1,
                            false,
                            ref pDocSet.PDF,
                            ref pDocSet.Email,
                            false,
                            false,
                            pDocSet.printSettings.PreviewZoom,
                            Web,
                            ref err);

                        // A PDF request that comes back from the print or preview step is served
                        // by one more loop pass with preview turned off.
                        if (pDocSet.PDF)
                        {
                            pDocSet.Preview = false;
                        }
                        else break;
                    }
                }

                // Runs only after a normal exit from the loop; after an exception, control goes to
                // the catch instead.
                pDoc.Dispose();
                pDoc = null;

                // Hands the updated settings, including PDF, PdfFile, Preview and MaxPage, back to
                // the caller.
                PDocSettings = pDocSet;

                // The handler writes its failures into pDocSet.err rather than err, so they are
                // copied out here.
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                // Keeps the message in err even if TrapError does not change it.
                err = ex.Message;

                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Prints the labor kit listing with the same count, print or PDF loop as PrintLabor. The
        /// only difference is that the kit report goes into lkRpt and the paging handler
        /// pDocLaborKit_PrintPage is attached.
        /// </summary>
        public void PrintLaborKit(cLaborKit.LaborKitReport LKRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // The kit handler reads lkRpt and pDocSet on every page, so both must be set before
            // the loop starts.
            lkRpt = LKRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument pDoc = null;

                // Same exit rules as the labor loop: break after PDF output, or after a normal
                // print that did not switch to PDF; a count pass always loops again.
                while (true)
                {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += pDocLaborKit_PrintPage;

                    pub.pPrint.SetUpDocument(pDoc,
                        ref pDocSet,
                        Web);

                    if (pDocSet.CountPages)
                    {
                        // Counting runs the paging handler before real output. That handler
                        // advances iRec and other state in pDocSet, so SetUpDocument, or the
                        // last-record handling, must reset that state before the next pass.
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF)
                    {
                        //reset pdf out name
                        pub.print.PrintToFile(pDoc,
                        pDocSet.PdfFile,
                        Web,
                        ref err);

                        pub.print.PrintPDF(pDoc,
                            pDocSet.printer,
                            ref pDocSet.PDF,
                            pDocSet.Email,
                            ref pDocSet.PdfFile,
                            pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer,
                            pDocSet.pdf,
                            Web,
                            ref err);

                        break;
                    }
                    else
                    {
                        pub.print.Print(pub.app.Owner,
                            pDoc,
                            ref pDocSet.Preview,
                            pDocSet.printer,
                            pDocSet.MaxPage,
                            1,
                            false,
                            ref pDocSet.PDF,
                            ref pDocSet.Email,
                            false,
                            false,
                            pDocSet.printSettings.PreviewZoom,
                            Web,
                            ref err);

                        // A switch to PDF during printing sends the next pass down the PDF branch
                        // with preview off.
                        if (pDocSet.PDF)
                        {
                            pDocSet.Preview = false;
                        }
                        else break;
                    }
                }

                pDoc.Dispose();
                pDoc = null;

                PDocSettings = pDocSet;

                // Page errors trapped in the handler are surfaced here through pDocSet.err.
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;

                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Prints the labor history listing of repair order lines, grouped by company. The loop
        /// matches PrintLabor, but the handler is pDocROLaborHx_PrintPage and the report goes into
        /// itemsSoldRpt.
        /// </summary>
        public void PrintROLaborHx(cROLine.ItemsSoldReport ItemsSoldRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // The history handler also uses the SaveCoID and iCoCount fields. These are reset only
            // when the last record is printed, so every pass starts them at zero only if the
            // previous pass reached its last record.
            itemsSoldRpt = ItemsSoldRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument pDoc = null;

                // Count pass, then print or PDF, exactly as in the other two loops.
                while (true)
                {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += pDocROLaborHx_PrintPage;

                    pub.pPrint.SetUpDocument(pDoc,
                        ref pDocSet,
                        Web);

                    if (pDocSet.CountPages)
                    {
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF)
                    {
                        //reset pdf out name
                        pub.print.PrintToFile(pDoc,
                        pDocSet.PdfFile,
                        Web,
                        ref err);

                        pub.print.PrintPDF(pDoc,
                            pDocSet.printer,
                            ref pDocSet.PDF,
                            pDocSet.Email,
                            ref pDocSet.PdfFile,
                            pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer,
                            pDocSet.pdf,
                            Web,
                            ref err);

                        break;
                    }
                    else
                    {
                        pub.print.Print(pub.app.Owner,
                            pDoc,
                            ref pDocSet.Preview,
                            pDocSet.printer,
                            pDocSet.MaxPage,
                            1,
                            false,
                            ref pDocSet.PDF,
                            ref pDocSet.Email,
                            false,
                            false,
                            pDocSet.printSettings.PreviewZoom,
                            Web,
                            ref err);

                        // Print asked for PDF, so one more pass goes through PrintToFile and
                        // PrintPDF without preview.
                        if (pDocSet.PDF)
                        {
                            pDocSet.Preview = false;
                        }
                        else break;
                    }
                }

                pDoc.Dispose();
                pDoc = null;

                PDocSettings = pDocSet;

                // Copies any page-level error recorded by the handler into err.
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;

                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws the labor item sheet from laborRpt. The page holds the heading, the rate line, an
        /// estimate block, an optional table of every price tier, and the part kit titles. It never
        /// calls SetNextPage and keeps no record position between pages, so the whole sheet is laid
        /// out from the top in one pass.
        /// </summary>
        private void pDocLabor_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int yPage1 = 0;
                // 17 is only the starting line height; SetMargins receives inc by ref and may
                // replace it.
                int inc = 17;
                string s = null;

                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;

                // Fills the four margin edges from the settings and the page bounds; every x and y
                // below is measured from these.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref inc, e);

                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                // No report title is passed to the header, so the labor's own title, drawn
                // centered just below it, serves as the heading.
                pDocSet.title = null;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, inc, e);

                s = laborRpt.labor.Title;
                pub.print.DrawStringC(s, pub.print.FONT_16_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // y moves down by inc (17 here) per line.
                y = y + (inc * 2);

                // GroupID 0 means no group, and the group row is skipped; otherwise the group
                // title is drawn at the left + 100 column used for values throughout the sheet.
                if (laborRpt.labor.grp.GroupID != 0)
                {
                    s = ResourcesPrint.pLaborGroup;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = laborRpt.labor.grp.Title;
                    pub.print.DrawStringL(s, pub.print.FONT_10, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // The updated date shares the group row, right aligned, and appears only when
                // Updated is non-empty.
                if (laborRpt.labor.Updated != null && laborRpt.labor.Updated != "")
                {
                    s = ResourcesPrint.pUpdatedC + pub.sr.FormatDate(laborRpt.labor.Updated);
                    pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // Skips two lines only if something was drawn on the group or date row, so an
                // ungrouped, undated labor starts its description right under the title.
                if (laborRpt.labor.grp.GroupID != 0 || (laborRpt.labor.Updated != null && laborRpt.labor.Updated != ""))
                {
                    y = y + (inc * 2);
                }

                // The label sits at left while the description lines start on the same y at left +
                // 100.
                s = ResourcesPrint.pDescC;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                int l;
                // The description wraps into the width between the column start (left + 100) and 50
                // short of the right edge. A count of 0 leaves arrDesc null and prints nothing.
                l = pub.print.GetMultiLineCount(e, y, laborRpt.labor.Desc, pub.print.FONT_10, left + 100, right - 50, pDocSet.Web, ref pDocSet.err);

                // The wrapped lines go into the shared pDocSet.arrDesc, which is also the field
                // the kit handler uses for its descriptions.
                if (l == 0)
                {
                    pDocSet.arrDesc = null;
                }
                else
                {
                    pDocSet.arrDesc = pub.print.GetMultiLineArray(e,
                        y, laborRpt.labor.Desc, pub.print.FONT_10, left + 100, right - 50, l, pDocSet.Web, ref pDocSet.err);

                }

                // Each wrapped line advances y by inc. For example, three lines starting at y =
                // 200 with inc = 17 print at 200, 217 and 234, leaving y at 251.
                if (pDocSet.arrDesc != null)
                {
                    for (var i = 0; i <= pDocSet.arrDesc.Length - 1; i++)
                    {
                        s = pDocSet.arrDesc[i];
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        y = y + inc;
                    }

                }

                y = y + inc;

                s = ResourcesPrint.pNSMonths;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // A zero month count prints the label with a blank value instead of 0; the mileage
                // row below follows the same rule.
                if (laborRpt.labor.NSMonths != 0)
                {
                    s = laborRpt.labor.NSMonths.ToString();
                    pub.print.DrawStringL(s, pub.print.FONT_10, left + 240, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                s = ResourcesPrint.pSkillLevel;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 320, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = laborRpt.labor.SkillLevel;
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 420, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + inc;

                s = ResourcesPrint.pNSMiles;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (laborRpt.labor.NSMiles != 0)
                {
                    s = laborRpt.labor.NSMiles.ToString();
                    pub.print.DrawStringL(s, pub.print.FONT_10, left + 240, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                y = y + (inc * 2);

                // A fixed-price labor labels the hours as technician hours instead of hours
                // billed. HrsBilled is printed in both cases.
                if (laborRpt.labor.Fixed)
                {
                    s = ResourcesPrint.pTechHrs;
                }
                else s = ResourcesPrint.pHoursBilled;

                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = laborRpt.labor.HrsBilled.ToString();
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 220, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pRateD;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 320, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // PriceLevelID picks the rate: 1 to 3 are the numbered levels, 4 is retail and 5
                // is list. For any other ID, s still holds the rate label drawn just above.
                switch (laborRpt.PriceLevelID)
                {
                    case 1:
                        s = laborRpt.labor.RateLevel1.ToString("f");
                        break;
                    case 2:
                        s = laborRpt.labor.RateLevel2.ToString("f");
                        break;
                    case 3:
                        s = laborRpt.labor.RateLevel3.ToString("f");
                        break;
                    case 4:
                        s = laborRpt.labor.RateRetail.ToString("f");
                        break;
                    case 5:
                        s = laborRpt.labor.RateList.ToString("f");
                        break;
                }

                // A fixed labor gets its marker appended to the rate text, not placed in its own
                // column.
                if (laborRpt.labor.Fixed)
                {
                    s = s + ResourcesPrint.pFixedParens;
                }

                pub.print.DrawStringL(s, pub.print.FONT_10, left + 370, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The total label names the chosen level. Levels 1 to 3 use the level names from
                // laborRpt.price, while retail and list use fixed resource labels.
                switch (laborRpt.PriceLevelID)
                {
                    case 1:
                        s = ResourcesPrint.pTotal + " " + laborRpt.price.Level1 + " $ ";
                        break;
                    case 2:
                        s = ResourcesPrint.pTotal + " " + laborRpt.price.Level2 + " $ ";
                        break;
                    case 3:
                        s = ResourcesPrint.pTotal + " " + laborRpt.price.Level3 + " $ ";
                        break;
                    case 4:
                        s = ResourcesPrint.pTotal + " " + ResourcesPrint.pRetailD;
                        break;
                    case 5:
                        s = ResourcesPrint.pTotal + " " + ResourcesPrint.pMfgListD;
                        break;
                }

                // Right-aligned columns send their offset through pub.print.pdf together with the
                // PDF flag, while left-aligned text such as left + 100 uses raw offsets.
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Labor-only total at the selected level. The parts, tax and grand totals come
                // later in the estimate block.
                s = pub.cLabor.CalcLaborTotal(laborRpt.labor, laborRpt.PriceLevelID, 0).ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + (inc);
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + inc;

                // Remembers the top of the estimate block so the tier table can be drawn beside
                // it, starting from the same row.
                var blockTop = y;

                // Column headers for the estimate block: the parts price is right aligned at 275
                // and the line totals at 350.
                s = ResourcesPrint.pParts;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD_UNDER, left + pub.print.pdf(275, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pTotal;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD_UNDER, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + inc;


                // Only the first part kit prices the parts line. When this labor has no kits, pk
                // is set to an empty kit, so the totals below use no part kit.
                if (laborRpt.labor.pk != null)
                {
                    // The first kit's parts list is the only one priced here; the other kits are
                    // listed by title only at the end of the sheet.
                    pk = laborRpt.labor.pk[0];

                    s = ResourcesPrint.pPartKitParts;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // The parts list is priced at the report's price level, the same level used
                    // for the rate.
                    s = pub.cPartKit.CalcPartKitPrice(pk.pkp, laborRpt.PriceLevelID).ToString("f"); ;
                }
                else
                {
                    // Reuses the pk field for an empty kit, so the total, tax and grand total
                    // calls below still get a kit object; the estimated parts amount is shown
                    // instead.
                    pk = new cPartKit.PartKit();

                    s = ResourcesPrint.pEstParts;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = laborRpt.labor.EstParts.ToString("f");
                }

                pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(275, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The total column combines labor with the chosen kit (or the empty kit) at the
                // selected level; the two zero arguments are fixed for this sheet.
                s = pub.cLabor.CalcLaborPKTotal(laborRpt.labor,
                    pk,
                    laborRpt.PriceLevelID, 0, 0).ToString("f");

                pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + inc;

                s = ResourcesPrint.pEstOther;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = laborRpt.labor.EstOther.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + inc;

                s = ResourcesPrint.pLaborTax;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The rate is right aligned ending at the 350 column. The percent sign is placed
                // at raw left + 353, just past that edge.
                s = laborRpt.labor.TaxRate.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pPercentSign;
                pub.print.DrawStringL(s, pub.print.FONT_10, left + 353, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + inc;

                s = ResourcesPrint.pEstTax;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Tax is computed from the report's tax settings, the labor, the kit, and whether
                // tax applies to the estimate, at the selected price level.
                s = pub.cLabor.CalcLaborItemTax(laborRpt.price.tax,
                    laborRpt.labor,
                    pk,
                    laborRpt.CalcTaxOnEst,
                    0,
                    0,
                    laborRpt.PriceLevelID,
                    1, 0, 0).ToString("f");

                pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + inc;

                s = ResourcesPrint.pEstTotal;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Grand total of the estimate. It uses the same kit and level as the rows above,
                // plus the report flags for taxing the estimate and for including other estimated
                // costs.
                s = pub.cLabor.CalcLaborGrandTotal(laborRpt.labor,
                    pk,
                    laborRpt.CalcTaxOnEst,
                    laborRpt.PriceLevelID,
                    1,
                    0,
                    0,
                    laborRpt.CalcEstOther,
                    laborRpt.price).ToString("f");

                pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + inc;

                // The tier table lists every price level's rate and labor total, whatever level is
                // selected. It starts back at blockTop, and the numbers restart one line below the
                // labels, with both columns aligned row for row.
                if (laborRpt.PrintTiers)
                {
                    // Moves back up to the estimate block's first row. The tier labels are drawn
                    // at left + 400, to the right of the estimate columns.
                    y = blockTop;

                    s = ResourcesPrint.pRate;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD_UNDER, left + pub.print.pdf(550, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = ResourcesPrint.pTotal;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD_UNDER, left + pub.print.pdf(625, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;

                    // Level rows use the names from laborRpt.price; the retail and list rows use
                    // fixed resource labels.
                    s = laborRpt.price.Level1 + " " + ResourcesPrint.pDollarSign + ":";
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;

                    s = laborRpt.price.Level2 + " " + ResourcesPrint.pDollarSign + ":";
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;

                    s = laborRpt.price.Level3 + " " + ResourcesPrint.pDollarSign + ":";
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;

                    s = ResourcesPrint.pRetailD + ":";
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;

                    s = ResourcesPrint.pMfgListD + ":";
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = blockTop;

                    y = y + inc;

                    // Each numeric row pairs the stored rate with a labor total. The total is
                    // recomputed with the level number written out, 1 to 5, whatever PriceLevelID
                    // is.
                    s = laborRpt.labor.RateLevel1.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = pub.cLabor.CalcLaborTotal(laborRpt.labor, 1, 0).ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;

                    s = laborRpt.labor.RateLevel2.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = pub.cLabor.CalcLaborTotal(laborRpt.labor, 2, 0).ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;

                    s = laborRpt.labor.RateLevel3.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = pub.cLabor.CalcLaborTotal(laborRpt.labor, 3, 0).ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;

                    s = laborRpt.labor.RateRetail.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = pub.cLabor.CalcLaborTotal(laborRpt.labor, 4, 0).ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;

                    s = laborRpt.labor.RateList.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = pub.cLabor.CalcLaborTotal(laborRpt.labor, 5, 0).ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // y ends below the tier table, not the estimate block. Since the tier table
                    // has more rows, the next rule falls below both blocks.
                    y = y + inc;

                }

                // A blank line, then a rule separating the estimate area from the part kit list.
                y = y + inc;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The heading shares its row with the first kit title, and each further title
                // moves down one line.
                if (laborRpt.labor.pk != null)
                {
                    s = ResourcesPrint.pPartKits;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // print each pk
                    for (var i = 0; i <= laborRpt.labor.pk.Length - 1; i++)
                    {
                        s = laborRpt.labor.pk[i].Title;
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        y = y + inc;
                    }
                }
            }
            catch (Exception ex)
            {
                // Page errors are recorded in pDocSet.err instead of being thrown, so drawing
                // stops for this page and PrintLabor passes the message on.
                pub.sr.TrapError(ex,
                    ToString(),
                    MethodBase.GetCurrentMethod().Name,
                    null,
                    pDocSet.Web,
                    ref pDocSet.err);
            }
        }
        /// <summary>
        /// Draws one page of the labor kit listing and resumes where the previous page stopped.
        /// pDocSet.iRec is the current labor line in lkRpt.lk.lkl. Desc, arrDesc and iDescCount
        /// track the wrapped description being printed one line per pass. NextRecord says whether
        /// iRec may advance, so a description cut off at a page break continues at the top of the
        /// next page.
        /// </summary>
        private void pDocLaborKit_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int inc = 17;

                int n = 0;
                string s = null;
                bool docIncomplete = false;
                bool LastRec = false;

                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref inc, e);

                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                // Unlike the labor sheet, this report prints a fixed title in the header and then
                // the kit's own title below it.
                pDocSet.title = ResourcesPrint.pLaborKitTitle;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, inc, e);

                y = y + (inc * 2);

                s = lkRpt.lk.Title;
                pub.print.DrawStringC(s, pub.print.FONT_16_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + (inc * 2);

                // The group row appears only on the first page. The updated date is drawn on every
                // page, and the two-line skip below also depends on GroupID rather than FirstPage.
                if (pDocSet.FirstPage)
                {
                    if (lkRpt.lk.grp.GroupID != 0)
                    {
                        s = ResourcesPrint.pLaborKitGroup;
                        pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = lkRpt.lk.grp.Title;
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 120, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }

                if (lkRpt.lk.Updated != null && lkRpt.lk.Updated != "")
                {
                    s = ResourcesPrint.pUpdatedC + pub.sr.FormatDate(lkRpt.lk.Updated);
                    pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (lkRpt.lk.grp.GroupID != 0 || (lkRpt.lk.Updated != null && lkRpt.lk.Updated != ""))
                {
                    y = y + (inc * 2);
                }

                // An empty or missing line list prints only the heading area: no column header, no
                // loop and no SetNextPage call.
                if (lkRpt.lk.lkl != null && lkRpt.lk.lkl.Length != 0)
                {
                    // n is the last valid index; iRec runs from its saved value up to n.
                    n = lkRpt.lk.lkl.Length - 1;

                    // The line count, for example five lines shown as "(5)", is printed only on
                    // the first page.
                    if (pDocSet.FirstPage)
                    {
                        s = ResourcesPrint.pLaborItems + " (" + lkRpt.lk.lkl.Length + ")";
                        pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        y = y + (2 * inc);
                    }

                    s = ResourcesPrint.pTitle;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc;
                    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // The loop exits when LastRec is set, or when PrintContOnNext sets
                    // docIncomplete at a page break. Each pass draws either one title row or one
                    // description line.
                    while (!docIncomplete)
                    {
                        if (LastRec)
                        {
                            break;
                        }

                        if (pDocSet.Desc)
                        { 
                            //we dont want to print the desc if
                            //we are at the end of the page
                            //so we will print the desc at the
                            //top of the next page just like crystal
                            
                            if (pDocSet.arrDesc != null)
                            {
                                // Prints the next wrapped line of the pending description. For a
                                // three-line description the passes print indexes 0, 1 and 2, and
                                // at index 2 Desc is cleared and NextRecord is set so iRec can
                                // move on.
                                s = pDocSet.arrDesc[pDocSet.iDescCount];
                                pub.print.DrawStringL(s, pub.print.FONT_10, left + 25, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                if (pDocSet.iDescCount == (pDocSet.arrDesc.Length - 1))
                                {
                                    pDocSet.Desc = false;
                                    pDocSet.NextRecord = true;
                                }

                                pDocSet.iDescCount++;
                            }
                            else
                            {
                                // A description with no lines ends the description state at once;
                                // y still advances one line below.
                                pDocSet.Desc = false;
                                pDocSet.NextRecord = true;
                            }
                        }
                        else
                        {
                            // The description is wrapped now, when the title is printed, between
                            // left + 25 and the right margin, and kept in arrDesc so later passes
                            // and pages can print from it.
                            int l;
                            l = pub.print.GetMultiLineCount(e,
                                y,
                                lkRpt.lk.lkl[pDocSet.iRec].labor.Desc,
                                pub.print.FONT_10 ,
                                left + 25,
                                right,
                                pDocSet.Web,
                                ref pDocSet.err);

                            if (l == 0)
                            {
                                pDocSet.arrDesc = null;
                            }
                            else
                            {
                                pDocSet.arrDesc = pub.print.GetMultiLineArray(e,
                                    y,
                                    lkRpt.lk.lkl[pDocSet.iRec].labor.Desc,
                                    pub.print.FONT_10,
                                    left + 25,
                                    right,
                                    l,
                                    pDocSet.Web,
                                    ref pDocSet.err);

                            }
                            
                            // Always restarted at the first wrapped line for a new record.
                            pDocSet.iDescCount = 0;

                            // With descriptions on, each title gets a blank line above it and is
                            // bold, which separates the records. Without descriptions the titles
                            // follow each other as plain rows.
                            if (lkRpt.PrintDesc)
                            {
                                y += inc;
                                s = lkRpt.lk.lkl[pDocSet.iRec].labor.Title;
                                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            }
                            else
                            {
                                s = lkRpt.lk.lkl[pDocSet.iRec].labor.Title;
                                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            // Holds iRec on this record until all its description lines are
                            // printed. When descriptions are off, Desc stays false and NextRecord
                            // keeps its earlier value.
                            if (lkRpt.PrintDesc)
                            {
                                pDocSet.Desc = true;
                                pDocSet.NextRecord = false;
                            }
                        }

                        y = y + inc;

                        // Breaks the page when fewer than two lines remain, but not once the last
                        // record and its description are done, which must reach FinishPrint on this
                        // page.
                        if (y >= bottom - (inc * 2) && (pDocSet.iRec != n || pDocSet.Desc))
                        {
                            pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref docIncomplete, left, right, ref y, inc, e);
                        }
                        else docIncomplete = false;

                        // On the last record iRec stays at n, so the final record is never passed.
                        if (pDocSet.iRec != n)
                        {
                            if (pDocSet.NextRecord)
                            {
                                pDocSet.iRec++;
                            }
                        }
                        else
                        {
                            // Finishing waits until the last record's description is fully
                            // printed; FinishPrint gets LastRec by ref and the loop breaks on its
                            // next pass.
                            if (!pDocSet.Desc)
                            {
                                pub.pPrint.FinishPrint(ref pDocSet,
                                    ref LastRec,
                                    true,
                                    left,
                                    right,
                                    y,
                                    e);
                            }
                        }
                    }

                    // Runs after the loop whether it ended by a page break or by finishing.
                    // LastRec and the event args are passed, so this call decides how the next
                    // page, if any, starts.
                    pub.pPrint.SetNextPage(ref pDocSet, LastRec, e);
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, 
                    pDocSet.Web, ref pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the labor history list. Each row is one repair order line with its
        /// date, estimate, RO and CT numbers, title, tech, rate and hours. After each company's
        /// rows a subtotal line is drawn from coTotals, and when all locations are shown a grand
        /// total follows at the end. Paging uses pDocSet.iRec as in the kit listing, while SaveCoID
        /// and iCoCount carry the company grouping across pages.
        /// </summary>
        private void pDocROLaborHx_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int inc = 17;

                // n stays -1 for a null list, and Length - 1 also gives -1 for an empty one, so
                // both take the no-rows branch below.
                int n = -1;
                if (itemsSoldRpt.items != null)
                {
                    n = itemsSoldRpt.items.Length - 1;
                }
                string s = null;
                bool docIncomplete = false;
                bool LastRec = false;

                var r = new RectangleF();

                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref inc, e);

                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // The history report's own daily flag decides whether the daily-report banner appears.
                if (itemsSoldRpt.DailyReport)
                {
                    // The banner adds pDocSet.description to the daily-report label and moves y
                    // down by inc + 5 before the regular header.
                    s = ResourcesPrint.pDailyReport + pDocSet.description;
                    pub.print.DrawStringC(s, pub.print.FONT_14_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    y = y + inc + 5;

                    s = ResourcesPrint.pLaborCompTitle;
                }
                else
                {
                    // Type 0 and Type 1 pick the header title; any other Type leaves s null, so
                    // the header gets no title.
                    if (itemsSoldRpt.Type == 0)
                    {
                        s = ResourcesPrint.pLaborCompTitle;
                    }
                    else if (itemsSoldRpt.Type == 1)
                    {
                        s = ResourcesPrint.pLaborCompDate;
                    }
                }

                pDocSet.title = s;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, inc, e);

                // The count line shows 0 when items is null and otherwise the number of rows.
                if (itemsSoldRpt.items == null)
                {
                    s = ResourcesPrint.pLaborCount + 0;
                }
                else
                {
                    s = ResourcesPrint.pLaborCount + itemsSoldRpt.items.Length;
                }
                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + (inc * 2);

                // locW stays 0 unless all locations are printed. In that case a location number
                // column is drawn at left, and the date, estimate, RO, CT and title columns move
                // right by the adjusted 40.
                int locW = 0;
                if (pDocSet.AllLoc)
                {
                    s = ResourcesPrint.pNum;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    locW = pub.print.pdf(40, pDocSet.PDF, 7);
                }

                s = ResourcesPrint.pDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + locW, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pEstNo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, left + locW + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pRONo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, left + locW + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pCTNo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, left + locW + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pTitle;
                // The Tech column at left + 485 does not shift with locW; the title box below is
                // narrowed instead, so the columns still meet.
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + locW + 225, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pTech;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 485, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pRateD;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(190, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The hours headers take two rows: "Hours" is drawn one line above y, and "Billed"
                // or "Worked" goes on the header row itself.
                s = ResourcesPrint.pHours;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(130, pDocSet.PDF, 7), y - inc, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pBilled;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(130, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pHours;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(70, pDocSet.PDF, 7), y - inc, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pWorked;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = ResourcesPrint.pTotalD;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + inc;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // With no rows the page gets only a centered message, and SetNextPage is not
                // called.
                if (n == -1)
                {
                    y = y + inc;
                    s = ResourcesPrint.pNoLaborComp;
                    pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    while (!docIncomplete)
                    {
                        if (LastRec)
                        {
                            break;
                        }

                        // SaveCoID tracks the company of the current row. It is a field, so a
                        // company group split across a page break still ends with a single
                        // subtotal.
                        if (SaveCoID != itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID)
                        {
                            SaveCoID = itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID;
                        }

                        if (pDocSet.AllLoc)
                        {
                            s = itemsSoldRpt.items[pDocSet.iRec].roLine.CompanyID.ToString();
                            pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        s = pub.sr.FormatDate2(itemsSoldRpt.items[pDocSet.iRec].roList.DatePosted);
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + locW, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        if (itemsSoldRpt.items[pDocSet.iRec].roList.EstID != 0)
                        {
                            s = itemsSoldRpt.items[pDocSet.iRec].roList.EstID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, left + locW + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (itemsSoldRpt.items[pDocSet.iRec].roList.ROID != 0)
                        {
                            s = itemsSoldRpt.items[pDocSet.iRec].roList.ROID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, left + locW + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (itemsSoldRpt.items[pDocSet.iRec].roList.CTID != 0)
                        {
                            s = itemsSoldRpt.items[pDocSet.iRec].roList.CTID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, left + locW + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        s = itemsSoldRpt.items[pDocSet.iRec].roLine.LaborTitle;
                        // Bounds the title to a box that ends at the Tech column. For example,
                        // with locW = 40 the box starts at left + 265 and is 220 wide, ending at
                        // left + 485.
                        r.X = left + locW + 225;
                        r.Y = y;
                        r.Width = 260 - locW;
                        r.Height = inc;
                        pub.print.DrawStringL(s, pub.print.FONT_10, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = pub.cROLine.GetTechFromROLine(itemsSoldRpt.items[pDocSet.iRec].roLine);
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 485, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = itemsSoldRpt.items[pDocSet.iRec].roLine.Rate.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(190, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Fixed-price lines show the fixed label instead of billed hours; hours
                        // worked are still printed.
                        if (itemsSoldRpt.items[pDocSet.iRec].roLine.Fixed)
                        {
                            s = ResourcesPrint.pFixed;
                        }
                        else s = itemsSoldRpt.items[pDocSet.iRec].roLine.HrsBilled.ToString("f");

                        pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(130, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = itemsSoldRpt.items[pDocSet.iRec].roLine.HrsWorked.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = itemsSoldRpt.items[pDocSet.iRec].roLine.Total.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        y = y + inc;

                        // A subtotal follows the last row or a row whose next row has another
                        // company. Because || stops on the first test, items[iRec + 1] is never
                        // read past the end. The code relies on each company's rows being
                        // contiguous and on coTotals having one entry per group in the same order.
                        if (pDocSet.iRec == n || SaveCoID !=
                            itemsSoldRpt.items[pDocSet.iRec + 1].roLine.CompanyID)
                        {
                            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            s = ResourcesPrint.pTotalsC;
                            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 485, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // iCoCount is the index of the current company group in coTotals; it
                            // advances once per subtotal and persists across pages.
                            s = itemsSoldRpt.coTotals[iCoCount].TotalHrsBilledCo.ToString("f");
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(130, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            s = itemsSoldRpt.coTotals[iCoCount].TotalHrsWorkedCo.ToString("f");
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            s = itemsSoldRpt.coTotals[iCoCount].TotalRetailCo.ToString("f");
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // Two lines are left after each subtotal before the next company's
                            // rows.
                            y = y + (inc * 2);
                            iCoCount++;
                        }

                        // Breaks the page when fewer than four lines remain, leaving room for a
                        // possible subtotal; no break happens after the last row.
                        if (y >= bottom - (inc * 4) && pDocSet.iRec != n)
                        {
                            pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref docIncomplete, left, right, ref y, inc, e);
                        }
                        else docIncomplete = false;

                        if (pDocSet.iRec != n)
                        {
                            pDocSet.iRec++;
                        }
                        else
                        {
                            // y is passed by value, so FinishPrint cannot move it; the grand total
                            // below is drawn on that same y.
                            pub.pPrint.FinishPrint(ref pDocSet,
                                ref LastRec,
                                false,
                                left,
                                right,
                                y,
                                e);

                            // The grand total across companies is printed only in all-locations
                            // mode, where several company groups can appear.
                            if (pDocSet.AllLoc)
                            {
                                s = ResourcesPrint.pGrandTotalC;
                                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 485, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                s = itemsSoldRpt.TotalHrsBilled.ToString("f");
                                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(130, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                s = itemsSoldRpt.TotalHrsWorked.ToString("f");
                                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                s = itemsSoldRpt.TotalRetail.ToString("f");
                                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }

                            // Clears the grouping state once the last row is printed, so a later
                            // pass, such as real printing after the page count, starts with the
                            // first company group.
                            SaveCoID = 0;
                            iCoCount = 0;
                        }
                    }

                    // Reached after the row loop, whether it ended by a page break or by
                    // finishing; LastRec tells this call whether the list is complete.
                    pub.pPrint.SetNextPage(ref pDocSet, LastRec, e);
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null,
                    pDocSet.Web, ref pDocSet.err);
            }
        }

        #region  CLASS DATA
        /// <summary>
        /// Replaced by each public Print method with the caller's settings and read by every page
        /// handler. It carries paging state and errors between pages and passes.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();

        /// <summary>
        /// Each report field holds the report given to the last matching Print call. The handlers
        /// read them, and only the matching handler is attached in each loop.
        /// </summary>
        private cLabor.LaborReport laborRpt = new cLabor.LaborReport();
        private cLaborKit.LaborKitReport lkRpt = new cLaborKit.LaborKitReport();
        private cROLine.ItemsSoldReport itemsSoldRpt = new cROLine.ItemsSoldReport();
        /// <summary>
        /// Working kit for the labor sheet: either the labor's first kit or an empty kit created
        /// for the estimate totals.
        /// </summary>
        private cPartKit.PartKit pk = new cPartKit.PartKit();

        /// <summary>
        /// Index into itemsSoldRpt.coTotals for the company group being printed; it persists across
        /// pages and is reset after the last row.
        /// </summary>
        private int iCoCount = 0;
        /// <summary>
        /// Company of the history row being printed, compared with the next row to decide where a
        /// subtotal goes; reset to 0 after the last row.
        /// </summary>
        private int SaveCoID = 0;

        #endregion

    }
}
