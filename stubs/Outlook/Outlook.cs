// Stand-in for Microsoft.Office.Interop.Outlook (the user's e-mail program, a host program that
// can't be had here): only the members this suite calls. Display writes the message as an .eml
// file in the temp folder and hands it to the system's default mail program.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2 }

    public class Application
    {
        public object CreateItem(OlItemType ItemType)
        {
            return new MailItem();
        }
    }

    public class MailItem
    {
        public string To = "";
        public string Subject = "";
        public string Body = "";
        public string HTMLBody = "";
        public OlBodyFormat BodyFormat = OlBodyFormat.olFormatPlain;

        /// <summary>Saves the message as an .eml file and opens it; returns the file's path.</summary>
        public string Display(object Modal)
        {
            bool html = BodyFormat == OlBodyFormat.olFormatHTML;
            StringBuilder eml = new StringBuilder();
            eml.Append("To: ").Append(To).Append("\r\n");
            eml.Append("Subject: ").Append(Subject).Append("\r\n");
            eml.Append("X-Unsent: 1\r\nMIME-Version: 1.0\r\n");
            eml.Append("Content-Type: ").Append(html ? "text/html" : "text/plain").Append("; charset=utf-8\r\n\r\n");
            eml.Append(html ? HTMLBody : Body);
            string file = Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N") + ".eml");
            File.WriteAllText(file, eml.ToString(), new UTF8Encoding(false));
            Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
            return file;
        }
    }
}
