/*
 * Exports one supplier credit memo to the configured accounting package: NXTAcct_Premise gets a
 * delimited text file, and QuickBooksAPI gets a vendor-credit request. The memo is placed in a
 * working array, and one summary row per item type is appended after it. Each row is then written
 * out: rows with a credit memo ID become the accounts-payable header, and the appended rows become
 * item lines. After a successful send, the memo is marked exported under a new batch number. The
 * database connection and the QuickBooks session are opened, and later closed, around that work.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Web;

namespace rw.dll
{
    public partial class cAcctExport
    {

        /// <summary>
        /// Returns true only when the export and the QuickBooks response both succeed; otherwise
        /// err carries the message. The caller's memo is stored as element zero of the working
        /// array, so the summary rows are built from its supp, CreditDate and order values.
        /// </summary>
        public bool SendCreditMemoToAccounting(int CID, int CompanyID, cCredit.CreditMemo creditMemo, 
            cAcctExport.AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            string filename = null;
            string sLine = null;
            int batchNo = 0;
            // Assigned only for NXTAcct_Premise, and then used by the write and close switches
            // under that same case.
            System.IO.StreamWriter objPStreamWriter = null;

            // The first switch only prepares a destination. For other Software values nothing is
            // prepared here, and the later switches skip those values as well.
            switch (acctExpSet.acct.Software)
            {
                case pub.Software.NXTAcct_Premise:
                    // With a company GL ID, the file goes into an AP folder under a GL ID folder,
                    // and the GL ID is repeated at the end of the name.
                    if (acctExpSet.acct.UseCoGLID == true)
                    {
                        filename = acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + "\\AP\\RW5_Supp_Credit_Export_" + creditMemo.CreditNo
                            + "_" + DateTime.Now.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                            // File.CreateText needs the folder to exist, and only this GLID\\AP
                            // folder is created. In the other branch, ExportPath itself is used as
                            // it is.
                            if (Directory.Exists(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + "\\AP") == false)
                            {
                                Directory.CreateDirectory(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + "\\AP");
                            }
                    }
                    else
                    {
                        filename = acctExpSet.acct.ExportPath + "RW5_Supp_Credit_Export_" + creditMemo.CreditNo
                            + "_" + DateTime.Now.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    }
                        // This runs for both branches above, but only adds the suffix when
                        // UseCoGLID is set, so the name ends "_<GLID>.txt" or just ".txt".
                        if (acctExpSet.acct.UseCoGLID == true)
                        {
                            filename = filename + "_" + acctExpSet.acct.GLID;
                        }
                        filename = filename + ".txt";
                    break;
                case pub.Software.QuickBooksAPI:
                    // If the connection fails, the method returns false before the try block, so
                    // the finally block that ends the QuickBooks session does not run for this
                    // exit.
                    if (pub.cQB.ConnectToQuickBooksDesktop(ref pub.cQB.sessionManager) == false) return false;
                    break;
            }

            // Records whether this method opened the connection, so that the wait cursor and
            // cnn.Close are only undone for a connection it opened itself.
            bool blnClosedConn = false;
            try
            {
                if (cnn.State == System.Data.ConnectionState.Closed)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    blnClosedConn = true;
                }
                
                cCredit.CreditMemo[] creditMemoArray = null;

                int creditAryNo = 0;
                // Reserves the next batch number as the highest AcctBatchNo in tblCreditMemo plus
                // one. For example, a maximum of 41 gives batch 42, which is stored on the memo at
                // the end.
                batchNo = pub.sdr_sql.GetMaxID(CID, true, "tblCreditMemo", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;

                // The array starts with the caller's memo alone. Each summary row below is added
                // with Array.Resize, and creditAryNo follows the last filled index.
                creditMemoArray = new cCredit.CreditMemo[1];

                creditMemoArray[creditAryNo] = creditMemo;

                decimal creditFeesTotal = 0;
                decimal creditPartsTotal = 0;
                decimal creditSubletTotal = 0;
                decimal creditFluidsTotal = 0;
                decimal creditMiscPartsTotal = 0;
                decimal creditTiresTotal = 0;

                bool creditPartsExists = false;
                bool creditTiresExists = false;
                bool creditSubletExists = false;
                bool creditFluidsExists = false;

                // With no order lines, the memo's own Amount becomes one summary row under the
                // memo's ItemTypeID. For example, a 25.00 Fees memo yields a row with ItemTotal
                // 25.00 and order[0].ItemTypeID Fees, which later maps to the labor account.
                if (creditMemoArray[creditAryNo].order == null)
                {
                    // Only one of these totals is ever set in this branch, because it starts at
                    // zero and receives the single Amount.
                    switch (creditMemoArray[creditAryNo].ItemTypeID)
                    {
                        case pub.Item.Fees:
                            creditFeesTotal += creditMemoArray[creditAryNo].Amount;
                            break;
                        case pub.Item.Parts:
                            creditPartsTotal += creditMemoArray[creditAryNo].Amount;
                            break;
                        case pub.Item.Sublet:
                            creditSubletTotal += creditMemoArray[creditAryNo].Amount;
                            break;
                        case pub.Item.Fluids:
                            creditFluidsTotal += creditMemoArray[creditAryNo].Amount;
                            break;
                        case pub.Item.Misc:
                            creditMiscPartsTotal += creditMemoArray[creditAryNo].Amount;
                            break;
                        case pub.Item.Tires:
                            creditTiresTotal += creditMemoArray[creditAryNo].Amount;
                            break;
                    }
                    // The new row copies the supplier and credit date, and its CreditMemoID is
                    // left at its default of zero. That is what makes the write loop treat it as
                    // an item line rather than a header.
                    Array.Resize(ref creditMemoArray, creditMemoArray.Length + 1);
                    creditMemoArray[creditAryNo + 1].supp = creditMemoArray[creditAryNo].supp;
                    creditMemoArray[creditAryNo + 1].order = new cOrder.Order[1];

                    creditMemoArray[creditAryNo + 1].CreditDate = creditMemoArray[creditAryNo].CreditDate;
                    // Picks the same total that the previous switch filled in. An ItemTypeID
                    // outside the six cases leaves ItemTotal unset and order[0].ItemTypeID
                    // unmatched, so the write loop falls back to the parts account.
                    switch (creditMemoArray[creditAryNo].ItemTypeID)
                    {
                        case pub.Item.Fees:
                            creditMemoArray[creditAryNo + 1].ItemTotal = creditFeesTotal;
                            break;
                        case pub.Item.Parts:
                            creditMemoArray[creditAryNo + 1].ItemTotal = creditPartsTotal;
                            break;
                        case pub.Item.Sublet:
                            creditMemoArray[creditAryNo + 1].ItemTotal = creditSubletTotal;
                            break;
                        case pub.Item.Fluids:
                            creditMemoArray[creditAryNo + 1].ItemTotal = creditFluidsTotal;
                            break;
                        case pub.Item.Misc:
                            creditMemoArray[creditAryNo + 1].ItemTotal = creditMiscPartsTotal;
                            break;
                        case pub.Item.Tires:
                            creditMemoArray[creditAryNo + 1].ItemTotal = creditTiresTotal;
                            break;
                    }
                    // Amount is zeroed on summary rows, because only the header row writes Amount.
                    // Item rows write ItemTotal instead.
                    creditMemoArray[creditAryNo + 1].Amount = 0;

                    creditMemoArray[creditAryNo + 1].order = new cOrder.Order[1];
                    creditMemoArray[creditAryNo + 1].order[0].ItemTypeID = creditMemoArray[creditAryNo].ItemTypeID;
                    creditAryNo++;

                } else {

                    for (int j = 0; j <= creditMemoArray[creditAryNo].order.Length - 1; j++)
                    {
                        switch (creditMemoArray[creditAryNo].order[j].ItemTypeID)
                        {
                            case pub.Item.Parts:
                                creditPartsTotal += pub.sr.Round2((decimal)creditMemoArray[creditAryNo].order[j].QtyRec * creditMemoArray[creditAryNo].order[j].Cost);
                                creditPartsExists = true;
                                break;
                            case pub.Item.Sublet:
                                creditSubletTotal += creditMemoArray[creditAryNo].order[j].Cost;
                                creditSubletExists = true;
                                break;
                            case pub.Item.Fluids:
                                creditFluidsTotal += pub.sr.Round2((decimal)creditMemoArray[creditAryNo].order[j].QtyRec * creditMemoArray[creditAryNo].order[j].Cost);
                                creditFluidsExists = true;
                                break;
                            case pub.Item.Tires:
                                creditTiresTotal += pub.sr.Round2((decimal)creditMemoArray[creditAryNo].order[j].QtyRec * creditMemoArray[creditAryNo].order[j].Cost);
                                creditTiresExists = true;
                                break;
                        }
                    }
                    // At most one row per item type is appended, always in the order parts, tires,
                    // sublet, fluids. Each new row copies its fields from the row before it, so
                    // the values of the original memo carry down the chain.
                    if (creditPartsExists == true)
                    {
                        Array.Resize(ref creditMemoArray, creditMemoArray.Length + 1);
                        creditMemoArray[creditAryNo + 1].supp = creditMemoArray[creditAryNo].supp;
                        creditMemoArray[creditAryNo + 1].order = new cOrder.Order[1];

                        creditMemoArray[creditAryNo + 1].CreditDate = creditMemoArray[creditAryNo].CreditDate;
                        // ROListID and StockQty come from the first order line. Within a chain,
                        // every summary row carries the same values as the memo's order[0].
                        creditMemoArray[creditAryNo + 1].order[0].ROListID = creditMemoArray[creditAryNo].order[0].ROListID;
                        creditMemoArray[creditAryNo + 1].order[0].StockQty = creditMemoArray[creditAryNo].order[0].StockQty;

                        // The parts row carries the summed parts total computed in the loop above,
                        // not the memo Amount.
                        creditMemoArray[creditAryNo + 1].ItemTotal = creditPartsTotal;
                        creditMemoArray[creditAryNo + 1].Amount = 0;

                        creditMemoArray[creditAryNo + 1].order[0].ItemTypeID = pub.Item.Parts;
                        creditAryNo++;
                    }

                    // The tires row is appended after the parts row if there is one, or directly
                    // after the memo otherwise, because creditAryNo always points at the last
                    // filled row.
                    if (creditTiresExists == true)
                    {
                        if (creditMemoArray == null)
                        {
                            creditMemoArray = new cCredit.CreditMemo[1];
                        }
                        else
                        {
                            Array.Resize(ref creditMemoArray, creditMemoArray.Length + 1);
                        }
                        creditMemoArray[creditAryNo + 1].supp = creditMemoArray[creditAryNo].supp;
                        creditMemoArray[creditAryNo + 1].order = new cOrder.Order[1];

                        creditMemoArray[creditAryNo + 1].CreditDate = creditMemoArray[creditAryNo].CreditDate;
                        creditMemoArray[creditAryNo + 1].order[0].ROListID = creditMemoArray[creditAryNo].order[0].ROListID;
                        creditMemoArray[creditAryNo + 1].order[0].StockQty = creditMemoArray[creditAryNo].order[0].StockQty;

                        creditMemoArray[creditAryNo + 1].ItemTotal = creditTiresTotal;
                        creditMemoArray[creditAryNo + 1].Amount = 0;

                        creditMemoArray[creditAryNo + 1].order[0].ItemTypeID = pub.Item.Tires;
                        creditAryNo++;
                    }

                    // The sublet row follows the same pattern, and its ItemTotal is the sum of
                    // sublet Cost values without quantity.
                    if (creditSubletExists == true)
                    {
                        if (creditMemoArray == null)
                        {
                            creditMemoArray = new cCredit.CreditMemo[1];
                        }
                        else
                        {
                            Array.Resize(ref creditMemoArray, creditMemoArray.Length + 1);
                        }
                        creditMemoArray[creditAryNo + 1].supp = creditMemoArray[creditAryNo].supp;
                        creditMemoArray[creditAryNo + 1].order = new cOrder.Order[1];

                        creditMemoArray[creditAryNo + 1].CreditDate = creditMemoArray[creditAryNo].CreditDate;
                        creditMemoArray[creditAryNo + 1].order[0].ROListID = creditMemoArray[creditAryNo].order[0].ROListID;
                        creditMemoArray[creditAryNo + 1].order[0].StockQty = creditMemoArray[creditAryNo].order[0].StockQty;

                        creditMemoArray[creditAryNo + 1].ItemTotal = creditSubletTotal;
                        creditMemoArray[creditAryNo + 1].Amount = 0;

                        creditMemoArray[creditAryNo + 1].order[0].ItemTypeID = pub.Item.Sublet;
                        creditAryNo++;
                    }

                    // The fluids row is always the last summary row, when one exists.
                    if (creditFluidsExists == true)
                    {
                        Array.Resize(ref creditMemoArray, creditMemoArray.Length + 1);
                        creditMemoArray[creditAryNo + 1].supp = creditMemoArray[creditAryNo].supp;
                        creditMemoArray[creditAryNo + 1].order = new cOrder.Order[1];

                        creditMemoArray[creditAryNo + 1].CreditDate = creditMemoArray[creditAryNo].CreditDate;
                        creditMemoArray[creditAryNo + 1].order[0].ROListID = creditMemoArray[creditAryNo].order[0].ROListID;
                        creditMemoArray[creditAryNo + 1].order[0].StockQty = creditMemoArray[creditAryNo].order[0].StockQty;

                        creditMemoArray[creditAryNo + 1].ItemTotal = creditFluidsTotal;
                        creditMemoArray[creditAryNo + 1].Amount = 0;

                        creditMemoArray[creditAryNo + 1].order[0].ItemTypeID = pub.Item.Fluids;
                        creditAryNo++;
                    }
                }
                

                // These three values carry QuickBooks state across loop passes: the request being
                // built, the credit number used in error text, and whether a built request is
                // still waiting to be sent.
                QBFC13Lib.IVendorCreditAdd vendorCreditAdd = null;
                string creditNoQB = null;
                bool isRequestMessages = false;

                //Create the text file for the accounting package, QB messages for QuickBooks.
                switch (acctExpSet.acct.Software)
                {
                    case pub.Software.NXTAcct_Premise:
                            objPStreamWriter = File.CreateText(filename);
                        break;
                }

                // Rows are written in array order, so the memo's header comes before its summary
                // lines. This matters for QuickBooks, where an item line is appended to the last
                // header's request.
                for (int i = 0; i <= creditMemoArray.Length - 1; i++)
                {
                    string itemType = null;
                    string match = null;
                    // A zero CreditMemoID marks a summary row, whose account and description come
                    // from the item type in order[0]. Any nonzero ID takes the AP account instead.
                    if (creditMemoArray[i].CreditMemoID == 0)
                    {
                        switch (creditMemoArray[i].order[0].ItemTypeID)
                        {
                            case pub.Item.Fees:
                                match = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.LaborC);
                                itemType = Properties.Resources.sLabor;
                                break;
                            case pub.Item.Parts:
                                match = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.PartsC);
                                itemType = Properties.Resources.sParts;
                                break;
                            case pub.Item.Sublet:
                                match = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.SubletC);
                                itemType = Properties.Resources.sSublet;
                                break;
                            case pub.Item.Fluids:
                                match = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.FluidsC);
                                itemType = Properties.Resources.sFluids;
                                break;
                            case pub.Item.Misc:
                                match = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.MiscPartsC);
                                itemType = Properties.Resources.sMiscParts;
                                break;
                            case pub.Item.Tires:
                                match = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.TiresC);
                                itemType = Properties.Resources.sTires;
                                break;
                            // Any item type without a matching case is booked to the parts account
                            // and labelled as parts.
                            default:
                                match = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.PartsC);
                                itemType = Properties.Resources.sParts;
                                break;
                        }
                    } else {
                        match = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.AP);
                        itemType = Properties.Resources.sAP;
                    }
                    // The company GL ID is appended to every account, joined by AcctNoDelim. For
                    // example, account "4000" with delimiter "-" and GLID "01" becomes "4000-01".
                    if (acctExpSet.acct.UseCoGLID == true)
                    {
                        match = match + acctExpSet.acct.AcctNoDelim + acctExpSet.acct.GLID;
                    }

                    //Write the text file for the accounting package, QB messages for QuickBooks
                    switch (acctExpSet.acct.Software)
                    {
                        case pub.Software.NXTAcct_Premise://Sending software file.
                            if (creditMemoArray[i].CreditMemoID != 0)
                            {
                                // The due date is the credit date plus the supplier's Terms in
                                // days, read from stat[0]. For example, terms of 30 put it 30 days
                                // after the credit date.
                                DateTime DueDate = Convert.ToDateTime(creditMemoArray[i].CreditDate);
                                DueDate = DueDate.AddDays(creditMemoArray[i].supp.stat[0].Terms);

                                // Only the last ten characters of a longer credit number are kept,
                                // in upper case. For example, "abc-0001234567" has 14 characters
                                // and is written as "0001234567".
                                if (creditMemoArray[i].CreditNo.Length > 10)
                                {
                                    // Header fields, in order: supplier account code, credit
                                    // number, credit date, due date, AP account, description, the
                                    // negated Amount, and a trailing delimiter. The negated amount
                                    // puts the credit on the payable side.
                                    sLine = creditMemoArray[i].supp.stat[0].AcctCode + acctExpSet.acct.FileDelim
                                        + creditMemoArray[i].CreditNo.Substring(creditMemoArray[i].CreditNo.Length - 10, 10).ToUpper()
                                        + acctExpSet.acct.FileDelim + pub.sr.FormatDate(creditMemoArray[i].CreditDate)
                                        + acctExpSet.acct.FileDelim + pub.sr.FormatDate(DueDate.ToShortDateString())
                                        + acctExpSet.acct.FileDelim + match + acctExpSet.acct.FileDelim + itemType
                                        + acctExpSet.acct.FileDelim + -(creditMemoArray[i].Amount) + acctExpSet.acct.FileDelim;
                                }
                                else
                                {
                                    sLine = creditMemoArray[i].supp.stat[0].AcctCode + acctExpSet.acct.FileDelim
                                        + creditMemoArray[i].CreditNo.ToUpper()
                                        + acctExpSet.acct.FileDelim + pub.sr.FormatDate(creditMemoArray[i].CreditDate)
                                        + acctExpSet.acct.FileDelim + pub.sr.FormatDate(DueDate.ToShortDateString())
                                        + acctExpSet.acct.FileDelim + match + acctExpSet.acct.FileDelim + itemType
                                        + acctExpSet.acct.FileDelim + -(creditMemoArray[i].Amount) + acctExpSet.acct.FileDelim;
                                }
                            }
                            else
                            {
                                // Item rows leave the first four fields empty, so the account
                                // still lands in the fifth field, as it does on the header. The
                                // empty seventh field and the ItemTotal in the eighth field keep
                                // the total in a different column from the header's amount.
                                sLine = acctExpSet.acct.FileDelim + acctExpSet.acct.FileDelim + acctExpSet.acct.FileDelim
                                    + acctExpSet.acct.FileDelim + match + acctExpSet.acct.FileDelim + itemType
                                    + acctExpSet.acct.FileDelim + acctExpSet.acct.FileDelim + creditMemoArray[i].ItemTotal;

                                // The last field names the estimate when order[0] has one,
                                // otherwise the stock label when StockQty is nonzero, otherwise
                                // nothing. Summary rows copy StockQty but never EstID, so for them
                                // EstID keeps its default.
                                if ((creditMemoArray[i].order[0].EstID != 0))
                                {
                                    sLine = sLine + acctExpSet.acct.FileDelim + creditMemoArray[i].order[0].EstID.ToString();
                                }
                                else
                                {
                                    if ((creditMemoArray[i].order[0].StockQty != 0))
                                    {
                                        sLine = sLine + acctExpSet.acct.FileDelim + Properties.Resources.sStock;
                                    }
                                    else
                                    {
                                        sLine += acctExpSet.acct.FileDelim;
                                    }
                                }
                            }
                            // This turns the two characters backslash and t into a real tab, so a
                            // FileDelim stored as the text "\\t" still produces tab-separated
                            // output.
                            sLine = sLine.Replace("\\t", "\t");

                            objPStreamWriter.WriteLine(sLine);
                            break;
                        case pub.Software.QuickBooksAPI:
                            // A header row starts a new vendor credit request. If an earlier
                            // header's request is still pending, it is sent first and its status
                            // is checked.
                            if (creditMemoArray[i].CreditMemoID != 0)
                            {
                                if (isRequestMessages == true)
                                {
                                    pub.cQB.responseMsgSet = pub.cQB.sessionManager.DoRequests(pub.cQB.requestMsgSet);
                                    QBFC13Lib.IResponse response = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                                    int responseCode = response.StatusCode;
                                    string responseMessage = response.StatusMessage;
                                    string responseSeverity = response.StatusSeverity;
                                    // A nonzero status from the pending request is only shown to
                                    // the user; processing goes on with the next credit.
                                    if ((responseCode != 0))
                                    {
                                        string resultMessage = "Credit Memo #: " + creditNoQB + "\r\n";
                                        resultMessage = resultMessage + "Error #: " + responseCode + "\r\n";
                                        resultMessage = resultMessage + responseMessage + "\r\n";
                                        resultMessage = resultMessage + "Severity: " + responseSeverity;
                                        MessageBox.Show(resultMessage);
                                    }
                                    isRequestMessages = false;
                                }
                                // The message set is reset before the new VendorCreditAdd is
                                // appended, so each request sent holds one vendor credit.
                                pub.cQB.ResetQBMsgSetDesktop();
                                vendorCreditAdd = pub.cQB.requestMsgSet.AppendVendorCreditAddRq();
                                creditNoQB = creditMemoArray[i].CreditNo;

                                // The vendor is matched by supp.CoName, and the credit number is
                                // used unchanged. The ten-character cut applies only to the text
                                // file.
                                vendorCreditAdd.VendorRef.FullName.SetValue(creditMemoArray[i].supp.CoName);
                                vendorCreditAdd.RefNumber.SetValue(creditMemoArray[i].CreditNo);

                                DateTime TxnDate = Convert.ToDateTime(creditMemoArray[i].CreditDate);
                                vendorCreditAdd.TxnDate.SetValue(TxnDate);
                                isRequestMessages = true;
                            }
                            else
                            {
                                // Item rows are added to the last header's request, so they depend
                                // on a header row having come earlier in the loop.
                                QBFC13Lib.IORItemLineAdd oRItemLineAdd = vendorCreditAdd.ORItemLineAddList.Append();
                                oRItemLineAdd.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(match);
                                // The total is formatted with the fixed-point specifier and parsed
                                // back to double. With quantity 1, the line amount equals the
                                // summary total.
                                oRItemLineAdd.ItemLineAdd.Cost.SetValue(Convert.ToDouble(creditMemoArray[i].ItemTotal.ToString("f")));
                                oRItemLineAdd.ItemLineAdd.Quantity.SetValue(1);
                                oRItemLineAdd.ItemLineAdd.Desc.SetValue(itemType);
                            }
                            break;
                    }
                }

                //Close the text file for the accounting package, QB responses for QuickBooks.
                switch (acctExpSet.acct.Software)
                {
                    case pub.Software.NXTAcct_Premise://Sending software file.
                            // The writer is closed after every row has been written, so the file
                            // is complete before the memo is marked exported.
                            objPStreamWriter.Close();
                            objPStreamWriter.Dispose();
                            objPStreamWriter = null;
                        break;
                    case pub.Software.QuickBooksAPI:
                        // Sends the last pending request. A nonzero status stops the method before
                        // ChangeCreditMemoExport, so the memo is not marked exported.
                        pub.cQB.responseMsgSet = pub.cQB.sessionManager.DoRequests(pub.cQB.requestMsgSet);
                        QBFC13Lib.IResponse response1 = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                        int responseCode1 = response1.StatusCode;
                        string responseMessage1 = response1.StatusMessage;
                        string responseSeverity1 = response1.StatusSeverity;
                        if ((responseCode1 != 0))
                        {
                            string resultMessage = "Credit Memo #: " + creditNoQB + "\r\n";
                            resultMessage = resultMessage + "Error #: " + responseCode1 + "\r\n";
                            resultMessage = resultMessage + responseMessage1 + "\r\n";
                            resultMessage = resultMessage + "Severity: " + responseSeverity1;
                            MessageBox.Show(resultMessage);
                            // The error text goes both to the message box and to err for the
                            // caller.
                            err = resultMessage;
                            if (blnClosedConn == true) cnn.Close();
                            return false;
                        }
                        break;
                }
                
                //Mark credit memo as exported.
                ChangeCreditMemoExport(CID, creditMemo.CompanyID, creditMemo.CreditMemoID, 
                    1, batchNo, cnn, Web, ref err);

                if (blnClosedConn == true) cnn.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged through TrapError with the class and method name, and
                // control then reaches the final return false.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(),
                                System.Reflection.MethodBase.GetCurrentMethod().Name,
                                null, Web, ref err);
            }
            finally 
            {
                // The QuickBooks session is ended in finally, so it is closed after success, after
                // a failed response and after an exception.
                switch (acctExpSet.acct.Software)
                {
                    case pub.Software.QuickBooksAPI:
                        pub.cQB.sessionManager.EndSession();
                        pub.cQB.sessionManager.CloseConnection();
                        break;
                }

                // The cursor is only reset when this method set the wait cursor, which happens
                // exactly when it opened the connection.
                if (blnClosedConn == true)
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            // Reached only after the catch block has run, so any exception reports failure.
            return false;
        }
    }
}
