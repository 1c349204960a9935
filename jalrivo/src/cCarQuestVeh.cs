/*
 * Builds, sends and parses the SOAP messages of a vehicle-lookup web service, and turns the parsed
 * results into vehicle records, lookup arrays and HTML pick lists. Each request builder puts
 * together an envelope, asks pub.cCarQuest.CreateSecurityXML to fill the header, saves a copy
 * under LogPath and returns the XML as a string. Callers post that string to
 * pub.cCarQuest.VehicleHTTPPort and pass the reply to the matching Read method, which also saves
 * it under LogPath. The year, make, model, submodel and engine requests form a chain: each one
 * sends the IDs picked at the levels above and asks for the next attribute. NeedMoreVehicleInfo
 * reads fault text in a reply and opens forms so the user can complete the vehicle, using shared
 * state on pub to carry the choice back.
 */
using System.Data.OleDb;

namespace jalrivo.dll
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Web.UI;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Holds no fields, so every method works only on its arguments and on shared members of pub.
    /// Some methods reach their sibling methods through pub.cCarQuestVeh instead of this, so those
    /// calls go to whatever instance pub holds.
    /// </summary>
    public class cCarQuestVeh
    {
        /// <summary>
        /// Decodes one VIN in a single round trip: build the request, post it, parse the reply.
        /// Returns true when the reply held at least one return element, and the parsed vehicles
        /// come back through aaiaVeh. A reply with no matches sets aaiaVeh to null and returns
        /// false.
        /// </summary>
        public bool DecodeVINCarQuest(string VIN, string Username, string Password, ref cAAIA.AAIAVehicle[] aaiaVeh, string LogPath, bool Web, ref string err)
        {
            // The request builder also writes cqFindVehiclesByVINRequest.xml under LogPath, so the
            // log folder must be writable before any lookup can run.
            string x = pub.cCarQuestVeh.CreateFindVehiclesByVINRequest(Username, Password, VIN, LogPath);
            // The post and the parse are chained with no check in between, so any error text
            // placed in err by the post is left for the caller to inspect.
            string xml = pub.sdr_web.HttpPost(pub.cCarQuest.VehicleHTTPPort, x, Web, ref err);
            // aaiaVeh is overwritten even when the call returns false, so a caller's earlier array
            // is lost on every call.
            aaiaVeh = pub.cCarQuestVeh.ReadFindVehiclesByVINResponse(xml, LogPath);
            if (aaiaVeh != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds an Envelope with a Header and a Body, in that order, with findVehiclesByVIN/vin
        /// in the body. The vin element holds the VIN text exactly as passed; nothing here checks
        /// its length or characters.
        /// </summary>
        public string CreateFindVehiclesByVINRequest(string Username, string Password, string VIN, string LogPath)
        {
            var document = new XmlDocument();
            // This variable is passed by ref to CreateSecurityXML and reused afterwards for the
            // vin element. Whatever the helper leaves in it is replaced before it is used again.
            XmlElement securityElement = null;
            // CreateElement with a prefix and a namespace URI binds the soapenv prefix. The
            // SetAttribute calls below also place the declarations on the root, so every child
            // that uses these prefixes can refer back to them.
            XmlElement envelope = document.CreateElement("soapenv", "Envelope", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:soapenv", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:veh", pub.cCarQuest.nsVehSvc.ToString());
            envelope.SetAttribute("xmlns:wsu", pub.cCarQuest.nsSecUtil.ToString());
            document.AppendChild(envelope);
            var parentElement = document.CreateElement("soapenv", "Header", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(parentElement);
            // The header has to be attached to the envelope before this call, because the helper
            // appends security content into parentElement within the same document.
            pub.cCarQuest.CreateSecurityXML(ref document, ref parentElement, ref securityElement, Username, Password);
            var body = document.CreateElement("soapenv", "Body", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(body);
            var request = document.CreateElement("veh", "findVehiclesByVIN", pub.cCarQuest.nsVehSvc.ToString());
            body.AppendChild(request);
            // The vin element takes the veh prefix in the service namespace. The lookup requests
            // further down place their vehicle attributes under a vehType prefix instead.
            securityElement = document.CreateElement("veh", "vin", pub.cCarQuest.nsVehSvc.ToString());
            securityElement.InnerText = VIN;
            request.AppendChild(securityElement);
            // LogPath is joined to the file name as plain text, so it has to end with a directory
            // separator. For example, "C:\\logs\\" gives C:\\logs\\cqFindVehiclesByVINRequest.xml.
            // A save failure throws before anything is returned.
            document.Save(LogPath + "cqFindVehiclesByVINRequest.xml");
            // The document is serialized into a StringWriter and not into a file, so the string
            // that is returned has no XML declaration with an encoding. The caller posts exactly
            // this text.
            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            document.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Turns a findVehiclesByVINResponse reply into one vehicle record per return element. The
        /// numeric IDs come from the vehicle child, and the text names come from the description
        /// child. Returns null when there are no return elements. Input that is not XML makes
        /// XDocument.Load throw, and a root with no Body child ends in a NullReferenceException.
        /// </summary>
        public cAAIA.AAIAVehicle[] ReadFindVehiclesByVINResponse(string xml, string LogPath)
        {
            cAAIA.AAIAVehicle[] arrVeh = null;
            TextReader textReader = new StringReader(xml);
            var doc = XDocument.Load(textReader);
            // These text holders are declared outside the return loop and are only assigned when
            // their element appears. For example, if a second return's description has no
            // bodyType, the first return's bodyType is reused in its BodyString.
            string doors = null;
            string bodyType = null;
            string blockType = null;
            string cylinders = null;
            string cc = null;
            string cid = null;
            string liters = null;
            string driveType = null;
            string submodel = null;
            // The raw reply is saved before any parsing, so the log file still exists when a later
            // Convert call throws.
            doc.Save(LogPath + "cqFindVehiclesByVINResponse.xml");
            // The path walks Body, then findVehiclesByVINResponse, then return, using the SOAP
            // namespace for Body and the service namespace for the other two. A fault reply has
            // none of these elements, so it yields null instead of throwing.
            foreach (XElement returnEl in from el in doc.Root.Element(pub.cCarQuest.nsSoap + "Body").Elements(pub.cCarQuest.nsVehSvc + "findVehiclesByVINResponse").Elements(pub.cCarQuest.nsVehSvc + "return")
                                          select el)
            {
                // The array grows by one per return. Every assignment below targets the last slot,
                // arrVeh[arrVeh.Length - 1].
                if (arrVeh == null)
                {
                    arrVeh = new cAAIA.AAIAVehicle[1];
                }
                else
                {
                    Array.Resize(ref arrVeh, arrVeh.Length + 1);
                }
                // The child elements are read in the vehType namespace, not the service namespace
                // that wraps them. A mismatch in either one leaves that field at its default.
                foreach (XElement vehicleEl in from el in returnEl.Elements(pub.cCarQuest.nsVehSvc + "vehicle")
                                              select el)
                {
                    // Only year is checked with IsNumeric first. For the other IDs, a missing
                    // element casts to a null string and Convert.ToInt32(null) gives 0, while text
                    // that is present but not numeric throws FormatException.
                    if (pub.sr.IsNumeric((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "year")))
                    {
                        arrVeh[arrVeh.Length - 1].vehicle.baseVeh.year.YearID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "year"));
                    }
                    // Each ID lands in a fixed field of the record, split between the vehicle and
                    // legacyAAIA branches. CreateVehicleXML reads the same fields back when it
                    // builds a request.
                    arrVeh[arrVeh.Length - 1].vehicle.baseVeh.make.MakeID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "make"));
                    arrVeh[arrVeh.Length - 1].vehicle.baseVeh.model.ModelID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "model"));
                    arrVeh[arrVeh.Length - 1].vehicle.submodel.SubmodelID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "submodel"));
                    arrVeh[arrVeh.Length - 1].legacyAAIA.vehConfig.bedConfig.BedConfigID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "bedConfig"));
                    arrVeh[arrVeh.Length - 1].vehicle.body.BodyID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "bodyStyleConfig"));
                    arrVeh[arrVeh.Length - 1].legacyAAIA.vehConfig.driveType.DriveTypeID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "driveType"));
                    arrVeh[arrVeh.Length - 1].legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "mfrBodyCode"));
                    arrVeh[arrVeh.Length - 1].legacyAAIA.vehConfig.wheelBase.WheelBaseID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "wheelBase"));
                    arrVeh[arrVeh.Length - 1].legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "brakeConfig"));
                    arrVeh[arrVeh.Length - 1].legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "springTypeConfig"));
                    arrVeh[arrVeh.Length - 1].legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "steeringConfig"));
                    arrVeh[arrVeh.Length - 1].vehicle.engine.EngineID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "engineConfig"));
                    arrVeh[arrVeh.Length - 1].legacyAAIA.vehConfig.trans.TransmissionID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "transmission"));
                }
                // The description block runs after the vehicle block for the same return, so a
                // numeric year here replaces the year taken from the vehicle element.
                foreach (XElement descriptionEl in from el in returnEl.Elements(pub.cCarQuest.nsVehSvc + "description")
                                              select el)
                {
                    if (pub.sr.IsNumeric((string)descriptionEl.Element(pub.cCarQuest.nsVehType + "year")))
                    {
                        arrVeh[arrVeh.Length - 1].vehicle.baseVeh.year.YearID = Convert.ToInt32((string)descriptionEl.Element(pub.cCarQuest.nsVehType + "year"));
                    }
                    arrVeh[arrVeh.Length - 1].vehicle.baseVeh.make.Make = (string)descriptionEl.Element(pub.cCarQuest.nsVehType + "make");
                    arrVeh[arrVeh.Length - 1].vehicle.baseVeh.model.Model = (string)descriptionEl.Element(pub.cCarQuest.nsVehType + "model");
                    // doors and bodyType are combined further down into BodyString. A missing
                    // element gives null, which the string concatenation treats as empty.
                    doors = (string)descriptionEl.Element(pub.cCarQuest.nsVehType + "bodyNumDoors");
                    bodyType = (string)descriptionEl.Element(pub.cCarQuest.nsVehType + "bodyType");
                    submodel = (string)descriptionEl.Element(pub.cCarQuest.nsVehType + "submodel");
                    // The submodel text "Base" is stored as "-". Any other value, null included,
                    // is kept as it is.
                    if (submodel == "Base")
                    {
                        submodel = "-";
                    }
                    driveType = (string)descriptionEl.Element(pub.cCarQuest.nsVehType + "driveType");
                    // Each engineBase entry is an ebField/uom/value triple. Only the fields that
                    // match the tests below are picked up. When several entries match the same
                    // test, the last one wins.
                    foreach (XElement engineBaseEl in descriptionEl.Elements(pub.cCarQuest.nsVehType + "engineBase"))
                    {
                        // A displacement counts as liters only when uom is exactly "L". The
                        // comparisons are ordinal and case-sensitive, so "l" matches nothing.
                        if (((string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "ebField") == "displacement") && ((string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "uom") == "L"))
                        {
                            liters = (string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "value");
                        }
                        if (((string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "ebField") == "displacement") && ((string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "uom") == "cc"))
                        {
                            cc = (string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "value");
                        }
                        if (((string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "ebField") == "displacement") && ((string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "uom") == "cid"))
                        {
                            cid = (string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "value");
                        }
                        // cylinders and blockType are matched on ebField alone, with no uom check.
                        if ((string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "ebField") == "cylinders")
                        {
                            cylinders = (string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "value");
                        }
                        if ((string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "ebField") == "blockType")
                        {
                            blockType = (string)engineBaseEl.Element(pub.cCarQuest.nsVehType + "value");
                        }
                    }
                    // These three assignments run once per description element, after its
                    // engineBase loop, so they use the values gathered up to that point.
                    arrVeh[arrVeh.Length - 1].vehicle.submodel.Submodel = submodel;
                    // The body text is the door count followed by "D " and the body type. For
                    // example, doors "4" and bodyType "Sedan" give "4D Sedan"; with no doors
                    // element the result is "D Sedan".
                    arrVeh[arrVeh.Length - 1].vehicle.body.BodyString = doors + "D " + bodyType;
                    // The engine text is liters, then "L ", then the block type joined straight to
                    // the cylinder count. For example, "2.4", "L" and "4" give "2.4L L4".
                    arrVeh[arrVeh.Length - 1].vehicle.engine.EngineString = liters + "L " + blockType + cylinders;
                }
            }
            // Null means no return elements were found. Otherwise there is one entry per return,
            // in document order.
            return arrVeh;
        }

        /// <summary>
        /// Chooses how to complete a vehicle from the fault text in xml. The return value is 0 when
        /// no known fault is found, 1 when a vehicle was resolved or a selector was shown, and 2
        /// when the user cancelled the manual vehicle form. aaiaVeh is passed by ref and is
        /// replaced only when a choice is made.
        /// </summary>
        public int NeedMoreVehicleInfo(Form Owner, string Username, string Password, string xml, ref cAAIA.AAIAVehicle aaiaVeh, string VIN, string LogPath, OleDbConnection cnn, bool Web, ref string err)
        {
            int result = 0;
            // The fault type is found by a plain substring search, so the name can match anywhere
            // in the reply, including inside element text. The three checks run in this order, and
            // only the first match is acted on.
            if (xml.IndexOf("MissingVehicleAttributeException") != -1)
            {
                // When year, make or model is still 0, the vehicle is too incomplete for the quick
                // selector, so it is rebuilt from the VIN or from the full vehicle form. Otherwise
                // the branch below hands the partly filled vehicle to ShowQuickSelect.
                if (aaiaVeh.vehicle.baseVeh.year.YearID == 0 || aaiaVeh.vehicle.baseVeh.make.MakeID == 0 || aaiaVeh.vehicle.baseVeh.model.ModelID == 0)
                {
                    // A VIN lookup is tried only for exactly 17 characters. A null or shorter VIN
                    // goes straight to the manual form because result is still 0.
                    if ((VIN != null) && (VIN.Length == 0x11))
                    {
                        string x = pub.cCarQuestVeh.CreateFindVehiclesByVINRequest(Username, Password, VIN, LogPath);
                        // The VIN reply is parsed directly. A reply with no return elements gives
                        // null, leaves result at 0 and falls through to the manual form below.
                        string xml2 = pub.cEOrder.HttpPost(pub.cCarQuest.VehicleHTTPPort, x, Web, ref err);
                        cAAIA.AAIAVehicle[] destinationArray = pub.cCarQuestVeh.ReadFindVehiclesByVINResponse(xml2, LogPath);
                        if (destinationArray != null)
                        {
                            // A single match is taken without asking the user. Several matches
                            // open a chooser built over the same array.
                            if (destinationArray.Length == 1)
                            {
                                aaiaVeh = destinationArray[0];
                            }
                            else
                            {
                                // The chooser gets the whole array. The chosen position is read
                                // back from pub.CarQuestVehSel, not from the form, so that shared
                                // value must be set before the dialog returns OK.
                                var mm = new fCarQuestMultiVIN(destinationArray);
                                if (mm.ShowDialog(Owner) == DialogResult.OK)
                                {
                                    // If the chooser is cancelled, aaiaVeh keeps its earlier
                                    // value, but result is still set to 1 below.
                                    aaiaVeh = destinationArray[pub.CarQuestVehSel];
                                }
                            }
                            // Setting 1 here skips the manual form below, even when the user
                            // cancelled the chooser.
                            result = 1;
                        }
                    }
                    // Reached when no VIN lookup was possible or it returned no vehicles.
                    if (result == 0)
                    {
                        // The form gets the current vehicle and the error string by ref. On OK,
                        // the chosen vehicle is read back from pub.aaiaVeh, not from the form.
                        fCarQuestVeh mm = new fCarQuestVeh(aaiaVeh, LogPath, Web, ref err);
                        if (mm.ShowDialog(Owner) == DialogResult.OK)
                        {
                            // pub.aaiaVeh is shared state, so it must hold the form's choice by
                            // the time ShowDialog returns OK.
                            aaiaVeh = pub.aaiaVeh;
                            result = 1;
                        }
                        else
                        {
                            // A cancel here is the only path that returns 2, and it leaves aaiaVeh
                            // unchanged.
                            result = 2;
                        }
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here once its result has been read.
                        mm.Dispose();
                        mm = null;
                    }
                }
                else
                {
                    // With year, make and model known, the rest of the vehicle is picked in the
                    // quick selector, which receives aaiaVeh by ref and the OleDb connection. The
                    // result is 1 whatever the user does in it.
                    pub.cAAIA.ShowQuickSelect(Owner, ref aaiaVeh, cnn, Web, ref err);
                    result = 1;
                }
            }
            else if (xml.IndexOf("InvalidVehicleSpecificationException") != -1)
            {
                // An invalid specification is handled the same way as the complete-enough
                // missing-attribute case: the quick selector is shown and the result is 1.
                pub.cAAIA.ShowQuickSelect(Owner, ref aaiaVeh, cnn, Web, ref err);
                result = 1;
            }
            else if (xml.IndexOf("AmbiguousVehicleException") != -1)
            {
                // An ambiguous vehicle also goes to the quick selector. The attribute name in the
                // fault can be read separately with ReadAmbiguousVehicleExceptionResponse.
                pub.cAAIA.ShowQuickSelect(Owner, ref aaiaVeh, cnn, Web, ref err);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Pulls the acesAttribute text out of an AmbiguousVehicleException SOAP fault. Returns
        /// null when the reply has no such fault or the element is missing.
        /// </summary>
        public string ReadAmbiguousVehicleExceptionResponse(string xml, string LogPath)
        {
            string item = null;
            TextReader textReader = new StringReader(xml);
            var document = XDocument.Load(textReader);
            document.Save(LogPath + "cqAmbiguousVehicleExceptionResponse.xml");
            // detail is looked up with no namespace, while Fault uses the SOAP namespace. Both
            // have to match the reply exactly, or the loop body never runs.
            foreach (var detailEl in document.Root.Element(pub.cCarQuest.nsSoap + "Body").Elements(pub.cCarQuest.nsSoap + "Fault").Elements("detail"))
            {
                // The exception element is looked up in the part-service namespace, and its
                // acesAttribute child in the faults namespace, so three different namespaces take
                // part in this path.
                foreach (var exceptionEl in detailEl.Elements(pub.cCarQuest.nsPartSvc + "AmbiguousVehicleException"))
                {
                    item = (string)exceptionEl.Element(pub.cCarQuest.nsFaults + "acesAttribute");
                    // The first matching exception ends the method. Any later exception elements
                    // are ignored.
                    return item;
                }
            }

            return item;
        }

        /// <summary>
        /// Appends the vehicle's known IDs as children of eVeh, in the vehType namespace, for use
        /// in an outgoing request. A zero ID counts as unknown and is left out. When
        /// VehicleConfigID is set, it stands in for every other field.
        /// </summary>
        public void CreateVehicleXML(ref XmlDocument doc, ref XmlElement eVeh, cAAIA.AAIAVehicle aaiaVeh)
        {
            XmlElement newChild = null;
            // A non-zero configuration ID alone identifies the vehicle, so the individual
            // attribute IDs are not written at all in that case.
            if (aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID != 0)
            {
                newChild = doc.CreateElement("veh", "vehicleConfig", pub.cCarQuest.nsVehType.ToString());
                newChild.InnerText = aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID.ToString();
                eVeh.AppendChild(newChild);
            }
            else
            {
                // The elements are appended in a fixed order: year, make, model, bedConfig,
                // bodyStyleConfig, driveType, wheelBase, brakeConfig, springTypeConfig,
                // steeringConfig, engine, transmission. The element names match the ones
                // ReadFindVehiclesByVINResponse reads.
                if (aaiaVeh.vehicle.baseVeh.year.YearID != 0)
                {
                    newChild = doc.CreateElement("veh", "year", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.vehicle.baseVeh.year.YearID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.vehicle.baseVeh.make.MakeID != 0)
                {
                    newChild = doc.CreateElement("veh", "make", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.vehicle.baseVeh.make.MakeID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.vehicle.baseVeh.model.ModelID != 0)
                {
                    newChild = doc.CreateElement("veh", "model", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.vehicle.baseVeh.model.ModelID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID != 0)
                {
                    newChild = doc.CreateElement("veh", "bedConfig", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.vehicle.body.BodyID != 0)
                {
                    newChild = doc.CreateElement("veh", "bodyStyleConfig", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.vehicle.body.BodyID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID != 0)
                {
                    newChild = doc.CreateElement("veh", "driveType", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID != 0)
                {
                    newChild = doc.CreateElement("veh", "wheelBase", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID != 0)
                {
                    newChild = doc.CreateElement("veh", "brakeConfig", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID != 0)
                {
                    newChild = doc.CreateElement("veh", "springTypeConfig", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID != 0)
                {
                    newChild = doc.CreateElement("veh", "steeringConfig", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID.ToString();
                    eVeh.AppendChild(newChild);
                }
                // The engine is written once at most. A full engine configuration ID takes
                // precedence, and the engine base ID from the engine pick list is sent only when
                // that is 0.
                if (aaiaVeh.vehicle.engine.EngineID != 0)
                {
                    newChild = doc.CreateElement("veh", "engineConfig", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.vehicle.engine.EngineID.ToString();
                    eVeh.AppendChild(newChild);
                }
                else if (aaiaVeh.vehicle.engine.EngineBaseID != 0)
                {
                    newChild = doc.CreateElement("veh", "engineBase", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.vehicle.engine.EngineBaseID.ToString();
                    eVeh.AppendChild(newChild);
                }
                if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID != 0)
                {
                    newChild = doc.CreateElement("veh", "transmission", pub.cCarQuest.nsVehType.ToString());
                    newChild.InnerText = aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID.ToString();
                    eVeh.AppendChild(newChild);
                }
            }
        }

        /// <summary>
        /// Asks the service for the list of years. findVehicle gets an empty vehicle element plus
        /// an attribute element naming "year". The reply is read by ReadGetYearsResponse.
        /// </summary>
        public string CreateGetYearsRequest(string Username, string Password, string LogPath)
        {
            var document = new XmlDocument();
            XmlElement securityElement = null;
            XmlElement envelope = document.CreateElement("soapenv", "Envelope", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:soapenv", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:wsse", pub.cCarQuest.nsSecExt.ToString());
            envelope.SetAttribute("xmlns:wsu", pub.cCarQuest.nsSecUtil.ToString());
            document.AppendChild(envelope);
            var parentElement = document.CreateElement("soapenv", "Header", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(parentElement);
            pub.cCarQuest.CreateSecurityXML(ref document, ref parentElement, ref securityElement, Username, Password);
            var body = document.CreateElement("soapenv", "Body", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(body);
            // Every step of the year, make, model, submodel and engine chain uses this same
            // findVehicle operation. Only the filled vehicle element and the attribute text change
            // between steps.
            var request = document.CreateElement("veh", "findVehicle", pub.cCarQuest.nsVehSvc.ToString());
            body.AppendChild(request);
            // The vehicle element is left empty because no attribute is known yet at the year
            // step.
            securityElement = document.CreateElement("veh", "vehicle", pub.cCarQuest.nsVehSvc.ToString());
            request.AppendChild(securityElement);
            // attribute is a sibling of vehicle inside findVehicle, not a child of it, so the
            // service reads it as the field to return.
            securityElement = document.CreateElement("veh", "attribute", pub.cCarQuest.nsVehSvc.ToString());
            securityElement.InnerText = "year";
            request.AppendChild(securityElement);
            document.Save(LogPath + "cqYearsRequest.xml");
            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            document.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Second step of the chain: sends the chosen year and asks for "make". The Year value is
        /// written as its decimal text, for example 2004 becomes "2004".
        /// </summary>
        public string CreateGetMakesRequest(string Username, string Password, int Year, string LogPath)
        {
            var document = new XmlDocument();
            XmlElement securityElement = null;
            XmlElement envelope = document.CreateElement("soapenv", "Envelope", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:soapenv", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:wsse", pub.cCarQuest.nsSecExt.ToString());
            envelope.SetAttribute("xmlns:wsu", pub.cCarQuest.nsSecUtil.ToString());
            document.AppendChild(envelope);
            var parentElement = document.CreateElement("soapenv", "Header", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(parentElement);
            pub.cCarQuest.CreateSecurityXML(ref document, ref parentElement, ref securityElement, Username, Password);
            var body = document.CreateElement("soapenv", "Body", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(body);
            var request = document.CreateElement("veh", "findVehicle", pub.cCarQuest.nsVehSvc.ToString());
            body.AppendChild(request);
            // This time the vehicle element carries the known filters as vehType children, in the
            // order year, make, model, submodel.
            var vehicle = document.CreateElement("veh", "vehicle", pub.cCarQuest.nsVehSvc.ToString());
            request.AppendChild(vehicle);
            // The filter elements use the vehType prefix and namespace, while the request wrapper
            // uses veh. Swapping them would produce elements that the read methods' namespaces do
            // not describe.
            securityElement = document.CreateElement("vehType", "year", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = Year.ToString();
            vehicle.AppendChild(securityElement);
            // This attribute text sets which list the reply contains. ReadGetMakesResponse then
            // expects id and description in each simple element.
            securityElement = document.CreateElement("veh", "attribute", pub.cCarQuest.nsVehSvc.ToString());
            securityElement.InnerText = "make";
            request.AppendChild(securityElement);
            document.Save(LogPath + "cqMakesRequest.xml");
            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            document.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Third step: filters by year and make IDs and asks for "model". The IDs are the ones
        /// returned by the earlier steps.
        /// </summary>
        public string CreateGetModelsRequest(string Username, string Password, int YearID, int MakeID, string LogPath)
        {
            var document = new XmlDocument();
            XmlElement securityElement = null;
            XmlElement envelope = document.CreateElement("soapenv", "Envelope", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:soapenv", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:wsse", pub.cCarQuest.nsSecExt.ToString());
            envelope.SetAttribute("xmlns:wsu", pub.cCarQuest.nsSecUtil.ToString());
            document.AppendChild(envelope);
            var parentElement = document.CreateElement("soapenv", "Header", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(parentElement);
            pub.cCarQuest.CreateSecurityXML(ref document, ref parentElement, ref securityElement, Username, Password);
            var body = document.CreateElement("soapenv", "Body", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(body);
            var request = document.CreateElement("veh", "findVehicle", pub.cCarQuest.nsVehSvc.ToString());
            body.AppendChild(request);
            var vehicle = document.CreateElement("veh", "vehicle", pub.cCarQuest.nsVehSvc.ToString());
            request.AppendChild(vehicle);
            securityElement = document.CreateElement("vehType", "year", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = YearID.ToString();
            vehicle.AppendChild(securityElement);
            // The make is sent as its numeric ID, not as its name.
            securityElement = document.CreateElement("vehType", "make", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = MakeID.ToString();
            vehicle.AppendChild(securityElement);
            securityElement = document.CreateElement("veh", "attribute", pub.cCarQuest.nsVehSvc.ToString());
            securityElement.InnerText = "model";
            request.AppendChild(securityElement);
            document.Save(LogPath + "cqModelsRequest.xml");
            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            document.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Fourth step: adds the model ID and asks for "submodel".
        /// </summary>
        public string CreateGetSubmodelsRequest(string Username, string Password, int YearID, int MakeID, int ModelID, string LogPath)
        {
            var document = new XmlDocument();
            XmlElement securityElement = null;
            XmlElement envelope = document.CreateElement("soapenv", "Envelope", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:soapenv", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:wsse", pub.cCarQuest.nsSecExt.ToString());
            envelope.SetAttribute("xmlns:wsu", pub.cCarQuest.nsSecUtil.ToString());
            document.AppendChild(envelope);
            var parentElement = document.CreateElement("soapenv", "Header", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(parentElement);
            pub.cCarQuest.CreateSecurityXML(ref document, ref parentElement, ref securityElement, Username, Password);
            var body = document.CreateElement("soapenv", "Body", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(body);
            var request = document.CreateElement("veh", "findVehicle", pub.cCarQuest.nsVehSvc.ToString());
            body.AppendChild(request);
            var vehicle = document.CreateElement("veh", "vehicle", pub.cCarQuest.nsVehSvc.ToString());
            request.AppendChild(vehicle);
            securityElement = document.CreateElement("vehType", "year", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = YearID.ToString();
            vehicle.AppendChild(securityElement);
            securityElement = document.CreateElement("vehType", "make", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = MakeID.ToString();
            vehicle.AppendChild(securityElement);
            securityElement = document.CreateElement("vehType", "model", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = ModelID.ToString();
            vehicle.AppendChild(securityElement);
            securityElement = document.CreateElement("veh", "attribute", pub.cCarQuest.nsVehSvc.ToString());
            securityElement.InnerText = "submodel";
            request.AppendChild(securityElement);
            document.Save(LogPath + "cqSubmodelsRequest.xml");
            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            document.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Last step: adds the submodel ID and asks for "engineBase". The reply differs from the
        /// other steps, since it holds compound entries instead of simple ones.
        /// </summary>
        public string CreateGetEngineRequest(string Username, string Password, int YearID, int MakeID, int ModelID, int SubmodelID, string LogPath)
        {
            var document = new XmlDocument();
            XmlElement securityElement = null;
            XmlElement envelope = document.CreateElement("soapenv", "Envelope", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:soapenv", pub.cCarQuest.nsSoap.ToString());
            envelope.SetAttribute("xmlns:wsse", pub.cCarQuest.nsSecExt.ToString());
            envelope.SetAttribute("xmlns:wsu", pub.cCarQuest.nsSecUtil.ToString());
            document.AppendChild(envelope);
            var parentElement = document.CreateElement("soapenv", "Header", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(parentElement);
            pub.cCarQuest.CreateSecurityXML(ref document, ref parentElement, ref securityElement, Username, Password);
            var body = document.CreateElement("soapenv", "Body", pub.cCarQuest.nsSoap.ToString());
            envelope.AppendChild(body);
            var request = document.CreateElement("veh", "findVehicle", pub.cCarQuest.nsVehSvc.ToString());
            body.AppendChild(request);
            var vehicle = document.CreateElement("veh", "vehicle", pub.cCarQuest.nsVehSvc.ToString());
            request.AppendChild(vehicle);
            securityElement = document.CreateElement("vehType", "year", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = YearID.ToString();
            vehicle.AppendChild(securityElement);
            securityElement = document.CreateElement("vehType", "make", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = MakeID.ToString();
            vehicle.AppendChild(securityElement);
            securityElement = document.CreateElement("vehType", "model", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = ModelID.ToString();
            vehicle.AppendChild(securityElement);
            securityElement = document.CreateElement("vehType", "submodel", pub.cCarQuest.nsVehType.ToString());
            securityElement.InnerText = SubmodelID.ToString();
            vehicle.AppendChild(securityElement);
            // The requested attribute is "engineBase", which is why ReadGetEngineResponse fills
            // EngineBaseID and why CreateVehicleXML can fall back to an engineBase element.
            securityElement = document.CreateElement("veh", "attribute", pub.cCarQuest.nsVehSvc.ToString());
            securityElement.InnerText = "engineBase";
            request.AppendChild(securityElement);
            document.Save(LogPath + "cqEngineRequest.xml");
            var writer = new StringWriter();
            var xwriter = new XmlTextWriter(writer);
            document.WriteTo(xwriter);
            return writer.ToString();
        }

        /// <summary>
        /// Collects one year per simple element under each return of a findVehicleResponse. Returns
        /// null when there are none.
        /// </summary>
        public cYear.Years[] ReadGetYearsResponse(string xml, string LogPath)
        {
                cYear.Years[] arrYears = null;
            TextReader textReader = new StringReader(xml);
            var doc = XDocument.Load(textReader);
            doc.Save(LogPath + "cqGetYearsResponse.xml");
            foreach (XElement returnEl in from el in doc.Root.Element(pub.cCarQuest.nsSoap + "Body").Elements(pub.cCarQuest.nsVehSvc + "findVehicleResponse").Elements(pub.cCarQuest.nsVehSvc + "return")
                                          select el)
            {
                // Entries from every return are appended to one flat array, in document order.
                foreach (XElement simpleEl in from el in returnEl.Elements(pub.cCarQuest.nsVehType + "simple")
                                              select el)
                {
                    // The array grows by one slot per entry, and the new slot is always the last
                    // one, which the assignment below fills.
                    if (arrYears == null)
                    {
                        arrYears = new cYear.Years[1];
                    }
                    else
                    {
                        Array.Resize(ref arrYears, arrYears.Length + 1);
                    }
                    // Only the id is read for years. A missing id gives 0, and non-numeric text
                    // throws FormatException.
                    arrYears[arrYears.Length - 1].YearID = Convert.ToInt32((string)simpleEl.Element(pub.cCarQuest.nsVehType + "id"));
                }
            }
            return arrYears;
        }

        /// <summary>
        /// Same walk as the years reader, but each entry also keeps its description text as the
        /// make name shown in the pick list.
        /// </summary>
        public cMake.Makes[] ReadGetMakesResponse(string xml, string LogPath)
        {
                cMake.Makes[] arrMakes = null;
            TextReader textReader = new StringReader(xml);
            var doc = XDocument.Load(textReader);
            doc.Save(LogPath + "cqGetMakesResponse.xml");
            foreach (XElement returnEl in from el in doc.Root.Element(pub.cCarQuest.nsSoap + "Body").Elements(pub.cCarQuest.nsVehSvc + "findVehicleResponse").Elements(pub.cCarQuest.nsVehSvc + "return")
                                          select el)
            {
                foreach (XElement simpleEl in from el in returnEl.Elements(pub.cCarQuest.nsVehType + "simple")
                                              select el)
                {
                    if (arrMakes == null)
                    {
                        arrMakes = new cMake.Makes[1];
                    }
                    else
                    {
                        Array.Resize(ref arrMakes, arrMakes.Length + 1);
                    }
                    // The ID is what later requests send back. The name is only used for display.
                    arrMakes[arrMakes.Length - 1].MakeID = Convert.ToInt32((string)simpleEl.Element(pub.cCarQuest.nsVehType + "id"));
                    arrMakes[arrMakes.Length - 1].Make = (string)simpleEl.Element(pub.cCarQuest.nsVehType + "description");
                }
            }
            return arrMakes;
        }

        /// <summary>
        /// Builds the model list from simple entries in the same way as makes: the numeric id plus
        /// the description text.
        /// </summary>
        public cModel.Models[] ReadGetModelsResponse(string xml, string LogPath)
        {
                        cModel.Models[] arrModels = null;
            TextReader textReader = new StringReader(xml);
            var doc = XDocument.Load(textReader);
            doc.Save(LogPath + "cqGetModelsResponse.xml");
            foreach (XElement returnEl in from el in doc.Root.Element(pub.cCarQuest.nsSoap + "Body").Elements(pub.cCarQuest.nsVehSvc + "findVehicleResponse").Elements(pub.cCarQuest.nsVehSvc + "return")
                                          select el)
            {
                foreach (XElement simpleEl in from el in returnEl.Elements(pub.cCarQuest.nsVehType + "simple")
                                              select el)
                {
                    if (arrModels == null)
                    {
                        arrModels = new cModel.Models[1];
                    }
                    else
                    {
                        Array.Resize(ref arrModels, arrModels.Length + 1);
                    }
                    arrModels[arrModels.Length - 1].ModelID = Convert.ToInt32((string)simpleEl.Element(pub.cCarQuest.nsVehType + "id"));
                    arrModels[arrModels.Length - 1].Model = (string)simpleEl.Element(pub.cCarQuest.nsVehType + "description");
                }
            }
            return arrModels;
        }

        /// <summary>
        /// Builds the submodel list in the same way. The description text is stored as it is, with
        /// no replacement of "Base" here.
        /// </summary>
        public cSubmodel.Submodels[] ReadGetSubmodelsResponse(string xml, string LogPath)
        {
                        cSubmodel.Submodels[] arrSubmodels = null;
            TextReader textReader = new StringReader(xml);
            var doc = XDocument.Load(textReader);
            doc.Save(LogPath + "cqGetSubmodelsResponse.xml");
            foreach (XElement returnEl in from el in doc.Root.Element(pub.cCarQuest.nsSoap + "Body").Elements(pub.cCarQuest.nsVehSvc + "findVehicleResponse").Elements(pub.cCarQuest.nsVehSvc + "return")
                                          select el)
            {
                foreach (XElement simpleEl in from el in returnEl.Elements(pub.cCarQuest.nsVehType + "simple")
                                              select el)
                {
                    if (arrSubmodels == null)
                    {
                        arrSubmodels = new cSubmodel.Submodels[1];
                    }
                    else
                    {
                        Array.Resize(ref arrSubmodels, arrSubmodels.Length + 1);
                    }
                    arrSubmodels[arrSubmodels.Length - 1].SubmodelID = Convert.ToInt32((string)simpleEl.Element(pub.cCarQuest.nsVehType + "id"));
                    arrSubmodels[arrSubmodels.Length - 1].Submodel = (string)simpleEl.Element(pub.cCarQuest.nsVehType + "description");
                }
            }
            return arrSubmodels;
        }

        /// <summary>
        /// Reads the engine list, where each compound element under a return becomes one engine.
        /// Its description triples fill liters, cylinders and block type. A vehicle element
        /// directly under findVehicleResponse can then supply an engine base ID for the last
        /// engine.
        /// </summary>
        public cEngine.Engines[] ReadGetEngineResponse(string xml, string LogPath)
        {
                        cEngine.Engines[] arrEngines = null;
            TextReader textReader = new StringReader(xml);
            var doc = XDocument.Load(textReader);
            doc.Save(LogPath + "cqGetEnginesResponse.xml");
            foreach (XElement returnEl in from el in doc.Root.Element(pub.cCarQuest.nsSoap + "Body").Elements(pub.cCarQuest.nsVehSvc + "findVehicleResponse").Elements(pub.cCarQuest.nsVehSvc + "return")
                                          select el)
            {
                // compound entries are counted the same way simple ones are in the other readers.
                // Each one adds a slot at the end.
                foreach (XElement compoundEl in from el in returnEl.Elements(pub.cCarQuest.nsVehType + "compound")
                                              select el)
                {
                    if (arrEngines == null)
                    {
                        arrEngines = new cEngine.Engines[1];
                    }
                    else
                    {
                        Array.Resize(ref arrEngines, arrEngines.Length + 1);
                    }
                    // The compound's id becomes EngineBaseID, the value sent back by
                    // CreateVehicleXML when no engine configuration ID is known.
                    arrEngines[arrEngines.Length - 1].EngineBaseID = Convert.ToInt32((string)compoundEl.Element(pub.cCarQuest.nsVehType + "id"));
                    foreach (XElement descriptionEl in from el in compoundEl.Elements(pub.cCarQuest.nsVehType + "description")
                                                  select el)
                    {
                        // Each description is a field/value pair. A missing value leaves the
                        // matching field null.
                        string ebField = (string)descriptionEl.Element(pub.cCarQuest.nsVehType + "ebField");
                        string value = (string)descriptionEl.Element(pub.cCarQuest.nsVehType + "value");
                        // Only displacement in liters is kept. Displacements in other units are
                        // skipped.
                        if (((string)descriptionEl.Element(pub.cCarQuest.nsVehType + "uom") == "L") && (ebField == "displacement"))
                        {
                            arrEngines[arrEngines.Length - 1].Liters = value;
                        }
                        if (ebField == "cylinders")
                        {
                            arrEngines[arrEngines.Length - 1].Cylinders = value;
                        }
                        if (ebField == "blockType")
                        {
                            arrEngines[arrEngines.Length - 1].BlockType = value;
                        }
                        // The display string is rebuilt after each description, so its final form
                        // reflects all the fields gathered for this engine.
                        arrEngines[arrEngines.Length - 1].EngineString = pub.cEngine.GetEngineString(arrEngines[arrEngines.Length - 1]);
                    }
                }
            }
            // This second pass looks for vehicle elements alongside the return elements, not
            // inside them.
            foreach (XElement vehicleEl in from el in doc.Root.Element(pub.cCarQuest.nsSoap + "Body").Elements(pub.cCarQuest.nsVehSvc + "findVehicleResponse").Elements(pub.cCarQuest.nsVehSvc + "vehicle")
                                          select el)
            {
                // Only the last engine in the array is touched, and only when its compound gave no
                // usable id (0). The null check covers replies with no compound entries at all.
                if (arrEngines != null && arrEngines[arrEngines.Length - 1].EngineBaseID == 0)
                {
                    arrEngines[arrEngines.Length - 1].EngineBaseID = Convert.ToInt32((string)vehicleEl.Element(pub.cCarQuest.nsVehType + "engineBase"));
                }
            }
            return arrEngines;
        }

        /// <summary>
        /// Fetches the years and renders them as an HTML table of links, ten per column. Each
        /// link's href is "ID=" plus the year. With no years, the result is just an empty html
        /// element.
        /// </summary>
        public string CreateHTMLYear(string LogPath, bool Web, ref string err)
        {
                        string x = this.CreateGetYearsRequest("YOUR_USERNAME", "YOUR_PASSWORD", LogPath);
            string xml = pub.cEOrder.HttpPost(pub.cCarQuest.VehicleHTTPPort, x, Web, ref err);
            // A null result from the reader skips the table, so the string still holds opening and
            // closing html tags.
            cYear.Years[] xs = ReadGetYearsResponse(xml, LogPath);
            var writer = new StringWriter();
            var htm = new HtmlTextWriter(writer);
            // RenderBeginTag pushes onto the writer's tag stack, and each RenderEndTag pops the
            // newest tag. The table is opened with WriteBeginTag instead, which is not on that
            // stack, so it has to be closed by hand with WriteEndTag.
            htm.RenderBeginTag("html");
            if (xs != null)
            {
                // WriteBeginTag writes only "<table" so that attributes can follow. The '>'
                // written afterwards completes the tag.
                htm.WriteBeginTag("table");
                htm.WriteAttribute("border", "0");
                htm.Write('>');
                // All entries sit in one row, and each column is a new cell whose style attributes
                // must be added just before RenderBeginTag opens it.
                htm.RenderBeginTag(HtmlTextWriterTag.Tr);
                htm.AddStyleAttribute("vertical-align", "top");
                htm.AddStyleAttribute("font-size", "12pt");
                htm.AddStyleAttribute("width", "220px");
                htm.RenderBeginTag(HtmlTextWriterTag.Td);
                // Every tenth entry starts a new cell. For example, 23 years give three columns
                // holding 10, 10 and 3 links.
                int inColumn = 0;
                int perColumn = 10;
                for (int i = 0; i <= (xs.Length - 1); i++)
                {
                    // When the column is full, the current cell is closed and a new one opened
                    // with the same styles, and the counter goes back to 0.
                    if (inColumn == perColumn)
                    {
                        htm.RenderEndTag();
                        htm.AddStyleAttribute("vertical-align", "top");
                        htm.AddStyleAttribute("font-size", "12pt");
                        htm.AddStyleAttribute("width", "220px");
                        htm.RenderBeginTag(HtmlTextWriterTag.Td);
                        inColumn = 0;
                    }
                    // The link target is a relative "ID=" string, so whatever hosts this HTML has
                    // to read the numeric ID out of the href.
                    string href = "ID=" + xs[i].YearID;
                    htm.RenderBeginTag(HtmlTextWriterTag.B);
                    // The anchor is written with WriteBeginTag and WriteEndTag, so it stays off
                    // the render stack and leaves the B tag open for RenderEndTag below.
                    htm.WriteBeginTag("a");
                    htm.WriteAttribute("href", href);
                    htm.Write('>');
                    htm.Write(xs[i].YearID);
                    htm.WriteEndTag("a");
                    htm.Write("&nbsp;");
                    // Each "<br" plus " />" pair forms a self-closing break. The two breaks put a
                    // blank line between entries.
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    // This RenderEndTag closes the B opened for this entry and leaves the cell
                    // open.
                    htm.RenderEndTag();
                    inColumn++;
                }
                // These two pops close the last cell and then the row, in that order, before the
                // table's closing tag is written.
                htm.RenderEndTag();
                htm.RenderEndTag();
                // The closing tag has to be written manually because the table was never pushed on
                // the render stack.
                htm.WriteEndTag("table");
            }
            // The last pop closes html.
            htm.RenderEndTag();
            return writer.ToString();
        }

        /// <summary>
        /// Same layout as the year list, but the makes array also goes back to the caller by ref,
        /// so the caller can match a clicked "ID=" link to its name.
        /// </summary>
        public string CreateHTMLMake(int YearID, ref cMake.Makes[] arrMakes, string LogPath, bool Web, ref string err)
        {
                        string x = this.CreateGetMakesRequest("YOUR_USERNAME", "YOUR_PASSWORD", YearID, LogPath);
            string xml = pub.cEOrder.HttpPost(pub.cCarQuest.VehicleHTTPPort, x, Web, ref err);
            // The caller's array is replaced even when the reply holds no makes, in which case it
            // becomes null.
            arrMakes = ReadGetMakesResponse(xml, LogPath);
            var writer = new StringWriter();
            var htm = new HtmlTextWriter(writer);
            htm.RenderBeginTag("html");
            if (arrMakes != null)
            {
                htm.WriteBeginTag("table");
                htm.WriteAttribute("border", "0");
                htm.Write('>');
                htm.RenderBeginTag(HtmlTextWriterTag.Tr);
                htm.AddStyleAttribute("vertical-align", "top");
                htm.AddStyleAttribute("font-size", "12pt");
                htm.AddStyleAttribute("width", "220px");
                htm.RenderBeginTag(HtmlTextWriterTag.Td);
                int inColumn = 0;
                int perColumn = 10;
                for (int i = 0; i <= (arrMakes.Length - 1); i++)
                {
                    if (inColumn == perColumn)
                    {
                        htm.RenderEndTag();
                        htm.AddStyleAttribute("vertical-align", "top");
                        htm.AddStyleAttribute("font-size", "12pt");
                        htm.AddStyleAttribute("width", "220px");
                        htm.RenderBeginTag(HtmlTextWriterTag.Td);
                        inColumn = 0;
                    }
                    // The href carries the MakeID, while the link text shows the Make name.
                    string href = "ID=" + arrMakes[i].MakeID;
                    htm.RenderBeginTag(HtmlTextWriterTag.B);
                    htm.WriteBeginTag("a");
                    htm.WriteAttribute("href", href);
                    htm.Write('>');
                    // The name is written with no HTML encoding, so any markup characters in it
                    // reach the page as they are.
                    htm.Write(arrMakes[i].Make);
                    htm.WriteEndTag("a");
                    htm.Write("&nbsp;");
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    htm.RenderEndTag();
                    inColumn++;
                }
                htm.RenderEndTag();
                htm.RenderEndTag();
                htm.WriteEndTag("table");
            }
            htm.RenderEndTag();
            return writer.ToString();
        }

        /// <summary>
        /// Renders the model list for a year and make in the same ten-per-column layout, and
        /// returns the parsed models by ref.
        /// </summary>
        public string CreateHTMLModel(int YearID, int MakeID, ref cModel.Models[] arrModels, string LogPath, bool Web, ref string err)
        {
                        string x = this.CreateGetModelsRequest("YOUR_USERNAME", "YOUR_PASSWORD", YearID, MakeID, LogPath);
            string xml = pub.cEOrder.HttpPost(pub.cCarQuest.VehicleHTTPPort, x, Web, ref err);
            // The models array is returned to the caller even when the HTML shows nothing, and
            // then it is null.
            arrModels = ReadGetModelsResponse(xml, LogPath);
            var writer = new StringWriter();
            var htm = new HtmlTextWriter(writer);
            htm.RenderBeginTag("html");
            if (arrModels != null)
            {
                htm.WriteBeginTag("table");
                htm.WriteAttribute("border", "0");
                htm.Write('>');
                htm.RenderBeginTag(HtmlTextWriterTag.Tr);
                htm.AddStyleAttribute("vertical-align", "top");
                htm.AddStyleAttribute("font-size", "12pt");
                htm.AddStyleAttribute("width", "220px");
                htm.RenderBeginTag(HtmlTextWriterTag.Td);
                int inColumn = 0;
                int perColumn = 10;
                for (int i = 0; i <= (arrModels.Length - 1); i++)
                {
                    if (inColumn == perColumn)
                    {
                        htm.RenderEndTag();
                        htm.AddStyleAttribute("vertical-align", "top");
                        htm.AddStyleAttribute("font-size", "12pt");
                        htm.AddStyleAttribute("width", "220px");
                        htm.RenderBeginTag(HtmlTextWriterTag.Td);
                        inColumn = 0;
                    }
                    string href = "ID=" + arrModels[i].ModelID;
                    htm.RenderBeginTag(HtmlTextWriterTag.B);
                    htm.WriteBeginTag("a");
                    htm.WriteAttribute("href", href);
                    htm.Write('>');
                    htm.Write(arrModels[i].Model);
                    htm.WriteEndTag("a");
                    htm.Write("&nbsp;");
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    htm.RenderEndTag();
                    inColumn++;
                }
                htm.RenderEndTag();
                htm.RenderEndTag();
                htm.WriteEndTag("table");
            }
            htm.RenderEndTag();
            return writer.ToString();
        }

        /// <summary>
        /// Renders the submodel list for a year, make and model in the same layout, and returns the
        /// parsed submodels by ref.
        /// </summary>
        public string CreateHTMLSubmodel(int YearID, int MakeID, int ModelID, ref cSubmodel.Submodels[] arrSubmodels, string LogPath, bool Web, ref string err)
        {
                        string x = CreateGetSubmodelsRequest("YOUR_USERNAME", "YOUR_PASSWORD", YearID, MakeID, ModelID, LogPath);
            string xml = pub.cEOrder.HttpPost(pub.cCarQuest.VehicleHTTPPort, x, Web, ref err);
            arrSubmodels = ReadGetSubmodelsResponse(xml, LogPath);
            var writer = new StringWriter();
            var htm = new HtmlTextWriter(writer);
            htm.RenderBeginTag("html");
            if (arrSubmodels != null)
            {
                htm.WriteBeginTag("table");
                htm.WriteAttribute("border", "0");
                htm.Write('>');
                htm.RenderBeginTag(HtmlTextWriterTag.Tr);
                htm.AddStyleAttribute("vertical-align", "top");
                htm.AddStyleAttribute("font-size", "12pt");
                htm.AddStyleAttribute("width", "220px");
                htm.RenderBeginTag(HtmlTextWriterTag.Td);
                int inColumn = 0;
                int perColumn = 10;
                for (int i = 0; i <= (arrSubmodels.Length - 1); i++)
                {
                    if (inColumn == perColumn)
                    {
                        htm.RenderEndTag();
                        htm.AddStyleAttribute("vertical-align", "top");
                        htm.AddStyleAttribute("font-size", "12pt");
                        htm.AddStyleAttribute("width", "220px");
                        htm.RenderBeginTag(HtmlTextWriterTag.Td);
                        inColumn = 0;
                    }
                    string href = "ID=" + arrSubmodels[i].SubmodelID;
                    htm.RenderBeginTag(HtmlTextWriterTag.B);
                    htm.WriteBeginTag("a");
                    htm.WriteAttribute("href", href);
                    htm.Write('>');
                    htm.Write(arrSubmodels[i].Submodel);
                    htm.WriteEndTag("a");
                    htm.Write("&nbsp;");
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    htm.RenderEndTag();
                    inColumn++;
                }
                htm.RenderEndTag();
                htm.RenderEndTag();
                htm.WriteEndTag("table");
            }
            htm.RenderEndTag();
            return writer.ToString();
        }

        /// <summary>
        /// Renders the engine list for the full year, make, model and submodel filter, and returns
        /// the parsed engines by ref. Each link points to an engine base ID.
        /// </summary>
        public string CreateHTMLEngine(int YearID, int MakeID, int ModelID, int SubmodelID, ref cEngine.Engines[] arrEngines, string LogPath, bool Web, ref string err)
        {
                        string x = CreateGetEngineRequest("YOUR_USERNAME", "YOUR_PASSWORD", YearID, MakeID, ModelID, SubmodelID, LogPath);
            string xml = pub.cEOrder.HttpPost(pub.cCarQuest.VehicleHTTPPort, x, Web, ref err);
            // After the reader, the last engine may carry an EngineBaseID taken from the reply's
            // vehicle element instead of its compound id.
            arrEngines = ReadGetEngineResponse(xml, LogPath);
            var writer = new StringWriter();
            var htm = new HtmlTextWriter(writer);
            htm.RenderBeginTag("html");
            if (arrEngines != null)
            {
                htm.WriteBeginTag("table");
                htm.WriteAttribute("border", "0");
                htm.Write('>');
                htm.RenderBeginTag(HtmlTextWriterTag.Tr);
                htm.AddStyleAttribute("vertical-align", "top");
                htm.AddStyleAttribute("font-size", "12pt");
                htm.AddStyleAttribute("width", "220px");
                htm.RenderBeginTag(HtmlTextWriterTag.Td);
                int inColumn = 0;
                int perColumn = 10;
                for (int i = 0; i <= (arrEngines.Length - 1); i++)
                {
                    if (inColumn == perColumn)
                    {
                        htm.RenderEndTag();
                        htm.AddStyleAttribute("vertical-align", "top");
                        htm.AddStyleAttribute("font-size", "12pt");
                        htm.AddStyleAttribute("width", "220px");
                        htm.RenderBeginTag(HtmlTextWriterTag.Td);
                        inColumn = 0;
                    }
                    // A link can read "ID=0" when an engine had no id in either place.
                    string href = "ID=" + arrEngines[i].EngineBaseID;
                    htm.RenderBeginTag(HtmlTextWriterTag.B);
                    htm.WriteBeginTag("a");
                    htm.WriteAttribute("href", href);
                    htm.Write('>');
                    // The label is built again from the engine's fields through GetEngineString,
                    // the same helper the reader used to fill EngineString.
                    htm.Write(pub.cEngine.GetEngineString(arrEngines[i]));
                    htm.WriteEndTag("a");
                    htm.Write("&nbsp;");
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    htm.WriteBeginTag("br");
                    htm.Write(" />");
                    htm.RenderEndTag();
                    inColumn++;
                }
                htm.RenderEndTag();
                htm.RenderEndTag();
                htm.WriteEndTag("table");
            }
            htm.RenderEndTag();
            return writer.ToString();
        }
    }
}
