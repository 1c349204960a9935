using rw.dll;
using System;
using System.Windows.Forms;

namespace rw5
{
	public class fProfits : Form
	{
		#region "Constructor"

		public fProfits(rw.dll.cRO.ROList ROList, rw.dll.cROLine.ROLine[] ROLine)
		{
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			roList = ROList;
			roLine = ROLine;
			SetUpForm();
		}

		#endregion "Constructor"

		#region "Constants"

		private const string HELP_FILE = "ro_profits.aspx";

		#endregion "Constants"

		#region "Event Handlers"

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData) {
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					return true;
			}

			return false;
		}

		private void btClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private void chartROArea_DoubleClick(object sender, EventArgs e)
		{
			llZoomRO_LinkClicked(sender, null);
		}

		private void chartGPGoals_DoubleClick(object sender, EventArgs e)
		{
			llZoomGP_LinkClicked(sender, null);
		}

		private void fProfits_FormClosing(object sender, FormClosingEventArgs e)
		{
			//open previous screen
			if (pub.fFinish != null) {
				pub.fFinish.Visible = true;
			} else if (pub.fRevise != null) {
				pub.fRevise.Visible = true;
			} else if (pub.fQuickEst != null) {
				pub.fQuickEst.Visible = true;
			} else if (pub.fROHx != null) {
				pub.fROHx.Visible = true;
			} else if (pub.fRO != null) {
				pub.fRO.Visible = true;
			}

			Dispose();
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
		}

		private void fProfits_Load(object sender, EventArgs e)
		{
			pub.cMain.SetFont(this);
			SetUpColumns();
			PopGrid();
			PopFields();
			GetTechProductivity();
			pub.cChart.CreateGPGoalsGraph(ref chartGPGoals, roList, pub.set.goalsStore);
			pub.cChart.CreateROAreaGraph(ref chartROArea, roList);
			SetToolTips();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		}

		private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID) {
				access = pub.cSecurity.AccessLevel;
				PopGrid();
				PopFields();
				btClose.Focus();
			}
			SetToolTips();
		}

		private void llZoomGP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			fChart zoom = new fChart(roList, 1);
			zoom.ShowDialog(this);
			zoom.Dispose();
			zoom = null;
		}

		private void llZoomRO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			fChart zoom = new fChart(roList, 2);
			zoom.ShowDialog(this);
			zoom.Dispose();
			zoom = null;
		}

		#endregion "Event Handlers"

		#region "Declarations"

		private OleDbConnection cnn = new OleDbConnection();
		private rw.dll.cRO.ROList roList = default(rw.dll.cRO.ROList);
		private rw.dll.cROLine.ROLine[] roLine = null;
		private float tcHours = 0;
		private bool admin = false;
		private int access = 0;
		private int accessViewCost = 0;
		private int accessViewGPDollar = 0;

		#endregion "Declarations"

		#region "Functions"

		private void GetTechProductivity()
		{
			float hrsBilled = 0;
			float hrsWorked = 0;

			tcHours = pub.cTimeClock.GetTimeClockHours(pub.CID, roList.CompanyID, roList.ROListID, false, pub.rwCnnHx.cnn, false, ref pub.err);

			pub.cROLine.GetLaborHours(roLine, ref hrsBilled, ref hrsWorked);
			if (tcHours != 0) {
				//adjust label, worked hours should be populated with TC
				lblWorked.Text = rw.dll.Properties.Resources.profitsTC;
				tbWorked.Text = tcHours.ToString("f");
				if (hrsBilled < tcHours) {
					tbWorked.BackColor = System.Drawing.Color.Red;
				} else {
					tbWorked.BackColor = System.Drawing.Color.DodgerBlue;
				}
			} else {
				tbWorked.Text = hrsWorked.ToString("f");
				if (hrsBilled < hrsWorked) {
					tbWorked.BackColor = System.Drawing.Color.Red;
				} else {
					tbWorked.BackColor = System.Drawing.Color.DodgerBlue;
				}
			}
			tbBilled.Text = hrsBilled.ToString("f");
		}

		public void FormatGrid()
		{
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			//add columns
			pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sTitle, true, false, false, 187, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Cost", rw.dll.Properties.Resources.sCostD, true, false, false, 90, 2, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "Retail", rw.dll.Properties.Resources.sRetailD, true, false, false, 90, 2, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "GPDollars", rw.dll.Properties.Resources.sGPD, true, false, false, 90, 2, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "GPPercent", rw.dll.Properties.Resources.sGP, true, false, false, 80, 2, null);
			//format grid
			SetGridFormat();
		}

		private void PopFields()
		{
			//service writer commission
			if (pub.set.opt.CalcOverhead) {
				if (accessViewCost <= access) {
					//get service writer commission chage
					decimal swComm = pub.cRO.CalcROServWriCost(roList, roLine, pub.arrEmpAll);
					tbServWriComm.Text = swComm.ToString("f");
					//total cost (w/o invoice commission change)
					tbTotalCost.Text = (roList.Cost - swComm).ToString("f");
					//weighted cost
					tbWeightedCost.Text = roList.Cost.ToString("f");
				}
			} else {
				tbServWriComm.Text = rw.dll.Properties.Resources.sNA;
				if (accessViewGPDollar <= access) {
					tbTotalCost.Text = roList.Cost.ToString("f");
					tbWeightedCost.Text = roList.Cost.ToString("f");
				}
			}
			//invoice total
			tbInvTotal.Text = roList.Subtotal.ToString("f");
			//discount total
			tbDiscount.Text = roList.discount.DiscountDollarTotal.ToString("f");
			//show for users with propper access
			if (accessViewGPDollar <= access) {
				//gp$
				tbGPDollars.Text = (roList.Subtotal - roList.discount.DiscountDollarTotal - roList.Cost).ToString("f");
			}
			//show for users of all access levels
			//gp%
			tbGPPercent.Text = pub.rw.CalcGrossProfit(roList.Cost, roList.Subtotal - roList.discount.DiscountDollarTotal).ToString("f");
			pub.rw.SetGPColor(tbGPPercent, roList.Cost, roList.Subtotal, pub.set.goals[0].NetGP, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
		}

		private void PopGrid()
		{
			bool showCost = true;
			bool showGPDollar = true;

			if (accessViewCost > access) {
				showCost = false;
			}
			if (accessViewGPDollar > access) {
				showGPDollar = false;
			}

			pub.cRO.PopTotalsGrid(dgv, roList, showCost, showGPDollar, pub.set.modules.TireProgram, pub.set.var, pub.set.tireEstSet.TireVarCap);
			//adjust format of grid
			FormatGrid();
		}

		private void SetGridFormat()
		{
			for (int row = 0; row <= dgv.Rows.Count - 1; row++) {
				//tires
				if (dgv.Rows[row].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sTires) {
					dgv.Rows[row].Cells["GPPercent"].Style.BackColor = pub.rw.SetGPColor(roList.TiresC, roList.TiresR, pub.set.goals[0].GPTires, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
				}
				//labor
				if (dgv.Rows[row].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sLabor) {
					dgv.Rows[row].Cells["GPPercent"].Style.BackColor = pub.rw.SetGPColor(roList.LaborC, roList.LaborR, pub.set.goals[0].GPLabor, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
				}
				//parts
				if (dgv.Rows[row].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sParts) {
					dgv.Rows[row].Cells["GPPercent"].Style.BackColor = pub.rw.SetGPColor(roList.PartsC, roList.PartsR, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
				}
				//sublet
				if (dgv.Rows[row].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sSublet) {
					dgv.Rows[row].Cells["GPPercent"].Style.BackColor = pub.rw.SetGPColor(roList.SubletC, roList.SubletR, pub.set.goals[0].GPSublet, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
				}
				//fluids
				if (dgv.Rows[row].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sFluids) {
					dgv.Rows[row].Cells["GPPercent"].Style.BackColor = pub.rw.SetGPColor(roList.FluidsC, roList.FluidsR, pub.set.goals[0].GPFluids, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
				}
				//misc parts
                if (dgv.Rows[row].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sMiscParts) {
					dgv.Rows[row].Cells["GPPercent"].Style.BackColor = pub.rw.SetGPColor(roList.MiscPartsC, roList.MiscPartsR, pub.set.goals[0].GPMiscParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
				}
			}
		}

		private void SetToolTips()
		{
			if (pub.set.opt.ShowToolTips) {
				//assign all tooltips again in case they were cleared becasue of disabling the option
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttProfitsClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(llManager, rw.dll.Properties.ResourcesTT.ttManager);
				pub.set.tt.SetToolTip(tbBilled, rw.dll.Properties.ResourcesTT.ttProfitsBilled);
				if (tcHours != 0) {
					pub.set.tt.SetToolTip(tbWorked, rw.dll.Properties.ResourcesTT.ttProfitsTCHours);
				} else {
					pub.set.tt.SetToolTip(tbWorked, rw.dll.Properties.ResourcesTT.ttProfitsWorked);
				}
				pub.set.tt.SetToolTip(tbServWriComm, rw.dll.Properties.ResourcesTT.ttProfitsServWriComm);
				pub.set.tt.SetToolTip(tbTotalCost, rw.dll.Properties.ResourcesTT.ttProfitsTotalCost);
				pub.set.tt.SetToolTip(tbWeightedCost, rw.dll.Properties.ResourcesTT.ttProfitsWeightedCost);
				pub.set.tt.SetToolTip(tbInvTotal, rw.dll.Properties.ResourcesTT.ttProfitsInvTotal);
				pub.set.tt.SetToolTip(tbDiscount, rw.dll.Properties.ResourcesTT.ttProfitsDiscount);
				pub.set.tt.SetToolTip(tbGPDollars, rw.dll.Properties.ResourcesTT.ttProfitsGPDollars);
				pub.set.tt.SetToolTip(tbGPPercent, rw.dll.Properties.ResourcesTT.ttProfitsGPPercent);
				pub.set.tt.SetToolTip(llZoomGP, rw.dll.Properties.ResourcesTT.ttProfitsZoomGP);
				pub.set.tt.SetToolTip(llZoomRO, rw.dll.Properties.ResourcesTT.ttProfitsZoomRO);
			}
		}

		private void SetUpColumns()
		{
			dgv.ColumnCount = 5;
			dgv.Columns[0].Name = "Title";
			dgv.Columns[1].Name = "Retail";
			dgv.Columns[2].Name = "Cost";
			dgv.Columns[3].Name = "GPDollars";
			dgv.Columns[4].Name = "GPPercent";
		}

		private void SetUpForm()
		{
			if (!pub.set.modules.TireProgram) {
				dgv.Height -= 120;
				chartGPGoals.Height += 120;
				chartGPGoals.Top -= 120;
			}

			//access
			accessViewCost = pub.cSecurity.GetAccessLevel(pub.set.sec, "profitsShowCost");
			accessViewGPDollar = pub.cSecurity.GetAccessLevel(pub.set.sec, "profitsShowGPDollar");
			access = pub.login.emp.AccessLevelID;
			admin = pub.login.Admin;
			if (access >= 5 || !pub.co.UsePasswords) {
				//only visible to admins if passwords are in use
				llManager.Visible = false;
			}
		}

		#endregion "Functions"

		#region "Windows Form Designer generated code"

		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlPricing;
		private System.Windows.Forms.Label lblInvTotal;
		private System.Windows.Forms.Label lblWeightedCost;
		private System.Windows.Forms.Label lblTotalCost;
		private System.Windows.Forms.Label lblServWriComm;
		private System.Windows.Forms.Label lblDiscount;
		private System.Windows.Forms.Label lblTOtalGPPercent;
		private System.Windows.Forms.TextBox tbGPPercent;
		private System.Windows.Forms.TextBox tbInvTotal;
		private System.Windows.Forms.TextBox tbGPDollars;
		private System.Windows.Forms.TextBox tbDiscount;
		private System.Windows.Forms.GroupBox gbGrossProfit;
		private System.Windows.Forms.Label lblGPDollars;
		private System.Windows.Forms.TextBox tbWeightedCost;
		private System.Windows.Forms.TextBox tbServWriComm;
		private System.Windows.Forms.TextBox tbTotalCost;
		private System.Windows.Forms.Panel pnlTotals;
		private System.Windows.Forms.LinkLabel llManager;
		private System.Windows.Forms.LinkLabel llZoomGP;
		private System.Windows.Forms.LinkLabel llZoomRO;
		private System.Windows.Forms.DataVisualization.Charting.Chart chartGPGoals;
		private System.Windows.Forms.DataVisualization.Charting.Chart chartROArea;
		private System.Windows.Forms.GroupBox gbTech;
		private System.Windows.Forms.Label lblBilled;
		private System.Windows.Forms.Label lblWorked;
		private System.Windows.Forms.TextBox tbBilled;
		private System.Windows.Forms.TextBox tbWorked;
		internal System.Windows.Forms.DataGridView dgv;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fProfits));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.llManager = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlPricing = new System.Windows.Forms.Panel();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.llZoomRO = new System.Windows.Forms.LinkLabel();
			this.llZoomGP = new System.Windows.Forms.LinkLabel();
			this.pnlTotals = new System.Windows.Forms.Panel();
			this.gbTech = new System.Windows.Forms.GroupBox();
			this.lblBilled = new System.Windows.Forms.Label();
			this.lblWorked = new System.Windows.Forms.Label();
			this.tbBilled = new System.Windows.Forms.TextBox();
			this.tbWorked = new System.Windows.Forms.TextBox();
			this.tbServWriComm = new System.Windows.Forms.TextBox();
			this.lblServWriComm = new System.Windows.Forms.Label();
			this.tbTotalCost = new System.Windows.Forms.TextBox();
			this.lblDiscount = new System.Windows.Forms.Label();
			this.tbWeightedCost = new System.Windows.Forms.TextBox();
			this.lblTotalCost = new System.Windows.Forms.Label();
			this.tbInvTotal = new System.Windows.Forms.TextBox();
			this.lblWeightedCost = new System.Windows.Forms.Label();
			this.tbDiscount = new System.Windows.Forms.TextBox();
			this.lblInvTotal = new System.Windows.Forms.Label();
			this.gbGrossProfit = new System.Windows.Forms.GroupBox();
			this.tbGPDollars = new System.Windows.Forms.TextBox();
			this.lblGPDollars = new System.Windows.Forms.Label();
			this.tbGPPercent = new System.Windows.Forms.TextBox();
			this.lblTOtalGPPercent = new System.Windows.Forms.Label();
			this.chartGPGoals = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chartROArea = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlPricing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.pnlTotals.SuspendLayout();
			this.gbTech.SuspendLayout();
			this.gbGrossProfit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartGPGoals)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartROArea)).BeginInit();
			this.SuspendLayout();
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
			this.llHelp.TabIndex = 0;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.llManager);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(980, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// llManager
			// 
			this.llManager.BackColor = System.Drawing.Color.Transparent;
			this.llManager.Image = ((System.Drawing.Image)(resources.GetObject("llManager.Image")));
			this.llManager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llManager.LinkArea = new System.Windows.Forms.LinkArea(0, 7);
			this.llManager.Location = new System.Drawing.Point(10, 3);
			this.llManager.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.llManager.Name = "llManager";
			this.llManager.Size = new System.Drawing.Size(68, 16);
			this.llManager.TabIndex = 0;
			this.llManager.TabStop = true;
			this.llManager.Text = "Manager";
			this.llManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(890, 25);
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
			this.btClose.Location = new System.Drawing.Point(5, 5);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 0;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlPricing
			// 
			this.pnlPricing.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlPricing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPricing.Controls.Add(this.dgv);
			this.pnlPricing.Controls.Add(this.llZoomRO);
			this.pnlPricing.Controls.Add(this.llZoomGP);
			this.pnlPricing.Controls.Add(this.pnlTotals);
			this.pnlPricing.Controls.Add(this.chartGPGoals);
			this.pnlPricing.Controls.Add(this.chartROArea);
			this.pnlPricing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPricing.Location = new System.Drawing.Point(0, 25);
			this.pnlPricing.Name = "pnlPricing";
			this.pnlPricing.Size = new System.Drawing.Size(890, 507);
			this.pnlPricing.TabIndex = 0;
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
			this.dgv.Location = new System.Drawing.Point(10, 5);
			this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.ReadOnly = true;
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 20;
			this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.ShowCellToolTips = false;
			this.dgv.Size = new System.Drawing.Size(540, 365);
			this.dgv.StandardTab = true;
			this.dgv.TabIndex = 0;
			// 
			// llZoomRO
			// 
			this.llZoomRO.BackColor = System.Drawing.Color.Transparent;
			this.llZoomRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llZoomRO.Image = ((System.Drawing.Image)(resources.GetObject("llZoomRO.Image")));
			this.llZoomRO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llZoomRO.Location = new System.Drawing.Point(828, 475);
			this.llZoomRO.Name = "llZoomRO";
			this.llZoomRO.Size = new System.Drawing.Size(50, 23);
			this.llZoomRO.TabIndex = 5;
			this.llZoomRO.TabStop = true;
			this.llZoomRO.Text = "Zoom";
			this.llZoomRO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llZoomRO.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llZoomRO_LinkClicked);
			// 
			// llZoomGP
			// 
			this.llZoomGP.BackColor = System.Drawing.Color.Transparent;
			this.llZoomGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llZoomGP.Image = ((System.Drawing.Image)(resources.GetObject("llZoomGP.Image")));
			this.llZoomGP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llZoomGP.Location = new System.Drawing.Point(498, 475);
			this.llZoomGP.Name = "llZoomGP";
			this.llZoomGP.Size = new System.Drawing.Size(50, 23);
			this.llZoomGP.TabIndex = 3;
			this.llZoomGP.TabStop = true;
			this.llZoomGP.Text = "Zoom";
			this.llZoomGP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llZoomGP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llZoomGP_LinkClicked);
			// 
			// pnlTotals
			// 
			this.pnlTotals.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTotals.Controls.Add(this.gbTech);
			this.pnlTotals.Controls.Add(this.tbServWriComm);
			this.pnlTotals.Controls.Add(this.lblServWriComm);
			this.pnlTotals.Controls.Add(this.tbTotalCost);
			this.pnlTotals.Controls.Add(this.lblDiscount);
			this.pnlTotals.Controls.Add(this.tbWeightedCost);
			this.pnlTotals.Controls.Add(this.lblTotalCost);
			this.pnlTotals.Controls.Add(this.tbInvTotal);
			this.pnlTotals.Controls.Add(this.lblWeightedCost);
			this.pnlTotals.Controls.Add(this.tbDiscount);
			this.pnlTotals.Controls.Add(this.lblInvTotal);
			this.pnlTotals.Controls.Add(this.gbGrossProfit);
			this.pnlTotals.Location = new System.Drawing.Point(555, 5);
			this.pnlTotals.Name = "pnlTotals";
			this.pnlTotals.Size = new System.Drawing.Size(325, 240);
			this.pnlTotals.TabIndex = 1;
			// 
			// gbTech
			// 
			this.gbTech.Controls.Add(this.lblBilled);
			this.gbTech.Controls.Add(this.lblWorked);
			this.gbTech.Controls.Add(this.tbBilled);
			this.gbTech.Controls.Add(this.tbWorked);
			this.gbTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbTech.Location = new System.Drawing.Point(10, 6);
			this.gbTech.Name = "gbTech";
			this.gbTech.Size = new System.Drawing.Size(305, 50);
			this.gbTech.TabIndex = 0;
			this.gbTech.TabStop = false;
			this.gbTech.Text = "Technician Productivity (Hours)";
			// 
			// lblBilled
			// 
			this.lblBilled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBilled.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblBilled.Location = new System.Drawing.Point(9, 24);
			this.lblBilled.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblBilled.Name = "lblBilled";
			this.lblBilled.Size = new System.Drawing.Size(40, 16);
			this.lblBilled.TabIndex = 0;
			this.lblBilled.Text = "Billed";
			this.lblBilled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWorked
			// 
			this.lblWorked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWorked.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWorked.Location = new System.Drawing.Point(128, 24);
			this.lblWorked.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblWorked.Name = "lblWorked";
			this.lblWorked.Size = new System.Drawing.Size(82, 16);
			this.lblWorked.TabIndex = 2;
			this.lblWorked.Text = "Worked";
			this.lblWorked.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbBilled
			// 
			this.tbBilled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBilled.Location = new System.Drawing.Point(54, 20);
			this.tbBilled.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
			this.tbBilled.Name = "tbBilled";
			this.tbBilled.ReadOnly = true;
			this.tbBilled.Size = new System.Drawing.Size(70, 22);
			this.tbBilled.TabIndex = 1;
			this.tbBilled.TabStop = false;
			this.tbBilled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbWorked
			// 
			this.tbWorked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbWorked.Location = new System.Drawing.Point(215, 20);
			this.tbWorked.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
			this.tbWorked.Name = "tbWorked";
			this.tbWorked.ReadOnly = true;
			this.tbWorked.Size = new System.Drawing.Size(70, 22);
			this.tbWorked.TabIndex = 3;
			this.tbWorked.TabStop = false;
			this.tbWorked.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbServWriComm
			// 
			this.tbServWriComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbServWriComm.Location = new System.Drawing.Point(200, 63);
			this.tbServWriComm.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
			this.tbServWriComm.Name = "tbServWriComm";
			this.tbServWriComm.ReadOnly = true;
			this.tbServWriComm.Size = new System.Drawing.Size(80, 22);
			this.tbServWriComm.TabIndex = 2;
			this.tbServWriComm.TabStop = false;
			this.tbServWriComm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblServWriComm
			// 
			this.lblServWriComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblServWriComm.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblServWriComm.Location = new System.Drawing.Point(15, 67);
			this.lblServWriComm.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblServWriComm.Name = "lblServWriComm";
			this.lblServWriComm.Size = new System.Drawing.Size(180, 16);
			this.lblServWriComm.TabIndex = 1;
			this.lblServWriComm.Text = "Service Writer Commission $";
			this.lblServWriComm.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbTotalCost
			// 
			this.tbTotalCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTotalCost.Location = new System.Drawing.Point(200, 84);
			this.tbTotalCost.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.tbTotalCost.Name = "tbTotalCost";
			this.tbTotalCost.ReadOnly = true;
			this.tbTotalCost.Size = new System.Drawing.Size(80, 22);
			this.tbTotalCost.TabIndex = 4;
			this.tbTotalCost.TabStop = false;
			this.tbTotalCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDiscount
			// 
			this.lblDiscount.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDiscount.Location = new System.Drawing.Point(15, 156);
			this.lblDiscount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(180, 16);
			this.lblDiscount.TabIndex = 9;
			this.lblDiscount.Text = "Discount $";
			this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbWeightedCost
			// 
			this.tbWeightedCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbWeightedCost.Location = new System.Drawing.Point(200, 105);
			this.tbWeightedCost.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
			this.tbWeightedCost.Name = "tbWeightedCost";
			this.tbWeightedCost.ReadOnly = true;
			this.tbWeightedCost.Size = new System.Drawing.Size(80, 22);
			this.tbWeightedCost.TabIndex = 6;
			this.tbWeightedCost.TabStop = false;
			this.tbWeightedCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTotalCost
			// 
			this.lblTotalCost.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTotalCost.Location = new System.Drawing.Point(15, 88);
			this.lblTotalCost.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblTotalCost.Name = "lblTotalCost";
			this.lblTotalCost.Size = new System.Drawing.Size(180, 16);
			this.lblTotalCost.TabIndex = 3;
			this.lblTotalCost.Text = "Total Cost $";
			this.lblTotalCost.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbInvTotal
			// 
			this.tbInvTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvTotal.Location = new System.Drawing.Point(200, 131);
			this.tbInvTotal.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
			this.tbInvTotal.Name = "tbInvTotal";
			this.tbInvTotal.ReadOnly = true;
			this.tbInvTotal.Size = new System.Drawing.Size(80, 22);
			this.tbInvTotal.TabIndex = 8;
			this.tbInvTotal.TabStop = false;
			this.tbInvTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblWeightedCost
			// 
			this.lblWeightedCost.ForeColor = System.Drawing.Color.Blue;
			this.lblWeightedCost.Location = new System.Drawing.Point(15, 109);
			this.lblWeightedCost.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblWeightedCost.Name = "lblWeightedCost";
			this.lblWeightedCost.Size = new System.Drawing.Size(180, 16);
			this.lblWeightedCost.TabIndex = 5;
			this.lblWeightedCost.Text = "Weighted Cost $";
			this.lblWeightedCost.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbDiscount
			// 
			this.tbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiscount.Location = new System.Drawing.Point(200, 152);
			this.tbDiscount.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
			this.tbDiscount.Name = "tbDiscount";
			this.tbDiscount.ReadOnly = true;
			this.tbDiscount.Size = new System.Drawing.Size(80, 22);
			this.tbDiscount.TabIndex = 10;
			this.tbDiscount.TabStop = false;
			this.tbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblInvTotal
			// 
			this.lblInvTotal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInvTotal.Location = new System.Drawing.Point(15, 135);
			this.lblInvTotal.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblInvTotal.Name = "lblInvTotal";
			this.lblInvTotal.Size = new System.Drawing.Size(180, 16);
			this.lblInvTotal.TabIndex = 7;
			this.lblInvTotal.Text = "Invoice Subtotal $";
			this.lblInvTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// gbGrossProfit
			// 
			this.gbGrossProfit.Controls.Add(this.tbGPDollars);
			this.gbGrossProfit.Controls.Add(this.lblGPDollars);
			this.gbGrossProfit.Controls.Add(this.tbGPPercent);
			this.gbGrossProfit.Controls.Add(this.lblTOtalGPPercent);
			this.gbGrossProfit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbGrossProfit.Location = new System.Drawing.Point(50, 177);
			this.gbGrossProfit.Name = "gbGrossProfit";
			this.gbGrossProfit.Size = new System.Drawing.Size(225, 55);
			this.gbGrossProfit.TabIndex = 11;
			this.gbGrossProfit.TabStop = false;
			this.gbGrossProfit.Text = "Total Gross Profit";
			// 
			// tbGPDollars
			// 
			this.tbGPDollars.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbGPDollars.Location = new System.Drawing.Point(27, 23);
			this.tbGPDollars.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
			this.tbGPDollars.Name = "tbGPDollars";
			this.tbGPDollars.ReadOnly = true;
			this.tbGPDollars.Size = new System.Drawing.Size(99, 26);
			this.tbGPDollars.TabIndex = 1;
			this.tbGPDollars.TabStop = false;
			this.tbGPDollars.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblGPDollars
			// 
			this.lblGPDollars.AutoSize = true;
			this.lblGPDollars.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGPDollars.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblGPDollars.Location = new System.Drawing.Point(7, 26);
			this.lblGPDollars.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblGPDollars.Name = "lblGPDollars";
			this.lblGPDollars.Size = new System.Drawing.Size(19, 20);
			this.lblGPDollars.TabIndex = 0;
			this.lblGPDollars.Text = "$";
			// 
			// tbGPPercent
			// 
			this.tbGPPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbGPPercent.Location = new System.Drawing.Point(134, 23);
			this.tbGPPercent.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
			this.tbGPPercent.Name = "tbGPPercent";
			this.tbGPPercent.ReadOnly = true;
			this.tbGPPercent.Size = new System.Drawing.Size(62, 26);
			this.tbGPPercent.TabIndex = 2;
			this.tbGPPercent.TabStop = false;
			this.tbGPPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTOtalGPPercent
			// 
			this.lblTOtalGPPercent.AutoSize = true;
			this.lblTOtalGPPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTOtalGPPercent.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTOtalGPPercent.Location = new System.Drawing.Point(196, 26);
			this.lblTOtalGPPercent.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblTOtalGPPercent.Name = "lblTOtalGPPercent";
			this.lblTOtalGPPercent.Size = new System.Drawing.Size(24, 20);
			this.lblTOtalGPPercent.TabIndex = 3;
			this.lblTOtalGPPercent.Text = "%";
			// 
			// chartGPGoals
			// 
			chartArea1.Name = "ChartArea1";
			this.chartGPGoals.ChartAreas.Add(chartArea1);
			legend1.Name = "Legend1";
			this.chartGPGoals.Legends.Add(legend1);
			this.chartGPGoals.Location = new System.Drawing.Point(10, 375);
			this.chartGPGoals.Name = "chartGPGoals";
			this.chartGPGoals.Size = new System.Drawing.Size(540, 125);
			this.chartGPGoals.TabIndex = 2;
			this.chartGPGoals.Text = "chart1";
			this.chartGPGoals.DoubleClick += new System.EventHandler(this.chartGPGoals_DoubleClick);
			// 
			// chartROArea
			// 
			chartArea2.Name = "ChartArea1";
			this.chartROArea.ChartAreas.Add(chartArea2);
			legend2.Name = "Legend1";
			this.chartROArea.Legends.Add(legend2);
			this.chartROArea.Location = new System.Drawing.Point(555, 250);
			this.chartROArea.Name = "chartROArea";
			this.chartROArea.Size = new System.Drawing.Size(325, 250);
			this.chartROArea.TabIndex = 4;
			this.chartROArea.Text = "chart1";
			this.chartROArea.DoubleClick += new System.EventHandler(this.chartROArea_DoubleClick);
			// 
			// fProfits
			// 
			this.AcceptButton = this.btClose;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(980, 557);
			this.Controls.Add(this.pnlPricing);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fProfits";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Profits";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fProfits_FormClosing);
			this.Load += new System.EventHandler(this.fProfits_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.pnlPricing.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlTotals.ResumeLayout(false);
			this.pnlTotals.PerformLayout();
			this.gbTech.ResumeLayout(false);
			this.gbTech.PerformLayout();
			this.gbGrossProfit.ResumeLayout(false);
			this.gbGrossProfit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartGPGoals)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartROArea)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion "Windows Form Designer generated code"
	}
}
