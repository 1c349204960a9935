/*
 * Lets the user choose a file and runs AppServices.cImportExport.ExportData with it. The path
 * starts from cValvoRio constants and the browse link can replace it. btExport_Click builds a
 * second OleDb connection for that file and passes it to ExportData along with the regional
 * connection.
 */
using System;
using System.IO;
using System.Windows.Forms;

using sdr_sql.dll;

namespace valvorio.dll {
  public partial class fExporter : Form {
    private cSDRSql.Connection expCnn = new cSDRSql.Connection();

    public fExporter() {
      InitializeComponent();

      tbAccess.Text = cValvoRio.REGION_ACCESS_PATH + cValvoRio.REGION_ACCESS_DB;
    }

    private void btExport_Click(object sender, EventArgs e) {
      // Stops before any connection is built if no file exists at the typed path.
      if(!File.Exists(tbAccess.Text)) {
        MessageBox.Show(this, Properties.Resources.msgExportDB);
        tbAccess.Focus();
        return;
      }

      // Locks the inputs during the run; the lines after the ExportData call unlock them again.
      gbAccess.Enabled  = false;
      btExport.Enabled  = false;
      btClose.Enabled   = false;

      expCnn.provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
      expCnn.db       = tbAccess.Text;
      expCnn.user     = "";
      expCnn.pass     = ";MS Access;pwd=CONTENT_DB_PASSWORD";

      // The user part is empty, so the password segment follows the file path directly.
      expCnn.cnnStr   = expCnn.provider + expCnn.db + expCnn.user + expCnn.pass;
      expCnn.cnn      = new OleDbConnection(expCnn.cnnStr);

      if(AppServices.cImportExport.ExportData(tbAccess.Text, AppServices.regCnn.cnn, expCnn.cnn, false, ref AppServices.err)) {
        MessageBox.Show(this, Properties.Resources.msgExportSuccess);
        Close();
      }

      gbAccess.Enabled  = true;
      btExport.Enabled  = true;
      btClose.Enabled   = true;
    }

    #region Form Event Handling

    private void fExporter_FormClosing(object sender, FormClosingEventArgs e) {
		  GC.Collect();
		  GC.WaitForPendingFinalizers();
    }

    private void llBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      OpenFileDialog ofd = new OpenFileDialog();

      ofd.Title      = Properties.Resources.msgExportDB;

		  if(ofd.ShowDialog(this) == DialogResult.OK) {
        tbAccess.Text = ofd.FileName;
		  }

		  ofd = null;
    }
    #endregion 
  }
}
