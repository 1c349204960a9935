/*
 * Load downloads the XML from the URL given to the constructor once and keeps it. It then shows a
 * readable summary and enables OK only when that summary is non-empty. OK decodes that same stored
 * XML into a fresh vehicle.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Fetches the NHTSA decode of a VIN and shows what it found; OK leaves the decoded vehicle in
    /// pub.aaiaVeh.
    /// </summary>
    public partial class fNHTSADecode : Form
    {
        private string url = null;
        private string xml = null;

        public fNHTSADecode(string URL)
        {
            InitializeComponent();
            url = URL;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            cAAIA.AAIAVehicle aaiaVeh = new cAAIA.AAIAVehicle();
            pub.cNHTSA.DecodeNHTSAVinData(xml, false, ref aaiaVeh, pub.app.DebugPath, false, ref pub.err);
            pub.aaiaVeh = aaiaVeh;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void fNHTSADecode_Load(object sender, EventArgs e)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    xml = client.DownloadString(url);
                }
                tbInfo.Text = pub.cNHTSA.DecodeVinNHTSAMsgBox(xml, false, false, ref pub.err);
                // An empty summary leaves OK disabled, as the designer starts it.
                btOK.Enabled = tbInfo.Text.Length != 0;
            }
            catch (Exception ex)
            {
                // On a download or decode error, the error text replaces the summary and OK stays
                // disabled.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, url, false, ref pub.err);
                tbInfo.Text = pub.err;
            }
        }
    }
}
