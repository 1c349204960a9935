/*
 * Opens the SSF parts site in the fSSFWeb dialog and turns the cart HTML it hands back into order
 * lines. ConnectToSSFWeb shares the order with the dialog through pub.eOrder, applies pub.Order
 * after the dialog closes and copies pub.eOrder back to the caller. DecodeSSFWebData reads the
 * cart by searching for element id fragments in the raw text rather than parsing the HTML, so it
 * depends on the page's exact markup. The class also holds XML namespaces and service URLs, and
 * the constructor points URLIPO and URLValueAdd at the test endpoints.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data.OleDb;

namespace jalrivo.dll
{
    public class cSSF
    {
        /// <summary>
        /// Start page opened in the dialog; GetSSFInitURLString returns it unchanged and logs it.
        /// </summary>
        public const string SSF_WEB = "http://www.ssfautoparts.com";
        public XNamespace nsAAIA = "http://www.aftermarket.org/oagis"; 
        public XNamespace nsSSF = "https://www.ssfparts.com/ssfconnect"; 
        public XNamespace nsSSF10 = "http://test.ssfparts.com/ssfconnect-v1.0"; 
        public XNamespace nsXSI = "http://www.w3.org/2001/XMLSchema-instance";
        public XNamespace nsDef = "http://www.openapplications.org/oagis";
        public XNamespace nsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        public XNamespace nsSecExt = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public XNamespace nsSecUtil = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public XNamespace nsTokenPass = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
        public XNamespace nsNonce = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

        public string TestURLIPO = "https://test.ssfparts.com/ssfconnect-v1.5/ipo.asmx";
        public string TestURLValueAdd = "https://test.ssfparts.com/ssfconnect-v1.5/valueAdded.asmx";
        /// <summary>
        /// Null until the constructor sets them to the test URLs; both are public, so callers can
        /// point them elsewhere.
        /// </summary>
        public string URLIPO = null;
        public string URLValueAdd = null;
        private int ROReviseID = 0;

        public cSSF()
        {
            URLIPO = TestURLIPO;
            URLValueAdd = TestURLValueAdd;
        }

        /// <summary>
        /// EData1, EData2, the VIN and the PO number are handed to the form; lines collected during
        /// the dialog come back through pub.eOrder.
        /// </summary>
        public void ConnectToSSFWeb(Form Owner, string EData1, string EData2, string EData3, string EData4, 
            ref cEOrder.EOrder eOrder, int OrderType)
        {
            pub.eOrder = eOrder;

            string URLString = GetSSFInitURLString(eOrder.log_path);

            fSSFWeb ofSSFWeb = new fSSFWeb(URLString, EData1, EData2, eOrder.VIN, eOrder.PONo,
                OrderType, eOrder.log_path);

            ofSSFWeb.ShowDialog(Owner);
            ofSSFWeb.Dispose();
            ofSSFWeb = null;

            // As in cNapa, a set pub.Order marks every collected line for ordering and is then
            // cleared.
            if (pub.Order)
            {
                pub.cEOrder.SetAllItemsToOrder(ref pub.eOrder.arrEOrderLine);
                pub.Order = false;
            }

            eOrder = pub.eOrder;
        }

        public string GetSSFInitURLString(string LogPath)
        {
            string retVal = SSF_WEB;
            System.IO.File.WriteAllText(LogPath + "ssfConnectURL.txt", retVal);

            return retVal;
        }

        /// <summary>
        /// Only forwards to DecodeSSFWebData; new lines are appended to whatever eOrderItem already
        /// holds.
        /// </summary>
        public bool GetSSFWebData(string eOrderItemRet, ref cEOrder.EOrderLine[] eOrderItem, string LogPath, 
            bool Web, ref string err)
        {
            if (DecodeSSFWebData(eOrderItemRet, ref eOrderItem, LogPath, Web, ref err))
                return true;
            return false;
        }

        /// <summary>
        /// Scrapes cart rows from the page HTML. It keeps only the text from the first cart-row
        /// marker up to the next &lt;/table&gt;. Each occurrence of the marker then starts one row,
        /// ending at the following &lt;/tr&gt;, and each row appends a line with supplier, method
        /// and transfer flag set. Failures go to TrapError with Web false and pub.err, not with
        /// this method's Web and err arguments.
        /// </summary>
        public bool DecodeSSFWebData(string html, ref cEOrder.EOrderLine[] arrEOrderLine, string LogPath, 
            bool Web, ref string err)
        {
            try
            {
                int i, j;
                string s;

                // If no cart row exists, i is -1 and IndexOf with that start throws
                // ArgumentOutOfRangeException, so an empty cart returns false; otherwise the
                // trimmed HTML is logged to ssfCartRepeater.txt.
                i = html.IndexOf("<tr id=\"ctl00_ctl00_main_CartRepeater_");
                j = html.IndexOf("</table>", i);
                html = html.Substring(i, j - i);
                System.IO.File.WriteAllText(LogPath + "ssfCartRepeater.txt", html);

                s = "<tr id=\"ctl00_ctl00_main_CartRepeater_";
                // Checks every position for the row marker; the cut text begins with the marker,
                // so index 0 always starts the first row.
                for (int iNdx = 0; iNdx <= html.Length - 1 - s.Length; iNdx++)
                {
                    if (html.Substring(iNdx, s.Length) == s)
                    {
                        if (arrEOrderLine == null)
                            arrEOrderLine = new cEOrder.EOrderLine[1];
                        else
                            Array.Resize(ref arrEOrderLine, arrEOrderLine.Length + 1);

                        arrEOrderLine[arrEOrderLine.Length - 1].EOrderMethod = (int)cEOrder.EOrderMethods.SSFWeb;
                        arrEOrderLine[arrEOrderLine.Length - 1].ItemTypeID = (int)cEOrder.ItemTypes.Main;
                        arrEOrderLine[arrEOrderLine.Length - 1].SupplierID = pub.eOrder.SupplierID;
                        arrEOrderLine[arrEOrderLine.Length - 1].Transfer = true;

                        i = iNdx;
                        j = html.IndexOf("</tr>", iNdx);
                        string itemLine = html.Substring(i, j - i);

                        string lookFor;
                        // The part number sits inside a link: skip to the '>' closing its opening
                        // tag and read up to </a>, so _PartNumberLink" href="p">AB12</a> yields
                        // "AB12".
                        lookFor = "_PartNumberLink\"";
                        i = itemLine.IndexOf(lookFor);
                        if (i != -1)
                        {
                            i = itemLine.IndexOf(">", i);
                            j = itemLine.IndexOf("</a>", i);
                            arrEOrderLine[arrEOrderLine.Length - 1].PartNo = itemLine.Substring(i + 1, j - i - 1);
                        }

                        // Span fields are read from just after the marker up to the next </span>;
                        // a missing marker leaves the field unset.
                        lookFor = "_PartDescription\">";
                        i = itemLine.IndexOf(lookFor);
                        if (i != -1)
                        {
                            j = itemLine.IndexOf("</span>", i);
                            arrEOrderLine[arrEOrderLine.Length - 1].Desc = itemLine.Substring(i + lookFor.Length, j - i - lookFor.Length);
                        }

                        lookFor = "_Quantity\">";
                        i = itemLine.IndexOf(lookFor);
                        if (i != -1)
                        {
                            j = itemLine.IndexOf("</span>", i);
                            arrEOrderLine[arrEOrderLine.Length - 1].Man = itemLine.Substring(i + lookFor.Length, j - i - lookFor.Length);
                        }

                        // Joins "ssf", the part number, a bar and Man: PartNo "AB12" with Man "X"
                        // gives "ssfAB12|X".
                        arrEOrderLine[arrEOrderLine.Length - 1].SuppOrderCode = "ssf" + arrEOrderLine[arrEOrderLine.Length - 1].PartNo +
                            "|" + arrEOrderLine[arrEOrderLine.Length - 1].Man;

                        lookFor = "_Quantity\">";
                        i = itemLine.IndexOf(lookFor);
                        if (i != -1)
                        {
                            j = itemLine.IndexOf("</span>", i);
                            // A non-numeric quantity throws and ends the whole scan with false;
                            // rows appended before it stay in the ref array.
                            arrEOrderLine[arrEOrderLine.Length - 1].OrderQty = Convert.ToInt32(itemLine.Substring(i + lookFor.Length, j - i - lookFor.Length));
                        }

                        string stemp = null;
                        // Money fields drop "$" and surrounding spaces and are parsed with the
                        // current culture, so "$1,234.50" becomes 1234.50 under en-US; an empty
                        // value leaves Retail unset.
                        lookFor = "_Retail\">";
                        i = itemLine.IndexOf(lookFor);
                        if (i != -1)
                        {
                            j = itemLine.IndexOf("</span>", i);
                            stemp = itemLine.Substring(i + lookFor.Length, j - i - lookFor.Length);
                            stemp = stemp.Replace("$", "");
                            stemp = stemp.Trim();
                            if (stemp != "")
                            {
                                arrEOrderLine[arrEOrderLine.Length - 1].Retail = Convert.ToDecimal(stemp);
                            }
                        }

                        // Cost uses the same clean-up and parse as Retail.
                        lookFor = "_yourprice\">";
                        i = itemLine.IndexOf(lookFor);
                        if (i != -1)
                        {
                            j = itemLine.IndexOf("</span>", i);
                            stemp = itemLine.Substring(i + lookFor.Length, j - i - lookFor.Length);
                            stemp = stemp.Replace("$", "");
                            stemp = stemp.Trim();
                            if (stemp != "")
                            {
                                arrEOrderLine[arrEOrderLine.Length - 1].Cost = Convert.ToDecimal(stemp);
                            }
                        }

                        // Core uses that clean-up too; a missing or empty core price leaves Core
                        // unset.
                        lookFor = "_coreprice\">";
                        i = itemLine.IndexOf(lookFor);
                        if (i != -1)
                        {
                            j = itemLine.IndexOf("</span>", i);
                            stemp = itemLine.Substring(i + lookFor.Length, j - i - lookFor.Length);
                            stemp = stemp.Replace("$", "");
                            stemp = stemp.Trim();
                            if (stemp != "")
                            {
                                arrEOrderLine[arrEOrderLine.Length - 1].Core = Convert.ToDecimal(stemp);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    null, false, ref pub.err);
            }
            return false;
        }
    }
}
