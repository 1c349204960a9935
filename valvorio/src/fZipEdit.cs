using System;
using System.Windows.Forms;
using static valvorio.dll.AppServices;

namespace valvorio.dll
{
    /// <summary>
    /// New or Edit Zip Code
    /// </summary>
    public class fZipEdit : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.TextBox tbZip;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.ComboBox cbCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cbState;
        // ******************************************************************
        //  PRIVATE MEMBER VARIABLES & CONSTRUCTORS
        // ******************************************************************
        private cZip.ZipCode zip = default(cZip.ZipCode);
        private cCountry.Country[] arrCountry = null;
        private cState.State[] arrState = null;
        private cCity.City[] arrCity = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor to open form with a prepopulated zip code
        /// </summary>
        /// <param name="Zip">Zip code</param>
        public fZipEdit(cZip.ZipCode Zip)
        {
            InitializeComponent();
            // The handlers below write edits straight into this zip.
            zip = Zip;
        }

        // ******************************************************************
        //  FORM EVENTS
        // ******************************************************************

        /// <summary>
        /// Save New or updated info
        /// </summary>
        private void btSave_Click(object sender, System.EventArgs e)
        {
            // check valid data
            if (SaveInfo())
            {
                // btSave.Enabled doubles as the unsaved-changes flag, so it is cleared before
                // DialogResult (Mono raises FormClosing as soon as it is set) or FormClosing would
                // ask to save again. A caller that gets OK knows the save went through.
                btSave.Enabled = false;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        private void cbCity_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            AppServices.sdr_forms.ComboKeyDown(cbCity, e);
        }

        private void cbCity_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // City names are matched within the current state and country IDs.
            zip.city.CityID = AppServices.cCity.GetCityFromName(arrCity, cbCity.Text, zip.state.StateID, zip.country.CountryID).CityID;
            btSave.Enabled = true;
        }
        private void cbCountry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            AppServices.sdr_forms.ComboKeyDown(cbCountry, e);
        }

        private void cbCountry_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            zip.country.CountryID = AppServices.cCountry.GetCountryFromName(arrCountry, cbCountry.Text).CountryID;
            btSave.Enabled = true;
        }

        private void cbState_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            AppServices.sdr_forms.ComboKeyDown(cbState, e);
        }

        private void cbState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // State names are matched only within the current country ID, so changing country
            // afterwards can leave a state ID from the old country until SaveInfo re-reads all
            // three.
            zip.state.StateID = AppServices.cState.GetStateFromName(arrState, cbState.Text, zip.country.CountryID).StateID;
            btSave.Enabled = true;
        }
        /// <summary>
        /// Check for unsaved changes
        /// </summary>
        private void fZipEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Save is enabled only after an edit, or for a new zip, so only then is the user asked
            // about unsaved changes.
            if (btSave.Enabled)
            {	// ask to save unsaved info
                switch (AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap, 
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true))
                {
                    case DialogResult.Yes:  // save zip code and close form
                        if (!SaveInfo())
                        {   // save failed - cancel closing
                            // A failed save keeps the form open so the entry is not lost.
                            e.Cancel = true;
                            return;
                        }
                        DialogResult = DialogResult.OK;
                        break;
                    case DialogResult.No:   // close form without saving
                        break;
                    // Cancel, or any other result from the box, keeps the form open.
                    default:                // Cancel form close
                        e.Cancel = true;
                        return;
                }
            }
            // garbage collect
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }
        /// <summary>
        /// open the form
        /// </summary>
        private void fZipEdit_Load(object sender, System.EventArgs e)
        {	// get country, state, and city arrays
            // All three arrays must be loaded before PopFields, which looks names up in them by
            // ID.
            arrCountry = AppServices.cCountry.GetCountryArray(false, AppServices.regCnn.cnn, false, ref err);
            AppServices.cCountry.PopCountryCombo(cbCountry, arrCountry, 1);
            arrState = AppServices.cState.GetStateArray(false, AppServices.regCnn.cnn, false, ref err);
            AppServices.cState.PopStateCombo(cbState, arrState, false);
            arrCity = AppServices.cCity.GetCityArray(AppServices.regCnn.cnn, false, ref err);
            AppServices.cCity.PopCityCombo(cbCity, arrCity);
            // fill fields
            PopFields();
        }
        // ******************************************************************
        //  PRIVATE METHODS
        // ******************************************************************
        /// <summary>
        /// Check for and show any data problems
        /// </summary>
        /// <returns>boolean signifying data problems</returns>
        private bool CheckValidData()
        {
            // A code of only spaces counts as empty.
            if (tbZip.Text.Trim().Length == 0)
            {	// code is required
                AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgZipReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                tbZip.Focus();
                return false;
            }
            if (tbZip.Text.IndexOf("'") != -1)
            {	// apostrophe
                AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgZipQuote, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                tbZip.Focus();
                return false;
            }
            // Runs before the combo checks, so it may see city, state or country IDs that are not
            // yet valid. It compares zip.Code untrimmed.
            if (AppServices.cZip.CheckDupZip(zip.ZipID, zip.Code, zip.city.CityID, zip.state.StateID, zip.country.CountryID, AppServices.regCnn.cnn, false, ref err))
            {	// duplicate zip
                AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgZipDup, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                tbZip.Focus();
                return false;
            }
            if (cbCity.SelectedIndex == -1)
            {	// city is required
                AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgCityReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                cbCity.Focus();
                return false;
            }
            if (cbState.SelectedIndex == -1)
            {	// state is required
                AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgStateReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                cbState.Focus();
                return false;
            }
            if (cbCountry.SelectedIndex == -1)
            {	// country is required
                AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgCountryReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                cbCountry.Focus();
                return false;
            }
            // An ID of 0 is checked as the value for a name with no matching entry in the loaded
            // arrays.
            if (zip.city.CityID == 0 || zip.state.StateID == 0 || zip.country.CountryID == 0)
            {	// invalid city, state, or country
                AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgCityStateCountryInvalid, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                cbCountry.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Populate the form fields
        /// </summary>
        private void PopFields()
        {
            // Also fires tbZip_TextChanged, which copies the text back into zip.Code.
            tbZip.Text = zip.Code;
            cbCity.Text = AppServices.cCity.GetCityFromID(arrCity, zip.city.CityID, zip.state.StateID, zip.country.CountryID).Name;
            cbState.Text = AppServices.cState.GetStateFromID(arrState, zip.state.StateID, zip.country.CountryID).Name;
            cbCountry.Text = AppServices.cCountry.GetCountryFromID(arrCountry, zip.country.CountryID).Name;
            // Setting the field texts above fires TextChanged and SelectedIndexChanged, which
            // enable Save. For an existing zip (ZipID not 0) that is undone so an unedited record
            // reads as clean. A new zip stays enabled.
            if (zip.ZipID != 0)  // (update)
                btSave.Enabled = false;
        }
        /// <summary>
        /// Save changes to the database
        /// </summary>
        private bool SaveInfo()
        {
            // make sure Country, State, and City Combos are populated
            zip.country.CountryID = AppServices.cCountry.GetCountryFromName(arrCountry, cbCountry.Text).CountryID;
            zip.state.StateID = AppServices.cState.GetStateFromName(arrState, cbState.Text, zip.country.CountryID).StateID;
            zip.city.CityID = AppServices.cCity.GetCityFromName(arrCity, cbCity.Text, zip.state.StateID, zip.country.CountryID).CityID;
            // check valid data
            if (CheckValidData())
            {	// save the changes
                if (AppServices.cZip.SaveZip(ref zip, AppServices.regCnn.cnn, false, ref err))
                {   // pass values back
                    // Only a successful save publishes the result through cZip.zip. A failed save
                    // leaves it unchanged.
                    AppServices.cZip.zip = zip;
                    return true;
                }
            }
            return false;
        }
        private void tbZip_TextChanged(object sender, System.EventArgs e)
        {
            zip.Code = tbZip.Text;
            btSave.Enabled = true;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fZipEdit));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.cbCity = new System.Windows.Forms.ComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.tbZip = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            pnlMain.SuspendLayout();
            gbMain.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlMain
            //
            pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMain.Controls.Add(gbMain);
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(410, 232);
            pnlMain.TabIndex = 0;
            //
            // gbMain
            //
            gbMain.Controls.Add(lblCity);
            gbMain.Controls.Add(cbCity);
            gbMain.Controls.Add(lblState);
            gbMain.Controls.Add(cbState);
            gbMain.Controls.Add(tbZip);
            gbMain.Controls.Add(lblZip);
            gbMain.Controls.Add(lblCountry);
            gbMain.Controls.Add(cbCountry);
            gbMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            gbMain.Location = new System.Drawing.Point(10, 10);
            gbMain.Name = "gbMain";
            gbMain.Size = new System.Drawing.Size(390, 200);
            gbMain.TabIndex = 0;
            gbMain.TabStop = false;
            //
            // lblCity
            //
            lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCity.Location = new System.Drawing.Point(18, 70);
            lblCity.Name = "lblCity";
            lblCity.Size = new System.Drawing.Size(90, 20);
            lblCity.TabIndex = 2;
            lblCity.Text = "City";
            lblCity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // cbCity
            //
            cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbCity.FormattingEnabled = true;
            cbCity.Location = new System.Drawing.Point(112, 65);
            cbCity.Name = "cbCity";
            cbCity.Size = new System.Drawing.Size(239, 28);
            cbCity.TabIndex = 3;
            cbCity.SelectedIndexChanged += new System.EventHandler(this.cbCity_SelectedIndexChanged);
            cbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCity_KeyDown);
            //
            // lblState
            //
            lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblState.Location = new System.Drawing.Point(18, 109);
            lblState.Name = "lblState";
            lblState.Size = new System.Drawing.Size(90, 20);
            lblState.TabIndex = 4;
            lblState.Text = "State";
            lblState.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // cbState
            //
            cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbState.FormattingEnabled = true;
            cbState.Location = new System.Drawing.Point(112, 105);
            cbState.Name = "cbState";
            cbState.Size = new System.Drawing.Size(239, 28);
            cbState.TabIndex = 5;
            cbState.SelectedIndexChanged += new System.EventHandler(this.cbState_SelectedIndexChanged);
            cbState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbState_KeyDown);
            //
            // tbZip
            //
            tbZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbZip.Location = new System.Drawing.Point(112, 25);
            tbZip.MaxLength = 10;
            tbZip.Name = "tbZip";
            tbZip.Size = new System.Drawing.Size(127, 26);
            tbZip.TabIndex = 1;
            tbZip.TextChanged += new System.EventHandler(tbZip_TextChanged);
            //
            // lblZip
            //
            lblZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblZip.Location = new System.Drawing.Point(18, 28);
            lblZip.Name = "lblZip";
            lblZip.Size = new System.Drawing.Size(90, 20);
            lblZip.TabIndex = 0;
            lblZip.Text = "Zip Code";
            lblZip.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblCountry
            //
            lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCountry.Location = new System.Drawing.Point(18, 150);
            lblCountry.Name = "lblCountry";
            lblCountry.Size = new System.Drawing.Size(90, 20);
            lblCountry.TabIndex = 6;
            lblCountry.Text = "Country";
            lblCountry.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // cbCountry
            //
            cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbCountry.FormattingEnabled = true;
            cbCountry.Location = new System.Drawing.Point(112, 145);
            cbCountry.Name = "cbCountry";
            cbCountry.Size = new System.Drawing.Size(239, 28);
            cbCountry.TabIndex = 7;
            cbCountry.SelectedIndexChanged += new System.EventHandler(cbCountry_SelectedIndexChanged);
            cbCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(cbCountry_KeyDown);
            //
            // btSave
            //
            btSave.Cursor = System.Windows.Forms.Cursors.Hand;
            btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btSave.ForeColor = System.Drawing.Color.Blue;
            btSave.Image = global::valvorio.dll.Properties.Resources.save32;
            btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btSave.Location = new System.Drawing.Point(415, 5);
            btSave.Name = "btSave";
            btSave.Size = new System.Drawing.Size(80, 60);
            btSave.TabIndex = 1;
            btSave.Text = "&Save";
            btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btSave.Click += new System.EventHandler(this.btSave_Click);
            //
            // btClose
            //
            btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btClose.Location = new System.Drawing.Point(415, 70);
            btClose.Name = "btClose";
            btClose.Size = new System.Drawing.Size(80, 40);
            btClose.TabIndex = 2;
            btClose.Text = "&Close";
            //
            // fZipEdit
            //
            this.AcceptButton = btSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = btClose;
            this.ClientSize = new System.Drawing.Size(500, 232);
            this.Controls.Add(pnlMain);
            this.Controls.Add(btSave);
            this.Controls.Add(btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fZipEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Zip Code";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fZipEdit_FormClosing);
            this.Load += new System.EventHandler(this.fZipEdit_Load);
            pnlMain.ResumeLayout(false);
            gbMain.ResumeLayout(false);
            gbMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
