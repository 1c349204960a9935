/*
 * Shows one month's goals for every open store in an editable grid, and lets the user save or
 * print them. Load reads the goals, keeps the chosen month's, and adds a blank entry for each open
 * store that has none. It then builds the columns and fills the grid. Row i of the grid is always
 * goals[i]. Each typed number goes straight into its goal by reflection, with FIELDS mapping a
 * column to a field. Saving checks every cell, saves the new stores' entries first, then saves all
 * of them and refills the grid. Closing with unsaved changes asks first.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// The monthly goals of every open store for one month (Statistics' month): a row per store, a
    /// column per goal in the order the goals print shows them (percents in whole percent). A store
    /// without a row that month gets one when saved. Under the grid, the month's sales goal.
    /// </summary>
    public partial class fGoals : Form
    {
        #region Data

        /// <summary>
        /// Written under the temp path and mailed from there when the user asks for email.
        /// </summary>
        private const string PRINT_DOC = "MonthlyGoals.pdf";
        // The goal fields, by their MonthlyGoals names, which the columns carry as their names.
        private static readonly string[] FIELDS = { "Sales", "CarCount", "AvgTicket", "HoursCount", "HrsPerRO", "EstOverhead", "SpiffsCount",
            "ELR", "ATR", "LP", "NetGP", "GPLabor", "GPParts", "GPSublet", "GPFluids", "GPTires", "MiscPartsPercent", "HazWastePercent", "DiscountPercent" };
        /// <summary>
        /// One entry per grid row, in the same order, so a row index is also an index into this
        /// array.
        /// </summary>
        private cGoals.MonthlyGoals[] goals = null;
        private DateTime dt;
        /// <summary>
        /// Passed to GetOneMonthGoals and CalcMonthTotals apart from dt, whose year only appears in
        /// the title.
        /// </summary>
        private int Yr = 1;
        /// <summary>
        /// Set while PopGrid fills the grid, so filling isn't taken for typing.
        /// </summary>
        private bool skip = false;

        #endregion

        /// <summary>
        /// Month supplies the month number and the title; Year is kept on its own.
        /// </summary>
        public fGoals(DateTime Month, int Year)
        {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            dt = Month;
            Yr = Year;
        }

        #region Form events

        private void fGoals_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            Text = Resources.statsGoals + " - " + dt.ToString("MMMM - yyyy");
            cGoals.MonthlyGoals[] arrGoals = pub.cGoals.GetMonthlyGoals(pub.CID, -1, pub.arrCoAll, true, pub.rwCnn.cnn, false, ref pub.err);
            // A null result becomes an empty array, so the resize below can still add every open
            // store.
            goals = pub.cGoals.GetOneMonthGoals(pub.arrCoAll, arrGoals, dt.Month, Yr) ?? new cGoals.MonthlyGoals[0];
            foreach (cCompany.Company co in pub.arrCoAll)
            {
                // Only open stores with no entry get one. Its ID stays 0, which SaveInfo reads as
                // not yet saved.
                if (!co.Closed && Array.FindIndex(goals, g => g.co.CompanyID == co.CompanyID) < 0)
                {
                    Array.Resize(ref goals, goals.Length + 1);
                    goals[goals.Length - 1] = new cGoals.MonthlyGoals { CID = pub.CID, co = co, MonthID = dt.Month, Year = (byte)Yr };
                }
            }
            // Columns come before PopGrid and SetToolTips because both index columns 2 onward.
            // Save is disabled last, so a freshly opened form doesn't ask to save on close.
            SetUpColumns();
            PopGrid();
            btSave.Enabled = false;
            SetToolTips();
        }

        private void fGoals_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes closes only if the save succeeds; No closes without saving; Cancel or any other
            // answer keeps the form open.
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Handled at form level so F1 opens help whichever control has focus. Returning true ends
        /// the key's handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, Resources.goalsHP);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Buttons

        private void btSave_Click(object sender, EventArgs e)
        {
            if (SaveInfo())
            {
                btSave.Enabled = false;
            }
        }

        /// <summary>
        /// Prints the goals shown (every row).
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            string file = pub.app.TmpPath + PRINT_DOC;
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Resources.statsGoals, dt.ToString("MMMM - yyyy"), pub.ReportCoString, true, true, file,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
            // Prints the goals array rather than the grid, so edits not yet saved print too. pds
            // goes by ref, and its Email flag is read afterwards.
            pub.pStats.PrintMonthlyGoals(goals, ref pds, false, ref pub.err);
            if (pds.Email)
            {
                pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, file, es, Resources.sRepairWriter + " - " + pds.title, pds.description);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Grid

        /// <summary>
        /// A typed number goes into the store's goals, and the month's sales goal is summed again.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 and 1 hold the read-only store name and ID.
            if (skip || e.RowIndex < 0 || e.ColumnIndex < 2)
            {
                return;
            }
            // NumberStyles.Any with the current culture accepts text such as "$1,200" as 1200.
            // Text that fails leaves the goal as it was, but Save is still enabled and SaveInfo
            // rejects the cell later.
            if (decimal.TryParse(Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), NumberStyles.Any, null, out decimal d))
            {
                // The field is set on a boxed copy that is then stored back, so the change
                // survives if MonthlyGoals is a value type. Column 9 maps to FIELDS[7], "ELR".
                object g = goals[e.RowIndex];
                System.Reflection.FieldInfo field = typeof(cGoals.MonthlyGoals).GetField(FIELDS[e.ColumnIndex - 2]);
                // ChangeType converts the decimal to the field's type. A whole-number field gets
                // Convert's rounding, halves to even, so 2.5 becomes 2.
                field.SetValue(g, Convert.ChangeType(d, field.FieldType));
                goals[e.RowIndex] = (cGoals.MonthlyGoals)g;
            }
            // "c0" shows a currency value with no decimals, e.g. 125000 as $125,000 under a US
            // culture.
            tbSalesGoal.Text = pub.cGoals.CalcMonthTotals(goals, Yr, dt.Month).ToString("c0");
            btSave.Enabled = true;
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #endregion

        #region Procedures

        private void PopGrid()
        {
            skip = true;
            dgv.Rows.Clear();
            // Each row is the store name, the ID, then the fields in FIELDS order. This is the
            // layout SetUpColumns builds.
            foreach (cGoals.MonthlyGoals g in goals)
            {
                object[] row = new object[FIELDS.Length + 2];
                row[0] = g.co.StoreName;
                row[1] = g.ID;
                for (int c = 0; c < FIELDS.Length; c++)
                {
                    // GetField finds a public field by its exact name, so every FIELDS entry must
                    // match a MonthlyGoals field.
                    row[c + 2] = Convert.ToString(typeof(cGoals.MonthlyGoals).GetField(FIELDS[c]).GetValue(g));
                }
                dgv.Rows.Add(row);
            }
            tbSalesGoal.Text = pub.cGoals.CalcMonthTotals(goals, Yr, dt.Month).ToString("c0");
            dgv.ClearSelection();
            skip = false;
        }

        /// <summary>
        /// Every cell must hold a number: the first that doesn't is named and nothing is saved. A
        /// store new to the month is added first, which gives it its ID.
        /// </summary>
        private bool SaveInfo()
        {
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            // Commits a cell still being edited, so it is validated below and its value reaches
            // goals through CellValueChanged.
            dgv.EndEdit();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                for (int c = 2; c < dgv.ColumnCount; c++)
                {
                    // An empty cell fails too, so every goal needs a number before anything is
                    // saved.
                    if (!decimal.TryParse(Convert.ToString(r.Cells[c].Value), NumberStyles.Any, null, out _))
                    {
                        // The message text is the column's title, naming the goal that isn't a
                        // number.
                        pub.sdr_forms.avMessageBox(this, dgv.Columns[c].HeaderText, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                        dgv.CurrentCell = r.Cells[c];
                        return false;
                    }
                }
            }
            // Entries with ID 0 are saved one at a time first; goals[i] goes by ref. Any failure
            // returns at once, before the save of all entries.
            for (int i = 0; i < goals.Length; i++)
            {
                if (goals[i].ID == 0 && !pub.cGoals.SaveMonthlyGoal(pub.CID, goals[i].co.CompanyID, ref goals[i], pub.rwCnn.cnn, false, ref pub.err))
                {
                    return false;
                }
            }
            if (!pub.cGoals.SaveMonthlyGoals(pub.CID, ref goals, pub.rwCnn.cnn, false, ref pub.err))
            {
                return false;
            }
            pub.cGoals.SaveGoals = true;
            // Refilling the grid shows the IDs the new entries got.
            PopGrid();
            if (pub.set.av.EnableSpeech)
            {
                pub.sdr_forms.Speak(Resources.goalsSSMonthlyGoalsSavedSuccess);
            }
            else
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            }
            return true;
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                string[] tips = { ResourcesTT.ttGoalsSales, ResourcesTT.ttGoalsCarCount, ResourcesTT.ttGoalsAvgTicket, ResourcesTT.ttGoalsHrsCount, ResourcesTT.ttGoalsHrsPerRO,
                    ResourcesTT.ttGoalsEstOverhead, ResourcesTT.ttGoalsSpiffs, ResourcesTT.ttGoalsELR, ResourcesTT.ttGoalsATR, ResourcesTT.ttGoalsLP, ResourcesTT.ttGoalsNetGP,
                    ResourcesTT.ttGoalsGPLabor, ResourcesTT.ttGoalsGPParts, ResourcesTT.ttGoalsGPSublet, ResourcesTT.ttGoalsGPFluids, ResourcesTT.ttGoalsGPTires,
                    ResourcesTT.ttGoalsMiscPart, ResourcesTT.ttGoalsHazWaste, ResourcesTT.ttGoalsDisc };
                // The tips follow FIELDS order, starting at column 2.
                for (int c = 0; c < tips.Length; c++)
                {
                    dgv.Columns[c + 2].ToolTipText = tips[c];
                }
                // pub.set.tt is shared, so tips left from another form are removed first.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttGoalsSave);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttGoalsPrint);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttGoalsClose);
            }
        }

        /// <summary>
        /// The store and its goals' ID, then the goals under the titles of the goals print.
        /// </summary>
        private void SetUpColumns()
        {
            // The titles must stay in FIELDS order, since title c heads the column of FIELDS[c].
            string[] titles = { ResourcesPrint.pSales, ResourcesPrint.pCarCount, ResourcesPrint.pAvg + " " + ResourcesPrint.pTicket, ResourcesPrint.pHoursCount,
                ResourcesPrint.pHrsSRO, ResourcesPrint.pOverhead, ResourcesPrint.pSpiffsCount, ResourcesPrint.pELR, ResourcesPrint.pATR, ResourcesPrint.pLP, ResourcesPrint.pNGP,
                ResourcesPrint.pGP + " " + ResourcesPrint.pLabor, ResourcesPrint.pGP + " " + ResourcesPrint.pParts, ResourcesPrint.pGP + " " + ResourcesPrint.pSublet,
                ResourcesPrint.pGP + " " + ResourcesPrint.pFluids, ResourcesPrint.pGP + " " + ResourcesPrint.pTires, ResourcesPrint.pShopP, ResourcesPrint.pHazP, ResourcesPrint.pDiscP };
            dgv.ColumnCount = FIELDS.Length + 2;
            dgv.Columns[0].Name = "StoreName";
            dgv.Columns[0].HeaderText = ResourcesPrint.pStore;
            dgv.Columns[0].Width = 120;
            dgv.Columns[1].Name = "ID";
            dgv.Columns[1].HeaderText = "ID";
            dgv.Columns[1].Width = 40;
            dgv.Columns[0].ReadOnly = dgv.Columns[1].ReadOnly = true;
            for (int c = 0; c < FIELDS.Length; c++)
            {
                dgv.Columns[c + 2].Name = FIELDS[c];
                // Trailing colons and spaces are cut, so "Sales: " becomes "Sales".
                dgv.Columns[c + 2].HeaderText = titles[c].TrimEnd(':', ' ');
                dgv.Columns[c + 2].Width = 70;
                dgv.Columns[c + 2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            // No column sorts, because sorting would break the match between grid row i and
            // goals[i] that editing relies on.
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        #endregion
    }
}
