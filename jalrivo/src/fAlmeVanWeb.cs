/*
 * Window that opens the address given to the constructor in an embedded browser once the form
 * loads, with a back button for the browser's history.
 */
using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Shows one web page in the program's own browser window.
    /// </summary>
    public partial class fAlmeVanWeb : Form
    {
        private string url = null;

        public fAlmeVanWeb(string URL)
        {
            InitializeComponent();
            url = URL;
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            web.GoBack();
        }

        private void fAlmeVanWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fAlmeVanWeb_Load(object sender, EventArgs e)
        {
            // new Uri throws here if the stored address is null or not absolute.
            web.Url = new Uri(url);
            pub.tt.SetToolTip(btBack, Properties.Resources.ttWebBack);
        }
    }
}
