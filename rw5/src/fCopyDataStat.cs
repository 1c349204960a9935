/*
 * Shows the progress of a bulk copy in a borderless window centred on screen. Each category has a
 * current/total pair of read-only text boxes and a check box, and the copying code fills these in.
 * Only the overall pair drives any logic. Text changes on tbTotalTot store the total, and text
 * changes on tbTotalCur are counted. Every 1000 changes the elapsed time gives a rate, a colour
 * band and a projected end time. iCount and Start keep their values between calls, so one sampling
 * window spans many handler calls. Closing forces a garbage collection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace rw5
{

    /// <summary>
    /// A borderless status window for a bulk copy. Its text boxes and check boxes are internal so
    /// the copying code can write counts and ticks into them directly.
    /// </summary>
    public class fCopyDataStat : System.Windows.Forms.Form
    {

        #region CONSTRUCTION/DESTRUCTIION
        /// <summary>
        /// Builds every control and wires the four handlers through InitializeComponent; nothing
        /// else is set up before the form is shown.
        /// </summary>
        public fCopyDataStat()
        {
            InitializeComponent();
        }
        #endregion


        #region VARIABLE DECLARATION
        /// <summary>
        /// Total is the overall record count. iCount is the position within the current 1000-update
        /// sampling window. Start and End bound that window.
        /// </summary>
        private int Total = 0;
        /// <summary>
        /// Runs from 0 to 1000 and then back to 0 through the -1 reset in the handler. It counts
        /// text changes, not the number shown in the box.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Holds DateTime's default value until the first change of tbTotalCur overwrites it.
        /// </summary>
        private System.DateTime Start = new System.DateTime();
        /// <summary>
        /// Written only when the window completes, and read at once to form the elapsed span.
        /// </summary>
        private System.DateTime End = new System.DateTime();
        #endregion


        #region EVENT HANDLING
        /// <summary>
        /// Leaves e untouched, so closing is never cancelled here.
        /// </summary>
        private void fCopyDataStat_FormClosing(System.Object sender, FormClosingEventArgs e)
        {
            // Closing forces a collection and blocks until pending finalizers have run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Passes the whole form to pub.cMain.SetFont once, as the form loads, before it is first
        /// shown.
        /// </summary>
        private void fCopyDataStat_Load(System.Object sender, System.EventArgs e)
        {
            pub.cMain.SetFont(this);
        }

        private void tbTotalCur_TextChanged(object sender, System.EventArgs e)
        {
            // Parsed on every call, but iCur is only read on the call that completes a window, for
            // the records-left figure.
            int iCur = pub.sr.GetNumericValueInt(tbTotalCur.Text);
            // Assigned only in the window-completing branch.
            System.TimeSpan ts;
            // Each text change of tbTotalCur counts as one record. The rate is measured over
            // windows of 1000 changes: the first change stamps Start and the thousandth computes
            // the figures.
            if (iCount == 0)
            {
                // The call that finds iCount at 0 opens a window; its own record is the window's
                // first timestamp.
                Start = System.DateTime.Now;
            }
            else if (iCount == 1000)
            {
                End = System.DateTime.Now;
                // If the clock moved backwards the span is negative; both tests below then fail
                // and the rate stays 0, which shows red.
                ts = End - Start;
                // Starts at 0, so any case that skips both assignments yields a zero rate, a red
                // band and an end time of now.
                float recPerSec = 0;
                // Elapsed milliseconds divided by 1000 gives seconds, so the rate is 1000 records
                // over that time. For example, 4000 ms gives 4 s and 250 records per second. If no
                // time has passed, the rate stays 0.
                if ((ts.TotalMilliseconds / 1000) > 0) recPerSec = (float)(1000 / (ts.TotalMilliseconds / 1000));
                else if (ts.Seconds > 0) recPerSec = 1000 / ts.Seconds;

                // Uses the float's default formatting, so fractional rates show all digits; 3000
                // ms gives 1000 / 3 = 333.3333.
                tbRecPerSec.Text = recPerSec.ToString();
                // Records per minute is the per-second rate times 60. For example, 250 per second
                // shows 15000.
                tbRecPerMin.Text = (recPerSec * 60).ToString();

                // Below 50 per second shows red, 50 to under 150 shows yellow, and 150 or more
                // shows blue. Both boxes always share one colour.
                if (recPerSec < 50)
                {
                    tbRecPerSec.BackColor = System.Drawing.Color.Red;
                    tbRecPerMin.BackColor = System.Drawing.Color.Red;
                }
                else if (recPerSec < 150)
                {
                    tbRecPerSec.BackColor = System.Drawing.Color.Yellow;
                    tbRecPerMin.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    // The colour stays until the next completed window recolours both boxes.
                    tbRecPerSec.BackColor = System.Drawing.Color.DodgerBlue;
                    tbRecPerMin.BackColor = System.Drawing.Color.DodgerBlue;
                }

                // The number of records left comes from the last Total seen on tbTotalTot and the
                // current value of tbTotalCur.
                var RecordsLeft = Total - iCur;
                // RecordsLeft is an int divided by a float, giving fractional seconds. If iCur
                // exceeds Total the count is negative: Total 5000, iCur 6000 at 250 per second
                // gives -4 s, an end time in the past.
                float SecondsLeft = 0;
                // For example, 9000 records left at
                // 250 per second gives 36 s. At a rate of 0 it stays 0, so the estimated end shows
                // the present moment.
                if (recPerSec != 0) SecondsLeft = (RecordsLeft / recPerSec);

                // Uses DateTime's default ToString, the current culture's short date and long
                // time.
                tbEnd.Text = System.DateTime.Now.AddSeconds(SecondsLeft).ToString();

                // Setting -1 means the increment below leaves 0, so the next update records a new
                // Start and begins another 1000-update window.
                iCount = -1;
            }
            // Runs on every call. Starting from 0, the first call stamps Start and leaves 1, so
            // the call that finds 1000 is the 1001st, and ts covers 1000 intervals. After the
            // reset, the next call opens a fresh window.
            iCount += 1;
        }

        /// <summary>
        /// Each write to tbTotalTot's Text replaces Total; these changes are not counted by the
        /// rate logic, so the box may be rewritten at any time.
        /// </summary>
        private void tbTotalTot_TextChanged(object sender, System.EventArgs e)
        {
            // Total only changes when tbTotalTot's text changes. The end estimate uses whatever
            // value it held when the 1000th update arrives.
            Total = pub.sr.GetNumericValueInt(tbTotalTot.Text);
        }
        #endregion

        #region DesignerInit
        /// <summary>
        /// With disposing true the designer container is released first, then the base Form
        /// disposes its child controls; from a finalizer only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose tests it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal TextBox tbPartInterchangeTot;
        internal TextBox tbPartKitLaborTot;
        private Panel pnlCopy;
        internal GroupBox gbCust;
        internal TextBox tbRORevTot;
        internal TextBox tbRORevCur;
        internal CheckBox chkRORev;
        internal TextBox tbRODetTot;
        internal TextBox tbRODetCur;
        internal CheckBox chkRODet;
        internal TextBox tbServRemLaborTot;
        internal TextBox tbServRemLaborCur;
        internal CheckBox chkServRemLabor;
        internal TextBox tbVehPhotoTot;
        internal TextBox tbVehPhotoCur;
        internal CheckBox chkVehPhoto;
        internal TextBox tbCashTransTot;
        internal TextBox tbCashTransCur;
        internal CheckBox chkCashTrans;
        internal TextBox tbROLineTot;
        internal TextBox tbROLineCur;
        internal CheckBox chkROLine;
        internal TextBox tbPaymentTot;
        internal TextBox tbPaymentCur;
        internal TextBox tbROTot;
        internal TextBox tbROCur;
        internal TextBox tbSchedTot;
        internal TextBox tbSchedCur;
        internal TextBox tbCustTot;
        internal TextBox tbCustCur;
        private Label lblTotalCust;
        private Label lblCurrentCust;
        internal TextBox tbVehTot;
        internal TextBox tbVehCur;
        internal CheckBox chkCustInfo;
        internal CheckBox chkVehInfo;
        internal CheckBox chkRO;
        internal CheckBox chkPayment;
        internal CheckBox chkSched;
        internal GroupBox gbSupp;
        internal TextBox tbSuppStatTot;
        internal TextBox tbSuppStatCur;
        internal CheckBox chkSuppStat;
        internal TextBox tbPartCoreTot;
        internal TextBox tbPartCoreCur;
        internal TextBox tbSuppPayTot;
        internal TextBox tbSuppPayCur;
        internal TextBox tbCreditTot;
        internal TextBox tbCreditCur;
        internal TextBox tbInvTot;
        internal TextBox tbInvCur;
        internal TextBox tbPOTot;
        internal TextBox tbPOCur;
        internal TextBox tbSuppTot;
        internal TextBox tbSuppCur;
        private Label lblTotalSupp1;
        private Label lblCurrentSupp1;
        internal TextBox tbOrderTot;
        internal TextBox tbOrderCur;
        internal CheckBox chkSupp;
        internal CheckBox chkSuppInv;
        internal CheckBox chkPartCore;
        internal CheckBox chkSuppPay;
        internal CheckBox chkCredit;
        internal CheckBox chkOrder;
        internal CheckBox chkPO;
        private GroupBox gbTotalCopy;
        private Label lblCur;
        /// <summary>
        /// Writing its Text is the only way Total changes.
        /// </summary>
        internal TextBox tbTotalTot;
        /// <summary>
        /// Every change of its Text advances iCount, so writing it more than once per record shifts
        /// the sampling windows and lowers or raises the rate.
        /// </summary>
        internal TextBox tbTotalCur;
        private Label lblTot;
        /// <summary>
        /// Starts as "0 %"; neither it nor pbTotal is updated by this form's own handlers.
        /// </summary>
        internal Label lblTotalPercent;
        internal ProgressBar pbTotal;
        internal GroupBox gbLib;
        internal TextBox tbPartInterchangeCur;
        internal TextBox tbPartKitLaborCur;
        internal CheckBox chkPartInterchange;
        internal CheckBox chkPartKitLabor;
        internal TextBox tbPartKitPartTot;
        internal TextBox tbPartKitPartCur;
        internal CheckBox chkPartKitPart;
        internal TextBox tbLaborKitLaborTot;
        internal TextBox tbLaborKitLaborCur;
        internal CheckBox chkLaborKitLabor;
        internal TextBox tbTireStatTot;
        internal TextBox tbTireStatCur;
        internal CheckBox chkTireStat;
        internal TextBox tbPartStatTot;
        internal TextBox tbPartStatCur;
        internal CheckBox chkPartStat;
        internal TextBox tbFluidStatTot;
        internal TextBox tbFluidStatCur;
        internal CheckBox chkFluidStat;
        internal TextBox tbSubletStatTot;
        internal TextBox tbSubletStatCur;
        internal CheckBox chkSubletStat;
        internal TextBox tbPartKitTot;
        internal TextBox tbPartKitCur;
        internal TextBox tbLaborKitTot;
        internal TextBox tbLaborKitCur;
        internal TextBox tbTireTot;
        internal TextBox tbTireCur;
        internal TextBox tbPartTot;
        internal TextBox tbPartCur;
        internal TextBox tbFluidTot;
        internal TextBox tbFluidCur;
        internal TextBox tbSubletTot;
        internal TextBox tbSubletCur;
        internal TextBox tbLaborTot;
        internal TextBox tbLaborCur;
        internal TextBox tbGroupTot;
        internal TextBox tbGroupCur;
        private Label lblTotalLib1;
        private Label lblCurrentLib1;
        internal TextBox tbMiscPartTot;
        internal TextBox tbMiscPartCur;
        internal CheckBox chkMiscPart;
        internal CheckBox chkLabor;
        internal CheckBox chkFluids;
        internal CheckBox chkTires;
        internal CheckBox chkLaborKits;
        internal CheckBox chkParts;
        internal CheckBox chkGroups;
        internal CheckBox chkPartKits;
        internal CheckBox chkSublet;
        private GroupBox gbStat;
        internal Label lblCurrentPercent;
        internal Label lblStat;
        internal ProgressBar pbCurrent;
        private Label lblCurrent;
        internal TextBox tbTotal;
        internal TextBox tbCurrent;
        private Label lblTotal;
        private Label lblTotalSupp2;
        private Label lblCurrentSupp2;
        private Label lblTotalLib2;
        private Label lblCurrentLib2;
        internal GroupBox gbImg;
        internal TextBox tbMsgTot;
        internal TextBox tbMsgCur;
        internal CheckBox chkMsg;
        internal TextBox tbSigTot;
        internal TextBox tbSigCur;
        internal CheckBox chkSig;
        internal TextBox tbPDFTot;
        internal TextBox tbPDFCur;
        internal CheckBox chkPDF;
        internal TextBox tbVehPhotoPicTot;
        internal TextBox tbVehPhotoPicCur;
        private Label lblTotalPic;
        private Label lblCUrrentPic;
        internal TextBox tbImagingTot;
        internal TextBox tbImagingCur;
        internal CheckBox chkVehPotoPic;
        internal CheckBox chkImaging;
        /// <summary>
        /// Written only by the rate handler, together with tbRecPerSec, and always in the same
        /// colour.
        /// </summary>
        internal TextBox tbRecPerMin;
        private Label lblRecPerMin;
        internal TextBox tbEnd;
        private Label lblEstEnd;
        /// <summary>
        /// Not written by this form's handlers; the window start they use lives only in Start.
        /// </summary>
        internal TextBox tbStart;
        private Label lblStart;
        internal TextBox tbRecPerSec;
        private Label lblRecPerSec;
        /// <summary>
        /// Only tbTotalTot and tbTotalCur have TextChanged handlers, so only those two feed the
        /// rate and end-time figures. The check boxes have AutoCheck off and are disabled, so only
        /// code can tick them.
        /// </summary>
        private void InitializeComponent()
        {
            tbPartInterchangeTot = new TextBox();
            tbPartKitLaborTot = new TextBox();
            pnlCopy = new Panel();
            tbRecPerMin = new TextBox();
            lblRecPerMin = new Label();
            tbEnd = new TextBox();
            lblEstEnd = new Label();
            tbStart = new TextBox();
            lblStart = new Label();
            tbRecPerSec = new TextBox();
            lblRecPerSec = new Label();
            gbImg = new GroupBox();
            tbMsgTot = new TextBox();
            tbMsgCur = new TextBox();
            chkMsg = new CheckBox();
            tbSigTot = new TextBox();
            tbSigCur = new TextBox();
            chkSig = new CheckBox();
            tbPDFTot = new TextBox();
            tbPDFCur = new TextBox();
            chkPDF = new CheckBox();
            tbVehPhotoPicTot = new TextBox();
            tbVehPhotoPicCur = new TextBox();
            lblTotalPic = new Label();
            lblCUrrentPic = new Label();
            tbImagingTot = new TextBox();
            tbImagingCur = new TextBox();
            chkVehPotoPic = new CheckBox();
            chkImaging = new CheckBox();
            gbCust = new GroupBox();
            tbRORevTot = new TextBox();
            tbRORevCur = new TextBox();
            chkRORev = new CheckBox();
            tbRODetTot = new TextBox();
            tbRODetCur = new TextBox();
            chkRODet = new CheckBox();
            tbServRemLaborTot = new TextBox();
            tbServRemLaborCur = new TextBox();
            chkServRemLabor = new CheckBox();
            tbVehPhotoTot = new TextBox();
            tbVehPhotoCur = new TextBox();
            chkVehPhoto = new CheckBox();
            tbCashTransTot = new TextBox();
            tbCashTransCur = new TextBox();
            chkCashTrans = new CheckBox();
            tbROLineTot = new TextBox();
            tbROLineCur = new TextBox();
            chkROLine = new CheckBox();
            tbPaymentTot = new TextBox();
            tbPaymentCur = new TextBox();
            tbROTot = new TextBox();
            tbROCur = new TextBox();
            tbSchedTot = new TextBox();
            tbSchedCur = new TextBox();
            tbCustTot = new TextBox();
            tbCustCur = new TextBox();
            lblTotalCust = new Label();
            lblCurrentCust = new Label();
            tbVehTot = new TextBox();
            tbVehCur = new TextBox();
            chkCustInfo = new CheckBox();
            chkVehInfo = new CheckBox();
            chkRO = new CheckBox();
            chkPayment = new CheckBox();
            chkSched = new CheckBox();
            gbSupp = new GroupBox();
            lblTotalSupp2 = new Label();
            lblCurrentSupp2 = new Label();
            tbSuppStatTot = new TextBox();
            tbSuppStatCur = new TextBox();
            chkSuppStat = new CheckBox();
            tbPartCoreTot = new TextBox();
            tbPartCoreCur = new TextBox();
            tbSuppPayTot = new TextBox();
            tbSuppPayCur = new TextBox();
            tbCreditTot = new TextBox();
            tbCreditCur = new TextBox();
            tbInvTot = new TextBox();
            tbInvCur = new TextBox();
            tbPOTot = new TextBox();
            tbPOCur = new TextBox();
            tbSuppTot = new TextBox();
            tbSuppCur = new TextBox();
            lblTotalSupp1 = new Label();
            lblCurrentSupp1 = new Label();
            tbOrderTot = new TextBox();
            tbOrderCur = new TextBox();
            chkSupp = new CheckBox();
            chkSuppInv = new CheckBox();
            chkPartCore = new CheckBox();
            chkSuppPay = new CheckBox();
            chkCredit = new CheckBox();
            chkOrder = new CheckBox();
            chkPO = new CheckBox();
            gbTotalCopy = new GroupBox();
            lblCur = new Label();
            tbTotalTot = new TextBox();
            tbTotalCur = new TextBox();
            lblTot = new Label();
            pbTotal = new ProgressBar();
            lblTotalPercent = new Label();
            gbLib = new GroupBox();
            lblTotalLib2 = new Label();
            lblCurrentLib2 = new Label();
            tbPartInterchangeCur = new TextBox();
            tbPartKitLaborCur = new TextBox();
            chkPartInterchange = new CheckBox();
            chkPartKitLabor = new CheckBox();
            tbPartKitPartTot = new TextBox();
            tbPartKitPartCur = new TextBox();
            chkPartKitPart = new CheckBox();
            tbLaborKitLaborTot = new TextBox();
            tbLaborKitLaborCur = new TextBox();
            chkLaborKitLabor = new CheckBox();
            tbTireStatTot = new TextBox();
            tbTireStatCur = new TextBox();
            chkTireStat = new CheckBox();
            tbPartStatTot = new TextBox();
            tbPartStatCur = new TextBox();
            chkPartStat = new CheckBox();
            tbFluidStatTot = new TextBox();
            tbFluidStatCur = new TextBox();
            chkFluidStat = new CheckBox();
            tbSubletStatTot = new TextBox();
            tbSubletStatCur = new TextBox();
            chkSubletStat = new CheckBox();
            tbPartKitTot = new TextBox();
            tbPartKitCur = new TextBox();
            tbLaborKitTot = new TextBox();
            tbLaborKitCur = new TextBox();
            tbTireTot = new TextBox();
            tbTireCur = new TextBox();
            tbPartTot = new TextBox();
            tbPartCur = new TextBox();
            tbFluidTot = new TextBox();
            tbFluidCur = new TextBox();
            tbSubletTot = new TextBox();
            tbSubletCur = new TextBox();
            tbLaborTot = new TextBox();
            tbLaborCur = new TextBox();
            tbGroupTot = new TextBox();
            tbGroupCur = new TextBox();
            lblTotalLib1 = new Label();
            lblCurrentLib1 = new Label();
            tbMiscPartTot = new TextBox();
            tbMiscPartCur = new TextBox();
            chkMiscPart = new CheckBox();
            chkLabor = new CheckBox();
            chkFluids = new CheckBox();
            chkTires = new CheckBox();
            chkLaborKits = new CheckBox();
            chkParts = new CheckBox();
            chkGroups = new CheckBox();
            chkPartKits = new CheckBox();
            chkSublet = new CheckBox();
            gbStat = new GroupBox();
            lblStat = new Label();
            pbCurrent = new ProgressBar();
            lblCurrent = new Label();
            tbTotal = new TextBox();
            tbCurrent = new TextBox();
            lblTotal = new Label();
            lblCurrentPercent = new Label();
            pnlCopy.SuspendLayout();
            gbImg.SuspendLayout();
            gbCust.SuspendLayout();
            gbSupp.SuspendLayout();
            gbTotalCopy.SuspendLayout();
            gbLib.SuspendLayout();
            gbStat.SuspendLayout();
            SuspendLayout();
            // 
            // tbPartInterchangeTot
            // 
            this.tbPartInterchangeTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartInterchangeTot.Location = new Point(500, 27);
            this.tbPartInterchangeTot.Name = "tbPartInterchangeTot";
            this.tbPartInterchangeTot.ReadOnly = true;
            this.tbPartInterchangeTot.Size = new Size(80, 20);
            this.tbPartInterchangeTot.TabIndex = 33;
            this.tbPartInterchangeTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPartKitLaborTot
            // 
            this.tbPartKitLaborTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartKitLaborTot.Location = new Point(500, 160);
            this.tbPartKitLaborTot.Name = "tbPartKitLaborTot";
            this.tbPartKitLaborTot.ReadOnly = true;
            this.tbPartKitLaborTot.Size = new Size(80, 20);
            this.tbPartKitLaborTot.TabIndex = 54;
            this.tbPartKitLaborTot.TextAlign = HorizontalAlignment.Center;
            // 
            // pnlCopy
            // 
            this.pnlCopy.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlCopy.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCopy.Controls.Add(this.tbRecPerMin);
            this.pnlCopy.Controls.Add(this.lblRecPerMin);
            this.pnlCopy.Controls.Add(this.tbEnd);
            this.pnlCopy.Controls.Add(this.lblEstEnd);
            this.pnlCopy.Controls.Add(this.tbStart);
            this.pnlCopy.Controls.Add(this.lblStart);
            this.pnlCopy.Controls.Add(this.tbRecPerSec);
            this.pnlCopy.Controls.Add(this.lblRecPerSec);
            this.pnlCopy.Controls.Add(this.gbImg);
            this.pnlCopy.Controls.Add(this.gbCust);
            this.pnlCopy.Controls.Add(this.gbSupp);
            this.pnlCopy.Controls.Add(this.gbTotalCopy);
            this.pnlCopy.Controls.Add(this.gbLib);
            this.pnlCopy.Controls.Add(this.gbStat);
            this.pnlCopy.Dock = DockStyle.Fill;
            this.pnlCopy.Location = new Point(0, 0);
            this.pnlCopy.Name = "pnlCopy";
            this.pnlCopy.Size = new Size(970, 580);
            this.pnlCopy.TabIndex = 0;
            // 
            // tbRecPerMin
            // 
            this.tbRecPerMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbRecPerMin.Location = new Point(490, 531);
            this.tbRecPerMin.Name = "tbRecPerMin";
            this.tbRecPerMin.ReadOnly = true;
            this.tbRecPerMin.Size = new Size(80, 20);
            this.tbRecPerMin.TabIndex = 46;
            this.tbRecPerMin.TextAlign = HorizontalAlignment.Center;
            // 
            // lblRecPerMin
            // 
            this.lblRecPerMin.Location = new Point(366, 534);
            this.lblRecPerMin.Name = "lblRecPerMin";
            this.lblRecPerMin.Size = new Size(119, 14);
            this.lblRecPerMin.TabIndex = 45;
            this.lblRecPerMin.Text = "Records Per Minute";
            this.lblRecPerMin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbEnd
            // 
            this.tbEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbEnd.Location = new Point(136, 531);
            this.tbEnd.Name = "tbEnd";
            this.tbEnd.ReadOnly = true;
            this.tbEnd.Size = new Size(193, 20);
            this.tbEnd.TabIndex = 44;
            // 
            // lblEstEnd
            // 
            this.lblEstEnd.Location = new Point(25, 534);
            this.lblEstEnd.Name = "lblEstEnd";
            this.lblEstEnd.Size = new Size(106, 14);
            this.lblEstEnd.TabIndex = 43;
            this.lblEstEnd.Text = "Estimated End Time";
            this.lblEstEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbStart
            // 
            this.tbStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbStart.Location = new Point(136, 508);
            this.tbStart.Name = "tbStart";
            this.tbStart.ReadOnly = true;
            this.tbStart.Size = new Size(193, 20);
            this.tbStart.TabIndex = 42;
            // 
            // lblStart
            // 
            this.lblStart.Location = new Point(25, 511);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new Size(106, 14);
            this.lblStart.TabIndex = 41;
            this.lblStart.Text = "Start Time";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRecPerSec
            // 
            this.tbRecPerSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbRecPerSec.Location = new Point(490, 505);
            this.tbRecPerSec.Name = "tbRecPerSec";
            this.tbRecPerSec.ReadOnly = true;
            this.tbRecPerSec.Size = new Size(80, 20);
            this.tbRecPerSec.TabIndex = 40;
            this.tbRecPerSec.TextAlign = HorizontalAlignment.Center;
            // 
            // lblRecPerSec
            // 
            this.lblRecPerSec.Location = new Point(366, 508);
            this.lblRecPerSec.Name = "lblRecPerSec";
            this.lblRecPerSec.Size = new Size(119, 14);
            this.lblRecPerSec.TabIndex = 39;
            this.lblRecPerSec.Text = "Records Per Second";
            this.lblRecPerSec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbImg
            // 
            this.gbImg.Controls.Add(this.tbMsgTot);
            this.gbImg.Controls.Add(this.tbMsgCur);
            this.gbImg.Controls.Add(this.chkMsg);
            this.gbImg.Controls.Add(this.tbSigTot);
            this.gbImg.Controls.Add(this.tbSigCur);
            this.gbImg.Controls.Add(this.chkSig);
            this.gbImg.Controls.Add(this.tbPDFTot);
            this.gbImg.Controls.Add(this.tbPDFCur);
            this.gbImg.Controls.Add(this.chkPDF);
            this.gbImg.Controls.Add(this.tbVehPhotoPicTot);
            this.gbImg.Controls.Add(this.tbVehPhotoPicCur);
            this.gbImg.Controls.Add(this.lblTotalPic);
            this.gbImg.Controls.Add(this.lblCUrrentPic);
            this.gbImg.Controls.Add(this.tbImagingTot);
            this.gbImg.Controls.Add(this.tbImagingCur);
            this.gbImg.Controls.Add(this.chkVehPotoPic);
            this.gbImg.Controls.Add(this.chkImaging);
            this.gbImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbImg.Location = new Point(619, 425);
            this.gbImg.Name = "gbImg";
            this.gbImg.Size = new Size(340, 144);
            this.gbImg.TabIndex = 5;
            this.gbImg.TabStop = false;
            this.gbImg.Text = "Image/Msg Database";
            // 
            // tbMsgTot
            // 
            this.tbMsgTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbMsgTot.Location = new Point(240, 110);
            this.tbMsgTot.Name = "tbMsgTot";
            this.tbMsgTot.ReadOnly = true;
            this.tbMsgTot.Size = new Size(80, 20);
            this.tbMsgTot.TabIndex = 16;
            this.tbMsgTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbMsgCur
            // 
            this.tbMsgCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbMsgCur.Location = new Point(161, 110);
            this.tbMsgCur.Name = "tbMsgCur";
            this.tbMsgCur.ReadOnly = true;
            this.tbMsgCur.Size = new Size(80, 20);
            this.tbMsgCur.TabIndex = 15;
            this.tbMsgCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkMsg
            // 
            this.chkMsg.AutoCheck = false;
            this.chkMsg.AutoSize = true;
            this.chkMsg.Enabled = false;
            this.chkMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkMsg.Location = new Point(11, 114);
            this.chkMsg.Name = "chkMsg";
            this.chkMsg.Size = new Size(46, 17);
            this.chkMsg.TabIndex = 14;
            this.chkMsg.Text = "Msg";
            // 
            // tbSigTot
            // 
            this.tbSigTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSigTot.Location = new Point(240, 84);
            this.tbSigTot.Name = "tbSigTot";
            this.tbSigTot.ReadOnly = true;
            this.tbSigTot.Size = new Size(80, 20);
            this.tbSigTot.TabIndex = 13;
            this.tbSigTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSigCur
            // 
            this.tbSigCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSigCur.Location = new Point(161, 84);
            this.tbSigCur.Name = "tbSigCur";
            this.tbSigCur.ReadOnly = true;
            this.tbSigCur.Size = new Size(80, 20);
            this.tbSigCur.TabIndex = 12;
            this.tbSigCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkSig
            // 
            this.chkSig.AutoCheck = false;
            this.chkSig.AutoSize = true;
            this.chkSig.Enabled = false;
            this.chkSig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSig.Location = new Point(11, 88);
            this.chkSig.Name = "chkSig";
            this.chkSig.Size = new Size(71, 17);
            this.chkSig.TabIndex = 11;
            this.chkSig.Text = "Signature";
            // 
            // tbPDFTot
            // 
            this.tbPDFTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPDFTot.Location = new Point(240, 65);
            this.tbPDFTot.Name = "tbPDFTot";
            this.tbPDFTot.ReadOnly = true;
            this.tbPDFTot.Size = new Size(80, 20);
            this.tbPDFTot.TabIndex = 10;
            this.tbPDFTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPDFCur
            // 
            this.tbPDFCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPDFCur.Location = new Point(161, 65);
            this.tbPDFCur.Name = "tbPDFCur";
            this.tbPDFCur.ReadOnly = true;
            this.tbPDFCur.Size = new Size(80, 20);
            this.tbPDFCur.TabIndex = 9;
            this.tbPDFCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkPDF
            // 
            this.chkPDF.AutoCheck = false;
            this.chkPDF.AutoSize = true;
            this.chkPDF.Enabled = false;
            this.chkPDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPDF.Location = new Point(11, 67);
            this.chkPDF.Name = "chkPDF";
            this.chkPDF.Size = new Size(47, 17);
            this.chkPDF.TabIndex = 8;
            this.chkPDF.Text = "PDF";
            // 
            // tbVehPhotoPicTot
            // 
            this.tbVehPhotoPicTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbVehPhotoPicTot.Location = new Point(240, 27);
            this.tbVehPhotoPicTot.Name = "tbVehPhotoPicTot";
            this.tbVehPhotoPicTot.ReadOnly = true;
            this.tbVehPhotoPicTot.Size = new Size(80, 20);
            this.tbVehPhotoPicTot.TabIndex = 4;
            this.tbVehPhotoPicTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbVehPhotoPicCur
            // 
            this.tbVehPhotoPicCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbVehPhotoPicCur.Location = new Point(161, 27);
            this.tbVehPhotoPicCur.Name = "tbVehPhotoPicCur";
            this.tbVehPhotoPicCur.ReadOnly = true;
            this.tbVehPhotoPicCur.Size = new Size(80, 20);
            this.tbVehPhotoPicCur.TabIndex = 3;
            this.tbVehPhotoPicCur.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTotalPic
            // 
            this.lblTotalPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalPic.Location = new Point(240, 11);
            this.lblTotalPic.Name = "lblTotalPic";
            this.lblTotalPic.Size = new Size(80, 14);
            this.lblTotalPic.TabIndex = 1;
            this.lblTotalPic.Text = "Total";
            this.lblTotalPic.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCUrrentPic
            // 
            this.lblCUrrentPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCUrrentPic.Location = new Point(161, 11);
            this.lblCUrrentPic.Name = "lblCUrrentPic";
            this.lblCUrrentPic.Size = new Size(80, 14);
            this.lblCUrrentPic.TabIndex = 0;
            this.lblCUrrentPic.Text = "Current";
            this.lblCUrrentPic.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbImagingTot
            // 
            this.tbImagingTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbImagingTot.Location = new Point(240, 46);
            this.tbImagingTot.Name = "tbImagingTot";
            this.tbImagingTot.ReadOnly = true;
            this.tbImagingTot.Size = new Size(80, 20);
            this.tbImagingTot.TabIndex = 7;
            this.tbImagingTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbImagingCur
            // 
            this.tbImagingCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbImagingCur.Location = new Point(161, 46);
            this.tbImagingCur.Name = "tbImagingCur";
            this.tbImagingCur.ReadOnly = true;
            this.tbImagingCur.Size = new Size(80, 20);
            this.tbImagingCur.TabIndex = 6;
            this.tbImagingCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkVehPotoPic
            // 
            this.chkVehPotoPic.AutoCheck = false;
            this.chkVehPotoPic.AutoSize = true;
            this.chkVehPotoPic.Enabled = false;
            this.chkVehPotoPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkVehPotoPic.Location = new Point(11, 29);
            this.chkVehPotoPic.Name = "chkVehPotoPic";
            this.chkVehPotoPic.Size = new Size(97, 17);
            this.chkVehPotoPic.TabIndex = 2;
            this.chkVehPotoPic.Text = "Vehicle Photos";
            // 
            // chkImaging
            // 
            this.chkImaging.AutoCheck = false;
            this.chkImaging.AutoSize = true;
            this.chkImaging.Enabled = false;
            this.chkImaging.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkImaging.Location = new Point(11, 48);
            this.chkImaging.Name = "chkImaging";
            this.chkImaging.Size = new Size(63, 17);
            this.chkImaging.TabIndex = 5;
            this.chkImaging.Text = "Imaging";
            // 
            // gbCust
            // 
            this.gbCust.Controls.Add(this.tbRORevTot);
            this.gbCust.Controls.Add(this.tbRORevCur);
            this.gbCust.Controls.Add(this.chkRORev);
            this.gbCust.Controls.Add(this.tbRODetTot);
            this.gbCust.Controls.Add(this.tbRODetCur);
            this.gbCust.Controls.Add(this.chkRODet);
            this.gbCust.Controls.Add(this.tbServRemLaborTot);
            this.gbCust.Controls.Add(this.tbServRemLaborCur);
            this.gbCust.Controls.Add(this.chkServRemLabor);
            this.gbCust.Controls.Add(this.tbVehPhotoTot);
            this.gbCust.Controls.Add(this.tbVehPhotoCur);
            this.gbCust.Controls.Add(this.chkVehPhoto);
            this.gbCust.Controls.Add(this.tbCashTransTot);
            this.gbCust.Controls.Add(this.tbCashTransCur);
            this.gbCust.Controls.Add(this.chkCashTrans);
            this.gbCust.Controls.Add(this.tbROLineTot);
            this.gbCust.Controls.Add(this.tbROLineCur);
            this.gbCust.Controls.Add(this.chkROLine);
            this.gbCust.Controls.Add(this.tbPaymentTot);
            this.gbCust.Controls.Add(this.tbPaymentCur);
            this.gbCust.Controls.Add(this.tbROTot);
            this.gbCust.Controls.Add(this.tbROCur);
            this.gbCust.Controls.Add(this.tbSchedTot);
            this.gbCust.Controls.Add(this.tbSchedCur);
            this.gbCust.Controls.Add(this.tbCustTot);
            this.gbCust.Controls.Add(this.tbCustCur);
            this.gbCust.Controls.Add(this.lblTotalCust);
            this.gbCust.Controls.Add(this.lblCurrentCust);
            this.gbCust.Controls.Add(this.tbVehTot);
            this.gbCust.Controls.Add(this.tbVehCur);
            this.gbCust.Controls.Add(this.chkCustInfo);
            this.gbCust.Controls.Add(this.chkVehInfo);
            this.gbCust.Controls.Add(this.chkRO);
            this.gbCust.Controls.Add(this.chkPayment);
            this.gbCust.Controls.Add(this.chkSched);
            this.gbCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbCust.Location = new Point(619, 156);
            this.gbCust.Name = "gbCust";
            this.gbCust.Size = new Size(340, 260);
            this.gbCust.TabIndex = 4;
            this.gbCust.TabStop = false;
            this.gbCust.Text = "Customer";
            // 
            // tbRORevTot
            // 
            this.tbRORevTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbRORevTot.Location = new Point(240, 198);
            this.tbRORevTot.Name = "tbRORevTot";
            this.tbRORevTot.ReadOnly = true;
            this.tbRORevTot.Size = new Size(80, 20);
            this.tbRORevTot.TabIndex = 31;
            this.tbRORevTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbRORevCur
            // 
            this.tbRORevCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbRORevCur.Location = new Point(161, 198);
            this.tbRORevCur.Name = "tbRORevCur";
            this.tbRORevCur.ReadOnly = true;
            this.tbRORevCur.Size = new Size(80, 20);
            this.tbRORevCur.TabIndex = 30;
            this.tbRORevCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkRORev
            // 
            this.chkRORev.AutoCheck = false;
            this.chkRORev.AutoSize = true;
            this.chkRORev.Enabled = false;
            this.chkRORev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkRORev.Location = new Point(11, 200);
            this.chkRORev.Name = "chkRORev";
            this.chkRORev.Size = new Size(72, 17);
            this.chkRORev.TabIndex = 29;
            this.chkRORev.Text = "Revisions";
            // 
            // tbRODetTot
            // 
            this.tbRODetTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbRODetTot.Location = new Point(240, 179);
            this.tbRODetTot.Name = "tbRODetTot";
            this.tbRODetTot.ReadOnly = true;
            this.tbRODetTot.Size = new Size(80, 20);
            this.tbRODetTot.TabIndex = 28;
            this.tbRODetTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbRODetCur
            // 
            this.tbRODetCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbRODetCur.Location = new Point(161, 179);
            this.tbRODetCur.Name = "tbRODetCur";
            this.tbRODetCur.ReadOnly = true;
            this.tbRODetCur.Size = new Size(80, 20);
            this.tbRODetCur.TabIndex = 27;
            this.tbRODetCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkRODet
            // 
            this.chkRODet.AutoCheck = false;
            this.chkRODet.AutoSize = true;
            this.chkRODet.Enabled = false;
            this.chkRODet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkRODet.Location = new Point(11, 181);
            this.chkRODet.Name = "chkRODet";
            this.chkRODet.Size = new Size(83, 17);
            this.chkRODet.TabIndex = 26;
            this.chkRODet.Text = "R.O. Details";
            // 
            // tbServRemLaborTot
            // 
            this.tbServRemLaborTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbServRemLaborTot.Location = new Point(240, 84);
            this.tbServRemLaborTot.Name = "tbServRemLaborTot";
            this.tbServRemLaborTot.ReadOnly = true;
            this.tbServRemLaborTot.Size = new Size(80, 20);
            this.tbServRemLaborTot.TabIndex = 13;
            this.tbServRemLaborTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbServRemLaborCur
            // 
            this.tbServRemLaborCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbServRemLaborCur.Location = new Point(161, 84);
            this.tbServRemLaborCur.Name = "tbServRemLaborCur";
            this.tbServRemLaborCur.ReadOnly = true;
            this.tbServRemLaborCur.Size = new Size(80, 20);
            this.tbServRemLaborCur.TabIndex = 12;
            this.tbServRemLaborCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkServRemLabor
            // 
            this.chkServRemLabor.AutoCheck = false;
            this.chkServRemLabor.AutoSize = true;
            this.chkServRemLabor.Enabled = false;
            this.chkServRemLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkServRemLabor.Location = new Point(11, 86);
            this.chkServRemLabor.Name = "chkServRemLabor";
            this.chkServRemLabor.Size = new Size(140, 17);
            this.chkServRemLabor.TabIndex = 11;
            this.chkServRemLabor.Text = "Service Reminder Labor";
            // 
            // tbVehPhotoTot
            // 
            this.tbVehPhotoTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbVehPhotoTot.Location = new Point(240, 65);
            this.tbVehPhotoTot.Name = "tbVehPhotoTot";
            this.tbVehPhotoTot.ReadOnly = true;
            this.tbVehPhotoTot.Size = new Size(80, 20);
            this.tbVehPhotoTot.TabIndex = 10;
            this.tbVehPhotoTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbVehPhotoCur
            // 
            this.tbVehPhotoCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbVehPhotoCur.Location = new Point(161, 65);
            this.tbVehPhotoCur.Name = "tbVehPhotoCur";
            this.tbVehPhotoCur.ReadOnly = true;
            this.tbVehPhotoCur.Size = new Size(80, 20);
            this.tbVehPhotoCur.TabIndex = 9;
            this.tbVehPhotoCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkVehPhoto
            // 
            this.chkVehPhoto.AutoCheck = false;
            this.chkVehPhoto.AutoSize = true;
            this.chkVehPhoto.Enabled = false;
            this.chkVehPhoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkVehPhoto.Location = new Point(11, 67);
            this.chkVehPhoto.Name = "chkVehPhoto";
            this.chkVehPhoto.Size = new Size(97, 17);
            this.chkVehPhoto.TabIndex = 8;
            this.chkVehPhoto.Text = "Vehicle Photos";
            // 
            // tbCashTransTot
            // 
            this.tbCashTransTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbCashTransTot.Location = new Point(240, 141);
            this.tbCashTransTot.Name = "tbCashTransTot";
            this.tbCashTransTot.ReadOnly = true;
            this.tbCashTransTot.Size = new Size(80, 20);
            this.tbCashTransTot.TabIndex = 22;
            this.tbCashTransTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbCashTransCur
            // 
            this.tbCashTransCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbCashTransCur.Location = new Point(161, 141);
            this.tbCashTransCur.Name = "tbCashTransCur";
            this.tbCashTransCur.ReadOnly = true;
            this.tbCashTransCur.Size = new Size(80, 20);
            this.tbCashTransCur.TabIndex = 21;
            this.tbCashTransCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkCashTrans
            // 
            this.chkCashTrans.AutoCheck = false;
            this.chkCashTrans.AutoSize = true;
            this.chkCashTrans.Enabled = false;
            this.chkCashTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkCashTrans.Location = new Point(11, 144);
            this.chkCashTrans.Name = "chkCashTrans";
            this.chkCashTrans.Size = new Size(114, 17);
            this.chkCashTrans.TabIndex = 20;
            this.chkCashTrans.Text = "Cash Transactions";
            // 
            // tbROLineTot
            // 
            this.tbROLineTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbROLineTot.Location = new Point(240, 217);
            this.tbROLineTot.Name = "tbROLineTot";
            this.tbROLineTot.ReadOnly = true;
            this.tbROLineTot.Size = new Size(80, 20);
            this.tbROLineTot.TabIndex = 34;
            this.tbROLineTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbROLineCur
            // 
            this.tbROLineCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbROLineCur.Location = new Point(161, 217);
            this.tbROLineCur.Name = "tbROLineCur";
            this.tbROLineCur.ReadOnly = true;
            this.tbROLineCur.Size = new Size(80, 20);
            this.tbROLineCur.TabIndex = 33;
            this.tbROLineCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkROLine
            // 
            this.chkROLine.AutoCheck = false;
            this.chkROLine.AutoSize = true;
            this.chkROLine.Enabled = false;
            this.chkROLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkROLine.Location = new Point(11, 219);
            this.chkROLine.Name = "chkROLine";
            this.chkROLine.Size = new Size(76, 17);
            this.chkROLine.TabIndex = 32;
            this.chkROLine.Text = "R.O. Lines";
            // 
            // tbPaymentTot
            // 
            this.tbPaymentTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPaymentTot.Location = new Point(240, 122);
            this.tbPaymentTot.Name = "tbPaymentTot";
            this.tbPaymentTot.ReadOnly = true;
            this.tbPaymentTot.Size = new Size(80, 20);
            this.tbPaymentTot.TabIndex = 19;
            this.tbPaymentTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPaymentCur
            // 
            this.tbPaymentCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPaymentCur.Location = new Point(161, 122);
            this.tbPaymentCur.Name = "tbPaymentCur";
            this.tbPaymentCur.ReadOnly = true;
            this.tbPaymentCur.Size = new Size(80, 20);
            this.tbPaymentCur.TabIndex = 18;
            this.tbPaymentCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbROTot
            // 
            this.tbROTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbROTot.Location = new Point(240, 160);
            this.tbROTot.Name = "tbROTot";
            this.tbROTot.ReadOnly = true;
            this.tbROTot.Size = new Size(80, 20);
            this.tbROTot.TabIndex = 25;
            this.tbROTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbROCur
            // 
            this.tbROCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbROCur.Location = new Point(161, 160);
            this.tbROCur.Name = "tbROCur";
            this.tbROCur.ReadOnly = true;
            this.tbROCur.Size = new Size(80, 20);
            this.tbROCur.TabIndex = 24;
            this.tbROCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSchedTot
            // 
            this.tbSchedTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSchedTot.Location = new Point(240, 103);
            this.tbSchedTot.Name = "tbSchedTot";
            this.tbSchedTot.ReadOnly = true;
            this.tbSchedTot.Size = new Size(80, 20);
            this.tbSchedTot.TabIndex = 16;
            this.tbSchedTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSchedCur
            // 
            this.tbSchedCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSchedCur.Location = new Point(161, 103);
            this.tbSchedCur.Name = "tbSchedCur";
            this.tbSchedCur.ReadOnly = true;
            this.tbSchedCur.Size = new Size(80, 20);
            this.tbSchedCur.TabIndex = 15;
            this.tbSchedCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbCustTot
            // 
            this.tbCustTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbCustTot.Location = new Point(240, 27);
            this.tbCustTot.Name = "tbCustTot";
            this.tbCustTot.ReadOnly = true;
            this.tbCustTot.Size = new Size(80, 20);
            this.tbCustTot.TabIndex = 4;
            this.tbCustTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbCustCur
            // 
            this.tbCustCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbCustCur.Location = new Point(161, 27);
            this.tbCustCur.Name = "tbCustCur";
            this.tbCustCur.ReadOnly = true;
            this.tbCustCur.Size = new Size(80, 20);
            this.tbCustCur.TabIndex = 3;
            this.tbCustCur.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTotalCust
            // 
            this.lblTotalCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalCust.Location = new Point(240, 11);
            this.lblTotalCust.Name = "lblTotalCust";
            this.lblTotalCust.Size = new Size(80, 14);
            this.lblTotalCust.TabIndex = 1;
            this.lblTotalCust.Text = "Total";
            this.lblTotalCust.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentCust
            // 
            this.lblCurrentCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrentCust.Location = new Point(161, 11);
            this.lblCurrentCust.Name = "lblCurrentCust";
            this.lblCurrentCust.Size = new Size(80, 14);
            this.lblCurrentCust.TabIndex = 0;
            this.lblCurrentCust.Text = "Current";
            this.lblCurrentCust.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbVehTot
            // 
            this.tbVehTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbVehTot.Location = new Point(240, 46);
            this.tbVehTot.Name = "tbVehTot";
            this.tbVehTot.ReadOnly = true;
            this.tbVehTot.Size = new Size(80, 20);
            this.tbVehTot.TabIndex = 7;
            this.tbVehTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbVehCur
            // 
            this.tbVehCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbVehCur.Location = new Point(161, 46);
            this.tbVehCur.Name = "tbVehCur";
            this.tbVehCur.ReadOnly = true;
            this.tbVehCur.Size = new Size(80, 20);
            this.tbVehCur.TabIndex = 6;
            this.tbVehCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkCustInfo
            // 
            this.chkCustInfo.AutoCheck = false;
            this.chkCustInfo.AutoSize = true;
            this.chkCustInfo.Enabled = false;
            this.chkCustInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkCustInfo.Location = new Point(11, 29);
            this.chkCustInfo.Name = "chkCustInfo";
            this.chkCustInfo.Size = new Size(125, 17);
            this.chkCustInfo.TabIndex = 2;
            this.chkCustInfo.Text = "Customer Information";
            // 
            // chkVehInfo
            // 
            this.chkVehInfo.AutoCheck = false;
            this.chkVehInfo.AutoSize = true;
            this.chkVehInfo.Enabled = false;
            this.chkVehInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkVehInfo.Location = new Point(11, 48);
            this.chkVehInfo.Name = "chkVehInfo";
            this.chkVehInfo.Size = new Size(116, 17);
            this.chkVehInfo.TabIndex = 5;
            this.chkVehInfo.Text = "Vehicle Information";
            // 
            // chkRO
            // 
            this.chkRO.AutoCheck = false;
            this.chkRO.AutoSize = true;
            this.chkRO.Enabled = false;
            this.chkRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkRO.Location = new Point(11, 162);
            this.chkRO.Name = "chkRO";
            this.chkRO.Size = new Size(91, 17);
            this.chkRO.TabIndex = 23;
            this.chkRO.Text = "Repair Orders";
            // 
            // chkPayment
            // 
            this.chkPayment.AutoCheck = false;
            this.chkPayment.AutoSize = true;
            this.chkPayment.Enabled = false;
            this.chkPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPayment.Location = new Point(11, 124);
            this.chkPayment.Name = "chkPayment";
            this.chkPayment.Size = new Size(72, 17);
            this.chkPayment.TabIndex = 17;
            this.chkPayment.Text = "Payments";
            // 
            // chkSched
            // 
            this.chkSched.AutoCheck = false;
            this.chkSched.AutoSize = true;
            this.chkSched.Enabled = false;
            this.chkSched.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSched.Location = new Point(11, 105);
            this.chkSched.Name = "chkSched";
            this.chkSched.Size = new Size(71, 17);
            this.chkSched.TabIndex = 14;
            this.chkSched.Text = "Schedule";
            // 
            // gbSupp
            // 
            this.gbSupp.Controls.Add(this.lblTotalSupp2);
            this.gbSupp.Controls.Add(this.lblCurrentSupp2);
            this.gbSupp.Controls.Add(this.tbSuppStatTot);
            this.gbSupp.Controls.Add(this.tbSuppStatCur);
            this.gbSupp.Controls.Add(this.chkSuppStat);
            this.gbSupp.Controls.Add(this.tbPartCoreTot);
            this.gbSupp.Controls.Add(this.tbPartCoreCur);
            this.gbSupp.Controls.Add(this.tbSuppPayTot);
            this.gbSupp.Controls.Add(this.tbSuppPayCur);
            this.gbSupp.Controls.Add(this.tbCreditTot);
            this.gbSupp.Controls.Add(this.tbCreditCur);
            this.gbSupp.Controls.Add(this.tbInvTot);
            this.gbSupp.Controls.Add(this.tbInvCur);
            this.gbSupp.Controls.Add(this.tbPOTot);
            this.gbSupp.Controls.Add(this.tbPOCur);
            this.gbSupp.Controls.Add(this.tbSuppTot);
            this.gbSupp.Controls.Add(this.tbSuppCur);
            this.gbSupp.Controls.Add(this.lblTotalSupp1);
            this.gbSupp.Controls.Add(this.lblCurrentSupp1);
            this.gbSupp.Controls.Add(this.tbOrderTot);
            this.gbSupp.Controls.Add(this.tbOrderCur);
            this.gbSupp.Controls.Add(this.chkSupp);
            this.gbSupp.Controls.Add(this.chkSuppInv);
            this.gbSupp.Controls.Add(this.chkPartCore);
            this.gbSupp.Controls.Add(this.chkSuppPay);
            this.gbSupp.Controls.Add(this.chkCredit);
            this.gbSupp.Controls.Add(this.chkOrder);
            this.gbSupp.Controls.Add(this.chkPO);
            this.gbSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbSupp.Location = new Point(9, 363);
            this.gbSupp.Name = "gbSupp";
            this.gbSupp.Size = new Size(600, 120);
            this.gbSupp.TabIndex = 3;
            this.gbSupp.TabStop = false;
            this.gbSupp.Text = "Supplier";
            // 
            // lblTotalSupp2
            // 
            this.lblTotalSupp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalSupp2.Location = new Point(500, 11);
            this.lblTotalSupp2.Name = "lblTotalSupp2";
            this.lblTotalSupp2.Size = new Size(80, 14);
            this.lblTotalSupp2.TabIndex = 15;
            this.lblTotalSupp2.Text = "Total";
            this.lblTotalSupp2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentSupp2
            // 
            this.lblCurrentSupp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrentSupp2.Location = new Point(421, 11);
            this.lblCurrentSupp2.Name = "lblCurrentSupp2";
            this.lblCurrentSupp2.Size = new Size(80, 14);
            this.lblCurrentSupp2.TabIndex = 14;
            this.lblCurrentSupp2.Text = "Current";
            this.lblCurrentSupp2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbSuppStatTot
            // 
            this.tbSuppStatTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSuppStatTot.Location = new Point(205, 46);
            this.tbSuppStatTot.Name = "tbSuppStatTot";
            this.tbSuppStatTot.ReadOnly = true;
            this.tbSuppStatTot.Size = new Size(80, 20);
            this.tbSuppStatTot.TabIndex = 7;
            this.tbSuppStatTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSuppStatCur
            // 
            this.tbSuppStatCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSuppStatCur.Location = new Point(126, 46);
            this.tbSuppStatCur.Name = "tbSuppStatCur";
            this.tbSuppStatCur.ReadOnly = true;
            this.tbSuppStatCur.Size = new Size(80, 20);
            this.tbSuppStatCur.TabIndex = 6;
            this.tbSuppStatCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkSuppStat
            // 
            this.chkSuppStat.AutoCheck = false;
            this.chkSuppStat.AutoSize = true;
            this.chkSuppStat.Enabled = false;
            this.chkSuppStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSuppStat.Location = new Point(11, 48);
            this.chkSuppStat.Name = "chkSuppStat";
            this.chkSuppStat.Size = new Size(89, 17);
            this.chkSuppStat.TabIndex = 5;
            this.chkSuppStat.Text = "Supplier Stat.";
            // 
            // tbPartCoreTot
            // 
            this.tbPartCoreTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartCoreTot.Location = new Point(500, 84);
            this.tbPartCoreTot.Name = "tbPartCoreTot";
            this.tbPartCoreTot.ReadOnly = true;
            this.tbPartCoreTot.Size = new Size(80, 20);
            this.tbPartCoreTot.TabIndex = 27;
            this.tbPartCoreTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPartCoreCur
            // 
            this.tbPartCoreCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartCoreCur.Location = new Point(421, 84);
            this.tbPartCoreCur.Name = "tbPartCoreCur";
            this.tbPartCoreCur.ReadOnly = true;
            this.tbPartCoreCur.Size = new Size(80, 20);
            this.tbPartCoreCur.TabIndex = 26;
            this.tbPartCoreCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSuppPayTot
            // 
            this.tbSuppPayTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSuppPayTot.Location = new Point(500, 65);
            this.tbSuppPayTot.Name = "tbSuppPayTot";
            this.tbSuppPayTot.ReadOnly = true;
            this.tbSuppPayTot.Size = new Size(80, 20);
            this.tbSuppPayTot.TabIndex = 24;
            this.tbSuppPayTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSuppPayCur
            // 
            this.tbSuppPayCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSuppPayCur.Location = new Point(421, 65);
            this.tbSuppPayCur.Name = "tbSuppPayCur";
            this.tbSuppPayCur.ReadOnly = true;
            this.tbSuppPayCur.Size = new Size(80, 20);
            this.tbSuppPayCur.TabIndex = 23;
            this.tbSuppPayCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbCreditTot
            // 
            this.tbCreditTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbCreditTot.Location = new Point(500, 46);
            this.tbCreditTot.Name = "tbCreditTot";
            this.tbCreditTot.ReadOnly = true;
            this.tbCreditTot.Size = new Size(80, 20);
            this.tbCreditTot.TabIndex = 21;
            this.tbCreditTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbCreditCur
            // 
            this.tbCreditCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbCreditCur.Location = new Point(421, 46);
            this.tbCreditCur.Name = "tbCreditCur";
            this.tbCreditCur.ReadOnly = true;
            this.tbCreditCur.Size = new Size(80, 20);
            this.tbCreditCur.TabIndex = 20;
            this.tbCreditCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbInvTot
            // 
            this.tbInvTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbInvTot.Location = new Point(500, 27);
            this.tbInvTot.Name = "tbInvTot";
            this.tbInvTot.ReadOnly = true;
            this.tbInvTot.Size = new Size(80, 20);
            this.tbInvTot.TabIndex = 18;
            this.tbInvTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbInvCur
            // 
            this.tbInvCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbInvCur.Location = new Point(421, 27);
            this.tbInvCur.Name = "tbInvCur";
            this.tbInvCur.ReadOnly = true;
            this.tbInvCur.Size = new Size(80, 20);
            this.tbInvCur.TabIndex = 17;
            this.tbInvCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPOTot
            // 
            this.tbPOTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPOTot.Location = new Point(205, 84);
            this.tbPOTot.Name = "tbPOTot";
            this.tbPOTot.ReadOnly = true;
            this.tbPOTot.Size = new Size(80, 20);
            this.tbPOTot.TabIndex = 13;
            this.tbPOTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPOCur
            // 
            this.tbPOCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPOCur.Location = new Point(126, 84);
            this.tbPOCur.Name = "tbPOCur";
            this.tbPOCur.ReadOnly = true;
            this.tbPOCur.Size = new Size(80, 20);
            this.tbPOCur.TabIndex = 12;
            this.tbPOCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSuppTot
            // 
            this.tbSuppTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSuppTot.Location = new Point(205, 27);
            this.tbSuppTot.Name = "tbSuppTot";
            this.tbSuppTot.ReadOnly = true;
            this.tbSuppTot.Size = new Size(80, 20);
            this.tbSuppTot.TabIndex = 4;
            this.tbSuppTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSuppCur
            // 
            this.tbSuppCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSuppCur.Location = new Point(126, 27);
            this.tbSuppCur.Name = "tbSuppCur";
            this.tbSuppCur.ReadOnly = true;
            this.tbSuppCur.Size = new Size(80, 20);
            this.tbSuppCur.TabIndex = 3;
            this.tbSuppCur.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTotalSupp1
            // 
            this.lblTotalSupp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalSupp1.Location = new Point(205, 11);
            this.lblTotalSupp1.Name = "lblTotalSupp1";
            this.lblTotalSupp1.Size = new Size(80, 14);
            this.lblTotalSupp1.TabIndex = 1;
            this.lblTotalSupp1.Text = "Total";
            this.lblTotalSupp1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentSupp1
            // 
            this.lblCurrentSupp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrentSupp1.Location = new Point(126, 11);
            this.lblCurrentSupp1.Name = "lblCurrentSupp1";
            this.lblCurrentSupp1.Size = new Size(80, 14);
            this.lblCurrentSupp1.TabIndex = 0;
            this.lblCurrentSupp1.Text = "Current";
            this.lblCurrentSupp1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbOrderTot
            // 
            this.tbOrderTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbOrderTot.Location = new Point(205, 65);
            this.tbOrderTot.Name = "tbOrderTot";
            this.tbOrderTot.ReadOnly = true;
            this.tbOrderTot.Size = new Size(80, 20);
            this.tbOrderTot.TabIndex = 10;
            this.tbOrderTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbOrderCur
            // 
            this.tbOrderCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbOrderCur.Location = new Point(126, 65);
            this.tbOrderCur.Name = "tbOrderCur";
            this.tbOrderCur.ReadOnly = true;
            this.tbOrderCur.Size = new Size(80, 20);
            this.tbOrderCur.TabIndex = 9;
            this.tbOrderCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkSupp
            // 
            this.chkSupp.AutoCheck = false;
            this.chkSupp.AutoSize = true;
            this.chkSupp.Enabled = false;
            this.chkSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSupp.Location = new Point(11, 29);
            this.chkSupp.Name = "chkSupp";
            this.chkSupp.Size = new Size(69, 17);
            this.chkSupp.TabIndex = 2;
            this.chkSupp.Text = "Suppliers";
            // 
            // chkSuppInv
            // 
            this.chkSuppInv.AutoCheck = false;
            this.chkSuppInv.AutoSize = true;
            this.chkSuppInv.Enabled = false;
            this.chkSuppInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSuppInv.Location = new Point(306, 29);
            this.chkSuppInv.Name = "chkSuppInv";
            this.chkSuppInv.Size = new Size(102, 17);
            this.chkSuppInv.TabIndex = 16;
            this.chkSuppInv.Text = "Supplier Invoice";
            // 
            // chkPartCore
            // 
            this.chkPartCore.AutoCheck = false;
            this.chkPartCore.AutoSize = true;
            this.chkPartCore.Enabled = false;
            this.chkPartCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPartCore.Location = new Point(306, 86);
            this.chkPartCore.Name = "chkPartCore";
            this.chkPartCore.Size = new Size(75, 17);
            this.chkPartCore.TabIndex = 25;
            this.chkPartCore.Text = "Part Cores";
            // 
            // chkSuppPay
            // 
            this.chkSuppPay.AutoCheck = false;
            this.chkSuppPay.AutoSize = true;
            this.chkSuppPay.Enabled = false;
            this.chkSuppPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSuppPay.Location = new Point(306, 67);
            this.chkSuppPay.Name = "chkSuppPay";
            this.chkSuppPay.Size = new Size(113, 17);
            this.chkSuppPay.TabIndex = 22;
            this.chkSuppPay.Text = "Supplier Payments";
            // 
            // chkCredit
            // 
            this.chkCredit.AutoCheck = false;
            this.chkCredit.AutoSize = true;
            this.chkCredit.Enabled = false;
            this.chkCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkCredit.Location = new Point(306, 48);
            this.chkCredit.Name = "chkCredit";
            this.chkCredit.Size = new Size(90, 17);
            this.chkCredit.TabIndex = 19;
            this.chkCredit.Text = "Credit Memos";
            // 
            // chkOrder
            // 
            this.chkOrder.AutoCheck = false;
            this.chkOrder.AutoSize = true;
            this.chkOrder.Enabled = false;
            this.chkOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkOrder.Location = new Point(11, 67);
            this.chkOrder.Name = "chkOrder";
            this.chkOrder.Size = new Size(57, 17);
            this.chkOrder.TabIndex = 8;
            this.chkOrder.Text = "Orders";
            // 
            // chkPO
            // 
            this.chkPO.AutoCheck = false;
            this.chkPO.AutoSize = true;
            this.chkPO.Enabled = false;
            this.chkPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPO.Location = new Point(11, 86);
            this.chkPO.Name = "chkPO";
            this.chkPO.Size = new Size(105, 17);
            this.chkPO.TabIndex = 11;
            this.chkPO.Text = "Purchase Orders";
            // 
            // gbTotalCopy
            // 
            this.gbTotalCopy.Controls.Add(this.lblCur);
            this.gbTotalCopy.Controls.Add(this.tbTotalTot);
            this.gbTotalCopy.Controls.Add(this.tbTotalCur);
            this.gbTotalCopy.Controls.Add(this.lblTot);
            this.gbTotalCopy.Controls.Add(this.pbTotal);
            this.gbTotalCopy.Controls.Add(this.lblTotalPercent);
            this.gbTotalCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbTotalCopy.Location = new Point(9, 3);
            this.gbTotalCopy.Name = "gbTotalCopy";
            this.gbTotalCopy.Size = new Size(950, 75);
            this.gbTotalCopy.TabIndex = 0;
            this.gbTotalCopy.TabStop = false;
            this.gbTotalCopy.Text = "Total Copy";
            // 
            // lblCur
            // 
            this.lblCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCur.Location = new Point(458, 15);
            this.lblCur.Name = "lblCur";
            this.lblCur.Size = new Size(111, 16);
            this.lblCur.TabIndex = 2;
            this.lblCur.Text = "Current Record";
            this.lblCur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalTot
            // 
            this.tbTotalTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbTotalTot.Location = new Point(819, 12);
            this.tbTotalTot.Name = "tbTotalTot";
            this.tbTotalTot.ReadOnly = true;
            this.tbTotalTot.Size = new Size(120, 22);
            this.tbTotalTot.TabIndex = 5;
            this.tbTotalTot.TextAlign = HorizontalAlignment.Center;
            this.tbTotalTot.TextChanged += new System.EventHandler(this.tbTotalTot_TextChanged);
            // 
            // tbTotalCur
            // 
            this.tbTotalCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbTotalCur.Location = new Point(574, 12);
            this.tbTotalCur.Name = "tbTotalCur";
            this.tbTotalCur.ReadOnly = true;
            this.tbTotalCur.Size = new Size(120, 22);
            this.tbTotalCur.TabIndex = 3;
            this.tbTotalCur.TextAlign = HorizontalAlignment.Center;
            this.tbTotalCur.TextChanged += new System.EventHandler(this.tbTotalCur_TextChanged);
            // 
            // lblTot
            // 
            this.lblTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTot.Location = new Point(717, 15);
            this.lblTot.Name = "lblTot";
            this.lblTot.Size = new Size(97, 16);
            this.lblTot.TabIndex = 4;
            this.lblTot.Text = "Total Records";
            this.lblTot.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pbTotal
            // 
            this.pbTotal.Location = new Point(10, 39);
            this.pbTotal.Name = "pbTotal";
            this.pbTotal.Size = new Size(930, 30);
            this.pbTotal.TabIndex = 1;
            // 
            // lblTotalPercent
            // 
            this.lblTotalPercent.AutoSize = true;
            this.lblTotalPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalPercent.Location = new Point(12, 18);
            this.lblTotalPercent.Name = "lblTotalPercent";
            this.lblTotalPercent.Size = new Size(39, 20);
            this.lblTotalPercent.TabIndex = 0;
            this.lblTotalPercent.Text = "0 %";
            // 
            // gbLib
            // 
            this.gbLib.Controls.Add(this.lblTotalLib2);
            this.gbLib.Controls.Add(this.lblCurrentLib2);
            this.gbLib.Controls.Add(this.tbPartInterchangeTot);
            this.gbLib.Controls.Add(this.tbPartKitLaborTot);
            this.gbLib.Controls.Add(this.tbPartInterchangeCur);
            this.gbLib.Controls.Add(this.tbPartKitLaborCur);
            this.gbLib.Controls.Add(this.chkPartInterchange);
            this.gbLib.Controls.Add(this.chkPartKitLabor);
            this.gbLib.Controls.Add(this.tbPartKitPartTot);
            this.gbLib.Controls.Add(this.tbPartKitPartCur);
            this.gbLib.Controls.Add(this.chkPartKitPart);
            this.gbLib.Controls.Add(this.tbLaborKitLaborTot);
            this.gbLib.Controls.Add(this.tbLaborKitLaborCur);
            this.gbLib.Controls.Add(this.chkLaborKitLabor);
            this.gbLib.Controls.Add(this.tbTireStatTot);
            this.gbLib.Controls.Add(this.tbTireStatCur);
            this.gbLib.Controls.Add(this.chkTireStat);
            this.gbLib.Controls.Add(this.tbPartStatTot);
            this.gbLib.Controls.Add(this.tbPartStatCur);
            this.gbLib.Controls.Add(this.chkPartStat);
            this.gbLib.Controls.Add(this.tbFluidStatTot);
            this.gbLib.Controls.Add(this.tbFluidStatCur);
            this.gbLib.Controls.Add(this.chkFluidStat);
            this.gbLib.Controls.Add(this.tbSubletStatTot);
            this.gbLib.Controls.Add(this.tbSubletStatCur);
            this.gbLib.Controls.Add(this.chkSubletStat);
            this.gbLib.Controls.Add(this.tbPartKitTot);
            this.gbLib.Controls.Add(this.tbPartKitCur);
            this.gbLib.Controls.Add(this.tbLaborKitTot);
            this.gbLib.Controls.Add(this.tbLaborKitCur);
            this.gbLib.Controls.Add(this.tbTireTot);
            this.gbLib.Controls.Add(this.tbTireCur);
            this.gbLib.Controls.Add(this.tbPartTot);
            this.gbLib.Controls.Add(this.tbPartCur);
            this.gbLib.Controls.Add(this.tbFluidTot);
            this.gbLib.Controls.Add(this.tbFluidCur);
            this.gbLib.Controls.Add(this.tbSubletTot);
            this.gbLib.Controls.Add(this.tbSubletCur);
            this.gbLib.Controls.Add(this.tbLaborTot);
            this.gbLib.Controls.Add(this.tbLaborCur);
            this.gbLib.Controls.Add(this.tbGroupTot);
            this.gbLib.Controls.Add(this.tbGroupCur);
            this.gbLib.Controls.Add(this.lblTotalLib1);
            this.gbLib.Controls.Add(this.lblCurrentLib1);
            this.gbLib.Controls.Add(this.tbMiscPartTot);
            this.gbLib.Controls.Add(this.tbMiscPartCur);
            this.gbLib.Controls.Add(this.chkMiscPart);
            this.gbLib.Controls.Add(this.chkLabor);
            this.gbLib.Controls.Add(this.chkFluids);
            this.gbLib.Controls.Add(this.chkTires);
            this.gbLib.Controls.Add(this.chkLaborKits);
            this.gbLib.Controls.Add(this.chkParts);
            this.gbLib.Controls.Add(this.chkGroups);
            this.gbLib.Controls.Add(this.chkPartKits);
            this.gbLib.Controls.Add(this.chkSublet);
            this.gbLib.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbLib.Location = new Point(9, 156);
            this.gbLib.Name = "gbLib";
            this.gbLib.Size = new Size(600, 205);
            this.gbLib.TabIndex = 2;
            this.gbLib.TabStop = false;
            this.gbLib.Text = "Libraries";
            // 
            // lblTotalLib2
            // 
            this.lblTotalLib2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalLib2.Location = new Point(500, 11);
            this.lblTotalLib2.Name = "lblTotalLib2";
            this.lblTotalLib2.Size = new Size(80, 14);
            this.lblTotalLib2.TabIndex = 30;
            this.lblTotalLib2.Text = "Total";
            this.lblTotalLib2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentLib2
            // 
            this.lblCurrentLib2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrentLib2.Location = new Point(421, 11);
            this.lblCurrentLib2.Name = "lblCurrentLib2";
            this.lblCurrentLib2.Size = new Size(80, 14);
            this.lblCurrentLib2.TabIndex = 29;
            this.lblCurrentLib2.Text = "Current";
            this.lblCurrentLib2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbPartInterchangeCur
            // 
            this.tbPartInterchangeCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartInterchangeCur.Location = new Point(421, 27);
            this.tbPartInterchangeCur.Name = "tbPartInterchangeCur";
            this.tbPartInterchangeCur.ReadOnly = true;
            this.tbPartInterchangeCur.Size = new Size(80, 20);
            this.tbPartInterchangeCur.TabIndex = 32;
            this.tbPartInterchangeCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPartKitLaborCur
            // 
            this.tbPartKitLaborCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartKitLaborCur.Location = new Point(421, 160);
            this.tbPartKitLaborCur.Name = "tbPartKitLaborCur";
            this.tbPartKitLaborCur.ReadOnly = true;
            this.tbPartKitLaborCur.Size = new Size(80, 20);
            this.tbPartKitLaborCur.TabIndex = 53;
            this.tbPartKitLaborCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkPartInterchange
            // 
            this.chkPartInterchange.AutoCheck = false;
            this.chkPartInterchange.AutoSize = true;
            this.chkPartInterchange.Enabled = false;
            this.chkPartInterchange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPartInterchange.Location = new Point(306, 29);
            this.chkPartInterchange.Name = "chkPartInterchange";
            this.chkPartInterchange.Size = new Size(105, 17);
            this.chkPartInterchange.TabIndex = 31;
            this.chkPartInterchange.Text = "Part Interchange";
            // 
            // chkPartKitLabor
            // 
            this.chkPartKitLabor.AutoCheck = false;
            this.chkPartKitLabor.AutoSize = true;
            this.chkPartKitLabor.Enabled = false;
            this.chkPartKitLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPartKitLabor.Location = new Point(306, 162);
            this.chkPartKitLabor.Name = "chkPartKitLabor";
            this.chkPartKitLabor.Size = new Size(95, 17);
            this.chkPartKitLabor.TabIndex = 52;
            this.chkPartKitLabor.Text = "Part Kit Labors";
            // 
            // tbPartKitPartTot
            // 
            this.tbPartKitPartTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartKitPartTot.Location = new Point(500, 141);
            this.tbPartKitPartTot.Name = "tbPartKitPartTot";
            this.tbPartKitPartTot.ReadOnly = true;
            this.tbPartKitPartTot.Size = new Size(80, 20);
            this.tbPartKitPartTot.TabIndex = 51;
            this.tbPartKitPartTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPartKitPartCur
            // 
            this.tbPartKitPartCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartKitPartCur.Location = new Point(421, 141);
            this.tbPartKitPartCur.Name = "tbPartKitPartCur";
            this.tbPartKitPartCur.ReadOnly = true;
            this.tbPartKitPartCur.Size = new Size(80, 20);
            this.tbPartKitPartCur.TabIndex = 50;
            this.tbPartKitPartCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkPartKitPart
            // 
            this.chkPartKitPart.AutoCheck = false;
            this.chkPartKitPart.AutoSize = true;
            this.chkPartKitPart.Enabled = false;
            this.chkPartKitPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPartKitPart.Location = new Point(306, 143);
            this.chkPartKitPart.Name = "chkPartKitPart";
            this.chkPartKitPart.Size = new Size(87, 17);
            this.chkPartKitPart.TabIndex = 49;
            this.chkPartKitPart.Text = "Part Kit Parts";
            // 
            // tbLaborKitLaborTot
            // 
            this.tbLaborKitLaborTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbLaborKitLaborTot.Location = new Point(500, 103);
            this.tbLaborKitLaborTot.Name = "tbLaborKitLaborTot";
            this.tbLaborKitLaborTot.ReadOnly = true;
            this.tbLaborKitLaborTot.Size = new Size(80, 20);
            this.tbLaborKitLaborTot.TabIndex = 45;
            this.tbLaborKitLaborTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLaborKitLaborCur
            // 
            this.tbLaborKitLaborCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbLaborKitLaborCur.Location = new Point(421, 103);
            this.tbLaborKitLaborCur.Name = "tbLaborKitLaborCur";
            this.tbLaborKitLaborCur.ReadOnly = true;
            this.tbLaborKitLaborCur.Size = new Size(80, 20);
            this.tbLaborKitLaborCur.TabIndex = 44;
            this.tbLaborKitLaborCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkLaborKitLabor
            // 
            this.chkLaborKitLabor.AutoCheck = false;
            this.chkLaborKitLabor.AutoSize = true;
            this.chkLaborKitLabor.Enabled = false;
            this.chkLaborKitLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkLaborKitLabor.Location = new Point(306, 105);
            this.chkLaborKitLabor.Name = "chkLaborKitLabor";
            this.chkLaborKitLabor.Size = new Size(98, 17);
            this.chkLaborKitLabor.TabIndex = 43;
            this.chkLaborKitLabor.Text = "Labor Kit Labor";
            // 
            // tbTireStatTot
            // 
            this.tbTireStatTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbTireStatTot.Location = new Point(500, 65);
            this.tbTireStatTot.Name = "tbTireStatTot";
            this.tbTireStatTot.ReadOnly = true;
            this.tbTireStatTot.Size = new Size(80, 20);
            this.tbTireStatTot.TabIndex = 39;
            this.tbTireStatTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbTireStatCur
            // 
            this.tbTireStatCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbTireStatCur.Location = new Point(421, 65);
            this.tbTireStatCur.Name = "tbTireStatCur";
            this.tbTireStatCur.ReadOnly = true;
            this.tbTireStatCur.Size = new Size(80, 20);
            this.tbTireStatCur.TabIndex = 38;
            this.tbTireStatCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkTireStat
            // 
            this.chkTireStat.AutoCheck = false;
            this.chkTireStat.AutoSize = true;
            this.chkTireStat.Enabled = false;
            this.chkTireStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTireStat.Location = new Point(306, 67);
            this.chkTireStat.Name = "chkTireStat";
            this.chkTireStat.Size = new Size(89, 17);
            this.chkTireStat.TabIndex = 37;
            this.chkTireStat.Text = "Tire Statistics";
            // 
            // tbPartStatTot
            // 
            this.tbPartStatTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartStatTot.Location = new Point(205, 179);
            this.tbPartStatTot.Name = "tbPartStatTot";
            this.tbPartStatTot.ReadOnly = true;
            this.tbPartStatTot.Size = new Size(80, 20);
            this.tbPartStatTot.TabIndex = 28;
            this.tbPartStatTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPartStatCur
            // 
            this.tbPartStatCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartStatCur.Location = new Point(126, 179);
            this.tbPartStatCur.Name = "tbPartStatCur";
            this.tbPartStatCur.ReadOnly = true;
            this.tbPartStatCur.Size = new Size(80, 20);
            this.tbPartStatCur.TabIndex = 27;
            this.tbPartStatCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkPartStat
            // 
            this.chkPartStat.AutoCheck = false;
            this.chkPartStat.AutoSize = true;
            this.chkPartStat.Enabled = false;
            this.chkPartStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPartStat.Location = new Point(11, 181);
            this.chkPartStat.Name = "chkPartStat";
            this.chkPartStat.Size = new Size(90, 17);
            this.chkPartStat.TabIndex = 26;
            this.chkPartStat.Text = "Part Statistics";
            // 
            // tbFluidStatTot
            // 
            this.tbFluidStatTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbFluidStatTot.Location = new Point(205, 141);
            this.tbFluidStatTot.Name = "tbFluidStatTot";
            this.tbFluidStatTot.ReadOnly = true;
            this.tbFluidStatTot.Size = new Size(80, 20);
            this.tbFluidStatTot.TabIndex = 22;
            this.tbFluidStatTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbFluidStatCur
            // 
            this.tbFluidStatCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbFluidStatCur.Location = new Point(126, 141);
            this.tbFluidStatCur.Name = "tbFluidStatCur";
            this.tbFluidStatCur.ReadOnly = true;
            this.tbFluidStatCur.Size = new Size(80, 20);
            this.tbFluidStatCur.TabIndex = 21;
            this.tbFluidStatCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkFluidStat
            // 
            this.chkFluidStat.AutoCheck = false;
            this.chkFluidStat.AutoSize = true;
            this.chkFluidStat.Enabled = false;
            this.chkFluidStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkFluidStat.Location = new Point(11, 143);
            this.chkFluidStat.Name = "chkFluidStat";
            this.chkFluidStat.Size = new Size(93, 17);
            this.chkFluidStat.TabIndex = 20;
            this.chkFluidStat.Text = "Fluid Statistics";
            // 
            // tbSubletStatTot
            // 
            this.tbSubletStatTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSubletStatTot.Location = new Point(205, 103);
            this.tbSubletStatTot.Name = "tbSubletStatTot";
            this.tbSubletStatTot.ReadOnly = true;
            this.tbSubletStatTot.Size = new Size(80, 20);
            this.tbSubletStatTot.TabIndex = 16;
            this.tbSubletStatTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSubletStatCur
            // 
            this.tbSubletStatCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSubletStatCur.Location = new Point(126, 103);
            this.tbSubletStatCur.Name = "tbSubletStatCur";
            this.tbSubletStatCur.ReadOnly = true;
            this.tbSubletStatCur.Size = new Size(80, 20);
            this.tbSubletStatCur.TabIndex = 15;
            this.tbSubletStatCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkSubletStat
            // 
            this.chkSubletStat.AutoCheck = false;
            this.chkSubletStat.AutoSize = true;
            this.chkSubletStat.Enabled = false;
            this.chkSubletStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSubletStat.Location = new Point(11, 105);
            this.chkSubletStat.Name = "chkSubletStat";
            this.chkSubletStat.Size = new Size(101, 17);
            this.chkSubletStat.TabIndex = 14;
            this.chkSubletStat.Text = "Sublet Statistics";
            // 
            // tbPartKitTot
            // 
            this.tbPartKitTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartKitTot.Location = new Point(500, 122);
            this.tbPartKitTot.Name = "tbPartKitTot";
            this.tbPartKitTot.ReadOnly = true;
            this.tbPartKitTot.Size = new Size(80, 20);
            this.tbPartKitTot.TabIndex = 48;
            this.tbPartKitTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPartKitCur
            // 
            this.tbPartKitCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartKitCur.Location = new Point(421, 122);
            this.tbPartKitCur.Name = "tbPartKitCur";
            this.tbPartKitCur.ReadOnly = true;
            this.tbPartKitCur.Size = new Size(80, 20);
            this.tbPartKitCur.TabIndex = 47;
            this.tbPartKitCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLaborKitTot
            // 
            this.tbLaborKitTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbLaborKitTot.Location = new Point(500, 84);
            this.tbLaborKitTot.Name = "tbLaborKitTot";
            this.tbLaborKitTot.ReadOnly = true;
            this.tbLaborKitTot.Size = new Size(80, 20);
            this.tbLaborKitTot.TabIndex = 42;
            this.tbLaborKitTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLaborKitCur
            // 
            this.tbLaborKitCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbLaborKitCur.Location = new Point(421, 84);
            this.tbLaborKitCur.Name = "tbLaborKitCur";
            this.tbLaborKitCur.ReadOnly = true;
            this.tbLaborKitCur.Size = new Size(80, 20);
            this.tbLaborKitCur.TabIndex = 41;
            this.tbLaborKitCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbTireTot
            // 
            this.tbTireTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbTireTot.Location = new Point(500, 46);
            this.tbTireTot.Name = "tbTireTot";
            this.tbTireTot.ReadOnly = true;
            this.tbTireTot.Size = new Size(80, 20);
            this.tbTireTot.TabIndex = 36;
            this.tbTireTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbTireCur
            // 
            this.tbTireCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbTireCur.Location = new Point(421, 46);
            this.tbTireCur.Name = "tbTireCur";
            this.tbTireCur.ReadOnly = true;
            this.tbTireCur.Size = new Size(80, 20);
            this.tbTireCur.TabIndex = 35;
            this.tbTireCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPartTot
            // 
            this.tbPartTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartTot.Location = new Point(205, 160);
            this.tbPartTot.Name = "tbPartTot";
            this.tbPartTot.ReadOnly = true;
            this.tbPartTot.Size = new Size(80, 20);
            this.tbPartTot.TabIndex = 25;
            this.tbPartTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPartCur
            // 
            this.tbPartCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbPartCur.Location = new Point(126, 160);
            this.tbPartCur.Name = "tbPartCur";
            this.tbPartCur.ReadOnly = true;
            this.tbPartCur.Size = new Size(80, 20);
            this.tbPartCur.TabIndex = 24;
            this.tbPartCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbFluidTot
            // 
            this.tbFluidTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbFluidTot.Location = new Point(205, 122);
            this.tbFluidTot.Name = "tbFluidTot";
            this.tbFluidTot.ReadOnly = true;
            this.tbFluidTot.Size = new Size(80, 20);
            this.tbFluidTot.TabIndex = 19;
            this.tbFluidTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbFluidCur
            // 
            this.tbFluidCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbFluidCur.Location = new Point(126, 122);
            this.tbFluidCur.Name = "tbFluidCur";
            this.tbFluidCur.ReadOnly = true;
            this.tbFluidCur.Size = new Size(80, 20);
            this.tbFluidCur.TabIndex = 18;
            this.tbFluidCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSubletTot
            // 
            this.tbSubletTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSubletTot.Location = new Point(205, 84);
            this.tbSubletTot.Name = "tbSubletTot";
            this.tbSubletTot.ReadOnly = true;
            this.tbSubletTot.Size = new Size(80, 20);
            this.tbSubletTot.TabIndex = 13;
            this.tbSubletTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbSubletCur
            // 
            this.tbSubletCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSubletCur.Location = new Point(126, 84);
            this.tbSubletCur.Name = "tbSubletCur";
            this.tbSubletCur.ReadOnly = true;
            this.tbSubletCur.Size = new Size(80, 20);
            this.tbSubletCur.TabIndex = 12;
            this.tbSubletCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLaborTot
            // 
            this.tbLaborTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbLaborTot.Location = new Point(205, 65);
            this.tbLaborTot.Name = "tbLaborTot";
            this.tbLaborTot.ReadOnly = true;
            this.tbLaborTot.Size = new Size(80, 20);
            this.tbLaborTot.TabIndex = 10;
            this.tbLaborTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLaborCur
            // 
            this.tbLaborCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbLaborCur.Location = new Point(126, 65);
            this.tbLaborCur.Name = "tbLaborCur";
            this.tbLaborCur.ReadOnly = true;
            this.tbLaborCur.Size = new Size(80, 20);
            this.tbLaborCur.TabIndex = 9;
            this.tbLaborCur.TextAlign = HorizontalAlignment.Center;
            // 
            // tbGroupTot
            // 
            this.tbGroupTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbGroupTot.Location = new Point(205, 27);
            this.tbGroupTot.Name = "tbGroupTot";
            this.tbGroupTot.ReadOnly = true;
            this.tbGroupTot.Size = new Size(80, 20);
            this.tbGroupTot.TabIndex = 4;
            this.tbGroupTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbGroupCur
            // 
            this.tbGroupCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbGroupCur.Location = new Point(126, 27);
            this.tbGroupCur.Name = "tbGroupCur";
            this.tbGroupCur.ReadOnly = true;
            this.tbGroupCur.Size = new Size(80, 20);
            this.tbGroupCur.TabIndex = 3;
            this.tbGroupCur.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTotalLib1
            // 
            this.lblTotalLib1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalLib1.Location = new Point(205, 11);
            this.lblTotalLib1.Name = "lblTotalLib1";
            this.lblTotalLib1.Size = new Size(80, 14);
            this.lblTotalLib1.TabIndex = 1;
            this.lblTotalLib1.Text = "Total";
            this.lblTotalLib1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentLib1
            // 
            this.lblCurrentLib1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrentLib1.Location = new Point(126, 11);
            this.lblCurrentLib1.Name = "lblCurrentLib1";
            this.lblCurrentLib1.Size = new Size(80, 14);
            this.lblCurrentLib1.TabIndex = 0;
            this.lblCurrentLib1.Text = "Current";
            this.lblCurrentLib1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMiscPartTot
            // 
            this.tbMiscPartTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbMiscPartTot.Location = new Point(205, 46);
            this.tbMiscPartTot.Name = "tbMiscPartTot";
            this.tbMiscPartTot.ReadOnly = true;
            this.tbMiscPartTot.Size = new Size(80, 20);
            this.tbMiscPartTot.TabIndex = 7;
            this.tbMiscPartTot.TextAlign = HorizontalAlignment.Center;
            // 
            // tbMiscPartCur
            // 
            this.tbMiscPartCur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbMiscPartCur.Location = new Point(126, 46);
            this.tbMiscPartCur.Name = "tbMiscPartCur";
            this.tbMiscPartCur.ReadOnly = true;
            this.tbMiscPartCur.Size = new Size(80, 20);
            this.tbMiscPartCur.TabIndex = 6;
            this.tbMiscPartCur.TextAlign = HorizontalAlignment.Center;
            // 
            // chkMiscPart
            // 
            this.chkMiscPart.AutoCheck = false;
            this.chkMiscPart.AutoSize = true;
            this.chkMiscPart.Enabled = false;
            this.chkMiscPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkMiscPart.Location = new Point(11, 48);
            this.chkMiscPart.Name = "chkMiscPart";
            this.chkMiscPart.Size = new Size(94, 17);
            this.chkMiscPart.TabIndex = 5;
            this.chkMiscPart.Text = "Shop Supplies";
            // 
            // chkLabor
            // 
            this.chkLabor.AutoCheck = false;
            this.chkLabor.AutoSize = true;
            this.chkLabor.Enabled = false;
            this.chkLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkLabor.Location = new Point(11, 67);
            this.chkLabor.Name = "chkLabor";
            this.chkLabor.Size = new Size(58, 17);
            this.chkLabor.TabIndex = 8;
            this.chkLabor.Text = "Labors";
            // 
            // chkFluids
            // 
            this.chkFluids.AutoCheck = false;
            this.chkFluids.AutoSize = true;
            this.chkFluids.Enabled = false;
            this.chkFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkFluids.Location = new Point(11, 124);
            this.chkFluids.Name = "chkFluids";
            this.chkFluids.Size = new Size(53, 17);
            this.chkFluids.TabIndex = 17;
            this.chkFluids.Text = "Fluids";
            // 
            // chkTires
            // 
            this.chkTires.AutoCheck = false;
            this.chkTires.AutoSize = true;
            this.chkTires.Enabled = false;
            this.chkTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTires.Location = new Point(306, 48);
            this.chkTires.Name = "chkTires";
            this.chkTires.Size = new Size(49, 17);
            this.chkTires.TabIndex = 34;
            this.chkTires.Text = "Tires";
            // 
            // chkLaborKits
            // 
            this.chkLaborKits.AutoCheck = false;
            this.chkLaborKits.AutoSize = true;
            this.chkLaborKits.Enabled = false;
            this.chkLaborKits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkLaborKits.Location = new Point(306, 86);
            this.chkLaborKits.Name = "chkLaborKits";
            this.chkLaborKits.Size = new Size(73, 17);
            this.chkLaborKits.TabIndex = 40;
            this.chkLaborKits.Text = "Labor Kits";
            // 
            // chkParts
            // 
            this.chkParts.AutoCheck = false;
            this.chkParts.AutoSize = true;
            this.chkParts.Enabled = false;
            this.chkParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkParts.Location = new Point(11, 163);
            this.chkParts.Name = "chkParts";
            this.chkParts.Size = new Size(50, 17);
            this.chkParts.TabIndex = 23;
            this.chkParts.Text = "Parts";
            // 
            // chkGroups
            // 
            this.chkGroups.AutoCheck = false;
            this.chkGroups.AutoSize = true;
            this.chkGroups.Enabled = false;
            this.chkGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkGroups.Location = new Point(11, 29);
            this.chkGroups.Name = "chkGroups";
            this.chkGroups.Size = new Size(60, 17);
            this.chkGroups.TabIndex = 2;
            this.chkGroups.Text = "Groups";
            // 
            // chkPartKits
            // 
            this.chkPartKits.AutoCheck = false;
            this.chkPartKits.AutoSize = true;
            this.chkPartKits.Enabled = false;
            this.chkPartKits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPartKits.Location = new Point(306, 124);
            this.chkPartKits.Name = "chkPartKits";
            this.chkPartKits.Size = new Size(65, 17);
            this.chkPartKits.TabIndex = 46;
            this.chkPartKits.Text = "Part Kits";
            // 
            // chkSublet
            // 
            this.chkSublet.AutoCheck = false;
            this.chkSublet.AutoSize = true;
            this.chkSublet.Enabled = false;
            this.chkSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSublet.Location = new Point(11, 86);
            this.chkSublet.Name = "chkSublet";
            this.chkSublet.Size = new Size(56, 17);
            this.chkSublet.TabIndex = 11;
            this.chkSublet.Text = "Sublet";
            // 
            // gbStat
            // 
            this.gbStat.Controls.Add(this.lblStat);
            this.gbStat.Controls.Add(this.pbCurrent);
            this.gbStat.Controls.Add(this.lblCurrent);
            this.gbStat.Controls.Add(this.tbTotal);
            this.gbStat.Controls.Add(this.tbCurrent);
            this.gbStat.Controls.Add(this.lblTotal);
            this.gbStat.Controls.Add(this.lblCurrentPercent);
            this.gbStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbStat.Location = new Point(9, 79);
            this.gbStat.Name = "gbStat";
            this.gbStat.Size = new Size(950, 75);
            this.gbStat.TabIndex = 1;
            this.gbStat.TabStop = false;
            this.gbStat.Text = "Currnet Status";
            // 
            // lblStat
            // 
            this.lblStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblStat.ForeColor = System.Drawing.Color.Blue;
            this.lblStat.Location = new Point(96, 15);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new Size(520, 24);
            this.lblStat.TabIndex = 0;
            this.lblStat.Text = "Status";
            this.lblStat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbCurrent
            // 
            this.pbCurrent.Location = new Point(10, 39);
            this.pbCurrent.Name = "pbCurrent";
            this.pbCurrent.Size = new Size(930, 30);
            this.pbCurrent.TabIndex = 2;
            // 
            // lblCurrent
            // 
            this.lblCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrent.Location = new Point(606, 16);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new Size(62, 16);
            this.lblCurrent.TabIndex = 3;
            this.lblCurrent.Text = "Current";
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbTotal.Location = new Point(839, 13);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.ReadOnly = true;
            this.tbTotal.Size = new Size(100, 22);
            this.tbTotal.TabIndex = 6;
            this.tbTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // tbCurrent
            // 
            this.tbCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbCurrent.Location = new Point(673, 13);
            this.tbCurrent.Name = "tbCurrent";
            this.tbCurrent.ReadOnly = true;
            this.tbCurrent.Size = new Size(100, 22);
            this.tbCurrent.TabIndex = 4;
            this.tbCurrent.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotal.Location = new Point(772, 16);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(62, 16);
            this.lblTotal.TabIndex = 5;
            this.lblTotal.Text = "Total";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCurrentPercent
            // 
            this.lblCurrentPercent.AutoSize = true;
            this.lblCurrentPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrentPercent.Location = new Point(12, 18);
            this.lblCurrentPercent.Name = "lblCurrentPercent";
            this.lblCurrentPercent.Size = new Size(39, 20);
            this.lblCurrentPercent.TabIndex = 1;
            this.lblCurrentPercent.Text = "0 %";
            // 
            // fCopyDataStat
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(970, 580);
            Controls.Add(pnlCopy);
            FormBorderStyle = FormBorderStyle.None;
            Name = "fCopyDataStat";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "fCopyDataStat";
            FormClosing += new FormClosingEventHandler(fCopyDataStat_FormClosing);
            Load += new System.EventHandler(fCopyDataStat_Load);
            pnlCopy.ResumeLayout(false);
            pnlCopy.PerformLayout();
            gbImg.ResumeLayout(false);
            gbImg.PerformLayout();
            gbCust.ResumeLayout(false);
            gbCust.PerformLayout();
            gbSupp.ResumeLayout(false);
            gbSupp.PerformLayout();
            gbTotalCopy.ResumeLayout(false);
            gbTotalCopy.PerformLayout();
            gbLib.ResumeLayout(false);
            gbLib.PerformLayout();
            gbStat.ResumeLayout(false);
            gbStat.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

    }
}
