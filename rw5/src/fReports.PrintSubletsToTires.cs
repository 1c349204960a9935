/*
 * Report methods that share one pattern: gather options through dialogs, have a data class build
 * query text, then either open an fView window over that query or load the records, build a report
 * object, print it and email the PDF if asked. The date range goes into the form's Start and End
 * fields by ref, and the choices from ShowStocked and the cost prompts carry into both the query
 * and the report. The methods also read the form's shared state: SelCrit, the View and Labels
 * flags, several checkboxes and radio buttons, and the connections cnn and cnnHx. Each method
 * returns false only when a record-array load comes back null. The view, label, cancel and
 * password-failure exits return true without calling SetToolTips; every other path calls
 * SetToolTips and then returns true.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace rw5
{
    public partial class fReports : Form
    {
        /// <summary>
        /// Prints the sublet or supplier-freight sales for a date range; type is passed to the
        /// query builder, picks the viewer layout and is passed to GetItemsSoldRpt. The path is:
        /// date range, stocked choice, query text, then either the viewer or the printed report,
        /// which may be emailed.
        /// </summary>
        private bool PrintSubletCompleted(int type, bool AllLoc)
        {
            // ShowDateRange writes the chosen dates into this.Start and this.End by ref. When it
            // returns false, nothing is queried and the method falls through to SetToolTips and
            // returns true.
            if (pub.cMain.ShowDateRange(this, ref this.Start, ref this.End))
            {
                string iSQLAct = null;
                string iSQLHx = null;
                // Starts as the report subtitle "Start + sTo + End". It is passed by ref to the
                // query builder, which may rewrite it before it reaches GetPDocSettings.
                string iMessage = Start + rw.dll.Properties.Resources.sTo + End;
                // Stays null here; it fills the first string slot of GetPDocSettings, where
                // PrintSupplier passes iSortOrder and PrintTimeClock passes iDXml.
                string iPassword = null;
                // Default stocked choice. ShowStocked may overwrite it by ref, and the final value
                // goes to both the query builder and GetItemsSoldRpt, so the query and the report
                // layout use the same choice.
                int iStock = 2;
                if (pub.cMain.ShowStocked(this, false, true, ref iStock))
                {
                    // Fills iSQLAct and iSQLHx by ref and may update iMessage. It takes the
                    // starts-with radio, SelCrit, the date range and the all-locations checkbox
                    // plus pub.AllLocCoIDs, so the current state of these controls decides which
                    // rows are selected.
                    pub.cROLine.GetSubletCompletedReportSQL(pub.CID, pub.co.CompanyID, ref iSQLAct, ref iSQLHx, type, iStock, rbStartsWith.Checked, SelCrit, Start, End, ref iMessage, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx);
                    // View mode stops here. The report form is hidden and an fView window becomes
                    // an MDI child of pub.app.Owner over the two query strings. The method returns
                    // true before anything is printed.
                    if (View)
                    {
                        this.Visible = false;
                        fView f = null;
                        // Case 0 opens the Sublet view and case 1 the SuppFreight view. Both pass
                        // the same trailing flags (false, true).
                        switch (type)
                        {
                            case 0:     // Sublet
                                f = new fView(iSQLAct, iSQLHx, rw.dll.pView.ViewTypes.Sublet, false, true);
                                break;
                            case 1:     // Supplier Freight
                                f = new fView(iSQLAct, iSQLHx, rw.dll.pView.ViewTypes.SuppFreight, false, true);
                                break;
                        }
                        f.MdiParent = pub.app.Owner;
                        f.Show();
                        return true;
                    }

                    // Loads the rows for both query strings through cnnHx. A null result ends the
                    // method with false, before the supplier-invoice prompt, so no report is built
                    // from missing data.
                    rw.dll.cROLine.ItemsSold[] itemSold = pub.cROLine.GetItemSoldArray(pub.app.Owner, pub.CID, iSQLAct, iSQLHx, 3, pub.@set.modules.ML, cnnHx, false, ref pub.err);
                    if (itemSold == null) return false;

                    // A temporary file path. The same iDoc goes to GetPDocSettings and later to
                    // EmailPDF, so the email step is given the file path the print settings were
                    // built with.
                    string iDoc = pub.app.TmpPath + PRINT_DOC_SUBLET;
                    // Stays false unless the user answers Yes. The default button is the second
                    // one (No), so pressing Enter leaves supplier invoices out.
                    bool includeSuppInv = false;

                    // Ask if they want to include supplier invoices
                    if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgPrintSuppInv, rw.dll.Properties.Resources.msgPrintSuppInvCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech) == DialogResult.Yes)
                        includeSuppInv = true;

                    rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iPassword, iMessage, pub.ReportCoString, AllLoc, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);

                    // Combines the loaded rows with pub.arrSupp, the type, the invoice choice and
                    // iStock into the report object handed to the printer.
                    rw.dll.cROLine.ItemsSoldReport itemSoldReport = pub.cROLine.GetItemsSoldRpt(itemSold, pub.arrSupp, type, includeSuppInv, iStock, false, AllLoc, false);

                    // pDocSettings is passed by ref, so any change the print call makes to it,
                    // such as the Email flag read next, is seen by the following lines.
                    pub.pSublet.PrintROSubletLaborHx(itemSoldReport, ref pDocSettings, false, ref pub.err);

                    // Email runs only after printing. It uses the same iDoc path, and the subject
                    // is the application name resource, " - " and the settings title, so a title
                    // of "Sublet" gives "<name> - Sublet".
                    if (pDocSettings.Email)
                    {
                        rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                        pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);
                    }
                }
            }
            // Reached after a completed print or a cancelled date/stocked dialog; the View and
            // null-data exits return before this.
            SetToolTips();
            return true;
        }

        /// <summary>
        /// Lists suppliers with no date range; only the stocked choice and the selection controls
        /// shape the query. The loaded array goes either to the label printer or to the list
        /// report.
        /// </summary>
        private bool PrintSupplier(bool AllLoc)
        {
            string iSQLAct = null;
            string iSQLHx = null;
            // Stays null and fills the first string slot of GetPDocSettings, the same slot
            // PrintSubletCompleted fills with iPassword.
            string iSortOrder = null;
            string iMessage = null;
            // ShowStocked is called with (true, false) here, where PrintSubletCompleted uses
            // (false, true). The value it writes back by ref is passed to the query builder and
            // GetSupplierReport.
            int iStock = 0;
            if (pub.cMain.ShowStocked(this, true, false, ref iStock))
            {
                // Builds both query strings and the subtitle by ref. No connection is passed,
                // unlike the sublet builder, which receives cnnHx.
                pub.cSupp.GetSupplierReportSQL(pub.CID, pub.co.CompanyID, ref iSQLAct, ref iSQLHx, iStock, rbStartsWith.Checked, SelCrit, ref iMessage, chkAllLoc.Checked, pub.AllLocCoIDs);

                // View mode opens the SupplierList viewer as an MDI child and returns true,
                // skipping loading, printing and SetToolTips.
                if (View)
                {
                    this.Visible = false;
                    fView f = new fView(iSQLAct, iSQLHx, rw.dll.pView.ViewTypes.SupplierList, false, true);
                    f.MdiParent = pub.app.Owner;
                    f.Show();
                    return true;
                }

                // Loads suppliers through cnn rather than cnnHx. A null array returns false before
                // any labels or report are produced.
                rw.dll.cSupplier.Supplier[] iSupplier = pub.cSupp.GetSupplierArrayReport(pub.CID, iSQLAct, iSQLHx, AllLoc, cnn, false, ref pub.err);
                if (iSupplier == null) return false;

                // With Labels set, the array is sent to PrintSupplierLabels and the method
                // returns; no print settings, list report or email is created.
                if (this.Labels)
                {
                    this.PrintSupplierLabels(iSupplier);
                    return true;
                }

                string iDoc = pub.app.TmpPath + PRINT_DOC_SUPPLIER;
                rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iSortOrder, iMessage, pub.ReportCoString, AllLoc, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);
                // The accounting module flag from settings is passed into the report, together
                // with iStock and two fixed false options.
                rw.dll.cSupplier.SupplierReport supplierReport = pub.cSupp.GetSupplierReport(iSupplier, false, false, iStock, pub.@set.modules.Accounting);
                pub.pSupp.PrintSupplierList(supplierReport, ref pDocSettings, false, ref pub.err);

                if (pDocSettings.Email)
                {
                    rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                    pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);
                }
            }
            SetToolTips();
            return true;
        }

        /// <summary>
        /// Prints up to three technician reports in turn (labor, part, tire), one for each ticked
        /// checkbox, all to the same iDoc path. hx 0 takes the Work In Progress branch; any other
        /// value asks for a date range and reads through cnnHx. Sections with no data set a had*
        /// flag and are reported together at the end.
        /// </summary>
        private bool PrintTechHx(bool Summary, int hx, int ReportType, bool AllLoc)
        {
            rw.dll.cEmp.ROTechnician[] TechList = null;
            rw.dll.cEmp.Payroll[] iPay = null;
            string iDXml = null;
            string iTech = null;
            string iMessage = null;
            string iPassword = null;
            string iEst = null;
            bool hadTechLabor = false;
            bool hadTechPart = false;
            bool hadTechTire = false;
            string iDoc = pub.app.TmpPath + PRINT_DOC_TECH;

            // With none of the three boxes ticked, the user is warned and the method returns true
            // without running a query.
            if (!chkTechLabor.Checked && !chkTechPart.Checked && !chkTechTire.Checked)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportNoTechReportSelected, rw.dll.Properties.Resources.reportNoTechReportSelectedCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.@set.av.EnableSpeech);
                return true;
            }

            // iDXml is still null here, so iTech is null. Each section resets iDXml to iTech
            // before its query builder, so query text written by ref in one section never carries
            // into the next.
            iTech = iDXml;

            if (hx == 0)  // Work in Progress
            {

                #region Work In Progress
                /// find out if they want to include estimates
                ///
                bool ExEst = false;
                // Asked once for all sections. No (the default button) sets ExEst and the exclude
                // label; Yes keeps estimates and uses the include label.
                DialogResult pResult = pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportShowEst, rw.dll.Properties.Resources.reportShowEstCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech);
                if (pResult == DialogResult.No) { ExEst = true; iEst = rw.dll.Properties.Resources.sExcludeEst; }
                else iEst = rw.dll.Properties.Resources.sIncludeEst;
                // Processes pending window messages after the dialog closes, before the longer
                // queries start.
                Application.DoEvents();
                // Keeps the estimate label, because each builder rewrites iEst by ref. For
                // example, if the labor builder changes iEst, the part section still starts again
                // from iEstRpt.
                string iEstRpt = iEst;

                //////////////////////////////////////
                /// Get Technician Labor hist
                /// 
                if (chkTechLabor.Checked)
                {
                    bool ShowLaborOnlyCost = false; ;
                    iDXml = iTech;
                    iEst = iEstRpt;
                    // Builds the work-in-progress labor query into iDXml and updates iMessage and
                    // iEst by ref, filtered by cbServWriTech.Text and the ExEst choice.
                    pub.cEmp.GetTechLaborReportWIPSQL(pub.CID, pub.co.CompanyID, ref iDXml, ref iMessage, pub.@set.ROCompleteWIP, cbServWriTech.Text, ExEst, ref iEst, chkAllLoc.Checked, pub.AllLocCoIDs);

                    // The same query text is run twice, first through cnn and then through cnnHx.
                    TechList = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, iDXml, iMessage, pub.arrEmpAll, cnn, false, ref pub.err);               //  On Order Sales

                    rw.dll.cEmp.ROTechnician[] TechListHx = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, iDXml, iMessage, pub.arrEmpAll, cnnHx, false, ref pub.err);       //  History

                    // Merges the cnnHx rows into TechList by ref. Only a null TechList after the
                    // merge counts as no labor data.
                    pub.cEmp.CombineTechWIP(ref TechList, TechListHx);

                    if (TechList == null)
                    {
                        // The warning is held until after the part and tire sections, so one empty
                        // section does not stop the others.
                        hadTechLabor = true;
                    }
                    else
                    {
                        /////////////////////////////////////
                        /// If this is a dollar rpt, ask for pwd to show cost
                        /// 
                        if (ReportType == 0)
                        {
                            // Only asked when ReportType is 0. Yes requires a password for the
                            // named permission; a failed password or Cancel returns true at once.
                            // That exit skips any remaining sections, the pending no-data warnings
                            // and SetToolTips. For example, with labor and part both ticked,
                            // Cancel here means the part report never runs.
                            switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportPrintTechDollar, rw.dll.Properties.Resources.reportPrintTechDollarCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech))
                            {
                                case DialogResult.Yes:
                                    if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportTechLaborDollar", rw.dll.Properties.Resources.sPrintCostMUMsg))
                                        ShowLaborOnlyCost = true;
                                    else
                                        return true;
                                    break;
                                case DialogResult.No:
                                    break;
                                case DialogResult.Cancel:
                                    return true;
                            }
                        }
                        Application.DoEvents();
                        /// get the report object
                        rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iPassword, iEst, pub.ReportCoString, chkAllLoc.Checked, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);
                        // Labor passes 1 in this argument, the part section 2 and the tire section
                        // 6. The true after Summary is used in this branch, and the
                        // completed-repairs branch passes false. ShowLaborOnlyCost carries the
                        // password result.
                        rw.dll.cEmp.TechnicianReport technicianReport = pub.cEmp.GetTechRpt(pub.CID, pub.co.CompanyID, TechList, ref iPay, pub.arrEmpAll, 1, Summary, true, ReportType, false, ShowLaborOnlyCost, pub.@set.price.LaborCostCalcFrom, false);
                        // Every section prints to the same iDoc path, so with more than one box
                        // ticked the later sections reuse that file path.
                        pub.pEmp.PrintTechHx(technicianReport, ref pDocSettings, false, ref pub.err);

                        if (pDocSettings.Email)
                        {
                            rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                            pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);
                        }
                    }
                }

                //////////////////////////////////////
                /// Get Technician Part hist
                /// 
                if (chkTechPart.Checked)
                {
                    // Reset for each section so a password granted for labor does not carry over
                    // to parts.
                    bool ShowPartCost = false;
                    iDXml = iTech;
                    iEst = iEstRpt;
                    // Same reset-and-build pattern as the labor section, but with the part query
                    // builder. iDXml and iEst were restored from iTech and iEstRpt just above.
                    pub.cEmp.GetTechPartReportWIPSQL(pub.CID, pub.co.CompanyID, ref iDXml, ref iMessage, pub.@set.ROCompleteWIP, cbServWriTech.Text, ExEst, ref iEst, chkAllLoc.Checked, pub.AllLocCoIDs);

                    TechList = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, iDXml, iMessage, pub.arrEmpAll, cnn, false, ref pub.err);               //  On Order Sales

                    rw.dll.cEmp.ROTechnician[] TechListHx = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, iDXml, iMessage, pub.arrEmpAll, cnnHx, false, ref pub.err);       //  History

                    pub.cEmp.CombineTechWIP(ref TechList, TechListHx);

                    if (TechList == null)
                    {
                        hadTechPart = true;
                    }
                    else
                    {
                        /////////////////////////////////////
                        /// If this is a dollar rpt, ask for pwd to show cost
                        /// 
                        if (ReportType == 0)
                        {
                            // The part and tire sections use the cost/GP prompt and their own
                            // permission keys, while labor uses the dollar prompt with the
                            // reportTechLaborDollar key.
                            switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportPrintCostGP, rw.dll.Properties.Resources.reportPrintCostGPCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech))
                            {
                                case DialogResult.Yes:
                                    if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportTechPartCost", rw.dll.Properties.Resources.sPrintCostMUMsg))
                                        ShowPartCost = true;
                                    else
                                        return true;
                                    break;
                                case DialogResult.No:
                                    break;
                                case DialogResult.Cancel:
                                    return true;
                            }
                        }
                        Application.DoEvents();
                        /// get the report object
                        rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iPassword, iEst, pub.ReportCoString, chkAllLoc.Checked, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);
                        // Part report: 2 in the report-kind slot, and ShowPartCost decides whether
                        // cost is shown.
                        rw.dll.cEmp.TechnicianReport technicianReport = pub.cEmp.GetTechRpt(pub.CID, pub.co.CompanyID, TechList, ref iPay, pub.arrEmpAll, 2, Summary, true, ReportType, false, ShowPartCost, pub.@set.price.LaborCostCalcFrom, false);
                        pub.pEmp.PrintTechHx(technicianReport, ref pDocSettings, false, ref pub.err);

                        if (pDocSettings.Email)
                        {
                            rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                            pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);
                        }
                    }
                }

                //////////////////////////////////////
                /// Get Technician Tire hist
                /// 
                if (chkTechTire.Checked)
                {
                    // Reset here so a cost permission granted in an earlier section is not reused.
                    bool ShowTireCost = false;
                    iDXml = iTech;
                    iEst = iEstRpt;
                    // Builds the work-in-progress tire query. Its rows come from both connections
                    // and are merged just as in the labor and part sections.
                    pub.cEmp.GetTechTireReportWIPSQL(pub.CID, pub.co.CompanyID, ref iDXml, ref iMessage, pub.@set.ROCompleteWIP, cbServWriTech.Text, ExEst, ref iEst, chkAllLoc.Checked, pub.AllLocCoIDs);

                    TechList = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, iDXml, iMessage, pub.arrEmpAll, cnn, false, ref pub.err);               //  On Order Sales

                    rw.dll.cEmp.ROTechnician[] TechListHx = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, iDXml, iMessage, pub.arrEmpAll, cnnHx, false, ref pub.err);       //  History

                    pub.cEmp.CombineTechWIP(ref TechList, TechListHx);

                    if (TechList == null)
                    {
                        hadTechTire = true;
                    }
                    else
                    {
                        /////////////////////////////////////
                        /// If this is a dollar rpt, ask for pwd to show cost
                        /// 
                        if (ReportType == 0)
                        {
                            // Yes with a failed password or Cancel ends the whole method with
                            // true, so the no-data warnings from earlier sections are not shown.
                            switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportPrintCostGP, rw.dll.Properties.Resources.reportPrintCostGPCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech))
                            {
                                case DialogResult.Yes:
                                    if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportTechTireCost", rw.dll.Properties.Resources.sPrintCostMUMsg))
                                        ShowTireCost = true;
                                    else
                                        return true;
                                    break;
                                case DialogResult.No:
                                    break;
                                case DialogResult.Cancel:
                                    return true;
                            }
                        }
                        Application.DoEvents();
                        /// get the report object
                        rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iPassword, iEst, pub.ReportCoString, chkAllLoc.Checked, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);
                        // Tire report: 6 in the report-kind slot, with ShowTireCost passed as the
                        // cost switch.
                        rw.dll.cEmp.TechnicianReport technicianReport = pub.cEmp.GetTechRpt(pub.CID, pub.co.CompanyID, TechList, ref iPay, pub.arrEmpAll, 6, Summary, true, ReportType, false, ShowTireCost, pub.@set.price.LaborCostCalcFrom, false);
                        pub.pEmp.PrintTechHx(technicianReport, ref pDocSettings, false, ref pub.err);

                        if (pDocSettings.Email)
                        {
                            rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                            pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);
                        }
                    }
                }
                #endregion Work In Progress
            }
            else   // Completed Repairs
            {
                #region Completed Repairs
                /// gat the start and end date from the user
                /// 
                if (pub.cMain.ShowDateRange(this, ref this.Start, ref this.End))
                {
                    // In this branch iEst holds the date-range text, not an estimate label, and it
                    // becomes the message GetPDocSettings receives. If the user cancels the date
                    // range, no section runs and only the pending warnings step follows, with all
                    // flags still false.
                    iEst = Start + rw.dll.Properties.Resources.sTo + End;
                    string iEstRpt = iEst;

                    //////////////////////////////////////
                    /// Get Technician Labor hist
                    /// 
                    if (chkTechLabor.Checked)
                    {
                        bool ShowLaborOnlyCost = false;
                        iDXml = iTech;
                        iEst = iEstRpt;
                        // This builder takes the dates, cnnHx and pub.err. Unlike the
                        // work-in-progress builder it has no estimate option.
                        pub.cEmp.GetTechLaborReportSQL(pub.CID, pub.co.CompanyID, ref iDXml, ref iMessage, pub.@set.ROComplete, this.Start, this.End, cbServWriTech.Text, ref iEst, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx, false, ref pub.err);

                        // Completed data is loaded through cnnHx only; nothing is merged from cnn.
                        TechList = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, iDXml, iMessage, pub.arrEmpAll, cnnHx, false, ref pub.err);

                        if (TechList == null)
                        {
                            hadTechLabor = true;
                        }
                        else
                        {
                            /////////////////////////////////////
                            /// If this is a dollar rpt, ask for pwd to show cost
                            /// 
                            if (ReportType == 0)
                            {
                                // Same prompt and permission key as the work-in-progress labor
                                // section; a failed password or Cancel exits with true.
                                switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportPrintTechDollar, rw.dll.Properties.Resources.reportPrintTechDollarCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech))
                                {
                                    case DialogResult.Yes:
                                        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportTechLaborDollar", rw.dll.Properties.Resources.sPrintCostMUMsg))
                                            ShowLaborOnlyCost = true;
                                        else
                                            return true;
                                        break;
                                    case DialogResult.No:
                                        break;
                                    case DialogResult.Cancel:
                                        return true;
                                }
                            }
                            /// get the report object
                            rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iPassword, iEst, pub.ReportCoString, chkAllLoc.Checked, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);
                            // The false after Summary marks the completed-repairs call, as opposed
                            // to true in the work-in-progress branch.
                            rw.dll.cEmp.TechnicianReport technicianReport = pub.cEmp.GetTechRpt(pub.CID, pub.co.CompanyID, TechList, ref iPay, pub.arrEmpAll, 1, Summary, false, ReportType, false, ShowLaborOnlyCost, pub.@set.price.LaborCostCalcFrom, false);
                            pub.pEmp.PrintTechHx(technicianReport, ref pDocSettings, false, ref pub.err);

                            if (pDocSettings.Email)
                            {
                                rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                                pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);
                            }
                        }
                    }

                    //////////////////////////////////////
                    /// Get Technician Part hist
                    /// 
                    if (chkTechPart.Checked)
                    {
                        bool ShowPartCost = false;
                        iDXml = iTech;
                        iEst = iEstRpt;
                        // Completed part query for the chosen dates. It writes iDXml, iMessage and
                        // iEst by ref, which were reset above.
                        pub.cEmp.GetTechPartReportSQL(pub.CID, pub.co.CompanyID, ref iDXml, ref iMessage, pub.@set.ROComplete, this.Start, this.End, cbServWriTech.Text, ref iEst, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx, false, ref pub.err);

                        TechList = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, iDXml, iMessage, pub.arrEmpAll, cnnHx, false, ref pub.err);

                        if (TechList == null)
                        {
                            hadTechPart = true;
                        }
                        else
                        {
                            /////////////////////////////////////
                            /// If this is a dollar rpt, ask for pwd to show cost
                            /// 
                            if (ReportType == 0)
                            {
                                // The cost prompt is only asked when ReportType is 0; for other
                                // report types ShowPartCost stays false.
                                switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportPrintCostGP, rw.dll.Properties.Resources.reportPrintCostGPCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech))
                                {
                                    case DialogResult.Yes:
                                        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportTechPartCost", rw.dll.Properties.Resources.sPrintCostMUMsg))
                                            ShowPartCost = true;
                                        else
                                            return true;
                                        break;
                                    case DialogResult.No:
                                        break;
                                    case DialogResult.Cancel:
                                        return true;
                                }
                            }
                            Application.DoEvents();
                            /// get the report object
                            rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iPassword, iEst, pub.ReportCoString, chkAllLoc.Checked, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);
                            // The only differences from the work-in-progress part call are the
                            // false flag and the TechList loaded from cnnHx alone.
                            rw.dll.cEmp.TechnicianReport technicianReport = pub.cEmp.GetTechRpt(pub.CID, pub.co.CompanyID, TechList, ref iPay, pub.arrEmpAll, 2, Summary, false, ReportType, false, ShowPartCost, pub.@set.price.LaborCostCalcFrom, false);
                            pub.pEmp.PrintTechHx(technicianReport, ref pDocSettings, false, ref pub.err);

                            if (pDocSettings.Email)
                            {
                                rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                                pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);
                            }
                        }
                    }

                    //////////////////////////////////////
                    /// Get Technician Tire hist
                    /// 
                    if (chkTechTire.Checked)
                    {
                        bool ShowTireCost = false;
                        iDXml = iTech;
                        iEst = iEstRpt;
                        // Completed tire query. The loaded array is checked for null before any
                        // prompt, so an empty result never asks for a password.
                        pub.cEmp.GetTechTireReportSQL(pub.CID, pub.co.CompanyID, ref iDXml, ref iMessage, pub.@set.ROComplete, this.Start, this.End, cbServWriTech.Text, ref iEst, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx, false, ref pub.err);

                        TechList = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, iDXml, iMessage, pub.arrEmpAll, cnnHx, false, ref pub.err);

                        if (TechList == null)
                        {
                            hadTechTire = true;
                        }
                        else
                        {
                            /////////////////////////////////////
                            /// If this is a dollar rpt, ask for pwd to show cost
                            /// 
                            if (ReportType == 0)
                            {
                                // The permission key reportTechTireCost is checked only after the
                                // user answers Yes.
                                switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportPrintCostGP, rw.dll.Properties.Resources.reportPrintCostGPCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech))
                                {
                                    case DialogResult.Yes:
                                        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportTechTireCost", rw.dll.Properties.Resources.sPrintCostMUMsg))
                                            ShowTireCost = true;
                                        else
                                            return true;
                                        break;
                                    case DialogResult.No:
                                        break;
                                    case DialogResult.Cancel:
                                        return true;
                                }
                            }
                            Application.DoEvents();
                            /// get the report object
                            rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iPassword, iEst, pub.ReportCoString, chkAllLoc.Checked, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);
                            // 6 in the report-kind slot with the completed flag false, the same
                            // tire kind as in the work-in-progress branch.
                            rw.dll.cEmp.TechnicianReport technicianReport = pub.cEmp.GetTechRpt(pub.CID, pub.co.CompanyID, TechList, ref iPay, pub.arrEmpAll, 6, Summary, false, ReportType, false, ShowTireCost, pub.@set.price.LaborCostCalcFrom, false);
                            pub.pEmp.PrintTechHx(technicianReport, ref pDocSettings, false, ref pub.err);

                            if (pDocSettings.Email)
                            {
                                rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                                pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);
                            }
                        }
                    }
                }
                #endregion Completed Repairs
            }
            // Shown after all sections, one warning for each ticked section that returned no rows.
            // For example, if labor had data and part did not, only the part warning appears,
            // after the labor report.
            if (hadTechLabor)
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportNoTechLabor, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.@set.av.EnableSpeech);
            if (hadTechPart)
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportNoTechPart, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.@set.av.EnableSpeech);
            if (hadTechTire)
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportNoTechTire, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.@set.av.EnableSpeech);

            SetToolTips();
            return true;
        }

        /// <summary>
        /// Prints time-clock records for a date range. RO is passed to both the query builder and
        /// the report builder, and Summ is passed to the report builder as its summary switch.
        /// Unlike the technician reports, the cost prompt is asked on every run.
        /// </summary>
        private bool PrintTimeClock(bool Summ, bool RO, bool AllLoc)
        {
            string iSQLAct = null;
            string iSQLHx = null;
            // Stays null and fills the first string slot of GetPDocSettings.
            string iDXml = null;
            string iMessage = null;
            rw.dll.cTimeClock.TimeClock[] TimeClock = null;
            rw.dll.cEmp.Payroll[] iPay = null;
            if (pub.cMain.ShowDateRange(this, ref this.Start, ref this.End))
            {
                // Builds both query strings for the chosen dates through cnnHx; the result then
                // loads through cnnHx as well.
                pub.cTimeClock.GetTimeClockSQLReport(pub.CID, pub.co.CompanyID, ref iSQLAct, ref iSQLHx, this.Start, this.End, RO, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx);
                TimeClock = pub.cTimeClock.GetTimeClockArray(pub.CID, iSQLAct, iSQLHx, cnnHx, false, ref pub.err);

                // A null array returns false before the cost prompt, so the user is not asked
                // about cost for an empty report.
                if (TimeClock == null) return false;

                bool ShowCost = false;

                // Yes asks for the password tied to the reportTechLaborDollar permission key, the
                // same key the technician labor report uses. A failed password or Cancel returns
                // true without printing.
                switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tcPrintDollar, rw.dll.Properties.Resources.tcPrintDetCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportTechLaborDollar", rw.dll.Properties.Resources.sPrintCostMUMsg))
                            ShowCost = true;
                        else
                            return true;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        return true;
                }

                // The subtitle is set after the prompts and uses the pTo text from ResourcesPrint,
                // where PrintSubletCompleted uses sTo from Resources.
                iMessage = Start + rw.dll.Properties.ResourcesPrint.pTo + End;

                string iDoc = pub.app.TmpPath + PRINT_DOC_TIME_CLOCK;
                rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iDXml, iMessage, pub.ReportCoString, chkAllLoc.Checked, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);
                // Start is passed twice, once after pub.arrEmpAll and again as this.Start with
                // this.End. The company state and the OTStart setting go in too, along with Summ,
                // ShowCost, RO and cnnHx.
                rw.dll.cTimeClock.TimeClockReport timeClockReport = pub.cTimeClock.GetTimeClockRpt(pub.CID, pub.co.CompanyID, TimeClock, ref iPay, pub.arrEmpAll,Start, pub.co.State, pub.@set.misc.OTStart, Summ, ShowCost, this.Start, this.End, RO, cnnHx, false, ref pub.err);

                // The print call gets pDocSettings by ref; its Email flag, read next, decides
                // whether the PDF is sent.
                pub.pEmp.PrintTimeClock(timeClockReport, ref pDocSettings, false, ref pub.err);

                if (pDocSettings.Email)
                {
                    rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                    pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);

                }
            }
            SetToolTips();
            return true;
        }

        /// <summary>
        /// Lists tires, or tire sales when Sales is true (Sales is passed to GetTireReport). type
        /// and the warehouse choice shape both the query and the report. The path is: stocked
        /// choice, query text, then the viewer, labels or the printed list.
        /// </summary>
        private bool PrintTire(int type, bool Sales, bool AllLoc)
        {
            string iSQLAct = null;
            string iSQLHx = null;
            string iDXml = null;
            string iMessage = null;
            // The query builder sets this by ref, and the value then goes to the viewer and the
            // array loader, so both get the builder's choice.
            bool dot = false;
            // ShowStocked is called with (false, false) and may overwrite this by ref; the value
            // reaches the query builder and GetTireReport.
            int AllWhs = 0;

            if (pub.cMain.ShowStocked(this, false, false, ref AllWhs))
            {
                // The query depends on cbGroup, the starts-with radio, SelCrit and which of
                // rbSelCrit1 through rbSelCrit5 is checked, as well as the all-locations checkbox.
                pub.cTire.GetTireReportSQL(pub.CID, pub.co.CompanyID, ref iSQLAct, ref iSQLHx, type, AllWhs, ref dot, cbGroup, rbStartsWith.Checked, SelCrit, rbSelCrit1.Checked, rbSelCrit2.Checked, rbSelCrit3.Checked, rbSelCrit4.Checked, rbSelCrit5.Checked, ref iMessage, chkAllLoc.Checked, pub.AllLocCoIDs);

                if (View)
                {
                    this.Visible = false;
                    // Opens the TiresOnHand viewer with dot and a false last flag, where the
                    // sublet and supplier viewers pass true. The method then returns true.
                    fView f = new fView(iSQLAct, iSQLHx, rw.dll.pView.ViewTypes.TiresOnHand, dot, false);
                    f.MdiParent = pub.app.Owner;
                    f.Show();
                    return true;
                }
                else
                {

                    // Loads through cnn using pub.app.Owner and dot. A null array returns false
                    // before labels or report.
                    rw.dll.cTire.Tire[] tires = pub.cTire.GetTireArrayReport(pub.app.Owner, pub.CID, iSQLAct, iSQLHx, dot, cnn, false, ref pub.err);
                    if (tires == null) return false;

                    // With Labels set, the tires go to PrintTireLabels and nothing else is printed
                    // or emailed.
                    if (this.Labels)
                    {
                        this.PrintTireLabels(tires);
                        return true;
                    }

                    string iDoc = pub.app.TmpPath + PRINT_DOC_TIRES;
                    // The all-locations value here is the AllLoc parameter, while the query above
                    // used chkAllLoc.Checked, so the two are set independently.
                    rw.dll.pPrint.PrintDocSettings pDocSettings = pub.pPrint.GetPDocSettings(pub.co, iDXml, iMessage, pub.ReportCoString, AllLoc, chkPreview.Checked, iDoc, pub.@set.printSettings.RptPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings);
                    // Builds the list from the loaded tires with type, AllWhs and Sales, then
                    // prints it to iDoc and emails it when the settings ask.
                    rw.dll.cTire.TireReport tireReport = pub.cTire.GetTireReport(tires, type, AllWhs, Sales);

                    pub.pTire.PrintTireList(tireReport, ref pDocSettings, false, ref pub.err);

                    if (pDocSettings.Email)
                    {
                        rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
                        pub.cMain.EmailPDF(this, iDoc, emailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pDocSettings.title, pDocSettings.description);
                    }
                }
            }
            SetToolTips();
            return true;
        }
    }
}
