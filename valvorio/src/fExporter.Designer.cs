namespace valvorio.dll {
  partial class fExporter {
    private System.Windows.Forms.LinkLabel llBrowse;
    private System.Windows.Forms.Button btClose;
    private System.Windows.Forms.TextBox tbAccess;
    private System.Windows.Forms.GroupBox gbStatus;
    internal System.Windows.Forms.TextBox tbStatus;
    internal System.Windows.Forms.ProgressBar pbTotal;
    internal System.Windows.Forms.ProgressBar pbCurrent;
    private System.Windows.Forms.Button btExport;
    private System.Windows.Forms.Panel pnlExport;
    private System.Windows.Forms.GroupBox gbAccess;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fExporter));
      this.llBrowse   = new System.Windows.Forms.LinkLabel();
      this.btClose    = new System.Windows.Forms.Button();
      this.tbAccess   = new System.Windows.Forms.TextBox();
      this.gbStatus   = new System.Windows.Forms.GroupBox();
      this.tbStatus   = new System.Windows.Forms.TextBox();
      this.pbTotal    = new System.Windows.Forms.ProgressBar();
      this.pbCurrent  = new System.Windows.Forms.ProgressBar();
      this.btExport   = new System.Windows.Forms.Button();
      this.pnlExport  = new System.Windows.Forms.Panel();
      this.gbAccess   = new System.Windows.Forms.GroupBox();
      this.gbStatus.SuspendLayout();
      this.pnlExport.SuspendLayout();
      this.gbAccess.SuspendLayout();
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
      // tbAccess
      // 
      this.tbAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbAccess.Location = new System.Drawing.Point(10, 25);
      this.tbAccess.Name = "tbAccess";
      this.tbAccess.Size = new System.Drawing.Size(524, 22);
      this.tbAccess.TabIndex = 0;
      // 
      // gbStatus
      // 
      this.gbStatus.Controls.Add(this.tbStatus);
      this.gbStatus.Controls.Add(this.pbTotal);
      this.gbStatus.Controls.Add(this.pbCurrent);
      this.gbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbStatus.Location = new System.Drawing.Point(10, 10);
      this.gbStatus.Name = "gbStatus";
      this.gbStatus.Size = new System.Drawing.Size(600, 110);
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
      // pbTotal
      // 
      this.pbTotal.Location = new System.Drawing.Point(10, 49);
      this.pbTotal.Name = "pbTotal";
      this.pbTotal.Size = new System.Drawing.Size(580, 20);
      this.pbTotal.TabIndex = 1;
      // 
      // pbCurrent
      // 
      this.pbCurrent.Location = new System.Drawing.Point(10, 79);
      this.pbCurrent.Name = "pbCurrent";
      this.pbCurrent.Size = new System.Drawing.Size(580, 20);
      this.pbCurrent.TabIndex = 2;
      // 
      // btExport
      // 
      this.btExport.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btExport.ForeColor = System.Drawing.Color.Blue;
      this.btExport.Image = global::valvorio.dll.Properties.Resources.arrow32;
      this.btExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btExport.Location = new System.Drawing.Point(625, 5);
      this.btExport.Name = "btExport";
      this.btExport.Size = new System.Drawing.Size(80, 60);
      this.btExport.TabIndex = 0;
      this.btExport.Text = "&Export";
      this.btExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btExport.Click += new System.EventHandler(this.btExport_Click);
      // 
      // pnlExport
      // 
      this.pnlExport.BackColor = System.Drawing.Color.LightSteelBlue;
      this.pnlExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlExport.Controls.Add(this.gbStatus);
      this.pnlExport.Controls.Add(this.gbAccess);
      this.pnlExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.pnlExport.Location = new System.Drawing.Point(0, 0);
      this.pnlExport.Name = "pnlExport";
      this.pnlExport.Size = new System.Drawing.Size(620, 208);
      this.pnlExport.TabIndex = 2;
      // 
      // gbAccess
      // 
      this.gbAccess.Controls.Add(this.llBrowse);
      this.gbAccess.Controls.Add(this.tbAccess);
      this.gbAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbAccess.ForeColor = System.Drawing.Color.DarkRed;
      this.gbAccess.Location = new System.Drawing.Point(10, 130);
      this.gbAccess.Name = "gbAccess";
      this.gbAccess.Size = new System.Drawing.Size(600, 60);
      this.gbAccess.TabIndex = 1;
      this.gbAccess.TabStop = false;
      this.gbAccess.Text = "Access Database (valvorio.dat)";
      // 
      // fExporter
      // 
      this.AcceptButton = this.btExport;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(710, 207);
      this.Controls.Add(this.btClose);
      this.Controls.Add(this.btExport);
      this.Controls.Add(this.pnlExport);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fExporter";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Export Region Database";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fExporter_FormClosing);
      this.gbStatus.ResumeLayout(false);
      this.gbStatus.PerformLayout();
      this.pnlExport.ResumeLayout(false);
      this.gbAccess.ResumeLayout(false);
      this.gbAccess.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
