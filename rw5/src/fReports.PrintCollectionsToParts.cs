/*
 * Each method here produces one kind of report from the reports form: payments, customers,
 * vehicles, fluids, fluids sold, labor completed, LOF, marketing, parts, cores returned and parts
 * sold. A method first gets its inputs from dialogs, usually a date range written into the form's
 * Start and End fields or a choice index from ShowStocked. It then has a domain helper build an
 * SQL string plus criteria text. If the form's View flag is set, it hides the form and opens an
 * fView grid as an MDI child. Otherwise it loads the records, builds a report object and prints
 * it, or prints labels when Labels is set. After printing it can email the PDF.
 */
#region must

using System;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using rw.dll;

#endregion

namespace rw5 {
    public partial class fReports : System.Windows.Forms.Form {

        #region Methods

        /// <summary>
        /// Builds the payment history report. type picks how the date range is obtained and is
        /// passed on to both the SQL builder and GetPaymentRpt. Returns false only when loading the
        /// payment array fails; when the user cancels or the report completes it returns true, so
        /// callers can tell a load failure apart from a cancel.
        /// </summary>
        private bool PrintCollections(int type, bool Summary, bool AllLoc) {
            string strSQL   = null;
            // Every print run writes to the same temporary PDF path, and EmailPDF later attaches
            // that file.
            string strPDFFile = pub.app.TmpPath + PRINT_DOC_PAYMENTS;
            // The new PaymentReport created here is replaced by GetPaymentRpt's result before it
            // is ever read.
            cPayment.PaymentReport payReport;
            payReport       = new cPayment.PaymentReport();
            cPayment.Payment[]    arrPayment = null;
            string strCrit1   = null;
            string strTitle   = null;
            string strSubTitle= null;

            // Cases 0 and 2 ask for a date range and put it in the subtitle. Case 1 uses Start and
            // End as they already are. For any other type arrPayment stays null and no query is
            // built.
            switch (type) {
                case 0:
                    // Start and End are form fields passed by ref, so a range chosen here stays on
                    // the form and becomes the default for later reports and for type 1.
                    if (pub.cMain.ShowDateRange(this, ref Start, ref End)) {
                        pub.cPayment.GetPaymentReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, type, Start,
                            End, AllLoc, pub.AllLocCoIDs, cnnHx);
                        arrPayment = pub.cPayment.GetPaymentArrayReport(pub.CID, strSQL, strCrit1, pub.set.arrPayMethodAll, cnnHx, false, ref pub.err);
                        // A null array means the load failed, and the failure is reported to the
                        // caller as false. An empty array is not null, so it continues on to print
                        // an empty report.
                        if (arrPayment == null) {return false;}
                        // The subtitle is the start value, the resource separator text and the end
                        // value joined together, taken after the dialog has updated both fields.
                        strSubTitle = Start + rw.dll.Properties.Resources.sTo + End;
                    }
                    else {
                        // Cancelling the date dialog counts as a normal exit, so true is returned
                        // and SetToolTips is skipped.
                        return true;
                    }
                    break;
                case 1:
                    // No dialog is shown in this case. The range is whatever Start and End held
                    // from earlier reports or from form setup.
                    pub.cPayment.GetPaymentReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, type, Start, End, 
                        AllLoc, pub.AllLocCoIDs, cnn);
                    arrPayment = pub.cPayment.GetPaymentArrayReport(pub.CID, strSQL, strCrit1, pub.set.arrPayMethodAll, cnnHx, false, ref pub.err);
                    if (arrPayment == null) {return false;}
                    break;
                case 2:
                    if (pub.cMain.ShowDateRange(this, ref Start, ref End)) {
                        pub.cPayment.GetPaymentReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, type, Start, End,
                            AllLoc, pub.AllLocCoIDs, cnn);
                        arrPayment = pub.cPayment.GetPaymentArrayReport(pub.CID, strSQL, strCrit1, pub.set.arrPayMethodAll, cnnHx, false, ref pub.err);
                        if (arrPayment == null) {return false;}
                        strSubTitle = Start + rw.dll.Properties.Resources.sTo + End;
                    }
                    else {
                        return true;
                    }
                    break;
            }

            // strTitle is still null at this point. The title, the subtitle, the preview checkbox,
            // the PDF path and the report printer setting are gathered into one settings object
            // that the print routine receives.
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strTitle, strSubTitle, pub.ReportCoString, AllLoc,
                chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null,
                pub.set.modules.Demo, pub.set.printSettings, false);

            // The report object is built from the loaded payments and the same Start, End, Summary
            // and type. In Summary mode the same rows can be grouped differently without running
            // the query again.
            payReport = pub.cPayment.GetPaymentRpt(pub.CID, pub.co.CompanyID, arrPayment, Start, End, pub.set.ROComplete, Summary, 
                type, pub.set.opt.FirstLast, pub.set.misc.ROComplete, false, false, pub.set.arrPayMethodAll, cnnHx, false, ref pub.err);
            // pds is passed by ref and read again below, so Email, title and description are used
            // as they stand after printing.
            pub.pCust.PrintPaymentHx(payReport, ref pds, false, ref pub.err);
            // The email step runs only when the print settings ask for email. Its subject is the
            // product name resource, a dash and the report title.
            if (pds.Email) {
                pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
            }
            // Tooltips are refreshed only on paths that stay on this form. The View paths return
            // before this point.
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Builds one tab-separated address string per flagged entry and passes them all to the
        /// label wizard. It loops over servRem but reads the Print flag from the form's arrServRem
        /// field at the same index, so that field must be at least as long as servRem.
        /// </summary>
        private void PrintCustLabels(cServRem.ServiceReminder[] servRem) {
            int i;
            int intCnt    = 0;

            // The first pass only counts flagged rows, so that the string array can be sized
            // exactly. With 5 entries of which 3 are flagged, the array gets length 3.
            for (i=0; i<servRem.Length; i++) {
                if (arrServRem[i].Print) {intCnt++;}
            }
            string[] arrLabelString = new string [intCnt];
            // The counter is reused as the write index for the second pass, which fills slots 0,
            // 1, 2 in the same order as the flagged entries.
            intCnt = 0;
            for (i=0; i<servRem.Length; i++) {
                if (arrServRem[i].Print) {
                    // A second address line is used only when it is neither null nor empty. It
                    // goes on the same label line as Add1, after a comma and a space.
                    if (servRem[i].cust.Add2 != null && servRem[i].cust.Add2 != "") {
                        // With UseCoName set, the company name is the first tab field. For
                        // example, a label reads Co, then First Last, then "Add1, Add2", then
                        // "City, State Zip", giving four tab-separated fields.
                        if (servRem[i].cust.UseCoName) {
                            arrLabelString[intCnt] = servRem[i].cust.Co + "\t" + servRem[i].cust.First + " " + servRem[i].cust.Last + "\t" + servRem[i].cust.Add1 + ", " + servRem[i].cust.Add2 + 
                                "\t" + servRem[i].cust.City + ", " + servRem[i].cust.State + " " + servRem[i].cust.Zip;
                        }
                        else {
                            arrLabelString[intCnt] = servRem[i].cust.First + " " + servRem[i].cust.Last + "\t" + servRem[i].cust.Add1 + ", " + servRem[i].cust.Add2 + 
                                "\t" + servRem[i].cust.City + ", " + servRem[i].cust.State + " " + servRem[i].cust.Zip;
                        }
                    }
                    else {
                        // Without Add2, the address field holds Add1 alone and no trailing comma
                        // is added.
                        if (servRem[i].cust.UseCoName) {
                            arrLabelString[intCnt] = servRem[i].cust.Co + "\t" + servRem[i].cust.First + " " + servRem[i].cust.Last + "\t" + servRem[i].cust.Add1 + "\t" +
                                servRem[i].cust.City + ", " + servRem[i].cust.State + " " + servRem[i].cust.Zip;
                        }
                        else {
                            arrLabelString[intCnt] = servRem[i].cust.First + " " + servRem[i].cust.Last + "\t" + servRem[i].cust.Add1 + "\t" +
                                servRem[i].cust.City + ", " + servRem[i].cust.State + " " + servRem[i].cust.Zip;
                        }
                    }
                    // The index advances only for flagged rows, which keeps it in step with the
                    // count from the first pass.
                    intCnt++;
                }
            }

            // The label wizard gets the strings together with the form's label file constant, the
            // configured label printer and template, and the executable path.
            pub.label.ShowLabelWizard(arrLabelString, false, false, LABEL_FILE, pub.set.printSettings.LabelPrinter, 
                pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
            SetToolTips();
        }

        /// <summary>
        /// Builds the customer list report. The choice index from ShowStocked and, for types 6 and
        /// 8, a date range drive GetCustReportSQL. Returns false only if loading the customers
        /// fails.
        /// </summary>
        private bool PrintCustomer(int type, bool Fleet, bool Phone, bool AllLoc) {
            string strTitle    = null;
            string strSubTitle = null;
            String strSQL      = null;
            String strCrit1    = null;
            bool blnInactive = false;
            int intPrefIndex = 0;
            // This dialog runs before any type-specific prompt. Cancelling it returns true and
            // leaves Start, End and the form untouched.
            if (!pub.cMain.ShowStocked(this, true, false, ref intPrefIndex)) {return true;}

            // Only types 6 and 8 prompt for dates. All other types still pass Start and End to the
            // SQL builder, with whatever values those fields hold.
            switch (type) {
                case 6:
                    if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) {return true;}
                    break;
                case 8:
                    if (!pub.cMain.ShowDateRange(this, ref Start, ref End)) {return true;}
                    break;
            }
            // The builder fills strSQL, strCrit1 and strSubTitle, and sets blnInactive by ref.
            // blnInactive is later given to GetCustRpt so the report matches the query. The radio
            // buttons and SelCrit carry the on-form search choice.
            pub.cCust.GetCustReportSQL(pub.co.CompanyID, ref strSQL, ref strCrit1, Start, End, type, ref blnInactive, 
                Fleet, intPrefIndex, rbStartsWith.Checked, SelCrit, rbSelCrit1.Checked, rbSelCrit2.Checked, rbSelCrit3.Checked,
                rbSelCrit4.Checked, rbSelCrit5.Checked, ref strSubTitle, AllLoc, pub.AllLocCoIDs, cnn);

            // View mode shows the query in a grid instead of printing. The form is hidden rather
            // than closed, and true is returned right away.
            if (View) {
                this.Visible = false;
                fView oView = new fView(strSQL, strCrit1, 0, false, true);
                oView.MdiParent = pub.app.Owner;
                oView.Show();
                return true;
            }
            else {
                // The print path loads from pub.rwCnn.cnn. The SQL builder above was given the
                // form's cnn.
                cCust.Customer[] arrCust = pub.cCust.GetCustArrayReport(pub.app.Owner, pub.CID, strSQL, strCrit1, pub.rwCnn.cnn, false, 
                    ref pub.err);
                if (arrCust == null) {return false;}
                // In label mode the loaded customers are passed to PrintCustLabels and no list
                // report is built.
                if (Labels) {
                    PrintCustLabels(arrCust);
                    return true;
                }
                else {
                    string strPDFFile = pub.app.TmpPath + PRINT_DOC_CUST;
                    // strTitle is null here as well. Only the subtitle produced by the SQL builder
                    // describes the selection.
                    pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strTitle, strSubTitle, pub.ReportCoString, AllLoc, 
                        chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null,
                        pub.set.modules.Demo, pub.set.printSettings, false);
                    // The report is shaped by the same type and choice index as the query. Fleet
                    // and Phone are options of the report layout, not of the SQL.
                    cCust.CustomerReport cr = pub.cCust.GetCustRpt(arrCust, type, intPrefIndex, Fleet, Phone, blnInactive, false, false,
                        pub.set.opt.FirstLast, false);
                    pub.pCust.PrintCustList(cr, ref pds, false, ref pub.err);
                    if (pds.Email) {
                        pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                        pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                    }
                }
            }
        
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Builds vehicle reports with one of two query builders. Types below 2 are date-based and
        /// prompt for a range. Higher types prompt through ShowStocked. Each branch can end in a
        /// grid view, labels or a printed list, in the same way.
        /// </summary>
        private bool PrintCustVeh(int type, bool Fleet, bool Phone, bool AllLoc) {
            String strSQL      = null;
            String strCrit1    = null;
            String strSubTitle = null;
            String strTitle    = null;
            int    intPrefIndex= 0;
            string strPDFFile = pub.app.TmpPath + PRINT_DOC_VEH;

            // For example, type 0 or 1 goes through GetVehicleReportDateSQL, while type 2 and
            // above go through GetVehicleReportSQL.
            if (type < 2) {
                if (pub.cMain.ShowDateRange(this, ref Start, ref End)) {
                    // In this branch intPrefIndex stays 0, because no ShowStocked dialog runs. The
                    // all-locations flag for the SQL is read from chkAllLoc directly, while AllLoc
                    // is used for the print settings.
                    pub.cVehicle.GetVehicleReportDateSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, Fleet, type, rbStartsWith.Checked, 
                        SelCrit, Start, End, ref strSubTitle, chkAllLoc.Checked, pub.AllLocCoIDs, cnn, false, ref pub.err);
                    // When the date dialog is cancelled none of this runs, and the method falls
                    // through to SetToolTips and returns true.
                    if (View) {
                        this.Visible = false;
                        fView oView = new fView(strSQL, strCrit1, 1, false, true);
                        oView.MdiParent = pub.app.Owner;
                        oView.Show();
                        return true;
                    }
                    else {
                        cVehicle.Vehicle[] arrVeh = pub.cVehicle.GetVehicleArrayReport(pub.app.Owner, pub.CID, strSQL, strCrit1, pub.rwCnn.cnn, false, 
                            ref pub.err);
                        if (arrVeh == null) {return false;}
                        if (Labels) {
                            // The vehicle array is handed to PrintCustLabels, the same method name
                            // used for customers, and no report is built in label mode.
                            PrintCustLabels(arrVeh);
                            return true;
                        }
                        else {
                            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strTitle, strSubTitle, pub.ReportCoString, 
                                AllLoc, chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null, 
                                pub.set.modules.Demo, pub.set.printSettings, false);
                            // intPrefIndex is 0 on this date path, so GetVehicleReport gets the
                            // default choice index here.
                            cVehicle.VehicleReport rptVeh = pub.cVehicle.GetVehicleReport(arrVeh, type, intPrefIndex, Fleet, 
                                Phone, pub.set.opt.FirstLast);
                            pub.pVeh.PrintVehList(rptVeh, ref pds, false, ref pub.err);
                            if (pds.Email) {
                                pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                                pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                            }
                        }
                    }
                }
            }
            else {
                // Cancelling here skips the whole report. SetToolTips still runs and the method
                // returns true.
                if (pub.cMain.ShowStocked(this, true, false, ref intPrefIndex)) {
                    // This builder takes no connection and no error reference. It uses the choice
                    // index from the dialog and one fewer criteria radio button than the customer
                    // report does.
                    pub.cVehicle.GetVehicleReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, type,  
                        Fleet, intPrefIndex, rbStartsWith.Checked, SelCrit, rbSelCrit1.Checked, rbSelCrit2.Checked, 
                        rbSelCrit3.Checked, ref strSubTitle, AllLoc, pub.AllLocCoIDs);
                    if (View) {
                        this.Visible = false;
                        fView oView = new fView(strSQL, strCrit1, 1, false, true);
                        oView.MdiParent = pub.app.Owner;
                        oView.Show();
                        return true;
                    }
                    else {
                        cVehicle.Vehicle[] arrVeh = pub.cVehicle.GetVehicleArrayReport(pub.app.Owner, pub.CID, strSQL, strCrit1, pub.rwCnn.cnn, false, 
                            ref pub.err);
                        // As in the date branch, a null array from the load is the only case that
                        // makes this method return false.
                        if (arrVeh == null) {return false;}
                        if (Labels) {
                            PrintCustLabels(arrVeh);
                            return true;
                        }
                        else {
                            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strTitle, strSubTitle, pub.ReportCoString, AllLoc, 
                                chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null,
                                pub.set.modules.Demo, pub.set.printSettings, false);
                            cVehicle.VehicleReport rptVeh = pub.cVehicle.GetVehicleReport(arrVeh, type, intPrefIndex, Fleet, Phone, 
                                pub.set.opt.FirstLast);                            
                            pub.pVeh.PrintVehList(rptVeh, ref pds, false, ref pub.err);
                            if (pds.Email) {
                                pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                                pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                            }
                        }
                    }
                }
            }
        
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Builds the fluid list. A choice index from ShowStocked, asked without the date-style
        /// options, drives the query and the report. In View mode the grid is opened, in label mode
        /// PrintFluidLabels is used, and otherwise the list is printed.
        /// </summary>
        private bool PrintFluid(int type, bool Sales, bool AllLoc) {
            String strSQL      = null;
            String strCrit1    = null;
            String strTitle    = null;
            String strSubTitle = null;
            int    intPrefIndex = 0;
            // If this dialog is cancelled nothing is queried, and the method only refreshes
            // tooltips and returns true.
            if (pub.cMain.ShowStocked(this, false, false, ref intPrefIndex)) {
                // The builder fills the SQL, criteria and subtitle from the on-form search
                // settings. No connection is passed to it.
                pub.cFluid.GetFluidReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, type, 
                    intPrefIndex, rbStartsWith.Checked, SelCrit, rbSelCrit1.Checked, rbSelCrit2.Checked, rbSelCrit3.Checked,
                    ref strSubTitle, AllLoc, pub.AllLocCoIDs);

                if (View) {
                    this.Visible = false;
                    fView oView = new fView(strSQL, strCrit1, 4, false, false);
                    oView.MdiParent = pub.app.Owner;
                    oView.Show();
                    return true;
                }
                else {
                    // Unlike the customer and vehicle loaders, the fluids are loaded through the
                    // form's cnn field.
                    cFluid.Fluid[] arrFluid = pub.cFluid.GetFluidArrayReport(pub.app.Owner, pub.CID, strSQL, strCrit1, cnn, false, ref pub.err);
                    if (arrFluid == null) {return false;}
                    if (Labels) {
                        PrintFluidLabels(arrFluid);
                        return true;
                    }
                    else {
                        string strPDFFile = pub.app.TmpPath + PRINT_DOC_FLUIDS;
                        pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strTitle, strSubTitle, pub.ReportCoString, AllLoc, 
                            chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null,
                            pub.set.modules.Demo, pub.set.printSettings, false);
                        // Sales is used only when the report object is built, so it changes the
                        // printed columns and not the query.
                        cFluid.FluidReport rptFluid = pub.cFluid.GetFluidReport(arrFluid, type, intPrefIndex, Sales);
                        pub.pFluid.PrintFluidList(rptFluid, ref pds, false, ref pub.err);
                        if (pds.Email) {
                            pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                            pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                        }
                    }
                }
            }
        
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Builds the fluids-sold report for a date range. The date dialog comes first, then the
        /// choice dialog. Both Start and End must be set before the title text is composed.
        /// </summary>
        private bool PrintFluidsSold(int type, bool AllLoc) {
            if (pub.cMain.ShowDateRange(this, ref Start, ref End)) {
                string strSQL      = null;
                string strCrit1    = null;
                // The initial title is the date range, for example Start, the sTo text and End. It
                // is passed by ref to the SQL builder, which may replace it.
                string strTitle    = Start + rw.dll.Properties.Resources.sTo + End;
                string strSubTitle = null;
                // The choice dialog opens with index 2 preselected, and the index it returns is
                // used for the SQL and for the report.
                int    intPrefIndex = 2;
                if (pub.cMain.ShowStocked(this, false, true, ref intPrefIndex)) {
                    // This builder takes the history connection cnnHx and the chkAllLoc state. It
                    // also fills the error reference.
                    pub.cROLine.GetFluidSoldReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, type, intPrefIndex,
                        Start, End, rbStartsWith.Checked, SelCrit, ref strTitle, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx, false, ref pub.err);

                    if (View) {
                        this.Visible = false;
                        fView oView = null;
                        // Type 0 and type 1 open the grid with different fView codes, so each sold
                        // report has its own grid layout.
                        switch (type) {
                            case 0:
                                oView = new fView(strSQL, strCrit1, 10013, false, true);
                                break;
                            case 1:
                                oView = new fView(strSQL, strCrit1, 10014, false, true);
                                break;
                        }
                        oView.MdiParent = pub.app.Owner;
                        oView.Show();
                        return true;
                    }
                    else {
                        // GetItemSoldArray gets a fixed item-kind argument and the ML module flag.
                        // The same call is used with other kinds for labor and parts.
                        cROLine.ItemsSold[] arrItemsSold = pub.cROLine.GetItemSoldArray(pub.app.Owner, pub.CID, strSQL, strCrit1, 4, 
                            pub.set.modules.ML, cnnHx, false, ref pub.err);
                        if (arrItemsSold == null) {return false;}
                        string strPDFFile = pub.app.TmpPath + PRINT_DOC_FLUIDS_SOLD;
                        bool blnPrSupInvoices = false;
                        // The default button is the second one (No), so pressing Enter leaves
                        // supplier invoices out. A Yes answer sets the flag that GetItemsSoldRpt
                        // receives.
                        if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgPrintSuppInv, rw.dll.Properties.Resources.msgPrintSuppInvCap, 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                            blnPrSupInvoices = true;
                        }
                        // Here strSubTitle (null) goes in the title slot and strTitle, the
                        // date-range text, goes in the subtitle slot of the print settings.
                        pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strSubTitle, strTitle, pub.ReportCoString, AllLoc, 
                            chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null,
                            pub.set.modules.Demo, pub.set.printSettings, false);
                        // The supplier list, the type and the invoice answer shape the report
                        // rows. The choice index from the dialog is passed again so the grouping
                        // matches the query.
                        cROLine.ItemsSoldReport rptSold2 = pub.cROLine.GetItemsSoldRpt(arrItemsSold, pub.arrSupp, type, blnPrSupInvoices,
                            intPrefIndex, false, AllLoc, false);
                        pub.pFluid.PrintFluidsSoldList(rptSold2, ref pds, false, ref pub.err);
                        if (pds.Email) {
                            pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                            pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                        }

                    }
                }
            }
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Builds the labor completed report. A date range is asked for with no choice dialog, then
        /// the report is either viewed in a grid or printed. No label mode exists here.
        /// </summary>
        private bool PrintLaborCompleted(int type, bool AllLoc) {
            if (pub.cMain.ShowDateRange(this, ref Start, ref End)) {
                string strSQL      = null;
                string strCrit1    = null;
                // The title starts as the date range, and the SQL builder below may rewrite it
                // through the ref argument.
                string strTitle    = Start + rw.dll.Properties.Resources.sTo + End;
                string strSubTitle = null;

                // The query comes from the history connection and honours the starts-with search,
                // SelCrit and the all-locations checkbox.
                pub.cROLine.GetLaborCompletedReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, type, rbStartsWith.Checked, SelCrit, Start, End, 
                    ref strTitle, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx);

                if (View) {
                    this.Visible = false;
                    fView oView = null;
                    // Type 0 and type 1 each select their own fView code. The codes differ from
                    // the ones the fluids and parts sold views use.
                    switch (type) {
                        case 0:
                            oView = new fView(strSQL, strCrit1, 14000, false, true);
                            break;
                        case 1:
                            oView = new fView(strSQL, strCrit1, 14001, false, true);
                            break;
                    }
                    oView.MdiParent = pub.app.Owner;
                    oView.Show();
                    return true;
                }
                else {
                    // This is the same loader as for fluids and parts sold, with a different
                    // item-kind argument.
                    cROLine.ItemsSold[] arrItemsSold = pub.cROLine.GetItemSoldArray(pub.app.Owner, pub.CID, strSQL, strCrit1, 1, 
                        pub.set.modules.ML, cnnHx, false, ref pub.err);
                    if (arrItemsSold == null) {return false;}
                    string strPDFFile = pub.app.TmpPath + PRINT_DOC_LABOR_HX;
                    // As in the other sold reports, the date-range title is placed in the subtitle
                    // position.
                    pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strSubTitle, strTitle, pub.ReportCoString, AllLoc, 
                        chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null,
                        pub.set.modules.Demo, pub.set.printSettings, false);
                    // A fixed false and a choice index of 0 are passed, because this report has no
                    // supplier-invoice prompt and no choice dialog.
                    cROLine.ItemsSoldReport rptSold = pub.cROLine.GetItemsSoldRpt(arrItemsSold, pub.arrSupp, type, false,
                        0, false, AllLoc, false);
                    pub.pLabor.PrintROLaborHx(rptSold, ref pds, false, ref pub.err);
                    if (pds.Email) {
                        pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                        pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                    }
                }
            }
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Lists LOF records for a date range and a choice index. This method has no print path:
        /// when the dialogs are accepted it always opens the grid view.
        /// </summary>
        private bool PrintLOF(bool Fleet, bool AllLoc) {
            string strSQL      = null;
            string strCrit1    = null;
            int    intPrefIndex= 0;
            if (pub.cMain.ShowDateRange(this, ref Start, ref End)) {
                // Cancelling the choice dialog returns before SetToolTips. Cancelling the date
                // dialog falls through to SetToolTips.
                if (!pub.cMain.ShowStocked(this, true, false, ref intPrefIndex)) {return true;}
                pub.cVehicle.GetLOFSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, Start, End, intPrefIndex, Fleet, chkAllLoc.Checked, 
                    pub.AllLocCoIDs, cnnHx);
                // The form is hidden before the grid opens, whatever the View flag is, because
                // this report is only shown as a grid.
                this.Visible = false;
                fView oView = new fView(strSQL, strCrit1, 3012, false, true);
                oView.MdiParent = pub.app.Owner;
                oView.Show();
            }
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Builds either the customer referral report (type 0) or the marketing report (type 1) for
        /// a date range. Both cases feed the same report builder and print routine, and each case
        /// chooses its own PDF path.
        /// </summary>
        private bool PrintMarketing(int type, bool Summary, bool AllLoc) {
            string strSQL      = null;
            string strCrit1    = null;
            string strTitle    = null;
            string strSubTitle = null;
            string strPDFFile  = null;
            cMarket.MarketingReport rptMarket = new cMarket.MarketingReport();
            cMarket.MarketingReportDet[] arrMarket = null;

            if (pub.cMain.ShowDateRange(this, ref Start, ref End)) {
                // The subtitle is set before the switch, so both cases print the same range text.
                strSubTitle = Start + rw.dll.Properties.Resources.sTo + End;
                switch (type) {
                    case 0:
                        // The referral query takes pub.set.ROComplete and the all-locations
                        // checkbox, but not the on-form search text.
                        pub.cRO.GetCustReferralReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, Start, End, pub.set.ROComplete,
                            chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx);
                        if (View) {
                            this.Visible = false;
                            fView oView = new fView(strSQL, strCrit1, 8000, false, true);
                            oView.MdiParent = pub.app.Owner;
                            oView.Show();
                            return true;
                        }
                        else {
                            // A null result from either loader ends the method with false before
                            // any print settings are built.
                            arrMarket = pub.cRO.GetCustReferralArray(pub.CID, pub.co.CompanyID, strSQL, strCrit1, cnnHx, false, ref pub.err);
                            if (arrMarket == null) {return false;}
                            strPDFFile = pub.app.TmpPath + PRINT_DOC_CUST_REF;
                        }
                        break;
                    case 1:
                        // The marketing query also applies the starts-with search and SelCrit.
                        pub.cRO.GetMarketingReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, Start, End, pub.set.ROComplete, 
                            rbStartsWith.Checked, SelCrit, chkAllLoc.Checked, pub.AllLocCoIDs, cnnHx);
                        if (View) {
                            this.Visible = false;
                            // This grid is opened with null criteria text, while the referral grid
                            // passes strCrit1.
                            fView oView = new fView(strSQL, null, 8002, false, true);
                            oView.MdiParent = pub.app.Owner;
                            oView.Show();
                            return true;
                        }
                        else {
                            // pub.arrMarketAll is passed to the loader and later to
                            // GetMarketingRpt, so loading and building the report use the same
                            // list.
                            arrMarket = pub.cRO.GetROMarketArray(pub.CID, pub.co.CompanyID, strSQL, strCrit1, pub.arrMarketAll, cnnHx, false, ref pub.err);
                            if (arrMarket == null) {return false;}
                            strPDFFile = pub.app.TmpPath + PRINT_DOC_MARKET;
                        }
                        break;
                }
                pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strTitle, strSubTitle, pub.ReportCoString, AllLoc, 
                    chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null,
                    pub.set.modules.Demo, pub.set.printSettings, false);
                // An empty default customer is passed, so the report is built for the whole
                // selection and not for one customer.
                rptMarket = pub.cMarket.GetMarketingRpt(arrMarket, type, Summary, pub.set.opt.FirstLast, default(cCust.Customer),
                    pub.arrMarketAll);
                pub.pMarket.PrintRORefMarketList(rptMarket, ref pds, false, ref pub.err);
                if (pds.Email) {
                    pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                    pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                }
            }
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Builds the parts list. It follows the same flow as PrintFluid, plus a taxable flag that
        /// the SQL builder sets and that the grid view and the loader then receive.
        /// </summary>
        private bool PrintPart(int type, bool Sales, bool AllLoc) {
            string strSQL      = null;
            string strCrit1    = null;
            string strTitle    = null;
            string strSubTitle = null;
            bool blnTaxable  = false;
            int  intPrefIndex = 0;
            // Cancelling the choice dialog skips the report, and the method still returns true.
            if (pub.cMain.ShowStocked(this, false, false, ref intPrefIndex)) {
                // blnTaxable is an out-style result of the builder, and cbGroup is passed so the
                // builder can read the selected group.
                pub.cPart.GetPartReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, type, intPrefIndex, ref blnTaxable,
                    cbGroup, rbStartsWith.Checked, SelCrit, rbSelCrit1.Checked, rbSelCrit2.Checked, rbSelCrit3.Checked, 
                    rbSelCrit4.Checked, ref strSubTitle, AllLoc, pub.AllLocCoIDs);
                if (View) {
                    this.Visible = false;
                    // blnTaxable takes the fourth fView argument here. The other reports pass
                    // false in that position.
                    fView oView = new fView(strSQL, strCrit1, 2, blnTaxable, false);
                    oView.MdiParent = pub.app.Owner;
                    oView.Show();
                    return true;
                }
                else {
                    // The loader gets the same taxable flag, so the array matches the query that
                    // was built.
                    cPart.Part[] arrPart = pub.cPart.GetPartArrayReport(pub.app.Owner, pub.CID, strSQL, strCrit1, blnTaxable, 
                        pub.rwCnn.cnn, false, ref pub.err);
                    if (arrPart == null) {return false;}
                    if (Labels) {
                        PrintPartLabels(arrPart);
                        return true;
                    }
                    else {
                        string strPDFFile = pub.app.TmpPath + PRINT_DOC_PARTS;
                        pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strTitle, strSubTitle, pub.ReportCoString, AllLoc,
                            chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null,
                            pub.set.modules.Demo, pub.set.printSettings, false);
                        // Sales changes only the report layout, just as it does in PrintFluid.
                        cPart.PartReport rptPart = pub.cPart.GetPartReport(arrPart, type, intPrefIndex, Sales);
                        pub.pPart.PrintPartList(rptPart, ref pds, false, ref pub.err);
                        if (pds.Email) {
                            pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                            pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                        }
                    }
                }
            }
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Prints returned part cores for a date range. It has no View check and no label mode, so
        /// an accepted date dialog always leads to a printed report.
        /// </summary>
        private bool PrintPartCoresReturned(bool AllLoc) {
            if (pub.cMain.ShowDateRange(this, ref Start, ref End)) {
                string strSQL      = null;
                string strCrit1    = null;
                // The date-range title can be replaced by the SQL builder through the ref
                // argument.
                string strTitle    = Start + rw.dll.Properties.Resources.sTo + End;
                string strSubTitle = null;

                // Two criteria radio buttons and the AllLoc parameter are used, together with the
                // history connection.
                pub.cPartCore.GetRetPartCoreReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, Start, End, 
                    rbStartsWith.Checked, SelCrit, rbSelCrit1.Checked, rbSelCrit2.Checked, ref strTitle, AllLoc, pub.AllLocCoIDs, cnnHx, false,
                    ref pub.err);

                // The loader receives the supplier list along with the SQL, and the same list goes
                // to GetPartCoreReport below.
                cPartCore.PartCore[] arrCores = pub.cPartCore.GetPartCoreArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, strSQL, strCrit1, pub.arrSupp, cnnHx, false, ref pub.err);
                if (arrCores == null) {return false;}
                string strPDFFile = pub.app.TmpPath + PRINT_DOC_CORE;
                // As in the sold reports, the date-range title goes in the subtitle slot of the
                // print settings.
                pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strSubTitle, strTitle, pub.ReportCoString, AllLoc, chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter,
                    null, pub.set.modules.Demo, pub.set.printSettings, false);
                // Both report options are fixed to true for this report.
                cPartCore.PartCoreReport rptCore = pub.cPartCore.GetPartCoreReport(arrCores, true, true, pub.arrSupp);
                pub.pPart.PrintPartCoreList(rptCore, ref pds, false, ref pub.err);
                if (pds.Email) {
                    pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                    pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                }
            }
            SetToolTips();
            return true;
        }


        /// <summary>
        /// Builds the parts-sold report. It has the same structure as PrintFluidsSold but three
        /// types and two extra criteria radio buttons. Type picks the grid code in View mode and
        /// the grouping in the printed report.
        /// </summary>
        private bool PrintPartsSold(int type, bool AllLoc) {
            if (pub.cMain.ShowDateRange(this, ref Start, ref End)) {
                string strSQL      = null;
                string strCrit1    = null;
                string strTitle    = Start + rw.dll.Properties.Resources.sTo + End;
                string strSubTitle = null;
                // The choice dialog again starts at index 2, and whatever the dialog returns
                // drives both the SQL and the report grouping.
                int    intPrefIndex = 2;
                if (pub.cMain.ShowStocked(this, false, true, ref intPrefIndex)) {
                    // The SQL is built against the form's cnn, and the items are loaded below
                    // through cnnHx.
                    pub.cROLine.GetPartSoldReportSQL(pub.CID, pub.co.CompanyID, ref strSQL, ref strCrit1, type, intPrefIndex,
                        Start, End, rbStartsWith.Checked, SelCrit, rbSelCrit1.Checked, rbSelCrit2.Checked, 
                        ref strTitle, chkAllLoc.Checked, pub.AllLocCoIDs, cnn, false, ref pub.err);

                    if (View) {
                        this.Visible = false;
                        fView oView = null;
                        // Each of types 0, 1 and 2 opens its own fView code.
                        switch (type) {
                            case 0:
                                oView = new fView(strSQL, strCrit1, 5013, false, true);
                                break;
                            case 1:
                                oView = new fView(strSQL, strCrit1, 5014, false, true);
                                break;
                            case 2:
                                oView = new fView(strSQL, strCrit1, 5015, false, true);
                                break;
                        }
                        oView.MdiParent = pub.app.Owner;
                        oView.Show();
                        return true;
                    }
                    else {
                        // The item-kind argument here is different from the ones the fluids-sold
                        // and labor loads use.
                        cROLine.ItemsSold[] arrItemsSold = pub.cROLine.GetItemSoldArray(pub.app.Owner, pub.CID, strSQL, strCrit1, 2, 
                            pub.set.modules.ML, cnnHx, false, ref pub.err);
                        if (arrItemsSold == null) {return false;}
                        string strPDFFile = pub.app.TmpPath + PRINT_DOC_PARTS_SOLD;
                        bool blnPrSupInvoices = false;
                        // The user is asked about supplier invoices each time the report is
                        // printed, and the answer defaults to No.
                        if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgPrintSuppInv, rw.dll.Properties.Resources.msgPrintSuppInvCap, 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                            blnPrSupInvoices = true;
                        }
                        pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, strSubTitle, strTitle, pub.ReportCoString, AllLoc, 
                            chkPreview.Checked, strPDFFile, pub.set.printSettings.RptPrinter, null,
                            pub.set.modules.Demo, pub.set.printSettings, false);
                        // The report gets the supplier list, the type, the invoice answer and the
                        // choice index, so printing matches the rows that were chosen.
                        cROLine.ItemsSoldReport rptSold2 = pub.cROLine.GetItemsSoldRpt(arrItemsSold, pub.arrSupp, type, blnPrSupInvoices,
                            intPrefIndex, false, AllLoc, false);
                        pub.pPart.PrintPartsSoldList(rptSold2, ref pds, false, ref pub.err);
                        if (pds.Email) {
                            pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                            pub.cMain.EmailPDF(this, strPDFFile, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
                        }

                    }
                }
            }
        
            // This is reached after printing or after the date or choice dialog is cancelled. The
            // View path has already returned.
            SetToolTips();
            return true;
        }
        #endregion
    }
}
