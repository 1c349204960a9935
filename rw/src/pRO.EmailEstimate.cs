/*
 * Builds the printed and emailed forms of estimates and repair orders. The print helpers draw
 * disclaimer blocks and share one vertical position, y, passed by reference. Each row subtracts
 * from y, so the next call continues below it. The two email methods store the report and document
 * settings in the class fields roRpt and pDocSet, and load the order's lines into the roLabor,
 * roPart, roSublet, roTire and related fields. They then pick a subject and build a text or HTML
 * body, or render a PDF, before handing everything to pub.pPrint.Email. GetEmailEstBody reads
 * those fields, so it depends on EmailEstimate having filled them first.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace rw.dll
{
    public partial class pRO
    {

        /// <summary>
        /// Draws one summary row of labor total, billed hours and parts total, with the tire total
        /// added when TireEst is set. It then draws three revision rows and the other-price row,
        /// moving y down after each. With LineHeight 17, the summary row takes 34 units: one text
        /// line plus one blank line.
        /// </summary>
        private void PrintMichiganDisclaimer(bool TireEst, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            int LineHeight = 17;
            string s = "";

            if (TireEst)
            {
                // In the tire case, billed hours come from CalcHrsBilled on entries 1 and 2 of
                // roLine only. The other branch passes the whole roLine.
                s = rw.dll.Properties.ResourcesPrint.pMichiganLabor + roRpt.roList.LaborR.ToString("c")
                   + " - " + rw.dll.Properties.ResourcesPrint.pMichiganHrs + pub.cLabor.CalcHrsBilled(roRpt.roDet.roLine[1], roRpt.roDet.roLine[2]).ToString("f")
                   + " - " + rw.dll.Properties.ResourcesPrint.pMichiganPart + roRpt.roList.PartsR.ToString("c")
                   + " - " + rw.dll.Properties.ResourcesPrint.pMichiganTire + roRpt.roList.TiresR.ToString("c");
            }
            else
            {
                s = rw.dll.Properties.ResourcesPrint.pMichiganLabor + roRpt.roList.LaborR.ToString("c")
                    + " - " + rw.dll.Properties.ResourcesPrint.pMichiganHrs + pub.cLabor.CalcHrsBilled(roRpt.roDet.roLine).ToString("f")
                    + " - " + rw.dll.Properties.ResourcesPrint.pMichiganPart + roRpt.roList.PartsR.ToString("c");
            }
            // Subtracting two line heights leaves a blank line between the summary and the
            // revision rows.
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y -= (LineHeight * 2);
            PrintEstRevLine(LineHeight, lm, rm, ref y, e);
            PrintEstRevLine(LineHeight, lm, rm, ref y, e);
            PrintEstRevLine(LineHeight, lm, rm, ref y, e);
            // One blank line goes before and one after the other-price row, so the caller's y ends
            // below the whole block.
            y -= (LineHeight);
            PrintEstOtherPrice(LineHeight, lm, rm, ref y, e);
            y -= (LineHeight);
        }
        /// <summary>
        /// Draws four fill-in rows, each a label followed by an underscore blank, in the 12-point
        /// font. Three text rows in the 10-point font follow, then one revision row and the
        /// other-price row. Every row lowers y by 17, and the last text row lowers it by 34.
        /// </summary>
        private void PrintWisconsinDisclaimer(int lm, int rm, ref int y, PrintPageEventArgs e)
        {

            int LineHeight = 17;
            string s = "";

            s = rw.dll.Properties.ResourcesPrint.pWisNoContact + "__________________";
            pub.print.DrawStringL(s, pub.print.FONT_12, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y -= (LineHeight);

            s = rw.dll.Properties.ResourcesPrint.pWis3 + "__________________";
            pub.print.DrawStringL(s, pub.print.FONT_12, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y -= (LineHeight);

            s = rw.dll.Properties.ResourcesPrint.pWis2 + "______.__________________";
            pub.print.DrawStringL(s, pub.print.FONT_12, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y -= (LineHeight);

            s = rw.dll.Properties.ResourcesPrint.pWis1 + "__________________";
            pub.print.DrawStringL(s, pub.print.FONT_12, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y -= (LineHeight);

            s = rw.dll.Properties.ResourcesPrint.pWisC;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y -= (LineHeight);

            s = rw.dll.Properties.ResourcesPrint.pWisB;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y -= (LineHeight);

            s = rw.dll.Properties.ResourcesPrint.pWisA;
            // The double step here leaves a blank line before the revision row.
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); y -= (LineHeight * 2);

            PrintEstRevLine(LineHeight, lm, rm, ref y, e);
            y -= (LineHeight);

            PrintEstOtherPrice(LineHeight, lm, rm, ref y, e);
            y -= (LineHeight);

        }

        /// <summary>
        /// The "p" format multiplies by 100 and adds the culture's percent sign. Exactly 1 shows
        /// with no decimals, as 100 percent. Any other value keeps one decimal, so 0.256f shows as
        /// 25.6 percent.
        /// </summary>
        private string FormatGP(float GP)
        {
            if (GP == 1f)
            {
                return GP.ToString("p0");
            }
            else
            {
                return GP.ToString("p1");
            }
        }
        /// <summary>
        /// Returns a number of lines, not a height in units. There are always three fixed lines,
        /// plus one for each of 16 totals that is not zero, so the result ranges from 3 to 19. For
        /// example, an order with only labor and parts amounts returns 5.
        /// </summary>
        private int GetTotalsHeight()
        {
            int Count = 0;

            Count += 1;    // totals section
            Count += 1;    // taxes line
            Count += 1;    // space on totals section

            if (roRpt.roList.discount.DiscountDollarTotal != 0m) { Count += 1; }
            if (roRpt.roList.TireVarR != 0m) { Count += 1; }

            if (roRpt.roList.Var3R != 0m) { Count += 1; }
            if (roRpt.roList.Var2R != 0m) { Count += 1; }
            if (roRpt.roList.Var1R != 0m) { Count += 1; }

            if (roRpt.roList.FETR != 0m) { Count += 1; }
            if (roRpt.roList.DispFeeR != 0m) { Count += 1; }
            if (roRpt.roList.StDispR != 0m) { Count += 1; }
            if (roRpt.roList.RdHazR != 0m) { Count += 1; }
            if (roRpt.roList.HazWasteR != 0m) { Count += 1; }

            if (roRpt.roList.TiresR != 0m) { Count += 1; }
            if (roRpt.roList.MiscPartsR != 0m) { Count += 1; }
            if (roRpt.roList.FluidsR != 0m) { Count += 1; }
            if (roRpt.roList.SubletR != 0m) { Count += 1; }
            if (roRpt.roList.PartsR != 0m) { Count += 1; }
            if (roRpt.roList.LaborR != 0m) { Count += 1; }

            return Count;
        }
        /// <summary>
        /// Counts how many of the five variable labels differ from the empty string, giving a
        /// result from 0 to 5.
        /// </summary>
        private int GetVarCount(cVariables.Variables var)
        {
            int Count = 0;

            if (var.Var1 != "") { Count += 1; }
            if (var.Var2 != "") { Count += 1; }
            if (var.Var3 != "") { Count += 1; }
            if (var.Var4 != "") { Count += 1; }
            if (var.Var5 != "") { Count += 1; }

            return Count;
        }
        /// <summary>
        /// Toggles MoveDown between 0 and LineHeight. Repeated calls starting from 0 give 17, 0, 17
        /// and so on. Any nonzero starting value, even one other than LineHeight, resets it to 0.
        /// </summary>
        private void MoveYDown(ref int MoveDown, int LineHeight)
        {
            if (MoveDown == 0)
            {
                MoveDown = LineHeight;
            }
            else
            {
                MoveDown = 0;
            }
        }

        #region EMAIL
        /// <summary>
        /// Emails an estimate or revision. Both arguments are stored in fields before anything
        /// else, because every helper, including GetEmailEstBody, reads roRpt and pDocSet rather
        /// than parameters.
        /// </summary>
        public bool EmailEstimate(int CID, int CompanyID, cRO.ROReport RORpt, pPrint.EmailSettings emailSet, pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            roRpt = RORpt;
            pDocSet = PDocSettings;

            // Fills roRpt.roDet and the per-kind line arrays that the body builder walks. It must
            // run before CombineROPart and before the body is built.
            pub.cRO.GetROLinesForPrinting(roRpt.roList, ref roRpt.roDet, ref roFluid, ref roLabor, ref roMP, ref roPart, ref roSublet, ref roTire);
            // Merges fluid, misc-part and part lines into roPart, so the estimate body lists them
            // all in one parts section, told apart by ItemTypeID.
            roPart = pub.cROLine.CombineROPart(roFluid, roMP, roPart);

            string Subject = null;
            if (!roRpt.Revision)
            {
                Subject = rw.dll.Properties.ResourcesPrint.pEstimateNoC + roRpt.roList.EstID;
            }
            else
            {
                Subject = rw.dll.Properties.ResourcesPrint.pRevisionFor + roRpt.roList.EstID;
            }

            string Body = null;
            // If EmailType matches none of the three cases, Body stays null and that null is
            // passed to Email.
            switch (emailSet.EmailType)
            {
                case pPrint.EmailTypes.TEXT:
                    Body = GetEmailEstBody(roRpt.roList, false);
                    break;
                case pPrint.EmailTypes.HTML:
                    Body = GetEmailEstBody(roRpt.roList, true);
                    break;
                case pPrint.EmailTypes.PDF:
                    // Rendering the estimate through PrintEstimate is what gives pDocSet.PdfFile
                    // its attachment. Errors from this step go to pub.err, not to the caller's
                    // err.
                    pub.pRO.PrintEstimate(roRpt, ref pDocSet, false, ref pub.err);
                    Body = rw.dll.Properties.ResourcesPrint.pEmailPDFBody;
                    break;
            }

            // Passes the customer's and the company's email addresses, the subject, the body and
            // pDocSet.PdfFile. For text and HTML mails, PdfFile holds whatever pDocSet already
            // had. The method returns Email's result as its own.
            return pub.pPrint.Email(CID, CompanyID, roRpt.roList.cust.Email, pDocSet.co.Email, Subject, Body, pDocSet.PdfFile, emailSet, Web, ref err);
        }
        /// <summary>
        /// Same flow as EmailEstimate, but for a repair order. Fluid, misc and part lines stay in
        /// separate fields here, because CombineROPart is not called. The body comes from
        /// GetEmailROBody, or from PrintRO in the PDF case.
        /// </summary>
        public bool EmailRO(int CID, int CompanyID, cRO.ROReport RORpt, pPrint.EmailSettings emailSet, pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            roRpt = RORpt;
            pDocSet = PDocSettings;

            pub.cRO.GetROLinesForPrinting(roRpt.roList, ref roRpt.roDet, ref roFluid, ref roLabor, ref roMP, ref roPart, ref roSublet, ref roTire);


            string Subject = null;
            // For StatusID 10, the subject is built from CTID, with a separate text when CTID is
            // 0. Otherwise it uses ROID and EstID. For example, ROID 0 with EstID 42 gives
            // pPrevOfEst followed by "42".
            if (roRpt.roList.StatusID == 10)
            {
                if (roRpt.roList.CTID == 0)
                {
                    Subject = rw.dll.Properties.ResourcesPrint.pPrevCT;
                }
                else
                {
                    Subject = rw.dll.Properties.ResourcesPrint.pCTNo + roRpt.roList.CTID.ToString();
                }
            }
            else
            {
                if (roRpt.roList.ROID == 0)
                {
                    Subject = rw.dll.Properties.ResourcesPrint.pPrevOfEst + roRpt.roList.EstID;
                }
                else
                {
                    Subject = rw.dll.Properties.ResourcesPrint.pRONo + roRpt.roList.ROID.ToString() + rw.dll.Properties.ResourcesPrint.pOfEstNo + roRpt.roList.EstID.ToString();
                }
            }

            string Body = null;
            switch (emailSet.EmailType)
            {
                case pPrint.EmailTypes.TEXT:
                    Body = GetEmailROBody(roRpt.roList, false);
                    break;
                case pPrint.EmailTypes.HTML:
                    Body = GetEmailROBody(roRpt.roList, true);
                    break;
                case pPrint.EmailTypes.PDF:
                    pub.pRO.PrintRO(roRpt, ref pDocSet, false, ref pub.err);
                    Body = rw.dll.Properties.ResourcesPrint.pEmailPDFBody;
                    break;
            }
            // send email
            return pub.pPrint.Email(CID, CompanyID, roRpt.roList.cust.Email, pDocSet.co.Email, Subject, Body, pDocSet.PdfFile, emailSet, Web, ref err);

        }

        /// <summary>
        /// Builds the estimate body by appending to a string that starts as null; in C#,
        /// concatenating onto null acts like starting from empty. The HTML flag decides whether
        /// AddHTMLtoString adds its tags and which line break GetReturnChar returns. Sections
        /// appear in this order: heading, company, customer and vehicle, total, sublet, tires,
        /// labor, parts, fees and tax, total again, comments, and company messages.
        /// </summary>
        private string GetEmailEstBody(cRO.ROList roList, bool HTML)
        {
            string Body = null;
            string Phone = null;

            // Runs before any company field is read, so any change it makes to pDocSet shows up in
            // the company block and messages.
            pub.pPrint.SetDemoCo(ref pDocSet);

            Body += pub.pPrint.AddHTMLtoString("<body><b>", HTML);

            Body += System.DateTime.Now.ToShortDateString() + " - ";
            if (!roRpt.Revision)
            {
                Body += rw.dll.Properties.ResourcesPrint.pEstimateNoC + roRpt.roList.EstID.ToString();
            }
            else
            {
                Body += rw.dll.Properties.ResourcesPrint.pRevisionFor + roRpt.roList.EstID.ToString();
            }

            Body += pub.pPrint.AddHTMLtoString("</b>", HTML);
            Body += pub.cRW.GetReturnChar(HTML);
            Body += pub.cRW.GetReturnChar(HTML);

            //Print Company Info
            Body += pDocSet.co.CoName + pub.cRW.GetReturnChar(HTML);
            // Add2 is joined after a comma only when Add1 has text. Otherwise the line is just the
            // empty or null Add1 and a break, which leaves a blank line.
            if (pDocSet.co.Add1 != null && pDocSet.co.Add1 != "")
            {
                Body += pDocSet.co.Add1 + ", " + pDocSet.co.Add2 + pub.cRW.GetReturnChar(HTML);
            }
            else
            {
                Body += pDocSet.co.Add1 + pub.cRW.GetReturnChar(HTML);
            }

            Body += pDocSet.co.City + ", " + pDocSet.co.State + " " + pDocSet.co.Zip + pub.cRW.GetReturnChar(HTML);
            // With both numbers, the fax part uses the pFax label. With only a fax, it uses pFaxC.
            // With neither, Phone stays null and the check below skips the line entirely.
            if (pDocSet.co.Phone != "" && pDocSet.co.Fax != "")
            {
                Phone = rw.dll.Properties.ResourcesPrint.pPhoneC + pDocSet.co.Phone + " - " + rw.dll.Properties.ResourcesPrint.pFax + pDocSet.co.Fax;
            }
            else if (pDocSet.co.Phone != "")
            {
                Phone = rw.dll.Properties.ResourcesPrint.pPhoneC + pDocSet.co.Phone;
            }
            else if (pDocSet.co.Fax != "")
            {
                Phone = rw.dll.Properties.ResourcesPrint.pFaxC + pDocSet.co.Fax;
            }

            if (pDocSet.co.Phone != "" || pDocSet.co.Fax != "")
            {
                Body += Phone + pub.cRW.GetReturnChar(HTML);
            }

            Body += pub.cRW.GetReturnChar(HTML);

            //Print Customer Info
            Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
            Body += pub.cCust.GetCustString(roRpt.roList.cust, roRpt.opt.FirstLast) + pub.cRW.GetReturnChar(HTML);
            Body += pub.cVehicle.GetVehicleString(roRpt.roList.veh, true) + pub.cRW.GetReturnChar(HTML);
            Body += pub.pPrint.AddHTMLtoString("</b>", HTML);
            Body += rw.dll.Properties.ResourcesPrint.pLicC + " " + roRpt.roList.veh.talviTia.License;
            Body += pub.cRW.GetReturnChar(HTML);

            Body += pub.cRW.GetReturnChar(HTML);
            Body += rw.dll.Properties.ResourcesPrint.pServWriC + " " + roRpt.roList.ServWri + pub.cRW.GetReturnChar(HTML);
            Body += pub.cRW.GetReturnChar(HTML);

            // Total
            Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
            // A first estimate shows CalcOrigEst of OrigEst and EstAdj. A revision shows Total, or
            // Total minus Tax when tax is not calculated on estimates. For example, Total 110 and
            // Tax 10 show as 100 in currency format.
            if (!roRpt.Revision)
            {
                Body += rw.dll.Properties.ResourcesPrint.pOrigEstCap + pub.cRO.CalcOrigEst(roRpt.roDet.OrigEst, roRpt.roDet.EstAdj).ToString("c");
            }
            else
            {
                if (roRpt.opt.CalcTaxOnEst)
                {
                    Body += rw.dll.Properties.ResourcesPrint.pRevAmountCap + roRpt.roList.Total.ToString("c");
                }
                else
                {
                    Body += rw.dll.Properties.ResourcesPrint.pRevAmountCap + (roRpt.roList.Total - roRpt.roList.Tax).ToString("c");
                }
            }
            Body += pub.pPrint.AddHTMLtoString("</b>", HTML);
            Body += pub.cRW.GetReturnChar(HTML);
            Body += pub.cRW.GetReturnChar(HTML);

            //Print Sublet
            if (roSublet != null)
            {
                Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
                Body += rw.dll.Properties.ResourcesPrint.pSubletLaborCap + pub.cRW.GetReturnChar(HTML);
                Body += pub.pPrint.AddHTMLtoString("</b>", HTML);

                for (int i = 0; i <= roSublet.Length - 1; i++)
                {
                    Body += "   " + roSublet[i].LaborTitle;
                    if (roRpt.ShowPricing)
                    {
                        Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
                        Body += " - " + (roSublet[i].Retail).ToString("c");
                        Body += pub.pPrint.AddHTMLtoString("</b>", HTML);
                    }
                    Body += pub.cRW.GetReturnChar(HTML);
                }
                Body += pub.cRW.GetReturnChar(HTML);
            }

            if (roTire != null)
            {
                Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
                Body += rw.dll.Properties.ResourcesPrint.pTireCap + pub.cRW.GetReturnChar(HTML);
                Body += pub.pPrint.AddHTMLtoString("</b>", HTML);

                for (int i = 0; i <= roTire.Length - 1; i++)
                {
                    string Desc = roTire[i].Desc1;
                    // HideArtNo blanks only Desc1. Desc2 and Desc3 still print.
                    if (roRpt.roDet.HideArtNo)
                    {
                        Desc = "";
                    }

                    Body += "   (" + roTire[i].Qty + ") - " + Desc + " " + roTire[i].Desc2 + " " + roTire[i].Desc3;

                    if (roRpt.ShowPricing)
                    {
                        Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
                        // The tire price is the extended amount, so 4 tires at a Retail of 120
                        // show as 480.
                        Body += " - " + (roTire[i].Retail * (decimal)roTire[i].Qty).ToString("c");
                        Body += pub.pPrint.AddHTMLtoString("</b>", HTML);
                    }

                    Body += pub.cRW.GetReturnChar(HTML);
                }

                Body += pub.cRW.GetReturnChar(HTML);
            }

            if (roLabor != null)
            {
                Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
                Body += rw.dll.Properties.ResourcesPrint.pEstProblem + pub.cRW.GetReturnChar(HTML);
                Body += pub.pPrint.AddHTMLtoString("</b>", HTML);

                for (int i = 0; i <= roLabor.Length - 1; i++)
                {
                    Body += "   " + roLabor[i].LaborTitle;
                    if (roRpt.ShowPricing)
                    {
                        Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
                        // A fixed labor line shows Rate as its whole price. Otherwise Rate is
                        // multiplied by HrsBilled, so 90 at 1.5 hours shows as 135.
                        if (roLabor[i].Fixed)
                        {
                            Body += " - " + (roLabor[i].Rate).ToString("c");
                        }
                        else
                        {
                            Body += " - " + (roLabor[i].Rate * (decimal)roLabor[i].HrsBilled).ToString("c");
                        }

                        Body += pub.pPrint.AddHTMLtoString("</b>", HTML);
                    }

                    Body += pub.cRW.GetReturnChar(HTML);
                }

                Body += pub.cRW.GetReturnChar(HTML);
            }

            if (roPart != null)
            {
                Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
                Body += rw.dll.Properties.ResourcesPrint.pPartCap + pub.cRW.GetReturnChar(HTML);
                Body += pub.pPrint.AddHTMLtoString("</b>", HTML);

                for (int i = 0; i <= roPart.Length - 1; i++)
                {
                    string Desc = roPart[i].Desc1;
                    // HidePartNo is applied only in the PART case. The fluid and misc cases below
                    // read Desc1 directly.
                    if (roRpt.roDet.HidePartNo)
                    {
                        Desc = "";
                    }

                    // Parts show their quantity as given and fluids show it to three decimals, so
                    // 4.5 prints as 4.500. Misc lines show no quantity. A line with any other
                    // ItemTypeID gets no text here and no price below, only the bold tags and a
                    // line break.
                    switch (roPart[i].ItemTypeID)
                    {
                        case (int)cROLine.ROLine.ItemTypes.PART:
                            Body += "   (" + roPart[i].Qty + ") - " + Desc + " " + roPart[i].Desc2;
                            break;
                        case (int)cROLine.ROLine.ItemTypes.FLUIDS_EQUIP:
                            Body += "   (" + roPart[i].Qty.ToString("0.000") + ") - " + roPart[i].Desc1 + " " + roPart[i].Desc2;
                            break;
                        case (int)cROLine.ROLine.ItemTypes.MISC:
                            Body += "   " + roPart[i].Desc1 + " " + roPart[i].Desc2;
                            break;
                    }

                    if (roRpt.ShowPricing)
                    {
                        Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
                        switch (roPart[i].ItemTypeID)
                        {
                            case (int)cROLine.ROLine.ItemTypes.FLUIDS_EQUIP:
                            case (int)cROLine.ROLine.ItemTypes.PART:
                                // Parts and fluids are priced as Retail times Qty, while a misc
                                // line shows its Retail as the full amount.
                                Body += " - " + (roPart[i].Retail * (decimal)roPart[i].Qty).ToString("c");
                                break;
                            case (int)cROLine.ROLine.ItemTypes.MISC:
                                Body += " - " + (roPart[i].Retail).ToString("c");
                                break;
                        }

                        Body += pub.pPrint.AddHTMLtoString("</b>", HTML);
                    }

                    Body += pub.cRW.GetReturnChar(HTML);
                }

                Body += pub.cRW.GetReturnChar(HTML);
            }

            if (roRpt.ShowPricing)
            {
                // The misc-parts total line is added only when mpCount is 0 and the amount is
                // nonzero. Hazardous waste and tax each appear only when nonzero, and the whole
                // block appears only when pricing is shown.
                if (roRpt.roDet.mpCount == 0)
                {
                    if (roRpt.roList.MiscPartsR != 0m)
                    {
                        Body += rw.dll.Properties.ResourcesPrint.pMiscPartsC + " " + roRpt.roList.MiscPartsR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                    }
                }

                if (roRpt.roList.HazWasteR != 0m)
                {
                    Body += rw.dll.Properties.ResourcesPrint.pHazWaste + " " + roRpt.roList.HazWasteR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                }

                if (roRpt.roList.Tax != 0m)
                {
                    Body += rw.dll.Properties.ResourcesPrint.pTaxC + " " + roRpt.roList.Tax.ToString("c") + pub.cRW.GetReturnChar(HTML);
                }

                Body += pub.cRW.GetReturnChar(HTML);
            }

            //Total
            Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
            // Repeats the total from the top of the body with the same rules, so the figure
            // appears both before and after the line details.
            if (!roRpt.Revision)
            {
                Body += rw.dll.Properties.ResourcesPrint.pOrigEstCap + pub.cRO.CalcOrigEst(roRpt.roDet.OrigEst, roRpt.roDet.EstAdj).ToString("c");
            }
            else
            {
                if (roRpt.opt.CalcTaxOnEst)
                {
                    Body += rw.dll.Properties.ResourcesPrint.pRevAmountCap + roRpt.roList.Total.ToString("c");
                }
                else
                {
                    Body += rw.dll.Properties.ResourcesPrint.pRevAmountCap + (roRpt.roList.Total - roRpt.roList.Tax).ToString("c");
                }
            }

            Body += pub.pPrint.AddHTMLtoString("</b>", HTML);
            Body += pub.cRW.GetReturnChar(HTML);
            Body += pub.cRW.GetReturnChar(HTML);

            // comments
            Body += pub.pPrint.AddHTMLtoString("<b>", HTML);
            // The pRecC label is bold, and the comment text after it is plain.
            Body += rw.dll.Properties.ResourcesPrint.pRecC;
            Body += pub.pPrint.AddHTMLtoString("</b>", HTML);
            Body += roRpt.roDet.Comments;
            Body += pub.cRW.GetReturnChar(HTML);
            Body += pub.cRW.GetReturnChar(HTML);

            // The estimate message and the disclaimer close the body. No line break follows the
            // disclaimer, so the HTML closing tag comes right after it.
            Body += pDocSet.co.EstMsg;
            Body += pub.cRW.GetReturnChar(HTML);

            Body += pDocSet.co.EstDisclaimer;

            Body += pub.pPrint.AddHTMLtoString("</body>", HTML);

            return Body;
        }

        #endregion
    }
}
