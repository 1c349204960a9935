using System;
using System.Windows.Forms;

namespace talvitia.dll
{
    /// <summary>
    /// Shows a VIN lookup page: the NHTSA decoder page for the VIN (mode 0) or the CARFAX
    /// report page (mode 1), where the VIN, already on the clipboard, is pasted.
    /// </summary>
    public partial class fVINWeb : System.Windows.Forms.Form
    {
        private string url;

        public fVINWeb(int mode, string url, string VIN)
        {
            InitializeComponent();
            this.url = url;
            tbVIN.Text = VIN;
            this.Text = (mode == 1 ? "CARFAX" : "NHTSA") + " - " + VIN;
        }

        private void fVINWeb_Load(object sender, EventArgs e)
        {
            web.Navigate(url);
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            web.GoBack();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
