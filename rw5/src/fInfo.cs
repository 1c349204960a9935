/*
 * Shows a read-only "Database Information" dialog with file sizes for the databases, their logs
 * and backups, plus record counts in Histories, General, Supplier and Other groups. The
 * constructor builds the controls and hides rows for modules that are off. Load sets the font,
 * fills every box through PopFields, then applies tooltips. Toggling All Locations runs PopFields
 * again, which opens the main and history connections, fills sizes from either the SQL Server
 * branch or the .mdb file branch, and widens some counts to all locations. Closing disposes the
 * form and shows the settings window again.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;


namespace rw5
{
    /// <summary>
    /// Read-only window listing database, log and backup file sizes and record counts. It can count
    /// for this location or for all locations.
    /// </summary>
    public class fInfo : Form
    {
        private Panel pnlBottom;
        private LinkLabel llHelp;
        private Panel pnlTop;
        private Panel pnlRight;
        /// <summary>
        /// Also the form's CancelButton with DialogResult Cancel, so Esc goes through the same
        /// closing path as a click.
        /// </summary>
        private Button btClose;
        private Panel pnlInfo;
        /// <summary>
        /// Holds the counts read on the history connection; most follow the All Locations box, but
        /// invoice and credit memo histories do not.
        /// </summary>
        private GroupBox gbHx;
        private Label lblCreditMemoHx;
        private TextBox tbCreditMemoHx;
        private Label lblInvHx;
        private TextBox tbInvHx;
        private Label lblCTHx;
        private TextBox tbCTHx;
        private Label lblROHx;
        private TextBox tbROHx;
        private Label lblVehHx;
        private TextBox tbVehHx;
        private Label lblCustHx;
        private TextBox tbCustHx;
        private Label lblTotHx;
        /// <summary>
        /// Supplier counts; only the supplier count and part cores differ from the rest, the first
        /// taking no location and the second using the history connection.
        /// </summary>
        private GroupBox gbSupp;
        private Label lblFluidsOnOrder;
        private TextBox tbFluidsOnOrder;
        private Label lblSupp;
        private TextBox tbPO;
        private TextBox tbTiresOnOrder;
        private Label lblPO;
        private TextBox tbSubletPend;
        private Label lblSubletPend;
        private TextBox tbPartCore;
        private TextBox tbSupp;
        private Label lblPartCore;
        private Label lblPartsOnOrder;
        private TextBox tbPartsOnOrder;
        private Label lblTiresOnOrder;
        private Label lblTotSupp;
        /// <summary>
        /// Most counts here are fixed to this location; only the schedule count changes with All
        /// Locations.
        /// </summary>
        private GroupBox gbGen;
        private TextBox tbSched;
        private Label lblSched;
        private Label lblNonZeroCust;
        private TextBox tbSavedEst;
        private Label lblSavedEst;
        private TextBox tbEst;
        private Label lblEst;
        private TextBox tbNonZeroCust;
        private Label lblCT;
        private TextBox tbCT;
        private Label lblRO;
        private TextBox tbRO;
        private Label lblVeh;
        private TextBox tbVeh;
        private Label lblCust;
        private TextBox tbCust;
        private Label lblTotGen;
        /// <summary>
        /// Employee count follows All Locations; the catalogue counts below it never take a
        /// location.
        /// </summary>
        private GroupBox gbOther;
        private Label lblPartKit;
        private TextBox tbTires;
        private Label lblLaborKit;
        private Label lblSublet;
        private TextBox tbFluids;
        private Label lblLabor;
        private TextBox tbMiscPart;
        private Label lblFluids;
        private TextBox tbPartKit;
        private Label lblMiscPart;
        private TextBox tbParts;
        private TextBox tbSublet;
        private Label lblTires;
        private TextBox tbLaborKit;
        private Label lblParts;
        private TextBox tbLabor;
        private Label lblEmp;
        private TextBox tbEmp;
        private Label lblTotOther;
        /// <summary>
        /// Size boxes filled by one of two branches in PopFields; in the file branch the four log
        /// boxes and the DB-only backup box stay empty.
        /// </summary>
        private GroupBox gbFiles;
        private TextBox tbBackup;
        private TextBox tbDBLog;
        private Label lblBackup;
        private Label lblDBLog;
        private Label lblDB;
        private TextBox tbDB;
        /// <summary>
        /// Read only inside PopFields, once to set id and once to choose the schedule and P.O.
        /// location argument.
        /// </summary>
        private CheckBox chkAllLoc;
        private LinkLabel llDetails;
        private TextBox tbDBImgLog;
        private Label lblDBImgLog;
        private TextBox tbDBImg;
        private Label lblDBImg;
        private TextBox tbBackupDB;
        private Label lblBackupDB;
        private TextBox tbDBHxLog;
        private Label lblHxDBLog;
        private Label lblHxDB;
        private TextBox tbDBHx;
        private TextBox tbDBMsgLog;
        private Label lblDBMsgLog;
        private TextBox tbDBMsg;
        private Label lblDBMsg;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls and applies module visibility; no data is read until Load runs
        /// PopFields.
        /// </summary>
        public fInfo(rw.dll.cMisc.Miscellaneous Misc)
        {
            // Must run first, because SetUpForm sets Visible on control fields that are null until
            // this call creates them.
            InitializeComponent();
            // Runs in the constructor, before Load, so hidden rows are already hidden when
            // PopFields first fills the form.
            SetUpForm();
        }

        //controls
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
			    // F1 opens the same help page as the Help link. Other keys return false.
			    case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_info.aspx", null);
                    // Returning true marks F1 as handled, so it is not passed on to the focused
                    // control.
                    return true;
                default:
                    return false;
            }
        }
        private void btClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the form is disposed and the settings window is
            // shown again.
            this.Close();
        }
        /// <summary>
        /// Rebuilds the whole form, including file sizes that do not depend on location. The sound
        /// plays after the counts finish.
        /// </summary>
        private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
        {
            PopFields(pub.rwCnn.cnn, pub.rwCnnHx.cnn);
            // The Select sound's Play setting is passed whether the box is checked or not;
            // GetChkSound receives the new Checked value with both the Select and Unselect file
            // names.
            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAllLoc.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
        }
        private void fInfo_Activated(object sender, EventArgs e)
        {
            // Focus returns to Close on every activation, including when the details dialog
            // returns.
            btClose.Focus();
        }
        /// <summary>
        /// The settings window is shown again here, so every way of closing brings it back: the
        /// Close button, Esc through CancelButton, or the title bar.
        /// </summary>
        private void fInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The controls are released as soon as closing starts; the statements after this touch
            // only the settings form and the garbage collector, not this form's controls.
            this.Dispose();
            pub.fSettings.Visible = true;
            // A full collection followed by waiting for finalizers runs on every close, so
            // finalizers of the released objects have run before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        private void fInfo_Load(object sender, EventArgs e)
        {
            // The font is applied before PopFields writes any text into the boxes.
            pub.cMain.SetFont(this);
            PopFields(pub.rwCnn.cnn, pub.rwCnnHx.cnn);
            // Tips are applied once the boxes are filled; the details link applies them again
            // after its dialog closes.
            SetToolTips();
        }
        private void llDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fDBDetail fDBD = new fDBDetail();
            // ShowDialog blocks here until the details dialog closes, with this form as owner.
            fDBD.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            fDBD.Dispose();
            fDBD = null;
            // SetToolTips runs again after the dialog closes to reapply this form's tips on the
            // shared tooltip.
            SetToolTips();
        }
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same help page as the F1 key in ProcessCmdKey; a change to the page name must be
            // made in both places.
            pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_info.aspx", null);
        }

        //methods
        private void PopFields(OleDbConnection cnn, OleDbConnection cnnHx)
        {
            bool mainDBOpen = false;
            bool hxDBOpen = false;
            // 0 stands for all locations. The value becomes CompanyID only when the All Locations
            // box is unchecked.
            int id = 0;

            try
            {
                // Both flags start false and are passed by ref to OpenCnn here and to CloseCnn in
                // finally. Each connection goes back through CloseCnn even when a count throws
                // partway.
                pub.sdr_sql.OpenCnn(cnn, ref mainDBOpen, false);
                // Only these two connections are opened by PopFields; the image and message
                // connections are passed to GetSQLDatabaseSize as they are.
                pub.sdr_sql.OpenCnn(cnnHx, ref hxDBOpen, false);

                // This case-sensitive substring test picks the SQL Server branch. A connection
                // string without this exact text takes the .mdb file branch.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    // The result of GetSQLDatabaseSize is divided by 1024 once before the MB
                    // label. The backup and file sizes below are divided twice.
                    tbDB.Text = ((pub.db.GetSQLDatabaseSize(false, pub.rwCnn.cnn, false, ref pub.err) / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    // Sizes are read through pub.rwCnn.cnn and pub.rwCnnHx.cnn, the same objects
                    // both callers pass as cnn and cnnHx. The first argument is false for each
                    // data box and true for each log box.
                    tbDBLog.Text = ((pub.db.GetSQLDatabaseSize(true, pub.rwCnn.cnn, false, ref pub.err) / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    tbDBHx.Text = ((pub.db.GetSQLDatabaseSize(false, pub.rwCnnHx.cnn, false, ref pub.err) / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    tbDBHxLog.Text = ((pub.db.GetSQLDatabaseSize(true, pub.rwCnnHx.cnn, false, ref pub.err) / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    // Image database size and its log, through the image connection.
                    tbDBImg.Text = ((pub.db.GetSQLDatabaseSize(false, pub.rwCnnImg.cnn, false, ref pub.err) / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    tbDBImgLog.Text = ((pub.db.GetSQLDatabaseSize(true, pub.rwCnnImg.cnn, false, ref pub.err) / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    // Message database size and its log, through the message connection.
                    tbDBMsg.Text = ((pub.db.GetSQLDatabaseSize(false, pub.rwCnnMsg.cnn, false, ref pub.err) / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    tbDBMsgLog.Text = ((pub.db.GetSQLDatabaseSize(true, pub.rwCnnMsg.cnn, false, ref pub.err) / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    // GetBackupSize takes the backup folder, not a file; for example 5,242,880
                    // bytes divides to 5 and shows "5 MB", while anything under 1 MB shows only
                    // the unit.
                    tbBackup.Text = ((pub.db.GetBackupSize(pub.app.BackupPath) / 1024 / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    // The four .bak sizes are added before dividing, so the integer division
                    // truncates only once. Four files of 0.6 MB each total 2.4 MB and show "2";
                    // dividing each file first would give 0 + 0 + 0 + 0.
                    long lngBU = pub.db.GetFileSize(pub.app.DataPath + "rw.bak") + pub.db.GetFileSize(pub.app.DataPath + "rw_hx.bak") + pub.db.GetFileSize(pub.app.DataPath + "rw_img.bak") + pub.db.GetFileSize(pub.app.DataPath + "rw_msg.bak");
                    lngBU = lngBU / 1024 / 1024;
                    // With four .bak files totalling under 1 MB, lngBU is 0 and the box shows only
                    // the unit.
                    tbBackupDB.Text = (lngBU).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                }
                else
                {
                    // An .mdb database has no separate log file, so the log boxes are blanked.
                    // Blanking also clears any SQL values from an earlier refresh.
                    tbDB.Text = ((pub.db.GetFileSize(pub.app.DataPath + "rw5.mdb") / 1024 / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    tbDBLog.Text = "";
                    // History database file divided to whole MB with no KB fallback.
                    tbDBHx.Text = ((pub.db.GetFileSize(pub.app.DataPath + "rw5_hx.mdb") / 1024 / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    tbDBHxLog.Text = "";

                    // Files under 1 MB divide down to 0, and the "#,###" format prints no digits
                    // for 0, so an empty result means the size is shown in KB instead. For
                    // example, 600,000 bytes gives 0 MB, then 600,000 / 1024 = 585, shown as "585
                    // KB".
                    if ((pub.db.GetFileSize(pub.app.DataPath + "rw5_img.mdb") / 1024 / 1024).ToString("#,###") == "")
                    {
                        tbDBImg.Text = ((pub.db.GetFileSize(pub.app.DataPath + "rw5_img.mdb") / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sKB;
                    }
                    else
                    {
                        // At 1 MB or more the size stays in MB; for example 3,500,000 bytes gives
                        // 3,417 after the first division and 3 after the second, shown as "3 MB".
                        // The size is read again here rather than reused from the test.
                        tbDBImg.Text = ((pub.db.GetFileSize(pub.app.DataPath + "rw5_img.mdb") / 1024 / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    }

                    // Cleared for the same reason as the other log boxes in this branch.
                    tbDBImgLog.Text = "";

                    // Uses the same KB fallback as the image database. Other sizes here have no
                    // fallback, so a file under 1 MB shows only the unit with no number before it.
                    if ((pub.db.GetFileSize(pub.app.DataPath + "rw5_msg.mdb") / 1024 / 1024).ToString("#,###") == "")
                    {
                        // The KB value for the message database, e.g. 300,000 bytes / 1024 = 292,
                        // shown as "292 KB".
                        tbDBMsg.Text = ((pub.db.GetFileSize(pub.app.DataPath + "rw5_msg.mdb") / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sKB;
                    }
                    else
                    {
                        tbDBMsg.Text = ((pub.db.GetFileSize(pub.app.DataPath + "rw5_msg.mdb") / 1024 / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    }
                
                    tbDBMsgLog.Text = "";                    
                    // File mode has a single compressed backup file and no database-only backup,
                    // so tbBackupDB is left empty.
                    tbBackup.Text = ((pub.db.GetFileSize(pub.app.BackupPath + "rw5_backup.zip") / 1024 / 1024)).ToString("#,###") + " " + rw.dll.Properties.Resources.sMB;
                    tbBackupDB.Text = "";
                }

                //get user's preference to view all locations or just this one
                if (!chkAllLoc.Checked)
                {
                    // From here on, counts that pass id follow the checkbox, while counts that
                    // pass CompanyID directly stay on this location.
                    id = pub.co.CompanyID;
                }

                //histories
                tbCustHx.Text = pub.cCust.GetCustCount(pub.CID, id, false, cnnHx, false, ref pub.err).ToString();
                // Customer and vehicle histories pass id, so they widen to all locations when the
                // box is checked.
                tbVehHx.Text = pub.cVehicle.GetVehicleCount(pub.CID, id, cnnHx, false, ref pub.err).ToString();
                // The true argument is passed for history counts; the active repair order and
                // counter ticket counts in the General group pass false. pub.set.ROComplete is
                // passed to every status count.
                tbROHx.Text = pub.cRO.GetROListCountByStatus(pub.CID, id, (int)pub.enumROStatus.RepairOrder, true, pub.set.ROComplete, cnnHx, false, ref pub.err).ToString();
                tbCTHx.Text = pub.cRO.GetROListCountByStatus(pub.CID, id, (int)pub.enumROStatus.CounterTicket, true, pub.set.ROComplete, cnnHx, false, ref pub.err).ToString();
                // Invoice and credit memo histories always pass CompanyID, not id, so the checkbox
                // does not change them.
                tbInvHx.Text = pub.cInvoice.GetInvoiceCount(pub.CID, pub.co.CompanyID, cnnHx, false, ref pub.err).ToString();
                tbCreditMemoHx.Text = pub.cCredit.GetCreditMemoCount(pub.CID, pub.co.CompanyID, cnnHx, false, ref pub.err).ToString();

                //general
                tbCust.Text = pub.cCust.GetCustCount(pub.CID, pub.co.CompanyID, false , cnn, false, ref pub.err).ToString();
                // True here gives the Non-Zero Customers figure. The line above passes false to
                // count all customers.
                tbNonZeroCust.Text = pub.cCust.GetCustCount(pub.CID, pub.co.CompanyID, true, cnn, false, ref pub.err).ToString();
                // Like both customer counts, the vehicle, repair order, counter ticket and
                // estimate counts pass CompanyID, so checking All Locations leaves them unchanged.
                tbVeh.Text = pub.cVehicle.GetVehicleCount(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err).ToString();
                tbRO.Text = pub.cRO.GetROListCountByStatus(pub.CID, pub.co.CompanyID, (int)pub.enumROStatus.RepairOrder, false, pub.set.ROComplete, cnn, false, ref pub.err).ToString();
                tbCT.Text = pub.cRO.GetROListCountByStatus(pub.CID, pub.co.CompanyID, (int)pub.enumROStatus.CounterTicket, false, pub.set.ROComplete, cnn, false, ref pub.err).ToString();
                tbEst.Text = pub.cRO.GetROListCountByStatus(pub.CID, pub.co.CompanyID, (int)pub.enumROStatus.Estimate, false, pub.set.ROComplete, cnn, false, ref pub.err).ToString();
                // Saved estimates use the same method with the SavedEstimate status value.
                tbSavedEst.Text = pub.cRO.GetROListCountByStatus(pub.CID, pub.co.CompanyID, (int)pub.enumROStatus.SavedEstimate, false, pub.set.ROComplete, cnn, false, ref pub.err).ToString();

                //get user's preference to view all locations or just this one 
                if (chkAllLoc.Checked)
                {
                    // Passing 0 asks for every location, the same value id holds when the box is
                    // checked.
                    tbSched.Text = pub.cSchedule.GetScheduleCount(pub.CID, 0, cnn, false, ref pub.err).ToString();
                    tbPO.Text = pub.cPO.GetPOCount(pub.CID, 0, cnn, false, ref pub.err).ToString();
                }
                else
                {
                    // With the box unchecked this is the same value id holds.
                    tbSched.Text = pub.cSchedule.GetScheduleCount(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err).ToString();
                    tbPO.Text = pub.cPO.GetPOCount(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err).ToString();
                }

                //supplier
                tbSupp.Text = pub.cSupp.GetSupplierCount(pub.CID, cnn, false, ref pub.err).ToString();
                // Parts, fluids, pending sublets and tires on order all use GetOrderCount with id;
                // they differ only in the order type value.
                tbPartsOnOrder.Text = pub.cOrder.GetOrderCount(pub.CID, id, (int)pub.enumOrderType.OrderedStock, cnn, false, ref pub.err).ToString();
                tbFluidsOnOrder.Text = pub.cOrder.GetOrderCount(pub.CID, id, (int)pub.enumOrderType.OrderedFluid, cnn, false, ref pub.err).ToString();
                // Part cores are counted on the history connection, unlike the other supplier
                // figures, which use the main connection.
                tbPartCore.Text = pub.cPartCore.GetPartCoreCount(pub.CID, id, cnnHx, false, ref pub.err).ToString();
                // Pending sublets use the main connection like the other order counts.
                tbSubletPend.Text = pub.cOrder.GetOrderCount(pub.CID, id, (int)pub.enumOrderType.PendingSublet, cnn, false, ref pub.err).ToString();
                tbTiresOnOrder.Text = pub.cOrder.GetOrderCount(pub.CID, id, (int)pub.enumOrderType.OrderedTire, cnn, false, ref pub.err).ToString();

                //other
                tbEmp.Text = pub.cEmp.GetEmpCount(pub.CID, id, pub.set.modules.ML, cnn, false, ref pub.err).ToString();
                // These catalogue counts take no location argument and ignore the checkbox.
                tbLabor.Text = pub.cLabor.GetLaborCount(pub.CID, cnn, false, ref pub.err).ToString();
                // Each of these counts takes only CID and the main connection.
                tbLaborKit.Text = pub.cLaborKit.GetLaborKitCount(pub.CID, cnn, false, ref pub.err).ToString();
                tbSublet.Text = pub.cSublet.GetSubletCount(pub.CID, cnn, false, ref pub.err).ToString();
                tbParts.Text = pub.cPart.GetPartCount(pub.CID, cnn, false, ref pub.err).ToString();
                tbPartKit.Text = pub.cPartKit.GetPartKitCount(pub.CID, cnn, false, ref pub.err).ToString();
                tbMiscPart.Text = pub.cMiscPart.GetMiscPartCount(pub.CID, cnn, false, ref pub.err).ToString();
                tbFluids.Text = pub.cFluid.GetFluidCount(pub.CID, cnn, false, ref pub.err).ToString();
                tbTires.Text = pub.cTire.GetTireCount(pub.CID, cnn, false, ref pub.err).ToString();
            }
            catch (Exception exc)
            {
                // After a failure, boxes filled before the throw show new values. Later boxes keep
                // their previous text, which is empty on first load.
                pub.sr.TrapError(exc, pub.CID, id, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
            finally
            {
                // Runs after both a full fill and a trapped error; each CloseCnn gets the flag
                // that its own OpenCnn call set.
                pub.sdr_sql.CloseCnn(cnn, ref mainDBOpen, false);
                pub.sdr_sql.CloseCnn(cnnHx, ref hxDBOpen, false);
            }
        }
        /// <summary>
        /// Attaches one resource string to each box and to the four interactive controls; called
        /// from Load and again after the details dialog.
        /// </summary>
        private void SetToolTips()
        {
            // When tips are turned off, nothing is removed from the shared tooltip.
            if (pub.set.opt.ShowToolTips)
            {
                // pub.set.tt is shared, so clearing it removes any tips set elsewhere before this
                // form's tips are added.
                pub.set.tt.RemoveAll();

                // The interactive controls first: Close, Help, All Locations and Database Details.
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttInfoClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(chkAllLoc, rw.dll.Properties.ResourcesTT.ttInfoAllLoc);
                pub.set.tt.SetToolTip(llDetails, rw.dll.Properties.ResourcesTT.ttInfoDBDetails);
                // Size boxes, including the log and DB-only backup boxes that the file branch
                // leaves empty.
                pub.set.tt.SetToolTip(tbDB, rw.dll.Properties.ResourcesTT.ttInfoMainDB);
                pub.set.tt.SetToolTip(tbDBLog, rw.dll.Properties.ResourcesTT.ttInfoMainLog);
                pub.set.tt.SetToolTip(tbDBHx, rw.dll.Properties.ResourcesTT.ttInfoHxDB);
                pub.set.tt.SetToolTip(tbDBHxLog, rw.dll.Properties.ResourcesTT.ttInfoHxLog);
                pub.set.tt.SetToolTip(tbDBImg, rw.dll.Properties.ResourcesTT.ttInfoPicDB);
                pub.set.tt.SetToolTip(tbDBImgLog, rw.dll.Properties.ResourcesTT.ttInfoPicLog);
                pub.set.tt.SetToolTip(tbDBMsg, rw.dll.Properties.ResourcesTT.ttInfoMsgDB);
                pub.set.tt.SetToolTip(tbDBMsgLog, rw.dll.Properties.ResourcesTT.ttInfoMsgLog);
                pub.set.tt.SetToolTip(tbBackup, rw.dll.Properties.ResourcesTT.ttInfoBackup);
                pub.set.tt.SetToolTip(tbBackupDB, rw.dll.Properties.ResourcesTT.ttInfoBackupDB);

                // History group boxes.
                pub.set.tt.SetToolTip(tbCustHx, rw.dll.Properties.ResourcesTT.ttInfoCustHx);
                pub.set.tt.SetToolTip(tbVehHx, rw.dll.Properties.ResourcesTT.ttInfoVehHx);
                pub.set.tt.SetToolTip(tbROHx, rw.dll.Properties.ResourcesTT.ttInfoROHx);
                pub.set.tt.SetToolTip(tbCTHx, rw.dll.Properties.ResourcesTT.ttInfoCTHx);
                pub.set.tt.SetToolTip(tbInvHx, rw.dll.Properties.ResourcesTT.ttInfoInvHx);
                pub.set.tt.SetToolTip(tbCreditMemoHx, rw.dll.Properties.ResourcesTT.ttInfoCreditMemoHx);

                // General group boxes.
                pub.set.tt.SetToolTip(tbCust, rw.dll.Properties.ResourcesTT.ttInfoCust);
                pub.set.tt.SetToolTip(tbNonZeroCust, rw.dll.Properties.ResourcesTT.ttInfoNonZeroCust);
                pub.set.tt.SetToolTip(tbVeh, rw.dll.Properties.ResourcesTT.ttInfoVeh);
                pub.set.tt.SetToolTip(tbRO, rw.dll.Properties.ResourcesTT.ttInfoRO);
                pub.set.tt.SetToolTip(tbCT, rw.dll.Properties.ResourcesTT.ttInfoCT);
                pub.set.tt.SetToolTip(tbEst, rw.dll.Properties.ResourcesTT.ttInfoEst);
                pub.set.tt.SetToolTip(tbSavedEst, rw.dll.Properties.ResourcesTT.ttInfoSavedEst);
                pub.set.tt.SetToolTip(tbSched, rw.dll.Properties.ResourcesTT.ttInfoSched);

                // Supplier group boxes.
                pub.set.tt.SetToolTip(tbSupp, rw.dll.Properties.ResourcesTT.ttInfoSupp);
                pub.set.tt.SetToolTip(tbPO, rw.dll.Properties.ResourcesTT.ttInfoPO);
                pub.set.tt.SetToolTip(tbPartsOnOrder, rw.dll.Properties.ResourcesTT.ttInfoPartsOnOrder);
                pub.set.tt.SetToolTip(tbFluidsOnOrder, rw.dll.Properties.ResourcesTT.ttInfoFluidsOnOrder);
                pub.set.tt.SetToolTip(tbPartCore, rw.dll.Properties.ResourcesTT.ttInfoPartCore);
                pub.set.tt.SetToolTip(tbSubletPend, rw.dll.Properties.ResourcesTT.ttInfoSubletPending);
                pub.set.tt.SetToolTip(tbTiresOnOrder, rw.dll.Properties.ResourcesTT.ttInfoTiresOnOrder);

                // Other group boxes. The tire boxes get tips even when SetUpForm has hidden them.
                pub.set.tt.SetToolTip(tbEmp, rw.dll.Properties.ResourcesTT.ttInfoEmp);
                pub.set.tt.SetToolTip(tbLabor, rw.dll.Properties.ResourcesTT.ttInfoLabor);
                pub.set.tt.SetToolTip(tbLaborKit, rw.dll.Properties.ResourcesTT.ttInfoLaborKit);
                pub.set.tt.SetToolTip(tbSublet, rw.dll.Properties.ResourcesTT.ttInfoSublet);
                pub.set.tt.SetToolTip(tbParts, rw.dll.Properties.ResourcesTT.ttInfoParts);
                pub.set.tt.SetToolTip(tbPartKit, rw.dll.Properties.ResourcesTT.ttInfoPartKit);
                pub.set.tt.SetToolTip(tbMiscPart, rw.dll.Properties.ResourcesTT.ttInfoMiscPart);
                pub.set.tt.SetToolTip(tbFluids, rw.dll.Properties.ResourcesTT.ttInfoFluids);
                pub.set.tt.SetToolTip(tbTires, rw.dll.Properties.ResourcesTT.ttInfoTires);
            }
        }
        /// <summary>
        /// Adjusts visibility only; it reads module settings once, so a module change does not
        /// affect an open window.
        /// </summary>
        private void SetUpForm()
        {
            // Without the tire module, both tire rows are hidden. Their counts are still queried
            // and filled in PopFields.
            if (!pub.set.modules.TireProgram)
            {
                // Both tire rows are the last rows of their groups, so hiding them leaves empty
                // space at the bottom of each group rather than a gap between rows.
                lblTires.Visible = false;
                tbTires.Visible = false;
                lblTiresOnOrder.Visible = false;
                tbTiresOnOrder.Visible = false;
            }

            // When the ML module is off, the checkbox stays hidden and unchecked, so every count
            // is for this location only.
            chkAllLoc.Visible = pub.set.modules.ML;
        }

        //designer code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form dispose releases the child controls created in InitializeComponent.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the controls at fixed pixel positions with AutoScaleMode None, with Files at
        /// left, General over Supplier in the middle, and Histories over Other at right. It wires
        /// the Load, Activated and FormClosing handlers and sets CancelButton to btClose. Count
        /// boxes are ReadOnly with TabStop off, while the file size boxes keep their tab stops.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fInfo));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llDetails = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.chkAllLoc = new System.Windows.Forms.CheckBox();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.gbFiles = new System.Windows.Forms.GroupBox();
            this.tbDBMsgLog = new System.Windows.Forms.TextBox();
            this.lblDBMsgLog = new System.Windows.Forms.Label();
            this.tbDBMsg = new System.Windows.Forms.TextBox();
            this.lblDBMsg = new System.Windows.Forms.Label();
            this.tbDBHxLog = new System.Windows.Forms.TextBox();
            this.lblHxDBLog = new System.Windows.Forms.Label();
            this.lblHxDB = new System.Windows.Forms.Label();
            this.tbDBHx = new System.Windows.Forms.TextBox();
            this.tbDBImgLog = new System.Windows.Forms.TextBox();
            this.lblDBImgLog = new System.Windows.Forms.Label();
            this.tbDBImg = new System.Windows.Forms.TextBox();
            this.lblDBImg = new System.Windows.Forms.Label();
            this.tbBackupDB = new System.Windows.Forms.TextBox();
            this.lblBackupDB = new System.Windows.Forms.Label();
            this.tbBackup = new System.Windows.Forms.TextBox();
            this.tbDBLog = new System.Windows.Forms.TextBox();
            this.lblBackup = new System.Windows.Forms.Label();
            this.lblDBLog = new System.Windows.Forms.Label();
            this.lblDB = new System.Windows.Forms.Label();
            this.tbDB = new System.Windows.Forms.TextBox();
            this.gbHx = new System.Windows.Forms.GroupBox();
            this.lblCreditMemoHx = new System.Windows.Forms.Label();
            this.tbCreditMemoHx = new System.Windows.Forms.TextBox();
            this.lblInvHx = new System.Windows.Forms.Label();
            this.tbInvHx = new System.Windows.Forms.TextBox();
            this.lblCTHx = new System.Windows.Forms.Label();
            this.tbCTHx = new System.Windows.Forms.TextBox();
            this.lblROHx = new System.Windows.Forms.Label();
            this.tbROHx = new System.Windows.Forms.TextBox();
            this.lblVehHx = new System.Windows.Forms.Label();
            this.tbVehHx = new System.Windows.Forms.TextBox();
            this.lblCustHx = new System.Windows.Forms.Label();
            this.tbCustHx = new System.Windows.Forms.TextBox();
            this.lblTotHx = new System.Windows.Forms.Label();
            this.gbSupp = new System.Windows.Forms.GroupBox();
            this.lblFluidsOnOrder = new System.Windows.Forms.Label();
            this.tbFluidsOnOrder = new System.Windows.Forms.TextBox();
            this.lblSupp = new System.Windows.Forms.Label();
            this.tbPO = new System.Windows.Forms.TextBox();
            this.tbTiresOnOrder = new System.Windows.Forms.TextBox();
            this.lblPO = new System.Windows.Forms.Label();
            this.tbSubletPend = new System.Windows.Forms.TextBox();
            this.lblSubletPend = new System.Windows.Forms.Label();
            this.tbPartCore = new System.Windows.Forms.TextBox();
            this.tbSupp = new System.Windows.Forms.TextBox();
            this.lblPartCore = new System.Windows.Forms.Label();
            this.lblPartsOnOrder = new System.Windows.Forms.Label();
            this.tbPartsOnOrder = new System.Windows.Forms.TextBox();
            this.lblTiresOnOrder = new System.Windows.Forms.Label();
            this.lblTotSupp = new System.Windows.Forms.Label();
            this.gbGen = new System.Windows.Forms.GroupBox();
            this.tbSched = new System.Windows.Forms.TextBox();
            this.lblSched = new System.Windows.Forms.Label();
            this.lblNonZeroCust = new System.Windows.Forms.Label();
            this.tbSavedEst = new System.Windows.Forms.TextBox();
            this.lblSavedEst = new System.Windows.Forms.Label();
            this.tbEst = new System.Windows.Forms.TextBox();
            this.lblEst = new System.Windows.Forms.Label();
            this.tbNonZeroCust = new System.Windows.Forms.TextBox();
            this.lblCT = new System.Windows.Forms.Label();
            this.tbCT = new System.Windows.Forms.TextBox();
            this.lblRO = new System.Windows.Forms.Label();
            this.tbRO = new System.Windows.Forms.TextBox();
            this.lblVeh = new System.Windows.Forms.Label();
            this.tbVeh = new System.Windows.Forms.TextBox();
            this.lblCust = new System.Windows.Forms.Label();
            this.tbCust = new System.Windows.Forms.TextBox();
            this.lblTotGen = new System.Windows.Forms.Label();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.lblPartKit = new System.Windows.Forms.Label();
            this.tbTires = new System.Windows.Forms.TextBox();
            this.lblLaborKit = new System.Windows.Forms.Label();
            this.lblSublet = new System.Windows.Forms.Label();
            this.tbFluids = new System.Windows.Forms.TextBox();
            this.lblLabor = new System.Windows.Forms.Label();
            this.tbMiscPart = new System.Windows.Forms.TextBox();
            this.lblFluids = new System.Windows.Forms.Label();
            this.tbPartKit = new System.Windows.Forms.TextBox();
            this.lblMiscPart = new System.Windows.Forms.Label();
            this.tbParts = new System.Windows.Forms.TextBox();
            this.tbSublet = new System.Windows.Forms.TextBox();
            this.lblTires = new System.Windows.Forms.Label();
            this.tbLaborKit = new System.Windows.Forms.TextBox();
            this.lblParts = new System.Windows.Forms.Label();
            this.tbLabor = new System.Windows.Forms.TextBox();
            this.lblEmp = new System.Windows.Forms.Label();
            this.tbEmp = new System.Windows.Forms.TextBox();
            this.lblTotOther = new System.Windows.Forms.Label();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.gbFiles.SuspendLayout();
            this.gbHx.SuspendLayout();
            this.gbSupp.SuspendLayout();
            this.gbGen.SuspendLayout();
            this.gbOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llDetails);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(980, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llDetails
            // 
            this.llDetails.AutoSize = true;
            this.llDetails.Location = new System.Drawing.Point(10, 5);
            this.llDetails.Name = "llDetails";
            this.llDetails.Size = new System.Drawing.Size(88, 13);
            this.llDetails.TabIndex = 0;
            this.llDetails.TabStop = true;
            this.llDetails.Text = "Database Details";
            this.llDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDetails_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(928, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 23);
            this.llHelp.TabIndex = 1;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.chkAllLoc);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(980, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // chkAllLoc
            // 
            this.chkAllLoc.AutoSize = true;
            this.chkAllLoc.BackColor = System.Drawing.Color.Transparent;
            this.chkAllLoc.Location = new System.Drawing.Point(10, 5);
            this.chkAllLoc.Name = "chkAllLoc";
            this.chkAllLoc.Size = new System.Drawing.Size(86, 17);
            this.chkAllLoc.TabIndex = 0;
            this.chkAllLoc.Text = "&All Locations";
            this.chkAllLoc.UseVisualStyleBackColor = false;
            this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(890, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 507);
            this.pnlRight.TabIndex = 1;
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 5);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInfo.Controls.Add(this.gbFiles);
            this.pnlInfo.Controls.Add(this.gbHx);
            this.pnlInfo.Controls.Add(this.gbSupp);
            this.pnlInfo.Controls.Add(this.gbGen);
            this.pnlInfo.Controls.Add(this.gbOther);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(0, 25);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(890, 507);
            this.pnlInfo.TabIndex = 0;
            // 
            // gbFiles
            // 
            this.gbFiles.Controls.Add(this.tbDBMsgLog);
            this.gbFiles.Controls.Add(this.lblDBMsgLog);
            this.gbFiles.Controls.Add(this.tbDBMsg);
            this.gbFiles.Controls.Add(this.lblDBMsg);
            this.gbFiles.Controls.Add(this.tbDBHxLog);
            this.gbFiles.Controls.Add(this.lblHxDBLog);
            this.gbFiles.Controls.Add(this.lblHxDB);
            this.gbFiles.Controls.Add(this.tbDBHx);
            this.gbFiles.Controls.Add(this.tbDBImgLog);
            this.gbFiles.Controls.Add(this.lblDBImgLog);
            this.gbFiles.Controls.Add(this.tbDBImg);
            this.gbFiles.Controls.Add(this.lblDBImg);
            this.gbFiles.Controls.Add(this.tbBackupDB);
            this.gbFiles.Controls.Add(this.lblBackupDB);
            this.gbFiles.Controls.Add(this.tbBackup);
            this.gbFiles.Controls.Add(this.tbDBLog);
            this.gbFiles.Controls.Add(this.lblBackup);
            this.gbFiles.Controls.Add(this.lblDBLog);
            this.gbFiles.Controls.Add(this.lblDB);
            this.gbFiles.Controls.Add(this.tbDB);
            this.gbFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFiles.ForeColor = System.Drawing.Color.Blue;
            this.gbFiles.Location = new System.Drawing.Point(15, 90);
            this.gbFiles.Name = "gbFiles";
            this.gbFiles.Size = new System.Drawing.Size(270, 299);
            this.gbFiles.TabIndex = 0;
            this.gbFiles.TabStop = false;
            this.gbFiles.Text = "File Sizes";
            // 
            // tbDBMsgLog
            // 
            this.tbDBMsgLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDBMsgLog.Location = new System.Drawing.Point(162, 210);
            this.tbDBMsgLog.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tbDBMsgLog.Name = "tbDBMsgLog";
            this.tbDBMsgLog.ReadOnly = true;
            this.tbDBMsgLog.Size = new System.Drawing.Size(82, 22);
            this.tbDBMsgLog.TabIndex = 15;
            this.tbDBMsgLog.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDBMsgLog
            // 
            this.lblDBMsgLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBMsgLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDBMsgLog.Location = new System.Drawing.Point(14, 213);
            this.lblDBMsgLog.Name = "lblDBMsgLog";
            this.lblDBMsgLog.Size = new System.Drawing.Size(143, 16);
            this.lblDBMsgLog.TabIndex = 14;
            this.lblDBMsgLog.Text = "Msg DB Log File";
            this.lblDBMsgLog.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDBMsg
            // 
            this.tbDBMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDBMsg.Location = new System.Drawing.Point(162, 185);
            this.tbDBMsg.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tbDBMsg.Name = "tbDBMsg";
            this.tbDBMsg.ReadOnly = true;
            this.tbDBMsg.Size = new System.Drawing.Size(82, 22);
            this.tbDBMsg.TabIndex = 13;
            this.tbDBMsg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDBMsg
            // 
            this.lblDBMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBMsg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDBMsg.Location = new System.Drawing.Point(14, 188);
            this.lblDBMsg.Name = "lblDBMsg";
            this.lblDBMsg.Size = new System.Drawing.Size(143, 16);
            this.lblDBMsg.TabIndex = 12;
            this.lblDBMsg.Text = "Msg Database";
            this.lblDBMsg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDBHxLog
            // 
            this.tbDBHxLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDBHxLog.Location = new System.Drawing.Point(162, 110);
            this.tbDBHxLog.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbDBHxLog.Name = "tbDBHxLog";
            this.tbDBHxLog.ReadOnly = true;
            this.tbDBHxLog.Size = new System.Drawing.Size(82, 22);
            this.tbDBHxLog.TabIndex = 7;
            this.tbDBHxLog.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHxDBLog
            // 
            this.lblHxDBLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHxDBLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHxDBLog.Location = new System.Drawing.Point(14, 113);
            this.lblHxDBLog.Name = "lblHxDBLog";
            this.lblHxDBLog.Size = new System.Drawing.Size(143, 16);
            this.lblHxDBLog.TabIndex = 6;
            this.lblHxDBLog.Text = "Hx Database Log File";
            this.lblHxDBLog.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblHxDB
            // 
            this.lblHxDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHxDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHxDB.Location = new System.Drawing.Point(14, 88);
            this.lblHxDB.Name = "lblHxDB";
            this.lblHxDB.Size = new System.Drawing.Size(143, 16);
            this.lblHxDB.TabIndex = 4;
            this.lblHxDB.Text = "Hx Database File";
            this.lblHxDB.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDBHx
            // 
            this.tbDBHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDBHx.Location = new System.Drawing.Point(162, 85);
            this.tbDBHx.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.tbDBHx.Name = "tbDBHx";
            this.tbDBHx.ReadOnly = true;
            this.tbDBHx.Size = new System.Drawing.Size(82, 22);
            this.tbDBHx.TabIndex = 5;
            this.tbDBHx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbDBImgLog
            // 
            this.tbDBImgLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDBImgLog.Location = new System.Drawing.Point(162, 160);
            this.tbDBImgLog.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tbDBImgLog.Name = "tbDBImgLog";
            this.tbDBImgLog.ReadOnly = true;
            this.tbDBImgLog.Size = new System.Drawing.Size(82, 22);
            this.tbDBImgLog.TabIndex = 11;
            this.tbDBImgLog.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDBImgLog
            // 
            this.lblDBImgLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBImgLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDBImgLog.Location = new System.Drawing.Point(14, 163);
            this.lblDBImgLog.Name = "lblDBImgLog";
            this.lblDBImgLog.Size = new System.Drawing.Size(143, 16);
            this.lblDBImgLog.TabIndex = 10;
            this.lblDBImgLog.Text = "Image DB Log File";
            this.lblDBImgLog.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDBImg
            // 
            this.tbDBImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDBImg.Location = new System.Drawing.Point(162, 135);
            this.tbDBImg.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tbDBImg.Name = "tbDBImg";
            this.tbDBImg.ReadOnly = true;
            this.tbDBImg.Size = new System.Drawing.Size(82, 22);
            this.tbDBImg.TabIndex = 9;
            this.tbDBImg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDBImg
            // 
            this.lblDBImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBImg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDBImg.Location = new System.Drawing.Point(14, 138);
            this.lblDBImg.Name = "lblDBImg";
            this.lblDBImg.Size = new System.Drawing.Size(143, 16);
            this.lblDBImg.TabIndex = 8;
            this.lblDBImg.Text = "Image Database";
            this.lblDBImg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbBackupDB
            // 
            this.tbBackupDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBackupDB.Location = new System.Drawing.Point(162, 260);
            this.tbBackupDB.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tbBackupDB.Name = "tbBackupDB";
            this.tbBackupDB.ReadOnly = true;
            this.tbBackupDB.Size = new System.Drawing.Size(82, 22);
            this.tbBackupDB.TabIndex = 19;
            this.tbBackupDB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBackupDB
            // 
            this.lblBackupDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackupDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBackupDB.Location = new System.Drawing.Point(14, 263);
            this.lblBackupDB.Name = "lblBackupDB";
            this.lblBackupDB.Size = new System.Drawing.Size(143, 16);
            this.lblBackupDB.TabIndex = 18;
            this.lblBackupDB.Text = "Backup (DB Only)";
            this.lblBackupDB.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbBackup
            // 
            this.tbBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBackup.Location = new System.Drawing.Point(162, 235);
            this.tbBackup.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tbBackup.Name = "tbBackup";
            this.tbBackup.ReadOnly = true;
            this.tbBackup.Size = new System.Drawing.Size(82, 22);
            this.tbBackup.TabIndex = 17;
            this.tbBackup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbDBLog
            // 
            this.tbDBLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDBLog.Location = new System.Drawing.Point(162, 60);
            this.tbDBLog.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbDBLog.Name = "tbDBLog";
            this.tbDBLog.ReadOnly = true;
            this.tbDBLog.Size = new System.Drawing.Size(82, 22);
            this.tbDBLog.TabIndex = 3;
            this.tbDBLog.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBackup
            // 
            this.lblBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBackup.Location = new System.Drawing.Point(14, 238);
            this.lblBackup.Name = "lblBackup";
            this.lblBackup.Size = new System.Drawing.Size(143, 16);
            this.lblBackup.TabIndex = 16;
            this.lblBackup.Text = "Backup (Compressed)";
            this.lblBackup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDBLog
            // 
            this.lblDBLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDBLog.Location = new System.Drawing.Point(14, 63);
            this.lblDBLog.Name = "lblDBLog";
            this.lblDBLog.Size = new System.Drawing.Size(143, 16);
            this.lblDBLog.TabIndex = 2;
            this.lblDBLog.Text = "Database Log FIle";
            this.lblDBLog.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDB
            // 
            this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDB.Location = new System.Drawing.Point(14, 38);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(143, 16);
            this.lblDB.TabIndex = 0;
            this.lblDB.Text = "Database File";
            this.lblDB.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDB
            // 
            this.tbDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDB.Location = new System.Drawing.Point(162, 35);
            this.tbDB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.tbDB.Name = "tbDB";
            this.tbDB.ReadOnly = true;
            this.tbDB.Size = new System.Drawing.Size(82, 22);
            this.tbDB.TabIndex = 1;
            this.tbDB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbHx
            // 
            this.gbHx.Controls.Add(this.lblCreditMemoHx);
            this.gbHx.Controls.Add(this.tbCreditMemoHx);
            this.gbHx.Controls.Add(this.lblInvHx);
            this.gbHx.Controls.Add(this.tbInvHx);
            this.gbHx.Controls.Add(this.lblCTHx);
            this.gbHx.Controls.Add(this.tbCTHx);
            this.gbHx.Controls.Add(this.lblROHx);
            this.gbHx.Controls.Add(this.tbROHx);
            this.gbHx.Controls.Add(this.lblVehHx);
            this.gbHx.Controls.Add(this.tbVehHx);
            this.gbHx.Controls.Add(this.lblCustHx);
            this.gbHx.Controls.Add(this.tbCustHx);
            this.gbHx.Controls.Add(this.lblTotHx);
            this.gbHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbHx.ForeColor = System.Drawing.Color.Blue;
            this.gbHx.Location = new System.Drawing.Point(585, 10);
            this.gbHx.Name = "gbHx";
            this.gbHx.Size = new System.Drawing.Size(280, 200);
            this.gbHx.TabIndex = 2;
            this.gbHx.TabStop = false;
            this.gbHx.Text = "Histories";
            // 
            // lblCreditMemoHx
            // 
            this.lblCreditMemoHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditMemoHx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCreditMemoHx.Location = new System.Drawing.Point(11, 163);
            this.lblCreditMemoHx.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblCreditMemoHx.Name = "lblCreditMemoHx";
            this.lblCreditMemoHx.Size = new System.Drawing.Size(164, 16);
            this.lblCreditMemoHx.TabIndex = 11;
            this.lblCreditMemoHx.Text = "Credit Memo Histories";
            this.lblCreditMemoHx.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCreditMemoHx
            // 
            this.tbCreditMemoHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCreditMemoHx.Location = new System.Drawing.Point(180, 160);
            this.tbCreditMemoHx.Margin = new System.Windows.Forms.Padding(1, 2, 3, 3);
            this.tbCreditMemoHx.Name = "tbCreditMemoHx";
            this.tbCreditMemoHx.ReadOnly = true;
            this.tbCreditMemoHx.Size = new System.Drawing.Size(82, 22);
            this.tbCreditMemoHx.TabIndex = 12;
            this.tbCreditMemoHx.TabStop = false;
            this.tbCreditMemoHx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInvHx
            // 
            this.lblInvHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvHx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInvHx.Location = new System.Drawing.Point(11, 138);
            this.lblInvHx.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblInvHx.Name = "lblInvHx";
            this.lblInvHx.Size = new System.Drawing.Size(164, 16);
            this.lblInvHx.TabIndex = 9;
            this.lblInvHx.Text = "Supplier Invoice Histories";
            this.lblInvHx.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbInvHx
            // 
            this.tbInvHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInvHx.Location = new System.Drawing.Point(180, 135);
            this.tbInvHx.Margin = new System.Windows.Forms.Padding(1, 2, 3, 3);
            this.tbInvHx.Name = "tbInvHx";
            this.tbInvHx.ReadOnly = true;
            this.tbInvHx.Size = new System.Drawing.Size(82, 22);
            this.tbInvHx.TabIndex = 10;
            this.tbInvHx.TabStop = false;
            this.tbInvHx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCTHx
            // 
            this.lblCTHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTHx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCTHx.Location = new System.Drawing.Point(11, 113);
            this.lblCTHx.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblCTHx.Name = "lblCTHx";
            this.lblCTHx.Size = new System.Drawing.Size(164, 16);
            this.lblCTHx.TabIndex = 7;
            this.lblCTHx.Text = "Counter Ticket Histories";
            this.lblCTHx.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCTHx
            // 
            this.tbCTHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCTHx.Location = new System.Drawing.Point(180, 110);
            this.tbCTHx.Margin = new System.Windows.Forms.Padding(1, 2, 3, 3);
            this.tbCTHx.Name = "tbCTHx";
            this.tbCTHx.ReadOnly = true;
            this.tbCTHx.Size = new System.Drawing.Size(82, 22);
            this.tbCTHx.TabIndex = 8;
            this.tbCTHx.TabStop = false;
            this.tbCTHx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblROHx
            // 
            this.lblROHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblROHx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblROHx.Location = new System.Drawing.Point(11, 88);
            this.lblROHx.Name = "lblROHx";
            this.lblROHx.Size = new System.Drawing.Size(164, 16);
            this.lblROHx.TabIndex = 5;
            this.lblROHx.Text = "Repair Order Histories";
            this.lblROHx.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbROHx
            // 
            this.tbROHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbROHx.Location = new System.Drawing.Point(180, 85);
            this.tbROHx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbROHx.Name = "tbROHx";
            this.tbROHx.ReadOnly = true;
            this.tbROHx.Size = new System.Drawing.Size(82, 22);
            this.tbROHx.TabIndex = 6;
            this.tbROHx.TabStop = false;
            this.tbROHx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVehHx
            // 
            this.lblVehHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehHx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVehHx.Location = new System.Drawing.Point(11, 63);
            this.lblVehHx.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblVehHx.Name = "lblVehHx";
            this.lblVehHx.Size = new System.Drawing.Size(164, 16);
            this.lblVehHx.TabIndex = 3;
            this.lblVehHx.Text = "Vehicle Histories";
            this.lblVehHx.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbVehHx
            // 
            this.tbVehHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVehHx.Location = new System.Drawing.Point(180, 60);
            this.tbVehHx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbVehHx.Name = "tbVehHx";
            this.tbVehHx.ReadOnly = true;
            this.tbVehHx.Size = new System.Drawing.Size(82, 22);
            this.tbVehHx.TabIndex = 4;
            this.tbVehHx.TabStop = false;
            this.tbVehHx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCustHx
            // 
            this.lblCustHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustHx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCustHx.Location = new System.Drawing.Point(11, 38);
            this.lblCustHx.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.lblCustHx.Name = "lblCustHx";
            this.lblCustHx.Size = new System.Drawing.Size(164, 16);
            this.lblCustHx.TabIndex = 1;
            this.lblCustHx.Text = "Customer Histories";
            this.lblCustHx.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCustHx
            // 
            this.tbCustHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCustHx.Location = new System.Drawing.Point(180, 35);
            this.tbCustHx.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbCustHx.Name = "tbCustHx";
            this.tbCustHx.ReadOnly = true;
            this.tbCustHx.Size = new System.Drawing.Size(82, 22);
            this.tbCustHx.TabIndex = 2;
            this.tbCustHx.TabStop = false;
            this.tbCustHx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotHx
            // 
            this.lblTotHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotHx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotHx.Location = new System.Drawing.Point(202, 16);
            this.lblTotHx.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblTotHx.Name = "lblTotHx";
            this.lblTotHx.Size = new System.Drawing.Size(60, 16);
            this.lblTotHx.TabIndex = 0;
            this.lblTotHx.Text = "Total";
            this.lblTotHx.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbSupp
            // 
            this.gbSupp.Controls.Add(this.lblFluidsOnOrder);
            this.gbSupp.Controls.Add(this.tbFluidsOnOrder);
            this.gbSupp.Controls.Add(this.lblSupp);
            this.gbSupp.Controls.Add(this.tbPO);
            this.gbSupp.Controls.Add(this.tbTiresOnOrder);
            this.gbSupp.Controls.Add(this.lblPO);
            this.gbSupp.Controls.Add(this.tbSubletPend);
            this.gbSupp.Controls.Add(this.lblSubletPend);
            this.gbSupp.Controls.Add(this.tbPartCore);
            this.gbSupp.Controls.Add(this.tbSupp);
            this.gbSupp.Controls.Add(this.lblPartCore);
            this.gbSupp.Controls.Add(this.lblPartsOnOrder);
            this.gbSupp.Controls.Add(this.tbPartsOnOrder);
            this.gbSupp.Controls.Add(this.lblTiresOnOrder);
            this.gbSupp.Controls.Add(this.lblTotSupp);
            this.gbSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSupp.ForeColor = System.Drawing.Color.Blue;
            this.gbSupp.Location = new System.Drawing.Point(305, 270);
            this.gbSupp.Name = "gbSupp";
            this.gbSupp.Size = new System.Drawing.Size(260, 220);
            this.gbSupp.TabIndex = 3;
            this.gbSupp.TabStop = false;
            this.gbSupp.Text = "Supplier";
            // 
            // lblFluidsOnOrder
            // 
            this.lblFluidsOnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidsOnOrder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFluidsOnOrder.Location = new System.Drawing.Point(20, 113);
            this.lblFluidsOnOrder.Name = "lblFluidsOnOrder";
            this.lblFluidsOnOrder.Size = new System.Drawing.Size(135, 16);
            this.lblFluidsOnOrder.TabIndex = 7;
            this.lblFluidsOnOrder.Text = "Fluids on Order";
            this.lblFluidsOnOrder.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbFluidsOnOrder
            // 
            this.tbFluidsOnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFluidsOnOrder.Location = new System.Drawing.Point(160, 110);
            this.tbFluidsOnOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbFluidsOnOrder.Name = "tbFluidsOnOrder";
            this.tbFluidsOnOrder.ReadOnly = true;
            this.tbFluidsOnOrder.Size = new System.Drawing.Size(82, 22);
            this.tbFluidsOnOrder.TabIndex = 8;
            this.tbFluidsOnOrder.TabStop = false;
            this.tbFluidsOnOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSupp
            // 
            this.lblSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSupp.Location = new System.Drawing.Point(20, 38);
            this.lblSupp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblSupp.Name = "lblSupp";
            this.lblSupp.Size = new System.Drawing.Size(135, 16);
            this.lblSupp.TabIndex = 1;
            this.lblSupp.Text = "Suppliers";
            this.lblSupp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbPO
            // 
            this.tbPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPO.Location = new System.Drawing.Point(160, 60);
            this.tbPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.tbPO.Name = "tbPO";
            this.tbPO.ReadOnly = true;
            this.tbPO.Size = new System.Drawing.Size(82, 22);
            this.tbPO.TabIndex = 4;
            this.tbPO.TabStop = false;
            this.tbPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTiresOnOrder
            // 
            this.tbTiresOnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTiresOnOrder.Location = new System.Drawing.Point(160, 185);
            this.tbTiresOnOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.tbTiresOnOrder.Name = "tbTiresOnOrder";
            this.tbTiresOnOrder.ReadOnly = true;
            this.tbTiresOnOrder.Size = new System.Drawing.Size(82, 22);
            this.tbTiresOnOrder.TabIndex = 14;
            this.tbTiresOnOrder.TabStop = false;
            this.tbTiresOnOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPO
            // 
            this.lblPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPO.Location = new System.Drawing.Point(20, 63);
            this.lblPO.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblPO.Name = "lblPO";
            this.lblPO.Size = new System.Drawing.Size(135, 16);
            this.lblPO.TabIndex = 3;
            this.lblPO.Text = "Active P.O.s";
            this.lblPO.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSubletPend
            // 
            this.tbSubletPend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSubletPend.Location = new System.Drawing.Point(160, 160);
            this.tbSubletPend.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.tbSubletPend.Name = "tbSubletPend";
            this.tbSubletPend.ReadOnly = true;
            this.tbSubletPend.Size = new System.Drawing.Size(82, 22);
            this.tbSubletPend.TabIndex = 12;
            this.tbSubletPend.TabStop = false;
            this.tbSubletPend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSubletPend
            // 
            this.lblSubletPend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubletPend.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSubletPend.Location = new System.Drawing.Point(15, 163);
            this.lblSubletPend.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblSubletPend.Name = "lblSubletPend";
            this.lblSubletPend.Size = new System.Drawing.Size(140, 16);
            this.lblSubletPend.TabIndex = 11;
            this.lblSubletPend.Text = "Pending Sublet Labor";
            this.lblSubletPend.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbPartCore
            // 
            this.tbPartCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPartCore.Location = new System.Drawing.Point(160, 135);
            this.tbPartCore.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.tbPartCore.Name = "tbPartCore";
            this.tbPartCore.ReadOnly = true;
            this.tbPartCore.Size = new System.Drawing.Size(82, 22);
            this.tbPartCore.TabIndex = 10;
            this.tbPartCore.TabStop = false;
            this.tbPartCore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSupp
            // 
            this.tbSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSupp.Location = new System.Drawing.Point(160, 35);
            this.tbSupp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.tbSupp.Name = "tbSupp";
            this.tbSupp.ReadOnly = true;
            this.tbSupp.Size = new System.Drawing.Size(82, 22);
            this.tbSupp.TabIndex = 2;
            this.tbSupp.TabStop = false;
            this.tbSupp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPartCore
            // 
            this.lblPartCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPartCore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPartCore.Location = new System.Drawing.Point(20, 138);
            this.lblPartCore.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.lblPartCore.Name = "lblPartCore";
            this.lblPartCore.Size = new System.Drawing.Size(135, 16);
            this.lblPartCore.TabIndex = 9;
            this.lblPartCore.Text = "Part Cores (on hand)";
            this.lblPartCore.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPartsOnOrder
            // 
            this.lblPartsOnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPartsOnOrder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPartsOnOrder.Location = new System.Drawing.Point(20, 88);
            this.lblPartsOnOrder.Name = "lblPartsOnOrder";
            this.lblPartsOnOrder.Size = new System.Drawing.Size(135, 16);
            this.lblPartsOnOrder.TabIndex = 5;
            this.lblPartsOnOrder.Text = "Parts on Order";
            this.lblPartsOnOrder.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbPartsOnOrder
            // 
            this.tbPartsOnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPartsOnOrder.Location = new System.Drawing.Point(160, 85);
            this.tbPartsOnOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbPartsOnOrder.Name = "tbPartsOnOrder";
            this.tbPartsOnOrder.ReadOnly = true;
            this.tbPartsOnOrder.Size = new System.Drawing.Size(82, 22);
            this.tbPartsOnOrder.TabIndex = 6;
            this.tbPartsOnOrder.TabStop = false;
            this.tbPartsOnOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTiresOnOrder
            // 
            this.lblTiresOnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTiresOnOrder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTiresOnOrder.Location = new System.Drawing.Point(20, 188);
            this.lblTiresOnOrder.Name = "lblTiresOnOrder";
            this.lblTiresOnOrder.Size = new System.Drawing.Size(135, 16);
            this.lblTiresOnOrder.TabIndex = 13;
            this.lblTiresOnOrder.Text = "Tires on Order";
            this.lblTiresOnOrder.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotSupp
            // 
            this.lblTotSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotSupp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotSupp.Location = new System.Drawing.Point(182, 15);
            this.lblTotSupp.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblTotSupp.Name = "lblTotSupp";
            this.lblTotSupp.Size = new System.Drawing.Size(60, 16);
            this.lblTotSupp.TabIndex = 0;
            this.lblTotSupp.Text = "Total";
            this.lblTotSupp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbGen
            // 
            this.gbGen.Controls.Add(this.tbSched);
            this.gbGen.Controls.Add(this.lblSched);
            this.gbGen.Controls.Add(this.lblNonZeroCust);
            this.gbGen.Controls.Add(this.tbSavedEst);
            this.gbGen.Controls.Add(this.lblSavedEst);
            this.gbGen.Controls.Add(this.tbEst);
            this.gbGen.Controls.Add(this.lblEst);
            this.gbGen.Controls.Add(this.tbNonZeroCust);
            this.gbGen.Controls.Add(this.lblCT);
            this.gbGen.Controls.Add(this.tbCT);
            this.gbGen.Controls.Add(this.lblRO);
            this.gbGen.Controls.Add(this.tbRO);
            this.gbGen.Controls.Add(this.lblVeh);
            this.gbGen.Controls.Add(this.tbVeh);
            this.gbGen.Controls.Add(this.lblCust);
            this.gbGen.Controls.Add(this.tbCust);
            this.gbGen.Controls.Add(this.lblTotGen);
            this.gbGen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGen.ForeColor = System.Drawing.Color.Blue;
            this.gbGen.Location = new System.Drawing.Point(305, 10);
            this.gbGen.Name = "gbGen";
            this.gbGen.Size = new System.Drawing.Size(260, 250);
            this.gbGen.TabIndex = 1;
            this.gbGen.TabStop = false;
            this.gbGen.Text = "General";
            // 
            // tbSched
            // 
            this.tbSched.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSched.Location = new System.Drawing.Point(160, 210);
            this.tbSched.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.tbSched.Name = "tbSched";
            this.tbSched.ReadOnly = true;
            this.tbSched.Size = new System.Drawing.Size(82, 22);
            this.tbSched.TabIndex = 16;
            this.tbSched.TabStop = false;
            this.tbSched.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSched
            // 
            this.lblSched.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSched.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSched.Location = new System.Drawing.Point(10, 213);
            this.lblSched.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblSched.Name = "lblSched";
            this.lblSched.Size = new System.Drawing.Size(145, 16);
            this.lblSched.TabIndex = 15;
            this.lblSched.Text = "Scheduled Items";
            this.lblSched.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNonZeroCust
            // 
            this.lblNonZeroCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNonZeroCust.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNonZeroCust.Location = new System.Drawing.Point(10, 63);
            this.lblNonZeroCust.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.lblNonZeroCust.Name = "lblNonZeroCust";
            this.lblNonZeroCust.Size = new System.Drawing.Size(145, 16);
            this.lblNonZeroCust.TabIndex = 3;
            this.lblNonZeroCust.Text = "Non-Zero Customers";
            this.lblNonZeroCust.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSavedEst
            // 
            this.tbSavedEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSavedEst.Location = new System.Drawing.Point(160, 185);
            this.tbSavedEst.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.tbSavedEst.Name = "tbSavedEst";
            this.tbSavedEst.ReadOnly = true;
            this.tbSavedEst.Size = new System.Drawing.Size(82, 22);
            this.tbSavedEst.TabIndex = 14;
            this.tbSavedEst.TabStop = false;
            this.tbSavedEst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSavedEst
            // 
            this.lblSavedEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSavedEst.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSavedEst.Location = new System.Drawing.Point(10, 188);
            this.lblSavedEst.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblSavedEst.Name = "lblSavedEst";
            this.lblSavedEst.Size = new System.Drawing.Size(145, 16);
            this.lblSavedEst.TabIndex = 13;
            this.lblSavedEst.Text = "Saved Estimates";
            this.lblSavedEst.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbEst
            // 
            this.tbEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEst.Location = new System.Drawing.Point(160, 160);
            this.tbEst.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.tbEst.Name = "tbEst";
            this.tbEst.ReadOnly = true;
            this.tbEst.Size = new System.Drawing.Size(82, 22);
            this.tbEst.TabIndex = 12;
            this.tbEst.TabStop = false;
            this.tbEst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblEst
            // 
            this.lblEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEst.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEst.Location = new System.Drawing.Point(10, 163);
            this.lblEst.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblEst.Name = "lblEst";
            this.lblEst.Size = new System.Drawing.Size(145, 16);
            this.lblEst.TabIndex = 11;
            this.lblEst.Text = "Active Estimates";
            this.lblEst.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbNonZeroCust
            // 
            this.tbNonZeroCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNonZeroCust.Location = new System.Drawing.Point(160, 60);
            this.tbNonZeroCust.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbNonZeroCust.Name = "tbNonZeroCust";
            this.tbNonZeroCust.ReadOnly = true;
            this.tbNonZeroCust.Size = new System.Drawing.Size(82, 22);
            this.tbNonZeroCust.TabIndex = 4;
            this.tbNonZeroCust.TabStop = false;
            this.tbNonZeroCust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCT
            // 
            this.lblCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCT.Location = new System.Drawing.Point(10, 138);
            this.lblCT.Name = "lblCT";
            this.lblCT.Size = new System.Drawing.Size(145, 16);
            this.lblCT.TabIndex = 9;
            this.lblCT.Text = "Active Counter Tickets";
            this.lblCT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCT
            // 
            this.tbCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCT.Location = new System.Drawing.Point(160, 135);
            this.tbCT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.tbCT.Name = "tbCT";
            this.tbCT.ReadOnly = true;
            this.tbCT.Size = new System.Drawing.Size(82, 22);
            this.tbCT.TabIndex = 10;
            this.tbCT.TabStop = false;
            this.tbCT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRO
            // 
            this.lblRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRO.Location = new System.Drawing.Point(10, 113);
            this.lblRO.Name = "lblRO";
            this.lblRO.Size = new System.Drawing.Size(145, 16);
            this.lblRO.TabIndex = 7;
            this.lblRO.Text = "Active Repair Orders";
            this.lblRO.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRO
            // 
            this.tbRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRO.Location = new System.Drawing.Point(160, 110);
            this.tbRO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbRO.Name = "tbRO";
            this.tbRO.ReadOnly = true;
            this.tbRO.Size = new System.Drawing.Size(82, 22);
            this.tbRO.TabIndex = 8;
            this.tbRO.TabStop = false;
            this.tbRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVeh
            // 
            this.lblVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVeh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVeh.Location = new System.Drawing.Point(10, 88);
            this.lblVeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.lblVeh.Name = "lblVeh";
            this.lblVeh.Size = new System.Drawing.Size(145, 16);
            this.lblVeh.TabIndex = 5;
            this.lblVeh.Text = "Vehicles";
            this.lblVeh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbVeh
            // 
            this.tbVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVeh.Location = new System.Drawing.Point(160, 85);
            this.tbVeh.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbVeh.Name = "tbVeh";
            this.tbVeh.ReadOnly = true;
            this.tbVeh.Size = new System.Drawing.Size(82, 22);
            this.tbVeh.TabIndex = 6;
            this.tbVeh.TabStop = false;
            this.tbVeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCust
            // 
            this.lblCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCust.Location = new System.Drawing.Point(10, 38);
            this.lblCust.Name = "lblCust";
            this.lblCust.Size = new System.Drawing.Size(145, 16);
            this.lblCust.TabIndex = 1;
            this.lblCust.Text = "Customers";
            this.lblCust.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCust
            // 
            this.tbCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCust.Location = new System.Drawing.Point(160, 35);
            this.tbCust.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbCust.Name = "tbCust";
            this.tbCust.ReadOnly = true;
            this.tbCust.Size = new System.Drawing.Size(82, 22);
            this.tbCust.TabIndex = 2;
            this.tbCust.TabStop = false;
            this.tbCust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotGen
            // 
            this.lblTotGen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotGen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotGen.Location = new System.Drawing.Point(182, 15);
            this.lblTotGen.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblTotGen.Name = "lblTotGen";
            this.lblTotGen.Size = new System.Drawing.Size(60, 16);
            this.lblTotGen.TabIndex = 0;
            this.lblTotGen.Text = "Total";
            this.lblTotGen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbOther
            // 
            this.gbOther.Controls.Add(this.lblPartKit);
            this.gbOther.Controls.Add(this.tbTires);
            this.gbOther.Controls.Add(this.lblLaborKit);
            this.gbOther.Controls.Add(this.lblSublet);
            this.gbOther.Controls.Add(this.tbFluids);
            this.gbOther.Controls.Add(this.lblLabor);
            this.gbOther.Controls.Add(this.tbMiscPart);
            this.gbOther.Controls.Add(this.lblFluids);
            this.gbOther.Controls.Add(this.tbPartKit);
            this.gbOther.Controls.Add(this.lblMiscPart);
            this.gbOther.Controls.Add(this.tbParts);
            this.gbOther.Controls.Add(this.tbSublet);
            this.gbOther.Controls.Add(this.lblTires);
            this.gbOther.Controls.Add(this.tbLaborKit);
            this.gbOther.Controls.Add(this.lblParts);
            this.gbOther.Controls.Add(this.tbLabor);
            this.gbOther.Controls.Add(this.lblEmp);
            this.gbOther.Controls.Add(this.tbEmp);
            this.gbOther.Controls.Add(this.lblTotOther);
            this.gbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbOther.ForeColor = System.Drawing.Color.Blue;
            this.gbOther.Location = new System.Drawing.Point(585, 220);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(280, 270);
            this.gbOther.TabIndex = 4;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "Other";
            // 
            // lblPartKit
            // 
            this.lblPartKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPartKit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPartKit.Location = new System.Drawing.Point(44, 163);
            this.lblPartKit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblPartKit.Name = "lblPartKit";
            this.lblPartKit.Size = new System.Drawing.Size(131, 16);
            this.lblPartKit.TabIndex = 11;
            this.lblPartKit.Text = "Part Kits";
            this.lblPartKit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTires
            // 
            this.tbTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTires.Location = new System.Drawing.Point(180, 235);
            this.tbTires.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbTires.Name = "tbTires";
            this.tbTires.ReadOnly = true;
            this.tbTires.Size = new System.Drawing.Size(82, 22);
            this.tbTires.TabIndex = 18;
            this.tbTires.TabStop = false;
            this.tbTires.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLaborKit
            // 
            this.lblLaborKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLaborKit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLaborKit.Location = new System.Drawing.Point(44, 88);
            this.lblLaborKit.Name = "lblLaborKit";
            this.lblLaborKit.Size = new System.Drawing.Size(131, 16);
            this.lblLaborKit.TabIndex = 5;
            this.lblLaborKit.Text = "Labor Kits";
            this.lblLaborKit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSublet
            // 
            this.lblSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSublet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSublet.Location = new System.Drawing.Point(44, 113);
            this.lblSublet.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.lblSublet.Name = "lblSublet";
            this.lblSublet.Size = new System.Drawing.Size(131, 16);
            this.lblSublet.TabIndex = 7;
            this.lblSublet.Text = "Sublet Labor Items";
            this.lblSublet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbFluids
            // 
            this.tbFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFluids.Location = new System.Drawing.Point(180, 210);
            this.tbFluids.Margin = new System.Windows.Forms.Padding(2, 2, 3, 1);
            this.tbFluids.Name = "tbFluids";
            this.tbFluids.ReadOnly = true;
            this.tbFluids.Size = new System.Drawing.Size(82, 22);
            this.tbFluids.TabIndex = 16;
            this.tbFluids.TabStop = false;
            this.tbFluids.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLabor
            // 
            this.lblLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLabor.Location = new System.Drawing.Point(44, 63);
            this.lblLabor.Name = "lblLabor";
            this.lblLabor.Size = new System.Drawing.Size(131, 16);
            this.lblLabor.TabIndex = 3;
            this.lblLabor.Text = "Labor Items";
            this.lblLabor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbMiscPart
            // 
            this.tbMiscPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMiscPart.Location = new System.Drawing.Point(180, 185);
            this.tbMiscPart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbMiscPart.Name = "tbMiscPart";
            this.tbMiscPart.ReadOnly = true;
            this.tbMiscPart.Size = new System.Drawing.Size(82, 22);
            this.tbMiscPart.TabIndex = 14;
            this.tbMiscPart.TabStop = false;
            this.tbMiscPart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFluids
            // 
            this.lblFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluids.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFluids.Location = new System.Drawing.Point(44, 213);
            this.lblFluids.Name = "lblFluids";
            this.lblFluids.Size = new System.Drawing.Size(131, 16);
            this.lblFluids.TabIndex = 15;
            this.lblFluids.Text = "Fluids";
            this.lblFluids.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbPartKit
            // 
            this.tbPartKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPartKit.Location = new System.Drawing.Point(180, 160);
            this.tbPartKit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.tbPartKit.Name = "tbPartKit";
            this.tbPartKit.ReadOnly = true;
            this.tbPartKit.Size = new System.Drawing.Size(82, 22);
            this.tbPartKit.TabIndex = 12;
            this.tbPartKit.TabStop = false;
            this.tbPartKit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMiscPart
            // 
            this.lblMiscPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMiscPart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMiscPart.Location = new System.Drawing.Point(44, 188);
            this.lblMiscPart.Name = "lblMiscPart";
            this.lblMiscPart.Size = new System.Drawing.Size(131, 16);
            this.lblMiscPart.TabIndex = 13;
            this.lblMiscPart.Text = "Misc. Shop Supplies";
            this.lblMiscPart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbParts
            // 
            this.tbParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbParts.Location = new System.Drawing.Point(180, 135);
            this.tbParts.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.tbParts.Name = "tbParts";
            this.tbParts.ReadOnly = true;
            this.tbParts.Size = new System.Drawing.Size(82, 22);
            this.tbParts.TabIndex = 10;
            this.tbParts.TabStop = false;
            this.tbParts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSublet
            // 
            this.tbSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSublet.Location = new System.Drawing.Point(180, 110);
            this.tbSublet.Margin = new System.Windows.Forms.Padding(2, 2, 3, 1);
            this.tbSublet.Name = "tbSublet";
            this.tbSublet.ReadOnly = true;
            this.tbSublet.Size = new System.Drawing.Size(82, 22);
            this.tbSublet.TabIndex = 8;
            this.tbSublet.TabStop = false;
            this.tbSublet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTires
            // 
            this.lblTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTires.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTires.Location = new System.Drawing.Point(44, 238);
            this.lblTires.Name = "lblTires";
            this.lblTires.Size = new System.Drawing.Size(131, 16);
            this.lblTires.TabIndex = 17;
            this.lblTires.Text = "Tires";
            this.lblTires.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbLaborKit
            // 
            this.tbLaborKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLaborKit.Location = new System.Drawing.Point(180, 85);
            this.tbLaborKit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbLaborKit.Name = "tbLaborKit";
            this.tbLaborKit.ReadOnly = true;
            this.tbLaborKit.Size = new System.Drawing.Size(82, 22);
            this.tbLaborKit.TabIndex = 6;
            this.tbLaborKit.TabStop = false;
            this.tbLaborKit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblParts
            // 
            this.lblParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblParts.Location = new System.Drawing.Point(44, 138);
            this.lblParts.Name = "lblParts";
            this.lblParts.Size = new System.Drawing.Size(131, 16);
            this.lblParts.TabIndex = 9;
            this.lblParts.Text = "Parts";
            this.lblParts.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbLabor
            // 
            this.tbLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLabor.Location = new System.Drawing.Point(180, 60);
            this.tbLabor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbLabor.Name = "tbLabor";
            this.tbLabor.ReadOnly = true;
            this.tbLabor.Size = new System.Drawing.Size(82, 22);
            this.tbLabor.TabIndex = 4;
            this.tbLabor.TabStop = false;
            this.tbLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblEmp
            // 
            this.lblEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEmp.Location = new System.Drawing.Point(44, 38);
            this.lblEmp.Name = "lblEmp";
            this.lblEmp.Size = new System.Drawing.Size(131, 16);
            this.lblEmp.TabIndex = 1;
            this.lblEmp.Text = "Employees";
            this.lblEmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbEmp
            // 
            this.tbEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmp.Location = new System.Drawing.Point(180, 35);
            this.tbEmp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbEmp.Name = "tbEmp";
            this.tbEmp.ReadOnly = true;
            this.tbEmp.Size = new System.Drawing.Size(82, 22);
            this.tbEmp.TabIndex = 2;
            this.tbEmp.TabStop = false;
            this.tbEmp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotOther
            // 
            this.lblTotOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotOther.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotOther.Location = new System.Drawing.Point(202, 15);
            this.lblTotOther.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblTotOther.Name = "lblTotOther";
            this.lblTotOther.Size = new System.Drawing.Size(60, 16);
            this.lblTotOther.TabIndex = 0;
            this.lblTotOther.Text = "Total";
            this.lblTotOther.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(980, 557);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Information";
            this.Activated += new System.EventHandler(this.fInfo_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fInfo_FormClosing);
            this.Load += new System.EventHandler(this.fInfo_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.gbFiles.ResumeLayout(false);
            this.gbFiles.PerformLayout();
            this.gbHx.ResumeLayout(false);
            this.gbHx.PerformLayout();
            this.gbSupp.ResumeLayout(false);
            this.gbSupp.PerformLayout();
            this.gbGen.ResumeLayout(false);
            this.gbGen.PerformLayout();
            this.gbOther.ResumeLayout(false);
            this.gbOther.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
