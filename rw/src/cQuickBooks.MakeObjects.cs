/*
 * Turns the program's own records into QuickBooks objects: a customer record is copied onto an
 * Intuit QuickBooks Online Customer, and daily totals become debit and credit lines on a QBFC
 * journal entry add request. The customer method fills names, billing and shipping addresses,
 * phones and flags, and passes each text field through TrimData with a fixed length per field. The
 * two journal methods each take the same Date string as both the reference number and the
 * transaction date. Both add only lines whose amount is nonzero, and they look up account names
 * through pub.cAcctExport.ParseAcctNo. Customer errors are caught and reported through
 * pub.sr.TrapError and err, while journal errors propagate to the caller.
 */
using System;
using System.Reflection;

namespace rw.dll
{
    public partial class cQuickBooks
    {
        /// <summary>
        ///     For creating the actual customer data object (should be qbcust but done this way because referenceby form)
        /// </summary>
        /// <param name="cust"></param>
        /// <param name="qbCust"></param>
        public void MakeQBCustObjectOnline(cCust.Customer cust, ref Intuit.Ipp.Data.Customer qbCust,
            bool FirstLast, bool Update, bool Web, ref string err)
        {
            // Any exception below is handed to TrapError and the method returns early, so qbCust
            // can be left partly filled; the caller must check err rather than rely on an
            // exception.
            try
            {
                //set the ID's so it updates the customer
                if (Update)
                {
                    // Only an update copies the stored Id and SyncToken. QuickBooks Online matches
                    // an update to an existing customer by Id and requires its current SyncToken,
                    // so without them the object describes a new customer.
                    qbCust.Id = cust.QBID;
                    qbCust.SyncToken = cust.QBEditToken;
                }

                // Name and company fields are only written when the source is not empty, so an
                // empty value leaves whatever qbCust already held. A null field is not equal to ""
                // and is still passed to TrimData. Given and family names get a length of 25, the
                // middle name 5 and the company 41.
                if (cust.First != "")
                    qbCust.GivenName = TrimData(cust.First, 25);

                if (cust.Mid != "")
                    qbCust.MiddleName = TrimData(cust.Mid, 5);

                if (cust.Last != "")
                    qbCust.FamilyName = TrimData(cust.Last, 25);

                // don't wipe out business name when syncing customer back to Multi - 06/21/17
                if (cust.Co != "")
                    qbCust.CompanyName = TrimData(cust.Co, 41);

                // Unlike the name fields, the billing address is replaced with a fresh object on
                // every call. Any address already on qbCust is discarded, and a part that is empty
                // in cust ends up unset rather than keeping an old value.
                qbCust.BillAddr = new Intuit.Ipp.Data.PhysicalAddress();

                // Line1 is always set, from GetCustString with the FirstLast flag passed straight
                // through. Because of this the street lines Add1 and Add2 move down to Line2 and
                // Line3.
                qbCust.BillAddr.Line1 =
                    TrimData(pub.cCust.GetCustString(cust, FirstLast), 41); //custBox + custParty

                if (cust.Add1 != "")
                    qbCust.BillAddr.Line2 = TrimData(cust.Add1, 41);
                if (cust.Add2 != "")
                    qbCust.BillAddr.Line3 = TrimData(cust.Add2, 41);
                if (cust.City != "")
                    qbCust.BillAddr.City = TrimData(cust.City, 31);
                if (cust.State != "")
                    qbCust.BillAddr.CountrySubDivisionCode = TrimData(cust.State, 21);
                if (cust.Zip != "")
                    qbCust.BillAddr.PostalCode = TrimData(cust.Zip, 13);
                if (cust.Country != "")
                    qbCust.BillAddr.Country = TrimData(cust.Country, 29);

                // The shipping address is also rebuilt on every call. ShipSameAs chooses whether
                // it copies the billing source fields or uses the separate Ship fields.
                qbCust.ShipAddr = new Intuit.Ipp.Data.PhysicalAddress();

                if (cust.ShipSameAs)
                {
                    // This branch repeats the billing mapping field for field, with the same
                    // lengths, so both addresses come out identical.
                    qbCust.ShipAddr.Line1 = TrimData(pub.cCust.GetCustString(cust, FirstLast), 41); //custBox + custParty

                    if (cust.Add1 != "")
                        qbCust.ShipAddr.Line2 = TrimData(cust.Add1, 41);

                    if (cust.Add2 != "")
                        qbCust.ShipAddr.Line3 = TrimData(cust.Add2, 41);

                    if (cust.City != "")
                        qbCust.ShipAddr.City = TrimData(cust.City, 31);

                    if (cust.State != "")
                        qbCust.ShipAddr.CountrySubDivisionCode = TrimData(cust.State, 21);

                    if (cust.Zip != "")
                        qbCust.ShipAddr.PostalCode = TrimData(cust.Zip, 13);

                    if (cust.Country != "")
                        qbCust.ShipAddr.Country = TrimData(cust.Country, 29);
                }
                else
                {
                    // ShipName is written without the empty check the other shipping fields have,
                    // so Line1 is assigned even when the ship name is empty.
                    qbCust.ShipAddr.Line1 = TrimData(cust.ShipName, 41);


                    if (cust.ShipAdd1 != "")
                        qbCust.ShipAddr.Line2 = TrimData(cust.ShipAdd1, 41);

                    if (cust.ShipAdd2 != "")
                        qbCust.ShipAddr.Line3 = TrimData(cust.ShipAdd2, 41);

                    if (cust.ShipCity != "")
                        qbCust.ShipAddr.City = TrimData(cust.ShipCity, 31);

                    if (cust.ShipState != "")
                        qbCust.ShipAddr.CountrySubDivisionCode = TrimData(cust.ShipState, 21);

                    if (cust.ShipZip != "")
                        qbCust.ShipAddr.PostalCode = TrimData(cust.ShipZip, 13);

                    if (cust.ShipCountry != "")
                        qbCust.ShipAddr.Country = TrimData(cust.ShipCountry, 29);
                }

                // need to add for QBO 05162017
                string custHome = "";
                string custPhone = "";
                // GetQBCustPhone fills both strings through ref parameters. Either one may stay
                // empty, and each is checked separately below.
                GetQBCustPhone(cust, ref custHome, ref custPhone);

                // A TelephoneNumber is created only for a nonempty number. When the number is
                // empty, any PrimaryPhone or AlternatePhone already on qbCust is left as it was,
                // not cleared.
                if (custHome != "")
                {
                    qbCust.PrimaryPhone = new Intuit.Ipp.Data.TelephoneNumber();
                    qbCust.PrimaryPhone.FreeFormNumber = TrimData(custHome, 21);
                }

                if (custPhone != "")
                {
                    qbCust.AlternatePhone = new Intuit.Ipp.Data.TelephoneNumber();
                    qbCust.AlternatePhone.FreeFormNumber = TrimData(custPhone, 21);
                }

                if (cust.Notes != "")
                    qbCust.Notes = TrimData(cust.Notes, 255);

                // Active is copied unconditionally, so the local active state always overwrites
                // the QuickBooks value.
                qbCust.Active = cust.Active;

                
                // Taxable is forced to false on every create and update, whatever the local record
                // says.
                qbCust.Taxable = false; // this will override and have qb input it's own tax assessment
            }

            catch (Exception e)
            {
                // TrapError receives the exception, this object's ToString() as the source, the
                // current method name found through reflection, and the Web flag. The message
                // comes back through the ref err and the exception is not rethrown.
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return;
            }
        }

        /// <summary>
        ///     Adds a debit line for each payment method that has a total
        /// </summary>
        /// <param name="journalAdd"></param>
        /// <param name="Date"></param>
        /// <param name="arrPayMethod"></param>
        /// <param name="AR"></param>
        /// <param name="acctExpSet"></param>
        public void MakeQBPayObject(QBFC13Lib.IJournalEntryAdd journalAdd, string Date,
            cPayMethod.PaymentMethod[] arrPayMethod, decimal AR, cAcctExport.AccountExportSettings acctExpSet)
        {
            // Date is used as the journal reference number as it is, then parsed with
            // Convert.ToDateTime under the current culture. A string that will not parse throws
            // FormatException here, before any line is added, and nothing in this method catches
            // it.
            journalAdd.RefNumber.SetValue(Date);
            journalAdd.TxnDate.SetValue(Convert.ToDateTime(Date));


            // Every payment method is visited in array order, and each one with a nonzero Total
            // becomes one debit line. Zero totals add nothing, while a negative total still adds a
            // debit with a negative amount.
            for (var i = 0; i <= arrPayMethod.Length - 1; i++)
            {
                if (arrPayMethod[i].Total != 0)
                {
                    var debit = journalAdd.ORJournalLineList.Append().JournalDebitLine;

                    debit.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                        arrPayMethod[i].AcctNo));
                    // The decimal is formatted with "f", which rounds to the culture's default
                    // number of decimal places (two in common cultures), and is then parsed back
                    // to a double for the QBFC amount. For example 19.999m becomes "20.00" and
                    // then 20.0.
                    debit.Amount.SetValue(Convert.ToDouble(arrPayMethod[i].Total.ToString("f")));
                    // The memo joins the resource prefix, the payment method title and the date
                    // string with spaces, for example prefix + " Cash " + Date.
                    debit.Memo.SetValue(Properties.Resources.sRW + " " + arrPayMethod[i].Title + " " + Date);
                }
            }
        }

        /// <summary>
        ///     Adds the AR to balance Debits and Credits
        /// </summary>
        /// <param name="journalAdd"></param>
        /// <param name="Date"></param>
        /// <param name="PartsR"></param>
        /// <param name="LaborR"></param>
        /// <param name="SubletR"></param>
        /// <param name="FluidsR"></param>
        /// <param name="MiscPartsR"></param>
        /// <param name="HazWasteR"></param>
        /// <param name="Var1R"></param>
        /// <param name="Var2R"></param>
        /// <param name="Var3R"></param>
        /// <param name="Var4R"></param>
        /// <param name="Var5R"></param>
        /// <param name="TiresR"></param>
        /// <param name="RdHazR"></param>
        /// <param name="StDispR"></param>
        /// <param name="DispFeeR"></param>
        /// <param name="FETR"></param>
        /// <param name="AR"></param>
        /// <param name="TireVarR"></param>
        public void MakeQBROJournalObject(ref QBFC13Lib.IJournalEntryAdd journalAdd, string Date,
            decimal PartsR, decimal LaborR, decimal SubletR, decimal FluidsR,
            decimal MiscPartsR, decimal HazWasteR, decimal Var1R, decimal Var2R,
            decimal Var3R, decimal Var4R, decimal Var5R, decimal TiresR, decimal RdHazR,
            decimal StDispR, decimal DispFeeR, decimal FETR, decimal TireVarR,
            decimal Discount, decimal SalesTax, decimal AR, cAcctExport.AccountExportSettings acctExpSet)
        {
            // The reference number and date are set exactly as in MakeQBPayObject, and a date that
            // will not parse throws before any line is appended.
            journalAdd.RefNumber.SetValue(Date);
            journalAdd.TxnDate.SetValue(Convert.ToDateTime(Date));

            // Each revenue category follows the same pattern: it is skipped when zero, and
            // otherwise adds a credit line to its mapped account with the amount rounded through
            // "f". The lines are appended in the order of these blocks.
            if (PartsR != 0)
            {
                var crParts = journalAdd.ORJournalLineList.Append().JournalCreditLine;
                crParts.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.PartsR));
                crParts.Amount.SetValue(Convert.ToDouble(PartsR.ToString("f")));
                crParts.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sParts + " " + Date);
            }

            if (LaborR != 0)
            {
                var crLabor = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crLabor.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.LaborR));
                crLabor.Amount.SetValue(Convert.ToDouble(LaborR.ToString("f")));
                crLabor.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sLabor + " " + Date);
            }

            if (SubletR != 0)
            {
                var crSublet = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crSublet.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.SubletR));
                crSublet.Amount.SetValue(Convert.ToDouble(SubletR.ToString("f")));
                crSublet.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sSublet + " " + Date);
            }

            if (FluidsR != 0)
            {
                var crFluids = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crFluids.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.FluidsR));
                crFluids.Amount.SetValue(Convert.ToDouble(FluidsR.ToString("f")));
                crFluids.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sFluids + " " + Date);
            }

            if (MiscPartsR != 0)
            {
                var crMiscParts = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crMiscParts.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.MiscPartsR));
                crMiscParts.Amount.SetValue(Convert.ToDouble(MiscPartsR.ToString("f")));
                crMiscParts.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sMiscParts + " " +
                                          Date);
            }

            if (HazWasteR != 0)
            {
                var crHaz = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crHaz.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.HazWasteR));
                crHaz.Amount.SetValue(Convert.ToDouble(HazWasteR.ToString("f")));
                crHaz.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sHazWaste + " " + Date);
            }

            if (Var1R != 0)
            {
                var crVar1 = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crVar1.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.Var1R));
                crVar1.Amount.SetValue(Convert.ToDouble(Var1R.ToString("f")));
                // The Var1 to Var5 memos use captions from acctExpSet.var instead of fixed
                // resource strings, so the memo text follows whatever captions are configured.
                crVar1.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var1 + " " + Date);
            }

            if (Var2R != 0)
            {
                var crVar2 = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crVar2.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.Var2R));
                crVar2.Amount.SetValue(Convert.ToDouble(Var2R.ToString("f")));
                crVar2.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var2 + " " + Date);
            }

            if (Var3R != 0)
            {
                var crVar3 = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crVar3.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.Var3R));
                crVar3.Amount.SetValue(Convert.ToDouble(Var3R.ToString("f")));
                crVar3.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var3 + " " + Date);
            }

            if (Var4R != 0)
            {
                var crVar4 = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crVar4.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.Var4R));
                crVar4.Amount.SetValue(Convert.ToDouble(Var4R.ToString("f")));
                crVar4.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var4 + " " + Date);
            }

            if (Var5R != 0)
            {
                var crVar5 = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crVar5.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.Var5R));
                crVar5.Amount.SetValue(Convert.ToDouble(Var5R.ToString("f")));
                crVar5.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.var.Var5 + " " + Date);
            }

            if (TiresR != 0)
            {
                var crTires = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crTires.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.TiresR));
                crTires.Amount.SetValue(Convert.ToDouble(TiresR.ToString("f")));
                crTires.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sTires + " " + Date);
            }

            if (RdHazR != 0)
            {
                var crRdHaz = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crRdHaz.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.RdHazR));
                crRdHaz.Amount.SetValue(Convert.ToDouble(RdHazR.ToString("f")));
                crRdHaz.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sRdHaz + " " + Date);
            }

            if (StDispR != 0)
            {
                var crStDis = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crStDis.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.StDispR));
                crStDis.Amount.SetValue(Convert.ToDouble(StDispR.ToString("f")));
                crStDis.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sStDisp + " " + Date);
            }

            if (DispFeeR != 0)
            {
                var crDispF = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crDispF.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.DispFeeR));
                crDispF.Amount.SetValue(Convert.ToDouble(DispFeeR.ToString("f")));
                crDispF.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sDispFee + " " + Date);
            }

            if (FETR != 0)
            {
                var crFet = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crFet.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.FETR));
                crFet.Amount.SetValue(Convert.ToDouble(FETR.ToString("f")));
                crFet.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sFET + " " + Date);
            }

            if (TireVarR != 0)
            {
                var crTireVar = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crTireVar.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.TireVarR));
                crTireVar.Amount.SetValue(Convert.ToDouble(TireVarR.ToString("f")));
                // The tire variable line likewise takes its memo caption from
                // acctExpSet.TireVarCap.
                crTireVar.Memo.SetValue(Properties.Resources.sRW + " " + acctExpSet.TireVarCap + " " + Date);
            }

            if (Discount != 0)
            {
                // The discount reduces what is owed, so it is posted as a debit rather than a
                // credit. Its account name goes into FullName directly, without passing through
                // ParseAcctNo as the other accounts do.
                var Disc = journalAdd.ORJournalLineList.Append().JournalDebitLine;

                Disc.AccountRef.FullName.SetValue(acctExpSet.acct.Discount);
                Disc.Amount.SetValue(Convert.ToDouble(Discount.ToString("f")));
                Disc.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sDiscount + " " + Date);
            }

            if (SalesTax != 0)
            {
                // Sales tax is posted as a credit, so it raises the amount owed in the AR figure
                // below.
                var Tax = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                Tax.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.SalesTax));
                Tax.Amount.SetValue(Convert.ToDouble(SalesTax.ToString("f")));
                Tax.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sTax + " " + Date);
            }

            //AR
            var ar = PartsR + LaborR + SubletR + FluidsR + MiscPartsR + HazWasteR + Var1R + Var2R +
                              Var3R + Var4R + Var5R + TiresR + RdHazR + StDispR + DispFeeR + FETR + TireVarR - Discount +
                              SalesTax;

            // ar is every revenue credit minus the discount plus the tax, so the AR debit balances
            // the entry. For example, parts of 100, labor of 50, a discount of 10 and tax of 8
            // give credits of 158 and ar of 148, so the debits are 10 + 148 = 158. The AR
            // parameter plays no part in this total. A negative ar still takes this branch and
            // posts a negative debit.
            if (ar != 0)
            {
                var debAR = journalAdd.ORJournalLineList.Append().JournalDebitLine;

                debAR.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.AR));
                debAR.Amount.SetValue(Convert.ToDouble(ar.ToString("f")));
                debAR.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sAR + " " + Date);
            }
            else
            {
                // When ar is exactly zero, a zero tax credit and a zero AR debit are appended
                // instead. The entry therefore holds these two lines even when every input is
                // zero, and each category line that cancels out also stays.
                var crTax = journalAdd.ORJournalLineList.Append().JournalCreditLine;

                crTax.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.SalesTax));
                // (0).ToString("f") gives "0.00" in common cultures, which parses back to 0 for
                // the amount.
                crTax.Amount.SetValue(Convert.ToDouble((0).ToString("f")));
                crTax.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sTax + " " + Date);

                var drAR = journalAdd.ORJournalLineList.Append().JournalDebitLine;

                drAR.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software,
                    acctExpSet.acct.AR));
                drAR.Amount.SetValue(Convert.ToDouble((0).ToString("f")));
                drAR.Memo.SetValue(Properties.Resources.sRW + " " + Properties.Resources.sAR + " " + Date);
            }
        }
    }
}
