/*
 * Imports a USPS data file into the valvorio catalog on a chosen SQL Server instance. The
 * constructor prefills the instance and file fields, and Browse replaces the path. Import checks
 * that the file exists, locks the controls, builds an OLE DB connection with Windows
 * authentication and passes it to AppServices.cImportExport.ImportData, closing the form when that
 * returns true.
 */
using System;
using System.IO;
using System.Windows.Forms;

using sdr_sql.dll;
using valvorio.dll;

namespace valvorio.dll {
  public partial class fImporter : Form {
    private cSDRSql.Connection regCnn = new cSDRSql.Connection();

    public fImporter() {
      InitializeComponent();

      tbInstance.Text = "sqlhost.example";
      tbUSPS.Text = @"S:\_dev5\_data\_raw_data\valvorio\USPS\CTYSTATE.WRK";
    }

    private void btImport_Click(object sender, EventArgs e) {
      // A missing file returns before any control is disabled.
      if(!File.Exists(tbUSPS.Text)) {
        MessageBox.Show(this, Properties.Resources.msgNoUSPSData);
        tbUSPS.Focus();
        return;
      }

      gbDB.Enabled   = false;
      gbUSPS.Enabled = false;
      btImport.Enabled  = false;
      btClose.Enabled   = false;

      regCnn.provider = @"Provider=SQLOLEDB;";
      regCnn.db       = @"Data Source=" + tbInstance.Text + ";Initial Catalog=valvorio;";
      regCnn.user     = @"";
      regCnn.pass     = @"Integrated Security=SSPI";

      // For an instance X this yields "Provider=SQLOLEDB;Data Source=X;Initial
      // Catalog=valvorio;Integrated Security=SSPI"; the empty user adds nothing.
      regCnn.cnnStr   = regCnn.provider + regCnn.db + regCnn.user + regCnn.pass;
      regCnn.cnn      = new OleDbConnection(regCnn.cnnStr); 

      if(AppServices.cImportExport.ImportData(tbUSPS.Text, regCnn.cnn, false, ref AppServices.err)) {
        MessageBox.Show(this, Properties.Resources.msgImportSucccess);
        Close();
      }

      // Reached on failure, and also right after Close on success.
      gbDB.Enabled    = true;
      gbUSPS.Enabled  = true;
      btImport.Enabled   = true;
      btClose.Enabled    = true;
    }

    #region Form Event Handling

    private void fImporter_FormClosing(object sender, FormClosingEventArgs e) {
		  GC.Collect();
		  GC.WaitForPendingFinalizers();
    }

    private void llBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      OpenFileDialog ofd = new OpenFileDialog();

      ofd.Title      = Properties.Resources.msgUSPSData;

		  if(ofd.ShowDialog(this) == DialogResult.OK) {
        tbUSPS.Text = ofd.FileName;
		  }

		  ofd = null;
    }
    #endregion 
  }
}
