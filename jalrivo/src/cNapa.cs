/*
 * Connects an order to NAPA in two ways: a browser punchout session and an XML order gateway.
 * ConnectToNAPAWeb registers a user when none is given and attaches the store through the
 * PunchoutIntegratorService client. It then shows fNAPAWeb on the punchout URL and detaches the
 * store afterwards. GetNAPAWebData appends one decoded line to the shared pub.eOrder per call,
 * which is why ConnectToNAPAWeb sets pub.eOrder before the dialog and copies it back afterwards.
 * OrderNAPA runs a stock check that replaces eOrder.arrEOrderLine, and only then posts the part
 * order built from those lines and replaces them again with the decoded response. Requests,
 * responses and URLs are also saved under the order's log_path, and caught exceptions go to
 * pub.sr.TrapError along with err.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using System.Data.OleDb;
using jalrivo.dll.PunchoutIntegratorService;

namespace jalrivo.dll
{
    /// <summary>
    /// Handles the specific routines for the NAPA AHA punchout web site.
    /// </summary>
    public class cNapa
    {
        // NAPA URLs
        private const string URL = "http://gateway.napaprolink.com/b2bBridgetest?request=xml&service=POSServiceI&SDK=melrator";
        /// <summary>
        /// Base of the punchout page; GetNAPAInitURLString appends the uid and vin query values to
        /// it.
        /// </summary>
        private const string URL_PUNCKOUT = "https://www.napapunchout.com/punchout.aspx";
        /// <summary>
        /// Sent as the first argument when AddUser registers a new punchout user.
        /// </summary>
        private const string INTEGRATOR_ID = "YOUR_INTEGRATOR_ID";

        /// <summary>
        /// Attaches a store to a punchout user. StoreNo must parse as an Int32, otherwise
        /// Convert.ToInt32 throws and the method returns false after TrapError. The integer the
        /// service returns is not examined, so true only means the call raised no exception.
        /// </summary>
        private bool AddStore(string ProLinkID, string StoreNo, string AcctNo, bool Web, ref string err)
        {
            try
            {
                // The string names a client endpoint configuration that WCF looks up in the
                // application's config file; without that entry the constructor throws, which
                // lands in the catch below.
                PunchoutIntegratorServiceClient napaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService");
                int intReturn = napaClient.AddStore(ProLinkID, Convert.ToInt32(StoreNo), AcctNo, true);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Registers a punchout user from the order's company name and address, then attaches
        /// StoreNo and AcctNo to that user. Returns the user ID the service issued, or null when
        /// any step throws.
        /// </summary>
        private string AddUser(string StoreNo, string AcctNo, cEOrder.EOrder eOrder, bool Web, ref string err)
        {
            string pp;
            try
            {
                PunchoutIntegratorServiceClient napaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService");
                pp = napaClient.AddUser(INTEGRATOR_ID, eOrder.CoName, null, eOrder.Add1, eOrder.Add2, eOrder.City, eOrder.State, eOrder.Zip);
                // The store number is parsed only after the user has been created, so a
                // non-numeric StoreNo makes this return null even though the service already
                // registered the user.
                int store = Convert.ToInt32(StoreNo);
                string acObject = AcctNo;
                // Add Store
                napaClient.AddStore(pp, store, acObject, true);

                return pp;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, Web, ref err);
            }
            return null;
        }

        /// <summary>
        /// Runs one punchout session in a fixed order: publish eOrder through pub.eOrder, make sure
        /// a user ID exists, attach the store, open the punchout page modally, mark lines for
        /// ordering if pub.Order is set, detach the store, and return pub.eOrder through the ref.
        /// EData1 is used as the store number and EData2 as the account number.
        /// </summary>
        public void ConnectToNAPAWeb(Form Owner, string EData1, string EData2, ref string NAPAUser, ref cEOrder.EOrder eOrder, 
            int OrderType, bool Web, ref string err)
        {
            // Lines gathered while the dialog is open go into pub.eOrder, so it has to hold this
            // order before the form is shown.
            pub.eOrder = eOrder;

            // Call add new user
            string NAPAWebID = null;
            // A null or empty NAPAUser triggers registration, and the new ID is written back
            // through the ref so the caller can reuse it. If AddUser fails, NAPAUser becomes null
            // and the session continues with that null ID.
            if (NAPAUser == null || NAPAUser == "")
            {
                NAPAWebID = AddUser(EData1, EData2, eOrder, Web, ref err);
                NAPAUser = NAPAWebID;
            }
            else
                NAPAWebID = NAPAUser;

            // Call AddStoreNumber
            AddStore(NAPAWebID, EData1, EData2, Web, ref err);

            // Also saves the URL to napaConnectURL.txt under the log path.
            string URLString = GetNAPAInitURLString(eOrder.VIN, ref NAPAWebID, eOrder.log_path);

            // The form is held in pub.fNAPAWeb only for the life of the dialog and cleared right
            // after it closes.
            pub.fNAPAWeb = new fNAPAWeb(URLString, OrderType, eOrder.log_path);
            
            // ShowDialog blocks until the user closes the punchout window, so everything below
            // runs after the session ends.
            pub.fNAPAWeb.ShowDialog(Owner);
            pub.fNAPAWeb.Dispose();
            pub.fNAPAWeb = null;
            
            // When pub.Order is true, every collected line is marked for ordering and the flag is
            // reset so the next session starts from false.
            if (pub.Order)
            {
                pub.cEOrder.SetAllItemsToOrder(ref pub.eOrder.arrEOrderLine);
                pub.Order = false;
            }

            // Call RemoveStore
            RemoveStore(NAPAWebID, EData1, Web, ref err);

            // pub.eOrder now carries the lines added during the session; copying it to the ref
            // parameter hands them back to the caller.
            eOrder = pub.eOrder;
        }

        /// <summary>
        /// Builds the punchout start URL from the user ID and VIN without URL-encoding them: WebID
        /// "u1" and VIN "V9" give URL_PUNCKOUT + "?uid=u1&amp;vin=V9". WebID is read but not
        /// changed, despite being passed by ref.
        /// </summary>
        public string GetNAPAInitURLString(string VIN, ref string WebID, string LogPath)
        {
            string strVINURL = "&vin=" + VIN;
            string retVal = URL_PUNCKOUT + "?uid=" + WebID + strVINURL;
            // LogPath is joined by plain concatenation, so it must end with a directory separator;
            // an I/O error here is not caught and reaches the caller.
            System.IO.File.WriteAllText(LogPath + "napaConnectURL.txt", retVal);

            return retVal;
        }

        /// <summary>
        /// Detaches every store from the given punchout user, with the same error and return rules
        /// as AddStore.
        /// </summary>
        private bool RemoveAllStores(string ProLinkID, bool Web, ref string err)
        {
            try
            {
                PunchoutIntegratorServiceClient napaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService");
                int intReturn = napaClient.RemoveAllStoresForUser(ProLinkID);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Detaches one store from the user, returning false after TrapError when StoreNo is not
        /// numeric or the service call throws; ConnectToNAPAWeb does not look at the result.
        /// </summary>
        private bool RemoveStore(string ProLinkID, string StoreNo, bool Web, ref string err)
        {
            try
            {
                PunchoutIntegratorServiceClient napaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService");
                int intReturn = napaClient.RemoveStore(ProLinkID, Convert.ToInt32(StoreNo));
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Appends one line to pub.eOrder.arrEOrderLine and decodes the punchout XML into it. The
        /// slot is added before decoding, so when decoding fails the array has still grown by one
        /// and keeps a default line at the end.
        /// </summary>
        public bool GetNAPAWebData(string xml, string LogPath,  bool Web, ref string err)
        {
            bool rval = false;

            // A null array becomes a one-element array; otherwise Array.Resize copies into an
            // array one longer, so 2 lines become 3 and the new line is index 2.
            if (pub.eOrder.arrEOrderLine == null)
                pub.eOrder.arrEOrderLine = new cEOrder.EOrderLine[1];
            else
                Array.Resize(ref pub.eOrder.arrEOrderLine, pub.eOrder.arrEOrderLine.Length + 1);

            // The last element is passed by ref, so DecodeNAPAWebData writes straight into the
            // array slot.
            if (DecodeNAPAWebData(xml, ref pub.eOrder.arrEOrderLine[pub.eOrder.arrEOrderLine.Length - 1], 
                LogPath, Web, ref err))
                rval = true;

            return rval;
        }

        /// <summary>
        /// Decodes the eOrder item data returned from the Napa WEB purchasing site.
        /// </summary>
        /// <param name="xml">The item information xml from the Napa WEB site.</param>
        /// <param name="eOrderItem">The eOrder item returned in <see cref="ref"/> format.</param>
        /// <param name="Web">True if server web client application; false if client windows application</param>
        /// <param name="err">If error, contains error information, else null</param>
        /// <returns>True if succssful; false if error</returns>
        public bool DecodeNAPAWebData(string xml, ref cEOrder.EOrderLine eOrderItem, string LogPath, 
            bool Web, ref string err)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                // A null xml throws here and is caught below, so the method returns false.
                xmlDoc.LoadXml(xml.ToString());
                // The raw response is logged before any validation, so rejected payloads are also
                // kept in napaWebDataResponse.xml.
                xmlDoc.Save(LogPath + "napaWebDataResponse.xml");

                // Without a PartNumber element the payload is rejected: err gets the resource
                // message plus this method's name, TrapError is not called, and the method returns
                // false.
                if (xmlDoc.GetElementsByTagName("PartNumber").Item(0) == null)
                {
                    err = jalrivo.dll.Properties.Resources.napaError + "\r\n" + 
                        System.Reflection.MethodBase.GetCurrentMethod().Name;
                }
                else
                {
                    // Every line from this path is marked as a web order of the main item type and
                    // takes the supplier of the current pub.eOrder.
                    eOrderItem.EOrderMethod = (int)cEOrder.EOrderMethods.Web;
                    eOrderItem.ItemTypeID = (int)cEOrder.ItemTypes.Main;
                    eOrderItem.SupplierID = pub.eOrder.SupplierID;
                    // Only the first element of each tag is read; a missing Description or
                    // LineCode element throws and is caught.
                    eOrderItem.PartNo = pub.cEOrder.TrimReturn(xmlDoc.GetElementsByTagName("PartNumber").Item(0).InnerText, 25);
                    eOrderItem.Desc = pub.cEOrder.TrimReturn(xmlDoc.GetElementsByTagName("Description").Item(0).InnerText, 40);
                    eOrderItem.Man = pub.cEOrder.TrimReturn(xmlDoc.GetElementsByTagName("LineCode").Item(0).InnerText, 30);
                    // May not need to save this but will leave for now
                    eOrderItem.SuppOrderCode = "napa" + eOrderItem.PartNo + "|" + eOrderItem.Man;
                    // Convert.ToDecimal parses with the invariant culture; a missing Cost, ListPrice
                    // or Quantity element throws a NullReferenceException, which the catch below
                    // records.
                    eOrderItem.Cost = Convert.ToDecimal(xmlDoc.GetElementsByTagName("Cost").Item(0).InnerText, System.Globalization.CultureInfo.InvariantCulture);
                    eOrderItem.Retail = Convert.ToDecimal(xmlDoc.GetElementsByTagName("ListPrice").Item(0).InnerText, System.Globalization.CultureInfo.InvariantCulture);
                    // CoreCost must be present, since its InnerText is read without a null check;
                    // an empty CoreCost leaves Core as it was.
                    if (xmlDoc.GetElementsByTagName("CoreCost").Item(0).InnerText != "")
                        eOrderItem.Core = Convert.ToDecimal(xmlDoc.GetElementsByTagName("CoreCost").Item(0).InnerText, System.Globalization.CultureInfo.InvariantCulture);
                    // Quantity uses the current culture and must be a whole number; a value such
                    // as "2.0" throws FormatException.
                    eOrderItem.OrderQty = Convert.ToInt32(xmlDoc.GetElementsByTagName("Quantity").Item(0).InnerText);

                    return true;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Places an order in two round trips, a stock check and then the order itself, sending
        /// EData1 as the store ID and EData2 as the account password. A bad status or a caught
        /// exception in either step returns false. If only DecodeNAPAOrder fails, the stock-check
        /// lines stay in eOrder and true is still returned.
        /// </summary>
        public bool OrderNAPA(string EData1, string EData2, ref cEOrder.EOrder eOrder, OleDbConnection cnn, bool Web, ref string err)
        {
            // If the stock check fails this returns false, with err set, and nothing is
            // ordered.
            if (StockCheckNAPA(EData1, EData2, ref eOrder, Web, ref err))
            {
                try
                {
                    // Built from eOrder.arrEOrderLine after the stock check replaced it.
                    string NAPARequest = CreateNAPAOrderRequest(EData1, EData2, eOrder);

                    // The order goes out through pub.sdr_web.HttpPost, while the stock check
                    // uses pub.cEOrder.HttpPost.
                    string result = pub.sdr_web.HttpPost(URL, NAPARequest, Web, ref err);

                    // Success is a plain substring test for StatusCode="0" directly followed by
                    // '>', so the attribute must be the last one on its element and in double
                    // quotes: <R StatusCode="0"> passes, while <R StatusCode="0"
                    // StatusMessage="OK"> counts as an error. A null result throws and is caught.
                    if (result.IndexOf("StatusCode=\"0\">") == -1)
                    {
                        string ErrCode = null, MsgTxt = null;
                        // Whether DecodeNAPAError succeeds is not checked; if it fails, ErrCode
                        // and MsgTxt stay null and err ends in ": ". err is overwritten either
                        // way.
                        DecodeNAPAError(result, ref ErrCode, ref MsgTxt, eOrder.log_path, Web, ref err);
                        err = jalrivo.dll.Properties.Resources.napaError + "\r\n" + ErrCode + ": " + MsgTxt;
                        return false;
                    }

                    cEOrder.EOrderLine[] eOrderItemsOut = null;
                    if (DecodeNAPAOrder(result, eOrder, ref eOrderItemsOut, Web, ref err))
                    {
                        // The order response replaces the lines only when it decodes; otherwise
                        // the stock-check lines are kept.
                        eOrder.arrEOrderLine = eOrderItemsOut;
                    }
                }
                catch (Exception ex)
                {
                    pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                        null, Web, ref err);
                    return false;
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Builds the order XML: an us-ascii declaration, then a PartOrderRequest root holding
        /// StoreID and AccountPassword. Next come one PartOrderIn per order line, with line code,
        /// part number, quantity and PO number, and a final root-level PONumber. A null
        /// arrEOrderLine throws NullReferenceException to the caller.
        /// </summary>
        public string CreateNAPAOrderRequest(string StoreID, string Password, cEOrder.EOrder eOrder)
        {
            XmlDocument xmlDoc = new XmlDocument();

            // Create the XML declaration.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "us-ascii", null);
            xmlDoc.AppendChild(xmldecl);

            XmlElement QuoteOrRequest = xmlDoc.CreateElement("PartOrderRequest");
            xmlDoc.AppendChild(QuoteOrRequest);

            XmlElement elem = xmlDoc.CreateElement("StoreID");
            elem.InnerText = StoreID;
            QuoteOrRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("AccountPassword");
            elem.InnerText = Password;
            QuoteOrRequest.AppendChild(elem);

            // Lines are written in array order, and DecodeNAPAOrder compares quantities against
            // eOrder.arrEOrderLine by that same position.
            for (int iNdx = 0; iNdx <= eOrder.arrEOrderLine.Length - 1; iNdx++)
            {
                XmlElement partOrder = xmlDoc.CreateElement("PartOrderIn");
                QuoteOrRequest.AppendChild(partOrder);

                elem = xmlDoc.CreateElement("LineAbbrev");
                elem.InnerText = eOrder.arrEOrderLine[iNdx].Man;
                partOrder.AppendChild(elem);

                elem = xmlDoc.CreateElement("PartNumber");
                elem.InnerText = eOrder.arrEOrderLine[iNdx].PartNo;
                partOrder.AppendChild(elem);

                elem = xmlDoc.CreateElement("OrderQty");
                elem.InnerText = eOrder.arrEOrderLine[iNdx].OrderQty.ToString();
                partOrder.AppendChild(elem);

                elem = xmlDoc.CreateElement("PONumber");
                elem.InnerText = eOrder.PONo;
                partOrder.AppendChild(elem);
            }

            // The PO number appears inside each PartOrderIn and once more at root level after all
            // parts.
            elem = xmlDoc.CreateElement("PONumber");
            elem.InnerText = eOrder.PONo;
            QuoteOrRequest.AppendChild(elem);

            // A deep clone receives the masked password, so the saved copy shows asterisks while
            // the document that is sent keeps the real value.
            XmlDocument logDoc = (XmlDocument)xmlDoc.CloneNode(true);
            logDoc.GetElementsByTagName("AccountPassword").Item(0).InnerText = "********";
            logDoc.Save(eOrder.log_path + "napaOrderRequest.xml");

            // XmlTextWriter defaults to no indentation, so the request string is unformatted
            // markup that includes the declaration node.
            System.IO.StringWriter sw = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);
            return sw.ToString();
        }

        /// <summary>
        /// Turns the order response into fresh lines. For each PartOrderOut child of the root it
        /// appends a line seeded from pub.cEOrder.GetOGEOrderLine for that part number and line
        /// code. It then overwrites PartNo, Man, QOH, RecQty and prices. Children are matched by
        /// name with no namespace, and when none match, arrEOrderLineOut stays null and true is
        /// still returned.
        /// </summary>
        public bool DecodeNAPAOrder(string xml, cEOrder.EOrder eOrder, ref cEOrder.EOrderLine[] arrEOrderLineOut, bool Web, ref string err)
        {
            try
            {
                System.IO.TextReader tReader = new System.IO.StringReader(xml);
                XDocument xDocument = XDocument.Load(tReader);
                xDocument.Save(eOrder.log_path + "napaOrderResponse.xml");

                XElement root = xDocument.Root;
                foreach (XElement partOrderOut in root.Elements("PartOrderOut"))
                {
                    if (arrEOrderLineOut == null)
                        arrEOrderLineOut = new cEOrder.EOrderLine[1];
                    else
                        Array.Resize(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);

                    arrEOrderLineOut[arrEOrderLineOut.Length - 1] = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine,
                        (string)partOrderOut.Element("PartNumber"), (string)partOrderOut.Element("LineAbbrev"));

                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = (string)partOrderOut.Element("PartNumber");
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = (string)partOrderOut.Element("LineAbbrev");

                    // A QtyOnHand with a dot is taken to have exactly two decimals, which are cut
                    // off, so "12.00" becomes "12". A value like "5.5" leaves an empty string,
                    // Convert.ToInt32 throws, and the whole decode fails.
                    string cc = partOrderOut.Element("QtyOnHand").Value;
                    if (cc.IndexOf(".") != -1)
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].QOH = Convert.ToInt32(cc.Substring(0, cc.Length - 3));
                    else
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].QOH = Convert.ToInt32(partOrderOut.Element("QtyOnHand").Value);

                    // RecQty is the smaller of stock and ordered quantity: with QOH 3 against 5
                    // ordered it is 3, with QOH 10 it is the line's OrderQty. The comparison uses
                    // the request line at the same index, so more response entries than request
                    // lines throw IndexOutOfRangeException, caught below.
                    if (arrEOrderLineOut[arrEOrderLineOut.Length - 1].QOH < eOrder.arrEOrderLine[arrEOrderLineOut.Length - 1].OrderQty)
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = arrEOrderLineOut[arrEOrderLineOut.Length - 1].QOH;
                    else
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = arrEOrderLineOut[arrEOrderLineOut.Length - 1].OrderQty;

                    // PRI prices set Cost from YourCost and Retail from ListPrice, COR sets Core
                    // from YourCost, and other types are ignored; a missing YourCost or ListPrice
                    // converts from a null string to 0.
                    foreach (XElement partOrderOut1 in partOrderOut.Elements("Price"))
                    {
                        if ((string)partOrderOut1.Element("PriceType") == "PRI")
                        {
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal((string)partOrderOut1.Element("YourCost"), System.Globalization.CultureInfo.InvariantCulture);
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Retail = Convert.ToDecimal((string)partOrderOut1.Element("ListPrice"), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if ((string)partOrderOut1.Element("PriceType") == "COR")
                        {
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Core = Convert.ToDecimal((string)partOrderOut1.Element("YourCost"), System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Sends the price-and-availability request and, when the response decodes, replaces
        /// eOrder.arrEOrderLine with the returned lines. The request is built outside the try, so
        /// an exception there, such as a null line array or a failed log write, reaches the caller.
        /// </summary>
        public bool StockCheckNAPA(string EData1, string EData2, ref cEOrder.EOrder eOrder, bool Web, ref string err)
        {
            string stockCheckRequest = CreateNAPAStockCheckRequest(EData1, EData2, eOrder);

            try
            {
                string uri = URL;

                string result = pub.cEOrder.HttpPost(uri, stockCheckRequest, Web, ref err);

                // Same status test as in OrderNAPA; on failure err carries the code and message
                // from the response.
                if (result.IndexOf("StatusCode=\"0\">") == -1)
                {
                    string ErrCode = null, MsgTxt = null;
                    DecodeNAPAError(result, ref ErrCode, ref MsgTxt, eOrder.log_path, Web, ref err);
                    err = jalrivo.dll.Properties.Resources.napaError + "\r\n" + ErrCode + ": " + MsgTxt;
                    return false;
                }

                cEOrder.EOrderLine[] eOrderItemOut = null;
                if (DecodeNAPAStockCheck(result, eOrder, ref eOrderItemOut, Web, ref err))
                {
                    // Replaced only on a successful decode; otherwise the original lines stay and
                    // true is still returned.
                    eOrder.arrEOrderLine = eOrderItemOut;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, Web, ref err);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same layout as CreateNAPAOrderRequest, but with a PriceAvailabilityRequest root and one
        /// Part element per line holding only line code and part number, with no quantity or PO
        /// number.
        /// </summary>
        public string CreateNAPAStockCheckRequest(string StoreID, string Password, cEOrder.EOrder eOrder)
        {
            XmlDocument xmlDoc = new XmlDocument();

            // Create the XML declaration.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "us-ascii", null);
            xmlDoc.AppendChild(xmldecl);

            XmlElement QuoteOrRequest = xmlDoc.CreateElement("PriceAvailabilityRequest");
            xmlDoc.AppendChild(QuoteOrRequest);

            XmlElement elem = xmlDoc.CreateElement("StoreID");
            elem.InnerText = StoreID;
            QuoteOrRequest.AppendChild(elem);

            elem = xmlDoc.CreateElement("AccountPassword");
            elem.InnerText = Password;
            QuoteOrRequest.AppendChild(elem);

            for (int iNdx = 0; iNdx <= eOrder.arrEOrderLine.Length - 1; iNdx++)
            {
                XmlElement partOrder = xmlDoc.CreateElement("Part");
                QuoteOrRequest.AppendChild(partOrder);

                elem = xmlDoc.CreateElement("LineAbbrev");
                elem.InnerText = eOrder.arrEOrderLine[iNdx].Man;
                partOrder.AppendChild(elem);

                elem = xmlDoc.CreateElement("PartNumber");
                elem.InnerText = eOrder.arrEOrderLine[iNdx].PartNo;
                partOrder.AppendChild(elem);
            }

            // The logged copy has its password masked; the returned string keeps the real value.
            XmlDocument logDoc = (XmlDocument)xmlDoc.CloneNode(true);
            logDoc.GetElementsByTagName("AccountPassword").Item(0).InnerText = "********";
            logDoc.Save(eOrder.log_path + "napaStockCheckRequest.xml");

            System.IO.StringWriter sw = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);
            return sw.ToString();
        }

        /// <summary>
        /// Decodes PartPriceAvailability entries the same way DecodeNAPAOrder decodes PartOrderOut
        /// entries, including the two-decimal QtyOnHand cut, the positional RecQty rule and PRI/COR
        /// pricing. The response is logged as napaStockCheckResponse.xml.
        /// </summary>
        public bool DecodeNAPAStockCheck(string xml, cEOrder.EOrder eOrder, ref cEOrder.EOrderLine[] arrEOrderLineOut, bool Web, ref string err)
        {
            try
            {
                System.IO.TextReader tReader = new System.IO.StringReader(xml);
                XDocument xDocument = XDocument.Load(tReader);
                xDocument.Save(eOrder.log_path + "napaStockCheckResponse.xml");

                XElement root = xDocument.Root;
                foreach (XElement partPriceAvailability in root.Elements("PartPriceAvailability"))
                {
                    if (arrEOrderLineOut == null)
                        arrEOrderLineOut = new cEOrder.EOrderLine[1];
                    else
                        Array.Resize(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);

                    arrEOrderLineOut[arrEOrderLineOut.Length - 1] = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine,
                        (string)partPriceAvailability.Element("PartNumber"), (string)partPriceAvailability.Element("LineAbbrev"));

                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = (string)partPriceAvailability.Element("PartNumber");
                    arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = (string)partPriceAvailability.Element("LineAbbrev");

                    string cc = partPriceAvailability.Element("QtyOnHand").Value;
                    if (cc.IndexOf(".") != -1)
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].QOH = Convert.ToInt32(cc.Substring(0, cc.Length - 3));
                    else
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].QOH = Convert.ToInt32(partPriceAvailability.Element("QtyOnHand").Value);

                    // As in DecodeNAPAOrder, the ordered quantity compared here comes from the
                    // request line at the same position.
                    if (arrEOrderLineOut[arrEOrderLineOut.Length - 1].QOH < eOrder.arrEOrderLine[arrEOrderLineOut.Length - 1].OrderQty)
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = arrEOrderLineOut[arrEOrderLineOut.Length - 1].QOH;
                    else
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = arrEOrderLineOut[arrEOrderLineOut.Length - 1].OrderQty;

                    foreach (XElement partPriceAvailability1 in partPriceAvailability.Elements("Price"))
                    {
                        if ((string)partPriceAvailability1.Element("PriceType") == "PRI")
                        {
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal((string)partPriceAvailability1.Element("YourCost"), System.Globalization.CultureInfo.InvariantCulture);
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Retail = Convert.ToDecimal((string)partPriceAvailability1.Element("ListPrice"), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if ((string)partPriceAvailability1.Element("PriceType") == "COR")
                        {
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Core = Convert.ToDecimal((string)partPriceAvailability1.Element("YourCost"), System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Reads the StatusCode and StatusMessage attributes of the response root into the ref
        /// strings. If the XML does not parse or an attribute is missing, the exception is trapped
        /// and false is returned. ErrCode may already be set when only StatusMessage is missing.
        /// </summary>
        public bool DecodeNAPAError(string xml, ref string ErrCode, ref string Error, string LogPath, bool Web, ref string err)
        {
            try
            {
                System.IO.TextReader tReader = new System.IO.StringReader(xml);
                XDocument xDocument = XDocument.Load(tReader);
                xDocument.Save(LogPath + "napaErrorResponse.xml");

                ErrCode = xDocument.Root.Attribute("StatusCode").Value.ToString();
                Error = xDocument.Root.Attribute("StatusMessage").Value.ToString();
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, Web, ref err);
            }
            return false;
        }
    }
}
