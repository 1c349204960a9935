/*
 * Shows the current company's fluids in a grid and turns the selected one into a repair order line
 * that is saved and taken from stock here. The constructor keeps the amount, the order, the
 * revision, the order's existing lines and a labor line ID, then sets the heading. Load builds the
 * columns, fetches the fluids, fills and colors the grid and sets tooltips. Selecting a row
 * enables Charge; Charge, Enter or a double-click runs ChargeFluid, which overwrites the shared
 * pub.fluid, pub.cFluid.Record and pub.err.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using rw;
using rw.dll;
using RO = rw.dll.cRO;
using ROLine = rw.dll.cROLine;
using Fluid = rw.dll.cFluid;

namespace rw5
{
	/// <summary>
	/// Lists the company's fluids so one can be charged to the repair order. The charge is saved
	/// inside this dialog, not by the caller.
	/// </summary>
	public class fEOrderFluid : Form
	{
		private const string HELP_FILE = "supp_eorder_fluid.aspx";
        private Panel pnlRight;
        private Button btCharge;
        private Button btClose;
        private Panel pnlTop;
        private Panel pnlBottom;
        internal DataGridView dgv;
        private Panel pnlMiscPart;
        private Label lblFluid;
        private LinkLabel llHelp;
        private Panel pnlNoData;
        private Label lblNoData;
        /// <summary>
        /// Stays null until Load fetches it, and PopGrid treats null as having no data.
        /// </summary>
        private Fluid.Fluid [] arrFluid = null;
        private RO.ROList roList;
        private ROLine.ROLine [] arrROLine = null;
        /// <summary>
        /// The amount charged; when merging, it is added to the existing line's quantity.
        /// </summary>
        private float qty = 0;
        /// <summary>
        /// Copied onto the new line and used in the duplicate check; above zero it also selects the
        /// revision wording of the duplicate message.
        /// </summary>
        private int ROReviseID = 0;
        /// <summary>
        /// Stored as ROLineIDLabor on every line that gets saved.
        /// </summary>
        private int ROLaborLineID = 0;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Qty is shown in the heading and is also the amount charged. ArrROLine is searched for a
		/// line of the same fluid to merge into.
		/// </summary>
		public fEOrderFluid(int type, string Fluid, float Qty, RO.ROList ROList, int ReviseID, ROLine.ROLine [] ArrROLine, int roLaborLineID)
		{
			InitializeComponent();

			qty = Qty;
			roList = ROList;
			ROReviseID = ReviseID;
			arrROLine = ArrROLine;
            ROLaborLineID = roLaborLineID;

            SetUpForm(type, Fluid, Qty);
		}

		/// <summary>
		/// F1 opens the same help page as the Help link; returning true marks the key as handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch(keyData)
			{
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					return(true);
				default:
					return(false);
			}
		}
		/// <summary>
		/// This is the form's AcceptButton and carries DialogResult.OK, so Enter also runs the
		/// charge and the form closes after it.
		/// </summary>
		private void btCharge_Click(object sender, EventArgs e)
		{
			ChargeFluid();
		}

		private void dgv_DoubleClick(object sender, EventArgs e)
		{
			// Without a selected row, SelectedRows[0] in ChargeFluid would throw. Setting
			// DialogResult closes the form after the charge has run.
			if (this.dgv.SelectedRows.Count == 0)
				return;
			DialogResult = DialogResult.OK;
			this.btCharge_Click(sender, e);
		}	

		/// <summary>
		/// MultiSelect is off, so at most one row is selected and ChargeFluid reads row 0 of the
		/// selection.
		/// </summary>
		private void dgv_SelectionChanged(object sender, EventArgs e)
		{
			if (this.dgv.SelectedRows.Count == 0)
			{
				btCharge.Enabled = false;
			}
			else
			{
				btCharge.Enabled = true;
			}
		}

        private void fEOrderFluid_Activated(object sender, EventArgs e)
        {
            // This runs on every activation, so returning to the form leaves no row selected and
            // Charge disabled.
            dgv.ClearSelection();
        }

        /// <summary>
        /// Forces a garbage collection and waits for finalizers on every close, whatever the close
        /// reason.
        /// </summary>
        private void fEOrderFluid_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Columns must exist before PopGrid adds rows, because each row is four strings placed by
        /// column position.
        /// </summary>
        private void fEOrderFluid_Load(object sender, EventArgs e)
        {
            this.SetUpFluidColumns();
            // Rows are limited to the current company and sorted by title, and the grid keeps that
            // order.
            arrFluid = pub.cFluid.GetFluidArrayReport(pub.app.Owner, pub.CID, " AND CompanyID = " 
                + pub.co.CompanyID, " ORDER BY Title ", pub.rwCnn.cnn, false, ref pub.err);
            this.PopGrid();
            this.SetToolTips();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }
        /// <summary>
        /// Builds a line from the selected fluid, offers to merge it with a line of the same fluid
        /// already on the order, then saves it and changes stock by the added amount.
        /// </summary>
        private void ChargeFluid()
		{
			// FluidID is read from the hidden column, then the fluid is reloaded so its price
			// follows the margin setting.
			pub.cFluid.Record = this.dgv.SelectedRows[0].Index;
			pub.fluid.FluidID = Convert.ToInt32(dgv.Rows[pub.cFluid.Record].Cells["FluidID"].Value);
			pub.fluid = pub.cFluid.GetFluid(pub.CID, pub.co.CompanyID, pub.fluid.FluidID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);

            #region Init Core Line Item
			// AddFluidToROLine fills the line from the fluid and customer first; the assignments
			// after it then override IDs, retail, quantity and revision.
			ROLine.ROLine line = new ROLine.ROLine();

			pub.cROLine.AddFluidToROLine(ref line, pub.fluid, roList.cust, false);
			line.CID = pub.CID;
			line.CompanyID = pub.co.CompanyID;
			line.ROListID = roList.ROListID;
            // Price and stock come from the first stat entry only.
            line.Retail = pub.fluid.stat[0].Retail;
			line.Qty = qty;
			line.ROReviseID = ROReviseID;
			line.PartKitID = 0;
            #endregion

            #region Init Defaults
            // A default tech is applied only when the order has a non-empty code, and the employee
            // is looked up by that code in pub.arrEmpAll.
            if (roList.DefTech != null && roList.DefTech != "")
			{
                line.roTech.Tech1.EmpCode = roList.DefTech;
                line.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, line.roTech.Tech1.EmpCode);
            }

			// For any other tax status, the rate stays as it was when the fluid was added to the
			// line.
			if (roList.cust.Taxable == (int) cTax.enumTaxStatus.Ep)
			{
				line.TaxRate = pub.set.price.tax.Fluids;
			}
			else if (roList.cust.Taxable == (int) cTax.enumTaxStatus.EpNo)
			{
				line.TaxRate = pub.set.price.tax.SFluids;
			}
            #endregion

            bool bChargeIt = true;
			#region CheckItemOnROIfViable

			// A returned line with ROLineID 0 means this fluid is not on the order yet.
			ROLine.ROLine tmpLine = pub.cROLine.CheckItemOnRO(arrROLine, line, (int)pub.vbGlobalCls.LineType.TYPE_Fluids, ROReviseID);
			if (tmpLine.ROLineID != 0)
			{
				string msg = null;
				// The message is built from the fluid description in upper case plus revision or
				// work-order wording; Yes is the default button.
				if (ROReviseID > 0)
				{
					msg = rw.dll.Properties.Resources.msgItemOnRORev;
				}
				else
					msg = rw.dll.Properties.Resources.msgItemOnROWO;
			
				if (pub.sdr_forms.avMessageBox(pub.app.Owner, 
                    rw.dll.Properties.Resources.msgItemOnROFluid + line.Desc2.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + msg + rw.dll.Properties.Resources.msgItemOnRO3, 
                    rw.dll.Properties.Resources.msgItemOnROFluidCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) 
                    == DialogResult.Yes)
				{
					// The existing line replaces the new one, and its old quantity is kept in
					// SaveQty so the stock change covers only the added amount. For example, 4.000
					// on the order plus 1.500 gives Qty 5.500 and a stock change of 1.500.
					line = tmpLine;
					line.SaveQty = line.Qty;
					line.Qty = line.Qty + qty;
				}
				else
				{
					// Declining saves nothing, but the form still closes with OK because the
					// Charge button carries that result.
					bChargeIt = false;
				}
			}
			#endregion

			if (bChargeIt)
			{
                // A merged line also gets the labor link and the next position.
                line.ROLineIDLabor = ROLaborLineID;
				// The position is the value GetNextPos returns for this order's lines, plus one.
				line.Pos = pub.sdr_sql.GetNextPos(pub.CID, roList.CompanyID, "tblROLine", "ROListID", line.ROListID, 0, pub.rwCnn.cnn, false, ref pub.err)+1;

				// The line is passed by ref, so values the save sets on it are what the stock
				// check and update below read.
				if (pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref line , false, 
                    pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err))
				{
					// Stock is changed only after a successful save, and only if the status check
					// allows it.
					if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, line, 
                        line.StatusID, line.SaveQty, false))
                    {
                        // The stock change is Qty minus SaveQty, passed with the current method's
                        // name.
                        pub.cFluid.UpdateFluidQOH(pub.CID, pub.co.CompanyID, line.ItemID, line.ROLineID, 
                            line.Qty-line.SaveQty, true, false, 
                            pub.rwCnn.cnn, System.Reflection.MethodBase.GetCurrentMethod().Name , 
                            false, ref pub.err);
                    }
				}
            }
        }

		/// <summary>
		/// Hides the ID column, gives the other three a header, width, alignment and format, then
		/// colors the rows.
		/// </summary>
		private void FormatGrid()
		{
            pub.sdr_forms.GetDataGridViewStyle(dgv);

            dgv.Columns["FluidID"].Visible = false; 
            pub.sdr_forms.SetDGVColumn(dgv, "Title",rw.dll.Properties.Resources.sTitle, true, true, false, 260, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Retail",rw.dll.Properties.Resources.sRetailD, true, true, false, 75,sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "QOH",rw.dll.Properties.Resources.sQOH, true, true, false, 75, sdr_forms.ColAlign.Right, "0.000");
            
            SetGridFormat();
		}

		/// <summary>
		/// Each fluid becomes one row in array order, with retail and QOH taken from its first stat
		/// entry and formatted as their columns are.
		/// </summary>
		private void PopGrid()
		{
            // Only a null array shows the no-data panel. An empty array leaves an empty grid.
            if (arrFluid != null)
            {
                int x;

                for (x = 0; x <= arrFluid.Length - 1; x++)
                {
                    string[] s = new string[4]{ 
						arrFluid[x].FluidID.ToString(), 
						arrFluid[x].Title, 
						arrFluid[x].stat[0].Retail.ToString("f"),
						arrFluid[x].stat[0].QOH.ToString("0.000")}; 

                    this.dgv.Rows.Add(s);
                }
                // SetGridFormat colors only rows that already exist, so formatting must follow the
                // fill.
                FormatGrid();
                pnlNoData.Visible = false;
            }
            else
            {
                pnlNoData.Visible = true;
            }
		}

		/// <summary>
		/// Every row gets the fluid color from the settings.
		/// </summary>
		private void SetGridFormat()
		{
			for(int i=0; i <= this.dgv.Rows.Count-1; i++)
			{
				dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;
			}
		}

		/// <summary>
		/// Tooltips are set only when the option is on; RemoveAll clears earlier entries from the
		/// shared tooltip object before these three are added.
		/// </summary>
		private void SetToolTips()
		{
			if (pub.set.opt.ShowToolTips)
			{
				pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(this.btCharge, rw.dll.Properties.ResourcesTT.ttEOrderFluidOK); 
                pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttEOrderFluidClose);
                pub.set.tt.SetToolTip(this.llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
		}

		private void SetUpFluidColumns()
		{
			// FormatGrid and ChargeFluid look up columns by these names.
			this.dgv.ColumnCount = 4;
			this.dgv.Columns[0].Name = "FluidID";
			this.dgv.Columns[1].Name = "Title";
			this.dgv.Columns[2].Name = "Retail";
			this.dgv.Columns[3].Name = "QOH";
		}

        /// <summary>
        /// With type 0, a Qty of 1.5 gives a heading ending in "(1.500) " followed by the fluid
        /// name.
        /// </summary>
        private void SetUpForm(int type, string Fluid, float Qty)
        {
            // Only type 0 sets the heading. Any other type keeps the designer text.
            switch (type)
            {
                case 0:
                    this.lblFluid.Text = rw.dll.Properties.Resources.sEpicorFluidCS + "(" + Qty.ToString("0.000") + ") " + Fluid;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Close carries DialogResult.Cancel and is the CancelButton, so Esc closes without
        /// charging; pnlNoData sits over the grid at nearly the same bounds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fEOrderFluid));
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btCharge = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnlMiscPart = new System.Windows.Forms.Panel();
            this.pnlNoData = new System.Windows.Forms.Panel();
            this.lblNoData = new System.Windows.Forms.Label();
            this.lblFluid = new System.Windows.Forms.Label();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlMiscPart.SuspendLayout();
            this.pnlNoData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btCharge);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(450, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 507);
            this.pnlRight.TabIndex = 9;
            // 
            // btCharge
            // 
            this.btCharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCharge.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCharge.ForeColor = System.Drawing.Color.Blue;
            this.btCharge.Image = ((System.Drawing.Image)(resources.GetObject("btCharge.Image")));
            this.btCharge.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCharge.Location = new System.Drawing.Point(5, 5);
            this.btCharge.Name = "btCharge";
            this.btCharge.Size = new System.Drawing.Size(80, 60);
            this.btCharge.TabIndex = 0;
            this.btCharge.Text = "Ch&arge";
            this.btCharge.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btCharge.Click += new System.EventHandler(this.btCharge_Click);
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
            this.pnlTop.Size = new System.Drawing.Size(540, 25);
            this.pnlTop.TabIndex = 10;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(540, 25);
            this.pnlBottom.TabIndex = 11;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(488, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 23);
            this.llHelp.TabIndex = 1;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(10, 40);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(430, 450);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 0;
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // pnlMiscPart
            // 
            this.pnlMiscPart.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMiscPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMiscPart.Controls.Add(this.pnlNoData);
            this.pnlMiscPart.Controls.Add(this.lblFluid);
            this.pnlMiscPart.Controls.Add(this.dgv);
            this.pnlMiscPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiscPart.Location = new System.Drawing.Point(0, 25);
            this.pnlMiscPart.Name = "pnlMiscPart";
            this.pnlMiscPart.Size = new System.Drawing.Size(450, 507);
            this.pnlMiscPart.TabIndex = 8;
            // 
            // pnlNoData
            // 
            this.pnlNoData.Controls.Add(this.lblNoData);
            this.pnlNoData.Location = new System.Drawing.Point(11, 41);
            this.pnlNoData.Name = "pnlNoData";
            this.pnlNoData.Size = new System.Drawing.Size(428, 448);
            this.pnlNoData.TabIndex = 3;
            this.pnlNoData.Visible = false;
            // 
            // lblNoData
            // 
            this.lblNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.ForeColor = System.Drawing.Color.Blue;
            this.lblNoData.Location = new System.Drawing.Point(0, 0);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(428, 448);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "No Fluids in Inventory";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFluid
            // 
            this.lblFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluid.Location = new System.Drawing.Point(10, 10);
            this.lblFluid.Name = "lblFluid";
            this.lblFluid.Size = new System.Drawing.Size(430, 25);
            this.lblFluid.TabIndex = 2;
            this.lblFluid.Text = "Epicor Fluid: (1.00) 10W30";
            this.lblFluid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fEOrderFluid
            // 
            this.AcceptButton = this.btCharge;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(540, 557);
            this.Controls.Add(this.pnlMiscPart);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fEOrderFluid";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Order Fluid";
            this.Activated += new System.EventHandler(this.fEOrderFluid_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEOrderFluid_FormClosing);
            this.Load += new System.EventHandler(this.fEOrderFluid_Load);
            this.pnlRight.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlMiscPart.ResumeLayout(false);
            this.pnlNoData.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
