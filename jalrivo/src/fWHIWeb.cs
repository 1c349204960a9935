using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Shows the WHI Nexpart session opened by cWHI. Order and Transfer close it with OK, after
    /// which cWHI fetches the cart; Order also sets pub.Order. OrderType 0 hides Order and 1
    /// hides Transfer, as in fNAPAWeb; Dev shows the Parse link.
    /// </summary>
    public partial class fWHIWeb : Form
    {
        private string url = null;

        public fWHIWeb(string LaunchURL, int OrderType, string APIToken, bool Dev)
        {
            InitializeComponent();
            url = LaunchURL;
            llParse.Visible = Dev;
            switch (OrderType)
            {
                case 0:
                    btOrder.Visible = false;
                    break;
                case 1:
                    btTx.Visible = false;
                    break;
            }
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            web.GoBack();
        }

        private void btOrder_Click(object sender, EventArgs e)
        {
            pub.Order = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btTx_Click(object sender, EventArgs e)
        {
            pub.Order = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void fWHIWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fWHIWeb_Load(object sender, EventArgs e)
        {
            web.Url = new Uri(url);
            pub.tt.SetToolTip(btBack, Properties.Resources.ttWebBack);
            pub.tt.SetToolTip(btOrder, Properties.Resources.ttWebOrder);
            pub.tt.SetToolTip(btTx, Properties.Resources.ttWebTx);
        }

        private void llParse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.cWHI.ParseWHIData(web);
        }
    }
}
