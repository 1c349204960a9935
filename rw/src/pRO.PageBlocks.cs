using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll
{
    public partial class pRO
    {
        #region Page blocks

        /// <summary>
        /// Prints the shop block at the top of a page and moves y below it: name, address, phone
        /// and fax, and the licence numbers, centred, with Logo1 to the left and Logo2 to the
        /// right. It draws through the settings passed in, so a receipt can pass its own. Nothing
        /// prints when the shop does not print its name on its forms (PrintCo off).
        /// </summary>
        public void PrintCoHeader(pPrint.PrintDocSettings pDocSet, int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string s = null;
            int yTop = y;

            if (!pDocSet.co.PrintCo)
                return;

            s = pDocSet.co.CoName;
            pub.print.DrawStringC(s, pub.print.FONT_14_BOLD, lm, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += (int)(LineHeight * 1.5);
            s = pub.cCust.CombineAddress(pDocSet.co.Add1, pDocSet.co.Add2);
            pub.print.DrawStringC(s, pub.print.FONT_10, lm, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += LineHeight;
            s = pDocSet.co.City + ", " + pDocSet.co.State + " " + pDocSet.co.Zip;
            pub.print.DrawStringC(s, pub.print.FONT_10, lm, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += LineHeight;

            // The same phone and fax wording as the e-mail bodies.
            s = null;
            if (!string.IsNullOrEmpty(pDocSet.co.Phone) && !string.IsNullOrEmpty(pDocSet.co.Fax))
                s = rw.dll.Properties.ResourcesPrint.pPhoneC + pDocSet.co.Phone + " - " + rw.dll.Properties.ResourcesPrint.pFax + pDocSet.co.Fax;
            else if (!string.IsNullOrEmpty(pDocSet.co.Phone))
                s = rw.dll.Properties.ResourcesPrint.pPhoneC + pDocSet.co.Phone;
            else if (!string.IsNullOrEmpty(pDocSet.co.Fax))
                s = rw.dll.Properties.ResourcesPrint.pFaxC + pDocSet.co.Fax;
            if (s != null)
            {
                pub.print.DrawStringC(s, pub.print.FONT_10, lm, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += LineHeight;
            }

            // Lic1 and Lic2 share one line.
            s = ((pDocSet.co.Lic1 ?? "") + "   " + (pDocSet.co.Lic2 ?? "")).Trim();
            if (s != "")
            {
                s = rw.dll.Properties.ResourcesPrint.pLic + " " + s;
                pub.print.DrawStringC(s, pub.print.FONT_10, lm, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += LineHeight;
            }

            // Each logo fills a box as tall as the text block, kept in proportion and no wider
            // than 150.
            int h = y - yTop;
            if (pDocSet.co.Logo1 != null)
            {
                RectangleF box = GetLogoBox(pDocSet.co.Logo1, h, pDocSet.PDF);
                box.X = pub.print.pdf(lm, pDocSet.PDF, 7);
                box.Y = yTop;
                pub.print.DrawImage(pDocSet.co.Logo1, box, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            if (pDocSet.co.Logo2 != null)
            {
                RectangleF box = GetLogoBox(pDocSet.co.Logo2, h, pDocSet.PDF);
                box.X = rm - box.Width;
                box.Y = yTop;
                pub.print.DrawImage(pDocSet.co.Logo2, box, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            y += LineHeight;
        }

        // A PDF box is scaled like the signature boxes.
        private RectangleF GetLogoBox(Image logo, int Height, bool PDF)
        {
            RectangleF box = new RectangleF();
            box.Height = Height;
            box.Width = (float)logo.Width * Height / logo.Height;
            if (box.Width > 150)
            {
                box.Height = box.Height * 150 / box.Width;
                box.Width = 150;
            }
            box.Width = pub.print.pdf((int)box.Width, PDF, 7);
            box.Height = pub.print.pdf((int)box.Height, PDF, 7);
            return box;
        }

        /// <summary>
        /// Prints the customer block on the left (name, address and phones) and the vehicle block
        /// on the right (vehicle, licence, VIN, mileage, service writer and PO number), then a rule
        /// below the longer of the two; y ends one line under the rule. An estimate shows only the
        /// mileage in.
        /// </summary>
        private void PrintCustVehHeader(cRO.ROList roList, cRO.RODetail roDet, bool Est, bool FirstLast, int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string s = null;
            int ySave = y;
            int yCust = 0;

            s = rw.dll.Properties.ResourcesPrint.pCustC;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = pub.cCust.GetCustROInfo(roList.cust, FirstLast, false);
            if (s != null)
            {
                string[] arr = s.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                for (int i = 0; i <= arr.Length - 1; i++)
                {
                    // The name is bold, the rest plain.
                    pub.print.DrawStringL(arr[i], i == 0 ? pub.print.FONT_10_BOLD : pub.print.FONT_10, lm + 80, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += LineHeight;
                }
            }
            else
                y += LineHeight;
            yCust = y;

            y = ySave;
            s = rw.dll.Properties.ResourcesPrint.pVehC;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = pub.cVehicle.GetVehicleString(roList.veh, true);
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 480, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += LineHeight;
            s = rw.dll.Properties.ResourcesPrint.pLic;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = roList.veh.talviTia.License;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 480, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += LineHeight;
            s = rw.dll.Properties.ResourcesPrint.pVIN;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = roList.veh.talviTia.VIN;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 480, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += LineHeight;
            // Zero mileage means none recorded, so the line is left out.
            if (roDet.MileageIn != 0)
            {
                s = rw.dll.Properties.ResourcesPrint.pMileageIn + " " + roDet.MileageIn.ToString();
                if (!Est && roDet.MileageOut != 0)
                    s = s + "   " + rw.dll.Properties.ResourcesPrint.pMileageOut + " " + roDet.MileageOut.ToString();
                pub.print.DrawStringL(s, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += LineHeight;
            }
            if (!string.IsNullOrEmpty(roList.ServWri))
            {
                s = rw.dll.Properties.ResourcesPrint.pServWriC + " " + roList.ServWri;
                pub.print.DrawStringL(s, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += LineHeight;
            }
            if (!string.IsNullOrEmpty(roDet.PONo))
            {
                s = rw.dll.Properties.ResourcesPrint.pPONo + " " + roDet.PONo;
                pub.print.DrawStringL(s, pub.print.FONT_10, lm + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += LineHeight;
            }

            if (yCust > y)
                y = yCust;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += LineHeight;
        }

        /// <summary>
        /// Prints the repair order notes under the header, the caption on the left and the text
        /// wrapped beside it; y ends one line below the last line.
        /// </summary>
        private void PrintNotes(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string s = null;
            int n = pub.print.GetMultiLineCount(e, y, roRpt.roDet.Notes, pub.print.FONT_10, lm + 80, rm, pDocSet.Web, ref pDocSet.err);
            if (n == 0)
                return;
            s = rw.dll.Properties.ResourcesPrint.pNotes;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, roRpt.roDet.Notes, pub.print.FONT_10, lm + 80, rm, n, pDocSet.Web, ref pDocSet.err);
            for (int i = 0; i <= pDocSet.arrDesc.Length - 1; i++)
            {
                s = pDocSet.arrDesc[i];
                pub.print.DrawStringL(s, pub.print.FONT_10, lm + 80, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += LineHeight;
            }
            y += LineHeight;
        }

        /// <summary>
        /// Prints the shop's e-mail address and web site, centred, at y in the page footer, and
        /// moves y up one line when there was anything to print.
        /// </summary>
        public void PrintEmailURLFooter(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string s = null;

            if (!string.IsNullOrEmpty(pDocSet.co.Email))
                s = rw.dll.Properties.ResourcesPrint.pEmailC + " " + pDocSet.co.Email;
            if (!string.IsNullOrEmpty(pDocSet.co.URL))
                s = (s == null ? "" : s + "   ") + pDocSet.co.URL;
            if (s == null)
                return;
            pub.print.DrawStringC(s, pub.print.FONT_10, lm, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y -= LineHeight;
        }

        /// <summary>
        /// Prints the shop's estimate disclaimer bottom-up, last line at y, in the small font
        /// across the page; y ends above its first line.
        /// </summary>
        private void PrintEstDisclaimer(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            int n = pub.print.GetMultiLineCount(e, y, pDocSet.co.EstDisclaimer, pub.print.FONT_8, lm, rm, pDocSet.Web, ref pDocSet.err);
            if (n == 0)
                return;
            pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, pDocSet.co.EstDisclaimer, pub.print.FONT_8, lm, rm, n, pDocSet.Web, ref pDocSet.err);
            for (int i = pDocSet.arrDesc.Length - 1; i >= 0; i--)
            {
                pub.print.DrawStringL(pDocSet.arrDesc[i], pub.print.FONT_8, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y -= (int)(LineHeight * .8);
            }
        }

        /// <summary>
        /// Prints the shop's invoice disclaimer top-down from y in the 325-wide left column
        /// beside the payments and totals, the width pDocRO_PrintPage measures it at.
        /// </summary>
        private void PrintInvDisclaimer(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            int n = pub.print.GetMultiLineCount(e, y, pDocSet.co.InvDisclaimer, pub.print.FONT_10, lm, lm + 325, pDocSet.Web, ref pDocSet.err);
            if (n == 0)
                return;
            pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, pDocSet.co.InvDisclaimer, pub.print.FONT_10, lm, lm + 325, n, pDocSet.Web, ref pDocSet.err);
            for (int i = 0; i <= pDocSet.arrDesc.Length - 1; i++)
            {
                pub.print.DrawStringL(pDocSet.arrDesc[i], pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += LineHeight;
            }
        }

        /// <summary>
        /// Prints the payments taken on the repair order top-down from y, in the middle column
        /// between the disclaimer and the totals: one line a payment (method, check number or
        /// card, amount less change), voided payments left out, then the amount paid.
        /// </summary>
        private void PrintPayInfo(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string s = null;
            decimal paid = 0;
            // The amounts are drawn from the left like the totals' captions, so the column keeps
            // clear of them in a PDF as on paper.
            int x = lm + 335;
            int xa = lm + 440;

            if (roRpt.roDet.arrPay == null || roRpt.roDet.arrPay.Length == 0)
                return;
            s = rw.dll.Properties.ResourcesPrint.pPayMethodC;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += LineHeight;
            for (int i = 0; i <= roRpt.roDet.arrPay.Length - 1; i++)
            {
                cPayment.Payment pay = roRpt.roDet.arrPay[i];
                if (pay.Void)
                    continue;
                s = pay.payMethod.Title;
                if (!string.IsNullOrEmpty(pay.CheckNo))
                    s = s + " " + rw.dll.Properties.ResourcesPrint.pCheckNoColon + " " + pay.CheckNo;
                else if (!string.IsNullOrEmpty(pay.CCNo) && pay.CCNo.Length >= 4)
                    s = s + " ..." + pay.CCNo.Substring(pay.CCNo.Length - 4);
                pub.print.DrawStringL(s, pub.print.FONT_9, x, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = (pay.Amount - pay.Change).ToString("f");
                pub.print.DrawStringL(s, pub.print.FONT_9, xa, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                paid += pay.Amount - pay.Change;
                y += LineHeight;
            }
            s = rw.dll.Properties.ResourcesPrint.pAmtPaidC;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = paid.ToString("f");
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xa, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y += LineHeight;
        }

        /// <summary>
        /// Prints one blank revision line of an estimate disclaimer (revised amount, date, time
        /// and authorization, to be filled in by hand) at y, and moves y up one line.
        /// </summary>
        private void PrintEstRevLine(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string s = null;

            s = rw.dll.Properties.ResourcesPrint.pRevAmount + " ____________";
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pDateSpc + " __________";
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 230, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pTimeC + " ________";
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 380, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = rw.dll.Properties.ResourcesPrint.pAuthorization + "____________________";
            pub.print.DrawStringR(s, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            y -= LineHeight;
        }

        /// <summary>
        /// Prints the blank other-charges line of an estimate disclaimer at y; the caller moves y.
        /// </summary>
        private void PrintEstOtherPrice(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string s = rw.dll.Properties.ResourcesPrint.pEstOther + " ____________";
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }

        #endregion

        #region Warranty Detail

        /// <summary>
        /// Prints one page of the warranty detail list: date posted, order number, customer, line
        /// description, quantity and the warranty amount worked out by GetWarrantyReport, then the
        /// report total. pDocSet.iRec carries the next record across pages.
        /// </summary>
        private void pDocWarrantyDetail_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int lineH = 17;
                // n is the last index; an empty list prints the header and the total only.
                int n = (warRpt.warItem == null) ? -1 : warRpt.warItem.Length - 1;
                string s = null;
                bool allDone = false;
                bool pDone = false;
                int top = 0, bottom = 0, left = 0, right = 0;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref lineH, e);
                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                pDocSet.title = rw.dll.Properties.ResourcesPrint.pWarranty;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, lineH, e);
                y += lineH;

                s = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pRONo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(140, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pCust;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 160, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pDesc;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 330, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pQty;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right - pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pAmount;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                y += lineH;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                while (!allDone && !pDone)
                {
                    if (n >= 0)
                    {
                        cROLine.WarrantyItem item = warRpt.warItem[pDocSet.iRec];
                        s = pub.sr.FormatDate(item.roList.DatePosted);
                        pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = item.roList.ROID.ToString();
                        pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(140, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = pub.cCust.GetCustString(item.roList.cust, false);
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 160, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Labor and sublet lines are named by their title, the others by their
                        // description.
                        if (item.roLine.ItemTypeID == cLabor.LaborType || item.roLine.ItemTypeID == cSublet.SubletType)
                            s = item.roLine.LaborTitle;
                        else
                            s = (item.roLine.Desc1 + " " + item.roLine.Desc2).Trim();
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 330, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = item.roLine.Qty.ToString();
                        pub.print.DrawStringR(s, pub.print.FONT_10, right - pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = item.roLine.Total.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += lineH;
                    }
                    // A row fits while two lines remain above the bottom margin; the last record
                    // always prints here so the total follows it.
                    if (!(y < bottom - (2 * lineH) || pDocSet.iRec >= n))
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref allDone, left, right, ref y, lineH, e);
                    if (pDocSet.iRec >= n)
                    {
                        pub.print.DrawLine(pub.print.DrawPen, right - pub.print.pdf(100, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = rw.dll.Properties.ResourcesPrint.pTotalC + " " + warRpt.Total.ToString("c");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += lineH;
                        pub.pPrint.FinishPrint(ref pDocSet, ref pDone, true, left, right, y, e);
                    }
                    else
                        pDocSet.iRec++;
                }
                pub.pPrint.SetNextPage(ref pDocSet, pDone, e);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        #endregion
    }
}
