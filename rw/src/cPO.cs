using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;

namespace rw.dll {
   public class cPO {
       public int Record = 0;    // Used for Purchase Report
       public int RecCount = 0;
       public struct PurchaseOrder {       // Purchase Order Fields
           public int        CID;          // Database ID
           public int        CompanyID;
           public int        POID;
           public int        ROListID;
           public cSupplier.Supplier supp;
           public cOrder.Order[] order;
           public string     Info;          // Description of PO, can be blank
           public string     OrderDate;     // Used in Printout!
           public string     DateNeeded;    // Used in Printout!
           public bool       Notified;      // Supplier has been notified (only for e-ordering)
           public bool       Complete;      // Items have arrived
           public bool       EOrder;        // Electronically order this PO
           public string     Comments;
           public bool       Web;
           public string     Updated;       // When was record last updated
       }
       public struct PurchaseOrderReport { // We use a special structure for POrpts (Report)
           public cPO.PurchaseOrder po;             // This structure nested within...
           public decimal    TotalCost;      // The total cost of the PO
           public decimal    TotalRetail;    // The total retail of the PO
           public bool       IndividualPO;   // What type of PO? Passed through from display
           public bool       FirstLast;      // Passed from PO screen
           public bool       All;            // If using AllPO; then all the same supplier will combine
           public bool       PrintCost;
        }

       public void GetPODataSet(ref cPO.PurchaseOrder po, OleDbDataReader dr){
          po.CID        = Convert.ToInt32(dr["CID"]);            // Get the PO dataset
          po.CompanyID  = Convert.ToInt32(dr["CompanyID"]);
          po.POID       = Convert.ToInt32(dr["POID"]);
          po.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
          po.ROListID   = Convert.ToInt32(dr["ROListID"]);
          po.Info       = dr["Info"].ToString();
          po.OrderDate  = dr["OrderDate"].ToString();
          po.DateNeeded = dr["DateNeeded"].ToString();
          po.Notified   = Convert.ToBoolean(dr["Notified"]);
          po.Complete   = Convert.ToBoolean(dr["Complete"]);
          po.EOrder     = Convert.ToBoolean(dr["EOrder"]);
          po.Comments   = dr["Comments"].ToString();
          po.Web        = Convert.ToBoolean(dr["Web"]);
          po.Updated    = dr["Updated"].ToString();
       }

       const string DB_TABLE = "tblPO";
       
       /// <summary>
       /// Assumes the table holds zero or one row; only row 0 is ever written.
       /// </summary>
       private void PopPODataSet(ref DataSet ds, cPO.PurchaseOrder po, bool Web){
          // Populate dataset using PO structure
          if (ds.Tables[DB_TABLE].Rows.Count == 0) {
             DataRow r;  // Create a row
             r = ds.Tables[DB_TABLE].NewRow();
             ds.Tables[DB_TABLE].Rows.Add(r);
             ds.Tables[DB_TABLE].Rows[0]["CID"] = po.CID;
             ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = po.CompanyID;
             ds.Tables[DB_TABLE].Rows[0]["POID"] = po.POID;
          }
          ds.Tables[DB_TABLE].Rows[0]["SupplierID"] = po.supp.SupplierID;
          ds.Tables[DB_TABLE].Rows[0]["ROListID"] = po.ROListID;
          // Enter Info, or set it to system NULL if it is a zero-length string
          ds.Tables[DB_TABLE].Rows[0]["Info"] = pub.sr.EmptyToDBNull(po.Info);
          ds.Tables[DB_TABLE].Rows[0]["OrderDate"] = pub.sr.EmptyToDBNull(po.OrderDate);
          ds.Tables[DB_TABLE].Rows[0]["DateNeeded"] = pub.sr.EmptyToDBNull(po.DateNeeded);
          ds.Tables[DB_TABLE].Rows[0]["Notified"] = po.Notified;
          ds.Tables[DB_TABLE].Rows[0]["Complete"] = po.Complete;
          ds.Tables[DB_TABLE].Rows[0]["EOrder"] = po.EOrder;
          ds.Tables[DB_TABLE].Rows[0]["Comments"] = pub.sr.EmptyToDBNull(po.Comments);
          // Web comes from the caller, not from po.Web.
          ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
          ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(po.Updated);
       }

       // ... DATA ACCESS LEVEL ROUTINES .....................................................................

       public bool ChangePOComplete(int CID, int CompanyID, int POID, int Complete, OleDbConnection cnn, bool Web, ref string err){
          string strSQL = null;
          string sWhere = " WHERE CID = " + CID.ToString() + " AND " + "CompanyID = " + CompanyID.ToString() + 
             " AND POID = " + POID.ToString();
          // The connection string decides the date syntax: SQL Server gets CONVERT(DATETIME, ...),
          // other OLE DB providers get #...# date literals.
          if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
             // Complete is written as a number, so callers pass 1 or 0; the date text uses the
             // current culture's format.
             strSQL = "UPDATE tblPO SET Complete = " + Complete.ToString() +  ", Updated = CONVERT(DATETIME, '" + (DateTime.Now).ToString() +   "') " + sWhere;
          } else {
             strSQL = "UPDATE tblPO SET Complete = " + Complete.ToString() +  ", Updated = #" + (DateTime.Now).ToString() + "# " + sWhere;
          }
          // Always returns true; failures are reported only through err.
          pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);
          return true;
       }

       public bool ChangePONotified(int CID, int CompanyID, int POID, int Notified, OleDbConnection cnn, bool Web, ref string err){
          string strSQL = null;
          string sWhere = " WHERE CID = " + CID.ToString() + " AND " + "CompanyID = " + CompanyID.ToString() + 
             " AND POID = " + POID.ToString();
          if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
             strSQL = "UPDATE tblPO SET Notified = " + Notified.ToString() +  ", Updated = CONVERT(DATETIME, '" + (DateTime.Now).ToString() +   "') " + sWhere;
          } else {
             strSQL = "UPDATE tblPO SET Notified = " + Notified.ToString() +  ", Updated = #" + (DateTime.Now).ToString() + "# " + sWhere;
          }
          pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);
          return true;
       }

       /// <summary>
       /// Only open POs (Complete = 0) block deleting a supplier; completed ones do not.
       /// </summary>
       public bool CheckSuppOnPO(int CID, int CompanyID, int SupplierID, OleDbConnection cnn, bool Web, ref string err){
          // Checks to see if a supplier is on any active POs, so the supplier can't be deleted
          string strSQL = "SELECT * FROM tblPO WHERE CID = " + CID.ToString() +
        " AND " + "CompanyID = " + CompanyID.ToString() +
        " AND " + "SupplierID = " + SupplierID.ToString() +
        " AND Complete = 0";
          return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, strSQL, cnn, Web, ref err);
       }

       public bool DeletePO(int CID, int CompanyID, int POID, OleDbConnection cnn, bool Web, ref string err){
          // Deletes a PO (should not be used, replaced by ChangePOComplete
          string strSQL = "DELETE FROM tblPO WHERE CID = " + CID.ToString() +
                " AND " + "CompanyID = " + CompanyID.ToString() + " AND POID = " + POID.ToString();
          pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);
          return true;
       }

       public cPO.PurchaseOrder GetActiveSuppPO(int CID, int CompanyID, cSupplier.Supplier supp, 
          string Info, OleDbConnection cnn, bool Web, ref string err){
          // Finds a PO, depending on the individualPO flag, for a particular Supplier
          cPO.PurchaseOrder po = new cPO.PurchaseOrder();
          bool blnCnnMade = false;
          string strSQL = "SELECT * FROM tblPO WHERE CID = " + CID.ToString() +
             " AND " + "CompanyID = " + CompanyID.ToString() +
             " AND " + "SupplierID = " + supp.SupplierID.ToString() +
             " AND Notified = 0" + " AND Complete = 0" + " AND Info = ?";
          try {
             pub.sdr_sql.OpenCnn(cnn, ref blnCnnMade, Web);
             OleDbCommand oCommand = new OleDbCommand(strSQL, cnn);
             oCommand.CommandTimeout = pub.COMMAND_TIMEOUT;
             oCommand.Parameters.AddWithValue("@Info", Info ?? "");
             OleDbDataReader oDataReader = oCommand.ExecuteReader();
             // Only the first matching row is used; if several open POs share the same Info, which
             // one is returned depends on the database order.
             while (oDataReader.Read()) {
                // The stat array is set only when a row is found, so callers must not rely on it
                // when POID is 0.
                po.supp.stat = new cSupplier.SupplierStat[1];     // Declare to be one for placing orders, and reservations
                GetPODataSet(ref po, oDataReader);
                break;
             }
             pub.sdr_sql.CloseRead(oCommand, oDataReader);
          } catch (Exception err_Renamed) {
             pub.sr.TrapError(err_Renamed, CID, CompanyID, this.ToString(), 
                System.Reflection.MethodInfo.GetCurrentMethod().Name, strSQL, Web, ref err);
          } finally {
             pub.sdr_sql.CloseCnn(cnn, ref blnCnnMade, Web);
          }
          // Returns a default PO (POID 0) when nothing matches or an error was trapped.
          return po;
       }
		
       public cPO.PurchaseOrder GetPO(int CID, int CompanyID, int POID, OleDbConnection cnn, bool Web, ref string err){
          // Gets an entire purchase order
          cPO.PurchaseOrder po = new cPO.PurchaseOrder();
          bool blnCnnMade = false;
          string strSQL = "SELECT * FROM tblPO WHERE CID = " + CID.ToString() +
             " AND " + "CompanyID = " + CompanyID.ToString() +
             " AND " + "POID = " + POID.ToString();
          try {
             pub.sdr_sql.OpenCnn(cnn, ref blnCnnMade, Web);
             OleDbCommand oCommand = new OleDbCommand(strSQL, cnn);
             oCommand.CommandTimeout = pub.COMMAND_TIMEOUT;
             OleDbDataReader oDataReader = oCommand.ExecuteReader();
             while (oDataReader.Read())
             {
                GetPODataSet(ref po, oDataReader);
                break;
             }
             pub.sdr_sql.CloseRead(oCommand, oDataReader);
          } catch (Exception err_Renamed) {
             pub.sr.TrapError(err_Renamed, CID, CompanyID, this.ToString(), 
                System.Reflection.MethodInfo.GetCurrentMethod().Name, strSQL, Web, ref err);
          } finally {
             pub.sdr_sql.CloseCnn(cnn, ref blnCnnMade, Web);
          }
          // Returns a default PO (POID 0) when the POID does not exist or an error was trapped.
          return po;
       }

       public cPO.PurchaseOrder[] GetPOArray(int CID, int CompanyID, bool NotNotified, OleDbConnection cnn, bool Web, ref string err){
          // Brings back an array of open orders
          cPO.PurchaseOrder[] po = null;
          bool blnCnnMade = false;
          string strSQL = null;
          string sWhere = null;
          // Despite the name, this filters on Complete, not on Notified.
          if (NotNotified) {
             sWhere = " AND Complete = 0";
          }
          // With CID 0 every PO in the table is returned and the Complete filter is ignored;
          // CompanyID is applied only when CID is non-zero.
          if (CID != 0) {
             if (CompanyID != 0) {
                strSQL = "SELECT * FROM tblPO WHERE CID = " + CID.ToString() +
                   " AND " + "CompanyID = " + CompanyID.ToString() + sWhere;
             } else {
                strSQL = "SELECT * FROM tblPO WHERE CID = " + CID.ToString() + sWhere;
             }
          } else {
             strSQL = "SELECT * FROM tblPO";
          }
          try {
             pub.sdr_sql.OpenCnn(cnn, ref blnCnnMade, Web);
             OleDbCommand oCommand = new OleDbCommand(strSQL, cnn);
             oCommand.CommandTimeout = pub.COMMAND_TIMEOUT;
             OleDbDataReader oDataReader = oCommand.ExecuteReader();
             // The reader is counted first and the command run again to fill the array, so rows
             // added between the two reads are not expected; the array is sized from the first
             // count.
             int I = pub.sdr_sql.GetDataReaderCount(oDataReader);
             if (I != 0) {
                po = new PurchaseOrder[I];
                I = 0;
                oDataReader = oCommand.ExecuteReader();
                while (oDataReader.Read()){
                   GetPODataSet(ref po[I], oDataReader);
                   I++;
                }
                oDataReader.Close();
             }
             pub.sdr_sql.CloseRead(oCommand, oDataReader);
          } catch (Exception err_Renamed) {
             pub.sr.TrapError(err_Renamed, CID, CompanyID, this.ToString(), 
                System.Reflection.MethodInfo.GetCurrentMethod().Name, strSQL, Web, ref err);
          } finally {
             pub.sdr_sql.CloseCnn(cnn, ref blnCnnMade, Web);
          }
          // Null when no rows match or an error was trapped; callers check for null before
          // looping.
          return po;
       }

       /// <summary>
       /// Zero in CID or CompanyID drops that filter, so both zero counts the whole table.
       /// </summary>
       public int GetPOCount(int CID, int CompanyID, OleDbConnection cnn, 
          bool Web, ref string err){
          // Returns count of POs for particular dealer
          string strSQL = null;
          if (CID != 0) {
             if (CompanyID != 0) {
                strSQL = "SELECT COUNT(POID) AS Total FROM tblPO WHERE CID = " + CID.ToString() + " AND " + "CompanyID = " + CompanyID.ToString();
             } else {
                strSQL = "SELECT COUNT(POID) AS Total FROM tblPO WHERE CID = " + CID.ToString() + "";
             }
          } else {
             if (CompanyID != 0) {
                strSQL = "SELECT COUNT(POID) AS Total FROM tblPO WHERE CompanyID = " + CompanyID.ToString();
             } else {
                strSQL = "SELECT COUNT(POID) AS Total FROM tblPO";
             }
          }
          return pub.sdr_sql.GetCount(CID, CompanyID, strSQL, cnn, Web, ref err);
       }

       // ... INTERFACE LEVEL .....................................................................

       private string GetPOSQL(int CID, int CompanyID, bool ShowCompleted, string SelCrit){
          // Complete = 1 indicates a PO that is completed & not shown
          string strSQlWhere = null;
          if (!ShowCompleted) {   //Use our variable
             strSQlWhere = strSQlWhere + " AND Complete = 0";
          }

          // The RIGHT JOIN keeps POs whose supplier row is missing, with CoName then null.
          string strSQL = "SELECT POID, tblPO.CompanyID, tblPO.SupplierID, CoName, Info, " + 
             "OrderDate, DateNeeded, Notified, Complete, EOrder FROM tblSupplier RIGHT JOIN " + 
             "tblPO ON tblSupplier.SupplierID = tblPO.SupplierID WHERE tblPO.CID = " + CID.ToString() +
             " AND tblPO.CompanyID = " + CompanyID.ToString() + strSQlWhere;
          return strSQL;
       }

       public bool PopPODGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool ShowComplete,
          OleDbConnection cnn){
          // Populates an dataset and data view from an SQL string, for the datagrid view
          string strSQL = GetPOSQL(CID, CompanyID, ShowComplete, null);
          return pub.sdr_sql.PopDGV(CID, CompanyID, strSQL, ref ds, ref dv, cnn);
       }

       public void PopPOGV(int CID, int CompanyID, bool ShowComplete, string SelCrit, string Sort, 
          GridView gv, ref int Count, OleDbConnection cnn, ref string err){
          // Populates a Data Grid from an SQL string
          string strSQL = GetPOSQL(CID, CompanyID, ShowComplete, SelCrit);
          pub.sdr_sql.PopGV(CID, CompanyID, strSQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
       }
	
       public bool SavePO(int CID, int CompanyID, ref cPO.PurchaseOrder po, OleDbConnection cnn, 
          bool Web, ref string err){
          // A POID of -1 marks a new order: it takes CID and CompanyID from the arguments and the
          // next POID (current maximum plus one) before the row is read back.
          bool blnCnnMade = false;
          string strSQL = null;
          try {
             pub.sdr_sql.OpenCnn(cnn, ref blnCnnMade, Web);
             if (po.POID == -1) {
                po.CID = CID;
				po.CompanyID =  CompanyID;
				po.POID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "POID",0, 0, cnn, Web, ref err) + 1;
             }
             strSQL = "SELECT * FROM tblPO WHERE CID = " + CID.ToString() + 
                " AND CompanyID = " + CompanyID.ToString() + " AND POID = " + po.POID;
             DataSet ds = new DataSet();
             OleDbDataAdapter oDataAdapter = new OleDbDataAdapter(strSQL, cnn);
             OleDbCommandBuilder oCmdBuilder = new OleDbCommandBuilder(oDataAdapter);
             oDataAdapter.Fill(ds, DB_TABLE);
             // The fill returns either no row (new PO) or the one matching row; PopPODataSet adds
             // a row with the key fields only when none was found, so an existing PO keeps its
             // CID, CompanyID and POID.
             PopPODataSet(ref ds, po, Web);
             // The command builder creates the INSERT or UPDATE from the single-table SELECT, so
             // the SELECT must stay on tblPO alone and keep returning the key columns.
             oDataAdapter.Update(ds, DB_TABLE);                // Update the dataset back to the database
             pub.sdr_sql.CloseSave(oDataAdapter, oCmdBuilder, ds);
             return true;
          } catch (Exception err_Renamed) {
             pub.sr.TrapError(err_Renamed, CID, CompanyID, this.ToString(), 
                System.Reflection.MethodInfo.GetCurrentMethod().Name, strSQL, Web, ref err);
          } finally {
             pub.sdr_sql.CloseCnn(cnn, ref blnCnnMade, Web);
          }
          // Reached only when an exception was trapped; err then holds the message and po may
          // already carry the new POID.
          return false;
       }

       /// <summary>
       /// Returns the PO that new order lines should be attached to: an open, not yet notified PO
       /// for the same supplier and Info text, or a newly saved one.
       /// </summary>
       public cPO.PurchaseOrder SetUpPO(int CID, int CompanyID, cSupplier.Supplier supp, int ROListID, int EstID, 
          bool EOrder, bool IndividualPO, cCust.Customer cust, bool FirstLast, OleDbConnection cnn, 
          bool Web, ref string err){
          // This module is responsible for setting up the supplier and PO table, and then returning a PO - used to place orders
          cPO.PurchaseOrder po = pub.cPO.GetPODefaults(CID, CompanyID, supp.SupplierID, ROListID, EstID, 
             cust, EOrder, IndividualPO, FirstLast);
          cPO.PurchaseOrder poActive;
          if (supp.SupplierID != 0) {
             poActive = pub.cPO.GetActiveSuppPO(CID, CompanyID, supp, po.Info, cnn, Web, ref err); // Checks for a live PO
          } else {
             poActive = new PurchaseOrder();
          }
          // A POID of zero means no open PO matched, either from the lookup or because SupplierID
          // was 0; any other value reuses that open PO as it stands, defaults included.
          if (poActive.POID != 0) {
             po = poActive;
          } else {
             // Forces SavePO to assign a new POID and insert a row.
             po.POID = -1;
          }
          // Otherwise save the live PO as a new one
          pub.cPO.SavePO(CID, CompanyID, ref po, cnn, Web, ref err);
          return po;
       }
		
       public cPO.PurchaseOrderReport GetPOReport(int CID, int CompanyID, cPO.PurchaseOrder po, 
          bool IndividualPO, bool FirstLast, bool PrintCost, OleDbConnection cnn, bool Web, ref string err){
          // Report on a particular PO, without sorting
          cPO.PurchaseOrderReport report = new PurchaseOrderReport();
          report.po = po;                          // First, we pass the PO in order store the supplier
          report.IndividualPO = IndividualPO;      // And whether individual PO flag
          report.FirstLast = FirstLast;            //  Passed from screen
          report.PrintCost = PrintCost;            //  Passed from screen
          // Totals use each line rounded to two places; for example Cost 1.255 rounds to 1.26 and
          // with qty 3 adds 3.78.
          if (po.order != null){                   // Now for the PO itself, we need to pass the
             for (int I = 0; I <= po.order.Length-1; I++) {       // each field (not a PO, but a report field
                Decimal nCost = pub.sr.Round2(po.order[I].Cost);
                Decimal nRetail = pub.sr.Round2(po.order[I].Retail);
                // Total qty is customer plus stock qty rounded to three places, for example 2.5 +
                // 1.25 gives 3.75.
                float nQty = pub.sr.Round3(po.order[I].CustQty + po.order[I].StockQty);
                po.order[I].TotalQty = nQty;  // Holds the total qty
                // Type 3 lines add one unit's cost and retail regardless of qty; types 2, 4 and 6
                // multiply by qty, and any other type adds nothing to the totals.
                switch (po.order[I].ItemTypeID){
                   case cPart.PartType: report.TotalCost = report.TotalCost + pub.sr.Round2(nCost * (decimal)nQty);
                      report.TotalRetail = report.TotalRetail + pub.sr.Round2(nRetail * (decimal)nQty); break;
                   case cSublet.SubletType: report.TotalCost = report.TotalCost + pub.sr.Round2(nCost);
                      report.TotalRetail = report.TotalRetail + pub.sr.Round2(nRetail); break;
                   case cFluid.FluidType: report.TotalCost = report.TotalCost + pub.sr.Round2(nCost * (decimal)nQty);
                      report.TotalRetail = report.TotalRetail + pub.sr.Round2(nRetail * (decimal)nQty); break;
                   case cTire.TireType: report.TotalCost = report.TotalCost + pub.sr.Round2(nCost * (decimal)nQty);
                      report.TotalRetail = report.TotalRetail + pub.sr.Round2(nRetail * (decimal)nQty); break;
                }
                // If the estimate is stock, then we don't need to fetch any cust or veh, just a service request (which will have zeroes)
                if (po.order[I].ROListID != 0) {
                   // Get codes - because codes will not be the potential order (but actual order)
                   report.po.order[I].cust = pub.cCust.GetCustForReport(CID, po.order[I].cust.CompanyID, 
                      po.order[I].cust.CustID, cnn, Web, ref err);
                   report.po.order[I].EstID = pub.cRO.GetEstID(CID, po.order[I].CompanyID, po.order[I].ROListID, cnn, Web, ref err);
                   // The vehicle is fetched only for individual POs.
                   if (IndividualPO) {
                      report.po.order[I].veh = pub.cVehicle.GetVehicle(CID, po.order[I].cust.CompanyID, po.order[I].veh.VehicleID,
                       false, cnn, Web, ref err);
                   }
                }
             }
          }
          return report;
       }

       /// <summary>
       /// Fills each line's supplier from the given array because an all-PO report can mix
       /// suppliers.
       /// </summary>
       public cPO.PurchaseOrderReport GetPOAllReport(int CID, int CompanyID, cPO.PurchaseOrder po, 
          bool IndividualPO, bool FirstLast, bool PrintCost, cSupplier.Supplier[] arrSupp) {
          cPO.PurchaseOrderReport report = new PurchaseOrderReport();
          report.po = po;                                 // First, we pass the PO in order store the supplier
          report.All = true;                              // Add an All flag
          report.IndividualPO = IndividualPO;             // But the Individual flag will tell whether order combined bet POs
          report.FirstLast = FirstLast;                   // From display screen
          report.PrintCost = PrintCost;                   // From display screen
          if (po.order != null) {                         // Now for the PO itself, we need to pass the
             for (int I = 0; I <= po.order.Length - 1; I++) { // each field (not a PO, but a report field
                report.po.order[I].supp = pub.cSupp.GetSupplierFromID(arrSupp, po.order[I].supp.SupplierID);
             }
          }
          return report;
       }

       /// <summary>
       /// Returns false only for an electronic order line whose supplier would change; other lines
       /// may move freely.
       /// </summary>
       public bool CheckPOChangeEOrder(cOrder.Order order, int newSuppID){
          // If an electronic PO has been notified, you can't change it to a different supplier
          bool OK = true;
          if (order.EOrder) {              // Is this line an eorder?
             if (order.supp.SupplierID != newSuppID) {    // Did the supplier change?
                OK = false;                // Then no!
             }
          }
          return OK;
       }
		
		public cPO.PurchaseOrder GetPODefaults(int CID, int CompanyID, int SupplierID, int ROListID, int EstID, 
          cCust.Customer cust, bool EOrder, bool IndividualPO, bool FirstLast){
          // Sets up the default values needed to Save a PO before it can be returned and used
          cPO.PurchaseOrder po = new PurchaseOrder();
          po.CID = CID;
          po.CompanyID = CompanyID;
          po.ROListID = ROListID;
          po.supp.SupplierID = SupplierID;
          po.OrderDate = (DateTime.Now).ToShortDateString();
          po.DateNeeded = (DateTime.Now).ToShortDateString();
          po.EOrder = EOrder;
          // An electronic order starts as notified, so GetActiveSuppPO will not reuse it for later
          // orders.
          po.Notified = EOrder;
          po.Info = pub.cOrder.GetOrderInfo(EstID, cust, EOrder, IndividualPO, FirstLast);
          return po;
       }

       /// <summary>
       /// Reads the number before the first " - ", skipping the first character; for "#12 - Smith"
       /// Substring(1, 3) gives "12 " which converts to 12.
       /// </summary>
       public int GetPOIDFromInfo(string Info){
          // Gets the PO from the Info (which uses the first N characters as the PO)
          int iPO = 0;
          if (Info != null && Info != "") {
             int I = Info.IndexOf(" - ");
             // Throws when Info has no " - " or the text is not a number.
             iPO = System.Convert.ToInt32(Info.Substring(1, I));
          }
          return iPO;
       }
		
       public string GetPOInfoCaption(cPO.PurchaseOrder po){
          string sCaption = null;
          if (po.Info != null && po.Info != "") {
             sCaption = Properties.Resources.sNum + po.POID.ToString()+" - "+po.Info;
          }
          else {
             sCaption = Properties.Resources.sNum + po.POID.ToString();
          }
          return sCaption;
       }

       /// <summary>
       /// Non-individual POs are captioned as multiple; individual ones show stock when ROListID is
       /// 0, otherwise the estimate number.
       /// </summary>
       public string GetPOString(cRO.ROList roList, bool IndividualPO){
          string sCaption = null;
          if (!IndividualPO) {
             sCaption = Properties.Resources.sMultiple;    //"Múltiples" Not to be confused with WIP
          } else {
             if (roList.ROListID == 0) {
                sCaption = Properties.Resources.sStock;       // The idea here is regardless of Str or Eng if the RO is 0 its stock
             } else {      // Must be a customer
                sCaption = Properties.Resources.sEstNo + roList.EstID.ToString();
             }
          }
          return sCaption;
       }
		
       public void PopPONoCombo(cPO.PurchaseOrder[] arrPO, System.Windows.Forms.ComboBox combo){
          combo.Items.Clear();
          if (arrPO != null) {
             for (int I = 0; I <= arrPO.Length - 1; I++) {
                if (arrPO[I].Info != null && arrPO[I].Info != "") {
                   combo.Items.Add(Properties.Resources.sNum + arrPO[I].POID.ToString()+" - "+ arrPO[I].Info);
                }
                else {
                   combo.Items.Add(Properties.Resources.sNum + arrPO[I].POID.ToString());
                }
             }
          }
       }

       /// <summary>
       /// The web list starts with a blank entry so no PO is preselected; the desktop combo has
       /// none, so item indexes differ by one between them.
       /// </summary>
       public void PopPONoDropDown(cPO.PurchaseOrder[] arrPO, DropDownList ddl){
          ddl.Items.Clear();
          if (arrPO != null) {
             ddl.Items.Add("");
             for (int I = 0; I <= arrPO.Length - 1; I++) {
                if (arrPO[I].Info != null && arrPO[I].Info != "") {
                   ddl.Items.Add(Properties.Resources.sNum + arrPO[I].POID.ToString() + " - " + arrPO[I].Info);
                } else {
                   ddl.Items.Add(Properties.Resources.sNum + arrPO[I].POID.ToString());
                }
             }
          }
       }
   }
}
