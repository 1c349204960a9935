using System;
using System.IO;
using System.Net;
using System.Text;
using System.Reflection;
using sdr.dll;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
 
 
 
 
 
namespace sdr_web.dll
{
    /// <summary>
    /// Keeps the sdr object globally accessible so that it does not 
    /// need to be instanced in every subsequent function.
    /// </summary>
    public struct SharedContext
    {
        public static cSDR Engine = null;
    }
 
    public class cSDRWeb
    {
        /// <summary>
        /// Instantiates the web assembly by passing the debug state
        /// to the sdr assembly.
        /// </summary>
        /// <param name="debug">The debug state (true = debug, false = release)</param>
        public cSDRWeb(bool debug)
        {
            SharedContext.Engine = new cSDR(debug);
        }
 
        /// <summary>
        /// Checks if the user has an iPad, iPhone, or Android device.
        /// </summary>
        /// <param name="request">The HttpRequest for the page.</param>
        /// <returns>True if the device is mobile, otherwise false.</returns>
        public bool CheckMobileDevice(HttpRequest request)
        {
            string device = GetUserPlatform(request);
            if (device.ToLower().IndexOf("ipad") != -1 ||
                device.ToLower().IndexOf("iphone") != -1 ||
                device.ToLower().IndexOf("android") != -1 ||
                device.ToLower().IndexOf("phone") != -1 ||
                device.ToLower().IndexOf("fireos") != -1)
            {//Is Mobile Device
                return true;
            }
            else
            {//Non Mobile Device
                return false;
            }
        }
 
        /// <summary>
        /// Returns the name of the browser as determined by the UserAgent
        /// string.
        /// </summary>
        /// <param name="request">The HttpRequest for the page.</param>
        /// <returns>The browser name as determined by the UserAgent string.</returns>
        public string GetBrowser(HttpRequest request)
        {
            string browsername = null;
            string UA = request.UserAgent;
            if (UA.ToLower().IndexOf("opr") != -1 || UA.ToLower().IndexOf("opera") != -1)
            {
                browsername = "Opera";
            }
            else if (UA.ToLower().IndexOf("silk") != -1)
            {//Amazon Silk Browser
                browsername = "Silk";
            }
            else if (UA.ToLower().IndexOf("edge") != -1)
            {
                browsername = "Microsoft Edge";
            }
            else if (UA.ToLower().IndexOf("chrome") != -1)
            {
                browsername = "Google Chrome";
            }
            else if (UA.ToLower().IndexOf("firefox") != -1)
            {
                browsername = "FireFox";
            }
            else if (UA.ToLower().IndexOf("trident") != -1)
            {
                browsername = " Microsoft Internet Explorer";
            }
            else if (UA.ToLower().IndexOf("safari") != -1)
            {
                browsername = "Safari";
            }
            else
            {
                browsername = "Unsupported Browser";
            }
            return browsername;
        }
 
        /// <summary>
        /// Gets the http request HttpBrowserCapabilities object and
        /// outputs the information to a string.
        /// </summary>
        /// <param name="request">The HttpRequest for the page.</param>
        /// <returns>A string containing information about the user's browser.</returns>
        public string GetBrowserInfo(HttpRequest request)
        {
            HttpBrowserCapabilities browser = request.Browser;
 
            return "Browser Capabilities<br />"
                            + "Type = " + HttpUtility.HtmlEncode(browser.Type) + "<br />"
                            + "Name = " + HttpUtility.HtmlEncode(browser.Browser) + "<br />"
                            + "Version = " + HttpUtility.HtmlEncode(browser.Version) + "<br />"
                            + "Major Version = " + browser.MajorVersion + "<br />"
                            + "Minor Version = " + browser.MinorVersion + "<br />"
                            + "Platform = " + HttpUtility.HtmlEncode(browser.Platform) + "<br />"
                            + "Is Beta = " + browser.Beta + "<br />"
                            + "Is Crawler = " + browser.Crawler + "<br />"
                            + "Is AOL = " + browser.AOL + "<br />"
                            + "Is Win16 = " + browser.Win16 + "<br />"
                            + "Is Win32 = " + browser.Win32 + "<br />"
                            + "Supports Frames = " + browser.Frames + "<br />"
                            + "Supports Tables = " + browser.Tables + "<br />"
                            + "Supports Cookies = " + browser.Cookies + "<br />"
                            + "Supports VBScript = " + browser.VBScript + "<br />"
                            + "Supports JavaScript = " + browser.EcmaScriptVersion + "<br />"
                            + "Supports Java Applets = " + browser.JavaApplets + "<br />"
                            + "Supports ActiveX Controls = " + browser.ActiveXControls + "<br />"
                            + "Supports JavaScript Version = " + HttpUtility.HtmlEncode(browser["JavaScriptVersion"]) + "<br />" + "<br />"
                            + "UserAgent String = " + HttpUtility.HtmlEncode(request.UserAgent) + "<br />";
        }
 
        /// <summary>
        /// Gets the version of the Mobile device operating system from the UserAgent
        /// string.
        /// </summary>
        /// <param name="request">The HttpRequest for the page.</param>
        /// <param name="device">The device that was requesting the page</param>
        /// <returns>The version of the device OS requesting the page.</returns>
        public string GetMobileVersion(HttpRequest request, string device)
        {
            var ua = request.UserAgent;
            var deviceVersion = ua.Substring(ua.IndexOf(device) + device.Length);
 
            //A rather convoluted way to retrieve the version number from the user agent string, which varies by user.
            var strippedDeviceVersion = (deviceVersion.TrimStart());
            var validDevice = string.Empty;
            foreach (var strChar in strippedDeviceVersion)
            {
                var isVersionChar = false;
                var digit = 0;
                if (int.TryParse(strChar.ToString(), out digit))
                {
                    validDevice += strChar.ToString();
                    isVersionChar = true;
                }
 
                if ((strChar == '.') || (strChar == '_'))
                {
                    validDevice += ".";
                    isVersionChar = true;
                }
 
                if (!isVersionChar)
                    break;
            }
            return validDevice;
        }
 
        /// <summary>
        /// Returns the user's browser/OS environment, such as Chrome/Windows7
        /// </summary>
        /// <param name="request">The HttpRequest for the page.</param>
        /// <returns>A string containing the user's browser/OS environment</returns>
        public string GetUserEnvironment(HttpRequest request)
        {
            string browsername = GetBrowser(request);
            string devicename = GetUserPlatform(request);
            return browsername + "/" + devicename;
        }
 
        /// <summary>
        /// Gets the user's operating system without using a JavaScript maneuver
        /// </summary>
        /// <param name="request">The HttpRequest for the page.</param>
        /// <returns>A string with the formatted operating system name </returns>
        public string GetUserPlatform(HttpRequest request)
        {
            string resultUserPlatform = request.UserAgent;
 
            if (resultUserPlatform.Contains("Windows Phone"))
                return string.Format("Windows Phone {0}", GetMobileVersion(request, "Windows Phone"));
 
            else
                if (resultUserPlatform.Contains("Silk"))
                return string.Format("FireOS {0}", GetMobileVersion(request, "Silk"));
            else
                    if (resultUserPlatform.Contains("iPad"))
                       return string.Format("iPad OS {0}", GetMobileVersion(request, "OS"));
            else
                       if (resultUserPlatform.Contains("iPhone"))
                       return string.Format("iPhone OS {0}", GetMobileVersion(request, "OS"));
            else
                           if ((resultUserPlatform.Contains("Linux")) && (resultUserPlatform.Contains("KFAPWI")))
                return "Kindle Fire";
            else
                               if ((resultUserPlatform.Contains("RIM Tablet")) || ((resultUserPlatform.Contains("BB")) && (resultUserPlatform.Contains("Mobile"))))
                return "Black Berry";
 
            else
                                   if (resultUserPlatform.Contains("Android"))
                                       return string.Format("Android {0}", GetMobileVersion(request,
                                                                                             "Android"));
            else
                                       if (resultUserPlatform.Contains("Mac OS"))
                return "Mac OS";
            else
                                           if ((resultUserPlatform.Contains("Windows NT 5.1")) ||
                        ((resultUserPlatform.Contains("Windows NT 5.2"))))
                return "Windows XP";
 
            else
                                               if ((resultUserPlatform.Contains("Windows NT 6.0")))
                return "Windows Vista";
 
            else
                                                   if ((resultUserPlatform.Contains("Windows NT 6.1")))
                return "Windows 7";
 
            else
                                                       if ((resultUserPlatform.Contains("Windows NT 6.2")))
                return "Windows 8";
 
            else
                                                           if ((resultUserPlatform.Contains("Windows NT 6.3")))
                return "Windows 8.1";
 
            else
                                                               if ((resultUserPlatform.Contains("Windows NT 10")))
                return "Windows 10";
            else
                                                                   return request.Browser.Platform +
                       (resultUserPlatform.Contains("Mobile") ? " Mobile " : "");
        }
 
        /// <summary>
        /// Converts the GridView sort expression and direction into readable
        /// database sort strings.
        /// </summary>
        public string ConvertGridViewSortDirection(string sortDir)
        {
            string sortDirStr = null;
            string sd = "DESC ";
 
            sortDir += " ";
 
            if (sortDir.ToUpper().IndexOf(sd) != -1)
            {
                sortDirStr = null;
            }
            else
            {
                sortDirStr = sd.Trim();
            }
 
            return sortDirStr;
        }
 
 
        /// <summary>
        /// Sets images for a GridView's header row.
        /// </summary>
        /// <param name="SessionVar">A session variable where the header information is stored.</param>
        /// <param name="e">The GridView event arguments.</param>
        public void GridViewRowCreated(string SessionVar, GridViewRowEventArgs e)
        {
            //If the current row of the GridView is the Header Row, perform the sorting operation.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                //Loop through the contents of each cell in the header row.
                foreach (TableCell tc in e.Row.Cells)
                {
                    //If the cell has a control, i.e. it is a LinkButton, convert it to a LinkButton and assign the image
                    //if the LinkButton's CommandArgument matches the passed sorting argument.
                    if (tc.HasControls())
                    {
                        LinkButton lb = tc.Controls[0] as LinkButton;
 
                        //Check if the command argument is equal to the relevant session variable passed in.
                        if ((lb != null) && (HttpContext.Current.Session[SessionVar] != null) && (HttpContext.Current.Session[SessionVar].ToString().Replace(" DESC", "").Trim() == lb.CommandArgument))
                        {
                            Image image = new Image();
 
                            //If the session variable contains a DESC string, set the header image to the desc image, otherwise use the asc image.
                            if ((HttpContext.Current.Session[SessionVar] != null) &&
                                (HttpContext.Current.Session[SessionVar].ToString().IndexOf(" DESC") != -1))
                            {
                                image.ImageUrl = "~/images/desc.gif";
                            }
                            else
                            {
                                image.ImageUrl = "~/images/asc.gif";
                            }
 
                            //Add a space and then the sort image to the control collection.
                            tc.Controls.Add(new LiteralControl(" "));
                            tc.Controls.Add(image);
                        }
                    }
                }
            }
        }
 
        /// <summary>
        /// Sets images for a GridView's header row with different images than DESC or ASC.
        /// </summary>
        /// <param name="SessionVar">A session variable where the header information is stored.</param>
        /// <param name="e">The GridView event arguments.</param>
        /// <param name="ImageAscURL">The path to the ascending image.</param>
        /// <param name="ImageDescURL">The path to the descending image.</param>
        public void GridViewRowCreated(string SessionVar, GridViewRowEventArgs e, string ImageAscURL, string ImageDescURL)
        {
            //If the current row of the GridView is the Header Row, perform the sorting operation.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                //Loop through the contents of each cell in the header row.
                foreach (TableCell tc in e.Row.Cells)
                {
                    //If the cell has a control, i.e. it is a LinkButton, convert it to a LinkButton and assign the image
                    //if the LinkButton's CommandArgument matches the passed sorting argument.
                    if (tc.HasControls())
                    {
                        LinkButton lb = tc.Controls[0] as LinkButton;
 
                        //Check if the command argument is equal to the relevant session variable passed in.
                        if ((lb != null) && (HttpContext.Current.Session[SessionVar] != null) && (HttpContext.Current.Session[SessionVar].ToString().Replace(" DESC", "").Trim() == lb.CommandArgument))
                        {
                            Image image = new Image();
 
                            //If the session variable contains a DESC string, set the header image to the desc image, otherwise use the asc image.
                            if ((HttpContext.Current.Session[SessionVar] != null) &&
                                (HttpContext.Current.Session[SessionVar].ToString().IndexOf(" DESC") != -1))
                            {
                                image.ImageUrl = ImageDescURL;
                            }
                            else
                            {
                                image.ImageUrl = ImageAscURL;
                            }
 
 
 
                            //Add a space and then the sort image to the control collection.
                            tc.Controls.Add(new LiteralControl(" "));
                            tc.Controls.Add(image);
                        }
                    }
                }
            }
        }
 
        /// <summary>
        /// Sets the HttpContext.Current.Session information depending on the 
        /// GridViewSortEventArgs object and the currently set session information.
        /// </summary>
        /// <param name="SessionVar">A session variable where the header information is stored.</param>
        /// <param name="e">The GridView event arguments.</param>
        public void GridViewSorting(string SessionVar, GridViewSortEventArgs e)
        {
            String sortExpStr = null;
 
            if (HttpContext.Current.Session[SessionVar] == null)
            {
                HttpContext.Current.Session[SessionVar] = e.SortExpression;
            }
            else
            {
                if (HttpContext.Current.Session[SessionVar].ToString().IndexOf("DESC") != -1)
                {
                    sortExpStr = " DESC";
                }
                if (HttpContext.Current.Session[SessionVar].ToString().IndexOf(e.SortExpression) != -1)
                {
                    HttpContext.Current.Session[SessionVar] = e.SortExpression + " " +
                                                              ConvertGridViewSortDirection(
                                                                  HttpContext.Current.Session[SessionVar].ToString());
                }
                else
                {
                    HttpContext.Current.Session[SessionVar] = e.SortExpression + sortExpStr;
                }
            }
        }
 
        /// <summary>
        /// Sends a POST to a server requesting a response.
        /// </summary>
        /// <param name="url">The server to send the post to.</param>
        /// <param name="xml">"The XML string to post.</param>
        /// <param name="Web">Whether the post is coming from the website.</param>
        /// <param name="err">The error message out.</param>
        /// <returns>The XML response from the server</returns>
        public string HttpPost(string url, string xml, bool Web, ref string err)
        {
            //Convert the string url to a Uri.
            Uri new_uri = new Uri(url);
 
            //Send a request to the given Uri.
            WebRequest r = HttpWebRequest.Create(new_uri);
 
            //Set the method
            r.Method = "POST";
 
            //Convert the string to a UTF-8 encoded byte array, the encoding XML has when it declares none.
            byte[] byte1 = Encoding.UTF8.GetBytes(xml);
 
            Stream os = null;
            try
            { // send the Post
 
                //Set the length of the request.
                r.ContentLength = byte1.Length;
 
                //Get the stream for the request.
                os = r.GetRequestStream();
 
                //Write the byte array to the server.
                os.Write(byte1, 0, byte1.Length);
            }
            catch (WebException ex)
            {
                SharedContext.Engine.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name + " - Request", null, Web, ref err);
            }
            finally
            {
                if (os != null)
                {
                    os.Close();
                }
            }
 
            string res = null;
 
            try
            {   //Get and load the response
 
                //Get the web response
                using (WebResponse Resp = r.GetResponse())
                {
                    //Exit if there is no response.
                    if (Resp == null)
                        return null;

                    //Convert the response to a stream
                    using (StreamReader sr = new StreamReader(Resp.GetResponseStream()))
                    {
                        //Read the stream to the end
                        res = sr.ReadToEnd().Trim();
                    }
                }
            }
            catch (WebException ex)
            {
                SharedContext.Engine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name + " - Response", null, Web, ref err);
                res = null;
            }
 
            return res;
        }
 
        /// <summary>
        /// Checks to see if the user has logged in.
        /// </summary>
        /// <param name="Page"></param>
        /// <param name="SSL"></param>
        public void CheckLoginOK(Page Page, bool SSL)
        {
            if (SSL)
            {
                this.ForceSSL(Page);
            }
        }
 
        /// <summary>
        /// Checks to see if the user has logged in.
        /// </summary>
        /// <param name="Page">The page object</param>
        /// <param name="LoginPage">The page to redirect the user to if they have not logged in.</param>
        /// <param name="SSL">If the website is running on SSL, pass a true and it will force an SSL session.</param>
        public void CheckLoginOK(Page Page, string LoginPage, bool SSL)
        {
            if (HttpContext.Current.Session["LoginOK"] == null || (!Convert.ToBoolean(HttpContext.Current.Session["LoginOK"])))
            {
                Page.Response.Redirect(LoginPage);
            }
            else
            {
                if (SSL)
                {
                    this.ForceSSL(Page);
                }
            }
        }
 
        /// <summary>
        /// Checks to see if the user has logged in.
        /// </summary>
/// <param name="Page">The page object</param>
/// <param name="LoginPage">The page to redirect the user to if they have not logged in.</param>
/// <param name="SSL">If the website is running on SSL, pass a true and it will force an SSL session.</param>
/// <param name="dev">Whether the site is a development site</param>
public void CheckLoginOK(Page Page, string LoginPage, bool SSL, bool dev)
{
    if (HttpContext.Current.Session["LoginOK"] == null || (!Convert.ToBoolean(HttpContext.Current.Session["LoginOK"])))
    {
        Page.Response.Redirect(LoginPage);
    }
    else
    {
        if (SSL)
        {
            this.ForceSSL(Page, dev);
        }
    }
}
 
/// <summary>
/// A method to force the request into an SSL connection. If the user tries
/// to request an HTTP connected page, routes them the HTTPS.
/// </summary>
/// <param name="Page"></param>
        public void ForceSSL(Page Page)
{
    if (HttpContext.Current.Request.Url.ToString().IndexOf("https") == -1)
    {
        string Ret = HttpContext.Current.Request.Url.ToString().Replace("http", "https");
        Page.Response.Redirect(Ret);
    }
}
 
        /// <summary>
        /// A method to force the request into an SSL connection. If the user tries
        /// to request an HTTP connected page, routes them the HTTPS.
        /// </summary>
        /// <param name="Page">The page object.</param>
        /// <param name="dev">Whether the site is a development site</param>
        public void ForceSSL(Page Page, bool dev)
{
    if (!dev)
    {
        if (HttpContext.Current.Request.Url.ToString().IndexOf("https") == -1)
        {
            string Ret = HttpContext.Current.Request.Url.ToString().Replace("http", "https");
            Page.Response.Redirect(Ret);
        }
    }
}
 
/// <summary>
/// Creates the hidden fields supporting the monitor changes method.
/// </summary>
/// <param name="ClientScript">The ClientScript object</param>
private void AssignMonitorChangeValuesOnPageLoad(ClientScriptManager ClientScript)
{
string sScript1 =
"<script language=\"JavaScript\">\r\n" +
"  assignInitialValuesForMonitorChanges();\r\n" +
"</script>";
string sScript2 =
"<script language=\"JavaScript\">\r\n" +
"  function assignInitialValuesForMonitorChanges() {\r\n" +
"    for (var i = 0; i < monitorChangesIDs.length; i++) {\r\n" +
"      var elem = document.getElementById(monitorChangesIDs[i]);\r\n" +
"      if (elem) if (elem.type == 'checkbox' || elem.type == 'radio') monitorChangesValues[i] = elem.checked; else monitorChangesValues[i] = elem.value;\r\n" +
"    }\r\n" +
"  }\r\n" +
"\r\n\r\n" +
"  var needToConfirm = true;\r\n" +
"  window.onbeforeunload = confirmClose;\r\n" +
"\r\n" +
"  function confirmClose() {\r\n" +
"    if (!needToConfirm) return;\r\n" +
"    for (var i = 0; i < monitorChangesValues.length; i++) {\r\n" +
"      var elem = document.getElementById(monitorChangesIDs[i]);\r\n" +
"if (elem) {\r\n" +
"       if (((elem.type == 'checkbox' || elem.type == 'radio') && elem.checked != monitorChangesValues[i]) || (elem.type != 'checkbox' && elem.type != 'radio' && elem.value != monitorChangesValues[i])) { needToConfirm = false; setTimeout('resetFlag()', 750); return \"You have modified the data entry fields since last savings.  If you leave this page, any changes will be lost.  To save these changes, click <Stay on this page> to return to the page, and then Save the data.\"; }\r\n" +
"    }}\r\n" +
"  }\r\n" +
"\r\n" +
"  function resetFlag() { needToConfirm = true; } \r\n" +
"</script>";
 
if (!ClientScript.IsStartupScriptRegistered("monitorChangesAssignmentMask"))
{
ClientScript.RegisterStartupScript(GetType(), "monitorChangesAssignment", sScript1);
ClientScript.RegisterClientScriptBlock(GetType(), "monitorChangesAssignmentFunction", sScript2);
}
}
 
/// <summary>
/// Enables the programmer to bypass the monitor.
/// </summary>
/// <param name="wc">The WebControl to attach the default action to.</param>
public void BypassMonitor(WebControl wc)
{
wc.Attributes.Add("onclick", "javascript:" + this.GetBypassModifiedMethodScript());
}
 
/// <summary>
/// Gets the javascript to bypass the monitor.
/// </summary>
public string GetBypassModifiedMethodScript()
{
return "needToConfirm = false;";
}
 
/// <summary>
/// Generates the scripts to monitor changes to data entry items.
/// </summary>
/// <param name="wc">The WebControl to monitor.</param>
/// <param name="ClientScript">The ClientScript object.</param>
public void MonitorChanges(WebControl wc, ClientScriptManager ClientScript)
{
if (wc == null)
return;
if ((wc is CheckBoxList) || (wc is RadioButtonList))
{
for (int i = 0; i <= ((ListControl)wc).Items.Count - 1; i++)
{
ClientScript.RegisterArrayDeclaration("monitorChangesIDs", "\"" + wc.ClientID + "_" + i + "\"");
ClientScript.RegisterArrayDeclaration("monitorChangesValues", "null");
}
}
else
{
ClientScript.RegisterArrayDeclaration("monitorChangesIDs", "\"" + wc.ClientID + "\"");
ClientScript.RegisterArrayDeclaration("monitorChangesValues", "null");
}
AssignMonitorChangeValuesOnPageLoad(ClientScript);
}
 
/// <summary>
/// Encodes a web page to a base 64 string for use in storing the last page for redirection in the session object.
/// </summary>
/// <param name="page">The page to encode.</param>
/// <returns>The encoded page as a string.</returns>
public string EncodeReturn(string page)
{
return SharedContext.Engine.EncodeBase64String(page);
}
 
/// <summary>
/// Sets the return page into the session object when posted back from another screen,
/// so that the user may be automatically directed to the last screen they were in.
/// </summary>
/// <param name="RetVar">The session var to store the return</param>
/// <param name="Page">The page that has instanced this function.</param>
public void SetReturn(string RetVar, Page Page)
{
if ((HttpContext.Current.Request.QueryString["Ret"] != null) && (!Page.IsPostBack))
{
HttpContext.Current.Session[RetVar] = SharedContext.Engine.DecodeBase64String(HttpContext.Current.Request.QueryString["Ret"].ToString());
}
}
 
/// <summary>
/// A method to resolve the Server.MapPath issue in which it only works from Page_Load.  This way, 
/// it is resolved during any event.<remarks>Use: to resolve a Literal folder to HTTP folder or visa versa.</remarks>
/// </summary>
/// <param name="folder">The folder to resolve.</param>
/// <param name="Http">Whether the folder is an HTTP folder or not.</param>
/// <param name="DirLit">The first part of a Literal directory, such as D:\Test</param>
/// <param name="DirHttp">The second part of an HTTP folder, such as http://localhost/Test</param>
public string GetWebFolder(string folder, bool Http, string DirLit, string DirHttp)
{
string sResult = null;
if (Http)
{
sResult = folder.Replace(DirLit, DirHttp);
sResult = sResult.Replace("\\", "/");
}
else
{
sResult = folder.Replace(DirHttp, DirLit);
sResult = sResult.Replace("/", "\\");
}
 
return sResult;
}
 
/// <summary>
/// Converts data from the query string into session variables.
/// </summary>
/// <param name="Page">The page that is performing the operation.</param>
/// <param name="Val">The field in the query string and the name of its session object saved.</param>
/// <param name="Number">Whether the string is an integer or not</param>
public void SetQueryStringToSession(Page Page, string Val, bool Number)
{
//Check if the query string type passed is in the query string and
//either set a string or a number depending upon whether the 
//bool Number was passed in.
if ((HttpContext.Current.Request.QueryString[Val] != null) && (!Page.IsPostBack))
{
if (Number)
{
HttpContext.Current.Session[Val] = Convert.ToInt32(HttpContext.Current.Request.QueryString[Val]);
}
else
{
HttpContext.Current.Session[Val] = HttpContext.Current.Request.QueryString[Val];
}
}
}
 
/// <summary>
/// Validates an email address
/// </summary>
/// <param name="Email">The email address to check.</param>
/// <returns>True if the email and in a valid format, otherwise false.</returns>
public bool ValidateEmailAddrString(string Email)
{
try
{
var testMail = new System.Net.Mail.MailAddress(Email);
return testMail.Address == Email;
}
catch
{ return false; }
}
}
}
