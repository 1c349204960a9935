using System;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Edits one service reminder of a vehicle (a labor due again): when and at what mileage it
    /// was last done, and when and at what mileage it is due next. Opened from the order's
    /// vehicle page, which is shown again on close.
    /// </summary>
    public partial class fServRemLabor : Form
    {
        private const string HELP_FILE = "veh_serv_rem_labor.aspx";

        private cServRemLabor.ServiceReminderLabor servRemLabor;
        private bool skip = false;

        public fServRemLabor(cServRemLabor.ServiceReminderLabor ServRemLabor)
        {
            InitializeComponent();

            servRemLabor = ServRemLabor;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fServRemLabor_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            skip = true;
            tbTitle.Text = servRemLabor.labor.Title;
            pub.rw.SetDateTime(dtLSD, servRemLabor.LSD, false, servRemLabor.ServRemLaborID);
            tbLSM.Text = servRemLabor.LSM.ToString();
            pub.rw.SetDateTime(dtNSD, servRemLabor.NSD, false, servRemLabor.ServRemLaborID);
            tbNSM.Text = servRemLabor.NSM.ToString();
            btSave.Enabled = false;
            skip = false;
            SetToolTips();
        }

        private void fServRemLabor_FormClosing(object sender, FormClosingEventArgs e)
        {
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
            if (pub.fROHx != null && !pub.fROHx.Visible)
            {
                pub.fROHx.Visible = true;
            }
            else if (pub.fRO != null)
            {
                pub.fRO.Visible = true;
            }
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            SaveInfo();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void tbTitle_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbTitle, ref servRemLabor.labor.Title, ref btSave);
            }
        }

        private void tbLSM_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLSM, ref servRemLabor.LSM, ref btSave, skip);
        }

        private void tbNSM_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbNSM, ref servRemLabor.NSM, ref btSave, skip);
        }

        private void dtLSD_ValueChanged(object sender, EventArgs e)
        {
            pub.rw.ValueChangedDateTime(dtLSD, ref servRemLabor.LSD, btSave, skip);
        }

        private void dtNSD_ValueChanged(object sender, EventArgs e)
        {
            pub.rw.ValueChangedDateTime(dtNSD, ref servRemLabor.NSD, btSave, skip);
        }

        private void tbField_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void tbField_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        /// <summary>
        /// A reminder needs a title and must not repeat another reminder of the vehicle.
        /// </summary>
        private bool SaveInfo()
        {
            if (servRemLabor.labor.Title == null || servRemLabor.labor.Title.Trim() == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.laborReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            if (pub.cServRemLabor.CheckDupServRemLabor(pub.CID, servRemLabor.CompanyID, servRemLabor.ServRemLaborID, servRemLabor.veh.VehicleID, servRemLabor.labor.Title, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgInvalidData, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            servRemLabor.Updated = DateTime.Now.ToString();
            if (pub.cServRemLabor.SaveServRemLabor(pub.CID, servRemLabor.CompanyID, ref servRemLabor, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                btSave.Enabled = false;
                return true;
            }
            return false;
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttServRemLaborSave);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttServRemLaborClose);
                pub.set.tt.SetToolTip(tbTitle, rw.dll.Properties.ResourcesTT.ttServRemLaborTitle);
                pub.set.tt.SetToolTip(dtLSD, rw.dll.Properties.ResourcesTT.ttServRemLaborLSD);
                pub.set.tt.SetToolTip(tbLSM, rw.dll.Properties.ResourcesTT.ttServRemLaborLSM);
                pub.set.tt.SetToolTip(dtNSD, rw.dll.Properties.ResourcesTT.ttServRemLaborNSD);
                pub.set.tt.SetToolTip(tbNSM, rw.dll.Properties.ResourcesTT.ttServRemLaborNSM);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }
    }
}
