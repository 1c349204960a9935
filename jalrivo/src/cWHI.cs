/*
 * Connects an order to a parts-catalog web service by posting XML requests, and turns the
 * customer's web cart back into order lines. ConnectToWHIWeb first posts a launch request. That is
 * either a stock check listing the order's parts, or a plain launch that can jump to a VIN. It
 * reads back a launch URL and an API token, shows them in a modal browser form and, on OK, posts a
 * cart or order request with the token and decodes the reply into labor and part lines. Each
 * request built here and each response decoded here is also saved as an XML file under a log path,
 * with passwords masked. ParseWHIData separately scrapes labor rows from a page already loaded in
 * a WebBrowser.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static jalrivo.dll.cJalriVo;
using static jalrivo.dll.cEOrder;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace jalrivo.dll {
    /// <summary>
    /// Holds only the endpoint chosen at construction; the request builders and decoders otherwise
    /// read shared state from pub, chiefly pub.eOrder, which ConnectToWHIWeb sets before calling
    /// them.
    /// </summary>
    public class cWHI {
        /// <summary>
        /// The staging endpoint is used when the constructor gets Dev true; production is used
        /// otherwise.
        /// </summary>
        private const string NEXPART_PRODUCTION = "https://www.nexpart.com/webservices/nexlink/request.php";
        private const string NEXPART_STAGING = "https://www.nexpartuat.com/webservices/nexlink/request.php";

        private const string NEXPART_PROVIDER_KEY = "YOUR_PROVIDER_KEY";
        /// <summary>
        /// Revision and client version go into the Rev and ClientVersion elements of every request
        /// built below, next to the PartnerProviderKey element.
        /// </summary>
        private const string NEXPART_REV = "4.0";
        private const string NEXPART_CLIENT_VER = "5.0";

        private bool OrderOnly = false;
        private WebBrowser web = null;
        public string WHIData = null;

        /// <summary>
        /// This is the target of every HttpPost in this class.
        /// </summary>
        private string server = null;

        /// <summary>
        /// Dev true selects staging and false selects production; this is the only place server is
        /// assigned, so the endpoint cannot change for the life of the instance.
        /// </summary>
        public cWHI(bool Dev) {
            if (Dev)
                server = NEXPART_STAGING;
            else
                server = NEXPART_PRODUCTION;
        }

        /// <summary>
        /// Returns true only when the user closes the browser form with OK and the cart reply
        /// decodes into at least one line. On a launch error it returns false with err set to a
        /// resources message followed by "code: description". The Dev argument only reaches the
        /// form, since the endpoint was already fixed by the constructor.
        /// </summary>
        public bool ConnectToWHIWeb(Form Owner, string EData1, string EData2, ref cEOrder.EOrder eOrder, bool StockCheck, int OrderType, bool Dev, bool Web, ref string err) {
            bool lGood = false;
            err = null;
            // This must be set before the launch request is built, because the stock check builder
            // reads the order's lines from pub.eOrder rather than from the eOrder argument; the
            // cart decoder also reads SupplierID from it.
            pub.eOrder = eOrder;

            //first we do a launch to get a launchURL and a sessionid
            string xmlOut = null;
            string LaunchURL = null;
            string APIToken = null;

            //this call puts WHI in cart only mode
            if (StockCheck)
                xmlOut = CreateNexPartStockCheckRequest(EData1, EData2, eOrder.VIN, eOrder.log_path);
            else
                xmlOut = CreateNexPartWebLaunchRequest(EData1, EData2, eOrder.VIN, eOrder.log_path);

            // Both launch variants are answered with a LaunchURL element, so a reply without one
            // is handled as an error document.
            string result = pub.cEOrder.HttpPost(server, xmlOut, Web, ref err);
            if (result.IndexOf("<LaunchURL>") == -1) { //we got an error response
                string ErrCode = null;
                string Error = null;
                // Whatever this stores in err is replaced on the next line. If the reply holds
                // several Error elements, only the last code and description are shown; with none,
                // both stay null and the message ends in just ": ".
                DecodeNexPartError(result, ref ErrCode, ref Error, eOrder.log_path, Web, ref err);
                err = Properties.Resources.nexpartError + "\r\n" + ErrCode + ": " + Error;
                return false;
            }



            // Fills LaunchURL and APIToken from the reply; the token identifies the session for
            // the cart request that follows.
            DecodeNexPartWebLaunchResponse(result, ref LaunchURL, ref APIToken, eOrder.log_path, Web, ref err);

            //next we launch the webpage using the launchURL and sessionID
            pub.fWHIWeb = new fWHIWeb(LaunchURL, OrderType, APIToken, Dev);
            // The cart is fetched only when the form closes with OK; any other result leaves the
            // order's lines untouched and returns false.
            if (pub.fWHIWeb.ShowDialog() == DialogResult.OK) {
                //next we make a call to GetCart to get the parts the customer picked
                xmlOut = CreateNexPartCartRequest(APIToken, pub.Order, eOrder.log_path);

                result = pub.cEOrder.HttpPost(server, xmlOut, Web, ref err);

                //next we parse the result and convert into eorder
                EOrderLine[] arrEOrderLineOut = null;
                // A reply with no Labor or Part elements decodes successfully but leaves the array
                // null, so the existing lines are kept and the method returns false.
                if (DecodeNexpartCartResponse(result, eOrder, ref arrEOrderLineOut, pub.Order, eOrder.LaborRate, Web, ref err) && arrEOrderLineOut != null) {
                    // Replaces the order's lines with the cart contents.
                    eOrder.arrEOrderLine = arrEOrderLineOut;


                    lGood = true;
                }

            }
            // Every path that created the form reaches this, so the form is disposed whether or
            // not the user confirmed.
            pub.fWHIWeb.Dispose();
            pub.fWHIWeb = null;

            return lGood;

        }







        /// <summary>
        /// Builds a Launch request whose JumpTab of type stock lists one Part entry per line of
        /// pub.eOrder, carrying part number, line code and quantity, so the session opens holding
        /// the order's parts.
        /// </summary>
        private string CreateNexPartStockCheckRequest(string Username, string Password, string VIN, string LogPath) {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement elem;

            // Create the XML Declaration, and append it to the document.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmldecl);
            // Create the root element.
            XmlElement xmlRequest = xmlDoc.CreateElement("Request");
            xmlDoc.AppendChild(xmlRequest);

            elem = xmlDoc.CreateElement("Rev");
            elem.InnerText = NEXPART_REV;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("ClientVersion");
            elem.InnerText = NEXPART_CLIENT_VER;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("RequestType");
            elem.InnerText = "Launch";
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("PartnerProviderKey");
            elem.InnerText = NEXPART_PROVIDER_KEY;
            xmlRequest.AppendChild(elem);
            //we use the whi admin username and password for this, maybe later we can
            //create user/pass at partner sign in
            elem = xmlDoc.CreateElement("Username");
            elem.InnerText = Username;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("Password");
            elem.InnerText = Password;
            xmlRequest.AppendChild(elem);
            XmlElement passwordElem = elem;

            elem = xmlDoc.CreateElement("Identifier");
            elem.InnerText = "123";
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("ClearCart");
            elem.InnerText = "1";
            xmlRequest.AppendChild(elem);

            XmlElement elem2 = xmlDoc.CreateElement("JumpTab");
            xmlRequest.AppendChild(elem2);

            elem = xmlDoc.CreateElement("Type");
            elem.InnerText = "stock";
            elem2.AppendChild(elem);

            XmlElement elem3 = xmlDoc.CreateElement("Parts");
            elem2.AppendChild(elem3);

            // PartIdentifier is the 1-based position of the line in the array: an order with three
            // lines sends 1, 2 and 3, in array order.
            for (int i = 0; i <= pub.eOrder.arrEOrderLine.Length - 1; i++) {
                XmlElement elem4 = xmlDoc.CreateElement("Part");
                elem3.AppendChild(elem4);

                elem = xmlDoc.CreateElement("PartNumber");
                elem.InnerText = pub.eOrder.arrEOrderLine[i].PartNo;
                elem4.AppendChild(elem);

                elem = xmlDoc.CreateElement("LineCode");
                elem.InnerText = pub.eOrder.arrEOrderLine[i].Man;
                elem4.AppendChild(elem);

                elem = xmlDoc.CreateElement("OrderQty");
                elem.InnerText = pub.eOrder.arrEOrderLine[i].OrderQty.ToString();
                elem4.AppendChild(elem);

                elem = xmlDoc.CreateElement("PartIdentifier");
                elem.InnerText = (i + 1).ToString();
                elem4.AppendChild(elem);
            }

            // The password is masked only for the logged copy and restored before serializing, so
            // the returned request still carries the real password; swapping these steps would
            // either log the password or send the mask.
            passwordElem.InnerText = "********";
            xmlDoc.Save(LogPath + "nexpartStockCheckRequest.xml");
            passwordElem.InnerText = Password;

            // The returned string is the same document written through XmlTextWriter, declaration
            // node included, and is what HttpPost sends.
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);

            return sw.ToString();
        }




        /// <summary>
        /// Uses the same launch envelope as the stock check, but the jump block depends on the VIN:
        /// a non-empty VIN adds a JumpTab of type amcat carrying it, while a null or empty VIN
        /// sends no JumpTab at all.
        /// </summary>
        private string CreateNexPartWebLaunchRequest(string Username, string Password, string VIN, string LogPath) {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement elem;

            // Create the XML Declaration, and append it to the document.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmldecl);
            // Create the root element.
            XmlElement xmlRequest = xmlDoc.CreateElement("Request");
            xmlDoc.AppendChild(xmlRequest);

            elem = xmlDoc.CreateElement("Rev");
            elem.InnerText = NEXPART_REV;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("ClientVersion");
            elem.InnerText = NEXPART_CLIENT_VER;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("RequestType");
            elem.InnerText = "Launch";
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("PartnerProviderKey");
            elem.InnerText = NEXPART_PROVIDER_KEY;
            xmlRequest.AppendChild(elem);
            //we use the whi admin username and password for this, maybe later we can
            //create user/pass at partner sign in
            elem = xmlDoc.CreateElement("Username");
            elem.InnerText = Username;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("Password");
            elem.InnerText = Password;
            xmlRequest.AppendChild(elem);
            XmlElement passwordElem = elem;

            elem = xmlDoc.CreateElement("Identifier");
            elem.InnerText = "123";
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("ClearCart");
            elem.InnerText = "1";
            xmlRequest.AppendChild(elem);

            if (VIN != null && VIN != "") {
                XmlElement elem2 = xmlDoc.CreateElement("JumpTab");
                xmlRequest.AppendChild(elem2);

                elem = xmlDoc.CreateElement("Type");
                elem.InnerText = "amcat";
                elem2.AppendChild(elem);

                elem = xmlDoc.CreateElement("Vin");
                elem.InnerText = VIN;
                elem2.AppendChild(elem);
            }

            // Same mask, save and restore order as in the stock check request, writing to a
            // different log file name.
            passwordElem.InnerText = "********";
            xmlDoc.Save(LogPath + "nexpartWebLaunchRequest.xml");
            passwordElem.InnerText = Password;

            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);

            return sw.ToString();
        }




        /// <summary>
        /// Saves the raw reply, then takes the text of the first LaunchURL and ApiTokenKey elements
        /// anywhere in the document. If either is missing, Item(0) is null and the resulting
        /// exception goes to TrapError, and false is returned; url may already be set when only the
        /// token is absent.
        /// </summary>
        public bool DecodeNexPartWebLaunchResponse(string xml, ref string url, ref string APIToken, string LogPath, bool Web, ref string err) {
            try {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml.ToString());

                doc.Save(LogPath + "nexpartWebLaunchResponse.xml");

                url = doc.GetElementsByTagName("LaunchURL").Item(0).InnerText;
                APIToken = doc.GetElementsByTagName("ApiTokenKey").Item(0).InnerText;

                return true;
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return false;
        }




        /// <summary>
        /// Builds the request that fetches the session's cart by API token, with no credentials.
        /// Order true asks for RequestType Order instead of Cart. The log file is written under
        /// pub.eOrder.log_path rather than the LogPath argument.
        /// </summary>
        private string CreateNexPartCartRequest(string APIToken, bool Order, string LogPath) {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement elem;

            // Create the XML Declaration, and append it to the document.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmldecl);
            // Create the root element.
            XmlElement xmlRequest = xmlDoc.CreateElement("Request");
            xmlDoc.AppendChild(xmlRequest);

            elem = xmlDoc.CreateElement("Rev");
            elem.InnerText = NEXPART_REV;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("ClientVersion");
            elem.InnerText = NEXPART_CLIENT_VER;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("RequestType");
            if (Order)
                elem.InnerText = "Order";
            else
                elem.InnerText = "Cart";
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("PartnerProviderKey");
            elem.InnerText = NEXPART_PROVIDER_KEY;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("ApiTokenKey");
            elem.InnerText = APIToken;
            xmlRequest.AppendChild(elem);

            xmlDoc.Save(pub.eOrder.log_path + "nexpartCartRequest.xml");

            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);

            return sw.ToString();
        }











        /// <summary>
        /// Each Labor element under Cart/LaborCart becomes a labor line billed at LaborRate. Each
        /// Part under Cart/BranchCart/Parts becomes a part line started from the matching original
        /// line in eOrder. Any parse or conversion failure is passed to TrapError and returns
        /// false, and arrEOrderLineOut may then be partly filled.
        /// </summary>
        public bool DecodeNexpartCartResponse(string xml, EOrder eOrder, ref EOrderLine[] arrEOrderLineOut, bool Order, decimal LaborRate, bool Web, ref string err) {
            try {
                System.IO.TextReader reader = new System.IO.StringReader(xml);
                var doc = XDocument.Load(reader);

                doc.Save(eOrder.log_path + "nexpartCartResponse.xml");

                // Labor lines come first, then part lines, and the output array grows by one slot
                // per element; with no Labor or Part elements arrEOrderLineOut stays null.
                foreach (XElement xLaborGroup in doc.Root.Elements("Cart").Elements("LaborCart").Elements("Labor")) {
                    if (arrEOrderLineOut == null) {
                        arrEOrderLineOut = new EOrderLine[1];
                    }
                    else {
                        Array.Resize(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
                    }

                    // Labor lines get item type 1 and part lines item type 2; only the title, rate
                    // and hours of a labor line come from the reply or the arguments.
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].ItemTypeID = 1;
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Transfer = true;
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Title = pub.cEOrder.TrimReturn((string)xLaborGroup.Element("Group"), 60);
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Rate = LaborRate;
                    // Convert.ToDecimal uses the invariant culture; a missing Hours element
                    // converts to zero.
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].HrsBilled = (float)Convert.ToDecimal((string)xLaborGroup.Element("Hours"), CultureInfo.InvariantCulture);
                }

                foreach (XElement xPartGroup in doc.Root.Elements("Cart").Elements("BranchCart").Elements("Parts").Elements("Part")) {
                    if (arrEOrderLineOut == null) {
                        arrEOrderLineOut = new EOrderLine[1];
                    }
                    else {
                        Array.Resize(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
                    }

                    // Each part line starts from what GetOGEOrderLine returns for the original
                    // lines, this part number and this line code, so any field not overwritten
                    // below keeps that returned value.
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1] = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine, (string)xPartGroup.Element("PartNumber"), (string)xPartGroup.Element("LineCode"));

                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].EOrderMethod = 6;
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].ItemTypeID = 2;
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].SupplierID = pub.eOrder.SupplierID;
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Transfer = true;
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Order = Order;

                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = pub.cEOrder.TrimReturn((string)xPartGroup.Element("PartNumber"), 25);
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Desc = pub.cEOrder.TrimReturn((string)xPartGroup.Element("CatalogPartDesc"), 40);
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = pub.cEOrder.TrimReturn((string)xPartGroup.Element("LineCode"), 30);
                    //create supporderno with whi+partno+|+man on end so that we know what line this order line refers to
                    //when/if in the future we return to this eorder
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].SuppOrderCode = "whi" + arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo + "|" + arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man;


                    // Cost, retail and core are read from Mdse, List and Core with the invariant
                    // culture, so a reply value of 12.50 means 12.50 whatever the machine's
                    // locale; a missing element gives zero.
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal((string)xPartGroup.Element("Mdse"), CultureInfo.InvariantCulture);
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Retail = Convert.ToDecimal((string)xPartGroup.Element("List"), CultureInfo.InvariantCulture);
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Core = Convert.ToDecimal((string)xPartGroup.Element("Core"), CultureInfo.InvariantCulture);
                    // Quantities use Convert.ToInt32 without a format provider. A missing OrderQty
                    // or ShipQty element gives zero, while a value such as 2.0 throws and fails
                    // the whole decode.
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].OrderQty = Convert.ToInt32((string)xPartGroup.Element("OrderQty"));
                    // If a part has several OrderDetails elements, the last ShipQty wins; with
                    // none, RecQty keeps the value from the line GetOGEOrderLine returned.
                    foreach (XElement xStock in xPartGroup.Elements("OrderDetails")) {
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = Convert.ToInt32((string)xStock.Element("ShipQty"));
                    }
                }


                return true;
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return false;
        }






        /// <summary>
        /// Posts a Logout request for the session identified by the API token, to the same endpoint
        /// as the other calls.
        /// </summary>
        public void Logout(string APIToken, string LogPath, bool Web, ref string err) {
            string xmlOut = CreateNexPartLogoutRequest(APIToken, LogPath);

            string result = pub.cEOrder.HttpPost(server, xmlOut, Web, ref err);
        }




        /// <summary>
        /// The logout envelope carries only the version fields, the provider key and the token, and
        /// is logged unmasked since it has no password.
        /// </summary>
        private string CreateNexPartLogoutRequest(string APIToken, string LogPath) {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement elem;

            // Create the XML Declaration, and append it to the document.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmldecl);
            // Create the root element.
            XmlElement xmlRequest = xmlDoc.CreateElement("Request");
            xmlDoc.AppendChild(xmlRequest);

            elem = xmlDoc.CreateElement("Rev");
            elem.InnerText = NEXPART_REV;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("ClientVersion");
            elem.InnerText = NEXPART_CLIENT_VER;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("RequestType");
            elem.InnerText = "Logout";
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("PartnerProviderKey");
            elem.InnerText = NEXPART_PROVIDER_KEY;
            xmlRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("ApiTokenKey");
            elem.InnerText = APIToken;
            xmlRequest.AppendChild(elem);

            xmlDoc.Save(LogPath + "nexpartLogoutRequest.xml");

            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);

            return sw.ToString();
        }




        /// <summary>
        /// Reads each Errors/Error element under the root and keeps the last one's code and
        /// description; an absent child element yields null. Returns true whenever the reply
        /// parses, even if it holds no errors, and false after TrapError if it does not.
        /// </summary>
        public bool DecodeNexPartError(string xml, ref string ErrCode, ref string Error, string LogPath, bool Web, ref string err) {

            try {
                System.IO.TextReader reader = new System.IO.StringReader(xml);
                var doc = XDocument.Load(reader);

                doc.Save(LogPath + "nexpartErrorResponse.xml");

                foreach (XElement xErrorGroup in doc.Root.Elements("Errors").Elements("Error")) {
                    ErrCode = (string)xErrorGroup.Element("ErrorCode");
                    Error = (string)xErrorGroup.Element("ErrorDesc");
                }

                return true;
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return false;
        }













        /// <summary>
        /// Scrapes labor rows from the third form of the second frame of a loaded page. Each
        /// occurrence of the full-border style string starts one record, and its item, description,
        /// hours and optional skill level are cut out by searching forward for fixed markers. The
        /// fixed offsets added to the marker positions are tied to that page's markup.
        /// </summary>
        public void ParseWHIData(WebBrowser web) {
            LaborDataMine[] arrLaborPull = null;
            string ss = web.Document.Window.Frames[1].Document.Forms[2].InnerHtml;

            string search = "BORDER-TOP: 1px solid; BORDER-RIGHT: 1px solid; BORDER-BOTTOM: 1px solid; BORDER-LEFT: 1px solid";
            for (int i = 0; i <= ss.Length - 1 - search.Length; i++) {
                int startPos = 0;
                int endPos = 0;
                if (ss.Substring(i, search.Length) == search) {
                    if (arrLaborPull == null) {
                        arrLaborPull = new LaborDataMine[1];
                    }
                    else {
                        Array.Resize(ref arrLaborPull, arrLaborPull.Length + 1);
                    }
                    arrLaborPull[arrLaborPull.Length - 1].Partner = "NEX";

                    // Each field search starts from where the previous one ended, so the fields
                    // must follow the matched style in the order item, description, hours, skill
                    // level.
                    startPos = ss.IndexOf("<B>", i);
                    endPos = ss.IndexOf("</B>", startPos);
                    arrLaborPull[arrLaborPull.Length - 1].Item = pub.partners.FixMineData(ss.Substring(startPos + 3, endPos - startPos - 3));


                    startPos = ss.IndexOf("return overlib", endPos);
                    endPos = ss.IndexOf("onmouseout", startPos);
                    arrLaborPull[arrLaborPull.Length - 1].Desc = pub.partners.FixMineData(ss.Substring(startPos + 16, endPos - startPos - 49));

                    startPos = ss.IndexOf("<SPAN id=laborHours", endPos);
                    startPos = ss.IndexOf(">", startPos);
                    endPos = ss.IndexOf("</SPAN>", startPos);
                    // Unlike the cart decoder, hours here are converted with the current culture.
                    arrLaborPull[arrLaborPull.Length - 1].Hrs = (float)Convert.ToDecimal(ss.Substring(startPos + 1, endPos - startPos - 1));



                    //only the honda guys have skill levels
                    startPos = ss.IndexOf("LCODE[]", endPos);
                    // When no LCODE[] marker follows, SkillLevel keeps its default and endPos
                    // stays at the end of the hours span.
                    if (startPos != -1) {
                        endPos = ss.IndexOf(">", startPos);
                        arrLaborPull[arrLaborPull.Length - 1].SkillLevel = pub.partners.FixMineData(ss.Substring(startPos + 26, endPos - startPos - 26));
                    }
                }
            }
            // Records are written only when at least one style match was found, using pub.Vehicle
            // and the same partner code stamped on each record.
            if (arrLaborPull != null)
                pub.partners.CreateLaborDataMineXML(pub.Vehicle, arrLaborPull, "NEX");
        }

    }
}
