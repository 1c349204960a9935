namespace rw5
{
	partial class fServRemTempSel
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btCreate;
		private System.Windows.Forms.Button btNew;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.PictureBox pbSearch;
		public System.Windows.Forms.TextBox tbSearch;
		private System.Windows.Forms.CheckBox chkAllLoc;
		public System.Windows.Forms.DataGridView dgv;

		private void InitializeComponent()
		{
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.lblTotal = new System.Windows.Forms.Label();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btCreate = new System.Windows.Forms.Button();
			this.btNew = new System.Windows.Forms.Button();
			this.btOpen = new System.Windows.Forms.Button();
			this.btDelete = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pbSearch = new System.Windows.Forms.PictureBox();
			this.tbSearch = new System.Windows.Forms.TextBox();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.dgv = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.lblTotal);
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Height = 25;
			this.pnlBottom.Name = "pnlBottom";
			// 
			// lblTotal
			// 
			this.lblTotal.Location = new System.Drawing.Point(5, 3);
			this.lblTotal.Size = new System.Drawing.Size(300, 18);
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.Name = "lblTotal";
			// 
			// llHelp
			// 
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Width = 50;
			this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.Text = "Help";
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Name = "llHelp";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btCreate);
			this.pnlRight.Controls.Add(this.btNew);
			this.pnlRight.Controls.Add(this.btOpen);
			this.pnlRight.Controls.Add(this.btDelete);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			// 
			// btCreate
			// 
			this.btCreate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCreate.Location = new System.Drawing.Point(5, 5);
			this.btCreate.Size = new System.Drawing.Size(80, 60);
			this.btCreate.Image = global::rw.dll.Properties.Resources.iServRem32;
			this.btCreate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btCreate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btCreate.Text = "C&reate";
			this.btCreate.Name = "btCreate";
			this.btCreate.Click += new System.EventHandler(this.btCreate_Click);
			// 
			// btNew
			// 
			this.btNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNew.Location = new System.Drawing.Point(5, 5);
			this.btNew.Size = new System.Drawing.Size(80, 60);
			this.btNew.Image = global::rw.dll.Properties.Resources.iNew16;
			this.btNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNew.Text = "&New";
			this.btNew.Name = "btNew";
			this.btNew.Click += new System.EventHandler(this.btNew_Click);
			// 
			// btOpen
			// 
			this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOpen.Location = new System.Drawing.Point(5, 70);
			this.btOpen.Size = new System.Drawing.Size(80, 60);
			this.btOpen.Image = global::rw.dll.Properties.Resources.iEdit32;
			this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOpen.Text = "&Open";
			this.btOpen.Name = "btOpen";
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// btDelete
			// 
			this.btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btDelete.Location = new System.Drawing.Point(5, 135);
			this.btDelete.Size = new System.Drawing.Size(80, 60);
			this.btDelete.Image = global::rw.dll.Properties.Resources.iDelete32;
			this.btDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btDelete.Text = "&Delete";
			this.btDelete.Name = "btDelete";
			this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Location = new System.Drawing.Point(5, 200);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Text = "&Close";
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pbSearch);
			this.pnlMain.Controls.Add(this.tbSearch);
			this.pnlMain.Controls.Add(this.chkAllLoc);
			this.pnlMain.Controls.Add(this.dgv);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.Name = "pnlMain";
			// 
			// pbSearch
			// 
			this.pbSearch.Location = new System.Drawing.Point(8, 9);
			this.pbSearch.Size = new System.Drawing.Size(16, 16);
			this.pbSearch.Image = global::rw.dll.Properties.Resources.iSearch16;
			this.pbSearch.Name = "pbSearch";
			// 
			// tbSearch
			// 
			this.tbSearch.Location = new System.Drawing.Point(30, 7);
			this.tbSearch.Size = new System.Drawing.Size(250, 22);
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
			this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
			this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.Location = new System.Drawing.Point(300, 8);
			this.chkAllLoc.Size = new System.Drawing.Size(150, 20);
			this.chkAllLoc.Text = "All Locations";
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgv.Location = new System.Drawing.Point(8, 36);
			this.dgv.Size = new System.Drawing.Size(490, 345);
			this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.dgv.ReadOnly = true;
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
			// 
			// fServRemTempSel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(600, 450);
			this.Text = "Service Reminder Templates";
			this.CancelButton = this.btClose;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fServRemTempSel";
			this.Load += new System.EventHandler(this.fServRemTempSel_Load);
			this.Activated += new System.EventHandler(this.fServRemTempSel_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fServRemTempSel_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
