/*
 * Handles the labor tab buttons of the repair-order form and holds the helpers the form uses
 * around its child forms and totals grid. Each add, new or edit button hides this form, parks
 * roList (and usually roDet) in pub, sets fromLabor, fActivate, ButtonFocus and
 * pub.cROLine.RecordROLabor, then opens an MDI child on the order. The Focus helpers read these
 * same flags to reselect a grid row and choose which button gets the focus. MoveROLineDown
 * reorders roDet.roLine and refills the grid. SetUpTotalsColumns names the totals columns that
 * SetTotalsGridFormat later looks up by name to lock or unlock each row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;
using Settings = rw5.Properties.Settings;

namespace rw5
{
    public partial class fRO : Form
    {
        #region Labor tab

        /// <summary>
        /// Labor from the library, through the group list when the shop shows labor groups. Like
        /// every add button, this form hides and the chosen screen charges onto pub.roList.
        /// </summary>
        private void btAddLabor_Click(object sender, EventArgs e)
        {
            fromLabor = true;
            fActivate = true;
            // RecordROLabor -1 marks an add rather than an edit, so FocusLabor keeps the add
            // button and FocusGrid selects the last row only if the order gained lines.
            pub.cROLine.RecordROLabor = -1;
            // ButtonFocus 1 is the default case in FocusLabor's switch (btAddLabor); 2 selects
            // btNewLabor and 3 selects btAddLaborKit.
            ButtonFocus = 1;
            // The child forms work on this order through pub.roList and pub.roDet, so both are set
            // before the child opens.
            pub.roList = roList;
            pub.roDet = roDet;
            Visible = false;
            if (Settings.Default.ShowLaborGroups)
            {
                // Group type 1 lists the labor groups, where the kit button below uses type 8.
                pub.fGroupSelL = new fGroupSel(roList, 0, 1);
                // MdiParent puts the child inside the application's MDI owner window rather than
                // as a separate top-level form.
                pub.fGroupSelL.MdiParent = pub.app.Owner;
                pub.fGroupSelL.Show();
            }
            else
            {
                // Without group lists, fLaborSel opens directly with a new, empty cGroup.Group.
                pub.fLaborSel = new fLaborSel(new cGroup.Group(), roList);
                pub.fLaborSel.MdiParent = pub.app.Owner;
                pub.fLaborSel.Show();
            }
        }

        /// <summary>
        /// Opens fChargeLabor on a new, empty cLabor.Labor; ButtonFocus 2 sends the focus back to
        /// btNewLabor when FocusLabor runs.
        /// </summary>
        private void btNewLabor_Click(object sender, EventArgs e)
        {
            fromLabor = true;
            fActivate = true;
            pub.cROLine.RecordROLabor = -1;
            ButtonFocus = 2;
            pub.roList = roList;
            Visible = false;
            pub.fChargeLabor = new fChargeLabor(roList, 0, new cLabor.Labor(), 1);
            pub.fChargeLabor.MdiParent = pub.app.Owner;
            pub.fChargeLabor.Show();
        }

        /// <summary>
        /// Labor kits follow the same pattern, with ButtonFocus 3 for btAddLaborKit.
        /// </summary>
        private void btAddLaborKit_Click(object sender, EventArgs e)
        {
            fromLabor = true;
            fActivate = true;
            pub.cROLine.RecordROLabor = -1;
            ButtonFocus = 3;
            pub.roList = roList;
            pub.roDet = roDet;
            Visible = false;
            // Group type 8 lists the labor kit groups.
            if (Settings.Default.ShowLaborKitGroups)
            {
                pub.fGroupSelLK = new fGroupSel(roList, 0, 8, 0);
                pub.fGroupSelLK.MdiParent = pub.app.Owner;
                pub.fGroupSelLK.Show();
            }
            else
            {
                pub.fLKSel = new fLKSel(new cGroup.Group(), roList, 0);
                pub.fLKSel.MdiParent = pub.app.Owner;
                pub.fLKSel.Show();
            }
        }

        /// <summary>
        /// Opens the selected labor line in fROLabor, and returns at once when no row is selected.
        /// </summary>
        private void btEditLabor_Click(object sender, EventArgs e)
        {
            if (dgvLabor.SelectedRows.Count == 0)
            {
                return;
            }
            cROLine.ROLine roLine = new cROLine.ROLine();
            // CompanyID and ROLineID together identify the line; GetROLine then reloads the full
            // line through the connections instead of using the grid's cells.
            roLine.CompanyID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["ROLineID"].Value);
            roLine = pub.cROLine.GetROLine(pub.CID, roLine.CompanyID, roLine.ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            // The row position and count let the editor step through the other labor lines.
            pub.cROLine.RecordROLabor = dgvLabor.SelectedRows[0].Index;
            pub.cROLine.RecCountROLabor = dgvLabor.Rows.Count;
            fromLabor = true;
            fActivate = true;
            pub.roList = roList;
            // The array built from roDet.roLine with pub.ORD_LABOR goes to the editor together
            // with the selected line.
            cROLine.ROLine[] roLineArray = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_LABOR);
            Visible = false;
            // roList.AcctExport and hx are the same values SetTotalsGridFormat uses to lock the
            // totals grid.
            pub.fROLabor = new fROLabor(roList, roLineArray, roLine, 0, false, roList.AcctExport, hx);
            pub.fROLabor.MdiParent = pub.app.Owner;
            pub.fROLabor.Show();
        }

        /// <summary>
        /// Reads SelectedRows[0], so a labor row has to be selected; the row index is passed on so
        /// the grid can select the line after the move.
        /// </summary>
        private void btLaborUp_Click(object sender, EventArgs e)
        {
            cROLine.ROLine roLine = new cROLine.ROLine();
            roLine.CompanyID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["ROLineID"].Value);
            MoveROLineUp(roLine.CompanyID, roLine.ROLineID, dgvLabor.SelectedRows[0].Index);
        }

        /// <summary>
        /// The mirror of btLaborUp_Click, handing the same IDs and row index to MoveROLineDown.
        /// </summary>
        private void btLaborDown_Click(object sender, EventArgs e)
        {
            cROLine.ROLine roLine = new cROLine.ROLine();
            roLine.CompanyID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvLabor.Rows[dgvLabor.SelectedRows[0].Index].Cells["ROLineID"].Value);
            MoveROLineDown(roLine.CompanyID, roLine.ROLineID, dgvLabor.SelectedRows[0].Index);
        }

        /// <summary>
        /// The electronic labor and parts library (ALLDATA) for this vehicle.
        /// </summary>
        private void btELibrary_Click(object sender, EventArgs e)
        {
            // The library opens only when UseAlldata is on and a user name is stored; a null or
            // empty name shows the roNoELib message instead.
            if (!pub.set.misc.UseAlldata || pub.set.misc.AlldataUser == null || pub.set.misc.AlldataUser == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.roNoELib, Resources.roNoELibCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                return;
            }
            // The vehicle's AlldataVehID is passed with the stored login so the library opens on
            // this vehicle.
            pub.cAlldata.ShowAlldataWeb(this, pub.cAlldata.WebURL, pub.set.misc.AlldataUser, pub.set.misc.AlldataPass, roList.veh.AlldataVehID);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Moves one line down by one place within its own section; the mirror of MoveROLineUp.
        /// Index is the line's row in the visible grid; row Index+1 is selected after the move.
        /// </summary>
        private void MoveROLineDown(int CompanyID, int ROLineID, int Index)
        {
            // btSave is enabled so the new order of lines can be saved, and SavePos is raised with
            // it.
            btSave.Enabled = true;
            SavePos = true;
            cROLine.ROLine[] roLine = null;

            // Detail tab: the grid shows roDet.roLine in order, so two neighbours swap.
            if (tcRO.SelectedTab == tpAll)
            {
                // Array Clone copies the references into a new array, so roDet.roLine is replaced
                // only after the swap is complete. Example: Index 2 swaps rows 2 and 3, and row 3
                // is then selected.
                roLine = (cROLine.ROLine[])roDet.roLine.Clone();
                roLine[Index] = roDet.roLine[Index + 1];
                roLine[Index + 1] = roDet.roLine[Index];
                roDet.roLine = roLine;
                PopDetailList();
                dgvDetail.ClearSelection();
                dgvDetail.Rows[Index + 1].Selected = true;
                return;
            }

            // On every other tab the grid holds one item type, so its row index is not an index
            // into roDet.roLine and the line is found by its IDs instead.
            int ItemTypeID = 0;
            DataGridView dgv = null;
            // tabpage picks the item type and its grid; any other tab returns without a change.
            switch (tabpage)
            {
                case (int)ROTabs.tpLabor: ItemTypeID = pub.ORD_LABOR; dgv = dgvLabor; break;
                case (int)ROTabs.tpParts: ItemTypeID = pub.ORD_PART; dgv = dgvPart; break;
                case (int)ROTabs.tpSublet: ItemTypeID = pub.ORD_SUBL; dgv = dgvSublet; break;
                case (int)ROTabs.tpFluids: ItemTypeID = pub.ORD_FLUID; dgv = dgvFluid; break;
                case (int)ROTabs.tpMiscParts: ItemTypeID = pub.ORD_MISC; dgv = dgvMP; break;
                case (int)ROTabs.tpTires: ItemTypeID = pub.ORD_TIRE; dgv = dgvTire; break;
                default: return;
            }

            // The moved line (RowID) goes to the slot of the next line of the same type
            // (RowID+Cnt); the lines in between shift up by one.
            int RowID = -1;
            // Once the line is found at RowID, Cnt counts the lines after it up to and including
            // the next line of the same type. Example: types L,P,P,L moving the first L gives
            // RowID 0 and Cnt 3.
            int Cnt = 0;
            for (int i = 0; i <= roDet.roLine.Length - 1; i++)
            {
                if (RowID != -1)
                {
                    Cnt++;
                    if (roDet.roLine[i].ItemTypeID == ItemTypeID)
                    {
                        break;
                    }
                }
                else if (CompanyID == roDet.roLine[i].CompanyID && ROLineID == roDet.roLine[i].ROLineID)
                {
                    RowID = i;
                }
            }
            // Not found, or found as the array's last element (Cnt 0), returns unchanged. With no
            // later line of the same type, Cnt runs to the array's end and the line moves to the
            // last slot.
            if (RowID == -1 || Cnt == 0)
            {
                return;
            }

            roLine = (cROLine.ROLine[])roDet.roLine.Clone();
            // Lines RowID+1 to RowID+Cnt each shift back one slot; in the example P,P,L land in
            // slots 0 to 2 and the moved L in slot 3, giving P,P,L,L.
            for (int i = RowID; i < RowID + Cnt; i++)
            {
                roLine[i] = roDet.roLine[i + 1];
            }
            roLine[RowID + Cnt] = roDet.roLine[RowID];
            roDet.roLine = roLine;

            // Only the grid of the moved line's type is refilled; row Index+1 is then one row
            // below where the line was in that grid.
            switch (ItemTypeID)
            {
                case pub.ORD_LABOR: PopLaborList(); break;
                case pub.ORD_PART: PopPartList(); break;
                case pub.ORD_SUBL: PopSubletList(); break;
                case pub.ORD_FLUID: PopFluidList(); break;
                case pub.ORD_MISC: PopMiscPartList(); break;
                case pub.ORD_TIRE: PopTireList(); break;
            }
            dgv.ClearSelection();
            dgv.Rows[Index + 1].Selected = true;
        }

        /// <summary>
        /// Removes the supplier order behind a line being deleted: an order not yet received is
        /// deleted; a received one stays for the supplier's invoice.
        /// </summary>
        private void DeleteOrder(cROLine.ROLine roLine)
        {
            // Nothing happens when OrderID is 0 or the order already has an InvoiceID.
            if (roLine.order.OrderID != 0 && roLine.order.InvoiceID == 0)
            {
                pub.cOrder.DeleteOrder(pub.CID, roLine.CompanyID, roLine.order.OrderID, roLine.ROLineID, pub.rwCnn.cnn, false, ref pub.err);
            }
        }

        /// <summary>
        /// A TabPage cannot be disabled as such, so its controls are.
        /// </summary>
        private void EnableTab(TabPage tp, bool Enable)
        {
            // Only the page's direct children are set; a disabled container also stops the
            // controls inside it.
            foreach (Control c in tp.Controls)
            {
                c.Enabled = Enable;
            }
        }

        /// <summary>
        /// A history order opened from a labor history line selects that line (pub.roLine).
        /// </summary>
        private void FindLaborHxItem()
        {
            for (int i = 0; i <= dgvLabor.Rows.Count - 1; i++)
            {
                // Both IDs must match, because ROLineID alone is checked together with CompanyID
                // everywhere in this form. HighlightPosition turns the row count and found index
                // into the first displayed row, so the found row is scrolled into view.
                if (Convert.ToInt32(dgvLabor.Rows[i].Cells["ROLineID"].Value) == pub.roLine.ROLineID
                    && Convert.ToInt32(dgvLabor.Rows[i].Cells["CompanyID"].Value) == pub.roLine.CompanyID)
                {
                    dgvLabor.ClearSelection();
                    dgvLabor.Rows[i].Selected = true;
                    dgvLabor.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgvLabor.Rows.Count, i);
                    break;
                }
            }
        }

        /// <summary>
        /// After a child form: an edited line (Record &gt;= 0) is selected again; a charged line,
        /// when the order now has more lines than ItemCount, is the grid's last row. The button
        /// that opened the child gets the focus back.
        /// </summary>
        private void FocusGrid(DataGridView dgv, int Record, int ItemCount, Button bt)
        {
            // An empty grid has nothing to select, so only the button is focused.
            if (dgv.Rows.Count == 0)
            {
                bt.Focus();
                return;
            }
            int row = -1;
            // Record is used only while it still fits the grid; for example, Record 4 with 3 rows
            // falls through to the next case.
            if (Record >= 0 && Record < dgv.Rows.Count)
            {
                row = Record;
            }
            else if (roDet.roLine != null && roDet.roLine.Length > ItemCount)
            {
                row = dgv.Rows.Count - 1;
            }
            if (row != -1)
            {
                dgv.Rows[row].Selected = true;
                dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, row);
            }
            bt.Focus();
        }

        private void FocusLabor(int ItemCount)
        {
            // Runs only after a labor child was opened; an edit (RecordROLabor >= 0) overrides the
            // ButtonFocus choice with btEditLabor.
            if (fromLabor)
            {
                Button bt = btAddLabor;
                switch (ButtonFocus)
                {
                    case 2: bt = btNewLabor; break;
                    case 3: bt = btAddLaborKit; break;
                }
                if (pub.cROLine.RecordROLabor >= 0)
                {
                    bt = btEditLabor;
                }
                FocusGrid(dgvLabor, pub.cROLine.RecordROLabor, ItemCount, bt);
            }
        }

        private void FocusPart(int ItemCount)
        {
            // Parts tell only ButtonFocus 2 (btNewPart) apart, and any other value keeps
            // btAddPart; an edit still wins.
            if (fromPart)
            {
                Button bt = btAddPart;
                if (ButtonFocus == 2)
                {
                    bt = btNewPart;
                }
                if (pub.cROLine.RecordROPart >= 0)
                {
                    bt = btEditPart;
                }
                FocusGrid(dgvPart, pub.cROLine.RecordROPart, ItemCount, bt);
            }
        }

        private void FocusSublet(int ItemCount)
        {
            // Same rule as parts: 2 selects btNewSublet, and an edited line selects btEditSublet.
            if (fromSublet)
            {
                Button bt = btAddSublet;
                if (ButtonFocus == 2)
                {
                    bt = btNewSublet;
                }
                if (pub.cROLine.RecordROSublet >= 0)
                {
                    bt = btEditSublet;
                }
                FocusGrid(dgvSublet, pub.cROLine.RecordROSublet, ItemCount, bt);
            }
        }

        private void FocusFluid(int ItemCount)
        {
            if (fromFluid)
            {
                // Only add or edit is chosen here; ButtonFocus is not read.
                FocusGrid(dgvFluid, pub.cROLine.RecordROFluid, ItemCount, pub.cROLine.RecordROFluid >= 0 ? btEditFluid : btAddFluid);
            }
        }

        private void FocusMP(int ItemCount)
        {
            if (fromMiscPart)
            {
                // Same add-or-edit choice as fluids, keyed on RecordROMP.
                FocusGrid(dgvMP, pub.cROLine.RecordROMP, ItemCount, pub.cROLine.RecordROMP >= 0 ? btEditMP : btAddMP);
            }
        }

        private void FocusTire(int ItemCount)
        {
            if (fromTire)
            {
                // Same rule as parts: ButtonFocus 2 selects btNewTire, and an edited line selects
                // btEditTire.
                Button bt = btAddTire;
                if (ButtonFocus == 2)
                {
                    bt = btNewTire;
                }
                if (pub.cROLine.RecordROTire >= 0)
                {
                    bt = btEditTire;
                }
                FocusGrid(dgvTire, pub.cROLine.RecordROTire, ItemCount, bt);
            }
        }

        /// <summary>
        /// ButtonFocus 1 to 8 is the detail add button that was used (see btDetAddLabor_Click).
        /// </summary>
        private void FocusDetail(int ItemCount)
        {
            if (fromDetail)
            {
                Button bt = btDetOpen;
                // ButtonFocus values outside 1 to 8 keep btDetOpen.
                switch (ButtonFocus)
                {
                    case 1: bt = btDetAddLabor; break;
                    case 2: bt = btDetNewLabor; break;
                    case 3: bt = btDetAddPart; break;
                    case 4: bt = btDetNewPart; break;
                    case 5: bt = btDetAddSublet; break;
                    case 6: bt = btDetAddFluid; break;
                    case 7: bt = btDetAddMP; break;
                    case 8: bt = btDetAddTire; break;
                }
                // A hidden button cannot take the focus, so btClose is used in its place.
                if (!bt.Visible)
                {
                    bt = btClose;
                }
                FocusGrid(dgvDetail, RecordRODetail, ItemCount, bt);
                // RecordRODetail goes back to -1, the value FocusGrid treats as no edited row.
                RecordRODetail = -1;
            }
        }

        /// <summary>
        /// The revision last opened is selected in whichever revision grid shows it.
        /// </summary>
        private void FocusRev(int ItemCount)
        {
            if (fromRev)
            {
                // dgvEstRev is used when it has rows, else dgvRec1; the recommendations tab
                // overrides both with dgvRec2. The index is checked against that grid's row count
                // before selecting.
                DataGridView dgv = dgvEstRev.Rows.Count != 0 ? dgvEstRev : dgvRec1;
                if (tcRO.SelectedTab == tpRecommend)
                {
                    dgv = dgvRec2;
                }
                if (pub.cRevise.RecordRevise >= 0 && pub.cRevise.RecordRevise < dgv.Rows.Count)
                {
                    dgv.Rows[pub.cRevise.RecordRevise].Selected = true;
                }
            }
        }

        /// <summary>
        /// The spelling of the free-text boxes is checked when the shop has spell check on; it
        /// never blocks the save.
        /// </summary>
        private bool CheckSpelling()
        {
            // tbComments, tbComeback and tbNotes are checked in that order, each call passing
            // pub.app.ExePath, and the method returns true whether or not the setting is on.
            if (pub.set.opt.SpellCheck)
            {
                pub.sdr_forms.SpellCheck(tbComments, pub.app.ExePath);
                pub.sdr_forms.SpellCheck(tbComeback, pub.app.ExePath);
                pub.sdr_forms.SpellCheck(tbNotes, pub.app.ExePath);
            }
            return true;
        }

        /// <summary>
        /// The five columns cRO.PopTotalsGrid fills; the order form shows Title, Retail and Cost.
        /// </summary>
        private void SetUpTotalsColumns()
        {
            // SetTotalsGridFormat finds these columns by name, so a renamed column would no longer
            // be found there.
            dgvTotals.ColumnCount = 5;
            dgvTotals.Columns[0].Name = "Title";
            dgvTotals.Columns[1].Name = "Retail";
            dgvTotals.Columns[2].Name = "Cost";
            dgvTotals.Columns[3].Name = "GPDollars";
            dgvTotals.Columns[4].Name = "GPPercent";
        }

        /// <summary>
        /// Only the fees and charges without lines of their own can be typed over: misc parts and
        /// hazardous waste when overridden, the tire fees and the shop's own charges (Var1 to
        /// Var5). Cost cells also need the right to see cost. History orders are read-only.
        /// </summary>
        private void SetTotalsGridFormat()
        {
            // GPDollars and GPPercent are hidden; Retail and Cost are opened at column level, and
            // each row's cells are then locked or unlocked one at a time below.
            dgvTotals.Columns["GPDollars"].Visible = false;
            dgvTotals.Columns["GPPercent"].Visible = false;
            dgvTotals.Columns["Retail"].ReadOnly = false;
            dgvTotals.Columns["Cost"].ReadOnly = false;
            // cost is true when the required level for profitsShowCost is at most access. Example:
            // required level 3 with access 5 gives true; with access 2 it gives false.
            bool cost = pub.cSecurity.GetAccessLevel(pub.set.sec, "profitsShowCost") <= access;

            for (int j = 0; j <= dgvTotals.Rows.Count - 1; j++)
            {
                // Rows are matched by their displayed title, so each check depends on the titles
                // cRO.PopTotalsGrid writes being equal to these resource and settings strings.
                string title = dgvTotals.Rows[j].Cells["Title"].Value.ToString();
                bool edit;
                if (title == Resources.sMiscParts)
                {
                    edit = roDet.OverrideMP;
                }
                else if (title == Resources.sHazWaste)
                {
                    edit = roDet.OverrideHazWaste;
                }
                else
                {
                    edit = title == Resources.sRdHaz || title == Resources.sStDisp || title == Resources.sDispFee || title == Resources.sFET
                        || title == pub.set.tireEstSet.TireVarCap || title == pub.set.var.Var1 || title == pub.set.var.Var2
                        || title == pub.set.var.Var3 || title == pub.set.var.Var4 || title == pub.set.var.Var5;
                }
                // A history order whose edit link is still visible, or an order with AcctExport 1,
                // locks the row whatever its title.
                if ((hx && llEditHx.Visible) || roList.AcctExport == 1)
                {
                    edit = false;
                }

                // The first call depends on edit alone. The second call passes true as its third
                // argument and also needs cost, so a user without the cost right gets the locked
                // colours there even on an editable row.
                if (edit)
                {
                    SetDGVCellFormat(title, SystemColors.Window, SystemColors.WindowText, false, false);
                }
                else
                {
                    SetDGVCellFormat(title, pub.colorLockedB, pub.colorLockedF, false, true);
                }
                if (edit && cost)
                {
                    SetDGVCellFormat(title, SystemColors.Window, SystemColors.WindowText, true, false);
                }
                else
                {
                    SetDGVCellFormat(title, pub.colorLockedB, pub.colorLockedF, true, true);
                }
            }
        }

        #endregion
    }
}
