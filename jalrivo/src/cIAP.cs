using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace jalrivo.dll
{
	/// <summary>
	/// IAP electronic ordering (EOrderMethod 2) over the ICI exchange: the login is posted to the
	/// IAP catalog in a browser window, the parts and labor picked there come back in the page's
	/// ICIMessage / ICITransactionComplete field, and orders are posted as XML. The supplier's
	/// EData holds the connection: EData1 catalog login address, EData2 user name, EData3
	/// password, EData4 account number, EData5 order service address. Requests and responses are
	/// logged under the order's log path.
	/// </summary>
	public class cIAP
	{
		private const string HTM_FILE = "iap.htm";

		/// <summary>
		/// The addresses come with each call (EData), so Dev is only passed on per call by
		/// ConnectToIAPWeb, where it shows the manual Parse link.
		/// </summary>
		public cIAP(bool Dev)
		{
		}

		/// <summary>
		/// Shows the IAP catalog in a modal browser window. The transferred lines and any error
		/// come back through eOrder and err. Exceptions are trapped into err.
		/// </summary>
		public void ConnectToIAPWeb(Form Owner, string EData1, string EData2, string EData3, string EData4, string EData5, ref cEOrder.EOrder eOrder, bool Dev, ref string err)
		{
			// The browser dialog works on the shared pub.eOrder and pub.err, copied back after it
			// closes.
			pub.eOrder = eOrder;
			pub.err = null;
			try
			{
				string s = CreateIAPLoginRequest(EData2, EData3, EData4, eOrder);
				s = pub.sr.EncodeBase64String(s);
				// The page's script posts the Base64 login as soon as it loads.
				string html = pub.cEpicor.CreateEpicorPostHTML(EData1, s);
				string filePath = eOrder.log_path + HTM_FILE;
				File.WriteAllText(filePath, html);

				fIAPWeb oForm = new fIAPWeb(filePath, eOrder.log_path, Dev);
				oForm.ShowDialog(Owner);
				oForm.Dispose();

				if (pub.Order)
				{
					pub.cEOrder.SetAllItemsToOrder(ref pub.eOrder.arrEOrderLine);
					pub.Order = false;
				}

				eOrder = pub.eOrder;
				err = pub.err;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
			}
		}

		/// <summary>
		/// Returns the login XML; a copy with the password masked is saved as iapLoginRequest.xml.
		/// </summary>
		public string CreateIAPLoginRequest(string UserName, string Password, string Account, cEOrder.EOrder eOrder)
		{
			XElement veh = new XElement("Vehicle",
				new XElement("VIN", eOrder.VIN),
				new XElement("Year", eOrder.aaiaVeh.vehicle.baseVeh.year.YearID),
				new XElement("Make", eOrder.aaiaVeh.vehicle.baseVeh.make.Make),
				new XElement("Model", eOrder.aaiaVeh.vehicle.baseVeh.model.Model),
				new XElement("Engine", eOrder.aaiaVeh.vehicle.engine.EngineString));
			XElement main = new XElement("ICILoginRequest",
				new XElement("UserName", UserName),
				new XElement("Password", Password),
				new XElement("Account", Account),
				new XElement("PONo", eOrder.PONo),
				veh);

			XElement log = new XElement(main);
			log.Element("Password").Value = "****";
			log.Save(eOrder.log_path + "iapLoginRequest.xml");
			return main.ToString();
		}

		/// <summary>
		/// Returns the decoded value of the page's ICIMessage or ICITransactionComplete field, or
		/// null when the page has neither or it is empty.
		/// </summary>
		public string GetElement(HtmlDocument doc)
		{
			foreach (HtmlElement el in doc.All)
			{
				string name = el.GetAttribute("name");
				if (name == "ICIMessage" || name == "ICITransactionComplete")
				{
					string s = el.GetAttribute("value");
					if (s == null || s == "")
						return null;
					return pub.sr.DecodeBase64String(s);
				}
			}
			return null;
		}

		/// <summary>
		/// Replaces arrEOrderLine with the Part and Labor elements of a transfer. Returns false
		/// with err set when the data is not valid XML.
		/// </summary>
		public bool GetIAPWebData(string data, ref cEOrder.EOrderLine[] arrEOrderLine, string LogPath, bool Web, ref string err)
		{
			try
			{
				XDocument xdoc = XDocument.Parse(data);
				xdoc.Save(LogPath + "iapWebDataResponse.xml");

				arrEOrderLine = null;
				foreach (XElement el in xdoc.Root.Elements())
				{
					cEOrder.EOrderLine line = new cEOrder.EOrderLine();
					line.EOrderMethod = 2;
					line.SupplierID = pub.eOrder.SupplierID;
					if (el.Name == "Part")
					{
						line.ItemTypeID = 2;
						line.PartNo = pub.cEOrder.TrimReturn((string)el.Attribute("PartNum"), 25);
						line.Man = pub.cEOrder.TrimReturn((string)el.Attribute("MfgCode"), 30);
						line.Desc = pub.cEOrder.TrimReturn((string)el.Attribute("Desc"), 40);
						line.OrderQty = (int)ReadDecimal(el, "Qty");
						line.OrderQtyFluid = (float)ReadDecimal(el, "Qty");
						line.Cost = ReadDecimal(el, "Cost");
						line.Retail = ReadDecimal(el, "List");
						line.Core = ReadDecimal(el, "Core");
						line.ExternalSuppID = pub.cEOrder.TrimReturn((string)el.Attribute("SellerId"), 10);
						line.CoName = pub.cEOrder.TrimReturn((string)el.Attribute("SellerName"), 50);
						line.SuppOrderCode = "iap" + line.PartNo + "|" + line.Man;
					}
					else if (el.Name == "Labor")
					{
						line.ItemTypeID = 1;
						line.Title = pub.cEOrder.TrimReturn((string)el.Attribute("Desc"), 50);
						line.HrsBilled = (float)ReadDecimal(el, "Hours");
						line.Rate = pub.eOrder.LaborRate;
					}
					else
					{
						continue;
					}

					if (arrEOrderLine == null)
						arrEOrderLine = new cEOrder.EOrderLine[1];
					else
						Array.Resize(ref arrEOrderLine, arrEOrderLine.Length + 1);
					arrEOrderLine[arrEOrderLine.Length - 1] = line;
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
		/// Mines the labor times shown on the current IAP page into the labor data XML.
		/// </summary>
		public void ParseIAPData(WebBrowser web)
		{
			cJalriVo.LaborDataMine[] arrLabor = null;
			string sData = web.Document.Body.InnerHtml;
			string sPattern = "<TD><B>";
			int iNdx1 = sData.IndexOf(sPattern);
			while (iNdx1 != -1)
			{
				int iNdx2 = sData.IndexOf("</B></TD>", iNdx1);
				if (iNdx2 == -1)
					break;
				if (arrLabor == null)
					arrLabor = new cJalriVo.LaborDataMine[1];
				else
					Array.Resize(ref arrLabor, arrLabor.Length + 1);
				arrLabor[arrLabor.Length - 1].Partner = "IAP";
				arrLabor[arrLabor.Length - 1].Item = pub.partners.FixMineData(sData.Substring(iNdx1 + sPattern.Length, iNdx2 - iNdx1 - sPattern.Length));

				// The hours sit in the next cell.
				int iNdx3 = sData.IndexOf("<TD>", iNdx2);
				if (iNdx3 != -1)
				{
					int iNdx4 = sData.IndexOf("</TD>", iNdx3);
					string hrs = pub.partners.FixMineData(sData.Substring(iNdx3 + 4, iNdx4 - iNdx3 - 4));
					if (pub.sr.IsNumeric(hrs))
						arrLabor[arrLabor.Length - 1].Hrs = (float)Convert.ToDecimal(hrs);
				}
				iNdx1 = sData.IndexOf(sPattern, iNdx2);
			}
			if (arrLabor != null)
				pub.partners.CreateLaborDataMineXML(pub.Vehicle, arrLabor, "IAP");
		}

		/// <summary>
		/// Orders the lines marked Order that came from IAP. On success the order's lines are
		/// replaced by the lines the service filled; on an error reply err holds its code and
		/// message and false is returned.
		/// </summary>
		public bool OrderIAP(string EData1, string EData2, string EData3, string EData4, string EData5, string CoName, ref cEOrder.EOrder eOrder, bool Web, ref string err)
		{
			pub.eOrder = eOrder;
			err = null;

			string xml = CreateIAPOrderRequest(EData2, EData3, EData4, CoName, eOrder);
			string response = pub.cEOrder.HttpPost(EData5, xml, Web, ref err);
			if (response == null)
				return false;

			cEOrder.EOrderLine[] arrEOrderLineOut = null;
			if (DecodeIAPOrder(response, eOrder, ref arrEOrderLineOut, Web, ref err))
			{
				eOrder.arrEOrderLine = arrEOrderLineOut;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the order XML for the IAP lines marked Order; a copy with the password masked
		/// is saved as iapOrderRequest.xml.
		/// </summary>
		public string CreateIAPOrderRequest(string UserName, string Password, string Account, string CoName, cEOrder.EOrder eOrder)
		{
			XElement main = new XElement("ICIOrderRequest",
				new XElement("UserName", UserName),
				new XElement("Password", Password),
				new XElement("Account", Account),
				new XElement("CoName", CoName),
				new XElement("PONo", eOrder.PONo));
			if (eOrder.arrEOrderLine != null)
			{
				foreach (cEOrder.EOrderLine line in eOrder.arrEOrderLine)
				{
					if (line.Order && line.SuppOrderCode != null && line.SuppOrderCode.StartsWith("iap"))
					{
						main.Add(new XElement("Part",
							new XAttribute("PartNum", line.PartNo),
							new XAttribute("MfgCode", line.Man),
							new XAttribute("Qty", line.OrderQty),
							new XAttribute("SellerId", line.ExternalSuppID ?? "")));
					}
				}
			}

			XElement log = new XElement(main);
			log.Element("Password").Value = "****";
			log.Save(eOrder.log_path + "iapOrderRequest.xml");
			return main.ToString();
		}

		/// <summary>
		/// Reads an order reply: each Part is matched to the original line by part number and
		/// manufacturer and gets the filled quantity and prices. An Error element makes it return
		/// false with err set to the IAP error text, its code and message.
		/// </summary>
		public bool DecodeIAPOrder(string xml, cEOrder.EOrder eOrder, ref cEOrder.EOrderLine[] arrEOrderLineOut, bool Web, ref string err)
		{
			try
			{
				XDocument xdoc = XDocument.Parse(xml);
				xdoc.Save(eOrder.log_path + "iapOrderResponse.xml");

				XElement error = xdoc.Root.Element("Error");
				if (error != null)
				{
					err = Properties.Resources.iapError + "\r\n" + (string)error.Attribute("Code") + ": " + (string)error.Attribute("Msg");
					return false;
				}

				foreach (XElement el in xdoc.Root.Elements("Part"))
				{
					cEOrder.EOrderLine line = pub.cEOrder.GetOGEOrderLine(eOrder.arrEOrderLine, (string)el.Attribute("PartNum"), (string)el.Attribute("MfgCode"));
					line.RecQty = (int)ReadDecimal(el, "QtyFilled");
					line.Cost = ReadDecimal(el, "Cost");
					line.Core = ReadDecimal(el, "Core");
					line.Success = true;

					if (arrEOrderLineOut == null)
						arrEOrderLineOut = new cEOrder.EOrderLine[1];
					else
						Array.Resize(ref arrEOrderLineOut, arrEOrderLineOut.Length + 1);
					arrEOrderLineOut[arrEOrderLineOut.Length - 1] = line;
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
		/// A missing attribute reads as 0; numbers use the invariant culture.
		/// </summary>
		private decimal ReadDecimal(XElement el, string name)
		{
			string s = (string)el.Attribute(name);
			return (s == null || s == "") ? 0 : Convert.ToDecimal(s, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
