namespace valvorio.dll {
	partial class fCityEdit {
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbMain;
		private System.Windows.Forms.TextBox tbCity;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.ComboBox cbState;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.ComboBox cbCountry;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.ComponentModel.Container components = null;

		protected override void Dispose(bool disposing) {
			if (disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCityEdit));
			pnlMain = new System.Windows.Forms.Panel();
			gbMain = new System.Windows.Forms.GroupBox();
			cbCountry = new System.Windows.Forms.ComboBox();
			lblCountry = new System.Windows.Forms.Label();
			cbState = new System.Windows.Forms.ComboBox();
			lblState = new System.Windows.Forms.Label();
			tbCity = new System.Windows.Forms.TextBox();
			lblCity = new System.Windows.Forms.Label();
			btSave = new System.Windows.Forms.Button();
			btClose = new System.Windows.Forms.Button();
			pnlMain.SuspendLayout();
			gbMain.SuspendLayout();
			SuspendLayout();

			pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlMain.Controls.Add(gbMain);
			pnlMain.Location = new System.Drawing.Point(0, 0);
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size(500, 182);
			pnlMain.TabIndex = 0;
			gbMain.Controls.Add(cbCountry);
			gbMain.Controls.Add(lblCountry);
			gbMain.Controls.Add(cbState);
			gbMain.Controls.Add(lblState);
			gbMain.Controls.Add(tbCity);
			gbMain.Controls.Add(lblCity);
			gbMain.Location = new System.Drawing.Point(10, 10);
			gbMain.Name = "gbMain";
			gbMain.Size = new System.Drawing.Size(480, 150);
			gbMain.TabIndex = 0;
			gbMain.TabStop = false;
			tbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tbCity.Location = new System.Drawing.Point(138, 25);
			tbCity.MaxLength = 50;
			tbCity.Name = "tbCity";
			tbCity.Size = new System.Drawing.Size(327, 26);
			tbCity.TabIndex = 1;
			tbCity.TextChanged += new System.EventHandler(tbCity_TextChanged);
			lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblCity.Location = new System.Drawing.Point(13, 29);
			lblCity.Name = "lblCity";
			lblCity.Size = new System.Drawing.Size(120, 20);
			lblCity.TabIndex = 0;
			lblCity.Text = "City";
			lblCity.TextAlign = System.Drawing.ContentAlignment.TopRight;
			cbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			cbState.Location = new System.Drawing.Point(138, 65);
			cbState.Name = "cbState";
			cbState.Size = new System.Drawing.Size(327, 28);
			cbState.TabIndex = 3;
			cbState.KeyDown += new System.Windows.Forms.KeyEventHandler(cbState_KeyDown);
			cbState.SelectedIndexChanged += new System.EventHandler(cbState_SelectedIndexChanged);
			lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblState.Location = new System.Drawing.Point(13, 69);
			lblState.Name = "lblState";
			lblState.Size = new System.Drawing.Size(120, 20);
			lblState.TabIndex = 2;
			lblState.Text = "State";
			lblState.TextAlign = System.Drawing.ContentAlignment.TopRight;
			cbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			cbCountry.Location = new System.Drawing.Point(138, 105);
			cbCountry.Name = "cbCountry";
			cbCountry.Size = new System.Drawing.Size(327, 28);
			cbCountry.TabIndex = 5;
			cbCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(cbCountry_KeyDown);
			cbCountry.SelectedIndexChanged += new System.EventHandler(cbCountry_SelectedIndexChanged);
			lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblCountry.Location = new System.Drawing.Point(13, 109);
			lblCountry.Name = "lblCountry";
			lblCountry.Size = new System.Drawing.Size(120, 20);
			lblCountry.TabIndex = 4;
			lblCountry.Text = "Country";
			lblCountry.TextAlign = System.Drawing.ContentAlignment.TopRight;
			btSave.Cursor = System.Windows.Forms.Cursors.Hand;
			btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btSave.ForeColor = System.Drawing.Color.Blue;
			btSave.Image = Properties.Resources.save32;
			btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btSave.Location = new System.Drawing.Point(505, 5);
			btSave.Name = "btSave";
			btSave.Size = new System.Drawing.Size(80, 60);
			btSave.TabIndex = 1;
			btSave.Text = "&Save";
			btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btSave.Click += new System.EventHandler(btSave_Click);
			btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btClose.Location = new System.Drawing.Point(505, 70);
			btClose.Name = "btClose";
			btClose.Size = new System.Drawing.Size(80, 40);
			btClose.TabIndex = 2;
			btClose.Text = "&Close";
			AcceptButton = btSave;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			CancelButton = btClose;
			ClientSize = new System.Drawing.Size(590, 182);
			Controls.Add(pnlMain);
			Controls.Add(btSave);
			Controls.Add(btClose);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "fCityEdit";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Edit City";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(fCityEdit_FormClosing);
			Load += new System.EventHandler(fCityEdit_Load);
			pnlMain.ResumeLayout(false);
			gbMain.ResumeLayout(false);
			gbMain.PerformLayout();
			ResumeLayout(false);
		}
	}
}
