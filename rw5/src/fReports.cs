/*
 * Runs a Windows Forms reports screen: the constructor styles the two grids, opens a current
 * connection (SetCnn(false)) and a history connection (SetCnn(true)), then hands the starting tab
 * to SetUpForm. The print, export and label buttons set the Labels and View flags and then call
 * PrintReport, which shows a no-data message when it returns false. The service-reminder tab
 * (index 6) has its own path: btCreate_Click fills arrServRem from a date range and fills
 * dgvServRem from it, and print, email and labels then read that array. The daily-report buttons
 * and checkboxes work on the dr field and the MonthlyReports flag. The skip flag is shared by
 * every change handler so that filling controls from code does not act like user input.
 */
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
	public partial class fReports : Form
	{
		// Constants
		private const string HELP_FILE = "co_reports.aspx";
		/// <summary>
		/// PDF output file names, one per report; the service-reminder name is joined to
		/// pub.app.TmpPath to build the temporary file passed to the print and email settings.
		/// </summary>
		private const string PRINT_DOC_AR = "ARList.pdf";
        private const string PRINT_DOC_LABOR_HX = "LaborHistory.pdf";
		private const string PRINT_DOC_CUST = "CustomerList.pdf";
		private const string PRINT_DOC_VEH = "VehicleList.pdf";
		private const string PRINT_DOC_FLUIDS = "FluidsList.pdf";
		private const string PRINT_DOC_FLUIDS_SOLD = "FluidsSoldList.pdf";
		private const string PRINT_DOC_CUST_REF = "CustomerReferrals.pdf";
		private const string PRINT_DOC_MARKET = "MarketingReport.pdf";
		private const string PRINT_DOC_PARTS = "PartsReport.pdf";
		private const string PRINT_DOC_CORE = "PartCoresReturned.pdf";
		private const string PRINT_DOC_PARTS_SOLD = "PartsSoldList.pdf";
		private const string PRINT_DOC_SUBLET = "SubletCompleted.pdf";
		private const string PRINT_DOC_SUPPLIER = "SupplierList.pdf";
		private const string PRINT_DOC_TIRES = "TiresReport.pdf";
		private const string PRINT_DOC_TIRES_SOLD = "TiresSoldList.pdf";
		private const string PRINT_DOC_WARRANTY = "WarrantyDetails.pdf";
		private const string PRINT_DOC_TIME_CLOCK = "TimeClock.pdf";
		private const string PRINT_DOC_TECH = "Technician.pdf";
		private const string PRINT_DOC_SERV_WRI = "ServiceWriter.pdf";
		private const string PRINT_DOC_PAYROLL = "Payroll.pdf";
		private const string PRINT_DOC_PAYMENTS = "Payments.pdf";
		private const string PRINT_DOC_SALES_HX = "SalesHistory.pdf";
		private const string PRINT_DOC_SERV_REM = "ServiceReminders.pdf";
		private const string PRINT_DOC_STAT = "CustomerStatement.pdf";
		private const string LABEL_FILE = "ReportsLabels.pdf";
		/// <summary>
		/// InitializeComponent must run first because the grid and tab controls are null until it
		/// has built them; Tab is only forwarded to SetUpForm, which runs after the connections
		/// exist.
		/// </summary>
		public fReports(int Tab)
		{
			InitializeComponent();
			this.dgvReport.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			this.dgvReport.RowTemplate.Height = pub.RowHeight;
			this.dgvServRem.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			this.dgvServRem.RowTemplate.Height = pub.RowHeight;
			// These calls replace the connection objects created by the field initializers; cnnHx
			// is the one passed to the reminder query and to daily or monthly report printing.
			this.cnn = pub.cMain.SetCnn(false);
			this.cnnHx = pub.cMain.SetCnn(true);
			SetUpForm(Tab);
		}
		/// <summary>
		/// Handles only F1, opening the help page at the anchor for the selected tab; every other
		/// key returns false.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Keys KEY = keyData;
			switch (KEY)
			{
				case Keys.F1:
					{
						if (this.tcReports.SelectedIndex == 0)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#sales");
						}
						else if (this.tcReports.SelectedIndex == 1)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#wip");
						}
						else if (this.tcReports.SelectedIndex == 2)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#tech");
						}
						else if (this.tcReports.SelectedIndex == 3)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#servwri");
						}
						else if (this.tcReports.SelectedIndex == 4)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#misc");
						}
						else if (this.tcReports.SelectedIndex == 5)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#market");
						}
						else if (this.tcReports.SelectedIndex == 6)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#servrem");
						}
						else if (this.tcReports.SelectedIndex == 7)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#cust");
						}
						else if (this.tcReports.SelectedIndex == 8)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#fleet");
						}
						else if (this.tcReports.SelectedIndex == 9)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#labor");
						}
						else if (this.tcReports.SelectedIndex == 10)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#parts");
						}
						else if (this.tcReports.SelectedIndex == 11)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#fluids");
						}
						else if (this.tcReports.SelectedIndex == 12 && pub.set.modules.TireProgram == true)
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#tires");
						}
						else if ((this.tcReports.SelectedIndex == 13 && pub.set.modules.TireProgram == true) ||
							(this.tcReports.SelectedIndex == 12 && pub.set.modules.TireProgram == false))
						{
							pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#supp");
						}
						// F1 is reported as handled even when no branch matched, for example tab
						// 13 with the tire program off, so no help opens then.
						return true;
					}
			}
			return false;
		}
		#region Event Handlers
		private void btClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Builds the service-reminder list: it asks for a date range, queries reminders with the
		/// current filters and checkboxes, and refills the grid and the print and email totals.
		/// </summary>
		private void btCreate_Click(object sender, EventArgs e)
		{
			fDateRange f = new fDateRange(this.Start, this.End);
			if (f.ShowDialog(this.Owner) == DialogResult.OK)
			{
				// After OK the new range is read from pub.Start and pub.End, not from the dialog
				// object, and is kept so the next dialog opens with it.
				this.Start = pub.Start;
				this.End = pub.End;
				// While skip is true, dgvServRem_CellValueChanged ignores the grid refill, so it
				// does not rewrite arrServRem flags or play a sound for each row.
				this.skip = true;
                rw.dll.cServRem.ServRemAdvSelCrit sc = GetServRemAdvSelCrit();
				this.arrServRem = pub.cServRem.GetServRemArray(pub.CID, pub.co.CompanyID, this.Start, this.End,
                  this.ServRemWho, this.ServRemActive, this.ServRemWhen, chkTracked.Checked, chkEmail.Checked,
                  chkRecOnly.Checked, this.chkAdv.Checked, sc, cnnHx, false, ref pub.err);
				// Duplicates are removed through the ref array before the grid is filled, so grid
				// rows and array entries keep the same order and count.
				if (chkNoVeh.Checked)
				{
					pub.cServRem.RemoveCustomerDuplicates(ref this.arrServRem);
				}
				// Columns are built only on the first run; later runs only repopulate rows.
				if (this.dgvServRem.Columns.Count == 0)
				{
					SetUpColumnsServRem();
				}
				PopGridServRem();
				tbTotalPrint.Text = GetServRemPrintCount().ToString();
				tbTotalEmail.Text = GetServRemEmailCount().ToString();
				this.skip = false;
			}
			// The dialog is disposed whether it returned OK or not, and tooltips are refreshed in
			// both cases.
			f.Dispose();
			f = null;
			SetToolTips();
		}
		/// <summary>
		/// Emails service reminders after a template is picked and a warning is confirmed; the
		/// confirmation defaults to the second button, so pressing Enter does not send.
		/// </summary>
		private void btEmail_Click(object sender, EventArgs e)
		{
			fServRemTempSel f = new fServRemTempSel(false);
			if (f.ShowDialog(this) == DialogResult.OK)
			{
				if (pub.sdr_forms.avMessageBox(this, global::rw.dll.Properties.Resources.reportSREmailDisclaimer, global::rw.dll.Properties.Resources.reportSREmailDisclaimerCap, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
				{
					Cursor.Current = Cursors.WaitCursor;

                    string TMP_SERV_REM = pub.app.TmpPath + PRINT_DOC_SERV_REM;
                    rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, null, null, null, false, true, TMP_SERV_REM, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
                    rw.dll.pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                    // Builds the email list from pub.servRemTemp and the current arrServRem, so
                    // the Email ticks set in the grid feed this step.
                    rw.dll.cServRem.ServiceReminder[] arrServRemEmail = pub.cServRem.GetEmailServRemArray(pub.servRemTemp, this.arrServRem, pub.set.opt);
                    rw.dll.cServRem.ServRemRpt sr = pub.cServRem.GetServRemRpt(pub.servRemTemp, arrServRemEmail, pub.set.opt.FirstLast);
                    pub.pServRem.EmailServRem(sr, ref pds, es, false, ref pub.err);

					// The completion message is shown after EmailServRem returns, whatever pub.err
					// holds.
					pub.sdr_forms.avMessageBox(this, global::rw.dll.Properties.Resources.reportSREmailComplete, global::rw.dll.Properties.Resources.reportSREmailCompleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
					Cursor.Current = Cursors.Default;
				}
			}
			f.Dispose();
			f = null;
		}
		/// <summary>
		/// Export uses View = true and Labels = false, which is how PrintReport tells export from
		/// print (both false) and labels (Labels true).
		/// </summary>
		private void btExport_Click(object sender, EventArgs e)
		{
			this.Labels = false;
			this.View = true;
			if (!PrintReport())
			{
				pub.sdr_forms.avMessageBox(this, global::rw.dll.Properties.Resources.sNoData, global::rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
			}
		}
		private void btLabels_Click(object sender, EventArgs e)
		{
			// On the reminder tab, labels are built from the array already loaded by
			// btCreate_Click, not through PrintReport.
			if (tcReports.SelectedIndex == 6)
			{
				PrintCustLabels(this.arrServRem);
			}
			else
			{
				this.Labels = true;
				this.View = false;
				if (!PrintReport())
				{
					pub.sdr_forms.avMessageBox(this, global::rw.dll.Properties.Resources.sNoData, global::rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				}
			}
		}
		private void btPrint_Click(object sender, EventArgs e)
		{
			// With all locations checked, the company heading for the report is set to the
			// all-locations resource string before any branch runs.
			if (this.chkAllLoc.CheckState == CheckState.Checked)
			{
				pub.ReportCoString = global::rw.dll.Properties.Resources.sAllLoc;
			}
			// Tab 6 prints reminders through the template chooser; every other tab goes through
			// PrintReport.
			if (tcReports.SelectedIndex == 6)
			{
				fServRemTempSel f = new fServRemTempSel(false);
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					Cursor.Current = Cursors.WaitCursor;

                    string TMP_SERV_REM = pub.app.TmpPath + PRINT_DOC_SERV_REM;
                    rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, null, null, null, false, true, TMP_SERV_REM, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
                    // Only reminders the printable filter keeps, drawing on the grid's Print
                    // ticks, go into the report.
                    rw.dll.cServRem.ServiceReminder[] arr = pub.cServRem.GetPrintableServRemArray(pub.servRemTemp, this.arrServRem, pub.set.opt);
                    rw.dll.cServRem.ServRemRpt sr = pub.cServRem.GetServRemRpt(pub.servRemTemp, arr, pub.set.opt.FirstLast);
                    pub.pServRem.PrintServRem(sr, ref pds, false, ref pub.err);
                    // PrintServRem takes pds by ref; when Email is set on it afterwards, the same
                    // temporary PDF is mailed with a title that adds pds.title to the product
                    // resource name.
                    if (pds.Email)
					{
                        rw.dll.pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                        pub.cMain.EmailPDF(this, TMP_SERV_REM, es, global::rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
					}

					Cursor.Current = Cursors.Default;
				}
				f.Dispose();
				f = null;
			}
			else
			{
				this.Labels = false;
				this.View = false;
				// The form is disabled while PrintReport runs so further clicks cannot start a
				// second report, and is enabled again once it returns.
				this.Enabled = false;
				if (!PrintReport())
				{
					pub.sdr_forms.avMessageBox(this, global::rw.dll.Properties.Resources.sNoData, global::rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				}
				this.Enabled = true;
			}
		}
		/// <summary>
		/// Prints the daily or monthly report set chosen by the DR checkboxes, for the date in
		/// dtDR.
		/// </summary>
		private void btPrintDR_Click(object sender, EventArgs e)
		{
			string Printer = pub.set.printSettings.RptPrinter;
			// An empty configured printer means the user is asked; if they cancel, Printer stays
			// empty and nothing is printed.
			if (Printer == "")
			{
				PrintDialog pd = new PrintDialog();
				pd.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
				pd.AllowSomePages = true;
				pd.AllowSelection = false;
				pd.UseEXDialog = true;
				if (pd.ShowDialog() == DialogResult.OK)
				{
					Printer = pd.PrinterSettings.PrinterName;
				}
				pd.Dispose();
				pd = null;
			}
			Application.DoEvents();
			if (Printer != "")
            {
                // The ten checkboxes are passed in a fixed order and the date goes as a short date
                // string, so the argument order must match the GetDailyReprotsFromCheckBoxes and
                // GetDailyReprotsReport signatures.
                rw.dll.cDailyReport.DailyReports drVar = pub.cDR.GetDailyReprotsFromCheckBoxes(chkDRSales.Checked, chkDRCollect.Checked, 
                    chkDRCashierList.Checked, chkDRAR.Checked, chkDRDrawer.Checked, chkDRLabor.Checked, 
                    chkDRServWri.Checked, chkDRTechLabor.Checked, chkDRTechPart.Checked, chkDRTechTire.Checked);
                rw.dll.cDailyReport.DailyReportsReport drr = pub.cDR.GetDailyReprotsReport(drVar, false, this.dtDR.Value.ToShortDateString(), 
                    pub.set.ROComplete, true, Printer, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram,
                    pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				// The same report object is used for both modes; only MonthlyReports picks monthly
				// or daily printing.
				if (MonthlyReports)
				{
					pub.cMain.PrintMonthlyReports(pub.CID, pub.co, drr, pub.set.printSettings, this.cnnHx, false, ref pub.err);
				}
				else
				{
					pub.cMain.PrintDailyReports(pub.CID, pub.co, drr, pub.set.printSettings, this.cnnHx, false, ref pub.err);
				}
			}
		}
		/// <summary>
		/// Hides this form rather than closing it, and opens the template chooser in setup mode
		/// (true) as an MDI child of pub.app.Owner.
		/// </summary>
		private void btSetup_Click(object sender, EventArgs e)
		{
			this.Visible = false;
			pub.fServRemTempSel = new fServRemTempSel(true);
			pub.fServRemTempSel.MdiParent = pub.app.Owner;
			pub.fServRemTempSel.Show();
		}
		private void chkAdv_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(this.chkAdv, this.skip);
		}
		/// <summary>
		/// Outside a refill, any change clears pub.AllLocCoIDs and pub.ReportCoString and plays a
		/// sound picked from the checked state and the select and unselect files.
		/// </summary>
		private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.skip)
			{
				pub.AllLocCoIDs = null;
				pub.ReportCoString = null;
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAllLoc.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
			}
		}
		/// <summary>
		/// In monthly mode the ref goes to the monthly field of dr, so daily and monthly selections
		/// are kept apart; the Collect box maps to WIPMo in monthly mode.
		/// </summary>
		private void chkDRAR_CheckedChanged(object sender, EventArgs e)
		{
			if (MonthlyReports)
			{
                pub.rw.CheckBoxChanged(this.chkDRAR, ref dr.ARMo, this.llSave, this.skip);
			}
			else
			{
                pub.rw.CheckBoxChanged(this.chkDRAR, ref dr.AR, this.llSave, this.skip);
			}
		}
		private void chkDRCashierList_CheckedChanged(object sender, EventArgs e)
		{
			if (MonthlyReports)
			{
                pub.rw.CheckBoxChanged(this.chkDRCashierList, ref dr.CashierListMo, this.llSave, this.skip);
			}
			else
			{
                pub.rw.CheckBoxChanged(this.chkDRCashierList, ref dr.CashierList, this.llSave, this.skip);
			}
		}
		private void chkDRCollect_CheckedChanged(object sender, EventArgs e)
		{
			if (MonthlyReports)
			{
                pub.rw.CheckBoxChanged(this.chkDRCollect, ref dr.WIPMo, this.llSave, this.skip);
			}
			else
			{
                pub.rw.CheckBoxChanged(this.chkDRCollect, ref dr.Collect, this.llSave, this.skip);
			}
		}
		/// <summary>
		/// The drawer, labor, service writer and technician boxes have a single dr field that both
		/// modes share.
		/// </summary>
		private void chkDRDrawer_CheckedChanged(object sender, EventArgs e)
		{
            pub.rw.CheckBoxChanged(this.chkDRDrawer, ref dr.Drawer, this.llSave, this.skip);
		}
		private void chkDRLabor_CheckedChanged(object sender, EventArgs e)
		{
            pub.rw.CheckBoxChanged(this.chkDRLabor, ref dr.Labor, this.llSave, this.skip);
		}
		private void chkDRSales_CheckedChanged(object sender, EventArgs e)
		{
			if (MonthlyReports)
			{
                pub.rw.CheckBoxChanged(this.chkDRSales, ref dr.SalesSummMo, this.llSave, this.skip);
			}
			else
			{
                pub.rw.CheckBoxChanged(this.chkDRSales, ref dr.Sales, this.llSave, this.skip);
			}
		}
		private void chkDRServWri_CheckedChanged(object sender, EventArgs e)
		{
            pub.rw.CheckBoxChanged(this.chkDRServWri, ref dr.ServWri, this.llSave, this.skip);
		}
		private void chkDRTechLabor_CheckedChanged(object sender, EventArgs e)
		{
            pub.rw.CheckBoxChanged(this.chkDRTechLabor, ref dr.TechLabor, this.llSave, this.skip);
		}
		private void chkDRTechPart_CheckedChanged(object sender, EventArgs e)
		{
            pub.rw.CheckBoxChanged(this.chkDRTechPart, ref dr.TechParts, this.llSave, this.skip);
		}
		private void chkDRTechTire_CheckedChanged(object sender, EventArgs e)
		{
            pub.rw.CheckBoxChanged(this.chkDRTechTire, ref dr.TechTires, this.llSave, this.skip);
		}
		private void chkEmail_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(this.chkEmail, this.skip);
		}
		private void chkNoVeh_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(this.chkNoVeh, this.skip);
		}
		private void chkPreview_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(this.chkPreview, this.skip);
		}
		private void chkRecOnly_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(this.chkRecOnly, this.skip);
		}
		private void chkTechLabor_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(this.chkTechLabor, this.skip);
		}
		private void chkTechPart_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(this.chkTechPart, this.skip);
		}
		private void chkTechTire_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(this.chkTechTire, this.skip);
		}
		private void chkTracked_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(this.chkTracked, this.skip);
		}
		private void cbGroup_Enter(object sender, EventArgs e)
		{
            pub.rw.EnterCombo(this.cbGroup, pub.set.av.colors.ControlFocus.color);
		}
		private void cbGroup_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownCombo(this.cbGroup, e);
		}
		private void cbGroup_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveCombo(this.cbGroup);
		}
		private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			pub.rw.ComboBoxChanged(this.cbGroup, this.skip);
		}
		private void cbServWriTech_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterCombo(this.cbServWriTech, pub.set.av.colors.ControlFocus.color);
		}
		private void cbServWriTech_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownCombo(this.cbServWriTech, e);
		}
		private void cbServWriTech_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveCombo(this.cbServWriTech);
		}
		private void cbServWriTech_SelectedIndexChanged(object sender, EventArgs e)
		{
			pub.rw.ComboBoxChanged(this.cbServWriTech, this.skip);
		}
		/// <summary>
		/// Column 2 is the Print box and column 3 the Email box; e.RowIndex indexes arrServRem
		/// directly, so ticking Email in row 4 sets arrServRem[4].Email to true and recounts
		/// tbTotalEmail.
		/// </summary>
		private void dgvServRem_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			string wav = null;
			if (!this.skip)
			{
				if (e.ColumnIndex == 2)
				{
					if (!Convert.ToBoolean(this.dgvServRem.Rows[e.RowIndex].Cells["Print"].Value))
					{
						wav = pub.set.av.sound.Unselect.Filename;
						arrServRem[e.RowIndex].Print = false;
					}
					else
					{
						wav = pub.set.av.sound.Select.Filename;
						arrServRem[e.RowIndex].Print = true;
					}
					// Both branches check the select sound's Play setting, even when the unselect
					// file is the one played.
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, wav);
					tbTotalPrint.Text = GetServRemPrintCount().ToString();
				}
				else if (e.ColumnIndex == 3)
				{
					if (!Convert.ToBoolean(this.dgvServRem.Rows[e.RowIndex].Cells["Email"].Value))
					{
						wav = pub.set.av.sound.Unselect.Filename;
						arrServRem[e.RowIndex].Email = false;
					}
					else
					{
						wav = pub.set.av.sound.Select.Filename;
						arrServRem[e.RowIndex].Email = true;
					}
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, wav);
					tbTotalEmail.Text = GetServRemEmailCount().ToString();
				}
				this.dgvServRem.Invalidate();
			}
		}
		/// <summary>
		/// Committing on every dirty change makes a checkbox click raise CellValueChanged at once
		/// instead of when the cell loses focus.
		/// </summary>
		private void dgvServRem_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			this.dgvServRem.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}
		/// <summary>
		/// A double click runs the same path as the Print button, including the tab 6 branch.
		/// </summary>
		private void dgvReport_DoubleClick(object sender, EventArgs e)
		{
			btPrint_Click(sender, e);
		}
		#endregion
		private System.ComponentModel.IContainer components = null;
		// Clases
		OleDbConnection cnn = new OleDbConnection();
		OleDbConnection cnnHx = new OleDbConnection();
		/// <summary>
		/// Holds the daily and monthly report choices; the DR checkbox handlers write its fields by
		/// ref.
		/// </summary>
		rw.dll.cDailyReport.DailyReports dr = new rw.dll.cDailyReport.DailyReports();
		/// <summary>
		/// Stays null until btCreate_Click runs; entry order matches dgvServRem row order.
		/// </summary>
		rw.dll.cServRem.ServiceReminder[] arrServRem = null;
		// Variables / Properties
		private int ServRemWho = 0;
		private int ServRemActive = 0;
		private int ServRemWhen = 0;
		private int RptCode = 0;
		private int RetForm = 0;
		/// <summary>
		/// Date range as strings, null until the first OK in fDateRange, then reused as the
		/// dialog's initial values.
		/// </summary>
		private string Start = null;
		private string End = null;
		private string SelCrit = null;
		/// <summary>
		/// Set true while controls are filled from code so change handlers skip their side effects.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Output mode for PrintReport: print is false/false, export is Labels false with View
		/// true, labels is Labels true with View false.
		/// </summary>
		private bool Labels = false;
		private bool View = false;
		private bool fActivate = false;
		/// <summary>
		/// Selects monthly rather than daily fields and printing in the DR handlers and
		/// btPrintDR_Click.
		/// </summary>
		private bool MonthlyReports = false;
		public bool AllLocPayroll = false;
	}
}
