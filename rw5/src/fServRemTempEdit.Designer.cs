namespace rw5
{
	partial class fServRemTempEdit
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.CheckBox chkLocked;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.CheckBox chkAllLoc;
		private System.Windows.Forms.LinkLabel llAllLoc;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox tbTitle;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.TextBox tbHeader1;
		private System.Windows.Forms.TextBox tbHeader2;
		private System.Windows.Forms.TextBox tbHeader3;
		private System.Windows.Forms.Label lblBody;
		private System.Windows.Forms.TextBox tbBody;
		private System.Windows.Forms.ListBox lbInsert;
		private System.Windows.Forms.Button btInsert;
		private System.Windows.Forms.Label lblFooter;
		private System.Windows.Forms.TextBox tbFooter1;
		private System.Windows.Forms.TextBox tbFooter2;
		private System.Windows.Forms.TextBox tbFooter3;
		private System.Windows.Forms.TextBox tbFooter4;
		private System.Windows.Forms.CheckBox chkRecurring;
		private System.Windows.Forms.CheckBox chkPrintRet;
		private System.Windows.Forms.CheckBox chkPrintCust;
		private System.Windows.Forms.CheckBox chkPostcard;
		private System.Windows.Forms.CheckBox chkLSD;
		private System.Windows.Forms.CheckBox chkLSM;
		private System.Windows.Forms.CheckBox chkNSD;
		private System.Windows.Forms.CheckBox chkNSM;
		private System.Windows.Forms.CheckBox chkCoupons;
		private System.Windows.Forms.PictureBox pbCoupon1;
		private System.Windows.Forms.Button btBrowse1;
		private System.Windows.Forms.Button btRemove1;
		private System.Windows.Forms.PictureBox pbCoupon2;
		private System.Windows.Forms.Button btBrowse2;
		private System.Windows.Forms.Button btRemove2;

		private void InitializeComponent()
		{
			this.pnlTop = new System.Windows.Forms.Panel();
			this.chkLocked = new System.Windows.Forms.CheckBox();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.llAllLoc = new System.Windows.Forms.LinkLabel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.tbTitle = new System.Windows.Forms.TextBox();
			this.lblHeader = new System.Windows.Forms.Label();
			this.tbHeader1 = new System.Windows.Forms.TextBox();
			this.tbHeader2 = new System.Windows.Forms.TextBox();
			this.tbHeader3 = new System.Windows.Forms.TextBox();
			this.lblBody = new System.Windows.Forms.Label();
			this.tbBody = new System.Windows.Forms.TextBox();
			this.lbInsert = new System.Windows.Forms.ListBox();
			this.btInsert = new System.Windows.Forms.Button();
			this.lblFooter = new System.Windows.Forms.Label();
			this.tbFooter1 = new System.Windows.Forms.TextBox();
			this.tbFooter2 = new System.Windows.Forms.TextBox();
			this.tbFooter3 = new System.Windows.Forms.TextBox();
			this.tbFooter4 = new System.Windows.Forms.TextBox();
			this.chkRecurring = new System.Windows.Forms.CheckBox();
			this.chkPrintRet = new System.Windows.Forms.CheckBox();
			this.chkPrintCust = new System.Windows.Forms.CheckBox();
			this.chkPostcard = new System.Windows.Forms.CheckBox();
			this.chkLSD = new System.Windows.Forms.CheckBox();
			this.chkLSM = new System.Windows.Forms.CheckBox();
			this.chkNSD = new System.Windows.Forms.CheckBox();
			this.chkNSM = new System.Windows.Forms.CheckBox();
			this.chkCoupons = new System.Windows.Forms.CheckBox();
			this.pbCoupon1 = new System.Windows.Forms.PictureBox();
			this.btBrowse1 = new System.Windows.Forms.Button();
			this.btRemove1 = new System.Windows.Forms.Button();
			this.pbCoupon2 = new System.Windows.Forms.PictureBox();
			this.btBrowse2 = new System.Windows.Forms.Button();
			this.btRemove2 = new System.Windows.Forms.Button();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.chkLocked);
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
			// 
			// chkLocked
			// 
			this.chkLocked.Location = new System.Drawing.Point(5, 2);
			this.chkLocked.Size = new System.Drawing.Size(100, 20);
			this.chkLocked.Text = "Locked";
			this.chkLocked.Name = "chkLocked";
			this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.chkAllLoc);
			this.pnlBottom.Controls.Add(this.llAllLoc);
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Height = 25;
			this.pnlBottom.Name = "pnlBottom";
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.Location = new System.Drawing.Point(5, 2);
			this.chkAllLoc.Size = new System.Drawing.Size(20, 20);
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// llAllLoc
			// 
			this.llAllLoc.Location = new System.Drawing.Point(25, 4);
			this.llAllLoc.Size = new System.Drawing.Size(120, 18);
			this.llAllLoc.Text = "All Locations";
			this.llAllLoc.Name = "llAllLoc";
			this.llAllLoc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAllLoc_LinkClicked);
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
			this.pnlRight.Controls.Add(this.btSave);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			// 
			// btSave
			// 
			this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btSave.Location = new System.Drawing.Point(5, 5);
			this.btSave.Size = new System.Drawing.Size(80, 60);
			this.btSave.Image = global::rw.dll.Properties.Resources.iSave32;
			this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btSave.Text = "&Save";
			this.btSave.Enabled = false;
			this.btSave.Name = "btSave";
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Text = "&Close";
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblTitle);
			this.pnlMain.Controls.Add(this.tbTitle);
			this.pnlMain.Controls.Add(this.lblHeader);
			this.pnlMain.Controls.Add(this.tbHeader1);
			this.pnlMain.Controls.Add(this.tbHeader2);
			this.pnlMain.Controls.Add(this.tbHeader3);
			this.pnlMain.Controls.Add(this.lblBody);
			this.pnlMain.Controls.Add(this.tbBody);
			this.pnlMain.Controls.Add(this.lbInsert);
			this.pnlMain.Controls.Add(this.btInsert);
			this.pnlMain.Controls.Add(this.lblFooter);
			this.pnlMain.Controls.Add(this.tbFooter1);
			this.pnlMain.Controls.Add(this.tbFooter2);
			this.pnlMain.Controls.Add(this.tbFooter3);
			this.pnlMain.Controls.Add(this.tbFooter4);
			this.pnlMain.Controls.Add(this.chkRecurring);
			this.pnlMain.Controls.Add(this.chkPrintRet);
			this.pnlMain.Controls.Add(this.chkPrintCust);
			this.pnlMain.Controls.Add(this.chkPostcard);
			this.pnlMain.Controls.Add(this.chkLSD);
			this.pnlMain.Controls.Add(this.chkLSM);
			this.pnlMain.Controls.Add(this.chkNSD);
			this.pnlMain.Controls.Add(this.chkNSM);
			this.pnlMain.Controls.Add(this.chkCoupons);
			this.pnlMain.Controls.Add(this.pbCoupon1);
			this.pnlMain.Controls.Add(this.btBrowse1);
			this.pnlMain.Controls.Add(this.btRemove1);
			this.pnlMain.Controls.Add(this.pbCoupon2);
			this.pnlMain.Controls.Add(this.btBrowse2);
			this.pnlMain.Controls.Add(this.btRemove2);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.Name = "pnlMain";
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(10, 10);
			this.lblTitle.Size = new System.Drawing.Size(80, 20);
			this.lblTitle.Text = "Title";
			this.lblTitle.Name = "lblTitle";
			// 
			// tbTitle
			// 
			this.tbTitle.Location = new System.Drawing.Point(95, 8);
			this.tbTitle.Size = new System.Drawing.Size(350, 22);
			this.tbTitle.MaxLength = 50;
			this.tbTitle.Name = "tbTitle";
			this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
			// 
			// lblHeader
			// 
			this.lblHeader.Location = new System.Drawing.Point(10, 38);
			this.lblHeader.Size = new System.Drawing.Size(80, 20);
			this.lblHeader.Text = "Header";
			this.lblHeader.Name = "lblHeader";
			// 
			// tbHeader1
			// 
			this.tbHeader1.Location = new System.Drawing.Point(95, 36);
			this.tbHeader1.Size = new System.Drawing.Size(350, 22);
			this.tbHeader1.Name = "tbHeader1";
			this.tbHeader1.TextChanged += new System.EventHandler(this.tbHeader1_TextChanged);
			// 
			// tbHeader2
			// 
			this.tbHeader2.Location = new System.Drawing.Point(95, 60);
			this.tbHeader2.Size = new System.Drawing.Size(350, 22);
			this.tbHeader2.Name = "tbHeader2";
			this.tbHeader2.TextChanged += new System.EventHandler(this.tbHeader2_TextChanged);
			// 
			// tbHeader3
			// 
			this.tbHeader3.Location = new System.Drawing.Point(95, 84);
			this.tbHeader3.Size = new System.Drawing.Size(350, 22);
			this.tbHeader3.Name = "tbHeader3";
			this.tbHeader3.TextChanged += new System.EventHandler(this.tbHeader3_TextChanged);
			// 
			// lblBody
			// 
			this.lblBody.Location = new System.Drawing.Point(10, 112);
			this.lblBody.Size = new System.Drawing.Size(80, 20);
			this.lblBody.Text = "Body";
			this.lblBody.Name = "lblBody";
			// 
			// tbBody
			// 
			this.tbBody.Location = new System.Drawing.Point(95, 110);
			this.tbBody.Size = new System.Drawing.Size(350, 180);
			this.tbBody.Multiline = true;
			this.tbBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbBody.Name = "tbBody";
			this.tbBody.TextChanged += new System.EventHandler(this.tbBody_TextChanged);
			// 
			// lbInsert
			// 
			this.lbInsert.Location = new System.Drawing.Point(455, 110);
			this.lbInsert.Size = new System.Drawing.Size(200, 154);
			this.lbInsert.Name = "lbInsert";
			this.lbInsert.DoubleClick += new System.EventHandler(this.btInsert_Click);
			// 
			// btInsert
			// 
			this.btInsert.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btInsert.Location = new System.Drawing.Point(455, 266);
			this.btInsert.Size = new System.Drawing.Size(200, 24);
			this.btInsert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btInsert.Text = "<< Insert";
			this.btInsert.Name = "btInsert";
			this.btInsert.Click += new System.EventHandler(this.btInsert_Click);
			// 
			// lblFooter
			// 
			this.lblFooter.Location = new System.Drawing.Point(10, 298);
			this.lblFooter.Size = new System.Drawing.Size(80, 20);
			this.lblFooter.Text = "Footer";
			this.lblFooter.Name = "lblFooter";
			// 
			// tbFooter1
			// 
			this.tbFooter1.Location = new System.Drawing.Point(95, 296);
			this.tbFooter1.Size = new System.Drawing.Size(350, 22);
			this.tbFooter1.Name = "tbFooter1";
			this.tbFooter1.TextChanged += new System.EventHandler(this.tbFooter1_TextChanged);
			// 
			// tbFooter2
			// 
			this.tbFooter2.Location = new System.Drawing.Point(95, 320);
			this.tbFooter2.Size = new System.Drawing.Size(350, 22);
			this.tbFooter2.Name = "tbFooter2";
			this.tbFooter2.TextChanged += new System.EventHandler(this.tbFooter2_TextChanged);
			// 
			// tbFooter3
			// 
			this.tbFooter3.Location = new System.Drawing.Point(95, 344);
			this.tbFooter3.Size = new System.Drawing.Size(350, 22);
			this.tbFooter3.Name = "tbFooter3";
			this.tbFooter3.TextChanged += new System.EventHandler(this.tbFooter3_TextChanged);
			// 
			// tbFooter4
			// 
			this.tbFooter4.Location = new System.Drawing.Point(95, 368);
			this.tbFooter4.Size = new System.Drawing.Size(350, 22);
			this.tbFooter4.Name = "tbFooter4";
			this.tbFooter4.TextChanged += new System.EventHandler(this.tbFooter4_TextChanged);
			// 
			// chkRecurring
			// 
			this.chkRecurring.Location = new System.Drawing.Point(455, 8);
			this.chkRecurring.Size = new System.Drawing.Size(210, 20);
			this.chkRecurring.Text = "Recurring services";
			this.chkRecurring.Name = "chkRecurring";
			this.chkRecurring.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkPrintRet
			// 
			this.chkPrintRet.Location = new System.Drawing.Point(455, 30);
			this.chkPrintRet.Size = new System.Drawing.Size(210, 20);
			this.chkPrintRet.Text = "Return address";
			this.chkPrintRet.Name = "chkPrintRet";
			this.chkPrintRet.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkPrintCust
			// 
			this.chkPrintCust.Location = new System.Drawing.Point(455, 52);
			this.chkPrintCust.Size = new System.Drawing.Size(210, 20);
			this.chkPrintCust.Text = "Customer address";
			this.chkPrintCust.Name = "chkPrintCust";
			this.chkPrintCust.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkPostcard
			// 
			this.chkPostcard.Location = new System.Drawing.Point(455, 74);
			this.chkPostcard.Size = new System.Drawing.Size(210, 20);
			this.chkPostcard.Text = "Postcard";
			this.chkPostcard.Name = "chkPostcard";
			this.chkPostcard.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkLSD
			// 
			this.chkLSD.Location = new System.Drawing.Point(10, 400);
			this.chkLSD.Size = new System.Drawing.Size(160, 20);
			this.chkLSD.Text = "Last service date";
			this.chkLSD.Name = "chkLSD";
			this.chkLSD.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkLSM
			// 
			this.chkLSM.Location = new System.Drawing.Point(180, 400);
			this.chkLSM.Size = new System.Drawing.Size(160, 20);
			this.chkLSM.Text = "Last service mileage";
			this.chkLSM.Name = "chkLSM";
			this.chkLSM.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkNSD
			// 
			this.chkNSD.Location = new System.Drawing.Point(350, 400);
			this.chkNSD.Size = new System.Drawing.Size(160, 20);
			this.chkNSD.Text = "Next service date";
			this.chkNSD.Name = "chkNSD";
			this.chkNSD.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkNSM
			// 
			this.chkNSM.Location = new System.Drawing.Point(520, 400);
			this.chkNSM.Size = new System.Drawing.Size(160, 20);
			this.chkNSM.Text = "Next service mileage";
			this.chkNSM.Name = "chkNSM";
			this.chkNSM.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkCoupons
			// 
			this.chkCoupons.Location = new System.Drawing.Point(10, 426);
			this.chkCoupons.Size = new System.Drawing.Size(160, 20);
			this.chkCoupons.Text = "Coupons";
			this.chkCoupons.Name = "chkCoupons";
			this.chkCoupons.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// pbCoupon1
			// 
			this.pbCoupon1.Location = new System.Drawing.Point(95, 450);
			this.pbCoupon1.Size = new System.Drawing.Size(160, 50);
			this.pbCoupon1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbCoupon1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbCoupon1.Name = "pbCoupon1";
			// 
			// btBrowse1
			// 
			this.btBrowse1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btBrowse1.Location = new System.Drawing.Point(260, 450);
			this.btBrowse1.Size = new System.Drawing.Size(70, 24);
			this.btBrowse1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btBrowse1.Text = "Browse";
			this.btBrowse1.Name = "btBrowse1";
			this.btBrowse1.Click += new System.EventHandler(this.btBrowse1_Click);
			// 
			// btRemove1
			// 
			this.btRemove1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRemove1.Location = new System.Drawing.Point(260, 476);
			this.btRemove1.Size = new System.Drawing.Size(70, 24);
			this.btRemove1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btRemove1.Text = "Remove";
			this.btRemove1.Name = "btRemove1";
			this.btRemove1.Click += new System.EventHandler(this.btRemove1_Click);
			// 
			// pbCoupon2
			// 
			this.pbCoupon2.Location = new System.Drawing.Point(350, 450);
			this.pbCoupon2.Size = new System.Drawing.Size(160, 50);
			this.pbCoupon2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbCoupon2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbCoupon2.Name = "pbCoupon2";
			// 
			// btBrowse2
			// 
			this.btBrowse2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btBrowse2.Location = new System.Drawing.Point(515, 450);
			this.btBrowse2.Size = new System.Drawing.Size(70, 24);
			this.btBrowse2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btBrowse2.Text = "Browse";
			this.btBrowse2.Name = "btBrowse2";
			this.btBrowse2.Click += new System.EventHandler(this.btBrowse2_Click);
			// 
			// btRemove2
			// 
			this.btRemove2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRemove2.Location = new System.Drawing.Point(515, 476);
			this.btRemove2.Size = new System.Drawing.Size(70, 24);
			this.btRemove2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btRemove2.Text = "Remove";
			this.btRemove2.Name = "btRemove2";
			this.btRemove2.Click += new System.EventHandler(this.btRemove2_Click);
			// 
			// fServRemTempEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(780, 560);
			this.Text = "Service Reminder Template";
			this.CancelButton = this.btClose;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fServRemTempEdit";
			this.Load += new System.EventHandler(this.fServRemTempEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fServRemTempEdit_FormClosing);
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
	}
}
