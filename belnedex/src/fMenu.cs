using System;
using System.Windows.Forms;

namespace belnedex.dll
{
    /// <summary>
    /// Menu of the label tools: scan a barcode, then print it on a label through the wizard.
    /// </summary>
    public partial class fMenu : Form
    {
        public fMenu()
        {
            InitializeComponent();
        }

        private void btLabel_Click(object sender, EventArgs e)
        {
            SharedState.cLabel.ShowLabelWizard(new string[] { tbBarcode.Text }, false, tbBarcode.Text.Length != 0, "BarcodeLabels.pdf", null, 0, SharedState.app.ExePath);
        }

        private void btScan_Click(object sender, EventArgs e)
        {
            string barcode = SharedState.cLabel.ShowScanBarcode();
            if (barcode != null)
            {
                tbBarcode.Text = barcode;
            }
        }

        private void fMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
