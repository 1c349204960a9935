/*
 * Edits the labor rates and per-hour factors of the pricing record passed in. Each text box and
 * the checkbox write into the form's price copy through ref fields. Load fills the controls while
 * skip is raised, because setting them fires those change handlers. Save stamps the time and
 * persists the record through the shared pricing service. Only when that succeeds does it publish
 * price to pub.set.price and close with OK. Closing clears the shared form reference.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// The linear labor matrix: for each price level the labor rate and the factor added for
    /// each further hour, and whether labor is priced from it. Saved with the shop's pricing,
    /// which is handed back in pub.set.price with DialogResult OK.
    /// </summary>
    public partial class fLinear : Form
    {
        private cPricing.Pricing price = new cPricing.Pricing();
        /// <summary>
        /// True only while Load writes the controls; every change handler passes it to the shared
        /// helper with the field it updates.
        /// </summary>
        private bool skip = false;

        public fLinear(cPricing.Pricing Price)
        {
            InitializeComponent();
            // All edits land in this field. The save passes it by ref, so the stored result may
            // replace it.
            price = Price;
        }

        private void fLinear_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // Raised before any control is written, since each Text or Checked assignment below
            // triggers its change handler.
            skip = true;
            lblLevel1.Text = price.Level1;
            lblLevel2.Text = price.Level2;
            lblLevel3.Text = price.Level3;
            // "f" is fixed-point with the culture's default decimals, so a rate of 85.5 shows as
            // 85.50 under most cultures.
            tbLevel1.Text = price.RateLevel1.ToString("f");
            tbLevel2.Text = price.RateLevel2.ToString("f");
            tbLevel3.Text = price.RateLevel3.ToString("f");
            tbRetail.Text = price.RateRetail.ToString("f");
            tbList.Text = price.RateList.ToString("f");
            tbLevel1Factor.Text = price.laborMatrix.Level1Factor.ToString("f");
            tbLevel2Factor.Text = price.laborMatrix.Level2Factor.ToString("f");
            tbLevel3Factor.Text = price.laborMatrix.Level3Factor.ToString("f");
            tbRetailFactor.Text = price.laborMatrix.RetailFactor.ToString("f");
            tbListFactor.Text = price.laborMatrix.ListFactor.ToString("f");
            chkLinear.Checked = price.LinearLaborMatrix;
            skip = false;
            // Runs after skip is cleared, so the form always opens with Save disabled, whatever
            // the fill events did to it.
            btSave.Enabled = false;
            SetToolTips();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Checked first, so an expired session writes no timestamp and saves nothing.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return;
            }
            // Set before the save call so the stored record carries it; the culture's date format
            // is used.
            price.Updated = DateTime.Now.ToString();
            // On failure nothing is published and the dialog stays open with the edits intact for
            // another try.
            if (pub.cPrice.SavePricing(pub.CID, pub.co.CompanyID, ref price, false, pub.rwCnn.cnn, false, ref pub.err))
            {
                pub.set.price = price;
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                // Setting DialogResult on a modal form closes it, which hands the saved record
                // back to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fLinear_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the shared handle so nothing keeps referring to a closed form.
            pub.fLinear = null;
        }

        private void llChart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The chart receives the current price, including edits not yet saved. It is disposed
            // explicitly because a form shown with ShowDialog is not disposed when it closes.
            fChart f = new fChart(price, false);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, rw.dll.cRW.HELP_FILE_LINEAR, null);
        }

        private void chkLinear_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLinear, ref price.LinearLaborMatrix, btSave, skip);
        }

        /// <summary>
        /// Each box has its own handler that binds it to one field of price, so a new box needs a
        /// new handler wired here.
        /// </summary>
        private void tbLevel1_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbLevel1, ref price.RateLevel1, ref btSave, skip); }
        private void tbLevel2_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbLevel2, ref price.RateLevel2, ref btSave, skip); }
        private void tbLevel3_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbLevel3, ref price.RateLevel3, ref btSave, skip); }
        private void tbRetail_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbRetail, ref price.RateRetail, ref btSave, skip); }
        private void tbList_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbList, ref price.RateList, ref btSave, skip); }
        private void tbLevel1Factor_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbLevel1Factor, ref price.laborMatrix.Level1Factor, ref btSave, skip); }
        private void tbLevel2Factor_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbLevel2Factor, ref price.laborMatrix.Level2Factor, ref btSave, skip); }
        private void tbLevel3Factor_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbLevel3Factor, ref price.laborMatrix.Level3Factor, ref btSave, skip); }
        private void tbRetailFactor_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbRetailFactor, ref price.laborMatrix.RetailFactor, ref btSave, skip); }
        private void tbListFactor_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbListFactor, ref price.laborMatrix.ListFactor, ref btSave, skip); }

        private void SetToolTips()
        {
            // Only when tooltips are on. RemoveAll first clears tips other forms set on the shared
            // ToolTip.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbLevel1, ResourcesTT.ttLMLinearLevel1);
                pub.set.tt.SetToolTip(tbLevel2, ResourcesTT.ttLMLinearLevel2);
                pub.set.tt.SetToolTip(tbLevel3, ResourcesTT.ttLMLinearLevel3);
                pub.set.tt.SetToolTip(tbRetail, ResourcesTT.ttLMLinearRetail);
                pub.set.tt.SetToolTip(tbList, ResourcesTT.ttLMLinearList);
                pub.set.tt.SetToolTip(tbLevel1Factor, ResourcesTT.ttLMLinearFactorLevel1);
                pub.set.tt.SetToolTip(tbLevel2Factor, ResourcesTT.ttLMLinearFactorLevel2);
                pub.set.tt.SetToolTip(tbLevel3Factor, ResourcesTT.ttLMLinearFactorLevel3);
                pub.set.tt.SetToolTip(tbRetailFactor, ResourcesTT.ttLMLinearFactorRetail);
                pub.set.tt.SetToolTip(tbListFactor, ResourcesTT.ttLMLinearFactorList);
                pub.set.tt.SetToolTip(chkLinear, ResourcesTT.ttLMLinearLM);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttLMLinearSave);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttLMLinearClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }
    }
}
