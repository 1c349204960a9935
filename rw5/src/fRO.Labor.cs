/*
 * Runs the labor grid of a repair order form and the handlers that lead from its parts tab to
 * other windows. SetUpLaborColumns builds 13 columns from roDet.roLine. PopLaborList fills one row
 * per labor line, and FormatLaborGrid then applies the stored widths and styles. Edits to the
 * Complete, Tech or Warranty cells are written through pub.cROLine, after which roDet.roLine is
 * reloaded from the database. The skip flag is shared: while it is true, the CellValueChanged and
 * ColumnWidthChanged handlers do nothing, so changes the code makes to the grid itself are not
 * saved back. The add, new and edit handlers store roList (and sometimes roDet) in pub, set
 * fromPart or fromLabor, fActivate and ButtonFocus, hide this form and open an MDI child form.
 */
using System.Data.OleDb;

namespace rw5
{
    using rw.dll;
    using Resources = rw.dll.Properties.Resources;
    using Settings = rw5.Properties.Settings;
    using System;
    using System.Windows.Forms;

    public partial class fRO : Form
    {
        private Button btLaborDown;
        private Button btLaborUp;
        internal TabControl tcRO;
        private TextBox tbItemTotal;
        private LinkLabel llTxToRev;
        private TextBox tbItemCount;
        private Button btAddLabor;
        private Button btEditLabor;
        private DataGridView dgvLabor;
        private LinkLabel llDeleteLabor;
        private DataGridView dgvPart;
        private Panel pnlNoDataLabor;
        internal LinkLabel llEditHx;

        /// <summary>
        /// Connection passed to GetROLine, DeleteROLine and GetROLineArrayPKTire; the other calls
        /// here use pub.rwCnn.cnn instead.
        /// </summary>
        private OleDbConnection cnn;
        public cRO.ROList roList;
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        public cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        /// <summary>
        /// Returns a ref to roDetBox[0], so an assignment such as roDet.roLine = ... writes into
        /// the stored element itself; if RODetail is a value type, a plain property would hand back
        /// a copy and the write would be lost.
        /// </summary>
        public ref cRO.RODetail roDet => ref roDetBox[0];
        private bool fromLabor;
        private bool fromPart;
        private string[] stat;
        /// <summary>
        /// Set to true while the code fills or formats the grid; the CellValueChanged and
        /// ColumnWidthChanged handlers check it and return without acting.
        /// </summary>
        private bool skip;
        // The selected page's fixed position (Tabs), whatever pages SetUpForm removed; set by tcRO_SelectedIndexChanged.
        private int tabpage;
        private bool fActivate;
        /// <summary>
        /// When true, a single selected labor row still enables Edit, but the up and down buttons
        /// stay disabled.
        /// </summary>
        private bool hx;
        /// <summary>
        /// Set to 1 by btAddPart_Click and to 2 by btNewPart_Click and llTirePressure_LinkClicked,
        /// just before this form is hidden.
        /// </summary>
        private int ButtonFocus;

        /// <summary>
        /// Reacts to a committed edit in the labor grid. The line it acts on is read from the first
        /// selected row, not from e.RowIndex. Column indexes 2, 7 and 10 are the positions at which
        /// SetUpLaborColumns inserts Complete, Tech and Warranty.
        /// </summary>
        private void dgvLabor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!skip)
            {
                if (dgvLabor.SelectedRows.Count != 0)
                {
                    pub.roLine.CompanyID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["ROLineID"].Value);
                    // Replaces pub.roLine with the full record, using the CompanyID and ROLineID
                    // just copied from the row's hidden cells.
                    pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    if (!skip)
                    {
                        // COMPLETE
                        if (e.ColumnIndex == 2)
                        {
                            int complete = 0;
                            // The checkbox value is stored as 1 when checked and 0 otherwise.
                            // roDet.roLine is reloaded and the save sound is played only when the
                            // change succeeds.
                            if (Convert.ToBoolean(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["Complete"].Value) == true)
                            {
                                complete = 1;
                            }
                            if (pub.cROLine.ChangeROLineComplete(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, complete, pub.rwCnn.cnn, false, ref pub.err) == true)
                            {
                                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                                pub.sdr_forms.PlaySound(pub.@set.av.sound.Save.Play, pub.@set.av.sound.Save.Filename);
                            }
                        }
                        // TECH
                        if (e.ColumnIndex == 7)
                        {
                            // Choosing the split entry opens the split editor instead of assigning
                            // one technician to the whole line.
                            if (dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["Tech"].Value.ToString() == Resources.sSplit)
                            {
                                ShowSplit(pub.roLine);
                            }
                            else
                            {
                                // A single technician replaces any earlier split: a new ROTech
                                // holds only Tech1 and that employee's hourly rate.
                                pub.roLine.roTech = new cROLine.ROTech();
                                pub.roLine.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmp, dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["Tech"].Value.ToString());
                                // A LaborCostCalcFrom of 0 pays the tech by billed hours, and any
                                // other value by worked hours. Example: with HrsBilled 2.5 and
                                // HrsWorked 3.0, a setting of 0 gives TechAmount1 = 2.5, and a
                                // setting of 1 gives 3.0.
                                if (pub.@set.price.LaborCostCalcFrom == 0)
                                {
                                    pub.roLine.roTech.TechAmount1 = pub.roLine.HrsBilled;
                                }
                                else
                                {
                                    pub.roLine.roTech.TechAmount1 = pub.roLine.HrsWorked;
                                }
                                pub.roLine.roTech.TechRate1 = pub.roLine.roTech.Tech1.HrRate;
                                pub.cROLine.UpdateROTech(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, pub.roLine.roTech, pub.rwCnn.cnn, false, ref pub.err);
                                pub.sdr_forms.PlaySound(pub.@set.av.sound.Save.Play, pub.@set.av.sound.Save.Filename);
                                // SEND MSG
                                if (pub.roLine.roTech.Tech1.EmpCode != null && pub.roLine.roTech.Tech1.EmpCode != "" && roList.ServWri != null && roList.ServWri != "")
                                {
                                    string msg = pub.cMsg.GetTechAssignMsg(roList.EstID, roList.veh, pub.roLine);
                                    pub.cMsg.SendMsgAuto(pub.CID, pub.cEmp.GetEmpFromCode(pub.arrEmpAll, pub.roLine.roTech.Tech1.EmpCode), pub.cEmp.GetEmpFromCode(pub.arrEmpAll, roList.ServWri), msg, pub.rwCnn.cnn, pub.rwCnnMsg.cnn, false, ref pub.err);
                                }
                            }
                            // The Tech branch, unlike Complete and Warranty, reloads the lines
                            // even when nothing was saved, and then calls ReCalcAll.
                            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                            ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                        }
                        // WARRANTY
                        if (e.ColumnIndex == 10)
                        {
                            int war = 0;
                            if (Convert.ToBoolean(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["Warranty"].Value) == true)
                            {
                                war = 1;
                            }
                            if (pub.cROLine.ChangeROLineWarranty(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, war, pub.rwCnn.cnn, false, ref pub.err) == true)
                            {
                                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                                pub.sdr_forms.PlaySound(pub.@set.av.sound.Save.Play, pub.@set.av.sound.Save.Filename);
                            }
                        }
                        dgvLabor.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the new width of a resized column in the user setting that matches its display
        /// position, and saves the settings at once. Positions 0 and 1 (the hidden id columns) and
        /// any other position have no case, so only the save runs for them. Because the key is
        /// DisplayIndex and not the column name, each setting follows the column shown at that
        /// position.
        /// </summary>
        private void dgvLabor_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!skip)
            {
                switch (e.Column.DisplayIndex)
                {
                    case 2:
                        Settings.Default.roLaborDGVComplete = e.Column.Width;
                        break;
                    case 3:
                        Settings.Default.roLaborDGVTitle = e.Column.Width;
                        break;
                    case 4:
                        Settings.Default.roLaborDGVHrsBilled = e.Column.Width;
                        break;
                    case 5:
                        Settings.Default.roLaborDGVRate = e.Column.Width;
                        break;
                    case 6:
                        Settings.Default.roLaborDGVTotal = e.Column.Width;
                        break;
                    case 7:
                        Settings.Default.roLaborDGVTech = e.Column.Width;
                        break;
                    case 8:
                        Settings.Default.roLaborDGVHrsWorked = e.Column.Width;
                        break;
                    case 9:
                        Settings.Default.roLaborDGVServWri = e.Column.Width;
                        break;
                    case 10:
                        Settings.Default.roLaborDGVWarranty = e.Column.Width;
                        break;
                    case 11:
                        Settings.Default.roLaborDGVDiscount = e.Column.Width;
                        break;
                    case 12:
                        Settings.Default.roLaborDGVTax = e.Column.Width;
                        break;
                }
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Commits each checkbox or combo change at once. Without this, CellValueChanged is only
        /// raised when the cell loses focus, so toggling Complete or Warranty would not be saved
        /// straight away.
        /// </summary>
        private void dgvLabor_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            dgvLabor.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvLabor_DoubleClick(object sender, EventArgs e)
        {
            btEditLabor_Click(sender, e);
        }

        /// <summary>
        /// Enables the labor actions to suit the selection. A single row enables Edit, Delete and
        /// the transfer link. Multiple rows enable only Delete and transfer. No selection disables
        /// all of them.
        /// </summary>
        private void dgvLabor_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvLabor.SelectedRows.Count == 1)
            {
                if (!hx)
                {
                    btEditLabor.Enabled = true;
                    // Example: with 3 rows, selecting index 0 disables Up and enables Down, and
                    // selecting index 2 does the reverse. A single-row grid disables both.
                    if ((dgvLabor.SelectedRows[0].Index != 0) && (dgvLabor.Rows.Count > 1))
                    {
                        btLaborUp.Enabled = true;
                    }
                    else
                    {
                        btLaborUp.Enabled = false;
                    }
                    if ((dgvLabor.SelectedRows[0].Index != (dgvLabor.Rows.Count - 1)) && (dgvLabor.Rows.Count > 1))
                    {
                        btLaborDown.Enabled = true;
                    }
                    else
                    {
                        btLaborDown.Enabled = false;
                    }
                }
                else
                {
                    btEditLabor.Enabled = true;
                    btLaborUp.Enabled = false;
                    btLaborDown.Enabled = false;
                }
                llDeleteLabor.Enabled = true;
                llTxToRev.Enabled = true;
            }
            else if (dgvLabor.SelectedRows.Count > 1)
            {
                btEditLabor.Enabled = false;
                llTxToRev.Enabled = true;
                llDeleteLabor.Enabled = true;
                btLaborUp.Enabled = false;
                btLaborDown.Enabled = false;
            }
            else
            {
                btEditLabor.Enabled = false;
                llTxToRev.Enabled = false;
                llDeleteLabor.Enabled = false;
                btLaborUp.Enabled = false;
                btLaborDown.Enabled = false;
            }
        }

        /// <summary>
        /// The delete runs only after ShowPassword accepts the user's access level for the
        /// roDelLabor action.
        /// </summary>
        private void llDeleteLabor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roDelLabor", Resources.roSecDelLabor))
            {
                int delCount = 0;
                // Each selected row is reloaded into pub.roLine and then confirmed and deleted on
                // its own. delCount counts only the lines that were actually deleted.
                for (int i = 0; i <= dgvLabor.SelectedRows.Count - 1; i++)
                {
                    pub.roLine.CompanyID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[i].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[i].Index].Cells["ROLineID"].Value);
                    pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    DeleteLabor(pub.roLine, pub.roLine.LaborTitle, ref delCount);
                }
                // When nothing was deleted (every prompt answered No, or every delete failed), the
                // grid and totals are left as they were.
                if (delCount != 0)
                {
                    if (pub.@set.av.EnableSpeech)
                    {
                        // With speech on, the spoken message is singular for exactly one deletion
                        // and plural otherwise. With speech off, the delete sound is played.
                        if (delCount == 1)
                        {
                            pub.sdr_forms.Speak(Resources.roSSLaborDel1Success);
                        }
                        else
                        {
                            pub.sdr_forms.Speak(Resources.roSSLaborDelSuccess);
                        }
                    }
                    else
                    {
                        pub.sdr_forms.PlaySound(pub.@set.av.sound.Delete.Play, pub.@set.av.sound.Delete.Filename);
                    }
                    // The lines are reloaded from the database before ReCalcAll and PopFields, so
                    // the totals and grids no longer include the deleted lines.
                    roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                    ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                    PopFields();
                    dgvLabor.ClearSelection();
                    btEditLabor.Enabled = false;
                    llDeleteLabor.Enabled = false;
                    btAddLabor.Focus();
                }
            }
        }

        /// <summary>
        /// pub.labor is reset to a new Labor before the tire pressure dialog opens, and that same
        /// object is passed to fChargeLabor on OK. The dialog is disposed and the tooltips are
        /// refreshed whether or not OK was chosen.
        /// </summary>
        private void llTirePressure_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.labor = new cLabor.Labor();
            fTirePressure tp = new fTirePressure();
            if (tp.ShowDialog(this) == DialogResult.OK)
            {
                fActivate = true;
                fromLabor = true;
                pub.cROLine.RecordROLabor = -1;
                ButtonFocus = 2;
                pub.roList = roList;
                // This form is hidden rather than closed while fChargeLabor is open, so its
                // fields, including roList and roDet, stay in memory.
                this.Visible = false;
                pub.fChargeLabor = new fChargeLabor(roList, 0, pub.labor, 1);
                pub.fChargeLabor.MdiParent = pub.app.Owner;
                pub.fChargeLabor.Show();
            }
            tp.Dispose();
            tp = null;
            SetToolTips();
        }

        /// <summary>
        /// The first prompt defaults to No (Button2). The part kit prompt appears only for lines
        /// with a nonzero PartKitID and defaults to Yes (Button1). Title is upper-cased and
        /// appended to the message text.
        /// </summary>
        private void DeleteLabor(cROLine.ROLine roLine, string Title, ref int DelCount)
        {
            if (pub.sdr_forms.avMessageBox(Owner, Resources.msgDelete + Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech) == DialogResult.Yes)
            {
                bool delPKItems = false;
                if (roLine.PartKitID != 0)
                {
                    if (pub.sdr_forms.avMessageBox(Owner, Resources.msgDelPKItems + Title.ToUpper() + "'?", Resources.msgDelPKItemsCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.@set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        delPKItems = true;
                    }
                }

                // DelCount is incremented, and kit items are removed, only when DeleteROLine
                // returns true. If the line delete fails, the kit items stay.
                if (pub.cROLine.DeleteROLine(pub.CID, roLine.CompanyID, 0, roLine.ROLineID, false, false, false, cnn, false, ref pub.err) == true)
                {
                    DelCount++;
                    if (delPKItems == true)
                    {
                        DeletePartKitItems(roLine.PartKitID);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the RO's lines that belong to the given kit, returns them to inventory under the
        /// RO's current StatusID, then deletes them. Nothing happens when the lookup returns null.
        /// Both calls use pub.co.CompanyID, not the CompanyID of the deleted line.
        /// </summary>
        public void DeletePartKitItems(int PartKitID)
        {
            cROLine.ROLine[] roLine = pub.cROLine.GetROLineArrayPKTire(pub.CID, pub.co.CompanyID, roList.ROListID, PartKitID, true, cnn, false, ref pub.err);
            if (roLine != null)
            {
                pub.cRO.ReturnItemsToInventory(pub.CID, pub.co.CompanyID, roList.StatusID, roLine, pub.rwCnn.cnn, false, ref pub.err);
                // Unlike the call in DeleteLabor, this one passes the RO list id, and the kit id
                // in the place of the line id, with its fifth argument set to true.
                pub.cROLine.DeleteROLine(pub.CID, pub.co.CompanyID, roList.ROListID, PartKitID, false, true, false, cnn, false, ref pub.err);
            }
        }

        /// <summary>
        /// Applies the grid style, headers, stored widths and number formats. skip is held true
        /// throughout, because setting the widths raises ColumnWidthChanged, which would otherwise
        /// save each one back to Settings. skip is left false at the end.
        /// </summary>
        private void FormatLaborGrid()
        {
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgvLabor);
            dgvLabor.Columns["ROLineID"].Visible = false;
            dgvLabor.Columns["CompanyID"].Visible = false;
            // Complete, Tech and Warranty pass (hx && llEditHx.Visible) as the fourth argument,
            // where every other column passes true.
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Complete", Resources.sComplete, (hx && llEditHx.Visible), true, true, Settings.Default.roLaborDGVComplete, EnumDGVColumnStyle.CENTER, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Title", Resources.sLaborTitle, true, true, true, Settings.Default.roLaborDGVTitle, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "HrsBilled", Resources.sHrsBilled, true, true, true, Settings.Default.roLaborDGVHrsBilled, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Rate", Resources.sRate, true, true, true, Settings.Default.roLaborDGVRate, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Total", Resources.sTotalD, true, true, true, Settings.Default.roLaborDGVTotal, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Tech", Resources.sTech, (hx && llEditHx.Visible), true, true, Settings.Default.roLaborDGVTech, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "HrsWorked", Resources.sHrsWorked, true, true, true, Settings.Default.roLaborDGVHrsWorked, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvLabor, "ServWri", Resources.sServWri, true, true, true, Settings.Default.roLaborDGVServWri, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Warranty", Resources.sWarranty, (hx && llEditHx.Visible), true, true, Settings.Default.roLaborDGVWarranty, EnumDGVColumnStyle.CENTER, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Discount", Resources.sDiscount, true, true, true, Settings.Default.roLaborDGVDiscount, EnumDGVColumnStyle.RIGHT, null);
            // TaxRate shows three decimals, and the money columns use "f" (two decimals under the
            // default culture).
            pub.sdr_forms.SetDGVColumn(dgvLabor, "TaxRate", Resources.sTaxRate, true, true, true, Settings.Default.roLaborDGVTax, EnumDGVColumnStyle.RIGHT, "0.000");
            // Mono's edit of the first Complete cell, begun before its value (see FormatPartGrid), is dropped
            dgvLabor.CancelEdit();
            SetLaborGridFormat();
            skip = false;
        }

        /// <summary>
        /// Rebuilds the labor rows from roDet.roLine, taking only items whose ItemTypeID is
        /// pub.ORD_LABOR. The no-data panel stays visible unless at least one labor row is added.
        /// This method relies on SetUpLaborColumns having built the 13 columns whose order the row
        /// array follows.
        /// </summary>
        internal void PopLaborList()
        {
            int count = 0;
            dgvLabor.Rows.Clear();
            pnlNoDataLabor.Visible = true;
            // Mono raises CellValueChanged for each cell Rows.Add fills (Windows does not): no user's change
            bool wasSkip = skip;
            skip = true;
            if (roDet.roLine != null)
            {
                for (int i = 0; i <= (roDet.roLine.Length - 1); i++)
                {
                    if (roDet.roLine[i].ItemTypeID == pub.ORD_LABOR) //labor
                    {
                        object[] row;
                        row = new object[13];
                        row[0] = roDet.roLine[i].CompanyID.ToString();
                        row[1] = roDet.roLine[i].ROLineID.ToString();
                        row[2] = roDet.roLine[i].Complete;
                        row[3] = roDet.roLine[i].LaborTitle;
                        // A fixed-price line shows a fixed label in place of billed hours, and its
                        // total is Rate minus the discount. Example: Rate 100 with a 10 percent
                        // discount (type 0, Value 10) gives 100 - 10 = 90.00.
                        if (roDet.roLine[i].Fixed)
                        {
                            row[4] = Resources.sFixed;
                            // calc discount
                            decimal calcDiscount = 0;
                            if (roDet.roLine[i].roLineDisc.DiscountType == 0)
                            {
                                calcDiscount = roDet.roLine[i].Rate * ((decimal)roDet.roLine[i].roLineDisc.Value / 100);
                            }
                            else
                            {
                                calcDiscount = (decimal)roDet.roLine[i].roLineDisc.Value;
                            }
                            row[6] = (roDet.roLine[i].Rate - calcDiscount).ToString("f");
                        }
                        else
                        {
                            row[4] = roDet.roLine[i].HrsBilled.ToString("f");
                            // calc discount
                            decimal calcDiscount = 0;
                            // An hourly line totals HrsBilled × Rate minus the discount. Example:
                            // 2 hours at 80 with a 10 percent discount gives 160 - 16 = 144.00. A
                            // flat discount of 15 (any type other than 0) gives 145.00.
                            if (roDet.roLine[i].roLineDisc.DiscountType == 0)
                            {
                                calcDiscount = ((decimal)roDet.roLine[i].HrsBilled * roDet.roLine[i].Rate * ((decimal)roDet.roLine[i].roLineDisc.Value / 100));
                            }
                            else
                            {
                                calcDiscount = (decimal)roDet.roLine[i].roLineDisc.Value;
                            }
                            row[6] = (((decimal)roDet.roLine[i].HrsBilled * roDet.roLine[i].Rate) - calcDiscount).ToString("f");
                        }
                        row[5] = roDet.roLine[i].Rate.ToString("f");
                        // One technician shows that technician's code. Tech1 together with any of
                        // Tech2 to Tech4 shows the split entry. When Tech1 is empty, the cell
                        // stays null.
                        if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && roDet.roLine[i].roTech.Tech2.EmpCode == "" && roDet.roLine[i].roTech.Tech3.EmpCode == "" && roDet.roLine[i].roTech.Tech4.EmpCode == "")
                        {
                            row[7] = roDet.roLine[i].roTech.Tech1.EmpCode;
                        }
                        else if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && (roDet.roLine[i].roTech.Tech2.EmpCode != "" || roDet.roLine[i].roTech.Tech3.EmpCode != "" || roDet.roLine[i].roTech.Tech4.EmpCode != ""))
                        {
                            row[7] = Resources.sSplit;
                        }
                        row[8] = roDet.roLine[i].HrsWorked.ToString("f");
                        row[9] = roDet.roLine[i].ServWri;
                        row[10] = roDet.roLine[i].WarrantyWork;
                        // The discount cell is formatted by type. Example: a percentage Value of
                        // 10 becomes 0.10 formatted "p", shown as 10% (two decimals by default). A
                        // flat discount is formatted as currency.
                        if (roDet.roLine[i].roLineDisc.DiscountType == 0)
                        {
                            row[11] = (roDet.roLine[i].roLineDisc.Value / 100f).ToString("p"); // %
                        }
                        else
                        {
                            row[11] = roDet.roLine[i].roLineDisc.Value.ToString("c"); // $
                        }
                        // Example: a TaxRate of 8.25 becomes 0.0825, which "P3" shows as 8.250%.
                        row[12] = ((roDet.roLine[i].TaxRate / 100f)).ToString("P3"); // %
                        dgvLabor.Rows.Add(row);
                        count++;
                        pnlNoDataLabor.Visible = false;
                    }
                }
            }
            skip = wasSkip;
            // The count and total boxes are written only while the labor tab is selected. The
            // total comes from roList.LaborR, not from the row totals computed above.
            if (tcRO.SelectedIndex == (int)ROTabs.tpLabor)
            {
                tbItemCount.Text = count.ToString();
                tbItemTotal.Text = roList.LaborR.ToString("f");
            }
            FormatLaborGrid();
        }

        private void SetLaborGridFormat()
        {
            // Gives every row the configured labor fore color.
            for (int i = 0; i <= (dgvLabor.Rows.Count - 1); i++)
            {
                dgvLabor.Rows[i].DefaultCellStyle.ForeColor = pub.@set.av.colors.Labor.color;
            }
        }

        /// <summary>
        /// Builds 13 columns in the order that PopLaborList's row array and CellValueChanged's
        /// indexes expect. Ten text columns come first. Complete is inserted at 2, which pushes the
        /// rest right; Tech is inserted at 7; and Warranty is inserted at 10. The result is
        /// CompanyID, ROLineID, Complete, Title, HrsBilled, Rate, Total, Tech, HrsWorked, ServWri,
        /// Warranty, Discount, TaxRate.
        /// </summary>
        private void SetUpLaborColumns()
        {
            dgvLabor.Columns.Clear();
            dgvLabor.ColumnCount = 10;
            dgvLabor.Columns[0].Name = "CompanyID";
            dgvLabor.Columns[1].Name = "ROLineID";
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            chk.Name = "Complete";
            dgvLabor.Columns.Insert(2, chk);
            dgvLabor.Columns[3].Name = "Title";
            dgvLabor.Columns[4].Name = "HrsBilled";
            dgvLabor.Columns[5].Name = "Rate";
            dgvLabor.Columns[6].Name = "Total";
            dgvLabor.Columns[7].Name = "HrsWorked";
            dgvLabor.Columns[8].Name = "ServWri";
            dgvLabor.Columns[9].Name = "Discount";
            dgvLabor.Columns[10].Name = "TaxRate";
            DataGridViewComboBoxColumn cbo = new DataGridViewComboBoxColumn();
            cbo.Name = "Tech";
            // The combo lists only employees flagged as Tech, followed by the split entry. Neither
            // is added when pub.arrEmp is null.
            if (pub.arrEmp != null)
            {
                for (int i = 0; i <= pub.arrEmp.Length - 1; i++)
                {
                    if (pub.arrEmp[i].Tech == true)
                    {
                        cbo.Items.Add(pub.arrEmp[i].EmpCode);
                    }
                }
                cbo.Items.Add(Resources.sSplit);
            }
            // Reads roDet.roLine, so the lines must be loaded before the columns are built.
            pub.cEmp.AddDeletedEmps(ref cbo, roDet.roLine);
            dgvLabor.Columns.Insert(7, cbo);
            chk = new DataGridViewCheckBoxColumn();
            chk.Name = "Warranty";
            dgvLabor.Columns.Insert(10, chk);
        }

        /// <summary>
        /// Shows either the group selector or the part selector, depending on ShowPartGroups.
        /// RecordROPart = -1 is set before handing over, in contrast to the selected row index that
        /// btEditPart_Click stores.
        /// </summary>
        private void btAddPart_Click(object sender, EventArgs e)
        {
            fromPart = true;
            fActivate = true;
            pub.cROLine.RecordROPart = -1;
            ButtonFocus = 1;
            pub.roList = roList;
            pub.roDet = roDet;
            this.Visible = false;
            if (Settings.Default.ShowPartGroups == true)
            {
                pub.fGroupSelP = new fGroupSel(roList, 0, 2, 0);
                pub.fGroupSelP.MdiParent = pub.app.Owner;
                pub.fGroupSelP.Show();
            }
            else
            {
                pub.fPartSel = new fPartSel(new cGroup.Group(), roList, 0, 0);
                pub.fPartSel.MdiParent = pub.app.Owner;
                pub.fPartSel.Show();
            }
        }

        /// <summary>
        /// Works like btAddPart_Click for part kits but leaves RecordROPart and ButtonFocus
        /// unchanged. ShowPartKitGroups chooses between the group selector and the kit selector.
        /// </summary>
        private void btAddPartKit_Click(object sender, EventArgs e)
        {
            fromPart = true;
            fActivate = true;
            pub.roList = roList;
            pub.roDet = roDet;
            this.Visible = false;
            if (Settings.Default.ShowPartKitGroups == true)
            {
                pub.fGroupSelPK = new fGroupSel(roList, 0, 7, 0);
                pub.fGroupSelPK.MdiParent = pub.app.Owner;
                pub.fGroupSelPK.Show();
            }
            else
            {
                pub.fPKSel = new fPKSel(new cGroup.Group(), roList, 0, 0);
                pub.fPKSel.MdiParent = pub.app.Owner;
                pub.fPKSel.Show();
            }
        }

        /// <summary>
        /// Returns early without a selected part row. It loads the first selected line with the
        /// third GetROLine argument set to true, where the labor handlers pass false. It also
        /// records the row's index and the grid's row count in pub.cROLine.
        /// </summary>
        private void btEditPart_Click(object sender, EventArgs e)
        {
            if (dgvPart.SelectedRows.Count == 0) return;
            cROLine.ROLine roLine = new cROLine.ROLine();
            cROLine.ROLine[] roLineArray = null;
            roLine.CompanyID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["ROLineID"].Value);
            roLine = pub.cROLine.GetROLine(pub.CID, roLine.CompanyID, roLine.ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            pub.cROLine.RecordROPart = dgvPart.SelectedRows[0].Index;
            pub.cROLine.RecCountROPart = dgvPart.Rows.Count;
            fromPart = true;
            fActivate = true;
            pub.roList = roList;
            // Passes fROPart only the part-type lines out of all the RO's lines.
            roLineArray = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_PART);
            this.Visible = false;
            pub.fROPart = new fROPart(roList, roLineArray, roLine, 0, false, roList.AcctExport, hx);
            pub.fROPart.MdiParent = pub.app.Owner;
            pub.fROPart.Show();
        }
        /// <summary>
        /// After the external order window returns, the lines are reloaded and the vehicle in
        /// pub.veh is copied into roList before PopFields redraws the form.
        /// </summary>
        private void btEOrder_Click(object sender, EventArgs e)
        {
            pub.cMain.EOrder(this, new cPO.PurchaseOrder(), roList, 0, roDet.MileageIn, 2, false, false, new cSupplier.Supplier());
            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
            roList.veh = pub.veh;
            PopFields();
        }

        /// <summary>
        /// Differs from btEOrder_Click only in passing true as the sixth EOrder argument and in not
        /// copying pub.veh into roList.
        /// </summary>
        private void btEpicor_Click(object sender, EventArgs e)
        {
            pub.cMain.EOrder(this, new cPO.PurchaseOrder(), roList, 0, roDet.MileageIn, 2, true, false, new cSupplier.Supplier());
            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
            PopFields();
        }

        private void btNewPart_Click(object sender, EventArgs e)
        {
            fromPart = true;
            fActivate = true;
            pub.cROLine.RecordROPart = -1;
            ButtonFocus = 2;
            pub.roList = roList;
            this.Visible = false;
            // Starts the new part with a single status entry marked as stocked before fChargePart
            // opens with it.
            cPart.Part part = new cPart.Part();
            part.stat = new cPart.PFTStat[1];
            part.stat[0].Stocked = true;
            pub.fChargePart = new fChargePart(roList, 0, part, 1, 1);
            pub.fChargePart.MdiParent = pub.app.Owner;
            pub.fChargePart.Show();
        }

        /// <summary>
        /// Reads the ids of the first selected part row and passes them, with that row's index, to
        /// MoveROLineUp. At least one part row must be selected.
        /// </summary>
        private void btPartsUp_Click(object sender, EventArgs e)
        {
            cROLine.ROLine roLine = new cROLine.ROLine();
            roLine.CompanyID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["ROLineID"].Value);
            MoveROLineUp(roLine.CompanyID, roLine.ROLineID, dgvPart.SelectedRows[0].Index);
        }

        /// <summary>
        /// Mirror of btPartsUp_Click that calls MoveROLineDown for the first selected part row.
        /// </summary>
        private void btPartsDown_Click(object sender, EventArgs e)
        {
            cROLine.ROLine roLine = new cROLine.ROLine();
            roLine.CompanyID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["ROLineID"].Value);
            MoveROLineDown(roLine.CompanyID, roLine.ROLineID, dgvPart.SelectedRows[0].Index);
        }
    }
}
