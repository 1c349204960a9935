using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The two marketing exports (the reminder service and the mechanic network): whether they run, whether service reminders go with them and whether closing the program offers them. The offers at closing are also kept per workstation.
	/// </summary>
	public partial class fCRM : Form {
		private const string HELP_FILE = "set_crm.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		private rw.dll.cCRM.CRMSettings crm;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;

		public fCRM(rw.dll.cCRM.CRMSettings CRM) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			crm = CRM;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fCRM_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			if (pub.set.modules.Demo || !pub.set.modules.CRM) {
				gbDF.Enabled = false;
				gbMechNet.Enabled = false;
			}
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fCRM_FormClosing(object sender, FormClosingEventArgs e) {
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (!SaveInfo()) {
							e.Cancel = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					default:
						e.Cancel = true;
						return;
				}
			}
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					pub.rw.SetUpdated(lblUpdated, crm.Updated);
					btClose.Focus();
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			skip = true;
			chkDFEnable.Checked = crm.DFEnable;
			chkDFSendServRemData.Checked = crm.DFSendServRemData;
			chkDFPromptOnExit.Checked = crm.DFPromptOnExit;
			chkMechNetEnable.Checked = crm.MechNetEnable;
			chkMechNetSendServRemData.Checked = crm.MechNetSendServRemData;
			chkMechNetPromptOnExit.Checked = crm.MechNetPromptOnExit;
			pub.rw.SetUpdated(lblUpdated, crm.Updated);
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.crmAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			crm.Updated = DateTime.Now.ToString();
			if (pub.cCRM.SaveCRM(pub.CID, pub.co.CompanyID, ref crm, AllLoc, cnn, false, ref pub.err)) {
				pub.set.crm = crm;
				pub.cMain.SetCRMLocalSettings(crm);
				// The main menu shows the exports that are switched on.
				if (pub.fMain != null) pub.fMain.SetProgramType();
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.crmSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private void llDFSend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.fMain.tsmiDemandforce_Click(null, null);
		}

		private void llMechNetSend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.fMain.tsmiMechNet_Click(null, null);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttCRMSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttCRMClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(chkDFEnable, ResourcesTT.ttCRMDFEnable);
				pub.set.tt.SetToolTip(chkDFSendServRemData, ResourcesTT.ttCRMDFServRemData);
				pub.set.tt.SetToolTip(chkDFPromptOnExit, ResourcesTT.ttCRMDFPromptOnExit);
				pub.set.tt.SetToolTip(llDFSend, ResourcesTT.ttCRMDFSend);
				pub.set.tt.SetToolTip(llMechNetSend, ResourcesTT.ttCRMMechNetSend);
			}
		}

		private void chkDFEnable_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkDFEnable, ref crm.DFEnable, btSave, skip);
		}

		private void chkDFSendServRemData_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkDFSendServRemData, ref crm.DFSendServRemData, btSave, skip);
		}

		private void chkDFPromptOnExit_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkDFPromptOnExit, ref crm.DFPromptOnExit, btSave, skip);
		}

		private void chkMechNetEnable_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMechNetEnable, ref crm.MechNetEnable, btSave, skip);
		}

		private void chkMechNetSendServRemData_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMechNetSendServRemData, ref crm.MechNetSendServRemData, btSave, skip);
		}

		private void chkMechNetPromptOnExit_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMechNetPromptOnExit, ref crm.MechNetPromptOnExit, btSave, skip);
		}

	}
}
