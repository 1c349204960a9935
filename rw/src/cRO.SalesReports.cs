/*
 * Builds in-memory sales history and sales tax report objects from repair-order data, and a
 * per-order totals table for display. GetSalesHxReport stores the caller's settings on a
 * SalesHistoryReport. It adds up rounded retail and cost amounts by category and works out gross
 * profit for each order and for the whole set. The database overload of GetSalesTaxReport reads
 * tblROList rows through a caller-supplied where and order clause, attaches each order's lines,
 * and shows a status window while it works. The summary overload walks line-level details whose
 * lines are grouped by order, and adds up taxable sales and tax per order and overall.
 * GetTotalsDataTable turns one order's category amounts into text rows of retail, cost and gross
 * profit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using sdr.dll;
using sdr_sql.dll;
using System.Windows.Forms;

namespace rw.dll
{
    public partial class cRO
    {
        /// <summary>
        /// Every argument is stored on the report so printing code can read all settings from one
        /// object. When roList is null, the report comes back with only those settings and every
        /// total left at its default value.
        /// </summary>
        public SalesHistoryReport GetSalesHxReport(ROList[] roList, int Type, bool PrintCostGP, bool FirstLast, bool hx, string where, bool DR, bool MoReport, bool HidePrintController, cVariables.Variables var, bool TireProgram, string TireVarCap, int ROComplete)
        {
            SalesHistoryReport report = new SalesHistoryReport();
            // report.roList and roList are the same array, so the TotalOther and GP fields written
            // in the loop below also change the caller's array elements.
            report.roList = roList;
            report.Type = Type;
            report.PrintCostGP = PrintCostGP;
            report.FirstLast = FirstLast;
            report.hx = hx;
            report.where = where;
            report.DR = DR;
            report.MoReport = MoReport;
            report.HidePrintController = HidePrintController;
            report.TireProg = TireProgram;
            report.var = var;
            report.TireVarCap = TireVarCap;
            report.ROComplete = ROComplete;

            // calculate totals
            if (roList != null)
            {
                // calculate totals in report
                for (int i = 0; i <= roList.Length - 1; i++)
                {
                    // retail total
                    report.TotLaborR += pub.sr.Round2(roList[i].LaborR);
                    // Each amount goes through pub.sr.Round2 before it is added, so every total is
                    // a sum of per-order rounded values rather than a rounded sum of raw values.
                    report.TotLaborC += pub.sr.Round2(roList[i].LaborC);
                    report.TotPartsR += pub.sr.Round2(roList[i].PartsR);
                    report.TotPartsC += pub.sr.Round2(roList[i].PartsC);
                    report.TotSubletR += pub.sr.Round2(roList[i].SubletR);
                    report.TotSubletC += pub.sr.Round2(roList[i].SubletC);
                    report.TotFluidsR += pub.sr.Round2(roList[i].FluidsR);
                    report.TotFluidsC += pub.sr.Round2(roList[i].FluidsC);
                    report.TotMiscPartsR += pub.sr.Round2(roList[i].MiscPartsR);
                    report.TotMiscPartsC += pub.sr.Round2(roList[i].MiscPartsC);
                    report.TotTiresR += pub.sr.Round2(roList[i].TiresR);
                    report.TotTiresC += pub.sr.Round2(roList[i].TiresC);
                    report.TotHazWasteR += pub.sr.Round2(roList[i].HazWasteR);
                    report.TotHazWasteC += pub.sr.Round2(roList[i].HazWasteC);
                    report.TotRdHazR += pub.sr.Round2(roList[i].RdHazR);
                    report.TotRdHazC += pub.sr.Round2(roList[i].RdHazC);
                    report.TotStDispR += pub.sr.Round2(roList[i].StDispR);
                    report.TotStDispC += pub.sr.Round2(roList[i].StDispC);
                    report.TotDispFeeR += pub.sr.Round2(roList[i].DispFeeR);
                    report.TotDispFeeC += pub.sr.Round2(roList[i].DispFeeC);
                    report.TotFETR += pub.sr.Round2(roList[i].FETR);
                    report.TotFETC += pub.sr.Round2(roList[i].FETC);
                    report.TotVar1R += pub.sr.Round2(roList[i].Var1R);
                    report.TotVar1C += pub.sr.Round2(roList[i].Var1C);
                    report.TotVar2R += pub.sr.Round2(roList[i].Var2R);
                    report.TotVar2C += pub.sr.Round2(roList[i].Var2C);
                    report.TotVar3R += pub.sr.Round2(roList[i].Var3R);
                    report.TotVar3C += pub.sr.Round2(roList[i].Var3C);
                    report.TotVar4R += pub.sr.Round2(roList[i].Var4R);
                    report.TotVar4C += pub.sr.Round2(roList[i].Var4C);
                    report.TotVar5R += pub.sr.Round2(roList[i].Var5R);
                    report.TotVar5C += pub.sr.Round2(roList[i].Var5C);
                    report.TotTireVarR += pub.sr.Round2(roList[i].TireVarR);
                    report.TotTireVarC += pub.sr.Round2(roList[i].TireVarC);
                    report.TotSubtotal += pub.sr.Round2(roList[i].Subtotal);
                    // The discount is read from the nested discount member. It is later subtracted
                    // from the subtotal to give the sales base that gross profit uses.
                    report.TotDiscount += pub.sr.Round2(roList[i].discount.DiscountDollarTotal);
                    report.TotTax += pub.sr.Round2(roList[i].Tax);
                    report.TotTotal += pub.sr.Round2(roList[i].Total);

                    // cost total
                    report.TotCost += pub.sr.Round2(roList[i].Cost);

                    // total for other sales tab
                    report.roList[i].TotalOther = roList[i].FluidsR + roList[i].MiscPartsR + roList[i].HazWasteR + roList[i].RdHazR + roList[i].StDispR + roList[i].DispFeeR + roList[i].FETR + roList[i].TireVarR + roList[i].Var1R + roList[i].Var2R + roList[i].Var3R + roList[i].Var4R + roList[i].Var5R;
                    report.TotOtherR += pub.sr.Round2(report.roList[i].TotalOther);

                    // calculate GP for each
                    decimal GPSales = pub.sr.Round2(roList[i].Subtotal - roList[i].discount.DiscountDollarTotal);
                    report.roList[i].GPDollars = GPSales - roList[i].Cost;
                    // CalcGrossProfit takes cost first and retail second. Dividing its result by
                    // 100 stores a fraction, which the "p1" format used in GetTotalsDataTable
                    // multiplies back by 100 for display. Only these seven categories plus the
                    // order as a whole get a per-order GP value.
                    report.roList[i].GP = pub.cRW.CalcGrossProfit(roList[i].Cost, GPSales) / 100f;
                    report.roList[i].GPLabor = pub.cRW.CalcGrossProfit(roList[i].LaborC, roList[i].LaborR) / 100f;
                    report.roList[i].GPParts = pub.cRW.CalcGrossProfit(roList[i].PartsC, roList[i].PartsR) / 100f;
                    report.roList[i].GPSublet = pub.cRW.CalcGrossProfit(roList[i].SubletC, roList[i].SubletR) / 100f;
                    report.roList[i].GPFluids = pub.cRW.CalcGrossProfit(roList[i].FluidsC, roList[i].FluidsR) / 100f;
                    report.roList[i].GPMiscParts = pub.cRW.CalcGrossProfit(roList[i].MiscPartsC, roList[i].MiscPartsR) / 100f;
                    report.roList[i].GPTires = pub.cRW.CalcGrossProfit(roList[i].TiresC, roList[i].TiresR) / 100f;
                    report.roList[i].GPHazWaste = pub.cRW.CalcGrossProfit(roList[i].HazWasteC, roList[i].HazWasteR) / 100f;
                }

                // grand totals
                report.TotGPLabor = pub.cRW.CalcGrossProfit(report.TotLaborC, report.TotLaborR) / 100f;
                report.TotGPParts = pub.cRW.CalcGrossProfit(report.TotPartsC, report.TotPartsR) / 100f;
                report.TotGPSublet = pub.cRW.CalcGrossProfit(report.TotSubletC, report.TotSubletR) / 100f;
                report.TotGPFluids = pub.cRW.CalcGrossProfit(report.TotFluidsC, report.TotFluidsR) / 100f;
                report.TotGPMiscParts = pub.cRW.CalcGrossProfit(report.TotMiscPartsC, report.TotMiscPartsR) / 100f;
                report.TotGPTire = pub.cRW.CalcGrossProfit(report.TotTiresC, report.TotTiresR) / 100f;
                report.TotGPHazWaste = pub.cRW.CalcGrossProfit(report.TotHazWasteC, report.TotHazWasteR) / 100f;
                // Uses the same base as each order, total subtotal less total discount, so
                // TotGPDollars equals the sum of the per-order GPDollars up to rounding.
                decimal GPSalesTot = pub.sr.Round2(report.TotSubtotal - report.TotDiscount);
                report.TotGPDollars = GPSalesTot - report.TotCost;
                report.TotGP = pub.cRW.CalcGrossProfit(report.TotCost, GPSalesTot) / 100f;
            }
            return report;
        }

        /// <summary>
        /// Each input element pairs one repair-order line (roLine) with its parent order (roList).
        /// Lines of the same order must be next to each other, because a new
        /// SalesTaxReportROTaxDetails slot opens whenever CompanyID or ROListID differs from the
        /// previous element. The det entries are changed in place: each line's Total, Retail and
        /// Tax are overwritten.
        /// </summary>
        public SalesTaxReport GetSalesTaxReport(SalesTaxReportDetails[] salesHxRptDet, bool Summ, int Count, bool TireProg, string TireVarCap, cTax.Tax tax, cVariables.Variables var)
        {

            SalesTaxReport report = new SalesTaxReport();

            report.det = salesHxRptDet;
            report.Summ = Summ;
            report.Count = Count;
            report.TireProg = TireProg;
            report.TireVarCap = TireVarCap;
            report.tax = tax;
            report.var = var;

            #region sumarize

            // These hold the IDs of the order whose slot is currently being filled, and are
            // compared with each element to spot the start of a new order.
            int iLastCompanyID = 0;
            int iLastRoListID = 0;

            if (report.det != null)
            {
                for (int i = 0; i <= report.det.Length - 1; i++)
                {
                    if (iLastCompanyID != report.det[i].roList.CompanyID || iLastRoListID != report.det[i].roList.ROListID)
                    {
                        // The array grows by one for each new order, so the last slot is always
                        // the current order. That is why every sum below indexes roTaxDet.Length -
                        // 1.
                        if (report.roTaxDet == null)
                            report.roTaxDet = new SalesTaxReportROTaxDetails[1];
                        else
                            Array.Resize(ref report.roTaxDet, report.roTaxDet.Length + 1);
                        iLastCompanyID = report.det[i].roList.CompanyID;
                        iLastRoListID = report.det[i].roList.ROListID;
                    }

                    // The line total is recomputed from the line type. Fixed labor takes Rate as
                    // the total; other labor is Rate times HrsBilled, for example 90 × 1.5 = 135.
                    // Parts, fluids and tires are Qty times Retail. Sublet and misc parts take
                    // Retail as it is. Any other type keeps its stored Total.
                    switch (report.det[i].roLine.ItemTypeID)
                    {
                        case cLabor.LaborType:
                            if (report.det[i].roLine.Fixed)
                                report.det[i].roLine.Total = report.det[i].roLine.Rate;
                            else
                                report.det[i].roLine.Total = report.det[i].roLine.Rate * (decimal)report.det[i].roLine.HrsBilled;
                            break;
                        case cPart.PartType:
                            report.det[i].roLine.Total = (decimal)report.det[i].roLine.Qty * report.det[i].roLine.Retail;
                            break;
                        case cSublet.SubletType:
                            report.det[i].roLine.Total = report.det[i].roLine.Retail;
                            break;
                        case cFluid.FluidType:
                            report.det[i].roLine.Total = (decimal)report.det[i].roLine.Qty * report.det[i].roLine.Retail;
                            break;
                        case cMiscPart.MiscPartType:
                            report.det[i].roLine.Total = report.det[i].roLine.Retail;
                            // Counts the misc-part lines in this order. A count of zero at the end
                            // of the order makes the code use the order-level MiscPartsTax
                            // instead.
                            report.roTaxDet[report.roTaxDet.Length - 1].iMPCount += 1;
                            break;
                        case cTire.TireType:
                            report.det[i].roLine.Total = (decimal)report.det[i].roLine.Qty * report.det[i].roLine.Retail;
                            break;
                    }

                    // Any line with a nonzero tax rate adds its rounded total, before discount, to
                    // the order's taxable sales.
                    if (report.det[i].roLine.TaxRate != 0)
                        report.roTaxDet[report.roTaxDet.Length - 1].DiscTaxDollarTotal += pub.sr.Round2(report.det[i].roLine.Total);

                    // Retail is overwritten with the discounted amount. DiscountType 0 treats
                    // Value as a percent (total 100, value 10 gives 90). Type 1 treats it as
                    // dollars (100 − 10 gives 90). Any other type leaves Retail as it was read.
                    if (report.det[i].roLine.roLineDisc.DiscountType == 0)
                        report.det[i].roLine.Retail = report.det[i].roLine.Total * ((100 - (decimal)report.det[i].roLine.roLineDisc.Value) / 100);
                    else if (report.det[i].roLine.roLineDisc.DiscountType == 1)
                        report.det[i].roLine.Retail = report.det[i].roLine.Total - ((decimal)report.det[i].roLine.roLineDisc.Value);

                    // TaxRate is a percent applied to the discounted retail, for example 90 × 8 /
                    // 100 = 7.20. The line keeps the unrounded tax, while the order's CalcTax gets
                    // the rounded value.
                    decimal TmpTax = report.det[i].roLine.Retail * ((decimal)report.det[i].roLine.TaxRate / 100);
                    report.det[i].roLine.Tax = TmpTax;
                    report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += pub.sr.Round2(TmpTax);

                    // Marks the end of an order: this is the last element, or the next element has
                    // a different order key. Because || short-circuits, det[i + 1] is only read
                    // when i is not the last index.
                    if (i == report.det.Length - 1 || iLastCompanyID != report.det[i + 1].roList.CompanyID || iLastRoListID != report.det[i + 1].roList.ROListID)
                    {
                        // The order-level misc parts tax is used only when the order has no
                        // misc-part lines, so that tax is not counted from both sources.
                        if (report.roTaxDet[report.roTaxDet.Length - 1].iMPCount == 0)
                        {
                            report.roTaxDet[report.roTaxDet.Length - 1].MiscParts = pub.sr.Round2(report.det[i].roList.MiscPartsTax);
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].MiscParts;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].MiscParts;
                        }

                        // Haz waste tax is always added. Each fee's tax is retail × rate / 100,
                        // for example 5.00 at 6 gives 0.30. The float rate is divided before the
                        // cast to decimal, so small binary errors can come before Round2.
                        report.roTaxDet[report.roTaxDet.Length - 1].HazWaste = pub.sr.Round2(report.det[i].roList.HazWasteR * (decimal)(report.det[i].roList.HazWasteTaxRate / 100f));
                        report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].HazWaste;
                        report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].HazWaste;

                        // Each of Var1 through Var5 is taxed only when its caption is set (not
                        // null or empty). Otherwise its slot field stays at its default.
                        if (report.var.Var1 != null && report.var.Var1 != "")
                        {
                            report.roTaxDet[report.roTaxDet.Length - 1].Var1 = pub.sr.Round2(report.det[i].roList.Var1R * (decimal)(report.det[i].roList.Var1TaxRate / 100f));
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].Var1;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].Var1;
                        }
                        if (report.var.Var2 != null && report.var.Var2 != "")
                        {
                            report.roTaxDet[report.roTaxDet.Length - 1].Var2 = pub.sr.Round2(report.det[i].roList.Var2R * (decimal)(report.det[i].roList.Var2TaxRate / 100f));
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].Var2;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].Var2;
                        }
                        if (report.var.Var3 != null && report.var.Var3 != "")
                        {
                            report.roTaxDet[report.roTaxDet.Length - 1].Var3 = pub.sr.Round2(report.det[i].roList.Var3R * (decimal)(report.det[i].roList.Var3TaxRate / 100f));
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].Var3;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].Var3;
                        }
                        if (report.var.Var4 != null && report.var.Var4 != "")
                        {
                            report.roTaxDet[report.roTaxDet.Length - 1].Var4 = pub.sr.Round2(report.det[i].roList.Var4R * (decimal)(report.det[i].roList.Var4TaxRate / 100f));
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].Var4;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].Var4;
                        }
                        if (report.var.Var5 != null && report.var.Var5 != "")
                        {
                            report.roTaxDet[report.roTaxDet.Length - 1].Var5 = pub.sr.Round2(report.det[i].roList.Var5R * (decimal)(report.det[i].roList.Var5TaxRate / 100f));
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].Var5;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].Var5;
                        }

                        // The road hazard, disposal, FET and tire variable fees are taxed only
                        // when the tire program is on. TireVar also needs a non-empty caption.
                        if (report.TireProg)
                        {
                            report.roTaxDet[report.roTaxDet.Length - 1].RdHaz = pub.sr.Round2(report.det[i].roList.RdHazR * (decimal)(report.det[i].roList.RdHazTaxRate / 100f));
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].RdHaz;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].RdHaz;

                            report.roTaxDet[report.roTaxDet.Length - 1].StDisp = pub.sr.Round2(report.det[i].roList.StDispR * (decimal)(report.det[i].roList.StDispTaxRate / 100f));
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].StDisp;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].StDisp;

                            report.roTaxDet[report.roTaxDet.Length - 1].DispFee = pub.sr.Round2(report.det[i].roList.DispFeeR * (decimal)(report.det[i].roList.DispFeeTaxRate / 100f));
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].DispFee;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].DispFee;

                            report.roTaxDet[report.roTaxDet.Length - 1].FET = pub.sr.Round2(report.det[i].roList.FETR * (decimal)(report.det[i].roList.FETTaxRate / 100f));
                            report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].FET;
                            report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].FET;

                            if (report.TireVarCap != null && report.TireVarCap != "")
                            {
                                report.roTaxDet[report.roTaxDet.Length - 1].TireVar = pub.sr.Round2(report.det[i].roList.TireVarR * (decimal)(report.det[i].roList.TireVarTaxRate / 100f));
                                report.roTaxDet[report.roTaxDet.Length - 1].CalcTax += report.roTaxDet[report.roTaxDet.Length - 1].TireVar;
                                report.GTotalTax += report.roTaxDet[report.roTaxDet.Length - 1].TireVar;
                            }
                        }

                        // CalcTaxNoTax fills both values by ref. The discount total it returns is
                        // added to this order's taxable sales before that figure goes into the
                        // grand total.
                        decimal TotDisc = 0;
                        decimal TaxableSales = 0;
                        CalcTaxNoTax(report.det[i].roList, report.det[i].arrROLine, ref TaxableSales, ref TotDisc);
                        report.roTaxDet[report.roTaxDet.Length - 1].DiscTaxDollarTotal += pub.sr.Round2(TotDisc);

                        report.GTotalTaxableSales += report.roTaxDet[report.roTaxDet.Length - 1].DiscTaxDollarTotal;
                        // The result of CalcTaxDiscount is formatted with "f" and parsed back.
                        // This leaves two decimal places, using the current culture both ways.
                        decimal DiscTax = Convert.ToDecimal(CalcTaxDiscount(report.det[i].roList, new decimal(0.00), report.tax).ToString("f"));
                        report.roTaxDet[report.roTaxDet.Length - 1].DiscountedTax = DiscTax;
                        // An order's total tax is its calculated tax (rounded line taxes plus fee
                        // taxes) plus the discounted tax.
                        report.roTaxDet[report.roTaxDet.Length - 1].TotalTax = report.roTaxDet[report.roTaxDet.Length - 1].CalcTax + report.roTaxDet[report.roTaxDet.Length - 1].DiscountedTax;
                        report.GTotalTaxDiscount += DiscTax;
                    }
                    // Every line's unrounded tax is added to GTotalTax. Fee taxes were already
                    // added at the end of each order, so the grand total mixes rounded fee taxes
                    // with raw line taxes.
                    report.GTotalTax += report.det[i].roLine.Tax;
                }
            }
            #endregion

            return report;

        }

        #region dataset-conversion

        /// <summary>
        /// Counts the rows first to size the array, then runs the same command again to fill it.
        /// The connection is opened only if it is closed, and closed only in that case. Returns
        /// null when no rows match. Count is set only when rows are found.
        /// </summary>
        public SalesTaxReportDetails[] GetSalesTaxReport(System.Windows.Forms.Form Owner, int CID, int CompanyID, string where, string order, ref int Count, OleDbConnection cnn, bool Web, ref string err)
        {
            SalesTaxReportDetails[] det = null;
            bool bCN = false;
            // where and order are appended directly with no separator, so they must carry their
            // own keywords and spacing. The same where is passed to the line query, so both
            // queries select the same orders.
            string strSelect = "SELECT * FROM tblROList " +
                                where + order;

            try
            {
                // bCN records that this method opened the connection. The close and the cursor
                // reset at the end depend on it.
                if (cnn.State == ConnectionState.Closed)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    cnn.Open();
                    bCN = true;
                }

                // All matching lines are loaded once. GetROLineSalesTaxArrayFromArray then picks
                // each order's lines out of this array in memory.
                cROLine.ROLine[] arrRL = pub.cROLine.GetROLineArraySalesTaxReport(CID, where, cnn, false, ref pub.err);

                OleDbCommand cmd = new OleDbCommand(strSelect, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader rdr = cmd.ExecuteReader();
                int i = 0;
                // First pass: only counts rows, so the detail array can be created at its exact
                // size.
                while (rdr.Read())
                {
                    i++;
                }
                rdr.Close();

                if (i != 0)
                {
                    Count = i;
                    det = new SalesTaxReportDetails[i];

                    // A status window opens as an MDI child of Owner, with the progress maximum
                    // set to the row count.
                    pub.fStatus = new fStatus(true);
                    pub.fStatus.MdiParent = Owner;
                    pub.fStatus.Show();

                    pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sReadROData;
                    pub.fStatus.pbCurrent.Maximum = i;
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                    // DoEvents lets the status window paint while this loop holds the UI thread.
                    System.Windows.Forms.Application.DoEvents();

                    i = 0;
                    // Second pass: runs the same command again and fills det in reader order.
                    rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        // table tblROList
                        GetROListDataSet(ref det[i].roList, rdr);
                        det[i].arrROLine = pub.cROLine.GetROLineSalesTaxArrayFromArray(CID, det[i].roList.CompanyID, det[i].roList.ROListID, arrRL);
                        i++;

                        pub.fStatus.pbCurrent.Value = i;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        // Casting to float avoids integer division, which would show 0 until the
                        // last row. For example, 50 of 200 shows "25%".
                        pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        System.Windows.Forms.Application.DoEvents();
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    }

                    rdr.Close();
                    // The status form is closed and disposed, and the shared pub.fStatus field is
                    // cleared so it no longer points to a disposed form.
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                    System.Windows.Forms.Application.DoEvents();
                }

                rdr = null; ;
                cmd.Dispose();
                cmd = null;

                // A connection the caller opened is left open.
                if (bCN)
                {
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown. TrapError gets the SQL text and the Web flag and
                // reports through err, and the method still returns det, which may be null or
                // partly filled.
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSelect, Web, ref err);
            }
            finally
            {
                // The default cursor is restored only when this method opened the connection, the
                // case where it set the wait cursor at the start.
                if (bCN)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            return det;
        }


        /// <summary>
        /// Adds five text columns to dt, so dt must not already have columns with these names, or
        /// Columns.Add throws. Row order: tires (tire program only), labor, parts, sublet, fluids,
        /// misc parts, haz waste, then the tire-program fees, then any configured Var1 to Var5.
        /// </summary>
        public void GetTotalsDataTable(ref System.Data.DataTable dt, cRO.ROList roList, bool TireProgram, cTireEstSet.TireEstSettings tireEstSet, cVariables.Variables var, bool Web)
        {
            System.Data.DataRow dr = null;
            dt.Columns.Add("Title");
            dt.Columns.Add("Retail");
            dt.Columns.Add("Cost");
            dt.Columns.Add("GPDollar");
            dt.Columns.Add("GP");

            if (TireProgram)
            {
                dr = dt.NewRow();
                dr["Title"] = Properties.Resources.sTires;
                // Amounts are formatted with "f". GPDollar is retail less cost, for example 200 −
                // 150 gives "50.00". GP uses "p1", so 0.253 shows as 25.3 with the culture's
                // percent sign.
                dr["Retail"] = roList.TiresR.ToString("f");
                dr["Cost"] = roList.TiresC.ToString("f");
                dr["GPDollar"] = (roList.TiresR - roList.TiresC).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.TiresC, roList.TiresR) / 100f).ToString("p1");
                dt.Rows.Add(dr);
            }

            dr = dt.NewRow();
            dr["Title"] = Properties.Resources.sLabor;
            dr["Retail"] = roList.LaborR.ToString("f");
            dr["Cost"] = roList.LaborC.ToString("f");
            dr["GPDollar"] = (roList.LaborR - roList.LaborC).ToString("f");
            dr["GP"] = (pub.cRW.CalcGrossProfit(roList.LaborC, roList.LaborR) / 100f).ToString("p1");
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Title"] = Properties.Resources.sParts;
            dr["Retail"] = roList.PartsR.ToString("f");
            dr["Cost"] = roList.PartsC.ToString("f");
            dr["GPDollar"] = (roList.PartsR - roList.PartsC).ToString("f");
            dr["GP"] = (pub.cRW.CalcGrossProfit(roList.PartsC, roList.PartsR) / 100f).ToString("p1");
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Title"] = Properties.Resources.sSublet;
            dr["Retail"] = roList.SubletR.ToString("f");
            dr["Cost"] = roList.SubletC.ToString("f");
            dr["GPDollar"] = (roList.SubletR - roList.SubletC).ToString("f");
            dr["GP"] = (pub.cRW.CalcGrossProfit(roList.SubletC, roList.SubletR) / 100f).ToString("p1");
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Title"] = Properties.Resources.sFluids;
            dr["Retail"] = roList.FluidsR.ToString("f");
            dr["Cost"] = roList.FluidsC.ToString("f");
            dr["GPDollar"] = (roList.FluidsR - roList.FluidsC).ToString("f");
            dr["GP"] = (pub.cRW.CalcGrossProfit(roList.FluidsC, roList.FluidsR) / 100f).ToString("p1");
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Title"] = Properties.Resources.sMiscParts;
            dr["Retail"] = roList.MiscPartsR.ToString("f");
            dr["Cost"] = roList.MiscPartsC.ToString("f");
            dr["GPDollar"] = (roList.MiscPartsR - roList.MiscPartsC).ToString("f");
            dr["GP"] = (pub.cRW.CalcGrossProfit(roList.MiscPartsC, roList.MiscPartsR) / 100f).ToString("p1");
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            // The Web flag picks a different resource string for the row title.
            if (Web)
                dr["Title"] = Properties.Resources.sHazWasteWeb;
            else
                dr["Title"] = Properties.Resources.sHazWaste;
            dr["Retail"] = roList.HazWasteR.ToString("f");
            dr["Cost"] = roList.HazWasteC.ToString("f");
            dr["GPDollar"] = (roList.HazWasteR - roList.HazWasteC).ToString("f");
            dr["GP"] = (pub.cRW.CalcGrossProfit(roList.HazWasteC, roList.HazWasteR) / 100f).ToString("p1");
            dt.Rows.Add(dr);

            if (TireProgram)
            {
                dr = dt.NewRow();
                dr["Title"] = Properties.Resources.sRdHaz;
                dr["Retail"] = roList.RdHazR.ToString("f");
                dr["Cost"] = roList.RdHazC.ToString("f");
                dr["GPDollar"] = (roList.RdHazR - roList.RdHazC).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.RdHazC, roList.RdHazR) / 100f).ToString("p1");
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                if (Web)
                    dr["Title"] = Properties.Resources.sStDispWeb;
                else
                    dr["Title"] = Properties.Resources.sStDisp;
                dr["Retail"] = roList.StDispR.ToString("f");
                dr["Cost"] = roList.StDispC.ToString("f");
                dr["GPDollar"] = (roList.StDispR - roList.StDispC).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.StDispC, roList.StDispR) / 100f).ToString("p1");
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["Title"] = Properties.Resources.sDispFee;
                dr["Retail"] = roList.DispFeeR.ToString("f");
                dr["Cost"] = roList.DispFeeC.ToString("f");
                dr["GPDollar"] = (roList.DispFeeR - roList.DispFeeC).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.DispFeeC, roList.DispFeeR) / 100f).ToString("p1");
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                if (Web)
                    dr["Title"] = Properties.Resources.sFETWeb;
                else
                    dr["Title"] = Properties.Resources.sFET;
                dr["Retail"] = roList.FETR.ToString("f");
                dr["Cost"] = roList.FETC.ToString("f");
                dr["GPDollar"] = (roList.FETR - roList.FETC).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.FETC, roList.FETR) / 100f).ToString("p1");
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                // The tire variable row takes its title from tireEstSet.TireVarCap and is added
                // whenever TireProgram is set, without checking that caption.
                dr["Title"] = tireEstSet.TireVarCap;
                dr["Retail"] = roList.TireVarR.ToString("f");
                dr["Cost"] = roList.TireVarC.ToString("f");
                dr["GPDollar"] = (roList.TireVarR - roList.TireVarC).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.TireVarC, roList.TireVarR) / 100f).ToString("p1");
                dt.Rows.Add(dr);
            }

            // Each variable row appears only when its caption is non-empty, and the caption is
            // used as the row title.
            if (var.Var1 != null && var.Var1 != "")
            {
                dr = dt.NewRow();
                dr["Title"] = var.Var1;
                dr["Retail"] = roList.Var1R.ToString("f");
                dr["Cost"] = roList.Var1C.ToString("f");
                dr["GPDollar"] = (roList.Var1R - roList.Var1C).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.Var1C, roList.Var1R) / 100f).ToString("p1");
                dt.Rows.Add(dr);
            }

            if (var.Var2 != null && var.Var2 != "")
            {
                dr = dt.NewRow();
                dr["Title"] = var.Var2;
                dr["Retail"] = roList.Var2R.ToString("f");
                dr["Cost"] = roList.Var2C.ToString("f");
                dr["GPDollar"] = (roList.Var2R - roList.Var2C).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.Var2C, roList.Var2R) / 100f).ToString("p1");
                dt.Rows.Add(dr);
            }

            if (var.Var3 != null && var.Var3 != "")
            {
                dr = dt.NewRow();
                dr["Title"] = var.Var3;
                dr["Retail"] = roList.Var3R.ToString("f");
                dr["Cost"] = roList.Var3C.ToString("f");
                dr["GPDollar"] = (roList.Var3R - roList.Var3C).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.Var3C, roList.Var3R) / 100f).ToString("p1");
                dt.Rows.Add(dr);
            }

            if (var.Var4 != null && var.Var4 != "")
            {
                dr = dt.NewRow();
                dr["Title"] = var.Var4;
                dr["Retail"] = roList.Var4R.ToString("f");
                dr["Cost"] = roList.Var4C.ToString("f");
                dr["GPDollar"] = (roList.Var4R - roList.Var4C).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.Var4C, roList.Var4R) / 100f).ToString("p1");
                dt.Rows.Add(dr);
            }

            if (var.Var5 != null && var.Var5 != "")
            {
                dr = dt.NewRow();
                dr["Title"] = var.Var5;
                dr["Retail"] = roList.Var5R.ToString("f");
                dr["Cost"] = roList.Var5C.ToString("f");
                dr["GPDollar"] = (roList.Var5R - roList.Var5C).ToString("f");
                dr["GP"] = (pub.cRW.CalcGrossProfit(roList.Var5C, roList.Var5R) / 100f).ToString("p1");
                dt.Rows.Add(dr);
            }
        }
        #endregion
    }
}
