using System;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Signs in to the ALLDATA web site with the shop's user name and password, then shows the
    /// labor or parts page the service returned for the vehicle.
    /// </summary>
    public partial class fAlldataWeb : Form
    {
        private string url = null;
        private string username = null;
        private string password = null;
        private int allDataVehID = 0;
        private bool loggedOn = false;

        public fAlldataWeb(string URL, string Username, string Password, int AllDataVehID)
        {
            InitializeComponent();
            url = URL;
            username = Username;
            password = Password;
            allDataVehID = AllDataVehID;
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            web.GoBack();
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            web.ShowPrintDialog();
        }

        private void fAlldataWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fAlldataWeb_Load(object sender, EventArgs e)
        {
            pub.tt.SetToolTip(btBack, Properties.Resources.ttAlldataWebBack);
            pub.tt.SetToolTip(btPrint, Properties.Resources.ttAlldataWebPrint);
            // The sign-in is posted first; the page itself is opened once it has loaded.
            string post = "username=" + HttpUtility.UrlEncode(username) + "&password=" + HttpUtility.UrlEncode(password);
            web.Navigate(pub.cAlldata.LogonURL.TrimEnd('/') + pub.cAlldata.LogonURLExt, null, Encoding.UTF8.GetBytes(post), "Content-Type: application/x-www-form-urlencoded\r\n");
        }

        private void web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!loggedOn)
            {
                loggedOn = true;
                this.Text = "ALLDATA - " + allDataVehID;
                web.Navigate(url);
            }
        }
    }
}
