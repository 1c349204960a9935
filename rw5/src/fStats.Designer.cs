namespace rw5
{
	partial class fStats
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Panel pnlSales;
		private System.Windows.Forms.Button btDaily;
		private System.Windows.Forms.Button btWeekly;
		private System.Windows.Forms.Button btMonthly;
		private System.Windows.Forms.Button btPrev;
		private System.Windows.Forms.Label lblMo;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.Panel pnlRecalc;
		private System.Windows.Forms.RadioButton rbYesterday;
		private System.Windows.Forms.RadioButton rbNow;
		private System.Windows.Forms.Button btRecalc;
		private System.Windows.Forms.TabControl tcStats;
		private System.Windows.Forms.TabPage tpSumm;
		private System.Windows.Forms.TabPage tpDaily;
		private System.Windows.Forms.TabPage tpMoPace;
		private System.Windows.Forms.TabPage tpTotals;
		private System.Windows.Forms.TabPage tpStats;
		private System.Windows.Forms.TabPage tpDev;
		private System.Windows.Forms.TabPage tpDevP;
		private System.Windows.Forms.TabPage tpServWri;
		private System.Windows.Forms.TabPage tpSalesHx;
		private System.Windows.Forms.Panel pnlStats;
		private System.Windows.Forms.Label lblGrid1;
		private System.Windows.Forms.Button btChart;
		private System.Windows.Forms.DataGridView dgvStats1;
		private System.Windows.Forms.Label lblGrid2;
		private System.Windows.Forms.Panel pnlComp;
		private System.Windows.Forms.RadioButton rbGoals;
		private System.Windows.Forms.RadioButton rbStats;
		private System.Windows.Forms.RadioButton rbDev;
		private System.Windows.Forms.RadioButton rbDevPercent;
		private System.Windows.Forms.LinkLabel llExpand;
		private System.Windows.Forms.DataGridView dgvStats2;
		private System.Windows.Forms.Panel pnlNoData;
		private System.Windows.Forms.Label lblNoData;
		private System.Windows.Forms.Button btGoals;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.CheckBox chkAllLoc;
		private System.Windows.Forms.LinkLabel llManager;
		private System.Windows.Forms.LinkLabel llHelp;

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.pnlSales = new System.Windows.Forms.Panel();
			this.btDaily = new System.Windows.Forms.Button();
			this.btWeekly = new System.Windows.Forms.Button();
			this.btMonthly = new System.Windows.Forms.Button();
			this.btPrev = new System.Windows.Forms.Button();
			this.lblMo = new System.Windows.Forms.Label();
			this.btNext = new System.Windows.Forms.Button();
			this.pnlRecalc = new System.Windows.Forms.Panel();
			this.rbYesterday = new System.Windows.Forms.RadioButton();
			this.rbNow = new System.Windows.Forms.RadioButton();
			this.btRecalc = new System.Windows.Forms.Button();
			this.tcStats = new System.Windows.Forms.TabControl();
			this.tpSumm = new System.Windows.Forms.TabPage();
			this.tpDaily = new System.Windows.Forms.TabPage();
			this.tpMoPace = new System.Windows.Forms.TabPage();
			this.tpTotals = new System.Windows.Forms.TabPage();
			this.tpStats = new System.Windows.Forms.TabPage();
			this.tpDev = new System.Windows.Forms.TabPage();
			this.tpDevP = new System.Windows.Forms.TabPage();
			this.tpServWri = new System.Windows.Forms.TabPage();
			this.tpSalesHx = new System.Windows.Forms.TabPage();
			this.pnlStats = new System.Windows.Forms.Panel();
			this.lblGrid1 = new System.Windows.Forms.Label();
			this.btChart = new System.Windows.Forms.Button();
			this.dgvStats1 = new System.Windows.Forms.DataGridView();
			this.lblGrid2 = new System.Windows.Forms.Label();
			this.pnlComp = new System.Windows.Forms.Panel();
			this.rbGoals = new System.Windows.Forms.RadioButton();
			this.rbStats = new System.Windows.Forms.RadioButton();
			this.rbDev = new System.Windows.Forms.RadioButton();
			this.rbDevPercent = new System.Windows.Forms.RadioButton();
			this.llExpand = new System.Windows.Forms.LinkLabel();
			this.dgvStats2 = new System.Windows.Forms.DataGridView();
			this.pnlNoData = new System.Windows.Forms.Panel();
			this.lblNoData = new System.Windows.Forms.Label();
			this.btGoals = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.llManager = new System.Windows.Forms.LinkLabel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.dgvStats1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvStats2)).BeginInit();
			this.pnlSales.SuspendLayout();
			this.pnlRecalc.SuspendLayout();
			this.tcStats.SuspendLayout();
			this.pnlStats.SuspendLayout();
			this.pnlComp.SuspendLayout();
			this.pnlNoData.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(10, 8);
			this.lblTitle.Size = new System.Drawing.Size(300, 22);
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.Navy;
			this.lblTitle.Name = "lblTitle";
			// 
			// pnlSales
			// 
			this.pnlSales.Controls.Add(this.btDaily);
			this.pnlSales.Controls.Add(this.btWeekly);
			this.pnlSales.Controls.Add(this.btMonthly);
			this.pnlSales.Location = new System.Drawing.Point(10, 2);
			this.pnlSales.Size = new System.Drawing.Size(300, 32);
			this.pnlSales.Visible = false;
			this.pnlSales.Name = "pnlSales";
			// 
			// btDaily
			// 
			this.btDaily.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDaily.Location = new System.Drawing.Point(0, 2);
			this.btDaily.Size = new System.Drawing.Size(95, 28);
			this.btDaily.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btDaily.Text = "Daily";
			this.btDaily.Name = "btDaily";
			this.btDaily.Click += new System.EventHandler(this.btDaily_Click);
			// 
			// btWeekly
			// 
			this.btWeekly.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btWeekly.Location = new System.Drawing.Point(100, 2);
			this.btWeekly.Size = new System.Drawing.Size(95, 28);
			this.btWeekly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btWeekly.Text = "Weekly";
			this.btWeekly.Name = "btWeekly";
			this.btWeekly.Click += new System.EventHandler(this.btWeekly_Click);
			// 
			// btMonthly
			// 
			this.btMonthly.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btMonthly.Location = new System.Drawing.Point(200, 2);
			this.btMonthly.Size = new System.Drawing.Size(95, 28);
			this.btMonthly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btMonthly.Text = "Monthly";
			this.btMonthly.Name = "btMonthly";
			this.btMonthly.Click += new System.EventHandler(this.btMonthly_Click);
			// 
			// btPrev
			// 
			this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrev.Location = new System.Drawing.Point(321, 4);
			this.btPrev.Size = new System.Drawing.Size(40, 28);
			this.btPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrev.Text = "<";
			this.btPrev.Name = "btPrev";
			this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
			// 
			// lblMo
			// 
			this.lblMo.Location = new System.Drawing.Point(364, 8);
			this.lblMo.Size = new System.Drawing.Size(160, 22);
			this.lblMo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMo.Name = "lblMo";
			// 
			// btNext
			// 
			this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNext.Location = new System.Drawing.Point(528, 4);
			this.btNext.Size = new System.Drawing.Size(40, 28);
			this.btNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNext.Text = ">";
			this.btNext.Name = "btNext";
			this.btNext.Click += new System.EventHandler(this.btNext_Click);
			// 
			// pnlRecalc
			// 
			this.pnlRecalc.Controls.Add(this.rbYesterday);
			this.pnlRecalc.Controls.Add(this.rbNow);
			this.pnlRecalc.Controls.Add(this.btRecalc);
			this.pnlRecalc.Location = new System.Drawing.Point(600, 2);
			this.pnlRecalc.Size = new System.Drawing.Size(300, 32);
			this.pnlRecalc.Name = "pnlRecalc";
			// 
			// rbYesterday
			// 
			this.rbYesterday.Location = new System.Drawing.Point(0, 6);
			this.rbYesterday.Size = new System.Drawing.Size(90, 22);
			this.rbYesterday.Text = "Yesterday";
			this.rbYesterday.Checked = true;
			this.rbYesterday.Name = "rbYesterday";
			this.rbYesterday.CheckedChanged += new System.EventHandler(this.rbYesterday_CheckedChanged);
			// 
			// rbNow
			// 
			this.rbNow.Location = new System.Drawing.Point(95, 6);
			this.rbNow.Size = new System.Drawing.Size(60, 22);
			this.rbNow.Text = "Now";
			this.rbNow.Name = "rbNow";
			this.rbNow.CheckedChanged += new System.EventHandler(this.rbNow_CheckedChanged);
			// 
			// btRecalc
			// 
			this.btRecalc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRecalc.Location = new System.Drawing.Point(160, 2);
			this.btRecalc.Size = new System.Drawing.Size(130, 28);
			this.btRecalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btRecalc.Text = "Recalculate";
			this.btRecalc.Name = "btRecalc";
			this.btRecalc.Click += new System.EventHandler(this.btRecalc_Click);
			// 
			// tcStats
			// 
			this.tcStats.Controls.Add(this.tpSumm);
			this.tcStats.Controls.Add(this.tpDaily);
			this.tcStats.Controls.Add(this.tpMoPace);
			this.tcStats.Controls.Add(this.tpTotals);
			this.tcStats.Controls.Add(this.tpStats);
			this.tcStats.Controls.Add(this.tpDev);
			this.tcStats.Controls.Add(this.tpDevP);
			this.tcStats.Controls.Add(this.tpServWri);
			this.tcStats.Controls.Add(this.tpSalesHx);
			this.tcStats.Location = new System.Drawing.Point(10, 40);
			this.tcStats.Size = new System.Drawing.Size(895, 510);
			this.tcStats.Name = "tcStats";
			this.tcStats.SelectedIndexChanged += new System.EventHandler(this.tcStats_SelectedIndexChanged);
			// 
			// tpSumm
			// 
			this.tpSumm.Text = "Summary";
			this.tpSumm.Name = "tpSumm";
			// 
			// tpDaily
			// 
			this.tpDaily.Text = "Daily Goals";
			this.tpDaily.Name = "tpDaily";
			// 
			// tpMoPace
			// 
			this.tpMoPace.Text = "Monthly Pace";
			this.tpMoPace.Name = "tpMoPace";
			// 
			// tpTotals
			// 
			this.tpTotals.Text = "Totals";
			this.tpTotals.Name = "tpTotals";
			// 
			// tpStats
			// 
			this.tpStats.Text = "Store Stats";
			this.tpStats.Name = "tpStats";
			// 
			// tpDev
			// 
			this.tpDev.Text = "Deviations";
			this.tpDev.Name = "tpDev";
			// 
			// tpDevP
			// 
			this.tpDevP.Text = "Deviation %";
			this.tpDevP.Name = "tpDevP";
			// 
			// tpServWri
			// 
			this.tpServWri.Text = "Service Writers";
			this.tpServWri.Name = "tpServWri";
			// 
			// tpSalesHx
			// 
			this.tpSalesHx.Text = "Sales History";
			this.tpSalesHx.Name = "tpSalesHx";
			// 
			// pnlStats
			// 
			this.pnlStats.Controls.Add(this.pnlNoData);
			this.pnlStats.Controls.Add(this.lblGrid1);
			this.pnlStats.Controls.Add(this.btChart);
			this.pnlStats.Controls.Add(this.dgvStats1);
			this.pnlStats.Controls.Add(this.lblGrid2);
			this.pnlStats.Controls.Add(this.pnlComp);
			this.pnlStats.Controls.Add(this.llExpand);
			this.pnlStats.Controls.Add(this.dgvStats2);
			this.pnlStats.Location = new System.Drawing.Point(20, 68);
			this.pnlStats.Size = new System.Drawing.Size(870, 466);
			this.pnlStats.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlStats.Name = "pnlStats";
			// 
			// lblGrid1
			// 
			this.lblGrid1.Location = new System.Drawing.Point(10, 8);
			this.lblGrid1.Size = new System.Drawing.Size(400, 18);
			this.lblGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGrid1.Name = "lblGrid1";
			// 
			// btChart
			// 
			this.btChart.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btChart.Location = new System.Drawing.Point(795, 2);
			this.btChart.Size = new System.Drawing.Size(65, 25);
			this.btChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btChart.Text = "Chart";
			this.btChart.Enabled = false;
			this.btChart.Name = "btChart";
			this.btChart.Click += new System.EventHandler(this.btChart_Click);
			// 
			// dgvStats1
			// 
			this.dgvStats1.AllowUserToAddRows = false;
			this.dgvStats1.AllowUserToDeleteRows = false;
			this.dgvStats1.AllowUserToResizeRows = false;
			this.dgvStats1.RowHeadersVisible = false;
			this.dgvStats1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvStats1.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvStats1.Location = new System.Drawing.Point(10, 30);
			this.dgvStats1.Size = new System.Drawing.Size(850, 420);
			this.dgvStats1.ReadOnly = true;
			this.dgvStats1.MultiSelect = false;
			this.dgvStats1.Name = "dgvStats1";
			this.dgvStats1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStats1_CellClick);
			this.dgvStats1.DoubleClick += new System.EventHandler(this.dgvStats1_DoubleClick);
			this.dgvStats1.Enter += new System.EventHandler(this.dgvStats1_Enter);
			// 
			// lblGrid2
			// 
			this.lblGrid2.Location = new System.Drawing.Point(10, 240);
			this.lblGrid2.Size = new System.Drawing.Size(250, 18);
			this.lblGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGrid2.Name = "lblGrid2";
			// 
			// pnlComp
			// 
			this.pnlComp.Controls.Add(this.rbGoals);
			this.pnlComp.Controls.Add(this.rbStats);
			this.pnlComp.Controls.Add(this.rbDev);
			this.pnlComp.Controls.Add(this.rbDevPercent);
			this.pnlComp.Location = new System.Drawing.Point(270, 239);
			this.pnlComp.Size = new System.Drawing.Size(360, 20);
			this.pnlComp.Name = "pnlComp";
			// 
			// rbGoals
			// 
			this.rbGoals.Location = new System.Drawing.Point(0, 0);
			this.rbGoals.Size = new System.Drawing.Size(70, 20);
			this.rbGoals.Text = "Goals";
			this.rbGoals.Name = "rbGoals";
			this.rbGoals.CheckedChanged += new System.EventHandler(this.rbGoals_CheckedChanged);
			// 
			// rbStats
			// 
			this.rbStats.Location = new System.Drawing.Point(70, 0);
			this.rbStats.Size = new System.Drawing.Size(100, 20);
			this.rbStats.Text = "Store Stats";
			this.rbStats.Name = "rbStats";
			this.rbStats.CheckedChanged += new System.EventHandler(this.rbStats_CheckedChanged);
			// 
			// rbDev
			// 
			this.rbDev.Location = new System.Drawing.Point(175, 0);
			this.rbDev.Size = new System.Drawing.Size(85, 20);
			this.rbDev.Text = "Deviation";
			this.rbDev.Name = "rbDev";
			this.rbDev.CheckedChanged += new System.EventHandler(this.rbDev_CheckedChanged);
			// 
			// rbDevPercent
			// 
			this.rbDevPercent.Location = new System.Drawing.Point(265, 0);
			this.rbDevPercent.Size = new System.Drawing.Size(95, 20);
			this.rbDevPercent.Text = "Deviation %";
			this.rbDevPercent.Name = "rbDevPercent";
			this.rbDevPercent.CheckedChanged += new System.EventHandler(this.rbDevPercent_CheckedChanged);
			// 
			// llExpand
			// 
			this.llExpand.Location = new System.Drawing.Point(818, 236);
			this.llExpand.Size = new System.Drawing.Size(50, 18);
			this.llExpand.Text = "Expand";
			this.llExpand.Name = "llExpand";
			this.llExpand.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llExpand_LinkClicked);
			// 
			// dgvStats2
			// 
			this.dgvStats2.AllowUserToAddRows = false;
			this.dgvStats2.AllowUserToDeleteRows = false;
			this.dgvStats2.AllowUserToResizeRows = false;
			this.dgvStats2.RowHeadersVisible = false;
			this.dgvStats2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvStats2.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvStats2.Location = new System.Drawing.Point(10, 258);
			this.dgvStats2.Size = new System.Drawing.Size(850, 205);
			this.dgvStats2.ReadOnly = true;
			this.dgvStats2.MultiSelect = false;
			this.dgvStats2.Name = "dgvStats2";
			this.dgvStats2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStats2_CellClick);
			this.dgvStats2.DoubleClick += new System.EventHandler(this.dgvStats2_DoubleClick);
			this.dgvStats2.Enter += new System.EventHandler(this.dgvStats2_Enter);
			// 
			// pnlNoData
			// 
			this.pnlNoData.Controls.Add(this.lblNoData);
			this.pnlNoData.Location = new System.Drawing.Point(11, 32);
			this.pnlNoData.Size = new System.Drawing.Size(848, 418);
			this.pnlNoData.BackColor = System.Drawing.SystemColors.Window;
			this.pnlNoData.Visible = false;
			this.pnlNoData.Name = "pnlNoData";
			// 
			// lblNoData
			// 
			this.lblNoData.Location = new System.Drawing.Point(200, 100);
			this.lblNoData.Size = new System.Drawing.Size(450, 30);
			this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoData.ForeColor = System.Drawing.Color.DarkRed;
			this.lblNoData.Text = "No statistics";
			this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNoData.Name = "lblNoData";
			// 
			// btGoals
			// 
			this.btGoals.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btGoals.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btGoals.Location = new System.Drawing.Point(910, 40);
			this.btGoals.Size = new System.Drawing.Size(80, 60);
			this.btGoals.Image = global::rw.dll.Properties.Resources.iSumm32;
			this.btGoals.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btGoals.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btGoals.Text = "&Goals";
			this.btGoals.Name = "btGoals";
			this.btGoals.Click += new System.EventHandler(this.btGoals_Click);
			// 
			// btPrint
			// 
			this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrint.Location = new System.Drawing.Point(910, 105);
			this.btPrint.Size = new System.Drawing.Size(80, 60);
			this.btPrint.Image = global::rw.dll.Properties.Resources.iPrinter32;
			this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btPrint.Text = "&Print";
			this.btPrint.Name = "btPrint";
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Location = new System.Drawing.Point(910, 170);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Text = "&Close";
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.Location = new System.Drawing.Point(10, 556);
			this.chkAllLoc.Size = new System.Drawing.Size(110, 20);
			this.chkAllLoc.Text = "All Locations";
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// llManager
			// 
			this.llManager.Location = new System.Drawing.Point(130, 556);
			this.llManager.Size = new System.Drawing.Size(80, 20);
			this.llManager.Text = "Manager";
			this.llManager.Name = "llManager";
			this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
			// 
			// llHelp
			// 
			this.llHelp.Location = new System.Drawing.Point(930, 556);
			this.llHelp.Size = new System.Drawing.Size(60, 20);
			this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.Text = "Help";
			this.llHelp.Name = "llHelp";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// fStats
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Size = new System.Drawing.Size(1000, 600);
			this.MinimumSize = new System.Drawing.Size(1000, 600);
			this.Text = "Statistics";
			this.CancelButton = this.btClose;
			this.Controls.Add(this.llHelp);
			this.Controls.Add(this.llManager);
			this.Controls.Add(this.chkAllLoc);
			this.Controls.Add(this.btClose);
			this.Controls.Add(this.btPrint);
			this.Controls.Add(this.btGoals);
			this.Controls.Add(this.pnlStats);
			this.Controls.Add(this.tcStats);
			this.Controls.Add(this.pnlRecalc);
			this.Controls.Add(this.btNext);
			this.Controls.Add(this.lblMo);
			this.Controls.Add(this.btPrev);
			this.Controls.Add(this.pnlSales);
			this.Controls.Add(this.lblTitle);
			this.Name = "fStats";
			this.Load += new System.EventHandler(this.fStats_Load);
			this.Activated += new System.EventHandler(this.fStats_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fStats_FormClosing);
			this.SizeChanged += new System.EventHandler(this.fStats_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.dgvStats1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvStats2)).EndInit();
			this.pnlSales.ResumeLayout(false);
			this.pnlSales.PerformLayout();
			this.pnlRecalc.ResumeLayout(false);
			this.pnlRecalc.PerformLayout();
			this.tcStats.ResumeLayout(false);
			this.tcStats.PerformLayout();
			this.pnlStats.ResumeLayout(false);
			this.pnlStats.PerformLayout();
			this.pnlComp.ResumeLayout(false);
			this.pnlComp.PerformLayout();
			this.pnlNoData.ResumeLayout(false);
			this.pnlNoData.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
