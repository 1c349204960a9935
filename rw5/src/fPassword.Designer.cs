namespace rw5 {
	partial class fPassword {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Panel pnlPass;
		private System.Windows.Forms.GroupBox gbPass;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.TextBox tbPass;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.pnlPass = new System.Windows.Forms.Panel();
			this.gbPass = new System.Windows.Forms.GroupBox();
			this.lblDesc = new System.Windows.Forms.Label();
			this.tbPass = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlPass.SuspendLayout();
			this.gbPass.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btCancel);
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
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(5, 70);
			this.btCancel.Size = new System.Drawing.Size(80, 40);
			this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Name = "btCancel";
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = "&Cancel";
			// 
			// pnlPass
			// 
			this.pnlPass.Controls.Add(this.gbPass);
			this.pnlPass.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPass.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPass.Name = "pnlPass";
			this.pnlPass.TabIndex = 3;
			// 
			// gbPass
			// 
			this.gbPass.Controls.Add(this.tbPass);
			this.gbPass.Controls.Add(this.lblDesc);
			this.gbPass.Location = new System.Drawing.Point(10, 5);
			this.gbPass.Size = new System.Drawing.Size(300, 110);
			this.gbPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPass.Name = "gbPass";
			this.gbPass.TabIndex = 0;
			// 
			// lblDesc
			// 
			this.lblDesc.Location = new System.Drawing.Point(10, 20);
			this.lblDesc.Size = new System.Drawing.Size(280, 40);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.TabIndex = 0;
			// 
			// tbPass
			// 
			this.tbPass.Location = new System.Drawing.Point(10, 70);
			this.tbPass.Size = new System.Drawing.Size(280, 22);
			this.tbPass.PasswordChar = '*';
			this.tbPass.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbPass.Name = "tbPass";
			this.tbPass.TabIndex = 1;
			this.tbPass.Enter += new System.EventHandler(this.tbPass_Enter);
			this.tbPass.Leave += new System.EventHandler(this.tbPass_Leave);
			// 
			// fPassword
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(412, 175);
			this.Controls.Add(this.pnlPass);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fPassword";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Password";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPassword_FormClosing);
			this.Load += new System.EventHandler(this.fPassword_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlPass.ResumeLayout(false);
			this.pnlPass.PerformLayout();
			this.gbPass.ResumeLayout(false);
			this.gbPass.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
