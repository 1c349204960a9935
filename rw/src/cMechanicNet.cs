/*
 * Exports one company's repair orders posted in a date range to an XML upload file.
 * CreateMechanicNetFile drives the run and asks GetMechamicNetData for the orders. That method
 * reads tblROList and, for each row, loads the order detail, customer, vehicle and reminder labor
 * over one connection, the reminder labor through GetMechNetServRemLaborArray. CreateUploadFile
 * turns the resulting array into a linkup document with one record per order, saves a debug copy
 * under LogPath and returns the document as text. The entry point parses that text again and saves
 * it under TmpPath with a name built from the dates, and LogPath is the only state the methods
 * share.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Xml;

namespace rw.dll
{
	/// <summary>
	/// An instance keeps only LogPath between calls. Each export builds a fresh array of
	/// MechanicNetData with one element for each tblROList row the query returns, and hands it from
	/// the reader to the document builder.
	/// </summary>
	public class cMechanicNet
	{
		// The big fields come last: Mono's interpreter reaches a field only at an offset under 64 KB.
		public struct MechanicNetData
		{
			/// <summary>
			/// Reminder labor rows for this order's vehicle, as read by
			/// GetMechNetServRemLaborArray. It is null when the vehicle has none or when that read
			/// was trapped. CreateUploadFile checks for null before looping and writes these rows
			/// only when SendServRemData is true.
			/// </summary>
			public cServRemLabor.ServiceReminderLabor[] arrServRemlabor;
			/// <summary>
			/// The tblROList row as filled by GetROListDataSet. Its cust and veh members are
			/// afterwards replaced by the records that GetCust and GetVehicle return, so the
			/// builder reads customer and vehicle fields from those lookups.
			/// </summary>
			public cRO.ROList roList;
			/// <summary>
			/// The detail GetRODetail returns for this order's ROListID. Its roLine array becomes
			/// the LINEITEM nodes and may be null, which CreateUploadFile checks before looping
			/// over it.
			/// </summary>
			public cRO.RODetail roDet;
		}

		/// <summary>
		/// Assigned at the start of each CreateMechanicNetFile call and read only by
		/// CreateUploadFile when it saves its debug copy. CreateUploadFile takes no path argument,
		/// so it relies on the entry point having set this field first. On a new instance it starts
		/// as null.
		/// </summary>
		private string LogPath = null;

		/// <summary>
		/// Returns true only when the XML file was written. On failure, err holds the message on
		/// the web. On the desktop, the empty-data case shows a message box instead. file is set to
		/// the output path before the write is tried.
		/// </summary>
		public bool CreateMechanicNetFile(int CID, cCompany.Company co, string StartDate, string EndDate, string ROComplete, cPricing.Pricing price, bool SendServRemData, string logPath, string TmpPath, ref string file, OleDbConnection cnn, bool Web, ref string err)
		{
			// Stored before anything else because the document builder called further down reads
			// this field for its log copy.
			LogPath = logPath;
			// Becomes true only after Save finishes inside the try block. Both early returns and
			// any trapped error leave it false.
			bool MechanicNetFile = false;

			// Needs an open connection or one OpenCnn can open. Errors while reading are trapped
			// inside, so a failed read looks the same as "no data" here.
			var arrMechNet = GetMechamicNetData(CID, co.CompanyID, StartDate, EndDate, ROComplete, cnn, Web, ref err);
			// Both branches return before file is assigned, so when there is no data the caller's
			// file value is left exactly as it was passed in.
			if (arrMechNet == null)
			{
				if (Web)
				{
					// This assignment overwrites err, so any message the read trapped into it is
					// replaced by the no-data text.
					err = Properties.Resources.mechNetNoData;
					return false;
				}
				else
				{
					// On the desktop err is not set here, and whatever the read left in it stays.
					// The user is told through a message box owned by pub.app.Owner instead.
					pub.sdr_forms.avMessageBox(pub.app.Owner, Properties.Resources.mechNetNoData, Properties.Resources.mechNetNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, false);
					return false;
				}
			}
			// A single day gives MechanicNet_<date>.xml, and a range gives
			// MechanicNet_<start>_to_<end>.xml.
			if (StartDate == EndDate)
			{
				// The test compares the raw strings, so the same day written two ways, for example
				// with and without leading zeros, still takes the range branch and gets a "_to_"
				// name.
				file = "MechanicNet_" + pub.sr.FormatDate(StartDate) + ".xml";
			}
			else
			{
				file = "MechanicNet_" + pub.sr.FormatDate(StartDate) + "_to_" + pub.sr.FormatDate(EndDate) + ".xml";
			}
			// Slashes in a formatted date would be read as folder separators, so they become
			// dashes in the file's name; for example, 3/1/2024 becomes 3-1-2024.
			file = TmpPath + file.Replace("/", "-");

			// The document is built before the try block, so a failure here, such as writing the
			// log copy, is not caught by the TrapError below.
			string upload = CreateUploadFile(co, arrMechNet, price, SendServRemData);
			// The folder check, the parse and the save all run inside this block. A folder that
			// cannot be created, text that fails to parse or a file that cannot be written each
			// end in TrapError and a false return, with file still holding the attempted path.
			try
			{
				// TmpPath is joined to the file name by plain concatenation above, so it needs a
				// trailing separator for the file to land inside this folder rather than beside
				// it.
				if (!System.IO.Directory.Exists(TmpPath))
				{
					System.IO.Directory.CreateDirectory(TmpPath);
				}

				// A second document is built here because the builder returns only the text of its
				// own document, not the document itself.
				XmlDocument x = new XmlDocument();
				// The string is parsed back into a document before saving, so Save writes it with
				// the declared us-ascii encoding.
				x.LoadXml(upload);
				// Save replaces any existing file with the same name, so exporting the same date
				// range twice overwrites the earlier file.
				x.Save(file);

				MechanicNetFile = true;
			}
			catch (Exception xx)
			{
				// This TrapError call passes co.CompanyID as well as CID, and null where the data
				// readers pass their SQL text. err goes by ref, as it does for every other call in
				// this class.
				pub.sr.TrapError(xx, CID, co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
			}
			// True means the upload file exists at the path in file, and false covers no data, a
			// trapped error and the desktop message-box case alike.
			return MechanicNetFile;
		}

        /// <summary>
        /// Builds the whole upload as one document: a record for each repair order, holding
        /// INVOICE, CUSTOMER, an optional VEHICLE, then LINEITEMs and RECOMMENDATIONs in that
        /// order. Also writes a copy to LogPath. The caller never passes a null array here.
        /// </summary>
        private string CreateUploadFile(cCompany.Company co, MechanicNetData[] arrMechNet, cPricing.Pricing price, bool SendServRemData)
        {
            // A fresh document for each call. Every element comes from x.CreateElement because a
            // node can only be appended inside the document that created it.
            XmlDocument x = new XmlDocument();
            // el is reused for every leaf element. Each one is appended to its parent before el is
            // reassigned, so the reuse never drops a node.
            XmlElement el;

            // create the datasource XML declaration
            XmlDeclaration xml = x.CreateXmlDeclaration("1.0", "us-ascii", null);
            // The declaration is appended before the root because an XmlDocument accepts a
            // declaration only as its first node.
            x.AppendChild(xml);

            // create the root element
            XmlElement root = x.CreateElement("linkup");
            // The root attributes are fixed text, except version, which comes from a resource
            // string.
            root.SetAttribute("vendor", "MELRATOR Software");
            root.SetAttribute("xml", "1.0");
            // The same resource string fills both version here and sms in the header below.
            root.SetAttribute("version", Properties.Resources.sRepairWriter5);
            x.AppendChild(root);

            // create the header
            XmlElement header = x.CreateElement("header");
            // request is always "0" for this export.
            header.SetAttribute("request", "0");
            // The shop attribute is always sent empty; the shop is named only by shop_name.
            header.SetAttribute("shop", "");
            // The shop is identified to the receiver by the company's display name.
            header.SetAttribute("shop_name", co.CoName);
            header.SetAttribute("sms", Properties.Resources.sRepairWriter5);
            root.AppendChild(header);

            // Create the WorkOrders Entity
            XmlElement entity = x.CreateElement("entity");
            entity.SetAttribute("name", "WorkOrders");
            // entity is appended under header, not under root, so every record ends up at
            // linkup/header/entity/record.
            header.AppendChild(entity);

            // Record numbers start at 1 and follow the array order, which is the query's ROID,
            // CTID order.
            for (int i = 0; i <= arrMechNet.Length - 1; i++)
            {
                // One record for each array element, appended in array order, so the number
                // attribute and the document order always agree.
                XmlElement record = x.CreateElement("record");
                // For example, the third element, with i equal to 2, gets number "3".
                record.SetAttribute("number", Convert.ToString(i + 1));
                entity.AppendChild(record);

                // INVOICE is appended first so that it leads the record, ahead of CUSTOMER,
                // VEHICLE, the LINEITEMs and the RECOMMENDATIONs.
                XmlElement invoice = x.CreateElement("INVOICE");
                record.AppendChild(invoice);

                // Ro List (INVOICE node)
                el = x.CreateElement("CUSTNO");
                // Customer and vehicle keys put CompanyID in front, for example "3-1052", so they
                // are unique across companies. Every node below builds these keys the same way.
                el.InnerText = arrMechNet[i].roList.cust.CompanyID + "-" + arrMechNet[i].roList.cust.CustID;
                invoice.AppendChild(el);

                el = x.CreateElement("CUSTOMER");
                // The INVOICE CUSTOMER element holds one display string for the customer. The same
                // call with the same flag fills CONTACT in the separate CUSTOMER node below.
                el.InnerText = pub.cCust.GetCustString(arrMechNet[i].roList.cust, false);
                invoice.AppendChild(el);

                // Unlike the LINEITEM VEHNO below, this one is written even when VehicleID is 0,
                // which gives a value such as "3-0".
                el = x.CreateElement("VEHNO");
                el.InnerText = arrMechNet[i].roList.cust.CompanyID + "-" + arrMechNet[i].roList.veh.VehicleID;
                invoice.AppendChild(el);

                el = x.CreateElement("VEHICLE");
                // Computed once and used again in the VEHICLE node below, so it must stay outside
                // that block.
                string vehicle = pub.cVehicle.GetVehicleString(arrMechNet[i].roList.veh, false);
                // Empty values leave the element present but with no text. Other nodes follow the
                // same rule, so the field list stays fixed for the receiver.
                if (vehicle != "")
                {
                    el.InnerText = vehicle;
                }
                invoice.AppendChild(el);

                el = x.CreateElement("ESTNO");
                // A zero ID means the order has no such number, and the element goes out empty
                // instead of holding "0".
                if (Convert.ToInt32(arrMechNet[i].roList.EstID) != 0)
                {
                    el.InnerText = Convert.ToString(arrMechNet[i].roList.EstID);
                }
                invoice.AppendChild(el);

                el = x.CreateElement("RONO");
                if (Convert.ToInt32(arrMechNet[i].roList.ROID) != 0)
                {
                    el.InnerText = Convert.ToString(arrMechNet[i].roList.ROID);
                }
                invoice.AppendChild(el);

                el = x.CreateElement("CTNO");
                if (Convert.ToInt32(arrMechNet[i].roList.CTID) != 0)
                {
                    el.InnerText = Convert.ToString(arrMechNet[i].roList.CTID);
                }
                invoice.AppendChild(el);

                el = x.CreateElement("SERVWRI");
                // The test is only against "", so any other value is written as it stands.
                if (arrMechNet[i].roList.ServWri != "")
                {
                    el.InnerText = arrMechNet[i].roList.ServWri;
                }
                invoice.AppendChild(el);


                // DATEIN and DATEOUT are written as stored, with no FormatDate and no empty test.
                // A blank date simply gives an element with no text.
                el = x.CreateElement("DATEIN");
                el.InnerText = arrMechNet[i].roList.DateIn;
                invoice.AppendChild(el);

                el = x.CreateElement("DATEOUT");
                // DatePosted is the column the date-range filter tests, so every DATEOUT in the
                // file comes from a row that passed the Start and End bounds.
                el.InnerText = arrMechNet[i].roList.DatePosted;
                invoice.AppendChild(el);

                // RODetail  (INVOICE node)
                el = x.CreateElement("MILEAGEIN");
                // Mileage and service values have no zero test, so an unrecorded value goes out as
                // "0" rather than as an empty element.
                el.InnerText = Convert.ToString(arrMechNet[i].roDet.MileageIn);
                invoice.AppendChild(el);

                el = x.CreateElement("MILEAGEOUT");
                el.InnerText = Convert.ToString(arrMechNet[i].roDet.MileageOut);
                invoice.AppendChild(el);

                el = x.CreateElement("OILMILEAGE");
                el.InnerText = Convert.ToString(arrMechNet[i].roDet.OilMileage);
                invoice.AppendChild(el);

                el = x.CreateElement("LSDATE");
                // The last-service and next-service dates pass through as the stored strings, with
                // no reformatting.
                el.InnerText = arrMechNet[i].roDet.LSD;
                invoice.AppendChild(el);

                el = x.CreateElement("LSMILEAGE");
                el.InnerText = Convert.ToString(arrMechNet[i].roDet.LSM);
                invoice.AppendChild(el);

                el = x.CreateElement("NSDATE");
                el.InnerText = arrMechNet[i].roDet.NSD;
                invoice.AppendChild(el);

                el = x.CreateElement("NSMILEAGE");
                el.InnerText = Convert.ToString(arrMechNet[i].roDet.NSM);
                invoice.AppendChild(el);

                el = x.CreateElement("COMEBACK");
                // Booleans are written by hand as lowercase "true" and "false". bool.ToString
                // would give "True" and "False" instead.
                if (arrMechNet[i].roDet.Comeback)
                {
                    el.InnerText = "true";
                }
                else
                {
                    el.InnerText = "false";
                }
                invoice.AppendChild(el);

                el = x.CreateElement("WARRANTY");
                if (arrMechNet[i].roDet.WarrantyWork)
                {
                    el.InnerText = "true";
                }
                else
                {
                    el.InnerText = "false";
                }
                invoice.AppendChild(el);

                el = x.CreateElement("NOTES");
                // Notes are exported only when they are marked to print. Otherwise NOTES goes out
                // empty.
                if (arrMechNet[i].roDet.Notes != "" && arrMechNet[i].roDet.PrintNotes == true)
                {
                    el.InnerText = Convert.ToString(arrMechNet[i].roDet.Notes);
                }
                invoice.AppendChild(el);

                el = x.CreateElement("COMMENTS");
                // A non-empty order comment appears twice in the record: once here and once again
                // as the first RECOMMENDATION.
                if (arrMechNet[i].roDet.Comments != "")
                {
                    el.InnerText = arrMechNet[i].roDet.Comments;
                }
                invoice.AppendChild(el);

                // RO totals (INVOICE node)
                el = x.CreateElement("LABORCOST");
                // "f" gives two decimals in the current culture, so a comma-decimal culture writes
                // 12,50 instead of 12.50. Every money field uses the same format.
                el.InnerText = arrMechNet[i].roList.LaborC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("LABORRETAIL");
                el.InnerText = arrMechNet[i].roList.LaborR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("PARTCOST");
                el.InnerText = arrMechNet[i].roList.PartsC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("PARTRETAIL");
                el.InnerText = arrMechNet[i].roList.PartsR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("SUBLETCOST");
                el.InnerText = arrMechNet[i].roList.SubletC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("SUBLETRETAIL");
                el.InnerText = arrMechNet[i].roList.SubletR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("FLUIDCOST");
                el.InnerText = arrMechNet[i].roList.FluidsC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("FLUIDRETAIL");
                el.InnerText = arrMechNet[i].roList.FluidsR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("SHOPCOST");
                // SHOPCOST and SHOPRETAIL carry the MiscParts totals, so here the element names do
                // not follow the field names.
                el.InnerText = arrMechNet[i].roList.MiscPartsC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("SHOPRETAIL");
                el.InnerText = arrMechNet[i].roList.MiscPartsR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("HAZWASTECOST");
                el.InnerText = arrMechNet[i].roList.HazWasteC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("HAZWASTERETAIL");
                el.InnerText = arrMechNet[i].roList.HazWasteR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR1COST");
                el.InnerText = arrMechNet[i].roList.Var1C.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR1RETAIL");
                el.InnerText = arrMechNet[i].roList.Var1R.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR2COST");
                el.InnerText = arrMechNet[i].roList.Var2C.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR2RETAIL");
                el.InnerText = arrMechNet[i].roList.Var2R.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR3COST");
                el.InnerText = arrMechNet[i].roList.Var3C.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR3RETAIL");
                el.InnerText = arrMechNet[i].roList.Var3R.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR4COST");
                el.InnerText = arrMechNet[i].roList.Var4C.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR4RETAIL");
                el.InnerText = arrMechNet[i].roList.Var4R.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR5COST");
                el.InnerText = arrMechNet[i].roList.Var5C.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("VAR5RETAIL");
                el.InnerText = arrMechNet[i].roList.Var5R.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("TIRECOST");
                el.InnerText = arrMechNet[i].roList.TiresC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("TIRERETAIL");
                el.InnerText = arrMechNet[i].roList.TiresR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("RDHAZCOST");
                el.InnerText = arrMechNet[i].roList.RdHazC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("RDHAZRETAIL");
                el.InnerText = arrMechNet[i].roList.RdHazR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("STDISPCOST");
                el.InnerText = arrMechNet[i].roList.StDispC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("STDISPRETAIL");
                el.InnerText = arrMechNet[i].roList.StDispR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("DISPFEECOST");
                el.InnerText = arrMechNet[i].roList.DispFeeC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("DISPFEERETAIL");
                el.InnerText = arrMechNet[i].roList.DispFeeR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("FETCOST");
                el.InnerText = arrMechNet[i].roList.FETC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("FETRETAIL");
                el.InnerText = arrMechNet[i].roList.FETR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("TIREVARCOST");
                el.InnerText = arrMechNet[i].roList.TireVarC.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("TIREVARRETAIL");
                el.InnerText = arrMechNet[i].roList.TireVarR.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("DISCOUNT");
                // DISCOUNT is the order's discount in dollars, taken from the discount sub-record
                // of the list row.
                el.InnerText = arrMechNet[i].roList.discount.DiscountDollarTotal.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("SUBTOTAL");
                // SUBTOTAL, TAX and TOTAL are the stored order totals. Nothing in this method adds
                // up the cost and retail fields above to check them.
                el.InnerText = arrMechNet[i].roList.Subtotal.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("TAX");
                el.InnerText = arrMechNet[i].roList.Tax.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("TOTAL");
                el.InnerText = arrMechNet[i].roList.Total.ToString("f");
                invoice.AppendChild(el);

                el = x.CreateElement("AR");
                // AR follows the same lowercase true/false rule as COMEBACK and WARRANTY.
                if (arrMechNet[i].roList.AR == true)
                {
                    el.InnerText = "true";
                }
                else
                {
                    el.InnerText = "false";
                }
                invoice.AppendChild(el);

                el = x.CreateElement("REMBAL");
                // REMBAL uses the money format, so a paid-off order shows "0.00".
                el.InnerText = arrMechNet[i].roList.RemBal.ToString("f");
                invoice.AppendChild(el);

                // Customer (CUSTOMER node)
                XmlElement cust = x.CreateElement("CUSTOMER");
                record.AppendChild(cust);

                // Each child node of the record repeats CUSTNO, so each one can be matched to the
                // customer on its own.
                el = x.CreateElement("CUSTNO");
                el.InnerText = arrMechNet[i].roList.cust.CompanyID + "-" + arrMechNet[i].roList.cust.CustID;
                cust.AppendChild(el);

                el = x.CreateElement("CONTACT");
                el.InnerText = pub.cCust.GetCustString(arrMechNet[i].roList.cust, false);
                cust.AppendChild(el);

                el = x.CreateElement("COMPANY");
                // Company, name, address, phone and email fields each go out empty when blank,
                // which keeps this node's field list fixed.
                if (arrMechNet[i].roList.cust.Co != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Co;
                }
                cust.AppendChild(el);

                el = x.CreateElement("FIRST");
                if (arrMechNet[i].roList.cust.First != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.First;
                }
                cust.AppendChild(el);

                el = x.CreateElement("LAST");
                if (arrMechNet[i].roList.cust.Last != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Last;
                }
                cust.AppendChild(el);

                el = x.CreateElement("ADDRESS1");
                if (arrMechNet[i].roList.cust.Add1 != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Add1;
                }
                cust.AppendChild(el);

                el = x.CreateElement("ADDRESS2");
                if (arrMechNet[i].roList.cust.Add2 != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Add2;
                }
                cust.AppendChild(el);

                el = x.CreateElement("CITY");
                if (arrMechNet[i].roList.cust.City != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.City;
                }
                cust.AppendChild(el);

                el = x.CreateElement("STATE");
                if (arrMechNet[i].roList.cust.State != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.State;
                }
                cust.AppendChild(el);

                el = x.CreateElement("ZIP");
                if (arrMechNet[i].roList.cust.Zip != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Zip;
                }
                cust.AppendChild(el);

                el = x.CreateElement("COUNTRY");
                if (arrMechNet[i].roList.cust.Country != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Country;
                }
                cust.AppendChild(el);

                el = x.CreateElement("HOMEPHONE");
                if (arrMechNet[i].roList.cust.Home != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Home;
                }
                cust.AppendChild(el);

                el = x.CreateElement("WORKPHONE");
                if (arrMechNet[i].roList.cust.Work != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Work;
                }
                cust.AppendChild(el);

                el = x.CreateElement("CELLPHONE");
                if (arrMechNet[i].roList.cust.Cell != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Cell;
                }
                cust.AppendChild(el);

                el = x.CreateElement("ALTPHONE");
                if (arrMechNet[i].roList.cust.Alt != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Alt;
                }
                cust.AppendChild(el);

                el = x.CreateElement("EMAIL");
                if (arrMechNet[i].roList.cust.Email != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Email;
                }
                cust.AppendChild(el);

                el = x.CreateElement("BALANCE");
                // BALANCE has no zero test, so a zero balance is written as "0.00".
                el.InnerText = arrMechNet[i].roList.cust.Balance.ToString("f");
                cust.AppendChild(el);

                el = x.CreateElement("NOTES");
                // These are the customer's own notes. Unlike the order NOTES in INVOICE, they have
                // no print flag and are sent whenever they are not empty.
                if (arrMechNet[i].roList.cust.Notes != "")
                {
                    el.InnerText = arrMechNet[i].roList.cust.Notes;
                }
                cust.AppendChild(el);

                // Vehicle (VEHICLE node)
                if (arrMechNet[i].roList.veh.VehicleID != 0)
                {
                    // When VehicleID is 0 this whole node is left out, and the record goes
                    // straight from CUSTOMER to any LINEITEMs.
                    XmlElement veh = x.CreateElement("VEHICLE");
                    record.AppendChild(veh);

                    el = x.CreateElement("CUSTNO");
                    // CUSTNO and VEHNO use the same CompanyID prefix as in INVOICE, so the keys
                    // match across nodes.
                    el.InnerText = arrMechNet[i].roList.cust.CompanyID + "-" + arrMechNet[i].roList.cust.CustID;
                    veh.AppendChild(el);

                    el = x.CreateElement("VEHNO");
                    el.InnerText = arrMechNet[i].roList.cust.CompanyID + "-" + arrMechNet[i].roList.veh.VehicleID;
                    veh.AppendChild(el);

                    el = x.CreateElement("VIN");
                    // The VIN and the descriptive fields below all come from the veh.talviTia
                    // sub-record.
                    if (arrMechNet[i].roList.veh.talviTia.VIN != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.talviTia.VIN;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("VEHICLE");
                    // This reuses the vehicle string computed for INVOICE, so both VEHICLE
                    // elements always hold the same text.
                    if (vehicle != "")
                    {
                        el.InnerText = vehicle;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("YEAR");
                    // A YearID of 0 leaves YEAR empty rather than writing "0".
                    if (arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID != 0)
                    {
                        el.InnerText = Convert.ToString(arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID);
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("MAKE");
                    if (arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("MODEL");
                    if (arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("SUBMODEL");
                    // Submodel, body and engine are read from the vehicle level, while year, make
                    // and model come from baseVeh.
                    if (arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.submodel.Submodel != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.submodel.Submodel;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("BODY");
                    if (arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.body.BodyString != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.body.BodyString;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("ENGINE");
                    if (arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.engine.EngineString != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.talviTia.aaiaVeh.vehicle.engine.EngineString;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("PRODUCED");
                    if (arrMechNet[i].roList.veh.talviTia.ProdDate != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.talviTia.ProdDate;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("STATE");
                    if (arrMechNet[i].roList.veh.talviTia.SOC != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.talviTia.SOC;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("LICENSE");
                    if (arrMechNet[i].roList.veh.talviTia.License != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.talviTia.License;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("MILEAGE");
                    // The test is on the vehicle's stored Mileage, but the value written is this
                    // order's MileageOut.
                    if (arrMechNet[i].roList.veh.Mileage != 0)
                    {
                        el.InnerText = Convert.ToString(arrMechNet[i].roDet.MileageOut);
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("COLOR");
                    if (arrMechNet[i].roList.veh.Color != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.Color;
                    }
                    veh.AppendChild(el);

                    el = x.CreateElement("COMMENTS");
                    if (arrMechNet[i].roList.veh.Comments != "")
                    {
                        el.InnerText = arrMechNet[i].roList.veh.Comments;
                    }
                    veh.AppendChild(el);
                }

                // RODetail  (LINEITEM node)
                if (arrMechNet[i].roDet.roLine != null)
                {
                    // Each roLine entry becomes one LINEITEM, in array order, and each one repeats
                    // the order's ESTNO, RONO, CTNO and CUSTNO keys.
                    for (int z = 0; z <= arrMechNet[i].roDet.roLine.Length - 1; z++)
                    {
                        XmlElement LineItem = x.CreateElement("LINEITEM");
                        record.AppendChild(LineItem);

                        el = x.CreateElement("ESTNO");
                        if (Convert.ToInt32(arrMechNet[i].roList.EstID) != 0)
                        {
                            el.InnerText = Convert.ToString(arrMechNet[i].roList.EstID);
                        }
                        LineItem.AppendChild(el);

                        el = x.CreateElement("RONO");
                        if (Convert.ToInt32(arrMechNet[i].roList.ROID) != 0)
                        {
                            el.InnerText = Convert.ToString(arrMechNet[i].roList.ROID);
                        }
                        LineItem.AppendChild(el);

                        el = x.CreateElement("CTNO");
                        if (Convert.ToInt32(arrMechNet[i].roList.CTID) != 0)
                        {
                            el.InnerText = Convert.ToString(arrMechNet[i].roList.CTID);
                        }
                        LineItem.AppendChild(el);

                        el = x.CreateElement("CUSTNO");
                        el.InnerText = arrMechNet[i].roList.cust.CompanyID + "-" + arrMechNet[i].roList.cust.CustID;
                        LineItem.AppendChild(el);

                        el = x.CreateElement("VEHNO");
                        // Unlike the INVOICE VEHNO, a VehicleID of 0 leaves this VEHNO empty.
                        if (arrMechNet[i].roList.veh.VehicleID != 0)
                        {
                            el.InnerText = arrMechNet[i].roList.cust.CompanyID + "-" + arrMechNet[i].roList.veh.VehicleID;
                        }
                        LineItem.AppendChild(el);

                        // Unknown item types still get the ID columns, TECH, SERVWRI and MILEAGE,
                        // but no ITEMTYPE or amount fields. Every known type writes the same
                        // columns in the same order and leaves the unused ones empty.
                        switch (arrMechNet[i].roDet.roLine[z].ItemTypeID)
                        {
                            // Labor lines take DESCRIPTION from LaborTitle and fill the hours and
                            // next-service fields, leaving the part fields empty.
                            case cLabor.LaborType:
                                el = x.CreateElement("ITEMTYPE");
                                el.InnerText = Properties.Resources.sLabor;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("DESCRIPTION");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].LaborTitle;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSBILLED");
                                // Hours use two decimals, so 1.5 is written as "1.50".
                                el.InnerText = arrMechNet[i].roDet.roLine[z].HrsBilled.ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSWORKED");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].HrsWorked.ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMONTHS");
                                // NSMONTHS and NSMILES have no zero test, so a line with no
                                // next-service interval sends "0".
                                el.InnerText = Convert.ToString(arrMechNet[i].roDet.roLine[z].NSMonths);
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMILES");
                                el.InnerText = Convert.ToString(arrMechNet[i].roDet.roLine[z].NSMiles);
                                LineItem.AppendChild(el);

                                // Empty PARTNO, SUPPLIER, QTY, EACH and CORE elements keep a labor
                                // row's columns in the same order as a part row's.
                                el = x.CreateElement("PARTNO");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("SUPPLIER");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("QTY");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("EACH");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("CORE");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("COST");
                                // COST is worked out from the line and the pricing passed into
                                // CreateMechanicNetFile, rather than read from a stored field.
                                // This is the only use of price in the export.
                                el.InnerText = pub.cROLine.CalcLaborCost(arrMechNet[i].roDet.roLine[z], price).ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("TOTAL");
                                // Fixed labor sends Rate as the total. Otherwise the total is
                                // hours times rate; for example, 1.5 h at 90.00 gives 135.00.
                                if (arrMechNet[i].roDet.roLine[z].Fixed)
                                {
                                    el.InnerText = arrMechNet[i].roDet.roLine[z].Rate.ToString("f");
                                }
                                else
                                {
                                    el.InnerText = ((decimal)arrMechNet[i].roDet.roLine[z].HrsBilled * arrMechNet[i].roDet.roLine[z].Rate).ToString("f");
                                }
                                LineItem.AppendChild(el);

                                break;
                            // Part lines split their text: DESCRIPTION comes from Desc2 and PARTNO
                            // from Desc1.
                            case cPart.PartType:
                                el = x.CreateElement("ITEMTYPE");
                                el.InnerText = Properties.Resources.sPart;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("DESCRIPTION");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Desc2;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSBILLED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSWORKED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMONTHS");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMILES");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("PARTNO");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Desc1;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("SUPPLIER");
                                // The supplier's name is tested for both null and empty before it
                                // is written. Either case leaves SUPPLIER with no text.
                                if (arrMechNet[i].roDet.roLine[z].order.supp.CoName != null && arrMechNet[i].roDet.roLine[z].order.supp.CoName != "")
                                {
                                    el.InnerText = arrMechNet[i].roDet.roLine[z].order.supp.CoName;
                                }
                                LineItem.AppendChild(el);

                                el = x.CreateElement("QTY");
                                // QTY is the raw quantity, and CORE, COST and TOTAL below are
                                // multiplied by it.
                                el.InnerText = Convert.ToString(arrMechNet[i].roDet.roLine[z].Qty);
                                LineItem.AppendChild(el);

                                el = x.CreateElement("EACH");
                                // EACH is the per-unit retail price, before any multiplication by
                                // quantity.
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Retail.ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("CORE");
                                // Parts amounts are extended by quantity; for example, qty 4 at
                                // 12.50 retail gives TOTAL 50.00. EACH stays the per-unit price.
                                el.InnerText = ((decimal)arrMechNet[i].roDet.roLine[z].Qty * arrMechNet[i].roDet.roLine[z].Core).ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("COST");
                                el.InnerText = ((decimal)arrMechNet[i].roDet.roLine[z].Qty * arrMechNet[i].roDet.roLine[z].Cost).ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("TOTAL");
                                el.InnerText = ((decimal)arrMechNet[i].roDet.roLine[z].Qty * arrMechNet[i].roDet.roLine[z].Retail).ToString("f");
                                LineItem.AppendChild(el);

                                break;
                            // Sublet lines take DESCRIPTION from LaborTitle, as labor does, and
                            // carry a supplier, but they have no quantity or part number.
                            case cSublet.SubletType:
                                el = x.CreateElement("ITEMTYPE");
                                el.InnerText = Properties.Resources.sSublet;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("DESCRIPTION");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].LaborTitle;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSBILLED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSWORKED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMONTHS");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMILES");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("PARTNO");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("SUPPLIER");
                                if (arrMechNet[i].roDet.roLine[z].order.supp.CoName != null && arrMechNet[i].roDet.roLine[z].order.supp.CoName != "")
                                {
                                    el.InnerText = arrMechNet[i].roDet.roLine[z].order.supp.CoName;
                                }
                                LineItem.AppendChild(el);

                                el = x.CreateElement("QTY");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("EACH");
                                // EACH and TOTAL both hold Retail for a sublet line, because there
                                // is no quantity to multiply by.
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Retail.ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("CORE");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("COST");
                                // Sublet and misc lines send cost and retail as they stand, with
                                // no quantity.
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Cost.ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("TOTAL");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Retail.ToString("f");
                                LineItem.AppendChild(el);

                                break;
                            // Fluids are extended by quantity like parts but have no part number,
                            // supplier or core. For example, qty 5 at 4.00 retail gives TOTAL
                            // 20.00.
                            case cFluid.FluidType:
                                el = x.CreateElement("ITEMTYPE");
                                el.InnerText = Properties.Resources.sFluid;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("DESCRIPTION");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Desc2;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSBILLED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSWORKED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMONTHS");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMILES");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("PARTNO");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("SUPPLIER");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("QTY");
                                el.InnerText = Convert.ToString(arrMechNet[i].roDet.roLine[z].Qty);
                                LineItem.AppendChild(el);

                                el = x.CreateElement("EACH");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Retail.ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("CORE");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("COST");
                                el.InnerText = ((decimal)arrMechNet[i].roDet.roLine[z].Qty * arrMechNet[i].roDet.roLine[z].Cost).ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("TOTAL");
                                el.InnerText = ((decimal)arrMechNet[i].roDet.roLine[z].Qty * arrMechNet[i].roDet.roLine[z].Retail).ToString("f");
                                LineItem.AppendChild(el);

                                break;
                            // Misc parts write Desc2 as DESCRIPTION and send cost and retail as
                            // they stand, so EACH and TOTAL are equal.
                            case cMiscPart.MiscPartType:
                                el = x.CreateElement("ITEMTYPE");
                                el.InnerText = Properties.Resources.sMiscPart;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("DESCRIPTION");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Desc2;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSBILLED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSWORKED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMONTHS");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMILES");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("PARTNO");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("SUPPLIER");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("QTY");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("EACH");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Retail.ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("CORE");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("COST");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Cost.ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("TOTAL");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Retail.ToString("f");
                                LineItem.AppendChild(el);

                                break;
                            // Tires join Desc2 and Desc3 with " - ", so Desc2 "A" with an empty
                            // Desc3 gives "A - ".
                            case cTire.TireType:
                                el = x.CreateElement("ITEMTYPE");
                                el.InnerText = Properties.Resources.sTire;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("DESCRIPTION");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Desc2 + " - " + arrMechNet[i].roDet.roLine[z].Desc3;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSBILLED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("HRSWORKED");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMONTHS");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("NSMILES");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("PARTNO");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Desc1;
                                LineItem.AppendChild(el);

                                el = x.CreateElement("SUPPLIER");
                                if (arrMechNet[i].roDet.roLine[z].order.supp.CoName != null && arrMechNet[i].roDet.roLine[z].order.supp.CoName != "")
                                {
                                    el.InnerText = arrMechNet[i].roDet.roLine[z].order.supp.CoName;
                                }
                                LineItem.AppendChild(el);

                                el = x.CreateElement("QTY");
                                el.InnerText = Convert.ToString(arrMechNet[i].roDet.roLine[z].Qty);
                                LineItem.AppendChild(el);

                                el = x.CreateElement("EACH");
                                el.InnerText = arrMechNet[i].roDet.roLine[z].Retail.ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("CORE");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("COST");
                                el.InnerText = ((decimal)arrMechNet[i].roDet.roLine[z].Qty * arrMechNet[i].roDet.roLine[z].Cost).ToString("f");
                                LineItem.AppendChild(el);

                                el = x.CreateElement("TOTAL");
                                el.InnerText = ((decimal)arrMechNet[i].roDet.roLine[z].Qty * arrMechNet[i].roDet.roLine[z].Retail).ToString("f");
                                LineItem.AppendChild(el);

                                break;
                        }

                        // TECH follows the type-specific fields on every line, including lines
                        // whose type matched no case.
                        el = x.CreateElement("TECH");
                        // No techs gives an empty TECH and Tech1 alone gives its code. Any other
                        // mix, including Tech1 empty with a later tech set, sends the split label.
                        if (arrMechNet[i].roDet.roLine[z].roTech.Tech1.EmpCode == "" && arrMechNet[i].roDet.roLine[z].roTech.Tech2.EmpCode == "" && arrMechNet[i].roDet.roLine[z].roTech.Tech3.EmpCode == "" && arrMechNet[i].roDet.roLine[z].roTech.Tech4.EmpCode == "")
                        {
                        }
                        else if (arrMechNet[i].roDet.roLine[z].roTech.Tech1.EmpCode != "" && arrMechNet[i].roDet.roLine[z].roTech.Tech2.EmpCode == "" && arrMechNet[i].roDet.roLine[z].roTech.Tech3.EmpCode == "" && arrMechNet[i].roDet.roLine[z].roTech.Tech4.EmpCode == "")
                        {
                            // Only Tech1's EmpCode is sent, not a name.
                            el.InnerText = arrMechNet[i].roDet.roLine[z].roTech.Tech1.EmpCode;
                        }
                        else
                        {
                            // For example, Tech1 and Tech2 both set, or only Tech3 set, both give
                            // the sSplit resource text.
                            el.InnerText = Properties.Resources.sSplit;
                        }
                        LineItem.AppendChild(el);

                        el = x.CreateElement("SERVWRI");
                        // This is the line's own ServWri, which can differ from the order-level
                        // ServWri written in INVOICE.
                        if (arrMechNet[i].roDet.roLine[z].ServWri != "")
                        {
                            el.InnerText = arrMechNet[i].roDet.roLine[z].ServWri;
                        }
                        LineItem.AppendChild(el);

                        el = x.CreateElement("MILEAGE");
                        // Each line's MILEAGE is the order's MileageOut and is written even when
                        // it is 0, unlike the MILEAGE element in VEHICLE.
                        el.InnerText = Convert.ToString(arrMechNet[i].roDet.MileageOut);
                        LineItem.AppendChild(el);
                    }
                }

                // Recommendation (RECOMMENDATION node)
                XmlElement Rec = null;

                // The order's comments also go out as a recommendation, due on the next-service
                // date.
                if (arrMechNet[i].roDet.Comments != "")
                {
                    // When it is present, the comment recommendation is appended before any
                    // reminder recommendations.
                    Rec = x.CreateElement("RECOMMENDATION");
                    record.AppendChild(Rec);

                    el = x.CreateElement("DESCRIPTION");
                    el.InnerText = Convert.ToString(arrMechNet[i].roDet.Comments);
                    Rec.AppendChild(el);

                    el = x.CreateElement("DUEDATE");
                    el.InnerText = arrMechNet[i].roDet.NSD;
                    Rec.AppendChild(el);
                }

                // Reminders are controlled only by this flag. The order's comment recommendation
                // above is written either way.
                if (SendServRemData)
                {
                    if (arrMechNet[i].arrServRemlabor != null)
                    {
                        for (int z = 0; z <= arrMechNet[i].arrServRemlabor.Length - 1; z++)
                        {
                            // One RECOMMENDATION for each reminder row, in the order the query
                            // returned them. No sorting is done here.
                            Rec = x.CreateElement("RECOMMENDATION");
                            record.AppendChild(Rec);

                            el = x.CreateElement("DESCRIPTION");
                            // DESCRIPTION is the reminder labor's title, and DUEDATE below is the
                            // reminder row's own NSD, not the order's.
                            el.InnerText = Convert.ToString(arrMechNet[i].arrServRemlabor[z].labor.Title);
                            Rec.AppendChild(el);

                            el = x.CreateElement("DUEDATE");
                            el.InnerText = arrMechNet[i].arrServRemlabor[z].NSD;
                            Rec.AppendChild(el);
                        }
                    }
                }
            }

            // A debug copy is saved under LogPath on every run and overwritten each time. If this
            // fails, the whole export stops.
            x.Save(LogPath + "\\mechanicNetUpload.xml");

            // The writer adds no indentation, so the result is one unbroken string, which the
            // caller parses again.
            var stringWriter = new System.IO.StringWriter();
            // WriteTo copies every node, including the declaration, so the returned text still
            // names us-ascii, which the caller's reparse and save then use.
            var xmlTextWriter = new XmlTextWriter(stringWriter);
            x.WriteTo(xmlTextWriter);

            // The caller gets text rather than the document and builds its own document from it.
            return stringWriter.ToString();
        }

        /// <summary>
        /// Reads every non-void order for one CID and CompanyID posted between Start and End,
        /// narrowed further by ROComplete. It fills one MechanicNetData per row with that order's
        /// detail, customer, vehicle and reminder labor, keeping the rows in ROID, CTID order.
        /// </summary>
        public MechanicNetData[] GetMechamicNetData(int CID, int CompanyID, string Start, string End, string ROComplete, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays null when no rows match or the query fails, and CreateMechanicNetFile treats
            // null as "no data". An empty array is never returned.
            MechanicNetData[] arrMechNet = null;
            // Shared by ref between OpenCnn and CloseCnn, so the finally block knows whether this
            // method opened the connection.
            bool OpenedConn = false;
            // Starts as null. Concatenating a null string in C# adds nothing, so filter becomes
            // just the WHERE text.
            string filter = null;

            // Connection strings without the SQLOLEDB provider get the Access CDate syntax, and
            // those with it get SQL Server CONVERT. Each branch keeps exactly two positional '?'
            // markers for Start and End.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
            {
                // ROComplete is pasted into the WHERE clause as it stands, so the caller has to
                // pass either an empty string or text beginning with " AND ".
                filter = filter + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= CDate(?) AND tblROList.DatePosted <= CDate(?)";
            }
            else
            {
                // Same clause as the other branch; only the date conversion differs.
                filter = filter + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= CONVERT(DATETIME, ?) AND tblROList.DatePosted <= CONVERT(DATETIME, ?)";
            }

            // Ordering by ROID, then CTID, sets the order of the records, and so the number
            // attribute each one gets in the upload.
            string sql = "SELECT * FROM tblROList " + filter + " ORDER BY ROID, CTID";

            try
            {
                // The connection stays open through the whole row loop because GetRODetail,
                // GetCust, GetVehicle and GetMechNetServRemLaborArray all reuse cnn. The last of
                // these never opens it itself.
                pub.sdr_sql.OpenCnn(cnn, ref OpenedConn, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                // OleDb binds by position, not by name, so these two must stay in this order to
                // match the two '?' markers: Start, then End.
                cmd.Parameters.AddWithValue("@Start", Start);
                // Start and End are bound as strings and turned into dates by CDate or CONVERT
                // inside the query.
                cmd.Parameters.AddWithValue("@End", End);
                // The same timeout applies to both executions of this command.
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader reader = cmd.ExecuteReader();

                // Counting reads the first reader through to its end, which is why the query has
                // to run again below.
                int cnt = pub.sdr_sql.GetDataReaderCount(reader);

                // A count of 0 skips the rest and leaves arrMechNet null.
                if (cnt != 0)
                {
                    arrMechNet = new MechanicNetData[cnt];

                    if (!Web)
                    {
                        // The progress form is made only on the desktop. It is stored in the
                        // shared pub.fStatus and shown as a child of the main window.
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();
                        pub.fStatus.lblStat.Text = Properties.Resources.sReadROData;
                        // Setting Maximum to cnt makes the bar full when the last row has been
                        // read.
                        pub.fStatus.pbCurrent.Maximum = cnt;
                        pub.fStatus.tbTotal.Text = Convert.ToString(pub.fStatus.pbCurrent.Maximum);
                        // DoEvents lets the form paint before the row loop starts.
                        Application.DoEvents();
                    }


                    // The first ExecuteReader was consumed by GetDataReaderCount, so the query
                    // runs a second time to read the rows. The array was sized from the first
                    // pass; if rows are added between the two reads, arrMechNet[cnt] runs past the
                    // end and the catch below traps it, leaving a partly filled array.
                    cnt = 0;
                    reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        // Passing arrMechNet[cnt].roList by ref writes into the array element
                        // itself, because an element of a struct array is a variable, not a copy.
                        pub.cRO.GetROListDataSet(ref arrMechNet[cnt].roList, reader);
                        // GetRODetail looks up the detail by the ROListID just read into roList,
                        // so GetROListDataSet must run first. It also fills cust.CustID and
                        // veh.VehicleID, which the next two calls look up.
                        arrMechNet[cnt].roDet = pub.cRO.GetRODetail(CID, arrMechNet[cnt].roList.CompanyID, arrMechNet[cnt].roList.ROListID, true, false, true, false, null, cnn, Web, ref err);
                        // The CompanyID and CustID passed here are the ones GetROListDataSet just
                        // read from the row. GetCust's result then replaces the whole cust.
                        arrMechNet[cnt].roList.cust = pub.cCust.GetCust(CID, arrMechNet[cnt].roList.cust.CompanyID, arrMechNet[cnt].roList.cust.CustID, cnn, Web, ref err);
                        // The vehicle and service reminders are looked up by cust.CompanyID from
                        // the customer just loaded, not by the CompanyID argument, so this must
                        // come after GetCust.
                        arrMechNet[cnt].roList.veh = pub.cVehicle.GetVehicle(CID, arrMechNet[cnt].roList.cust.CompanyID, arrMechNet[cnt].roList.veh.VehicleID, false, cnn, Web, ref err);
                        // Reminder rows are always fetched, even when SendServRemData is false. In
                        // that case CreateUploadFile just leaves them out.
                        arrMechNet[cnt].arrServRemlabor = this.GetMechNetServRemLaborArray(CID, arrMechNet[cnt].roList.cust.CompanyID, arrMechNet[cnt].roList.veh.VehicleID, cnn, Web, ref err);
                        // cnt counts the finished rows and also indexes the next element to fill.
                        cnt += 1;

                        if (!Web)
                        {
                            // Progress updates after each row. For example, after the eighth of
                            // eight rows the label shows "100%".
                            pub.fStatus.pbCurrent.Value = cnt;
                            pub.fStatus.tbCurrent.Text = Convert.ToString(pub.fStatus.pbCurrent.Value);
                            // Casting to float keeps this from being integer division. For
                            // example, 3 of 8 rows gives 0.375 * 100, shown as "38%".
                            pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                            Application.DoEvents();
                            // DoEvents can reset the cursor, so the wait cursor is set again after
                            // each row.
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }

                    // The reader is closed before the status form goes away.
                    reader.Close();

                    if (!Web)
                    {
                        // The form is closed, disposed and the shared reference cleared, so
                        // pub.fStatus is null after a desktop read.
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }

                // CloseRead is reached only when the try block finishes. The finally block still
                // closes the connection, and only if OpenCnn opened it here.
                pub.sdr_sql.CloseRead(cmd, reader);
            }
            catch (Exception ex)
            {
                // This TrapError call takes the SQL text and Web. The method then returns null, or
                // an array filled only up to the failing row.
                pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                // This runs whether rows were read, none matched or an error was trapped.
                pub.sdr_sql.CloseCnn(cnn, ref OpenedConn, Web);
            }

            // Either null or an array with one element for each row counted in the first pass.
            return arrMechNet;
        }

        /// <summary>
        /// Reads every reminder labor row for one vehicle. Returns null when there are none or the
        /// query fails. Uses the connection the caller has already opened; it never opens or closes
        /// it.
        /// </summary>
        public cServRemLabor.ServiceReminderLabor[] GetMechNetServRemLaborArray(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays null unless the first pass counts at least one row.
            cServRemLabor.ServiceReminderLabor[] arrSRLabor = null;

            // The IDs are integers, so building the filter by string concatenation only ever
            // inserts digits and a sign.
            string filter = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID + "";
            // Selects every column for one vehicle. With no ORDER BY, rows come back in whatever
            // order the database gives.
            string sql = "SELECT * FROM tblServRemLabor" + filter;

            // Declared outside the try block so that the reader can be assigned twice inside it.
            OleDbCommand cmd = null;
            OleDbDataReader reader = null;

            try
            {
                // cnn is used exactly as passed, so it must already be open when this is called.
                cmd = new OleDbCommand(sql, cnn);

                reader = cmd.ExecuteReader();

                // Counting consumes this reader, as in GetMechamicNetData.
                int arr_cnt = pub.sdr_sql.GetDataReaderCount(reader);

                if (arr_cnt != 0)
                {
                    arrSRLabor = new cServRemLabor.ServiceReminderLabor[arr_cnt];
                    // Reset to 0 so the same variable can serve as the write index for the second
                    // pass.
                    arr_cnt = 0;

                    // Re-runs the query because counting consumed the first reader. The array
                    // length comes from that count, so the read loop depends on both passes
                    // returning the same rows.
                    reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        // The ref argument fills the array element in place, for the same struct
                        // reason as in the order loop.
                        pub.cServRemLabor.GetServRemLaborDataSet(ref arrSRLabor[arr_cnt], reader);
                        arr_cnt += 1;
                    }

                    // Closed only in the filled case; CloseRead below runs in both the empty and
                    // the filled case.
                    reader.Close();
                }

                // Reached only when no exception was thrown, and it is passed the second reader
                // when the query ran twice.
                pub.sdr_sql.CloseRead(cmd, reader);
            }
            catch (Exception ex)
            {
                // There is no finally block here, since this method neither opens nor closes the
                // connection.
                pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }

            // The result becomes arrServRemlabor for one order, where a null value is checked
            // before use.
            return arrSRLabor;
        }
	}
}
