/*
 * Lists inspection questions of one category, or of every category while chkShowAll is checked, in
 * a grid from which the user opens, adds, deletes, reorders and prints them. Each reload fills
 * arrQuestion from pub.cInspectQst.GetQuestionArray, PopGrid adds one row per element in order,
 * and FindRecord reselects pub.qst.QuestionID through that shared index. Open and New hide this
 * form, set fActivate and show fInspectQstEdit on the shared pub.qst, so the next Activated
 * reloads the list. Up and Down reorder arrQuestion in memory and enable llSave. SaveInfo stores
 * that order, and CheckSave asks about it on closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using System.Data.OleDb;


namespace rw5
{
	/// <summary>
	/// Shared state passes through pub. pub.qst is the question being opened or created,
	/// pub.cInspectQst.Record is its grid row, and pub.set.inspectQst is the saved list.
	/// </summary>
	public class fInspectQstSel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlQuestion;
		internal System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.GroupBox gbSearch;
		private System.Windows.Forms.Button btDown;
		private System.Windows.Forms.LinkLabel llPrint;
		private System.Windows.Forms.Button btUp;
		private System.Windows.Forms.Button btNew;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.CheckBox chkShowAll;
		private System.Windows.Forms.LinkLabel llSave;
		private System.Windows.Forms.LinkLabel llDelete;
		private System.Windows.Forms.Panel pnlNoData;
		private System.Windows.Forms.Label lblClickNew;
		private System.Windows.Forms.PictureBox pbNew;
		private System.Windows.Forms.Label lblNoData;
		private System.Windows.Forms.Label lblTotal;
		internal System.Windows.Forms.CheckBox chkAllLoc;

		/// <summary>
		/// Replaced in the constructor by pub.cMain.SetCnn(false). Every load, delete, print and
		/// save on this form passes this connection.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// Set from the constructor argument. Its Title goes into the window caption, and it
		/// becomes the category of new questions. The list queries filter by pub.cat.CategoryID,
		/// not by this field.
		/// </summary>
		private rw.dll.cInspectCat.Category cat = new rw.dll.cInspectCat.Category();
		/// <summary>
		/// Backs the grid in display order, so row i shows arrQuestion[i]. Null shows pnlNoData.
		/// MoveUp and MoveDown replace it with a reordered copy.
		/// </summary>
		private rw.dll.cInspectQst.Questions[] arrQuestion = null;
		/// <summary>
		/// True while the grid is rebuilt; the checkbox handlers then skip their reload and sound.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set before this form hides for the edit form, and on Load, so the next Activated reloads
		/// the list from the database and reselects pub.qst.QuestionID.
		/// </summary>
		private bool fActivate = false;

		private System.ComponentModel.IContainer components = null;

		public fInspectQstSel(rw.dll.cInspectCat.Category Category)
		{
			InitializeComponent();

			// Header font and row height come from shared settings and override the designer's
			// RowTemplate height of 20.
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;

			// database connection
			cnn = pub.cMain.SetCnn(false);

			// SetUpForm reads cat.Title, so cat must be assigned first.
			cat = Category;
			SetUpForm();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) 
		{
			switch (keyData) 
			{
				// Return runs the current AcceptButton action directly. Open needs a selected row
				// because btOpen_Click reads SelectedRows[0]. Returning true keeps the key from
				// reaching other controls.
				case Keys.Return:
					// At most one of these runs, because AcceptButton holds a single button. With
					// no AcceptButton set, or with Open as default and no row selected, Return
					// does nothing but is still consumed.
					if (AcceptButton == btNew) btNew_Click(null, null);
					if (AcceptButton == btOpen && dgv.SelectedRows.Count != 0) btOpen_Click(null, null);
					return true;

				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_inspect_qst_sel.aspx", null);
					return true;
			}
			// Other keys return false without calling base.ProcessCmdKey.
			return false;
		}

        // **********************************************************************
        // ***** FORM EVENTS
        // **********************************************************************
        private void btClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btDown_Click(object sender, System.EventArgs e)
		{
			// The move goes ahead only when ShowPassword passes for the user's access level under
			// the qstMove key. The same key guards btUp.
			if (pub.cMain.ShowPassword(
				this, pub.login.emp.AccessLevelID
				, "qstMove", rw.dll.Properties.Resources.catSecNoNew))
			{
				// The button is enabled only when a row is selected, so SelectedRows[0] exists.
				MoveDown(dgv.SelectedRows[0].Index);
			}
		
		}

		private void btNew_Click(object sender, System.EventArgs e)
		{
			if (pub.cMain.ShowPassword(
				this, pub.login.emp.AccessLevelID
				, "qstNoNew", rw.dll.Properties.Resources.qstSecNoNew))
			{
				// play sound
				pub.sdr_forms.PlaySound(
					pub.set.av.sound.New.Play
					, pub.set.av.sound.New.Filename);

				// pull a new question to store
				pub.qst = new cInspectQst.Questions();
				// -1 marks no grid row as current for the new question.
				pub.cInspectQst.Record = -1;

				//set the category
				pub.qst.cat = cat;
				// fActivate is set before hiding. When this form is activated again after the edit
				// form, the list reloads and includes the new question.
				fActivate = true;
				this.Visible = false;
				// The edit form receives pub.qst, whose QuestionID FindRecord uses to reselect a
				// row after that reload.
				fInspectQstEdit fQ = new fInspectQstEdit(pub.qst);
				fQ.MdiParent = pub.app.Owner;
				fQ.Show();
			}
		}

		private void btOpen_Click(object sender, System.EventArgs e)
		{
			if (pub.cMain.ShowPassword(
				this, pub.login.emp.AccessLevelID
				, "qstEdit", rw.dll.Properties.Resources.qstSecEdit))
			{
				// Needs a selected row. Return and double-click check for one, and btOpen is
				// disabled without one. pub.qst becomes the full record that is passed to the edit
				// form.
				GetQuestion(true);

				// set up for Quest Edit
				fActivate = true;
				this.Visible = false;
				fInspectQstEdit fQ = new fInspectQstEdit(pub.qst);
				fQ.MdiParent = pub.app.Owner;
				fQ.Show();
			}
		}

		private void btUp_Click(object sender, System.EventArgs e)
		{
			if (pub.cMain.ShowPassword
				(this, pub.login.emp.AccessLevelID
				, "qstMove", rw.dll.Properties.Resources.catSecNoNew))
			{
				MoveUp(dgv.SelectedRows[0].Index);
			}
		}

		private void chkAllLoc_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!skip)
			{
				// Remember the selected question before reloading, so FindRecord can select it
				// again after PopGrid clears the selection.
				if (dgv.SelectedRows.Count != 0)
					pub.qst.QuestionID = System.Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["QuestionID"].Value);

				// Show All asks for category 0, and otherwise for pub.cat.CategoryID. In this
				// handler the fifth argument is chkAllLoc.Checked.
				if (chkShowAll.Checked)
					arrQuestion = pub.cInspectQst.GetQuestionArray(
						pub.CID
						, pub.co.CompanyID
						, 0
						, pub.set.inspectCat
						, chkAllLoc.Checked
						, pub.set.modules.ML
						, cnn
						, false
						, ref pub.err);
				else
					arrQuestion = pub.cInspectQst.GetQuestionArray(
						pub.CID
						, pub.co.CompanyID
						, pub.cat.CategoryID
						, pub.set.inspectCat
						, chkAllLoc.Checked
						, pub.set.modules.ML
						, cnn
						, false
						, ref pub.err);
				// PopGrid clears the selection, so FindRecord must come after it to reselect the
				// remembered question.
				PopGrid();
				FindRecord(pub.qst.QuestionID);

				pub.sdr_forms.PlaySound(
					pub.set.av.sound.Select.Play
					, pub.sdr_forms.GetChkSound(
					chkAllLoc.Checked
					, pub.set.av.sound.Select.Filename
					, pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkShowAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// skip only silences the sound. The reload and resize below run either way.
			if (!skip)
				pub.sdr_forms.PlaySound(
					pub.set.av.sound.Select.Play
					, pub.sdr_forms.GetChkSound(
					chkShowAll.Checked
					, pub.set.av.sound.Select.Filename
					, pub.set.av.sound.Unselect.Filename));

			if (chkShowAll.Checked)
			{
				// The checked branch asks with category 0 instead of pub.cat.CategoryID.
				arrQuestion = pub.cInspectQst.GetQuestionArray(
					pub.CID
					, pub.co.CompanyID
					, 0
					, pub.set.inspectCat
					, chkShowAll.Checked
					, pub.set.modules.ML
					, cnn
					, false
					, ref pub.err);
				// Show All drops the category title from the caption. The unchecked branch
				// restores it from cat.Title.
				this.Text = rw.dll.Properties.Resources.inspectQstSel;
				// The form grows 300 and moves left 150 to stay centred. The unchecked branch
				// undoes exactly these amounts, so both branches must change together.
				this.Width += 300;
				pnlQuestion.Width += 300;
				gbSearch.Width += 300;
				dgv.Width += 300;
				llDelete.Left += 300;
				this.Left -= 150;


			}
			else
			{
				arrQuestion = pub.cInspectQst.GetQuestionArray(
					pub.CID
					, pub.co.CompanyID
					, pub.cat.CategoryID
					, pub.set.inspectCat
					, chkShowAll.Checked
					, pub.set.modules.ML
					, cnn
					, false
					, ref pub.err);
				this.Text = rw.dll.Properties.Resources.inspectQstSel + " - " + cat.Title;
				this.Width -= 300;
				pnlQuestion.Width -= 300;
				gbSearch.Width -= 300;
				dgv.Width -= 300;
				llDelete.Left -= 300;
				this.Left += 150;
			}
			PopGrid();
			FindRecord(pub.qst.QuestionID);
		}

		private void dgv_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1)
			{
				pub.cInspectQst.Record = e.RowIndex;
				pub.qst.QuestionID = (System.Convert.ToInt32(dgv.Rows[pub.cInspectQst.Record].Cells["QuestionID"].Value));
			}
		}

		private void dgv_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click while no row is selected does nothing.
			if (dgv.SelectedRows.Count != 0)
				btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, System.EventArgs e)
		{
			if (dgv.SelectedRows.Count != 0)
			{
				// Reordering and delete are offered only for the one-category list outside demo
				// mode. Up needs a row above, and Down needs a row below.
				if (!pub.set.modules.Demo && !chkShowAll.Checked)
				{
					llDelete.Enabled = true;
					// Example with 3 rows: row 0 enables only Down, row 1 enables both, and row 2
					// enables only Up. A single row enables neither.
					if (dgv.SelectedRows[0].Index != 0 && dgv.Rows.Count > 1)
					{
						btUp.Enabled = true;
					}
					else
					{
						btUp.Enabled = false;
					}
					if (dgv.SelectedRows[0].Index != dgv.Rows.Count - 1 && dgv.Rows.Count > 1)
					{
						btDown.Enabled = true;
					}
					else
					{
						btDown.Enabled = false;
					}
				}
				btOpen.Enabled = true;
				// SetButtons(true) makes Open the Return target and styles it as the default.
				SetButtons(true);
			}
			else
			{
				// AcceptButton keeps whatever button it held before.
				btUp.Enabled = false;
				btDown.Enabled = false;
				llDelete.Enabled = false;
				btOpen.Enabled = false;
			}
		}

		private void fInspectQstSel_Activated(object sender, System.EventArgs e)
		{
			// Activated fires on every return to this form. The flag limits the reload to the
			// first activation after Load or after a hand-off to the edit form.
			if (fActivate)
			{
				fActivate = false;

				if (chkShowAll.Checked)
					arrQuestion = pub.cInspectQst.GetQuestionArray(
						pub.CID
						, pub.co.CompanyID
						, 0
						, pub.set.inspectCat
						, chkShowAll.Checked
						, pub.set.modules.ML
						, cnn
						, false
						, ref pub.err);
				else
					arrQuestion = pub.cInspectQst.GetQuestionArray(
						pub.CID
						, pub.co.CompanyID
						, pub.cat.CategoryID
						, pub.set.inspectCat
						, chkShowAll.Checked
						, pub.set.modules.ML
						, cnn
						, false
						, ref pub.err);
				PopGrid();
				FindRecord(pub.qst.QuestionID);

				btClose.Focus();
			}
			//set tool tips
			SetToolTips();
			// Tooltips and the grid's cell-tooltip flag are refreshed on every activation, not
			// only when fActivate is set. pub.set.tt is shared, and SetToolTips clears it first.
			dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
		
		}

		private void fInspectQstSel_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Teardown runs only when CheckSave allows the close; then the category list is shown
			// again.
			if (CheckSave(e))
			{
				Dispose();
				arrQuestion = null;
				pub.fInspectQstSel = null;
				pub.fInspectCatSel.Visible = true;

				// force garbage collection
				GC.Collect();
				// Collect followed by WaitForPendingFinalizers lets finalizers of released objects
				// run before the close returns.
				GC.WaitForPendingFinalizers();
			}
		}

		private void fInspectQstSel_Load(object sender, System.EventArgs e)
		{
			pub.cMain.SetFont(this);
			// Columns must be named before PopGrid and FormatGrid address them by name.
			SetUpColumns();
			// Load runs before the first Activated, so this flag makes that first activation load
			// the list.
			fActivate = true;
		}

		private void llDelete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Loads the full record first, so the confirm message can show its title.
			GetQuestion(true);

			// GetQuestion above has already run, so pub.qst holds the selected record even if the
			// password is refused.
			if (pub.cMain.ShowPassword(
				this, pub.login.emp.AccessLevelID
				, "qstDel", rw.dll.Properties.Resources.qstSecDel))
			{
				// Button2 makes No the default answer.
				if (pub.sdr_forms.avMessageBox(
					this
					, rw.dll.Properties.Resources.msgDelete + pub.qst.Title.ToUpper() + "'?"
					, rw.dll.Properties.Resources.msgDeleteCap
					, MessageBoxButtons.YesNo
					, MessageBoxIcon.Question
					, MessageBoxDefaultButton.Button2
					, pub.set.av.EnableSpeech) == DialogResult.Yes)
				{
					// Only a successful delete clears pub.qst and reloads. If it fails, the list
					// and selection stay as they were.
					if (pub.cInspectQst.DeleteQuestion(pub.CID, pub.qst.QuestionID, cnn, false, ref pub.err))
					{
						if (pub.set.av.EnableSpeech)
						{
							pub.sdr_forms.Speak(
								pub.qst.Title + rw.dll.Properties.Resources.ssDeleteSuccess);
						}
						else
						{
							pub.sdr_forms.PlaySound(
								pub.set.av.sound.Delete.Play
								, pub.set.av.sound.Delete.Filename);
						}
						// After a delete, nothing is current. The reloaded list also replaces
						// pub.set.inspectQst, and no row is left selected.
						pub.cInspectQst.Record = -1;
						pub.qst = new cInspectQst.Questions();
						if (chkShowAll.Checked)
							arrQuestion = pub.cInspectQst.GetQuestionArray(
								pub.CID
								, pub.co.CompanyID
								, 0
								, pub.set.inspectCat
								, chkShowAll.Checked
								, pub.set.modules.ML
								, cnn
								, false
								, ref pub.err);
						else
							arrQuestion = pub.cInspectQst.GetQuestionArray(
								pub.CID
								, pub.co.CompanyID
								, pub.cat.CategoryID
								, pub.set.inspectCat
								, chkShowAll.Checked
								, pub.set.modules.ML
								, cnn
								, false
								, ref pub.err);
						pub.set.inspectQst = arrQuestion;
						PopGrid();
						dgv.ClearSelection();
					}
				}
			}
		}

		private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_inspect_qst_sel.aspx", null);
		}

		private void llPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// No filter or order strings are passed for this report.
			string dwhr = null;
			string dwo = null;
			// Every print uses this same file name under TmpPath.
			string path = pub.app.TmpPath + "InspectionQuestions.pdf";
			// chkAllLoc.Checked and the shared print settings go into the document settings, and
			// path is where the PDF is written.
			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(
					pub.co
					, dwhr
					, dwo
					, pub.ReportCoString
					, chkAllLoc.Checked
					, true
					, path
					, pub.set.printSettings.RptPrinter
					, null
					, pub.set.modules.Demo
					, pub.set.printSettings
					, false);

			// The list to print comes from the grid rather than arrQuestion.
			rw.dll.cInspectQst.Questions[] qa = pub.cInspectQst.GetQuestionArray(
				 pub.CID
				 , dgv
				 , pub.set.inspectCat
				 , cnn);

			// pds is passed by ref. Its Email, title and description are read after the call.
			pub.pSettings.PrintQuestionList(qa, ref pds, false, ref pub.err);

			// The e-mail attaches the PDF written to path.
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(
					this,
					path,
					es,
					rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title,
					pds.description);
			}
		}

		private void llSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Disabling llSave marks the order as saved, so CheckSave stops asking. When SaveInfo
			// returns false, llSave stays enabled.
			if (SaveInfo())
				llSave.Enabled = false;
		}
        // **********************************************************************
        // ***** END FORM EVENTS
        // **********************************************************************



        // **********************************************************************
        // ***** PRIVATE FUNCTIONS
        // **********************************************************************
        private bool CheckSave(FormClosingEventArgs e)
		{
			// Returns true when the close may go on. With llSave disabled there is no unsaved
			// order, and it returns true at once. Example: answering Yes while pub.Expired is set
			// makes SaveInfo fail, so e.Cancel is set and false is returned.
			if (llSave.Enabled)
			{
				switch (pub.sdr_forms.avMessageBox(
					this
					, rw.dll.Properties.Resources.msgSave
					, rw.dll.Properties.Resources.msgSaveCap
					, MessageBoxButtons.YesNoCancel
					, MessageBoxIcon.Question
					, MessageBoxDefaultButton.Button1
					, pub.set.av.EnableSpeech))
				{
					// Yes saves, and a failed save cancels the close. No discards the new order.
					// Cancel or any other result keeps the form open. e may be null, so it is
					// checked before use.
					case DialogResult.Yes :
						if (!SaveInfo())
						{
							if (e != null) e.Cancel = true;
							return false;
						}
						break;
					case DialogResult.No:
						break;
					default:
						if (e != null) e.Cancel = true;
						return false;
				}
			}
			return true;
		}

		// find the current question row, and highlight it
		private void FindRecord(int QuestionID)
		{
			// Example: with IDs [7, 12, 9] and QuestionID 12, row 1 is selected and the first
			// displayed row becomes HighlightPosition(3, 1).
			if (arrQuestion != null)
			{
				// Grid rows are indexed the same as arrQuestion because PopGrid adds one row per
				// element in order. If the ID is not found, no row is selected.
				for (int i = 0; i <= arrQuestion.Length - 1; i++)
				{
					if (arrQuestion[i].QuestionID == QuestionID)
					{
						dgv.Rows[i].Selected = true;
						dgv.FirstDisplayedScrollingRowIndex
							= pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
						break;
					}
				}
			}
		}

		private void FormatGrid()
		{
			// skip is true only while styles and columns change.
			skip = true;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			dgv.Columns["QuestionID"].Visible = false;
			// CompanyID shows only while chkAllLoc is checked, 40 wide under the sNum header.
			if (!chkAllLoc.Checked)
				dgv.Columns["CompanyID"].Visible = false;
			else
			{
				dgv.Columns["CompanyID"].Visible = true;
				pub.sdr_forms.SetDGVColumn(
					dgv,
					"CompanyID",
					rw.dll.Properties.Resources.sNum,
					true, false, false,
					40,
					sdr_forms.ColAlign.Left);
			}

			if (chkShowAll.Checked)
			{
				// The 300-wide Category column matches the 300 that chkShowAll_CheckedChanged adds
				// to the form and grid.
				dgv.Columns["Category"].Visible = true;
				pub.sdr_forms.SetDGVColumn(
					dgv,
					"Category",
					rw.dll.Properties.Resources.qstCat,
					true, false, false,
					300);
			}
			else
				dgv.Columns["Category"].Visible = false;

			// When the 40-wide CompanyID column shows, Title narrows from 380 to 340, so the
			// visible columns keep a total of 380.
			int width;
			if (!chkAllLoc.Checked)
				width = 380;
			else
				width = 340;

			pub.sdr_forms.SetDGVColumn(
				dgv,
				"Title",
				rw.dll.Properties.Resources.sTitle,
				true, false, false,
				width);

			skip = false;
		}

		private void GetQuestion(bool IDs)
		{
			// With IDs set, the ID is taken from the selected row, so a row must be selected. The
			// loaded record then replaces pub.qst.
			if (IDs)
			{
				// Record is the selected row's index, shared through pub.cInspectQst.
				pub.cInspectQst.Record = dgv.SelectedRows[0].Index;
				pub.qst.QuestionID
					= System.Convert.ToInt32(dgv.Rows[pub.cInspectQst.Record].Cells["QuestionID"].Value);
			}

			// With IDs false, the current pub.qst.QuestionID is loaded again.
			pub.qst = pub.cInspectQst.GetQuestion(
				pub.CID
				, pub.qst.QuestionID
				, pub.set.inspectCat
				, cnn
				, false
				, ref pub.err);
		}

		/// <summary>
		/// Swaps rows ID and ID + 1 in memory only; e.g. ID = 1 on [A, B, C, D] gives [A, C, B, D].
		/// ID must be below the last index, which btDown's enabling in dgv_SelectionChanged
		/// ensures. llSave is enabled so CheckSave asks before closing.
		/// </summary>
		private void MoveDown(int ID)
		{
			// llSave is marked first, so CheckSave will ask about the new order if it has not been
			// saved.
			llSave.Enabled = true;
			rw.dll.cInspectQst.Questions[] arrTemp = new rw.dll.cInspectQst.Questions[arrQuestion.Length];
			for (int i = 0; i <= arrQuestion.Length - 1; i++)
			{
				// Only positions ID and ID + 1 exchange, and every other index copies across.
				// Trace ID = 1: i = 0 copies A, i = 1 takes C, i = 2 takes B, and i = 3 copies D.
				if (ID > i)
				{
					arrTemp[i] = arrQuestion[i];
				}
				else if (ID == i)
				{
					arrTemp[i] = arrQuestion[i + 1];
				}
				else if (ID + 1 == i)
				{
					arrTemp[i] = arrQuestion[i - 1];
				}
				else
				{
					arrTemp[i] = arrQuestion[i];
				}
			}
			arrQuestion = arrTemp;
			PopGrid();
			// PopGrid clears the selection, so the moved row is selected again at its new index.
			dgv.Rows[ID + 1].Selected = true;
		}

		/// <summary>
		/// Swaps rows ID - 1 and ID; e.g. ID = 2 on [A, B, C, D] gives [A, C, B, D]. ID must be at
		/// least 1, which btUp's enabling ensures. The new order stays unsaved until SaveInfo.
		/// </summary>
		private void MoveUp(int ID)
		{
			llSave.Enabled = true;
			rw.dll.cInspectQst.Questions[] arrTemp = new rw.dll.cInspectQst.Questions[arrQuestion.Length];
			for (int i = 0; i <= arrQuestion.Length - 1; i++)
			{
				// The branches are: i < ID - 1 copies, i == ID - 1 takes element ID, i == ID takes
				// element ID - 1, and the rest copy. Trace ID = 2 on [A, B, C, D]: i = 1 takes C
				// and i = 2 takes B.
				if (ID - 1 > i)
				{
					arrTemp[i] = arrQuestion[i];
				}
				else if (ID > i)
				{
					arrTemp[i] = arrQuestion[i + 1];
				}
				else if (ID == i)
				{
					arrTemp[i] = arrQuestion[i - 1];
				}
				else
                {
                    arrTemp[i] = arrQuestion[i];
                }
			}
			arrQuestion = arrTemp;
			PopGrid();
			// The moved row now sits at ID - 1. Selecting it raises SelectionChanged, which sets
			// Up and Down for the row's new place.
			dgv.Rows[ID - 1].Selected = true;
		}

		//populate grid
		private void PopGrid()
		{
			// Rebuilds the grid from arrQuestion. FormatGrid then sets column visibility and
			// widths for the current checkboxes, and skip is held true throughout.
			skip = true;
			dgv.Rows.Clear();

			// Only null shows pnlNoData; an empty array hides it, and RecCount is updated only
			// here.
			if (arrQuestion != null)
			{
				for (int i = 0; i <= arrQuestion.Length - 1; i++)
				{
					// The order of col must match SetUpColumns: CompanyID, QuestionID, Category,
					// Title.
					string[] col = new string[4];
					// Empty Stores or every location shows sAll, a single location shows its
					// number, and several show locMulti.
					if (arrQuestion[i].Stores == null || arrQuestion[i].Stores == "")
						col[0] = rw.dll.Properties.Resources.sAll;
					else
					{
						// CheckAllLoc compares the Stores text with pub.arrCo. A list that covers
						// every location also shows sAll.
						if (pub.cCo.CheckAllLoc(arrQuestion[i].Stores, pub.arrCo))
							col[0] = rw.dll.Properties.Resources.sAll;
						else
						{
							int[] iStores = pub.cCo.GetSelectedCos(arrQuestion[i].Stores);
							// When GetSelectedCos yields [3], the cell shows 3. When it yields [3,
							// 5], the cell shows locMulti.
							if (iStores.Length == 1)
								col[0] = iStores[0].ToString();
							else
								col[0] = rw.dll.Properties.Resources.locMulti;
						}
					}
					col[1] = arrQuestion[i].QuestionID.ToString();
					col[2] = arrQuestion[i].cat.Title;
					col[3] = arrQuestion[i].Title;
					dgv.Rows.Add(col);

					// load tooltips
					if (dgv.Rows[dgv.Rows.Count - 1].Cells["CompanyID"].Value.ToString() == rw.dll.Properties.Resources.sAll)
						dgv.Rows[dgv.Rows.Count - 1].Cells["CompanyID"].ToolTipText = rw.dll.Properties.Resources.sAllLoc;
					else if (dgv.Rows[dgv.Rows.Count - 1].Cells["CompanyID"].Value.ToString() == rw.dll.Properties.Resources.locMulti)
						dgv.Rows[dgv.Rows.Count - 1].Cells["CompanyID"].ToolTipText
							= pub.cCo.GetSelectedCosTT(arrQuestion[i].Stores);
					else
						dgv.Rows[dgv.Rows.Count - 1].Cells["CompanyID"].ToolTipText
							= rw.dll.Properties.Resources.locStoreNo + dgv.Rows[dgv.Rows.Count - 1].Cells["CompanyID"].Value.ToString();
				}
				// When arrQuestion is null, RecCount is not touched, so lblTotal repeats the
				// earlier count.
				pub.cInspectQst.RecCount = arrQuestion.Length;
				pnlNoData.Visible = false;
				dgv.ClearSelection();
			}
			else
				pnlNoData.Visible = true;

			lblTotal.Text = rw.dll.Properties.Resources.inspectQstTotalCS
				+ pub.cInspectQst.RecCount.ToString();

			// FormatGrid reads both checkboxes, so it must run after the rows exist and after
			// either checkbox has changed.
			FormatGrid();
			skip = false;
		}

		// save all info
		private bool SaveInfo()
		{
			// block this feature when expired
			if (pub.Expired)
			{
				// When pub.Expired is set, nothing is written and false is returned. llSave then
				// stays enabled, and CheckSave cancels the close.
				pub.sdr_forms.avMessageBox(this
					, rw.dll.Properties.Resources.sNoSaveExpired
					, rw.dll.Properties.Resources.sNoSaveExpiredCap
					, MessageBoxButtons.OK
					, MessageBoxIcon.Stop
					, pub.set.av.EnableSpeech);

				return false;
			}
			else
			{
				// Sends arrQuestion in its current order, as MoveUp and MoveDown left it.
				pub.cInspectQst.SaveQuestionArrayPos(
					pub.CID
					, arrQuestion
					, cnn
					, false
					, ref pub.err);
				// Keep the shared question list in the saved order.
				pub.set.inspectQst = arrQuestion;

				// play sound/speech
				if (pub.set.av.EnableSpeech)
				{
					pub.sdr_forms.Speak(
						rw.dll.Properties.Resources.qstSSOrderSavedSuccess);
				}
				else
				{
					pub.sdr_forms.PlaySound(
						pub.set.av.sound.Save.Play
						, pub.set.av.sound.Save.Filename);
				}
				return true;
			}
		}

		// set which default button to use
		private void SetButtons(bool Enable)
		{
			btOpen.Enabled = Enable;
			// In demo mode llDelete keeps its current state.
			if (!pub.set.modules.Demo)
				llDelete.Enabled = Enable;
			// The default button switches between Open and New. Blue bold text marks the one
			// Return will trigger.
			if (Enable)
			{
				// Open becomes the default for Return and is drawn blue and bold, and New goes
				// back to normal text.
				AcceptButton = btOpen;
				btOpen.ForeColor = Color.Blue;
				btOpen.Font = pub.print.FONTMS_12_BOLD;
				btNew.ForeColor = SystemColors.ControlText;
				btNew.Font = pub.print.FONTMS_12;
			}
			else
			{
				AcceptButton = btNew;
				btNew.ForeColor = Color.Blue;
				btNew.Font = pub.print.FONTMS_12_BOLD;
				btOpen.Font = pub.print.FONTMS_12;
			}
		}

		//set tool tips
		private void SetToolTips()
		{
			// When ShowToolTips is off, pub.set.tt is left as it is.
			if (pub.set.opt.ShowToolTips)
			{
				// RemoveAll clears the shared ToolTip before this form's texts are set.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttQuestionSelOpen);
				pub.set.tt.SetToolTip(btNew, rw.dll.Properties.ResourcesTT.ttQuestionNew);
				pub.set.tt.SetToolTip(llDelete, rw.dll.Properties.ResourcesTT.ttQuestionDelete);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttQuestionSelClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(llSave, rw.dll.Properties.ResourcesTT.ttQuestionSave);
				pub.set.tt.SetToolTip(chkAllLoc, rw.dll.Properties.ResourcesTT.ttQuestionSelAllLoc);
				pub.set.tt.SetToolTip(chkShowAll, rw.dll.Properties.ResourcesTT.ttQuestionSelShowAll);
				pub.set.tt.SetToolTip(btUp, rw.dll.Properties.ResourcesTT.ttQuestionUp);
				pub.set.tt.SetToolTip(btDown, rw.dll.Properties.ResourcesTT.ttQuestionDown);
				pub.set.tt.SetToolTip(llPrint, rw.dll.Properties.ResourcesTT.ttQuestionSelPrint);
			}
		}

		private void SetUpColumns()
		{
			// Creates four unbound columns, named so PopGrid, FindRecord, GetQuestion and
			// FormatGrid can address them by name. FormatGrid sets the headers and widths of the
			// visible ones.
			dgv.ColumnCount = 4;
			dgv.Columns[0].Name = "CompanyID";
			dgv.Columns[1].Name = "QuestionID";
			dgv.Columns[2].Name = "Category";
			dgv.Columns[3].Name = "Title";
		}

		private void SetUpForm()
		{
			// Appends the category title to the designer caption. chkShowAll_CheckedChanged later
			// rebuilds the caption from resources instead.
			this.Text = this.Text + " - " + cat.Title;

			// Demo mode disables New here. dgv_SelectionChanged and SetButtons keep Delete and
			// reordering off in demo mode.
			if (pub.set.modules.Demo)
				btNew.Enabled = false;
			// Without pub.set.modules.ML, chkAllLoc stays hidden. chkShowAll moves from 105 to 10,
			// chkAllLoc's place, and llSave shifts left by the same 95.
			if (pub.set.modules.ML)
				chkAllLoc.Visible = true;
			else
			{
				chkShowAll.Left -= 95;
				llSave.Left -= 95;
			}

		}
        // **********************************************************************
        // ***** END PRIVATE FUNCTIONS
        // **********************************************************************

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only when disposing is true. base.Dispose runs in
            // either case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fInspectQstSel));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llPrint = new System.Windows.Forms.LinkLabel();
			this.llDelete = new System.Windows.Forms.LinkLabel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.lblTotal = new System.Windows.Forms.Label();
			this.llSave = new System.Windows.Forms.LinkLabel();
			this.chkShowAll = new System.Windows.Forms.CheckBox();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.btNew = new System.Windows.Forms.Button();
			this.btOpen = new System.Windows.Forms.Button();
			this.pnlQuestion = new System.Windows.Forms.Panel();
			this.gbSearch = new System.Windows.Forms.GroupBox();
			this.pnlNoData = new System.Windows.Forms.Panel();
			this.lblClickNew = new System.Windows.Forms.Label();
			this.pbNew = new System.Windows.Forms.PictureBox();
			this.lblNoData = new System.Windows.Forms.Label();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.btDown = new System.Windows.Forms.Button();
			this.btUp = new System.Windows.Forms.Button();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlQuestion.SuspendLayout();
			this.gbSearch.SuspendLayout();
			this.pnlNoData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llPrint);
			this.pnlBottom.Controls.Add(this.llDelete);
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 532);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(550, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llPrint
			// 
			this.llPrint.BackColor = System.Drawing.Color.Transparent;
			this.llPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.llPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llPrint.Image = ((System.Drawing.Image)(resources.GetObject("llPrint.Image")));
			this.llPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llPrint.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
			this.llPrint.Location = new System.Drawing.Point(0, 0);
			this.llPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.llPrint.Name = "llPrint";
			this.llPrint.Size = new System.Drawing.Size(132, 23);
			this.llPrint.TabIndex = 0;
			this.llPrint.TabStop = true;
			this.llPrint.Text = "Print Question List";
			this.llPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
			// 
			// llDelete
			// 
			this.llDelete.BackColor = System.Drawing.Color.Transparent;
			this.llDelete.Enabled = false;
			this.llDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llDelete.Image = ((System.Drawing.Image)(resources.GetObject("llDelete.Image")));
			this.llDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llDelete.LinkArea = new System.Windows.Forms.LinkArea(0, 15);
			this.llDelete.Location = new System.Drawing.Point(361, 2);
			this.llDelete.Name = "llDelete";
			this.llDelete.Size = new System.Drawing.Size(102, 16);
			this.llDelete.TabIndex = 1;
			this.llDelete.TabStop = true;
			this.llDelete.Text = "Delete Question";
			this.llDelete.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
			//
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(498, 0);
			this.llHelp.Name = "llHelp";
			this.llHelp.Size = new System.Drawing.Size(50, 23);
			this.llHelp.TabIndex = 2;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.chkAllLoc);
			this.pnlTop.Controls.Add(this.lblTotal);
			this.pnlTop.Controls.Add(this.llSave);
			this.pnlTop.Controls.Add(this.chkShowAll);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(550, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.AutoSize = true;
			this.chkAllLoc.BackColor = System.Drawing.Color.Transparent;
			this.chkAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAllLoc.Location = new System.Drawing.Point(10, 4);
			this.chkAllLoc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.Size = new System.Drawing.Size(86, 17);
			this.chkAllLoc.TabIndex = 0;
			this.chkAllLoc.TabStop = false;
			this.chkAllLoc.Text = "&All Locations";
			this.chkAllLoc.UseVisualStyleBackColor = false;
			this.chkAllLoc.Visible = false;
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// lblTotal
			// 
			this.lblTotal.BackColor = System.Drawing.Color.Transparent;
			this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.Location = new System.Drawing.Point(323, 0);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(225, 23);
			this.lblTotal.TabIndex = 3;
			this.lblTotal.Text = "Total Inspection Questions: 0";
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// llSave
			// 
			this.llSave.BackColor = System.Drawing.Color.Transparent;
			this.llSave.Enabled = false;
			this.llSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llSave.Image = ((System.Drawing.Image)(resources.GetObject("llSave.Image")));
			this.llSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llSave.Location = new System.Drawing.Point(225, 3);
			this.llSave.Name = "llSave";
			this.llSave.Size = new System.Drawing.Size(58, 16);
			this.llSave.TabIndex = 2;
			this.llSave.TabStop = true;
			this.llSave.Text = "Save";
			this.llSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSave_LinkClicked);
			// 
			// chkShowAll
			// 
			this.chkShowAll.AutoSize = true;
			this.chkShowAll.BackColor = System.Drawing.Color.Transparent;
			this.chkShowAll.Location = new System.Drawing.Point(105, 4);
			this.chkShowAll.Name = "chkShowAll";
			this.chkShowAll.Size = new System.Drawing.Size(117, 17);
			this.chkShowAll.TabIndex = 1;
			this.chkShowAll.Text = "Sho&w All Questions";
			this.chkShowAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkShowAll.UseVisualStyleBackColor = false;
			this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btNew);
			this.pnlRight.Controls.Add(this.btOpen);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(460, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 507);
			this.pnlRight.TabIndex = 1;
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btClose.Location = new System.Drawing.Point(5, 135);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 2;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// btNew
			// 
			this.btNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNew.Image = ((System.Drawing.Image)(resources.GetObject("btNew.Image")));
			this.btNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNew.Location = new System.Drawing.Point(5, 70);
			this.btNew.Name = "btNew";
			this.btNew.Size = new System.Drawing.Size(80, 60);
			this.btNew.TabIndex = 1;
			this.btNew.Text = "&New";
			this.btNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNew.Click += new System.EventHandler(this.btNew_Click);
			// 
			// btOpen
			// 
			this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOpen.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btOpen.Image = ((System.Drawing.Image)(resources.GetObject("btOpen.Image")));
			this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOpen.Location = new System.Drawing.Point(5, 5);
			this.btOpen.Name = "btOpen";
			this.btOpen.Size = new System.Drawing.Size(80, 60);
			this.btOpen.TabIndex = 0;
			this.btOpen.Text = "&Open";
			this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// pnlQuestion
			// 
			this.pnlQuestion.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlQuestion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlQuestion.Controls.Add(this.gbSearch);
			this.pnlQuestion.Location = new System.Drawing.Point(0, 25);
			this.pnlQuestion.Name = "pnlQuestion";
			this.pnlQuestion.Size = new System.Drawing.Size(460, 507);
			this.pnlQuestion.TabIndex = 0;
			// 
			// gbSearch
			// 
			this.gbSearch.Controls.Add(this.pnlNoData);
			this.gbSearch.Controls.Add(this.dgv);
			this.gbSearch.Controls.Add(this.btDown);
			this.gbSearch.Controls.Add(this.btUp);
			this.gbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSearch.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbSearch.Location = new System.Drawing.Point(10, 10);
			this.gbSearch.Name = "gbSearch";
			this.gbSearch.Size = new System.Drawing.Size(440, 480);
			this.gbSearch.TabIndex = 0;
			this.gbSearch.TabStop = false;
			this.gbSearch.Text = "Inspection Questions";
			// 
			// pnlNoData
			// 
			this.pnlNoData.Controls.Add(this.lblClickNew);
			this.pnlNoData.Controls.Add(this.pbNew);
			this.pnlNoData.Controls.Add(this.lblNoData);
			this.pnlNoData.Location = new System.Drawing.Point(31, 21);
			this.pnlNoData.Name = "pnlNoData";
			this.pnlNoData.Size = new System.Drawing.Size(398, 448);
			this.pnlNoData.TabIndex = 2;
			this.pnlNoData.Visible = false;
			// 
			// lblClickNew
			// 
			this.lblClickNew.AutoSize = true;
			this.lblClickNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblClickNew.ForeColor = System.Drawing.Color.DarkRed;
			this.lblClickNew.Location = new System.Drawing.Point(69, 62);
			this.lblClickNew.Name = "lblClickNew";
			this.lblClickNew.Size = new System.Drawing.Size(290, 16);
			this.lblClickNew.TabIndex = 0;
			this.lblClickNew.Text = "Click <New> to add inspection questions.";
			this.lblClickNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pbNew
			// 
			this.pbNew.Image = ((System.Drawing.Image)(resources.GetObject("pbNew.Image")));
			this.pbNew.Location = new System.Drawing.Point(361, 54);
			this.pbNew.Name = "pbNew";
			this.pbNew.Size = new System.Drawing.Size(32, 32);
			this.pbNew.TabIndex = 1;
			this.pbNew.TabStop = false;
			// 
			// lblNoData
			// 
			this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoData.ForeColor = System.Drawing.Color.Blue;
			this.lblNoData.Location = new System.Drawing.Point(30, 146);
			this.lblNoData.Name = "lblNoData";
			this.lblNoData.Size = new System.Drawing.Size(340, 150);
			this.lblNoData.TabIndex = 1;
			this.lblNoData.Text = "No Inspection Questions";
			this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeColumns = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgv.Location = new System.Drawing.Point(30, 20);
			this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.ReadOnly = true;
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 20;
			this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.ShowCellToolTips = false;
			this.dgv.Size = new System.Drawing.Size(400, 450);
			this.dgv.StandardTab = true;
			this.dgv.TabIndex = 1;
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
			// 
			// btDown
			// 
			this.btDown.BackColor = System.Drawing.SystemColors.Control;
			this.btDown.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDown.Enabled = false;
			this.btDown.Image = ((System.Drawing.Image)(resources.GetObject("btDown.Image")));
			this.btDown.Location = new System.Drawing.Point(6, 49);
			this.btDown.Name = "btDown";
			this.btDown.Size = new System.Drawing.Size(20, 30);
			this.btDown.TabIndex = 1;
			this.btDown.UseVisualStyleBackColor = false;
			this.btDown.Click += new System.EventHandler(this.btDown_Click);
			// 
			// btUp
			// 
			this.btUp.BackColor = System.Drawing.SystemColors.Control;
			this.btUp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btUp.Enabled = false;
			this.btUp.Image = ((System.Drawing.Image)(resources.GetObject("btUp.Image")));
			this.btUp.Location = new System.Drawing.Point(6, 20);
			this.btUp.Name = "btUp";
			this.btUp.Size = new System.Drawing.Size(20, 30);
			this.btUp.TabIndex = 0;
			this.btUp.UseVisualStyleBackColor = false;
			this.btUp.Click += new System.EventHandler(this.btUp_Click);
			// 
			// fInspectQstSel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(550, 557);
			this.Controls.Add(this.pnlQuestion);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fInspectQstSel";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select Inspection Question";
			this.Activated += new System.EventHandler(this.fInspectQstSel_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fInspectQstSel_FormClosing);
			this.Load += new System.EventHandler(this.fInspectQstSel_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlQuestion.ResumeLayout(false);
			this.gbSearch.ResumeLayout(false);
			this.pnlNoData.ResumeLayout(false);
			this.pnlNoData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
