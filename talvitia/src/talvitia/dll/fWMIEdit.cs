/*
 * Edits one WMI record in a dialog. The constructor takes the record, Load fills the country and
 * make lists and shows the record's fields and year codes, and change handlers copy edits into the
 * record and mark the form dirty. Saving runs CheckValidData, copies the forty tristate year boxes
 * into the record, writes it through pub.cWMI.SaveWMI and publishes it on success. Closing with
 * unsaved edits asks whether to save, and the lookup arrays are released once the form really
 * closes. The lists must be loaded before the record is shown, because the combo handlers and
 * PopFields resolve names and IDs against them.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using sp = jalrivo.dll;
using talvitia.dll.Properties;

namespace talvitia.dll
{
    /// <summary>
    /// Dialog that edits one WMI record. btSave.Enabled doubles as the unsaved-changes flag: edit
    /// handlers set it, PopFields and btSave_Click clear it, and FormClosing asks to save only
    /// while it is set.
    /// </summary>
    public class fWMIEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaced by the record passed to the constructor; a successful save also publishes it to
        /// pub.cWMI.wmi.
        /// </summary>
        cWMI.WMIs wmi = new cWMI.WMIs();
        /// <summary>
        /// Lookup arrays filled in Load and dropped in FormClosing. The combo handlers and
        /// PopFields resolve names and IDs against them, so they must be loaded before either runs.
        /// </summary>
        cCountry.Countries[] arrCountry = null;
        /// <summary>
        /// Filled by pub.cMake.GetMakeArray in Load. Its element type is named through the
        /// jalrivo.dll namespace, while the lookups go through pub.cMake.
        /// </summary>
        jalrivo.dll.cMake.Makes[] arrMake            = null;
        
        /// <summary>
        /// The dialog keeps working on the WMI argument itself, and every handler writes into
        /// this.wmi from then on.
        /// </summary>
        public fWMIEdit(cWMI.WMIs WMI, int MakeID)
        {
            // Controls and their handlers are created here. No handler has run yet, because no
            // control value is set until Load.
            InitializeComponent();
            
            // A record with MakeID 0 has no make yet, so it takes the caller's MakeID. A record
            // that already has one keeps it, and the argument is ignored.
            this.wmi = WMI;
            // Example: a record with MakeID 0, opened with MakeID 7, ends with MakeID 7. A record
            // with MakeID 3, opened with MakeID 7, keeps 3.
            if (this.wmi.MakeID == 0)
                this.wmi.MakeID = MakeID;
        }

        /// <summary>
        /// Failed validation leaves the dialog open; the caller gets OK only after a save.
        /// </summary>
        private void btSave_Click(object sender, System.EventArgs e)
        {
            // When SaveInfo fails, nothing happens here. The flag stays set and the dialog stays
            // open for correction.
            if (SaveInfo())
            {
                // Clearing the flag first keeps FormClosing (Mono raises it as soon as a modal
                // form's DialogResult is set) from asking to save a record that was just saved.
                btSave.Enabled = false;
                // Setting DialogResult to OK is what the caller reads back. Close then raises
                // FormClosing, which finds the flag already clear.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Year boxes only mark the form dirty. PopWMIYears reads their states into wmi.makeYear at
        /// save time, not here. The handlers for 1986 to 2024 do the same.
        /// </summary>
        private void chk1985_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1986_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1987_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1988_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1989_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1990_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1991_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1992_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1993_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1994_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1995_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1996_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1997_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1998_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk1999_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2000_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2001_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2002_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2003_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2004_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2005_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2006_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2007_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2008_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2009_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2010_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2011_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2012_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2013_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2014_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2015_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2016_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2017_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2018_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2019_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2020_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2021_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2022_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2023_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chk2024_CheckedChanged(object sender, System.EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void chkCar_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unlike the year boxes, Car and Truck are copied into the record at once.
            wmi.Car = this.chkCar.Checked;
            // Setting Checked from code raises CheckedChanged only when the value differs. Loading
            // a record with Car false therefore leaves the flag untouched.
            btSave.Enabled = true;
        }

        private void chkTruck_CheckedChanged(object sender, System.EventArgs e)
        {
            // Car and Truck are independent. Both may be set or both cleared, and nothing in this
            // form requires either one.
            wmi.Truck = this.chkTruck.Checked;
            btSave.Enabled = true;
        }

        private void cbCountry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key handling for the combo is delegated to the shared pub.sdr_forms helper. This
            // form adds no key logic of its own.
            pub.sdr_forms.ComboKeyDown(cbCountry, e);
        }

        /// <summary>
        /// This also runs when PopFields sets cbCountry.Text, because setting Text on a
        /// DropDownList combo selects the matching item.
        /// </summary>
        private void cbCountry_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The ID is found by matching the shown text against arrCountry, so this must not run
            // before Load has filled it.
            wmi.CountryID = pub.cCountry.GetCountryFromName(this.arrCountry, cbCountry.Text).CountryID;
            // The flag is set even when the selection comes from PopFields. PopFields clears it
            // again afterwards for an existing record.
            btSave.Enabled = true;
        }

        private void cbMake_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Same shared key handling as the country combo.
            pub.sdr_forms.ComboKeyDown(cbMake, e);
        }

        /// <summary>
        /// The make ID is resolved by matching the shown name against arrMake, so it depends on
        /// Load having filled that array. CheckValidData later tests cbMake.SelectedIndex, not this
        /// ID.
        /// </summary>
        private void cbMake_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            wmi.MakeID = pub.cMake.GetMakeFromName(this.arrMake, cbMake.Text).MakeID;
            // Marks the form dirty, and with it the duplicate checks in CheckValidData see the new
            // MakeID through wmi.
            btSave.Enabled = true;
        }

        /// <summary>
        /// Runs again after each message box from this form closes and focus returns. Focus is
        /// therefore moved back to the code box or to Close each time.
        /// </summary>
        private void fWMIEdit_Activated(object sender, System.EventArgs e)
        {
            // Activated fires each time the dialog regains focus, not only on first show. A new
            // record (WMIID 0) sends focus to the code box, an existing one to Close.
            if (this.wmi.WMIID == 0)
                this.tbWMI.Focus();
            else
                this.btClose.Focus();
        }

        /// <summary>
        /// Reached from btSave_Click, from btClose (its DialogResult is Cancel), from Escape
        /// through CancelButton, and from the window frame.
        /// </summary>
        private void fWMIEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only unsaved edits prompt. Yes saves and keeps the dialog open if the save fails. No
            // discards. Cancel, or any other answer, keeps it open.
            if (this.btSave.Enabled)
            {
                // Button1, the Yes answer, is the default here, so pressing Enter saves.
                switch (pub.sdr_forms.avMessageBox(this, 
                            Resources.msgSave,
                            Resources.msgSaveCap, 
                            MessageBoxButtons.YesNoCancel, 
                            MessageBoxIcon.Question, 
                            MessageBoxDefaultButton.Button1, 
                            true))
                {
                    case DialogResult.Yes:
                        // A validation failure has already been reported and focused by
                        // CheckValidData. Cancelling the close leaves the user at that field.
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;

                    case DialogResult.No:
                        // Edits already copied into this.wmi by the change handlers stay in that
                        // object. Only the database write and the publish to pub.cWMI.wmi are
                        // skipped.
                        break;

                    default:
                        // Cancel, or closing the message box, aborts the close and keeps every
                        // edit in place.
                        e.Cancel = true;
                        return;
                }
            }

            // Reached only when the dialog is really closing.
            this.arrCountry = null;
            // After this the combo handlers and PopFields would fail their lookups. The form must
            // not be shown again after closing.
            this.arrMake = null;
            // Forces a full collection so the released arrays can be reclaimed now. This only
            // succeeds if nothing else still references them.
            System.GC.Collect();
            // Blocks the closing thread until pending finalizers have run.
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Order matters. PopFields needs both arrays, and it runs last because filling the
        /// controls fires their change handlers, which set btSave.Enabled. PopFields then clears
        /// the flag for an existing record.
        /// </summary>
        private void fWMIEdit_Load(object sender, System.EventArgs e)
        {
            // Errors from the loader go into the shared pub.err by reference. The returned array
            // is used directly by the next line.
            this.arrCountry = pub.cCountry.GetCountryArray(pub.vehCnn.cnn, false, ref pub.err);

            // The combo is filled from the same array the handlers later search, so shown names
            // and lookup names match.
            pub.cCountry.PopCountryCombo(this.cbCountry, this.arrCountry, 0);
            this.arrMake = pub.cMake.GetMakeArray("", true, false, false, true, pub.vehCnn.cnn, false, ref pub.err);

            // Filling the make combo before PopFields lets PopFields select the record's make by
            // its name.
            pub.cMake.PopMakeCombo(this.cbMake, this.arrMake);
            // Years are shown before PopFields, so the flag clear at the end of PopFields also
            // covers the year boxes' change events.
            PopYearList();
            PopFields();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which is reported and
        /// focused. Code text that is blank after trimming, or that contains a single quote, is
        /// rejected. Duplicate checks run only for new records (WMIID 0). The same code under the
        /// same make is refused. The same code under another make only warns, and it continues only
        /// if the user answers Yes (No is the default). A make must be chosen; country is optional.
        /// </summary>
        bool CheckValidData()
        {
            // Example: "   " trims to "", length 0, and is rejected. "AB " trims to "AB" and
            // passes, but the stored code keeps the trailing space.
            if (tbWMI.Text.Trim().Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgWMIReq, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                // Resetting DialogResult to None keeps the dialog open, even if a caller path had
                // already set a result.
                this.DialogResult = DialogResult.None;
                tbWMI.Focus();
                return false;
            }
            else if (!(tbWMI.Text.IndexOf("'") == -1))
            {
                // Example: "A'B" gives IndexOf 1, which is not -1, so it is rejected. Only the
                // single-quote character is tested.
                pub.sdr_forms.avMessageBox(this, Resources.msgWMIQuote, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                this.DialogResult = DialogResult.None;
                tbWMI.Focus();
                return false;
            }
            else if ((wmi.WMIID == 0) && (pub.cWMI.CheckDupWMI(wmi.WMI, wmi.MakeID, pub.vehCnn.cnn, false, ref pub.err)))
            {
                // This same-make test runs before the any-make test. A code already under this
                // make therefore gets the hard error, not the Yes/No question. Both tests read
                // wmi.WMI and wmi.MakeID as set by the handlers.
                pub.sdr_forms.avMessageBox(this, Resources.msgWMIMakeDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                this.DialogResult = DialogResult.None;
                tbWMI.Focus();
                return false;
            }
            else if ((wmi.WMIID == 0) && (pub.cWMI.CheckDupWMI(wmi.WMI, pub.vehCnn.cnn, false, ref pub.err)))
            {
                // Yes falls through to the make check below; it does not return true here.
                if (pub.sdr_forms.avMessageBox(this, Resources.msgWMIDup, Resources.msgInvalidData, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.No)
                {
                    // No keeps the user on the code box. Yes goes on to the make check and can
                    // still fail there.
                    this.DialogResult = DialogResult.None;
                    tbWMI.Focus();
                    return false;
                }
            }

            // cbMake is a DropDownList, so -1 means nothing is selected. This happens when
            // PopFields set a name that is not in the list, or when nothing has been picked yet.
            if (cbMake.SelectedIndex == -1)
            {
                // Checked last, so when both the code and the make are wrong, only the code error
                // is shown first.
                pub.sdr_forms.avMessageBox(this, Resources.msgMakeReq, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
                this.DialogResult = DialogResult.None;
                cbMake.Focus();
                return false;
            }
            else
            {
                // Country has no check of its own. CountryID keeps whatever the record had or the
                // combo handler set.
                return true;
            }
        }

        /// <summary>
        /// Stored year codes are 0 unchecked (no), 1 checked (yes) and 2 indeterminate (unknown).
        /// This must stay the inverse of SetCheckBox.
        /// </summary>
        int ConvertTristate(System.Windows.Forms.CheckBox chk)
        {
            // Example: a box showing the mixed mark is Indeterminate and yields 2. A cleared box
            // yields 0.
            switch (chk.CheckState)
            {
                case System.Windows.Forms.CheckState.Unchecked:
                    return 0;

                case System.Windows.Forms.CheckState.Checked:
                    return 1;

                case System.Windows.Forms.CheckState.Indeterminate:
                    return 2;

                // Not reached for the three defined states.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Setting the controls fires their change handlers, which copy values back into wmi and
        /// set btSave.Enabled. For an existing record the flag is cleared afterwards, so opening it
        /// does not count as an edit. A new record stays saveable.
        /// </summary>
        void PopFields()
        {
            // Setting Text fires tbWMI_TextChanged, which writes the same text back into wmi.WMI
            // and sets the flag.
            this.tbWMI.Text = this.wmi.WMI;

            // Looked up by ID in the arrays from Load, so this must follow them.
            this.cbMake.Text    = pub.cMake.GetMakeFromID(this.arrMake, this.wmi.MakeID).Make;
            // Looks up the country name from the record's CountryID. Setting it fires
            // cbCountry_SelectedIndexChanged, which writes the ID back from the name.
            this.cbCountry.Text = pub.cCountry.GetCountryFromID(this.arrCountry, this.wmi.CountryID).Country;
            // Car and Truck are set last among the fields. Their handlers copy the same values
            // back into wmi.
            this.chkCar.Checked = this.wmi.Car;
            this.chkTruck.Checked = this.wmi.Truck;

            // A new record keeps the flag set, so closing it without saving still asks whether to
            // save.
            if (wmi.WMIID != 0)
                btSave.Enabled = false;
        }

        /// <summary>
        /// Copies the 40 year boxes into the record. It is called only from SaveInfo, after
        /// validation.
        /// </summary>
        void PopWMIYears()
        {
            // Each field receives 0, 1 or 2. Example: chk1990 left indeterminate stores yr1990 =
            // 2.
            wmi.makeYear.yr1985 = ConvertTristate(chk1985);
            wmi.makeYear.yr1986 = ConvertTristate(chk1986);
            wmi.makeYear.yr1987 = ConvertTristate(chk1987);
            wmi.makeYear.yr1988 = ConvertTristate(chk1988);
            wmi.makeYear.yr1989 = ConvertTristate(chk1989);
            wmi.makeYear.yr1990 = ConvertTristate(chk1990);
            wmi.makeYear.yr1991 = ConvertTristate(chk1991);
            wmi.makeYear.yr1992 = ConvertTristate(chk1992);
            wmi.makeYear.yr1993 = ConvertTristate(chk1993);
            wmi.makeYear.yr1994 = ConvertTristate(chk1994);
            wmi.makeYear.yr1995 = ConvertTristate(chk1995);
            wmi.makeYear.yr1996 = ConvertTristate(chk1996);
            wmi.makeYear.yr1997 = ConvertTristate(chk1997);
            wmi.makeYear.yr1998 = ConvertTristate(chk1998);
            wmi.makeYear.yr1999 = ConvertTristate(chk1999);
            wmi.makeYear.yr2000 = ConvertTristate(chk2000);
            wmi.makeYear.yr2001 = ConvertTristate(chk2001);
            wmi.makeYear.yr2002 = ConvertTristate(chk2002);
            wmi.makeYear.yr2003 = ConvertTristate(chk2003);
            wmi.makeYear.yr2004 = ConvertTristate(chk2004);
            wmi.makeYear.yr2005 = ConvertTristate(chk2005);
            wmi.makeYear.yr2006 = ConvertTristate(chk2006);
            wmi.makeYear.yr2007 = ConvertTristate(chk2007);
            wmi.makeYear.yr2008 = ConvertTristate(chk2008);
            wmi.makeYear.yr2009 = ConvertTristate(chk2009);
            wmi.makeYear.yr2010 = ConvertTristate(chk2010);
            wmi.makeYear.yr2011 = ConvertTristate(chk2011);
            wmi.makeYear.yr2012 = ConvertTristate(chk2012);
            wmi.makeYear.yr2013 = ConvertTristate(chk2013);
            wmi.makeYear.yr2014 = ConvertTristate(chk2014);
            wmi.makeYear.yr2015 = ConvertTristate(chk2015);
            wmi.makeYear.yr2016 = ConvertTristate(chk2016);
            wmi.makeYear.yr2017 = ConvertTristate(chk2017);
            wmi.makeYear.yr2018 = ConvertTristate(chk2018);
            wmi.makeYear.yr2019 = ConvertTristate(chk2019);
            wmi.makeYear.yr2020 = ConvertTristate(chk2020);
            wmi.makeYear.yr2021 = ConvertTristate(chk2021);
            wmi.makeYear.yr2022 = ConvertTristate(chk2022);
            wmi.makeYear.yr2023 = ConvertTristate(chk2023);
            // The field and box names must stay paired by year. A mismatched pair stores one
            // year's state under another year.
            wmi.makeYear.yr2024 = ConvertTristate(chk2024);
        }

        /// <summary>
        /// Shows the stored year codes. Their CheckedChanged events set btSave.Enabled, which
        /// PopFields clears afterwards for existing records.
        /// </summary>
        void PopYearList()
        {
            // Example: yr1985 = 1 checks chk1985. yr1985 = 2 shows it indeterminate, and any other
            // value leaves the box as the designer left it, unchecked.
            SetCheckBox(wmi.makeYear.yr1985, chk1985);
            SetCheckBox(wmi.makeYear.yr1986, chk1986);
            SetCheckBox(wmi.makeYear.yr1987, chk1987);
            SetCheckBox(wmi.makeYear.yr1988, chk1988);
            SetCheckBox(wmi.makeYear.yr1989, chk1989);
            SetCheckBox(wmi.makeYear.yr1990, chk1990);
            SetCheckBox(wmi.makeYear.yr1991, chk1991);
            SetCheckBox(wmi.makeYear.yr1992, chk1992);
            SetCheckBox(wmi.makeYear.yr1993, chk1993);
            SetCheckBox(wmi.makeYear.yr1994, chk1994);
            SetCheckBox(wmi.makeYear.yr1995, chk1995);
            SetCheckBox(wmi.makeYear.yr1996, chk1996);
            SetCheckBox(wmi.makeYear.yr1997, chk1997);
            SetCheckBox(wmi.makeYear.yr1998, chk1998);
            SetCheckBox(wmi.makeYear.yr1999, chk1999);
            SetCheckBox(wmi.makeYear.yr2000, chk2000);
            SetCheckBox(wmi.makeYear.yr2001, chk2001);
            SetCheckBox(wmi.makeYear.yr2002, chk2002);
            SetCheckBox(wmi.makeYear.yr2003, chk2003);
            SetCheckBox(wmi.makeYear.yr2004, chk2004);
            SetCheckBox(wmi.makeYear.yr2005, chk2005);
            SetCheckBox(wmi.makeYear.yr2006, chk2006);
            SetCheckBox(wmi.makeYear.yr2007, chk2007);
            SetCheckBox(wmi.makeYear.yr2008, chk2008);
            SetCheckBox(wmi.makeYear.yr2009, chk2009);
            SetCheckBox(wmi.makeYear.yr2010, chk2010);
            SetCheckBox(wmi.makeYear.yr2011, chk2011);
            SetCheckBox(wmi.makeYear.yr2012, chk2012);
            SetCheckBox(wmi.makeYear.yr2013, chk2013);
            SetCheckBox(wmi.makeYear.yr2014, chk2014);
            SetCheckBox(wmi.makeYear.yr2015, chk2015);
            SetCheckBox(wmi.makeYear.yr2016, chk2016);
            SetCheckBox(wmi.makeYear.yr2017, chk2017);
            SetCheckBox(wmi.makeYear.yr2018, chk2018);
            SetCheckBox(wmi.makeYear.yr2019, chk2019);
            SetCheckBox(wmi.makeYear.yr2020, chk2020);
            SetCheckBox(wmi.makeYear.yr2021, chk2021);
            SetCheckBox(wmi.makeYear.yr2022, chk2022);
            SetCheckBox(wmi.makeYear.yr2023, chk2023);
            SetCheckBox(wmi.makeYear.yr2024, chk2024);
        }

        /// <summary>
        /// Validation comes first, so nothing is written for rejected input, and the years are
        /// copied in only after it passes. SaveWMI takes the record by ref, and this.wmi is
        /// published only on success. Returns false for invalid input or a failed save.
        /// </summary>
        bool SaveInfo()
        {
            // CheckValidData may show messages and ask questions. It returns true only when every
            // check passes or the user accepted the cross-make duplicate.
            if (CheckValidData())
            {
                PopWMIYears();
                // pub.err receives any save error by reference. A false result leaves pub.cWMI.wmi
                // unchanged.
                if (pub.cWMI.SaveWMI(ref this.wmi, pub.vehCnn.cnn, false, ref pub.err))
                {
                    // Published only after SaveWMI reports success, with the record as SaveWMI
                    // left it through the ref parameter.
                    pub.cWMI.wmi = this.wmi;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Year is the stored code, not a calendar year. Example: SetCheckBox(2, chk2000) makes
        /// chk2000 indeterminate.
        /// </summary>
        void SetCheckBox(int Year, CheckBox chk)
        {
            // Any value other than 0, 1 or 2 leaves the box in its current state.
            switch (Year)
            {
                case 0:
                    chk.CheckState = CheckState.Unchecked;
                    break;

                case 1:
                    chk.CheckState = CheckState.Checked;
                    break;

                case 2:
                    chk.CheckState = CheckState.Indeterminate;
                    break;
            }
        }

        /// <summary>
        /// This runs on every keystroke and on the programmatic set in PopFields.
        /// </summary>
        private void tbWMI_TextChanged(object sender, System.EventArgs e)
        {
            // Keeps wmi.WMI matching the box, which is uppercase and at most three characters.
            // CheckDupWMI reads wmi.WMI, not the box, and the stored code is not trimmed.
            wmi.WMI = this.tbWMI.Text;
            // Any text change counts as an edit, even one that restores the original text.
            btSave.Enabled = true;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The controls below are created and wired in InitializeComponent. The forty year boxes
        /// are three-state there, which ConvertTristate and SetCheckBox rely on.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// btSave is the form's AcceptButton, so Enter triggers btSave_Click while the button is
        /// enabled. Its Enabled state is the dirty flag.
        /// </summary>
        private System.Windows.Forms.Button btSave;
        /// <summary>
        /// btClose has DialogResult Cancel and is the CancelButton. Clicking it or pressing Escape
        /// closes through FormClosing with a Cancel result.
        /// </summary>
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.GroupBox gbYears;
        /// <summary>
        /// The year box fields are declared in an interleaved order. Only their names tie each box
        /// to its year.
        /// </summary>
        private System.Windows.Forms.CheckBox chk2024;
        private System.Windows.Forms.CheckBox chk1985;
        private System.Windows.Forms.CheckBox chk1986;
        private System.Windows.Forms.CheckBox chk2023;
        private System.Windows.Forms.CheckBox chk1987;
        private System.Windows.Forms.CheckBox chk2022;
        private System.Windows.Forms.CheckBox chk1988;
        private System.Windows.Forms.CheckBox chk2021;
        private System.Windows.Forms.CheckBox chk1989;
        private System.Windows.Forms.CheckBox chk2020;
        private System.Windows.Forms.CheckBox chk1990;
        private System.Windows.Forms.CheckBox chk2019;
        private System.Windows.Forms.CheckBox chk1991;
        private System.Windows.Forms.CheckBox chk2018;
        private System.Windows.Forms.CheckBox chk1992;
        private System.Windows.Forms.CheckBox chk2017;
        private System.Windows.Forms.CheckBox chk1993;
        private System.Windows.Forms.CheckBox chk2016;
        private System.Windows.Forms.CheckBox chk1994;
        private System.Windows.Forms.CheckBox chk2015;
        private System.Windows.Forms.CheckBox chk1995;
        private System.Windows.Forms.CheckBox chk2014;
        private System.Windows.Forms.CheckBox chk1996;
        private System.Windows.Forms.CheckBox chk2013;
        private System.Windows.Forms.CheckBox chk1997;
        private System.Windows.Forms.CheckBox chk2012;
        private System.Windows.Forms.CheckBox chk1998;
        private System.Windows.Forms.CheckBox chk2011;
        private System.Windows.Forms.CheckBox chk1999;
        private System.Windows.Forms.CheckBox chk2010;
        private System.Windows.Forms.CheckBox chk2000;
        private System.Windows.Forms.CheckBox chk2009;
        private System.Windows.Forms.CheckBox chk2001;
        private System.Windows.Forms.CheckBox chk2008;
        private System.Windows.Forms.CheckBox chk2002;
        private System.Windows.Forms.CheckBox chk2007;
        private System.Windows.Forms.CheckBox chk2003;
        private System.Windows.Forms.CheckBox chk2006;
        private System.Windows.Forms.CheckBox chk2004;
        private System.Windows.Forms.CheckBox chk2005;
        /// <summary>
        /// tbWMI uppercases typed input and accepts at most three characters.
        /// </summary>
        private System.Windows.Forms.TextBox tbWMI;
        private System.Windows.Forms.Label lblWMI;
        private System.Windows.Forms.Label lblMake;
        /// <summary>
        /// cbMake and cbCountry are DropDownList combos. The user can only pick listed items, and
        /// no free text can be typed.
        /// </summary>
        private System.Windows.Forms.ComboBox cbMake;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.CheckBox chkTruck;
        private System.Windows.Forms.CheckBox chkCar;
        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Only the components container is disposed here. The controls are disposed by the base
        /// Form through its Controls collection.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Layout is suspended while the controls are built and resumed at the end. No control
        /// value set here raises the form's handlers, because the year boxes start unchecked and
        /// the text boxes empty. Tab order inside the years group runs down each column, from 1985
        /// to 2024.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fWMIEdit));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.chkTruck = new System.Windows.Forms.CheckBox();
            this.chkCar = new System.Windows.Forms.CheckBox();
            this.gbYears = new System.Windows.Forms.GroupBox();
            this.chk2024 = new System.Windows.Forms.CheckBox();
            this.chk1985 = new System.Windows.Forms.CheckBox();
            this.chk1986 = new System.Windows.Forms.CheckBox();
            this.chk2023 = new System.Windows.Forms.CheckBox();
            this.chk1987 = new System.Windows.Forms.CheckBox();
            this.chk2022 = new System.Windows.Forms.CheckBox();
            this.chk1988 = new System.Windows.Forms.CheckBox();
            this.chk2021 = new System.Windows.Forms.CheckBox();
            this.chk1989 = new System.Windows.Forms.CheckBox();
            this.chk2020 = new System.Windows.Forms.CheckBox();
            this.chk1990 = new System.Windows.Forms.CheckBox();
            this.chk2019 = new System.Windows.Forms.CheckBox();
            this.chk1991 = new System.Windows.Forms.CheckBox();
            this.chk2018 = new System.Windows.Forms.CheckBox();
            this.chk1992 = new System.Windows.Forms.CheckBox();
            this.chk2017 = new System.Windows.Forms.CheckBox();
            this.chk1993 = new System.Windows.Forms.CheckBox();
            this.chk2016 = new System.Windows.Forms.CheckBox();
            this.chk1994 = new System.Windows.Forms.CheckBox();
            this.chk2015 = new System.Windows.Forms.CheckBox();
            this.chk1995 = new System.Windows.Forms.CheckBox();
            this.chk2014 = new System.Windows.Forms.CheckBox();
            this.chk1996 = new System.Windows.Forms.CheckBox();
            this.chk2013 = new System.Windows.Forms.CheckBox();
            this.chk1997 = new System.Windows.Forms.CheckBox();
            this.chk2012 = new System.Windows.Forms.CheckBox();
            this.chk1998 = new System.Windows.Forms.CheckBox();
            this.chk2011 = new System.Windows.Forms.CheckBox();
            this.chk1999 = new System.Windows.Forms.CheckBox();
            this.chk2010 = new System.Windows.Forms.CheckBox();
            this.chk2000 = new System.Windows.Forms.CheckBox();
            this.chk2009 = new System.Windows.Forms.CheckBox();
            this.chk2001 = new System.Windows.Forms.CheckBox();
            this.chk2008 = new System.Windows.Forms.CheckBox();
            this.chk2002 = new System.Windows.Forms.CheckBox();
            this.chk2007 = new System.Windows.Forms.CheckBox();
            this.chk2003 = new System.Windows.Forms.CheckBox();
            this.chk2006 = new System.Windows.Forms.CheckBox();
            this.chk2004 = new System.Windows.Forms.CheckBox();
            this.chk2005 = new System.Windows.Forms.CheckBox();
            this.tbWMI = new System.Windows.Forms.TextBox();
            this.lblWMI = new System.Windows.Forms.Label();
            this.lblMake = new System.Windows.Forms.Label();
            this.cbMake = new System.Windows.Forms.ComboBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.gbYears.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.gbMain);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(650, 307);
            this.pnlMain.TabIndex = 0;
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.chkTruck);
            this.gbMain.Controls.Add(this.chkCar);
            this.gbMain.Controls.Add(this.gbYears);
            this.gbMain.Controls.Add(this.tbWMI);
            this.gbMain.Controls.Add(this.lblWMI);
            this.gbMain.Controls.Add(this.lblMake);
            this.gbMain.Controls.Add(this.cbMake);
            this.gbMain.Controls.Add(this.lblCountry);
            this.gbMain.Controls.Add(this.cbCountry);
            this.gbMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gbMain.Location = new System.Drawing.Point(10, 10);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(630, 270);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            // 
            // chkTruck
            // 
            this.chkTruck.AutoSize = true;
            this.chkTruck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTruck.Location = new System.Drawing.Point(202, 65);
            this.chkTruck.Name = "chkTruck";
            this.chkTruck.Size = new System.Drawing.Size(61, 20);
            this.chkTruck.TabIndex = 3;
            this.chkTruck.Text = "Truck";
            this.chkTruck.UseVisualStyleBackColor = true;
            this.chkTruck.CheckedChanged += new System.EventHandler(this.chkTruck_CheckedChanged);
            // 
            // chkCar
            // 
            this.chkCar.AutoSize = true;
            this.chkCar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCar.Location = new System.Drawing.Point(152, 65);
            this.chkCar.Name = "chkCar";
            this.chkCar.Size = new System.Drawing.Size(48, 20);
            this.chkCar.TabIndex = 2;
            this.chkCar.Text = "Car";
            this.chkCar.UseVisualStyleBackColor = true;
            this.chkCar.CheckedChanged += new System.EventHandler(this.chkCar_CheckedChanged);
            // 
            // gbYears
            // 
            this.gbYears.Controls.Add(this.chk2024);
            this.gbYears.Controls.Add(this.chk1985);
            this.gbYears.Controls.Add(this.chk1986);
            this.gbYears.Controls.Add(this.chk2023);
            this.gbYears.Controls.Add(this.chk1987);
            this.gbYears.Controls.Add(this.chk2022);
            this.gbYears.Controls.Add(this.chk1988);
            this.gbYears.Controls.Add(this.chk2021);
            this.gbYears.Controls.Add(this.chk1989);
            this.gbYears.Controls.Add(this.chk2020);
            this.gbYears.Controls.Add(this.chk1990);
            this.gbYears.Controls.Add(this.chk2019);
            this.gbYears.Controls.Add(this.chk1991);
            this.gbYears.Controls.Add(this.chk2018);
            this.gbYears.Controls.Add(this.chk1992);
            this.gbYears.Controls.Add(this.chk2017);
            this.gbYears.Controls.Add(this.chk1993);
            this.gbYears.Controls.Add(this.chk2016);
            this.gbYears.Controls.Add(this.chk1994);
            this.gbYears.Controls.Add(this.chk2015);
            this.gbYears.Controls.Add(this.chk1995);
            this.gbYears.Controls.Add(this.chk2014);
            this.gbYears.Controls.Add(this.chk1996);
            this.gbYears.Controls.Add(this.chk2013);
            this.gbYears.Controls.Add(this.chk1997);
            this.gbYears.Controls.Add(this.chk2012);
            this.gbYears.Controls.Add(this.chk1998);
            this.gbYears.Controls.Add(this.chk2011);
            this.gbYears.Controls.Add(this.chk1999);
            this.gbYears.Controls.Add(this.chk2010);
            this.gbYears.Controls.Add(this.chk2000);
            this.gbYears.Controls.Add(this.chk2009);
            this.gbYears.Controls.Add(this.chk2001);
            this.gbYears.Controls.Add(this.chk2008);
            this.gbYears.Controls.Add(this.chk2002);
            this.gbYears.Controls.Add(this.chk2007);
            this.gbYears.Controls.Add(this.chk2003);
            this.gbYears.Controls.Add(this.chk2006);
            this.gbYears.Controls.Add(this.chk2004);
            this.gbYears.Controls.Add(this.chk2005);
            this.gbYears.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbYears.Location = new System.Drawing.Point(330, 10);
            this.gbYears.Name = "gbYears";
            this.gbYears.Size = new System.Drawing.Size(290, 240);
            this.gbYears.TabIndex = 8;
            this.gbYears.TabStop = false;
            this.gbYears.Text = "Years";
            // 
            // chk2024
            // 
            this.chk2024.AutoSize = true;
            this.chk2024.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2024.Location = new System.Drawing.Point(225, 205);
            this.chk2024.Name = "chk2024";
            this.chk2024.Size = new System.Drawing.Size(55, 20);
            this.chk2024.TabIndex = 39;
            this.chk2024.Text = "2024";
            this.chk2024.ThreeState = true;
            this.chk2024.UseVisualStyleBackColor = true;
            this.chk2024.CheckedChanged += new System.EventHandler(this.chk2024_CheckedChanged);
            // 
            // chk1985
            // 
            this.chk1985.AutoSize = true;
            this.chk1985.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1985.Location = new System.Drawing.Point(15, 25);
            this.chk1985.Name = "chk1985";
            this.chk1985.Size = new System.Drawing.Size(55, 20);
            this.chk1985.TabIndex = 0;
            this.chk1985.Text = "1985";
            this.chk1985.ThreeState = true;
            this.chk1985.UseVisualStyleBackColor = true;
            this.chk1985.CheckedChanged += new System.EventHandler(this.chk1985_CheckedChanged);
            // 
            // chk1986
            // 
            this.chk1986.AutoSize = true;
            this.chk1986.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1986.Location = new System.Drawing.Point(15, 45);
            this.chk1986.Name = "chk1986";
            this.chk1986.Size = new System.Drawing.Size(55, 20);
            this.chk1986.TabIndex = 1;
            this.chk1986.Text = "1986";
            this.chk1986.ThreeState = true;
            this.chk1986.UseVisualStyleBackColor = true;
            this.chk1986.CheckedChanged += new System.EventHandler(this.chk1986_CheckedChanged);
            // 
            // chk2023
            // 
            this.chk2023.AutoSize = true;
            this.chk2023.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2023.Location = new System.Drawing.Point(225, 185);
            this.chk2023.Name = "chk2023";
            this.chk2023.Size = new System.Drawing.Size(55, 20);
            this.chk2023.TabIndex = 38;
            this.chk2023.Text = "2023";
            this.chk2023.ThreeState = true;
            this.chk2023.UseVisualStyleBackColor = true;
            this.chk2023.CheckedChanged += new System.EventHandler(this.chk2023_CheckedChanged);
            // 
            // chk1987
            // 
            this.chk1987.AutoSize = true;
            this.chk1987.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1987.Location = new System.Drawing.Point(15, 65);
            this.chk1987.Name = "chk1987";
            this.chk1987.Size = new System.Drawing.Size(55, 20);
            this.chk1987.TabIndex = 2;
            this.chk1987.Text = "1987";
            this.chk1987.ThreeState = true;
            this.chk1987.UseVisualStyleBackColor = true;
            this.chk1987.CheckedChanged += new System.EventHandler(this.chk1987_CheckedChanged);
            // 
            // chk2022
            // 
            this.chk2022.AutoSize = true;
            this.chk2022.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2022.Location = new System.Drawing.Point(225, 165);
            this.chk2022.Name = "chk2022";
            this.chk2022.Size = new System.Drawing.Size(55, 20);
            this.chk2022.TabIndex = 37;
            this.chk2022.Text = "2022";
            this.chk2022.ThreeState = true;
            this.chk2022.UseVisualStyleBackColor = true;
            this.chk2022.CheckedChanged += new System.EventHandler(this.chk2022_CheckedChanged);
            // 
            // chk1988
            // 
            this.chk1988.AutoSize = true;
            this.chk1988.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1988.Location = new System.Drawing.Point(15, 85);
            this.chk1988.Name = "chk1988";
            this.chk1988.Size = new System.Drawing.Size(55, 20);
            this.chk1988.TabIndex = 3;
            this.chk1988.Text = "1988";
            this.chk1988.ThreeState = true;
            this.chk1988.UseVisualStyleBackColor = true;
            this.chk1988.CheckedChanged += new System.EventHandler(this.chk1988_CheckedChanged);
            // 
            // chk2021
            // 
            this.chk2021.AutoSize = true;
            this.chk2021.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2021.Location = new System.Drawing.Point(225, 145);
            this.chk2021.Name = "chk2021";
            this.chk2021.Size = new System.Drawing.Size(55, 20);
            this.chk2021.TabIndex = 36;
            this.chk2021.Text = "2021";
            this.chk2021.ThreeState = true;
            this.chk2021.UseVisualStyleBackColor = true;
            this.chk2021.CheckedChanged += new System.EventHandler(this.chk2021_CheckedChanged);
            // 
            // chk1989
            // 
            this.chk1989.AutoSize = true;
            this.chk1989.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1989.Location = new System.Drawing.Point(15, 105);
            this.chk1989.Name = "chk1989";
            this.chk1989.Size = new System.Drawing.Size(55, 20);
            this.chk1989.TabIndex = 4;
            this.chk1989.Text = "1989";
            this.chk1989.ThreeState = true;
            this.chk1989.UseVisualStyleBackColor = true;
            this.chk1989.CheckedChanged += new System.EventHandler(this.chk1989_CheckedChanged);
            // 
            // chk2020
            // 
            this.chk2020.AutoSize = true;
            this.chk2020.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2020.Location = new System.Drawing.Point(225, 125);
            this.chk2020.Name = "chk2020";
            this.chk2020.Size = new System.Drawing.Size(55, 20);
            this.chk2020.TabIndex = 35;
            this.chk2020.Text = "2020";
            this.chk2020.ThreeState = true;
            this.chk2020.UseVisualStyleBackColor = true;
            this.chk2020.CheckedChanged += new System.EventHandler(this.chk2020_CheckedChanged);
            // 
            // chk1990
            // 
            this.chk1990.AutoSize = true;
            this.chk1990.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1990.Location = new System.Drawing.Point(15, 125);
            this.chk1990.Name = "chk1990";
            this.chk1990.Size = new System.Drawing.Size(55, 20);
            this.chk1990.TabIndex = 5;
            this.chk1990.Text = "1990";
            this.chk1990.ThreeState = true;
            this.chk1990.UseVisualStyleBackColor = true;
            this.chk1990.CheckedChanged += new System.EventHandler(this.chk1990_CheckedChanged);
            // 
            // chk2019
            // 
            this.chk2019.AutoSize = true;
            this.chk2019.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2019.Location = new System.Drawing.Point(225, 105);
            this.chk2019.Name = "chk2019";
            this.chk2019.Size = new System.Drawing.Size(55, 20);
            this.chk2019.TabIndex = 34;
            this.chk2019.Text = "2019";
            this.chk2019.ThreeState = true;
            this.chk2019.UseVisualStyleBackColor = true;
            this.chk2019.CheckedChanged += new System.EventHandler(this.chk2019_CheckedChanged);
            // 
            // chk1991
            // 
            this.chk1991.AutoSize = true;
            this.chk1991.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1991.Location = new System.Drawing.Point(15, 145);
            this.chk1991.Name = "chk1991";
            this.chk1991.Size = new System.Drawing.Size(55, 20);
            this.chk1991.TabIndex = 6;
            this.chk1991.Text = "1991";
            this.chk1991.ThreeState = true;
            this.chk1991.UseVisualStyleBackColor = true;
            this.chk1991.CheckedChanged += new System.EventHandler(this.chk1991_CheckedChanged);
            // 
            // chk2018
            // 
            this.chk2018.AutoSize = true;
            this.chk2018.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2018.Location = new System.Drawing.Point(225, 85);
            this.chk2018.Name = "chk2018";
            this.chk2018.Size = new System.Drawing.Size(55, 20);
            this.chk2018.TabIndex = 33;
            this.chk2018.Text = "2018";
            this.chk2018.ThreeState = true;
            this.chk2018.UseVisualStyleBackColor = true;
            this.chk2018.CheckedChanged += new System.EventHandler(this.chk2018_CheckedChanged);
            // 
            // chk1992
            // 
            this.chk1992.AutoSize = true;
            this.chk1992.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1992.Location = new System.Drawing.Point(15, 165);
            this.chk1992.Name = "chk1992";
            this.chk1992.Size = new System.Drawing.Size(55, 20);
            this.chk1992.TabIndex = 7;
            this.chk1992.Text = "1992";
            this.chk1992.ThreeState = true;
            this.chk1992.UseVisualStyleBackColor = true;
            this.chk1992.CheckedChanged += new System.EventHandler(this.chk1992_CheckedChanged);
            // 
            // chk2017
            // 
            this.chk2017.AutoSize = true;
            this.chk2017.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2017.Location = new System.Drawing.Point(225, 65);
            this.chk2017.Name = "chk2017";
            this.chk2017.Size = new System.Drawing.Size(55, 20);
            this.chk2017.TabIndex = 32;
            this.chk2017.Text = "2017";
            this.chk2017.ThreeState = true;
            this.chk2017.UseVisualStyleBackColor = true;
            this.chk2017.CheckedChanged += new System.EventHandler(this.chk2017_CheckedChanged);
            // 
            // chk1993
            // 
            this.chk1993.AutoSize = true;
            this.chk1993.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1993.Location = new System.Drawing.Point(15, 185);
            this.chk1993.Name = "chk1993";
            this.chk1993.Size = new System.Drawing.Size(55, 20);
            this.chk1993.TabIndex = 8;
            this.chk1993.Text = "1993";
            this.chk1993.ThreeState = true;
            this.chk1993.UseVisualStyleBackColor = true;
            this.chk1993.CheckedChanged += new System.EventHandler(this.chk1993_CheckedChanged);
            // 
            // chk2016
            // 
            this.chk2016.AutoSize = true;
            this.chk2016.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2016.Location = new System.Drawing.Point(225, 45);
            this.chk2016.Name = "chk2016";
            this.chk2016.Size = new System.Drawing.Size(55, 20);
            this.chk2016.TabIndex = 31;
            this.chk2016.Text = "2016";
            this.chk2016.ThreeState = true;
            this.chk2016.UseVisualStyleBackColor = true;
            this.chk2016.CheckedChanged += new System.EventHandler(this.chk2016_CheckedChanged);
            // 
            // chk1994
            // 
            this.chk1994.AutoSize = true;
            this.chk1994.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1994.Location = new System.Drawing.Point(15, 205);
            this.chk1994.Name = "chk1994";
            this.chk1994.Size = new System.Drawing.Size(55, 20);
            this.chk1994.TabIndex = 9;
            this.chk1994.Text = "1994";
            this.chk1994.ThreeState = true;
            this.chk1994.UseVisualStyleBackColor = true;
            this.chk1994.CheckedChanged += new System.EventHandler(this.chk1994_CheckedChanged);
            // 
            // chk2015
            // 
            this.chk2015.AutoSize = true;
            this.chk2015.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2015.Location = new System.Drawing.Point(225, 25);
            this.chk2015.Name = "chk2015";
            this.chk2015.Size = new System.Drawing.Size(55, 20);
            this.chk2015.TabIndex = 30;
            this.chk2015.Text = "2015";
            this.chk2015.ThreeState = true;
            this.chk2015.UseVisualStyleBackColor = true;
            this.chk2015.CheckedChanged += new System.EventHandler(this.chk2015_CheckedChanged);
            // 
            // chk1995
            // 
            this.chk1995.AutoSize = true;
            this.chk1995.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1995.Location = new System.Drawing.Point(85, 25);
            this.chk1995.Name = "chk1995";
            this.chk1995.Size = new System.Drawing.Size(55, 20);
            this.chk1995.TabIndex = 10;
            this.chk1995.Text = "1995";
            this.chk1995.ThreeState = true;
            this.chk1995.UseVisualStyleBackColor = true;
            this.chk1995.CheckedChanged += new System.EventHandler(this.chk1995_CheckedChanged);
            // 
            // chk2014
            // 
            this.chk2014.AutoSize = true;
            this.chk2014.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2014.Location = new System.Drawing.Point(155, 205);
            this.chk2014.Name = "chk2014";
            this.chk2014.Size = new System.Drawing.Size(55, 20);
            this.chk2014.TabIndex = 29;
            this.chk2014.Text = "2014";
            this.chk2014.ThreeState = true;
            this.chk2014.UseVisualStyleBackColor = true;
            this.chk2014.CheckedChanged += new System.EventHandler(this.chk2014_CheckedChanged);
            // 
            // chk1996
            // 
            this.chk1996.AutoSize = true;
            this.chk1996.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1996.Location = new System.Drawing.Point(85, 45);
            this.chk1996.Name = "chk1996";
            this.chk1996.Size = new System.Drawing.Size(55, 20);
            this.chk1996.TabIndex = 11;
            this.chk1996.Text = "1996";
            this.chk1996.ThreeState = true;
            this.chk1996.UseVisualStyleBackColor = true;
            this.chk1996.CheckedChanged += new System.EventHandler(this.chk1996_CheckedChanged);
            // 
            // chk2013
            // 
            this.chk2013.AutoSize = true;
            this.chk2013.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2013.Location = new System.Drawing.Point(155, 185);
            this.chk2013.Name = "chk2013";
            this.chk2013.Size = new System.Drawing.Size(55, 20);
            this.chk2013.TabIndex = 28;
            this.chk2013.Text = "2013";
            this.chk2013.ThreeState = true;
            this.chk2013.UseVisualStyleBackColor = true;
            this.chk2013.CheckedChanged += new System.EventHandler(this.chk2013_CheckedChanged);
            // 
            // chk1997
            // 
            this.chk1997.AutoSize = true;
            this.chk1997.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1997.Location = new System.Drawing.Point(85, 65);
            this.chk1997.Name = "chk1997";
            this.chk1997.Size = new System.Drawing.Size(55, 20);
            this.chk1997.TabIndex = 12;
            this.chk1997.Text = "1997";
            this.chk1997.ThreeState = true;
            this.chk1997.UseVisualStyleBackColor = true;
            this.chk1997.CheckedChanged += new System.EventHandler(this.chk1997_CheckedChanged);
            // 
            // chk2012
            // 
            this.chk2012.AutoSize = true;
            this.chk2012.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2012.Location = new System.Drawing.Point(155, 165);
            this.chk2012.Name = "chk2012";
            this.chk2012.Size = new System.Drawing.Size(55, 20);
            this.chk2012.TabIndex = 27;
            this.chk2012.Text = "2012";
            this.chk2012.ThreeState = true;
            this.chk2012.UseVisualStyleBackColor = true;
            this.chk2012.CheckedChanged += new System.EventHandler(this.chk2012_CheckedChanged);
            // 
            // chk1998
            // 
            this.chk1998.AutoSize = true;
            this.chk1998.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1998.Location = new System.Drawing.Point(85, 85);
            this.chk1998.Name = "chk1998";
            this.chk1998.Size = new System.Drawing.Size(55, 20);
            this.chk1998.TabIndex = 13;
            this.chk1998.Text = "1998";
            this.chk1998.ThreeState = true;
            this.chk1998.UseVisualStyleBackColor = true;
            this.chk1998.CheckedChanged += new System.EventHandler(this.chk1998_CheckedChanged);
            // 
            // chk2011
            // 
            this.chk2011.AutoSize = true;
            this.chk2011.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2011.Location = new System.Drawing.Point(155, 145);
            this.chk2011.Name = "chk2011";
            this.chk2011.Size = new System.Drawing.Size(55, 20);
            this.chk2011.TabIndex = 26;
            this.chk2011.Text = "2011";
            this.chk2011.ThreeState = true;
            this.chk2011.UseVisualStyleBackColor = true;
            this.chk2011.CheckedChanged += new System.EventHandler(this.chk2011_CheckedChanged);
            // 
            // chk1999
            // 
            this.chk1999.AutoSize = true;
            this.chk1999.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1999.Location = new System.Drawing.Point(85, 105);
            this.chk1999.Name = "chk1999";
            this.chk1999.Size = new System.Drawing.Size(55, 20);
            this.chk1999.TabIndex = 14;
            this.chk1999.Text = "1999";
            this.chk1999.ThreeState = true;
            this.chk1999.UseVisualStyleBackColor = true;
            this.chk1999.CheckedChanged += new System.EventHandler(this.chk1999_CheckedChanged);
            // 
            // chk2010
            // 
            this.chk2010.AutoSize = true;
            this.chk2010.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2010.Location = new System.Drawing.Point(155, 125);
            this.chk2010.Name = "chk2010";
            this.chk2010.Size = new System.Drawing.Size(55, 20);
            this.chk2010.TabIndex = 25;
            this.chk2010.Text = "2010";
            this.chk2010.ThreeState = true;
            this.chk2010.UseVisualStyleBackColor = true;
            this.chk2010.CheckedChanged += new System.EventHandler(this.chk2010_CheckedChanged);
            // 
            // chk2000
            // 
            this.chk2000.AutoSize = true;
            this.chk2000.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2000.Location = new System.Drawing.Point(85, 125);
            this.chk2000.Name = "chk2000";
            this.chk2000.Size = new System.Drawing.Size(55, 20);
            this.chk2000.TabIndex = 15;
            this.chk2000.Text = "2000";
            this.chk2000.ThreeState = true;
            this.chk2000.UseVisualStyleBackColor = true;
            this.chk2000.CheckedChanged += new System.EventHandler(this.chk2000_CheckedChanged);
            // 
            // chk2009
            // 
            this.chk2009.AutoSize = true;
            this.chk2009.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2009.Location = new System.Drawing.Point(155, 105);
            this.chk2009.Name = "chk2009";
            this.chk2009.Size = new System.Drawing.Size(55, 20);
            this.chk2009.TabIndex = 24;
            this.chk2009.Text = "2009";
            this.chk2009.ThreeState = true;
            this.chk2009.UseVisualStyleBackColor = true;
            this.chk2009.CheckedChanged += new System.EventHandler(this.chk2009_CheckedChanged);
            // 
            // chk2001
            // 
            this.chk2001.AutoSize = true;
            this.chk2001.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2001.Location = new System.Drawing.Point(85, 145);
            this.chk2001.Name = "chk2001";
            this.chk2001.Size = new System.Drawing.Size(55, 20);
            this.chk2001.TabIndex = 16;
            this.chk2001.Text = "2001";
            this.chk2001.ThreeState = true;
            this.chk2001.UseVisualStyleBackColor = true;
            this.chk2001.CheckedChanged += new System.EventHandler(this.chk2001_CheckedChanged);
            // 
            // chk2008
            // 
            this.chk2008.AutoSize = true;
            this.chk2008.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2008.Location = new System.Drawing.Point(155, 85);
            this.chk2008.Name = "chk2008";
            this.chk2008.Size = new System.Drawing.Size(55, 20);
            this.chk2008.TabIndex = 23;
            this.chk2008.Text = "2008";
            this.chk2008.ThreeState = true;
            this.chk2008.UseVisualStyleBackColor = true;
            this.chk2008.CheckedChanged += new System.EventHandler(this.chk2008_CheckedChanged);
            // 
            // chk2002
            // 
            this.chk2002.AutoSize = true;
            this.chk2002.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2002.Location = new System.Drawing.Point(85, 165);
            this.chk2002.Name = "chk2002";
            this.chk2002.Size = new System.Drawing.Size(55, 20);
            this.chk2002.TabIndex = 17;
            this.chk2002.Text = "2002";
            this.chk2002.ThreeState = true;
            this.chk2002.UseVisualStyleBackColor = true;
            this.chk2002.CheckedChanged += new System.EventHandler(this.chk2002_CheckedChanged);
            // 
            // chk2007
            // 
            this.chk2007.AutoSize = true;
            this.chk2007.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2007.Location = new System.Drawing.Point(155, 65);
            this.chk2007.Name = "chk2007";
            this.chk2007.Size = new System.Drawing.Size(55, 20);
            this.chk2007.TabIndex = 22;
            this.chk2007.Text = "2007";
            this.chk2007.ThreeState = true;
            this.chk2007.UseVisualStyleBackColor = true;
            this.chk2007.CheckedChanged += new System.EventHandler(this.chk2007_CheckedChanged);
            // 
            // chk2003
            // 
            this.chk2003.AutoSize = true;
            this.chk2003.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2003.Location = new System.Drawing.Point(85, 185);
            this.chk2003.Name = "chk2003";
            this.chk2003.Size = new System.Drawing.Size(55, 20);
            this.chk2003.TabIndex = 18;
            this.chk2003.Text = "2003";
            this.chk2003.ThreeState = true;
            this.chk2003.UseVisualStyleBackColor = true;
            this.chk2003.CheckedChanged += new System.EventHandler(this.chk2003_CheckedChanged);
            // 
            // chk2006
            // 
            this.chk2006.AutoSize = true;
            this.chk2006.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2006.Location = new System.Drawing.Point(155, 45);
            this.chk2006.Name = "chk2006";
            this.chk2006.Size = new System.Drawing.Size(55, 20);
            this.chk2006.TabIndex = 21;
            this.chk2006.Text = "2006";
            this.chk2006.ThreeState = true;
            this.chk2006.UseVisualStyleBackColor = true;
            this.chk2006.CheckedChanged += new System.EventHandler(this.chk2006_CheckedChanged);
            // 
            // chk2004
            // 
            this.chk2004.AutoSize = true;
            this.chk2004.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2004.Location = new System.Drawing.Point(85, 205);
            this.chk2004.Name = "chk2004";
            this.chk2004.Size = new System.Drawing.Size(55, 20);
            this.chk2004.TabIndex = 19;
            this.chk2004.Text = "2004";
            this.chk2004.ThreeState = true;
            this.chk2004.UseVisualStyleBackColor = true;
            this.chk2004.CheckedChanged += new System.EventHandler(this.chk2004_CheckedChanged);
            // 
            // chk2005
            // 
            this.chk2005.AutoSize = true;
            this.chk2005.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2005.Location = new System.Drawing.Point(155, 25);
            this.chk2005.Name = "chk2005";
            this.chk2005.Size = new System.Drawing.Size(55, 20);
            this.chk2005.TabIndex = 20;
            this.chk2005.Text = "2005";
            this.chk2005.ThreeState = true;
            this.chk2005.UseVisualStyleBackColor = true;
            this.chk2005.CheckedChanged += new System.EventHandler(this.chk2005_CheckedChanged);
            // 
            // tbWMI
            // 
            this.tbWMI.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWMI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbWMI.Location = new System.Drawing.Point(80, 60);
            this.tbWMI.MaxLength = 3;
            this.tbWMI.Name = "tbWMI";
            this.tbWMI.Size = new System.Drawing.Size(60, 26);
            this.tbWMI.TabIndex = 1;
            this.tbWMI.TextChanged += new System.EventHandler(this.tbWMI_TextChanged);
            // 
            // lblWMI
            // 
            this.lblWMI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWMI.Location = new System.Drawing.Point(8, 62);
            this.lblWMI.Name = "lblWMI";
            this.lblWMI.Size = new System.Drawing.Size(67, 20);
            this.lblWMI.TabIndex = 0;
            this.lblWMI.Text = "WMI";
            this.lblWMI.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMake
            // 
            this.lblMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMake.Location = new System.Drawing.Point(8, 104);
            this.lblMake.Name = "lblMake";
            this.lblMake.Size = new System.Drawing.Size(67, 20);
            this.lblMake.TabIndex = 4;
            this.lblMake.Text = "Make";
            this.lblMake.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbMake
            // 
            this.cbMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMake.FormattingEnabled = true;
            this.cbMake.Location = new System.Drawing.Point(80, 100);
            this.cbMake.Name = "cbMake";
            this.cbMake.Size = new System.Drawing.Size(186, 28);
            this.cbMake.TabIndex = 5;
            this.cbMake.SelectedIndexChanged += new System.EventHandler(this.cbMake_SelectedIndexChanged);
            this.cbMake.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMake_KeyDown);
            // 
            // lblCountry
            // 
            this.lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.Location = new System.Drawing.Point(8, 144);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(67, 20);
            this.lblCountry.TabIndex = 6;
            this.lblCountry.Text = "Country";
            this.lblCountry.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbCountry
            // 
            this.cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.Location = new System.Drawing.Point(80, 140);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(239, 28);
            this.cbCountry.TabIndex = 7;
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            this.cbCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCountry_KeyDown);
            // 
            // btSave
            // 
            this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSave.ForeColor = System.Drawing.Color.Blue;
            this.btSave.Image = ((System.Drawing.Image)(global::talvitia.dll.Properties.Resources.save32));
            this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSave.Location = new System.Drawing.Point(655, 5);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 1;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(655, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            // 
            // fWMIEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(740, 307);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fWMIEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit WMI";
            this.Activated += new System.EventHandler(this.fWMIEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fWMIEdit_FormClosing);
            this.Load += new System.EventHandler(this.fWMIEdit_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.gbYears.ResumeLayout(false);
            this.gbYears.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
