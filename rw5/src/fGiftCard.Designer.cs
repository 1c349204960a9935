namespace rw5 {
	partial class fGiftCard {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlGift;
		private System.Windows.Forms.Button btIssue;
		private System.Windows.Forms.Button btAdd;
		private System.Windows.Forms.Button btBalance;
		private System.Windows.Forms.Button btDeactivate;
		private System.Windows.Forms.TextBox tbResult;

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fGiftCard));
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlGift = new System.Windows.Forms.Panel();
			this.btIssue = new System.Windows.Forms.Button();
			this.btAdd = new System.Windows.Forms.Button();
			this.btBalance = new System.Windows.Forms.Button();
			this.btDeactivate = new System.Windows.Forms.Button();
			this.tbResult = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlGift.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Height = 25;
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.TabIndex = 3;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Height = 25;
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.TabIndex = 2;
			// 
			// llHelp
			// 
			this.llHelp.Location = new System.Drawing.Point(330, 5);
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.AutoSize = true;
			this.llHelp.Name = "llHelp";
			this.llHelp.TabIndex = 0;
			this.llHelp.Text = "Help";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 1;
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 5);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 0;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlGift
			// 
			this.pnlGift.Controls.Add(this.tbResult);
			this.pnlGift.Controls.Add(this.btDeactivate);
			this.pnlGift.Controls.Add(this.btBalance);
			this.pnlGift.Controls.Add(this.btAdd);
			this.pnlGift.Controls.Add(this.btIssue);
			this.pnlGift.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGift.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlGift.Name = "pnlGift";
			this.pnlGift.TabIndex = 0;
			// 
			// btIssue
			// 
			this.btIssue.Location = new System.Drawing.Point(10, 10);
			this.btIssue.Size = new System.Drawing.Size(130, 40);
			this.btIssue.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btIssue.Name = "btIssue";
			this.btIssue.TabIndex = 0;
			this.btIssue.Text = "&Issue";
			this.btIssue.Click += new System.EventHandler(this.btIssue_Click);
			// 
			// btAdd
			// 
			this.btAdd.Location = new System.Drawing.Point(150, 10);
			this.btAdd.Size = new System.Drawing.Size(130, 40);
			this.btAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAdd.Name = "btAdd";
			this.btAdd.TabIndex = 1;
			this.btAdd.Text = "&Add Value";
			this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
			// 
			// btBalance
			// 
			this.btBalance.Location = new System.Drawing.Point(10, 55);
			this.btBalance.Size = new System.Drawing.Size(130, 40);
			this.btBalance.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btBalance.Name = "btBalance";
			this.btBalance.TabIndex = 2;
			this.btBalance.Text = "&Balance";
			this.btBalance.Click += new System.EventHandler(this.btBalance_Click);
			// 
			// btDeactivate
			// 
			this.btDeactivate.Location = new System.Drawing.Point(150, 55);
			this.btDeactivate.Size = new System.Drawing.Size(130, 40);
			this.btDeactivate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDeactivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btDeactivate.Name = "btDeactivate";
			this.btDeactivate.TabIndex = 3;
			this.btDeactivate.Text = "&Deactivate";
			this.btDeactivate.Click += new System.EventHandler(this.btDeactivate_Click);
			// 
			// tbResult
			// 
			this.tbResult.Location = new System.Drawing.Point(10, 105);
			this.tbResult.Size = new System.Drawing.Size(270, 100);
			this.tbResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbResult.Multiline = true;
			this.tbResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbResult.ReadOnly = true;
			this.tbResult.TabStop = false;
			this.tbResult.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tbResult.Name = "tbResult";
			this.tbResult.TabIndex = 4;
			// 
			// fGiftCard
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(400, 270);
			this.Controls.Add(this.pnlGift);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "fGiftCard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Gift Card";
			this.Load += new System.EventHandler(this.fGiftCard_Load);
			this.pnlGift.ResumeLayout(false);
			this.pnlGift.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
