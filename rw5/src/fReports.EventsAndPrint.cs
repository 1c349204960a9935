using System;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace rw5 
{
	/// <summary>
	/// Reports Form of Repair Writer
	/// </summary>
	public partial class fReports : System.Windows.Forms.Form
	{
			#region Procedures

			#region Events

			private void dgvReport_SelectionChanged(object sender, System.EventArgs e) 
			{
					// The skip flag stops this handler from running again while code here or
					// elsewhere sets radio buttons and the all-locations checkbox. Those changes
					// can raise events that would call back into this handler partway through an
					// update.
					if(!skip)
					{
							//Retrieve selected row settings
							if(dgvReport.SelectedRows.Count != 0)
							{
									// Each report row carries flags that enable actions and show
									// option groups. Convert.ToBoolean treats a null or DBNull
									// cell as false, so a missing flag disables or hides its
									// control.
									btPrint.Enabled = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["PrintRpt"].Value);
									btExport.Enabled = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["ExportRpt"].Value);
									btLabels.Enabled = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["Labels"].Value);
									llAllLoc.Enabled = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["ML"].Value);
									chkAllLoc.Enabled = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["ML"].Value);
									gbAddPhone.Visible = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["ShowAddPhone"].Value);
									gbTechServ.Visible = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["ShowTechServWri"].Value);
									gbTech.Visible = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["ShowTechOpt"].Value);
									gbGroup.Visible = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["ShowGroup"].Value);
									gbSelCrit.Visible = Convert.ToBoolean(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["ShowSelCrit"].Value);
									// Hiding the criteria box also clears its text, so stale
									// criteria from the last report are not passed to one that has
									// no criteria box.
									if(!gbSelCrit.Visible)					{tbSelCrit.Text = "";}

									rbSelCrit1.Text = dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["SelCrit1"].Value.ToString();
									rbSelCrit2.Text = dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["SelCrit2"].Value.ToString();
									rbSelCrit3.Text = dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["SelCrit3"].Value.ToString();
									rbSelCrit4.Text = dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["SelCrit4"].Value.ToString();
									rbSelCrit5.Text = dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["SelCrit5"].Value.ToString();

									// A criterion button is shown only when its row gives it a
									// caption. An empty SelCrit cell hides that option. The
									// ToString calls above throw if a cell holds null rather than
									// an empty string.
									if(rbSelCrit1.Text.Length > 0)		{rbSelCrit1.Visible = true;}
									else															{rbSelCrit1.Visible = false;}
									if(rbSelCrit2.Text.Length > 0)		{rbSelCrit2.Visible = true;}
									else															{rbSelCrit2.Visible = false;}
									if(rbSelCrit3.Text.Length > 0)		{rbSelCrit3.Visible = true;}
									else															{rbSelCrit3.Visible = false;}
									if(rbSelCrit4.Text.Length > 0)		{rbSelCrit4.Visible = true;}
									else															{rbSelCrit4.Visible = false;}
									if(rbSelCrit5.Text.Length > 0)		{rbSelCrit5.Visible = true;}
									else															{rbSelCrit5.Visible = false;}

									// Checking a default radio button below can raise events that
									// lead back here, so skip is raised first and lowered once the
									// default is set.
									skip = true;

									// SelCritDef picks which criterion starts checked. Any value
									// outside 1 to 5, 0 included, lands in the default case and
									// clears all five, so no criterion starts selected.
									switch(Convert.ToInt32(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["SelCritDef"].Value))
									{
											// Only the default case clears the other buttons.
											// Cases 1 to 5 set one button and rely on radio button
											// grouping to uncheck the rest.
											default:
													rbSelCrit1.Checked = false;
													rbSelCrit2.Checked = false;
													rbSelCrit3.Checked = false;
													rbSelCrit4.Checked = false;
													rbSelCrit5.Checked = false;
													break;
											case 1:
													rbSelCrit1.Checked = true;
													break;
											case 2:
													rbSelCrit2.Checked = true;
													break;
											case 3:
													rbSelCrit3.Checked = true;
													break;
											case 4:
													rbSelCrit4.Checked = true;
													break;
											case 5:
													rbSelCrit5.Checked = true;
													break;
									}
									skip = false;

									// When selection criteria are hidden, the address/phone box
									// moves up to 35 to fill the gap. In every other case it sits
									// at 175, below the criteria box.
									if(gbAddPhone.Visible && !gbSelCrit.Visible)		{gbAddPhone.Top = 35;}
									else																						{gbAddPhone.Top = 175;}
							}
							else
							{
									// With no row selected, every action is disabled and every
									// option group hidden. The all-locations controls keep
									// whatever state they had.
									btPrint.Enabled = false;
									btExport.Enabled = false;
									btLabels.Enabled = false;
									gbAddPhone.Visible = false;
									gbTechServ.Visible = false;
									gbTech.Visible = false;
									gbGroup.Visible = false;
									gbSelCrit.Visible = false;
									tbSelCrit.Text = "";
							}
							SetToolTips();
					}
			}

			private void dtDR_CloseUp(object sender, System.EventArgs e)
			{
					pub.rw.CloseUpDateTime();
			}

			private void dtDR_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
					pub.rw.KeyDownDateTime(e);
			}

			private void fReports_Activated(object sender, System.EventArgs e)
			{
					// Tab 6 holds the service reminder grid, not the report grid, so the report
					// grid is reformatted only on the other tabs.
					if(tcReports.SelectedIndex != 6)	{FormatGridRpt();}
					// fActivate is set only at the end of Load. The selection is cleared on the
					// first activation alone, so the grid does not open with a preselected row,
					// while later activations keep the user's choice.
					if(fActivate)
					{
							dgvReport.ClearSelection();
							fActivate = false;
					}
					SetToolTips();
					dgvReport.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
					dgvServRem.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
			}

			/// <summary>
			/// Cleanup and the return to the caller happen only when CheckSave lets the close go
			/// ahead.
			/// </summary>
			private void fReports_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
			{
					//Verify user wants to close without saving
					if(this.CheckSave(e))
					{
							//Dispose of form
							this.Dispose();
							// The location selection lives in shared state. Clearing it keeps a
							// multi-location choice made here from leaking into the next reports
							// session.
							pub.AllLocCoIDs = null;
							pub.ReportCoString = null;

							//Display return form
							switch(RetForm)
							{
									case 5:
											pub.fMarketSel.Visible = true;
											break;
									case 7:
											pub.fCustSel.Visible = true;
											break;
									case 9:
											pub.fLaborSel.Visible = true;
											break;
									case 10:
											pub.fPartSel.Visible = true;
											break;
									case 11:
											pub.fFluidSel.Visible = true;
											break;
									case 12:
											pub.fTireSel.Visible = true;
											break;
									case 13:
											pub.fSuppSel.Visible = true;
											break;
							}

							// A full collection runs after the form is disposed, so its resources
							// are released before control goes back to the calling screen.
							GC.Collect();
							GC.WaitForPendingFinalizers();
					}
			}

			private void fReports_Load(object sender, System.EventArgs e)
			{
					//Set form font
					pub.cMain.SetFont(this);

					//Initilize variables
					pub.AllLocCoIDs = null;
					// The location state is reset before the grids are populated, because
					// populating may read it.
					pub.ReportCoString = null;

					//Populate report grids
					tcReports_SelectedIndexChanged(sender, e);

					//Create an instance of cDailyReports
					dr = pub.cDR.GetDailyReports(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);

					//Populate daily report controls with data
					PopFields(true);

					// This is consumed by the first Activated event, which clears the grid's
					// initial selection.
					fActivate = true;
			}

			private void llAdv_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
					//Show advanced search options
					fServRemAdv f = new fServRemAdv();
					f.ShowDialog(this);
					f.Dispose();
					f = null;
			}

			private void llAllLoc_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
					//Select locations for report
					fSelLoc f = new fSelLoc();
					if(f.ShowDialog(this) == DialogResult.OK)
					{
							// Setting CheckState below raises checkbox events. skip keeps those
							// handlers from treating the change as a user click.
							skip = true;
							//Determine if we are loading all companies
							if(pub.AllLocCoIDs != null && pub.AllLocCoIDs.Length == pub.arrCo.Length)
							{
									//Reset array
									pub.AllLocCoIDs = null;
									chkAllLoc.CheckState = CheckState.Checked;
									// Checked is set as well as CheckState so both properties
									// agree whatever order their change events fire in.
									chkAllLoc.Checked = true;
							}
							//Determine if we are loading just the current company OR no companies
							else if(pub.AllLocCoIDs == null)
							{
									//Reset checkbox
									chkAllLoc.CheckState = CheckState.Unchecked;
									chkAllLoc.Checked = false;
							}
							else
							{
									//Reset checkbox
									chkAllLoc.CheckState = CheckState.Indeterminate;
							}
							skip = false;
					}
					f.Dispose();
					f = null;

					//Set needed tooltips
					SetToolTips();
			}

			private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
					//Displays wiki help for each of the report tabs
					if(tcReports.SelectedIndex == 0)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#sales");}
					else if(tcReports.SelectedIndex == 1)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#wip");}
					else if(tcReports.SelectedIndex == 2)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#tech");}
					else if(tcReports.SelectedIndex == 3)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#servwri");}
					else if(tcReports.SelectedIndex == 4)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#misc");}
					else if(tcReports.SelectedIndex == 5)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#market");}
					else if(tcReports.SelectedIndex == 6)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#servrem");}
					else if(tcReports.SelectedIndex == 7)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#cust");}
					else if(tcReports.SelectedIndex == 8)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#fleet");}
					else if(tcReports.SelectedIndex == 9)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#labor");}
					else if(tcReports.SelectedIndex == 10)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#parts");}
					else if(tcReports.SelectedIndex == 11)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#fluids");}
					else if(tcReports.SelectedIndex == 12 && pub.set.modules.TireProgram)
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#tires");}
					else if((tcReports.SelectedIndex == 13 && pub.set.modules.TireProgram) || (tcReports.SelectedIndex == 12 && !pub.set.modules.TireProgram))
					{pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#supp");}
			}

			private void llManager_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
					//Verify the user knows the manager's password
					if(pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
					{
							//Populate selected report
							PopGridRpt(tcReports.SelectedIndex);
							// Focus moves to Close so the link does not keep focus after the grid
							// is rebuilt.
							btClose.Focus();
					}
					SetToolTips();
			}

			private void llSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
					//Saves popup info
					if(SaveInfo())
					{
							//Play save sound
							pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);

							//Reset
							llSave.Visible = false;
							// Focus moves to the daily report print button once the save link is
							// hidden, because the link can no longer hold focus.
							btPrintDR.Focus();
					}
			}

			#endregion

			/// <summary>
			/// PrintCustLabels - Prints the appropriate labels using the cust array
			/// </summary>
			/// <param name = "cust"> Customer Array </param>
			private void PrintCustLabels(rw.dll.cCust.Customer[] cust)
			{
					//local declarations
					string[] sList;

					//Load lables into string array
					sList = pub.cCust.GetCustLabels(cust);

					//Call Label Wizard
					pub.label.ShowLabelWizard(sList, false, false, LABEL_FILE, pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);

					//Fix tooltips
					SetToolTips();
			}


			/// <smmary>
			/// PrintCustLabels - Prints the appropriate labels using the veh array
			/// </summary>
			/// <param name = "veh"> Vehicle Array </param>
			private void PrintCustLabels(rw.dll.cVehicle.Vehicle[] veh)
			{
					//local declarations
					string[] sList;

					//Load lables into string array
					sList = pub.cCust.GetCustLabels(veh);

					//Call Label Wizard
					pub.label.ShowLabelWizard(sList, false, false, LABEL_FILE, pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);

					//Fix tooltips
					SetToolTips();
			}

			/// <summary>
			/// PrintFluidLabels - Prints the appropriate labels using the fluid array
			/// </summary>
			/// <param name = "fluid"> Fluid Array </param>
			private void PrintFluidLabels(rw.dll.cFluid.Fluid[] fluid)
			{
					//local declarations
					string[] sList;

					//Load lables into string array
					sList = pub.cFluid.GetFluidLabels(fluid);

					//Call Label Wizard
					pub.label.ShowLabelWizard(sList, false, false, LABEL_FILE, pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);

					//Fix tooltips
					SetToolTips();
			}

			/// <smmary>
			/// PrintPartLabels - Prints the appropriate labels using the part array
			/// </summary>
			/// <param name = "part"> Part Array </param>
			private void PrintPartLabels(rw.dll.cPart.Part[] part)
			{
					//local declarations
					string[] sList;

					//Load lables into string array
					sList = pub.cPart.GetPartLabels(part);

					//Call Label Wizard
					pub.label.ShowLabelWizard(sList, false, false, LABEL_FILE, pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);

					//Fix tooltips
					SetToolTips();
			}

			/// <smmary>
			/// PrintSupplierLabels - Prints the appropriate labels using the supp array
			/// </summary>
			/// <param name = "supp"> Supplier Array </param>
			private void PrintSupplierLabels(rw.dll.cSupplier.Supplier[] supp)
			{
					//local declarations
					string[] sList;

					//Load lables into string array
					sList = pub.cSupp.GetSupplierLabels(supp);

					//Call Label Wizard
					pub.label.ShowLabelWizard(sList, false, false, LABEL_FILE, pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);

					//Fix tooltips
					SetToolTips();
			}

			/// <smmary>
			/// PrintTireLabels - Prints the appropriate labels using the tire array
			/// </summary>
			/// <param name = "tire"> Tire Array </param>
			private void PrintTireLabels(rw.dll.cTire.Tire[] tire)
			{
					//local declarations
					string[] sList;

					//Load lables into string array
					sList = pub.cTire.GetTireLabels(tire);

					//Call Label Wizard
					pub.label.ShowLabelWizard(sList, false, false, LABEL_FILE, pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);

					//Fix tooltips
					SetToolTips();
			}

			/// <summary>
			/// PrintReport - Prints the selected report (if it exists) to the printer, preview, or file
			/// </summary>
			private bool PrintReport()
			{
					//Retrieve selected row settings
					RptCode = Convert.ToInt32(dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["Code"].Value);

					// RptCode is read from the row's Code cell. The thousands digit marks the
					// group: 1000 technician, 2000 service writer, 3000 customer, 4000 fleet
					// customer, 5000 part, 6000 tire, 7000 management, 8000 marketing, 9000 sales,
					// 10000 fluid, 13000 supplier, 14000 labor. A code with no case returns true
					// and prints nothing.
					switch(RptCode)
					{
							//Technician Reports
							case 1000:		//Tech History WIP Detail
									// The three PrintTechHx numbers are the summary flag, 0 for
									// work in progress or 1 for history, and the report type (0
									// plain, 1 commission, 2 gross profit). For example, 1006
									// gives (false, 1, 1) for the commission history detail.
									return PrintTechHx(false, 0, 0, CheckAllChecked(chkAllLoc));
							case 1001:		//Tech History WIP Summary
									return PrintTechHx(true, 0, 0, CheckAllChecked(chkAllLoc));
							case 1002:		//Tech History Detail
									return PrintTechHx(false, 1, 0, CheckAllChecked(chkAllLoc));
							case 1003:		//Tech History Summary
									return PrintTechHx(true, 1, 0, CheckAllChecked(chkAllLoc));
							case 1004:		//Tech History WIP Comm Detail
									return PrintTechHx(false, 0, 1, CheckAllChecked(chkAllLoc));
							case 1005:		//Tech History WIP Comm Summary
									return PrintTechHx(true, 0, 1, CheckAllChecked(chkAllLoc));
							case 1006:		//Tech History Comm Detail
									return PrintTechHx(false, 1, 1, CheckAllChecked(chkAllLoc));
							case 1007:		//Tech History Comm Summary
									return PrintTechHx(true, 1, 1, CheckAllChecked(chkAllLoc));
							case 1008:		//Tech History WIP GP Detail
									return PrintTechHx(false, 0, 2, CheckAllChecked(chkAllLoc));
							case 1009:		//Tech History WIP GP Summary
									return PrintTechHx(true, 0, 2, CheckAllChecked(chkAllLoc));
							case 1010:		//Tech History GP Detail
									return PrintTechHx(false, 1, 2, CheckAllChecked(chkAllLoc));
							case 1011:		//Tech History GP Summary
									return PrintTechHx(true, 1, 2, CheckAllChecked(chkAllLoc));
							//ServWri Reports
							case 2000:		//Serv Wri WIP Detail
									return PrintServWriHx(false, 0, false, CheckAllChecked(chkAllLoc));
							case 2001:		//Serv Wri WIP Summary
									return PrintServWriHx(true, 0, false, CheckAllChecked(chkAllLoc));
							case 2002:		//Serv Wri History Detail
									return PrintServWriHx(false, 1, false, CheckAllChecked(chkAllLoc));
							case 2003:		//Serv Wri History Summary
									return PrintServWriHx(true, 1, false, CheckAllChecked(chkAllLoc));
							case 2004:		//Serv Wri WIP Comm Detail
									return PrintServWriHx(false, 0, true, CheckAllChecked(chkAllLoc));
							case 2005:		//Serv Wri WIP Comm Summary
									return PrintServWriHx(true, 0, true, CheckAllChecked(chkAllLoc));
							case 2006:		//Serv Wri History Comm Detail
									return PrintServWriHx(false, 1, true, CheckAllChecked(chkAllLoc));
							case 2007:		//Serv Wri History Comm Summary
									return PrintServWriHx(true, 1, true, CheckAllChecked(chkAllLoc));
							//Customer Reports
							case 3000:		//Family Name
									// The first argument is the grouping or sort index. The second
									// flag picks fleet customers. 4000 codes reuse the 3000
									// reports with that flag set to true.
									return PrintCustomer(0, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3001:		//City
									return PrintCustomer(1, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3002:		//State
									return PrintCustomer(2, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3003:		//Zip
									return PrintCustomer(3, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3004:		//Smart Grouping
									return PrintCustomer(4, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3005:		//Alpha
									return PrintCustomer(5, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3006:		//Vehicles by Last Service Date
									return PrintCustVeh(0, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3007:		//Vehicles by Next Service Date
									return PrintCustVeh(1, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3008:		//Vehicles by Year
									return PrintCustVeh(2, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3009:		//Vehicles by Make
									return PrintCustVeh(3, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3010:		//Vehicles by Model
									return PrintCustVeh(4, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3011:		//CLV (Top 100 Customers Only)
									return PrintCustomer(6, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 3012:		//LOF (Next Service)
									return PrintLOF(false, CheckAllChecked(chkAllLoc));
							case 3013:		//Recommendations
									return PrintRec(false, CheckAllChecked(chkAllLoc));
							case 3014:		//Monthly Statements
									return PrintStatements(CheckAllChecked(chkAllLoc));
							case 3015:		//AAA Report
									return PrintAAA();
						case 3016:		//First/Last Name
							return PrintCustomer(8, false, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
					//Inactive Customer Reports
						case 4002:		//State
									return PrintCustomer(2, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 4003:		//Zip
									return PrintCustomer(3, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 4004:		//Smart Grouping
									return PrintCustomer(4, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 4005:		//Alpha
									return PrintCustomer(5, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 4006:		//Vehicles by Last Service Date
									return PrintCustVeh(0, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 4007:		// Vehicles by Next Service Date
									return PrintCustVeh(1, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 4008:		//Vehicles by Year
									return PrintCustVeh(2, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 4009:		//Vehicles by Make
									return PrintCustVeh(3, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 4010:		//Vehicles by Model
									return PrintCustVeh(4, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
							case 4012:		//LOF (Next Service)
									return PrintLOF(true, CheckAllChecked(chkAllLoc));
							case 4013:		//Recommendations
									return PrintRec(true, CheckAllChecked(chkAllLoc));
							case 4014:		//Monthly Statements
									return PrintStatements(CheckAllChecked(chkAllLoc));
							case 4015:		//AAA Report
									return PrintAAA();
						case 4016:		//First/Last Name
							return PrintCustomer(8, true, rbPrintPhone.Checked, CheckAllChecked(chkAllLoc));
					//Part Reports
						case 5000:		//Parts by No.
									return PrintPart(0, false, CheckAllChecked(chkAllLoc));
							case 5001:		//Part Sales by No.
									return PrintPart(0, true, CheckAllChecked(chkAllLoc));
							case 5002:		//Parts by Description
									return PrintPart(1, false, CheckAllChecked(chkAllLoc));
							case 5003:		//Part Sales by Description
									return PrintPart(1, true, CheckAllChecked(chkAllLoc));
							case 5006:		//Parts by Manufacturer
									return PrintPart(3, false, CheckAllChecked(chkAllLoc));
							case 5007:		//Part Sales by Manufacturer
									return PrintPart(3, true, CheckAllChecked(chkAllLoc));
							case 5008:		//Parts by Location
									return PrintPart(4, false, CheckAllChecked(chkAllLoc));
							case 5009:		//Parts by Group
									return PrintPart(5, false, CheckAllChecked(chkAllLoc));
							case 5010:		//Parts at or Below Reorder
									return PrintPart(6, false, CheckAllChecked(chkAllLoc));
							case 5011:		//Parts Below Reorder
									return PrintPart(7, false, CheckAllChecked(chkAllLoc));
							case 5012:		//Parts Never Sold
									return PrintPart(8, false, CheckAllChecked(chkAllLoc));
							case 5013:		//Parts Sold by Part No.
									return PrintPartsSold(0, CheckAllChecked(chkAllLoc));
							case 5014:		//Parts Sold by Description
									return PrintPartsSold(1, CheckAllChecked(chkAllLoc));
							case 5015:		//Parts Sold by Date
									return PrintPartsSold(2, CheckAllChecked(chkAllLoc));
							case 5016:		//Part Cores Returned
									return PrintPartCoresReturned(CheckAllChecked(chkAllLoc));
							//Tire Reports
							case 6000:		//Tires by Art. No.
									return PrintTire(0, false, CheckAllChecked(chkAllLoc));
							case 6001:		//Tire Sales by Art. No.
									return PrintTire(0, true, CheckAllChecked(chkAllLoc));
							case 6002:		//Tires by Size
									return PrintTire(1, false, CheckAllChecked(chkAllLoc));
							case 6003:		//Tire Sales by Size
									return PrintTire(1, true, CheckAllChecked(chkAllLoc));
							case 6004:		//Tires by Type
									return PrintTire(2, false, CheckAllChecked(chkAllLoc));
							case 6005:		//Tire Sales by Type
									return PrintTire(2, true, CheckAllChecked(chkAllLoc));
							case 6006:		//Tires by Manufacturer
									return PrintTire(3, false, CheckAllChecked(chkAllLoc));
							case 6007:		//Tire Sales by Manufacturer
									return PrintTire(3, true, CheckAllChecked(chkAllLoc));
							case 6008:		//Tires by Location
									return PrintTire(4, false, CheckAllChecked(chkAllLoc));
							case 6009:		//Tires by Group
									return PrintTire(5, false, CheckAllChecked(chkAllLoc));
							case 6010:		//Tires at or Below Reorder
									return PrintTire(6, false, CheckAllChecked(chkAllLoc));
							case 6011:		//Tires Below Reorder
									return PrintTire(7, false, CheckAllChecked(chkAllLoc));
							case 6012:		//Tires Never Sold
									return PrintTire(8, false, CheckAllChecked(chkAllLoc));
							case 6013:		//Tires Sold by Art. No.
									return PrintTiresSold(0, CheckAllChecked(chkAllLoc));
							case 6014:		//Tires Sold by Size
									return PrintTiresSold(1, CheckAllChecked(chkAllLoc));
							case 6015:		//Tires Sold by Type
									return PrintTiresSold(2, CheckAllChecked(chkAllLoc));
							case 6016:		//Tires Sold by Date
									return PrintTiresSold(3, CheckAllChecked(chkAllLoc));
							//Management Reports
							case 7002:		//Voided Trans (All)
									// Voided orders (3 all, 4 in a range), comebacks (5, 6) and
									// warranty work (7, 8) go through PrintSalesHx's history
									// mode. The last number picks the range of the 9006 to 9014
									// cases: 0 RO, 1 CT, 2 estimate numbers.
									return PrintSalesHx(3, false, true, 0, CheckAllChecked(chkAllLoc));
							case 7003:		//Voided Trans
									return PrintSalesHx(4, false, true, 0, CheckAllChecked(chkAllLoc));
							case 7004:		//All Voids
									return PrintCollections(1, false, CheckAllChecked(chkAllLoc));
							case 7005:		//Voided Pay
									return PrintCollections(2, false, CheckAllChecked(chkAllLoc));
							case 7006:		//Payroll
									return PrintPayroll();
							case 7007:		//Sales History Detail Comeback
									return PrintSalesHx(5, false, true, 0, CheckAllChecked(chkAllLoc));
							case 7008:		//Sales History Summary Comeback
									return PrintSalesHx(6, false, true, 0, CheckAllChecked(chkAllLoc));
							case 7009:		//Sales History Detail War
									return PrintSalesHx(7, false, true, 0, CheckAllChecked(chkAllLoc));
							case 7010:		//Sales History Summary War
									return PrintSalesHx(8, false, true, 0, CheckAllChecked(chkAllLoc));
							case 7011:		//Detailed Warranty
									return PrintWarrantyDetail(CheckAllChecked(chkAllLoc));
							case 7012:		//Employee Time Clock
									return PrintTimeClock(false, false, CheckAllChecked(chkAllLoc));
							case 7013:		//Employee Time Clock (Summarize)
									return PrintTimeClock(true, false, CheckAllChecked(chkAllLoc));
							case 7014:		//Employee Time Clock with Details
									return PrintTimeClock(false, true, CheckAllChecked(chkAllLoc));
							case 7015:		//Employee Time Clock with Details (Summarize)
									return PrintTimeClock(true, true, CheckAllChecked(chkAllLoc));
							//Marketing Reports
							case 8000:		//Customer Referral List Detail
									return PrintMarketing(0, false, CheckAllChecked(chkAllLoc));
							case 8001:		//Customer Referral List Summary
									return PrintMarketing(0, true, CheckAllChecked(chkAllLoc));
							case 8002:		//Customer Market List Detail
									return PrintMarketing(1, false, CheckAllChecked(chkAllLoc));
							case 8003:		//Customer Market List Summary
									return PrintMarketing(1, true, CheckAllChecked(chkAllLoc));
							//Sales Report
							case 9000:		//Sales WIP Detail
									return PrintSalesHx(0, false, false, 0, CheckAllChecked(chkAllLoc));
							case 9001:		//Sales WIP Short
									return PrintSalesHx(1, false, false, 0, CheckAllChecked(chkAllLoc));
							case 9002:		//Sales WIP Summary
									return PrintSalesHx(2, false, false, 0, CheckAllChecked(chkAllLoc));
							case 9003:		//Sales History Detail
									return PrintSalesHx(0, false, true, 0, CheckAllChecked(chkAllLoc));
							case 9004:		//Sales History Short
									return PrintSalesHx(1, false, true, 0, CheckAllChecked(chkAllLoc));
							case 9005:		//Sales History Summary
									return PrintSalesHx(2, false, true, 0, CheckAllChecked(chkAllLoc));
							case 9006:		//Sales History Detail (RO Nos)
									return PrintSalesHx(0, true, true, 0, CheckAllChecked(chkAllLoc));
							case 9007:		//Sales History Short (RO Nos)
									return PrintSalesHx(1, true, true, 0, CheckAllChecked(chkAllLoc));
							case 9008:		//Sales History Summary (RO Nos)
									return PrintSalesHx(2, true, true, 0, CheckAllChecked(chkAllLoc));
							case 9009:		//Sales History Detail (CT Nos)
									return PrintSalesHx(0, true, true, 1, CheckAllChecked(chkAllLoc));
							case 9010:		//Sales History Short (CT Nos)
									return PrintSalesHx(1, true, true, 1, CheckAllChecked(chkAllLoc));
							case 9011:		//Sales History Summary (CT Nos)
									return PrintSalesHx(2, true, true, 1, CheckAllChecked(chkAllLoc));
							case 9012:		//Sales History Detail (Est Nos)
									return PrintSalesHx(0, true, true, 2, CheckAllChecked(chkAllLoc));
							case 9013:		//Sales History Short (Est Nos)
									return PrintSalesHx(1, true, true, 2, CheckAllChecked(chkAllLoc));
							case 9014:		//Sales History Summary (Est Nos)
									return PrintSalesHx(2, true, true, 2, CheckAllChecked(chkAllLoc));
							case 9015:		//Open AR Listing
									return PrintAR(CheckAllChecked(chkAllLoc));
							case 9016:		//RO Export
									return PrintROExport(CheckAllChecked(chkAllLoc));
							case 9017:		//Tax Detail
									return PrintSalesTaxReport(false, CheckAllChecked(chkAllLoc));
							case 9018:		//Tax Detail (Summary)
									return PrintSalesTaxReport(true, CheckAllChecked(chkAllLoc));
							case 9019:		//Payment History
									return PrintCollections(0, false, CheckAllChecked(chkAllLoc));
							case 9020:		//Payment History (Summary)
									return PrintCollections(0, true, CheckAllChecked(chkAllLoc));
							//Fluid Reports
							case 10000:		//Fluids by Title
									return PrintFluid(0, false, CheckAllChecked(chkAllLoc));
							case 10001:		//Fluid Sales by Title
									return PrintFluid(0, true, CheckAllChecked(chkAllLoc));
							case 10006:		//Fluids by Manufacturer
									return PrintFluid(3, false, CheckAllChecked(chkAllLoc));
							case 10007:		//Fluid Sales by Manufacturer
									return PrintFluid(3, true, CheckAllChecked(chkAllLoc));
							case 10008:		//Fluids by Location
									return PrintFluid(4, false, CheckAllChecked(chkAllLoc));
							case 10010:		//Fluids at or Below Reorder
									return PrintFluid(6, false, CheckAllChecked(chkAllLoc));
							case 10011:		//Fluids Below Reorder
									return PrintFluid(7, false, CheckAllChecked(chkAllLoc));
							case 10012:		//Fluids Never Sold
									return PrintFluid(8, false, CheckAllChecked(chkAllLoc));
							case 10013:		//Fluids Sold by Title
									return PrintFluidsSold(0, CheckAllChecked(chkAllLoc));
							case 10014:		//Fluids Sold by Date
									return PrintFluidsSold(1, CheckAllChecked(chkAllLoc));
							//Supplier Reports
							case 13001:		//Suppliers
									return PrintSupplier(CheckAllChecked(chkAllLoc));
							//Labor Reports
							case 14000:		//Labor Completed by Title
									return PrintLaborCompleted(0, CheckAllChecked(chkAllLoc));
							case 14001:		//Labor Completed by Date
									return PrintLaborCompleted(1, CheckAllChecked(chkAllLoc));
							case 14002:		//Sublet Completed by Title
									return PrintSubletCompleted(0, CheckAllChecked(chkAllLoc));
							case 14003:		//Sublet Completed by Date
									return PrintSubletCompleted(1, CheckAllChecked(chkAllLoc));
					}
					return true;
			}

			private bool PrintAAA()
			{
					//local declarations
					string WhereSQL = null;
					string OrderBySQL = null;

					//Pull start/end dates
					if(pub.cMain.ShowDateRange(this, ref Start, ref End))
					{
							//Load AAA Expenses into statement
							pub.cRO.GetAAAReportSQL(ref WhereSQL, ref OrderBySQL, Start, End, pub.set.ROComplete, cnnHx);

							//Display for printing
							this.Visible = false;
							// 4015 is the report code passed to fView, the same code the AAA
							// report has in the customer group. This form is hidden while the
							// viewer is open as an MDI child.
							fView fView = new fView(WhereSQL, OrderBySQL, 4015, false, true);
							fView.MdiParent = pub.app.Owner;
							fView.Show();
					}
					return true;
			}

			private bool PrintAR(bool AllLoc)
			{
					//Prints an open AR report for customer/claim/fleet accounts
					//local declarations
					string sWhere = null;
					string OrderBy = null;
					string sDateRange = rw.dll.Properties.Resources.sThrough + End;
					rw.dll.cRO.ROList[] ROList;
					rw.dll.cCust.ARReport Report;
					rw.dll.cPayment.Payment[] Payment;

					//Set starting date for date range
					string NotCustomerSQL = null;
					// AR covers all open items, so the start date defaults to a fixed early date,
					// far back enough to take in everything. The date-range dialog can still
					// change it.
					Start = "4/3/1972";

					//Pull start/end dates
					if(pub.cMain.ShowDateRange(this, ref Start, ref End))
					{
							//Retrieve the ro array
							pub.cRO.GetARReportROSQL(pub.co.CompanyID, ref sWhere, ref OrderBy, Start, End, pub.set.ROComplete, AllLoc, pub.AllLocCoIDs, cnnHx);
							// sWhere and OrderBy are filled once for the RO query and filled again
							// below for the payment query, so each array has to be fetched before
							// its SQL is rebuilt.
							ROList = pub.cRO.GetARArray(pub.CID, sWhere, OrderBy, cnnHx, false, ref pub.err);

							//Retrieve the payment array
							pub.cPayment.GetARReportPaySQL(pub.co.CompanyID, ref sWhere, ref OrderBy, End, AllLoc, pub.AllLocCoIDs, cnnHx);
							Payment = pub.cPayment.GetPaymentArrayReport(pub.CID, sWhere, OrderBy, pub.set.arrPayMethodAll, cnnHx, false, ref pub.err);

							//Combine the two for the report
							pub.cReport.CombineAR(pub.CID, ref ROList, Payment, End, cnnHx, false, ref pub.err);
							// Combining and sorting come before the null check. A null list after
							// those steps ends the report and returns false, the only failure this
							// method reports.
							pub.cReport.SortAR(ref ROList);
							if(ROList == null)	{return false;}

							//Prep date range
							sDateRange = Start + rw.dll.Properties.Resources.sTo + End;

							//Prep file name
							string CSVFile = pub.app.TmpPath + PRINT_DOC_AR;

							//Load print document settings
							rw.dll.pPrint.PrintDocSettings PrintDoc = pub.pPrint.GetPDocSettings(pub.co, NotCustomerSQL, sDateRange, pub.ReportCoString, AllLoc, chkPreview.Checked, CSVFile, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);

							//Load the report
							Report = pub.cCust.GetARRpt(ROList, new rw.dll.cCust.Customer(), pub.corp, false, false, pub.set.opt.FirstLast, false);

							//Print/save/preview the AR listing
							pub.pCust.PrintARList(Report, ref PrintDoc, false, ref pub.err);

							//Determine if we need to email attachment
							if(PrintDoc.Email)
							{
									//email statement
									rw.dll.pPrint.EmailSettings EmailSettings = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
									// The CSV path given to PrintDoc is the file attached to the
									// email, so it must stay the same path the print step wrote
									// to.
									pub.cMain.EmailPDF(this, CSVFile, EmailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + PrintDoc.title, PrintDoc.description);
							}
					}
					SetToolTips();
					return true;
			}
		}

	#endregion
}
