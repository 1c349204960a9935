namespace valvorio.dll {
  partial class fMenu {
    private System.Windows.Forms.Button btClose;
    private System.Windows.Forms.Button btExport;
    private System.Windows.Forms.Button btImport;
    private System.Windows.Forms.Button btAreaCode;
    private System.Windows.Forms.Button btCity;
    private System.Windows.Forms.Button btState;
    private System.Windows.Forms.Button btCountry;
    private System.Windows.Forms.Button btZip;
    private System.Windows.Forms.Button btDataEntry;
    private System.Windows.Forms.GroupBox gbVer;
    private System.Windows.Forms.LinkLabel llSave;
    private System.Windows.Forms.TextBox tbVer;
    private System.Windows.Forms.Label lblVer;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMenu));
      this.btClose     = new System.Windows.Forms.Button();
      this.btExport    = new System.Windows.Forms.Button();
      this.btImport    = new System.Windows.Forms.Button();
      this.btAreaCode  = new System.Windows.Forms.Button();
      this.btCity      = new System.Windows.Forms.Button();
      this.btState     = new System.Windows.Forms.Button();
      this.btCountry   = new System.Windows.Forms.Button();
      this.btZip       = new System.Windows.Forms.Button();
      this.btDataEntry = new System.Windows.Forms.Button();
      this.gbVer       = new System.Windows.Forms.GroupBox();
      this.lblVer      = new System.Windows.Forms.Label();
      this.llSave      = new System.Windows.Forms.LinkLabel();
      this.tbVer       = new System.Windows.Forms.TextBox();
      this.gbVer.SuspendLayout();
      this.SuspendLayout();
      // 
      // btClose
      // 
      this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btClose.Location = new System.Drawing.Point(145, 435);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(220, 70);
      this.btClose.TabIndex = 0;
      this.btClose.Text = "&Close";
      this.btClose.UseVisualStyleBackColor = true;
      // 
      // btExport
      // 
      this.btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btExport.Location = new System.Drawing.Point(20, 165);
      this.btExport.Name = "btExport";
      this.btExport.Size = new System.Drawing.Size(220, 70);
      this.btExport.TabIndex = 3;
      this.btExport.Text = "Database Exporter";
      this.btExport.UseVisualStyleBackColor = true;
      this.btExport.Click += new System.EventHandler(this.btExport_Click);
      // 
      // btImport
      // 
      this.btImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btImport.Location = new System.Drawing.Point(20, 75);
      this.btImport.Name = "btImport";
      this.btImport.Size = new System.Drawing.Size(220, 70);
      this.btImport.TabIndex = 2;
      this.btImport.Text = "USPS Data Importer";
      this.btImport.UseVisualStyleBackColor = true;
      this.btImport.Click += new System.EventHandler(this.btImport_Click);
      // 
      // btAreaCode
      // 
      this.btAreaCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btAreaCode.Location = new System.Drawing.Point(20, 345);
      this.btAreaCode.Name = "btAreaCode";
      this.btAreaCode.Size = new System.Drawing.Size(220, 70);
      this.btAreaCode.TabIndex = 5;
      this.btAreaCode.Text = "Area Code Editor";
      this.btAreaCode.UseVisualStyleBackColor = true;
      this.btAreaCode.Click += new System.EventHandler(this.btAreaCode_Click);
      // 
      // btCity
      // 
      this.btCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btCity.Location = new System.Drawing.Point(270, 75);
      this.btCity.Name = "btCity";
      this.btCity.Size = new System.Drawing.Size(220, 70);
      this.btCity.TabIndex = 6;
      this.btCity.Text = "City Editor";
      this.btCity.UseVisualStyleBackColor = true;
      this.btCity.Click += new System.EventHandler(this.btCity_Click);
      // 
      // btState
      // 
      this.btState.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btState.Location = new System.Drawing.Point(270, 165);
      this.btState.Name = "btState";
      this.btState.Size = new System.Drawing.Size(220, 70);
      this.btState.TabIndex = 7;
      this.btState.Text = "State Editor";
      this.btState.UseVisualStyleBackColor = true;
      this.btState.Click += new System.EventHandler(this.btState_Click);
      // 
      // btCountry
      // 
      this.btCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btCountry.Location = new System.Drawing.Point(270, 345);
      this.btCountry.Name = "btCountry";
      this.btCountry.Size = new System.Drawing.Size(220, 70);
      this.btCountry.TabIndex = 9;
      this.btCountry.Text = "Country Editor";
      this.btCountry.UseVisualStyleBackColor = true;
      this.btCountry.Click += new System.EventHandler(this.btCountry_Click);
      // 
      // btZip
      // 
      this.btZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btZip.Location = new System.Drawing.Point(270, 255);
      this.btZip.Name = "btZip";
      this.btZip.Size = new System.Drawing.Size(220, 70);
      this.btZip.TabIndex = 8;
      this.btZip.Text = "Zip Code Editor";
      this.btZip.UseVisualStyleBackColor = true;
      this.btZip.Click += new System.EventHandler(this.btZip_Click);
      // 
      // btDataEntry
      // 
      this.btDataEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btDataEntry.Location = new System.Drawing.Point(20, 255);
      this.btDataEntry.Name = "btDataEntry";
      this.btDataEntry.Size = new System.Drawing.Size(220, 70);
      this.btDataEntry.TabIndex = 4;
      this.btDataEntry.Text = "Data Entry";
      this.btDataEntry.UseVisualStyleBackColor = true;
      this.btDataEntry.Click += new System.EventHandler(this.btDataEntry_Click);
      // 
      // gbVer
      // 
      this.gbVer.Controls.Add(this.lblVer);
      this.gbVer.Controls.Add(this.llSave);
      this.gbVer.Controls.Add(this.tbVer);
      this.gbVer.Location = new System.Drawing.Point(20, 10);
      this.gbVer.Name = "gbVer";
      this.gbVer.Size = new System.Drawing.Size(470, 55);
      this.gbVer.TabIndex = 1;
      this.gbVer.TabStop = false;
      // 
      // lblVer
      // 
      this.lblVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVer.Location = new System.Drawing.Point(96, 22);
      this.lblVer.Name = "lblVer";
      this.lblVer.Size = new System.Drawing.Size(85, 18);
      this.lblVer.TabIndex = 0;
      this.lblVer.Text = "Version";
      this.lblVer.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // llSave
      // 
      this.llSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llSave.Image = global::valvorio.dll.Properties.Resources.save16;
      this.llSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llSave.Location = new System.Drawing.Point(293, 24);
      this.llSave.Name = "llSave";
      this.llSave.Size = new System.Drawing.Size(56, 16);
      this.llSave.TabIndex = 2;
      this.llSave.TabStop = true;
      this.llSave.Text = "Save";
      this.llSave.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.llSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSave_LinkClicked);
      // 
      // tbVer
      // 
      this.tbVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbVer.Location = new System.Drawing.Point(186, 19);
      this.tbVer.MaxLength = 15;
      this.tbVer.Name = "tbVer";
      this.tbVer.Size = new System.Drawing.Size(100, 26);
      this.tbVer.TabIndex = 1;
      this.tbVer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbVer.TextChanged += new System.EventHandler(this.tbVer_TextChanged);
      this.tbVer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbVer_KeyDown);
      this.tbVer.Leave += new System.EventHandler(this.tbVer_Leave);
      // 
      // fMenu
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(510, 517);
      this.Controls.Add(this.gbVer);
      this.Controls.Add(this.btDataEntry);
      this.Controls.Add(this.btZip);
      this.Controls.Add(this.btCountry);
      this.Controls.Add(this.btState);
      this.Controls.Add(this.btCity);
      this.Controls.Add(this.btAreaCode);
      this.Controls.Add(this.btClose);
      this.Controls.Add(this.btExport);
      this.Controls.Add(this.btImport);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fMenu";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "MELRATOR Region Menu";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMenu_FormClosing);
      this.Load += new System.EventHandler(this.fMenu_Load);
      this.gbVer.ResumeLayout(false);
      this.gbVer.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
