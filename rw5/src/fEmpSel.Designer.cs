namespace rw5 {
	partial class fEmpSel {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btNew;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblSearch;
		internal System.Windows.Forms.TextBox tbSearch;
		private System.Windows.Forms.CheckBox chkInactive;
		private System.Windows.Forms.CheckBox chkAllLoc;
		internal System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.Label lblTotal;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btNew = new System.Windows.Forms.Button();
			this.btOpen = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblSearch = new System.Windows.Forms.Label();
			this.tbSearch = new System.Windows.Forms.TextBox();
			this.chkInactive = new System.Windows.Forms.CheckBox();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.lblTotal = new System.Windows.Forms.Label();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.TabIndex = 0;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Height = 25;
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.TabIndex = 1;
			// 
			// llHelp
			// 
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Width = 50;
			this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Name = "llHelp";
			this.llHelp.TabIndex = 0;
			this.llHelp.Text = "Help";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btPrint);
			this.pnlRight.Controls.Add(this.btOpen);
			this.pnlRight.Controls.Add(this.btNew);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btNew
			// 
			this.btNew.Location = new System.Drawing.Point(5, 5);
			this.btNew.Size = new System.Drawing.Size(80, 60);
			this.btNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNew.Name = "btNew";
			this.btNew.TabIndex = 0;
			this.btNew.Text = "&New";
			this.btNew.Click += new System.EventHandler(this.btNew_Click);
			// 
			// btOpen
			// 
			this.btOpen.Location = new System.Drawing.Point(5, 70);
			this.btOpen.Size = new System.Drawing.Size(80, 60);
			this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOpen.Image = global::rw.dll.Properties.Resources.iEdit32;
			this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOpen.Name = "btOpen";
			this.btOpen.TabIndex = 1;
			this.btOpen.Text = "&Open";
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// btPrint
			// 
			this.btPrint.Location = new System.Drawing.Point(5, 135);
			this.btPrint.Size = new System.Drawing.Size(80, 60);
			this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrint.Image = global::rw.dll.Properties.Resources.iPrinter32;
			this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btPrint.Name = "btPrint";
			this.btPrint.TabIndex = 2;
			this.btPrint.Text = "&Print";
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 200);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 3;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblTotal);
			this.pnlMain.Controls.Add(this.dgv);
			this.pnlMain.Controls.Add(this.chkAllLoc);
			this.pnlMain.Controls.Add(this.chkInactive);
			this.pnlMain.Controls.Add(this.tbSearch);
			this.pnlMain.Controls.Add(this.lblSearch);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// lblSearch
			// 
			this.lblSearch.Location = new System.Drawing.Point(10, 13);
			this.lblSearch.Size = new System.Drawing.Size(60, 18);
			this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Text = "Search";
			// 
			// tbSearch
			// 
			this.tbSearch.Location = new System.Drawing.Point(75, 10);
			this.tbSearch.Size = new System.Drawing.Size(200, 20);
			this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.TabIndex = 1;
			this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
			this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
			// 
			// chkInactive
			// 
			this.chkInactive.Location = new System.Drawing.Point(290, 10);
			this.chkInactive.Size = new System.Drawing.Size(120, 22);
			this.chkInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.TabIndex = 2;
			this.chkInactive.Text = "Show inactive";
			this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.Location = new System.Drawing.Point(420, 10);
			this.chkAllLoc.Size = new System.Drawing.Size(120, 22);
			this.chkAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.TabIndex = 3;
			this.chkAllLoc.Text = "All locations";
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// dgv
			// 
			this.dgv.Location = new System.Drawing.Point(10, 40);
			this.dgv.Size = new System.Drawing.Size(710, 390);
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.ReadOnly = true;
			this.dgv.MultiSelect = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgv.Name = "dgv";
			this.dgv.TabIndex = 4;
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
			// 
			// lblTotal
			// 
			this.lblTotal.Location = new System.Drawing.Point(10, 435);
			this.lblTotal.Size = new System.Drawing.Size(300, 18);
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Text = "";
			// 
			// fEmpSel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(820, 520);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fEmpSel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Employees";
			this.Load += new System.EventHandler(this.fEmpSel_Load);
			this.Activated += new System.EventHandler(this.fEmpSel_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEmpSel_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
