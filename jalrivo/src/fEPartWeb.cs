/*
 * Navigation starts in Load, not in the constructor, and every finished page load reruns the
 * TransferResults check, so Order and Transfer stay disabled until such a page arrives. Results
 * are left in shared pub state rather than returned. The Parse link, visible only when Dev is
 * true, hands the live browser to pub.cEPart.ParseEPartData on demand.
 */
using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Shows the ePart catalog. When a page carries the TransferResults field, its lines are
    /// decoded into pub.eOrder and Order / Transfer are enabled; Order also marks the lines to be
    /// ordered (pub.Order). OrderType 0 hides Order and 1 hides Transfer, as in fNAPAWeb.
    /// </summary>
    public partial class fEPartWeb : Form
    {
        private string url = null;
        private string LogPath = null;

        /// <summary>
        /// OrderType values other than 0 and 1 leave both buttons visible, and both still start
        /// disabled until a matching page loads.
        /// </summary>
        public fEPartWeb(string URL, int OrderType, bool Dev, string logPath)
        {
            InitializeComponent();
            url = URL;
            LogPath = logPath;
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
            // Setting pub.Order before closing is the only thing that separates Order from
            // Transfer, since btTx_Click closes without touching it.
            Close();
        }

        private void btTx_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fEPartWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fEPartWeb_Load(object sender, EventArgs e)
        {
            web.Url = new Uri(url);
            pub.tt.SetToolTip(btBack, Properties.Resources.ttWebBack);
            pub.tt.SetToolTip(btOrder, Properties.Resources.ttWebOrder);
            pub.tt.SetToolTip(btTx, Properties.Resources.ttWebTx);
        }

        private void llParse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.cEPart.ParseEPartData(web);
        }

        private void web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string html = web.DocumentText;
            // The check runs on every DocumentCompleted, and a page without the marker leaves the
            // earlier lines and enabled buttons as they were.
            if (html != null && html.IndexOf("TransferResults") != -1)
            {
                // Reset to null before the call so the array passed by ref starts empty for each
                // matching page.
                pub.eOrder.arrEOrderLine = null;
                pub.cEPart.GetEPartWebData(html, ref pub.eOrder.arrEOrderLine, LogPath, false, ref pub.err);
                btOrder.Enabled = true;
                btTx.Enabled = true;
            }
        }
    }
}
