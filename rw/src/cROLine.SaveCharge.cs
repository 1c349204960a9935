using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace rw.dll
{
    /// <summary>
    /// Saving a repair order line and charging labor, parts, fluids, sublets and misc parts onto an
    /// order, the way ChargeTire charges a tire.
    /// </summary>
    public partial class cROLine
    {
        /// <summary>
        /// Saves the line on cnn. A line with ROLineID 0 is new and takes the next id free on both
        /// cnn and cnnHx. KeepUpdated keeps the line's Updated time (a line copied between the order
        /// and its history); otherwise it is stamped now.
        /// </summary>
        public bool SaveROLine(int CID, int CompanyID, ref ROLine roLine, bool KeepUpdated, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool cnnOpen = false;
            string strSQL = "SELECT * FROM tblROLine WHERE CID = ? AND CompanyID = ? AND ROLineID = ?";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                if (roLine.ROLineID == 0)
                {
                    roLine.CID = CID;
                    roLine.CompanyID = CompanyID;
                    roLine.ROLineID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "ROLineID", 0, 0, cnn, cnnHx, Web, ref err) + 1;
                }
                if (!KeepUpdated || string.IsNullOrEmpty(roLine.Updated))
                {
                    roLine.Updated = DateTime.Now.ToString();
                }

                DataSet ds = new DataSet();
                OleDbDataAdapter adapt = new OleDbDataAdapter(strSQL, cnn);
                adapt.SelectCommand.Parameters.AddWithValue("?", CID);
                adapt.SelectCommand.Parameters.AddWithValue("?", CompanyID);
                adapt.SelectCommand.Parameters.AddWithValue("?", roLine.ROLineID);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(adapt);
                adapt.Fill(ds, DB_TABLE);
                PopROLineDataSet(ref ds, roLine, 0, Web);
                adapt.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adapt, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        private bool ExecuteROLineUpdate(int CID, int CompanyID, string strSQL, OleDbConnection cnn, bool Web, ref string err, params object[] values)
        {
            bool cnnOpen = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        public bool UpdateROTech(int CID, int CompanyID, int ROLineID, ROTech roTech, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "UPDATE tblROLine SET TechID1 = ?, Tech1 = ?, TechRate1 = ?, TechAmount1 = ?, TechID2 = ?, Tech2 = ?, TechRate2 = ?, TechAmount2 = ?, " +
                "TechID3 = ?, Tech3 = ?, TechRate3 = ?, TechAmount3 = ?, TechID4 = ?, Tech4 = ?, TechRate4 = ?, TechAmount4 = ?, Updated = ? " +
                "WHERE CID = ? AND CompanyID = ? AND ROLineID = ?";
            return ExecuteROLineUpdate(CID, CompanyID, strSQL, cnn, Web, ref err,
                roTech.Tech1.EmpID, pub.sr.EmptyToDBNull(roTech.Tech1.EmpCode), roTech.TechRate1, roTech.TechAmount1,
                roTech.Tech2.EmpID, pub.sr.EmptyToDBNull(roTech.Tech2.EmpCode), roTech.TechRate2, roTech.TechAmount2,
                roTech.Tech3.EmpID, pub.sr.EmptyToDBNull(roTech.Tech3.EmpCode), roTech.TechRate3, roTech.TechAmount3,
                roTech.Tech4.EmpID, pub.sr.EmptyToDBNull(roTech.Tech4.EmpCode), roTech.TechRate4, roTech.TechAmount4,
                DateTime.Now, CID, CompanyID, ROLineID);
        }

        public bool SetROLinePartKitID(int CID, int CompanyID, int ROLineID, int PartKitID, OleDbConnection cnn, bool Web, ref string err)
        {
            return ExecuteROLineUpdate(CID, CompanyID, "UPDATE tblROLine SET PartKitID = ?, Updated = ? WHERE CID = ? AND CompanyID = ? AND ROLineID = ?",
                cnn, Web, ref err, PartKitID, DateTime.Now, CID, CompanyID, ROLineID);
        }

        /// <summary>
        /// What every charge shares, as in ChargeTire: the order's keys and writer, a line-item
        /// discount of the marketing source, the default tech unless one is set, and a new line
        /// placed after the last one of the order. Saves the line.
        /// </summary>
        private bool SaveChargedLine(int CID, int CompanyID, ref ROLine roLine, cRO.ROList roList, int ROReviseID, int PartKitID,
            int ROLaborLineID, int ROTireLineID, cMarket.Marketing market, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            roLine.CompanyID = CompanyID;
            roLine.ROListID = roList.ROListID;
            roLine.ROReviseID = ROReviseID;
            roLine.PartKitID = PartKitID;
            roLine.ROLineIDLabor = ROLaborLineID;
            roLine.ROLineIDTire = ROTireLineID;
            roLine.ServWri = roList.ServWri;

            if (market.discount.DiscountLineItem)
            {
                roLine.roLineDisc.Locked = true;
                roLine.roLineDisc.DiscountType = market.discount.DiscountType;
                if (roLine.TaxRate == 0)
                    roLine.roLineDisc.Value = market.discount.NoTaxDiscountValue;
                else
                    roLine.roLineDisc.Value = market.discount.TaxDiscountValue;
            }

            if (roLine.roTech.Tech1.EmpCode == null && roList.DefTech != null && roList.DefTech != "")
            {
                roLine.roTech.Tech1.EmpCode = roList.DefTech;
            }

            if (roLine.ROLineID == 0)
            {
                roLine.Pos = pub.sdr_sql.GetNextPos(CID, CompanyID, DB_TABLE, "ROListID", roLine.ROListID, 0, cnn, Web, ref err) + 1;
            }
            return SaveROLine(CID, CompanyID, ref roLine, false, cnn, cnnHx, Web, ref err);
        }

        private static float GetTaxRate(int Taxable, float Rate, float SRate)
        {
            if (Taxable == (int)cTax.enumTaxStatus.Ep) return Rate;
            if (Taxable == (int)cTax.enumTaxStatus.EpNo) return SRate;
            return 0;
        }

        /// <summary>
        /// Charges a labor item as a new line with the given techs; ROLineID returns the line.
        /// TireEstBalanceQty scales the labor per tire (see AddLaborToROLine).
        /// </summary>
        public bool ChargeLabor(int CID, int CompanyID, cLabor.Labor labor, ref cRO.ROList roList, int ROReviseID, ROTech roTech,
            int ROTireLineID, ref int ROLineID, cMarket.Marketing market, int PriceLevelID, int TireEstBalanceQty, bool ML,
            cTax.Tax tax, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            ROLine roLine = new ROLine();
            AddLaborToROLine(ref roLine, labor, roList.cust, PriceLevelID, TireEstBalanceQty, tax);
            roLine.roTech = roTech;
            if (SaveChargedLine(CID, CompanyID, ref roLine, roList, ROReviseID, 0, 0, ROTireLineID, market, cnn, cnnHx, Web, ref err))
            {
                ROLineID = roLine.ROLineID;
                // The labor line is its own job: ROLineIDLabor holds its id, as on the lines charged under it.
                roLine.ROLineIDLabor = roLine.ROLineID;
                return SaveROLine(CID, CompanyID, ref roLine, false, cnn, cnnHx, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Charges a part. roLine is the line to charge (filled from the part when it is new);
        /// Qty goes on the line, InvQty is taken out of stock. A part with a core that comes from
        /// stock gets its core charged (cPartCore.CreatePartCore). ROLineID and EOrderNo return the
        /// line's id and electronic order number.
        /// </summary>
        public bool ChargePart(int CID, int CompanyID, ref int ROLineID, ref cPart.Part part, ROLine roLine, int Qty, int InvQty, int CoreQty,
            int ROLaborLineID, int ROTireLineID, ref cRO.ROList roList, int ROReviseID, int PartKitID, int SupplierID, ref int EOrderNo,
            bool Order, ref cPartCore.PartCore core, cTax.Tax tax, bool NoNewOnZero, bool IncludePartCore, cEmp.Employee[] arrEmp,
            cMarket.Marketing market, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            if (roLine.ROLineID == 0)
            {
                AddPartToROLine(ref roLine, part, roList.cust, false);
                roLine.TaxRate = GetTaxRate(roList.cust.Taxable, tax.Parts, tax.SParts);
            }
            roLine.Qty = Qty;
            roLine.CoreQty = CoreQty;
            if (SupplierID != 0)
            {
                roLine.order.supp.SupplierID = SupplierID;
            }

            bool stocked = part.stat != null && part.stat.Length != 0 && part.stat[0].Stocked;
            if (roLine.StatusID != (int)cRO.enumROLineStatus.PO && roLine.OGROLineID == 0)
            {
                if (Order || part.PartID == 0 || !stocked || (!NoNewOnZero && part.stat[0].QOH <= 0))
                {
                    roLine.StatusID = (int)cRO.enumROLineStatus.New;
                }
            }
            if (part.PKHolder)
            {
                roLine.StatusID = 0;
            }

            if (!SaveChargedLine(CID, CompanyID, ref roLine, roList, ROReviseID, PartKitID, ROLaborLineID, ROTireLineID, market, cnn, cnnHx, Web, ref err))
            {
                return false;
            }
            ROLineID = roLine.ROLineID;
            EOrderNo = roLine.EOrderNo;

            if (CheckValidQOHUpdate(roList.StatusID, roLine, roLine.StatusID, 0, false))
            {
                pub.cPart.UpdatePartQOH(CID, CompanyID, roLine.ItemID, roLine.ROLineID, InvQty, true, false,
                    cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, Web, ref err);
            }

            if (roLine.Core != 0 && roLine.FromStock && roLine.StatusID == 0)
            {
                cOrder.Order order = new cOrder.Order();
                order.ROListID = roList.ROListID;
                pub.cPartCore.CreatePartCore(CID, CompanyID, ref core, roList, ref order, ref roLine, true, IncludePartCore, arrEmp, cnn, cnnHx, Web, ref err);
            }
            return true;
        }

        /// <summary>
        /// Charges a fluid of a part kit (or of an electronic order when Order is set, which
        /// leaves the line to be ordered). A line already on the order keeps its place and only
        /// the quantity added since SaveQty is taken out of stock.
        /// </summary>
        public bool ChargeFluid(int CID, int CompanyID, int PartKitID, cPartKit.PartKitPart pkPart, ROLine roLine, int ROLaborLineID, int ROTireLineID,
            cRO.ROList roList, int ROReviseID, bool Order, cMarket.Marketing market, cTax.Tax tax,
            OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            if (roLine.ROLineID == 0)
            {
                float qty = roLine.Qty;
                AddFluidToROLine(ref roLine, pkPart.fluid, roList.cust, false);
                roLine.Qty = qty;
                roLine.TaxRate = GetFluidMPTaxRate(roLine.Retail, roList.cust.Taxable, tax, cFluid.FluidType);
                bool stocked = pkPart.fluid.stat != null && pkPart.fluid.stat.Length != 0 && pkPart.fluid.stat[0].Stocked;
                if (Order || pkPart.fluid.FluidID == 0 || !stocked)
                {
                    roLine.StatusID = (int)cRO.enumROLineStatus.New;
                }
            }

            if (!SaveChargedLine(CID, CompanyID, ref roLine, roList, ROReviseID, PartKitID, ROLaborLineID, ROTireLineID, market, cnn, cnnHx, Web, ref err))
            {
                return false;
            }
            if (CheckValidQOHUpdate(roList.StatusID, roLine, roLine.StatusID, roLine.SaveQty, false))
            {
                pub.cFluid.UpdateFluidQOH(CID, CompanyID, roLine.ItemID, roLine.ROLineID, roLine.Qty - roLine.SaveQty, true, false,
                    cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, Web, ref err);
            }
            return true;
        }

        /// <summary>
        /// Charges a sublet as a new line; ROLineID returns it.
        /// </summary>
        public bool ChargeSublet(int CID, int CompanyID, int PartKitID, cRO.ROList roList, cSublet.Sublet sublet, int ROLaborLineID, int ROTireLineID,
            ref int ROLineID, int ROReviseID, cMarket.Marketing market, cTax.Tax tax, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            ROLine roLine = new ROLine();
            AddSubletToROLine(ref roLine, sublet);
            roLine.TaxRate = GetTaxRate(roList.cust.Taxable, tax.Sublet, tax.SSublet);
            if (SaveChargedLine(CID, CompanyID, ref roLine, roList, ROReviseID, PartKitID, ROLaborLineID, ROTireLineID, market, cnn, cnnHx, Web, ref err))
            {
                ROLineID = roLine.ROLineID;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Charges a misc part (shop supply) of a part kit; a line already on the order is saved
        /// with the kit's price added.
        /// </summary>
        public bool ChargeMiscPart(int CID, int CompanyID, int PartKitID, cPartKit.PartKitPart pkPart, ROLine roLine, int ROLaborLineID, int ROTireLineID,
            cRO.ROList roList, int ROReviseID, cMarket.Marketing market, cTax.Tax tax, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            if (roLine.ROLineID == 0)
            {
                AddMiscPartToROLine(ref roLine, pkPart.mp);
                roLine.TaxRate = GetFluidMPTaxRate(roLine.Retail, roList.cust.Taxable, tax, cMiscPart.MiscPartType);
            }
            // The kit's price and cost, which the caller adds up for a line already on the order.
            roLine.Retail = pkPart.mp.Retail;
            roLine.Cost = pkPart.mp.Cost;
            return SaveChargedLine(CID, CompanyID, ref roLine, roList, ROReviseID, PartKitID, ROLaborLineID, ROTireLineID, market, cnn, cnnHx, Web, ref err);
        }

        /// <summary>
        /// The labor of the store's posted repair orders from Start to End for the service
        /// history export, one item a labor line, with the shop's address and the vehicle's VIN,
        /// plate and decoded vehicle; a vehicle with a VIN counts as decoded. Null when there is
        /// none.
        /// </summary>
        public jalrivo.dll.cCarFax.CarFaxVehicleHistoryItem[] GetCarFaxVehHxItems(Form Owner, int CID, cCompany.Company co, string Start, string End,
            OleDbConnection cnn, bool Web, ref string err)
        {
            System.Collections.Generic.List<jalrivo.dll.cCarFax.CarFaxVehicleHistoryItem> items = new System.Collections.Generic.List<jalrivo.dll.cCarFax.CarFaxVehicleHistoryItem>();
            System.Collections.Generic.Dictionary<int, cVehicle.Vehicle> vehicles = new System.Collections.Generic.Dictionary<int, cVehicle.Vehicle>();
            bool cnnOpen = false;
            string strSQL = "SELECT tblROList.ROID, tblROList.DatePosted, tblROList.VehicleID, MileageOut, tblROLine.ItemCatID, tblROLine.Desc2, tblROLine.Description " +
                "FROM (tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) AND (tblROList.CID = tblROListDet.CID)) " +
                "INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) AND (tblROList.CID = tblROLine.CID) " +
                "WHERE tblROList.CID = ? AND tblROList.CompanyID = ? AND tblROLine.ItemTypeID = ? AND tblROLine.ROReviseID = 0 AND tblROList.Void = 0 " +
                "AND tblROList.ROID <> 0 AND tblROList.VehicleID <> 0 AND tblROList.DatePosted >= ? AND tblROList.DatePosted <= ? ORDER BY tblROList.DatePosted, tblROList.ROID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                cmd.Parameters.AddWithValue("?", CID);
                cmd.Parameters.AddWithValue("?", co.CompanyID);
                cmd.Parameters.AddWithValue("?", cLabor.LaborType);
                cmd.Parameters.Add("?", OleDbType.Date).Value = Convert.ToDateTime(Start);
                cmd.Parameters.Add("?", OleDbType.Date).Value = Convert.ToDateTime(End).Date.AddDays(1).AddSeconds(-1);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    int VehicleID = Convert.ToInt32(dr["VehicleID"]);
                    if (!vehicles.ContainsKey(VehicleID))
                    {
                        vehicles[VehicleID] = pub.cVehicle.GetVehicle(CID, co.CompanyID, VehicleID, true, cnn, Web, ref err);
                    }
                    cVehicle.Vehicle veh = vehicles[VehicleID];
                    jalrivo.dll.cCarFax.CarFaxVehicleHistoryItem item = new jalrivo.dll.cCarFax.CarFaxVehicleHistoryItem();
                    item.CarFaxDecoded = !string.IsNullOrEmpty(veh.talviTia.VIN);
                    item.CoName = co.CoName;
                    item.Add1 = co.Add1;
                    item.Add2 = co.Add2;
                    item.City = co.City;
                    item.State = co.State;
                    item.Zip = co.Zip;
                    item.aaiaVeh = veh.talviTia.aaiaVeh;
                    item.VIN = veh.talviTia.VIN;
                    item.SOC = veh.talviTia.SOC;
                    item.License = veh.talviTia.License;
                    item.Trans = veh.vehDet.Trans.ToString();
                    item.Date = dr["DatePosted"].ToString();
                    item.Mileage = dr["MileageOut"].ToString();
                    item.ROID = Convert.ToInt32(dr["ROID"]);
                    item.ItemCatID = Convert.ToInt32(dr["ItemCatID"]);
                    item.LaborTitle = dr["Desc2"].ToString();
                    item.LaborDesc = dr["Description"].ToString();
                    item.AppTitle = pub.app.Title;
                    items.Add(item);
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return items.Count == 0 ? null : items.ToArray();
        }
    }
}
