using System;
using System.IO;
using System.Net;
using System.Text;
using jalrivo.dll.Properties;
using System.Windows.Forms;
using System.Reflection;

namespace jalrivo.dll
{
    /// <summary>This class contains methods necessary to process EOrders.</summary>
    public class cEOrder
    {
        /// <summary>EOrderMethod codes of the web ordering partners (see GetEOrderType).</summary>
        public enum EOrderMethods { Web = 3, SSFWeb = 7 }
        /// <summary>ItemTypeID of an order line: 2 is a part.</summary>
        public enum ItemTypes { Main = 2 }
        /// <summary>This class represents an eorder. An eorder contains all the info we need to submit an e-order to a supplier.</summary>
        public struct EOrder
        {
            /// <summary>Error log path</summary>
            public string log_path;
            /// <summary>Company Name</summary>
            public string CoName;
            /// <summary>Shop Address 1</summary>
            public string Add1;
            /// <summary>Shop Address 2</summary>
            public string Add2;
            /// <summary>Shop City</summary>
            public string City;
            /// <summary>Shop State</summary>
            public string State;
            /// <summary>Shop Zip</summary>
            public string Zip;
            /// <summary>Service Requisition ID</summary>
            public int ROListID;
            /// <summary>Customer name</summary>
            public string Customer;
            /// <summary> structure containing info about the vehicle</summary>
            public cAAIA.AAIAVehicle aaiaVeh;
            /// <summary>Vehicle name</summary>
            public string Vehicle;
            /// <summary>Vehicle ID</summary>
            public int VehicleID;
            /// <summary>EOrderLine structure array containing parts to be ordered</summary>
            public EOrderLine[] arrEOrderLine;
            /// <summary>Purchase Order number</summary>
            public string PONo;
            /// <summary>Service Writer ID</summary>
            public int ServWriID;
            /// <summary>Service Writer name</summary>
            public string ServWri;
            /// <summary>Service performed by tech name(s)</summary>
            public string Tech;
            /// <summary>Shop's default tech</summary>
            public string DefTech;
            /// <summary>VIN</summary>
            public string VIN;
            /// <summary>Mileage</summary>
            public int Mileage;
            /// <summary>Supplier ID to receive order</summary>
            public int SupplierID;
            /// <summary> Flag indicating if eorder eorders are to be sent via email (value = 1), http (value = 2), or uploaded to ftp site (value = 3), or not at all (value = 0). Default to FTP upload.</summary>
            public int EOrderMethod;
            /// <summary>Shop labor rate</summary>
            public decimal LaborRate;
            /// <summary> Flag indicating if this is a service requisition e-order (value = 1), or a service order e-order (value = 2).</summary>
            public int OrderType;
            /// <summary>Customer first name</summary>
            public string CustFirst;
            /// <summary>Customer last name</summary>
            public string CustLast;
            /// <summary>Customer address line 1</summary>
            public string CustAdd1;
            /// <summary>Customer address line 2</summary>
            public string CustAdd2;
            /// <summary>Customer city</summary>
            public string CustCity;
            /// <summary>Customer state</summary>
            public string CustState;
            /// <summary>Customer zip</summary>
            public string CustZip;
            /// <summary>Customer phone (10 digits)</summary>
            public string CustPhone;
            /// <summary>Customer email address</summary>
            public string CustEmail;
        }
        /// <summary>This structure holds data for a parts line item in an EOrder.</summary>
        public struct EOrderLine
        {
            /// <summary>Flag indicating if parts item is to be partially ordered from supplier</summary>
            public bool Order;
            /// <summary>Flag indicating if component of a kit that was not ordered so transfer it to another part (server side) of system.</summary>
            public bool Transfer;
            /// <summary>Item ID for part</summary>
            public int ItemID;            
            /// <summary>Part number</summary>
            public string PartNo;
            /// <summary>Part description</summary>
            public string Desc;
            /// <summary>Part size (when applicable)</summary>
            public string Size;
            /// <summary>Part manufacturer</summary>
            public string Man;
            /// <summary>Supplier order code</summary>
            public string SuppOrderCode;
            /// <summary>Part cost</summary>
            public decimal Cost;
            /// <summary>Part retail price</summary>
            public decimal Retail;
            /// <summary>Part core charge if applicable</summary>
            public decimal Core;
            /// <summary>Supplier ID</summary>
            public int SupplierID;
            /// <summary>Service verification supplier ID that partner supplier uses; used to set the lookup table ID in the service for IAP</summary>
            public string ExternalSuppID;
            /// <summary>Shelf location</summary>
            public string Location;
            /// <summary>Parts qty on hand</summary>
            public int QOH;
            /// <summary>EOrder No</summary>
            public int EOrderNo;
            /// <summary>Qty in service requisition to be ordered from supplier</summary>
            public int OrderQty;
            /// <summary>Qty in service requisition to be ordered from supplier</summary>
            public float OrderQtyFluid;
            /// <summary>Qty returned by supplier</summary>
            public int RecQty;
            /// <summary>Flag value indicates if a successful e-order result was obtained (value = true) or not (value = false). Used to trap errors from processing of internal or partner e-orders.</summary>
            public bool Success;
            /// <summary> Flag indicating if EOrders are to be sent via email (value = 1), http (value = 2), or uploaded to ftp site (value = 3), or not at all (value = 0). Default to FTP upload.</summary>
            public int EOrderMethod;
            /// <summary>Parts task title</summary>
            public string Title;
            /// <summary>Labor hours billed against requisition line</summary>
            public float HrsBilled;
            /// <summary>Hourly labor rate linked to labor task</summary>
            public decimal Rate;
            /// <summary>The requisition line no</summary>
            public int ROLineID;
            /// <summary>Used to logic branch parts items within service data. value indicates departments are +enabled for this supplier</summary>
            public int ItemTypeID;
            /// <summary>Epicor DB ID</summary>
            public int EpicorID;
            /// <summary>Epicor Part ID, used to tie Kits back to their parent Supplier Transaction; i.e. single Epicor Order (Kit Transaction) can have multiple Suppler Transactions (kit Item Parts) thus the Epicor Part ID is set to the KitItemPartID for potential multiple part orders.</summary>
            public int EpicorPartID;
            /// <summary>Flag if part is available or not</summary>
            public bool Avail;
            /// <summary>Supplier Co Name, Used for Supplier List in messages</summary>
            public string CoName;
            /// <summary>Used for flagging location (in shop or On Order) for receiving parts if supported.</summary>
            public bool FromStock;
        }

        /// <summary>Checks the value of the supplier <b>order code</b> to determine if the part is eorderable.</summary>
        /// <param name="SuppOrderCode">This is the suppliers order code (string = 4).</param>
        public bool CheckEOrder(string SuppOrderCode)
        {
            //check the importance code to see if it is able for EOrders
            var eorder = false;

            // Each prefix test first checks the length, so Substring never runs past the end of a
            // short code. For example, "wp" alone passes with a length of 2, while "na" fails
            // every test and gives false. Null and empty codes also give false.
            if (SuppOrderCode != null &&
                ((SuppOrderCode.Length >= 5 && SuppOrderCode.Substring(0, 5).ToLower() == "epart") ||
                (SuppOrderCode.Length >= 4 && SuppOrderCode.Substring(0, 4).ToLower() == "napa") ||
                (SuppOrderCode.Length >= 4 && SuppOrderCode.Substring(0, 4).ToLower() == "carq") ||
                (SuppOrderCode.Length >= 3 && SuppOrderCode.Substring(0, 3).ToLower() == "whi") ||
                (SuppOrderCode.Length >= 3 && SuppOrderCode.Substring(0, 3).ToLower() == "ssf") ||
                (SuppOrderCode.Length >= 3 && SuppOrderCode.Substring(0, 3).ToLower() == "dst") ||
                (SuppOrderCode.Length >= 2 && SuppOrderCode.Substring(0, 2).ToLower() == "wp") ||
                (SuppOrderCode.Length >= 6 && SuppOrderCode.Substring(0, 6).ToLower() == "epicor") ||
                (SuppOrderCode.Length >= 3 && SuppOrderCode.Substring(0, 3).ToLower() == "iap")))
            {
                eorder = true;
            }

            return eorder;
        }
        /// <summary>This method creates the message box text/caption/Icon to be shown at the end of an e-order.</summary>
        /// <param name="eOrderItem">EOrderLine structure containing info about the part to be ordered.</param>
        /// <param name="CoName">Supplier's name to be displayed in the message box.</param>
        /// <param name="Caption">Caption to display on the message box.</param>
        /// <param name="icon">Exclamation mark or informational symbol to be displayed on the popup Message box.</param>
        public string CreateEOrderMessage(EOrderLine eOrderItem, string CoName, ref string Caption, ref MessageBoxIcon icon)
        {
            string sMessage = null;

            //pop up message show if all lines were order or not
            if (eOrderItem.OrderQty == eOrderItem.RecQty)
            {
                sMessage = Resources.msgEOrderSuccess1 + CoName + Resources.msgEOrderSuccess2 + "\r\n\r\n";
                Caption = Resources.msgEOrderSuccessCap;
                icon = MessageBoxIcon.Information;
            }
            else if (eOrderItem.RecQty == 0)
            {
                sMessage = Resources.msgEOrderSuccessNo + CoName + "\r\n\r\n";
                Caption = Resources.msgEOrderSuccessNoCap;
                icon = MessageBoxIcon.Exclamation;
            }
            else if (eOrderItem.OrderQty > eOrderItem.RecQty)
            {
                sMessage = Resources.msgEOrderSuccess1 + CoName + Resources.msgEOrderSuccess3 + "\r\n\r\n";
                Caption = Resources.msgEOrderPartialSuccessCap;
                icon = MessageBoxIcon.Warning;
            }

            // This test is separate from the chain above, so a zero fill always gets the extra
            // line. That includes the case where OrderQty is also 0 and the success branch was
            // taken.
            if (eOrderItem.RecQty == 0)
            {
                sMessage = sMessage + Resources.msgEOrderSuccessNoCap + "\r\n\r\n";
            }

            //message deatils
            sMessage = sMessage + Resources.orderPartNoC + eOrderItem.PartNo + "\r\n";
            sMessage = sMessage + Resources.orderDescC + eOrderItem.Desc + "\r\n";
            sMessage = sMessage + Resources.orderMfgC + eOrderItem.Man + "\r\n";
            // The "f" format gives two decimals in the current culture, so 12.5 is shown as
            // "12.50".
            sMessage = sMessage + Resources.orderCostC + eOrderItem.Cost.ToString("f") + "\r\n";
            sMessage = sMessage + Resources.orderCoreC + eOrderItem.Core.ToString("f") + "\r\n";
            sMessage = sMessage + Resources.orderQtyOrderedC + eOrderItem.OrderQty + "\r\n";
            sMessage = sMessage + Resources.orderQtyFilledC + eOrderItem.RecQty;
            return sMessage;
        }
        /// <summary>This method converts a supplier order code to an eorder type.</summary>
        /// <param name="SuppOrderCode">Supplier order code</param>
        /// <returns>eorder type integer (1 to 9) representing an eorder type; if no type matches, returns 0</returns>
        public int GetEOrderType(string SuppOrderCode)
        {
            //convert eorder code to individual type
            int eOrderType = 0;

            // Matching looks anywhere in the code, not just at the start, unlike CheckEOrder which
            // tests only the prefix. A code in upper or mixed case, which CheckEOrder also accepts,
            // is matched again lower-cased when nothing matches. A null code throws, because there
            // is no null check.
            if (SuppOrderCode.IndexOf("epart") != -1)
            {
                eOrderType = 1;
            }
            else if (SuppOrderCode.IndexOf("iap") != -1)
            {
                eOrderType = 2;
            }
            else if (SuppOrderCode.IndexOf("napa") != -1)
            {
                eOrderType = 3;
            }
            else if (SuppOrderCode.IndexOf("wp") != -1)
            {
                eOrderType = 4;
            }
            else if (SuppOrderCode.IndexOf("carq") != -1)
            {
                eOrderType = 5;
            }
            else if (SuppOrderCode.IndexOf("whi") != -1)
            {
                eOrderType = 6;   
            }
            else if (SuppOrderCode.IndexOf("ssf") != -1)
            {
                eOrderType = 7;
            }
            else if (SuppOrderCode.IndexOf("dst") != -1)
            {
                eOrderType = 8;
            }
            else if (SuppOrderCode.IndexOf("epicor") != -1)
            {
                eOrderType = 9;
            }

            if (eOrderType == 0 && SuppOrderCode != SuppOrderCode.ToLower())
            {
                eOrderType = GetEOrderType(SuppOrderCode.ToLower());
            }

            return eOrderType;
        }
        /// <summary>This method returns an EOrderLine structure given its item ID.</summary>
        /// <param name="arrEOrderLineIn">array of EOrderLine structures to search.</param>
        /// <param name="EOrderNo">EOrder No.</param>
        /// <returns>EOrderLine structure</returns>
        public EOrderLine GetOGEOrderLine(EOrderLine[] arrEOrderLineIn, int EOrderNo)
        {
            // If nothing matches, a default EOrderLine is returned, with EOrderNo 0, null strings
            // and Success false. Callers cannot tell that apart from a real line with EOrderNo 0.
            var eOrderMatch = new EOrderLine();

            if (arrEOrderLineIn != null)
            {
                // The first line with a matching EOrderNo wins, and any later duplicates are
                // ignored.
                for (var i = 0; i <= arrEOrderLineIn.Length - 1; i++)
                {
                    if (arrEOrderLineIn[i].EOrderNo == EOrderNo)
                    {
                        eOrderMatch = arrEOrderLineIn[i];
                        break;
                    }
                }
            }
            return eOrderMatch;
        }
        /// <summary>This method returns an EOrderLine structure given its part no and manufacturer.</summary>
        /// <param name="arrEOrderLineIn">array of EOrderLine structures to search.</param>
        /// <param name="PartNo">Part no.</param>
        /// <param name="Man">manufacturer</param>
        /// <returns>EOrderLine structure</returns>
        public EOrderLine GetOGEOrderLine(EOrderLine[] arrEOrderLineIn, string PartNo, string Man)
        {
            // A line that is not found comes back as a default struct, with null PartNo and Man.
            var eOrderMatch = new EOrderLine();

            if (arrEOrderLineIn != null)
            {
                for (var i = 0; i <= arrEOrderLineIn.Length - 1; i++)
                {
                    // PartNo and Man are trimmed and lower-cased only on the search side. Stored
                    // values with surrounding spaces will not match, for example " ABC" against
                    // "ABC". A null PartNo or Man, in the arguments or in any line checked before
                    // a match, throws.
                    if (arrEOrderLineIn[i].PartNo.ToLower() == PartNo.ToLower().Trim() && arrEOrderLineIn[i].Man.ToLower() == Man.ToLower().Trim())
                    {
                        eOrderMatch = arrEOrderLineIn[i];
                        break;
                    }
                }
            }
            return eOrderMatch;
        }
        /// <summary>This method posts an XML string to a URL and returns the result</summary>
        /// <param name="url">The URL of the supplier's e-ordering service</param>
        /// <param name="xml">Supplier's orders in XML format</param>
        /// <param name="Web">Flag passed on to error trapping</param>
        /// <param name="err">Error information</param>
        /// <returns>The response content received from the URL, null otherwise</returns>
        public string HttpPost(string url, string xml, bool Web, ref string err)
        {
            string sResult;

            //specify the url to post
            var requestUrl = new Uri(url);

            //create a web request to invoke submitOrder
            WebRequest objRequest = WebRequest.Create(requestUrl);

            //specify the method to be POST
            objRequest.Method = "POST";

            //create a byte array out of the xml request object and assign to request content length
            byte[] postBytes = Encoding.ASCII.GetBytes(xml);

            Stream requestStream = null;

            try
            {
                // Setting ContentLength must come before GetRequestStream, because the request
                // length is fixed once the stream is opened.
                objRequest.ContentLength = postBytes.Length;

                //open a request stream and write the xml to it
                requestStream = objRequest.GetRequestStream();
                requestStream.Write(postBytes, 0, postBytes.Length);
            }
            catch (WebException webError)
            {
                // When writing fails, the error is only recorded and the method goes on to request
                // a response. The result then depends on what GetResponse does with a request
                // whose body is incomplete.
                pub.sr.TrapError(webError, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally
            {
                //close the stream
                if (requestStream != null)
                    requestStream.Close();
            }

            //try to get a web response
            try
            {
                WebResponse objResponse = objRequest.GetResponse();
                if (objResponse == null)
                    return null;

                //open a response stream and read what is sent back
                StreamReader responseStream = null;
                try
                {
                    responseStream = new StreamReader(objResponse.GetResponseStream());

                    //return the raw response
                    sResult = responseStream.ReadToEnd().Trim();
                }
                finally
                {
                    if (responseStream != null)
                        responseStream.Close();
                    objResponse.Close();
                }
            }
            catch (WebException webError)
            {
                // Any WebException, including an HTTP error status from the supplier, is recorded
                // through err, and the caller receives null. Other exception types are not caught
                // here and reach the caller.
                pub.sr.TrapError(webError, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return null;
            }
            return sResult;
        }
        /// <summary>This method will set all items in an array of EOrderLine structures to have Order = true.  Use when lines have been deleted from the parts having Order = false.</summary>
        /// <param name="arrEOrderLine">The array of EOrderLine structures to loop through.</param>
        public void SetAllItemsToOrder(ref EOrderLine[] arrEOrderLine)
        {
            // A null array is left as it is. Because EOrderLine is a struct, the change is made
            // through the array element, since changing a loop copy would have no effect.
            if (arrEOrderLine != null)
            {
                for (var i = 0; i <= arrEOrderLine.Length - 1; i++)
                {
                    arrEOrderLine[i].Order = true;
                }
            }
        }
        /// <summary>Helper function to trim and validate the length of a string to the remote server</summary>
        /// <param name="s">string to trim</param>
        /// <param name="MaxLength"> the max allowable length delimited by the remote web service</param>
        /// <returns>the trimmed string, cut to MaxLength</returns>
        public string TrimReturn(string s, int MaxLength)
        {
            var ret = s;
            // A null input comes back as null, not as an empty string.
            if (ret != null)
            {
                ret = ret.Trim();
                // Trimming happens before the length check, so "  AB  " with MaxLength 1 gives
                // "A". A negative MaxLength makes Substring throw for any string that is not
                // empty.
                if (ret.Length > MaxLength)
                {
                    ret = ret.Substring(0, MaxLength);
                }
            }
            return ret;
        }
    }
    
    
}
