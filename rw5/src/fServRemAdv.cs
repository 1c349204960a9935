/*
 * Edits the advanced criteria for the service reminder list and keeps them in the application's
 * user settings. Load copies each setting into its control. OK trims the text, writes every value
 * back, saves the settings and ends the dialog with OK. Close and Clear leave the stored settings
 * unchanged, so nothing persists until OK.
 */
using System;
using System.Windows.Forms;
using rw.dll.Properties;
using Settings = rw5.Properties.Settings;

namespace rw5
{
    /// <summary>
    /// The service reminders' advanced criteria (vehicle, zip, customer and vehicle data, contact
    /// type, recommendations). They are kept in the settings that fReports reads when it builds
    /// the reminder list with Advanced ticked.
    /// </summary>
    public partial class fServRemAdv : Form
    {
        /// <summary>
        /// The help page is shared with the reports and opened at its servrem anchor.
        /// </summary>
        private const string HELP_FILE = "co_reports.aspx";

        public fServRemAdv()
        {
            // The order of the contact-type items fixes the numbers stored in
            // servRemAdvContactType: item index equals stored value.
            InitializeComponent();
            // Contact type 0 (none) means any; the others are the customer's contact types.
            cbContactType.Items.AddRange(new object[] { Resources.sAll, Resources.sEmail, Resources.sHome, Resources.sCell, Resources.sWork, Resources.custDontContact });
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#servrem");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fServRemAdv_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            tbYear.Text = Settings.Default.servRemAdvYear;
            tbMake.Text = Settings.Default.servRemAdvMake;
            tbModel.Text = Settings.Default.servRemAdvModel;
            tbSubmodel.Text = Settings.Default.servRemAdvSubmodel;
            tbZip.Text = Settings.Default.servRemAdvZip;
            tbCustVar1.Text = Settings.Default.servRemAdvCustVar1;
            tbCustVar2.Text = Settings.Default.servRemAdvCustVar2;
            tbVehVar1.Text = Settings.Default.servRemAdvVehVar1;
            tbVehVar2.Text = Settings.Default.servRemAdvVehVar2;
            int type = Settings.Default.servRemAdvContactType;
            // A stored type outside the list, such as -1 or 6 with six items, falls back to 0, so
            // the box always has a selection.
            cbContactType.SelectedIndex = type >= 0 && type < cbContactType.Items.Count ? type : 0;
            chkIncRev.Checked = Settings.Default.servRemAdvIncRev;
            SetToolTips();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Text is trimmed before it is stored, so an entry of only spaces is saved as empty.
            Settings.Default.servRemAdvYear = tbYear.Text.Trim();
            Settings.Default.servRemAdvMake = tbMake.Text.Trim();
            Settings.Default.servRemAdvModel = tbModel.Text.Trim();
            Settings.Default.servRemAdvSubmodel = tbSubmodel.Text.Trim();
            Settings.Default.servRemAdvZip = tbZip.Text.Trim();
            Settings.Default.servRemAdvCustVar1 = tbCustVar1.Text.Trim();
            Settings.Default.servRemAdvCustVar2 = tbCustVar2.Text.Trim();
            Settings.Default.servRemAdvVehVar1 = tbVehVar1.Text.Trim();
            Settings.Default.servRemAdvVehVar2 = tbVehVar2.Text.Trim();
            // SelectedIndex is -1 when nothing is chosen, and Max turns that into 0, the any-type
            // entry.
            Settings.Default.servRemAdvContactType = Math.Max(cbContactType.SelectedIndex, 0);
            Settings.Default.servRemAdvIncRev = chkIncRev.Checked;
            // Without Save the new values would last only until the program exits.
            Settings.Default.Save();
            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            // Only the controls are emptied; the stored settings change only if OK is pressed
            // afterwards.
            foreach (TextBox tb in new TextBox[] { tbYear, tbMake, tbModel, tbSubmodel, tbZip, tbCustVar1, tbCustVar2, tbVehVar1, tbVehVar2 })
            {
                tb.Text = "";
            }
            // Index 0 is the entry meaning any contact type.
            cbContactType.SelectedIndex = 0;
            chkIncRev.Checked = false;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult Cancel, so the caller sees Cancel and
            // the settings keep their earlier values.
            Close();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#servrem");
        }

        private void SetToolTips()
        {
            // Tips are added to the shared tooltip only when the option is on.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.SetToolTip(tbYear, ResourcesTT.ttServRemAdvYear);
                pub.set.tt.SetToolTip(tbMake, ResourcesTT.ttServRemAdvMake);
                pub.set.tt.SetToolTip(tbModel, ResourcesTT.ttServRemAdvModel);
                pub.set.tt.SetToolTip(tbSubmodel, ResourcesTT.ttServRemAdvSubmodel);
                pub.set.tt.SetToolTip(tbZip, ResourcesTT.ttServRemAdvZip);
                pub.set.tt.SetToolTip(tbCustVar1, ResourcesTT.ttServRemAdvCustVar1);
                pub.set.tt.SetToolTip(tbCustVar2, ResourcesTT.ttServRemAdvCustVar2);
                pub.set.tt.SetToolTip(tbVehVar1, ResourcesTT.ttServRemAdvVehVar1);
                pub.set.tt.SetToolTip(tbVehVar2, ResourcesTT.ttServRemAdvVehVar2);
                pub.set.tt.SetToolTip(cbContactType, ResourcesTT.ttServRemAdvContachType);
                pub.set.tt.SetToolTip(chkIncRev, ResourcesTT.ttServRemAdvInvRev);
                pub.set.tt.SetToolTip(btOK, ResourcesTT.ttServRemAdvOK);
                pub.set.tt.SetToolTip(btClear, ResourcesTT.ttServRemAdvClear);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttServRemAdvClose);
            }
        }
    }
}
