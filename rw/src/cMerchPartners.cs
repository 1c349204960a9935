/*
 * Builds the "/Key:Value" parameter strings for payment operations and parses the "KEY=value"
 * response text that comes back, copying the results into the caller's payment or customer
 * records. The operations are sale, refund, void, check, credit application, gift card,
 * stored-token and signature requests. Each Get...Init method combines shared pieces from
 * AddMPInit, AddMercanthOrderNo and AddCustInfoInit, writes a PIN-masked copy to a debug file
 * under DebugPath, and returns the string. Each Read...Response method writes the raw response to
 * a debug file first, then sets ApprovalStatus and the parsed fields. Stored card tokens live in
 * three customer slots whose Data field joins "Token|Last4|Card", and GetTokenFromString splits
 * that string back apart. The Get and Read methods report exceptions through pub.sr.TrapError and
 * the ref err argument instead of throwing.
 */
using System;
using System.IO;
using System.Reflection;



namespace rw.dll
{
    public class cMerchPartners
    {

        /// <summary>
        /// A card token kept in one of a customer's three slots. The response readers build Data as
        /// "Token|Last4|Card" alongside the three separate fields, and GetTokenFromString rebuilds
        /// the fields from Data, so the two forms must stay in step.
        /// </summary>
        public struct AcctTolken
        {
            public string Last4;
            public string Token;
            public string Card;
            public string Data;
        }

        /// <summary>
        /// One configured credit application, filled by GetCreditAppData from a "Code|Title|Show"
        /// string; CheckCreditApp counts the entries whose Show is set.
        /// </summary>
        public struct CreditAppData
        {
            public string Data;
            public string Code;
            public string Title;
            public bool Show;
        }

        /// <summary>
        /// Sent as /MerchantPIN by AddMPInit when pub.dev is false. HidePin masks exactly this
        /// constant and MERCHANT_PIN_DEV in debug dumps, so any other PIN value would appear
        /// unmasked.
        /// </summary>
        public const string MERCHANT_PIN = "YOUR_MERCHANT_PIN";
        /// <summary>
        /// Sent instead of MERCHANT_PIN when pub.dev is true.
        /// </summary>
        public const string MERCHANT_PIN_DEV = "1234567890";

        /// <summary>
        /// Returns only "/CenterScreen:1", with no account or PIN block, and writes it unmasked.
        /// Because init is assigned before the file write, a failed write still returns the string
        /// while err carries the error.
        /// </summary>
        public string GetShowConfigInit(int CID, int CompanyID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {
                init = "/CenterScreen:1";

                // File.CreateText replaces the file on every call. DebugPath is concatenated
                // as-is, so it must already end with a directory separator for the file to land
                // inside that folder.
                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowConfigInit.txt");
                SW.WriteLine(init);
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return init;
        }
        /// <summary>
        /// Builds a check request. The sign of pay.Amount chooses Refund or Sale, and the amount
        /// itself is always sent as a positive value. Example: an amount of -40.00 gives
        /// "/TransactionType:Refund" and later "/Amount:40.00".
        /// </summary>
        public string GetShowCheckFormInit( int CID, int CompanyID, cPayment.Payment pay, string CCID, string CCSubID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {
                //Set the transtype
                if (pay.Amount < decimal.Zero)
                {
                    init = "/TransactionType:Refund";
                }
                else
                {
                    init = "/TransactionType:Sale";
                }
                // The transaction type comes first, followed by the account/PIN block, the order
                // number, the amount, the fixed behaviour flags and then the customer fields.
                init += AddMPInit(CCID, CCSubID);
                init += AddMercanthOrderNo(pay);
                // decimal.ToString uses the current culture, so the decimal separator sent follows
                // the machine's locale settings.
                init += "/Amount:" + (Math.Abs(pay.Amount));
                init += "/LockParameters:1";
                init += "/SwipeImmediate:1";
                init += "/ProcessOnSwipe:1";
                init += "/SuppressAcceptedDialog:1";
                init += "/AccountName:" + pub.cCust.GetCustString(pay.cust, true);
                init += AddCustInfoInit(pay.cust);

                // Only the debug copy is masked; the returned init still carries the real PIN.
                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowCheckFormInit.txt");
                SW.WriteLine(HidePin(init));
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return init;
        }
        public void ReadShowCheckFormResponse( int CID, int CompanyID, string response, ref cPayment.Payment pay, ref int ApprovalStatus, string DebugPath, bool Web, ref string err)
        {
            try
            {
                // The raw response is written before any parsing. If this write throws, nothing
                // below runs, and ApprovalStatus and pay stay as the caller passed them.
                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowCheckFormResponse.txt");
                SW.WriteLine(response);
                SW.Close();
                SW.Dispose();
                SW = null;

                // The result words are tested in the order NONE, DECLINED, SUCCESS, and the first
                // one found decides: 0 for none, 2 for declined, 1 for paid. If none of them
                // appears, ApprovalStatus is left unchanged.
                if (response.IndexOf("RESULT=NONE") != -1)
                {   //NONE
                    ApprovalStatus = 0;
                }
                else if (response.IndexOf("RESULT=DECLINED") != -1)
                {    //DECLINED
                    ApprovalStatus = 2;
                }
                else if (response.IndexOf("RESULT=SUCCESS") != -1)  //SUCCESS
                {
                    // Each field is read the same way: find "KEY=", then take the text from the
                    // end of the key up to the next CRLF. The offset equals the key length, for
                    // example 8 for "ACCOUNT=". Tracing "ACCOUNT=1234\r\n" at idx 0 gives
                    // Substring(8, 4) = "1234", so CCNo becomes "***1234". A key with no CRLF
                    // after it gives a negative length; Substring then throws, and the catch
                    // reports it with earlier fields already set.
                    int idx = 0;
                    int idx2 = 0;

                    idx = response.IndexOf("ACCOUNT=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CCNo = "***" + response.Substring(idx + 8, idx2 - (idx + 8));
                    }
                    idx = response.IndexOf("APPROVALCODE=");    
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        // FormatResult with true keeps the text after the first colon, uppercased.
                        // An approval code with no colon throws there and ends parsing through the
                        // outer catch.
                        pay.CCApprovalCode = FormatResult(response.Substring(idx + 13, idx2 - (idx + 13)), true);
                        // The check notes are the resource prefix followed by the formatted
                        // approval code.
                        pay.CheckNotes = Properties.Resources.cashierApprovalCS + pay.CCApprovalCode;
                    }
                    idx = response.IndexOf("NAME=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        // The single NAME value fills both CheckID and CCName.
                        pay.CheckID = response.Substring(idx + 5, idx2 - (idx + 5));
                        pay.CCName = pay.CheckID;
                    }
                    idx = response.IndexOf("CHECKNUMBER=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CheckNo = response.Substring(idx + 12, idx2 - (idx + 12));
                    }
                    idx = response.IndexOf("TRANSACTIONID=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CCTransID = response.Substring(idx + 14, idx2 - (idx + 14));
                    }
                    idx = response.IndexOf("ORDERID=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CCOrderID = response.Substring(idx + 8, idx2 - (idx + 8));
                    }
                    idx = response.IndexOf("ACCOUNTTYPE=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        string accounttype = response.Substring(idx + 12, idx2 - (idx + 12));
                        // The account type is mapped to a pay method ID; any code not listed in
                        // GetPayMethodIDFromMPCode becomes 0.
                        pay.payMethod.PayMethodID = GetPayMethodIDFromMPCode(accounttype);
                    }
                    idx = response.IndexOf("SIGNATURE=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        // SIGNATURE may be the last field with no CRLF after it. In that case the
                        // rest of the response is taken and trimmed. Either way the value gets the
                        // "MPT-" prefix.
                        pay.PaySig = "MPT-" + (idx2 == -1 ? response.Substring(idx + 10).Trim() : response.Substring(idx + 10, idx2 - (idx + 10)));
                    }

                    // Paid status and CCAccepted are set only after every field has parsed. An
                    // exception earlier in this branch therefore leaves both as the caller passed
                    // them.
                    ApprovalStatus = 1; //PAID
                    pay.CCAccepted = true;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// A credit application request starts directly with the account block and has no
        /// transaction type. Appending to a null init with += works because C# string concatenation
        /// treats null as empty.
        /// </summary>
        public string GetShowCreditAppInit( int CID, int CompanyID, cCust.Customer cust, string CreditAppCode, string CCID, string CCSubID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {
                init += AddMPInit(CCID, CCSubID);
                // Only the exact code "CFNA" leaves out /CreditApp; any other value, including
                // null, adds it.
                if (CreditAppCode != "CFNA") { init += "/CreditApp:" + CreditAppCode; }
                // Unlike AddCustInfoInit, this sends first and last name and the home and work
                // phones as separate fields, and it asks for a token.
                init += "/Tokenize:1";
                init += "/FirstName:" + cust.First;
                init += "/LastName:" + cust.Last;
                init += "/HomePhone:" + cust.Home;
                init += "/BusinessPhone:" + cust.Work;
                init += "/Email:" + cust.Email;
                init += "/Address1:" + cust.Add1;
                init += "/Address2:" + cust.Add2;
                init += "/City:" + cust.City;
                init += "/State:" + cust.State;
                init += "/Zip:" + cust.Zip;

                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowCreditAppInit.txt");
                SW.WriteLine(HidePin(init));
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return init;
        }
        /// <summary>
        /// Parses a credit application response. Here success is signalled by RESULT=ACCEPTED, not
        /// SUCCESS. Card comes from the caller rather than from the response.
        /// </summary>
        public void ReadShowCreditAppResponse( int CID, int CompanyID, string response, ref cCust.Customer cust, string Card, ref int ApprovalStatus, string DebugPath, bool Web, ref string err)
        {
            try
            {
                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowCreditAppResponse.txt");
                SW.WriteLine(response);
                SW.Close();
                SW.Dispose();
                SW = null;

                if (response.IndexOf("RESULT=NONE") != -1)
                {   //NONE
                    ApprovalStatus = 0;
                }
                else if (response.IndexOf("RESULT=DECLINED") != -1)
                {    //DECLINED
                    ApprovalStatus = 2;
                }
                else if (response.IndexOf("RESULT=ACCEPTED") != -1)
                {  //ACCEPTED
                    // cnt counts how many of slots 1 and 2 have a non-empty Last4, and the new
                    // token is written to slot cnt+1. Example: slot 1 filled and slot 2 empty
                    // gives cnt 1, so the token goes to slot 2. With both slots filled, cnt is 2
                    // and slot 3 is overwritten.
                    int cnt = 0;
                    if (cust.mpToken1.Last4 != null && cust.mpToken1.Last4 != "") { cnt += 1; }
                    if (cust.mpToken2.Last4 != null && cust.mpToken2.Last4 != "") { cnt += 1; }

                    int idx = 0;
                    int idx2 = 0;
                    //mp1
                    idx = response.IndexOf("TOKEN=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        switch (cnt)
                        {
                            case 0:
                                // Data is rebuilt from scratch here as the token plus "|". The
                                // LAST4DIGITS block then appends the last four digits and "|", and
                                // the final switch appends Card, giving "Token|Last4|Card".
                                cust.mpToken1.Data = response.Substring(idx + 6, idx2 - (idx + 6)) + "|";
                                cust.mpToken1.Token = response.Substring(idx + 6, idx2 - (idx + 6));
                                break;
                            case 1:
                                cust.mpToken2.Data = response.Substring(idx + 6, idx2 - (idx + 6)) + "|";
                                cust.mpToken2.Token = response.Substring(idx + 6, idx2 - (idx + 6));
                                break;
                            case 2:
                                cust.mpToken3.Data = response.Substring(idx + 6, idx2 - (idx + 6)) + "|";
                                cust.mpToken3.Token = response.Substring(idx + 6, idx2 - (idx + 6));
                                break;
                        }
                    }
                    idx = response.IndexOf("LAST4DIGITS=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        switch (cnt)
                        {
                            case 0:
                                cust.mpToken1.Data += response.Substring(idx + 12, idx2 - (idx + 12)) + "|";
                                cust.mpToken1.Last4 = response.Substring(idx + 12, idx2 - (idx + 12));
                                break;
                            case 1:
                                cust.mpToken2.Data += response.Substring(idx + 12, idx2 - (idx + 12)) + "|";
                                cust.mpToken2.Last4 = response.Substring(idx + 12, idx2 - (idx + 12));
                                break;
                            case 2:
                                cust.mpToken3.Data += response.Substring(idx + 12, idx2 - (idx + 12)) + "|";
                                cust.mpToken3.Last4 = response.Substring(idx + 12, idx2 - (idx + 12));
                                break;
                        }
                    }

                    // Card is stored in the chosen slot even when TOKEN or LAST4DIGITS was missing
                    // from the response.
                    switch (cnt)
                    {
                        case 0:
                            cust.mpToken1.Data += Card;
                            cust.mpToken1.Card = Card;
                            break;
                        case 1:
                            cust.mpToken2.Data += Card;
                            cust.mpToken2.Card = Card;
                            break;
                        case 2:
                            cust.mpToken3.Data += Card;
                            cust.mpToken3.Card = Card;
                            break;
                    }

                    ApprovalStatus = 1; //ACCEPTED
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Builds a card sale or refund; the sign of pay.Amount selects the type, as in the check
        /// form. It also sends the tax amount and asks for the signature image back as Base64 BMP
        /// at 150 by 40.
        /// </summary>
        public string GetShowCreditCardFormInit( int CID, int CompanyID, cPayment.Payment pay, string CCID, string CCSubID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {
                if (pay.Amount < decimal.Zero)
                {  //Set the transtype
                    init = "/TransactionType:Refund";
                }
                else
                {
                    init = "/TransactionType:Sale";
                }
                init += AddMPInit(CCID, CCSubID);
                init += AddMercanthOrderNo(pay);
                init += "/Amount:" + (Math.Abs(pay.Amount));
                // The tax comes from pay.roList.Tax and, like the amount, is sent as an absolute
                // value.
                init += "/TaxAmount:" + (Math.Abs(pay.roList.Tax));
                init += "/LockParameters:1";
                init += "/SwipeImmediate:1";
                init += "/ProcessOnSwipe:1";
                init += "/SuppressAcceptedDialog:1";
                init += "/ReturnImageEncoding:Base64";
                init += "/ReturnImageFormat:Bmp";
                init += "/ReturnImageWidth:150";
                init += "/ReturnImageHeight:40";
                // A pay method title containing "***" marks a saved card. Last4 is the four
                // characters just before the title's final character; a title ending in "1234)"
                // gives "1234". GetToken then finds the slot with that Last4. If none matches, the
                // token is null and "/Token:" is sent empty. /ProcessImmediate is added only for
                // saved cards.
                if (pay.payMethod.Title.IndexOf("***") != -1)
                {
                    string Last4 = pay.payMethod.Title.Substring((pay.payMethod.Title.Length - 5), 4);
                    init += "/Token:" + GetToken(Last4, pay.cust);
                    init += "/Last4Digits:" + Last4;
                    init += "/ProcessImmediate:1";
                }

                init += "/CCName:" + pub.cCust.GetCustString(pay.cust, true);
                init += AddCustInfoInit(pay.cust);

                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowCCFormInit.txt");
                SW.WriteLine(HidePin(init));
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return init;
        }
        /// <summary>
        /// Refunds an earlier card transaction. The amount comes from pay, while OrderID and
        /// TransactionID come from payOG. The type is always Refund whatever the sign, and no order
        /// number or customer fields are sent.
        /// </summary>
        public string GetShowCreditCardFormRefundTxInit( int CID, int CompanyID, ref cPayment.Payment pay, cPayment.Payment payOG, string CCID, string CCSubID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {    //Set the transtype
                init = "/TransactionType:Refund";
                init += AddMPInit(CCID, CCSubID);
                init += "/Amount:" + (Math.Abs(pay.Amount));
                init += "/OrderID:" + payOG.CCOrderID;
                init += "/TransactionID:" + payOG.CCTransID;
                init += "/LockParameters:1";
                init += "/SwipeImmediate:1";
                init += "/ProcessOnSwipe:1";
                init += "/SuppressAcceptedDialog:1";

                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowCCFormRefundTxInit.txt");
                SW.WriteLine(HidePin(init));
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return init;
        }
        /// <summary>
        /// A void uses pay's own order and transaction IDs. It sends ProcessImmediate rather than
        /// the swipe flags.
        /// </summary>
        public string GetShowCreditCardFormVoidInit( int CID, int CompanyID, ref cPayment.Payment pay, string CCID, string CCSubID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {   //Set the transtype
                init = "/TransactionType:Void";
                init += AddMPInit(CCID, CCSubID);
                init += "/Amount:" + (Math.Abs(pay.Amount));
                init += "/OrderID:" + pay.CCOrderID;
                init += "/TransactionID:" + pay.CCTransID;
                init += "/ProcessImmediate:1";
                init += "/SuppressAcceptedDialog:1";

                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowCCFormVoidInit.txt");
                SW.WriteLine(HidePin(init));
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return init;
        }
        /// <summary>
        /// Parses a card response. Beyond the check reader it handles RESULT=ERROR, partial
        /// approvals, expiration, terms and the signature, which is returned through sig. On
        /// success it also stores the returned token in a customer slot.
        /// </summary>
        public void ReadShowCreditCardFormResponse( int CID, int CompanyID, string response, ref cPayment.Payment pay, ref string sig, ref int ApprovalStatus, ref bool Partial, string DebugPath, bool Web, ref string err)
        {
            try
            {
                StreamWriter SW;
                // The file name includes CompanyID and a 12-hour hhmmss time, so each response
                // gets its own file. Two responses at the same clock-face second overwrite each
                // other.
                SW = File.CreateText(DebugPath + "merchPartnersShowCCFormResponse" + CompanyID + "-" + DateTime.Now.ToString("hhmmss") + ".txt");
                SW.WriteLine(response);
                SW.Close();
                SW.Dispose();
                SW = null;

                // ERROR is tested first, so it maps to -1 even if another result word also
                // appears.
                if (response.IndexOf("RESULT=ERROR") != -1)
                {   //ERROR
                    ApprovalStatus = -1;
                }
                else if (response.IndexOf("RESULT=NONE") != -1)
                {   //NONE
                    ApprovalStatus = 0;
                }
                else if (response.IndexOf("RESULT=DECLINED") != -1)
                {    //DECLINED
                    ApprovalStatus = 2;
                }
                else if (response.IndexOf("RESULT=SUCCESS") != -1)  //SUCCESS
                {
                    // Unlike the check reader, success status is set before any field is parsed.
                    // An exception further down still leaves ApprovalStatus 1 and CCAccepted true.
                    ApprovalStatus = 1;
                    pay.CCAccepted = true;

                    int idx = 0;
                    int idx2 = 0;

                    // On a partial approval, pay.Amount is replaced with the AMOUNT value the
                    // response approved. Partial is only ever set true here, so the caller must
                    // start it as false.
                    if (response.IndexOf("PARTIAL_APPROVAL=1") != -1)
                    {
                        Partial = true;

                        idx = response.IndexOf("AMOUNT=");
                        if (idx != -1)
                        {
                            idx2 = response.IndexOf("\r\n", idx);
                            // Convert.ToDecimal parses with the current culture, so the separator
                            // in the response must match the machine's locale.
                            pay.Amount = Convert.ToDecimal(response.Substring(idx + 7, idx2 - (idx + 7)));
                        }
                    }

                    idx = response.IndexOf("ACCOUNT=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CCNo = "***" + response.Substring(idx + 8, idx2 - (idx + 8));
                    }
                    // "12/27" splits into CCExpMo 12 and CCExpYear 27, with the year stored as
                    // given. A value without "/" or with non-numeric parts is swallowed by the
                    // inner catch, leaving the earlier expiry values.
                    idx = response.IndexOf("EXPIRATION=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        try
                        {
                            string[] ExpArr = null;
                            ExpArr = (response.Substring(idx + 11, idx2 - (idx + 11)).Split("/".ToCharArray()));
                            pay.CCExpMo = Convert.ToInt32(ExpArr[0]);
                            pay.CCExpYear = Convert.ToInt32(ExpArr[1]);
                        }
                        catch
                        {

                        }
                    }
                    idx = response.IndexOf("APPROVALCODE=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CCApprovalCode = FormatResult(response.Substring(idx + 13, idx2 - (idx + 13)), true);
                    }  //Approval Code
                    idx = response.IndexOf("NAME=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CCName = response.Substring(idx + 5, idx2 - (idx + 5));
                    }
                    idx = response.IndexOf("TRANSACTIONID=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CCTransID = response.Substring(idx + 14, idx2 - (idx + 14));
                    }
                    idx = response.IndexOf("ORDERID=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CCOrderID = response.Substring(idx + 8, idx2 - (idx + 8));
                    }
                    // The account type is kept here because it is also stored as the Card part of
                    // the new token below.
                    string CCType = null;
                    idx = response.IndexOf("ACCOUNTTYPE=");  //Account Type
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        CCType = response.Substring(idx + 12, idx2 - (idx + 12));
                        pay.payMethod.PayMethodID = GetPayMethodIDFromMPCode(CCType);
                    }
                    idx = response.IndexOf("TERMS=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        pay.CCTerms = response.Substring(idx + 6, idx2 - (idx + 6));
                    }
                    idx = response.IndexOf("SIGNATURE=");
                    if (idx != -1)
                    {
                        // The inner catch turns any substring failure into "MPT-err" plus both
                        // indices, so a bad signature does not stop the token handling that
                        // follows.
                        idx2 = response.IndexOf("\r\n", idx + 1);
                        try
                        {
                            if (idx2 == -1)
                            {
                                sig = "MPT-" + response.Substring(idx + 10).Trim();
                            }
                            else
                            {
                                sig = "MPT-" + response.Substring(idx + 10, idx2 - (idx + 10));
                            }
                        }
                        catch
                        {
                            sig = "MPT-err" + idx + "-" + idx2;
                        }
                    }
                    // Token slots are chosen by the same rule as in ReadShowCreditAppResponse.
                    // Here the Card part is the ACCOUNTTYPE code, and it is appended only when
                    // LAST4DIGITS was present.
                    int cnt = 0;
                    if (pay.cust.mpToken1.Last4 != null && pay.cust.mpToken1.Last4 != "") { cnt += 1; }
                    if (pay.cust.mpToken2.Last4 != null && pay.cust.mpToken2.Last4 != "") { cnt += 1; }
                    idx = response.IndexOf("TOKEN=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        switch (cnt)
                        {
                            case 0:
                                pay.cust.mpToken1.Data = response.Substring(idx + 6, idx2 - (idx + 6)) + "|";
                                pay.cust.mpToken1.Token = response.Substring(idx + 6, idx2 - (idx + 6));
                                break;
                            case 1:
                                pay.cust.mpToken2.Data = response.Substring(idx + 6, idx2 - (idx + 6)) + "|";
                                pay.cust.mpToken2.Token = response.Substring(idx + 6, idx2 - (idx + 6));
                                break;
                            case 2:
                                pay.cust.mpToken3.Data = response.Substring(idx + 6, idx2 - (idx + 6)) + "|";
                                pay.cust.mpToken3.Token = response.Substring(idx + 6, idx2 - (idx + 6));
                                break;
                        }
                    }

                    idx = response.IndexOf("LAST4DIGITS=");
                    if (idx != -1)
                    {
                        idx2 = response.IndexOf("\r\n", idx);
                        switch (cnt)
                        {
                            case 0:
                                pay.cust.mpToken1.Data += response.Substring(idx + 12, idx2 - (idx + 12)) + "|";
                                pay.cust.mpToken1.Last4 = response.Substring(idx + 12, idx2 - (idx + 12));
                                break;
                            case 1:
                                pay.cust.mpToken2.Data += response.Substring(idx + 12, idx2 - (idx + 12)) + "|";
                                pay.cust.mpToken2.Last4 = response.Substring(idx + 12, idx2 - (idx + 12));
                                break;
                            case 2:
                                pay.cust.mpToken3.Data += response.Substring(idx + 12, idx2 - (idx + 12)) + "|";
                                pay.cust.mpToken3.Last4 = response.Substring(idx + 12, idx2 - (idx + 12));
                                break;
                        }
                        switch (cnt)
                        {
                            case 0:
                                pay.cust.mpToken1.Data += CCType;
                                pay.cust.mpToken1.Card = CCType;
                                break;
                            case 1:
                                pay.cust.mpToken2.Data += CCType;
                                pay.cust.mpToken2.Card = CCType;
                                // After slot 2 or 3 is filled, FixDupToken compares it with the
                                // slot just before. If Last4 and Card both match, the new slot is
                                // cleared, so the same card is not kept twice in a row.
                                FixDupToken(cnt, pay.cust.mpToken2.Last4, pay.cust.mpToken2.Card, ref pay.cust);
                                break;
                            case 2:
                                pay.cust.mpToken3.Data += CCType;
                                pay.cust.mpToken3.Card = CCType;
                                FixDupToken(cnt, pay.cust.mpToken3.Last4, pay.cust.mpToken3.Card, ref pay.cust);
                                break;
                        }
                    }
                    // Repeats the status already set at the start of this branch.
                    ApprovalStatus = 1; //PAID
                    pay.CCAccepted = true;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Action 1 to 4 selects Issue, AddValue, BalanceInquiry or Deactivate. Any other value
        /// sends the account block and /SwipeImmediate with no action at all.
        /// </summary>
        public string GetShowGiftCardInit( int CID, int CompanyID, int Action, string CCID, string CCSubID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {
                init += AddMPInit(CCID, CCSubID);

                switch (Action)
                {
                    case 1:
                        init += "/GiftCardAction:Issue";
                        break;
                    case 2:
                        init += "/GiftCardAction:AddValue";
                        break;
                    case 3:
                        init += "/GiftCardAction:BalanceInquiry";
                        break;
                    case 4:
                        init += "/GiftCardAction:Deactivate";
                        break;
                }
                init += "/SwipeImmediate:1";

                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowGiftCardInit.txt");
                SW.WriteLine(HidePin(init));
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return init;
        }

        /// <summary>
        /// Sends the same customer fields as the credit application request, but without /CreditApp
        /// or /Tokenize. It writes to the same debug file name as GetShowCreditAppInit, so that
        /// file holds whichever of the two ran last.
        /// </summary>
        public string GetShowAccountLookupInit( int CID, int CompanyID, cCust.Customer cust, string CCID, string CCSubID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {
                init += AddMPInit(CCID, CCSubID);
                init += "/FirstName:" + cust.First;
                init += "/LastName:" + cust.Last;
                init += "/HomePhone:" + cust.Home;
                init += "/BusinessPhone:" + cust.Work;
                init += "/Email:" + cust.Email;
                init += "/Address1:" + cust.Add1;
                init += "/Address2:" + cust.Add2;
                init += "/City:" + cust.City;
                init += "/State:" + cust.State;
                init += "/Zip:" + cust.Zip;

                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowCreditAppInit.txt");
                SW.WriteLine(HidePin(init));
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return init;
        }

        /// <summary>
        /// Pos 1 to 3 selects the token slot to send. Any other Pos sends only the account block.
        /// </summary>
        public string GetShowTokenDialogInit( int CID, int CompanyID, cCust.Customer cust, int Pos, string CCID, string CCSubID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {
                init += AddMPInit(CCID, CCSubID);
                switch (Pos)
                {
                    case 1:
                        init += "/Token:" + cust.mpToken1.Token;
                        init += "/Last4Digits:" + cust.mpToken1.Last4;
                        break;
                    case 2:
                        init += "/Token:" + cust.mpToken2.Token;
                        init += "/Last4Digits:" + cust.mpToken2.Last4;
                        break;
                    case 3:
                        init += "/Token:" + cust.mpToken3.Token;
                        init += "/Last4Digits:" + cust.mpToken3.Last4;
                        break;
                }

                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowTokenDialogInit.txt");
                SW.WriteLine(HidePin(init));
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return init;
        }

        /// <summary>
        /// Delete becomes true only on SUCCESS when the response also contains
        /// "PROFILEDELETE:Success". It is never set false, so it keeps whatever value the caller
        /// passed in.
        /// </summary>
        public void ReadShowTokenDialogResponse( int CID, int CompanyID, string response, ref bool Delete, ref int ApprovalStatus, string DebugPath, bool Web, ref string err)
        {
            try
            {
                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowTokenDialogResponse.txt");
                SW.WriteLine(response);
                SW.Close();
                SW.Dispose();
                SW = null;

                if (response.IndexOf("RESULT=NONE") != -1)
                {   //NONE
                    ApprovalStatus = 0;
                }
                else if (response.IndexOf("RESULT=DECLINED") != -1)
                {    //DECLINED
                    ApprovalStatus = 2;
                }
                else if (response.IndexOf("RESULT=SUCCESS") != -1)  //SUCCESS
                {
                    ApprovalStatus = 1;
                    if (response.IndexOf("PROFILEDELETE:Success") != -1)
                    {
                        Delete = true;
                    }
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// A signature capture request has no account or PIN block, so its debug copy is written
        /// without HidePin. Its image keys lack the "ReturnImage" prefix used by the card form.
        /// </summary>
        public string GetShowSigCaptureInit( int CID, int CompanyID, string DebugPath, bool Web, ref string err)
        {
            string init = null;
            try
            {
                init += "/CenterScreen:1";
                init += "/ReturnEncoding:Base64";
                init += "/ImageFormat:Bmp";
                init += "/Width:150";
                init += "/Height:40";

                StreamWriter SW = File.CreateText(DebugPath + "merchPartnersShowSigCaptureRequest.txt");
                SW.WriteLine(init);
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return init;
        }


        #region "General Functions"

        /// <summary>
        /// Contact block used by the check and card forms. It sends a single phone number, taken
        /// from pub.cCust.GetCustFirstPhone, rather than the home and work phones separately.
        /// </summary>
        private string AddCustInfoInit(cCust.Customer cust)
        {
            string init = null;

            init += "/Address1:" + cust.Add1;
            init += "/Address2:" + cust.Add2;
            init += "/City:" + cust.City;
            init += "/State:" + cust.State;
            init += "/Zip:" + cust.Zip;
            init += "/Phone:" + pub.cCust.GetCustFirstPhone(cust);
            init += "/Email:" + cust.Email;

            return init;
        }
        /// <summary>
        /// The first non-zero of ROID, CTID and EstID, in that order, becomes the order number,
        /// prefixed with its resource string. Example: ROID 0 and CTID 57 give sCTNo followed by
        /// "57". If all three are zero, the customer string is used instead.
        /// </summary>
        private string AddMercanthOrderNo(cPayment.Payment pay)
        {
            string init = null;

            if (pay.roList.ROID != 0)
            {
                init += "/MerchantOrderNumber:" + Properties.Resources.sRONo + pay.roList.ROID.ToString();
            }
            else if (pay.roList.CTID != 0)
            {
                init += "/MerchantOrderNumber:" + Properties.Resources.sCTNo + pay.roList.CTID.ToString();
            }
            else if (pay.roList.EstID != 0)
            {
                init += "/MerchantOrderNumber:" + Properties.Resources.sEstNo + pay.roList.EstID.ToString();
            }
            else
            {
                init += "/MerchantOrderNumber:" + pub.cCust.GetCustString(pay.cust, true);
            }

            return init;
        }
        /// <summary>
        /// /ATSID is always sent, and becomes "/ATSID:" when CCID is null. The PIN constant is
        /// chosen by pub.dev, and /ATSSubID is added only when CCSubID is non-empty. Every request
        /// built on this block centres the screen and turns off update checks.
        /// </summary>
        private string AddMPInit(string CCID, string CCSubID)
        {
            string init = null;

            init += "/ATSID:" + CCID;
            if (pub.dev)
            {
                init += "/MerchantPIN:" + MERCHANT_PIN_DEV;
            }
            else
            {
                init += "/MerchantPIN:" + MERCHANT_PIN;
            }
            if (CCSubID != null && CCSubID != "")
            {
                init += "/ATSSubID:" + CCSubID;
            }
            init += "/CenterScreen:1";
            init += "/CheckForUpdates:0";

            return init;
        }
        /// <summary>
        /// Replaces each exact "/MerchantPIN:" plus constant with four asterisks; a null string
        /// passes through as null.
        /// </summary>
        private string HidePin(string init)
        {
            if (init == null) { return null; }
            return init.Replace("/MerchantPIN:" + MERCHANT_PIN, "/MerchantPIN:****").Replace("/MerchantPIN:" + MERCHANT_PIN_DEV, "/MerchantPIN:****");
        }

        /// <summary>
        /// Returns how many of the five credit applications have Show set. DefCode ends up with the
        /// code of the last shown one, or stays unchanged if none is shown. Example: with apps 2
        /// and 4 shown, the result is 2 and DefCode is creditApp4.Code.
        /// </summary>
        public int CheckCreditApp( ref string DefCode, cMisc.Miscellaneous misc)
        {
            int CreditAppShowCount = 0;

            if (misc.creditApp1.Show)
            {
                CreditAppShowCount += 1;
                DefCode = misc.creditApp1.Code;
            }
            if (misc.creditApp2.Show)
            {
                CreditAppShowCount += 1;
                DefCode = misc.creditApp2.Code;
            }
            if (misc.creditApp3.Show)
            {
                CreditAppShowCount += 1;
                DefCode = misc.creditApp3.Code;
            }
            if (misc.creditApp4.Show)
            {
                CreditAppShowCount += 1;
                DefCode = misc.creditApp4.Code;
            }
            if (misc.creditApp5.Show)
            {
                CreditAppShowCount += 1;
                DefCode = misc.creditApp5.Code;
            }

            return CreditAppShowCount;
        }
        /// <summary>
        /// "Code|Title|True" becomes Code, Title and Show = true. There is no catch here, so fewer
        /// than three parts throws IndexOutOfRangeException to the caller. A third part other than
        /// "true" or "false" (in any case) throws FormatException. Null or empty data returns the
        /// default struct.
        /// </summary>
        public CreditAppData GetCreditAppData(string data)
        {
            CreditAppData caData = new CreditAppData();

            if (data != null && data != "")
            {
                string[] CreditAppElems = null;
                CreditAppElems = data.Split("|".ToCharArray());

                caData.Code = CreditAppElems[0];
                caData.Title = CreditAppElems[1];
                caData.Show = Convert.ToBoolean(CreditAppElems[2]);
            }

            return caData;
        }
        /// <summary>
        /// TokenPos is the count of filled slots before the insert, so 1 compares new slot 2 with
        /// slot 1, and 2 compares new slot 3 with slot 2. A match clears every field of the newer
        /// slot. Slot 1 is never cleared here.
        /// </summary>
        private void FixDupToken(int TokenPos, string Last4, string Card, ref cCust.Customer cust)
        {
            switch (TokenPos)
            {
                case 1:
                    if (Last4 == cust.mpToken1.Last4 && Card == cust.mpToken1.Card)
                    {
                        cust.mpToken2.Last4 = null;
                        cust.mpToken2.Card = null;
                        cust.mpToken2.Data = null;
                        cust.mpToken2.Token = null;
                    }
                    break;
                case 2:
                    if (Last4 == cust.mpToken2.Last4 && Card == cust.mpToken2.Card)
                    {
                        cust.mpToken3.Last4 = null;
                        cust.mpToken3.Card = null;
                        cust.mpToken3.Data = null;
                        cust.mpToken3.Token = null;
                    }
                    break;
            }
        }
        /// <summary>
        /// Splits on ':' and returns the second part when Approval is true, otherwise the third, in
        /// upper case. Example: "A:xy12" with true returns "XY12". A missing part throws
        /// IndexOutOfRangeException to the caller.
        /// </summary>
        public string FormatResult(string result, bool Approval)
        {
            string fmtResult = result;
            string[] resArry = null;

            resArry = result.Split(":".ToCharArray());

            if (Approval)
            {
                fmtResult = resArry[1];
            }
            else
            {
                fmtResult = resArry[2];
            }

            return fmtResult.ToUpper();
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and unknown codes return 0. The fleet variants
        /// share their brand's ID. AMEX is tested apart from the else-if chain, but since no later
        /// code equals "AMEX", it still returns 5.
        /// </summary>
        private int GetPayMethodIDFromMPCode(string Code)
        {
            int i = 0;
            if (Code == "AMEX") { i = 5; }
            if (Code == "CarCareONE") { i = 31; }
            else if (Code == "CFNA") { i = 15; }
            else if (Code == "Check") { i = 2; }
            else if (Code == "Debit") { i = 8; }
            else if (Code == "Diners Club") { i = 16; }
            else if (Code == "Discover Network") { i = 6; }
            else if (Code == "Drive Card") { i = 32; }
            else if (Code == "Fleet One") { i = 17; }
            else if (Code == "Flying J") { i = 18; }
            else if (Code == "FuelLynk") { i = 19; }
            else if (Code == "FuelMan") { i = 20; }
            else if (Code == "GE Money") { i = 21; }
            else if (Code == "Goodyear") { i = 22; }
            else if (Code == "JCB") { i = 23; }
            else if (Code == "Loan") { i = 33; }
            else if (Code == "MasterCard") { i = 4; }
            else if (Code == "MasterCard Fleet") { i = 4; }
            else if (Code == "Service Central") { i = 25; }
            else if (Code == "Visa") { i = 3; }
            else if (Code == "Visa Fleet") { i = 3; }
            else if (Code == "Voyager") { i = 27; }
            else if (Code == "WP Gift Card") { i = 28; }
            else if (Code == "Wright Express") { i = 29; }
            return i;
        }
        /// <summary>
        /// Returns the token from the first slot, in order 1, 2, 3, whose Last4 equals the given
        /// value, or null if none matches.
        /// </summary>
        private string GetToken(string Last4, cCust.Customer cust)
        {
            string Tok = null;
            if (cust.mpToken1.Last4 == Last4)
            {
                Tok = cust.mpToken1.Token;
            }
            else if (cust.mpToken2.Last4 == Last4)
            {
                Tok = cust.mpToken2.Token;
            }
            else if (cust.mpToken3.Last4 == Last4)
            {
                Tok = cust.mpToken3.Token;
            }

            return Tok;
        }

        /// <summary>
        /// Reverses the Data format built by the response readers: part 0 becomes Token, part 1
        /// Last4 and part 2 Card. Data with fewer than three parts throws IndexOutOfRangeException.
        /// Null or empty Data leaves the struct unchanged.
        /// </summary>
        public void GetTokenFromString(ref AcctTolken mpToken)
        {
            if (mpToken.Data != null && mpToken.Data != "")
            {
                string[] Temp = null;
                Temp = mpToken.Data.Split("|".ToCharArray());

                mpToken.Token = Temp[0];
                mpToken.Last4 = Temp[1];
                mpToken.Card = Temp[2];
            }
        }

        #endregion
    }
    
}
