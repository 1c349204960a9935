/*
 * Builds the text of an email describing one repair order, estimate or counter ticket, either as
 * HTML or as plain text. The fields declare report objects and per-category line arrays that the
 * pRO class shares, and GetEmailROBody reads its data from them: roRpt for the header, details and
 * totals, and roTire, roLabor, roPart, roSublet, roFluid and roMP for the line items. Before
 * reading company details, the method passes pDocSet by reference to SetDemoCo. It then appends,
 * in order, a dated heading, the company block, customer and vehicle, the service writer and grand
 * total, one section per line category, the category totals, subtotal, discount, tax and grand
 * total, then comments, notes and the invoice disclaimer. roRpt and the line arrays must be loaded
 * before the call, because the method reads them without reloading anything.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using rw.dll.Properties;
using r = rw.dll.Properties.ResourcesPrint;

namespace rw.dll
{
    public partial class pRO
    {
        /// <summary>
        /// Print settings whose co member supplies the company name, address, phone, fax and
        /// invoice disclaimer for the email; it is passed by ref to SetDemoCo, so that call may
        /// replace it.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();
        private cRO.SalesHistoryReport salesHxRpt = new cRO.SalesHistoryReport();
        private cRO.ROListReport roListRpt = new cRO.ROListReport();
        private cROLine.WarrantyReport warRpt = new cROLine.WarrantyReport();
        private cROLine.VehicleLaborHistoryReport vehLaborHxRpt = new cROLine.VehicleLaborHistoryReport();
        private cRO.SalesHistorySummary salesHxSummRpt = new cRO.SalesHistorySummary();
        private cRO.InspectionReport inspectRpt = new cRO.InspectionReport();
        /// <summary>
        /// Report object that GetEmailROBody reads for the order header (roList), details (roDet),
        /// options (opt), variable-charge captions (var) and TireVarCap.
        /// </summary>
        private cRO.ROReport roRpt = new cRO.ROReport();
        /// <summary>
        /// Line items per category, null until filled. Tire, labor and part sections test their
        /// array for null, while sublet, fluid and misc-part sections loop up to the roDet counts,
        /// so those arrays must then hold at least that many entries.
        /// </summary>
        private cROLine.ROLine[] roFluid = null, roLabor = null, roMP = null, roPart = null, roSublet = null, roTire = null;
        private cRO.SalesTaxReport salesTaxRpt = new cRO.SalesTaxReport();
        private cROLine.TireEstimateReport tireEstRpt = new cROLine.TireEstimateReport();
        private cROLine.TechListReport techListRpt = new cROLine.TechListReport();
        private int iFluidCount = 0, iLaborCount = 0, iMPCount = 0, iPartCount = 0, iSubletCount = 0, iTireCount = 0,
                    RecCountP = 0, iRecP = 0, type = 0,
                    PrintHeaders = 2, TechEntry = 0, SaveDRy = 0, RecCount = 0,
                    SaveCoID = 0, SaveROListID = 0, iROListCount = 0, SaveEstID = 0;

        // The estimate and tech worksheet sections, in the order they print (type 0, 1, 2).
        private enum PrintTypes { Sublet, Tire, Est }
        /// <summary>
        /// Explicit values make a cast to int give 0, 5 and 7 rather than 0, 1 and 2.
        /// </summary>
        private enum SalesTypeEnum { stRO = 0, stRec = 5, stWar = 7 }
        /// <summary>
        /// No explicit values, so the members run from 0 (toEstimates) to 5 (toReminder) in
        /// declaration order.
        /// </summary>
        public enum ROListTypeEnum { toEstimates, toInvoices, toCustomerTickets, toOtherStatus, toAll, toReminder }
        // tblROList.StatusID values (fROStatus: 0 estimate, 10 counter ticket).
        private enum ROStatusCode { ST_Estimate = 0, ST_PreviousCT = 10 }

        #region Email

        /// <summary>
        /// Every markup fragment goes through AddHTMLtoString and every line break through
        /// GetReturnChar, and both take the HTML flag, so one sequence of appends produces either
        /// output form. Amounts use the "c" currency format of the current culture.
        /// </summary>
        private string GetEmailROBody(cRO.ROList roList, bool HTML)
        {
            // EmailBody starts as null, and C# string concatenation treats null as empty, so the
            // first += yields just the appended text. sTemp stays null when the company has
            // neither phone nor fax.
            string EmailBody = null, sTemp = null;

            // Runs before any pDocSet.co field is read, so the company block below reflects
            // whatever SetDemoCo sets.
            pub.pPrint.SetDemoCo(ref pDocSet);

            EmailBody += pub.pPrint.AddHTMLtoString("<body><b>", HTML);
            EmailBody += System.DateTime.Now.ToShortDateString() + " - ";
            // StatusID 10 is the counter-ticket status listed in ROStatusCode. A CTID of 0 prints
            // only the pPrevCT label with no number; otherwise the ticket number follows pCTNo.
            if (roRpt.roList.StatusID == 10)
            {
                if (roRpt.roList.CTID == 0)
                    EmailBody += r.pPrevCT;
                else
                    EmailBody += r.pCTNo + roRpt.roList.CTID.ToString();
            }
            else
            {
                // For any other status, a ROID of 0 prints the pPrevOfEst label plus the estimate
                // number. Otherwise both numbers appear, for example ROID 1234 with EstID 567
                // gives pRONo + "1234" + pOfEstNo + "567".
                if (roRpt.roList.ROID == 0)
                    EmailBody += r.pPrevOfEst + roRpt.roList.EstID;
                else
                    EmailBody += r.pRONo + roRpt.roList.ROID.ToString() + r.pOfEstNo + roRpt.roList.EstID.ToString();
            }
            EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            // The purchase-order line, preceded by a blank line, appears only when PONo is neither
            // null nor empty.
            if (roRpt.roDet.PONo != null && roRpt.roDet.PONo != "")
            {
                EmailBody += pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += r.pPONo + " " + roRpt.roDet.PONo;
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            EmailBody += pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.cRW.GetReturnChar(HTML);


            EmailBody += pDocSet.co.CoName + pub.cRW.GetReturnChar(HTML);
            // A second address line is joined to the first with ", " on the same output line
            // instead of getting its own line.
            if (pDocSet.co.Add2 != null && pDocSet.co.Add2 != "")
            {
                EmailBody += pDocSet.co.Add1 + ", " + pDocSet.co.Add2 + pub.cRW.GetReturnChar(HTML);
            }
            else
            {
                EmailBody += pDocSet.co.Add1 + pub.cRW.GetReturnChar(HTML);
            }
            EmailBody += pDocSet.co.City + ", " + pDocSet.co.State + " " + pDocSet.co.Zip + pub.cRW.GetReturnChar(HTML);
            // Builds a single contact line: both numbers joined by " - " when both are non-empty,
            // otherwise whichever one is present.
            if (pDocSet.co.Phone != "" && pDocSet.co.Fax != "")
            {
                sTemp = r.pPhoneC + pDocSet.co.Phone + " - " + r.pFax + pDocSet.co.Fax;
            }
            else if (pDocSet.co.Phone != "")
            {
                sTemp = r.pPhoneC + pDocSet.co.Phone;
            }
            else if (pDocSet.co.Fax != "")
            {
                sTemp = r.pFaxC + pDocSet.co.Fax;
            }

            // Same test as the chain above, so sTemp is appended only when one of the branches has
            // assigned it.
            if (pDocSet.co.Phone != "" || pDocSet.co.Fax != "")
            {
                EmailBody += sTemp + pub.cRW.GetReturnChar(HTML);
            }
            EmailBody += pub.cRW.GetReturnChar(HTML);
            //customer vehicle
            EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
            // The customer string is formatted according to the report option FirstLast, and the
            // vehicle line follows it inside the same bold span.
            EmailBody += pub.cCust.GetCustString(roRpt.roList.cust, roRpt.opt.FirstLast) + pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.cVehicle.GetVehicleString(roRpt.roList.veh, true) + pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            // The licence plate comes from the vehicle's talviTia member.
            EmailBody += r.pLicC + " " + roRpt.roList.veh.talviTia.License;
            EmailBody += pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.cRW.GetReturnChar(HTML);
            //service writer
            EmailBody += r.pServWriC + " " + roRpt.roList.ServWri + pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
            // The grand total is shown here near the top and again at the end of the totals
            // section.
            EmailBody += r.pGTotal + " " + roRpt.roList.Total.ToString("c");
            EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            EmailBody += pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.cRW.GetReturnChar(HTML);


            //tires if any
            if (roTire != null)
            {
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += r.pTireCap + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                // Each tire line shows quantity, descriptions and an extended price of Retail
                // times Qty. For example, Qty 4 at Retail 89.50 prints 358.00, with Qty cast to
                // decimal for the multiplication.
                for (int i = 0; i <= (roTire.Length - 1); i++)
                {
                    string sTire = roTire[i].Desc1;
                    // With HideArtNo set, Desc1 is replaced by an empty string, but Desc2 and
                    // Desc3 still print.
                    if (roRpt.roDet.HideArtNo == true)
                        sTire = "";
                    EmailBody += "   (" + roTire[i].Qty.ToString() + ") - " + sTire + " " + roTire[i].Desc2 + " " + roTire[i].Desc3 + " - ";
                    EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                    EmailBody += (roTire[i].Retail * (decimal)roTire[i].Qty).ToString("c");
                    EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                    EmailBody += pub.cRW.GetReturnChar(HTML);
                }
                EmailBody += pub.cRW.GetReturnChar(HTML);
            }
            if (roLabor != null)
            {
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += r.pLaborCap + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                for (int i = 0; i <= (roLabor.Length - 1); i++)
                {
                    EmailBody += "   " + roLabor[i].LaborTitle + " - ";
                    EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                    // A fixed labor line shows Rate as a flat amount. Otherwise the amount is Rate
                    // times HrsBilled, for example 95.00 × 1.5 = 142.50.
                    if (roLabor[i].Fixed == true)
                        EmailBody += roLabor[i].Rate.ToString("c");
                    else
                        EmailBody += (roLabor[i].Rate * (decimal)roLabor[i].HrsBilled).ToString("c");
                    EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                    EmailBody += pub.cRW.GetReturnChar(HTML);
                }
                EmailBody += pub.cRW.GetReturnChar(HTML);
            }
            if (roPart != null)
            {
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += r.pPartCap + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                for (int i = 0; i <= (roPart.Length - 1); i++)
                {
                    // Parts follow the same HideArtNo rule as tires, and their extended price is
                    // likewise Retail times Qty.
                    string sPart = roPart[i].Desc1;
                    if (roRpt.roDet.HideArtNo == true)
                        sPart = "";
                    EmailBody += "   (" + roPart[i].Qty.ToString() + ") - " + sPart + " " + roPart[i].Desc2;
                    EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                    EmailBody += " - " + (roPart[i].Retail * (decimal)roPart[i].Qty).ToString("c");
                    EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                    EmailBody += pub.cRW.GetReturnChar(HTML);
                }
                EmailBody += pub.cRW.GetReturnChar(HTML);
            }

            // Sublet lines show Retail as it stands, not multiplied by a quantity. The loop bound
            // comes from roDet.subletCount, not roSublet.Length.
            if (roRpt.roDet.subletCount != 0)
            {
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += r.pSubletLaborCap + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                for (int i = 0; i <= (roRpt.roDet.subletCount - 1); i++)
                {
                    EmailBody += "   " + roSublet[i].LaborTitle;
                    EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                    EmailBody += " - " + roSublet[i].Retail.ToString("c");
                    EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                    EmailBody += pub.cRW.GetReturnChar(HTML);
                }
                EmailBody += pub.cRW.GetReturnChar(HTML);
            }

            if (roRpt.roDet.fluidCount != 0)
            {
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += r.pFluidCap + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                for (int i = 0; i <= (roRpt.roDet.fluidCount - 1); i++)
                {
                    // Fluid quantity is formatted to three decimals, for example 4.5 becomes
                    // "4.500", and the amount is Retail times Qty, so 4.5 × 6.00 = 27.00.
                    EmailBody += "   (" + roFluid[i].Qty.ToString("0.000") + ") - " + roFluid[i].Desc2;
                    EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                    EmailBody += " - " + (roFluid[i].Retail * (decimal)roFluid[i].Qty).ToString("c");
                    EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                    EmailBody += pub.cRW.GetReturnChar(HTML);
                }
                EmailBody += pub.cRW.GetReturnChar(HTML);
            }

            if (roRpt.roDet.mpCount != 0)
            {
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += r.pMiscPartsCap + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                for (int i = 0; i <= (roRpt.roDet.mpCount - 1); i++)
                {
                    // Misc-part lines show Retail alone. Here the line break is appended before
                    // the closing bold tag rather than after it, as in the other sections.
                    EmailBody += "   " + roMP[i].Desc2;
                    EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                    EmailBody += " - " + roMP[i].Retail.ToString("c");
                    EmailBody += pub.cRW.GetReturnChar(HTML);
                    EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
                }
                EmailBody += pub.cRW.GetReturnChar(HTML);
            }

            //total section
            if (roRpt.roList.LaborR != 0)
            {
                // Each category total is listed only when non-zero. The label stays outside the
                // bold span, while the amount and its line break fall inside it.
                EmailBody += r.pTotalLabor;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.LaborR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.PartsR != 0)
            {
                EmailBody += r.pTotalParts;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.PartsR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.SubletR != 0)
            {
                EmailBody += r.pTotalSublet;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.SubletR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.FluidsR != 0)
            {
                EmailBody += r.pTotalFluids;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.FluidsR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.MiscPartsR != 0)
            {
                EmailBody += r.pTotalMP;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.MiscPartsR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.HazWasteR != 0)
            {
                EmailBody += r.pTotalHazWaste;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.HazWasteR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.Var1R != 0)
            {
                // The five variable charges use captions taken from roRpt.var, so the label reads
                // pTotalCAP followed by that caption.
                EmailBody += r.pTotalCAP + roRpt.var.Var1;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.Var1R.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.Var2R != 0)
            {
                EmailBody += r.pTotalCAP + roRpt.var.Var2;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.Var2R.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.Var3R != 0)
            {
                EmailBody += r.pTotalCAP + roRpt.var.Var3;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.Var3R.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.Var4R != 0)
            {
                EmailBody += r.pTotalCAP + roRpt.var.Var4;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.Var4R.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.Var5R != 0)
            {
                EmailBody += r.pTotalCAP + roRpt.var.Var5;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.Var5R.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.TiresR != 0)
            {
                EmailBody += r.pTotalTires;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.TiresR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.RdHazR != 0)
            {
                EmailBody += r.pTotalRdHaz;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.RdHazR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.StDispR != 0)
            {
                EmailBody += r.pTotalStDisp;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.StDispR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.DispFeeR != 0)
            {
                EmailBody += r.pTotalDispFee;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.DispFeeR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.FETR != 0)
            {
                EmailBody += r.pTotalFET;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.FETR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            if (roRpt.roList.TireVarR != 0)
            {
                // The tire variable charge takes its caption from roRpt.TireVarCap instead of the
                // var captions.
                EmailBody += r.pTotalCAP + roRpt.TireVarCap;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.TireVarR.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            EmailBody += pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
            // Subtotal, tax and grand total always print, even when zero, unlike the category and
            // discount lines, which depend on a non-zero value.
            EmailBody += r.pSubtotal + " - " + roRpt.roList.Subtotal.ToString("c") + pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            // The discount line appears only when DiscountDollarTotal is non-zero.
            if (roRpt.roList.discount.DiscountDollarTotal != 0)
            {
                EmailBody += r.pDiscount;
                EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
                EmailBody += " - " + roRpt.roList.discount.DiscountDollarTotal.ToString("c") + pub.cRW.GetReturnChar(HTML);
                EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            }
            EmailBody += r.pTaxC;
            EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
            EmailBody += " - " + roRpt.roList.Tax.ToString("c") + pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            EmailBody += pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
            EmailBody += r.pGTotal + " - " + roRpt.roList.Total.ToString("c");
            EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            EmailBody += pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.pPrint.AddHTMLtoString("<b>", HTML);
            // Only the pRecC label is bold. Comments follow it directly on the same line, with no
            // separator.
            EmailBody += r.pRecC;
            EmailBody += pub.pPrint.AddHTMLtoString("</b>", HTML);
            EmailBody += roRpt.roDet.Comments;
            // Notes are added on their own line only when PrintNotes is true.
            if (roRpt.roDet.PrintNotes == true)
            {
                EmailBody += pub.cRW.GetReturnChar(HTML);
                EmailBody += r.pNotes + " " + roRpt.roDet.Notes;
            }
            EmailBody += pub.cRW.GetReturnChar(HTML);
            EmailBody += pub.cRW.GetReturnChar(HTML);
            // The company's invoice disclaimer closes the text content after a blank line.
            EmailBody += pDocSet.co.InvDisclaimer;

            // Closes the body tag opened at the start; in plain-text mode both calls pass the HTML
            // flag along like every other fragment.
            EmailBody += pub.pPrint.AddHTMLtoString("</body>", HTML);

            return EmailBody;

        }

        #endregion

    }

}
