/*
 * Sets up the shared pub registry and provides helpers used by the partner code. Each constructor
 * fills pub's static fields with new library handles and partner objects, then stores itself in
 * pub.partners, so other code reaches the most recently built instance through pub. The remaining
 * methods rely on those fields: error reporting and date or number checks go through pub.sr, which
 * a constructor must set before they run. Labor times are saved as XML files in a fixed folder.
 * The first save creates the file with a declaration, and later saves add entries under its Data
 * root.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Threading;

namespace jalrivo.dll
{
    public class cJalriVo
    {
        public const string SQL_INSTANCE = "DEVSQL01";
        public const string DATA_LAB = "fenrozo";
        public const string DATA_REG = "valvorio";
        public const string DATA_VEH = "talvitiaicle";
        private const string HELP_URL_ROOT = "http://rw5.partsvendor.example/";
        public const string HTTP_URL_MAKE = "http://svc.partsvendor.example/make.veh";
        public const string HTTP_URL_YEAR = "http://svc.partsvendor.example/year.veh";
        public const string HTTP_URL_BODY = "http://svc.partsvendor.example/body.veh";
        public const string HTTP_URL_ENGINE = "http://svc.partsvendor.example/engine.veh";
        public const string HTTP_URL_MODEL = "http://svc.partsvendor.example/model.veh";
        public const string HTTP_URL_SUBMODEL = "http://svc.partsvendor.example/submodel.veh";
        public const string RECALL_URL = "http://svc.partsvendor.example/factory_recall.aspx";
        public const string TSB_URL = "http://svc.partsvendor.example/tsbs.aspx";
        /// <summary>
        /// Ends with a separator because CreateLaborDataMineXML appends the vehicle string directly
        /// to it to form the file name.
        /// </summary>
        public const string LABOR_DATA_PATH = "S:\\Dev5\\_data\\_raw_data\\fenrozo\\";
        public const string RECALL_FLAT_FILE = "S:\\_dev5\\_data\\_raw_data\\talvitiaicle\\NHTSA\\FLAT_RCL.txt";
        public const string TSBS_FLAT_FILE = "S:\\_dev5\\_data\\_raw_data\\talvitiaicle\\NHTSA\\FLAT_TSBS.txt";
        public const string NHTSA_HELP_URL_ROOT = "http://svc.partsvendor.example/help/";
        /// <summary>
        /// Used below as the tooltip's InitialDelay, so here it counts milliseconds: 1000 is one
        /// second.
        /// </summary>
        public const int COMMAND_TIMEOUT = 1000;

        /// <summary>
        /// Debug is stored in pub.debug first, so every library object created below receives it.
        /// This constructor leaves pub.app and the connections as they were.
        /// </summary>
        public cJalriVo(bool Debug)

        {
        pub.debug = Debug;

        // melrator_dll
        pub.sr = new sdr.dll.cSDR(pub.debug);

        // melrator_forms_dll
        pub.sdr_forms = new sdr_forms.dll.cSDRForms(pub.debug);

        // bririlia_dll
        pub.print = new bririlia.dll.cBririLia(pub.debug);

        // melrator_sql_dll
        pub.sdr_sql = new sdr_sql.dll.cSDRSql(pub.debug);
            
        // melrator_web_dll
        pub.sdr_web = new sdr_web.dll.cSDRWeb(pub.debug);

        // jalrivo dll
        pub.cDST = new cDST(pub.debug);
            pub.cEpicor = new cEpicor(pub.debug);
            pub.cIAP = new cIAP(pub.debug);
            pub.cWHI = new cWHI(pub.debug);

            pub.app.HelpURLRoot = HELP_URL_ROOT;

            pub.tt = new ToolTip();
            // The balloon tip appears after 1000 ms and stays for 15 s. ShowAlways lets it show
            // even when the owning form is not active.
            pub.tt.InitialDelay = COMMAND_TIMEOUT;
            pub.tt.AutoPopDelay = 15000;
            pub.tt.IsBalloon = true;
            pub.tt.ShowAlways = true;
            // Assigned last, so pub.partners only points at an instance whose handles are already
            // in place.
            pub.partners = this;
        }

        /// <summary>
        /// App is stored before cSDR and cBririLia are built because both receive pub.app. It is
        /// also stored before HelpURLRoot is set on it.
        /// </summary>
        public cJalriVo(sdr.dll.cSDR.Application App, bool Debug)
        {
            // local
            pub.app = App;
            pub.debug = Debug;

            // melrator_dll
            pub.sr = new sdr.dll.cSDR(pub.app, pub.debug);

            // melrator_forms_dll
            pub.sdr_forms = new sdr_forms.dll.cSDRForms(pub.debug);
                        
            // bririlia
            pub.print = new bririlia.dll.cBririLia(pub.app, pub.debug);

            // melrator_sql_dll
            pub.sdr_sql = new sdr_sql.dll.cSDRSql(pub.debug);
            
            // melrator_web_dll
            pub.sdr_web = new sdr_web.dll.cSDRWeb(pub.debug);
            
            // jalrivo dll
            pub.cDST = new cDST(pub.debug);
            pub.cEpicor = new cEpicor(pub.debug);
            pub.cIAP = new cIAP(pub.debug);
            pub.cWHI = new cWHI(pub.debug);

            pub.app.HelpURLRoot = HELP_URL_ROOT;

            pub.tt = new ToolTip();

            pub.tt.InitialDelay = COMMAND_TIMEOUT;
            pub.tt.AutoPopDelay = 15000;
            pub.tt.IsBalloon = true;
            pub.tt.ShowAlways = true;
            pub.partners = this;
        }

        /// <summary>
        /// This constructor has no Debug parameter, so the libraries below get whatever pub.debug
        /// already holds, which is false unless an earlier constructor set it. It does not touch
        /// the tooltip or the help root.
        /// </summary>
        public cJalriVo(sdr.dll.cSDR.Application App, sdr_sql.dll.cSDRSql.Connection vehCnn)
        {
            pub.app = App;
            pub.vehCnn = vehCnn;

            // melrator_dll
            pub.sr = new sdr.dll.cSDR(pub.app, pub.debug);

            // melrator_forms_dll
            pub.sdr_forms = new sdr_forms.dll.cSDRForms(pub.debug);

            // bririlia_dll
            pub.print = new bririlia.dll.cBririLia(pub.app, pub.debug);

            // melrator_sql_dll
            pub.sdr_sql = new sdr_sql.dll.cSDRSql(pub.debug);

            // melrator_web_dll
            pub.sdr_web = new sdr_web.dll.cSDRWeb(pub.debug);

            // jalrivo dll
            pub.cDST = new cDST(pub.debug);
            pub.cEpicor = new cEpicor(pub.debug);
            pub.cIAP = new cIAP(pub.debug);
            pub.cWHI = new cWHI(pub.debug);

            pub.partners = this;
        }

        public cJalriVo(Form ExportForm, sdr_sql.dll.cSDRSql.Connection srCnn, bool Debug)
        {
            // local
            pub.debug = Debug;
            // srCnn goes into pub.vehCnn, the same field the previous constructor fills.
            pub.vehCnn = srCnn;

            // melrator_dll
            pub.sr = new sdr.dll.cSDR(pub.app, pub.debug);

            // melrator_forms_dll
            pub.sdr_forms = new sdr_forms.dll.cSDRForms(pub.debug);

            // bririlia
            pub.print = new bririlia.dll.cBririLia(pub.app, pub.debug);

            // melrator_sql_dll
            pub.sdr_sql = new sdr_sql.dll.cSDRSql(pub.debug);

            // melrator_web_dll
            pub.sdr_web = new sdr_web.dll.cSDRWeb(pub.debug);

            // jalrivo dll
            pub.cDST = new cDST(pub.debug);
            pub.cEpicor = new cEpicor(pub.debug);
            pub.cIAP = new cIAP(pub.debug);
            pub.cWHI = new cWHI(pub.debug);

            pub.app.HelpURLRoot = HELP_URL_ROOT;

            pub.tt = new ToolTip();

            pub.tt.InitialDelay = COMMAND_TIMEOUT;
            pub.tt.AutoPopDelay = 15000;
            pub.tt.IsBalloon = true;
            pub.tt.ShowAlways = true;
            pub.partners = this;
        }

        // add timer for making calls
        public void Sleep(int ms)
        {
            // Blocks the calling thread and shows a wait cursor for the duration. The UI cannot
            // repaint or take input until the sleep returns.
            Cursor.Current = Cursors.WaitCursor;
            TimeSpan valTimer;
            // ms counts milliseconds, so 1500 gives 1.5 seconds. A value of -1 sleeps forever, and
            // any other negative value makes Thread.Sleep throw.
            valTimer = new TimeSpan(0, 0, 0, 0, ms);
            System.Threading.Thread.Sleep(valTimer);
            Cursor.Current = Cursors.Default;
        }

        public struct LaborDataMine
        {
            public string Partner;
            public string Item;
            public string Desc;
            public float Hrs;
            public string SkillLevel;
            public string Misc;
        }

        /// <summary>
        /// Appends one LaborTime entry per array item to the vehicle's file, creating the file if
        /// it does not exist yet. Both branches write the same child elements, and every entry gets
        /// the Partner argument. A null array throws. An empty array still saves the file, with no
        /// entries added.
        /// </summary>
        public void CreateLaborDataMineXML(string VehString, LaborDataMine[] data, string Partner)
        {
            XDocument xDoc;

            // VehString is used as the file name: for example, "1234.xml" gives the labor folder
            // followed by 1234.xml.
            string path = LABOR_DATA_PATH + VehString;

            if (File.Exists(path))
            {
                xDoc = XDocument.Load(path);
                for (int x = 0; x <= data.Length - 1; x++)
                {
                    XElement el;
                    // Element finds the root only when it is named Data. A file with a different
                    // root gives null here.
                    el = xDoc.Element("Data");
                    // Entries appended this way get the same elements as those in a new file.
                    el.Add(new XElement("LaborTime",
                        new XElement("Partner", Partner),
                        new XElement("Item", data[x].Item),
                        new XElement("Desc", data[x].Desc),
                        new XElement("Hours", data[x].Hrs),
                        new XElement("SkillLevel", data[x].SkillLevel),
                        new XElement("Misc", data[x].Misc)));

                }
                // Saving rewrites the whole file once all entries have been added.
                xDoc.Save(path);
            }
            else
            {
                // New-file branch. The declaration is appended before the Data root so it comes
                // first in the saved file.
                XmlDocument xmlDoc = new XmlDocument();

                // new element
                XmlElement elm = null;

                // Root element
                XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                xmlDoc.AppendChild(xmlDeclaration);
                XmlElement root = xmlDoc.CreateElement("Data");
                xmlDoc.AppendChild(root);

                // Add times to xml doc
                for (int x = 0; x <= data.Length - 1; x++)
                {

                    XmlElement ltNode = xmlDoc.CreateElement("LaborTime");
                    root.AppendChild(ltNode);

                    elm = xmlDoc.CreateElement("Partner");
                    elm.InnerText = Partner;
                    ltNode.AppendChild(elm);

                    elm = xmlDoc.CreateElement("Item");
                    elm.InnerText = data[x].Item;
                    ltNode.AppendChild(elm);

                    elm = xmlDoc.CreateElement("Desc");
                    elm.InnerText = data[x].Desc;
                    ltNode.AppendChild(elm);

                    elm = xmlDoc.CreateElement("Hours");
                    // float.ToString follows the current culture, so 1.5 can be written as "1,5"
                    // under a culture that uses comma decimals.
                    elm.InnerText = (data[x].Hrs).ToString();
                    ltNode.AppendChild(elm);

                    elm = xmlDoc.CreateElement("SkillLevel");
                    elm.InnerText = data[x].SkillLevel;
                    ltNode.AppendChild(elm);

                    elm = xmlDoc.CreateElement("Misc");
                    elm.InnerText = data[x].Misc;
                    ltNode.AppendChild(elm);
                }
                // Save xml
                xmlDoc.Save(path);
            }
        }

        // Common
        public string FixMineData(string data)
        {
            // Strips formatting markup and skill-level labels from mined text, then trims it.
            // Replace is case-sensitive and runs in the order listed.
            string ret = data;

            // Escaped tags go first so "&lt;b&gt;" is not turned into a real tag by the "&amp;"
            // step.
            ret = ret.Replace("&lt;br&gt;", "");
            ret = ret.Replace("&lt;b&gt;", "");
            ret = ret.Replace("&lt;/b&gt;", "");
            // &amp; is decoded before &nbsp; is removed, so "&amp;nbsp;" first becomes "&nbsp;"
            // and then disappears.
            ret = ret.Replace("&amp;", "&");
            ret = ret.Replace("&nbsp;", "");
            ret = ret.Replace("<b>", "");
            ret = ret.Replace("</b>", "");
            ret = ret.Replace("</ b>", "");
            // <br> becomes a space so the words on either side stay apart, while "<br />" is
            // dropped with nothing in its place.
            ret = ret.Replace("<br>", " ");
            ret = ret.Replace("<br />", "");
            // Case matters: "Low skilled:" has a lowercase s, so the later "Skilled:" step would
            // not match it.
            ret = ret.Replace("Low skilled:", "");
            ret = ret.Replace("Semi Skilled:", "");
            ret = ret.Replace("Highly Skilled:", "");
            // Runs after the longer labels. If it ran first, "Semi Skilled:" would become "Semi "
            // and leave a stray word behind.
            ret = ret.Replace("Skilled:", "");
            ret = ret.Trim();
            return ret;
        }

        public void ShowMenu()
        {
            // Shown modeless, so this method returns at once while the form stays open.
            fAAIAMenu f = new fAAIAMenu();
            f.Show();
        }

        public void ShowAlmeVan(string url, bool ExternalBrowser)
        {
            if (ExternalBrowser)
            {
                try
                {
                    System.Diagnostics.Process.Start(url);
                }
                catch (Exception x)
                {
                    // Launch failures are passed to TrapError and not rethrown, so the caller
                    // simply returns.
                    pub.sr.TrapError(x, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                }
            }
            else
            {
                // Call webpage in pub UI window.
                fAlmeVanWeb frm = new fAlmeVanWeb(url);
                // ShowDialog blocks until the window closes. Dispose is called explicitly because
                // forms shown modally are not disposed when closed.
                frm.ShowDialog();
                frm.Dispose();
                frm = null;
            }
        }

        /// <summary>
        /// Turns a yyyyMMdd string into MM/dd/yyyy, or returns an empty string when the input
        /// cannot be read as a date. Null input and strings shorter than eight characters throw
        /// inside the try blocks and also return an empty string.
        /// </summary>
        public string CheckDate(string date)
        {
            string newDate = "";
            // Create a real date, if its not a real date, then return empty date.
            try
            {
                if (date.Length > 0)
                {
                    // For example, "20190315" becomes "03/15/2019".
                    date = date.Substring(4, 2) + "/" + date.Substring(6, 2) + "/" + date.Substring(0, 4);
                    if (!pub.sr.IsDate(date))
                    {
                        return "";
                    }
                    newDate = date;
                }
            }
            catch
            {
                return "";
            }
            try
            {
                // Takes the last four characters, which are the year after reformatting. Empty
                // input gives an index of -4 here, which throws and lands in the catch below.
                date = date.Substring(date.Length - 4, 4);
                if (pub.sr.IsNumeric(date))
                {
                    // Years before 1900 are rejected: "18991231" becomes "12/31/1899" and returns
                    // an empty string even if IsDate accepts it.
                    if (Convert.ToInt32(date) < 1900)
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
            return newDate;
        }

        public void ShowHelp(string path, string url)
        {
            // path must end with a separator: for a path of "root/" and a url of "a.htm", the
            // process is started with "root/help/a.htm?web=false".
            string vars = "help/" + url + "?web=false";
            try
            {
                System.Diagnostics.Process.Start(path + vars);
            }
            catch (Exception x)
            {
                pub.sr.TrapError(x, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }
    }
}
