namespace rw5 {
	partial class fAlldataNav {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Label lblVeh;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.GroupBox gbSearch;
		private System.Windows.Forms.TextBox tbAlldataSearch;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.CheckBox chkComp;
		private System.Windows.Forms.CheckBox chkTitle;
		private System.Windows.Forms.CheckBox chkKeyword;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llVehID;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.Button btBack;
		private System.Windows.Forms.Button btWeb;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlList;
		private System.Windows.Forms.Panel pnlSearch;
		private System.Windows.Forms.Label lblSearch;
		private System.Windows.Forms.TextBox tbSearch;
		private System.Windows.Forms.DataGridView dgv;

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAlldataNav));
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblVeh = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.gbSearch = new System.Windows.Forms.GroupBox();
			this.tbAlldataSearch = new System.Windows.Forms.TextBox();
			this.btSearch = new System.Windows.Forms.Button();
			this.chkComp = new System.Windows.Forms.CheckBox();
			this.chkTitle = new System.Windows.Forms.CheckBox();
			this.chkKeyword = new System.Windows.Forms.CheckBox();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llVehID = new System.Windows.Forms.LinkLabel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOpen = new System.Windows.Forms.Button();
			this.btBack = new System.Windows.Forms.Button();
			this.btWeb = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlList = new System.Windows.Forms.Panel();
			this.pnlSearch = new System.Windows.Forms.Panel();
			this.lblSearch = new System.Windows.Forms.Label();
			this.tbSearch = new System.Windows.Forms.TextBox();
			this.dgv = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.gbSearch.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlList.SuspendLayout();
			this.pnlSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.gbSearch);
			this.pnlTop.Controls.Add(this.lblInfo);
			this.pnlTop.Controls.Add(this.lblVeh);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Height = 92;
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.TabIndex = 3;
			// 
			// lblVeh
			// 
			this.lblVeh.Location = new System.Drawing.Point(6, 6);
			this.lblVeh.Size = new System.Drawing.Size(420, 18);
			this.lblVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVeh.Name = "lblVeh";
			this.lblVeh.Text = "";
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(6, 26);
			this.lblInfo.Size = new System.Drawing.Size(420, 62);
			this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Text = "";
			// 
			// gbSearch
			// 
			this.gbSearch.Controls.Add(this.chkKeyword);
			this.gbSearch.Controls.Add(this.chkTitle);
			this.gbSearch.Controls.Add(this.chkComp);
			this.gbSearch.Controls.Add(this.btSearch);
			this.gbSearch.Controls.Add(this.tbAlldataSearch);
			this.gbSearch.Location = new System.Drawing.Point(440, 2);
			this.gbSearch.Size = new System.Drawing.Size(370, 86);
			this.gbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSearch.Name = "gbSearch";
			this.gbSearch.TabIndex = 0;
			this.gbSearch.TabStop = false;
			this.gbSearch.Text = "Search ALLDATA";
			// 
			// tbAlldataSearch
			// 
			this.tbAlldataSearch.Location = new System.Drawing.Point(8, 20);
			this.tbAlldataSearch.Size = new System.Drawing.Size(260, 22);
			this.tbAlldataSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAlldataSearch.Name = "tbAlldataSearch";
			this.tbAlldataSearch.TabIndex = 0;
			this.tbAlldataSearch.Enter += new System.EventHandler(this.tbAlldataSearch_Enter);
			this.tbAlldataSearch.Leave += new System.EventHandler(this.tbAlldataSearch_Leave);
			// 
			// btSearch
			// 
			this.btSearch.Location = new System.Drawing.Point(276, 17);
			this.btSearch.Size = new System.Drawing.Size(86, 28);
			this.btSearch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btSearch.Name = "btSearch";
			this.btSearch.TabIndex = 1;
			this.btSearch.Text = "&Search";
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// chkComp
			// 
			this.chkComp.Location = new System.Drawing.Point(8, 55);
			this.chkComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkComp.AutoSize = true;
			this.chkComp.Checked = true;
			this.chkComp.Name = "chkComp";
			this.chkComp.TabIndex = 2;
			this.chkComp.Text = "&Component";
			// 
			// chkTitle
			// 
			this.chkTitle.Location = new System.Drawing.Point(128, 55);
			this.chkTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTitle.AutoSize = true;
			this.chkTitle.Checked = true;
			this.chkTitle.Name = "chkTitle";
			this.chkTitle.TabIndex = 3;
			this.chkTitle.Text = "&Title";
			// 
			// chkKeyword
			// 
			this.chkKeyword.Location = new System.Drawing.Point(228, 55);
			this.chkKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkKeyword.AutoSize = true;
			this.chkKeyword.Name = "chkKeyword";
			this.chkKeyword.TabIndex = 4;
			this.chkKeyword.Text = "&Keyword";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Controls.Add(this.llVehID);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Size = new System.Drawing.Size(820, 25);
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.TabIndex = 2;
			// 
			// llVehID
			// 
			this.llVehID.Location = new System.Drawing.Point(6, 5);
			this.llVehID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llVehID.AutoSize = true;
			this.llVehID.Name = "llVehID";
			this.llVehID.TabIndex = 0;
			this.llVehID.Text = "Choose the vehicle again";
			this.llVehID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llVehID_LinkClicked);
			// 
			// llHelp
			// 
			this.llHelp.Location = new System.Drawing.Point(750, 5);
			this.llHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.AutoSize = true;
			this.llHelp.Name = "llHelp";
			this.llHelp.TabIndex = 1;
			this.llHelp.Text = "Help";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btWeb);
			this.pnlRight.Controls.Add(this.btBack);
			this.pnlRight.Controls.Add(this.btOpen);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 1;
			// 
			// btOpen
			// 
			this.btOpen.Location = new System.Drawing.Point(5, 5);
			this.btOpen.Size = new System.Drawing.Size(80, 40);
			this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOpen.Name = "btOpen";
			this.btOpen.TabIndex = 0;
			this.btOpen.Text = "&Open";
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// btBack
			// 
			this.btBack.Location = new System.Drawing.Point(5, 50);
			this.btBack.Size = new System.Drawing.Size(80, 40);
			this.btBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btBack.Enabled = false;
			this.btBack.Name = "btBack";
			this.btBack.TabIndex = 1;
			this.btBack.Text = "&Back";
			this.btBack.Click += new System.EventHandler(this.btBack_Click);
			// 
			// btWeb
			// 
			this.btWeb.Location = new System.Drawing.Point(5, 95);
			this.btWeb.Size = new System.Drawing.Size(80, 40);
			this.btWeb.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btWeb.Name = "btWeb";
			this.btWeb.TabIndex = 2;
			this.btWeb.Text = "&Web";
			this.btWeb.Click += new System.EventHandler(this.btWeb_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 140);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 3;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlList
			// 
			this.pnlList.Controls.Add(this.dgv);
			this.pnlList.Controls.Add(this.pnlSearch);
			this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlList.Name = "pnlList";
			this.pnlList.TabIndex = 0;
			// 
			// pnlSearch
			// 
			this.pnlSearch.Controls.Add(this.tbSearch);
			this.pnlSearch.Controls.Add(this.lblSearch);
			this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSearch.Height = 30;
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.TabIndex = 1;
			// 
			// lblSearch
			// 
			this.lblSearch.Location = new System.Drawing.Point(6, 6);
			this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSearch.AutoSize = true;
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Text = "Find";
			// 
			// tbSearch
			// 
			this.tbSearch.Location = new System.Drawing.Point(70, 3);
			this.tbSearch.Size = new System.Drawing.Size(260, 22);
			this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.TabIndex = 0;
			this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
			this.tbSearch.Leave += new System.EventHandler(this.tbSearch_Leave);
			this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
			this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
			// 
			// dgv
			// 
			this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgv.ReadOnly = true;
			this.dgv.MultiSelect = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Name = "dgv";
			this.dgv.TabIndex = 0;
			this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			// 
			// fAlldataNav
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btOpen;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(820, 540);
			this.Controls.Add(this.pnlList);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimumSize = new System.Drawing.Size(820, 540);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "fAlldataNav";
			this.Text = "ALLDATA";
			this.Load += new System.EventHandler(this.fAlldataNav_Load);
			this.Activated += new System.EventHandler(this.fAlldataNav_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAlldataNav_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlSearch.ResumeLayout(false);
			this.pnlSearch.PerformLayout();
			this.pnlList.ResumeLayout(false);
			this.pnlList.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.gbSearch.ResumeLayout(false);
			this.gbSearch.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
