/*
 * Edits one country record in a modal dialog and saves it through the shared country service. Load
 * copies the record into the boxes, and each box's TextChanged handler writes edits back into the
 * same record and enables Save. The Save button and the Yes answer of the closing prompt both go
 * through SaveInfo, which validates, saves and, on success, publishes the record to
 * AppServices.cCountry.country with an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace valvorio.dll {
	/// <summary>
	/// Add/edit dialog for one country record. The save button's enabled state doubles as the
	/// "unsaved changes" flag.
	/// </summary>
	public class fCountryEdit : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbMain;
		private System.Windows.Forms.TextBox tbCountry;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.TextBox tbCode;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.TextBox tbInit3;
		private System.Windows.Forms.Label lblInit3;
		private System.Windows.Forms.TextBox tbInit;
		private System.Windows.Forms.Label lblInit;
		private System.ComponentModel.Container components = null;
		private cCountry.Country country = new cCountry.Country();
	
		public fCountryEdit(cCountry.Country Country) {
			InitializeComponent();
			// Replaces the record made by the field initializer. The boxes are filled from it only
			// later, in Load, so the TextChanged handlers write into this record.
			country = Country;
		}
		private void btSave_Click(object sender, System.EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				// Clears the unsaved flag before DialogResult (Mono raises FormClosing as soon as
				// it is set) so FormClosing does not ask.
				DialogResult = DialogResult.OK;
				// Close raises FormClosing, which finds Save disabled, skips the prompt and keeps
				// the OK result.
				Close();
			}
		}
		private void fCountryEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			if (btSave.Enabled) {
				// Yes closes only if the save succeeds. Cancel, or closing the prompt, keeps the
				// form open.
				switch (AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true)) {
					case DialogResult.Yes : {
						if (!SaveInfo()) {
							e.Cancel = true;
							return;
						}
						// This is set only after a successful save. No keeps whatever result the
						// close already carried, such as Cancel from the Close button.
						DialogResult = DialogResult.OK;
						break;
					}
					case DialogResult.No : {
						break;
					}
					default : {
						e.Cancel = true;
						return;
					}
				}
			}
			// Runs only when the close goes ahead, because each cancelling path returns before it.
			GC.Collect(); GC.WaitForPendingFinalizers();
		}
		private void fCountryEdit_Load(object sender, System.EventArgs e) {
			PopFields();
		}
		/// <summary>
		/// Checks run in order and stop at the first failure, focusing its box. Only the name and
		/// initials are checked.
		/// </summary>
		private bool CheckValidData() {
			if (tbCountry.Text.Trim().Length == 0) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgCountryReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				// Each failure resets DialogResult to None so the dialog does not close with a
				// result. The warning is the only report.
				DialogResult = DialogResult.None;
				tbCountry.Focus();
				return false;
			} else if (tbCountry.Text.IndexOf("'") != -1) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgCountryQuote, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbCountry.Focus();
				return false;
			} else if (AppServices.cCountry.CheckDupCountry(country.CountryID, country.Name, AppServices.regCnn.cnn, false, ref AppServices.err)) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgCountryDup, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbCountry.Focus();
				return false;
			} else if (tbInit.Text.Trim().Length == 0) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgCountryInitReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbInit.Focus();
				return false;
			} else if (tbInit.Text.IndexOf("'") != -1) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgCountryInitQuote, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbInit.Focus();
				return false;
			} else if (AppServices.cCountry.CheckDupCountryInit(country.CountryID, country.Init, AppServices.regCnn.cnn, false, ref AppServices.err)) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgCountryInitDup, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbInit.Focus();
				return false;
			} else {
				return true;
			}
		}
		private void PopFields() {
			// Populate the input fields.
			tbCountry.Text = country.Name;
			tbInit.Text = country.Init;
			tbInit3.Text = country.Init3;
			tbCode.Text = country.Code;
			// Filling the boxes fires their TextChanged handlers, which enable Save. Disabling it
			// afterwards makes an existing record open as unchanged. A new record (ID 0) stays
			// enabled, so closing it untouched still asks to save.
			if (country.CountryID != 0) {
				btSave.Enabled = false;
			}
		}
		private bool SaveInfo() {
			if (CheckValidData()) {
				// The record and AppServices.err both go by ref. A false return leaves the dialog
				// open with Save still enabled.
				if (AppServices.cCountry.SaveCountry(ref country, AppServices.regCnn.cnn, false, ref AppServices.err)) {
					// Publishes the record as SaveCountry left it, since it is passed by ref.
					AppServices.cCountry.country = country;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Any edit marks the record unsaved, even one that restores the old value.
		/// </summary>
		private void tbCode_TextChanged(object sender, System.EventArgs e) {
			country.Code = tbCode.Text;
			btSave.Enabled = true;
		}
		private void tbCountry_TextChanged(object sender, System.EventArgs e) {
			country.Name = tbCountry.Text;
			btSave.Enabled = true;
		}
		private void tbInit_TextChanged(object sender, System.EventArgs e) {
			country.Init = tbInit.Text;
			btSave.Enabled = true;
		}
		private void tbInit3_TextChanged(object sender, System.EventArgs e) {
			country.Init3 = tbInit3.Text;
			btSave.Enabled = true;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes only the designer container here; base.Dispose handles the rest.
			if (disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion Windows Form Designer generated code
		/// <summary>
		/// Handlers are wired here, but the boxes start empty, so no TextChanged fires until
		/// PopFields. Close carries DialogResult.Cancel and is the CancelButton, so both it and
		/// Escape go through the FormClosing prompt. Code and Init3 accept at most 3 characters,
		/// and name and initials at most 50.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCountryEdit));
			pnlMain = new System.Windows.Forms.Panel();
			gbMain = new System.Windows.Forms.GroupBox();
			tbCode = new System.Windows.Forms.TextBox();
			lblCode = new System.Windows.Forms.Label();
			tbInit3 = new System.Windows.Forms.TextBox();
			lblInit3 = new System.Windows.Forms.Label();
			tbInit = new System.Windows.Forms.TextBox();
			lblInit = new System.Windows.Forms.Label();
			tbCountry = new System.Windows.Forms.TextBox();
			lblCountry = new System.Windows.Forms.Label();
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
			pnlMain.Size = new System.Drawing.Size(500, 222);
			pnlMain.TabIndex = 0;
			gbMain.Controls.Add(tbCode);
			gbMain.Controls.Add(lblCode);
			gbMain.Controls.Add(tbInit3);
			gbMain.Controls.Add(lblInit3);
			gbMain.Controls.Add(tbInit);
			gbMain.Controls.Add(lblInit);
			gbMain.Controls.Add(tbCountry);
			gbMain.Controls.Add(lblCountry);
			gbMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			gbMain.Location = new System.Drawing.Point(10, 10);
			gbMain.Name = "gbMain";
			gbMain.Size = new System.Drawing.Size(480, 190);
			gbMain.TabIndex = 0;
			gbMain.TabStop = false;
			tbCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tbCode.Location = new System.Drawing.Point(138, 145);
			tbCode.MaxLength = 3;
			tbCode.Name = "tbCode";
			tbCode.Size = new System.Drawing.Size(54, 26);
			tbCode.TabIndex = 7;
			tbCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbCode.TextChanged += new System.EventHandler(tbCode_TextChanged);
			lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblCode.Location = new System.Drawing.Point(13, 149);
			lblCode.Name = "lblCode";
			lblCode.Size = new System.Drawing.Size(120, 20);
			lblCode.TabIndex = 6;
			lblCode.Text = "Code";
			lblCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
			tbInit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tbInit3.Location = new System.Drawing.Point(138, 105);
			tbInit3.MaxLength = 3;
			tbInit3.Name = "tbInit3";
			tbInit3.Size = new System.Drawing.Size(54, 26);
			tbInit3.TabIndex = 5;
			tbInit3.TextChanged += new System.EventHandler(tbInit3_TextChanged);
			lblInit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInit3.Location = new System.Drawing.Point(13, 109);
			lblInit3.Name = "lblInit3";
			lblInit3.Size = new System.Drawing.Size(120, 20);
			lblInit3.TabIndex = 4;
			lblInit3.Text = "Country Init3";
			lblInit3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			tbInit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tbInit.Location = new System.Drawing.Point(138, 65);
			tbInit.MaxLength = 50;
			tbInit.Name = "tbInit";
			tbInit.Size = new System.Drawing.Size(143, 26);
			tbInit.TabIndex = 3;
			tbInit.TextChanged += new System.EventHandler(tbInit_TextChanged);
			lblInit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInit.Location = new System.Drawing.Point(13, 69);
			lblInit.Name = "lblInit";
			lblInit.Size = new System.Drawing.Size(120, 20);
			lblInit.TabIndex = 2;
			lblInit.Text = "Country Initials";
			lblInit.TextAlign = System.Drawing.ContentAlignment.TopRight;
			tbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tbCountry.Location = new System.Drawing.Point(138, 25);
			tbCountry.MaxLength = 50;
			tbCountry.Name = "tbCountry";
			tbCountry.Size = new System.Drawing.Size(327, 26);
			tbCountry.TabIndex = 1;
			tbCountry.TextChanged += new System.EventHandler(tbCountry_TextChanged);
			lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblCountry.Location = new System.Drawing.Point(13, 29);
			lblCountry.Name = "lblCountry";
			lblCountry.Size = new System.Drawing.Size(120, 20);
			lblCountry.TabIndex = 0;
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
			ClientSize = new System.Drawing.Size(590, 222);
			Controls.Add(pnlMain);
			Controls.Add(btSave);
			Controls.Add(btClose);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "fCountryEdit";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Edit Country";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(fCountryEdit_FormClosing);
			Load += new System.EventHandler(fCountryEdit_Load);
			pnlMain.ResumeLayout(false);
			gbMain.ResumeLayout(false);
			gbMain.PerformLayout();
			ResumeLayout(false);
		}
	}
}
