/*
 * Runs the misc-part and tire grids on the repair-order form. It keeps the buttons in step with
 * the selection, saves column widths to user settings and moves lines up or down. It also deletes
 * misc parts and writes warranty, status and tech edits back through pub.cROLine. Grid edits are
 * committed as soon as a cell turns dirty, so the CellValueChanged handlers run at once. They read
 * CompanyID and ROLineID from the selected row into the shared pub.roLine, save the change, then
 * reload roDet.roLine from the database. The skip field is raised while the code itself fills,
 * formats or resets cells, so those writes are not treated as user edits or saved widths.
 * PopMiscPartList fills rows in the column order that SetUpMiscPartColumns creates.
 */
using C1.C1Zip;
using Microsoft.SqlServer.Management.Smo;
using rw.dll;
using rw5.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel.Syndication;
using System.Speech.Synthesis;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Database = Microsoft.SqlServer.Management.Smo.Database;

namespace rw5
{
    public partial class fRO : Form
    {
        #region Methods

        #region Misc Parts
        #region Buttons
        /// <summary>
        /// Reads the IDs of the first selected row and passes them, with that row's index, to
        /// MoveROLineDown. SelectedRows[0] is indexed without a count check, so this relies on
        /// dgvMP_SelectionChanged enabling the button only when exactly one row is selected and it
        /// is not the last row.
        /// </summary>
        private void btMiscPartsDown_Click(object sender, EventArgs e)
        {
            // The ROLine here only carries the two IDs; no database read is made for it.
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();

            roLine.CompanyID = Convert.ToInt32(dgvMP.Rows[dgvMP.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvMP.Rows[dgvMP.SelectedRows[0].Index].Cells["ROLineID"].Value);

            MoveROLineDown(roLine.CompanyID, roLine.ROLineID, dgvMP.SelectedRows[0].Index);
        }


        #endregion

        #region DataGridView
        /// <summary>
        /// Responds to user edits in the misc-part grid. Only the Warranty checkbox, at column
        /// index 4 where SetUpMiscPartColumns inserts it, is written back. The row is taken from
        /// the selection rather than from e.RowIndex, and nothing happens while skip is set or no
        /// row is selected.
        /// </summary>
        private void dgvMP_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.skip)
            {
                if (this.dgvMP.SelectedRows.Count != 0)
                {
                    // The IDs go into the shared pub.roLine, and the ChangeROLineWarranty call
                    // below reads them from there.
                    pub.roLine.CompanyID = Convert.ToInt32(this.dgvMP.Rows[this.dgvMP.SelectedRows[0].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(this.dgvMP.Rows[this.dgvMP.SelectedRows[0].Index].Cells["ROLineID"].Value);

                    if (!this.skip)
                    {
                        if (e.ColumnIndex == 4) // Warranty
                        {
                            int Warranty = 0;
                            // Convert.ToBoolean gives false for an unticked box or a null cell
                            // value, so either one stores 0; a ticked box stores 1.
                            if (Convert.ToBoolean(this.dgvMP.Rows[this.dgvMP.SelectedRows[0].Index].Cells["Warranty"].Value))
                            {
                                Warranty = 1;
                            }

                            // On success the cached lines of the whole order are reloaded so
                            // roDet.roLine matches the database, and then the save sound plays. On
                            // failure nothing is reloaded, and the cell keeps the value the user
                            // set.
                            if (pub.cROLine.ChangeROLineWarranty(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, Warranty, pub.rwCnn.cnn, false, ref pub.err))
                            {
                                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);

                                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                            }
                        }

                        // Repaints the grid whichever column changed, including columns that no
                        // branch here handles.
                        dgvMP.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// Stores a resized column's width in user settings, keyed by the column's display
        /// position, so FormatMiscPartGrid can apply it next time. With the order built by
        /// SetUpMiscPartColumns, positions 2 to 6 are Title, Retail, Warranty, Discount and
        /// TaxRate. Other positions store nothing. skip is true throughout FormatMiscPartGrid, so
        /// the widths it applies are not saved back here.
        /// </summary>
        private void dgvMP_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!this.skip)
            {
                switch (e.Column.DisplayIndex)
                {
                    case 2:
                        Settings.Default.roMPDGVTitle = e.Column.Width;
                        break;
                    case 3:
                        Settings.Default.roMPDGVRetail = e.Column.Width;
                        break;
                    case 4:
                        Settings.Default.roMPDGVWarranty = e.Column.Width;
                        break;
                    case 5:
                        Settings.Default.roMPDGVDiscount = e.Column.Width;
                        break;
                    case 6:
                        Settings.Default.roMPDGVTax = e.Column.Width;
                        break;
                }

                // Runs on every width change made while skip is false, including changes at
                // positions that have no setting.
                Settings.Default.Save();
            }
        }
        /// <summary>
        /// Commits a pending edit as soon as the cell turns dirty. A click on the Warranty checkbox
        /// then raises CellValueChanged at once, instead of waiting until focus leaves the cell.
        /// </summary>
        private void dgvMP_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            this.dgvMP.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        /// <summary>
        /// A double-click does the same as pressing the Edit button and passes on the same sender
        /// and arguments.
        /// </summary>
        private void dgvMP_DoubleClick(object sender, EventArgs e)
        {
            this.btEditMP_Click(sender, e);
        }
        /// <summary>
        /// With one row selected, Edit, Delete and the transfer link are enabled. Up needs a row
        /// other than the first and Down a row other than the last; both also need more than one
        /// row and hx false. With hx set, Edit stays on and Up and Down are off. Several selected
        /// rows enable Delete and the transfer link only. An empty selection disables all five.
        /// Example: with 3 rows and index 2 selected, Up is on and Down is off, because 2 equals 3
        /// - 1.
        /// </summary>
        private void dgvMP_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvMP.SelectedRows.Count == 1)
            {
                if (!this.hx)
                {
                    this.btEditMP.Enabled = true;
                    if (this.dgvMP.SelectedRows[0].Index != 0 && this.dgvMP.Rows.Count > 1)
                    {
                        this.btMiscPartsUp.Enabled = true;
                    }
                    else
                    {
                        this.btMiscPartsUp.Enabled = false;
                    }
                    if (this.dgvMP.SelectedRows[0].Index != this.dgvMP.Rows.Count - 1 &&
                        this.dgvMP.Rows.Count > 1)
                    {
                        this.btMiscPartsDown.Enabled = true;
                    }
                    else
                    {
                        this.btMiscPartsDown.Enabled = false;
                    }
                }
                else
                {
                    this.btEditMP.Enabled = true;
                    this.btMiscPartsUp.Enabled = false;
                    this.btMiscPartsDown.Enabled = false;
                }

                this.llDeleteMP.Enabled = true;
                this.llTxToRev.Enabled = true;
            }
            else if (this.dgvMP.SelectedRows.Count > 1)
            {
                this.btEditMP.Enabled = false;
                this.llTxToRev.Enabled = true;
                this.llDeleteMP.Enabled = true;
                this.btMiscPartsUp.Enabled = false;
                this.btMiscPartsDown.Enabled = false;
            }
            else
            {
                this.btEditMP.Enabled = false;
                this.llTxToRev.Enabled = false;
                this.llDeleteMP.Enabled = false;
                this.btMiscPartsUp.Enabled = false;
                this.btMiscPartsDown.Enabled = false;
            }

        }
        #endregion

        #region LinkLabels
        /// <summary>
        /// Runs only if ShowPassword, given the employee's access level and the "roDelMP" key,
        /// returns true. Each selected line is reloaded from the database into pub.roLine and
        /// passed to DeleteMiscPart. That method asks for a confirmation per line and adds each
        /// successful delete to DelCount.
        /// </summary>
        private void llDeleteMP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roDelMP", rw.dll.Properties.Resources.roSecDelMP))
            {
                int DelCount = 0;
                // Each pass overwrites pub.roLine with the next selected line before
                // DeleteMiscPart reads it.
                for (int i = 0; i <= this.dgvMP.SelectedRows.Count - 1; i++)
                {
                    pub.roLine.CompanyID = Convert.ToInt32(this.dgvMP.Rows[this.dgvMP.SelectedRows[i].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(this.dgvMP.Rows[this.dgvMP.SelectedRows[i].Index].Cells["ROLineID"].Value);
                    pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, this.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    this.DeleteMiscPart(pub.roLine, pub.roLine.Desc2, ref DelCount);
                }

                // Feedback and the refresh run only when at least one line was deleted. If every
                // prompt was answered No, or every delete failed, the grid and totals are left as
                // they were.
                if (DelCount != 0)
                {
                    if (pub.set.av.EnableSpeech)
                    {
                        // Speech uses a singular message for exactly one deletion and a plural one
                        // for more. With speech off, the delete sound plays instead.
                        if (DelCount == 1)
                        {
                            pub.sdr_forms.Speak(rw.dll.Properties.Resources.roSSMiscPartDel1Success);
                        }
                        else
                        {
                            pub.sdr_forms.Speak(rw.dll.Properties.Resources.roSSMiscPartDelSuccess);
                        }
                    }
                    else
                    {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    }
                    // Reloads all order lines, recalculates the totals and repopulates the form.
                    // It then clears the selection, disables Edit and Delete and moves focus to
                    // Add, so no deleted row stays selected.
                    roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);

                    ReCalcAll(true, pub.sr.Opposite(this.llEditHx.Visible));

                    this.PopFields();
                    this.dgvMP.ClearSelection();
                    this.btEditMP.Enabled = false;
                    this.llDeleteMP.Enabled = false;
                    this.btAddMP.Focus();
                }
            }
        }
        /// <summary>
        /// Shows a Yes/No box with the upper-cased title inside the delete message; the default
        /// button is Button2, which is No. On Yes it deletes the line under this.roList.CompanyID.
        /// The ROLineID is read from pub.roLine, which llDeleteMP_LinkClicked sets to the same line
        /// it passes in, so pub.roLine must hold this line before the call. DelCount grows only
        /// when DeleteROLine returns true.
        /// </summary>
        private void DeleteMiscPart(rw.dll.cROLine.ROLine roLine, string Title, ref int DelCount)
        {
            if (pub.sdr_forms.avMessageBox(this.Owner, rw.dll.Properties.Resources.msgDelete + Title.ToUpper() + "'?",
                rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (pub.cROLine.DeleteROLine(pub.CID, this.roList.CompanyID, 0, pub.roLine.ROLineID, false, false, false, cnn, false, ref pub.err))
                {
                    DelCount++;
                }
            }
        }
        #endregion

        #region Format/Size
        /// <summary>
        /// Applies the shared grid style and hides the two ID columns. For the visible columns it
        /// sets the header text, a width from user settings and the alignment, with Retail
        /// formatted "f" and TaxRate "0.000". skip stays true the whole time, so the widths applied
        /// here are not saved back by dgvMP_ColumnWidthChanged. It ends with skip false, whatever
        /// its earlier value.
        /// </summary>
        private void FormatMiscPartGrid()
        {
            this.skip = true;

            // Format the datagridview style.
            pub.sdr_forms.GetDataGridViewStyle(this.dgvMP);

            // Format the grid columns.
            this.dgvMP.Columns["CompanyID"].Visible = false;
            this.dgvMP.Columns["ROLineID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(this.dgvMP, "Title", rw.dll.Properties.Resources.sTitle, true, true, true,
                Settings.Default.roMPDGVTitle, EnumDGVColumnStyle.LEFT);
            pub.sdr_forms.SetDGVColumn(this.dgvMP, "Retail", rw.dll.Properties.Resources.sRetailD, true, true, true,
                Settings.Default.roMPDGVRetail, EnumDGVColumnStyle.RIGHT, "f");
            // The other columns pass true as the first flag. Warranty passes true only when hx is
            // set and llEditHx is visible.
            pub.sdr_forms.SetDGVColumn(this.dgvMP, "Warranty", rw.dll.Properties.Resources.sWarranty,
                this.hx && this.llEditHx.Visible, true, true, Settings.Default.roMPDGVWarranty, EnumDGVColumnStyle.CENTER);
            pub.sdr_forms.SetDGVColumn(this.dgvMP, "Discount", rw.dll.Properties.Resources.sDiscount, true, true, true,
                Settings.Default.roMPDGVDiscount, EnumDGVColumnStyle.RIGHT);
            pub.sdr_forms.SetDGVColumn(this.dgvMP, "TaxRate", rw.dll.Properties.Resources.sTaxRate, true, true, true,
                Settings.Default.roMPDGVTax, EnumDGVColumnStyle.RIGHT, "0.000");

            // Rows are coloured after the columns are set up, using the rows already in the grid.
            this.SetMiscPartGridFormat();
            skip = false;
        }
        /// <summary>
        /// Clears dgvMP and refills it from roDet.roLine, keeping only lines whose ItemTypeID
        /// equals pub.ORD_MISC. The no-data panel is shown first and hidden as soon as any row is
        /// added. Each row's seven values follow the column order from SetUpMiscPartColumns:
        /// CompanyID, ROLineID, Title, Retail, Warranty, Discount, TaxRate. If roDet.roLine is
        /// null, the grid stays empty and the panel stays visible.
        /// </summary>
        internal void PopMiscPartList()
        {
            int MPRowCount = 0;

            this.dgvMP.Rows.Clear();

            this.pnlNoDataMP.Visible = true;

            // The charged-as-percentage text is used when auto-charge is on and roList.MiscPartsR
            // is non-zero; OverrideMP chooses the override wording. Otherwise the plain
            // no-misc-part text is shown.
            if (pub.set.price.MPAutoCharge && this.roList.MiscPartsR != 0)
            {
                if (this.roDet.OverrideMP)
                {
                    this.lblNoDataMP.Text = rw.dll.Properties.Resources.roMPChargedPercentOverride;
                }
                else
                {
                    this.lblNoDataMP.Text = rw.dll.Properties.Resources.roMPChargedPercent;
                }
            }
            else
            {
                this.lblNoDataMP.Text = rw.dll.Properties.Resources.roNoMiscPart;
            }

            // Mono raises CellValueChanged for each cell Rows.Add fills (Windows does not): no user's change
            bool wasSkip = this.skip;
            // The earlier skip value is saved and restored rather than cleared, so a caller that
            // was already running with skip true keeps it.
            this.skip = true;
            if (this.roDet.roLine != null)
            {
                for (int i = 0; i <= this.roDet.roLine.Length - 1; i++)
                {
                    if (this.roDet.roLine[i].ItemTypeID == pub.ORD_MISC)
                    {
                        // Slots 3, 5 and 6 start empty and are filled below, once the discount has
                        // been worked out.
                        object[] miscPart = new object[]
                        {
                            this.roDet.roLine[i].CompanyID.ToString(),
                            this.roDet.roLine[i].ROLineID.ToString(),
                            this.roDet.roLine[i].Desc2,
                            string.Empty,
                            this.roDet.roLine[i].WarrantyWork,
                            string.Empty,
                            string.Empty
                        };


                        // DiscountType 0 treats Value as a percentage of Retail; any other type
                        // treats it as a fixed amount. Example: with Retail 80 and Value 10, type
                        // 0 gives a discount of 8 and a Retail cell of 72.00, while another type
                        // gives 70.00.
                        decimal Discount = 0;
                        if (this.roDet.roLine[i].roLineDisc.DiscountType == 0)
                        {
                            Discount = this.roDet.roLine[i].Retail * ((decimal)this.roDet.roLine[i].roLineDisc.Value / 100);
                        }
                        else
                        {
                            Discount = (decimal)this.roDet.roLine[i].roLineDisc.Value;
                        }

                        // The Retail column shows the price after the discount, not the stored
                        // Retail.
                        miscPart[3] = (this.roDet.roLine[i].Retail - Discount).ToString("f");

                        if (this.roDet.roLine[i].roLineDisc.DiscountType == 0)
                        {
                            // Percentage discounts are divided by 100 because the "p1" format
                            // multiplies by 100; a Value of 12.5 shows as 12.5 % with one decimal.
                            // Fixed discounts show in currency format.
                            miscPart[5] = (this.roDet.roLine[i].roLineDisc.Value / 100f).ToString("p1");
                        }
                        else
                        {
                            miscPart[5] = this.roDet.roLine[i].roLineDisc.Value.ToString("c");
                        }

                        // TaxRate is held as a percentage, so 7.25 becomes 0.0725 and "P3" shows
                        // it as 7.250 %.
                        miscPart[6] = (this.roDet.roLine[i].TaxRate / 100f).ToString("P3");

                        this.dgvMP.Rows.Add(miscPart);
                        // Counts only the rows added, which is the item count shown below.
                        MPRowCount++;
                        this.pnlNoDataMP.Visible = false;
                    }
                }
            }
            this.skip = wasSkip;

            // The item count and total boxes are shared across tabs, so they are set only while
            // the Shop tab is showing.
            if (this.tcRO.SelectedTab == this.tpMiscPart)
            {
                // The count is the number of misc-part rows, but the total is roList.MiscPartsR
                // and is not summed from the rows.
                this.tbItemCount.Text = MPRowCount.ToString();
                this.tbItemTotal.Text = this.roList.MiscPartsR.ToString("f");
            }

            // Formatting runs after the rows are added, so SetMiscPartGridFormat colours the new
            // rows and the column widths are applied with skip raised.
            this.FormatMiscPartGrid();
        }
        /// <summary>
        /// Sets every row's text to the configured misc-part colour. On an empty grid the loop does
        /// nothing.
        /// </summary>
        internal void SetMiscPartGridFormat()
        {
            for (int i = 0; i <= this.dgvMP.Rows.Count - 1; i++)
            {
                this.dgvMP.Rows[i].DefaultCellStyle.ForeColor =
                    pub.set.av.colors.MiscPart.color;
            }
        }
        /// <summary>
        /// Builds six text columns named by position, then inserts the Warranty checkbox column at
        /// index 4, which moves Discount and TaxRate to 5 and 6. The final order, CompanyID,
        /// ROLineID, Title, Retail, Warranty, Discount, TaxRate, must match the array in
        /// PopMiscPartList and the index 4 check in dgvMP_CellValueChanged.
        /// </summary>
        private void SetUpMiscPartColumns()
        {
            // Clear any existing grid.  This will happen if the access level has changed.
            this.dgvMP.Columns.Clear();

            // Add the six columns that are always there.
            this.dgvMP.ColumnCount = 6;
            this.dgvMP.Columns[0].Name = "CompanyID";
            this.dgvMP.Columns[1].Name = "ROLineID";
            this.dgvMP.Columns[2].Name = "Title";
            this.dgvMP.Columns[3].Name = "Retail";
            this.dgvMP.Columns[4].Name = "Discount";
            this.dgvMP.Columns[5].Name = "TaxRate";

            // Insert a checkbox column for warranty.
            DataGridViewCheckBoxColumn cb = new DataGridViewCheckBoxColumn();
            cb.Name = "Warranty";
            this.dgvMP.Columns.Insert(4, cb);
        }
        #endregion
        #endregion

        #region Tire
        #region Buttons
        /// <summary>
        /// Hides this form and opens a new fTireEst for the current order as an MDI child of
        /// pub.app.Owner. Compared with btNewTire_Click, this one sets ButtonFocus to 1, also
        /// copies roDet into pub.roDet, and passes false as the last constructor argument.
        /// RecordROTire is set to -1 in both methods.
        /// </summary>
        private void btAddTire_Click(object sender, EventArgs e)
        {
            this.fromTire = true;
            this.fActivate = true;
            pub.cROLine.RecordROTire = -1;
            this.ButtonFocus = 1;
            pub.roList = this.roList;
            pub.roDet = this.roDet;
            this.Visible = false;
            pub.fTireEst = new fTireEst(this.roList, this.roDet, 0, false);
            pub.fTireEst.MdiParent = pub.app.Owner;
            pub.fTireEst.Show();
        }
        /// <summary>
        /// Matches btAddTire_Click, except that ButtonFocus is 2, pub.roDet is not set and the last
        /// constructor argument is true.
        /// </summary>
        private void btNewTire_Click(object sender, EventArgs e)
        {
            this.fromTire = true;
            this.fActivate = true;
            pub.cROLine.RecordROTire = -1;
            pub.roList = this.roList;
            this.ButtonFocus = 2;
            this.Visible = false;
            pub.fTireEst = new fTireEst(this.roList, this.roDet, 0, true);
            pub.fTireEst.MdiParent = pub.app.Owner;
            pub.fTireEst.Show();
        }
        /// <summary>
        /// Returns if nothing is selected. Otherwise it loads the selected line from the database,
        /// with GetROLine's fourth argument true, and stores the selected index and the row count
        /// in RecordROTire and RecCountROTire. It then takes only the tire lines from roDet.roLine
        /// and opens fROTire with them and the loaded line, hiding this form.
        /// </summary>
        private void btEditTire_Click(object sender, EventArgs e)
        {
            if (this.dgvTire.SelectedRows.Count == 0) return;
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
            rw.dll.cROLine.ROLine[] arrROLine = null;

            roLine.CompanyID = Convert.ToInt32(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["ROLineID"].Value);
            roLine = pub.cROLine.GetROLine(pub.CID, roLine.CompanyID, roLine.ROLineID, true, this.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

            pub.cROLine.RecordROTire = dgvTire.SelectedRows[0].Index;
            pub.cROLine.RecCountROTire = dgvTire.Rows.Count;
            this.fromTire = true;
            this.fActivate = true;
            pub.roList = this.roList;
            arrROLine = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_TIRE); // Tires
            this.Visible = false;
            pub.fROTire = new fROTire(this.roList, arrROLine, roLine, 0, false, this.roList.AcctExport, this.hx);
            pub.fROTire.MdiParent = pub.app.Owner;
            pub.fROTire.Show();
        }
        /// <summary>
        /// Works like btMiscPartsDown_Click for the tire grid, but calls MoveROLineUp. It relies on
        /// dgvTire_SelectionChanged enabling the button only for a single selected row that is not
        /// the first.
        /// </summary>
        private void btTiresUp_Click(object sender, EventArgs e)
        {
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();

            roLine.CompanyID = Convert.ToInt32(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["ROLineID"].Value);

            MoveROLineUp(roLine.CompanyID, roLine.ROLineID, this.dgvTire.SelectedRows[0].Index);
        }
        /// <summary>
        /// Passes the selected tire line's IDs and row index to MoveROLineDown. The button is
        /// enabled only for a single selected row that is not the last.
        /// </summary>
        private void btTiresDown_Click(object sender, EventArgs e)
        {
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();

            roLine.CompanyID = Convert.ToInt32(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["ROLineID"].Value);

            MoveROLineDown(roLine.CompanyID, roLine.ROLineID, this.dgvTire.SelectedRows[0].Index);
        }

        #endregion

        #region Datagridview
        /// <summary>
        /// Handles three editable columns by ColumnIndex: 2 is Status, 14 is Tech and 17 is
        /// Warranty. Unlike the misc-part handler, it first reloads the whole line into pub.roLine,
        /// so the status checks compare against the stored StatusID and the saves write back a
        /// complete line.
        /// </summary>
        private void dgvTire_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.skip)
            {
                if (this.dgvTire.SelectedRows.Count != 0)
                {
                    pub.roLine.CompanyID = Convert.ToInt32(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["ROLineID"].Value);
                    pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, this.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    if (!this.skip)
                    {
                        #region Status
                        if (e.ColumnIndex == 2) // Status
                        {
                            // Maps the chosen title to a status ID. If CheckValidStatusChange
                            // rejects the move from the stored status, the cell is reset to the
                            // stored status title with skip raised, so the reset does not re-enter
                            // this handler, and RefreshEdit redraws the cell.
                            int NewStatus = pub.cROLine.GetStatusIDFromTitle(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["Status"].Value.ToString(), false);

                            if (!pub.cROLine.CheckValidStatusChange(this, pub.roLine.StatusID, NewStatus, pub.set.opt.RecInvoice, pub.set.av.EnableSpeech))
                            {
                                this.skip = true;
                                this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["Status"].Value =
                                    pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                this.skip = false;
                                this.dgvTire.RefreshEdit();
                            }
                            else
                            {
                                // The item type is set to tire before any branch builds an order,
                                // invoice or return from pub.roLine.order.
                                pub.roLine.order.ItemTypeID = pub.ORD_TIRE;
                                // The Ordered and Returned branches clear this flag, so the shared
                                // save step below is skipped for them. The other branches leave it
                                // true.
                                bool saveStatus = true;
                                switch (NewStatus)
                                {
                                    #region Will Stock | Need To Order | Ordered | Customer Stock | Returned
                                    // Will Stock runs only if CheckValidQOHUpdate accepts the new
                                    // status; if it does not, the QOH update is skipped but the
                                    // status is still saved below. For a line with an ItemID, a
                                    // QOH below Qty shows a warning, resets the cell and returns
                                    // before any save. Example: with QOH 2 and Qty 4, the change
                                    // is refused. Otherwise UpdateTireQOH runs with its first flag
                                    // true.
                                    case 0: // Will Stock
                                    {
                                        if (pub.cROLine.CheckValidQOHUpdate(this.roList.StatusID, pub.roLine, NewStatus,
                                            pub.roLine.SaveQty, false))
                                        {
                                            if (pub.roLine.ItemID != 0)
                                            {
                                                // Only enough in stock to get a negative 
                                                float QOH = pub.cTire.GetTire(pub.CID, pub.co.CompanyID, pub.roLine.ItemID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err).stat[0].QOH;
                                                if (QOH < pub.roLine.Qty)
                                                {
                                                    pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roStatusToNegative,
                                                            rw.dll.Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                            pub.set.av.EnableSpeech);
                                                    this.skip = true;
                                                    this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["Status"].Value = pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                                    this.skip = false;
                                                    this.dgvTire.RefreshEdit();
                                                    return;
                                                }
                                            }
                                            // Reset the QOH.
                                            pub.cTire.UpdateTireQOH(pub.CID, pub.co.CompanyID, pub.roLine.ItemID, pub.roLine.ROLineID, (int)pub.roLine.Qty,
                                                true, false, pub.rwCnn.cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, false, ref pub.err);
                                        }
                                    }
                                        break;
                                    // This branch passes the line's current StatusID, not
                                    // NewStatus, to CheckValidQOHUpdate. It calls UpdateTireQOH
                                    // with its first flag false and with the line's own CompanyID,
                                    // while Will Stock uses pub.co.CompanyID.
                                    case 1: // Need To Order
                                    {
                                        if (pub.cROLine.CheckValidQOHUpdate(this.roList.StatusID, pub.roLine,
                                            pub.roLine.StatusID, pub.roLine.SaveQty, false))
                                        {
                                            pub.cTire.UpdateTireQOH(pub.CID, pub.roLine.CompanyID, pub.roLine.ItemID, pub.roLine.ROLineID, (int)pub.roLine.Qty, false, false, pub.rwCnn.cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, false, ref pub.err);
                                        }
                                    }
                                        break;
                                    // Sets up a PO for the line's supplier and refreshes the
                                    // supplier record from pub.arrSupp. If the order code passes
                                    // CheckEOrder and EOrder returns true, the branch ends there.
                                    // Otherwise it either orders directly, when SkipOrderDialog is
                                    // on and a supplier is set, or opens fOrderEdit non-modally
                                    // with this form hidden. The status is never saved here.
                                    case 2: // Ordered.
                                    {
                                        saveStatus = false;
                                        pub.po = pub.cPO.SetUpPO(pub.CID, pub.co.CompanyID, pub.roLine.order.supp,
                                            roList.ROListID, roList.EstID, false, pub.set.opt.IndividualPO,
                                            roList.cust, pub.set.opt.FirstLast, this.cnn, false, ref pub.err);
                                        pub.roLine.order.supp = pub.cSupp.GetSupplierFromID(pub.arrSupp, pub.roLine.order.supp.SupplierID);

                                        if (pub.cEOrder.CheckEOrder(pub.roLine.SuppOrderCode))
                                        {
                                            if (this.EOrder(pub.po, 0))
                                            {
                                                // This break leaves the switch, so neither ordering
                                                // path below runs.
                                                break;
                                            }
                                        }

                                        // Check for SkipOrderDialog and order if true.
                                        if (pub.set.opt.SkipOrderDialog && pub.roLine.order.supp.SupplierID != 0)
                                        {
                                            // We have to set this here because we'll bypass the normal flow to stop multiple
                                            // open messages.
                                            pub.roLine.order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID,
                                                pub.po, this.roList, pub.roLine, pub.roLine.order.EOrder,
                                                pub.set.opt.IndividualPO, pub.set.opt.FirstLast);

                                            // False = NOT RO PRIORITY, NOT STOCK ORDER.
                                            pub.cOrder.OrderItem(pub.CID, pub.co.CompanyID, ref pub.roLine.order,
                                                this.roList, pub.roLine.ROLineID, 0, ref pub.po, false,
                                                pub.set.opt.FirstLast, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                                        }
                                        else
                                        {
                                            // The defaults are built from a new, empty
                                            // PurchaseOrder with the EOrder flag false, and the
                                            // line's supplier order code is copied onto the order
                                            // for fOrderEdit.
                                            pub.roLine.order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID,
                                                new rw.dll.cPO.PurchaseOrder(), this.roList, pub.roLine, false,
                                                pub.set.opt.IndividualPO, pub.set.opt.FirstLast);
                                            pub.roLine.order.SuppOrderCode = pub.roLine.SuppOrderCode;

                                            // Just send us to the area to set the order values.
                                            this.Visible = false;
                                            this.fActivate = true;
                                            pub.fOrderEdit = new fOrderEdit(pub.roLine.order, true, false);
                                            pub.fOrderEdit.MdiParent = pub.app.Owner;
                                            pub.fOrderEdit.Show();
                                        }
                                    }
                                        break;
                                    // Builds supplier-invoice defaults for the order, attaches the
                                    // supplier's open orders and shows fInvoiceEdit modally. If it
                                    // is cancelled, the cell is reset and the method returns
                                    // before anything is saved. If it returns OK, the dialog is
                                    // disposed. StatusID is then set to 3 in memory, but
                                    // SaveROLine is skipped for 3 and the lines are reloaded
                                    // instead.
                                    case 3: // Invoiced.
                                    {
                                        pub.roLine.order.ROListID = this.roList.ROListID;
                                        pub.roLine.order.ROLineID = pub.roLine.ROLineID;

                                        rw.dll.cInvoice.SupplierInvoice suppInv = pub.cInvoice.GetInvoiceDefaults(pub.CID, 
                                            pub.co.CompanyID, pub.roLine.order.supp.SupplierID, this.roList.ROListID);

                                        suppInv.order = pub.cOrder.GetSuppOnOrderArray(pub.CID, pub.co.CompanyID,
                                            pub.roLine.order.supp.SupplierID, true, pub.rwCnn.cnn, false, ref pub.err);

                                        //Access the invoice dialog.
                                        pub.fInvoiceEdit = new fInvoiceEdit(suppInv, true, false, true);

                                        // The dialog is disposed and cleared only on the OK path;
                                        // a cancelled dialog is left in pub.fInvoiceEdit.
                                        if (pub.fInvoiceEdit.ShowDialog() != DialogResult.OK)
                                        {
                                            this.skip = true;
                                            this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["Status"].Value =
                                                pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                            this.skip = false;

                                            this.dgvTire.RefreshEdit();
                                            return;
                                        }
                                        else
                                        {
                                            pub.fInvoiceEdit.Dispose();
                                            pub.fInvoiceEdit = null;
                                        }
                                    }
                                        break;
                                    case 4: // Returned
                                    {
                                        saveStatus = false;
                                        // Need to open he dialog so they can tell us what supplier to return it to.
                                        pub.roLine.order.ROListID = this.roList.ROListID;
                                        pub.roLine.order.QtyRet = pub.roLine.Qty;

                                        // If Returned to Supplier, they have to figure out how to remove it from Company Stock.
                                        pub.roLine.order.RetToSupp = true;

                                        pub.fReturn = new fReturn(pub.roLine.order, false, true);
                                        // fReturn opens modally with the whole quantity marked for
                                        // return to the supplier. If it is cancelled, NewStatus
                                        // becomes 3 and the cell is reset. Because saveStatus is
                                        // already false, that value only affects the reload check
                                        // below, which reloads for both 3 and 4. The dialog is
                                        // disposed either way.
                                        if (pub.fReturn.ShowDialog(this) != DialogResult.OK)
                                        {
                                            NewStatus = 3;
                                            this.skip = true;
                                            this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["Status"].Value =
                                                pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                            this.skip = false;
                                            this.dgvTire.RefreshEdit();
                                        }
                                        pub.fReturn.Dispose();
                                        pub.fReturn = null;
                                    }
                                        break;
                                        #endregion
                                }
                                
                                // When saving, the new status is always stored in pub.roLine, but
                                // it is written to the database with the save sound only when it
                                // is not 3.
                                if (saveStatus)
                                {
                                    pub.roLine.StatusID = NewStatus;

                                    if (NewStatus != 3)
                                    {
                                        pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref pub.roLine, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                                        pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                                    }
                                }

                                // The selected row, to reselect it below.
                                int ind = this.dgvTire.SelectedCells[0].RowIndex;

                                // Put the line back in its slot of roDet.roLine (all the order's lines).
                                if (this.roDet.roLine != null)
                                {
                                    // Patches the cached copy of the line in place, matched on
                                    // ROLineID and CompanyID, so roDet.roLine shows the in-memory
                                    // change without a database reload.
                                    for (int i = 0; i <= this.roDet.roLine.Length - 1; i++)
                                        if (this.roDet.roLine[i].ROLineID == pub.roLine.ROLineID && this.roDet.roLine[i].CompanyID == pub.roLine.CompanyID)
                                            this.roDet.roLine[i] = pub.roLine;
                                }

                                // Ordered, Invoiced and Returned go through the PO, invoice and
                                // return paths. For those three, the cache is replaced from the
                                // database and the form repopulated rather than only patched.
                                if (NewStatus == 2 || NewStatus == 3 || NewStatus == 4)
                                {
                                    this.roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, this.roList.CompanyID, this.roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                                    this.PopFields();
                                }

                                // Reselects the row edited earlier by its captured index, moves
                                // focus to Add, and scrolls to the position that HighlightPosition
                                // gives for that row and the row count.
                                this.dgvTire.ClearSelection();
                                this.dgvTire.Rows[ind].Selected = true;
                                this.btAddTire.Focus();
                                this.dgvTire.FirstDisplayedScrollingRowIndex =
                                    pub.sdr_forms.HighlightPosition(this.dgvTire.Rows.Count, ind);

                                // No reason to recalc totals here.
                            }
                        }
                        #endregion

                        #region Tech
                        // If the chosen text equals the split resource text, ShowSplit takes over.
                        // Any other choice sets one technician, looked up by code, with
                        // TechAmount1 of 100, then saves the line and plays the sound. Either way
                        // the lines are reloaded and the totals recalculated.
                        if (e.ColumnIndex == 14) // Tech
                        {
                            if (this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["Tech"].Value.ToString() == rw.dll.Properties.Resources.sSplit)
                            {
                                this.ShowSplit(pub.roLine);
                            }
                            else
                            {
                                pub.roLine.roTech = new rw.dll.cROLine.ROTech();
                                pub.roLine.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmp, this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["Tech"].Value.ToString());
                                pub.roLine.roTech.TechAmount1 = 100;
                                pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref pub.roLine, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                            }
                            this.roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, this.roList.CompanyID, this.roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                            this.ReCalcAll(true, pub.sr.Opposite(this.llEditHx.Visible));
                        }
                        #endregion

                        #region Warranty
                        // Same as the misc-part warranty handling: a ticked box stores 1, an
                        // unticked or null cell stores 0, and the lines are reloaded only if the
                        // change succeeds.
                        if (e.ColumnIndex == 17) // Warranty
                        {
                            int Warranty = 0;
                            if (Convert.ToBoolean(this.dgvTire.Rows[this.dgvTire.SelectedRows[0].Index].Cells["Warranty"].Value))
                            {
                                Warranty = 1;
                            }

                            if (pub.cROLine.ChangeROLineWarranty(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, Warranty, pub.rwCnn.cnn, false, ref pub.err))
                            {
                                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);

                                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                            }
                        }
                        #endregion

                        this.dgvTire.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// Stores tire column widths in user settings, keyed by display position. Only the listed
        /// positions have a setting; the rest store nothing, though Settings.Default.Save still
        /// runs. skip blocks saving while the code itself changes widths.
        /// </summary>
        private void dgvTire_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!this.skip)
            {
                switch (e.Column.DisplayIndex)
                {
                    case 2:
                        Settings.Default.roTireDGVStatus = e.Column.Width;
                        break;
                    case 3:
                        Settings.Default.roTireDGVQty = e.Column.Width;
                        break;
                    case 4:
                        Settings.Default.roTireDGVArtNo = e.Column.Width;
                        break;
                    case 5:
                        Settings.Default.roTireDGVSize = e.Column.Width;
                        break;
                    case 6:
                        Settings.Default.roTireDGVType = e.Column.Width;
                        break;
                    case 7:
                        Settings.Default.roTireDGVEach = e.Column.Width;
                        break;
                    case 8:
                        Settings.Default.roTireDGVTotal = e.Column.Width;
                        break;
                    case 12:
                        Settings.Default.roTireDGVTech = e.Column.Width;
                        break;
                    case 13:
                        Settings.Default.roTireDGVServWri = e.Column.Width;
                        break;
                    case 14:
                        Settings.Default.roTireDGVWarranty = e.Column.Width;
                        break;
                    case 15:
                        Settings.Default.roTireDGVDiscount = e.Column.Width;
                        break;
                    case 16:
                        Settings.Default.roTireDGVTax = e.Column.Width;
                        break;
                }

                Settings.Default.Save();
            }
        }
        /// <summary>
        /// Commits each edit immediately, so status, tech and warranty changes reach
        /// dgvTire_CellValueChanged as soon as they are made.
        /// </summary>
        private void dgvTire_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            this.dgvTire.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        /// <summary>
        /// A double-click opens the selected tire through btEditTire_Click, which returns if no row
        /// is selected.
        /// </summary>
        private void dgvTire_DoubleClick(object sender, EventArgs e)
        {
            this.btEditTire_Click(sender, e);
        }
        /// <summary>
        /// Uses the same rules as dgvMP_SelectionChanged. One row enables Edit, Delete and the
        /// transfer link, with Up and Down depending on position, row count and hx. Several rows
        /// enable Delete and the transfer link only, and none disables all five.
        /// </summary>
        private void dgvTire_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvTire.SelectedRows.Count == 1)
            {
                if (!this.hx)
                {
                    this.btEditTire.Enabled = true;
                    if (this.dgvTire.SelectedRows[0].Index != 0 && this.dgvTire.Rows.Count > 1)
                    {
                        this.btTiresUp.Enabled = true;
                    }
                    else
                    {
                        this.btTiresUp.Enabled = false;
                    }
                    if (this.dgvTire.SelectedRows[0].Index != this.dgvTire.Rows.Count - 1 &&
                        this.dgvTire.Rows.Count > 1)
                    {
                        this.btTiresDown.Enabled = true;
                    }
                    else
                    {
                        this.btTiresDown.Enabled = false;
                    }
                }
                else
                {
                    this.btEditTire.Enabled = true;
                    this.btTiresUp.Enabled = false;
                    this.btTiresDown.Enabled = false;
                }

                this.llDeleteTire.Enabled = true;
                this.llTxToRev.Enabled = true;
            }
            else if (this.dgvTire.SelectedRows.Count > 1)
            {
                this.btEditTire.Enabled = false;
                this.llTxToRev.Enabled = true;
                this.llDeleteTire.Enabled = true;
                this.btTiresUp.Enabled = false;
                this.btTiresDown.Enabled = false;
            }
            else
            {
                this.btEditTire.Enabled = false;
                this.llTxToRev.Enabled = false;
                this.llDeleteTire.Enabled = false;
                this.btTiresUp.Enabled = false;
                this.btTiresDown.Enabled = false;
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
