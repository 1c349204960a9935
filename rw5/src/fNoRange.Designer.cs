namespace rw5 {
	partial class fNoRange {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlRange;
		private System.Windows.Forms.GroupBox gbRange;
		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.TextBox tbStart;
		private System.Windows.Forms.Label lblEnd;
		private System.Windows.Forms.TextBox tbEnd;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlRange = new System.Windows.Forms.Panel();
			this.gbRange = new System.Windows.Forms.GroupBox();
			this.lblStart = new System.Windows.Forms.Label();
			this.tbStart = new System.Windows.Forms.TextBox();
			this.lblEnd = new System.Windows.Forms.Label();
			this.tbEnd = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlRange.SuspendLayout();
			this.gbRange.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btOK
			// 
			this.btOK.Location = new System.Drawing.Point(5, 5);
			this.btOK.Size = new System.Drawing.Size(80, 60);
			this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOK.Image = global::rw.dll.Properties.Resources.iCheck32;
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOK.Name = "btOK";
			this.btOK.TabIndex = 0;
			this.btOK.Text = "&OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			// 
			// pnlRange
			// 
			this.pnlRange.Controls.Add(this.gbRange);
			this.pnlRange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRange.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlRange.Name = "pnlRange";
			this.pnlRange.TabIndex = 3;
			// 
			// gbRange
			// 
			this.gbRange.Controls.Add(this.tbEnd);
			this.gbRange.Controls.Add(this.lblEnd);
			this.gbRange.Controls.Add(this.tbStart);
			this.gbRange.Controls.Add(this.lblStart);
			this.gbRange.Location = new System.Drawing.Point(10, 5);
			this.gbRange.Size = new System.Drawing.Size(250, 100);
			this.gbRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbRange.Name = "gbRange";
			this.gbRange.TabIndex = 0;
			// 
			// lblStart
			// 
			this.lblStart.Location = new System.Drawing.Point(10, 25);
			this.lblStart.Size = new System.Drawing.Size(80, 20);
			this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStart.Name = "lblStart";
			this.lblStart.TabIndex = 0;
			this.lblStart.Text = "Start";
			// 
			// tbStart
			// 
			this.tbStart.Location = new System.Drawing.Point(95, 24);
			this.tbStart.Size = new System.Drawing.Size(130, 22);
			this.tbStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStart.Name = "tbStart";
			this.tbStart.TabIndex = 1;
			this.tbStart.Enter += new System.EventHandler(this.tb_Enter);
			this.tbStart.Leave += new System.EventHandler(this.tb_Leave);
			this.tbStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
			// 
			// lblEnd
			// 
			this.lblEnd.Location = new System.Drawing.Point(10, 60);
			this.lblEnd.Size = new System.Drawing.Size(80, 20);
			this.lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEnd.Name = "lblEnd";
			this.lblEnd.TabIndex = 2;
			this.lblEnd.Text = "End";
			// 
			// tbEnd
			// 
			this.tbEnd.Location = new System.Drawing.Point(95, 59);
			this.tbEnd.Size = new System.Drawing.Size(130, 22);
			this.tbEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEnd.Name = "tbEnd";
			this.tbEnd.TabIndex = 3;
			this.tbEnd.Enter += new System.EventHandler(this.tb_Enter);
			this.tbEnd.Leave += new System.EventHandler(this.tb_Leave);
			this.tbEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
			// 
			// fNoRange
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(362, 165);
			this.Controls.Add(this.pnlRange);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fNoRange";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Number Range";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fNoRange_FormClosing);
			this.Load += new System.EventHandler(this.fNoRange_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlRange.ResumeLayout(false);
			this.pnlRange.PerformLayout();
			this.gbRange.ResumeLayout(false);
			this.gbRange.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
