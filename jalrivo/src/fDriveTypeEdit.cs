/*
 * Edits one drive type record in a modal dialog. Load puts the record given to the constructor
 * into the two text boxes. Text edits update that record and turn Save on. Save, or a Yes at the
 * closing prompt, checks the fields, writes the record through pub.cDriveType and sets
 * DialogResult.OK for the caller. btSave.Enabled is the dirty flag that PopFields, the TextChanged
 * handlers, btSave_Click and FormClosing all read or set, so the order in which they touch it
 * matters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace jalrivo.dll
{
    /// <summary>
    /// Edit dialog for one drive type. A DriveTypeID of 0 means a new entry: the ID box is editable
    /// and duplicate IDs are checked; any other ID locks the ID box.
    /// </summary>
    public class fDriveTypeEdit : Form
    {
        private Panel pnlMain;

        private GroupBox gbMain;

        private TextBox tbID;

        private Label lblID;

        private TextBox tbDriveType;

        private Label lblDriveType;

        private Button btSave;

        private Button btClose;

        /// <summary>
        /// The record being edited. Its DriveTypeID of 0 picks add mode in Activated,
        /// CheckValidData and SaveInfo. Its Type follows tbDriveType through TextChanged, and it is
        /// passed by ref to SaveDriveType.
        /// </summary>
        private cDriveType.DriveTypeConfig driveType = default(cDriveType.DriveTypeConfig);

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The record is stored after InitializeComponent, which sets no box text and so raises no
        /// TextChanged that could touch driveType.
        /// </summary>
        public fDriveTypeEdit(cDriveType.DriveTypeConfig DriveType)
        {
            InitializeComponent();
            driveType = DriveType;
        }

        /// <summary>
        /// On a failed save nothing more happens here. CheckValidData has already shown its message
        /// and moved focus, and Save stays enabled.
        /// </summary>
        private void btSave_Click(Object sender, EventArgs e)
        {
            if (SaveInfo())
            {
                btSave.Enabled = false;
                // Save is disabled before DialogResult (Mono raises FormClosing as soon as it is
                // set) so FormClosing treats the form as unchanged and does not ask to save.
                DialogResult = DialogResult.OK;
                Close();
            }

        }

        /// <summary>
        /// Activated fires each time the form gains focus, not only on first show, so focus moves
        /// to the ID box or the Close button every time the dialog is reactivated.
        /// </summary>
        private void fDriveTypeEdit_Activated(Object sender, EventArgs e)
        {

            if (driveType.DriveTypeID == 0)
            {
                tbID.Focus();
            }
            else
            {
                tbID.ReadOnly = true;
                btClose.Focus();
            }

        }

        /// <summary>
        /// Runs for every way the form closes: the Close button (DialogResult Cancel), Escape
        /// through CancelButton, the window's close box, and the Close call after a save.
        /// </summary>
        private void fDriveTypeEdit_FormClosing(Object sender, FormClosingEventArgs e)
        {

            // btSave.Enabled doubles as the unsaved-changes flag. Text edits set it; loading an
            // existing record and a successful save clear it.
            if (btSave.Enabled)
            {

                // Yes saves, and a failed save keeps the form open. No discards the changes.
                // Cancel, or any other result, keeps the form open.
                switch (pub.sdr_forms.avMessageBox(this, jalrivo.dll.Properties.Resources.msgSave, jalrivo.dll.Properties.Resources.msgSaveCap, 
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true))
                {
                    case DialogResult.Yes:
                        if (SaveInfo() == false)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // The close was started with Cancel or no result, so it is switched to OK
                        // here so that the list form reloads after a save made from this prompt.
                        DialogResult = DialogResult.OK;
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        e.Cancel = true;
                        return;
                }
            }

            // Every close that is not cancelled forces a collection and waits for finalizers.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// The fields are filled on Load, after the constructor has stored driveType.
        /// </summary>
        private void fDriveTypeEdit_Load(Object sender, EventArgs e)
        {
            PopFields();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, leaving the form open so the
        /// user can correct the focused field.
        /// </summary>
        private Boolean CheckValidData()
        {

            // An ID made only of spaces counts as empty.
            if (tbID.Text.Trim().Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, jalrivo.dll.Properties.Resources.msgIDReq, jalrivo.dll.Properties.Resources.msgInvalidData, 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                // Each failure resets DialogResult to None so that a result set earlier does not
                // end the modal dialog.
                DialogResult = DialogResult.None;
                tbID.Focus();
                return false;
            }
            if (!pub.sr.IsNumeric(tbID.Text))
            {
                pub.sdr_forms.avMessageBox(this, jalrivo.dll.Properties.Resources.msgIDReqNo, jalrivo.dll.Properties.Resources.msgInvalidData, 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                DialogResult = DialogResult.None;
                tbID.Focus();
                return false;
            }
            // IsNumeric also passes numbers too large for an Int32; TryParse refuses them here.
            if (!Int32.TryParse(tbID.Text, out Int32 idValue) || idValue < 1)
            {
                pub.sdr_forms.avMessageBox(this, jalrivo.dll.Properties.Resources.msgIDReqNoZero, jalrivo.dll.Properties.Resources.msgInvalidData, 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                DialogResult = DialogResult.None;
                tbID.Focus();
                return false;
            }
            // Only new entries need the ID check, because an existing entry's ID box is read-only.
            if (driveType.DriveTypeID == 0)
            {
                // Convert.ToInt32 reads the same text that TryParse accepted above. A true result
                // shows the duplicate-ID message.
                if (pub.cDriveType.CheckDupDriveTypeID(Convert.ToInt32(tbID.Text), pub.vehCnn.cnn, false, ref pub.err))
                {
                    pub.sdr_forms.avMessageBox(this, jalrivo.dll.Properties.Resources.msgIDDup, jalrivo.dll.Properties.Resources.msgInvalidData, 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                    DialogResult = DialogResult.None;
                    tbID.Focus();
                    return false;
                }
            }

            if (tbDriveType.Text.Trim().Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, jalrivo.dll.Properties.Resources.msgDriveTypeReq, jalrivo.dll.Properties.Resources.msgInvalidData, 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                DialogResult = DialogResult.None;
                tbDriveType.Focus();
                return false;
            }
            // A single quote anywhere in the name is refused, not only at the ends.
            if ((tbDriveType.Text.IndexOf("'") != -1))
            {
                pub.sdr_forms.avMessageBox(this, jalrivo.dll.Properties.Resources.msgDriveTypeQuote, jalrivo.dll.Properties.Resources.msgInvalidData, 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                DialogResult = DialogResult.None;
                tbDriveType.Focus();
                return false;
            }
            // The name comes from driveType.Type, which tbDriveType_TextChanged keeps equal to the
            // box text. The entry's own ID is passed along with it.
            if (pub.cDriveType.CheckDupDriveType(driveType.DriveTypeID, driveType.Type, pub.vehCnn.cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, jalrivo.dll.Properties.Resources.msgDriveTypeDup, jalrivo.dll.Properties.Resources.msgInvalidData, 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                DialogResult = DialogResult.None;
                tbDriveType.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Setting Text raises TextChanged, which enables Save. For an existing entry, Save is
        /// therefore disabled afterwards, and this order must stay. An ID of 0 leaves the ID box
        /// blank rather than showing "0".
        /// </summary>
        private void PopFields()
        {
            if (driveType.DriveTypeID != 0)
            {
                tbID.Text = driveType.DriveTypeID.ToString();
            }
            // For a new entry with an empty Type the text does not change, so no TextChanged
            // fires. Save keeps its designer default of enabled, which means closing an untouched
            // add form still brings up the save prompt.
            tbDriveType.Text = driveType.Type;
            if (driveType.DriveTypeID != 0)
            {
                btSave.Enabled = false;
            }

        }

        /// <summary>
        /// The ID is taken from the box only for a new entry, and only after validation. On success
        /// the saved copy goes to pub.cDriveType.driveType so the list form can reselect it.
        /// </summary>
        private Boolean SaveInfo()
        {
            // The ID box is read only after validation has proved it parses to a positive Int32.
            if (CheckValidData() == true)
            {

                if (driveType.DriveTypeID == 0)
                {
                    driveType.DriveTypeID = Convert.ToInt32(tbID.Text);
                }
                if (pub.cDriveType.SaveDriveType(ref driveType, pub.vehCnn.cnn, false, ref pub.err))
                {
                    pub.cDriveType.driveType = driveType;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps driveType.Type equal to the box so the duplicate check and the save see the typed
        /// name. The text is not trimmed, so leading or trailing spaces are saved as typed.
        /// </summary>
        private void tbDriveType_TextChanged(Object sender, EventArgs e)
        {
            driveType.Type = tbDriveType.Text;
            btSave.Enabled = true;
        }

        private void tbID_KeyDown(Object sender, KeyEventArgs e)
        {

            // Invalid keys beep only while the ID can still be typed.
            if (!tbID.ReadOnly)
            {
                pub.sdr_forms.BeepOnInvalidNumber(e);
            }

        }

        /// <summary>
        /// The ID is read from the box only at save time, so this handler only marks the form as
        /// changed.
        /// </summary>
        private void tbID_TextChanged(Object sender, EventArgs e)
        {
            btSave.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save and Close sit outside pnlMain at x 305, to the right of the 300-wide panel. tbID
        /// accepts 12 characters and tbDriveType 10. AcceptButton makes Enter run btSave_Click, and
        /// CancelButton makes Escape close with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new 
            System.ComponentModel.ComponentResourceManager(typeof(fDriveTypeEdit));
            this.pnlMain = new Panel();
            this.gbMain = new GroupBox();
            this.tbID = new TextBox();
            this.lblID = new Label();
            this.tbDriveType = new TextBox();
            this.lblDriveType = new Label();
            this.btSave = new Button();
            this.btClose = new Button();
            this.pnlMain.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            //
            //pnlMain
            //
            this.pnlMain.BackColor = Color.LightSteelBlue;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.gbMain);
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(300, 137);
            this.pnlMain.TabIndex = 0;
            //
            //gbMain
            //
            this.gbMain.Controls.Add(this.tbID);
            this.gbMain.Controls.Add(this.lblID);
            this.gbMain.Controls.Add(this.tbDriveType);
            this.gbMain.Controls.Add(this.lblDriveType);
            this.gbMain.ImeMode = ImeMode.NoControl;
            this.gbMain.Location = new Point(10, 10);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new Size(280, 110);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            //
            //tbID
            //
            this.tbID.Font = new Font("Microsoft Sans Serif", 12F, 
            FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbID.Location = new Point(135, 25);
            this.tbID.MaxLength = 12;
            this.tbID.Name = "tbID";
            this.tbID.Size = new Size(99, 26);
            this.tbID.TabIndex = 1;
            this.tbID.TextAlign = HorizontalAlignment.Center;
            this.tbID.TextChanged += new EventHandler(this.tbID_TextChanged);
            this.tbID.KeyDown += new KeyEventHandler(this.tbID_KeyDown);
            //
            //lblID
            //
            this.lblID.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, 
            GraphicsUnit.Point, ((byte)(0)));
            this.lblID.Location = new Point(10, 27);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(120, 20);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Drive Type ID";
            this.lblID.TextAlign = ContentAlignment.TopRight;
            //
            //tbDriveType
            //
            this.tbDriveType.Font = new Font("Microsoft Sans Serif", 12F, 
            FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbDriveType.Location = new Point(135, 65);
            this.tbDriveType.MaxLength = 10;
            this.tbDriveType.Name = "tbDriveType";
            this.tbDriveType.Size = new Size(120, 26);
            this.tbDriveType.TabIndex = 3;
            this.tbDriveType.TextChanged += new EventHandler(this.tbDriveType_TextChanged);
            //
            //lblDriveType
            //
            this.lblDriveType.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, 
            GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveType.Location = new Point(10, 67);
            this.lblDriveType.Name = "lblDriveType";
            this.lblDriveType.Size = new Size(120, 20);
            this.lblDriveType.TabIndex = 2;
            this.lblDriveType.Text = "Drive Type";
            this.lblDriveType.TextAlign = ContentAlignment.TopRight;
            //
            //btSave
            //
            this.btSave.Cursor = Cursors.Hand;
            this.btSave.Font = new Font("Microsoft Sans Serif", 12F, 
            FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btSave.ForeColor = Color.Blue;
            this.btSave.Image = jalrivo.dll.Properties.Resources.save32;
            this.btSave.ImageAlign = ContentAlignment.TopCenter;
            this.btSave.Location = new Point(305, 5);
            this.btSave.Name = "btSave";
            this.btSave.Size = new Size(80, 60);
            this.btSave.TabIndex = 1;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = ContentAlignment.BottomCenter;
            this.btSave.Click += new EventHandler(this.btSave_Click);
            //
            //btClose
            //
            this.btClose.Cursor = Cursors.Hand;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, 
            GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = ContentAlignment.TopCenter;
            this.btClose.Location = new Point(305, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            //
            //fDriveTypeEdit
            //
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(390, 137);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)(resources.GetObject("$this.Icon"));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fDriveTypeEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Drive Type";
            this.Activated += new EventHandler(this.fDriveTypeEdit_Activated);
            this.FormClosing += new FormClosingEventHandler(this.fDriveTypeEdit_FormClosing);
            this.Load += new EventHandler(this.fDriveTypeEdit_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
