using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The parts service's labor operations, ticked for its quick-labor list; shown modally by
	/// fPLSettings.
	/// </summary>
	public partial class fPLEpicor : Form {
		private const string HELP_FILE = "set_pl_epicor.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;

		public fPLEpicor() {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fPLEpicor_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			PopGrid();
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttPLEpicorSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPLEpicorClose);
				pub.set.tt.SetToolTip(chkShowSelected, ResourcesTT.ttPLEpicorShowSelected);
				pub.set.tt.SetToolTip(dgv, ResourcesTT.ttPLEpicorShow);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
			}
		}

		private void fPLEpicor_FormClosing(object sender, FormClosingEventArgs e) {
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						SaveInfo();
						break;
					case DialogResult.No:
						break;
					default:
						e.Cancel = true;
						break;
				}
			}
		}

		private void PopGrid() {
			skip = true;
			pub.cRWEpicor.PopEpicorQuickListDGV(pub.CID, ref ds, ref dv, chkShowSelected.Checked, cnn);
			dgv.DataSource = dv;
			if (dgv.Columns.Count != 0) {
				pub.sdr_forms.GetDataGridViewStyle(dgv);
				dgv.Columns["ItemID"].Visible = false;
				pub.sdr_forms.SetDGVColumn(dgv, "Show", "", false, false, false, 40, sdr_forms.ColAlign.Center);
				pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, true, 330, sdr_forms.ColAlign.Left);
				pub.sdr_forms.SetDGVColumn(dgv, "Cat", Resources.sType, true, true, true, 150, sdr_forms.ColAlign.Left);
				pub.sdr_forms.SetDGVColumn(dgv, "Code", "Code", true, true, true, 80, sdr_forms.ColAlign.Left);
			}
			dgv.ClearSelection();
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Marks the ticked operations as the quick labors; all others are cleared.
		/// </summary>
		private void SaveInfo() {
			string err = null;
			pub.cRWEpicor.UpdateEpicorQuickLabors(pub.CID, dgv, cnn, false, ref err);
			btSave.Enabled = false;
			if (pub.set.av.EnableSpeech)
				pub.sdr_forms.Speak(Resources.eLibSSSavedSuccess);
			else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
		}

		private void btSave_Click(object sender, EventArgs e) {
			SaveInfo();
			if (pub.set.opt.AutoCloseSet) Close();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Showing only the chosen ones first keeps the ticks made so far.
		/// </summary>
		private void chkShowSelected_CheckedChanged(object sender, EventArgs e) {
			if (skip) return;
			if (btSave.Enabled) SaveInfo();
			pub.rw.CheckBoxChanged(chkShowSelected, skip);
			PopGrid();
		}

		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (!skip && e.RowIndex >= 0) btSave.Enabled = true;
		}

		private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
			if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell)
				dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}
	}
}
