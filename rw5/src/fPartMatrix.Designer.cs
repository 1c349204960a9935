namespace rw5
{
    partial class fPartMatrix
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.pnlMatrix = new System.Windows.Forms.Panel();
            this.gbMatrix = new System.Windows.Forms.GroupBox();
            this.lblCostFrom = new System.Windows.Forms.Label();
            this.lblCostTo = new System.Windows.Forms.Label();
            this.lblMarkup = new System.Windows.Forms.Label();
            this.lblLevel1 = new System.Windows.Forms.Label();
            this.lblLevel2 = new System.Windows.Forms.Label();
            this.lblLevel3 = new System.Windows.Forms.Label();
            this.lblRetailCap = new System.Windows.Forms.Label();
            this.lblListCap = new System.Windows.Forms.Label();
            this.tbZero = new System.Windows.Forms.TextBox();
            this.tbMax0 = new System.Windows.Forms.TextBox();
            this.tbLevel10 = new System.Windows.Forms.TextBox();
            this.tbLevel20 = new System.Windows.Forms.TextBox();
            this.tbLevel30 = new System.Windows.Forms.TextBox();
            this.tbRetail0 = new System.Windows.Forms.TextBox();
            this.tbList0 = new System.Windows.Forms.TextBox();
            this.tbMin1 = new System.Windows.Forms.TextBox();
            this.tbMax1 = new System.Windows.Forms.TextBox();
            this.tbLevel11 = new System.Windows.Forms.TextBox();
            this.tbLevel21 = new System.Windows.Forms.TextBox();
            this.tbLevel31 = new System.Windows.Forms.TextBox();
            this.tbRetail1 = new System.Windows.Forms.TextBox();
            this.tbList1 = new System.Windows.Forms.TextBox();
            this.tbMin2 = new System.Windows.Forms.TextBox();
            this.tbMax2 = new System.Windows.Forms.TextBox();
            this.tbLevel12 = new System.Windows.Forms.TextBox();
            this.tbLevel22 = new System.Windows.Forms.TextBox();
            this.tbLevel32 = new System.Windows.Forms.TextBox();
            this.tbRetail2 = new System.Windows.Forms.TextBox();
            this.tbList2 = new System.Windows.Forms.TextBox();
            this.tbMin3 = new System.Windows.Forms.TextBox();
            this.tbMax3 = new System.Windows.Forms.TextBox();
            this.tbLevel13 = new System.Windows.Forms.TextBox();
            this.tbLevel23 = new System.Windows.Forms.TextBox();
            this.tbLevel33 = new System.Windows.Forms.TextBox();
            this.tbRetail3 = new System.Windows.Forms.TextBox();
            this.tbList3 = new System.Windows.Forms.TextBox();
            this.tbMin4 = new System.Windows.Forms.TextBox();
            this.tbMax4 = new System.Windows.Forms.TextBox();
            this.tbLevel14 = new System.Windows.Forms.TextBox();
            this.tbLevel24 = new System.Windows.Forms.TextBox();
            this.tbLevel34 = new System.Windows.Forms.TextBox();
            this.tbRetail4 = new System.Windows.Forms.TextBox();
            this.tbList4 = new System.Windows.Forms.TextBox();
            this.tbMin5 = new System.Windows.Forms.TextBox();
            this.tbMax5 = new System.Windows.Forms.TextBox();
            this.tbLevel15 = new System.Windows.Forms.TextBox();
            this.tbLevel25 = new System.Windows.Forms.TextBox();
            this.tbLevel35 = new System.Windows.Forms.TextBox();
            this.tbRetail5 = new System.Windows.Forms.TextBox();
            this.tbList5 = new System.Windows.Forms.TextBox();
            this.tbMin6 = new System.Windows.Forms.TextBox();
            this.tbMax6 = new System.Windows.Forms.TextBox();
            this.tbLevel16 = new System.Windows.Forms.TextBox();
            this.tbLevel26 = new System.Windows.Forms.TextBox();
            this.tbLevel36 = new System.Windows.Forms.TextBox();
            this.tbRetail6 = new System.Windows.Forms.TextBox();
            this.tbList6 = new System.Windows.Forms.TextBox();
            this.tbMin7 = new System.Windows.Forms.TextBox();
            this.tbMax7 = new System.Windows.Forms.TextBox();
            this.tbLevel17 = new System.Windows.Forms.TextBox();
            this.tbLevel27 = new System.Windows.Forms.TextBox();
            this.tbLevel37 = new System.Windows.Forms.TextBox();
            this.tbRetail7 = new System.Windows.Forms.TextBox();
            this.tbList7 = new System.Windows.Forms.TextBox();
            this.tbMin8 = new System.Windows.Forms.TextBox();
            this.tbMax8 = new System.Windows.Forms.TextBox();
            this.tbLevel18 = new System.Windows.Forms.TextBox();
            this.tbLevel28 = new System.Windows.Forms.TextBox();
            this.tbLevel38 = new System.Windows.Forms.TextBox();
            this.tbRetail8 = new System.Windows.Forms.TextBox();
            this.tbList8 = new System.Windows.Forms.TextBox();
            this.tbMin9 = new System.Windows.Forms.TextBox();
            this.tbInfinity = new System.Windows.Forms.TextBox();
            this.tbLevel19 = new System.Windows.Forms.TextBox();
            this.tbLevel29 = new System.Windows.Forms.TextBox();
            this.tbLevel39 = new System.Windows.Forms.TextBox();
            this.tbRetail9 = new System.Windows.Forms.TextBox();
            this.tbList9 = new System.Windows.Forms.TextBox();
            this.pnlError = new System.Windows.Forms.Panel();
            this.lblError = new System.Windows.Forms.Label();
            this.chartMatrix1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartMatrix2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.llZoom1 = new System.Windows.Forms.LinkLabel();
            this.llZoom2 = new System.Windows.Forms.LinkLabel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llManager = new System.Windows.Forms.LinkLabel();
            this.chkLinear = new System.Windows.Forms.CheckBox();
            this.chkUseFluidMatrix = new System.Windows.Forms.CheckBox();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlMatrix.SuspendLayout();
            this.gbMatrix.SuspendLayout();
            this.pnlError.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartMatrix1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartMatrix2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMatrix
            // 
            this.pnlMatrix.Controls.Add(this.gbMatrix);
            this.pnlMatrix.Controls.Add(this.pnlError);
            this.pnlMatrix.Controls.Add(this.chartMatrix1);
            this.pnlMatrix.Controls.Add(this.chartMatrix2);
            this.pnlMatrix.Controls.Add(this.llZoom1);
            this.pnlMatrix.Controls.Add(this.llZoom2);
            this.pnlMatrix.Location = new System.Drawing.Point(0, 0);
            this.pnlMatrix.Name = "pnlMatrix";
            this.pnlMatrix.Size = new System.Drawing.Size(900, 635);
            this.pnlMatrix.TabIndex = 0;
            // 
            // gbMatrix
            // 
            this.gbMatrix.Controls.Add(this.lblCostFrom);
            this.gbMatrix.Controls.Add(this.lblCostTo);
            this.gbMatrix.Controls.Add(this.lblMarkup);
            this.gbMatrix.Controls.Add(this.lblLevel1);
            this.gbMatrix.Controls.Add(this.lblLevel2);
            this.gbMatrix.Controls.Add(this.lblLevel3);
            this.gbMatrix.Controls.Add(this.lblRetailCap);
            this.gbMatrix.Controls.Add(this.lblListCap);
            this.gbMatrix.Controls.Add(this.tbZero);
            this.gbMatrix.Controls.Add(this.tbMax0);
            this.gbMatrix.Controls.Add(this.tbLevel10);
            this.gbMatrix.Controls.Add(this.tbLevel20);
            this.gbMatrix.Controls.Add(this.tbLevel30);
            this.gbMatrix.Controls.Add(this.tbRetail0);
            this.gbMatrix.Controls.Add(this.tbList0);
            this.gbMatrix.Controls.Add(this.tbMin1);
            this.gbMatrix.Controls.Add(this.tbMax1);
            this.gbMatrix.Controls.Add(this.tbLevel11);
            this.gbMatrix.Controls.Add(this.tbLevel21);
            this.gbMatrix.Controls.Add(this.tbLevel31);
            this.gbMatrix.Controls.Add(this.tbRetail1);
            this.gbMatrix.Controls.Add(this.tbList1);
            this.gbMatrix.Controls.Add(this.tbMin2);
            this.gbMatrix.Controls.Add(this.tbMax2);
            this.gbMatrix.Controls.Add(this.tbLevel12);
            this.gbMatrix.Controls.Add(this.tbLevel22);
            this.gbMatrix.Controls.Add(this.tbLevel32);
            this.gbMatrix.Controls.Add(this.tbRetail2);
            this.gbMatrix.Controls.Add(this.tbList2);
            this.gbMatrix.Controls.Add(this.tbMin3);
            this.gbMatrix.Controls.Add(this.tbMax3);
            this.gbMatrix.Controls.Add(this.tbLevel13);
            this.gbMatrix.Controls.Add(this.tbLevel23);
            this.gbMatrix.Controls.Add(this.tbLevel33);
            this.gbMatrix.Controls.Add(this.tbRetail3);
            this.gbMatrix.Controls.Add(this.tbList3);
            this.gbMatrix.Controls.Add(this.tbMin4);
            this.gbMatrix.Controls.Add(this.tbMax4);
            this.gbMatrix.Controls.Add(this.tbLevel14);
            this.gbMatrix.Controls.Add(this.tbLevel24);
            this.gbMatrix.Controls.Add(this.tbLevel34);
            this.gbMatrix.Controls.Add(this.tbRetail4);
            this.gbMatrix.Controls.Add(this.tbList4);
            this.gbMatrix.Controls.Add(this.tbMin5);
            this.gbMatrix.Controls.Add(this.tbMax5);
            this.gbMatrix.Controls.Add(this.tbLevel15);
            this.gbMatrix.Controls.Add(this.tbLevel25);
            this.gbMatrix.Controls.Add(this.tbLevel35);
            this.gbMatrix.Controls.Add(this.tbRetail5);
            this.gbMatrix.Controls.Add(this.tbList5);
            this.gbMatrix.Controls.Add(this.tbMin6);
            this.gbMatrix.Controls.Add(this.tbMax6);
            this.gbMatrix.Controls.Add(this.tbLevel16);
            this.gbMatrix.Controls.Add(this.tbLevel26);
            this.gbMatrix.Controls.Add(this.tbLevel36);
            this.gbMatrix.Controls.Add(this.tbRetail6);
            this.gbMatrix.Controls.Add(this.tbList6);
            this.gbMatrix.Controls.Add(this.tbMin7);
            this.gbMatrix.Controls.Add(this.tbMax7);
            this.gbMatrix.Controls.Add(this.tbLevel17);
            this.gbMatrix.Controls.Add(this.tbLevel27);
            this.gbMatrix.Controls.Add(this.tbLevel37);
            this.gbMatrix.Controls.Add(this.tbRetail7);
            this.gbMatrix.Controls.Add(this.tbList7);
            this.gbMatrix.Controls.Add(this.tbMin8);
            this.gbMatrix.Controls.Add(this.tbMax8);
            this.gbMatrix.Controls.Add(this.tbLevel18);
            this.gbMatrix.Controls.Add(this.tbLevel28);
            this.gbMatrix.Controls.Add(this.tbLevel38);
            this.gbMatrix.Controls.Add(this.tbRetail8);
            this.gbMatrix.Controls.Add(this.tbList8);
            this.gbMatrix.Controls.Add(this.tbMin9);
            this.gbMatrix.Controls.Add(this.tbInfinity);
            this.gbMatrix.Controls.Add(this.tbLevel19);
            this.gbMatrix.Controls.Add(this.tbLevel29);
            this.gbMatrix.Controls.Add(this.tbLevel39);
            this.gbMatrix.Controls.Add(this.tbRetail9);
            this.gbMatrix.Controls.Add(this.tbList9);
            this.gbMatrix.Location = new System.Drawing.Point(150, 5);
            this.gbMatrix.Name = "gbMatrix";
            this.gbMatrix.Size = new System.Drawing.Size(600, 300);
            this.gbMatrix.TabIndex = 0;
            this.gbMatrix.Text = "Markup matrix";
            // 
            // lblCostFrom
            // 
            this.lblCostFrom.Location = new System.Drawing.Point(10, 18);
            this.lblCostFrom.Name = "lblCostFrom";
            this.lblCostFrom.Size = new System.Drawing.Size(70, 18);
            this.lblCostFrom.TabIndex = 0;
            this.lblCostFrom.Text = "Cost from";
            this.lblCostFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCostTo
            // 
            this.lblCostTo.Location = new System.Drawing.Point(85, 18);
            this.lblCostTo.Name = "lblCostTo";
            this.lblCostTo.Size = new System.Drawing.Size(70, 18);
            this.lblCostTo.TabIndex = 1;
            this.lblCostTo.Text = "to";
            this.lblCostTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMarkup
            // 
            this.lblMarkup.Location = new System.Drawing.Point(170, 8);
            this.lblMarkup.Name = "lblMarkup";
            this.lblMarkup.Size = new System.Drawing.Size(370, 14);
            this.lblMarkup.TabIndex = 2;
            this.lblMarkup.Text = "Markup %";
            this.lblMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLevel1
            // 
            this.lblLevel1.Location = new System.Drawing.Point(170, 22);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(70, 16);
            this.lblLevel1.TabIndex = 3;
            this.lblLevel1.Text = "Level 1";
            this.lblLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLevel2
            // 
            this.lblLevel2.Location = new System.Drawing.Point(245, 22);
            this.lblLevel2.Name = "lblLevel2";
            this.lblLevel2.Size = new System.Drawing.Size(70, 16);
            this.lblLevel2.TabIndex = 4;
            this.lblLevel2.Text = "Level 2";
            this.lblLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLevel3
            // 
            this.lblLevel3.Location = new System.Drawing.Point(320, 22);
            this.lblLevel3.Name = "lblLevel3";
            this.lblLevel3.Size = new System.Drawing.Size(70, 16);
            this.lblLevel3.TabIndex = 5;
            this.lblLevel3.Text = "Level 3";
            this.lblLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRetailCap
            // 
            this.lblRetailCap.Location = new System.Drawing.Point(395, 22);
            this.lblRetailCap.Name = "lblRetailCap";
            this.lblRetailCap.Size = new System.Drawing.Size(70, 16);
            this.lblRetailCap.TabIndex = 6;
            this.lblRetailCap.Text = "Retail";
            this.lblRetailCap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblListCap
            // 
            this.lblListCap.Location = new System.Drawing.Point(470, 22);
            this.lblListCap.Name = "lblListCap";
            this.lblListCap.Size = new System.Drawing.Size(70, 16);
            this.lblListCap.TabIndex = 7;
            this.lblListCap.Text = "List";
            this.lblListCap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbZero
            // 
            this.tbZero.Location = new System.Drawing.Point(10, 42);
            this.tbZero.Name = "tbZero";
            this.tbZero.Size = new System.Drawing.Size(70, 20);
            this.tbZero.TabIndex = 8;
            this.tbZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZero.ReadOnly = true;
            this.tbZero.TabStop = false;
            // 
            // tbMax0
            // 
            this.tbMax0.Location = new System.Drawing.Point(85, 42);
            this.tbMax0.Name = "tbMax0";
            this.tbMax0.Size = new System.Drawing.Size(70, 20);
            this.tbMax0.TabIndex = 9;
            this.tbMax0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMax0.Enter += new System.EventHandler(this.tbMax0_Enter);
            this.tbMax0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMax0_KeyDown);
            this.tbMax0.Leave += new System.EventHandler(this.tbMax0_Leave);
            this.tbMax0.TextChanged += new System.EventHandler(this.tbMax0_TextChanged);
            // 
            // tbLevel10
            // 
            this.tbLevel10.Location = new System.Drawing.Point(170, 42);
            this.tbLevel10.Name = "tbLevel10";
            this.tbLevel10.Size = new System.Drawing.Size(70, 20);
            this.tbLevel10.TabIndex = 10;
            this.tbLevel10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel10.Enter += new System.EventHandler(this.tbLevel10_Enter);
            this.tbLevel10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel10_KeyDown);
            this.tbLevel10.Leave += new System.EventHandler(this.tbLevel10_Leave);
            this.tbLevel10.TextChanged += new System.EventHandler(this.tbLevel10_TextChanged);
            // 
            // tbLevel20
            // 
            this.tbLevel20.Location = new System.Drawing.Point(245, 42);
            this.tbLevel20.Name = "tbLevel20";
            this.tbLevel20.Size = new System.Drawing.Size(70, 20);
            this.tbLevel20.TabIndex = 11;
            this.tbLevel20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel20.Enter += new System.EventHandler(this.tbLevel20_Enter);
            this.tbLevel20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel20_KeyDown);
            this.tbLevel20.Leave += new System.EventHandler(this.tbLevel20_Leave);
            this.tbLevel20.TextChanged += new System.EventHandler(this.tbLevel20_TextChanged);
            // 
            // tbLevel30
            // 
            this.tbLevel30.Location = new System.Drawing.Point(320, 42);
            this.tbLevel30.Name = "tbLevel30";
            this.tbLevel30.Size = new System.Drawing.Size(70, 20);
            this.tbLevel30.TabIndex = 12;
            this.tbLevel30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel30.Enter += new System.EventHandler(this.tbLevel30_Enter);
            this.tbLevel30.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel30_KeyDown);
            this.tbLevel30.Leave += new System.EventHandler(this.tbLevel30_Leave);
            this.tbLevel30.TextChanged += new System.EventHandler(this.tbLevel30_TextChanged);
            // 
            // tbRetail0
            // 
            this.tbRetail0.Location = new System.Drawing.Point(395, 42);
            this.tbRetail0.Name = "tbRetail0";
            this.tbRetail0.Size = new System.Drawing.Size(70, 20);
            this.tbRetail0.TabIndex = 13;
            this.tbRetail0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail0.Enter += new System.EventHandler(this.tbRetail0_Enter);
            this.tbRetail0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail0_KeyDown);
            this.tbRetail0.Leave += new System.EventHandler(this.tbRetail0_Leave);
            this.tbRetail0.TextChanged += new System.EventHandler(this.tbRetail0_TextChanged);
            // 
            // tbList0
            // 
            this.tbList0.Location = new System.Drawing.Point(470, 42);
            this.tbList0.Name = "tbList0";
            this.tbList0.Size = new System.Drawing.Size(70, 20);
            this.tbList0.TabIndex = 14;
            this.tbList0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList0.Enter += new System.EventHandler(this.tbList0_Enter);
            this.tbList0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList0_KeyDown);
            this.tbList0.Leave += new System.EventHandler(this.tbList0_Leave);
            this.tbList0.TextChanged += new System.EventHandler(this.tbList0_TextChanged);
            // 
            // tbMin1
            // 
            this.tbMin1.Location = new System.Drawing.Point(10, 67);
            this.tbMin1.Name = "tbMin1";
            this.tbMin1.Size = new System.Drawing.Size(70, 20);
            this.tbMin1.TabIndex = 15;
            this.tbMin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMin1.Enter += new System.EventHandler(this.tbMin1_Enter);
            this.tbMin1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMin1_KeyDown);
            this.tbMin1.Leave += new System.EventHandler(this.tbMin1_Leave);
            this.tbMin1.TextChanged += new System.EventHandler(this.tbMin1_TextChanged);
            // 
            // tbMax1
            // 
            this.tbMax1.Location = new System.Drawing.Point(85, 67);
            this.tbMax1.Name = "tbMax1";
            this.tbMax1.Size = new System.Drawing.Size(70, 20);
            this.tbMax1.TabIndex = 16;
            this.tbMax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMax1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMax1_KeyDown);
            this.tbMax1.Leave += new System.EventHandler(this.tbMax1_Leave);
            this.tbMax1.TextChanged += new System.EventHandler(this.tbMax1_TextChanged);
            this.tbMax1.Enter += new System.EventHandler(this.tbMax1_Enter);
            // 
            // tbLevel11
            // 
            this.tbLevel11.Location = new System.Drawing.Point(170, 67);
            this.tbLevel11.Name = "tbLevel11";
            this.tbLevel11.Size = new System.Drawing.Size(70, 20);
            this.tbLevel11.TabIndex = 17;
            this.tbLevel11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel11.Enter += new System.EventHandler(this.tbLevel11_Enter);
            this.tbLevel11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel11_KeyDown);
            this.tbLevel11.Leave += new System.EventHandler(this.tbLevel11_Leave);
            this.tbLevel11.TextChanged += new System.EventHandler(this.tbLevel11_TextChanged);
            // 
            // tbLevel21
            // 
            this.tbLevel21.Location = new System.Drawing.Point(245, 67);
            this.tbLevel21.Name = "tbLevel21";
            this.tbLevel21.Size = new System.Drawing.Size(70, 20);
            this.tbLevel21.TabIndex = 18;
            this.tbLevel21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel21.Enter += new System.EventHandler(this.tbLevel21_Enter);
            this.tbLevel21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel21_KeyDown);
            this.tbLevel21.Leave += new System.EventHandler(this.tbLevel21_Leave);
            this.tbLevel21.TextChanged += new System.EventHandler(this.tbLevel21_TextChanged);
            // 
            // tbLevel31
            // 
            this.tbLevel31.Location = new System.Drawing.Point(320, 67);
            this.tbLevel31.Name = "tbLevel31";
            this.tbLevel31.Size = new System.Drawing.Size(70, 20);
            this.tbLevel31.TabIndex = 19;
            this.tbLevel31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel31.Enter += new System.EventHandler(this.tbLevel31_Enter);
            this.tbLevel31.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel31_KeyDown);
            this.tbLevel31.Leave += new System.EventHandler(this.tbLevel31_Leave);
            this.tbLevel31.TextChanged += new System.EventHandler(this.tbLevel31_TextChanged);
            // 
            // tbRetail1
            // 
            this.tbRetail1.Location = new System.Drawing.Point(395, 67);
            this.tbRetail1.Name = "tbRetail1";
            this.tbRetail1.Size = new System.Drawing.Size(70, 20);
            this.tbRetail1.TabIndex = 20;
            this.tbRetail1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail1.Enter += new System.EventHandler(this.tbRetail1_Enter);
            this.tbRetail1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail1_KeyDown);
            this.tbRetail1.Leave += new System.EventHandler(this.tbRetail1_Leave);
            this.tbRetail1.TextChanged += new System.EventHandler(this.tbRetail1_TextChanged);
            // 
            // tbList1
            // 
            this.tbList1.Location = new System.Drawing.Point(470, 67);
            this.tbList1.Name = "tbList1";
            this.tbList1.Size = new System.Drawing.Size(70, 20);
            this.tbList1.TabIndex = 21;
            this.tbList1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList1.Enter += new System.EventHandler(this.tbList1_Enter);
            this.tbList1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList1_KeyDown);
            this.tbList1.Leave += new System.EventHandler(this.tbList1_Leave);
            this.tbList1.TextChanged += new System.EventHandler(this.tbList1_TextChanged);
            // 
            // tbMin2
            // 
            this.tbMin2.Location = new System.Drawing.Point(10, 92);
            this.tbMin2.Name = "tbMin2";
            this.tbMin2.Size = new System.Drawing.Size(70, 20);
            this.tbMin2.TabIndex = 22;
            this.tbMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMin2.Enter += new System.EventHandler(this.tbMin2_Enter);
            this.tbMin2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMin2_KeyDown);
            this.tbMin2.Leave += new System.EventHandler(this.tbMin2_Leave);
            this.tbMin2.TextChanged += new System.EventHandler(this.tbMin2_TextChanged);
            // 
            // tbMax2
            // 
            this.tbMax2.Location = new System.Drawing.Point(85, 92);
            this.tbMax2.Name = "tbMax2";
            this.tbMax2.Size = new System.Drawing.Size(70, 20);
            this.tbMax2.TabIndex = 23;
            this.tbMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMax2.Enter += new System.EventHandler(this.tbMax2_Enter);
            this.tbMax2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMax2_KeyDown);
            this.tbMax2.Leave += new System.EventHandler(this.tbMax2_Leave);
            this.tbMax2.TextChanged += new System.EventHandler(this.tbMax2_TextChanged);
            // 
            // tbLevel12
            // 
            this.tbLevel12.Location = new System.Drawing.Point(170, 92);
            this.tbLevel12.Name = "tbLevel12";
            this.tbLevel12.Size = new System.Drawing.Size(70, 20);
            this.tbLevel12.TabIndex = 24;
            this.tbLevel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel12.Enter += new System.EventHandler(this.tbLevel12_Enter);
            this.tbLevel12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel12_KeyDown);
            this.tbLevel12.Leave += new System.EventHandler(this.tbLevel12_Leave);
            this.tbLevel12.TextChanged += new System.EventHandler(this.tbLevel12_TextChanged);
            // 
            // tbLevel22
            // 
            this.tbLevel22.Location = new System.Drawing.Point(245, 92);
            this.tbLevel22.Name = "tbLevel22";
            this.tbLevel22.Size = new System.Drawing.Size(70, 20);
            this.tbLevel22.TabIndex = 25;
            this.tbLevel22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel22.Enter += new System.EventHandler(this.tbLevel22_Enter);
            this.tbLevel22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel22_KeyDown);
            this.tbLevel22.Leave += new System.EventHandler(this.tbLevel22_Leave);
            this.tbLevel22.TextChanged += new System.EventHandler(this.tbLevel22_TextChanged);
            // 
            // tbLevel32
            // 
            this.tbLevel32.Location = new System.Drawing.Point(320, 92);
            this.tbLevel32.Name = "tbLevel32";
            this.tbLevel32.Size = new System.Drawing.Size(70, 20);
            this.tbLevel32.TabIndex = 26;
            this.tbLevel32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel32.Enter += new System.EventHandler(this.tbLevel32_Enter);
            this.tbLevel32.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel32_KeyDown);
            this.tbLevel32.Leave += new System.EventHandler(this.tbLevel32_Leave);
            this.tbLevel32.TextChanged += new System.EventHandler(this.tbLevel32_TextChanged);
            // 
            // tbRetail2
            // 
            this.tbRetail2.Location = new System.Drawing.Point(395, 92);
            this.tbRetail2.Name = "tbRetail2";
            this.tbRetail2.Size = new System.Drawing.Size(70, 20);
            this.tbRetail2.TabIndex = 27;
            this.tbRetail2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail2.Enter += new System.EventHandler(this.tbRetail2_Enter);
            this.tbRetail2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail2_KeyDown);
            this.tbRetail2.Leave += new System.EventHandler(this.tbRetail2_Leave);
            this.tbRetail2.TextChanged += new System.EventHandler(this.tbRetail2_TextChanged);
            // 
            // tbList2
            // 
            this.tbList2.Location = new System.Drawing.Point(470, 92);
            this.tbList2.Name = "tbList2";
            this.tbList2.Size = new System.Drawing.Size(70, 20);
            this.tbList2.TabIndex = 28;
            this.tbList2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList2.Enter += new System.EventHandler(this.tbList2_Enter);
            this.tbList2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList2_KeyDown);
            this.tbList2.Leave += new System.EventHandler(this.tbList2_Leave);
            this.tbList2.TextChanged += new System.EventHandler(this.tbList2_TextChanged);
            // 
            // tbMin3
            // 
            this.tbMin3.Location = new System.Drawing.Point(10, 117);
            this.tbMin3.Name = "tbMin3";
            this.tbMin3.Size = new System.Drawing.Size(70, 20);
            this.tbMin3.TabIndex = 29;
            this.tbMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMin3.Enter += new System.EventHandler(this.tbMin3_Enter);
            this.tbMin3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMin3_KeyDown);
            this.tbMin3.Leave += new System.EventHandler(this.tbMin3_Leave);
            this.tbMin3.TextChanged += new System.EventHandler(this.tbMin3_TextChanged);
            // 
            // tbMax3
            // 
            this.tbMax3.Location = new System.Drawing.Point(85, 117);
            this.tbMax3.Name = "tbMax3";
            this.tbMax3.Size = new System.Drawing.Size(70, 20);
            this.tbMax3.TabIndex = 30;
            this.tbMax3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMax3.Enter += new System.EventHandler(this.tbMax3_Enter);
            this.tbMax3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMax3_KeyDown);
            this.tbMax3.Leave += new System.EventHandler(this.tbMax3_Leave);
            this.tbMax3.TextChanged += new System.EventHandler(this.tbMax3_TextChanged);
            // 
            // tbLevel13
            // 
            this.tbLevel13.Location = new System.Drawing.Point(170, 117);
            this.tbLevel13.Name = "tbLevel13";
            this.tbLevel13.Size = new System.Drawing.Size(70, 20);
            this.tbLevel13.TabIndex = 31;
            this.tbLevel13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel13.Enter += new System.EventHandler(this.tbLevel13_Enter);
            this.tbLevel13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel13_KeyDown);
            this.tbLevel13.Leave += new System.EventHandler(this.tbLevel13_Leave);
            this.tbLevel13.TextChanged += new System.EventHandler(this.tbLevel13_TextChanged);
            // 
            // tbLevel23
            // 
            this.tbLevel23.Location = new System.Drawing.Point(245, 117);
            this.tbLevel23.Name = "tbLevel23";
            this.tbLevel23.Size = new System.Drawing.Size(70, 20);
            this.tbLevel23.TabIndex = 32;
            this.tbLevel23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel23.Enter += new System.EventHandler(this.tbLevel23_Enter);
            this.tbLevel23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel23_KeyDown);
            this.tbLevel23.Leave += new System.EventHandler(this.tbLevel23_Leave);
            this.tbLevel23.TextChanged += new System.EventHandler(this.tbLevel23_TextChanged);
            // 
            // tbLevel33
            // 
            this.tbLevel33.Location = new System.Drawing.Point(320, 117);
            this.tbLevel33.Name = "tbLevel33";
            this.tbLevel33.Size = new System.Drawing.Size(70, 20);
            this.tbLevel33.TabIndex = 33;
            this.tbLevel33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel33.Enter += new System.EventHandler(this.tbLevel33_Enter);
            this.tbLevel33.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel33_KeyDown);
            this.tbLevel33.Leave += new System.EventHandler(this.tbLevel33_Leave);
            this.tbLevel33.TextChanged += new System.EventHandler(this.tbLevel33_TextChanged);
            // 
            // tbRetail3
            // 
            this.tbRetail3.Location = new System.Drawing.Point(395, 117);
            this.tbRetail3.Name = "tbRetail3";
            this.tbRetail3.Size = new System.Drawing.Size(70, 20);
            this.tbRetail3.TabIndex = 34;
            this.tbRetail3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail3.Enter += new System.EventHandler(this.tbRetail3_Enter);
            this.tbRetail3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail3_KeyDown);
            this.tbRetail3.Leave += new System.EventHandler(this.tbRetail3_Leave);
            this.tbRetail3.TextChanged += new System.EventHandler(this.tbRetail3_TextChanged);
            // 
            // tbList3
            // 
            this.tbList3.Location = new System.Drawing.Point(470, 117);
            this.tbList3.Name = "tbList3";
            this.tbList3.Size = new System.Drawing.Size(70, 20);
            this.tbList3.TabIndex = 35;
            this.tbList3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList3.Enter += new System.EventHandler(this.tbList3_Enter);
            this.tbList3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList3_KeyDown);
            this.tbList3.Leave += new System.EventHandler(this.tbList3_Leave);
            this.tbList3.TextChanged += new System.EventHandler(this.tbList3_TextChanged);
            // 
            // tbMin4
            // 
            this.tbMin4.Location = new System.Drawing.Point(10, 142);
            this.tbMin4.Name = "tbMin4";
            this.tbMin4.Size = new System.Drawing.Size(70, 20);
            this.tbMin4.TabIndex = 36;
            this.tbMin4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMin4.Enter += new System.EventHandler(this.tbMin4_Enter);
            this.tbMin4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMin4_KeyDown);
            this.tbMin4.Leave += new System.EventHandler(this.tbMin4_Leave);
            this.tbMin4.TextChanged += new System.EventHandler(this.tbMin4_TextChanged);
            // 
            // tbMax4
            // 
            this.tbMax4.Location = new System.Drawing.Point(85, 142);
            this.tbMax4.Name = "tbMax4";
            this.tbMax4.Size = new System.Drawing.Size(70, 20);
            this.tbMax4.TabIndex = 37;
            this.tbMax4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMax4.Enter += new System.EventHandler(this.tbMax4_Enter);
            this.tbMax4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMax4_KeyDown);
            this.tbMax4.Leave += new System.EventHandler(this.tbMax4_Leave);
            this.tbMax4.TextChanged += new System.EventHandler(this.tbMax4_TextChanged);
            // 
            // tbLevel14
            // 
            this.tbLevel14.Location = new System.Drawing.Point(170, 142);
            this.tbLevel14.Name = "tbLevel14";
            this.tbLevel14.Size = new System.Drawing.Size(70, 20);
            this.tbLevel14.TabIndex = 38;
            this.tbLevel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel14.Enter += new System.EventHandler(this.tbLevel14_Enter);
            this.tbLevel14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel14_KeyDown);
            this.tbLevel14.Leave += new System.EventHandler(this.tbLevel14_Leave);
            this.tbLevel14.TextChanged += new System.EventHandler(this.tbLevel14_TextChanged);
            // 
            // tbLevel24
            // 
            this.tbLevel24.Location = new System.Drawing.Point(245, 142);
            this.tbLevel24.Name = "tbLevel24";
            this.tbLevel24.Size = new System.Drawing.Size(70, 20);
            this.tbLevel24.TabIndex = 39;
            this.tbLevel24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel24.Enter += new System.EventHandler(this.tbLevel24_Enter);
            this.tbLevel24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel24_KeyDown);
            this.tbLevel24.Leave += new System.EventHandler(this.tbLevel24_Leave);
            this.tbLevel24.TextChanged += new System.EventHandler(this.tbLevel24_TextChanged);
            // 
            // tbLevel34
            // 
            this.tbLevel34.Location = new System.Drawing.Point(320, 142);
            this.tbLevel34.Name = "tbLevel34";
            this.tbLevel34.Size = new System.Drawing.Size(70, 20);
            this.tbLevel34.TabIndex = 40;
            this.tbLevel34.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel34.Enter += new System.EventHandler(this.tbLevel34_Enter);
            this.tbLevel34.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel34_KeyDown);
            this.tbLevel34.Leave += new System.EventHandler(this.tbLevel34_Leave);
            this.tbLevel34.TextChanged += new System.EventHandler(this.tbLevel34_TextChanged);
            // 
            // tbRetail4
            // 
            this.tbRetail4.Location = new System.Drawing.Point(395, 142);
            this.tbRetail4.Name = "tbRetail4";
            this.tbRetail4.Size = new System.Drawing.Size(70, 20);
            this.tbRetail4.TabIndex = 41;
            this.tbRetail4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail4.Enter += new System.EventHandler(this.tbRetail4_Enter);
            this.tbRetail4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail4_KeyDown);
            this.tbRetail4.Leave += new System.EventHandler(this.tbRetail4_Leave);
            this.tbRetail4.TextChanged += new System.EventHandler(this.tbRetail4_TextChanged);
            // 
            // tbList4
            // 
            this.tbList4.Location = new System.Drawing.Point(470, 142);
            this.tbList4.Name = "tbList4";
            this.tbList4.Size = new System.Drawing.Size(70, 20);
            this.tbList4.TabIndex = 42;
            this.tbList4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList4.Enter += new System.EventHandler(this.tbList4_Enter);
            this.tbList4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList4_KeyDown);
            this.tbList4.Leave += new System.EventHandler(this.tbList4_Leave);
            this.tbList4.TextChanged += new System.EventHandler(this.tbList4_TextChanged);
            // 
            // tbMin5
            // 
            this.tbMin5.Location = new System.Drawing.Point(10, 167);
            this.tbMin5.Name = "tbMin5";
            this.tbMin5.Size = new System.Drawing.Size(70, 20);
            this.tbMin5.TabIndex = 43;
            this.tbMin5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMin5.Enter += new System.EventHandler(this.tbMin5_Enter);
            this.tbMin5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMin5_KeyDown);
            this.tbMin5.Leave += new System.EventHandler(this.tbMin5_Leave);
            this.tbMin5.TextChanged += new System.EventHandler(this.tbMin5_TextChanged);
            // 
            // tbMax5
            // 
            this.tbMax5.Location = new System.Drawing.Point(85, 167);
            this.tbMax5.Name = "tbMax5";
            this.tbMax5.Size = new System.Drawing.Size(70, 20);
            this.tbMax5.TabIndex = 44;
            this.tbMax5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMax5.Enter += new System.EventHandler(this.tbMax5_Enter);
            this.tbMax5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMax5_KeyDown);
            this.tbMax5.Leave += new System.EventHandler(this.tbMax5_Leave);
            this.tbMax5.TextChanged += new System.EventHandler(this.tbMax5_TextChanged);
            // 
            // tbLevel15
            // 
            this.tbLevel15.Location = new System.Drawing.Point(170, 167);
            this.tbLevel15.Name = "tbLevel15";
            this.tbLevel15.Size = new System.Drawing.Size(70, 20);
            this.tbLevel15.TabIndex = 45;
            this.tbLevel15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel15.Enter += new System.EventHandler(this.tbLevel15_Enter);
            this.tbLevel15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel15_KeyDown);
            this.tbLevel15.Leave += new System.EventHandler(this.tbLevel15_Leave);
            this.tbLevel15.TextChanged += new System.EventHandler(this.tbLevel15_TextChanged);
            // 
            // tbLevel25
            // 
            this.tbLevel25.Location = new System.Drawing.Point(245, 167);
            this.tbLevel25.Name = "tbLevel25";
            this.tbLevel25.Size = new System.Drawing.Size(70, 20);
            this.tbLevel25.TabIndex = 46;
            this.tbLevel25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel25.Enter += new System.EventHandler(this.tbLevel25_Enter);
            this.tbLevel25.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel25_KeyDown);
            this.tbLevel25.Leave += new System.EventHandler(this.tbLevel25_Leave);
            this.tbLevel25.TextChanged += new System.EventHandler(this.tbLevel25_TextChanged);
            // 
            // tbLevel35
            // 
            this.tbLevel35.Location = new System.Drawing.Point(320, 167);
            this.tbLevel35.Name = "tbLevel35";
            this.tbLevel35.Size = new System.Drawing.Size(70, 20);
            this.tbLevel35.TabIndex = 47;
            this.tbLevel35.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel35.Enter += new System.EventHandler(this.tbLevel35_Enter);
            this.tbLevel35.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel35_KeyDown);
            this.tbLevel35.Leave += new System.EventHandler(this.tbLevel35_Leave);
            this.tbLevel35.TextChanged += new System.EventHandler(this.tbLevel35_TextChanged);
            // 
            // tbRetail5
            // 
            this.tbRetail5.Location = new System.Drawing.Point(395, 167);
            this.tbRetail5.Name = "tbRetail5";
            this.tbRetail5.Size = new System.Drawing.Size(70, 20);
            this.tbRetail5.TabIndex = 48;
            this.tbRetail5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail5.Enter += new System.EventHandler(this.tbRetail5_Enter);
            this.tbRetail5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail5_KeyDown);
            this.tbRetail5.Leave += new System.EventHandler(this.tbRetail5_Leave);
            this.tbRetail5.TextChanged += new System.EventHandler(this.tbRetail5_TextChanged);
            // 
            // tbList5
            // 
            this.tbList5.Location = new System.Drawing.Point(470, 167);
            this.tbList5.Name = "tbList5";
            this.tbList5.Size = new System.Drawing.Size(70, 20);
            this.tbList5.TabIndex = 49;
            this.tbList5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList5.Enter += new System.EventHandler(this.tbList5_Enter);
            this.tbList5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList5_KeyDown);
            this.tbList5.Leave += new System.EventHandler(this.tbList5_Leave);
            this.tbList5.TextChanged += new System.EventHandler(this.tbList5_TextChanged);
            // 
            // tbMin6
            // 
            this.tbMin6.Location = new System.Drawing.Point(10, 192);
            this.tbMin6.Name = "tbMin6";
            this.tbMin6.Size = new System.Drawing.Size(70, 20);
            this.tbMin6.TabIndex = 50;
            this.tbMin6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMin6.Enter += new System.EventHandler(this.tbMin6_Enter);
            this.tbMin6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMin6_KeyDown);
            this.tbMin6.Leave += new System.EventHandler(this.tbMin6_Leave);
            this.tbMin6.TextChanged += new System.EventHandler(this.tbMin6_TextChanged);
            // 
            // tbMax6
            // 
            this.tbMax6.Location = new System.Drawing.Point(85, 192);
            this.tbMax6.Name = "tbMax6";
            this.tbMax6.Size = new System.Drawing.Size(70, 20);
            this.tbMax6.TabIndex = 51;
            this.tbMax6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMax6.Enter += new System.EventHandler(this.tbMax6_Enter);
            this.tbMax6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMax6_KeyDown);
            this.tbMax6.Leave += new System.EventHandler(this.tbMax6_Leave);
            this.tbMax6.TextChanged += new System.EventHandler(this.tbMax6_TextChanged);
            // 
            // tbLevel16
            // 
            this.tbLevel16.Location = new System.Drawing.Point(170, 192);
            this.tbLevel16.Name = "tbLevel16";
            this.tbLevel16.Size = new System.Drawing.Size(70, 20);
            this.tbLevel16.TabIndex = 52;
            this.tbLevel16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel16.Enter += new System.EventHandler(this.tbLevel16_Enter);
            this.tbLevel16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel16_KeyDown);
            this.tbLevel16.Leave += new System.EventHandler(this.tbLevel16_Leave);
            this.tbLevel16.TextChanged += new System.EventHandler(this.tbLevel16_TextChanged);
            // 
            // tbLevel26
            // 
            this.tbLevel26.Location = new System.Drawing.Point(245, 192);
            this.tbLevel26.Name = "tbLevel26";
            this.tbLevel26.Size = new System.Drawing.Size(70, 20);
            this.tbLevel26.TabIndex = 53;
            this.tbLevel26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel26.Enter += new System.EventHandler(this.tbLevel26_Enter);
            this.tbLevel26.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel26_KeyDown);
            this.tbLevel26.Leave += new System.EventHandler(this.tbLevel26_Leave);
            this.tbLevel26.TextChanged += new System.EventHandler(this.tbLevel26_TextChanged);
            // 
            // tbLevel36
            // 
            this.tbLevel36.Location = new System.Drawing.Point(320, 192);
            this.tbLevel36.Name = "tbLevel36";
            this.tbLevel36.Size = new System.Drawing.Size(70, 20);
            this.tbLevel36.TabIndex = 54;
            this.tbLevel36.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel36.Enter += new System.EventHandler(this.tbLevel36_Enter);
            this.tbLevel36.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel36_KeyDown);
            this.tbLevel36.Leave += new System.EventHandler(this.tbLevel36_Leave);
            this.tbLevel36.TextChanged += new System.EventHandler(this.tbLevel36_TextChanged);
            // 
            // tbRetail6
            // 
            this.tbRetail6.Location = new System.Drawing.Point(395, 192);
            this.tbRetail6.Name = "tbRetail6";
            this.tbRetail6.Size = new System.Drawing.Size(70, 20);
            this.tbRetail6.TabIndex = 55;
            this.tbRetail6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail6.Enter += new System.EventHandler(this.tbRetail6_Enter);
            this.tbRetail6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail6_KeyDown);
            this.tbRetail6.Leave += new System.EventHandler(this.tbRetail6_Leave);
            this.tbRetail6.TextChanged += new System.EventHandler(this.tbRetail6_TextChanged);
            // 
            // tbList6
            // 
            this.tbList6.Location = new System.Drawing.Point(470, 192);
            this.tbList6.Name = "tbList6";
            this.tbList6.Size = new System.Drawing.Size(70, 20);
            this.tbList6.TabIndex = 56;
            this.tbList6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList6.Enter += new System.EventHandler(this.tbList6_Enter);
            this.tbList6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList6_KeyDown);
            this.tbList6.Leave += new System.EventHandler(this.tbList6_Leave);
            this.tbList6.TextChanged += new System.EventHandler(this.tbList6_TextChanged);
            // 
            // tbMin7
            // 
            this.tbMin7.Location = new System.Drawing.Point(10, 217);
            this.tbMin7.Name = "tbMin7";
            this.tbMin7.Size = new System.Drawing.Size(70, 20);
            this.tbMin7.TabIndex = 57;
            this.tbMin7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMin7.Enter += new System.EventHandler(this.tbMin7_Enter);
            this.tbMin7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMin7_KeyDown);
            this.tbMin7.Leave += new System.EventHandler(this.tbMin7_Leave);
            this.tbMin7.TextChanged += new System.EventHandler(this.tbMin7_TextChanged);
            // 
            // tbMax7
            // 
            this.tbMax7.Location = new System.Drawing.Point(85, 217);
            this.tbMax7.Name = "tbMax7";
            this.tbMax7.Size = new System.Drawing.Size(70, 20);
            this.tbMax7.TabIndex = 58;
            this.tbMax7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMax7.Enter += new System.EventHandler(this.tbMax7_Enter);
            this.tbMax7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMax7_KeyDown);
            this.tbMax7.Leave += new System.EventHandler(this.tbMax7_Leave);
            this.tbMax7.TextChanged += new System.EventHandler(this.tbMax7_TextChanged);
            // 
            // tbLevel17
            // 
            this.tbLevel17.Location = new System.Drawing.Point(170, 217);
            this.tbLevel17.Name = "tbLevel17";
            this.tbLevel17.Size = new System.Drawing.Size(70, 20);
            this.tbLevel17.TabIndex = 59;
            this.tbLevel17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel17.Enter += new System.EventHandler(this.tbLevel17_Enter);
            this.tbLevel17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel17_KeyDown);
            this.tbLevel17.Leave += new System.EventHandler(this.tbLevel17_Leave);
            this.tbLevel17.TextChanged += new System.EventHandler(this.tbLevel17_TextChanged);
            // 
            // tbLevel27
            // 
            this.tbLevel27.Location = new System.Drawing.Point(245, 217);
            this.tbLevel27.Name = "tbLevel27";
            this.tbLevel27.Size = new System.Drawing.Size(70, 20);
            this.tbLevel27.TabIndex = 60;
            this.tbLevel27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel27.Enter += new System.EventHandler(this.tbLevel27_Enter);
            this.tbLevel27.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel27_KeyDown);
            this.tbLevel27.Leave += new System.EventHandler(this.tbLevel27_Leave);
            this.tbLevel27.TextChanged += new System.EventHandler(this.tbLevel27_TextChanged);
            // 
            // tbLevel37
            // 
            this.tbLevel37.Location = new System.Drawing.Point(320, 217);
            this.tbLevel37.Name = "tbLevel37";
            this.tbLevel37.Size = new System.Drawing.Size(70, 20);
            this.tbLevel37.TabIndex = 61;
            this.tbLevel37.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel37.Enter += new System.EventHandler(this.tbLevel37_Enter);
            this.tbLevel37.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel37_KeyDown);
            this.tbLevel37.Leave += new System.EventHandler(this.tbLevel37_Leave);
            this.tbLevel37.TextChanged += new System.EventHandler(this.tbLevel37_TextChanged);
            // 
            // tbRetail7
            // 
            this.tbRetail7.Location = new System.Drawing.Point(395, 217);
            this.tbRetail7.Name = "tbRetail7";
            this.tbRetail7.Size = new System.Drawing.Size(70, 20);
            this.tbRetail7.TabIndex = 62;
            this.tbRetail7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail7.Enter += new System.EventHandler(this.tbRetail7_Enter);
            this.tbRetail7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail7_KeyDown);
            this.tbRetail7.Leave += new System.EventHandler(this.tbRetail7_Leave);
            this.tbRetail7.TextChanged += new System.EventHandler(this.tbRetail7_TextChanged);
            // 
            // tbList7
            // 
            this.tbList7.Location = new System.Drawing.Point(470, 217);
            this.tbList7.Name = "tbList7";
            this.tbList7.Size = new System.Drawing.Size(70, 20);
            this.tbList7.TabIndex = 63;
            this.tbList7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList7.Enter += new System.EventHandler(this.tbList7_Enter);
            this.tbList7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList7_KeyDown);
            this.tbList7.Leave += new System.EventHandler(this.tbList7_Leave);
            this.tbList7.TextChanged += new System.EventHandler(this.tbList7_TextChanged);
            // 
            // tbMin8
            // 
            this.tbMin8.Location = new System.Drawing.Point(10, 242);
            this.tbMin8.Name = "tbMin8";
            this.tbMin8.Size = new System.Drawing.Size(70, 20);
            this.tbMin8.TabIndex = 64;
            this.tbMin8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMin8.Enter += new System.EventHandler(this.tbMin8_Enter);
            this.tbMin8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMin8_KeyDown);
            this.tbMin8.Leave += new System.EventHandler(this.tbMin8_Leave);
            this.tbMin8.TextChanged += new System.EventHandler(this.tbMin8_TextChanged);
            // 
            // tbMax8
            // 
            this.tbMax8.Location = new System.Drawing.Point(85, 242);
            this.tbMax8.Name = "tbMax8";
            this.tbMax8.Size = new System.Drawing.Size(70, 20);
            this.tbMax8.TabIndex = 65;
            this.tbMax8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMax8.Enter += new System.EventHandler(this.tbMax8_Enter);
            this.tbMax8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMax8_KeyDown);
            this.tbMax8.Leave += new System.EventHandler(this.tbMax8_Leave);
            this.tbMax8.TextChanged += new System.EventHandler(this.tbMax8_TextChanged);
            // 
            // tbLevel18
            // 
            this.tbLevel18.Location = new System.Drawing.Point(170, 242);
            this.tbLevel18.Name = "tbLevel18";
            this.tbLevel18.Size = new System.Drawing.Size(70, 20);
            this.tbLevel18.TabIndex = 66;
            this.tbLevel18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel18.Enter += new System.EventHandler(this.tbLevel18_Enter);
            this.tbLevel18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel18_KeyDown);
            this.tbLevel18.Leave += new System.EventHandler(this.tbLevel18_Leave);
            this.tbLevel18.TextChanged += new System.EventHandler(this.tbLevel18_TextChanged);
            // 
            // tbLevel28
            // 
            this.tbLevel28.Location = new System.Drawing.Point(245, 242);
            this.tbLevel28.Name = "tbLevel28";
            this.tbLevel28.Size = new System.Drawing.Size(70, 20);
            this.tbLevel28.TabIndex = 67;
            this.tbLevel28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel28.Enter += new System.EventHandler(this.tbLevel28_Enter);
            this.tbLevel28.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel28_KeyDown);
            this.tbLevel28.Leave += new System.EventHandler(this.tbLevel28_Leave);
            this.tbLevel28.TextChanged += new System.EventHandler(this.tbLevel28_TextChanged);
            // 
            // tbLevel38
            // 
            this.tbLevel38.Location = new System.Drawing.Point(320, 242);
            this.tbLevel38.Name = "tbLevel38";
            this.tbLevel38.Size = new System.Drawing.Size(70, 20);
            this.tbLevel38.TabIndex = 68;
            this.tbLevel38.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel38.Enter += new System.EventHandler(this.tbLevel38_Enter);
            this.tbLevel38.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel38_KeyDown);
            this.tbLevel38.Leave += new System.EventHandler(this.tbLevel38_Leave);
            this.tbLevel38.TextChanged += new System.EventHandler(this.tbLevel38_TextChanged);
            // 
            // tbRetail8
            // 
            this.tbRetail8.Location = new System.Drawing.Point(395, 242);
            this.tbRetail8.Name = "tbRetail8";
            this.tbRetail8.Size = new System.Drawing.Size(70, 20);
            this.tbRetail8.TabIndex = 69;
            this.tbRetail8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail8.Enter += new System.EventHandler(this.tbRetail8_Enter);
            this.tbRetail8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail8_KeyDown);
            this.tbRetail8.Leave += new System.EventHandler(this.tbRetail8_Leave);
            this.tbRetail8.TextChanged += new System.EventHandler(this.tbRetail8_TextChanged);
            // 
            // tbList8
            // 
            this.tbList8.Location = new System.Drawing.Point(470, 242);
            this.tbList8.Name = "tbList8";
            this.tbList8.Size = new System.Drawing.Size(70, 20);
            this.tbList8.TabIndex = 70;
            this.tbList8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList8.Enter += new System.EventHandler(this.tbList8_Enter);
            this.tbList8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList8_KeyDown);
            this.tbList8.Leave += new System.EventHandler(this.tbList8_Leave);
            this.tbList8.TextChanged += new System.EventHandler(this.tbList8_TextChanged);
            // 
            // tbMin9
            // 
            this.tbMin9.Location = new System.Drawing.Point(10, 267);
            this.tbMin9.Name = "tbMin9";
            this.tbMin9.Size = new System.Drawing.Size(70, 20);
            this.tbMin9.TabIndex = 71;
            this.tbMin9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMin9.Enter += new System.EventHandler(this.tbMin9_Enter);
            this.tbMin9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMin9_KeyDown);
            this.tbMin9.Leave += new System.EventHandler(this.tbMin9_Leave);
            this.tbMin9.TextChanged += new System.EventHandler(this.tbMin9_TextChanged);
            // 
            // tbInfinity
            // 
            this.tbInfinity.Location = new System.Drawing.Point(85, 267);
            this.tbInfinity.Name = "tbInfinity";
            this.tbInfinity.Size = new System.Drawing.Size(70, 20);
            this.tbInfinity.TabIndex = 72;
            this.tbInfinity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbInfinity.ReadOnly = true;
            this.tbInfinity.TabStop = false;
            // 
            // tbLevel19
            // 
            this.tbLevel19.Location = new System.Drawing.Point(170, 267);
            this.tbLevel19.Name = "tbLevel19";
            this.tbLevel19.Size = new System.Drawing.Size(70, 20);
            this.tbLevel19.TabIndex = 73;
            this.tbLevel19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel19.Enter += new System.EventHandler(this.tbLevel19_Enter);
            this.tbLevel19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel19_KeyDown);
            this.tbLevel19.Leave += new System.EventHandler(this.tbLevel19_Leave);
            this.tbLevel19.TextChanged += new System.EventHandler(this.tbLevel19_TextChanged);
            // 
            // tbLevel29
            // 
            this.tbLevel29.Location = new System.Drawing.Point(245, 267);
            this.tbLevel29.Name = "tbLevel29";
            this.tbLevel29.Size = new System.Drawing.Size(70, 20);
            this.tbLevel29.TabIndex = 74;
            this.tbLevel29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel29.Enter += new System.EventHandler(this.tbLevel29_Enter);
            this.tbLevel29.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel29_KeyDown);
            this.tbLevel29.Leave += new System.EventHandler(this.tbLevel29_Leave);
            this.tbLevel29.TextChanged += new System.EventHandler(this.tbLevel29_TextChanged);
            // 
            // tbLevel39
            // 
            this.tbLevel39.Location = new System.Drawing.Point(320, 267);
            this.tbLevel39.Name = "tbLevel39";
            this.tbLevel39.Size = new System.Drawing.Size(70, 20);
            this.tbLevel39.TabIndex = 75;
            this.tbLevel39.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel39.Enter += new System.EventHandler(this.tbLevel39_Enter);
            this.tbLevel39.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel39_KeyDown);
            this.tbLevel39.Leave += new System.EventHandler(this.tbLevel39_Leave);
            this.tbLevel39.TextChanged += new System.EventHandler(this.tbLevel39_TextChanged);
            // 
            // tbRetail9
            // 
            this.tbRetail9.Location = new System.Drawing.Point(395, 267);
            this.tbRetail9.Name = "tbRetail9";
            this.tbRetail9.Size = new System.Drawing.Size(70, 20);
            this.tbRetail9.TabIndex = 76;
            this.tbRetail9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail9.Enter += new System.EventHandler(this.tbRetail9_Enter);
            this.tbRetail9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail9_KeyDown);
            this.tbRetail9.Leave += new System.EventHandler(this.tbRetail9_Leave);
            this.tbRetail9.TextChanged += new System.EventHandler(this.tbRetail9_TextChanged);
            // 
            // tbList9
            // 
            this.tbList9.Location = new System.Drawing.Point(470, 267);
            this.tbList9.Name = "tbList9";
            this.tbList9.Size = new System.Drawing.Size(70, 20);
            this.tbList9.TabIndex = 77;
            this.tbList9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList9.Enter += new System.EventHandler(this.tbList9_Enter);
            this.tbList9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList9_KeyDown);
            this.tbList9.Leave += new System.EventHandler(this.tbList9_Leave);
            this.tbList9.TextChanged += new System.EventHandler(this.tbList9_TextChanged);
            // 
            // pnlError
            // 
            this.pnlError.Controls.Add(this.lblError);
            this.pnlError.Location = new System.Drawing.Point(760, 100);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(130, 80);
            this.pnlError.TabIndex = 1;
            this.pnlError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlError.Visible = false;
            // 
            // lblError
            // 
            this.lblError.Location = new System.Drawing.Point(5, 5);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(118, 68);
            this.lblError.TabIndex = 0;
            this.lblError.Text = "The cost bands must rise from band to band.";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            // 
            // chartMatrix1
            // 
            chartArea1.Name = "ChartArea1";
            this.chartMatrix1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartMatrix1.Legends.Add(legend1);
            this.chartMatrix1.Location = new System.Drawing.Point(10, 315);
            this.chartMatrix1.Name = "chartMatrix1";
            this.chartMatrix1.Size = new System.Drawing.Size(440, 290);
            this.chartMatrix1.TabIndex = 2;
            // 
            // chartMatrix2
            // 
            chartArea2.Name = "ChartArea1";
            this.chartMatrix2.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chartMatrix2.Legends.Add(legend2);
            this.chartMatrix2.Location = new System.Drawing.Point(460, 315);
            this.chartMatrix2.Name = "chartMatrix2";
            this.chartMatrix2.Size = new System.Drawing.Size(430, 290);
            this.chartMatrix2.TabIndex = 3;
            // 
            // llZoom1
            // 
            this.llZoom1.Location = new System.Drawing.Point(394, 610);
            this.llZoom1.Name = "llZoom1";
            this.llZoom1.Size = new System.Drawing.Size(50, 17);
            this.llZoom1.TabIndex = 4;
            this.llZoom1.Text = "Zoom";
            this.llZoom1.TabStop = true;
            this.llZoom1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llZoom1_LinkClicked);
            // 
            // llZoom2
            // 
            this.llZoom2.Location = new System.Drawing.Point(834, 610);
            this.llZoom2.Name = "llZoom2";
            this.llZoom2.Size = new System.Drawing.Size(50, 17);
            this.llZoom2.TabIndex = 5;
            this.llZoom2.Text = "Zoom";
            this.llZoom2.TabStop = true;
            this.llZoom2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llZoom2_LinkClicked);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btPrint);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(900, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 635);
            this.pnlRight.TabIndex = 1;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(10, 5);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "&Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btPrint
            // 
            this.btPrint.Location = new System.Drawing.Point(10, 70);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(80, 60);
            this.btPrint.TabIndex = 1;
            this.btPrint.Text = "&Print";
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(10, 135);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 60);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.llManager);
            this.pnlBottom.Controls.Add(this.chkLinear);
            this.pnlBottom.Controls.Add(this.chkUseFluidMatrix);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Location = new System.Drawing.Point(0, 635);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1000, 25);
            this.pnlBottom.TabIndex = 2;
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // llManager
            // 
            this.llManager.Location = new System.Drawing.Point(10, 3);
            this.llManager.Name = "llManager";
            this.llManager.Size = new System.Drawing.Size(60, 17);
            this.llManager.TabIndex = 0;
            this.llManager.Text = "Manager";
            this.llManager.TabStop = true;
            this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
            // 
            // chkLinear
            // 
            this.chkLinear.Location = new System.Drawing.Point(80, 2);
            this.chkLinear.Name = "chkLinear";
            this.chkLinear.Size = new System.Drawing.Size(110, 20);
            this.chkLinear.TabIndex = 1;
            this.chkLinear.Text = "Linear";
            this.chkLinear.CheckedChanged += new System.EventHandler(this.chkLinear_CheckedChanged);
            // 
            // chkUseFluidMatrix
            // 
            this.chkUseFluidMatrix.Location = new System.Drawing.Point(200, 2);
            this.chkUseFluidMatrix.Name = "chkUseFluidMatrix";
            this.chkUseFluidMatrix.Size = new System.Drawing.Size(200, 20);
            this.chkUseFluidMatrix.TabIndex = 2;
            this.chkUseFluidMatrix.Text = "Use for fluids";
            this.chkUseFluidMatrix.CheckedChanged += new System.EventHandler(this.chkUseFluidMatrix_CheckedChanged);
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(840, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 3;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // fPartMatrix
            // 
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlMatrix);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Name = "fPartMatrix";
            this.Text = "Part Matrix";
            this.Load += new System.EventHandler(this.fPartMatrix_Load);
            this.Activated += new System.EventHandler(this.fPartMatrix_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPartMatrix_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.chartMatrix1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartMatrix2)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            this.gbMatrix.ResumeLayout(false);
            this.gbMatrix.PerformLayout();
            this.pnlMatrix.ResumeLayout(false);
            this.pnlMatrix.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMatrix;
        private System.Windows.Forms.GroupBox gbMatrix;
        private System.Windows.Forms.Label lblCostFrom;
        private System.Windows.Forms.Label lblCostTo;
        private System.Windows.Forms.Label lblMarkup;
        private System.Windows.Forms.Label lblLevel1;
        private System.Windows.Forms.Label lblLevel2;
        private System.Windows.Forms.Label lblLevel3;
        private System.Windows.Forms.Label lblRetailCap;
        private System.Windows.Forms.Label lblListCap;
        private System.Windows.Forms.TextBox tbZero;
        private System.Windows.Forms.TextBox tbMax0;
        private System.Windows.Forms.TextBox tbLevel10;
        private System.Windows.Forms.TextBox tbLevel20;
        private System.Windows.Forms.TextBox tbLevel30;
        private System.Windows.Forms.TextBox tbRetail0;
        private System.Windows.Forms.TextBox tbList0;
        private System.Windows.Forms.TextBox tbMin1;
        private System.Windows.Forms.TextBox tbMax1;
        private System.Windows.Forms.TextBox tbLevel11;
        private System.Windows.Forms.TextBox tbLevel21;
        private System.Windows.Forms.TextBox tbLevel31;
        private System.Windows.Forms.TextBox tbRetail1;
        private System.Windows.Forms.TextBox tbList1;
        private System.Windows.Forms.TextBox tbMin2;
        private System.Windows.Forms.TextBox tbMax2;
        private System.Windows.Forms.TextBox tbLevel12;
        private System.Windows.Forms.TextBox tbLevel22;
        private System.Windows.Forms.TextBox tbLevel32;
        private System.Windows.Forms.TextBox tbRetail2;
        private System.Windows.Forms.TextBox tbList2;
        private System.Windows.Forms.TextBox tbMin3;
        private System.Windows.Forms.TextBox tbMax3;
        private System.Windows.Forms.TextBox tbLevel13;
        private System.Windows.Forms.TextBox tbLevel23;
        private System.Windows.Forms.TextBox tbLevel33;
        private System.Windows.Forms.TextBox tbRetail3;
        private System.Windows.Forms.TextBox tbList3;
        private System.Windows.Forms.TextBox tbMin4;
        private System.Windows.Forms.TextBox tbMax4;
        private System.Windows.Forms.TextBox tbLevel14;
        private System.Windows.Forms.TextBox tbLevel24;
        private System.Windows.Forms.TextBox tbLevel34;
        private System.Windows.Forms.TextBox tbRetail4;
        private System.Windows.Forms.TextBox tbList4;
        private System.Windows.Forms.TextBox tbMin5;
        private System.Windows.Forms.TextBox tbMax5;
        private System.Windows.Forms.TextBox tbLevel15;
        private System.Windows.Forms.TextBox tbLevel25;
        private System.Windows.Forms.TextBox tbLevel35;
        private System.Windows.Forms.TextBox tbRetail5;
        private System.Windows.Forms.TextBox tbList5;
        private System.Windows.Forms.TextBox tbMin6;
        private System.Windows.Forms.TextBox tbMax6;
        private System.Windows.Forms.TextBox tbLevel16;
        private System.Windows.Forms.TextBox tbLevel26;
        private System.Windows.Forms.TextBox tbLevel36;
        private System.Windows.Forms.TextBox tbRetail6;
        private System.Windows.Forms.TextBox tbList6;
        private System.Windows.Forms.TextBox tbMin7;
        private System.Windows.Forms.TextBox tbMax7;
        private System.Windows.Forms.TextBox tbLevel17;
        private System.Windows.Forms.TextBox tbLevel27;
        private System.Windows.Forms.TextBox tbLevel37;
        private System.Windows.Forms.TextBox tbRetail7;
        private System.Windows.Forms.TextBox tbList7;
        private System.Windows.Forms.TextBox tbMin8;
        private System.Windows.Forms.TextBox tbMax8;
        private System.Windows.Forms.TextBox tbLevel18;
        private System.Windows.Forms.TextBox tbLevel28;
        private System.Windows.Forms.TextBox tbLevel38;
        private System.Windows.Forms.TextBox tbRetail8;
        private System.Windows.Forms.TextBox tbList8;
        private System.Windows.Forms.TextBox tbMin9;
        private System.Windows.Forms.TextBox tbInfinity;
        private System.Windows.Forms.TextBox tbLevel19;
        private System.Windows.Forms.TextBox tbLevel29;
        private System.Windows.Forms.TextBox tbLevel39;
        private System.Windows.Forms.TextBox tbRetail9;
        private System.Windows.Forms.TextBox tbList9;
        private System.Windows.Forms.Panel pnlError;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartMatrix1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartMatrix2;
        private System.Windows.Forms.LinkLabel llZoom1;
        private System.Windows.Forms.LinkLabel llZoom2;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llManager;
        private System.Windows.Forms.CheckBox chkLinear;
        private System.Windows.Forms.CheckBox chkUseFluidMatrix;
        private System.Windows.Forms.LinkLabel llHelp;
    }
}
