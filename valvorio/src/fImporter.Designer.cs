namespace valvorio.dll {
  partial class fImporter {
    private System.Windows.Forms.LinkLabel llBrowse;
    private System.Windows.Forms.Button btClose;
    private System.Windows.Forms.TextBox tbUSPS;
    private System.Windows.Forms.GroupBox gbStatus;
    internal System.Windows.Forms.TextBox tbStatus;
    internal System.Windows.Forms.ProgressBar pbCurrent;
    private System.Windows.Forms.Button btImport;
    private System.Windows.Forms.TextBox tbInstance;
    private System.Windows.Forms.Panel pnlImport;
    private System.Windows.Forms.GroupBox gbDB;
    private System.Windows.Forms.GroupBox gbUSPS;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fImporter));
      this.llBrowse   = new System.Windows.Forms.LinkLabel();
      this.btClose    = new System.Windows.Forms.Button();
      this.tbUSPS     = new System.Windows.Forms.TextBox();
      this.gbStatus   = new System.Windows.Forms.GroupBox();
      this.tbStatus   = new System.Windows.Forms.TextBox();
      this.pbCurrent  = new System.Windows.Forms.ProgressBar();
      this.btImport   = new System.Windows.Forms.Button();
      this.tbInstance = new System.Windows.Forms.TextBox();
      this.pnlImport  = new System.Windows.Forms.Panel();
      this.gbDB       = new System.Windows.Forms.GroupBox();
      this.gbUSPS     = new System.Windows.Forms.GroupBox();
      this.gbStatus.SuspendLayout();
      this.pnlImport.SuspendLayout();
      this.gbDB.SuspendLayout();
      this.gbUSPS.SuspendLayout();
      this.SuspendLayout();
      // 
      // llBrowse
      // 
      this.llBrowse.AutoSize = true;
      this.llBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llBrowse.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
      this.llBrowse.Location = new System.Drawing.Point(540, 28);
      this.llBrowse.Name = "llBrowse";
      this.llBrowse.Size = new System.Drawing.Size(53, 16);
      this.llBrowse.TabIndex = 1;
      this.llBrowse.TabStop = true;
      this.llBrowse.Text = "Browse";
      this.llBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowse_LinkClicked);
      // 
      // btClose
      // 
      this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btClose.Location = new System.Drawing.Point(625, 70);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(80, 40);
      this.btClose.TabIndex = 1;
      this.btClose.Text = "&Close";
      // 
      // tbUSPS
      // 
      this.tbUSPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbUSPS.Location = new System.Drawing.Point(10, 25);
      this.tbUSPS.Name = "tbUSPS";
      this.tbUSPS.ReadOnly = true;
      this.tbUSPS.Size = new System.Drawing.Size(524, 22);
      this.tbUSPS.TabIndex = 0;
      // 
      // gbStatus
      // 
      this.gbStatus.Controls.Add(this.tbStatus);
      this.gbStatus.Controls.Add(this.pbCurrent);
      this.gbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbStatus.Location = new System.Drawing.Point(10, 10);
      this.gbStatus.Name = "gbStatus";
      this.gbStatus.Size = new System.Drawing.Size(600, 85);
      this.gbStatus.TabIndex = 0;
      this.gbStatus.TabStop = false;
      this.gbStatus.Text = "Status";
      // 
      // tbStatus
      // 
      this.tbStatus.Location = new System.Drawing.Point(100, 16);
      this.tbStatus.Name = "tbStatus";
      this.tbStatus.ReadOnly = true;
      this.tbStatus.Size = new System.Drawing.Size(400, 22);
      this.tbStatus.TabIndex = 0;
      this.tbStatus.TabStop = false;
      this.tbStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // pbCurrent
      // 
      this.pbCurrent.Location = new System.Drawing.Point(10, 49);
      this.pbCurrent.Name = "pbCurrent";
      this.pbCurrent.Size = new System.Drawing.Size(580, 20);
      this.pbCurrent.TabIndex = 1;
      // 
      // btImport
      // 
      this.btImport.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btImport.ForeColor = System.Drawing.Color.Blue;
      this.btImport.Image = global::valvorio.dll.Properties.Resources.arrow32;
      this.btImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btImport.Location = new System.Drawing.Point(625, 5);
      this.btImport.Name = "btImport";
      this.btImport.Size = new System.Drawing.Size(80, 60);
      this.btImport.TabIndex = 0;
      this.btImport.Text = "&Import";
      this.btImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btImport.Click += new System.EventHandler(this.btImport_Click);
      // 
      // tbInstance
      // 
      this.tbInstance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbInstance.Location = new System.Drawing.Point(150, 25);
      this.tbInstance.Name = "tbInstance";
      this.tbInstance.Size = new System.Drawing.Size(300, 22);
      this.tbInstance.TabIndex = 0;
      // 
      // pnlImport
      // 
      this.pnlImport.BackColor = System.Drawing.Color.LightSteelBlue;
      this.pnlImport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlImport.Controls.Add(this.gbStatus);
      this.pnlImport.Controls.Add(this.gbDB);
      this.pnlImport.Controls.Add(this.gbUSPS);
      this.pnlImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.pnlImport.Location = new System.Drawing.Point(0, 0);
      this.pnlImport.Name = "pnlImport";
      this.pnlImport.Size = new System.Drawing.Size(620, 253);
      this.pnlImport.TabIndex = 2;
      // 
      // gbDB
      // 
      this.gbDB.Controls.Add(this.tbInstance);
      this.gbDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbDB.ForeColor = System.Drawing.Color.DarkRed;
      this.gbDB.Location = new System.Drawing.Point(10, 105);
      this.gbDB.Name = "gbDB";
      this.gbDB.Size = new System.Drawing.Size(600, 60);
      this.gbDB.TabIndex = 1;
      this.gbDB.TabStop = false;
      this.gbDB.Text = "SQL Server Instance (valvorio)";
      // 
      // gbUSPS
      // 
      this.gbUSPS.Controls.Add(this.llBrowse);
      this.gbUSPS.Controls.Add(this.tbUSPS);
      this.gbUSPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbUSPS.ForeColor = System.Drawing.Color.DarkRed;
      this.gbUSPS.Location = new System.Drawing.Point(10, 175);
      this.gbUSPS.Name = "gbUSPS";
      this.gbUSPS.Size = new System.Drawing.Size(600, 60);
      this.gbUSPS.TabIndex = 2;
      this.gbUSPS.TabStop = false;
      this.gbUSPS.Text = "USPS Data";
      // 
      // fImporter
      // 
      this.AcceptButton = this.btImport;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(710, 252);
      this.Controls.Add(this.btClose);
      this.Controls.Add(this.btImport);
      this.Controls.Add(this.pnlImport);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fImporter";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Create USPS Database";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fImporter_FormClosing);
      this.gbStatus.ResumeLayout(false);
      this.gbStatus.PerformLayout();
      this.pnlImport.ResumeLayout(false);
      this.gbDB.ResumeLayout(false);
      this.gbDB.PerformLayout();
      this.gbUSPS.ResumeLayout(false);
      this.gbUSPS.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
