namespace rw5 {
    public partial class fCarQuest : System.Windows.Forms.Form {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rw5.fCarQuest));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblNoFluids = new System.Windows.Forms.Label();
            this.tpFluids = new System.Windows.Forms.TabPage();
            this.btCloseFluid = new System.Windows.Forms.Button();
            this.pnlNoFluids = new System.Windows.Forms.Panel();
            this.dgvFluid = new System.Windows.Forms.DataGridView();
            this.tcCarQuest = new System.Windows.Forms.TabControl();
            this.tpParts = new System.Windows.Forms.TabPage();
            this.btClosePart = new System.Windows.Forms.Button();
            this.pnlNoParts = new System.Windows.Forms.Panel();
            this.lblNoDataParts = new System.Windows.Forms.Label();
            this.pbSearchPart = new System.Windows.Forms.PictureBox();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.tbSearchPart = new System.Windows.Forms.TextBox();
            this.gbSearchCarQuest = new System.Windows.Forms.GroupBox();
            this.rbPartNo = new System.Windows.Forms.RadioButton();
            this.rbDesc = new System.Windows.Forms.RadioButton();
            this.btSearch = new System.Windows.Forms.Button();
            this.tbSearchCQParts = new System.Windows.Forms.TextBox();
            this.chkInterchange = new System.Windows.Forms.CheckBox();
            this.btBackPart = new System.Windows.Forms.Button();
            this.btOpenPart = new System.Windows.Forms.Button();
            this.tpLabor = new System.Windows.Forms.TabPage();
            this.btCloseLabor = new System.Windows.Forms.Button();
            this.pnlNoLabor = new System.Windows.Forms.Panel();
            this.lblNoLabor = new System.Windows.Forms.Label();
            this.tbSearchLabor = new System.Windows.Forms.TextBox();
            this.dgvLabor = new System.Windows.Forms.DataGridView();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.btBackLabor = new System.Windows.Forms.Button();
            this.btOpenLabor = new System.Windows.Forms.Button();
            this.tpJobPackage = new System.Windows.Forms.TabPage();
            this.pnlNoJobs = new System.Windows.Forms.Panel();
            this.lblNoDataJob = new System.Windows.Forms.Label();
            this.btCloseJob = new System.Windows.Forms.Button();
            this.tbSearchJob = new System.Windows.Forms.TextBox();
            this.dgvJob = new System.Windows.Forms.DataGridView();
            this.pbSearchJob = new System.Windows.Forms.PictureBox();
            this.btBackJob = new System.Windows.Forms.Button();
            this.btOpenJob = new System.Windows.Forms.Button();
            this.tpDiagrams = new System.Windows.Forms.TabPage();
            this.btCloseDiagram = new System.Windows.Forms.Button();
            this.pnlNoDiagram = new System.Windows.Forms.Panel();
            this.lblNoDataDiagram = new System.Windows.Forms.Label();
            this.tbSearchDiagram = new System.Windows.Forms.TextBox();
            this.pbSearchDiagram = new System.Windows.Forms.PictureBox();
            this.dgvDiagram = new System.Windows.Forms.DataGridView();
            this.btOpenDiagram = new System.Windows.Forms.Button();
            this.tpTires = new System.Windows.Forms.TabPage();
            this.btCloseTire = new System.Windows.Forms.Button();
            this.pnlNoTires = new System.Windows.Forms.Panel();
            this.lblNoTires = new System.Windows.Forms.Label();
            this.dgvTire = new System.Windows.Forms.DataGridView();
            this.tpNonAppParts = new System.Windows.Forms.TabPage();
            this.btCloseNAPart = new System.Windows.Forms.Button();
            this.pnlNoNAPart = new System.Windows.Forms.Panel();
            this.lblNoDataNAPart = new System.Windows.Forms.Label();
            this.tbSearchNAPart = new System.Windows.Forms.TextBox();
            this.dgvNAPart = new System.Windows.Forms.DataGridView();
            this.pbSearchNAParts = new System.Windows.Forms.PictureBox();
            this.btBackNAPart = new System.Windows.Forms.Button();
            this.btOpenNAPart = new System.Windows.Forms.Button();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlBottom.SuspendLayout();
            this.tpFluids.SuspendLayout();
            this.pnlNoFluids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFluid)).BeginInit();
            this.tcCarQuest.SuspendLayout();
            this.tpParts.SuspendLayout();
            this.pnlNoParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            this.gbSearchCarQuest.SuspendLayout();
            this.tpLabor.SuspendLayout();
            this.pnlNoLabor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            this.tpJobPackage.SuspendLayout();
            this.pnlNoJobs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchJob)).BeginInit();
            this.tpDiagrams.SuspendLayout();
            this.pnlNoDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagram)).BeginInit();
            this.tpTires.SuspendLayout();
            this.pnlNoTires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTire)).BeginInit();
            this.tpNonAppParts.SuspendLayout();
            this.pnlNoNAPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNAPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchNAParts)).BeginInit();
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
            this.pnlBottom.TabIndex = 2;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(980, 25);
            this.pnlTop.TabIndex = 1;
            // 
            // lblNoFluids
            // 
            this.lblNoFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoFluids.Location = new System.Drawing.Point(165, 120);
            this.lblNoFluids.Name = "lblNoFluids";
            this.lblNoFluids.Size = new System.Drawing.Size(480, 228);
            this.lblNoFluids.TabIndex = 0;
            this.lblNoFluids.Text = "The Fluid Specifications section is not licensed";
            this.lblNoFluids.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpFluids
            // 
            this.tpFluids.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpFluids.Controls.Add(this.btCloseFluid);
            this.tpFluids.Controls.Add(this.pnlNoFluids);
            this.tpFluids.Controls.Add(this.dgvFluid);
            this.tpFluids.Location = new System.Drawing.Point(4, 29);
            this.tpFluids.Name = "tpFluids";
            this.tpFluids.Size = new System.Drawing.Size(972, 474);
            this.tpFluids.TabIndex = 5;
            this.tpFluids.Text = "Fluids";
            // 
            // btCloseFluid
            // 
            this.btCloseFluid.BackColor = System.Drawing.SystemColors.Control;
            this.btCloseFluid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCloseFluid.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCloseFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCloseFluid.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCloseFluid.Location = new System.Drawing.Point(858, 5);
            this.btCloseFluid.Name = "btCloseFluid";
            this.btCloseFluid.Size = new System.Drawing.Size(80, 40);
            this.btCloseFluid.TabIndex = 2;
            this.btCloseFluid.Text = "&Close";
            this.btCloseFluid.UseVisualStyleBackColor = false;
            this.btCloseFluid.Click += new System.EventHandler(this.btCloseFluid_Click);
            // 
            // pnlNoFluids
            // 
            this.pnlNoFluids.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoFluids.Controls.Add(this.lblNoFluids);
            this.pnlNoFluids.Location = new System.Drawing.Point(41, 12);
            this.pnlNoFluids.Name = "pnlNoFluids";
            this.pnlNoFluids.Size = new System.Drawing.Size(810, 448);
            this.pnlNoFluids.TabIndex = 1;
            // 
            // dgvFluid
            // 
            this.dgvFluid.AllowUserToAddRows = false;
            this.dgvFluid.AllowUserToDeleteRows = false;
            this.dgvFluid.AllowUserToResizeColumns = false;
            this.dgvFluid.AllowUserToResizeRows = false;
            this.dgvFluid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFluid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFluid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFluid.Location = new System.Drawing.Point(40, 11);
            this.dgvFluid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvFluid.MultiSelect = false;
            this.dgvFluid.Name = "dgvFluid";
            this.dgvFluid.ReadOnly = true;
            this.dgvFluid.RowHeadersVisible = false;
            this.dgvFluid.RowTemplate.Height = 20;
            this.dgvFluid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFluid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFluid.ShowCellToolTips = false;
            this.dgvFluid.Size = new System.Drawing.Size(812, 450);
            this.dgvFluid.StandardTab = true;
            this.dgvFluid.TabIndex = 0;
            // 
            // tcCarQuest
            // 
            this.tcCarQuest.Controls.Add(this.tpParts);
            this.tcCarQuest.Controls.Add(this.tpLabor);
            this.tcCarQuest.Controls.Add(this.tpJobPackage);
            this.tcCarQuest.Controls.Add(this.tpDiagrams);
            this.tcCarQuest.Controls.Add(this.tpFluids);
            this.tcCarQuest.Controls.Add(this.tpTires);
            this.tcCarQuest.Controls.Add(this.tpNonAppParts);
            this.tcCarQuest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCarQuest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcCarQuest.Location = new System.Drawing.Point(0, 25);
            this.tcCarQuest.Name = "tcCarQuest";
            this.tcCarQuest.SelectedIndex = 0;
            this.tcCarQuest.Size = new System.Drawing.Size(980, 507);
            this.tcCarQuest.TabIndex = 0;
            this.tcCarQuest.SelectedIndexChanged += new System.EventHandler(this.tcCarQuest_SelectedIndexChanged);
            // 
            // tpParts
            // 
            this.tpParts.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpParts.Controls.Add(this.btClosePart);
            this.tpParts.Controls.Add(this.pnlNoParts);
            this.tpParts.Controls.Add(this.pbSearchPart);
            this.tpParts.Controls.Add(this.dgvPart);
            this.tpParts.Controls.Add(this.tbSearchPart);
            this.tpParts.Controls.Add(this.gbSearchCarQuest);
            this.tpParts.Controls.Add(this.btBackPart);
            this.tpParts.Controls.Add(this.btOpenPart);
            this.tpParts.Location = new System.Drawing.Point(4, 29);
            this.tpParts.Name = "tpParts";
            this.tpParts.Padding = new System.Windows.Forms.Padding(3);
            this.tpParts.Size = new System.Drawing.Size(972, 474);
            this.tpParts.TabIndex = 1;
            this.tpParts.Text = "Parts";
            // 
            // btClosePart
            // 
            this.btClosePart.BackColor = System.Drawing.SystemColors.Control;
            this.btClosePart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClosePart.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClosePart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClosePart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClosePart.Location = new System.Drawing.Point(888, 135);
            this.btClosePart.Name = "btClosePart";
            this.btClosePart.Size = new System.Drawing.Size(80, 40);
            this.btClosePart.TabIndex = 6;
            this.btClosePart.Text = "&Close";
            this.btClosePart.UseVisualStyleBackColor = false;
            this.btClosePart.Click += new System.EventHandler(this.btClosePart_Click);
            // 
            // pnlNoParts
            // 
            this.pnlNoParts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoParts.Controls.Add(this.lblNoDataParts);
            this.pnlNoParts.Location = new System.Drawing.Point(21, 56);
            this.pnlNoParts.Name = "pnlNoParts";
            this.pnlNoParts.Size = new System.Drawing.Size(860, 408);
            this.pnlNoParts.TabIndex = 2;
            // 
            // lblNoDataParts
            // 
            this.lblNoDataParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataParts.Location = new System.Drawing.Point(200, 100);
            this.lblNoDataParts.Name = "lblNoDataParts";
            this.lblNoDataParts.Size = new System.Drawing.Size(460, 208);
            this.lblNoDataParts.TabIndex = 0;
            this.lblNoDataParts.Text = "No Parts Found";
            this.lblNoDataParts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbSearchPart
            // 
            this.pbSearchPart.Image = ((System.Drawing.Image)(resources.GetObject("pbSearchPart.Image")));
            this.pbSearchPart.Location = new System.Drawing.Point(2, 32);
            this.pbSearchPart.Name = "pbSearchPart";
            this.pbSearchPart.Size = new System.Drawing.Size(16, 16);
            this.pbSearchPart.TabIndex = 2;
            this.pbSearchPart.TabStop = false;
            // 
            // dgvPart
            // 
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeColumns = false;
            this.dgvPart.AllowUserToResizeRows = false;
            this.dgvPart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPart.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPart.Location = new System.Drawing.Point(20, 55);
            this.dgvPart.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvPart.MultiSelect = false;
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.ReadOnly = true;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.RowTemplate.Height = 20;
            this.dgvPart.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.Size = new System.Drawing.Size(862, 410);
            this.dgvPart.StandardTab = true;
            this.dgvPart.TabIndex = 1;
            this.dgvPart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPart_CellContentClick);
            this.dgvPart.SelectionChanged += new System.EventHandler(this.dgvPart_SelectionChanged);
            this.dgvPart.DoubleClick += new System.EventHandler(this.dgvPart_DoubleClick);
            // 
            // tbSearchPart
            // 
            this.tbSearchPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearchPart.Location = new System.Drawing.Point(20, 30);
            this.tbSearchPart.Name = "tbSearchPart";
            this.tbSearchPart.Size = new System.Drawing.Size(250, 22);
            this.tbSearchPart.TabIndex = 0;
            this.tbSearchPart.TextChanged += new System.EventHandler(this.tbSearchPart_TextChanged);
            this.tbSearchPart.Enter += new System.EventHandler(this.tbSearchPart_Enter);
            this.tbSearchPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearchPart_KeyDown);
            this.tbSearchPart.Leave += new System.EventHandler(this.tbSearchPart_Leave);
            // 
            // gbSearchCarQuest
            // 
            this.gbSearchCarQuest.Controls.Add(this.rbPartNo);
            this.gbSearchCarQuest.Controls.Add(this.rbDesc);
            this.gbSearchCarQuest.Controls.Add(this.btSearch);
            this.gbSearchCarQuest.Controls.Add(this.tbSearchCQParts);
            this.gbSearchCarQuest.Controls.Add(this.chkInterchange);
            this.gbSearchCarQuest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSearchCarQuest.ForeColor = System.Drawing.Color.Blue;
            this.gbSearchCarQuest.Location = new System.Drawing.Point(400, 5);
            this.gbSearchCarQuest.Name = "gbSearchCarQuest";
            this.gbSearchCarQuest.Size = new System.Drawing.Size(480, 47);
            this.gbSearchCarQuest.TabIndex = 3;
            this.gbSearchCarQuest.TabStop = false;
            this.gbSearchCarQuest.Text = "Search CARQUEST";
            // 
            // rbPartNo
            // 
            this.rbPartNo.AutoSize = true;
            this.rbPartNo.Checked = true;
            this.rbPartNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPartNo.Location = new System.Drawing.Point(303, 26);
            this.rbPartNo.Name = "rbPartNo";
            this.rbPartNo.Size = new System.Drawing.Size(84, 17);
            this.rbPartNo.TabIndex = 3;
            this.rbPartNo.TabStop = true;
            this.rbPartNo.Text = "&Part Number";
            this.rbPartNo.UseVisualStyleBackColor = true;
            this.rbPartNo.CheckedChanged += new System.EventHandler(this.rbPartNo_CheckedChanged);
            // 
            // rbDesc
            // 
            this.rbDesc.AutoSize = true;
            this.rbDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDesc.Location = new System.Drawing.Point(303, 10);
            this.rbDesc.Name = "rbDesc";
            this.rbDesc.Size = new System.Drawing.Size(78, 17);
            this.rbDesc.TabIndex = 2;
            this.rbDesc.Text = "&Description";
            this.rbDesc.UseVisualStyleBackColor = true;
            this.rbDesc.CheckedChanged += new System.EventHandler(this.rbDesc_CheckedChanged);
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btSearch.Image = ((System.Drawing.Image)(resources.GetObject("btSearch.Image")));
            this.btSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSearch.Location = new System.Drawing.Point(215, 16);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(80, 25);
            this.btSearch.TabIndex = 1;
            this.btSearch.Text = "&Search";
            this.btSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // tbSearchCQParts
            // 
            this.tbSearchCQParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearchCQParts.Location = new System.Drawing.Point(6, 18);
            this.tbSearchCQParts.Name = "tbSearchCQParts";
            this.tbSearchCQParts.Size = new System.Drawing.Size(203, 22);
            this.tbSearchCQParts.TabIndex = 0;
            this.tbSearchCQParts.Enter += new System.EventHandler(this.tbSearchCQParts_Enter);
            this.tbSearchCQParts.Leave += new System.EventHandler(this.tbSearchCQParts_Leave);
            // 
            // chkInterchange
            // 
            this.chkInterchange.AutoSize = true;
            this.chkInterchange.Enabled = false;
            this.chkInterchange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInterchange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkInterchange.Location = new System.Drawing.Point(389, 27);
            this.chkInterchange.Name = "chkInterchange";
            this.chkInterchange.Size = new System.Drawing.Size(83, 17);
            this.chkInterchange.TabIndex = 4;
            this.chkInterchange.Text = "&Interchange";
            this.chkInterchange.UseVisualStyleBackColor = true;
            this.chkInterchange.CheckedChanged += new System.EventHandler(this.chkInterchange_CheckedChanged);
            // 
            // btBackPart
            // 
            this.btBackPart.BackColor = System.Drawing.SystemColors.Control;
            this.btBackPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btBackPart.Enabled = false;
            this.btBackPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBackPart.Image = ((System.Drawing.Image)(resources.GetObject("btBackPart.Image")));
            this.btBackPart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btBackPart.Location = new System.Drawing.Point(888, 70);
            this.btBackPart.Name = "btBackPart";
            this.btBackPart.Size = new System.Drawing.Size(80, 60);
            this.btBackPart.TabIndex = 5;
            this.btBackPart.Text = "&Back";
            this.btBackPart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btBackPart.UseVisualStyleBackColor = false;
            this.btBackPart.Click += new System.EventHandler(this.btBackPart_Click);
            // 
            // btOpenPart
            // 
            this.btOpenPart.BackColor = System.Drawing.SystemColors.Control;
            this.btOpenPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpenPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpenPart.ForeColor = System.Drawing.Color.Blue;
            this.btOpenPart.Image = ((System.Drawing.Image)(resources.GetObject("btOpenPart.Image")));
            this.btOpenPart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOpenPart.Location = new System.Drawing.Point(888, 5);
            this.btOpenPart.Name = "btOpenPart";
            this.btOpenPart.Size = new System.Drawing.Size(80, 60);
            this.btOpenPart.TabIndex = 4;
            this.btOpenPart.Text = "&Open";
            this.btOpenPart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOpenPart.UseVisualStyleBackColor = false;
            this.btOpenPart.Click += new System.EventHandler(this.btOpenPart_Click);
            // 
            // tpLabor
            // 
            this.tpLabor.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpLabor.Controls.Add(this.btCloseLabor);
            this.tpLabor.Controls.Add(this.pnlNoLabor);
            this.tpLabor.Controls.Add(this.tbSearchLabor);
            this.tpLabor.Controls.Add(this.dgvLabor);
            this.tpLabor.Controls.Add(this.pbSearch);
            this.tpLabor.Controls.Add(this.btBackLabor);
            this.tpLabor.Controls.Add(this.btOpenLabor);
            this.tpLabor.Location = new System.Drawing.Point(4, 29);
            this.tpLabor.Name = "tpLabor";
            this.tpLabor.Size = new System.Drawing.Size(972, 474);
            this.tpLabor.TabIndex = 2;
            this.tpLabor.Text = "Labor";
            // 
            // btCloseLabor
            // 
            this.btCloseLabor.BackColor = System.Drawing.SystemColors.Control;
            this.btCloseLabor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCloseLabor.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCloseLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCloseLabor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCloseLabor.Location = new System.Drawing.Point(818, 135);
            this.btCloseLabor.Name = "btCloseLabor";
            this.btCloseLabor.Size = new System.Drawing.Size(80, 40);
            this.btCloseLabor.TabIndex = 5;
            this.btCloseLabor.Text = "&Close";
            this.btCloseLabor.UseVisualStyleBackColor = false;
            this.btCloseLabor.Click += new System.EventHandler(this.btCloseLabor_Click);
            // 
            // pnlNoLabor
            // 
            this.pnlNoLabor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoLabor.Controls.Add(this.lblNoLabor);
            this.pnlNoLabor.Location = new System.Drawing.Point(81, 32);
            this.pnlNoLabor.Name = "pnlNoLabor";
            this.pnlNoLabor.Size = new System.Drawing.Size(730, 428);
            this.pnlNoLabor.TabIndex = 2;
            // 
            // lblNoLabor
            // 
            this.lblNoLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoLabor.Location = new System.Drawing.Point(150, 100);
            this.lblNoLabor.Name = "lblNoLabor";
            this.lblNoLabor.Size = new System.Drawing.Size(430, 228);
            this.lblNoLabor.TabIndex = 0;
            this.lblNoLabor.Text = "The Labor section is not licensed";
            this.lblNoLabor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSearchLabor
            // 
            this.tbSearchLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearchLabor.Location = new System.Drawing.Point(80, 7);
            this.tbSearchLabor.Name = "tbSearchLabor";
            this.tbSearchLabor.Size = new System.Drawing.Size(250, 22);
            this.tbSearchLabor.TabIndex = 0;
            this.tbSearchLabor.TextChanged += new System.EventHandler(this.tbSearchLabor_TextChanged);
            this.tbSearchLabor.Enter += new System.EventHandler(this.tbSearchLabor_Enter);
            this.tbSearchLabor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearchLabor_KeyDown);
            this.tbSearchLabor.Leave += new System.EventHandler(this.tbSearchLabor_Leave);
            // 
            // dgvLabor
            // 
            this.dgvLabor.AllowUserToAddRows = false;
            this.dgvLabor.AllowUserToDeleteRows = false;
            this.dgvLabor.AllowUserToResizeColumns = false;
            this.dgvLabor.AllowUserToResizeRows = false;
            this.dgvLabor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvLabor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLabor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvLabor.Location = new System.Drawing.Point(80, 31);
            this.dgvLabor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvLabor.MultiSelect = false;
            this.dgvLabor.Name = "dgvLabor";
            this.dgvLabor.ReadOnly = true;
            this.dgvLabor.RowHeadersVisible = false;
            this.dgvLabor.RowTemplate.Height = 20;
            this.dgvLabor.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLabor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLabor.ShowCellToolTips = false;
            this.dgvLabor.Size = new System.Drawing.Size(732, 430);
            this.dgvLabor.StandardTab = true;
            this.dgvLabor.TabIndex = 1;
            this.dgvLabor.SelectionChanged += new System.EventHandler(this.dgvLabor_SelectionChanged);
            this.dgvLabor.DoubleClick += new System.EventHandler(this.dgvLabor_DoubleClick);
            // 
            // pbSearch
            // 
            this.pbSearch.Image = ((System.Drawing.Image)(resources.GetObject("pbSearch.Image")));
            this.pbSearch.Location = new System.Drawing.Point(62, 9);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(16, 16);
            this.pbSearch.TabIndex = 2;
            this.pbSearch.TabStop = false;
            // 
            // btBackLabor
            // 
            this.btBackLabor.BackColor = System.Drawing.SystemColors.Control;
            this.btBackLabor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btBackLabor.Enabled = false;
            this.btBackLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBackLabor.Image = ((System.Drawing.Image)(resources.GetObject("btBackLabor.Image")));
            this.btBackLabor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btBackLabor.Location = new System.Drawing.Point(818, 70);
            this.btBackLabor.Name = "btBackLabor";
            this.btBackLabor.Size = new System.Drawing.Size(80, 60);
            this.btBackLabor.TabIndex = 4;
            this.btBackLabor.Text = "&Back";
            this.btBackLabor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btBackLabor.UseVisualStyleBackColor = false;
            this.btBackLabor.Click += new System.EventHandler(this.btBackLabor_Click);
            // 
            // btOpenLabor
            // 
            this.btOpenLabor.BackColor = System.Drawing.SystemColors.Control;
            this.btOpenLabor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpenLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpenLabor.ForeColor = System.Drawing.Color.Blue;
            this.btOpenLabor.Image = ((System.Drawing.Image)(resources.GetObject("btOpenLabor.Image")));
            this.btOpenLabor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOpenLabor.Location = new System.Drawing.Point(818, 5);
            this.btOpenLabor.Name = "btOpenLabor";
            this.btOpenLabor.Size = new System.Drawing.Size(80, 60);
            this.btOpenLabor.TabIndex = 3;
            this.btOpenLabor.Text = "&Open";
            this.btOpenLabor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOpenLabor.UseVisualStyleBackColor = false;
            this.btOpenLabor.Click += new System.EventHandler(this.btOpenLabor_Click);
            // 
            // tpJobPackage
            // 
            this.tpJobPackage.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpJobPackage.Controls.Add(this.pnlNoJobs);
            this.tpJobPackage.Controls.Add(this.btCloseJob);
            this.tpJobPackage.Controls.Add(this.tbSearchJob);
            this.tpJobPackage.Controls.Add(this.dgvJob);
            this.tpJobPackage.Controls.Add(this.pbSearchJob);
            this.tpJobPackage.Controls.Add(this.btBackJob);
            this.tpJobPackage.Controls.Add(this.btOpenJob);
            this.tpJobPackage.Location = new System.Drawing.Point(4, 29);
            this.tpJobPackage.Name = "tpJobPackage";
            this.tpJobPackage.Size = new System.Drawing.Size(972, 474);
            this.tpJobPackage.TabIndex = 3;
            this.tpJobPackage.Text = "Job Packages";
            // 
            // pnlNoJobs
            // 
            this.pnlNoJobs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoJobs.Controls.Add(this.lblNoDataJob);
            this.pnlNoJobs.Location = new System.Drawing.Point(21, 32);
            this.pnlNoJobs.Name = "pnlNoJobs";
            this.pnlNoJobs.Size = new System.Drawing.Size(860, 428);
            this.pnlNoJobs.TabIndex = 2;
            // 
            // lblNoDataJob
            // 
            this.lblNoDataJob.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataJob.Location = new System.Drawing.Point(200, 100);
            this.lblNoDataJob.Name = "lblNoDataJob";
            this.lblNoDataJob.Size = new System.Drawing.Size(460, 228);
            this.lblNoDataJob.TabIndex = 0;
            this.lblNoDataJob.Text = "No Job Packages Found";
            this.lblNoDataJob.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btCloseJob
            // 
            this.btCloseJob.BackColor = System.Drawing.SystemColors.Control;
            this.btCloseJob.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCloseJob.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCloseJob.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCloseJob.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCloseJob.Location = new System.Drawing.Point(888, 135);
            this.btCloseJob.Name = "btCloseJob";
            this.btCloseJob.Size = new System.Drawing.Size(80, 40);
            this.btCloseJob.TabIndex = 5;
            this.btCloseJob.Text = "&Close";
            this.btCloseJob.UseVisualStyleBackColor = false;
            this.btCloseJob.Click += new System.EventHandler(this.btCloseJob_Click);
            // 
            // tbSearchJob
            // 
            this.tbSearchJob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearchJob.Location = new System.Drawing.Point(20, 7);
            this.tbSearchJob.Name = "tbSearchJob";
            this.tbSearchJob.Size = new System.Drawing.Size(250, 22);
            this.tbSearchJob.TabIndex = 0;
            this.tbSearchJob.TextChanged += new System.EventHandler(this.tbSearchJob_TextChanged);
            this.tbSearchJob.Enter += new System.EventHandler(this.tbSearchJob_Enter);
            this.tbSearchJob.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearchJob_KeyDown);
            this.tbSearchJob.Leave += new System.EventHandler(this.tbSearchJob_Leave);
            // 
            // dgvJob
            // 
            this.dgvJob.AllowUserToAddRows = false;
            this.dgvJob.AllowUserToDeleteRows = false;
            this.dgvJob.AllowUserToResizeColumns = false;
            this.dgvJob.AllowUserToResizeRows = false;
            this.dgvJob.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvJob.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvJob.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvJob.Location = new System.Drawing.Point(20, 31);
            this.dgvJob.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvJob.MultiSelect = false;
            this.dgvJob.Name = "dgvJob";
            this.dgvJob.ReadOnly = true;
            this.dgvJob.RowHeadersVisible = false;
            this.dgvJob.RowTemplate.Height = 20;
            this.dgvJob.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvJob.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvJob.Size = new System.Drawing.Size(862, 430);
            this.dgvJob.StandardTab = true;
            this.dgvJob.TabIndex = 1;
            this.dgvJob.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvJob_CellContentClick);
            this.dgvJob.SelectionChanged += new System.EventHandler(this.dgvJob_SelectionChanged);
            this.dgvJob.DoubleClick += new System.EventHandler(this.dgvJob_DoubleClick);
            // 
            // pbSearchJob
            // 
            this.pbSearchJob.Image = ((System.Drawing.Image)(resources.GetObject("pbSearchJob.Image")));
            this.pbSearchJob.Location = new System.Drawing.Point(2, 9);
            this.pbSearchJob.Name = "pbSearchJob";
            this.pbSearchJob.Size = new System.Drawing.Size(16, 16);
            this.pbSearchJob.TabIndex = 2;
            this.pbSearchJob.TabStop = false;
            // 
            // btBackJob
            // 
            this.btBackJob.BackColor = System.Drawing.SystemColors.Control;
            this.btBackJob.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btBackJob.Enabled = false;
            this.btBackJob.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBackJob.Image = ((System.Drawing.Image)(resources.GetObject("btBackJob.Image")));
            this.btBackJob.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btBackJob.Location = new System.Drawing.Point(888, 70);
            this.btBackJob.Name = "btBackJob";
            this.btBackJob.Size = new System.Drawing.Size(80, 60);
            this.btBackJob.TabIndex = 4;
            this.btBackJob.Text = "&Back";
            this.btBackJob.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btBackJob.UseVisualStyleBackColor = false;
            this.btBackJob.Click += new System.EventHandler(this.btBackJob_Click);
            // 
            // btOpenJob
            // 
            this.btOpenJob.BackColor = System.Drawing.SystemColors.Control;
            this.btOpenJob.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpenJob.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpenJob.ForeColor = System.Drawing.Color.Blue;
            this.btOpenJob.Image = ((System.Drawing.Image)(resources.GetObject("btOpenJob.Image")));
            this.btOpenJob.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOpenJob.Location = new System.Drawing.Point(888, 5);
            this.btOpenJob.Name = "btOpenJob";
            this.btOpenJob.Size = new System.Drawing.Size(80, 60);
            this.btOpenJob.TabIndex = 3;
            this.btOpenJob.Text = "&Open";
            this.btOpenJob.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOpenJob.UseVisualStyleBackColor = false;
            this.btOpenJob.Click += new System.EventHandler(this.btOpenJob_Click);
            // 
            // tpDiagrams
            // 
            this.tpDiagrams.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpDiagrams.Controls.Add(this.btCloseDiagram);
            this.tpDiagrams.Controls.Add(this.pnlNoDiagram);
            this.tpDiagrams.Controls.Add(this.tbSearchDiagram);
            this.tpDiagrams.Controls.Add(this.pbSearchDiagram);
            this.tpDiagrams.Controls.Add(this.dgvDiagram);
            this.tpDiagrams.Controls.Add(this.btOpenDiagram);
            this.tpDiagrams.Location = new System.Drawing.Point(4, 29);
            this.tpDiagrams.Name = "tpDiagrams";
            this.tpDiagrams.Size = new System.Drawing.Size(972, 474);
            this.tpDiagrams.TabIndex = 7;
            this.tpDiagrams.Text = "System Diagrams";
            // 
            // btCloseDiagram
            // 
            this.btCloseDiagram.BackColor = System.Drawing.SystemColors.Control;
            this.btCloseDiagram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCloseDiagram.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCloseDiagram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCloseDiagram.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCloseDiagram.Location = new System.Drawing.Point(813, 70);
            this.btCloseDiagram.Name = "btCloseDiagram";
            this.btCloseDiagram.Size = new System.Drawing.Size(80, 40);
            this.btCloseDiagram.TabIndex = 4;
            this.btCloseDiagram.Text = "&Close";
            this.btCloseDiagram.UseVisualStyleBackColor = false;
            this.btCloseDiagram.Click += new System.EventHandler(this.btCloseDiagram_Click);
            // 
            // pnlNoDiagram
            // 
            this.pnlNoDiagram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoDiagram.Controls.Add(this.lblNoDataDiagram);
            this.pnlNoDiagram.Location = new System.Drawing.Point(76, 32);
            this.pnlNoDiagram.Name = "pnlNoDiagram";
            this.pnlNoDiagram.Size = new System.Drawing.Size(728, 428);
            this.pnlNoDiagram.TabIndex = 2;
            // 
            // lblNoDataDiagram
            // 
            this.lblNoDataDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoDataDiagram.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataDiagram.Location = new System.Drawing.Point(0, 0);
            this.lblNoDataDiagram.Name = "lblNoDataDiagram";
            this.lblNoDataDiagram.Size = new System.Drawing.Size(726, 426);
            this.lblNoDataDiagram.TabIndex = 0;
            this.lblNoDataDiagram.Text = "No System Diagrams";
            this.lblNoDataDiagram.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSearchDiagram
            // 
            this.tbSearchDiagram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearchDiagram.Location = new System.Drawing.Point(75, 7);
            this.tbSearchDiagram.Name = "tbSearchDiagram";
            this.tbSearchDiagram.Size = new System.Drawing.Size(250, 22);
            this.tbSearchDiagram.TabIndex = 0;
            this.tbSearchDiagram.TextChanged += new System.EventHandler(this.tbSearchDiagram_TextChanged);
            this.tbSearchDiagram.Enter += new System.EventHandler(this.tbSearchDiagram_Enter);
            this.tbSearchDiagram.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearchDiagram_KeyDown);
            this.tbSearchDiagram.Leave += new System.EventHandler(this.tbSearchDiagram_Leave);
            // 
            // pbSearchDiagram
            // 
            this.pbSearchDiagram.Image = ((System.Drawing.Image)(resources.GetObject("pbSearchDiagram.Image")));
            this.pbSearchDiagram.Location = new System.Drawing.Point(57, 9);
            this.pbSearchDiagram.Name = "pbSearchDiagram";
            this.pbSearchDiagram.Size = new System.Drawing.Size(16, 16);
            this.pbSearchDiagram.TabIndex = 2;
            this.pbSearchDiagram.TabStop = false;
            // 
            // dgvDiagram
            // 
            this.dgvDiagram.AllowUserToAddRows = false;
            this.dgvDiagram.AllowUserToDeleteRows = false;
            this.dgvDiagram.AllowUserToResizeColumns = false;
            this.dgvDiagram.AllowUserToResizeRows = false;
            this.dgvDiagram.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDiagram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDiagram.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDiagram.Location = new System.Drawing.Point(75, 31);
            this.dgvDiagram.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvDiagram.MultiSelect = false;
            this.dgvDiagram.Name = "dgvDiagram";
            this.dgvDiagram.ReadOnly = true;
            this.dgvDiagram.RowHeadersVisible = false;
            this.dgvDiagram.RowTemplate.Height = 20;
            this.dgvDiagram.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDiagram.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiagram.ShowCellToolTips = false;
            this.dgvDiagram.Size = new System.Drawing.Size(730, 430);
            this.dgvDiagram.StandardTab = true;
            this.dgvDiagram.TabIndex = 1;
            this.dgvDiagram.SelectionChanged += new System.EventHandler(this.dgvDiagram_SelectionChanged);
            this.dgvDiagram.DoubleClick += new System.EventHandler(this.dgvDiagram_DoubleClick);
            // 
            // btOpenDiagram
            // 
            this.btOpenDiagram.BackColor = System.Drawing.SystemColors.Control;
            this.btOpenDiagram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpenDiagram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpenDiagram.ForeColor = System.Drawing.Color.Blue;
            this.btOpenDiagram.Image = ((System.Drawing.Image)(resources.GetObject("btOpenDiagram.Image")));
            this.btOpenDiagram.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOpenDiagram.Location = new System.Drawing.Point(813, 5);
            this.btOpenDiagram.Name = "btOpenDiagram";
            this.btOpenDiagram.Size = new System.Drawing.Size(80, 60);
            this.btOpenDiagram.TabIndex = 3;
            this.btOpenDiagram.Text = "&Open";
            this.btOpenDiagram.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOpenDiagram.UseVisualStyleBackColor = false;
            this.btOpenDiagram.Click += new System.EventHandler(this.btOpenDiagram_Click);
            // 
            // tpTires
            // 
            this.tpTires.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpTires.Controls.Add(this.btCloseTire);
            this.tpTires.Controls.Add(this.pnlNoTires);
            this.tpTires.Controls.Add(this.dgvTire);
            this.tpTires.Location = new System.Drawing.Point(4, 29);
            this.tpTires.Name = "tpTires";
            this.tpTires.Size = new System.Drawing.Size(972, 474);
            this.tpTires.TabIndex = 6;
            this.tpTires.Text = "Tires";
            // 
            // btCloseTire
            // 
            this.btCloseTire.BackColor = System.Drawing.SystemColors.Control;
            this.btCloseTire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCloseTire.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCloseTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCloseTire.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCloseTire.Location = new System.Drawing.Point(858, 5);
            this.btCloseTire.Name = "btCloseTire";
            this.btCloseTire.Size = new System.Drawing.Size(80, 40);
            this.btCloseTire.TabIndex = 2;
            this.btCloseTire.Text = "&Close";
            this.btCloseTire.UseVisualStyleBackColor = false;
            this.btCloseTire.Click += new System.EventHandler(this.btCloseTire_Click);
            // 
            // pnlNoTires
            // 
            this.pnlNoTires.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoTires.Controls.Add(this.lblNoTires);
            this.pnlNoTires.Location = new System.Drawing.Point(41, 12);
            this.pnlNoTires.Name = "pnlNoTires";
            this.pnlNoTires.Size = new System.Drawing.Size(810, 448);
            this.pnlNoTires.TabIndex = 1;
            // 
            // lblNoTires
            // 
            this.lblNoTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoTires.Location = new System.Drawing.Point(165, 120);
            this.lblNoTires.Name = "lblNoTires";
            this.lblNoTires.Size = new System.Drawing.Size(480, 228);
            this.lblNoTires.TabIndex = 0;
            this.lblNoTires.Text = "The Tire Specifications section is not licensed";
            this.lblNoTires.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvTire
            // 
            this.dgvTire.AllowUserToAddRows = false;
            this.dgvTire.AllowUserToDeleteRows = false;
            this.dgvTire.AllowUserToResizeColumns = false;
            this.dgvTire.AllowUserToResizeRows = false;
            this.dgvTire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTire.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTire.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTire.Location = new System.Drawing.Point(40, 11);
            this.dgvTire.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvTire.MultiSelect = false;
            this.dgvTire.Name = "dgvTire";
            this.dgvTire.ReadOnly = true;
            this.dgvTire.RowHeadersVisible = false;
            this.dgvTire.RowTemplate.Height = 20;
            this.dgvTire.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTire.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTire.ShowCellToolTips = false;
            this.dgvTire.Size = new System.Drawing.Size(812, 450);
            this.dgvTire.StandardTab = true;
            this.dgvTire.TabIndex = 0;
            // 
            // tpNonAppParts
            // 
            this.tpNonAppParts.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpNonAppParts.Controls.Add(this.btCloseNAPart);
            this.tpNonAppParts.Controls.Add(this.pnlNoNAPart);
            this.tpNonAppParts.Controls.Add(this.tbSearchNAPart);
            this.tpNonAppParts.Controls.Add(this.dgvNAPart);
            this.tpNonAppParts.Controls.Add(this.pbSearchNAParts);
            this.tpNonAppParts.Controls.Add(this.btBackNAPart);
            this.tpNonAppParts.Controls.Add(this.btOpenNAPart);
            this.tpNonAppParts.Location = new System.Drawing.Point(4, 29);
            this.tpNonAppParts.Name = "tpNonAppParts";
            this.tpNonAppParts.Size = new System.Drawing.Size(972, 474);
            this.tpNonAppParts.TabIndex = 10;
            this.tpNonAppParts.Text = "Non-Application Parts";
            // 
            // btCloseNAPart
            // 
            this.btCloseNAPart.BackColor = System.Drawing.SystemColors.Control;
            this.btCloseNAPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCloseNAPart.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCloseNAPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCloseNAPart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCloseNAPart.Location = new System.Drawing.Point(888, 135);
            this.btCloseNAPart.Name = "btCloseNAPart";
            this.btCloseNAPart.Size = new System.Drawing.Size(80, 40);
            this.btCloseNAPart.TabIndex = 5;
            this.btCloseNAPart.Text = "&Close";
            this.btCloseNAPart.UseVisualStyleBackColor = false;
            this.btCloseNAPart.Click += new System.EventHandler(this.btCloseNAPart_Click);
            // 
            // pnlNoNAPart
            // 
            this.pnlNoNAPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoNAPart.Controls.Add(this.lblNoDataNAPart);
            this.pnlNoNAPart.Location = new System.Drawing.Point(21, 32);
            this.pnlNoNAPart.Name = "pnlNoNAPart";
            this.pnlNoNAPart.Size = new System.Drawing.Size(860, 428);
            this.pnlNoNAPart.TabIndex = 2;
            // 
            // lblNoDataNAPart
            // 
            this.lblNoDataNAPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataNAPart.Location = new System.Drawing.Point(200, 100);
            this.lblNoDataNAPart.Name = "lblNoDataNAPart";
            this.lblNoDataNAPart.Size = new System.Drawing.Size(460, 208);
            this.lblNoDataNAPart.TabIndex = 0;
            this.lblNoDataNAPart.Text = "No Non-Application Parts Found";
            this.lblNoDataNAPart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSearchNAPart
            // 
            this.tbSearchNAPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearchNAPart.Location = new System.Drawing.Point(20, 7);
            this.tbSearchNAPart.Name = "tbSearchNAPart";
            this.tbSearchNAPart.Size = new System.Drawing.Size(250, 22);
            this.tbSearchNAPart.TabIndex = 0;
            this.tbSearchNAPart.TextChanged += new System.EventHandler(this.tbSearchNAPart_TextChanged);
            this.tbSearchNAPart.Enter += new System.EventHandler(this.tbSearchNAPart_Enter);
            this.tbSearchNAPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearchNAPart_KeyDown);
            this.tbSearchNAPart.Leave += new System.EventHandler(this.tbSearchNAPart_Leave);
            // 
            // dgvNAPart
            // 
            this.dgvNAPart.AllowUserToAddRows = false;
            this.dgvNAPart.AllowUserToDeleteRows = false;
            this.dgvNAPart.AllowUserToResizeColumns = false;
            this.dgvNAPart.AllowUserToResizeRows = false;
            this.dgvNAPart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvNAPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvNAPart.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvNAPart.Location = new System.Drawing.Point(20, 31);
            this.dgvNAPart.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvNAPart.MultiSelect = false;
            this.dgvNAPart.Name = "dgvNAPart";
            this.dgvNAPart.ReadOnly = true;
            this.dgvNAPart.RowHeadersVisible = false;
            this.dgvNAPart.RowTemplate.Height = 20;
            this.dgvNAPart.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNAPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNAPart.Size = new System.Drawing.Size(862, 430);
            this.dgvNAPart.StandardTab = true;
            this.dgvNAPart.TabIndex = 1;
            this.dgvNAPart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNAPart_CellContentClick);
            this.dgvNAPart.SelectionChanged += new System.EventHandler(this.dgvNAPart_SelectionChanged);
            this.dgvNAPart.DoubleClick += new System.EventHandler(this.dgvNAPart_DoubleClick);
            // 
            // pbSearchNAParts
            // 
            this.pbSearchNAParts.Image = ((System.Drawing.Image)(resources.GetObject("pbSearchNAParts.Image")));
            this.pbSearchNAParts.Location = new System.Drawing.Point(2, 9);
            this.pbSearchNAParts.Name = "pbSearchNAParts";
            this.pbSearchNAParts.Size = new System.Drawing.Size(16, 16);
            this.pbSearchNAParts.TabIndex = 2;
            this.pbSearchNAParts.TabStop = false;
            // 
            // btBackNAPart
            // 
            this.btBackNAPart.BackColor = System.Drawing.SystemColors.Control;
            this.btBackNAPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btBackNAPart.Enabled = false;
            this.btBackNAPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBackNAPart.Image = ((System.Drawing.Image)(resources.GetObject("btBackNAPart.Image")));
            this.btBackNAPart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btBackNAPart.Location = new System.Drawing.Point(888, 70);
            this.btBackNAPart.Name = "btBackNAPart";
            this.btBackNAPart.Size = new System.Drawing.Size(80, 60);
            this.btBackNAPart.TabIndex = 4;
            this.btBackNAPart.Text = "&Back";
            this.btBackNAPart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btBackNAPart.UseVisualStyleBackColor = false;
            this.btBackNAPart.Click += new System.EventHandler(this.btBackNAPart_Click);
            // 
            // btOpenNAPart
            // 
            this.btOpenNAPart.BackColor = System.Drawing.SystemColors.Control;
            this.btOpenNAPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpenNAPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpenNAPart.ForeColor = System.Drawing.Color.Blue;
            this.btOpenNAPart.Image = ((System.Drawing.Image)(resources.GetObject("btOpenNAPart.Image")));
            this.btOpenNAPart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOpenNAPart.Location = new System.Drawing.Point(888, 5);
            this.btOpenNAPart.Name = "btOpenNAPart";
            this.btOpenNAPart.Size = new System.Drawing.Size(80, 60);
            this.btOpenNAPart.TabIndex = 3;
            this.btOpenNAPart.Text = "&Open";
            this.btOpenNAPart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOpenNAPart.UseVisualStyleBackColor = false;
            this.btOpenNAPart.Click += new System.EventHandler(this.btOpenNAPart_Click);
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
            // fCarQuest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(980, 557);
            this.Controls.Add(this.tcCarQuest);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCarQuest";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CARQUEST / Advanced Auto Parts";
            this.Activated += new System.EventHandler(this.fCarQuest_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCarQuest_FormClosing);
            this.Load += new System.EventHandler(this.fCarQuest_Load);
            this.pnlBottom.ResumeLayout(false);
            this.tpFluids.ResumeLayout(false);
            this.pnlNoFluids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFluid)).EndInit();
            this.tcCarQuest.ResumeLayout(false);
            this.tpParts.ResumeLayout(false);
            this.tpParts.PerformLayout();
            this.pnlNoParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.gbSearchCarQuest.ResumeLayout(false);
            this.gbSearchCarQuest.PerformLayout();
            this.tpLabor.ResumeLayout(false);
            this.tpLabor.PerformLayout();
            this.pnlNoLabor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            this.tpJobPackage.ResumeLayout(false);
            this.tpJobPackage.PerformLayout();
            this.pnlNoJobs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchJob)).EndInit();
            this.tpDiagrams.ResumeLayout(false);
            this.tpDiagrams.PerformLayout();
            this.pnlNoDiagram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagram)).EndInit();
            this.tpTires.ResumeLayout(false);
            this.pnlNoTires.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTire)).EndInit();
            this.tpNonAppParts.ResumeLayout(false);
            this.tpNonAppParts.PerformLayout();
            this.pnlNoNAPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNAPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchNAParts)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblNoFluids;
        private System.Windows.Forms.TabPage tpFluids;
        private System.Windows.Forms.Button btCloseFluid;
        private System.Windows.Forms.Panel pnlNoFluids;
        private System.Windows.Forms.DataGridView dgvFluid;
        private System.Windows.Forms.TabControl tcCarQuest;
        private System.Windows.Forms.TabPage tpParts;
        private System.Windows.Forms.Button btClosePart;
        private System.Windows.Forms.Panel pnlNoParts;
        private System.Windows.Forms.Label lblNoDataParts;
        private System.Windows.Forms.PictureBox pbSearchPart;
        private System.Windows.Forms.DataGridView dgvPart;
        private System.Windows.Forms.TextBox tbSearchPart;
        private System.Windows.Forms.GroupBox gbSearchCarQuest;
        private System.Windows.Forms.RadioButton rbPartNo;
        private System.Windows.Forms.RadioButton rbDesc;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.TextBox tbSearchCQParts;
        private System.Windows.Forms.CheckBox chkInterchange;
        private System.Windows.Forms.Button btBackPart;
        private System.Windows.Forms.Button btOpenPart;
        private System.Windows.Forms.TabPage tpLabor;
        private System.Windows.Forms.Button btCloseLabor;
        private System.Windows.Forms.Panel pnlNoLabor;
        private System.Windows.Forms.Label lblNoLabor;
        private System.Windows.Forms.TextBox tbSearchLabor;
        private System.Windows.Forms.DataGridView dgvLabor;
        private System.Windows.Forms.PictureBox pbSearch;
        private System.Windows.Forms.Button btBackLabor;
        private System.Windows.Forms.Button btOpenLabor;
        private System.Windows.Forms.TabPage tpJobPackage;
        private System.Windows.Forms.Panel pnlNoJobs;
        private System.Windows.Forms.Label lblNoDataJob;
        private System.Windows.Forms.Button btCloseJob;
        private System.Windows.Forms.TextBox tbSearchJob;
        private System.Windows.Forms.DataGridView dgvJob;
        private System.Windows.Forms.PictureBox pbSearchJob;
        private System.Windows.Forms.Button btBackJob;
        private System.Windows.Forms.Button btOpenJob;
        private System.Windows.Forms.TabPage tpDiagrams;
        private System.Windows.Forms.Button btCloseDiagram;
        private System.Windows.Forms.Panel pnlNoDiagram;
        private System.Windows.Forms.Label lblNoDataDiagram;
        private System.Windows.Forms.TextBox tbSearchDiagram;
        private System.Windows.Forms.PictureBox pbSearchDiagram;
        private System.Windows.Forms.DataGridView dgvDiagram;
        private System.Windows.Forms.Button btOpenDiagram;
        private System.Windows.Forms.TabPage tpTires;
        private System.Windows.Forms.Button btCloseTire;
        private System.Windows.Forms.Panel pnlNoTires;
        private System.Windows.Forms.Label lblNoTires;
        private System.Windows.Forms.DataGridView dgvTire;
        private System.Windows.Forms.TabPage tpNonAppParts;
        private System.Windows.Forms.Button btCloseNAPart;
        private System.Windows.Forms.Panel pnlNoNAPart;
        private System.Windows.Forms.Label lblNoDataNAPart;
        private System.Windows.Forms.TextBox tbSearchNAPart;
        private System.Windows.Forms.DataGridView dgvNAPart;
        private System.Windows.Forms.PictureBox pbSearchNAParts;
        private System.Windows.Forms.Button btBackNAPart;
        private System.Windows.Forms.Button btOpenNAPart;
        private System.Windows.Forms.LinkLabel llHelp;
    }
}
