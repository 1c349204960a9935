/*
 * Posts one set of export amounts to QuickBooks Online as a single journal entry, and reads back
 * one invoice by its QuickBooks ID. CreateROJournalOnline builds a debit line for each non-zero
 * revenue, fee and tax amount, a credit line for any discount and one receivable credit line for
 * the net total. It resolves every line's account through GetAccountID, then sends the finished
 * entry with DataService.Add. Both methods accept a DataService by reference, or open one through
 * ConnectToQuickBooksOnline and clear the reference again after success. Exceptions go to
 * pub.sr.TrapError, which writes err, and end in a false or null return.
 */
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Security;
using System;
using System.Web;
using System.Windows.Forms;
using static rw.dll.cAcctExport;
using static rw.dll.Properties.Resources;

namespace rw.dll
{
    public partial class cQuickBooks
    {
        /// <summary>
        /// Lines are appended in a fixed order: seventeen revenue and fee amounts, then discount,
        /// sales tax and finally the receivable credit. Each amount is compared only with zero, so
        /// negative amounts also get a line and are posted with their sign. Returns true as soon as
        /// service.Add returns without throwing. Returns false if no connection can be opened or
        /// any step throws, with err filled by ConnectToQuickBooksOnline or TrapError.
        /// </summary>
        public bool CreateROJournalOnline(QBAccounts[] accts, cAcctExport.AcctExportROValues acctExportValues, ref DataService service, cAcctExport.AccountExportSettings acctExpSet, bool Web, ref string err)
        {
            // Tracks whether the connection was opened by this call, so that only such a
            // connection is removed from the caller's reference at the end; a service the caller
            // passed in is left assigned and can be reused across several exports.
            bool serviceInstantiated = false;
            if (service == null)
            {
                // A failed connection returns false before the try block, so TrapError is not
                // called on this path and err holds only what ConnectToQuickBooksOnline wrote.
                if (!ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err))
                {
                    return false;
                }
                serviceInstantiated = true;
            }
            try
            {
                JournalEntry journal = new JournalEntry();
                // The SDK's generated classes serialize value-type fields only when the matching
                // Specified flag is true, which is why every date, amount and enum assignment in
                // this file is paired with one.
                journal.TxnDate = Convert.ToDateTime(acctExportValues.Date);
                journal.TxnDateSpecified = true;
                // DocNumber is the same resource string for every entry this method posts, so it
                // does not tell one exported journal from another.
                journal.DocNumber = rw.dll.Properties.Resources.sRWInvoice;
                // GetItemCount gives the number of debit and discount lines, and the extra slot
                // holds the receivable credit line. Index i below advances only for non-zero
                // amounts, so the array length has to match the number of non-zero items or an
                // assignment lands outside it. Example: with four items, count is 5 and slots 0 to
                // 4 are filled, the last one by the receivable line.
                int count = GetItemCount(acctExportValues) + 1;
                // Because one slot is always added, count is zero only when GetItemCount returns
                // -1. In that case the entry gets one empty slot and no lines are built.
                if (count == 0)
                {
                    journal.Line = new Line[1];
                }
                else
                {
                    journal.Line = new Line[count];
                    // i serves both as the next free array slot and as the line Id. Ids therefore
                    // run "0", "1", "2" in the order of the blocks below, with zero amounts
                    // leaving no gap.
                    int i = 0;

                    // Every block below has the same shape: skip a zero amount, create a Line with
                    // the next Id, round the amount, build a description, attach a
                    // JournalEntryLineDetail with a posting side and the mapped account, store the
                    // line and advance i.
                    if (acctExportValues.PartsR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        // Formatting with "f" and parsing the text back rounds the amount to two
                        // decimals. For example, 12.3456 becomes 12.35. Both steps use the current
                        // culture, so the decimal separator matches on the way out and back.
                        line.Amount = Convert.ToDecimal(acctExportValues.PartsR.ToString("f"));
                        line.AmountSpecified = true;
                        // Each description joins the resource prefix, the category caption and the
                        // date as formatted by pub.sr.FormatDate2, with single spaces between
                        // them.
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sParts + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        // The configured account setting is first passed through ParseAcctNo
                        // together with the Software value, then matched against accts by
                        // GetAccountID. The resulting ID, converted to text, becomes the account
                        // reference that QuickBooks receives.
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.PartsR)).ToString() };
                        // The detail object carries the posting side and the account, and
                        // DetailType tells the service to read it as journal entry line detail.
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    // If the parts amount was zero, this labor line takes slot 0 and Id "0",
                    // because i still holds its starting value.
                    if (acctExportValues.LaborR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.LaborR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sLabor + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.LaborR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    if (acctExportValues.SubletR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.SubletR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sSublet + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.SubletR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    if (acctExportValues.FluidsR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.FluidsR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sFluids + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.FluidsR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    if (acctExportValues.MiscPartsR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.MiscPartsR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sMiscParts + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.MiscPartsR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    if (acctExportValues.HazWasteR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.HazWasteR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sHazWaste + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.HazWasteR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }

                    // Var1R through Var5R take their descriptions from the captions in
                    // acctExpSet.var rather than from resource strings, so whatever text is
                    // configured there appears in the posted line.
                    if (acctExportValues.Var1R != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.Var1R.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var1 + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var1R)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    // Same as the Var1R block, with the second configured caption and the Var2R
                    // account setting.
                    if (acctExportValues.Var2R != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.Var2R.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var2 + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var2R)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    // Same pattern, using the third configured caption and the Var3R account
                    // setting.
                    if (acctExportValues.Var3R != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.Var3R.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var3 + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var3R)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    // Same pattern, using the fourth configured caption and the Var4R account
                    // setting.
                    if (acctExportValues.Var4R != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.Var4R.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var4 + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var4R)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    // Same pattern, using the fifth configured caption and the Var5R account
                    // setting.
                    if (acctExportValues.Var5R != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.Var5R.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var5 + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Var5R)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    // The tire and disposal amounts from here to the TireVarR block go back to
                    // resource captions and use their own account settings.
                    if (acctExportValues.TiresR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.TiresR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sTires + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.TiresR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    if (acctExportValues.RdHazR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.RdHazR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sRdHaz + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.RdHazR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    if (acctExportValues.StDispR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.StDispR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sStDisp + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.StDispR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    if (acctExportValues.DispFeeR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.DispFeeR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sDispFee + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.DispFeeR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    if (acctExportValues.FETR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.FETR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sFET + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.FETR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    // This line's caption comes from acctExpSet.TireVarCap rather than from a
                    // resource string or the var captions.
                    if (acctExportValues.TireVarR != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.TireVarR.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + acctExpSet.TireVarCap + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.TireVarR)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    // The discount is posted as a credit with its own positive amount, while the
                    // receivable credit line below subtracts it, so the entry balances; keep this
                    // sign pairing unless the credit formula changes with it.
                    if (acctExportValues.Discount != Convert.ToDecimal(0.00))
                    {
                        // Its slot and Id follow the last non-zero debit line, so with parts and
                        // labor both set this discount line gets Id "2".
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.Discount.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sDiscount + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Credit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.Discount)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }
                    // Sales tax is posted as a debit like the revenue amounts. The receivable
                    // total below adds it rather than subtracting it.
                    if (acctExportValues.SalesTax != Convert.ToDecimal(0.00))
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        line.Amount = Convert.ToDecimal(acctExportValues.SalesTax.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sTax + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Debit;
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.SalesTax)).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        journal.Line[i] = line;
                        i++;
                    }

                    // Receivable credit is the sum of every revenue and fee amount plus tax, minus
                    // the discount. Example: parts 100.00, labor 50.00, tax 12.00, discount 10.00
                    // gives 152.00. The sum stays decimal, so large totals keep their cents.
                    decimal amountValue = acctExportValues.PartsR + acctExportValues.LaborR + acctExportValues.SubletR + acctExportValues.FluidsR
                        + acctExportValues.MiscPartsR + acctExportValues.HazWasteR + acctExportValues.Var1R + acctExportValues.Var2R + acctExportValues.Var3R
                        + acctExportValues.Var4R + acctExportValues.Var5R
                        + acctExportValues.TiresR + acctExportValues.RdHazR + acctExportValues.StDispR + acctExportValues.DispFeeR + acctExportValues.FETR
                        + acctExportValues.TireVarR - acctExportValues.Discount + acctExportValues.SalesTax;

                    // A net total of zero, such as parts 10.00 with a discount of 10.00, writes no
                    // receivable line, and the slot reserved for it stays null.
                    if (amountValue != 0) //QB will not accept a 0.00 value
                    {
                        Line line = new Line();
                        line.Id = i.ToString();
                        // The receivable amount is rounded to two decimals in the same way as the
                        // other lines. The total itself was summed from the unrounded values.
                        line.Amount = Convert.ToDecimal(amountValue.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sAR + " " + pub.sr.FormatDate2(acctExportValues.Date);
                        line.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                        line.DetailTypeSpecified = true;
                        JournalEntryLineDetail lineDetail = new JournalEntryLineDetail();
                        lineDetail.PostingTypeSpecified = true;
                        lineDetail.PostingType = PostingTypeEnum.Credit;
                        // The receivable account setting goes to GetAccountID as it stands,
                        // without the ParseAcctNo step that every other line in this method uses.
                        lineDetail.AccountRef = new ReferenceType() { Value = GetAccountID(accts, acctExpSet.acct.ARJournal).ToString() };
                        line.AnyIntuitObject = lineDetail;
                        // i is not advanced after this line because no further line follows it.
                        journal.Line[i] = line;
                    }

                }

                // Marks the entry as an ordinary journal entry rather than an adjusting one.
                journal.Adjustment = false;

                // The whole entry is sent in one request. The returned entry is not read; success
                // means only that Add returned without throwing.
                JournalEntry addedJournal = service.Add(journal);

                // The reset happens only on this success path, after Add. A caller that passed in
                // its own service keeps it for the next export.
                if (serviceInstantiated == true)
                {
                    service = null;
                }

                return true;
            }
            catch (Exception ex)
            {
                // TrapError receives the exception, this object's ToString, the method name from
                // reflection and the err reference. Control then falls through to the final return
                // false.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }
        /// <summary>
        /// Fetches one invoice by its QuickBooks ID. Returns null when the connection cannot be
        /// opened or the lookup throws, and otherwise returns whatever FindById gives back.
        /// </summary>
        public Invoice GetInvoiceOnline(string QBID, ref DataService service, cAcctExport.AccountExportSettings acctExpSet,bool Web, ref string err)
        {
            // Same ownership rule as in CreateROJournalOnline: only a connection opened by this
            // call is removed from the caller's reference afterwards.
            bool serviceInstantiated = false;
            Invoice foundInvoice = null;
            if (service == null)
            {
                // On a failed connection foundInvoice is still null, so the early return gives the
                // caller null with err set by ConnectToQuickBooksOnline.
                if (!ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err))
                {
                    return foundInvoice;
                }
                serviceInstantiated = true;
            }

            try
            {
                // FindById takes an entity instance rather than a bare ID. Only Id is set on it,
                // and the entity's type decides which kind of record the service fetches.
                Invoice invoiceById = new Invoice();
                invoiceById.Id = QBID;
                foundInvoice = service.FindById(invoiceById);

                // The only statement after FindById is this reset, which cannot throw, so any
                // exception caught below leaves foundInvoice null.
                if (serviceInstantiated == true)
                {
                    service = null;
                }

            }
            catch (Exception ex)
            {
                // After the error is recorded in err, the method falls through and returns null.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null,Web,ref err);
            }
            return foundInvoice;
        }
    }
}
