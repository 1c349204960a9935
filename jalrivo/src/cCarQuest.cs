/*
 * Builds SOAP request envelopes for the remote parts, category, feature and order services and
 * parses their replies into the flat structs declared here. Every Create...Request method
 * assembles the same Envelope/Header/Body skeleton, calls CreateSecurityXML for a username token,
 * logs a password-masked copy under LogPath and returns the serialized text for the caller to
 * post. Readers save the raw reply, walk Body/<operation>Response/return with LINQ to XML and grow
 * their result arrays one slot at a time, returning null when nothing matched. OrderCarQuest ties
 * one order request to its decoding.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;

using static jalrivo.dll.pub;


namespace jalrivo.dll
{
    /// <summary>
    /// Holds one set of namespace and endpoint fields per instance. CreateSecurityXML reads its
    /// namespaces through pub.cCarQuest rather than this, so that shared instance must exist before
    /// any request is built.
    /// </summary>
    public class cCarQuest
    {
        /// <summary>
        /// One serving store as read by ReadGetServingStoresResponse. Only ID is written into the
        /// store element of the part requests.
        /// </summary>
        public struct Store
        {
            public int ID;
            public string Description;

        };

        /// <summary>
        /// One node of the category tree from ReadGetCategoryResponse. HasChildren is true only
        /// when the reply's hasChildren text is exactly "1"; a missing or other value leaves it
        /// false.
        /// </summary>
        public struct CarQuestCat
        {
            public int ID;
            public string Title;
            public Boolean HasChildren;
        };

        /// <summary>
        /// A priced, stocked part line built by ReadSearchPartNoResponse, ReadPartResponse and
        /// ReadNAPartResponse. Numeric fields stay 0 when the reply lacks the element, because
        /// Convert.ToInt32 and Convert.ToDecimal return 0 for a null string and loops over absent
        /// children never run.
        /// </summary>
        public struct CarQuestPart
        {
            public int ID;

            // define item type
            public string Type;
            public string Description;
            public string Line;
            public string PartNo;
            public string Mfr;
            public decimal List;
            public decimal Cost;
            public decimal Core;
            public int PerCarQty;
            public int BuyQty;
            public string URL;

            // stock levels
            public CQStore Store;
            public CQStore Network;
            public CQStore DC;
            /// <summary>
            /// True for entries built from a supersession element. Such an entry is appended right
            /// after the part that lists it.
            /// </summary>
            public Boolean SuperSession;
        };

    
        public struct CarQuestPartSearchDesc
        {
            // an array of these are returned from the web service call
            // when a description is passed to the service with the type 'A'.
            // this type is not an official item type.  Use this with
            // item types to get a list of parts.
            public string Type;
            public int ID;
            
            /// <summary>
            /// Description of part
            /// </summary>
            public string Desc;
        };

        /// <summary>
        /// One labor item of item type L from ReadLaborResponse, with its operation and combination
        /// lists. Both arrays stay null when the reply has none.
        /// </summary>
        public struct CarQuestLabor
        {
             public int ID;

            /// <summary>
            /// A, L, NA or P
            /// </summary>
            public string Type;

            /// <summary>
            /// Title of Item
            /// </summary>
            public string Title;
            public CarQuestLaborOperation[] operation;
            public CarQuestLaborOperation[] combo;
            
        };

        /// <summary>
        /// Shared by operation and combination entries. Description arrives trimmed and, when not
        /// blank, prefixed with four spaces.
        /// </summary>
        public struct CarQuestLaborOperation
        {
            /// <summary>
            /// Operation Description
            /// </summary>
            public string Description;
            
            /// <summary>
            /// D, P,R
            /// </summary>
            public string Type;

            /// <summary>
            /// Decimal Hours 2.2
            /// </summary>
            public float Hours;
            /// <summary>
            /// Read from the warranty element the same way as Hours: parsed as decimal, then
            /// narrowed to float.
            /// </summary>
            public float Warranty;

            /// <summary>
            /// H,E,M,L
            /// </summary>
            public string SkillLevel;

            public string Notes;            
        };

        /// <summary>
        /// One specification item from ReadFluidResponse. detail holds one entry per nested
        /// specification element, in reply order.
        /// </summary>
        public struct CarQuestFluid
        {
            public int ID;
            public string Type;

            public string Description;

            public CarQuestFluidDetail[] detail;

            
        };

        /// <summary>
        /// Title is the nested specification text, Measurement and Unit come from the volume value
        /// and unit, and Notes joins all note bodies with "; ".
        /// </summary>
        public struct CarQuestFluidDetail
        {
            public string Title;

            public string Measurement;
            public string Unit;

            public string Notes;            
        };

        public struct CarQuestServiceInterval
        {
            public int ID;
            public string Description;
            public int Mileage;
        };

        public struct CarQuestServiceIntervalDetail
        {
            public float Time;
            public CarQuestServiceIntervalLabor[] labor;
        }

        public struct CarQuestServiceIntervalLabor
        {
            public string Body;
            public string Operation;
            public string Component;
            public string Description;
        }

        public struct CarQuestArticle
        {
            public int ID;

            public string Type;
            public string Title;
            public CarQuestArticleDetail[] article;

        };

        public struct CarQuestArticleDetail
        {

            /// <summary>
            /// application/pdf -- this is whats returned from the web service.
            /// </summary>
            public string ContentType;

            /// <summary>
            /// Description of article
            /// </summary>
            public string Description;

            public string URL;
        }

        /// <summary>
        /// One tire size from ReadTireResponse. Several sizes under one itemType become several
        /// entries that share ID, Type and Description.
        /// </summary>
        public struct CarQuestTire
        {
            public int ID;

            /// <summary>
            /// Tire
            /// </summary>
            public string Type;

            /// <summary>
            /// Tire Description
            /// </summary>
            public string Description;

            /// <summary>
            /// SP75/155R19
            /// </summary>
            public string Size;
            /// <summary>
            /// FrontPSI, RearPSI and Torque take the value child of frontInflation, rearInflation
            /// and torque, parsed as whole numbers.
            /// </summary>
            public int FrontPSI;
            public int RearPSI;
            public int Torque;

            // <summary>
            // 81
            // </summary>
            public string Load;

            /// <summary>
            /// S
            /// </summary>
            public string Speed;

            public string Notes;
        };
 


        public struct CarQuestJob
        {
            public CarQuestLabor[] labor;
            public CarQuestPart[] part;
            public CarQuestPart[] naPart;
            public CarQuestFluid[] fluid;
            public CarQuestRecall[] recall;
            public CarQuestTSB[] tsb;
            public CarQuestArticle[] article;
            public CarQuestTire[] tire;
            public CarQuestDiagram[] diagram;
        }

        public struct CarQuestRecall
        {
            public int ID;
            public string Type;
            public string Description;
            public string Published;
            public string URL;
        }

        public struct CarQuestTSB
        {
            public int ID;
            public string Type;
            public string Title;
            public CarQuestTSBDetail[] article;
        }

        public struct CarQuestTSBDetail
        {
            public string ContentType;
            public string Description;
            public string URL;
        };

        /// <summary>
        /// Built by ReadDiagramResponse and merged by CombineDiagrams. Every diagram under one
        /// itemType gets that itemType's id, type and description.
        /// </summary>
        public struct CarQuestDiagram
        {
            // id="3599222"
            public int ID;

            /// <summary>
            /// DG
            /// </summary>
            public string Type;

            public string Description;
            public string Notes;
            public string URL;

            
        };

        /// <summary>
        /// Stock at one location: Qty comes from quantity and Title from locationDescription.
        /// </summary>
        public struct CQStore
        {
            public int Qty;
            public string Title;

        };

        /// <summary>
        /// The constructor picks one of these two system ids, and CreateCarQuestOrderRequest writes
        /// it into the systemId of every order.
        /// </summary>
        private const string ORDER_SX_ID_TEST = "urn:uuid:YOUR-TEST-SYSTEM-ID";
        private const string ORDER_SX_ID_LIVE = "urn:uuid:YOUR-LIVE-SYSTEM-ID";
        
        public const string CARQUEST_USER = "YOUR_CARQUEST_USER";
        public const string CARQUEST_PASS = "YOUR_CARQUEST_PASSWORD";


        /// <summary>
        /// Only OrderHTTPPort is read inside this class, by OrderCarQuest; the other endpoints are
        /// public fields and are not used by the code here.
        /// </summary>
        public string VehicleHTTPPort = "http://ws.carquest.com/2006/services/VehicleHttpPort";
        public string FeatureHTTPPort = "http://ws.carquest.com/2006/services/FeatureHttpPort";
        public string CategoryHTTPPort = "http://ws.carquest.com/2006/services/CategoryHttpPort";
        public string PartHTTPPort = "http://ws.carquest.com/2006/services/PartHttpPort";
        public string OrderHTTPPort = "http://ws.carquest.com/2006/services/OrderHttpPort";
        public string EDataHTTPPort = "http://ws.carquest.com/2006/services/EdataHttpPort";

        /// <summary>
        /// Each XNamespace serves two ways. ToString() supplies the URI for
        /// XmlDocument.CreateElement when building requests, and ns + name builds the XName keys
        /// for LINQ to XML lookups when reading replies. A reply element in a different namespace
        /// is simply not found, which leaves the result empty rather than throwing.
        /// </summary>
        public XNamespace nsSoap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// These WS-Security namespaces are used by CreateSecurityXML for the Security,
        /// UsernameToken and Created elements, and as the values of the Password Type and Nonce
        /// EncodingType attributes.
        /// </summary>
        public XNamespace nsSecExt = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public XNamespace nsSecUtil = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public XNamespace nsTokenPass = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
        public XNamespace nsNonce = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

        /// <summary>
        /// Service namespaces qualify the operation and response wrappers, while type namespaces
        /// qualify the fields inside a reply. The readers mix them per element; for example, amount
        /// sits under nsComType inside a listPrice under nsPartType.
        /// </summary>
        public XNamespace nsComSvc = "http://ws.carquest.com/2006/services/common";
        public XNamespace nsComType = "http://ws.carquest.com/2006/types/common";
        /// <summary>
        /// nsFeatureType qualifies the id and description of each store in the serving-stores
        /// reply.
        /// </summary>
        public XNamespace nsFeatureType = "http://ws.carquest.com/2006/types/feature";
        public XNamespace nsVehSvc = "http://ws.carquest.com/2006/services/vehicle";
        public XNamespace nsVehType = "http://ws.carquest.com/2006/types/vehicle";

        public XNamespace nsCatSvc = "http://ws.carquest.com/2006/services/category";
        /// <summary>
        /// getCategory and searchItemTypes requests are both written in nsCatSvc, and getCategory
        /// replies put each category's fields under nsCatType.
        /// </summary>
        public XNamespace nsCatType = "http://ws.carquest.com/2006/types/category";

        public XNamespace nsPartSvc = "http://ws.carquest.com/2006/services/part";
        public XNamespace nsPartType = "http://ws.carquest.com/2006/types/part";
        public XNamespace nsPartCommon = "http://ws.carquest.com/2006/types/commonPart"; // xmlns:com="http://ws.carquest.com/2006/types/commonPart"

        public XNamespace nsEDataSvc = "http://ws.carquest.com/2006/services/edata";
        public XNamespace nsEDataType = "http://ws.carquest.com/2006/types/edata";
        public XNamespace nsFaults = "http://ws.carquest.com/2006/types/vehicleFaults";

        /// <summary>
        /// Order requests are wrapped in nsOrderSvc. The per-line vehicle, id and quantity, and the
        /// reply's orderedQuantity fields, are in nsOrderType.
        /// </summary>
        public XNamespace nsOrderSvc = "http://ws.carquest.com/2006/services/order";
        public XNamespace nsOrderType = "http://ws.carquest.com/2006/types/order";

        private string OrderSysID = null;


        public cCarQuest.Store[] store = null;

        /// <summary>
        /// Dev chooses the test system id and otherwise the live one; nothing else about the
        /// instance depends on this flag.
        /// </summary>
        public cCarQuest(Boolean Dev)
        {
            if (Dev)
            {
                OrderSysID = ORDER_SX_ID_TEST;
            }
            else
            {
                OrderSysID = ORDER_SX_ID_LIVE;
            }
        }

        /// <summary>
        /// Appends wsse:Security with one UsernameToken to eHeader. The WSE UsernameToken object
        /// only generates a fresh nonce and creation time; the elements themselves are written by
        /// hand with fixed prefixes and a fixed Id. eData is reused as a scratch variable and is
        /// left pointing at the Created element, which every caller then overwrites. Namespace URIs
        /// come from pub.cCarQuest, so that instance must be set before this is called.
        /// </summary>
        public void CreateSecurityXML(ref XmlDocument doc, ref XmlElement eHeader, ref XmlElement eData, string Username, string Password)
        {
            //<soapenv:Envelope 
            //  xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" 
            //  xmlns:wsse="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd" 
            //  xmlns:wsu="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"
            //  xmlns:com="http://ws.carquest.com/2006/services/common">

            //  <soapenv:Header>
            //      <wsse:Security mustUnderstand="1">
            //          <wsse:UsernameToken wsu:Id="UsernameToken-7">
            //              <wsse:Username>YOUR_USERNAME</wsse:Username>
            //              <wsse:Password Type="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText">YOUR_PASSWORD</wsse:Password>
            //              <wsse:Nonce EncodingType="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary">KPAJXndjVCJEGvwBp6Iw+w==</wsse:Nonce>
            //              <wsu:Created>2017-09-18T11:00:15.46</wsu:Created>
            //          </wsse:UsernameToken>
            //      </wsse:Security>
            //  </soapenv:Header>

            // Build the security xml

            UsernameToken ut = new UsernameToken(Username, Password, PasswordOption.SendPlainText);
            // The nonce bytes are sent Base64-encoded, matching the EncodingType attribute written
            // below.
            string Nonce = Convert.ToBase64String(ut.Nonce);
            // Created is formatted to whole seconds with the invariant culture, so local digit or
            // separator rules never change the text. For example, a creation time of 11:00:15.46
            // is written as 11:00:15.
            string CreDate = ut.Created.ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

            XmlElement eSec;

            // <wsse:Security 
            eSec = doc.CreateElement("wsse", "Security", pub.cCarQuest.nsSecExt.ToString());
            // mustUnderstand is placed in the SOAP envelope namespace with value 1, so a receiver
            // that cannot process the Security header must fault instead of ignoring it.
            eSec.SetAttribute("mustUnderstand", pub.cCarQuest.nsSoap.ToString(), "1");
            eHeader.AppendChild(eSec);

            // <wsse:UsernameToken
            XmlElement eToken = doc.CreateElement("wsse", "UsernameToken", pub.cCarQuest.nsSecExt.ToString());
            // wsu:Id is a fixed string, so every request carries the same token id.
            eToken.SetAttribute("Id", pub.cCarQuest.nsSecUtil.ToString(), "UsernameToken-7");
            eSec.AppendChild(eToken);

            // <wsse:Username>
            eData = doc.CreateElement("wsse", "Username", pub.cCarQuest.nsSecExt.ToString());
            eData.InnerText = Username;
            eToken.AppendChild(eData);

            // <wsse:Password Type="...#PasswordText">
            eData = doc.CreateElement("wsse", "Password", pub.cCarQuest.nsSecExt.ToString());
            // With the PasswordText type, the password travels as readable text inside the header,
            // which matches PasswordOption.SendPlainText.
            eData.SetAttribute("Type", pub.cCarQuest.nsTokenPass.ToString());
            eData.InnerText = Password;
            eToken.AppendChild(eData);

            // <wsse:Nonce EncodingType="...#Base64Binary">
            eData = doc.CreateElement("wsse", "Nonce", pub.cCarQuest.nsSecExt.ToString());
            eData.SetAttribute("EncodingType", pub.cCarQuest.nsNonce.ToString());
            eData.InnerText = Nonce;
            eToken.AppendChild(eData);

            // <wsu:Created>2017-09-18T11:00:15.46</wsu:Created>
            eData = doc.CreateElement("wsu", "Created", pub.cCarQuest.nsSecUtil.ToString());
            eData.InnerText = CreDate;
            eToken.AppendChild(eData);
        }

        /// <summary>
        /// Writes a deep clone of the request, so masking never touches the document that is later
        /// serialized and sent. Only Password elements in the WS-Security extension namespace are
        /// replaced; the username, nonce and body are logged exactly as sent. XmlDocument.Save
        /// overwrites an existing file, so each request kind keeps only its most recent log. A bad
        /// LogPath throws here, before the request text is returned.
        /// </summary>
        private void SaveRequestLog(XmlDocument doc, string FileName)
        {
            // keep the password out of the log file
            XmlDocument logDoc = (XmlDocument)doc.CloneNode(true);
            // Matching by local name and namespace URI finds the element whatever prefix it
            // carries.
            foreach (XmlElement ePass in logDoc.GetElementsByTagName("Password", pub.cCarQuest.nsSecExt.ToString()))
            {
                ePass.InnerText = "********";
            }
            logDoc.Save(FileName);
        }

        #region " Get Servicing Stores "

        /// <summary>
        /// Builds a getServingStores call whose body is only the empty operation element, so the
        /// request carries nothing but the credentials in the header. ReadGetServingStoresResponse
        /// parses the answer.
        /// </summary>
        public string CreateGetServingStoresRequest(string Username, string Password, string LogPath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement eData = null;

            // Create <soapenv:envelope Element
            XmlElement eEnvelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            // The prefixes are declared on the Envelope, so descendants created with the same URIs
            // reuse soapenv, wsse and wsu instead of redeclaring them.
            eEnvelope.SetAttribute("xmlns:soapenv", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:wsse", nsSecExt.ToString());
            eEnvelope.SetAttribute("xmlns:wsu", nsSecUtil.ToString());

            doc.AppendChild(eEnvelope);

            // Create <soapenv:header> element
            XmlElement eHeader = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            // The Header is appended before the Body in every request builder, so it serializes as
            // the first child of the Envelope, as SOAP requires.
            eEnvelope.AppendChild(eHeader);

            // Create and Append <wsse:security> element to soapenv:Header element
            // Append wsse:UsernameToken element to wsse:Security element
            CreateSecurityXML(ref doc, ref eHeader, ref eData, Username, Password);

            // Create <soapenv:Body> element - Body contains Service Element
            XmlElement eBody = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            eEnvelope.AppendChild(eBody);

            // Create <com:getServingStores> Element
            eData = doc.CreateElement("com", "getServingStores", nsComSvc.ToString());
            // No xmlns:com attribute is set here, so the writer declares the com prefix on this
            // element itself because no ancestor declares it.
            eBody.AppendChild(eData);

            SaveRequestLog(doc, LogPath + "cqGetServingStoresRequest.xml");

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            // The returned text is the unmasked request, password included; only the logged copy
            // is masked.
            return sw.ToString();
        }

        /// <summary>
        /// Parses getServingStoresResponse: each return element becomes one Store, with id and
        /// description read in the feature-type namespace. Returns null, not an empty array, when
        /// there are no return elements. There is no try/catch, so malformed XML or a reply without
        /// a Body throws to the caller.
        /// </summary>
        public Store[] ReadGetServingStoresResponse(string xml, string LogPath)
        {
            cCarQuest.Store[] Store = null;

            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            // The raw reply is saved before parsing, so the log exists even when parsing later
            // fails.
            xDoc.Save(LogPath + "cqGetServingStoresResponse.xml");

            XElement root = xDoc.Root;

            foreach (XElement raw in root.Element(nsSoap + "Body")
                                                .Elements(nsComSvc + "getServingStoresResponse"))
            {
                foreach (XElement cat in raw.Elements(nsComSvc + "return"))
                {
                    // Every reader here uses the same grow-by-one pattern: the first match
                    // allocates one slot, each later match copies into an array one longer, and
                    // the new entry is always at the last index.
                    if (Store == null)
                    {
                        Store = new Store[1];
                    }
                    else
                    {
                        Array.Resize(ref Store, Store.Length + 1);
                    }

                    // A missing id gives 0 through Convert.ToInt32, while non-numeric text throws
                    // FormatException to the caller.
                    Store[Store.Length - 1].ID = Convert.ToInt32((string)cat.Element(nsFeatureType + "id"));
                    Store[Store.Length - 1].Description = (string)cat.Element(nsFeatureType + "description");

                }
            }

            return Store;
        }

        #endregion
        
        #region " Get Top Category "

        /// <summary>
        /// Builds getCategory for category ID with parentDepth 0 and childDepth 1.
        /// ReadGetCategoryResponse turns the reply into CarQuestCat entries whose ID and
        /// HasChildren can be fed into another call of this method.
        /// </summary>
        public string CreateCategoryRequest(string Username, string Password, int ID, string LogPath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement eData = null;

            // Create <soapenv:envelope Element
            XmlElement eEnvelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:soapenv", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:wsse", nsSecExt.ToString());
            eEnvelope.SetAttribute("xmlns:wsu", nsSecUtil.ToString());

            doc.AppendChild(eEnvelope);

            // Create <soapenv:header> element
            XmlElement eHeader = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            eEnvelope.AppendChild(eHeader);

            // Create and Append <wsse:security> element to soapenv:Header element
            // Append wsse:UsernameToken element to wsse:Security element
            CreateSecurityXML(ref doc, ref eHeader, ref eData, Username, Password);

            // Create <soapenv:Body> element - Body contains Category Element
            XmlElement eBody = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            eEnvelope.AppendChild(eBody);

            // Create <cat:getCategory> Element
            XmlElement eCat = doc.CreateElement("cat", "getCategory", nsCatSvc.ToString());
            eBody.AppendChild(eCat);

            // cat:categoryID
            eData = doc.CreateElement("cat", "categoryId", nsCatSvc.ToString());
            // ID is written with int.ToString(); for example, 332 becomes the text 332 in
            // categoryId.
            eData.InnerText = ID.ToString();
            eCat.AppendChild(eData);

            // cat:parentDepth 0
            eData = doc.CreateElement("cat", "parentDepth", nsCatSvc.ToString());
            eData.InnerText = "0";
            eCat.AppendChild(eData);

            // cat:childDepth 1
            eData = doc.CreateElement("cat", "childDepth", nsCatSvc.ToString());
            eData.InnerText = "1";
            eCat.AppendChild(eData);

            //<soapenv:Body>
            //    <cat:getCategory>
            //        <cat:categoryId>332</cat:categoryId>
            //        <cat:parentDepth>0</cat:parentDepth>
            //        <cat:childDepth>1</cat:childDepth>
            //    </cat:getCategory>
            //</soapenv:Body>

            SaveRequestLog(doc, LogPath + "cqGetCategoryRequest.xml");

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Builds findItemsByCategory for one store, vehicle and category. A non-null Type
        /// restricts the request to that item type; null lists all nine types below in one call.
        /// The readers ReadPartResponse, ReadLaborResponse, ReadFluidResponse, ReadTireResponse,
        /// ReadDiagramResponse and ReadNAPartResponse all parse findItemsByCategoryResponse and
        /// each keeps only its own element kind, so one reply can be read by several of them.
        /// </summary>
        public string CreateFindItemsByCategoryRequest(string Username, string Password, 
            cCarQuest.Store store, cAAIA.AAIAVehicle aaiaVeh, int CatID, string Type, string LogPath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement eData = null;

            // Create <soapenv:envelope Element
            XmlElement eEnvelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:soapenv", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:wsse", nsSecExt.ToString());
            eEnvelope.SetAttribute("xmlns:wsu", nsSecUtil.ToString());

            doc.AppendChild(eEnvelope);

            // Create <soapenv:header> element
            XmlElement eHeader = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            eEnvelope.AppendChild(eHeader);

            // Create and Append <wsse:security> element to soapenv:Header element
            // Append wsse:UsernameToken element to wsse:Security element
            CreateSecurityXML(ref doc, ref eHeader, ref eData, Username, Password);

            // Create <soapenv:Body> element - Body contains Service Element
            XmlElement eBody = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            eEnvelope.AppendChild(eBody);

            // Create <part:findItemsByCategory> Element
            XmlElement eSvc = doc.CreateElement("part", "findItemsByCategory", nsPartSvc.ToString());
            eBody.AppendChild(eSvc);

            // Add orderType
            eData = doc.CreateElement("part", "orderType", nsPartSvc.ToString());
            eData.InnerText = "regular";
            eSvc.AppendChild(eData);

            // Add Store
            eData = doc.CreateElement("part", "store", nsPartSvc.ToString());
            // Of the Store value, only its numeric ID is sent.
            eData.InnerText = store.ID.ToString();
            eSvc.AppendChild(eData);

            // Add Vehicle
            if (Type != "NA")
            {
                XmlElement eVeh = doc.CreateElement("part", "vehicle", nsPartSvc.ToString());
                eSvc.AppendChild(eVeh);
                pub.cCarQuestVeh.CreateVehicleXML(ref doc, ref eVeh, aaiaVeh);
            }

            // Add CatID
            eData = doc.CreateElement("part", "category", nsPartSvc.ToString());
            eData.InnerText = CatID.ToString();
            eSvc.AppendChild(eData);

            // Each requested type is its own repeated type element. Type "L" yields a single
            // <part:type>L</part:type>, while Type null yields nine elements: A, NA, L, S, REC,
            // TSB, REP, T and VSD.
            if (Type != null)
            {
                // Add Type
                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = Type;
                eSvc.AppendChild(eData);
            }
            else
            {
                // add all possible part types
                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = "A";
                eSvc.AppendChild(eData);

                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = "NA";
                eSvc.AppendChild(eData);

                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = "L";
                eSvc.AppendChild(eData);

                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = "S";
                eSvc.AppendChild(eData);

                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = "REC";
                eSvc.AppendChild(eData);

                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = "TSB";
                eSvc.AppendChild(eData);

                //part:REP a Reference Standards & service articles

                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = "REP";
                eSvc.AppendChild(eData);

                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = "T";
                eSvc.AppendChild(eData);

                eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
                eData.InnerText = "VSD";
                eSvc.AppendChild(eData);
            }

            //   <soapenv:Body>
            //      <part:findItemsByCategory>
            //         <part:orderType>regular</part:orderType>
            //         <part:store>4045</part:store>
            //         <part:vehicle sentAsTransportRV="false">
            //            <ven:year xmlns:ven="http://ws.carquest.com/2006/types/vehicle">1960</ven:year>
            //            <ven:makeName xmlns:ven="http://ws.carquest.com/2006/types/vehicle">MERCEDES-BENZ</ven:makeName>
            //            <ven:modelName xmlns:ven="http://ws.carquest.com/2006/types/vehicle">300SE</ven:modelName>
            //            <ven:submodel xmlns:ven="http://ws.carquest.com/2006/types/vehicle">
            //               <ven:name>Convertible | 2 Doors, 1H, RWD</ven:name>
            //            </ven:submodel>
            //            <ven:configuration xmlns:ven="http://ws.carquest.com/2006/types/vehicle">
            //                  <ven:key>1.automobile.1.1.base.94.15.0.0</ven:key>
            //                  <ven:type>fuel_type</ven:type>
            //                  <ven:value>Diesel</ven:value>
            //            </ven:configuration>
            //            <ven:configuration xmlns:ven="http://ws.carquest.com/2006/types/vehicle">
            //               <ven:key>1.automobile.1.1.base.300.1641.561.0</ven:key>
            //               <ven:type>aspiration</ven:type>
            //               <ven:value>Naturally Aspirated</ven:value>
            //            </ven:configuration>
            //            <ven:configuration xmlns:ven="http://ws.carquest.com/2006/types/vehicle">
            //               <ven:key>1.automobile.1.1.base.50.504.1896.0</ven:key>
            //               <ven:type>number_of_doors</ven:type>
            //               <ven:value>2</ven:value>
            //            </ven:configuration>
            //            <ven:configuration xmlns:ven="http://ws.carquest.com/2006/types/vehicle">
            //               <ven:key>1.automobile.1.1.base.13.19.0.0</ven:key>
            //               <ven:type>drive_type</ven:type>
            //               <ven:value>2WD Rear</ven:value>
            //            </ven:configuration>
            //         </part:vehicle>
            //         <part:category>40682</part:category>
            //         <part:type>REC</part:type>
            //      </part:findItemsByCategory>
            //   </soapenv:Body>

            SaveRequestLog(doc, LogPath + "cqFindItemsByCategoryRequest.xml");

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Builds findItemsByItemType for one item identified by ItemType and ID, such as a Type
        /// and ID pair from ReadSeachPartDescResponse. Unlike the category request, the vehicle is
        /// always included, whatever ItemType is.
        /// </summary>
        public string CreateFindItemsByItemTypeRequest(string Username, string Password,
            cCarQuest.Store store, cAAIA.AAIAVehicle aaiaVeh, string ItemType, int ID, string LogPath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement eData = null;

            // Create <soapenv:envelope Element
            XmlElement eEnvelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:soapenv", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:wsse", nsSecExt.ToString());
            eEnvelope.SetAttribute("xmlns:wsu", nsSecUtil.ToString());

            doc.AppendChild(eEnvelope);

            // Create <soapenv:header> element
            XmlElement eHeader = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            eEnvelope.AppendChild(eHeader);

            // Create and Append <wsse:security> element to soapenv:Header element
            // Append wsse:UsernameToken element to wsse:Security element
            CreateSecurityXML(ref doc, ref eHeader, ref eData, Username, Password);

            // Create <soapenv:Body> element - Body contains Service Element
            XmlElement eBody = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            eEnvelope.AppendChild(eBody);

            // Create <part:findItemsByItemType> Element
            XmlElement eSvc = doc.CreateElement("part", "findItemsByItemType", nsPartSvc.ToString());
            eBody.AppendChild(eSvc);

            // Add orderType
            eData = doc.CreateElement("part", "orderType", nsPartSvc.ToString());
            eData.InnerText = "regular";
            eSvc.AppendChild(eData);

            // Add Store
            eData = doc.CreateElement("part", "store", nsPartSvc.ToString());

            eData.InnerText = store.ID.ToString();
            eSvc.AppendChild(eData);

            // Add Vehicle

            XmlElement eVeh = doc.CreateElement("part", "vehicle", nsPartSvc.ToString());
            eSvc.AppendChild(eVeh);
            // CreateVehicleXML fills eVeh from aaiaVeh, as in the category request.
            pub.cCarQuestVeh.CreateVehicleXML(ref doc, ref eVeh, aaiaVeh);

            // Add ItemRequest - needed so that it returns a part object.
            XmlElement eItem = doc.CreateElement("part", "ItemRequest", nsPartSvc.ToString());
            eSvc.AppendChild(eItem);

            // Type
            eData = doc.CreateElement("part", "type", nsPartSvc.ToString());
            eData.InnerText = ItemType;
            eItem.AppendChild(eData);

            // ID
            eData = doc.CreateElement("part", "id", nsPartSvc.ToString());
            eData.InnerText = ID.ToString(); 
            eItem.AppendChild(eData);
            
            //<soapenv:Body>
            //    <part:findItemsByItemType>
            //        <part:orderType>regular</part:orderType>
            //        <part:store>4045</part:store>
            //        <part:vehicle sentAsTransportRV="false">
            //            <ven:year xmlns:ven="http://ws.carquest.com/2006/types/vehicle">1960</ven:year>
            //            <ven:makeName xmlns:ven="http://ws.carquest.com/2006/types/vehicle">MERCEDES-BENZ</ven:makeName>
            //            <ven:modelName xmlns:ven="http://ws.carquest.com/2006/types/vehicle">300SE</ven:modelName>
            //            <ven:submodel xmlns:ven="http://ws.carquest.com/2006/types/vehicle">
            //               <ven:name>Convertible | 2 Doors, 1H, RWD</ven:name>
            //            </ven:submodel>
            //            <ven:configuration xmlns:ven="http://ws.carquest.com/2006/types/vehicle">
            //               <ven:key>1.automobile.1.1.base.131.0.0.0</ven:key>
            //               <ven:type>number_of_cylinders</ven:type>
            //               <ven:value>6</ven:value>
            //            </ven:configuration>
            //            <ven:configuration xmlns:ven="http://ws.carquest.com/2006/types/vehicle">
            //               <ven:key>1.automobile.1.1.base.50.504.1896.0</ven:key>
            //               <ven:type>number_of_doors</ven:type>
            //               <ven:value>2</ven:value>
            //            </ven:configuration>
            //            <ven:configuration xmlns:ven="http://ws.carquest.com/2006/types/vehicle">
            //               <ven:key>1.automobile.1.1.base.13.19.0.0</ven:key>
            //               <ven:type>drive_type</ven:type>
            //               <ven:value>2WD Rear</ven:value>
            //            </ven:configuration>
            //         </part:vehicle>
            //         <part:ItemRequest>
            //            <part:type>REC</part:type>
            //            <part:id>3370685</part:id>
            //         </part:ItemRequest>
            //      </part:findItemsByItemType>
            //   </soapenv:Body>

            SaveRequestLog(doc, LogPath + "cqFindItemsByItemTypeRequest.xml");

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Reads getCategoryResponse/return/category elements into CarQuestCat entries in reply
        /// order. Only id, description and hasChildren are taken; the other flags in the sample are
        /// ignored. Returns null when no category matched, and throws to the caller on malformed
        /// XML or a missing Body.
        /// </summary>
        public CarQuestCat[] ReadGetCategoryResponse(string xml, string LogPath)
        {
            cCarQuest.CarQuestCat[] CarQuestCat = null;

            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            xDoc.Save(LogPath + "cqGetCategoryResponse.xml");

            XElement root = xDoc.Root;

            // The response wrapper is matched in nsCatSvc and each category in nsCatType. Elements
            // in other namespaces are skipped, leaving the result null.
            foreach (XElement raw in root.Element(nsSoap + "Body")
                                                .Elements(nsCatSvc + "getCategoryResponse"))
            {
                foreach (XElement ret in raw.Elements(nsCatSvc + "return"))
                {
                    foreach (XElement cat in ret.Elements(nsCatType + "category"))
                    {
                        //<ws:category id="322">
                        //    <ws:id id="322">1150</ws:id>
                        //    <ws:description>BRAKE, CONTINUED</ws:description>
                        //    <ws:hasServOp>0</ws:hasServOp>
                        //    <ws:hasChildren>1</ws:hasChildren>
                        //    <ws:partsExist>0</ws:partsExist>
                        //    <ws:directChildrenWithServingStoreParts>0</ws:directChildrenWithServingStoreParts>
                        //    <ws:directChildrenWithNetworkParts>0</ws:directChildrenWithNetworkParts>
                        //    <ws:directChildrenWithDCParts>0</ws:directChildrenWithDCParts>
                        //    <ws:genericServOps>0</ws:genericServOps>
                        //    <ws:vehicleSpecificServOps>0</ws:vehicleSpecificServOps>
                        //    <ws:tsbs>0</ws:tsbs>
                        //    <ws:articles>0</ws:articles>
                        //    <ws:recalls>0</ws:recalls>
                        //    <ws:proceduresExist>0</ws:proceduresExist>
                        //    <ws:specificationsExist>0</ws:specificationsExist>
                        //    <ws:imagesExist>1</ws:imagesExist>
                        //    <ws:diagramsExist>0</ws:diagramsExist>
                        //</ws:category>

                        if (CarQuestCat == null)
                        {
                            CarQuestCat = new CarQuestCat[1];
                        }
                        else
                        {
                            Array.Resize(ref CarQuestCat, CarQuestCat.Length + 1);
                        }
                        
                        // The id comes from the child id element's text, not from the id attribute
                        // on category. In the sample these differ: the entry gets 1150, not 322.
                        CarQuestCat[CarQuestCat.Length - 1].ID = Convert.ToInt32((string)cat.Element(nsCatType + "id"));
                        CarQuestCat[CarQuestCat.Length - 1].Title = (string)cat.Element(nsCatType + "description");
                                            
                        string HasChild = (string)cat.Element(nsCatType + "hasChildren");
                        if (HasChild == "1")
                        {
                            CarQuestCat[CarQuestCat.Length - 1].HasChildren = true;
                        }
                    }
                }
            }

            return CarQuestCat;
        }
        
        #endregion

        #region " Search PartDescription "

        /// <summary>
        /// Builds searchItemTypes carrying only the description and the fixed type A; no store or
        /// vehicle element is written into the body.
        /// </summary>
        public string CreateSearchPartDescRequest(string Username, string Password,
            cCarQuest.Store store, cAAIA.AAIAVehicle aaiaVeh, string Desc, string LogPath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement eData = null;

            // Create <soapenv:envelope Element
            XmlElement eEnvelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:soapenv", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:wsse", nsSecExt.ToString());
            eEnvelope.SetAttribute("xmlns:wsu", nsSecUtil.ToString());

            doc.AppendChild(eEnvelope);

            // Create <soapenv:header> element
            XmlElement eHeader = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            eEnvelope.AppendChild(eHeader);

            // Create and Append <wsse:security> element to soapenv:Header element
            // Append wsse:UsernameToken element to wsse:Security element
            CreateSecurityXML(ref doc, ref eHeader, ref eData, Username, Password);

            // Create <soapenv:Body> element - Body contains Service Element
            XmlElement eBody = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            eEnvelope.AppendChild(eBody);

            // Create <cat:searchItemTypes> Element
            XmlElement eSvc = doc.CreateElement("cat", "searchItemTypes", nsCatSvc.ToString());
            eBody.AppendChild(eSvc);

            // Create <cat:description> Element
            eData = doc.CreateElement("cat", "description", nsCatSvc.ToString());
            // Desc goes in as InnerText, so characters such as < and & are escaped when the
            // document is serialized.
            eData.InnerText = Desc;
            eSvc.AppendChild(eData);

            // Create <cat:type> Element
            eData = doc.CreateElement("cat", "type", nsCatSvc.ToString());
            eData.InnerText = "A";
            eSvc.AppendChild(eData);

            //<soapenv:Body>
            //    <cat:searchItemTypes>
            //        <cat:description>labels</cat:description>
            //        <cat:type>A</cat:type>
            //    </cat:searchItemTypes>
            //</soapenv:Body>

            SaveRequestLog(doc, LogPath + "cqSearchPartDescRequest.xml");

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Builds searchPartNumbers for one store and one part number, with interchange sent as 1
        /// or 0.
        /// </summary>
        public string CreateSearchPartNoRequest(string Username, string Password,
            cCarQuest.Store store, cAAIA.AAIAVehicle aaiaVeh, 
            string PartNo, Boolean Interchange, string LogPath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement eData = null;

            // Create <soapenv:envelope Element
            XmlElement eEnvelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:soapenv", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:wsse", nsSecExt.ToString());
            eEnvelope.SetAttribute("xmlns:wsu", nsSecUtil.ToString());

            doc.AppendChild(eEnvelope);

            // Create <soapenv:header> element
            XmlElement eHeader = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            eEnvelope.AppendChild(eHeader);

            // Create and Append <wsse:security> element to soapenv:Header element
            // Append wsse:UsernameToken element to wsse:Security element
            CreateSecurityXML(ref doc, ref eHeader, ref eData, Username, Password);

            // Create <soapenv:Body> element - Body contains Service Element
            XmlElement eBody = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            eEnvelope.AppendChild(eBody);

            // Create <part:searchPartNumbers> Element
            XmlElement eSvc = doc.CreateElement("part", "searchPartNumbers", nsPartSvc.ToString());
            eBody.AppendChild(eSvc);

            // Add orderType
            eData = doc.CreateElement("part", "orderType", nsPartSvc.ToString());
            eData.InnerText = "regular";
            eSvc.AppendChild(eData);

            // Add Store
            eData = doc.CreateElement("part", "store", nsPartSvc.ToString());
            eData.InnerText = store.ID.ToString();
            eSvc.AppendChild(eData);

            //Add partNumber
            eData = doc.CreateElement("part", "partNumber", nsPartSvc.ToString());
            // The part number is upper-cased with the current culture before sending; for example,
            // wa23102 becomes WA23102.
            eData.InnerText = PartNo.ToUpper();
            eSvc.AppendChild(eData);

            //<part:interchange>0</part:interchange>
            eData = doc.CreateElement("part", "interchange", nsPartSvc.ToString());
            if (Interchange)
            {
                eData.InnerText = "1";
            }
            else
            {
                eData.InnerText = "0";
            }
            eSvc.AppendChild(eData);

            //<soapenv:Body>
            //  <part:searchPartNumbers>
            //     <part:orderType>regular</part:orderType>
            //     <part:store>4045</part:store>
            //     <part:partNumber>20295</part:partNumber>
            //     <part:interchange>0</part:interchange>
            //  </part:searchPartNumbers>
            //</soapenv:Body>

            SaveRequestLog(doc, LogPath + "cqSearchPartNoRequest.xml");

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Each searchItemTypesResponse/return becomes one CarQuestPartSearchDesc, with type, id
        /// and description read in the commonPart namespace. The wrapper is matched in nsCatSvc,
        /// the namespace the request used. Returns null when there are no results.
        /// </summary>
        public CarQuestPartSearchDesc[] ReadSeachPartDescResponse(string xml, string LogPath)
        {
            cCarQuest.CarQuestPartSearchDesc[] CarQuestPartSearch = null;

            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            xDoc.Save(LogPath + "cqReadSearchPartDescResponse.xml");

            XElement root = xDoc.Root;

            foreach (XElement raw in 
                root.Element(nsSoap + "Body").Elements(nsCatSvc + "searchItemTypesResponse"))
            {
                foreach (XElement cat in raw.Elements(nsCatSvc + "return"))
                {
                    if (CarQuestPartSearch == null)
                    {
                        CarQuestPartSearch = new CarQuestPartSearchDesc[1];
                    }
                    else
                    {
                        Array.Resize(ref CarQuestPartSearch, CarQuestPartSearch.Length + 1);
                    }

                    CarQuestPartSearch[CarQuestPartSearch.Length - 1].Type = (string)cat.Element(nsPartCommon + "type");
                    // A missing id becomes 0 and a non-numeric one throws, so an entry with ID 0
                    // means the reply had no id.
                    CarQuestPartSearch[CarQuestPartSearch.Length - 1].ID = Convert.ToInt32((string)cat.Element(nsPartCommon + "id"));
                    CarQuestPartSearch[CarQuestPartSearch.Length - 1].Desc = (string)cat.Element(nsPartCommon + "description");
                }
            }

            return CarQuestPartSearch;
        }

        /// <summary>
        /// Turns each searchPartNumbersResponse/return into one CarQuestPart. Line and number come
        /// from the id child and the description is taken directly; prices, quantities, the image
        /// link and stock come from the information child. Supersession elements are not read here,
        /// so SuperSession stays false. Returns null when nothing matched.
        /// </summary>
        public CarQuestPart[] ReadSearchPartNoResponse(string xml, string LogPath)
        {
            cCarQuest.CarQuestPart[] CarQuestPart = null;

            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            xDoc.Save(LogPath + "cqReadSearchPartNoResponse.xml");

            XElement root = xDoc.Root;

            foreach (XElement raw in
                root.Element(nsSoap + "Body").Elements(nsPartSvc + "searchPartNumbersResponse"))
            {
                foreach (XElement part in raw.Elements(nsPartSvc + "return"))
                {
                    if (CarQuestPart == null)
                    {
                        CarQuestPart = new CarQuestPart[1];
                    }
                    else
                    {
                        Array.Resize(ref CarQuestPart, CarQuestPart.Length + 1);
                    }

                    // When several id children exist, each pass overwrites the same fields, so the
                    // last one in the reply wins.
                    foreach (XElement cat in part.Elements(nsPartType + "id"))
                    {
                        CarQuestPart[CarQuestPart.Length - 1].Line = (string)cat.Element(nsPartType + "line");
                        CarQuestPart[CarQuestPart.Length - 1].PartNo = (string)cat.Element(nsPartType + "number");
                    }

                    // The description is taken as is, with no fallback, and is null when the
                    // element is missing.
                    CarQuestPart[CarQuestPart.Length - 1].Description = (string)part.Element(nsPartType + "description");
                    
                    foreach (XElement cat in part.Elements(nsPartType + "information"))
                    {
                        foreach (XElement amt in cat.Elements(nsPartType + "listPrice"))
                        {
                            // Prices are parsed with Convert.ToDecimal, which follows the current
                            // culture; a listPrice without an amount yields 0.
                            CarQuestPart[CarQuestPart.Length - 1].List = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                        }
                        // perCarQuantity and buyQuantity are parsed as int, and a missing element
                        // gives 0.
                        CarQuestPart[CarQuestPart.Length - 1].PerCarQty = Convert.ToInt32((string)cat.Element(nsPartType + "perCarQuantity"));
                        CarQuestPart[CarQuestPart.Length - 1].BuyQty = Convert.ToInt32((string)cat.Element(nsPartType + "buyQuantity"));

                        foreach (XElement amt in cat.Elements(nsPartType + "buyPrice"))
                        {
                            CarQuestPart[CarQuestPart.Length - 1].Cost = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                        }

                        foreach (XElement amt in cat.Elements(nsPartType + "corePrice"))
                        {
                            CarQuestPart[CarQuestPart.Length - 1].Core = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                        }

                        // When several images are listed, only the last image's uri is kept.
                        foreach (XElement URL in cat.Elements(nsPartType + "image"))
                        {
                            CarQuestPart[CarQuestPart.Length - 1].URL = (string)URL.Element(nsComType + "uri");
                        }

                        // read the stock levels
                        foreach (XElement amt in cat.Elements(nsPartType + "location"))
                        {
                            // Writing through CarQuestPart[...].Store.Qty updates the array
                            // element in place, because an array element is a variable. Copying
                            // the struct to a local first would lose the change.
                            switch ((string)amt.Element(nsPartType + "type"))
                            {
                                case "ss":
                                    CarQuestPart[CarQuestPart.Length - 1].Store.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                    CarQuestPart[CarQuestPart.Length - 1].Store.Title = (string)amt.Element(nsPartType + "locationDescription");
                                    break;
                                case "sn":
                                    CarQuestPart[CarQuestPart.Length - 1].Network.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                    CarQuestPart[CarQuestPart.Length - 1].Network.Title = (string)amt.Element(nsPartType + "locationDescription");
                                    break;
                                case "dc":
                                    CarQuestPart[CarQuestPart.Length - 1].DC.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                    CarQuestPart[CarQuestPart.Length - 1].DC.Title = (string)amt.Element(nsPartType + "locationDescription");
                                    break;
                            }
                        }
                    }
                }
            }

            return CarQuestPart;
        }

        #endregion

        #region " Read Job "

        /// <summary>
        /// Reads findItemsByCategoryResponse and keeps only groups whose itemType is A. Each
        /// return/part element is a group holding an itemType and the actual part elements. Every
        /// inner part becomes one entry, followed immediately by one entry per supersession it
        /// lists. Job only changes the log name: cqReadJobResponse.xml when true,
        /// cqReadPartResponse.xml otherwise.
        /// </summary>
        public CarQuestPart[] ReadPartResponse(string xml, Boolean Job, string LogPath)
        {
            cCarQuest.CarQuestPart[] CarQuestPart = null;

            // read the values...
            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            if (Job)
            {
                xDoc.Save(LogPath + "cqReadJobResponse.xml");
            }
            else
            {
                xDoc.Save(LogPath + "cqReadPartResponse.xml");
            }

            XElement root = xDoc.Root;

            foreach (XElement raw in root.Element(nsSoap + "Body")
                                                .Elements(nsPartSvc + "findItemsByCategoryResponse"))
            {
                foreach (XElement item in raw.Elements(nsPartSvc + "return"))
                {
                    // includes both A (assembly) and P (part) items
                    foreach (XElement cat in item.Elements(nsPartType + "part"))
                    {
                        // The parts loop sits inside this loop, so a group's parts are added once
                        // for each itemType element of type A.
                        foreach (XElement itype in cat.Elements(nsPartType + "itemType"))
                        {
                            // iType and iTitle are re-read for every itemType and serve as the
                            // fallback description for all parts of the group below.
                            string iType = (string)itype.Element(nsPartCommon + "type");
                            string iTitle = (string)itype.Element(nsPartCommon + "description");

                            // we only want assembly items
                            if (iType == "A")
                            {
                                // Inner part elements share the outer group's element name, but
                                // Elements looks only at direct children, so the group and its
                                // parts are never confused.
                                foreach (XElement part in cat.Elements(nsPartType + "part"))
                                {
                                    if (CarQuestPart == null)
                                    {
                                        CarQuestPart = new CarQuestPart[1];
                                    }
                                    else
                                    {
                                        Array.Resize(ref CarQuestPart, CarQuestPart.Length + 1);
                                    }

                                    foreach (XElement cat2 in part.Elements(nsPartType + "id"))
                                    {
                                        CarQuestPart[CarQuestPart.Length - 1].Line = (string)cat2.Element(nsPartType + "line");
                                        CarQuestPart[CarQuestPart.Length - 1].PartNo = (string)cat2.Element(nsPartType + "number");
                                    }

                                    CarQuestPart[CarQuestPart.Length - 1].Description = (string)part.Element(nsPartType + "description");
                                    // An absent or empty part description falls back to the
                                    // group's itemType description.
                                    if (CarQuestPart[CarQuestPart.Length - 1].Description == null || CarQuestPart[CarQuestPart.Length - 1].Description == "")
                                    {
                                        CarQuestPart[CarQuestPart.Length - 1].Description = iTitle;
                                    }

                                    foreach (XElement cat2 in part.Elements(nsPartType + "information"))
                                    {
                                        foreach (XElement amt in cat2.Elements(nsPartType + "listPrice"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].List = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                        }
                                        CarQuestPart[CarQuestPart.Length - 1].PerCarQty = Convert.ToInt32((string)cat2.Element(nsPartType + "perCarQuantity"));
                                        CarQuestPart[CarQuestPart.Length - 1].BuyQty = Convert.ToInt32((string)cat2.Element(nsPartType + "buyQuantity"));

                                        foreach (XElement amt in cat2.Elements(nsPartType + "buyPrice"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].Cost = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                        }
                                        foreach (XElement amt in cat2.Elements(nsPartType + "corePrice"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].Core = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                        }
                                        foreach (XElement URL in cat2.Elements(nsPartType + "image"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].URL = (string)URL.Element(nsComType + "uri");
                                        }
                                        // read the stock levels
                                        foreach (XElement amt in cat2.Elements(nsPartType + "location"))
                                        {
                                            switch ((string)amt.Element(nsPartType + "type"))
                                            {
                                                case "ss":
                                                    CarQuestPart[CarQuestPart.Length - 1].Store.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                    CarQuestPart[CarQuestPart.Length - 1].Store.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                    break;
                                                case "sn":
                                                    CarQuestPart[CarQuestPart.Length - 1].Network.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                    CarQuestPart[CarQuestPart.Length - 1].Network.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                    break;
                                                case "dc":
                                                    CarQuestPart[CarQuestPart.Length - 1].DC.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                    CarQuestPart[CarQuestPart.Length - 1].DC.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                    break;
                                            }
                                        }
                                    }
                                    // Supersession entries go into the same array with the same
                                    // field reading as the part above and are flagged
                                    // SuperSession. For example, a part X that lists supersessions
                                    // Y and Z yields entries X, Y and Z in that order, with Y and
                                    // Z flagged.
                                    foreach (XElement cat2 in part.Elements(nsPartType + "supersession"))
                                    {
                                        if (CarQuestPart == null)
                                        {
                                            CarQuestPart = new CarQuestPart[1];
                                        }
                                        else
                                        {
                                            Array.Resize(ref CarQuestPart, CarQuestPart.Length + 1);
                                        }

                                        CarQuestPart[CarQuestPart.Length - 1].SuperSession = true;

                                        foreach (XElement cat3 in cat2.Elements(nsPartType + "id"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].Line = (string)cat3.Element(nsPartType + "line");
                                            CarQuestPart[CarQuestPart.Length - 1].PartNo = (string)cat3.Element(nsPartType + "number");
                                        }

                                        CarQuestPart[CarQuestPart.Length - 1].Description = (string)cat2.Element(nsPartType + "description");
                                        // Here only a null description falls back to iTitle; an
                                        // empty string is kept as it is.
                                        if (CarQuestPart[CarQuestPart.Length - 1].Description == null)
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].Description = iTitle;
                                        }

                                        foreach (XElement cat3 in cat2.Elements(nsPartType + "information"))
                                        {
                                            foreach (XElement amt in cat3.Elements(nsPartType + "listPrice"))
                                            {
                                                CarQuestPart[CarQuestPart.Length - 1].List = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                            }
                                            CarQuestPart[CarQuestPart.Length - 1].PerCarQty = Convert.ToInt32((string)cat3.Element(nsPartType + "perCarQuantity"));
                                            CarQuestPart[CarQuestPart.Length - 1].BuyQty = Convert.ToInt32((string)cat3.Element(nsPartType + "buyQuantity"));
                                            foreach (XElement amt in cat3.Elements(nsPartType + "buyPrice"))
                                            {
                                                CarQuestPart[CarQuestPart.Length - 1].Cost = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                            }
                                            foreach (XElement amt in cat3.Elements(nsPartType + "corePrice"))
                                            {
                                                CarQuestPart[CarQuestPart.Length - 1].Core = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                            }
                                            foreach (XElement URL in cat3.Elements(nsPartType + "image"))
                                            {
                                                CarQuestPart[CarQuestPart.Length - 1].URL = (string)URL.Element(nsComType + "uri");
                                            }
                                            // read the stock levels
                                            foreach (XElement amt in cat3.Elements(nsPartType + "location"))
                                            {
                                                switch ((string)amt.Element(nsPartType + "type"))
                                                {
                                                    case "ss":
                                                        CarQuestPart[CarQuestPart.Length - 1].Store.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                        CarQuestPart[CarQuestPart.Length - 1].Store.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                        break;
                                                    case "sn":
                                                        CarQuestPart[CarQuestPart.Length - 1].Network.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                        CarQuestPart[CarQuestPart.Length - 1].Network.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                        break;
                                                    case "dc":
                                                        CarQuestPart[CarQuestPart.Length - 1].DC.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                        CarQuestPart[CarQuestPart.Length - 1].DC.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }

            return CarQuestPart;
        }

        /// <summary>
        /// Collects labor from findItemsByCategoryResponse. For each return/labor group whose
        /// itemType is L, one CarQuestLabor is appended with that itemType's type and description.
        /// Every operation and combination child then becomes a CarQuestLaborOperation in the
        /// matching array. Groups of other types are skipped entirely, and the method returns null
        /// when no L group exists.
        /// </summary>
        public CarQuestLabor[] ReadLaborResponse(string xml, string LogPath)
        {
            cCarQuest.CarQuestLabor[] CarQuestLabor = null;

            // read the values...
            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            xDoc.Save(LogPath + "cqReadLaborResponse.xml");

            XElement root = xDoc.Root;

            foreach (XElement raw in root.Element(nsSoap + "Body")
                                                .Elements(nsPartSvc + "findItemsByCategoryResponse"))
            {
                foreach (XElement item in raw.Elements(nsPartSvc + "return"))
                {
                    // A, L, NA, or P TYPES
                    foreach (XElement cat in item.Elements(nsPartType + "labor"))
                    {
                        foreach (XElement itype in cat.Elements(nsPartType + "itemType"))
                        {
                            string iType = (string)itype.Element(nsPartCommon + "type");
                            string iTitle = (string)itype.Element(nsPartCommon + "description");

                            if (iType == "L")
                            {

                                if (CarQuestLabor == null)
                                {
                                    CarQuestLabor = new CarQuestLabor[1];
                                }
                                else
                                {
                                    Array.Resize(ref CarQuestLabor, CarQuestLabor.Length + 1);
                                }

                                // Type is always "L" here, since only this branch adds entries.
                                CarQuestLabor[CarQuestLabor.Length - 1].Type = iType;
                                CarQuestLabor[CarQuestLabor.Length - 1].Title = iTitle;

                                // Read each operation...
                                foreach (XElement lab in cat.Elements(nsPartType + "operation"))
                                {
                                    // allocate space..
                                    if (CarQuestLabor[CarQuestLabor.Length - 1].operation == null)
                                    {
                                        CarQuestLabor[CarQuestLabor.Length - 1].operation = new CarQuestLaborOperation[1];
                                    }
                                    else
                                    {
                                        // Array.Resize works directly on the array field of the
                                        // struct stored in the outer array, because a ref to an
                                        // array element's field refers to the stored struct rather
                                        // than a copy.
                                        Array.Resize(ref CarQuestLabor[CarQuestLabor.Length - 1].operation, CarQuestLabor[CarQuestLabor.Length - 1].operation.Length + 1);
                                    }

                                    CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Description = (string)lab.Element(nsPartType + "description");
                                    CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Type = (string)lab.Element(nsPartType + "type");
                                    // The hours text goes through decimal and then float; for
                                    // example, "2.2" becomes about 2.2f, and a missing labor
                                    // element gives 0.
                                    CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Hours = (float)Convert.ToDecimal((string)lab.Element(nsPartType + "labor"));
                                    CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Warranty = (float)Convert.ToDecimal((string)lab.Element(nsPartType + "warranty"));
                                    // Skill level is kept as the reply's text.
                                    CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].SkillLevel = (string)lab.Element(nsPartType + "skill");

                                    // cleanup.. remove whitespace and indent non-blank descriptions
                                    CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Description =
                                        CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Description.Trim();

                                    // Trimming and then indenting turns " Replace pads " into "
                                    // Replace pads", while an all-space description becomes empty
                                    // and stays unindented.
                                    if (CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Description != "")
                                    {
                                        CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Description =
                                            "    " + CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Description;
                                    }


                                    // there could be multiple notes
                                    foreach (XElement note in lab.Elements(nsPartType + "note"))
                                    {
                                        CarQuestLabor[CarQuestLabor.Length - 1].operation[CarQuestLabor[CarQuestLabor.Length - 1].operation.Length - 1].Notes = (string)note.Element(nsComType + "body");
                                    }
                                }

                                // Read each combination...
                                foreach (XElement lab in cat.Elements(nsPartType + "combination"))
                                {
                                    // allocate space..
                                    if (CarQuestLabor[CarQuestLabor.Length - 1].combo == null)
                                    {
                                        CarQuestLabor[CarQuestLabor.Length - 1].combo = new CarQuestLaborOperation[1];
                                    }
                                    else
                                    {
                                        // Combinations are filled exactly like operations, but
                                        // into combo instead of operation.
                                        Array.Resize(ref CarQuestLabor[CarQuestLabor.Length - 1].combo, CarQuestLabor[CarQuestLabor.Length - 1].combo.Length + 1);
                                    }

                                    CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Description = (string)lab.Element(nsPartType + "description");
                                    CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Type = (string)lab.Element(nsPartType + "type");
                                    CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Hours = (float)Convert.ToDecimal((string)lab.Element(nsPartType + "labor"));
                                    CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Warranty = (float)Convert.ToDecimal((string)lab.Element(nsPartType + "warranty"));
                                    CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].SkillLevel = (string)lab.Element(nsPartType + "skill");

                                    // cleanup.. remove whitespace and indent non-blank descriptions
                                    CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Description =
                                        CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Description.Trim();

                                    if (CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Description != "")
                                    {
                                        CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Description =
                                            "    " + CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Description;
                                    }

                                    // there could be multiple notes
                                    foreach (XElement note in lab.Elements(nsPartType + "note"))
                                    {
                                        CarQuestLabor[CarQuestLabor.Length - 1].combo[CarQuestLabor[CarQuestLabor.Length - 1].combo.Length - 1].Notes = (string)note.Element(nsComType + "body");
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return CarQuestLabor;
        }

        /// <summary>
        /// Joins two diagram arrays, belt entries first and then exhaust entries. If only one is
        /// non-null, that same array object is returned; if both are null, the result is null. When
        /// both exist, Array.Resize makes a new array at each step, so cqDiagramBelt itself is not
        /// changed. For example, a belt array of 2 and an exhaust array of 3 give 5 entries ordered
        /// B1, B2, E1, E2, E3.
        /// </summary>
        public CarQuestDiagram[] CombineDiagrams(CarQuestDiagram[] cqDiagramBelt, CarQuestDiagram[] cqDiagramExhaust)
        {
            cCarQuest.CarQuestDiagram[] CarQuestDiagram = null;

            if (cqDiagramBelt != null && cqDiagramExhaust == null)
            {
                CarQuestDiagram = cqDiagramBelt;
            }
            else if (cqDiagramBelt == null && cqDiagramExhaust != null)
            {
                CarQuestDiagram = cqDiagramExhaust;
            }
            else if (cqDiagramBelt != null && cqDiagramExhaust != null)
            {
                CarQuestDiagram = cqDiagramBelt;
                for (int i = 0; i <= cqDiagramExhaust.Length - 1; i++)
                {
                    Array.Resize(ref CarQuestDiagram, CarQuestDiagram.Length + 1);
                    CarQuestDiagram[CarQuestDiagram.Length - 1] = cqDiagramExhaust[i];
                }
            }

            return CarQuestDiagram;
        }

        /// <summary>
        /// For each return/diagram group, the itemType's id, type and description are read first.
        /// Every inner diagram element then becomes one entry carrying those three values, the uri
        /// of its link and its joined notes. When a group has several itemType elements, the last
        /// one's values apply to all of its diagrams.
        /// </summary>
        public CarQuestDiagram[] ReadDiagramResponse(string xml, string LogPath)
        {
            cCarQuest.CarQuestDiagram[] CarQuestDiagram = null;

            // read the values...
            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            xDoc.Save(LogPath + "cqReadDiagramResponse.xml");

            XElement root = xDoc.Root;

            foreach (XElement raw in root.Element(nsSoap + "Body")
                                                .Elements(nsPartSvc + "findItemsByCategoryResponse"))
            {
                foreach (XElement item in raw.Elements(nsPartSvc + "return"))
                {
                    foreach (XElement cat in item.Elements(nsPartType + "diagram"))
                    {
                        // These are reset per group, so one group's itemType never carries over
                        // into the next. A group without an itemType yields entries with ID 0 and
                        // null Type and Description.
                        int iID = 0;
                        string iType = null;
                        string iTitle = null;

                        foreach (XElement itype in cat.Elements(nsPartType + "itemType"))
                        {
                            iID = Convert.ToInt32((string)itype.Element(nsPartCommon + "id"));
                            iType = (string)itype.Element(nsPartCommon + "type");
                            iTitle = (string)itype.Element(nsPartCommon + "description");
                        }

                        foreach (XElement dia in cat.Elements(nsPartType + "diagram"))
                        {
                            if (CarQuestDiagram == null)
                            {
                                CarQuestDiagram = new CarQuestDiagram[1];
                            }
                            else
                            {
                                Array.Resize(ref CarQuestDiagram, CarQuestDiagram.Length + 1);
                            }

                            CarQuestDiagram[CarQuestDiagram.Length - 1].ID = iID;
                            CarQuestDiagram[CarQuestDiagram.Length - 1].Type = iType;
                            CarQuestDiagram[CarQuestDiagram.Length - 1].Description = iTitle;

                            foreach (XElement URL in dia.Elements(nsPartType + "link"))
                            {
                                // When several link elements exist, the last link's uri wins.
                                CarQuestDiagram[CarQuestDiagram.Length - 1].URL = (string)URL.Element(nsComType + "uri");
                            }

                            // there could be multiple notes
                            string Notes = null;
                            // Each note body is appended with "; ", and the trailing two
                            // characters are then dropped. For example, bodies "Front" and "Rear"
                            // give "Front; Rear; ", which becomes "Front; Rear". With no notes,
                            // Notes stays null.
                            foreach (XElement note in dia.Elements(nsPartType + "note"))
                            {
                                Notes = Notes + (string)note.Element(nsComType + "body") + "; ";
                            }
                            if (Notes != null)
                            {
                                Notes = Notes.Substring(0, Notes.Length - 2);
                            }

                            CarQuestDiagram[CarQuestDiagram.Length - 1].Notes = Notes;
                        }
                    }
                }
            }

            return CarQuestDiagram;
        }

        /// <summary>
        /// Each itemType inside a return/specification group appends one CarQuestFluid. Each nested
        /// specification element then adds a detail to the most recently appended fluid. iSpec
        /// counts details within the group, so it matches the slot just allocated while that
        /// fluid's detail array starts from null. Returns null when no specification group exists.
        /// </summary>
        public CarQuestFluid[] ReadFluidResponse(string xml, string LogPath)
        {
            cCarQuest.CarQuestFluid[] CarQuestFluid = null;

            // read the values...
            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            xDoc.Save(LogPath + "cqReadFluidResponse.xml");

            XElement root = xDoc.Root;

            foreach (XElement raw in root.Element(nsSoap + "Body")
                                                .Elements(nsPartSvc + "findItemsByCategoryResponse"))
            {
                foreach (XElement item in raw.Elements(nsPartSvc + "return"))
                {
                    // specification names both the group and the nested detail elements; Elements
                    // looks only at direct children, which keeps the two levels apart.
                    foreach (XElement cat in item.Elements(nsPartType + "specification"))
                    {
                        foreach (XElement itype in cat.Elements(nsPartType + "itemType"))
                        {
                            if (CarQuestFluid == null)
                            {
                                CarQuestFluid = new CarQuestFluid[1];
                            }
                            else
                            {
                                Array.Resize(ref CarQuestFluid, CarQuestFluid.Length + 1);
                            }

                            CarQuestFluid[CarQuestFluid.Length - 1].Type = (string)itype.Element(nsPartCommon + "type");
                            CarQuestFluid[CarQuestFluid.Length - 1].ID = Convert.ToInt32((string)itype.Element(nsPartCommon + "id"));
                            CarQuestFluid[CarQuestFluid.Length - 1].Description = (string)itype.Element(nsPartCommon + "description");
                        }

                        // there could be multiple specs..
                        int iSpec = 0;
                        // For example, a group with one itemType and two nested specification
                        // elements gives one fluid whose detail has entries at indexes 0 and 1.
                        foreach (XElement spec in cat.Elements(nsPartType + "specification"))
                        {
                            if (CarQuestFluid[CarQuestFluid.Length - 1].detail == null)
                            {
                                CarQuestFluid[CarQuestFluid.Length - 1].detail = new CarQuestFluidDetail[1];
                            }
                            else
                            {
                                Array.Resize(ref CarQuestFluid[CarQuestFluid.Length - 1].detail, CarQuestFluid[CarQuestFluid.Length - 1].detail.Length + 1);
                            }

                            foreach (XElement vol in spec.Elements(nsPartType + "volume"))
                            {
                                // Volume value and unit are kept as text and not parsed, so they
                                // pass through unchanged.
                                CarQuestFluid[CarQuestFluid.Length - 1].detail[iSpec].Measurement = (string)vol.Element(nsComType + "value");
                                CarQuestFluid[CarQuestFluid.Length - 1].detail[iSpec].Unit = (string)vol.Element(nsComType + "unit");
                            }
                            
                            // Title is the text of the specification element nested inside this
                            // detail element, not of the outer group.
                            CarQuestFluid[CarQuestFluid.Length - 1].detail[iSpec].Title = (string)spec.Element(nsPartType + "specification");
                            
                            // there could be multiple notes
                            string Notes = null;
                            foreach (XElement note in spec.Elements(nsPartType + "note"))
                            {
                                Notes = Notes + (string)note.Element(nsComType + "body") + "; ";
                            }
                            if (Notes != null)
                            {
                                Notes = Notes.Substring(0, Notes.Length - 2);
                            }

                            CarQuestFluid[CarQuestFluid.Length - 1].detail[iSpec].Notes = Notes;

                            iSpec = iSpec + 1;
                        }
                    }
                }
            }

            return CarQuestFluid;
        }

        /// <summary>
        /// Each itemType in a return/tire group appends one CarQuestTire holding type, id and
        /// description. Every nested tire element then fills size, pressures, torque, speed rating,
        /// load index and notes. The first nested tire writes into the entry just appended; each
        /// further one appends a copy of the previous entry's Type, ID and Description and fills
        /// that new entry.
        /// </summary>
        public CarQuestTire[] ReadTireResponse(string xml, string LogPath)
        {
            cCarQuest.CarQuestTire[] CarQuestTire = null;

            // read the values...
            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            xDoc.Save(LogPath + "cqReadTireResponse.xml");

            XElement root = xDoc.Root;
            foreach (XElement raw in root.Element(nsSoap + "Body")
                                                .Elements(nsPartSvc + "findItemsByCategoryResponse"))
            {
                foreach (XElement item in raw.Elements(nsPartSvc + "return"))
                {
                    foreach (XElement cat in item.Elements(nsPartType + "tire"))
                    {
                        foreach (XElement itype in cat.Elements(nsPartType + "itemType"))
                        {
                            if (CarQuestTire == null)
                            {
                                CarQuestTire = new CarQuestTire[1];
                            }
                            else
                            {
                                Array.Resize(ref CarQuestTire, CarQuestTire.Length + 1);
                            }

                            CarQuestTire[CarQuestTire.Length - 1].Type = (string)itype.Element(nsPartCommon + "type");
                            CarQuestTire[CarQuestTire.Length - 1].ID = Convert.ToInt32((string)itype.Element(nsPartCommon + "id"));
                            CarQuestTire[CarQuestTire.Length - 1].Description = (string)itype.Element(nsPartCommon + "description");
                        }

                        int i = 0;
                        foreach (XElement tire in cat.Elements(nsPartType + "tire"))
                        {
                            // For example, one itemType with three tire sizes gives three entries
                            // that share ID and Description and differ in Size, pressures and the
                            // rest.
                            if (i > 0)
                            {
                                Array.Resize(ref CarQuestTire, CarQuestTire.Length + 1);
                                CarQuestTire[CarQuestTire.Length - 1].Type = CarQuestTire[CarQuestTire.Length - 2].Type;
                                CarQuestTire[CarQuestTire.Length - 1].ID = CarQuestTire[CarQuestTire.Length - 2].ID;
                                CarQuestTire[CarQuestTire.Length - 1].Description = CarQuestTire[CarQuestTire.Length - 2].Description;
                            }

                            CarQuestTire[CarQuestTire.Length - 1].Size = (string)tire.Element(nsPartType + "size");
                            
                            foreach (XElement t in tire.Elements(nsPartType + "frontInflation"))
                            {
                                // Pressures and torque are parsed as int, so the value must be
                                // whole-number text; a missing value gives 0.
                                CarQuestTire[CarQuestTire.Length - 1].FrontPSI = Convert.ToInt32((string)t.Element(nsComType + "value"));
                            }
                            
                            foreach (XElement t in tire.Elements(nsPartType + "rearInflation"))
                            {
                                CarQuestTire[CarQuestTire.Length - 1].RearPSI = Convert.ToInt32((string)t.Element(nsComType + "value"));
                            }

                            foreach (XElement t in tire.Elements(nsPartType + "torque"))
                            {
                                CarQuestTire[CarQuestTire.Length - 1].Torque = Convert.ToInt32((string)t.Element(nsComType + "value"));
                            }

                            // Speed rating and load index stay as text.
                            CarQuestTire[CarQuestTire.Length - 1].Speed = (string)tire.Element(nsPartType + "speedRating");
                            CarQuestTire[CarQuestTire.Length - 1].Load = (string)tire.Element(nsPartType + "loadIndex");

                            // there could be multiple notes
                            string Notes = null;
                            foreach (XElement note in tire.Elements(nsPartType + "note"))
                            {
                                Notes = Notes + (string)note.Element(nsComType + "body") + "; ";
                            }
                            if (Notes != null)
                            {
                                Notes = Notes.Substring(0, Notes.Length - 2);
                            }

                            CarQuestTire[CarQuestTire.Length - 1].Notes = Notes;

                            i = i + 1;
                        }
                    }
                }
            }

            return CarQuestTire;
        }

        /// <summary>
        /// Follows the same walk as ReadPartResponse but keeps groups whose itemType is NA, and
        /// always logs to cqReadNAPartResponse.xml. Supersessions are appended right after their
        /// part and flagged, as in ReadPartResponse.
        /// </summary>
        public CarQuestPart[] ReadNAPartResponse(string xml, string LogPath)
        {
            cCarQuest.CarQuestPart[] CarQuestPart = null;

            // read the values...
            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            xDoc.Save(LogPath + "cqReadNAPartResponse.xml");

            XElement root = xDoc.Root;

            foreach (XElement raw in root.Element(nsSoap + "Body")
                                                .Elements(nsPartSvc + "findItemsByCategoryResponse"))
            {
                foreach (XElement item in raw.Elements(nsPartSvc + "return"))
                {
                    // A, REC, TSBs, PART
                    foreach (XElement cat in item.Elements(nsPartType + "part"))
                    {
                        foreach (XElement itype in cat.Elements(nsPartType + "itemType"))
                        {
                            string iType = (string)itype.Element(nsPartCommon + "type");
                            string iTitle = (string)itype.Element(nsPartCommon + "description");

                            if (iType == "NA")
                            {
                                foreach (XElement part in cat.Elements(nsPartType + "part"))
                                {
                                    if (CarQuestPart == null)
                                    {
                                        CarQuestPart = new CarQuestPart[1];
                                    }
                                    else
                                    {
                                        Array.Resize(ref CarQuestPart, CarQuestPart.Length + 1);
                                    }

                                    foreach (XElement cat2 in part.Elements(nsPartType + "id"))
                                    {
                                        CarQuestPart[CarQuestPart.Length - 1].Line = (string)cat2.Element(nsPartType + "line");
                                        CarQuestPart[CarQuestPart.Length - 1].PartNo = (string)cat2.Element(nsPartType + "number");
                                    }

                                    CarQuestPart[CarQuestPart.Length - 1].Description = (string)part.Element(nsPartType + "description");
                                    // A part's description falls back to iTitle only when it is
                                    // null, so an empty description stays empty.
                                    if (CarQuestPart[CarQuestPart.Length - 1].Description == null)
                                    {
                                        CarQuestPart[CarQuestPart.Length - 1].Description = iTitle;
                                    }

                                    foreach (XElement cat2 in part.Elements(nsPartType + "information"))
                                    {
                                        foreach (XElement amt in cat2.Elements(nsPartType + "listPrice"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].List = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                        }
                                        CarQuestPart[CarQuestPart.Length - 1].PerCarQty = Convert.ToInt32((string)cat2.Element(nsPartType + "perCarQuantity"));
                                        CarQuestPart[CarQuestPart.Length - 1].BuyQty = Convert.ToInt32((string)cat2.Element(nsPartType + "buyQuantity"));
                                        foreach (XElement amt in cat2.Elements(nsPartType + "buyPrice"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].Cost = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                        }
                                        foreach (XElement amt in cat2.Elements(nsPartType + "corePrice"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].Core = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                        }
                                        foreach (XElement URL in cat2.Elements(nsPartType + "image"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].URL = (string)URL.Element(nsComType + "uri");
                                        }
                                        // read the stock levels
                                        foreach (XElement amt in cat2.Elements(nsPartType + "location"))
                                        {
                                            switch ((string)amt.Element(nsPartType + "type"))
                                            {
                                                case "ss":
                                                    CarQuestPart[CarQuestPart.Length - 1].Store.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                    CarQuestPart[CarQuestPart.Length - 1].Store.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                    break;
                                                case "sn":
                                                    CarQuestPart[CarQuestPart.Length - 1].Network.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                    CarQuestPart[CarQuestPart.Length - 1].Network.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                    break;
                                                case "dc":
                                                    CarQuestPart[CarQuestPart.Length - 1].DC.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                    CarQuestPart[CarQuestPart.Length - 1].DC.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                    break;
                                            }
                                        }
                                    }
                                    foreach (XElement cat2 in part.Elements(nsPartType + "supersession"))
                                    {
                                        if (CarQuestPart == null)
                                        {
                                            CarQuestPart = new CarQuestPart[1];
                                        }
                                        else
                                        {
                                            Array.Resize(ref CarQuestPart, CarQuestPart.Length + 1);
                                        }

                                        CarQuestPart[CarQuestPart.Length - 1].SuperSession = true;

                                        foreach (XElement cat3 in cat2.Elements(nsPartType + "id"))
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].Line = (string)cat3.Element(nsPartType + "line");
                                            CarQuestPart[CarQuestPart.Length - 1].PartNo = (string)cat3.Element(nsPartType + "number");
                                        }

                                        CarQuestPart[CarQuestPart.Length - 1].Description = (string)cat2.Element(nsPartType + "description");
                                        if (CarQuestPart[CarQuestPart.Length - 1].Description == null)
                                        {
                                            CarQuestPart[CarQuestPart.Length - 1].Description = iTitle;
                                        }

                                        foreach (XElement cat3 in cat2.Elements(nsPartType + "information"))
                                        {
                                            foreach (XElement amt in cat3.Elements(nsPartType + "listPrice"))
                                            {
                                                CarQuestPart[CarQuestPart.Length - 1].List = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                            }
                                            CarQuestPart[CarQuestPart.Length - 1].PerCarQty = Convert.ToInt32((string)cat3.Element(nsPartType + "perCarQuantity"));
                                            CarQuestPart[CarQuestPart.Length - 1].BuyQty = Convert.ToInt32((string)cat3.Element(nsPartType + "buyQuantity"));

                                            foreach (XElement amt in cat3.Elements(nsPartType + "buyPrice"))
                                            {
                                                CarQuestPart[CarQuestPart.Length - 1].Cost = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                            }
                                            foreach (XElement amt in cat3.Elements(nsPartType + "corePrice"))
                                            {
                                                CarQuestPart[CarQuestPart.Length - 1].Core = Convert.ToDecimal((string)amt.Element(nsComType + "amount"));
                                            }
                                            foreach (XElement URL in cat3.Elements(nsPartType + "image"))
                                            {
                                                CarQuestPart[CarQuestPart.Length - 1].URL = (string)URL.Element(nsComType + "uri");
                                            }
                                            // read the stock levels
                                            foreach (XElement amt in cat3.Elements(nsPartType + "location"))
                                            {
                                                switch ((string)amt.Element(nsPartType + "type"))
                                                {
                                                    case "ss":
                                                        CarQuestPart[CarQuestPart.Length - 1].Store.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                        CarQuestPart[CarQuestPart.Length - 1].Store.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                        break;
                                                    case "sn":
                                                        CarQuestPart[CarQuestPart.Length - 1].Network.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                        CarQuestPart[CarQuestPart.Length - 1].Network.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                        break;
                                                    case "dc":
                                                        CarQuestPart[CarQuestPart.Length - 1].DC.Qty = Convert.ToInt32((string)amt.Element(nsPartType + "quantity"));
                                                        CarQuestPart[CarQuestPart.Length - 1].DC.Title = (string)amt.Element(nsPartType + "locationDescription");
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }

            return CarQuestPart;
        }

        #endregion

        #region " Read Features "

        /// <summary>
        /// Builds an empty getFeatures call whose reply lists the feature names the service offers,
        /// read by ReadGetFeaturesResponse.
        /// </summary>
        public string CreateGetFeaturesRequest(string Username, string Password, string LogPath)
        {
            XmlDocument doc = new XmlDocument();

            // Create <soapenv:envelope Element
            XmlElement eEnvelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());

            eEnvelope.SetAttribute("xmlns:soapenv", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:wsse", nsSecExt.ToString());
            eEnvelope.SetAttribute("xmlns:wsu", nsSecUtil.ToString());
            
            doc.AppendChild(eEnvelope);

            // Create <soapenv:header> element
            XmlElement eHeader = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            eEnvelope.AppendChild(eHeader);

            // Create and Append <wsse:security> element to soapenv:Header element
            // Append wsse:UsernameToken element to wsse:Security element
            XmlElement eData = null;
            CreateSecurityXML(ref doc, ref eHeader, ref eData, Username, Password);

            // Create <soapenv:Body> element - Body contains Service Element
            XmlElement eBody = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            eEnvelope.AppendChild(eBody);

            XmlElement eFeatures = doc.CreateElement("com", "getFeatures", nsComSvc.ToString());
            // The com prefix is declared on the operation element itself, since the Envelope
            // declares only soapenv, wsse and wsu.
            eFeatures.SetAttribute("xmlns:com", nsComSvc.ToString());
            eBody.AppendChild(eFeatures);

            SaveRequestLog(doc, LogPath + "cqGetFeaturesRequest.xml");

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Returns the text of each getFeaturesResponse/return element as a string in reply order,
        /// such as partsExist or diagramsExist from the sample. Returns null when there are none.
        /// </summary>
        public string[] ReadGetFeaturesResponse(string xml, string LogPath)
        {
            string[] Features = null;

            TextReader xmlString = new StringReader(xml);
            XDocument xDoc = XDocument.Load(xmlString);

            xDoc.Save(LogPath + "cqGetFeaturesResponse.xml");

            XElement root = xDoc.Root;

            foreach (XElement raw in root.Element(nsSoap + "Body")
                                                .Elements(nsComSvc + "getFeaturesResponse"))
            {
                foreach (XElement item in raw.Elements(nsComSvc + "return"))
                {
                    //<ns3:return>partsExist</ns3:return>
                    //<ns3:return>engineDiagramsExist</ns3:return>
                    //<ns3:return>serviceOperationsExist</ns3:return>
                    //<ns3:return>diagramsExist</ns3:return>
                    //<ns3:return>tsbsExist</ns3:return>
                    //<ns3:return>proceduresExist</ns3:return>
                    //<ns3:return>recallsExist</ns3:return>
                    //<ns3:return>specificationsExist</ns3:return>
                    //<ns3:return>vehicleSpecificServOpsExist</ns3:return>
                    //<ns3:return>imagesExist</ns3:return>
                    //<ns3:return>serviceMinderMaintenanceExist</ns3:return>
                    //<ns3:return>articlesExist</ns3:return>

                    if (Features == null)
                    {
                        Features = new string[1];
                    }
                    else
                    {
                        Array.Resize(ref Features, Features.Length + 1);
                    }

                    // Value concatenates all descendant text, which for these leaf elements is
                    // just the feature name.
                    Features[Features.Length - 1] = item.Value;
                }
            }

            return Features;
        }

        #endregion

        #region " Place Order "

        /// <summary>
        /// Places an order by building the request, posting it to OrderHTTPPort through
        /// pub.cEOrder.HttpPost, and then either reporting a SOAP fault or replacing eOrder's lines
        /// with what the reply confirms. EData1, EData2 and EData3 are passed straight to
        /// CreateCarQuestOrderRequest as its Username, Password and Store. Returns false, with err
        /// set, on a fault or an exception, and true otherwise.
        /// </summary>
        public Boolean OrderCarQuest(string EData1, string EData2, string EData3, ref cEOrder.EOrder eOrder, cAAIA.AAIAVehicle aaiaVeh, string LogPath, Boolean Web, ref string err)
        {
            // pub.eOrder is set to this order before the request is built or posted.
            pub.eOrder = eOrder;
            string strReq = CreateCarQuestOrderRequest(EData1, EData2, EData3,
                eOrder, aaiaVeh,
                LogPath);

            
            try
            {
                string strRes = pub.cEOrder.HttpPost(OrderHTTPPort, strReq, Web, ref err);

                // Get error code, if applicable
                if (strRes.IndexOf("<faultstring>") != -1)
                {
                    string ErrCode = null;
                    string Error = null;

                    // The fault reply is logged under eOrder.log_path, not LogPath.
                    DecodeCarQuestError(strRes, ref ErrCode, ref Error, eOrder.log_path, Web, ref err);

                    // For example, faultcode soapenv:Server and faultstring X make err the cqError
                    // resource text, a line break, then "soapenv:Server: X".
                    err = jalrivo.dll.Properties.Resources.cqError + "\r\n"
                    + ErrCode + ": " + Error;

                    return false;
                }


                // No Error..
                cEOrder.EOrderLine[] arrEOrderLine = null;
                // Decoded lines replace eOrder.arrEOrderLine only when decoding succeeds;
                // otherwise the lines that were sent remain.
                if (DecodeCarQuestOrder(strRes, eOrder.arrEOrderLine, ref arrEOrderLine, LogPath, Web, ref err))
                {

                    eOrder.arrEOrderLine = arrEOrderLine;
                }
            }
            catch (System.Exception excep)
            {
                // Exceptions from building, posting or fault decoding are passed to sr.TrapError
                // with err, and the order reports failure.
                sr.TrapError(excep, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return false;
            }
            return true;
            

        }

        /// <summary>
        /// Builds one outer order element carrying systemId, orderType, store and po. It then adds
        /// one nested order per line of eOrder.arrEOrderLine whose SuppOrderCode is neither null
        /// nor empty. Each nested order repeats the vehicle, then gives line from Man, number from
        /// PartNo and quantity from OrderQty. For example, three lines with codes on only the first
        /// and third produce two nested orders.
        /// </summary>
        public string CreateCarQuestOrderRequest(string Username, string Password,
            string Store, cEOrder.EOrder eOrder, cAAIA.AAIAVehicle aaiaVeh, string LogPath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement eData = null;

            // Create <soapenv:envelope Element
            XmlElement eEnvelope = doc.CreateElement("soapenv", "Envelope", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:soapenv", nsSoap.ToString());
            eEnvelope.SetAttribute("xmlns:wsse", nsSecExt.ToString());
            eEnvelope.SetAttribute("xmlns:wsu", nsSecUtil.ToString());

            doc.AppendChild(eEnvelope);

            // Create <soapenv:header> element
            XmlElement eHeader = doc.CreateElement("soapenv", "Header", nsSoap.ToString());
            eEnvelope.AppendChild(eHeader);

            // Create and Append <wsse:security> element to soapenv:Header element
            // Append wsse:UsernameToken element to wsse:Security element
            CreateSecurityXML(ref doc, ref eHeader, ref eData, Username, Password);

            // Create <soapenv:Body> element - Body contains Service Element
            XmlElement eBody = doc.CreateElement("soapenv", "Body", nsSoap.ToString());
            eEnvelope.AppendChild(eBody);

            //<soapenv:Body>
            //  <ori:order>
            //     <ori:systemId>urn:uuid:YOUR-LIVE-SYSTEM-ID</ori:systemId>
            //     <ori:orderType>regular</ori:orderType>
            //     <ori:store>4045</ori:store>
            //     <ori:po>refnum</ori:po>
            //     <ori:order>
            //        <orderVeh:acesVehicle sentAsTransportRV="false" xmlns:ven="http://ws.carquest.com/2006/types/vehicle" xmlns:lex="http://ws.carquest.com/2006/types/lexicon" xmlns:orderVeh="http://ws.carquest.com/2006/types/order">
            //           <ven:year>2016</ven:year>
            //           <ven:makeName>DODGE</ven:makeName>
            //           <ven:modelName>RAM PICKUP 1500</ven:modelName>
            //           <ven:submodel>
            //              <ven:name>SLT | 4 Doors, 4WD</ven:name>
            //           </ven:submodel>
            //        </orderVeh:acesVehicle>
            //        <orderVeh:id xmlns:orderVeh="http://ws.carquest.com/2006/types/order" xmlns:part="http://ws.carquest.com/2006/types/part">
            //           <part:line>RAYB</part:line>
            //           <part:number>WA23102</part:number>
            //        </orderVeh:id>
            //        <orderVeh:quantity>1</orderVeh:quantity>
            //     </ori:order>
            //  </ori:order>
            //</soapenv:Body>

            // Create <ord:order> Element
            XmlElement eOrd = doc.CreateElement("ord", "order", nsOrderSvc.ToString());
            eBody.AppendChild(eOrd);

            // systemID
            eData = doc.CreateElement("ord", "systemId", nsOrderSvc.ToString());
            // OrderSysID was fixed by the constructor's Dev flag.
            eData.InnerText = OrderSysID; 
            eOrd.AppendChild(eData);

            // orderType
            eData = doc.CreateElement("ord", "orderType", nsOrderSvc.ToString());
            eData.InnerText = "regular";
            eOrd.AppendChild(eData);

            // store
            eData = doc.CreateElement("ord", "store", nsOrderSvc.ToString());
            eData.InnerText = Store;
            eOrd.AppendChild(eData);

            // po
            eData = doc.CreateElement("ord", "po", nsOrderSvc.ToString());
            // The PO number from eOrder is sent once for the whole order.
            eData.InnerText = eOrder.PONo;
            eOrd.AppendChild(eData);

            // ord:order
            for (int i = 0; i <= eOrder.arrEOrderLine.Length - 1; i++)
            {
                // Lines without a SuppOrderCode are left out of the request but stay in eOrder.
                // DecodeCarQuestOrder later builds its output only from the lines the reply
                // confirms.
                if (eOrder.arrEOrderLine[i].SuppOrderCode != null && eOrder.arrEOrderLine[i].SuppOrderCode != "")
                {
                    // Create <order:order> Element
                    XmlElement eOrdNum = doc.CreateElement("ord", "order", nsOrderSvc.ToString());
                    // The nested element reuses the name order inside the outer order, as in the
                    // sample.
                    eOrd.AppendChild(eOrdNum);

                    // append the vehicle information...
                    XmlElement eVeh = doc.CreateElement("ordVeh", "acesVehicle", nsOrderType.ToString());
                    eOrdNum.AppendChild(eVeh);
                    pub.cCarQuestVeh.CreateVehicleXML(ref doc, ref eVeh, aaiaVeh);


                    // append the line and part...
                    XmlElement eId = doc.CreateElement("ordVeh", "id", nsOrderType.ToString());
                    eOrdNum.AppendChild(eId);

                    // line
                    eData = doc.CreateElement("part", "line", nsPartType.ToString());
                    eData.InnerText = eOrder.arrEOrderLine[i].Man;
                    eId.AppendChild(eData);

                    // number
                    eData = doc.CreateElement("part", "number", nsPartType.ToString());
                    eData.InnerText = eOrder.arrEOrderLine[i].PartNo;
                    eId.AppendChild(eData);

                    // quantity
                    eData = doc.CreateElement("ordVeh", "quantity", nsOrderType.ToString());
                    eData.InnerText = eOrder.arrEOrderLine[i].OrderQty.ToString();
                    eOrdNum.AppendChild(eData);

                }
            }
            SaveRequestLog(doc, LogPath + "cqOrderRequest.xml");

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Reads each orderedQuantity in orderResponse into one EOrderLine appended to
        /// arrEOrderLineOut, in reply order. The line starts as whatever
        /// pub.cEOrder.GetOGEOrderLine returns for the reply's number and line from
        /// arrEOrderLineIn. PartNo and Man are then reset from the reply through TrimReturn with 25
        /// and 30, and Cost, OrderQty and RecQty are taken from the reply. Any exception is passed
        /// to sr.TrapError and the method returns false, with arrEOrderLineOut holding the lines
        /// decoded so far.
        /// </summary>
        public Boolean DecodeCarQuestOrder(string xml, cEOrder.EOrderLine[] arrEOrderLineIn, ref cEOrder.EOrderLine[] arrEOrderLineOut, string LogPath, Boolean Web, ref string err)
        {
            // read the values...
            try
            {
                TextReader xmlString = new StringReader(xml);
                XDocument xDoc = XDocument.Load(xmlString);

                xDoc.Save(LogPath + "cqOrderResponse.xml");

                XElement root = xDoc.Root;

                foreach (XElement raw in root.Element(nsSoap + "Body")
                                                    .Elements(nsOrderSvc + "orderResponse"))
                {
                    foreach (XElement cat in raw.Elements(nsOrderSvc + "orderedQuantity"))
                    {
                        if (arrEOrderLineOut == null)
                        {
                            arrEOrderLineOut = new cEOrder.EOrderLine[1];
                        }
                        else
                        {
                            Array.Resize(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
                        }

                        foreach (XElement id in cat.Elements(nsOrderType + "id"))
                        {
                            // The fields assigned after this call override what GetOGEOrderLine
                            // returned for them.
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1] =
                                pub.cEOrder.GetOGEOrderLine(arrEOrderLineIn, (string)id.Element(nsPartType + "number"), (string)id.Element(nsPartType + "line"));

                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = pub.cEOrder.TrimReturn((string)id.Element(nsPartType + "number"), 25);
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = pub.cEOrder.TrimReturn((string)id.Element(nsPartType + "line"), 30);
                        }

                        foreach (XElement cost in cat.Elements(nsOrderType + "buyPrice"))
                        {
                            // buyPrice amount is parsed as decimal with the current culture; a
                            // line without buyPrice keeps the cost it got from GetOGEOrderLine.
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal((string)cost.Element(nsComType + "amount"));
                        }

                        // The explicit int conversion of an XElement parses its text and throws
                        // when the element is absent, which sends control to the catch.
                        arrEOrderLineOut[arrEOrderLineOut.Length - 1].OrderQty = (int)cat.Element(nsOrderType + "quantityOrdered");

                        int AvailQty = (int)cat.Element(nsOrderType + "quantityAvailable");
                        // RecQty is the smaller of the quantities ordered and available. For
                        // example, 4 ordered and 3 available gives RecQty 3, while 2 ordered and 5
                        // available gives RecQty 2.
                        if (AvailQty >= arrEOrderLineOut[arrEOrderLineOut.Length - 1].OrderQty)
                        {
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = (int)cat.Element(nsOrderType + "quantityOrdered");
                        }
                        else
                        {
                            arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = AvailQty;
                        }

                    }
                }
                return true;
            }
            catch (Exception excep)
            {
                sr.TrapError(excep, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return false;
            }
        }

        /// <summary>
        /// Reads only the first Fault in the Body. faultcode and faultstring are matched without a
        /// namespace, since SOAP 1.1 leaves them unqualified, as in the sample. Returns true even
        /// when no Fault is present, leaving ErrCode and Error unchanged; a parse failure is passed
        /// to sr.TrapError and returns false.
        /// </summary>
        public Boolean DecodeCarQuestError(string xml, ref string ErrCode, ref string Error, string LogPath, Boolean Web, ref string err)
        {
            // read the values...
            try
            {
                TextReader xmlString = new StringReader(xml);
                XDocument xDoc = XDocument.Load(xmlString);

                // The reply is logged as cqErrorResponse.xml under the given path; OrderCarQuest
                // passes eOrder.log_path here.
                xDoc.Save(LogPath + "cqErrorResponse.xml");

                XElement root = xDoc.Root;

                //<soapenv:Envelope xmlns:soapenv="http://schemas.xmlsoap.org/soap/envelope/">
                //    <soapenv:Body>
                //        <soapenv:Fault>
                //            <faultcode>soapenv:Server</faultcode>
                //            <faultstring>Attribute 'line' for element 'number' in namespace 'http://ws.carquest.com/2006/types/commonPart' does not validate in namespace 'http://ws.carquest.com/2006/types/vehicleFaults'</faultstring>
                //        </soapenv:Fault>
                //    </soapenv:Body>
                //</soapenv:Envelope>

                foreach (XElement raw in root.Element(nsSoap + "Body")
                                                    .Elements(nsSoap + "Fault"))
                {
                    ErrCode = (string)raw.Element("faultcode");
                    Error = (string)raw.Element("faultstring");
                    break;
                    
                }
                return true;
            }
            catch (Exception excep)
            {
                sr.TrapError(excep, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return false;
            }
        }

        #endregion
    }
}
