/*
 * Copies rows read through OleDb into the application's record structures: supplier, order,
 * purchase order, invoice, credit, payment, core, kit, account, sound and colour records. Each
 * Get…DataSet filler takes a record by ref plus a reader already positioned on a row, and maps
 * columns by name with Convert or ToString. The Get…Array methods build a SELECT that is filtered
 * by CompanyID unless it is zero. They open the connection, count the rows, size an array, run the
 * query again and hand each array slot to a private filler. Errors go to pub.sr.TrapError, and the
 * connection is closed in finally.
 */
using System;
using System.Data.OleDb;
using System.IO;   // for StreamWriter
using System.Drawing;  // for Color
using System.Windows.Forms;  // For OpenFileDialog
using System.Data.SqlClient;


namespace rw5
{
    public partial class cImportRW45Data
    {
        /// <summary>
        /// The caller must already have called dr.Read() so the reader sits on a row. Because the
        /// record is passed by ref, the assignments land in the caller's variable or array slot.
        /// Any column name missing from the result set makes the reader's indexer throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void GetPartKitPartDataSet(ref rw.dll.cPartKit.PartKitPart pkp, OleDbDataReader dr)
        {
            // Convert.ToInt32 throws InvalidCastException on DBNull, so every ID column read this
            // way must hold a value. Zero, not null, is the "no item" marker that the chain below
            // tests.
            pkp.PartKitPartID = Convert.ToInt32(dr["PartKitPartID"]);
            pkp.pk.PartKitID = Convert.ToInt32(dr["PartKitID"]);
            pkp.part.PartID = Convert.ToInt32(dr["PartID"]);
            pkp.sublet.SubletID = Convert.ToInt32(dr["SubletID"]);
            pkp.fluid.FluidID = Convert.ToInt32(dr["FluidID"]);
            pkp.mp.MiscPartID = Convert.ToInt32(dr["MiscPartID"]);
            pkp.tire.TireID = Convert.ToInt32(dr["TireID"]);
            // The column goes through decimal and is then narrowed to float, so fractions such as
            // 0.1 are stored only approximately. A quantity of 2.5 comes through exactly as 2.5f.
            pkp.Qty = (float)Convert.ToDecimal(dr["Qty"]);
            pkp.Retail = Convert.ToDecimal(dr["Retail"]);
            pkp.Pos = Convert.ToInt32(dr["Pos"]);
            // DBNull.ToString() returns an empty string, so a null Updated becomes "" rather than
            // throwing. The same holds for every ToString read in this file.
            pkp.Updated = dr["Updated"].ToString();

            // Picks one item kind by precedence: part, then sublet, fluid, misc part and tire, and
            // the first non-zero ID wins. For example, PartID 0, SubletID 0 and FluidID 12 give
            // ItemID 12 with ItemTypeID pub.ORD_FLUID. If all five IDs are zero, ItemID and
            // ItemTypeID keep whatever the record held before.
            if (pkp.part.PartID != 0)
            {
                pkp.ItemID = pkp.part.PartID;
                pkp.ItemTypeID = pub.ORD_PART;
            }
            else if (pkp.sublet.SubletID != 0)
            {
                pkp.ItemID = pkp.sublet.SubletID;
                pkp.ItemTypeID = pub.ORD_SUBL;
            }
            else if (pkp.fluid.FluidID != 0)
            {
                pkp.ItemID = pkp.fluid.FluidID;
                pkp.ItemTypeID = pub.ORD_FLUID;
            }
            else if (pkp.mp.MiscPartID != 0)
            {
                pkp.ItemID = pkp.mp.MiscPartID;
                pkp.ItemTypeID = pub.ORD_MISC;
            }
            else if (pkp.tire.TireID != 0)
            {
                pkp.ItemID = pkp.tire.TireID;
                pkp.ItemTypeID = pub.ORD_TIRE;
            }
        }

        /// <summary>
        /// Fills a kit labor record from the current row. Its KitLaborID comes from the
        /// PartKitLaborID column, so the field and column names differ.
        /// </summary>
        public void GetPartKitLaborDataSet(ref rw.dll.cLabor.KitLabor pkl, OleDbDataReader dr)
        {
            pkl.KitLaborID = Convert.ToInt32(dr["PartKitLaborID"]);
            // Unlike the other ID columns, PartKitID goes through pub.sr.DBNullToZero instead of
            // Convert.ToInt32, and the result is cast to int. This is the only read in the method
            // that does not go straight to Convert.
            pkl.KitID = (int)pub.sr.DBNullToZero(dr["PartKitID"]);
            pkl.labor.LaborID = Convert.ToInt32(dr["LaborID"]);
            pkl.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills the core supplier record: ID, company name, lock flag and timestamp. The remaining
        /// supplier details are read separately by GetSupplierStatDataSet.
        /// </summary>
        public void GetSupplierDataSet(ref rw.dll.cSupplier.Supplier supp, OleDbDataReader dr)
        {
            supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            supp.CoName = dr["CoName"].ToString();
            // Convert.ToBoolean maps any non-zero number to true and zero to false. It also parses
            // "True" and "False" strings, and it throws on DBNull.
            supp.Locked = Convert.ToBoolean(dr["Locked"]);
            supp.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills the per-company supplier details. Both CompanyID and SupplierID are read, so one
        /// supplier can have a row for each company.
        /// </summary>
        public void GetSupplierStatDataSet(ref rw.dll.cSupplier.SupplierStat stat, OleDbDataReader dr)
        {
            stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            stat.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            stat.Contact = dr["Contact"].ToString();
            stat.Add1 = dr["Add1"].ToString();
            stat.Add2 = dr["Add2"].ToString();
            stat.City = dr["City"].ToString();
            stat.State = dr["State"].ToString();
            stat.Zip = dr["Zip"].ToString();
            stat.Country = dr["Country"].ToString();
            stat.Phone = dr["Phone"].ToString();
            stat.Ext = dr["Ext"].ToString();
            stat.Fax = dr["Fax"].ToString();
            stat.Alt = dr["Alt"].ToString();
            stat.Email = dr["Email"].ToString();
            stat.URL = dr["URL"].ToString();
            stat.Account = dr["Account"].ToString();
            // Balances are read as decimal and kept as decimal, with no float narrowing as in the
            // quantity fields.
            stat.BegBal = Convert.ToDecimal(dr["BegBal"]);
            stat.Balance = Convert.ToDecimal(dr["Balance"]);
            stat.Active = Convert.ToBoolean(dr["Active"]);
            stat.DropDown = Convert.ToBoolean(dr["DropDown"]);
            stat.Notes = dr["Notes"].ToString();
            stat.EOrderMethod = Convert.ToInt32(dr["EOrderMethod"]);
            stat.EData1 = dr["EData1"].ToString();
            stat.EData2 = dr["EData2"].ToString();
            stat.EData3 = dr["EData3"].ToString();
            stat.EData4 = dr["EData4"].ToString();
            stat.EData5 = dr["EData5"].ToString();
            // The colour is kept as the column's raw text in the RGB member. Any parsing into a
            // colour happens inside that member, not here.
            stat.EOrderColor.RGB = dr["EOrderRGB"].ToString();
            // The EOrderCompare column feeds a field named Compare, so searching for the column
            // name will not find this field.
            stat.Compare = Convert.ToBoolean(dr["EOrderCompare"]);
            stat.EOrderSearch = Convert.ToBoolean(dr["EOrderSearch"]);
            stat.Terms = Convert.ToInt32(dr["Terms"]);
            stat.AcctCode = dr["AcctCode"].ToString();
            stat.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            stat.AcctExportDate = dr["AcctExportDate"].ToString();
            stat.QBID = dr["QBID"].ToString();
            stat.QBEditToken = dr["QBEditToken"].ToString();
            stat.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            // The external supplier ID is read from a column whose name differs from the field
            // name. A schema rename must be matched here.
            stat.ExternalSuppID = dr["EpicorSuppID"].ToString();
            stat.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills an order line from the current row. It includes links to supplier, PO, invoice,
        /// credit memo, customer, vehicle and RO line, plus quantities and receive or return state.
        /// </summary>
        public void GetOrderDataSet(ref rw.dll.cOrder.Order order, OleDbDataReader dr)
        {
            order.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            order.OrderID = Convert.ToInt32(dr["OrderID"]);
            order.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            order.POID = Convert.ToInt32(dr["POID"]);
            order.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            order.CreditMemoID = Convert.ToInt32(dr["CreditMemoID"]);
            order.ROListID = Convert.ToInt32(dr["ROListID"]);
            order.cust.CustID = Convert.ToInt32(dr["CustID"]);
            // The customer's company comes from CustCoID, kept apart from the order's own
            // CompanyID read above.
            order.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
            order.veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            order.ROLineID = Convert.ToInt32(dr["ROLineID"]);
            order.ItemTypeID = Convert.ToInt32(dr["ItemTypeID"]);
            order.Desc1 = dr["Desc1"].ToString();
            order.Desc2 = dr["Desc2"].ToString();
            order.Desc3 = dr["Desc3"].ToString();
            order.Desc4 = dr["Desc4"].ToString();
            order.Desc5 = dr["Desc5"].ToString();
            order.PartCoreID = Convert.ToInt32(dr["PartCoreID"]);
            order.Cost = Convert.ToDecimal(dr["Cost"]);
            order.Retail = Convert.ToDecimal(dr["Retail"]);
            order.Core = Convert.ToDecimal(dr["Core"]);
            // ItemID is chosen from the column matching the type. For example, ItemTypeID 4 reads
            // FluidID and ignores PartID. Any other type value leaves ItemID as it was before the
            // call.
            switch (order.ItemTypeID)  // Set in RO45 to Part = 2, Fluid = 4, Sublet = 3, Tire = 6
            {
                case 2: // Part
                    order.ItemID = Convert.ToInt32(dr["PartID"]);
                    break;
                case 4: // Fluid
                    order.ItemID = Convert.ToInt32(dr["FluidID"]);
                    break;
                case 3: // Sublet
                    order.ItemID = Convert.ToInt32(dr["SubletID"]);
                    break;
                case 6: // Tire
                    order.ItemID = Convert.ToInt32(dr["TireID"]);
                    break;
            }
            order.Customer = dr["Customer"].ToString();
            order.Vehicle = dr["Vehicle"].ToString();
            // All five quantity fields take the same decimal-to-float path as the kit quantity,
            // with the same precision limits.
            order.CustQty = (float)Convert.ToDecimal(dr["CustQty"]);
            order.StockQty = (float)Convert.ToDecimal(dr["StockQty"]);
            order.OrderDate = dr["OrderDate"].ToString();
            order.DateNeeded = dr["DateNeeded"].ToString();
            order.Notified = Convert.ToBoolean(dr["Notified"]);
            order.Received = Convert.ToBoolean(dr["Received"]);
            order.QtyRec = (float)Convert.ToDecimal(dr["QtyRec"]);
            order.QtyBack = (float)Convert.ToDecimal(dr["QtyBack"]);
            order.RecDate = dr["RecDate"].ToString();
            order.QtyRet = (float)Convert.ToDecimal(dr["QtyRet"]);
            order.RetDate = dr["RetDate"].ToString();
            order.RetReason = dr["RetReason"].ToString();
            order.emp.EmpCode = dr["EmpCode"].ToString();
            order.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            order.PendingRet = Convert.ToBoolean(dr["PendingReturn"]);
            order.RetNotified = Convert.ToBoolean(dr["RetNotified"]);
            order.RetToSupp = Convert.ToBoolean(dr["RetToSupp"]);
            order.EOrder = Convert.ToBoolean(dr["EOrder"]);
            order.SuppOrderCode = dr["SuppOrderCode"].ToString();
            order.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills a purchase order header. Dates stay as text, and the flags go through
        /// Convert.ToBoolean.
        /// </summary>
        public void GetPODataSet(ref rw.dll.cPO.PurchaseOrder po, OleDbDataReader dr)
        {
            po.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            po.POID = Convert.ToInt32(dr["POID"]);
            po.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            po.ROListID = Convert.ToInt32(dr["ROListID"]);
            po.Info = dr["Info"].ToString();
            po.OrderDate = dr["OrderDate"].ToString();
            po.DateNeeded = dr["DateNeeded"].ToString();
            po.Notified = Convert.ToBoolean(dr["Notified"]);
            po.Complete = Convert.ToBoolean(dr["Complete"]);
            po.EOrder = Convert.ToBoolean(dr["EOrder"]);
            po.Comments = dr["Comments"].ToString();
            po.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills a supplier invoice. Total, ItemTotal and RemBal are copied as stored, and none is
        /// recomputed from Shipping, Other, Core or Tax, so the row's own figures are kept even if
        /// they don't add up.
        /// </summary>
        public void GetInvoiceDataSet(ref rw.dll.cInvoice.SupplierInvoice inv, OleDbDataReader dr)
        {
            inv.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            inv.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            inv.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            inv.InvNo = dr["InvNo"].ToString();
            inv.ROListID = Convert.ToInt32(dr["ROListID"]);
            inv.InvDate = dr["InvDate"].ToString();
            inv.Shipping = Convert.ToDecimal(dr["Shipping"]);
            inv.Other = Convert.ToDecimal(dr["Other"]);
            inv.Core = Convert.ToDecimal(dr["Core"]);
            inv.Tax = Convert.ToDecimal(dr["Tax"]);
            inv.Total = Convert.ToDecimal(dr["Total"]);
            inv.ItemTotal = Convert.ToDecimal(dr["ItemTotal"]);
            inv.RemBal = Convert.ToDecimal(dr["RemBal"]);
            inv.MiscPart = Convert.ToBoolean(dr["MiscPart"]);
            inv.emp.EmpCode = dr["EmpCode"].ToString();
            inv.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            inv.Comments = dr["Comments"].ToString();
            inv.Complete = Convert.ToBoolean(dr["Complete"]);
            inv.Paid = Convert.ToBoolean(dr["Paid"]);
            inv.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            inv.Void = Convert.ToBoolean(dr["Void"]);
            inv.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            inv.AcctExportDate = dr["AcctExportDate"].ToString();
            inv.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            inv.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills a supplier credit memo. It is linked by InvoiceID and ROListID, and ItemTypeID
        /// records the kind of item credited.
        /// </summary>
        public void GetCreditMemoDataSet(ref rw.dll.cCredit.CreditMemo credit, OleDbDataReader dr)
        {
            credit.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            credit.CreditMemoID = Convert.ToInt32(dr["CreditMemoID"]);
            credit.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            credit.CreditNo = dr["CreditNo"].ToString();
            credit.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            credit.ROListID = Convert.ToInt32(dr["ROListID"]);
            // The Created field is filled from the RetDate column, not from a column named
            // Created.
            credit.Created = dr["RetDate"].ToString();
            credit.CreditDate = dr["CreditDate"].ToString();
            credit.Amount = Convert.ToDecimal(dr["Amount"]);
            credit.ItemTotal = Convert.ToDecimal(dr["ItemTotal"]);
            credit.Comments = dr["Comments"].ToString();
            credit.ItemTypeID = Convert.ToInt32(dr["ItemTypeID"]);
            credit.emp.EmpCode = dr["EmpCode"].ToString();
            credit.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            credit.Complete = Convert.ToBoolean(dr["Complete"]);
            credit.Void = Convert.ToBoolean(dr["Void"]);
            credit.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            credit.AcctExportDate = dr["AcctExportDate"].ToString();
            credit.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            credit.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills a supplier payment, linked to one invoice through pay.inv.InvoiceID.
        /// </summary>
        public void GetSuppPayDataSet(ref rw.dll.cSuppPay.SupplierPayment pay, OleDbDataReader dr)
        {
            pay.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            pay.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            pay.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            pay.inv.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            // The payment date comes from the TransDate column.
            pay.Date = dr["TransDate"].ToString();
            pay.Amount = Convert.ToDecimal(dr["Amount"]);
            pay.Info = dr["Info"].ToString();
            pay.emp.EmpCode = dr["EmpCode"].ToString();
            pay.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            pay.Complete = Convert.ToBoolean(dr["Complete"]);
            pay.Void = Convert.ToBoolean(dr["Void"]);
            pay.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            pay.AcctExportDate = dr["AcctExportDate"].ToString();
            pay.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            pay.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// The core record keeps its supplier, invoice and credit IDs inside the nested
        /// roLine.order. The RO link sits in roLine itself, so the assignments reach two levels
        /// deep.
        /// </summary>
        public void GetPartCoreDataSet(ref rw.dll.cPartCore.PartCore core, OleDbDataReader dr)
        {
            core.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            core.PartCoreID = Convert.ToInt32(dr["PartCoreID"]);
            core.roLine.order.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            core.roLine.order.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            core.roLine.order.CreditMemoID = Convert.ToInt32(dr["CreditMemoID"]);
            core.roLine.ROListID = Convert.ToInt32(dr["ROListID"]);
            core.roLine.ROLineID = Convert.ToInt32(dr["ROLineID"]);
            // The row's PartID, PartNo and Description become the RO line's ItemID, Desc1 and
            // Desc2.
            core.roLine.ItemID = Convert.ToInt32(dr["PartID"]);
            core.roLine.Desc1 = dr["PartNo"].ToString();
            core.roLine.Desc2 = dr["Description"].ToString();
            core.roLine.Core = Convert.ToDecimal(dr["Core"]);
            // Qty goes through Convert.ToInt32, which rounds to the nearest even integer. A stored
            // 2.5 becomes 2 and 3.5 becomes 4, unlike the float quantities elsewhere.
            core.roLine.Qty = Convert.ToInt32(dr["Qty"]);
            core.RecDate = dr["RecDate"].ToString();
            core.RetDate = dr["RetDate"].ToString();
            core.Notified = Convert.ToBoolean(dr["Notified"]);
            core.Returned = Convert.ToBoolean(dr["Returned"]);
            core.PartReturn = Convert.ToBoolean(dr["PartReturn"]);
            core.Comments = dr["Comments"].ToString();
            core.emp.EmpCode = dr["EmpCode"].ToString();
            core.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            core.Complete = Convert.ToBoolean(dr["Complete"]);
            core.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Returns account settings for one company, or for every company when CompanyID is 0. The
        /// result is null when no rows match or an error occurs before the array is built. A
        /// failure partway through the loop returns the partly filled array, with the message in
        /// err.
        /// </summary>
        public rw.dll.cAcctSet.AccountSettings[] GetAccountArray(int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            rw.dll.cAcctSet.AccountSettings[] acctArray = null;
            Boolean bClosed = false;
            string SQL = null;

            // For CompanyID 5, the query is "SELECT * FROM tbl_Account WHERE CompanyID = 5". Zero
            // drops the WHERE clause.
            if (CompanyID != 0)
            {
                SQL = "SELECT * FROM tbl_Account WHERE CompanyID = " + CompanyID;
            }
            else
            {
                SQL = "SELECT * FROM tbl_Account";
            }

            try
            {
                // bClosed is passed by ref to OpenCnn here and to CloseCnn in finally, so both
                // calls share the same flag for this connection.
                pub.sdr_sql.OpenCnn(cnn, ref bClosed, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The row count sizes the array before any record is filled.
                int Counter = pub.sdr_sql.GetDataReaderCount(dr);

                // With zero rows, no array is allocated and the method returns null, not an empty
                // array.
                if (Counter != 0)
                {
                    acctArray = new rw.dll.cAcctSet.AccountSettings[Counter];
                    // The counter is reused as the write index, which starts at the first slot.
                    Counter = 0;  // reset counter

                    // A data reader only moves forward, so the command runs a second time to get a
                    // fresh reader that starts before the first row.
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // The slot is passed by ref, so GetAccountDataSet writes straight into
                        // element Counter.
                        GetAccountDataSet(ref acctArray[Counter], dr);
                        Counter = Counter + 1;
                    }
                    // Close reader if not closed already
                    dr.Close();
                }
                // Reached both after the fill loop and on the zero-row path. In the zero-row case,
                // dr is still the first reader.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // The error, the class name, this method's name and the SQL text go to TrapError,
                // which may set err. No exception leaves the method.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }

            finally
            {
                // Runs on success and failure alike, so the connection is handed back to CloseCnn
                // with the same bClosed flag.
                pub.sdr_sql.CloseCnn(cnn, ref bClosed, Web);
            }

            return acctArray;
        }

        /// <summary>
        /// Maps one account settings row. The cost and revenue account pairs (the …C and …R
        /// columns), ledger codes, export path and delimiters are all kept as text.
        /// </summary>
        private void GetAccountDataSet(ref rw.dll.cAcctSet.AccountSettings acct, OleDbDataReader dr)
        {
            acct.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            acct.Software = Convert.ToInt32(dr["Software"]);
            acct.GLID = dr["GLID"].ToString();
            acct.UseCoGLID = Convert.ToBoolean(dr["UseCoGLID"]);
            acct.ARType = Convert.ToInt32(dr["ARType"]);
            // qbConnect.CompanyID is a string read from the QBCompany column, separate from the
            // integer CompanyID two lines up.
            acct.qbConnect.CompanyID = dr["QBCompany"].ToString();
            acct.qbConnect.AccessKey = dr["QBAccessKey"].ToString();
            acct.qbConnect.AccessSecret = dr["QBAccessSecret"].ToString();
            acct.QBCustDailyID = dr["QBCustDailyID"].ToString();
            acct.PartsC = dr["PartsC"].ToString();
            acct.PartsR = dr["PartsR"].ToString();
            acct.LaborC = dr["LaborC"].ToString();
            acct.LaborR = dr["LaborR"].ToString();
            acct.SubletC = dr["SubletC"].ToString();
            acct.SubletR = dr["SubletR"].ToString();
            acct.FluidsC = dr["FluidsC"].ToString();
            acct.FluidsR = dr["FluidsR"].ToString();
            acct.MiscPartsC = dr["MiscPartsC"].ToString();
            acct.MiscPartsR = dr["MiscPartsR"].ToString();
            acct.HazWasteC = dr["HazWasteC"].ToString();
            acct.HazWasteR = dr["HazWasteR"].ToString();
            acct.Var1C = dr["Var1C"].ToString();
            acct.Var1R = dr["Var1R"].ToString();
            acct.Var2C = dr["Var2C"].ToString();
            acct.Var2R = dr["Var2R"].ToString();
            acct.Var3C = dr["Var3C"].ToString();
            acct.Var3R = dr["Var3R"].ToString();
            acct.TiresC = dr["TiresC"].ToString();
            acct.TiresR = dr["TiresR"].ToString();
            acct.RdHazC = dr["RdHazC"].ToString();
            acct.RdHazR = dr["RdHazR"].ToString();
            acct.StDispC = dr["StDispC"].ToString();
            acct.StDispR = dr["StDispR"].ToString();
            acct.DispFeeC = dr["DispFeeC"].ToString();
            acct.DispFeeR = dr["DispFeeR"].ToString();
            acct.FETC = dr["FETC"].ToString();
            acct.FETR = dr["FETR"].ToString();
            acct.TireVarC = dr["TireVarC"].ToString();
            acct.TireVarR = dr["TireVarR"].ToString();
            acct.SalesTax = dr["SalesTax"].ToString();
            acct.Discount = dr["Discount"].ToString();
            acct.AP = dr["AP"].ToString();
            acct.APOffset = dr["APOffset"].ToString();
            acct.AR = dr["AR"].ToString();
            acct.ARJournal = dr["ARJournal"].ToString();
            acct.UnDepFunds = dr["UnDepFunds"].ToString();
            acct.ExportPath = dr["ExportPath"].ToString();
            acct.AcctNoDelim = dr["AcctNoDelim"].ToString();
            acct.FileDelim = dr["FileDelim"].ToString();
            acct.PrintARSales = Convert.ToBoolean(dr["PrintARSales"]);
            acct.PrintARPay = Convert.ToBoolean(dr["PrintARPay"]);
            acct.NoTax = Convert.ToBoolean(dr["NoTax"]);
            acct.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Same steps as GetAccountArray, run against tbl_AudioVisual. CompanyID 0 selects every
        /// row, and the result is null when no rows match.
        /// </summary>
        public rw.dll.cAudioVisual.AudioVisual[] GetAudioVisualArray(int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            rw.dll.cAudioVisual.AudioVisual[] avArray = null;
            Boolean bClosed = false;
            string SQL = null;

            if (CompanyID != 0)
            {
                SQL = "SELECT * FROM tbl_AudioVisual WHERE CompanyID = " + CompanyID;
            }
            else
            {
                SQL = "SELECT * FROM tbl_AudioVisual";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bClosed, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Rows are counted first so the array can be sized exactly, and then the query
                // runs again to fill it.
                int Counter = pub.sdr_sql.GetDataReaderCount(dr);

                if (Counter != 0)
                {
                    avArray = new rw.dll.cAudioVisual.AudioVisual[Counter];
                    Counter = 0;  // reset counter

                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // Each array slot is filled in place through the ref parameter.
                        GetAudioVisualDataSet(ref avArray[Counter], dr);
                        Counter = Counter + 1;
                    }
                    // Close reader if not closed already
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }

            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bClosed, Web);
            }

            return avArray;
        }

        /// <summary>
        /// Fills the icon settings, the sound file names with their play flags, and the display
        /// options for one company.
        /// </summary>
        private void GetAudioVisualDataSet(ref rw.dll.cAudioVisual.AudioVisual av, OleDbDataReader dr)
        {
            av.CompanyID = Convert.ToInt32(dr["CompanyID"]);

            // Thirty integer icon settings, Icon0 to Icon29, are read one column each, and a null
            // in any of them throws.
            av.ico.Icon0 = Convert.ToInt32(dr["Icon0"]);
            av.ico.Icon1 = Convert.ToInt32(dr["Icon1"]);
            av.ico.Icon2 = Convert.ToInt32(dr["Icon2"]);
            av.ico.Icon3 = Convert.ToInt32(dr["Icon3"]);
            av.ico.Icon4 = Convert.ToInt32(dr["Icon4"]);
            av.ico.Icon5 = Convert.ToInt32(dr["Icon5"]);
            av.ico.Icon6 = Convert.ToInt32(dr["Icon6"]);
            av.ico.Icon7 = Convert.ToInt32(dr["Icon7"]);
            av.ico.Icon8 = Convert.ToInt32(dr["Icon8"]);
            av.ico.Icon9 = Convert.ToInt32(dr["Icon9"]);
            av.ico.Icon10 = Convert.ToInt32(dr["Icon10"]);
            av.ico.Icon11 = Convert.ToInt32(dr["Icon11"]);
            av.ico.Icon12 = Convert.ToInt32(dr["Icon12"]);
            av.ico.Icon13 = Convert.ToInt32(dr["Icon13"]);
            av.ico.Icon14 = Convert.ToInt32(dr["Icon14"]);
            av.ico.Icon15 = Convert.ToInt32(dr["Icon15"]);
            av.ico.Icon16 = Convert.ToInt32(dr["Icon16"]);
            av.ico.Icon17 = Convert.ToInt32(dr["Icon17"]);
            av.ico.Icon18 = Convert.ToInt32(dr["Icon18"]);
            av.ico.Icon19 = Convert.ToInt32(dr["Icon19"]);
            av.ico.Icon20 = Convert.ToInt32(dr["Icon20"]);
            av.ico.Icon21 = Convert.ToInt32(dr["Icon21"]);
            av.ico.Icon22 = Convert.ToInt32(dr["Icon22"]);
            av.ico.Icon23 = Convert.ToInt32(dr["Icon23"]);
            av.ico.Icon24 = Convert.ToInt32(dr["Icon24"]);
            av.ico.Icon25 = Convert.ToInt32(dr["Icon25"]);
            av.ico.Icon26 = Convert.ToInt32(dr["Icon26"]);
            av.ico.Icon27 = Convert.ToInt32(dr["Icon27"]);
            av.ico.Icon28 = Convert.ToInt32(dr["Icon28"]);
            av.ico.Icon29 = Convert.ToInt32(dr["Icon29"]);

            // Each sound event has a file name column and a matching play flag column, which are
            // read in pairs.
            av.sound.Save.Filename = dr["SaveFile"].ToString();
            av.sound.Save.Play = Convert.ToBoolean(dr["PlaySave"]);

            av.sound.New.Filename = dr["NewFile"].ToString();
            av.sound.New.Play = Convert.ToBoolean(dr["PlayNew"]);

            av.sound.Delete.Filename = dr["DeleteFile"].ToString();
            av.sound.Delete.Play = Convert.ToBoolean(dr["PlayDelete"]);

            av.sound.Select.Filename = dr["SelectFile"].ToString();
            av.sound.Select.Play = Convert.ToBoolean(dr["PlaySelect"]);

            // The Unselect sound's file name is read from UnselectFile.
            av.sound.Unselect.Filename = dr["UnselectFile"].ToString();

            av.sound.ComboBox.Filename = dr["ComboBoxFile"].ToString();
            av.sound.ComboBox.Play = Convert.ToBoolean(dr["PlayComboBox"]);

            av.sound.NumberUpDown.Filename = dr["NumberUpDownFile"].ToString();
            av.sound.NumberUpDown.Play = Convert.ToBoolean(dr["PlayNumberUpDown"]);

            av.sound.CashRegister.Filename = dr["CashRegisterFile"].ToString();
            av.sound.CashRegister.Play = Convert.ToBoolean(dr["PlayCashRegister"]);

            av.UseVisualStyles = Convert.ToBoolean(dr["UseVisualStyles"]);
            av.WideScreen = Convert.ToBoolean(dr["WideScreen"]);
            av.EnableSpeech = Convert.ToBoolean(dr["EnableSpeech"]);
            av.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Same steps as GetAccountArray, run against tbl_Colors. Each matching row becomes one
        /// RWColor through GetColorDataSet.
        /// </summary>
        public rw.dll.cColors.RWColor[] GetColorsArray(int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            rw.dll.cColors.RWColor[] colArray = null;
            Boolean bClosed = false;
            string SQL = null;

            if (CompanyID != 0)
            {
                SQL = "SELECT * FROM tbl_Colors WHERE CompanyID = " + CompanyID;
            }
            else
            {
                SQL = "SELECT * FROM tbl_Colors";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bClosed, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int Counter = pub.sdr_sql.GetDataReaderCount(dr);

                if (Counter != 0)
                {
                    colArray = new rw.dll.cColors.RWColor[Counter];
                    Counter = 0;  // reset counter

                    // A second reader replaces the one used for counting, so filling starts from
                    // the first row.
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetColorDataSet(ref colArray[Counter], dr);
                        Counter = Counter + 1;
                    }
                    // Close reader if not closed already
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }

            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bClosed, Web);
            }

            return colArray;
        }

        /// <summary>
        /// Each colour is read as raw text into the RGB member of the matching item, list or focus
        /// colour.
        /// </summary>
        private void GetColorDataSet(ref rw.dll.cColors.RWColor color, OleDbDataReader dr)
        {
            color.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            color.Part.RGB = dr["PartRGB"].ToString();
            color.Labor.RGB = dr["LaborRGB"].ToString();
            color.Sublet.RGB = dr["SubletRGB"].ToString();
            color.Fluid.RGB = dr["FluidRGB"].ToString();
            color.MiscPart.RGB = dr["MiscPartRGB"].ToString();
            color.Tire.RGB = dr["TireRGB"].ToString();
            color.PartKit.RGB = dr["PartKitRGB"].ToString();
            color.LaborKit.RGB = dr["LaborKitRGB"].ToString();
            color.Group.RGB = dr["GroupRGB"].ToString();
            color.Customer.RGB = dr["CustomerRGB"].ToString();
            color.Vehicle.RGB = dr["VehicleRGB"].ToString();
            color.Supplier.RGB = dr["SupplierRGB"].ToString();
            color.ControlFocus.RGB = dr["ControlFocusRGB"].ToString();

            // UseGrpItmColor is the only flag on the colour record, and a null in this column
            // throws.
            color.UseGrpItmColor = Convert.ToBoolean(dr["UseGrpItmColor"]);
            color.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Same steps as GetAccountArray, run against tbl_Company. A non-zero CompanyID limits the
        /// result to that company's rows.
        /// </summary>
        public rw.dll.cCompany.Company[] GetCompanyArray(int CompanyID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            rw.dll.cCompany.Company[] coArray = null;
            Boolean bClosed = false;
            string SQL = null;

            if (CompanyID != 0)
            {
                SQL = "SELECT * FROM tbl_Company WHERE CompanyID = " + CompanyID;
            }
            else
            {
                SQL = "SELECT * FROM tbl_Company";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bClosed, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int Counter = pub.sdr_sql.GetDataReaderCount(dr);

                if (Counter != 0)
                {
                    coArray = new rw.dll.cCompany.Company[Counter];
                    Counter = 0;  // reset counter

                    // The command runs again because the counting pass has already gone through
                    // the first reader.
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetCompanyDataSet(ref coArray[Counter], dr);
                        Counter = Counter + 1;
                    }
                    // Close reader if not closed already
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }

            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bClosed, Web);
            }

            // Returns null when no rows match or an error occurs before the array is allocated.
            // After a mid-loop failure it returns the partly filled array.
            return coArray;
        }
    }
}
