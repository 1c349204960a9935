namespace valvorio.dll {
  partial class fDataEntry {
    private System.Windows.Forms.Panel pnlMain;
    private System.Windows.Forms.GroupBox gbMain;
    private System.Windows.Forms.Label lblZip;
    private System.Windows.Forms.MaskedTextBox mtbZip;
    private System.Windows.Forms.Label lblCity;
    private System.Windows.Forms.TextBox tbCity;
    private System.Windows.Forms.Label lblState;
    private System.Windows.Forms.ComboBox cbState;
    private System.Windows.Forms.Label lblCountry;
    private System.Windows.Forms.ComboBox cbCountry;
    private System.Windows.Forms.Button btClose;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDataEntry));
      this.pnlMain    = new System.Windows.Forms.Panel();
      this.gbMain     = new System.Windows.Forms.GroupBox();
      this.lblZip     = new System.Windows.Forms.Label();
      this.mtbZip     = new System.Windows.Forms.MaskedTextBox();
      this.lblCity    = new System.Windows.Forms.Label();
      this.tbCity     = new System.Windows.Forms.TextBox();
      this.lblState   = new System.Windows.Forms.Label();
      this.cbState    = new System.Windows.Forms.ComboBox();
      this.lblCountry = new System.Windows.Forms.Label();
      this.cbCountry  = new System.Windows.Forms.ComboBox();
      this.btClose    = new System.Windows.Forms.Button();
      this.pnlMain.SuspendLayout();
      this.gbMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlMain
      // 
      this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
      this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlMain.Controls.Add(this.gbMain);
      this.pnlMain.Location = new System.Drawing.Point(0, 0);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(500, 222);
      this.pnlMain.TabIndex = 0;
      // 
      // gbMain
      // 
      this.gbMain.Controls.Add(this.lblZip);
      this.gbMain.Controls.Add(this.mtbZip);
      this.gbMain.Controls.Add(this.lblCity);
      this.gbMain.Controls.Add(this.tbCity);
      this.gbMain.Controls.Add(this.lblState);
      this.gbMain.Controls.Add(this.cbState);
      this.gbMain.Controls.Add(this.lblCountry);
      this.gbMain.Controls.Add(this.cbCountry);
      this.gbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbMain.Location = new System.Drawing.Point(10, 10);
      this.gbMain.Name = "gbMain";
      this.gbMain.Size = new System.Drawing.Size(480, 190);
      this.gbMain.TabIndex = 0;
      this.gbMain.TabStop = false;
      // 
      // lblZip
      // 
      this.lblZip.Location = new System.Drawing.Point(13, 29);
      this.lblZip.Name = "lblZip";
      this.lblZip.Size = new System.Drawing.Size(120, 20);
      this.lblZip.TabIndex = 0;
      this.lblZip.Text = "Zip Code";
      this.lblZip.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // mtbZip
      // 
      this.mtbZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mtbZip.Location = new System.Drawing.Point(138, 25);
      this.mtbZip.Name = "mtbZip";
      this.mtbZip.Size = new System.Drawing.Size(100, 26);
      this.mtbZip.TabIndex = 1;
      this.mtbZip.TextChanged += new System.EventHandler(this.mtbZip_TextChanged);
      this.mtbZip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mtbZip_KeyDown);
      this.mtbZip.Leave += new System.EventHandler(this.mtbZip_Leave);
      // 
      // lblCity
      // 
      this.lblCity.Location = new System.Drawing.Point(13, 69);
      this.lblCity.Name = "lblCity";
      this.lblCity.Size = new System.Drawing.Size(120, 20);
      this.lblCity.TabIndex = 2;
      this.lblCity.Text = "City";
      this.lblCity.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbCity
      // 
      this.tbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCity.Location = new System.Drawing.Point(138, 65);
      this.tbCity.Name = "tbCity";
      this.tbCity.Size = new System.Drawing.Size(327, 26);
      this.tbCity.TabIndex = 3;
      this.tbCity.TextChanged += new System.EventHandler(this.tbCity_TextChanged);
      this.tbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCity_KeyDown);
      this.tbCity.Leave += new System.EventHandler(this.tbCity_Leave);
      // 
      // lblState
      // 
      this.lblState.Location = new System.Drawing.Point(13, 109);
      this.lblState.Name = "lblState";
      this.lblState.Size = new System.Drawing.Size(120, 20);
      this.lblState.TabIndex = 4;
      this.lblState.Text = "State";
      this.lblState.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // cbState
      // 
      this.cbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbState.Location = new System.Drawing.Point(138, 105);
      this.cbState.Name = "cbState";
      this.cbState.Size = new System.Drawing.Size(80, 28);
      this.cbState.TabIndex = 5;
      this.cbState.Leave += new System.EventHandler(this.cbState_Leave);
      // 
      // lblCountry
      // 
      this.lblCountry.Location = new System.Drawing.Point(13, 149);
      this.lblCountry.Name = "lblCountry";
      this.lblCountry.Size = new System.Drawing.Size(120, 20);
      this.lblCountry.TabIndex = 6;
      this.lblCountry.Text = "Country";
      this.lblCountry.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // cbCountry
      // 
      this.cbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbCountry.Location = new System.Drawing.Point(138, 145);
      this.cbCountry.Name = "cbCountry";
      this.cbCountry.Size = new System.Drawing.Size(80, 28);
      this.cbCountry.TabIndex = 7;
      // 
      // btClose
      // 
      this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btClose.Location = new System.Drawing.Point(505, 5);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(80, 40);
      this.btClose.TabIndex = 1;
      this.btClose.Text = "&Close";
      // 
      // fDataEntry
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(590, 222);
      this.Controls.Add(this.pnlMain);
      this.Controls.Add(this.btClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fDataEntry";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Data Entry";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fDataEntry_FormClosing);
      this.Load += new System.EventHandler(this.fDataEntry_Load);
      this.pnlMain.ResumeLayout(false);
      this.gbMain.ResumeLayout(false);
      this.gbMain.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
