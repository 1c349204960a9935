/*
 * Shows and edits the labor matrix one price level at a time. On load, the stored matrix for the
 * company is read into `matrix`, the linear factors are copied in from the pricing, and the grid
 * is built as 11 columns: an hour label plus ten tenth columns. Grid edits, imports and the linear
 * dialog change the in-memory matrix or pricing, and the first two enable Save. SaveInfo turns the
 * matrix back into database rows, stores them, and hands the matrix to the local and shared
 * pricing. The `skip` flag stops the combo and cell handlers from acting while the form fills its
 * own controls.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// The labor matrix: for each price level, the charge for every billed time from 0.0 to 20.9
    /// hours (hour rows, tenth columns). It can be imported from a spreadsheet, charted, printed,
    /// and set to the linear form (fLinear).
    /// </summary>
    public partial class fLaborMatrix : Form
    {
        #region Data

        /// <summary>
        /// Replaced by the constructor argument and later by the shared settings after the linear
        /// dialog; it supplies the rates shown and the factors copied into the matrix.
        /// </summary>
        private cPricing.Pricing price = new cPricing.Pricing();
        private cLaborMatrix.LaborMatrix matrix = new cLaborMatrix.LaborMatrix();
        /// <summary>
        /// True while code fills the grid or combo, so the change handlers ignore those updates
        /// instead of writing them back into the matrix.
        /// </summary>
        private bool skip = false;

        #endregion

        public fLaborMatrix(cPricing.Pricing Price)
        {
            InitializeComponent();
            // The row template height is set before any rows exist, because it only applies to
            // rows added later by PopGrid.
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            price = Price;
        }

        #region Form events

        private void fLaborMatrix_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            Text = Resources.lmTitle;
            cLaborMatrix.LaborMatrixDB[] db = pub.cLaborMatrix.GetLaborMatrix(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
            pub.cLaborMatrix.GetLaborMatrixFromDB(pub.CID, pub.co.CompanyID, db, ref matrix);
            SetFactors();
            // Columns must exist before PopGrid, which adds rows of 11 values.
            SetUpColumns();
            skip = true;
            pub.cCust.PopPriceLevelCombo(cbPriceLevel, price);
            // Index 3 falls to the default case of Level(), so the form opens on Retail; `skip`
            // keeps the combo handler from drawing the grid here, and PopGrid runs once just
            // after.
            cbPriceLevel.SelectedIndex = 3;
            skip = false;
            PopGrid();
            // Editing is allowed when the access level needed is not greater than the employee's
            // level, or for an admin. For example, a needed level of 3 with an employee level of 2
            // gives 3 > 2, so editing is off unless the employee is an admin.
            bool edit = !(pub.cSecurity.GetAccessLevel(pub.set.sec, "laborMatrixEdit") > pub.login.emp.AccessLevelID) || pub.login.Admin;
            dgv.ReadOnly = !edit || pub.set.modules.Demo;
            llImport.Enabled = edit && !pub.set.modules.Demo;
            // Filling the grid changed nothing, since `skip` was true during PopGrid, so there is
            // nothing to save yet.
            btSave.Enabled = false;
            SetToolTips();
        }

        private void fLaborMatrix_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btSave.Enabled)
            {
                // Yes saves and stays open if the save fails; Cancel or closing the dialog keeps
                // the form open; No discards the edits.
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
            pub.fLaborMatrix = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                // Returning true marks F1 as handled.
                pub.rw.ShowHelp(pub.app.HelpURLRoot, rw.dll.cRW.HELP_FILE_LABOR_MATRIX, null);
                return true;
            }
            return false;
        }

        #endregion

        #region Buttons and links

        private void btSave_Click(object sender, EventArgs e)
        {
            if (SaveInfo())
            {
                btSave.Enabled = false;
            }
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            string printDoc = pub.app.TmpPath + rw.dll.cRW.PRINT_DOC_LABOR_MATRIX;
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            // The report takes the combo position plus one; for example, Retail at index 3 is
            // passed as 4.
            pub.pMatrix.PrintLaborMatrix(pub.cLaborMatrix.GetLaborMatrixReport(matrix, price, cbPriceLevel.SelectedIndex + 1), ref pds, false, ref pub.err);
            // If the print settings chose email, the document written to the temporary path is
            // sent as a PDF.
            if (pds.Email)
            {
                pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, printDoc, emailSet, pds.title, pds.description);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llChart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fChart f = new fChart(matrix);
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// Reads the matrix from a spreadsheet (every level, 21 hour rows of 10 tenths).
        /// </summary>
        private void llImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                string err = null;
                cLaborMatrix.LaborMatrix m = pub.cLaborMatrix.GetLaborMatrixFromExcel(ofd.FileName, false, ref err);
                // A file that gives an error, or that leaves Level1 without hour rows, is rejected
                // and the current matrix is kept.
                if (err != null || m.Level1.y == null)
                {
                    pub.sdr_forms.avMessageBox(this, Resources.lmWrongFile, Resources.lmTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                }
                else
                {
                    // The import replaces every level at once, so the pricing factors are copied
                    // in again and Save is enabled because nothing is stored yet.
                    matrix = m;
                    SetFactors();
                    PopGrid();
                    btSave.Enabled = true;
                    pub.sdr_forms.avMessageBox(this, Resources.matrixImportSuccess, Resources.lmTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                }
            }
            ofd.Dispose();
        }

        /// <summary>
        /// The linear matrix: a labor rate per level plus a factor for each further hour.
        /// </summary>
        private void llLinear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fLinear f = new fLinear(price);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // After OK, pricing is reloaded from the shared settings and its factors are
                // copied into the matrix again; Save is not enabled by this path.
                price = pub.set.price;
                SetFactors();
                PopGrid();
            }
            f.Dispose();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, rw.dll.cRW.HELP_FILE_LABOR_MATRIX, null);
        }

        #endregion

        #region Grid

        private void cbPriceLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.ComboBoxChanged(cbPriceLevel, skip);
                PopGrid();
            }
        }

        /// <summary>
        /// A typed charge goes into the matrix of the shown level.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the read-only hour label, so only columns 1 to 10 map to charges.
            if (skip || e.RowIndex < 0 || e.ColumnIndex < 1)
            {
                return;
            }
            string s = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (pub.sr.IsNumeric(s))
            {
                // Row is the hour and column minus one is the tenth: row 2, column 6 writes
                // y[2].x[5], the charge for 2.5 hours. Text that is not numeric leaves the matrix
                // unchanged.
                Level().y[e.RowIndex].x[e.ColumnIndex - 1] = Convert.ToSingle(s);
                btSave.Enabled = true;
            }
        }

        /// <summary>
        /// Empty so that bad cell values raise no default error dialog.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #endregion

        #region Procedures

        /// <summary>
        /// The matrix of the level shown in cbPriceLevel (index 0 level 1 … 4 list).
        /// </summary>
        private cLaborMatrix.LaborMatrixY Level()
        {
            // Combo index 3, or -1 with nothing selected, falls to Retail.
            switch (cbPriceLevel.SelectedIndex)
            {
                case 0: return matrix.Level1;
                case 1: return matrix.Level2;
                case 2: return matrix.Level3;
                case 4: return matrix.List;
                default: return matrix.Retail;
            }
        }

        private void PopGrid()
        {
            // `skip` is set so that clearing and adding rows does not reach dgv_CellValueChanged;
            // it is cleared only at the end.
            skip = true;
            dgv.Rows.Clear();
            cLaborMatrix.LaborMatrixY lvl = Level();
            // A level with no hour rows gives an empty grid; each row reads ten tenths, from x[0]
            // to x[9].
            for (int h = 0; lvl.y != null && h <= lvl.y.Length - 1; h++)
            {
                object[] row = new object[11];
                row[0] = h.ToString();
                for (int t = 0; t <= 9; t++)
                {
                    row[t + 1] = lvl.y[h].x[t].ToString("f");
                }
                dgv.Rows.Add(row);
            }
            // The array order matches the combo order used by Level(). Math.Max keeps index -1
            // inside the array.
            decimal[] rates = { price.RateLevel1, price.RateLevel2, price.RateLevel3, price.RateRetail, price.RateList };
            tbLaborRate.Text = rates[Math.Max(0, cbPriceLevel.SelectedIndex)].ToString("c");
            dgv.ClearSelection();
            skip = false;
        }

        /// <summary>
        /// The linear factors are kept with the pricing.
        /// </summary>
        private void SetFactors()
        {
            // Overwrites the five factors held in the matrix with those of the pricing, so a saved
            // or imported matrix carries the pricing's factors.
            matrix.Level1Factor = price.laborMatrix.Level1Factor;
            matrix.Level2Factor = price.laborMatrix.Level2Factor;
            matrix.Level3Factor = price.laborMatrix.Level3Factor;
            matrix.RetailFactor = price.laborMatrix.RetailFactor;
            matrix.ListFactor = price.laborMatrix.ListFactor;
        }

        private bool SaveInfo()
        {
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            // Commits a cell still being edited, so its value reaches the matrix through
            // dgv_CellValueChanged before the matrix is converted into rows.
            dgv.EndEdit();
            cLaborMatrix.LaborMatrixDB[] db = pub.cLaborMatrix.GetLMDBFromLaborMatrix(pub.CID, pub.co.CompanyID, matrix);
            if (pub.cLaborMatrix.SaveLaborMatrix(pub.CID, pub.co.CompanyID, ref db, false, pub.rwCnn.cnn, false, ref pub.err))
            {
                // After a successful store, both the local pricing and the shared settings get
                // this matrix; a failed store returns false and leaves Save enabled.
                price.laborMatrix = matrix;
                pub.set.price.laborMatrix = matrix;
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.matrixLaborSSSavedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
                return true;
            }
            return false;
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip object is shared through `pub.set`, so its earlier tips are cleared
                // before this form's tips are set.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(cbPriceLevel, ResourcesTT.ttLMPriceLevel);
                pub.set.tt.SetToolTip(tbLaborRate, ResourcesTT.ttLMLaborRate);
                pub.set.tt.SetToolTip(dgv, ResourcesTT.ttLMEdit);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttLMSave);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttLMPrint);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttLMClose);
                pub.set.tt.SetToolTip(llChart, ResourcesTT.ttLMChart);
                pub.set.tt.SetToolTip(llImport, ResourcesTT.ttLMImport);
                pub.set.tt.SetToolTip(llLinear, ResourcesTT.ttLMLinear);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }

        private void SetUpColumns()
        {
            // Setting ColumnCount creates 11 plain text columns: the hour label and the ten
            // tenths.
            dgv.ColumnCount = 11;
            dgv.Columns[0].Name = "Hours";
            dgv.Columns[0].HeaderText = Resources.sHrsBilled;
            dgv.Columns[0].ReadOnly = true;
            string[] tenths = { Resources.matrixHrs0, Resources.matrixHrs1, Resources.matrixHrs2, Resources.matrixHrs3, Resources.matrixHrs4,
                Resources.matrixHrs5, Resources.matrixHrs6, Resources.matrixHrs7, Resources.matrixHrs8, Resources.matrixHrs9 };
            for (int t = 0; t <= 9; t++)
            {
                dgv.Columns[t + 1].Name = "Hrs" + t;
                dgv.Columns[t + 1].HeaderText = tenths[t];
                dgv.Columns[t + 1].Width = 60;
                dgv.Columns[t + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Sorting is turned off so the row index always stays equal to the hour that
                // dgv_CellValueChanged writes to.
                dgv.Columns[t + 1].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dgv.Columns[0].Width = 70;
            dgv.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        #endregion
    }
}
