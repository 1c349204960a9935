/*
 * Lists unexported or already exported customer sales, customer payments, supplier invoices and
 * supplier credit memos on four tabs, and sends them to the accounting export routines in
 * pub.cAcctExport, then prints or emails a report of what was sent. tcExport_SelectedIndexChanged
 * sets the layout for the tab, restores that tab's saved filters from user settings and calls
 * PopGrid, which reloads the shared ds/dv pair through PopAccountDGV and rebinds dgv from scratch.
 * While code rather than the user changes controls, the skip flag stops the other handlers from
 * saving settings or reloading. Opening or creating a record hides the form; on return, Activated
 * runs PopGrid, then ResetSelection, then FindRecord, in that order, to restore the marks and the
 * selected row. The print links rebuild record arrays from the grid with a mode number from 1 to 4
 * and pass them to PrintRO, PrintPay, PrintInv or PrintCredit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Data.OleDb;
using System.IO;
using rw.dll;
using static rw.dll.cAcctExport;
using static rw.dll.cCredit;
using static rw.dll.cCust;
using static rw.dll.cEmp;
using static rw.dll.cInvoice;
using static rw.dll.cMisc;
using static rw.dll.cPayment;
using static rw.dll.cRO;
using static rw.dll.pPrint;
using DGVContentAlign = sdr_forms.ColAlign;

namespace rw5
{
	/// <summary>
	/// Tab index 0 is Customer Sales, 1 Customer Payments, 2 Supplier Invoices and 3 Credit Memos,
	/// following the page order in InitializeComponent. FormClosing disposes the form and sets
	/// pub.fAcctExport to null.
	/// </summary>
	public class fAcctExport : System.Windows.Forms.Form
	{
		/// <summary>
		/// One help page serves all four tabs. ProcessCmdKey and llHelp_LinkClicked add an anchor
		/// chosen by the tab index.
		/// </summary>
		private const string HELP_FILE = "co_acct_export.aspx";
		/// <summary>
		/// Report file names. The export and pre-export paths place them under pub.app.TmpPath.
		/// </summary>
		private const string PRINT_DOC_INV = "AcctExportInvoices.pdf";
		private const string PRINT_DOC_CREDIT = "AcctExportCreditMemos.pdf";
		/// <summary>
		/// Used by the sales tab, both in the tab 0 branch of ExportData and in PrintRO.
		/// </summary>
		private const string PRINT_DOC_RO = "AcctExportSales.pdf";
		/// <summary>
		/// Used by the payments tab, both in the tab 1 branch of ExportData and in PrintPay.
		/// </summary>
		private const string PRINT_DOC_PAY = "AcctExportPayments.pdf";
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		/// <summary>
		/// Switches the grid between items waiting for export and items already exported. While it
		/// is checked, the date panel, the status columns and the print links appear, and the
		/// marking tools are hidden.
		/// </summary>
		private System.Windows.Forms.CheckBox chkShowExported;
		private System.Windows.Forms.Button btExport;
		/// <summary>
		/// Visible only on tabs 2 and 3. dgv_SelectionChanged enables it only when exactly one row
		/// is selected.
		/// </summary>
		private System.Windows.Forms.Button btOpen;
		/// <summary>
		/// Visible only on tab 3, the only tab where tcExport_SelectedIndexChanged turns on
		/// MultiSelect.
		/// </summary>
		private System.Windows.Forms.Button btMerge;
		/// <summary>
		/// Show All. It is saved per tab, and PopGrid honours it only while pnlDate is visible.
		/// </summary>
		private System.Windows.Forms.CheckBox chkAll;
		private System.Windows.Forms.Panel pnlDate;
		private System.Windows.Forms.LinkLabel llRange;
		/// <summary>
		/// The Text of both pickers is restored from per-tab settings strings. PopGrid, PrintRO and
		/// PrintPay pass their Value on as short date strings.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtStart;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private System.Windows.Forms.Label lblTo;
		/// <summary>
		/// Its SelectedIndex, 0 to 3, decides nearly every branch in this form.
		/// </summary>
		private System.Windows.Forms.TabControl tcExport;
		private System.Windows.Forms.TabPage tpCustSales;
		private System.Windows.Forms.TabPage tpCustPay;
		private System.Windows.Forms.TabPage tpSuppInv;
		private System.Windows.Forms.TabPage tpSuppCredit;
		/// <summary>
		/// Sits on the credit memo page rather than on the form. It is visible only on tab 3 while
		/// exported items are hidden.
		/// </summary>
		private System.Windows.Forms.Button btCredit;
		/// <summary>
		/// Bound to dv. On tabs 2 and 3 it also carries the two unbound check box columns that
		/// PopGrid inserts.
		/// </summary>
		internal System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.Panel pnlSelect;
		private System.Windows.Forms.Button btClear;
		private System.Windows.Forms.Button btSelectAll;
		/// <summary>
		/// Visible only on tabs 2 and 3 while exported items are hidden, together with Select All
		/// and Clear All.
		/// </summary>
		private System.Windows.Forms.Button btPrintPreExport;
		/// <summary>
		/// Shows the tab's total resource text followed by RecCount, as set in PopGrid.
		/// </summary>
		private System.Windows.Forms.Label lblTotal;
		/// <summary>
		/// Placed over the grid with lblNoData when PopGrid finds no rows.
		/// </summary>
		private System.Windows.Forms.Panel pnlNoData;
		private System.Windows.Forms.Label lblNoData;

		/// <summary>
		/// Replaced in the constructor by pub.cMain.SetCnn(true). This connection is used for
		/// export, merge, QuickBooks setup and record loading, while grid and print queries use
		/// pub.rwCnnHx.cnn.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// Replaced in SetUpForm by GetAcctExportSettings. Its acct.Software, ARType, PrintARSales
		/// and arrPayMethod feed the exports and the reports.
		/// </summary>
		private AccountExportSettings acctExpSet = new AccountExportSettings();
		/// <summary>
		/// Both are passed by ref to PopAccountDGV, which refills them. dv then becomes the grid's
		/// DataSource.
		/// </summary>
		private DataSet ds = new DataSet();
		internal DataView dv = new DataView();
		/// <summary>
		/// skip is true while code, not the user, changes check boxes, dates or tabs. Meanwhile the
		/// handlers that save settings, reload, or enforce the Export/NoExport rule do nothing.
		/// fromEdit marks a return from an edit form.
		/// </summary>
		private bool fActivate = false, fromEdit = false, skip = false;
		/// <summary>
		/// SaveIndex is -1 when no row is to be reselected. RecCount holds the row count of the
		/// last PopGrid.
		/// </summary>
		private int RecCount = 0, SaveIndex = -1;

		/// <summary>
		/// The records last opened or created here. FindRecord looks for their keys after the edit
		/// form closes.
		/// </summary>
		private SupplierInvoice inv = new SupplierInvoice();
		private CreditMemo credit = new CreditMemo();

		/// <summary>
		/// Snapshot of one grid row: its keys and its two check boxes. InvoiceID is filled on tab 2
		/// and CreditMemoID on tab 3.
		/// </summary>
		struct ExportItem
		{
			public int CompanyID;
			public int InvoiceID;
			public int CreditMemoID;
			public bool Export;
			public bool NoExport;
		};

		/// <summary>
		/// Null until the first Open; ResetSelection does nothing while it is null.
		/// </summary>
		private ExportItem[] exportItem = null;
		/// <summary>
		/// acct.Software values, in the order cAcctSet.PopAcctCombo lists them (index + 1).
		/// </summary>
		static class AccountingSoftware { public const int SAGE50 = 1, QBD = 2, QBO = 3; }
		/// <summary>
		/// The four print links in pnlBottom are shown only while chkShowExported is checked, and
		/// llPrintSupp only on tabs 2 and 3. Date, batch and supplier printing read the one
		/// selected row.
		/// </summary>
		private System.Windows.Forms.LinkLabel llPrintBatchNo;
		private System.Windows.Forms.LinkLabel llPrintDate;
		private System.Windows.Forms.LinkLabel llPrintSupp;
		private System.Windows.Forms.LinkLabel llPrintAll;
		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The designer builds the controls first. The grid header font and row height then
		/// override the designer values (RowTemplate.Height 20). The connection is opened before
		/// SetUpForm loads acctExpSet, and both are in place before Load runs.
		/// </summary>
		public fAcctExport()
		{
			InitializeComponent();
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			// Load passes this connection to AddQBRequirements, so it must be set before the form
			// loads.
			cnn = pub.cMain.SetCnn(true);
			SetUpForm();
		}

		#region Process Command Key
		/// <summary>
		/// F1 opens the help section for the current tab and is consumed; every other key returns
		/// false.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F1:
					// The tab index picks the anchor. An index outside 0 to 3 shows nothing, but
					// F1 is still reported as handled.
					switch (tcExport.SelectedIndex)
					{
						case 0:
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#sales");
							break;
						case 1:
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#pay");
							break;
						case 2:
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#inv");
							break;
						case 3:
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#credit");
							break;
					}
					return true;
			}

			return false;
		}
		#endregion

		/// <summary>
		/// Setting Export to false clears nothing else, so NoExport checks survive Clear All.
		/// </summary>
		private void btClear_Click(object sender, System.EventArgs e)
		{
			// On the supplier tabs each write passes through dgv_CellValueChanged. There the
			// Export test fails because the value is now false, so NoExport is left as it was, but
			// the select sound still plays for every row.
			for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				dgv.Rows[i].Cells["Export"].Value = false;
		}

		private void btClose_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosing, which disposes the form and clears pub.fAcctExport.
			this.Close();
		}

		/// <summary>
		/// Opens fCreditMemoEdit on a blank memo dated today and hides this form until the edit
		/// form is left.
		/// </summary>
		private void btCredit_Click(object sender, EventArgs e)
		{
			// The form is hidden rather than closed. Activated sees fromEdit when the user returns
			// and reloads the grid.
			this.Visible = false;
			fromEdit = true;
			// pub.credit and credit start as two separate empty memos, and the edit form receives
			// credit. On return, Activated takes pub.credit instead while credit still has
			// CreditMemoID 0.
			pub.credit = new CreditMemo();
			credit = new CreditMemo();
			// Both dates are stored as short date strings in the current culture, the same form
			// the grid filters use.
			credit.Created = System.DateTime.Now.ToShortDateString();
			credit.CreditDate = System.DateTime.Now.ToShortDateString();
			// The flags here are false, true. btOpen_Click passes true, false for an existing
			// memo.
			pub.fCreditMemoEdit = new fCreditMemoEdit(credit, false, true);
			pub.fCreditMemoEdit.MdiParent = pub.app.Owner;
			pub.fCreditMemoEdit.Show();
		}

		private void btExport_Click(object sender, System.EventArgs e)
		{
			bool export = false;

			// The supplier tabs export only rows the user marked, so at least one Export or
			// NoExport check is required. The sales and payment tabs go on to ExportData, which
			// asks for a date range.
			if (tcExport.SelectedIndex == 2 || tcExport.SelectedIndex == 3)
			{
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					// An unbound check box cell that was never touched holds null, and
					// Convert.ToBoolean turns null into false, so untouched rows count as
					// unmarked.
					if (Convert.ToBoolean(dgv.Rows[i].Cells["Export"].Value) || 
						Convert.ToBoolean(dgv.Rows[i].Cells["NoExport"].Value))
					{
						export = true;
						break;
					}
				}
			}
			else
			{
				export = true;
			}

			if (export == false)
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoData, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			}
			else
			{
				// ExportData shows its own messages for a bad export path, a refused password or
				// an empty list, so none are shown here.
				if (ExportData() == true)
				{
					if (dgv.Rows.Count != 0)
						btExport.Enabled = true;
					else
						btExport.Enabled = false;
				}
				// Tooltips are rebuilt after any export attempt, whether or not it went through.
				SetToolTips();
			}
		}

		/// <summary>
		/// Enabled by dgv_SelectionChanged only when two or more rows are selected and exported
		/// items are hidden. The confirmation defaults to No.
		/// </summary>
		private void btMerge_Click(object sender, System.EventArgs e)
		{
			if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.acctExportMsgMerge, rw.dll.Properties.Resources.acctExportMsgMergeCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
			{
				// The keys of the first selected row are read before the merge, because PopGrid
				// rebuilds the grid and the selection with it. If that row is not found
				// afterwards, index stays 0 and the first row is selected.
				int OldCompanyID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CompanyID"].Value);
				int OldCreditMemoID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CreditMemoID"].Value);

				// MergeCreditMemo receives the whole grid and the export connection. The grid is
				// reloaded only when it reports success.
				if (pub.cAcctExport.MergeCreditMemo(pub.CID, pub.co.CompanyID, dgv, cnn) == true)
				{
					PopGrid();

					int index = 0;
                    for (int i = 0; i <= dgv.Rows.Count - 1; i++)
					{
						if (OldCompanyID == Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) && 
							OldCreditMemoID == Convert.ToInt32(dgv.Rows[i].Cells["CreditMemoID"].Value))
						{
							index = i;
							break;
						}
					}

                    // Only the found row ends up selected, even though several rows were selected
                    // before the merge.
                    dgv.ClearSelection();
                    dgv.Rows[index].Selected = true;
                    // HighlightPosition receives RecCount and the target index, and its result
                    // becomes the first displayed row.
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.RecCount, index);

					// An empty credit number after the merge opens the record straight away for
					// editing.
					if (dgv.Rows[index].Cells["CreditNo"].Value.ToString() == "")
					{
						// btOpen_Click reads SelectedRows[0], which is now the row just selected,
						// so the memo it opens is the merged one.
						btOpen_Click(sender, e);
					}
				}
			}
		}

		private void btOpen_Click(object sender, System.EventArgs e)
		{
			this.Visible = false;
			fromEdit = true;
			// The check boxes are saved before the form hides. Open is enabled only with exactly
			// one selected row, and the record read below is the first in SelectedRows.
			SaveIndex = -1;
			// SaveSelection reads the Export and NoExport cells by name, so it can only run on
			// tabs 2 and 3, which are the only tabs where Open is reachable.
			SaveSelection();

			// Open is visible only on tabs 2 and 3, and dgv_DoubleClick checks that visibility, so
			// exactly one of the two branches below runs.
			if (tcExport.SelectedIndex == 2)
			{
				inv = new SupplierInvoice();
				inv.CompanyID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CompanyID"].Value);
				inv.InvoiceID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["InvoiceID"].Value);
				// The grid holds only keys, so the full invoice is loaded before the edit form
				// opens.
				inv = pub.cInvoice.GetInvoice(pub.CID, inv.CompanyID, inv.InvoiceID, cnn, false, ref pub.err);
				// The edit form is shown modeless under the MDI owner. Its return is noticed
				// through this form's Activated event, not through a dialog result.
				pub.fInvoiceEdit = new fInvoiceEdit(inv, false, true, false);
				pub.fInvoiceEdit.MdiParent = pub.app.Owner;
				pub.fInvoiceEdit.Show();
			}

			if (tcExport.SelectedIndex == 3)
			{
				credit = new CreditMemo();
				credit.CompanyID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CompanyID"].Value);
				credit.CreditMemoID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CreditMemoID"].Value);
				// Same as the invoice branch: only keys come from the grid, and the full memo is
				// loaded here.
				credit = pub.cCredit.GetCreditMemo(pub.CID, credit.CompanyID, credit.CreditMemoID, cnn, false, ref pub.err);
				pub.fCreditMemoEdit = new fCreditMemoEdit(credit, true, false);
				pub.fCreditMemoEdit.MdiParent = pub.app.Owner;
				pub.fCreditMemoEdit.Show();
			}
			// Tooltips are set while the form is hidden, and Activated sets them again on return.
			SetToolTips();
		}

		private void btPrintPreExport_Click(object sender, System.EventArgs e)
		{
			bool export = false;
			// DocTitle and DocDesc stay null, so GetPDocSettings receives nulls for both.
			string DocTitle = null, DocDesc = null, TmpPath = null;

			// Needs at least one Export or NoExport check, as btExport_Click does for these tabs.
			for (int i = 0; i <= dgv.Rows.Count - 1; i++)
			{
				if (Convert.ToBoolean(dgv.Rows[i].Cells["Export"].Value) ||
					Convert.ToBoolean(dgv.Rows[i].Cells["NoExport"].Value))
				{
					export = true;
					break;
				}
			}

			if (export == false)
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoData, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			}
			else
			{
				switch (tcExport.SelectedIndex)
				{
					case 2:
						TmpPath = pub.app.TmpPath + PRINT_DOC_INV;

						// This GetInvociesFromDGV overload takes only the grid and returns
						// SupplierInvoice records. The print links use another overload, with a
						// mode number, that returns AcctExportInvoice records.
						SupplierInvoice[] arrInv = pub.cAcctExport.GetInvociesFromDGV(pub.CID, pub.co.CompanyID, dgv, pub.rwCnnHx.cnn);
						AcctExportInvoice[] acctExportInv = null;
						// The pre-export report reads the same marked rows as an export. It
						// differs from the tab 2 branch of ExportData only in passing true to
						// ExportInvoices and GetAcctExpInvRpt, where that branch passes false.
						if (pub.cAcctExport.ExportInvoices(pub.CID, pub.co.CompanyID, acctExpSet.acct.Software, arrInv, ref acctExportInv, true, pub.arrSupp, acctExpSet, this.cnn, false, ref pub.err))
						{
							PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
							AcctExportInvoiceReport rpt = pub.cAcctExport.GetAcctExpInvRpt(acctExportInv, true, false, acctExpSet);
							pub.pAcctExport.PrintSuppInvoiceExport(rpt, ref pDoc, false, ref pub.err);
							// Whether to email is read from pDoc after printing. The PDF at
							// TmpPath is then passed to EmailPDF with the program name and report
							// title joined by " - ", and the report description.
							if (pDoc.Email)
							{
								EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
								pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
							}
						}
						break;
					case 3:
						TmpPath = pub.app.TmpPath + PRINT_DOC_CREDIT;

						// Uses the credit memo form of the grid reader, GetCreditMemosFromDGV,
						// which returns CreditMemo records for ExportCreditMemos.
						CreditMemo[] arrCredit = pub.cAcctExport.GetCreditMemosFromDGV(pub.CID, pub.co.CompanyID, dgv, pub.rwCnnHx.cnn);
						AcctExportCredit[] acctExportCredit = null;
						// Differs from the tab 3 branch of ExportData only in passing true to
						// ExportCreditMemos and GetAcctExpCreditRpt, where that branch passes false.
						if (pub.cAcctExport.ExportCreditMemos(pub.CID, pub.co.CompanyID, acctExpSet.acct.Software, arrCredit, ref acctExportCredit, true, pub.arrSupp, acctExpSet, this.cnn, false, ref pub.err))
						{
							PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
							AcctExportCreditReport rpt = pub.cAcctExport.GetAcctExpCreditRpt(acctExportCredit, true, false, acctExpSet);
							pub.pAcctExport.PrintCreditMemoExport(rpt, ref pDoc, false, ref pub.err);
							if (pDoc.Email)
							{
								EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
								pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
							}
						}
						break;
				}
			}
		}

		/// <summary>
		/// Setting Export to true passes through dgv_CellValueChanged, so on the supplier tabs
		/// Select All also clears every NoExport check.
		/// </summary>
		private void btSelectAll_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				dgv.Rows[i].Cells["Export"].Value = true;
		}

		private void chkAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// The pickers are disabled while Show All is checked, whether the change came from the
			// user or from a restore.
			if (chkAll.Checked == true)
			{
				dtStart.Enabled = false;
				dtEnd.Enabled = false;
			}
			else
			{
				dtStart.Enabled = true;
				dtEnd.Enabled = true;
			}

			// skip is true while tcExport_SelectedIndexChanged restores this box from settings, so
			// only a user change is saved and reloads the grid. The date pickers follow the box
			// either way.
			if (skip == false)
			{
				switch (tcExport.SelectedIndex)
				{
					case 0:
						// Each tab keeps its own Show All setting, so switching tabs restores that
						// tab's last choice.
						rw5.Properties.Settings.Default.acctExportROAll = chkAll.Checked;
						break;
					case 1:
						rw5.Properties.Settings.Default.acctExportPayAll = chkAll.Checked;
						break;
					case 2:
						rw5.Properties.Settings.Default.acctExportInvAll = chkAll.Checked;
						break;
					case 3:
						rw5.Properties.Settings.Default.acctExportCreditAll = chkAll.Checked;
						break;
				}

				// Settings are saved at once, so the choice survives a crash or a later failed
				// export.
				rw5.Properties.Settings.Default.Save();
				PopGrid();
				FindRecord();
				if (skip == false) pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAll.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkShowExported_CheckedChanged(object sender, System.EventArgs e)
		{
			// Reuses the tab change handler to rebuild the layout and the grid for the new filter.
			// The selected-row print links appear only while exported items are shown, and the
			// supplier link only on tabs 2 and 3.
			this.tcExport_SelectedIndexChanged(sender, e);

			// These three links depend only on chkShowExported, so they show on every tab while it
			// is checked.
			llPrintAll.Visible = chkShowExported.Checked;
			llPrintDate.Visible = chkShowExported.Checked;
			llPrintBatchNo.Visible = chkShowExported.Checked;

			if (chkShowExported.Checked == true)
			{
				if (tcExport.SelectedIndex == 2 || tcExport.SelectedIndex == 3)
					llPrintSupp.Visible = true;
			}
			else
			{
				llPrintSupp.Visible = false;
			}
			if (skip == false) pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkShowExported.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}

		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 is the column header row, which holds no check box value.
			if (skip == false && e.RowIndex != -1)
			{
				if (tcExport.SelectedIndex == 2 || tcExport.SelectedIndex == 3)
				{
					// Column 2 is the Export check box inserted by PopGrid, and column 3 is
					// NoExport. Checking one of them clears the other, so a row never has both
					// set. skip is raised around the write so the cleared cell does not re-enter
					// this handler.
					if (e.ColumnIndex == 2)										// Checked "Export"
					{
						// Only a change to true clears the partner cell. Unchecking a box leaves
						// the other one as it was, so a row may have neither box set.
						if (Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells["Export"].Value))
						{
							skip = true;
							dgv.Rows[e.RowIndex].Cells["NoExport"].Value = false;
							skip = false;
						}
						// The sound plays for every change to the column, including the false
						// writes from Clear All and from the exclusion itself.
						pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
					}
					if (e.ColumnIndex == 3)										// Checked "No Export"
					{
						if (Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells["NoExport"].Value))
						{
							skip = true;
							dgv.Rows[e.RowIndex].Cells["Export"].Value = false;
							skip = false;
						}
						pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
					}
				}
			}
		}

		private void dgv_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
		{
			// Commits a check box click at once, so CellValueChanged fires while the cell is still
			// current instead of when focus leaves it. Without this the Export/NoExport exclusion
			// would lag one click behind.
			dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		/// <summary>
		/// A double click opens a record only where Open is visible, which means tabs 2 and 3. The
		/// SelectedRows test stops a double click made after ClearSelection from reading a missing
		/// row.
		/// </summary>
		private void dgv_DoubleClick(object sender, System.EventArgs e)
		{
			if (btOpen.Visible == true && dgv.SelectedRows.Count > 0)
				btOpen_Click(sender, e);
		}

		/// <summary>
		/// With no row selected, nothing can be opened or printed. With several rows, only Merge is
		/// enabled, and only while exported items are hidden. With exactly one row, Open and the
		/// selected-row print links are enabled.
		/// </summary>
		private void dgv_SelectionChanged(object sender, EventArgs e)
		{
			if (dgv.SelectedRows.Count == 0)
			{
				llPrintDate.Enabled = false;
				llPrintBatchNo.Enabled = false;
				llPrintSupp.Enabled = false;

				btMerge.Enabled = false;
				btOpen.Enabled = false;
			}
			else if (dgv.SelectedRows.Count > 1)
			{
				// When exported items are shown, this branch leaves btMerge.Enabled as it was.
				if (chkShowExported.Checked == false)
					btMerge.Enabled = true;

				btOpen.Enabled = false;

				llPrintDate.Enabled = false;
				llPrintBatchNo.Enabled = false;
				llPrintSupp.Enabled = false;
			}
			else
			{
				llPrintDate.Enabled = true;
				llPrintBatchNo.Enabled = true;
				llPrintSupp.Enabled = true;

				btMerge.Enabled = false;
				btOpen.Enabled = true;
			}
		}

		private void dtEnd_CloseUp(object sender, System.EventArgs e)
		{
			pub.rw.CloseUpDateTime();
		}

		private void dtEnd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			pub.rw.KeyDownDateTime(e);
		}

		private void dtEnd_ValueChanged(object sender, System.EventArgs e)
		{
			// Same rule as dtStart: a change made by the user is stored for the current tab and
			// the grid is reloaded. The value restored on a tab switch is not written back.
			if (skip == false)
			{
				// dtEnd.Text is the picker's displayed short date. tcExport_SelectedIndexChanged
				// writes the same string back into Text for this tab.
				switch (tcExport.SelectedIndex)
				{
					case 0:
						rw5.Properties.Settings.Default.acctExportROEnd = dtEnd.Text;
						break;
					case 1:
						rw5.Properties.Settings.Default.acctExportPayEnd = dtEnd.Text;
						break;
					case 2:
						rw5.Properties.Settings.Default.acctExportInvEnd = dtEnd.Text;
						break;
					case 3:
						rw5.Properties.Settings.Default.acctExportCreditEnd = dtEnd.Text;
						break;
				}

				rw5.Properties.Settings.Default.Save();
				PopGrid();
                // A reload for a new range starts with no row selected.
                dgv.ClearSelection();
            }
		}

		private void dtStart_CloseUp(object sender, System.EventArgs e)
		{
			pub.rw.CloseUpDateTime();
		}

		private void dtStart_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			pub.rw.KeyDownDateTime(e);
		}

		private void dtStart_ValueChanged(object sender, System.EventArgs e)
		{
			// A user change is stored under the current tab's Start setting, saved, and the grid
			// reloaded from the new start with no row selected.
			if (skip == false)
			{
				switch (tcExport.SelectedIndex)
				{
					case 0:
						rw5.Properties.Settings.Default.acctExportROStart = dtStart.Text;
						break;
					case 1:
						rw5.Properties.Settings.Default.acctExportPayStart = dtStart.Text;
						break;
					case 2:
						rw5.Properties.Settings.Default.acctExportInvStart = dtStart.Text;
						break;
					case 3:
						rw5.Properties.Settings.Default.acctExportCreditStart = dtStart.Text;
						break;
				}

				rw5.Properties.Settings.Default.Save();
				PopGrid();
				dgv.ClearSelection();
			}
		}

		private void fAcctExport_Activated(object sender, System.EventArgs e)
		{
			// First activation after Load. Clearing the selection leaves Open, Merge and the
			// selected-row print links disabled until the user picks a row.
			if (fActivate)
			{
				fActivate = false;
				// FormatGrid has already run from PopGrid during Load, so this pass formats the
				// columns again now that the form is showing.
				FormatGrid();
				dgv.ClearSelection();
			}

			// fromEdit is set by btOpen and btCredit before this form hides. The grid is rebuilt
			// first, then the saved check boxes are restored, then the edited record is located.
			// Both later steps read the rebuilt rows, so the order matters.
			if (fromEdit)
			{
				fromEdit = false;
				// PopGrid rebuilds the unbound check box columns empty, so the marks saved before
				// the edit are gone until ResetSelection puts them back.
				PopGrid();
				ResetSelection();
				// A CreditMemoID of 0 means the edit form was opened from btCredit for a new memo.
				// pub.credit is taken instead so FindRecord can look for that memo's keys.
				if (tcExport.SelectedIndex == 3 && credit.CreditMemoID == 0)
				{
					credit = pub.credit;
				}
				SaveIndex = FindRecord();
				// FindRecord returns 0 even for an empty grid, so the Count test is what prevents
				// indexing a row that is not there.
				if (SaveIndex != -1 && SaveIndex < dgv.Rows.Count)
				{
					dgv.Rows[SaveIndex].Selected = true;
					dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.RecCount, SaveIndex);
				}
			}
			// SetToolTips runs on every activation, whether or not the grid was reloaded.
			SetToolTips();
		}

		private void fAcctExport_FormClosing(object sender, FormClosingEventArgs e)
		{
			// pub.fAcctExport is cleared so the next request builds a new form instead of reusing
			// this disposed one.
			this.Dispose();

			pub.fAcctExport = null;
			// Forces a full garbage collection and waits for pending finalizers as the form
			// closes.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fAcctExport_Load(object sender, System.EventArgs e)
		{
			// The application font is applied to this form before the first tab layout and grid
			// load.
			pub.cMain.SetFont(this);

			// *** Load QB Requirements
			if (pub.set.acct.Software == AccountingSoftware.QBD || pub.set.acct.Software == AccountingSoftware.QBO)
				pub.cQB.AddQBRequirements(acctExpSet.acct.Software, pub.CID, pub.co.CompanyID, acctExpSet, cnn, false, ref pub.err);

			// TabControl raises no SelectedIndexChanged for the page selected at start. This call
			// supplies the layout, the saved filters and the first grid load for tab 0.
			this.tcExport_SelectedIndexChanged(sender, e);

			if (chkAll.Checked)
			{
				dtEnd.Enabled = false;
				dtStart.Enabled = false;
			}

			// Lets the first Activated pass format the grid and clear its selection.
			fActivate = true;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Uses the same anchors as the F1 branch of ProcessCmdKey.
			switch (this.tcExport.SelectedIndex)
			{
				case 0:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#sales");
					break;
				case 1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#pay");
					break;
				case 2:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#inv");
					break;
				case 3:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#credit");
					break;
			}
		}

        private void llPrintAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			switch (tcExport.SelectedIndex)
			{
				case 0:
					// Mode 1 passes batch 0 and, on the supplier tabs, no date or supplier name.
					rw.dll.cRO.ROList[] arrROList = pub.cAcctExport.GetROsFromDGV(pub.CID, pub.co.CompanyID, 1, pub.Start, pub.End, chkAll.Checked, 0, dgv, pub.rwCnnHx.cnn);
					PrintRO(arrROList, 1);
					break;
				case 1:
                    // Payments also receive acctExpSet.arrPayMethod, which the other tabs' calls
                    // do not take.
                    rw.dll.cPayment.Payment[] arrPay = pub.cAcctExport.GetPaymentsFromDGV(pub.CID, pub.co.CompanyID, 1, pub.Start, pub.End, chkAll.Checked, 0, dgv, acctExpSet.arrPayMethod, pub.rwCnnHx.cnn);
					PrintPay(arrPay, 1);
					break;
				case 2:
					// From the calls in this file, the invoice and credit overloads take the mode,
					// a date string, a batch number and a supplier name in that order, followed by
					// pub.arrSupp and the grid.
					AcctExportInvoice[] acctExportInv = pub.cAcctExport.GetInvociesFromDGV(pub.CID, pub.co.CompanyID, 1, null, 0, null, pub.arrSupp, dgv, pub.rwCnnHx.cnn);
					PrintInv(acctExportInv, 1);
					break;
				case 3:
					AcctExportCredit[] acctExportCredit = pub.cAcctExport.GetCreditsFromDGV(pub.CID, pub.co.CompanyID, 1, null, 0, null, pub.arrSupp, dgv, pub.rwCnnHx.cnn);
					PrintCredit(acctExportCredit, 1);
					break;
			}
        }

        private void llPrintBatchNo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { 
            // Read once from the selected row and passed as the batch filter together with mode 3.
            int batchNo = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["AcctBatchNo"].Value);
			 
            // On tabs 0 and 1 the range from pub.Start and pub.End is passed along with the batch
            // number.
            switch (tcExport.SelectedIndex)
            {
                case 0:
                    rw.dll.cRO.ROList[] arrROList = pub.cAcctExport.GetROsFromDGV(pub.CID, pub.co.CompanyID, 3, pub.Start, pub.End, chkAll.Checked, batchNo, dgv, pub.rwCnnHx.cnn);
                    PrintRO(arrROList, 3);
                    break;
                case 1:
                    rw.dll.cPayment.Payment[] arrPay = pub.cAcctExport.GetPaymentsFromDGV(pub.CID, pub.co.CompanyID, 3, pub.Start, pub.End, chkAll.Checked, batchNo, dgv, acctExpSet.arrPayMethod, pub.rwCnnHx.cnn);
                    PrintPay(arrPay, 3);
                    break;
                case 2:
                    AcctExportInvoice[] acctExportInv = pub.cAcctExport.GetInvociesFromDGV(pub.CID, pub.co.CompanyID, 3, null, batchNo, null, pub.arrSupp, dgv, pub.rwCnnHx.cnn);
                    PrintInv(acctExportInv, 3);
                    break;
                case 3:
                    AcctExportCredit[] acctExportCredit = pub.cAcctExport.GetCreditsFromDGV(pub.CID, pub.co.CompanyID, 3, null, batchNo, null, pub.arrSupp, dgv, pub.rwCnnHx.cnn);
                    PrintCredit(acctExportCredit, 3);
                    break;
            }
        }

        private void llPrintDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string printDate = null;

            // Each tab reads its own date column: DatePosted, TransDate, InvDate or CreditDate.
            // The 2 passed to the FromDGV calls and to the print method selects printing by that
            // date.
            switch (tcExport.SelectedIndex)
			{
                case 0:
                    printDate = dgv.Rows[dgv.SelectedRows[0].Index].Cells["DatePosted"].Value.ToString();
                    // Sales and payments pass the row's date as the start argument and null as the
                    // end.
                    rw.dll.cRO.ROList[] arrROList = pub.cAcctExport.GetROsFromDGV(pub.CID, pub.co.CompanyID, 2, printDate, null, chkAll.Checked, 0, dgv, pub.rwCnnHx.cnn);
                    PrintRO(arrROList, 2);
					break;
                case 1:
                    printDate = dgv.Rows[dgv.SelectedRows[0].Index].Cells["TransDate"].Value.ToString();
                    rw.dll.cPayment.Payment[] arrPay = pub.cAcctExport.GetPaymentsFromDGV(pub.CID, pub.co.CompanyID, 2, printDate, null, chkAll.Checked, 0, dgv, acctExpSet.arrPayMethod, pub.rwCnnHx.cnn);
                    PrintPay(arrPay, 2);
                    break;
                case 2:
                    printDate = dgv.Rows[dgv.SelectedRows[0].Index].Cells["InvDate"].Value.ToString();
                    rw.dll.cAcctExport.AcctExportInvoice[] acctExportInv = pub.cAcctExport.GetInvociesFromDGV(pub.CID, pub.co.CompanyID, 2, printDate, 0, null, pub.arrSupp, dgv, pub.rwCnnHx.cnn);
                    PrintInv(acctExportInv, 2);
                    break;
                case 3:
                    printDate = dgv.Rows[dgv.SelectedRows[0].Index].Cells["CreditDate"].Value.ToString();
                    rw.dll.cAcctExport.AcctExportCredit[] acctExportCredit = pub.cAcctExport.GetCreditsFromDGV(pub.CID, pub.co.CompanyID, 2, printDate, 0, null, pub.arrSupp, dgv, pub.rwCnnHx.cnn);
                    PrintCredit(acctExportCredit, 2);
                    break;
            } 
        }

        private void llPrintSupp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Supplier printing exists only on tabs 2 and 3; the link is hidden on the other tabs.
            string supName = dgv.Rows[dgv.SelectedRows[0].Index].Cells["CoName"].Value.ToString();

            switch (tcExport.SelectedIndex)
            {
                case 2:
                    rw.dll.cAcctExport.AcctExportInvoice[] acctExportInv = pub.cAcctExport.GetInvociesFromDGV(pub.CID, pub.co.CompanyID, 4, null, 0, supName, pub.arrSupp, dgv, pub.rwCnnHx.cnn);
                    PrintInv(acctExportInv, 4);
                    break;
                case 3:
                    rw.dll.cAcctExport.AcctExportCredit[] acctExportCredit = pub.cAcctExport.GetCreditsFromDGV(pub.CID, pub.co.CompanyID, 4, null, 0, supName, pub.arrSupp, dgv, pub.rwCnnHx.cnn);
                    PrintCredit(acctExportCredit, 4);
                    break; 
            } 
        }

		/// <summary>
		/// The dialog starts from the current picker text. On OK, Show All is cleared and pub.Start
		/// and pub.End are applied. Each change runs its own handler, which saves the setting and
		/// reloads the grid.
		/// </summary>
		private void llRange_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The dialog receives the current picker texts as its starting range.
			fDateRange f = new fDateRange(dtStart.Text, dtEnd.Text);
			if (f.ShowDialog(this) == DialogResult.OK)
			{
				// Up to three reloads follow, one for each control whose value actually changes. A
				// value that is already equal raises no event.
				chkAll.Checked = false;
				dtStart.Text = pub.Start;
				dtEnd.Text = pub.End;
			}
			// The dialog is disposed whether or not OK was chosen.
			f.Dispose();
			f = null;
 		}

		/// <summary>
		/// Runs the export for the current tab after ShowPassword checks the employee's access
		/// level against a per-tab key. Sales and payments first ask fAcctDate for a range, export
		/// what the grid reader returns, reload the grid, and print one report per returned entry
		/// only when PrintARSales is set. Supplier tabs ask for no range: they export the marked
		/// rows, reload the grid and always print a report.
		/// </summary>
		private bool ExportData()
		{
			string DocTitle = null, DocDesc = null, TmpPath = null;

			// The folder check applies only to SAGE50 with a path set; an empty ExportPath passes.
			if (pub.set.acct.Software == AccountingSoftware.SAGE50 && pub.set.acct.ExportPath != "" && !Directory.Exists(pub.set.acct.ExportPath))
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.acctExportPathInvalid, rw.dll.Properties.Resources.acctExportPathInvalidCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				return false;
			}

			// f is created only on tabs 0 and 1.
			fAcctDate f = null;
			switch (tcExport.SelectedIndex)
			{
				case 0:			// Send Sales
					// A false result from ShowPassword skips the whole branch without any message
					// from this form.
					if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "acctSendRO", rw.dll.Properties.Resources.acctSecSendInv) == true)
					{
						f = new fAcctDate(true);
						// The date range used below is read from pub.Start and pub.End once the
						// dialog returns OK. The constructor argument is true for sales and false
						// for payments.
						if (f.ShowDialog(this) == DialogResult.OK)
						{
							TmpPath = pub.app.TmpPath + PRINT_DOC_RO;
							// Mode 0 is used for export, while the print links use modes 1 to 4.
							rw.dll.cRO.ROList[] ROList = pub.cAcctExport.GetROsFromDGV(pub.CID, pub.co.CompanyID, 0, pub.Start, pub.End, chkAll.Checked, 0, dgv, pub.rwCnnHx.cnn);

							// A null list means nothing to export, and neither an export nor a
							// report is attempted.
							if (ROList == null)
							{
								pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoData, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
								return false;
							}

							AcctExportROValues[] acctExportROVarArr = null;
							// ExportRODetails fills acctExportROVarArr by ref, and the print loop
							// below walks that array. The range and the AR type setting are passed
							// along.
							if (pub.cAcctExport.ExportRODetails(pub.CID, pub.co.CompanyID, acctExpSet.acct.Software, ROList, ref acctExportROVarArr, pub.Start, pub.End, acctExpSet.acct.ARType, acctExpSet, this.cnn, false, ref pub.err))
							{
								// The grid is reloaded before any report prints, so exported rows
								// drop out whether or not printing follows.
								PopGrid();
								if (acctExpSet.acct.PrintARSales)
								{
									PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
									// Prints one report per entry returned by the export. pDoc is
									// reused, and only its description changes to that entry's
									// date. Nothing prints unless PrintARSales is set.
									for (int i = 0; i <= acctExportROVarArr.Length - 1; i++)
									{
										pDoc.description = pub.sr.FormatDate(acctExportROVarArr[i].Date);
										// The report is built from the same ROList that was
										// exported, and receives chkShowExported as it stands at
										// export time.
										AcctExportROReport rpt = pub.cAcctExport.GetAcctExpRORpt(ROList, chkShowExported.Checked, pub.set.misc.ROComplete, pub.set.modules.TireProgram, acctExportROVarArr[i], acctExpSet);
										pub.pAcctExport.PrintROExport(rpt, ref pDoc, false, ref pub.err);
										if (pDoc.Email)
										{
											EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
											pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
										}
									}
								}
							}
						}
						f.Dispose();
						f = null;
					}
					break;
				case 1:			// Send Payments
					if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "acctSendPay", rw.dll.Properties.Resources.acctSecSendPay) == true)
					{
						// false here requests the payment form of the date dialog.
						f = new fAcctDate(false);
						if (f.ShowDialog(this) == DialogResult.OK)
						{
							TmpPath = pub.app.TmpPath + PRINT_DOC_PAY;
							rw.dll.cPayment.Payment[] arrPay = pub.cAcctExport.GetPaymentsFromDGV(pub.CID, pub.co.CompanyID, 0, pub.Start, pub.End, chkAll.Checked, 0, dgv, acctExpSet.arrPayMethod, pub.rwCnnHx.cnn);

							if (arrPay == null)
							{
								pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoData, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
								return false;
							}

							AcctExportPayValues[] acctExportPayVarArr = null;
							if (pub.cAcctExport.ExportPaymentDetails(pub.CID, pub.co.CompanyID, acctExpSet.acct.Software, arrPay, ref acctExportPayVarArr, pub.Start, pub.End, acctExpSet.acct.ARType, acctExpSet, this.cnn, false, ref pub.err))
							{
								PopGrid();
								// Payments use the same PrintARSales setting as sales.
								if (acctExpSet.acct.PrintARSales)
								{
									PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
									for (int i = 0; i <= acctExportPayVarArr.Length - 1; i++)
									{
										pDoc.description = pub.sr.FormatDate(acctExportPayVarArr[i].Date);
										// The payment report also receives the FirstLast option,
										// where the sales report receives the tire program flag.
										AcctExportPayReport rpt = pub.cAcctExport.GetAcctExpPayRpt(arrPay, chkShowExported.Checked, pub.set.misc.ROComplete, pub.set.opt.FirstLast, acctExportPayVarArr[i], acctExpSet);
										pub.pAcctExport.PrintPayExport(rpt, ref pDoc, false, ref pub.err);
										if (pDoc.Email)
										{
											EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
											pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
										}
									}
								}
							}
						}
						f.Dispose();
						f = null;
					}
					break;
				case 2:			// Send Supplier Invoice
					if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "acctSendInv", rw.dll.Properties.Resources.acctSecSendInv) == true)
					{
						TmpPath = pub.app.TmpPath + PRINT_DOC_INV;
						SupplierInvoice[] arrInv = pub.cAcctExport.GetInvociesFromDGV(pub.CID, pub.co.CompanyID, dgv, pub.rwCnnHx.cnn);
						AcctExportInvoice[] acctExportInv = null;
						if (pub.cAcctExport.ExportInvoices(pub.CID, pub.co.CompanyID, acctExpSet.acct.Software, arrInv, ref acctExportInv, false, pub.arrSupp, acctExpSet, this.cnn, false, ref pub.err))
						{
							// Unlike sales and payments, the supplier report prints whenever the
							// export succeeds, because PrintARSales is not checked on these tabs.
							PopGrid();
							PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
							AcctExportInvoiceReport rpt = pub.cAcctExport.GetAcctExpInvRpt(acctExportInv, false, false, acctExpSet);
							pub.pAcctExport.PrintSuppInvoiceExport(rpt, ref pDoc, false, ref pub.err);
							if (pDoc.Email)
							{
								EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
								pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
							}
						}
					}
					break;
				case 3:			// Send Credit Memo
					// Credit memos use their own access key and resource text. The invoice branch
					// reuses the sales text.
					if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "acctSendCredit", rw.dll.Properties.Resources.acctSecSendCredit) == true)
					{
						TmpPath = pub.app.TmpPath + PRINT_DOC_CREDIT;
						CreditMemo[] arrCredit = pub.cAcctExport.GetCreditMemosFromDGV(pub.CID, pub.co.CompanyID, dgv, pub.rwCnnHx.cnn);
						AcctExportCredit[] acctExportCredit = null;
						if (pub.cAcctExport.ExportCreditMemos(pub.CID, pub.co.CompanyID, acctExpSet.acct.Software, arrCredit, ref acctExportCredit, false, pub.arrSupp, acctExpSet, this.cnn, false, ref pub.err))
						{
							PopGrid();
							PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
							AcctExportCreditReport rpt = pub.cAcctExport.GetAcctExpCreditRpt(acctExportCredit, false, false, acctExpSet);
							pub.pAcctExport.PrintCreditMemoExport(rpt, ref pDoc, false, ref pub.err);
							if (pDoc.Email)
							{
								EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
								pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
							}
						}
					}
					break;
			}

			return false;
		}

		/// <summary>
		/// Returns the index of the first row whose keys match inv on tab 2 or credit on tab 3.
		/// Activated uses the result to reselect the edited record.
		/// </summary>
		public int FindRecord()
		{
			int i = 0, index = 0;

			// An empty grid skips the loop and falls through to the default index.
			if (dgv.Rows.Count != 0)
			{
				for (i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					if (tcExport.SelectedIndex == 2)
					{
						if (Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == inv.CompanyID && Convert.ToInt32(dgv.Rows[i].Cells["InvoiceID"].Value) == inv.InvoiceID)
						{
							index = i;
							break;
						}
					}
					if (tcExport.SelectedIndex == 3)
					{
						if (Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == credit.CompanyID && Convert.ToInt32(dgv.Rows[i].Cells["CreditMemoID"].Value) == credit.CreditMemoID)
						{
							index = i;
							break;
						}
					}
				}
			}

			// Returns 0, not -1, when nothing matches or the grid is empty, so the first row is
			// chosen by default. On tabs 0 and 1 no key is compared and the result is always 0.
			return index;
		}

		/// <summary>
		/// Key columns are hidden rather than removed, because FindRecord, SaveSelection, Merge and
		/// the print links read them. Customer name and company columns show only while exported
		/// items are hidden. Status, export date and batch columns show only while they are shown,
		/// and other widths shrink to make room.
		/// </summary>
		private void FormatGrid()
		{
			int width = 0;

            // The base style is applied first. Each SetDGVColumn call after it sets one column's
            // header resource, width and alignment, plus an optional format string, where "d" is
            // the standard short date format and "f" fixed-point.
            pub.sdr_forms.GetDataGridViewStyle(dgv);

            switch (tcExport.SelectedIndex)
			{
				case 0:		
					dgv.Columns["ROListID"].Visible = false;
					dgv.Columns["CompanyID"].Visible = false;
					// The name columns (100 + 110 + 190 = 400 pixels) give way to status columns
					// of the same total (100 + 190 + 110) when exported items are shown, so the
					// row width stays the same.
					if (!chkShowExported.Checked)
					{
						pub.sdr_forms.SetDGVColumn(dgv, "FirstName", rw.dll.Properties.Resources.sFirst, true, false, false, 100, DGVContentAlign.Left, null);
						pub.sdr_forms.SetDGVColumn(dgv, "LastName", rw.dll.Properties.Resources.sLast, true, false, false, 110, DGVContentAlign.Left, null);
						pub.sdr_forms.SetDGVColumn(dgv, "Co", rw.dll.Properties.Resources.sCoName, true, false, false, 190, DGVContentAlign.Left, null);
					}
					pub.sdr_forms.SetDGVColumn(dgv, "DatePosted", rw.dll.Properties.Resources.acctExportDate, true, false, false, 100, DGVContentAlign.Right, "d");
					pub.sdr_forms.SetDGVColumn(dgv, "EstID", rw.dll.Properties.Resources.sEstNo, true, false, false, 80, DGVContentAlign.Right, null);
					pub.sdr_forms.SetDGVColumn(dgv, "ROID", rw.dll.Properties.Resources.sRONum, true, false, false, 80, DGVContentAlign.Right, null);
					pub.sdr_forms.SetDGVColumn(dgv, "CTID", rw.dll.Properties.Resources.sCTNum, true, false, false, 80, DGVContentAlign.Right, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Total", rw.dll.Properties.Resources.sTotalD, true, false, false, 100, DGVContentAlign.Right, "f");
					if (chkShowExported.Checked)
					{
						pub.sdr_forms.SetDGVColumn(dgv, "AcctExport", rw.dll.Properties.Resources.sStatus, true, false, false, 100, DGVContentAlign.Center, null);
						pub.sdr_forms.SetDGVColumn(dgv, "AcctExportDate", rw.dll.Properties.Resources.acctExportDate, true, false, false, 190, DGVContentAlign.Right, "d");
						pub.sdr_forms.SetDGVColumn(dgv, "AcctBatchNo", rw.dll.Properties.Resources.acctBatchNo, true, false, false, 110, DGVContentAlign.Right, null);
					}
					break;
				case 1:		// Format grid
					dgv.Columns["PaymentID"].Visible = false;
					dgv.Columns["CompanyID"].Visible = false;
					if (!chkShowExported.Checked)
					{
						// PayMethodID is hidden only in this branch.
						dgv.Columns["PayMethodID"].Visible = false;
						pub.sdr_forms.SetDGVColumn(dgv, "FirstName", rw.dll.Properties.Resources.sFirst, true, false, false, 80, DGVContentAlign.Left, null);
						pub.sdr_forms.SetDGVColumn(dgv, "LastName", rw.dll.Properties.Resources.sLast, true, false, false, 90, DGVContentAlign.Left, null);
						pub.sdr_forms.SetDGVColumn(dgv, "Co", rw.dll.Properties.Resources.sCoName, true, false, false, 130, DGVContentAlign.Left, null);
					}
					pub.sdr_forms.SetDGVColumn(dgv, "TransDate", rw.dll.Properties.Resources.sDate, true, false, false, 100, DGVContentAlign.Right, "d");
					pub.sdr_forms.SetDGVColumn(dgv, "EstID", rw.dll.Properties.Resources.sEstNo, true, false, false, 80, DGVContentAlign.Right, null);
					pub.sdr_forms.SetDGVColumn(dgv, "ROID", rw.dll.Properties.Resources.sRONum, true, false, false, 80, DGVContentAlign.Right, null);
					pub.sdr_forms.SetDGVColumn(dgv, "CTID", rw.dll.Properties.Resources.sCTNum, true, false, false, 80, DGVContentAlign.Right, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Amount", rw.dll.Properties.Resources.sAmountD, true, false, false, 100, DGVContentAlign.Right, "f");
					if (chkShowExported.Checked)
					{
						pub.sdr_forms.SetDGVColumn(dgv, "AcctExport", rw.dll.Properties.Resources.sStatus, true, false, false, 100, DGVContentAlign.Center, null);
						pub.sdr_forms.SetDGVColumn(dgv, "AcctExportDate", rw.dll.Properties.Resources.acctExportDate, true, false, false, 190, DGVContentAlign.Right, "d");
						pub.sdr_forms.SetDGVColumn(dgv, "AcctBatchNo", rw.dll.Properties.Resources.acctBatchNo, true, false, false, 110, DGVContentAlign.Right, null);
					}
					break;
				case 2:		// Format grid
					dgv.Columns["InvoiceID"].Visible = false;
					dgv.Columns["CompanyID"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "Export", rw.dll.Properties.Resources.acctExport, false, false, false, 75, DGVContentAlign.Center, null);
					pub.sdr_forms.SetDGVColumn(dgv, "NoExport", rw.dll.Properties.Resources.acctSkipExport, false, false, false, 75, DGVContentAlign.Center, null);

					// With exported items shown, CoName shrinks by 155 and Core (70) is dropped,
					// freeing 225 pixels, which is exactly Status 45 + export date 100 + batch 80.
					if (chkShowExported.Checked)
						width = 145;
					else
						width = 300;

					pub.sdr_forms.SetDGVColumn(dgv, "CoName", rw.dll.Properties.Resources.sCoName, true, false, false, width, DGVContentAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "InvDate", rw.dll.Properties.Resources.sDate, true, false, false, 100, DGVContentAlign.Right, "d");
					pub.sdr_forms.SetDGVColumn(dgv, "InvNo", rw.dll.Properties.Resources.sInvoiceNo, true, false, false, 130, DGVContentAlign.Left, null);
					if (!chkShowExported.Checked)
						pub.sdr_forms.SetDGVColumn(dgv, "Core", rw.dll.Properties.Resources.sCoreD, true, false, false, 70, DGVContentAlign.Right, "f");
					pub.sdr_forms.SetDGVColumn(dgv, "Total", rw.dll.Properties.Resources.sTotalD, true, false, false, 90, DGVContentAlign.Right, "f");
					if (chkShowExported.Checked)
					{
						pub.sdr_forms.SetDGVColumn(dgv, "AcctExport", rw.dll.Properties.Resources.sStatus, true, false, false, 45, DGVContentAlign.Center, null);
						pub.sdr_forms.SetDGVColumn(dgv, "AcctExportDate", rw.dll.Properties.Resources.acctExportDate, true, false, false, 100, DGVContentAlign.Right, "d");
						pub.sdr_forms.SetDGVColumn(dgv, "AcctBatchNo", rw.dll.Properties.Resources.acctBatchNo, true, false, false, 80, DGVContentAlign.Right, null);
					}
					break;
				case 3:		// Format grid
					dgv.Columns["CreditMemoID"].Visible = false;
					dgv.Columns["CompanyID"].Visible = false;
					// Shown versus hidden saves 2×5 on the check boxes, 125 on CoName, 2×30 on the
					// two number columns and 10 on Amount, 205 in all. That equals the Status 45 +
					// date 100 + batch 60 added below.
					if (chkShowExported.Checked)
						width = 70;
					else
						width = 75;
					pub.sdr_forms.SetDGVColumn(dgv, "Export", rw.dll.Properties.Resources.acctExport, false, false, false, width, DGVContentAlign.Center, null);
					pub.sdr_forms.SetDGVColumn(dgv, "NoExport", rw.dll.Properties.Resources.acctSkipExport, false, false, false, width, DGVContentAlign.Center, null);

					if (chkShowExported.Checked)
						width = 135;
					else
						width = 260;

					pub.sdr_forms.SetDGVColumn(dgv, "CoName", rw.dll.Properties.Resources.sCoName, true, false, false, width, DGVContentAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "CreditDate", rw.dll.Properties.Resources.sDate, true, false, false, 100, DGVContentAlign.Right, "d");

					if (chkShowExported.Checked)
						width = 95;
					else
						width = 125;

					pub.sdr_forms.SetDGVColumn(dgv, "InvNo", rw.dll.Properties.Resources.sInvoiceNo, true, false, false, width, DGVContentAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "CreditNo", rw.dll.Properties.Resources.sCreditNo, true, false, false, width, DGVContentAlign.Left, null);

					if (chkShowExported.Checked)
						width = 70;
					else
						width = 80;

					pub.sdr_forms.SetDGVColumn(dgv, "Amount", rw.dll.Properties.Resources.sAmountD, true, false, false, width, DGVContentAlign.Right, "f");
					if (chkShowExported.Checked)
					{
						pub.sdr_forms.SetDGVColumn(dgv, "AcctExport", rw.dll.Properties.Resources.sStatus, true, false, false, 45, DGVContentAlign.Center, null);
						pub.sdr_forms.SetDGVColumn(dgv, "AcctExportDate", rw.dll.Properties.Resources.acctExportDate, true, false, false, 100, DGVContentAlign.Right, "d");
						pub.sdr_forms.SetDGVColumn(dgv, "AcctBatchNo", rw.dll.Properties.Resources.acctBatchNo, true, false, false, 60, DGVContentAlign.Right, null);
					}
					break;
			}
			// Leaves no row selected after formatting.
			dgv.ClearSelection();
		}

		/// <summary>
		/// Reloads dv for the current tab and filters and rebinds dgv from scratch. It then adds
		/// the supplier check box columns, updates the total, the no-data panel and the enabled
		/// state of Export and the print links, and formats the grid last.
		/// </summary>
		public void PopGrid()
		{
			bool date = false;

			// date is true only when Show All is checked and the date panel is showing. With the
			// panel hidden, that is while exported items are not shown, it is always false
			// whatever chkAll holds.
			if (chkAll.Checked && pnlDate.Visible)
				date = true;

			// The dates go as short date strings in the current culture's format.
			pub.cAcctExport.PopAccountDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, tcExport.SelectedIndex, chkShowExported.Checked, date, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), pub.set.ROComplete, pub.set.arrPayMethodAll, pub.rwCnnHx.cnn);

			// No current cell is left pointing into a column that is about to be removed.
			dgv.CurrentCell = null;
			// The columns are dropped so that the rebind builds them anew from dv, whose columns
			// differ from tab to tab, as FormatGrid shows.
			dgv.Columns.Clear();
			dgv.DataSource = dv;

			// Counts the rows of the underlying table, not of the view.
			RecCount = dv.Table.Rows.Count;
			string errMsg = null;
			switch (tcExport.SelectedIndex)
			{
				case 0:
					// For example, with 12 rows the label reads the total resource text followed
					// by 12.
					lblTotal.Text = rw.dll.Properties.Resources.acctExportTotalSalesCS + RecCount.ToString();
					errMsg = rw.dll.Properties.Resources.acctExportNoDataRO;
					break;
				case 1:
					lblTotal.Text = rw.dll.Properties.Resources.acctExportTotalPaymentCS + RecCount.ToString();
					errMsg = rw.dll.Properties.Resources.acctExportNoDataPay;
					break;
				case 2:
					lblTotal.Text = rw.dll.Properties.Resources.acctExportTotalInvCS + RecCount.ToString();
					errMsg = rw.dll.Properties.Resources.acctExportNoDataInv;
					break;
				case 3:
					lblTotal.Text = rw.dll.Properties.Resources.acctExportTotalCreditCS + RecCount.ToString();
					errMsg = rw.dll.Properties.Resources.acctExportNoDataCredit;
					break;
			}

			if (tcExport.SelectedIndex == 2 || tcExport.SelectedIndex == 3)
			{
				DataGridViewCheckBoxColumn export = new DataGridViewCheckBoxColumn();
				export.Name = "Export";
				// The Export and NoExport check box columns are unbound and are inserted after
				// binding at positions 2 and 3. The column index tests in dgv_CellValueChanged
				// rely on those positions. Their values live only in the grid, so every call here
				// drops all checks, and SaveSelection and ResetSelection carry them across a
				// reload.
				dgv.Columns.Insert(2, export);

				DataGridViewCheckBoxColumn noExport = new DataGridViewCheckBoxColumn();
				noExport.Name = "NoExport";
				dgv.Columns.Insert(3, noExport);
			}

			if (dv.Table.Rows.Count != 0)
			{
				// The print links are enabled whenever rows exist, and dgv_SelectionChanged
				// narrows them again as soon as the selection changes.
				dgv.Enabled = true;
				btExport.Enabled = true;
				pnlNoData.Visible = false;

				llPrintAll.Enabled = true;
				llPrintDate.Enabled = true;
				llPrintBatchNo.Enabled = true;
				llPrintSupp.Enabled = true;
				// Kept in step with this grid's row count.
				pub.cInvoice.RecCount = dv.Table.Rows.Count;
				pub.cCredit.RecCount = dv.Table.Rows.Count;
			}
			else
			{
				dgv.Enabled = false;
				btExport.Enabled = false;
				pnlNoData.Visible = true;
				// The no-data text is chosen per tab in the switch above.
				lblNoData.Text = errMsg;

				llPrintAll.Enabled = false;
				llPrintDate.Enabled = false;
				llPrintBatchNo.Enabled = false;
				llPrintSupp.Enabled = false;
				pub.cInvoice.RecCount = 0;
				pub.cCredit.RecCount = 0;
			}
			// FormatGrid needs the rebuilt columns, including the inserted check boxes, so it runs
			// last.
			FormatGrid();
		}

		/// <summary>
		/// Prints one credit memo report for the records passed in. A null array shows the no-data
		/// message instead.
		/// </summary>
		private void PrintCredit(AcctExportCredit[] acctExportCredit, int Type)
		{
			string DocTitle = null, DocDesc = null;
			string TmpPath = PRINT_DOC_CREDIT;

			if (acctExportCredit == null)
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoData, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			}
			else
			{
				// Type 1 prints all records, 2 the date of the selected row, 3 its batch number
				// and 4 its supplier name. Types 2 to 4 read SelectedRows[0]. dgv_SelectionChanged
				// enables those links only when exactly one row is selected.
				switch(Type)
                {
                    case 1: DocDesc = rw.dll.Properties.ResourcesPrint.pAllRecords; break;
				    case 2: DocDesc = pub.sr.FormatDate(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CreditDate"].Value.ToString()); break;
                    case 3: DocDesc = rw.dll.Properties.ResourcesPrint.pBatchNo + dgv.Rows[dgv.SelectedRows[0].Index].Cells["AcctBatchNo"].Value.ToString(); break;
				    case 4: DocDesc = dgv.Rows[dgv.SelectedRows[0].Index].Cells["CoName"].Value.ToString(); break;
                }

				PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
				// Both flags are false, the same as in the export branch of ExportData. Only the
				// pre-export print passes true as the first flag.
				AcctExportCreditReport rpt = pub.cAcctExport.GetAcctExpCreditRpt(acctExportCredit, false, false, acctExpSet);
				pub.pAcctExport.PrintCreditMemoExport(rpt, ref pDoc, false, ref pub.err);
				if (pDoc.Email)
				{
					EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
					pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
				}
			}
		}

		/// <summary>
		/// Prints one supplier invoice report for the records passed in. A null array shows the
		/// no-data message instead.
		/// </summary>
		private void PrintInv(AcctExportInvoice[] acctExportInv, int Type)
		{
			string DocTitle = null, DocDesc = null;
			string TmpPath = PRINT_DOC_INV;

            if (acctExportInv == null)
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoData, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			}
			else
			{
				// Same Type values as PrintCredit, with InvDate as the date column.
				switch(Type)
                {
                    case 1: DocDesc = rw.dll.Properties.ResourcesPrint.pAllRecords; break;
				    case 2: DocDesc = pub.sr.FormatDate(dgv.Rows[dgv.SelectedRows[0].Index].Cells["InvDate"].Value.ToString()); break;
				    case 3: DocDesc = rw.dll.Properties.ResourcesPrint.pBatchNo + dgv.Rows[dgv.SelectedRows[0].Index].Cells["AcctBatchNo"].Value.ToString(); break;
				    case 4: DocDesc = dgv.Rows[dgv.SelectedRows[0].Index].Cells["CoName"].Value.ToString(); break;
                }

				PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
				// Built with the same flags as the tab 2 export report.
				AcctExportInvoiceReport rpt = pub.cAcctExport.GetAcctExpInvRpt(acctExportInv, false, false, acctExpSet);
				pub.pAcctExport.PrintSuppInvoiceExport(rpt, ref pDoc, false, ref pub.err);
				if (pDoc.Email)
				{
					EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
					pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
				}
			}
		}

		/// <summary>
		/// Prints one payment report per entry from GetPayValues. A null array shows the no-data
		/// message instead.
		/// </summary>
		private void PrintPay(rw.dll.cPayment.Payment[] arrPay, int Type)
		{
			string DocTitle = null, DocDesc = null;
			string TmpPath = PRINT_DOC_PAY;

			if (arrPay == null)
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoData, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			}
			else
			{
				// GetPayValues receives the picker range as short date strings, not the selected
				// row's date.
				AcctExportPayValues[] arrTransDate = pub.cAcctExport.GetPayValues(arrPay, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString());
				PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
								
				// One report per entry from GetPayValues, built from the current picker range.
				// With types 1 and 3 every report carries the same description; with type 2 each
				// carries its own date.
				for (int i = 0; i <= arrTransDate.Length - 1; i++)
				{
					switch(Type)
                    {
                        case 1: pDoc.description = rw.dll.Properties.ResourcesPrint.pAllRecords; break;
					    case 2: pDoc.description = pub.sr.FormatDate(arrTransDate[i].Date); break;
					    case 3: pDoc.description = rw.dll.Properties.ResourcesPrint.pBatchNo + dgv.Rows[dgv.SelectedRows[0].Index].Cells["AcctBatchNo"].Value.ToString(); break;
                    }

				    AcctExportPayReport rpt = pub.cAcctExport.GetAcctExpPayRpt(arrPay, chkShowExported.Checked, pub.set.misc.ROComplete, pub.set.opt.FirstLast, arrTransDate[i], acctExpSet);
					// pDoc is passed by ref on each pass, so any change PrintPayExport makes to it
					// carries into the next report.
					pub.pAcctExport.PrintPayExport(rpt, ref pDoc, false, ref pub.err);

					if (pDoc.Email)
					{
						EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
						pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
					}
				}

			}
		}

		/// <summary>
		/// Prints one sales report per entry from GetROValues. A null array shows the no-data
		/// message instead.
		/// </summary>
		private void PrintRO(rw.dll.cRO.ROList[] arrROList, int Type)
		{
			string DocTitle = null, DocDesc = null;
			string TmpPath = PRINT_DOC_RO;

			if (arrROList == null)
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoData, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			}
			else
			{
				// Uses the picker range, as PrintPay does, whatever mode the link passed.
				AcctExportROValues[] acctExportROVals = pub.cAcctExport.GetROValues(arrROList, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString());
				PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, DocTitle, DocDesc, pub.ReportCoString, false, true, TmpPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
								
				// Same loop as PrintPay, with entries from GetROValues.
				for (int i = 0; i <= acctExportROVals.Length - 1; i++)
				{
					switch (Type)
                    {
				        case 1: pDoc.description = rw.dll.Properties.ResourcesPrint.pAllRecords; break;
					    case 2: pDoc.description = pub.sr.FormatDate(acctExportROVals[i].Date); break;
					    case 3: pDoc.description = rw.dll.Properties.ResourcesPrint.pBatchNo + dgv.Rows[dgv.SelectedRows[0].Index].Cells["AcctBatchNo"].Value.ToString(); break;
                    }

				    AcctExportROReport rpt = pub.cAcctExport.GetAcctExpRORpt(arrROList, chkShowExported.Checked, pub.set.misc.ROComplete, pub.set.modules.TireProgram, acctExportROVals[i], acctExpSet);
					// pDoc is passed by ref here as well, and is reused across all entries.
					pub.pAcctExport.PrintROExport(rpt, ref pDoc, false, ref pub.err);

					if (pDoc.Email)
					{
						EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
						pub.cMain.EmailPDF(this, TmpPath, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pDoc.title, pDoc.description);
					}
				}

			}
		}

		/// <summary>
		/// Writes the marks saved by SaveSelection back into the rebuilt grid. For example, with 5
		/// saved rows and 4 after a reload where row 2 was removed, rows 0 and 1 regain their
		/// marks, while rows 2 and 3 now hold different keys and stay unchecked.
		/// </summary>
		private void ResetSelection()
		{
			if (exportItem != null)
			{
				// Rows are matched by position, not searched. A saved state is restored only when
				// the row at the same index still carries the same keys, so rows that moved after
				// the reload come back unchecked. The Length test stops at the shorter of the grid
				// and the snapshot when the reload added rows.
				for (int i = 0; i <= dgv.Rows.Count - 1 && i < exportItem.Length; i++)
				{
					if (tcExport.SelectedIndex == 2)
					{
						if (Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == exportItem[i].CompanyID &&
							Convert.ToInt32(dgv.Rows[i].Cells["InvoiceID"].Value) == exportItem[i].InvoiceID)
						{
							// skip is false here, so each write passes through
							// dgv_CellValueChanged. Since the saved pair never has both values
							// true, the exclusion there changes nothing, but the select sound
							// plays for every write.
							dgv.Rows[i].Cells["Export"].Value = exportItem[i].Export;
							dgv.Rows[i].Cells["NoExport"].Value = exportItem[i].NoExport;
						}
					}
					if (tcExport.SelectedIndex == 3)
					{
						if (Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == exportItem[i].CompanyID &&
							Convert.ToInt32(dgv.Rows[i].Cells["CreditMemoID"].Value) == exportItem[i].CreditMemoID)
						{
							dgv.Rows[i].Cells["Export"].Value = exportItem[i].Export;
							dgv.Rows[i].Cells["NoExport"].Value = exportItem[i].NoExport;
						}
					}
				}
			}
		}

		private void SaveSelection()
		{
			// Snapshot taken before an edit form opens, because the return repopulates the grid
			// and loses the unbound check box values. Only the key of the current tab is filled;
			// the other stays 0.
			exportItem = new ExportItem[dgv.Rows.Count];

			for (int i = 0; i <= dgv.Rows.Count - 1; i++)
			{
				if (tcExport.SelectedIndex == 2)
				{
					exportItem[i].InvoiceID = Convert.ToInt32(dgv.Rows[i].Cells["InvoiceID"].Value);
				}
				if (tcExport.SelectedIndex == 3)
				{
					exportItem[i].CreditMemoID = Convert.ToInt32(dgv.Rows[i].Cells["CreditMemoID"].Value);
				}
				exportItem[i].CompanyID = Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value);
				exportItem[i].Export = Convert.ToBoolean(dgv.Rows[i].Cells["Export"].Value);
				exportItem[i].NoExport = Convert.ToBoolean(dgv.Rows[i].Cells["NoExport"].Value);
			}
		}

		private void SetToolTips()
		{
			if (pub.set.opt.ShowToolTips)
			{
				// RemoveAll clears every tip on pub.set.tt first, so tips set for buttons on
				// another tab do not linger.
				pub.set.tt.RemoveAll();

				pub.set.tt.SetToolTip(llPrintAll, rw.dll.Properties.ResourcesTT.ttAcctExportPrint);
				pub.set.tt.SetToolTip(llPrintDate, rw.dll.Properties.ResourcesTT.ttAcctExportPrintDate);
				pub.set.tt.SetToolTip(llPrintBatchNo, rw.dll.Properties.ResourcesTT.ttAcctExportPrintBatchNo);
				pub.set.tt.SetToolTip(llPrintSupp, rw.dll.Properties.ResourcesTT.ttAcctExportPrintSupp);

				pub.set.tt.SetToolTip(dtStart, rw.dll.Properties.ResourcesTT.ttAcctExportStart);
				pub.set.tt.SetToolTip(dtEnd, rw.dll.Properties.ResourcesTT.ttAcctExportEnd);
				pub.set.tt.SetToolTip(chkAll, rw.dll.Properties.ResourcesTT.ttAcctExportAll);
				pub.set.tt.SetToolTip(llRange, rw.dll.Properties.ResourcesTT.ttAcctExportRange);
				pub.set.tt.SetToolTip(chkShowExported, rw.dll.Properties.ResourcesTT.ttAcctExportShowExported);

				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttAcctExportClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

				// On tabs 0 and 1 only Export gets a tab-specific tip. Merge and New Credit Memo
				// get tips only on tab 3.
				switch (tcExport.SelectedIndex)
				{
					case 0:
						pub.set.tt.SetToolTip(btExport, rw.dll.Properties.ResourcesTT.ttAcctExportROExport);
						break;
					case 1:
						pub.set.tt.SetToolTip(btExport, rw.dll.Properties.ResourcesTT.ttAcctExportPayExport);
						break;
					case 2:
						pub.set.tt.SetToolTip(btExport, rw.dll.Properties.ResourcesTT.ttAcctExportInvExport);
						pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttAcctExportInvOpen);
						pub.set.tt.SetToolTip(btPrintPreExport, rw.dll.Properties.ResourcesTT.ttAcctExportInvPrint);
						pub.set.tt.SetToolTip(btSelectAll, rw.dll.Properties.ResourcesTT.ttAcctExportInvSelectAll);
						pub.set.tt.SetToolTip(btClear, rw.dll.Properties.ResourcesTT.ttAcctExportInvClear);
						break;
					case 3:
						pub.set.tt.SetToolTip(btExport, rw.dll.Properties.ResourcesTT.ttAcctExportCreditExport);
						pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttAcctExportCreditOpen);
						pub.set.tt.SetToolTip(btMerge, rw.dll.Properties.ResourcesTT.ttAcctExportCreditMerge);
						pub.set.tt.SetToolTip(btPrintPreExport, rw.dll.Properties.ResourcesTT.ttAcctExportCreditPrint);
						pub.set.tt.SetToolTip(btSelectAll, rw.dll.Properties.ResourcesTT.ttAcctExportCreditSelectAll);
						pub.set.tt.SetToolTip(btClear, rw.dll.Properties.ResourcesTT.ttAcctExportCreditClear);
						pub.set.tt.SetToolTip(btCredit, rw.dll.Properties.ResourcesTT.ttAcctExportCreditNew);
						break;
				}
			}
		}

		private void SetUpForm()
		{
			// Settings are loaded here, before Load, because Load and the export and print paths
			// read acctExpSet.
			acctExpSet = pub.cAcctExport.GetAcctExportSettings(pub.set.acct, pub.set.opt.FirstLast, pub.set.modules.ML, pub.set.modules.TireProgram, pub.set.arrPayMethodAll, pub.set.var, pub.set.tireEstSet.TireVarCap);

			// Fixes the form height and the date panel's top. tcExport_SelectedIndexChanged later
			// moves pnlSelect, but it never moves pnlDate.
			this.Height = 600;
			pnlDate.Top = 491;
			// Open stays hidden until a supplier tab shows it.
			btOpen.Visible = false;
		}

		private void tcExport_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// skip stays true for the whole switch. This stops the restored chkAll and date values
			// from writing back to settings or reloading the grid once per assignment, and PopGrid
			// runs once near the end. It also keeps the binding in PopGrid from reaching
			// dgv_CellValueChanged.
			skip = true;
			switch (tcExport.SelectedIndex)
			{
				case 0:
					pnlSelect.Visible = false;
                    btPrintPreExport.Visible = false;
                    btOpen.Visible = false;
					btMerge.Visible = false;
                    // btClose moves into the slot Open would use (top 70) on tabs 0 and 1. On tab
                    // 2 it sits below Open at 135, and on tab 3 below Merge at 165, which is 135 +
                    // 25 + 5.
                    btClose.Top = 70;
					dgv.ReadOnly = true;
					dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
					dgv.MultiSelect = false;
					pnlDate.Visible = chkShowExported.Checked;

					// The grid is 425 high while the date panel shows and 460 without it.
					// pnlNoData is always 2 pixels shorter than the grid, for example 423 for 425,
					// and sits one pixel inside it.
					if (chkShowExported.Checked)
					{
						dgv.Height = 425;
						pnlNoData.Height = 423;
					}
					else
					{
						dgv.Height = 460;
						pnlNoData.Height = 458;
					}

					// Each assignment fires its handler only if the value changes. With skip
					// raised, the chkAll handler only sets the pickers' Enabled state, and the
					// picker handlers do nothing.
					chkAll.Checked = rw5.Properties.Settings.Default.acctExportROAll;
					dtStart.Text = rw5.Properties.Settings.Default.acctExportROStart;
					dtEnd.Text = rw5.Properties.Settings.Default.acctExportROEnd;
					break;
				case 1:
					pnlSelect.Visible = false;
                    btPrintPreExport.Visible = false;
                    btOpen.Visible = false;
					btMerge.Visible = false;
                    btClose.Top = 70;
					dgv.ReadOnly = true;
					dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
					dgv.MultiSelect = false;
					pnlDate.Visible = chkShowExported.Checked;
					if (chkShowExported.Checked)
					{
						dgv.Height = 425;
						pnlNoData.Height = 423;
					}
					else
					{
						dgv.Height = 460;
						pnlNoData.Height = 458;
					}

					chkAll.Checked = rw5.Properties.Settings.Default.acctExportPayAll;
					dtStart.Text = rw5.Properties.Settings.Default.acctExportPayStart;
					dtEnd.Text = rw5.Properties.Settings.Default.acctExportPayEnd;
					break;
				case 2:
					pnlSelect.Visible = true;
                    btPrintPreExport.Visible = true;
                    btOpen.Visible = true;
					btMerge.Visible = false;
                    btClose.Top = 135;
                    dgv.ReadOnly = false;
					dgv.EditMode = DataGridViewEditMode.EditOnEnter;
					// Only tab 3 allows several selected rows, which Merge needs. Tabs 0 and 1 are
					// read only, and tabs 2 and 3 use EditOnEnter so one click toggles a check
					// box.
					dgv.MultiSelect = false;
					if (chkShowExported.Checked)
					{
						dgv.Height = 425;
						pnlNoData.Height = 423;
						pnlSelect.Top = 496;
						pnlDate.Visible = true;
					}
					else
					{
						// The supplier tabs use 437 instead of 460 to leave room for pnlSelect,
						// which is placed 501 down.
						dgv.Height = 437;
						pnlNoData.Height = 435;
						pnlSelect.Top = 501;
						pnlDate.Visible = false;
					}

					chkAll.Checked = rw5.Properties.Settings.Default.acctExportInvAll;
					dtStart.Text = rw5.Properties.Settings.Default.acctExportInvStart;
					dtEnd.Text = rw5.Properties.Settings.Default.acctExportInvEnd;
					break;
				case 3:
					pnlSelect.Visible = true;
                    btPrintPreExport.Visible = true;
                    btOpen.Visible = true;
					btMerge.Visible = true;
                    btClose.Top = 165;
                    dgv.ReadOnly = false;
					dgv.EditMode = DataGridViewEditMode.EditOnEnter;
					// Several rows can be selected only on this tab, which Merge needs.
					dgv.MultiSelect = true;
					if (chkShowExported.Checked)
					{
						dgv.Height = 425;
						pnlNoData.Height = 423;
						pnlSelect.Top = 496;
						// btCredit follows chkShowExported here, and the block after the switch
						// sets it again.
						btCredit.Visible = false;
						pnlDate.Visible = true;
					}
					else
					{
						dgv.Height = 437;
						pnlNoData.Height = 435;
						pnlSelect.Top = 501;
						btCredit.Visible = true;
						pnlDate.Visible = false;
					}

					chkAll.Checked = rw5.Properties.Settings.Default.acctExportCreditAll;
					dtStart.Text = rw5.Properties.Settings.Default.acctExportCreditStart;
					dtEnd.Text = rw5.Properties.Settings.Default.acctExportCreditEnd;
					break;
			}

			// Runs after the switch and overrides the visibility it set for btPrintPreExport and
			// btCredit. The selection and pre-export tools appear only on tabs 2 and 3, and only
			// while exported items are hidden.
			if (chkShowExported.Checked == true)
			{
				if (tcExport.SelectedIndex == 2 || tcExport.SelectedIndex == 3)
					llPrintSupp.Visible = true;
				else
					llPrintSupp.Visible = false;

				btSelectAll.Visible = false;
				btClear.Visible = false;
				btPrintPreExport.Visible = false;
                btCredit.Visible = false;
            }
            else
            {
                if (tcExport.SelectedIndex == 3)
                {
                    btCredit.Visible = true;
                }
                else
                {
                    btCredit.Visible = false;
                }

                if (tcExport.SelectedIndex == 2 || tcExport.SelectedIndex == 3)
                {
                    btSelectAll.Visible = true;
                    btClear.Visible = true;
                    btPrintPreExport.Visible = true;
                }
                else
                {
                    btSelectAll.Visible = false;
                    btClear.Visible = false;
                    btPrintPreExport.Visible = false;
                }
                llPrintSupp.Visible = false;
            }

            // The grid is reloaded once, after all the restored filters are in place.
            PopGrid();
            SetToolTips();
			skip = false;
		}

		/// <summary>
		/// Designer dispose. FormClosing calls this.Dispose() directly.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. Panels are docked at the top, bottom and right, and tcExport has four
		/// pages that hold nothing but btCredit on the credit memo page. dgv, pnlSelect, pnlDate
		/// and pnlNoData sit on the form over the tab area, so one grid serves every tab.
		/// AllowUserToAddRows is false, so Rows.Count in the loops above counts only data rows.
		/// Enter presses Export and Escape presses Close.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAcctExport));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llPrintSupp = new System.Windows.Forms.LinkLabel();
			this.llPrintBatchNo = new System.Windows.Forms.LinkLabel();
			this.llPrintDate = new System.Windows.Forms.LinkLabel();
			this.llPrintAll = new System.Windows.Forms.LinkLabel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.chkShowExported = new System.Windows.Forms.CheckBox();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblTotal = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.btExport = new System.Windows.Forms.Button();
			this.btOpen = new System.Windows.Forms.Button();
			this.btMerge = new System.Windows.Forms.Button();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.pnlDate = new System.Windows.Forms.Panel();
			this.llRange = new System.Windows.Forms.LinkLabel();
			this.dtStart = new System.Windows.Forms.DateTimePicker();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.lblTo = new System.Windows.Forms.Label();
			this.tcExport = new System.Windows.Forms.TabControl();
			this.tpCustSales = new System.Windows.Forms.TabPage();
			this.tpCustPay = new System.Windows.Forms.TabPage();
			this.tpSuppInv = new System.Windows.Forms.TabPage();
			this.tpSuppCredit = new System.Windows.Forms.TabPage();
			this.btCredit = new System.Windows.Forms.Button();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.pnlSelect = new System.Windows.Forms.Panel();
			this.btClear = new System.Windows.Forms.Button();
			this.btPrintPreExport = new System.Windows.Forms.Button();
			this.btSelectAll = new System.Windows.Forms.Button();
			this.pnlNoData = new System.Windows.Forms.Panel();
			this.lblNoData = new System.Windows.Forms.Label();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlDate.SuspendLayout();
			this.tcExport.SuspendLayout();
			this.tpSuppCredit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.pnlSelect.SuspendLayout();
			this.pnlNoData.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llPrintSupp);
			this.pnlBottom.Controls.Add(this.llPrintBatchNo);
			this.pnlBottom.Controls.Add(this.llPrintDate);
			this.pnlBottom.Controls.Add(this.llPrintAll);
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 573);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(980, 25);
			this.pnlBottom.TabIndex = 7;
			// 
			// llPrintSupp
			// 
			this.llPrintSupp.BackColor = System.Drawing.Color.Transparent;
			this.llPrintSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llPrintSupp.Image = ((System.Drawing.Image)(resources.GetObject("llPrintSupp.Image")));
			this.llPrintSupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llPrintSupp.LinkArea = new System.Windows.Forms.LinkArea(0, 23);
			this.llPrintSupp.Location = new System.Drawing.Point(420, 3);
			this.llPrintSupp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.llPrintSupp.Name = "llPrintSupp";
			this.llPrintSupp.Size = new System.Drawing.Size(163, 16);
			this.llPrintSupp.TabIndex = 3;
			this.llPrintSupp.TabStop = true;
			this.llPrintSupp.Text = "Print Selected Supplier";
			this.llPrintSupp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llPrintSupp.Visible = false;
			this.llPrintSupp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintSupp_LinkClicked);
			// 
			// llPrintBatchNo
			// 
			this.llPrintBatchNo.BackColor = System.Drawing.Color.Transparent;
			this.llPrintBatchNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llPrintBatchNo.Image = ((System.Drawing.Image)(resources.GetObject("llPrintBatchNo.Image")));
			this.llPrintBatchNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llPrintBatchNo.LinkArea = new System.Windows.Forms.LinkArea(0, 22);
			this.llPrintBatchNo.Location = new System.Drawing.Point(250, 3);
			this.llPrintBatchNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.llPrintBatchNo.Name = "llPrintBatchNo";
			this.llPrintBatchNo.Size = new System.Drawing.Size(157, 16);
			this.llPrintBatchNo.TabIndex = 2;
			this.llPrintBatchNo.TabStop = true;
			this.llPrintBatchNo.Text = "Print Selected Batch #";
			this.llPrintBatchNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llPrintBatchNo.Visible = false;
			this.llPrintBatchNo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintBatchNo_LinkClicked);
			// 
			// llPrintDate
			// 
			this.llPrintDate.BackColor = System.Drawing.Color.Transparent;
			this.llPrintDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llPrintDate.Image = ((System.Drawing.Image)(resources.GetObject("llPrintDate.Image")));
			this.llPrintDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llPrintDate.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
			this.llPrintDate.Location = new System.Drawing.Point(95, 3);
			this.llPrintDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.llPrintDate.Name = "llPrintDate";
			this.llPrintDate.Size = new System.Drawing.Size(142, 16);
			this.llPrintDate.TabIndex = 1;
			this.llPrintDate.TabStop = true;
			this.llPrintDate.Text = "Print Selected Date";
			this.llPrintDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llPrintDate.Visible = false;
			this.llPrintDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintDate_LinkClicked);
			// 
			// llPrintAll
			// 
			this.llPrintAll.BackColor = System.Drawing.Color.Transparent;
			this.llPrintAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llPrintAll.Image = ((System.Drawing.Image)(resources.GetObject("llPrintAll.Image")));
			this.llPrintAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llPrintAll.LinkArea = new System.Windows.Forms.LinkArea(0, 9);
			this.llPrintAll.Location = new System.Drawing.Point(10, 3);
			this.llPrintAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.llPrintAll.Name = "llPrintAll";
			this.llPrintAll.Size = new System.Drawing.Size(70, 16);
			this.llPrintAll.TabIndex = 0;
			this.llPrintAll.TabStop = true;
			this.llPrintAll.Text = "Print All";
			this.llPrintAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llPrintAll.Visible = false;
			this.llPrintAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintAll_LinkClicked);
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(928, 0);
			this.llHelp.Name = "llHelp";
			this.llHelp.Size = new System.Drawing.Size(50, 23);
			this.llHelp.TabIndex = 4;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// chkShowExported
			// 
			this.chkShowExported.AutoSize = true;
			this.chkShowExported.BackColor = System.Drawing.Color.Transparent;
			this.chkShowExported.Location = new System.Drawing.Point(10, 4);
			this.chkShowExported.Name = "chkShowExported";
			this.chkShowExported.Size = new System.Drawing.Size(98, 17);
			this.chkShowExported.TabIndex = 0;
			this.chkShowExported.Text = "&Show Exported";
			this.chkShowExported.UseVisualStyleBackColor = false;
			this.chkShowExported.CheckedChanged += new System.EventHandler(this.chkShowExported_CheckedChanged);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.chkShowExported);
			this.pnlTop.Controls.Add(this.lblTotal);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(980, 25);
			this.pnlTop.TabIndex = 6;
			// 
			// lblTotal
			// 
			this.lblTotal.BackColor = System.Drawing.Color.Transparent;
			this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.Location = new System.Drawing.Point(753, 0);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(225, 23);
			this.lblTotal.TabIndex = 1;
			this.lblTotal.Text = "Total: 0 of 0";
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btExport);
			this.pnlRight.Controls.Add(this.btOpen);
			this.pnlRight.Controls.Add(this.btMerge);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(890, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 548);
			this.pnlRight.TabIndex = 5;
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btClose.Location = new System.Drawing.Point(5, 165);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 3;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// btExport
			// 
			this.btExport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btExport.Enabled = false;
			this.btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btExport.ForeColor = System.Drawing.Color.Blue;
			this.btExport.Image = ((System.Drawing.Image)(resources.GetObject("btExport.Image")));
			this.btExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btExport.Location = new System.Drawing.Point(5, 5);
			this.btExport.Name = "btExport";
			this.btExport.Size = new System.Drawing.Size(80, 60);
			this.btExport.TabIndex = 0;
			this.btExport.Text = "E&xport";
			this.btExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btExport.Click += new System.EventHandler(this.btExport_Click);
			// 
			// btOpen
			// 
			this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOpen.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btOpen.Image = ((System.Drawing.Image)(resources.GetObject("btOpen.Image")));
			this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOpen.Location = new System.Drawing.Point(5, 70);
			this.btOpen.Name = "btOpen";
			this.btOpen.Size = new System.Drawing.Size(80, 60);
			this.btOpen.TabIndex = 1;
			this.btOpen.Text = "&Open";
			this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOpen.Visible = false;
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// btMerge
			// 
			this.btMerge.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btMerge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btMerge.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btMerge.Image = ((System.Drawing.Image)(resources.GetObject("btMerge.Image")));
			this.btMerge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btMerge.Location = new System.Drawing.Point(5, 135);
			this.btMerge.Name = "btMerge";
			this.btMerge.Size = new System.Drawing.Size(80, 25);
			this.btMerge.TabIndex = 2;
			this.btMerge.Text = "&Merge";
			this.btMerge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btMerge.Visible = false;
			this.btMerge.Click += new System.EventHandler(this.btMerge_Click);
			// 
			// chkAll
			// 
			this.chkAll.AutoSize = true;
			this.chkAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAll.Location = new System.Drawing.Point(301, 0);
			this.chkAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.chkAll.Name = "chkAll";
			this.chkAll.Size = new System.Drawing.Size(67, 17);
			this.chkAll.TabIndex = 3;
			this.chkAll.TabStop = false;
			this.chkAll.Text = "Show &All";
			this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// pnlDate
			// 
			this.pnlDate.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlDate.Controls.Add(this.chkAll);
			this.pnlDate.Controls.Add(this.llRange);
			this.pnlDate.Controls.Add(this.dtStart);
			this.pnlDate.Controls.Add(this.dtEnd);
			this.pnlDate.Controls.Add(this.lblTo);
			this.pnlDate.Location = new System.Drawing.Point(503, 536);
			this.pnlDate.Name = "pnlDate";
			this.pnlDate.Size = new System.Drawing.Size(380, 34);
			this.pnlDate.TabIndex = 4;
			this.pnlDate.Visible = false;
			// 
			// llRange
			// 
			this.llRange.AutoSize = true;
			this.llRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llRange.Location = new System.Drawing.Point(299, 18);
			this.llRange.Name = "llRange";
			this.llRange.Size = new System.Drawing.Size(78, 13);
			this.llRange.TabIndex = 4;
			this.llRange.TabStop = true;
			this.llRange.Text = "Choose Range";
			this.llRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRange_LinkClicked);
			// 
			// dtStart
			// 
			this.dtStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtStart.Location = new System.Drawing.Point(4, 3);
			this.dtStart.Name = "dtStart";
			this.dtStart.Size = new System.Drawing.Size(130, 26);
			this.dtStart.TabIndex = 0;
			this.dtStart.CloseUp += new System.EventHandler(this.dtStart_CloseUp);
			this.dtStart.ValueChanged += new System.EventHandler(this.dtStart_ValueChanged);
			this.dtStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtStart_KeyDown);
			// 
			// dtEnd
			// 
			this.dtEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Location = new System.Drawing.Point(162, 3);
			this.dtEnd.Name = "dtEnd";
			this.dtEnd.Size = new System.Drawing.Size(130, 26);
			this.dtEnd.TabIndex = 2;
			this.dtEnd.CloseUp += new System.EventHandler(this.dtEnd_CloseUp);
			this.dtEnd.ValueChanged += new System.EventHandler(this.dtEnd_ValueChanged);
			this.dtEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEnd_KeyDown);
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTo.Location = new System.Drawing.Point(135, 5);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(25, 20);
			this.lblTo.TabIndex = 1;
			this.lblTo.Text = "to";
			// 
			// tcExport
			// 
			this.tcExport.Controls.Add(this.tpCustSales);
			this.tcExport.Controls.Add(this.tpCustPay);
			this.tcExport.Controls.Add(this.tpSuppInv);
			this.tcExport.Controls.Add(this.tpSuppCredit);
			this.tcExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tcExport.Location = new System.Drawing.Point(0, 25);
			this.tcExport.Name = "tcExport";
			this.tcExport.SelectedIndex = 0;
			this.tcExport.Size = new System.Drawing.Size(890, 507);
			this.tcExport.TabIndex = 0;
			this.tcExport.SelectedIndexChanged += new System.EventHandler(this.tcExport_SelectedIndexChanged);
			// 
			// tpCustSales
			// 
			this.tpCustSales.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpCustSales.Location = new System.Drawing.Point(4, 29);
			this.tpCustSales.Name = "tpCustSales";
			this.tpCustSales.Padding = new System.Windows.Forms.Padding(3);
			this.tpCustSales.Size = new System.Drawing.Size(882, 474);
			this.tpCustSales.TabIndex = 1;
			this.tpCustSales.Text = "Customer Sales";
			// 
			// tpCustPay
			// 
			this.tpCustPay.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpCustPay.Location = new System.Drawing.Point(4, 29);
			this.tpCustPay.Name = "tpCustPay";
			this.tpCustPay.Size = new System.Drawing.Size(882, 474);
			this.tpCustPay.TabIndex = 2;
			this.tpCustPay.Text = "Customer Payments";
			// 
			// tpSuppInv
			// 
			this.tpSuppInv.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpSuppInv.Location = new System.Drawing.Point(4, 29);
			this.tpSuppInv.Name = "tpSuppInv";
			this.tpSuppInv.Size = new System.Drawing.Size(882, 474);
			this.tpSuppInv.TabIndex = 4;
			this.tpSuppInv.Text = "Supplier Invoices";
			// 
			// tpSuppCredit
			// 
			this.tpSuppCredit.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpSuppCredit.Controls.Add(this.btCredit);
			this.tpSuppCredit.Location = new System.Drawing.Point(4, 29);
			this.tpSuppCredit.Name = "tpSuppCredit";
			this.tpSuppCredit.Size = new System.Drawing.Size(882, 474);
			this.tpSuppCredit.TabIndex = 6;
			this.tpSuppCredit.Text = "Credit Memos";
			// 
			// btCredit
			// 
			this.btCredit.BackColor = System.Drawing.SystemColors.Control;
			this.btCredit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCredit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btCredit.Image = ((System.Drawing.Image)(resources.GetObject("btCredit.Image")));
			this.btCredit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btCredit.Location = new System.Drawing.Point(733, 447);
			this.btCredit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.btCredit.Name = "btCredit";
			this.btCredit.Size = new System.Drawing.Size(140, 25);
			this.btCredit.TabIndex = 0;
			this.btCredit.Text = "&New Credit Memo";
			this.btCredit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btCredit.UseVisualStyleBackColor = false;
			this.btCredit.Click += new System.EventHandler(this.btCredit_Click);
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgv.Location = new System.Drawing.Point(15, 62);
			this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.ReadOnly = true;
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 20;
			this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.ShowCellToolTips = false;
			this.dgv.Size = new System.Drawing.Size(860, 425);
			this.dgv.StandardTab = true;
			this.dgv.TabIndex = 1;
			this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
			this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
			// 
			// pnlSelect
			// 
			this.pnlSelect.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlSelect.Controls.Add(this.btClear);
			this.pnlSelect.Controls.Add(this.btPrintPreExport);
			this.pnlSelect.Controls.Add(this.btSelectAll);
			this.pnlSelect.Location = new System.Drawing.Point(15, 496);
			this.pnlSelect.Name = "pnlSelect";
			this.pnlSelect.Size = new System.Drawing.Size(348, 25);
			this.pnlSelect.TabIndex = 3;
			this.pnlSelect.Visible = false;
			// 
			// btClear
			// 
			this.btClear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClear.Location = new System.Drawing.Point(82, 0);
			this.btClear.Name = "btClear";
			this.btClear.Size = new System.Drawing.Size(78, 25);
			this.btClear.TabIndex = 1;
			this.btClear.Text = "Clear All";
			this.btClear.UseVisualStyleBackColor = true;
			this.btClear.Click += new System.EventHandler(this.btClear_Click);
			// 
			// btPrintPreExport
			// 
			this.btPrintPreExport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrintPreExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrintPreExport.Image = ((System.Drawing.Image)(resources.GetObject("btPrintPreExport.Image")));
			this.btPrintPreExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btPrintPreExport.Location = new System.Drawing.Point(164, 0);
			this.btPrintPreExport.Name = "btPrintPreExport";
			this.btPrintPreExport.Size = new System.Drawing.Size(170, 25);
			this.btPrintPreExport.TabIndex = 2;
			this.btPrintPreExport.Text = "&Print Pre-Export Report";
			this.btPrintPreExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btPrintPreExport.UseVisualStyleBackColor = true;
			this.btPrintPreExport.Visible = false;
			this.btPrintPreExport.Click += new System.EventHandler(this.btPrintPreExport_Click);
			// 
			// btSelectAll
			// 
			this.btSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSelectAll.Location = new System.Drawing.Point(0, 0);
			this.btSelectAll.Name = "btSelectAll";
			this.btSelectAll.Size = new System.Drawing.Size(78, 25);
			this.btSelectAll.TabIndex = 0;
			this.btSelectAll.Text = "Select All";
			this.btSelectAll.UseVisualStyleBackColor = true;
			this.btSelectAll.Click += new System.EventHandler(this.btSelectAll_Click);
			// 
			// pnlNoData
			// 
			this.pnlNoData.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlNoData.Controls.Add(this.lblNoData);
			this.pnlNoData.Location = new System.Drawing.Point(16, 63);
			this.pnlNoData.Name = "pnlNoData";
			this.pnlNoData.Size = new System.Drawing.Size(858, 423);
			this.pnlNoData.TabIndex = 2;
			this.pnlNoData.Visible = false;
			// 
			// lblNoData
			// 
			this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoData.ForeColor = System.Drawing.Color.Blue;
			this.lblNoData.Location = new System.Drawing.Point(100, 100);
			this.lblNoData.Name = "lblNoData";
			this.lblNoData.Size = new System.Drawing.Size(660, 225);
			this.lblNoData.TabIndex = 0;
			this.lblNoData.Text = "No Data";
			this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fAcctExport
			// 
			this.AcceptButton = this.btExport;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(980, 598);
			this.Controls.Add(this.pnlNoData);
			this.Controls.Add(this.pnlDate);
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.pnlSelect);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.tcExport);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fAcctExport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Export to Accounting";
			this.Activated += new System.EventHandler(this.fAcctExport_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAcctExport_FormClosing);
			this.Load += new System.EventHandler(this.fAcctExport_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlDate.ResumeLayout(false);
			this.pnlDate.PerformLayout();
			this.tcExport.ResumeLayout(false);
			this.tpSuppCredit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlSelect.ResumeLayout(false);
			this.pnlNoData.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
