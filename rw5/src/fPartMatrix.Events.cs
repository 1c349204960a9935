/*
 * Shows one markup matrix of a pricing object, either the tire matrix or the part matrix, as ten
 * bands of text boxes with charts beside them, and lets the user edit and save it. The constructor
 * takes the matrix from the pricing object or loads it from the database. Load draws the charts
 * and then fills the boxes through PopFields, which sets skip while it writes. The check boxes
 * report their changes through the shared CheckBoxChanged helper, which is given btSave and skip.
 * SaveInfo checks the bands and writes the matrix and then the whole pricing. Closing with Save
 * still enabled asks first whether to save.
 */
using System;
using System.Windows.Forms;
using rw.dll;

namespace rw5
{
    public partial class fPartMatrix : Form
    {
        #region Data

        /// <summary>
        /// Both starting values are replaced in the constructor: price by the caller's object, and
        /// matrix by the tire or part matrix chosen from it.
        /// </summary>
        private cPricing.Pricing price = new cPricing.Pricing();
        private cPartMatrix.PartMatrix matrix = new cPartMatrix.PartMatrix();
        /// <summary>
        /// true edits the tire matrix, false the part (and fluid) matrix.
        /// </summary>
        private bool Tire = false;
        /// <summary>
        /// access is this form's current level, which llManager can raise. accessEdit is compared
        /// with it in PopFields and btPrint: editing is locked when accessEdit &gt; access, unless
        /// admin is set.
        /// </summary>
        private int access = 0;
        private int accessEdit = 0;
        private bool admin = false;
        /// <summary>
        /// True only while PopFields writes the boxes. It is passed to CheckBoxChanged so those
        /// programmatic check changes can be told apart from the user's.
        /// </summary>
        private bool skip = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Edits the part or, with Tire, the tire markup matrix of Price (read from the database
        /// when Price does not carry it).
        /// </summary>
        public fPartMatrix(cPricing.Pricing Price, bool Tire)
        {
            InitializeComponent();
            price = Price;
            this.Tire = Tire;
            // A null item array means Price carries no rows for this kind, so the matrix is loaded
            // from the database with the same Tire flag.
            matrix = Tire ? price.tireMatrix : price.partMatrix;
            if (matrix.item == null)
            {
                matrix = pub.cPartMatrix.GetPartMatrix(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, Tire, false, ref pub.err);
            }
        }

        #endregion

        #region Form events

        private void fPartMatrix_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            SetUpForm();
            // The charts are set up before the boxes are filled: each box change redraws them.
            PopCharts(false);
            PopFields();
            // Filling the boxes raises their change handlers, so Save is turned off afterwards to
            // make a freshly opened form count as unchanged.
            btSave.Enabled = false;
        }

        private void fPartMatrix_Activated(object sender, EventArgs e)
        {
            SetToolTips();
        }

        private void fPartMatrix_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An enabled Save marks unsaved edits. Yes saves and keeps the form open if the save
            // fails, No closes without saving, and Cancel or any other answer keeps the form open.
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgSave, rw.dll.Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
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
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 opens the help page for the current matrix kind and marks the key as handled.
            if (keyData == Keys.F1)
            {
                llHelp_LinkClicked(null, null);
                return true;
            }
            return false;
        }

        #endregion

        #region Buttons and links

        private void btSave_Click(object sender, EventArgs e)
        {
            // Save is disabled only after a successful save, so a failed save leaves the edits
            // marked unsaved.
            if (SaveInfo())
            {
                btSave.Enabled = false;
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            // The print file goes to the temporary path under a fixed name for tire or part, and
            // the same path is handed to the email step.
            string printDoc = pub.app.TmpPath + (Tire ? rw.dll.cRW.PRINT_DOC_TIRE_MATRIX : rw.dll.cRW.PRINT_DOC_PART_MATRIX);
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            // The last argument is true when editing is locked for this user. It uses the same
            // test as PopFields but without the admin override.
            cPartMatrix.PartMatrixReport rpt = pub.cPartMatrix.GetPartMatrixReport(matrix, price, Tire, accessEdit > access);
            pub.pMatrix.PrintPartMatrix(rpt, ref pds, false, ref pub.err);
            // Email runs only when the print settings chose it, after PrintPartMatrix has run.
            if (pds.Email)
            {
                pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, printDoc, emailSet, pds.title, pds.description);
            }
        }

        private void chkLinear_CheckedChanged(object sender, EventArgs e)
        {
            // Each matrix kind has its own linear flag on the pricing object, while the fluid flag
            // belongs to the matrix itself.
            if (Tire)
            {
                pub.rw.CheckBoxChanged(chkLinear, ref price.LinearTireMatrix, btSave, skip);
            }
            else
            {
                pub.rw.CheckBoxChanged(chkLinear, ref price.LinearPartMatrix, btSave, skip);
            }
        }

        private void chkUseFluidMatrix_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkUseFluidMatrix, ref matrix.UseFluidMatrix, btSave, skip);
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, Tire ? rw.dll.cRW.HELP_FILE_TIRE_MATRIX : rw.dll.cRW.HELP_FILE_PART_MATRIX, null);
        }

        /// <summary>
        /// A manager's password raises this form's access level until it is closed.
        /// </summary>
        private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On success, access takes the security level and the boxes are refilled so the new
            // edit rights apply. The Save state is kept across the refill because PopFields does
            // not track edits.
            if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
            {
                access = pub.cSecurity.AccessLevel;
                bool save = btSave.Enabled;
                PopFields();
                btSave.Enabled = save;
                btClose.Focus();
            }
            SetToolTips();
        }

        private void llZoom1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This link opens the tire tab for a tire matrix and the average tab otherwise, while
            // the second link always opens the markup tab.
            fChart f = new fChart(matrix, Tire ? (int)cEnum.PartMatrixTabs.Tire : (int)cEnum.PartMatrixTabs.Avg, false);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void llZoom2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fChart f = new fChart(matrix, (int)cEnum.PartMatrixTabs.Markup, false);
            f.ShowDialog(this);
            f.Dispose();
        }

        #endregion

        #region Procedures

        private void PopCharts(bool Refresh)
        {
            // Nothing is drawn when no rows were loaded. The tire matrix has one chart and the
            // part matrix two, and Refresh is passed through to the chart builders.
            if (matrix.item == null)
            {
                return;
            }
            if (Tire)
            {
                pub.cChart.CreateTireMatrixGraph(ref chartMatrix1, matrix, Refresh);
            }
            else
            {
                pub.cChart.CreatePartMatrixGraph1(ref chartMatrix1, matrix, Refresh);
                pub.cChart.CreatePartMatrixGraph2(ref chartMatrix2, matrix, Refresh);
            }
        }

        /// <summary>
        /// Writes the ten bands into their boxes: row N is matrix.item[N], its low bound in tbMinN
        /// (band 0 starts at tbZero), its high bound in tbMaxN (the last band runs to
        /// tbInfinity) and its markups in the Level1, Level2, Level3, Retail and List columns.
        /// </summary>
        private void PopFields()
        {
            skip = true;
            // min starts with null and max ends with null because those two bounds are fixed
            // (tbZero and tbInfinity), and the loop skips those null slots.
            TextBox[] min = { null, tbMin1, tbMin2, tbMin3, tbMin4, tbMin5, tbMin6, tbMin7, tbMin8, tbMin9 };
            TextBox[] max = { tbMax0, tbMax1, tbMax2, tbMax3, tbMax4, tbMax5, tbMax6, tbMax7, tbMax8, null };
            TextBox[] l1 = { tbLevel10, tbLevel11, tbLevel12, tbLevel13, tbLevel14, tbLevel15, tbLevel16, tbLevel17, tbLevel18, tbLevel19 };
            TextBox[] l2 = { tbLevel20, tbLevel21, tbLevel22, tbLevel23, tbLevel24, tbLevel25, tbLevel26, tbLevel27, tbLevel28, tbLevel29 };
            TextBox[] l3 = { tbLevel30, tbLevel31, tbLevel32, tbLevel33, tbLevel34, tbLevel35, tbLevel36, tbLevel37, tbLevel38, tbLevel39 };
            TextBox[] rt = { tbRetail0, tbRetail1, tbRetail2, tbRetail3, tbRetail4, tbRetail5, tbRetail6, tbRetail7, tbRetail8, tbRetail9 };
            TextBox[] li = { tbList0, tbList1, tbList2, tbList3, tbList4, tbList5, tbList6, tbList7, tbList8, tbList9 };
            // For example, with accessEdit 3, access 2 locks the group box and access 3 unlocks
            // it. admin unlocks it either way.
            bool edit = !(accessEdit > access) || admin;
            tbZero.Text = 0.ToString("f");
            tbInfinity.Text = "\u221E";
            // The loop stops at ten bands or at the end of matrix.item, whichever comes first, so
            // a shorter array leaves the remaining boxes as they were.
            for (int i = 0; i <= 9 && matrix.item != null && i <= matrix.item.Length - 1; i++)
            {
                if (min[i] != null) min[i].Text = matrix.item[i].min.ToString("f");
                if (max[i] != null) max[i].Text = matrix.item[i].max.ToString("f");
                l1[i].Text = matrix.item[i].Level1.ToString("f");
                l2[i].Text = matrix.item[i].Level2.ToString("f");
                l3[i].Text = matrix.item[i].Level3.ToString("f");
                rt[i].Text = matrix.item[i].Retail.ToString("f");
                li[i].Text = matrix.item[i].List.ToString("f");
            }
            // In demo mode the group box keeps whatever enabled state it already had.
            if (!pub.set.modules.Demo)
            {
                gbMatrix.Enabled = edit;
            }
            chkLinear.Checked = Tire ? price.LinearTireMatrix : price.LinearPartMatrix;
            chkUseFluidMatrix.Checked = matrix.UseFluidMatrix;
            pnlError.Visible = false;
            skip = false;
        }

        /// <summary>
        /// The bands must rise from left to right; the matrix and the linear flag are then saved
        /// and become the shop's pricing at once.
        /// </summary>
        private bool SaveInfo()
        {
            // When pub.Expired is set, saving is refused with a message and nothing is written.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoSaveExpired, rw.dll.Properties.Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            // Bands out of order show pnlError and stop the save before anything is stamped or
            // written.
            if (!pub.cPartMatrix.CheckAscendingX(matrix))
            {
                pnlError.Visible = true;
                return false;
            }
            pnlError.Visible = false;
            // The stamp is set before the save so it is stored with the matrix. The matrix is
            // passed by ref, and the result is what gets copied into price.
            matrix.Updated = DateTime.Now.ToString();
            if (!pub.cPartMatrix.SavePartMatrix(pub.CID, pub.co.CompanyID, ref matrix, Tire, false, pub.rwCnn.cnn, false, ref pub.err))
            {
                return false;
            }
            if (Tire)
            {
                price.tireMatrix = matrix;
            }
            else
            {
                price.partMatrix = matrix;
            }
            // Once the matrix save succeeds, the whole pricing is saved and pub.set.price is
            // replaced, so other code reading the settings sees the new matrix.
            pub.cPrice.SavePricing(pub.CID, pub.co.CompanyID, ref price, false, pub.rwCnn.cnn, false, ref pub.err);
            pub.set.price = price;
            // Success is announced by speech when speech is on, and otherwise by the configured
            // save sound.
            if (pub.set.av.EnableSpeech)
            {
                pub.sdr_forms.Speak(Tire ? rw.dll.Properties.Resources.matrixSSTireMatrixSavedSuccess : rw.dll.Properties.Resources.matrixSSPartMatrixSavedSuccess);
            }
            else
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            }
            return true;
        }

        #endregion
    }
}
