/*
 * Shows one part core for editing and writes it back. The caller passes in the record and whether
 * it lives in the history database. The load handler copies the record's fields into the controls
 * while skip is set, so that filling is not taken as an edit. After that, each change handler
 * passes the matching core field and btSave to a pub.rw helper. Save, or answering Yes when
 * closing with Save still enabled, runs SaveInfo, which checks the supplier, stamps the update
 * time and saves through the current or the history connection.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// Edits one part core: the part, quantity and core value (for a core entered by hand), the
    /// supplier it goes back to, the date received, whether the customer was notified and
    /// whether it is complete, and comments.
    /// </summary>
    public partial class fPartCoreEdit : Form
    {
        private const string HELP_FILE = "lib_core_edit.aspx";

        /// <summary>
        /// The constructor replaces this default with the core it is given; every change handler
        /// writes into this object, and SaveInfo saves it.
        /// </summary>
        private cPartCore.PartCore core = new cPartCore.PartCore();
        /// <summary>
        /// A returned core lives in the history database.
        /// </summary>
        private bool hx = false;
        /// <summary>
        /// True only while the load handler fills the controls; handlers that test it, or pass it
        /// on, then leave the record and Save alone.
        /// </summary>
        private bool skip = false;

        /// <summary>
        /// Core is the record to show; a PartCoreID of 0 makes it a new core. Hx picks the history
        /// connection in SaveInfo.
        /// </summary>
        public fPartCoreEdit(cPartCore.PartCore Core, bool Hx)
        {
            InitializeComponent();
            core = Core;
            hx = Hx;
        }

        private void fPartCoreEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            skip = true;
            pub.cSupp.PopSupplierCombo(pub.arrSupp, cbSupp);
            Text = core.PartCoreID == 0 ? Resources.coreNew : Resources.coreEditHP;
            tbPartNo.Text = core.roLine.Desc1;
            tbDesc.Text = core.roLine.Desc2;
            tbQty.Text = core.roLine.Qty.ToString();
            tbCore.Text = core.roLine.Core.ToString("f");
            // Selects the supplier by its exact company name; a null name becomes an empty string,
            // and a name with no match makes FindStringExact return -1, which leaves nothing
            // selected.
            cbSupp.SelectedIndex = cbSupp.FindStringExact(pub.cSupp.GetSupplierFromID(pub.arrSupp, core.roLine.order.supp.SupplierID).CoName ?? "");
            // The picker is set only when RecDate holds a date; otherwise it keeps its own default
            // value.
            if (pub.sr.IsDate(core.RecDate))
            {
                dtRecDate.Value = Convert.ToDateTime(core.RecDate);
            }
            chkNotified.Checked = core.Notified;
            chkComplete.Checked = core.Complete;
            tbComments.Text = core.Comments;
            pub.rw.SetUpdated(lblUpdated, core.Updated);
            skip = false;

            // A core that came from a repair order keeps its part, quantity and value.
            bool byHand = core.roLine.ROLineID == 0;
            tbPartNo.Enabled = byHand;
            tbDesc.Enabled = byHand;
            tbQty.Enabled = byHand;
            tbCore.Enabled = byHand;
            // An existing core opens with Save disabled until something changes. A new core starts
            // with Save enabled, so closing it unsaved asks first.
            btSave.Enabled = core.PartCoreID == 0;
            SetToolTips();
        }

        private void fPartCoreEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save still enabled means there are unsaved changes. Yes saves and keeps the form
            // open if the save fails, No discards the changes, and any other answer cancels the
            // close.
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        e.Cancel = true;
                        return;
                }
            }
            // Clears the global reference and shows the list again; the list hid itself before
            // opening this form, and it reloads on its next activation.
            pub.fPartCoreEdit = null;
            if (pub.fPartCoreSel != null)
            {
                pub.fPartCoreSel.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (SaveInfo())
            {
                // Save is disabled only after a successful save, so after a failure the close
                // prompt still asks.
                btSave.Enabled = false;
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void cbSupp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // The supplier found by the shown company name replaces the order's supplier;
                // SaveInfo refuses to save while its SupplierID is 0.
                core.roLine.order.supp = pub.cSupp.GetSupplierFromCoName(pub.arrSupp, cbSupp.Text);
                pub.rw.ComboBoxChanged(cbSupp, skip);
                btSave.Enabled = true;
            }
        }

        private void chkComplete_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkComplete, ref core.Complete, btSave, skip);
        }

        private void chkNotified_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkNotified, ref core.Notified, btSave, skip);
        }

        private void dtRecDate_CloseUp(object sender, EventArgs e) { pub.rw.CloseUpDateTime(); }
        private void dtRecDate_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownDateTime(btSave, e); }
        private void dtRecDate_ValueChanged(object sender, EventArgs e) { pub.rw.ValueChangedDateTime(dtRecDate, ref core.RecDate, btSave, skip); }

        /// <summary>
        /// Comments, part number and description test skip here; quantity and core value pass skip
        /// to the helper instead.
        /// </summary>
        private void tbComments_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbComments, ref core.Comments, ref btSave); }
        private void tbPartNo_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbPartNo, ref core.roLine.Desc1, ref btSave); }
        private void tbDesc_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbDesc, ref core.roLine.Desc2, ref btSave); }
        private void tbQty_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbQty, ref core.roLine.Qty, ref btSave, skip); }
        /// <summary>
        /// Unlike the TextChanged handlers, this passes core.roLine.Core by value, with format "f"
        /// and the Plus2Currency option.
        /// </summary>
        private void tbCore_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCore, core.roLine.Core, "f", pub.set.opt.Plus2Currency); }
        private void tbCore_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbCore, ref core.roLine.Core, ref btSave, skip); }

        private bool SaveInfo()
        {
            // Checked first, so nothing is validated or saved once pub.Expired is set.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            // A SupplierID of 0 means no supplier is chosen. Focus moves to the combo so one can
            // be picked.
            if (core.roLine.order.supp.SupplierID == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgReqSupp, Resources.msgReqSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                cbSupp.Focus();
                return false;
            }
            // A null description is saved as an empty string.
            if (core.roLine.Desc2 == null)
            {
                core.roLine.Desc2 = "";
            }
            // A core with no CompanyID yet takes the current company's ID. An existing core keeps
            // its own: a core of company 3 edited while working in company 1 is still saved under
            // 3.
            int CompanyID = core.CompanyID == 0 ? pub.co.CompanyID : core.CompanyID;
            // Stored as the local time's default string form, and shown by SetUpdated on the next
            // load.
            core.Updated = DateTime.Now.ToString();
            // Writes through the history connection when hx is set, otherwise through the current
            // one; the history connection is passed in both cases.
            if (pub.cPartCore.SavePartCore(pub.CID, CompanyID, ref core, hx ? pub.rwCnnHx.cnn : pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                // Publishes the saved core globally.
                pub.core = core;
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.coreSSSavedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// RemoveAll first clears tips that another form set on the shared tooltip.
        /// </summary>
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbPartNo, ResourcesTT.ttPartCorePartNo);
                pub.set.tt.SetToolTip(tbDesc, ResourcesTT.ttPartCoreDesc);
                pub.set.tt.SetToolTip(tbQty, ResourcesTT.ttPartCoreQty);
                pub.set.tt.SetToolTip(tbCore, ResourcesTT.ttPartCoreValue);
                pub.set.tt.SetToolTip(cbSupp, ResourcesTT.ttPartCoreSupp);
                pub.set.tt.SetToolTip(dtRecDate, ResourcesTT.ttPartCoreRec);
                pub.set.tt.SetToolTip(chkNotified, ResourcesTT.ttPartCoreNotified);
                pub.set.tt.SetToolTip(chkComplete, ResourcesTT.ttPartCoreComplete);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttPartCoreSave);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartCoreEditClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }
    }
}
