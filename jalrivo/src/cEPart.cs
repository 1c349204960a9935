/*
 * Connects an order, held as an EOrder with an array of EOrderLine, to a remote parts service in
 * two ways: a modal browser session and direct XML requests. ConnectToEPartWeb sets the shared
 * pub.eOrder and opens a dialog on the login URL from GetEPartInitURLString. DecodeEPartWebData
 * turns a page holding a TransferResults value into labor and part lines, reading LaborRate and
 * SupplierID from pub.eOrder, so that must be set first. OrderEPart sends a quote request and then
 * a purchase order through stdXml's ProcessRequestFromClient, decoding each reply into lines or,
 * on a non-OK status, into a message. Every request and response is written to files under the
 * order's log path, with passwords masked in the request copies.
 */
namespace jalrivo.dll
{
    using static cEOrder;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Keeps no instance state; shared data flows through pub, chiefly pub.eOrder and pub.Order,
    /// and file output goes under the log path passed in or taken from the order.
    /// </summary>
    public class cEPart
    {
        /// <summary>
        /// Base login address; GetEPartInitURLString appends the whole query starting with ?, so
        /// this must carry no query of its own.
        /// </summary>
        private const string URL = "http://www.epartconnection.com/wplogin2.aspx";

        /// <summary>
        /// Runs the browser session modally. pub.eOrder is set before the dialog so that code
        /// decoding results during the session can reach the order. After the dialog closes, if
        /// pub.Order was raised, every line is marked via SetAllItemsToOrder and the flag is
        /// cleared so the next session starts unset. The possibly replaced pub.eOrder is copied
        /// back into the ref argument, so the caller sees lines added during the session.
        /// </summary>
        public void ConnectToEPartWeb(Form Owner, string EData1, string EData2, string EData3, ref EOrder eOrder, int OrderType, bool Dev)
        {
            pub.eOrder = eOrder;
            // The AAIA id and order id are 0 and the return URL null, so the URL always ends with
            // embed=true; only the VIN decides between vin and aaia.
            string eUrl = this.GetEPartInitURLString(EData1, EData2, EData3, 0, eOrder.VIN, 0, null, eOrder.log_path);
            fEPartWeb sweb = new fEPartWeb(eUrl, OrderType, Dev, eOrder.log_path);
            sweb.ShowDialog(Owner);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            sweb.Dispose();
            sweb = null;
            if (pub.Order)
            {
                pub.cEOrder.SetAllItemsToOrder(ref pub.eOrder.arrEOrderLine);
                pub.Order = false;
            }
            eOrder = pub.eOrder;
        }

        /// <summary>
        /// Builds the query in a fixed order: storeid, buyerid and password from EData1 to EData3,
        /// then vin or aaia, then orderid plus returl or embed=true. Example: a 17-character VIN
        /// and no return URL give
        /// ?storeid=S&amp;buyerid=B&amp;password=P&amp;vin=VIN&amp;embed=true; a 16-character VIN
        /// with LegacyAAIAID 0 gives &amp;aaia=0 instead.
        /// </summary>
        public string GetEPartInitURLString(string EData1, string EData2, string EData3, int LegacyAAIAID, string VIN, int OrderID, string RetURL, string LogPath)
        {
            string eUrl = URL;
            // A VIN is used only when it is exactly 17 (0x11) characters; null, empty or any other
            // length selects the AAIA id.
            if ((VIN != null) && ((VIN != "") && (VIN.Length == 0x11)))
            {
                eUrl = eUrl + "?storeid=" + EData1 + "&buyerid=" + EData2 + "&password=" + EData3 + "&vin=" + VIN;
            }
            else
            {
                eUrl = eUrl + "?storeid=" + EData1 + "&buyerid=" + EData2 + "&password=" + EData3 + "&aaia=" + LegacyAAIAID;
            }
            // A non-empty return URL adds the order id and callback; otherwise the page is
            // requested embedded.
            if ((RetURL != null) && (RetURL != ""))
            {
                eUrl = eUrl + "&orderid=" + OrderID + "&returl=" + RetURL;
            }
            else
            {
                eUrl = eUrl + "&embed=true";
            }
            // Masks the password by replacing the exact text &password=value&, which always
            // matches because vin or aaia follows the password. The file name is appended directly
            // to LogPath, so LogPath must end with a separator.
            File.WriteAllText(LogPath + "ePartConnectURL.txt", eUrl.Replace("&password=" + EData3 + "&", "&password=****&"));
            return eUrl;
        }

        /// <summary>
        /// Delegates unchanged to DecodeEPartWebData, with the same arguments, result and side
        /// effects.
        /// </summary>
        public bool GetEPartWebData(string eOrderItemRet, ref EOrderLine[] eOrderItem, string LogPath, bool Web, ref string err)
        {
            return this.DecodeEPartWebData(eOrderItemRet, ref eOrderItem, LogPath, Web, ref err);
        }

        /// <summary>
        /// Appends lines to arrEOrderLine rather than replacing it, creating the array when null;
        /// only Item elements whose ItemType is exactly labor or part add a line. Any exception
        /// goes to TrapError and the method returns false, keeping the lines appended before the
        /// failure, since the array is passed by ref.
        /// </summary>
        public bool DecodeEPartWebData(string WebData, ref EOrderLine[] arrEOrderLine, string LogPath, bool Web, ref string err)
        {
            try
            {
                // If TransferResults is absent, iSt is -1 and IndexOf throws, which lands in the
                // catch.
                int iSt = WebData.LastIndexOf("TransferResults");
                int iNd = WebData.IndexOf(">", iSt);
                // Takes the text from 24 (0x18) characters past the marker's start up to two
                // characters before the '>'. Example: iSt 100 and iNd 200 give Substring(124, 74),
                // covering indexes 124 to 197 and dropping 198 and 199.
                WebData = WebData.Substring((iSt + 0x18), (iNd - (iSt + 0x1a)));
                // The cut text goes through pub.sr.DecodeBase64String and the result is parsed as
                // XML; sType is reused below for each item's type.
                string sType = pub.sr.DecodeBase64String(WebData);
                TextReader tReader = new StringReader(sType);
                XDocument xXML = XDocument.Load(tReader);
                // The parsed response is saved before any item is read, so a later failure still
                // leaves it on disk.
                xXML.Save(LogPath + "ePartWebDataResponse.xml");
                foreach (XElement xL in xXML.Root.Elements("Item"))
                {
                    sType = (string) xL.Element("ItemType");
                    // The comparison is ordinal and case-sensitive, so Labor or PART would be
                    // skipped.
                    if (sType == "labor")
                    {
                        if (arrEOrderLine == null)
                        {
                            arrEOrderLine = new EOrderLine[1];
                        }
                        else
                        {
                            Array.Resize<EOrderLine>(ref arrEOrderLine, arrEOrderLine.Length + 1);
                        }
                        string sDesc = (string) xL.Element("Description");
                        arrEOrderLine[arrEOrderLine.Length - 1].ItemTypeID = 1;
                        arrEOrderLine[arrEOrderLine.Length - 1].Transfer = true;
                        // Labor lines are type 1 and flagged for transfer. Title is the text
                        // before the first <br> and Desc the rest with further <br> turned into
                        // spaces, e.g. Brake job<br>Front<br>axle gives Title Brake job and Desc
                        // Front axle. A missing Description makes IndexOf throw and aborts the
                        // whole decode.
                        int index = sDesc.IndexOf("<br>");
                        if (index != -1)
                        {
                            arrEOrderLine[arrEOrderLine.Length - 1].Title = sDesc.Substring(0, index);
                            arrEOrderLine[arrEOrderLine.Length - 1].Desc = sDesc.Substring(index + 4);
                            arrEOrderLine[arrEOrderLine.Length - 1].Desc = arrEOrderLine[arrEOrderLine.Length - 1].Desc.Replace("<br>", " ");
                        }
                        else
                        {
                            arrEOrderLine[arrEOrderLine.Length - 1].Title = sDesc;
                        }
                        // TrimReturn with 60 runs only after the split, so the <br> search sees
                        // the full text.
                        arrEOrderLine[arrEOrderLine.Length - 1].Title = pub.cEOrder.TrimReturn(arrEOrderLine[arrEOrderLine.Length - 1].Title, 60);
                        // Hours is parsed as decimal in the current culture, then narrowed to
                        // float; a missing Hours element gives 0, since Convert.ToDecimal returns
                        // 0 for a null string.
                        arrEOrderLine[arrEOrderLine.Length - 1].HrsBilled = (float) Convert.ToDecimal((string) xL.Element("Hours"));
                        // The rate comes from the shared pub.eOrder, not the response, so
                        // pub.eOrder must be set before this runs.
                        arrEOrderLine[arrEOrderLine.Length - 1].Rate = pub.eOrder.LaborRate;
                    }
                    else if (sType == "part")
                    {
                        if (arrEOrderLine == null)
                        {
                            arrEOrderLine = new EOrderLine[1];
                        }
                        else
                        {
                            Array.Resize<EOrderLine>(ref arrEOrderLine, arrEOrderLine.Length + 1);
                        }
                        // Part lines get order method 1, type 2, the supplier from pub.eOrder and
                        // the transfer flag.
                        arrEOrderLine[arrEOrderLine.Length - 1].EOrderMethod = 1;
                        arrEOrderLine[arrEOrderLine.Length - 1].ItemTypeID = 2;
                        arrEOrderLine[arrEOrderLine.Length - 1].SupplierID = pub.eOrder.SupplierID;
                        arrEOrderLine[arrEOrderLine.Length - 1].Transfer = true;
                        arrEOrderLine[arrEOrderLine.Length - 1].PartNo = pub.cEOrder.TrimReturn((string) xL.Element("PartNum"), 0x19);
                        arrEOrderLine[arrEOrderLine.Length - 1].Desc = pub.cEOrder.TrimReturn((string) xL.Element("Description"), 40);
                        arrEOrderLine[arrEOrderLine.Length - 1].Man = pub.cEOrder.TrimReturn((string) xL.Element("MfgCode"), 30);
                        // Joins the trimmed part number and manufacturer code, e.g. PartNo BR123
                        // and Man ACD give epartBR123|ACD. CreateEPartOrderRequest sends only
                        // lines with a non-empty SuppOrderCode, so this is what lets a part line
                        // be ordered.
                        arrEOrderLine[arrEOrderLine.Length - 1].SuppOrderCode = "epart" + arrEOrderLine[arrEOrderLine.Length - 1].PartNo + "|" + arrEOrderLine[arrEOrderLine.Length - 1].Man;
                        // Desc is cut at its first <br> after TrimReturn with 40 has run; iSt is
                        // reused here as a scratch index.
                        iSt = arrEOrderLine[arrEOrderLine.Length - 1].Desc.IndexOf("<br>");
                        if (iSt != -1)
                        {
                            arrEOrderLine[arrEOrderLine.Length - 1].Desc = arrEOrderLine[arrEOrderLine.Length - 1].Desc.Substring(0, iSt);
                        }
                        // With several Price elements the last one wins; with none, Cost, Retail
                        // and Core keep their defaults.
                        foreach (XElement xE in xL.Elements("Price"))
                        {
                            arrEOrderLine[arrEOrderLine.Length - 1].Cost = Convert.ToDecimal((string) xE.Element("Cost"));
                            arrEOrderLine[arrEOrderLine.Length - 1].Retail = Convert.ToDecimal((string) xE.Element("ListPrice"));
                            arrEOrderLine[arrEOrderLine.Length - 1].Core = Convert.ToDecimal((string) xE.Element("CorePrice"));
                        }
                        // A missing QtyRequested gives 0, as Convert.ToInt32 returns 0 for a null
                        // string.
                        arrEOrderLine[arrEOrderLine.Length - 1].OrderQty = Convert.ToInt32((string) xL.Element("QtyRequested"));
                    }
                }
                return true;
            }
            catch (Exception er)
            {
                // base.ToString() yields the full type name, jalrivo.dll.cEPart, as the source
                // label; err is passed by ref for TrapError to use.
                pub.sr.TrapError(er, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Places an order in two round trips: a stock check on the current lines, then a purchase
        /// order for them, sent only when the stock check returns true. A non-OK status builds err
        /// from the reply's status code and text and returns false; a decoded reply replaces
        /// eOrder.arrEOrderLine with the returned lines.
        /// </summary>
        public bool OrderEPart(string EData1, string EData2, string EData3, ref EOrder eOrder, string Customer, string Vehicle, string License, string DefTech, string PONo, bool Web, ref string err)
        {
            if (this.StockCheckEPart(EData1, EData2, EData3, ref eOrder, false, Web, ref err))
            {
                // EData1, EData2 and EData3 map to SellerID, CustNo and Password, matching
                // storeid, buyerid and password in the login URL. This call sits outside the try,
                // so an exception from it, such as from a null PONo or null line array, reaches
                // the caller.
                string epartOrder = this.CreateEPartOrderRequest(EData1, EData2, EData3, eOrder, Customer, Vehicle, License, DefTech, PONo);
                try
                {
                    com.epartconnection.srv.stdXml sArr = new com.epartconnection.srv.stdXml();
                    string eStkChkReturn = sArr.ProcessRequestFromClient(epartOrder, string.Empty);
                    // Success is detected only by the literal text <StatusCode>OK</StatusCode>
                    // somewhere in the reply; any difference in spacing or case counts as failure.
                    if (eStkChkReturn.IndexOf("<StatusCode>OK</StatusCode>") == -1)
                    {
                        string eCode = null;
                        string eError = null;
                        this.DecodeEPartError(eStkChkReturn, ref eCode, ref eError, eOrder.log_path, Web, ref err);
                        // err is set after DecodeEPartError, so any message that call left in err
                        // is overwritten by the resource text, code and description.
                        err = Properties.Resources.ePartError + "\r\n" + eCode + ": " + eError;
                        return false;
                    }
                    EOrderLine[] eOrderStkChk = null;
                    // Decoding into a fresh array means a failed decode leaves
                    // eOrder.arrEOrderLine untouched; eOrder is by ref, so the replacement reaches
                    // the caller.
                    if (this.DecodeEPartOrder(eStkChkReturn, eOrder, ref eOrderStkChk, Web, ref err))
                    {
                        eOrder.arrEOrderLine = eOrderStkChk;
                    }
                }
                catch (Exception er)
                {
                    pub.sr.TrapError(er, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a PurchaseOrderRequest: customer number and password under From, seller id under
        /// To, a fixed Regular delivery and Cancel fill flag, the order details, then one Item per
        /// line that has a SuppOrderCode. PONo fills both PoNumber and WorkOrderNumber. A masked
        /// copy is logged before the document is serialized to the returned string.
        /// </summary>
        public string CreateEPartOrderRequest(string SellerID, string CustNo, string Password, EOrder eOrder, string Customer, string Vehicle, string License, string DefTech, string PONo)
        {
            XmlDocument epartOrder = new XmlDocument();
            XmlDeclaration xdOrder = epartOrder.CreateXmlDeclaration("1.0", "us-ascii", null);
            epartOrder.AppendChild(xdOrder);
            XmlElement xRootOrder = epartOrder.CreateElement("PurchaseOrderRequest");
            xRootOrder.SetAttribute("revision", "1.0");
            epartOrder.AppendChild(xRootOrder);
            XmlElement xHOrder = epartOrder.CreateElement("Header");
            xRootOrder.AppendChild(xHOrder);
            XmlElement xOFrom = epartOrder.CreateElement("From");
            xHOrder.AppendChild(xOFrom);
            XmlElement xNode = epartOrder.CreateElement("CustomerNumber");
            xNode.InnerText = CustNo;
            xOFrom.AppendChild(xNode);
            xNode = epartOrder.CreateElement("Password");
            xNode.InnerText = Password;
            xOFrom.AppendChild(xNode);
            XmlElement xOTo = epartOrder.CreateElement("To");
            xHOrder.AppendChild(xOTo);
            xNode = epartOrder.CreateElement("SellerId");
            xNode.InnerText = SellerID;
            xOTo.AppendChild(xNode);
            xNode = epartOrder.CreateElement("DeliveryType");
            xNode.InnerText = "Regular";
            xHOrder.AppendChild(xNode);
            xNode = epartOrder.CreateElement("FillFlag");
            xNode.InnerText = "Cancel";
            xHOrder.AppendChild(xNode);
            xNode = epartOrder.CreateElement("PoNumber");
            xNode.InnerText = PONo.ToString();
            xHOrder.AppendChild(xNode);
            xNode = epartOrder.CreateElement("VehicleText");
            xNode.InnerText = Vehicle;
            xHOrder.AppendChild(xNode);
            xNode = epartOrder.CreateElement("Mechanic");
            xNode.InnerText = DefTech;
            xHOrder.AppendChild(xNode);
            xNode = epartOrder.CreateElement("License");
            xNode.InnerText = License;
            xHOrder.AppendChild(xNode);
            xNode = epartOrder.CreateElement("WorkOrderNumber");
            xNode.InnerText = PONo.ToString();
            xHOrder.AppendChild(xNode);
            xNode = epartOrder.CreateElement("Customer");
            xNode.InnerText = Customer;
            xHOrder.AppendChild(xNode);
            XmlElement xServNotes = epartOrder.CreateElement("ServiceDealerNotes");
            xHOrder.AppendChild(xServNotes);
            // ServiceDealerNotes carries its own empty DeliveryType and InvoiceNotes, separate
            // from the header DeliveryType above.
            xNode = epartOrder.CreateElement("DeliveryType");
            xNode.InnerText = "";
            xServNotes.AppendChild(xNode);
            xNode = epartOrder.CreateElement("InvoiceNotes");
            xNode.InnerText = "";
            xServNotes.AppendChild(xNode);
            XmlElement xItemData = epartOrder.CreateElement("ItemData");
            xRootOrder.AppendChild(xItemData);
            int iNdx = 0;
            // eOrder.arrEOrderLine must not be null; an empty array yields an ItemData with no
            // Item children.
            while (iNdx <= (eOrder.arrEOrderLine.Length - 1))
            {
                // Lines without a SuppOrderCode are left out, such as labor lines from
                // DecodeEPartWebData, which never set one.
                if ((eOrder.arrEOrderLine[iNdx].SuppOrderCode != null) && (eOrder.arrEOrderLine[iNdx].SuppOrderCode != ""))
                {
                    XmlElement xItem = epartOrder.CreateElement("Item");
                    xItemData.AppendChild(xItem);
                    xNode = epartOrder.CreateElement("ItemNum");
                    // ItemNum carries ROLineID so DecodeEPartOrder can read it back into ROLineID
                    // on each returned line.
                    xNode.InnerText = eOrder.arrEOrderLine[iNdx].ROLineID.ToString();
                    xItem.AppendChild(xNode);
                    xNode = epartOrder.CreateElement("MfgCode");
                    xNode.InnerText = eOrder.arrEOrderLine[iNdx].Man;
                    xItem.AppendChild(xNode);
                    xNode = epartOrder.CreateElement("PartNum");
                    xNode.InnerText = eOrder.arrEOrderLine[iNdx].PartNo;
                    xItem.AppendChild(xNode);
                    xNode = epartOrder.CreateElement("QtyOrder");
                    xNode.InnerText = eOrder.arrEOrderLine[iNdx].OrderQty.ToString();
                    xItem.AppendChild(xNode);
                    xNode = epartOrder.CreateElement("Description");
                    xNode.InnerText = eOrder.arrEOrderLine[iNdx].Desc;
                    xItem.AppendChild(xNode);
                    xNode = epartOrder.CreateElement("Comment");
                    xNode.InnerText = "";
                    xItem.AppendChild(xNode);
                    xNode = epartOrder.CreateElement("RequestType");
                    xNode.InnerText = "";
                    xItem.AppendChild(xNode);
                }
                iNdx++;
            }
            // Masking happens on a clone inside SaveRequestLog, so the document serialized below
            // still holds the real password.
            this.SaveRequestLog(epartOrder, eOrder.log_path + "ePartOrderRequest.xml");
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            epartOrder.WriteTo(xw);
            return sw.ToString();
        }

        /// <summary>
        /// Rebuilds lines from a purchase-order reply: each Item under ItemData starts from what
        /// GetOGEOrderLine returns for its PartNum and MfgCode among the original lines, then
        /// ROLineID, part data, prices and quantities are overwritten from the reply. Lines are
        /// appended to arrEOrderLineOut, created when null. A missing ItemData element throws, goes
        /// to TrapError, and false is returned.
        /// </summary>
        public bool DecodeEPartOrder(string xml, EOrder eOrder, ref EOrderLine[] arrEOrderLineOut, bool Web, ref string err)
        {
            try
            {
                TextReader tReader = new StringReader(xml);
                XDocument xXML = XDocument.Load(tReader);
                xXML.Save(eOrder.log_path + "ePartOrderResponse.xml");
                foreach (XElement xL in xXML.Root.Element("ItemData").Elements("Item"))
                {
                    if (arrEOrderLineOut == null)
                    {
                        arrEOrderLineOut = new EOrderLine[1];
                    }
                    else
                    {
                        Array.Resize<EOrderLine>(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
                    }
                    // Fields the reply does not carry keep whatever GetOGEOrderLine supplied.
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1] = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine, (string) xL.Element("PartNum"), (string) xL.Element("MfgCode"));
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].ROLineID = Convert.ToInt32((string) xL.Element("ItemNum"));
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = pub.cEOrder.TrimReturn((string) xL.Element("PartNum"), 0x19);
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Desc = pub.cEOrder.TrimReturn((string) xL.Element("Description"), 0x19);
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = pub.cEOrder.TrimReturn((string) xL.Element("MfgCode"), 30);
                    // Rebuilt in the same epart + PartNo + | + Man form as DecodeEPartWebData
                    // uses, so the line still qualifies for a later order request.
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].SuppOrderCode = "epart" + arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo + "|" + arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man;
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal((string) xL.Element("PriceCost"));
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Retail = Convert.ToDecimal((string) xL.Element("PriceList"));
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Core = Convert.ToDecimal((string) xL.Element("PriceCore"));
                    // QtyFilled goes to RecQty and QtyOrder to OrderQty; a missing element gives
                    // 0.
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = Convert.ToInt32((string) xL.Element("QtyFilled"));
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].OrderQty = Convert.ToInt32((string) xL.Element("QtyOrder"));
                }
                return true;
            }
            catch (Exception er)
            {
                pub.sr.TrapError(er, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Sends a QuoteRequest covering every line and decodes the reply. With Mfr true the
        /// request asks with ? as manufacturer and both files use Mfr-specific names. A non-OK
        /// status fills err from DecodeEPartError and returns false; an exception goes to TrapError
        /// and returns false.
        /// </summary>
        public bool StockCheckEPart(string EData1, string EData2, string EData3, ref EOrder eOrder, bool Mfr, bool Web, ref string err)
        {
            string epartStockCheck = this.CreateEPartStockCheckRequest(EData1, EData2, EData3, eOrder, Mfr);
            try
            {
                com.epartconnection.srv.stdXml sArr = new com.epartconnection.srv.stdXml();
                string eStkChkReturn = sArr.ProcessRequestFromClient(epartStockCheck, string.Empty);
                if (eStkChkReturn.IndexOf("<StatusCode>OK</StatusCode>") == -1)
                {
                    string eCode = null;
                    string eError = null;

                    this.DecodeEPartError(eStkChkReturn, ref eCode, ref eError, eOrder.log_path, Web, ref err);
                    err = Properties.Resources.ePartError + "\r\n" + eCode + ": " + eError;
                    return false;
                }
                EOrderLine[] eOrderStkChk = null;
                if (this.DecodeEPartStockCheck(eStkChkReturn, eOrder, ref eOrderStkChk, Mfr, Web, ref err))
                {
                    return true;
                }
            }
            catch (Exception er)
            {
                pub.sr.TrapError(er, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a QuoteRequest with the same From/To credential header as the purchase order plus
        /// a creation time, and one Item for every line, with no filter on SuppOrderCode.
        /// </summary>
        public string CreateEPartStockCheckRequest(string SellerID, string CustNo, string Password, EOrder eOrder, bool Mfr)
        {
            XmlDocument epartStockCheck = new XmlDocument();
            XmlDeclaration xdSTK = epartStockCheck.CreateXmlDeclaration("1.0", "us-ascii", null);
            epartStockCheck.AppendChild(xdSTK);
            XmlElement xRootSTK = epartStockCheck.CreateElement("QuoteRequest");
            xRootSTK.SetAttribute("revision", "1.0");
            epartStockCheck.AppendChild(xRootSTK);
            XmlElement xHSTK = epartStockCheck.CreateElement("Header");
            xRootSTK.AppendChild(xHSTK);
            XmlElement xFromSTK = epartStockCheck.CreateElement("From");
            xHSTK.AppendChild(xFromSTK);
            XmlElement xNode = epartStockCheck.CreateElement("CustomerNumber");
            xNode.InnerText = CustNo;
            xFromSTK.AppendChild(xNode);
            xNode = epartStockCheck.CreateElement("Password");
            xNode.InnerText = Password;
            xFromSTK.AppendChild(xNode);
            XmlElement xTOSTK = epartStockCheck.CreateElement("To");
            xHSTK.AppendChild(xTOSTK);
            xNode = epartStockCheck.CreateElement("SellerId");
            xNode.InnerText = SellerID;
            xTOSTK.AppendChild(xNode);
            xNode = epartStockCheck.CreateElement("CreationDateTime");
            // DateTime.Now.ToString() uses the current culture's format, so this text varies with
            // machine settings.
            xNode.InnerText = DateTime.Now.ToString();
            xHSTK.AppendChild(xNode);
            XmlElement xItemData = epartStockCheck.CreateElement("ItemData");
            xRootSTK.AppendChild(xItemData);
            int iNdx = 0;
            while (iNdx <= (eOrder.arrEOrderLine.Length - 1))
            {
                XmlElement xItem = epartStockCheck.CreateElement("Item");
                xItemData.AppendChild(xItem);
                xNode = epartStockCheck.CreateElement("ItemNum");
                // Every item gets ItemNum 1, so items in the reply are not told apart by ItemNum;
                // DecodeEPartStockCheck uses PartNum and MfgCode instead.
                xNode.InnerText = "1";
                xItem.AppendChild(xNode);
                xNode = epartStockCheck.CreateElement("MfgCode");
                // Mfr mode sends ? as manufacturer and MFG as request type; otherwise the line's
                // own manufacturer and STKCHK.
                if (Mfr)
                {
                    xNode.InnerText = "?";
                }
                else
                {
                    xNode.InnerText = eOrder.arrEOrderLine[iNdx].Man;
                }
                xItem.AppendChild(xNode);
                xNode = epartStockCheck.CreateElement("PartNum");
                xNode.InnerText = eOrder.arrEOrderLine[iNdx].PartNo;
                xItem.AppendChild(xNode);
                xNode = epartStockCheck.CreateElement("QtyOrder");
                xNode.InnerText = eOrder.arrEOrderLine[iNdx].OrderQty.ToString();
                xItem.AppendChild(xNode);
                xNode = epartStockCheck.CreateElement("Description");
                xNode.InnerText = eOrder.arrEOrderLine[iNdx].Desc;
                xItem.AppendChild(xNode);
                xNode = epartStockCheck.CreateElement("RequestType");
                if (Mfr)
                {
                    xNode.InnerText = "MFG";
                }
                else
                {
                    xNode.InnerText = "STKCHK";
                }
                xItem.AppendChild(xNode);
                iNdx++;
            }
            // The log name follows Mfr, so a manufacturer query does not overwrite the plain
            // stock-check request file.
            if (Mfr)
            {
                this.SaveRequestLog(epartStockCheck, eOrder.log_path + "ePartQuoteStkChkMfrRequest.xml");
            }
            else
            {
                this.SaveRequestLog(epartStockCheck, eOrder.log_path + "ePartStockCheckRequest.xml");
            }
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            epartStockCheck.WriteTo(xw);
            return sw.ToString();
        }

        /// <summary>
        /// Deep-clones the request before masking so the document that will be sent keeps its real
        /// password; every element named Password at any depth becomes ****. Save overwrites any
        /// file already at that name.
        /// </summary>
        private void SaveRequestLog(XmlDocument request, string fileName)
        {
            XmlDocument logRequest = (XmlDocument) request.CloneNode(true);
            foreach (XmlNode xPassword in logRequest.SelectNodes("//Password"))
            {
                xPassword.InnerText = "****";
            }
            logRequest.Save(fileName);
        }

        /// <summary>
        /// Like DecodeEPartOrder but for quote replies: it fills QOH from QtyAvailable and Location
        /// from AltBranch names, leaving ROLineID, SuppOrderCode and quantities as GetOGEOrderLine
        /// supplied them. Lines are appended to arrEOrderLineOut, created when null.
        /// </summary>
        public bool DecodeEPartStockCheck(string xml, EOrder eOrder, ref EOrderLine[] arrEOrderLineOut, bool Mfr, bool Web, ref string err)
        {
            try
            {
                TextReader tReader = new StringReader(xml);
                XDocument xXML = XDocument.Load(tReader);
                if (Mfr)
                {
                    xXML.Save(eOrder.log_path + "ePartStockCheckMfrResponse.xml");
                }
                else
                {
                    xXML.Save(eOrder.log_path + "ePartStockCheckResponse.xml");
                }
                foreach (XElement xL in xXML.Root.Element("ItemData").Elements("Item"))
                {
                    if (arrEOrderLineOut == null)
                    {
                        arrEOrderLineOut = new EOrderLine[1];
                    }
                    else
                    {
                        Array.Resize<EOrderLine>(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
                    }
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1] = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine, (string) xL.Element("PartNum"), (string) xL.Element("MfgCode"));
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = pub.cEOrder.TrimReturn((string) xL.Element("PartNum"), 0x19);
                    // Desc is trimmed with 40 here, as in DecodeEPartWebData.
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Desc = pub.cEOrder.TrimReturn((string) xL.Element("Description"), 40);
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = pub.cEOrder.TrimReturn((string) xL.Element("MfgCode"), 30);
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal((string) xL.Element("PriceCost"));
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Retail = Convert.ToDecimal((string) xL.Element("PriceList"));
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Core = Convert.ToDecimal((string) xL.Element("PriceCore"));
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].QOH = Convert.ToInt32((string) xL.Element("QtyAvailable"));
                    string sAlt = null;
                    // Location is reassigned after every branch with the trailing comma and space
                    // removed. Example: branches North and South build North, South, and leave
                    // Location as North, South. With no AltBranch, Location keeps what
                    // GetOGEOrderLine supplied; a missing BranchName still adds a comma and space,
                    // giving an empty Location.
                    foreach (XElement xA in xL.Elements("AltBranch"))
                    {
                        sAlt = sAlt + ((string) xA.Element("BranchName")) + ", ";
                        if ((sAlt != null) && (sAlt.Length > 1))
                        {
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Location = sAlt.Substring(0, sAlt.Length - 2);
                        }
                    }
                }
                return true;
            }
            catch (Exception er)
            {
                pub.sr.TrapError(er, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Reads StatusCode and StatusText from the first Header under the root only, then stops.
        /// Without a Header, ErrCode and Error keep their incoming values and true is still
        /// returned; a reply that is not XML goes to TrapError and returns false.
        /// </summary>
        public bool DecodeEPartError(string xml, ref string ErrCode, ref string Error, string LogPath, bool Web, ref string err)
        {
            try
            {
                TextReader tReader = new StringReader(xml);
                XDocument xXML = XDocument.Load(tReader);
                xXML.Save(LogPath + "ePartErrorResponse.xml");
                foreach (XElement xD in xXML.Root.Elements("Header"))
                {
                    ErrCode = (string) xD.Element("StatusCode");
                    Error = (string) xD.Element("StatusText");
                    break;
                }
                return true;
            }
            catch (Exception er)
            {
                pub.sr.TrapError(er, base.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Scrapes labor rows from the page in the browser control: each &lt;TD&gt;&lt;B&gt; opens
        /// a row whose bold cell gives Item and, after a &lt;BR&gt;, Desc, and whose next three
        /// &lt;TD&gt; cells give Misc, SkillLevel and Hrs. Rows are tagged EPA and passed with
        /// pub.Vehicle to CreateLaborDataMineXML; arrLabor is still null there when nothing
        /// matched.
        /// </summary>
        public void ParseEPartData(WebBrowser web)
        {
            string sData;
            cJalriVo.LaborDataMine[] arrLabor = null;
            sData = web.Document.Body.InnerHtml;
            string sPattern = @"<TD><B>";
            // The bound keeps iInd + 7 within the string, so Substring never runs past the end;
            // matching is ordinal and case-sensitive.
            for (int iInd = 0; iInd <= (sData.Length - 1) - sPattern.Length; iInd++)
            {
                int iNdx1 = 0;
                int iNdx2 = 0;
                int iNdx3 = 0;
                if (sData.Substring(iInd, sPattern.Length) == sPattern)
                {
                    if (arrLabor == null)
                    {
                        arrLabor = new cJalriVo.LaborDataMine[1];
                    }
                    else
                    {
                        Array.Resize<cJalriVo.LaborDataMine>(ref arrLabor, arrLabor.Length + 1);
                    }
                    arrLabor[arrLabor.Length - 1].Partner = "EPA";
                    // iNdx1 equals iInd here, since the pattern was just found at iInd.
                    iNdx1 = sData.IndexOf("<TD><B>", iInd);
                    iNdx2 = sData.IndexOf("<BR>", iNdx1);
                    iNdx3 = sData.IndexOf("</B></TD>", iNdx1);
                    // Whichever comes first decides the layout. Example: <TD><B>Brake
                    // job<BR>Front</B></TD> at position 0 gives iNdx2 16 and iNdx3 25, so Item is
                    // Substring(7, 9), Brake job, and Desc is Substring(20, 5), Front.
                    if (iNdx3 < iNdx2)
                    {
                        arrLabor[arrLabor.Length - 1].Item = pub.partners.FixMineData(sData.Substring(iNdx1 + 7, (iNdx3 - iNdx1) - 7));
                    }
                    else
                    {
                        arrLabor[arrLabor.Length - 1].Item = pub.partners.FixMineData(sData.Substring(iNdx1 + 7, (iNdx2 - iNdx1) - 7));
                        iNdx1 = sData.IndexOf("<BR>", iNdx2);
                        iNdx2 = sData.IndexOf("</B></TD>", iNdx1);
                        arrLabor[arrLabor.Length - 1].Desc = pub.partners.FixMineData(sData.Substring(iNdx1 + 4, (iNdx2 - iNdx1) - 4));
                    }
                    // Each cell is searched from the end of the previous one, so cells are read in
                    // page order; a missing <TD> leaves that field unset.
                    iNdx1 = sData.IndexOf("<TD>", iNdx2);
                    if (iNdx1 != -1)
                    {
                        iNdx2 = sData.IndexOf("</TD>", iNdx1);
                        arrLabor[arrLabor.Length - 1].Misc = pub.partners.FixMineData(sData.Substring(iNdx1 + 4, (iNdx2 - iNdx1) - 4));
                    }
                    iNdx1 = sData.IndexOf("<TD>", iNdx2);
                    if (iNdx1 != -1)
                    {
                        iNdx2 = sData.IndexOf("</TD>", iNdx1);
                        arrLabor[arrLabor.Length - 1].SkillLevel = pub.partners.FixMineData(sData.Substring(iNdx1 + 4, (iNdx2 - iNdx1) - 4));
                    }
                    iNdx1 = sData.IndexOf("<TD>", iNdx2);
                    if (iNdx1 != -1)
                    {
                        iNdx2 = sData.IndexOf("</TD>", iNdx1);
                        // Hrs is parsed as decimal in the current culture, then narrowed to float;
                        // non-numeric text throws out of this method, which has no catch.
                        arrLabor[arrLabor.Length - 1].Hrs = (float) Convert.ToDecimal(sData.Substring(iNdx1 + 4, (iNdx2 - iNdx1) - 4));
                    }
                }
            }
            // Runs once after the scan with all rows collected, tagged with the same EPA partner
            // code.
            pub.partners.CreateLaborDataMineXML(pub.Vehicle, arrLabor, "EPA");
        }
    }
}
