namespace rw5 {
	partial class fEpicorSel {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.Button btUnselect;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlSel;
		private System.Windows.Forms.Label lblVeh;
		private System.Windows.Forms.DataGridView dgv;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOpen = new System.Windows.Forms.Button();
			this.btUnselect = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlSel = new System.Windows.Forms.Panel();
			this.lblVeh = new System.Windows.Forms.Label();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlSel.SuspendLayout();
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
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.pnlRight.Controls.Add(this.btUnselect);
			this.pnlRight.Controls.Add(this.btOpen);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btOpen
			// 
			this.btOpen.Location = new System.Drawing.Point(5, 5);
			this.btOpen.Size = new System.Drawing.Size(80, 60);
			this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOpen.Image = global::rw.dll.Properties.Resources.iEOrder32;
			this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOpen.Name = "btOpen";
			this.btOpen.TabIndex = 0;
			this.btOpen.Text = "&Open";
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// btUnselect
			// 
			this.btUnselect.Location = new System.Drawing.Point(5, 70);
			this.btUnselect.Size = new System.Drawing.Size(80, 60);
			this.btUnselect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btUnselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btUnselect.Image = global::rw.dll.Properties.Resources.iRemove32;
			this.btUnselect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btUnselect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btUnselect.Name = "btUnselect";
			this.btUnselect.TabIndex = 1;
			this.btUnselect.Text = "&Unselect";
			this.btUnselect.Click += new System.EventHandler(this.btUnselect_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 135);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 2;
			this.btClose.Text = "&Close";
			// 
			// pnlSel
			// 
			this.pnlSel.Controls.Add(this.dgv);
			this.pnlSel.Controls.Add(this.lblVeh);
			this.pnlSel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlSel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSel.Name = "pnlSel";
			this.pnlSel.TabIndex = 3;
			// 
			// lblVeh
			// 
			this.lblVeh.Location = new System.Drawing.Point(10, 8);
			this.lblVeh.Size = new System.Drawing.Size(330, 20);
			this.lblVeh.Name = "lblVeh";
			this.lblVeh.TabIndex = 0;
			// 
			// dgv
			// 
			this.dgv.Location = new System.Drawing.Point(10, 30);
			this.dgv.Size = new System.Drawing.Size(330, 260);
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.ReadOnly = true;
			this.dgv.MultiSelect = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgv.Name = "dgv";
			this.dgv.TabIndex = 1;
			this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
			// 
			// fEpicorSel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btOpen;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(442, 352);
			this.Controls.Add(this.pnlSel);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fEpicorSel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Epicor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEpicorSel_FormClosing);
			this.Load += new System.EventHandler(this.fEpicorSel_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlSel.ResumeLayout(false);
			this.pnlSel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
