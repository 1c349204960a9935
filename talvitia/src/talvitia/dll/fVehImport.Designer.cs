namespace talvitia.dll
{
    partial class fVehImport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fVehImport));
            this.gbStatVIN = new System.Windows.Forms.GroupBox();
            this.chkImportVIN = new System.Windows.Forms.CheckBox();
            this.lblNewVIN = new System.Windows.Forms.Label();
            this.tbNewVIN = new System.Windows.Forms.TextBox();
            this.lblFoundVIN = new System.Windows.Forms.Label();
            this.tbFoundVIN = new System.Windows.Forms.TextBox();
            this.pbStatVIN = new System.Windows.Forms.ProgressBar();
            this.lblTotalVIN = new System.Windows.Forms.Label();
            this.lblCurrentVIN = new System.Windows.Forms.Label();
            this.tbTotalVIN = new System.Windows.Forms.TextBox();
            this.tbCurrentVIN = new System.Windows.Forms.TextBox();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.cbDB = new System.Windows.Forms.ComboBox();
            this.llInfo = new System.Windows.Forms.LinkLabel();
            this.chkSQL = new System.Windows.Forms.CheckBox();
            this.llData = new System.Windows.Forms.LinkLabel();
            this.tbData = new System.Windows.Forms.TextBox();
            this.tbSQL = new System.Windows.Forms.TextBox();
            this.btClose = new System.Windows.Forms.Button();
            this.gbSQL = new System.Windows.Forms.GroupBox();
            this.btImport = new System.Windows.Forms.Button();
            this.gbImport = new System.Windows.Forms.GroupBox();
            this.gbStatLabor = new System.Windows.Forms.GroupBox();
            this.lblNewLabor = new System.Windows.Forms.Label();
            this.chkImportLabor = new System.Windows.Forms.CheckBox();
            this.tbNewLabor = new System.Windows.Forms.TextBox();
            this.lblFoundLabor = new System.Windows.Forms.Label();
            this.tbFoundLabor = new System.Windows.Forms.TextBox();
            this.pbStatLabor = new System.Windows.Forms.ProgressBar();
            this.lblTotalLabor = new System.Windows.Forms.Label();
            this.lblCurrentLabor = new System.Windows.Forms.Label();
            this.tbTotalLabor = new System.Windows.Forms.TextBox();
            this.tbCurrentLabor = new System.Windows.Forms.TextBox();
            this.pnlVeh = new System.Windows.Forms.Panel();
            this.gbStatVIN.SuspendLayout();
            this.gbData.SuspendLayout();
            this.gbSQL.SuspendLayout();
            this.gbImport.SuspendLayout();
            this.gbStatLabor.SuspendLayout();
            this.pnlVeh.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbStatVIN
            // 
            this.gbStatVIN.Controls.Add(this.chkImportVIN);
            this.gbStatVIN.Controls.Add(this.lblNewVIN);
            this.gbStatVIN.Controls.Add(this.tbNewVIN);
            this.gbStatVIN.Controls.Add(this.lblFoundVIN);
            this.gbStatVIN.Controls.Add(this.tbFoundVIN);
            this.gbStatVIN.Controls.Add(this.pbStatVIN);
            this.gbStatVIN.Controls.Add(this.lblTotalVIN);
            this.gbStatVIN.Controls.Add(this.lblCurrentVIN);
            this.gbStatVIN.Controls.Add(this.tbTotalVIN);
            this.gbStatVIN.Controls.Add(this.tbCurrentVIN);
            this.gbStatVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStatVIN.Location = new System.Drawing.Point(10, 140);
            this.gbStatVIN.Name = "gbStatVIN";
            this.gbStatVIN.Size = new System.Drawing.Size(660, 110);
            this.gbStatVIN.TabIndex = 1;
            this.gbStatVIN.TabStop = false;
            this.gbStatVIN.Text = "VIN Number Status";
            // 
            // chkImportVIN
            // 
            this.chkImportVIN.AutoSize = true;
            this.chkImportVIN.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkImportVIN.Checked = true;
            this.chkImportVIN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImportVIN.Location = new System.Drawing.Point(563, 10);
            this.chkImportVIN.Name = "chkImportVIN";
            this.chkImportVIN.Size = new System.Drawing.Size(89, 20);
            this.chkImportVIN.TabIndex = 0;
            this.chkImportVIN.Text = "Import VIN";
            this.chkImportVIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkImportVIN.UseVisualStyleBackColor = true;
            // 
            // lblNewVIN
            // 
            this.lblNewVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewVIN.Location = new System.Drawing.Point(495, 75);
            this.lblNewVIN.Name = "lblNewVIN";
            this.lblNewVIN.Size = new System.Drawing.Size(50, 16);
            this.lblNewVIN.TabIndex = 8;
            this.lblNewVIN.Text = "New";
            this.lblNewVIN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbNewVIN
            // 
            this.tbNewVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNewVIN.Location = new System.Drawing.Point(550, 72);
            this.tbNewVIN.Name = "tbNewVIN";
            this.tbNewVIN.ReadOnly = true;
            this.tbNewVIN.Size = new System.Drawing.Size(100, 22);
            this.tbNewVIN.TabIndex = 9;
            this.tbNewVIN.TabStop = false;
            this.tbNewVIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFoundVIN
            // 
            this.lblFoundVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoundVIN.Location = new System.Drawing.Point(335, 75);
            this.lblFoundVIN.Name = "lblFoundVIN";
            this.lblFoundVIN.Size = new System.Drawing.Size(50, 16);
            this.lblFoundVIN.TabIndex = 6;
            this.lblFoundVIN.Text = "Found";
            this.lblFoundVIN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbFoundVIN
            // 
            this.tbFoundVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFoundVIN.Location = new System.Drawing.Point(390, 72);
            this.tbFoundVIN.Name = "tbFoundVIN";
            this.tbFoundVIN.ReadOnly = true;
            this.tbFoundVIN.Size = new System.Drawing.Size(100, 22);
            this.tbFoundVIN.TabIndex = 7;
            this.tbFoundVIN.TabStop = false;
            this.tbFoundVIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbStatVIN
            // 
            this.pbStatVIN.Location = new System.Drawing.Point(10, 32);
            this.pbStatVIN.Name = "pbStatVIN";
            this.pbStatVIN.Size = new System.Drawing.Size(640, 30);
            this.pbStatVIN.TabIndex = 1;
            // 
            // lblTotalVIN
            // 
            this.lblTotalVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalVIN.Location = new System.Drawing.Point(170, 75);
            this.lblTotalVIN.Name = "lblTotalVIN";
            this.lblTotalVIN.Size = new System.Drawing.Size(50, 16);
            this.lblTotalVIN.TabIndex = 4;
            this.lblTotalVIN.Text = "Total";
            this.lblTotalVIN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCurrentVIN
            // 
            this.lblCurrentVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentVIN.Location = new System.Drawing.Point(10, 75);
            this.lblCurrentVIN.Name = "lblCurrentVIN";
            this.lblCurrentVIN.Size = new System.Drawing.Size(50, 16);
            this.lblCurrentVIN.TabIndex = 2;
            this.lblCurrentVIN.Text = "Current";
            this.lblCurrentVIN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalVIN
            // 
            this.tbTotalVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalVIN.Location = new System.Drawing.Point(225, 72);
            this.tbTotalVIN.Name = "tbTotalVIN";
            this.tbTotalVIN.ReadOnly = true;
            this.tbTotalVIN.Size = new System.Drawing.Size(100, 22);
            this.tbTotalVIN.TabIndex = 5;
            this.tbTotalVIN.TabStop = false;
            this.tbTotalVIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrentVIN
            // 
            this.tbCurrentVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCurrentVIN.Location = new System.Drawing.Point(65, 72);
            this.tbCurrentVIN.Name = "tbCurrentVIN";
            this.tbCurrentVIN.ReadOnly = true;
            this.tbCurrentVIN.Size = new System.Drawing.Size(100, 22);
            this.tbCurrentVIN.TabIndex = 3;
            this.tbCurrentVIN.TabStop = false;
            this.tbCurrentVIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbData
            // 
            this.gbData.Controls.Add(this.cbDB);
            this.gbData.Controls.Add(this.llInfo);
            this.gbData.Controls.Add(this.chkSQL);
            this.gbData.Controls.Add(this.llData);
            this.gbData.Controls.Add(this.tbData);
            this.gbData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbData.ForeColor = System.Drawing.Color.DarkRed;
            this.gbData.Location = new System.Drawing.Point(10, 330);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(660, 80);
            this.gbData.TabIndex = 3;
            this.gbData.TabStop = false;
            this.gbData.Text = "Data to Import";
            // 
            // cbDB
            // 
            this.cbDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDB.FormattingEnabled = true;
            this.cbDB.Location = new System.Drawing.Point(487, 25);
            this.cbDB.Name = "cbDB";
            this.cbDB.Size = new System.Drawing.Size(100, 24);
            this.cbDB.TabIndex = 1;
            this.cbDB.SelectedIndexChanged += new System.EventHandler(this.cbDB_SelectedIndexChanged);
            // 
            // llInfo
            // 
            this.llInfo.AutoSize = true;
            this.llInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llInfo.Location = new System.Drawing.Point(487, 54);
            this.llInfo.Name = "llInfo";
            this.llInfo.Size = new System.Drawing.Size(29, 16);
            this.llInfo.TabIndex = 4;
            this.llInfo.TabStop = true;
            this.llInfo.Text = "Info";
            this.llInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llInfo_LinkClicked);
            // 
            // chkSQL
            // 
            this.chkSQL.AutoSize = true;
            this.chkSQL.Checked = true;
            this.chkSQL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSQL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSQL.Location = new System.Drawing.Point(17, 54);
            this.chkSQL.Name = "chkSQL";
            this.chkSQL.Size = new System.Drawing.Size(116, 20);
            this.chkSQL.TabIndex = 3;
            this.chkSQL.Text = "SQL Database";
            this.chkSQL.UseVisualStyleBackColor = true;
            this.chkSQL.CheckedChanged += new System.EventHandler(this.chkSQL_CheckedChanged);
            // 
            // llData
            // 
            this.llData.AutoSize = true;
            this.llData.Enabled = false;
            this.llData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llData.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
            this.llData.Location = new System.Drawing.Point(591, 28);
            this.llData.Name = "llData";
            this.llData.Size = new System.Drawing.Size(53, 16);
            this.llData.TabIndex = 2;
            this.llData.TabStop = true;
            this.llData.Text = "Browse";
            this.llData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llData_LinkClicked);
            // 
            // tbData
            // 
            this.tbData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbData.Location = new System.Drawing.Point(17, 25);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(465, 22);
            this.tbData.TabIndex = 0;
            this.tbData.TextChanged += new System.EventHandler(this.tbData_TextChanged);
            // 
            // tbSQL
            // 
            this.tbSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSQL.Location = new System.Drawing.Point(175, 25);
            this.tbSQL.Name = "tbSQL";
            this.tbSQL.Size = new System.Drawing.Size(300, 22);
            this.tbSQL.TabIndex = 0;
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(705, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // gbSQL
            // 
            this.gbSQL.Controls.Add(this.tbSQL);
            this.gbSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSQL.ForeColor = System.Drawing.Color.DarkRed;
            this.gbSQL.Location = new System.Drawing.Point(15, 260);
            this.gbSQL.Name = "gbSQL";
            this.gbSQL.Size = new System.Drawing.Size(650, 60);
            this.gbSQL.TabIndex = 2;
            this.gbSQL.TabStop = false;
            this.gbSQL.Text = "SQL Server Instance (talvitiaicle)";
            // 
            // btImport
            // 
            this.btImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImport.Enabled = false;
            this.btImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImport.ForeColor = System.Drawing.Color.Blue;
            this.btImport.Image = talvitia.dll.Properties.Resources.arrow32;
            this.btImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btImport.Location = new System.Drawing.Point(705, 5);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(80, 60);
            this.btImport.TabIndex = 0;
            this.btImport.Text = "&Import";
            this.btImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // gbImport
            // 
            this.gbImport.Controls.Add(this.gbStatLabor);
            this.gbImport.Controls.Add(this.gbSQL);
            this.gbImport.Controls.Add(this.gbData);
            this.gbImport.Controls.Add(this.gbStatVIN);
            this.gbImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbImport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbImport.Location = new System.Drawing.Point(10, 10);
            this.gbImport.Name = "gbImport";
            this.gbImport.Size = new System.Drawing.Size(680, 430);
            this.gbImport.TabIndex = 0;
            this.gbImport.TabStop = false;
            // 
            // gbStatLabor
            // 
            this.gbStatLabor.Controls.Add(this.lblNewLabor);
            this.gbStatLabor.Controls.Add(this.chkImportLabor);
            this.gbStatLabor.Controls.Add(this.tbNewLabor);
            this.gbStatLabor.Controls.Add(this.lblFoundLabor);
            this.gbStatLabor.Controls.Add(this.tbFoundLabor);
            this.gbStatLabor.Controls.Add(this.pbStatLabor);
            this.gbStatLabor.Controls.Add(this.lblTotalLabor);
            this.gbStatLabor.Controls.Add(this.lblCurrentLabor);
            this.gbStatLabor.Controls.Add(this.tbTotalLabor);
            this.gbStatLabor.Controls.Add(this.tbCurrentLabor);
            this.gbStatLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStatLabor.Location = new System.Drawing.Point(10, 20);
            this.gbStatLabor.Name = "gbStatLabor";
            this.gbStatLabor.Size = new System.Drawing.Size(660, 110);
            this.gbStatLabor.TabIndex = 0;
            this.gbStatLabor.TabStop = false;
            this.gbStatLabor.Text = "Vehicle Labor Status";
            // 
            // lblNewLabor
            // 
            this.lblNewLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewLabor.Location = new System.Drawing.Point(495, 75);
            this.lblNewLabor.Name = "lblNewLabor";
            this.lblNewLabor.Size = new System.Drawing.Size(50, 16);
            this.lblNewLabor.TabIndex = 8;
            this.lblNewLabor.Text = "New";
            this.lblNewLabor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkImportLabor
            // 
            this.chkImportLabor.AutoSize = true;
            this.chkImportLabor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkImportLabor.Location = new System.Drawing.Point(550, 11);
            this.chkImportLabor.Name = "chkImportLabor";
            this.chkImportLabor.Size = new System.Drawing.Size(102, 20);
            this.chkImportLabor.TabIndex = 0;
            this.chkImportLabor.Text = "Import Labor";
            this.chkImportLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkImportLabor.UseVisualStyleBackColor = true;
            // 
            // tbNewLabor
            // 
            this.tbNewLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNewLabor.Location = new System.Drawing.Point(550, 72);
            this.tbNewLabor.Name = "tbNewLabor";
            this.tbNewLabor.ReadOnly = true;
            this.tbNewLabor.Size = new System.Drawing.Size(100, 22);
            this.tbNewLabor.TabIndex = 9;
            this.tbNewLabor.TabStop = false;
            this.tbNewLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFoundLabor
            // 
            this.lblFoundLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoundLabor.Location = new System.Drawing.Point(335, 75);
            this.lblFoundLabor.Name = "lblFoundLabor";
            this.lblFoundLabor.Size = new System.Drawing.Size(50, 16);
            this.lblFoundLabor.TabIndex = 6;
            this.lblFoundLabor.Text = "Found";
            this.lblFoundLabor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbFoundLabor
            // 
            this.tbFoundLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFoundLabor.Location = new System.Drawing.Point(390, 72);
            this.tbFoundLabor.Name = "tbFoundLabor";
            this.tbFoundLabor.ReadOnly = true;
            this.tbFoundLabor.Size = new System.Drawing.Size(100, 22);
            this.tbFoundLabor.TabIndex = 7;
            this.tbFoundLabor.TabStop = false;
            this.tbFoundLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbStatLabor
            // 
            this.pbStatLabor.Location = new System.Drawing.Point(10, 32);
            this.pbStatLabor.Name = "pbStatLabor";
            this.pbStatLabor.Size = new System.Drawing.Size(640, 30);
            this.pbStatLabor.TabIndex = 1;
            // 
            // lblTotalLabor
            // 
            this.lblTotalLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalLabor.Location = new System.Drawing.Point(170, 75);
            this.lblTotalLabor.Name = "lblTotalLabor";
            this.lblTotalLabor.Size = new System.Drawing.Size(50, 16);
            this.lblTotalLabor.TabIndex = 4;
            this.lblTotalLabor.Text = "Total";
            this.lblTotalLabor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCurrentLabor
            // 
            this.lblCurrentLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentLabor.Location = new System.Drawing.Point(10, 75);
            this.lblCurrentLabor.Name = "lblCurrentLabor";
            this.lblCurrentLabor.Size = new System.Drawing.Size(50, 16);
            this.lblCurrentLabor.TabIndex = 2;
            this.lblCurrentLabor.Text = "Current";
            this.lblCurrentLabor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalLabor
            // 
            this.tbTotalLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalLabor.Location = new System.Drawing.Point(225, 72);
            this.tbTotalLabor.Name = "tbTotalLabor";
            this.tbTotalLabor.ReadOnly = true;
            this.tbTotalLabor.Size = new System.Drawing.Size(100, 22);
            this.tbTotalLabor.TabIndex = 5;
            this.tbTotalLabor.TabStop = false;
            this.tbTotalLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrentLabor
            // 
            this.tbCurrentLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCurrentLabor.Location = new System.Drawing.Point(65, 72);
            this.tbCurrentLabor.Name = "tbCurrentLabor";
            this.tbCurrentLabor.ReadOnly = true;
            this.tbCurrentLabor.Size = new System.Drawing.Size(100, 22);
            this.tbCurrentLabor.TabIndex = 3;
            this.tbCurrentLabor.TabStop = false;
            this.tbCurrentLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlVeh
            // 
            this.pnlVeh.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlVeh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVeh.Controls.Add(this.gbImport);
            this.pnlVeh.Location = new System.Drawing.Point(0, 0);
            this.pnlVeh.Name = "pnlVeh";
            this.pnlVeh.Size = new System.Drawing.Size(700, 457);
            this.pnlVeh.TabIndex = 2;
            // 
            // fVehImport
            // 
            this.AcceptButton = this.btImport;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(790, 457);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btImport);
            this.Controls.Add(this.pnlVeh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fVehImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehicle Data Importer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fVehImport_FormClosing);
            this.Load += new System.EventHandler(this.fVehImport_Load);
            this.gbStatVIN.ResumeLayout(false);
            this.gbStatVIN.PerformLayout();
            this.gbData.ResumeLayout(false);
            this.gbData.PerformLayout();
            this.gbSQL.ResumeLayout(false);
            this.gbSQL.PerformLayout();
            this.gbImport.ResumeLayout(false);
            this.gbStatLabor.ResumeLayout(false);
            this.gbStatLabor.PerformLayout();
            this.pnlVeh.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbStatVIN;
        private System.Windows.Forms.Label lblFoundVIN;
        internal System.Windows.Forms.TextBox tbFoundVIN;
        internal System.Windows.Forms.ProgressBar pbStatVIN;
        private System.Windows.Forms.Label lblTotalVIN;
        private System.Windows.Forms.Label lblCurrentVIN;
        internal System.Windows.Forms.TextBox tbTotalVIN;
        internal System.Windows.Forms.TextBox tbCurrentVIN;
        private System.Windows.Forms.GroupBox gbData;
        private System.Windows.Forms.LinkLabel llData;
        private System.Windows.Forms.TextBox tbData;
        private System.Windows.Forms.TextBox tbSQL;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.GroupBox gbSQL;
        private System.Windows.Forms.Button btImport;
        private System.Windows.Forms.GroupBox gbImport;
        private System.Windows.Forms.Panel pnlVeh;
        private System.Windows.Forms.CheckBox chkSQL;
        private System.Windows.Forms.Label lblNewVIN;
        internal System.Windows.Forms.TextBox tbNewVIN;
        private System.Windows.Forms.LinkLabel llInfo;
        private System.Windows.Forms.CheckBox chkImportLabor;
        private System.Windows.Forms.GroupBox gbStatLabor;
        private System.Windows.Forms.Label lblNewLabor;
        internal System.Windows.Forms.TextBox tbNewLabor;
        private System.Windows.Forms.Label lblFoundLabor;
        internal System.Windows.Forms.TextBox tbFoundLabor;
        internal System.Windows.Forms.ProgressBar pbStatLabor;
        private System.Windows.Forms.Label lblTotalLabor;
        private System.Windows.Forms.Label lblCurrentLabor;
        internal System.Windows.Forms.TextBox tbTotalLabor;
        internal System.Windows.Forms.TextBox tbCurrentLabor;
        private System.Windows.Forms.CheckBox chkImportVIN;
        private System.Windows.Forms.ComboBox cbDB;
    }
}
