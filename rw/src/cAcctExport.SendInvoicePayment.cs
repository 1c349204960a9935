/*
 * Exports one supplier invoice or one customer payment to the accounting program chosen in
 * acctExpSet.acct.Software. For MAS90 it writes a delimited text file; for QuickBooks Desktop it
 * sends QBFC requests through the session and message sets held in pub.cQB, which all three
 * methods share and reset before each request. Each method first builds the file name (creating
 * the company's AP or AR folder when UseCoGLID is set) or opens the QuickBooks session. It then
 * opens the OLE DB connection if it was closed and takes the next batch number. Next it writes or
 * sends the records and marks the source row exported under that batch number. The invoice method
 * first expands the stored invoice into a header entry plus summary entries per item type, which
 * its write loop turns into bill lines.
 */
using C1.C1Pdf;
using C1.Win.C1BarCode;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Security;
using Microsoft.SqlServer.Management.Smo;
using sdr;
using sdr_forms;
using sdr_msg;
using jalrivo;
using bririlia;
using valvorio;
using sdr_sql;
using talvitia;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Web.Security;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace rw.dll
{
    public partial class cAcctExport
    {
        /// <summary>
        /// Reloads the supplier invoice named by suppInv, totals its order lines by item type, and
        /// exports them as one bill, either as MAS90 text lines or as a QuickBooks BillAdd with one
        /// item line per summary entry. It then marks the invoice exported. It returns true only
        /// when the whole sequence finishes; a failed QuickBooks connection or any exception gives
        /// false.
        /// </summary>
        public bool SendInvoiceToAccounting(int CID, int CompanyID, cInvoice.SupplierInvoice suppInv, AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            string strFilename = null;
            string strBillLine = null;
            int MaxBatchID = 0;
            StreamWriter sw = null;

            // Any Software value other than the MAS90 and QuickBooks cases matches no case here or
            // in the later switches, so nothing is written or sent, but the invoice is still
            // marked exported further down.
            switch (acctExpSet.acct.Software)
            {
                case (int)cGlobalData.accountingProgram.MAS90:
                    if (acctExpSet.acct.UseCoGLID)
                    {
                        // ExportPath is joined without adding a separator, so it must already end
                        // with one. Example: ExportPath "Exp\", GLID "07", InvNo "A12" gives
                        // "Exp\07\AP\RW5_Supp_Inv_Export_A12_<date>_<time>", and the steps below
                        // add "_07.txt". The "hh" format is the 12-hour clock hour.
                        strFilename = acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + @"\AP\" + "RW5_Supp_Inv_Export_" + suppInv.InvNo + "_" + System.DateTime.Now.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                        // The AP subfolder is created only on the GLID path; the plain ExportPath
                        // must already exist, or File.CreateText fails later.
                        if (!System.IO.Directory.Exists(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + @"\AP"))
                        {
                            System.IO.Directory.CreateDirectory(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + @"\AP");
                        }
                    }
                    else
                    {
                        strFilename = acctExpSet.acct.ExportPath + "RW5_Supp_Inv_Export_" + suppInv.InvNo + "_" + System.DateTime.Now.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    }
                    // The GLID goes in both the folder and the end of the name, after the time
                    // stamp and before ".txt".
                    if (acctExpSet.acct.UseCoGLID)
                    {
                        strFilename = strFilename + "_" + acctExpSet.acct.GLID;
                    }
                    strFilename = strFilename + ".txt";
                    break;
                case (int)cGlobalData.accountingProgram.QuickBooks:
                    // The QuickBooks connection is made before the database work. If it fails, the
                    // method returns false, and nothing is read or marked.
                    if (!pub.cQB.ConnectToQuickBooksDesktop(ref pub.cQB.sessionManager))
                    {
                        return false;
                    }
                    break;
            }

            // Records whether this method opened cnn, so that it closes the connection and
            // restores the cursor only in that case and leaves a caller's open connection alone.
            bool OpenedConnection = false;
            try
            {
                if (cnn.State == ConnectionState.Closed)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    OpenedConnection = true;
                }

                cInvoice.SupplierInvoice[] Supp = null;


                // The batch number is one above the largest AcctBatchNo in tblInvoice: if the
                // largest is 41, this export is batch 42. It is passed to ChangeInvoiceExport at
                // the end.
                MaxBatchID = pub.sdr_sql.GetMaxID(CID, true, "tblInvoice", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;

                Supp = new cInvoice.SupplierInvoice[1];

                // Supp starts with the invoice reloaded from the database, which carries the order
                // lines; suppInv supplies only the keys here, plus the supplier and date on the
                // misc-part path.
                Supp[0] = pub.cInvoice.GetInvoice(CID, suppInv.CompanyID, suppInv.InvoiceID, cnn, Web, ref err);

                // Per-type sums of the order lines, each later becoming one summary entry appended
                // to Supp; k indexes the last entry added so far.
                decimal PartsTotal = 0;
                decimal FluidsTotal = 0;
                decimal SubletTotal = 0;
                decimal TiresTotal = 0;
                decimal MiscPartTotal = 0;
                int k = 0;
                bool hasRecordForPart = false,
                     hasRecordForFluids = false,
                     hasRecordForSublet = false,
                     hasRecordForTires = false;

                // An invoice with no order lines, or one flagged MiscPart, is exported as a single
                // misc-parts amount instead of per-type summaries.
                if (Supp[0].order == null || Supp[0].MiscPart == true)
                {
                    // k is still 0 here, so the misc amount is simply the reloaded invoice's
                    // Total.
                    MiscPartTotal += Supp[k].Total; // set miscpart to previous level's total in case miscparts are defined
                    // Array.Resize copies Supp into a longer array; the new last element is then
                    // filled field by field.
                    Array.Resize(ref Supp, Supp.Length + 1);
                    Supp[k + 1].supp = suppInv.supp;
                    Supp[k + 1].order = new cOrder.Order[1];

                    Supp[k + 1].InvDate = suppInv.InvDate;
                    Supp[k + 1].ItemTotal = MiscPartTotal;
                    Supp[k + 1].MiscPart = true;
                    // This entry gets no InvoiceID, and Total is zeroed, so the write loop treats
                    // it as a detail line and uses ItemTotal as its amount.
                    Supp[k + 1].Total = 0;
                    k++;
                }
                else
                {
                    // I think we have to loop through again only if the above If block isn't satisfied, we have detail items.
                    for (int i = 0; i <= Supp[k].order.Length - 1; i++)
                    {
                        // Lines whose ItemTypeID matches none of the four cases add to no total
                        // and get no summary entry.
                        switch (Supp[k].order[i].ItemTypeID)
                        {
                            case cPart.PartType:
                                // Each line is rounded by Round2 before it is added. Example: part
                                // lines of 2 × 5.00 and 1 × 3.50 give PartsTotal 13.50.
                                PartsTotal += pub.sr.Round2((decimal)Supp[k].order[i].QtyRec * Supp[k].order[i].Cost);
                                hasRecordForPart = true;
                                break;
                            case cSublet.SubletType:
                                // Sublet lines add their Cost alone, with no quantity factor.
                                SubletTotal += Supp[k].order[i].Cost;
                                hasRecordForSublet = true;
                                break;
                            case cFluid.FluidType:
                                FluidsTotal += pub.sr.Round2((decimal)Supp[k].order[i].QtyRec * Supp[k].order[i].Cost);
                                hasRecordForFluids = true;
                                break;
                            case cTire.TireType:
                                TiresTotal += pub.sr.Round2((decimal)Supp[k].order[i].QtyRec * Supp[k].order[i].Cost);
                                hasRecordForTires = true;
                                break;
                        }
                    }

                    bool miscSet = false;		// Bandaid. Sets only one instance of misc charges to an inv
                    // Each type block appends a summary entry at k+1. It copies supplier, date,
                    // ROListID and StockQty from Supp[k], so these values chain forward from the
                    // reloaded invoice's first order line. The block then sets the type's total
                    // and item type.
                    if (hasRecordForPart)
                    {
                        Array.Resize(ref Supp, Supp.Length + 1);
                        Supp[k + 1].supp = Supp[k].supp;
                        Supp[k + 1].order = new cOrder.Order[1];

                        Supp[k + 1].InvDate = Supp[k].InvDate;
                        Supp[k + 1].order[0].ROListID = Supp[k].order[0].ROListID;
                        Supp[k + 1].order[0].StockQty = Supp[k].order[0].StockQty;
                        Supp[k + 1].ItemTotal = PartsTotal;
                        Supp[k + 1].Total = 0;
                        Supp[k + 1].order[0].ItemTypeID = cPart.PartType;

                        // When the tested charge fields of Supp[k] are nonzero, a second entry at
                        // k+2 carries Core + Other + Shipping + Tax under the same item type, and
                        // k moves past it too.
                        if (((!miscSet) && Supp[k].Core != 0 || Supp[k].Other != 0 || Supp[k].Shipping != 0) || Supp[k].Tax != 0)
                        {
                            Array.Resize(ref Supp, Supp.Length + 1);
                            Supp[k + 2].supp = Supp[k].supp;
                            Supp[k + 2].order = new cOrder.Order[1];

                            Supp[k + 2].InvDate = Supp[k].InvDate;
                            Supp[k + 2].order[0].ROListID = Supp[k].order[0].ROListID;
                            Supp[k + 2].order[0].StockQty = Supp[k].order[0].StockQty;
                            // Example: Core 10, Other 0, Shipping 5, Tax 2 give a charges entry
                            // with ItemTotal 17.
                            Supp[k + 2].ItemTotal = Supp[k].Core + Supp[k].Other + Supp[k].Shipping + Supp[k].Tax;
                            Supp[k + 2].Total = 0;
                            Supp[k + 2].order[0].ItemTypeID = cPart.PartType;
                            miscSet = true;
                            k++;
                        }
                        // Example trace: with parts and charges, Supp[1] is the parts total,
                        // Supp[2] the charges, and k ends at 2. The next type block then appends
                        // at Supp[3] and reads its copied fields from Supp[2].
                        k++;
                    }
                    // Fluids follow the parts pattern, reading from Supp[k], which is whatever
                    // entry the previous blocks added last.
                    if (hasRecordForFluids)
                    {
                        if (Supp == null)
                        {
                            Supp = new cInvoice.SupplierInvoice[1];
                        }
                        else
                        {
                            Array.Resize(ref Supp, Supp.Length + 1);
                        }
                        Supp[k + 1].supp = Supp[k].supp;
                        Supp[k + 1].order = new cOrder.Order[1];

                        Supp[k + 1].InvDate = Supp[k].InvDate;
                        Supp[k + 1].order[0].ROListID = Supp[k].order[0].ROListID;
                        Supp[k + 1].order[0].StockQty = Supp[k].order[0].StockQty;
                        Supp[k + 1].ItemTotal = FluidsTotal;
                        Supp[k + 1].Total = 0;
                        Supp[k + 1].order[0].ItemTypeID = cFluid.FluidType;

                        if (((!miscSet) && Supp[k].Core != 0 || Supp[k].Other != 0 || Supp[k].Shipping != 0) || Supp[k].Tax != 0)
                        {
                            Array.Resize(ref Supp, Supp.Length + 1);
                            Supp[k + 2].supp = Supp[k].supp;
                            Supp[k + 2].order = new cOrder.Order[1];

                            Supp[k + 2].InvDate = Supp[k].InvDate;
                            Supp[k + 2].order[0].ROListID = Supp[k].order[0].ROListID;
                            Supp[k + 2].order[0].StockQty = Supp[k].order[0].StockQty;
                            Supp[k + 2].ItemTotal = Supp[k].Core + Supp[k].Other + Supp[k].Shipping + Supp[k].Tax;
                            Supp[k + 2].Total = 0;
                            Supp[k + 2].order[0].ItemTypeID = cFluid.FluidType;
                            miscSet = true;
                            k++;
                        }
                        k++;
                    }
                    // Tires follow the same pattern and append after any parts and fluids entries.
                    if (hasRecordForTires)
                    {
                        if (Supp == null)
                        {
                            Supp = new cInvoice.SupplierInvoice[1];
                        }
                        else
                        {
                            Array.Resize(ref Supp, Supp.Length + 1);
                        }
                        Supp[k + 1].supp = Supp[k].supp;
                        Supp[k + 1].order = new cOrder.Order[1];

                        Supp[k + 1].InvDate = Supp[k].InvDate;
                        Supp[k + 1].order[0].ROListID = Supp[k].order[0].ROListID;
                        Supp[k + 1].order[0].StockQty = Supp[k].order[0].StockQty;
                        Supp[k + 1].ItemTotal = TiresTotal;
                        Supp[k + 1].Total = 0;
                        Supp[k + 1].order[0].ItemTypeID = cTire.TireType;

                        if (((!miscSet) && Supp[k].Core != 0 || Supp[k].Other != 0 || Supp[k].Shipping != 0) || Supp[k].Tax != 0)
                        {
                            Array.Resize(ref Supp, Supp.Length + 1);
                            Supp[k + 2].supp = Supp[k].supp;
                            Supp[k + 2].order = new cOrder.Order[1];

                            Supp[k + 2].InvDate = Supp[k].InvDate;
                            Supp[k + 2].order[0].ROListID = Supp[k].order[0].ROListID;
                            Supp[k + 2].order[0].StockQty = Supp[k].order[0].StockQty;
                            Supp[k + 2].ItemTotal = Supp[k].Core + Supp[k].Other + Supp[k].Shipping + Supp[k].Tax;
                            Supp[k + 2].Total = 0;
                            Supp[k + 2].order[0].ItemTypeID = cTire.TireType;
                            miscSet = true;
                            k++;
                        }
                        k++;
                    }
                    // Sublets come last and follow the same pattern, so the entry order in Supp is
                    // header, parts, fluids, tires, sublet, each optionally followed by a charges
                    // entry.
                    if (hasRecordForSublet)
                    {
                        if (Supp == null)
                        {
                            Supp = new cInvoice.SupplierInvoice[1];
                        }
                        else
                        {
                            Array.Resize(ref Supp, Supp.Length + 1);
                        }
                        Supp[k + 1].supp = Supp[k].supp;
                        Supp[k + 1].order = new cOrder.Order[1];

                        Supp[k + 1].InvDate = Supp[k].InvDate;
                        Supp[k + 1].order[0].ROListID = Supp[k].order[0].ROListID;
                        Supp[k + 1].order[0].StockQty = Supp[k].order[0].StockQty;
                        Supp[k + 1].ItemTotal = SubletTotal;
                        Supp[k + 1].Total = 0;
                        Supp[k + 1].order[0].ItemTypeID = cSublet.SubletType;

                        if (((!miscSet) && Supp[k].Core != 0 || Supp[k].Other != 0 || Supp[k].Shipping != 0) || Supp[k].Tax != 0)
                        {
                            Array.Resize(ref Supp, Supp.Length + 1);
                            Supp[k + 2].supp = Supp[k].supp;
                            Supp[k + 2].order = new cOrder.Order[1];

                            Supp[k + 2].InvDate = Supp[k].InvDate;
                            Supp[k + 2].order[0].ROListID = Supp[k].order[0].ROListID;
                            Supp[k + 2].order[0].StockQty = Supp[k].order[0].StockQty;
                            Supp[k + 2].ItemTotal = Supp[k].Core + Supp[k].Other + Supp[k].Shipping + Supp[k].Tax;
                            Supp[k + 2].Total = 0;
                            Supp[k + 2].order[0].ItemTypeID = cSublet.SubletType;
                            miscSet = true;
                            k++;
                        }
                        k++;
                    }
                }

                // BillAdd is the QuickBooks bill being filled and ObjDesc its invoice number for
                // error messages. Append is true while a bill has been started but not yet sent.
                QBFC13Lib.IBillAdd BillAdd = null;	// Qb Invoice object
                string ObjDesc = null;				// QB object desc)
                bool Append = false;				// if object is invoice, then append to the list
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        // File.CreateText creates the file, or overwrites one with the same name.
                        sw = File.CreateText(strFilename);
                        break;
                }
                for (int i = 0; i <= Supp.Length - 1; i++)
                {
                    string line = null;             // debit line for mas90/200 = bill, qb = detail line/obj
                    string objectDesc = null;
                    // InvoiceID decides the role of an entry: the reloaded invoice (nonzero)
                    // becomes the bill header on the AP account, and the appended summaries, which
                    // never set InvoiceID, become detail lines on the account for their type.
                    if (Supp[i].InvoiceID == 0)
                    {
                        if (Supp[i].MiscPart)
                        {
                            // ParseAcctNo turns the configured account setting into the account
                            // text for the selected Software; the description comes from the
                            // resource strings.
                            line = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.MiscPartsC);
                            objectDesc = Properties.Resources.sMiscParts;
                        }
                        else
                        {
                            switch (Supp[i].order[0].ItemTypeID)
                            {
                                case cPart.PartType:
                                    line = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.PartsC);
                                    objectDesc = Properties.Resources.sParts;
                                    break;
                                    case cSublet.SubletType:
                                    line = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.SubletC);
                                    objectDesc = Properties.Resources.sSublet;
                                    break;
                                case cFluid.FluidType:
                                    line = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.FluidsC);
                                    objectDesc = Properties.Resources.sFluids;
                                    break;
                                case cTire.TireType:
                                    line = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.TiresC);
                                    objectDesc = Properties.Resources.sTires;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        line = ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.AP);
                        objectDesc = Properties.Resources.sAP;
                    }
                    // With UseCoGLID, every account gets the company GLID appended after
                    // AcctNoDelim, so the same settings can be used per company.
                    if (acctExpSet.acct.UseCoGLID)
                    {
                        line = line + acctExpSet.acct.AcctNoDelim + acctExpSet.acct.GLID;
                    }
                    switch (acctExpSet.acct.Software)
                    {
                        case (int)cGlobalData.accountingProgram.MAS90:
                            if (Supp[i].InvoiceID != 0)
                            {
                                // The due date is the invoice date plus the supplier's Terms in
                                // days from its first stat entry. Example: Terms 30 puts it 30
                                // days after InvDate.
                                System.DateTime dtTerms = Convert.ToDateTime(Supp[i].InvDate);
                                dtTerms = dtTerms.AddDays(Supp[i].supp.stat[0].Terms);
                                // Invoice numbers longer than 10 characters keep only their last
                                // 10. Example: "ABCDEFGHIJKL" becomes "CDEFGHIJKL". Shorter
                                // numbers are written whole; both are upper-cased.
                                if (Supp[i].InvNo.Length > 10)
                                {
                                    strBillLine = Supp[i].supp.stat[0].AcctCode + acctExpSet.acct.FileDelim + Supp[i].InvNo.Substring(Supp[i].InvNo.Length - 10, 10).ToUpper() + acctExpSet.acct.FileDelim + pub.sr.FormatDate(Supp[i].InvDate) + acctExpSet.acct.FileDelim + pub.sr.FormatDate(dtTerms.ToShortDateString()) + acctExpSet.acct.FileDelim + line + acctExpSet.acct.FileDelim + objectDesc + acctExpSet.acct.FileDelim + Supp[i].Total + acctExpSet.acct.FileDelim;
                                }
                                else
                                {
                                    strBillLine = Supp[i].supp.stat[0].AcctCode + acctExpSet.acct.FileDelim + Supp[i].InvNo.ToUpper() + acctExpSet.acct.FileDelim + pub.sr.FormatDate(Supp[i].InvDate) + acctExpSet.acct.FileDelim + pub.sr.FormatDate(dtTerms.ToShortDateString()) + acctExpSet.acct.FileDelim + line + acctExpSet.acct.FileDelim + objectDesc + acctExpSet.acct.FileDelim + Supp[i].Total ;
                                }
                            }
                            else
                            {
                                // Detail lines leave the first four fields empty, then write the
                                // account, the description, another empty field and the negated
                                // ItemTotal. Example: parts of 13.50 are written as -13.50.
                                strBillLine = acctExpSet.acct.FileDelim + acctExpSet.acct.FileDelim + acctExpSet.acct.FileDelim + acctExpSet.acct.FileDelim + line + acctExpSet.acct.FileDelim + objectDesc + acctExpSet.acct.FileDelim + acctExpSet.acct.FileDelim + -Supp[i].ItemTotal;
                                // The last field takes the first available tag: the misc-parts
                                // text, then the order's EstID, then the stock text when StockQty
                                // is nonzero, otherwise it is left empty.
                                if (Supp[i].MiscPart)
                                {
                                    strBillLine = strBillLine + acctExpSet.acct.FileDelim + Properties.Resources.sMiscParts;
                                }
                                else if (Supp[i].order[0].EstID != 0)
                                {
                                    strBillLine = strBillLine + acctExpSet.acct.FileDelim + Supp[i].order[0].EstID;
                                }
                                else if (Supp[i].order[0].StockQty != 0)  // write the inventory part name if avbl
                                {
                                    strBillLine = strBillLine + acctExpSet.acct.FileDelim + Properties.Resources.sStock;
                                }
                                else
                                {
                                    strBillLine = strBillLine + acctExpSet.acct.FileDelim;
                                }
                            }
                            // A delimiter stored as the two characters backslash and t becomes a
                            // real tab character before the line is written.
                            strBillLine = strBillLine.Replace("\\t", "\t");
                            sw.WriteLine(strBillLine);
                            break;
                        case (int)cGlobalData.accountingProgram.QuickBooks:
                            // A header entry starts a new bill. Any earlier bill still pending is
                            // sent first, because the request set is reset just below.
                            if (Supp[i].InvoiceID != 0)
                            {
                                if (Append)
                                {
                                    pub.cQB.responseMsgSet = pub.cQB.sessionManager.DoRequests(pub.cQB.requestMsgSet);
                                    QBFC13Lib.IResponse response = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                                    int statusCode = response.StatusCode;
                                    string statusMessage = response.StatusMessage;
                                    string statusSeverity = response.StatusSeverity;

                                    // A nonzero status code is reported in a message box only; the
                                    // loop goes on, and the invoice is still marked exported.
                                    if (statusCode != 0)
                                    {
                                        string MsgBoxStr = "Invoice #: " + ObjDesc + "\r\n";
                                        MsgBoxStr = MsgBoxStr + "Error #: " + statusCode + "\r\n";
                                        MsgBoxStr = MsgBoxStr + statusMessage + "\r\n";
                                        MsgBoxStr = MsgBoxStr + "Severity: " + statusSeverity;
                                        MessageBox.Show(MsgBoxStr);
                                    }
                                    Append = false;
                                }

                                // The request set is reset before the bill is appended, so each
                                // DoRequests call carries exactly one BillAdd.
                                pub.cQB.ResetQBMsgSetDesktop();
                                BillAdd = pub.cQB.requestMsgSet.AppendBillAddRq();
                                ObjDesc = Supp[i].InvNo;

                                // The vendor is matched by company name, and RefNumber gets the
                                // full InvNo, not the 10-character form used for MAS90.
                                BillAdd.VendorRef.FullName.SetValue(Supp[i].supp.CoName);
                                BillAdd.RefNumber.SetValue(Supp[i].InvNo);
                                System.DateTime dt = Convert.ToDateTime(Supp[i].InvDate);
                                BillAdd.TxnDate.SetValue(dt);
                                Append = true;		// Once set, it remains true until the first iteration of the next supp invoice happens.
                            }
                            else // These are detail lines
                            {
                                // Each detail entry becomes one item line with quantity 1, whose
                                // cost is the summary amount and whose account is the parsed
                                // account text.
                                QBFC13Lib.IORItemLineAdd ORItem = BillAdd.ORItemLineAddList.Append();
                                ORItem.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(line);
                                // ItemTotal is formatted with "f" and parsed back into a double.
                                // Example: 13.5 becomes "13.50", then 13.5.
                                ORItem.ItemLineAdd.Cost.SetValue(System.Convert.ToDouble(Supp[i].ItemTotal.ToString("f")));
                                ORItem.ItemLineAdd.Quantity.SetValue(1);
                                ORItem.ItemLineAdd.Desc.SetValue(objectDesc);
                            }
                            break;
                    }
                }
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90: // MAS90/200
                        sw.Close();
                        sw.Dispose();
                        sw = null;
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // Sends the bill still pending after the loop, then ends the QuickBooks
                        // session opened at the start.
                        pub.cQB.responseMsgSet = pub.cQB.sessionManager.DoRequests(pub.cQB.requestMsgSet);
                        QBFC13Lib.IResponse Response = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                        int StatusCode = Response.StatusCode;
                        string StatusMessage = Response.StatusMessage;
                        string StatusSeverity = Response.StatusSeverity;

                        if (StatusCode != 0)
                        {
                            string MsgBoxStr = "Invoice #: " + ObjDesc + "\r\n";
                            MsgBoxStr = MsgBoxStr + "Error #: " + StatusCode + "\r\n";
                            MsgBoxStr = MsgBoxStr + StatusMessage + "\r\n";
                            MsgBoxStr = MsgBoxStr + "Severity: " + StatusSeverity;
                            MessageBox.Show(MsgBoxStr);
                        }
                        pub.cQB.sessionManager.EndSession();
                        pub.cQB.sessionManager.CloseConnection();
                        break;
                }

                // Marks the invoice exported under the batch number taken at the start; this runs
                // after the file is closed or the bill is sent, whatever the QuickBooks status.
                ChangeInvoiceExport(CID, suppInv.CompanyID, suppInv.InvoiceID, 1, MaxBatchID, cnn, Web, ref err);

                if (OpenedConnection)
                {
                    cnn.Close();
                }
                return true;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (acctExpSet.acct.Software == 2)
                {
                    pub.cQB.sessionManager.EndSession();
                    pub.cQB.sessionManager.CloseConnection();
                }
                // The wait cursor was set only when this method opened the connection, so it is
                // restored only in that case.
                if (OpenedConnection == true)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            // Reached only when an exception was swallowed above; err holds only what the called
            // helpers wrote into it.
            return false;
        }

        /// <summary>
        /// Exports one customer payment: a MAS90 file with a header line and a detail line, or a
        /// QuickBooks journal entry for the amount kept. It then marks the payment exported and
        /// returns true.
        /// </summary>
        public bool SendPaymentToAccounting(int CID, int CompanyID, cPayment.Payment pay, AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            bool success = false;
            string strFilename = null;
            string txtFile = null;
            int MaxBatchID = 0;
            StreamWriter sw = null;

            switch (acctExpSet.acct.Software)
            {
                case (int)cGlobalData.accountingProgram.MAS90:
                    if (acctExpSet.acct.UseCoGLID)
                    {
                        // Same name pattern as the invoice export, but under an AR folder and
                        // keyed by PaymentID. The time stamp is added after the branch, so both
                        // paths get it.
                        strFilename = acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + @"\AR\" + "RW5_Pay_Export_" + pay.PaymentID + "_" + System.DateTime.Now.ToString("yyyy-MM-dd");
                        if (!System.IO.Directory.Exists(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + @"\AR"))
                        {
                            System.IO.Directory.CreateDirectory(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + @"\AR");
                        }
                    }
                    else
                    {
                        strFilename = acctExpSet.acct.ExportPath + "RW5_Pay_Export_" + pay.PaymentID + "_" + System.DateTime.Now.ToString("yyyy-MM-dd");
                    }
                    strFilename = strFilename + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    if (acctExpSet.acct.UseCoGLID)
                    {
                        strFilename = strFilename + "_" + acctExpSet.acct.GLID;
                    }
                    strFilename = strFilename + ".txt";
                    break;
                case (int)cGlobalData.accountingProgram.QuickBooks:
                    if (!pub.cQB.ConnectToQuickBooksDesktop(ref pub.cQB.sessionManager))
                    {
                        return false;
                    }
                    break;
            }

            bool OpenedConnection = false;
            decimal cashTotal = 0;
            decimal cTotal = 0;
            decimal ckTotal = 0;
            decimal ccTotal = 0;
            decimal charTotal = 0;
            decimal gcTotal = 0;
            decimal giftTotal = 0;
            decimal insTotal = 0;
            decimal miscTotal = 0;
            decimal otherTotal = 0;
            decimal tradeTotal = 0;
            decimal writOffTotal = 0;
            decimal extraTotal = 0;
            decimal totalPaid = 0;

            try
            {
                #region "open connection"
                if (cnn.State == ConnectionState.Closed)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    OpenedConnection = true;
                }
                #region "Get the max batchID"
                MaxBatchID = pub.sdr_sql.GetMaxID(CID, true, "tblPayment", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                // The amount kept is the amount tendered minus the change. Example: Amount 50 and
                // Change 5 give totalPaid 45, which is passed to MakeQBPayObject.
                totalPaid = Convert.ToDecimal(pay.Amount - pay.Change);
                switch (pay.payMethod.PayMethodID)
                {
                    case 0:
                        cashTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 1:
                        cTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 2:
                        ckTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 3:
                        ccTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 4:
                        charTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 5:
                        gcTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 6:
                        giftTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 7:
                        insTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 8:
                        miscTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 9:
                        otherTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 10:
                        tradeTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 11:
                        writOffTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                    case 12:
                        extraTotal += Convert.ToDecimal(pay.Amount - pay.Change);
                        break;
                }
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        sw = File.CreateText(strFilename);
                        // The MAS90 file starts with a header line built from the export settings
                        // alone, followed by one detail line for the payment.
                        txtFile = pub.cMAS.MakeMASPayHeaderString(acctExpSet);
                        txtFile = txtFile.Replace("\\t", "\t");
                        sw.WriteLine(txtFile);
                        break;
                }
                #endregion
                #region "write the payment string"
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        // false selects the form of the detail line that this method writes;
                        // SendPaymentDetToAccounting writes both forms.
                        txtFile = pub.cMAS.MakeMASPayDetString(pay, false, acctExpSet);
                        txtFile = txtFile.Replace("\\t", "\t");
                        sw.WriteLine(txtFile);
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // The request set is reset so the journal entry is the only request in
                        // this DoRequests call. MakeQBPayObject fills the entry from the payment
                        // date, the configured pay methods and totalPaid.
                        pub.cQB.ResetQBMsgSetDesktop();
                        QBFC13Lib.IJournalEntryAdd JESAdd;
                        JESAdd = pub.cQB.requestMsgSet.AppendJournalEntryAddRq();
                        pub.cQB.MakeQBPayObject(JESAdd, pub.sr.FormatDate(pay.Date), acctExpSet.arrPayMethod, totalPaid, acctExpSet);
                        pub.cQB.responseMsgSet = pub.cQB.sessionManager.DoRequests(pub.cQB.requestMsgSet);
                        QBFC13Lib.IResponse Response = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                        int StatusCode = Response.StatusCode;
                        string StatusMessage = Response.StatusMessage;
                        string StatusSeverity = Response.StatusSeverity;
                        // A nonzero status is shown to the user, but the method goes on to mark
                        // the payment exported.
                        if (StatusCode != 0)
                        {
                            string MsgBoxStr = "Payment ID:" + pay.PaymentID + "\r\n";
                            MsgBoxStr = MsgBoxStr + "Error #: " + StatusCode + "\r\n";
                            MsgBoxStr = MsgBoxStr + StatusMessage + "\r\n";
                            MsgBoxStr = MsgBoxStr + "Severity: " + StatusSeverity;
                            MessageBox.Show(MsgBoxStr);
                        }
                        break;
                }
                #endregion
                #region "close connection to file / update table tbl.Payment "
                // Marks the payment exported under the new batch number before the file is closed
                // and the QuickBooks session ended.
                ChangePaymentExport(CID, pay.CompanyID, pay.PaymentID, 1, MaxBatchID, cnn, Web, ref err);
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        sw.Close();
                        sw.Dispose();
                        sw = null;
                        break;
                }
                success = true;
                // Ends the QuickBooks session opened at the start; the MAS90 file was already
                // closed above.
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        pub.cQB.sessionManager.EndSession();
                        pub.cQB.sessionManager.CloseConnection();
                        break;
                }
                if (OpenedConnection)
                {
                    cnn.Close();
                }
                #endregion
                #endregion
                return success;
            }
            catch (Exception)
            {
                pub.cQB.sessionManager.EndSession();
                pub.cQB.sessionManager.CloseConnection();
            }
            finally
            {
                if (OpenedConnection == true)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            // Reached only after an exception, once the catch block has ended the QuickBooks
            // session.
            return false;
        }

        /// <summary>
        /// Exports one payment in detail form: for MAS90 it writes two detail lines, the true form
        /// then the false form, to the same file; for QuickBooks it sends a ReceivePaymentAdd
        /// request. It marks the payment exported and returns true when no exception occurs.
        /// </summary>
        public bool SendPaymentDetToAccounting(int CID, int CompanyID, cPayment.Payment pay, AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            bool success = false;
            string strFilename = null;
            string txtFile = null;
            int MaxBatchID = 0;
            StreamWriter sw = null;

            switch (acctExpSet.acct.Software)
            {
                case (int)cGlobalData.accountingProgram.MAS90:
                    if (acctExpSet.acct.UseCoGLID)
                    {
                        // Same AR file naming as SendPaymentToAccounting, so both methods write
                        // into the same folder with the same name pattern.
                        strFilename = acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + @"\AR\" + "RW5_Pay_Export_" + pay.PaymentID + "_" + System.DateTime.Now.ToString("yyyy-MM-dd");
                        if (!System.IO.Directory.Exists(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + @"\AR"))
                        {
                            System.IO.Directory.CreateDirectory(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + @"\AR");
                        }
                    }
                    else
                    {
                        strFilename = acctExpSet.acct.ExportPath + "RW5_Pay_Export_" + pay.PaymentID + "_" + System.DateTime.Now.ToString("yyyy-MM-dd");
                    }
                    strFilename = strFilename + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    if (acctExpSet.acct.UseCoGLID)
                    {
                        strFilename = strFilename + "_" + acctExpSet.acct.GLID;
                    }
                    strFilename = strFilename + ".txt";
                    break;
                case (int)cGlobalData.accountingProgram.QuickBooks:
                    if (!pub.cQB.ConnectToQuickBooksDesktop(ref pub.cQB.sessionManager))
                    {
                        return false;
                    }
                    break;
            }

            bool OpenedConnection = false;
            try
            {

                #region "open connection"
                if (cnn.State == ConnectionState.Closed)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    OpenedConnection = true;
                }
                #region "write the payment string"
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        // The file is created and its first line written before the batch number
                        // is taken, so a failure in GetMaxID leaves a partly written file.
                        sw = File.CreateText(strFilename);
                        txtFile = pub.cMAS.MakeMASPayDetString(pay, true, acctExpSet);
                        txtFile = txtFile.Replace("\\t", "\t");
                        sw.WriteLine(txtFile);
                        break;
                }
                #endregion
                #region "Get the max batchID"
                // One above the largest AcctBatchNo in tblPayment; example: largest 9 gives batch
                // 10.
                MaxBatchID = pub.sdr_sql.GetMaxID(CID, true, "tblPayment", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                #endregion
                #region "write the payment string for each payment detail"
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        // The second line uses the false form; for MAS90 the payment is marked
                        // exported right after this line is written.
                        txtFile = pub.cMAS.MakeMASPayDetString(pay, false, acctExpSet);
                        txtFile = txtFile.Replace("\\t", "\t");
                        sw.WriteLine(txtFile);
                        ChangePaymentExport(CID, pay.CompanyID, pay.PaymentID, 1, MaxBatchID, cnn, Web, ref err);
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // The request set is reset and one ReceivePaymentAdd appended, then sent
                        // at once.
                        pub.cQB.ResetQBMsgSetDesktop();
                        QBFC13Lib.IReceivePaymentAdd ReceivePaymentAdd;
                        ReceivePaymentAdd = pub.cQB.requestMsgSet.AppendReceivePaymentAddRq();
                        pub.cQB.responseMsgSet = pub.cQB.sessionManager.DoRequests(pub.cQB.requestMsgSet);
                        QBFC13Lib.IResponse Response = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                        int StatusCode = Response.StatusCode;
                        string StatusMessage = Response.StatusMessage;
                        string StatusSeverity = Response.StatusSeverity;
                        // Unlike SendPaymentToAccounting, the QuickBooks branch marks the payment
                        // exported only when the status code is 0; otherwise it only shows the
                        // error.
                        if (StatusCode == 0)
                        {
                            ChangePaymentExport(CID, pay.CompanyID, pay.PaymentID, 1, MaxBatchID, cnn, Web, ref err);
                        }
                        else
                        {
                            string MsgBoxStr = "Payment ID: " + pay.PaymentID + "\r\n";
                            MsgBoxStr = MsgBoxStr + "Error #: " + StatusCode + "\r\n";
                            MsgBoxStr = MsgBoxStr + StatusMessage + "\r\n";
                            MsgBoxStr = MsgBoxStr + "Severity: " + StatusSeverity;
                            MessageBox.Show(MsgBoxStr);
                        }
                        break;
                }
                #endregion
                #region "close connection"
                // success is set before the file is closed and the session ended, so an exception
                // during the close steps still ends in the catch and returns false.
                success = true;
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        sw.Close();
                        sw.Dispose();
                        sw = null;
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        pub.cQB.sessionManager.EndSession();
                        pub.cQB.sessionManager.CloseConnection();
                        break;
                }
                if (OpenedConnection)
                {
                    cnn.Close();
                }
                #endregion
                #endregion
                return success;
            }
            catch (Exception)
            {
                pub.cQB.sessionManager.EndSession();
                pub.cQB.sessionManager.CloseConnection();
            }
            finally
            {
                if (OpenedConnection == true)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            // Reached only after an exception, once the catch block has ended the QuickBooks
            // session.
            return false;
        }
    }
}
