namespace jalrivo.dll
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class fBrakeConfigEdit
    {
        private Panel pnlMain;
        private GroupBox gbMain;
        private TextBox tbID;
        private Label lblID;
        private ComboBox cbFront;
        private Label lblFront;
        private ComboBox cbRear;
        private Label lblRear;
        private ComboBox cbSystem;
        private Label lblSystem;
        private ComboBox cbABS;
        private Label lblABS;
        private Button btSave;
        private Button btClose;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.gbMain = new GroupBox();
            this.tbID = new TextBox();
            this.lblID = new Label();
            this.cbFront = new ComboBox();
            this.lblFront = new Label();
            this.cbRear = new ComboBox();
            this.lblRear = new Label();
            this.cbSystem = new ComboBox();
            this.lblSystem = new Label();
            this.cbABS = new ComboBox();
            this.lblABS = new Label();
            this.btSave = new Button();
            this.btClose = new Button();
            this.pnlMain.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.LightSteelBlue;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.gbMain);
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(400, 262);
            this.pnlMain.TabIndex = 0;
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.tbID);
            this.gbMain.Controls.Add(this.lblID);
            this.gbMain.Controls.Add(this.cbFront);
            this.gbMain.Controls.Add(this.lblFront);
            this.gbMain.Controls.Add(this.cbRear);
            this.gbMain.Controls.Add(this.lblRear);
            this.gbMain.Controls.Add(this.cbSystem);
            this.gbMain.Controls.Add(this.lblSystem);
            this.gbMain.Controls.Add(this.cbABS);
            this.gbMain.Controls.Add(this.lblABS);
            this.gbMain.Location = new Point(10, 10);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new Size(380, 230);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            // 
            // tbID
            // 
            this.tbID.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbID.Location = new Point(187, 25);
            this.tbID.MaxLength = 12;
            this.tbID.Name = "tbID";
            this.tbID.Size = new Size(99, 26);
            this.tbID.TabIndex = 1;
            this.tbID.TextAlign = HorizontalAlignment.Center;
            this.tbID.TextChanged += new System.EventHandler(this.tbID_TextChanged);
            this.tbID.KeyDown += new KeyEventHandler(this.tbID_KeyDown);
            // 
            // lblID
            // 
            this.lblID.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblID.Location = new Point(30, 27);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(152, 20);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Brake Config. ID";
            this.lblID.TextAlign = ContentAlignment.TopRight;
            // 
            // cbFront
            // 
            this.cbFront.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbFront.Location = new Point(187, 65);
            this.cbFront.MaxLength = 30;
            this.cbFront.Name = "cbFront";
            this.cbFront.Size = new Size(160, 26);
            this.cbFront.TabIndex = 3;
            this.cbFront.FormattingEnabled = true;
            this.cbFront.TextChanged += new System.EventHandler(this.cbFront_TextChanged);
            // 
            // lblFront
            // 
            this.lblFront.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFront.Location = new Point(30, 67);
            this.lblFront.Name = "lblFront";
            this.lblFront.Size = new Size(152, 20);
            this.lblFront.TabIndex = 2;
            this.lblFront.Text = "Front Brake";
            this.lblFront.TextAlign = ContentAlignment.TopRight;
            // 
            // cbRear
            // 
            this.cbRear.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbRear.Location = new Point(187, 105);
            this.cbRear.MaxLength = 30;
            this.cbRear.Name = "cbRear";
            this.cbRear.Size = new Size(160, 26);
            this.cbRear.TabIndex = 5;
            this.cbRear.FormattingEnabled = true;
            this.cbRear.TextChanged += new System.EventHandler(this.cbRear_TextChanged);
            // 
            // lblRear
            // 
            this.lblRear.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRear.Location = new Point(30, 107);
            this.lblRear.Name = "lblRear";
            this.lblRear.Size = new Size(152, 20);
            this.lblRear.TabIndex = 4;
            this.lblRear.Text = "Rear Brake";
            this.lblRear.TextAlign = ContentAlignment.TopRight;
            // 
            // cbSystem
            // 
            this.cbSystem.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbSystem.Location = new Point(187, 145);
            this.cbSystem.MaxLength = 30;
            this.cbSystem.Name = "cbSystem";
            this.cbSystem.Size = new Size(160, 26);
            this.cbSystem.TabIndex = 7;
            this.cbSystem.FormattingEnabled = true;
            this.cbSystem.TextChanged += new System.EventHandler(this.cbSystem_TextChanged);
            // 
            // lblSystem
            // 
            this.lblSystem.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSystem.Location = new Point(30, 147);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new Size(152, 20);
            this.lblSystem.TabIndex = 6;
            this.lblSystem.Text = "Brake System";
            this.lblSystem.TextAlign = ContentAlignment.TopRight;
            // 
            // cbABS
            // 
            this.cbABS.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbABS.Location = new Point(187, 185);
            this.cbABS.MaxLength = 30;
            this.cbABS.Name = "cbABS";
            this.cbABS.Size = new Size(160, 26);
            this.cbABS.TabIndex = 9;
            this.cbABS.FormattingEnabled = true;
            this.cbABS.TextChanged += new System.EventHandler(this.cbABS_TextChanged);
            // 
            // lblABS
            // 
            this.lblABS.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblABS.Location = new Point(30, 187);
            this.lblABS.Name = "lblABS";
            this.lblABS.Size = new Size(152, 20);
            this.lblABS.TabIndex = 8;
            this.lblABS.Text = "ABS";
            this.lblABS.TextAlign = ContentAlignment.TopRight;
            // 
            // btSave
            // 
            this.btSave.Cursor = Cursors.Hand;
            this.btSave.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btSave.ForeColor = Color.Blue;
            this.btSave.Image = Properties.Resources.save32;
            this.btSave.ImageAlign = ContentAlignment.TopCenter;
            this.btSave.Location = new Point(405, 5);
            this.btSave.Name = "btSave";
            this.btSave.Size = new Size(80, 60);
            this.btSave.TabIndex = 1;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = ContentAlignment.BottomCenter;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = Cursors.Hand;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Location = new Point(405, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            // 
            // fBrakeConfigEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(490, 262);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fBrakeConfigEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Brake Configuration";
            this.Activated += new System.EventHandler(this.fBrakeConfigEdit_Activated);
            this.FormClosing += new FormClosingEventHandler(this.fBrakeConfigEdit_FormClosing);
            this.Load += new System.EventHandler(this.fBrakeConfigEdit_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
