/*
 * Support routines for a web inspection portal: sending notification emails over SMTP with
 * resource text, finding the highest picture number in a folder, filling web list controls,
 * parsing template XML, and building login URLs that carry vehicle and repair-order data. The
 * methods do not call one another. The only shared state is the sender constant and the URL host
 * field. The email and XML methods catch exceptions and return false instead of throwing.
 */
namespace almevan.dll
{
    using System;
    using System.IO;
    using System.Net.Mail;
    using System.Reflection;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Xml.Linq;

    public class cAlmeVan
    {
        /// <summary>
        /// Sender of every outgoing message, and also the recipient of the internal copy sent by
        /// EmailLoginExpired.
        /// </summary>
        public const string MELRATOR_EMAIL = "support@inspect-portal.example";
        public const int COMMAND_TIMEOUT = 1000;
        public string URL = "inspect-portal.example";

        /// <summary>
        /// Sends two messages with the same subject: the first goes to the company address, and the
        /// second goes to the sender address with the company email and formatted expiry date. It
        /// returns true only when both sends succeed. If the second send fails, the first has
        /// already gone out but false is still returned. err is written only on failure.
        /// </summary>
        public bool EmailLoginExpired(string SMTPAddr, cCo.Company co, ref string err)
        {
            string emailEmpty = Properties.Resources.emailResetExpire;
            string emailMessage = Properties.Resources.emailRequestProcesses;

            try
            {
                MailMessage message = new MailMessage(MELRATOR_EMAIL, co.Email, emailEmpty, emailMessage);
                SmtpClient mailClient = new SmtpClient(SMTPAddr);
                mailClient.UseDefaultCredentials = true;
                mailClient.Send(message);
                mailClient = null;

                // The body variable is reused and replaced, so the internal copy does not include
                // the text sent to the company.
                emailMessage = Properties.Resources.emailUserCS + co.Email + "\r\n";
                emailMessage += Properties.Resources.emailLoginExpiresCS + pub.sr.FormatDate(co.Expires);

                message = new MailMessage(MELRATOR_EMAIL, MELRATOR_EMAIL, emailEmpty, emailMessage);
                mailClient = new SmtpClient(SMTPAddr);
                mailClient.UseDefaultCredentials = true;
                mailClient.Send(message);
                mailClient = null;

                return true;
            }
            catch (Exception ex)
            {
                // The error is prefixed with the method name, giving for example
                // "EmailLoginExpired: <exception message>".
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Builds one message body with the username, password and admin password on separate
        /// lines, followed by the login link. It has the same single-send,
        /// return-false-on-exception behaviour as EmailLoginExpired.
        /// </summary>
        public bool EmailLostPassword(string SMTPAddr, string Email, string Username, string Password, string AdminPass, ref string err)
        {
            string emailSubject = Properties.Resources.emailForgotPass;
            string emailMessage = Properties.Resources.emailPasswordBelow + "\r\n\r\n";
            emailMessage += Properties.Resources.emailUsernameCS + Username + "\r\n";
            emailMessage += Properties.Resources.emailPasswordCS + Password + "\r\n";
            emailMessage += Properties.Resources.emailAdminPassCS + AdminPass + "\r\n\r\n";
            emailMessage += "http://inspect-portal.example/login.aspx";

            try
            {
                MailMessage message = new MailMessage(MELRATOR_EMAIL, Email, emailSubject, emailMessage);
                SmtpClient mailClient = new SmtpClient(SMTPAddr);
                mailClient.UseDefaultCredentials = true;
                mailClient.Send(message);
                mailClient = null;

                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Returns the largest number that follows the last hyphen in the matching file names, or 0
        /// when no file matches.
        /// </summary>
        public int GetPicCount(string folder, string crit)
        {
            int intHighestPic = 0;
            // GetFiles returns full paths, so the hyphen search covers the whole path, not just
            // the file name.
            string[] strPics = Directory.GetFiles(folder, crit);

            if (strPics != null)
            {
                for (int i = 0; (i <= (strPics.Length - 1)); i++)
                {
                    int iPos = strPics[i].LastIndexOf("-");

                    // For "car-12.jpg", the text after the hyphen is "12.jpg"; dropping the last
                    // four characters leaves "12". This assumes a four-character extension such as
                    // ".jpg". If there is no hyphen, LastIndexOf gives -1 and the whole path is
                    // kept.
                    string picNo = strPics[i].Substring(iPos + 1);
                    picNo = picNo.Substring(0, picNo.Length - 4);

                    // Text that is not numeric throws FormatException here, and this method does
                    // not catch it.
                    int intPicID = Convert.ToInt32(picNo);

                    if (intPicID > intHighestPic)
                    {
                        intHighestPic = intPicID;
                    }
                }
            }

            return intHighestPic;
        }

        public void PopAccessLevels(DropDownList ddl)
        {
            // The list is cleared first, so repeated calls do not duplicate entries.
            ddl.Items.Clear();

            // The access levels are added as the text values "0" through "5", in ascending order.
            ddl.Items.Add("0");
            ddl.Items.Add("1");
            ddl.Items.Add("2");
            ddl.Items.Add("3");
            ddl.Items.Add("4");
            ddl.Items.Add("5");
        }

        public void PopColorDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();

            // The blank first entry lets the drop-down start with no colour chosen.
            ddl.Items.Add("");
            ddl.Items.Add("Black");
            ddl.Items.Add("Blue");
            ddl.Items.Add("Green");
            ddl.Items.Add("Gray");
            ddl.Items.Add("Orange");
            ddl.Items.Add("Red");
            ddl.Items.Add("Silver");
            ddl.Items.Add("White");
            ddl.Items.Add("Tan");
            ddl.Items.Add("Other");
        }

        public void PopOptionsList(CheckBoxList cbl)
        {
            // The list is cleared before the fixed set of vehicle options is added, so reloading
            // it on postback does not double the items.
            cbl.Items.Clear();

            cbl.Items.Add("A/C");
            cbl.Items.Add("Cruise Control");
            cbl.Items.Add("Power Brakes");
            cbl.Items.Add("Power Steering");
            cbl.Items.Add("Power Seat (Driver)");
            cbl.Items.Add("Power Seat (Passenger)");
            cbl.Items.Add("Power Windows");
            cbl.Items.Add("Anti-Theft");
            cbl.Items.Add("AM/FM Stereo");
            cbl.Items.Add("Cassette");
            cbl.Items.Add("CD");
            cbl.Items.Add("CD (Multi)");
            cbl.Items.Add("DVD");
            cbl.Items.Add("Premium Sound");
            cbl.Items.Add("Sun Roof");
            cbl.Items.Add("Moon Roof");
            cbl.Items.Add("Flip-Up Roof");
            cbl.Items.Add("Spoiler");
            cbl.Items.Add("Premium Wheels");
            cbl.Items.Add("Power Door Locks");
            cbl.Items.Add("Navigation System");
            cbl.Items.Add("Integrated Telephone");
            cbl.Items.Add("iPod / MP3");
            cbl.Items.Add("Stability Control");
            cbl.Items.Add("Rear Camera");
            cbl.Items.Add("Leather");
            cbl.Items.Add("XM Satellite Radio");
            cbl.Items.Add("Bluetooth Wireless");
            cbl.Items.Add("Towing Package");
            cbl.Items.Add("OnStar");
        }

        /// <summary>
        /// A null array leaves the list empty, without even the blank entry.
        /// </summary>
        public void PopStringDropDown(string[] s, DropDownList ddl)
        {
            ddl.Items.Clear();

            if (s != null)
            {
                // Array.Sort reorders the caller's own array in place, so the caller sees the
                // sorted order afterwards.
                Array.Sort<string>(s);

                ddl.Items.Add("");

                for (int i = 0; (i <= (s.Length - 1)); i++)
                {
                    ddl.Items.Add(s[i]);
                }
            }
        }

        /// <summary>
        /// Appends one entry per Template child of the root and keeps any entries already in the
        /// array, so repeated calls accumulate.
        /// </summary>
        public bool DecodeCarCertXML(string xml, ref cTemplate.Template[] arrTemplate)
        {
            try
            {
                TextReader tr = new StringReader(xml);
                XDocument xdoc = XDocument.Load(tr);

                foreach (var data in xdoc.Root.Elements("Template"))
                {
                    if (arrTemplate == null)
                    {
                        arrTemplate = new cTemplate.Template[1];
                    }
                    else
                    {
                        // Array.Resize allocates a larger array and copies the existing entries,
                        // growing by one slot per element.
                        Array.Resize(ref arrTemplate, arrTemplate.Length + 1);
                    }

                    // A missing TemplateID casts to null, and Convert.ToInt32 turns null into 0.
                    // Non-numeric text throws instead; the slot resized in just before the throw
                    // stays in the array, since arrTemplate is passed by ref.
                    arrTemplate[arrTemplate.Length - 1].TemplateID = Convert.ToInt32((string)data.Element("TemplateID"));
                    // A missing Title element leaves Title null.
                    arrTemplate[arrTemplate.Length - 1].Title = (string)data.Element("Title");
                }

                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Builds a login URL with loginType fixed at 1, taking vehicle fields from the nested
        /// vehicle description. Text values are URL-encoded; numeric IDs are appended as they are.
        /// </summary>
        public string GetConnectionString(string User, string Pass, int CID, int CompanyID,
                                          bool RW5, int ROlistID, int EstID,
                                          string Cust, string Email, string MsgPhone,
                                          string Mileage, string Color, string Tech, 
                                          talvitia.dll.cMELRATORVehicle.MELRATORVehicle talviTia,
                                          int TemplateID)
        {
            // Starting from null is harmless, because string concatenation treats null as empty.
            string s = null;

            // An empty or null technician name falls back to "RWTech" before it is encoded.
            if (Tech == null || Tech == "")
            {
                Tech = "RWTech";
            }

            s += "http://" + URL + "/login.aspx?username=" + HttpUtility.UrlEncode(User) + "&pass=" + HttpUtility.UrlEncode(Pass);
            s += "&loginType=1";

            // bool.ToString gives "True" or "False", capitalised.
            s += "&rw5=" + RW5.ToString();
            s += "&templateID=" + TemplateID;

            s += "&tech=" + HttpUtility.UrlEncode(Tech);
            s += "&cust=" + HttpUtility.UrlEncode(Cust);
            s += "&msgphone=" + HttpUtility.UrlEncode(MsgPhone);
            s += "&email=" + HttpUtility.UrlEncode(Email);
            s += "&vin=" + HttpUtility.UrlEncode(talviTia.VIN);
            s += "&soc=" + HttpUtility.UrlEncode(talviTia.SOC);
            s += "&license=" + HttpUtility.UrlEncode(talviTia.License);
            s += "&mileage=" + HttpUtility.UrlEncode(Mileage);
            s += "&color=" + HttpUtility.UrlEncode(Color);
            s += "&year=" + talviTia.aaiaVeh.vehicle.baseVeh.year.YearID;
            s += "&make=" + HttpUtility.UrlEncode(talviTia.aaiaVeh.vehicle.baseVeh.make.Make);
            s += "&model=" + HttpUtility.UrlEncode(talviTia.aaiaVeh.vehicle.baseVeh.model.Model);
            s += "&submodel=" + HttpUtility.UrlEncode(talviTia.aaiaVeh.vehicle.submodel.Submodel);
            s += "&body=" + HttpUtility.UrlEncode(talviTia.aaiaVeh.vehicle.body.BodyString);
            s += "&engine=" + HttpUtility.UrlEncode(talviTia.aaiaVeh.vehicle.engine.EngineString);
            s += "&roListCID=" + CID;
            s += "&roListCoID=" + CompanyID;
            s += "&roListID=" + ROlistID;
            s += "&estID=" + EstID;

            return s;
        }

        /// <summary>
        /// Builds a login URL from a stored inspection and adds inspectID and a caller-supplied
        /// loginType. The parameter order differs from the other overload (RW5 comes before CID),
        /// so positional arguments are easy to mix up.
        /// </summary>
        public string GetConnectionString(string User, string Pass, bool RW5, int CID, int CompanyID, int ROListID, int EstID,
                                          cInspect.Inspection inspect, int LoginType)
        {
            string s = null;

            s += "http://" + URL + "/login.aspx?username=" + HttpUtility.UrlEncode(User) + "&pass=" + HttpUtility.UrlEncode(Pass);
            s += "&rw5=" + RW5.ToString();
            s += "&inspectID=" + inspect.InspectID;
            s += "&templateID=" + inspect.TemplateID;
            s += "&email=" + HttpUtility.UrlEncode(inspect.CustEmail);
            s += "&msgphone=" + HttpUtility.UrlEncode(inspect.MsgPhone);
            s += "&vin=" + HttpUtility.UrlEncode(inspect.veh.VIN);
            s += "&soc=" + HttpUtility.UrlEncode(inspect.veh.SOC);
            s += "&license=" + HttpUtility.UrlEncode(inspect.veh.License);
            // Mileage is appended without URL encoding, unlike the other vehicle text fields.
            s += "&mileage=" + inspect.veh.Mileage;
            s += "&color=" + HttpUtility.UrlEncode(inspect.veh.Color);
            s += "&year=" + HttpUtility.UrlEncode(inspect.veh.Year);
            s += "&make=" + HttpUtility.UrlEncode(inspect.veh.Make);
            s += "&model=" + HttpUtility.UrlEncode(inspect.veh.Model);
            s += "&submodel=" + HttpUtility.UrlEncode(inspect.veh.Submodel);
            s += "&body=" + HttpUtility.UrlEncode(inspect.veh.Body);
            s += "&engine=" + HttpUtility.UrlEncode(inspect.veh.Engine);
            s += "&loginType=" + LoginType;
            s += "&roListCID=" + CID;
            s += "&roListCoID=" + CompanyID;
            s += "&roListID=" + ROListID;
            s += "&estID=" + EstID;

            return s;
        }
    }
}
