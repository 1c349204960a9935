/*
 * Lists time-clock records in a grid for a date range or for all dates: shop punches, or punches
 * on repair orders when the form is built with RO true. Ticking All or changing either date
 * reloads through Range_Changed and PopList, which refills ds and dv, rebinds the grid and resets
 * the buttons. The skip flag keeps Load's own date settings from each starting a reload. Delete
 * acts on the selected row and then reloads, and Print builds a report from the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// The time-clock punches of the store in a date range (or all): the employees' shop time,
	/// or with RO the time clocked on repair orders. Punches can be deleted and the list printed.
	/// </summary>
	public partial class fTimeClockSel : Form {
		private const string HELP_FILE = "emp_time_clock_sel.aspx";
		private const string PRINT_DOC = "TimeClock.pdf";
		/// <summary>
		/// Fixed at construction. It decides which records PopList asks for, the extra grid
		/// columns, the close tooltip and which pub reference is cleared on closing.
		/// </summary>
		private bool ro = false;
		/// <summary>
		/// True only while Load sets the pickers, so Range_Changed ignores those two value changes.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Filled by reference in PopList; dv is the view the grid binds to.
		/// </summary>
		private DataSet ds = null;
		private DataView dv = null;

		public fTimeClockSel(bool RO) {
			InitializeComponent();
			ro = RO;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fTimeClockSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			skip = true;
			// The default range runs from this week's Sunday to today. On a Friday (5), for
			// example, it starts five days back.
			dtStart.Value = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
			dtEnd.Value = DateTime.Today;
			skip = false;
			// A single load runs once both dates are set, rather than one per picker change.
			PopList();
			SetToolTips();
		}

		private void fTimeClockSel_FormClosing(object sender, FormClosingEventArgs e) {
			// Clears whichever pub reference matches this instance's mode.
			if (ro) pub.fTimeClockSelRO = null; else pub.fTimeClockSel = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void PopList() {
			pub.cTimeClock.PopTimeClockDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, chkAll.Checked, ro,
				dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), pub.rwCnnHx.cnn);
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			if (dgv.Columns.Count != 0) {
				// The identifier columns are hidden but kept, since btDelete_Click reads
				// TimeClockID and CompanyID from their cells. Contains skips any column this
				// source lacks.
				foreach (string c in new string[] { "TimeClockID", "CompanyID", "EmpID", "ROLineID", "ROListID" }) {
					if (dgv.Columns.Contains(c)) dgv.Columns[c].Visible = false;
				}
				pub.sdr_forms.SetDGVColumn(dgv, "EmpCode", rw.dll.Properties.Resources.sEmployee, true, true, true, 80, sdr_forms.ColAlign.Left);
				pub.sdr_forms.SetDGVColumn(dgv, "FirstName", rw.dll.Properties.Resources.sFirst, true, true, true, 100, sdr_forms.ColAlign.Left);
				pub.sdr_forms.SetDGVColumn(dgv, "LastName", rw.dll.Properties.Resources.sLast, true, true, true, 100, sdr_forms.ColAlign.Left);
				// The last argument is a format string: d for short date, t for short time, f for
				// fixed-point hours.
				pub.sdr_forms.SetDGVColumn(dgv, "DateIn", rw.dll.Properties.Resources.sDate, true, true, true, 90, sdr_forms.ColAlign.Right, "d");
				pub.sdr_forms.SetDGVColumn(dgv, "TimeIn", rw.dll.Properties.Resources.sTime, true, true, true, 80, sdr_forms.ColAlign.Right, "t");
				pub.sdr_forms.SetDGVColumn(dgv, "TimeOut", rw.dll.Properties.Resources.sOut, true, true, true, 80, sdr_forms.ColAlign.Right, "t");
				pub.sdr_forms.SetDGVColumn(dgv, "Hours", rw.dll.Properties.Resources.sHours, true, true, true, 70, sdr_forms.ColAlign.Right, "f");
				// The estimate, RO number and description columns apply only in RO mode.
				if (ro) {
					pub.sdr_forms.SetDGVColumn(dgv, "EstID", rw.dll.Properties.Resources.sEstNo, true, true, true, 70, sdr_forms.ColAlign.Right);
					pub.sdr_forms.SetDGVColumn(dgv, "ROID", rw.dll.Properties.Resources.sRONo, true, true, true, 70, sdr_forms.ColAlign.Right);
					pub.sdr_forms.SetDGVColumn(dgv, "Desc2", rw.dll.Properties.Resources.sDesc, true, true, true, 200, sdr_forms.ColAlign.Left);
				}
			}
			SetButtons();
		}

		private void SetButtons() {
			// Delete needs a selected row and Print needs any row. The pickers are disabled while
			// All is checked.
			btDelete.Enabled = dgv.SelectedRows.Count != 0;
			btPrint.Enabled = dgv.Rows.Count != 0;
			dtStart.Enabled = !chkAll.Checked;
			dtEnd.Enabled = !chkAll.Checked;
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			SetButtons();
		}

		private void Range_Changed(object sender, EventArgs e) {
			if (!skip) PopList();
		}

		private void btDelete_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["TimeClockID"].Value);
			// The row's own CompanyID is used for loading and deleting, not the current company's.
			int coID = Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value);
			// The record is loaded only to build the confirmation text. The default button is No,
			// so pressing Enter does not delete.
			rw.dll.cTimeClock.TimeClock tc = pub.cTimeClock.GetTimeClock(pub.CID, coID, id, false, pub.rwCnnHx.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
			if (pub.sdr_forms.avMessageBox(this, pub.cTimeClock.GetTimeClockDeleteMsg(tc), rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				pub.cTimeClock.DeleteTimeClock(pub.CID, coID, id, pub.rwCnnHx.cnn, false, ref pub.err);
				pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
				// Reloads so the deleted row leaves the grid and the buttons are reset.
				PopList();
			}
		}

		private void btPrint_Click(object sender, EventArgs e) {
			string start = dtStart.Value.ToShortDateString();
			string end = dtEnd.Value.ToShortDateString();
			// The grid itself is passed to gather the records. The description is All, or the
			// start date, the separator resource and the end date.
			rw.dll.cTimeClock.TimeClock[] arrTC = pub.cTimeClock.GetTimeClockArray(pub.CID, pub.co.CompanyID, dgv, pub.rwCnnHx.cnn);
			rw.dll.cEmp.Payroll[] pr = null;
			string description = chkAll.Checked ? rw.dll.Properties.Resources.sAll : start + rw.dll.Properties.Resources.sTo + end;
			rw.dll.pPrint.PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, null, description, pub.ReportCoString,
				false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			rw.dll.cTimeClock.TimeClockReport rpt = pub.cTimeClock.GetTimeClockRpt(pub.CID, pub.co.CompanyID, arrTC, ref pr, pub.arrEmpAll, start, pub.co.State,
				pub.set.misc.OTStart, false, false, start, end, ro, pub.rwCnnHx.cnn, false, ref pub.err);
			pub.pEmp.PrintTimeClock(rpt, ref pDoc, false, ref pub.err);
		}

		private void btClose_Click(object sender, EventArgs e) {
			// Close is called directly, because setting DialogResult closes a form only when it
			// was shown as a dialog. Esc reaches this button through CancelButton.
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(chkAll, rw.dll.Properties.ResourcesTT.ttTimeClockSelAll);
				pub.set.tt.SetToolTip(dtStart, rw.dll.Properties.ResourcesTT.ttTimeClockSelStart);
				pub.set.tt.SetToolTip(dtEnd, rw.dll.Properties.ResourcesTT.ttTimeClockSelEnd);
				pub.set.tt.SetToolTip(btDelete, rw.dll.Properties.ResourcesTT.ttTimeClockSelDelete);
				pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttTimeClockSelPrint);
				pub.set.tt.SetToolTip(btClose, ro ? rw.dll.Properties.ResourcesTT.ttTimeClockSelCloseRO : rw.dll.Properties.ResourcesTT.ttTimeClockSelClose);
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
