using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
    /// <summary>
    /// Borderless status window; callers fill the internal boxes and check boxes, which are
    /// read-only or disabled, so only code changes them. Only the overall current and total boxes
    /// drive the rate and finish-time figures.
    /// </summary>
    public class fImportRW45DataStat : Form
    {

        #region Members Variables

        private Label lblTotalLib2;
        private Label lblCurrentLib2;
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
        private Label lblTotalSupp2;
        private Label lblCurrentSupp2;
        internal TextBox tbSuppStatTot;
        internal TextBox tbSuppStatCur;
        internal CheckBox chkSuppStat;
        internal TextBox tbPartCoreTot;
        internal GroupBox gbLib;
        internal TextBox tbPartInterchangeTot;
        internal TextBox tbPartKitLaborTot;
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
        internal TextBox tbPartCoreCur;
        internal TextBox tbCurrent;
        private GroupBox gbTotalCopy;
        private Label lblCur;
        internal TextBox tbTotalTot;
        internal TextBox tbTotalCur;
        private Label lblTot;
        internal Label lblTotalPercent;
        internal ProgressBar pbTotal;
        internal TextBox tbSuppPayTot;
        internal Label lblCurrentPercent;
        internal Label lblStat;
        internal ProgressBar pbCurrent;
        private Label lblCurrent;
        internal TextBox tbTotal;
        private Label lblTotal;
        private GroupBox gbStat;
        internal TextBox tbSuppPayCur;
        internal CheckBox chkPDF;
        internal TextBox tbVehPhotoPicCur;
        internal TextBox tbVehPhotoPicTot;
        private Label lblTotalPic;
        private Label lblCUrrentPic;
        internal TextBox tbImagingTot;
        internal TextBox tbImagingCur;
        internal CheckBox chkImaging;
        internal GroupBox gbCust;
        internal TextBox tbServRemLaborTot;
        internal TextBox tbServRemLaborCur;
        internal CheckBox chkServRemLabor;
        internal TextBox tbVehPhotoTot;
        internal TextBox tbVehPhotoCur;
        internal CheckBox chkVehPhoto;
        internal TextBox tbCashTransTot;
        internal TextBox tbCashTransCur;
        internal CheckBox chkCashTrans;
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
        internal CheckBox chkVehPotoPic;
        internal GroupBox gbSupp;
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
        private Panel pnlCopy;
        internal GroupBox gbImg;
        internal TextBox tbPDFTot;
        internal TextBox tbPDFCur;
        internal TextBox tbVehDetTot;
        internal TextBox tbVehDetCur;
        internal CheckBox chkVehDet;
        internal TextBox tbSigTot;
        internal TextBox tbSigCur;
        internal CheckBox chkSig;
        internal TextBox tbRORevTot;
        internal TextBox tbRORevCur;
        internal CheckBox chkRORev;
        internal TextBox tbRODetTot;
        internal TextBox tbRODetCur;
        internal CheckBox chkRODet;
        internal TextBox tbROLineTot;
        internal TextBox tbROLineCur;
        internal CheckBox chkROLine;
        /// <summary>
        /// Cached copy of the total-record box, kept current by tbTotalTot_TextChanged.
        /// </summary>
        private int Total = 0;

        /// <summary>
        /// Counts text changes of the current-record box since the measuring window opened, not
        /// records.
        /// </summary>
        private int iCount = 0;

        /// <summary>
        /// Start and End bound one measuring window of 1000 text changes.
        /// </summary>
        private DateTime Start = new DateTime();
        private DateTime End = new DateTime();
        internal TextBox tbRecPerSec;
        private Label lblRecPerSec;
        internal TextBox tbEnd;
        private Label lblEstEnd;
        internal TextBox tbStart;
        private Label lblStart;
        internal TextBox tbRecPerMin;
        private Label lblRecPerMin;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        public fImportRW45DataStat()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Each text change is treated as one more record copied. The window opens on change 0 and
        /// is measured on change 1000, so the rate is 1000 divided by the elapsed seconds.
        /// </summary>
        private void tbTotalCur_TextChanged(object sender, EventArgs e)
        {

            int _Cur = pub.sr.GetNumericValueInt(tbTotalCur.Text);

            // The window opens here, so the first change of each window is not timed.
            if(iCount == 0 )
            {
                Start = System.DateTime.Now;
            }
            else if (iCount == 1000 )
            {
                End = System.DateTime.Now;

                TimeSpan _Diff = 
                this.End.Subtract(this.Start);

                Single _Rate = 0;
                // If no time has elapsed, the rate stays 0 instead of dividing by zero. Example:
                // 1000 changes in 4000 ms gives 250 per second and 15000 per minute.
                if(_Diff.TotalMilliseconds / 1000 > 0)
                {
                    _Rate = (Single)(1000 / (_Diff.TotalMilliseconds / 1000));

                }else if (_Diff.Seconds > 0)
                {
                    _Rate = 1000 / _Diff.Seconds;
                }

                this.tbRecPerSec.Text = _Rate.ToString();
                this.tbRecPerMin.Text = (_Rate * 60).ToString();


                // Below 50 per second shows red, 50 up to 150 shows yellow, and 150 or more shows
                // blue.
                if (_Rate < 50)
                {
                    this.tbRecPerSec.BackColor = System.Drawing.Color.Red;
                    this.tbRecPerMin.BackColor = System.Drawing.Color.Red;
                }
                else if (_Rate < 150)
                {
                    this.tbRecPerSec.BackColor = System.Drawing.Color.Yellow;
                    this.tbRecPerMin.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    this.tbRecPerSec.BackColor = System.Drawing.Color.DodgerBlue;
                    this.tbRecPerMin.BackColor = System.Drawing.Color.DodgerBlue;

                }

                // If the total has not been filled in yet, Total is still 0 and this comes out
                // negative.
                Int32 _RemainingRecords = this.Total - _Cur;

                Single _RemainingSeconds = 0;

                // A zero rate leaves the remaining seconds at 0, so the estimated end reads as the
                // current time.
                if (_Rate != 0)
                {
                    // Example: a total of 100000, a current value of 40000 and a rate of 250 give
                    // 240 seconds, so the estimate is 4 minutes from now.
                    _RemainingSeconds = _RemainingRecords / _Rate ;
                }

                this.tbEnd.Text = System.DateTime.Now.AddSeconds(_RemainingSeconds).ToString();

                // Set to -1 so the increment below makes it 0, and the next change opens a fresh
                // window. The gap between this change and the next one is not timed.
                this.iCount = -1;
            }

            this.iCount++;

        }

        private void tbTotalTot_TextChanged(object sender, EventArgs e)
        {


            // Keeping the total in a field means the current-record handler does not have to read
            // the total box on every change.
            this.Total = pub.sr.GetNumericValueInt(this.tbTotalTot.Text);

        }

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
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
            lblTotalSupp2 = new Label();
            lblCurrentSupp2 = new Label();
            tbSuppStatTot = new TextBox();
            tbSuppStatCur = new TextBox();
            chkSuppStat = new CheckBox();
            tbPartCoreTot = new TextBox();
            gbLib = new GroupBox();
            tbPartInterchangeTot = new TextBox();
            tbPartKitLaborTot = new TextBox();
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
            tbPartCoreCur = new TextBox();
            tbCurrent = new TextBox();
            gbTotalCopy = new GroupBox();
            lblCur = new Label();
            tbTotalTot = new TextBox();
            tbTotalCur = new TextBox();
            lblTot = new Label();
            pbTotal = new ProgressBar();
            lblTotalPercent = new Label();
            tbSuppPayTot = new TextBox();
            lblCurrentPercent = new Label();
            lblStat = new Label();
            pbCurrent = new ProgressBar();
            lblCurrent = new Label();
            tbTotal = new TextBox();
            lblTotal = new Label();
            gbStat = new GroupBox();
            tbSuppPayCur = new TextBox();
            chkPDF = new CheckBox();
            tbVehPhotoPicCur = new TextBox();
            tbVehPhotoPicTot = new TextBox();
            lblTotalPic = new Label();
            lblCUrrentPic = new Label();
            tbImagingTot = new TextBox();
            tbImagingCur = new TextBox();
            chkImaging = new CheckBox();
            gbCust = new GroupBox();
            tbRORevTot = new TextBox();
            tbRORevCur = new TextBox();
            chkRORev = new CheckBox();
            tbRODetTot = new TextBox();
            tbRODetCur = new TextBox();
            chkRODet = new CheckBox();
            tbROLineTot = new TextBox();
            tbROLineCur = new TextBox();
            chkROLine = new CheckBox();
            tbVehDetTot = new TextBox();
            tbVehDetCur = new TextBox();
            chkVehDet = new CheckBox();
            tbServRemLaborTot = new TextBox();
            tbServRemLaborCur = new TextBox();
            chkServRemLabor = new CheckBox();
            tbVehPhotoTot = new TextBox();
            tbVehPhotoCur = new TextBox();
            chkVehPhoto = new CheckBox();
            tbCashTransTot = new TextBox();
            tbCashTransCur = new TextBox();
            chkCashTrans = new CheckBox();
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
            chkVehPotoPic = new CheckBox();
            gbSupp = new GroupBox();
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
            tbSigTot = new TextBox();
            tbSigCur = new TextBox();
            chkSig = new CheckBox();
            tbPDFTot = new TextBox();
            tbPDFCur = new TextBox();
            gbLib.SuspendLayout();
            gbTotalCopy.SuspendLayout();
            gbStat.SuspendLayout();
            gbCust.SuspendLayout();
            gbSupp.SuspendLayout();
            pnlCopy.SuspendLayout();
            gbImg.SuspendLayout();
            SuspendLayout();
            // 
            // lblTotalLib2
            // 
            lblTotalLib2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTotalLib2.Location = new System.Drawing.Point(500, 11);
            lblTotalLib2.Name = "lblTotalLib2";
            lblTotalLib2.Size = new Size(80, 14);
            lblTotalLib2.TabIndex = 30;
            lblTotalLib2.Text = "Total";
            lblTotalLib2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentLib2
            // 
            lblCurrentLib2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCurrentLib2.Location = new System.Drawing.Point(421, 11);
            lblCurrentLib2.Name = "lblCurrentLib2";
            lblCurrentLib2.Size = new Size(80, 14);
            lblCurrentLib2.TabIndex = 29;
            lblCurrentLib2.Text = "Current";
            lblCurrentLib2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbPartInterchangeCur
            // 
            tbPartInterchangeCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartInterchangeCur.Location = new System.Drawing.Point(421, 27);
            tbPartInterchangeCur.Name = "tbPartInterchangeCur";
            tbPartInterchangeCur.ReadOnly = true;
            tbPartInterchangeCur.Size = new Size(80, 20);
            tbPartInterchangeCur.TabIndex = 32;
            tbPartInterchangeCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPartKitLaborCur
            // 
            tbPartKitLaborCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartKitLaborCur.Location = new System.Drawing.Point(421, 160);
            tbPartKitLaborCur.Name = "tbPartKitLaborCur";
            tbPartKitLaborCur.ReadOnly = true;
            tbPartKitLaborCur.Size = new Size(80, 20);
            tbPartKitLaborCur.TabIndex = 53;
            tbPartKitLaborCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkPartInterchange
            // 
            chkPartInterchange.AutoCheck = false;
            chkPartInterchange.AutoSize = true;
            chkPartInterchange.Enabled = false;
            chkPartInterchange.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPartInterchange.Location = new System.Drawing.Point(306, 29);
            chkPartInterchange.Name = "chkPartInterchange";
            chkPartInterchange.Size = new Size(105, 17);
            chkPartInterchange.TabIndex = 31;
            chkPartInterchange.Text = "Part Interchange";
            // 
            // chkPartKitLabor
            // 
            chkPartKitLabor.AutoCheck = false;
            chkPartKitLabor.AutoSize = true;
            chkPartKitLabor.Enabled = false;
            chkPartKitLabor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPartKitLabor.Location = new System.Drawing.Point(306, 162);
            chkPartKitLabor.Name = "chkPartKitLabor";
            chkPartKitLabor.Size = new Size(95, 17);
            chkPartKitLabor.TabIndex = 52;
            chkPartKitLabor.Text = "Part Kit Labors";
            // 
            // tbPartKitPartTot
            // 
            tbPartKitPartTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartKitPartTot.Location = new System.Drawing.Point(500, 141);
            tbPartKitPartTot.Name = "tbPartKitPartTot";
            tbPartKitPartTot.ReadOnly = true;
            tbPartKitPartTot.Size = new Size(80, 20);
            tbPartKitPartTot.TabIndex = 51;
            tbPartKitPartTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPartKitPartCur
            // 
            tbPartKitPartCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartKitPartCur.Location = new System.Drawing.Point(421, 141);
            tbPartKitPartCur.Name = "tbPartKitPartCur";
            tbPartKitPartCur.ReadOnly = true;
            tbPartKitPartCur.Size = new Size(80, 20);
            tbPartKitPartCur.TabIndex = 50;
            tbPartKitPartCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkPartKitPart
            // 
            chkPartKitPart.AutoCheck = false;
            chkPartKitPart.AutoSize = true;
            chkPartKitPart.Enabled = false;
            chkPartKitPart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPartKitPart.Location = new System.Drawing.Point(306, 143);
            chkPartKitPart.Name = "chkPartKitPart";
            chkPartKitPart.Size = new Size(87, 17);
            chkPartKitPart.TabIndex = 49;
            chkPartKitPart.Text = "Part Kit Parts";
            // 
            // tbLaborKitLaborTot
            // 
            tbLaborKitLaborTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbLaborKitLaborTot.Location = new System.Drawing.Point(500, 103);
            tbLaborKitLaborTot.Name = "tbLaborKitLaborTot";
            tbLaborKitLaborTot.ReadOnly = true;
            tbLaborKitLaborTot.Size = new Size(80, 20);
            tbLaborKitLaborTot.TabIndex = 45;
            tbLaborKitLaborTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLaborKitLaborCur
            // 
            tbLaborKitLaborCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbLaborKitLaborCur.Location = new System.Drawing.Point(421, 103);
            tbLaborKitLaborCur.Name = "tbLaborKitLaborCur";
            tbLaborKitLaborCur.ReadOnly = true;
            tbLaborKitLaborCur.Size = new Size(80, 20);
            tbLaborKitLaborCur.TabIndex = 44;
            tbLaborKitLaborCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkLaborKitLabor
            // 
            chkLaborKitLabor.AutoCheck = false;
            chkLaborKitLabor.AutoSize = true;
            chkLaborKitLabor.Enabled = false;
            chkLaborKitLabor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkLaborKitLabor.Location = new System.Drawing.Point(306, 105);
            chkLaborKitLabor.Name = "chkLaborKitLabor";
            chkLaborKitLabor.Size = new Size(98, 17);
            chkLaborKitLabor.TabIndex = 43;
            chkLaborKitLabor.Text = "Labor Kit Labor";
            // 
            // tbTireStatTot
            // 
            tbTireStatTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbTireStatTot.Location = new System.Drawing.Point(500, 65);
            tbTireStatTot.Name = "tbTireStatTot";
            tbTireStatTot.ReadOnly = true;
            tbTireStatTot.Size = new Size(80, 20);
            tbTireStatTot.TabIndex = 39;
            tbTireStatTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbTireStatCur
            // 
            tbTireStatCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbTireStatCur.Location = new System.Drawing.Point(421, 65);
            tbTireStatCur.Name = "tbTireStatCur";
            tbTireStatCur.ReadOnly = true;
            tbTireStatCur.Size = new Size(80, 20);
            tbTireStatCur.TabIndex = 38;
            tbTireStatCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkTireStat
            // 
            chkTireStat.AutoCheck = false;
            chkTireStat.AutoSize = true;
            chkTireStat.Enabled = false;
            chkTireStat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkTireStat.Location = new System.Drawing.Point(306, 67);
            chkTireStat.Name = "chkTireStat";
            chkTireStat.Size = new Size(89, 17);
            chkTireStat.TabIndex = 37;
            chkTireStat.Text = "Tire Statistics";
            // 
            // tbPartStatTot
            // 
            tbPartStatTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartStatTot.Location = new System.Drawing.Point(205, 179);
            tbPartStatTot.Name = "tbPartStatTot";
            tbPartStatTot.ReadOnly = true;
            tbPartStatTot.Size = new Size(80, 20);
            tbPartStatTot.TabIndex = 28;
            tbPartStatTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPartStatCur
            // 
            tbPartStatCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartStatCur.Location = new System.Drawing.Point(126, 179);
            tbPartStatCur.Name = "tbPartStatCur";
            tbPartStatCur.ReadOnly = true;
            tbPartStatCur.Size = new Size(80, 20);
            tbPartStatCur.TabIndex = 27;
            tbPartStatCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkPartStat
            // 
            chkPartStat.AutoCheck = false;
            chkPartStat.AutoSize = true;
            chkPartStat.Enabled = false;
            chkPartStat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPartStat.Location = new System.Drawing.Point(11, 181);
            chkPartStat.Name = "chkPartStat";
            chkPartStat.Size = new Size(90, 17);
            chkPartStat.TabIndex = 26;
            chkPartStat.Text = "Part Statistics";
            // 
            // tbFluidStatTot
            // 
            tbFluidStatTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbFluidStatTot.Location = new System.Drawing.Point(205, 141);
            tbFluidStatTot.Name = "tbFluidStatTot";
            tbFluidStatTot.ReadOnly = true;
            tbFluidStatTot.Size = new Size(80, 20);
            tbFluidStatTot.TabIndex = 22;
            tbFluidStatTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbFluidStatCur
            // 
            tbFluidStatCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbFluidStatCur.Location = new System.Drawing.Point(126, 141);
            tbFluidStatCur.Name = "tbFluidStatCur";
            tbFluidStatCur.ReadOnly = true;
            tbFluidStatCur.Size = new Size(80, 20);
            tbFluidStatCur.TabIndex = 21;
            tbFluidStatCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalSupp2
            // 
            lblTotalSupp2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTotalSupp2.Location = new System.Drawing.Point(500, 11);
            lblTotalSupp2.Name = "lblTotalSupp2";
            lblTotalSupp2.Size = new Size(80, 14);
            lblTotalSupp2.TabIndex = 18;
            lblTotalSupp2.Text = "Total";
            lblTotalSupp2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentSupp2
            // 
            lblCurrentSupp2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCurrentSupp2.Location = new System.Drawing.Point(421, 11);
            lblCurrentSupp2.Name = "lblCurrentSupp2";
            lblCurrentSupp2.Size = new Size(80, 14);
            lblCurrentSupp2.TabIndex = 17;
            lblCurrentSupp2.Text = "Current";
            lblCurrentSupp2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbSuppStatTot
            // 
            tbSuppStatTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSuppStatTot.Location = new System.Drawing.Point(205, 46);
            tbSuppStatTot.Name = "tbSuppStatTot";
            tbSuppStatTot.ReadOnly = true;
            tbSuppStatTot.Size = new Size(80, 20);
            tbSuppStatTot.TabIndex = 7;
            tbSuppStatTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSuppStatCur
            // 
            tbSuppStatCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSuppStatCur.Location = new System.Drawing.Point(126, 46);
            tbSuppStatCur.Name = "tbSuppStatCur";
            tbSuppStatCur.ReadOnly = true;
            tbSuppStatCur.Size = new Size(80, 20);
            tbSuppStatCur.TabIndex = 6;
            tbSuppStatCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkSuppStat
            // 
            chkSuppStat.AutoCheck = false;
            chkSuppStat.AutoSize = true;
            chkSuppStat.Enabled = false;
            chkSuppStat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSuppStat.Location = new System.Drawing.Point(11, 48);
            chkSuppStat.Name = "chkSuppStat";
            chkSuppStat.Size = new Size(89, 17);
            chkSuppStat.TabIndex = 5;
            chkSuppStat.Text = "Supplier Stat.";
            // 
            // tbPartCoreTot
            // 
            tbPartCoreTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartCoreTot.Location = new System.Drawing.Point(500, 84);
            tbPartCoreTot.Name = "tbPartCoreTot";
            tbPartCoreTot.ReadOnly = true;
            tbPartCoreTot.Size = new Size(80, 20);
            tbPartCoreTot.TabIndex = 30;
            tbPartCoreTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbLib
            // 
            gbLib.Controls.Add(lblTotalLib2);
            gbLib.Controls.Add(lblCurrentLib2);
            gbLib.Controls.Add(tbPartInterchangeTot);
            gbLib.Controls.Add(tbPartKitLaborTot);
            gbLib.Controls.Add(tbPartInterchangeCur);
            gbLib.Controls.Add(tbPartKitLaborCur);
            gbLib.Controls.Add(chkPartInterchange);
            gbLib.Controls.Add(chkPartKitLabor);
            gbLib.Controls.Add(tbPartKitPartTot);
            gbLib.Controls.Add(tbPartKitPartCur);
            gbLib.Controls.Add(chkPartKitPart);
            gbLib.Controls.Add(tbLaborKitLaborTot);
            gbLib.Controls.Add(tbLaborKitLaborCur);
            gbLib.Controls.Add(chkLaborKitLabor);
            gbLib.Controls.Add(tbTireStatTot);
            gbLib.Controls.Add(tbTireStatCur);
            gbLib.Controls.Add(chkTireStat);
            gbLib.Controls.Add(tbPartStatTot);
            gbLib.Controls.Add(tbPartStatCur);
            gbLib.Controls.Add(chkPartStat);
            gbLib.Controls.Add(tbFluidStatTot);
            gbLib.Controls.Add(tbFluidStatCur);
            gbLib.Controls.Add(chkFluidStat);
            gbLib.Controls.Add(tbSubletStatTot);
            gbLib.Controls.Add(tbSubletStatCur);
            gbLib.Controls.Add(chkSubletStat);
            gbLib.Controls.Add(tbPartKitTot);
            gbLib.Controls.Add(tbPartKitCur);
            gbLib.Controls.Add(tbLaborKitTot);
            gbLib.Controls.Add(tbLaborKitCur);
            gbLib.Controls.Add(tbTireTot);
            gbLib.Controls.Add(tbTireCur);
            gbLib.Controls.Add(tbPartTot);
            gbLib.Controls.Add(tbPartCur);
            gbLib.Controls.Add(tbFluidTot);
            gbLib.Controls.Add(tbFluidCur);
            gbLib.Controls.Add(tbSubletTot);
            gbLib.Controls.Add(tbSubletCur);
            gbLib.Controls.Add(tbLaborTot);
            gbLib.Controls.Add(tbLaborCur);
            gbLib.Controls.Add(tbGroupTot);
            gbLib.Controls.Add(tbGroupCur);
            gbLib.Controls.Add(lblTotalLib1);
            gbLib.Controls.Add(lblCurrentLib1);
            gbLib.Controls.Add(tbMiscPartTot);
            gbLib.Controls.Add(tbMiscPartCur);
            gbLib.Controls.Add(chkMiscPart);
            gbLib.Controls.Add(chkLabor);
            gbLib.Controls.Add(chkFluids);
            gbLib.Controls.Add(chkTires);
            gbLib.Controls.Add(chkLaborKits);
            gbLib.Controls.Add(chkParts);
            gbLib.Controls.Add(chkGroups);
            gbLib.Controls.Add(chkPartKits);
            gbLib.Controls.Add(chkSublet);
            gbLib.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbLib.Location = new System.Drawing.Point(9, 156);
            gbLib.Name = "gbLib";
            gbLib.Size = new Size(600, 205);
            gbLib.TabIndex = 2;
            gbLib.TabStop = false;
            gbLib.Text = "Libraries";
            // 
            // tbPartInterchangeTot
            // 
            tbPartInterchangeTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartInterchangeTot.Location = new System.Drawing.Point(500, 27);
            tbPartInterchangeTot.Name = "tbPartInterchangeTot";
            tbPartInterchangeTot.ReadOnly = true;
            tbPartInterchangeTot.Size = new Size(80, 20);
            tbPartInterchangeTot.TabIndex = 33;
            tbPartInterchangeTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPartKitLaborTot
            // 
            tbPartKitLaborTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartKitLaborTot.Location = new System.Drawing.Point(500, 160);
            tbPartKitLaborTot.Name = "tbPartKitLaborTot";
            tbPartKitLaborTot.ReadOnly = true;
            tbPartKitLaborTot.Size = new Size(80, 20);
            tbPartKitLaborTot.TabIndex = 54;
            tbPartKitLaborTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkFluidStat
            // 
            chkFluidStat.AutoCheck = false;
            chkFluidStat.AutoSize = true;
            chkFluidStat.Enabled = false;
            chkFluidStat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkFluidStat.Location = new System.Drawing.Point(11, 143);
            chkFluidStat.Name = "chkFluidStat";
            chkFluidStat.Size = new Size(93, 17);
            chkFluidStat.TabIndex = 20;
            chkFluidStat.Text = "Fluid Statistics";
            // 
            // tbSubletStatTot
            // 
            tbSubletStatTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSubletStatTot.Location = new System.Drawing.Point(205, 103);
            tbSubletStatTot.Name = "tbSubletStatTot";
            tbSubletStatTot.ReadOnly = true;
            tbSubletStatTot.Size = new Size(80, 20);
            tbSubletStatTot.TabIndex = 16;
            tbSubletStatTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSubletStatCur
            // 
            tbSubletStatCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSubletStatCur.Location = new System.Drawing.Point(126, 103);
            tbSubletStatCur.Name = "tbSubletStatCur";
            tbSubletStatCur.ReadOnly = true;
            tbSubletStatCur.Size = new Size(80, 20);
            tbSubletStatCur.TabIndex = 15;
            tbSubletStatCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkSubletStat
            // 
            chkSubletStat.AutoCheck = false;
            chkSubletStat.AutoSize = true;
            chkSubletStat.Enabled = false;
            chkSubletStat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSubletStat.Location = new System.Drawing.Point(11, 105);
            chkSubletStat.Name = "chkSubletStat";
            chkSubletStat.Size = new Size(101, 17);
            chkSubletStat.TabIndex = 14;
            chkSubletStat.Text = "Sublet Statistics";
            // 
            // tbPartKitTot
            // 
            tbPartKitTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartKitTot.Location = new System.Drawing.Point(500, 122);
            tbPartKitTot.Name = "tbPartKitTot";
            tbPartKitTot.ReadOnly = true;
            tbPartKitTot.Size = new Size(80, 20);
            tbPartKitTot.TabIndex = 48;
            tbPartKitTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPartKitCur
            // 
            tbPartKitCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartKitCur.Location = new System.Drawing.Point(421, 122);
            tbPartKitCur.Name = "tbPartKitCur";
            tbPartKitCur.ReadOnly = true;
            tbPartKitCur.Size = new Size(80, 20);
            tbPartKitCur.TabIndex = 47;
            tbPartKitCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLaborKitTot
            // 
            tbLaborKitTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbLaborKitTot.Location = new System.Drawing.Point(500, 84);
            tbLaborKitTot.Name = "tbLaborKitTot";
            tbLaborKitTot.ReadOnly = true;
            tbLaborKitTot.Size = new Size(80, 20);
            tbLaborKitTot.TabIndex = 42;
            tbLaborKitTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLaborKitCur
            // 
            tbLaborKitCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbLaborKitCur.Location = new System.Drawing.Point(421, 84);
            tbLaborKitCur.Name = "tbLaborKitCur";
            tbLaborKitCur.ReadOnly = true;
            tbLaborKitCur.Size = new Size(80, 20);
            tbLaborKitCur.TabIndex = 41;
            tbLaborKitCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbTireTot
            // 
            tbTireTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbTireTot.Location = new System.Drawing.Point(500, 46);
            tbTireTot.Name = "tbTireTot";
            tbTireTot.ReadOnly = true;
            tbTireTot.Size = new Size(80, 20);
            tbTireTot.TabIndex = 36;
            tbTireTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbTireCur
            // 
            tbTireCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbTireCur.Location = new System.Drawing.Point(421, 46);
            tbTireCur.Name = "tbTireCur";
            tbTireCur.ReadOnly = true;
            tbTireCur.Size = new Size(80, 20);
            tbTireCur.TabIndex = 35;
            tbTireCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPartTot
            // 
            tbPartTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartTot.Location = new System.Drawing.Point(205, 160);
            tbPartTot.Name = "tbPartTot";
            tbPartTot.ReadOnly = true;
            tbPartTot.Size = new Size(80, 20);
            tbPartTot.TabIndex = 25;
            tbPartTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPartCur
            // 
            tbPartCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartCur.Location = new System.Drawing.Point(126, 160);
            tbPartCur.Name = "tbPartCur";
            tbPartCur.ReadOnly = true;
            tbPartCur.Size = new Size(80, 20);
            tbPartCur.TabIndex = 24;
            tbPartCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbFluidTot
            // 
            tbFluidTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbFluidTot.Location = new System.Drawing.Point(205, 122);
            tbFluidTot.Name = "tbFluidTot";
            tbFluidTot.ReadOnly = true;
            tbFluidTot.Size = new Size(80, 20);
            tbFluidTot.TabIndex = 19;
            tbFluidTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbFluidCur
            // 
            tbFluidCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbFluidCur.Location = new System.Drawing.Point(126, 122);
            tbFluidCur.Name = "tbFluidCur";
            tbFluidCur.ReadOnly = true;
            tbFluidCur.Size = new Size(80, 20);
            tbFluidCur.TabIndex = 18;
            tbFluidCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSubletTot
            // 
            tbSubletTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSubletTot.Location = new System.Drawing.Point(205, 84);
            tbSubletTot.Name = "tbSubletTot";
            tbSubletTot.ReadOnly = true;
            tbSubletTot.Size = new Size(80, 20);
            tbSubletTot.TabIndex = 13;
            tbSubletTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSubletCur
            // 
            tbSubletCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSubletCur.Location = new System.Drawing.Point(126, 84);
            tbSubletCur.Name = "tbSubletCur";
            tbSubletCur.ReadOnly = true;
            tbSubletCur.Size = new Size(80, 20);
            tbSubletCur.TabIndex = 12;
            tbSubletCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLaborTot
            // 
            tbLaborTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbLaborTot.Location = new System.Drawing.Point(205, 65);
            tbLaborTot.Name = "tbLaborTot";
            tbLaborTot.ReadOnly = true;
            tbLaborTot.Size = new Size(80, 20);
            tbLaborTot.TabIndex = 10;
            tbLaborTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLaborCur
            // 
            tbLaborCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbLaborCur.Location = new System.Drawing.Point(126, 65);
            tbLaborCur.Name = "tbLaborCur";
            tbLaborCur.ReadOnly = true;
            tbLaborCur.Size = new Size(80, 20);
            tbLaborCur.TabIndex = 9;
            tbLaborCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbGroupTot
            // 
            tbGroupTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbGroupTot.Location = new System.Drawing.Point(205, 27);
            tbGroupTot.Name = "tbGroupTot";
            tbGroupTot.ReadOnly = true;
            tbGroupTot.Size = new Size(80, 20);
            tbGroupTot.TabIndex = 4;
            tbGroupTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbGroupCur
            // 
            tbGroupCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbGroupCur.Location = new System.Drawing.Point(126, 27);
            tbGroupCur.Name = "tbGroupCur";
            tbGroupCur.ReadOnly = true;
            tbGroupCur.Size = new Size(80, 20);
            tbGroupCur.TabIndex = 3;
            tbGroupCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalLib1
            // 
            lblTotalLib1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTotalLib1.Location = new System.Drawing.Point(205, 11);
            lblTotalLib1.Name = "lblTotalLib1";
            lblTotalLib1.Size = new Size(80, 14);
            lblTotalLib1.TabIndex = 1;
            lblTotalLib1.Text = "Total";
            lblTotalLib1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentLib1
            // 
            lblCurrentLib1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCurrentLib1.Location = new System.Drawing.Point(126, 11);
            lblCurrentLib1.Name = "lblCurrentLib1";
            lblCurrentLib1.Size = new Size(80, 14);
            lblCurrentLib1.TabIndex = 0;
            lblCurrentLib1.Text = "Current";
            lblCurrentLib1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMiscPartTot
            // 
            tbMiscPartTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbMiscPartTot.Location = new System.Drawing.Point(205, 46);
            tbMiscPartTot.Name = "tbMiscPartTot";
            tbMiscPartTot.ReadOnly = true;
            tbMiscPartTot.Size = new Size(80, 20);
            tbMiscPartTot.TabIndex = 7;
            tbMiscPartTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbMiscPartCur
            // 
            tbMiscPartCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbMiscPartCur.Location = new System.Drawing.Point(126, 46);
            tbMiscPartCur.Name = "tbMiscPartCur";
            tbMiscPartCur.ReadOnly = true;
            tbMiscPartCur.Size = new Size(80, 20);
            tbMiscPartCur.TabIndex = 6;
            tbMiscPartCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkMiscPart
            // 
            chkMiscPart.AutoCheck = false;
            chkMiscPart.AutoSize = true;
            chkMiscPart.Enabled = false;
            chkMiscPart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkMiscPart.Location = new System.Drawing.Point(11, 48);
            chkMiscPart.Name = "chkMiscPart";
            chkMiscPart.Size = new Size(94, 17);
            chkMiscPart.TabIndex = 5;
            chkMiscPart.Text = "Shop Supplies";
            // 
            // chkLabor
            // 
            chkLabor.AutoCheck = false;
            chkLabor.AutoSize = true;
            chkLabor.Enabled = false;
            chkLabor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkLabor.Location = new System.Drawing.Point(11, 67);
            chkLabor.Name = "chkLabor";
            chkLabor.Size = new Size(58, 17);
            chkLabor.TabIndex = 8;
            chkLabor.Text = "Labors";
            // 
            // chkFluids
            // 
            chkFluids.AutoCheck = false;
            chkFluids.AutoSize = true;
            chkFluids.Enabled = false;
            chkFluids.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkFluids.Location = new System.Drawing.Point(11, 124);
            chkFluids.Name = "chkFluids";
            chkFluids.Size = new Size(53, 17);
            chkFluids.TabIndex = 17;
            chkFluids.Text = "Fluids";
            // 
            // chkTires
            // 
            chkTires.AutoCheck = false;
            chkTires.AutoSize = true;
            chkTires.Enabled = false;
            chkTires.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkTires.Location = new System.Drawing.Point(306, 48);
            chkTires.Name = "chkTires";
            chkTires.Size = new Size(49, 17);
            chkTires.TabIndex = 34;
            chkTires.Text = "Tires";
            // 
            // chkLaborKits
            // 
            chkLaborKits.AutoCheck = false;
            chkLaborKits.AutoSize = true;
            chkLaborKits.Enabled = false;
            chkLaborKits.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkLaborKits.Location = new System.Drawing.Point(306, 86);
            chkLaborKits.Name = "chkLaborKits";
            chkLaborKits.Size = new Size(73, 17);
            chkLaborKits.TabIndex = 40;
            chkLaborKits.Text = "Labor Kits";
            // 
            // chkParts
            // 
            chkParts.AutoCheck = false;
            chkParts.AutoSize = true;
            chkParts.Enabled = false;
            chkParts.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkParts.Location = new System.Drawing.Point(11, 163);
            chkParts.Name = "chkParts";
            chkParts.Size = new Size(50, 17);
            chkParts.TabIndex = 23;
            chkParts.Text = "Parts";
            // 
            // chkGroups
            // 
            chkGroups.AutoCheck = false;
            chkGroups.AutoSize = true;
            chkGroups.Enabled = false;
            chkGroups.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkGroups.Location = new System.Drawing.Point(11, 29);
            chkGroups.Name = "chkGroups";
            chkGroups.Size = new Size(60, 17);
            chkGroups.TabIndex = 2;
            chkGroups.Text = "Groups";
            // 
            // chkPartKits
            // 
            chkPartKits.AutoCheck = false;
            chkPartKits.AutoSize = true;
            chkPartKits.Enabled = false;
            chkPartKits.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPartKits.Location = new System.Drawing.Point(306, 124);
            chkPartKits.Name = "chkPartKits";
            chkPartKits.Size = new Size(65, 17);
            chkPartKits.TabIndex = 46;
            chkPartKits.Text = "Part Kits";
            // 
            // chkSublet
            // 
            chkSublet.AutoCheck = false;
            chkSublet.AutoSize = true;
            chkSublet.Enabled = false;
            chkSublet.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSublet.Location = new System.Drawing.Point(11, 86);
            chkSublet.Name = "chkSublet";
            chkSublet.Size = new Size(56, 17);
            chkSublet.TabIndex = 11;
            chkSublet.Text = "Sublet";
            // 
            // tbPartCoreCur
            // 
            tbPartCoreCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPartCoreCur.Location = new System.Drawing.Point(421, 84);
            tbPartCoreCur.Name = "tbPartCoreCur";
            tbPartCoreCur.ReadOnly = true;
            tbPartCoreCur.Size = new Size(80, 20);
            tbPartCoreCur.TabIndex = 29;
            tbPartCoreCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrent
            // 
            tbCurrent.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbCurrent.Location = new System.Drawing.Point(673, 13);
            tbCurrent.Name = "tbCurrent";
            tbCurrent.ReadOnly = true;
            tbCurrent.Size = new Size(100, 22);
            tbCurrent.TabIndex = 4;
            tbCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbTotalCopy
            // 
            gbTotalCopy.Controls.Add(lblCur);
            gbTotalCopy.Controls.Add(tbTotalTot);
            gbTotalCopy.Controls.Add(tbTotalCur);
            gbTotalCopy.Controls.Add(lblTot);
            gbTotalCopy.Controls.Add(pbTotal);
            gbTotalCopy.Controls.Add(lblTotalPercent);
            gbTotalCopy.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbTotalCopy.Location = new System.Drawing.Point(9, 3);
            gbTotalCopy.Name = "gbTotalCopy";
            gbTotalCopy.Size = new Size(950, 75);
            gbTotalCopy.TabIndex = 0;
            gbTotalCopy.TabStop = false;
            gbTotalCopy.Text = "Total Copy";
            // 
            // lblCur
            // 
            lblCur.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCur.Location = new System.Drawing.Point(458, 15);
            lblCur.Name = "lblCur";
            lblCur.Size = new Size(111, 16);
            lblCur.TabIndex = 2;
            lblCur.Text = "Current Record";
            lblCur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalTot
            // 
            tbTotalTot.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbTotalTot.Location = new System.Drawing.Point(819, 12);
            tbTotalTot.Name = "tbTotalTot";
            tbTotalTot.ReadOnly = true;
            tbTotalTot.Size = new Size(120, 22);
            tbTotalTot.TabIndex = 5;
            tbTotalTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            tbTotalTot.TextChanged += tbTotalTot_TextChanged;
            // 
            // tbTotalCur
            // 
            tbTotalCur.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbTotalCur.Location = new System.Drawing.Point(574, 12);
            tbTotalCur.Name = "tbTotalCur";
            tbTotalCur.ReadOnly = true;
            tbTotalCur.Size = new Size(120, 22);
            tbTotalCur.TabIndex = 3;
            tbTotalCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            tbTotalCur.TextChanged += tbTotalCur_TextChanged;
            // 
            // lblTot
            // 
            lblTot.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTot.Location = new System.Drawing.Point(717, 15);
            lblTot.Name = "lblTot";
            lblTot.Size = new Size(97, 16);
            lblTot.TabIndex = 4;
            lblTot.Text = "Total Records";
            lblTot.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pbTotal
            // 
            pbTotal.Location = new System.Drawing.Point(10, 39);
            pbTotal.Name = "pbTotal";
            pbTotal.Size = new Size(930, 30);
            pbTotal.TabIndex = 1;
            // 
            // lblTotalPercent
            // 
            lblTotalPercent.AutoSize = true;
            lblTotalPercent.BackColor = System.Drawing.Color.Transparent;
            lblTotalPercent.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalPercent.Location = new System.Drawing.Point(12, 18);
            lblTotalPercent.Name = "lblTotalPercent";
            lblTotalPercent.Size = new Size(39, 20);
            lblTotalPercent.TabIndex = 0;
            lblTotalPercent.Text = "0 %";
            // 
            // tbSuppPayTot
            // 
            tbSuppPayTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSuppPayTot.Location = new System.Drawing.Point(500, 65);
            tbSuppPayTot.Name = "tbSuppPayTot";
            tbSuppPayTot.ReadOnly = true;
            tbSuppPayTot.Size = new Size(80, 20);
            tbSuppPayTot.TabIndex = 24;
            tbSuppPayTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCurrentPercent
            // 
            lblCurrentPercent.AutoSize = true;
            lblCurrentPercent.BackColor = System.Drawing.Color.Transparent;
            lblCurrentPercent.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCurrentPercent.Location = new System.Drawing.Point(12, 18);
            lblCurrentPercent.Name = "lblCurrentPercent";
            lblCurrentPercent.Size = new Size(39, 20);
            lblCurrentPercent.TabIndex = 1;
            lblCurrentPercent.Text = "0 %";
            // 
            // lblStat
            // 
            lblStat.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStat.ForeColor = System.Drawing.Color.Blue;
            lblStat.Location = new System.Drawing.Point(96, 15);
            lblStat.Name = "lblStat";
            lblStat.Size = new Size(520, 24);
            lblStat.TabIndex = 0;
            lblStat.Text = "Status";
            lblStat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbCurrent
            // 
            pbCurrent.Location = new System.Drawing.Point(10, 39);
            pbCurrent.Name = "pbCurrent";
            pbCurrent.Size = new Size(930, 30);
            pbCurrent.TabIndex = 2;
            // 
            // lblCurrent
            // 
            lblCurrent.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCurrent.Location = new System.Drawing.Point(606, 16);
            lblCurrent.Name = "lblCurrent";
            lblCurrent.Size = new Size(62, 16);
            lblCurrent.TabIndex = 3;
            lblCurrent.Text = "Current";
            lblCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            tbTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbTotal.Location = new System.Drawing.Point(839, 13);
            tbTotal.Name = "tbTotal";
            tbTotal.ReadOnly = true;
            tbTotal.Size = new Size(100, 22);
            tbTotal.TabIndex = 6;
            tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            lblTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTotal.Location = new System.Drawing.Point(772, 16);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(62, 16);
            lblTotal.TabIndex = 5;
            lblTotal.Text = "Total";
            lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbStat
            // 
            gbStat.Controls.Add(lblStat);
            gbStat.Controls.Add(pbCurrent);
            gbStat.Controls.Add(lblCurrent);
            gbStat.Controls.Add(tbTotal);
            gbStat.Controls.Add(tbCurrent);
            gbStat.Controls.Add(lblTotal);
            gbStat.Controls.Add(lblCurrentPercent);
            gbStat.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbStat.Location = new System.Drawing.Point(9, 79);
            gbStat.Name = "gbStat";
            gbStat.Size = new Size(950, 75);
            gbStat.TabIndex = 1;
            gbStat.TabStop = false;
            gbStat.Text = "Currnet Status";
            // 
            // tbSuppPayCur
            // 
            tbSuppPayCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSuppPayCur.Location = new System.Drawing.Point(421, 65);
            tbSuppPayCur.Name = "tbSuppPayCur";
            tbSuppPayCur.ReadOnly = true;
            tbSuppPayCur.Size = new Size(80, 20);
            tbSuppPayCur.TabIndex = 23;
            tbSuppPayCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkPDF
            // 
            chkPDF.AutoCheck = false;
            chkPDF.AutoSize = true;
            chkPDF.Enabled = false;
            chkPDF.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPDF.Location = new System.Drawing.Point(11, 67);
            chkPDF.Name = "chkPDF";
            chkPDF.Size = new Size(47, 17);
            chkPDF.TabIndex = 8;
            chkPDF.Text = "PDF";
            // 
            // tbVehPhotoPicCur
            // 
            tbVehPhotoPicCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbVehPhotoPicCur.Location = new System.Drawing.Point(161, 27);
            tbVehPhotoPicCur.Name = "tbVehPhotoPicCur";
            tbVehPhotoPicCur.ReadOnly = true;
            tbVehPhotoPicCur.Size = new Size(80, 20);
            tbVehPhotoPicCur.TabIndex = 3;
            tbVehPhotoPicCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbVehPhotoPicTot
            // 
            tbVehPhotoPicTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbVehPhotoPicTot.Location = new System.Drawing.Point(240, 27);
            tbVehPhotoPicTot.Name = "tbVehPhotoPicTot";
            tbVehPhotoPicTot.ReadOnly = true;
            tbVehPhotoPicTot.Size = new Size(80, 20);
            tbVehPhotoPicTot.TabIndex = 4;
            tbVehPhotoPicTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalPic
            // 
            lblTotalPic.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTotalPic.Location = new System.Drawing.Point(240, 11);
            lblTotalPic.Name = "lblTotalPic";
            lblTotalPic.Size = new Size(80, 14);
            lblTotalPic.TabIndex = 1;
            lblTotalPic.Text = "Total";
            lblTotalPic.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCUrrentPic
            // 
            lblCUrrentPic.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCUrrentPic.Location = new System.Drawing.Point(161, 11);
            lblCUrrentPic.Name = "lblCUrrentPic";
            lblCUrrentPic.Size = new Size(80, 14);
            lblCUrrentPic.TabIndex = 0;
            lblCUrrentPic.Text = "Current";
            lblCUrrentPic.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbImagingTot
            // 
            tbImagingTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbImagingTot.Location = new System.Drawing.Point(240, 46);
            tbImagingTot.Name = "tbImagingTot";
            tbImagingTot.ReadOnly = true;
            tbImagingTot.Size = new Size(80, 20);
            tbImagingTot.TabIndex = 7;
            tbImagingTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbImagingCur
            // 
            tbImagingCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbImagingCur.Location = new System.Drawing.Point(161, 46);
            tbImagingCur.Name = "tbImagingCur";
            tbImagingCur.ReadOnly = true;
            tbImagingCur.Size = new Size(80, 20);
            tbImagingCur.TabIndex = 6;
            tbImagingCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkImaging
            // 
            chkImaging.AutoCheck = false;
            chkImaging.AutoSize = true;
            chkImaging.Enabled = false;
            chkImaging.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkImaging.Location = new System.Drawing.Point(11, 48);
            chkImaging.Name = "chkImaging";
            chkImaging.Size = new Size(63, 17);
            chkImaging.TabIndex = 5;
            chkImaging.Text = "Imaging";
            // 
            // gbCust
            // 
            gbCust.Controls.Add(tbRORevTot);
            gbCust.Controls.Add(tbRORevCur);
            gbCust.Controls.Add(chkRORev);
            gbCust.Controls.Add(tbRODetTot);
            gbCust.Controls.Add(tbRODetCur);
            gbCust.Controls.Add(chkRODet);
            gbCust.Controls.Add(tbROLineTot);
            gbCust.Controls.Add(tbROLineCur);
            gbCust.Controls.Add(chkROLine);
            gbCust.Controls.Add(tbVehDetTot);
            gbCust.Controls.Add(tbVehDetCur);
            gbCust.Controls.Add(chkVehDet);
            gbCust.Controls.Add(tbServRemLaborTot);
            gbCust.Controls.Add(tbServRemLaborCur);
            gbCust.Controls.Add(chkServRemLabor);
            gbCust.Controls.Add(tbVehPhotoTot);
            gbCust.Controls.Add(tbVehPhotoCur);
            gbCust.Controls.Add(chkVehPhoto);
            gbCust.Controls.Add(tbCashTransTot);
            gbCust.Controls.Add(tbCashTransCur);
            gbCust.Controls.Add(chkCashTrans);
            gbCust.Controls.Add(tbPaymentTot);
            gbCust.Controls.Add(tbPaymentCur);
            gbCust.Controls.Add(tbROTot);
            gbCust.Controls.Add(tbROCur);
            gbCust.Controls.Add(tbSchedTot);
            gbCust.Controls.Add(tbSchedCur);
            gbCust.Controls.Add(tbCustTot);
            gbCust.Controls.Add(tbCustCur);
            gbCust.Controls.Add(lblTotalCust);
            gbCust.Controls.Add(lblCurrentCust);
            gbCust.Controls.Add(tbVehTot);
            gbCust.Controls.Add(tbVehCur);
            gbCust.Controls.Add(chkCustInfo);
            gbCust.Controls.Add(chkVehInfo);
            gbCust.Controls.Add(chkRO);
            gbCust.Controls.Add(chkPayment);
            gbCust.Controls.Add(chkSched);
            gbCust.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbCust.Location = new System.Drawing.Point(619, 156);
            gbCust.Name = "gbCust";
            gbCust.Size = new Size(340, 270);
            gbCust.TabIndex = 4;
            gbCust.TabStop = false;
            gbCust.Text = "Customer";
            // 
            // tbRORevTot
            // 
            tbRORevTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbRORevTot.Location = new System.Drawing.Point(240, 217);
            tbRORevTot.Name = "tbRORevTot";
            tbRORevTot.ReadOnly = true;
            tbRORevTot.Size = new Size(80, 20);
            tbRORevTot.TabIndex = 34;
            tbRORevTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbRORevCur
            // 
            tbRORevCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbRORevCur.Location = new System.Drawing.Point(161, 217);
            tbRORevCur.Name = "tbRORevCur";
            tbRORevCur.ReadOnly = true;
            tbRORevCur.Size = new Size(80, 20);
            tbRORevCur.TabIndex = 33;
            tbRORevCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkRORev
            // 
            chkRORev.AutoCheck = false;
            chkRORev.AutoSize = true;
            chkRORev.Enabled = false;
            chkRORev.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkRORev.Location = new System.Drawing.Point(11, 219);
            chkRORev.Name = "chkRORev";
            chkRORev.Size = new Size(72, 17);
            chkRORev.TabIndex = 32;
            chkRORev.Text = "Revisions";
            // 
            // tbRODetTot
            // 
            tbRODetTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbRODetTot.Location = new System.Drawing.Point(240, 198);
            tbRODetTot.Name = "tbRODetTot";
            tbRODetTot.ReadOnly = true;
            tbRODetTot.Size = new Size(80, 20);
            tbRODetTot.TabIndex = 31;
            tbRODetTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbRODetCur
            // 
            tbRODetCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbRODetCur.Location = new System.Drawing.Point(161, 198);
            tbRODetCur.Name = "tbRODetCur";
            tbRODetCur.ReadOnly = true;
            tbRODetCur.Size = new Size(80, 20);
            tbRODetCur.TabIndex = 30;
            tbRODetCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkRODet
            // 
            chkRODet.AutoCheck = false;
            chkRODet.AutoSize = true;
            chkRODet.Enabled = false;
            chkRODet.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkRODet.Location = new System.Drawing.Point(11, 200);
            chkRODet.Name = "chkRODet";
            chkRODet.Size = new Size(83, 17);
            chkRODet.TabIndex = 29;
            chkRODet.Text = "R.O. Details";
            // 
            // tbROLineTot
            // 
            tbROLineTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbROLineTot.Location = new System.Drawing.Point(240, 236);
            tbROLineTot.Name = "tbROLineTot";
            tbROLineTot.ReadOnly = true;
            tbROLineTot.Size = new Size(80, 20);
            tbROLineTot.TabIndex = 37;
            tbROLineTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbROLineCur
            // 
            tbROLineCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbROLineCur.Location = new System.Drawing.Point(161, 236);
            tbROLineCur.Name = "tbROLineCur";
            tbROLineCur.ReadOnly = true;
            tbROLineCur.Size = new Size(80, 20);
            tbROLineCur.TabIndex = 36;
            tbROLineCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkROLine
            // 
            chkROLine.AutoCheck = false;
            chkROLine.AutoSize = true;
            chkROLine.Enabled = false;
            chkROLine.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkROLine.Location = new System.Drawing.Point(11, 238);
            chkROLine.Name = "chkROLine";
            chkROLine.Size = new Size(76, 17);
            chkROLine.TabIndex = 35;
            chkROLine.Text = "R.O. Lines";
            // 
            // tbVehDetTot
            // 
            tbVehDetTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbVehDetTot.Location = new System.Drawing.Point(240, 65);
            tbVehDetTot.Name = "tbVehDetTot";
            tbVehDetTot.ReadOnly = true;
            tbVehDetTot.Size = new Size(80, 20);
            tbVehDetTot.TabIndex = 10;
            tbVehDetTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbVehDetCur
            // 
            tbVehDetCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbVehDetCur.Location = new System.Drawing.Point(161, 65);
            tbVehDetCur.Name = "tbVehDetCur";
            tbVehDetCur.ReadOnly = true;
            tbVehDetCur.Size = new Size(80, 20);
            tbVehDetCur.TabIndex = 9;
            tbVehDetCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkVehDet
            // 
            chkVehDet.AutoCheck = false;
            chkVehDet.AutoSize = true;
            chkVehDet.Enabled = false;
            chkVehDet.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkVehDet.Location = new System.Drawing.Point(11, 67);
            chkVehDet.Name = "chkVehDet";
            chkVehDet.Size = new Size(91, 17);
            chkVehDet.TabIndex = 8;
            chkVehDet.Text = "Vehicle Detail";
            // 
            // tbServRemLaborTot
            // 
            tbServRemLaborTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbServRemLaborTot.Location = new System.Drawing.Point(240, 103);
            tbServRemLaborTot.Name = "tbServRemLaborTot";
            tbServRemLaborTot.ReadOnly = true;
            tbServRemLaborTot.Size = new Size(80, 20);
            tbServRemLaborTot.TabIndex = 16;
            tbServRemLaborTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbServRemLaborCur
            // 
            tbServRemLaborCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbServRemLaborCur.Location = new System.Drawing.Point(161, 103);
            tbServRemLaborCur.Name = "tbServRemLaborCur";
            tbServRemLaborCur.ReadOnly = true;
            tbServRemLaborCur.Size = new Size(80, 20);
            tbServRemLaborCur.TabIndex = 15;
            tbServRemLaborCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkServRemLabor
            // 
            chkServRemLabor.AutoCheck = false;
            chkServRemLabor.AutoSize = true;
            chkServRemLabor.Enabled = false;
            chkServRemLabor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkServRemLabor.Location = new System.Drawing.Point(11, 105);
            chkServRemLabor.Name = "chkServRemLabor";
            chkServRemLabor.Size = new Size(140, 17);
            chkServRemLabor.TabIndex = 14;
            chkServRemLabor.Text = "Service Reminder Labor";
            // 
            // tbVehPhotoTot
            // 
            tbVehPhotoTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbVehPhotoTot.Location = new System.Drawing.Point(240, 84);
            tbVehPhotoTot.Name = "tbVehPhotoTot";
            tbVehPhotoTot.ReadOnly = true;
            tbVehPhotoTot.Size = new Size(80, 20);
            tbVehPhotoTot.TabIndex = 13;
            tbVehPhotoTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbVehPhotoCur
            // 
            tbVehPhotoCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbVehPhotoCur.Location = new System.Drawing.Point(161, 84);
            tbVehPhotoCur.Name = "tbVehPhotoCur";
            tbVehPhotoCur.ReadOnly = true;
            tbVehPhotoCur.Size = new Size(80, 20);
            tbVehPhotoCur.TabIndex = 12;
            tbVehPhotoCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkVehPhoto
            // 
            chkVehPhoto.AutoCheck = false;
            chkVehPhoto.AutoSize = true;
            chkVehPhoto.Enabled = false;
            chkVehPhoto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkVehPhoto.Location = new System.Drawing.Point(11, 86);
            chkVehPhoto.Name = "chkVehPhoto";
            chkVehPhoto.Size = new Size(97, 17);
            chkVehPhoto.TabIndex = 11;
            chkVehPhoto.Text = "Vehicle Photos";
            // 
            // tbCashTransTot
            // 
            tbCashTransTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbCashTransTot.Location = new System.Drawing.Point(240, 160);
            tbCashTransTot.Name = "tbCashTransTot";
            tbCashTransTot.ReadOnly = true;
            tbCashTransTot.Size = new Size(80, 20);
            tbCashTransTot.TabIndex = 25;
            tbCashTransTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCashTransCur
            // 
            tbCashTransCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbCashTransCur.Location = new System.Drawing.Point(161, 160);
            tbCashTransCur.Name = "tbCashTransCur";
            tbCashTransCur.ReadOnly = true;
            tbCashTransCur.Size = new Size(80, 20);
            tbCashTransCur.TabIndex = 24;
            tbCashTransCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkCashTrans
            // 
            chkCashTrans.AutoCheck = false;
            chkCashTrans.AutoSize = true;
            chkCashTrans.Enabled = false;
            chkCashTrans.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkCashTrans.Location = new System.Drawing.Point(11, 163);
            chkCashTrans.Name = "chkCashTrans";
            chkCashTrans.Size = new Size(114, 17);
            chkCashTrans.TabIndex = 23;
            chkCashTrans.Text = "Cash Transactions";
            // 
            // tbPaymentTot
            // 
            tbPaymentTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPaymentTot.Location = new System.Drawing.Point(240, 141);
            tbPaymentTot.Name = "tbPaymentTot";
            tbPaymentTot.ReadOnly = true;
            tbPaymentTot.Size = new Size(80, 20);
            tbPaymentTot.TabIndex = 22;
            tbPaymentTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPaymentCur
            // 
            tbPaymentCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPaymentCur.Location = new System.Drawing.Point(161, 141);
            tbPaymentCur.Name = "tbPaymentCur";
            tbPaymentCur.ReadOnly = true;
            tbPaymentCur.Size = new Size(80, 20);
            tbPaymentCur.TabIndex = 21;
            tbPaymentCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbROTot
            // 
            tbROTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbROTot.Location = new System.Drawing.Point(240, 179);
            tbROTot.Name = "tbROTot";
            tbROTot.ReadOnly = true;
            tbROTot.Size = new Size(80, 20);
            tbROTot.TabIndex = 28;
            tbROTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbROCur
            // 
            tbROCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbROCur.Location = new System.Drawing.Point(161, 179);
            tbROCur.Name = "tbROCur";
            tbROCur.ReadOnly = true;
            tbROCur.Size = new Size(80, 20);
            tbROCur.TabIndex = 27;
            tbROCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSchedTot
            // 
            tbSchedTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSchedTot.Location = new System.Drawing.Point(240, 122);
            tbSchedTot.Name = "tbSchedTot";
            tbSchedTot.ReadOnly = true;
            tbSchedTot.Size = new Size(80, 20);
            tbSchedTot.TabIndex = 19;
            tbSchedTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSchedCur
            // 
            tbSchedCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSchedCur.Location = new System.Drawing.Point(161, 122);
            tbSchedCur.Name = "tbSchedCur";
            tbSchedCur.ReadOnly = true;
            tbSchedCur.Size = new Size(80, 20);
            tbSchedCur.TabIndex = 18;
            tbSchedCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCustTot
            // 
            tbCustTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbCustTot.Location = new System.Drawing.Point(240, 27);
            tbCustTot.Name = "tbCustTot";
            tbCustTot.ReadOnly = true;
            tbCustTot.Size = new Size(80, 20);
            tbCustTot.TabIndex = 4;
            tbCustTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCustCur
            // 
            tbCustCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbCustCur.Location = new System.Drawing.Point(161, 27);
            tbCustCur.Name = "tbCustCur";
            tbCustCur.ReadOnly = true;
            tbCustCur.Size = new Size(80, 20);
            tbCustCur.TabIndex = 3;
            tbCustCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalCust
            // 
            lblTotalCust.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTotalCust.Location = new System.Drawing.Point(240, 11);
            lblTotalCust.Name = "lblTotalCust";
            lblTotalCust.Size = new Size(80, 14);
            lblTotalCust.TabIndex = 1;
            lblTotalCust.Text = "Total";
            lblTotalCust.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentCust
            // 
            lblCurrentCust.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCurrentCust.Location = new System.Drawing.Point(161, 11);
            lblCurrentCust.Name = "lblCurrentCust";
            lblCurrentCust.Size = new Size(80, 14);
            lblCurrentCust.TabIndex = 0;
            lblCurrentCust.Text = "Current";
            lblCurrentCust.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbVehTot
            // 
            tbVehTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbVehTot.Location = new System.Drawing.Point(240, 46);
            tbVehTot.Name = "tbVehTot";
            tbVehTot.ReadOnly = true;
            tbVehTot.Size = new Size(80, 20);
            tbVehTot.TabIndex = 7;
            tbVehTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbVehCur
            // 
            tbVehCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbVehCur.Location = new System.Drawing.Point(161, 46);
            tbVehCur.Name = "tbVehCur";
            tbVehCur.ReadOnly = true;
            tbVehCur.Size = new Size(80, 20);
            tbVehCur.TabIndex = 6;
            tbVehCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkCustInfo
            // 
            chkCustInfo.AutoCheck = false;
            chkCustInfo.AutoSize = true;
            chkCustInfo.Enabled = false;
            chkCustInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkCustInfo.Location = new System.Drawing.Point(11, 29);
            chkCustInfo.Name = "chkCustInfo";
            chkCustInfo.Size = new Size(125, 17);
            chkCustInfo.TabIndex = 2;
            chkCustInfo.Text = "Customer Information";
            // 
            // chkVehInfo
            // 
            chkVehInfo.AutoCheck = false;
            chkVehInfo.AutoSize = true;
            chkVehInfo.Enabled = false;
            chkVehInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkVehInfo.Location = new System.Drawing.Point(11, 48);
            chkVehInfo.Name = "chkVehInfo";
            chkVehInfo.Size = new Size(116, 17);
            chkVehInfo.TabIndex = 5;
            chkVehInfo.Text = "Vehicle Information";
            // 
            // chkRO
            // 
            chkRO.AutoCheck = false;
            chkRO.AutoSize = true;
            chkRO.Enabled = false;
            chkRO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkRO.Location = new System.Drawing.Point(11, 181);
            chkRO.Name = "chkRO";
            chkRO.Size = new Size(91, 17);
            chkRO.TabIndex = 26;
            chkRO.Text = "Repair Orders";
            // 
            // chkPayment
            // 
            chkPayment.AutoCheck = false;
            chkPayment.AutoSize = true;
            chkPayment.Enabled = false;
            chkPayment.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPayment.Location = new System.Drawing.Point(11, 143);
            chkPayment.Name = "chkPayment";
            chkPayment.Size = new Size(72, 17);
            chkPayment.TabIndex = 20;
            chkPayment.Text = "Payments";
            // 
            // chkSched
            // 
            chkSched.AutoCheck = false;
            chkSched.AutoSize = true;
            chkSched.Enabled = false;
            chkSched.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSched.Location = new System.Drawing.Point(11, 124);
            chkSched.Name = "chkSched";
            chkSched.Size = new Size(71, 17);
            chkSched.TabIndex = 17;
            chkSched.Text = "Schedule";
            // 
            // chkVehPotoPic
            // 
            chkVehPotoPic.AutoCheck = false;
            chkVehPotoPic.AutoSize = true;
            chkVehPotoPic.Enabled = false;
            chkVehPotoPic.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkVehPotoPic.Location = new System.Drawing.Point(11, 29);
            chkVehPotoPic.Name = "chkVehPotoPic";
            chkVehPotoPic.Size = new Size(97, 17);
            chkVehPotoPic.TabIndex = 2;
            chkVehPotoPic.Text = "Vehicle Photos";
            // 
            // gbSupp
            // 
            gbSupp.Controls.Add(lblTotalSupp2);
            gbSupp.Controls.Add(lblCurrentSupp2);
            gbSupp.Controls.Add(tbSuppStatTot);
            gbSupp.Controls.Add(tbSuppStatCur);
            gbSupp.Controls.Add(chkSuppStat);
            gbSupp.Controls.Add(tbPartCoreTot);
            gbSupp.Controls.Add(tbPartCoreCur);
            gbSupp.Controls.Add(tbSuppPayTot);
            gbSupp.Controls.Add(tbSuppPayCur);
            gbSupp.Controls.Add(tbCreditTot);
            gbSupp.Controls.Add(tbCreditCur);
            gbSupp.Controls.Add(tbInvTot);
            gbSupp.Controls.Add(tbInvCur);
            gbSupp.Controls.Add(tbPOTot);
            gbSupp.Controls.Add(tbPOCur);
            gbSupp.Controls.Add(tbSuppTot);
            gbSupp.Controls.Add(tbSuppCur);
            gbSupp.Controls.Add(lblTotalSupp1);
            gbSupp.Controls.Add(lblCurrentSupp1);
            gbSupp.Controls.Add(tbOrderTot);
            gbSupp.Controls.Add(tbOrderCur);
            gbSupp.Controls.Add(chkSupp);
            gbSupp.Controls.Add(chkSuppInv);
            gbSupp.Controls.Add(chkPartCore);
            gbSupp.Controls.Add(chkSuppPay);
            gbSupp.Controls.Add(chkCredit);
            gbSupp.Controls.Add(chkOrder);
            gbSupp.Controls.Add(chkPO);
            gbSupp.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbSupp.Location = new System.Drawing.Point(9, 365);
            gbSupp.Name = "gbSupp";
            gbSupp.Size = new Size(600, 120);
            gbSupp.TabIndex = 3;
            gbSupp.TabStop = false;
            gbSupp.Text = "Supplier";
            // 
            // tbCreditTot
            // 
            tbCreditTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbCreditTot.Location = new System.Drawing.Point(500, 46);
            tbCreditTot.Name = "tbCreditTot";
            tbCreditTot.ReadOnly = true;
            tbCreditTot.Size = new Size(80, 20);
            tbCreditTot.TabIndex = 21;
            tbCreditTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCreditCur
            // 
            tbCreditCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbCreditCur.Location = new System.Drawing.Point(421, 46);
            tbCreditCur.Name = "tbCreditCur";
            tbCreditCur.ReadOnly = true;
            tbCreditCur.Size = new Size(80, 20);
            tbCreditCur.TabIndex = 20;
            tbCreditCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbInvTot
            // 
            tbInvTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbInvTot.Location = new System.Drawing.Point(500, 27);
            tbInvTot.Name = "tbInvTot";
            tbInvTot.ReadOnly = true;
            tbInvTot.Size = new Size(80, 20);
            tbInvTot.TabIndex = 16;
            tbInvTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbInvCur
            // 
            tbInvCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbInvCur.Location = new System.Drawing.Point(421, 27);
            tbInvCur.Name = "tbInvCur";
            tbInvCur.ReadOnly = true;
            tbInvCur.Size = new Size(80, 20);
            tbInvCur.TabIndex = 15;
            tbInvCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPOTot
            // 
            tbPOTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPOTot.Location = new System.Drawing.Point(205, 84);
            tbPOTot.Name = "tbPOTot";
            tbPOTot.ReadOnly = true;
            tbPOTot.Size = new Size(80, 20);
            tbPOTot.TabIndex = 13;
            tbPOTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPOCur
            // 
            tbPOCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPOCur.Location = new System.Drawing.Point(126, 84);
            tbPOCur.Name = "tbPOCur";
            tbPOCur.ReadOnly = true;
            tbPOCur.Size = new Size(80, 20);
            tbPOCur.TabIndex = 12;
            tbPOCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSuppTot
            // 
            tbSuppTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSuppTot.Location = new System.Drawing.Point(205, 27);
            tbSuppTot.Name = "tbSuppTot";
            tbSuppTot.ReadOnly = true;
            tbSuppTot.Size = new Size(80, 20);
            tbSuppTot.TabIndex = 4;
            tbSuppTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSuppCur
            // 
            tbSuppCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSuppCur.Location = new System.Drawing.Point(126, 27);
            tbSuppCur.Name = "tbSuppCur";
            tbSuppCur.ReadOnly = true;
            tbSuppCur.Size = new Size(80, 20);
            tbSuppCur.TabIndex = 3;
            tbSuppCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalSupp1
            // 
            lblTotalSupp1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTotalSupp1.Location = new System.Drawing.Point(205, 11);
            lblTotalSupp1.Name = "lblTotalSupp1";
            lblTotalSupp1.Size = new Size(80, 14);
            lblTotalSupp1.TabIndex = 1;
            lblTotalSupp1.Text = "Total";
            lblTotalSupp1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentSupp1
            // 
            lblCurrentSupp1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCurrentSupp1.Location = new System.Drawing.Point(126, 11);
            lblCurrentSupp1.Name = "lblCurrentSupp1";
            lblCurrentSupp1.Size = new Size(80, 14);
            lblCurrentSupp1.TabIndex = 0;
            lblCurrentSupp1.Text = "Current";
            lblCurrentSupp1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbOrderTot
            // 
            tbOrderTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbOrderTot.Location = new System.Drawing.Point(205, 65);
            tbOrderTot.Name = "tbOrderTot";
            tbOrderTot.ReadOnly = true;
            tbOrderTot.Size = new Size(80, 20);
            tbOrderTot.TabIndex = 10;
            tbOrderTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbOrderCur
            // 
            tbOrderCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbOrderCur.Location = new System.Drawing.Point(126, 65);
            tbOrderCur.Name = "tbOrderCur";
            tbOrderCur.ReadOnly = true;
            tbOrderCur.Size = new Size(80, 20);
            tbOrderCur.TabIndex = 9;
            tbOrderCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkSupp
            // 
            chkSupp.AutoCheck = false;
            chkSupp.AutoSize = true;
            chkSupp.Enabled = false;
            chkSupp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSupp.Location = new System.Drawing.Point(11, 29);
            chkSupp.Name = "chkSupp";
            chkSupp.Size = new Size(69, 17);
            chkSupp.TabIndex = 2;
            chkSupp.Text = "Suppliers";
            // 
            // chkSuppInv
            // 
            chkSuppInv.AutoCheck = false;
            chkSuppInv.AutoSize = true;
            chkSuppInv.Enabled = false;
            chkSuppInv.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSuppInv.Location = new System.Drawing.Point(306, 29);
            chkSuppInv.Name = "chkSuppInv";
            chkSuppInv.Size = new Size(102, 17);
            chkSuppInv.TabIndex = 14;
            chkSuppInv.Text = "Supplier Invoice";
            // 
            // chkPartCore
            // 
            chkPartCore.AutoCheck = false;
            chkPartCore.AutoSize = true;
            chkPartCore.Enabled = false;
            chkPartCore.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPartCore.Location = new System.Drawing.Point(306, 86);
            chkPartCore.Name = "chkPartCore";
            chkPartCore.Size = new Size(75, 17);
            chkPartCore.TabIndex = 28;
            chkPartCore.Text = "Part Cores";
            // 
            // chkSuppPay
            // 
            chkSuppPay.AutoCheck = false;
            chkSuppPay.AutoSize = true;
            chkSuppPay.Enabled = false;
            chkSuppPay.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSuppPay.Location = new System.Drawing.Point(306, 67);
            chkSuppPay.Name = "chkSuppPay";
            chkSuppPay.Size = new Size(113, 17);
            chkSuppPay.TabIndex = 22;
            chkSuppPay.Text = "Supplier Payments";
            // 
            // chkCredit
            // 
            chkCredit.AutoCheck = false;
            chkCredit.AutoSize = true;
            chkCredit.Enabled = false;
            chkCredit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkCredit.Location = new System.Drawing.Point(306, 48);
            chkCredit.Name = "chkCredit";
            chkCredit.Size = new Size(90, 17);
            chkCredit.TabIndex = 19;
            chkCredit.Text = "Credit Memos";
            // 
            // chkOrder
            // 
            chkOrder.AutoCheck = false;
            chkOrder.AutoSize = true;
            chkOrder.Enabled = false;
            chkOrder.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkOrder.Location = new System.Drawing.Point(11, 67);
            chkOrder.Name = "chkOrder";
            chkOrder.Size = new Size(57, 17);
            chkOrder.TabIndex = 8;
            chkOrder.Text = "Orders";
            // 
            // chkPO
            // 
            chkPO.AutoCheck = false;
            chkPO.AutoSize = true;
            chkPO.Enabled = false;
            chkPO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPO.Location = new System.Drawing.Point(11, 86);
            chkPO.Name = "chkPO";
            chkPO.Size = new Size(105, 17);
            chkPO.TabIndex = 11;
            chkPO.Text = "Purchase Orders";
            // 
            // pnlCopy
            // 
            pnlCopy.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlCopy.BorderStyle = BorderStyle.FixedSingle;
            pnlCopy.Controls.Add(tbRecPerMin);
            pnlCopy.Controls.Add(lblRecPerMin);
            pnlCopy.Controls.Add(tbEnd);
            pnlCopy.Controls.Add(lblEstEnd);
            pnlCopy.Controls.Add(tbStart);
            pnlCopy.Controls.Add(lblStart);
            pnlCopy.Controls.Add(tbRecPerSec);
            pnlCopy.Controls.Add(lblRecPerSec);
            pnlCopy.Controls.Add(gbImg);
            pnlCopy.Controls.Add(gbCust);
            pnlCopy.Controls.Add(gbSupp);
            pnlCopy.Controls.Add(gbTotalCopy);
            pnlCopy.Controls.Add(gbLib);
            pnlCopy.Controls.Add(gbStat);
            pnlCopy.Dock = DockStyle.Fill;
            pnlCopy.Location = new System.Drawing.Point(0, 0);
            pnlCopy.Name = "pnlCopy";
            pnlCopy.Size = new Size(970, 560);
            pnlCopy.TabIndex = 1;
            // 
            // tbRecPerMin
            // 
            tbRecPerMin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbRecPerMin.Location = new System.Drawing.Point(489, 520);
            tbRecPerMin.Name = "tbRecPerMin";
            tbRecPerMin.ReadOnly = true;
            tbRecPerMin.Size = new Size(80, 20);
            tbRecPerMin.TabIndex = 38;
            tbRecPerMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRecPerMin
            // 
            lblRecPerMin.Location = new System.Drawing.Point(365, 523);
            lblRecPerMin.Name = "lblRecPerMin";
            lblRecPerMin.Size = new Size(119, 14);
            lblRecPerMin.TabIndex = 37;
            lblRecPerMin.Text = "Records Per Minute";
            lblRecPerMin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbEnd
            // 
            tbEnd.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbEnd.Location = new System.Drawing.Point(135, 520);
            tbEnd.Name = "tbEnd";
            tbEnd.ReadOnly = true;
            tbEnd.Size = new Size(193, 20);
            tbEnd.TabIndex = 36;
            // 
            // lblEstEnd
            // 
            lblEstEnd.Location = new System.Drawing.Point(24, 523);
            lblEstEnd.Name = "lblEstEnd";
            lblEstEnd.Size = new Size(106, 14);
            lblEstEnd.TabIndex = 35;
            lblEstEnd.Text = "Estimated End Time";
            lblEstEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbStart
            // 
            tbStart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbStart.Location = new System.Drawing.Point(135, 497);
            tbStart.Name = "tbStart";
            tbStart.ReadOnly = true;
            tbStart.Size = new Size(193, 20);
            tbStart.TabIndex = 34;
            // 
            // lblStart
            // 
            lblStart.Location = new System.Drawing.Point(24, 500);
            lblStart.Name = "lblStart";
            lblStart.Size = new Size(106, 14);
            lblStart.TabIndex = 33;
            lblStart.Text = "Start Time";
            lblStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRecPerSec
            // 
            tbRecPerSec.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbRecPerSec.Location = new System.Drawing.Point(489, 494);
            tbRecPerSec.Name = "tbRecPerSec";
            tbRecPerSec.ReadOnly = true;
            tbRecPerSec.Size = new Size(80, 20);
            tbRecPerSec.TabIndex = 32;
            tbRecPerSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRecPerSec
            // 
            lblRecPerSec.Location = new System.Drawing.Point(365, 497);
            lblRecPerSec.Name = "lblRecPerSec";
            lblRecPerSec.Size = new Size(119, 14);
            lblRecPerSec.TabIndex = 31;
            lblRecPerSec.Text = "Records Per Second";
            lblRecPerSec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbImg
            // 
            gbImg.Controls.Add(tbSigTot);
            gbImg.Controls.Add(tbSigCur);
            gbImg.Controls.Add(chkSig);
            gbImg.Controls.Add(tbPDFTot);
            gbImg.Controls.Add(tbPDFCur);
            gbImg.Controls.Add(chkPDF);
            gbImg.Controls.Add(tbVehPhotoPicTot);
            gbImg.Controls.Add(tbVehPhotoPicCur);
            gbImg.Controls.Add(lblTotalPic);
            gbImg.Controls.Add(lblCUrrentPic);
            gbImg.Controls.Add(tbImagingTot);
            gbImg.Controls.Add(tbImagingCur);
            gbImg.Controls.Add(chkVehPotoPic);
            gbImg.Controls.Add(chkImaging);
            gbImg.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbImg.Location = new System.Drawing.Point(619, 432);
            gbImg.Name = "gbImg";
            gbImg.Size = new Size(340, 120);
            gbImg.TabIndex = 5;
            gbImg.TabStop = false;
            gbImg.Text = "Image Database";
            // 
            // tbSigTot
            // 
            tbSigTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSigTot.Location = new System.Drawing.Point(240, 84);
            tbSigTot.Name = "tbSigTot";
            tbSigTot.ReadOnly = true;
            tbSigTot.Size = new Size(80, 20);
            tbSigTot.TabIndex = 13;
            tbSigTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSigCur
            // 
            tbSigCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbSigCur.Location = new System.Drawing.Point(161, 84);
            tbSigCur.Name = "tbSigCur";
            tbSigCur.ReadOnly = true;
            tbSigCur.Size = new Size(80, 20);
            tbSigCur.TabIndex = 12;
            tbSigCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkSig
            // 
            chkSig.AutoCheck = false;
            chkSig.AutoSize = true;
            chkSig.Enabled = false;
            chkSig.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSig.Location = new System.Drawing.Point(11, 88);
            chkSig.Name = "chkSig";
            chkSig.Size = new Size(71, 17);
            chkSig.TabIndex = 11;
            chkSig.Text = "Signature";
            // 
            // tbPDFTot
            // 
            tbPDFTot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPDFTot.Location = new System.Drawing.Point(240, 65);
            tbPDFTot.Name = "tbPDFTot";
            tbPDFTot.ReadOnly = true;
            tbPDFTot.Size = new Size(80, 20);
            tbPDFTot.TabIndex = 10;
            tbPDFTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPDFCur
            // 
            tbPDFCur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbPDFCur.Location = new System.Drawing.Point(161, 65);
            tbPDFCur.Name = "tbPDFCur";
            tbPDFCur.ReadOnly = true;
            tbPDFCur.Size = new Size(80, 20);
            tbPDFCur.TabIndex = 9;
            tbPDFCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fImportRW45DataStat
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(970, 560);
            Controls.Add(pnlCopy);
            FormBorderStyle = FormBorderStyle.None;
            Name = "fImportRW45DataStat";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "fImportRW45DataStat";
            gbLib.ResumeLayout(false);
            gbLib.PerformLayout();
            gbTotalCopy.ResumeLayout(false);
            gbTotalCopy.PerformLayout();
            gbStat.ResumeLayout(false);
            gbStat.PerformLayout();
            gbCust.ResumeLayout(false);
            gbCust.PerformLayout();
            gbSupp.ResumeLayout(false);
            gbSupp.PerformLayout();
            pnlCopy.ResumeLayout(false);
            pnlCopy.PerformLayout();
            gbImg.ResumeLayout(false);
            gbImg.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
    }
}
