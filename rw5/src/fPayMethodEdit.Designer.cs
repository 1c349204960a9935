namespace rw5 {
	partial class fPayMethodEdit {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btPrev;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbPayMethod;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox tbTitle;
		private System.Windows.Forms.Panel pnlPayType;
		private System.Windows.Forms.RadioButton rbCash;
		private System.Windows.Forms.RadioButton rbCheck;
		private System.Windows.Forms.RadioButton rbCC;
		private System.Windows.Forms.RadioButton rbATM;
		private System.Windows.Forms.RadioButton rbOther;
		private System.Windows.Forms.CheckBox chkHide;
		private System.Windows.Forms.CheckBox chkAllLoc;
		private System.Windows.Forms.LinkLabel llAllLoc;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btPrev = new System.Windows.Forms.Button();
			this.btNext = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbPayMethod = new System.Windows.Forms.GroupBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.tbTitle = new System.Windows.Forms.TextBox();
			this.pnlPayType = new System.Windows.Forms.Panel();
			this.rbCash = new System.Windows.Forms.RadioButton();
			this.rbCheck = new System.Windows.Forms.RadioButton();
			this.rbCC = new System.Windows.Forms.RadioButton();
			this.rbATM = new System.Windows.Forms.RadioButton();
			this.rbOther = new System.Windows.Forms.RadioButton();
			this.chkHide = new System.Windows.Forms.CheckBox();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.llAllLoc = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbPayMethod.SuspendLayout();
			this.pnlPayType.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btNext);
			this.pnlRight.Controls.Add(this.btPrev);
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
			// btPrev
			// 
			this.btPrev.Location = new System.Drawing.Point(5, 70);
			this.btPrev.Size = new System.Drawing.Size(80, 60);
			this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrev.Name = "btPrev";
			this.btPrev.TabIndex = 1;
			this.btPrev.Text = "&Prev";
			this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
			// 
			// btNext
			// 
			this.btNext.Location = new System.Drawing.Point(5, 135);
			this.btNext.Size = new System.Drawing.Size(80, 60);
			this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNext.Image = global::rw.dll.Properties.Resources.iForward32;
			this.btNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNext.Name = "btNext";
			this.btNext.TabIndex = 2;
			this.btNext.Text = "&Next";
			this.btNext.Click += new System.EventHandler(this.btNext_Click);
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
			this.pnlMain.Controls.Add(this.gbPayMethod);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbPayMethod
			// 
			this.gbPayMethod.Controls.Add(this.llAllLoc);
			this.gbPayMethod.Controls.Add(this.chkAllLoc);
			this.gbPayMethod.Controls.Add(this.chkHide);
			this.gbPayMethod.Controls.Add(this.pnlPayType);
			this.gbPayMethod.Controls.Add(this.tbTitle);
			this.gbPayMethod.Controls.Add(this.lblTitle);
			this.gbPayMethod.Location = new System.Drawing.Point(10, 10);
			this.gbPayMethod.Size = new System.Drawing.Size(440, 250);
			this.gbPayMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPayMethod.Name = "gbPayMethod";
			this.gbPayMethod.TabIndex = 0;
			this.gbPayMethod.Text = "Payment Method";
			this.gbPayMethod.TabStop = false;
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(10, 25);
			this.lblTitle.Size = new System.Drawing.Size(80, 18);
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Text = "Title";
			// 
			// tbTitle
			// 
			this.tbTitle.Location = new System.Drawing.Point(95, 22);
			this.tbTitle.Size = new System.Drawing.Size(250, 20);
			this.tbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle.Name = "tbTitle";
			this.tbTitle.TabIndex = 1;
			this.tbTitle.Enter += new System.EventHandler(this.tbTitle_Enter);
			this.tbTitle.Leave += new System.EventHandler(this.tbTitle_Leave);
			this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
			// 
			// pnlPayType
			// 
			this.pnlPayType.Controls.Add(this.rbOther);
			this.pnlPayType.Controls.Add(this.rbATM);
			this.pnlPayType.Controls.Add(this.rbCC);
			this.pnlPayType.Controls.Add(this.rbCheck);
			this.pnlPayType.Controls.Add(this.rbCash);
			this.pnlPayType.Location = new System.Drawing.Point(20, 50);
			this.pnlPayType.Size = new System.Drawing.Size(400, 95);
			this.pnlPayType.Name = "pnlPayType";
			this.pnlPayType.TabIndex = 2;
			// 
			// rbCash
			// 
			this.rbCash.Location = new System.Drawing.Point(0, 2);
			this.rbCash.Size = new System.Drawing.Size(120, 22);
			this.rbCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCash.Name = "rbCash";
			this.rbCash.TabIndex = 0;
			this.rbCash.Text = "Cash";
			this.rbCash.CheckedChanged += new System.EventHandler(this.rbCash_CheckedChanged);
			// 
			// rbCheck
			// 
			this.rbCheck.Location = new System.Drawing.Point(0, 32);
			this.rbCheck.Size = new System.Drawing.Size(120, 22);
			this.rbCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCheck.Name = "rbCheck";
			this.rbCheck.TabIndex = 1;
			this.rbCheck.Text = "Check";
			this.rbCheck.CheckedChanged += new System.EventHandler(this.rbCheck_CheckedChanged);
			// 
			// rbCC
			// 
			this.rbCC.Location = new System.Drawing.Point(0, 62);
			this.rbCC.Size = new System.Drawing.Size(120, 22);
			this.rbCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCC.Name = "rbCC";
			this.rbCC.TabIndex = 2;
			this.rbCC.Text = "Credit card";
			this.rbCC.CheckedChanged += new System.EventHandler(this.rbCC_CheckedChanged);
			// 
			// rbATM
			// 
			this.rbATM.Location = new System.Drawing.Point(200, 2);
			this.rbATM.Size = new System.Drawing.Size(120, 22);
			this.rbATM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbATM.Name = "rbATM";
			this.rbATM.TabIndex = 3;
			this.rbATM.Text = "ATM / debit";
			this.rbATM.CheckedChanged += new System.EventHandler(this.rbATM_CheckedChanged);
			// 
			// rbOther
			// 
			this.rbOther.Location = new System.Drawing.Point(200, 32);
			this.rbOther.Size = new System.Drawing.Size(120, 22);
			this.rbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbOther.Name = "rbOther";
			this.rbOther.TabIndex = 4;
			this.rbOther.Text = "Other";
			this.rbOther.CheckedChanged += new System.EventHandler(this.rbOther_CheckedChanged);
			// 
			// chkHide
			// 
			this.chkHide.Location = new System.Drawing.Point(20, 150);
			this.chkHide.Size = new System.Drawing.Size(250, 22);
			this.chkHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHide.Name = "chkHide";
			this.chkHide.TabIndex = 3;
			this.chkHide.Text = "Hidden (not offered)";
			this.chkHide.CheckedChanged += new System.EventHandler(this.chkHide_CheckedChanged);
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.Location = new System.Drawing.Point(20, 180);
			this.chkAllLoc.Size = new System.Drawing.Size(130, 22);
			this.chkAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.TabIndex = 4;
			this.chkAllLoc.Text = "All locations";
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// llAllLoc
			// 
			this.llAllLoc.Location = new System.Drawing.Point(155, 183);
			this.llAllLoc.Size = new System.Drawing.Size(120, 20);
			this.llAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llAllLoc.Name = "llAllLoc";
			this.llAllLoc.TabIndex = 5;
			this.llAllLoc.Text = "Choose locations...";
			this.llAllLoc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAllLoc_LinkClicked);
			// 
			// fPayMethodEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(560, 330);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fPayMethodEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Payment Method";
			this.Load += new System.EventHandler(this.fPayMethodEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPayMethodEdit_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbPayMethod.ResumeLayout(false);
			this.gbPayMethod.PerformLayout();
			this.pnlPayType.ResumeLayout(false);
			this.pnlPayType.PerformLayout();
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
