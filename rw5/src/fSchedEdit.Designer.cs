namespace rw5
{
	partial class fSchedEdit
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		public System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblCust;
		private System.Windows.Forms.TextBox tbCust;
		private System.Windows.Forms.Button btCustSel;
		private System.Windows.Forms.Label lblVeh;
		private System.Windows.Forms.TextBox tbVeh;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.DateTimePicker dtDate;
		private System.Windows.Forms.DateTimePicker dtTime;
		private System.Windows.Forms.Label lblHours;
		private System.Windows.Forms.TextBox tbHours;
		private System.Windows.Forms.Label lblTech;
		private System.Windows.Forms.ComboBox cbTech;
		private System.Windows.Forms.Label lblServWri;
		private System.Windows.Forms.ComboBox cbServWri;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.TextBox tbDesc;
		private System.Windows.Forms.CheckBox chkComplete;
		private System.Windows.Forms.Label lblLabor;
		private System.Windows.Forms.ListBox lbLabor;
		private System.Windows.Forms.LinkLabel llAddLabor;
		private System.Windows.Forms.LinkLabel llRemoveLabor;
		private System.Windows.Forms.LinkLabel llScanBarcode;

		private void InitializeComponent()
		{
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblCust = new System.Windows.Forms.Label();
			this.tbCust = new System.Windows.Forms.TextBox();
			this.btCustSel = new System.Windows.Forms.Button();
			this.lblVeh = new System.Windows.Forms.Label();
			this.tbVeh = new System.Windows.Forms.TextBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.dtTime = new System.Windows.Forms.DateTimePicker();
			this.lblHours = new System.Windows.Forms.Label();
			this.tbHours = new System.Windows.Forms.TextBox();
			this.lblTech = new System.Windows.Forms.Label();
			this.cbTech = new System.Windows.Forms.ComboBox();
			this.lblServWri = new System.Windows.Forms.Label();
			this.cbServWri = new System.Windows.Forms.ComboBox();
			this.lblDesc = new System.Windows.Forms.Label();
			this.tbDesc = new System.Windows.Forms.TextBox();
			this.chkComplete = new System.Windows.Forms.CheckBox();
			this.lblLabor = new System.Windows.Forms.Label();
			this.lbLabor = new System.Windows.Forms.ListBox();
			this.llAddLabor = new System.Windows.Forms.LinkLabel();
			this.llRemoveLabor = new System.Windows.Forms.LinkLabel();
			this.llScanBarcode = new System.Windows.Forms.LinkLabel();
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
			this.pnlMain.Controls.Add(this.lblCust);
			this.pnlMain.Controls.Add(this.tbCust);
			this.pnlMain.Controls.Add(this.btCustSel);
			this.pnlMain.Controls.Add(this.lblVeh);
			this.pnlMain.Controls.Add(this.tbVeh);
			this.pnlMain.Controls.Add(this.lblDate);
			this.pnlMain.Controls.Add(this.dtDate);
			this.pnlMain.Controls.Add(this.dtTime);
			this.pnlMain.Controls.Add(this.lblHours);
			this.pnlMain.Controls.Add(this.tbHours);
			this.pnlMain.Controls.Add(this.lblTech);
			this.pnlMain.Controls.Add(this.cbTech);
			this.pnlMain.Controls.Add(this.lblServWri);
			this.pnlMain.Controls.Add(this.cbServWri);
			this.pnlMain.Controls.Add(this.lblDesc);
			this.pnlMain.Controls.Add(this.tbDesc);
			this.pnlMain.Controls.Add(this.chkComplete);
			this.pnlMain.Controls.Add(this.lblLabor);
			this.pnlMain.Controls.Add(this.lbLabor);
			this.pnlMain.Controls.Add(this.llAddLabor);
			this.pnlMain.Controls.Add(this.llRemoveLabor);
			this.pnlMain.Controls.Add(this.llScanBarcode);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.Name = "pnlMain";
			// 
			// lblCust
			// 
			this.lblCust.Location = new System.Drawing.Point(10, 12);
			this.lblCust.Size = new System.Drawing.Size(90, 20);
			this.lblCust.Text = "Customer";
			this.lblCust.Name = "lblCust";
			// 
			// tbCust
			// 
			this.tbCust.Location = new System.Drawing.Point(105, 10);
			this.tbCust.Size = new System.Drawing.Size(260, 22);
			this.tbCust.MaxLength = 100;
			this.tbCust.Name = "tbCust";
			this.tbCust.Enter += new System.EventHandler(this.tb_Enter);
			this.tbCust.Leave += new System.EventHandler(this.tb_Leave);
			this.tbCust.TextChanged += new System.EventHandler(this.tbCust_TextChanged);
			// 
			// btCustSel
			// 
			this.btCustSel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCustSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCustSel.Location = new System.Drawing.Point(370, 8);
			this.btCustSel.Size = new System.Drawing.Size(30, 26);
			this.btCustSel.Image = global::rw.dll.Properties.Resources.iSearch16;
			this.btCustSel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btCustSel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btCustSel.Name = "btCustSel";
			this.btCustSel.Click += new System.EventHandler(this.btCustSel_Click);
			// 
			// lblVeh
			// 
			this.lblVeh.Location = new System.Drawing.Point(10, 40);
			this.lblVeh.Size = new System.Drawing.Size(90, 20);
			this.lblVeh.Text = "Vehicle";
			this.lblVeh.Name = "lblVeh";
			// 
			// tbVeh
			// 
			this.tbVeh.Location = new System.Drawing.Point(105, 38);
			this.tbVeh.Size = new System.Drawing.Size(295, 22);
			this.tbVeh.MaxLength = 100;
			this.tbVeh.Name = "tbVeh";
			this.tbVeh.Enter += new System.EventHandler(this.tb_Enter);
			this.tbVeh.Leave += new System.EventHandler(this.tb_Leave);
			this.tbVeh.TextChanged += new System.EventHandler(this.tbVeh_TextChanged);
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(10, 70);
			this.lblDate.Size = new System.Drawing.Size(90, 20);
			this.lblDate.Text = "Date";
			this.lblDate.Name = "lblDate";
			// 
			// dtDate
			// 
			this.dtDate.Location = new System.Drawing.Point(105, 68);
			this.dtDate.Size = new System.Drawing.Size(115, 22);
			this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDate.Name = "dtDate";
			this.dtDate.CloseUp += new System.EventHandler(this.dt_CloseUp);
			this.dtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dt_KeyDown);
			this.dtDate.ValueChanged += new System.EventHandler(this.dtDate_ValueChanged);
			// 
			// dtTime
			// 
			this.dtTime.Location = new System.Drawing.Point(230, 68);
			this.dtTime.Size = new System.Drawing.Size(100, 22);
			this.dtTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtTime.ShowUpDown = true;
			this.dtTime.Name = "dtTime";
			this.dtTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dt_KeyDown);
			this.dtTime.ValueChanged += new System.EventHandler(this.dtTime_ValueChanged);
			// 
			// lblHours
			// 
			this.lblHours.Location = new System.Drawing.Point(10, 100);
			this.lblHours.Size = new System.Drawing.Size(90, 20);
			this.lblHours.Text = "Hours";
			this.lblHours.Name = "lblHours";
			// 
			// tbHours
			// 
			this.tbHours.Location = new System.Drawing.Point(105, 98);
			this.tbHours.Size = new System.Drawing.Size(60, 22);
			this.tbHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHours.Name = "tbHours";
			this.tbHours.Enter += new System.EventHandler(this.tb_Enter);
			this.tbHours.Leave += new System.EventHandler(this.tbHours_Leave);
			this.tbHours.TextChanged += new System.EventHandler(this.tbHours_TextChanged);
			// 
			// lblTech
			// 
			this.lblTech.Location = new System.Drawing.Point(180, 100);
			this.lblTech.Size = new System.Drawing.Size(45, 20);
			this.lblTech.Text = "Tech";
			this.lblTech.Name = "lblTech";
			// 
			// cbTech
			// 
			this.cbTech.Location = new System.Drawing.Point(230, 98);
			this.cbTech.Size = new System.Drawing.Size(70, 22);
			this.cbTech.Name = "cbTech";
			this.cbTech.SelectedIndexChanged += new System.EventHandler(this.cbTech_SelectedIndexChanged);
			this.cbTech.TextChanged += new System.EventHandler(this.cbTech_SelectedIndexChanged);
			// 
			// lblServWri
			// 
			this.lblServWri.Location = new System.Drawing.Point(310, 100);
			this.lblServWri.Size = new System.Drawing.Size(60, 20);
			this.lblServWri.Text = "Writer";
			this.lblServWri.Name = "lblServWri";
			// 
			// cbServWri
			// 
			this.cbServWri.Location = new System.Drawing.Point(375, 98);
			this.cbServWri.Size = new System.Drawing.Size(70, 22);
			this.cbServWri.Name = "cbServWri";
			this.cbServWri.SelectedIndexChanged += new System.EventHandler(this.cbServWri_SelectedIndexChanged);
			this.cbServWri.TextChanged += new System.EventHandler(this.cbServWri_SelectedIndexChanged);
			// 
			// lblDesc
			// 
			this.lblDesc.Location = new System.Drawing.Point(10, 130);
			this.lblDesc.Size = new System.Drawing.Size(90, 20);
			this.lblDesc.Text = "Description";
			this.lblDesc.Name = "lblDesc";
			// 
			// tbDesc
			// 
			this.tbDesc.Location = new System.Drawing.Point(105, 128);
			this.tbDesc.Size = new System.Drawing.Size(390, 70);
			this.tbDesc.Multiline = true;
			this.tbDesc.Name = "tbDesc";
			this.tbDesc.Enter += new System.EventHandler(this.tb_Enter);
			this.tbDesc.Leave += new System.EventHandler(this.tb_Leave);
			this.tbDesc.TextChanged += new System.EventHandler(this.tbDesc_TextChanged);
			// 
			// chkComplete
			// 
			this.chkComplete.Location = new System.Drawing.Point(105, 205);
			this.chkComplete.Size = new System.Drawing.Size(150, 20);
			this.chkComplete.Text = "Complete";
			this.chkComplete.Name = "chkComplete";
			this.chkComplete.CheckedChanged += new System.EventHandler(this.chkComplete_CheckedChanged);
			// 
			// lblLabor
			// 
			this.lblLabor.Location = new System.Drawing.Point(10, 234);
			this.lblLabor.Size = new System.Drawing.Size(90, 20);
			this.lblLabor.Text = "Labor";
			this.lblLabor.Name = "lblLabor";
			// 
			// lbLabor
			// 
			this.lbLabor.Location = new System.Drawing.Point(105, 232);
			this.lbLabor.Size = new System.Drawing.Size(390, 95);
			this.lbLabor.Name = "lbLabor";
			this.lbLabor.SelectedIndexChanged += new System.EventHandler(this.lbLabor_SelectedIndexChanged);
			// 
			// llAddLabor
			// 
			this.llAddLabor.Location = new System.Drawing.Point(105, 332);
			this.llAddLabor.Size = new System.Drawing.Size(120, 20);
			this.llAddLabor.Text = "Add labor";
			this.llAddLabor.Name = "llAddLabor";
			this.llAddLabor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddLabor_LinkClicked);
			// 
			// llRemoveLabor
			// 
			this.llRemoveLabor.Location = new System.Drawing.Point(230, 332);
			this.llRemoveLabor.Size = new System.Drawing.Size(120, 20);
			this.llRemoveLabor.Text = "Remove labor";
			this.llRemoveLabor.Enabled = false;
			this.llRemoveLabor.Name = "llRemoveLabor";
			this.llRemoveLabor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveLabor_LinkClicked);
			// 
			// llScanBarcode
			// 
			this.llScanBarcode.Location = new System.Drawing.Point(360, 332);
			this.llScanBarcode.Size = new System.Drawing.Size(135, 20);
			this.llScanBarcode.Text = "Scan barcode";
			this.llScanBarcode.Name = "llScanBarcode";
			this.llScanBarcode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llScanBarcode_LinkClicked);
			// 
			// fSchedEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(620, 470);
			this.Text = "Appointment";
			this.CancelButton = this.btClose;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fSchedEdit";
			this.Load += new System.EventHandler(this.fSchedEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSchedEdit_FormClosing);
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
