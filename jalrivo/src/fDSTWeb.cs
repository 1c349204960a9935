using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Shows the DST catalog. Transfer reads the session key of the catalog page, fetches that
    /// session's shopping cart into pub.eOrder and closes; Dev shows the Parse link that mines
    /// the labor times of the current page.
    /// </summary>
    public partial class fDSTWeb : Form
    {
        private string url = null;
        private string LogPath = null;

        public fDSTWeb(string URL, int OrderType, string logPath, bool Dev)
        {
            InitializeComponent();
            url = URL;
            LogPath = logPath;
            llParse.Visible = Dev;
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            web.GoBack();
        }

        private void btTx_Click(object sender, EventArgs e)
        {
            // The catalog keeps its session key in a hidden field of the page.
            HtmlElement key = web.Document == null ? null : web.Document.All["sessionKey"];
            if (key != null)
            {
                pub.cDST.GetDSTShoppingCart(key.GetAttribute("value"), LogPath, false, ref pub.err);
            }
            Close();
        }

        private void fDSTWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fDSTWeb_Load(object sender, EventArgs e)
        {
            web.Url = new Uri(url);
            pub.tt.SetToolTip(btBack, Properties.Resources.ttWebBack);
            pub.tt.SetToolTip(btTx, Properties.Resources.ttWebTx);
        }

        private void llParse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.cDST.ParseDSTData(web);
        }
    }
}
