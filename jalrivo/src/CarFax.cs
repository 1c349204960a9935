/*
 * Talks to a vehicle-history web service for three jobs: decoding a VIN or plate into AAIA vehicle
 * records, fetching and showing a VIN's service history, and calling the consumer-account
 * endpoints for state, pitch text and enrollment. The constructor picks test or production account
 * URLs from the dev flag, and each request method also swaps in the test location ID when dev is
 * set. VIN decoding posts an XML body, parses the XML reply and may open a dialog to pick a
 * submodel; the other calls post JSON and deserialize the reply into the plain classes at the end
 * of the file. Separately, repair-order items are written to a quoted, pipe-delimited text file
 * that is then zipped, with the zip's name kept in CarFaxFile.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Net;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Holds the account URLs fixed at construction, the dev flag read by every request method, and
    /// the zip name left by the last successful CreateCarFaxFile.
    /// </summary>
    public class cCarFax
    {
        /// <summary>
        /// One row of service history as handed to the history dialog, filled from one display
        /// record of the JSON reply; Description carries that record's text lines.
        /// </summary>
        public struct CarFaxServiceHistory
        {
            public string Date;
            public string Mileage;
            public string Service;
            public string[] Description;
        }
        /// <summary>
        /// One repair-order line to export. MakeCarFaxDataFile writes it only when CarFaxDecoded is
        /// true, combining the shop address fields, the decoded vehicle in aaiaVeh and the labor
        /// item fields.
        /// </summary>
        public struct CarFaxVehicleHistoryItem
        {
            public bool CarFaxDecoded;

            // Co Data
            public string CoName;
            public string Add1;
            public string Add2;
            public string City;
            public string State;
            public string Zip;

            // VIN
            public cAAIA.AAIAVehicle aaiaVeh;
            public string VIN;
            public string SOC;
            public string License;
            public string Trans;

            // Vehicle Hx
            public string Date;
            public string Mileage;
            public int ROID;
            public int ItemCatID;
            public string LaborTitle;
            public string LaborDesc;
            public string AppTitle;
        }

        #region Vars
        /// <summary>
        /// Set through ZipFile to the zip's file name, which is the text file name with txt
        /// replaced by zip; it is relative to the tmpPath passed in, not a full path.
        /// </summary>
        public string CarFaxFile = null;
        public string CarFaxEndDate = null;
        /// <summary>
        /// These three URLs are assigned once by the constructor from the test or production
        /// constants below and are read by the account calls.
        /// </summary>
        public string myCarFaxStateURL = null;
        public string myCarFaxPitchURL = null;
        public string myCarFaxSignUpURL = null;
        /// <summary>
        /// When true, the constructor picks the test URLs, and every request method replaces the
        /// caller's LocationID with LOCATION_ID_TEST.
        /// </summary>
        public bool dev = false;

        /// <summary>
        /// Endpoint for the XML plate/VIN decode request built by GetQuickVINRequest.
        /// </summary>
        private const string POSTING_URL_QUICK_VIN = "https://quickvin.carfax.com/1";
        /// <summary>
        /// Endpoint for the JSON service-history request in GetServiceHistory; it does not depend
        /// on dev.
        /// </summary>
        private const string POSTING_URL_SERV_HX = "https://servicesocket.carfax.com/data/1";
        public const string CAR_FAX_FTP = "ftp://ftp.carfax.com";
        public const string CAR_FAX_USER = "YOUR_CARFAX_FTP_USER";
        public const string CAR_FAX_PASS = "YOUR_CARFAX_FTP_PASSWORD";
        #endregion

        #region Constants
        /// <summary>
        /// Sent as the product-data-id element in the decode XML.
        /// </summary>
        private const string PROD_ID_SERV_QUICK_VIN = "YOUR_QUICKVIN_PRODUCT_DATA_ID";
        /// <summary>
        /// Sent as productDataId in the service-history JSON.
        /// </summary>
        private const string PROD_ID_SERV_HX = "YOUR_SERVICE_HISTORY_PRODUCT_DATA_ID";
        /// <summary>
        /// Location ID used in place of the caller's value on every request while dev is true.
        /// </summary>
        private const string LOCATION_ID_TEST = "CARFAX";
        #endregion

        /// <summary>
        /// The URLs are fixed here, so setting the public dev field later changes the location ID
        /// that is sent but not which endpoints are called.
        /// </summary>
        public cCarFax(bool Dev)
        {
            dev = Dev;
            if(dev)
            {
                myCarFaxStateURL = MY_CARFAX_STATE_URL_TEST;
                myCarFaxPitchURL = MY_CARFAX_PITCH_URL_TEST;
                myCarFaxSignUpURL = MY_CARFAX_SIGNUP_URL_TEST;
            }
            else
            {
                myCarFaxStateURL = MY_CARFAX_STATE_URL_PROD;
                myCarFaxPitchURL = MY_CARFAX_PITCH_URL_PROD;
                myCarFaxSignUpURL = MY_CARFAX_SIGNUP_URL_PROD;
            }
        }

        /// <summary>
        /// Returns false only when the reply text says no VIN was found; otherwise it returns true
        /// even if parsing fails, in which case aaiaVeh may be null or partly filled and err is set
        /// by the error trap. VIN is both sent in the request and overwritten with the VIN found in
        /// the reply. The request is logged under pub.app.DebugPath, while the parsed reply is
        /// saved under LogPath.
        /// </summary>
        public bool DecodeQuickVIN(string SOC, string License, ref string VIN, ref cAAIA.AAIAVehicle[] aaiaVeh, string LocationID, string LogPath, bool Web, ref string err)
        {
            if (dev)
            {
                LocationID = LOCATION_ID_TEST;
            }

            // HttpPost reports its errors into the shared pub.err, not into this method's err
            // parameter.
            string posting = GetQuickVINRequest(SOC, License, VIN, PROD_ID_SERV_QUICK_VIN, LocationID, pub.app.DebugPath);
            string response = pub.sdr_web.HttpPost(POSTING_URL_QUICK_VIN, posting, false, ref pub.err);
            
            // Matched as plain text in the raw reply before any XML parsing is attempted.
            if (response.IndexOf("No VIN was found") != -1)
            {
                return false;
            }
            else
            {
                // Try again w/out tags
                if (response.IndexOf("Invalid VIN for Plate/State") != -1)
                {
                    // Clearing License makes GetQuickVINRequest leave out both the plate and state
                    // elements, so the second request sends only VIN, product and location.
                    License = null;
                    posting = GetQuickVINRequest(SOC, License, VIN, PROD_ID_SERV_QUICK_VIN, LocationID, pub.app.DebugPath);
                    response = pub.sdr_web.HttpPost(POSTING_URL_QUICK_VIN, posting, false, ref pub.err);
                }

                // Decodes whichever reply came last, which is the retry's reply when a retry was
                // made.
                aaiaVeh = DecodeCarFaxData(response, ref VIN, LogPath, Web, ref err);
                return true;
            }
        }
        /// <summary>
        /// Builds the XML request by string concatenation, inserting the values as given, and logs
        /// it. Plate and state are written only when both are non-empty; for example License
        /// "ABC123" with SOC null sends only the vin, product and location elements.
        /// </summary>
        private string GetQuickVINRequest(string SOC, string License, string VIN, string ProductDataID, string LocationID, string LogPath)
        {
            string tmp = null;
            tmp += "<carfax-request>\r\n";
            if(License != null && License != "" && SOC != null && SOC != "")
            {
                tmp += "<license-plate>" + License + "</license-plate>\r\n";
                tmp += "<state>" + SOC + "</state>\r\n";
            }
            
            tmp += "<vin>" + VIN + "</vin>\r\n";
            tmp += "<product-data-id>" + ProductDataID + "</product-data-id>\r\n";
            tmp += "<location-id>" + LocationID + "</location-id>\r\n";
            tmp += "</carfax-request>\r\n";

            // LogPath is prefixed directly to the file name, so it needs a trailing separator;
            // CreateText replaces the previous log, keeping only the latest request.
            StreamWriter sw = File.CreateText(LogPath + "carfaxDecodeRequest.txt");
            sw.WriteLine(tmp);
            sw.Close();
            return tmp;
        }
        /// <summary>
        /// Parses the decode reply and returns one AAIAVehicle per trim element under
        /// quickvinplus/vin-info/carfax-vin-decode, or null when there are none. Any exception,
        /// including a missing element on that path, goes to TrapError and the array built so far
        /// is returned.
        /// </summary>
        private cAAIA.AAIAVehicle[] DecodeCarFaxData(string xml, ref string VIN, string LogPath, bool Web, ref string err)
        {
            cAAIA.AAIAVehicle[] aaiaVeh = null;

            try
            {
                TextReader tr = new StringReader(xml);
                XDocument doc = XDocument.Load(tr);
                string submodelList = null;

                // Saves the parsed reply under LogPath, replacing the previous one.
                doc.Save(LogPath + "carFaxDecodeVINResponse.xml");

                //  <trim>
                //      <base-year-full base-year-model-id="33479" base-year-model="2014"/>
                //      <aaia-legacy-veh-year base-year-model-id="33479">2014</aaia-legacy-veh-year>
                //      <aaia-legacy-make base-make-id="246">Nissan</aaia-legacy-make>
                //      <base-make-id>246</base-make-id>
                //      <base-make-name>Nissan</base-make-name>
                //      <aaia-legacy-model base-model-id="56325">Altima</aaia-legacy-model>
                //      <oem-base-model base-model-id="56325">Altima</oem-base-model>
                //      <base-model-id>56325</base-model-id>
                //      <base-model-name>Altima</base-model-name>
                //      <footnote>S</footnote>
                //      <footnote-text>Engine - 3.5L V-6 Engine (135.6 cu. in.), SOHC, 24V SFI engine, designation - VQ35DE engine, Oil pan (5 quart), with 3-way catalytic converter Trim Level - 3.5 SL, Nissan Intelligent Key, manual air conditioning, power 5-way driver seat with power lumbar support, 4-way power front passenger seat (2-way sliding, reclining) with power lumbar support and driver memory, leather 50/50 split folding rear seat (4-way head restraints), trip odometer, power windows, NissanConnect Mobile Care, Nissan Navigation System, (Bluetooth technology, NissanConnect Services, navigation, Voice control system, Hands-free phone system), Rosewood interior trim, radio AM/FM/CD (in-dash 6-disc changer) and auxiliary input jack, 7 speakers including subwoofer, locking glove box, variable intermittent front and rear fixed interval wipers, driver and passenger under seat storage trays, Multi-function Display Meter, and Power heated outside mirrors</footnote-text>
                //      <aaia-legacy-bodtype>FI/FN</aaia-legacy-bodtype>
                //      <oem-body-type>FI/FN</oem-body-type>
                //      <body-type-id>9541</body-type-id>
                //      <body-type-name>Sedan-4Dr</body-type-name>
                //      <nonoem-body>Sedan, 4Dr</nonoem-body>
                //      <aaia-legacy-numdoors>4 Door</aaia-legacy-numdoors>
                //      <nonoem-doors>4 Doors</nonoem-doors>
                //      <doors-check>4</doors-check>
                //      <oem-doors>4</oem-doors>
                //      <aaia-legacy-asp>A</aaia-legacy-asp>
                //      <aaia-legacy-engtype>V</aaia-legacy-engtype>
                //      <oem-cylinders>6</oem-cylinders>
                //      <aaia-legacy-cid>216</aaia-legacy-cid>
                //      <aaia-legacy-cc>3529</aaia-legacy-cc>
                //      <aaia-legacy-liter>3.5L</aaia-legacy-liter>
                //      <oem-engine-information>3.5L V6 SOHC SFI light duty</oem-engine-information>
                //    </trim>

                foreach (XElement trim in doc.Root.Element("quickvinplus").Element("vin-info").Element("carfax-vin-decode").Elements("trim"))
                {
                    // The array grows by one slot per trim, so the vehicle being filled is always
                    // the last slot, aaiaVeh.Length - 1.
                    if (aaiaVeh == null)
                    {
                        aaiaVeh = new cAAIA.AAIAVehicle[1];
                    }
                    else
                    {
                        Array.Resize(ref aaiaVeh, aaiaVeh.Length + 1);
                    }

                    if(pub.sr.IsNumeric((string)trim.Element("aaia-legacy-veh-year")))
                    {
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.year.YearID = Convert.ToInt32((string)trim.Element("aaia-legacy-veh-year"));
                    }
                    // When this yields 0, the year is taken from base-year-model instead.
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.year.YearID = (int)pub.sr.EmptyToZero((string)trim.Element("aaia-legacy-veh-year"));
                    if (aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.year.YearID == 0)
                    {
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.year.YearID = (int)pub.sr.EmptyToZero((string)trim.Element("base-year-model"));
                    }
                    // Make and model prefer the legacy elements and fall back only when that
                    // element is absent, since the string cast of a missing element is null; an
                    // empty legacy element is kept as an empty string.
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.make.Make = (string)trim.Element("aaia-legacy-make");
                    if (aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.make.Make == null)
                    {
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.make.Make = (string)trim.Element("base-make-name");
                    }
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.model.Model = (string)trim.Element("aaia-legacy-model");
                    if (aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.model.Model == null)
                    {
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.baseVeh.model.Model = (string)trim.Element("oem-base-model");
                    }
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.submodel.Submodel = (string)trim.Element("aaia-legacy-submodel");
                    // A submodel of a single space is shown as "-".
                    if (aaiaVeh[aaiaVeh.Length - 1].vehicle.submodel.Submodel == " ")
                    {
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.submodel.Submodel = "-";
                    }
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Doors = (string)trim.Element("nonoem-doors");
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Body = (string)trim.Element("nonoem-body");
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Liters = (string)trim.Element("aaia-legacy-liter");
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.CC = (string)trim.Element("aaia-legacy-cc");
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.CID = (string)trim.Element("aaia-legacy-cid");
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Cylinders = (string)trim.Element("oem-cylinders");
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.BlockType = (string)trim.Element("aaia-legacy-engtype");
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.asp.Asp = (string)trim.Element("aaia-legacy-asp");
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.EngineString = (string)trim.Element("oem-engine-information");

                    // Copies the reply's VIN back through the ref parameter; the search runs over
                    // the whole reply rather than the current trim, so every trim pass gives the
                    // same result.
                    foreach (XElement info in doc.Root.Element("quickvinplus").Elements("vin-info"))
                    {
                        if ((string)info.Element("vin") == null || (string)info.Element("vin") != "")
                        {
                            VIN = (string)info.Element("vin");
                            break;
                        }
                    }

                    // submodelList is built on the first trim only; for the second and later trims
                    // the submodel is set to that string as built, and no dialog is shown.
                    if (submodelList != null)
                    {
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.submodel.Submodel = submodelList;
                    }
                    else
                    {
                        submodelList = aaiaVeh[aaiaVeh.Length - 1].vehicle.submodel.Submodel;
                        if (submodelList != null)
                        {
                            // Slash-separated choices become the tab-separated list passed to
                            // fSelect; for example "LX/EX" becomes "LX\tEX" and opens the dialog,
                            // while a lone "Base" becomes "-".
                            submodelList = submodelList.Replace("/", "\t");
                            if (submodelList == "Base")
                            {
                                submodelList = "-";
                            }

                            if (submodelList.IndexOf("\t") != -1)
                            {
                                // The modal dialog is owned by pub.app.Owner and is not skipped
                                // when Web is true. On OK the choice is read from pub.Selection;
                                // on cancel the submodel keeps the raw slash-separated text from
                                // the trim.
                                fSelect dlg = new fSelect(0, submodelList);
                                if (dlg.ShowDialog(pub.app.Owner) == DialogResult.OK)
                                {
                                    aaiaVeh[aaiaVeh.Length - 1].vehicle.submodel.Submodel = pub.Selection;
                                }
                                dlg.Dispose();
                                dlg = null;
                            }
                            else
                            {
                                aaiaVeh[aaiaVeh.Length - 1].vehicle.submodel.Submodel = submodelList;
                            }
                        }
                    }

                    // Reorders a comma body such as "Sedan, 4Dr" into "4Dr Sedan": the text after
                    // the comma, trimmed, then the text before it.
                    int index = aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Body.IndexOf(",");
                    if (index != -1)
                    {
                        string body = aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Body.Substring(index + 1).Trim();
                        string type = aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Body.Substring(0, index);
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Body = body + " " + type;
                    }

                    // Removes every " Door" occurrence, so for example "2 Door" becomes "2".
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Doors = aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Doors.Replace(" Door", "");
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Body = aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Body.Replace("SUV", "Sport Utility");
                    // BodyString joins the door count and the body with the sDS resource string as
                    // separator, after "SUV" has been spelled out.
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.body.BodyString = aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Doors + Properties.Resources.sDS + aaiaVeh[aaiaVeh.Length - 1].vehicle.body.Body;
                    aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Cylinders = aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Cylinders.Trim();

                    if (aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Liters != null)
                    {
                        // Liters lose the unit, so "3.5L" becomes "3.5".
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Liters = aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Liters.Replace("L", "").Trim();
                    }
                    if (aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.BlockType != null && aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.BlockType.Length > 1)
                    {
                        // The block type keeps only its first character, for example "V" out of a
                        // longer code.
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.BlockType = aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.BlockType.Substring(0, 1);
                    }

                    // With no legacy liter value, liters, block type and cylinders are cut by
                    // position from the OEM engine text around its first "L ". For "3.5L V6 SOHC
                    // SFI" i1 is 3, so liters are "3.5" and the block is "V"; i2 is 7, so
                    // cylinders are Substring(6, 1) = "6". EngineString is then rebuilt from these
                    // parts.
                    if (aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Liters == null || aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Liters == "")
                    {
                        string tmpEng = aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.EngineString.Trim();
                        int i1 = tmpEng.IndexOf("L ");
                        int i2 = tmpEng.IndexOf(" ", i1 + 2);
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Liters = tmpEng.Substring(0, i1);
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.BlockType = tmpEng.Substring(i1 + 2, 1);
                        if (i2 != -1)
                        {
                            aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Cylinders = tmpEng.Substring(i1 + 3, i2 - (i1 + 3));
                        }
                        else
                        {
                            aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.Cylinders = tmpEng.Substring(i1 + 3);
                        }
                        aaiaVeh[aaiaVeh.Length - 1].vehicle.engine.EngineString = pub.cEngine.GetEngineString(aaiaVeh[aaiaVeh.Length - 1].vehicle.engine);
                    }
                }
            }
            catch (Exception ex)
            {
                // TrapError receives this object's ToString and the method name; the partly filled
                // array is still returned below.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
            return aaiaVeh;
        }

        [JsonProperty(PropertyName = "serviceHistory")]
        public string ServiceHistory { get; set; }
        /// <summary>
        /// Returns true only when the reply contains display records; unless Web is true it first
        /// shows them in a modal fCarFaxServHx dialog. The rows are not handed back to the caller.
        /// A reply without records returns false, and a network or parse error also returns false
        /// after TrapError sets err.
        /// </summary>
        public bool GetServiceHistory(Form Owner, string VIN, string LocationID, bool Web, ref string err)
        {
            if (dev)
            {
                LocationID = LOCATION_ID_TEST;
            }

            cCarFax.CarFaxServiceHistory[] hxItems = null;

            try
            {
                // Create a request using a URL that can receive a post. 
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(POSTING_URL_SERV_HX);
                request.ContentType = "application/json";
                request.Method = "POST";
                // ServicePointManager.SecurityProtocol is process-wide, so this setting also
                // applies to every later connection in the application, not just this request.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // Start CarFax
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    // JavaScriptSerializer uses the anonymous object's property names as JSON
                    // keys, so vin, productDataId and locationId are the names sent.
                    string json = new JavaScriptSerializer().Serialize(new
                    {
                        vin = VIN,
                        productDataId = PROD_ID_SERV_HX,
                        locationId = LocationID
                    });

                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                // GetResponse throws a WebException for error status codes, which ends in the
                // catch below and a false result.
                var httpResponse = (HttpWebResponse)request.GetResponse();
                string resp = null;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    resp = streamReader.ReadToEnd();
                }

                // Newtonsoft maps the reply onto CarFaxServHxRoot; JSON keys with no matching
                // property are ignored.
                CarFaxServHxRoot root = JsonConvert.DeserializeObject<CarFaxServHxRoot>(resp);

                if (root.serviceHistory.displayRecords != null)
                {
                    // Each display record becomes one history row at the same index, with date,
                    // odometer, type and text mapped to Date, Mileage, Service and Description.
                    hxItems = new cCarFax.CarFaxServiceHistory[root.serviceHistory.displayRecords.Length];
                    for (int x = 0; x <= root.serviceHistory.displayRecords.Length - 1; x++)
                    {
                        hxItems[x].Date = root.serviceHistory.displayRecords[x].displayDate;
                        hxItems[x].Mileage = root.serviceHistory.displayRecords[x].odometer;
                        hxItems[x].Service = root.serviceHistory.displayRecords[x].type;
                        hxItems[x].Description = root.serviceHistory.displayRecords[x].text;
                    }

                    if (!Web)
                    {
                        fCarFaxServHx fCFH = new fCarFaxServHx(hxItems);
                        fCFH.ShowDialog(Owner);
                        fCFH.Dispose();
                        fCFH = null;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        [JsonProperty(PropertyName = "serviceHistory")]
        public string mMyCarFaxState { get; set; }
        /// <summary>
        /// Result of GetMyCarFaxState; both flags stay false when the call fails.
        /// </summary>
        public struct MyCarFaxState
        {
            public bool AcctExists;
            public bool VehExists;
        }

        /// <summary>
        /// Pitch text from GetMyCarFaxPitch; every field stays null when the call fails, and
        /// bullets also stays null when the reply has none.
        /// </summary>
        public struct MyCarFaxPitch
        {
            public string intro;
            public string[] bullets;
            public string outro;
        }
        /// <summary>
        /// Enrollment result copied field by field from SignUpRootobject; every field keeps its
        /// default when the call fails.
        /// </summary>
        public struct MyCarFaxSignup
        {
            public bool accountCreated;
            public bool accountExists;
            public object token;
            public int accountId;
            public bool vehicleCreated;
            public string vehicleError;
            public string accountError;
        }

        private const string MY_CARFAX_PROVIDER_ID = "YOUR_PROVIDER_ID";
        /// <summary>
        /// Each pair holds a beta and a production endpoint; the constructor assigns one of each
        /// pair to the public URL fields according to dev.
        /// </summary>
        private const string MY_CARFAX_STATE_URL_TEST = "https://beta.mycarfax.com/account/state";
        private const string MY_CARFAX_STATE_URL_PROD = "https://www.mycarfax.com/account/state";
        private const string MY_CARFAX_PITCH_URL_TEST = "https://beta.mycarfax.com/account/pitch";
        private const string MY_CARFAX_PITCH_URL_PROD = "https://www.mycarfax.com/account/pitch";
        private const string MY_CARFAX_SIGNUP_URL_TEST = "https://beta.mycarfax.com/account/enroll";
        private const string MY_CARFAX_SIGNUP_URL_PROD = "https://www.mycarfax.com/account/enroll";

        /// <summary>
        /// Posts the provider and location IDs to the pitch URL and returns the message text. On
        /// any error, including a reply without a message object, TrapError sets err and an empty
        /// MyCarFaxPitch is returned instead of an exception being thrown.
        /// </summary>
        public MyCarFaxPitch GetMyCarFaxPitch(string LocationID, bool Web, ref string err)
        {
            MyCarFaxPitch mcfp;
            mcfp = new MyCarFaxPitch();

            if (dev)
            {
                LocationID = LOCATION_ID_TEST;
            }

            try
            {
                // Create a request using a URL that can receive a post. 
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(myCarFaxPitchURL);
                request.ContentType = "application/json";
                request.Method = "POST";
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // Start CarFax
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    string json = new JavaScriptSerializer().Serialize(new
                    {
                        providerId = MY_CARFAX_PROVIDER_ID,
                        locationId = LocationID
                    });

                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                var httpResponse = (HttpWebResponse)request.GetResponse();
                string resp = null;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    resp = streamReader.ReadToEnd();
                }

                MyCarFaxPitchRootobject root = JsonConvert.DeserializeObject<MyCarFaxPitchRootobject>(resp);

                mcfp.intro = root.message.intro;
                mcfp.outro = root.message.outro;

                if(root.message.bullets != null)
                {
                    // The bullets are copied into a new array of the same length and order.
                    mcfp.bullets = new string[root.message.bullets.Length];
                    for (int x = 0; x <= root.message.bullets.Length - 1; x++)
                    {
                        mcfp.bullets[x] = root.message.bullets[x];
                    }
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
            return mcfp;
        }

        /// <summary>
        /// Posts email, provider, location and VIN to the enroll URL and returns the enrollment
        /// result. Errors are not thrown: the caller gets a default MyCarFaxSignup with err set.
        /// </summary>
        public MyCarFaxSignup GetMyCarFaxSignUp(string VIN, string Email, string LocationID, bool Web, ref string err)
        {
            MyCarFaxSignup mcfs;
            mcfs = new MyCarFaxSignup();

            if (dev)
            {
                LocationID = LOCATION_ID_TEST;
            }

            try
            {
                // Create a request using a URL that can receive a post. 
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(myCarFaxSignUpURL);
                request.ContentType = "application/json";
                request.Method = "POST";
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // Start CarFax
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    string json = new JavaScriptSerializer().Serialize(new
                    {
                        email= Email,
                        providerId = MY_CARFAX_PROVIDER_ID,
                        locationId = LocationID,
                        vin=VIN
                    });

                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                var httpResponse = (HttpWebResponse)request.GetResponse();
                string resp = null;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    resp = streamReader.ReadToEnd();
                }

                SignUpRootobject root = JsonConvert.DeserializeObject<SignUpRootobject>(resp);

                mcfs.accountCreated = root.accountCreated;
                mcfs.accountExists = root.accountExists;
                mcfs.token = root.token;
                mcfs.accountId = root.accountId;
                mcfs.vehicleCreated = root.vehicleCreated;
                mcfs.vehicleError = root.vehicleError;
                mcfs.accountError = root.accountError;
            }
            catch (Exception ex)
            {
                // An error whose message contains "409", as the WebException message for an HTTP
                // 409 Conflict reply does, is put into err as it stands without going through
                // TrapError; every other error is trapped as usual.
                if (ex.Message.IndexOf("409") != -1)
                {
                    err = ex.Message;
                }
                else
                {
                    pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
                }
            }
            return mcfs;
        }
        /// <summary>
        /// Sends the same body as the enrollment call, but to the state URL, and reports whether
        /// the account and the vehicle exist; both flags are false after any error.
        /// </summary>
        public MyCarFaxState GetMyCarFaxState(string VIN, string Email, string LocationID, bool Web, ref string err)
        {
            MyCarFaxState mcfs;
            mcfs = new MyCarFaxState();

            if (dev)
            {
                LocationID = LOCATION_ID_TEST;
            }

            try
            {
                // Create a request using a URL that can receive a post. 
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(myCarFaxStateURL);
                request.ContentType = "application/json";
                request.Method = "POST";
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // Start CarFax
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    string json = new JavaScriptSerializer().Serialize(new
                    {
                        email=Email,
                        providerId = MY_CARFAX_PROVIDER_ID,
                        locationId = LocationID,
                        vin=VIN
                    });

                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                var httpResponse = (HttpWebResponse)request.GetResponse();
                string resp = null;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    resp = streamReader.ReadToEnd();
                }

                MyCarFaxStateRootobject root = JsonConvert.DeserializeObject<MyCarFaxStateRootobject>(resp);

                mcfs.AcctExists = root.accountExists;
                mcfs.VehExists = root.vehicleExists;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
            return mcfs;
        }

        /// <summary>
        /// Builds the export in two steps: MakeCarFaxDataFile writes the text file, then ZipFile
        /// creates the zip and stores its name in CarFaxFile. The text file is deleted only after
        /// zipping succeeds. Null items returns false without touching the disk. tmpFile comes in
        /// as a name prefix and goes out as the full text file name.
        /// </summary>
        public bool CreateCarFaxFile(CarFaxVehicleHistoryItem[] items, string CoPhone, string tmpPath, ref string tmpFile, bool Hx, bool Web, ref string err)
        {
            bool fcreated = false;
            try
            {
                if (items != null)
                {
                    if (MakeCarFaxDataFile(items, CoPhone, tmpPath, ref tmpFile, Hx, Web, ref err))
                    {
                        if (ZipFile(tmpPath, ref tmpFile, ref CarFaxFile, Hx, Web, ref err))
                        {
                            File.Delete(tmpFile);
                            fcreated = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally
            {
                // Resets the wait cursor whether or not the export succeeded.
                Cursor.Current = Cursors.Default;
            }
            return fcreated;
        }

        /// <summary>
        /// Writes one quoted, pipe-separated line per decoded item. The file name is the incoming
        /// tmpFile followed by the digits of CoPhone, then _HIST_RO_ when Hx is true or _PROD_RO_
        /// otherwise, then the local time as MMddyyyy_hhmmss with a 12-hour clock, and .txt.
        /// </summary>
        private bool MakeCarFaxDataFile(CarFaxVehicleHistoryItem[] items, string CoPhone, string tmpPath, ref string tmpFile, bool Hx, bool Web, ref string err)
        {
            bool fcreated = false;
            try
            {
                string coPhone = pub.sr.GetNumbersOnly(CoPhone);

                if (Hx)
                {
                    tmpFile = tmpFile + coPhone + "_HIST_RO_" + DateTime.Now.ToString("MMddyyyy") + "_" + DateTime.Now.ToString("hhmmss") + ".txt";
                }
                else
                {
                    tmpFile = tmpFile + coPhone + "_PROD_RO_" + DateTime.Now.ToString("MMddyyyy") + "_" + DateTime.Now.ToString("hhmmss") + ".txt";
                }
                // Creates tmpPath when it is missing; the path is prefixed directly to the file
                // name, so it needs a trailing separator.
                if (!Directory.Exists(tmpPath))
                {
                    Directory.CreateDirectory(tmpPath);
                }
                StreamWriter sw = File.CreateText(tmpPath + tmpFile);

                for (int x = 0; x <= items.Length - 1; x++)
                {
                    // Items not marked CarFaxDecoded are left out of the file.
                    if (items[x].CarFaxDecoded)
                    {
                        string line = null;
                        string phone = coPhone;

                        // Shop Information
                        line = line + "\"" + items[x].VIN + "\"|";
                        // Every field is wrapped in double quotes and followed by a pipe, and the
                        // date goes through pub.sr.FormatDate.
                        line = line + "\"" + pub.sr.FormatDate(items[x].Date) + "\"|";
                        line = line + "\"" + items[x].Mileage + "\"|";
                        line = line + "\"" + items[x].ROID + "\"|";
                        line = line + "\"" + items[x].SOC + "\"|";
                        line = line + "\"" + items[x].License + "\"|";
                        line = line + "\"" + items[x].CoName + "\"|";
                        line = line + "\"" + phone + "\"|";
                        line = line + "\"" + items[x].Add1 + "\"|";
                        line = line + "\"" + items[x].Add2 + "\"|";
                        line = line + "\"" + items[x].City + "\"|";
                        line = line + "\"" + items[x].State + "\"|";
                        line = line + "\"" + items[x].Zip + "\"|";
                        // The shop's phone digits are written twice: after the company name and
                        // again after the zip.
                        line = line + "\"" + phone + "\"|";

                        // Vehicle Information
                        line = line + "\"" + items[x].aaiaVeh.vehicle.baseVeh.make.Make + "\"|";
                        line = line + "\"" + items[x].aaiaVeh.vehicle.baseVeh.model.Model + "\"|";
                        line = line + "\"" + items[x].aaiaVeh.vehicle.baseVeh.year.YearID + "\"|";
                        line = line + "\"" + items[x].ItemCatID + "\"|";
                        line = line + "\"" + items[x].LaborTitle + "\"|";
                        // Line breaks in the labor description become spaces, so each item stays
                        // on a single line of the file.
                        line = line + "\"" + items[x].LaborDesc.Replace("\r\n", " ") + "\"|";
                        line = line + "\"" + items[x].aaiaVeh.vehicle.engine.EngineString + "\"|";
                        line = line + "\"" + items[x].Trans + "\"|";
                        line = line + "\"" + items[x].aaiaVeh.vehicle.submodel.Submodel + "\"|";
                        line = line + "\"" + items[x].aaiaVeh.vehicle.body.BodyString + "\"|";
                        // An empty quoted field is written between BodyString and AppTitle, and
                        // the last field has no trailing pipe.
                        line = line + "\"\"|";
                        line = line + "\"" + items[x].AppTitle + "\"";
                        sw.WriteLine(line);
                    }
                }

                sw.Close();
                sw.Dispose();
                sw = null;
                fcreated = true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
            return fcreated;
        }
        /// <summary>
        /// Creates the zip under tmpPath, naming it by replacing every "txt" in tmpFile with "zip",
        /// then adds the text file as an entry.
        /// </summary>
        private bool ZipFile(string tmpPath, ref string tmpFile, ref string zipFile, bool Hx, bool Web, ref string err)
        {
            bool fcreated = false;
            try
            {
                C1.C1Zip.C1ZipFile c1 = new C1.C1Zip.C1ZipFile();

                // Create zip file
                zipFile = tmpFile.Replace("txt", "zip");
                c1.Create(tmpPath + zipFile);

                // Add temp file & write zip file
                int lastSlash = tmpFile.LastIndexOf("\\");
                // Takes the text after the last backslash, in case tmpFile carries a folder.
                string textFile = tmpFile.Substring(lastSlash + 1);
                // The last 27 characters are exactly TAG_RO_MMddyyyy_hhmmss.txt as built by
                // MakeCarFaxDataFile, so the entry name drops the phone digits and any prefix; a
                // name shorter than 27 characters throws into the catch.
                textFile = textFile.Substring(textFile.Length - 27, 27);
                c1.Entries.Add(tmpPath + tmpFile, textFile);

                fcreated = true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
            return fcreated;
        }

        /// <summary>
        /// Returns 0 when LastSent is not a date, 1 when it is less than 21 whole days before now,
        /// and 2 otherwise. For example 20 days and 23 hours ago gives Days 20 and so 1, while
        /// exactly 21 days ago gives 2; a future date gives negative Days and so 1.
        /// </summary>
        public int ValidateCarFax(string LastSent)
        {
            int Valid = 0;
            DateTime d2 = System.DateTime.Now;
            if (pub.sr.IsDate(LastSent))
            {
                DateTime d1 = Convert.ToDateTime(LastSent);
                if ((d2 - d1).Days < 21)
                {
                    Valid = 1;
                }
                else
                {
                    Valid = 2;
                }
            }
            return Valid;
        }
    }

    /// <summary>
    /// Reply shape for the state call; the property names match the JSON keys that are read.
    /// </summary>
    public class MyCarFaxStateRootobject
    {
        public bool accountExists { get; set; }
        public bool vehicleExists { get; set; }
    }

    /// <summary>
    /// Reply shape for the pitch call; only message is read, and a missing message makes
    /// GetMyCarFaxPitch fail into its catch.
    /// </summary>
    public class MyCarFaxPitchRootobject
    {
        public PitchMessage message { get; set; }
    }

    public class PitchMessage
    {
        public string intro { get; set; }
        public string[] bullets { get; set; }
        public string outro { get; set; }
    }

    /// <summary>
    /// Reply shape for the enrollment call, copied one field at a time into MyCarFaxSignup.
    /// </summary>
    public class SignUpRootobject
    {
        public bool accountCreated { get; set; }
        public bool accountExists { get; set; }
        public object token { get; set; }
        public int accountId { get; set; }
        public bool vehicleCreated { get; set; }
        public string vehicleError { get; set; }
        public string accountError { get; set; }
    }

    /// <summary>
    /// Reply shape for the service-history call; of these, only serviceHistory.displayRecords is
    /// used.
    /// </summary>
    public class CarFaxServHxRoot
    {
        public Carfaxrequest carfaxRequest { get; set; }
        public Errormessages errorMessages { get; set; }
        public Servicehistory serviceHistory { get; set; }
    }

    public class Carfaxrequest
    {
        public long requestTime { get; set; }
        public string vin { get; set; }
        public string productDataId { get; set; }
        public string locationId { get; set; }
    }

    /// <summary>
    /// Has no members, so anything under errorMessages is dropped during deserialization.
    /// </summary>
    public class Errormessages
    {
    }

    public class Servicehistory
    {
        public string vin { get; set; }
        public string make { get; set; }
        public string model { get; set; }
        public string year { get; set; }
        public string bodyTypeDescription { get; set; }
        public string engineInformation { get; set; }
        public string driveline { get; set; }
        public int numberOfServiceRecords { get; set; }
        public int numberOfRecallRecords { get; set; }
        public Servicecategory[] serviceCategories { get; set; }
        public Displayrecord[] displayRecords { get; set; }
    }

    public class Servicecategory
    {
        public string serviceName { get; set; }
        public string dateOfLastService { get; set; }
        public int odometerOfLastService { get; set; }
    }

    /// <summary>
    /// One entry of displayRecords; text is an array of lines and becomes a row's Description.
    /// </summary>
    public class Displayrecord
    {
        public string displayDate { get; set; }
        public string odometer { get; set; }
        public string type { get; set; }
        public string[] text { get; set; }
    }
}
