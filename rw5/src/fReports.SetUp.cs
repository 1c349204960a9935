using System;
using System.Drawing;
using System.Windows.Forms;

using rs = rw5.Properties.Settings;
using rw.dll.Properties;

namespace rw5 {
    public partial class fReports : Form {
        /// <summary>
        /// These values are passed to PopGridRpt as plain ints, so renumbering a member changes
        /// which report list a tab loads. There is no member for 9.
        /// </summary>
        private enum RptGroup {
            TechSales = 1,
            ServWriSales = 2,
            CustVeh = 3,
            Address = 4,
            Parts = 5,
            Tires = 6,
            EmpMilTotals = 7,
            WorkType = 8,
            Fluids = 10,
            Financial = 11,
            Labor = 12,
            Supp = 13,
            DayReps = 14
        }

        #region Function List

        private void SetToolTips() {
            if (pub.set.opt.ShowToolTips) {
                // Tooltips are cleared and rebuilt on every call because the set depends on the
                // daily or monthly mode and on the selected tab. When ShowToolTips is off,
                // tooltips already set are left as they are.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttReportPrint);
                pub.set.tt.SetToolTip(btEmail, rw.dll.Properties.ResourcesTT.ttReportServRemEmail);
                pub.set.tt.SetToolTip(btExport, rw.dll.Properties.ResourcesTT.ttReportExport);
                pub.set.tt.SetToolTip(btLabels, rw.dll.Properties.ResourcesTT.ttReportLabels);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttReportClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(llManager, rw.dll.Properties.ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(chkPreview, rw.dll.Properties.ResourcesTT.ttReportPreview);
                pub.set.tt.SetToolTip(llAllLoc, rw.dll.Properties.ResourcesTT.ttReportAllLocLink);
                pub.set.tt.SetToolTip(chkAllLoc, rw.dll.Properties.ResourcesTT.ttReportAllLoc);
                // In monthly mode only these four daily-report boxes are visible, so the others
                // get no tooltip after RemoveAll.
                if (rbMonthly.Checked) {
                    pub.set.tt.SetToolTip(chkDRSales, rw.dll.Properties.ResourcesTT.ttReportDRSalesMo);
                    pub.set.tt.SetToolTip(chkDRCollect, rw.dll.Properties.ResourcesTT.ttReportDRWIPMo);
                    pub.set.tt.SetToolTip(chkDRAR, rw.dll.Properties.ResourcesTT.ttReportDRARMo);
                    pub.set.tt.SetToolTip(chkDRCashierList, rw.dll.Properties.ResourcesTT.ttReportDRCashierListMo);
                } else {
                    pub.set.tt.SetToolTip(chkDRSales, rw.dll.Properties.ResourcesTT.ttReportDRSales);
                    pub.set.tt.SetToolTip(chkDRCollect, rw.dll.Properties.ResourcesTT.ttReportDRCollect);
                    pub.set.tt.SetToolTip(chkDRAR, rw.dll.Properties.ResourcesTT.ttReportDRAR);
                    pub.set.tt.SetToolTip(chkDRCashierList, rw.dll.Properties.ResourcesTT.ttReportDRCashierList);
                    pub.set.tt.SetToolTip(chkDRDrawer, rw.dll.Properties.ResourcesTT.ttReportDRDrawer);
                    pub.set.tt.SetToolTip(chkDRLabor, rw.dll.Properties.ResourcesTT.ttReportDRLabor);
                    pub.set.tt.SetToolTip(chkDRServWri, rw.dll.Properties.ResourcesTT.ttReportDRServWri);
                    pub.set.tt.SetToolTip(chkDRTechLabor, rw.dll.Properties.ResourcesTT.ttReportDRTechLabor);
                    pub.set.tt.SetToolTip(chkDRTechPart, rw.dll.Properties.ResourcesTT.ttReportDRTechParts);
                    pub.set.tt.SetToolTip(chkDRTechTire, rw.dll.Properties.ResourcesTT.ttReportDRTechTire);
                }
                pub.set.tt.SetToolTip(rbDaily, rw.dll.Properties.ResourcesTT.ttReportDRDaily);
                pub.set.tt.SetToolTip(rbMonthly, rw.dll.Properties.ResourcesTT.ttReportDRMonthly);
                pub.set.tt.SetToolTip(dtDR, rw.dll.Properties.ResourcesTT.ttReportDRDate);
                pub.set.tt.SetToolTip(btPrintDR, rw.dll.Properties.ResourcesTT.ttReportDRPrint);
                pub.set.tt.SetToolTip(llSave, rw.dll.Properties.ResourcesTT.ttReportDRSave);
                pub.set.tt.SetToolTip(rbCust, rw.dll.Properties.ResourcesTT.ttReportSRCust);
                pub.set.tt.SetToolTip(rbFleet, rw.dll.Properties.ResourcesTT.ttReportSRFleet);
                pub.set.tt.SetToolTip(rbCustFleet, rw.dll.Properties.ResourcesTT.ttReportSRCustFleet);
                pub.set.tt.SetToolTip(rbActive, rw.dll.Properties.ResourcesTT.ttReportSRActive);
                pub.set.tt.SetToolTip(rbInactive, rw.dll.Properties.ResourcesTT.ttReportSRInactive);
                pub.set.tt.SetToolTip(rbActInact, rw.dll.Properties.ResourcesTT.ttReportSRActInact);
                pub.set.tt.SetToolTip(chkNoVeh, rw.dll.Properties.ResourcesTT.ttReportSRVehOnly);
                pub.set.tt.SetToolTip(rbLSD, rw.dll.Properties.ResourcesTT.ttReportLSD);
                pub.set.tt.SetToolTip(rbNSD, rw.dll.Properties.ResourcesTT.ttReportNSD);
                pub.set.tt.SetToolTip(chkEmail, rw.dll.Properties.ResourcesTT.ttReportEmail);
                pub.set.tt.SetToolTip(chkRecOnly, rw.dll.Properties.ResourcesTT.ttReportRecOnly);              
                pub.set.tt.SetToolTip(chkTracked, rw.dll.Properties.ResourcesTT.ttReportTracked);
                pub.set.tt.SetToolTip(chkAdv, rw.dll.Properties.ResourcesTT.ttReportAdv);              
                pub.set.tt.SetToolTip(llAdv, rw.dll.Properties.ResourcesTT.ttReportAdv);
                pub.set.tt.SetToolTip(tbTotalPrint, rw.dll.Properties.ResourcesTT.ttReportTotalPrint);
                pub.set.tt.SetToolTip(tbTotalEmail, rw.dll.Properties.ResourcesTT.ttReportTotalEmail);
                pub.set.tt.SetToolTip(btCreate, rw.dll.Properties.ResourcesTT.ttReportCreate);
                pub.set.tt.SetToolTip(btSetup, rw.dll.Properties.ResourcesTT.ttReportSetup);
                // cbServWriTech and rbSelCrit1 to rbSelCrit5 are shared by several tabs, and each
                // tab gives them its own meaning. Their tooltips are therefore chosen from the
                // selected tab, and RemoveAll above keeps the previous tab's text from staying on
                // them.
                if (tcReports.SelectedIndex == 2) {
                    pub.set.tt.SetToolTip(cbServWriTech, rw.dll.Properties.ResourcesTT.ttReportTech);
                    pub.set.tt.SetToolTip(chkTechLabor, rw.dll.Properties.ResourcesTT.ttReportTechLabor);
                    pub.set.tt.SetToolTip(chkTechPart, rw.dll.Properties.ResourcesTT.ttReportTechPart);
                    pub.set.tt.SetToolTip(chkTechTire, rw.dll.Properties.ResourcesTT.ttReportTechTire);
                } else if (tcReports.SelectedIndex == 3) {
                    pub.set.tt.SetToolTip(cbServWriTech, rw.dll.Properties.ResourcesTT.ttReportServWri);
                } else if (tcReports.SelectedIndex == 4) {
                    pub.set.tt.SetToolTip(cbServWriTech, rw.dll.Properties.ResourcesTT.ttReportEmp);
                } else if (tcReports.SelectedIndex == 5) {
                    pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportMarketTitle);
                    pub.set.tt.SetToolTip(tbSelCrit, rw.dll.Properties.ResourcesTT.ttReportSelCrit);
                } else if (tcReports.SelectedIndex == 7) {
                    // Vehicle reports are recognised by Resources.sVehicle appearing in the
                    // selected row's Title. For them the first three criteria buttons mean year,
                    // make and model. With no row selected, the customer meanings are used.
                    if ((dgvReport.SelectedRows.Count != 0) && (dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["Title"].Value.ToString().IndexOf(Resources.sVehicle) != -1)) {
                        pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportVehYear);
                        pub.set.tt.SetToolTip(rbSelCrit2, rw.dll.Properties.ResourcesTT.ttReportVehMake);
                        pub.set.tt.SetToolTip(rbSelCrit3, rw.dll.Properties.ResourcesTT.ttReportVehModel);
                    } else {
                        pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportCustFirst);
                        pub.set.tt.SetToolTip(rbSelCrit2, rw.dll.Properties.ResourcesTT.ttReportCustLast);
                        pub.set.tt.SetToolTip(rbSelCrit3, rw.dll.Properties.ResourcesTT.ttReportCustCo);
                        pub.set.tt.SetToolTip(rbSelCrit4, rw.dll.Properties.ResourcesTT.ttReportCustCity);
                        pub.set.tt.SetToolTip(rbSelCrit5, rw.dll.Properties.ResourcesTT.ttReportCustZip);
                        pub.set.tt.SetToolTip(tbSelCrit, rw.dll.Properties.ResourcesTT.ttReportSelCrit);
                    }
                    pub.set.tt.SetToolTip(rbPrintAdd, rw.dll.Properties.ResourcesTT.ttReportCustAdd);
                    pub.set.tt.SetToolTip(rbPrintPhone, rw.dll.Properties.ResourcesTT.ttReportCustPhone);
                } else if (tcReports.SelectedIndex == 8) {
                    if ((dgvReport.SelectedRows.Count != 0) && (dgvReport.Rows[dgvReport.SelectedRows[0].Index].Cells["Title"].Value.ToString().IndexOf(Resources.sVehicle) != -1)) {
                        pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportVehYear);
                        pub.set.tt.SetToolTip(rbSelCrit2, rw.dll.Properties.ResourcesTT.ttReportVehMake);
                        pub.set.tt.SetToolTip(rbSelCrit3, rw.dll.Properties.ResourcesTT.ttReportVehModel);
                    } else {
                        pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportCustCo);
                        pub.set.tt.SetToolTip(rbSelCrit2, rw.dll.Properties.ResourcesTT.ttReportCustCity);
                        pub.set.tt.SetToolTip(rbSelCrit3, rw.dll.Properties.ResourcesTT.ttReportCustZip);
                        pub.set.tt.SetToolTip(tbSelCrit, rw.dll.Properties.ResourcesTT.ttReportSelCrit);
                    }
                    pub.set.tt.SetToolTip(rbPrintAdd, rw.dll.Properties.ResourcesTT.ttReportCustAdd);
                    pub.set.tt.SetToolTip(rbPrintPhone, rw.dll.Properties.ResourcesTT.ttReportCustPhone);
                } else if (tcReports.SelectedIndex == 9) {
                    pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportLaborTitle);
                    pub.set.tt.SetToolTip(tbSelCrit, rw.dll.Properties.ResourcesTT.ttReportSelCrit);
                } else if (tcReports.SelectedIndex == 10) {
                    pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportPartNo);
                    pub.set.tt.SetToolTip(rbSelCrit2, rw.dll.Properties.ResourcesTT.ttReportPartDesc);
                    pub.set.tt.SetToolTip(rbSelCrit3, rw.dll.Properties.ResourcesTT.ttReportPartMan);
                    pub.set.tt.SetToolTip(rbSelCrit4, rw.dll.Properties.ResourcesTT.ttReportPartLoc);
                    pub.set.tt.SetToolTip(tbSelCrit, rw.dll.Properties.ResourcesTT.ttReportSelCrit);
                    pub.set.tt.SetToolTip(cbGroup, rw.dll.Properties.ResourcesTT.ttReportPartGroup);
                } else if (tcReports.SelectedIndex == 11) {
                    pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportFluidTitle);
                    pub.set.tt.SetToolTip(rbSelCrit2, rw.dll.Properties.ResourcesTT.ttReportFluidMan);
                    pub.set.tt.SetToolTip(rbSelCrit3, rw.dll.Properties.ResourcesTT.ttReportFluidLoc);
                    pub.set.tt.SetToolTip(tbSelCrit, rw.dll.Properties.ResourcesTT.ttReportSelCrit);
                } else if (tcReports.SelectedIndex == 12 && pub.set.modules.TireProgram) {
                    pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportTireArtNo);
                    pub.set.tt.SetToolTip(rbSelCrit2, rw.dll.Properties.ResourcesTT.ttReportTireSize);
                    pub.set.tt.SetToolTip(rbSelCrit3, rw.dll.Properties.ResourcesTT.ttReportTireType);
                    pub.set.tt.SetToolTip(rbSelCrit4, rw.dll.Properties.ResourcesTT.ttReportTireMan);
                    pub.set.tt.SetToolTip(rbSelCrit5, rw.dll.Properties.ResourcesTT.ttReportTireLoc);
                    pub.set.tt.SetToolTip(tbSelCrit, rw.dll.Properties.ResourcesTT.ttReportSelCrit);
                    pub.set.tt.SetToolTip(cbGroup, rw.dll.Properties.ResourcesTT.ttReportTireGroup);
                } else if ((tcReports.SelectedIndex == 13 && pub.set.modules.TireProgram) || (tcReports.SelectedIndex == 12 && !pub.set.modules.TireProgram)) {
                    pub.set.tt.SetToolTip(rbSelCrit1, rw.dll.Properties.ResourcesTT.ttReportSupp);
                    pub.set.tt.SetToolTip(tbSelCrit, rw.dll.Properties.ResourcesTT.ttReportSelCrit);
                }
            }
        }

        /// <summary>
        /// The seven text columns are created first, then two check box columns are inserted at 2
        /// and 3. The final order is CompanyID, ServRemID, Print, Email, Customer, Vehicle, LSD,
        /// NSD, EmailAddr, which is nine columns. Any access by index must use this order, not the
        /// one assigned above.
        /// </summary>
        private void SetUpColumnsServRem() {
            dgvServRem.ColumnCount = 7;
            dgvServRem.Columns[0].Name = "CompanyID";
            dgvServRem.Columns[1].Name = "ServRemID";
            dgvServRem.Columns[2].Name = "Customer";
            dgvServRem.Columns[3].Name = "Vehicle";
            dgvServRem.Columns[4].Name = "LSD";
            dgvServRem.Columns[5].Name = "NSD";
            dgvServRem.Columns[6].Name = "EmailAddr";
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            chk.Name = "Print";
            dgvServRem.Columns.Insert(2, chk);
            chk = new DataGridViewCheckBoxColumn();
            chk.Name = "Email";
            dgvServRem.Columns.Insert(3, chk);
        }

        /// <summary>
        /// Fixes the layout, hides modules that are not licensed, opens the requested tab and
        /// applies access rights. Tab is an index into the tab list after the tires tab has been
        /// removed.
        /// </summary>
        private void SetUpForm(int Tab) {
            pnlRpt.Top = 85;
            Height = 600;
            gbDR.Location = new Point(540, 35);
            gbTechServ.Top = 35;
            gbTech.Top = 105;
            gbAddPhone.Top = 175;
            gbGroup.Top = 175;
            chkAllLoc.Visible = pub.set.modules.ML;
            llAllLoc.Visible = pub.set.modules.ML;
            if (!pub.set.modules.TireProgram) {
                chkDRTechTire.Visible = false;
                chkTechTire.Visible = false;
                // This removal must come before SelectedIndex is set below, so that Tab is read
                // against the reduced tab list.
                tcReports.Controls.Remove(tpTires);
            }
            // TabControl raises SelectedIndexChanged only when the index actually changes. That
            // handler loads the grid and lays out the buttons.
            tcReports.SelectedIndex = Tab;
            switch (tcReports.SelectedIndex) {
                // Only tabs 5, 7 and 9 to 13 record RetForm. Opening any other tab leaves its
                // earlier value.
                case 5:
                    RetForm = 5;
                    break;
                case 7:
                    RetForm = 7;
                    break;
                case 9:
                    RetForm = 9;
                    break;
                case 10:
                    RetForm = 10;
                    break;
                case 11:
                    RetForm = 11;
                    break;
                case 12:
                    RetForm = 12;
                    break;
                case 13:
                    RetForm = 13;
                    break;
            }
            // The manager link stays visible only when passwords are in use and the logged-in
            // employee's access level is below 5.
            pub.cSecurity.AccessLevel = pub.login.emp.AccessLevelID;
            if (pub.cSecurity.AccessLevel >= 5 || !pub.co.UsePasswords) {
                llManager.Visible = false;
            }
        }

        #endregion

        #region Events

        private void rbActInact_CheckedChanged(object sender, EventArgs e) {
            // The service reminder filters store a code in a field. ServRemActive is 0 for active,
            // 1 for inactive and 2 for both, and ServRemWho is 0 for customers, 1 for fleet and 2
            // for both. These codes must agree with wherever the fields are read.
            pub.rw.RadioButtonCheckChanged(rbActInact, ref ServRemActive, 2, skip);
        }

        private void rbActive_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbActive, ref ServRemActive, 0, skip);
        }

        private void rbCust_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbCust, ref ServRemWho, 0, skip);
        }

        private void rbCustFleet_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbCustFleet, ref ServRemWho, 2, skip);
        }

        private void rbDaily_CheckedChanged(object sender, EventArgs e) {
            // The handler runs for both the button being checked and the one being unchecked. The
            // Checked test limits the work to the newly checked button, and skip suppresses it
            // during programmatic changes.
            if (rbDaily.Checked && !skip) {
                MonthlyReports = false;
                // In daily mode the second box is the collections report. Monthly mode relabels it
                // as WIP.
                chkDRCollect.Text = Resources.rptDRCollections;
                chkDRDrawer.Visible = true;
                chkDRLabor.Visible = true;
                chkDRServWri.Visible = true;
                chkDRTechLabor.Visible = true;
                chkDRTechPart.Visible = true;
                chkDRTechTire.Visible = true;
                PopFields(llSave.Enabled);
                dtDR.Format = DateTimePickerFormat.Short;
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
                // Tooltips are rebuilt after the mode flag and the visibility have changed,
                // because SetToolTips picks the daily or monthly text from rbMonthly.Checked.
                SetToolTips();
            }
        }

        private void rbFleet_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbFleet, ref ServRemWho, 1, skip);
        }

        private void rbInactive_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbInactive, ref ServRemActive, 1, skip);
        }

        private void rbLike_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbLike, skip);
            // The saved setting is written whenever this button's state changes, whether it
            // becomes checked or unchecked. The label changes only when it becomes checked.
            rs.Default.rptStartsWith = false;
            if (rbLike.Checked) {
                lblStartsWith.Text = Resources.rptIsLike;
            }
        }

        private void rbLSD_CheckedChanged(object sender, EventArgs e) {
            // ServRemWhen is 0 for last service date and 1 for next service date.
            pub.rw.RadioButtonCheckChanged(rbLSD, ref ServRemWhen, 0, skip);
        }

        private void rbMonthly_CheckedChanged(object sender, EventArgs e) {
            if (rbMonthly.Checked && !skip) {
                MonthlyReports = true;
                chkDRCollect.Text = Resources.rptDRWIP;
                // The drawer, labor, service writer and per-technician reports have no monthly
                // form, so they are hidden here and shown again by rbDaily.
                chkDRDrawer.Visible = false;
                chkDRLabor.Visible = false;
                chkDRServWri.Visible = false;
                chkDRTechLabor.Visible = false;
                chkDRTechPart.Visible = false;
                chkDRTechTire.Visible = false;
                PopFields(llSave.Enabled);
                // The custom format shows only the month and a four-digit year, so the day part of
                // dtDR is not shown in monthly mode.
                dtDR.Format = DateTimePickerFormat.Custom;
                dtDR.CustomFormat = "M/yyyy";
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
                SetToolTips();
            }
        }

        private void rbNSD_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbNSD, ref ServRemWhen, 1, skip);
        }

        private void rbPrintAdd_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbPrintAdd, skip);
        }

        private void rbPrintPhone_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbPrintPhone, skip);
        }

        private void rbSelCrit1_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbSelCrit1, skip);
        }

        private void rbSelCrit2_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbSelCrit2, skip);
        }

        private void rbSelCrit3_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbSelCrit3, skip);
        }

        private void rbSelCrit4_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbSelCrit4, skip);
        }

        private void rbSelCrit5_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbSelCrit5, skip);
        }

        private void rbStartsWith_CheckedChanged(object sender, EventArgs e) {
            pub.rw.RadioButtonCheckChanged(rbStartsWith, skip);
            // This is the counterpart of rbLike and writes the same saved setting.
            rs.Default.rptStartsWith = true;
            if (rbStartsWith.Checked) {
                lblStartsWith.Text = Resources.rptStartsWith;
            }
        }

        /// <summary>
        /// Every tab except service reminders shows the report panel and stacks Export, Labels and
        /// Close at 70, 135 and 200. The reminders tab shows Email as well, so those three buttons
        /// move down one slot, to 135, 200 and 265.
        /// </summary>
        private void tcReports_SelectedIndexChanged(object sender, EventArgs e) {
            if (tcReports.SelectedIndex == 0) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.DayReps);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = true;
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 1) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.Financial);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 2) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.TechSales);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                gbTechServ.Text = Resources.sTech;
                // The employee combo is refilled on every visit, because the technician and
                // service writer tabs fill it with different flags. The employee tab only relabels
                // the group and keeps whatever list was last loaded.
                pub.cEmp.PopEmpCombo(cbServWriTech, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast);
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 3) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.ServWriSales);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                gbTechServ.Text = Resources.sServWri;
                pub.cEmp.PopEmpCombo(cbServWriTech, pub.arrEmp, pub.co.CompanyID, true, false, true, false, pub.set.opt.FirstLast);
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 4) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.EmpMilTotals);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                gbTechServ.Text = Resources.sEmployee;
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 5) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.WorkType);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 6) {
                pnlRpt.Visible = false;
                // Print and Email are enabled only when at least one reminder row is marked for
                // that action. A count of zero disables the button.
                if (GetServRemPrintCount() != 0) {
                    btPrint.Enabled = true;
                } else {
                    btPrint.Enabled = false;
                }
                if (GetServRemEmailCount() != 0) {
                    btEmail.Enabled = true;
                } else {
                    btEmail.Enabled = false;
                }
                dgvReport.ClearSelection();
                btEmail.Visible = true;
                btExport.Top = 135;
                btLabels.Top = 200;
                btClose.Top = 265;
            } else if (tcReports.SelectedIndex == 7) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.CustVeh);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 8) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.Address);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 9) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.Labor);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 10) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.Parts);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                // Parts and tires share cbGroup and differ only in the last two flags. The combo
                // is refilled on each visit so it never shows the other tab's groups.
                pub.cGroup.PopGroupCombo(cbGroup, pub.arrGroup, false, false, false, true, false);
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 11) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.Fluids);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                dgvReport.ClearSelection();
            } else if (tcReports.SelectedIndex == 12 && pub.set.modules.TireProgram) {
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.Tires);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                pub.cGroup.PopGroupCombo(cbGroup, pub.arrGroup, false, false, false, false, true);
                dgvReport.ClearSelection();
            } else if ((tcReports.SelectedIndex == 13 && pub.set.modules.TireProgram) || (tcReports.SelectedIndex == 12 && !pub.set.modules.TireProgram)) {
                // Suppliers list
                pnlRpt.Visible = true;
                PopGridRpt((int)RptGroup.Supp);
                btEmail.Visible = false;
                btExport.Top = 70;
                btLabels.Top = 135;
                btClose.Top = 200;
                gbDR.Visible = false;
                dgvReport.ClearSelection();
            }
            // This runs after the tab-specific setup, because SetToolTips reads the selected tab
            // and the selected grid row.
            SetToolTips();
        }

        private void tbSelCrit_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbSelCrit, pub.set.av.colors.ControlFocus.color);
        }

        private void tbSelCrit_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbSelCrit);
        }

        private void tbSelCrit_TextChanged(object sender, EventArgs e) {
            // SelCrit is updated on every keystroke, so it always matches the box, including when
            // the box is empty.
            SelCrit = tbSelCrit.Text;
        }

        #endregion

        /// <summary>
        /// components is only set when the form has designer components, so it is checked for null
        /// before disposing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
