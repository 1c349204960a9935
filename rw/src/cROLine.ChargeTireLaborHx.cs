using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Web;
using System.Web.UI.WebControls;

namespace rw.dll {
    public partial class cROLine {

        /// <summary>
        /// Adds a tire to the RO.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location</param>
        /// <param name="PartKitID">Part kit number</param>
        /// <param name="tire">Tire being added to RO</param>
        /// <param name="roLine">Tire RO Line to update and save</param>
        /// <param name="Qty">Quantity of tire to add</param>
        /// <param name="InvQty">Count of items to remove from Inventory</param>
        /// <param name="EstOther">Copay for estimates to add to labor line</param>
        /// <param name="roList">RO header being worked on</param>
        /// <param name="ROReviseID">RO revision count</param>
        /// <param name="ROLaborLineID">Labor line number this tire is attached to</param>
        /// <param name="ROLineIDTire">Location ID of new tire</param>
        /// <param name="Order">T/F if order is to be place from POS OrderParts screen</param>
        /// <param name="supp">Supplier definition to update RO Line</param>
        /// <param name="tax">Tax code definition to update RO Line</param>
        /// <param name="NoNewOnZero">T/F if stocked tire with QOH = 0 should be set to New</param>
        /// <param name="market">Market setting deifnition to update RO line</param>
        /// <param name="cnn">Location database connection</param>
        /// <param name="cnnHx">History database connection</param> 
        /// <param name="Web">_sd/_sdr SR DB Type</param>
        /// <param name="err">Error description return from modualar code</param>
        public bool ChargeTire(int CID, int CompanyID, int PartKitID,
                cTire.Tire tire, cROLine.ROLine roLine, int Qty, int InvQty, decimal EstOther,
                ref cRO.ROList roList, int ROReviseID, int ROLaborLineID, ref int ROLineIDTire,
                bool Order, cSupplier.Supplier supp, cTax.Tax tax, bool NoNewOnZero, cMarket.Marketing market,
                OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err) {

            bool bRet = false;

            // Gives the line's order one supplier-status slot before the tire data is copied onto
            // the line.
            roLine.order.supp.stat = new cSupplier.SupplierStat[1];

            roLine.ItemTypeID = (int) cPOS.ItemType.Tire;

            roLine.CompanyID = CompanyID;
            roLine.ROListID = roList.ROListID;
            roLine.ROReviseID = ROReviseID;
            roLine.PartKitID = PartKitID;
            roLine.ROLineIDLabor = ROLaborLineID;
            roLine.ServWri = roList.ServWri;
            roLine.EstOther = EstOther;

            if (tire.Dealer) {
                roLine.Dealer = true;
            }

            // Fills the line from the tire and customer first. Quantity, discount, tax rate and
            // status are set after this call so that they replace whatever it put on the line.
            AddTireToROLine(ref roLine, tire, roList.cust, false);

            // Set after AddTireToROLine so the caller's quantity is the one that is saved.
            roLine.Qty = Qty;

            // Only the Ep and EpNo customer tax statuses replace the rate. Ep uses the tire rate
            // and EpNo uses the STires rate. Any other status keeps the rate AddTireToROLine set.
            if (roList.cust.Taxable == Convert.ToInt32(cTax.enumTaxStatus.Ep))
                roLine.TaxRate = tax.Tires;
            else if (roList.cust.Taxable == Convert.ToInt32(cTax.enumTaxStatus.EpNo))
                roLine.TaxRate = tax.STires;

            // When the market discounts line items, the discount is locked on the line. The value
            // depends on whether the line is taxed.
            if (market.discount.DiscountLineItem) {
                roLine.roLineDisc.Locked = true;
                roLine.roLineDisc.DiscountType = market.discount.DiscountType;
                // This reads the tax rate after the customer tax status above has been applied.
                if (roLine.TaxRate == 0) {
                    roLine.roLineDisc.Value = market.discount.NoTaxDiscountValue;
                }
                else {
                    roLine.roLineDisc.Value = market.discount.TaxDiscountValue;
                }
            }

            // The RO's default tech becomes the first tech, but only when one is set. Otherwise
            // the tech already on the line is kept.
            if (roList.DefTech != null && roList.DefTech != "") {
                roLine.roTech.Tech1.EmpCode = roList.DefTech;
            }


            // Replaces the whole supplier on the order, including the status array created above.
            roLine.order.supp = supp;

            // A line already in PO status keeps that status here. Otherwise a tire with no ID, or
            // one that is not stocked, becomes New, but only when the line has no OGROLineID.
            if (roLine.StatusID != Convert.ToInt32(cRO.enumROLineStatus.PO)) {
                if ((tire.TireID == 0 || !tire.stat[0].Stocked) && roLine.OGROLineID == 0) {
                    roLine.StatusID = (int) cRO.enumROLineStatus.New;
                }
            }

            // A stocked tire with QOH of zero or less also becomes New unless NoNewOnZero is set.
            // This check is not limited to non-PO lines, so it can move a PO line to New.
            if (!NoNewOnZero && tire.TireID != 0 && tire.stat[0].Stocked && tire.stat[0].QOH <= 0 && roLine.OGROLineID == 0) {
                roLine.StatusID = (int) cRO.enumROLineStatus.New;
            }
            // Kit holder lines always end with status 0, whatever the two checks above decided.
            if ( tire.PKHolder) {
                roLine.StatusID = 0;
            }   // Don't keep code here! Used for Kit Holder

            bool bOpen = false;

            try {
                // OpenCnn reports through bOpen, and the finally block passes it back to CloseCnn
                // so the two calls stay paired.
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);
                // Places the tire after the highest position on this RO. For example, if the last
                // line is at 5, the tire goes to 6.
                roLine.Pos = pub.sdr_sql.GetNextPos(roList.CID, roList.CompanyID, DB_TABLE,
                        "ROListID", roLine.ROListID, 0, cnn, Web, ref err) + 1;

                roLine.Updated = DateTime.Now.ToString();

                // ROLineIDTire is set only after a successful save. On failure the caller's value
                // is left as it was.
                if (SaveROLine(CID, CompanyID, ref roLine, false, cnn, cnnHx, Web, ref err)) {
                    ROLineIDTire = roLine.ROLineID;
                    

                    // Stock is taken out only when CheckValidQOHUpdate allows it for the RO and
                    // line status. InvQty, not Qty, is the amount removed.
                    if ((CheckValidQOHUpdate(roList.StatusID, roLine, roLine.StatusID, 0, false))) {
                        bRet = pub.cTire.UpdateTireQOH(CID, CompanyID, roLine.ItemID, roLine.ROLineID, InvQty, true, false,
                            cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, Web, ref err);
                    }

                    
                    // The returned value reflects the save. The QOH update result is overwritten
                    // here.
                    bRet = true;
                }
            }
            catch (Exception e) {
                // Errors are trapped into err and the method returns false, unless the save had
                // already succeeded.
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }

            return bRet;
        }
        /// <summary>
        /// Builds one electronic order from the lines. The vehicle and PO number come from the
        /// first line only, so the array must hold at least one line.
        /// </summary>
        public jalrivo.dll.cEOrder.EOrder ConvertROLineToEOrder(cROLine.ROLine[] roLine, int EOrderMethod, String DebugPath) {
            
            jalrivo.dll.cEOrder.EOrder eOrder = new jalrivo.dll.cEOrder.EOrder();

            eOrder.aaiaVeh = roLine[0].order.veh.talviTia.aaiaVeh;
            eOrder.PONo = roLine[0].EstID.ToString();
            eOrder.log_path = DebugPath;

            // The line array grows by one element per RO line, so the order keeps the same line
            // order as the input.
            for (int i = 0; i <= roLine.Length - 1; i++) {

                if (eOrder.arrEOrderLine == null) {
                    eOrder.arrEOrderLine = new jalrivo.dll.cEOrder.EOrderLine[1];
                }
                else {
                    Array.Resize(ref eOrder.arrEOrderLine, eOrder.arrEOrderLine.Length + 1);
                }
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].EOrderMethod = EOrderMethod;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].SupplierID = roLine[i].order.supp.SupplierID;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].ROLineID = roLine[i].ROLineID;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].PartNo = roLine[i].Desc1;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].Desc = roLine[i].Desc2;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].Man = roLine[i].Desc4;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].SuppOrderCode = roLine[i].SuppOrderCode;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].Cost = roLine[i].Cost;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].Retail = roLine[i].Retail;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].Core = roLine[i].Core;
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].EOrderNo = roLine[i].EOrderNo;
                // The quantity is cast to int, which drops any fraction. For example, 2.5 becomes
                // 2.
                eOrder.arrEOrderLine[eOrder.arrEOrderLine.Length - 1].OrderQty = (int) roLine[i].Qty;
            }

            return eOrder;
        }
        /// <summary>
        /// Grabs ROLines for the eOrders.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location</param>
        /// <param name="eorderCode">code specific to supplier</param>
        /// <param name="veh">Vehicle the order is for</param>
        /// <param name="ROListID">RO the order is from</param>
        /// <param name="IndividualPO">TRUE if created individually, false if grouped by vehicle</param>
        /// <param name="cnn">SQL connection</param>
        /// <param name="Web">_sd/_sdr SR DB Type</param>
        /// <param name="err">Error description return from modualar code</param>
        /// <returns>list of Orders that match vehicle</returns>
        public cROLine.ROLine[] GetEOrderROLine(int CID, int CompanyID, String eOrderCode, cVehicle.Vehicle veh, 
            int ROListID, bool IndividualPO, OleDbConnection cnn, bool Web, ref string err) {

            // Returns null when no line matches or when the query fails.
            bool bOpen = false;
            cROLine.ROLine[] roLine = null;
            // Stays null for grouped orders. Concatenating null adds nothing, so the query then
            // covers every RO at the location.
            string ROListWHERE = null;


            if (IndividualPO){
                ROListWHERE = " AND tblROLine.ROListID = " + ROListID.ToString();
            }


            // Selects open lines only: not finished, line status 1, RO status not 7, and revision
            // 0. The supplier code must start with eOrderCode. For example, "napa" has length 4,
            // so Left(SupporderCode, 4) is compared with "napa". Rows are grouped by vehicle, then
            // RO, then position.
            string sql = "SELECT tblROLine.*, CustCoID, VehicleID, EstID " +
                "FROM tblROList " +
                "INNER JOIN tblROLine ON tblROList.CompanyID = tblROLine.CompanyID AND tblROList.ROListID = tblROLine.ROListID " +
                "WHERE tblROLine.CID = " + CID.ToString() +
                " AND tblROLine.CompanyID = " + CompanyID.ToString() + ROListWHERE +
                " AND Finished = 0 AND tblROLine.StatusID = 1 AND NOT tblROList.StatusID = 7" +
                " AND ROReviseID = 0" +
                " AND Left(SupporderCode, " + eOrderCode.Length + ") = ?" +
                " ORDER BY VehicleID, tblROLine.ROListID, tblROLine.Pos";

            OleDbCommand cmd = null;
            OleDbDataReader dr = null;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);
                cmd = new OleDbCommand(sql, cnn);
                // The supplier code is passed as a parameter. Only its length is written into the
                // SQL text.
                cmd.Parameters.AddWithValue("@SuppOrderCode", eOrderCode);

                dr = cmd.ExecuteReader();

                // Counting reads through the rows, so the query is run a second time to fill the
                // array.
                int iCnt = pub.sdr_sql.GetDataReaderCount(dr);

                if (iCnt != 0) {
                    roLine = new cROLine.ROLine[iCnt];

                    iCnt = 0;

                    dr = cmd.ExecuteReader();

                    while (dr.Read()) {
                        GetROLineDataSet(ref roLine[iCnt], dr);
                        roLine[iCnt].EstID = Convert.ToInt32(dr["EstID"]);
                        // For individual orders every line takes the caller's vehicle. For grouped
                        // orders the vehicle is loaded from the row's customer and vehicle IDs,
                        // which adds one lookup per line.
                        if (IndividualPO){
                            roLine[iCnt].order.veh = veh;
                        }
                        else {
                            roLine[iCnt].order.veh = pub.cVehicle.GetVehicleForReport(CID, Convert.ToInt32(dr["CustCoID"]), Convert.ToInt32(dr["VehicleID"]), 
                                cnn,  Web, ref err);
                        }
                        iCnt++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);

                // For individual orders, keeps only the lines whose vehicle matches veh. The
                // result becomes null when none match.
                if (IndividualPO){
                    GetOneVehOnlyROLine(ref roLine, veh);
                }




            }
            catch (Exception e) {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }

            return roLine;
        }


        /// <summary>
        /// Grabs ROLines for the eOrders.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location</param>
        /// <param name="order">order which holds SuppOrderCode</param>
        /// <param name="veh">Vehicle the order is for</param>
        /// <param name="ROListID">RO the order is from</param>
        /// <param name="IndividualPO">TRUE if created individually, false if grouped by vehicle</param>
        /// <param name="cnn">SQL connection</param>
        /// <param name="Web">_sd/_sdr SR DB Type</param>
        /// <param name="err">Error description return from modualar code</param>
        /// <returns>list of Orders that match vehicle</returns>
        public cROLine.ROLine[] GetEOrderROLineArray(int CID, int CompanyID, cOrder.Order order,
             int ROListID, bool IndividualPO, OleDbConnection cnn, bool Web, ref string err) {

            cROLine.ROLine[] roLine = null;

            // The caller's value is ignored, so this path always fetches a single RO.
            IndividualPO = true;


            // The codes are tested in this order, and the first code found anywhere in
            // SuppOrderCode wins. The match is case sensitive. When no code matches, the result is
            // null.
            if (order.SuppOrderCode.IndexOf("carq") != -1) {
                roLine = GetEOrderROLine(CID, CompanyID, "carq", order.veh, ROListID, IndividualPO, cnn, Web, ref err);
            }
            else if (order.SuppOrderCode.IndexOf("napa") != -1) {
                roLine = GetEOrderROLine(CID, CompanyID, "napa", order.veh, ROListID, IndividualPO, cnn, Web, ref err);
            }
            else if (order.SuppOrderCode.IndexOf("whi") != -1) {
                roLine = GetEOrderROLine(CID, CompanyID, "whi", order.veh, ROListID, IndividualPO, cnn, Web, ref err);
            }
            else if (order.SuppOrderCode.IndexOf("epart") != -1) {
                roLine = GetEOrderROLine(CID, CompanyID, "epart", order.veh, ROListID, IndividualPO, cnn, Web, ref err);
            }
            else if (order.SuppOrderCode.IndexOf("iap") != -1) {
                roLine = GetEOrderROLine(CID, CompanyID, "iap", order.veh, ROListID, IndividualPO, cnn, Web, ref err);
            }
            else if (order.SuppOrderCode.IndexOf("dst") != -1) {
                roLine = GetEOrderROLine(CID, CompanyID, "dst", order.veh, ROListID, IndividualPO, cnn, Web, ref err);
            }
            else if (order.SuppOrderCode.IndexOf("ssf") != -1) {
                roLine = GetEOrderROLine(CID, CompanyID, "ssf", order.veh, ROListID, IndividualPO, cnn, Web, ref err);
            }
            else if (order.SuppOrderCode.IndexOf("wp") != -1) {
                roLine = GetEOrderROLine(CID, CompanyID, "wp", order.veh, ROListID, IndividualPO, cnn, Web, ref err);
            }
            else if (order.SuppOrderCode.IndexOf("epicor") != -1) {
                roLine = GetEOrderROLine(CID, CompanyID, "epicor", order.veh, ROListID, IndividualPO, cnn, Web, ref err);
            }


            return roLine;
        }
        /// <summary>
        /// Converts the vehicle filtered ROLine is valid only returns the one grouped ROLine.
        /// </summary>
        /// <param name="roLine">Existing Orders</param>
        /// <param name="veh">Vehicle to check in with</param>
        private void GetOneVehOnlyROLine(ref cROLine.ROLine[] roLine, cVehicle.Vehicle veh) {
            cROLine.ROLine[] roTempLine = null;
            if (roLine != null) {
                for (int i = 0; !(i > roLine.Length - 1); i++) {

                    if (roLine[i].order.veh.CompanyID == veh.CompanyID && roLine[i].order.veh.VehicleID == veh.VehicleID) {

                        if (roTempLine == null) {
                            roTempLine = new ROLine[1];
                        }
                        else {
                            System.Array.Resize(ref roTempLine, roTempLine.Length + 1);
                        }
                        roTempLine[roTempLine.Length - 1] = roLine[i];
                    }
                }

                roLine = roTempLine;
            }
        }
        /// <summary>
        /// Converts ROLines into an XML String
        /// </summary>
        /// <param name="laborHx">ROLine.LaborHistory[]</param>
        /// <returns>xml string</returns>
        public string CreateLaborHxRequest(cROLine.LaborHistory[] laborHx) {

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            System.Xml.XmlElement xmlElem = null;

            //Create the XML Declaration, and append it to XML document
            System.Xml.XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmldecl);

            //Create the root element
            System.Xml.XmlElement rootNode = xmlDoc.CreateElement("FenroZoHxRequest");
            xmlDoc.AppendChild(rootNode);

            xmlElem = xmlDoc.CreateElement("CID");
            xmlElem.InnerText = laborHx[0].CID.ToString();
            rootNode.AppendChild(xmlElem);

            xmlElem = xmlDoc.CreateElement("CompanyID");
            xmlElem.InnerText = laborHx[0].CompanyID.ToString();
            rootNode.AppendChild(xmlElem);

            xmlElem = xmlDoc.CreateElement("VIN");
            xmlElem.InnerText = laborHx[0].VIN;
            rootNode.AppendChild(xmlElem);

            // Each history entry becomes one LaborHxLine element, in array order. That order is
            // newest DateOut first when the array comes from GetLaborHxArray.
            for (int i = 0; !(i > laborHx.Length - 1); i++) {

                System.Xml.XmlElement laborHxNode = xmlDoc.CreateElement("LaborHxLine");
                rootNode.AppendChild(laborHxNode);

                xmlElem = xmlDoc.CreateElement("ROLineID");
                xmlElem.InnerText = laborHx[i].roLine.ROLineID.ToString();
                laborHxNode.AppendChild(xmlElem);

                xmlElem = xmlDoc.CreateElement("Title");
                xmlElem.InnerText = laborHx[i].roLine.Desc2;
                laborHxNode.AppendChild(xmlElem);

                xmlElem = xmlDoc.CreateElement("Date");
                // The date is formatted by FormatDate, so its text form follows that routine
                // rather than XML date rules.
                xmlElem.InnerText = pub.sr.FormatDate(laborHx[i].Date);
                laborHxNode.AppendChild(xmlElem);

                xmlElem = xmlDoc.CreateElement("Mileage");
                xmlElem.InnerText = laborHx[i].Mileage.ToString();
                laborHxNode.AppendChild(xmlElem);
            }

            System.IO.StringWriter sw;
            System.Xml.XmlTextWriter xw;

            sw = new System.IO.StringWriter();
            xw = new System.Xml.XmlTextWriter(sw);

            // The document is written to a string. The returned text starts with the UTF-8
            // declaration created above.
            xmlDoc.WriteTo(xw);

            return sw.ToString();
        }
        /// <summary>
        /// Gets ROLine from multiple get requests.
        /// </summary>
        /// <param name="arrROLine">List of ROLines</param>
        /// <param name="CompanyID">Vehicle to show</param>
        /// <param name="ROLineID">Line to show</param>
        /// <returns></returns>
        public ROLine GetLaborHxROLine(cROLine.ROLine[] arrROLine, int CompanyID, int ROLineID) {

            ROLine roLine = new ROLine();

            if (arrROLine != null) {

                // The first match wins, so duplicates later in the array are ignored.
                for (int i = 0; !(i > arrROLine.Length - 1); i++) {
                    if (arrROLine[i].CompanyID == CompanyID &&
                        arrROLine[i].ROLineID == ROLineID) {

                        roLine = arrROLine[i];
                        break;
                    }
                }
            }

            return roLine;
        }
        /// <summary>
        /// Gets a Labor Hx for a specific vehicle.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="VehicleID">Vehicle to get history on</param>
        /// <param name="cnn">Database Connection</param>
        /// <param name="Web">SR DB Type</param>
        /// <param name="err">Error description return from modualar code</param>
        /// <returns>List of Hx associated to vehicle</returns>
        public LaborHistory[] GetLaborHxArray(int CID, int CompanyID, int VehicleID, string VIN, OleDbConnection cnn,
            bool Web, ref string err) {

            LaborHistory[] laborHx = null;
            bool bOpen = false;
            string sql = GetLaborHxSQL(CID, CompanyID, VehicleID);

            try {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                // Allows 120 seconds because the query joins three tables for the vehicle's whole
                // history.
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int cnt = pub.sdr_sql.GetDataReaderCount(dr);

                if (cnt != 0)
                {
                    laborHx = new LaborHistory[cnt];

                    cnt = 0;

                    // The count read through the rows, so the query is run again to fill the
                    // array.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetLaborHxDataSet(CID, CompanyID, VIN, ref laborHx[cnt], dr);
                        cnt++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e) {
                pub.sr.TrapError(e, CID, this.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }

            return laborHx;
        }


        /// <summary>
        /// Gets a string containing the sql for the tranasction.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="VehicleID">Vehicle to get history on</param>
        /// <returns>sql query</returns>
        private string GetLaborHxSQL(int CID, int CompanyID, int VehicleID) {
            String sql = "SELECT tblROLine.CompanyID, tblROLine.ROLineID, tblROLine.ROListID, Desc2, DateOut, MileageOut, EstID, ROID " +
                          "FROM (tblROList INNER JOIN tblROListDet " +
                          "ON (tblROList.ROListID = tblROListDet.ROListID) " +
                          "AND (tblROList.CompanyID = tblROListDet.CompanyID) " +
                          "AND (tblROList.CID = tblROListDet.CID)) " +
                          "INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) " +
                          "AND (tblROList.CompanyID = tblROLine.CompanyID) " +
                          "AND (tblROList.CID = tblROLine.CID) " +
                          "WHERE tblROLine.CID = " + CID.ToString() +
                          " AND CustCoID = " + CompanyID.ToString() +
                          " AND tblROList.VehicleID = " + VehicleID.ToString() +
                          " AND ROReviseID = 0" +
                          " AND ItemTypeID = " + (int) cPOS.ItemType.Labor +
                          " ORDER BY DateOut DESC, ROListID";
          
            return sql;
        }
        /// <summary>
        /// Gets a string containing the sql for the tranasction.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="VehicleID">Vehicle to get history on</param>
        /// <param name="ds">dataset reference to update</param>
        /// <param name="dv">dataview reference to update</param>
        /// <param name="cnn">database connction</param>
        /// <returns>T/F if completed correctly</returns>
        public bool PopLaborHxDGV(int CID, int CompanyID, int VehicleID, ref DataSet ds, ref DataView dv, OleDbConnection cnn) {

            string sql = GetLaborHxSQL(CID, CompanyID, VehicleID);

            return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
        }
        /// <summary>
        /// Gets a string containing the sql for the tranasction.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="VehicleID">Vehicle to get history on</param>
        /// <param name="gv">Gridview reference to update</param>
        /// <param name="Count">Reference to update dialog row count</param>
        /// <param name="cnn">Database connction</param>
        /// <param name="err">Error description return from modualar code</param>
        public void PopLaborHxGV(int CID, int CompanyID, int VehicleID, GridView gv, ref int Count, OleDbConnection cnn, ref string err) {

            string sql = GetLaborHxSQL(CID, CompanyID, VehicleID);

            pub.sdr_sql.PopGV(CID, CompanyID, sql, gv, ref Count, null, null, cnn, ref err);
        }
        /// <summary>
        /// Gets LaborHx and sends it to the given url.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="VehicleID">Vehicle to get history on</param>
        /// <param name="VIN">VIA to use</param>
        /// <param name="InspectURL">URL of Inspect/PIMS Installation</param>
        /// <param name="InspectUser">URL of User</param>
        /// <param name="InspectPass">URL of API-Key</param>
        /// <param name="cnn">Database Connection</param>
        /// <param name="Web">SR DB Type</param>
        /// <param name="err">Error description return from modualar code</param>
        public void PostLaborHx(int CID, int CompanyID, int VehicleID, string VIN, string InspectURL,
            string InspectUser, string InspectPass, OleDbConnection cnn, bool Web, ref string err) {

            LaborHistory[] laborHx  = GetLaborHxArray(CID, CompanyID, VehicleID, VIN, cnn, Web, ref err);
            
            if (laborHx != null) {
                string ret = CreateLaborHxRequest(laborHx);

                // The body is user, key, the literal "labor_hx" and the Base64 XML, joined by "|".
                // The XML is encoded so that any "|" inside it does not split the fields.
                string sret = pub.cEOrder.HttpPost(InspectURL, InspectUser + "|" + InspectPass + "|labor_hx|" + pub.sr.EncodeBase64String(ret),
                     false, ref pub.err);

                // The reply comes back Base64 encoded.
                sret = pub.sr.DecodeBase64String(sret);
            }
        }
        /// <summary>
        /// Keeps a report date inside its quoted or #-delimited SQL literal.
        /// </summary>
        /// <param name="value">Date string for the report range</param>
        /// <returns>Date string for the SQL literal</returns>
        private static string ReportDateLiteral(string value) {
            if (value == null) {
                return null;
            }
            return value.Replace("'", "''").Replace("#", "");
        }
        /// <summary>
        /// Gets a Fluid Sold report.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="where">Return SQL Where clause</param>
        /// <param name="order">Return SQL Order By clause</param>
        /// <param name="type">Report type. Sorted by Name, Sorted by Date.  Report type values enumerated in SR Code</param>
        /// <param name="StockedType">Stocked Type to include on report.  Values enumerated in sarCode.cs</param>
        /// <param name="Start">Start Date in date range to include on the report</param>
        /// <param name="End">End Date in date range to include on the report</param>
        /// <param name="StartsWith">T/F if search field begins with user string or contains</param>
        /// <param name="SelCrit">Value to filter user search by</param>
        /// <param name="desc">Return Description header to be written in report data section</param>
        /// <param name="AllLoc">T/F if this report is to include all locations</param>
        /// <param name="AllLocCoIDs">List of specific location to include on this report if AllLoc is F</param>
        /// <param name="cnn">Database Connection</param>
        /// <param name="Web">SR DB Type</param>
        /// <param name="err">Error description return from modualar code</param>
        public void GetFluidSoldReportSQL(int CID, int CompanyID, ref string where,
                ref string order, int type, int StockedType, string Start, string End, bool StartsWith,
                string SelCrit, ref string desc, bool AllLoc, int[] AllLocCoIDs,
                OleDbConnection cnn, bool Web, ref string err) {

            // Dates are escaped before they are placed in either date literal form below.
            Start = ReportDateLiteral(Start);
            End = ReportDateLiteral(End);

            // A location list takes priority over AllLoc. When the list is given, AllLoc is not
            // checked.
            if (AllLocCoIDs != null) {
                where = " AND tblROLine.CID = " + CID + " " +
                        pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
            }
            else {
                // A single location is filtered on both the line and the RO header CompanyID.
                if (AllLoc) {
                    where = " AND tblROLine.CID = " + CID;
                }
                else {
                    where = " AND tblROLine.CID = " + CID + " AND tblROLine.CompanyID = " + CompanyID +
                                " AND tblROList.CompanyID = " + CompanyID + " ";
                }
            }

            // Other stocked types add no Dealer filter, so both customer and dealer lines are
            // included.
            switch (StockedType) {

                case (int) cInvMgr.enumStockedType.Customer:
                    where += " AND Dealer = 0";
                    break;

                case (int) cInvMgr.enumStockedType.Dealer:
                    where += " AND Dealer <> 0";
                    break;
            }
                        

            // The provider string picks the date syntax. SQLOLEDB uses CONVERT on quoted text, and
            // other providers use #date# literals. Both ends of the range are inclusive.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                where += " AND tblROLine.ROReviseID = 0 " +
                                " AND Void = 0 " +
                                " AND DatePosted >= CONVERT(DATETIME, '" + Start + "') " +
                                " AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";
            }
            else {
                where += " AND tblROLine.ROReviseID = 0 " +
                             " AND Void = 0 " +
                                 " AND DatePosted >= #" + Start + "#" +
                                 " AND DatePosted <= #" + End + "#";
            }


            // Must do outside since it relies on the previous where clause
            String title = (Properties.Resources.sTitle);
            pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, "Desc2", title, ref desc);

            // For a type not listed here, order is left as the caller passed it.
            switch (type) {
                case (int) cReport.enumInvReportType.SortedByName:
                    order = " ORDER BY tblROLine.CompanyID, Desc2, ROID, CTID";
                    break;
                case (int) cReport.enumInvReportType.SortedbyDate:
                    order = " ORDER BY tblROLine.CompanyID, DatePosted, ROID, CTID, Desc2";
                    break;
            }
        }
        /// <summary>
        /// Gets a Labor Completed report.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="where">Return SQL Where clause</param>
        /// <param name="order">Return SQL Order By clause</param>
        /// <param name="type">Report type. Sorted by Name, Sorted by Date.  Report type values enumerated in SR Code</param>
        /// <param name="StartsWith">T/F if search field begins with user string or contains</param>
        /// <param name="SelCrit">Value to filter user search by</param>
        /// <param name="Start">Start Date in date range to include on the report</param>
        /// <param name="End">End Date in date range to include on the report</param>
        /// <param name="desc">Return Description header to be written in report data section</param>
        /// <param name="AllLoc">T/F if this report is to include all locations</param>
        /// <param name="AllLocCoIDs">List of specific location to include on this report if AllLoc is F</param>
        /// <param name="cnn">Database Connection</param>
        public void GetLaborCompletedReportSQL(int CID, int CompanyID, ref string where,
                ref string order, int type, bool StartsWith,
                string SelCrit, string Start, string End, ref string desc, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn) {

            // Dates are escaped before they are placed in either date literal form below.
            Start = ReportDateLiteral(Start);
            End = ReportDateLiteral(End);

            // A location list takes priority over AllLoc. When the list is given, AllLoc is not
            // checked.
            if (AllLocCoIDs != null) {
                where = " AND tblROLine.CID = " + CID + " " +
                        pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
            }
            else {
                // A single location is filtered on CID and on both the line and RO header CompanyID.
                if (AllLoc) {
                    where = " AND tblROLine.CID = " + CID;
                }
                else {
                    where = " AND tblROLine.CID = " + CID + " AND tblROLine.CompanyID = " + CompanyID +
                                " AND tblROList.CompanyID = " + CompanyID + " ";
                }
            }

            // The provider string picks the date syntax. SQLOLEDB uses CONVERT on quoted text, and
            // other providers use #date# literals. Both ends of the range are inclusive.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                where += " AND tblROLine.ROReviseID = 0 " +
                                " AND Void = 0 " +
                                " AND DatePosted >= CONVERT(DATETIME, '" + Start + "') " +
                                " AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";
            }
            else {
                where += " AND tblROLine.ROReviseID = 0 " +
                             " AND Void = 0 " +
                                 " AND DatePosted >= #" + Start + "#" +
                                 " AND DatePosted <= #" + End + "#";
            }


            // Must do outside since it relies on the previous where clause
            String title =  (Properties.Resources.sTitle);
            pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, "Desc2", title, ref desc);

            // For a type not listed here, order is left as the caller passed it.
            switch (type) {
                case (int) cReport.enumInvReportType.SortedByName:
                    order = " ORDER BY tblROLine.CompanyID, Desc2, ROID, CTID";
                    break;
                case (int) cReport.enumInvReportType.SortedbyDate:
                    order = " ORDER BY tblROLine.CompanyID, DatePosted, ROID, CTID, Desc2";
                    break;
            }
        }
        /// <summary>
        /// Gets a Parts Sold report.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="where">Return SQL Where clause</param>
        /// <param name="order">Return SQL Order By clause</param>
        /// <param name="type">Report type. Sorted by Name, Sorted by Date.  Report type values enumerated in SR Code</param>
        /// <param name="StockedType">Stocked Type to include on report.  Values enumerated in sarCode.cs</param>
        /// <param name="Start">Start Date in date range to include on the report</param>
        /// <param name="End">End Date in date range to include on the report</param>
        /// <param name="StartsWith">T/F if search field begins with user string or contains</param>
        /// <param name="SelCrit">Value to filter user search by</param>
        /// <param name="SelCrit1">T/F if searching field is PartNo.Selection is mutully exculisive with SelCrit2</param>
        /// <param name="SelCrit2">T/F if searching field is Description.Selection is mutully exculisive with SelCrit1</param>
        /// <param name="desc">Return Description header to be written in report data section</param>
        /// <param name="AllLoc">T/F if this report is to include all locations</param>
        /// <param name="AllLocCoIDs">List of specific location to include on this report if AllLoc is F</param>
        /// <param name="cnn">Database Connection</param>
        /// <param name="Web">SR DB Type</param>
        /// <param name="err">Error description return from modualar code</param>
        public void GetPartSoldReportSQL(int CID, int CompanyID, ref string where,
                ref string order, int type, int StockedType, string Start, string End, bool StartsWith,
                string SelCrit, bool SelCrit1, bool SelCrit2, ref string desc, bool AllLoc, int[] AllLocCoIDs,
                OleDbConnection cnn, bool Web, ref string err) {

            // Dates are escaped before they are placed in either date literal form below.
            Start = ReportDateLiteral(Start);
            End = ReportDateLiteral(End);

            // A location list takes priority over AllLoc. When the list is given, AllLoc is not
            // checked.
            if (AllLocCoIDs != null) {
                where = " AND tblROLine.CID = " + CID + " " +
                        pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
            }
            else {
                if (AllLoc) {
                    where = " AND tblROLine.CID = " + CID;
                }
                else {
                    where = " AND tblROLine.CID = " + CID + " AND tblROLine.CompanyID = " + CompanyID +
                                " AND tblROList.CompanyID = " + CompanyID + " ";
                }
            }

            // Other stocked types add no Dealer filter, so both customer and dealer lines are
            // included.
            switch (StockedType) {

                case (int) cInvMgr.enumStockedType.Customer:
                    where += " AND Dealer = 0";
                    break;

                case (int) cInvMgr.enumStockedType.Dealer:
                    where += " AND Dealer <> 0";
                    break;
            }

            // Parts also exclude lines with a CreditMemoID, which the fluid, labor and sublet
            // reports do not.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                where += " AND tblROLine.ROReviseID = 0 " +
                                " AND Void = 0 " +
                                " AND CreditMemoID = 0 " +
                                " AND DatePosted >= CONVERT(DATETIME, '" + Start + "') " +
                                " AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";
            }
            else {
                where += " AND tblROLine.ROReviseID = 0 " +
                             " AND Void = 0 " +
                             " AND CreditMemoID = 0 " +
                             " AND DatePosted >= #" + Start + "#" +
                             " AND DatePosted <= #" + End + "# ";
            }


            // Must do outside since it relies on the previous where clause
            String title = null;
            // The search filter and its title are added only when SelCrit has text. SelCrit1 (part
            // number) is checked before SelCrit2 (description).
            if (SelCrit != null && SelCrit != "") {
                string SelCritCol = null;
                if (SelCrit1) {
                    SelCritCol = "Desc1";
                    title = (Properties.Resources.selCritPartNo);
                }
                else if (SelCrit2) {
                    SelCritCol = "Desc2";
                    title = (Properties.Resources.selCritDesc);
                }

                pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, SelCritCol, title, ref desc);
            }

            // Part number order falls back to description inside each part number. For a type not
            // listed here, order is left unchanged.
            switch (type) {
                case (int) cReport.enumPartReportType.SortedByPartNo:
                    order = " ORDER BY tblROLine.CompanyID, Desc1, Desc2, ROID, CTID";
                    break;
                case (int) cReport.enumPartReportType.SortedByDescription:
                    order = " ORDER BY tblROLine.CompanyID, Desc2, ROID, CTID";
                    break;
                case (int) cReport.enumPartReportType.SortedbyDate:
                    order = " ORDER BY tblROLine.CompanyID, DatePosted, ROID, CTID, Desc2";
                    break;
            }
        }
        /// <summary>
        /// Gets a Sublet Completed report.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="where">Return SQL Where clause</param>
        /// <param name="order">Return SQL Order By clause</param>
        /// <param name="type">Report type. Sorted by Name, Sorted by Date.  Report type values enumerated in SR Code</param>
        /// <param name="StockedType">Stocked Type to include on report.  Values enumerated in sarCode.cs</param>
        /// <param name="StartsWith">T/F if search field begins with user string or contains</param>
        /// <param name="SelCrit">Value to filter user search by</param>
        /// <param name="Start">Start Date in date range to include on the report</param>
        /// <param name="End">End Date in date range to include on the report</param>
        /// <param name="desc">Return Description header to be written in report data section</param>
        /// <param name="AllLoc">T/F if this report is to include all locations</param>
        /// <param name="AllLocCoIDs">List of specific location to include on this report if AllLoc is F</param>
        /// <param name="cnn">Database Connection</param>
        public void GetSubletCompletedReportSQL(int CID, int CompanyID, ref string where,
                ref string order, int type, int StockedType, bool StartsWith,
                string SelCrit, string Start, string End, ref string desc, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn) {

            // Dates are escaped before they are placed in either date literal form below.
            Start = ReportDateLiteral(Start);
            End = ReportDateLiteral(End);

            // A location list takes priority over AllLoc. When the list is given, AllLoc is not
            // checked.
            if (AllLocCoIDs != null) {
                where = " AND tblROLine.CID = " + CID + " " +
                        pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
            }
            else {
                if (AllLoc) {
                    where = " AND tblROLine.CID = " + CID;
                }
                else {
                    where = " AND tblROLine.CID = " + CID + " AND tblROLine.CompanyID = " + CompanyID +
                                " AND tblROList.CompanyID = " + CompanyID + " ";
                }
            }

            // Other stocked types add no Dealer filter, so both customer and dealer lines are
            // included.
            switch (StockedType) {

                case (int) cInvMgr.enumStockedType.Customer:
                    where += " AND Dealer = 0";
                    break;

                case (int) cInvMgr.enumStockedType.Dealer:
                    where += " AND Dealer <> 0";
                    break;
            }



            // The provider string picks the date syntax. SQLOLEDB uses CONVERT on quoted text, and
            // other providers use #date# literals. Both ends of the range are inclusive.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                where += " AND tblROLine.ROReviseID = 0 " +
                                " AND Void = 0 " +
                                " AND DatePosted >= CONVERT(DATETIME, '" + Start + "') " +
                                " AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";
            }
            else {
                where += " AND tblROLine.ROReviseID = 0 " +
                             " AND Void = 0 " +
                                 " AND DatePosted >= #" + Start + "#" +
                                 " AND DatePosted <= #" + End + "#";
            }


            // Must do outside since it relies on the previous where clause
            String title =  (Properties.Resources.sTitle);
            pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, "Desc2", title, ref desc);

            // For a type not listed here, order is left as the caller passed it.
            switch (type) {
                case (int) cReport.enumInvReportType.SortedByName:
                    order = " ORDER BY tblROLine.CompanyID, Desc2, ROID, CTID";
                    break;
                case (int) cReport.enumInvReportType.SortedbyDate:
                    order = " ORDER BY tblROLine.CompanyID, DatePosted, ROID, CTID, Desc2";
                    break;
            }
        }
        /// <summary>
        /// Gets a Tire Sold report.
        /// </summary>
        /// <param name="CID">Data connection ID</param>
        /// <param name="CompanyID">Location to check</param>
        /// <param name="where">Return SQL Where clause</param>
        /// <param name="order">Return SQL Order By clause</param>
        /// <param name="type">Report type. Sorted by Name, Sorted by Date.  Report type values enumerated in SR Code</param>
        /// <param name="StockedType">Stocked Type to include on report.  Values enumerated in sarCode.cs</param>
        /// <param name="Start">Start Date in date range to include on the report</param>
        /// <param name="End">End Date in date range to include on the report</param>
        /// <param name="StartsWith">T/F if search field begins with user string or contains</param>
        /// <param name="SelCrit">Value to filter user search by</param>
        /// <param name="SelCrit1">T/F if searching field is ArtNo.Selection is mutully exculisive with SelCrit2/SelCrit3</param>
        /// <param name="SelCrit2">T/F if searching field is Size.Selection is mutully exculisive with SelCrit1/SelCrit3</param>
        /// <param name="SelCrit3">T/F if searching field is Type.Selection is mutully exculisive with SelCrit1/SelCrit2</param>
        /// <param name="desc">Return Description header to be written in report data section</param>
        /// <param name="AllLoc">T/F if this report is to include all locations</param>
        /// <param name="AllLocCoIDs">List of specific location to include on this report if AllLoc is F</param>
        /// <param name="cnn">Database Connection</param>
        /// <param name="Web">SR DB Type</param>
        /// <param name="err">Error description return from modualar code</param>
        public void GetSQLTireSoldReport(int CID, int CompanyID, ref string where,
                ref string order, int type, int StockedType, string Start, string End, bool StartsWith,
                string SelCrit, bool SelCrit1, bool SelCrit2, bool SelCrit3, ref string desc, bool AllLoc,
                int[] AllLocCoIDs, OleDbConnection cnn, bool Web, ref string err) {

            // Dates are escaped before they are placed in either date literal form below.
            Start = ReportDateLiteral(Start);
            End = ReportDateLiteral(End);

            // A location list takes priority over AllLoc. When the list is given, AllLoc is not
            // checked.
            if (AllLocCoIDs != null) {
                where = " AND tblROLine.CID = " + CID + " " +
                        pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
            }
            else {
                // A single location is filtered on CID and on both the line and RO header CompanyID.
                if (AllLoc) {
                    where = " AND tblROLine.CID = " + CID;
                }
                else {
                    where = " AND tblROLine.CID = " + CID + " AND tblROLine.CompanyID = " + CompanyID +
                                " AND tblROList.CompanyID = " + CompanyID + " ";
                }
            }

            // Other stocked types add no Dealer filter, so both customer and dealer lines are
            // included.
            switch (StockedType) {

                case (int) cInvMgr.enumStockedType.Customer:
                    where += " AND Dealer = 0";
                    break;

                case (int) cInvMgr.enumStockedType.Dealer:
                    where += " AND Dealer <> 0";
                    break;
            }

            // Tires also exclude lines with a CreditMemoID. The provider string picks CONVERT or
            // #date# syntax, and both ends of the range are inclusive.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                where += " AND tblROLine.ROReviseID = 0 " +
                                " AND Void = 0 " +
                                " AND CreditMemoID = 0 " +
                                " AND DatePosted >= CONVERT(DATETIME, '" + Start + "') " +
                                " AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";
            }
            else {
                where += " AND tblROLine.ROReviseID = 0 " +
                             " AND Void = 0 " +
                             " AND CreditMemoID = 0 " +
                             " AND DatePosted >= #" + Start + "#" +
                             " AND DatePosted <= #" + End + "# ";
            }


            // Must do outside since it relies on the previous where clause
            String title = null;
            // The search filter is added only when SelCrit has text. The flags are checked in the
            // order SelCrit1 (Desc1), SelCrit2 (Desc2), SelCrit3 (Desc3), and the first one set
            // wins.
            if (SelCrit != null && SelCrit != "") {
                string SelCritCol = null;
                if (SelCrit1) {
                    SelCritCol = "Desc1";
                    title =  (Properties.Resources.selCritArtNo);
                }
                else if (SelCrit2) {
                    SelCritCol = "Desc2";
                    title = (Properties.Resources.selCritSize);
                }
                else if (SelCrit3) {
                    SelCritCol = "Desc3";
                    title = (Properties.Resources.selCritType);
                }

                pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, SelCritCol, title, ref desc);
            }

            // For a type not listed here, order is left as the caller passed it.
            switch (type) {
                case (int) cReport.enumTireReportType.SortedByArtNo:
                    order = " ORDER BY tblROLine.CompanyID, Desc1, Desc2, ROID, CTID";
                    break;
                case (int) cReport.enumTireReportType.SortedBySize:
                    order = " ORDER BY tblROLine.CompanyID, Desc2, ROID, CTID";
                    break;
                case (int) cReport.enumTireReportType.SortedByType:
                    order = " ORDER BY tblROLine.CompanyID, Desc2, ROID, CTID";
                    break;
                case (int) cReport.enumTireReportType.SortedbyDate:
                    order = " ORDER BY tblROLine.CompanyID, DatePosted, ROID, CTID, Desc2";
                    break;
            }
        }
    }
}
