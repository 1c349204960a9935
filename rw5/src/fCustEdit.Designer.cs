using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Intuit.Ipp.Data;

namespace rw5 {
    public partial class fCustEdit : Form {
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llReports;
        private System.Windows.Forms.LinkLabel llPrintAllStat;
        private System.Windows.Forms.LinkLabel llPrintStat;
        private System.Windows.Forms.LinkLabel llDelete;
        private System.Windows.Forms.LinkLabel llMerge;
        private System.Windows.Forms.LinkLabel llPrintAR;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.LinkLabel llCreditApp;
        private System.Windows.Forms.CheckBox chkInactive;
        /// <summary>
        /// lblUpdated carries a placeholder Text in the designer, which is replaced at run time.
        /// </summary>
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.LinkLabel llChangeLoc;
        private System.Windows.Forms.CheckBox chkAllLoc;
        private System.Windows.Forms.LinkLabel llFleet;
        private System.Windows.Forms.LinkLabel llManager;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.CheckBox chkFleet;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btMyCarFax;
        public System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btCashier;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Button btPrev;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.Label lblDol4;
        private System.Windows.Forms.Label lblDol3;
        private System.Windows.Forms.Label lbl61To90;
        private System.Windows.Forms.Label lbl31To60;
        private System.Windows.Forms.Label lbl0To30;
        private System.Windows.Forms.Label lblDol1;
        private System.Windows.Forms.RadioButton rbPayOnly;
        private System.Windows.Forms.Label lblDol2;
        private System.Windows.Forms.TextBox tbOver90;
        private System.Windows.Forms.TabPage tpVeh;
        private System.Windows.Forms.Panel pnlNoData2;
        private System.Windows.Forms.Label lblClickNew2;
        private System.Windows.Forms.PictureBox pbNew2;
        private System.Windows.Forms.Label lblNoData2;
        private System.Windows.Forms.LinkLabel llReset2;
        private System.Windows.Forms.LinkLabel llDelVeh2;
        private System.Windows.Forms.LinkLabel llUnSelect2;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Button btAddVeh2;
        private System.Windows.Forms.Button btEditVeh2;
        private System.Windows.Forms.Button btVehHx2;
        private System.Windows.Forms.PictureBox pbSearch;
        private System.Windows.Forms.CheckBox chkFilter;
        /// <summary>
        /// The vehicle list is built twice: this grid on the Vehicles tab and dgvVeh1 on the
        /// General tab. Each has its own handlers and its own Un-Select, Reset and Delete links, so
        /// a change to one grid's columns or behaviour must be made on both.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvVeh2;
        private System.Windows.Forms.TextBox tb61To90;
        private System.Windows.Forms.RadioButton rbChargeOnly;
        private System.Windows.Forms.TextBox tb31To60;
        private System.Windows.Forms.TextBox tb0To30;
        /// <summary>
        /// rbBoth starts checked, so history opens showing all transactions until Charges Only or
        /// Payments Only is chosen.
        /// </summary>
        private System.Windows.Forms.RadioButton rbBoth;
        private System.Windows.Forms.TextBox tbTotPay;
        private System.Windows.Forms.Label lblEndBal;
        private System.Windows.Forms.Label lblOver90;
        private System.Windows.Forms.Label lblDol0;
        private System.Windows.Forms.TextBox tbBalanceHx;
        private System.Windows.Forms.Label lblTotCharges;
        private System.Windows.Forms.Label lblBegBal;
        private System.Windows.Forms.TextBox tbEndBal;
        private System.Windows.Forms.TextBox tbTotCharge;
        /// <summary>
        /// tbBegBal is ReadOnly but still has TextChanged, Enter, KeyDown and Leave handlers. It
        /// starts hidden with llEdit, which is also not visible by default.
        /// </summary>
        private System.Windows.Forms.TextBox tbBegBal;
        private System.Windows.Forms.Label lblTotPayments;
        private System.Windows.Forms.LinkLabel llEdit;
        private System.Windows.Forms.LinkLabel llZero;
        private System.Windows.Forms.GroupBox gbAging;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.LinkLabel llUnSelect1;
        private System.Windows.Forms.Button btAddVeh1;
        private System.Windows.Forms.Button btEditVeh1;
        private System.Windows.Forms.Button btVehHx1;
        private System.Windows.Forms.TabControl tcCust;
        private System.Windows.Forms.TabPage tpGen;
        private System.Windows.Forms.Panel pnlAcct;
        private System.Windows.Forms.LinkLabel llClear;
        private System.Windows.Forms.Label lblQBEditToken;
        private System.Windows.Forms.Label lblQBID;
        /// <summary>
        /// The QB ID and QB Edit Token boxes start ReadOnly and sit on pnlAcct, which starts
        /// hidden. Both are capped at 50 characters.
        /// </summary>
        private System.Windows.Forms.TextBox tbQBID;
        private System.Windows.Forms.TextBox tbQBEditToken;
        private System.Windows.Forms.LinkLabel llAcctClose;
        private System.Windows.Forms.GroupBox gbAcct;
        /// <summary>
        /// The accounting status box takes at most one character.
        /// </summary>
        private System.Windows.Forms.TextBox tbStat;
        private System.Windows.Forms.LinkLabel llAcct;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.Panel pnlPhone;
        private System.Windows.Forms.GroupBox gbPhone;
        private System.Windows.Forms.Button btMsg;
        private System.Windows.Forms.LinkLabel llSMS;
        private System.Windows.Forms.TextBox tbExt;
        private System.Windows.Forms.Label lblExt;
        private System.Windows.Forms.Label lblFax;
        /// <summary>
        /// The phone boxes use ExcludePromptAndLiterals, so Text returns only the typed characters,
        /// without mask separators or prompt characters. Code that stores or dials these numbers
        /// reads that bare form.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtbFax;
        private System.Windows.Forms.Label lblWork;
        private System.Windows.Forms.MaskedTextBox mtbWork;
        private System.Windows.Forms.Label lblAlt;
        private System.Windows.Forms.MaskedTextBox mtbAlt;
        private System.Windows.Forms.Label lblCell;
        private System.Windows.Forms.MaskedTextBox mtbCell;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.MaskedTextBox mtbHome;
        private System.Windows.Forms.Panel pnlBalance;
        private System.Windows.Forms.GroupBox gbPrice;
        private System.Windows.Forms.Label lblTaxNo;
        private System.Windows.Forms.ComboBox cbTax;
        private System.Windows.Forms.Label lblTax;
        /// <summary>
        /// tbBalance is editable and has its own KeyDown handler, unlike the read-only balance and
        /// aging boxes on the History tab.
        /// </summary>
        private System.Windows.Forms.TextBox tbBalance;
        private System.Windows.Forms.TextBox tbTaxNo;
        private System.Windows.Forms.ComboBox cbPrice;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox tbCredit;
        private System.Windows.Forms.Label lblCreditLimit;
        private System.Windows.Forms.Label lblCreditDollar;
        private System.Windows.Forms.Label lblBalDollar;
        private System.Windows.Forms.Panel pnlCust;
        private System.Windows.Forms.Panel pnlAdd;
        private System.Windows.Forms.GroupBox gbAdd;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.TextBox tbAdd2;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.ComboBox cbState;
        private System.Windows.Forms.TextBox tbCity;
        private System.Windows.Forms.MaskedTextBox mtbZip;
        private System.Windows.Forms.TextBox tbAdd1;
        private System.Windows.Forms.LinkLabel llZip;
        private System.Windows.Forms.LinkLabel llMarket;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.LinkLabel llPrint;
        private System.Windows.Forms.CheckBox chkUseCoName;
        private System.Windows.Forms.ComboBox cbSal;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.TextBox tbCo;
        private System.Windows.Forms.Label lblFirst;
        private System.Windows.Forms.Label lblLast;
        private System.Windows.Forms.LinkLabel llShip;
        private System.Windows.Forms.TextBox tbFirst;
        private System.Windows.Forms.TextBox tbMid;
        private System.Windows.Forms.TextBox tbLast;
        private System.Windows.Forms.Label lblMid;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.LinkLabel llEmail;
        private System.Windows.Forms.Panel pnlNoData1;
        private System.Windows.Forms.Label lblClickNew1;
        private System.Windows.Forms.PictureBox pbNew1;
        private System.Windows.Forms.Label lblNoData1;
        private System.Windows.Forms.LinkLabel llDelVeh1;
        private System.Windows.Forms.LinkLabel llReset1;
        private System.Windows.Forms.DataGridView dgvVeh1;
        private System.Windows.Forms.GroupBox gbNotes;
        private System.Windows.Forms.LinkLabel llIntComm;
        /// <summary>
        /// Notes are capped at 4000 characters by MaxLength.
        /// </summary>
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.GroupBox gbContactType;
        private System.Windows.Forms.ComboBox cbContactType;
        private System.Windows.Forms.Label lblContactType;
        private System.Windows.Forms.GroupBox gbAcctCode;
        private System.Windows.Forms.LinkLabel llAcctCode;
        /// <summary>
        /// CharacterCasing Upper makes the accounting code always upper case, up to 15 characters.
        /// </summary>
        private System.Windows.Forms.TextBox tbAcctCode;
        private System.Windows.Forms.GroupBox gbOther;
        private System.Windows.Forms.TextBox tbVar2Cap;
        private System.Windows.Forms.TextBox tbVar1Cap;
        private System.Windows.Forms.TextBox tbVar1;
        private System.Windows.Forms.TextBox tbVar2;
        private System.Windows.Forms.TabPage tpHx;
        private System.Windows.Forms.LinkLabel llStats;
        private System.Windows.Forms.LinkLabel llDetails;
        private System.Windows.Forms.LinkLabel llMove;
        private System.Windows.Forms.Panel pnlHx;
        private System.Windows.Forms.GroupBox gbCurBalance;
        private System.Windows.Forms.Panel pnlNoHx;
        private System.Windows.Forms.Label lblNoHx;
        private System.Windows.Forms.GroupBox gbRange;
        private System.Windows.Forms.LinkLabel llRange;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.DateTimePicker dtStart;
        /// <summary>
        /// The history grid, like both vehicle grids, is ReadOnly with EditProgrammatically and
        /// single full-row selection. Cells change only through code, and handlers can assume at
        /// most one selected row.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvStat;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btVoid;
        private System.Windows.Forms.Button btPrintTrans;
        private System.Windows.Forms.Button btEdit;
        private LinkLabel llGiftCard;

        /// <summary>
        /// Designer-generated layout. The tab pages are added to tcCust in the order General,
        /// History, Vehicles, so SelectedIndex 0, 1 and 2 follow that order, not the TabIndex
        /// values set on each page. Reordering the Controls.Add calls changes which index
        /// tcCust_SelectedIndexChanged sees. AutoScaleMode is None, so every Location and Size is
        /// in fixed pixels and is not rescaled for other screen DPI settings. AcceptButton is
        /// btSave and CancelButton is btClose, so Enter in a single-line box runs the save handler
        /// and Escape runs btClose_Click.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCustEdit));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llReports = new System.Windows.Forms.LinkLabel();
            this.llPrintAllStat = new System.Windows.Forms.LinkLabel();
            this.llPrintStat = new System.Windows.Forms.LinkLabel();
            this.llDelete = new System.Windows.Forms.LinkLabel();
            this.llMerge = new System.Windows.Forms.LinkLabel();
            this.llPrintAR = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.llGiftCard = new System.Windows.Forms.LinkLabel();
            this.llCreditApp = new System.Windows.Forms.LinkLabel();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.llChangeLoc = new System.Windows.Forms.LinkLabel();
            this.chkAllLoc = new System.Windows.Forms.CheckBox();
            this.llFleet = new System.Windows.Forms.LinkLabel();
            this.llManager = new System.Windows.Forms.LinkLabel();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.chkFleet = new System.Windows.Forms.CheckBox();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btMyCarFax = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btCashier = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.btStart = new System.Windows.Forms.Button();
            this.btPrev = new System.Windows.Forms.Button();
            this.btNew = new System.Windows.Forms.Button();
            this.lblDol4 = new System.Windows.Forms.Label();
            this.lblDol3 = new System.Windows.Forms.Label();
            this.lbl61To90 = new System.Windows.Forms.Label();
            this.lbl31To60 = new System.Windows.Forms.Label();
            this.lbl0To30 = new System.Windows.Forms.Label();
            this.lblDol1 = new System.Windows.Forms.Label();
            this.rbPayOnly = new System.Windows.Forms.RadioButton();
            this.lblDol2 = new System.Windows.Forms.Label();
            this.tbOver90 = new System.Windows.Forms.TextBox();
            this.tpVeh = new System.Windows.Forms.TabPage();
            this.pnlNoData2 = new System.Windows.Forms.Panel();
            this.lblClickNew2 = new System.Windows.Forms.Label();
            this.pbNew2 = new System.Windows.Forms.PictureBox();
            this.lblNoData2 = new System.Windows.Forms.Label();
            this.llReset2 = new System.Windows.Forms.LinkLabel();
            this.llDelVeh2 = new System.Windows.Forms.LinkLabel();
            this.llUnSelect2 = new System.Windows.Forms.LinkLabel();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btAddVeh2 = new System.Windows.Forms.Button();
            this.btEditVeh2 = new System.Windows.Forms.Button();
            this.btVehHx2 = new System.Windows.Forms.Button();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.dgvVeh2 = new System.Windows.Forms.DataGridView();
            this.tb61To90 = new System.Windows.Forms.TextBox();
            this.rbChargeOnly = new System.Windows.Forms.RadioButton();
            this.tb31To60 = new System.Windows.Forms.TextBox();
            this.tb0To30 = new System.Windows.Forms.TextBox();
            this.rbBoth = new System.Windows.Forms.RadioButton();
            this.tbTotPay = new System.Windows.Forms.TextBox();
            this.lblEndBal = new System.Windows.Forms.Label();
            this.lblOver90 = new System.Windows.Forms.Label();
            this.lblDol0 = new System.Windows.Forms.Label();
            this.tbBalanceHx = new System.Windows.Forms.TextBox();
            this.lblTotCharges = new System.Windows.Forms.Label();
            this.lblBegBal = new System.Windows.Forms.Label();
            this.tbEndBal = new System.Windows.Forms.TextBox();
            this.tbTotCharge = new System.Windows.Forms.TextBox();
            this.tbBegBal = new System.Windows.Forms.TextBox();
            this.lblTotPayments = new System.Windows.Forms.Label();
            this.llEdit = new System.Windows.Forms.LinkLabel();
            this.llZero = new System.Windows.Forms.LinkLabel();
            this.gbAging = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.llUnSelect1 = new System.Windows.Forms.LinkLabel();
            this.btAddVeh1 = new System.Windows.Forms.Button();
            this.btEditVeh1 = new System.Windows.Forms.Button();
            this.btVehHx1 = new System.Windows.Forms.Button();
            this.tcCust = new System.Windows.Forms.TabControl();
            this.tpGen = new System.Windows.Forms.TabPage();
            this.pnlAcct = new System.Windows.Forms.Panel();
            this.llClear = new System.Windows.Forms.LinkLabel();
            this.lblQBEditToken = new System.Windows.Forms.Label();
            this.lblQBID = new System.Windows.Forms.Label();
            this.tbQBID = new System.Windows.Forms.TextBox();
            this.tbQBEditToken = new System.Windows.Forms.TextBox();
            this.llAcctClose = new System.Windows.Forms.LinkLabel();
            this.gbAcct = new System.Windows.Forms.GroupBox();
            this.tbStat = new System.Windows.Forms.TextBox();
            this.llAcct = new System.Windows.Forms.LinkLabel();
            this.lblStat = new System.Windows.Forms.Label();
            this.pnlPhone = new System.Windows.Forms.Panel();
            this.gbPhone = new System.Windows.Forms.GroupBox();
            this.btMsg = new System.Windows.Forms.Button();
            this.llSMS = new System.Windows.Forms.LinkLabel();
            this.tbExt = new System.Windows.Forms.TextBox();
            this.lblExt = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.mtbFax = new System.Windows.Forms.MaskedTextBox();
            this.lblWork = new System.Windows.Forms.Label();
            this.mtbWork = new System.Windows.Forms.MaskedTextBox();
            this.lblAlt = new System.Windows.Forms.Label();
            this.mtbAlt = new System.Windows.Forms.MaskedTextBox();
            this.lblCell = new System.Windows.Forms.Label();
            this.mtbCell = new System.Windows.Forms.MaskedTextBox();
            this.lblHome = new System.Windows.Forms.Label();
            this.mtbHome = new System.Windows.Forms.MaskedTextBox();
            this.pnlBalance = new System.Windows.Forms.Panel();
            this.gbPrice = new System.Windows.Forms.GroupBox();
            this.lblTaxNo = new System.Windows.Forms.Label();
            this.cbTax = new System.Windows.Forms.ComboBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.tbBalance = new System.Windows.Forms.TextBox();
            this.tbTaxNo = new System.Windows.Forms.TextBox();
            this.cbPrice = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.tbCredit = new System.Windows.Forms.TextBox();
            this.lblCreditLimit = new System.Windows.Forms.Label();
            this.lblCreditDollar = new System.Windows.Forms.Label();
            this.lblBalDollar = new System.Windows.Forms.Label();
            this.pnlCust = new System.Windows.Forms.Panel();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.gbAdd = new System.Windows.Forms.GroupBox();
            this.lblState = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.tbAdd2 = new System.Windows.Forms.TextBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.mtbZip = new System.Windows.Forms.MaskedTextBox();
            this.tbAdd1 = new System.Windows.Forms.TextBox();
            this.llZip = new System.Windows.Forms.LinkLabel();
            this.llMarket = new System.Windows.Forms.LinkLabel();
            this.lblCompany = new System.Windows.Forms.Label();
            this.llPrint = new System.Windows.Forms.LinkLabel();
            this.chkUseCoName = new System.Windows.Forms.CheckBox();
            this.cbSal = new System.Windows.Forms.ComboBox();
            this.lblSal = new System.Windows.Forms.Label();
            this.tbCo = new System.Windows.Forms.TextBox();
            this.lblFirst = new System.Windows.Forms.Label();
            this.lblLast = new System.Windows.Forms.Label();
            this.llShip = new System.Windows.Forms.LinkLabel();
            this.tbFirst = new System.Windows.Forms.TextBox();
            this.tbMid = new System.Windows.Forms.TextBox();
            this.tbLast = new System.Windows.Forms.TextBox();
            this.lblMid = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.llEmail = new System.Windows.Forms.LinkLabel();
            this.pnlNoData1 = new System.Windows.Forms.Panel();
            this.lblClickNew1 = new System.Windows.Forms.Label();
            this.pbNew1 = new System.Windows.Forms.PictureBox();
            this.lblNoData1 = new System.Windows.Forms.Label();
            this.llDelVeh1 = new System.Windows.Forms.LinkLabel();
            this.llReset1 = new System.Windows.Forms.LinkLabel();
            this.dgvVeh1 = new System.Windows.Forms.DataGridView();
            this.gbNotes = new System.Windows.Forms.GroupBox();
            this.llIntComm = new System.Windows.Forms.LinkLabel();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.gbContactType = new System.Windows.Forms.GroupBox();
            this.cbContactType = new System.Windows.Forms.ComboBox();
            this.lblContactType = new System.Windows.Forms.Label();
            this.gbAcctCode = new System.Windows.Forms.GroupBox();
            this.llAcctCode = new System.Windows.Forms.LinkLabel();
            this.tbAcctCode = new System.Windows.Forms.TextBox();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.tbVar2Cap = new System.Windows.Forms.TextBox();
            this.tbVar1Cap = new System.Windows.Forms.TextBox();
            this.tbVar1 = new System.Windows.Forms.TextBox();
            this.tbVar2 = new System.Windows.Forms.TextBox();
            this.tpHx = new System.Windows.Forms.TabPage();
            this.llStats = new System.Windows.Forms.LinkLabel();
            this.llDetails = new System.Windows.Forms.LinkLabel();
            this.llMove = new System.Windows.Forms.LinkLabel();
            this.pnlHx = new System.Windows.Forms.Panel();
            this.gbCurBalance = new System.Windows.Forms.GroupBox();
            this.pnlNoHx = new System.Windows.Forms.Panel();
            this.lblNoHx = new System.Windows.Forms.Label();
            this.gbRange = new System.Windows.Forms.GroupBox();
            this.llRange = new System.Windows.Forms.LinkLabel();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.dgvStat = new System.Windows.Forms.DataGridView();
            this.btOpen = new System.Windows.Forms.Button();
            this.btVoid = new System.Windows.Forms.Button();
            this.btPrintTrans = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.tpVeh.SuspendLayout();
            this.pnlNoData2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeh2)).BeginInit();
            this.gbAging.SuspendLayout();
            this.tcCust.SuspendLayout();
            this.tpGen.SuspendLayout();
            this.pnlAcct.SuspendLayout();
            this.gbAcct.SuspendLayout();
            this.pnlPhone.SuspendLayout();
            this.gbPhone.SuspendLayout();
            this.pnlBalance.SuspendLayout();
            this.gbPrice.SuspendLayout();
            this.pnlCust.SuspendLayout();
            this.pnlAdd.SuspendLayout();
            this.gbAdd.SuspendLayout();
            this.pnlNoData1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeh1)).BeginInit();
            this.gbNotes.SuspendLayout();
            this.gbContactType.SuspendLayout();
            this.gbAcctCode.SuspendLayout();
            this.gbOther.SuspendLayout();
            this.tpHx.SuspendLayout();
            this.pnlHx.SuspendLayout();
            this.gbCurBalance.SuspendLayout();
            this.pnlNoHx.SuspendLayout();
            this.gbRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStat)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llReports);
            this.pnlBottom.Controls.Add(this.llPrintAllStat);
            this.pnlBottom.Controls.Add(this.llPrintStat);
            this.pnlBottom.Controls.Add(this.llDelete);
            this.pnlBottom.Controls.Add(this.llMerge);
            this.pnlBottom.Controls.Add(this.llPrintAR);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(980, 25);
            this.pnlBottom.TabIndex = 4;
            // 
            // llReports
            // 
            this.llReports.BackColor = System.Drawing.Color.Transparent;
            this.llReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llReports.Image = ((System.Drawing.Image)(resources.GetObject("llReports.Image")));
            this.llReports.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llReports.LinkArea = new System.Windows.Forms.LinkArea(0, 15);
            this.llReports.Location = new System.Drawing.Point(410, 3);
            this.llReports.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.llReports.Name = "llReports";
            this.llReports.Size = new System.Drawing.Size(123, 16);
            this.llReports.TabIndex = 3;
            this.llReports.TabStop = true;
            this.llReports.Text = "Vehicle Reports";
            this.llReports.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llReports.Visible = false;
            this.llReports.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReports_LinkClicked);
            // 
            // llPrintAllStat
            // 
            this.llPrintAllStat.BackColor = System.Drawing.Color.Transparent;
            this.llPrintAllStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrintAllStat.Image = ((System.Drawing.Image)(resources.GetObject("llPrintAllStat.Image")));
            this.llPrintAllStat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrintAllStat.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
            this.llPrintAllStat.Location = new System.Drawing.Point(10, 3);
            this.llPrintAllStat.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.llPrintAllStat.Name = "llPrintAllStat";
            this.llPrintAllStat.Size = new System.Drawing.Size(142, 16);
            this.llPrintAllStat.TabIndex = 0;
            this.llPrintAllStat.TabStop = true;
            this.llPrintAllStat.Text = "Print All Statements";
            this.llPrintAllStat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llPrintAllStat.Visible = false;
            this.llPrintAllStat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintAllStat_LinkClicked);
            // 
            // llPrintStat
            // 
            this.llPrintStat.BackColor = System.Drawing.Color.Transparent;
            this.llPrintStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrintStat.Image = ((System.Drawing.Image)(resources.GetObject("llPrintStat.Image")));
            this.llPrintStat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrintStat.LinkArea = new System.Windows.Forms.LinkArea(0, 15);
            this.llPrintStat.Location = new System.Drawing.Point(160, 3);
            this.llPrintStat.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.llPrintStat.Name = "llPrintStat";
            this.llPrintStat.Size = new System.Drawing.Size(115, 16);
            this.llPrintStat.TabIndex = 1;
            this.llPrintStat.TabStop = true;
            this.llPrintStat.Text = "Print Statement";
            this.llPrintStat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llPrintStat.Visible = false;
            this.llPrintStat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintStat_LinkClicked);
            // 
            // llDelete
            // 
            this.llDelete.BackColor = System.Drawing.Color.Transparent;
            this.llDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDelete.Image = ((System.Drawing.Image)(resources.GetObject("llDelete.Image")));
            this.llDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDelete.Location = new System.Drawing.Point(786, 2);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new System.Drawing.Size(105, 16);
            this.llDelete.TabIndex = 5;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete Customer";
            this.llDelete.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            // 
            // llMerge
            // 
            this.llMerge.BackColor = System.Drawing.Color.Transparent;
            this.llMerge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llMerge.Image = ((System.Drawing.Image)(resources.GetObject("llMerge.Image")));
            this.llMerge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llMerge.LinkArea = new System.Windows.Forms.LinkArea(0, 14);
            this.llMerge.Location = new System.Drawing.Point(668, 2);
            this.llMerge.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.llMerge.Name = "llMerge";
            this.llMerge.Size = new System.Drawing.Size(104, 16);
            this.llMerge.TabIndex = 4;
            this.llMerge.TabStop = true;
            this.llMerge.Text = "Merge Customer";
            this.llMerge.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llMerge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMerge_LinkClicked);
            // 
            // llPrintAR
            // 
            this.llPrintAR.BackColor = System.Drawing.Color.Transparent;
            this.llPrintAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrintAR.Image = ((System.Drawing.Image)(resources.GetObject("llPrintAR.Image")));
            this.llPrintAR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrintAR.LinkArea = new System.Windows.Forms.LinkArea(0, 15);
            this.llPrintAR.Location = new System.Drawing.Point(285, 3);
            this.llPrintAR.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.llPrintAR.Name = "llPrintAR";
            this.llPrintAR.Size = new System.Drawing.Size(114, 16);
            this.llPrintAR.TabIndex = 2;
            this.llPrintAR.TabStop = true;
            this.llPrintAR.Text = "Print AR Report";
            this.llPrintAR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llPrintAR.Visible = false;
            this.llPrintAR.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintAR_LinkClicked);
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
            this.llHelp.TabIndex = 2;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.llGiftCard);
            this.pnlTop.Controls.Add(this.llCreditApp);
            this.pnlTop.Controls.Add(this.chkInactive);
            this.pnlTop.Controls.Add(this.lblUpdated);
            this.pnlTop.Controls.Add(this.llChangeLoc);
            this.pnlTop.Controls.Add(this.chkAllLoc);
            this.pnlTop.Controls.Add(this.llFleet);
            this.pnlTop.Controls.Add(this.llManager);
            this.pnlTop.Controls.Add(this.chkActive);
            this.pnlTop.Controls.Add(this.chkFleet);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(980, 25);
            this.pnlTop.TabIndex = 3;
            // 
            // llGiftCard
            // 
            this.llGiftCard.AutoSize = true;
            this.llGiftCard.BackColor = System.Drawing.Color.Transparent;
            this.llGiftCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llGiftCard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llGiftCard.Location = new System.Drawing.Point(723, 4);
            this.llGiftCard.Name = "llGiftCard";
            this.llGiftCard.Size = new System.Drawing.Size(48, 13);
            this.llGiftCard.TabIndex = 11;
            this.llGiftCard.TabStop = true;
            this.llGiftCard.Text = "Gift Card";
            this.llGiftCard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llGiftCard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llGiftCard_LinkClicked);
            // 
            // llCreditApp
            // 
            this.llCreditApp.AutoSize = true;
            this.llCreditApp.BackColor = System.Drawing.Color.Transparent;
            this.llCreditApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llCreditApp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llCreditApp.Location = new System.Drawing.Point(623, 4);
            this.llCreditApp.Name = "llCreditApp";
            this.llCreditApp.Size = new System.Drawing.Size(89, 13);
            this.llCreditApp.TabIndex = 10;
            this.llCreditApp.TabStop = true;
            this.llCreditApp.Text = "Credit Application";
            this.llCreditApp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llCreditApp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCreditApp_LinkClicked);
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSize = true;
            this.chkInactive.BackColor = System.Drawing.Color.Transparent;
            this.chkInactive.Location = new System.Drawing.Point(326, 4);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(94, 17);
            this.chkInactive.TabIndex = 5;
            this.chkInactive.Text = "Show Inacti&ve";
            this.chkInactive.UseVisualStyleBackColor = false;
            this.chkInactive.Visible = false;
            this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
            // 
            // lblUpdated
            // 
            this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblUpdated.Location = new System.Drawing.Point(623, 0);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(355, 23);
            this.lblUpdated.TabIndex = 7;
            this.lblUpdated.Text = "Updated: 02/19/2017";
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // llChangeLoc
            // 
            this.llChangeLoc.AutoSize = true;
            this.llChangeLoc.BackColor = System.Drawing.Color.Transparent;
            this.llChangeLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llChangeLoc.Location = new System.Drawing.Point(225, 4);
            this.llChangeLoc.Name = "llChangeLoc";
            this.llChangeLoc.Size = new System.Drawing.Size(88, 13);
            this.llChangeLoc.TabIndex = 4;
            this.llChangeLoc.TabStop = true;
            this.llChangeLoc.Text = "Change Location";
            this.llChangeLoc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llChangeLoc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llChangeLoc_LinkClicked);
            // 
            // chkAllLoc
            // 
            this.chkAllLoc.AutoSize = true;
            this.chkAllLoc.BackColor = System.Drawing.Color.Transparent;
            this.chkAllLoc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllLoc.Location = new System.Drawing.Point(430, 4);
            this.chkAllLoc.Name = "chkAllLoc";
            this.chkAllLoc.Size = new System.Drawing.Size(86, 17);
            this.chkAllLoc.TabIndex = 6;
            this.chkAllLoc.Text = "&All Locations";
            this.chkAllLoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllLoc.UseVisualStyleBackColor = false;
            this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
            // 
            // llFleet
            // 
            this.llFleet.AutoSize = true;
            this.llFleet.BackColor = System.Drawing.Color.Transparent;
            this.llFleet.LinkArea = new System.Windows.Forms.LinkArea(0, 5);
            this.llFleet.Location = new System.Drawing.Point(98, 5);
            this.llFleet.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.llFleet.Name = "llFleet";
            this.llFleet.Size = new System.Drawing.Size(30, 13);
            this.llFleet.TabIndex = 2;
            this.llFleet.TabStop = true;
            this.llFleet.Text = "Fleet";
            this.llFleet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llFleet_LinkClicked);
            // 
            // llManager
            // 
            this.llManager.BackColor = System.Drawing.Color.Transparent;
            this.llManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llManager.Image = ((System.Drawing.Image)(resources.GetObject("llManager.Image")));
            this.llManager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llManager.LinkArea = new System.Windows.Forms.LinkArea(0, 7);
            this.llManager.Location = new System.Drawing.Point(142, 3);
            this.llManager.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.llManager.Name = "llManager";
            this.llManager.Size = new System.Drawing.Size(68, 16);
            this.llManager.TabIndex = 3;
            this.llManager.TabStop = true;
            this.llManager.Text = "Manager";
            this.llManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.BackColor = System.Drawing.Color.Transparent;
            this.chkActive.Location = new System.Drawing.Point(11, 4);
            this.chkActive.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 0;
            this.chkActive.TabStop = false;
            this.chkActive.Text = "Acti&ve";
            this.chkActive.UseVisualStyleBackColor = false;
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // chkFleet
            // 
            this.chkFleet.AutoSize = true;
            this.chkFleet.BackColor = System.Drawing.Color.Transparent;
            this.chkFleet.Location = new System.Drawing.Point(81, 4);
            this.chkFleet.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.chkFleet.Name = "chkFleet";
            this.chkFleet.Size = new System.Drawing.Size(49, 17);
            this.chkFleet.TabIndex = 1;
            this.chkFleet.TabStop = false;
            this.chkFleet.Text = "&Fleet";
            this.chkFleet.UseVisualStyleBackColor = false;
            this.chkFleet.CheckedChanged += new System.EventHandler(this.chkFleet_CheckedChanged);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btMyCarFax);
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btCashier);
            this.pnlRight.Controls.Add(this.btNext);
            this.pnlRight.Controls.Add(this.btStart);
            this.pnlRight.Controls.Add(this.btPrev);
            this.pnlRight.Controls.Add(this.btNew);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(890, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 507);
            this.pnlRight.TabIndex = 2;
            // 
            // btMyCarFax
            // 
            this.btMyCarFax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMyCarFax.Image = ((System.Drawing.Image)(resources.GetObject("btMyCarFax.Image")));
            this.btMyCarFax.Location = new System.Drawing.Point(13, 387);
            this.btMyCarFax.Name = "btMyCarFax";
            this.btMyCarFax.Size = new System.Drawing.Size(65, 65);
            this.btMyCarFax.TabIndex = 7;
            this.btMyCarFax.UseVisualStyleBackColor = true;
            this.btMyCarFax.Click += new System.EventHandler(this.btMyCarFax_Click);
            // 
            // btSave
            // 
            this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSave.ForeColor = System.Drawing.Color.Blue;
            this.btSave.Image = ((System.Drawing.Image)(resources.GetObject("btSave.Image")));
            this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSave.Location = new System.Drawing.Point(5, 70);
            this.btSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 1;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 295);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 6;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btCashier
            // 
            this.btCashier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCashier.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCashier.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btCashier.Image = ((System.Drawing.Image)(resources.GetObject("btCashier.Image")));
            this.btCashier.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCashier.Location = new System.Drawing.Point(5, 135);
            this.btCashier.Name = "btCashier";
            this.btCashier.Size = new System.Drawing.Size(80, 60);
            this.btCashier.TabIndex = 2;
            this.btCashier.Text = "C&ashier";
            this.btCashier.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btCashier.Click += new System.EventHandler(this.btCashier_Click);
            // 
            // btNext
            // 
            this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNext.Image = ((System.Drawing.Image)(resources.GetObject("btNext.Image")));
            this.btNext.Location = new System.Drawing.Point(46, 265);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(39, 25);
            this.btNext.TabIndex = 5;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btStart
            // 
            this.btStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btStart.Enabled = false;
            this.btStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btStart.Image = ((System.Drawing.Image)(resources.GetObject("btStart.Image")));
            this.btStart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btStart.Location = new System.Drawing.Point(5, 5);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(80, 60);
            this.btStart.TabIndex = 0;
            this.btStart.Text = "Sta&rt";
            this.btStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // btPrev
            // 
            this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrev.Image = ((System.Drawing.Image)(resources.GetObject("btPrev.Image")));
            this.btPrev.Location = new System.Drawing.Point(5, 265);
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new System.Drawing.Size(39, 25);
            this.btPrev.TabIndex = 4;
            this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
            // 
            // btNew
            // 
            this.btNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNew.Image = ((System.Drawing.Image)(resources.GetObject("btNew.Image")));
            this.btNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btNew.Location = new System.Drawing.Point(5, 200);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(80, 60);
            this.btNew.TabIndex = 3;
            this.btNew.Text = "&New";
            this.btNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // lblDol4
            // 
            this.lblDol4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDol4.Location = new System.Drawing.Point(12, 261);
            this.lblDol4.Name = "lblDol4";
            this.lblDol4.Size = new System.Drawing.Size(19, 16);
            this.lblDol4.TabIndex = 12;
            this.lblDol4.Text = "$";
            this.lblDol4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDol3
            // 
            this.lblDol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDol3.Location = new System.Drawing.Point(12, 203);
            this.lblDol3.Name = "lblDol3";
            this.lblDol3.Size = new System.Drawing.Size(19, 16);
            this.lblDol3.TabIndex = 9;
            this.lblDol3.Text = "$";
            this.lblDol3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl61To90
            // 
            this.lbl61To90.Location = new System.Drawing.Point(5, 83);
            this.lbl61To90.Name = "lbl61To90";
            this.lbl61To90.Size = new System.Drawing.Size(67, 16);
            this.lbl61To90.TabIndex = 4;
            this.lbl61To90.Text = "61 to 90  $";
            this.lbl61To90.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl31To60
            // 
            this.lbl31To60.Location = new System.Drawing.Point(5, 56);
            this.lbl31To60.Name = "lbl31To60";
            this.lbl31To60.Size = new System.Drawing.Size(67, 16);
            this.lbl31To60.TabIndex = 2;
            this.lbl31To60.Text = "31 to 60  $";
            this.lbl31To60.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl0To30
            // 
            this.lbl0To30.Location = new System.Drawing.Point(5, 29);
            this.lbl0To30.Name = "lbl0To30";
            this.lbl0To30.Size = new System.Drawing.Size(67, 16);
            this.lbl0To30.TabIndex = 0;
            this.lbl0To30.Text = "0 to 30  $";
            this.lbl0To30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDol1
            // 
            this.lblDol1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDol1.Location = new System.Drawing.Point(12, 97);
            this.lblDol1.Name = "lblDol1";
            this.lblDol1.Size = new System.Drawing.Size(19, 16);
            this.lblDol1.TabIndex = 2;
            this.lblDol1.Text = "$";
            this.lblDol1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // rbPayOnly
            // 
            this.rbPayOnly.AutoSize = true;
            this.rbPayOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPayOnly.Location = new System.Drawing.Point(592, 440);
            this.rbPayOnly.Name = "rbPayOnly";
            this.rbPayOnly.Size = new System.Drawing.Size(116, 20);
            this.rbPayOnly.TabIndex = 12;
            this.rbPayOnly.Text = "Pa&yments Only";
            this.rbPayOnly.CheckedChanged += new System.EventHandler(this.rbPayOnly_CheckedChanged);
            // 
            // lblDol2
            // 
            this.lblDol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDol2.Location = new System.Drawing.Point(12, 145);
            this.lblDol2.Name = "lblDol2";
            this.lblDol2.Size = new System.Drawing.Size(19, 16);
            this.lblDol2.TabIndex = 6;
            this.lblDol2.Text = "$";
            this.lblDol2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbOver90
            // 
            this.tbOver90.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOver90.ForeColor = System.Drawing.Color.Blue;
            this.tbOver90.Location = new System.Drawing.Point(73, 107);
            this.tbOver90.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbOver90.Name = "tbOver90";
            this.tbOver90.ReadOnly = true;
            this.tbOver90.Size = new System.Drawing.Size(80, 22);
            this.tbOver90.TabIndex = 7;
            this.tbOver90.TabStop = false;
            this.tbOver90.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tpVeh
            // 
            this.tpVeh.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpVeh.Controls.Add(this.pnlNoData2);
            this.tpVeh.Controls.Add(this.llReset2);
            this.tpVeh.Controls.Add(this.llDelVeh2);
            this.tpVeh.Controls.Add(this.llUnSelect2);
            this.tpVeh.Controls.Add(this.tbSearch);
            this.tpVeh.Controls.Add(this.btAddVeh2);
            this.tpVeh.Controls.Add(this.btEditVeh2);
            this.tpVeh.Controls.Add(this.btVehHx2);
            this.tpVeh.Controls.Add(this.pbSearch);
            this.tpVeh.Controls.Add(this.chkFilter);
            this.tpVeh.Controls.Add(this.dgvVeh2);
            this.tpVeh.Location = new System.Drawing.Point(4, 29);
            this.tpVeh.Name = "tpVeh";
            this.tpVeh.Padding = new System.Windows.Forms.Padding(3);
            this.tpVeh.Size = new System.Drawing.Size(882, 474);
            this.tpVeh.TabIndex = 3;
            this.tpVeh.Text = "Vehicles";
            // 
            // pnlNoData2
            // 
            this.pnlNoData2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlNoData2.Controls.Add(this.lblClickNew2);
            this.pnlNoData2.Controls.Add(this.pbNew2);
            this.pnlNoData2.Controls.Add(this.lblNoData2);
            this.pnlNoData2.Location = new System.Drawing.Point(21, 31);
            this.pnlNoData2.Name = "pnlNoData2";
            this.pnlNoData2.Size = new System.Drawing.Size(838, 408);
            this.pnlNoData2.TabIndex = 10;
            this.pnlNoData2.Visible = false;
            // 
            // lblClickNew2
            // 
            this.lblClickNew2.AutoSize = true;
            this.lblClickNew2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNew2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNew2.Location = new System.Drawing.Point(38, 353);
            this.lblClickNew2.Name = "lblClickNew2";
            this.lblClickNew2.Size = new System.Drawing.Size(260, 16);
            this.lblClickNew2.TabIndex = 4;
            this.lblClickNew2.Text = "Click <Add Vehicle> to add vehicles.";
            this.lblClickNew2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNew2
            // 
            this.pbNew2.Image = ((System.Drawing.Image)(resources.GetObject("pbNew2.Image")));
            this.pbNew2.Location = new System.Drawing.Point(39, 373);
            this.pbNew2.Name = "pbNew2";
            this.pbNew2.Size = new System.Drawing.Size(32, 32);
            this.pbNew2.TabIndex = 3;
            this.pbNew2.TabStop = false;
            // 
            // lblNoData2
            // 
            this.lblNoData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData2.ForeColor = System.Drawing.Color.Blue;
            this.lblNoData2.Location = new System.Drawing.Point(200, 150);
            this.lblNoData2.Name = "lblNoData2";
            this.lblNoData2.Size = new System.Drawing.Size(440, 110);
            this.lblNoData2.TabIndex = 0;
            this.lblNoData2.Text = "No Vehicles";
            this.lblNoData2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llReset2
            // 
            this.llReset2.AutoSize = true;
            this.llReset2.BackColor = System.Drawing.Color.Transparent;
            this.llReset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llReset2.Location = new System.Drawing.Point(803, 14);
            this.llReset2.Name = "llReset2";
            this.llReset2.Size = new System.Drawing.Size(57, 13);
            this.llReset2.TabIndex = 9;
            this.llReset2.TabStop = true;
            this.llReset2.Text = "Reset Grid";
            this.llReset2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReset2_LinkClicked);
            // 
            // llDelVeh2
            // 
            this.llDelVeh2.BackColor = System.Drawing.Color.Transparent;
            this.llDelVeh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDelVeh2.Image = ((System.Drawing.Image)(resources.GetObject("llDelVeh2.Image")));
            this.llDelVeh2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDelVeh2.Location = new System.Drawing.Point(769, 441);
            this.llDelVeh2.Name = "llDelVeh2";
            this.llDelVeh2.Size = new System.Drawing.Size(94, 16);
            this.llDelVeh2.TabIndex = 7;
            this.llDelVeh2.TabStop = true;
            this.llDelVeh2.Text = "Delete Vehicle";
            this.llDelVeh2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDelVeh2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelVeh2_LinkClicked);
            // 
            // llUnSelect2
            // 
            this.llUnSelect2.AutoSize = true;
            this.llUnSelect2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.llUnSelect2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llUnSelect2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llUnSelect2.Location = new System.Drawing.Point(740, 14);
            this.llUnSelect2.Name = "llUnSelect2";
            this.llUnSelect2.Size = new System.Drawing.Size(54, 13);
            this.llUnSelect2.TabIndex = 8;
            this.llUnSelect2.TabStop = true;
            this.llUnSelect2.Text = "Un-Select";
            this.llUnSelect2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llUnSelect2.Visible = false;
            this.llUnSelect2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUnSelect2_LinkClicked);
            // 
            // tbSearch
            // 
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Location = new System.Drawing.Point(20, 7);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(250, 22);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            this.tbSearch.Leave += new System.EventHandler(this.tbSearch_Leave);
            // 
            // btAddVeh2
            // 
            this.btAddVeh2.BackColor = System.Drawing.SystemColors.Control;
            this.btAddVeh2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddVeh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddVeh2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAddVeh2.Image = ((System.Drawing.Image)(resources.GetObject("btAddVeh2.Image")));
            this.btAddVeh2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddVeh2.Location = new System.Drawing.Point(20, 445);
            this.btAddVeh2.Name = "btAddVeh2";
            this.btAddVeh2.Size = new System.Drawing.Size(109, 25);
            this.btAddVeh2.TabIndex = 4;
            this.btAddVeh2.Text = "Add V&ehicle";
            this.btAddVeh2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddVeh2.UseVisualStyleBackColor = false;
            this.btAddVeh2.Click += new System.EventHandler(this.btAddVeh2_Click);
            // 
            // btEditVeh2
            // 
            this.btEditVeh2.BackColor = System.Drawing.SystemColors.Control;
            this.btEditVeh2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditVeh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEditVeh2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditVeh2.Image = ((System.Drawing.Image)(resources.GetObject("btEditVeh2.Image")));
            this.btEditVeh2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditVeh2.Location = new System.Drawing.Point(135, 445);
            this.btEditVeh2.Name = "btEditVeh2";
            this.btEditVeh2.Size = new System.Drawing.Size(106, 25);
            this.btEditVeh2.TabIndex = 5;
            this.btEditVeh2.Text = "Ed&it Vehicle";
            this.btEditVeh2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditVeh2.UseVisualStyleBackColor = false;
            this.btEditVeh2.Click += new System.EventHandler(this.btEditVeh2_Click);
            // 
            // btVehHx2
            // 
            this.btVehHx2.BackColor = System.Drawing.SystemColors.Control;
            this.btVehHx2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVehHx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVehHx2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btVehHx2.Image = ((System.Drawing.Image)(resources.GetObject("btVehHx2.Image")));
            this.btVehHx2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVehHx2.Location = new System.Drawing.Point(247, 445);
            this.btVehHx2.Name = "btVehHx2";
            this.btVehHx2.Size = new System.Drawing.Size(128, 25);
            this.btVehHx2.TabIndex = 6;
            this.btVehHx2.Text = "Vehicle &History";
            this.btVehHx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btVehHx2.UseVisualStyleBackColor = false;
            this.btVehHx2.Click += new System.EventHandler(this.btVehHx_Click);
            // 
            // pbSearch
            // 
            this.pbSearch.Image = ((System.Drawing.Image)(resources.GetObject("pbSearch.Image")));
            this.pbSearch.Location = new System.Drawing.Point(2, 9);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(16, 16);
            this.pbSearch.TabIndex = 2;
            this.pbSearch.TabStop = false;
            // 
            // chkFilter
            // 
            this.chkFilter.AutoSize = true;
            this.chkFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilter.Location = new System.Drawing.Point(272, 6);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(48, 17);
            this.chkFilter.TabIndex = 1;
            this.chkFilter.TabStop = false;
            this.chkFilter.Text = "&Filter";
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // dgvVeh2
            // 
            this.dgvVeh2.AllowUserToAddRows = false;
            this.dgvVeh2.AllowUserToDeleteRows = false;
            this.dgvVeh2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvVeh2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVeh2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvVeh2.Location = new System.Drawing.Point(20, 30);
            this.dgvVeh2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvVeh2.MultiSelect = false;
            this.dgvVeh2.Name = "dgvVeh2";
            this.dgvVeh2.ReadOnly = true;
            this.dgvVeh2.RowHeadersVisible = false;
            this.dgvVeh2.RowTemplate.Height = 20;
            this.dgvVeh2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVeh2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVeh2.ShowCellToolTips = false;
            this.dgvVeh2.Size = new System.Drawing.Size(840, 410);
            this.dgvVeh2.StandardTab = true;
            this.dgvVeh2.TabIndex = 11;
            this.dgvVeh2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVeh2_CellClick);
            this.dgvVeh2.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvVeh2_ColumnHeaderMouseClick);
            this.dgvVeh2.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvVeh2_ColumnWidthChanged);
            this.dgvVeh2.SelectionChanged += new System.EventHandler(this.dgvVeh2_SelectionChanged);
            this.dgvVeh2.DoubleClick += new System.EventHandler(this.dgvVeh2_DoubleClick);
            this.dgvVeh2.Enter += new System.EventHandler(this.dgvVeh2_Enter);
            this.dgvVeh2.Leave += new System.EventHandler(this.dgvVeh2_Leave);
            // 
            // tb61To90
            // 
            this.tb61To90.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb61To90.ForeColor = System.Drawing.Color.Blue;
            this.tb61To90.Location = new System.Drawing.Point(73, 80);
            this.tb61To90.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tb61To90.Name = "tb61To90";
            this.tb61To90.ReadOnly = true;
            this.tb61To90.Size = new System.Drawing.Size(80, 22);
            this.tb61To90.TabIndex = 5;
            this.tb61To90.TabStop = false;
            this.tb61To90.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbChargeOnly
            // 
            this.rbChargeOnly.AutoSize = true;
            this.rbChargeOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbChargeOnly.Location = new System.Drawing.Point(479, 440);
            this.rbChargeOnly.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.rbChargeOnly.Name = "rbChargeOnly";
            this.rbChargeOnly.Size = new System.Drawing.Size(107, 20);
            this.rbChargeOnly.TabIndex = 11;
            this.rbChargeOnly.Text = "Char&ges Only";
            this.rbChargeOnly.CheckedChanged += new System.EventHandler(this.rbChargeOnly_CheckedChanged);
            // 
            // tb31To60
            // 
            this.tb31To60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb31To60.ForeColor = System.Drawing.Color.Blue;
            this.tb31To60.Location = new System.Drawing.Point(73, 53);
            this.tb31To60.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tb31To60.Name = "tb31To60";
            this.tb31To60.ReadOnly = true;
            this.tb31To60.Size = new System.Drawing.Size(80, 22);
            this.tb31To60.TabIndex = 3;
            this.tb31To60.TabStop = false;
            this.tb31To60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb0To30
            // 
            this.tb0To30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb0To30.ForeColor = System.Drawing.Color.Blue;
            this.tb0To30.Location = new System.Drawing.Point(73, 26);
            this.tb0To30.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tb0To30.Name = "tb0To30";
            this.tb0To30.ReadOnly = true;
            this.tb0To30.Size = new System.Drawing.Size(80, 22);
            this.tb0To30.TabIndex = 1;
            this.tb0To30.TabStop = false;
            this.tb0To30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbBoth
            // 
            this.rbBoth.AutoSize = true;
            this.rbBoth.Checked = true;
            this.rbBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBoth.Location = new System.Drawing.Point(354, 440);
            this.rbBoth.Name = "rbBoth";
            this.rbBoth.Size = new System.Drawing.Size(122, 20);
            this.rbBoth.TabIndex = 10;
            this.rbBoth.TabStop = true;
            this.rbBoth.Text = "A&ll Transactions";
            this.rbBoth.CheckedChanged += new System.EventHandler(this.rbBoth_CheckedChanged);
            // 
            // tbTotPay
            // 
            this.tbTotPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotPay.ForeColor = System.Drawing.Color.Blue;
            this.tbTotPay.Location = new System.Drawing.Point(32, 200);
            this.tbTotPay.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbTotPay.Name = "tbTotPay";
            this.tbTotPay.ReadOnly = true;
            this.tbTotPay.Size = new System.Drawing.Size(100, 22);
            this.tbTotPay.TabIndex = 10;
            this.tbTotPay.TabStop = false;
            this.tbTotPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblEndBal
            // 
            this.lblEndBal.AutoSize = true;
            this.lblEndBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndBal.Location = new System.Drawing.Point(29, 239);
            this.lblEndBal.Name = "lblEndBal";
            this.lblEndBal.Size = new System.Drawing.Size(103, 16);
            this.lblEndBal.TabIndex = 11;
            this.lblEndBal.Text = "Ending Balance";
            this.lblEndBal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOver90
            // 
            this.lblOver90.Location = new System.Drawing.Point(5, 110);
            this.lblOver90.Name = "lblOver90";
            this.lblOver90.Size = new System.Drawing.Size(67, 16);
            this.lblOver90.TabIndex = 6;
            this.lblOver90.Text = "Over 90  $";
            this.lblOver90.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDol0
            // 
            this.lblDol0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDol0.Location = new System.Drawing.Point(14, 29);
            this.lblDol0.Name = "lblDol0";
            this.lblDol0.Size = new System.Drawing.Size(19, 16);
            this.lblDol0.TabIndex = 0;
            this.lblDol0.Text = "$";
            this.lblDol0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbBalanceHx
            // 
            this.tbBalanceHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBalanceHx.ForeColor = System.Drawing.Color.Blue;
            this.tbBalanceHx.Location = new System.Drawing.Point(38, 26);
            this.tbBalanceHx.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbBalanceHx.Name = "tbBalanceHx";
            this.tbBalanceHx.ReadOnly = true;
            this.tbBalanceHx.Size = new System.Drawing.Size(100, 22);
            this.tbBalanceHx.TabIndex = 1;
            this.tbBalanceHx.TabStop = false;
            this.tbBalanceHx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotCharges
            // 
            this.lblTotCharges.AutoSize = true;
            this.lblTotCharges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotCharges.Location = new System.Drawing.Point(29, 123);
            this.lblTotCharges.Name = "lblTotCharges";
            this.lblTotCharges.Size = new System.Drawing.Size(93, 16);
            this.lblTotCharges.TabIndex = 5;
            this.lblTotCharges.Text = "Total Charges";
            this.lblTotCharges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBegBal
            // 
            this.lblBegBal.AutoSize = true;
            this.lblBegBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBegBal.Location = new System.Drawing.Point(29, 75);
            this.lblBegBal.Name = "lblBegBal";
            this.lblBegBal.Size = new System.Drawing.Size(121, 16);
            this.lblBegBal.TabIndex = 1;
            this.lblBegBal.Text = "Beginning Balance";
            // 
            // tbEndBal
            // 
            this.tbEndBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEndBal.ForeColor = System.Drawing.Color.Blue;
            this.tbEndBal.Location = new System.Drawing.Point(32, 258);
            this.tbEndBal.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbEndBal.Name = "tbEndBal";
            this.tbEndBal.ReadOnly = true;
            this.tbEndBal.Size = new System.Drawing.Size(100, 22);
            this.tbEndBal.TabIndex = 13;
            this.tbEndBal.TabStop = false;
            this.tbEndBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotCharge
            // 
            this.tbTotCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotCharge.ForeColor = System.Drawing.Color.Blue;
            this.tbTotCharge.Location = new System.Drawing.Point(32, 142);
            this.tbTotCharge.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbTotCharge.Name = "tbTotCharge";
            this.tbTotCharge.ReadOnly = true;
            this.tbTotCharge.Size = new System.Drawing.Size(100, 22);
            this.tbTotCharge.TabIndex = 7;
            this.tbTotCharge.TabStop = false;
            this.tbTotCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbBegBal
            // 
            this.tbBegBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBegBal.ForeColor = System.Drawing.Color.Blue;
            this.tbBegBal.Location = new System.Drawing.Point(32, 94);
            this.tbBegBal.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbBegBal.Name = "tbBegBal";
            this.tbBegBal.ReadOnly = true;
            this.tbBegBal.Size = new System.Drawing.Size(100, 22);
            this.tbBegBal.TabIndex = 3;
            this.tbBegBal.TabStop = false;
            this.tbBegBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBegBal.TextChanged += new System.EventHandler(this.tbBegBal_TextChanged);
            this.tbBegBal.Enter += new System.EventHandler(this.tbBegBal_Enter);
            this.tbBegBal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBegBal_KeyDown);
            this.tbBegBal.Leave += new System.EventHandler(this.tbBegBal_Leave);
            // 
            // lblTotPayments
            // 
            this.lblTotPayments.AutoSize = true;
            this.lblTotPayments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotPayments.Location = new System.Drawing.Point(29, 181);
            this.lblTotPayments.Name = "lblTotPayments";
            this.lblTotPayments.Size = new System.Drawing.Size(102, 16);
            this.lblTotPayments.TabIndex = 8;
            this.lblTotPayments.Text = "Total Payments";
            this.lblTotPayments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // llEdit
            // 
            this.llEdit.AutoSize = true;
            this.llEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llEdit.LinkArea = new System.Windows.Forms.LinkArea(0, 4);
            this.llEdit.Location = new System.Drawing.Point(133, 98);
            this.llEdit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.llEdit.Name = "llEdit";
            this.llEdit.Size = new System.Drawing.Size(25, 13);
            this.llEdit.TabIndex = 4;
            this.llEdit.TabStop = true;
            this.llEdit.Text = "Edit";
            this.llEdit.Visible = false;
            this.llEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEdit_LinkClicked);
            // 
            // llZero
            // 
            this.llZero.AutoSize = true;
            this.llZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llZero.LinkArea = new System.Windows.Forms.LinkArea(0, 4);
            this.llZero.Location = new System.Drawing.Point(133, 262);
            this.llZero.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.llZero.Name = "llZero";
            this.llZero.Size = new System.Drawing.Size(29, 13);
            this.llZero.TabIndex = 14;
            this.llZero.TabStop = true;
            this.llZero.Text = "Zero";
            this.llZero.Visible = false;
            this.llZero.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llZero_LinkClicked);
            // 
            // gbAging
            // 
            this.gbAging.Controls.Add(this.lblOver90);
            this.gbAging.Controls.Add(this.lbl61To90);
            this.gbAging.Controls.Add(this.lbl31To60);
            this.gbAging.Controls.Add(this.lbl0To30);
            this.gbAging.Controls.Add(this.tbOver90);
            this.gbAging.Controls.Add(this.tb31To60);
            this.gbAging.Controls.Add(this.tb0To30);
            this.gbAging.Controls.Add(this.tb61To90);
            this.gbAging.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAging.Location = new System.Drawing.Point(5, 295);
            this.gbAging.Name = "gbAging";
            this.gbAging.Size = new System.Drawing.Size(160, 140);
            this.gbAging.TabIndex = 15;
            this.gbAging.TabStop = false;
            this.gbAging.Text = "Aging";
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(404, 29);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(450, 20);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Customer";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // llUnSelect1
            // 
            this.llUnSelect1.AutoSize = true;
            this.llUnSelect1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.llUnSelect1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llUnSelect1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llUnSelect1.Location = new System.Drawing.Point(523, 260);
            this.llUnSelect1.Name = "llUnSelect1";
            this.llUnSelect1.Size = new System.Drawing.Size(54, 13);
            this.llUnSelect1.TabIndex = 9;
            this.llUnSelect1.TabStop = true;
            this.llUnSelect1.Text = "Un-Select";
            this.llUnSelect1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llUnSelect1.Visible = false;
            this.llUnSelect1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUnSelect1_LinkClicked);
            // 
            // btAddVeh1
            // 
            this.btAddVeh1.BackColor = System.Drawing.SystemColors.Control;
            this.btAddVeh1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddVeh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddVeh1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAddVeh1.Image = ((System.Drawing.Image)(resources.GetObject("btAddVeh1.Image")));
            this.btAddVeh1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddVeh1.Location = new System.Drawing.Point(10, 445);
            this.btAddVeh1.Name = "btAddVeh1";
            this.btAddVeh1.Size = new System.Drawing.Size(109, 25);
            this.btAddVeh1.TabIndex = 5;
            this.btAddVeh1.Text = "Add V&ehicle";
            this.btAddVeh1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddVeh1.UseVisualStyleBackColor = false;
            this.btAddVeh1.Click += new System.EventHandler(this.btAddVeh1_Click);
            // 
            // btEditVeh1
            // 
            this.btEditVeh1.BackColor = System.Drawing.SystemColors.Control;
            this.btEditVeh1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditVeh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEditVeh1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditVeh1.Image = ((System.Drawing.Image)(resources.GetObject("btEditVeh1.Image")));
            this.btEditVeh1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditVeh1.Location = new System.Drawing.Point(123, 445);
            this.btEditVeh1.Name = "btEditVeh1";
            this.btEditVeh1.Size = new System.Drawing.Size(106, 25);
            this.btEditVeh1.TabIndex = 6;
            this.btEditVeh1.Text = "Ed&it Vehicle";
            this.btEditVeh1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditVeh1.UseVisualStyleBackColor = false;
            this.btEditVeh1.Click += new System.EventHandler(this.btEditVeh1_Click);
            // 
            // btVehHx1
            // 
            this.btVehHx1.BackColor = System.Drawing.SystemColors.Control;
            this.btVehHx1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVehHx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVehHx1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btVehHx1.Image = ((System.Drawing.Image)(resources.GetObject("btVehHx1.Image")));
            this.btVehHx1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVehHx1.Location = new System.Drawing.Point(233, 445);
            this.btVehHx1.Name = "btVehHx1";
            this.btVehHx1.Size = new System.Drawing.Size(128, 25);
            this.btVehHx1.TabIndex = 7;
            this.btVehHx1.Text = "Vehicle &History";
            this.btVehHx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btVehHx1.UseVisualStyleBackColor = false;
            this.btVehHx1.Click += new System.EventHandler(this.btVehHx_Click);
            // 
            // tcCust
            // 
            this.tcCust.Controls.Add(this.tpGen);
            this.tcCust.Controls.Add(this.tpHx);
            this.tcCust.Controls.Add(this.tpVeh);
            this.tcCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcCust.ItemSize = new System.Drawing.Size(100, 25);
            this.tcCust.Location = new System.Drawing.Point(0, 25);
            this.tcCust.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tcCust.Name = "tcCust";
            this.tcCust.SelectedIndex = 0;
            this.tcCust.Size = new System.Drawing.Size(890, 507);
            this.tcCust.TabIndex = 0;
            this.tcCust.TabStop = false;
            this.tcCust.SelectedIndexChanged += new System.EventHandler(this.tcCust_SelectedIndexChanged);
            // 
            // tpGen
            // 
            this.tpGen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpGen.Controls.Add(this.pnlAcct);
            this.tpGen.Controls.Add(this.pnlPhone);
            this.tpGen.Controls.Add(this.pnlBalance);
            this.tpGen.Controls.Add(this.pnlCust);
            this.tpGen.Controls.Add(this.pnlNoData1);
            this.tpGen.Controls.Add(this.llDelVeh1);
            this.tpGen.Controls.Add(this.llReset1);
            this.tpGen.Controls.Add(this.llUnSelect1);
            this.tpGen.Controls.Add(this.dgvVeh1);
            this.tpGen.Controls.Add(this.btAddVeh1);
            this.tpGen.Controls.Add(this.btEditVeh1);
            this.tpGen.Controls.Add(this.gbNotes);
            this.tpGen.Controls.Add(this.btVehHx1);
            this.tpGen.Controls.Add(this.gbContactType);
            this.tpGen.Controls.Add(this.gbAcctCode);
            this.tpGen.Controls.Add(this.gbOther);
            this.tpGen.Location = new System.Drawing.Point(4, 29);
            this.tpGen.Name = "tpGen";
            this.tpGen.Padding = new System.Windows.Forms.Padding(3);
            this.tpGen.Size = new System.Drawing.Size(882, 474);
            this.tpGen.TabIndex = 0;
            this.tpGen.Text = "General Information";
            // 
            // pnlAcct
            // 
            this.pnlAcct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAcct.Controls.Add(this.llClear);
            this.pnlAcct.Controls.Add(this.lblQBEditToken);
            this.pnlAcct.Controls.Add(this.lblQBID);
            this.pnlAcct.Controls.Add(this.tbQBID);
            this.pnlAcct.Controls.Add(this.tbQBEditToken);
            this.pnlAcct.Controls.Add(this.llAcctClose);
            this.pnlAcct.Controls.Add(this.gbAcct);
            this.pnlAcct.Location = new System.Drawing.Point(393, 300);
            this.pnlAcct.Name = "pnlAcct";
            this.pnlAcct.Size = new System.Drawing.Size(310, 138);
            this.pnlAcct.TabIndex = 14;
            this.pnlAcct.Visible = false;
            // 
            // llClear
            // 
            this.llClear.AutoSize = true;
            this.llClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llClear.Location = new System.Drawing.Point(3, 119);
            this.llClear.Name = "llClear";
            this.llClear.Size = new System.Drawing.Size(31, 13);
            this.llClear.TabIndex = 6;
            this.llClear.TabStop = true;
            this.llClear.Text = "Clear";
            this.llClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llClear_LinkClicked);
            // 
            // lblQBEditToken
            // 
            this.lblQBEditToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQBEditToken.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQBEditToken.Location = new System.Drawing.Point(37, 106);
            this.lblQBEditToken.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblQBEditToken.Name = "lblQBEditToken";
            this.lblQBEditToken.Size = new System.Drawing.Size(100, 16);
            this.lblQBEditToken.TabIndex = 3;
            this.lblQBEditToken.Text = "QB Edit Token";
            this.lblQBEditToken.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQBID
            // 
            this.lblQBID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQBID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQBID.Location = new System.Drawing.Point(11, 81);
            this.lblQBID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblQBID.Name = "lblQBID";
            this.lblQBID.Size = new System.Drawing.Size(50, 16);
            this.lblQBID.TabIndex = 1;
            this.lblQBID.Text = "QB ID";
            this.lblQBID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbQBID
            // 
            this.tbQBID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQBID.Location = new System.Drawing.Point(66, 78);
            this.tbQBID.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.tbQBID.MaxLength = 50;
            this.tbQBID.Name = "tbQBID";
            this.tbQBID.ReadOnly = true;
            this.tbQBID.Size = new System.Drawing.Size(225, 22);
            this.tbQBID.TabIndex = 2;
            this.tbQBID.TextChanged += new System.EventHandler(this.tbQBID_TextChanged);
            this.tbQBID.Enter += new System.EventHandler(this.tbQBID_Enter);
            this.tbQBID.Leave += new System.EventHandler(this.tbQBID_Leave);
            // 
            // tbQBEditToken
            // 
            this.tbQBEditToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQBEditToken.Location = new System.Drawing.Point(142, 103);
            this.tbQBEditToken.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.tbQBEditToken.MaxLength = 50;
            this.tbQBEditToken.Name = "tbQBEditToken";
            this.tbQBEditToken.ReadOnly = true;
            this.tbQBEditToken.Size = new System.Drawing.Size(150, 22);
            this.tbQBEditToken.TabIndex = 4;
            this.tbQBEditToken.TextChanged += new System.EventHandler(this.tbQBEditToken_TextChanged);
            this.tbQBEditToken.Enter += new System.EventHandler(this.tbQBEditToken_Enter);
            this.tbQBEditToken.Leave += new System.EventHandler(this.tbQBEditToken_Leave);
            // 
            // llAcctClose
            // 
            this.llAcctClose.AutoSize = true;
            this.llAcctClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llAcctClose.Location = new System.Drawing.Point(272, 4);
            this.llAcctClose.Name = "llAcctClose";
            this.llAcctClose.Size = new System.Drawing.Size(33, 13);
            this.llAcctClose.TabIndex = 5;
            this.llAcctClose.TabStop = true;
            this.llAcctClose.Text = "Close";
            this.llAcctClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAcctClose_LinkClicked);
            // 
            // gbAcct
            // 
            this.gbAcct.Controls.Add(this.tbStat);
            this.gbAcct.Controls.Add(this.llAcct);
            this.gbAcct.Controls.Add(this.lblStat);
            this.gbAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAcct.Location = new System.Drawing.Point(50, 10);
            this.gbAcct.Name = "gbAcct";
            this.gbAcct.Size = new System.Drawing.Size(210, 50);
            this.gbAcct.TabIndex = 0;
            this.gbAcct.TabStop = false;
            this.gbAcct.Text = "Accounting";
            // 
            // tbStat
            // 
            this.tbStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStat.Location = new System.Drawing.Point(65, 22);
            this.tbStat.MaxLength = 1;
            this.tbStat.Name = "tbStat";
            this.tbStat.Size = new System.Drawing.Size(27, 22);
            this.tbStat.TabIndex = 1;
            this.tbStat.TabStop = false;
            this.tbStat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbStat.TextChanged += new System.EventHandler(this.tbStat_TextChanged);
            this.tbStat.Enter += new System.EventHandler(this.tbStat_Enter);
            this.tbStat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbStat_KeyDown);
            this.tbStat.Leave += new System.EventHandler(this.tbStat_Leave);
            // 
            // llAcct
            // 
            this.llAcct.AutoSize = true;
            this.llAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llAcct.Location = new System.Drawing.Point(98, 26);
            this.llAcct.Name = "llAcct";
            this.llAcct.Size = new System.Drawing.Size(101, 13);
            this.llAcct.TabIndex = 2;
            this.llAcct.TabStop = true;
            this.llAcct.Text = "Send to Accounting";
            this.llAcct.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAcct_LinkClicked);
            // 
            // lblStat
            // 
            this.lblStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStat.Location = new System.Drawing.Point(16, 25);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(45, 16);
            this.lblStat.TabIndex = 0;
            this.lblStat.Text = "Status";
            this.lblStat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlPhone
            // 
            this.pnlPhone.BackColor = System.Drawing.Color.Khaki;
            this.pnlPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPhone.Controls.Add(this.gbPhone);
            this.pnlPhone.Location = new System.Drawing.Point(445, 5);
            this.pnlPhone.Name = "pnlPhone";
            this.pnlPhone.Size = new System.Drawing.Size(250, 175);
            this.pnlPhone.TabIndex = 1;
            // 
            // gbPhone
            // 
            this.gbPhone.Controls.Add(this.btMsg);
            this.gbPhone.Controls.Add(this.llSMS);
            this.gbPhone.Controls.Add(this.tbExt);
            this.gbPhone.Controls.Add(this.lblExt);
            this.gbPhone.Controls.Add(this.lblFax);
            this.gbPhone.Controls.Add(this.mtbFax);
            this.gbPhone.Controls.Add(this.lblWork);
            this.gbPhone.Controls.Add(this.mtbWork);
            this.gbPhone.Controls.Add(this.lblAlt);
            this.gbPhone.Controls.Add(this.mtbAlt);
            this.gbPhone.Controls.Add(this.lblCell);
            this.gbPhone.Controls.Add(this.mtbCell);
            this.gbPhone.Controls.Add(this.lblHome);
            this.gbPhone.Controls.Add(this.mtbHome);
            this.gbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPhone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbPhone.Location = new System.Drawing.Point(10, 5);
            this.gbPhone.Name = "gbPhone";
            this.gbPhone.Size = new System.Drawing.Size(230, 161);
            this.gbPhone.TabIndex = 1;
            this.gbPhone.TabStop = false;
            this.gbPhone.Text = "Phone Numbers";
            // 
            // btMsg
            // 
            this.btMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMsg.Image = ((System.Drawing.Image)(resources.GetObject("btMsg.Image")));
            this.btMsg.Location = new System.Drawing.Point(199, 6);
            this.btMsg.Name = "btMsg";
            this.btMsg.Size = new System.Drawing.Size(30, 40);
            this.btMsg.TabIndex = 7;
            this.btMsg.UseVisualStyleBackColor = true;
            this.btMsg.Click += new System.EventHandler(this.btMsg_Click);
            // 
            // llSMS
            // 
            this.llSMS.AutoSize = true;
            this.llSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llSMS.Location = new System.Drawing.Point(198, 90);
            this.llSMS.Name = "llSMS";
            this.llSMS.Size = new System.Drawing.Size(28, 13);
            this.llSMS.TabIndex = 8;
            this.llSMS.TabStop = true;
            this.llSMS.Text = "Text";
            this.llSMS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSMS_LinkClicked);
            // 
            // tbExt
            // 
            this.tbExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbExt.Location = new System.Drawing.Point(138, 65);
            this.tbExt.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbExt.MaxLength = 10;
            this.tbExt.Name = "tbExt";
            this.tbExt.Size = new System.Drawing.Size(60, 22);
            this.tbExt.TabIndex = 5;
            this.tbExt.TextChanged += new System.EventHandler(this.tbExt_TextChanged);
            this.tbExt.Enter += new System.EventHandler(this.tbExt_Enter);
            this.tbExt.Leave += new System.EventHandler(this.tbExt_Leave);
            // 
            // lblExt
            // 
            this.lblExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExt.Location = new System.Drawing.Point(103, 68);
            this.lblExt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblExt.Name = "lblExt";
            this.lblExt.Size = new System.Drawing.Size(30, 16);
            this.lblExt.TabIndex = 4;
            this.lblExt.Text = "Ext.";
            this.lblExt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFax
            // 
            this.lblFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFax.Location = new System.Drawing.Point(7, 137);
            this.lblFax.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(61, 16);
            this.lblFax.TabIndex = 11;
            this.lblFax.Text = "Fax";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mtbFax
            // 
            this.mtbFax.AsciiOnly = true;
            this.mtbFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbFax.Location = new System.Drawing.Point(73, 134);
            this.mtbFax.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.mtbFax.Name = "mtbFax";
            this.mtbFax.Size = new System.Drawing.Size(125, 22);
            this.mtbFax.TabIndex = 12;
            this.mtbFax.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbFax.TextChanged += new System.EventHandler(this.mtbFax_TextChanged);
            this.mtbFax.Enter += new System.EventHandler(this.mtbFax_Enter);
            this.mtbFax.Leave += new System.EventHandler(this.mtbFax_Leave);
            // 
            // lblWork
            // 
            this.lblWork.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWork.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWork.Location = new System.Drawing.Point(7, 46);
            this.lblWork.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblWork.Name = "lblWork";
            this.lblWork.Size = new System.Drawing.Size(61, 16);
            this.lblWork.TabIndex = 2;
            this.lblWork.Text = "Work";
            this.lblWork.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mtbWork
            // 
            this.mtbWork.AsciiOnly = true;
            this.mtbWork.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbWork.Location = new System.Drawing.Point(73, 43);
            this.mtbWork.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.mtbWork.Name = "mtbWork";
            this.mtbWork.Size = new System.Drawing.Size(125, 22);
            this.mtbWork.TabIndex = 3;
            this.mtbWork.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbWork.TextChanged += new System.EventHandler(this.mtbWork_TextChanged);
            this.mtbWork.Enter += new System.EventHandler(this.mtbWork_Enter);
            this.mtbWork.Leave += new System.EventHandler(this.mtbWork_Leave);
            // 
            // lblAlt
            // 
            this.lblAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAlt.Location = new System.Drawing.Point(7, 114);
            this.lblAlt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblAlt.Name = "lblAlt";
            this.lblAlt.Size = new System.Drawing.Size(61, 16);
            this.lblAlt.TabIndex = 9;
            this.lblAlt.Text = "Alternate";
            this.lblAlt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mtbAlt
            // 
            this.mtbAlt.AsciiOnly = true;
            this.mtbAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbAlt.Location = new System.Drawing.Point(73, 111);
            this.mtbAlt.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.mtbAlt.Name = "mtbAlt";
            this.mtbAlt.Size = new System.Drawing.Size(125, 22);
            this.mtbAlt.TabIndex = 10;
            this.mtbAlt.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbAlt.TextChanged += new System.EventHandler(this.mtbAlt_TextChanged);
            this.mtbAlt.Enter += new System.EventHandler(this.mtbAlt_Enter);
            this.mtbAlt.Leave += new System.EventHandler(this.mtbAlt_Leave);
            // 
            // lblCell
            // 
            this.lblCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCell.Location = new System.Drawing.Point(7, 91);
            this.lblCell.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCell.Name = "lblCell";
            this.lblCell.Size = new System.Drawing.Size(61, 16);
            this.lblCell.TabIndex = 6;
            this.lblCell.Text = "Cellular";
            this.lblCell.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mtbCell
            // 
            this.mtbCell.AsciiOnly = true;
            this.mtbCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbCell.Location = new System.Drawing.Point(73, 88);
            this.mtbCell.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.mtbCell.Name = "mtbCell";
            this.mtbCell.Size = new System.Drawing.Size(125, 22);
            this.mtbCell.TabIndex = 7;
            this.mtbCell.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbCell.TextChanged += new System.EventHandler(this.mtbCell_TextChanged);
            this.mtbCell.Enter += new System.EventHandler(this.mtbCell_Enter);
            this.mtbCell.Leave += new System.EventHandler(this.mtbCell_Leave);
            // 
            // lblHome
            // 
            this.lblHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHome.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHome.Location = new System.Drawing.Point(7, 23);
            this.lblHome.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(61, 16);
            this.lblHome.TabIndex = 0;
            this.lblHome.Text = "Home";
            this.lblHome.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mtbHome
            // 
            this.mtbHome.AsciiOnly = true;
            this.mtbHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbHome.Location = new System.Drawing.Point(73, 20);
            this.mtbHome.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.mtbHome.Name = "mtbHome";
            this.mtbHome.Size = new System.Drawing.Size(125, 22);
            this.mtbHome.TabIndex = 1;
            this.mtbHome.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbHome.TextChanged += new System.EventHandler(this.mtbHome_TextChanged);
            this.mtbHome.Enter += new System.EventHandler(this.mtbHome_Enter);
            this.mtbHome.Leave += new System.EventHandler(this.mtbHome_Leave);
            // 
            // pnlBalance
            // 
            this.pnlBalance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBalance.Controls.Add(this.gbPrice);
            this.pnlBalance.Location = new System.Drawing.Point(700, 6);
            this.pnlBalance.Name = "pnlBalance";
            this.pnlBalance.Size = new System.Drawing.Size(175, 175);
            this.pnlBalance.TabIndex = 2;
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.lblTaxNo);
            this.gbPrice.Controls.Add(this.cbTax);
            this.gbPrice.Controls.Add(this.lblTax);
            this.gbPrice.Controls.Add(this.tbBalance);
            this.gbPrice.Controls.Add(this.tbTaxNo);
            this.gbPrice.Controls.Add(this.cbPrice);
            this.gbPrice.Controls.Add(this.lblPrice);
            this.gbPrice.Controls.Add(this.tbCredit);
            this.gbPrice.Controls.Add(this.lblCreditLimit);
            this.gbPrice.Controls.Add(this.lblCreditDollar);
            this.gbPrice.Controls.Add(this.lblBalDollar);
            this.gbPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPrice.ForeColor = System.Drawing.Color.DarkRed;
            this.gbPrice.Location = new System.Drawing.Point(10, 5);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.Size = new System.Drawing.Size(155, 161);
            this.gbPrice.TabIndex = 2;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "Balance";
            // 
            // lblTaxNo
            // 
            this.lblTaxNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTaxNo.Location = new System.Drawing.Point(4, 137);
            this.lblTaxNo.Name = "lblTaxNo";
            this.lblTaxNo.Size = new System.Drawing.Size(36, 13);
            this.lblTaxNo.TabIndex = 9;
            this.lblTaxNo.Text = "Tax #";
            this.lblTaxNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbTax
            // 
            this.cbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTax.FormattingEnabled = true;
            this.cbTax.Location = new System.Drawing.Point(44, 112);
            this.cbTax.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.cbTax.Name = "cbTax";
            this.cbTax.Size = new System.Drawing.Size(96, 21);
            this.cbTax.TabIndex = 8;
            this.cbTax.SelectedIndexChanged += new System.EventHandler(this.cbTax_SelectedIndexChanged);
            this.cbTax.Enter += new System.EventHandler(this.cbTax_Enter);
            this.cbTax.Leave += new System.EventHandler(this.cbTax_Leave);
            // 
            // lblTax
            // 
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTax.Location = new System.Drawing.Point(4, 116);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(36, 13);
            this.lblTax.TabIndex = 7;
            this.lblTax.Text = "Tax";
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbBalance
            // 
            this.tbBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBalance.ForeColor = System.Drawing.Color.Blue;
            this.tbBalance.Location = new System.Drawing.Point(34, 21);
            this.tbBalance.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbBalance.Name = "tbBalance";
            this.tbBalance.Size = new System.Drawing.Size(107, 26);
            this.tbBalance.TabIndex = 1;
            this.tbBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance.TextChanged += new System.EventHandler(this.tbBalance_TextChanged);
            this.tbBalance.Enter += new System.EventHandler(this.tbBalance_Enter);
            this.tbBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBalance_KeyDown);
            this.tbBalance.Leave += new System.EventHandler(this.tbBalance_Leave);
            // 
            // tbTaxNo
            // 
            this.tbTaxNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTaxNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbTaxNo.Location = new System.Drawing.Point(44, 134);
            this.tbTaxNo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbTaxNo.MaxLength = 20;
            this.tbTaxNo.Name = "tbTaxNo";
            this.tbTaxNo.Size = new System.Drawing.Size(96, 20);
            this.tbTaxNo.TabIndex = 10;
            this.tbTaxNo.TextChanged += new System.EventHandler(this.tbTaxNo_TextChanged);
            this.tbTaxNo.Enter += new System.EventHandler(this.tbTaxNo_Enter);
            this.tbTaxNo.Leave += new System.EventHandler(this.tbTaxNo_Leave);
            // 
            // cbPrice
            // 
            this.cbPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrice.FormattingEnabled = true;
            this.cbPrice.Location = new System.Drawing.Point(44, 90);
            this.cbPrice.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbPrice.Name = "cbPrice";
            this.cbPrice.Size = new System.Drawing.Size(96, 21);
            this.cbPrice.TabIndex = 6;
            this.cbPrice.SelectedIndexChanged += new System.EventHandler(this.cbPrice_SelectedIndexChanged);
            this.cbPrice.Enter += new System.EventHandler(this.cbPrice_Enter);
            this.cbPrice.Leave += new System.EventHandler(this.cbPrice_Leave);
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrice.Location = new System.Drawing.Point(4, 94);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(36, 13);
            this.lblPrice.TabIndex = 5;
            this.lblPrice.Text = "Price";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCredit
            // 
            this.tbCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCredit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCredit.Location = new System.Drawing.Point(44, 65);
            this.tbCredit.Margin = new System.Windows.Forms.Padding(1, 1, 1, 3);
            this.tbCredit.Name = "tbCredit";
            this.tbCredit.Size = new System.Drawing.Size(96, 22);
            this.tbCredit.TabIndex = 4;
            this.tbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCredit.TextChanged += new System.EventHandler(this.tbCredit_TextChanged);
            this.tbCredit.Enter += new System.EventHandler(this.tbCredit_Enter);
            this.tbCredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCredit_KeyDown);
            this.tbCredit.Leave += new System.EventHandler(this.tbCredit_Leave);
            // 
            // lblCreditLimit
            // 
            this.lblCreditLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCreditLimit.Location = new System.Drawing.Point(61, 50);
            this.lblCreditLimit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCreditLimit.Name = "lblCreditLimit";
            this.lblCreditLimit.Size = new System.Drawing.Size(80, 16);
            this.lblCreditLimit.TabIndex = 2;
            this.lblCreditLimit.Text = "Credit Limit";
            this.lblCreditLimit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCreditDollar
            // 
            this.lblCreditDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditDollar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCreditDollar.Location = new System.Drawing.Point(4, 68);
            this.lblCreditDollar.Margin = new System.Windows.Forms.Padding(3, 0, 0, 2);
            this.lblCreditDollar.Name = "lblCreditDollar";
            this.lblCreditDollar.Size = new System.Drawing.Size(36, 16);
            this.lblCreditDollar.TabIndex = 3;
            this.lblCreditDollar.Text = "$";
            this.lblCreditDollar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBalDollar
            // 
            this.lblBalDollar.AutoSize = true;
            this.lblBalDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalDollar.ForeColor = System.Drawing.Color.DarkRed;
            this.lblBalDollar.Location = new System.Drawing.Point(14, 24);
            this.lblBalDollar.Margin = new System.Windows.Forms.Padding(3, 0, 0, 2);
            this.lblBalDollar.Name = "lblBalDollar";
            this.lblBalDollar.Size = new System.Drawing.Size(19, 20);
            this.lblBalDollar.TabIndex = 0;
            this.lblBalDollar.Text = "$";
            // 
            // pnlCust
            // 
            this.pnlCust.BackColor = System.Drawing.Color.LightYellow;
            this.pnlCust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCust.Controls.Add(this.pnlAdd);
            this.pnlCust.Controls.Add(this.llMarket);
            this.pnlCust.Controls.Add(this.lblCompany);
            this.pnlCust.Controls.Add(this.llPrint);
            this.pnlCust.Controls.Add(this.chkUseCoName);
            this.pnlCust.Controls.Add(this.cbSal);
            this.pnlCust.Controls.Add(this.lblSal);
            this.pnlCust.Controls.Add(this.tbCo);
            this.pnlCust.Controls.Add(this.lblFirst);
            this.pnlCust.Controls.Add(this.lblLast);
            this.pnlCust.Controls.Add(this.llShip);
            this.pnlCust.Controls.Add(this.tbFirst);
            this.pnlCust.Controls.Add(this.tbMid);
            this.pnlCust.Controls.Add(this.tbLast);
            this.pnlCust.Controls.Add(this.lblMid);
            this.pnlCust.Controls.Add(this.tbEmail);
            this.pnlCust.Controls.Add(this.llEmail);
            this.pnlCust.Location = new System.Drawing.Point(5, 5);
            this.pnlCust.Name = "pnlCust";
            this.pnlCust.Size = new System.Drawing.Size(435, 265);
            this.pnlCust.TabIndex = 0;
            // 
            // pnlAdd
            // 
            this.pnlAdd.BackColor = System.Drawing.Color.Cornsilk;
            this.pnlAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAdd.Controls.Add(this.gbAdd);
            this.pnlAdd.Location = new System.Drawing.Point(12, 106);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(400, 105);
            this.pnlAdd.TabIndex = 11;
            // 
            // gbAdd
            // 
            this.gbAdd.Controls.Add(this.lblState);
            this.gbAdd.Controls.Add(this.lblCity);
            this.gbAdd.Controls.Add(this.lblCountry);
            this.gbAdd.Controls.Add(this.tbAdd2);
            this.gbAdd.Controls.Add(this.lblNo);
            this.gbAdd.Controls.Add(this.cbCountry);
            this.gbAdd.Controls.Add(this.cbState);
            this.gbAdd.Controls.Add(this.tbCity);
            this.gbAdd.Controls.Add(this.mtbZip);
            this.gbAdd.Controls.Add(this.tbAdd1);
            this.gbAdd.Controls.Add(this.llZip);
            this.gbAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAdd.ForeColor = System.Drawing.Color.Blue;
            this.gbAdd.Location = new System.Drawing.Point(10, 4);
            this.gbAdd.Margin = new System.Windows.Forms.Padding(3, 0, 0, 1);
            this.gbAdd.Name = "gbAdd";
            this.gbAdd.Size = new System.Drawing.Size(380, 95);
            this.gbAdd.TabIndex = 0;
            this.gbAdd.TabStop = false;
            this.gbAdd.Text = "Address";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblState.Location = new System.Drawing.Point(175, 49);
            this.lblState.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(27, 12);
            this.lblState.TabIndex = 5;
            this.lblState.Text = "State";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCity.Location = new System.Drawing.Point(10, 49);
            this.lblCity.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(22, 12);
            this.lblCity.TabIndex = 3;
            this.lblCity.Text = "City";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCountry.Location = new System.Drawing.Point(325, 49);
            this.lblCountry.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(38, 12);
            this.lblCountry.TabIndex = 9;
            this.lblCountry.Text = "Country";
            // 
            // tbAdd2
            // 
            this.tbAdd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAdd2.Location = new System.Drawing.Point(272, 26);
            this.tbAdd2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbAdd2.MaxLength = 15;
            this.tbAdd2.Name = "tbAdd2";
            this.tbAdd2.Size = new System.Drawing.Size(100, 22);
            this.tbAdd2.TabIndex = 2;
            this.tbAdd2.TextChanged += new System.EventHandler(this.tbAdd2_TextChanged);
            this.tbAdd2.Enter += new System.EventHandler(this.tbAdd2_Enter);
            this.tbAdd2.Leave += new System.EventHandler(this.tbAdd2_Leave);
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNo.Location = new System.Drawing.Point(275, 12);
            this.lblNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(60, 12);
            this.lblNo.TabIndex = 1;
            this.lblNo.Text = "Apt. Ste. etc.";
            // 
            // cbCountry
            // 
            this.cbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.Location = new System.Drawing.Point(322, 64);
            this.cbCountry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.cbCountry.MaxLength = 8;
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(50, 24);
            this.cbCountry.TabIndex = 10;
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            this.cbCountry.TextChanged += new System.EventHandler(this.cbCountry_TextChanged);
            this.cbCountry.Enter += new System.EventHandler(this.cbCountry_Enter);
            this.cbCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCountry_KeyDown);
            this.cbCountry.Leave += new System.EventHandler(this.cbCountry_Leave);
            // 
            // cbState
            // 
            this.cbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbState.FormattingEnabled = true;
            this.cbState.Location = new System.Drawing.Point(172, 64);
            this.cbState.Margin = new System.Windows.Forms.Padding(0, 1, 3, 3);
            this.cbState.MaxLength = 8;
            this.cbState.Name = "cbState";
            this.cbState.Size = new System.Drawing.Size(50, 24);
            this.cbState.TabIndex = 6;
            this.cbState.SelectedIndexChanged += new System.EventHandler(this.cbState_SelectedIndexChanged);
            this.cbState.TextChanged += new System.EventHandler(this.cbState_TextChanged);
            this.cbState.Enter += new System.EventHandler(this.cbState_Enter);
            this.cbState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbState_KeyDown);
            this.cbState.Leave += new System.EventHandler(this.cbState_Leave);
            // 
            // tbCity
            // 
            this.tbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCity.Location = new System.Drawing.Point(7, 64);
            this.tbCity.Margin = new System.Windows.Forms.Padding(3, 1, 1, 3);
            this.tbCity.MaxLength = 40;
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new System.Drawing.Size(160, 22);
            this.tbCity.TabIndex = 4;
            this.tbCity.TextChanged += new System.EventHandler(this.tbCity_TextChanged);
            this.tbCity.Enter += new System.EventHandler(this.tbCity_Enter);
            this.tbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCity_KeyDown);
            this.tbCity.Leave += new System.EventHandler(this.tbCity_Leave);
            // 
            // mtbZip
            // 
            this.mtbZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbZip.Location = new System.Drawing.Point(227, 64);
            this.mtbZip.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.mtbZip.Name = "mtbZip";
            this.mtbZip.Size = new System.Drawing.Size(90, 22);
            this.mtbZip.TabIndex = 8;
            this.mtbZip.TextChanged += new System.EventHandler(this.mtbZip_TextChanged);
            this.mtbZip.Enter += new System.EventHandler(this.mtbZip_Enter);
            this.mtbZip.Leave += new System.EventHandler(this.mtbZip_Leave);
            // 
            // tbAdd1
            // 
            this.tbAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAdd1.Location = new System.Drawing.Point(7, 26);
            this.tbAdd1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbAdd1.MaxLength = 50;
            this.tbAdd1.Name = "tbAdd1";
            this.tbAdd1.Size = new System.Drawing.Size(259, 22);
            this.tbAdd1.TabIndex = 0;
            this.tbAdd1.TextChanged += new System.EventHandler(this.tbAdd1_TextChanged);
            this.tbAdd1.Enter += new System.EventHandler(this.tbAdd1_Enter);
            this.tbAdd1.Leave += new System.EventHandler(this.tbAdd1_Leave);
            // 
            // llZip
            // 
            this.llZip.AutoSize = true;
            this.llZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llZip.Location = new System.Drawing.Point(228, 50);
            this.llZip.Name = "llZip";
            this.llZip.Size = new System.Drawing.Size(42, 12);
            this.llZip.TabIndex = 7;
            this.llZip.TabStop = true;
            this.llZip.Text = "Zip Code";
            // 
            // llMarket
            // 
            this.llMarket.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llMarket.Image = ((System.Drawing.Image)(resources.GetObject("llMarket.Image")));
            this.llMarket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llMarket.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
            this.llMarket.Location = new System.Drawing.Point(352, 245);
            this.llMarket.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.llMarket.Name = "llMarket";
            this.llMarket.Size = new System.Drawing.Size(75, 15);
            this.llMarket.TabIndex = 16;
            this.llMarket.TabStop = true;
            this.llMarket.Text = "Marketing";
            this.llMarket.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llMarket.UseCompatibleTextRendering = true;
            this.llMarket.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMarket_LinkClicked);
            // 
            // lblCompany
            // 
            this.lblCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCompany.Location = new System.Drawing.Point(25, 7);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(95, 19);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "Company";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // llPrint
            // 
            this.llPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrint.Image = ((System.Drawing.Image)(resources.GetObject("llPrint.Image")));
            this.llPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrint.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
            this.llPrint.Location = new System.Drawing.Point(6, 245);
            this.llPrint.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.llPrint.Name = "llPrint";
            this.llPrint.Size = new System.Drawing.Size(112, 15);
            this.llPrint.TabIndex = 14;
            this.llPrint.TabStop = true;
            this.llPrint.Text = "Print Mailing Label";
            this.llPrint.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
            // 
            // chkUseCoName
            // 
            this.chkUseCoName.AutoSize = true;
            this.chkUseCoName.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseCoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseCoName.Location = new System.Drawing.Point(297, 5);
            this.chkUseCoName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.chkUseCoName.Name = "chkUseCoName";
            this.chkUseCoName.Size = new System.Drawing.Size(123, 17);
            this.chkUseCoName.TabIndex = 2;
            this.chkUseCoName.TabStop = false;
            this.chkUseCoName.Text = "Use C&ompany Name";
            this.chkUseCoName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseCoName.CheckedChanged += new System.EventHandler(this.chkUseCoName_CheckedChanged);
            // 
            // cbSal
            // 
            this.cbSal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSal.FormattingEnabled = true;
            this.cbSal.Location = new System.Drawing.Point(30, 77);
            this.cbSal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbSal.MaxLength = 5;
            this.cbSal.Name = "cbSal";
            this.cbSal.Size = new System.Drawing.Size(55, 21);
            this.cbSal.TabIndex = 4;
            this.cbSal.SelectedIndexChanged += new System.EventHandler(this.cbSal_SelectedIndexChanged);
            this.cbSal.TextChanged += new System.EventHandler(this.cbSal_TextChanged);
            this.cbSal.Enter += new System.EventHandler(this.cbSal_Enter);
            this.cbSal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSal_KeyDown);
            this.cbSal.Leave += new System.EventHandler(this.cbSal_Leave);
            // 
            // lblSal
            // 
            this.lblSal.AutoSize = true;
            this.lblSal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSal.Location = new System.Drawing.Point(29, 62);
            this.lblSal.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblSal.Name = "lblSal";
            this.lblSal.Size = new System.Drawing.Size(21, 12);
            this.lblSal.TabIndex = 3;
            this.lblSal.Text = "Sal.";
            // 
            // tbCo
            // 
            this.tbCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCo.Location = new System.Drawing.Point(26, 29);
            this.tbCo.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbCo.MaxLength = 50;
            this.tbCo.Name = "tbCo";
            this.tbCo.Size = new System.Drawing.Size(380, 26);
            this.tbCo.TabIndex = 1;
            this.tbCo.TextChanged += new System.EventHandler(this.tbCo_TextChanged);
            this.tbCo.Enter += new System.EventHandler(this.tbCo_Enter);
            this.tbCo.Leave += new System.EventHandler(this.tbCo_Leave);
            // 
            // lblFirst
            // 
            this.lblFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirst.ForeColor = System.Drawing.Color.DarkRed;
            this.lblFirst.Location = new System.Drawing.Point(87, 57);
            this.lblFirst.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(55, 18);
            this.lblFirst.TabIndex = 5;
            this.lblFirst.Text = "First";
            this.lblFirst.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLast
            // 
            this.lblLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLast.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLast.Location = new System.Drawing.Point(244, 57);
            this.lblLast.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(48, 18);
            this.lblLast.TabIndex = 9;
            this.lblLast.Text = "Last";
            this.lblLast.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // llShip
            // 
            this.llShip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llShip.Image = ((System.Drawing.Image)(resources.GetObject("llShip.Image")));
            this.llShip.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llShip.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
            this.llShip.Location = new System.Drawing.Point(127, 243);
            this.llShip.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.llShip.Name = "llShip";
            this.llShip.Size = new System.Drawing.Size(125, 16);
            this.llShip.TabIndex = 15;
            this.llShip.TabStop = true;
            this.llShip.Text = "Shipping Information";
            this.llShip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llShip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llShip_LinkClicked);
            // 
            // tbFirst
            // 
            this.tbFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbFirst.Location = new System.Drawing.Point(88, 77);
            this.tbFirst.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbFirst.MaxLength = 30;
            this.tbFirst.Name = "tbFirst";
            this.tbFirst.Size = new System.Drawing.Size(120, 26);
            this.tbFirst.TabIndex = 6;
            this.tbFirst.TextChanged += new System.EventHandler(this.tbFirst_TextChanged);
            this.tbFirst.Enter += new System.EventHandler(this.tbFirst_Enter);
            this.tbFirst.Leave += new System.EventHandler(this.tbFirst_Leave);
            // 
            // tbMid
            // 
            this.tbMid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMid.ForeColor = System.Drawing.Color.Blue;
            this.tbMid.Location = new System.Drawing.Point(211, 77);
            this.tbMid.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.tbMid.MaxLength = 1;
            this.tbMid.Name = "tbMid";
            this.tbMid.Size = new System.Drawing.Size(31, 22);
            this.tbMid.TabIndex = 8;
            this.tbMid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMid.TextChanged += new System.EventHandler(this.tbMid_TextChanged);
            this.tbMid.Enter += new System.EventHandler(this.tbMid_Enter);
            this.tbMid.Leave += new System.EventHandler(this.tbMid_Leave);
            // 
            // tbLast
            // 
            this.tbLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbLast.Location = new System.Drawing.Point(245, 77);
            this.tbLast.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbLast.MaxLength = 40;
            this.tbLast.Name = "tbLast";
            this.tbLast.Size = new System.Drawing.Size(160, 26);
            this.tbLast.TabIndex = 10;
            this.tbLast.TextChanged += new System.EventHandler(this.tbLast_TextChanged);
            this.tbLast.Enter += new System.EventHandler(this.tbLast_Enter);
            this.tbLast.Leave += new System.EventHandler(this.tbLast_Leave);
            // 
            // lblMid
            // 
            this.lblMid.AutoSize = true;
            this.lblMid.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMid.Location = new System.Drawing.Point(212, 63);
            this.lblMid.Name = "lblMid";
            this.lblMid.Size = new System.Drawing.Size(24, 12);
            this.lblMid.TabIndex = 7;
            this.lblMid.Text = "Mid.";
            // 
            // tbEmail
            // 
            this.tbEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail.Location = new System.Drawing.Point(54, 217);
            this.tbEmail.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbEmail.MaxLength = 50;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(358, 22);
            this.tbEmail.TabIndex = 13;
            this.tbEmail.TextChanged += new System.EventHandler(this.tbEmail_TextChanged);
            this.tbEmail.Enter += new System.EventHandler(this.tbEmail_Enter);
            this.tbEmail.Leave += new System.EventHandler(this.tbEmail_Leave);
            // 
            // llEmail
            // 
            this.llEmail.AutoSize = true;
            this.llEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llEmail.LinkArea = new System.Windows.Forms.LinkArea(0, 5);
            this.llEmail.Location = new System.Drawing.Point(9, 220);
            this.llEmail.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.llEmail.Name = "llEmail";
            this.llEmail.Size = new System.Drawing.Size(42, 16);
            this.llEmail.TabIndex = 12;
            this.llEmail.TabStop = true;
            this.llEmail.Text = "Email";
            this.llEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEmail_LinkClicked);
            // 
            // pnlNoData1
            // 
            this.pnlNoData1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlNoData1.Controls.Add(this.lblClickNew1);
            this.pnlNoData1.Controls.Add(this.pbNew1);
            this.pnlNoData1.Controls.Add(this.lblNoData1);
            this.pnlNoData1.Location = new System.Drawing.Point(11, 276);
            this.pnlNoData1.Name = "pnlNoData1";
            this.pnlNoData1.Size = new System.Drawing.Size(628, 163);
            this.pnlNoData1.TabIndex = 4;
            this.pnlNoData1.Visible = false;
            // 
            // lblClickNew1
            // 
            this.lblClickNew1.AutoSize = true;
            this.lblClickNew1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNew1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNew1.Location = new System.Drawing.Point(39, 108);
            this.lblClickNew1.Name = "lblClickNew1";
            this.lblClickNew1.Size = new System.Drawing.Size(260, 16);
            this.lblClickNew1.TabIndex = 4;
            this.lblClickNew1.Text = "Click <Add Vehicle> to add vehicles.";
            this.lblClickNew1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNew1
            // 
            this.pbNew1.Image = ((System.Drawing.Image)(resources.GetObject("pbNew1.Image")));
            this.pbNew1.Location = new System.Drawing.Point(40, 128);
            this.pbNew1.Name = "pbNew1";
            this.pbNew1.Size = new System.Drawing.Size(32, 32);
            this.pbNew1.TabIndex = 3;
            this.pbNew1.TabStop = false;
            // 
            // lblNoData1
            // 
            this.lblNoData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData1.ForeColor = System.Drawing.Color.Blue;
            this.lblNoData1.Location = new System.Drawing.Point(100, 40);
            this.lblNoData1.Name = "lblNoData1";
            this.lblNoData1.Size = new System.Drawing.Size(430, 65);
            this.lblNoData1.TabIndex = 0;
            this.lblNoData1.Text = "No Vehicles";
            this.lblNoData1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llDelVeh1
            // 
            this.llDelVeh1.BackColor = System.Drawing.Color.Transparent;
            this.llDelVeh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDelVeh1.Image = ((System.Drawing.Image)(resources.GetObject("llDelVeh1.Image")));
            this.llDelVeh1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDelVeh1.Location = new System.Drawing.Point(546, 442);
            this.llDelVeh1.Name = "llDelVeh1";
            this.llDelVeh1.Size = new System.Drawing.Size(94, 16);
            this.llDelVeh1.TabIndex = 8;
            this.llDelVeh1.TabStop = true;
            this.llDelVeh1.Text = "Delete Vehicle";
            this.llDelVeh1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDelVeh1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelVeh1_LinkClicked);
            // 
            // llReset1
            // 
            this.llReset1.AutoSize = true;
            this.llReset1.BackColor = System.Drawing.Color.Transparent;
            this.llReset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llReset1.Location = new System.Drawing.Point(584, 260);
            this.llReset1.Name = "llReset1";
            this.llReset1.Size = new System.Drawing.Size(57, 13);
            this.llReset1.TabIndex = 10;
            this.llReset1.TabStop = true;
            this.llReset1.Text = "Reset Grid";
            this.llReset1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReset1_LinkClicked);
            // 
            // dgvVeh1
            // 
            this.dgvVeh1.AllowUserToAddRows = false;
            this.dgvVeh1.AllowUserToDeleteRows = false;
            this.dgvVeh1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvVeh1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVeh1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvVeh1.Location = new System.Drawing.Point(10, 275);
            this.dgvVeh1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvVeh1.MultiSelect = false;
            this.dgvVeh1.Name = "dgvVeh1";
            this.dgvVeh1.ReadOnly = true;
            this.dgvVeh1.RowHeadersVisible = false;
            this.dgvVeh1.RowTemplate.Height = 20;
            this.dgvVeh1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVeh1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVeh1.ShowCellToolTips = false;
            this.dgvVeh1.Size = new System.Drawing.Size(630, 165);
            this.dgvVeh1.StandardTab = true;
            this.dgvVeh1.TabIndex = 4;
            this.dgvVeh1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVeh1_CellClick);
            this.dgvVeh1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvVeh1_ColumnHeaderMouseClick);
            this.dgvVeh1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvVeh1_ColumnWidthChanged);
            this.dgvVeh1.SelectionChanged += new System.EventHandler(this.dgvVeh1_SelectionChanged);
            this.dgvVeh1.DoubleClick += new System.EventHandler(this.dgvVeh1_DoubleClick);
            this.dgvVeh1.Enter += new System.EventHandler(this.dgvVeh1_Enter);
            // 
            // gbNotes
            // 
            this.gbNotes.Controls.Add(this.llIntComm);
            this.gbNotes.Controls.Add(this.tbNotes);
            this.gbNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbNotes.Location = new System.Drawing.Point(650, 260);
            this.gbNotes.Name = "gbNotes";
            this.gbNotes.Size = new System.Drawing.Size(220, 124);
            this.gbNotes.TabIndex = 11;
            this.gbNotes.TabStop = false;
            this.gbNotes.Text = "Notes";
            // 
            // llIntComm
            // 
            this.llIntComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llIntComm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llIntComm.LinkArea = new System.Windows.Forms.LinkArea(0, 17);
            this.llIntComm.Location = new System.Drawing.Point(70, 12);
            this.llIntComm.Margin = new System.Windows.Forms.Padding(1, 0, 3, 1);
            this.llIntComm.Name = "llIntComm";
            this.llIntComm.Size = new System.Drawing.Size(140, 13);
            this.llIntComm.TabIndex = 0;
            this.llIntComm.TabStop = true;
            this.llIntComm.Text = "Internal Comments";
            this.llIntComm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llIntComm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llIntComm_LinkClicked);
            // 
            // tbNotes
            // 
            this.tbNotes.Location = new System.Drawing.Point(10, 29);
            this.tbNotes.MaxLength = 4000;
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotes.Size = new System.Drawing.Size(200, 87);
            this.tbNotes.TabIndex = 1;
            this.tbNotes.TextChanged += new System.EventHandler(this.tbNotes_TextChanged);
            this.tbNotes.Enter += new System.EventHandler(this.tbNotes_Enter);
            this.tbNotes.Leave += new System.EventHandler(this.tbNotes_Leave);
            // 
            // gbContactType
            // 
            this.gbContactType.Controls.Add(this.cbContactType);
            this.gbContactType.Controls.Add(this.lblContactType);
            this.gbContactType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbContactType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbContactType.Location = new System.Drawing.Point(650, 385);
            this.gbContactType.Name = "gbContactType";
            this.gbContactType.Size = new System.Drawing.Size(220, 40);
            this.gbContactType.TabIndex = 12;
            this.gbContactType.TabStop = false;
            // 
            // cbContactType
            // 
            this.cbContactType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContactType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbContactType.FormattingEnabled = true;
            this.cbContactType.Location = new System.Drawing.Point(99, 13);
            this.cbContactType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.cbContactType.Name = "cbContactType";
            this.cbContactType.Size = new System.Drawing.Size(111, 21);
            this.cbContactType.TabIndex = 1;
            this.cbContactType.SelectedIndexChanged += new System.EventHandler(this.cbContactType_SelectedIndexChanged);
            this.cbContactType.Enter += new System.EventHandler(this.cbContactType_Enter);
            this.cbContactType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbContactType_KeyDown);
            this.cbContactType.Leave += new System.EventHandler(this.cbContactType_Leave);
            // 
            // lblContactType
            // 
            this.lblContactType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblContactType.Location = new System.Drawing.Point(4, 17);
            this.lblContactType.Name = "lblContactType";
            this.lblContactType.Size = new System.Drawing.Size(90, 13);
            this.lblContactType.TabIndex = 0;
            this.lblContactType.Text = "Contact Type";
            this.lblContactType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbAcctCode
            // 
            this.gbAcctCode.Controls.Add(this.llAcctCode);
            this.gbAcctCode.Controls.Add(this.tbAcctCode);
            this.gbAcctCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAcctCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbAcctCode.Location = new System.Drawing.Point(650, 425);
            this.gbAcctCode.Name = "gbAcctCode";
            this.gbAcctCode.Size = new System.Drawing.Size(220, 40);
            this.gbAcctCode.TabIndex = 13;
            this.gbAcctCode.TabStop = false;
            // 
            // llAcctCode
            // 
            this.llAcctCode.AutoSize = true;
            this.llAcctCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llAcctCode.Location = new System.Drawing.Point(7, 17);
            this.llAcctCode.Name = "llAcctCode";
            this.llAcctCode.Size = new System.Drawing.Size(89, 13);
            this.llAcctCode.TabIndex = 2;
            this.llAcctCode.TabStop = true;
            this.llAcctCode.Text = "Accounting Code";
            this.llAcctCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAcctCode_LinkClicked);
            // 
            // tbAcctCode
            // 
            this.tbAcctCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAcctCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAcctCode.Location = new System.Drawing.Point(99, 13);
            this.tbAcctCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbAcctCode.MaxLength = 15;
            this.tbAcctCode.Name = "tbAcctCode";
            this.tbAcctCode.Size = new System.Drawing.Size(111, 20);
            this.tbAcctCode.TabIndex = 1;
            this.tbAcctCode.TextChanged += new System.EventHandler(this.tbAcctCode_TextChanged);
            this.tbAcctCode.Enter += new System.EventHandler(this.tbAcctCode_Enter);
            this.tbAcctCode.Leave += new System.EventHandler(this.tbAcctCode_Leave);
            // 
            // gbOther
            // 
            this.gbOther.Controls.Add(this.tbVar2Cap);
            this.gbOther.Controls.Add(this.tbVar1Cap);
            this.gbOther.Controls.Add(this.tbVar1);
            this.gbOther.Controls.Add(this.tbVar2);
            this.gbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbOther.Location = new System.Drawing.Point(463, 182);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(390, 75);
            this.gbOther.TabIndex = 3;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "Other";
            // 
            // tbVar2Cap
            // 
            this.tbVar2Cap.BackColor = System.Drawing.SystemColors.Control;
            this.tbVar2Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVar2Cap.Location = new System.Drawing.Point(14, 44);
            this.tbVar2Cap.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbVar2Cap.MaxLength = 10;
            this.tbVar2Cap.Name = "tbVar2Cap";
            this.tbVar2Cap.Size = new System.Drawing.Size(120, 22);
            this.tbVar2Cap.TabIndex = 2;
            this.tbVar2Cap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVar2Cap.TextChanged += new System.EventHandler(this.tbVar2Cap_TextChanged);
            // 
            // tbVar1Cap
            // 
            this.tbVar1Cap.BackColor = System.Drawing.SystemColors.Control;
            this.tbVar1Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVar1Cap.Location = new System.Drawing.Point(14, 19);
            this.tbVar1Cap.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbVar1Cap.MaxLength = 10;
            this.tbVar1Cap.Name = "tbVar1Cap";
            this.tbVar1Cap.Size = new System.Drawing.Size(120, 22);
            this.tbVar1Cap.TabIndex = 0;
            this.tbVar1Cap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVar1Cap.TextChanged += new System.EventHandler(this.tbVar1Cap_TextChanged);
            // 
            // tbVar1
            // 
            this.tbVar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVar1.Location = new System.Drawing.Point(139, 19);
            this.tbVar1.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tbVar1.MaxLength = 50;
            this.tbVar1.Name = "tbVar1";
            this.tbVar1.Size = new System.Drawing.Size(236, 22);
            this.tbVar1.TabIndex = 1;
            this.tbVar1.TextChanged += new System.EventHandler(this.tbVar1_TextChanged);
            this.tbVar1.Enter += new System.EventHandler(this.tbVar1_Enter);
            this.tbVar1.Leave += new System.EventHandler(this.tbVar1_Leave);
            // 
            // tbVar2
            // 
            this.tbVar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVar2.Location = new System.Drawing.Point(139, 44);
            this.tbVar2.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.tbVar2.MaxLength = 50;
            this.tbVar2.Name = "tbVar2";
            this.tbVar2.Size = new System.Drawing.Size(236, 22);
            this.tbVar2.TabIndex = 3;
            this.tbVar2.TextChanged += new System.EventHandler(this.tbVar2_TextChanged);
            this.tbVar2.Enter += new System.EventHandler(this.tbVar2_Enter);
            this.tbVar2.Leave += new System.EventHandler(this.tbVar2_Leave);
            // 
            // tpHx
            // 
            this.tpHx.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpHx.Controls.Add(this.llStats);
            this.tpHx.Controls.Add(this.llDetails);
            this.tpHx.Controls.Add(this.llMove);
            this.tpHx.Controls.Add(this.pnlHx);
            this.tpHx.Controls.Add(this.rbPayOnly);
            this.tpHx.Controls.Add(this.pnlNoHx);
            this.tpHx.Controls.Add(this.gbRange);
            this.tpHx.Controls.Add(this.rbChargeOnly);
            this.tpHx.Controls.Add(this.rbBoth);
            this.tpHx.Controls.Add(this.dgvStat);
            this.tpHx.Controls.Add(this.btOpen);
            this.tpHx.Controls.Add(this.btVoid);
            this.tpHx.Controls.Add(this.btPrintTrans);
            this.tpHx.Controls.Add(this.btEdit);
            this.tpHx.Location = new System.Drawing.Point(4, 29);
            this.tpHx.Name = "tpHx";
            this.tpHx.Padding = new System.Windows.Forms.Padding(3);
            this.tpHx.Size = new System.Drawing.Size(882, 474);
            this.tpHx.TabIndex = 2;
            this.tpHx.Text = "Customer History";
            // 
            // llStats
            // 
            this.llStats.AutoSize = true;
            this.llStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llStats.Location = new System.Drawing.Point(56, 39);
            this.llStats.Name = "llStats";
            this.llStats.Size = new System.Drawing.Size(49, 13);
            this.llStats.TabIndex = 2;
            this.llStats.TabStop = true;
            this.llStats.Text = "Statistics";
            this.llStats.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStats_LinkClicked);
            // 
            // llDetails
            // 
            this.llDetails.AutoSize = true;
            this.llDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDetails.Location = new System.Drawing.Point(11, 39);
            this.llDetails.Name = "llDetails";
            this.llDetails.Size = new System.Drawing.Size(39, 13);
            this.llDetails.TabIndex = 1;
            this.llDetails.TabStop = true;
            this.llDetails.Text = "Details";
            this.llDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDetails_LinkClicked);
            // 
            // llMove
            // 
            this.llMove.AutoSize = true;
            this.llMove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llMove.LinkArea = new System.Windows.Forms.LinkArea(0, 4);
            this.llMove.Location = new System.Drawing.Point(672, 39);
            this.llMove.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.llMove.Name = "llMove";
            this.llMove.Size = new System.Drawing.Size(34, 13);
            this.llMove.TabIndex = 3;
            this.llMove.TabStop = true;
            this.llMove.Text = "Move";
            this.llMove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMove_LinkClicked);
            // 
            // pnlHx
            // 
            this.pnlHx.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlHx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHx.Controls.Add(this.gbAging);
            this.pnlHx.Controls.Add(this.lblDol1);
            this.pnlHx.Controls.Add(this.llEdit);
            this.pnlHx.Controls.Add(this.llZero);
            this.pnlHx.Controls.Add(this.lblDol4);
            this.pnlHx.Controls.Add(this.lblBegBal);
            this.pnlHx.Controls.Add(this.tbBegBal);
            this.pnlHx.Controls.Add(this.lblDol3);
            this.pnlHx.Controls.Add(this.lblDol2);
            this.pnlHx.Controls.Add(this.gbCurBalance);
            this.pnlHx.Controls.Add(this.tbTotPay);
            this.pnlHx.Controls.Add(this.lblEndBal);
            this.pnlHx.Controls.Add(this.lblTotCharges);
            this.pnlHx.Controls.Add(this.lblTotPayments);
            this.pnlHx.Controls.Add(this.tbTotCharge);
            this.pnlHx.Controls.Add(this.tbEndBal);
            this.pnlHx.Location = new System.Drawing.Point(708, 5);
            this.pnlHx.Name = "pnlHx";
            this.pnlHx.Size = new System.Drawing.Size(170, 440);
            this.pnlHx.TabIndex = 5;
            // 
            // gbCurBalance
            // 
            this.gbCurBalance.Controls.Add(this.lblDol0);
            this.gbCurBalance.Controls.Add(this.tbBalanceHx);
            this.gbCurBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCurBalance.Location = new System.Drawing.Point(10, 5);
            this.gbCurBalance.Name = "gbCurBalance";
            this.gbCurBalance.Size = new System.Drawing.Size(150, 60);
            this.gbCurBalance.TabIndex = 0;
            this.gbCurBalance.TabStop = false;
            this.gbCurBalance.Text = "Current Balance";
            // 
            // pnlNoHx
            // 
            this.pnlNoHx.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlNoHx.Controls.Add(this.lblNoHx);
            this.pnlNoHx.Location = new System.Drawing.Point(11, 56);
            this.pnlNoHx.Name = "pnlNoHx";
            this.pnlNoHx.Size = new System.Drawing.Size(693, 383);
            this.pnlNoHx.TabIndex = 4;
            this.pnlNoHx.Visible = false;
            // 
            // lblNoHx
            // 
            this.lblNoHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoHx.ForeColor = System.Drawing.Color.Blue;
            this.lblNoHx.Location = new System.Drawing.Point(150, 100);
            this.lblNoHx.Name = "lblNoHx";
            this.lblNoHx.Size = new System.Drawing.Size(395, 180);
            this.lblNoHx.TabIndex = 0;
            this.lblNoHx.Text = "No History";
            this.lblNoHx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbRange
            // 
            this.gbRange.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbRange.Controls.Add(this.llRange);
            this.gbRange.Controls.Add(this.dtEnd);
            this.gbRange.Controls.Add(this.lblTo);
            this.gbRange.Controls.Add(this.chkAll);
            this.gbRange.Controls.Add(this.dtStart);
            this.gbRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRange.Location = new System.Drawing.Point(162, 0);
            this.gbRange.Name = "gbRange";
            this.gbRange.Size = new System.Drawing.Size(390, 50);
            this.gbRange.TabIndex = 0;
            this.gbRange.TabStop = false;
            // 
            // llRange
            // 
            this.llRange.AutoSize = true;
            this.llRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llRange.Location = new System.Drawing.Point(305, 29);
            this.llRange.Name = "llRange";
            this.llRange.Size = new System.Drawing.Size(78, 13);
            this.llRange.TabIndex = 4;
            this.llRange.TabStop = true;
            this.llRange.Text = "Choose Range";
            this.llRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRange_LinkClicked);
            // 
            // dtEnd
            // 
            this.dtEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(168, 14);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(130, 26);
            this.dtEnd.TabIndex = 2;
            this.dtEnd.CloseUp += new System.EventHandler(this.dtEnd_CloseUp);
            this.dtEnd.ValueChanged += new System.EventHandler(this.dtEnd_ValueChanged);
            this.dtEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEnd_KeyDown);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(141, 18);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 20);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "to";
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAll.Location = new System.Drawing.Point(307, 11);
            this.chkAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(67, 17);
            this.chkAll.TabIndex = 3;
            this.chkAll.TabStop = false;
            this.chkAll.Text = "Sho&w All";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // dtStart
            // 
            this.dtStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStart.Location = new System.Drawing.Point(10, 14);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(130, 26);
            this.dtStart.TabIndex = 0;
            this.dtStart.CloseUp += new System.EventHandler(this.dtStart_CloseUp);
            this.dtStart.ValueChanged += new System.EventHandler(this.dtStart_ValueChanged);
            this.dtStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtStart_KeyDown);
            // 
            // dgvStat
            // 
            this.dgvStat.AllowUserToAddRows = false;
            this.dgvStat.AllowUserToDeleteRows = false;
            this.dgvStat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvStat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStat.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStat.Location = new System.Drawing.Point(10, 55);
            this.dgvStat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.dgvStat.MultiSelect = false;
            this.dgvStat.Name = "dgvStat";
            this.dgvStat.ReadOnly = true;
            this.dgvStat.RowHeadersVisible = false;
            this.dgvStat.RowTemplate.Height = 20;
            this.dgvStat.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStat.ShowCellToolTips = false;
            this.dgvStat.Size = new System.Drawing.Size(695, 385);
            this.dgvStat.StandardTab = true;
            this.dgvStat.TabIndex = 2;
            this.dgvStat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStat_CellClick);
            this.dgvStat.SelectionChanged += new System.EventHandler(this.dgvStat_SelectionChanged);
            this.dgvStat.DoubleClick += new System.EventHandler(this.dgvStat_DoubleClick);
            // 
            // btOpen
            // 
            this.btOpen.BackColor = System.Drawing.SystemColors.Control;
            this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btOpen.Image = ((System.Drawing.Image)(resources.GetObject("btOpen.Image")));
            this.btOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOpen.Location = new System.Drawing.Point(10, 445);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(70, 25);
            this.btOpen.TabIndex = 6;
            this.btOpen.Text = "&Open";
            this.btOpen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOpen.UseVisualStyleBackColor = false;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btVoid
            // 
            this.btVoid.BackColor = System.Drawing.SystemColors.Control;
            this.btVoid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVoid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVoid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btVoid.Image = ((System.Drawing.Image)(resources.GetObject("btVoid.Image")));
            this.btVoid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVoid.Location = new System.Drawing.Point(217, 445);
            this.btVoid.Name = "btVoid";
            this.btVoid.Size = new System.Drawing.Size(63, 25);
            this.btVoid.TabIndex = 9;
            this.btVoid.Text = "&Void";
            this.btVoid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btVoid.UseVisualStyleBackColor = false;
            this.btVoid.Click += new System.EventHandler(this.btVoid_Click);
            // 
            // btPrintTrans
            // 
            this.btPrintTrans.BackColor = System.Drawing.SystemColors.Control;
            this.btPrintTrans.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrintTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrintTrans.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btPrintTrans.Image = ((System.Drawing.Image)(resources.GetObject("btPrintTrans.Image")));
            this.btPrintTrans.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPrintTrans.Location = new System.Drawing.Point(84, 445);
            this.btPrintTrans.Name = "btPrintTrans";
            this.btPrintTrans.Size = new System.Drawing.Size(65, 25);
            this.btPrintTrans.TabIndex = 7;
            this.btPrintTrans.Text = "&Print";
            this.btPrintTrans.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPrintTrans.UseVisualStyleBackColor = false;
            this.btPrintTrans.Click += new System.EventHandler(this.btPrintTrans_Click);
            // 
            // btEdit
            // 
            this.btEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEdit.Image = ((System.Drawing.Image)(resources.GetObject("btEdit.Image")));
            this.btEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEdit.Location = new System.Drawing.Point(153, 445);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(60, 25);
            this.btEdit.TabIndex = 8;
            this.btEdit.Text = "Ed&it";
            this.btEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEdit.UseVisualStyleBackColor = false;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // fCustEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(980, 557);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.tcCust);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCustEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Customer";
            this.Activated += new System.EventHandler(this.fCustEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCustEdit_FormClosing);
            this.Load += new System.EventHandler(this.fCustEdit_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.tpVeh.ResumeLayout(false);
            this.tpVeh.PerformLayout();
            this.pnlNoData2.ResumeLayout(false);
            this.pnlNoData2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeh2)).EndInit();
            this.gbAging.ResumeLayout(false);
            this.gbAging.PerformLayout();
            this.tcCust.ResumeLayout(false);
            this.tpGen.ResumeLayout(false);
            this.tpGen.PerformLayout();
            this.pnlAcct.ResumeLayout(false);
            this.pnlAcct.PerformLayout();
            this.gbAcct.ResumeLayout(false);
            this.gbAcct.PerformLayout();
            this.pnlPhone.ResumeLayout(false);
            this.gbPhone.ResumeLayout(false);
            this.gbPhone.PerformLayout();
            this.pnlBalance.ResumeLayout(false);
            this.gbPrice.ResumeLayout(false);
            this.gbPrice.PerformLayout();
            this.pnlCust.ResumeLayout(false);
            this.pnlCust.PerformLayout();
            this.pnlAdd.ResumeLayout(false);
            this.gbAdd.ResumeLayout(false);
            this.gbAdd.PerformLayout();
            this.pnlNoData1.ResumeLayout(false);
            this.pnlNoData1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeh1)).EndInit();
            this.gbNotes.ResumeLayout(false);
            this.gbNotes.PerformLayout();
            this.gbContactType.ResumeLayout(false);
            this.gbAcctCode.ResumeLayout(false);
            this.gbAcctCode.PerformLayout();
            this.gbOther.ResumeLayout(false);
            this.gbOther.PerformLayout();
            this.tpHx.ResumeLayout(false);
            this.tpHx.PerformLayout();
            this.pnlHx.ResumeLayout(false);
            this.pnlHx.PerformLayout();
            this.gbCurBalance.ResumeLayout(false);
            this.gbCurBalance.PerformLayout();
            this.pnlNoHx.ResumeLayout(false);
            this.gbRange.ResumeLayout(false);
            this.gbRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStat)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
