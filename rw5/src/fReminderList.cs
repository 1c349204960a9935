/*
 * Shows a list of reminder rows and lets the user open, clear or print them. PopList loads rows
 * through pub.cRO into the ds/dv pair, binds dv to the grid and styles its columns, and
 * Range_Changed calls it whenever the All box or either date picker changes. SetButtons runs after
 * every reload and selection change, so button and picker states always follow the current grid.
 * Open and Remove both read the hidden CompanyID and ROListID cells of the single selected row.
 * Remove reloads the list once the change is made.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// The follow-up reminders: finished orders whose follow-up date falls in the range (or all
	/// of them). Open shows the order, Remove clears its follow-up, Print lists them.
	/// </summary>
	public partial class fReminderList : Form {
		private const string HELP_FILE = "co_reminder_list.aspx";
		private const string PRINT_DOC = "ReminderList.pdf";
		/// <summary>
		/// Both are passed by ref to PopReminderListDGV on every reload, and dv becomes the grid's
		/// DataSource.
		/// </summary>
		private DataSet ds = null;
		private DataView dv = null;
		/// <summary>
		/// True only while Load sets both pickers, so their ValueChanged events do not each trigger
		/// a reload; PopList then runs once.
		/// </summary>
		private bool skip = false;

		public fReminderList() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// F1 anywhere on the form opens the same help page as the Help link; returning true
			// stops the key from being processed further.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fReminderList_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			skip = true;
			// The default range is the last seven days: a start of today minus 7 days and an end
			// of today.
			dtStart.Value = DateTime.Today.AddDays(-7);
			dtEnd.Value = DateTime.Today;
			skip = false;
			PopList();
			SetToolTips();
		}

		private void fReminderList_FormClosing(object sender, FormClosingEventArgs e) {
			// Clears the shared reference along with the local data objects before forcing a
			// collection.
			pub.fReminderList = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void PopList() {
			// The dates go in as short date strings; the All flag is passed on its own, so the
			// dates are sent even when it is checked.
			pub.cRO.PopReminderListDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, chkAll.Checked,
				dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), pub.set.opt.FirstLast, pub.rwCnnHx.cnn);
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			// Column setup is skipped when nothing was bound. ROListID and CompanyID stay hidden
			// rather than removed because Open and Remove read them.
			if (dgv.Columns.Count != 0) {
				dgv.Columns["ROListID"].Visible = false;
				dgv.Columns["CompanyID"].Visible = false;
				pub.sdr_forms.SetDGVColumn(dgv, "FollowUpDate", rw.dll.Properties.Resources.reminderFollowUp, true, true, true, 100, sdr_forms.ColAlign.Right, "d");
				pub.sdr_forms.SetDGVColumn(dgv, "EstID", rw.dll.Properties.Resources.sEstNo, true, true, true, 70, sdr_forms.ColAlign.Right);
				pub.sdr_forms.SetDGVColumn(dgv, "ROID", rw.dll.Properties.Resources.sRONo, true, true, true, 70, sdr_forms.ColAlign.Right);
				pub.sdr_forms.SetDGVColumn(dgv, "CTID", rw.dll.Properties.Resources.sCTNo, true, true, true, 70, sdr_forms.ColAlign.Right);
				pub.sdr_forms.SetDGVColumn(dgv, "Cust", rw.dll.Properties.Resources.sCustomer, true, true, true, 180, sdr_forms.ColAlign.Left);
				pub.sdr_forms.SetDGVColumn(dgv, "Veh", rw.dll.Properties.Resources.sVehicle, true, true, true, 200, sdr_forms.ColAlign.Left);
				pub.sdr_forms.SetDGVColumn(dgv, "Total", rw.dll.Properties.Resources.sTotalD, true, true, true, 80, sdr_forms.ColAlign.Right, "f");
			}
			// AllowUserToAddRows is off, so Rows.Count holds only data rows and no blank new row.
			lblTotal.Text = rw.dll.Properties.Resources.reminderListTotalCS + dgv.Rows.Count.ToString();
			SetButtons();
		}

		private void SetButtons() {
			// MultiSelect is off, so at most one row is selected, and Open and Remove act on
			// SelectedRows[0].
			bool sel = dgv.SelectedRows.Count != 0;
			btOpen.Enabled = sel;
			btRemove.Enabled = sel;
			btPrint.Enabled = dgv.Rows.Count != 0;
			dtStart.Enabled = !chkAll.Checked;
			dtEnd.Enabled = !chkAll.Checked;
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			SetButtons();
		}

		private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			// RowIndex is -1 for the column header, so double-clicking a header does not open
			// anything.
			if (e.RowIndex >= 0) btOpen_Click(sender, e);
		}

		private void Range_Changed(object sender, EventArgs e) {
			if (!skip) PopList();
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			DataGridViewRow row = dgv.SelectedRows[0];
			// The company comes from the row itself, not from pub.co.CompanyID.
			pub.cRO.GetRO(pub.CID, Convert.ToInt32(row.Cells["CompanyID"].Value), Convert.ToInt32(row.Cells["ROListID"].Value),
				ref pub.roListHx, ref pub.roDetHx, false, false, null, pub.rwCnnHx.cnn, false, ref pub.err);
			pub.cMain.ShowRO(9, pub.roListHx, pub.roDetHx, true, true);
		}

		private void btRemove_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reminderMsgDel, rw.dll.Properties.Resources.reminderMsgDelCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				DataGridViewRow row = dgv.SelectedRows[0];
				// Sends 0 as the new follow-up value, then PopList rebuilds the grid and the
				// total.
				pub.cRO.ChangeFollowUpReminder(pub.CID, Convert.ToInt32(row.Cells["CompanyID"].Value), Convert.ToInt32(row.Cells["ROListID"].Value), 0, pub.rwCnnHx.cnn, false, ref pub.err);
				pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
				PopList();
			}
		}

		private void btPrint_Click(object sender, EventArgs e) {
			rw.dll.cRO.ROListReport rpt = new rw.dll.cRO.ROListReport();
			// The array is built from the grid, so the printout follows the rows currently shown.
			rpt.roList = pub.cRO.GetROListArray(pub.CID, pub.co.CompanyID, dgv, true, pub.rwCnnHx.cnn);
			rpt.FirstLast = pub.set.opt.FirstLast;
			rpt.Hx = true;
			rpt.Type = (int)rw.dll.pRO.ROListTypeEnum.toReminder;
			// The description is either the All text or the start date, the sTo text and the end
			// date.
			string description = chkAll.Checked ? rw.dll.Properties.Resources.sAll : dtStart.Value.ToShortDateString() + rw.dll.Properties.Resources.sTo + dtEnd.Value.ToShortDateString();
			rw.dll.pPrint.PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, rw.dll.Properties.Resources.reminderFollowUp, description, pub.ReportCoString,
				false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			pub.pRO.PrintROList(rpt, ref pDoc, false, ref pub.err);
		}

		private void btClose_Click(object sender, EventArgs e) {
			// btClose is also the CancelButton, so pressing Esc reaches this handler as well.
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(chkAll, rw.dll.Properties.ResourcesTT.ttReminderAll);
				pub.set.tt.SetToolTip(dtStart, rw.dll.Properties.ResourcesTT.ttReminderStart);
				pub.set.tt.SetToolTip(dtEnd, rw.dll.Properties.ResourcesTT.ttReminderEnd);
				pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttReminderOpen);
				pub.set.tt.SetToolTip(btRemove, rw.dll.Properties.ResourcesTT.ttReminderRemove);
				pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttReminderPrint);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttReminderClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
