/*
 * Connects the account combos, the payment-method grid and the form's load and close steps of the
 * accounting setup screen to shared helpers in pub.rw and pub.sdr_forms. Each account combo
 * forwards its events together with a ref to its matching acct field and a ref to btSave, so edits
 * land straight in acct and btSave.Enabled serves as the unsaved-changes flag that FormClosing
 * checks. The skip field is passed to the selection helper and also gates dgv_CellValueChanged, so
 * grid changes made while it is set do not enable btSave. Load fills the screen and Activated
 * reapplies tooltips. Closing either saves, discards or stays open before it releases
 * pub.fAcctSet.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace rw5 {
	public partial class fAcctSet : Form {
		/// <summary>
		/// The chart of accounts read from QuickBooks (desktop or online); null until read, and
		/// with software 1 (file export), which has no list.
		/// </summary>
		private rw.dll.cQuickBooks.QBAccounts[] qbAccounts = null;

		/// <summary>
		/// Typed text goes through the ref into acct.StDispC. Unlike the SelectedIndexChanged
		/// handlers, this call passes no skip flag.
		/// </summary>
		private void cbStDispC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbStDispC, ref acct.StDispC, ref btSave);
		}

		/// <summary>
		/// skip is the same flag that stops dgv_CellValueChanged from enabling btSave; here it is
		/// handed to the selection helper along with the field and the save button.
		/// </summary>
		private void cbStDispR_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbStDispR, ref acct.StDispR, ref btSave, skip);
		}
		private void cbStDispR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbStDispR, ref acct.StDispR, ref btSave);
		}
		/// <summary>
		/// Key handling, Leave and Enter are delegated to pub.rw helpers shared by every account
		/// combo. Enter reads the focus colour from the settings each time it runs, so a changed
		/// colour takes effect the next time a combo gets focus.
		/// </summary>
		private void cbStDispR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbStDispR, e);
		}
		private void cbStDispR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbStDispR);
		}
		private void cbStDispR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbStDispR, pub.set.av.colors.ControlFocus.color);
		}

		/// <summary>
		/// Every account combo repeats the same five handlers, which differ only in the control and
		/// in the acct field passed by ref. A new account field needs all five, each pointing at
		/// its own field; without them its edits would not reach acct or enable btSave.
		/// </summary>
		private void cbSubletC_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbSubletC, ref acct.SubletC, ref btSave, skip);
		}
		private void cbSubletC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbSubletC, ref acct.SubletC, ref btSave);
		}
		private void cbSubletC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbSubletC, e);
		}
		private void cbSubletC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbSubletC);
		}
		private void cbSubletC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbSubletC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbSubletR_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbSubletR, ref acct.SubletR, ref btSave, skip);
		}
		private void cbSubletR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbSubletR, ref acct.SubletR, ref btSave);
		}
		private void cbSubletR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbSubletR, e);
		}
		private void cbSubletR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbSubletR);
		}
		private void cbSubletR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbSubletR, pub.set.av.colors.ControlFocus.color);
		}

		/// <summary>
		/// cbTax writes to acct.SalesTax, a field that is not named after the control.
		/// </summary>
		private void cbTax_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbTax, ref acct.SalesTax, ref btSave, skip);
		}
		private void cbTax_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbTax, ref acct.SalesTax, ref btSave);
		}
		private void cbTax_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbTax, e);
		}
		private void cbTax_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbTax);
		}
		private void cbTax_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbTax, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTireVarC_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbTireVarC, ref acct.TireVarC, ref btSave, skip);
		}
		private void cbTireVarC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbTireVarC, ref acct.TireVarC, ref btSave);
		}
		private void cbTireVarC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbTireVarC, e);
		}
		private void cbTireVarC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbTireVarC);
		}
		private void cbTireVarC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbTireVarC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTireVarR_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbTireVarR, ref acct.TireVarR, ref btSave, skip);
		}
		private void cbTireVarR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbTireVarR, ref acct.TireVarR, ref btSave);
		}
		private void cbTireVarR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbTireVarR, e);
		}
		private void cbTireVarR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbTireVarR);
		}
		private void cbTireVarR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbTireVarR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTiresC_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbTiresC, ref acct.TiresC, ref btSave, skip);
		}
		private void cbTiresC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbTiresC, ref acct.TiresC, ref btSave);
		}
		private void cbTiresC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbTiresC, e);
		}
		private void cbTiresC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbTiresC);
		}
		private void cbTiresC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbTiresC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTiresR_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbTiresR, ref acct.TiresR, ref btSave, skip);
		}
		private void cbTiresR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbTiresR, ref acct.TiresR, ref btSave);
		}
		private void cbTiresR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbTiresR, e);
		}
		private void cbTiresR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbTiresR);
		}
		private void cbTiresR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbTiresR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbUnDepFunds_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbUnDepFunds, ref acct.UnDepFunds, ref btSave, skip);
		}
		private void cbUnDepFunds_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbUnDepFunds, ref acct.UnDepFunds, ref btSave);
		}
		private void cbUnDepFunds_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbUnDepFunds, e);
		}
		private void cbUnDepFunds_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbUnDepFunds);
		}
		private void cbUnDepFunds_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbUnDepFunds, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar1C_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar1C, ref acct.Var1C, ref btSave, skip);
		}
		private void cbVar1C_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar1C, ref acct.Var1C, ref btSave);
		}
		private void cbVar1C_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar1C, e);
		}
		private void cbVar1C_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar1C);
		}
		private void cbVar1C_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar1C, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar1R_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar1R, ref acct.Var1R, ref btSave, skip);
		}
		private void cbVar1R_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar1R, ref acct.Var1R, ref btSave);
		}
		private void cbVar1R_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar1R, e);
		}
		private void cbVar1R_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar1R);
		}
		private void cbVar1R_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar1R, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar2C_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar2C, ref acct.Var2C, ref btSave, skip);
		}
		private void cbVar2C_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar2C, ref acct.Var2C, ref btSave);
		}
		private void cbVar2C_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar2C, e);
		}
		private void cbVar2C_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar2C);
		}
		private void cbVar2C_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar2C, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar2R_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar2R, ref acct.Var2R, ref btSave, skip);
		}
		private void cbVar2R_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar2R, ref acct.Var2R, ref btSave);
		}
		private void cbVar2R_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar2R, e);
		}
		private void cbVar2R_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar2R);
		}
		private void cbVar2R_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar2R, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar3C_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar3C, ref acct.Var3C, ref btSave, skip);
		}
		private void cbVar3C_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar3C, ref acct.Var3C, ref btSave);
		}
		private void cbVar3C_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar3C, e);
		}
		private void cbVar3C_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar3C);
		}
		private void cbVar3C_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar3C, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar3R_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar3R, ref acct.Var3R, ref btSave, skip);
		}
		private void cbVar3R_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar3R, ref acct.Var3R, ref btSave);
		}
		private void cbVar3R_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar3R, e);
		}
		private void cbVar3R_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar3R);
		}
		private void cbVar3R_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar3R, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar4C_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar4C, ref acct.Var4C, ref btSave, skip);
		}
		private void cbVar4C_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar4C, ref acct.Var4C, ref btSave);
		}
		private void cbVar4C_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar4C, e);
		}
		private void cbVar4C_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar4C);
		}
		private void cbVar4C_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar4C, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar4R_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar4R, ref acct.Var4R, ref btSave, skip);
		}
		private void cbVar4R_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar4R, ref acct.Var4R, ref btSave);
		}
		private void cbVar4R_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar4R, e);
		}
		private void cbVar4R_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar4R);
		}
		private void cbVar4R_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar4R, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar5C_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar5C, ref acct.Var5C, ref btSave, skip);
		}
		private void cbVar5C_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar5C, ref acct.Var5C, ref btSave);
		}
		private void cbVar5C_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar5C, e);
		}
		private void cbVar5C_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar5C);
		}
		private void cbVar5C_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar5C, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVar5R_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVar5R, ref acct.Var5R, ref btSave, skip);
		}
		private void cbVar5R_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbVar5R, ref acct.Var5R, ref btSave);
		}
		private void cbVar5R_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVar5R, e);
		}
		private void cbVar5R_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVar5R);
		}
		private void cbVar5R_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVar5R, pub.set.av.colors.ControlFocus.color);
		}

		/// <summary>
		/// Empties the forty account lists. The text each combo shows (the saved account) stays,
		/// so a file export (software 1) keeps its typed account numbers.
		/// </summary>
		private void PopCombosClear() {
			cbTiresR.Items.Clear();
			cbTiresC.Items.Clear();
			cbLaborR.Items.Clear();
			cbLaborC.Items.Clear();
			cbPartsR.Items.Clear();
			cbPartsC.Items.Clear();
			cbSubletR.Items.Clear();
			cbSubletC.Items.Clear();
			cbFluidsR.Items.Clear();
			cbFluidsC.Items.Clear();
			cbMiscPartsR.Items.Clear();
			cbMiscPartsC.Items.Clear();
			cbHazWasteR.Items.Clear();
			cbHazWasteC.Items.Clear();
			cbRdHazR.Items.Clear();
			cbRdHazC.Items.Clear();
			cbStDispR.Items.Clear();
			cbStDispC.Items.Clear();
			cbDispFeeR.Items.Clear();
			cbDispFeeC.Items.Clear();
			cbFETR.Items.Clear();
			cbFETC.Items.Clear();
			cbTireVarR.Items.Clear();
			cbTireVarC.Items.Clear();
			cbVar1R.Items.Clear();
			cbVar1C.Items.Clear();
			cbVar2R.Items.Clear();
			cbVar2C.Items.Clear();
			cbVar3R.Items.Clear();
			cbVar3C.Items.Clear();
			cbVar4R.Items.Clear();
			cbVar4C.Items.Clear();
			cbVar5R.Items.Clear();
			cbVar5C.Items.Clear();
			cbTax.Items.Clear();
			cbDiscount.Items.Clear();
			cbUnDepFunds.Items.Clear();
			cbAR.Items.Clear();
			cbAP.Items.Clear();
			cbAPOffset.Items.Clear();
		}

		/// <summary>
		/// A file export (software 1) writes into the export folder, which must exist.
		/// </summary>
		private bool CheckValidData() {
			// Only software 1 is checked here; every other software value passes. A null path is
			// tested first, and a folder that does not exist fails the same way, for example a
			// path on a drive that has been removed.
			if (acct.Software == 1 && (acct.ExportPath == null || !Directory.Exists(acct.ExportPath))) {
				// On failure the message is shown, then the General tab is brought to the front
				// and tbAcctFolder gets focus, so the user lands on the field to correct before
				// false is returned.
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.acctExportPathInvalid, rw.dll.Properties.Resources.acctExportPathInvalidCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tcAcct.SelectedTab = tpGeneral;
				tbAcctFolder.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Headers and widths of the payment-method grid; the ids and pay type stay hidden and only
		/// the accounts and groups can be edited.
		/// </summary>
		private void FormatGrid() {
			// Returns while the grid has no columns yet. The name lookups below return null for a
			// missing column, and setting Visible on null would throw.
			if (dgv.Columns.Count == 0) return;
			dgv.Columns["PayMethodID"].Visible = false;
			dgv.Columns["PayType"].Visible = false;
			// Title is left-aligned at 200 px, the two account columns are 250 px each, and the
			// three group columns are 50 px and centred.
			pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sPayMethod, true, false, false, 200, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "AcctNo", rw.dll.Properties.Resources.sAccountNo, false, false, false, 250);
			pub.sdr_forms.SetDGVColumn(dgv, "AcctNoOffset", rw.dll.Properties.Resources.acctNoOffset, false, false, false, 250);
			pub.sdr_forms.SetDGVColumn(dgv, "Group1", rw.dll.Properties.Resources.acctGrp1, false, false, false, 50, sdr_forms.ColAlign.Center);
			pub.sdr_forms.SetDGVColumn(dgv, "Group2", rw.dll.Properties.Resources.acctGrp2, false, false, false, 50, sdr_forms.ColAlign.Center);
			pub.sdr_forms.SetDGVColumn(dgv, "Group3", rw.dll.Properties.Resources.acctGrp3, false, false, false, 50, sdr_forms.ColAlign.Center);
			SetGridFormat();
		}

		private void fAcctSet_Load(object sender, EventArgs e) {
			// Fonts are applied before anything is filled, the grid columns are set up before
			// PopGrid runs, and tooltips are set last.
			pub.cMain.SetFont(this);
			SetUpColumns();
			PopFields();
			PopGrid();
			SetToolTips();
		}

		/// <summary>
		/// The tester hides this screen; coming back sets this screen's tips again on the shared
		/// tooltip.
		/// </summary>
		private void fAcctSet_Activated(object sender, EventArgs e) {
			// Activated fires every time the form regains focus, not only after the tester, so the
			// tooltips are reset on every return.
			SetToolTips();
		}

		private void fAcctSet_FormClosing(object sender, FormClosingEventArgs e) {
			// The prompt appears only when some edit has enabled btSave; otherwise the form closes
			// without asking.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgSave, rw.dll.Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						// A failed SaveInfo cancels the close so the entered settings are kept.
						// Cancel, or dismissing the box, falls through to default and also keeps
						// the form open; only No discards the changes.
						if (!SaveInfo()) { e.Cancel = true; return; }
						break;
					case DialogResult.No:
						break;
					default:
						e.Cancel = true;
						return;
				}
			}
			// This is reached only when the close goes ahead, and pub.fAcctSet stops pointing at
			// this closing form. pub.fSettings is shown again only if it is set.
			pub.fAcctSet = null;
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			// A full garbage collection is forced and the close waits for pending finalizers
			// before it returns.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_acct.aspx", null);
		}

		private void llBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			using (FolderBrowserDialog fbd = new FolderBrowserDialog()) {
				// The dialog starts at the current folder text, and only OK replaces it. Setting
				// Text raises tbAcctFolder_TextChanged just as typing does, and the using block
				// disposes the dialog in either case.
				fbd.SelectedPath = tbAcctFolder.Text;
				if (fbd.ShowDialog(this) == DialogResult.OK) tbAcctFolder.Text = fbd.SelectedPath;
			}
		}

		/// <summary>
		/// Opens the QuickBooks Online authorization page, which hands out the access key and
		/// secret typed in below.
		/// </summary>
		private void llAuthQB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			try {
				// Process.Start with a URL opens it with the system's default handler. Any
				// exception is passed to TrapError along with the URL, and the screen stays open.
				System.Diagnostics.Process.Start(pub.cQB.QBAuthURL);
			} catch (Exception ex) {
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, pub.cQB.QBAuthURL, false, ref pub.err);
			}
		}

		private void llShowPass_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			char PassChar = '\0';
			// Each click flips ShowPass. When it becomes true, both boxes get '*' and the link
			// shows secShowPass. When it becomes false, both get '\0', which WinForms treats as no
			// masking, and the link shows secHidePass. After the first click the key box and the
			// secret box are always masked alike.
			if (!ShowPass) {
				ShowPass = true;
				PassChar = '*';
				llShowPass.Text = rw.dll.Properties.Resources.secShowPass;
			} else {
				ShowPass = false;
				llShowPass.Text = rw.dll.Properties.Resources.secHidePass;
			}
			tbQBAccessKey.PasswordChar = PassChar;
			tbQBAccessSecret.PasswordChar = PassChar;
		}

		/// <summary>
		/// The account cells are lists that also take a typed account: the editing combo accepts
		/// text, and a typed value is added to the cell's list so the grid keeps it.
		/// </summary>
		private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			ComboBox cb = e.Control as ComboBox;
			// Only combo editing controls are changed. Text box and check box editors pass through
			// because the cast yields null.
			if (cb != null) cb.DropDownStyle = ComboBoxStyle.DropDown;
		}

		private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
			// This runs before the value is committed. A typed account that is not in this cell's
			// Items is added to that one cell and then set as its value, so the combo cell accepts
			// it. For example, typing 4010 in a row whose list lacks it adds 4010 to that row's
			// cell only.
			DataGridViewComboBoxCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
			if (cell != null && e.FormattedValue != null) {
				string val = e.FormattedValue.ToString();
				if (!cell.Items.Contains(val)) cell.Items.Add(val);
				cell.Value = val;
			}
		}

		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			// A RowIndex below zero means a header change and is ignored; while skip is set,
			// changed values do not count as edits.
			if (!skip && e.RowIndex >= 0) btSave.Enabled = true;
		}

		/// <summary>
		/// A ticked group box counts at once, not only when the cell is left.
		/// </summary>
		private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
			// Only check box cells are committed early. CommitEdit makes CellValueChanged fire at
			// once, and that handler is what enables btSave after a tick.
			if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell)
				dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		/// <summary>
		/// A stored account missing from the fetched list is shown as it is, without an error.
		/// </summary>
		private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e) {
			// Setting ThrowException to false silences every grid data error raised here, whatever
			// its cause.
			e.ThrowException = false;
		}
	}
}
