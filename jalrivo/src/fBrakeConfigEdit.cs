/*
 * Edits one brake record through a working copy that the combo handlers keep in step with the
 * screen. Load fills the four choice lists first and only then copies the record into the
 * controls. Any edit turns Save on. Save, or a Yes to the prompt when closing with Save still on,
 * runs SaveInfo, which validates, writes the record and, only on success, publishes it and lets
 * the dialog close with OK.
 */
#region using

using System;
using System.Windows.Forms;

#endregion

namespace jalrivo.dll
{
    /// <summary>
    /// Edits one brake configuration; a BrakeConfigID of 0 opens the dialog for a new record. On a
    /// save the record is left in pub.cBrake.brake for the caller.
    /// </summary>
    public partial class fBrakeConfigEdit : Form
    {
        #region Variables/Structures

        /// <summary>
        /// Working record: the constructor's argument, updated as the combos change, and the values
        /// the duplicate check and the save use. A BrakeConfigID of 0 marks it new until SaveInfo
        /// assigns the typed ID.
        /// </summary>
        private cBrake.BrakeConfig brake = default(cBrake.BrakeConfig);

        #endregion

        #region Constructor

        public fBrakeConfigEdit(cBrake.BrakeConfig BrakeConfig)
        {
            InitializeComponent();
            brake = BrakeConfig;
        }

        #endregion

        #region Events

        private void btSave_Click(object sender, EventArgs e)
        {
            // On failure SaveInfo has already shown the reason and focused the field, so the
            // dialog simply stays open.
            if (SaveInfo())
            {
                btSave.Enabled = false;
                // Disabling Save before DialogResult (Mono raises FormClosing as soon as it is set)
                // stops FormClosing from asking to save.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cbABS_TextChanged(object sender, EventArgs e)
        {
            // Each combo handler writes straight into brake, which is why CheckValidData can test
            // brake's fields for duplicates instead of re-reading the controls.
            brake.ABS = cbABS.Text;
            btSave.Enabled = true;
        }

        private void cbFront_TextChanged(object sender, EventArgs e)
        {
            brake.FrontType = cbFront.Text;
            btSave.Enabled = true;
        }

        private void cbRear_TextChanged(object sender, EventArgs e)
        {
            brake.RearType = cbRear.Text;
            btSave.Enabled = true;
        }

        private void cbSystem_TextChanged(object sender, EventArgs e)
        {
            brake.BrakeSystem = cbSystem.Text;
            btSave.Enabled = true;
        }

        private void fBrakeConfigEdit_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus, so focus is set again each time:
            // the ID box for a new record, Close for an existing one.
            if (brake.BrakeConfigID == 0)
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

        private void fBrakeConfigEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An enabled Save button is the unsaved-changes flag.
            if (btSave.Enabled)
            {
                DialogResult ans = pub.sdr_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true);
                // Yes saves and closes with OK only if the save succeeds; a failed save cancels
                // the close so the field Invalid focused can be corrected. No closes without
                // saving, and Cancel keeps the dialog open.
                switch (ans)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                            return;
                        }
                        this.DialogResult = DialogResult.OK;
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    default:
                        e.Cancel = true;
                        return;
                }
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fBrakeConfigEdit_Load(object sender, EventArgs e)
        {
            // The lists are filled before PopFields so the record's values are set into combos
            // that already hold their choices.
            pub.cBrake.PopBrakeCombo(cbFront);
            pub.cBrake.PopBrakeCombo(cbRear);
            pub.cBrake.PopBrakeSystemCombo(cbSystem);
            pub.cBrake.PopABSCombo(cbABS);
            PopFields();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the message of the first check that fails and focuses its control; the dialog
        /// stays open.
        /// </summary>
        private bool Invalid(string msg, Control ctl)
        {
            // Setting None keeps a modal dialog from closing on this failed attempt.
            pub.sdr_forms.avMessageBox(this, msg, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
            DialogResult = DialogResult.None;
            ctl.Focus();
            return false;
        }

        private bool CheckValidData()
        {
            // Checks run in a fixed order and the first failure returns: ID, duplicate ID (new
            // records only, since an existing ID is read-only), then front, rear, system and ABS,
            // then the four-value duplicate. An ID of 0 that passes IsNumeric is stopped by
            // idValue < 1; a 12-digit number, which MaxLength allows, overflows int, so TryParse
            // fails with the same message.
            if (tbID.Text.Trim().Length == 0)
                return Invalid(Properties.Resources.msgIDReq, tbID);
            else if (!pub.sr.IsNumeric(tbID.Text))
                return Invalid(Properties.Resources.msgIDReqNo, tbID);
            else if (!int.TryParse(tbID.Text, out int idValue) || idValue < 1)
                return Invalid(Properties.Resources.msgIDReqNoZero, tbID);
            else if (brake.BrakeConfigID == 0 && pub.cBrake.CheckDupBrakeConfigID(Convert.ToInt32(tbID.Text), pub.vehCnn.cnn, false, ref pub.err))
                return Invalid(Properties.Resources.msgIDDup, tbID);
            else if (cbFront.Text.Length == 0)
                return Invalid(Properties.Resources.msgBrakeConfigFrontReq, cbFront);
            else if (cbFront.Text.IndexOf("'") != -1)
                return Invalid(Properties.Resources.msgBrakeFrontQuote, cbFront);
            else if (cbRear.Text.Length == 0)
                return Invalid(Properties.Resources.msgBrakeConfigRearReq, cbRear);
            else if (cbRear.Text.IndexOf("'") != -1)
                return Invalid(Properties.Resources.msgBrakeRearQuote, cbRear);
            else if (cbSystem.Text.Length == 0)
                return Invalid(Properties.Resources.msgBrakeSystemReq, cbSystem);
            else if (cbSystem.Text.IndexOf("'") != -1)
                return Invalid(Properties.Resources.msgBrakeSystemQuote, cbSystem);
            else if (cbABS.Text.Length == 0)
                return Invalid(Properties.Resources.msgBrakeABSReq, cbABS);
            else if (cbABS.Text.IndexOf("'") != -1)
                return Invalid(Properties.Resources.msgBrakeABSQuote, cbABS);
            else if (pub.cBrake.CheckDupBrakeConfig(brake.BrakeConfigID, brake.FrontType, brake.RearType, brake.BrakeSystem, brake.ABS, pub.vehCnn.cnn, false, ref pub.err))
                return Invalid(Properties.Resources.msgBrakeConfigDup, cbFront);
            return true;
        }

        private void PopFields()
        {
            // A new record leaves the ID box empty for the user to type; an existing ID is shown
            // and later made read-only by Activated.
            if (brake.BrakeConfigID != 0)
            {
                tbID.Text = brake.BrakeConfigID.ToString();
            }
            cbFront.Text = brake.FrontType;
            cbRear.Text = brake.RearType;
            cbSystem.Text = brake.BrakeSystem;
            cbABS.Text = brake.ABS;
            // Setting the combo texts above can raise TextChanged, which turns Save on; for an
            // existing record it is switched back off so the form opens with no pending change and
            // closes without a prompt.
            if (brake.BrakeConfigID != 0)
            {
                btSave.Enabled = false;
            }
        }

        private bool SaveInfo()
        {
            if (CheckValidData())
            {
                // The typed ID is applied only after validation and only to a new record.
                if (brake.BrakeConfigID == 0)
                {
                    brake.BrakeConfigID = Convert.ToInt32(tbID.Text);
                }

                // brake goes by ref, so whatever the save call leaves in it is what gets
                // published; a failed save returns false with nothing published.
                if (pub.cBrake.SaveBrakeConfig(ref brake, pub.vehCnn.cnn, false, ref pub.err))
                {
                    pub.cBrake.brake = brake;
                    return true;
                }
            }

            return false;
        }

        private void tbID_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys go to BeepOnInvalidNumber only while the ID is editable.
            if (!tbID.ReadOnly)
            {
                pub.sdr_forms.BeepOnInvalidNumber(e);
            }
        }

        private void tbID_TextChanged(object sender, EventArgs e)
        {
            // Editing the ID counts as a change, though the ID is read from the box rather than
            // kept in brake.
            btSave.Enabled = true;
        }

        #endregion
    }
}
