/*
 * Builds one sales invoice in QuickBooks Online from a repair-order list entry and stores the id
 * and sync token that come back against that entry. CreateRODetailOnline opens a data service if
 * none is passed in, fills the invoice header from the customer and posting date, and adds one
 * single-quantity sales line for each nonzero amount bucket. Each line's item reference is looked
 * up by name through GetItemID in the supplied items array. If Add fails with an inner error
 * containing "VendorRef is missing", the customer is exported once and the invoice is rebuilt from
 * scratch and sent again.
 */
using System;
using Intuit.Ipp.Core;
using Intuit.Ipp.Security;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Data;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Reflection;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace rw.dll {
    public partial class cQuickBooks {
        /// <summary>
        /// Returns true after a successful Add and the RO update call, and false when the
        /// connection cannot be opened or when any other exception is trapped and logged into err.
        /// The result parameter is assigned only on the success path. The service parameter is
        /// shared with the caller: one passed in is reused and left open, while one created here is
        /// set back to null before returning true. ARType 1 posts against the daily customer from
        /// the export settings and numbers the invoice by date; any other value uses the RO's own
        /// customer and CT or RO number.
        /// </summary>
        public bool CreateRODetailOnline(int CID, int CompanyID, QBItems[] items, cRO.ROList roList, int ARType, int QBPaymentID, ref Invoice result, ref DataService service, cAcctExport.AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            // Set only when this call opened the connection itself. It decides at the end whether
            // the service reference is dropped or left for the caller. On a retry the service is
            // already non-null, so it is reused and this flag keeps its first value.
            bool online = false;
            // Guards the automatic customer export so it happens at most once per call. A second
            // "VendorRef is missing" failure goes to the error trap instead of looping again.
            bool customerExported = false;
            // The loop runs at most once more, after the first missing-customer failure caught below.
            // Every other path returns, whether true, false or a logged error.
            while (true) {
                // A null service means the caller has no open session. The check runs on every
                // pass, but after the first pass the service is already set, so a retry does not
                // reconnect.
                if (service == null) {
                    if (ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) {
                        online = true;
                    }
                    else {
                        // err is filled by ConnectToQuickBooksOnline here. Nothing has been sent
                        // yet, so no invoice exists and the RO record is untouched.
                        return false;
                    }
                }
                // Everything from building the invoice through Add and the RO update is inside one
                // try. A failure anywhere in it, including the date parse or a line lookup, is
                // handled by the same catch below.
                try {
                    // Create invoice
                    Invoice invoice = new Invoice();
                    // A nonzero payment id marks the invoice as tied to an existing payment. In
                    // that case Id and SyncToken are taken from the customer record's stored
                    // QuickBooks id and edit token before the payment link is added further down.
                    if (QBPaymentID != 0) {
                        invoice.Id = roList.cust.QBID;
                        invoice.SyncToken = roList.cust.QBEditToken;
                    }
                    invoice.CustomerRef = new ReferenceType();
                    // Example: with ARType 1 every RO for that posting goes to
                    // acctExpSet.acct.QBCustDailyID. With ARType 0 or 2 it goes to
                    // roList.cust.QBID, which must already hold a QuickBooks id for Add to accept
                    // it.
                    if (ARType == 1) {
                        invoice.CustomerRef.Value = acctExpSet.acct.QBCustDailyID;
                    }
                    else {
                        invoice.CustomerRef.Value = roList.cust.QBID;
                    }

                    // The posting date is first formatted to a string by pub.sr.FormatDate and
                    // then parsed back with Convert.ToDateTime, which reads it in the current
                    // culture. The same value is used for both the transaction date and the due
                    // date, so the invoice is due on the day it is posted.
                    DateTime d = Convert.ToDateTime(pub.sr.FormatDate(roList.DatePosted));
                    invoice.TxnDate = d;
                    // The QuickBooks data classes send only the fields whose matching Specified
                    // flag is true. Without these flags the dates would be left out of the
                    // request.
                    invoice.TxnDateSpecified = true;
                    invoice.DueDate = d;
                    invoice.DueDateSpecified = true;
                    // For the daily customer the document number is the formatted posting date, so
                    // ROs posted on the same day share one number. Otherwise a CT id takes
                    // precedence over the RO id: CTID 57 gives the sCTNum resource followed by
                    // "57", and CTID 0 with ROID 1200 gives sRONum followed by "1200".
                    if (ARType == 1) {
                        invoice.DocNumber = pub.sr.FormatDate(roList.DatePosted);
                    }
                    else {
                        if (roList.CTID  != 0) {
                            invoice.DocNumber = rw.dll.Properties.Resources.sCTNum + roList.CTID.ToString();
                        }
                        else {
                            invoice.DocNumber = rw.dll.Properties.Resources.sRONum + roList.ROID.ToString();
                        }
                    }
                    invoice.BillAddr = new PhysicalAddress();
                    // The second argument to TrimData is the length each field is held to: 41 for
                    // the name and street lines, 31 for city, 21 for state, 13 for postal code and
                    // 29 for country.
                    invoice.BillAddr.Line1 = TrimData(pub.cCust.GetCustString(roList.cust, acctExpSet.FirstLast), 41);
                    // Each address part is compared with "" and set only when that test passes, so
                    // a field equal to "" is left unset on the invoice rather than sent as a
                    // value.
                    if (roList.cust.Add1 != "") {
                        invoice.BillAddr.Line2 = TrimData(roList.cust.Add1, 41);
                    }
                    if (roList.cust.Add2 != "") {
                        invoice.BillAddr.Line3 = TrimData(roList.cust.Add2, 41);
                    }
                    if (roList.cust.City != "") {
                        invoice.BillAddr.City = TrimData(roList.cust.City, 31);
                    }
                    if (roList.cust.State != "") {
                        invoice.BillAddr.CountrySubDivisionCode = TrimData(roList.cust.State, 21);
                    }
                    if (roList.cust.Zip != "") {
                        invoice.BillAddr.PostalCode = TrimData(roList.cust.Zip, 13);
                    }
                    if (roList.cust.Country != "") {
                        invoice.BillAddr.Country = TrimData(roList.cust.Country, 29);
                    }
                    // The payment link holds a single LinkedTxn whose TxnId is the payment id as
                    // text and whose TxnType is "Payment". This applies the existing payment to
                    // the invoice when it is created.
                    if (QBPaymentID != 0) {
                        invoice.LinkedTxn = new LinkedTxn[1];
                        invoice.LinkedTxn[0] = new LinkedTxn();
                        invoice.LinkedTxn[0].TxnId = QBPaymentID.ToString();
                        invoice.LinkedTxn[0].TxnType = "Payment";
                    }

                    // GetItemCount sizes the line array. Each nonzero amount below writes to
                    // invoice.Line[count] and then advances count, so GetItemCount has to count
                    // exactly the same nonzero fields. A lower count would overrun the array, and
                    // a higher one would leave trailing null entries.
                    int total_line_items = GetItemCount(roList);
                    // With no items counted, a one-slot array is created and the else branch below
                    // is skipped.
                    if (total_line_items == 0) {
                        invoice.Line = new Intuit.Ipp.Data.Line[1];
                    }
                    else {
                        invoice.Line = new Intuit.Ipp.Data.Line[total_line_items];
                        // count is both the next free array slot and the line's Id string, so the
                        // lines are numbered "0", "1", "2" and so on, in the order the blocks run.
                        int count = 0;

                        // Every amount block from here to the tax block follows the same pattern.
                        // It runs only for a nonzero value, so negative amounts such as credits
                        // still produce a line. Each block adds one SalesItemLineDetail line with
                        // quantity 1, so the line amount is the whole bucket value. The blocks run
                        // in a fixed order, and that order decides the line order on the invoice.
                        if (roList.PartsR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            // ToString("f") formats the decimal with the culture's default number
                            // of decimal places, usually two, and Convert.ToDecimal parses it back
                            // in the same culture. Example: 19.999m becomes "20.00" and then
                            // 20.00m, so the amount sent has the displayed precision and not the
                            // stored one.
                            line.Amount = Convert.ToDecimal(roList.PartsR.ToString("f"));
                            line.AmountSpecified = true;
                            // Descriptions combine the sRW resource, a space and the bucket's
                            // name. The text used for the description is also the name passed to
                            // GetItemID, so each description matches the item it is charged to.
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sParts;

                            // Setting DetailType together with AnyIntuitObject tells the
                            // serializer which detail element this line carries. Both must agree,
                            // and here both are sales-item details.
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            // The item is found by its display name in the items array passed by
                            // the caller. The result is turned into a string because
                            // ReferenceType.Value is text, so that array must contain an entry for
                            // every bucket name that can appear.
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sParts).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            // AnyIntuitObject holds the line's detail object. The line is placed
                            // in the array only after it is fully built.
                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        // Labor, sublet and fluids follow the same pattern as parts and use their
                        // own resource names for both the description and the item lookup.
                        if (roList.LaborR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.LaborR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sLabor;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sLabor).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;
                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.SubletR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.SubletR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sSublet;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sSublet).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;
                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.FluidsR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.FluidsR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sFluids;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sFluids).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }

                        // Misc parts and hazardous waste lines come next. Their names come from
                        // fixed resources, just as the first four do.
                        if (roList.MiscPartsR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.MiscPartsR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sMiscParts;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sMiscParts).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;
                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.HazWasteR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.HazWasteR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sHazWaste;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sHazWaste).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;
                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        // Var1 through Var5 take their labels from acctExpSet.var and not from
                        // resources. Whatever label is configured there is both printed on the
                        // line and used to find the item, so renaming a label in the settings
                        // changes which item the amount is charged to.
                        if (roList.Var1R != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.Var1R.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var1;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, acctExpSet.var.Var1).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;
                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.Var2R != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.Var2R.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var2;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, acctExpSet.var.Var2).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;
                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.Var3R != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.Var3R.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var3;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, acctExpSet.var.Var3).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.Var4R != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.Var4R.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var4;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, acctExpSet.var.Var4).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.Var5R != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.Var5R.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var5;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, acctExpSet.var.Var5).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        // Tire, road hazard, disposal, disposal fee and FET buckets use fixed
                        // resource names again, one line each when nonzero.
                        if (roList.TiresR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.TiresR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sTires;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sTires).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.RdHazR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.RdHazR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sRdHaz;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sRdHaz).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.StDispR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.StDispR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sStDisp;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sStDisp).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.DispFeeR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.DispFeeR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sDispFee;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sDispFee).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        if (roList.FETR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.FETR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sFET;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sFET).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;
                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        // This tire bucket is labelled with acctExpSet.TireVarCap. Like the Var
                        // fields, the configured caption is used as the item name in the lookup.
                        if (roList.TireVarR != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.TireVarR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.TireVarCap;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, acctExpSet.TireVarCap).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        // The discount total is sent as a line with its own signed value, and the
                        // sign stored on the discount decides whether it lowers or raises the
                        // invoice total. Its item is looked up under the sDiscount resource name.
                        if (roList.discount.DiscountDollarTotal != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.discount.DiscountDollarTotal.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sDiscount;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sDiscount).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        // Tax is sent as an ordinary sales line charged to the item named by sTax,
                        // not as a QuickBooks tax detail. That keeps the invoice total equal to
                        // the sum of the lines.
                        if (roList.Tax != 0m) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.Tax.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sTax;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sTax).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;

                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }
                        // This block sits inside the branch where total_line_items is nonzero. It
                        // would use the sZeroTicket name and the labor amount for a placeholder
                        // line.
                        if (total_line_items == 0) {
                            Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                            line.Id = count.ToString();
                            line.Amount = Convert.ToDecimal(roList.LaborR.ToString("f"));
                            line.AmountSpecified = true;
                            line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sZeroTicket;
                            line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            line.DetailTypeSpecified = true;
                            SalesItemLineDetail salesLine = new SalesItemLineDetail();
                            salesLine.Qty = 1;
                            salesLine.QtySpecified = true;
                            string QBItemRef = GetItemID(items, rw.dll.Properties.Resources.sZeroTicket).ToString();
                            salesLine.ItemRef = new ReferenceType();
                            salesLine.ItemRef.Value = QBItemRef;
                            line.AnyIntuitObject = salesLine;
                            invoice.Line[count] = line;
                            count++;
                        }

                    }
                    // Add sends the invoice to QuickBooks Online and returns the saved entity,
                    // including the server-assigned Id and SyncToken. It is assigned to result
                    // before any further step so the caller sees the stored invoice.
                    result = service.Add(invoice);

                    // Update the RO with the QBID information
                    pub.cRO.UpdateROQBInfo(CID, CompanyID, roList.ROListID, result.Id, result.SyncToken, cnn, Web, ref err);

                    // Only a connection created by this call is dropped. A caller that passed in
                    // its own service keeps it for further invoices in the same run.
                    if (online) {
                        service = null;
                    }
                    return true;
                }
                catch (System.Exception exc) {
                    // The retry is taken only on the first failure, only when an inner exception
                    // exists, and only when its text contains "VendorRef is missing". Any other
                    // error, or a second occurrence, falls through to the trap. On the error paths
                    // an internally opened service is not set back to null.
                    if (!customerExported && exc.InnerException != null && exc.InnerException.ToString().IndexOf("VendorRef is missing") != -1) {
                        customerExported = true;
                        // ExportCustomers takes an array, so the single RO customer is wrapped in
                        // a one-element array. The argument after that array is passed as true.
                        cCust.Customer[] customers = new cCust.Customer[1];
                        customers[0] = roList.cust;
                        pub.cAcctExport.ExportCustomers(CID, CompanyID, 3, ref customers, true, acctExpSet, cnn, false, ref err); // Let's add the customer automatically
                        // continue restarts the while loop, so the invoice is built again from
                        // roList and posted a second time. customerExported is now true, so a
                        // repeat of the same error ends the method.
                        continue;
                    }
                    else {
                        // TrapError is given the exception, this object's ToString, the current
                        // method's name and the Web flag, and it reports through err. The method
                        // then returns false, and result keeps whatever value the caller passed
                        // in.
                        pub.sr.TrapError(exc, ToString(), MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
                        return false;
                    }
                }
            }
        }
    }
}
