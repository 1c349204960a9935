/*
 * Builds SOAP request envelopes as strings for a remote navigation service, posts them with
 * HttpPost, and parses the replies with LINQ to XML into flags, session ids, navigation items,
 * labor lines and part lines. CreateOpenRequest must come first: it is the only place log_path is
 * set, and every builder and reader writes an XML copy under that prefix. ReadOpenResponse yields
 * the SessionID that each later builder puts under UserArea/AutoZone/SessionId. ReadNavResponse
 * fills one NavLevel of a caller-owned array and returns a code telling a menu list (0) from a
 * result page (1, 2 or 3). ReadLaborResponse and ReadPartResponse parse the LaborInformation and
 * PartInformation elements of such result pages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;

using System.Net;
using System.IO;

namespace jalrivo.dll
{
    /// <summary>
    /// Each Create method builds a fresh XmlDocument per call. Of the instance state, only log_path
    /// carries between calls in the shown methods.
    /// </summary>
    public class cAlldata
    {
        /// <summary>
        /// Written as the ClientId text in the second UserArea of every open request; no other
        /// request built here carries it.
        /// </summary>
        private const string CLIENT_ID = "YOUR_CLIENT_ID";

        /// <summary>
        /// The XNamespace fields serve both directions. Builders call ToString() to get the URI for
        /// CreateElement and the xmlns attributes. Readers combine them with + to form XName keys,
        /// so a change here must still match both what is sent and what comes back.
        /// </summary>
        public XNamespace nsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        public XNamespace nsAAIASoap = "http://www.aftermarket.org/iShop/V3/soap";
        public XNamespace nsAAIASchema = "http://www.aftermarket.org/iShop/V3/XMLSchema";
        public XNamespace nsACESVehicle = "http://www.aftermarket.org/iShop/V3/ACESVehicle";
        public XNamespace nsAZSchema = "http://www.autozone.com/iShop/V3/XMLSchema";
        public XNamespace nsAZCustom = "http://www.autozone.com/iShop/V3/AZCustom";

        /// <summary>
        /// These endpoint strings are public. HttpPost does not read them itself; it uses whatever
        /// url its caller passes.
        /// </summary>
        public string InfoServer = "https://ishop.alldataishop.com/ishop/services/iShopInformationServer";
        public string WebURL = "https://rest.alldataishop.com/v1/";
        public string LogonURL = "https://rest.alldataishop.com/";
        public string LogonURLExt = "/v1/login";
        /// <summary>
        /// Directory prefix for the XML copies written by every Create and Read method. It stays
        /// null until CreateOpenRequest assigns it, and a null prefix concatenates as empty, so
        /// earlier saves go to the current directory under the bare file name. It is joined to the
        /// file name directly, so it needs its own trailing separator.
        /// </summary>
        private string log_path = null;

        public string AlldataSessionID = null;

        /// <summary>
        /// Shows fAlldataWeb modally over Owner, blocking until the user closes it, then disposes
        /// it. The credentials and vehicle id go straight to the form's constructor.
        /// </summary>
        public void ShowAlldataWeb(Form Owner, string URL, string Username, string Password, int AllDataVehID)
        {
            var Frm = new fAlldataWeb(URL, Username, Password, AllDataVehID);
            Frm.ShowDialog(Owner);
            Frm.Dispose();
            Frm = null;
        }

        #region OpenRequest
        /// <summary>
        /// Builds a CloseRequest envelope whose only payload is SessionID under
        /// UserArea/AutoZone/SessionId. It saves a copy as alldataCloseRequest.xml under log_path
        /// and returns the serialized XML.
        /// </summary>
        public string CreateCloseRequest(string SessionID)
        {
            var doc = new XmlDocument();
            XmlElement child1 = null;
            XmlElement child2 = null;
            XmlElement child3 = null;

            // The root is created with the soapenv prefix and URI. The other prefixes are declared
            // as xmlns attributes on it, so children created later with the same prefix and URI
            // fall within those declarations.
            var envelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            envelope.SetAttribute("xmlns:soap", nsAAIASoap.ToString());
            envelope.SetAttribute("xmlns:xs", nsAAIASchema.ToString());
            envelope.SetAttribute("xmlns:aces", nsACESVehicle.ToString());
            envelope.SetAttribute("xmlns:xs1", nsAZSchema.ToString());
            doc.AppendChild(envelope);

            // The Header is always emitted empty, and it is appended before Body so the envelope
            // keeps the Header-then-Body order.
            var header = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            envelope.AppendChild(header);

            var body = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            envelope.AppendChild(body);

            var car = doc.CreateElement("soap", "CloseRequest", nsAAIASoap.ToString());
            body.AppendChild(car);

            child1 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
            car.AppendChild(child1);

            child2 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
            child1.AppendChild(child2);

            child3 = doc.CreateElement("xs1", "SessionId", nsAZSchema.ToString());
            child3.InnerText = SessionID;
            child2.AppendChild(child3);

            // There is no try block here. A failing save, such as a missing directory, throws out
            // of the method before any XML is returned.
            doc.Save(log_path + "alldataCloseRequest.xml");

            // The returned text is the same tree that was just saved, serialized through an
            // XmlTextWriter into a StringWriter.
            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            doc.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Sets log_path for all later calls, then builds an OpenRequest. It holds UserName,
        /// PassWord, a Vehicle whose VIN is empty, and CLIENT_ID under a second UserArea. The
        /// returned string carries the real password.
        /// </summary>
        public string CreateOpenRequest(string Username, string Password, string LogPath)
        {
            log_path = LogPath;

            var doc = new XmlDocument();
            XmlElement child1 = null;
            XmlElement child2 = null;
            XmlElement child3 = null;
            XmlElement child4 = null;

            var envelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            envelope.SetAttribute("xmlns:soap", nsAAIASoap.ToString());
            envelope.SetAttribute("xmlns:xs", nsAAIASchema.ToString());
            envelope.SetAttribute("xmlns:aces", nsACESVehicle.ToString());
            envelope.SetAttribute("xmlns:xs1", nsAZSchema.ToString());
            doc.AppendChild(envelope);

            var header = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            envelope.AppendChild(header);

            var body = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            envelope.AppendChild(body);

            var car = doc.CreateElement("soap", "OpenRequest", nsAAIASoap.ToString());
            body.AppendChild(car);

            child1 = doc.CreateElement("xs", "UserName", nsAAIASchema.ToString());
            child1.InnerText = Username;
            car.AppendChild(child1);

            child1 = doc.CreateElement("xs", "PassWord", nsAAIASchema.ToString());
            child1.InnerText = Password;
            car.AppendChild(child1);
            // Keeps the PassWord element because child1 is reused for the following elements; the
            // masking step below needs this handle.
            var passwordElement = child1;

            child1 = doc.CreateElement("xs", "Vehicle", nsAAIASchema.ToString());
            car.AppendChild(child1);

            child2 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
            child1.AppendChild(child2);

            child3 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
            child2.AppendChild(child3);

            // No text is ever set on this VIN, so the open request always sends an empty VIN
            // element.
            child4 = doc.CreateElement("xs1", "VIN", nsAZSchema.ToString());
            child3.AppendChild(child4);

            child1 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
            car.AppendChild(child1);

            child2 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
            child1.AppendChild(child2);

            child3 = doc.CreateElement("xs1", "ClientId", nsAZSchema.ToString());
            child3.InnerText = CLIENT_ID;
            child2.AppendChild(child3);

            // The password is masked only while the copy is written to disk, then restored so the
            // returned XML carries the real credentials. If Save throws, the method exits with the
            // element still masked, but the document is not returned.
            passwordElement.InnerText = "********";
            doc.Save(log_path + "alldataOpenRequest.xml");
            passwordElement.InnerText = Password;

            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            doc.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Returns true and sets SessionID only when Body/OpenResponse/Response/Status is exactly
        /// "OK". Any other status fills FailTitle and FailMsg from the first Message and returns
        /// false. Ref arguments on the branch not taken are left as the caller passed them.
        /// </summary>
        public bool ReadOpenResponse(int CID, int CompanyID, string xml, ref string SessionID, ref string FailTitle, ref string FailMsg, bool Web, ref string err)
        {
            var retval = false;
            try {
                var reader = new StringReader(xml);
                var doc = XDocument.Load(reader);
                // Saved before any checks, so the copy on disk shows the raw reply even when
                // parsing fails below.
                doc.Save(log_path + "alldataOpenResponse.xml");

                // Each .Element returns null for a missing child, and calling .Element on that
                // null throws into the catch. A missing Status alone casts to null, which fails
                // the "OK" test and takes the failure branch.
                var status = (string)doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "OpenResponse")
                             .Element(nsAAIASchema + "Response").Element(nsAAIASchema + "Status");
                if (status == "OK") {
                    SessionID = (string)doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "OpenResponse")
                                .Element(nsAAIASchema + "UserArea").Element(nsAZSchema + "AutoZone").Element(nsAZSchema + "SessionId");
                    retval = true;
                } else {
                    // Only the first Message in MessageList is read. If MessageList is absent, the
                    // lookup throws into the catch and FailTitle and FailMsg stay untouched.
                    FailTitle = (string)doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "OpenResponse").Element(nsAAIASchema + "Response")
                                .Element(nsAAIASchema + "MessageList").Element(nsAAIASchema + "Message").Element(nsAAIASchema + "ShortDescription");
                    FailMsg = (string)doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "OpenResponse").Element(nsAAIASchema + "Response")
                                .Element(nsAAIASchema + "MessageList").Element(nsAAIASchema + "Message").Element(nsAAIASchema + "Description");
                }
            }
            catch (Exception ex) {
                // Malformed XML, a failed save or a missing parent element all arrive here and are
                // handed to pub.sr.TrapError with err by reference, while retval stays false.
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return retval;
        }
        #endregion

        /// <summary>
        /// Builds a NavigateRequest for one NavigationItem selected by ServerItemID. Its Text
        /// element always holds the fixed word NavigationText rather than a caller value.
        /// </summary>
        public string CreateNavNextRequest(string SessionID, int ServerItemID)
        {
            var doc = new XmlDocument();
            XmlElement child1 = null;
            XmlElement child2 = null;
            XmlElement child3 = null;

            var envelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            envelope.SetAttribute("xmlns:soap", nsAAIASoap.ToString());
            envelope.SetAttribute("xmlns:xs", nsAAIASchema.ToString());
            envelope.SetAttribute("xmlns:aces", nsACESVehicle.ToString());
            envelope.SetAttribute("xmlns:xs1", nsAZSchema.ToString());
            doc.AppendChild(envelope);

            var header = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            envelope.AppendChild(header);

            var body = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            envelope.AppendChild(body);

            var bot = doc.CreateElement("soap", "NavigateRequest", nsAAIASoap.ToString());
            body.AppendChild(bot);

            child1 = doc.CreateElement("xs", "NavigationItem", nsAAIASchema.ToString());
            bot.AppendChild(child1);

            child2 = doc.CreateElement("xs", "Text", nsAAIASchema.ToString());
            child2.InnerText = "NavigationText";
            child1.AppendChild(child2);

            child2 = doc.CreateElement("xs", "ServerItemId", nsAAIASchema.ToString());
            // int.ToString() gives plain digits, e.g. 4521 becomes "4521".
            child2.InnerText = ServerItemID.ToString();
            child1.AppendChild(child2);

            child1 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
            bot.AppendChild(child1);

            child2 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
            child1.AppendChild(child2);

            child3 = doc.CreateElement("xs1", "SessionId", nsAZSchema.ToString());
            child3.InnerText = SessionID;
            child2.AppendChild(child3);

            doc.Save(log_path + "alldataNavNextRequest.xml");

            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            doc.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Builds a PopNavigationRequest carrying Count, e.g. Count 2 writes a Count element with
        /// text "2". ReadNavResponse has a branch for the matching PopNavigationResponse.
        /// </summary>
        public string CreateNavPrevRequest(string SessionID, int Count)
        {
            var doc = new XmlDocument();
            XmlElement child1 = null;
            XmlElement child2 = null;
            XmlElement child3 = null;

            var envelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            envelope.SetAttribute("xmlns:soap", nsAAIASoap.ToString());
            envelope.SetAttribute("xmlns:xs", nsAAIASchema.ToString());
            envelope.SetAttribute("xmlns:aces", nsACESVehicle.ToString());
            envelope.SetAttribute("xmlns:xs1", nsAZSchema.ToString());
            doc.AppendChild(envelope);

            var header = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            envelope.AppendChild(header);

            var body = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            envelope.AppendChild(body);

            var car = doc.CreateElement("soap", "PopNavigationRequest", nsAAIASoap.ToString());
            body.AppendChild(car);

            child1 = doc.CreateElement("xs", "Count", nsAAIASchema.ToString());
            child1.InnerText = Count.ToString();
            car.AppendChild(child1);

            child1 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
            car.AppendChild(child1);

            child2 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
            child1.AppendChild(child2);

            child3 = doc.CreateElement("xs1", "SessionId", nsAZSchema.ToString());
            child3.InnerText = SessionID;
            child2.AppendChild(child3);

            doc.Save(log_path + "alldataNavPrevRequest.xml");

            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            doc.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Builds a SearchRequest from searchText, three category flags, an optional Vehicle chosen
        /// from the three identifiers, and SessionID.
        /// </summary>
        public string CreateNavSearchRequest(string SessionID, string searchText, bool Component,
                        bool Title, bool Keyword, string VIN, int AlldataVehID, int LegacyAAIANo)
        {
            var doc = new XmlDocument();
            XmlElement child1 = null;
            XmlElement child2 = null;
            XmlElement child3 = null;
            XmlElement child4 = null;

            var envelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            envelope.SetAttribute("xmlns:soap", nsAAIASoap.ToString());
            envelope.SetAttribute("xmlns:xs", nsAAIASchema.ToString());
            envelope.SetAttribute("xmlns:aces", nsACESVehicle.ToString());
            envelope.SetAttribute("xmlns:xs1", nsAZSchema.ToString());
            doc.AppendChild(envelope);

            var header = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            envelope.AppendChild(header);

            var body = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            envelope.AppendChild(body);

            var bot = doc.CreateElement("soap", "SearchRequest", nsAAIASoap.ToString());
            body.AppendChild(bot);

            child1 = doc.CreateElement("xs", "SearchCriteria", nsAAIASchema.ToString());
            child1.InnerText = searchText;
            bot.AppendChild(child1);

            // The azc prefix is not declared on the envelope, so XmlDocument writes an xmlns:azc
            // declaration on this CategoryUserArea element when it serializes.
            child1 = doc.CreateElement("azc", "CategoryUserArea", nsAZCustom.ToString());
            bot.AppendChild(child1);

            child2 = doc.CreateElement("azc", "AutoZoneCategory", nsAZCustom.ToString());
            child1.AppendChild(child2);

            child3 = doc.CreateElement("azc", "Component", nsAZCustom.ToString());
            // bool.ToString() produces "True" or "False" with a capital first letter, and that
            // exact text is what gets sent.
            child3.InnerText = Component.ToString();
            child2.AppendChild(child3);

            child3 = doc.CreateElement("azc", "ArticleTitle", nsAZCustom.ToString());
            child3.InnerText = Title.ToString();
            child2.AppendChild(child3);

            child3 = doc.CreateElement("azc", "ArticleKeywords", nsAZCustom.ToString());
            child3.InnerText = Keyword.ToString();
            child2.AppendChild(child3);

            // Vehicle is created up front but attached only in one branch. The first usable
            // identifier wins, in the order AlldataVehID, a 17-character VIN, LegacyAAIANo. E.g.
            // AlldataVehID 0 with a 17-character VIN and LegacyAAIANo 812 sends only the VIN. A
            // 16-character VIN with both ids 0 omits Vehicle entirely.
            child1 = doc.CreateElement("xs", "Vehicle", nsAAIASchema.ToString());
            if (AlldataVehID != 0) {
                bot.AppendChild(child1);

                child2 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
                child1.AppendChild(child2);

                child3 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
                child2.AppendChild(child3);

                child4 = doc.CreateElement("xs1", "AlldataId", nsAZSchema.ToString());
                child4.InnerText = AlldataVehID.ToString();
                child3.AppendChild(child4);
            }
            else if (VIN != null && VIN.Length == 17) {
                bot.AppendChild(child1);

                child2 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
                child1.AppendChild(child2);

                child3 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
                child2.AppendChild(child3);

                child4 = doc.CreateElement("xs1", "VIN", nsAZSchema.ToString());
                child4.InnerText = VIN;
                child3.AppendChild(child4);
            }
            else if (LegacyAAIANo != 0) {
                bot.AppendChild(child1);

                child2 = doc.CreateElement("xs", "AaiaLegacyId", nsAAIASchema.ToString());
                child2.InnerText = LegacyAAIANo.ToString();
                child1.AppendChild(child2);
            }

            child1 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
            bot.AppendChild(child1);

            child2 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
            child1.AppendChild(child2);

            child3 = doc.CreateElement("xs1", "SessionId", nsAZSchema.ToString());
            child3.InnerText = SessionID;
            child2.AppendChild(child3);

            doc.Save(log_path + "alldataNavSearchRequest.xml");

            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            doc.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Builds a NavigateRequest with no NavigationItem, only the optional Vehicle and
        /// SessionID, using the same identifier priority as CreateNavSearchRequest. The missing
        /// NavigationItem is what sets it apart from CreateNavNextRequest's NavigateRequest.
        /// </summary>
        public string CreateNavStartRequest(string SessionID, string VIN, int AlldataVehID, int LegacyAAIANo)
        {
            var doc = new XmlDocument();
            XmlElement child1 = null;
            XmlElement child2 = null;
            XmlElement child3 = null;
            XmlElement child4 = null;

            var envelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            envelope.SetAttribute("xmlns:soap", nsAAIASoap.ToString());
            envelope.SetAttribute("xmlns:xs", nsAAIASchema.ToString());
            envelope.SetAttribute("xmlns:aces", nsACESVehicle.ToString());
            envelope.SetAttribute("xmlns:xs1", nsAZSchema.ToString());
            doc.AppendChild(envelope);

            var header = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            envelope.AppendChild(header);

            var body = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            envelope.AppendChild(body);

            var bot = doc.CreateElement("soap", "NavigateRequest", nsAAIASoap.ToString());
            body.AppendChild(bot);

            child1 = doc.CreateElement("xs", "Vehicle", nsAAIASchema.ToString());
            if (AlldataVehID != 0) {
                bot.AppendChild(child1);

                child2 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
                child1.AppendChild(child2);

                child3 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
                child2.AppendChild(child3);

                child4 = doc.CreateElement("xs1", "AlldataId", nsAZSchema.ToString());
                child4.InnerText = AlldataVehID.ToString();
                child3.AppendChild(child4);
            }
            else if (VIN != null && VIN.Length == 17) {
                bot.AppendChild(child1);

                child2 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
                child1.AppendChild(child2);

                child3 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
                child2.AppendChild(child3);

                child4 = doc.CreateElement("xs1", "VIN", nsAZSchema.ToString());
                child4.InnerText = VIN;
                child3.AppendChild(child4);
            }
            else if (LegacyAAIANo != 0) {
                bot.AppendChild(child1);

                child2 = doc.CreateElement("xs", "AaiaLegacyId", nsAAIASchema.ToString());
                child2.InnerText = LegacyAAIANo.ToString();
                child1.AppendChild(child2);
            }

            child1 = doc.CreateElement("xs", "UserArea", nsAAIASchema.ToString());
            bot.AppendChild(child1);

            child2 = doc.CreateElement("xs1", "AutoZone", nsAZSchema.ToString());
            child1.AppendChild(child2);

            child3 = doc.CreateElement("xs1", "SessionId", nsAZSchema.ToString());
            child3.InnerText = SessionID;
            child2.AppendChild(child3);
            
            // Like the other builders, this saves before returning, so each call overwrites the
            // previous alldataNavStartRequest.xml.
            doc.Save(log_path + "alldataNavStartRequest.xml");

            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            doc.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Fills navLevel[iLevel] from a navigate, pop or search reply. It returns 0 for a list of
        /// items, or 1, 2 or 3 when the reply is a result page carrying NavigationResultsURL. The
        /// caller must have allocated a slot at iLevel. On any exception the level keeps whatever
        /// items were added before the failure, and 0 is returned.
        /// </summary>
        public int ReadNavResponse(int CID, int CompanyID, string xml, ref NavLevel[] navLevel, ref int iLevel, ref string URL, bool Search, string VIN, int AlldataVehID, int LegacyAAIANo, bool Web, ref string err)
        {
            var retval = 0;
            try {
                // The level's items are cleared first so the new list does not append to old
                // entries. An iLevel outside the array throws here and lands in the catch.
                navLevel[iLevel].navItem = null;
                var reader = new StringReader(xml);
                var doc = XDocument.Load(reader);
                // Every navigate, pop and search reply overwrites the same alldataNavResponse.xml.
                doc.Save(log_path + "alldataNavResponse.xml");

                // These tests are substring searches over the raw XML text, so the phrases count
                // wherever they appear, item titles included. AllowBack is only ever set to true
                // here. A level whose reply contains any of these phrases keeps the AllowBack it
                // already had.
                if (xml.IndexOf("Vehicle Year List") == -1 && xml.IndexOf("Vehicle Makes List") == -1 && xml.IndexOf("Vehicle Models List") == -1
                    && xml.IndexOf("Vehicle Engines List") == -1 && xml.IndexOf("Vehicle Mapping") == -1 && xml.IndexOf("Component Data: Vehicle") == -1) {
                    navLevel[iLevel].AllowBack = true;
                }

                // A result page is recognised by the NavigationResultsURL text, and no items are
                // added in this branch. WarrantyTime is checked first, so a reply containing both
                // WarrantyTime and ManufacturerPartNumber returns 1.
                if (xml.IndexOf("NavigationResultsURL") > -1) {
                    URL = (string)doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "NavigateResponse")
                                    .Element(nsAAIASchema + "NavigationResults").Element(nsAAIASchema + "NavigationResultsURL");
                    if (xml.IndexOf("WarrantyTime") > -1) {
                        retval = 1;//Labor Operation
                    } else if (xml.IndexOf("ManufacturerPartNumber") > -1) {
                        retval = 2;//Part
                    } else {
                        retval = 3;//AllData article
                    }
                } else {
                    // The body is probed for NavigateResponse, then PopNavigationResponse, and is
                    // otherwise treated as SearchResponse. In each case URL comes from the first
                    // NavigationList's first NavigationGroup, and every NavigationList is
                    // collected. A missing NavigationGroup throws into the catch before any items
                    // are read.
                    IEnumerable<XElement> NavList = null;
                    if (doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "NavigateResponse") != null) {
                        URL = (string)doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "NavigateResponse")
                                .Element(nsAAIASchema + "NavigationResults").Element(nsAAIASchema + "NavigationList")
                                .Element(nsAAIASchema + "NavigationGroup").Element(nsAAIASchema + "URL");
                        NavList = doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "NavigateResponse")
                                .Element(nsAAIASchema + "NavigationResults").Elements(nsAAIASchema + "NavigationList");
                    } else if (doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "PopNavigationResponse") != null) {
                        URL = (string)doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "PopNavigationResponse")
                                .Element(nsAAIASchema + "NavigationResults").Element(nsAAIASchema + "NavigationList")
                                .Element(nsAAIASchema + "NavigationGroup").Element(nsAAIASchema + "URL");
                        NavList = doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "PopNavigationResponse")
                                .Element(nsAAIASchema + "NavigationResults").Elements(nsAAIASchema + "NavigationList");
                    } else {
                        URL = (string)doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "SearchResponse")
                                .Element(nsAAIASchema + "SearchResults").Element(nsAAIASchema + "NavigationList")
                                .Element(nsAAIASchema + "NavigationGroup").Element(nsAAIASchema + "URL");
                        NavList = doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "SearchResponse")
                                .Element(nsAAIASchema + "SearchResults").Elements(nsAAIASchema + "NavigationList");
                    }

                    // Items are read directly under each NavigationList, not inside
                    // NavigationGroup. The array grows by one per item via Array.Resize, e.g.
                    // three items pass through lengths 1, 2 and 3, each step copying the previous
                    // entries.
                    foreach (XElement nav in NavList) {
                        foreach (XElement item in nav.Elements(nsAAIASchema + "NavigationItem")) {
                            if (navLevel[iLevel].navItem == null) {
                                navLevel[iLevel].navItem = new NavItem[1];
                            } else {
                                Array.Resize(ref navLevel[iLevel].navItem, navLevel[iLevel].navItem.Length + 1);
                            }
                            // A missing ServerItemId or Text child casts to null and leaves that
                            // field null.
                            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].ServItemID = (string)item.Element(nsAAIASchema + "ServerItemId");
                            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = (string)item.Element(nsAAIASchema + "Text");
                            // Runs after each append, so it always edits the item just added. A
                            // null Title would throw in Replace and skip all remaining items.
                            if (Search) {
                                ReplaceSearchRelevance(ref navLevel, iLevel);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return retval;
        }

        /// <summary>
        /// Strips the literal markers "(relevance: 1)" through "(relevance: 30)" from the Title of
        /// the last item in navLevel[iLevel].navItem. E.g. "Brake Pads (relevance: 12)" becomes
        /// "Brake Pads ", keeping the space before the marker. Numbers above 30, or markers spaced
        /// differently, stay in the title.
        /// </summary>
        private void ReplaceSearchRelevance(ref NavLevel[] navLevel, int iLevel)
        {
            // Each pattern includes the closing parenthesis, so "(relevance: 1)" cannot match
            // inside "(relevance: 12)". The order of these calls therefore does not change the
            // result.
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 1)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 2)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 3)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 4)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 5)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 6)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 7)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 8)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 9)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 10)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 11)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 12)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 13)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 14)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 15)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 16)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 17)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 18)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 19)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 20)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 21)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 22)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 23)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 24)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 25)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 26)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 27)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 28)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 29)", "");
            navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title = navLevel[iLevel].navItem[(navLevel[iLevel].navItem.Length - 1)].Title.Replace("(relevance: 30)", "");
        }

        /// <summary>
        /// One labor line built by ReadLaborResponse. HrsBilled and Warranty come from StandardTime
        /// and WarrantyTime, Title from Description plus message text, and AddOn marks lines that
        /// carried a NOTE message.
        /// </summary>
        public struct ALLDATALabor
        {
            public float Warranty;
            public string Title;
            public float HrsBilled;
            public string SkillLevel;
            public string[] message;
            public bool AddOn;
        }

        /// <summary>
        /// Returns one ALLDATALabor per LaborInformation across every NavigationResults of a
        /// NavigateResponse, or null when none exist. URL ends as the last NavigationResults'
        /// NavigationResultsURL. Because retval grows as entries are built, an exception midway
        /// still returns the entries made so far, the last possibly half filled.
        /// </summary>
        public ALLDATALabor[] ReadLaborResponse(int CID, int CompanyID, string xml, ref string URL, bool Web, ref string err)
        {
            ALLDATALabor[] retval = null;
            try {
                var reader = new StringReader(xml);
                var doc = XDocument.Load(reader);
                doc.Save(log_path + "alldataLaborResponse.xml");

                // A body without NavigateResponse makes .Elements run on null, which throws into
                // the catch.
                foreach (XElement result in doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "NavigateResponse").Elements(nsAAIASchema + "NavigationResults")) {
                    URL = (string)result.Element(nsAAIASchema + "NavigationResultsURL");
                    foreach (XElement labor in result.Elements(nsAAIASchema + "LaborInformation")) {
                        if (retval == null) {
                            retval = new ALLDATALabor[1];
                        } else {
                            Array.Resize(ref retval, retval.Length + 1);
                        }
                        // Description gets a trailing " - " so message text can follow. A missing
                        // Description yields just " - " before the call.
                        retval[(retval.Length - 1)].Title = pub.cEOrder.TrimReturn((string)labor.Element(nsAAIASchema + "Description") + " - ", 60);
                        retval[(retval.Length - 1)].SkillLevel = (string)labor.Element(nsAAIASchema + "SkillLevelCode");
                        // Convert.ToDecimal parses with the current culture and throws
                        // FormatException on text that is not a number; a missing element casts to
                        // null and gives 0. E.g. "1.3" becomes 1.3f.
                        retval[(retval.Length - 1)].HrsBilled = (float)Convert.ToDecimal((string)labor.Element(nsAAIASchema + "StandardTime"));
                        retval[(retval.Length - 1)].Warranty = (float)Convert.ToDecimal((string)labor.Element(nsAAIASchema + "WarrantyTime"));

                        if (labor.Element(nsAAIASchema + "MessageList") != null) {
                            foreach (XElement mess in labor.Element(nsAAIASchema + "MessageList").Elements(nsAAIASchema + "Message")) {
                                string messt = mess.Value;
                                // The first NOTE message marks the line as an add-on and replaces
                                // the title built so far with three spaces, dropping the
                                // description. NOTE itself is never appended. E.g. messages NOTE
                                // and "With A/C" give "   With A/C - ", which becomes "   With
                                // A/C" after the separator strip.
                                if (!(retval[(retval.Length - 1)].AddOn) && messt == "NOTE") {
                                    retval[(retval.Length - 1)].AddOn = true;
                                    retval[(retval.Length - 1)].Title = "   ";
                                }
                                if (messt != "NOTE") {
                                    retval[(retval.Length - 1)].Title += messt + " - ";
                                }
                            }
                        }
                        // Removes one trailing " - " separator, e.g. "Water Pump - " becomes
                        // "Water Pump".
                        if (retval[(retval.Length - 1)].Title.Substring(retval[(retval.Length - 1)].Title.Length - 3) == " - ") {
                            retval[(retval.Length - 1)].Title = retval[(retval.Length - 1)].Title.Substring(0, retval[(retval.Length - 1)].Title.Length - 3);
                        }
                        retval[(retval.Length - 1)].Title = pub.cEOrder.TrimReturn(retval[(retval.Length - 1)].Title, 60);
                    }
                }
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return retval;
        }

        /// <summary>
        /// One selectable entry at a navigation level. ServItemID keeps the ServerItemId as text,
        /// while CreateNavNextRequest's ServerItemID parameter is an int, so a caller has to
        /// convert it.
        /// </summary>
        public struct NavItem
        {
            public string Title;
            public string ServItemID;
        }

        /// <summary>
        /// One step in the navigation path. Title feeds GetNavString, AllowBack is set by
        /// ReadNavResponse, and navItem holds the items ReadNavResponse collects for this level.
        /// </summary>
        public struct NavLevel
        {
            public string Title;
            public bool AllowBack;
            public NavItem[] navItem;
        }

        /// <summary>
        /// One part line built by ReadPartResponse. Qty is a float here, though its text is parsed
        /// with Convert.ToInt32.
        /// </summary>
        public struct ALLDATAPart
        {
            public float Qty;
            public string PartNo;
            public string Desc;
            public float Core;
            public float Retail;
        }

        /// <summary>
        /// Works like ReadLaborResponse but for PartInformation: one ALLDATAPart per element across
        /// all NavigationResults, null when none, and URL from the last result. Entries built
        /// before an exception are still returned.
        /// </summary>
        public ALLDATAPart[] ReadPartResponse(int CID, int CompanyID, string xml, ref string URL, bool Web, ref string err)
        {
            ALLDATAPart[] retval = null;
            try {
                var reader = new StringReader(xml);
                var doc = XDocument.Load(reader);
                doc.Save(log_path + "alldataPartResponse.xml");

                foreach (XElement result in doc.Root.Element(nsSoap + "Body").Element(nsAAIASoap + "NavigateResponse").Elements(nsAAIASchema + "NavigationResults")) {
                    URL = (string)result.Element(nsAAIASchema + "NavigationResultsURL");
                    foreach (XElement part in result.Elements(nsAAIASchema + "PartInformation")) {
                        if (retval == null) {
                            retval = new ALLDATAPart[1];
                        } else {
                            Array.Resize(ref retval, retval.Length + 1);
                        }
                        retval[(retval.Length - 1)].Desc = (string)part.Element(nsAAIASchema + "Description") + " - ";
                        retval[(retval.Length - 1)].PartNo = (string)part.Element(nsAAIASchema + "ManufacturerPartNumber");
                        // Convert.ToInt32 throws FormatException on decimal text such as "1.5",
                        // which ends parsing in the catch. Null text gives 0.
                        retval[(retval.Length - 1)].Qty = Convert.ToInt32((string)part.Element(nsAAIASchema + "Quantity"));
                        // When a part has several Price elements, each one overwrites Retail and
                        // Core, so the last one wins.
                        foreach (XElement price in part.Elements(nsAAIASchema + "Price")) {
                            retval[(retval.Length - 1)].Retail = (float)Convert.ToDecimal((string)price.Element(nsAAIASchema + "ListPrice"));
                            retval[(retval.Length - 1)].Core = (float)Convert.ToDecimal((string)price.Element(nsAAIASchema + "CoreCharge"));
                        }

                        // The break means only the first Message is appended. E.g. Description
                        // "Thermostat" with message "OE style" ends as "Thermostat - OE style"
                        // after the strip below.
                        if (part.Element(nsAAIASchema + "MessageList") != null) {
                            foreach (XElement mess in part.Element(nsAAIASchema + "MessageList").Elements(nsAAIASchema + "Message")) {
                                retval[(retval.Length - 1)].Desc += mess.Value + " - ";
                                break;
                            }
                        }
                        if (retval[(retval.Length - 1)].Desc.Substring(retval[(retval.Length - 1)].Desc.Length - 3) == " - ") {
                            retval[(retval.Length - 1)].Desc = retval[(retval.Length - 1)].Desc.Substring(0, retval[(retval.Length - 1)].Desc.Length - 3);
                        }
                    }
                }
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return retval;
        }

        /// <summary>
        /// Joins the non-empty Titles of all levels with CRLF and drops the final CRLF. E.g. titles
        /// "2012", "" and "Brakes" give "2012", CRLF, "Brakes". Returns null for a null array or
        /// when no level has a title.
        /// </summary>
        public string GetNavString(NavLevel[] navLevel)
        {
            string retval = null;
            if (navLevel != null) {
                for (int i = 0; i <= navLevel.Length - 1; i++) {
                    if (navLevel[i].Title != null && navLevel[i].Title != "") {
                        retval += navLevel[i].Title + "\r\n";
                    }
                }
                if (retval != null) {
                    // retval is non-null here only if at least one non-empty title was added, so
                    // its length is at least 3. Cutting 2 removes exactly the last CRLF.
                    retval = retval.Substring(0, retval.Length - 2);
                }
            }
            return retval;
        }

        /// <summary>
        /// Sends parameters as a text/xml POST to url with a SOAPAction header, then returns the
        /// trimmed response body. It returns null when getting or reading the response raises a
        /// WebException. The wait cursor is set first, and only the failed-response path sets it
        /// back to Default here.
        /// </summary>
        public string HttpPost(string url, string parameters, string PostMethod, bool Web, ref string err)
        {
            Cursor.Current = Cursors.WaitCursor;

            var retval = string.Empty;
            var uri = new Uri(url);
            var req = WebRequest.Create(uri);
            req.ContentType = "text/xml";
            // The header value is the namespace text, then PostMethod, then a double quote, all
            // concatenated with nothing between them.
            req.Headers.Add("SOAPAction", nsAAIASoap + PostMethod + "\"");
            req.Method = "POST";
            // Encoding.ASCII replaces any non-ASCII character in the XML, such as an accented
            // letter in a password or search text, with '?'.
            var bytes = System.Text.Encoding.ASCII.GetBytes(parameters);
            Stream os = null;
            // A WebException while sending is passed to TrapError but not rethrown, so execution
            // still reaches GetResponse below. The finally closes the request stream on either
            // path before the response is requested.
            try { // send the Post
                req.ContentLength = bytes.Length;  //Count bytes to send
                os = req.GetRequestStream();
                os.Write(bytes, 0, bytes.Length);
            }
            catch (WebException ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name + "- Request", null, Web, ref err);
            }
            finally {
                if (os != null) {
                    os.Close();
                }
            }
            try { // get the response 
                // WebRequest raises HTTP error statuses as WebException too, so those also end in
                // the catch and return null.
                var resp = req.GetResponse();
                if (resp == null) {
                    return null;
                }
                var sr = new StreamReader(resp.GetResponseStream());
                retval = sr.ReadToEnd().Trim();
                sr.Close();
            }
            catch (WebException ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name + "- Response", null, Web, ref err);
                Cursor.Current = Cursors.Default;
                return null;
            }
            return retval;
        }
    }
}
