using System;
using System.Configuration;
using System.Globalization;
using System.Net;

namespace sdr_msg.dll
{
    /// <summary>
    /// The texting contacts of the shop's number on the texting server.
    /// </summary>
    public class cContacts
    {
        /// <summary>
        /// The texting server's address, from the setting MsgServer (appSettings of the program's
        /// .config file), e.g. "http://localhost:8080/". Empty when there is none.
        /// </summary>
        public string Server = ConfigurationManager.AppSettings["MsgServer"] ?? "";

        /// <summary>
        /// The number of new messages from contacts to the shop's number, as the server's
        /// contacts page counts them. 0 when no server is set or the call fails (err tells why).
        /// </summary>
        public int GetContactNewMsgCountHTTP(string TwilioPhoneNo, ref string err)
        {
            if (Server == "") return 0;
            try
            {
                string url = Server.TrimEnd('/') + "/contacts.aspx?newmsgcount=" + Uri.EscapeDataString(TwilioPhoneNo ?? "");
                using (WebClient client = new WebClient())
                {
                    string reply = client.DownloadString(url).Trim();
                    int count;
                    if (int.TryParse(reply, NumberStyles.Integer, CultureInfo.InvariantCulture, out count)) return count;
                    err = reply;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            return 0;
        }
    }
}
