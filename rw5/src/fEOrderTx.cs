using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace rw5 {
	/// <summary>
	/// Summary description for fEOrderTx.
	/// </summary>
	public class fEOrderTx : Form {
		#region Constants

		private const string HELP_FILE = "supp_eorder_tx.aspx";

		#endregion

		#region Controls

		private Panel pnlRight;
		private Button btOK;
		private Button btClose;
		private Panel pnlTop;
		private Panel pnlBottom;
		internal DataGridView dgv;
		private Panel pnlMiscPart;
		private LinkLabel llHelp;

		#endregion

		#region Classes

		private rw.dll.cRO.ROList roList = new rw.dll.cRO.ROList();

		#endregion

		#region Private Globals

		private int ROReviseID = 0;
		private bool skip = false;
		private bool AllowOrder = false;
		private string EpicorFluid = null;
		private float EpicorFluidQty = 0;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Construction/Destruction

		public fEOrderTx(bool allowOrder, rw.dll.cRO.ROList ROList, int ReviseID) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			AllowOrder = allowOrder;
			// Replaces the empty list created by the field initializer.
			roList = ROList;
			ROReviseID = ReviseID;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Control events

		//////////////////////////////////////////

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch(keyData) {
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					// Returning true marks F1 as handled.
					return true;
			}
			return false;
		}

		//////////////////////////////////////////

		private void btOK_Click(object sender, EventArgs e) {
			// The fluid dialog opens only when PopGrid recorded a by-name fluid with a nonzero
			// quantity. After this handler returns, the form closes with OK through the button's
			// DialogResult.
			if(EpicorFluidQty != 0) {
				fEOrderFluid f = new fEOrderFluid(0, EpicorFluid, EpicorFluidQty, pub.roList, ROReviseID, pub.roDet.roLine, 0);
				f.ShowDialog(this);
				f.Dispose();
				f = null;
			}
		}

		//////////////////////////////////////////

		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if(skip == false) {
				// Column 0 is Order and 1 is Transfer. The row index is used directly as the
				// arrEOrderLine index. This holds only because PopGrid adds one row per array
				// element, in array order, so sorting or removing rows would point at the wrong
				// line.
				if(e.ColumnIndex == 0) {
					string sFile = null;
					if(Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells["Order"].Value) == true) {
						sFile = pub.set.av.sound.Unselect.Filename;
						pub.eOrder.arrEOrderLine[e.RowIndex].Order = true;
					}
					else {
						sFile = pub.set.av.sound.Select.Filename;
						pub.eOrder.arrEOrderLine[e.RowIndex].Order = false;
					}

					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, sFile);
				}

				if(e.ColumnIndex == 1) {
					string sFile = null;
					if(Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells["Transfer"].Value) == true) {
						sFile = pub.set.av.sound.Unselect.Filename;
						pub.eOrder.arrEOrderLine[e.RowIndex].Transfer = true;
					}
					else {
						sFile = pub.set.av.sound.Select.Filename;
						pub.eOrder.arrEOrderLine[e.RowIndex].Transfer = false;
					}

					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, sFile);
				}
			}
		}

		//////////////////////////////////////////

		private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
			////This event fires when a cell value has changed.
			dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		//////////////////////////////////////////

		private void fEOrderTx_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		//////////////////////////////////////////

		private void fEOrderTx_Load(object sender, EventArgs e) {
			// SetUpColumns must run first, because PopGrid adds 12-value rows and FormatGrid looks
			// columns up by name.
			SetUpColumns();
			PopGrid();
			SetToolTips();
		}

		//////////////////////////////////////////

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		}

		//////////////////////////////////////////

		#endregion
		
		#region Procedures

		//////////////////////////////////////////

		private void FormatGrid() {
			// While skip is set, dgv_CellValueChanged neither writes to arrEOrderLine nor plays
			// sounds during column and row styling.
			skip = true;

			pub.sdr_forms.GetDataGridViewStyle(dgv);

			dgv.Columns["CompanyID"].Visible = false;
			dgv.Columns["SupplierID"].Visible = false;
			dgv.Columns["EOrderID"].Visible = false;
			dgv.Columns["ItemTypeID"].Visible = false;

			pub.sdr_forms.SetDGVColumn(dgv, "Order", rw.dll.Properties.Resources.sOrder, pub.sr.Opposite(AllowOrder), false, false, 50, sdr_forms.ColAlign.Center, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Transfer", rw.dll.Properties.Resources.sTransfer, false, false, false, 50, sdr_forms.ColAlign.Center, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Supplier", rw.dll.Properties.Resources.sSupplier, true, false, false, 140, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Qty", rw.dll.Properties.Resources.sQty, true, false, false, 40, sdr_forms.ColAlign.Center, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Desc", rw.dll.Properties.Resources.sDesc, true, false, false, 350, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Cost", rw.dll.Properties.Resources.sCostHrs, true, false, false, 75, sdr_forms.ColAlign.Right, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "Core", rw.dll.Properties.Resources.sCoreD, true, false, false, 60, sdr_forms.ColAlign.Right, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "Location", rw.dll.Properties.Resources.sLoc, true, false, false, 80, sdr_forms.ColAlign.Left, null);
			// Mono began the EditOnEnter edit of the first row's Order cell when the row was added: the first click elsewhere
			// wrote its False over the row's tick. Drop that edit.
			dgv.CancelEdit();
			SetGridFormat();
			skip = false;
		}

		//////////////////////////////////////////

		private void PopGrid() {
			// populate grid with arrEOrderLine array

			dgv.Rows.Clear();
			if(pub.eOrder.arrEOrderLine != null) {
				for(int i = 0; i <= pub.eOrder.arrEOrderLine.Length - 1; i++) {
					pub.eOrder.arrEOrderLine[i].Order = pub.eOrder.arrEOrderLine[i].Order;
					// Every line starts ticked for transfer each time the grid is filled.
					pub.eOrder.arrEOrderLine[i].Transfer = true;

					object[] s = new object[12];
					s[0] = pub.eOrder.arrEOrderLine[i].Order;
					s[1] = pub.eOrder.arrEOrderLine[i].Transfer;
					s[2] = pub.co.CompanyID.ToString();
					s[3] = pub.eOrder.arrEOrderLine[i].SupplierID.ToString();

					// Item types other than 1, 2 and 4 still get a row, with only the check boxes
					// and ids filled.
					switch(pub.eOrder.arrEOrderLine[i].ItemTypeID) {
						case 1: // labor
							s[6] = pub.eOrder.arrEOrderLine[i].Title;
							// For labor, billed hours go in the Cost column, whose header covers
							// cost or hours.
							s[7] = pub.eOrder.arrEOrderLine[i].HrsBilled.ToString("f");
							break;
						case 2: // inventory
							s[4] = pub.cSupp.GetSupplierFromID(pub.arrSupp, pub.eOrder.arrEOrderLine[i].SupplierID).CoName;
							s[5] = pub.eOrder.arrEOrderLine[i].OrderQty.ToString();
							s[6] = pub.eOrder.arrEOrderLine[i].PartNo + " - " + pub.eOrder.arrEOrderLine[i].Desc;
							s[7] = pub.eOrder.arrEOrderLine[i].Cost.ToString("f");
							s[8] = pub.eOrder.arrEOrderLine[i].Core.ToString("f");
							s[9] = pub.eOrder.arrEOrderLine[i].Location;
							break;
						case 4: // fluid
							rw.dll.cFluid.Fluid dsFluid = new rw.dll.cFluid.Fluid();
							// A numeric PartNo is a fluid id looked up in the fluid table; any
							// other value is kept as a fluid to order by name. If several lines
							// are like that, only the last one is remembered.
							if(pub.sr.IsNumeric(pub.eOrder.arrEOrderLine[i].PartNo)) {
								dsFluid = pub.cFluid.GetFluid(pub.CID, pub.co.CompanyID, Convert.ToInt32(pub.eOrder.arrEOrderLine[i].PartNo), pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
							}
							else {
								dsFluid.Title = pub.eOrder.arrEOrderLine[i].PartNo;
								EpicorFluid = dsFluid.Title;
								EpicorFluidQty = pub.eOrder.arrEOrderLine[i].OrderQty;
							}
							s[4] = rw.dll.Properties.Resources.sStock;
							s[5] = pub.eOrder.arrEOrderLine[i].OrderQty.ToString();
							s[6] = dsFluid.Title;
							break;
					}

					s[11] = pub.eOrder.arrEOrderLine[i].ItemTypeID.ToString();

					dgv.Rows.Add(s);
				}

				// No row shows as selected when the dialog opens.
				dgv.ClearSelection();
			}
			FormatGrid();
			skip = false;

		}

		//////////////////////////////////////////

		private void SetGridFormat() {
			for(int i = 0; i <= dgv.Rows.Count - 1; i++) {
				switch(Convert.ToInt32(dgv.Rows[i].Cells["ItemTypeID"].Value)) {
					case 1: // labor
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
						// Labor and fluid rows have Order locked, so only inventory lines can be
						// ticked to order here.
						dgv.Rows[i].Cells["Order"].ReadOnly = true;
						break;
					case 2: // inventory
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
						break;
					case 4: // fluid
						dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;
						dgv.Rows[i].Cells["Order"].ReadOnly = true;
						break;
				}
			}

		}

		//////////////////////////////////////////

		private void SetToolTips() {
			if(pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttEOrderTxOk);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttEOrderTxClose);

				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

			}
		}

		//////////////////////////////////////////

		private void SetUpColumns() {
			dgv.ColumnCount = 10;
			dgv.Columns[0].Name = "CompanyID";
			dgv.Columns[1].Name = "SupplierID";
			dgv.Columns[2].Name = "Supplier";
			dgv.Columns[3].Name = "Qty";
			dgv.Columns[4].Name = "Desc";
			dgv.Columns[5].Name = "Cost";
			dgv.Columns[6].Name = "Core";
			dgv.Columns[7].Name = "Location";
			dgv.Columns[8].Name = "EOrderID";
			dgv.Columns[9].Name = "ItemTypeID";

			DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
			chk.Name = "Order";
			// Inserting the two check columns at 0 and 1 shifts the ten text columns to 2–11. That
			// gives the 12-slot layout PopGrid fills: Order, Transfer, CompanyID, SupplierID,
			// Supplier, Qty, Desc, Cost, Core, Location, EOrderID, ItemTypeID.
			dgv.Columns.Insert(0, chk);

			chk = new DataGridViewCheckBoxColumn();
			chk.Name = "Transfer";
			dgv.Columns.Insert(1, chk);
		}

		//////////////////////////////////////////

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fEOrderTx));
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.pnlMiscPart = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.pnlMiscPart.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(890, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 507);
			this.pnlRight.TabIndex = 1;
			// 
			// btOK
			// 
			this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOK.Location = new System.Drawing.Point(5, 5);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(80, 60);
			this.btOK.TabIndex = 0;
			this.btOK.Text = "&Okay";
			this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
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
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(980, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 532);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(980, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgv.Location = new System.Drawing.Point(10, 10);
			this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 20;
			this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(870, 480);
			this.dgv.StandardTab = true;
			this.dgv.TabIndex = 0;
			this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
			this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);
			// 
			// pnlMiscPart
			// 
			this.pnlMiscPart.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMiscPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMiscPart.Controls.Add(this.dgv);
			this.pnlMiscPart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMiscPart.Location = new System.Drawing.Point(0, 25);
			this.pnlMiscPart.Name = "pnlMiscPart";
			this.pnlMiscPart.Size = new System.Drawing.Size(890, 507);
			this.pnlMiscPart.TabIndex = 0;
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
			this.llHelp.TabIndex = 1;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// fEOrderTx
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(980, 557);
			this.Controls.Add(this.pnlMiscPart);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fEOrderTx";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "E-Order Transfer";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEOrderTx_FormClosing);
			this.Load += new System.EventHandler(this.fEOrderTx_Load);
			this.pnlRight.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlMiscPart.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
