/*
 * Report handlers for the reports form, reached from its report buttons. Most of them follow one
 * path: ask for a date or number range, have a builder in pub fill a where clause and its
 * parameters by ref, load rows from the current connection (cnn), the history connection (cnnHx)
 * or both, turn the rows into a report object, print it to a file under the temp path through a
 * PrintDocSettings value, and mail that file as a PDF if the settings ask for it. The form's Start
 * and End fields are shared by all of them: ShowDateRange rewrites them by ref, so a later report
 * opens on the last range picked. Cancelling a dialog returns true, and a load that comes back
 * null returns false and skips SetToolTips.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;
using rw5.Properties;
using Resources = rw.dll.Properties.Resources;
using sdr;
using sdr_forms;
using jalrivo;

#endregion

namespace rw5
{
    public partial class fReports : Form
    {
        /// <summary>
        /// Asks for the date range and then the payroll dialog, and only goes on when both are
        /// accepted. It fills four report objects and a payroll array, offers to create export
        /// files, prints, and mails. It returns true on every path, including cancel.
        /// </summary>
        private bool PrintPayroll()
        {
            // Type and Customize stay null and are passed unchanged to GetPDocSettings.
            string Type = null;
            string Customize = null;
            // The four report objects are created empty before GetPayroll and passed to it by ref,
            // so they are never null when PrintPayroll receives them.
            cEmp.ServiceWriterReport SWRpt = new cEmp.ServiceWriterReport();
            cEmp.TechnicianReport TechRpt = new cEmp.TechnicianReport();
            cTimeClock.TimeClockReport TCRpt = new cTimeClock.TimeClockReport();
            cEmp.SalaryReport SRpt = new cEmp.SalaryReport();
            // Payroll starts null, and the export step below runs only if GetPayroll has set it.
            cEmp.Payroll[] Payroll = null;

            // On accept, ShowDateRange writes the picked dates into the form's Start and End
            // fields. A cancel skips everything down to SetToolTips.
            if (pub.cMain.ShowDateRange(this, ref Start, ref End))
            {
                // fPayroll receives the checkbox's three-state CheckState rather than a bool. The
                // four payroll flags are read from Settings.Default only after this dialog returns
                // OK.
                var dPay = new fPayroll(chkAllLoc.CheckState);
                if (dPay.ShowDialog(this) == DialogResult.OK)
                {
                    // Cnt counts the enabled report kinds and runs from 0 to 4. For example, with
                    // service writer and technician on and the other two off, Cnt is 2. GetPayroll
                    // receives it next.
                    var Cnt = 0;
                    if (Settings.Default.payrollServWri) Cnt++;
                    if (Settings.Default.payrollTech) Cnt++;
                    if (Settings.Default.payrollTC) Cnt++;
                    if (Settings.Default.payrollSalary) Cnt++;
                    // Only Start is passed here, not End. The same four Settings flags go in with
                    // the payroll type and the company, module and option settings.
                    var ReportType = pub.cEmp.GetPayrollReport(Start, false, Settings.Default.payrollServWri, Settings.Default.payrollTech, Settings.Default.payrollTC,
                        Settings.Default.payrollSalary, Settings.Default.payrollType, pub.co.State, pub.set.modules.TireProgram, pub.set.misc.OTStart, pub.set.opt.SWSplits,
                        pub.set.price.LaborCostCalcFrom, pub.set.opt.FirstLast);

                    // Reads from both cnn and cnnHx. The location choice used here is the form's
                    // AllLocPayroll field, not chkAllLoc.
                    pub.cEmp.GetPayroll(pub.CID, pub.co.CompanyID, Start, End, Cnt, ReportType, ref SWRpt, ref TechRpt, ref TCRpt, ref SRpt, ref Payroll,
                        pub.set.ROComplete, pub.arrEmpAll, AllLocPayroll, pub.AllLocCoIDs, cnn, cnnHx, false, ref pub.err);
                    // Files are offered only when all three nested conditions hold: payroll rows
                    // were loaded, the export company setting is not 0, and the user answers Yes
                    // (No is the default button).
                    if (Payroll != null)
                        if (pub.set.misc.PayrollExportCo != 0)
                            if (pub.sdr_forms.avMessageBox(this, Resources.reportCreatePayrollFiles, Resources.reportCreatePayrollFilesCap,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                                pub.cADP.CreatePayrollFiles(pub.CID, pub.co.CompanyID, AllLocPayroll, Start, Payroll, pub.arrEmpAll, pub.set.misc, pub.arrCoAll,
                                    pub.co.State, pub.set.acct.ExportPath, cnnHx, false, ref pub.err);

                    // The same path goes to GetPDocSettings and later to EmailPDF, so the mail
                    // step attaches the file at this path.
                    var FileName = pub.app.TmpPath + PRINT_DOC_PAYROLL;
                    pPrint.PrintDocSettings PDoc = pub.pPrint.GetPDocSettings(pub.co, Customize, Type, pub.ReportCoString, AllLocPayroll, chkPreview.Checked, FileName, pub.set.printSettings.RptPrinter,
                        null, pub.set.modules.Demo, pub.set.printSettings, false);
                    // PDoc is passed by ref, and its Email field is read only after this call
                    // returns.
                    pub.pEmp.PrintPayroll(SWRpt, TechRpt, TCRpt, SRpt, ReportType, ref PDoc, false, ref pub.err);

                    // The subject is the product name resource, " - ", and the document title; the
                    // body is the document description.
                    if (PDoc.Email)
                    {
                        pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                        pub.cMain.EmailPDF(this, FileName, es, Resources.sRepairWriter + " - " + PDoc.title, PDoc.description);
                    }
                }
                // Disposed whether or not the dialog returned OK, because a form shown with
                // ShowDialog is only hidden when it closes, not disposed.
                dPay.Dispose();
                dPay = null;
            }

            SetToolTips();
            return true;
        }

        /// <summary>
        /// Opens the recommendations viewer instead of printing. A cancel of either the date dialog
        /// or the stocked dialog returns true with nothing opened and skips SetToolTips.
        /// </summary>
        private bool PrintRec(bool Fleet, bool AllLoc)
        {
            string whereClause = null;
            string parameters = null;
            // ShowStocked fills StockStatus by ref, and the SQL builder then receives it with the
            // date range.
            int StockStatus = 0;
            if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

            if (!pub.cMain.ShowStocked(this, true, false, ref StockStatus)) return true;

            // The location choice given to the SQL builder is chkAllLoc.Checked; the history
            // connection is passed as its last argument.
            pub.cVehicle.GetRecommendationsSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, Start, End, StockStatus, Fleet, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx);

            // This form is hidden first. The viewer is made an MDI child of pub.app.Owner, so it
            // opens inside the main window and does not close with this form.
            Visible = false;
            // fView receives the built where clause and parameters with 3013 as its third
            // argument.
            fView ViewForm = new fView(whereClause, parameters, 3013, false, true);
            ViewForm.MdiParent = pub.app.Owner;
            ViewForm.Show();

            SetToolTips();

            return true;
        }



        /// <summary>
        /// The history orders posted in the range the user picked, of this location or of all
        /// (AllLoc), are exported with the range as their label.
        /// </summary>
        private bool PrintROExport(bool AllLoc)
        {
            // PDocDateRange is filled by the SQL builder by ref but is not used; the export is
            // labelled with the date range below.
            string whereClause = null;
            string parameters = null;
            string PDocDateRange = null;
            if (pub.cMain.ShowDateRange(this, ref Start, ref End))
            {
                // Type 0, No false and hx true, with both number bounds 0, select history orders
                // by date under the ROComplete rule.
                pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, 0, false, true, 0, false, Start, End, 0, 0,
                    pub.set.ROComplete, false, AllLoc, pub.AllLocCoIDs, 0, 0, cnnHx);
                cRO.ROList[] Rep = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, 0, false, cnnHx, false, ref pub.err);
                // A null list returns false before SetToolTips runs; a list that is present is
                // exported.
                if (Rep == null) return false;

                // GetROExport turns the order list into the rows that ExportData writes.
                var List = pub.cReport.GetROExport(Rep);
                // The label is Start, the "to" resource and End joined with their default string
                // forms.
                pub.cReport.ExportData(List, (Start + Resources.sTo + End));
            }

            SetToolTips();
            return true;
        }



        /// <summary>
        /// Picks its rows in one of three ways. With No, the user enters a number range for types 0
        /// to 2. Without No and without hx, work in progress is read from both connections for
        /// types 0 to 2. With hx, history is read by date for types 0 to 8. Types 2, 6 and 8 load
        /// statistics into Summ and set Parameters, so the summary layout prints; the others load
        /// ROList.
        /// </summary>
        private bool PrintSalesHx(int type, bool No, bool hx, int NoType, bool AllLoc)
        {
            // Hx is replaced by GetSalesHxReport on the list path; the summary path passes its own
            // new empty report instead.
            cRO.SalesHistoryReport Hx = new cRO.SalesHistoryReport();
            cRO.ROList[] ROList = null;
            cRO.ROList[] ROListHx = null;
            cRO.ROStatistics[] Summ = null;

            // Num1 and Num2 stay 0 unless a number-range branch fills them; every SQL call
            // receives them.
            var Num1 = 0;
            var Num2 = 0;
            string whereClause = null;
            string parameters = null;
            string PDocType = null;
            string PDocDateRange = null;
            // The one output file for all branches, also attached when mailing.
            var FileName = pub.app.TmpPath + PRINT_DOC_SALES_HX;
            var GP = false;
            var ExclEst = false;
            // Parameters set to true sends the summary data down the summary-print path at the
            // end.
            var Parameters = false;

            // A switch has no else, so the else below pairs with this if (No). Start and End are
            // passed in this branch but never asked for.
            if (No)
                switch (type)
                {
                    case 0:
                        // ShowNumberRange fills Num1 and Num2 by ref, with NoType passed along. A
                        // cancel returns true without printing.
                        if (!pub.cMain.ShowNumberRange(this, ref Num1, ref Num2, NoType)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        // With the form's View flag set, the built query opens in the viewer
                        // (third argument 5) as an MDI child of the main window, and nothing is
                        // printed.
                        if (View)
                        {
                            Visible = false;
                            fView f3 = new fView(whereClause, parameters, 5, false, true);
                            f3.MdiParent = pub.app.Owner;
                            f3.Show();
                            return true;
                        }

                        // Loaded from history only. The seventh argument is false here and true
                        // for type 1.
                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, false, cnnHx, false, ref pub.err);
                        if (ROList == null) return false;

                        // Cost and gross profit are added only on Yes; No is the default button.
                        if (pub.sdr_forms.avMessageBox(this, Resources.reportPrintCostGP, Resources.reportPrintCostGPCap,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                            GP = true;

                        // Processes pending window messages so the screen under the closed message
                        // box repaints before the report is built.
                        Application.DoEvents();

                        break;
                    case 1:
                        if (!pub.cMain.ShowNumberRange(this, ref Num1, ref Num2, NoType)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, true, cnnHx, false, ref pub.err);
                        if (ROList == null) return false;

                        break;
                    case 2:
                        if (!pub.cMain.ShowNumberRange(this, ref Num1, ref Num2, NoType)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        Summ = pub.cRO.GetROListArraySummReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, cnnHx, false, ref pub.err);
                        if (Summ == null) return false;

                        // Statistics load into Summ rather than ROList, so this flag routes them
                        // to the summary print.
                        Parameters = true;

                        break;
                }
            else if (!hx)
            {
                // Answering No excludes estimates. The label chosen here is set before the SQL
                // builder, which takes PDocDateRange by ref and may change it.
                if (pub.sdr_forms.avMessageBox(this, Resources.reportShowEst, Resources.reportShowEstCap,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No)
                {
                    ExclEst = true;
                    PDocDateRange = Resources.sExcludeEst;
                }
                else
                {
                    PDocDateRange = Resources.sIncludeEst;
                }

                Application.DoEvents();

                switch (type)
                {
                    case 0:
                        // The SQL is built once with ROCompleteWIP and run against the current
                        // connection, and against the history connection for its finished orders
                        // only: an open order's history row is the copy StartRO wrote.
                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1,
                            Num2, pub.set.ROCompleteWIP, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, false, cnn, false, ref pub.err);
                        ROListHx = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause + " AND tblROList.Finished <> 0", parameters, type, false, cnnHx, false, ref pub.err);
                        // CombineROListWIP rewrites ROList by ref with the history rows folded in.
                        pub.cRO.CombineROListWIP(ref ROList, ROListHx);

                        // Only the combined list is checked; the two separate loads are not tested
                        // for null one by one.
                        if (ROList == null) return false;

                        if (pub.sdr_forms.avMessageBox(this, Resources.reportPrintCostGP, Resources.reportPrintCostGPCap,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                            GP = true;

                        Application.DoEvents();

                        break;
                    case 1:
                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1,
                            Num2, pub.set.ROCompleteWIP, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        // The seventh argument is true for type 1 in both loads, as in the other
                        // type 1 branches.
                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, true, cnn, false, ref pub.err);
                        ROListHx = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause + " AND tblROList.Finished <> 0", parameters, type, true, cnnHx, false, ref pub.err);
                        pub.cRO.CombineROListWIP(ref ROList, ROListHx);

                        if (ROList == null) return false;

                        break;
                    case 2:
                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1,
                            Num2, pub.set.ROCompleteWIP, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        Summ = pub.cRO.GetROListArraySummReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, cnn, false, ref pub.err);
                        cRO.ROStatistics[] SummHx = pub.cRO.GetROListArraySummReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause + " AND tblROList.Finished <> 0", parameters, type, cnnHx, false, ref pub.err);
                        // The summary version of the merge: SummHx is folded into Summ by ref
                        // before the null check.
                        pub.cRO.CombineROListWIPSumm(ref Summ, SummHx);

                        if (Summ == null) return false;

                        Parameters = true;

                        break;
                }
            }
            else
            {
                // History only: every load uses cnnHx and the ROComplete rule. After a successful
                // load, most types overwrite the label with Start, the "to" resource and End,
                // replacing what the SQL builder wrote into it.
                switch (type)
                {
                    case 0:
                        // Each history type except 3 asks for the range first and returns true on
                        // cancel.
                        if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1,
                            Num2, pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        if (View)
                        {
                            Visible = false;
                            fView fhist = new fView(whereClause, parameters, 5, false, true);
                            fhist.MdiParent = pub.app.Owner;
                            fhist.Show();
                            return true;
                        }

                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, false, cnnHx, false, ref pub.err);
                        if (ROList == null) return false;

                        // Written after the builder, so this Start-to-End text is the label that
                        // prints.
                        PDocDateRange = Start + Resources.sTo + End;

                        if (pub.sdr_forms.avMessageBox(this, Resources.reportPrintCostGP, Resources.reportPrintCostGPCap,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                            GP = true;

                        Application.DoEvents();

                        break;
                    case 1:
                        if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, true, cnnHx, false, ref pub.err);
                        if (ROList == null) return false;

                        PDocDateRange = Start + Resources.sTo + End;

                        break;
                    case 2:
                        if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        Summ = pub.cRO.GetROListArraySummReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, cnnHx, false, ref pub.err);
                        if (Summ == null) return false;

                        PDocDateRange = Start + Resources.sTo + End;

                        Parameters = true;

                        break;
                    // Type 3 asks for no range and uses whatever Start and End the form already
                    // holds. Its label is left as the SQL builder set it.
                    case 3:
                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, 
                            Num2, pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);
                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, false, cnnHx, false, ref pub.err);
                        if (ROList == null) return false;
                        break;
                    case 4:
                        if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, false, cnnHx, false, ref pub.err);
                        if (ROList == null) return false;

                        PDocDateRange = Start + Resources.sTo + End;

                        break;
                    case 5:
                        if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, false, cnnHx, false, ref pub.err);
                        if (ROList == null) return false;

                        PDocDateRange = Start + Resources.sTo + End;

                        break;
                    case 6:
                        if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        Summ = pub.cRO.GetROListArraySummReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, cnnHx, false, ref pub.err);
                        if (Summ == null) return false;

                        PDocDateRange = Start + Resources.sTo + End;

                        Parameters = true;

                        break;
                    case 7:
                        if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        ROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, false, cnnHx, false, ref pub.err);
                        if (ROList == null) return false;

                        PDocDateRange = Start + Resources.sTo + End;

                        break;
                    case 8:
                        if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

                        pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, ref PDocDateRange, type, No, hx, NoType, ExclEst, Start, End, Num1, Num2,
                            pub.set.ROComplete, false, chkAllLoc.Checked, pub.AllLocCoIDs, 0, 0, cnnHx);

                        Summ = pub.cRO.GetROListArraySummReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, type, cnnHx, false, ref pub.err);
                        if (Summ == null) return false;

                        PDocDateRange = Start + Resources.sTo + End;

                        Parameters = true;

                        break;
                }
            }

            // PDocType stays null. The location flag for the document is the AllLoc argument,
            // while the queries above used chkAllLoc.Checked.
            pPrint.PrintDocSettings PDoc = pub.pPrint.GetPDocSettings(pub.co, PDocType, PDocDateRange, pub.ReportCoString, AllLoc, chkPreview.Checked, FileName, pub.set.printSettings.RptPrinter,
                null, pub.set.modules.Demo, pub.set.printSettings, false);

            if (Parameters)
            {
                // Builds the summary from Summ with the type, GP, the hx flag and the where
                // clause, plus price, tire and variable settings.
                cRO.SalesHistorySummary RepHxSumm = pub.cRO.GetSalesHxSumm(Summ, type, GP, hx, whereClause, false, false, false, pub.set.price, pub.set.modules.TireProgram,
                    pub.set.tireEstSet.TireVarCap, pub.set.var);
                pub.pRO.PrintSalesHxSumm(RepHxSumm, new cRO.SalesHistoryReport(), ref PDoc, false, ref pub.err);
            }
            else
            {
                // ROList is turned into the report with the name-order option, the tire settings
                // and the ROComplete setting.
                Hx = pub.cRO.GetSalesHxReport(ROList, type, GP, pub.set.opt.FirstLast, hx, null, false, false, false, pub.set.var, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap,
                    pub.set.misc.ROComplete);
                pub.pRO.PrintSalesHx(Hx, ref PDoc, false, ref pub.err);
            }

            // PDoc came back by ref from the print call; mail goes out only if it now says Email.
            if (PDoc.Email)
            {
                pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, FileName, es, Resources.sRepairWriter + " - " + PDoc.title, PDoc.description);
            }

            SetToolTips();
            return true;
        }

        /// <summary>
        /// Asks for the date range, loads the sales-tax details from history, converts them, and
        /// prints either the summary or the detailed form depending on Summary. A cancel leads
        /// straight to SetToolTips and true; a null load returns false.
        /// </summary>
        private bool PrintSalesTaxReport(bool Summary, bool AllLoc)
        {
            string whereClause = null;
            string parameters = null;
            string PDocType = null;
            // PDocCriteria is assigned only inside the accepted branch, before its one use.
            string PDocCriteria;
            if (pub.cMain.ShowDateRange(this, ref Start, ref End))
            {
                pub.cRO.GetSalesTaxReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, Start, End, pub.set.ROComplete, AllLoc, pub.AllLocCoIDs, cnnHx);

                // Nontax is filled by ref during the load and carried into the report builder
                // below.
                int Nontax = 0;
                cRO.SalesTaxReportDetails[] Details = pub.cRO.GetSalesTaxReport(pub.app.Owner, pub.CID, pub.co.CompanyID, whereClause, parameters, ref Nontax, cnnHx, false, ref pub.err);
                // A null detail array returns false and skips SetToolTips.
                if (Details == null) return false;

                // Details is replaced by its converted form, and only the converted array reaches
                // the report builder.
                Details = pub.cRO.ConvertROtoSalesTaxReport(Details);

                PDocCriteria = Start + Resources.sTo + End;
                // The file is named from PRINT_DOC_AR under the temp path, and the same path is
                // used for mailing.
                var FileName = pub.app.TmpPath + PRINT_DOC_AR;
                pPrint.PrintDocSettings PDoc = pub.pPrint.GetPDocSettings(pub.co, PDocType, PDocCriteria, pub.ReportCoString, AllLoc, chkPreview.Checked, FileName, pub.set.printSettings.RptPrinter,
                    null, pub.set.modules.Demo, pub.set.printSettings, false);
                // This overload builds the printable report from the details, the Summary flag,
                // the non-taxable count and the tax settings.
                cRO.SalesTaxReport printSettings = pub.cRO.GetSalesTaxReport(Details, Summary, Nontax, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price.tax,
                    pub.set.var);
                pub.pRO.PrintSalesTaxReport(printSettings, ref PDoc, false, ref pub.err);

                if (PDoc.Email)
                {
                    pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                    pub.cMain.EmailPDF(this, FileName, es, Resources.sRepairWriter + " - " + PDoc.title, PDoc.description);
                }
            }

            SetToolTips();
            return true;
        }

        /// <summary>
        /// hx 0 reads work in progress from both connections after the estimate question; any other
        /// value asks for a date range and reads history only. Both branches filter on the text of
        /// cbServWriTech. With Comm, a Yes/No/Cancel question decides cost: Yes shows cost only
        /// after a password check, and Cancel returns true without printing.
        /// </summary>
        private bool PrintServWriHx(bool Summary, int hx, bool Comm, bool AllLoc)
        {
            cEmp.ServiceWriter[] Rep = null;
            string whereClause = null;
            string parameters = null;
            string DocType = null;
            string Dates = null;
            bool ShowCost = false;
            cEmp.Payroll[] Payroll = null;
            var FileName = pub.app.TmpPath + PRINT_DOC_SERV_WRI;

            // Only 0 is special: any other hx value takes the history branch.
            if (hx == 0)
            {
                var ExclEst = false;
                // Answering No excludes estimates and sets the label to the exclude text; the SQL
                // builder may still change Dates by ref.
                if (pub.sdr_forms.avMessageBox(this, Resources.reportShowEst, Resources.reportShowEstCap,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No)
                {
                    ExclEst = true;
                    Dates = Resources.sExcludeEst;
                }
                else
                {
                    Dates = Resources.sIncludeEst;
                }

                Application.DoEvents();

                // The work-in-progress builder takes no dates and no connection.
                pub.cEmp.GetServWriReportWIPSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, pub.set.ROCompleteWIP, cbServWriTech.Text, ExclEst, ref Dates,
                    chkAllLoc.Checked, pub.AllLocCoIDs);

                // The employee list and the service-writer split setting are passed to both loads.
                Rep = pub.cEmp.GetServWriArrayReports(pub.CID, pub.co.CompanyID, whereClause, parameters, pub.arrEmpAll, pub.set.opt.SWSplits, cnn, false, ref pub.err);
                cEmp.ServiceWriter[] RepHx = pub.cEmp.GetServWriArrayReports(pub.CID, pub.co.CompanyID, whereClause + " AND tblROList.Finished <> 0", parameters, pub.arrEmpAll, pub.set.opt.SWSplits, cnnHx, false,
                    ref pub.err);
                // History adds its finished orders (its open ones are StartRO's copies), and the
                // history writers are merged in. As with sales history, the null check comes after
                // the merge.
                pub.cEmp.CombineServWriWIP(ref Rep, RepHx);
                if (Rep == null) return false;

                // Only commission reports ask about cost.
                if (Comm)
                {
                    switch (pub.sdr_forms.avMessageBox(this, Resources.reportPrintServWriGP, Resources.reportPrintServWriGPCap,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                    {
                        case DialogResult.Yes:
                            // Yes leads to a password prompt for the user's access level under the
                            // reportServWriGP key. A failed check leaves ShowCost false, and the
                            // report still prints without cost.
                            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportServWriGP", Resources.sPrintCostMUMsg))
                                ShowCost = true;
                            break;
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            // Cancel returns true here, before any print settings are made.
                            return true;
                    }

                    Application.DoEvents();
                }
            }
            else
            {
                // Cancelling the date range returns without printing.
                if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;
                {
                    // Set before the history SQL builder, which takes Dates by ref and may change
                    // it.
                    Dates = Start + Resources.sTo + End;

                    pub.cEmp.GetServWriReportSQL(pub.CID, pub.co.CompanyID, ref whereClause, ref parameters, pub.set.ROComplete, Start, End, cbServWriTech.Text,
                        ref Dates, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx, false, ref pub.err);
                    Rep = pub.cEmp.GetServWriArrayReports(pub.CID, pub.co.CompanyID, whereClause, parameters, pub.arrEmpAll, pub.set.opt.SWSplits, cnnHx, false, ref pub.err);
                    // A null history list returns false.
                    if (Rep == null) return false;

                    if (Comm)
                    {
                        switch (pub.sdr_forms.avMessageBox(this, Resources.reportPrintServWriGP, Resources.reportPrintServWriGPCap,
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                // The history branch checks the reportTechLaborDollar key instead
                                // of reportServWriGP.
                                if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportTechLaborDollar", Resources.sPrintCostMUMsg)) ShowCost = true;
                                break;
                            case DialogResult.No:
                                break;
                            case DialogResult.Cancel:
                                return true;
                        }

                        Application.DoEvents();
                    }
                }
            }

            // DocType stays null. Both location and preview come from the form's checkboxes here.
            pPrint.PrintDocSettings PDoc = pub.pPrint.GetPDocSettings(pub.co, DocType, Dates, pub.ReportCoString, chkAllLoc.Checked, chkPreview.Checked, FileName,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);

            // hx 0 is work in progress, any other value prints the history layout. Payroll is
            // filled by ref but not used after this call.
            cEmp.ServiceWriterReport SWRpt = pub.cEmp.GetServWriRpt(pub.CID, pub.co.CompanyID, Rep, ref Payroll, pub.arrEmpAll, Summary, hx == 0, Comm, false,
                ShowCost, false, pub.set.modules.TireProgram);
            pub.pEmp.PrintServWriHx(SWRpt, ref PDoc, false, ref pub.err);

            if (PDoc.Email)
            {
                pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, FileName, es, Resources.sRepairWriter + " - " + PDoc.title, PDoc.description);
            }

            SetToolTips();
            return true;
        }

        /// <summary>
        /// Prints every customer statement for a date range after a Yes/No confirmation. A No
        /// answer or a cancelled range ends with no print. Unlike the other reports, there is no
        /// mail step.
        /// </summary>
        private bool PrintStatements(bool AllLoc)
        {
            // A cancel returns true before any file name or message is built.
            if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) return true;

            string DocType = null;
            string DocTitle = null;
            var FileName = pub.app.TmpPath + PRINT_DOC_STAT;
            // Unlike the other labels, the dates here pass through pub.sr.FormatDate. The same
            // text, with "?" added, becomes the confirmation question.
            string Dates = Resources.custPrintAllStatRange + pub.sr.FormatDate(Start) + Resources.sTo + pub.sr.FormatDate(End);
            if (pub.sdr_forms.avMessageBox(this, Dates + "?", Resources.custPrintAllStatCap, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                // The location and preview arguments are fixed at false here, so the checkbox
                // state does not reach the print settings.
                pPrint.PrintDocSettings PDoc = pub.pPrint.GetPDocSettings(pub.co, DocType, DocTitle, pub.ReportCoString, false, false, FileName, pub.set.printSettings.RptPrinter,
                    null, pub.set.modules.Demo, pub.set.printSettings, false);
                // Reads through pub.rwCnnHx.cnn rather than the form's cnnHx field. The
                // all-locations list and chkAllLoc.Checked are passed to the load.
                cCust.StatementReport[] Report = pub.cCust.GetCustStatementArray(pub.CID, pub.co.CompanyID, Start, End, false, pub.AllLocCoIDs, chkAllLoc.Checked, pub.rwCnnHx.cnn,
                    false, ref pub.err);
                // A null array shows the no-statements message and returns false, skipping
                // SetToolTips.
                if (Report != null) pub.pCust.PrintAllStatements(pub.co, Report, ref PDoc, false, ref pub.err);
                else
                {
                    pub.sdr_forms.avMessageBox(this, Resources.custNoStat, Resources.custNoStatCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                    return false;
                }
            }

            SetToolTips();
            return true;
        }
    }
}
