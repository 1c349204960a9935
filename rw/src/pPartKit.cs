using System;
using System.Drawing.Printing;
using System.Reflection;
using rw.dll.Properties;

namespace rw.dll
{
    /// <summary>
    /// The print class of part kits (pub.pPartKit of rw5): one part kit with its items, each at
    /// the report's price level, and the kit's totals. Same pass loop as pLabor.PrintLaborKit.
    /// </summary>
    public class pPartKit
    {
        private cPartKit.PartKitReport pkRpt = new cPartKit.PartKitReport();
        private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();

        public void PrintPartKit(cPartKit.PartKitReport PKRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            pkRpt = PKRpt;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument pDoc = null;

                while (true)
                {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += pDocPartKit_PrintPage;

                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages)
                    {
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF)
                    {
                        pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                            false, false, (float)pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF)
                        {
                            pDocSet.Preview = false;
                        }
                        else break;
                    }
                }

                pDoc.Dispose();
                pDoc = null;

                PDocSettings = pDocSet;

                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Kit title and group, then one line per item (type, item, quantity, price each and
        /// total), then the kit's cost (when the report may show it), price and gross profit.
        /// </summary>
        private void pDocPartKit_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int xpos = 0;
                int inc = 17;
                int n = 0;
                string s = null;
                bool docIncomplete = false;
                bool LastRec = false;
                int xAdj = 0;
                int y = 0;
                int w = 0;
                int h = 0;

                pub.pPrint.SetMargins(pDocSet, ref xAdj, ref y, ref w, ref h, ref inc, e);

                xpos = xAdj;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, w, xpos, e);
                pDocSet.title = ResourcesPrint.pPartKit;
                pub.pPrint.PrintReportHeader(ref pDocSet, w, h, ref xpos, inc, e);

                xpos = xpos + (inc * 2);
                pub.print.DrawStringC(pkRpt.pk.Title, pub.print.FONT_16_BOLD, w, h, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                xpos = xpos + (inc * 2);

                if (pDocSet.FirstPage && pkRpt.pk.grp.GroupID != 0)
                {
                    pub.print.DrawStringL(pkRpt.pk.grp.Title, pub.print.FONT_10, w, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    xpos = xpos + (inc * 2);
                }

                if (pkRpt.pk.pkp != null && pkRpt.pk.pkp.Length != 0)
                {
                    n = pkRpt.pk.pkp.Length - 1;

                    pub.print.DrawStringL(ResourcesPrint.pType, pub.print.FONT_10_BOLD, w, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringL(ResourcesPrint.pItem, pub.print.FONT_10_BOLD, w + 90, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringR(ResourcesPrint.pQty, pub.print.FONT_10_BOLD, h - 200, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringR(pkRpt.PriceCaption, pub.print.FONT_10_BOLD, h - 100, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringR(ResourcesPrint.pTotal, pub.print.FONT_10_BOLD, h, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    xpos = xpos + inc;
                    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(w, pDocSet.PDF, 7), xpos, h, xpos, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    while (!docIncomplete)
                    {
                        if (LastRec)
                        {
                            break;
                        }

                        cPartKit.PartKitPart pkp = pkRpt.pk.pkp[pDocSet.iRec];
                        string type = null;
                        string item = null;
                        decimal each = 0;
                        decimal total = 0;
                        switch (pkp.ItemTypeID)
                        {
                            case 2:
                                type = Resources.sPart;
                                item = pkp.part.PartNo + " / " + pkp.part.Desc;
                                each = pkp.part.stat[0].Retail;
                                total = pkp.part.stat[0].TotalRetail;
                                break;
                            case 3:
                                type = Resources.sSublet;
                                item = pkp.sublet.Title;
                                each = pkp.sublet.stat[0].Retail;
                                total = each;
                                break;
                            case 4:
                                type = Resources.sFluid;
                                item = pkp.fluid.Title;
                                each = pkp.fluid.stat[0].Retail;
                                total = pkp.fluid.stat[0].TotalRetail;
                                break;
                            case 5:
                                type = Resources.sMiscPart;
                                item = pkp.mp.Title;
                                each = pkp.mp.Retail;
                                total = each;
                                break;
                            case 6:
                                type = Resources.sTire;
                                item = pkp.tire.ArtNo + " / " + pkp.tire.Size;
                                each = pkp.tire.stat[0].Retail;
                                total = pkp.tire.stat[0].TotalRetail;
                                break;
                        }

                        xpos = xpos + inc;
                        pub.print.DrawStringL(type, pub.print.FONT_10, w, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        pub.print.DrawStringL(item, pub.print.FONT_10, w + 90, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        pub.print.DrawStringR(pkp.Qty.ToString(), pub.print.FONT_10, h - 200, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        pub.print.DrawStringR(each.ToString("f"), pub.print.FONT_10, h - 100, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        pub.print.DrawStringR(total.ToString("f"), pub.print.FONT_10, h, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // A page breaks when fewer than two lines remain, never on the last item.
                        if (xpos >= y - (inc * 2) && pDocSet.iRec != n)
                        {
                            pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref docIncomplete, w, h, ref xpos, inc, e);
                        }
                        else docIncomplete = false;

                        if (pDocSet.iRec != n)
                        {
                            pDocSet.iRec++;
                        }
                        else
                        {
                            xpos = xpos + (inc * 2);
                            if (pkRpt.PrintCost)
                            {
                                s = ResourcesPrint.pCostC + pkRpt.TotalCost.ToString("c");
                                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, w, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                                s = ResourcesPrint.pGPC + pkRpt.GP.ToString("0.0%");
                                pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, w, h, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            s = ResourcesPrint.pTotal + " " + pkRpt.TotalRetail.ToString("c");
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, h, xpos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            pub.pPrint.FinishPrint(ref pDocSet, ref LastRec, true, w, h, xpos, e);
                        }
                    }

                    pub.pPrint.SetNextPage(ref pDocSet, LastRec, e);
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
