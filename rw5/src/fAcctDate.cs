/*
 * Asks for the date range of an accounting export and hands it back through the shared pub.Start
 * and pub.End strings when OK is clicked. The constructor picks the window title from the sales
 * flag. Load starts both pickers at today and applies tooltips only when they are turned on. The
 * All box disables the start picker and fixes the start at 1 January 1900.
 */
using System;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// The date range of an accounting export, sales (true) or payments (false). OK leaves it in
    /// pub.Start and pub.End; All dates runs from the earliest date to the end date.
    /// </summary>
    public partial class fAcctDate : Form
    {
        private const string HELP_FILE = "co_acct_export.aspx";

        public fAcctDate(bool Sales)
        {
            InitializeComponent();
            Text = Sales ? Resources.acctExportHPRO : Resources.acctExportHPPay;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 is caught here rather than in a control's KeyDown, so it opens help whichever
            // control has focus; returning true stops the key from going any further.
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fAcctDate_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            dtStart.Value = DateTime.Today;
            // Both pickers start at today, so OK with no changes gives a range of one day.
            dtEnd.Value = DateTime.Today;
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.SetToolTip(chkAll, ResourcesTT.ttAcctDateAll);
                pub.set.tt.SetToolTip(dtStart, ResourcesTT.ttAcctDateStart);
                pub.set.tt.SetToolTip(dtEnd, ResourcesTT.ttAcctDateEnd);
                pub.set.tt.SetToolTip(btOK, ResourcesTT.ttAcctDateOK);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttAcctDateClose);
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Both ends are stored as short date strings in the current culture, so whoever reads
            // pub.Start and pub.End must parse them in that same culture. For example, in en-US
            // with All ticked and today as the end date, the range is 1/1/1900 to today.
            pub.Start = chkAll.Checked ? new DateTime(1900, 1, 1).ToShortDateString() : dtStart.Value.ToShortDateString();
            pub.End = dtEnd.Value.ToShortDateString();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // The start picker is disabled while All is ticked because its value is ignored by
            // btOK_Click.
            dtStart.Enabled = !chkAll.Checked;
            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAll.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
        }

        private void dt_CloseUp(object sender, EventArgs e)
        {
            pub.rw.CloseUpDateTime();
        }

        private void dt_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(e);
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }
    }
}
