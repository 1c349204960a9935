using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace rw5
{
    public partial class fRevision : Form
    {
        // function to save items in the dgv
        private void SaveItems()                            // uses RecommendRO.lines
        {
            // This tracks whether this call opened cnn. A connection that was already open is left
            // open, and the cursor is reset only when it was changed here.
            bool cnnOpen = false;
            try
            {
                if (cnn.State == ConnectionState.Closed)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    cnnOpen = true;
                }

                // go through items in the dgv editing the RORecLines that are there
                // these are RORecLines, the DB lines are RecommendLine
                // we can always add another line to be saved if needed
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    // Alloc and SellPrice start at 0 for every row. They only feed the line fields
                    // assigned in each case.
                    float Alloc = 0;
                    decimal SellPrice = 0;
                    int n = Convert.ToInt32(dgv.Rows[i].Cells["ROLineID"].Value);
                    // The stored line is loaded by the grid's ROLineID. Only the fields set below
                    // are replaced before it is saved back.
                    rw.dll.cROLine.ROLine l = pub.cROLine.GetROLine(pub.CID, rev.CompanyID, n, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    // get Alloc and SellPrice, see enum.XJobType for # reference
                    switch (dgv.Rows[i].Cells["Type"].Value.ToString())
                    {
                        case "1":                           // Labor
                            // A fixed-price labour line shows the fixed text instead of hours. It
                            // is saved with 1 hour worked and billed, at the row's rate.
                            if (dgv.Rows[i].Cells["HrsBilled"].Value.ToString() == rw.dll.Properties.Resources.sFixed)
                            {
                                Alloc = 1;
                            }
                            else
                            {
                                Alloc = (float)Convert.ToDecimal(dgv.Rows[i].Cells["HrsBilled"].Value);
                            }
                            SellPrice = Convert.ToDecimal(dgv.Rows[i].Cells["Rate"].Value);
                            // update fields that could have changed on this line
                            l.HrsWorked = Alloc;
                            // HrsWorked is overwritten with the billed hours too, so a separate
                            // worked figure on the line does not survive a save.
                            l.HrsBilled = Alloc;
                            l.Rate = SellPrice;
                            break;
                        case "2":                           // Part
                            // Part and tire quantities go through Convert.ToInt32, so they are
                            // saved as whole numbers. Fluids (case 4) keep a fractional quantity.
                            Alloc = Convert.ToInt32(dgv.Rows[i].Cells["Qty"].Value);
                            SellPrice = Convert.ToDecimal(dgv.Rows[i].Cells["Each"].Value);
                            l.Qty = (int)Alloc;
                            l.Retail = SellPrice;
                            break;
                        case "3":                           // Sublet
                            // Sublet and misc part lines save only their price. The quantity cell
                            // is not read.
                            SellPrice = Convert.ToDecimal(dgv.Rows[i].Cells["Each"].Value);
                            l.Retail = SellPrice;
                            break;
                        case "4":                           // Fluid
                            Alloc = (float)Convert.ToDecimal(dgv.Rows[i].Cells["Qty"].Value);
                            SellPrice = Convert.ToDecimal(dgv.Rows[i].Cells["Each"].Value);
                            l.Qty = Alloc;
                            l.Retail = SellPrice;
                            break;
                        case "5":                           // Misc Part
                            SellPrice = Convert.ToDecimal(dgv.Rows[i].Cells["Each"].Value);
                            l.Retail = SellPrice;
                            break;
                        case "6":                           // Tire
                            Alloc = Convert.ToInt32(dgv.Rows[i].Cells["Qty"].Value);
                            SellPrice = Convert.ToDecimal(dgv.Rows[i].Cells["Each"].Value);
                            l.Qty = (int)Alloc;
                            l.Retail = SellPrice;
                            break;
                    }
                    // A type outside 1 to 6 changes no field, but the line is still saved. With
                    // SavePos set, the row index becomes Pos, so the grid's current order is what
                    // gets stored.
                    if (SavePos)
                    {
                        l.Pos = i;
                    }
                    // Each line is saved on its own. An exception part way through leaves earlier
                    // rows saved and later rows untouched.
                    pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref l, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                }
                if (cnnOpen == true)
                {
                    cnn.Close();
                }
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, pub.CID, pub.co.CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
            finally
            {
                if (cnnOpen == true)
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void SetFormNew()                   // set up a new recommendation or revision
        {
            rev.Contact = pub.cCust.GetCustString(roList.cust, pub.set.opt.FirstLast);
            // Date and time are stored as short strings in the current culture's format.
            rev.Date = DateTime.Now.ToShortDateString();
            rev.Time = DateTime.Now.ToShortTimeString();
            if (pub.set.opt.DefaultRevisions == true)
            {
                this.Text = rw.dll.Properties.Resources.revNew;
            }
            else
            {
                this.Text = rw.dll.Properties.Resources.revNewRecommend;
            }
            // disable certain buttons that do not apply to new revision or recommendation
            llEOrder.Enabled = false;
            llELibrary.Enabled = false;
            llScanBarcode.Enabled = false;
            llLaborKit.Enabled = false;
            llPartKit.Enabled = false;
            llQuickLabor.Enabled = false;
            btAddLabor.Enabled = false;
            btNewLabor.Enabled = false;
            btAddParts.Enabled = false;
            btNewPart.Enabled = false;
            btAddSublet.Enabled = false;
            btAddFluids.Enabled = false;
            btAddMiscPart.Enabled = false;
            btAddTires.Enabled = false;
            llRemove.Enabled = false;
            btPrint.Enabled = false;
            btCharge.Enabled = false;
            btProfits.Enabled = false;
        }

        private void SetGridFormat()                            // change display colors for certain types of items and such
        {
            for (int j = 0; j <= dgv.Rows.Count - 1; j++)
            {
                // Type values outside the six job types keep the grid's default fore colour.
                switch (Convert.ToInt32(dgv.Rows[j].Cells["Type"].Value))
                {
                    case (int)rw.dll.XJobType.Labor:
                        dgv.Rows[j].DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
                        break;
                    case (int)rw.dll.XJobType.Part:
                        dgv.Rows[j].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
                        break;
                    case (int)rw.dll.XJobType.Sublet:
                        dgv.Rows[j].DefaultCellStyle.ForeColor = pub.set.av.colors.Sublet.color;
                        break;
                    case (int)rw.dll.XJobType.Fluid:
                        dgv.Rows[j].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;
                        break;
                    case (int)rw.dll.XJobType.MiscPart:
                        dgv.Rows[j].DefaultCellStyle.ForeColor = pub.set.av.colors.MiscPart.color;
                        break;
                    case (int)rw.dll.XJobType.Tire:
                        dgv.Rows[j].DefaultCellStyle.ForeColor = pub.set.av.colors.Tire.color;
                        break;
                }
                // check if usecatalog is on and suppliercode where order screen has an order
                if (dgv.Rows[j].Cells["SuppOrderCode"].Value != null && dgv.Rows[j].Cells["SuppOrderCode"].Value.ToString() != "")
                {
                    // Rows with a supplier order code take that supplier's colour as their
                    // background.
                    dgv.Rows[j].DefaultCellStyle.BackColor = pub.cSupp.GetSupplierEOrderColor(pub.arrSupp, Convert.ToInt32(dgv.Rows[j].Cells["SupplierID"].Value));
                }
            }
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips == true)
            {
                // create tooltips for controls
                pub.set.tt.RemoveAll();
                // tt is the shared tooltip held in pub.set, so RemoveAll clears every tip on it
                // before this form's tips are set.
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttRevSave);
                pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttRevPrint);
                pub.set.tt.SetToolTip(btProfits, rw.dll.Properties.ResourcesTT.ttRevProfits);
                pub.set.tt.SetToolTip(btCharge, rw.dll.Properties.ResourcesTT.ttRevCharge);
                pub.set.tt.SetToolTip(btPrev, rw.dll.Properties.ResourcesTT.ttRevPrev);
                pub.set.tt.SetToolTip(btNext, rw.dll.Properties.ResourcesTT.ttRevNext);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttRevClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(tbReason, rw.dll.Properties.ResourcesTT.ttRevReason);
                pub.set.tt.SetToolTip(tbAddition, rw.dll.Properties.ResourcesTT.ttRevAddition);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttRevTotal);
                pub.set.tt.SetToolTip(tbContact, rw.dll.Properties.ResourcesTT.ttRevContact);
                pub.set.tt.SetToolTip(dtDate, rw.dll.Properties.ResourcesTT.ttRevDate);
                pub.set.tt.SetToolTip(dtTime, rw.dll.Properties.ResourcesTT.ttRevTime);
                pub.set.tt.SetToolTip(cbMethod, rw.dll.Properties.ResourcesTT.ttRevMethod);
                pub.set.tt.SetToolTip(mtbPhone, rw.dll.Properties.ResourcesTT.ttRevPhone);
                pub.set.tt.SetToolTip(cbEmp, rw.dll.Properties.ResourcesTT.ttRevEmp);
                pub.set.tt.SetToolTip(rbRecommend, rw.dll.Properties.ResourcesTT.ttRevRecommend);
                pub.set.tt.SetToolTip(rbEstRev, rw.dll.Properties.ResourcesTT.ttRevEstRev);
                pub.set.tt.SetToolTip(llEditHx, rw.dll.Properties.ResourcesTT.ttEditHx);
                pub.set.tt.SetToolTip(llEmail, rw.dll.Properties.ResourcesTT.ttRevEmail);
                pub.set.tt.SetToolTip(llEOrder, rw.dll.Properties.ResourcesTT.ttRevEOrder);
                pub.set.tt.SetToolTip(llELibrary, rw.dll.Properties.ResourcesTT.ttRevELibrary);
                pub.set.tt.SetToolTip(llScanBarcode, rw.dll.Properties.ResourcesTT.ttRevBarcode);
                pub.set.tt.SetToolTip(llQuickLabor, rw.dll.Properties.ResourcesTT.ttRevQuickLabor);
                pub.set.tt.SetToolTip(llPartKit, rw.dll.Properties.ResourcesTT.ttRevPartKit);
                pub.set.tt.SetToolTip(llLaborKit, rw.dll.Properties.ResourcesTT.ttRevLaborKit);
                pub.set.tt.SetToolTip(llChargeLines, rw.dll.Properties.ResourcesTT.ttRevChargeLines);
                pub.set.tt.SetToolTip(btUp, rw.dll.Properties.ResourcesTT.ttRevUp);
                pub.set.tt.SetToolTip(btDown, rw.dll.Properties.ResourcesTT.ttRevDown);
                pub.set.tt.SetToolTip(tbOrigEst, rw.dll.Properties.ResourcesTT.ttRevOrigEst);
                pub.set.tt.SetToolTip(tbCurrent, rw.dll.Properties.ResourcesTT.ttRevCurrrent);
                pub.set.tt.SetToolTip(tbPrev, rw.dll.Properties.ResourcesTT.ttRevPrevDOllar);
                // tbAddition gets a second tip here, and this later call replaces the one set
                // above.
                pub.set.tt.SetToolTip(tbAddition, rw.dll.Properties.ResourcesTT.ttRevAdd);
                // The tbTotal tip follows the type chosen at this moment. The radio handlers set
                // it again when the type changes.
                if (rbEstRev.Checked == true)
                {
                    pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttRevNewTotalRev);
                }
                else
                {
                    pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttRevNewTotalRec);
                }
                pub.set.tt.SetToolTip(btAddLabor, rw.dll.Properties.ResourcesTT.ttRevAddLabor);
                pub.set.tt.SetToolTip(btNewLabor, rw.dll.Properties.ResourcesTT.ttRevAddNewLabor);
                pub.set.tt.SetToolTip(btAddParts, rw.dll.Properties.ResourcesTT.ttRevAddParts);
                pub.set.tt.SetToolTip(btNewPart, rw.dll.Properties.ResourcesTT.ttRevAddNewPart);
                pub.set.tt.SetToolTip(btAddSublet, rw.dll.Properties.ResourcesTT.ttRevAddSublet);
                pub.set.tt.SetToolTip(btAddFluids, rw.dll.Properties.ResourcesTT.ttRevAddFluids);
                pub.set.tt.SetToolTip(btAddMiscPart, rw.dll.Properties.ResourcesTT.ttRevAddMiscPart);
                pub.set.tt.SetToolTip(btAddTires, rw.dll.Properties.ResourcesTT.ttRevAddTires);
                pub.set.tt.SetToolTip(llRemove, rw.dll.Properties.ResourcesTT.ttRevRemove);
                pub.set.tt.SetToolTip(tbTiresR, rw.dll.Properties.ResourcesTT.ttRevTires);
                pub.set.tt.SetToolTip(tbLaborR, rw.dll.Properties.ResourcesTT.ttRevLabor);
                pub.set.tt.SetToolTip(tbPartsR, rw.dll.Properties.ResourcesTT.ttRevParts);
                pub.set.tt.SetToolTip(tbSubletR, rw.dll.Properties.ResourcesTT.ttRevSublet);
                pub.set.tt.SetToolTip(tbFluidsR, rw.dll.Properties.ResourcesTT.ttRevFluids);
                pub.set.tt.SetToolTip(tbMiscPartR, rw.dll.Properties.ResourcesTT.ttRevMiscParts);
                pub.set.tt.SetToolTip(tbHazWasteR, rw.dll.Properties.ResourcesTT.ttRevHazWaste);
                pub.set.tt.SetToolTip(tbOtherR, rw.dll.Properties.ResourcesTT.ttRevOther);
                pub.set.tt.SetToolTip(tbSubtotal, rw.dll.Properties.ResourcesTT.ttRevSubtotal);
                pub.set.tt.SetToolTip(tbTax, rw.dll.Properties.ResourcesTT.ttRevTax);
                pub.set.tt.SetToolTip(tbTotalDet, rw.dll.Properties.ResourcesTT.ttRevTotalDet);
                pub.set.tt.SetToolTip(llSig, rw.dll.Properties.ResourcesTT.ttRevSig);
            }
        }

        private void SetUpColumns()                 // set up the columns for the DGV
        {
            // formats and titles columns
            dgv.ColumnCount = 12;
            // These names are the keys SaveItems and SetGridFormat use to read cells. Renaming one
            // here breaks those lookups.
            dgv.Columns[0].Name = "CompanyID";
            dgv.Columns[1].Name = "ROLineID";
            dgv.Columns[2].Name = "Type";
            dgv.Columns[3].Name = "Index";
            dgv.Columns[4].Name = "Qty";
            dgv.Columns[5].Name = "Description";
            dgv.Columns[6].Name = "HrsBilled";
            dgv.Columns[7].Name = "Rate";
            dgv.Columns[8].Name = "Each";
            dgv.Columns[9].Name = "Total";
            dgv.Columns[10].Name = "SuppOrderCode";
            dgv.Columns[11].Name = "SupplierID";
        }

        private void SetUpForm(int Index)               // create dynamic controls and set up the form
        {
            // cnn is set first, and SaveItems works on this connection.
            cnn = pub.cMain.SetCnn(hx);

            // With tx set, the form opens modally with no record navigation. The layout steps from
            // btMsg onward apply either way.
            if (tx == false)
            {
                if (pub.set.modules.TireProgram == false)
                {
                    btAddTires.Visible = false;
                }
                // setup next/prev buttons etc
                if (rev.ROReviseID == -1)
                {
                    btNext.Visible = false;
                    btPrev.Visible = false;
                    btClose.Top = 265;
                }
                Record = Index;
                // With a null list or exactly one revision, prev and next are disabled and
                // RecCount is left as it was.
                if (roDet.rev != null && roDet.rev.Length != 1)
                {
                    RecCount = roDet.rev.Length;
                }
                else
                {
                    btNext.Enabled = false;
                    btPrev.Enabled = false;
                }
                // A history order opens read-only. Adding and the grid are disabled, and print,
                // navigation and close move up into the space of the hidden profit and charge
                // buttons.
                if (hx == true)
                {
                    llEditHx.Visible = true;
                    llEOrder.Enabled = false;
                    llELibrary.Enabled = false;
                    llScanBarcode.Enabled = false;
                    llLaborKit.Enabled = false;
                    llPartKit.Enabled = false;
                    llQuickLabor.Enabled = false;
                    btAddLabor.Enabled = false;
                    btNewLabor.Enabled = false;
                    btAddParts.Enabled = false;
                    btNewPart.Enabled = false;
                    btAddSublet.Enabled = false;
                    btAddFluids.Enabled = false;
                    btAddMiscPart.Enabled = false;
                    btAddTires.Enabled = false;
                    dgv.Enabled = false;
                    btPrint.Top = 70;
                    btProfits.Visible = false;
                    btCharge.Visible = false;
                    btPrev.Top = 135;
                    btNext.Top = 135;
                    btClose.Top = 165;
                    AcceptButton = btPrint;
                }
            }
            else
            {
                fModal = true;
                btNext.Visible = false;
                btPrev.Visible = false;
                btClose.Top = 265;
            }
            btMsg.Visible = pub.set.misc.UseMsg;
            // catalogs
            if (pub.set.opt.UseBarcodes == false)
            {
                llScanBarcode.Visible = false;
                pnlKits.Left = 355;
            }
            // With both EOrder and ELibrary on, the catalog links keep their designer positions.
            if (pub.set.modules.EOrder == true && pub.set.modules.ELibrary == false)
            {
                llELibrary.Visible = false;
                llScanBarcode.Left = 138;
                pnlKits.Left = 355;
            }
            else if (pub.set.modules.EOrder == false && pub.set.modules.ELibrary == true)
            {
                llELibrary.Left = 25;
                llEOrder.Visible = false;
                llScanBarcode.Left = 140;
                pnlKits.Left = 355;
            }
            else if (pub.set.modules.EOrder == false && pub.set.modules.ELibrary == false)
            {
                llEOrder.Visible = false;
                llELibrary.Visible = false;
                llScanBarcode.Left = 25;
                pnlKits.Left = 355;
            }
            // The shifts are 69 for the tire button's slot and 122 for the misc part button's.
            // When both are hidden the shift is 191 = 122 + 69. HideMiscPart false with
            // TireProgram true keeps the default layout.
            if (pub.set.opt.HideMiscPart == false && pub.set.modules.TireProgram == false)
            {
                btAddTires.Visible = false;
                llRemove.Left -= 69;
            }
            else if (pub.set.opt.HideMiscPart == true && pub.set.modules.TireProgram == true)
            {
                btAddMiscPart.Visible = false;
                btAddTires.Left -= 122;
                llRemove.Left -= 122;
            }
            else if (pub.set.opt.HideMiscPart == true && pub.set.modules.TireProgram == false)
            {
                btAddTires.Visible = false;
                btAddMiscPart.Visible = false;
                btAddTires.Left -= 191;
                llRemove.Left -= 191;
            }
            if (pub.set.misc.SigCapture != -1 && rev.ROReviseID != 0)             // keep off for recomm because balance has to be $0.00
            {
                llSig.Visible = true;
            }
            if (hx == false)
            {
                llSig.Left = 10;
            }
        }

        //**************
        //* Events
        //**************

        private void rbEstRev_CheckedChanged(object sender, EventArgs e)
        {
            if (rev.ROReviseID == -1)
            {
                this.Text = rw.dll.Properties.Resources.revNew;
            }
            // Both handlers fire when the choice switches, so this part also runs for the button
            // losing its check. Only the block guarded by Checked belongs to the newly chosen
            // type.
            lblContact.ForeColor = Color.DarkRed;
            lblMethod.ForeColor = Color.DarkRed;
            lblPhoneNo.ForeColor = Color.DarkRed;
            lblEmp.ForeColor = Color.DarkRed;
            tbContact.ForeColor = Color.Blue;
            cbMethod.ForeColor = Color.Blue;
            mtbPhone.ForeColor = Color.Blue;
            cbEmp.ForeColor = Color.Blue;
            lblNodata.Text = rw.dll.Properties.Resources.roReviseNoRev;
            // When skip is already set, the type is not recorded and the amounts are not
            // recomputed.
            if (rbEstRev.Checked == true && skip == false)
            {
                // RevType 1 marks an estimate revision, and CalcFromAmount shows tbPrev only for
                // this value.
                rev.RevType = 1;
                btSave.Enabled = true;
                rev.PrevAmount = CalcPrevRevTotal();     // this calls a recurring function - must not be done after skip=true as this will set it to false
                // skip is held while tbTotal is written, so its TextChanged does not turn the new
                // total back into an addition.
                skip = true;
                tbPrev.Text = rev.PrevAmount.ToString("f");
                tbTotal.Text = CalcNewTotal().ToString("f");
                skip = false;
                tbAddition.ReadOnly = false;
                tbAddition.BackColor = SystemColors.Window;
                tbAddition.ForeColor = SystemColors.ControlText;
                tbTotal.ReadOnly = false;
                tbTotal.BackColor = SystemColors.Window;
                tbTotal.ForeColor = SystemColors.ControlText;
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttRevNewTotalRev);
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        private void rbRecommend_CheckedChanged(object sender, EventArgs e)
        {
            if (rev.ROReviseID == -1)
            {
                this.Text = rw.dll.Properties.Resources.revNewRecommend;
            }
            lblContact.ForeColor = SystemColors.ControlText;
            lblMethod.ForeColor = SystemColors.ControlText;
            lblPhoneNo.ForeColor = SystemColors.ControlText;
            lblEmp.ForeColor = SystemColors.ControlText;
            tbContact.ForeColor = SystemColors.ControlText;
            cbMethod.ForeColor = SystemColors.ControlText;
            mtbPhone.ForeColor = SystemColors.ControlText;
            cbEmp.ForeColor = SystemColors.ControlText;
            lblNodata.Text = rw.dll.Properties.Resources.roReviseNoRec;

            if (rbRecommend.Checked == true && skip == false)
            {
                // RevType 0 is a recommendation. tbPrev shows the not-applicable text because
                // CalcNewTotal bases a recommendation on the order total, not on PrevAmount.
                rev.RevType = 0;
                btSave.Enabled = true;
                rev.PrevAmount = CalcPrevRevTotal();     // this calls a recurring function - must not be done after skip=true as this will set it to false
                skip = true;
                tbPrev.Text = rw.dll.Properties.Resources.sNA;
                tbTotal.Text = CalcNewTotal().ToString("f");
                skip = false;
                if (dgv.Rows.Count != 0)                                          // only disable when doing edit to existing recommendation
                {
                    tbAddition.ReadOnly = true;
                    tbAddition.BackColor = SystemColors.Control;
                    tbAddition.ForeColor = SystemColors.ControlText;
                }
                else
                {
                    tbAddition.ReadOnly = false;
                    tbAddition.BackColor = SystemColors.Window;
                    tbAddition.ForeColor = SystemColors.ControlText;
                }
                // For a recommendation the total is not edited directly. It follows the addition
                // through CalcNewTotal.
                tbTotal.ReadOnly = true;
                tbTotal.BackColor = SystemColors.Control;
                tbTotal.ForeColor = SystemColors.ControlText;
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttRevNewTotalRec);
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        private void tbAddition_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbAddition, pub.set.av.colors.ControlFocus.color);
        }

        private void tbAddition_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbAddition, e);
        }

        private void tbAddition_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbAddition, rev.Addition, "f", pub.set.opt.Plus2Currency);
        }

        private void tbAddition_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbAddition, ref rev.Addition, ref btSave, skip);
            // Each addition edit recomputes PrevAmount and the new total. The skip check inside
            // stops this when the text was written by a recalculation.
            CalcFromAmount();
        }

        private void tbContact_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbContact, pub.set.av.colors.ControlFocus.color);
        }

        private void tbContact_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbContact);
        }

        private void tbContact_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbContact, ref rev.Contact, ref btSave);
        }

        private void tbReason_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbReason, pub.set.av.colors.ControlFocus.color);
        }

        private void tbReason_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbReason);
        }

        private void tbReason_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbReason, ref rev.Reason, ref btSave);
        }

        private void tbTotal_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbTotal, pub.set.av.colors.ControlFocus.color);
        }

        private void tbTotal_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbTotal, e);
        }

        private void tbTotal_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbTotal, rev.Total, "f", pub.set.opt.Plus2Currency);
        }

        private void tbTotal_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbTotal, ref rev.Total, ref btSave, skip);
            // Editing the total derives the addition back. CalcFromTotal does nothing while skip
            // is set.
            CalcFromTotal();
        }

        /// <summary>
        /// Function to calculate the various fields that are needed to show the ROLines.
        /// </summary>
        public void CalcDetails()
        {
            // we need to make sure the Green labels are calculated in ROList BEFORE we proceed
            roDet.mpCount = pub.cROLine.GetROLineCount(roDet.roLine, (int)rw.dll.XJobType.MiscPart);
            // These fee fields on roList are zeroed before CalcRO runs. The amounts shown for them
            // come from rev's own fields below.
            roList.RdHazR = 0;
            roList.StDispR = 0;
            roList.DispFeeR = 0;
            roList.FETR = 0;
            roList.TireVarR = 0;
            pub.cRO.CalcRO(ref roList, roDet, rev.ROReviseID, hx, pub.sr.Opposite(llEditHx.Visible), pub.arrEmpAll,
                pub.set.price, pub.set.opt);

            tbMiscPartR.Text = roList.MiscPartsR.ToString("f");
            tbHazWasteR.Text = roList.HazWasteR.ToString("f");
            tbFluidsR.Text = roList.FluidsR.ToString("f");
            tbLaborR.Text = roList.LaborR.ToString("f");
            tbPartsR.Text = roList.PartsR.ToString("f");
            tbSubletR.Text = roList.SubletR.ToString("f");
            tbTiresR.Text = roList.TiresR.ToString("f");
            // show shop supplies etc and the discount
            decimal otherR = rev.RdHazR + rev.StDispR + rev.DispFeeR + rev.FETR + rev.TireVarR;
            tbOtherR.Text = otherR.ToString("f");
            tbSubtotal.Text = (roList.Subtotal + otherR).ToString("f");
            tbTax.Text = roList.Tax.ToString("f");                      // not changeable per line
            tbTotalDet.Text = (roList.Total + otherR).ToString("f");
            // A zero order total keeps the addition already held in rev rather than clearing it.
            if (roList.Total != 0)
            {
                rev.Addition = roList.Total;
            }
            // Writing tbAddition raises its TextChanged, which recalculates PrevAmount and tbTotal
            // unless skip is set.
            tbAddition.Text = rev.Addition.ToString("f");
            tbTotal.Text = CalcNewTotal().ToString("f");
        }

        private void CalcFromAmount()
        {
            if (skip == false)
            {
                // Raising skip before tbTotal is written makes tbTotal_TextChanged skip
                // CalcFromTotal. Without it the new total would write an addition back, whose
                // TextChanged comes here again, and the two boxes would keep rewriting each other.
                skip = true;
                rev.PrevAmount = CalcPrevRevTotal();     // this calls a recurring function - must not be done after skip=true as this will set it to false
                // The previous amount is shown only for an estimate revision (RevType 1). For a
                // recommendation, tbPrev keeps the not-applicable text set when that option was
                // chosen.
                if (rev.RevType == 1)
                {
                    tbPrev.Text = rev.PrevAmount.ToString("f");
                }
                tbTotal.Text = CalcNewTotal().ToString("f");
                skip = false;
            }
        }

        private void CalcFromTotal()
        {
            if (skip == false)
            {
                // This is the same guard in the other direction. The addition written here must
                // not recompute the total through CalcFromAmount.
                skip = true;
                tbAddition.Text = CalcNewAddition().ToString("f");
                skip = false;
            }
        }

        /// <summary>
        /// Function to calculate the addition amount for the revision or recommendation.
        /// </summary>
        /// <returns>
        /// Decimal addition amount for Revision - this is the net effect since revision or recommendation.
        /// </returns>
        private decimal CalcNewAddition()
        {
            // For a recommendation this is the reverse of CalcNewTotal. Example: a total of 500.00
            // on an order total of 420.00 gives 80.00. For a revision the base subtracted is
            // rev.PrevAmount, the same base CalcNewTotal adds to.
            decimal Addition = 0;
            // new addition for recommendation is addition amount over current RO total
            if (rev.RevType == (int)rw.dll.ReviseType.Recommendation)
            {
                Addition = rev.Total - pub.roList.Total;
            }
            // new addition is addition over previous revision totals
            else
            {
                Addition = rev.Total - rev.PrevAmount;
            }
            return Addition;
        }

        /// <summary>
        /// Function to calculate the new total for the revision.
        /// </summary>
        /// <returns>
        /// Decimal addition amount for Revision - this is the net effect since revision or recommendation.
        /// </returns>
        private decimal CalcNewTotal()
        {
            // A recommendation adds to the order's current total, and a revision adds to
            // rev.PrevAmount as it is stored. PrevAmount is not recomputed here. Example:
            // PrevAmount 280.00 and Addition 45.00 give 325.00.
            decimal Total = 0;
            if (rev.RevType == (int)rw.dll.ReviseType.Recommendation)
            {
                // new total for recommendation
                Total = rev.Addition + pub.roList.Total;
            }
            else
            {
                // new addition is addition over previous revision totals
                Total = rev.Addition + rev.PrevAmount;
            }
            return Total;
        }

        /// <summary>
        /// Function to calculate the sum of the previous revisions or recommendations for the revision.
        /// </summary>
        /// <returns>
        /// Decimal total for the Revision.
        /// </returns>
        private decimal CalcPrevRevTotal()
        {
            // The result is the sum of earlier revision additions plus CalcOrigEst of the original
            // estimate. Example: revisions of 50.00 and 30.00 with CalcOrigEst at 200.00 give
            // 280.00. Recommendations in the list are not counted. When roDet.rev is null the
            // result is 0, and the original estimate is not added either.
            decimal Total = 0;
            if (roDet.rev != null)
            {
                for (int i = 0; i <= roDet.rev.Length - 1; i++)
                {
                    // we do NOT want to add up the prev totals for a reivision we are editing (and thus changing record pos)
                    // but we DO want to do this for a new revision, hence rev.ROReviseID check
                    if ((rev.ROReviseID == 0) || (i < Record))
                    {
                        // This is reached only for entries before Record, or for every entry when
                        // ROReviseID is 0. Example: editing Record 2 with additions 50, 30 and 20
                        // counts only 50 and 30.
                        if (roDet.rev[i].RevType == (int)rw.dll.ReviseType.Revision)
                        {
                            Total += roDet.rev[i].Addition;
                        }
                    }
                }
                // then add up the orig est line items and add these in too
                Total += pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj);
            }
            return Total;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
