/*
 * Draws one page of the payroll report for each PrintPage call, stepping through up to eight
 * sections in a fixed order: service writer, technician, time clock and salary, each printed as a
 * summary and then a detail. Progress is kept between calls in fields of the partial class. Each
 * section has a Print…Summ or Print…Det flag, and each group has a header state where 1 asks for a
 * page break, 2 asks for column headers and 0 prints the body. Every call sets margins, draws the
 * return link and report header, then loops until a page break is requested or the report ends.
 * Section bodies come from the Print…Detail helpers, which share the loop and end-of-report flags
 * by reference.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using C1.C1Pdf;

using sdr;
using static rw.dll.pub;

namespace rw.dll
{
    public partial class pEmp
    {
        /// <summary>
        /// Runs once per physical page. The layout state lives in class fields rather than locals
        /// so that the next call resumes in the same section and at the same row. Setting
        /// e.HasMorePages to true makes the print system call this handler again. When PDF output
        /// is on, pDocSet.pdf.NewPage is called alongside each page break so the PDF stays in step
        /// with the printed pages.
        /// </summary>
        private void pDocPayroll_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Current vertical position in page units. Each drawing helper that takes y by
                // reference moves it down as it prints.
                int y = 0;
                // Default line height. SetMargins receives it by reference and may replace it
                // before any row is drawn.
                int lh = 17;
                // Each count holds the last valid index of its report array, or -1 when that array
                // is null. For example, five service writers give 4. The detail printers use these
                // values as their loop bounds.
                int iServWriCnt = -1;
                int iTechCnt = -1;
                int iTCCnt = -1;
                int iSalaryCnt = -1;
                string str;
                // Becomes true once the whole report is finished, either through the final salary
                // branch, the all-sections-done reset below, or a detail printer. It stops the
                // loop and makes the tail end the print job.
                bool bNoMorePages = false;
                // Ends the section loop for this page without ending the report. It is set when a
                // header state of 1 asks for a fresh page, and the detail printers can set it
                // through their ref parameter when the page fills up.
                bool bFinishPrintLoop = false;

                // A null array leaves its count at -1. The null check inside each section then
                // prints a "no data" line instead of calling the detail printer.
                if (servWriRpt.servWri != null)
                {
                    iServWriCnt = servWriRpt.servWri.Length - 1 ;
                }
                if (techRpt.tech != null)
                {
                    iTechCnt = techRpt.tech.Length - 1;
                }
                if (tcRpt.arrTC != null)
                {
                    iTCCnt = tcRpt.arrTC.Length - 1;
                }
                if (salaryRpt.arrEmp != null)
                {
                    iSalaryCnt = salaryRpt.arrEmp.Length - 1;
                }

                // The margins start at zero and are all filled in by SetMargins from the document
                // settings. They must be set before y is placed at top_margin.
                int top_margin = 0;
                int left_margin = 0;
                int bottom_margin = 0;
                int right_margin = 0;

                // Also receives lh by reference, so every later line step uses the line height
                // this call chooses.
                pub.pPrint.SetMargins(pDocSet, ref top_margin, ref bottom_margin, ref left_margin, ref right_margin, ref lh, e);

                // Each page starts drawing at the top margin. Only a header state of 1 resets y to
                // 0, and that happens just before the loop ends for the page.
                y = top_margin;

                //***************************************************
                //Print the back return only on the first page
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left_margin, y, e);

                //********************************************
                //REPORT HEADER

                pDocSet.title = Properties.ResourcesPrint.pPayroll;
                // Called on every page. It moves y past whatever it draws, and the next line then
                // adds two blank lines before any section content.
                pub.pPrint.PrintReportHeader(ref pDocSet, left_margin, right_margin, ref y, lh, e);

                y += (lh*2);

                //Print Detail or Summaries

                while (!bFinishPrintLoop)
                {
                    // The all-done reset further down sets this flag, so the next pass through the
                    // loop leaves before it can re-enter the freshly restored first section.
                    if (bNoMorePages)
                    {
                        //No need to check for new page
                        break;
                    }

                    // Only one section branch runs per pass through the loop, picked in report
                    // order by the first flag that is still true. Clearing a flag moves the next
                    // pass on to the following section.
                    if (PrintServWriSumm)                      
                    {
                        // When the section is not selected for this report, the else branch only
                        // clears its flag. The group's header state is kept, so the detail section
                        // of the same group inherits it.
                        if (CheckPrintPayrollSection((int)PayrollSection.ServiceWriterSummary))
                        {
                            // The summary and the detail of a group share the same body printer.
                            // Summ is the field that tells the two runs apart, so it must be set
                            // before that printer is called.
                            Summ = true;
                            // State 1 is the page-break step. It moves to state 2 and ends the
                            // loop for this page, so the headers are drawn at the top of the next
                            // page.
                            if (iPrintServWriHeaders == 1)
                            {
                                // y is reset here, but nothing more is drawn on this page because
                                // the loop ends right after this branch.
                                y = 0;
                                if (pDocSet.PDF)
                                {
                                    pDocSet.pdf.NewPage();
                                }

                                // Asks the print system for another page. The section then resumes
                                // from state 2 on the next call.
                                e.HasMorePages = true;
                                bFinishPrintLoop = true;

                                // MaxPage grows only while pages are being counted. PageNo grows
                                // on every page break.
                                if (pDocSet.CountPages)
                                {
                                    pDocSet.MaxPage += 1;
                                }
                                pDocSet.PageNo += 1;

                                // Tells the tail of the method that a page break has already been
                                // requested. Without it, a second NewPage and a second header
                                // reset would follow.
                                SkipNewPage = true;
                                iPrintServWriHeaders = 2;
                            }
                            else if (iPrintServWriHeaders == 2)
                            {
                                // Draws the column headers for the group and moves y below them.
                                // State 0 then sends the next pass to the body.
                                PrintServWriHeaders(lh, left_margin, right_margin, ref y, e);

                                iPrintServWriHeaders = 0;
                            }
                            else
                            {
                                // With no service writer data, one bold line says so. The section
                                // is then handed to the detail with a page break still pending.
                                // Nothing else ends the loop here, so the next pass takes the
                                // detail branch's state 1 straight away.
                                if (servWriRpt.servWri == null)
                                {
                                    // The summary version leaves a blank line before the message.
                                    // The matching detail branch draws it at the current y.
                                    y += lh;

                                    str = Properties.ResourcesPrint.pNoServWriDet;
                                    print.DrawStringC(str, print.FONT_10_BOLD, left_margin, right_margin, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    PrintServWriSumm = false;
                                    PrintServWriDet = true;
                                    iPrintServWriHeaders = 1;
                                    SkipNewPage = true;
                                }
                                else
                                {
                                    // Prints rows from the array up to iServWriCnt. Through its
                                    // ref parameters it can end this page or the whole report, and
                                    // moving on to the next section is left to this helper.
                                    PrintServWriDetail(lh, left_margin, right_margin, bottom_margin, ref y, ref bFinishPrintLoop, ref bNoMorePages, iServWriCnt, e);
                                }
                            }
                        }
                        else
                        {
                            // The group's header state is left as it is, so the detail branch
                            // picks up the same page-break or header step.
                            PrintServWriSumm = false;
                        }
                    }

                    //Print Detail next
                    else if (PrintServWriDet)
                    {
                        if (CheckPrintPayrollSection((int)PayrollSection.ServiceWriterDetail))
                        {
                            // Detail rows are printed by the same helper as the summary, with Summ
                            // set to false.
                            Summ = false;
                            if (iPrintServWriHeaders == 1)
                            {
                                y = 0;
                                if (pDocSet.PDF)
                                {
                                    pDocSet.pdf.NewPage();
                                }
                                e.HasMorePages = true;
                                bFinishPrintLoop = true;

                                if (pDocSet.CountPages)
                                {
                                    pDocSet.MaxPage += 1;
                                }
                                pDocSet.PageNo += 1;

                                SkipNewPage = true;
                                iPrintServWriHeaders = 2;
                            }
                            else if (iPrintServWriHeaders == 2)
                            {
                                PrintServWriHeaders(lh, left_margin, right_margin, ref y, e);
                                iPrintServWriHeaders = 0;
                            }
                            else
                            {
                                // The no-data path for the detail hands over to the technician
                                // summary. It asks for a page break through iPrintTechHeaders = 1.
                                if (servWriRpt.servWri == null)
                                {
                                    str = Properties.ResourcesPrint.pNoServWriDet;
                                    print.DrawStringC(str, print.FONT_10_BOLD, left_margin, right_margin, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    PrintServWriDet = false;
                                    PrintTechSumm = true;
                                    iPrintTechHeaders = 1;
                                    SkipNewPage = true;
                                }
                                else
                                {
                                    // This is the same call as in the summary branch. Summ = false
                                    // is what changes the output.
                                    PrintServWriDetail(lh, left_margin, right_margin, bottom_margin, ref y, ref bFinishPrintLoop, ref bNoMorePages, iServWriCnt, e);
                                }
                            }
                        }
                        else
                        {
                            // When the detail section is not selected, the technician group's
                            // first header state depends on prRpt.ServWri.
                            PrintServWriDet = false;
                            if (prRpt.ServWri)
                            {
                                // With prRpt.ServWri set, the technician section starts on a new
                                // page.
                                iPrintTechHeaders = 1;
                            }
                            else
                            {
                                // Otherwise the technician headers go straight onto the current
                                // page below the report header, with no page break.
                                iPrintTechHeaders = 2;
                            }
                        }
                    }

                    //Print Summary next
                    else if (PrintTechSumm)
                    {
                        // The technician group repeats the service writer pattern. It uses
                        // iPrintTechHeaders, techRpt.tech and iTechCnt in their place.
                        if (CheckPrintPayrollSection((int)PayrollSection.TechnicianSummary))
                        {
                            Summ = true;
                            if (iPrintTechHeaders == 1)
                            {
                                y = 0;
                                if (pDocSet.PDF)
                                {
                                    pDocSet.pdf.NewPage();
                                }

                                e.HasMorePages = true;
                                bFinishPrintLoop = true;

                                if (pDocSet.CountPages)
                                {
                                    pDocSet.MaxPage += 1;
                                }
                                pDocSet.PageNo += 1;

                                SkipNewPage = true;
                                iPrintTechHeaders = 2;
                            }
                            else if (iPrintTechHeaders == 2)
                            {
                                // The labor commission headers are shared by the technician
                                // summary and detail.
                                PrintTechLaborCommHeaders(lh, left_margin, right_margin, ref y, e);
                                iPrintTechHeaders = 0;
                            }
                            else
                            {
                                // Without technician data, the message prints and control moves to
                                // the technician detail. A page break is queued there by state 1.
                                if (techRpt.tech == null)
                                {
                                    y += lh;

                                    str = Properties.ResourcesPrint.pNoLaborComp;
                                    print.DrawStringC(str, print.FONT_10_BOLD, left_margin, right_margin, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    PrintTechSumm = false;
                                    PrintTechDet = true;
                                    iPrintTechHeaders = 1;
                                    SkipNewPage = true;
                                }
                                else
                                {
                                    // Rows up to iTechCnt. This helper alone decides when the
                                    // technician summary is done and whether the page or report
                                    // ends.
                                    PrintTechLaborCommDetail(lh, left_margin, right_margin, bottom_margin, ref y, ref bFinishPrintLoop, ref bNoMorePages, iTechCnt, e);
                                }
                            }
                        }
                        else
                        {
                            // The technician header state is left untouched, so the detail branch
                            // reuses it.
                            PrintTechSumm = false;
                        }
                    }

                    //Finally print the detail
                    else if (PrintTechDet)
                    {                                             
                        // The technician detail mirrors the service writer detail. Its no-data
                        // path hands over to the time clock summary.
                        if (CheckPrintPayrollSection((int)PayrollSection.TechnicianDetail))
                        {
                            Summ = false;
                            if (iPrintTechHeaders == 1)
                            {
                                y = 0;
                                if (pDocSet.PDF)
                                {
                                    pDocSet.pdf.NewPage();
                                }
                                e.HasMorePages = true;
                                bFinishPrintLoop = true;

                                if (pDocSet.CountPages)
                                {
                                    pDocSet.MaxPage += 1;
                                }
                                pDocSet.PageNo += 1;

                                SkipNewPage = true;
                                iPrintTechHeaders = 2;
                            }
                            else if (iPrintTechHeaders == 2)
                            {
                                PrintTechLaborCommHeaders(lh, left_margin, right_margin, ref y, e);
                                iPrintTechHeaders = 0;
                            }
                            else
                            {
                                if (techRpt.tech == null)
                                {
                                    str = Properties.ResourcesPrint.pNoLaborComp;
                                    print.DrawStringC(str, print.FONT_10_BOLD, left_margin, right_margin, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    // The next group starts with a page break, because this group
                                    // has already put content on the page.
                                    PrintTechDet = false;
                                    PrintTCSumm = true;
                                    iPrintTCHeaders = 1;
                                    SkipNewPage = true;
                                }
                                else
                                {
                                    PrintTechLaborCommDetail(lh, left_margin, right_margin, bottom_margin, ref y, ref bFinishPrintLoop, ref bNoMorePages, iTechCnt, e);
                                }
                            }
                        }
                        else
                        {
                            // If either earlier group is selected, the time clock group starts on
                            // a new page. If neither is, its headers print directly on the current
                            // page. For example, ServWri false and Tech true gives state 1.
                            PrintTechDet = false;                            
                            if (prRpt.ServWri || prRpt.Tech)
                            {
                                iPrintTCHeaders = 1;
                            }
                            else
                            {
                                // State 2 skips the page break because nothing from the earlier
                                // groups was selected for this page.
                                iPrintTCHeaders = 2;
                            }
                        }
                    }

                    else if (PrintTCSumm)
                    {
                        // The time clock group follows the same three-step header state, using
                        // tcRpt.arrTC and iTCCnt.
                        if (CheckPrintPayrollSection((int)PayrollSection.TimeClockSummary))
                        {
                            Summ = true;
                            if (iPrintTCHeaders == 1)
                            {
                                y = 0;
                                if (pDocSet.PDF)
                                {
                                    pDocSet.pdf.NewPage();
                                }

                                e.HasMorePages = true;
                                bFinishPrintLoop = true;

                                if (pDocSet.CountPages)
                                {
                                    pDocSet.MaxPage += 1;
                                }
                                pDocSet.PageNo += 1;

                                SkipNewPage = true;
                                iPrintTCHeaders = 2;
                            }
                            else if (iPrintTCHeaders == 2)
                            {
                                // These headers serve both the time clock summary and the time
                                // clock detail.
                                PrintTimeClockHeaders(lh, left_margin, right_margin, ref y, e);
                                iPrintTCHeaders = 0;                                
                            }
                            else
                            {
                                // With no time clock data, the message is drawn and the time clock
                                // detail is queued behind a page break.
                                if (tcRpt.arrTC == null)
                                {
                                    y += lh;

                                    str = Properties.ResourcesPrint.pNoTimeClockData;
                                    print.DrawStringC(str, print.FONT_10_BOLD, left_margin, right_margin, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    PrintTCSumm = false;
                                    PrintTCDet = true;
                                    iPrintTCHeaders = 1;
                                    SkipNewPage = true;
                                }
                                else
                                {
                                    // Prints up to iTCCnt entries and may end the page or the
                                    // report through its ref flags.
                                    PrintTimeClockDetail(lh, left_margin, right_margin, bottom_margin, ref y, ref bFinishPrintLoop, ref bNoMorePages, iTCCnt, e);
                                }
                            }

                        }
                        else
                        {
                            // Only the summary flag is cleared. The time clock detail still sees
                            // the header state left by the earlier sections.
                            PrintTCSumm = false;
                        }
                    }
                    else if (PrintTCDet)
                    {
                        // The time clock detail mirrors the earlier detail sections. Its no-data
                        // path starts the salary summary.
                        if (CheckPrintPayrollSection((int)PayrollSection.TimeClockDetail))
                        {
                            Summ = false;
                            if (iPrintTCHeaders == 1)
                            {
                                y = 0;
                                if (pDocSet.PDF)
                                {
                                    pDocSet.pdf.NewPage();
                                }
                                e.HasMorePages = true;
                                bFinishPrintLoop = true;

                                if (pDocSet.CountPages)
                                {
                                    pDocSet.MaxPage += 1;
                                }
                                pDocSet.PageNo += 1;

                                SkipNewPage = true;
                                iPrintTCHeaders = 2;
                            }
                            else if (iPrintTCHeaders == 2)
                            {
                                PrintTimeClockHeaders(lh, left_margin, right_margin, ref y, e);
                                iPrintTCHeaders = 0;
                            }
                            else
                            {
                                // The detail message is drawn at the current y, without the extra
                                // blank line used by the summary.
                                if (tcRpt.arrTC == null)
                                {
                                    str = Properties.ResourcesPrint.pNoTimeClockData;
                                    print.DrawStringC(str, print.FONT_10_BOLD, left_margin, right_margin, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    // Salary comes last. It is reached with a page break pending
                                    // through iPrintSalaryHeaders = 1.
                                    PrintTCDet = false;
                                    PrintSalarySumm = true;
                                    iPrintSalaryHeaders = 1;
                                    SkipNewPage = true;
                                }
                                else
                                {
                                    PrintTimeClockDetail(lh, left_margin, right_margin, bottom_margin, ref y, ref bFinishPrintLoop, ref bNoMorePages, iTCCnt, e);
                                }
                            }
                        }
                        else
                        {
                            // The salary group needs a page break if any of the three earlier
                            // groups is selected. If none of them is, the salary headers print
                            // right under the report header.
                            PrintTCDet = false;

                            if (prRpt.ServWri || prRpt.Tech|| prRpt.TC)
                            {
                                iPrintSalaryHeaders = 1;
                            }
                            else
                            {
                                iPrintSalaryHeaders = 2;
                            }
                        }

                    }

                    else if (PrintSalarySumm)
                    {
                        // The salary group follows the same pattern, using salaryRpt.arrEmp and
                        // iSalaryCnt.
                        if (CheckPrintPayrollSection((int)PayrollSection.SalarySummary))
                        {
                            Summ = true;
                            if (iPrintSalaryHeaders == 1)
                            {
                                y = 0;
                                if (pDocSet.PDF)
                                {
                                    pDocSet.pdf.NewPage();
                                }

                                e.HasMorePages = true;
                                bFinishPrintLoop = true;

                                if (pDocSet.CountPages)
                                {
                                    pDocSet.MaxPage += 1;
                                }
                                pDocSet.PageNo += 1;

                                SkipNewPage = true;
                                iPrintSalaryHeaders = 2;
                            }
                            else if (iPrintSalaryHeaders == 2)
                            {
                                PrintSalaryHeaders(lh, left_margin, right_margin, ref y, e);
                                iPrintSalaryHeaders = 0;
                            }
                            else
                            {
                                // With no salary data, a message is shown and control moves to the
                                // salary detail after a page break.
                                if (salaryRpt.arrEmp == null)
                                {
                                    y += lh;

                                    str = Properties.ResourcesPrint.pNoSalaryData;
                                    print.DrawStringC(str, print.FONT_10_BOLD, left_margin, right_margin, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    PrintSalarySumm = false;
                                    PrintSalaryDet = true;
                                    iPrintSalaryHeaders = 1;
                                    SkipNewPage = true;
                                }
                                else
                                {
                                    // Prints rows up to iSalaryCnt. It can set bNoMorePages when
                                    // the last rows are out, which ends the report.
                                    PrintSalaryDetail(lh, left_margin, right_margin, bottom_margin, ref y, ref bFinishPrintLoop, ref bNoMorePages, iSalaryCnt, e);
                                }
                            }

                        }
                        else
                        {
                            // The header state stays as it is for the salary detail that follows.
                            PrintSalarySumm = false;
                        }
                    }

                    else if (PrintSalaryDet)
                    {
                        // The salary detail is the final section of the report.
                        if (CheckPrintPayrollSection((int)PayrollSection.SalaryDetail))
                        {
                            Summ = false;
                            if (iPrintSalaryHeaders == 1)
                            {
                                y = 0;
                                if (pDocSet.PDF)
                                {
                                    pDocSet.pdf.NewPage();
                                }
                                e.HasMorePages = true;
                                bFinishPrintLoop = true;

                                if (pDocSet.CountPages)
                                {
                                    pDocSet.MaxPage += 1;
                                }
                                pDocSet.PageNo += 1;

                                SkipNewPage = true;
                                iPrintSalaryHeaders = 2;
                            }
                            else if (iPrintSalaryHeaders == 2)
                            {
                                PrintSalaryHeaders(lh, left_margin, right_margin, ref y, e);
                                iPrintSalaryHeaders = 0;
                            }
                            else
                            {
                                // With no salary data at the very end, the method prints the
                                // message and closes the report on this page.
                                if (salaryRpt.arrEmp == null)
                                {
                                    str = Properties.ResourcesPrint.pNoSalaryData;
                                    print.DrawStringC(str, print.FONT_10_BOLD, left_margin, right_margin, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    // Clearing the last flag lets the all-sections-done check
                                    // below reset the flags for the next print run.
                                    PrintSalaryDet = false;

                                    // All four groups go back to state 2, so a new run prints
                                    // headers without starting with an extra page break.
                                    iPrintServWriHeaders = 2;
                                    iPrintTechHeaders = 2;
                                    iPrintTCHeaders = 2;
                                    iPrintSalaryHeaders = 2;

                                    // bNoMorePages ends the loop and the report. SkipNewPage =
                                    // false makes the tail run its end-of-job branch.
                                    bNoMorePages = true;
                                    SkipNewPage = false;
                                }
                                else
                                {
                                    // This is the same body printer as the summary, with Summ
                                    // false, so it prints salary detail rows.
                                    PrintSalaryDetail(lh, left_margin, right_margin, bottom_margin, ref y, ref bFinishPrintLoop, ref bNoMorePages, iSalaryCnt, e);
                                }
                            }
                        }
                        else
                        {
                            // Once this flag is cleared, and every other section is finished or
                            // not selected, the check below fires.
                            PrintSalaryDet = false;
                        }
                    }

                    // This fires only when every section flag is false, meaning each section has
                    // either printed or been found not selected.
                    if (!PrintServWriDet && !PrintTechDet && !PrintTCDet && !PrintSalaryDet && !PrintServWriSumm && !PrintTechSumm && !PrintTCSumm && !PrintSalarySumm)
                    {
                        // All eight flags are restored so the next print run of this document
                        // starts again at the service writer summary.
                        PrintServWriSumm = true;
                        PrintTechSumm = true;
                        PrintTCSumm = true;
                        PrintSalarySumm = true;
                        PrintServWriDet = true;
                        PrintTechDet = true;
                        PrintTCDet = true;
                        PrintSalaryDet = true;
                        // Marks the report as finished, so the next pass leaves the loop and the
                        // tail tells the print system there are no more pages.
                        bNoMorePages = true;

                        // Page numbering and the first-page marker are reset for the next run.
                        // This affects only later runs, not the page being drawn.
                        pDocSet.FirstPage = true;
                        pDocSet.PageNo = 1;
                    }
                }

                // This runs only when no page break was requested inside the loop. It covers a
                // detail printer ending the page or the report.
                if (!SkipNewPage)
                {
                    // The loop ended for a full page, not the end of the report. A new page is
                    // needed, and its section headers must be redrawn at the top.
                    if (!bNoMorePages)
                    {
                        // The PDF gets its matching new page here because no header state of 1
                        // added one.
                        if (pDocSet.PDF)
                        {
                            pDocSet.pdf.NewPage();
                        }
                        e.HasMorePages = true;

                        // State 2 makes each group reprint its column headers at the top of the
                        // next page before its body continues.
                        iPrintServWriHeaders = 2;
                        iPrintTechHeaders = 2;
                        iPrintTCHeaders = 2;
                        iPrintSalaryHeaders = 2;
                    }
                    else
                    {
                        // End of the report. The header states are restored so a later run starts
                        // by printing headers.
                        iPrintServWriHeaders = 2;
                        iPrintTechHeaders = 2;
                        iPrintTCHeaders = 2;
                        iPrintSalaryHeaders = 2;

                        // Tells the print system this is the last page, which ends the PrintPage
                        // calls.
                        e.HasMorePages = false;
                    }
                }

                // Cleared at the end of every page so the next call starts with no pending page
                // break.
                SkipNewPage = false;

            }

            catch (Exception ex)
            {
                // Errors are passed to sr.TrapError with this object's name and the method name,
                // along with the web flag and the error field in pDocSet. The exception is not
                // thrown again.
                sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
