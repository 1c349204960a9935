/*
 * A WinForms menu form that opens each editor, importer or exporter as a modal dialog and lets the
 * user view and save a version string. Each button handler sets the shared AppServices.app title
 * and executable path, creates its dialog, shows it modally and then disposes it. The importer and
 * exporter are held in AppServices fields while open and cleared afterwards. On load the version
 * is read through AppServices.cValvoRio over the shared registry connection. Edits copy into Ver
 * and enable the save link, and saving writes Ver back the same way.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using valvorio.dll;

namespace valvorio.dll {
  public partial class fMenu : Form {
    /// <summary>
    /// Version text loaded in fMenu_Load and overwritten on every text change; this is the value
    /// SaveInfo writes.
    /// </summary>
    private string Ver = null;

		public fMenu() {
			InitializeComponent();
		}

		#region Form Event Handling

    private void btAreaCode_Click(object sender, EventArgs e) {
      AppServices.app.Title   = "Area Code Editor";
      AppServices.app.ExePath = Assembly.GetExecutingAssembly().Location;

      fAreaCodeSel ofrm = new fAreaCodeSel();

      // ShowDialog blocks until the editor closes, so Dispose runs only after the user is finished
      // with it.
      ofrm.ShowDialog(this);

      ofrm.Dispose();
      ofrm = null;
    }

    private void btCity_Click(object sender, EventArgs e) {
      AppServices.app.Title   = "City Editor";
      AppServices.app.ExePath = Assembly.GetExecutingAssembly().Location;

      fCitySel ofrm = new fCitySel();

      ofrm.ShowDialog(this);

      ofrm.Dispose();
      ofrm = null;
    }

    private void btCountry_Click(object sender, EventArgs e) {
      AppServices.app.Title   = "Country Editor";
      AppServices.app.ExePath = Assembly.GetExecutingAssembly().Location;

      fCountrySel ofrm = new fCountrySel();

      ofrm.ShowDialog(this);

      ofrm.Dispose();
      ofrm = null;
    }

    private void btImport_Click(object sender, EventArgs e) {
      AppServices.app.Title   = "USPS Data Importer";
      AppServices.app.ExePath = Assembly.GetExecutingAssembly().Location;

      // Kept in AppServices rather than a local, so the running importer is reachable there until
      // it is disposed and nulled.
      AppServices.fImporter = new fImporter();

      AppServices.fImporter.ShowDialog(this);

      AppServices.fImporter.Dispose();
      AppServices.fImporter = null;
    }

    private void btDataEntry_Click(object sender, EventArgs e) {
      AppServices.app.Title   = "Data Entry";
      AppServices.app.ExePath = Assembly.GetExecutingAssembly().Location;

      fDataEntry ofrm = new fDataEntry();

      ofrm.ShowDialog(this);

      ofrm.Dispose();
      ofrm = null;
    }

    private void btExport_Click(object sender, EventArgs e) {
      AppServices.app.Title   = "Export valvorio Data";
      AppServices.app.ExePath = Assembly.GetExecutingAssembly().Location;

      AppServices.fExporter = new fExporter();

      AppServices.fExporter.ShowDialog(this);

      AppServices.fExporter.Dispose();
      AppServices.fExporter = null;
    }

    private void btState_Click(object sender, EventArgs e) {
      AppServices.app.Title   = "State Editor";
      AppServices.app.ExePath = Assembly.GetExecutingAssembly().Location;

      fStateSel ofrm = new fStateSel();

      ofrm.ShowDialog(this);

      ofrm.Dispose();
      ofrm = null;
    }

    private void btZip_Click(object sender, EventArgs e) {
      AppServices.app.Title   = "Zip Code Editor";
      AppServices.app.ExePath = Assembly.GetExecutingAssembly().Location;

      fZipSel ofrm = new fZipSel();

      ofrm.ShowDialog(this);

      ofrm.Dispose();
      ofrm = null;
    }

    private void fMenu_FormClosing(object sender, FormClosingEventArgs e) {
		    GC.Collect();
		    GC.WaitForPendingFinalizers();
    }

    private void fMenu_Load(object sender, EventArgs e) {
      AppServices.melrator_forms.SetLabelHeights(this);
      // Any error detail is passed back by ref into AppServices.err.
      Ver = AppServices.cValvoRio.GetVersion(AppServices.regCnn.cnn, false, ref AppServices.err);

      tbVer.Text        = Ver;
      // Setting tbVer.Text can fire TextChanged, which enables llSave, so the link is disabled
      // afterwards to stay off until a real edit.
      llSave.Enabled    = false;
    }

    private void llSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      if(SaveInfo() == true) {
        this.DialogResult = DialogResult.None;
        llSave.Enabled    = false;
      }
    }

    private bool SaveInfo() {
      // Returns SaveVersion's result; on failure llSave stays enabled so the user can retry.
      if(AppServices.cValvoRio.SaveVersion(Ver, AppServices.regCnn.cnn, false, ref AppServices.err)) {
        return (true);
      }
      return (false);
    }

    private void tbVer_KeyDown(object sender, KeyEventArgs e) {
      if(tbVer.ReadOnly == false) {
        AppServices.melrator_forms.BeepOnInvalidNumber(e);
      }
    }

    private void tbVer_Leave(object sender, EventArgs e) {
      if(tbVer.ReadOnly == false) {
        // TextChanged already keeps Ver equal to the text, so this reassignment leaves the value
        // unchanged.
        tbVer.Text = Ver;
      }
    }

    private void tbVer_TextChanged(object sender, EventArgs e) {
      Ver = tbVer.Text;
      
      // Any change to the text enables saving.
      llSave.Enabled  = true;
    }

    #endregion 
  }
}
