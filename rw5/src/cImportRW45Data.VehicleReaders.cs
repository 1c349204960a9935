/*
 * Copies the current row of an open OleDbDataReader into a record passed by ref, with one method
 * for each kind of record: repair order lines, repair order headers, revisions, vehicles, vehicle
 * details, vehicle photos and service reminder labor. Each method reads columns by name and
 * converts them with Convert.ToInt32, ToDecimal, ToBoolean or ToString. The caller must already
 * have moved the reader onto a row, and every named column must be in the query result. None of
 * the methods advances or closes the reader. GetVehicleDataSet and GetVehDetDataSet fill separate
 * parts of the same Vehicle, so calling both on one record fills all of it.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Speech;

namespace rw5
{
	public partial class cImportRW45Data
	{
		#region GetDataSetRoutines
		/// <summary>
		/// Fills an ROLine from the current row, and ref lets the assignments reach the caller's
		/// variable even if ROLine is a value type. Convert.ToInt32, ToDecimal and ToBoolean throw
		/// InvalidCastException on DBNull, while ToString on DBNull gives an empty string, so every
		/// numeric and boolean column read here must be non-null.
		/// </summary>
		public void GetROLineDataSet(ref rw.dll.cROLine.ROLine roLine, OleDbDataReader dr)
		{
			roLine.CompanyID			= Convert.ToInt32(dr["CompanyID"]);
			roLine.ROLineID				= Convert.ToInt32(dr["ROLineID"]);
			roLine.ROListID				= Convert.ToInt32(dr["ROListID"]);
			roLine.ROReviseID			= Convert.ToInt32(dr["ROReviseID"]);
			roLine.PartKitID			= Convert.ToInt32(dr["PartKitID"]);
			// The supplier, invoice, credit memo, order and invoice number columns all go into the
			// nested order object, not onto the line itself.
			roLine.order.supp.SupplierID	= Convert.ToInt32(dr["SupplierID"]);
			roLine.order.InvoiceID		= Convert.ToInt32(dr["InvoiceID"]);
			roLine.order.CreditMemoID	= Convert.ToInt32(dr["CreditMemoID"]);
			roLine.order.OrderID				= Convert.ToInt32(dr["OrderID"]);
			roLine.ItemTypeID			= Convert.ToInt32(dr["ItemTypeID"]);
			roLine.ItemID				= Convert.ToInt32(dr["ItemID"]);
			// ItemCatID is filled from the LaborType column, not from a column of its own name.
			roLine.ItemCatID			= Convert.ToInt32(dr["LaborType"]);
			//get line item, and if it's tire, labor, sublet, let's check others
			if (roLine.ItemTypeID==pub.ORD_LABOR)
			{
				// For labor, Desc2 holds the title, FromStock holds the Fixed flag, Retail holds
				// the rate, Qty holds hours billed and InvQty holds hours worked.
				roLine.LaborTitle	= dr["Desc2"].ToString(); //for labor
				roLine.Fixed		= Convert.ToBoolean(dr["FromStock"]);
				roLine.Rate			= Convert.ToDecimal(dr["Retail"]);
				// The column is read as decimal and then narrowed to float, so a value such as 0.1
				// is stored only approximately.
				roLine.HrsBilled	= (float)Convert.ToDecimal(dr["Qty"]);
				roLine.HrsWorked	= (float)Convert.ToDecimal(dr["InvQty"]);
			}
			else if (roLine.ItemTypeID==pub.ORD_SUBL)
			{
				// Sublet lines take only the title and the retail amount, and leave FromStock and
				// Qty unread.
				roLine.LaborTitle	= dr["Desc2"].ToString(); //for special labor
				roLine.Retail		= Convert.ToDecimal(dr["Retail"]);
			}
			else //for parts, tires, sublets, etc
			{
				// All other item types read these four columns under their own names.
				roLine.Desc2		= dr["Desc2"].ToString();
				roLine.FromStock	= Convert.ToBoolean(dr["FromStock"]);
				roLine.Retail		= Convert.ToDecimal(dr["Retail"]);
				roLine.Qty			= (float)Convert.ToDecimal(dr["Qty"]);
			}
			// From here on, the fields are read the same way for every item type.
			roLine.Desc		 	= dr["Description"].ToString();
			roLine.EstParts		= Convert.ToDecimal(dr["EstParts"]);
			roLine.EstOther		= Convert.ToDecimal(dr["EstOther"]);
			roLine.NSMonths		= Convert.ToInt32(dr["NSMonths"]);
			roLine.NSMiles		= Convert.ToInt32(dr["NSMiles"]);
			roLine.PKHolder		= Convert.ToBoolean(dr["PKHolder"]);
			roLine.Desc1		= dr["Desc1"].ToString();
			roLine.Desc3		= dr["Desc3"].ToString();
			roLine.Desc4		= dr["Desc4"].ToString();
			roLine.Desc5		= dr["Desc5"].ToString();
			roLine.Locked		= Convert.ToBoolean(dr["Locked"]);
			roLine.Cost			= Convert.ToDecimal(dr["Cost"]);
			roLine.Core			= Convert.ToDecimal(dr["Core"]);
			roLine.PartCoreID	= Convert.ToInt32(dr["PartCoreID"]);
			roLine.CoreROLineID = Convert.ToInt32(dr["CoreROLineID"]);
			roLine.OGROLineID	= Convert.ToInt32(dr["OGROLineID"]);
			roLine.ROLineIDLabor= Convert.ToInt32(dr["ROLineIDLabor"]);
			roLine.ROLineIDTire = Convert.ToInt32(dr["ROLineIDTire"]);
			roLine.TireInfo		= dr["TireInfo"].ToString();
			roLine.StatusID		= Convert.ToInt32(dr["StatusID"]);
			roLine.Notified		= Convert.ToBoolean(dr["Notified"]);
			roLine.Complete		= Convert.ToBoolean(dr["Complete"]);
			roLine.TaxRate		= (float)Convert.ToDecimal(dr["TaxRate"]);
//discount
			roLine.roLineDisc.DiscountType		= Convert.ToInt32(dr["DiscountType"]);
			roLine.roLineDisc.Locked			= Convert.ToBoolean(dr["DiscountLocked"]);
			roLine.roLineDisc.Value				= (float)Convert.ToDecimal(dr["DiscountValue"]);
			roLine.roLineDisc.DollarTotal		= (float)Convert.ToDecimal(dr["DiscountDollarTotal"]);
//serv writer
			roLine.ServWri		= dr["ServWri"].ToString();
			// The ServWriID column fills ServWriEmpID, and the writer's name string is read
			// separately from ServWri.
			roLine.ServWriEmpID = Convert.ToInt32(dr["ServWriID"]);
//comm
			roLine.CommSW       = Convert.ToDecimal(dr["CommSW"]);
			roLine.CommTech     = Convert.ToDecimal(dr["CommTech"]);
//invoice no
			roLine.order.InvNo		 	= dr["InvNo"].ToString();
//position, where to be printed
			roLine.Pos					= Convert.ToInt32(dr["Pos"]);
			roLine.Split				= Convert.ToBoolean(dr["Split"]);
//supplierordercode
			roLine.SuppOrderCode		= dr["SuppOrderCode"].ToString();
			roLine.EOrderNo				= Convert.ToInt32(dr["EOrderNo"]);
			roLine.WarrantyWork			= Convert.ToBoolean(dr["WarrantyWork"]);
			roLine.Scan					= Convert.ToBoolean(dr["Scan"]);
//tech
			roLine.roTech.Tech1.EmpID	= Convert.ToInt32(dr["TechID1"]);
			roLine.roTech.Tech1.EmpCode	= dr["Tech1"].ToString();
			roLine.roTech.TechRate1		= Convert.ToDecimal(dr["TechRate1"]);
			roLine.roTech.TechAmount1	= (float)Convert.ToDecimal(dr["TechAmount1"]);
			roLine.roTech.Tech2.EmpID	= Convert.ToInt32(dr["TechID2"]);
			roLine.roTech.Tech2.EmpCode	= dr["Tech2"].ToString();
			roLine.roTech.TechRate2		= Convert.ToDecimal(dr["TechRate2"]);
			roLine.roTech.TechAmount2	= (float)Convert.ToDecimal(dr["TechAmount2"]);
			roLine.roTech.Tech3.EmpID	= Convert.ToInt32(dr["TechID3"]);
			roLine.roTech.Tech3.EmpCode	= dr["Tech3"].ToString();
			roLine.roTech.TechRate3		= Convert.ToDecimal(dr["TechRate3"]);
			roLine.roTech.TechAmount3	= (float)Convert.ToDecimal(dr["TechAmount3"]);
			roLine.roTech.Tech4.EmpID	= Convert.ToInt32(dr["TechID4"]);
			roLine.roTech.Tech4.EmpCode	= dr["Tech4"].ToString();
			roLine.roTech.TechRate4		= Convert.ToDecimal(dr["TechRate4"]);
			roLine.roTech.TechAmount4	= (float)Convert.ToDecimal(dr["TechAmount4"]);
//updated
			roLine.Updated		= dr["Updated"].ToString();
		}
		/// <summary>
		/// Fills an ROList header from the current row. Finished is not copied straight from the
		/// row; it is worked out from the stored flag, the payment state and the misc[0].ROComplete
		/// setting.
		/// </summary>
		public void GetROListDataSet(ref rw.dll.cRO.ROList roList, OleDbDataReader dr)
		{
			roList.CompanyID		= Convert.ToInt32(dr["CompanyID"]);
			roList.ROListID			= Convert.ToInt32(dr["ROListID"]);
			// CustCoID fills the customer's CompanyID. OGCustID and OGCustCoID fill the separate
			// custOG customer.
			roList.cust.CustID		= Convert.ToInt32(dr["CustID"]);
			roList.cust.CompanyID	= Convert.ToInt32(dr["CustCoID"]);
			roList.custOG.CustID	= Convert.ToInt32(dr["OGCustID"]);
			roList.custOG.CompanyID	= Convert.ToInt32(dr["OGCustCoID"]);
			roList.EstID			= Convert.ToInt32(dr["EstID"]);
			roList.ROID				= Convert.ToInt32(dr["ROID"]);
			roList.CTID				= Convert.ToInt32(dr["CTID"]);
			roList.veh.VehicleID	= Convert.ToInt32(dr["VehicleID"]);
			roList.sched.ScheduleID	= Convert.ToInt32(dr["ScheduleID"]);
			roList.StatusID			= Convert.ToInt32(dr["StatusID"]);
			roList.Status			= dr["Status"].ToString();
			// The date columns are stored as their raw strings. GetRORevDataSet, by contrast,
			// passes its date and time through pub.sr.
			roList.DateIn			= dr["DateIn"].ToString();
			roList.DateOut			= dr["DateOut"].ToString();
			roList.DatePosted		= dr["DatePosted"].ToString();
			roList.Cone				= dr["Cone"].ToString();
			roList.ServWri			= dr["ServWri"].ToString();
			roList.ServWriEmpID		= Convert.ToInt32(dr["ServWriID"]);
			// Each charge group reads a C column and an R column as decimal, plus either a decimal
			// Tax amount or a TaxRate that is narrowed to float.
			roList.PartsC			= Convert.ToDecimal(dr["PartsC"]);
			roList.PartsR			= Convert.ToDecimal(dr["PartsR"]);
			roList.PartsTax			= Convert.ToDecimal(dr["PartsTax"]);
			roList.LaborC			= Convert.ToDecimal(dr["LaborC"]);
			roList.LaborR			= Convert.ToDecimal(dr["LaborR"]);
			roList.LaborTax			= Convert.ToDecimal(dr["LaborTax"]);
			roList.SubletC			= Convert.ToDecimal(dr["SubletC"]);
			roList.SubletR			= Convert.ToDecimal(dr["SubletR"]);
			roList.SubletTax		= Convert.ToDecimal(dr["SubletTax"]);
			roList.FluidsC			= Convert.ToDecimal(dr["FluidsC"]);
			roList.FluidsR			= Convert.ToDecimal(dr["FluidsR"]);
			roList.FluidsTax		= Convert.ToDecimal(dr["FluidsTax"]);
			roList.MiscPartsC		= Convert.ToDecimal(dr["MiscPartsC"]);
			roList.MiscPartsR		= Convert.ToDecimal(dr["MiscPartsR"]);
			roList.MiscPartsTax		= Convert.ToDecimal(dr["MiscPartsTax"]);
			roList.MiscPartsTaxRate	= (float)Convert.ToDecimal(dr["MiscPartsTaxRate"]);
			roList.HazWasteC		= Convert.ToDecimal(dr["HazWasteC"]);
			roList.HazWasteR		= Convert.ToDecimal(dr["HazWasteR"]);
			roList.HazWasteTaxRate	= (float)Convert.ToDecimal(dr["HazWasteTaxRate"]);
			roList.Var1C			= Convert.ToDecimal(dr["Var1C"]);
			roList.Var1R			= Convert.ToDecimal(dr["Var1R"]);
			roList.Var1TaxRate		= (float)Convert.ToDecimal(dr["Var1TaxRate"]);
			roList.Var2C			= Convert.ToDecimal(dr["Var2C"]);
			roList.Var2R			= Convert.ToDecimal(dr["Var2R"]);
			roList.Var2TaxRate		= (float)Convert.ToDecimal(dr["Var2TaxRate"]);
			roList.Var3C			= Convert.ToDecimal(dr["Var3C"]);
			roList.Var3R			= Convert.ToDecimal(dr["Var3R"]);
			roList.Var3TaxRate		= (float)Convert.ToDecimal(dr["Var3TaxRate"]);
			roList.TiresC			= Convert.ToDecimal(dr["TiresC"]);
			roList.TiresR			= Convert.ToDecimal(dr["TiresR"]);
			roList.TiresTax			= Convert.ToDecimal(dr["TiresTax"]);
			roList.RdHazC			= Convert.ToDecimal(dr["RdHazC"]);
			roList.RdHazR			= Convert.ToDecimal(dr["RdHazR"]);
			roList.RdHazTaxRate		= (float)Convert.ToDecimal(dr["RdHazTaxRate"]);
			roList.StDispC			= Convert.ToDecimal(dr["StDispC"]);
			roList.StDispR			= Convert.ToDecimal(dr["StDispR"]);
			roList.StDispTaxRate	= (float)Convert.ToDecimal(dr["StDispTaxRate"]);
			roList.DispFeeC			= Convert.ToDecimal(dr["DispFeeC"]);
			roList.DispFeeR			= Convert.ToDecimal(dr["DispFeeR"]);
			roList.DispFeeTaxRate	= (float)Convert.ToDecimal(dr["DispFeeTaxRate"]);
			roList.FETC				= Convert.ToDecimal(dr["FETC"]);
			roList.FETR				= Convert.ToDecimal(dr["FETR"]);
			roList.FETTaxRate		= (float)Convert.ToDecimal(dr["FETTaxRate"]);
			roList.TireVarC			= Convert.ToDecimal(dr["TireVarC"]);
			roList.TireVarR			= Convert.ToDecimal(dr["TireVarR"]);
			roList.TireVarTaxRate	= (float)Convert.ToDecimal(dr["TireVarTaxRate"]);
			// The discount columns go into the nested discount object. The two value fields are
			// narrowed to float, and the dollar totals stay decimal.
			roList.discount.DiscountType			= Convert.ToInt32(dr["DiscountType"]);
			roList.discount.TaxDiscountValue		= (float)Convert.ToDecimal(dr["DiscountTaxValue"]);
			roList.discount.NoTaxDiscountValue		= (float)Convert.ToDecimal(dr["DiscountNoTaxValue"]);
			roList.discount.TaxDollarTotal			= Convert.ToDecimal(dr["DiscountTaxDollarTotal"]);
			roList.discount.NoTaxDollarTotal		= Convert.ToDecimal(dr["DiscountNoTaxDollarTotal"]);
			roList.discount.DiscountDollarTotal		= Convert.ToDecimal(dr["DiscountDollarTotal"]);
			roList.discount.Override				= Convert.ToBoolean(dr["DiscountOverride"]);
			roList.ServWriComm						= Convert.ToDecimal(dr["ServWriComm"]);
			roList.Cost				= Convert.ToDecimal(dr["Cost"]);
			roList.Subtotal			= Convert.ToDecimal(dr["Subtotal"]);
			roList.Tax				= Convert.ToDecimal(dr["Tax"]);
			roList.Total			= Convert.ToDecimal(dr["Total"]);
			roList.RemBal			= Convert.ToDecimal(dr["RemBal"]);
			roList.Taxable			= Convert.ToBoolean(dr["Taxable"]);
			// The stored Finished flag goes into a local rather than onto roList. The switch below
			// turns it into a numeric state, and it can only do that after PaymentMade, Paid and
			// AR have been read.
			bool finished			= Convert.ToBoolean(dr["Finished"]);
			roList.PaymentMade		= Convert.ToBoolean(dr["PaymentMade"]);
			roList.Paid				= Convert.ToBoolean(dr["Paid"]);
			roList.PaymentID		= Convert.ToInt32(dr["PaymentID"]);
			roList.AR				= Convert.ToBoolean(dr["AR"]);
			roList.Void				= Convert.ToBoolean(dr["Void"]);
			roList.AcctExport		= Convert.ToInt32(dr["AcctExport"]);
			roList.AcctExportDate	= dr["AcctExportDate"].ToString();
			roList.AcctBatchNo		= Convert.ToInt32(dr["AcctBatchNo"]);
			roList.Locked			= Convert.ToBoolean(dr["Locked"]);
			roList.Updated			= dr["Updated"].ToString();
			// misc[0].ROComplete selects the rule for completion. When the row's flag is false, or
			// when ROComplete is not 0, 1 or 2, Finished is left unassigned and keeps its previous
			// value. For example, with ROComplete 1, finished true, PaymentMade false and AR
			// false, Finished becomes 2.
			switch (misc[0].ROComplete)
			{
				// With rule 0, the stored flag alone makes the order complete (1).
				case 0: //complete after saved
					if (finished)
						roList.Finished = 1;
					break;
				// With rule 1, a finished order counts as 1 only if a payment was made or it went
				// to AR; otherwise it is 2.
				case 1: //payment or AR
					if (finished)
					{
						if (roList.PaymentMade || roList.AR)
							roList.Finished = 1;
						else
							roList.Finished = 2;
					}
					break;
				// With rule 2, a payment alone is not enough: Paid or AR is required. For example,
				// finished true, PaymentMade true, Paid false and AR false gives 2.
				case 2: //paid or AR
					if (finished)
					{
						if (roList.Paid || roList.AR)
							roList.Finished = 1;
						else
							roList.Finished = 2;
					}
					break;
			}
		}
		/// <summary>
		/// Fills a Revision record from the current row. The vehicle reference carries both the
		/// vehicle ID and its company ID.
		/// </summary>
		public void GetRORevDataSet(ref rw.dll.cRevise.Revision rev, OleDbDataReader dr)
		{
			rev.CompanyID		= Convert.ToInt32(dr["CompanyID"]);
			rev.ROReviseID		= Convert.ToInt32(dr["ROReviseID"]);
			rev.ROListID		= Convert.ToInt32(dr["ROListID"]);
			rev.veh.VehicleID	= Convert.ToInt32(dr["VehicleID"]);
			// The VehicleCoID column fills the vehicle's CompanyID.
			rev.veh.CompanyID	= Convert.ToInt32(dr["VehicleCoID"]);
			rev.Contact			= dr["Contact"].ToString();
			// Date and time come from the UpdatedDate and UpdatedTime columns and pass through
			// pub.sr.FormatDate and FormatTime, instead of being kept as raw strings like the
			// other text fields.
			rev.Date			= pub.sr.FormatDate(dr["UpdatedDate"].ToString());
			rev.Time			= pub.sr.FormatTime(dr["UpdatedTime"].ToString());
			rev.Emp				= dr["Emp"].ToString();
			rev.Method			= dr["Method"].ToString();
			rev.Phone			= dr["Phone"].ToString();
			rev.Reason			= dr["Reason"].ToString();
			rev.Addition		= Convert.ToDecimal(dr["Addition"]);
			rev.Charged			= Convert.ToBoolean(dr["Charged"]);
			rev.RevType			= Convert.ToInt32(dr["RevType"]);
			// These amounts are the revision's own road hazard, disposal, fee, FET and tire
			// variable charges, each read as a decimal.
			rev.RdHazR			= Convert.ToDecimal(dr["RdHazR"]);
			rev.StDispR			= Convert.ToDecimal(dr["StDispR"]);
			rev.DispFeeR		= Convert.ToDecimal(dr["DispFeeR"]);
			rev.FETR		    = Convert.ToDecimal(dr["FETR"]);
			rev.TireVarR		= Convert.ToDecimal(dr["TireVarR"]);
			rev.RevSig			= dr["RevSig"].ToString();
			rev.Updated			= dr["Updated"].ToString();
		}
		/// <summary>
		/// Fills the main Vehicle fields, including most of the nested talviTia identification
		/// tree. The engine specification fields are left for GetVehDetDataSet.
		/// </summary>
		public void GetVehicleDataSet(ref rw.dll.cVehicle.Vehicle veh, OleDbDataReader dr)
		{
			veh.CompanyID									= Convert.ToInt32(dr["CompanyID"]);
			veh.VehicleID									= Convert.ToInt32(dr["VehicleID"]);
			veh.cust.CustID									= Convert.ToInt32(dr["CustID"]);
			// ModelYear is read as a string, passed through pub.sr.EmptyToZero and cast to int,
			// unlike the other integer columns, which use Convert.ToInt32 directly.
			veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID	= (int)pub.sr.EmptyToZero(dr["ModelYear"].ToString());
			veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make	= dr["Make"].ToString();
			veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model	= dr["Model"].ToString();
			veh.talviTia.aaiaVeh.vehicle.submodel.Submodel	= dr["Submodel"].ToString();
			veh.talviTia.aaiaVeh.vehicle.body.BodyString		= dr["Body"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.EngineString	= dr["Engine"].ToString();
			// Mileage, LSM and NSM are integers, while LSD and NSD stay as strings.
			veh.Mileage										= Convert.ToInt32(dr["Mileage"]);
			veh.talviTia.License								= dr["License"].ToString();
			veh.talviTia.VIN									= dr["VIN"].ToString();
			veh.talviTia.SOC									= dr["SOC"].ToString();
			veh.talviTia.ProdDate								= dr["ProdDate"].ToString();
			veh.Color										= dr["Color"].ToString();
			veh.LSD											= dr["LSD"].ToString();
			veh.LSM											= Convert.ToInt32(dr["LSM"]);
			veh.NSD											= dr["NSD"].ToString();
			veh.NSM											= Convert.ToInt32(dr["NSM"]);
			veh.Comments									= dr["Comments"].ToString();
			veh.Notes										= dr["Notes"].ToString();
			veh.Var1Cap										= dr["Var1Cap"].ToString();
			veh.Var1										= dr["Var1"].ToString();
			veh.Var2Cap										= dr["Var2Cap"].ToString();
			veh.Var2										= dr["Var2"].ToString();
			// The configuration IDs are split across two parts of the tree. Most go under
			// legacyAAIA.vehConfig, while the AAIA vehicle, body and engine IDs go under vehicle.
			veh.talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo		= Convert.ToInt32(dr["AAIANo"]);
			veh.talviTia.aaiaVeh.vehicle.VehicleID			= Convert.ToInt32(dr["AAIAVehID"]);
			veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID							= Convert.ToInt32(dr["VehicleConfigID"]);
			veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID					= Convert.ToInt32(dr["BedConfigID"]);
			// The BodyStyleConfigID column fills body.BodyID, and EngineConfigID below fills
			// engine.EngineID, so the column and field names differ.
			veh.talviTia.aaiaVeh.vehicle.body.BodyID											= Convert.ToInt32(dr["BodyStyleConfigID"]);
			veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID				= Convert.ToInt32(dr["BrakeConfigID"]);
			veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID					= Convert.ToInt32(dr["DriveTypeID"]);
			veh.talviTia.aaiaVeh.vehicle.engine.EngineID										= Convert.ToInt32(dr["EngineConfigID"]);
			veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID				= Convert.ToInt32(dr["MfrBodyCodeID"]);
			veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID		= Convert.ToInt32(dr["SpringTypeConfigID"]);
			veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID			= Convert.ToInt32(dr["SteeringConfigID"]);
			veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID					= Convert.ToInt32(dr["TransmissionID"]);
			veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID					= Convert.ToInt32(dr["WheelbaseID"]);
			veh.Active										= Convert.ToBoolean(dr["Active"]);
			veh.NewVehicle									= Convert.ToBoolean(dr["NewVehicle"]);
			veh.CarFax										= Convert.ToBoolean(dr["CarFax"]);
			// The DF column is kept as a string in CRMVehID, while DFHome is converted to an
			// integer for CRMHomeID.
			veh.CRMVehID									= dr["DF"].ToString();
			veh.CRMHomeID									= Convert.ToInt32(dr["DFHome"]);
			veh.AlldataVehID								= Convert.ToInt32(dr["AlldataVehID"]);
			veh.Updated										= dr["Updated"].ToString();
		}
		/// <summary>
		/// Fills the vehDet details and the engine specifications under talviTia for a Vehicle that
		/// GetVehicleDataSet may already have filled. It does not touch the fields that method
		/// sets.
		/// </summary>
		public void GetVehDetDataSet(ref rw.dll.cVehicle.Vehicle veh, OleDbDataReader dr)
		{
			veh.vehDet.CompanyID			= Convert.ToInt32(dr["CompanyID"]);
			veh.vehDet.VehicleID			= Convert.ToInt32(dr["VehicleID"]);
			veh.vehDet.CylHead				= dr["CylHead"].ToString();
			veh.vehDet.Valves				= dr["Valves"].ToString();
			veh.vehDet.Serp					= Convert.ToBoolean(dr["Serpentine"]);
			// Engine attributes such as cylinders, liters, fuel and aspiration are all kept as
			// strings.
			veh.talviTia.aaiaVeh.vehicle.engine.Cylinders		= dr["Cylinders"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.Liters		= dr["Liters"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.CC			= dr["CC"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.CID			= dr["CID"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.fuel.Fuel		= dr["Fuel"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.FuelDel		= dr["FuelDel"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.FuelDelSub	= dr["FuelDelSub"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.asp.Asp		= dr["Aspiration"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.EngVIN		= dr["EngVin"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.EngDesg		= dr["EngDesg"].ToString();
			veh.vehDet.Country				= dr["Country"].ToString();
			// The Man column fills the engine manufacturer.
			veh.talviTia.aaiaVeh.vehicle.engine.mfg.Mfr		= dr["Man"].ToString();
			veh.talviTia.aaiaVeh.vehicle.engine.ignition.Ignition= dr["Ignition"].ToString();
			// Trans and Speed are always set to 0, whatever the row holds.
			veh.vehDet.Trans				= 0;
			veh.vehDet.Speed				= 0;
			veh.vehDet.Shift				= dr["Shift"].ToString();
			// Drive, FBrakes, RBrakes and ABS are stored one higher than the column value, so a
			// stored 0 becomes 1 and a stored 2 becomes 3.
			veh.vehDet.Drive				= Convert.ToInt32(dr["Drive"]) + 1;
			veh.vehDet.LockingAxle			= Convert.ToBoolean(dr["LockingAxle"]);
			veh.vehDet.FBrakes				= Convert.ToInt32(dr["FBrakes"]) + 1;
			veh.vehDet.RBrakes				= Convert.ToInt32(dr["RBrakes"]) + 1;
			veh.vehDet.ABS					= Convert.ToInt32(dr["ABS"]) + 1;
			// From here on, the airbag and equipment columns are copied directly as booleans, so
			// each must be non-null.
			veh.vehDet.ABDriver				= Convert.ToBoolean(dr["ABDriver"]);
			veh.vehDet.ABPassenger			= Convert.ToBoolean(dr["ABPassenger"]);
			veh.vehDet.ABFrontSide			= Convert.ToBoolean(dr["ABFrontSide"]);
			veh.vehDet.ABRearSide			= Convert.ToBoolean(dr["ABRearSide"]);
			veh.vehDet.ABFront				= Convert.ToBoolean(dr["ABFront"]);
			veh.vehDet.ABSideTorso			= Convert.ToBoolean(dr["ABSideTorso"]);
			veh.vehDet.ABSideCurtain		= Convert.ToBoolean(dr["ABSideCurtain"]);
			veh.vehDet.ABRearCurtain		= Convert.ToBoolean(dr["ABRearCurtain"]);
			veh.vehDet.ABKnee				= Convert.ToBoolean(dr["ABKnee"]);
			veh.vehDet.ABCenter				= Convert.ToBoolean(dr["ABCenter"]);
			veh.vehDet.ABSeatBelt			= Convert.ToBoolean(dr["ABSeatBelt"]);
			veh.vehDet.AC					= Convert.ToBoolean(dr["AC"]);
			veh.vehDet.AntiTheft			= Convert.ToBoolean(dr["AntiTheft"]);
			veh.vehDet.Cruise				= Convert.ToBoolean(dr["Cruise"]);
			veh.vehDet.PB					= Convert.ToBoolean(dr["PB"]);
			veh.vehDet.PDL					= Convert.ToBoolean(dr["PDL"]);
			veh.vehDet.PSteering			= Convert.ToBoolean(dr["PSteering"]);
			veh.vehDet.PSeatD				= Convert.ToBoolean(dr["PSeatD"]);
			veh.vehDet.PSeatP				= Convert.ToBoolean(dr["PSeatP"]);
			veh.vehDet.PW					= Convert.ToBoolean(dr["PW"]);
			veh.vehDet.Tilt					= Convert.ToBoolean(dr["Tilt"]);
			veh.vehDet.AMFM					= Convert.ToBoolean(dr["AMFM"]);
			veh.vehDet.Cassette				= Convert.ToBoolean(dr["Cassette"]);
			veh.vehDet.CD					= Convert.ToBoolean(dr["CD"]);
			veh.vehDet.CDM					= Convert.ToBoolean(dr["CDM"]);
			veh.vehDet.DVD					= Convert.ToBoolean(dr["DVD"]);
			veh.vehDet.PremiumSound			= Convert.ToBoolean(dr["PremiumSound"]);
			veh.vehDet.SunRoof				= Convert.ToBoolean(dr["SunRoof"]);
			veh.vehDet.MoonRoof				= Convert.ToBoolean(dr["MoonRoof"]);
			veh.vehDet.FlipUpRoof			= Convert.ToBoolean(dr["FlipUpRoof"]);
			veh.vehDet.Spoiler				= Convert.ToBoolean(dr["Spoiler"]);
			veh.vehDet.PremiumWheels		= Convert.ToBoolean(dr["PremiumWheels"]);
			veh.vehDet.NavSystem			= Convert.ToBoolean(dr["NavSystem"]);
			veh.vehDet.Telephone			= Convert.ToBoolean(dr["Telephone"]);
			veh.vehDet.IPod					= Convert.ToBoolean(dr["IPod"]);
			veh.vehDet.Stability			= Convert.ToBoolean(dr["Stability"]);
			veh.vehDet.RearCamera			= Convert.ToBoolean(dr["RearCamera"]);
			veh.vehDet.Leather				= Convert.ToBoolean(dr["Leather"]);
			veh.vehDet.XMRadio				= Convert.ToBoolean(dr["XMRadio"]);
			veh.vehDet.Bluetooth			= Convert.ToBoolean(dr["Bluetooth"]);
			veh.vehDet.Towing				= Convert.ToBoolean(dr["Towing"]);
			veh.vehDet.OnStar				= Convert.ToBoolean(dr["OnStar"]);
			// Only vehDet.Updated is set here; the vehicle's own Updated comes from
			// GetVehicleDataSet.
			veh.vehDet.Updated				= dr["Updated"].ToString();
		}
		/// <summary>
		/// Fills a VehiclePhoto from the current row. The PhotoDate column goes into Date as a raw
		/// string, and EstID links the photo to an estimate as well as to a vehicle.
		/// </summary>
		public void GetVehPhotoDataSet(ref rw.dll.cVehPhoto.VehiclePhoto photo, OleDbDataReader dr)
		{
			photo.CompanyID		= Convert.ToInt32(dr["CompanyID"]);
			photo.VehPhotoID	= Convert.ToInt32(dr["VehPhotoID"]);
			photo.VehicleID		= Convert.ToInt32(dr["VehicleID"]);
			photo.EstID			= Convert.ToInt32(dr["EstID"]);
			photo.Title			= dr["Title"].ToString();
			photo.Date			= dr["PhotoDate"].ToString();
			photo.Notes			= dr["Notes"].ToString();
			photo.Updated		= dr["Updated"].ToString();
		}
		//RW50
		public void GetServRemLaborDataSet(ref rw.dll.cServRemLabor.ServiceReminderLabor servRemLabor, OleDbDataReader dr)
		{
			// Fills a ServiceReminderLabor from the current row. The vehicle and labor references
			// are nested objects that receive only their IDs, plus the labor title.
			servRemLabor.CompanyID					= Convert.ToInt32(dr["CompanyID"]);
			servRemLabor.ServRemLaborID				= Convert.ToInt32(dr["ServRemLaborID"]);
			servRemLabor.veh.VehicleID				= Convert.ToInt32(dr["VehicleID"]);
			servRemLabor.ROLineID					= Convert.ToInt32(dr["ROLineID"]);
			servRemLabor.labor.LaborID				= Convert.ToInt32(dr["LaborID"]);
			servRemLabor.labor.Title				= dr["Title"].ToString();
			// Last and next service are read as a date string and an integer each, the same way
			// GetVehicleDataSet reads LSD, LSM, NSD and NSM.
			servRemLabor.LSD						= dr["LSD"].ToString();
			servRemLabor.LSM						= Convert.ToInt32(dr["LSM"]);
			servRemLabor.NSD						= dr["NSD"].ToString();
			servRemLabor.NSM						= Convert.ToInt32(dr["NSM"]);
			servRemLabor.Updated					= dr["Updated"].ToString();
		}
		#endregion
	}
}
