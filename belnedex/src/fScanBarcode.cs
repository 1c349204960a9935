using System;
using System.Windows.Forms;

namespace belnedex.dll
{
    /// <summary>
    /// Takes a barcode from a scanner that types into the focused box (bluetooth or wifi
    /// keyboard mode); Go, or the Enter the scanner sends, hands it on through
    /// SharedState.Barcode.
    /// </summary>
    public partial class fScanBarcode : Form
    {
        public fScanBarcode()
        {
            InitializeComponent();
        }

        private void btGo_Click(object sender, EventArgs e)
        {
            SharedState.Barcode = tbBarcode.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void fScanBarcode_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void tbBarcode_TextChanged(object sender, EventArgs e)
        {
            btGo.Enabled = tbBarcode.Text.Trim().Length != 0;
        }
    }
}
