namespace rw5 {
	partial class fInspectQstEdit {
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
		private System.Windows.Forms.GroupBox gbQst;
		private System.Windows.Forms.Label lblCat;
		private System.Windows.Forms.ComboBox cbCat;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox tbTitle;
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
			this.gbQst = new System.Windows.Forms.GroupBox();
			this.lblCat = new System.Windows.Forms.Label();
			this.cbCat = new System.Windows.Forms.ComboBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.tbTitle = new System.Windows.Forms.TextBox();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.llAllLoc = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbQst.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.gbQst);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbQst
			// 
			this.gbQst.Controls.Add(this.llAllLoc);
			this.gbQst.Controls.Add(this.chkAllLoc);
			this.gbQst.Controls.Add(this.tbTitle);
			this.gbQst.Controls.Add(this.lblTitle);
			this.gbQst.Controls.Add(this.cbCat);
			this.gbQst.Controls.Add(this.lblCat);
			this.gbQst.Location = new System.Drawing.Point(10, 10);
			this.gbQst.Size = new System.Drawing.Size(520, 260);
			this.gbQst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbQst.Name = "gbQst";
			this.gbQst.TabIndex = 0;
			this.gbQst.Text = "Question";
			this.gbQst.TabStop = false;
			// 
			// lblCat
			// 
			this.lblCat.Location = new System.Drawing.Point(10, 25);
			this.lblCat.Size = new System.Drawing.Size(80, 18);
			this.lblCat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCat.Name = "lblCat";
			this.lblCat.Text = "Category";
			// 
			// cbCat
			// 
			this.cbCat.Location = new System.Drawing.Point(95, 22);
			this.cbCat.Size = new System.Drawing.Size(250, 21);
			this.cbCat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCat.FormattingEnabled = true;
			this.cbCat.Name = "cbCat";
			this.cbCat.TabIndex = 1;
			this.cbCat.SelectedIndexChanged += new System.EventHandler(this.cbCat_SelectedIndexChanged);
			this.cbCat.Enter += new System.EventHandler(this.cbCat_Enter);
			this.cbCat.Leave += new System.EventHandler(this.cbCat_Leave);
			this.cbCat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCat_KeyDown);
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(10, 55);
			this.lblTitle.Size = new System.Drawing.Size(90, 18);
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Text = "Question";
			// 
			// tbTitle
			// 
			this.tbTitle.Location = new System.Drawing.Point(15, 72);
			this.tbTitle.Size = new System.Drawing.Size(490, 110);
			this.tbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle.Multiline = true;
			this.tbTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbTitle.Name = "tbTitle";
			this.tbTitle.TabIndex = 3;
			this.tbTitle.Enter += new System.EventHandler(this.tbTitle_Enter);
			this.tbTitle.Leave += new System.EventHandler(this.tbTitle_Leave);
			this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.Location = new System.Drawing.Point(15, 195);
			this.chkAllLoc.Size = new System.Drawing.Size(130, 22);
			this.chkAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.TabIndex = 4;
			this.chkAllLoc.Text = "All locations";
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// llAllLoc
			// 
			this.llAllLoc.Location = new System.Drawing.Point(150, 198);
			this.llAllLoc.Size = new System.Drawing.Size(120, 20);
			this.llAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llAllLoc.Name = "llAllLoc";
			this.llAllLoc.TabIndex = 5;
			this.llAllLoc.Text = "Choose locations...";
			this.llAllLoc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAllLoc_LinkClicked);
			// 
			// fInspectQstEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(640, 330);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fInspectQstEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Inspection Question";
			this.Load += new System.EventHandler(this.fInspectQstEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fInspectQstEdit_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbQst.ResumeLayout(false);
			this.gbQst.PerformLayout();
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
