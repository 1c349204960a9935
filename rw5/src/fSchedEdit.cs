/*
 * Edits one appointment held in sched, which every control handler writes into as the user types.
 * skip blocks those handlers while PopFields or the customer pick fills controls from code. The
 * Save button's Enabled state serves as the unsaved-changes flag: edits turn it on, a successful
 * SaveInfo turns it off, and FormClosing asks to save while it is on. Labor lives in five fixed
 * slots; add and remove collect the filled slots into a list, change it, write it back through
 * SetLabors, then redraw with PopLaborList. On close, pub.sched receives the record and fSchedSel
 * is shown again.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// One appointment: customer and vehicle, date and time, hours, technician and service
    /// writer, description, up to five labor items (picked, or scanned through cScanBarcode,
    /// which sets sched and calls PopLaborList), and whether it is complete. fSchedSel shows
    /// again when this closes.
    /// </summary>
    public partial class fSchedEdit : Form
    {
        private const string HELP_FILE = "ro_schedule.aspx";

        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The appointment edited; the barcode scanner adds labor to it.
        /// </summary>
        public cSchedule.Schedule sched;
        /// <summary>
        /// True while controls are filled from sched, so their change events do not copy the same
        /// values back or mark the record changed.
        /// </summary>
        private bool skip = false;

        public fSchedEdit(cSchedule.Schedule Sched)
        {
            InitializeComponent();
            sched = Sched;
            cnn = pub.cMain.SetCnn(false);
            // Both combos come from the same employee list, pub.arrEmp, and differ only in the
            // flags passed.
            pub.cEmp.PopEmpCombo(cbTech, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast);
            pub.cEmp.PopEmpCombo(cbServWri, pub.arrEmp, pub.co.CompanyID, true, false, true, false, pub.set.opt.FirstLast);
            llScanBarcode.Visible = pub.set.opt.UseBarcodes;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fSchedEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopFields();
            // A new appointment (ScheduleID 0) can be saved at once, even unchanged; an existing
            // one starts with nothing to save. In demo mode the button starts disabled.
            btSave.Enabled = sched.ScheduleID == 0 && !pub.set.modules.Demo;
            SetToolTips();
        }

        private void fSchedEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        // A failed save cancels the close, so the user stays on the form with the
                        // data still unsaved.
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.No:
                        break;
                    // Cancel, or closing the box, keeps the form open.
                    default:
                        e.Cancel = true;
                        return;
                }
            }
            // Every path that lets the form close reaches here, so pub.sched gets sched whether it
            // was saved or not.
            pub.sched = sched;
            pub.fSchedEdit = null;
            if (pub.fSchedSel != null)
            {
                pub.fSchedSel.Visible = true;
            }
        }

        private void PopFields()
        {
            skip = true;
            // The title shows the customer, or the "new" caption while there is none.
            Text = string.IsNullOrEmpty(sched.Customer) ? Resources.sNew : sched.Customer;
            tbCust.Text = sched.Customer;
            tbVeh.Text = sched.Vehicle;
            if (!string.IsNullOrEmpty(sched.Date))
            {
                // Date and Time are kept as strings; an empty one leaves the picker at its current
                // value, and SaveInfo later writes that value back.
                dtDate.Value = Convert.ToDateTime(sched.Date);
            }
            if (!string.IsNullOrEmpty(sched.Time))
            {
                // Only the time of day is taken, joined to today, so the time picker never carries
                // the stored date.
                dtTime.Value = DateTime.Today + Convert.ToDateTime(sched.Time).TimeOfDay;
            }
            // The "f" format gives the culture's default number of decimals, for example 1.5 shown
            // as "1.50".
            tbHours.Text = sched.Hours.ToString("f");
            cbTech.Text = sched.Tech;
            cbServWri.Text = sched.ServWri;
            tbDesc.Text = sched.Desc;
            chkComplete.Checked = sched.Complete;
            pub.rw.SetUpdated(lblUpdated, sched.Updated);
            PopLaborList();
            skip = false;
        }

        /// <summary>
        /// Lists the appointment's labor items (labor1 to labor5), in slot order.
        /// </summary>
        public void PopLaborList()
        {
            lbLabor.Items.Clear();
            foreach (cLabor.Labor l in Labors())
            {
                // Empty slots have LaborID 0 and are left out, so list box index i is the i-th
                // filled slot in slot order; the add and remove handlers rely on this.
                if (l.LaborID != 0)
                {
                    lbLabor.Items.Add(l.Title);
                }
            }
            llRemoveLabor.Enabled = false;
        }

        private cLabor.Labor[] Labors()
        {
            return new cLabor.Labor[] { sched.labors.labor1, sched.labors.labor2, sched.labors.labor3, sched.labors.labor4, sched.labors.labor5 };
        }

        /// <summary>
        /// Writes the items back to the five slots, the empty ones last.
        /// </summary>
        private void SetLabors(System.Collections.Generic.List<cLabor.Labor> list)
        {
            // Pads with empty labor items so exactly five slots are written and earlier filled
            // slots cannot remain. For example, slots [A, 0, B, 0, 0] plus C become [A, B, C,
            // empty, empty].
            while (list.Count < 5)
            {
                list.Add(new cLabor.Labor());
            }
            sched.labors.labor1 = list[0];
            sched.labors.labor2 = list[1];
            sched.labors.labor3 = list[2];
            sched.labors.labor4 = list[3];
            sched.labors.labor5 = list[4];
        }

        private bool SaveInfo()
        {
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
                return false;
            }
            // A customer of only spaces counts as missing, like null or empty.
            if (string.IsNullOrEmpty(sched.Customer) || sched.Customer.Trim().Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sCustomer, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbCust.Focus();
                return false;
            }
            // Takes the date and time from the pickers on every save, not from the values the
            // change handlers stored.
            sched.Date = dtDate.Value.ToShortDateString();
            sched.Time = dtTime.Value.ToShortTimeString();
            sched.Updated = DateTime.Now.ToString();
            // sched is passed by ref, so the save can change the record this form holds.
            if (pub.cSchedule.SaveSchedule(pub.CID, pub.co.CompanyID, ref sched, cnn, false, ref pub.err))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                btSave.Enabled = false;
                Text = sched.Customer;
                pub.sched = sched;
                pub.rw.SetUpdated(lblUpdated, sched.Updated);
                return true;
            }
            // A failed save leaves Save enabled, so closing asks again.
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
        /// Picks the customer, then one of the customer's vehicles.
        /// </summary>
        private void btCustSel_Click(object sender, EventArgs e)
        {
            fCustSel f = new fCustSel(sched.cust);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // fCustSel returns its choice through pub.mergeCust, and fSearch returns its
                // choice through pub.veh.
                sched.cust = pub.mergeCust;
                sched.Customer = pub.cCust.GetCustString(sched.cust, pub.set.opt.FirstLast);
                cRO.ROList roList = new cRO.ROList();
                roList.cust = sched.cust;
                fSearch fs = new fSearch(roList);
                // The vehicle is replaced only when the search is confirmed and returns a real
                // vehicle; otherwise the old one is kept even though the customer changed.
                if (fs.ShowDialog(this) == DialogResult.OK && pub.veh.VehicleID != 0)
                {
                    sched.veh = pub.veh;
                    sched.Vehicle = pub.cVehicle.GetVehicleString(pub.veh, true);
                }
                fs.Dispose();
                // skip stops the TextChanged handlers from writing the same strings back into
                // sched.
                skip = true;
                tbCust.Text = sched.Customer;
                tbVeh.Text = sched.Vehicle;
                skip = false;
                // The record is marked changed even when the vehicle pick is cancelled, since the
                // customer changed.
                btSave.Enabled = true;
            }
            f.Dispose();
        }

        private void llAddLabor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fLaborSel f = new fLaborSel();
            // A confirmed pick with LaborID 0 adds nothing.
            if (f.ShowDialog(this) == DialogResult.OK && pub.labor.LaborID != 0)
            {
                System.Collections.Generic.List<cLabor.Labor> list = new System.Collections.Generic.List<cLabor.Labor>();
                foreach (cLabor.Labor l in Labors())
                {
                    if (l.LaborID != 0) list.Add(l);
                }
                // Five filled slots is the limit; the new item goes after the filled ones.
                if (list.Count >= 5)
                {
                    pub.sdr_forms.avMessageBox(this, Resources.schedMaxLabor, Resources.roMaxLaborCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                }
                else
                {
                    list.Add(pub.labor);
                    SetLabors(list);
                    PopLaborList();
                    btSave.Enabled = true;
                }
            }
            // ShowDialog does not dispose the form when it closes, so it is disposed here after
            // its result is read.
            f.Dispose();
        }

        private void llRemoveLabor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lbLabor.SelectedIndex == -1)
            {
                return;
            }
            System.Collections.Generic.List<cLabor.Labor> list = new System.Collections.Generic.List<cLabor.Labor>();
            foreach (cLabor.Labor l in Labors())
            {
                if (l.LaborID != 0) list.Add(l);
            }
            // Valid because the list holds the filled slots in the same order the list box shows
            // them.
            list.RemoveAt(lbLabor.SelectedIndex);
            SetLabors(list);
            PopLaborList();
            pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
            btSave.Enabled = true;
        }

        private void llScanBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The scanner gets this form's sched, so labor it adds goes straight into the record
            // being edited.
            fScanBarcode f = new fScanBarcode(sched);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void lbLabor_SelectedIndexChanged(object sender, EventArgs e)
        {
            llRemoveLabor.Enabled = lbLabor.SelectedIndex != -1;
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        /// <summary>
        /// Wired to both SelectedIndexChanged and TextChanged, so both picking and typing a name
        /// update the record.
        /// </summary>
        private void cbServWri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                sched.ServWri = cbServWri.Text;
                btSave.Enabled = true;
            }
        }

        private void cbTech_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                sched.Tech = cbTech.Text;
                btSave.Enabled = true;
            }
        }

        private void chkComplete_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                sched.Complete = chkComplete.Checked;
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkComplete.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                btSave.Enabled = true;
            }
        }

        private void dt_CloseUp(object sender, EventArgs e)
        {
            pub.rw.CloseUpDateTime();
        }

        private void dt_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(e);
        }

        private void dtDate_ValueChanged(object sender, EventArgs e)
        {
            // This helper gets skip as an argument instead of being guarded here, so it decides
            // itself whether to store the date and enable Save.
            pub.rw.ValueChangedDateTime(dtDate, ref sched.Date, btSave, skip);
        }

        private void dtTime_ValueChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                sched.Time = dtTime.Value.ToShortTimeString();
                btSave.Enabled = true;
            }
        }

        private void tb_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void tb_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        private void tbCust_TextChanged(object sender, EventArgs e)
        {
            if (!skip) pub.rw.TextBoxChanged(tbCust, ref sched.Customer, ref btSave);
        }

        private void tbVeh_TextChanged(object sender, EventArgs e)
        {
            if (!skip) pub.rw.TextBoxChanged(tbVeh, ref sched.Vehicle, ref btSave);
        }

        private void tbDesc_TextChanged(object sender, EventArgs e)
        {
            if (!skip) pub.rw.TextBoxChanged(tbDesc, ref sched.Desc, ref btSave);
        }

        private void tbHours_Leave(object sender, EventArgs e)
        {
            // Reformats the box from sched.Hours with "f" once focus leaves, so the shown text
            // matches the stored number.
            pub.rw.LeaveTextBox(tbHours, sched.Hours, "f", false);
        }

        private void tbHours_TextChanged(object sender, EventArgs e)
        {
            // Like the date helper, this gets skip and parses the text into sched.Hours itself.
            pub.rw.TextBoxChanged(tbHours, ref sched.Hours, ref btSave, skip);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbCust, ResourcesTT.ttSchedCust);
                pub.set.tt.SetToolTip(btCustSel, ResourcesTT.ttSchedCustSel);
                pub.set.tt.SetToolTip(tbVeh, ResourcesTT.ttSchedVeh);
                pub.set.tt.SetToolTip(dtDate, ResourcesTT.ttSchedDate);
                pub.set.tt.SetToolTip(dtTime, ResourcesTT.ttSchedTime);
                pub.set.tt.SetToolTip(tbHours, ResourcesTT.ttSchedHours);
                pub.set.tt.SetToolTip(cbTech, ResourcesTT.ttSchedTech);
                pub.set.tt.SetToolTip(cbServWri, ResourcesTT.ttSchedServWri);
                pub.set.tt.SetToolTip(tbDesc, ResourcesTT.ttSchedDesc);
                pub.set.tt.SetToolTip(chkComplete, ResourcesTT.ttSchedComplete);
                pub.set.tt.SetToolTip(llAddLabor, ResourcesTT.ttSchedLL);
                pub.set.tt.SetToolTip(llRemoveLabor, ResourcesTT.ttSchedRemoveLabor);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttSchedSave);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttSchedEditClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }
    }
}
