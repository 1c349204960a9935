using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The payment methods the cashier offers (cash, check, card, ATM and other kinds); new, open and delete, the editor being fPayMethodEdit. The program's own methods cannot be deleted.
	/// </summary>
	public partial class fPayMethodSel : Form {
		private const string HELP_FILE = "set_pay_method_sel.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;
		/// <summary>
		/// Set when the editor opens; the next activation reloads the list and selects the record
		/// edited.
		/// </summary>
		private bool fActivate = false;

		public fPayMethodSel() {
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

		private void fPayMethodSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			chkAllLoc.Visible = pub.set.modules.ML;
			PopGrid();
			dgv.ClearSelection();
			SetButtons();
		}

		private void fPayMethodSel_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
				FindRecord(pub.payMethod.PayMethodID);
			}
			SetToolTips();
			tbSearch.Focus();
		}

		private void fPayMethodSel_FormClosing(object sender, FormClosingEventArgs e) {
			pub.fPayMethodSel = null;
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Reads the list again and shows it.
		/// </summary>
		private void PopGrid() {
			skip = true;
			rw.dll.cPayMethod.PaymentMethod[] arr = pub.cPayMethod.GetPayMethodArray(pub.CID, pub.co.CompanyID, chkShowHidden.Checked, chkAllLoc.Checked, pub.set.modules.ML, cnn, false, ref pub.err);
			DataTable dt = new DataTable("PayMethods");
			dt.Columns.Add("PayMethodID", typeof(int));
			dt.Columns.Add("Title", typeof(string));
			dt.Columns.Add("PayType", typeof(string));
			dt.Columns.Add("Hide", typeof(bool));
			if (arr != null) {
				foreach (rw.dll.cPayMethod.PaymentMethod p in arr)
					dt.Rows.Add(p.PayMethodID, p.Title, pub.cPayMethod.GetPayTypeFromPayTypeID(p.PayType), p.Hide);
			}
			ds = new DataSet();
			ds.Tables.Add(dt);
			dv = new DataView(dt, null, "Title", DataViewRowState.CurrentRows);
			dgv.DataSource = dv;
			FormatGrid();
			lblTotal.Text = Resources.payMethodTotalCS + (dv == null ? 0 : dv.Count).ToString();
			skip = false;
		}

		private void FormatGrid() {
			if (dgv.Columns.Count == 0) return;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			dgv.Columns["PayMethodID"].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sPayMethod, true, true, true, 250, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "PayType", Resources.sType, true, true, true, 120, sdr_forms.ColAlign.Left);
			dgv.Columns["Hide"].Visible = chkShowHidden.Checked;
		}

		/// <summary>
		/// Selects the row of the record with the given id.
		/// </summary>
		private void FindRecord(int ID) {
			dgv.ClearSelection();
			for (int i = 0; i < dgv.Rows.Count; i++) {
				if (Convert.ToInt32(dgv.Rows[i].Cells["PayMethodID"].Value) == ID) {
					dgv.Rows[i].Selected = true;
					dgv.FirstDisplayedScrollingRowIndex = i;
					break;
				}
			}
			SetButtons();
		}

		private void SetButtons() {
			bool sel = dgv.SelectedRows.Count != 0;
			btOpen.Enabled = sel;
			btDelete.Enabled = sel;
			AcceptButton = sel ? btOpen : btNew;
		}

		/// <summary>
		/// Typing narrows the list to the rows whose Title starts with the text.
		/// </summary>
		private void tbSearch_TextChanged(object sender, EventArgs e) {
			if (dv == null) return;
			dv.RowFilter = tbSearch.Text.Trim() == "" ? "" : "Convert([Title], 'System.String') LIKE '" + tbSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "*'";
			dgv.ClearSelection();
			if (dgv.Rows.Count != 0 && tbSearch.Text.Trim() != "") dgv.Rows[0].Selected = true;
			SetButtons();
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter && dgv.SelectedRows.Count != 0) {
				e.SuppressKeyPress = true;
				btOpen_Click(sender, e);
			}
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (!skip) SetButtons();
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count != 0) btOpen_Click(sender, e);
		}

		private void btNew_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "payMethodNoNew", Resources.payMethodSecNoNew)) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
				pub.payMethod = new rw.dll.cPayMethod.PaymentMethod();
				pub.payMethod.Stores = pub.set.modules.ML ? "|" + pub.co.CompanyID + "|" : "";
				pub.cPayMethod.Record = -1;
				OpenEdit();
			}
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "payMethodEdit", Resources.payMethodSecEdit)) {
				pub.cPayMethod.Record = dgv.SelectedRows[0].Index;
				int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["PayMethodID"].Value);
				pub.payMethod = pub.cPayMethod.GetPayMethod(pub.CID, id, cnn, false, ref pub.err);
				OpenEdit();
			}
		}

		/// <summary>
		/// The editor works on the record and brings this list back when it closes.
		/// </summary>
		private void OpenEdit() {
			fActivate = true;
			Visible = false;
			fPayMethodEdit f = new fPayMethodEdit(pub.payMethod);
			f.MdiParent = pub.app.Owner;
			f.Show();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// The program's own methods stay; another is deleted after a question.
		/// </summary>
		private void btDelete_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "payMethodDel", Resources.payMethodSecDel)) return;
			int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["PayMethodID"].Value);
			rw.dll.cPayMethod.PaymentMethod p = pub.cPayMethod.GetPayMethod(pub.CID, id, cnn, false, ref pub.err);
			if (p.Locked || p.PayType == 0) {
				pub.sdr_forms.avMessageBox(this, Resources.payMethodInternal, Resources.msgCantDelete, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				return;
			}
			if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + p.Title + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				pub.cPayMethod.DeletePayMethod(pub.CID, id, cnn, false, ref pub.err);
				pub.set.arrPayMethod = pub.cPayMethod.GetPayMethodArray(pub.CID, pub.co.CompanyID, false, false, pub.set.modules.ML, cnn, false, ref pub.err);
				pub.set.arrPayMethodAll = pub.cPayMethod.GetPayMethodArray(pub.CID, pub.co.CompanyID, true, false, pub.set.modules.ML, cnn, false, ref pub.err);
				pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
				PopGrid();
				dgv.ClearSelection();
				SetButtons();
			}
		}

		private void chkShowHidden_CheckedChanged(object sender, EventArgs e) {
			if (skip) return;
			pub.rw.CheckBoxChanged(chkShowHidden, skip);
			PopGrid();
			dgv.ClearSelection();
			SetButtons();
		}

		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			if (skip) return;
			pub.rw.CheckBoxChanged(chkAllLoc, skip);
			PopGrid();
			dgv.ClearSelection();
			SetButtons();
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btNew, ResourcesTT.ttPayMethodNew);
				pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPayMethodOpen);
				pub.set.tt.SetToolTip(btDelete, ResourcesTT.ttPayMethodDelete);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPayMethodSelClose);
				pub.set.tt.SetToolTip(chkShowHidden, ResourcesTT.ttPayMethodShow);
				pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttPayMethodAllLoc);
			}
		}
	}
}
