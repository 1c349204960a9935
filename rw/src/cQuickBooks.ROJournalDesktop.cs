/*
 * Posts one journal entry for a repair-order export to QuickBooks Desktop through the QBFC session
 * API. Each nonzero revenue or tax amount becomes a credit line and a discount becomes a debit
 * line. The net of these amounts is debited to the AR journal account so the entry balances. The
 * request is appended to the class's shared requestMsgSet and the reply is stored in
 * responseMsgSet. If no session manager is passed in, the method opens its own connection and
 * closes it again after sending.
 */
using Intuit.Ipp.DataService;
using Intuit.Ipp.Security;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace rw.dll
{
    public partial class cQuickBooks
    {

        /// <summary>
        /// Returns true only when QuickBooks reports status code 0 for the first response. A
        /// QuickBooks error shows a message box and returns false. An exception is passed to
        /// TrapError, which receives Web and err, and the method returns false.
        /// </summary>
        public bool CreateROJournalDesktop(cAcctExport.AcctExportROValues acctExportValues, ref QBFC13Lib.QBSessionManager sessionManager, cAcctExport.AccountExportSettings acctExpSet, bool Web, ref string err)
        {
            // Records whether this call opened the session, so only a session opened here is ended
            // and closed further down.
            bool lSessionBeginByMe = false;
            bool returnValue = false;

            // A null manager means the caller has no open session, so one is created here. A
            // caller-supplied manager is used as is, and requestMsgSet is not reset for it.
            if (sessionManager == null)
            {
                if (!ConnectToQuickBooksDesktop(ref sessionManager))
                {
                    return false;
                }
                //this app opened the connection to QB so it should close it
                lSessionBeginByMe = true;
                // Runs only for a session opened here, before requestMsgSet is used to build the
                // entry.
                ResetQBMsgSetDesktop(ref sessionManager);

            }


            try
            {
                //create a journal entry in QB
                var journalAdd = requestMsgSet.AppendJournalEntryAddRq();
                // The reference number comes from a resource string, not from acctExportValues.
                journalAdd.RefNumber.SetValue(Properties.Resources.sRWInvoice);
                // The date is formatted by FormatDate2 and parsed back by Convert.ToDateTime, so
                // the string format must be one the current culture can parse.
                journalAdd.TxnDate.SetValue(Convert.ToDateTime(pub.sr.FormatDate2(acctExportValues.Date)));

                // Zero amounts are skipped so the entry only holds lines with value. Negative
                // amounts are not zero, so they still produce a credit line with a negative
                // amount.
                if (acctExportValues.PartsR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    // ParseAcctNo turns the configured account setting into the full account name
                    // QuickBooks matches on, according to acct.Software.
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.PartsR));
                    // ToString("f") rounds the decimal to two places before it becomes a double.
                    // For example, 12.3456 becomes "12.35" and then 12.35. Formatting and parsing
                    // both use the current culture.
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.PartsR.ToString("f")));
                    // Memo text is built from the resource prefix, the category name and the
                    // formatted date, and the other category lines repeat this pattern.
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " "+Properties.Resources.sParts+" " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.LaborR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.LaborR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.LaborR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sLabor + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.SubletR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.SubletR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.SubletR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sSublet + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.FluidsR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.FluidsR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.FluidsR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sFluids + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.MiscPartsR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.MiscPartsR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.MiscPartsR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sMiscParts + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.HazWasteR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.HazWasteR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.HazWasteR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sHazWaste + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                // The five Var lines take their memo caption from the user-defined names in
                // acctExpSet.var instead of resource strings.
                if (acctExportValues.Var1R != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var1R));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.Var1R.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var1 + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.Var2R != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var2R));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.Var2R.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var2 + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.Var3R != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var3R));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.Var3R.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var3 + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.Var4R != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var4R));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.Var4R.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var4 + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.Var5R != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var5R));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.Var5R.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var5 + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.TiresR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.TiresR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.TiresR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sTires + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.RdHazR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.RdHazR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.RdHazR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sRdHaz + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.StDispR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.StDispR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.StDispR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sStDisp + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.DispFeeR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.DispFeeR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.DispFeeR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sDispFee + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.FETR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.FETR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.FETR.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sFET + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.TireVarR != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.TireVarR));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.TireVarR.ToString("f")));
                    // The caption for the tire variable line comes from acctExpSet.TireVarCap.
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.TireVarCap + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }
                if (acctExportValues.Discount != 0)
                {
                    // The discount is the only debit among the category lines because it reduces
                    // what the customer owes.
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalDebitLine;
                    // Unlike the other lines, the discount account name is passed as stored,
                    // without going through ParseAcctNo.
                    journalLine.AccountRef.FullName.SetValue(acctExpSet.acct.Discount);
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.Discount.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sDiscount + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }

                // Sales tax is credited like the revenue categories and is included in the total
                // below.
                if (acctExportValues.SalesTax != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.SalesTax));
                    journalLine.Amount.SetValue(Convert.ToDouble(acctExportValues.SalesTax.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sTax + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }

                // The total equals all credits minus the discount, so debiting it balances the
                // entry. For example, Parts 100, Labor 50, Discount 10 and Tax 7 give a total of
                // 147. The credits sum to 157 and the debits to 10 + 147 = 157.
                decimal Total = acctExportValues.PartsR + acctExportValues.LaborR + acctExportValues.SubletR + acctExportValues.FluidsR + acctExportValues.MiscPartsR + acctExportValues.HazWasteR + acctExportValues.Var1R + acctExportValues.Var2R + acctExportValues.Var3R + acctExportValues.Var4R + acctExportValues.Var5R + acctExportValues.TiresR + acctExportValues.RdHazR + acctExportValues.StDispR + acctExportValues.DispFeeR + acctExportValues.FETR + acctExportValues.TireVarR - acctExportValues.Discount + acctExportValues.SalesTax;


                // A nonzero total is debited to the ARJournal account. A negative total produces a
                // debit line with a negative amount.
                if (Total != 0)
                {
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalDebitLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.ARJournal));
                    journalLine.Amount.SetValue(Convert.ToDouble(Total.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sAR + " " + pub.sr.FormatDate2(acctExportValues.Date));

                }
                else
                {
                    // When the total is zero, the entry still gets a zero-amount credit line to
                    // the SalesTax account and a zero-amount debit line.
                    var journalLine = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                    journalLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.SalesTax));
                    journalLine.Amount.SetValue(Convert.ToDouble(0.ToString("f")));
                    journalLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sTax + " " + pub.sr.FormatDate2(acctExportValues.Date));

                    var debitLine = journalAdd.ORJournalLineList.Append().JournalDebitLine;
                    // This zero-amount branch debits the AR account, whereas the nonzero branch
                    // debits ARJournal.
                    debitLine.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.AR));
                    debitLine.Amount.SetValue(Convert.ToDouble(0.ToString("f")));
                    debitLine.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sAR + " " + pub.sr.FormatDate2(acctExportValues.Date));
                }

                // DoRequests sends every request in requestMsgSet in one round trip and replaces
                // the shared responseMsgSet.
                responseMsgSet = sessionManager.DoRequests(requestMsgSet);
                // Only the first response is checked, so the journal entry is expected to be the
                // first request in the set.
                QBFC13Lib.IResponse response = responseMsgSet.ResponseList.GetAt(0);
                int ResponseStatusCode = response.StatusCode;
                string ResponseStatusMessage = response.StatusMessage;
                string ResponseStatusSeverity = response.StatusSeverity;


                // A nonzero status code is treated as failure even when it is only a warning. The
                // message box is owned by pub.app.Owner.
                if (response.StatusCode != 0)
                {
                    MessageBox.Show(pub.app.Owner, "QB Error: " + response.StatusCode + " - " + response.StatusMessage);
                }
                else
                {
                    returnValue = true;
                }

                // A session supplied by the caller is left open for the caller to reuse or close.
                if (lSessionBeginByMe)
                {
                    // EndSession is called before CloseConnection, and the ref variable is then
                    // set to null so the caller does not keep a closed manager.
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
            }
            catch (Exception ex)
            {
                // The class name and the current method name are passed along with the exception.
                // Web and err are handed to TrapError, which may write into err through its ref
                // parameter.
                pub.sr.TrapError(ex, this.ToString(), (MethodBase.GetCurrentMethod()).Name, null, Web, ref err);
            }
            // returnValue is still false on every path except a status code of 0.
            return returnValue;
        }

    }
}
