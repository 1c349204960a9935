/*
 * Manages the tire grid and the detail grid of the repair-order form, plus the buttons that open
 * the add and charge forms from the detail view. Tire rows are built from roDet.roLine, which is
 * filtered to tire lines, and shown in a grid whose columns are laid out by position in
 * SetUpTireColumns. FormatTireGrid and SetTireGridFormat then style that grid. Deleting tires runs
 * line by line through DeleteTire and finishes with a reload of roDet.roLine, ReCalcAll and
 * PopFields. The shared skip flag is set while the code fills or formats a grid, so that
 * cell-change and column-width handlers do not treat those programmatic changes as user edits.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using static rw.dll.cRO;
using static rw.dll.cROLine;
using System.Reflection;

namespace rw5 {
	public partial class fRO : Form {
		#region Control Events

		/// <summary>
		/// Deletes only after the password check for the "roDelTire" key passes at the logged-in
		/// employee's access level.
		/// </summary>
		private void llDeleteTire_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roDelTire", rw.dll.Properties.Resources.roSecDelTire)) {
				int Selected = dgvTire.SelectedRows.Count;
				int DelCount = 0;
				// Each selected row is reloaded from the database by its CompanyID and ROLineID,
				// so DeleteTire works on the stored line rather than on the grid text.
				for (int i = 0; i <= Selected - 1; i++) {
					pub.roLine.CompanyID = Convert.ToInt32(dgvTire.Rows[dgvTire.SelectedRows[i].Index].Cells["CompanyID"].Value);
					pub.roLine.ROLineID = Convert.ToInt32(dgvTire.Rows[dgvTire.SelectedRows[i].Index].Cells["ROLineID"].Value);
					// GetROLine replaces pub.roLine entirely. The two IDs are written into the old
					// object first only to supply the lookup arguments.
					pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
					// DelCount is passed by ref. DeleteTire raises it only when a line is actually
					// removed, so refused or cancelled rows are not counted.
					DeleteTire(pub.roLine, pub.roLine.Desc1 + " / " + pub.roLine.Desc2 + " " + pub.roLine.Desc3, ref DelCount);
				}
				// Feedback, the reload and the recalculation happen once after the loop, and only
				// when at least one line was deleted.
				if (DelCount != 0) {
					if (pub.@set.av.EnableSpeech) {
						// With speech enabled, one deletion speaks the singular message and two or
						// more speak the plural one. Without speech, the delete sound is played
						// instead.
						if (DelCount == 1) {
							pub.sdr_forms.Speak(rw.dll.Properties.Resources.roSSTireDel1Success);
						} else {
							pub.sdr_forms.Speak(rw.dll.Properties.Resources.roSSTireDelSuccess);
						}
					} else {
						pub.sdr_forms.PlaySound(pub.@set.av.sound.Delete.Play, pub.@set.av.sound.Delete.Filename);
					}
					// The full line array is reread from the database so totals and the other
					// grids reflect the removed lines before ReCalcAll and PopFields run.
					roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
					ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
					PopFields();
					// The selection is cleared, so the edit and delete controls are disabled by
					// hand to match.
					dgvTire.ClearSelection();
					btEditTire.Enabled = false;
					llDeleteTire.Enabled = false;
					btAddTire.Focus();
				}
			}
		}

		/// <summary>
		/// The checks run in a fixed order and the first match wins. An e-ordered line is refused
		/// unless AllowEOrderDelete is set. When RecInvoice is on, a line with a credit memo is
		/// refused, and an invoiced line goes to ShowReturn instead of being deleted.
		/// </summary>
		private void DeleteTire(rw.dll.cROLine.ROLine roLine, string Title, ref int DelCount) {
			if (roLine.order.EOrder && !pub.@set.opt.AllowEOrderDelete) {
				pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.roTireDelEOrder, rw.dll.Properties.Resources.sDelEOrderCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.@set.av.EnableSpeech);
			}else if (pub.@set.opt.RecInvoice && roLine.order.CreditMemoID != 0) {
				pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.roTireDelCreditMemo, rw.dll.Properties.Resources.roTireDelCreditMemoCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.@set.av.EnableSpeech);
			}else if (pub.@set.opt.RecInvoice && roLine.order.InvoiceID != 0) {
				ShowReturn(roLine);
			} else {
				// The confirmation defaults to No (Button2), so pressing Enter does not delete.
				if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgDelete + Title.ToUpper() + "'?", rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech) == DialogResult.Yes) {
					// DeleteOrder runs before the line delete and before the tire-items question,
					// whether or not the later delete succeeds.
					DeleteOrder(roLine);
					bool Yes = false;
					// The linked-items question appears only when the line has a nonzero
					// ROLineIDTire. It defaults to Yes (Button1).
					if (roLine.ROLineIDTire != 0) {
						if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgDelTireItems + "'?", rw.dll.Properties.Resources.msgDelTireItemsCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.@set.av.EnableSpeech) == DialogResult.Yes) {
							Yes = true;
						}
					}
					// The ROLineID comes from pub.roLine. The caller passes pub.roLine as roLine,
					// so both name the same line here.
					if (pub.cROLine.DeleteROLine(pub.CID, roList.CompanyID, 0, pub.roLine.ROLineID, false, false, false, cnn, false, ref pub.err)) {
						// Quantity on hand is updated only when CheckValidQOHUpdate accepts the
						// order status, the line status and SaveQty. Qty is cast to int, so a
						// fractional quantity is truncated.
						if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, roLine, roLine.StatusID, roLine.SaveQty, false)) {
							pub.cTire.UpdateTireQOH(pub.CID, roList.CompanyID, roLine.ItemID, roLine.ROLineID, (int)roLine.Qty, false, true, pub.rwCnn.cnn, System.Reflection.MethodInfo.GetCurrentMethod().Name, false, ref pub.err);
						}
						// Linked tire items are removed only after the tire line itself was
						// deleted and the user answered Yes.
						if (Yes) {
							DeleteTireItems(roLine.ROLineIDTire);
						}
						DelCount += 1;
					}
				}
			}
		}
		/// <summary>
		/// Loads the lines tied to the given ROLineIDTire and returns them to inventory before
		/// deleting them, so stock is restored before the rows disappear. Nothing happens when the
		/// lookup yields null.
		/// </summary>
		public void DeleteTireItems(int ROLineIDTire) {
			var tiredet = pub.cROLine.GetROLineArrayPKTire(pub.CID, pub.co.CompanyID, roList.ROListID, ROLineIDTire, false, cnn, false, ref pub.err);
			if (tiredet != null) {
				pub.cRO.ReturnItemsToInventory(pub.CID, pub.co.CompanyID, roList.StatusID, tiredet, pub.rwCnn.cnn, false, ref pub.err);
				pub.cROLine.DeleteROLine(pub.CID, pub.co.CompanyID, roList.ROListID, ROLineIDTire, false, false, true, cnn, false, ref pub.err);
			}
		}

		/// <summary>
		/// Sets skip while it works so that column width changes made by SetDGVColumn are not
		/// written back to the saved settings.
		/// </summary>
		private void FormatTireGrid() {
			skip = true;
			pub.sdr_forms.GetDataGridViewStyle(dgvTire);
			// The ID, supplier and order columns stay in the grid as hidden data, because delete
			// and row styling read them by name.
			dgvTire.Columns["ROLineID"].Visible = false;
			dgvTire.Columns["CompanyID"].Visible = false;
			dgvTire.Columns["SuppOrderCode"].Visible = false;
			dgvTire.Columns["SupplierID"].Visible = false;
			dgvTire.Columns["OrderID"].Visible = false;
			dgvTire.Columns["InvoiceID"].Visible = false;
			dgvTire.Columns["CreditMemoID"].Visible = false;
			// Status, Tech and Warranty are shown only when hx is true and llEditHx is visible.
			// Every width comes from a saved user setting.
			pub.sdr_forms.SetDGVColumn(dgvTire, "Status", rw.dll.Properties.Resources.sStatus, hx && llEditHx.Visible, true, true, Properties.Settings.Default.roTireDGVStatus, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "Qty", rw.dll.Properties.Resources.sQty, true, true, true, Properties.Settings.Default.roTireDGVQty, EnumDGVColumnStyle.CENTER, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "ArtNo", rw.dll.Properties.Resources.sArtNo, true, true, true, Properties.Settings.Default.roTireDGVArtNo, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "TireSize", rw.dll.Properties.Resources.sSize, true, true, true, Properties.Settings.Default.roTireDGVSize, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "Type", rw.dll.Properties.Resources.sType, true, true, true, Properties.Settings.Default.roTireDGVType, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "Each", rw.dll.Properties.Resources.sEachD, true, true, true, Properties.Settings.Default.roTireDGVEach, EnumDGVColumnStyle.RIGHT, "f");
			pub.sdr_forms.SetDGVColumn(dgvTire, "Total", rw.dll.Properties.Resources.sTotalD, true, true, true, Properties.Settings.Default.roTireDGVTotal, EnumDGVColumnStyle.RIGHT, "f");
			pub.sdr_forms.SetDGVColumn(dgvTire, "Tech", rw.dll.Properties.Resources.sTech, hx && llEditHx.Visible, true, true, Properties.Settings.Default.roTireDGVTech, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "CoName", rw.dll.Properties.Resources.sSupplier, true, true, true, Properties.Settings.Default.roTireDGVCoName, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "ServWri", rw.dll.Properties.Resources.sServWri, true, true, true, Properties.Settings.Default.roTireDGVServWri, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "Warranty", rw.dll.Properties.Resources.sWarranty, hx && llEditHx.Visible, true, true, Properties.Settings.Default.roTireDGVWarranty, EnumDGVColumnStyle.CENTER, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "Discount", rw.dll.Properties.Resources.sDiscount, true, true, true, Properties.Settings.Default.roTireDGVDiscount, EnumDGVColumnStyle.RIGHT, null);
			pub.sdr_forms.SetDGVColumn(dgvTire, "TaxRate", rw.dll.Properties.Resources.sTaxRate, true, true, true, Properties.Settings.Default.roTireDGVTax, EnumDGVColumnStyle.RIGHT, "0.000");
			// Mono's edit of the first Status cell, begun before its value (see FormatPartGrid), is dropped
			dgvTire.CancelEdit();
			// Row styling is reapplied after the column setup, which resets the grid style.
			SetTireGridFormat();
			skip = false;
		}
		/// <summary>
		/// Rebuilds every tire row from roDet.roLine. The no-data panel stays visible until at
		/// least one tire line is added.
		/// </summary>
		internal void PopTireList() {
			int Count = 0;
			dgvTire.Rows.Clear();
			pnlNoDataTire.Visible = true;
			// Mono raises CellValueChanged for each cell Rows.Add fills (Windows does not): no user's change
			bool wasSkip = skip;
			skip = true;
			if (roDet.roLine != null) {
				for (int i = 0; i <= roDet.roLine.Length - 1; i++) {
					// Only lines whose ItemTypeID equals pub.ORD_TIRE are shown. Desc1, Desc2 and
					// Desc3 fill the ArtNo, TireSize and Type columns.
					if (roDet.roLine[i].ItemTypeID == pub.ORD_TIRE) {
						object[] Row = { roDet.roLine[i].CompanyID.ToString(), roDet.roLine[i].ROLineID.ToString(), pub.cROLine.GetStatusFromID(roDet.roLine[i].StatusID, false), roDet.roLine[i].Qty.ToString(), roDet.roLine[i].Desc1, roDet.roLine[i].Desc2, roDet.roLine[i].Desc3, roDet.roLine[i].Retail.ToString("f") };
						// The row is widened to 20 cells to match the 20 columns from
						// SetUpTireColumns. Values are placed by position, so the indices here
						// must follow that column order.
						Array.Resize(ref Row, 20);
						decimal Disc = 0;
						// DiscountType 0 is a percentage of the line's retail total; any other
						// type is a fixed amount per unit. For example, Retail 100 and Qty 4 give
						// 40 at 10 percent (total 360) and 20 at a fixed 5 (total 380).
						if (roDet.roLine[i].roLineDisc.DiscountType == 0) {
							Disc = roDet.roLine[i].Retail * (decimal)roDet.roLine[i].Qty * ((decimal)roDet.roLine[i].roLineDisc.Value / 100);
						} else {
							Disc = (decimal)roDet.roLine[i].roLineDisc.Value * (decimal)roDet.roLine[i].Qty;
						}
						Row[8] = ((roDet.roLine[i].Retail * (decimal)roDet.roLine[i].Qty) - Disc).ToString("f");
						Row[9] = roDet.roLine[i].SuppOrderCode;
						Row[10] = roDet.roLine[i].order.supp.SupplierID.ToString();
						Row[11] = roDet.roLine[i].order.OrderID.ToString();
						Row[12] = roDet.roLine[i].order.InvoiceID.ToString();
						Row[13] = roDet.roLine[i].order.CreditMemoID.ToString();
						// A sole Tech1 shows that employee's code. Tech1 plus any of Tech2 to
						// Tech4 shows the split marker. When Tech1 is empty the cell stays null.
						if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && roDet.roLine[i].roTech.Tech2.EmpCode == "" && roDet.roLine[i].roTech.Tech3.EmpCode == "" && roDet.roLine[i].roTech.Tech4.EmpCode == "") {
							Row[14] = roDet.roLine[i].roTech.Tech1.EmpCode;
						} else if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && (roDet.roLine[i].roTech.Tech2.EmpCode != "" || roDet.roLine[i].roTech.Tech3.EmpCode != "" || roDet.roLine[i].roTech.Tech4.EmpCode != "")) {
							Row[14] = rw.dll.Properties.Resources.sSplit;
						}
						Row[15] = pub.cSupp.GetSupplierFromID(pub.arrSupp, roDet.roLine[i].order.supp.SupplierID).CoName;
						Row[16] = roDet.roLine[i].ServWri;
						Row[17] = roDet.roLine[i].WarrantyWork;
						// The discount is shown as a percent for type 0 (a Value of 10 becomes 0.1
						// and is formatted as 10 percent) and as currency otherwise.
						if (roDet.roLine[i].roLineDisc.DiscountType == 0) {
							Row[18] = (roDet.roLine[i].roLineDisc.Value / 100f).ToString("p");
						} else {
							Row[18] = roDet.roLine[i].roLineDisc.Value.ToString("c");
						}
						// TaxRate is stored as a whole-number percent. Dividing by 100 and using
						// "p3" shows three decimals, so 8.25 is displayed as 8.250 percent.
						Row[19] = (roDet.roLine[i].TaxRate / 100f).ToString("p3");
						dgvTire.Rows.Add(Row);
						Count += 1;
						pnlNoDataTire.Visible = false;
					}
				}
			}
			skip = wasSkip;
			// The item count and total boxes are written only when the tires tab is active. The
			// total comes from roList.TiresR, not from the rows summed here.
			if (tcRO.SelectedTab == tpTires) {
				tbItemCount.Text = Count.ToString();
				tbItemTotal.Text = roList.TiresR.ToString("f");
			}
			FormatTireGrid();
		}
		/// <summary>
		/// The styles are layered, so their order matters. First the tire color and a bold font are
		/// set. A credit memo switches to a struck-through font. An e-order code sets the
		/// supplier's back color. A Back status finally overrides the color and the font with gray
		/// bold italic.
		/// </summary>
		internal void SetTireGridFormat() {
			for (int i = 0; i <= dgvTire.Rows.Count - 1; i++) {
				dgvTire.Rows[i].DefaultCellStyle.ForeColor = pub.@set.av.colors.Tire.color;
				if (Convert.ToInt32(dgvTire.Rows[i].Cells["CreditMemoID"].Value) != 0) {
					dgvTire.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD_STRIKE, pub.dpi.DpiX);
				} else {
					dgvTire.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD, pub.dpi.DpiX);
				}
				// A row counts as e-ordered only when SuppOrderCode is neither null nor empty. The
				// back color is looked up by the hidden SupplierID cell.
				if (dgvTire.Rows[i].Cells["SuppOrderCode"].Value != null && dgvTire.Rows[i].Cells["SuppOrderCode"].Value.ToString() != "") {
					dgvTire.Rows[i].DefaultCellStyle.BackColor = pub.cSupp.GetSupplierEOrderColor(pub.arrSupp, Convert.ToInt32(dgvTire.Rows[i].Cells["SupplierID"].Value));
				}
				if (dgvTire.Rows[i].Cells["Status"].Value.ToString() == rw.dll.Properties.Resources.sBack) {
					dgvTire.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
					dgvTire.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD_ITAL, pub.dpi.DpiX);
				}
			}
		}

		/// <summary>
		/// Builds 17 plain columns and then inserts three more. Each Insert shifts later columns
		/// right, which gives this final order: 2 Status, 14 Tech, 15 CoName, 16 ServWri, 17
		/// Warranty, 18 Discount, 19 TaxRate.
		/// </summary>
		private void SetUpTireColumns() {
			dgvTire.Columns.Clear();
			dgvTire.ColumnCount = 17;
			dgvTire.Columns[0].Name = "CompanyID";
			dgvTire.Columns[1].Name = "ROLineID";
			var statsCol = new DataGridViewComboBoxColumn {
				Name = "Status"
			};
			string[] statuses = pub.cROLine.GetStatus(false);
			// The status list is also copied into the form's stat array, in the same order as the
			// combo items.
			stat = new string[statuses.Length];
			for (int i = 0; i <= statuses.Length - 1; i++) {
				statsCol.Items.Add(statuses[i]);
				stat[i] = statuses[i];
			}
			// Inserting at index 2 makes 18 columns. Indices 3 to 17 are then free to be named,
			// which ends at TaxRate.
			dgvTire.Columns.Insert(2, statsCol);
			dgvTire.Columns[3].Name = "Qty";
			dgvTire.Columns[4].Name = "ArtNo";
			dgvTire.Columns[5].Name = "TireSize";
			dgvTire.Columns[6].Name = "Type";
			dgvTire.Columns[7].Name = "Each";
			dgvTire.Columns[8].Name = "Total";
			dgvTire.Columns[9].Name = "SuppOrderCode";
			dgvTire.Columns[10].Name = "SupplierID";
			dgvTire.Columns[11].Name = "OrderID";
			dgvTire.Columns[12].Name = "InvoiceID";
			dgvTire.Columns[13].Name = "CreditMemoID";
			dgvTire.Columns[14].Name = "CoName";
			dgvTire.Columns[15].Name = "ServWri";
			dgvTire.Columns[16].Name = "Discount";
			dgvTire.Columns[17].Name = "TaxRate";
			var dgvCus = new DataGridViewComboBoxColumn {
				Name = "Tech"
			};
			// Only employees flagged Tech are offered. The split entry is added only when the
			// employee array exists.
			if (pub.arrEmp != null) {
				for (int i = 0; i <= pub.arrEmp.Length - 1; i++) {
					if (pub.arrEmp[i].Tech) {
						dgvCus.Items.Add(pub.arrEmp[i].EmpCode);
					}
				}
				dgvCus.Items.Add(rw.dll.Properties.Resources.sSplit);
			}
			// AddDeletedEmps is given the combo by ref together with the current lines, before the
			// column is inserted into the grid.
			pub.cEmp.AddDeletedEmps(ref dgvCus, roDet.roLine);
			dgvTire.Columns.Insert(14, dgvCus);
			var WarrantyCol = new DataGridViewCheckBoxColumn {
				Name = "Warranty"
			};
			dgvTire.Columns.Insert(17, WarrantyCol);
		}
		#endregion Set-Up
		#region DetailStuffs

		/// <summary>
		/// Each detail add or new button follows the same pattern. It marks the return as coming
		/// from the detail view, resets the matching Record counter to -1, stores a ButtonFocus
		/// code (1 to 8), publishes roList through pub and hides this form. The selection or charge
		/// form then opens as an MDI child of pub.app.Owner.
		/// </summary>
		private void btDetAddLabor_Click(object sender, EventArgs e) {
			fromDetail = true;
			fActivate = true;
			pub.cROLine.RecordROLabor = -1;
			ButtonFocus = 1;
			pub.roList = roList;
			pub.roDet = roDet;
			Visible = false;
			// The ShowLaborGroups setting decides whether the group picker or the labor list
			// opens. The list is given an empty group.
			if (Properties.Settings.Default.ShowLaborGroups) {
				pub.fGroupSelL = new fGroupSel(roList, 0, 1);
				pub.fGroupSelL.MdiParent = pub.app.Owner;
				pub.fGroupSelL.Show();
			} else {
				pub.fLaborSel = new fLaborSel(new rw.dll.cGroup.Group(), roList);
				pub.fLaborSel.MdiParent = pub.app.Owner;
				pub.fLaborSel.Show();
			}
		}
		private void btDetNewLabor_Click(object sender, EventArgs e) {
			fActivate = true;
			fromDetail = true;
			pub.cROLine.RecordROLabor = -1;
			ButtonFocus = 2;
			pub.roList = roList;
			Visible = false;
			pub.fChargeLabor = new fChargeLabor(roList, 0, new rw.dll.cLabor.Labor(), 1);
			pub.fChargeLabor.MdiParent = pub.app.Owner;
			pub.fChargeLabor.Show();
		}
		private void btDetAddPart_Click(object sender, EventArgs e) {
			fromDetail = true;
			fActivate = true;
			pub.cROLine.RecordROPart = -1;
			ButtonFocus = 3;
			pub.roList = roList;
			pub.roDet = roDet;
			Visible = false;
			if (Properties.Settings.Default.ShowPartGroups) {
				pub.fGroupSelP = new fGroupSel(roList, 0, 2);
				pub.fGroupSelP.MdiParent = pub.app.Owner;
				pub.fGroupSelP.Show();
			} else {
				pub.fPartSel = new fPartSel(new rw.dll.cGroup.Group(), roList);
				pub.fPartSel.MdiParent = pub.app.Owner;
				pub.fPartSel.Show();
			}
		}
		private void btDetNewPart_Click(object sender, EventArgs e) {
			fromDetail = true;
			fActivate = true;
			pub.cROLine.RecordROPart = -1;
			ButtonFocus = 4;
			pub.roList = roList;
			Visible = false;
			// The new part is given a one-element stat array before it reaches fChargePart.
			rw.dll.cPart.Part tmpPart = new rw.dll.cPart.Part {
				stat = new rw.dll.cPart.PFTStat[1]
			};
			pub.fChargePart = new fChargePart(roList, 0, tmpPart, 1, 1);
			pub.fChargePart.MdiParent = pub.app.Owner;
			pub.fChargePart.Show();
		}
		private void btDetAddSublet_Click(object sender, EventArgs e) {
			fromDetail = true;
			fActivate = true;
			pub.cROLine.RecordROSublet = -1;
			ButtonFocus = 5;
			pub.roList = roList;
			Visible = false;
			// Only the sublet lines (pub.ORD_SUBL) from the current detail lines are passed to the
			// sublet selector.
			rw.dll.cROLine.ROLine[] Sublet = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_SUBL);
			pub.fSubletSel = new fSubletSel(roList, Sublet);
			pub.fSubletSel.MdiParent = pub.app.Owner;
			pub.fSubletSel.Show();
		}
		private void btDetAddFluid_Click(object sender, EventArgs e) {
			fromDetail = true;
			fActivate = true;
			pub.cROLine.RecordROFluid = -1;
			ButtonFocus = 6;
			pub.roList = roList;
			Visible = false;
			fChargeFluid fChargeFluid = new fChargeFluid(roList, roDet.roLine, 0);
			fChargeFluid.MdiParent = pub.app.Owner;
			fChargeFluid.Show();
		}
		private void btDetAddMP_Click(object sender, EventArgs e) {
			fromDetail = true;
			fActivate = true;
			pub.cROLine.RecordROMP = -1;
			ButtonFocus = 7;
			pub.roList = roList;
			Visible = false;
			fChargeMP fChargeMP = new fChargeMP(roList, roDet.roLine, 0);
			fChargeMP.MdiParent = pub.app.Owner;
			fChargeMP.Show();
		}
		/// <summary>
		/// The tire button resets RecordROPart, the same counter the part buttons reset, and also
		/// publishes roDet before fTireEst opens.
		/// </summary>
		private void btDetAddTire_Click(object sender, EventArgs e) {
			fromDetail = true;
			fActivate = true;
			pub.cROLine.RecordROPart = -1;
			ButtonFocus = 8;
			pub.roList = roList;
			pub.roDet = roDet;
			Visible = false;
			pub.fTireEst = new fTireEst(roList, roDet);
			pub.fTireEst.MdiParent = pub.app.Owner;
			pub.fTireEst.Show();
		}

		private void btDetOpen_Click(object sender, EventArgs e) {
			OpenDetail();
		}

		/// <summary>
		/// Builds a line holding only the IDs of the first selected row and passes that row's
		/// index. SelectionChanged enables this button only when exactly one row is selected and it
		/// is not the first.
		/// </summary>
		private void btDetailsUp_Click(object sender, EventArgs e) {
			rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine {
				CompanyID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["CompanyID"].Value),
				ROLineID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["ROLineID"].Value)
			};
			MoveROLineUp(roLine.CompanyID, roLine.ROLineID, dgvDetail.SelectedRows[0].Index);
		}

		private void btDetailsDown_Click(object sender, EventArgs e) {
			rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine {
				CompanyID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["CompanyID"].Value),
				ROLineID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["ROLineID"].Value)
			};
			MoveROLineDown(roLine.CompanyID, roLine.ROLineID, dgvDetail.SelectedRows[0].Index);
		}

		/// <summary>
		/// Column 15 is Tech and column 18 is Warranty in the detail grid. The line is reloaded
		/// from the database before any change is applied, and the handler does nothing while skip
		/// is set or no row is selected.
		/// </summary>
		private void dgvDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (!skip) {
				rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
				if (dgvDetail.SelectedRows.Count != 0) {
					roLine.CompanyID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["CompanyID"].Value);
					roLine.ROLineID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["ROLineID"].Value);
					roLine = pub.cROLine.GetROLine(pub.CID, roLine.CompanyID, roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
					if (!skip) {
						if (e.ColumnIndex == 15) {
							// Choosing the split entry opens fSplitTech. On OK, the line to save
							// is read back from pub.roLine.
							if (dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["Tech"].Value.ToString() == rw.dll.Properties.Resources.sSplit) {
								fSplitTech frm = new fSplitTech(roLine, hx, 0);
								if (frm.ShowDialog(this) == DialogResult.OK) {
									roLine = pub.roLine;
									pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref roLine, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
									pub.sdr_forms.PlaySound(pub.@set.av.sound.Save.Play, pub.@set.av.sound.Save.Filename);
								}
								frm.Dispose();
								frm = null;
								SetToolTips();
							} else {
								// A single tech becomes Tech1. Labor lines credit billed hours
								// when LaborCostCalcFrom is 0 and worked hours otherwise, at the
								// tech's hourly rate. All other line types credit an amount of
								// 100.
								roLine.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmp, dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["Tech"].Value.ToString());
								if (roLine.ItemTypeID == pub.ORD_LABOR) {
									if (pub.@set.price.LaborCostCalcFrom == 0) {
										roLine.roTech.TechAmount1 = roLine.HrsBilled;
									} else {
										roLine.roTech.TechAmount1 = roLine.HrsWorked;
									}
									roLine.roTech.TechRate1 = roLine.roTech.Tech1.HrRate;
								} else {
									roLine.roTech.TechAmount1 = 100;
								}
								pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref roLine, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
								pub.sdr_forms.PlaySound(pub.@set.av.sound.Save.Play, pub.@set.av.sound.Save.Filename);
							}
							// After a tech change, the lines are reread and every total is
							// recalculated.
							roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
							ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
						}
						if (e.ColumnIndex == 18) {
							// The Warranty check box is stored as 1 when checked and 0 when not.
							// On success the lines are reloaded, but ReCalcAll is not run here.
							int i = 0;
							if (Convert.ToBoolean(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["Warranty"].Value)) {
								i = 1;
							}
							if (pub.cROLine.ChangeROLineWarranty(pub.CID, roLine.CompanyID, roLine.ROLineID, i, pub.rwCnn.cnn, false, ref pub.err)) {
								roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
								pub.sdr_forms.PlaySound(pub.@set.av.sound.Save.Play, pub.@set.av.sound.Save.Filename);
							}
						}
						dgvDetail.Invalidate();
					}
				}
			}
		}
		/// <summary>
		/// The setting to update is chosen by DisplayIndex, not by column name, so a column dragged
		/// to another position saves its width under that position's setting. Settings are saved on
		/// every change that is not skipped, including unmatched positions.
		/// </summary>
		private void dgvDetail_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
			if (!skip) {
				switch (e.Column.DisplayIndex) {
				case 4:
					Properties.Settings.Default.roDetailDGVQty = e.Column.Width;
					break;
				case 5:
					Properties.Settings.Default.roDetailDGVDesc = e.Column.Width;
					break;
				case 6:
					Properties.Settings.Default.roDetailDGVHrsBilled = e.Column.Width;
					break;
				case 7:
					Properties.Settings.Default.roDetailDGVRate = e.Column.Width;
					break;
				case 8:
					Properties.Settings.Default.roDetailDGVEach = e.Column.Width;
					break;
				case 9:
					Properties.Settings.Default.roDetailDGVTotal = e.Column.Width;
					break;
				case 15:
					Properties.Settings.Default.roDetailDGVTech = e.Column.Width;
					break;
				case 16:
					Properties.Settings.Default.roDetailDGVHrsWorked = e.Column.Width;
					break;
				case 17:
					Properties.Settings.Default.roDetailDGVServWri = e.Column.Width;
					break;
				case 18:
					Properties.Settings.Default.roDetailDGVWarranty = e.Column.Width;
					break;
				case 19:
					Properties.Settings.Default.roDetailDGVDiscount = e.Column.Width;
					break;
				case 20:
					Properties.Settings.Default.roDetailDGVTax = e.Column.Width;
					break;
				}
				Properties.Settings.Default.Save();
			}
		}
		/// <summary>
		/// Committing at once makes combo and check-box edits raise CellValueChanged immediately,
		/// instead of only when the cell loses focus.
		/// </summary>
		private void dgvDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
			dgvDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}
		private void dgvDetail_DoubleClick(object sender, EventArgs e) {
			OpenDetail();
		}
		/// <summary>
		/// With one row selected, Open, Delete and transfer are enabled. Up and Down are enabled
		/// only when hx is false and the row is not already at that end of the grid. Several rows
		/// allow only Delete and transfer, and no selection disables all of them.
		/// </summary>
		private void dgvDetail_SelectionChanged(object sender, EventArgs e) {
			if (dgvDetail.SelectedRows.Count == 1) {
				if (!hx) {
					btDetOpen.Enabled = true;
					if (dgvDetail.SelectedRows[0].Index != 0 && dgvDetail.Rows.Count > 1) {
						btDetailsUp.Enabled = true;
					} else {
						btDetailsUp.Enabled = false;
					}
					if (dgvDetail.SelectedRows[0].Index != dgvDetail.Rows.Count - 1 && dgvDetail.Rows.Count > 1) {
						btDetailsDown.Enabled = true;
					} else {
						btDetailsDown.Enabled = false;
					}
				} else {
					btDetOpen.Enabled = true;
					btDetailsUp.Enabled = false;
					btDetailsDown.Enabled = false;
				}
				llDeleteDetail.Enabled = true;
				llTxToRev.Enabled = true;
			} else if (dgvDetail.SelectedRows.Count > 1) {
				llTxToRev.Enabled = true;
				llDeleteDetail.Enabled = true;
				btDetOpen.Enabled = false;
				btDetailsUp.Enabled = false;
				btDetailsDown.Enabled = false;
			} else {
				llTxToRev.Enabled = false;
				llDeleteDetail.Enabled = false;
				btDetOpen.Enabled = false;
				btDetailsUp.Enabled = false;
				btDetailsDown.Enabled = false;
			}
		}

		#endregion DetailStuffs
	}
}
