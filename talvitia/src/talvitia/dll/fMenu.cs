using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using sdr.dll;
using sdr_forms.dll;

namespace talvitia.dll
{
  public partial class fMenu : Form
  {
    /// <summary>
    /// Mirrors tbVer's text and is the value SaveInfo writes. It is null until Load runs.
    /// </summary>
    private string Ver = null;
    public fMenu()
    {
      InitializeComponent();
    }
    private void btAddVeh_Click(object sender, EventArgs e)
    {
      pub.vehCnn.provider = "Provider=SQLOLEDB;";
      pub.vehCnn.db = "Data Source=devbox.example;Initial Catalog=talvitiaicle;";
      pub.vehCnn.user = "";
      pub.vehCnn.pass = "Integrated Security=SSPI";
      // Each part ends in ';', so plain concatenation gives a complete string. The user part stays
      // empty because Integrated Security signs in with the current Windows account.
      pub.vehCnn.cnnStr = pub.vehCnn.provider + pub.vehCnn.db + pub.vehCnn.user + pub.vehCnn.pass;
      pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);
      // The window is modeless, so the menu stays usable. A second click replaces the reference in
      // pub.fAddVehicle with a new window.
      pub.fAddVehicle = new fAddVehicle();
      pub.fAddVehicle.Show();
    } // btAddVeh_Click
    private void btCountry_Click(object sender, EventArgs e)
    {
      sdr.dll.cSDR.Application melratorApp = default(sdr.dll.cSDR.Application);
      melratorApp.Title = "Country";
      melratorApp.ExePath = Assembly.GetExecutingAssembly().Location;

      pub.regCnn.provider = "Provider=SQLOLEDB;";
      pub.regCnn.db = "Data Source=devbox.example;Initial Catalog=valvorio;";
      pub.regCnn.user = "";
      pub.regCnn.pass = "Integrated Security=SSPI";
      pub.regCnn.cnnStr = pub.regCnn.provider + pub.regCnn.db + pub.regCnn.user + pub.regCnn.pass;
      pub.regCnn.cnn = new OleDbConnection(pub.regCnn.cnnStr);
      pub.reg = new valvorio.dll.cValvoRio(melratorApp, pub.regCnn);
      valvorio.dll.fCountrySel fCountry = new valvorio.dll.fCountrySel();
      fCountry.ShowDialog(this);
      // A form shown with ShowDialog is not disposed when it closes, so it is released here.
      fCountry.Dispose();
      fCountry = null;
    } // btCountry_Click
    private void btEdit_Click(object sender, EventArgs e)
    {
      pub.vehCnn.provider = "Provider=SQLOLEDB;";
      pub.vehCnn.db = "Data Source=devbox.example;Initial Catalog=talvitiaicle;";
      pub.vehCnn.user = "";
      pub.vehCnn.pass = "Integrated Security=SSPI";
      pub.vehCnn.cnnStr = pub.vehCnn.provider + pub.vehCnn.db + pub.vehCnn.user + pub.vehCnn.pass;
      pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);
      pub.fDBEditor = new fDBEditor ();
      pub.fDBEditor.Show (); 
    } // btEdit_Click
    private void btExit_Click(object sender, EventArgs e)
    {
      this.Close();
    } // btExit_Click
    private void btExport_Click(object sender, EventArgs e)
    {
      pub.fDBExporter = new fDBExporter ();
      pub.fDBExporter.ShowDialog(this);
      // A form shown with ShowDialog is not disposed when it closes, so it is released here.
      pub.fDBExporter.Dispose();
      pub.fDBExporter = null;
    } // btExport_Click
    private void btImport_Click(object sender, EventArgs e)
    {
      pub.fVehImport = new fVehImport ();
      pub.fVehImport.Show ();
    } // btImport_Click
    private void btVehEntry_Click(object sender, EventArgs e)
    {
      pub.EnableCarFax = true;
      pub.app.Title = "Vehicle Entry";
      pub.app.DataPath = @"S:\_dev5\_data\";
      string TmpPath = @"S:\_dev5\_data\debug\";
      pub.vehCnn.provider = "Provider=SQLOLEDB;";
      pub.vehCnn.db = "Data Source=devbox.example;Initial Catalog=talvitiaicle;";
      pub.vehCnn.user = "";
      pub.vehCnn.pass = "Integrated Security=SSPI";
      pub.vehCnn.cnnStr = pub.vehCnn.provider + pub.vehCnn.db + pub.vehCnn.user + pub.vehCnn.pass;

      pub.regCnn.provider = "Provider=SQLOLEDB;";
      pub.regCnn.db = "Data Source=devbox.example;Initial Catalog=valvorio;";
      pub.regCnn.user = "";
      pub.regCnn.pass = "Integrated Security=SSPI";
      pub.regCnn.cnnStr = pub.regCnn.provider + pub.regCnn.db + pub.regCnn.user + pub.regCnn.pass;
      pub.regCnn.cnn = new OleDbConnection(pub.regCnn.cnnStr);

      jalrivo.dll.cJalriVo Partners = new jalrivo.dll.cJalriVo(pub.app, pub.vehCnn);
      fVehEntry fVehEntry = new fVehEntry(default(cMELRATORVehicle.MELRATORVehicle), null, "MELRATOR Software", 0, TmpPath, pub.CarQuestUsername, pub.CarQuestPassword);
      fVehEntry.ShowDialog(this);
      fVehEntry.Dispose();
      fVehEntry = null;
    } // btVehEntry_Click
    private void btVINCoverage_Click(object sender, EventArgs e)
    {
      pub.vehCnn.provider = "Provider=SQLOLEDB;";
      pub.vehCnn.db = "Data Source=devbox.example;Initial Catalog=talvitiaicle;";
      pub.vehCnn.user = "";
      pub.vehCnn.pass = "Integrated Security=SSPI";
      pub.vehCnn.cnnStr = pub.vehCnn.provider + pub.vehCnn.db + pub.vehCnn.user + pub.vehCnn.pass;

      pub.fVINCoverage = new fVINCoverage ();
      pub.fVINCoverage.Show ();
    } // btVINCoverage_Click
    private void btWMI_Click(object sender, EventArgs e)
    {
      sdr.dll.cSDR.Application melratorApp = default(sdr.dll.cSDR.Application);
      melratorApp.Title = "WMIs";
      melratorApp.ExePath = Assembly.GetExecutingAssembly().Location;
      pub.fWMISel = new fWMISel(0);
      pub.fWMISel.Show();
    } // btWMI_Click
    private void fMenu_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Lets pending finalizers run before the menu finishes closing.
      GC.Collect();
      GC.WaitForPendingFinalizers();
    } // fMenu_FormClosing
    private void fMenu_Load(object sender, EventArgs e)
    {
      pub.sdr_forms.SetLabelHeights(this);
      // The version is read through pub.vehCnn.cnn. This form only assigns that connection in
      // button handlers, so it must already be set before the menu loads.
      Ver = pub.cMELRATORVehicle.GetVersion(pub.vehCnn.cnn, false, ref pub.err);
      tbVer.Text = Ver;
      // Load runs after the text assignment above, which fires tbVer_TextChanged and enables Save.
      // Disabling it here, after that assignment, leaves Save off until the user edits the
      // version.
      llSave.Enabled = false;
    }
    private void llSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (SaveInfo())
      {
        // None keeps a modally shown menu open after a save rather than closing it.
        this.DialogResult = DialogResult.None;
        llSave.Enabled = false;
      }
    } // llSave_LinkClicked
    private bool SaveInfo()
    {
      // A failure reports false, with the details left in pub.err.
      if (pub.cMELRATORVehicle.SaveVersion(Ver, pub.vehCnn.cnn, false, ref pub.err))
      {
        return true;
      }
      else
        return false;
    } // SaveInfo
    private void tbVer_KeyDown(object sender, KeyEventArgs e)
    {
      if (!tbVer.ReadOnly)
      {
        pub.sdr_forms.BeepOnInvalidNumber(e);
      }
    }
    private void tbVer_Leave(object sender, EventArgs e)
    {
      if (!tbVer.ReadOnly)
      {
        tbVer.Text = Ver;
      }
    }
    private void tbVer_TextChanged(object sender, EventArgs e)
    {
      // Every change, including the one made in Load, copies the text into Ver and re-enables
      // Save.
      Ver = tbVer.Text;
      llSave.Enabled = true;
    } // tbVer_TextChanged
    private void btParseVIN_Click(object sender, EventArgs e)
    {
      pub.fParseVINData = new fParseVINData();
      pub.fParseVINData.Show();
    }
  } // fMenu
} // talvitia.dll
