/*
 * Lets the user edit the store's password settings and the access level each protected area needs,
 * then save them. The constructor keeps the company record and a clone of the security array.
 * PopFields copies both into the controls with skip set, so the change handlers ignore that fill.
 * After that, every edit is written straight into co or sec and enables Save. SaveInfo stores both
 * through the shared connection and then refreshes the program-wide copies. Reset and Reset All
 * change the stored levels directly, and Reload reads them back while keeping Save's state.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The store's passwords (whether they are asked for, and the master, manager and user
	/// passwords) and the access level each protected area of the program needs. Reset gives
	/// the selected section, Reset All every area, its default level again.
	/// </summary>
	public partial class fSecurity : Form {
		private const string HELP_FILE = "set_security.aspx";
		/// <summary>
		/// The constructor replaces this with the connection SetCnn returns, and every save, reset
		/// and reload on this form uses it.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		private rw.dll.cCompany.Company co;
		/// <summary>
		/// Grid row i shows sec[i], so row and array indexes must stay in step; the cell handler
		/// and Reset both index sec by row.
		/// </summary>
		private rw.dll.cSecurity.Security[] sec;
		/// <summary>
		/// True while PopFields fills the controls, so the CheckedChanged, TextChanged and
		/// CellValueChanged handlers don't count the fill as an edit.
		/// </summary>
		private bool skip = false;
		private bool ShowPass = false;

		public fSecurity(rw.dll.cCompany.Company Co, rw.dll.cSecurity.Security[] Sec) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			co = Co;
			// The levels are edited on a copy; the program keeps the saved ones.
			sec = Sec == null ? new rw.dll.cSecurity.Security[0] : (rw.dll.cSecurity.Security[])Sec.Clone();
		}

		/// <summary>
		/// F1 opens this form's help page, and returning true stops further handling of the key.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fSecurity_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			SetUpColumns();
			PopFields();
			SetToolTips();
			// In demo mode the passwords and the grid stay visible but can't be changed.
			if (pub.set.modules.Demo) {
				gbPasswords.Enabled = false;
				dgv.Enabled = false;
			}
		}

		private void fSecurity_FormClosing(object sender, FormClosingEventArgs e) {
			// Save is enabled only after an unsaved edit, so it serves as the dirty flag. Yes
			// saves and keeps the form open if saving fails. No discards the edits. Cancel keeps
			// the form open.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (!SaveInfo()) { e.Cancel = true; return; }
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

		/// <summary>
		/// One row per protected area, in the order of the array: its section, description and
		/// the level it needs (a list of the access levels).
		/// </summary>
		private void SetUpColumns() {
			dgv.Columns.Add("Section", "Section");
			dgv.Columns.Add("Desc", Resources.sDesc);
			DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
			col.Name = "AccessLevel";
			col.HeaderText = "Access Level";
			// Items are added in level order, so an item's index equals the level it names: level
			// 3 is item 3. dgv_CellValueChanged relies on this to turn the chosen text back into a
			// number.
			for (int i = 0; i <= 5; i++) col.Items.Add(pub.cSecurity.GetAccessLevel(i));
			dgv.Columns.Add(col);
			dgv.Columns["Section"].ReadOnly = true;
			dgv.Columns["Desc"].ReadOnly = true;
			dgv.Columns["Section"].Width = 180;
			dgv.Columns["Desc"].Width = 400;
			dgv.Columns["AccessLevel"].Width = 200;
		}

		private void PopFields() {
			skip = true;
			chkUsePasswords.Checked = co.UsePasswords;
			tbMasterPass.Text = co.MasterPassword;
			tbManagerPass.Text = co.ManagerPassword;
			tbUserPass.Text = co.UserPassword;
			// Rows are rebuilt from sec in array order, which keeps row index equal to array
			// index.
			dgv.Rows.Clear();
			for (int i = 0; i < sec.Length; i++)
				dgv.Rows.Add(sec[i].Section, sec[i].Desc, pub.cSecurity.GetAccessLevel(sec[i].AccessLevel));
			dgv.ClearSelection();
			pub.rw.SetUpdated(lblUpdated, co.Updated);
			// The freshly filled values count as saved, so Save starts disabled.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the passwords with the store's record and the levels of every area.
		/// </summary>
		private bool SaveInfo() {
			// Once the program has expired, nothing is saved and the form stays dirty.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			// The timestamp is set before saving, so the stored record carries it.
			co.Updated = DateTime.Now.ToString();
			// The levels are saved only if the company saved, because && stops at the first false.
			// Either failure returns false and leaves Save enabled.
			if (pub.cCo.SaveCompany(pub.CID, co.CompanyID, ref co, false, false, cnn, false, ref pub.err)
				&& pub.cSecurity.SaveSecurity(pub.CID, ref sec, cnn, false, ref pub.err)) {
				// The program's current company is replaced only when this form edited that same
				// company.
				if (co.CompanyID == pub.co.CompanyID) pub.co = co;
				// The program-wide levels are read back from the database rather than taken from
				// sec.
				pub.set.sec = pub.cSecurity.GetSecurityArray(pub.CID, cnn, false, ref pub.err);
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.sSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					pub.rw.SetUpdated(lblUpdated, co.Updated);
					btClose.Focus();
				}
			}
		}

		/// <summary>
		/// The areas of the selected row's section go back to their default levels.
		/// </summary>
		private void btReset_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			// The selected row's index picks the sec entry, and that entry's section is reset in
			// the database at once, without waiting for Save.
			pub.cSecurity.ResetSecSection(pub.CID, sec[dgv.SelectedRows[0].Index].Section, cnn, false, ref pub.err);
			Reload();
		}

		private void btResetAll_Click(object sender, EventArgs e) {
			// The confirmation defaults to No, and anything but Yes leaves the levels alone.
			if (pub.sdr_forms.avMessageBox(this, ResourcesTT.ttSecResetAll, Resources.msgSecResetCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes) return;
			pub.cSecurity.ResetSecAll(pub.CID, cnn, false, ref pub.err);
			Reload();
		}

		private void Reload() {
			// PopFields always disables Save, so its state is restored afterwards. Password edits
			// still sit in co, are shown again by the refill and remain pending.
			bool changed = btSave.Enabled;
			// A null result becomes an empty array, so the grid simply shows no rows.
			sec = pub.cSecurity.GetSecurityArray(pub.CID, cnn, false, ref pub.err) ?? new rw.dll.cSecurity.Security[0];
			// The program-wide copy gets its own clone, so later edits to sec don't reach it.
			pub.set.sec = (rw.dll.cSecurity.Security[])sec.Clone();
			PopFields();
			btSave.Enabled = changed;
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void llShowPass_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			ShowPass = !ShowPass;
			// '\0' shows the text plainly and '*' masks every character.
			char c = ShowPass ? '\0' : '*';
			tbMasterPass.PasswordChar = c;
			tbManagerPass.PasswordChar = c;
			tbUserPass.PasswordChar = c;
			llShowPass.Text = ShowPass ? Resources.secHidePass : Resources.secShowPass;
		}

		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			// This ignores the fill, the header row (index -1) and the two read-only columns.
			if (skip || e.RowIndex < 0 || dgv.Columns[e.ColumnIndex].Name != "AccessLevel") return;
			object v = dgv.Rows[e.RowIndex].Cells["AccessLevel"].Value;
			// The chosen text is looked up among the items, and its index is the level. A null
			// value, or one not in the list (IndexOf gives -1), becomes 0. For example, picking
			// the fourth item stores 3.
			sec[e.RowIndex].AccessLevel = v == null ? 0 : Math.Max(0, ((DataGridViewComboBoxColumn)dgv.Columns["AccessLevel"]).Items.IndexOf(v));
			pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
			btSave.Enabled = true;
		}

		private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
			// Committing at once makes CellValueChanged fire as soon as a level is picked, not
			// when the cell is left.
			if (dgv.IsCurrentCellDirty) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e) {
			// Values the grid can't take are dropped without its error dialog.
			e.ThrowException = false;
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			btReset.Enabled = dgv.SelectedRows.Count != 0;
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The shared tooltip is cleared first, so tips from the previous form don't
				// remain.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttSecSave);
				pub.set.tt.SetToolTip(btReset, ResourcesTT.ttSecReset);
				pub.set.tt.SetToolTip(btResetAll, ResourcesTT.ttSecResetAll);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttSecClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(chkUsePasswords, ResourcesTT.ttSecPasswords);
				pub.set.tt.SetToolTip(tbMasterPass, ResourcesTT.ttSecMasterPass);
				pub.set.tt.SetToolTip(tbManagerPass, ResourcesTT.ttSecManagerPass);
				pub.set.tt.SetToolTip(tbUserPass, ResourcesTT.ttSecUserPass);
				pub.set.tt.SetToolTip(llShowPass, ResourcesTT.ttSecShowPass);
			}
		}

		private void chkUsePasswords_CheckedChanged(object sender, EventArgs e) {
			// CheckBoxChanged receives skip so the fill isn't taken as an edit; the flag goes into
			// co by ref.
			pub.rw.CheckBoxChanged(chkUsePasswords, ref co.UsePasswords, btSave, skip);
		}

		private void tbMasterPass_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbMasterPass, pub.set.av.colors.ControlFocus.color);
		}

		private void tbMasterPass_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbMasterPass);
		}

		private void tbMasterPass_TextChanged(object sender, EventArgs e) {
			// The text is written straight into co's field through ref; only SaveInfo stores it.
			if (!skip) pub.rw.TextBoxChanged(tbMasterPass, ref co.MasterPassword, ref btSave);
		}

		private void tbManagerPass_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbManagerPass, pub.set.av.colors.ControlFocus.color);
		}

		private void tbManagerPass_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbManagerPass);
		}

		private void tbManagerPass_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbManagerPass, ref co.ManagerPassword, ref btSave);
		}

		private void tbUserPass_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbUserPass, pub.set.av.colors.ControlFocus.color);
		}

		private void tbUserPass_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbUserPass);
		}

		private void tbUserPass_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbUserPass, ref co.UserPassword, ref btSave);
		}

	}
}
