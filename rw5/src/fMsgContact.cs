/*
 * Runs the instant-message window between employees. Load calls PopList, which refreshes the
 * logged-in employee, binds the employee list and marks every row whose EmpID appears between
 * pipes in that employee's NewMsg string. Selecting a row loads that employee into the shared
 * contact field. If that contact was unread, the selection clears the mark in the database, in
 * memory and on screen. PopMsg then redraws the conversation. Send and Delete act on the same
 * contact and redraw it too. The skip flag stops selection events raised during rebinding from
 * counting as the user's choice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Instant messages between employees. The contacts are the store's (or, with All Locations,
	/// every store's) active employees; those with unread messages for the logged-in employee
	/// show underlined. Picking a contact shows the conversation and marks it read; Send adds a
	/// message, Delete removes the whole conversation.
	/// </summary>
	public partial class fMsgContact : Form {
		private const string HELP_FILE = "emp_msg.aspx";
		/// <summary>
		/// PopEmpMsgDGV fills both by reference, and dv becomes the grid's data source.
		/// </summary>
		private DataSet ds = null;
		private DataView dv = null;
		/// <summary>
		/// The contact being shown. An EmpID of 0 means none: the conversation is blank and Send
		/// and Delete are disabled.
		/// </summary>
		private rw.dll.cEmp.Employee contact;
		private bool skip = false;

		public fMsgContact() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fMsgContact_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			chkAllLoc.Visible = pub.set.modules.ML;
			PopList();
			SetToolTips();
		}

		private void fMsgContact_FormClosing(object sender, FormClosingEventArgs e) {
			// Clears the shared reference to this form held in pub before the data is released.
			pub.fMsgContact = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void PopList() {
			// Reloads the logged-in employee so that its NewMsg string is current before rows are
			// marked below.
			pub.login.emp = pub.cEmp.GetEmp(pub.CID, pub.login.emp.EmpID, pub.rwCnn.cnn, false, ref pub.err);
			pub.cEmp.PopEmpMsgDGV(pub.CID, pub.co.CompanyID, chkAllLoc.Checked, pub.set.modules.ML, pub.set.opt.FirstLast, ref ds, ref dv, pub.rwCnn.cnn);
			skip = true;	// the list's own filling selects a row: only a contact the user picks is read
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			if (dgv.Columns.Count != 0) {
				// Hidden columns keep their data, and EmpID is still read from its cells to find
				// the contact.
				foreach (string c in new string[] { "EmpID", "NewMsg", "Stores" }) dgv.Columns[c].Visible = false;
				pub.sdr_forms.SetDGVColumn(dgv, "EmpCode", rw.dll.Properties.Resources.sEmployee, true, true, true, 70, sdr_forms.ColAlign.Left);
				pub.sdr_forms.SetDGVColumn(dgv, "FirstName", rw.dll.Properties.Resources.sFirst, true, true, true, 90, sdr_forms.ColAlign.Left);
				pub.sdr_forms.SetDGVColumn(dgv, "LastName", rw.dll.Properties.Resources.sLast, true, true, true, 90, sdr_forms.ColAlign.Left);
				string newMsg = pub.login.emp.NewMsg ?? "";
				foreach (DataGridViewRow row in dgv.Rows) {
					// The pipes on both sides stop one id from matching inside another. With
					// NewMsg "|12|5|", id 2 searches for "|2|" and misses, while id 12 finds
					// "|12|".
					if (newMsg.IndexOf("|" + Convert.ToString(row.Cells["EmpID"].Value) + "|") != -1)
						row.DefaultCellStyle.Font = new Font(dgv.RowsDefaultCellStyle.Font, FontStyle.Bold | FontStyle.Underline);
				}
			}
			dgv.ClearSelection();
			skip = false;
			// After rebinding, no row is selected. Resetting to an empty employee blanks the
			// conversation, even one that was open before All Locations was toggled.
			contact = new rw.dll.cEmp.Employee();
			PopMsg();
		}

		/// <summary>
		/// The conversation with the chosen contact, oldest first.
		/// </summary>
		private void PopMsg() {
			StringBuilder sb = new StringBuilder();
			if (contact.EmpID != 0) {
				rw.dll.cMsg.Message[] arrMsg = pub.cMsg.GetMsgArray(pub.CID, pub.login.emp.EmpID, contact.EmpID, pub.rwCnnMsg.cnn, false, ref pub.err);
				if (arrMsg != null) {
					foreach (rw.dll.cMsg.Message m in arrMsg) {
						// Labels each message with the logged-in employee's code when they sent
						// it, otherwise with the contact's code.
						string from = m.empFrom.EmpID == pub.login.emp.EmpID ? pub.login.emp.EmpCode : contact.EmpCode;
						sb.Append(m.MsgDate + "  " + from + ":\r\n" + m.Msg + "\r\n\r\n");
					}
				}
			}
			tbMsgs.Text = sb.ToString();
			// Putting the caret at the end and scrolling to it keeps the newest message in view.
			tbMsgs.SelectionStart = tbMsgs.Text.Length;
			tbMsgs.ScrollToCaret();
			gbMsg.Text = contact.EmpCode;
			btSend.Enabled = contact.EmpID != 0;
			llDelete.Enabled = contact.EmpID != 0;
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			// Also returns when nothing is selected, as after ClearSelection, so the current
			// contact stays unchanged.
			if (skip || dgv.SelectedRows.Count == 0) return;
			int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["EmpID"].Value);
			contact = pub.cEmp.GetEmp(pub.CID, id, pub.rwCnn.cnn, false, ref pub.err);
			// Only an unread contact reaches the database. The in-memory string is then updated so
			// that selecting the same row again skips this step, and the row's font goes back to
			// normal.
			if ((pub.login.emp.NewMsg ?? "").IndexOf("|" + id + "|") != -1) {
				pub.cEmp.ChangeEmpNewMsgRead(pub.CID, pub.login.emp, id, pub.rwCnn.cnn, false, ref pub.err);
				pub.login.emp.NewMsg = pub.cMsg.GetNewMessageStringRead(pub.login.emp.NewMsg, id);
				dgv.SelectedRows[0].DefaultCellStyle.Font = dgv.RowsDefaultCellStyle.Font;
			}
			PopMsg();
		}

		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			PopList();
		}

		private void btSend_Click(object sender, EventArgs e) {
			// Whitespace-only text is ignored, and the text is trimmed before it is sent.
			if (contact.EmpID == 0 || tbMsg.Text.Trim() == "") return;
			rw.dll.cMsg.Message msg = new rw.dll.cMsg.Message();
			// Fetches the recipient again by id, while the sender is the in-memory logged-in
			// employee.
			msg.empTo = pub.cEmp.GetEmp(pub.CID, contact.EmpID, pub.rwCnn.cnn, false, ref pub.err);
			msg.empFrom = pub.login.emp;
			msg.Msg = tbMsg.Text.Trim();
			pub.cMsg.SendMsg(pub.CID, ref msg, pub.rwCnn.cnn, pub.rwCnnMsg.cnn, false, ref pub.err);
			pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			// The input box is emptied, and PopMsg reloads the conversation over the message
			// connection.
			tbMsg.Text = "";
			PopMsg();
		}

		private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (contact.EmpID == 0) return;
			// Button2 makes No the default, so a stray Enter does not delete.
			if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + contact.EmpCode + "'?", rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				// The contact stays chosen, so the PopMsg below redraws that conversation after
				// the delete.
				pub.cMsg.DeleteAllMsg(pub.CID, pub.login.emp.EmpID, contact.EmpID, pub.rwCnnMsg.cnn, false, ref pub.err);
				pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
				PopMsg();
			}
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(dgv, rw.dll.Properties.ResourcesTT.ttMsgTo);
				pub.set.tt.SetToolTip(chkAllLoc, rw.dll.Properties.ResourcesTT.ttMsgAllLoc);
				pub.set.tt.SetToolTip(tbMsgs, rw.dll.Properties.ResourcesTT.ttMsgFrom);
				pub.set.tt.SetToolTip(tbMsg, rw.dll.Properties.ResourcesTT.ttMsgMsg);
				pub.set.tt.SetToolTip(btSend, rw.dll.Properties.ResourcesTT.ttMsgSend);
				pub.set.tt.SetToolTip(llDelete, rw.dll.Properties.ResourcesTT.ttMsgDel);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttMsgSelClose);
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
