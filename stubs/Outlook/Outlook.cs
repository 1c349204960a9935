// Stand-in for Microsoft.Office.Interop.Outlook (the user's e-mail program, a host program that
// can't be had here): only the members this suite calls. Display writes the message as an .eml
// file in the temp folder (attachments as MIME parts) and hands it to the system's default mail
// program; where no mail program opens it, a message box names the saved file.
using System;
using System.Collections.Generic;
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

    public class Attachments
    {
        internal readonly List<string> Files = new List<string>();

        public void Add(object Source)
        {
            Files.Add(Source.ToString());
        }
    }

    public class MailItem
    {
        public string To = "";
        public string Subject = "";
        public string Body = "";
        public string HTMLBody = "";
        public OlBodyFormat BodyFormat = OlBodyFormat.olFormatPlain;
        public Attachments Attachments = new Attachments();

        /// <summary>Saves the message as an .eml file and opens it (or says where it is saved when no
        /// mail program opens it); returns the file's path.</summary>
        public string Display(object Modal)
        {
            bool html = BodyFormat == OlBodyFormat.olFormatHTML;
            string type = "Content-Type: " + (html ? "text/html" : "text/plain") + "; charset=utf-8\r\n\r\n";
            string boundary = "part-" + Guid.NewGuid().ToString("N");
            StringBuilder eml = new StringBuilder();
            eml.Append("To: ").Append(To).Append("\r\n");
            eml.Append("Subject: ").Append(Subject).Append("\r\n");
            eml.Append("X-Unsent: 1\r\nMIME-Version: 1.0\r\n");
            if (Attachments.Files.Count == 0)
            {
                eml.Append(type).Append(html ? HTMLBody : Body);
            }
            else
            {
                eml.Append("Content-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");
                eml.Append("--").Append(boundary).Append("\r\n").Append(type).Append(html ? HTMLBody : Body).Append("\r\n");
                foreach (string file in Attachments.Files)
                {
                    eml.Append("--").Append(boundary).Append("\r\n");
                    eml.Append("Content-Type: application/octet-stream; name=\"").Append(Path.GetFileName(file)).Append("\"\r\n");
                    eml.Append("Content-Transfer-Encoding: base64\r\n");
                    eml.Append("Content-Disposition: attachment; filename=\"").Append(Path.GetFileName(file)).Append("\"\r\n\r\n");
                    eml.Append(Convert.ToBase64String(File.ReadAllBytes(file), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
                }
                eml.Append("--").Append(boundary).Append("--\r\n");
            }
            string eml_file = Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N") + ".eml");
            File.WriteAllText(eml_file, eml.ToString(), new UTF8Encoding(false));
            try
            {
                Process.Start(new ProcessStartInfo(eml_file) { UseShellExecute = true });
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("No mail program opened the message. It is saved as " + eml_file + ".", "E-mail");
            }
            return eml_file;
        }
    }
}
