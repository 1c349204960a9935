/*
 * Computes the money figures of a repair order: the original estimate, the misc-part and
 * hazardous-waste surcharges, cost, discount, subtotal, tax and total. CalcRO runs these in a
 * fixed order, and each step writes fields of the shared ROList that later steps read. The line
 * totals from cROLine.CalcROLines must exist before the surcharges are figured, and the subtotal,
 * discount and tax must exist before CalcROTotal combines them. The surcharge and commission steps
 * read discount totals already stored in roList.discount. Because CalcDiscount runs after them in
 * CalcRO, they see whatever a previous run left there.
 */
using System;
using static rw.dll.pub;

namespace rw.dll
{
	public partial class cRO
    {
        /// <summary>
        /// Returns the whole-order discount and records its untaxed part, taxed part and capped
        /// total in roList.discount. Percentage discounts are built from the lines and fees below.
        /// Dollar discounts are set later by capping the entered value at the untaxed or taxed base
        /// from CalcTaxNoTax. A revision (ROReviseID above zero) gets no order discount, and that
        /// early return leaves the stored totals in roList.discount untouched.
        /// </summary>
        public decimal CalcDiscount(ref ROList roList, RODetail roDet, int ROReviseID, cTax.Tax tax, decimal MaxDiscount)
        {
            if (ROReviseID > 0)
                return 0.0m;

            decimal ret = 0.0m;
            decimal subtotalDiscDollarTotal = 0;
            decimal taxDiscDollarTotal = 0;
            decimal taxTotal = 0;
            decimal noTaxTotal = 0;

            // Percentage discount on untaxed items: each line with no credit memo and a TaxRate of
            // zero adds its extended value times NoTaxDiscountValue percent. Example: a PART line
            // with Retail 25 and Qty 2 at a 10 percent discount adds 25 × 2 × 0.10 = 5.
            if (roList.discount.NoTaxPercent)
            {
                // A null line array skips the loop, so only the fees below contribute; lines whose
                // ItemTypeID matches none of the six cases add nothing.
                if (roDet.roLine != null)
                    for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                        if (roDet.roLine[i].order.CreditMemoID == 0)
                            if (roDet.roLine[i].TaxRate == 0.0f)
                                switch (roDet.roLine[i].ItemTypeID)
                                {
                                    case (int)cROLine.ROLine.ItemTypes.LABOR:
                                        // Fixed labor is discounted on its flat Rate, hourly labor
                                        // on Rate times HrsBilled, so 2.5 hours at 80 with a 10
                                        // percent discount adds 20.
                                        if (roDet.roLine[i].Fixed)
                                            subtotalDiscDollarTotal += roDet.roLine[i].Rate * ((decimal)roList.discount.NoTaxDiscountValue / 100);
                                        else
                                            subtotalDiscDollarTotal += roDet.roLine[i].Rate * Convert.ToDecimal(roDet.roLine[i].HrsBilled) * ((decimal)roList.discount.NoTaxDiscountValue / 100);
                                        break;
                                    // Parts, fluids and tires are priced per unit, so Qty
                                    // multiplies Retail; sublet and misc lines use Retail alone.
                                    case (int)cROLine.ROLine.ItemTypes.PART:
                                        subtotalDiscDollarTotal += roDet.roLine[i].Retail * Convert.ToDecimal(roDet.roLine[i].Qty) * ((decimal)roList.discount.NoTaxDiscountValue / 100);
                                        break;
                                    case (int)cROLine.ROLine.ItemTypes.SUBLET:
                                        subtotalDiscDollarTotal += roDet.roLine[i].Retail * ((decimal)roList.discount.NoTaxDiscountValue / 100);
                                        break;
                                    case (int)cROLine.ROLine.ItemTypes.FLUIDS_EQUIP:
                                        subtotalDiscDollarTotal += roDet.roLine[i].Retail * Convert.ToDecimal(roDet.roLine[i].Qty) * ((decimal)roList.discount.NoTaxDiscountValue / 100);
                                        break;
                                    case (int)cROLine.ROLine.ItemTypes.MISC:
                                        subtotalDiscDollarTotal += roDet.roLine[i].Retail * ((decimal)roList.discount.NoTaxDiscountValue / 100);
                                        break;
                                    case (int)cROLine.ROLine.ItemTypes.TIRE:
                                        subtotalDiscDollarTotal += roDet.roLine[i].Retail * Convert.ToDecimal(roDet.roLine[i].Qty) * ((decimal)roList.discount.NoTaxDiscountValue / 100);
                                        break;
                                }

                // Order-level fees count as untaxed when their rate in the tax table is zero.
                // MiscPartsR is added only when mpCount is zero; otherwise only the MISC lines in
                // the loop above contribute misc-part value.
                if (roDet.mpCount == 0 && tax.MiscParts == 0.0f)
                    subtotalDiscDollarTotal += roList.MiscPartsR * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.HazWaste == 0.0f)
                    subtotalDiscDollarTotal += roList.HazWasteR * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.RdHaz == 0.0f)
                    subtotalDiscDollarTotal += roList.RdHazR * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.StDisp == 0.0f)
                    subtotalDiscDollarTotal += roList.StDispR * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.DispFee == 0.0f)
                    subtotalDiscDollarTotal += roList.DispFeeR * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.FET == 0.0f)
                    subtotalDiscDollarTotal += roList.FETR * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.TireVar == 0.0f)
                    subtotalDiscDollarTotal += roList.TireVarR * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.Var1 == 0.0f)
                    subtotalDiscDollarTotal += roList.Var1R * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.Var2 == 0.0f)
                    subtotalDiscDollarTotal += roList.Var2R * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.Var3 == 0.0f)
                    subtotalDiscDollarTotal += roList.Var3R * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.Var4 == 0.0f)
                    subtotalDiscDollarTotal += roList.Var4R * ((decimal)roList.discount.NoTaxDiscountValue / 100);

                if (tax.Var5 == 0.0f)
                    subtotalDiscDollarTotal += roList.Var5R * ((decimal)roList.discount.NoTaxDiscountValue / 100);
            }

            // Mirror of the block above for taxed items: lines with a nonzero TaxRate and fees
            // with a nonzero tax-table rate, at TaxDiscountValue percent. Each non-credit-memo
            // line and each fee falls into one group only, so when both discounts are percentages
            // nothing is discounted twice.
            if (roList.discount.TaxPercent)
            {
                if (roDet.roLine != null)
                    for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                        if (roDet.roLine[i].order.CreditMemoID == 0)
                            if (roDet.roLine[i].TaxRate != 0.0f)
                                switch (roDet.roLine[i].ItemTypeID)
                                {
                                    case (int)cROLine.ROLine.ItemTypes.LABOR:
                                        if (roDet.roLine[i].Fixed)
                                            taxDiscDollarTotal += roDet.roLine[i].Rate * ((decimal)roList.discount.TaxDiscountValue / 100);
                                        else
                                            taxDiscDollarTotal += roDet.roLine[i].Rate * Convert.ToDecimal(roDet.roLine[i].HrsBilled) * ((decimal)roList.discount.TaxDiscountValue / 100);
                                        break;
                                    case (int)cROLine.ROLine.ItemTypes.PART:
                                        taxDiscDollarTotal += roDet.roLine[i].Retail * Convert.ToDecimal(roDet.roLine[i].Qty) * ((decimal)roList.discount.TaxDiscountValue / 100);
                                        break;
                                    case (int)cROLine.ROLine.ItemTypes.SUBLET:
                                        taxDiscDollarTotal += roDet.roLine[i].Retail * ((decimal)roList.discount.TaxDiscountValue / 100);
                                        break;
                                    case (int)cROLine.ROLine.ItemTypes.FLUIDS_EQUIP:
                                        taxDiscDollarTotal += roDet.roLine[i].Retail * Convert.ToDecimal(roDet.roLine[i].Qty) * ((decimal)roList.discount.TaxDiscountValue / 100);
                                        break;
                                    case (int)cROLine.ROLine.ItemTypes.MISC:
                                        taxDiscDollarTotal += roDet.roLine[i].Retail * ((decimal)roList.discount.TaxDiscountValue / 100);
                                        break;
                                    case (int)cROLine.ROLine.ItemTypes.TIRE:
                                        taxDiscDollarTotal += roDet.roLine[i].Retail * Convert.ToDecimal(roDet.roLine[i].Qty) * ((decimal)roList.discount.TaxDiscountValue / 100);
                                        break;
                                }

                // The same mpCount rule applies here, this time when the MiscParts rate is
                // nonzero.
                if (roDet.mpCount == 0 && tax.MiscParts != 0.0f)
                    taxDiscDollarTotal += roList.MiscPartsR * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.HazWaste != 0.0f)
                    taxDiscDollarTotal += roList.HazWasteR * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.RdHaz != 0.0f)
                    taxDiscDollarTotal += roList.RdHazR * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.StDisp != 0.0f)
                    taxDiscDollarTotal += roList.StDispR * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.DispFee != 0.0f)
                    taxDiscDollarTotal += roList.DispFeeR * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.FET != 0.0f)
                    taxDiscDollarTotal += roList.FETR * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.TireVar != 0.0f)
                    taxDiscDollarTotal += roList.TireVarR * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.Var1 != 0.0f)
                    taxDiscDollarTotal += roList.Var1R * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.Var2 != 0.0f)
                    taxDiscDollarTotal += roList.Var2R * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.Var3 != 0.0f)
                    taxDiscDollarTotal += roList.Var3R * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.Var4 != 0.0f)
                    taxDiscDollarTotal += roList.Var4R * ((decimal)roList.discount.TaxDiscountValue / 100);

                if (tax.Var5 != 0.0f)
                    taxDiscDollarTotal += roList.Var5R * ((decimal)roList.discount.TaxDiscountValue / 100);
            }

            // NEW Discount Code

            CalcTaxNoTax(roList, roDet.roLine, ref noTaxTotal, ref taxTotal);

            // A dollar (non-percentage) untaxed discount is set here and capped at its base. With
            // NoTaxDiscountValue 50 and noTaxTotal 30 the untaxed part is 30; with 20 and 30 it is
            // 20. CalcTaxNoTax fills both bases just before this point.
            if (!roList.discount.NoTaxPercent) // not a percentage
                if (noTaxTotal > (decimal)roList.discount.NoTaxDiscountValue)
                    subtotalDiscDollarTotal = (decimal)roList.discount.NoTaxDiscountValue;
                else
                    subtotalDiscDollarTotal = noTaxTotal;

            // Same cap for the taxed part, measured against taxTotal.
            if (!roList.discount.TaxPercent) // not a percentage
                if (taxTotal > (decimal)roList.discount.TaxDiscountValue)
                    taxDiscDollarTotal = (decimal)roList.discount.TaxDiscountValue;
                else
                    taxDiscDollarTotal = taxTotal;

            // END Discount code

            ret = subtotalDiscDollarTotal + taxDiscDollarTotal;

            // Unless the discount is marked Override, a nonzero MaxDiscount caps the combined
            // discount: 40 untaxed plus 30 taxed with MaxDiscount 50 returns 50. A MaxDiscount of
            // zero means no cap.
            if (!roList.discount.Override)
                if (MaxDiscount != 0.0m)
                    if (MaxDiscount < ret) // if max discount is less than discount, use max discount
                        ret = MaxDiscount;
                    else
                        ret = subtotalDiscDollarTotal + taxDiscDollarTotal;
                else
                    ret = subtotalDiscDollarTotal + taxDiscDollarTotal;
            else
                ret = subtotalDiscDollarTotal + taxDiscDollarTotal;

            // The stored untaxed and taxed parts stay uncapped (40 and 30 in that example). Only
            // DiscountDollarTotal carries the cap, and the surcharge methods compare MaxDiscount
            // against the uncapped sum.
            roList.discount.NoTaxDollarTotal = subtotalDiscDollarTotal;
            roList.discount.TaxDollarTotal = taxDiscDollarTotal;
            roList.discount.DiscountDollarTotal = ret;

            return ret;
        }

        /// <summary>
        /// Sets the hazardous-waste cost and retail through the ref arguments. When charging is
        /// allowed but HazWasteAutoCharge is off, neither argument is assigned, so the caller's
        /// existing values stay. When the order is marked not to charge, retail becomes zero. Cost
        /// is then either computed from the would-be retail (CalcHazWasteCost) or zeroed.
        /// </summary>
        public void CalcHazWaste(ROList roList, RODetail roDet, ref decimal Cost, ref decimal Retail, cPricing.Pricing price, bool CalcHazWasteCost)
        {
            if (!roDet.DontChargeHazWaste)
            {
                if (price.HazWasteAutoCharge)
                {
                    Retail = CalcHazWasteRetail(roList.LaborR, roList.PartsR, roList.FluidsR, roList.SubletR, roList.TiresR, roList.discount, price);

                    // Discounts subtracted in CalcHazWasteRetail can push the base below zero, so
                    // retail is floored at zero before cost is derived from it.
                    if (Retail < 0.0m)
                        Retail = 0.0m;

                    // Cost is derived from the final retail using the hazardous-waste markup and
                    // the UseMargins setting.
                    Cost = pub.cRW.CalcCost(price.markup.HazWaste, Retail, price.UseMargins);
                }
            }
            else
            {
                if (CalcHazWasteCost)
                {
                    decimal r = CalcHazWasteRetail(roList.LaborR, roList.PartsR, roList.FluidsR, roList.SubletR, roList.TiresR, roList.discount, price);

                    Cost = pub.cRW.CalcCost(price.markup.HazWaste, r, price.UseMargins);
                }
                else
                    Cost = 0;

                Retail = 0.0m;
            }
        }

        /// <summary>
        /// Returns HazWastePercent of the retail of each category enabled in price, capped at
        /// HazWasteMax. Labor and parts retail are first reduced by the order discount, so the
        /// charge follows the discounted amounts. Nothing is added unless HazWasteAutoCharge is on.
        /// A HazWasteMax of zero caps any positive result to zero.
        /// </summary>
        public decimal CalcHazWasteRetail(decimal LaborR, decimal PartR, decimal FluidsR, decimal SubletR, decimal TiresR, RODiscount discount, cPricing.Pricing price)
        {
            decimal Retail = 0.0m;

            bool Override = false;

            // Labor is reduced only when an untaxed discount value is set and labor is nonzero.
            // Example: LaborR 200 with a 10 percent untaxed discount becomes 180, and at
            // HazWastePercent 5 it adds 9.
            if (price.HazWasteAutoCharge && price.HazWasteLabor)
            {
                if (discount.NoTaxDiscountValue != 0 && LaborR != 0)
                    if (!discount.Override && price.MaxDiscount != 0 && price.MaxDiscount < discount.TaxDollarTotal + discount.NoTaxDollarTotal) // if max discount is less than discount, use max discount
                    {
                        // When the stored discount totals exceed MaxDiscount, the cap is split:
                        // labor absorbs TaxDollarTotal and parts absorb the rest of MaxDiscount.
                        // Example: with MaxDiscount 50, TaxDollarTotal 30 and NoTaxDollarTotal 40,
                        // labor drops by 30 and parts by 20. If MaxDiscount is below
                        // TaxDollarTotal, labor absorbs the whole cap.
                        if (price.MaxDiscount < discount.TaxDollarTotal)
                        {
                            LaborR -= price.MaxDiscount;
                            // This local Override records that the whole cap went to labor, so the
                            // parts block skips its reduction; it is separate from
                            // discount.Override.
                            Override = true;
                        }
                        else
                            LaborR -= discount.TaxDollarTotal;
                    }
                    else if (discount.NoTaxPercent)
                        LaborR -= LaborR * ((decimal)discount.NoTaxDiscountValue / 100);
                    else
                        LaborR -= (decimal)discount.NoTaxDiscountValue;

                // A dollar discount subtracts its full value with no floor, so a discounted base
                // can turn negative and lower the charge.
                Retail += LaborR * ((decimal)price.HazWastePercent / 100);
            }

            if (price.HazWasteAutoCharge && price.HazWasteParts)
            {
                // Parts are reduced only when a taxed discount value is set, labor did not take
                // the whole cap, and PartR is nonzero.
                if (discount.TaxDiscountValue != 0 && !Override)
                    if (PartR != 0)
                        if (!discount.Override && price.MaxDiscount != 0 && price.MaxDiscount < discount.TaxDollarTotal + discount.NoTaxDollarTotal) // if max discount is less than discount, use max discount
                            PartR -= price.MaxDiscount - discount.TaxDollarTotal;
                        else if (discount.TaxPercent)
                            PartR -= PartR * ((decimal)discount.TaxDiscountValue / 100);
                        else
                            PartR -= (decimal)discount.TaxDiscountValue;

                Retail += PartR * ((decimal)price.HazWastePercent / 100);
            }

            // Fluids, sublet and tires are charged on their full retail, with no discount taken
            // off.
            if (price.HazWasteAutoCharge && price.HazWasteFluids)
                Retail += FluidsR * ((decimal)price.HazWastePercent / 100);

            if (price.HazWasteAutoCharge && price.HazWasteSublet)
                Retail += SubletR * ((decimal)price.HazWastePercent / 100);

            if (price.HazWasteAutoCharge && price.HazWasteTires)
                Retail += TiresR * ((decimal)price.HazWastePercent / 100);

            // The cap applies after all categories are summed.
            if (Retail > price.HazWasteMax)
                Retail = price.HazWasteMax;

            return Retail;
        }

        /// <summary>
        /// Misc-part counterpart of CalcHazWasteRetail, driven by the MP settings, with the result
        /// rounded. There is no auto-charge check inside; CalcMiscPart checks MPAutoCharge. Labor
        /// and parts are reduced even when their retail is zero. Under the cap, labor absorbs
        /// NoTaxDollarTotal and parts absorb MaxDiscount minus NoTaxDollarTotal.
        /// </summary>
        public decimal CalcMiscPartRetail(decimal LaborR, decimal PartR, decimal FluidsR, decimal MiscPartR, decimal TiresR, RODiscount discount, cPricing.Pricing price)
        {
            decimal Retail = 0.0m;
            bool Override = false;

            if (price.MPLabor)
            {
                if (discount.NoTaxDiscountValue != 0)
                    if (!discount.Override && price.MaxDiscount != 0 && price.MaxDiscount < discount.NoTaxDollarTotal + discount.TaxDollarTotal) // if max discount is less than discount, use max discount
                    {
                        // Example: with MaxDiscount 50, NoTaxDollarTotal 30 and TaxDollarTotal 40,
                        // labor drops by 30 and parts by 20. With MaxDiscount 25, labor drops by
                        // 25 and Override skips the parts reduction.
                        if (price.MaxDiscount < discount.NoTaxDollarTotal)
                        {
                            LaborR -= price.MaxDiscount;
                            Override = true;
                        }
                        else
                            LaborR -= discount.NoTaxDollarTotal;
                    }
                    else
                    if (discount.NoTaxPercent)
                        LaborR -= LaborR * ((decimal)discount.NoTaxDiscountValue / 100);
                    else
                        LaborR -= (decimal)discount.NoTaxDiscountValue;

                Retail += LaborR * ((decimal)price.MPPercent / 100);
            }

            if (price.MPParts)
            {
                if (discount.TaxDiscountValue != 0 && !Override)
                    if (!discount.Override && price.MaxDiscount != 0 && price.MaxDiscount < discount.NoTaxDollarTotal + discount.TaxDollarTotal) // if max discount is less than discount, use max discount
                        PartR -= price.MaxDiscount - discount.NoTaxDollarTotal;
                    else if (discount.TaxPercent)
                        PartR -= PartR * ((decimal)discount.TaxDiscountValue / 100);
                    else
                        PartR -= (decimal)discount.TaxDiscountValue;

                Retail += PartR * ((decimal)price.MPPercent / 100);
            }

            if (price.MPFluids)
                Retail += FluidsR * ((decimal)price.MPPercent / 100);

            // The MPSublet flag adds the MiscPartR argument, which CalcMiscPart supplies from
            // roList.SubletR.
            if (price.MPSublet)
                Retail += MiscPartR * ((decimal)price.MPPercent / 100);

            if (price.MPTires)
                Retail += TiresR * ((decimal)price.MPPercent / 100);

            if (Retail > price.MPMax)
                Retail = price.MPMax;

            // Rounds by formatting with "f" (the current culture's default number of decimal
            // places, usually two) and parsing back; both steps use the current culture.
            Retail = Convert.ToDecimal(Retail.ToString("f"));

            return Retail;
        }

        /// <summary>
        /// Sets misc-part cost and retail through the ref arguments. When charging is allowed, the
        /// amount is computed from category retail only when auto charge is on and mpCount is zero.
        /// Otherwise both values are the sums of MISC lines on revision RevID. When the order is
        /// marked not to charge, retail is zeroed, and cost is computed, summed from lines or
        /// zeroed depending on CalcMPCost and mpCount. CalcRO calls this only when mpCount is zero,
        /// so there the line sums are used only with auto charge off.
        /// </summary>
        public void CalcMiscPart(ROList roList, RODetail roDet, ref decimal Cost, ref decimal Retail, int RevID, cPricing.Pricing price, bool CalcMPCost)
        {
            if (!roDet.DontChargeMP)
            {
                if (price.MPAutoCharge && roDet.mpCount == 0)
                {
                    Retail = CalcMiscPartRetail(roList.LaborR, roList.PartsR, roList.FluidsR, roList.SubletR, roList.TiresR, roList.discount, price);

                    // Floored at zero for the same reason as the hazardous-waste charge, since
                    // discounts can make the computed base negative.
                    if (Retail < 0.0m)
                        Retail = 0.0m;

                    Cost = pub.cRW.CalcCost(price.markup.MiscParts, Retail, price.UseMargins);
                }
                else
                {
                    Cost = CalcMPLineCost(roDet, RevID);
                    Retail = CalcMPLineRetail(roDet, RevID);
                }
            }
            else
            {
                if (CalcMPCost)
                    if (roDet.mpCount == 0)
                    {
                        decimal r = CalcMiscPartRetail(roList.LaborR, roList.PartsR, roList.FluidsR, roList.SubletR, roList.TiresR, roList.discount, price);

                        Cost = pub.cRW.CalcCost(price.markup.MiscParts, r, price.UseMargins);
                    }
                    else
                        Cost = CalcMPLineCost(roDet, RevID);
                else
                    Cost = 0;

                Retail = 0.0m;
            }
        }

        /// <summary>
        /// Sums the Cost of MISC lines on revision RORevID; Cost is taken as is, not multiplied by
        /// Qty. A null line array gives zero.
        /// </summary>
        public decimal CalcMPLineCost(RODetail roDet, int RORevID)
        {
            decimal MP = 0.0m;

            if (roDet.roLine != null)
                for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                    if (roDet.roLine[i].ROReviseID == RORevID)
                        if (roDet.roLine[i].ItemTypeID == (int)cROLine.ROLine.ItemTypes.MISC)
                            MP += roDet.roLine[i].Cost;

            return MP;
        }

        /// <summary>
        /// Same filter as CalcMPLineCost, summing Retail instead of Cost.
        /// </summary>
        public decimal CalcMPLineRetail(RODetail roDet, int RORevID)
        {
            decimal MP = 0.0m;

            if (roDet.roLine != null)
                for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                    if (roDet.roLine[i].ROReviseID == RORevID)
                        if (roDet.roLine[i].ItemTypeID == (int)cROLine.ROLine.ItemTypes.MISC)
                            MP += roDet.roLine[i].Retail;

            return MP;
        }

        /// <summary>
        /// Applies a percentage adjustment to an estimate: Est 100 with EstAdj 15 gives 100 × 0.15
        /// + 100 = 115, and a negative EstAdj lowers it.
        /// </summary>
        public decimal CalcOrigEst(decimal Est, float EstAdj)
        {
            return Est * ((decimal)EstAdj / 100) + Est;
        }

        /// <summary>
        /// Recomputes the original estimate only for an active order (StatusID 0) whose estimate is
        /// not overridden; otherwise OrigEst is returned unchanged. A labor-only order with none of
        /// the listed fees is rebuilt from its lines. Any other order takes its current Total, with
        /// or without Tax. CalcRO runs this first, so Total and Tax are those left by the previous
        /// calculation.
        /// </summary>
        public decimal CalcOrigEstFromLabor(int StatusID, ROList roList, cROLine.ROLine[] roLine, decimal OrigEst, bool Override, cTax.Tax tax, bool CalcTaxOnEst)
        {
            decimal ret = 0.0m;

            if (!Override && StatusID == 0) // active
            {
                // CheckLaborOnlyRO decides the labor-only case, and all twelve listed retail
                // fields must also be zero, so a single fee sends the order to the Total branch.
                if (pub.cROLine.CheckLaborOnlyRO(roLine) // labor only
                    && roList.HazWasteR == 0.0m
                    && roList.Var1R == 0.0m
                    && roList.Var2R == 0.0m
                    && roList.Var3R == 0.0m
                    && roList.Var4R == 0.0m
                    && roList.Var5R == 0.0m
                    && roList.TiresR == 0.0m
                    && roList.RdHazR == 0.0m
                    && roList.StDispR == 0.0m
                    && roList.DispFeeR == 0.0m
                    && roList.FETR == 0.0m
                    && roList.TireVarR == 0.0m)
                {
                    // A null line array keeps the stored OrigEst.
                    if (roLine != null)
                    {
                        // Every line is treated as labor here, without checking ItemTypeID. Labor
                        // and EstParts can carry tax, but EstOther never does. Example with
                        // CalcTaxOnEst: fixed Rate 100 at tax.Labor 8, EstParts 50 at tax.Parts 6
                        // and EstOther 10 give 108 + 53 + 10 = 171.
                        for (int i = 0; i <= roLine.Length - 1; i++)
                        {
                            if (roLine[i].Fixed)
                            {
                                if (CalcTaxOnEst)
                                    ret += roLine[i].Rate + (roLine[i].Rate * (decimal)tax.Labor / 100);
                                else
                                    ret += roLine[i].Rate;
                            }
                            else
                            {
                                if (CalcTaxOnEst)
                                    ret += (roLine[i].Rate * (decimal)roLine[i].HrsBilled) + (roLine[i].Rate * (decimal)roLine[i].HrsBilled * (decimal)tax.Labor / 100);
                                else
                                    ret += roLine[i].Rate * (decimal)roLine[i].HrsBilled;
                            }

                            if (CalcTaxOnEst)
                                ret += roLine[i].EstParts + (roLine[i].EstParts * (decimal)tax.Parts / 100);
                            else
                                ret += roLine[i].EstParts;

                            ret += roLine[i].EstOther;
                        }
                    }
                    else
                        ret = OrigEst;
                }
                else
                {
                    // Orders that are not labor-only copy the current total; when tax is not
                    // included in estimates, the stored tax is removed.
                    if (CalcTaxOnEst)
                        ret = roList.Total;
                    else
                        ret = roList.Total - roList.Tax;
                }
            }
            else
                ret = OrigEst;

            return ret;
        }

		/// <summary>
		/// Recalculates every figure of the order into roList and writes the estimate to
		/// roDet.OrigEst, in an order where each step reads what earlier steps wrote. Nothing is
		/// recalculated when hx is set unless OverrideHx is also set. Finished orders (Finished
		/// equal to 1) keep their misc-part and hazardous-waste amounts, as do orders with the
		/// matching override flags. Misc part is also skipped when mpCount is nonzero.
		/// </summary>
		public void CalcRO(ref ROList roList, RODetail roDet, int RevID, bool hx, bool OverrideHx, cEmp.Employee[] arrEmp, cPricing.Pricing price, cOptions.Options opt)
        {
            // CalcROCost runs before CalcDiscount, so the service writer commission subtracts the
            // discount total from the previous pass. Tax is computed only for taxable orders and
            // is zero otherwise.
            if (!hx || OverrideHx)
            {
                ///////////////
                // Orig Est
                ///////////////
                roDet.OrigEst = CalcOrigEstFromLabor(roList.StatusID, roList, roDet.roLine, roDet.OrigEst, roDet.OverrideEst, price.tax, opt.CalcTaxOnEst);

                ///////////////
                // Lines
                ///////////////
                pub.cROLine.CalcROLines(ref roList, roDet.roLine, RevID, roDet.mpCount, arrEmp, price);

                ///////////////
                // Misc Part
                ///////////////
                if (roDet.mpCount == 0)
                    if (roList.Finished != 1)
                        if (!roDet.OverrideMP)
                            CalcMiscPart(roList, roDet, ref roList.MiscPartsC, ref roList.MiscPartsR, RevID, price, opt.CalcMPCost);

                ///////////////
                // Hazardous Waste
                ///////////////
                if (roList.Finished != 1)
                    if (!roDet.OverrideHazWaste)
                        CalcHazWaste(roList, roDet, ref roList.HazWasteC, ref roList.HazWasteR, price, opt.CalcHazWasteCost);

                ///////////////
                // Cost
                ///////////////
                roList.Cost = CalcROCost(ref roList, roDet.roLine, RevID, opt.CalcOverhead, arrEmp);

                ///////////////
                // Discount
                ///////////////
                roList.discount.DiscountDollarTotal = CalcDiscount(ref roList, roDet, RevID, price.tax, price.MaxDiscount);

                ///////////////
                // Subtotal
                ///////////////
                roList.Subtotal = CalcROSubTotal(roList);

                ///////////////
                // Tax
                ///////////////
                if (roList.Taxable)
                    roList.Tax = CalcROTax(ref roList, roDet, RevID, price.tax);
                else
                    roList.Tax = 0.0m;

                ///////////////
                // Total
                ///////////////
                roList.Total = CalcROTotal(roList);
            }
		}

        /// <summary>
        /// Adds all seventeen cost buckets of roList. When CalcOverhead is set, it also adds the
        /// service writer commission and stores that commission in roList.ServWriComm through the
        /// ref parameter.
        /// </summary>
        public decimal CalcROCost(ref ROList roList, cROLine.ROLine[] arrROLine, int RevID, bool CalcOverhead, cEmp.Employee[] arrEmp)
        {
            decimal RO = 0.0m;

            RO += roList.LaborC;
            RO += roList.PartsC;
            RO += roList.SubletC;
            RO += roList.FluidsC;
            RO += roList.MiscPartsC;
            RO += roList.TiresC;
            RO += roList.HazWasteC;
            RO += roList.RdHazC;
            RO += roList.DispFeeC;
            RO += roList.FETC;
            RO += roList.StDispC;
            RO += roList.Var1C;
            RO += roList.Var2C;
            RO += roList.Var3C;
            RO += roList.Var4C;
            RO += roList.Var5C;
            RO += roList.TireVarC;

            if (CalcOverhead)
            {
                // Without CalcOverhead, ServWriComm is not touched and keeps its previous value.
                roList.ServWriComm = CalcROServWriCost(roList, arrROLine, arrEmp);
                RO += roList.ServWriComm;
            }

            return RO;
        }

        /// <summary>
        /// Commission for the order's service writer, looked up by code in arrEmp; an EmpID of zero
        /// returns zero. CommInv is a percentage applied to the retail of each enabled category.
        /// With CommIncDisc, the same percentage of the discount is subtracted. Every line's own
        /// CommSW is added on top. Example: CommInv 5 on LaborR 400 and PartsR 200 with a 20
        /// discount gives 20 + 10 − 1 = 29 before line commissions.
        /// </summary>
        public decimal CalcROServWriCost(ROList roList, cROLine.ROLine[] arrROLine, cEmp.Employee[] arrEmp)
        {
            decimal SW = 0.0m;

            var SWEmp = pub.cEmp.GetEmpFromCode(arrEmp, roList.ServWri);

            if (SWEmp.EmpID != 0)
            {
                if (SWEmp.CommLabor)
                    SW += roList.LaborR * Convert.ToDecimal(SWEmp.CommInv / 100f);

                if (SWEmp.CommParts)
                    SW += roList.PartsR * ((decimal)SWEmp.CommInv / 100);

                if (SWEmp.CommSublet)
                    SW += roList.SubletR * ((decimal)SWEmp.CommInv / 100);

                if (SWEmp.CommFluids)
                    SW += roList.FluidsR * ((decimal)SWEmp.CommInv / 100);

                if (SWEmp.CommTires)
                    SW += roList.TiresR * ((decimal)SWEmp.CommInv / 100);

                if (SWEmp.CommIncDisc)
                    SW -= roList.discount.DiscountDollarTotal * ((decimal)SWEmp.CommInv / 100);

                // Line commissions are added only once an employee is found, and they come from
                // all lines, not just the current revision.
                if (arrROLine != null)
                    for (int i = 0; i <= arrROLine.Length - 1; i++)
                        SW += arrROLine[i].CommSW;
            }

            return SW;
        }

        /// <summary>
        /// Sums the seventeen retail buckets and rounds with the "f" format. The order discount is
        /// not taken off here; CalcROTotal subtracts it.
        /// </summary>
        public decimal CalcROSubTotal(ROList roList)
        {
            decimal SubT = 0.0m;

            SubT += roList.LaborR;
            SubT += roList.PartsR;
            SubT += roList.SubletR;
            SubT += roList.FluidsR;
            SubT += roList.MiscPartsR;
            SubT += roList.TiresR;
            SubT += roList.HazWasteR;
            SubT += roList.RdHazR;
            SubT += roList.DispFeeR;
            SubT += roList.FETR;
            SubT += roList.StDispR;
            SubT += roList.Var1R;
            SubT += roList.Var2R;
            SubT += roList.Var3R;
            SubT += roList.Var4R;
            SubT += roList.Var5R;
            SubT += roList.TireVarR;
            SubT = Convert.ToDecimal(SubT.ToString("f"));

            return SubT;
        }

        /// <summary>
        /// Returns the order tax and stores per-category tax in roList through the ref parameter.
        /// Line tax comes only from lines on revision RevID, each taxed on its extended value after
        /// its own line discount. Misc-part tax falls back to a customer-based rate when no MISC
        /// line was taxed. Fees use the rates stored on roList. For the base order (RevID 0), the
        /// sum passes through CalcTaxDiscount.
        /// </summary>
        public decimal CalcROTax(ref ROList roList, RODetail roDet, int RevID, cTax.Tax tax)
        {
            decimal t = 0.0m;
            // Counts the MISC lines taxed below; zero means misc-part tax must come from
            // MiscPartsR instead.
            int Taxable = 0; // if misc tax has been set

            // The six category totals are reset first because the loop accumulates into them, and
            // a non-taxable order leaves them at zero.
            roList.LaborTax = 0.0m;
            roList.PartsTax = 0.0m;
            roList.SubletTax = 0.0m;
            roList.FluidsTax = 0.0m;
            roList.MiscPartsTax = 0.0m;
            roList.TiresTax = 0.0m;

            if (roList.Taxable)
            {
                if (roDet.roLine != null)
                    for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                        switch (roDet.roLine[i].ItemTypeID)
                        {
                            // Fixed labor is taxed on Rate and hourly labor on HrsBilled times
                            // Rate. Credit memos are not checked for labor, fluids or misc lines,
                            // unlike parts, sublet and tires.
                            case (int)cROLine.ROLine.ItemTypes.LABOR:
                                if (roDet.roLine[i].ROReviseID == RevID)
                                {
                                    decimal x = 0.0m;

                                    if (roDet.roLine[i].Fixed)
                                        x = roDet.roLine[i].Rate;
                                    else
                                        x = Convert.ToDecimal(roDet.roLine[i].HrsBilled) * roDet.roLine[i].Rate;

                                    // A percentage line discount keeps (100 − Value) percent, and
                                    // a dollar discount subtracts Value; any other DiscountType
                                    // leaves the amount as is.
                                    if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.PERCENT)
                                        x = x * (100m - (decimal)roDet.roLine[i].roLineDisc.Value) / 100m;

                                    else if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.DOLLAR)
                                        x = x - (decimal)roDet.roLine[i].roLineDisc.Value;

                                    roList.LaborTax += x * ((decimal)roDet.roLine[i].TaxRate / 100);
                                }

                                break;
                            case (int)cROLine.ROLine.ItemTypes.PART:
                                if (roDet.roLine[i].ROReviseID == RevID)
                                {
                                    if (roDet.roLine[i].order.CreditMemoID == 0)
                                    {
                                        var x = (decimal)roDet.roLine[i].Qty * roDet.roLine[i].Retail;

                                        // Example: 2 parts at 50 with a 10 percent line discount,
                                        // taxed at 7 percent: 100 becomes 90, which gives 6.30 of
                                        // tax.
                                        if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.PERCENT)
                                            x = x * (100m - (decimal)roDet.roLine[i].roLineDisc.Value) / 100m;

                                        else if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.DOLLAR)
                                            x = x - (decimal)roDet.roLine[i].roLineDisc.Value;

                                        roList.PartsTax += x * ((decimal)roDet.roLine[i].TaxRate / 100);
                                    }
                                }

                                break;
                            case (int)cROLine.ROLine.ItemTypes.SUBLET:
                                if (roDet.roLine[i].ROReviseID == RevID)
                                {
                                    if (roDet.roLine[i].order.CreditMemoID == 0)
                                    {
                                        var x = roDet.roLine[i].Retail;

                                        if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.PERCENT)
                                            x = x * (100m - (decimal)roDet.roLine[i].roLineDisc.Value) / 100m;

                                        else if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.DOLLAR)
                                            x = x - (decimal)roDet.roLine[i].roLineDisc.Value;

                                        roList.SubletTax += x * ((decimal)roDet.roLine[i].TaxRate / 100);
                                    }
                                }

                                break;
                            case (int)cROLine.ROLine.ItemTypes.FLUIDS_EQUIP:
                                if (roDet.roLine[i].ROReviseID == RevID)
                                {
                                    var x = (decimal)roDet.roLine[i].Qty * roDet.roLine[i].Retail;

                                    if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.PERCENT)
                                        x = x * (100m - (decimal)roDet.roLine[i].roLineDisc.Value) / 100m;

                                    else if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.DOLLAR)
                                        x = x - (decimal)roDet.roLine[i].roLineDisc.Value;

                                    roList.FluidsTax += x * ((decimal)roDet.roLine[i].TaxRate / 100);
                                }

                                break;
                            case (int)cROLine.ROLine.ItemTypes.MISC:
                                // MISC lines are taxed only when misc parts are charged, and each
                                // one taxed increments Taxable, even at a zero rate.
                                if (!roDet.DontChargeMP)
                                    if (roDet.roLine[i].ROReviseID == RevID)
                                    {
                                        var x = roDet.roLine[i].Retail;

                                        if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.PERCENT)
                                            x = x * (100m - (decimal)roDet.roLine[i].roLineDisc.Value) / 100m;

                                        else if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.DOLLAR)
                                            x = x - (decimal)roDet.roLine[i].roLineDisc.Value;

                                        roList.MiscPartsTax += x * ((decimal)roDet.roLine[i].TaxRate / 100);
                                        Taxable += 1;
                                    }

                                break;
                            case (int)cROLine.ROLine.ItemTypes.TIRE:
                                if (roDet.roLine[i].ROReviseID == RevID)
                                {
                                    if (roDet.roLine[i].order.CreditMemoID == 0)
                                    {
                                        var x = (decimal)roDet.roLine[i].Qty * roDet.roLine[i].Retail;

                                        if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.PERCENT)
                                            x = x * (100m - (decimal)roDet.roLine[i].roLineDisc.Value) / 100m;

                                        else if (roDet.roLine[i].roLineDisc.DiscountType == (int)cRW.DiscountTypes.DOLLAR)
                                            x = x - (decimal)roDet.roLine[i].roLineDisc.Value;

                                        roList.TiresTax += x * ((decimal)roDet.roLine[i].TaxRate / 100);
                                    }
                                }

                                break;
                        }

                t += roList.LaborTax;
                t += roList.PartsTax;
                t += roList.SubletTax;
                t += roList.FluidsTax;
                t += roList.MiscPartsTax;
                t += roList.TiresTax;

                // No MISC line was taxed, so the order's MiscPartsR is taxed at the MiscParts rate
                // (cust.Taxable 1) or the SMiscParts rate (cust.Taxable 2). Any other value leaves
                // MiscPartsTax at zero.
                if (Taxable == 0)
                {
                    if (roList.cust.Taxable == 1)
                        roList.MiscPartsTax = roList.MiscPartsR * ((decimal)tax.MiscParts / 100);
                    else if (roList.cust.Taxable == 2)
                        roList.MiscPartsTax = roList.MiscPartsR * ((decimal)tax.SMiscParts / 100);

                    t += roList.MiscPartsTax;
                }

                // Fees are taxed on their full retail at rates stored on roList, not on tax, and
                // their tax is not kept per category.
                t += roList.HazWasteR * ((decimal)roList.HazWasteTaxRate / 100);
                t += roList.RdHazR * ((decimal)roList.RdHazTaxRate / 100);
                t += roList.DispFeeR * ((decimal)roList.DispFeeTaxRate / 100);
                t += roList.FETR * ((decimal)roList.FETTaxRate / 100);
                t += roList.StDispR * ((decimal)roList.StDispTaxRate / 100);
                t += roList.Var1R * ((decimal)roList.Var1TaxRate / 100);
                t += roList.Var2R * ((decimal)roList.Var2TaxRate / 100);
                t += roList.Var3R * ((decimal)roList.Var3TaxRate / 100);
                t += roList.Var4R * ((decimal)roList.Var4TaxRate / 100);
                t += roList.Var5R * ((decimal)roList.Var5TaxRate / 100);
                t += roList.TireVarR * ((decimal)roList.TireVarTaxRate / 100);
            }

            // The CalcTaxDiscount adjustment applies only when RevID is zero. It runs even when
            // the order is not taxable, with t at zero.
            if (RevID == 0)
                t = CalcTaxDiscount(roList, t, tax);

            return t;
        }

        /// <summary>
        /// Total is the rounded subtotal minus the rounded discount plus the rounded tax: 250.00 −
        /// 25.00 + 15.75 = 240.75. The rounded values are also written back into roList's fields.
        /// </summary>
        public decimal CalcROTotal(ROList roList)
        {
            decimal Total = 0.0m;

            roList.Subtotal = Convert.ToDecimal(roList.Subtotal.ToString("f"));
            roList.discount.DiscountDollarTotal = Convert.ToDecimal(roList.discount.DiscountDollarTotal.ToString("f"));
            roList.Tax = Convert.ToDecimal(roList.Tax.ToString("f"));
            Total = roList.Subtotal - roList.discount.DiscountDollarTotal + roList.Tax;

            return Total;
        }
	}
}
