/*
 * Shows the WMI rows of one make in a grid. From there the user can switch make, search or filter,
 * add, open or delete a record, and write the grid's Car, Truck and yearly status cells back to
 * the database. PopGrid fills the DataSet and DataView through pub.cWMI.PopWMIDGV and binds the
 * view to dgv. FormatGrid then names and sizes the columns, and SetGridFormat colours the status
 * cells. Cell clicks, searches, Open and Delete keep the shared pub.cWMI.wmi pointed at the chosen
 * row, and FindRecord reads it to select that row again after a reload. FindRecord relies on the
 * view keeping a two-column sort ending in [ID].
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace talvitia.dll
{
    /// <summary>
    /// Lists the WMI rows of one make. The selected record is shared with other forms through
    /// pub.cWMI.wmi.
    /// </summary>
    public class fWMISel : Form
    {
        /// <summary>
        /// InitializeComponent creates these controls and wires their events. dgv and tbSearch are
        /// internal, so other code in the assembly can reach them.
        /// </summary>
        private LinkLabel llDelete;
        private LinkLabel llAdd;
        internal DataGridView dgv;
        private PictureBox pbSearch;
        internal TextBox tbSearch;
        private Button btOpen;
        private Button btClose;
        private Panel pnlTop;
        private Panel pnlRight;
        private Panel pnlBottom;
        private CheckBox chkFilter;
        private ComboBox cbMake;
        private Label lblMake;
        private LinkLabel llSave;
        private LinkLabel llClear;
        private Label lbl2;
        private Label lbl1;
        private Label lbl2Color;
        private Label lbl1Color;
        private Label lbl0;

        cCountry.Countries[] arrCountry = null;
        /// <summary>
        /// Loaded once in fWMISel_Load. It fills cbMake and converts between make names and IDs in
        /// both directions: GetMakeFromID in Load and FindRecord, and GetMakeFromName when the
        /// combo changes.
        /// </summary>
        jalrivo.dll.cMake.Makes[] arrMake = null;

        /// <summary>
        /// Both are passed by ref to PopWMIDGV, which fills them. dv is the grid's data source, and
        /// the search helpers, FindRecord and the header sort all work on it.
        /// </summary>
        DataSet ds = new DataSet();
        DataView dv = new DataView();

        /// <summary>
        /// skip, Del and iLen are passed by ref to the shared search helpers and must persist
        /// between keystrokes.
        /// </summary>
        bool skip = false;
        bool Del = false;
        /// <summary>
        /// tbSearch_TextChanged only updates the selection and the shared record while this is
        /// false. In the code shown it is never set to true.
        /// </summary>
        bool fromEdit = false;
        int iLen = 0;

        /// <summary>
        /// The make whose rows are listed. The constructor sets it, cbMake_SelectedIndexChanged
        /// replaces it, and it goes to PopGrid and to fWMIEdit when a record is added.
        /// </summary>
        int MakeID = 0;

        private IContainer components = null;

        // Constructors ***************************************************************************
        public fWMISel(int ID)
        {
            // The constructor only stores the make ID. All data loading waits for fWMISel_Load,
            // after the controls exist.
            InitializeComponent();
            MakeID = ID;
        }

        // DataGridView ***************************************************************************
        private void PopGrid(int MakeID)
        {
            // Old columns are dropped so that the columns generated from the new view replace them
            // before FormatGrid looks them up by name. The current cell is left first: Mono's Clear
            // empties the rows before it leaves that cell, and reading it then throws.
            dgv.CurrentCell = null;
            dgv.Columns.Clear();

            // ds and dv come back refilled for this make, so any filter or sort left on the old
            // view does not survive a reload.
            pub.cWMI.PopWMIDGV(MakeID, ref ds, ref dv, pub.vehCnn.cnn);
            // FindRecord searches this view with two keys, so the sort must keep two columns in
            // this order.
            dv.Sort = "[WMI],[ID]";

            dgv.DataSource = dv;
            // Runs after DataSource is set, because the grid's columns exist only once it is
            // bound.
            pub.sdr_forms.SetSortedColumn(dgv, dv);

            // An empty result disables the grid, so clicks cannot select a row.
            if (dv.Table.Rows.Count != 0) { dgv.Enabled = true; }
            else { dgv.Enabled = false; }

            // FormatGrid looks columns up by name, so it must follow the binding that creates
            // them.
            FormatGrid();
            // Mono leaves the current cell on the hidden ID column and draws its edit box over the first visible cell.
            if (dgv.Rows.Count != 0) { dgv.CurrentCell = dgv.Rows[0].Cells["Make"]; }
            // Repopulating clears the selection, so Open and Delete are disabled until a row is
            // picked again.
            SetButtons(false);

            // In FullRowSelect mode, setting CurrentCell above also selects that row. Clearing the
            // selection last leaves the grid with nothing chosen, which matches the disabled
            // buttons.
            dgv.ClearSelection();
        }
        private void FormatGrid()
        {
            // The shared grid style is applied first. The per-column settings below then adjust
            // individual columns on top of it.
            pub.sdr_forms.GetDataGridViewStyle(dgv, 10);
            // Hidden columns are still read by name. WMIID is read by clicks, Open, Delete and
            // Save. MakeID and CountryID are read by dgv_CellClick. ID is the second sort key used
            // by FindRecord.
            dgv.Columns["ID"].Visible = false;
            dgv.Columns["WMIID"].Visible = false;
            dgv.Columns["MakeID"].Visible = false;
            dgv.Columns["CountryID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "Make", Properties.Resources.sMake, true, true, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "WMI", Properties.Resources.sWMI, true, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Car", Properties.Resources.sCar, false, true, false, 50, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Truck", Properties.Resources.sTruck, false, true, false, 50, 1, null);
            // Freezing Truck keeps it and every column to its left in view while the year columns
            // scroll sideways.
            dgv.Columns["Truck"].Frozen = true;
            // Each yr column named here must exist in the view from PopWMIDGV and must also be
            // copied in llSave_LinkClicked. Adding a year means changing both places.
            pub.sdr_forms.SetDGVColumn(dgv, "yr1985", "1985", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1986", "1986", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1987", "1987", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1988", "1988", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1989", "1989", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1990", "1990", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1991", "1991", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1992", "1992", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1993", "1993", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1994", "1994", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1995", "1995", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1996", "1996", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1997", "1997", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1998", "1998", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr1999", "1999", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2000", "2000", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2001", "2001", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2002", "2002", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2003", "2003", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2004", "2004", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2005", "2005", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2006", "2006", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2007", "2007", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2008", "2008", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2009", "2009", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2010", "2010", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2011", "2011", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2012", "2012", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2013", "2013", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2014", "2014", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2015", "2015", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2016", "2016", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2017", "2017", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2018", "2018", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2019", "2019", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2020", "2020", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2021", "2021", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2022", "2022", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2023", "2023", false, true, false, 40, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "yr2024", "2024", false, true, false, 40, 1, null);

            // Formatting ends with colouring, so every caller of FormatGrid also refreshes the
            // status swatches.
            SetGridFormat();
        }
        private void SetGridFormat()
        {
            // Runs after every reload, sort and keystroke, because those change which rows are
            // shown.
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                // Every cell of every row is checked, hidden columns included, and the match is on
                // the cell's text. Any cell that reads exactly 1 or 2 is coloured, whatever its
                // column. For example, a yr1990 value of 1 becomes a green-on-green cell. This
                // method only ever sets colours and never removes them.
                for (int j = 0; j <= dgv.Rows[i].Cells.Count - 1; j++)
                {
                    // Status 1 and 2 get the same fore and back colour. This hides the digit and
                    // turns the cell into a swatch that matches the lbl1Color and lbl2Color
                    // legend. A 0 stays as plain text ("0 = None"). Bound null cells hold DBNull,
                    // whose ToString is empty, so they are left uncoloured.
                    if (dgv.Rows[i].Cells[j].Value.ToString() == "1")
                    {
                        dgv.Rows[i].Cells[j].Style.BackColor = Color.Green;
                        dgv.Rows[i].Cells[j].Style.ForeColor = Color.Green;
                    }
                    if (dgv.Rows[i].Cells[j].Value.ToString() == "2")
                    {
                        dgv.Rows[i].Cells[j].Style.BackColor = Color.Gray;
                        dgv.Rows[i].Cells[j].Style.ForeColor = Color.Gray;
                    }
                }
            }
        }

        // Control Events *************************************************************************
        private void fWMISel_Load(object sender, EventArgs e)
        {
            // The make array must be loaded before the combo is filled and before PopGrid. The
            // combo's SelectedIndexChanged handler and FindRecord both look makes up in it.
            pub.sdr_forms.SetLabelHeights(this);
            arrCountry = pub.cCountry.GetCountryArray(pub.vehCnn.cnn, false, ref pub.err);
            arrMake = pub.cMake.GetMakeArray("", true, false, false, false, pub.vehCnn.cnn, false, ref pub.err);

            pub.cMake.PopMakeCombo(cbMake, arrMake);
            // Reloads the shared current record when one is already set, so later key lookups use
            // stored values.
            if (pub.cWMI.wmi.WMIID != 0) { pub.cWMI.wmi = pub.cWMI.GetWMI(pub.cWMI.wmi.WMIID, pub.vehCnn.cnn, false, ref pub.err); }
            PopGrid(MakeID);

            // Setting Text on a DropDownList combo selects the matching item. This can raise
            // cbMake_SelectedIndexChanged, which reloads the grid for the make found by that name.
            cbMake.Text = pub.cMake.GetMakeFromID(arrMake, MakeID).Make;

            // Setting the combo text may have reloaded the grid, so the selection is cleared once
            // more at the very end of loading.
            dgv.ClearSelection();
        }
        private void fWMISel_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Runs after the form has closed, whether through btClose, the Escape key (btClose is
            // the CancelButton) or the window's close box.
            base.Dispose();
            // Clearing the shared reference makes the next request create a new instance rather
            // than reuse this disposed form.
            pub.fWMISel = null;

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        // Control Events *************************************************************************
        private void llClear_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the selection raises cbMake_SelectedIndexChanged, which reloads the grid.
            cbMake.SelectedIndex = -1;
        }
        private void llDelete_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Needs a selected row, because SelectedRows[0] throws when there is none. SetButtons
            // keeps this link disabled until a row is picked.
            pub.cWMI.wmi.WMIID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["WMIID"].Value);
            // Reloads the record so the confirmation shows the stored WMI code.
            pub.cWMI.wmi = pub.cWMI.GetWMI(pub.cWMI.wmi.WMIID, pub.vehCnn.cnn, false, ref pub.err);

            // Button2 makes No the default, so pressing Enter does not delete.
            if (pub.sdr_forms.avMessageBox(this, Properties.Resources.msgDelete + pub.cWMI.wmi.WMI.ToUpper() + "'?",
                        Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                // Runs only when the user answers Yes. The ID deleted is the one reloaded above.
                // PopGrid then rebuilds the view without that row and disables Open and Delete
                // again.
                pub.cWMI.DeleteWMI(pub.cWMI.wmi.WMIID, pub.vehCnn.cnn, false, ref pub.err);
                PopGrid(MakeID);
                dgv.ClearSelection();
                // Focus returns to the search box, ready for the next lookup.
                tbSearch.Focus();
            }
        }
        private void llAdd_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // A blank record replaces the shared current one. Passing MakeID ties the new record
            // to the make being shown, while btOpen_Click passes 0 for an existing record.
            pub.cWMI.wmi = new cWMI.WMIs();
            fWMIEdit f = new fWMIEdit(pub.cWMI.wmi, MakeID);

            // Only an OK result reloads the grid. A cancelled edit leaves the view and selection
            // as they were.
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                PopGrid(MakeID);
                // Reselects the row using pub.cWMI.wmi, so it relies on that object holding the
                // edited record's values.
                FindRecord();
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            f.Dispose();
            f = null;
        }
        private void llSave_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            bool OpenCnn = false;

            try
            {
                // The same flag goes to OpenCnn and CloseCnn. The finally block closes the
                // connection even when a row fails.
                pub.sdr_sql.OpenCnn(pub.vehCnn.cnn, ref OpenCnn, false);

                jalrivo.dll.cMake make = new jalrivo.dll.cMake();
                // Every row is saved, changed or not. Each record is first re-read from the
                // database, so only the flag and year fields come from the grid. If one row fails,
                // the loop stops, and rows already saved are not undone here.
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    // dgv.Rows holds only the rows currently in the view. With the filter on, only
                    // the rows that match the search text are saved. Each record is re-read by its
                    // hidden WMIID through the connection opened above.
                    cWMI.WMIs wmi = pub.cWMI.GetWMI(Convert.ToInt32(dgv.Rows[i].Cells["WMIID"].Value), pub.vehCnn.cnn, false, ref pub.err);
                    // Convert.ToBoolean and Convert.ToInt32 throw on DBNull, so an empty cell ends
                    // the loop through the catch below.
                    wmi.Car = Convert.ToBoolean(dgv.Rows[dgv.Rows[i].Index].Cells["Car"].Value);
                    wmi.Truck = Convert.ToBoolean(dgv.Rows[dgv.Rows[i].Index].Cells["Truck"].Value);
                    wmi.makeYear.yr1985 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1985"].Value);
                    wmi.makeYear.yr1986 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1986"].Value);
                    wmi.makeYear.yr1987 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1987"].Value);
                    wmi.makeYear.yr1988 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1988"].Value);
                    wmi.makeYear.yr1989 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1989"].Value);
                    wmi.makeYear.yr1990 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1990"].Value);
                    wmi.makeYear.yr1991 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1991"].Value);
                    wmi.makeYear.yr1992 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1992"].Value);
                    wmi.makeYear.yr1993 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1993"].Value);
                    wmi.makeYear.yr1994 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1994"].Value);
                    wmi.makeYear.yr1995 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1995"].Value);
                    wmi.makeYear.yr1996 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1996"].Value);
                    wmi.makeYear.yr1997 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1997"].Value);
                    wmi.makeYear.yr1998 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1998"].Value);
                    wmi.makeYear.yr1999 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1999"].Value);
                    wmi.makeYear.yr2000 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2000"].Value);
                    wmi.makeYear.yr2001 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2001"].Value);
                    wmi.makeYear.yr2002 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2002"].Value);
                    wmi.makeYear.yr2003 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2003"].Value);
                    wmi.makeYear.yr2004 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2004"].Value);
                    wmi.makeYear.yr2005 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2005"].Value);
                    wmi.makeYear.yr2006 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2006"].Value);
                    wmi.makeYear.yr2007 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2007"].Value);
                    wmi.makeYear.yr2008 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2008"].Value);
                    wmi.makeYear.yr2009 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2009"].Value);
                    wmi.makeYear.yr2010 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2010"].Value);
                    wmi.makeYear.yr2011 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2011"].Value);
                    wmi.makeYear.yr2012 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2012"].Value);
                    wmi.makeYear.yr2013 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2013"].Value);
                    wmi.makeYear.yr2014 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2014"].Value);
                    wmi.makeYear.yr2015 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2015"].Value);
                    wmi.makeYear.yr2016 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2016"].Value);
                    wmi.makeYear.yr2017 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2017"].Value);
                    wmi.makeYear.yr2018 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2018"].Value);
                    wmi.makeYear.yr2019 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2019"].Value);
                    wmi.makeYear.yr2020 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2020"].Value);
                    wmi.makeYear.yr2021 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2021"].Value);
                    wmi.makeYear.yr2022 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2022"].Value);
                    wmi.makeYear.yr2023 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2023"].Value);
                    wmi.makeYear.yr2024 = Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2024"].Value);

                    // The record goes by ref, and any failure is reported through pub.err or an
                    // exception. An exception ends the loop at this row.
                    pub.cWMI.SaveWMI(ref wmi, pub.vehCnn.cnn, false, ref pub.err);
                }
            }
            catch (Exception ex)
            {
                // The error is passed to the shared trap, with the form's ToString text and this
                // method's name as context.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, false, ref pub.err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(pub.vehCnn.cnn, ref OpenCnn, false);
            }
            // The grid is reloaded even after an error, so it shows what is actually stored.
            PopGrid(MakeID);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which disposes the form and clears pub.fWMISel.
            this.Close();
        }
        private void btOpen_Click(object sender, EventArgs e)
        {
            // Needs a selected row, the same as Delete. SetButtons(true) is the only thing that
            // enables this button.
            pub.cWMI.wmi.WMIID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["WMIID"].Value);
            pub.cWMI.wmi = pub.cWMI.GetWMI(pub.cWMI.wmi.WMIID, pub.vehCnn.cnn, false, ref pub.err);

            fWMIEdit f = new fWMIEdit(pub.cWMI.wmi, 0);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // After an OK edit, the grid is rebuilt and the edited record is found again
                // through pub.cWMI.wmi.
                PopGrid(MakeID);
                FindRecord();
            }

            f.Dispose();
            f = null;
        }
        private void cbMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The make is looked up by display text, so make names in arrMake need to be unique.
            MakeID = pub.cMake.GetMakeFromName(arrMake, cbMake.Text).MakeID;
            // PopGrid resets the columns, the selection and the buttons for the new make.
            PopGrid(MakeID);
        }
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which is handled by dgv_ColumnHeaderMouseClick.
            if (e.RowIndex == -1) { return; }
            // The hidden columns of the clicked row are copied into the shared record. GetWMI
            // below then replaces the whole object with the stored record for that WMIID.
            pub.cWMI.wmi.WMIID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["WMIID"].Value);
            pub.cWMI.wmi.MakeID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["MakeID"].Value);
            pub.cWMI.wmi.CountryID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["CountryID"].Value);
            pub.cWMI.wmi = pub.cWMI.GetWMI(pub.cWMI.wmi.WMIID, pub.vehCnn.cnn, false, ref pub.err);
            // A real row was clicked, so Open and Delete can now read SelectedRows[0].
            SetButtons(true);
        }
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Refreshes the current record so FindRecord builds its key from stored values.
            pub.cWMI.wmi = pub.cWMI.GetWMI(pub.cWMI.wmi.WMIID, pub.vehCnn.cnn, false, ref pub.err);

            // Only header clicks on column index 1 or 5 reselect the current record. Other header
            // clicks keep whatever sort the grid applied.
            if (e.ColumnIndex == 1 || e.ColumnIndex == 5)
            {
                // The grid's own header sort leaves a one-column sort, and DataView.Find needs
                // exactly one key per sort column. Appending [ID] restores the two-column sort
                // that matches FindRecord's two-element key.
                if (!dv.Sort.EndsWith(",[ID]"))
                {
                    // For example, a one-column sort of [Make] becomes [Make],[ID]. The EndsWith
                    // check stops [ID] from being appended twice on repeated clicks.
                    dv.Sort = dv.Sort + ",[ID]";
                }
                // Selects the current record again in its new sorted position. Focus then moves to
                // the search box with its text selected, so typing replaces it.
                FindRecord();
                tbSearch.Focus();
                tbSearch.Select(0, tbSearch.Text.Length);
                // Sorting reorders the rows, so the swatches are redrawn.
                SetGridFormat();
            }
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // btOpen_Click reads SelectedRows[0], so a double-click with no row selected must stop
            // here.
            if (dgv.SelectedRows.Count == 0) { return; }
            btOpen_Click(sender, e);
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            // skip is reset whenever the search box gains focus.
            skip = false;
        }
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // The helper sets Del by ref. tbSearch_TextChanged passes it on to the search helpers
            // on the change that follows.
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // The search helpers can change skip through ref, so the value from before the search
            // is kept for the checks below.
            bool bCheckFirstChar = skip;

            // With the filter checked, the view is narrowed to matching rows. Otherwise Search
            // looks for a matching row and selects it without hiding the others.
            if (chkFilter.Checked)
            {
                pub.sdr_forms.FilterSearch(dv, dgv, 0, tbSearch, ref iLen, ref Del, ref skip);
            }
            else
            {
                int rIdx = pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            }

            if (bCheckFirstChar == false)
            {
                // With no match or an empty search box, the current record is cleared and Open and
                // Delete are disabled.
                if (dgv.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                {
                    pub.cWMI.wmi.WMIID = 0;
                    SetButtons(false);
                    dgv.ClearSelection();
                }
                else
                {
                    if (fromEdit == false)
                    {
                        // The search may have changed the visible rows, so the columns are
                        // formatted and recoloured again.
                        FormatGrid();
                        // Only WMIID is updated here. The rest of the shared record is not
                        // reloaded, unlike in dgv_CellClick.
                        pub.cWMI.wmi.WMIID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["WMIID"].Value);
                        SetButtons(true);
                    }
                }
            }
            SetGridFormat();
        }

        private void FindRecord()
        {
            // The key has one value per sort column: the sorted column's value first, then the
            // record's ID. It matches a sort such as [WMI],[ID] or [Make],[ID].
            object[] FindValue = new object[2];

            // A key value is built only for the WMI and Make columns.
            switch (dgv.SortedColumn.Name)
            {
                // The sorted WMI column matches the record's WMI code. For Make, the record's
                // MakeID is turned into its display name through arrMake.
                case "WMI": { FindValue[0] = pub.cWMI.wmi.WMI; break; }
                case "Make": { FindValue[0] = pub.cMake.GetMakeFromID(arrMake, pub.cWMI.wmi.MakeID).Make; break; }
            }
            FindValue[1] = pub.cWMI.wmi.WMIID;
            // An empty or missing first key becomes DBNull, so Find can match rows whose sort
            // column is null. Sorted columns other than WMI and Make also end up here.
            if (FindValue[0] == null || FindValue[0].ToString() == "") { FindValue[0] = DBNull.Value; }
            // Find returns the row's position in the view's sorted order, or -1. Because dgv is
            // bound to dv, that position is also the grid row index.
            int rIdx = dv.Find(FindValue);
            if (rIdx > -1)
            {
                FormatGrid();
                dgv.Rows[rIdx].Selected = true;
                // Scrolls so the found row is visible. The helper picks the top row from the total
                // row count and the found index.
                dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, rIdx);
                SetButtons(true);
            }
            else { dgv.ClearSelection(); }
            FindValue = null;
        }
        private void SetButtons(bool Enable)
        {
            // Open and Delete both read SelectedRows[0], so they are always enabled and disabled
            // together.
            btOpen.Enabled = Enable;
            llDelete.Enabled = Enable;
        }

        // Designer *******************************************************************************
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the events. chkFilter starts checked, so typing filters by
        /// default. dgv has MultiSelect off and FullRowSelect on, so SelectedRows holds at most one
        /// row. cbMake is a DropDownList, so its text always matches a listed make or is empty.
        /// btClose is both the CancelButton and a Cancel result, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fWMISel));
            this.llDelete = new LinkLabel();
            this.llAdd = new LinkLabel();
            this.dgv = new DataGridView();
            this.pbSearch = new PictureBox();
            this.tbSearch = new TextBox();
            this.btOpen = new Button();
            this.btClose = new Button();
            this.pnlTop = new Panel();
            this.lbl2 = new Label();
            this.lbl1 = new Label();
            this.lbl2Color = new Label();
            this.lbl1Color = new Label();
            this.lbl0 = new Label();
            this.llClear = new LinkLabel();
            this.llSave = new LinkLabel();
            this.cbMake = new ComboBox();
            this.lblMake = new Label();
            this.chkFilter = new CheckBox();
            this.pnlRight = new Panel();
            this.pnlBottom = new Panel();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            ((ISupportInitialize)(this.pbSearch)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // llDelete
            //
            this.llDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.llDelete.Image = Properties.Resources.delete16;
            this.llDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.llDelete.Location = new Point(75, 4);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new Size(66, 16);
            this.llDelete.TabIndex = 1;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete";
            this.llDelete.TextAlign = ContentAlignment.MiddleRight;
            this.llDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            //
            // llAdd
            //
            this.llAdd.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.llAdd.Image = Properties.Resources.add16;
            this.llAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.llAdd.Location = new Point(10, 4);
            this.llAdd.Name = "llAdd";
            this.llAdd.Size = new Size(52, 16);
            this.llAdd.TabIndex = 0;
            this.llAdd.TabStop = true;
            this.llAdd.Text = "Add";
            this.llAdd.TextAlign = ContentAlignment.MiddleRight;
            this.llAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llAdd_LinkClicked);
            //
            // dgv
            //
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new Point(0, 35);
            this.dgv.Margin = new Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(894, 501);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 2;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.DoubleClick += new EventHandler(this.dgv_DoubleClick);
            //
            // pbSearch
            //
            this.pbSearch.Image = Properties.Resources.search16;
            this.pbSearch.Location = new Point(7, 7);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new Size(16, 16);
            this.pbSearch.TabIndex = 2;
            this.pbSearch.TabStop = false;
            //
            // tbSearch
            //
            this.tbSearch.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Location = new Point(25, 5);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.ShortcutsEnabled = false;
            this.tbSearch.Size = new Size(250, 22);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.Enter += new EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new KeyEventHandler(this.tbSearch_KeyDown);
            //
            // btOpen
            //
            this.btOpen.Cursor = Cursors.Hand;
            this.btOpen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btOpen.ForeColor = SystemColors.ControlText;
            this.btOpen.Image = Properties.Resources.edit32;
            this.btOpen.ImageAlign = ContentAlignment.TopCenter;
            this.btOpen.Location = new Point(5, 5);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new Size(80, 60);
            this.btOpen.TabIndex = 0;
            this.btOpen.Text = "&Open";
            this.btOpen.TextAlign = ContentAlignment.BottomCenter;
            this.btOpen.Click += new EventHandler(this.btOpen_Click);
            //
            // btClose
            //
            this.btClose.Cursor = Cursors.Hand;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = ContentAlignment.TopCenter;
            this.btClose.Location = new Point(5, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            this.btClose.Click += new EventHandler(this.btClose_Click);
            //
            // pnlTop
            //
            this.pnlTop.BackColor = SystemColors.ControlLight;
            this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.lbl2);
            this.pnlTop.Controls.Add(this.lbl1);
            this.pnlTop.Controls.Add(this.lbl2Color);
            this.pnlTop.Controls.Add(this.lbl1Color);
            this.pnlTop.Controls.Add(this.lbl0);
            this.pnlTop.Controls.Add(this.llClear);
            this.pnlTop.Controls.Add(this.llSave);
            this.pnlTop.Controls.Add(this.cbMake);
            this.pnlTop.Controls.Add(this.lblMake);
            this.pnlTop.Controls.Add(this.chkFilter);
            this.pnlTop.Controls.Add(this.tbSearch);
            this.pnlTop.Controls.Add(this.pbSearch);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(984, 35);
            this.pnlTop.TabIndex = 1;
            //
            // lbl2
            //
            this.lbl2.AutoSize = true;
            this.lbl2.Location = new Point(943, 10);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new Size(30, 13);
            this.lbl2.TabIndex = 10;
            this.lbl2.Text = "= No";
            //
            // lbl1
            //
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new Point(875, 10);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new Size(34, 13);
            this.lbl1.TabIndex = 8;
            this.lbl1.Text = "= Yes";
            //
            // lbl2Color
            //
            this.lbl2Color.BackColor = Color.Gray;
            this.lbl2Color.Location = new Point(920, 6);
            this.lbl2Color.Name = "lbl2Color";
            this.lbl2Color.Size = new Size(20, 20);
            this.lbl2Color.TabIndex = 9;
            //
            // lbl1Color
            //
            this.lbl1Color.BackColor = Color.Green;
            this.lbl1Color.Location = new Point(852, 6);
            this.lbl1Color.Name = "lbl1Color";
            this.lbl1Color.Size = new Size(20, 20);
            this.lbl1Color.TabIndex = 7;
            //
            // lbl0
            //
            this.lbl0.AutoSize = true;
            this.lbl0.Location = new Point(790, 10);
            this.lbl0.Name = "lbl0";
            this.lbl0.Size = new Size(51, 13);
            this.lbl0.TabIndex = 6;
            this.lbl0.Text = "0 = None";
            //
            // llClear
            //
            this.llClear.AutoSize = true;
            this.llClear.Location = new Point(598, 9);
            this.llClear.Name = "llClear";
            this.llClear.Size = new Size(31, 13);
            this.llClear.TabIndex = 4;
            this.llClear.TabStop = true;
            this.llClear.Text = "Clear";
            this.llClear.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llClear_LinkClicked);
            //
            // llSave
            //
            this.llSave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.llSave.Image = Properties.Resources.save16;
            this.llSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.llSave.Location = new Point(672, 7);
            this.llSave.Name = "llSave";
            this.llSave.Size = new Size(85, 16);
            this.llSave.TabIndex = 5;
            this.llSave.TabStop = true;
            this.llSave.Text = "Save Grid";
            this.llSave.TextAlign = ContentAlignment.MiddleRight;
            this.llSave.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llSave_LinkClicked);
            //
            // cbMake
            //
            this.cbMake.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMake.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbMake.FormattingEnabled = true;
            this.cbMake.Location = new Point(412, 4);
            this.cbMake.MaxLength = 30;
            this.cbMake.Name = "cbMake";
            this.cbMake.Size = new Size(180, 24);
            this.cbMake.TabIndex = 3;
            this.cbMake.SelectedIndexChanged += new EventHandler(this.cbMake_SelectedIndexChanged);
            //
            // lblMake
            //
            this.lblMake.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMake.ForeColor = Color.Blue;
            this.lblMake.Location = new Point(355, 8);
            this.lblMake.Name = "lblMake";
            this.lblMake.Size = new Size(52, 16);
            this.lblMake.TabIndex = 2;
            this.lblMake.Text = "Make";
            this.lblMake.TextAlign = ContentAlignment.TopRight;
            //
            // chkFilter
            //
            this.chkFilter.AutoSize = true;
            this.chkFilter.Checked = true;
            this.chkFilter.CheckState = CheckState.Checked;
            this.chkFilter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkFilter.ForeColor = SystemColors.ControlText;
            this.chkFilter.Location = new Point(279, 4);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new Size(48, 17);
            this.chkFilter.TabIndex = 1;
            this.chkFilter.TabStop = false;
            this.chkFilter.Text = "&Filter";
            //
            // pnlRight
            //
            this.pnlRight.Controls.Add(this.btOpen);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.Location = new Point(894, 35);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(90, 501);
            this.pnlRight.TabIndex = 0;
            //
            // pnlBottom
            //
            this.pnlBottom.BackColor = SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llDelete);
            this.pnlBottom.Controls.Add(this.llAdd);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 536);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(984, 25);
            this.pnlBottom.TabIndex = 3;
            //
            // fWMISel
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fWMISel";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select WMI";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosed += new FormClosedEventHandler(this.fWMISel_FormClosed);
            this.Load += new EventHandler(this.fWMISel_Load);
            ((ISupportInitialize)(this.dgv)).EndInit();
            ((ISupportInitialize)(this.pbSearch)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
