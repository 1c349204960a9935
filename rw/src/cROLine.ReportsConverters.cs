/*
 * Turns repair-order line data into report objects, copies catalog items (fluids, labor, misc
 * parts, orders, parts, sublets, tires) into ROLine values and back, and answers yes/no questions
 * about arrays of RO lines. The report builders mostly wrap their arguments. GetItemsSoldRpt and
 * GetWarrantyReport also price each line and keep running totals, writing line totals into the
 * very array they were given. The Add methods take the target line by ref and overwrite only the
 * fields they name; several pick retail from a price level of 1 to 5 and apply a customer discount
 * only when it is nonzero. The Convert methods map the same generic slots the other way. The
 * checkers all treat a null array as empty, and most look only at lines with ROReviseID 0.
 */
using System;
using C1.C1Pdf;
using System.Data.SqlClient;
using System.Windows.Forms;
using bririlia.dll;
using sdr.dll;
using rw.dll.Properties;

namespace rw.dll
{
    public partial class cROLine
    {
        /// <summary>
        /// Builds an ItemsSoldReport in one pass over items, keeping per-company totals and grand
        /// totals side by side. Type, PrintSuppInv, Dealer, DailyReport, AllLocations and
        /// HidePrintController are only copied onto the report. arrSupp is read only to resolve
        /// sublet suppliers.
        /// </summary>
        public ItemsSoldReport GetItemsSoldRpt(ItemsSold[] items, cSupplier.Supplier[] arrSupp,
            int Type, bool PrintSuppInv, int Dealer, bool DailyReport, bool AllLocations,
            bool HidePrintController)
        {
            ItemsSoldReport ISRpt = new ItemsSoldReport();
            // ISRpt.items refers to the same array object as items, so the Total values added to
            // each line below also show up in the caller's array.
            ISRpt.items = items;
            ISRpt.Type = Type;
            ISRpt.PrintSuppInv = PrintSuppInv;
            ISRpt.Dealer = Dealer;
            ISRpt.DailyReport = DailyReport;
            ISRpt.AllLocations = AllLocations;
            ISRpt.HidePrintController = HidePrintController;

            // Holds the company of the group being totalled. The last entry of coTotals always
            // belongs to this company.
            int CompanyID = 0;

            if (items != null)
            {
                for (int i = 0; i <= items.Length - 1; i++)
                {
                    // A new coTotals entry is appended whenever an item's company differs from the
                    // previous item's. Items therefore get one entry per company only when they
                    // arrive grouped by company: companies 3, 3, 5, 3 give three entries, with the
                    // final 3 apart from the first.
                    if (CompanyID != items[i].roLine.CompanyID)
                    {
                        if (ISRpt.coTotals == null)
                            ISRpt.coTotals = new ItemsSoldCompany[1];
                        else
                            Array.Resize(ref ISRpt.coTotals, ISRpt.coTotals.Length + 1);

                        ISRpt.coTotals[ISRpt.coTotals.Length - 1].CompanyID = items[i].roLine.CompanyID;
                        CompanyID = items[i].roLine.CompanyID;
                    }

                    decimal Total;
                    decimal RetailAll;
                    decimal CostAll;
                    // Unit prices and quantity are rounded to two places first, and each extended
                    // value is rounded again. For example, retail 12.50 and qty 3 give RetailAll
                    // 37.50.
                    decimal Retail = pub.sr.Round2(items[i].roLine.Retail);
                    decimal Cost = pub.sr.Round2(items[i].roLine.Cost);
                    float Qty = pub.sr.Round2(items[i].roLine.Qty);

                    CostAll = pub.sr.Round2(Cost * (decimal)Qty);
                    RetailAll = pub.sr.Round2(Retail * (decimal)Qty);

                    decimal LaborRate = pub.sr.Round2(items[i].roLine.Rate);

                    // Multiplies the rounded rate by the unrounded billed hours, then rounds the
                    // product. Rate 80 and 1.5 hours give 120.00.
                    decimal LaborRateAll = pub.sr.Round2(LaborRate * (decimal)items[i].roLine.HrsBilled);
                    // Billed and worked hours are rounded separately for the hour totals below.
                    float HrsBilled = pub.sr.Round2(items[i].roLine.HrsBilled);
                    float HrsWorked = pub.sr.Round2(items[i].roLine.HrsWorked);

                    //calculate totals for each company
                    ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalQtyCo += Qty;

                    // Company totals: part lines and the default case add quantity-extended retail
                    // and cost, sublets add unit values, and labor adds only to retail, never to
                    // cost.
                    switch (items[i].roLine.ItemTypeID)
                    {
                        case cPart.PartType:
                            // Total is added to, not set, so whatever Total the line already held
                            // stays in as a base.
                            ISRpt.items[i].roLine.Total += RetailAll;
                            ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalRetailCo += RetailAll;
                            ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalCostCo += CostAll;
                            break;
                        case cSublet.SubletType:
                            // The line's supplier is replaced by the entry that GetSupplierFromID
                            // returns from arrSupp for its SupplierID, so the report line carries
                            // that record.
                            ISRpt.items[i].roLine.order.supp =
                                pub.cSupp.GetSupplierFromID(arrSupp,
                                ISRpt.items[i].roLine.order.supp.SupplierID);
                            ISRpt.items[i].roLine.Total += RetailAll;
                            // The line Total uses RetailAll, but the company totals take unit
                            // Retail and Cost without multiplying by Qty. With retail 50 and qty
                            // 2, the line shows 100 while company retail grows by 50.
                            ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalRetailCo += Retail;
                            ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalCostCo += Cost;
                            break;
                        case cLabor.LaborType:
                            // Fixed labor counts the rate once as the price; otherwise the rate is
                            // extended by billed hours. Rate 80 fixed adds 80, while not fixed
                            // with 1.5 hours it adds 120.
                            if (items[i].roLine.Fixed)
                            {
                                ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalRetailCo += LaborRate;
                                ISRpt.items[i].roLine.Total += LaborRate;
                            }
                            else
                            {
                                ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalRetailCo += LaborRateAll;
                                ISRpt.items[i].roLine.Total += LaborRateAll;
                            }
                            break;
                        // Every other item type, such as tires, fluids and misc parts, is priced
                        // the same way as a part.
                        default:
                            ISRpt.items[i].roLine.Total += RetailAll;
                            ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalRetailCo += RetailAll;
                            ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalCostCo += CostAll;
                            break;
                    }

                    // For fixed lines the worked hours, not the billed hours, go into the
                    // billed-hours total. Worked hours are always added to the worked total below.
                    if (items[i].roLine.Fixed)
                        ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalHrsBilledCo += HrsWorked;
                    else
                        ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalHrsBilledCo += HrsBilled;

                    ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalHrsWorkedCo += HrsWorked;

                    //calculate totals
                    ISRpt.TotalQty += Qty;

                    // Grand totals repeat the company-total rules case for case. Only while both
                    // switches stay alike do the company totals add up to the grand totals.
                    switch (items[i].roLine.ItemTypeID)
                    {
                        case cPart.PartType:
                            ISRpt.TotalRetail += RetailAll;
                            ISRpt.TotalCost += CostAll;
                            break;
                        case cSublet.SubletType:
                            ISRpt.TotalRetail += Retail;
                            ISRpt.TotalCost += Cost;
                            break;
                        case cLabor.LaborType:
                            if (items[i].roLine.Fixed)
                                ISRpt.TotalRetail += LaborRate;
                            else
                                ISRpt.TotalRetail += LaborRateAll;
                            break;
                        default:
                            ISRpt.TotalRetail += RetailAll;
                            ISRpt.TotalCost += CostAll;
                            break;
                    }

                    if (items[i].roLine.Fixed)
                        ISRpt.TotalHrsBilled += HrsWorked;
                    else
                        ISRpt.TotalHrsBilled += HrsBilled;

                    ISRpt.TotalHrsWorked += HrsWorked;

                    // A company group ends at the last item or where the next item's company
                    // differs. Because || short-circuits, items[i + 1] is read only when i is not
                    // the last index.
                    if ((i == items.Length - 1) || // last record
                        (CompanyID != items[i + 1].roLine.CompanyID)) // start of new company
                    {
                        // Gross profit for the group is computed once from its finished cost and
                        // retail totals, and the CalcGrossProfit result is divided by 100 before
                        // it is stored.
                        ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalGPCo =
                            pub.cRW.CalcGrossProfit(ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalCostCo,
                            ISRpt.coTotals[ISRpt.coTotals.Length - 1].TotalRetailCo) / 100;
                    }

                    // The grand gross profit is set only on the last pass, so a null or empty
                    // items array leaves TotalGP and every total at its default.
                    if (i == items.Length - 1)
                        ISRpt.TotalGP = pub.cRW.CalcGrossProfit(ISRpt.TotalCost, ISRpt.TotalRetail) / 100;
                }
            }

            return ISRpt;
        }

        /// <summary>
        /// Wraps the given tech list array in a new report without copying or checking it.
        /// </summary>
        public TechListReport GetTechListReport(TechList[] arrTechList)
        {
            TechListReport TechListReport = new TechListReport();

            TechListReport.arrTechList = arrTechList;

            return TechListReport;
        }

        /// <summary>
        /// Copies CustWait, DateDue, TimeDue and OrigEst from the RO detail into a new
        /// TireEstRODet.
        /// </summary>
        public TireEstRODet GetTireEstRODet(cRO.RODetail roDet)
        {
            TireEstRODet TireEstRODet = new TireEstRODet();

            TireEstRODet.CustWait = roDet.CustWait;
            TireEstRODet.DateDue = roDet.DateDue;
            TireEstRODet.TimeDue = roDet.TimeDue;
            TireEstRODet.OrigEst = roDet.OrigEst;
            return TireEstRODet;
        }

        /// <summary>
        /// Bundles the RO list, tire-estimate detail, estimate, copy count and receipt flag into a
        /// new report object. Nothing is computed.
        /// </summary>
        public TireEstimateReport GetTireEstimateReport(cRO.ROList roList, TireEstRODet TireEstDet,
            TireEstimate tireEst, int Copies, bool PrintRecOnEst)
        {
            TireEstimateReport TireEstReport = new TireEstimateReport();

            TireEstReport.roList = roList;
            TireEstReport.TireEstDet = TireEstDet;
            TireEstReport.tireEst = tireEst;
            TireEstReport.Copies = Copies;
            TireEstReport.PrintRecOnEst = PrintRecOnEst;

            return TireEstReport;
        }

        /// <summary>
        /// Puts the vehicle and its labor history into a new report, storing both as given.
        /// </summary>
        public VehicleLaborHistoryReport GetVehicleLaborHxReport(cVehicle.Vehicle veh,
            LaborHistory[] laborHx, bool FirstLast)
        {
            VehicleLaborHistoryReport handle = new VehicleLaborHistoryReport();
            handle.veh = veh;
            handle.laborHx = laborHx;

            return handle;
        }

        /// <summary>
        /// Prices each warranty item at cost according to its type and sums the rounded line totals
        /// into the report Total. warItem is stored by reference, so the Cost and Total written
        /// here change the caller's array.
        /// </summary>
        public WarrantyReport GetWarrantyReport(WarrantyItem[] warItem)
        {
            WarrantyReport WarrantyReport = new WarrantyReport();
            WarrantyReport.warItem = warItem;

            if (warItem != null)
            {
                for (int i = 0; i <= warItem.Length - 1; i++)
                {
                    switch (WarrantyReport.warItem[i].roLine.ItemTypeID)
                    {
                        case cLabor.LaborType:
                            string LDesc = null;

                            // GetTech returns the number of techs on the line and fills LDesc
                            // through ref. Only the count is used here.
                            switch (GetTech(warItem[i].roLine, ref LDesc))
                            {
                                // With no techs the line keeps the Cost it arrived with, and that
                                // Cost becomes its Total.
                                case 0: // no techs
                                    break;
                                case 1: // 1 tech
                                    // With one tech, cost is that tech's amount times rate; for
                                    // example, 2 × 40 = 80.
                                    decimal Rate = warItem[i].roLine.roTech.TechRate1;
                                    WarrantyReport.warItem[i].roLine.Cost =
                                        (decimal)warItem[i].roLine.roTech.TechAmount1 * Rate;
                                    break;
                                default: // more than 1 tech
                                    // With several techs, all four amount-times-rate products are
                                    // summed. A slot with a zero amount or rate adds nothing, so
                                    // 1.5 × 40 + 1 × 50 with two empty slots gives 110.
                                    WarrantyReport.warItem[i].roLine.Cost =
                                        (decimal)warItem[i].roLine.roTech.TechAmount1 * warItem[i].roLine.roTech.TechRate1 +
                                        (decimal)warItem[i].roLine.roTech.TechAmount2 * warItem[i].roLine.roTech.TechRate2 +
                                        (decimal)warItem[i].roLine.roTech.TechAmount3 * warItem[i].roLine.roTech.TechRate3 +
                                        (decimal)warItem[i].roLine.roTech.TechAmount4 * warItem[i].roLine.roTech.TechRate4;
                                    break;
                            }

                            // For labor the line Total is set equal to the Cost just computed.
                            WarrantyReport.warItem[i].roLine.Total =
                                WarrantyReport.warItem[i].roLine.Cost;
                            break;
                        // Parts, fluids and tires are priced as Cost × Qty. Sublets and misc parts
                        // use Cost alone and ignore Qty.
                        case cPart.PartType:
                            WarrantyReport.warItem[i].roLine.Total =
                                warItem[i].roLine.Cost * (decimal)warItem[i].roLine.Qty;
                            break;
                        case cSublet.SubletType:
                            WarrantyReport.warItem[i].roLine.Total =
                                warItem[i].roLine.Cost;
                            break;
                        case cFluid.FluidType:
                            WarrantyReport.warItem[i].roLine.Total =
                                warItem[i].roLine.Cost * (decimal)warItem[i].roLine.Qty;
                            break;
                        case cMiscPart.MiscPartType:
                            WarrantyReport.warItem[i].roLine.Total =
                                warItem[i].roLine.Cost;
                            break;
                        case cTire.TireType:
                            WarrantyReport.warItem[i].roLine.Total =
                                warItem[i].roLine.Cost * (decimal)warItem[i].roLine.Qty;
                            break;
                    }

                    // Each line Total is rounded before summing. Item types missing from the
                    // switch keep their previous Total, which is still added.
                    WarrantyReport.Total +=
                        pub.sr.Round2(WarrantyReport.warItem[i].roLine.Total);
                }
            }

            return WarrantyReport;
        }

        #region Converters
        /// <summary>
        /// Fills the line from the fluid's first stat entry, so fluid.stat needs at least one
        /// element. Fields not assigned here keep whatever roLine already held.
        /// </summary>
        public void AddFluidToROLine(ref ROLine roLine, cFluid.Fluid fluid, cCust.Customer cust,
            bool PKHolder)
        {
            roLine.ItemTypeID = cFluid.FluidType;
            roLine.ItemID = fluid.FluidID;
            roLine.Desc1 = fluid.PartNo;
            roLine.Desc2 = fluid.Title;
            roLine.Desc3 = fluid.App;
            roLine.Desc4 = fluid.Man;
            roLine.SuppOrderCode = fluid.SuppOrderCode;
            roLine.Cost = fluid.stat[0].Cost;
            roLine.NoHazWaste = fluid.stat[0].NoHazWaste;
            roLine.NoMiscPart = fluid.stat[0].NoMiscPart;
            roLine.CommSW = fluid.stat[0].CommSW;
            roLine.CommTech = fluid.stat[0].CommTech;
            roLine.FromStock = fluid.stat[0].Stocked;
            roLine.QOH = fluid.stat[0].QOH;

            // When PKHolder is passed as true, the line is marked as not a PK holder and Retail is
            // not touched, so Retail keeps its previous value.
            if (PKHolder)
            {
                roLine.PKHolder = false;
            }
            else
            {
                roLine.PKHolder = fluid.PKHolder;

                // Retail follows the customer's price level: 1 to 3 pick Level1 to Level3, 5 picks
                // List, and 4 or any other value picks Retail.
                switch (cust.PriceLevelID)
                {
                    case 1: roLine.Retail = fluid.stat[0].Level1; break;
                    case 2: roLine.Retail = fluid.stat[0].Level2; break;
                    case 3: roLine.Retail = fluid.stat[0].Level3; break;
                    case 4: default: roLine.Retail = fluid.stat[0].Retail; break;
                    case 5: roLine.Retail = fluid.stat[0].List; break;
                }
            }

            // apply customer discount
            if (cust.PartDiscount != 0)
            {
                // A nonzero part discount is stored with DiscountType 0. A zero discount leaves
                // any discount already on roLine as it was.
                roLine.roLineDisc.DiscountType = 0;
                roLine.roLineDisc.Value = cust.PartDiscount;
            }
        }

        /// <summary>
        /// Fills an RO line from a labor item. The base rate and the tire-estimate multiplier
        /// below both use the PriceLevelID argument.
        /// </summary>
        public void AddLaborToROLine(ref ROLine roLine, cLabor.Labor labor,
            cCust.Customer cust, int PriceLevelID, int TireEstBalanceQty, cTax.Tax tax)
        {
            // Labor fields are copied one to one, and HrsWorked starts equal to HrsBilled until
            // the tire-estimate scaling below.
            roLine.ItemTypeID = cLabor.LaborType;
            roLine.ItemID = labor.LaborID;
            roLine.LaborTitle = labor.Title;
            roLine.Desc = labor.Desc;
            roLine.HrsBilled = labor.HrsBilled;
            roLine.HrsWorked = labor.HrsBilled;
            roLine.EstParts = labor.EstParts;
            roLine.EstOther = labor.EstOther;
            roLine.NSMonths = labor.NSMonths;
            roLine.NSMiles = labor.NSMiles;
            roLine.Fixed = labor.Fixed;

            // TaxRate is set only when the labor is taxable. Customer Taxable 1 uses the labor's
            // own rate, or tax.Labor when that rate is zero. Taxable 2 uses tax.SLabor. A value of
            // 0 or any other value leaves TaxRate as it was.
            if (!labor.NoTax)
            {
                switch (cust.Taxable)
                {
                    case 0:
                        break;
                    case 1:
                        if (labor.TaxRate == 0)
                        {
                            roLine.TaxRate = tax.Labor;
                        }
                        else
                            roLine.TaxRate = labor.TaxRate;
                        break;
                    case 2: // cust must be tax exempt OR tax incl.
                        roLine.TaxRate = tax.SLabor;
                        break;
                }
            }

            roLine.CommSW = labor.CommSW;
            roLine.CommTech = labor.CommTech;
            roLine.ItemCatID = labor.ItemCatID;
            roLine.Locked = labor.Locked;

            // Rate follows the same 1 to 5 mapping as retail on parts, with 4 and unknown values
            // falling to RateRetail.
            switch (PriceLevelID)
            {
                case 1: roLine.Rate = labor.RateLevel1; break;
                case 2: roLine.Rate = labor.RateLevel2; break;
                case 3: roLine.Rate = labor.RateLevel3; break;
                case 4: default: roLine.Rate = labor.RateRetail; break;
                case 5: roLine.Rate = labor.RateList; break;
            }

            // A nonzero TireEstBalanceQty scales the line. For fixed labor the rate is multiplied,
            // so rate 20 and quantity 4 give 80 with billed hours unchanged. Other labor keeps its
            // rate and multiplies billed hours, so a 0.5-hour job gives 2.0.
            if (TireEstBalanceQty != 0)
            {
                if (labor.Fixed)
                {
                    switch (PriceLevelID)
                    {
                        case 1: roLine.Rate = labor.RateLevel1 * TireEstBalanceQty; break;
                        case 2: roLine.Rate = labor.RateLevel2 * TireEstBalanceQty; break;
                        case 3: roLine.Rate = labor.RateLevel3 * TireEstBalanceQty; break;
                        case 4: default: roLine.Rate = labor.RateRetail * TireEstBalanceQty; break;
                        case 5: roLine.Rate = labor.RateList * TireEstBalanceQty; break;
                    }
                }
                else
                    roLine.HrsBilled = labor.HrsBilled * TireEstBalanceQty;

                // Worked hours are scaled in both cases, starting from labor.HrsBilled: 0.5 hours
                // and quantity 4 give 2.0.
                roLine.HrsWorked = labor.HrsBilled * TireEstBalanceQty;
            }

            // apply customer discount
            if (cust.LaborDiscount != 0)
            {
                // Uses the customer's labor discount, again only when it is nonzero.
                roLine.roLineDisc.DiscountType = 0;
                roLine.roLineDisc.Value = cust.LaborDiscount;
            }
        }

        /// <summary>
        /// Copies a misc part with no price-level or discount logic.
        /// </summary>
        public void AddMiscPartToROLine(ref ROLine roLine, cMiscPart.MiscPart mp)
        {
            roLine.ItemTypeID = cMiscPart.MiscPartType;
            roLine.ItemID = mp.MiscPartID;
            roLine.Desc2 = mp.Title;
            roLine.Cost = mp.Cost;
            roLine.Retail = mp.Retail;
            // OGRetail holds the starting retail beside Retail.
            roLine.OGRetail = mp.Retail;
            roLine.Locked = mp.Locked;
        }

        /// <summary>
        /// Copies an order's item fields onto the line. ItemTypeID comes from the order, so the
        /// line takes whatever type the order holds. Prices come from the order rather than from a
        /// customer price level.
        /// </summary>
        public void AddOrderToROLine(ref ROLine roLine, cOrder.Order order)
        {
            roLine.ItemTypeID = order.ItemTypeID;
            roLine.ItemID = order.ItemID;
            roLine.Desc1 = order.Desc1;
            roLine.Desc2 = order.Desc2;
            roLine.Desc3 = order.Desc3;
            roLine.Desc4 = order.Desc4;
            roLine.Desc5 = order.Desc5;
            roLine.SuppOrderCode = order.SuppOrderCode;

            roLine.Cost = order.Cost;

            roLine.Core = order.Core;
            roLine.Retail = order.Retail;
            roLine.Notified = order.Notified;
        }

        /// <summary>
        /// Follows the same steps as AddFluidToROLine, except that Core is copied and QOH is not.
        /// part.stat needs at least one element.
        /// </summary>
        public void AddPartToROLine(ref ROLine roLine, cPart.Part part,
            cCust.Customer cust, bool PKHolder)
        {
            roLine.ItemTypeID = cPart.PartType;
            roLine.ItemID = part.PartID;
            roLine.Desc1 = part.PartNo;
            roLine.Desc2 = part.Desc;
            roLine.Desc3 = part.App;
            roLine.Desc4 = part.Man;
            roLine.SuppOrderCode = part.SuppOrderCode;
            roLine.Cost = part.stat[0].Cost;
            roLine.Core = part.stat[0].Core;
            roLine.NoHazWaste = part.stat[0].NoHazWaste;
            roLine.NoMiscPart = part.stat[0].NoMiscPart;
            roLine.CommSW = part.stat[0].CommSW;
            roLine.CommTech = part.stat[0].CommTech;
            roLine.FromStock = part.stat[0].Stocked;

            if (PKHolder)
            {
                roLine.PKHolder = false;
            }
            else
            {
                roLine.PKHolder = part.PKHolder;

                switch (cust.PriceLevelID)
                {
                    case 1: roLine.Retail = part.stat[0].Level1; break;
                    case 2: roLine.Retail = part.stat[0].Level2; break;
                    case 3: roLine.Retail = part.stat[0].Level3; break;
                    case 4: default: roLine.Retail = part.stat[0].Retail; break;
                    case 5: roLine.Retail = part.stat[0].List; break;
                }
            }

            // apply customer discount
            if (cust.PartDiscount != 0)
            {
                roLine.roLineDisc.DiscountType = 0;
                roLine.roLineDisc.Value = cust.PartDiscount;
            }
        }

        /// <summary>
        /// Fills an electronic-order line from the part's first stat entry at its plain Retail
        /// price. No price level or discount is applied.
        /// </summary>
        public void AddPartToEOrderLine(
            ref jalrivo.dll.cEOrder.EOrderLine eOrderLine, cPart.Part part,
            cCust.Customer cust)
        {
            eOrderLine.ItemTypeID = cPart.PartType;
            eOrderLine.ItemID = part.PartID;
            eOrderLine.PartNo = part.PartNo;
            eOrderLine.Desc = part.Desc;
            eOrderLine.Man = part.Man;
            eOrderLine.SuppOrderCode = part.SuppOrderCode;
            eOrderLine.Cost = part.stat[0].Cost;
            eOrderLine.Core = part.stat[0].Core;
            eOrderLine.Retail = part.stat[0].Retail;
            eOrderLine.FromStock = part.stat[0].Stocked;
            // The (int) cast drops any fractional part of the quantity on hand.
            eOrderLine.QOH = (int)part.stat[0].QOH;
        }

        /// <summary>
        /// Sublet lines take cost, retail and supplier from stat[0]. No tax, price level or
        /// discount is applied.
        /// </summary>
        public void AddSubletToROLine(ref ROLine roLine, cSublet.Sublet sublet)
        {
            roLine.ItemTypeID = cSublet.SubletType;
            roLine.ItemID = sublet.SubletID;
            roLine.LaborTitle = sublet.Title;
            roLine.Desc = sublet.Desc;
            roLine.Cost = sublet.stat[0].Cost;
            roLine.Retail = sublet.stat[0].Retail;
            roLine.order.supp = sublet.stat[0].supp;
            roLine.Locked = sublet.Locked;
        }

        /// <summary>
        /// Tire fields go into the generic line slots: ArtNo, Size, Type, Man and Warranty fill
        /// Desc1 to Desc5, and FET fills Core. ConvertROLineToTire reads the same slots back.
        /// </summary>
        public void AddTireToROLine(ref ROLine roLine, cTire.Tire tire,
            cCust.Customer cust, bool PKHolder)
        {
            roLine.ItemTypeID = cTire.TireType;
            roLine.ItemID = tire.TireID;
            roLine.Desc1 = tire.ArtNo;
            roLine.Desc2 = tire.Size;
            roLine.Desc3 = tire.Type;
            roLine.Desc4 = tire.Man;
            roLine.Desc5 = tire.stat[0].Warranty;
            roLine.SuppOrderCode = tire.SuppOrderCode;
            roLine.Cost = tire.stat[0].Cost;
            roLine.Core = tire.stat[0].FET;
            roLine.NoHazWaste = tire.stat[0].NoHazWaste;
            roLine.NoMiscPart = tire.stat[0].NoMiscPart;
            roLine.CommSW = tire.stat[0].CommSW;
            roLine.CommTech = tire.stat[0].CommTech;
            roLine.FromStock = tire.stat[0].Stocked;
            // PKHolder is copied from the tire first and then overwritten with false when the flag
            // argument is true. The copy happens in both branches, unlike the part and fluid
            // methods.
            roLine.PKHolder = tire.PKHolder;

            if (PKHolder)
            {
                roLine.PKHolder = false;
            }
            else
            {
                switch (cust.PriceLevelID)
                {
                    case 1: roLine.Retail = tire.stat[0].Level1; break;
                    case 2: roLine.Retail = tire.stat[0].Level2; break;
                    case 3: roLine.Retail = tire.stat[0].Level3; break;
                    case 4: default: roLine.Retail = tire.stat[0].Retail; break;
                    case 5: roLine.Retail = tire.stat[0].List; break;
                }
            }

            // apply customer discount
            if (cust.TireDiscount != 0)
            {
                // Tires use the customer's TireDiscount rather than the part discount.
                roLine.roLineDisc.DiscountType = 0;
                roLine.roLineDisc.Value = cust.TireDiscount;
            }
        }

        // ********************
        // Convert ROLine to 
        // Inventory & Order
        // ********************
        public cLabor.Labor ConvertROLineToLabor(ROLine roLine)
        {
            // Builds a labor item from the line. Only RateRetail receives the line's rate, so the
            // other rate levels keep their defaults.
            cLabor.Labor labor = new cLabor.Labor();

            roLine.ItemTypeID = cLabor.LaborType;

            labor.LaborID = roLine.ItemID;
            labor.Title = roLine.LaborTitle;
            labor.Desc = roLine.Desc;
            labor.HrsBilled = roLine.HrsBilled;
            labor.Fixed = roLine.Fixed;
            labor.RateRetail = roLine.Rate;
            labor.CommSW = roLine.CommSW;
            labor.CommTech = roLine.CommTech;
            labor.EstOther = roLine.EstOther;
            labor.EstParts = roLine.EstParts;
            labor.ItemCatID = roLine.ItemCatID;
            labor.NSMiles = roLine.NSMiles;
            labor.NSMonths = roLine.NSMonths;

            return labor;
        }

        /// <summary>
        /// Maps the line back onto a part using the slots AddPartToROLine fills.
        /// </summary>
        public cPart.Part ConvertROLineToPart(ROLine roLine)
        {
            cPart.Part part = new cPart.Part();
            // A one-entry stat array is created, and only entry 0 is filled; the Level1 to List
            // prices are left unset.
            part.stat = new cPart.PFTStat[1];

            roLine.ItemTypeID = cPart.PartType;

            part.PartID = roLine.ItemID;
            part.PartNo = roLine.Desc1;
            part.Desc = roLine.Desc2;
            part.App = roLine.Desc3;
            part.Man = roLine.Desc4;
            part.SuppOrderCode = roLine.SuppOrderCode;
            part.PKHolder = roLine.PKHolder;
            part.stat[0].Cost = roLine.Cost;
            part.stat[0].Retail = roLine.Retail;
            part.stat[0].Stocked = roLine.FromStock;
            part.stat[0].Core = roLine.Core;
            part.stat[0].Stocked = roLine.FromStock;
            part.stat[0].NoMiscPart = roLine.NoMiscPart;
            part.stat[0].NoHazWaste = roLine.NoHazWaste;
            part.stat[0].CommSW = roLine.CommSW;
            part.stat[0].CommTech = roLine.CommTech;

            return part;
        }

        /// <summary>
        /// Mirrors ConvertROLineToPart for fluids, with a one-entry PFTStat array and the slot
        /// mapping used by AddFluidToROLine.
        /// </summary>
        public cFluid.Fluid ConvertROLineToFluid(ROLine roLine)
        {
            cFluid.Fluid fluid = new cFluid.Fluid();
            fluid.stat = new cPart.PFTStat[1];

            roLine.ItemTypeID = cPart.PartType;

            fluid.FluidID = roLine.ItemID;
            fluid.PartNo = roLine.Desc1;
            fluid.Title = roLine.Desc2;
            fluid.App = roLine.Desc3;
            fluid.Man = roLine.Desc4;
            fluid.SuppOrderCode = roLine.SuppOrderCode;
            fluid.PKHolder = roLine.PKHolder;
            fluid.stat[0].Cost = roLine.Cost;
            fluid.stat[0].Retail = roLine.Retail;
            fluid.stat[0].Stocked = roLine.FromStock;
            fluid.stat[0].Core = roLine.Core;
            fluid.stat[0].Stocked = roLine.FromStock;
            fluid.stat[0].NoMiscPart = roLine.NoMiscPart;
            fluid.stat[0].NoHazWaste = roLine.NoHazWaste;
            fluid.stat[0].CommSW = roLine.CommSW;
            fluid.stat[0].CommTech = roLine.CommTech;

            return fluid;
        }

        /// <summary>
        /// Rebuilds a sublet with a one-entry SubletStat array holding the line's cost, retail and
        /// supplier.
        /// </summary>
        public cSublet.Sublet ConvertROLineToSublet(ROLine roLine)
        {
            cSublet.Sublet sublet = new cSublet.Sublet();
            sublet.stat = new cSublet.SubletStat[1];

            sublet.SubletID = roLine.ItemID;
            sublet.Title = roLine.LaborTitle;
            sublet.Desc = roLine.Desc;
            sublet.stat[0].Cost = roLine.Cost;
            sublet.stat[0].Retail = roLine.Retail;
            sublet.stat[0].supp = roLine.order.supp;

            return sublet;
        }

        /// <summary>
        /// Reverses AddTireToROLine's slot mapping: Desc1 to Desc4 become ArtNo, Size, Type and
        /// Man, Desc5 becomes Warranty, and Core becomes FET.
        /// </summary>
        public cTire.Tire ConvertROLineToTire(ROLine roLine)
        {
            cTire.Tire tire = new cTire.Tire();
            tire.stat = new cPart.PFTStat[1];

            roLine.ItemTypeID = cTire.TireType;

            tire.TireID = roLine.ItemID;
            tire.ArtNo = roLine.Desc1;
            tire.Size = roLine.Desc2;
            tire.Type = roLine.Desc3;
            tire.Man = roLine.Desc4;
            tire.SuppOrderCode = roLine.SuppOrderCode;
            tire.PKHolder = roLine.PKHolder;
            tire.stat[0].Warranty = roLine.Desc5;
            tire.stat[0].Cost = roLine.Cost;
            tire.stat[0].Retail = roLine.Retail;
            tire.stat[0].Stocked = roLine.FromStock;
            tire.stat[0].FET = roLine.Core; ;
            tire.stat[0].Stocked = roLine.FromStock;
            tire.stat[0].NoMiscPart = roLine.NoMiscPart;
            tire.stat[0].NoHazWaste = roLine.NoHazWaste;
            tire.stat[0].CommSW = roLine.CommSW;
            tire.stat[0].CommTech = roLine.CommTech;

            return tire;
        }
        #endregion

        #region Checkers
        /// <summary>
        /// Returns the first line in arrROLine that matches roLine. A match needs the same
        /// ItemTypeID and ROReviseID, plus either the same nonzero ItemID or the same Desc1 and
        /// Desc4, with both Desc4 values passed through NullToString before comparing. With ItemID
        /// 0, a line with equal Desc1 and Desc4 still matches. When nothing matches, or the array
        /// is null, a newly constructed ROLine is returned.
        /// </summary>
        public ROLine CheckItemOnRO(ROLine[] arrROLine, ROLine roLine,
            int ItemTypeID, int ROReviseID)
        {
            ROLine TempRoLine = new ROLine();

            if (arrROLine != null)
            {
                for (int i = 0; i <= arrROLine.Length - 1; i++)
                {
                    // if key = {ItemID & ItemTypeID & ROReviseID} or {Desc1 & ItemTypeID & ROReviseID}
                    if ((roLine.ItemID != 0 && roLine.ItemID == arrROLine[i].ItemID ||
                        (roLine.Desc1 == arrROLine[i].Desc1 &&
                        pub.sr.NullToString(roLine.Desc4) == pub.sr.NullToString(arrROLine[i].Desc4))) &&
                        ItemTypeID == arrROLine[i].ItemTypeID && ROReviseID == arrROLine[i].ROReviseID)
                    {
                        TempRoLine = arrROLine[i];
                        break;
                    }
                }
            }

            return TempRoLine;
        }

        /// <summary>
        /// True unless some line is not labor, so a null or empty array counts as labor-only. Every
        /// revision is examined, not only ROReviseID 0.
        /// </summary>
        public bool CheckLaborOnlyRO(ROLine[] arrROLine)
        {
            bool LaborOnlyRO = true;

            if (arrROLine != null)
            {
                for (int i = 0; i <= arrROLine.Length - 1; i++)
                {
                    if (arrROLine[i].ItemTypeID != cLabor.LaborType)
                    {
                        LaborOnlyRO = false;
                        break;
                    }
                }
            }

            return LaborOnlyRO;
        }

        /// <summary>
        /// True when any line has a nonzero order ID, in any revision. The loop does not stop
        /// early, but later lines cannot turn a true result back to false.
        /// </summary>
        public bool CheckOrderOnROLine(ROLine[] arrROLine)
        {
            bool OrderOnRoLine = false;

            if (arrROLine != null)
            {
                for (int i = 0; i <= arrROLine.Length - 1; i++)
                {
                    if (arrROLine[i].order.OrderID != 0)
                    {
                        OrderOnRoLine = true;
                    }
                }
            }

            return OrderOnRoLine;
        }

        /// <summary>
        /// True at the first line of the given type that is a PK holder on the RO itself, meaning
        /// ROReviseID 0.
        /// </summary>
        public bool CheckPKHolder(ROLine[] roLine, int ItemTypeID)
        {
            bool PKHolder = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ItemTypeID == ItemTypeID)
                    {
                        if (roLine[i].PKHolder && // PK Holder
                            roLine[i].ROReviseID == 0) // RO only
                        {
                            PKHolder = true;
                            break;
                        }
                    }
                }
            }

            return PKHolder;
        }

        /// <summary>
        /// Reports whether any RO-only line of the given type is unfinished. Parts and tires count
        /// as unfinished while StatusID is not 6. Labor, sublets and fluids count as unfinished
        /// while Complete is false. Any other item type never counts, so the result for it is
        /// false.
        /// </summary>
        public bool CheckROLineIncomplete(ROLine[] roLine, int ItemTypeID)
        {
            bool Incomplete = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ROReviseID == 0 && // RO only
                        roLine[i].ItemTypeID == ItemTypeID)
                    {
                        if (ItemTypeID == cPart.PartType ||
                            ItemTypeID == cTire.TireType)
                        {
                            if (roLine[i].StatusID != 6)
                            {
                                Incomplete = true;
                                break;
                            }
                        }
                        else
                        {
                            if (ItemTypeID == cLabor.LaborType ||
                                ItemTypeID == cSublet.SubletType ||
                                ItemTypeID == cFluid.FluidType)
                            {
                                if (roLine[i].Complete == false)
                                {
                                    Incomplete = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return Incomplete;
        }

        public bool CheckROLineNotRec(ROLine[] roLine, int ItemTypeID)
        {
            bool NotRec = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    // StatusID 1, 2 and 5 are treated as not received.
                    switch (roLine[i].StatusID)
                    {
                        case 1:
                        case 2:
                        case 5:
                            if (ItemTypeID == roLine[i].ItemTypeID &&
                                roLine[i].ROReviseID == 0) // RO only
                            {
                                NotRec = true;
                                break;
                            }
                            break;
                    }

                    // The break inside the case leaves only the switch, so the flag is tested here
                    // to stop the loop.
                    if (NotRec) // if RO Line not recieved then break out
                        break;
                }
            }

            return NotRec;
        }

        /// <summary>
        /// True when a part line on the RO itself has StatusID 1 to 5 and a null or empty InvNo.
        /// </summary>
        public bool CheckROPartInvoice(ROLine[] roLine)
        {
            bool PartInvoice = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ItemTypeID == cPart.PartType)
                    {
                        if (roLine[i].StatusID > 0 &&
                            roLine[i].StatusID < 6 &&
                            roLine[i].ROReviseID == 0 && // RO only
                            (roLine[i].order.InvNo == null ||
                            roLine[i].order.InvNo == ""))
                        {
                            PartInvoice = true;
                            break;
                        }
                    }
                }
            }

            return PartInvoice;
        }

        /// <summary>
        /// Uses the same status and revision filter as CheckROPartInvoice, but looks for SupplierID
        /// 0.
        /// </summary>
        public bool CheckROPartSupplier(ROLine[] roLine)
        {
            bool PartSupplier = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ItemTypeID == cPart.PartType)
                    {
                        if (roLine[i].StatusID > 0 &&
                            roLine[i].StatusID < 6 &&
                            roLine[i].ROReviseID == 0 && // RO only
                            roLine[i].order.supp.SupplierID == 0)
                        {
                            PartSupplier = true;
                            break;
                        }
                    }
                }
            }

            return PartSupplier;
        }

        /// <summary>
        /// Sublets are checked by InvoiceID 0 with no status filter, unlike parts and tires, which
        /// test InvNo within status 1 to 5.
        /// </summary>
        public bool CheckROSubletInvoice(ROLine[] roLine)
        {
            bool SubletInvoice = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ItemTypeID == cSublet.SubletType)
                    {
                        if (roLine[i].ROReviseID == 0 && // RO only
                            roLine[i].order.InvoiceID == 0)
                        {
                            SubletInvoice = true;
                            break;
                        }
                    }
                }
            }

            return SubletInvoice;
        }

        /// <summary>
        /// True for any RO-only sublet with SupplierID 0, whatever its status.
        /// </summary>
        public bool CheckROSubletSupplier(ROLine[] roLine)
        {
            bool SubletSupplier = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ItemTypeID == cSublet.SubletType)
                    {
                        if (roLine[i].ROReviseID == 0 && // RO only
                            roLine[i].order.supp.SupplierID == 0)
                        {
                            SubletSupplier = true;
                            break;
                        }
                    }
                }
            }

            return SubletSupplier;
        }

        /// <summary>
        /// True when an RO-only line of the given type has no employee code in any of its four tech
        /// slots. A single filled slot is enough for that line to pass.
        /// </summary>
        public bool CheckROTechMissing(ROLine[] roLine, int Type)
        {
            bool CheckRoTech = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ItemTypeID == Type &&
                        roLine[i].ROReviseID == 0 && // RO
                        (
                        (roLine[i].roTech.Tech1.EmpCode == null || roLine[i].roTech.Tech1.EmpCode == "") &&
                        (roLine[i].roTech.Tech2.EmpCode == null || roLine[i].roTech.Tech2.EmpCode == "") &&
                        (roLine[i].roTech.Tech3.EmpCode == null || roLine[i].roTech.Tech3.EmpCode == "") &&
                        (roLine[i].roTech.Tech4.EmpCode == null || roLine[i].roTech.Tech4.EmpCode == "")
                        ))
                    {
                        CheckRoTech = true;
                        break;
                    }
                }
            }

            return CheckRoTech;
        }

        /// <summary>
        /// Tire counterpart of CheckROPartInvoice, with the same status 1 to 5 and InvNo test.
        /// </summary>
        public bool CheckROTireInvoice(ROLine[] roLine)
        {
            bool TireInvoice = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ItemTypeID == cTire.TireType)
                    {
                        if (roLine[i].StatusID > 0 &&
                            roLine[i].StatusID < 6 &&
                            roLine[i].ROReviseID == 0 && // RO only
                            (roLine[i].order.InvNo == null ||
                            roLine[i].order.InvNo == ""))
                        {
                            TireInvoice = true;
                            break;
                        }
                    }
                }
            }

            return TireInvoice;
        }

        /// <summary>
        /// Tire counterpart of CheckROPartSupplier: status 1 to 5, RO only, SupplierID 0.
        /// </summary>
        public bool CheckROTireSupplier(ROLine[] roLine)
        {
            bool TireSupplier = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ItemTypeID == cTire.TireType)
                    {
                        if (roLine[i].StatusID > 0 &&
                            roLine[i].StatusID < 6 &&
                            roLine[i].ROReviseID == 0 && // RO only
                            roLine[i].order.supp.SupplierID == 0)
                        {
                            TireSupplier = true;
                            break;
                        }
                    }
                }
            }

            return TireSupplier;
        }

        /// <summary>
        /// Looks for RO-only labor whose title contains the tirePressureCheck resource text.
        /// String.IndexOf(string) compares using the current culture, and null titles are skipped
        /// before it is called.
        /// </summary>
        public bool CheckTirePressureLabor(ROLine[] roLine)
        {
            bool TirePressLabor = false;

            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (roLine[i].ItemTypeID == cLabor.LaborType &&
                        roLine[i].LaborTitle != null &&
                        roLine[i].LaborTitle.IndexOf(Resources.tirePressureCheck) != -1)
                    {
                        if (roLine[i].ROReviseID == 0)
                        {
                            TirePressLabor = true;
                            break;
                        }
                    }
                }
            }

            return TirePressLabor;
        }
        #endregion
    }
}
