/*
 * Runs tire-sold and warranty-detail reports, and keeps the report and service-reminder grids and
 * the daily-report options in step with their data. Both report methods ask for a date range into
 * the shared Start and End fields and build a batch and file pair through the library. They then
 * read the rows back into an array and either open a viewer or print to a temporary document that
 * may be emailed. The grid methods bind or rebuild rows first and format columns afterwards,
 * because the formatting looks columns up by name. The reminder counts read the shared arrServRem
 * array and set the print and email buttons to match.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace rw5
{
    public partial class fReports : Form
    {
        /// <summary>
        /// Returns false only when the sold-items array comes back null. A cancelled date-range or
        /// stocked dialog still falls through to SetToolTips and returns true. The type argument
        /// picks the view layout: 0 day, 1 two-day, 2 three-day, 3 weekly. It is also passed on to
        /// GetItemsSoldRpt for the printed version.
        /// </summary>
        private bool PrintTiresSold(int type, bool AllLoc)
        {
            if (pub.cMain.ShowDateRange(this, ref Start, ref End))
            {
                string batch = null;
                string file = null;
                // Seeds the heading text as Start, the sTo resource, then End. The SQL builder
                // takes it by ref, so the heading that reaches the print settings may differ from
                // this seed.
                string docLocAndDateRange = Start + rw.dll.Properties.Resources.sTo + End;
                string DocRoType = null;
                // Stocked is passed by ref, so the dialog can replace this starting value before
                // it is used in both the query and the report.
                int Stocked = 2;
                if (pub.cMain.ShowStocked(this, false, true, ref Stocked))
                {
                    // Fills batch and file by ref. Both branches below read from that pair, so
                    // this call has to run before either of them.
                    pub.cROLine.GetSQLTireSoldReport(pub.CID, pub.co.CompanyID, ref batch, ref file, type, Stocked,
                        Start, End, rbStartsWith.Checked, SelCrit, rbSelCrit1.Checked, rbSelCrit2.Checked, rbSelCrit3.Checked,
                        ref docLocAndDateRange, chkAllLoc.Checked, pub.AllLocCoIDs, cnn, false, ref pub.err);

                    // In view mode the form hides itself and hands the batch and file straight to
                    // a viewer, with no array and no printed document.
                    if (View)
                    {
                        this.Visible = false;
                        fView frmView = null;
                        // Only the four layouts listed here exist for the viewer, one per type
                        // value from 0 to 3.
                        switch (type)
                        {
                            case 0:
                                frmView = new fView(batch, file, (int)pub.rwDD.ddRptTiresSoldDay, false, true);
                                break;
                            case 1:
                                frmView = new fView(batch, file, (int)pub.rwDD.ddRptTiresSold2Day, false, true);
                                break;
                            case 2:
                                frmView = new fView(batch, file, (int)pub.rwDD.ddRptTiresSold3Day, false, true);
                                break;
                            case 3:
                                frmView = new fView(batch, file, (int)pub.rwDD.ddRptTiresSoldWeekly, false, true);
                                break;
                        }
                        // The viewer becomes a child window of the application owner. This method
                        // then returns at once, so SetToolTips does not run on this path.
                        frmView.MdiParent = pub.app.Owner;
                        frmView.Show();
                        return true;
                    }
                    else
                    {
                        // The history connection cnnHx is used here, while the query above was
                        // built with cnn.
                        rw.dll.cROLine.ItemsSold[] Items = pub.cROLine.GetItemSoldArray(pub.app.Owner, pub.CID,
                                    batch, file, pub.rwSys.TireSold, pub.set.modules.ML, cnnHx, false, ref pub.err);
                        if (Items == null)
                        {
                            return false;
                        }

                        string filename = pub.app.TmpPath + PRINT_DOC_TIRES_SOLD;

                        bool EmailDocs = false;
                        // The default button is the second one, so pressing Enter leaves EmailDocs
                        // false. The answer only reaches GetItemsSoldRpt, and whether an email is
                        // actually sent is decided later by PDocSets.Email.
                        if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgPrintSuppInv,
                                                       rw.dll.Properties.Resources.msgPrintSuppInvCap, MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                        {
                            EmailDocs = true;
                        }

                        // The print settings carry the date-range heading, the preview checkbox,
                        // the report printer and the temporary file name that the email step
                        // attaches later.
                        rw.dll.pPrint.PrintDocSettings PDocSets;
                        PDocSets = pub.pPrint.GetPDocSettings(pub.co, DocRoType, docLocAndDateRange, pub.ReportCoString,
                                                          AllLoc, chkPreview.Checked, filename, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
                        rw.dll.cROLine.ItemsSoldReport Report = pub.cROLine.GetItemsSoldRpt(Items, pub.arrSupp, type, EmailDocs, 
                                                                                 Stocked, false, AllLoc, false);
                        pub.pTire.PrintTiresSoldList(Report, ref PDocSets, false, ref pub.err);
                        // PrintTiresSoldList takes PDocSets by ref, so this Email flag is the
                        // value as the printing step left it.
                        if (PDocSets.Email)
                        {
                            rw.dll.pPrint.EmailSettings ES;
                            ES = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                            // The subject is the product-name resource, a dash, then the document
                            // title, so a title such as Tires Sold gives that name followed by " -
                            // Tires Sold".
                            pub.cMain.EmailPDF(this, filename, ES, rw.dll.Properties.Resources.sRepairWriter + " - " + PDocSets.title, PDocSets.description);
                        }
                    }
                }
            }
            SetToolTips();
            return true;
        }

        /// <summary>
        /// Follows the same date-range, array, print and optional email path as the tire report,
        /// with no viewer branch and no stocked prompt. Returns false only for a null array. If the
        /// date range is cancelled it skips SetToolTips and still returns true.
        /// </summary>
        private bool PrintWarrantyDetail(bool AllLoc)
        {
            rw.dll.cROLine.WarrantyItem[] Warranty = null;
            string batch = null;
            string file = null;
            if (pub.cMain.ShowDateRange(this, ref Start, ref End))
            {
                // Fills batch and file by ref for the read on the next line. The ROComplete
                // setting and the all-locations company list shape the query.
                pub.cRO.GetWarrantyDetailSQL(pub.CID, pub.co.CompanyID, ref batch, ref file,
                    Start, End, pub.set.ROComplete, AllLoc, pub.AllLocCoIDs, cnnHx);
                Warranty = pub.cROLine.GetWarrantyReportArray(pub.CID, pub.co.CompanyID, batch, file, cnnHx, false, ref pub.err);
                if (Warranty == null)
                {
                    return false;
                }

                string filename = pub.app.TmpPath + PRINT_DOC_WARRANTY;
                string DocLocAndDateRange = null;
                string DocRoType = null;

                DocLocAndDateRange = Start + rw.dll.Properties.Resources.sTo + End;
                rw.dll.pPrint.PrintDocSettings PDocSets = pub.pPrint.GetPDocSettings(pub.co, DocRoType, DocLocAndDateRange,
                                                                pub.ReportCoString, AllLoc, chkPreview.Checked,
                                                                filename, pub.set.printSettings.RptPrinter, null,
                                                                pub.set.modules.Demo, pub.set.printSettings, false);

                // Converts the raw array into the report object that the warranty printer expects.
                rw.dll.cROLine.WarrantyReport Report = pub.cROLine.GetWarrantyReport(Warranty);
                pub.pRO.PrintWarrantyDetailList(Report, ref PDocSets, false, ref pub.err);
                // The Email flag is read after printing because PDocSets came back by ref.
                if (PDocSets.Email)
                {
                    rw.dll.pPrint.EmailSettings ES;
                    ES = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                    pub.cMain.EmailPDF(this, filename, ES, rw.dll.Properties.Resources.sRepairWriter + 
                                       " - " + PDocSets.title, PDocSets.description);
                }
                SetToolTips();
            }
            return true;
        }

        /// <summary>
        /// Counts an indeterminate box as checked. The result is false only for
        /// CheckState.Unchecked.
        /// </summary>
        private bool CheckAllChecked(CheckBox cb)
        {
            bool IsChecked = false;
            if (cb.CheckState == CheckState.Checked)
            {
                IsChecked = true;
            }
            else if (cb.CheckState == CheckState.Indeterminate)
            {
                IsChecked = true;
            }
            return IsChecked;
        }

        /// <summary>
        /// Returns true, allowing the close, when the save link is hidden or disabled, when the
        /// user answers No, or when Yes leads to a successful save. A failed save, Cancel or any
        /// other answer returns false and also cancels the closing event. The event argument may be
        /// null so this check can also be called outside FormClosing.
        /// </summary>
        private bool CheckSave(FormClosingEventArgs e)
        {
            if (llSave.Enabled && llSave.Visible)
            {
                switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgSave,
                                                   rw.dll.Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel,
                                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            if (e != null)
                            {
                                e.Cancel = true;
                            }
                            return false;
                        }
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        if (e != null)
                        {
                            e.Cancel = true;
                        }
                        return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Every column named here must exist in the bound view, because the name indexer returns
        /// null for an unknown column and setting Visible on it would throw. Only Title is left
        /// shown, at width 480. Access shading is applied last, through SetGridFormat.
        /// </summary>
        private void FormatGridRpt()
        {
            pub.sdr_forms.GetDataGridViewStyle(dgvReport);
            dgvReport.Columns["ReportID"].Visible = false;
            dgvReport.Columns["ReportCatID"].Visible = false;
            dgvReport.Columns["Code"].Visible = false;
            dgvReport.Columns["PrintRpt"].Visible = false;
            dgvReport.Columns["ExportRpt"].Visible = false;
            dgvReport.Columns["Labels"].Visible = false;
            dgvReport.Columns["ML"].Visible = false;
            dgvReport.Columns["ShowAddPhone"].Visible = false;
            dgvReport.Columns["ShowTechServWri"].Visible = false;
            dgvReport.Columns["ShowTechOpt"].Visible = false;
            dgvReport.Columns["ShowGroup"].Visible = false;
            dgvReport.Columns["ShowSelCrit"].Visible = false;
            dgvReport.Columns["SelCrit1"].Visible = false;
            dgvReport.Columns["SelCrit2"].Visible = false;
            dgvReport.Columns["SelCrit3"].Visible = false;
            dgvReport.Columns["SelCrit4"].Visible = false;
            dgvReport.Columns["SelCrit5"].Visible = false;
            dgvReport.Columns["SelCritDef"].Visible = false;
            dgvReport.Columns["AccessLevel"].Visible = false;
            dgvReport.Columns["Def"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvReport, "Title", rw.dll.Properties.Resources.sTitle, true, false,
                                       false, 480, 0, null);
            SetGridFormat();
        }
        /// <summary>
        /// Hides the two key columns and sets header text, width and layout for the seven shown
        /// columns. LSD and NSD use the "d" short-date format string.
        /// </summary>
        private void FormatGridServRem()
        {
            pub.sdr_forms.GetDataGridViewStyle(dgvServRem);
            dgvServRem.Columns["CompanyID"].Visible = false;
            dgvServRem.Columns["ServRemID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvServRem, "Print", rw.dll.Properties.Resources.reportPrint, false, false,
                                       false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvServRem, "Email", rw.dll.Properties.Resources.reportEmail, false, false,
                                       false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvServRem, "Customer", rw.dll.Properties.Resources.sCustomer, true, false,
                                       false, 220, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvServRem, "Vehicle", rw.dll.Properties.Resources.sVehicle, true, false,
                                       false, 250, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvServRem, "LSD", rw.dll.Properties.Resources.sLastService, true, false,
                                       false, 100, 2, "d");
            pub.sdr_forms.SetDGVColumn(dgvServRem, "NSD", rw.dll.Properties.Resources.sNextService, true, false,
                                       false, 100, 2, "d");
            pub.sdr_forms.SetDGVColumn(dgvServRem, "EmailAddr", rw.dll.Properties.Resources.sEmail, true, false,
                                       false, 400, 0, null);
        }

        /// <summary>
        /// Copies the eleven advanced reminder filters from the saved user settings into a new
        /// criteria object. Values are read at call time, so changes saved earlier are picked up.
        /// </summary>
        private rw.dll.cServRem.ServRemAdvSelCrit GetServRemAdvSelCrit()
        {
            rw.dll.cServRem.ServRemAdvSelCrit arrSelCrit = new rw.dll.cServRem.ServRemAdvSelCrit 
                                { ServRemAdvYear = rw5.Properties.Settings.Default.servRemAdvYear,
                                  ServRemAdvMake = rw5.Properties.Settings.Default.servRemAdvMake,
                                  ServRemAdvModel = rw5.Properties.Settings.Default.servRemAdvModel,
                                  ServRemAdvSubmodel = rw5.Properties.Settings.Default.servRemAdvSubmodel,
                                  ServRemAdvZip = rw5.Properties.Settings.Default.servRemAdvZip,
                                  ServRemAdvCustVar1 = rw5.Properties.Settings.Default.servRemAdvCustVar1,
                                  ServRemAdvCustVar2 = rw5.Properties.Settings.Default.servRemAdvCustVar2,
                                  ServRemAdvVehVar1 = rw5.Properties.Settings.Default.servRemAdvVehVar1,
                                  ServRemAdvVehVar2 = rw5.Properties.Settings.Default.servRemAdvVehVar2,
                                  ServRemAdvContactType = rw5.Properties.Settings.Default.servRemAdvContactType,
                                  ServRemAdvIncRev = rw5.Properties.Settings.Default.servRemAdvIncRev };
            return arrSelCrit;
        }

        /// <summary>
        /// Counts reminders whose Email flag is set and enables the email button only when the
        /// count is above zero. A null array counts as 0. For example, flags true, false, true give
        /// 2 and an enabled button.
        /// </summary>
        private int GetServRemEmailCount()
        {
            int i = 0;
            if (arrServRem != null)
            {
                for (int z = 0; z <= arrServRem.Length - 1; z++)
                {
                    if (arrServRem[z].Email)
                    {
                        i++;
                    }
                }
            }
            if (i == 0)
            {
                btEmail.Enabled = false;
            }
            else
            {
                btEmail.Enabled = true;
            }
            return i;
        }

        /// <summary>
        /// Same counting as the email version but over the Print flags, driving btPrint. Both
        /// methods refresh button state as well as returning the count.
        /// </summary>
        private int GetServRemPrintCount()
        {
            int i = 0;
            if (arrServRem != null)
            {
                for (int z = 0; z <= arrServRem.Length - 1; z++)
                {
                    if (arrServRem[z].Print)
                    {
                        i++;
                    }
                }
            }
            if (i == 0)
            {
                btPrint.Enabled = false;
            }
            else
            {
                btPrint.Enabled = true;
            }
            return i;
        }

        /// <summary>
        /// The skip flag is raised while the checkboxes and radio buttons are assigned and lowered
        /// again at the end.
        /// </summary>
        private void PopFields(bool DisableSave)
        {
            skip = true;
            // In monthly mode only four boxes are loaded, from the monthly fields of dr. The
            // drawer, labor, writer and technician boxes keep whatever state they already had.
            if (MonthlyReports)
            {
                chkDRSales.Checked = dr.SalesSummMo;
                chkDRCollect.Checked = dr.WIPMo;
                chkDRCashierList.Checked = dr.CashierListMo;
                chkDRAR.Checked = dr.ARMo;
            }
            else
            {
                chkDRSales.Checked = dr.Sales;
                chkDRCollect.Checked = dr.Collect;
                chkDRCashierList.Checked = dr.CashierList;
                chkDRAR.Checked = dr.AR;
                chkDRDrawer.Checked = dr.Drawer;
                chkDRLabor.Checked = dr.Labor;
                chkDRServWri.Checked = dr.ServWri;
                chkDRTechLabor.Checked = dr.TechLabor;
                chkDRTechPart.Checked = dr.TechParts;
                chkDRTechTire.Checked = dr.TechTires;
            }
            // The saved rptStartsWith setting chooses which of the two radio buttons starts
            // checked.
            if (rw5.Properties.Settings.Default.rptStartsWith)
            {
                rbStartsWith.Checked = true;
            }
            else
            {
                rbLike.Checked = true;
            }
            // Passing false leaves the save link's visibility as it was, rather than showing it.
            if (DisableSave)
            {
                llSave.Visible = false;
            }
            skip = false;
        }

        /// <summary>
        /// Fills a new DataSet and DataView by ref for the given category and binds the view. The
        /// grid is disabled when the table has no rows. Formatting runs after binding because it
        /// looks up the bound columns by name.
        /// </summary>
        public void PopGridRpt(int CatID)
        {
            DataSet ds = new DataSet();
            DataView dv = new DataView();
            pub.cReport.PopReportDGV(pub.CID, ref ds, ref dv, CatID, pub.rwCnn.cnn);
            dgvReport.DataSource = dv;
            if (dv.Table.Rows.Count != 0)
            {
                dgvReport.Enabled = true;
            }
            else
            {
                dgvReport.Enabled = false;
            }
            FormatGridRpt();
        }

        /// <summary>
        /// Rebuilds the reminder grid from arrServRem, so edits made only in the grid are lost.
        /// Each row's nine values follow the column order: IDs as strings, the two flags, customer
        /// and vehicle text, two formatted dates, then the email address.
        /// </summary>
        private void PopGridServRem()
        {
            dgvServRem.Rows.Clear();
            if (arrServRem != null)
            {
                for (int i = 0; i <= arrServRem.Length - 1; i++)
                {
                    object[] arrVal = new object[9];
                    arrVal[0] = arrServRem[i].CompanyID.ToString();
                    arrVal[1] = arrServRem[i].ServRemID.ToString();
                    arrVal[2] = arrServRem[i].Print;
                    arrVal[3] = arrServRem[i].Email;
                    arrVal[4] = pub.cCust.GetCustString(arrServRem[i].cust, pub.set.opt.FirstLast);
                    arrVal[5] = pub.cVehicle.GetVehicleString(arrServRem[i].veh, true);
                    arrVal[6] = pub.sr.FormatDate(arrServRem[i].veh.LSD);
                    arrVal[7] = pub.sr.FormatDate(arrServRem[i].veh.NSD);
                    arrVal[8] = arrServRem[i].cust.Email;
                    dgvServRem.Rows.Add(arrVal);
                }
                // Labels and export are enabled whenever the array is non-null, even if it holds
                // no reminders.
                btLabels.Enabled = true;
                btExport.Enabled = true;
            }
            else
            {
                btLabels.Enabled = false;
                btExport.Enabled = false;
            }
            FormatGridServRem();
        }

        /// <summary>
        /// Saves the daily-report selections held in dr. An expired licence shows an error and
        /// returns false before anything is written.
        /// </summary>
        private bool SaveInfo()
        {
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoSaveExpired,
                    rw.dll.Properties.Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            else
            {
                bool AllLoc = false;
                // The all-locations question is asked only when the multi-location module is on
                // and the login is an admin. Otherwise AllLoc stays false.
                if (pub.set.modules.ML && pub.login.Admin)
                {
                    switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgAllLocDR,
                                                       rw.dll.Properties.Resources.sAllLoc, MessageBoxButtons.YesNoCancel,
                                                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                    {
                        case DialogResult.Yes:
                            AllLoc = true;
                            break;
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            return false;
                    }
                }
                // dr is passed by ref, so the save may update it. Success gives spoken feedback
                // when speech is on and the configured save sound otherwise. A failed save returns
                // false without either.
                if (pub.cDR.SaveDailyReports(pub.CID, pub.co.CompanyID, ref dr, AllLoc, pub.rwCnn.cnn, false, ref pub.err))
                {
                    if (pub.set.av.EnableSpeech)
                    {
                        pub.sdr_forms.Speak(rw.dll.Properties.Resources.reportSSDRSavedSuccess);
                    }
                    else
                    {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Shades each report row whose AccessLevel is above the current security level with the
        /// secure colours. For example, a row at level 3 is shaded for a user at level 2 and left
        /// alone for a user at level 3. Rows at or below the level are not touched here.
        /// </summary>
        private void SetGridFormat()
        {
            for (int i = 0; i <= dgvReport.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgvReport.Rows[i].Cells["AccessLevel"].Value) > pub.cSecurity.AccessLevel)
                {
                    dgvReport.Rows[i].DefaultCellStyle.BackColor = pub.colorSecureB;
                    dgvReport.Rows[i].DefaultCellStyle.ForeColor = pub.colorSecureF;
                }
            }
        }
    }
}
