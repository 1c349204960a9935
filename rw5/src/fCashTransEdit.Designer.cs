namespace rw5
{
	partial class fCashTransEdit
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btPrev;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.DateTimePicker dtDate;
		private System.Windows.Forms.Label lblEmp;
		private System.Windows.Forms.ComboBox cbEmp;
		private System.Windows.Forms.Label lblNotes;
		private System.Windows.Forms.TextBox tbNotes;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.TextBox tbTotal;
		private System.Windows.Forms.Label lblBal;
		private System.Windows.Forms.TextBox tbBal;
		private System.Windows.Forms.CheckBox chkPettyCash;
		private System.Windows.Forms.CheckBox chkVoid;

		private void InitializeComponent()
		{
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btPrev = new System.Windows.Forms.Button();
			this.btNext = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblDate = new System.Windows.Forms.Label();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.lblEmp = new System.Windows.Forms.Label();
			this.cbEmp = new System.Windows.Forms.ComboBox();
			this.lblNotes = new System.Windows.Forms.Label();
			this.tbNotes = new System.Windows.Forms.TextBox();
			this.lblTotal = new System.Windows.Forms.Label();
			this.tbTotal = new System.Windows.Forms.TextBox();
			this.lblBal = new System.Windows.Forms.Label();
			this.tbBal = new System.Windows.Forms.TextBox();
			this.chkPettyCash = new System.Windows.Forms.CheckBox();
			this.chkVoid = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblUpdated);
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
			// 
			// lblUpdated
			// 
			this.lblUpdated.Location = new System.Drawing.Point(5, 4);
			this.lblUpdated.Size = new System.Drawing.Size(300, 18);
			this.lblUpdated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUpdated.Name = "lblUpdated";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Height = 25;
			this.pnlBottom.Name = "pnlBottom";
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
			this.pnlRight.Controls.Add(this.btPrev);
			this.pnlRight.Controls.Add(this.btNext);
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
			// btPrev
			// 
			this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrev.Location = new System.Drawing.Point(5, 70);
			this.btPrev.Size = new System.Drawing.Size(38, 30);
			this.btPrev.Image = global::rw.dll.Properties.Resources.iPrev16;
			this.btPrev.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrev.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btPrev.Name = "btPrev";
			this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
			// 
			// btNext
			// 
			this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNext.Location = new System.Drawing.Point(47, 70);
			this.btNext.Size = new System.Drawing.Size(38, 30);
			this.btNext.Image = global::rw.dll.Properties.Resources.iNext16;
			this.btNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNext.Name = "btNext";
			this.btNext.Click += new System.EventHandler(this.btNext_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Location = new System.Drawing.Point(5, 105);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Text = "&Close";
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblDate);
			this.pnlMain.Controls.Add(this.dtDate);
			this.pnlMain.Controls.Add(this.lblEmp);
			this.pnlMain.Controls.Add(this.cbEmp);
			this.pnlMain.Controls.Add(this.lblNotes);
			this.pnlMain.Controls.Add(this.tbNotes);
			this.pnlMain.Controls.Add(this.lblTotal);
			this.pnlMain.Controls.Add(this.tbTotal);
			this.pnlMain.Controls.Add(this.lblBal);
			this.pnlMain.Controls.Add(this.tbBal);
			this.pnlMain.Controls.Add(this.chkPettyCash);
			this.pnlMain.Controls.Add(this.chkVoid);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.Name = "pnlMain";
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(10, 14);
			this.lblDate.Size = new System.Drawing.Size(100, 20);
			this.lblDate.Text = "Date";
			this.lblDate.Name = "lblDate";
			// 
			// dtDate
			// 
			this.dtDate.Location = new System.Drawing.Point(115, 12);
			this.dtDate.Size = new System.Drawing.Size(120, 22);
			this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDate.Name = "dtDate";
			this.dtDate.CloseUp += new System.EventHandler(this.dtDate_CloseUp);
			this.dtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDate_KeyDown);
			this.dtDate.ValueChanged += new System.EventHandler(this.dtDate_ValueChanged);
			// 
			// lblEmp
			// 
			this.lblEmp.Location = new System.Drawing.Point(250, 14);
			this.lblEmp.Size = new System.Drawing.Size(80, 20);
			this.lblEmp.Text = "Employee";
			this.lblEmp.Name = "lblEmp";
			// 
			// cbEmp
			// 
			this.cbEmp.Location = new System.Drawing.Point(335, 12);
			this.cbEmp.Size = new System.Drawing.Size(80, 22);
			this.cbEmp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEmp.Name = "cbEmp";
			this.cbEmp.SelectedIndexChanged += new System.EventHandler(this.cbEmp_SelectedIndexChanged);
			// 
			// lblNotes
			// 
			this.lblNotes.Location = new System.Drawing.Point(10, 44);
			this.lblNotes.Size = new System.Drawing.Size(100, 20);
			this.lblNotes.Text = "Notes";
			this.lblNotes.Name = "lblNotes";
			// 
			// tbNotes
			// 
			this.tbNotes.Location = new System.Drawing.Point(115, 42);
			this.tbNotes.Size = new System.Drawing.Size(300, 60);
			this.tbNotes.Multiline = true;
			this.tbNotes.MaxLength = 255;
			this.tbNotes.Name = "tbNotes";
			this.tbNotes.Enter += new System.EventHandler(this.tbNotes_Enter);
			this.tbNotes.Leave += new System.EventHandler(this.tbNotes_Leave);
			this.tbNotes.TextChanged += new System.EventHandler(this.tbNotes_TextChanged);
			// 
			// lblTotal
			// 
			this.lblTotal.Location = new System.Drawing.Point(10, 114);
			this.lblTotal.Size = new System.Drawing.Size(100, 20);
			this.lblTotal.Text = "Amount";
			this.lblTotal.Name = "lblTotal";
			// 
			// tbTotal
			// 
			this.tbTotal.Location = new System.Drawing.Point(115, 112);
			this.tbTotal.Size = new System.Drawing.Size(120, 22);
			this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTotal.Name = "tbTotal";
			this.tbTotal.Enter += new System.EventHandler(this.tbTotal_Enter);
			this.tbTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTotal_KeyDown);
			this.tbTotal.Leave += new System.EventHandler(this.tbTotal_Leave);
			this.tbTotal.TextChanged += new System.EventHandler(this.tbTotal_TextChanged);
			// 
			// lblBal
			// 
			this.lblBal.Location = new System.Drawing.Point(10, 144);
			this.lblBal.Size = new System.Drawing.Size(100, 20);
			this.lblBal.Text = "Balance";
			this.lblBal.Name = "lblBal";
			// 
			// tbBal
			// 
			this.tbBal.Location = new System.Drawing.Point(115, 142);
			this.tbBal.Size = new System.Drawing.Size(120, 22);
			this.tbBal.ReadOnly = true;
			this.tbBal.TabStop = false;
			this.tbBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBal.Name = "tbBal";
			// 
			// chkPettyCash
			// 
			this.chkPettyCash.Location = new System.Drawing.Point(115, 176);
			this.chkPettyCash.Size = new System.Drawing.Size(200, 20);
			this.chkPettyCash.Text = "Petty cash";
			this.chkPettyCash.Name = "chkPettyCash";
			this.chkPettyCash.CheckedChanged += new System.EventHandler(this.chkPettyCash_CheckedChanged);
			// 
			// chkVoid
			// 
			this.chkVoid.Location = new System.Drawing.Point(115, 200);
			this.chkVoid.Size = new System.Drawing.Size(200, 20);
			this.chkVoid.Text = "Void";
			this.chkVoid.Name = "chkVoid";
			this.chkVoid.CheckedChanged += new System.EventHandler(this.chkVoid_CheckedChanged);
			// 
			// fCashTransEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(520, 330);
			this.Text = "Cash Transaction";
			this.CancelButton = this.btClose;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fCashTransEdit";
			this.Load += new System.EventHandler(this.fCashTransEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCashTransEdit_FormClosing);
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
