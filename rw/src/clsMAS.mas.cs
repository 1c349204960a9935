/*
 * Turns customers, suppliers, repair orders, payments, supplier invoices and credit memos into
 * delimited text rows and general-ledger lines for an accounting import, and builds the path of
 * each export file. Every builder reads its column delimiter, account codes and company GL suffix
 * from the passed AccountExportSettings, appends each value followed by FileDelim, and then turns
 * any literal backslash-t pair into a real tab character. Header and data rows come from the same
 * method through a Boolean flag, so the two branches of each builder must list their columns in
 * the same order. GetMASFilename creates the folders an export needs and returns its path. The
 * Make methods only build and return strings, except MakeMASRODetailDataOld, which writes its
 * lines to a passed StreamWriter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace rw.dll
{
    /// <summary>
    /// Holds no fields. Each method works only from its arguments, so the same instance can build
    /// rows for any export, in any order, and one call has no effect on the next, apart from the
    /// changes some builders write back into the objects passed to them.
    /// </summary>
    public class cMAS
    {
        /// <summary>
        /// Builds one customer row, or the header row when Header is true, for the delimited
        /// customer export. The header names and the data fields must stay in the same order,
        /// because the importer matches them by position. Every field, including the last, is
        /// followed by FileDelim.
        /// </summary>
        public string MakeMASCustString(int CompanyID, cCust.Customer cust, Boolean Header, cAcctExport.AccountExportSettings acctExpSet)
        {
            // custStr starts as null. In C#, concatenating null with a string treats the null as
            // empty, so the first += gives just the appended text and no "null" prefix appears in
            // the row.
            string custStr = null;
            // In the header branch neither cust nor CompanyID is read, so a caller can pass a
            // default customer when it only wants the column names.
            if (Header)
            {
                // CID is the first column in both branches. A column added or moved here needs a
                // matching field at the same position in the data branch, or every later value
                // ends up under the wrong name.
                custStr += "CID" + acctExpSet.acct.FileDelim;
                custStr += "CompanyID" + acctExpSet.acct.FileDelim;
                // MASCustID and the CustID after it are two columns built from the same number:
                // the data branch writes the seven-digit zero-padded form first, then the raw
                // value.
                custStr += "MASCustID" + acctExpSet.acct.FileDelim;
                custStr += "CustID" + acctExpSet.acct.FileDelim;
                // The header names are written as fixed English words and are not taken from
                // resources, so they stay the same whatever the UI language is.
                custStr += "CashTicket" + acctExpSet.acct.FileDelim;
                custStr += "Sal" + acctExpSet.acct.FileDelim;
                custStr += "FirstName" + acctExpSet.acct.FileDelim;
                custStr += "MidName" + acctExpSet.acct.FileDelim;
                custStr += "LastName" + acctExpSet.acct.FileDelim;
                custStr += "Co" + acctExpSet.acct.FileDelim;
                custStr += "Add1" + acctExpSet.acct.FileDelim;
                custStr += "Add2" + acctExpSet.acct.FileDelim;
                custStr += "City" + acctExpSet.acct.FileDelim;
                custStr += "State" + acctExpSet.acct.FileDelim;
                custStr += "Zip" + acctExpSet.acct.FileDelim;
                custStr += "Country" + acctExpSet.acct.FileDelim;
                // Home, WorkPhone, Ext, Cell, Alt, Fax and Email are filled from cust.Home,
                // cust.Work, cust.Ext, cust.Cell, cust.Alt, cust.Fax and cust.Email. The WorkPhone
                // header name differs from the member name, but the position is the same.
                custStr += "Home" + acctExpSet.acct.FileDelim;
                custStr += "WorkPhone" + acctExpSet.acct.FileDelim;
                custStr += "Ext" + acctExpSet.acct.FileDelim;
                custStr += "Cell" + acctExpSet.acct.FileDelim;
                custStr += "Alt" + acctExpSet.acct.FileDelim;
                custStr += "Fax" + acctExpSet.acct.FileDelim;
                custStr += "Email" + acctExpSet.acct.FileDelim;

                // From BegBal on, the columns hold balances, credit, pricing and flag values.
                // Several of these are converted with an explicit ToString in the data branch,
                // which gives the same text as plain string concatenation would.
                custStr += "BegBal" + acctExpSet.acct.FileDelim;
                custStr += "Balance" + acctExpSet.acct.FileDelim;
                custStr += "Credit" + acctExpSet.acct.FileDelim;
                custStr += "PriceLevelID" + acctExpSet.acct.FileDelim;
                custStr += "Taxable" + acctExpSet.acct.FileDelim;
                custStr += "TaxNo" + acctExpSet.acct.FileDelim;
                custStr += "UseCoName" + acctExpSet.acct.FileDelim;
                custStr += "Active" + acctExpSet.acct.FileDelim;
                custStr += "ChargeInterest" + acctExpSet.acct.FileDelim;
                custStr += "Fleet" + acctExpSet.acct.FileDelim;
                custStr += "NewCustomer" + acctExpSet.acct.FileDelim;
                // ShipSameAs is exported as its own column, and the ship address columns after it
                // are written from the ship fields in every case, since nothing in this method
                // looks at ShipSameAs.
                custStr += "ShipSameAs" + acctExpSet.acct.FileDelim;
                custStr += "ShipName" + acctExpSet.acct.FileDelim;
                custStr += "ShipCo" + acctExpSet.acct.FileDelim;
                custStr += "ShipAdd1" + acctExpSet.acct.FileDelim;
                custStr += "ShipAdd2" + acctExpSet.acct.FileDelim;
                custStr += "ShipCity" + acctExpSet.acct.FileDelim;
                custStr += "ShipState" + acctExpSet.acct.FileDelim;
                custStr += "ShipZip" + acctExpSet.acct.FileDelim;
                custStr += "ShipCountry" + acctExpSet.acct.FileDelim;
                custStr += "ShipPhone" + acctExpSet.acct.FileDelim;
                // Notes and IntComm, with FleetNotes further on, are the three free-text columns
                // that the data branch cleans of tabs and CR/LF pairs before writing them.
                custStr += "Notes" + acctExpSet.acct.FileDelim;
                custStr += "IntComm" + acctExpSet.acct.FileDelim;
                custStr += "ContactType" + acctExpSet.acct.FileDelim;
                // Var1Cap and Var2Cap are caption columns paired with the Var1 and Var2 values
                // that follow each of them.
                custStr += "Var1Cap" + acctExpSet.acct.FileDelim;
                custStr += "Var1" + acctExpSet.acct.FileDelim;
                custStr += "Var2Cap" + acctExpSet.acct.FileDelim;
                custStr += "Var2" + acctExpSet.acct.FileDelim;
                custStr += "LastVisit" + acctExpSet.acct.FileDelim;
                custStr += "DontChargeMP" + acctExpSet.acct.FileDelim;
                custStr += "DontChargeHazWaste" + acctExpSet.acct.FileDelim;
                custStr += "Wholesale" + acctExpSet.acct.FileDelim;
                custStr += "LaborRate" + acctExpSet.acct.FileDelim;
                custStr += "LaborDiscount" + acctExpSet.acct.FileDelim;
                custStr += "PartMarkup" + acctExpSet.acct.FileDelim;
                custStr += "PartDiscount" + acctExpSet.acct.FileDelim;
                custStr += "TireMarkup" + acctExpSet.acct.FileDelim;
                custStr += "TireDiscount" + acctExpSet.acct.FileDelim;
                custStr += "FleetNotes" + acctExpSet.acct.FileDelim;
                custStr += "OutsideSales" + acctExpSet.acct.FileDelim;
                custStr += "Salesperson" + acctExpSet.acct.FileDelim;
                custStr += "Carrier" + acctExpSet.acct.FileDelim;
                custStr += "CRMCustID" + acctExpSet.acct.FileDelim;
                // MPToken1 to MPToken3 are filled from the Data member of cust.mpToken1 to
                // cust.mpToken3, not from the token objects themselves.
                custStr += "MPToken1" + acctExpSet.acct.FileDelim;
                custStr += "MPToken2" + acctExpSet.acct.FileDelim;
                custStr += "MPToken3" + acctExpSet.acct.FileDelim;
                // AcctCode through QBEditToken are exported as stored on the customer. This method
                // reads them but never sets or updates them, so marking a customer as exported is
                // left to other code.
                custStr += "AcctCode" + acctExpSet.acct.FileDelim;
                custStr += "AcctExport" + acctExpSet.acct.FileDelim;
                custStr += "AcctExportDate" + acctExpSet.acct.FileDelim;
                custStr += "AcctBatchNo" + acctExpSet.acct.FileDelim;
                custStr += "QBID" + acctExpSet.acct.FileDelim;
                custStr += "QBEditToken" + acctExpSet.acct.FileDelim;
                custStr += "Web" + acctExpSet.acct.FileDelim;
                // Updated is the last column and, like every other name, ends with FileDelim, so
                // each header line finishes with a delimiter.
                custStr += "Updated" + acctExpSet.acct.FileDelim;
            }
            else
            {
                // Tabs and CR/LF pairs in free-text fields become spaces so that a note cannot add
                // columns or split the row across lines. This writes back to the passed customer
                // object, so the caller's copy is changed too.
                cust.Notes = cust.Notes.Replace("\t", " ");
                // The tab pass runs first, then the CR/LF pass. Only the two-character CR/LF pair
                // is matched, so "a\r\nb" becomes "a b" while a lone LF or a lone CR is left in
                // the text.
                cust.Notes = cust.Notes.Replace("\r\n", " ");

                // IntComm gets the same two replacements as Notes, and the cleaned text is written
                // back to the customer object.
                cust.IntComm = cust.IntComm.Replace("\t", " ");
                cust.IntComm = cust.IntComm.Replace("\r\n", " ");

                // FleetNotes is cleaned the same way. The cleaned value stays on cust after the
                // method returns, so a second call on the same customer finds nothing left to
                // replace.
                cust.FleetNotes = cust.FleetNotes.Replace("\t", " ");
                cust.FleetNotes = cust.FleetNotes.Replace("\r\n", " ");

                // CID is written as stored, with no padding, unlike CompanyID and MASCustID right
                // after it.
                custStr += cust.CID + acctExpSet.acct.FileDelim;

                // CompanyID is padded to two digits: 7 becomes "07", and 12 stays "12".
                if (CompanyID.ToString().Length == 1)
                {
                    // The test counts digits, so 0 also has one digit and is written as "00".
                    custStr += "0" + CompanyID + acctExpSet.acct.FileDelim;
                }
                else
                {
                    // Two or more digits pass through unchanged, so 12 stays "12" and 123 stays
                    // "123". The column is at least two characters wide but can be wider.
                    custStr += CompanyID + acctExpSet.acct.FileDelim;
                }

                // Builds the MASCustID column by left-padding CustID with zeros to seven digits:
                // 42 becomes "0000042". Only lengths 1 to 7 are handled by a case.
                switch (cust.CustID.ToString().Length)
                {
                    // One digit gets six zeros, so a CustID of 5 becomes "0000005" and every
                    // padded value is seven characters long.
                    case 1:
                        custStr += "000000" + cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 2:
                        custStr += "00000" + cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    // Three digits get four zeros: 426 becomes "0000426".
                    case 3:
                        custStr += "0000" + cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 4:
                        custStr += "000" + cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 5:
                        custStr += "00" + cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    // Six digits get a single zero: 123456 becomes "0123456".
                    case 6:
                        custStr += "0" + cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    // A seven-digit CustID such as 1234567 needs no padding and is written as is.
                    case 7:
                        custStr += cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                }

                // The unpadded CustID goes in its own column right after the padded one, to match
                // the "CustID" header.
                custStr += cust.CustID + acctExpSet.acct.FileDelim;
                // CashTicket and the other members followed by ToString are converted explicitly.
                // The text is the same as plain concatenation gives, so either form keeps the file
                // unchanged.
                custStr += cust.CashTicket.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.Sal + acctExpSet.acct.FileDelim;
                custStr += cust.First + acctExpSet.acct.FileDelim;
                custStr += cust.Mid + acctExpSet.acct.FileDelim;
                custStr += cust.Last + acctExpSet.acct.FileDelim;
                custStr += cust.Co + acctExpSet.acct.FileDelim;
                custStr += cust.Add1 + acctExpSet.acct.FileDelim;
                custStr += cust.Add2 + acctExpSet.acct.FileDelim;
                custStr += cust.City + acctExpSet.acct.FileDelim;
                custStr += cust.State + acctExpSet.acct.FileDelim;
                custStr += cust.Zip + acctExpSet.acct.FileDelim;
                custStr += cust.Country + acctExpSet.acct.FileDelim;
                custStr += cust.Home + acctExpSet.acct.FileDelim;
                // The WorkPhone column is filled from cust.Work, matching the header position.
                custStr += cust.Work + acctExpSet.acct.FileDelim;
                custStr += cust.Ext + acctExpSet.acct.FileDelim;
                custStr += cust.Cell + acctExpSet.acct.FileDelim;
                custStr += cust.Alt + acctExpSet.acct.FileDelim;
                custStr += cust.Fax + acctExpSet.acct.FileDelim;
                custStr += cust.Email + acctExpSet.acct.FileDelim;
                // BegBal, Balance and Credit are written with default formatting and no format
                // string, so the number of decimals and the decimal separator depend on the stored
                // value and the current culture. MakeMASROString, by contrast, uses the "f"
                // format.
                custStr += cust.BegBal + acctExpSet.acct.FileDelim;
                custStr += cust.Balance + acctExpSet.acct.FileDelim;
                custStr += cust.Credit + acctExpSet.acct.FileDelim;
                custStr += cust.PriceLevelID + acctExpSet.acct.FileDelim;
                custStr += cust.Taxable + acctExpSet.acct.FileDelim;
                custStr += cust.TaxNo + acctExpSet.acct.FileDelim;
                custStr += cust.UseCoName.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.Active.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.ChargeInterest.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.Fleet.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.NewCustomer.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.ShipSameAs.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.ShipName + acctExpSet.acct.FileDelim;
                custStr += cust.ShipCo + acctExpSet.acct.FileDelim;
                custStr += cust.ShipAdd1 + acctExpSet.acct.FileDelim;
                custStr += cust.ShipAdd2 + acctExpSet.acct.FileDelim;
                custStr += cust.ShipCity + acctExpSet.acct.FileDelim;
                custStr += cust.ShipState + acctExpSet.acct.FileDelim;
                custStr += cust.ShipZip + acctExpSet.acct.FileDelim;
                custStr += cust.ShipCountry + acctExpSet.acct.FileDelim;
                custStr += cust.ShipPhone + acctExpSet.acct.FileDelim;
                // Notes, IntComm and FleetNotes are written after the cleaning at the start of
                // this branch, so they carry no tab and no CR/LF pair into the row.
                custStr += cust.Notes + acctExpSet.acct.FileDelim;
                custStr += cust.IntComm + acctExpSet.acct.FileDelim;
                custStr += cust.ContactType + acctExpSet.acct.FileDelim;
                custStr += cust.Var1Cap + acctExpSet.acct.FileDelim;
                custStr += cust.Var1 + acctExpSet.acct.FileDelim;
                custStr += cust.Var2Cap + acctExpSet.acct.FileDelim;
                custStr += cust.Var2 + acctExpSet.acct.FileDelim;
                // LastVisit is written with its default ToString and not through
                // pub.sr.FormatDate, so its layout follows whatever that conversion gives.
                custStr += cust.LastVisit + acctExpSet.acct.FileDelim;
                custStr += cust.DontChargeMP.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.DontChargeHazWaste.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.Wholesale.ToString() + acctExpSet.acct.FileDelim;
                // The labor, part and tire pricing values go out with default formatting, in the
                // same order as the LaborRate through TireDiscount header names.
                custStr += cust.LaborRate + acctExpSet.acct.FileDelim;
                custStr += cust.LaborDiscount + acctExpSet.acct.FileDelim;
                custStr += cust.PartMarkup + acctExpSet.acct.FileDelim;
                custStr += cust.PartDiscount + acctExpSet.acct.FileDelim;
                custStr += cust.TireMarkup + acctExpSet.acct.FileDelim;
                custStr += cust.TireDiscount + acctExpSet.acct.FileDelim;
                custStr += cust.FleetNotes + acctExpSet.acct.FileDelim;
                custStr += cust.OutsideSales.ToString() + acctExpSet.acct.FileDelim;
                custStr += cust.Salesperson + acctExpSet.acct.FileDelim;
                custStr += cust.Carrier + acctExpSet.acct.FileDelim;
                custStr += cust.CRMCustID + acctExpSet.acct.FileDelim;
                // Only the Data member of each of the three tokens is written, one column per
                // token.
                custStr += cust.mpToken1.Data + acctExpSet.acct.FileDelim;
                custStr += cust.mpToken2.Data + acctExpSet.acct.FileDelim;
                custStr += cust.mpToken3.Data + acctExpSet.acct.FileDelim;
                // The accounting bookkeeping values are written as stored, with no formatting
                // applied.
                custStr += cust.AcctCode + acctExpSet.acct.FileDelim;
                custStr += cust.AcctExport + acctExpSet.acct.FileDelim;
                custStr += cust.AcctExportDate + acctExpSet.acct.FileDelim;
                custStr += cust.AcctBatchNo + acctExpSet.acct.FileDelim;
                custStr += cust.QBID + acctExpSet.acct.FileDelim;
                custStr += cust.QBEditToken + acctExpSet.acct.FileDelim;
                custStr += cust.Web.ToString() + acctExpSet.acct.FileDelim;
                // The last data field also ends with FileDelim, so a data row has the same shape
                // as the header row.
                custStr += cust.Updated + acctExpSet.acct.FileDelim;
            }
            // FileDelim may hold the two characters backslash and t instead of a real tab. This
            // turns each such pair, in the delimiters and in field text alike, into a tab
            // character.
            custStr = custStr.Replace(@"\t", "\t");

            // No line break is appended; each returned row is a single line of text without a
            // terminator.
            return custStr;
        }

        /// <summary>
        /// Builds one supplier row, or the header row. Company-specific fields come from stat[0],
        /// so a data row needs at least one stat entry.
        /// </summary>
        public string MakeMASSuppString(cSupplier.Supplier supp, Boolean Header, cAcctExport.AccountExportSettings acctExpSet)
        {
            // suppStr starts as null and grows by concatenation, as in the customer builder.
            string suppStr = null;
            // The header branch reads only acctExpSet, so supp is not touched and its stat array
            // need not be filled.
            if (Header)
            {
                // The supplier header mirrors the data branch field for field, starting with CID
                // and ending with Updated.
                suppStr += "CID" + acctExpSet.acct.FileDelim;
                suppStr += "CompanyID" + acctExpSet.acct.FileDelim;
                suppStr += "SupplierID" + acctExpSet.acct.FileDelim;
                suppStr += "CoName" + acctExpSet.acct.FileDelim;
                // Dealer and Locked are the last columns taken from supp itself. From Contact
                // onward every value comes from stat[0].
                suppStr += "Dealer" + acctExpSet.acct.FileDelim;
                suppStr += "Locked" + acctExpSet.acct.FileDelim;
                suppStr += "Contact" + acctExpSet.acct.FileDelim;
                suppStr += "Add1" + acctExpSet.acct.FileDelim;
                suppStr += "Add2" + acctExpSet.acct.FileDelim;
                suppStr += "City" + acctExpSet.acct.FileDelim;
                suppStr += "State" + acctExpSet.acct.FileDelim;
                suppStr += "Zip" + acctExpSet.acct.FileDelim;
                suppStr += "Country" + acctExpSet.acct.FileDelim;
                suppStr += "Phone" + acctExpSet.acct.FileDelim;
                suppStr += "Ext" + acctExpSet.acct.FileDelim;
                suppStr += "Fax" + acctExpSet.acct.FileDelim;
                suppStr += "Alt" + acctExpSet.acct.FileDelim;
                suppStr += "Email" + acctExpSet.acct.FileDelim;
                suppStr += "URL" + acctExpSet.acct.FileDelim;
                // Account is a column of the supplier data, filled from stat[0].Account, separate
                // from the AcctCode column further on.
                suppStr += "Account" + acctExpSet.acct.FileDelim;
                suppStr += "BegBal" + acctExpSet.acct.FileDelim;
                suppStr += "Balance" + acctExpSet.acct.FileDelim;
                suppStr += "Active" + acctExpSet.acct.FileDelim;
                suppStr += "DropDown" + acctExpSet.acct.FileDelim;
                suppStr += "Notes" + acctExpSet.acct.FileDelim;
                suppStr += "EOrderMethod" + acctExpSet.acct.FileDelim;
                suppStr += "EData1" + acctExpSet.acct.FileDelim;
                suppStr += "EData2" + acctExpSet.acct.FileDelim;
                suppStr += "EData3" + acctExpSet.acct.FileDelim;
                suppStr += "EData4" + acctExpSet.acct.FileDelim;
                suppStr += "EData5" + acctExpSet.acct.FileDelim;
                suppStr += "ExternalSuppID" + acctExpSet.acct.FileDelim;
                // EOrderRGB is filled from stat[0].EOrderColor and EOrderCompare from
                // stat[0].Compare. The header names differ from the member names, but the
                // positions line up.
                suppStr += "EOrderRGB" + acctExpSet.acct.FileDelim;
                suppStr += "EOrderCompare" + acctExpSet.acct.FileDelim;
                suppStr += "EOrderSearch" + acctExpSet.acct.FileDelim;
                // Terms is also the value the invoice and credit-memo builders add as days to get
                // a due date.
                suppStr += "Terms" + acctExpSet.acct.FileDelim;
                suppStr += "AcctCode" + acctExpSet.acct.FileDelim;
                suppStr += "AcctExport" + acctExpSet.acct.FileDelim;
                suppStr += "AcctExportDate" + acctExpSet.acct.FileDelim;
                suppStr += "AcctBatchNo" + acctExpSet.acct.FileDelim;
                suppStr += "QBID" + acctExpSet.acct.FileDelim;
                suppStr += "QBEditToken" + acctExpSet.acct.FileDelim;
                suppStr += "Web" + acctExpSet.acct.FileDelim;
                // Updated closes the header with a trailing FileDelim, like every other column.
                suppStr += "Updated" + acctExpSet.acct.FileDelim;
            }
            else
            {
                // Supplier notes keep their breaks as markers instead of spaces: a tab becomes
                // "|||" and CR/LF becomes "~~~". A null note is skipped and written as an empty
                // field.
                if (supp.stat[0].Notes != null)
                {
                    // The notes are changed in stat[0] itself, so the caller's supplier keeps the
                    // marked text. A second call finds no tab or CR/LF left, and the note is
                    // unchanged by it.
                    supp.stat[0].Notes = supp.stat[0].Notes.Replace("\t", "|||");
                    supp.stat[0].Notes = supp.stat[0].Notes.Replace("\r\n", "~~~");
                }

                // Only stat[0] is read in this branch. Any further entries in stat are ignored, so
                // one row is written per supplier whatever the number of entries.
                suppStr += supp.CID + acctExpSet.acct.FileDelim;
                // CompanyID is written unpadded here, unlike in the customer and RO rows.
                suppStr += supp.stat[0].CompanyID + acctExpSet.acct.FileDelim;
                // SupplierID and CoName come from supp, so they are the same whichever stat entry
                // is first.
                suppStr += supp.SupplierID + acctExpSet.acct.FileDelim;
                suppStr += supp.CoName + acctExpSet.acct.FileDelim;
                // Dealer and Locked are read from supp, not from the stat entry.
                suppStr += supp.Dealer.ToString() + acctExpSet.acct.FileDelim;
                suppStr += supp.Locked.ToString() + acctExpSet.acct.FileDelim;
                // Contact, address, phone and web fields all come from the first stat entry.
                suppStr += supp.stat[0].Contact + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Add1 + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Add2 + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].City + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].State + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Zip + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Country + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Phone + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Ext + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Fax + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Alt + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Email + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].URL + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Account + acctExpSet.acct.FileDelim;
                // BegBal and Balance come from stat[0] with default formatting, so the row shows
                // the first entry's balances.
                suppStr += supp.stat[0].BegBal + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Balance + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Active.ToString() + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].DropDown.ToString() + acctExpSet.acct.FileDelim;
                // Notes here holds the marked text, or an empty field when it was null, since null
                // concatenates as an empty string.
                suppStr += supp.stat[0].Notes + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].EOrderMethod + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].EData1 + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].EData2 + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].EData3 + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].EData4 + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].EData5 + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].ExternalSuppID + acctExpSet.acct.FileDelim;
                // EOrderColor fills the EOrderRGB column and Compare fills EOrderCompare, matching
                // the header order.
                suppStr += supp.stat[0].EOrderColor + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Compare.ToString() + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].EOrderSearch.ToString() + acctExpSet.acct.FileDelim;
                // Terms is written as stored, with default formatting.
                suppStr += supp.stat[0].Terms + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].AcctCode + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].AcctExport + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].AcctExportDate + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].AcctBatchNo + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].QBID + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].QBEditToken + acctExpSet.acct.FileDelim;
                suppStr += supp.stat[0].Web.ToString() + acctExpSet.acct.FileDelim;
                // Updated ends the row with a trailing FileDelim, as in the header.
                suppStr += supp.stat[0].Updated + acctExpSet.acct.FileDelim;
            }

            // The tab conversion runs after the note markers are in place, so "|||" and "~~~" are
            // left as they are.
            suppStr = suppStr.Replace(@"\t", "\t");

            // The returned row has no line terminator.
            return suppStr;
        }

        /// <summary>
        /// Builds one repair-order row, or the header row, for the RO detail export. The header has
        /// a "TotalHrs" column, which the data rows write as an empty field between DefTech and
        /// PartsC, so every later column lines up with the header.
        /// </summary>
        public string MakeMASRODetailString(cRO.ROList roList, Boolean Header, cAcctExport.AccountExportSettings acctExpSet)
        {
            // roStr starts as null and grows by concatenation.
            string roStr = null;
            // Header true writes only fixed names and does not read roList.
            if (Header)
            {
                // The RO header keeps the same column order as the data branch below, CID first
                // and Updated last.
                roStr += "CID" + acctExpSet.acct.FileDelim;
                roStr += "CompanyID" + acctExpSet.acct.FileDelim;
                roStr += "ROListID" + acctExpSet.acct.FileDelim;
                // MASCustID is the seven-digit padded customer ID and CustID the raw one, the same
                // pair as in the customer export.
                roStr += "MASCustID" + acctExpSet.acct.FileDelim;
                roStr += "CustID" + acctExpSet.acct.FileDelim;
                // CustCoID is filled from roList.cust.CompanyID. OGCustID and OGCustCoID are
                // filled from roList.custOG, a separate customer object on the RO.
                roStr += "CustCoID" + acctExpSet.acct.FileDelim;
                roStr += "OGCustID" + acctExpSet.acct.FileDelim;
                roStr += "OGCustCoID" + acctExpSet.acct.FileDelim;
                roStr += "EstID" + acctExpSet.acct.FileDelim;
                roStr += "ROID" + acctExpSet.acct.FileDelim;
                roStr += "CTID" + acctExpSet.acct.FileDelim;
                roStr += "VehicleID" + acctExpSet.acct.FileDelim;
                roStr += "ScheduleID" + acctExpSet.acct.FileDelim;
                roStr += "StatusID" + acctExpSet.acct.FileDelim;
                roStr += "Status" + acctExpSet.acct.FileDelim;
                // DateIn, DateOut and DatePosted are the columns the data branch passes through
                // pub.sr.FormatDate.
                roStr += "DateIn" + acctExpSet.acct.FileDelim;
                roStr += "DateOut" + acctExpSet.acct.FileDelim;
                roStr += "DatePosted" + acctExpSet.acct.FileDelim;
                roStr += "Cone" + acctExpSet.acct.FileDelim;
                roStr += "ServWri" + acctExpSet.acct.FileDelim;
                // ServWriID is filled from roList.ServWriEmpID in the data branch.
                roStr += "ServWriID" + acctExpSet.acct.FileDelim;
                roStr += "DefTech" + acctExpSet.acct.FileDelim;
                roStr += "TotalHrs" + acctExpSet.acct.FileDelim;
                // Most categories have a C, an R and a Tax or TaxRate column. MiscParts has both
                // MiscPartsTax and MiscPartsTaxRate, so it has four columns.
                roStr += "PartsC" + acctExpSet.acct.FileDelim;
                roStr += "PartsR" + acctExpSet.acct.FileDelim;
                roStr += "PartsTax" + acctExpSet.acct.FileDelim;
                roStr += "LaborC" + acctExpSet.acct.FileDelim;
                roStr += "LaborR" + acctExpSet.acct.FileDelim;
                roStr += "LaborTax" + acctExpSet.acct.FileDelim;
                roStr += "SubletC" + acctExpSet.acct.FileDelim;
                roStr += "SubletR" + acctExpSet.acct.FileDelim;
                roStr += "SubletTax" + acctExpSet.acct.FileDelim;
                roStr += "FluidsC" + acctExpSet.acct.FileDelim;
                roStr += "FluidsR" + acctExpSet.acct.FileDelim;
                roStr += "FluidsTax" + acctExpSet.acct.FileDelim;
                roStr += "MiscPartsC" + acctExpSet.acct.FileDelim;
                roStr += "MiscPartsR" + acctExpSet.acct.FileDelim;
                roStr += "MiscPartsTax" + acctExpSet.acct.FileDelim;
                roStr += "MiscPartsTaxRate" + acctExpSet.acct.FileDelim;
                // From HazWaste on, each category ends in TaxRate, except Tires, which ends in
                // TiresTax.
                roStr += "HazWasteC" + acctExpSet.acct.FileDelim;
                roStr += "HazWasteR" + acctExpSet.acct.FileDelim;
                roStr += "HazWasteTaxRate" + acctExpSet.acct.FileDelim;
                roStr += "Var1C" + acctExpSet.acct.FileDelim;
                roStr += "Var1R" + acctExpSet.acct.FileDelim;
                roStr += "Var1TaxRate" + acctExpSet.acct.FileDelim;
                roStr += "Var2C" + acctExpSet.acct.FileDelim;
                roStr += "Var2R" + acctExpSet.acct.FileDelim;
                roStr += "Var2TaxRate" + acctExpSet.acct.FileDelim;
                roStr += "Var3C" + acctExpSet.acct.FileDelim;
                roStr += "Var3R" + acctExpSet.acct.FileDelim;
                roStr += "Var3TaxRate" + acctExpSet.acct.FileDelim;
                roStr += "Var4C" + acctExpSet.acct.FileDelim;
                roStr += "Var4R" + acctExpSet.acct.FileDelim;
                roStr += "Var4TaxRate" + acctExpSet.acct.FileDelim;
                roStr += "Var5C" + acctExpSet.acct.FileDelim;
                roStr += "Var5R" + acctExpSet.acct.FileDelim;
                roStr += "Var5TaxRate" + acctExpSet.acct.FileDelim;
                roStr += "TiresC" + acctExpSet.acct.FileDelim;
                roStr += "TiresR" + acctExpSet.acct.FileDelim;
                roStr += "TiresTax" + acctExpSet.acct.FileDelim;
                roStr += "RdHazC" + acctExpSet.acct.FileDelim;
                roStr += "RdHazR" + acctExpSet.acct.FileDelim;
                roStr += "RdHazTaxRate" + acctExpSet.acct.FileDelim;
                roStr += "StDispC" + acctExpSet.acct.FileDelim;
                roStr += "StDispR" + acctExpSet.acct.FileDelim;
                roStr += "StDispTaxRate" + acctExpSet.acct.FileDelim;
                roStr += "DispFeeC" + acctExpSet.acct.FileDelim;
                roStr += "DispFeeR" + acctExpSet.acct.FileDelim;
                roStr += "DispFeeTaxRate" + acctExpSet.acct.FileDelim;
                roStr += "FETC" + acctExpSet.acct.FileDelim;
                roStr += "FETR" + acctExpSet.acct.FileDelim;
                roStr += "FETTaxRate" + acctExpSet.acct.FileDelim;
                roStr += "TireVarC" + acctExpSet.acct.FileDelim;
                roStr += "TireVarR" + acctExpSet.acct.FileDelim;
                roStr += "TireVarTaxRate" + acctExpSet.acct.FileDelim;
                // The discount columns come from roList.discount. DiscountTaxValue is filled from
                // TaxDiscountValue, DiscountNoTaxValue from NoTaxDiscountValue, and
                // DiscountOverride from Override.
                roStr += "DiscountType" + acctExpSet.acct.FileDelim;
                roStr += "DiscountTaxValue" + acctExpSet.acct.FileDelim;
                roStr += "DiscountNoTaxValue" + acctExpSet.acct.FileDelim;
                roStr += "DiscountTaxDollarTotal" + acctExpSet.acct.FileDelim;
                roStr += "DiscountNoTaxDollarTotal" + acctExpSet.acct.FileDelim;
                roStr += "DiscountDollarTotal" + acctExpSet.acct.FileDelim;
                roStr += "DiscountOverride" + acctExpSet.acct.FileDelim;
                // ServWriComm, Cost and the totals follow the discount block in the same order in
                // both branches.
                roStr += "ServWriComm" + acctExpSet.acct.FileDelim;
                roStr += "Cost" + acctExpSet.acct.FileDelim;
                roStr += "Subtotal" + acctExpSet.acct.FileDelim;
                roStr += "Tax" + acctExpSet.acct.FileDelim;
                roStr += "Total" + acctExpSet.acct.FileDelim;
                roStr += "RemBal" + acctExpSet.acct.FileDelim;
                roStr += "Taxable" + acctExpSet.acct.FileDelim;
                roStr += "Finished" + acctExpSet.acct.FileDelim;
                roStr += "PaymentMade" + acctExpSet.acct.FileDelim;
                roStr += "Paid" + acctExpSet.acct.FileDelim;
                roStr += "PaymentID" + acctExpSet.acct.FileDelim;
                roStr += "AR" + acctExpSet.acct.FileDelim;
                roStr += "Void" + acctExpSet.acct.FileDelim;
                roStr += "AcctExport" + acctExpSet.acct.FileDelim;
                roStr += "AcctExportDate" + acctExpSet.acct.FileDelim;
                roStr += "AcctBatchNo" + acctExpSet.acct.FileDelim;
                roStr += "Locked" + acctExpSet.acct.FileDelim;
                roStr += "Web" + acctExpSet.acct.FileDelim;
                // Updated closes the header with a trailing FileDelim.
                roStr += "Updated" + acctExpSet.acct.FileDelim;
            }
            else
            {
                // The RO's CID goes out unpadded.
                roStr += roList.CID + acctExpSet.acct.FileDelim;

                // Same two-digit CompanyID padding as in the customer row: 3 becomes "03", while
                // 15 stays "15".
                if (roList.CompanyID.ToString().Length == 1)
                {
                    roStr += "0" + roList.CompanyID + acctExpSet.acct.FileDelim;
                }
                else
                {
                    roStr += roList.CompanyID + acctExpSet.acct.FileDelim;
                }

                // ROListID is written as stored, with no padding.
                roStr += roList.ROListID + acctExpSet.acct.FileDelim;

                // Same seven-digit zero padding as MASCustID in the customer export: 305 becomes
                // "0000305".
                switch (roList.cust.CustID.ToString().Length)
                {
                    // One digit gets six zeros: a customer ID of 8 becomes "0000008".
                    case 1:
                        roStr += "000000" + roList.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 2:
                        roStr += "00000" + roList.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 3:
                        roStr += "0000" + roList.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 4:
                        roStr += "000" + roList.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 5:
                        roStr += "00" + roList.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 6:
                        roStr += "0" + roList.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    // Seven digits pass through with no padding.
                    case 7:
                        roStr += roList.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                }

                // The raw CustID follows the padded one, then the customer's own CompanyID, which
                // is written unpadded even though the RO's CompanyID above is padded.
                roStr += roList.cust.CustID + acctExpSet.acct.FileDelim;
                roStr += roList.cust.CompanyID + acctExpSet.acct.FileDelim;
                // The custOG values follow the same unpadded pattern as roList.cust.
                roStr += roList.custOG.CustID + acctExpSet.acct.FileDelim;
                roStr += roList.custOG.CompanyID + acctExpSet.acct.FileDelim;
                // EstID, ROID and CTID are written as stored, with no padding.
                roStr += roList.EstID + acctExpSet.acct.FileDelim;
                roStr += roList.ROID + acctExpSet.acct.FileDelim;
                roStr += roList.CTID + acctExpSet.acct.FileDelim;
                // VehicleID and ScheduleID come from the nested veh and sched objects on the RO.
                roStr += roList.veh.VehicleID + acctExpSet.acct.FileDelim;
                roStr += roList.sched.ScheduleID + acctExpSet.acct.FileDelim;
                // StatusID and Status go into two separate columns.
                roStr += roList.StatusID + acctExpSet.acct.FileDelim;
                roStr += roList.Status + acctExpSet.acct.FileDelim;
                // Dates go through pub.sr.FormatDate so these three columns share one format.
                // Other date fields in this row are written with default ToString.
                roStr += pub.sr.FormatDate(roList.DateIn) + acctExpSet.acct.FileDelim;
                roStr += pub.sr.FormatDate(roList.DateOut) + acctExpSet.acct.FileDelim;
                roStr += pub.sr.FormatDate(roList.DatePosted) + acctExpSet.acct.FileDelim;
                // Cone and ServWri are written as stored.
                roStr += roList.Cone + acctExpSet.acct.FileDelim;
                roStr += roList.ServWri + acctExpSet.acct.FileDelim;
                // The ServWriID column is filled from ServWriEmpID.
                roStr += roList.ServWriEmpID + acctExpSet.acct.FileDelim;
                roStr += roList.DefTech + acctExpSet.acct.FileDelim;
                // The TotalHrs column is written empty, so the header still lines up.
                roStr += acctExpSet.acct.FileDelim;
                // The cost, retail and tax amounts follow with default formatting and no format
                // string, in the header's order.
                roStr += roList.PartsC + acctExpSet.acct.FileDelim;
                roStr += roList.PartsR + acctExpSet.acct.FileDelim;
                roStr += roList.PartsTax + acctExpSet.acct.FileDelim;
                roStr += roList.LaborC + acctExpSet.acct.FileDelim;
                roStr += roList.LaborR + acctExpSet.acct.FileDelim;
                roStr += roList.LaborTax + acctExpSet.acct.FileDelim;
                roStr += roList.SubletC + acctExpSet.acct.FileDelim;
                roStr += roList.SubletR + acctExpSet.acct.FileDelim;
                roStr += roList.SubletTax + acctExpSet.acct.FileDelim;
                roStr += roList.FluidsC + acctExpSet.acct.FileDelim;
                roStr += roList.FluidsR + acctExpSet.acct.FileDelim;
                roStr += roList.FluidsTax + acctExpSet.acct.FileDelim;
                roStr += roList.MiscPartsC + acctExpSet.acct.FileDelim;
                roStr += roList.MiscPartsR + acctExpSet.acct.FileDelim;
                roStr += roList.MiscPartsTax + acctExpSet.acct.FileDelim;
                // MiscParts writes both MiscPartsTax and MiscPartsTaxRate, matching its four
                // header columns.
                roStr += roList.MiscPartsTaxRate + acctExpSet.acct.FileDelim;
                // From here each category writes C, R and TaxRate, except Tires, which writes
                // TiresTax.
                roStr += roList.HazWasteC + acctExpSet.acct.FileDelim;
                roStr += roList.HazWasteR + acctExpSet.acct.FileDelim;
                roStr += roList.HazWasteTaxRate + acctExpSet.acct.FileDelim;
                roStr += roList.Var1C + acctExpSet.acct.FileDelim;
                roStr += roList.Var1R + acctExpSet.acct.FileDelim;
                roStr += roList.Var1TaxRate + acctExpSet.acct.FileDelim;
                roStr += roList.Var2C + acctExpSet.acct.FileDelim;
                roStr += roList.Var2R + acctExpSet.acct.FileDelim;
                roStr += roList.Var2TaxRate + acctExpSet.acct.FileDelim;
                roStr += roList.Var3C + acctExpSet.acct.FileDelim;
                roStr += roList.Var3R + acctExpSet.acct.FileDelim;
                roStr += roList.Var3TaxRate + acctExpSet.acct.FileDelim;
                roStr += roList.Var4C + acctExpSet.acct.FileDelim;
                roStr += roList.Var4R + acctExpSet.acct.FileDelim;
                roStr += roList.Var4TaxRate + acctExpSet.acct.FileDelim;
                roStr += roList.Var5C + acctExpSet.acct.FileDelim;
                roStr += roList.Var5R + acctExpSet.acct.FileDelim;
                roStr += roList.Var5TaxRate + acctExpSet.acct.FileDelim;
                // The tire block writes TiresTax, not a tax rate, matching the header.
                roStr += roList.TiresC + acctExpSet.acct.FileDelim;
                roStr += roList.TiresR + acctExpSet.acct.FileDelim;
                roStr += roList.TiresTax + acctExpSet.acct.FileDelim;
                roStr += roList.RdHazC + acctExpSet.acct.FileDelim;
                roStr += roList.RdHazR + acctExpSet.acct.FileDelim;
                roStr += roList.RdHazTaxRate + acctExpSet.acct.FileDelim;
                roStr += roList.StDispC + acctExpSet.acct.FileDelim;
                roStr += roList.StDispR + acctExpSet.acct.FileDelim;
                roStr += roList.StDispTaxRate + acctExpSet.acct.FileDelim;
                roStr += roList.DispFeeC + acctExpSet.acct.FileDelim;
                roStr += roList.DispFeeR + acctExpSet.acct.FileDelim;
                roStr += roList.DispFeeTaxRate + acctExpSet.acct.FileDelim;
                roStr += roList.FETC + acctExpSet.acct.FileDelim;
                roStr += roList.FETR + acctExpSet.acct.FileDelim;
                roStr += roList.FETTaxRate + acctExpSet.acct.FileDelim;
                roStr += roList.TireVarC + acctExpSet.acct.FileDelim;
                roStr += roList.TireVarR + acctExpSet.acct.FileDelim;
                roStr += roList.TireVarTaxRate + acctExpSet.acct.FileDelim;
                // The discount values are read from roList.discount, with the member names
                // differing from the header names.
                roStr += roList.discount.DiscountType + acctExpSet.acct.FileDelim;
                roStr += roList.discount.TaxDiscountValue + acctExpSet.acct.FileDelim;
                roStr += roList.discount.NoTaxDiscountValue + acctExpSet.acct.FileDelim;
                roStr += roList.discount.TaxDollarTotal + acctExpSet.acct.FileDelim;
                roStr += roList.discount.NoTaxDollarTotal + acctExpSet.acct.FileDelim;
                roStr += roList.discount.DiscountDollarTotal + acctExpSet.acct.FileDelim;
                // Override is written through ToString, giving the same text as concatenation.
                roStr += roList.discount.Override.ToString() + acctExpSet.acct.FileDelim;
                roStr += roList.ServWriComm + acctExpSet.acct.FileDelim;
                // Cost, Subtotal, Tax, Total and RemBal go out with default formatting.
                roStr += roList.Cost + acctExpSet.acct.FileDelim;
                roStr += roList.Subtotal + acctExpSet.acct.FileDelim;
                roStr += roList.Tax + acctExpSet.acct.FileDelim;
                roStr += roList.Total + acctExpSet.acct.FileDelim;
                roStr += roList.RemBal + acctExpSet.acct.FileDelim;
                roStr += roList.Taxable.ToString() + acctExpSet.acct.FileDelim;
                // Finished uses plain concatenation while the flags around it use an explicit
                // ToString. Both give the same text.
                roStr += roList.Finished + acctExpSet.acct.FileDelim;
                roStr += roList.PaymentMade.ToString() + acctExpSet.acct.FileDelim;
                roStr += roList.Paid.ToString() + acctExpSet.acct.FileDelim;
                roStr += roList.PaymentID + acctExpSet.acct.FileDelim;
                roStr += roList.AR.ToString() + acctExpSet.acct.FileDelim;
                roStr += roList.Void.ToString() + acctExpSet.acct.FileDelim;
                // The accounting bookkeeping values of the RO are exported as stored and are not
                // updated here.
                roStr += roList.AcctExport + acctExpSet.acct.FileDelim;
                roStr += roList.AcctExportDate + acctExpSet.acct.FileDelim;
                roStr += roList.AcctBatchNo + acctExpSet.acct.FileDelim;
                roStr += roList.Locked.ToString() + acctExpSet.acct.FileDelim;
                roStr += roList.Web.ToString() + acctExpSet.acct.FileDelim;
                // Updated ends the row with a trailing FileDelim, as in the header.
                roStr += roList.Updated + acctExpSet.acct.FileDelim;
            }
            // Header and data rows both go through the tab conversion.
            roStr = roStr.Replace(@"\t", "\t");

            // No line terminator is added to the returned row.
            return roStr;
        }

        /// <summary>
        /// Writes the general-ledger lines for one RO, separated by CR/LF. Each line holds the
        /// posted date, the account code followed by GLID with no separator, the amount, and a
        /// fixed description.
        /// </summary>
        public string MakeMASRODetailData(cRO.ROList roList, int ARType, cAcctExport.AccountExportSettings acctExpSet)
        {
            // roDataStr starts as null. Each configured account appends one line, and each line
            // ends in CR/LF until the last pair is cut off below.
            string roDataStr = null;
            // An account code equal to "" turns its line off, so the output holds only the
            // accounts set in the export settings.
            if (acctExpSet.acct.PartsR != "")
            {
                // When ARType is 1, an extra leading date column goes on the Parts Retail line
                // only. That line is the first one written, and it is written only if PartsR is
                // configured.
                if (ARType == 1)
                {
                    // With ARType 1, the Parts Retail line reads date, delimiter, date, delimiter,
                    // account and so on. Otherwise it starts with a bare delimiter and its first
                    // column is empty.
                    roDataStr += roList.DatePosted;
                }

                // Every line starts with FileDelim before the date, so the date is in the second
                // column apart from the extra ARType column above.
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;

                // An account "4000" with GLID "02" is written as "400002".
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.PartsR + acctExpSet.acct.GLID;
                // Retail amounts are negated, so income goes out as credits: a PartsR of 250 is
                // written as -250. The discount and AR lines below keep their sign.
                roDataStr += acctExpSet.acct.FileDelim + -roList.PartsR;
                // The description is a fixed English label here, not a resource string as in
                // MakeMASROString.
                roDataStr += acctExpSet.acct.FileDelim + "Parts Retail";
                // CR/LF ends each line, including the last one; the final pair is removed after
                // all blocks have run.
                roDataStr += "\r\n";
            }


            // Labor and every later block use the same steps without the ARType column: date,
            // account plus GLID, negated amount, label, CR/LF.
            if (acctExpSet.acct.LaborR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.LaborR + acctExpSet.acct.GLID;
                // A LaborR of 80 is written as -80, and a LaborR of -15 is written as 15.
                roDataStr += acctExpSet.acct.FileDelim + -roList.LaborR;
                roDataStr += acctExpSet.acct.FileDelim + "Labor Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.SubletR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.SubletR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.SubletR;
                roDataStr += acctExpSet.acct.FileDelim + "Sublet Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.FluidsR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.FluidsR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.FluidsR;
                roDataStr += acctExpSet.acct.FileDelim + "Fluids Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.MiscPartsR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.MiscPartsR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.MiscPartsR;
                roDataStr += acctExpSet.acct.FileDelim + "Misc Part Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.HazWasteR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.HazWasteR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.HazWasteR;
                roDataStr += acctExpSet.acct.FileDelim + "Haz Waste Retail";
                roDataStr += "\r\n";
            }

            // Var1 to Var5 use the fixed labels "Var1 Retail" to "Var5 Retail" here, unlike
            // MakeMASROString, which uses the configured captions.
            if (acctExpSet.acct.Var1R != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var1R + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.Var1R;
                roDataStr += acctExpSet.acct.FileDelim + "Var1 Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.Var2R != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var2R + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.Var2R;
                roDataStr += acctExpSet.acct.FileDelim + "Var2 Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.Var3R != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var3R + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.Var3R;
                roDataStr += acctExpSet.acct.FileDelim + "Var3 Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.Var4R != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var4R + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.Var4R;
                roDataStr += acctExpSet.acct.FileDelim + "Var4 Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.Var5R != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var5R + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.Var5R;
                roDataStr += acctExpSet.acct.FileDelim + "Var5 Retail";
                roDataStr += "\r\n";
            }
            
            // The tire and fee blocks after this keep the same pattern: one negated retail amount
            // per configured account.
            if (acctExpSet.acct.TiresR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.TiresR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.TiresR;
                roDataStr += acctExpSet.acct.FileDelim + "Tires Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.RdHazR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.RdHazR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.RdHazR;
                roDataStr += acctExpSet.acct.FileDelim + "Rd Haz Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.StDispR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.StDispR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.StDispR;
                roDataStr += acctExpSet.acct.FileDelim + "St. Disp Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.DispFeeR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.DispFeeR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.DispFeeR;
                roDataStr += acctExpSet.acct.FileDelim + "Disp Fee Retail";
                roDataStr += "\r\n";
            }

            // FETR is negated like the other retail amounts.
            if (acctExpSet.acct.FETR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.FETR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.FETR;
                roDataStr += acctExpSet.acct.FileDelim + "FET Retail";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.TireVarR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.TireVarR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -roList.TireVarR;
                roDataStr += acctExpSet.acct.FileDelim + "Tire Var Retail";
                roDataStr += "\r\n";
            }

            // The same Discount account gets two lines, one for the taxable discount total and one
            // for the non-taxable total.
            if (acctExpSet.acct.Discount != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Discount + acctExpSet.acct.GLID;
                // The discount totals keep their sign: a TaxDollarTotal of 12.5 is written as
                // 12.5, with no minus.
                roDataStr += acctExpSet.acct.FileDelim + roList.discount.TaxDollarTotal;
                roDataStr += acctExpSet.acct.FileDelim + "Taxable Discount";
                roDataStr += "\r\n";
            }

            // This check repeats the one above, so the two discount lines are always written
            // together or both skipped.
            if (acctExpSet.acct.Discount != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Discount + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + roList.discount.NoTaxDollarTotal;
                roDataStr += acctExpSet.acct.FileDelim + "Non-Taxable Discount";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.SalesTax != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.SalesTax + acctExpSet.acct.GLID;
                // Tax is negated like the retail amounts, so a tax of 20 goes out as -20.
                roDataStr += acctExpSet.acct.FileDelim + -roList.Tax;
                roDataStr += acctExpSet.acct.FileDelim + "Tax";
                roDataStr += "\r\n";
            }

            if (acctExpSet.acct.AR != "")
            {
                roDataStr += acctExpSet.acct.FileDelim + roList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.AR + acctExpSet.acct.GLID;
                // Total is written positive, on the opposite side from the negated retail and tax
                // lines.
                roDataStr += acctExpSet.acct.FileDelim + roList.Total;
                roDataStr += acctExpSet.acct.FileDelim + "AR";
                roDataStr += "\r\n";
            }

            // The tab conversion runs once on the whole block, after all the lines are joined.
            roDataStr = roDataStr.Replace(@"\t", "\t");
            // Removes the final CR/LF so the caller can add the line ending itself. This assumes
            // at least one account is configured, because otherwise roDataStr is still null here.
            roDataStr = roDataStr.Substring(0, roDataStr.Length - 2);

            // With three configured accounts the result holds three lines and two CR/LF pairs, and
            // it ends with the last line's description.
            return roDataStr;
        }

        /// <summary>
        /// Builds the summary GL lines for one export value set. Each line is Date, Account, Amount
        /// with two decimals, and Description, ending in CR/LF, which matches the columns from
        /// MakeMASROHeaderString.
        /// </summary>
        public string MakeMASROString(cAcctExport.AcctExportROValues vals, cAcctExport.AccountExportSettings acctExpSet)
        {
            // roDataStr collects one CR/LF-terminated line for each configured account.
            string roDataStr = null;
            // Unlike acct.GLID, this local holds the AcctNoDelim in front of the suffix, so it can
            // be appended straight after an account code.
            string GLID = null;
            // With UseCoGLID, the company GL suffix is joined to each account with AcctNoDelim:
            // account "4000", delimiter "-" and GLID "02" give "4000-02". Without it, GLID stays
            // null and the account code is written alone.
            if (acctExpSet.acct.UseCoGLID)
            {
                GLID = acctExpSet.acct.AcctNoDelim  + acctExpSet.acct.GLID;
            }

            // Each line begins with vals.Date, not with a delimiter, so unlike MakeMASRODetailData
            // the first column holds the date.
            if (acctExpSet.acct.PartsR != "")
            {
                // Retail and sales tax are negated (credits); discounts and AR stay positive
                // (debits). The "f" format gives two decimals in the current culture, so -125.5 is
                // written as "-125.50".
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.PartsR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.PartsR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sPartsR + "\r\n";
            }

            // The descriptions come from Properties.Resources, so their text follows the resource
            // strings chosen for the current UI culture.
            if (acctExpSet.acct.LaborR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.LaborR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.LaborR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sLaborR + "\r\n";
            }

            // Sublet, fluids, misc parts and hazardous waste follow the same pattern: account plus
            // GLID, negated amount in "f" format, resource label.
            if (acctExpSet.acct.SubletR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.SubletR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.SubletR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sSubletR + "\r\n";
            }

            if (acctExpSet.acct.FluidsR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.FluidsR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.FluidsR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sFluidsR + "\r\n";
            }

            if (acctExpSet.acct.MiscPartsR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.MiscPartsR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.MiscPartsR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sMiscPartsR + "\r\n";
            }

            if (acctExpSet.acct.HazWasteR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.HazWasteR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.HazWasteR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sHazWasteR + "\r\n";
            }

            if (acctExpSet.acct.Var1R != "")
            {
                // Var lines take their description from the configured captions in acctExpSet.var,
                // followed by the localized "Retail" word.
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.Var1R + GLID + acctExpSet.acct.FileDelim +
                    (-vals.Var1R).ToString("f") + acctExpSet.acct.FileDelim + acctExpSet.var.Var1 + " " + Properties.Resources.sRetail + "\r\n";
            }

            // Var2 to Var5 repeat the Var1 pattern, each with its own caption from acctExpSet.var.
            if (acctExpSet.acct.Var2R != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.Var2R + GLID + acctExpSet.acct.FileDelim +
                    (-vals.Var2R).ToString("f") + acctExpSet.acct.FileDelim + acctExpSet.var.Var2 + " " + Properties.Resources.sRetail + "\r\n";
            }

            if (acctExpSet.acct.Var3R != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.Var3R + GLID + acctExpSet.acct.FileDelim +
                    (-vals.Var3R).ToString("f") + acctExpSet.acct.FileDelim + acctExpSet.var.Var3 + " " + Properties.Resources.sRetail + "\r\n";
            }

            if (acctExpSet.acct.Var4R != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.Var4R + GLID + acctExpSet.acct.FileDelim +
                    (-vals.Var4R).ToString("f") + acctExpSet.acct.FileDelim + acctExpSet.var.Var4 + " " + Properties.Resources.sRetail + "\r\n";
            }

            if (acctExpSet.acct.Var5R != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.Var5R + GLID + acctExpSet.acct.FileDelim +
                    (-vals.Var5R).ToString("f") + acctExpSet.acct.FileDelim + acctExpSet.var.Var5 + " " + Properties.Resources.sRetail + "\r\n";
            }

            // TiresR uses a resource label, not a caption.
            if (acctExpSet.acct.TiresR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.TiresR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.TiresR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sTiresR + "\r\n";
            }

            if (acctExpSet.acct.RdHazR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.RdHazR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.RdHazR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sRdHazR + "\r\n";
            }

            if (acctExpSet.acct.StDispR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.StDispR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.StDispR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sStDispR + "\r\n";
            }

            if (acctExpSet.acct.DispFeeR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.DispFeeR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.DispFeeR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sDispFeeR + "\r\n";
            }

            if (acctExpSet.acct.FETR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.FETR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.FETR).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sFETR + "\r\n";
            }

            // The TireVar description uses acctExpSet.TireVarCap, a caption held on the settings
            // themselves rather than under acctExpSet.var.
            if (acctExpSet.acct.TireVarR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.TireVarR + GLID + acctExpSet.acct.FileDelim +
                    (-vals.TireVarR).ToString("f") + acctExpSet.acct.FileDelim + acctExpSet.TireVarCap + " " + Properties.Resources.sRetail + "\r\n";
            }

            // Sales tax comes from vals.SalesTax and is negated: 30 becomes "-30.00".
            if (acctExpSet.acct.SalesTax != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.SalesTax + GLID + acctExpSet.acct.FileDelim +
                    (-vals.SalesTax).ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sSalesTax + "\r\n";
            }

            // As in the detail export, taxable and non-taxable discounts both post to the single
            // Discount account, on separate lines.
            if (acctExpSet.acct.Discount != "")
            {
                // DiscountT keeps its sign: 12 is written as "12.00".
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.Discount + GLID + acctExpSet.acct.FileDelim +
                    vals.DiscountT.ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sDiscountT + "\r\n";
            }

            // The repeated Discount check means the two discount lines always appear together.
            if (acctExpSet.acct.Discount != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.Discount + GLID + acctExpSet.acct.FileDelim +
                    vals.DiscountNT.ToString("f") + acctExpSet.acct.FileDelim + Properties.Resources.sDiscountNT + "\r\n";
            }

            // AR is written positive with two decimals: 150.5 becomes "150.50".
            if (acctExpSet.acct.AR != "")
            {
                roDataStr += vals.Date + acctExpSet.acct.FileDelim + acctExpSet.acct.AR + GLID + acctExpSet.acct.FileDelim + vals.AR.ToString("f") + acctExpSet.acct.FileDelim +
                    Properties.Resources.sAR + "\r\n";
            }

            // Unlike MakeMASRODetailData, this keeps the trailing CR/LF on the last line.
            roDataStr = roDataStr.Replace(@"\t", "\t");

            // The result ends with CR/LF, so the next text a caller appends starts on a new line.
            return roDataStr;
        }

        /// <summary>
        /// Sets the deposit total and deposit number for the group a payment method belongs to.
        /// Cash and check share one deposit. Visa, MC, Discover, Amex and ATM share the card
        /// deposit. Other card, charge off, discount, other, intra-company and inter-company each
        /// have their own. For a PayMethodID not listed, both ref values are left as the caller
        /// passed them.
        /// </summary>
        public void GetMASDepInfo(cPayment.Payment pay, cPayment.PaymentSummary paySumm, ref decimal DepTotal, ref string DepNo)
        {
            // Only pay.payMethod.PayMethodID is read from the payment. The payment's own amount is
            // not used, only the totals held in paySumm.
            switch (pay.payMethod.PayMethodID)
            {
                case 1:  //cash
                    // Cash and check both return the combined total: a summary with 100 in cash
                    // and 40 in checks gives 140 for either method.
                    DepTotal = paySumm.TotalCash + paySumm.TotalCheck;
                    DepNo = paySumm.DepNoCashCheck;
                    break;
                // Check repeats the cash calculation, so the two methods share one deposit total
                // and one deposit number.
                case 2:  //check
                    DepTotal = paySumm.TotalCash + paySumm.TotalCheck;
                    DepNo = paySumm.DepNoCashCheck;
                    break;
                case 3:  //visa
                    // The card total adds all five card groups, so a Visa payment reports the
                    // combined card deposit and not a Visa-only amount.
                    DepTotal = paySumm.TotalVisa + paySumm.TotalMC + paySumm.TotalDiscover + paySumm.TotalATM + paySumm.TotalAmex;
                    // DepNoCC is the shared deposit number for the whole card group.
                    DepNo = paySumm.DepNoCC;
                    break;
                // MC, Discover, Amex and ATM repeat the Visa calculation, so all five report the
                // same DepTotal and DepNo.
                case 4:  //MC
                    DepTotal = paySumm.TotalVisa + paySumm.TotalMC + paySumm.TotalDiscover + paySumm.TotalATM + paySumm.TotalAmex;
                    DepNo = paySumm.DepNoCC;
                    break;
                case 5:  //discover
                    DepTotal = paySumm.TotalVisa + paySumm.TotalMC + paySumm.TotalDiscover + paySumm.TotalATM + paySumm.TotalAmex;
                    DepNo = paySumm.DepNoCC;
                    break;
                case 6:  //amex
                    DepTotal = paySumm.TotalVisa + paySumm.TotalMC + paySumm.TotalDiscover + paySumm.TotalATM + paySumm.TotalAmex;
                    DepNo = paySumm.DepNoCC;
                    break;
                // Other card is kept out of the card group, with its own total and its own deposit
                // number.
                case 7:  //other cc
                    DepTotal = paySumm.TotalOtherCC;
                    DepNo = paySumm.DepNoOtherCC;
                    break;
                case 8:  //ATM
                    DepTotal = paySumm.TotalVisa + paySumm.TotalMC + paySumm.TotalDiscover + paySumm.TotalATM + paySumm.TotalAmex;
                    DepNo = paySumm.DepNoCC;
                    break;
                // Charge off, discount, other, intra-company and inter-company each map one total
                // to one deposit number.
                case 9:  //charge off
                    DepTotal = paySumm.TotalChargeOff;
                    DepNo = paySumm.DepNoChargeOff;
                    break;
                case 10:  //discount
                    DepTotal = paySumm.TotalDiscount;
                    DepNo = paySumm.DepNoDiscount;
                    break;
                case 11:  //other
                    DepTotal = paySumm.TotalOther;
                    DepNo = paySumm.DepNoOther;
                    break;
                case 12:  //Intra Company
                    DepTotal = paySumm.TotalIntraCompany;
                    DepNo = paySumm.DepNoIntraCompany;
                    break;
                // Inter-company is the last case; after the switch nothing further is set.
                case 13:  //Inter Company
                    DepTotal = paySumm.TotalInterCompany;
                    DepNo = paySumm.DepNoInterCompany;
                    break;
            }
        }

        /// <summary>
        /// Builds the accounts-payable header line of a supplier invoice, or the column header row.
        /// Detail lines from MakeMASInvoiceDataString follow it under the same nine columns.
        /// </summary>
        public string MakeMASInvoiceString(cAcctExport.AcctExportInvoice acctExportInv, Boolean Header, cAcctExport.AccountExportSettings acctExpSet)
        {
            // invString starts as null and grows by concatenation.
            string invString = null;

            // Header true reads only acctExpSet, so acctExportInv may be unfilled.
            if (Header)
            {
                // These nine names are the same as in MakeMASCreditMemoString, so invoice and
                // credit-memo files share their columns.
                invString += "Supplier" + acctExpSet.acct.FileDelim;
                invString += "InvNo" + acctExpSet.acct.FileDelim;
                invString += "InvDate" + acctExpSet.acct.FileDelim;
                invString += "DateDue" + acctExpSet.acct.FileDelim;
                invString += "GLNo" + acctExpSet.acct.FileDelim;
                invString += "Description" + acctExpSet.acct.FileDelim;
                invString += "Debit" + acctExpSet.acct.FileDelim;
                invString += "Credit" + acctExpSet.acct.FileDelim;
                // RWInfo holds the job reference on detail lines and is left empty on the invoice
                // line.
                invString += "RWInfo" + acctExpSet.acct.FileDelim;
            }
            else
            {
                // The due date is the invoice date plus the supplier's Terms in days, so Terms of
                // 30 gives a due date 30 days after the invoice. Date is parsed with
                // Convert.ToDateTime in the current culture.
                DateTime DateExport = Convert.ToDateTime(acctExportInv.Date);
                // A Terms of 0 makes the due date equal to the invoice date.
                DateExport = DateExport.AddDays(acctExportInv.supp.stat[0].Terms);

                // The AP account gets the company GL suffix only when UseCoGLID is set, joined
                // with AcctNoDelim.
                string strGLID = acctExpSet.acct.AP;
                if (acctExpSet.acct.UseCoGLID)
                {
                    // With AP "2000", delimiter "-" and GLID "01", the GL column reads "2000-01".
                    strGLID += acctExpSet.acct.AcctNoDelim + acctExpSet.acct.GLID;
                }

                // The Supplier column holds the supplier's AcctCode from stat[0], not its
                // SupplierID.
                invString += acctExportInv.supp.stat[0].AcctCode + acctExpSet.acct.FileDelim;
                invString += acctExportInv.InvNo + acctExpSet.acct.FileDelim;
                // The invoice date goes through pub.sr.FormatDate, while the due date below uses
                // ToShortDateString, so the two columns can differ in layout.
                invString += pub.sr.FormatDate(acctExportInv.Date) + acctExpSet.acct.FileDelim;
                invString += DateExport.ToShortDateString() + acctExpSet.acct.FileDelim;
                invString += strGLID + acctExpSet.acct.FileDelim;
                // The Description column is the resource string acctAP.
                invString += Properties.Resources.acctAP + acctExpSet.acct.FileDelim;
                // The invoice total goes in the Debit column. The two trailing delimiters leave
                // Credit and RWInfo empty so the line keeps all nine columns.
                invString += acctExportInv.Total + acctExpSet.acct.FileDelim;
                invString += acctExpSet.acct.FileDelim;
                invString += acctExpSet.acct.FileDelim;
            }

            invString = invString.Replace(@"\t", "\t");

            // The returned line has no terminator; the cost lines from MakeMASInvoiceDataString
            // are meant to follow it.
            return invString;
        }

        /// <summary>
        /// Builds one cost-distribution line under a supplier invoice. The first four columns are
        /// left empty to line up under Supplier, InvNo, InvDate and DateDue.
        /// </summary>
        public string MakeMASInvoiceDataString(cAcctExport.AcctExportInvoice acctExportInv, int ItemTypeID, float Amount, cAcctExport.AccountExportSettings acctExpSet)
        {
            // All four locals start null, so an unmatched item type or a missing job reference
            // leaves an empty field.
            string invDataStr = null;
            string ItemGL = null;
            string ItemType = null;
            string JobNo = null;

            // Only parts, sublet, fluids, misc parts and tires have a cost account. Any other item
            // type leaves ItemGL and ItemType null, so those columns come out empty, apart from
            // the GL suffix when one is used.
            switch (ItemTypeID)
            {
                // The item type ID is compared with FormItems.ItemTypes values cast to int.
                case (int)FormItems.ItemTypes.Parts:
                    ItemGL = acctExpSet.acct.PartsC;
                    ItemType = Properties.Resources.sParts;
                    break;
                case (int)FormItems.ItemTypes.Sublet:
                    ItemGL = acctExpSet.acct.SubletC;
                    ItemType = Properties.Resources.sSublet;
                    break;
                case (int)FormItems.ItemTypes.Fluids:
                    ItemGL = acctExpSet.acct.FluidsC;
                    ItemType = Properties.Resources.sFluids;
                    break;
                case (int)FormItems.ItemTypes.MiscParts:
                    ItemGL = acctExpSet.acct.MiscPartsC;
                    ItemType = Properties.Resources.sMiscParts;
                    break;
                // Tires is the last type with a cost account in this switch.
                case (int)FormItems.ItemTypes.Tires:
                    ItemGL = acctExpSet.acct.TiresC;
                    ItemType = Properties.Resources.sTires;
                    break;
            }

            // The job reference is chosen in order: the misc-parts label, then the stock label,
            // then the estimate number. When none applies it stays empty.
            if (acctExportInv.MiscPart)
            {
                // MiscPart wins over Stock and EstID: an invoice with MiscPart set and EstID 500
                // gets the misc-parts label, not "500".
                JobNo = Properties.Resources.sMiscParts;
            }
            else if (acctExportInv.Stock)
            {
                JobNo = Properties.Resources.sStock;
            }
            else if(acctExportInv.EstID != 0)
            {
                // An EstID of 0 means there is no estimate; any other value is written as its
                // number.
                JobNo = acctExportInv.EstID.ToString();
            }

            // The suffix is added even when ItemGL is null, so an unmatched type with delimiter
            // "-" and GLID "02" gives "-02".
            if (acctExpSet.acct.UseCoGLID)
            {
                ItemGL = ItemGL + acctExpSet.acct.AcctNoDelim + acctExpSet.acct.GLID;
            }

            // Each FileDelim here closes one empty column; four of them put ItemGL in the fifth
            // column, GLNo.
            invDataStr += acctExpSet.acct.FileDelim;
            invDataStr += acctExpSet.acct.FileDelim;
            invDataStr += acctExpSet.acct.FileDelim;
            invDataStr += acctExpSet.acct.FileDelim;
            invDataStr += ItemGL + acctExpSet.acct.FileDelim;
            // ItemType fills the Description column.
            invDataStr += ItemType + acctExpSet.acct.FileDelim;
            // Debit is left empty. The amount is negated into the Credit column, so an item of 80
            // is written as -80.
            invDataStr += acctExpSet.acct.FileDelim;
            invDataStr += -Amount + acctExpSet.acct.FileDelim;
            // JobNo fills the RWInfo column, and the line ends with FileDelim like the header.
            invDataStr += JobNo + acctExpSet.acct.FileDelim;
            
            invDataStr = invDataStr.Replace(@"\t", "\t");

            // The returned line has no terminator.
            return invDataStr;
        }

        /// <summary>
        /// Credit-memo counterpart of MakeMASInvoiceString. It has the same nine columns, but the
        /// total is negated into the Debit column, so a 40 credit becomes -40.
        /// </summary>
        public string MakeMASCreditMemoString(cAcctExport.AcctExportCredit acctExportCredit, Boolean Header, cAcctExport.AccountExportSettings acctExpSet)
        {
            // invString starts as null and grows by concatenation.
            string invString = null;

            if (Header)
            {
                // These are the same nine column names as the invoice header.
                invString += "Supplier" + acctExpSet.acct.FileDelim;
                invString += "InvNo" + acctExpSet.acct.FileDelim;
                invString += "InvDate" + acctExpSet.acct.FileDelim;
                invString += "DateDue" + acctExpSet.acct.FileDelim;
                invString += "GLNo" + acctExpSet.acct.FileDelim;
                invString += "Description" + acctExpSet.acct.FileDelim;
                invString += "Debit" + acctExpSet.acct.FileDelim;
                invString += "Credit" + acctExpSet.acct.FileDelim;
                invString += "RWInfo" + acctExpSet.acct.FileDelim;
            }
            else
            {
                // The due date for a credit memo also adds the supplier's Terms in days to the
                // memo date.
                DateTime DateExport = Convert.ToDateTime(acctExportCredit.Date);
                // A Terms of 15 gives a due date 15 days after the memo date.
                DateExport = DateExport.AddDays(acctExportCredit.supp.stat[0].Terms);

                // The AP account and its optional suffix are built the same way as for invoices.
                string strGLID = acctExpSet.acct.AP;
                if (acctExpSet.acct.UseCoGLID)
                {
                    strGLID += acctExpSet.acct.AcctNoDelim + acctExpSet.acct.GLID;
                }

                // The Supplier column again holds stat[0].AcctCode.
                invString += acctExportCredit.supp.stat[0].AcctCode + acctExpSet.acct.FileDelim;
                // CreditNo fills the InvNo column.
                invString += acctExportCredit.CreditNo + acctExpSet.acct.FileDelim;
                invString += pub.sr.FormatDate(acctExportCredit.Date) + acctExpSet.acct.FileDelim;
                invString += DateExport.ToShortDateString() + acctExpSet.acct.FileDelim;
                invString += strGLID + acctExpSet.acct.FileDelim;
                invString += Properties.Resources.acctAP + acctExpSet.acct.FileDelim;
                invString += -acctExportCredit.Total + acctExpSet.acct.FileDelim;
                // Credit and RWInfo stay empty, as on the invoice line.
                invString += acctExpSet.acct.FileDelim;
                invString += acctExpSet.acct.FileDelim;
            }

            invString = invString.Replace(@"\t", "\t");

            // The returned line has no terminator.
            return invString;
        }

        /// <summary>
        /// Credit-memo counterpart of MakeMASInvoiceDataString. There is no misc-parts case and no
        /// misc-part job label, and the amount keeps its sign in the Credit column.
        /// </summary>
        public string MakeMASCreditMemoDataString(cAcctExport.AcctExportCredit acctExportInv, int ItemTypeID, float Amount, cAcctExport.AccountExportSettings acctExpSet)
        {
            string invDataStr = null;
            string ItemGL = null;
            string ItemType = null;
            string JobNo = null;

            // The item types match the invoice version minus MiscParts, so a misc-parts item here
            // leaves ItemGL and ItemType empty.
            switch (ItemTypeID)
            {
                case (int)FormItems.ItemTypes.Parts:
                    ItemGL = acctExpSet.acct.PartsC;
                    ItemType = Properties.Resources.sParts;
                    break;
                case (int)FormItems.ItemTypes.Sublet:
                    ItemGL = acctExpSet.acct.SubletC;
                    ItemType = Properties.Resources.sSublet;
                    break;
                case (int)FormItems.ItemTypes.Fluids:
                    ItemGL = acctExpSet.acct.FluidsC;
                    ItemType = Properties.Resources.sFluids;
                    break;
                case (int)FormItems.ItemTypes.Tires:
                    ItemGL = acctExpSet.acct.TiresC;
                    ItemType = Properties.Resources.sTires;
                    break;
            }

            // Stock is checked before EstID. With neither, JobNo stays null and the column is
            // empty.
            if (acctExportInv.Stock)
            {
                JobNo = Properties.Resources.sStock;
            }
            else if (acctExportInv.EstID != 0)
            {
                JobNo = acctExportInv.EstID.ToString();
            }

            // As in the invoice version, the suffix is added even when ItemGL is null.
            if (acctExpSet.acct.UseCoGLID)
            {
                ItemGL = ItemGL + acctExpSet.acct.AcctNoDelim + acctExpSet.acct.GLID;
            }

            // Four empty columns put ItemGL under GLNo.
            invDataStr += acctExpSet.acct.FileDelim;
            invDataStr += acctExpSet.acct.FileDelim;
            invDataStr += acctExpSet.acct.FileDelim;
            invDataStr += acctExpSet.acct.FileDelim;
            invDataStr += ItemGL + acctExpSet.acct.FileDelim;
            invDataStr += ItemType + acctExpSet.acct.FileDelim;
            invDataStr += acctExpSet.acct.FileDelim;
            // Amount is written as given, not negated: a credit item of 25 goes into Credit as 25.
            invDataStr += Amount + acctExpSet.acct.FileDelim;
            invDataStr += JobNo + acctExpSet.acct.FileDelim;

            invDataStr = invDataStr.Replace(@"\t", "\t");

            // The returned line has no terminator.
            return invDataStr;
        }

        /// <summary>
        /// Returns the full .txt path for an export and creates the folders it needs. Type 1 is
        /// customers, 2 is ROs, 3 is payments, 4 is suppliers, 5 is supplier invoices and 6 is
        /// credit memos. Customer and RO/payment files go under AR, and supplier files go under AP.
        /// </summary>
        public string GetMASFilename(int Type, string StartDate, string EndDate, Boolean Detail, cAcctExport.AccountExportSettings acctExpSet)
        {
            string filename = null;
            // ExportPath is used as a plain prefix, so it must end in a backslash; without one,
            // the last folder name runs straight into "MAS Export".
            string path = acctExpSet.acct.ExportPath + @"MAS Export\";

            // pathAR and pathAP start out equal to path; only UseCoGLID makes them differ.
            string pathAR = acctExpSet.acct.ExportPath + @"MAS Export\";
            string pathAP = acctExpSet.acct.ExportPath + @"MAS Export\";
            // Without UseCoGLID, the AR and AP paths are the same base folder. With it, they
            // become GLID\AR\ and GLID\AP\ under that folder.
            if (acctExpSet.acct.UseCoGLID)
            {
                // With GLID "02", pathAR becomes the base folder plus "02\AR\" and pathAP the base
                // folder plus "02\AP\".
                pathAR = pathAR + acctExpSet.acct.GLID + @"\AR\";
                pathAP = pathAP + acctExpSet.acct.GLID + @"\AP\";
            }

            // CreateDirectory also makes missing parent folders. These checks just skip the call
            // when a folder already exists.
            if (!System.IO.Directory.Exists(path))
            {
                // All three folders are created whatever the export type, so even a customer
                // export makes the AP folder.
                System.IO.Directory.CreateDirectory(path);
            }

            if (!System.IO.Directory.Exists(pathAR))
            {
                System.IO.Directory.CreateDirectory(pathAR);
            }

            if (!System.IO.Directory.Exists(pathAP))
            {
                System.IO.Directory.CreateDirectory(pathAP);
            }

            // Type picks the file name. StartDate is read for customers, ROs and payments, EndDate
            // for ROs and payments, and Detail only for ROs.
            switch (Type)
            {
                // The customer name holds the start date as yyyy-MM-dd and the current time as
                // hh-mm-ss, and never an end date.
                case 1:
                    //Customer
                    DateTime dateC = Convert.ToDateTime(StartDate);
                    // The "hh" format is a 12-hour clock with no AM/PM marker, so 2 PM and 2 AM
                    // both give "02".
                    filename = pathAR + "RW5_Cust_Export_" + dateC.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    break;
                case 2:
                    //RO
                    if(acctExpSet.acct.UseCoGLID)
                    {
                        // A null StartDate or an empty EndDate gives an "AS_OF" name stamped with
                        // today's date. Equal start and end dates give a single-date name.
                        // Anything else gives a "start_to_end" name. Both dates are parsed in the
                        // current culture.
                        if (StartDate == null || EndDate == "")
                        {
                            // The RO path is rebuilt from path and GLID, which gives the same
                            // folder as pathAR.
                            filename = path + acctExpSet.acct.GLID + @"\AR\" + "RW5_RO_Export_AS_OF_" + System.DateTime.Now.ToString("yyyy-MM-dd");
                        }
                        else if (StartDate == EndDate)
                        {
                            // Equal strings are compared before parsing, so two dates written
                            // differently for the same day take the range branch.
                            DateTime date = Convert.ToDateTime(StartDate);
                            filename = path + acctExpSet.acct.GLID + @"\AR\" + "RW5_RO_Export_" + date.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            DateTime dStart = Convert.ToDateTime(StartDate);
                            DateTime dEnd = Convert.ToDateTime(EndDate);
                            // A range gives "RW5_RO_Export_" followed by start date, "_to_" and
                            // end date, each as yyyy-MM-dd.
                            filename = path + acctExpSet.acct.GLID + @"\AR\" + "RW5_RO_Export_" + dStart.ToString("yyyy-MM-dd") + "_to_" + dEnd.ToString("yyyy-MM-dd");
                        }

                    }
                    else
                    {
                        // Without UseCoGLID the file goes straight into the MAS Export folder,
                        // which in that case is also pathAR.
                        if (StartDate == null || EndDate == "")
                        {
                            filename = path + "RW5_RO_Export_AS_OF_" + System.DateTime.Now.ToString("yyyy-MM-dd");
                        }
                        else if (StartDate == EndDate)
                        {
                            DateTime date = Convert.ToDateTime(StartDate);
                            filename = path + "RW5_RO_Export_" + date.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            DateTime dStart = Convert.ToDateTime(StartDate);
                            DateTime dEnd = Convert.ToDateTime(EndDate);
                            filename = path + "RW5_RO_Export_" + dStart.ToString("yyyy-MM-dd") + "_to_" + dEnd.ToString("yyyy-MM-dd");
                        }
                    }

                    // The time suffix keeps repeated exports on the same day from sharing a name.
                    filename = filename + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    if (Detail)
                    {
                        // Detail exports reuse the RO name with "RO_Detail_Export" in place of
                        // "RO_Export".
                        filename = filename.Replace("RO_Export", "RO_Detail_Export");
                    }

                    // After this case, filename holds the RO name with its time suffix and, for a
                    // detail export, the replaced word.
                    break;
                case 3:
                    //Payment
                    if (acctExpSet.acct.UseCoGLID)
                    {
                        // The payment name follows the same three date cases as the RO name, with
                        // "Payment_Export" in place of "RO_Export".
                        if (StartDate == null || EndDate == "")
                        {
                            filename = path + acctExpSet.acct.GLID + @"\AR\" + "RW5_Payment_Export_AS_OF_" + System.DateTime.Now.ToString("yyyy-MM-dd");
                        }
                        else if (StartDate == EndDate)
                        {
                            DateTime date = Convert.ToDateTime(StartDate);
                            filename = path + acctExpSet.acct.GLID + @"\AR\" + "RW5_Payment_Export_" + date.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            DateTime dStart = Convert.ToDateTime(StartDate);
                            DateTime dEnd = Convert.ToDateTime(EndDate);
                            filename = path + acctExpSet.acct.GLID + @"\AR\" + "RW5_Payment_Export_" + dStart.ToString("yyyy-MM-dd") + "_to_" + dEnd.ToString("yyyy-MM-dd");
                        }
                    }
                    else
                    {
                        if (StartDate == null || EndDate == "")
                        {
                            filename = path + "RW5_Payment_Export_AS_OF_" + System.DateTime.Now.ToString("yyyy-MM-dd");
                        }
                        else if (StartDate == EndDate)
                        {
                            DateTime date = Convert.ToDateTime(StartDate);
                            filename = path + "RW5_Payment_Export_" + date.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            DateTime dStart = Convert.ToDateTime(StartDate);
                            DateTime dEnd = Convert.ToDateTime(EndDate);
                            filename = path + "RW5_Payment_Export_" + dStart.ToString("yyyy-MM-dd") + "_to_" + dEnd.ToString("yyyy-MM-dd");
                        }
                    }
                    // Payment files get the same time suffix as RO files but have no detail
                    // variant.
                    filename = filename + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    break;
                // Supplier, invoice and credit-memo names use today's date and time and ignore
                // StartDate and EndDate.
                case 4:
                    //Supplier
                    filename = pathAP + "RW5_Supplier_Export_" + System.DateTime.Now.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    break;
                case 5:
                    //Supplier Invoice
                    filename = pathAP + "RW5_Supp_Inv_Export_" + System.DateTime.Now.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    break;
                case 6:
                    //Supplier Credit Memo
                    filename = pathAP + "RW5_Supp_Credit_Export_" + System.DateTime.Now.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("hh-mm-ss");
                    break;

            }

            if (acctExpSet.acct.UseCoGLID)
            {
                // The GLID also goes on the end of the file name, so exports for different
                // companies can be told apart: "..._14-05-09_02.txt".
                filename = filename + "_" + acctExpSet.acct.GLID;
            }

            // If Type is not 1 to 6, filename is still null here, and the result is just ".txt".
            filename = filename + ".txt";
            // The full result is folder, name, "_" and hh-mm-ss, then "_" and GLID when that is
            // used, then ".txt".
            return filename;
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public string MakeMASRODetStringOld(cRO.ROList roList, Boolean Header, cAcctExport.AccountExportSettings acctExpSet)
        {
            // None of the three parameters is read.
            string roStr = null;
            return roStr;
        }

        /// <summary>
        /// Writes each GL line for one RO straight to swRO instead of returning a string. Retail,
        /// tax, discount and AR lines come first, then one cost line for each configured cost
        /// account, then an AP line for the total cost. Each line starts with a delimiter, so the
        /// first column is empty. GLID is appended directly to the account with no separator.
        /// </summary>
        public void MakeMASRODetailDataOld(cRO.ROList tmpROList, System.IO.StreamWriter swRO, cAcctExport.AccountExportSettings acctExpSet)
        {
            string roDataStr = acctExpSet.acct.FileDelim;
            //Parts Retail CodeR
            if (acctExpSet.acct.PartsR != "")
            {
                // Each block reassigns roDataStr rather than appending, so only the current line
                // is written. The initial value is never used.
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                // GLID follows the account code with no separator, as in MakeMASRODetailData.
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.PartsR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.PartsR;
                roDataStr += acctExpSet.acct.FileDelim + "Parts Retail";
                // The tab conversion runs on each line before it is written, since the lines are
                // never collected.
                roDataStr = roDataStr.Replace(@"\t", "\t");
                // WriteLine adds the writer's own line terminator, so no line break is added to
                // the text itself.
                swRO.WriteLine(roDataStr);
            }
            //Labor Retail CodeR
            if (acctExpSet.acct.LaborR != "")
            {
                // Labor and the later retail blocks repeat the same steps: date, account plus
                // GLID, negated amount, label, conversion, write.
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.LaborR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.LaborR;
                roDataStr += acctExpSet.acct.FileDelim + "Labor Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Sublet Retail CodeR
            if (acctExpSet.acct.SubletR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.SubletR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.SubletR;
                roDataStr += acctExpSet.acct.FileDelim + "Sublet Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Fluids Retail CodeR
            if (acctExpSet.acct.FluidsR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.FluidsR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.FluidsR;
                roDataStr += acctExpSet.acct.FileDelim + "Fluids Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Misc Parts Retail CodeR
            if (acctExpSet.acct.MiscPartsR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.MiscPartsR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.MiscPartsR;
                roDataStr += acctExpSet.acct.FileDelim + "Misc Part Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Haz Waste Retail CodeR
            if (acctExpSet.acct.HazWasteR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.HazWasteR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.HazWasteR;
                roDataStr += acctExpSet.acct.FileDelim + "Haz Waste Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Var1 Retail CodeR
            if (acctExpSet.acct.Var1R != "")
            {
                // Var1R to Var3R are the only Var retail accounts this method writes.
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var1R + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.Var1R;
                roDataStr += acctExpSet.acct.FileDelim + "Var1 Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Var2 Retail CodeR
            if (acctExpSet.acct.Var2R != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var2R + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.Var2R;
                roDataStr += acctExpSet.acct.FileDelim + "Var2 Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Var3 Retail CodeR
            if (acctExpSet.acct.Var3R != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var3R + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.Var3R;
                roDataStr += acctExpSet.acct.FileDelim + "Var3 Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Tires Retail CodeR
            if (acctExpSet.acct.TiresR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.TiresR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.TiresR;
                roDataStr += acctExpSet.acct.FileDelim + "Tires Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Rd Haz Retail CodeR
            if (acctExpSet.acct.RdHazR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.RdHazR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.RdHazR;
                roDataStr += acctExpSet.acct.FileDelim + "Rd Haz Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //St. Disp Retail CodeR
            if (acctExpSet.acct.StDispR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.StDispR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.StDispR;
                roDataStr += acctExpSet.acct.FileDelim + "St. Disp Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Disp Fee Retail CodeR
            if (acctExpSet.acct.DispFeeR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.DispFeeR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.DispFeeR;
                roDataStr += acctExpSet.acct.FileDelim + "Disp Fee Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //FET Retail CodeR
            if (acctExpSet.acct.FETR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.FETR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.FETR;
                roDataStr += acctExpSet.acct.FileDelim + "FET Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Tire Var Retail CodeR
            if (acctExpSet.acct.TireVarR != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.TireVarR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.TireVarR;
                roDataStr += acctExpSet.acct.FileDelim + "Tire Var Retail";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Sales Tax CodeR
            if (acctExpSet.acct.SalesTax != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.SalesTax + acctExpSet.acct.GLID;
                // Tax is negated like the retail lines.
                roDataStr += acctExpSet.acct.FileDelim + -tmpROList.Tax;
                roDataStr += acctExpSet.acct.FileDelim + "Tax";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Discount Taxable CodeR
            if (acctExpSet.acct.Discount != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Discount + acctExpSet.acct.GLID;
                // The taxable and non-taxable discount lines both post to the single Discount
                // account with their sign unchanged.
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.discount.TaxDollarTotal;
                roDataStr += acctExpSet.acct.FileDelim + "Taxable Discount";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Discount Non-Taxable CodeR
            if (acctExpSet.acct.Discount != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Discount + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.discount.NoTaxDollarTotal;
                roDataStr += acctExpSet.acct.FileDelim + "Non-Taxable Discount";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //AR CodeR
            if (acctExpSet.acct.AR != "")
            {
                // The AR line carries the RO total, positive.
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.AR + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.Total;
                roDataStr += acctExpSet.acct.FileDelim + "AR";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }

            //Cost lines only where a cost account is configured
            //Parts COGS CodeC
            if (acctExpSet.acct.PartsC != "")
            {
                // Cost lines like this one appear only in this method; MakeMASRODetailData and
                // MakeMASROString write retail, tax, discount and AR lines only.
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.PartsC + acctExpSet.acct.GLID;
                // Cost amounts keep their sign (debits), while the retail amounts above are
                // negated.
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.PartsC;
                roDataStr += acctExpSet.acct.FileDelim + "Parts Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Labor COGS CodeC
            if (acctExpSet.acct.LaborC != "")
            {
                // Labor cost follows the same pattern with LaborC and a positive amount.
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.LaborC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.LaborC;
                roDataStr += acctExpSet.acct.FileDelim + "Labor Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Sublet COGS CodeC
            if (acctExpSet.acct.SubletC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.SubletC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.SubletC;
                roDataStr += acctExpSet.acct.FileDelim + "Sublet Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Fluids COGS CodeC
            if (acctExpSet.acct.FluidsC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.FluidsC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.FluidsC;
                roDataStr += acctExpSet.acct.FileDelim + "Fluids Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Misc Parts COGS CodeC
            if (acctExpSet.acct.MiscPartsC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.MiscPartsC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.MiscPartsC;
                roDataStr += acctExpSet.acct.FileDelim + "Misc Part Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Haz Waste COGS CodeC
            if (acctExpSet.acct.HazWasteC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.HazWasteC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.HazWasteC;
                roDataStr += acctExpSet.acct.FileDelim + "Haz Waste Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Var1 COGS CodeC
            if (acctExpSet.acct.Var1C != "")
            {
                // Var1C to Var3C are the only Var cost accounts written, matching the retail side.
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var1C + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.Var1C;
                roDataStr += acctExpSet.acct.FileDelim + "Var1 Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Var2 COGS CodeC
            if (acctExpSet.acct.Var2C != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var2C + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.Var2C;
                roDataStr += acctExpSet.acct.FileDelim + "Var2 Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Var3 COGS CodeC
            if (acctExpSet.acct.Var3C != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.Var3C + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.Var3C;
                roDataStr += acctExpSet.acct.FileDelim + "Var3 Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Tires COGS CodeC
            if (acctExpSet.acct.TiresC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.TiresC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.TiresC;
                roDataStr += acctExpSet.acct.FileDelim + "Tires Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Rd Haz COGS CodeC
            if (acctExpSet.acct.RdHazC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.RdHazC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.RdHazC;
                roDataStr += acctExpSet.acct.FileDelim + "Rd Haz Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //St. Disp COGS CodeC
            if (acctExpSet.acct.StDispC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.StDispC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.StDispC;
                roDataStr += acctExpSet.acct.FileDelim + "St. Disp Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Disp Fee COGS CodeC
            if (acctExpSet.acct.DispFeeC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.DispFeeC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.DispFeeC;
                roDataStr += acctExpSet.acct.FileDelim + "Disp Fee Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //FET COGS CodeC
            if (acctExpSet.acct.FETC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.FETC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.FETC;
                roDataStr += acctExpSet.acct.FileDelim + "FET Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
            //Tire Var COGS CodeC
            if (acctExpSet.acct.TireVarC != "")
            {
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.TireVarC + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.TireVarC;
                roDataStr += acctExpSet.acct.FileDelim + "Tire Var Cost";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }

            //COGS Total COGS CodeC
            if (acctExpSet.acct.AP != "")
            {
                // The AP line posts tmpROList.Cost, positive, and is written only when an AP code
                // is set.
                roDataStr = acctExpSet.acct.FileDelim + tmpROList.DatePosted;
                roDataStr += acctExpSet.acct.FileDelim + acctExpSet.acct.AP + acctExpSet.acct.GLID;
                roDataStr += acctExpSet.acct.FileDelim + tmpROList.Cost;
                roDataStr += acctExpSet.acct.FileDelim + "AP";
                roDataStr = roDataStr.Replace(@"\t", "\t");
                swRO.WriteLine(roDataStr);
            }
        }

        /// <summary>
        /// Reads the column names of tblCustomer from the OleDb schema. The result has one DBTable
        /// per column, with only Name filled in. It returns null if the schema returns no rows.
        /// </summary>
        public cMAS.DBTable[] GetDBTableDef(OleDbConnection cnn)
        {
            // tblArray stays null until the first schema row, so a schema with no rows gives null
            // rather than an empty array.
            cMAS.DBTable[] tblArray = null;
            // The restriction array holds catalog, schema, table and column. Only the table name
            // is set, so every column of tblCustomer comes back.
            DataTable tbldef = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "tblCustomer", null });

            foreach (DataRow tbl in tbldef.Rows)
            {
                if (tblArray == null)
                {
                    tblArray = new cMAS.DBTable[1];
                }
                else
                {
                    // The array grows by one for each column, which keeps the rows in the order
                    // the schema returns them.
                    Array.Resize(ref tblArray, tblArray.Length + 1);
                }

                // DBTable is a struct, so indexing into the array changes the stored element in
                // place. A copy taken into a local variable would not change it.
                tblArray[tblArray.Length - 1].Name = tbl["COLUMN_NAME"].ToString();
            }

            // With three columns the array is created once, resized twice, and ends with three
            // entries.
            return tblArray;
        }

        /// <summary>
        /// Builds a short payment row for the deposit export, or the header row. Amount uses two
        /// decimals, while DistAmt and DepAmt use default formatting.
        /// </summary>
        public string MakeMASPayDetData(cPayment.Payment pay, Boolean Header, cAcctExport.AccountExportSettings acctExpSet)
        {
            // payDataStr starts as null and grows by concatenation.
            string payDataStr = null;

            if (Header)
            {
                // Eleven names, matched one for one by the data branch.
                payDataStr += "CID" + acctExpSet.acct.FileDelim;
                payDataStr += "CompanyID" + acctExpSet.acct.FileDelim;
                payDataStr += "Date" + acctExpSet.acct.FileDelim;
                payDataStr += "PayMethodID" + acctExpSet.acct.FileDelim;
                payDataStr += "PayMethodTitle" + acctExpSet.acct.FileDelim;
                payDataStr += "Amount" + acctExpSet.acct.FileDelim;
                payDataStr += "DepositNo" + acctExpSet.acct.FileDelim;
                payDataStr += "BankCode" + acctExpSet.acct.FileDelim;
                payDataStr += "MASBatchNo" + acctExpSet.acct.FileDelim;
                payDataStr += "DistAmt" + acctExpSet.acct.FileDelim;
                payDataStr += "DepAmt" + acctExpSet.acct.FileDelim;
            }
            else
            {
                payDataStr += pay.CID + acctExpSet.acct.FileDelim;

                // CompanyID 4 is written as "04".
                if (pay.CompanyID.ToString().Length == 1)
                {
                    payDataStr += "0" + pay.CompanyID + acctExpSet.acct.FileDelim;
                }
                else
                {
                    payDataStr += pay.CompanyID + acctExpSet.acct.FileDelim;
                }

                // Date goes out with default formatting, not through pub.sr.FormatDate.
                payDataStr += pay.Date + acctExpSet.acct.FileDelim;
                payDataStr += pay.payMethod.PayMethodID + acctExpSet.acct.FileDelim;
                payDataStr += pay.payMethod.Title + acctExpSet.acct.FileDelim;
                // "f" gives two decimals in the current culture: 45 becomes "45.00".
                payDataStr += pay.Amount.ToString("f") + acctExpSet.acct.FileDelim;
                payDataStr += pay.DepositNo + acctExpSet.acct.FileDelim;
                payDataStr += pay.BankCode + acctExpSet.acct.FileDelim;
                payDataStr += pay.MASBatchNo + acctExpSet.acct.FileDelim;
                // DistAmt and DepAmt use default formatting, unlike Amount.
                payDataStr += pay.DistAmt + acctExpSet.acct.FileDelim;
                payDataStr += pay.DepAmt + acctExpSet.acct.FileDelim;

            }
            // The tab conversion turns a backslash-t delimiter into a real tab.
            payDataStr = payDataStr.Replace(@"\t", "\t");

            // The returned row has no terminator.
            return payDataStr;
        }

        /// <summary>
        /// Builds the full payment row, or the header row. Unlike the other rows, the last field,
        /// Updated, has no trailing delimiter.
        /// </summary>
        public string MakeMASPayDetString(cPayment.Payment pay, Boolean Header, cAcctExport.AccountExportSettings acctExpSet)
        {
            // payDataStr starts as null and grows by concatenation.
            string payDataStr = null;

            if (Header)
            {
                payDataStr += "CID" + acctExpSet.acct.FileDelim;
                payDataStr += "CompanyID" + acctExpSet.acct.FileDelim;
                payDataStr += "PaymentID" + acctExpSet.acct.FileDelim;
                payDataStr += "MASCustID" + acctExpSet.acct.FileDelim;
                payDataStr += "CustID" + acctExpSet.acct.FileDelim;
                payDataStr += "CustCoID" + acctExpSet.acct.FileDelim;
                payDataStr += "ROListID" + acctExpSet.acct.FileDelim;
                // TransDate is filled from pay.Date.
                payDataStr += "TransDate" + acctExpSet.acct.FileDelim;
                payDataStr += "PayMethodID" + acctExpSet.acct.FileDelim;
                payDataStr += "PayMethodTitle" + acctExpSet.acct.FileDelim;
                payDataStr += "Amount" + acctExpSet.acct.FileDelim;
                payDataStr += "Change" + acctExpSet.acct.FileDelim;
                payDataStr += "DepositNo" + acctExpSet.acct.FileDelim;
                payDataStr += "BankCode" + acctExpSet.acct.FileDelim;
                payDataStr += "MASBatchNo" + acctExpSet.acct.FileDelim;
                payDataStr += "DistAmt" + acctExpSet.acct.FileDelim;
                // ROID sits between DistAmt and DepositAmt, in the same place in the data branch.
                payDataStr += "ROID" + acctExpSet.acct.FileDelim;
                payDataStr += "DepositAmt" + acctExpSet.acct.FileDelim;
                payDataStr += "Deposit" + acctExpSet.acct.FileDelim;
                payDataStr += "ApplyToEst" + acctExpSet.acct.FileDelim;
                payDataStr += "CCName" + acctExpSet.acct.FileDelim;
                payDataStr += "CCNo" + acctExpSet.acct.FileDelim;
                payDataStr += "CCExpMo" + acctExpSet.acct.FileDelim;
                payDataStr += "CCExpYear" + acctExpSet.acct.FileDelim;
                // CCCID keeps its header column even though the data branch writes it empty.
                payDataStr += "CCCID" + acctExpSet.acct.FileDelim;
                payDataStr += "CCApprovalCode" + acctExpSet.acct.FileDelim;
                payDataStr += "CheckNo" + acctExpSet.acct.FileDelim;
                payDataStr += "CheckID" + acctExpSet.acct.FileDelim;
                payDataStr += "CheckNotes" + acctExpSet.acct.FileDelim;
                payDataStr += "Other" + acctExpSet.acct.FileDelim;
                payDataStr += "CCAccepted" + acctExpSet.acct.FileDelim;
                payDataStr += "CCDebit" + acctExpSet.acct.FileDelim;
                payDataStr += "CCRefCode" + acctExpSet.acct.FileDelim;
                payDataStr += "CCOrderID" + acctExpSet.acct.FileDelim;
                payDataStr += "CCTransID" + acctExpSet.acct.FileDelim;
                payDataStr += "CCAuthCode" + acctExpSet.acct.FileDelim;
                payDataStr += "EmpCode" + acctExpSet.acct.FileDelim;
                payDataStr += "EmpID" + acctExpSet.acct.FileDelim;
                payDataStr += "Void" + acctExpSet.acct.FileDelim;
                payDataStr += "AcctExport" + acctExpSet.acct.FileDelim;
                // The header name AccExportDate is filled from pay.AcctExportDate in the data
                // branch.
                payDataStr += "AccExportDate" + acctExpSet.acct.FileDelim;
                payDataStr += "AcctBatchNo" + acctExpSet.acct.FileDelim;
                payDataStr += "Paperless" + acctExpSet.acct.FileDelim;
                payDataStr += "Web" + acctExpSet.acct.FileDelim;
                payDataStr += "Updated";
            }
            else
            {
                payDataStr += pay.CID + acctExpSet.acct.FileDelim;

                if (pay.CompanyID.ToString().Length == 1)
                {
                    payDataStr += "0" + pay.CompanyID + acctExpSet.acct.FileDelim;
                }
                else
                {
                    payDataStr += pay.CompanyID + acctExpSet.acct.FileDelim;
                }

                payDataStr += pay.PaymentID + acctExpSet.acct.FileDelim;

                // Same seven-digit zero padding as the MASCustID column elsewhere: 9 becomes
                // "0000009".
                switch (pay.cust.CustID.ToString().Length)
                {
                    // A CustID of 9 has one digit and gets six zeros.
                    case 1:
                        payDataStr += "000000" + pay.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 2:
                        payDataStr += "00000" + pay.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 3:
                        payDataStr += "0000" + pay.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 4:
                        payDataStr += "000" + pay.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 5:
                        payDataStr += "00" + pay.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 6:
                        payDataStr += "0" + pay.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                    case 7:
                        payDataStr += pay.cust.CustID + acctExpSet.acct.FileDelim;
                        break;
                }

                // The raw CustID follows the padded one.
                payDataStr += pay.cust.CustID + acctExpSet.acct.FileDelim;

                // The customer's company ID is padded to two digits, like the payment's own
                // CompanyID.
                if (pay.cust.CompanyID.ToString().Length == 1)
                {
                    payDataStr += "0" + pay.cust.CompanyID + acctExpSet.acct.FileDelim;
                }
                else
                {
                    payDataStr += pay.cust.CompanyID + acctExpSet.acct.FileDelim;
                }

                // ROListID, and ROID further on, come from the nested pay.roList.
                payDataStr += pay.roList.ROListID + acctExpSet.acct.FileDelim;
                payDataStr += pay.Date + acctExpSet.acct.FileDelim;
                payDataStr += pay.payMethod.PayMethodID + acctExpSet.acct.FileDelim;
                payDataStr += pay.payMethod.Title + acctExpSet.acct.FileDelim;
                payDataStr += pay.Amount.ToString("f") + acctExpSet.acct.FileDelim;
                // Change also uses two decimals.
                payDataStr += pay.Change.ToString("f") + acctExpSet.acct.FileDelim;
                payDataStr += pay.DepositNo + acctExpSet.acct.FileDelim;
                payDataStr += pay.BankCode + acctExpSet.acct.FileDelim;
                payDataStr += pay.MASBatchNo + acctExpSet.acct.FileDelim;
                payDataStr += pay.DistAmt + acctExpSet.acct.FileDelim;
                payDataStr += pay.roList.ROID + acctExpSet.acct.FileDelim;
                payDataStr += pay.DepAmt + acctExpSet.acct.FileDelim;
                payDataStr += pay.Deposit.ToString() + acctExpSet.acct.FileDelim;
                payDataStr += pay.ApplyToEst.ToString() + acctExpSet.acct.FileDelim;
                payDataStr += pay.CCName + acctExpSet.acct.FileDelim;
                // Only the last four digits of the card number go into the file.
                payDataStr += MaskCardNumber(pay.CCNo) + acctExpSet.acct.FileDelim;
                // Expiry month and year are written unchanged next to the masked number.
                payDataStr += pay.CCExpMo + acctExpSet.acct.FileDelim;
                payDataStr += pay.CCExpYear + acctExpSet.acct.FileDelim;
                // The CCCID column is written empty, so the header still lines up.
                payDataStr += acctExpSet.acct.FileDelim;
                // CCApprovalCode follows the empty CCCID column.
                payDataStr += pay.CCApprovalCode + acctExpSet.acct.FileDelim;
                payDataStr += pay.CheckNo + acctExpSet.acct.FileDelim;
                payDataStr += pay.CheckID + acctExpSet.acct.FileDelim;
                payDataStr += pay.CheckNotes + acctExpSet.acct.FileDelim;
                payDataStr += pay.Other + acctExpSet.acct.FileDelim;
                payDataStr += pay.CCAccepted.ToString() + acctExpSet.acct.FileDelim;
                payDataStr += pay.CCDebit.ToString() + acctExpSet.acct.FileDelim;
                payDataStr += pay.CCRefCode + acctExpSet.acct.FileDelim;
                payDataStr += pay.CCOrderID + acctExpSet.acct.FileDelim;
                payDataStr += pay.CCTransID + acctExpSet.acct.FileDelim;
                payDataStr += pay.CCAuthCode + acctExpSet.acct.FileDelim;
                // EmpCode and EmpID come from the nested pay.emp.
                payDataStr += pay.emp.EmpCode + acctExpSet.acct.FileDelim;
                payDataStr += pay.emp.EmpID + acctExpSet.acct.FileDelim;
                payDataStr += pay.Void.ToString() + acctExpSet.acct.FileDelim;
                payDataStr += pay.AcctExport + acctExpSet.acct.FileDelim;
                payDataStr += pay.AcctExportDate + acctExpSet.acct.FileDelim;
                payDataStr += pay.AcctBatchNo + acctExpSet.acct.FileDelim;
                payDataStr += pay.Paperless.ToString() + acctExpSet.acct.FileDelim;
                payDataStr += pay.Web.ToString() + acctExpSet.acct.FileDelim;
                // pay.Updated ends the row without FileDelim, so these rows end one delimiter
                // shorter than the other builders' rows.
                payDataStr += pay.Updated;
            }

            payDataStr = payDataStr.Replace(@"\t", "\t");

            // No line terminator is added.
            return payDataStr;
        }

        /// <summary>
        /// Column header for the payment GL export. Each name, including the last, ends with
        /// FileDelim.
        /// </summary>
        public string MakeMASPayHeaderString(cAcctExport.AccountExportSettings acctExpSet)
        {
            string rtnStr = null;

            // Seven columns: the four GL columns of MakeMASROHeaderString plus DepositNo, BankCode
            // and MASBatchNo.
            rtnStr += "Date" + acctExpSet.acct.FileDelim;
            rtnStr += "Account" + acctExpSet.acct.FileDelim;
            rtnStr += "Amount" + acctExpSet.acct.FileDelim;
            rtnStr += "Description" + acctExpSet.acct.FileDelim;
            rtnStr += "DepositNo" + acctExpSet.acct.FileDelim;
            rtnStr += "BankCode" + acctExpSet.acct.FileDelim;
            rtnStr += "MASBatchNo" + acctExpSet.acct.FileDelim;

            return rtnStr;
        }

        /// <summary>
        /// Column header for the RO GL lines from MakeMASROString: Date, Account, Amount,
        /// Description. The last name has no trailing delimiter.
        /// </summary>
        public string MakeMASROHeaderString(cAcctExport.AccountExportSettings acctExpSet)
        {
            // rtnStr is assigned before the first +=, so it never starts from null.
            string rtnStr;

            rtnStr = "Date" + acctExpSet.acct.FileDelim;
            rtnStr += "Account" + acctExpSet.acct.FileDelim;
            rtnStr += "Amount" + acctExpSet.acct.FileDelim;
            rtnStr += "Description";

            return rtnStr;
        }

        /// <summary>
        /// Masks all but the last four characters: "4111111111111111" becomes "************1111". A
        /// value of four characters or fewer is returned as is, and null becomes an empty string
        /// through Convert.ToString.
        /// </summary>
        private static string MaskCardNumber(object cardNo)
        {
            // Convert.ToString takes any object, so a numeric card number is turned into its
            // digits before masking.
            string digits = Convert.ToString(cardNo);
            // Three characters such as "123" are returned unmasked, and an empty string is
            // returned as empty.
            if (string.IsNullOrEmpty(digits) || digits.Length <= 4)
            {
                return digits;
            }
            // For 16 characters this gives 12 stars plus Substring(12), the last four.
            return new string('*', digits.Length - 4) + digits.Substring(digits.Length - 4);
        }

        /// <summary>
        /// A column description filled by GetDBTableDef, which sets only Name. DataType and Length
        /// keep their defaults.
        /// </summary>
        public struct DBTable
        {
            /// <summary>
            /// Name holds COLUMN_NAME from one schema row.
            /// </summary>
            public string Name;
            /// <summary>
            /// DataType and Length are never set in this class, so they stay null and 0.
            /// </summary>
            public string DataType;
            public int Length;
        }

    }
}
