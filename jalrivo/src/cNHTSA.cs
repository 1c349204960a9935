/*
 * Turns vehicle-decode XML for a VIN into readable text or into fields of a cAAIA.AAIAVehicle.
 * DecodeVinNHTSA builds the request URL from the VIN and its model year and passes it to a
 * fNHTSADecode dialog; afterwards it returns whatever pub.aaiaVeh holds. Both parsers walk the
 * DecodedVariable elements under Results and skip entries with a missing or empty Value. They use
 * CheckValidPair to keep either every variable or a fixed set of twelve IDs. Errors in either
 * parser go to pub.sr.TrapError, and the text built so far is returned.
 */
using System;

using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace jalrivo.dll
{
    public class cNHTSA
    {
        // The base URL for the VIN service - just append the VIN
        private const string NHTSA_VIN_URL = "https://vpic.nhtsa.dot.gov/api/vehicles/decodevin/";
        /// <summary>
        /// Builds one line per kept variable and ends each with CRLF. For ID "26", Variable "Make"
        /// and Value "X", All gives "(26) -Make: X" and otherwise "Make: X". If no entry passes,
        /// the method returns null.
        /// </summary>
        public string DecodeVinNHTSAMsgBox(string xml, bool All, bool Web, ref string err)
        {
            string info = null;
            try
            {
                // A missing Results element or an XML parse error throws here or in the loop
                // header, and the catch below handles it.
                TextReader stringReader = new StringReader(xml);
                XDocument doc = XDocument.Load(stringReader);
                foreach (XElement x in doc.Root.Element("Results").Elements("DecodedVariable"))
                {
                    string ID = (string)x.Element("VariableId");
                    string Var = (string)x.Element("Variable");
                    string val = (string)x.Element("Value");
                    if (val != null)
                    {
                        if (val != "")
                        {
                            if (CheckValidPair(ID, All))
                            {
                                if (All)
                                {
                                    info = info + "(" + ID + ") -" + Var + ": " + val + "\r\n";
                                }
                                else
                                {
                                    info = info + Var + ": " + val + "\r\n";
                                }
                            }
                        }
                    }

                }
                return info;
            }
            catch (Exception e)
            {
                // After the error is trapped, the lines gathered before the failure are still
                // returned.
                pub.sr.TrapError(e, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web,ref err);
            }
            return info;
        }
        /// <summary>
        /// With All set, every ID passes, including null. Otherwise only the twelve listed IDs
        /// pass, and these match the cases handled in DecodeNHTSAVinData.
        /// </summary>
        private bool CheckValidPair(string ID, bool All)
        {
            bool CheckOK = false;
            if (All)
            {
                CheckOK = true;
                return CheckOK;
            }
            if (ID == "5" || ID == "9" || ID == "11" || ID == "12" || ID == "13" || ID == "14" || ID == "15" || ID == "26" || ID == "28" || ID == "29" || ID == "38" || ID == "64")
            {
                CheckOK = true;
                return CheckOK;
            }
            return CheckOK;
        }
        /// <summary>
        /// Copies the decoded variables into arrAAIAVeh. Make, model and year change only when
        /// their IDs appear in the response. Submodel, body and engine strings are always
        /// overwritten after the loop, even when their parts are missing. The returned info is null
        /// because nothing here assigns it.
        /// </summary>
        public string DecodeNHTSAVinData(string xml, bool All, ref cAAIA.AAIAVehicle arrAAIAVeh, string DebugPath, bool Web, ref string err)
        {
            string info = null;
            string BodyStyle = null;
            string Doors = null;
            string Displacement = null;
            string Cyl = null;
            string FuelInd1 = null;
            string FuelInd2 = null;
            string cCode = null;
            string EngConfig = null;
            string Submodel = null;
            try
            {
                TextReader stringReader = new StringReader(xml);
                XDocument doc = XDocument.Load(stringReader);
                // The file name is appended straight onto DebugPath, so the path needs its own
                // trailing separator. This save runs before the loop, so if it fails the catch is
                // reached and no vehicle field is set.
                doc.Save(DebugPath + "nhtsaVINResponse.xml");
                foreach (XElement x in doc.Root.Element("Results").Elements("DecodedVariable"))
                {
                    string ID = (string)x.Element("VariableId");
                    string Var = (string)x.Element("Variable");
                    // Make and model take their numeric IDs from ValueID, while the year is read
                    // from Value itself.
                    string valID = (string)x.Element("ValueID");
                    string val = (string)x.Element("Value");
                    if (val != null)
                    {
                        if (val != "")
                        {

                            // Passing false limits the switch to the twelve IDs CheckValidPair
                            // accepts.
                            if (CheckValidPair(ID, false))
                            {
                                switch (ID)
                                {
                                    case "5":
                                        // The first match in this order wins, so a value holding
                                        // two of these words takes the earlier label. A value
                                        // matching none leaves BodyStyle unset.
                                        if (val.IndexOf("Sedan") != -1)
                                        {
                                            BodyStyle = "Sedan";
                                        }
                                        else if (val.IndexOf("SUV") != -1)
                                        {
                                            BodyStyle = "Sport Utility";
                                        }
                                        else if (val.IndexOf("Hatch") != -1)
                                        {
                                            BodyStyle = "Hatchback";
                                        }
                                        else if (val.IndexOf("Conver") != -1)
                                        {
                                            BodyStyle = "Convertible";
                                        }
                                        else if (val.IndexOf("Coupe") != -1)
                                        {
                                            BodyStyle = "Coupe";
                                        }
                                        else if (val.IndexOf("Incomplete") != -1)
                                        {
                                            BodyStyle = "Cab & Chassis";
                                        }
                                        else if (val.IndexOf("Pickup") != -1)
                                        {
                                            BodyStyle = "Pickup";
                                        }
                                        else if (val.IndexOf("Van") != -1)
                                        {
                                            BodyStyle = "Van";
                                        }
                                        break;

                                    case "9":
                                        Cyl = val;
                                        break;
                                    case "11":
                                        Displacement = val;
                                        break;
                                    case "12":
                                        FuelInd1 = val;
                                        break;
                                    case "13":
                                        cCode = val;
                                        break;
                                    case "14":
                                        Doors = val;
                                        break;
                                    case "15":
                                        FuelInd2 = val;
                                        break;
                                    case "26":
                                        arrAAIAVeh.vehicle.baseVeh.make.MakeID = pub.sr.GetNumericValueInt(valID);
                                        arrAAIAVeh.vehicle.baseVeh.make.Make = val;
                                        break;
                                    case "28":
                                        arrAAIAVeh.vehicle.baseVeh.model.ModelID = pub.sr.GetNumericValueInt(valID);
                                        arrAAIAVeh.vehicle.baseVeh.model.Model = val;
                                        break;
                                    case "29":
                                        arrAAIAVeh.vehicle.baseVeh.year.YearID = pub.sr.GetNumericValueInt(val);
                                        break;
                                    case "38":
                                        Submodel = val;
                                        break;
                                    case "64":
                                        // "In-Line" is tested first and gives "L". Otherwise the
                                        // first of V or W found in the text wins, and a value with
                                        // neither leaves EngConfig unset.
                                        if (val.IndexOf("In-Line") != -1)
                                        {
                                            EngConfig = "L";
                                        }
                                        else if (val.IndexOf("V") != -1)
                                        {
                                            EngConfig = "V";
                                        }
                                        else if (val.IndexOf("W") != -1)
                                        {
                                            EngConfig = "W";
                                        }
                                        break;

                                }


                            }
                        }
                    }

                }

                // When no ID 38 appeared, this writes null over any earlier submodel.
                arrAAIAVeh.vehicle.submodel.Submodel=Submodel;
                // Unset parts join as empty text, so a missing body class still leaves "D ". For
                // example Doors "4" and BodyStyle "Sedan" give "4D Sedan".
                arrAAIAVeh.vehicle.body.BodyString = Doors + "D " + BodyStyle;
                // The engine string uses the ID 13 value as liters, then the configuration letter,
                // then the cylinder count. For example "2.46", "V" and "6" give "2.5L V6", and an
                // unset part joins as empty text.
                arrAAIAVeh.vehicle.engine.EngineString = RoundLiters(cCode) + "L " + EngConfig + Cyl;
                return info;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return info;
        }
        /// <summary>
        /// Always returns true, whatever happens in the dialog. aaiaVeh is replaced by the shared
        /// pub.aaiaVeh only after the modal dialog has closed.
        /// </summary>
        public bool DecodeVinNHTSA(string VIN, ref cAAIA.AAIAVehicle aaiaVeh)
        {
            // The model year is derived from the VIN before the URL is built, because the query
            // needs it.
            int Year = pub.cYear.GetYearFromCode(VIN);
            string URL = GetNHTSAVinURL(VIN, Year);
            fNHTSADecode f = new fNHTSADecode(URL);
            f.ShowDialog();
            // Disposing right after ShowDialog frees the form's resources, since a form shown
            // modally is not disposed when it closes.
            f.Dispose();
            f = null;
            aaiaVeh = pub.aaiaVeh;
            return true;
        }
        /// <summary>
        /// The VIN is appended unencoded, followed by the xml format and the model year. A VIN ABC
        /// with year 2015 gives the base URL followed by ABC?format=xml&amp;modelyear=2015.
        /// </summary>
        public string GetNHTSAVinURL(string VIN, int Year)
        {
            string url = NHTSA_VIN_URL;
            url += VIN;
            url += "?format=xml&modelyear=";
            url = url + Year.ToString();
            return url;
        }
        /// <summary>
        /// Numeric text is reformatted to one decimal place, so "1.998" becomes "2.0" and "2"
        /// becomes "2.0". Any value that pub.sr.IsNumeric rejects is returned unchanged.
        /// </summary>
        public string RoundLiters(string val)
        {
            string Lit = val;
            if (pub.sr.IsNumeric(Lit))
            {
                Lit = System.Convert.ToDecimal(val).ToString("0.0");
            }
            return Lit;
        }

    }
}
