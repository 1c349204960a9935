/*
 * Dialog that creates or edits one steering configuration record made up of an ID, a type and a
 * system. Load fills both combo boxes from pub.cSteering and then copies the passed record into
 * the controls. Edits to the combos are written straight into the private steering record, and any
 * edit enables Save. Whether the user clicks Save or agrees to save while closing, both paths go
 * through SaveInfo, which validates and stores the record and then publishes it in
 * pub.cSteering.steering. FormClosing reads btSave.Enabled as the only record of unsaved changes.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace jalrivo.dll
{
    /// <summary>
    /// Tells the caller a save happened by ending with DialogResult.OK. Cancel means nothing was
    /// saved by this dialog.
    /// </summary>
    public class fSteeringConfigEdit : Form
    {
        #region Variables/Structures

        private Panel pnlMain;
        private GroupBox gbMain;
        private TextBox tbID;
        private Label lblID;
        private Button btSave;
        private Button btClose;
        private ComboBox cbSystem;
        private Label lblSystem;
        private ComboBox cbType;
        private Label lblType;
        /// <summary>
        /// Working record that the combo TextChanged handlers update on every keystroke. Its ID is
        /// only taken from the text box inside SaveInfo, and only for a new record.
        /// </summary>
        private cSteering.SteeringConfig steering = default(cSteering.SteeringConfig);
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// A SteeringConfigID of 0 opens the dialog for a new record. Any other value edits that
        /// record.
        /// </summary>
        public fSteeringConfigEdit(cSteering.SteeringConfig SteeringConfig)
        {
            InitializeComponent();
            // Set after InitializeComponent but before Load runs, so PopFields already sees the
            // caller's record.
            steering = SteeringConfig;
        }

        #endregion

        #region Events

        private void btSave_Click(object sender, EventArgs e)
        {
            // SaveInfo shows its own warning on failure, so a failed save just leaves the dialog
            // open with the edits intact.
            if (SaveInfo())
            {
                btSave.Enabled = false;
                // Disabling Save before DialogResult (Mono raises FormClosing as soon as it is set)
                // stops FormClosing from asking to save.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cbSystem_TextChanged(object sender, EventArgs e)
        {
            // Because System and Type are kept current here, the duplicate check in CheckValidData
            // reads them from steering rather than from the combos.
            steering.System = cbSystem.Text;
            btSave.Enabled = true;
        }

        private void cbType_TextChanged(object sender, EventArgs e)
        {
            steering.Type = cbType.Text;
            btSave.Enabled = true;
        }

        private void fSteeringConfigEdit_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus, so focus moves here each time.
            if (steering.SteeringConfigID == 0)
            {
                tbID.Focus();
            }
            else
            {
                // The ID is fixed once a record exists, so it is read-only when editing.
                tbID.ReadOnly = true;
                btClose.Focus();
            }
        }

        private void fSteeringConfigEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An enabled Save button is the unsaved-changes flag. Any edit enables it, and a
            // successful save or loading an existing record disables it.
            if (btSave.Enabled)
            {
                // Answering Yes runs the same validation as the Save button, and any failing check
                // cancels the close.
                DialogResult ans = pub.sdr_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true);
                switch (ans)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Overrides the Cancel result that btClose would otherwise leave, so the
                        // caller still sees the save.
                        this.DialogResult = DialogResult.OK;
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    // Cancel or dismissing the box keeps the form open with its edits.
                    default:
                        e.Cancel = true;
                        return;
                }
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fSteeringConfigEdit_Load(object sender, EventArgs e)
        {
            // The combos are filled before PopFields, which then sets their text to the record's
            // own values.
            pub.cSteering.PopSystemCombo(cbSystem);
            pub.cSteering.PopTypeCombo(cbType);
            PopFields();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. Each failure shows a
        /// warning, sets DialogResult to None so the form stays open, and focuses the control at
        /// fault.
        /// </summary>
        private bool CheckValidData()
        {
            if (tbID.Text.Trim().Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Properties.Resources.msgIDReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                tbID.Focus();
                return false;
            }
            else if (!pub.sr.IsNumeric(tbID.Text))
            {
                pub.sdr_forms.avMessageBox(this, Properties.Resources.msgIDReqNo, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                tbID.Focus();
                return false;
            }
            else if (!int.TryParse(tbID.Text, out int idValue) || idValue < 1)
            {
                pub.sdr_forms.avMessageBox(this, Properties.Resources.msgIDReqNoZero, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                tbID.Focus();
                return false;
            }
            else if (steering.SteeringConfigID == 0 && pub.cSteering.CheckDupSteeringConfigID(Convert.ToInt32(tbID.Text), pub.vehCnn.cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Properties.Resources.msgIDDup, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                tbID.Focus();
                return false;
            }
            else if (cbType.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Properties.Resources.msgSteeringTypeReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                cbType.Focus();
                return false;
            }
            else if (cbType.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, Properties.Resources.msgSteeringTypeQuote, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                cbType.Focus();
                return false;
            }
            else if (cbSystem.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Properties.Resources.msgSteeringSystemReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                DialogResult = DialogResult.None;
                cbSystem.Focus();
                return false;
            }
            else if (cbSystem.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, Properties.Resources.msgSteeringSystemQuote, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                cbSystem.Focus();
                return false;
            }
            else if (pub.cSteering.CheckDupSteeringConfig(steering.SteeringConfigID, steering.System, steering.Type, pub.vehCnn.cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Properties.Resources.msgSteeringConfigDup, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
                DialogResult = DialogResult.None;
                cbSystem.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        private void PopFields()
        {
            // Leaves the ID box empty for a new record, since an ID of 0 means nothing has been
            // entered yet.
            if (steering.SteeringConfigID != 0)
            {
                tbID.Text = steering.SteeringConfigID.ToString();
            }
            cbSystem.Text = steering.System;
            cbType.Text = steering.Type;
            // The text assignments above can raise the TextChanged handlers, which enable Save.
            // Disabling it last makes an unedited existing record count as clean.
            if (steering.SteeringConfigID != 0)
            {
                btSave.Enabled = false;
            }
        }

        private bool SaveInfo()
        {
            if (CheckValidData())
            {
                if (steering.SteeringConfigID == 0)
                {
                    // This conversion cannot fail here because CheckValidData has already parsed
                    // the text as an int of at least 1.
                    steering.SteeringConfigID = Convert.ToInt32(tbID.Text);
                }

                // The record is passed by ref, so whatever the save routine writes back into it is
                // what gets published next.
                if (pub.cSteering.SaveSteeringConfig(ref steering, pub.vehCnn.cnn, false, ref pub.err))
                {
                    // On success the saved record is stored in pub.cSteering.steering for the
                    // caller to read.
                    pub.cSteering.steering = steering;
                    return true;
                }
            }

            return false;
        }

        private void tbID_KeyDown(object sender, KeyEventArgs e)
        {
            // Key checking is skipped once the ID is read-only.
            if (!tbID.ReadOnly)
            {
                pub.sdr_forms.BeepOnInvalidNumber(e);
            }
        }

        private void tbID_TextChanged(object sender, EventArgs e)
        {
            // Editing the ID counts as a change even though the ID only reaches steering when
            // saving.
            btSave.Enabled = true;
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btClose carries DialogResult.Cancel and is the CancelButton, so Esc and Close both go
        /// through the FormClosing prompt. btSave is the AcceptButton, so Enter runs the save. The
        /// combos are limited to 10 characters and the ID box to 12.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSteeringConfigEdit));
            this.pnlMain = new Panel();
            this.gbMain = new GroupBox();
            this.cbSystem = new ComboBox();
            this.lblSystem = new Label();
            this.cbType = new ComboBox();
            this.lblType = new Label();
            this.tbID = new TextBox();
            this.lblID = new Label();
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
            this.pnlMain.Size = new Size(400, 182);
            this.pnlMain.TabIndex = 0;
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.cbSystem);
            this.gbMain.Controls.Add(this.lblSystem);
            this.gbMain.Controls.Add(this.cbType);
            this.gbMain.Controls.Add(this.lblType);
            this.gbMain.Controls.Add(this.tbID);
            this.gbMain.Controls.Add(this.lblID);
            this.gbMain.ImeMode = ImeMode.NoControl;
            this.gbMain.Location = new Point(10, 10);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new Size(380, 150);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            // 
            // cbSystem
            // 
            this.cbSystem.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbSystem.FormattingEnabled = true;
            this.cbSystem.Location = new Point(187, 105);
            this.cbSystem.MaxLength = 10;
            this.cbSystem.Name = "cbSystem";
            this.cbSystem.Size = new Size(132, 28);
            this.cbSystem.TabIndex = 5;
            this.cbSystem.TextChanged += new EventHandler(this.cbSystem_TextChanged);
            // 
            // lblSystem
            // 
            this.lblSystem.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSystem.Location = new Point(30, 109);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new Size(152, 20);
            this.lblSystem.TabIndex = 4;
            this.lblSystem.Text = "Steering System";
            this.lblSystem.TextAlign = ContentAlignment.TopRight;
            // 
            // cbType
            // 
            this.cbType.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new Point(187, 65);
            this.cbType.MaxLength = 10;
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(132, 28);
            this.cbType.TabIndex = 3;
            this.cbType.TextChanged += new EventHandler(this.cbType_TextChanged);
            // 
            // lblType
            // 
            this.lblType.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new Point(30, 69);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(152, 20);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "Steering Type";
            this.lblType.TextAlign = ContentAlignment.TopRight;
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
            this.tbID.TextChanged += new EventHandler(this.tbID_TextChanged);
            // 
            // lblID
            // 
            this.lblID.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblID.Location = new Point(30, 27);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(152, 20);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Steering Config. ID";
            this.lblID.TextAlign = ContentAlignment.TopRight;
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
            this.btSave.Click += new EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = Cursors.Hand;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = ContentAlignment.TopCenter;
            this.btClose.Location = new Point(405, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            // 
            // fSteeringConfigEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(490, 182);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSteeringConfigEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Steering Configuration";
            this.Activated += new EventHandler(this.fSteeringConfigEdit_Activated);
            this.FormClosing += new FormClosingEventHandler(this.fSteeringConfigEdit_FormClosing);
            this.Load += new EventHandler(this.fSteeringConfigEdit_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
