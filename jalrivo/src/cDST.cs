/*
 * Connects the order screens to the DST services in three ways: a launch URL for an embedded
 * browser window, XML stock-check and order requests posted to one endpoint, and a SOAP call that
 * fetches a shopping cart. The constructor picks one of two endpoint sets, and every later call
 * reads those fields. OrderDST runs StockCheckDST first; each request builder returns XML text
 * that pub.cEOrder.HttpPost sends, and a matching decoder turns the reply into EOrderLine arrays.
 * Requests and replies are saved as files under a log path, with the password masked in the URL
 * log and in the order and stock-check requests. ParseDSTData scrapes labor rows from a loaded
 * page and hands them on as mined data.
 */
namespace jalrivo.dll
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.XPath;

    /// <summary>
    /// Instances hold only the three endpoint strings; order state is passed in by ref or kept in
    /// the shared pub.eOrder.
    /// </summary>
    public class cDST
    {
        /// <summary>
        /// The methods read the serverPost, serverWeb and serverCart fields, not these constants;
        /// the constructor assigns the same values to those fields.
        /// </summary>
        private const string TEST_SERVER_POST = "http://staging.dstcloud.com/B2CGateway/services/b2c/xml";
        private const string LIVE_SERVER_POST = "http://drax1.dstgateway.com:8080/b2c/xmls";
        private const string TEST_DST_WEB = "http://rpwstaging.turboii.com/cgi-bin/lansaweb";
        private const string LIVE_DST_WEB = "http://repairwriter.turboii.com/cgi-bin/lansaweb";
        private const string TEST_DST_CART_URL = "http://staging.dstconnect.com/PartnerLink/ECommercePort";
        private const string LIVE_DST_CART_URL = "http://www.dstconnect.com/PartnerLink/ECommercePort";
        /// <summary>
        /// Used both to build the cart request envelope and to find the Body element in the cart
        /// reply.
        /// </summary>
        private XNamespace nsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// The cart decoder looks up getShoppingListResponse in this namespace; a reply using any
        /// other namespace makes the lookup return null, which then throws inside the decoder's
        /// try, so it returns false.
        /// </summary>
        private XNamespace nsDSTCart = "http://partner.ws.dst.com/";
        /// <summary>
        /// Null until the constructor runs; both constructor branches set all three fields.
        /// </summary>
        private string serverPost = null;
        private string serverWeb = null;
        private string serverCart = null;

        /// <summary>
        /// Dev selects the staging endpoints, otherwise the live ones; the choice is fixed for the
        /// life of the instance.
        /// </summary>
        public cDST(bool Dev)
        {
            if (Dev)
            {
                this.serverPost = "http://staging.dstcloud.com/B2CGateway/services/b2c/xml";
                this.serverWeb = "http://rpwstaging.turboii.com/cgi-bin/lansaweb";
                this.serverCart = "http://staging.dstconnect.com/PartnerLink/ECommercePort";
            }
            else
            {
                this.serverPost = "http://drax1.dstgateway.com:8080/b2c/xmls";
                this.serverWeb = "http://repairwriter.turboii.com/cgi-bin/lansaweb";
                this.serverCart = "http://www.dstconnect.com/PartnerLink/ECommercePort";
            }
        }

        /// <summary>
        /// Shows the DST browser window modally, then returns the possibly changed order through
        /// eOrder. ShowDialog blocks until the user closes the window, so the steps after it see
        /// the final state.
        /// </summary>
        public void ConnectToDSTWeb(System.Windows.Forms.Form Owner, string EData1, string EData2, ref cEOrder.EOrder eOrder, bool AllowOrder, bool Dev)
        {
            // GetDSTShoppingCart writes its cart lines to pub.eOrder, so the order is placed there
            // before the window opens and read back from there at the end rather than from the
            // parameter.
            pub.eOrder = eOrder;
            string init_url = this.GetDSTInitURLString(EData1, EData2, eOrder.VIN, eOrder.aaiaVeh, eOrder.LaborRate, eOrder.log_path);
            fDSTWeb web = new fDSTWeb(init_url, eOrder.OrderType, eOrder.log_path, Dev);
            web.ShowDialog(Owner);
            web.Dispose();
            web = null;
            // Only when ordering is allowed and ROListID is 0 are the lines passed to
            // SetAllItemsToOrder; this runs on pub.eOrder before it is handed back, so the caller
            // receives the result.
            if (AllowOrder && (eOrder.ROListID == 0))
            {
                pub.cEOrder.SetAllItemsToOrder(ref pub.eOrder.arrEOrderLine);
            }
            eOrder = pub.eOrder;
        }

        /// <summary>
        /// Builds the launch URL by appending '+'-joined parameters, and values are appended as
        /// they are, with no URL encoding. The vehicle is chosen in order: a VIN of exactly 17
        /// characters (0x11) wins; otherwise a nonzero legacy number; otherwise year, make and
        /// model IDs plus the engine string. For example, a VIN of "ABC" fails the length test, so
        /// a legacy number of 0 leads to the four-part form.
        /// </summary>
        public string GetDSTInitURLString(string EData1, string EData2, string VIN, cAAIA.AAIAVehicle aaiaVeh, decimal LaborRate, string LogPath)
        {
            string url = this.serverWeb;
            url = url + "?webapp=CATUI01+webrtn=setVehicle+ml=LANSA:XHTML+part=DEV+lang=ENG";
            url = url + "+f(usrprf)=" + EData1;
            url = url + "+f(usrpwd)=" + EData2;
            if (((VIN != null) && (VIN != "")) && (VIN.Length == 0x11))
            {
                url = url + "+f(vin)=" + VIN;
            }
            else
            {
                if (aaiaVeh.legacyAAIA.LegacyAAIANo != 0L)
                {
                    url = url + "+f(aaiaid)=" + Convert.ToString(aaiaVeh.legacyAAIA.LegacyAAIANo);
                }
                else
                {
                    url = url + "+f(yr)=" + Convert.ToString(aaiaVeh.vehicle.baseVeh.year.YearID);
                    url = url + "+f(make)=" + Convert.ToString(aaiaVeh.vehicle.baseVeh.make.MakeID);
                    url = url + "+f(model)=" + Convert.ToString(aaiaVeh.vehicle.baseVeh.model.ModelID);
                    url = url + "+f(engine)=" + Convert.ToString(aaiaVeh.vehicle.engine.EngineString);
                }
            }
            // The labor rate is always the last parameter and uses the current culture's decimal
            // format.
            url = url + "+f(lbrrte)=" + LaborRate.ToString();
            // The log copy swaps the exact "+f(usrpwd)=" plus EData2 text for asterisks, and the
            // returned URL keeps the real value. LogPath is joined directly to the file name, so
            // it must end with a separator, and each call overwrites the previous log.
            File.WriteAllText(LogPath + "dstConnectURL.txt", url.Replace("+f(usrpwd)=" + EData2, "+f(usrpwd)=****"));
            return url;
        }

        /// <summary>
        /// Builds a SOAP envelope with an empty Header and a Body holding par:getShoppingList,
        /// whose arg0 (version 1.0) carries a RequestHeader with the session key and a timestamp.
        /// </summary>
        private string CreateDSTCartRequest(string SessionKey, string LogPath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement el;
            XmlElement soapEnv = xmlDoc.CreateElement("soapenv", "Envelope", this.nsSoap.ToString());
            // Declaring the par prefix on the root makes the namespace appear once on the envelope
            // instead of on the getShoppingList element.
            soapEnv.SetAttribute("xmlns:par", this.nsDSTCart.ToString());
            xmlDoc.AppendChild(soapEnv);
            XmlElement header = xmlDoc.CreateElement("soapenv", "Header", this.nsSoap.ToString());
            soapEnv.AppendChild(header);
            XmlElement body = xmlDoc.CreateElement("soapenv", "Body", this.nsSoap.ToString());
            soapEnv.AppendChild(body);
            XmlElement getShoppingList = xmlDoc.CreateElement("par", "getShoppingList", this.nsDSTCart.ToString());
            body.AppendChild(getShoppingList);
            XmlElement arg0 = xmlDoc.CreateElement("arg0");
            arg0.SetAttribute("version", "1.0");
            getShoppingList.AppendChild(arg0);
            XmlElement RequestHeader = xmlDoc.CreateElement("RequestHeader");
            arg0.AppendChild(RequestHeader);
            el = xmlDoc.CreateElement("sessionKey");
            el.InnerText = SessionKey;
            RequestHeader.AppendChild(el);
            el = xmlDoc.CreateElement("timeStamp");
            // Local time with no zone offset; in this format the T is copied through as a literal
            // character.
            el.InnerText = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            RequestHeader.AppendChild(el);
            // The document is saved before it is serialized, and it holds no password, so nothing
            // is masked here.
            xmlDoc.Save(LogPath + "dstCartRequest.xml");
            StringWriter sw = new StringWriter();
            // The document has no declaration node, so the returned string starts directly with
            // the envelope element.
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);
            return sw.ToString();
        }

        /// <summary>
        /// Adds one line per ShoppingListItem to arrEOrderLine, growing the array by one each time
        /// and keeping any lines already in it. The path Body, getShoppingListResponse, return,
        /// ShoppingListItems must all exist; a missing step throws a null reference, which is
        /// trapped into err and gives false. Lines added before a failure stay in the array,
        /// because Array.Resize works on the ref parameter.
        /// </summary>
        public bool DecodeDSTWebResponse(string xml, ref cEOrder.EOrderLine[] arrEOrderLine, string LogPath, bool Web, ref string err)
        {
            try
            {
                StringReader reader = new StringReader(xml);
                XDocument doc = XDocument.Load(reader);
                doc.Save(LogPath + "dstWebResponse.xml");
                foreach (XElement el in doc.Root.Element((XName)(this.nsSoap + "Body")).Element((XName)(this.nsDSTCart + "getShoppingListResponse")).Element("return").Element("ShoppingListItems").Elements("ShoppingListItem"))
                {
                    if (arrEOrderLine == null)
                    {
                        arrEOrderLine = new cEOrder.EOrderLine[1];
                    }
                    else
                    {
                        Array.Resize<cEOrder.EOrderLine>(ref arrEOrderLine, arrEOrderLine.Length + 1);
                    }
                    // Every line decoded here gets method 8, whether it is labor or a part.
                    arrEOrderLine[arrEOrderLine.Length - 1].EOrderMethod = 8;
                    // Only the line code "LAB" marks labor; any other code, including a missing
                    // one, is decoded as a part.
                    if (((string)el.Element("linecode")) == "LAB")
                    {
                        arrEOrderLine[arrEOrderLine.Length - 1].ItemTypeID = 1;
                        arrEOrderLine[arrEOrderLine.Length - 1].Title = pub.cEOrder.TrimReturn((string)el.Element("description"), 60);
                        arrEOrderLine[arrEOrderLine.Length - 1].Rate = pub.eOrder.LaborRate;
                        // Hours are recovered from the price at the shared order's labor rate: a
                        // price of "90.00" at a rate of 60 gives 1.5 hours. A rate of 0 throws a
                        // divide-by-zero exception, which ends the whole decode with false.
                        arrEOrderLine[arrEOrderLine.Length - 1].HrsBilled = (float)(Convert.ToDecimal((string)el.Element("price")) / pub.eOrder.LaborRate);
                    }
                    else
                    {
                        arrEOrderLine[arrEOrderLine.Length - 1].ItemTypeID = 2;
                        arrEOrderLine[arrEOrderLine.Length - 1].SupplierID = pub.eOrder.SupplierID;
                        // Convert.ToInt32 and Convert.ToDecimal turn a missing element (null
                        // string) into 0, but text that is not a number throws and stops the
                        // decode.
                        arrEOrderLine[arrEOrderLine.Length - 1].ROLineID = Convert.ToInt32((string)el.Element("ItemNum"));
                        arrEOrderLine[arrEOrderLine.Length - 1].PartNo = pub.cEOrder.TrimReturn((string)el.Element("partID"), 0x19);
                        arrEOrderLine[arrEOrderLine.Length - 1].Desc = pub.cEOrder.TrimReturn((string)el.Element("description"), 40);
                        arrEOrderLine[arrEOrderLine.Length - 1].Man = pub.cEOrder.TrimReturn((string)el.Element("linecode"), 30);
                        // Part number and line code are joined after a "dst" prefix: part "BR123"
                        // with code "ACM" gives "dstBR123|ACM". The order and stock-check requests
                        // send only lines whose code is not empty.
                        arrEOrderLine[arrEOrderLine.Length - 1].SuppOrderCode = "dst" + arrEOrderLine[arrEOrderLine.Length - 1].PartNo + "|" + arrEOrderLine[arrEOrderLine.Length - 1].Man;
                        arrEOrderLine[arrEOrderLine.Length - 1].Cost = Convert.ToDecimal((string)el.Element("price"));
                        arrEOrderLine[arrEOrderLine.Length - 1].Retail = Convert.ToDecimal((string)el.Element("list"));
                        arrEOrderLine[arrEOrderLine.Length - 1].Core = Convert.ToDecimal((string)el.Element("corePrice"));
                        arrEOrderLine[arrEOrderLine.Length - 1].OrderQty = Convert.ToInt32((string)el.Element("qty"));
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Starts from a null array so the cart replaces the order's lines instead of being
        /// appended to them. The decode result is not checked, so after a failed post or decode
        /// pub.eOrder.arrEOrderLine may be null or hold only the lines read before the error.
        /// </summary>
        public void GetDSTShoppingCart(string SessionKey, string LogPath, bool Web, ref string err)
        {
            string xmlReqOut = this.CreateDSTCartRequest(SessionKey, LogPath);
            string xmlResOut = pub.cEOrder.HttpPost(this.serverCart, xmlReqOut, Web, ref err);
            cEOrder.EOrderLine[] CartLines = null;
            this.DecodeDSTWebResponse(xmlResOut, ref CartLines, LogPath, Web, ref err);
            pub.eOrder.arrEOrderLine = CartLines;
        }

        /// <summary>
        /// Runs a stock check first, which replaces eOrder.arrEOrderLine with the decoded inquiry
        /// lines; the order request is then built from those refreshed lines. It returns false when
        /// the stock check fails, when the reply lacks the success marker, or when posting throws.
        /// A false from DecodeDSTOrder still returns true, with err set and the stock-check lines
        /// kept.
        /// </summary>
        public bool OrderDST(string EData1, string EData2, ref cEOrder.EOrder eOrder, bool Web, ref string err)
        {
            if (this.StockCheckDST(EData1, EData2, ref eOrder, Web, ref err))
            {
                // Built outside the try, so a null line array throws out to the caller instead of
                // being trapped.
                string xmlReqOut = this.CreateDSTOrderRequest(EData1, EData2, eOrder);
                try
                {
                    string xmlResOut = pub.cEOrder.HttpPost(this.serverPost, xmlReqOut, Web, ref err);
                    // Success is a plain text search for the exact "<Success>Yes</Success>" run;
                    // any other spacing or letter case counts as failure. A null reply throws here
                    // and is trapped as an error.
                    if (xmlResOut.IndexOf("<Success>Yes</Success>") == -1)
                    {
                        string errCode = null;
                        string errMsg = null;
                        this.DecodeDSTError(xmlResOut, ref errCode, ref errMsg, eOrder.log_path, Web, ref err);
                        // This replaces whatever err held, including a message set by
                        // DecodeDSTError.
                        err = jalrivo.dll.Properties.Resources.dstError + "\r\n" + errCode + ": " + errMsg;
                        return false;
                    }
                    cEOrder.EOrderLine[] arrEOrderLineOut = null;
                    if (this.DecodeDSTOrder(xmlResOut, eOrder, ref arrEOrderLineOut, Web, ref err))
                    {
                        eOrder.arrEOrderLine = arrEOrderLineOut;
                    }
                }
                catch (Exception exception)
                {
                    pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the MCHPartOrderRequest document: credentials in Envelope, routing, request
        /// flags, item defaults, one RequestItem per orderable line, then delivery details. Only
        /// lines with a non-empty SuppOrderCode are sent, and eOrder.arrEOrderLine must not be
        /// null.
        /// </summary>
        public string CreateDSTOrderRequest(string Username, string Password, cEOrder.EOrder eOrder)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement el;
            XmlDeclaration xDec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xDec);
            XmlElement mchPartOrderReqNode = xmlDoc.CreateElement("MCHPartOrderRequest");
            mchPartOrderReqNode.SetAttribute("revision", "1.0");
            xmlDoc.AppendChild(mchPartOrderReqNode);
            XmlElement EnvelopeNode = xmlDoc.CreateElement("Envelope");
            mchPartOrderReqNode.AppendChild(EnvelopeNode);
            el = xmlDoc.CreateElement("BuyPartnerID");
            el.InnerText = Username;
            EnvelopeNode.AppendChild(el);
            el = xmlDoc.CreateElement("Password");
            el.InnerText = Password;
            EnvelopeNode.AppendChild(el);
            // Kept so the password can be masked for the saved log copy and then restored before
            // the text is returned.
            XmlElement passwordEl = el;
            el = xmlDoc.CreateElement("DocVersNum");
            el.InnerText = "RepairWriter";
            EnvelopeNode.AppendChild(el);
            el = xmlDoc.CreateElement("DocGenBy");
            el.InnerText = eOrder.CoName;
            EnvelopeNode.AppendChild(el);
            XmlElement RequestRouterNode = xmlDoc.CreateElement("RequestRouter");
            mchPartOrderReqNode.AppendChild(RequestRouterNode);
            el = xmlDoc.CreateElement("SellPartnerID");
            el.InnerText = "1";
            RequestRouterNode.AppendChild(el);
            el = xmlDoc.CreateElement("CustNum");
            el.InnerText = Username;
            RequestRouterNode.AppendChild(el);
            el = xmlDoc.CreateElement("ReturnReceipt");
            el.SetAttribute("value", "No");
            RequestRouterNode.AppendChild(el);
            XmlElement PartRequestActionNode = xmlDoc.CreateElement("PartRequestAction");
            mchPartOrderReqNode.AppendChild(PartRequestActionNode);
            el = xmlDoc.CreateElement("AskPayForm");
            el.SetAttribute("value", "No");
            PartRequestActionNode.AppendChild(el);
            el = xmlDoc.CreateElement("AskShipList");
            el.SetAttribute("value", "No");
            PartRequestActionNode.AppendChild(el);
            XmlElement AskCatalogNode = xmlDoc.CreateElement("AskCatalog");
            AskCatalogNode.SetAttribute("value", "No");
            PartRequestActionNode.AppendChild(AskCatalogNode);
            XmlElement LastMCLVersionNode = xmlDoc.CreateElement("LastMCLVersion");
            AskCatalogNode.AppendChild(LastMCLVersionNode);
            el = xmlDoc.CreateElement("Type");
            el.SetAttribute("value", "Dealer");
            LastMCLVersionNode.AppendChild(el);
            el = xmlDoc.CreateElement("TimeStamp");
            // Local time with dots between date parts; this timestamp differs in format from the
            // cart request's.
            el.InnerText = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss");
            LastMCLVersionNode.AppendChild(el);
            el = xmlDoc.CreateElement("FileSize");
            el.InnerText = "0";
            LastMCLVersionNode.AppendChild(el);
            el = xmlDoc.CreateElement("ReturnAltLocInfo");
            el.SetAttribute("value", "Always");
            PartRequestActionNode.AppendChild(el);
            el = xmlDoc.CreateElement("AskPriceTypes");
            el.SetAttribute("value", "Yes");
            PartRequestActionNode.AppendChild(el);
            XmlElement PartOrderRequestNode = xmlDoc.CreateElement("PartOrderRequest");
            mchPartOrderReqNode.AppendChild(PartOrderRequestNode);
            XmlElement ItemDefaultsNode = xmlDoc.CreateElement("ItemDefaults");
            PartOrderRequestNode.AppendChild(ItemDefaultsNode);
            el = xmlDoc.CreateElement("BackOrderCode");
            el.SetAttribute("value", "Cancel");
            ItemDefaultsNode.AppendChild(el);
            el = xmlDoc.CreateElement("ShipCode");
            el.InnerText = "";
            ItemDefaultsNode.AppendChild(el);
            for (int i = 0; i <= (eOrder.arrEOrderLine.Length - 1); i++)
            {
                if ((eOrder.arrEOrderLine[i].SuppOrderCode != null) && (eOrder.arrEOrderLine[i].SuppOrderCode != ""))
                {
                    XmlElement RequestItemNode = xmlDoc.CreateElement("RequestItem");
                    PartOrderRequestNode.AppendChild(RequestItemNode);
                    el = xmlDoc.CreateElement("ID");
                    el.InnerText = (i + 1).ToString();
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("PartNum");
                    el.InnerText = eOrder.arrEOrderLine[i].PartNo;
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("BuyerDesc");
                    el.InnerText = eOrder.arrEOrderLine[i].Desc;
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("MfgCode");
                    el.InnerText = eOrder.arrEOrderLine[i].Man;
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Qty");
                    el.InnerText = eOrder.arrEOrderLine[i].OrderQty.ToString();
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Msg");
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("RelCode");
                    el.SetAttribute("value", "Regular");
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("BackOrderCode");
                    el.SetAttribute("value", "Cancel");
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("InventoryAction");
                    el.SetAttribute("value", "Default");
                    RequestItemNode.AppendChild(el);
                    // The same order vehicle is repeated in every item.
                    XmlElement VehicleNode = xmlDoc.CreateElement("Vehicle");
                    RequestItemNode.AppendChild(VehicleNode);
                    el = xmlDoc.CreateElement("CatVehID");
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Year");
                    el.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.year.YearID.ToString();
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Make");
                    el.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.make.Make;
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Model");
                    el.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.model.Model;
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Engine");
                    el.InnerText = eOrder.aaiaVeh.vehicle.engine.EngineString;
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("SpeclCond");
                    VehicleNode.AppendChild(el);
                }
            }
            XmlElement RequestOrderNode = xmlDoc.CreateElement("RequestOrder");
            PartOrderRequestNode.AppendChild(RequestOrderNode);
            el = xmlDoc.CreateElement("UseDefaultAddressFlag");
            el.SetAttribute("value", "No");
            RequestOrderNode.AppendChild(el);
            XmlElement DeliverToNode = xmlDoc.CreateElement("DeliverTo");
            RequestOrderNode.AppendChild(DeliverToNode);
            XmlElement PersonNode = xmlDoc.CreateElement("Person");
            DeliverToNode.AppendChild(PersonNode);
            el = xmlDoc.CreateElement("CompanyName");
            el.InnerText = eOrder.CoName;
            PersonNode.AppendChild(el);
            // The password is swapped out only for the save and put back at once, so the returned
            // request still carries it.
            passwordEl.InnerText = "****";
            xmlDoc.Save(eOrder.log_path + @"dstOrderRequest.xml");
            passwordEl.InnerText = Password;
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);
            return sw.ToString();
        }

        /// <summary>
        /// Builds a new array from the reply's ResponseItem elements only; order lines the reply
        /// does not mention are left out of the result. Each entry starts from the original line
        /// found by the reply's ID and then has its number, part, maker, prices and received
        /// quantity overwritten.
        /// </summary>
        public bool DecodeDSTOrder(string xml, cEOrder.EOrder eOrder, ref cEOrder.EOrderLine[] arrEOrderLineOut, bool Web, ref string err)
        {
            try
            {
                StringReader reader = new StringReader(xml);
                XDocument doc = XDocument.Load(reader);
                doc.Save(eOrder.log_path + @"dstOrderResponse.xml");
                foreach (XElement e in doc.Root.Elements("PartOrderResponse"))
                {
                    foreach (XElement el in e.Elements("ResponseItem"))
                    {
                        if (arrEOrderLineOut == null)
                        {
                            arrEOrderLineOut = new cEOrder.EOrderLine[1];
                        }
                        else
                        {
                            Array.Resize<cEOrder.EOrderLine>(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
                        }
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1] = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine, Convert.ToInt32((string)el.Element("ID")));
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].EOrderNo = Convert.ToInt32((string)el.Element("ID"));
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = pub.cEOrder.TrimReturn((string)el.Element("PartNum"), 0x19);
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = pub.cEOrder.TrimReturn((string)el.Element("MfgCode"), 30);
                        // With several Price elements the last one wins. An empty UnitCost keeps
                        // the cost from the original line, but a missing UnitCost is null, not
                        // empty, so it passes the check and sets the cost to 0.
                        foreach (XElement ell in el.Elements("Price"))
                        {
                            if (((string)ell.Element("UnitCost")) != "")
                            {
                                arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal((string)ell.Element("UnitCost"));
                            }
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Retail = Convert.ToDecimal((string)ell.Element("UnitList"));
                        }
                        if (pub.sr.IsNumeric((string)el.Element("DisplayQty")))
                        {
                            // The quantity goes through decimal and the cast drops the fraction:
                            // "3.7" gives 3.
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = (int)Convert.ToDecimal((string)el.Element("DisplayQty"));
                        }
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Posts the inquiry and, on success, replaces eOrder.arrEOrderLine with the decoded lines;
        /// a failed decode leaves the old lines in place and still returns true. The request is
        /// built outside the try, so a null line array throws out to the caller.
        /// </summary>
        public bool StockCheckDST(string EData1, string EData2, ref cEOrder.EOrder eOrder, bool Web, ref string err)
        {
            string xmlReqOut;
            xmlReqOut = this.CreateDSTStockCheckRequest(EData1, EData2, eOrder);
            try
            {
                string xmlResOut = pub.cEOrder.HttpPost(this.serverPost, xmlReqOut, Web, ref err);
                if (xmlResOut.IndexOf("<Success>Yes</Success>") == -1)
                {
                    string errCode = null;
                    string errMsg = null;
                    this.DecodeDSTError(xmlResOut, ref errCode, ref errMsg, eOrder.log_path, Web, ref err);
                    // Replaces any message set by DecodeDSTError; with no Envelope in the reply,
                    // code and message stay null and the text ends in ": ".
                    err = jalrivo.dll.Properties.Resources.dstError + "\r\n" + errCode + ": " + errMsg;
                    return false;
                }
                else
                {
                    cEOrder.EOrderLine[] arrEOrderLineOut = null;
                    if (this.DecodeDSTStockCheck(xmlResOut, eOrder, ref arrEOrderLineOut, Web, ref err))
                    {
                        eOrder.arrEOrderLine = arrEOrderLineOut;
                    }
                }
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same layout as the order request except for a few points. The root is
        /// MCHPartInquiryRequest with no revision attribute, and the item section is
        /// PartInquiryRequest. The defaults have no ShipCode, and there is no RequestOrder or
        /// delivery block.
        /// </summary>
        public string CreateDSTStockCheckRequest(string Username, string Password, cEOrder.EOrder eOrder)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement el;
            XmlDeclaration xDec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xDec);
            XmlElement mchPartOrderReqNode = xmlDoc.CreateElement("MCHPartInquiryRequest");
            xmlDoc.AppendChild(mchPartOrderReqNode);
            XmlElement EnvelopeNode = xmlDoc.CreateElement("Envelope");
            mchPartOrderReqNode.AppendChild(EnvelopeNode);
            el = xmlDoc.CreateElement("BuyPartnerID");
            el.InnerText = Username;
            EnvelopeNode.AppendChild(el);
            el = xmlDoc.CreateElement("Password");
            el.InnerText = Password;
            EnvelopeNode.AppendChild(el);
            XmlElement passwordEl = el;
            el = xmlDoc.CreateElement("DocVersNum");
            el.InnerText = "RepairWriter";
            EnvelopeNode.AppendChild(el);
            el = xmlDoc.CreateElement("DocGenBy");
            el.InnerText = eOrder.CoName;
            EnvelopeNode.AppendChild(el);
            XmlElement RequestRouterNode = xmlDoc.CreateElement("RequestRouter");
            mchPartOrderReqNode.AppendChild(RequestRouterNode);
            el = xmlDoc.CreateElement("SellPartnerID");
            el.InnerText = "1";
            RequestRouterNode.AppendChild(el);
            el = xmlDoc.CreateElement("CustNum");
            el.InnerText = Username;
            RequestRouterNode.AppendChild(el);
            el = xmlDoc.CreateElement("ReturnReceipt");
            el.SetAttribute("value", "No");
            RequestRouterNode.AppendChild(el);
            XmlElement PartRequestActionNode = xmlDoc.CreateElement("PartRequestAction");
            mchPartOrderReqNode.AppendChild(PartRequestActionNode);
            el = xmlDoc.CreateElement("AskPayForm");
            el.SetAttribute("value", "No");
            PartRequestActionNode.AppendChild(el);
            el = xmlDoc.CreateElement("AskShipList");
            el.SetAttribute("value", "No");
            PartRequestActionNode.AppendChild(el);
            XmlElement AskCatalogNode = xmlDoc.CreateElement("AskCatalog");
            AskCatalogNode.SetAttribute("value", "No");
            PartRequestActionNode.AppendChild(AskCatalogNode);
            XmlElement LastMCLVersionNode = xmlDoc.CreateElement("LastMCLVersion");
            AskCatalogNode.AppendChild(LastMCLVersionNode);
            el = xmlDoc.CreateElement("Type");
            el.SetAttribute("value", "Dealer");
            LastMCLVersionNode.AppendChild(el);
            el = xmlDoc.CreateElement("TimeStamp");
            el.InnerText = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss");
            LastMCLVersionNode.AppendChild(el);
            el = xmlDoc.CreateElement("FileSize");
            el.InnerText = "0";
            LastMCLVersionNode.AppendChild(el);
            el = xmlDoc.CreateElement("ReturnAltLocInfo");
            el.SetAttribute("value", "Always");
            PartRequestActionNode.AppendChild(el);
            el = xmlDoc.CreateElement("AskPriceTypes");
            el.SetAttribute("value", "Yes");
            PartRequestActionNode.AppendChild(el);
            XmlElement PartOrderRequestNode = xmlDoc.CreateElement("PartInquiryRequest");
            mchPartOrderReqNode.AppendChild(PartOrderRequestNode);
            XmlElement ItemDefaultsNode = xmlDoc.CreateElement("ItemDefaults");
            PartOrderRequestNode.AppendChild(ItemDefaultsNode);
            el = xmlDoc.CreateElement("BackOrderCode");
            el.SetAttribute("value", "Cancel");
            ItemDefaultsNode.AppendChild(el);
            for (int i = 0; i <= (eOrder.arrEOrderLine.Length - 1); i++)
            {
                if ((eOrder.arrEOrderLine[i].SuppOrderCode != null) && (eOrder.arrEOrderLine[i].SuppOrderCode != ""))
                {
                    XmlElement RequestItemNode = xmlDoc.CreateElement("RequestItem");
                    PartOrderRequestNode.AppendChild(RequestItemNode);
                    el = xmlDoc.CreateElement("ID");
                    el.InnerText = (i + 1).ToString();
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("PartNum");
                    el.InnerText = eOrder.arrEOrderLine[i].PartNo;
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("BuyerDesc");
                    el.InnerText = eOrder.arrEOrderLine[i].Desc;
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("MfgCode");
                    el.InnerText = eOrder.arrEOrderLine[i].Man;
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Qty");
                    el.InnerText = eOrder.arrEOrderLine[i].OrderQty.ToString();
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Msg");
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("RelCode");
                    el.SetAttribute("value", "Regular");
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("BackOrderCode");
                    el.SetAttribute("value", "Cancel");
                    RequestItemNode.AppendChild(el);
                    el = xmlDoc.CreateElement("InventoryAction");
                    el.SetAttribute("value", "Default");
                    RequestItemNode.AppendChild(el);
                    XmlElement VehicleNode = xmlDoc.CreateElement("Vehicle");
                    RequestItemNode.AppendChild(VehicleNode);
                    el = xmlDoc.CreateElement("CatVehID");
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Year");
                    el.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.year.YearID.ToString();
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Make");
                    el.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.make.Make;
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Model");
                    el.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.model.Model;
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("Engine");
                    el.InnerText = eOrder.aaiaVeh.vehicle.engine.EngineString;
                    VehicleNode.AppendChild(el);
                    el = xmlDoc.CreateElement("SpeclCond");
                    VehicleNode.AppendChild(el);
                }
            }
            passwordEl.InnerText = "****";
            xmlDoc.Save(eOrder.log_path + @"dstStockCheckRequest.xml");
            passwordEl.InnerText = Password;
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);
            return sw.ToString();
        }

        /// <summary>
        /// Works like DecodeDSTOrder, but each reply item is matched to its original line by part
        /// number and maker code instead of by ID. The rules for prices and quantity are the same.
        /// </summary>
        public bool DecodeDSTStockCheck(string xml, cEOrder.EOrder eOrder, ref cEOrder.EOrderLine[] arrEOrderLineOut, bool Web, ref string err)
        {
            try
            {
                StringReader reader = new StringReader(xml);
                XDocument doc = XDocument.Load(reader);
                doc.Save(eOrder.log_path + @"dstStockCheckResponse.xml");
                foreach (XElement e in doc.Root.Elements("PartInquiryResponse"))
                {
                    foreach (XElement el in e.Elements("ResponseItem"))
                    {
                        if (arrEOrderLineOut == null)
                        {
                            arrEOrderLineOut = new cEOrder.EOrderLine[1];
                        }
                        else
                        {
                            Array.Resize<cEOrder.EOrderLine>(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
                        }
                        // The raw reply values are used for the lookup, before the trimming
                        // applied to PartNo and Man just below.
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1] = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine, (string)el.Element("PartNum"), (string)el.Element("MfgCode"));
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].EOrderNo = Convert.ToInt32((string)el.Element("ID"));
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = pub.cEOrder.TrimReturn((string)el.Element("PartNum"), 0x19);
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = pub.cEOrder.TrimReturn((string)el.Element("MfgCode"), 30);
                        foreach (XElement ell in el.Elements("Price"))
                        {
                            if (((string)ell.Element("UnitCost")) != "")
                            {
                                arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal((string)ell.Element("UnitCost"));
                            }
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Retail = Convert.ToDecimal((string)ell.Element("UnitList"));
                        }
                        if (pub.sr.IsNumeric((string)el.Element("DisplayQty")))
                        {
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = (int)Convert.ToDecimal((string)el.Element("DisplayQty"));
                        }
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Reads ErrCode and ErrMsg from the first Envelope under the root. When there is none,
        /// both ref values stay as passed and the method still returns true; it returns false only
        /// when the reply cannot be parsed or saved.
        /// </summary>
        public bool DecodeDSTError(string xml, ref string ErrCode, ref string Error, string LogPath, bool Web, ref string err)
        {
            try
            {
                StringReader reader = new StringReader(xml);
                XDocument doc = XDocument.Load(reader);
                doc.Save(LogPath + @"dstErrorResponse.xml");
                foreach (XElement e in doc.Root.Elements("Envelope"))
                {
                    ErrCode = (string)e.Element("ErrCode");
                    Error = (string)e.Element("ErrMsg");
                    break;
                }
                return true;
            }
            catch (Exception exception)
            {
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Scans the page HTML one character at a time for "&lt;TD&gt;&lt;B&gt;"; each hit starts a
        /// new mined row with partner "EPA". The bold text runs to "&lt;BR&gt;" or
        /// "&lt;/B&gt;&lt;/TD&gt;", whichever comes first. When "&lt;BR&gt;" comes first, the text
        /// after it up to "&lt;/B&gt;&lt;/TD&gt;" becomes Desc. The next three cells give Misc,
        /// SkillLevel and Hrs. For example,
        /// "&lt;TD&gt;&lt;B&gt;Pads&lt;BR&gt;Front&lt;/B&gt;&lt;/TD&gt;&lt;TD&gt;x&lt;/TD&gt;&lt;TD&gt;A&lt;/TD&gt;&lt;TD&gt;1.2&lt;/TD&gt;"
        /// yields Item "Pads", Desc "Front", Misc "x", SkillLevel "A" and Hrs 1.2, with the text
        /// fields passed through FixMineData.
        /// </summary>
        public void ParseDSTData(WebBrowser web)
        {
            cJalriVo.LaborDataMine[] LaborData = null;
            string bodyText = web.Document.Body.InnerHtml;
            string searchString = "<TD><B>";
            // After a hit the scan continues from the next character, not from the end of the row;
            // the next hit can only come after this one's tag.
            for (int i=0; i<=(bodyText.Length - 1 - searchString.Length); i++)
            {
                int TDStart = 0;
                int TDEnd = 0;
                int ListEnd = 0;
                if (bodyText.Substring(i, searchString.Length) == searchString)
                {
                    if (LaborData == null)
                    {
                        LaborData = new cJalriVo.LaborDataMine[1];
                    }
                    else
                    {
                        Array.Resize<cJalriVo.LaborDataMine>(ref LaborData, LaborData.Length + 1);
                    }
                    LaborData[LaborData.Length - 1].Partner = "EPA";
                    // The offsets 7 and 4 used below are the lengths of "<TD><B>" and of "<BR>" or
                    // "<TD>", so the text taken starts right after the tag.
                    TDStart = bodyText.IndexOf("<TD><B>", i);
                    TDEnd = bodyText.IndexOf("<BR>", TDStart);
                    ListEnd = bodyText.IndexOf("</B></TD>", TDStart);
                    // When there is no "<BR>", or the closing tag comes before it, the row has
                    // only an Item and the cell scan continues from the closing tag.
                    if (TDEnd == -1 || ListEnd < TDEnd)
                    {
                        LaborData[LaborData.Length - 1].Item = pub.partners.FixMineData(bodyText.Substring(TDStart + 7, ListEnd - TDStart - 7));
                        TDEnd = ListEnd;
                    }
                    else
                    {
                        LaborData[LaborData.Length - 1].Item = pub.partners.FixMineData(bodyText.Substring(TDStart + 7, TDEnd - TDStart - 7));
                        TDStart = bodyText.IndexOf("<BR>", TDEnd);
                        TDEnd = bodyText.IndexOf("</B></TD>", TDStart);
                        LaborData[LaborData.Length - 1].Desc = pub.partners.FixMineData(bodyText.Substring(TDStart + 4, TDEnd - TDStart - 4));
                    }
                    TDStart = bodyText.IndexOf("<TD>", TDEnd);
                    if (TDStart != -1)
                    {
                        TDEnd = bodyText.IndexOf("</TD>", TDStart);
                        LaborData[LaborData.Length - 1].Misc = pub.partners.FixMineData(bodyText.Substring(TDStart + 4, TDEnd - TDStart - 4));
                    }
                    TDStart = bodyText.IndexOf("<TD>", TDEnd);
                    if (TDStart != -1)
                    {
                        TDEnd = bodyText.IndexOf("</TD>", TDStart);
                        LaborData[LaborData.Length - 1].SkillLevel = pub.partners.FixMineData(bodyText.Substring(TDStart + 4, TDEnd - TDStart - 4));
                    }
                    TDStart = bodyText.IndexOf("<TD>", TDEnd);
                    if (TDStart != -1)
                    {
                        TDEnd = bodyText.IndexOf("</TD>", TDStart);
                        // Hours are parsed with no try, so cell text that is not a number throws
                        // out of this method.
                        LaborData[LaborData.Length - 1].Hrs = (float)Convert.ToDecimal(bodyText.Substring(TDStart + 4, TDEnd - TDStart - 4));
                    }
                }
            }
            // Handed over even when no row was found, in which case LaborData is still null.
            pub.partners.CreateLaborDataMineXML(pub.Vehicle, LaborData, "EPA");
        }
    }
}
