using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
    public partial class fAcctSet : Form
    {
        #region Functions

        #region PopFields

        private void PopCombosQB()
        {
            // Fetching accounts can be slow, so the wait cursor stays up until all lists are
            // filled.
            Cursor.Current = Cursors.WaitCursor;
            // Software 2 uses the desktop session and 3 the online service. Any other value
            // fetches nothing, so qbAccounts keeps its previous contents.
            switch (acct.Software)
            {
                case 2:
                    QBFC13Lib.QBSessionManager session = null;
                    pub.cQB.GetAccountsDesktop(ref qbAccounts, ref session);
                    break;

                case 3:

                    Intuit.Ipp.DataService.DataService dataService = null;
                    pub.cQB.GetAccountsOnline(ref qbAccounts, ref dataService, acct.qbConnect, false, ref pub.err);

                    break;
            }
            PopCombosClear();
            if (qbAccounts != null)
            {
                // Every title is added to all forty account lists, so all lists offer the same
                // accounts in the same order.
                for (int i = 0; i <= qbAccounts.Length - 1; i++)
                {
                    cbTiresR.Items.Add(qbAccounts[i].Title);
                    cbTiresC.Items.Add(qbAccounts[i].Title);
                    cbLaborR.Items.Add(qbAccounts[i].Title);
                    cbLaborC.Items.Add(qbAccounts[i].Title);
                    cbPartsR.Items.Add(qbAccounts[i].Title);
                    cbPartsC.Items.Add(qbAccounts[i].Title);
                    cbSubletR.Items.Add(qbAccounts[i].Title);
                    cbSubletC.Items.Add(qbAccounts[i].Title);
                    cbFluidsR.Items.Add(qbAccounts[i].Title);
                    cbFluidsC.Items.Add(qbAccounts[i].Title);
                    cbMiscPartsR.Items.Add(qbAccounts[i].Title);
                    cbMiscPartsC.Items.Add(qbAccounts[i].Title);
                    cbHazWasteR.Items.Add(qbAccounts[i].Title);
                    cbHazWasteC.Items.Add(qbAccounts[i].Title);
                    cbRdHazR.Items.Add(qbAccounts[i].Title);
                    cbRdHazC.Items.Add(qbAccounts[i].Title);
                    cbStDispR.Items.Add(qbAccounts[i].Title);
                    cbStDispC.Items.Add(qbAccounts[i].Title);
                    cbDispFeeR.Items.Add(qbAccounts[i].Title);
                    cbDispFeeC.Items.Add(qbAccounts[i].Title);
                    cbFETR.Items.Add(qbAccounts[i].Title);
                    cbFETC.Items.Add(qbAccounts[i].Title);
                    cbTireVarR.Items.Add(qbAccounts[i].Title);
                    cbTireVarC.Items.Add(qbAccounts[i].Title);
                    cbVar1R.Items.Add(qbAccounts[i].Title);
                    cbVar1C.Items.Add(qbAccounts[i].Title);
                    cbVar2R.Items.Add(qbAccounts[i].Title);
                    cbVar2C.Items.Add(qbAccounts[i].Title);
                    cbVar3R.Items.Add(qbAccounts[i].Title);
                    cbVar3C.Items.Add(qbAccounts[i].Title);
                    cbVar4R.Items.Add(qbAccounts[i].Title);
                    cbVar4C.Items.Add(qbAccounts[i].Title);
                    cbVar5R.Items.Add(qbAccounts[i].Title);
                    cbVar5C.Items.Add(qbAccounts[i].Title);
                    cbTax.Items.Add(qbAccounts[i].Title);
                    cbDiscount.Items.Add(qbAccounts[i].Title);
                    cbUnDepFunds.Items.Add(qbAccounts[i].Title);
                    cbAR.Items.Add(qbAccounts[i].Title);
                    cbAP.Items.Add(qbAccounts[i].Title);
                    cbAPOffset.Items.Add(qbAccounts[i].Title);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void PopFields()
        {
            // skip is held true while fields are loaded and reset only at the end.
            skip = true;
            pub.cAcctSet.PopAcctCombo(cbAcctSoftware);
            pub.cAcctExport.PopARTypeCombo(cbARType);
            // Software is 1-based while the combo index is 0-based, so Software 3 selects index 2.
            // Case 1 only clears the lists, and 2 and 3 fetch accounts from the package.
            cbAcctSoftware.SelectedIndex = acct.Software - 1;
            cbARType.SelectedIndex = acct.ARType;
            tbQBCo.Text = acct.qbConnect.CompanyID;
            tbQBAccessKey.Text = acct.qbConnect.AccessKey;
            tbQBAccessSecret.Text = acct.qbConnect.AccessSecret;
            tbGLID.Text = acct.GLID;
            chkUseCoGLID.Checked = acct.UseCoGLID;
            tbAcctNoDelim.Text = acct.AcctNoDelim;
            tbAcctFolder.Text = acct.ExportPath;
            tbFileDelim.Text = acct.FileDelim;
            chkPrintSales.Checked = acct.PrintARSales;
            chkPrintPay.Checked = acct.PrintARPay;
            chkNoTax.Checked = acct.NoTax;

            // Saved account names are put in as text before the lists are filled, so a name shows
            // even if it is missing from the fetched list.
            cbTiresC.Text = acct.TiresC;
            cbTiresR.Text = acct.TiresR;
            cbLaborC.Text = acct.LaborC;
            cbLaborR.Text = acct.LaborR;
            cbPartsC.Text = acct.PartsC;
            cbPartsR.Text = acct.PartsR;
            cbSubletC.Text = acct.SubletC;
            cbSubletR.Text = acct.SubletR;

            cbFluidsC.Text = acct.FluidsC;
            cbFluidsR.Text = acct.FluidsR;

            cbMiscPartsC.Text = acct.MiscPartsC;
            cbMiscPartsR.Text = acct.MiscPartsR;

            cbHazWasteC.Text = acct.HazWasteC;
            cbHazWasteR.Text = acct.HazWasteR;

            cbRdHazC.Text = acct.RdHazC;
            cbRdHazR.Text = acct.RdHazR;

            cbStDispC.Text = acct.StDispC;
            cbStDispR.Text = acct.StDispR;

            cbDispFeeC.Text = acct.DispFeeC;
            cbDispFeeR.Text = acct.DispFeeR;

            cbFETC.Text = acct.FETC;
            cbFETR.Text = acct.FETR;

            cbTireVarC.Text = acct.TireVarC;
            cbTireVarR.Text = acct.TireVarR;
            cbVar1C.Text = acct.Var1C;
            cbVar1R.Text = acct.Var1R;
            cbVar2C.Text = acct.Var2C;
            cbVar2R.Text = acct.Var2R;
            cbVar3C.Text = acct.Var3C;
            cbVar3R.Text = acct.Var3R;
            cbVar4C.Text = acct.Var4C;
            cbVar4R.Text = acct.Var4R;
            cbVar5C.Text = acct.Var5C;
            cbVar5R.Text = acct.Var5R;
            cbTax.Text = acct.SalesTax;
            cbDiscount.Text = acct.Discount;
            cbUnDepFunds.Text = acct.UnDepFunds;
            cbAR.Text = acct.AR;
            cbAP.Text = acct.AP;
            cbAPOffset.Text = acct.APOffset;

            // Disabled after every field is loaded, so the form opens with nothing pending to save
            // even though loading raised the change events.
            btSave.Enabled = false;
            switch (acct.Software)
            {
                case 1:
                    PopCombosClear();
                    break;

                case 2:
                    PopCombosQB();
                    break;

                case 3:
                    PopCombosQB();
                    break;
            }
            pub.rw.SetUpdated(lblUpdated, acct.Updated);
            skip = false;
        }

        private void PopGrid()
        {
            skip = true;
            if (arrPayMethod != null)
            {
                // y counts only the rows actually added, so it trails i whenever a method with
                // PayType 0 or less is skipped. SaveInfo repeats this pairing when reading the
                // grid back.
                int y = 0;
                for (int i = 0; i <= arrPayMethod.Length - 1; i++)
                {
                    if (arrPayMethod[i].PayType > 0)
                    {
                        // Values are passed in column order, so this call must match SetUpColumns:
                        // three text fields, two account cells left null until replaced below, the
                        // pay type, then the three group flags.
                        dgv.Rows.Add(arrPayMethod[i].PayMethodID.ToString(), arrPayMethod[i].Title.ToString(), null, null, arrPayMethod[i].PayType.ToString(), arrPayMethod[i].Group1, arrPayMethod[i].Group2, arrPayMethod[i].Group3);
                        SetCellComboBoxItems(dgv, dgv.Rows[y].Index, 2);
                        dgv.Rows[y].Cells["AcctNo"].Value = arrPayMethod[i].AcctNo;
                        // Only pay type 5 gets a choosable offset account. SetGridFormat greys the
                        // offset cell on every other row, and that cell keeps whatever plain value
                        // Rows.Add gave it.
                        if (arrPayMethod[i].PayType == 5)
                        {
                            SetCellComboBoxItems(dgv, dgv.Rows[y].Index, 3);
                            dgv.Rows[y].Cells["AcctNoOffset"].Value = arrPayMethod[i].AcctNoOffset;
                        }
                        y++;
                    }
                }
                // The same array reference is shared with pub.set, so the AcctNo and group values
                // SaveInfo writes into it are also seen through pub.set.arrPayMethod.
                pub.set.arrPayMethod = arrPayMethod;
            }
            FormatGrid();
            skip = false;
        }

        private bool SaveInfo()
        {
            bool ok = false;
            bool force = false;
            bool closeC = false;

            // An expired licence stops the save before validation or any prompt.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoSaveExpired, rw.dll.Properties.Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            if (CheckValidData())
            {
                // The all-locations question appears only with the multi-location module and an
                // admin login. Yes sets force, No saves this location only, and Cancel returns
                // false with nothing saved. The default button is No.
                if (pub.set.modules.ML && pub.login.Admin)
                {
                    switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.acctSetAllLoc, rw.dll.Properties.Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                    {
                        case DialogResult.Yes:
                            force = true;
                            break;

                        case DialogResult.No:
                            break;

                        case DialogResult.Cancel:
                            return false;

                    }
                }
                // Stamped before the write so the stored record carries the save time.
                acct.Updated = DateTime.Now.ToString();
                try
                {
                    // closeC is passed to both OpenCnn and CloseCnn so the close in finally
                    // matches how the connection was opened.
                    pub.sdr_sql.OpenCnn(cnn, ref closeC, false);
                    // Pay methods are written only after the account settings save succeeds.
                    // pub.set.acct is replaced only then.
                    if (pub.cAcctSet.SaveAccount(pub.CID, pub.co.CompanyID, ref acct, force, cnn, false, ref pub.err))
                    {
                        pub.set.acct = acct;
                        int y = 0;
                        // Grid row y and array index i advance together only for PayType > 0, the
                        // same filter and order PopGrid used to add rows. That is how row y maps
                        // back to arrPayMethod[i]. For example, with pay types {0, 3, 5}, row 0 is
                        // i=1 and row 1 is i=2. Reordering the grid or the array between filling
                        // and saving would write accounts to the wrong method.
                        for (int i = 0; i <= arrPayMethod.Length - 1; i++)
                        {
                            if (arrPayMethod[i].PayType > 0)
                            {
                                // A null cell leaves the stored account unchanged instead of
                                // clearing it. Choosing the blank first item stores an empty
                                // string.
                                if (dgv.Rows[y].Cells["AcctNo"].Value != null) { arrPayMethod[i].AcctNo = dgv.Rows[y].Cells["AcctNo"].Value.ToString(); }
                                if (dgv.Rows[y].Cells["AcctNoOffset"].Value != null) { arrPayMethod[i].AcctNoOffset = dgv.Rows[y].Cells["AcctNoOffset"].Value.ToString(); }
                                // Rows.Add filled these cells with the bools. A null cell converts
                                // to false.
                                arrPayMethod[i].Group1 = Convert.ToBoolean(dgv.Rows[y].Cells["Group1"].Value);
                                arrPayMethod[i].Group2 = Convert.ToBoolean(dgv.Rows[y].Cells["Group2"].Value);
                                arrPayMethod[i].Group3 = Convert.ToBoolean(dgv.Rows[y].Cells["Group3"].Value);
                                pub.cPayMethod.SavePayMethod(pub.CID, ref arrPayMethod[i], pub.rwCnn.cnn, false, ref pub.err);
                                y++;
                            }
                        }
                        ok = true;
                    }
                }
                catch (Exception ex)
                {
                    pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                }
                finally
                {
                    pub.sdr_sql.CloseCnn(cnn, ref closeC, false);
                }

                if (ok && pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(rw.dll.Properties.Resources.acctSetSSSavedSuccess);
                }
                else if (ok)
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
            }
            return ok;
        }

        private void SetCellComboBoxItems(DataGridView dataGrid, int rowIndex, int colIndex)
        {
            // With no account list loaded, the cell stays a plain text cell and any stored account
            // number shows as text.
            if (qbAccounts != null)
            {
                DataGridViewComboBoxCell cbo = new DataGridViewComboBoxCell();
                cbo.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                // The plain cell at this position is replaced by a new combo cell, so the account
                // list can differ per row. Only the account columns of rows that call this become
                // combos.
                dgv[colIndex, rowIndex] = cbo;
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)dataGrid.Rows[rowIndex].Cells[colIndex];
                cell.Items.Clear();
                // The blank first entry lets a payment method have no account. With three
                // accounts, the list holds four items.
                cell.Items.Add("");
                foreach (rw.dll.cQuickBooks.QBAccounts item in qbAccounts)
                {
                    cell.Items.Add(item.Title);
                }
            }
        }
        private void SetGridFormat()
        {
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                // PayType is stored in the grid as a string and converted back here. Any row other
                // than type 5 has its offset cell greyed to show it is unused.
                if (Convert.ToInt32(dgv.Rows[i].Cells["PayType"].Value) != 5)
                {
                    dgv.Rows[i].Cells["AcctNoOffset"].Style.BackColor = Color.LightGray;
                }
            }
        }

        #endregion PopFields

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip object is shared through pub.set, so earlier texts are removed
                // before this form's texts are set.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttAcctSave);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttAcctClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(btAdv, rw.dll.Properties.ResourcesTT.ttAcctTester);
                pub.set.tt.SetToolTip(cbAcctSoftware, rw.dll.Properties.ResourcesTT.ttAcctSoftware);
                pub.set.tt.SetToolTip(cbARType, rw.dll.Properties.ResourcesTT.ttAcctARType);
                pub.set.tt.SetToolTip(tbQBCo, rw.dll.Properties.ResourcesTT.ttAcctQBCo);
                pub.set.tt.SetToolTip(tbQBAccessKey, rw.dll.Properties.ResourcesTT.ttAcctQBAccessKey);
                pub.set.tt.SetToolTip(tbQBAccessSecret, rw.dll.Properties.ResourcesTT.ttAcctQBAccessSecret);
                pub.set.tt.SetToolTip(llShowPass, rw.dll.Properties.ResourcesTT.ttAcctQBShow);
                pub.set.tt.SetToolTip(llAuthQB, rw.dll.Properties.ResourcesTT.ttAcctAuthQB);
                pub.set.tt.SetToolTip(tbGLID, rw.dll.Properties.ResourcesTT.ttAcctGLID);
                pub.set.tt.SetToolTip(chkUseCoGLID, rw.dll.Properties.ResourcesTT.ttAcctUseGLID);
                pub.set.tt.SetToolTip(tbAcctNoDelim, rw.dll.Properties.ResourcesTT.ttAcctAcctNoDelim);
                pub.set.tt.SetToolTip(tbFileDelim, rw.dll.Properties.ResourcesTT.ttAcctFileDelim);
                pub.set.tt.SetToolTip(chkNoTax, rw.dll.Properties.ResourcesTT.ttAcctNoTax);
                pub.set.tt.SetToolTip(chkPrintSales, rw.dll.Properties.ResourcesTT.ttAcctPrintARSales);
                pub.set.tt.SetToolTip(chkPrintPay, rw.dll.Properties.ResourcesTT.ttAcctPrintARPay);
                pub.set.tt.SetToolTip(cbTiresR, rw.dll.Properties.ResourcesTT.ttAcctTiresR);
                pub.set.tt.SetToolTip(cbTiresC, rw.dll.Properties.ResourcesTT.ttAcctTiresC);
                pub.set.tt.SetToolTip(cbLaborR, rw.dll.Properties.ResourcesTT.ttAcctLaborR);
                pub.set.tt.SetToolTip(cbLaborC, rw.dll.Properties.ResourcesTT.ttAcctLaborC);
                pub.set.tt.SetToolTip(cbPartsR, rw.dll.Properties.ResourcesTT.ttAcctPartsR);
                pub.set.tt.SetToolTip(cbPartsC, rw.dll.Properties.ResourcesTT.ttAcctPartsC);
                pub.set.tt.SetToolTip(cbSubletR, rw.dll.Properties.ResourcesTT.ttAcctSubletR);
                pub.set.tt.SetToolTip(cbSubletC, rw.dll.Properties.ResourcesTT.ttAcctSubletC);
                pub.set.tt.SetToolTip(cbFluidsR, rw.dll.Properties.ResourcesTT.ttAcctFluidsR);
                pub.set.tt.SetToolTip(cbFluidsC, rw.dll.Properties.ResourcesTT.ttAcctFluidsC);
                pub.set.tt.SetToolTip(cbMiscPartsR, rw.dll.Properties.ResourcesTT.ttAcctMiscPartR);
                pub.set.tt.SetToolTip(cbMiscPartsC, rw.dll.Properties.ResourcesTT.ttAcctMiscPartC);
                pub.set.tt.SetToolTip(cbHazWasteR, rw.dll.Properties.ResourcesTT.ttAcctHazWasteR);
                pub.set.tt.SetToolTip(cbHazWasteC, rw.dll.Properties.ResourcesTT.ttAcctHazWasteC);
                pub.set.tt.SetToolTip(cbRdHazR, rw.dll.Properties.ResourcesTT.ttAcctRdHazR);
                pub.set.tt.SetToolTip(cbRdHazC, rw.dll.Properties.ResourcesTT.ttAcctRdHazC);
                pub.set.tt.SetToolTip(cbStDispR, rw.dll.Properties.ResourcesTT.ttAcctStDispR);
                pub.set.tt.SetToolTip(cbStDispC, rw.dll.Properties.ResourcesTT.ttAcctStDispC);
                pub.set.tt.SetToolTip(cbDispFeeR, rw.dll.Properties.ResourcesTT.ttAcctDispFeeR);
                pub.set.tt.SetToolTip(cbDispFeeC, rw.dll.Properties.ResourcesTT.ttAcctDispFeeC);
                pub.set.tt.SetToolTip(cbFETR, rw.dll.Properties.ResourcesTT.ttAcctFETR);
                pub.set.tt.SetToolTip(cbFETC, rw.dll.Properties.ResourcesTT.ttAcctFETC);

                // Custom category tips join the shared sales or cost prefix with the user-defined
                // caption.
                pub.set.tt.SetToolTip(cbTireVarR, rw.dll.Properties.ResourcesTT.ttAcctSales + pub.set.tireEstSet.TireVarCap);
                pub.set.tt.SetToolTip(cbTireVarC, rw.dll.Properties.ResourcesTT.ttAcctCost + pub.set.tireEstSet.TireVarCap);
                pub.set.tt.SetToolTip(cbVar1R, rw.dll.Properties.ResourcesTT.ttAcctSales + pub.set.var.Var1);
                pub.set.tt.SetToolTip(cbVar1C, rw.dll.Properties.ResourcesTT.ttAcctCost + pub.set.var.Var1);
                pub.set.tt.SetToolTip(cbVar2R, rw.dll.Properties.ResourcesTT.ttAcctSales + pub.set.var.Var2);
                pub.set.tt.SetToolTip(cbVar2C, rw.dll.Properties.ResourcesTT.ttAcctCost + pub.set.var.Var2);
                pub.set.tt.SetToolTip(cbVar3R, rw.dll.Properties.ResourcesTT.ttAcctSales + pub.set.var.Var3);
                pub.set.tt.SetToolTip(cbVar3C, rw.dll.Properties.ResourcesTT.ttAcctCost + pub.set.var.Var3);
                pub.set.tt.SetToolTip(cbVar4R, rw.dll.Properties.ResourcesTT.ttAcctSales + pub.set.var.Var4);
                pub.set.tt.SetToolTip(cbVar4C, rw.dll.Properties.ResourcesTT.ttAcctCost + pub.set.var.Var4);
                pub.set.tt.SetToolTip(cbVar5R, rw.dll.Properties.ResourcesTT.ttAcctSales + pub.set.var.Var5);
                pub.set.tt.SetToolTip(cbVar5C, rw.dll.Properties.ResourcesTT.ttAcctCost + pub.set.var.Var5);

                pub.set.tt.SetToolTip(cbTax, rw.dll.Properties.ResourcesTT.ttAcctTax);
                pub.set.tt.SetToolTip(cbDiscount, rw.dll.Properties.ResourcesTT.ttAcctDiscount);
                pub.set.tt.SetToolTip(cbUnDepFunds, rw.dll.Properties.ResourcesTT.ttAcctUnDepFunds);
                pub.set.tt.SetToolTip(cbAR, rw.dll.Properties.ResourcesTT.ttAcctAR);
                pub.set.tt.SetToolTip(cbAP, rw.dll.Properties.ResourcesTT.ttAcctAP);
                pub.set.tt.SetToolTip(cbAPOffset, rw.dll.Properties.ResourcesTT.ttAcctAPOffset);
                pub.set.tt.SetToolTip(tbAcctFolder, rw.dll.Properties.ResourcesTT.ttAcctExport);
                pub.set.tt.SetToolTip(llBrowse, rw.dll.Properties.ResourcesTT.ttAcctBrowse);
            }
        }

        /// <summary>
        /// The first five columns are named so cells can be addressed by name rather than by
        /// position.
        /// </summary>
        private void SetUpColumns()
        {
            dgv.ColumnCount = 5;
            dgv.Columns[0].Name = "PayMethodID";
            dgv.Columns[1].Name = "Title";
            dgv.Columns[2].Name = "AcctNo";
            dgv.Columns[3].Name = "AcctNoOffset";
            dgv.Columns[4].Name = "PayType";

            // Create Checkbox Columns 
            DataGridViewCheckBoxColumn G1 = new DataGridViewCheckBoxColumn();
            G1.Name = "Group1";
            // The check columns are inserted at 5 to 7, after the five text columns. Rows.Add in
            // PopGrid depends on this order, and cells are read back by these names.
            dgv.Columns.Insert(5, G1);
            DataGridViewCheckBoxColumn G2 = new DataGridViewCheckBoxColumn();
            G2.Name = "Group2";
            dgv.Columns.Insert(6, G2);
            DataGridViewCheckBoxColumn G3 = new DataGridViewCheckBoxColumn();
            G3.Name = "Group3";
            dgv.Columns.Insert(7, G3);
        }

        private void SetUpForm()
        {
            if (!pub.set.modules.TireProgram)
            {
                lblCost.Top += 22;
                lblRetail.Top += 22;
                lblTires.Visible = false;
                cbTiresC.Visible = false;
                cbTiresR.Visible = false;
                pnlTires.Visible = false;
                // Without the tire module, the tires row and panel are hidden. The rows below move
                // up by 124 and the column captions move down by 22 to close the gap.
                pnlVar.Top -= 124;
                lblTax.Top -= 124;
                cbTax.Top -= 124;
            }
            // The tire caption replaces the label only when the tire module is on and the caption
            // is not empty.
            if (pub.set.modules.TireProgram && pub.set.tireEstSet.TireVarCap != "")
            {
                lblTireVar.Text = pub.set.tireEstSet.TireVarCap;
            }


            // Each Var label keeps its designer text unless a non-empty caption is set.
            if (pub.set.var.Var1 != null && pub.set.var.Var1 != "")
            {
                lblVar1.Text = pub.set.var.Var1;
            }
            if (pub.set.var.Var2 != null && pub.set.var.Var2 != "")
            {
                lblVar2.Text = pub.set.var.Var2;
            }
            if (pub.set.var.Var3 != null && pub.set.var.Var3 != "")
            {
                lblVar3.Text = pub.set.var.Var3;
            }
            if (pub.set.var.Var4 != null && pub.set.var.Var4 != "")
            {
                lblVar4.Text = pub.set.var.Var4;
            }
            if (pub.set.var.Var5 != null && pub.set.var.Var5 != "")
            {
                lblVar5.Text = pub.set.var.Var5;
            }

            // In demo mode or without the accounting module, every tab is disabled and the notice
            // labels explain why.
            if (pub.set.modules.Demo || !pub.set.modules.Accounting)
            {
                lblNoAcct1.Visible = true;
                lblNoAcct2.Visible = true;
                tcAcct.Enabled = false;
            }
        }

        #endregion Functions

        #region Event Handlers

        private void tcAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Arriving on the third tab clears the grid selection, so no row looks chosen before
            // the user picks one.
            if (tcAcct.SelectedIndex == 2) { dgv.ClearSelection(); }
        }

        private void tbAcctNoDelim_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbAcctNoDelim, pub.set.av.colors.ControlFocus.color); }
        private void tbAcctNoDelim_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbAcctNoDelim); }
        /// <summary>
        /// Each text change is written straight into the matching acct field, with btSave passed
        /// along to the shared handler.
        /// </summary>
        private void tbAcctNoDelim_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbAcctNoDelim, ref acct.AcctNoDelim, ref btSave); }

        private void tbAcctFolder_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbAcctFolder, pub.set.av.colors.ControlFocus.color); }
        private void tbAcctFolder_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbAcctFolder); }
        private void tbAcctFolder_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbAcctFolder, ref acct.ExportPath, ref btSave); }

        private void tbFileDelim_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbFileDelim, pub.set.av.colors.ControlFocus.color); }
        private void tbFileDelim_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbFileDelim); }
        private void tbFileDelim_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbFileDelim, ref acct.FileDelim, ref btSave); }

        private void tbGLID_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbGLID, pub.set.av.colors.ControlFocus.color); }
        private void tbGLID_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbGLID); }
        private void tbGLID_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbGLID, ref acct.GLID, ref btSave); }

        private void tbQBAccessKey_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbQBAccessKey, pub.set.av.colors.ControlFocus.color); }
        private void tbQBAccessKey_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbQBAccessKey); }
        private void tbQBAccessKey_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbQBAccessKey, ref acct.qbConnect.AccessKey, ref btSave); }

        private void tbQBAccessSecret_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbQBAccessSecret, pub.set.av.colors.ControlFocus.color); }
        private void tbQBAccessSecret_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbQBAccessSecret); }
        private void tbQBAccessSecret_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbQBAccessSecret, ref acct.qbConnect.AccessSecret, ref btSave); }

        private void tbQBCo_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbQBCo, pub.set.av.colors.ControlFocus.color); }
        private void tbQBCo_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbQBCo); }
        private void tbQBCo_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbQBCo, ref acct.qbConnect.CompanyID, ref btSave); }

        #endregion Event Handlers

        /// <summary>
        /// Releases designer components before the base form is disposed.
        /// </summary>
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
