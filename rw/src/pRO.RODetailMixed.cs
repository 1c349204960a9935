/*
 * Lays out the detail section of a repair order one step per call. Every line is drawn through the
 * pub.print helpers, which take pDocSet.PDF and pDocSet.pdf, so the same code serves the page
 * graphics and PDF output. Each record is handled by its ItemTypeID: labour and sublet draw a main
 * line and then, over later calls, their wrapped descriptions, while parts, fluids, misc parts and
 * tyres take a single call. Prices are worked out here from Retail, Qty and the line discount or,
 * under menu pricing, added into the labour line of the same kit. NextPage and StopPrinting are
 * passed by reference to the page-break and finish helpers, and through them the caller learns
 * when to end the page or stop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;
using System.Data.SqlClient;

using C1.C1Pdf;
using rw.dll.Properties;

namespace rw.dll
{
    public partial class pRO
    {
        /// <summary>
        /// Prints one step of the repair order detail per call: either the next wrapped description
        /// line of the current record, or the main line of record pDocSet.iRec. Progress is carried
        /// between calls in pDocSet.Desc, pDocSet.NextRecord, pDocSet.iDescCount and pDocSet.iRec.
        /// A RecCount of -1 selects transaction printing, which draws no closing line.
        /// </summary>
        private void PrintRODetailMixed(int LineHeight, int lm, int rm, int bm
            , ref int y
            , ref System.Boolean NextPage
            , ref System.Boolean StopPrinting, int RecCount, System.Drawing.Printing.PrintPageEventArgs e
            )
        {
            // Scratch string reused for every piece of text this call draws.
            string stemp = null;
            // One rectangle is reused for every boxed text. Each use sets all four fields, so
            // nothing carries over from the previous box.
            RectangleF r;
            r = new RectangleF();
            // While Desc is true the current record's main line is already printed, and each call
            // prints one more of its wrapped description lines.
            if (pDocSet.Desc == true)
            {
                // Trace for a three-piece description: the next three calls print pieces 0, 1 and
                // 2. On piece 2 the end check fires, ending description mode and adding a line of
                // space.
                if (pDocSet.arrDesc != null)
                {
                    try
                    {
                        // Reading past the end of arrDesc throws. The catch then ends the
                        // description phase and moves on to the next record.
                        stemp = pDocSet.arrDesc[pDocSet.iDescCount];
                        // Description pieces are indented 25 from the left margin, the same left
                        // edge that was used to wrap them.
                        pub.print.DrawStringL(stemp, pub.print.FONT_10, lm + 25, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    catch
                    {
                        // A blank line is added here as well. Together with the advance at the end
                        // of the method, the next record starts two lines down.
                        pDocSet.Desc = false;
                        pDocSet.NextRecord = true;
                        y += LineHeight;
                    }

                    // After the last wrapped line, description mode ends and one extra line of
                    // space is added before the next record.
                    if (pDocSet.iDescCount == pDocSet.arrDesc.Length - 1)
                    {
                        pDocSet.Desc = false;
                        pDocSet.NextRecord = true;
                        y += LineHeight;
                    }
                    // The index moves forward after the end check, so the next call prints the
                    // next piece.
                    pDocSet.iDescCount += 1;
                }
                else
                {
                    // A null arrDesc means the description had nothing to wrap, so the description
                    // phase ends without printing.
                    pDocSet.Desc = false;
                    // Unlike the other two endings, this one adds no extra space, so the next
                    // record follows after only the usual one-line advance.
                    pDocSet.NextRecord = true;
                }

            }
            else
            {
                // By default the record is done after this call. Labour and sublet lines set it
                // back to false below so that their description lines can print.
                pDocSet.NextRecord = true;
                // Number of wrapped pieces in the record's description. It stays 0 for types that
                // do not wrap.
                int iCount = 0;

                // When there are no lines, nothing is drawn. The line advance, the page check and
                // the record bookkeeping below still run.
                if (roRpt.roDet.roLine != null)
                {
                    // Only labour (1) and sublet (3) lines get wrapped descriptions. Sublet wraps
                    // narrower (rm - 75 against rm - 50) to leave room for its wider right-hand
                    // text.
                    if (roRpt.roDet.roLine[pDocSet.iRec].ItemTypeID == cLabor.LaborType)
                    {
                        // The description is wrapped in FONT_10 between lm + 25 and rm - 50. The
                        // count and the array must use the same bounds so that the pieces match
                        // the count.
                        iCount = pub.print.GetMultiLineCount(e, y, roRpt.roDet.roLine[pDocSet.iRec].Desc, pub.print.FONT_10, lm + 25, rm - 50, pDocSet.Web, ref pDocSet.err);
                        // A count of zero stores null, which the description branch above treats
                        // as nothing to print.
                        if (iCount == 0)
                        {
                            pDocSet.arrDesc = null;
                        }
                        else
                        {
                            // The array is built now, while the record is current. The description
                            // calls that follow only index into it.
                            pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, roRpt.roDet.roLine[pDocSet.iRec].Desc, pub.print.FONT_10, lm + 25, rm - 50, iCount, pDocSet.Web, ref pDocSet.err);
                        }
                        // The wrap index restarts for every new labour or sublet record.
                        pDocSet.iDescCount = 0;
                    }
                    else if (roRpt.roDet.roLine[pDocSet.iRec].ItemTypeID == cSublet.SubletType)
                    {
                        // Same wrapping as for labour, with the narrower right bound for sublets.
                        iCount = pub.print.GetMultiLineCount(e, y, roRpt.roDet.roLine[pDocSet.iRec].Desc, pub.print.FONT_10, lm + 25, rm - 75, pDocSet.Web, ref pDocSet.err);
                        if (iCount == 0)
                        {
                            pDocSet.arrDesc = null;
                        }
                        else
                        {
                            pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, roRpt.roDet.roLine[pDocSet.iRec].Desc, pub.print.FONT_10, lm + 25, rm - 75, iCount, pDocSet.Web, ref pDocSet.err);
                        }
                        pDocSet.iDescCount = 0;
                    }

                    // A type that matches no case draws nothing. NextRecord stays true, so the
                    // record is passed over.
                    switch (roRpt.roDet.roLine[pDocSet.iRec].ItemTypeID)
                    {
                        case cLabor.LaborType:		//Labour
                            // A labour line starts a new group: one line of space, then a dotted
                            // separator, except above the first record.
                            y += LineHeight;
                            if (pDocSet.iRec != 0)
                            {
                                // In GDI+ a pen width of 0 draws the thinnest line the device
                                // supports. The dotted style marks a group break rather than the
                                // solid closing rule.
                                Pen p = new Pen(Color.Black, 0);
                                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                pub.print.DrawLine(p, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }

                            // The labour title is drawn in a box at the left margin, 625 wide and
                            // one line high.
                            r.X = lm;
                            r.Y = y;
                            r.Width = 625F;
                            r.Height = LineHeight;
                            stemp = roRpt.roDet.roLine[pDocSet.iRec].LaborTitle;
                            // Labour titles use a 12-point bold font, one size larger than the
                            // bold titles of the other types.
                            pub.print.DrawStringL(stemp, pub.print.FONT_12_BOLD, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // Hours and rate are printed only when the order asks for hours
                            // billed. Fixed-price labour shows the fixed text instead of hours.
                            if (roRpt.roDet.PrintHrsBilled)
                            {
                                // Fixed-price labour prints the fixed text in the hours column,
                                // and its rate is still printed.
                                if (roRpt.roDet.roLine[pDocSet.iRec].Fixed == true)
                                {
                                    stemp = ResourcesPrint.pFixed;
                                }
                                else
                                {
                                    // Hours print with two decimals, so 1.5 shows as 1.50.
                                    stemp = roRpt.roDet.roLine[pDocSet.iRec].HrsBilled.ToString("f");
                                }
                                // Hours go right-aligned at rm - 175 and the rate at rm - 65, the
                                // same column as the unit price of parts, fluids and tyres. The
                                // line total goes at rm.
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - pub.print.pdf(175, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                stemp = roRpt.roDet.roLine[pDocSet.iRec].Rate.ToString("f");
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - pub.print.pdf(65, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            }

                            decimal dLaborRetail;
                            // Under menu pricing the labour price includes every line that shares
                            // its nonzero PartKitID, each with its tax added. For example, a part
                            // with Qty 2, Retail 10.00 and TaxRate 5 adds 20.00 + 1.00 = 21.00.
                            // Those kit lines then print the included text instead of their own
                            // price.
                            if (roRpt.roDet.MenuPricing == true)
                            {
                                // Starts from the labour line's own retail, as calculated by
                                // CalcLaborRetail, then adds each kit line found below.
                                dLaborRetail = pub.cROLine.CalcLaborRetail(roRpt.roDet.roLine[pDocSet.iRec]);
                                //Add Parts Retail to Labour Retail.
                                for (int i = 0; i <= roRpt.roDet.roLine.Length - 1; i++)
                                {
                                    // A PartKitID of 0 means the line belongs to no kit. The
                                    // labour line itself matches its own kit ID, but type 1 has no
                                    // case below, so it adds nothing.
                                    if (roRpt.roDet.roLine[i].PartKitID != 0 && roRpt.roDet.roLine[i].PartKitID == roRpt.roDet.roLine[pDocSet.iRec].PartKitID)
                                    {
                                        switch (roRpt.roDet.roLine[i].ItemTypeID)
                                        {
                                            case cPart.PartType:	//Part
                                                // Parts, fluids and tyres add Qty × Retail, then
                                                // that amount times TaxRate / 100.
                                                dLaborRetail = dLaborRetail + (decimal)roRpt.roDet.roLine[i].Qty * roRpt.roDet.roLine[i].Retail;
                                                dLaborRetail = dLaborRetail + ((decimal)roRpt.roDet.roLine[i].Qty * roRpt.roDet.roLine[i].Retail * (decimal)(roRpt.roDet.roLine[i].TaxRate / 100f));

                                                break;
                                            case cSublet.SubletType:	//Sublet Labour
                                                // Sublet and misc lines add Retail once, without
                                                // Qty. For example, Retail 50.00 at a TaxRate of 10
                                                // adds 55.00.
                                                dLaborRetail = dLaborRetail + roRpt.roDet.roLine[i].Retail;
                                                dLaborRetail = dLaborRetail + (roRpt.roDet.roLine[i].Retail * (decimal)(roRpt.roDet.roLine[i].TaxRate / 100f));

                                                break;
                                            case cFluid.FluidType:	//Fluids
                                                dLaborRetail = dLaborRetail + (decimal)roRpt.roDet.roLine[i].Qty * roRpt.roDet.roLine[i].Retail;
                                                dLaborRetail = dLaborRetail + ((decimal)roRpt.roDet.roLine[i].Qty * roRpt.roDet.roLine[i].Retail * (decimal)(roRpt.roDet.roLine[i].TaxRate / 100f));

                                                break;
                                            case cMiscPart.MiscPartType:	//Misc
                                                dLaborRetail = dLaborRetail + roRpt.roDet.roLine[i].Retail;
                                                dLaborRetail = dLaborRetail + (roRpt.roDet.roLine[i].Retail * (decimal)(roRpt.roDet.roLine[i].TaxRate / 100f));

                                                break;
                                            case cTire.TireType:	//Tires
                                                dLaborRetail = dLaborRetail + (decimal)roRpt.roDet.roLine[i].Qty * roRpt.roDet.roLine[i].Retail;
                                                dLaborRetail = dLaborRetail + ((decimal)roRpt.roDet.roLine[i].Qty * roRpt.roDet.roLine[i].Retail * (decimal)(roRpt.roDet.roLine[i].TaxRate / 100f));
                                                break;
                                        }
                                    }
                                }

                                // The menu total is printed at rm with no warranty or discount
                                // marker, whatever the line's flags.
                                stemp = dLaborRetail.ToString("f");
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            }
                            else
                            {
                                // Without menu pricing the price is the labour retail alone, with
                                // no tax added. Only the markers vary.
                                dLaborRetail = pub.cROLine.CalcLaborRetail(roRpt.roDet.roLine[pDocSet.iRec]);

                                // The bold warranty and discount markers are right-aligned at rm.
                                // The price is shifted left by 17, 10 or 7 to leave room for the
                                // markers: both, warranty only, or discount only.
                                if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                     roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    // Both markers are joined into one bold string, which takes
                                    // the widest offset.
                                    stemp = ResourcesPrint.pROw + ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dLaborRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 17, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                           roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value == 0)
                                {
                                    stemp = ResourcesPrint.pROw;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dLaborRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    stemp = ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dLaborRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 7, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else
                                {
                                    stemp = dLaborRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }

                            // Switches into description mode so the following calls print the
                            // wrapped lines. NextRecord is false, so iRec stays on this record.
                            if (pDocSet.Desc == false)
                            {
                                pDocSet.Desc = true;
                                pDocSet.NextRecord = false;
                            }
                            break;
                        // Parts, fluids, misc parts and tyres start a group only when Split is
                        // set. Otherwise they print directly under the previous line.
                        case cPart.PartType:     //Part
                            // Split marks a part that starts its own group. It gets the same
                            // spacing and dotted separator as a labour line.
                            if (roRpt.roDet.roLine[pDocSet.iRec].Split == true)
                            {
                                y += LineHeight;
                                if (pDocSet.iRec != 0)
                                {
                                    Pen p = new Pen(Color.Black, 0);
                                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                    pub.print.DrawLine(p, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }

                            // The quantity is drawn bold at lm + 25 with default formatting.
                            stemp = roRpt.roDet.roLine[pDocSet.iRec].Qty.ToString();
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, lm + 25, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // The part number box runs from lm + 75 to lm + 200, where the
                            // description box starts, so the two columns meet without overlapping.
                            r.X = lm + 75;
                            r.Y = y;
                            r.Width = 125F;
                            r.Height = LineHeight;

                            // HidePartNo swaps the part number for the generic parts text. The
                            // description is still printed.
                            if (roRpt.roDet.HidePartNo == true)
                            {
                                stemp = ResourcesPrint.pParts;
                            }
                            else
                            {
                                stemp = roRpt.roDet.roLine[pDocSet.iRec].Desc1;
                            }
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // The description box spans lm + 200 to lm + 525.
                            r.X = lm + 200;
                            r.Y = y;
                            r.Width = 325F;
                            r.Height = LineHeight;
                            stemp = roRpt.roDet.roLine[pDocSet.iRec].Desc2;
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // A kit part under menu pricing has already been counted in its labour
                            // line's price, so only the included text is printed here.
                            if (roRpt.roDet.MenuPricing == true && roRpt.roDet.roLine[pDocSet.iRec].PartKitID != 0)
                            {
                                // No unit price is printed for a kit part, only the included text
                                // at rm.
                                stemp = ResourcesPrint.pIncluded;
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                // The unit retail goes at rm - 65, and the discounted extended
                                // total is printed at rm below.
                                stemp = roRpt.roDet.roLine[pDocSet.iRec].Retail.ToString("f");
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - pub.print.pdf(65, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                decimal lnDisc;
                                // DiscountType 0 is a percentage of the extended price. Any other
                                // type is a fixed amount per unit. For example, Retail 40, Qty 3
                                // and 10% give a discount of 12 and a total of 108; a fixed 5
                                // gives a discount of 15 and a total of 105.
                                if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.DiscountType == 0)
                                {
                                    lnDisc = roRpt.roDet.roLine[pDocSet.iRec].Retail
                                        * (decimal)roRpt.roDet.roLine[pDocSet.iRec].Qty
                                        * (decimal)(roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value / 100);
                                }
                                else
                                {
                                    lnDisc = (decimal)roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value
                                        * (decimal)roRpt.roDet.roLine[pDocSet.iRec].Qty;
                                }
                                // The extended price less the discount. With no discount value,
                                // lnDisc is 0 and this is just Retail × Qty.
                                decimal dpartsretail = roRpt.roDet.roLine[pDocSet.iRec].Retail
                                    * (decimal)roRpt.roDet.roLine[pDocSet.iRec].Qty - lnDisc;

                                // With PrintDiscWar set, the marker is printed as its own text
                                // line below the price, and y moves down one line for it.
                                // Otherwise the short bold markers share the price line.
                                if (roRpt.opt.PrintDiscWar == true)
                                {
                                    // The price keeps the full rm edge here, because the markers
                                    // move to their own line instead of sharing this one.
                                    stemp = dpartsretail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                        roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                    {
                                        // This extra advance and the normal one at the end of the
                                        // method make the record two lines tall.
                                        y = y + LineHeight;
                                        if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.DiscountType == 0)
                                        {
                                            // The discount value is written with "%" for a
                                            // percentage and "$" for a fixed amount. A percentage
                                            // Value of 10 gives "(Warranty - Discount 10%)".
                                            stemp = "(Warranty - Discount " + roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value.ToString() + "%)";
                                            pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                        }
                                        else
                                        {
                                            stemp = "(Warranty - Discount $" + roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value.ToString() + ")";
                                            pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                        }
                                    }
                                    else if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                               roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value == 0)
                                    {
                                        // Warranty with no discount prints only the warranty note.
                                        y = y + LineHeight;
                                        stemp = "(Warranty)";
                                        pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                    }
                                    else if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                    {
                                        // Discount without warranty: the same two formats, without
                                        // the warranty prefix.
                                        y = y + LineHeight;
                                        if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.DiscountType == 0)
                                        {
                                            stemp = "(Discount " + roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value.ToString() + "%)";
                                            pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                        }
                                        else
                                        {
                                            stemp = "(Discount $" + roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value.ToString() + ")";
                                            pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                        }
                                    }
                                }
                                else
                                {
                                    // Without PrintDiscWar, parts use the same inline markers and
                                    // offsets as labour.
                                    if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                               roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                    {
                                        stemp = ResourcesPrint.pROw + ResourcesPrint.pROd;
                                        pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                        stemp = dpartsretail.ToString("f");
                                        pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 17, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                    }
                                    else if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                               roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value == 0)
                                    {
                                        stemp = ResourcesPrint.pROw;
                                        pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                        stemp = dpartsretail.ToString("f");
                                        pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                    }
                                    else if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                    {
                                        stemp = ResourcesPrint.pROd;
                                        pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                        stemp = dpartsretail.ToString("f");
                                        pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 7, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                    }
                                    else
                                    {
                                        stemp = dpartsretail.ToString("f");
                                        pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                    }

                                }
                            }
                            break;
                        case cSublet.SubletType:		//Sublet Labour
                            // A sublet always starts a group: one line of space, plus the dotted
                            // separator unless it is the first record.
                            y += LineHeight;
                            if (pDocSet.iRec != 0)
                            {
                                Pen p = new Pen(Color.Black, 0);
                                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                pub.print.DrawLine(p, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }

                            r.X = lm;
                            r.Y = y;
                            // When the supplier name is printed, the title box is narrowed from
                            // 625 to 500 so that it does not run into the supplier column.
                            if (roRpt.opt.PrintSubletSuppOnRO == true)
                            {
                                r.Width = 500F;
                            }
                            else
                            {
                                r.Width = 625F;
                            }
                            r.Height = LineHeight;
                            stemp = roRpt.roDet.roLine[pDocSet.iRec].LaborTitle;
                            // The sublet title uses the 10-point bold font, smaller than the
                            // labour title.
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            stemp = null;
                            if (roRpt.opt.PrintSubletSuppOnRO == true)
                            {
                                stemp = roRpt.roDet.roLine[pDocSet.iRec].order.supp.CoName;
                            }
                            // Falls back to the generic sublet text when the option is off or the
                            // supplier has no company name.
                            if (stemp == null)
                            {
                                stemp = ResourcesPrint.pSubletLabor;
                            }
                            // The supplier or generic sublet text goes right-aligned at rm - 250.
                            pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            if (roRpt.roDet.MenuPricing == true && roRpt.roDet.roLine[pDocSet.iRec].PartKitID != 0)
                            {
                                // A kit sublet is already counted in its labour line under menu
                                // pricing, so only the included text is printed.
                                stemp = ResourcesPrint.pIncluded;
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                decimal lnDisc;
                                // A sublet discount applies to the whole Retail, with no quantity.
                                // For example, Retail 200 with 10% gives 180.
                                if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.DiscountType == 0)
                                {
                                    lnDisc = roRpt.roDet.roLine[pDocSet.iRec].Retail
                                        * (decimal)(roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value / 100);
                                }
                                else
                                {
                                    // A fixed sublet discount is subtracted once. Retail 200 with
                                    // a fixed 25 gives 175.
                                    lnDisc = (decimal)roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value;
                                }
                                decimal dSubRetail = roRpt.roDet.roLine[pDocSet.iRec].Retail - lnDisc;

                                // Sublets have no separate marker line for PrintDiscWar. The
                                // markers always share the price line.
                                if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                     roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    stemp = ResourcesPrint.pROw + ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dSubRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 17, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                           roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value == 0)
                                {
                                    stemp = ResourcesPrint.pROw;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dSubRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    stemp = ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dSubRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 7, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else
                                {
                                    stemp = dSubRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }

                            // Sublets enter description mode like labour, so the wrapped pieces
                            // computed above print on the next calls.
                            if (pDocSet.Desc == false)
                            {
                                pDocSet.Desc = true;
                                pDocSet.NextRecord = false;
                            }
                            break;
                        case cFluid.FluidType:		//Fluids
                            // Split adds one line of space and, except on the first record, the
                            // dotted separator.
                            if (roRpt.roDet.roLine[pDocSet.iRec].Split)
                            {
                                y = y + LineHeight;
                                if (pDocSet.iRec != 0)
                                {
                                    Pen p = new Pen(Color.Black, 0);
                                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                    pub.print.DrawLine(p, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }

                            // The fluid quantity is printed with two decimals, because fluid
                            // amounts can be fractional. Parts and tyres print the quantity as it
                            // stands.
                            stemp = roRpt.roDet.roLine[pDocSet.iRec].Qty.ToString("f");
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, lm + 25, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            stemp = ResourcesPrint.pFluids;
                            // Fluids print the generic fluids text in the part number column, with
                            // no box.
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, lm + 75, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            stemp = roRpt.roDet.roLine[pDocSet.iRec].Desc2;
                            // The description is drawn without a box, so its width is not limited
                            // as it is for parts.
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, lm + 200, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            if (roRpt.roDet.MenuPricing == true && roRpt.roDet.roLine[pDocSet.iRec].PartKitID != 0)
                            {
                                stemp = ResourcesPrint.pIncluded;
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                // The unit retail goes at rm - 65, as for parts.
                                stemp = roRpt.roDet.roLine[pDocSet.iRec].Retail.ToString("f");
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - pub.print.pdf(65, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                decimal lnDisc;
                                // Fluids are discounted on the extended price, as parts are.
                                // Retail 8.00, Qty 4.5 and 10% give a discount of 3.60 and a total
                                // of 32.40.
                                if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.DiscountType == 0)
                                {
                                    lnDisc = roRpt.roDet.roLine[pDocSet.iRec].Retail
                                        * (decimal)roRpt.roDet.roLine[pDocSet.iRec].Qty
                                        * (decimal)(roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value / 100);
                                }
                                else
                                {
                                    lnDisc = (decimal)roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value
                                        * (decimal)roRpt.roDet.roLine[pDocSet.iRec].Qty;
                                }
                                decimal dFluidsRetail = roRpt.roDet.roLine[pDocSet.iRec].Retail
                                    * (decimal)roRpt.roDet.roLine[pDocSet.iRec].Qty - lnDisc;

                                // Fluids, like sublets, keep the markers on the price line even
                                // with PrintDiscWar set.
                                if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                     roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    stemp = ResourcesPrint.pROw + ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dFluidsRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 17, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                           roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value == 0)
                                {
                                    stemp = ResourcesPrint.pROw;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dFluidsRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    stemp = ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dFluidsRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 7, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else
                                {
                                    stemp = dFluidsRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }
                            break;
                        case cMiscPart.MiscPartType:		//Misc Parts
                            // Split adds one line of space and, except on the first record, the
                            // dotted separator.
                            if (roRpt.roDet.roLine[pDocSet.iRec].Split)
                            {
                                y += LineHeight;
                                if (pDocSet.iRec != 0)
                                {
                                    Pen p = new Pen(Color.Black, 0);
                                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                    pub.print.DrawLine(p, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }

                            // Misc parts print no quantity. The generic misc text fills the part
                            // number column.
                            stemp = ResourcesPrint.pMiscParts;
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, lm + 75, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            stemp = roRpt.roDet.roLine[pDocSet.iRec].Desc2;
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, lm + 200, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            if (roRpt.roDet.MenuPricing == true && roRpt.roDet.roLine[pDocSet.iRec].PartKitID != 0)
                            {
                                stemp = ResourcesPrint.pIncluded;
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                decimal lnDisc;
                                if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.DiscountType == 0)
                                {
                                    // A misc line, like a sublet line, is discounted on Retail
                                    // alone, without Qty.
                                    lnDisc = roRpt.roDet.roLine[pDocSet.iRec].Retail
                                        * (decimal)(roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value / 100);
                                }
                                else
                                {
                                    // A fixed misc discount is subtracted once from Retail.
                                    lnDisc = (decimal)roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value;
                                }
                                // Retail less the discount, with no Qty involved.
                                decimal dMiscPartRetail = roRpt.roDet.roLine[pDocSet.iRec].Retail - lnDisc;

                                // Misc lines also keep the markers inline whatever PrintDiscWar
                                // says.
                                if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                     roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    stemp = ResourcesPrint.pROw + ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dMiscPartRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 17, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                           roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value == 0)
                                {
                                    stemp = ResourcesPrint.pROw;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dMiscPartRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    stemp = ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dMiscPartRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 7, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else
                                {
                                    stemp = dMiscPartRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }
                            break;
                        case cTire.TireType:     //Tires
                            // Split adds one line of space and, except on the first record, the
                            // dotted separator.
                            if (roRpt.roDet.roLine[pDocSet.iRec].Split)
                            {
                                y += LineHeight;
                                if (pDocSet.iRec != 0)
                                {
                                    Pen p = new Pen(Color.Black, 0);
                                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                    pub.print.DrawLine(p, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }

                            // The tyre quantity is drawn bold at lm + 25 with default formatting.
                            stemp = roRpt.roDet.roLine[pDocSet.iRec].Qty.ToString();
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, lm + 25, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // The article box is 100 wide, ending at lm + 175 and leaving a gap of
                            // 25 before the description at lm + 200.
                            r.X = lm + 75;
                            r.Y = y;
                            r.Width = 100F;
                            r.Height = LineHeight;

                            // HideArtNo swaps the article number for the generic tyres text.
                            if (roRpt.roDet.HideArtNo == true)
                            {
                                stemp = ResourcesPrint.pTires;
                            }
                            else
                            {
                                stemp = roRpt.roDet.roLine[pDocSet.iRec].Desc1;
                            }
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            string stemp2;
                            // stemp2 starts as null. C# concatenation treats null as empty, so the
                            // first append works.
                            stemp2 = null;
                            // The tyre text is built as "Desc4 - Desc2 Desc3 (warranty Desc5)".
                            // Empty or null parts are left out, and Desc2 is always included.
                            if (roRpt.roDet.roLine[pDocSet.iRec].Desc4 != null && roRpt.roDet.roLine[pDocSet.iRec].Desc4 != "")
                            {
                                stemp2 = stemp2 + roRpt.roDet.roLine[pDocSet.iRec].Desc4 + " - ";
                            }
                            // A space is appended after Desc2, and another goes before Desc3. With
                            // letters A to D for Desc4, Desc2, Desc3 and Desc5, the text is "A - B
                            // C (" + pWarrantyCS + "D)", with two spaces between B and C.
                            stemp2 = stemp2 + roRpt.roDet.roLine[pDocSet.iRec].Desc2 + " ";

                            if (roRpt.roDet.roLine[pDocSet.iRec].Desc3 != null && roRpt.roDet.roLine[pDocSet.iRec].Desc3 != "")
                            {
                                stemp2 = stemp2 + " " + roRpt.roDet.roLine[pDocSet.iRec].Desc3;
                            }

                            if (roRpt.roDet.roLine[pDocSet.iRec].Desc5 != null && roRpt.roDet.roLine[pDocSet.iRec].Desc5 != "")
                            {
                                stemp2 = stemp2 + " (" + ResourcesPrint.pWarrantyCS + roRpt.roDet.roLine[pDocSet.iRec].Desc5 + ")";
                            }

                            // The description box is the same as for parts: lm + 200, 325 wide and
                            // one line high.
                            r.X = lm + 200;
                            r.Y = y;
                            r.Width = 325F;
                            r.Height = LineHeight;
                            stemp = stemp2;
                            pub.print.DrawStringL(stemp, pub.print.FONT_10_BOLD, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            if (roRpt.roDet.MenuPricing == true && roRpt.roDet.roLine[pDocSet.iRec].PartKitID != 0)
                            {
                                stemp = ResourcesPrint.pIncluded;
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            else
                            {
                                // The unit retail goes at rm - 65, as for parts.
                                stemp = roRpt.roDet.roLine[pDocSet.iRec].Retail.ToString("f");
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - pub.print.pdf(65, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                decimal lnDisc;
                                if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.DiscountType == 0)
                                {
                                    // Tyres are discounted like parts: a percentage of Retail ×
                                    // Qty, or a fixed amount per unit.
                                    lnDisc = roRpt.roDet.roLine[pDocSet.iRec].Retail * (decimal)roRpt.roDet.roLine[pDocSet.iRec].Qty
                                        * (decimal)(roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value / 100);
                                }
                                else
                                {
                                    lnDisc = (decimal)roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value * (decimal)roRpt.roDet.roLine[pDocSet.iRec].Qty;
                                }
                                // Retail × Qty less the discount.
                                decimal dTiresRetail = roRpt.roDet.roLine[pDocSet.iRec].Retail
                                    * (decimal)roRpt.roDet.roLine[pDocSet.iRec].Qty - lnDisc;

                                // Tyres also keep the markers inline whatever PrintDiscWar says.
                                if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                     roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    stemp = ResourcesPrint.pROw + ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dTiresRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 17, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if ((roRpt.roDet.roLine[pDocSet.iRec].WarrantyWork == true || roRpt.roDet.WarrantyWork == true) &&
                                           roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value == 0)
                                {
                                    stemp = ResourcesPrint.pROw;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dTiresRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 10, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else if (roRpt.roDet.roLine[pDocSet.iRec].roLineDisc.Value != 0)
                                {
                                    stemp = ResourcesPrint.pROd;
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                    stemp = dTiresRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - 7, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                                else
                                {
                                    stemp = dTiresRetail.ToString("f");
                                    pub.print.DrawStringR(stemp, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                }
                            }
                            break;
                    }

                    // The technician is printed at the same x as the sublet supplier column, on
                    // the record's current line.
                    if (roRpt.opt.HideTech == false)
                    {
                        string err = null;
                        int j;
                        // GetTech reads the line's technician assignment and returns a count that
                        // selects what is printed.
                        j = pub.cROLine.GetTech(roRpt.roDet.roLine[pDocSet.iRec], ref err);

                        // GetTech's result decides the output: 0 prints nothing, 1 prints the
                        // single technician's code, and any higher value prints the split text.
                        switch (j)
                        {
                            case 0:
                                break;
                            case 1:
                                // A single technician prints that technician's employee code.
                                stemp = roRpt.roDet.roLine[pDocSet.iRec].roTech.Tech1.EmpCode;
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                break;
                            default:
                                // More than one technician prints the split text instead of any
                                // code.
                                stemp = ResourcesPrint.pSplit;
                                pub.print.DrawStringR(stemp, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                break;
                        }
                    }
                }
            }

            // Every call advances at least one line, whichever branch ran.
            y = y + LineHeight;

            // Three lines are kept free at the bottom for the continuation text. The page is not
            // broken on the last record, so the finish can print there.
            if (y >= bm - (LineHeight * 3) && pDocSet.iRec != RecCount)
            {
                // With bm 1000 and LineHeight 17, the break comes once y reaches 949.
                // PrintContOnNext sets NextPage, which tells the caller to end this page.
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm, rm, ref y, LineHeight, e);
            }
            else
            {
                // Cleared on every call that does not break the page, so a value left from an
                // earlier call cannot end a page.
                NextPage = false;
            }

            // Transaction printing passes -1, so iRec never reaches the record count and only the
            // finish step below applies.
            if (RecCount != -1)
            {
                //Not Transaction Printing;
                if (pDocSet.iRec != RecCount)
                {
                    // The record index moves only once the record, including its description
                    // lines, is complete.
                    if (pDocSet.NextRecord == true)
                    {
                        // iRec is compared with RecCount before the increment, so RecCount is the
                        // index of the last record, and that record is printed before the finish.
                        pDocSet.iRec += 1;
                        if (pDocSet.Desc == true)
                        {
                            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                    }
                }
                else
                {
                    // On the last record, the closing line and the finish are deferred until its
                    // description lines have all been printed.
                    if (pDocSet.Desc != true)
                    {
                        // Trace: if the last record is a part, the closing rule and the finish
                        // come on its own call. If it is labour, they wait for the call that
                        // prints its last description piece.
                        pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // FinishPrint receives StopPrinting by reference, and through it the
                        // caller learns that the detail is done.
                        pub.pPrint.FinishPrint(ref pDocSet, ref StopPrinting, false, lm, rm, y, e);
                    }
                }
            }
            else
            {
                if (pDocSet.Desc != true)
                {
                    //Do not print the closing line for Transaction Printing;
                    pub.pPrint.FinishPrint(ref pDocSet, ref StopPrinting, false, lm, rm, y, e);
                }
            }
        }
    }
}
