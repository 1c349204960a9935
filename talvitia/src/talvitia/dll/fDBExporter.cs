/*
 * Exports the vehicle database into an Access file that already exists. The constructor fills in
 * the instance from cMELRATORVehicle.SQL_INSTANCE, and tbDest_TextChanged allows Export only when
 * both boxes hold text. btExport_Click points the shared pub.vehCnn at that instance's vehicle
 * database before the synchronous ExportVehData call.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace talvitia.dll
{
    /// <summary>
    /// Exports the vehicle database on the SQL Server instance in tbSource into the Access file
    /// in tbDest through cDBExport.ExportVehData, which reports its progress on this form's
    /// pbTotal, pbCurrent and tbStatus.
    /// </summary>
    public partial class fDBExporter : System.Windows.Forms.Form
    {
        public fDBExporter()
        {
            InitializeComponent();
            tbSource.Text = cMELRATORVehicle.SQL_INSTANCE;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btExport_Click(object sender, EventArgs e)
        {
            // The destination must already exist; when it doesn't, focus returns to its box and
            // nothing is exported.
            if (!File.Exists(tbDest.Text))
            {
                MessageBox.Show(this, Properties.Resources.msgFileNotFound);
                tbDest.Focus();
                return;
            }

            pub.vehCnn.provider = "Provider=SQLOLEDB;";
            pub.vehCnn.db = "Data Source=" + tbSource.Text + ";Initial Catalog=" + cMELRATORVehicle.DATA_VEH + ";";
            pub.vehCnn.user = "";
            pub.vehCnn.pass = "Integrated Security=SSPI";
            pub.vehCnn.cnnStr = pub.vehCnn.provider + pub.vehCnn.db + pub.vehCnn.user + pub.vehCnn.pass;
            pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

            // The controls stay disabled while ExportVehData runs on the UI thread, and they are
            // enabled again after success or failure.
            btExport.Enabled = false; btClose.Enabled = false; gbData.Enabled = false;
            pbTotal.Value = 0; pbCurrent.Value = 0;
            if (pub.cDBExport.ExportVehData(tbSource.Text, tbDest.Text, false, ref pub.err))
            {
                tbStatus.Text = Properties.Resources.msgExportSuccess;
                MessageBox.Show(this, Properties.Resources.msgExportSuccess);
            }
            else
            {
                // On failure the status box shows whatever ExportVehData left in the shared
                // pub.err.
                tbStatus.Text = pub.err;
            }
            btExport.Enabled = true; btClose.Enabled = true; gbData.Enabled = true;
        }

        private void llDest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = Properties.Resources.sDBImportFile;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                tbDest.Text = ofd.FileName;
                btExport.Focus();
            }
            ofd.Dispose();
        }

        /// <summary>
        /// Both text boxes are wired to this handler, so a change in either one re-evaluates
        /// whether Export is enabled.
        /// </summary>
        private void tbDest_TextChanged(object sender, EventArgs e)
        {
            btExport.Enabled = tbDest.Text.Length != 0 && tbSource.Text.Length != 0;
        }
    }
}
