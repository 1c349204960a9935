/*
 * Edits one service reminder template held in servRemTemp. The constructor receives the template
 * and fills the insert list, and Load copies the template into the controls. Each change handler
 * then writes its edit back into that same object and enables Save. The skip flag is true while
 * code sets controls itself, so those changes neither mark the template dirty nor trigger side
 * effects. btSave.Enabled doubles as the unsaved-changes flag: SaveInfo clears it on success, and
 * FormClosing asks about saving while it is set, then hands the object back and shows
 * fServRemTempSel again.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// Edits a service reminder template (the letter or postcard the reminders print): its
    /// title, header, body with insert fields, footer, the details printed, coupons and the
    /// stores that use it. Opened from fServRemTempSel, which shows again when this closes.
    /// </summary>
    public partial class fServRemTempEdit : Form
    {
        /// <summary>
        /// Page name used by both F1 and the Help link, so the two always open the same help page.
        /// </summary>
        private const string HELP_FILE = "co_serv_rem_temp.aspx";

        /// <summary>
        /// The constructor replaces this with the connection from SetCnn; SaveInfo saves through
        /// it.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The template being edited; handlers change its fields directly, and FormClosing passes
        /// this same object back through pub.servRemTemp.
        /// </summary>
        private cServRemTemp.ServiceReminderTemplate servRemTemp;
        /// <summary>
        /// True while code fills or reverts controls, so the TextChanged and CheckedChanged
        /// handlers return at once instead of treating the change as a user edit.
        /// </summary>
        private bool skip = false;

        public fServRemTempEdit(cServRemTemp.ServiceReminderTemplate ServRemTemp)
        {
            InitializeComponent();
            servRemTemp = ServRemTemp;
            cnn = pub.cMain.SetCnn(false);
            // Fills lbInsert, which btInsert_Click reads from.
            pub.cServRemTemp.PopServRemInsertFields(lbInsert);
            // Without the ML module the all-stores box and its link are hidden, so the user cannot
            // change that choice.
            if (!pub.set.modules.ML)
            {
                chkAllLoc.Visible = false;
                llAllLoc.Visible = false;
            }
        }

        /// <summary>
        /// Catching F1 here makes help open whichever control has focus; returning true stops the
        /// key going further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fServRemTempEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopFields();
            SetToolTips();
        }

        private void fServRemTempEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An enabled Save button means unsaved edits. Yes closes only if SaveInfo succeeds, No
            // closes without saving, and Cancel or dismissing the box keeps the form open.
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
            // Reached on every close that is not cancelled.
            pub.servRemTemp = servRemTemp;
            if (pub.fServRemTempSel != null)
            {
                pub.fServRemTempSel.Visible = true;
            }
        }

        private void PopFields()
        {
            // Suppresses the change handlers while the controls are filled from the template.
            skip = true;
            // An ID of 0 marks a template not yet saved.
            Text = servRemTemp.ServRemTempID == 0 ? Resources.sNew : servRemTemp.Title;
            tbTitle.Text = servRemTemp.Title;
            tbHeader1.Text = servRemTemp.Header1;
            tbHeader2.Text = servRemTemp.Header2;
            tbHeader3.Text = servRemTemp.Header3;
            tbBody.Text = servRemTemp.Body;
            tbFooter1.Text = servRemTemp.Footer1;
            tbFooter2.Text = servRemTemp.Footer2;
            tbFooter3.Text = servRemTemp.Footer3;
            tbFooter4.Text = servRemTemp.Footer4;
            chkRecurring.Checked = servRemTemp.PrintRecurring;
            chkPrintRet.Checked = servRemTemp.PrintRetAdd;
            chkPrintCust.Checked = servRemTemp.PrintCustAdd;
            chkPostcard.Checked = servRemTemp.Postcard;
            chkLSD.Checked = servRemTemp.PrintLSD;
            chkLSM.Checked = servRemTemp.PrintLSM;
            chkNSD.Checked = servRemTemp.PrintNSD;
            chkNSM.Checked = servRemTemp.PrintNSM;
            chkCoupons.Checked = servRemTemp.PrintCoupons;
            pbCoupon1.Image = servRemTemp.Coupon1;
            pbCoupon2.Image = servRemTemp.Coupon2;
            chkLocked.Checked = servRemTemp.Locked;
            // A template is used by the stores listed in Stores ("|1|3|"); all of them when ticked.
            chkAllLoc.Checked = servRemTemp.ServRemTempID != 0 && pub.arrCoAll != null && Array.TrueForAll(pub.arrCoAll, c => StoreListed(c.CompanyID));
            SetLocked();
            skip = false;
            // A new template starts with Save enabled, so it can be saved without edits; an
            // existing one starts clean.
            btSave.Enabled = servRemTemp.ServRemTempID == 0;
        }

        private bool StoreListed(int CompanyID)
        {
            // Delimiters on both sides prevent partial matches: ID 1 is found in "|1|3|" but not
            // in "|12|". A null Stores always gives false.
            return servRemTemp.Stores != null && servRemTemp.Stores.IndexOf("|" + CompanyID + "|") != -1;
        }

        private void SetLocked()
        {
            // A locked template is editable only by an administrator; this enables or disables
            // every control placed directly on pnlMain.
            bool edit = !servRemTemp.Locked || pub.login.Admin;
            foreach (Control c in pnlMain.Controls)
            {
                c.Enabled = edit;
            }
        }

        private bool SaveInfo()
        {
            // Nothing is saved once expired; returning false also keeps the form open when saving
            // on close.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
                return false;
            }
            // Checks the object's Title, which tbTitle_TextChanged keeps in step with the box.
            if (string.IsNullOrEmpty(servRemTemp.Title))
            {
                pub.sdr_forms.avMessageBox(this, Resources.sTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // The store list: every store, or this one added to those already listed.
            if (chkAllLoc.Checked && pub.arrCoAll != null)
            {
                // Replaces the whole list; with stores 1, 2 and 5 it becomes "|1|2|5|".
                servRemTemp.Stores = "|";
                foreach (cCompany.Company c in pub.arrCoAll)
                {
                    servRemTemp.Stores += c.CompanyID + "|";
                }
            }
            else if (!StoreListed(pub.co.CompanyID))
            {
                // Stores "|1|3|" with current store 2 becomes "|1|3|2|", and a null or empty list
                // becomes "|2|". Clearing the all-stores box never removes stores already listed.
                servRemTemp.Stores = (string.IsNullOrEmpty(servRemTemp.Stores) ? "|" : servRemTemp.Stores) + pub.co.CompanyID + "|";
            }
            // Stored as text in the current culture's date format.
            servRemTemp.Updated = DateTime.Now.ToString();
            // The template is passed by ref, so the save may replace the object this form holds;
            // on failure Save stays enabled and false is returned.
            if (pub.cServRemTemp.SaveServRemTemp(pub.CID, ref servRemTemp, cnn, false, ref pub.err))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                // A new template showed sNew as its caption until now.
                Text = servRemTemp.Title;
                btSave.Enabled = false;
                return true;
            }
            return false;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            SaveInfo();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Puts the chosen insert field into the body at the cursor.
        /// </summary>
        private void btInsert_Click(object sender, EventArgs e)
        {
            if (lbInsert.SelectedItem != null)
            {
                // The field goes in at the caret; any selected text is kept, not replaced.
                int pos = tbBody.SelectionStart;
                tbBody.Text = tbBody.Text.Insert(pos, lbInsert.SelectedItem.ToString());
                // Setting Text resets the caret, so it is put back just after the inserted field:
                // a caret at 5 and a 7-character field leave it at 12.
                tbBody.SelectionStart = pos + lbInsert.SelectedItem.ToString().Length;
                tbBody.Focus();
            }
        }

        private Image BrowseImage()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Images (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
            Image img = null;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                // A file that cannot be loaded as an image is reported through TrapError and null
                // is returned, so the caller changes nothing.
                try
                {
                    img = Image.FromFile(ofd.FileName);
                }
                catch (Exception ex)
                {
                    pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                }
            }
            ofd.Dispose();
            return img;
        }

        private void btBrowse1_Click(object sender, EventArgs e)
        {
            // Null means the dialog was cancelled or the load failed; the template is left alone.
            Image img = BrowseImage();
            if (img != null)
            {
                servRemTemp.Coupon1 = img;
                pbCoupon1.Image = img;
                btSave.Enabled = true;
            }
        }

        private void btBrowse2_Click(object sender, EventArgs e)
        {
            Image img = BrowseImage();
            if (img != null)
            {
                servRemTemp.Coupon2 = img;
                pbCoupon2.Image = img;
                btSave.Enabled = true;
            }
        }

        private void btRemove1_Click(object sender, EventArgs e)
        {
            // Clears the coupon without asking; the change is only kept once saved.
            servRemTemp.Coupon1 = null;
            pbCoupon1.Image = null;
            btSave.Enabled = true;
        }

        private void btRemove2_Click(object sender, EventArgs e)
        {
            servRemTemp.Coupon2 = null;
            pbCoupon2.Image = null;
            btSave.Enabled = true;
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (skip) return;
            // One handler serves all the print checkboxes, so it copies every box each time
            // instead of working out which one raised the event.
            servRemTemp.PrintRecurring = chkRecurring.Checked;
            servRemTemp.PrintRetAdd = chkPrintRet.Checked;
            servRemTemp.PrintCustAdd = chkPrintCust.Checked;
            servRemTemp.Postcard = chkPostcard.Checked;
            servRemTemp.PrintLSD = chkLSD.Checked;
            servRemTemp.PrintLSM = chkLSM.Checked;
            servRemTemp.PrintNSD = chkNSD.Checked;
            servRemTemp.PrintNSM = chkNSM.Checked;
            servRemTemp.PrintCoupons = chkCoupons.Checked;
            CheckBox chk = (CheckBox)sender;
            // Plays the select or unselect sound according to the box's new state.
            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chk.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
            btSave.Enabled = true;
        }

        /// <summary>
        /// Only an administrator locks or unlocks a template.
        /// </summary>
        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            if (skip) return;
            if (!pub.login.Admin)
            {
                // For a non-administrator the box is set back with skip on, so the revert does not
                // re-enter this handler; the template and Save stay unchanged.
                skip = true;
                chkLocked.Checked = servRemTemp.Locked;
                skip = false;
                return;
            }
            servRemTemp.Locked = chkLocked.Checked;
            btSave.Enabled = true;
        }

        private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
        {
            // Only marks the template dirty; SaveInfo reads the box when rebuilding the store
            // list.
            if (!skip)
            {
                btSave.Enabled = true;
            }
        }

        private void llAllLoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Toggling the box raises its CheckedChanged, so the link also enables Save.
            chkAllLoc.Checked = !chkAllLoc.Checked;
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        /// <summary>
        /// Each text box passes its template field and btSave by reference so the shared helper can
        /// update them; all are skipped while PopFields runs.
        /// </summary>
        private void tbTitle_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbTitle, ref servRemTemp.Title, ref btSave); }
        private void tbHeader1_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbHeader1, ref servRemTemp.Header1, ref btSave); }
        private void tbHeader2_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbHeader2, ref servRemTemp.Header2, ref btSave); }
        private void tbHeader3_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbHeader3, ref servRemTemp.Header3, ref btSave); }
        private void tbBody_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbBody, ref servRemTemp.Body, ref btSave); }
        private void tbFooter1_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbFooter1, ref servRemTemp.Footer1, ref btSave); }
        private void tbFooter2_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbFooter2, ref servRemTemp.Footer2, ref btSave); }
        private void tbFooter3_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbFooter3, ref servRemTemp.Footer3, ref btSave); }
        private void tbFooter4_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbFooter4, ref servRemTemp.Footer4, ref btSave); }

        private void SetToolTips()
        {
            // Tooltips are set only when the option is on; RemoveAll first clears entries left on
            // the shared tooltip.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttServRemTempTitle);
                pub.set.tt.SetToolTip(tbHeader1, ResourcesTT.ttServRemTempHeader1);
                pub.set.tt.SetToolTip(tbHeader2, ResourcesTT.ttServRemTempHeader2);
                pub.set.tt.SetToolTip(tbHeader3, ResourcesTT.ttServRemTempHeader3);
                pub.set.tt.SetToolTip(tbBody, ResourcesTT.ttServRemTempBody);
                pub.set.tt.SetToolTip(btInsert, ResourcesTT.ttServRemTempInsert);
                pub.set.tt.SetToolTip(tbFooter1, ResourcesTT.ttServRemTempFooter1);
                pub.set.tt.SetToolTip(tbFooter2, ResourcesTT.ttServRemTempFooter2);
                pub.set.tt.SetToolTip(tbFooter3, ResourcesTT.ttServRemTempFooter3);
                pub.set.tt.SetToolTip(tbFooter4, ResourcesTT.ttServRemTempFooter4);
                pub.set.tt.SetToolTip(chkRecurring, ResourcesTT.ttServRemTempRecurring);
                pub.set.tt.SetToolTip(chkPrintRet, ResourcesTT.ttServRemTempPrintRet);
                pub.set.tt.SetToolTip(chkPrintCust, ResourcesTT.ttServRemTempPrintCust);
                pub.set.tt.SetToolTip(chkPostcard, ResourcesTT.ttServRemTempPostcard);
                pub.set.tt.SetToolTip(chkLSD, ResourcesTT.ttServRemTempLSD);
                pub.set.tt.SetToolTip(chkLSM, ResourcesTT.ttServRemTempLSM);
                pub.set.tt.SetToolTip(chkNSD, ResourcesTT.ttServRemTempNSD);
                pub.set.tt.SetToolTip(chkNSM, ResourcesTT.ttServRemTempNSM);
                pub.set.tt.SetToolTip(chkCoupons, ResourcesTT.ttServRemTempCoupons);
                pub.set.tt.SetToolTip(btBrowse1, ResourcesTT.ttServRemTempBrowse1);
                pub.set.tt.SetToolTip(btBrowse2, ResourcesTT.ttServRemTempBrowse2);
                pub.set.tt.SetToolTip(btRemove1, ResourcesTT.ttServRemTempRemove1);
                pub.set.tt.SetToolTip(btRemove2, ResourcesTT.ttServRemTempRemove2);
                pub.set.tt.SetToolTip(chkLocked, ResourcesTT.ttServRemTempLocked);
                pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttServRemTempEditAllLoc);
                pub.set.tt.SetToolTip(llAllLoc, ResourcesTT.ttServRemTempEditAllLocLink);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttServRemTempSave);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttServRemTempEditClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }
    }
}
