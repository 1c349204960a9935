namespace rw5 {
	partial class fTimeClock {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btIn;
		private System.Windows.Forms.Button btOut;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlTC;
		private System.Windows.Forms.GroupBox gbEmp;
		private System.Windows.Forms.Label lblEmp;
		private System.Windows.Forms.ComboBox cbEmp;
		private System.Windows.Forms.Label lblPass;
		private System.Windows.Forms.TextBox tbPass;
		private System.Windows.Forms.GroupBox gbTime;
		private System.Windows.Forms.Label lblIn;
		private System.Windows.Forms.TextBox tbDateIn;
		private System.Windows.Forms.TextBox tbTimeIn;
		private System.Windows.Forms.Label lblOut;
		private System.Windows.Forms.TextBox tbDateOut;
		private System.Windows.Forms.TextBox tbTimeOut;
		private System.Windows.Forms.Label lblHours;
		private System.Windows.Forms.TextBox tbHours;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btIn = new System.Windows.Forms.Button();
			this.btOut = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlTC = new System.Windows.Forms.Panel();
			this.gbEmp = new System.Windows.Forms.GroupBox();
			this.lblEmp = new System.Windows.Forms.Label();
			this.cbEmp = new System.Windows.Forms.ComboBox();
			this.lblPass = new System.Windows.Forms.Label();
			this.tbPass = new System.Windows.Forms.TextBox();
			this.gbTime = new System.Windows.Forms.GroupBox();
			this.lblIn = new System.Windows.Forms.Label();
			this.tbDateIn = new System.Windows.Forms.TextBox();
			this.tbTimeIn = new System.Windows.Forms.TextBox();
			this.lblOut = new System.Windows.Forms.Label();
			this.tbDateOut = new System.Windows.Forms.TextBox();
			this.tbTimeOut = new System.Windows.Forms.TextBox();
			this.lblHours = new System.Windows.Forms.Label();
			this.tbHours = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlTC.SuspendLayout();
			this.gbEmp.SuspendLayout();
			this.gbTime.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btOut);
			this.pnlRight.Controls.Add(this.btIn);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btIn
			// 
			this.btIn.Location = new System.Drawing.Point(5, 5);
			this.btIn.Size = new System.Drawing.Size(80, 60);
			this.btIn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btIn.Image = global::rw.dll.Properties.Resources.iClock32;
			this.btIn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btIn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btIn.Name = "btIn";
			this.btIn.TabIndex = 0;
			this.btIn.Text = "Punch &In";
			this.btIn.Click += new System.EventHandler(this.btIn_Click);
			// 
			// btOut
			// 
			this.btOut.Location = new System.Drawing.Point(5, 70);
			this.btOut.Size = new System.Drawing.Size(80, 60);
			this.btOut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOut.Image = global::rw.dll.Properties.Resources.iClock32;
			this.btOut.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOut.Name = "btOut";
			this.btOut.TabIndex = 1;
			this.btOut.Text = "Punch &Out";
			this.btOut.Click += new System.EventHandler(this.btOut_Click);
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
			// pnlTC
			// 
			this.pnlTC.Controls.Add(this.gbTime);
			this.pnlTC.Controls.Add(this.gbEmp);
			this.pnlTC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTC.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTC.Name = "pnlTC";
			this.pnlTC.TabIndex = 3;
			// 
			// gbEmp
			// 
			this.gbEmp.Controls.Add(this.tbPass);
			this.gbEmp.Controls.Add(this.lblPass);
			this.gbEmp.Controls.Add(this.cbEmp);
			this.gbEmp.Controls.Add(this.lblEmp);
			this.gbEmp.Location = new System.Drawing.Point(10, 5);
			this.gbEmp.Size = new System.Drawing.Size(330, 95);
			this.gbEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbEmp.Name = "gbEmp";
			this.gbEmp.TabIndex = 0;
			// 
			// lblEmp
			// 
			this.lblEmp.Location = new System.Drawing.Point(10, 25);
			this.lblEmp.Size = new System.Drawing.Size(90, 20);
			this.lblEmp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEmp.Name = "lblEmp";
			this.lblEmp.TabIndex = 0;
			this.lblEmp.Text = "Employee";
			// 
			// cbEmp
			// 
			this.cbEmp.Location = new System.Drawing.Point(105, 24);
			this.cbEmp.Size = new System.Drawing.Size(200, 24);
			this.cbEmp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEmp.Name = "cbEmp";
			this.cbEmp.TabIndex = 1;
			this.cbEmp.Enter += new System.EventHandler(this.cb_Enter);
			this.cbEmp.Leave += new System.EventHandler(this.cb_Leave);
			this.cbEmp.SelectedIndexChanged += new System.EventHandler(this.cbEmp_SelectedIndexChanged);
			// 
			// lblPass
			// 
			this.lblPass.Location = new System.Drawing.Point(10, 60);
			this.lblPass.Size = new System.Drawing.Size(90, 20);
			this.lblPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPass.Name = "lblPass";
			this.lblPass.TabIndex = 2;
			this.lblPass.Text = "Password";
			// 
			// tbPass
			// 
			this.tbPass.Location = new System.Drawing.Point(105, 59);
			this.tbPass.Size = new System.Drawing.Size(200, 22);
			this.tbPass.PasswordChar = '*';
			this.tbPass.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbPass.Name = "tbPass";
			this.tbPass.TabIndex = 3;
			this.tbPass.Enter += new System.EventHandler(this.cb_Enter);
			this.tbPass.Leave += new System.EventHandler(this.cb_Leave);
			// 
			// gbTime
			// 
			this.gbTime.Controls.Add(this.tbHours);
			this.gbTime.Controls.Add(this.lblHours);
			this.gbTime.Controls.Add(this.tbTimeOut);
			this.gbTime.Controls.Add(this.tbDateOut);
			this.gbTime.Controls.Add(this.lblOut);
			this.gbTime.Controls.Add(this.tbTimeIn);
			this.gbTime.Controls.Add(this.tbDateIn);
			this.gbTime.Controls.Add(this.lblIn);
			this.gbTime.Location = new System.Drawing.Point(10, 105);
			this.gbTime.Size = new System.Drawing.Size(330, 120);
			this.gbTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbTime.Name = "gbTime";
			this.gbTime.TabIndex = 1;
			// 
			// lblIn
			// 
			this.lblIn.Location = new System.Drawing.Point(10, 25);
			this.lblIn.Size = new System.Drawing.Size(90, 20);
			this.lblIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblIn.Name = "lblIn";
			this.lblIn.TabIndex = 0;
			this.lblIn.Text = "In";
			// 
			// tbDateIn
			// 
			this.tbDateIn.Location = new System.Drawing.Point(105, 24);
			this.tbDateIn.Size = new System.Drawing.Size(100, 22);
			this.tbDateIn.ReadOnly = true;
			this.tbDateIn.TabStop = false;
			this.tbDateIn.Name = "tbDateIn";
			this.tbDateIn.TabIndex = 1;
			// 
			// tbTimeIn
			// 
			this.tbTimeIn.Location = new System.Drawing.Point(210, 24);
			this.tbTimeIn.Size = new System.Drawing.Size(95, 22);
			this.tbTimeIn.ReadOnly = true;
			this.tbTimeIn.TabStop = false;
			this.tbTimeIn.Name = "tbTimeIn";
			this.tbTimeIn.TabIndex = 2;
			// 
			// lblOut
			// 
			this.lblOut.Location = new System.Drawing.Point(10, 55);
			this.lblOut.Size = new System.Drawing.Size(90, 20);
			this.lblOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblOut.Name = "lblOut";
			this.lblOut.TabIndex = 3;
			this.lblOut.Text = "Out";
			// 
			// tbDateOut
			// 
			this.tbDateOut.Location = new System.Drawing.Point(105, 54);
			this.tbDateOut.Size = new System.Drawing.Size(100, 22);
			this.tbDateOut.ReadOnly = true;
			this.tbDateOut.TabStop = false;
			this.tbDateOut.Name = "tbDateOut";
			this.tbDateOut.TabIndex = 4;
			// 
			// tbTimeOut
			// 
			this.tbTimeOut.Location = new System.Drawing.Point(210, 54);
			this.tbTimeOut.Size = new System.Drawing.Size(95, 22);
			this.tbTimeOut.ReadOnly = true;
			this.tbTimeOut.TabStop = false;
			this.tbTimeOut.Name = "tbTimeOut";
			this.tbTimeOut.TabIndex = 5;
			// 
			// lblHours
			// 
			this.lblHours.Location = new System.Drawing.Point(10, 85);
			this.lblHours.Size = new System.Drawing.Size(90, 20);
			this.lblHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHours.Name = "lblHours";
			this.lblHours.TabIndex = 6;
			this.lblHours.Text = "Week Hours";
			// 
			// tbHours
			// 
			this.tbHours.Location = new System.Drawing.Point(105, 84);
			this.tbHours.Size = new System.Drawing.Size(100, 22);
			this.tbHours.ReadOnly = true;
			this.tbHours.TabStop = false;
			this.tbHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHours.Name = "tbHours";
			this.tbHours.TabIndex = 7;
			// 
			// fTimeClock
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(442, 290);
			this.Controls.Add(this.pnlTC);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fTimeClock";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Time Clock";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTimeClock_FormClosing);
			this.Load += new System.EventHandler(this.fTimeClock_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlTC.ResumeLayout(false);
			this.pnlTC.PerformLayout();
			this.gbEmp.ResumeLayout(false);
			this.gbEmp.PerformLayout();
			this.gbTime.ResumeLayout(false);
			this.gbTime.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
