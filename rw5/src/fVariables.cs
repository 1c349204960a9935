using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The shop's five user-defined charges (title, automatic calculation, amount as percent or dollars, maximum), saved in the variables row that the repair orders, tax and markup screens read.
	/// </summary>
	public partial class fVariables : Form {
		private const string HELP_FILE = "set_var.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		private rw.dll.cVariables.Variables var;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;

		public fVariables(rw.dll.cVariables.Variables Var) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			var = Var;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fVariables_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fVariables_FormClosing(object sender, FormClosingEventArgs e) {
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
					pub.rw.SetUpdated(lblUpdated, var.Updated);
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
			tbVar1.Text = var.Var1;
			chkCalc1.Checked = var.Calc1;
			pub.rw.LeaveTextBox(tbVar1Amt, var.Var1Amt, "f", false);
			rbVar1Percent.Checked = var.Var1Percent;
			rbVar1Dollar.Checked = !var.Var1Percent;
			pub.rw.LeaveTextBox(tbVar1Max, var.Var1Max, "f", false);
			tbVar2.Text = var.Var2;
			chkCalc2.Checked = var.Calc2;
			pub.rw.LeaveTextBox(tbVar2Amt, var.Var2Amt, "f", false);
			rbVar2Percent.Checked = var.Var2Percent;
			rbVar2Dollar.Checked = !var.Var2Percent;
			pub.rw.LeaveTextBox(tbVar2Max, var.Var2Max, "f", false);
			tbVar3.Text = var.Var3;
			chkCalc3.Checked = var.Calc3;
			pub.rw.LeaveTextBox(tbVar3Amt, var.Var3Amt, "f", false);
			rbVar3Percent.Checked = var.Var3Percent;
			rbVar3Dollar.Checked = !var.Var3Percent;
			pub.rw.LeaveTextBox(tbVar3Max, var.Var3Max, "f", false);
			tbVar4.Text = var.Var4;
			chkCalc4.Checked = var.Calc4;
			pub.rw.LeaveTextBox(tbVar4Amt, var.Var4Amt, "f", false);
			rbVar4Percent.Checked = var.Var4Percent;
			rbVar4Dollar.Checked = !var.Var4Percent;
			pub.rw.LeaveTextBox(tbVar4Max, var.Var4Max, "f", false);
			tbVar5.Text = var.Var5;
			chkCalc5.Checked = var.Calc5;
			pub.rw.LeaveTextBox(tbVar5Amt, var.Var5Amt, "f", false);
			rbVar5Percent.Checked = var.Var5Percent;
			rbVar5Dollar.Checked = !var.Var5Percent;
			pub.rw.LeaveTextBox(tbVar5Max, var.Var5Max, "f", false);
			pub.rw.SetUpdated(lblUpdated, var.Updated);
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
				switch (pub.sdr_forms.avMessageBox(this, Resources.varAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			var.Updated = DateTime.Now.ToString();
			if (pub.cVar.SaveVariables(pub.CID, pub.co.CompanyID, ref var, AllLoc, cnn, false, ref pub.err)) {
				pub.set.var = var;
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.varSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttVarSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttVarClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbVar1, ResourcesTT.ttVar1Cap);
				pub.set.tt.SetToolTip(chkCalc1, ResourcesTT.ttVarCalc);
				pub.set.tt.SetToolTip(tbVar1Amt, ResourcesTT.ttVarAmt);
				pub.set.tt.SetToolTip(rbVar1Percent, ResourcesTT.ttVarPercent);
				pub.set.tt.SetToolTip(rbVar1Dollar, ResourcesTT.ttVarDollar);
				pub.set.tt.SetToolTip(tbVar1Max, ResourcesTT.ttVarMax);
				pub.set.tt.SetToolTip(tbVar2, ResourcesTT.ttVar2Cap);
				pub.set.tt.SetToolTip(chkCalc2, ResourcesTT.ttVarCalc);
				pub.set.tt.SetToolTip(tbVar2Amt, ResourcesTT.ttVarAmt);
				pub.set.tt.SetToolTip(rbVar2Percent, ResourcesTT.ttVarPercent);
				pub.set.tt.SetToolTip(rbVar2Dollar, ResourcesTT.ttVarDollar);
				pub.set.tt.SetToolTip(tbVar2Max, ResourcesTT.ttVarMax);
				pub.set.tt.SetToolTip(tbVar3, ResourcesTT.ttVar3Cap);
				pub.set.tt.SetToolTip(chkCalc3, ResourcesTT.ttVarCalc);
				pub.set.tt.SetToolTip(tbVar3Amt, ResourcesTT.ttVarAmt);
				pub.set.tt.SetToolTip(rbVar3Percent, ResourcesTT.ttVarPercent);
				pub.set.tt.SetToolTip(rbVar3Dollar, ResourcesTT.ttVarDollar);
				pub.set.tt.SetToolTip(tbVar3Max, ResourcesTT.ttVarMax);
				pub.set.tt.SetToolTip(tbVar4, ResourcesTT.ttVar4Cap);
				pub.set.tt.SetToolTip(chkCalc4, ResourcesTT.ttVarCalc);
				pub.set.tt.SetToolTip(tbVar4Amt, ResourcesTT.ttVarAmt);
				pub.set.tt.SetToolTip(rbVar4Percent, ResourcesTT.ttVarPercent);
				pub.set.tt.SetToolTip(rbVar4Dollar, ResourcesTT.ttVarDollar);
				pub.set.tt.SetToolTip(tbVar4Max, ResourcesTT.ttVarMax);
				pub.set.tt.SetToolTip(tbVar5, ResourcesTT.ttVar5Cap);
				pub.set.tt.SetToolTip(chkCalc5, ResourcesTT.ttVarCalc);
				pub.set.tt.SetToolTip(tbVar5Amt, ResourcesTT.ttVarAmt);
				pub.set.tt.SetToolTip(rbVar5Percent, ResourcesTT.ttVarPercent);
				pub.set.tt.SetToolTip(rbVar5Dollar, ResourcesTT.ttVarDollar);
				pub.set.tt.SetToolTip(tbVar5Max, ResourcesTT.ttVarMax);
			}
		}

		private void tbVar1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar1);
		}

		private void tbVar1_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbVar1, ref var.Var1, ref btSave);
		}

		private void chkCalc1_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCalc1, ref var.Calc1, btSave, skip);
		}

		private void tbVar1Amt_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar1Amt, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar1Amt_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar1Amt, var.Var1Amt, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar1Amt_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar1Amt, ref var.Var1Amt, ref btSave, skip);
		}

		private void rbVar1Percent_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar1Percent, ref var.Var1Percent, true, btSave, skip);
		}

		private void rbVar1Dollar_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar1Dollar, ref var.Var1Percent, false, btSave, skip);
		}

		private void tbVar1Max_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar1Max, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar1Max_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar1Max, var.Var1Max, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar1Max_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar1Max, ref var.Var1Max, ref btSave, skip);
		}

		private void tbVar2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar2);
		}

		private void tbVar2_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbVar2, ref var.Var2, ref btSave);
		}

		private void chkCalc2_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCalc2, ref var.Calc2, btSave, skip);
		}

		private void tbVar2Amt_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar2Amt, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar2Amt_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar2Amt, var.Var2Amt, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar2Amt_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar2Amt, ref var.Var2Amt, ref btSave, skip);
		}

		private void rbVar2Percent_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar2Percent, ref var.Var2Percent, true, btSave, skip);
		}

		private void rbVar2Dollar_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar2Dollar, ref var.Var2Percent, false, btSave, skip);
		}

		private void tbVar2Max_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar2Max, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar2Max_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar2Max, var.Var2Max, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar2Max_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar2Max, ref var.Var2Max, ref btSave, skip);
		}

		private void tbVar3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar3);
		}

		private void tbVar3_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbVar3, ref var.Var3, ref btSave);
		}

		private void chkCalc3_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCalc3, ref var.Calc3, btSave, skip);
		}

		private void tbVar3Amt_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar3Amt, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar3Amt_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar3Amt, var.Var3Amt, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar3Amt_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar3Amt, ref var.Var3Amt, ref btSave, skip);
		}

		private void rbVar3Percent_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar3Percent, ref var.Var3Percent, true, btSave, skip);
		}

		private void rbVar3Dollar_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar3Dollar, ref var.Var3Percent, false, btSave, skip);
		}

		private void tbVar3Max_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar3Max, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar3Max_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar3Max, var.Var3Max, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar3Max_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar3Max, ref var.Var3Max, ref btSave, skip);
		}

		private void tbVar4_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar4, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar4_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar4);
		}

		private void tbVar4_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbVar4, ref var.Var4, ref btSave);
		}

		private void chkCalc4_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCalc4, ref var.Calc4, btSave, skip);
		}

		private void tbVar4Amt_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar4Amt, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar4Amt_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar4Amt, var.Var4Amt, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar4Amt_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar4Amt, ref var.Var4Amt, ref btSave, skip);
		}

		private void rbVar4Percent_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar4Percent, ref var.Var4Percent, true, btSave, skip);
		}

		private void rbVar4Dollar_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar4Dollar, ref var.Var4Percent, false, btSave, skip);
		}

		private void tbVar4Max_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar4Max, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar4Max_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar4Max, var.Var4Max, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar4Max_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar4Max, ref var.Var4Max, ref btSave, skip);
		}

		private void tbVar5_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar5, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar5_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar5);
		}

		private void tbVar5_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbVar5, ref var.Var5, ref btSave);
		}

		private void chkCalc5_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCalc5, ref var.Calc5, btSave, skip);
		}

		private void tbVar5Amt_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar5Amt, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar5Amt_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar5Amt, var.Var5Amt, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar5Amt_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar5Amt, ref var.Var5Amt, ref btSave, skip);
		}

		private void rbVar5Percent_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar5Percent, ref var.Var5Percent, true, btSave, skip);
		}

		private void rbVar5Dollar_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbVar5Dollar, ref var.Var5Percent, false, btSave, skip);
		}

		private void tbVar5Max_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar5Max, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar5Max_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar5Max, var.Var5Max, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar5Max_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar5Max, ref var.Var5Max, ref btSave, skip);
		}

	}
}
