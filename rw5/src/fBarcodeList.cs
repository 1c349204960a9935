using System.Data.OleDb;

namespace rw5 {
	using System;

	#region Directives

	using System.Data;
	using System.Windows.Forms;
	using rw;
	using System.ServiceProcess;
	using sdr;
	using System.Drawing;

	#endregion

	/// <summary>
	/// This class handles the printing of Labor, Parts, Fluids, Shop Supplies, and Sublets in the form of Barcode labels.
	/// </summary>
	public class fBarcodeList : Form {
		/// <summary>
		/// Per-row tick state and item ID, mirroring the grid's Print column.
		/// </summary>
		struct PrintIDs{
			#region Properties

			public bool Print;
			public int PrintID;

			#endregion
		}

		#region Data Elements

		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// One entry per grid row, at the same index as dgv.Rows, holding the tick and the item's
		/// ID. Built in Load once the Print column exists.
		/// </summary>
		private PrintIDs[] printItem = null;
		/// <summary>
		/// While true, values written by code do not pass through the CellValueChanged toggle,
		/// which would otherwise run again for each write and play a sound. Every setter resets it
		/// to false when done.
		/// </summary>
		private bool skip = false;
		private bool fActivate = false;
		/// <summary>
		/// 1 labour, 2 parts, 3 sublets, 4 fluids, 5 misc parts, 6 tyres, 7 part kits, 8 labour
		/// kits, 9 marketing, going by the column and PDF names. Any other value matches no case,
		/// so the grid keeps its default layout and print lines stay null.
		/// </summary>
		private int ItemTypeID = 0;
		private string sql = null;
		private DataSet ds = new DataSet();
		private DataView dv = new DataView();
		private bool filter = false;
		private string filterText = null;

		#endregion
		
		public fBarcodeList(int ItemType, string SQL, bool Filter, string FilterText) {
			
			InitializeComponent();

			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;

			cnn = pub.cMain.SetCnn(false);
			ItemTypeID = ItemType;
			sql = SQL;
			filter = Filter;
			filterText = FilterText;
			// Widths are fixed here, before the form is shown.
			SetUpForm();
			}
		#region Overrides

		/// <summary>
		/// F1 opens the same help page as the Help link, and returning true marks the key handled.
		/// Other keys return false.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			Keys key = keyData;

			switch(key) {
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, "lib_barcode_list.aspx", null);
					return true;
				default:
					return false;
					}

			}
		#endregion

		#region Control Events

		private void btClose_Click(object sender, EventArgs e) {
			Close();
			}

		private void btPrint_Click(object sender, EventArgs e) {

			int c = GetPrintCount();

			// Nothing ticked: warn and do not open the wizard.
			if (c == 0) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.barcodeListNoSelection, rw.dll.Properties.Resources.barcodeListNoSelectionCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				return;
				}

			// c first sizes the array to the number of ticked rows, then is reused as the write
			// index. Both passes read the same cells, so they agree.
			string[] printString = new string[c];

			c = 0;

			// Rows are walked in grid order, so labels follow the current sort and filter.
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				
				if (Convert.ToBoolean(dgv.Rows[i].Cells["Print"].Value)) {
					
					switch (ItemTypeID){	
						case 1:
							// Each label line is the ID, a two-letter type code, a tab, text, a
							// tab, then extra text. Example: labour ID 7 titled "Brake job" gives
							// "7LA\tBrake job\t", with an empty third field.
							printString[c] = dgv.Rows[i].Cells["LaborID"].Value + "LA\t"
								+ dgv.Rows[i].Cells["Title"].Value + "\t";
							break;
						case 2:
							// Example: part ID 42, part number "A-100", description "Oil filter"
							// gives "42PA\tA-100\tOil filter".
							printString[c] = dgv.Rows[i].Cells["PartID"].Value + "PA\t"
								+ dgv.Rows[i].Cells["PartNo"].Value + "\t"
								+ dgv.Rows[i].Cells["Description"].Value;
							break;
						case 3:
							printString[c] = dgv.Rows[i].Cells["SubletID"].Value + "SU\t"
								+ dgv.Rows[i].Cells["Title"].Value + "\t";
							break;
						case 4:
							printString[c] = dgv.Rows[i].Cells["FluidID"].Value + "FL\t"
								+ dgv.Rows[i].Cells["Title"].Value + "\t";
							break;
						case 5:
							printString[c] = dgv.Rows[i].Cells["MiscPartID"].Value + "MP\t"
								+ dgv.Rows[i].Cells["Title"].Value + "\t";
							break;
						case 6:
							// The middle field joins article number and size, e.g. "T12 /
							// 205/55R16".
							printString[c] = dgv.Rows[i].Cells["TireID"].Value + "TI\t"
								+ dgv.Rows[i].Cells["ArtNo"].Value + " / " + dgv.Rows[i].Cells["TireSize"].Value + "\t"
								+ dgv.Rows[i].Cells["Type"].Value;
							break;
						case 7:
							printString[c] = dgv.Rows[i].Cells["PartKitID"].Value + "PK\t"
								+ dgv.Rows[i].Cells["Title"].Value + "\t";
							break;
						case 8:
							printString[c] = dgv.Rows[i].Cells["LaborKitID"].Value + "LK\t"
								+ dgv.Rows[i].Cells["Title"].Value + "\t";
							break;
						case 9:
							printString[c] = dgv.Rows[i].Cells["MarketingID"].Value + "MA\t"
								+ dgv.Rows[i].Cells["Title"].Value + "\t";
							break;
						}
					c++;
					}
				}
			// File name for this item type, or null for a type outside 1–9.
			pub.label.ShowLabelWizard(printString, false, true, this.GetPDFFileName(), 
				pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);

			}

		/// <summary>
		/// Keeps printItem in step with the Print column, which is column 0 because Load inserts it
		/// there. When this runs the cell already holds the new value. The branch writes that same
		/// value back under skip and copies it to printItem, so the two match, and the select or
		/// unselect sound plays.
		/// </summary>
		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (!skip) {
				string snd = null;

				if (e.ColumnIndex == 0) {
					if (!Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells["Print"].Value)) {
						skip = true;
						snd = pub.set.av.sound.Unselect.Filename;
						dgv.Rows[e.RowIndex].Cells["Print"].Value = false;
						printItem[e.RowIndex].Print = false;
						skip = false;
						}
					else {
						skip = true;
						snd = pub.set.av.sound.Select.Filename;
						dgv.Rows[e.RowIndex].Cells["Print"].Value = true;
						printItem[e.RowIndex].Print = true;
						skip = false;
						}
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, snd);
					}
				}
			}

		private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			// Reapplies row colours and fonts after a header click re-sorts the grid.
			SetGridFormat();
			}

		/// <summary>
		/// Commits a checkbox click at once, so CellValueChanged fires on the click itself rather
		/// than when the cell loses focus. The toggle handling below depends on that.
		/// </summary>
		private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
			dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			if (!skip) {
				if (dgv.CurrentCell != null) {
					string snd = null;

					// The write below is made without skip, so it raises CellValueChanged, which
					// updates printItem for this row.
					if(Convert.ToBoolean(dgv.Rows[dgv.CurrentCell.RowIndex].Cells["Print"].Value)) {
						snd = pub.set.av.sound.Unselect.Filename;
						dgv.Rows[dgv.CurrentCell.RowIndex].Cells["Print"].Value = false;
						}
					else {
						snd = pub.set.av.sound.Select.Filename;
						dgv.Rows[dgv.CurrentCell.RowIndex].Cells["Print"].Value = true;
						}

					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, snd);
					}
				}
			}

		private void fBarcodeList_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				FormatGrid();
				dgv.ClearSelection();
				}

			SetToolTips();
			dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
			}

		private void fBarcodeList_FormClosing(object sender, FormClosingEventArgs e) {

			Dispose();
			printItem = null;

			// Makes the selection form for this item type visible again on close.
			switch (ItemTypeID){
				case 1:
					pub.fLaborSel.Visible = true;
					break;
				case 2:
					pub.fPartSel.Visible = true;
					break;
				case 3:
					pub.fSubletSel.Visible = true;
					break;
				case 4:
					pub.fFluidSel.Visible = true;
					break;
				case 5:
					pub.fMiscPartSel.Visible = true;
					break;
				case 6:
					pub.fTireSel.Visible = true;
					break;
				case 7:
					pub.fPKSel.Visible = true;
					break;
				case 8:
					pub.fLKSel.Visible = true;
					break;
				case 9:
					pub.fMarketSel.Visible = true;
					break;
				}

			GC.Collect();
			GC.WaitForPendingFinalizers();
			}

		private void fBarcodeList_Load(object sender, EventArgs e) {
			
			pub.cMain.SetFont(this);
			
			PopGrid();
			
			DataGridViewCheckBoxColumn ch = new DataGridViewCheckBoxColumn();
			
			ch.Name = "Print";
			// Inserted after PopGrid binds the data, at index 0 so it is the first column, which
			// CellValueChanged tests for. The column is unbound, so each cell starts null, and
			// Convert.ToBoolean reads null as false.
			dgv.Columns.Insert(0, ch);
			// Must follow the insert, since it reads the Print cells.
			SetPrintIDs();
			
			// Layout and row formatting wait for the first Activated event. The flag makes them
			// run only once.
			fActivate = true;
			}

		private void llClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			skip = true;

			// Writes under skip, so printItem is updated here directly and no sound plays for each
			// row.
			for (int f = 0; f <= dgv.Rows.Count - 1; f++) {
				dgv.Rows[f].Cells["Print"].Value = false;
				printItem[f].Print = false;
				}

			skip = false;
			}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, "lib_barcode_list.aspx", null);
			}

		private void llSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			skip = true;

			for (int f = 0; f <= dgv.Rows.Count - 1; f++) {
				dgv.Rows[f].Cells["Print"].Value = true;
				printItem[f].Print = true;
				}

			skip = false;
			}

		#endregion

		#region Subroutines

		private void FormatGrid() {
			// SetGridFormat writes QOH values, and skip keeps those writes out of the toggle
			// handler.
			skip = true;

			pub.sdr_forms.GetDataGridViewStyle(dgv);

			dgv.Columns["Print"].HeaderText = rw.dll.Properties.Resources.barCodePrint;
			dgv.Columns["Print"].Width = 75;
			
			switch (ItemTypeID) {
				case 1:
					dgv.Columns["LaborID"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sLabor, true, true, false, 420, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "HrsBilled", rw.dll.Properties.Resources.sHrsBilled, true, true, false, 080, sdr_forms.ColAlign.Right, "f");
					pub.sdr_forms.SetDGVColumn(dgv, "Fixed", rw.dll.Properties.Resources.sFixed, true, true, false, 040, sdr_forms.ColAlign.Center, null);
					
					break;
				case 2:
					dgv.Columns["CompanyID"].Visible = false;
					dgv.Columns["PartID"].Visible = false;
					dgv.Columns["Cost"].Visible = false;
					dgv.Columns["Level1"].Visible = false;
					dgv.Columns["Level2"].Visible = false;
					dgv.Columns["Level3"].Visible = false;
					dgv.Columns["Retail"].Visible = false;
					dgv.Columns["List"].Visible = false;
					dgv.Columns["StockingLevel"].Visible = false;
					dgv.Columns["ReorderPt"].Visible = false;
					dgv.Columns["QtyOnOrder"].Visible = false;
					dgv.Columns["QtyNeeded"].Visible = false;
					dgv.Columns["NeedDollar"].Visible = false;
					dgv.Columns["Stocked"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "QOH", rw.dll.Properties.Resources.sQOH, true, true, false, 050, sdr_forms.ColAlign.Center, null);
					pub.sdr_forms.SetDGVColumn(dgv, "PartNo", rw.dll.Properties.Resources.sPartNo, true, true, false, 200, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Description", rw.dll.Properties.Resources.sDesc, true, true, false, 220, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Application", rw.dll.Properties.Resources.sApp, true, true, false, 105, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Man", rw.dll.Properties.Resources.sMfg, true, true, false, 100, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Location", rw.dll.Properties.Resources.sLoc, true, true, false, 080, sdr_forms.ColAlign.Left, null);

					break;
				case 3:
					dgv.Columns["CompanyID"].Visible = false;
					dgv.Columns["SubletID"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sSubletLabor, true, true, false, 280, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "CoName", rw.dll.Properties.Resources.sSupplier, true, true, false, 280, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Retail", rw.dll.Properties.Resources.sRetailD, true, true, false, 080, sdr_forms.ColAlign.Right, "f");

					break;
				case 4:
					dgv.Columns["CompanyID"].Visible = false;
					dgv.Columns["FluidID"].Visible = false;
					dgv.Columns["Cost"].Visible = false;
					dgv.Columns["Level1"].Visible = false;
					dgv.Columns["Level2"].Visible = false;
					dgv.Columns["Level3"].Visible = false;
					dgv.Columns["Retail"].Visible = false;
					dgv.Columns["List"].Visible = false;
					dgv.Columns["StockingLevel"].Visible = false;
					dgv.Columns["ReorderPt"].Visible = false;
					dgv.Columns["QtyOnOrder"].Visible = false;
					dgv.Columns["QtyNeeded"].Visible = false;
					dgv.Columns["NeedDollar"].Visible = false;
					dgv.Columns["Stocked"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "QOH", rw.dll.Properties.Resources.sQOH, true, true, false, 80, sdr_forms.ColAlign.Right, "0.000");
					pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sFluid, true, true, false, 270, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Application", rw.dll.Properties.Resources.sApp, true, true, false, 140, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Man", rw.dll.Properties.Resources.sMfg, true, true, false, 120, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Location", rw.dll.Properties.Resources.sLoc, true, true, false, 090, sdr_forms.ColAlign.Left, null);

					break;
				case 5:
					dgv.Columns["MiscPartID"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sMiscPart, true, true, false, 280, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Retail", rw.dll.Properties.Resources.sRetailD, true, true, false, 080, sdr_forms.ColAlign.Right, "f");

					break;
				case 6:
					dgv.Columns["CompanyID"].Visible = false;
					dgv.Columns["TireID"].Visible = false;
					dgv.Columns["Cost"].Visible = false;
					dgv.Columns["Level1"].Visible = false;
					dgv.Columns["Level2"].Visible = false;
					dgv.Columns["Level3"].Visible = false;
					dgv.Columns["Retail"].Visible = false;
					dgv.Columns["List"].Visible = false;
					dgv.Columns["StockingLevel"].Visible = false;
					dgv.Columns["ReorderPt"].Visible = false;
					dgv.Columns["QtyOnOrder"].Visible = false;
					dgv.Columns["QtyNeeded"].Visible = false;
					dgv.Columns["NeedDollar"].Visible = false;
					dgv.Columns["Stocked"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "QOH", rw.dll.Properties.Resources.sQOH, true, true, false, 050, sdr_forms.ColAlign.Center, null);
					pub.sdr_forms.SetDGVColumn(dgv, "ArtNo", rw.dll.Properties.Resources.sArtNo, true, true, false, 095, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "TireSize", rw.dll.Properties.Resources.sSize, true, true, false, 125, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Type", rw.dll.Properties.Resources.sType, true, true, false, 210, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Man", rw.dll.Properties.Resources.sMfg, true, true, false, 040, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Speed", rw.dll.Properties.Resources.sSpeed, true, true, false, 050, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "TireLoad", rw.dll.Properties.Resources.sLoad, true, true, false, 050, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Warranty", rw.dll.Properties.Resources.sWarranty, true, true, false, 65, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Location", rw.dll.Properties.Resources.sLoc, true, true, false, 070, sdr_forms.ColAlign.Left, null);

					break;
				case 7:
					dgv.Columns["PartKitID"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sPartKit, true, true, false, 540, sdr_forms.ColAlign.Left, null);

					break;
				case 8:
					dgv.Columns["LaborKitID"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sLaborKit, true, true, false, 540, sdr_forms.ColAlign.Left, null);

					break;
				case 9:
					dgv.Columns["MarketingID"].Visible = false;
					dgv.Columns["Active"].Visible = false;
					dgv.Columns["Cost"].Visible = false;
					dgv.Columns["Stores"].Visible = false;

					pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sMarketingItem, true, true, false, 350, sdr_forms.ColAlign.Left, null);
					pub.sdr_forms.SetDGVColumn(dgv, "StartDate", rw.dll.Properties.Resources.marketStartDate, true, true, false, 100, sdr_forms.ColAlign.Right, "MM/dd/yy");
					pub.sdr_forms.SetDGVColumn(dgv, "EndDate", rw.dll.Properties.Resources.marketEndDate, true, true, false, 100, sdr_forms.ColAlign.Right, "MM/dd/yy");

					break;
				}

			SetGridFormat();

			skip = false;
			}

		string GetPDFFileName() {

			string pdf = null;
			
			switch (ItemTypeID) {
				case 1:
					pdf = "LaborBarcodeLabels.pdf";
					break;
				case 2:
					pdf = "PartBarcodeLabels.pdf";
					break;
				case 3:
					pdf = "SubletBarcodeLabels.pdf";
					break;
				case 4:
					pdf = "FluidBarcodeLabels.pdf";
					break;
				case 5:
					pdf = "ShopSupplyBarcodeLabels.pdf";
					break;
				case 6:
					pdf = "TireBarcodeLabels.pdf";
					break;
				case 7:
					pdf = "PartKitBarcodeLabels.pdf";
					break;
				case 8:
					pdf = "LaborKitBarcodeLabels.pdf";
					break;
				case 9:
					pdf = "MarketingBarcodeLabels.pdf";
					break;
				}

			return pdf;
			}
		
		void PopGrid() {

			pub.sdr_sql.PopDGV(pub.CID, false, sql, ref ds, ref dv, cnn);

			switch (ItemTypeID) {
				case 1:
					// Sort order comes from the saved user settings for each item type.
					dv.Sort = rw5.Properties.Settings.Default.laborDV;
					dgv.DataSource = dv;
					// Counts every row of the table. The RowFilter set at the end narrows the view
					// but not this total.
					lblTotal.Text = rw.dll.Properties.Resources.laborTotalCS + dv.Table.Rows.Count.ToString();
					break;
				case 2:
					dv.Sort = rw5.Properties.Settings.Default.partDV;
					dgv.DataSource = dv;
					lblTotal.Text = rw.dll.Properties.Resources.partTotalCS + dv.Table.Rows.Count.ToString();
					break;
				case 3:
					dv.Sort = rw5.Properties.Settings.Default.subletDV;
					dgv.DataSource = dv;
					lblTotal.Text = rw.dll.Properties.Resources.subletTotalCS + dv.Table.Rows.Count.ToString();
					break;
				case 4:
					dv.Sort = rw5.Properties.Settings.Default.fluidDV;
					dgv.DataSource = dv;
					lblTotal.Text = rw.dll.Properties.Resources.fluidTotalCS + dv.Table.Rows.Count.ToString();
					break;
				case 5:
					dv.Sort = rw5.Properties.Settings.Default.mpDV;
					dgv.DataSource = dv;
					lblTotal.Text = rw.dll.Properties.Resources.mpTotalCS + dv.Table.Rows.Count.ToString();
					break;
				case 6:
					dv.Sort = rw5.Properties.Settings.Default.tireDV;
					dgv.DataSource = dv;
					lblTotal.Text = rw.dll.Properties.Resources.tireTotalCS + dv.Table.Rows.Count.ToString();
					break;
				case 7:
					dv.Sort = rw5.Properties.Settings.Default.partKitDV;
					dgv.DataSource = dv;
					lblTotal.Text = rw.dll.Properties.Resources.pkTotalCS + dv.Table.Rows.Count.ToString();
					break;
				case 8:
					dv.Sort = rw5.Properties.Settings.Default.laborKitDV;
					dgv.DataSource = dv;
					lblTotal.Text = rw.dll.Properties.Resources.lkTotalCS + dv.Table.Rows.Count.ToString();
					break;
				case 9:
					dv.Sort = rw5.Properties.Settings.Default.marketDV;
					dgv.DataSource = dv;
					lblTotal.Text = rw.dll.Properties.Resources.marketTotalCS + dv.Table.Rows.Count.ToString();
					break;
				}

			// The filter is applied last, after sorting and binding, so the grid shows only
			// matching rows.
			if(filter)
				dv.RowFilter = filterText;
			}

		/// <summary>
		/// Counts ticks from the grid cells, not from printItem.
		/// </summary>
		int GetPrintCount() {
			int p= 0;
			
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				if (Convert.ToBoolean(dgv.Rows[i].Cells["Print"].Value))
					p++;
				}
			
			return p;
			}

		void SetGridFormat() {
			

			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				switch (ItemTypeID) {
					case 1:
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
						break;
					case 2:
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;

						if (!Convert.ToBoolean(dgv.Rows[i].Cells["Stocked"].Value)) {
							dgv.Rows[i].Cells["QOH"].Value = 0;
							dgv.Rows[i].Cells["QOH"].Style.ForeColor = Color.Silver;
							}
						break;
					case 3:
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Sublet.color;
						dgv.Rows[i].Cells["CoName"].Style.ForeColor = pub.set.av.colors.Supplier.color;
						break;
					case 4:
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;

						if (!Convert.ToBoolean(dgv.Rows[i].Cells["Stocked"].Value)) {
							dgv.Rows[i].Cells["QOH"].Value = 0;
							dgv.Rows[i].Cells["QOH"].Style.ForeColor = Color.Silver;
							}
						break;
					case 5:
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.MiscPart.color;
						break;
					case 6:
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Tire.color;

						if (!Convert.ToBoolean(dgv.Rows[i].Cells["Stocked"].Value)) {
							dgv.Rows[i].Cells["QOH"].Value = 0;
							dgv.Rows[i].Cells["QOH"].Style.ForeColor = Color.Silver;
							}
						break;
					case 7:
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.PartKit.color;
						break;
					case 8:
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.LaborKit.color;
						break;
					case 9:
						// Inactive items are greyed. The font below is set whether or not the item
						// is active.
						if (!Convert.ToBoolean(dgv.Rows[i].Cells["Active"].Value))
							dgv.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGray;

						// No end date means the item never counts as ended, so it is bold without
						// a strike.
						if (dgv.Rows[i].Cells["EndDate"].Value != DBNull.Value) {
							DateTime enddate = Convert.ToDateTime(dgv.Rows[i].Cells["EndDate"].Value);

							// TimeSpan.Days counts whole days, so a row is struck through only
							// once a full 24 hours have passed since the end date. Example: 18
							// hours after gives 0, not struck; 25 hours after gives 1.
							if ((DateTime.Now - enddate).Days > 0)
								dgv.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11_BOLD_STRIKE;
							else
								dgv.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
							}
						else
							dgv.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;

						break;
					}
				}
			}

		void SetPrintIDs() {
			// Sized to the row count at this moment, so its indices match dgv.Rows as they stand
			// now.
			printItem = new PrintIDs[dgv.Rows.Count];

			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				printItem[i].Print = Convert.ToBoolean(dgv.Rows[i].Cells["Print"].Value);

				switch (ItemTypeID){
					case 1:
						printItem[i].PrintID = Convert.ToInt32(dgv.Rows[i].Cells["LaborID"].Value);
						break;
					case 2:	
						printItem[i].PrintID = Convert.ToInt32(dgv.Rows[i].Cells["PartID"].Value);
						break;
					case 3:	
						printItem[i].PrintID = Convert.ToInt32(dgv.Rows[i].Cells["SubletID"].Value);
						break;
					case 4:	
						printItem[i].PrintID = Convert.ToInt32(dgv.Rows[i].Cells["FluidID"].Value);
						break;
					case 5:
						printItem[i].PrintID = Convert.ToInt32(dgv.Rows[i].Cells["MiscPartID"].Value);
						break;
					case 6:
						printItem[i].PrintID = Convert.ToInt32(dgv.Rows[i].Cells["TireID"].Value);
						break;
					case 7:
						printItem[i].PrintID = Convert.ToInt32(dgv.Rows[i].Cells["PartKitID"].Value);
						break;
					case 8:
						printItem[i].PrintID = Convert.ToInt32(dgv.Rows[i].Cells["LaborKitID"].Value);
						break;
					case 9:
						printItem[i].PrintID = Convert.ToInt32(dgv.Rows[i].Cells["MarketingID"].Value);
						break;
					}
				}

			}

		void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The tooltip object is shared, so it is cleared and this form's tips are set
				// again on each activation.
				pub.set.tt.RemoveAll();

				//--- Barcode List ---//
				pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttBarcodeListPrint);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttBarcodeListClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(llSelectAll, rw.dll.Properties.ResourcesTT.ttBarcodeListSelectAll);
				pub.set.tt.SetToolTip(llClear, rw.dll.Properties.ResourcesTT.ttBarcodeListClear);
				}
			}

		void SetUpForm() {
			switch (ItemTypeID) {
				case 1:
					// Types with fewer columns shrink the grid, its panel and the form by the same
					// amount. For labour the grid goes from 850 to 635. Parts and tyres keep the
					// designer width.
					dgv.Width = dgv.Width - 215;
					pnlBarcode.Width = pnlBarcode.Width - 215;
					Width = Width - 215;
					break;
				case 3:
					dgv.Width = dgv.Width - 115;
					pnlBarcode.Width = pnlBarcode.Width - 115;
					Width = Width - 115;
					break;
				case 4:
					dgv.Width = dgv.Width - 055;
					pnlBarcode.Width = pnlBarcode.Width - 055;
					Width = Width - 055;
					break;
				case 5:
					dgv.Width = dgv.Width - 395;
					pnlBarcode.Width = pnlBarcode.Width - 395;
					Width = Width - 395;
					break;
				case 7:
					dgv.Width = dgv.Width - 215;
					pnlBarcode.Width = pnlBarcode.Width - 215;
					Width = Width - 215;
					break;
				case 8:
					dgv.Width = dgv.Width - 215;
					pnlBarcode.Width = pnlBarcode.Width - 215;
					Width = Width - 215;
					break;
				case 9:
					dgv.Width = dgv.Width - 205;
					pnlBarcode.Width = pnlBarcode.Width - 205;
					Width = Width - 205;
					break;
				}
			}

		#endregion

		#region Windows Generated Code

		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.LinkLabel llHelp;
		internal System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.Panel pnlBarcode;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.LinkLabel llSelectAll;
		private System.Windows.Forms.LinkLabel llClear;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fBarcodeList));
			this.lblTotal = new System.Windows.Forms.Label();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.pnlBarcode = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llSelectAll = new System.Windows.Forms.LinkLabel();
			this.llClear = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btPrint = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.pnlBarcode.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTotal
			// 
			this.lblTotal.BackColor = System.Drawing.Color.Transparent;
			this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.Location = new System.Drawing.Point(753, 0);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(225, 23);
			this.lblTotal.TabIndex = 0;
			this.lblTotal.Text = "Total: 0";
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.lblTotal);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(980, 25);
			this.pnlTop.TabIndex = 2;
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
			this.llHelp.TabIndex = 2;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeColumns = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgv.Location = new System.Drawing.Point(20, 10);
			this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 20;
			this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.ShowCellToolTips = false;
			this.dgv.Size = new System.Drawing.Size(850, 480);
			this.dgv.StandardTab = true;
			this.dgv.TabIndex = 0;
			this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
			this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
			this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);
			this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
			// 
			// pnlBarcode
			// 
			this.pnlBarcode.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBarcode.Controls.Add(this.dgv);
			this.pnlBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBarcode.Location = new System.Drawing.Point(0, 25);
			this.pnlBarcode.Name = "pnlBarcode";
			this.pnlBarcode.Size = new System.Drawing.Size(890, 507);
			this.pnlBarcode.TabIndex = 0;
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llSelectAll);
			this.pnlBottom.Controls.Add(this.llClear);
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 532);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(980, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llSelectAll
			// 
			this.llSelectAll.AutoSize = true;
			this.llSelectAll.BackColor = System.Drawing.Color.Transparent;
			this.llSelectAll.Location = new System.Drawing.Point(10, 4);
			this.llSelectAll.Name = "llSelectAll";
			this.llSelectAll.Size = new System.Drawing.Size(51, 13);
			this.llSelectAll.TabIndex = 0;
			this.llSelectAll.TabStop = true;
			this.llSelectAll.Text = "Select All";
			this.llSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSelectAll_LinkClicked);
			// 
			// llClear
			// 
			this.llClear.AutoSize = true;
			this.llClear.BackColor = System.Drawing.Color.Transparent;
			this.llClear.Location = new System.Drawing.Point(70, 4);
			this.llClear.Name = "llClear";
			this.llClear.Size = new System.Drawing.Size(45, 13);
			this.llClear.TabIndex = 1;
			this.llClear.TabStop = true;
			this.llClear.Text = "Clear All";
			this.llClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llClear_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btPrint);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(890, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 507);
			this.pnlRight.TabIndex = 1;
			// 
			// btPrint
			// 
			this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrint.ForeColor = System.Drawing.Color.Blue;
			this.btPrint.Image = ((System.Drawing.Image)(resources.GetObject("btPrint.Image")));
			this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrint.Location = new System.Drawing.Point(5, 5);
			this.btPrint.Name = "btPrint";
			this.btPrint.Size = new System.Drawing.Size(80, 60);
			this.btPrint.TabIndex = 0;
			this.btPrint.Text = "&Print";
			this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// fBarcodeList
			// 
			this.AcceptButton = this.btPrint;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(980, 557);
			this.Controls.Add(this.pnlBarcode);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fBarcodeList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Print Barcode List";
			this.Activated += new System.EventHandler(this.fBarcodeList_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fBarcodeList_FormClosing);
			this.Load += new System.EventHandler(this.fBarcodeList_Load);
			this.pnlTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlBarcode.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);

			}
		#endregion
		}
	}
