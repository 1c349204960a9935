using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Shows the TireConnect catalog. The page hands the chosen tire back as JSON by calling
    /// OnTireConnectQuote through ObjectForScripting; the form then closes with OK and the JSON in
    /// pub.tireConnectJSON.
    /// </summary>
    [ComVisible(true)]
    public partial class fTireConnectWeb : Form
    {
        private string url = null;

        public fTireConnectWeb(string URL, bool Dev)
        {
            InitializeComponent();
            url = URL;
            web.ObjectForScripting = this;
        }

        public void OnTireConnectQuote(string json)
        {
            pub.tireConnectJSON = json;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            web.GoBack();
        }

        private void fTireConnectWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fTireConnectWeb_Load(object sender, EventArgs e)
        {
            web.Url = new Uri(url);
            pub.tt.SetToolTip(btBack, Properties.Resources.ttWebBack);
        }
    }
}
