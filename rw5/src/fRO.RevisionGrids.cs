/*
 * Fills and formats the order form's revision, recommendation and service-reminder grids, and
 * moves selected order lines into the current revision. The PopGrid methods read the form's shared
 * roDet and roList data and write rows and running totals. Each one then calls its Format method,
 * which styles columns by name and then recolours the rows. Columns must be built by the matching
 * SetUp method before a PopGrid call, because rows are added as positional arrays whose order has
 * to match those columns. TransferToRevision changes stored data and stock, then reloads roDet and
 * refills the active tab's list.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using rw.dll.Properties;
using System.Data.SqlClient;
using System.ComponentModel;
using rw.dll;

using System.Net.Mail;
namespace rw5
{
	public partial class fRO : Form
	{
		/// <summary>
		/// Builds a default revision reason from the rows selected on the active tab, using
		/// different cells per tab, such as part number and description for parts, or article
		/// number, size and type for tires.
		/// </summary>
		private string GetDefRevReason()
		{
			string tReason = null;
			switch (tabpage) {
				case (int)ROTabs.tpLabor:
					for (int i = 0; i <= dgvLabor.SelectedRows.Count - 1; i++) {
						tReason += dgvLabor.SelectedRows[i].Cells["Title"].Value.ToString() + ", ";
					}
					break;
				case (int)ROTabs.tpParts:
					for (int i = 0; i <= dgvPart.SelectedRows.Count - 1; i++) {
						tReason += dgvPart.SelectedRows[i].Cells["PartNo"].Value.ToString() + " / " + dgvPart.SelectedRows[i].Cells["Description"].Value.ToString() + ", ";
					}
					break;
				case (int)ROTabs.tpSublet:
					for (int i = 0; i <= dgvSublet.SelectedRows.Count - 1; i++) {
						tReason += dgvSublet.SelectedRows[i].Cells["Title"].Value.ToString() + ", ";
					}
					break;
				case (int)ROTabs.tpFluids:
					for (int i = 0; i <= dgvFluid.SelectedRows.Count - 1; i++) {
						tReason += dgvFluid.SelectedRows[i].Cells["Title"].Value.ToString() + ", ";
					}
					break;

				case (int)ROTabs.tpMiscParts:
					for (int i = 0; i <= dgvMP.SelectedRows.Count - 1; i++) {
						tReason += dgvMP.SelectedRows[i].Cells["Title"].Value.ToString() + ", ";
					}
					break;
				case (int)ROTabs.tpTires:
					for (int i = 0; i <= dgvTire.SelectedRows.Count - 1; i++) {
						tReason += dgvTire.SelectedRows[i].Cells["ArtNo"].Value.ToString() + " / " + dgvTire.SelectedRows[i].Cells["TireSize"].Value.ToString() + " / " + dgvTire.SelectedRows[i].Cells["Type"].Value.ToString() + ", ";
					}
					break;
				case (int)ROTabs.tpMenuPricing:
					for (int i = 0; i <= dgvDetail.SelectedRows.Count - 1; i++) {
						tReason += dgvDetail.SelectedRows[i].Cells["Description"].Value.ToString() + ", ";
					}
					break;
			}
			// Every item is appended with a trailing ", ", so the last two characters are cut off;
			// for example "Brake job, Oil change, " becomes "Brake job, Oil change".
			tReason = tReason.Substring(0, tReason.Length - 2);
			return tReason;
		}
		/// <summary>
		/// Lays out the estimate revision grid, hiding the two ID columns and giving the Reason
		/// column the widest space (450) next to the fixed-width date, time and amount columns.
		/// </summary>
		private void FormatEstRevGrid()
		{
			// Set Cell Style
			pub.sdr_forms.GetDataGridViewStyle(dgvEstRev);

			// Set Columns Visible/Hidden
			dgvEstRev.Columns["ROReviseID"].Visible = false;
			dgvEstRev.Columns["CompanyID"].Visible = false;

			// Set Column ReadOnly/Format/Width/Alignment
			pub.sdr_forms.SetDGVColumn(dgvEstRev, "Reason", Resources.sReason, true, false, false, 450, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvEstRev, "Date", Resources.sDate, true, false, false, 90, EnumDGVColumnStyle.RIGHT, null);
			pub.sdr_forms.SetDGVColumn(dgvEstRev, "Time", Resources.sTime, true, false, false, 80, EnumDGVColumnStyle.RIGHT, null);
			pub.sdr_forms.SetDGVColumn(dgvEstRev, "Addition", Resources.vehAdditionD, true, false, false, 80, EnumDGVColumnStyle.RIGHT, "f");
			pub.sdr_forms.SetDGVColumn(dgvEstRev, "NewTotal", Resources.sNewTotal, true, false, false, 80, EnumDGVColumnStyle.RIGHT, "f");
			pub.sdr_forms.SetDGVColumn(dgvEstRev, "Revision", Resources.sRevision, true, false, false, 70, EnumDGVColumnStyle.CENTER, null);
			// When hx is true, the Revision checkbox column is also made read-only.
			if (hx == true) {
				dgvEstRev.Columns["Revision"].ReadOnly = true;
			}

			// Set Row Format for Non-Revisions
			SetGridFormatEstRev();
		}
		/// <summary>
		/// Gives a recommendation grid the same hidden ID columns and a wider layout than the
		/// estimate grid, with a single Total amount column in place of Addition and NewTotal.
		/// </summary>
		private void FormatRecommendGrid(DataGridView dgv)
		{
			// Set Cell Style
			pub.sdr_forms.GetDataGridViewStyle(dgvEstRev);

			// Set Columns Visible/Hidden
			dgv.Columns["ROReviseID"].Visible = false;
			dgv.Columns["CompanyID"].Visible = false;

			// Set Column ReadOnly/Format/Width/Alignment
			pub.sdr_forms.SetDGVColumn(dgv, "Reason", Resources.sReason, true, false, false, 530, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Date", Resources.sDate, true, false, false, 100, EnumDGVColumnStyle.RIGHT, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Time", Resources.sTime, true, false, false, 100, EnumDGVColumnStyle.RIGHT, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Total", Resources.sTotalD, true, false, false, 100, EnumDGVColumnStyle.RIGHT, "f");

			// Set Row Format for Non-Revisions
			SetGridFormatEstRev();
		}
		private void FormatGridServRemLabor()
		{
			// Set Cell Style
			pub.sdr_forms.GetDataGridViewStyle(dgvServRemLabor);

			// Set Columns Visible/Hidden
			dgvServRemLabor.Columns["ServRemLaborID"].Visible = false;
			dgvServRemLabor.Columns["LaborID"].Visible = false;
			dgvServRemLabor.Columns["ROLineID"].Visible = false;
			int tMLWidth = 0;
			// Moving Labor
			if (pub.set.modules.ML == false) {
				dgvServRemLabor.Columns["CompanyID"].Visible = false;
				tMLWidth = 40;
			} else {
				dgvServRemLabor.Columns["CompanyID"].Visible = true;
				pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "CompanyID", Resources.sNum, true, false, false, 40, EnumDGVColumnStyle.CENTER, null);
			}

			// Set Column ReadOnly/Format/Width/Alignment
			pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "Title", Resources.sTitle, true, false, false, 310 + tMLWidth, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "LSD", Resources.sLastService, true, false, false, 100, EnumDGVColumnStyle.RIGHT, "d");
			pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "LSM", Resources.sLastMileage, true, false, false, 90, EnumDGVColumnStyle.RIGHT, null);
			pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "NSD", Resources.sNextService, true, false, false, 100, EnumDGVColumnStyle.RIGHT, "d");
			pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "NSM", Resources.sNextMileage, true, false, false, 90, EnumDGVColumnStyle.RIGHT, null);

			// Set Row Format for Pending Service Reminders
			SetGridFormatServRemLabor();
		}
		/// <summary>
		/// Opens the selected service reminder row in one of two editors, chosen by its
		/// ServRemLaborID. Before showing the new form it hides this one and sets fromLabor.
		/// </summary>
		private void OpenServRemLabor()
		{
			if (dgvServRemLabor.SelectedRows.Count == 0) return;
			// A ServRemLaborID of 0 marks a pending row built from an order line, so the
			// order-line labor editor is opened for its ROLineID.
			if (Convert.ToInt32(dgvServRemLabor.Rows[dgvServRemLabor.SelectedRows[0].Index].Cells["ServRemLaborID"].Value) == 0) {
				// Pending Labor from MPI Report
				rw.dll.cROLine.ROLine tRoLine;

				tRoLine = new rw.dll.cROLine.ROLine();
				rw.dll.cROLine.ROLine[] tl = null;
				tRoLine.ROLineID = Convert.ToInt32(dgvServRemLabor.Rows[dgvServRemLabor.SelectedRows[0].Index].Cells["ROLineID"].Value);
				tRoLine = pub.cROLine.GetROLine(pub.CID, roList.CompanyID, tRoLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
				// Stores the selected index and row count of the service reminder grid on
				// pub.cROLine before the labor editor is created.
				pub.cROLine.RecordROLabor = dgvServRemLabor.SelectedRows[0].Index;
				pub.cROLine.RecCountROLabor = dgvServRemLabor.Rows.Count;
				fromLabor = true;
				fActivate = true;
				pub.roList = roList;
				// Only the labor-type lines of the current order are passed to the labor editor,
				// together with the reloaded line.
				tl = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_LABOR);
				this.Visible = false;
				pub.fROLabor = new fROLabor(roList, tl, tRoLine, 0, false, roList.AcctExport, hx);
				pub.fROLabor.MdiParent = pub.app.Owner;
				pub.fROLabor.Show();
			} else {
				// Service Reminders Labor from Labor Setup
				rw.dll.cServRemLabor.ServiceReminderLabor tServRemLaborRec;
				// Saved reminders carry their own CompanyID and ServRemLaborID, and both are used
				// to load the full record for the reminder editor.
				tServRemLaborRec = new rw.dll.cServRemLabor.ServiceReminderLabor();
				tServRemLaborRec.CompanyID = Convert.ToInt32(dgvServRemLabor.Rows[dgvServRemLabor.SelectedRows[0].Index].Cells["CompanyID"].Value);
				tServRemLaborRec.ServRemLaborID = Convert.ToInt32(dgvServRemLabor.Rows[dgvServRemLabor.SelectedRows[0].Index].Cells["ServRemLaborID"].Value);
				tServRemLaborRec = pub.cServRemLabor.GetServRemLabor(pub.CID, tServRemLaborRec.CompanyID, tServRemLaborRec.ServRemLaborID, pub.rwCnnHx.cnn, false, ref pub.err);
				this.Visible = false;
				fromLabor = true;
				fServRemLabor tForm = new fServRemLabor(tServRemLaborRec);
				tForm.MdiParent = pub.app.Owner;
				tForm.Show();
			}
		}
		/// <summary>
		/// Lists only type 1 revisions and shows, for each one, the estimate after adding that
		/// revision and every revision before it.
		/// </summary>
		private void PopGridEstRev()
		{
			// The running total starts from the original estimate that CalcOrigEst derives from
			// roDet.OrigEst and roDet.EstAdj.
			decimal tOrigEst = pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj);
			decimal tRevTotal = 0;
			// Populate Revisions Section
			dgvEstRev.Rows.Clear();
			// The no-data panel is shown first and hidden only once a type 1 revision is found, so
			// an array holding only type 0 entries still shows it.
			if (roDet.rev != null) {
				pnlNoDataEstRev.Visible = true;
				for (int i = 0; i <= roDet.rev.Length - 1; i++) {
					if (roDet.rev[i].RevType == 1) {
						// Display both Estimate Revision and Deal Amount
						pnlNoDataEstRev.Visible = false;
						object[] s = {
							roDet.rev[i].CompanyID.ToString(),
							roDet.rev[i].ROReviseID.ToString(),
							roDet.rev[i].Reason,
							pub.sr.FormatDate2(roDet.rev[i].Date),
							roDet.rev[i].Time,
							roDet.rev[i].Addition.ToString("f"),
							null,
							true
						};
						// For example, an original estimate of 100.00 with additions of 20.00 and
						// 30.00 gives NewTotal values of 120.00 and 150.00, a revisions total of
						// 50.00 and a revised estimate of 150.00.
						tOrigEst += roDet.rev[i].Addition;
						tRevTotal += roDet.rev[i].Addition;
						s[6] = tOrigEst.ToString("f");
						dgvEstRev.Rows.Add(s);
					}
				}
				tbRevTotalRev.Text = tOrigEst.ToString("f");
				tbTotalRev.Text = tRevTotal.ToString("f");
			} else {
				tbRevTotalRev.Text = "0.00";
				tbTotalRev.Text = "0.00";
				pnlNoDataEstRev.Visible = true;
			}
			// Set Cell Styles, etc for Grid
			FormatEstRevGrid();
		}
		/// <summary>
		/// Lists type 0 revisions (recommendations) in the given grid, but always writes the totals
		/// and no-data panels for both recommendation group boxes.
		/// </summary>
		private void PopGridRecommend(DataGridView dgv)
		{
			decimal tAddition = 0;
			// Populate Revisions Section
			dgv.Rows.Clear();
			if (roDet.rev != null) {
				pnlNoDataRec1.Visible = true;
				pnlNoDataRec2.Visible = true;
				for (int i = 0; i <= roDet.rev.Length - 1; i++) {
					if (roDet.rev[i].RevType == 0) {
						pnlNoDataRec1.Visible = false;
						pnlNoDataRec2.Visible = false;
						string[] s = {
							roDet.rev[i].CompanyID.ToString(),
							roDet.rev[i].ROReviseID.ToString(),
							roDet.rev[i].Reason,
							pub.sr.FormatDate2(roDet.rev[i].Date),
							roDet.rev[i].Time,
							roDet.rev[i].Addition.ToString("f")
						};
						tAddition += roDet.rev[i].Addition;
						dgv.Rows.Add(s);
					}
				}
				// Recommended totals only the additions, while With Order adds roList.Total; for
				// example, additions of 40.00 and 60.00 on a 500.00 order show 100.00 and 600.00.
				tbTotalAllRec1.Text = (tAddition + roList.Total).ToString("f");
				tbTotalRec1.Text = tAddition.ToString("f");
				tbTotalAllRec2.Text = (tAddition + roList.Total).ToString("f");
				tbTotalRec2.Text = tAddition.ToString("f");
			} else {
				tbTotalAllRec1.Text = "0.00";
				tbTotalRec1.Text = "0.00";
				pnlNoDataRec1.Visible = true;
				tbTotalAllRec2.Text = "0.00";
				tbTotalRec2.Text = "0.00";
				pnlNoDataRec2.Visible = true;
			}
			// The selection totals start at zero after each refill, because no rows are counted as
			// selected yet.
			tbTotalSel1.Text = "0.00";
			tbTotSelOnly1.Text = "0.00";
			tbTotalSel2.Text = "0.00";
			tbTotSelOnly2.Text = "0.00";
			// Set Cell Styles, etc for Grid
			FormatRecommendGrid(dgv);
		}
		/// <summary>
		/// Combines the vehicle's saved service reminders with pending ones derived from this
		/// order's lines, and shows them in one grid.
		/// </summary>
		private void PopGridServRemLabor()
		{
			// Service Reminder Labor
			rw.dll.cServRemLabor.ServiceReminderLabor[] srlabors = pub.cServRemLabor.GetServRemLaborArray(pub.CID, roList.veh.CompanyID, roList.veh.VehicleID, pub.rwCnnHx.cnn, false, ref pub.err);
			// Mileage out is used for the pending check, and mileage in is used when mileage out
			// is 0.
			int tMileage = roDet.MileageOut;
			if (tMileage == 0)
				tMileage = roDet.MileageIn;
			// Pending reminders are worked out from the order lines using the default next-service
			// months and miles settings.
			rw.dll.cServRemLabor.ServiceReminderLabor[] plabors = pub.cServRemLabor.GetPendingServRem(roList, roDet.roLine, pub.set.def.NSMonths, pub.set.def.NSMiles, tMileage);

			// Service Reminders and pending Service Reminders
			rw.dll.cServRemLabor.ServiceReminderLabor[] rLabors = pub.cServRemLabor.CombineServRemLabor(srlabors, plabors);

			// Rows are added as positional arrays, so the ten values must follow the column order
			// left after SetUpServRemLaborColumns inserts icEdit.
			dgvServRemLabor.Rows.Clear();
			if (rLabors != null) {
				pnlNoServRem.Visible = false;
				for (int i = 0; i <= rLabors.Length - 1; i++) {
					// Index 3 stays null for the icEdit image column, and ROLineID lands at index
					// 9; the trailing icDel column gets no value here.
					string[] s = {
						rLabors[i].CompanyID.ToString(),
						rLabors[i].ServRemLaborID.ToString(),
						rLabors[i].labor.LaborID.ToString(),
						null,
						null,
						null,
						null,
						null,
						null,
						rLabors[i].ROLineID.ToString()
					};
					// Pending rows have a ServRemLaborID of 0, and their titles get the sPendingPS
					// prefix so they stand apart from saved reminders.
					if (rLabors[i].ServRemLaborID == 0) {
						// Pending Labor
						s[4] = Resources.sPendingPS + rLabors[i].labor.Title;
					} else {
						// Regular Service Reminder Labor
						s[4] = rLabors[i].labor.Title;
					}
					s[5] = pub.sr.FormatDate2(rLabors[i].NSD);
					s[6] = rLabors[i].NSM.ToString();
					s[7] = pub.sr.FormatDate2(rLabors[i].LSD);
					s[8] = rLabors[i].LSM.ToString();
					dgvServRemLabor.Rows.Add(s);
				}
			} else {
				pnlNoServRem.Visible = true;
			}

			// Format Grid
			FormatGridServRemLabor();
		}
		/// <summary>
		/// Greys every estimate revision row, since all of them are shown as read-only history.
		/// </summary>
		private void SetGridFormatEstRev()
		{
			for (int i = 0; i <= dgvEstRev.Rows.Count - 1; i++) {
				dgvEstRev.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGray;
			}
		}
		private void SetGridFormatServRemLabor()
		{
			// Grid Update
			for (int i = 0; i <= dgvServRemLabor.Rows.Count - 1; i++) {
				// Pending rows are greyed and their icDel cell is set to a blank image; saved
				// reminders use the configured labor colour.
				if (Convert.ToInt32(dgvServRemLabor.Rows[i].Cells["ServRemLaborID"].Value) == 0) {
					dgvServRemLabor.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
					dgvServRemLabor.Rows[i].Cells["icDel"].Value = Resources.blank16;
				} else {
					dgvServRemLabor.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
				}
			}

		}
		/// <summary>
		/// Builds seven text columns and then a Revision checkbox column, giving eight columns in
		/// the order the object array in PopGridEstRev fills them.
		/// </summary>
		private void SetUpEstRevColumns()
		{
			// Insert Columns
			dgvEstRev.Columns.Clear();
			dgvEstRev.ColumnCount = 7;
			dgvEstRev.Columns[0].Name = "CompanyID";
			dgvEstRev.Columns[1].Name = "ROReviseID";
			dgvEstRev.Columns[2].Name = "Reason";
			dgvEstRev.Columns[3].Name = "Date";
			dgvEstRev.Columns[4].Name = "Time";
			dgvEstRev.Columns[5].Name = "Addition";
			dgvEstRev.Columns[6].Name = "NewTotal";
			DataGridViewCheckBoxColumn ch = new DataGridViewCheckBoxColumn();
			ch.Name = "Revision";
			dgvEstRev.Columns.Add(ch);
		}
		private void SetUpRecommendColumns(DataGridView dgv)
		{
			// Insert Columns
			dgv.Columns.Clear();
			dgv.ColumnCount = 6;
			dgv.Columns[0].Name = "CompanyID";
			dgv.Columns[1].Name = "ROReviseID";
			dgv.Columns[2].Name = "Reason";
			dgv.Columns[3].Name = "Date";
			dgv.Columns[4].Name = "Time";
			dgv.Columns[5].Name = "Total";
		}
		/// <summary>
		/// Creates nine named text columns, then inserts icEdit at index 3 (before Title) and icDel
		/// at index 10, which is the end once icEdit is in place.
		/// </summary>
		private void SetUpServRemLaborColumns()
		{
			// Insert Columns
			dgvServRemLabor.Columns.Clear();
			dgvServRemLabor.ColumnCount = 9;
			dgvServRemLabor.Columns[0].Name = "CompanyID";
			dgvServRemLabor.Columns[1].Name = "ServRemLaborID";
			dgvServRemLabor.Columns[2].Name = "LaborID";
			dgvServRemLabor.Columns[3].Name = "Title";
			dgvServRemLabor.Columns[4].Name = "NSD";
			dgvServRemLabor.Columns[5].Name = "NSM";
			dgvServRemLabor.Columns[6].Name = "LSD";
			dgvServRemLabor.Columns[7].Name = "LSM";
			dgvServRemLabor.Columns[8].Name = "ROLineID";

			DataGridViewImageColumn c = new DataGridViewImageColumn();
			c.Name = "icEdit";
			c.Image = Resources.iEdit16;
			c.HeaderText = "";
			c.Width = 50;
			c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvServRemLabor.Columns.Insert(3, c);

			c = new DataGridViewImageColumn();
			c.Name = "icDel";
			c.Image = Resources.iDelete16;
			c.HeaderText = "";
			c.Width = 50;
			c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvServRemLabor.Columns.Insert(10, c);
		}
		/// <summary>
		/// Moves the order lines selected on the active tab into the current revision
		/// (pub.cRevise.rev), then reloads the order data and refreshes that tab.
		/// </summary>
		private void TransferToRevision()
		{
			// The placeholder grid has no selected rows, so a tab that matches no case transfers
			// nothing.
			DataGridView dgv = new DataGridView();
			switch (tabpage) {
				case (int)ROTabs.tpLabor:
					dgv = dgvLabor;
					break;
				case (int)ROTabs.tpParts:
					dgv = dgvPart;
					break;
				case (int)ROTabs.tpSublet:
					dgv = dgvSublet;
					break;
				case (int)ROTabs.tpFluids:
					dgv = dgvFluid;
					break;
				case (int)ROTabs.tpMiscParts:
					dgv = dgvMP;
					break;
				case (int)ROTabs.tpTires:
					dgv = dgvTire;
					break;
				case (int)ROTabs.tpMenuPricing:
					dgv = dgvDetail;
					break;
			}
			int cnt = 0;
			// Each line is reloaded by its ROLineID before the transfer, so its item type, status
			// and quantity come from stored data rather than grid cells.
			for (int i = 0; i <= dgv.SelectedRows.Count - 1; i++) {
				rw.dll.cROLine.ROLine tRoLine = pub.cROLine.GetROLine(pub.CID, roList.CompanyID, Convert.ToInt32(dgv.SelectedRows[i].Cells["ROLineID"].Value), false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
				// Stock is adjusted only after TxLineToRev succeeds, and only lines that
				// transferred are counted in cnt.
				if (pub.cRevise.TxLineToRev(pub.CID, roList.CompanyID, tRoLine.ROLineID, pub.cRevise.rev.ROReviseID, pub.rwCnn.cnn, false, ref pub.err)) {
					// Add back to Part and Qty (other)
					switch (tRoLine.ItemTypeID) {
						// For parts, fluids and tires, the quantity on hand is updated only when
						// CheckValidQOHUpdate accepts the order and line status; other item types
						// only move.
						case pub.ORD_PART:
							if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, tRoLine, tRoLine.StatusID, tRoLine.SaveQty, false)) {
								// Part and tire quantities are cast to int before the update,
								// while fluid quantities are passed as they are.
								if (pub.cPart.UpdatePartQOH(pub.CID, pub.co.CompanyID, tRoLine.ItemID, tRoLine.ROLineID, (int)tRoLine.Qty, false, false, pub.rwCnn.cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, false, ref pub.err)) {
									pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
								}
							}
							break;
						case pub.ORD_FLUID:
							if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, tRoLine, tRoLine.StatusID, tRoLine.SaveQty, false)) {
								if (pub.cFluid.UpdateFluidQOH(pub.CID, pub.co.CompanyID, tRoLine.ItemID, tRoLine.ROLineID, tRoLine.Qty, false, false, pub.rwCnn.cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, false, ref pub.err)) {
									pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
								}
							}
							break;
						case pub.ORD_TIRE:
							if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, tRoLine, tRoLine.StatusID, tRoLine.SaveQty, false)) {
								if (pub.cTire.UpdateTireQOH(pub.CID, pub.co.CompanyID, tRoLine.ItemID, tRoLine.ROLineID, (int)tRoLine.Qty, false, false, pub.rwCnn.cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, false, ref pub.err)) {
									pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
								}
							}
							break;
					}

					cnt += 1;
				}
			}

			// Feedback, the reload and the refill run only when at least one line moved; with
			// speech on, a spoken message replaces the save sound.
			if (cnt > 0) {
				if (pub.set.av.EnableSpeech == true) {
					pub.sdr_forms.Speak(Resources.ssDataTxSuccess);
				} else {
					pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				}

				//Refresh sourcegrids
				roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);

				// Get updated rev array
				roDet.rev = pub.cRevise.GetRORevArray(pub.CID, roList.CompanyID, roList.ROListID, false, -1, pub.rwCnn.cnn, false, ref pub.err);
                // The order lines and revisions are reloaded before this switch refills the active
                // tab's list.
                switch (tabpage)
                {
                    case (int)ROTabs.tpLabor:
                        PopLaborList();
                        break;
                    case (int)ROTabs.tpParts:
                        PopPartList();
                        break;
                    case (int)ROTabs.tpSublet:
                        PopSubletList();
                        break;
                    case (int)ROTabs.tpFluids:
                        PopFluidList();
                        break;
                    case (int)ROTabs.tpMiscParts:
                        PopMiscPartList();
                        break;
                    case (int)ROTabs.tpTires:
                        PopTireList();
                        break;
                    case (int)ROTabs.tpMenuPricing:
                        PopDetailList();
                        break;
                }
            }
        }
	}
}
