namespace rw5
{
	partial class fServRemAdv
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btClear;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblYear;
		private System.Windows.Forms.TextBox tbYear;
		private System.Windows.Forms.Label lblMake;
		private System.Windows.Forms.TextBox tbMake;
		private System.Windows.Forms.Label lblModel;
		private System.Windows.Forms.TextBox tbModel;
		private System.Windows.Forms.Label lblSubmodel;
		private System.Windows.Forms.TextBox tbSubmodel;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.TextBox tbZip;
		private System.Windows.Forms.Label lblCustVar1;
		private System.Windows.Forms.TextBox tbCustVar1;
		private System.Windows.Forms.Label lblCustVar2;
		private System.Windows.Forms.TextBox tbCustVar2;
		private System.Windows.Forms.Label lblVehVar1;
		private System.Windows.Forms.TextBox tbVehVar1;
		private System.Windows.Forms.Label lblVehVar2;
		private System.Windows.Forms.TextBox tbVehVar2;
		private System.Windows.Forms.Label lblContactType;
		private System.Windows.Forms.ComboBox cbContactType;
		private System.Windows.Forms.CheckBox chkIncRev;

		private void InitializeComponent()
		{
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btClear = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblYear = new System.Windows.Forms.Label();
			this.tbYear = new System.Windows.Forms.TextBox();
			this.lblMake = new System.Windows.Forms.Label();
			this.tbMake = new System.Windows.Forms.TextBox();
			this.lblModel = new System.Windows.Forms.Label();
			this.tbModel = new System.Windows.Forms.TextBox();
			this.lblSubmodel = new System.Windows.Forms.Label();
			this.tbSubmodel = new System.Windows.Forms.TextBox();
			this.lblZip = new System.Windows.Forms.Label();
			this.tbZip = new System.Windows.Forms.TextBox();
			this.lblCustVar1 = new System.Windows.Forms.Label();
			this.tbCustVar1 = new System.Windows.Forms.TextBox();
			this.lblCustVar2 = new System.Windows.Forms.Label();
			this.tbCustVar2 = new System.Windows.Forms.TextBox();
			this.lblVehVar1 = new System.Windows.Forms.Label();
			this.tbVehVar1 = new System.Windows.Forms.TextBox();
			this.lblVehVar2 = new System.Windows.Forms.Label();
			this.tbVehVar2 = new System.Windows.Forms.TextBox();
			this.lblContactType = new System.Windows.Forms.Label();
			this.cbContactType = new System.Windows.Forms.ComboBox();
			this.chkIncRev = new System.Windows.Forms.CheckBox();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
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
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Controls.Add(this.btClear);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			// 
			// btOK
			// 
			this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOK.Location = new System.Drawing.Point(5, 5);
			this.btOK.Size = new System.Drawing.Size(80, 60);
			this.btOK.Image = global::rw.dll.Properties.Resources.iCheck32;
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOK.Text = "&OK";
			this.btOK.Name = "btOK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btClear
			// 
			this.btClear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClear.Location = new System.Drawing.Point(5, 70);
			this.btClear.Size = new System.Drawing.Size(80, 40);
			this.btClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClear.Text = "C&lear";
			this.btClear.Name = "btClear";
			this.btClear.Click += new System.EventHandler(this.btClear_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Location = new System.Drawing.Point(5, 115);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Text = "&Close";
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblYear);
			this.pnlMain.Controls.Add(this.tbYear);
			this.pnlMain.Controls.Add(this.lblMake);
			this.pnlMain.Controls.Add(this.tbMake);
			this.pnlMain.Controls.Add(this.lblModel);
			this.pnlMain.Controls.Add(this.tbModel);
			this.pnlMain.Controls.Add(this.lblSubmodel);
			this.pnlMain.Controls.Add(this.tbSubmodel);
			this.pnlMain.Controls.Add(this.lblZip);
			this.pnlMain.Controls.Add(this.tbZip);
			this.pnlMain.Controls.Add(this.lblCustVar1);
			this.pnlMain.Controls.Add(this.tbCustVar1);
			this.pnlMain.Controls.Add(this.lblCustVar2);
			this.pnlMain.Controls.Add(this.tbCustVar2);
			this.pnlMain.Controls.Add(this.lblVehVar1);
			this.pnlMain.Controls.Add(this.tbVehVar1);
			this.pnlMain.Controls.Add(this.lblVehVar2);
			this.pnlMain.Controls.Add(this.tbVehVar2);
			this.pnlMain.Controls.Add(this.lblContactType);
			this.pnlMain.Controls.Add(this.cbContactType);
			this.pnlMain.Controls.Add(this.chkIncRev);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.Name = "pnlMain";
			// 
			// lblYear
			// 
			this.lblYear.Location = new System.Drawing.Point(10, 12);
			this.lblYear.Size = new System.Drawing.Size(130, 20);
			this.lblYear.Text = "Year";
			this.lblYear.Name = "lblYear";
			// 
			// tbYear
			// 
			this.tbYear.Location = new System.Drawing.Point(145, 10);
			this.tbYear.Size = new System.Drawing.Size(80, 22);
			this.tbYear.MaxLength = 4;
			this.tbYear.Name = "tbYear";
			// 
			// lblMake
			// 
			this.lblMake.Location = new System.Drawing.Point(10, 38);
			this.lblMake.Size = new System.Drawing.Size(130, 20);
			this.lblMake.Text = "Make";
			this.lblMake.Name = "lblMake";
			// 
			// tbMake
			// 
			this.tbMake.Location = new System.Drawing.Point(145, 36);
			this.tbMake.Size = new System.Drawing.Size(220, 22);
			this.tbMake.Name = "tbMake";
			// 
			// lblModel
			// 
			this.lblModel.Location = new System.Drawing.Point(10, 64);
			this.lblModel.Size = new System.Drawing.Size(130, 20);
			this.lblModel.Text = "Model";
			this.lblModel.Name = "lblModel";
			// 
			// tbModel
			// 
			this.tbModel.Location = new System.Drawing.Point(145, 62);
			this.tbModel.Size = new System.Drawing.Size(220, 22);
			this.tbModel.Name = "tbModel";
			// 
			// lblSubmodel
			// 
			this.lblSubmodel.Location = new System.Drawing.Point(10, 90);
			this.lblSubmodel.Size = new System.Drawing.Size(130, 20);
			this.lblSubmodel.Text = "Submodel";
			this.lblSubmodel.Name = "lblSubmodel";
			// 
			// tbSubmodel
			// 
			this.tbSubmodel.Location = new System.Drawing.Point(145, 88);
			this.tbSubmodel.Size = new System.Drawing.Size(220, 22);
			this.tbSubmodel.Name = "tbSubmodel";
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(10, 116);
			this.lblZip.Size = new System.Drawing.Size(130, 20);
			this.lblZip.Text = "Zip";
			this.lblZip.Name = "lblZip";
			// 
			// tbZip
			// 
			this.tbZip.Location = new System.Drawing.Point(145, 114);
			this.tbZip.Size = new System.Drawing.Size(100, 22);
			this.tbZip.Name = "tbZip";
			// 
			// lblCustVar1
			// 
			this.lblCustVar1.Location = new System.Drawing.Point(10, 142);
			this.lblCustVar1.Size = new System.Drawing.Size(130, 20);
			this.lblCustVar1.Text = "Customer data 1";
			this.lblCustVar1.Name = "lblCustVar1";
			// 
			// tbCustVar1
			// 
			this.tbCustVar1.Location = new System.Drawing.Point(145, 140);
			this.tbCustVar1.Size = new System.Drawing.Size(220, 22);
			this.tbCustVar1.Name = "tbCustVar1";
			// 
			// lblCustVar2
			// 
			this.lblCustVar2.Location = new System.Drawing.Point(10, 168);
			this.lblCustVar2.Size = new System.Drawing.Size(130, 20);
			this.lblCustVar2.Text = "Customer data 2";
			this.lblCustVar2.Name = "lblCustVar2";
			// 
			// tbCustVar2
			// 
			this.tbCustVar2.Location = new System.Drawing.Point(145, 166);
			this.tbCustVar2.Size = new System.Drawing.Size(220, 22);
			this.tbCustVar2.Name = "tbCustVar2";
			// 
			// lblVehVar1
			// 
			this.lblVehVar1.Location = new System.Drawing.Point(10, 194);
			this.lblVehVar1.Size = new System.Drawing.Size(130, 20);
			this.lblVehVar1.Text = "Vehicle data 1";
			this.lblVehVar1.Name = "lblVehVar1";
			// 
			// tbVehVar1
			// 
			this.tbVehVar1.Location = new System.Drawing.Point(145, 192);
			this.tbVehVar1.Size = new System.Drawing.Size(220, 22);
			this.tbVehVar1.Name = "tbVehVar1";
			// 
			// lblVehVar2
			// 
			this.lblVehVar2.Location = new System.Drawing.Point(10, 220);
			this.lblVehVar2.Size = new System.Drawing.Size(130, 20);
			this.lblVehVar2.Text = "Vehicle data 2";
			this.lblVehVar2.Name = "lblVehVar2";
			// 
			// tbVehVar2
			// 
			this.tbVehVar2.Location = new System.Drawing.Point(145, 218);
			this.tbVehVar2.Size = new System.Drawing.Size(220, 22);
			this.tbVehVar2.Name = "tbVehVar2";
			// 
			// lblContactType
			// 
			this.lblContactType.Location = new System.Drawing.Point(10, 246);
			this.lblContactType.Size = new System.Drawing.Size(130, 20);
			this.lblContactType.Text = "Contact by";
			this.lblContactType.Name = "lblContactType";
			// 
			// cbContactType
			// 
			this.cbContactType.Location = new System.Drawing.Point(145, 244);
			this.cbContactType.Size = new System.Drawing.Size(150, 22);
			this.cbContactType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbContactType.Name = "cbContactType";
			// 
			// chkIncRev
			// 
			this.chkIncRev.Location = new System.Drawing.Point(145, 272);
			this.chkIncRev.Size = new System.Drawing.Size(220, 20);
			this.chkIncRev.Text = "Include recommendations";
			this.chkIncRev.Name = "chkIncRev";
			// 
			// fServRemAdv
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(470, 330);
			this.Text = "Advanced Criteria";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btClose;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fServRemAdv";
			this.Load += new System.EventHandler(this.fServRemAdv_Load);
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
