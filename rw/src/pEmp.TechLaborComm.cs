/*
 * Prints a per-technician labor report one record per call: each call reads
 * techRpt.tech[pDocSet.iRec], draws its row, and advances iRec for the next call. Rows are grouped
 * by employee: a name line opens each group and a totals line from techRpt.empTotals closes it.
 * The fields SaveEmpID, SaveEmp and iEmpCount carry group state from one call to the next and are
 * reset after the grand total. In summary mode (Summ) only the name and totals lines appear, and
 * PrintTechLaborGPHeaders draws a reduced set of column headings using the same right-edge offsets
 * as the data columns.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web;

namespace rw.dll {
  public partial class pEmp {
    /// <summary>
    /// Draws record pDocSet.iRec, where RecCount is the index of the last record rather than a
    /// count; iRec == RecCount triggers the grand total and the end-of-report handling. y is moved
    /// down by the caller's LineHeight, a page break is signalled through NextPage, and
    /// StopPrinting is set once a non-payroll report has finished.
    /// </summary>
    private void PrintTechLaborCommDetail(int LineHeight, int lm, int rm, int bm, ref int y, ref bool NextPage, ref bool StopPrinting, int RecCount, PrintPageEventArgs e) {
      string xS;
      System.Drawing.RectangleF rect = new System.Drawing.RectangleF();
      // A change of EmpID starts a new employee group; SaveEmpID and SaveEmp keep that employee
      // for later calls and for the group-end test further down.
      if (SaveEmpID != techRpt.tech[pDocSet.iRec].emp.EmpID) {
        SaveEmpID = techRpt.tech[pDocSet.iRec].emp.EmpID;
        SaveEmp = techRpt.tech[pDocSet.iRec].emp.EmpCode;
        xS = "";
        // When all locations are reported, the company ID is put before the name so employees from
        // different locations can be told apart.
        if (pDocSet.AllLoc) {
          xS = Properties.ResourcesPrint.pNum + techRpt.tech[pDocSet.iRec].CompanyID + " ";
        }
        xS += techRpt.tech[pDocSet.iRec].emp.First + " " + techRpt.tech[pDocSet.iRec].emp.Last + " (" + techRpt.tech[pDocSet.iRec].emp.EmpCode + ")";
        // In detail mode the name sits half a line higher in a larger font and y moves down for
        // the rows below. In summary mode y stays put, so the employee totals print on the same
        // line as the name.
        if (!Summ) {
          pub.print.DrawStringL(xS, pub.print.FONT_12_BOLD, lm, y - (int)(LineHeight * 0.5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          y += LineHeight;
        }
        else {
          pub.print.DrawStringL(xS, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
      }
      // A row counts as split when Amount and the compared hours are both nonzero and differ. With
      // LaborCostCalcFrom 0 the comparison is against HrsBilled, with 1 against HrsWorked; any
      // other value never splits. Example: Amount 2.50 and HrsBilled 3.00 give a split, while
      // Amount 0 never does.
      bool xSplit = false;
      if (techRpt.LaborCostCalcFrom == 0) {
        if (techRpt.tech[pDocSet.iRec].Amount != 0 && techRpt.tech[pDocSet.iRec].HrsBilled != 0) {
          if (techRpt.tech[pDocSet.iRec].Amount != techRpt.tech[pDocSet.iRec].HrsBilled) {
            xSplit = true;
          }
        }
      }
      else if (techRpt.LaborCostCalcFrom == 1) {
        if (techRpt.tech[pDocSet.iRec].Amount != 0 && techRpt.tech[pDocSet.iRec].HrsWorked != 0) {
          if (techRpt.tech[pDocSet.iRec].Amount != techRpt.tech[pDocSet.iRec].HrsWorked) {
            xSplit = true;
          }
        }
      }
      // The date, document numbers, labor title and rate appear only in detail mode; a zero EstID,
      // ROID or CTID leaves its column blank.
      if (!Summ) {
        xS = pub.sr.FormatDate2(techRpt.tech[pDocSet.iRec].DatePosted);
        pub.print.DrawStringL(xS, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        if (techRpt.tech[pDocSet.iRec].EstID != 0) {
          xS = techRpt.tech[pDocSet.iRec].EstID.ToString();
          pub.print.DrawStringR(xS, pub.print.FONT_10, lm + pub.print.pdf(110, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        if (techRpt.tech[pDocSet.iRec].ROID != 0) {
          xS = techRpt.tech[pDocSet.iRec].ROID.ToString();
          pub.print.DrawStringR(xS, pub.print.FONT_10, lm + pub.print.pdf(160, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        if (techRpt.tech[pDocSet.iRec].CTID != 0) {
          xS = techRpt.tech[pDocSet.iRec].CTID.ToString();
          pub.print.DrawStringR(xS, pub.print.FONT_10, lm + pub.print.pdf(210, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        // The labor title is placed in a 185-wide box whose left edge, lm + 225, is not passed
        // through pub.print.pdf, unlike the offsets next to it.
        rect.X = lm + 225;
        rect.Y = y;
        rect.Width = 185;
        rect.Height = LineHeight;
        xS = techRpt.tech[pDocSet.iRec].LaborTitle;
        pub.print.DrawStringL(xS, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = techRpt.tech[pDocSet.iRec].TechRate.ToString("f");
        pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(340, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      // The remaining row values are formatted in both modes but drawn only when Summ is false, so
      // summary mode shows no row values.
      xS = techRpt.tech[pDocSet.iRec].HrsWorked.ToString("f");
      if (!Summ) {
        pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      // Split amounts are printed in italic with the pSpl prefix; the weighted labor cost below is
      // also italic on split rows, linking the row to the footnote printed at the end.
      if (xSplit) {
        xS = techRpt.tech[pDocSet.iRec].Amount.ToString("f");
        if (!Summ) {
          xS = Properties.ResourcesPrint.pSpl + " " + xS;
          pub.print.DrawStringR(xS, pub.print.FONT_10_ITAL, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
      }
      else {
        xS = techRpt.tech[pDocSet.iRec].Amount.ToString("f");
        if (!Summ) {
          pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
      }
      xS = techRpt.tech[pDocSet.iRec].LaborCost.ToString("f");
      if (!Summ) {
        pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(170, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      xS = techRpt.tech[pDocSet.iRec].SpiffCount.ToString();
      if (!Summ) {
        pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(120, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      xS = techRpt.tech[pDocSet.iRec].SpiffDollar.ToString("f");
      if (!Summ) {
        pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(70, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      xS = techRpt.tech[pDocSet.iRec].WeightedLaborCost.ToString("f");
      if (!Summ) {
        if (xSplit) {
          pub.print.DrawStringR(xS, pub.print.FONT_10_ITAL, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        else {
          pub.print.DrawStringR(xS, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
      }
      // The group ends at the last record or when the next record has a different EmpCode. The
      // iRec == RecCount test comes first so that iRec + 1 is never read past the last record.
      if ((pDocSet.iRec == RecCount) || (SaveEmp != techRpt.tech[pDocSet.iRec + 1].emp.EmpCode)) {
        if (!Summ) {
          y += LineHeight;
        }
        // totals
        if (!Summ) {
          xS = Properties.ResourcesPrint.pTotalsFor + SaveEmp + ":";
          pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(350, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        // empTotals is read by iEmpCount, not by employee, so its entries must be in the same
        // order as the employee groups in tech. Totals are bold in detail mode and plain in
        // summary mode.
        xS = techRpt.empTotals[iEmpCount].HrsWorkedEmp.ToString("f");
        if (!Summ) {
          pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        else {
          pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        xS = techRpt.empTotals[iEmpCount].TechAmtEmp.ToString("f");
        if (!Summ) {
          pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        else {
          pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        xS = techRpt.empTotals[iEmpCount].CostEmp.ToString("f");
        if (!Summ) {
          pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(170, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        else {
          pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(170, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        xS = techRpt.empTotals[iEmpCount].SpiffCountEmp.ToString();
        if (!Summ) {
          pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        else {
          pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(120, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        xS = techRpt.empTotals[iEmpCount].SpiffDollarEmp.ToString("f");
        if (!Summ) {
          pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        else {
          pub.print.DrawStringR(xS, pub.print.FONT_10, rm - pub.print.pdf(70, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        xS = techRpt.empTotals[iEmpCount].WeightedLaborCostEmp.ToString("f");
        if (!Summ) {
          pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        else {
          pub.print.DrawStringR(xS, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        if (!Summ) {
          // A short rule over the total columns, in detail mode only.
          pub.print.DrawLine(pub.print.DrawPen, rm - pub.print.pdf(330, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        // Moves to the next employee's totals entry, then leaves two lines and draws a full-width
        // rule under the group in both modes.
        iEmpCount += 1;
        y += LineHeight * 2;
        pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      // Detail rows need a line step between records; in summary mode y only moves at group ends.
      if (pDocSet.iRec != RecCount) {
        if (!Summ) {
          y += LineHeight;
        }
      }
      // headers on next page
      if ((y >= (bm - LineHeight * 4)) && (pDocSet.iRec != RecCount)) {
        // A page break is requested while at least four lines are still free above bm, but never
        // for the last record, whose grand total must stay on the current page. For example, with
        // LineHeight 15 and bm 1000 the break happens once y reaches 940. Setting
        // iPrintTechHeaders makes the column headings print again on the next page.
        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm, rm, ref y, LineHeight, e);
        iPrintTechHeaders = 1; // next page
      }
      else {
        // NextPage is cleared on every call that does not break, so a flag left from an earlier
        // page does not carry over.
        NextPage = false;
      }
      // Only records before the last one advance the index; the last record falls through to the
      // report-wide totals.
      if (pDocSet.iRec != RecCount) {
        pDocSet.iRec += 1;
      }
      else {
        // Total for Tech
        xS = Properties.ResourcesPrint.pGrandTotal;
        // Grand totals use the same column offsets as the employee totals and are always bold,
        // including in summary mode.
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(350, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = techRpt.TotalHrsWorked.ToString("f");
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = techRpt.TotalTechAmt.ToString("f");
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = techRpt.TotalCost.ToString("f");
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(170, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = techRpt.TotalSpiffCount.ToString();
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = techRpt.TotalSpiffDollar.ToString("f");
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = techRpt.TotalWeightedLaborCost.ToString("f");
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        // The footnote about split rows is printed only in detail mode, where italic split rows
        // can appear.
        if (!Summ) {
          y += LineHeight;
          xS = Properties.ResourcesPrint.sSplitTech;
          pub.print.DrawStringL(xS, pub.print.FONT_8, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
        // Group state and the record index are reset so that the next section or a new print run
        // starts from the first record and first employee.
        SaveEmp = null;
        SaveEmpID = 0;
        iEmpCount = 0;
        pDocSet.iRec = 0;
        // In payroll mode the report moves through sections in order: technician summary, then
        // technician detail, then the PrintTCSumm section. Each step sets its header flag so the
        // next section starts with its own headings.
        if (Payroll) {
          if (PrintTechSumm) {
            PrintTechSumm = false;
            PrintTechDet = true;
            iPrintTechHeaders = 1;
          }
          else if (PrintTechDet) {
            PrintTechDet = false;
            PrintTCSumm = true;
            iPrintTCHeaders = 1;
          }
        }
        else {
          // Outside payroll mode the job ends here, and the page state is reset for the next
          // print.
          StopPrinting = true;
          pDocSet.FirstPage = true;
          pDocSet.PageNo = 1;
        }
      }
    }

    /// <summary>
    /// Draws the heading block for the technician section: a line with the record count, two-line
    /// column titles, and a full-width rule. On return, y is the line where the first data row will
    /// be drawn.
    /// </summary>
    private void PrintTechLaborGPHeaders(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e) {
      string xS = null;
      y += LineHeight;
      // The count is the length of techRpt.tech, so it includes every record in the array, not
      // only those for one employee.
      xS = Properties.ResourcesPrint.pLaborHxCount + techRpt.tech.Length;
      pub.print.DrawStringL(xS, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y += LineHeight * 2;
      // The left columns for date, document numbers and labor item, and the rate column, exist
      // only in detail mode, matching the row layout.
      if (!Summ) {
        xS = Properties.ResourcesPrint.pDate;
        pub.print.DrawStringL(xS, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = Properties.ResourcesPrint.pEstNo;
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, lm + pub.print.pdf(110, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = Properties.ResourcesPrint.pRONo;
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, lm + pub.print.pdf(160, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = Properties.ResourcesPrint.pCTNo;
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, lm + pub.print.pdf(210, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = Properties.ResourcesPrint.pLaborItem;
        pub.print.DrawStringL(xS, pub.print.FONT_10_BOLD, lm + 225, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        // Cost-related headings appear only when PrintCost is set. Each heading's first word is
        // drawn one line above y, so headings take two lines without moving y.
        if (techRpt.PrintCost) {
          xS = Properties.ResourcesPrint.pHourly;
          pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(340, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          xS = Properties.ResourcesPrint.pRateD;
          pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(340, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
      }
      // These right-edge offsets (280, 220, 170, 120, 70 and rm) are the same ones the detail
      // method uses for its value columns, so any change must be made in both methods.
      xS = Properties.ResourcesPrint.pTech;
      pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(280, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      xS = Properties.ResourcesPrint.pAmount;
      pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      if (techRpt.PrintCost) {
        xS = Properties.ResourcesPrint.pTotal;
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(220, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = Properties.ResourcesPrint.pCostD;
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      xS = Properties.ResourcesPrint.pHours;
      pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(170, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      xS = Properties.ResourcesPrint.pBilled;
      pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(170, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      if (!Summ) {
        xS = Properties.ResourcesPrint.pLabor;
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        xS = Properties.ResourcesPrint.pRateD;
        pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      xS = Properties.ResourcesPrint.pTotal;
      pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      xS = Properties.ResourcesPrint.pRetailD;
      pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      xS = Properties.ResourcesPrint.pGPP;
      pub.print.DrawStringR(xS, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y += LineHeight;
      pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
      // The extra space after the rule is added only for detail payroll output.
      if (!Summ && Payroll) {
        y += LineHeight; // this is only a SPACE between headers and data
      }
    }
  }
}
