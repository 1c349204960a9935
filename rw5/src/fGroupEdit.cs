/*
 * Edits one item group's title, the kinds of item it holds, and its lock. Load copies the group
 * into the controls with skip set, so loading doesn't enable Save. Later clicks reach the group
 * through CheckBoxChanged. Save checks the title, the kinds and duplicates. It then stamps and
 * saves the group, hands it back in pub.grp, and closes with DialogResult OK.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// Edits one item group: its title, the kinds of item it holds and its lock. A saved group is
    /// handed back in pub.grp with DialogResult OK.
    /// </summary>
    public partial class fGroupEdit : Form
    {
        /// <summary>
        /// Replaced by the constructor's group, whose fields are edited in place and are what Save
        /// reads.
        /// </summary>
        private cGroup.Group grp = new cGroup.Group();
        private bool skip = false;

        public fGroupEdit(cGroup.Group Grp)
        {
            InitializeComponent();
            grp = Grp;
        }

        private void fGroupEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            Text = grp.GroupID == 0 ? Resources.grpNew : Resources.grpEdit;
            skip = true;
            tbTitle.Text = grp.Title;
            chkLabor.Checked = grp.Labor;
            chkPart.Checked = grp.Part;
            chkTire.Checked = grp.Tire;
            chkPartKit.Checked = grp.PartKit;
            chkLaborKit.Checked = grp.LaborKit;
            chkLocked.Checked = grp.Locked;
            skip = false;
            chkTire.Visible = pub.set.modules.TireProgram;
            chkLocked.Enabled = pub.login.Admin;
            // A locked group is editable only by an admin. Anyone else sees its fields disabled.
            bool edit = !grp.Locked || pub.login.Admin;
            tbTitle.Enabled = edit;
            chkLabor.Enabled = edit;
            chkPart.Enabled = edit;
            chkTire.Enabled = edit;
            chkPartKit.Enabled = edit;
            chkLaborKit.Enabled = edit;
            // A new group can be saved at once; an existing one only after a change.
            btSave.Enabled = grp.GroupID == 0;
            SetToolTips();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return;
            }
            // The trimmed title is stored before the checks, so the checks and the save both use
            // it.
            grp.Title = tbTitle.Text.Trim();
            if (grp.Title.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.grpReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return;
            }
            if (grp.Title.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, Resources.grpQuoteInTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return;
            }
            // Save reads the kinds from grp, not from the boxes, so the CheckedChanged handlers
            // are how a click reaches the group.
            if (!grp.Labor && !grp.Part && !grp.Tire && !grp.PartKit && !grp.LaborKit)
            {
                pub.sdr_forms.avMessageBox(this, Resources.grpReqType, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            // Any nonzero result for this title and GroupID stops the save.
            if (pub.cGroup.CheckDupGroup(pub.CID, grp.GroupID, grp.Title, pub.rwCnn.cnn, false, ref pub.err) != 0)
            {
                // The message follows the first kind checked, in the order Labor, Part, Tire,
                // PartKit, else LaborKit. With Part and Tire checked, the part message shows.
                string msg = grp.Labor ? Resources.grpDupLaborGroup : grp.Part ? Resources.grpDupPartGroup : grp.Tire ? Resources.grpDupTireGroup : grp.PartKit ? Resources.grpDupPKGroup : Resources.grpDupLKGroup;
                pub.sdr_forms.avMessageBox(this, msg, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return;
            }
            // Stamped with local time, in the current culture's format.
            grp.Updated = DateTime.Now.ToString();
            if (pub.cGroup.SaveGroup(pub.CID, ref grp, pub.rwCnn.cnn, false, ref pub.err))
            {
                pub.grp = grp;
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.grpSSGroupSavedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
                // On success the dialog closes with OK. On failure it stays open and nothing is
                // shown here.
                DialogResult = DialogResult.OK;
            }
        }

        private void chkLabor_CheckedChanged(object sender, EventArgs e)
        {
            // Passes skip, so the check states set in Load don't count as changes.
            pub.rw.CheckBoxChanged(chkLabor, ref grp.Labor, btSave, skip);
        }

        private void chkLaborKit_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLaborKit, ref grp.LaborKit, btSave, skip);
        }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLocked, ref grp.Locked, btSave, skip);
        }

        private void chkPart_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPart, ref grp.Part, btSave, skip);
        }

        private void chkPartKit_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPartKit, ref grp.PartKit, btSave, skip);
        }

        private void chkTire_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkTire, ref grp.Tire, btSave, skip);
        }

        private void tbTitle_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color);
        }

        private void tbTitle_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbTitle);
        }

        /// <summary>
        /// Any typed change enables Save, except while Load fills the box.
        /// </summary>
        private void tbTitle_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                btSave.Enabled = true;
            }
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, rw.dll.cRW.HELP_FILE_GROUP_SEL, null);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip is shared, so tips from other forms are cleared first.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttGroupEditTitle);
                pub.set.tt.SetToolTip(chkLabor, ResourcesTT.ttGroupEditLabor);
                pub.set.tt.SetToolTip(chkPart, ResourcesTT.ttGroupEditPart);
                pub.set.tt.SetToolTip(chkTire, ResourcesTT.ttGroupEditTire);
                pub.set.tt.SetToolTip(chkPartKit, ResourcesTT.ttGroupEditPartKit);
                pub.set.tt.SetToolTip(chkLaborKit, ResourcesTT.ttGroupEditLaborKit);
                pub.set.tt.SetToolTip(chkLocked, ResourcesTT.ttGroupEditLocked);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttGroupEditSave);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttGroupEditClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }
    }
}
