/*
 * Draws parts of a repair order printout. Each method writes text through the pub.print helpers,
 * passing the page event args along with pDocSet.PDF and pDocSet.pdf, and moves a y cursor that
 * the caller shares by reference. PrintSalesTaxReportTotals builds one line of shop-fee tax
 * figures and, optionally, one line of tire-fee figures for one order of salesTaxRpt, then prints
 * a discount and total row; in summary mode it prints only the total tax. PrintServRecDown and
 * PrintServRecUp both print the wrapped roRpt.roDet.Comments block: the first fills downward from
 * y, and the second fills upward from y, treating it as the bottom line. PrintTechCustVehHeader
 * lays out three columns from one saved top y, then a centred due line and a rule.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Drawing;
using C1.C1Pdf;
using rw.dll.Properties;

namespace rw.dll
{
  public partial class pRO
  {
    /// <summary>
    /// Reads the order's fee amounts and rates from salesTaxRpt.det[iRec].roList and the matching
    /// tax figures from salesTaxRpt.roTaxDet[iROCount], so the two indexes must refer to the same
    /// order. In detail mode y ends below the printed rows; in summary mode y is never changed
    /// here.
    /// </summary>
    private void PrintSalesTaxReportTotals(int LineHeight, int lm, int rm, ref int y, int iRec, int iROCount, System.Drawing.Printing.PrintPageEventArgs e)
    {
      string s = null;

      // The legend heading and its extra vertical space appear only in detail mode.
      if (!salesTaxRpt.Summ)
      {
        y = y + LineHeight * 2;

        s = ResourcesPrint.pTaxLegend;
        pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm+10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        y = y + LineHeight;
      }
      int lc = pub.cROLine.GetROLineCount(salesTaxRpt.det[iRec].arrROLine, 5);

      // Each fee segment is a caption, the amount in "f" format, the stored rate and the computed
      // tax value. The "p" format multiplies by 100, so the rate is divided by 100 first: a stored
      // 8.25 becomes 0.0825 and prints as 8.25 %.
      s = ResourcesPrint.pShopCS;
      s = s + salesTaxRpt.det[iRec].roList.MiscPartsR.ToString("f");
      s = s + ", " + (salesTaxRpt.det[iRec].roList.MiscPartsTaxRate / 100.0f).ToString("p");
      s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].MiscParts / 100).ToString("p");
      s = s + " - " + ResourcesPrint.pHazCS;
      s = s + salesTaxRpt.det[iRec].roList.HazWasteR.ToString("f");
      s = s + ", " + (salesTaxRpt.det[iRec].roList.HazWasteTaxRate / 100.0f).ToString("p");
      s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].HazWaste / 100).ToString("p");
      // The five optional fees are appended only when their caption is neither null nor empty. A
      // caption longer than four characters is cut to its first four, so "Environmental" prints as
      // "Envi".
      if (salesTaxRpt.var.Var1 != null && salesTaxRpt.var.Var1 != "")
      {
        if (salesTaxRpt.var.Var1.Length > 4)
          s = s + " - " + salesTaxRpt.var.Var1.Substring(0, 4);
        else
          s = s + " - " + salesTaxRpt.var.Var1;
        s = s + ": " + salesTaxRpt.det[iRec].roList.Var1R.ToString("f");
        s = s + ", " + (salesTaxRpt.det[iRec].roList.Var1TaxRate / 100.0f).ToString("p");
        s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].Var1 / 100).ToString("p");
      }
      if (salesTaxRpt.var.Var2 != null && salesTaxRpt.var.Var2 != "")
      {
        if (salesTaxRpt.var.Var2.Length > 4)
          s = s + " - " + salesTaxRpt.var.Var2.Substring(0, 4);
        else
          s = s + " - " + salesTaxRpt.var.Var2;
        s = s + ": " + salesTaxRpt.det[iRec].roList.Var2R.ToString("f");
        s = s + ", " + (salesTaxRpt.det[iRec].roList.Var2TaxRate / 100.0f).ToString("p");
        s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].Var2 / 100).ToString("p");
      }
      if (salesTaxRpt.var.Var3 != null && salesTaxRpt.var.Var3 != "")
      {
        if (salesTaxRpt.var.Var3.Length > 4)
          s = s + " - " + salesTaxRpt.var.Var3.Substring(0, 4);
        else
          s = s + " - " + salesTaxRpt.var.Var3;
        s = s + ": " + salesTaxRpt.det[iRec].roList.Var3R.ToString("f");
        s = s + ", " + (salesTaxRpt.det[iRec].roList.Var3TaxRate / 100.0f).ToString("p");
        s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].Var3 / 100).ToString("p");
      }
      if (salesTaxRpt.var.Var4 != null && salesTaxRpt.var.Var4 != "")
      {
        if (salesTaxRpt.var.Var4.Length > 4)
          s = s + " - " + salesTaxRpt.var.Var4.Substring(0, 4);
        else
          s = s + " - " + salesTaxRpt.var.Var4;
        s = s + ": " + salesTaxRpt.det[iRec].roList.Var4R.ToString("f");
        s = s + ", " + (salesTaxRpt.det[iRec].roList.Var4TaxRate / 100.0f).ToString("p");
        s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].Var4 / 100).ToString("p");
      }
      if (salesTaxRpt.var.Var5 != null && salesTaxRpt.var.Var5 != "")
      {
        if (salesTaxRpt.var.Var5.Length > 4)
          s = s + " - " + salesTaxRpt.var.Var5.Substring(0, 4);
        else
          s = s + " - " + salesTaxRpt.var.Var5;
        s = s + ": " + salesTaxRpt.det[iRec].roList.Var5R.ToString("f");
        s = s + ", " + (salesTaxRpt.det[iRec].roList.Var5TaxRate / 100.0f).ToString("p");
        s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].Var5 / 100).ToString("p");
      }
      // The string is still built in summary mode but is drawn only in detail mode.
      if (!salesTaxRpt.Summ)
      {
        pub.print.DrawStringL(s, pub.print.FONT_10, lm+10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      // The tire fees go on their own line below the shop fees, so y moves down first; in summary
      // mode y stays put, since nothing is drawn.
      if (salesTaxRpt.TireProg)
      {
        if (!salesTaxRpt.Summ)
          y = y + LineHeight;
        s = ResourcesPrint.pRdHazCS;
        s = s + salesTaxRpt.det[iRec].roList.RdHazR.ToString("f");
        s = s + ", " + (salesTaxRpt.det[iRec].roList.RdHazTaxRate / 100.0f).ToString("p");
        s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].RdHaz / 100).ToString("p");
        s = s + " - " + ResourcesPrint.pStDispCS;
        s = s + salesTaxRpt.det[iRec].roList.StDispR.ToString("f");
        s = s + ", " + (salesTaxRpt.det[iRec].roList.StDispTaxRate / 100.0f).ToString("p");
        s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].StDisp / 100).ToString("p");
        s = s + " - " + ResourcesPrint.pDispFeeCS;
        s = s + salesTaxRpt.det[iRec].roList.DispFeeR.ToString("f");
        s = s + ", " + (salesTaxRpt.det[iRec].roList.DispFeeTaxRate / 100.0f).ToString("p");
        s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].DispFee / 100).ToString("p");
        s = s + " - " + ResourcesPrint.pFETCS;
        s = s + salesTaxRpt.det[iRec].roList.FETR.ToString("f");
        s = s + ", " + (salesTaxRpt.det[iRec].roList.FETTaxRate / 100.0f).ToString("p");
        s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].FET / 100).ToString("p");
        // This caption is checked only against the empty string; an empty caption leaves the tire
        // variable fee out of the line.
        if (salesTaxRpt.TireVarCap != "")
        {
          if (salesTaxRpt.TireVarCap.Length > 4)
            s = s + " - " + salesTaxRpt.TireVarCap.Substring(0, 4);
          else
            s = s + " - " + salesTaxRpt.TireVarCap;
          s = s + ": " + salesTaxRpt.det[iRec].roList.TireVarR.ToString("f");
          s = s + ", " + (salesTaxRpt.det[iRec].roList.TireVarTaxRate / 100.0f).ToString("p");
          s = s + ", " + (salesTaxRpt.roTaxDet[iROCount].TireVar / 100).ToString("p");
        }
        if (!salesTaxRpt.Summ)
        {
          pub.print.DrawStringL(s, pub.print.FONT_10, lm+10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
      }
      if (!salesTaxRpt.Summ)
      { 
        // Two lines of space separate the fee lines from the discount row.
        y = y + LineHeight * 2;
      }

      if (!salesTaxRpt.Summ)
      {
        // The discount row uses fixed offsets: the heading at lm+10, the dollar total at lm+100,
        // the taxable discount at lm+300 and the discounted tax at lm+470. The total tax is
        // right-aligned at rm.
        s = ResourcesPrint.pDisocuntCS;
        pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

        s = ResourcesPrint.pTaxDiscountDollar + salesTaxRpt.roTaxDet[iROCount].DiscTaxDollarTotal.ToString("f");
        pub.print.DrawStringL(s, pub.print.FONT_10, lm + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

        // Discount types below 3 print TaxDiscountValue as a percentage, so 10 becomes 0.10 and
        // prints as 10.00 %. Type 3 prints the same value in currency format.
        if (salesTaxRpt.det[iRec].roList.discount.DiscountType < 3)
        {
          s = ResourcesPrint.pTaxableDiscount + (salesTaxRpt.det[iRec].roList.discount.TaxDiscountValue / 100.0f).ToString("p");
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);          
        }
        else  // 3 = dollars
        {
          s = ResourcesPrint.pTaxableDiscount + salesTaxRpt.det[iRec].roList.discount.TaxDiscountValue.ToString("c");
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
      }
      // This text is built in both modes but is drawn only in detail mode.
      s = ResourcesPrint.pDiscountTax + salesTaxRpt.roTaxDet[iROCount].DiscountedTax.ToString("f");
      if (!salesTaxRpt.Summ)
      {
        pub.print.DrawStringL(s, pub.print.FONT_10, lm+470, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      // In detail mode the bold labelled total stays on the discount row. In summary mode only the
      // bare number is drawn, and the caller's y is left as it was.
      if (!salesTaxRpt.Summ)
      {
        s = ResourcesPrint.pTotalTaxDCS + salesTaxRpt.roTaxDet[iROCount].TotalTax.ToString("f");
        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      else // should only be summ with no detail
      {
        s = salesTaxRpt.roTaxDet[iROCount].TotalTax.ToString("f");
        pub.print.DrawStringR(s, pub.print.FONT_10, rm, y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); // moved up one line so no need to print when both are on print
      }
    }
    /// <summary>
    /// Prints the comments with the first wrapped line at the incoming y. For 3 wrapped lines, y
    /// ends 4 × LineHeight lower: one step per line plus one blank line.
    /// </summary>
    private void PrintServRecDown(int LineHeight, int lm, int rm, ref int y, System.Drawing.Printing.PrintPageEventArgs e)
    {
      string s = null;
      if (roRpt.roDet.Comments != null)
      {
        // The wrap width runs from lm + pub.print.pdf(115, pDocSet.PDF, 7) to rm. A count of zero
        // skips the whole block, heading included, and leaves y unchanged.
        int iCnt = pub.print.GetMultiLineCount(e, y, roRpt.roDet.Comments, pub.print.FONT_10, lm + pub.print.pdf(115, pDocSet.PDF, 7), rm, pDocSet.Web, ref pDocSet.err);
        if (iCnt != 0)
        {
          // The heading sits at lm on the same y as the first comment line, which is drawn at
          // lm+115.
          s = ResourcesPrint.pServRec;
          pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          // The wrapped lines are stored in pDocSet.arrDesc, which replaces any array left there
          // by an earlier call.
          pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, roRpt.roDet.Comments, pub.print.FONT_10, lm + pub.print.pdf(115, pDocSet.PDF, 7), rm, iCnt, pDocSet.Web, ref pDocSet.err);
          for (int i = 0; i <= pDocSet.arrDesc.Length - 1; i++)
          {
            s = pDocSet.arrDesc[i];
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 115, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y + LineHeight;
          }
          y = y + LineHeight;
        }
      }
    }
    /// <summary>
    /// Treats the incoming y as the position of the last comment line and works upward, so a block
    /// can be placed above a known bottom edge.
    /// </summary>
    private void PrintServRecUp(int LineHeight, int lm, int rm, ref int y, System.Drawing.Printing.PrintPageEventArgs e)
    {
      string s = null;
      if (roRpt.roDet.Comments != null)
      {
        int iCnt = pub.print.GetMultiLineCount(e, y, roRpt.roDet.Comments, pub.print.FONT_10, lm + pub.print.pdf(115, pDocSet.PDF, 7), rm, pDocSet.Web, ref pDocSet.err);
        if (iCnt != 0)
        {
          pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, roRpt.roDet.Comments, pub.print.FONT_10, lm + pub.print.pdf(115, pDocSet.PDF, 7), rm, iCnt, pDocSet.Web, ref pDocSet.err);
          // The lines are drawn in reverse order, so the last wrapped line lands at the incoming y
          // and each earlier line sits one LineHeight higher.
          for (int i = pDocSet.arrDesc.Length - 1; i >= 0; i--)
          {
            s = pDocSet.arrDesc[i];
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 115, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y = y - LineHeight;
          }
          // After the loop, y is one step above the first line. Adding a step back puts the
          // heading level with the first line. For 3 lines starting at y0, the lines go at y0,
          // y0-L and y0-2L, and y ends at y0-2L.
          y = y + LineHeight;
          s = ResourcesPrint.pServRec;
          pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }
      }
    }
    /// <summary>
    /// All three columns start at the same top. The left column has eight label/value rows at lm
    /// and lm+120, the phone column sits at lm+350 and lm+470, and the right column sits at lm+600.
    /// Each later column rewinds y to ySave.
    /// </summary>
    private void PrintTechCustVehHeader(int LineHeight, int lm, int rm, ref int y, System.Drawing.Printing.PrintPageEventArgs e)
    {
      int ySave = 0;
      string s = null;

      // ySave is the shared top that the phone column and the right column return to.
      ySave = y;

      s = ResourcesPrint.pCustC;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      // When HideCustOnTechWrk is set, the customer label still prints but the name does not, and
      // the whole phone column is skipped.
      if (!roRpt.HideCustOnTechWrk) {
          s = pub.cCust.GetCustString(roRpt.roList.cust, roRpt.opt.FirstLast);
          pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 120, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }
      y = y + LineHeight;
      s = ResourcesPrint.pVehC;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      // The submodel is appended after the vehicle string, separated by a space.
      s = pub.cVehicle.GetVehicleString(roRpt.roList.veh, true) + " " + roRpt.roList.veh.talviTia.aaiaVeh.vehicle.submodel.Submodel;
      pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 120, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight;
      s = ResourcesPrint.pLic;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      s = roRpt.roList.veh.talviTia.License;
      pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 120, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight;
      s = ResourcesPrint.pVIN;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      s = roRpt.roList.veh.talviTia.VIN;
      pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 120, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight;
      s = ResourcesPrint.pEngine;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      s = roRpt.roList.veh.talviTia.aaiaVeh.vehicle.engine.EngineString;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 120, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight;
      s = ResourcesPrint.pProdDate;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      s = roRpt.roList.veh.talviTia.ProdDate;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 120, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight;
      s = ResourcesPrint.pColor;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      s = roRpt.roList.veh.Color;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 120, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      s = ResourcesPrint.pCone;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 200, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      s = roRpt.roList.Cone;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight;

      s = ResourcesPrint.pLastServ;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      // The last service mileage is appended only when it is not zero; otherwise only the
      // formatted date shows.
      s = pub.sr.FormatDate(roRpt.roDet.LSD);
      if (roRpt.roDet.LSM != 0)
        s = s + ", " + ResourcesPrint.pMileageC + roRpt.roDet.LSM.ToString();
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 120, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

      // The position y reached by the left column is discarded here and again at the right column,
      // so only the right column decides where the header ends.
      if (!roRpt.HideCustOnTechWrk) {
          y = ySave;
          s = ResourcesPrint.pHomePhoneC;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          s = roRpt.roList.cust.Home;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 470, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          y = y + LineHeight;
          s = ResourcesPrint.pWorkPhoneC;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          // An extension is appended to the work number only when Ext is not an empty string.
          if (roRpt.roList.cust.Ext != "")
              s = roRpt.roList.cust.Work + ResourcesPrint.pExt + roRpt.roList.cust.Ext;
          else
              s = roRpt.roList.cust.Work;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 470, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          y = y + LineHeight;
          s = ResourcesPrint.pCell;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          s = roRpt.roList.cust.Cell;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 470, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          y = y + LineHeight;
          s = ResourcesPrint.pAlt;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          s = roRpt.roList.cust.Alt;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 470, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          y = y + LineHeight;
          s = ResourcesPrint.pFax;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
          s = roRpt.roList.cust.Fax;
          pub.print.DrawStringL(s, pub.print.FONT_10, lm + 470, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      }

      // The right column uses two-line steps. A zero or empty value prints a run of underscores,
      // so the field can be filled in by hand on paper.
      y = ySave;
      if (roRpt.roDet.MileageIn == 0)
        s = ResourcesPrint.pMileageIn + " __________";
      else
        s = ResourcesPrint.pMileageIn + " " + roRpt.roDet.MileageIn.ToString();
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight * 2;
      if (roRpt.roDet.MileageOut == 0)
        s = ResourcesPrint.pMileageOut + " __________";
      else
        s = ResourcesPrint.pMileageOut + " " + roRpt.roDet.MileageOut.ToString();
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight * 2;
      // Next service is left blank only when both the mileage is zero and the date is null or
      // empty. A zero mileage prints the date alone. Otherwise the date and the mileage are
      // printed together, even when the date is empty.
      if (roRpt.roDet.NSM == 0 && (roRpt.roDet.NSD == null || roRpt.roDet.NSD == ""))
        s = ResourcesPrint.pNextService + " __________";
      else
      {
        if (roRpt.roDet.NSM == 0)
          s = ResourcesPrint.pNextService + " " + pub.sr.FormatDate(roRpt.roDet.NSD);
        else
          s = ResourcesPrint.pNextService + " " + pub.sr.FormatDate(roRpt.roDet.NSD) + " - " + roRpt.roDet.NSM.ToString();
      }
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight * 2;
      if (roRpt.roList.ServWri == null || roRpt.roList.ServWri == "")
        s = ResourcesPrint.pServWriC + " __________";
      else
        s = ResourcesPrint.pServWriC + " " + roRpt.roList.ServWri;
      pub.print.DrawStringL(s, pub.print.FONT_10, lm + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight * 2;
      // A waiting customer gets the wait text in place of the due date and time.
      if (roRpt.roDet.CustWait)
        s = ResourcesPrint.pCustWait;
      else
        s = ResourcesPrint.pDueC + pub.sr.FormatDate(roRpt.roDet.DateDue) + " - " + pub.sr.FormatTime(roRpt.roDet.TimeDue);


      // The right column's four items at two lines each put y at ySave + 8 × LineHeight. That is
      // just below the left column's eight rows, which run from ySave to ySave + 7 × LineHeight,
      // so the centred due line clears both columns.
      pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, lm, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight;
      // The rule spans from the adjusted left margin to rm, and y ends two lines below the due
      // line, at ySave + 10 × LineHeight.
      pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
      y = y + LineHeight;
    }
  }
}
