namespace talvitia.dll
{
  partial class fMenu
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMenu));
      this.btVINCoverage = new System.Windows.Forms.Button();
      this.btVehEntry = new System.Windows.Forms.Button();
      this.btClose = new System.Windows.Forms.Button();
      this.btExport = new System.Windows.Forms.Button();
      this.btImport = new System.Windows.Forms.Button();
      this.btEdit = new System.Windows.Forms.Button();
      this.btCountry = new System.Windows.Forms.Button();
      this.btWMI = new System.Windows.Forms.Button();
      this.gbVer = new System.Windows.Forms.GroupBox();
      this.lblVer = new System.Windows.Forms.Label();
      this.llSave = new System.Windows.Forms.LinkLabel();
      this.tbVer = new System.Windows.Forms.TextBox();
      this.gbUtils = new System.Windows.Forms.GroupBox();
      this.btAddVeh = new System.Windows.Forms.Button();
      this.btParseVIN = new System.Windows.Forms.Button();
      this.gbVer.SuspendLayout();
      this.gbUtils.SuspendLayout();
      this.SuspendLayout();
      // 
      // btVINCoverage
      // 
      this.btVINCoverage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btVINCoverage.Location = new System.Drawing.Point(240, 205);
      this.btVINCoverage.Name = "btVINCoverage";
      this.btVINCoverage.Size = new System.Drawing.Size(220, 50);
      this.btVINCoverage.TabIndex = 7;
      this.btVINCoverage.Text = "VIN Coverage";
      this.btVINCoverage.UseVisualStyleBackColor = true;
      this.btVINCoverage.Click += new System.EventHandler(this.btVINCoverage_Click);
      // 
      // btVehEntry
      // 
      this.btVehEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btVehEntry.Location = new System.Drawing.Point(240, 145);
      this.btVehEntry.Name = "btVehEntry";
      this.btVehEntry.Size = new System.Drawing.Size(220, 50);
      this.btVehEntry.TabIndex = 6;
      this.btVehEntry.Text = "Vehicle Entry";
      this.btVehEntry.UseVisualStyleBackColor = true;
      this.btVehEntry.Click += new System.EventHandler(this.btVehEntry_Click);
      // 
      // btClose
      // 
      this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btClose.Location = new System.Drawing.Point(139, 418);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(220, 70);
      this.btClose.TabIndex = 0;
      this.btClose.Text = "&Close";
      this.btClose.UseVisualStyleBackColor = true;
      this.btClose.Click += new System.EventHandler(this.btExit_Click);
      // 
      // btExport
      // 
      this.btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btExport.Location = new System.Drawing.Point(10, 205);
      this.btExport.Name = "btExport";
      this.btExport.Size = new System.Drawing.Size(220, 50);
      this.btExport.TabIndex = 3;
      this.btExport.Text = "Database Exporter";
      this.btExport.UseVisualStyleBackColor = true;
      this.btExport.Click += new System.EventHandler(this.btExport_Click);
      // 
      // btImport
      // 
      this.btImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btImport.Location = new System.Drawing.Point(10, 25);
      this.btImport.Name = "btImport";
      this.btImport.Size = new System.Drawing.Size(220, 50);
      this.btImport.TabIndex = 0;
      this.btImport.Text = "Vehicle Data Importer";
      this.btImport.UseVisualStyleBackColor = true;
      this.btImport.Click += new System.EventHandler(this.btImport_Click);
      // 
      // btEdit
      // 
      this.btEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btEdit.Location = new System.Drawing.Point(240, 85);
      this.btEdit.Name = "btEdit";
      this.btEdit.Size = new System.Drawing.Size(220, 50);
      this.btEdit.TabIndex = 5;
      this.btEdit.Text = "Database Editor";
      this.btEdit.UseVisualStyleBackColor = true;
      this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
      // 
      // btCountry
      // 
      this.btCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btCountry.Location = new System.Drawing.Point(10, 85);
      this.btCountry.Name = "btCountry";
      this.btCountry.Size = new System.Drawing.Size(220, 50);
      this.btCountry.TabIndex = 1;
      this.btCountry.Text = "Country";
      this.btCountry.UseVisualStyleBackColor = true;
      this.btCountry.Click += new System.EventHandler(this.btCountry_Click);
      // 
      // btWMI
      // 
      this.btWMI.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btWMI.Location = new System.Drawing.Point(10, 145);
      this.btWMI.Name = "btWMI";
      this.btWMI.Size = new System.Drawing.Size(220, 50);
      this.btWMI.TabIndex = 2;
      this.btWMI.Text = "WMIs";
      this.btWMI.UseVisualStyleBackColor = true;
      this.btWMI.Click += new System.EventHandler(this.btWMI_Click);
      // 
      // gbVer
      // 
      this.gbVer.Controls.Add(this.lblVer);
      this.gbVer.Controls.Add(this.llSave);
      this.gbVer.Controls.Add(this.tbVer);
      this.gbVer.Location = new System.Drawing.Point(10, 10);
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
      this.llSave.Image = global::talvitia.dll.Properties.Resources.save16;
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
      // gbUtils
      // 
      this.gbUtils.Controls.Add(this.btParseVIN);
      this.gbUtils.Controls.Add(this.btAddVeh);
      this.gbUtils.Controls.Add(this.btEdit);
      this.gbUtils.Controls.Add(this.btVINCoverage);
      this.gbUtils.Controls.Add(this.btWMI);
      this.gbUtils.Controls.Add(this.btCountry);
      this.gbUtils.Controls.Add(this.btVehEntry);
      this.gbUtils.Controls.Add(this.btExport);
      this.gbUtils.Controls.Add(this.btImport);
      this.gbUtils.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbUtils.Location = new System.Drawing.Point(10, 75);
      this.gbUtils.Name = "gbUtils";
      this.gbUtils.Size = new System.Drawing.Size(470, 316);
      this.gbUtils.TabIndex = 2;
      this.gbUtils.TabStop = false;
      this.gbUtils.Text = "Utilities";
      // 
      // btAddVeh
      // 
      this.btAddVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btAddVeh.Location = new System.Drawing.Point(240, 25);
      this.btAddVeh.Name = "btAddVeh";
      this.btAddVeh.Size = new System.Drawing.Size(220, 50);
      this.btAddVeh.TabIndex = 4;
      this.btAddVeh.Text = "Add Vehicles";
      this.btAddVeh.UseVisualStyleBackColor = true;
      this.btAddVeh.Click += new System.EventHandler(this.btAddVeh_Click);
      // 
      // btParseVIN
      // 
      this.btParseVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btParseVIN.Location = new System.Drawing.Point(240, 261);
      this.btParseVIN.Name = "btParseVIN";
      this.btParseVIN.Size = new System.Drawing.Size(220, 50);
      this.btParseVIN.TabIndex = 8;
      this.btParseVIN.Text = "Parse VIN Data";
      this.btParseVIN.UseVisualStyleBackColor = true;
      this.btParseVIN.Click += new System.EventHandler(this.btParseVIN_Click);
      // 
      // fMenu
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(490, 500);
      this.Controls.Add(this.gbUtils);
      this.Controls.Add(this.gbVer);
      this.Controls.Add(this.btClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fMenu";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "MELRATOR Vehicle Menu";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMenu_FormClosing);
      this.Load += new System.EventHandler(this.fMenu_Load);
      this.gbVer.ResumeLayout(false);
      this.gbVer.PerformLayout();
      this.gbUtils.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
    private System.Windows.Forms.Button btVINCoverage;
    private System.Windows.Forms.Button btVehEntry;
    private System.Windows.Forms.Button btClose;
    private System.Windows.Forms.Button btExport;
    private System.Windows.Forms.Button btImport;
    private System.Windows.Forms.Button btEdit;
    private System.Windows.Forms.Button btCountry;
    private System.Windows.Forms.Button btWMI;
    private System.Windows.Forms.GroupBox gbVer;
    private System.Windows.Forms.Label lblVer;
    private System.Windows.Forms.LinkLabel llSave;
    private System.Windows.Forms.TextBox tbVer;
    private System.Windows.Forms.GroupBox gbUtils;
    private System.Windows.Forms.Button btAddVeh;
    private System.Windows.Forms.Button btParseVIN;
  } // fMenu
} 
