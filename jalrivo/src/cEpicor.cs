/*
 * Connects a repair order to a remote parts service in two ways. The first is an interactive
 * login: an XML request is Base64 encoded into a page that submits itself, and that page is shown
 * in a browser dialog. The second is a direct inquiry-then-order exchange over HTTP form posts.
 * Outgoing XML is built with XmlDocument from the fields of an EOrder, and each request and reply
 * is saved under the order's log_path. Replies are parsed with LINQ to XML into EOrderLine arrays
 * that grow one slot at a time. pub.eOrder and pub.err carry the order and error across the
 * dialog, and SuppOrderCode links parsed lines to later inquiry and order requests.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using Microsoft.SqlServer.Server;
using System.Net;
using System.Web;
namespace jalrivo.dll
{
	/// <summary>
	/// An instance holds only the three endpoint URLs chosen by the constructor; everything else is
	/// read from parameters or from the shared pub state.
	/// </summary>
	public class cEpicor
	{
		/// <summary>
		/// Holds the order lines parsed from one PartItems or LaborItems block; ReadParts and
		/// ReadLabors add one EpicorJob per block and append lines to the newest one.
		/// </summary>
		public struct EpicorJob
		{
			/// <summary>
			/// Starts null and gains one slot per parsed Part or Labor, so a block with no children
			/// leaves it null, which DecodeEpicorWebTransfer checks before flattening.
			/// </summary>
			public dll.cEOrder.EOrderLine[] arrEOrderLine;
		}

        // *********************************************************************************
        // Dev
        // 
        private const string WEB_URL_DEV = "https://isegen.staging.activant.com/Service/GenLogin.aspx";
        /// <summary>
        /// Each set has a login page plus an inquiry method and an order method; the constructor
        /// copies one whole set into the instance fields.
        /// </summary>
        private const string WEB_URL_INQUERY_DEV = "https://isegen.staging.activant.com/Service/WS/ISEPTService.asmx/PartInquiry";
        private const string WEB_URL_ORDER_DEV = "https://isegen.staging.activant.com/Service/WS/ISEPTService.asmx/PartOrder";

        // *********************************************************************************
        // Prod
        // 
        private const string WEB_URL_PROD = "https://isegen.iautoparts.biz/Service/GenLogin.aspx";
        private const string WEB_URL_INQUERY_PROD = "https://isegen.iautoparts.biz/Service/WS/ISEPTService.asmx/PartInquiry";
        private const string WEB_URL_ORDER_PROD = "https://isegen.iautoparts.biz/Service/WS/ISEPTService.asmx/PartOrder";

        /// <summary>
        /// File name of the self-submitting page; ConnectToEpicor joins it to log_path and deletes
        /// it once the dialog closes.
        /// </summary>
        private const string HTM_FILE = "epicor.htm";
		/// <summary>
		/// Set only by the constructor; OrderEpicor passes this to SendRequest for the inquiry post
		/// and defaultURLOrder for the order post.
		/// </summary>
		private string defaultURLInquiry = null;
		private string defaultURLOrder = null;
		/// <summary>
		/// Action URL of the login form built by CreateEpicorPostHTML.
		/// </summary>
		private string defaultInitURL = null;
		/// <summary>
		/// Dev true selects the staging endpoints and false the production ones; nothing else
		/// differs between the two modes.
		/// </summary>
		public cEpicor(bool Dev)
		{
			if (Dev == true )
			{
				this.defaultURLInquiry = WEB_URL_INQUERY_DEV;
				this.defaultURLOrder = WEB_URL_ORDER_DEV;
				this.defaultInitURL = WEB_URL_DEV;
			}
			else
			{
				this.defaultURLInquiry = WEB_URL_INQUERY_PROD;
				this.defaultURLOrder = WEB_URL_ORDER_PROD;
                this.defaultInitURL = WEB_URL_PROD;
			}
		}

		/// <summary>
		/// Runs the interactive session. The order goes into pub.eOrder before the dialog opens and
		/// is copied back into the ref parameters after it closes, so whatever updates pub.eOrder
		/// or pub.err while the dialog is shown is what the caller receives. If anything throws
		/// before the copy-back, TrapError fills err and eOrder keeps the value passed in.
		/// </summary>
		public void ConnectToEpicor(Form Owner, string Username, string Password, string Code, ref dll.cEOrder.EOrder eOrder, ref string err)
		{
			pub.eOrder = eOrder;
			// Cleared so that an error left by an earlier session does not come back through err
			// at the end.
			pub.err = null;

			try
			{
				// The returned XML still holds the real password; only the copy written to the log
				// is masked.
				string s = pub.cEpicor.CreateEpicorLoginRequest(Username, Password, Code, eOrder);
				// Base64 Encode data
				s = pub.sr.EncodeBase64String(s);
				// create HTML page with form post
				string html = pub.cEpicor.CreateEpicorPostHTML(this.defaultInitURL, s);
                // The page is written next to the logs and removed once the dialog closes.
                string filePath = eOrder.log_path + HTM_FILE;

                // Create & save results to .htm file.
                StreamWriter sw = File.CreateText(filePath);
                sw.WriteLine(html);
                sw.Close();
                sw = null;

                // ShowDialog blocks here, so the page file is deleted only after the user closes
                // the dialog.
                fEpicorWeb oForm = new fEpicorWeb(filePath, eOrder.log_path);
				oForm.ShowDialog(Owner);
				oForm.Dispose();
				oForm.Close();
				File.Delete(filePath);

				// pub.Order works as a one-shot flag. When it was set during the dialog, every
				// line of the returned order is marked for ordering, and the flag is then cleared
				// so the next session starts without it.
				if (true == pub.Order)
				{
					pub.cEOrder.SetAllItemsToOrder(ref pub.eOrder.arrEOrderLine);
					pub.Order = false;
				}

				// The copy-back comes last so that the caller receives the lines after
				// SetAllItemsToOrder has run on pub.eOrder.
				eOrder = pub.eOrder;
				err = pub.err;
			}
			catch (Exception ex)
			{
				// The false argument is the Web flag that the other methods pass through from
				// their callers.
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
			}
		}

		/// <summary>
		/// Builds the login document with root ISEFTSessionLoginRequest. Its Envelope holds
		/// product, store and credential data; YMMERequestInfo holds the vehicle; Customer holds
		/// the customer; and a QuickList is added when Code is given. A masked copy is saved as
		/// epicorLoginRequest.xml under log_path, and the unmasked text is returned for Base64
		/// encoding.
		/// </summary>
		public string CreateEpicorLoginRequest(string UserName, string Password, string Code, dll.cEOrder.EOrder eOrder)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement element = null;

			// add 1st node
			string xml_ns = "http://www.w3.org/2001/XMLSchema-instance";
			string xml_ns_loc = "/Schemas/ISEFTSessionLoginRequest_v1_0.xsd";
			XmlDeclaration xmldecl;
			xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
			doc.AppendChild(xmldecl);

			XmlElement main = doc.CreateElement("ISEFTSessionLoginRequest");
			// Declares the xsi prefix for the schema-instance namespace, and the next attribute is
			// placed in that same namespace.
			main.SetAttribute("xmlns:xsi", xml_ns);
			main.SetAttribute("noNamespaceSchemaLocation", xml_ns, xml_ns_loc);
			doc.AppendChild(main);

			XmlElement env = doc.CreateElement("Envelope");
			main.AppendChild(env);

            XmlElement envDocGenBy = doc.CreateElement("DocGenBy");
			env.AppendChild(envDocGenBy);

			element = doc.CreateElement("ProductName");
			element.InnerText = "RepairWriter";
			envDocGenBy.AppendChild(element);

			element = doc.CreateElement("ProductType");
			element.InnerText = "Auto";
			envDocGenBy.AppendChild(element);

			element = doc.CreateElement("ProductVersion");
			element.InnerText = "5";
			envDocGenBy.AppendChild(element);

			XmlElement envStore = doc.CreateElement("StoreInfo");
			env.AppendChild(envStore);

			element = doc.CreateElement("Id");
			// Store details come from the service writer fields of the order: its id, its name and
			// the technician.
			element.InnerText = eOrder.ServWriID.ToString();
			envStore.AppendChild(element);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.ServWri;
			envStore.AppendChild(element);

			element = doc.CreateElement("Technician");
			element.InnerText = eOrder.Tech;
			envStore.AppendChild(element);

			element = doc.CreateElement("Username");
			element.InnerText = UserName;
			env.AppendChild(element);

			element = doc.CreateElement("Password");
			element.InnerText = Password;
			env.AppendChild(element);

			element = doc.CreateElement("ClientVersion");
			element.InnerText = "5";
			env.AppendChild(element);

			element = doc.CreateElement("ClientTrackNum");
			// A fixed tracking value sent with every login.
			element.InnerText = "1234567890";
			env.AppendChild(element);

			XmlElement cyvInfo = doc.CreateElement("YMMERequestInfo");
			main.AppendChild(cyvInfo);

			element = doc.CreateElement("AAIACode");
			// The login sends the legacy AAIA number under this tag, while the inquiry and order
			// requests send aaiaVeh.vehicle.VehicleID under the same tag.
			element.InnerText = eOrder.aaiaVeh.legacyAAIA.LegacyAAIANo.ToString();
			cyvInfo.AppendChild(element);

			element = doc.CreateElement("VehicleId");
			// VehicleId is always 0 in the login; the inquiry and order requests send
			// eOrder.VehicleID instead.
			element.InnerText = "0";
			cyvInfo.AppendChild(element);

			// VIN is left out entirely, rather than sent empty, when it is null or blank.
			if (eOrder.VIN != null && eOrder.VIN != "")
			{
				element = doc.CreateElement("VIN");
				element.InnerText = eOrder.VIN;
				cyvInfo.AppendChild(element);
			}

			// A YearID of 0 drops the Year element. Make, model, submodel and engine are always
			// written, even when their ids are 0.
			if (eOrder.aaiaVeh.vehicle.baseVeh.year.YearID != 0)
			{
				element = doc.CreateElement("Year");
				element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.year.YearID.ToString();
				cyvInfo.AppendChild(element);
			}

			XmlElement cyvMake = doc.CreateElement("Make");
			cyvInfo.AppendChild(cyvMake);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.make.Make;
			cyvMake.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.make.MakeID.ToString();
			cyvMake.AppendChild(element);

			XmlElement cyvModel = doc.CreateElement("Model");
			cyvInfo.AppendChild(cyvModel);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.model.Model;
			cyvModel.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.model.ModelID.ToString();
			cyvModel.AppendChild(element);

			XmlElement cyvSubModel = doc.CreateElement("SubModel");
			cyvInfo.AppendChild(cyvSubModel);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.submodel.Submodel;
			cyvSubModel.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.submodel.SubmodelID.ToString();
			cyvSubModel.AppendChild(element);

			XmlElement cyvEngine = doc.CreateElement("Engine");
			cyvInfo.AppendChild(cyvEngine);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.engine.EngineString;
			cyvEngine.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.engine.EngineID.ToString();
			cyvEngine.AppendChild(element);

			element = doc.CreateElement("Mileage");
			element.InnerText = eOrder.Mileage.ToString();
			cyvInfo.AppendChild(element);

			XmlElement custInfo = doc.CreateElement("Customer");
			main.AppendChild(custInfo);

			element = doc.CreateElement("FirstName");
			element.InnerText = eOrder.CustFirst;
			custInfo.AppendChild(element);

			element = doc.CreateElement("LastName");
			element.InnerText = eOrder.CustLast;
			custInfo.AppendChild(element);

			element = doc.CreateElement("Phone1");
			element.InnerText = eOrder.CustPhone;
			custInfo.AppendChild(element);

			element = doc.CreateElement("Email1");
			element.InnerText = eOrder.CustEmail;
			custInfo.AppendChild(element);

			element = doc.CreateElement("AddressLine1");
			element.InnerText = eOrder.CustAdd1;
			custInfo.AppendChild(element);

            element = doc.CreateElement("AddressLine2");
            element.InnerText = eOrder.CustAdd2;
            custInfo.AppendChild(element);

            element = doc.CreateElement("City");
			element.InnerText = eOrder.CustCity;
			custInfo.AppendChild(element);

			element = doc.CreateElement("StateOrProvince");
			element.InnerText = eOrder.CustState;
			custInfo.AppendChild(element);

			element = doc.CreateElement("ZipCode");
			element.InnerText = eOrder.CustZip;
			custInfo.AppendChild(element);

			// Quick Service catalog   
			// 
			if (Code != null && Code != "")
			{
				// Only a non-empty Code adds the QuickList block, which holds one Jobs element
				// with that single JobCode.
				XmlElement quickElement = doc.CreateElement("QuickList");
				main.AppendChild(quickElement);

				XmlElement JobsElement = doc.CreateElement("Jobs");
				quickElement.AppendChild(JobsElement);

				element = doc.CreateElement("JobCode");
				element.InnerText = Code;
				JobsElement.AppendChild(element);
			}

			// The deep clone lets the log copy be masked without touching doc, and doc is what
			// gets returned and sent.
			XmlDocument logDoc = (XmlDocument)doc.CloneNode(true);
			// The XPath must follow the element path built above; if Password moves, the lookup
			// returns null and the saved log keeps the clear password.
			XmlNode logPassword = logDoc.SelectSingleNode("/ISEFTSessionLoginRequest/Envelope/Password");
			if (logPassword != null)
			{
				logPassword.InnerText = "********";
			}
			// log_path is concatenated directly, so it must end with a directory separator; the
			// same holds for every log file in this class.
			logDoc.Save(eOrder.log_path + "epicorLoginRequest.xml");

			// Written through an unformatted XmlTextWriter, so the result is one line of text that
			// includes the declaration added at the start.
			StringWriter sw = new StringWriter();
			XmlTextWriter xw = new XmlTextWriter(sw);
			doc.WriteTo(xw);

			return sw.ToString();
		}
		/// <summary>
		/// Builds a page whose script submits the ICI_POST form on load. The form posts base64 in
		/// the hidden ISEXMLDocument field to url, so the browser control reaches the login URL by
		/// a form post rather than a plain navigation.
		/// </summary>
		public string CreateEpicorPostHTML(string url, string base64)
		{
			StringWriter sw = new StringWriter();
			System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(sw);

			// RenderBeginTag pushes html and head onto the writer's tag stack, and each
			// RenderEndTag pops the newest one. Script, body, form and input are written with
			// WriteBeginTag, stay off that stack, and must each be closed by hand.
			writer.RenderBeginTag("html");
			writer.RenderBeginTag("head");
			writer.WriteBeginTag("script");
			writer.WriteAttribute("language", "javascript");
			// WriteBeginTag leaves the tag open for attributes, and TagRightChar writes its
			// closing bracket.
			writer.Write(System.Web.UI.HtmlTextWriter.TagRightChar);
			writer.WriteLine("function OnLoadBody()");
			writer.WriteLine("{");
			writer.WriteLine("document.ICI_POST.submit()");
			writer.WriteLine("}");
			writer.WriteEndTag("script");
			// Pops head, which is the innermost tag on the render stack.
			writer.RenderEndTag();
			writer.WriteBeginTag("body");
			writer.WriteAttribute("onload", "OnLoadBody();");
			writer.Write(System.Web.UI.HtmlTextWriter.TagRightChar);
			writer.WriteBeginTag("form");
			writer.WriteAttribute("name", "ICI_POST");
			writer.WriteAttribute("action", url);
			writer.WriteAttribute("method", "post");
			writer.Write(System.Web.UI.HtmlTextWriter.TagRightChar);
			// Input is a void element, so no end tag follows it.
			writer.WriteBeginTag("input");
			writer.WriteAttribute("type", "hidden");
			writer.WriteAttribute("name", "ISEXMLDocument");
			writer.WriteAttribute("value", base64);
			writer.Write(System.Web.UI.HtmlTextWriter.TagRightChar);
			writer.WriteEndTag("form");
			writer.WriteEndTag("body");
			// Pops html, which is the last tag left on the render stack.
			writer.RenderEndTag();
			return sw.ToString();
		}

		/// <summary>
		/// Reads the service reply from the page in the browser control, using the
		/// ISESessionDetailsResponseXML field or ISEMessage when that field is empty. Decoded text
		/// without &lt;Response&gt; is treated as an error and turned into err. Otherwise it is
		/// parsed as a transfer, and pub.eOrder.arrEOrderLine is replaced by every parsed line in
		/// document order.
		/// </summary>
		public void DecodeEpicorWebTransfer(WebBrowser web, string LogPath, bool Web, ref string err)
		{
			string s = null;
			// GetElementById returns null when the element is absent, so the page must contain
			// this field.
			HtmlElement element = web.Document.GetElementById("ISESessionDetailsResponseXML");
			s = element.GetAttribute("value");
			// If we have a null session, it means that it hasn't been connected, check for ISEMessage, which would contain the error
			if ( s == "" )
			{
				element = web.Document.GetElementById("ISEMessage");
				s = element.GetAttribute("value");
			}

			// Base64 Decode
			s = pub.sr.DecodeBase64String(s);

			// Look for UserAuth .. Process it
			if (s.IndexOf("<Response>") == -1)
			{
				string code = null;
				string msg = null;
				DecodeEpicorError(s, ref code, ref msg, LogPath, Web, ref err);
				// This assignment replaces anything DecodeEpicorError wrote to err. When the error
				// XML held no Info element, code and msg stay null, and the message ends in just a
				// colon and a space after the line break.
				err = jalrivo.dll.Properties.Resources.epicorError + "\r\n" + code + ": " + msg;
			}
			else
			{

                // Transfer to My Parts
                EpicorJob[] jobArr = null;
				// On a parse failure DecodeEpicorTransfer reports through err, and jobArr keeps
				// the jobs read before the failure; those lines are still copied below.
				DecodeEpicorTransfer(s, ref jobArr, LogPath, Web, ref err);
                /////////////////////////////////////////////////////
                // Reset Array;
                pub.eOrder.arrEOrderLine = null;
				// Flattens every job's lines into one array, in job order. Example: jobs holding 3
				// lines, no lines and 2 lines give a five-line array; a null jobArr leaves the
				// order with no lines.
				if (jobArr != null )
				{
					for (int i = 0; i <= jobArr.Length - 1; i++)
					{
						if (jobArr[i].arrEOrderLine != null)
						{
							for (int x = 0; x <= jobArr[i].arrEOrderLine.Length - 1; x++)
							{
                                if (pub.eOrder.arrEOrderLine == null)
                                {
                                    pub.eOrder.arrEOrderLine = new dll.cEOrder.EOrderLine[1];
                                }
                                else
                                {
                                    // Array.Resize allocates a new array one slot longer and
                                    // copies the old entries, and then the new last slot is
                                    // filled.
                                    Array.Resize(ref pub.eOrder.arrEOrderLine, pub.eOrder.arrEOrderLine.Length + 1);
                                }
                                pub.eOrder.arrEOrderLine[pub.eOrder.arrEOrderLine.Length - 1] = jobArr[i].arrEOrderLine[x];
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Parses the decoded transfer XML and collects parts and labors, first from each
		/// Response/Jobs/Job and then from Response itself. EpicorIDCount is shared across all
		/// these passes, so lines are numbered 1, 2, 3 and so on in parse order, with no repeats.
		/// Returns true on success; any exception goes to TrapError and returns false, and job
		/// keeps the entries read so far.
		/// </summary>
		public bool DecodeEpicorTransfer(string xml, ref EpicorJob[] job, string LogPath, bool Web, ref string err)
		{
			int EpicorIDCount = 1;
			// parse the xml text string
			try
			{
				TextReader tr = new StringReader(xml);

				// XDocument.Load throws on malformed text, and the catch below turns that into a
				// false return.
				XDocument xdoc = XDocument.Load(tr);
				// The reply is logged before any element is read, so it stays on disk even if
				// reading fails later.
				xdoc.Save(LogPath + "epicorTransferResponse.xml");

				// Iterate through the jobs.
				foreach (XElement jobs in xdoc.Root.Element("Response").Elements("Jobs"))
				{
					// Each Job is read for PartItems before LaborItems, so a job's part lines get
					// lower ids than its labor lines.
					foreach (XElement jbElement in jobs.Elements("Job"))
					{
						// Parts
						this.ReadParts(jbElement, ref job, ref EpicorIDCount);

						// Labors
						this.ReadLabors(jbElement, ref job, ref EpicorIDCount);
					}
				}

				// Parts
				this.ReadParts(xdoc.Root.Element("Response"), ref job, ref EpicorIDCount);

				// Labors
				this.ReadLabors(xdoc.Root.Element("Response"), ref job, ref EpicorIDCount);

				// The Response's own PartItems and LaborItems were read after every job, so their
				// lines carry the highest ids.
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			return false;
		}

		/// <summary>
		/// Adds one EpicorJob per PartItems child of elementMain and one order line per Part inside
		/// it. A line takes part number, maker and type from the Part attributes, then catalog
		/// description and prices, then seller data from each Gateway/Seller, with later values
		/// overwriting earlier ones. Its SuppOrderCode packs gateway, seller and part id, so the
		/// inquiry and order requests can rebuild the selection later.
		/// </summary>
		private void ReadParts( XElement elementMain, ref EpicorJob[] job, ref int EpicorIDCount)
		{
			foreach (XElement PartItems in elementMain.Elements("PartItems"))
			{
				// Parts
				if (job == null)
				{
					// A PartItems with no Part children still adds an EpicorJob, and that job's
					// line array stays null.
					job = new EpicorJob[1];
				}
				else
				{
					Array.Resize(ref job, job.Length + 1);
				}

				foreach (XElement partElement in PartItems.Elements("Part"))
				{
					if (job[job.Length - 1].arrEOrderLine == null)
					{
						job[job.Length - 1].arrEOrderLine = new cEOrder.EOrderLine[1];
					}
					else
					{
						Array.Resize(ref job[job.Length - 1].arrEOrderLine, job[job.Length - 1].arrEOrderLine.Length + 1);
					}

					// Convert.ToInt32 throws on a non-numeric Id, which ends the whole transfer
					// parse in DecodeEpicorTransfer's catch.
					job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].EpicorPartID = Convert.ToInt32(pub.cEOrder.TrimReturn((string)partElement.Attribute("Id"), 10));
					job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].PartNo = pub.cEOrder.TrimReturn((string)partElement.Attribute("PartNum"), 25);
					job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Man = pub.cEOrder.TrimReturn((string)partElement.Attribute("MfgCode"), 30);

					string p_type = pub.cEOrder.TrimReturn((string)partElement.Attribute("Itemtype"), 30);
					// Only the exact Itemtype text Fluid gets ItemTypeID 4; every other value gets
					// 2.
					if (p_type == "Fluid")
					{
						job[job.Length  - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].ItemTypeID = 4;
					}
					else
					{
						job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].ItemTypeID = 2;
					}

					// Every part line read here gets EOrderMethod 9.
					job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].EOrderMethod = 9;

					foreach (XElement catalogElement in partElement.Elements("Catalog"))
					{
						// The catalog description only applies when no Seller follows, because a
						// Seller's ExtendedDesc replaces it below.
						job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Desc = pub.cEOrder.TrimReturn((string)catalogElement.Element("Desc"), 40);

						foreach (XElement priceElement in catalogElement.Elements("Price"))
						{
							// Cost and Retail come from the Cost and List attributes of the
							// catalog Price. When there are several Price elements the last one
							// wins, and a Seller's Price later overwrites both values.
							job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Cost = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)priceElement.Attribute("Cost"), 15));
							job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Retail = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)priceElement.Attribute("List"), 15));
						}

						foreach (XElement coreElement in catalogElement.Elements("CorePrice"))
						{
							job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Core = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)coreElement.Attribute("Cost"), 15));
						}
					}
					// The shared counter numbers the parts and labors of every job, so each
					// EpicorID is unique within one transfer.
					job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].EpicorID = EpicorIDCount;
					EpicorIDCount++;

					// Hold the last gateway name, seller id and seller name seen for this part,
					// which feed SuppOrderCode; they stay null, 0 and null when the Part has no
					// Gateway.
					string sl = null;
					int si = 0;
					string sn = null;

					foreach (XElement GatewayElement in partElement.Elements("Gateway"))
					{
						sl = pub.cEOrder.TrimReturn((string)GatewayElement.Attribute("Name"), 50);
						foreach (XElement sellElement in GatewayElement.Elements("Seller"))
						{
							si = Convert.ToInt32(pub.cEOrder.TrimReturn((string)sellElement.Attribute("Id"), 10));
							sn = pub.cEOrder.TrimReturn((string)sellElement.Attribute("Name"), 50);
							// ExternalSuppID keeps the seller id as trimmed text, while si holds
							// the same id as a number for SuppOrderCode.
							job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].ExternalSuppID = pub.cEOrder.TrimReturn((string)sellElement.Attribute("Id"), 10);
							job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].CoName = pub.cEOrder.TrimReturn((string)sellElement.Attribute("Name"), 50);
							job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Location = pub.cEOrder.TrimReturn((string)sellElement.Attribute("TypeDesc"), 25);

							// ACX fix
							if (sl == "ACX")
							{
								// Does Branch Name Have a || in it? It means its the Headquarter account
								if (job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].CoName.IndexOf("||") != -1)
								{
									// For this one gateway name, a seller name containing || sets
									// Location to Other and overrides TypeDesc.
									job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Location = "Other";
								}
							}

							// A missing or empty location becomes None, so the last field of
							// SuppOrderCode is never empty for a part that has a seller.
							if (job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Location == null || job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Location == "")
							{
								job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Location = "None";
							}
							// Trim Company Name
							int pos = job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].CoName.LastIndexOf("_");
							// Keeps only the text after the last underscore. Example: A_B_Main
							// becomes Main, and a name without an underscore is kept whole.
							if (pos != -1)
							{
								job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].CoName = job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].CoName.Substring(pos+1);
							}

							// ExtendedDesc replaces the catalog description set above.
							job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Desc = pub.cEOrder.TrimReturn((string)sellElement.Element("ExtendedDesc"), 40);
							// QtyRequested is parsed as a decimal. OrderQty truncates it toward
							// zero while OrderQtyFluid keeps the fraction, so 2.5 gives OrderQty 2
							// and OrderQtyFluid 2.5.
							job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].OrderQty = (Int32)(Convert.ToDecimal(pub.cEOrder.TrimReturn((string)sellElement.Element("QtyRequested"), 10)));
							job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].OrderQtyFluid = (float)(Convert.ToDecimal(pub.cEOrder.TrimReturn((string)sellElement.Element("QtyRequested"), 10)));
							foreach (XElement priceElement in sellElement.Elements("Price"))
							{
								// Seller prices overwrite the catalog prices set above; the List
								// attribute again supplies Retail.
								job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Cost = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)priceElement.Attribute("Cost"), 15));
								job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Retail = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)priceElement.Attribute("List"), 15));
							}

							foreach (XElement coreElement in sellElement.Elements("CorePrice"))
							{
								job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Core = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)coreElement.Attribute("Cost"), 15));
							}
						}
					}
					// Packs the selection as epicor plus PartNo, then |, Man, then gateway, seller
					// id, seller name, part id and location, each joined by ~. Example: PartNo P1,
					// Man M, gateway G, seller 12 named S, part id 345 and location Local give
					// epicorP1|M~G~12~S~345~Local. The request builders split on ~ and read fields
					// 1 to 5, so none of these values may contain ~.
					job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].SuppOrderCode = "epicor" + job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].PartNo + "|" + job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Man + "~" + sl + "~" + si + "~" + sn + "~" + job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].EpicorPartID + "~" + job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Location;
				}
			}
		}

		/// <summary>
		/// Follows the same block structure as ReadParts, for LaborItems/Labor: one EpicorJob per
		/// LaborItems and one line per Labor. A labor line gets ItemTypeID 1, the order's labor
		/// rate, the catalog Desc as Title and EstTime as HrsBilled. It takes its EpicorID from the
		/// shared counter before the catalog is read.
		/// </summary>
		private void ReadLabors( XElement elementMain, ref EpicorJob[] job, ref int EpicorIDCount)
		{
			// Labors
			foreach (XElement LaborItems in elementMain.Elements("LaborItems"))
			{
				if (job == null)
				{
					job = new EpicorJob[1];
				}
				else
				{
					Array.Resize(ref job, job.Length + 1);
				}

				foreach (XElement labElement in LaborItems.Elements("Labor"))
				{
					if (job[job.Length - 1].arrEOrderLine == null)
					{
						job[job.Length - 1].arrEOrderLine = new cEOrder.EOrderLine[1];
					}
					else
					{
						Array.Resize(ref job[job.Length - 1].arrEOrderLine, job[job.Length - 1].arrEOrderLine.Length + 1);
					}

					job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].EpicorID = EpicorIDCount;
					EpicorIDCount++;
					job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].ItemTypeID = 1;
					// Rate is read from pub.eOrder, so pub.eOrder must already be set, as
					// ConnectToEpicor does before the dialog, when a transfer is decoded.
					job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Rate = pub.eOrder.LaborRate;

					foreach (XElement catalogElement in labElement.Elements("Catalog"))
					{
						job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].Title = pub.cEOrder.TrimReturn((string)catalogElement.Element("Desc"), 50);
						// EstTime is parsed as a decimal and stored as float hours; Title is
						// trimmed to 50 characters, while part descriptions are trimmed to 40.
						job[job.Length - 1].arrEOrderLine[job[job.Length - 1].arrEOrderLine.Length - 1].HrsBilled = (float)(Convert.ToDecimal(pub.cEOrder.TrimReturn((string)catalogElement.Element("EstTime"), 10)));

						float Cost = 0;
						foreach (XElement priceElement in catalogElement.Elements("Price"))
						{
							Cost = (float)(Convert.ToDecimal(pub.cEOrder.TrimReturn((string)priceElement.Attribute("Cost"), 15)));
						}
					}
				}
			}
		}


		#region " tier 4 - PTP- "

		/// <summary>
		/// Runs the direct exchange. It posts an inquiry and parses the reply into eOrderRet's
		/// lines, then builds an order from eOrder's lines and posts it only when at least one part
		/// is included. A successful order parse replaces eOrder.arrEOrderLine with the returned
		/// lines. The return value is always true, so callers must check err to learn of failures.
		/// </summary>
		public bool OrderEpicor(string EpicorUser, string EpicorPass, ref dll.cEOrder.EOrder eOrder, bool Web, ref string err)
		{
			pub.eOrder = eOrder;
			// err starts null so that the test after the inquiry post reflects only this call.
			err = null;

			string xml = this.CreateEpicorInquiryRequest(EpicorUser, EpicorPass, eOrder);

			// The inquiry XML travels as the form field gatewayServiceInquiryRequest, with the
			// user name and password sent as separate fields.
			string response = this.SendRequest(EpicorUser, EpicorPass, this.defaultURLInquiry, xml, "gatewayServiceInquiryRequest", Web, ref err);
			if (err == null)
			{
				// The reply comes wrapped in a string element with escaped angle brackets, and
				// FixResponse unwraps it before parsing.
				response = this.FixResponse(response);

				dll.cEOrder.EOrder eOrderRet = eOrder;
				// DecodeEpicorInquiry appends to an array that is not null, so the array is
				// cleared first and then collects only the inquiry's lines.
				eOrderRet.arrEOrderLine = null;
				if (this.DecodeEpicorInquiry(response, eOrder, ref eOrderRet.arrEOrderLine, Web, ref err) == true)
				{
					// The order is built from eOrder's lines, whose SuppOrderCode values select
					// gateway and seller, and not from the inquiry result.
					xml = this.CreateEpicorOrderRequest(EpicorUser, EpicorPass, eOrder, eOrderRet);
					// Every line with a SuppOrderCode writes a Gateway element with a Name
					// attribute, so this test is true exactly when at least one line was included;
					// otherwise no order is posted.
					if (xml.IndexOf("<Gateway ") != -1)
					{
						//Epicor Parts Order.
						response = this.SendRequest(EpicorUser, EpicorPass, this.defaultURLOrder, xml, "gatewayServicePartOrderRequest", Web, ref err);
						response = this.FixResponse(response);

						dll.cEOrder.EOrderLine[] outItemArr = null;
						// On failure TrapError sets err, and eOrder keeps its original lines.
						if (this.DecodeEpicorOrder(response, eOrderRet, ref outItemArr, Web, ref err) == true)
						{
							eOrder.arrEOrderLine = outItemArr;
						}
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Builds the ISEPTOrderRequest document. It has an Envelope with product and store data
		/// and the user name, then a Vehicle, then one Request/PartItems/Part for each line that
		/// has a SuppOrderCode. As a side effect, part id and location are parsed out of
		/// SuppOrderCode and written into the caller's lines; the document is saved as
		/// epicorOrderRequest.xml and returned as text.
		/// </summary>
		public string CreateEpicorOrderRequest(string UserName, string Password, dll.cEOrder.EOrder eOrder, dll.cEOrder.EOrder eOrderRet)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement element = null;

			XmlElement main = doc.CreateElement("ISEPTOrderRequest");
			doc.AppendChild(main);

			XmlElement env = doc.CreateElement("Envelope");
			main.AppendChild(env);

			XmlElement envDocGenBy = doc.CreateElement("DocGenBy");
			env.AppendChild(envDocGenBy);

			element = doc.CreateElement("ProductName");
			element.InnerText = Properties.Resources.sRepairWriter;
			element.InnerText = "RepairWriter";
			envDocGenBy.AppendChild(element);

			element = doc.CreateElement("ProductType");
			element.InnerText = "Auto";
			envDocGenBy.AppendChild(element);

			element = doc.CreateElement("ProductVersion");
			element.InnerText = "5";
			envDocGenBy.AppendChild(element);

			XmlElement envStore = doc.CreateElement("StoreInfo");
			env.AppendChild(envStore);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.ServWriID.ToString();
			envStore.AppendChild(element);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.ServWri;
			envStore.AppendChild(element);

			element = doc.CreateElement("Technician");
			element.InnerText = eOrder.Tech;
			envStore.AppendChild(element);

			// Only the user name goes into the envelope, because SendRequest posts both
			// credentials as form fields.
			element = doc.CreateElement("Username");
			element.InnerText = UserName;
			env.AppendChild(element);

			element = doc.CreateElement("ISEVersion");
			element.InnerText = "5";
			env.AppendChild(element);

			element = doc.CreateElement("ClientTrackNum");
			// A fixed tracking value, the same one the inquiry request sends.
			element.InnerText = "3298509321744";
			env.AppendChild(element);

			// Vehicle
			XmlElement embVeh = doc.CreateElement("Vehicle");
			main.AppendChild(embVeh);

			element = doc.CreateElement("AAIACode");
			element.InnerText = eOrder.aaiaVeh.vehicle.VehicleID.ToString();
			embVeh.AppendChild(element);

			element = doc.CreateElement("VehicleId");
			element.InnerText = eOrder.VehicleID.ToString();
			embVeh.AppendChild(element);

			element = doc.CreateElement("VIN");
			element.InnerText = eOrder.VIN;
			embVeh.AppendChild(element);

			element = doc.CreateElement("Year");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.year.YearID.ToString();
			embVeh.AppendChild(element);

			XmlElement embVehMake = doc.CreateElement("Make");
			embVeh.AppendChild(embVehMake);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.make.Make;
			embVehMake.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.make.MakeID.ToString();
			embVehMake.AppendChild(element);

			XmlElement embVehModel = doc.CreateElement("Model");
			embVeh.AppendChild(embVehModel);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.model.Model;
			embVehModel.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.model.ModelID.ToString();
			embVehModel.AppendChild(element);

			XmlElement embVehSubModel = doc.CreateElement("SubModel");
			embVeh.AppendChild(embVehSubModel);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.submodel.Submodel;
			embVehSubModel.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.submodel.SubmodelID.ToString();
			embVehSubModel.AppendChild(element);

			XmlElement embVehEngine = doc.CreateElement("Engine");
			embVeh.AppendChild(embVehEngine);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.engine.EngineString;
			embVehEngine.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.engine.EngineID.ToString();
			embVehEngine.AppendChild(element);

			XmlElement orderItems = doc.CreateElement("Request");
			main.AppendChild(orderItems);

			XmlElement orderPartItem = doc.CreateElement("PartItems");
			orderItems.AppendChild(orderPartItem);


			// eOrder.arrEOrderLine must not be null, and lines with a null or empty SuppOrderCode
			// are skipped.
			for (int i = 0; i <= eOrder.arrEOrderLine.Length - 1; i++)
			{
				if (eOrder.arrEOrderLine[i].SuppOrderCode != null && eOrder.arrEOrderLine[i].SuppOrderCode != "")
				{
					string delimStr = "~";
					char[] delimiter = delimStr.ToCharArray();

					// Field 0 holds the prefixed part number and maker and is not read here. A
					// code with fewer than six fields throws IndexOutOfRangeException, and a
					// non-numeric seller or part id throws FormatException; neither is caught in
					// this method.
					string[] strArr = eOrder.arrEOrderLine[i].SuppOrderCode.Split(delimiter);

					string gatewayName = strArr[1];
					int sellerID = Convert.ToInt32(strArr[2]);
					string sellerName = strArr[3];
					// Arrays are reference types, so this write updates the element in the
					// caller's own line array.
					eOrder.arrEOrderLine[i].EpicorPartID = Convert.ToInt32(strArr[4]);
					eOrder.arrEOrderLine[i].Location = strArr[5];


					XmlElement partXml = doc.CreateElement("Part");
					partXml.SetAttribute("Id", eOrder.arrEOrderLine[i].EpicorPartID.ToString());
					partXml.SetAttribute("MfgCode", eOrder.arrEOrderLine[i].Man);
					partXml.SetAttribute("PartNum", eOrder.arrEOrderLine[i].PartNo);
					orderPartItem.AppendChild(partXml);

					XmlElement selectGatewayXml = doc.CreateElement("Gateway");
					selectGatewayXml.SetAttribute("Name", gatewayName);
					partXml.AppendChild(selectGatewayXml);

					XmlElement selectSellerXml = doc.CreateElement("Seller");
					selectSellerXml.SetAttribute("Id", sellerID.ToString());
					selectSellerXml.SetAttribute("Name", sellerName);
					selectGatewayXml.AppendChild(selectSellerXml);

					// desc
					element = doc.CreateElement("Desc");
					element.InnerText = eOrder.arrEOrderLine[i].Desc;
					selectSellerXml.AppendChild(element);

					// extended desc
					element = doc.CreateElement("ExtendedDesc");
					// ExtendedDesc is sent as an empty element.
					selectSellerXml.AppendChild(element);

					// order qty
					element = doc.CreateElement("QtyRequested");
					element.InnerText = eOrder.arrEOrderLine[i].OrderQty.ToString();
					selectSellerXml.AppendChild(element);

					// urgent (1= critical, no back order)
					element = doc.CreateElement("Urgent");
					element.InnerText = "1";
					selectSellerXml.AppendChild(element);

					// GatewaySellerId and GatewaySellerName carry the same fixed values for every
					// line.
					element = doc.CreateElement("GatewaySellerId");
					element.InnerText = "0";
					selectSellerXml.AppendChild(element);

					element = doc.CreateElement("GatewaySellerName");
					element.InnerText = "GatewaySellerName";
					selectSellerXml.AppendChild(element);

					//PO
					element = doc.CreateElement("PONumber");
					// PONumber and OrderMsg both carry the order's PONo.
					element.InnerText = eOrder.PONo;
					selectSellerXml.AppendChild(element);

					//order message
					element = doc.CreateElement("OrderMsg");
					element.InnerText = eOrder.PONo;
					selectSellerXml.AppendChild(element);

					element = doc.CreateElement("RelCode");
					element.InnerText = "Regular";
					selectSellerXml.AppendChild(element);
				}
			}

			// Logged as built; there is nothing to mask because no password is in this document.
			doc.Save(eOrder.log_path + "epicorOrderRequest.xml");

			StringWriter sw = new StringWriter();
			XmlTextWriter xw = new XmlTextWriter(sw);
			doc.WriteTo(xw);

			return sw.ToString();
		}

		/// <summary>
		/// Parses the order reply into arrEOrderLineOut, one line per Response/PartItems/Part. Each
		/// line starts as the original line that GetOGEOrderLine finds by part number and maker,
		/// then takes ids, seller name, location, description, quantities and prices from the
		/// reply. Returns true on success, or false after TrapError on any exception.
		/// </summary>
		public bool DecodeEpicorOrder(string xml, dll.cEOrder.EOrder eOrder, ref dll.cEOrder.EOrderLine[] arrEOrderLineOut, bool Web, ref string err)
		{
			// parse the xml text string
			try
			{
				TextReader tr = new StringReader(xml);

				XDocument xdoc = XDocument.Load(tr);
				// The reply is logged before any field is read, so it stays on disk when reading
				// fails later.
				xdoc.Save(eOrder.log_path + "epicorOrderResponse.xml");

				//Response Items
				// Parts
				foreach (XElement partItem in xdoc.Root.Element("Response").Element("PartItems").Elements("Part"))
				{
					// A reply without Response or PartItems makes Element return null, and the
					// foreach then throws; that exception is caught below and the method returns
					// false.
					if (arrEOrderLineOut == null)
					{
						arrEOrderLineOut = new cEOrder.EOrderLine[1];
					}
					else
					{
						Array.Resize(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
					}

					// Starting from the original line keeps the fields the reply does not carry.
					// The lookup uses the raw attributes, before TrimReturn.
					arrEOrderLineOut[arrEOrderLineOut.Length - 1] = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine, (string)partItem.Attribute("PartNum"), (string)partItem.Attribute("MfgCode"));

					arrEOrderLineOut[arrEOrderLineOut.Length - 1].EpicorPartID = Convert.ToInt32(pub.cEOrder.TrimReturn((string)partItem.Attribute("Id"), 10));
					arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = pub.cEOrder.TrimReturn((string)partItem.Attribute("PartNum"), 25);
					arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = pub.cEOrder.TrimReturn((string)partItem.Attribute("MfgCode"), 30);

					string sl = null;
					int si = 0;
					string sn = null;

					foreach (XElement GatewayElement in partItem.Elements("Gateway"))
					{
						sl = pub.cEOrder.TrimReturn((string)GatewayElement.Attribute("Name"), 50);
						foreach (XElement sellElement in GatewayElement.Elements("Seller"))
						{
							si = Convert.ToInt32(pub.cEOrder.TrimReturn((string)sellElement.Attribute("Id"), 10));
							sn = pub.cEOrder.TrimReturn((string)sellElement.Attribute("Name"), 50);

							arrEOrderLineOut[arrEOrderLineOut.Length - 1].CoName = pub.cEOrder.TrimReturn((string)sellElement.Attribute("Name"), 50);
							arrEOrderLineOut[arrEOrderLineOut.Length - 1].Location = pub.cEOrder.TrimReturn((string)sellElement.Attribute("TypeDesc"), 25);

							// Trim Company Name
							int pos = arrEOrderLineOut[arrEOrderLineOut.Length - 1].CoName.LastIndexOf("_");
							if (pos != -1)
							{
								arrEOrderLineOut[arrEOrderLineOut.Length - 1].CoName = arrEOrderLineOut[arrEOrderLineOut.Length - 1].CoName.Substring(pos + 1);
							}

							arrEOrderLineOut[arrEOrderLineOut.Length - 1].Desc = pub.cEOrder.TrimReturn((string)sellElement.Element("ExtendedDesc"), 40);
							arrEOrderLineOut[arrEOrderLineOut.Length - 1].OrderQty = (Int32)(Convert.ToDecimal(pub.cEOrder.TrimReturn((string)sellElement.Element("QtyRequested"), 10)));

                            // AvailFlag yes, in any letter case, means the full quantity is
                            // received; any other value takes QtyAvailable. Example: QtyRequested
                            // 4, AvailFlag No and QtyAvailable 2 give OrderQty 4 and RecQty 2. A
                            // missing AvailFlag leaves availFlag null, ToLower then throws, and
                            // the parse ends in the catch.
                            string availFlag = (string)sellElement.Element("AvailFlag");
                            if(availFlag.ToLower() == "yes")
                            {
                                arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = arrEOrderLineOut[arrEOrderLineOut.Length - 1].OrderQty;
                            }
                            else
                            {
                                arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = (Int32)(Convert.ToDecimal(pub.cEOrder.TrimReturn((string)sellElement.Element("QtyAvailable"), 10)));
                            }



                            foreach (XElement priceElement in sellElement.Elements("Price"))
							{
								arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)priceElement.Attribute("Cost"), 15));
								// Retail comes from the Sell attribute here, while transfer
								// parsing uses List.
								arrEOrderLineOut[arrEOrderLineOut.Length - 1].Retail = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)priceElement.Attribute("Sell"), 15));
							}

							foreach (XElement coreElement in sellElement.Elements("CorePrice"))
							{
								arrEOrderLineOut[arrEOrderLineOut.Length - 1].Core = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)coreElement.Attribute("Cost"), 15));
							}
						}
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			return false;
		}


		/// <summary>
		/// Builds the ISEPTInquiryRequest document with the same envelope and vehicle blocks as the
		/// order request. Each Seller carries only Desc, an empty ExtendedDesc, QtyRequested and
		/// Urgent. Like the order builder, it writes part id and location from SuppOrderCode back
		/// into the caller's lines, saves epicorInquiryRequest.xml and returns the XML text.
		/// </summary>
		public string CreateEpicorInquiryRequest(string UserName, string Password, dll.cEOrder.EOrder eOrder)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement element = null;

			XmlElement main = doc.CreateElement("ISEPTInquiryRequest");
			doc.AppendChild(main);

			XmlElement env = doc.CreateElement("Envelope");
			main.AppendChild(env);

			XmlElement envDocGenBy = doc.CreateElement("DocGenBy");
			env.AppendChild(envDocGenBy);

			element = doc.CreateElement("ProductName");
			// ProductName is taken from a resource string here, rather than from a literal.
			element.InnerText = Properties.Resources.sRepairWriter;
			envDocGenBy.AppendChild(element);

			element = doc.CreateElement("ProductType");
			element.InnerText = "Auto";
			envDocGenBy.AppendChild(element);

			element = doc.CreateElement("ProductVersion");
			element.InnerText = "5";
			envDocGenBy.AppendChild(element);

			XmlElement envStore = doc.CreateElement("StoreInfo");
			env.AppendChild(envStore);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.ServWriID.ToString();
			envStore.AppendChild(element);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.ServWri;
			envStore.AppendChild(element);

			element = doc.CreateElement("Technician");
			element.InnerText = eOrder.Tech;
			envStore.AppendChild(element);

			element = doc.CreateElement("Username");
			element.InnerText = UserName;
			env.AppendChild(element);

			element = doc.CreateElement("ISEVersion");
			element.InnerText = "5";
			env.AppendChild(element);

			element = doc.CreateElement("ClientTrackNum");
			element.InnerText = "3298509321744";
			env.AppendChild(element);

			// Vehicle
			XmlElement embVeh = doc.CreateElement("Vehicle");
			main.AppendChild(embVeh);

			element = doc.CreateElement("AAIACode");
			element.InnerText = eOrder.aaiaVeh.vehicle.VehicleID.ToString();
			embVeh.AppendChild(element);

			element = doc.CreateElement("VehicleId");
			element.InnerText = eOrder.VehicleID.ToString();
			embVeh.AppendChild(element);

			element = doc.CreateElement("VIN");
			// VIN and Year are always written here, even when empty or 0, unlike in the login
			// request.
			element.InnerText = eOrder.VIN;
			embVeh.AppendChild(element);

			element = doc.CreateElement("Year");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.year.YearID.ToString();
			embVeh.AppendChild(element);

			XmlElement embVehMake = doc.CreateElement("Make");
			embVeh.AppendChild(embVehMake);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.make.Make;
			embVehMake.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.make.MakeID.ToString();
			embVehMake.AppendChild(element);

			XmlElement embVehModel = doc.CreateElement("Model");
			embVeh.AppendChild(embVehModel);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.model.Model;
			embVehModel.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.baseVeh.model.ModelID.ToString();
			embVehModel.AppendChild(element);

			XmlElement embVehSubModel = doc.CreateElement("SubModel");
			embVeh.AppendChild(embVehSubModel);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.submodel.Submodel;
			embVehSubModel.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.submodel.SubmodelID.ToString();
			embVehSubModel.AppendChild(element);

			XmlElement embVehEngine = doc.CreateElement("Engine");
			embVeh.AppendChild(embVehEngine);

			element = doc.CreateElement("Name");
			element.InnerText = eOrder.aaiaVeh.vehicle.engine.EngineString;
			embVehEngine.AppendChild(element);

			element = doc.CreateElement("Id");
			element.InnerText = eOrder.aaiaVeh.vehicle.engine.EngineID.ToString();
			embVehEngine.AppendChild(element);

			XmlElement orderItems = doc.CreateElement("Request");
			main.AppendChild(orderItems);

			XmlElement orderPartItem = doc.CreateElement("PartItems");
			orderItems.AppendChild(orderPartItem);


			// Needs a line array that is not null; the SuppOrderCode layout and the exceptions are
			// the same as in CreateEpicorOrderRequest.
			for (int i = 0; i <= eOrder.arrEOrderLine.Length - 1; i++)
			{
				if (eOrder.arrEOrderLine[i].SuppOrderCode != null && eOrder.arrEOrderLine[i].SuppOrderCode != "")
				{
					string delimStr = "~";
					char[] delimiter = delimStr.ToCharArray();

					string[] strArr = eOrder.arrEOrderLine[i].SuppOrderCode.Split(delimiter);

					string gatewayName = strArr[1];
					int sellerID = Convert.ToInt32(strArr[2]);
					string sellerName = strArr[3];
					eOrder.arrEOrderLine[i].EpicorPartID = Convert.ToInt32(strArr[4]);
					eOrder.arrEOrderLine[i].Location = strArr[5];


					XmlElement partXml = doc.CreateElement("Part");
					partXml.SetAttribute("Id", eOrder.arrEOrderLine[i].EpicorPartID.ToString());
					partXml.SetAttribute("MfgCode", eOrder.arrEOrderLine[i].Man);
					partXml.SetAttribute("PartNum", eOrder.arrEOrderLine[i].PartNo);
					orderPartItem.AppendChild(partXml);

					XmlElement selectGatewayXml = doc.CreateElement("Gateway");
					selectGatewayXml.SetAttribute("Name", gatewayName);
					partXml.AppendChild(selectGatewayXml);

					XmlElement selectSellerXml = doc.CreateElement("Seller");
					selectSellerXml.SetAttribute("Id", sellerID.ToString());
					selectSellerXml.SetAttribute("Name", sellerName);
					selectGatewayXml.AppendChild(selectSellerXml);

					// desc
					element = doc.CreateElement("Desc");
					element.InnerText = eOrder.arrEOrderLine[i].Desc;
					selectSellerXml.AppendChild(element);

					// extended desc
					element = doc.CreateElement("ExtendedDesc");
					selectSellerXml.AppendChild(element);

					// order qty
					element = doc.CreateElement("QtyRequested");
					element.InnerText = eOrder.arrEOrderLine[i].OrderQty.ToString();
					selectSellerXml.AppendChild(element);

					// urgent (1= critical, no back order)
					element = doc.CreateElement("Urgent");
					element.InnerText = "1";
					selectSellerXml.AppendChild(element);
				}
			}

			doc.Save(eOrder.log_path + "epicorInquiryRequest.xml");

			StringWriter sw = new StringWriter();
			XmlTextWriter xw = new XmlTextWriter(sw);
			doc.WriteTo(xw);

			return sw.ToString();
		}

		/// <summary>
		/// Parses the inquiry reply into arrEOrderLineOut the same way DecodeEpicorOrder does, one
		/// line per Part starting from the matching original line, and saves it as
		/// epicorInquiryResponse.xml. It differs in taking RecQty directly from QtyAvailable and in
		/// marking Avail.
		/// </summary>
		public bool DecodeEpicorInquiry(string xml, dll.cEOrder.EOrder eOrder, ref dll.cEOrder.EOrderLine[] arrEOrderLineOut, bool Web, ref string err)
		{
			// parse the xml text string
			try
			{
				TextReader tr = new StringReader(xml);

				XDocument xdoc = XDocument.Load(tr);
				xdoc.Save(eOrder.log_path + "epicorInquiryResponse.xml");

				//Response Items
				// Parts
				foreach (XElement partItem in xdoc.Root.Element("Response").Element("PartItems").Elements("Part"))
				{
					// Appends when arrEOrderLineOut is not null, which is why OrderEpicor clears
					// it before the call.
					if (arrEOrderLineOut == null)
					{
						arrEOrderLineOut = new cEOrder.EOrderLine[1];
					}
					else
					{
						Array.Resize(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
					}

					arrEOrderLineOut[arrEOrderLineOut.Length - 1] = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine, (string)partItem.Attribute("PartNum"), (string)partItem.Attribute("MfgCode"));

					arrEOrderLineOut[arrEOrderLineOut.Length - 1].EpicorPartID = Convert.ToInt32(pub.cEOrder.TrimReturn((string)partItem.Attribute("Id"), 10));
					arrEOrderLineOut[arrEOrderLineOut.Length - 1].PartNo = pub.cEOrder.TrimReturn((string)partItem.Attribute("PartNum"), 25);
					arrEOrderLineOut[arrEOrderLineOut.Length - 1].Man = pub.cEOrder.TrimReturn((string)partItem.Attribute("MfgCode"), 30);

					string sl = null;
					int si = 0;
					string sn = null;

					foreach (XElement GatewayElement in partItem.Elements("Gateway"))
					{
						sl = pub.cEOrder.TrimReturn((string)GatewayElement.Attribute("Name"), 50);
						foreach (XElement sellElement in GatewayElement.Elements("Seller"))
						{
							si = Convert.ToInt32(pub.cEOrder.TrimReturn((string)sellElement.Attribute("Id"), 10));
							sn = pub.cEOrder.TrimReturn((string)sellElement.Attribute("Name"), 50);

							arrEOrderLineOut[arrEOrderLineOut.Length - 1].CoName = pub.cEOrder.TrimReturn((string)sellElement.Attribute("Name"), 50);
							arrEOrderLineOut[arrEOrderLineOut.Length - 1].Location = pub.cEOrder.TrimReturn((string)sellElement.Attribute("TypeDesc"), 25);

							// Trim Company Name
							int pos = arrEOrderLineOut[arrEOrderLineOut.Length - 1].CoName.LastIndexOf("_");
							if (pos != -1)
							{
								arrEOrderLineOut[arrEOrderLineOut.Length - 1].CoName = arrEOrderLineOut[arrEOrderLineOut.Length - 1].CoName.Substring(pos + 1);
							}

							arrEOrderLineOut[arrEOrderLineOut.Length - 1].Desc = pub.cEOrder.TrimReturn((string)sellElement.Element("ExtendedDesc"), 40);
							arrEOrderLineOut[arrEOrderLineOut.Length - 1].OrderQty = (Int32)(Convert.ToDecimal(pub.cEOrder.TrimReturn((string)sellElement.Element("QtyRequested"), 10)));
							// RecQty comes from QtyAvailable whatever AvailFlag says, unlike in
							// DecodeEpicorOrder.
							arrEOrderLineOut[arrEOrderLineOut.Length - 1].RecQty = (Int32)(Convert.ToDecimal(pub.cEOrder.TrimReturn((string)sellElement.Element("QtyAvailable"), 10)));

							// The comparison is case-sensitive: exactly No leaves Avail unchanged,
							// while no or yes sets it true. Nothing here sets Avail false, so
							// otherwise it keeps the value copied by GetOGEOrderLine.
							if (pub.cEOrder.TrimReturn((string)sellElement.Element("AvailFlag"), 10) != "No")
							{
								arrEOrderLineOut[arrEOrderLineOut.Length - 1].Avail = true;
							}

							foreach (XElement priceElement in sellElement.Elements("Price"))
							{
								arrEOrderLineOut[arrEOrderLineOut.Length - 1].Cost = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)priceElement.Attribute("Cost"), 15));
								arrEOrderLineOut[arrEOrderLineOut.Length - 1].Retail = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)priceElement.Attribute("Sell"), 15));
							}

							foreach (XElement coreElement in sellElement.Elements("CorePrice"))
							{
								arrEOrderLineOut[arrEOrderLineOut.Length - 1].Core = Convert.ToDecimal(pub.cEOrder.TrimReturn((string)coreElement.Attribute("Cost"), 15));
							}
						}
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			return false;
		}
		/// <summary>
		/// Reads ErrCode and Error from the root's Info children after a few text replacements, and
		/// saves the cleaned XML as epicorErrorResponse.xml. With several Info elements the last
		/// one wins; with none, ErrCode and Error keep their incoming values. Returns true when
		/// parsing succeeds.
		/// </summary>
		public bool DecodeEpicorError(string xml, ref string ErrCode, ref string Error, string LogPath, bool Web, ref string err)
		{
			try
			{
				// Three text replacements run in order: every xmlns=" is deleted, xsi=&quot;
				// becomes xsi=", and every remaining &quot; is deleted. The order matters, because
				// the last step would otherwise also remove the quote after xsi=.
				xml = xml.Replace("xmlns=\"", "");
				xml = xml.Replace("xsi=&quot;", "xsi=\"");
				xml = xml.Replace("&quot;", "");
				// parse the xml text string

				TextReader tr = new StringReader(xml);

				XDocument xdoc = XDocument.Load(tr);
				// Save xml
				xdoc.Save(LogPath + "epicorErrorResponse.xml");

				//Info Items
				foreach (XElement xEle in xdoc.Root.Elements("Info"))
				{
					// The cast to string yields null when Code or Text is missing.
					ErrCode = (string)xEle.Element("Code");
					Error = (string)xEle.Element("Text");
				}
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			return false;
		}

		/// <summary>
		/// Returns null unchanged. Otherwise it strips the text before the namespace marker, along
		/// with the marker itself, before the replacements below.
		/// </summary>
		private string FixResponse(string response)
		{
			if (response != null)
			{
				int pos = response.IndexOf("www.activant.com/Webservices");
				if (pos != -1)
				{
					// The offset of 30 covers the 28 marker characters plus the two that follow
					// them. Example: a marker found at index 100 keeps the text from index 130
					// onward.
					response = response.Substring(pos + 30);
				}
				// Removes the closing wrapper tag and unescapes only &lt; and &gt;. Other entities
				// such as &amp; are left escaped for the XML parser to handle.
				response = response.Replace("</string>", "");
				response = response.Replace("&lt;", "<");
				response = response.Replace("&gt;", ">");
			}
			return response;
		}

		/// <summary>
		/// Posts a form to url with UserName, Password and the XML under the field named by type,
		/// and returns the reply decoded as UTF-8. UploadValues sends the fields URL-encoded in a
		/// POST body. On any failure TrapError runs, err is then set to the generic message, and
		/// null is returned.
		/// </summary>
		private string SendRequest(string EpicorUser, string EpicorPass, string url, string xml,string type, bool Web, ref string err)
		{
			string responseStr = null;
			// Create a New WebClient object and dispose it when done, so the app doesn't leak resources
			try
			{
				using (WebClient client = new WebClient())
				{
					NameValueCollection postData = new NameValueCollection() { { "UserName", EpicorUser }, { "Password", EpicorPass }, { type, xml } };

					byte[] b = client.UploadValues(url, postData);
					// The reply bytes are decoded as UTF-8 whatever charset the server declares.
					responseStr = System.Text.Encoding.UTF8.GetString(b);
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
				// Overwrites whatever TrapError put in err, so callers see the same message for
				// every failure here.
				err = Properties.Resources.epicorError;
			}
			return responseStr;
		}

		#endregion
	}
}
