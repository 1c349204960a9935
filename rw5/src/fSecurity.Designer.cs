namespace rw5 {
	partial class fSecurity {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btReset;
		private System.Windows.Forms.Button btResetAll;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbPasswords;
		private System.Windows.Forms.CheckBox chkUsePasswords;
		private System.Windows.Forms.Label lblMasterPass;
		private System.Windows.Forms.TextBox tbMasterPass;
		private System.Windows.Forms.Label lblManagerPass;
		private System.Windows.Forms.TextBox tbManagerPass;
		private System.Windows.Forms.Label lblUserPass;
		private System.Windows.Forms.TextBox tbUserPass;
		private System.Windows.Forms.LinkLabel llShowPass;
		private System.Windows.Forms.DataGridView dgv;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btReset = new System.Windows.Forms.Button();
			this.btResetAll = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbPasswords = new System.Windows.Forms.GroupBox();
			this.chkUsePasswords = new System.Windows.Forms.CheckBox();
			this.lblMasterPass = new System.Windows.Forms.Label();
			this.tbMasterPass = new System.Windows.Forms.TextBox();
			this.lblManagerPass = new System.Windows.Forms.Label();
			this.tbManagerPass = new System.Windows.Forms.TextBox();
			this.lblUserPass = new System.Windows.Forms.Label();
			this.tbUserPass = new System.Windows.Forms.TextBox();
			this.llShowPass = new System.Windows.Forms.LinkLabel();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbPasswords.SuspendLayout();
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
			this.pnlBottom.Controls.Add(this.lblUpdated);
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
			// lblUpdated
			// 
			this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblUpdated.Width = 300;
			this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
			this.lblUpdated.Name = "lblUpdated";
			this.lblUpdated.Text = "";
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btResetAll);
			this.pnlRight.Controls.Add(this.btReset);
			this.pnlRight.Controls.Add(this.btSave);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btSave
			// 
			this.btSave.Location = new System.Drawing.Point(5, 5);
			this.btSave.Size = new System.Drawing.Size(80, 60);
			this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btSave.Image = global::rw.dll.Properties.Resources.iSave32;
			this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btSave.Enabled = false;
			this.btSave.Name = "btSave";
			this.btSave.TabIndex = 0;
			this.btSave.Text = "&Save";
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btReset
			// 
			this.btReset.Location = new System.Drawing.Point(5, 70);
			this.btReset.Size = new System.Drawing.Size(80, 60);
			this.btReset.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btReset.Name = "btReset";
			this.btReset.TabIndex = 1;
			this.btReset.Text = "&Reset";
			this.btReset.Click += new System.EventHandler(this.btReset_Click);
			// 
			// btResetAll
			// 
			this.btResetAll.Location = new System.Drawing.Point(5, 135);
			this.btResetAll.Size = new System.Drawing.Size(80, 60);
			this.btResetAll.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btResetAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btResetAll.Name = "btResetAll";
			this.btResetAll.TabIndex = 2;
			this.btResetAll.Text = "Reset &All";
			this.btResetAll.Click += new System.EventHandler(this.btResetAll_Click);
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
			this.pnlMain.Controls.Add(this.dgv);
			this.pnlMain.Controls.Add(this.gbPasswords);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbPasswords
			// 
			this.gbPasswords.Controls.Add(this.llShowPass);
			this.gbPasswords.Controls.Add(this.tbUserPass);
			this.gbPasswords.Controls.Add(this.lblUserPass);
			this.gbPasswords.Controls.Add(this.tbManagerPass);
			this.gbPasswords.Controls.Add(this.lblManagerPass);
			this.gbPasswords.Controls.Add(this.tbMasterPass);
			this.gbPasswords.Controls.Add(this.lblMasterPass);
			this.gbPasswords.Controls.Add(this.chkUsePasswords);
			this.gbPasswords.Location = new System.Drawing.Point(10, 10);
			this.gbPasswords.Size = new System.Drawing.Size(815, 85);
			this.gbPasswords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPasswords.Name = "gbPasswords";
			this.gbPasswords.TabIndex = 0;
			this.gbPasswords.Text = "Passwords";
			this.gbPasswords.TabStop = false;
			// 
			// chkUsePasswords
			// 
			this.chkUsePasswords.Location = new System.Drawing.Point(10, 22);
			this.chkUsePasswords.Size = new System.Drawing.Size(200, 22);
			this.chkUsePasswords.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUsePasswords.Name = "chkUsePasswords";
			this.chkUsePasswords.TabIndex = 0;
			this.chkUsePasswords.Text = "Ask for passwords";
			this.chkUsePasswords.CheckedChanged += new System.EventHandler(this.chkUsePasswords_CheckedChanged);
			// 
			// lblMasterPass
			// 
			this.lblMasterPass.Location = new System.Drawing.Point(10, 53);
			this.lblMasterPass.Size = new System.Drawing.Size(60, 18);
			this.lblMasterPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMasterPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMasterPass.Name = "lblMasterPass";
			this.lblMasterPass.Text = "Master";
			// 
			// tbMasterPass
			// 
			this.tbMasterPass.Location = new System.Drawing.Point(75, 50);
			this.tbMasterPass.Size = new System.Drawing.Size(110, 20);
			this.tbMasterPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbMasterPass.PasswordChar = '*';
			this.tbMasterPass.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbMasterPass.Name = "tbMasterPass";
			this.tbMasterPass.TabIndex = 2;
			this.tbMasterPass.Enter += new System.EventHandler(this.tbMasterPass_Enter);
			this.tbMasterPass.Leave += new System.EventHandler(this.tbMasterPass_Leave);
			this.tbMasterPass.TextChanged += new System.EventHandler(this.tbMasterPass_TextChanged);
			// 
			// lblManagerPass
			// 
			this.lblManagerPass.Location = new System.Drawing.Point(200, 53);
			this.lblManagerPass.Size = new System.Drawing.Size(60, 18);
			this.lblManagerPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblManagerPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblManagerPass.Name = "lblManagerPass";
			this.lblManagerPass.Text = "Manager";
			// 
			// tbManagerPass
			// 
			this.tbManagerPass.Location = new System.Drawing.Point(265, 50);
			this.tbManagerPass.Size = new System.Drawing.Size(110, 20);
			this.tbManagerPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbManagerPass.PasswordChar = '*';
			this.tbManagerPass.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbManagerPass.Name = "tbManagerPass";
			this.tbManagerPass.TabIndex = 4;
			this.tbManagerPass.Enter += new System.EventHandler(this.tbManagerPass_Enter);
			this.tbManagerPass.Leave += new System.EventHandler(this.tbManagerPass_Leave);
			this.tbManagerPass.TextChanged += new System.EventHandler(this.tbManagerPass_TextChanged);
			// 
			// lblUserPass
			// 
			this.lblUserPass.Location = new System.Drawing.Point(390, 53);
			this.lblUserPass.Size = new System.Drawing.Size(60, 18);
			this.lblUserPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUserPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblUserPass.Name = "lblUserPass";
			this.lblUserPass.Text = "User";
			// 
			// tbUserPass
			// 
			this.tbUserPass.Location = new System.Drawing.Point(455, 50);
			this.tbUserPass.Size = new System.Drawing.Size(110, 20);
			this.tbUserPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUserPass.PasswordChar = '*';
			this.tbUserPass.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUserPass.Name = "tbUserPass";
			this.tbUserPass.TabIndex = 6;
			this.tbUserPass.Enter += new System.EventHandler(this.tbUserPass_Enter);
			this.tbUserPass.Leave += new System.EventHandler(this.tbUserPass_Leave);
			this.tbUserPass.TextChanged += new System.EventHandler(this.tbUserPass_TextChanged);
			// 
			// llShowPass
			// 
			this.llShowPass.Location = new System.Drawing.Point(590, 52);
			this.llShowPass.Size = new System.Drawing.Size(150, 20);
			this.llShowPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llShowPass.Name = "llShowPass";
			this.llShowPass.TabIndex = 7;
			this.llShowPass.Text = "Show passwords";
			this.llShowPass.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llShowPass_LinkClicked);
			// 
			// dgv
			// 
			this.dgv.Location = new System.Drawing.Point(10, 105);
			this.dgv.Size = new System.Drawing.Size(815, 410);
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.MultiSelect = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgv.Name = "dgv";
			this.dgv.TabIndex = 1;
			this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
			this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);
			this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			// 
			// fSecurity
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(930, 580);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fSecurity";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Security";
			this.Load += new System.EventHandler(this.fSecurity_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSecurity_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbPasswords.ResumeLayout(false);
			this.gbPasswords.PerformLayout();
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
