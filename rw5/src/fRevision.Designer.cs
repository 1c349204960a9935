using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
  public partial class fRevision : Form {
    private Panel pnlBottom;
    private LinkLabel llSig;
    private LinkLabel llHelp;
    private LinkLabel llEditHx;
    private Panel pnlTop;
    private Label lblUpdated;
    private Label lblDisc;
    private RadioButton rbEstRev;
    private RadioButton rbRecommend;
    private LinkLabel llEmail;
    private LinkLabel llScanBarcode;
    private Panel pnlRight;
    private Button btSave;
    private Button btNext;
    private Button btClose;
    private Button btPrev;
    private Button btPrint;
    private Button btProfits;
    private Button btCharge;
    private LinkLabel llLaborKit;
    private LinkLabel llPartKit;
    private LinkLabel llQuickLabor;
    private Button btNewPart;
    private Button btNewLabor;
    private Button btAddMiscPart;
    /// <summary>
    /// Unlike tbOrigEst, tbCurrent and tbPrev, this is not read-only, so the new total can be typed
    /// in.
    /// </summary>
    private TextBox tbTotal;
    private Button btAddLabor;
    private ComboBox cbEmp;
    private TextBox tbAddition;
    private Label lblRevAmt;
    private Label lblCurrent;
    private Button btAddTires;
    private TextBox tbCurrent;
    private Button btAddSublet;
    /// <summary>
    /// EditMode EditOnEnter starts editing as soon as a cell gets focus, so no extra click is
    /// needed before typing.
    /// </summary>
    private DataGridView dgv;
    /// <summary>
    /// TextMaskFormat drops the prompt and literal characters, so Text holds only the typed
    /// characters, not the mask punctuation.
    /// </summary>
    private MaskedTextBox mtbPhone;
    private Label lblPrev;
    private TextBox tbPrev;
    private LinkLabel llELibrary;
    private LinkLabel llRemove;
    private LinkLabel llEOrder;
    private Panel pnlRev;
    private Panel pnlKits;
    private LinkLabel llChargeLines;
    private Button btDown;
    private Button btUp;
    /// <summary>
    /// Sits inside pnlRev one pixel in from dgv and 638x283 against its 640x285, so when visible it
    /// covers the grid but leaves the grid's border showing.
    /// </summary>
    private Panel pnlNoData;
    private Label lblNodata;
    private Panel pnlEst;
    private Label lblOrigEst;
    private TextBox tbOrigEst;
    private Label lblTotal;
    private Panel pnlRevDet;
    private Button btMsg;
    private TextBox tbReason;
    private Label lblEmp;
    private TextBox tbContact;
    private Label lblContact;
    private Label lblTime;
    private DateTimePicker dtTime;
    private Label lblDate;
    private DateTimePicker dtDate;
    private Label lblMethod;
    private ComboBox cbMethod;
    private Label lblPhoneNo;
    private Label lblReason;
    private Button btAddFluids;
    private Button btAddParts;
    private Panel pnlPrice;
    private TextBox tbOtherR;
    private Label lblOther;
    private TextBox tbTotalDet;
    private TextBox tbTax;
    private TextBox tbSubtotal;
    private TextBox tbMiscPartR;
    private TextBox tbHazWasteR;
    private TextBox tbTiresR;
    private TextBox tbFluidsR;
    private TextBox tbSubletR;
    private TextBox tbPartsR;
    private TextBox tbLaborR;
    private Label lblLabor;
    private Label lblHazWaste;
    private Label lblMiscPart;
    private Label lblTax;
    private Label lblSubtotal;
    private Label lblParts;
    private Label lblTires;
    private Label lblSublet;
    private Label lblFluids;
    private Label lblTotDet;

    /// <summary>
    /// Enter anywhere that doesn't handle it itself fires btSave, as the form's AcceptButton.
    /// Escape fires btClose, as the CancelButton. AutoScaleMode is None, so every position here is
    /// a fixed pixel value that won't scale with DPI or font.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRevision));
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.llSig = new System.Windows.Forms.LinkLabel();
      this.llHelp = new System.Windows.Forms.LinkLabel();
      this.llEditHx = new System.Windows.Forms.LinkLabel();
      this.pnlTop = new System.Windows.Forms.Panel();
      this.lblUpdated = new System.Windows.Forms.Label();
      this.lblDisc = new System.Windows.Forms.Label();
      this.rbEstRev = new System.Windows.Forms.RadioButton();
      this.rbRecommend = new System.Windows.Forms.RadioButton();
      this.llEmail = new System.Windows.Forms.LinkLabel();
      this.llScanBarcode = new System.Windows.Forms.LinkLabel();
      this.pnlRight = new System.Windows.Forms.Panel();
      this.btSave = new System.Windows.Forms.Button();
      this.btNext = new System.Windows.Forms.Button();
      this.btClose = new System.Windows.Forms.Button();
      this.btPrev = new System.Windows.Forms.Button();
      this.btPrint = new System.Windows.Forms.Button();
      this.btProfits = new System.Windows.Forms.Button();
      this.btCharge = new System.Windows.Forms.Button();
      this.llLaborKit = new System.Windows.Forms.LinkLabel();
      this.llPartKit = new System.Windows.Forms.LinkLabel();
      this.llQuickLabor = new System.Windows.Forms.LinkLabel();
      this.btNewPart = new System.Windows.Forms.Button();
      this.btNewLabor = new System.Windows.Forms.Button();
      this.btAddMiscPart = new System.Windows.Forms.Button();
      this.tbTotal = new System.Windows.Forms.TextBox();
      this.btAddLabor = new System.Windows.Forms.Button();
      this.cbEmp = new System.Windows.Forms.ComboBox();
      this.tbAddition = new System.Windows.Forms.TextBox();
      this.lblRevAmt = new System.Windows.Forms.Label();
      this.lblCurrent = new System.Windows.Forms.Label();
      this.btAddTires = new System.Windows.Forms.Button();
      this.tbCurrent = new System.Windows.Forms.TextBox();
      this.btAddSublet = new System.Windows.Forms.Button();
      this.dgv = new System.Windows.Forms.DataGridView();
      this.mtbPhone = new System.Windows.Forms.MaskedTextBox();
      this.lblPrev = new System.Windows.Forms.Label();
      this.tbPrev = new System.Windows.Forms.TextBox();
      this.llELibrary = new System.Windows.Forms.LinkLabel();
      this.llRemove = new System.Windows.Forms.LinkLabel();
      this.llEOrder = new System.Windows.Forms.LinkLabel();
      this.pnlRev = new System.Windows.Forms.Panel();
      this.pnlKits = new System.Windows.Forms.Panel();
      this.llChargeLines = new System.Windows.Forms.LinkLabel();
      this.btDown = new System.Windows.Forms.Button();
      this.btUp = new System.Windows.Forms.Button();
      this.pnlNoData = new System.Windows.Forms.Panel();
      this.lblNodata = new System.Windows.Forms.Label();
      this.pnlEst = new System.Windows.Forms.Panel();
      this.lblOrigEst = new System.Windows.Forms.Label();
      this.tbOrigEst = new System.Windows.Forms.TextBox();
      this.lblTotal = new System.Windows.Forms.Label();
      this.pnlRevDet = new System.Windows.Forms.Panel();
      this.btMsg = new System.Windows.Forms.Button();
      this.tbReason = new System.Windows.Forms.TextBox();
      this.lblEmp = new System.Windows.Forms.Label();
      this.tbContact = new System.Windows.Forms.TextBox();
      this.lblContact = new System.Windows.Forms.Label();
      this.lblTime = new System.Windows.Forms.Label();
      this.dtTime = new System.Windows.Forms.DateTimePicker();
      this.lblDate = new System.Windows.Forms.Label();
      this.dtDate = new System.Windows.Forms.DateTimePicker();
      this.lblMethod = new System.Windows.Forms.Label();
      this.cbMethod = new System.Windows.Forms.ComboBox();
      this.lblPhoneNo = new System.Windows.Forms.Label();
      this.lblReason = new System.Windows.Forms.Label();
      this.btAddFluids = new System.Windows.Forms.Button();
      this.btAddParts = new System.Windows.Forms.Button();
      this.pnlPrice = new System.Windows.Forms.Panel();
      this.tbOtherR = new System.Windows.Forms.TextBox();
      this.lblOther = new System.Windows.Forms.Label();
      this.tbTotalDet = new System.Windows.Forms.TextBox();
      this.tbTax = new System.Windows.Forms.TextBox();
      this.tbSubtotal = new System.Windows.Forms.TextBox();
      this.tbMiscPartR = new System.Windows.Forms.TextBox();
      this.tbHazWasteR = new System.Windows.Forms.TextBox();
      this.tbTiresR = new System.Windows.Forms.TextBox();
      this.tbFluidsR = new System.Windows.Forms.TextBox();
      this.tbSubletR = new System.Windows.Forms.TextBox();
      this.tbPartsR = new System.Windows.Forms.TextBox();
      this.tbLaborR = new System.Windows.Forms.TextBox();
      this.lblLabor = new System.Windows.Forms.Label();
      this.lblHazWaste = new System.Windows.Forms.Label();
      this.lblMiscPart = new System.Windows.Forms.Label();
      this.lblTax = new System.Windows.Forms.Label();
      this.lblSubtotal = new System.Windows.Forms.Label();
      this.lblParts = new System.Windows.Forms.Label();
      this.lblTires = new System.Windows.Forms.Label();
      this.lblSublet = new System.Windows.Forms.Label();
      this.lblFluids = new System.Windows.Forms.Label();
      this.lblTotDet = new System.Windows.Forms.Label();
      this.pnlBottom.SuspendLayout();
      this.pnlTop.SuspendLayout();
      this.pnlRight.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
      this.pnlRev.SuspendLayout();
      this.pnlKits.SuspendLayout();
      this.pnlNoData.SuspendLayout();
      this.pnlEst.SuspendLayout();
      this.pnlRevDet.SuspendLayout();
      this.pnlPrice.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlBottom
      // 
      this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBottom.Controls.Add(this.llSig);
      this.pnlBottom.Controls.Add(this.llHelp);
      this.pnlBottom.Controls.Add(this.llEditHx);
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 536);
      this.pnlBottom.Name = "pnlBottom";
      this.pnlBottom.Size = new System.Drawing.Size(984, 25);
      this.pnlBottom.TabIndex = 3;
      // 
      // llSig
      // 
      this.llSig.AutoSize = true;
      this.llSig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llSig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llSig.LinkArea = new System.Windows.Forms.LinkArea(0, 18);
      this.llSig.Location = new System.Drawing.Point(100, 3);
      this.llSig.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.llSig.Name = "llSig";
      this.llSig.Size = new System.Drawing.Size(96, 13);
      this.llSig.TabIndex = 21;
      this.llSig.TabStop = true;
      this.llSig.Text = "Revision Signature";
      this.llSig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llSig.Visible = false;
      this.llSig.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSig_LinkClicked);
      // 
      // llHelp
      // 
      this.llHelp.BackColor = System.Drawing.Color.Transparent;
      this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
      this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
      this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llHelp.Location = new System.Drawing.Point(932, 0);
      this.llHelp.Name = "llHelp";
      this.llHelp.Size = new System.Drawing.Size(50, 23);
      this.llHelp.TabIndex = 1;
      this.llHelp.TabStop = true;
      this.llHelp.Text = "Help";
      this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
      // 
      // llEditHx
      // 
      this.llEditHx.BackColor = System.Drawing.Color.Transparent;
      this.llEditHx.Image = ((System.Drawing.Image)(resources.GetObject("llEditHx.Image")));
      this.llEditHx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llEditHx.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
      this.llEditHx.Location = new System.Drawing.Point(10, 3);
      this.llEditHx.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.llEditHx.Name = "llEditHx";
      this.llEditHx.Size = new System.Drawing.Size(82, 16);
      this.llEditHx.TabIndex = 0;
      this.llEditHx.TabStop = true;
      this.llEditHx.Text = "Edit History";
      this.llEditHx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llEditHx.Visible = false;
      this.llEditHx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEditHx_LinkClicked);
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTop.Controls.Add(this.lblUpdated);
      this.pnlTop.Controls.Add(this.lblDisc);
      this.pnlTop.Controls.Add(this.rbEstRev);
      this.pnlTop.Controls.Add(this.rbRecommend);
      this.pnlTop.Controls.Add(this.llEmail);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(984, 25);
      this.pnlTop.TabIndex = 2;
      // 
      // lblUpdated
      // 
      this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
      this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Right;
      this.lblUpdated.Location = new System.Drawing.Point(762, 0);
      this.lblUpdated.Name = "lblUpdated";
      this.lblUpdated.Size = new System.Drawing.Size(220, 23);
      this.lblUpdated.TabIndex = 4;
      this.lblUpdated.Text = "Updated: 02/19/2017";
      this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblDisc
      // 
      this.lblDisc.AutoSize = true;
      this.lblDisc.BackColor = System.Drawing.Color.Transparent;
      this.lblDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDisc.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblDisc.Location = new System.Drawing.Point(322, 7);
      this.lblDisc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.lblDisc.Name = "lblDisc";
      this.lblDisc.Size = new System.Drawing.Size(114, 12);
      this.lblDisc.TabIndex = 2;
      this.lblDisc.Text = "(Will be Printed on Invoice)";
      this.lblDisc.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // rbEstRev
      // 
      this.rbEstRev.AutoSize = true;
      this.rbEstRev.BackColor = System.Drawing.Color.Transparent;
      this.rbEstRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbEstRev.Location = new System.Drawing.Point(192, 3);
      this.rbEstRev.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
      this.rbEstRev.Name = "rbEstRev";
      this.rbEstRev.Size = new System.Drawing.Size(134, 20);
      this.rbEstRev.TabIndex = 1;
      this.rbEstRev.Text = "Estimate Rev&ision";
      this.rbEstRev.UseVisualStyleBackColor = false;
      this.rbEstRev.CheckedChanged += new System.EventHandler(this.rbEstRev_CheckedChanged);
      // 
      // rbRecommend
      // 
      this.rbRecommend.AutoSize = true;
      this.rbRecommend.BackColor = System.Drawing.Color.Transparent;
      this.rbRecommend.Checked = true;
      this.rbRecommend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbRecommend.Location = new System.Drawing.Point(10, 3);
      this.rbRecommend.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
      this.rbRecommend.Name = "rbRecommend";
      this.rbRecommend.Size = new System.Drawing.Size(169, 20);
      this.rbRecommend.TabIndex = 0;
      this.rbRecommend.TabStop = true;
      this.rbRecommend.Text = "Reco&mmended Service";
      this.rbRecommend.UseVisualStyleBackColor = false;
      this.rbRecommend.CheckedChanged += new System.EventHandler(this.rbRecommend_CheckedChanged);
      // 
      // llEmail
      // 
      this.llEmail.BackColor = System.Drawing.Color.Transparent;
      this.llEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llEmail.Image = ((System.Drawing.Image)(resources.GetObject("llEmail.Image")));
      this.llEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llEmail.Location = new System.Drawing.Point(450, 4);
      this.llEmail.Name = "llEmail";
      this.llEmail.Size = new System.Drawing.Size(116, 16);
      this.llEmail.TabIndex = 3;
      this.llEmail.TabStop = true;
      this.llEmail.Text = "Email Revision";
      this.llEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.llEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEmail_LinkClicked);
      // 
      // llScanBarcode
      // 
      this.llScanBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llScanBarcode.Image = ((System.Drawing.Image)(resources.GetObject("llScanBarcode.Image")));
      this.llScanBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llScanBarcode.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
      this.llScanBarcode.Location = new System.Drawing.Point(252, 169);
      this.llScanBarcode.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.llScanBarcode.Name = "llScanBarcode";
      this.llScanBarcode.Size = new System.Drawing.Size(114, 16);
      this.llScanBarcode.TabIndex = 4;
      this.llScanBarcode.TabStop = true;
      this.llScanBarcode.Text = "Scan Barcode";
      this.llScanBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llScanBarcode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llScanBarcode_LinkClicked);
      // 
      // pnlRight
      // 
      this.pnlRight.Controls.Add(this.btSave);
      this.pnlRight.Controls.Add(this.btNext);
      this.pnlRight.Controls.Add(this.btClose);
      this.pnlRight.Controls.Add(this.btPrev);
      this.pnlRight.Controls.Add(this.btPrint);
      this.pnlRight.Controls.Add(this.btProfits);
      this.pnlRight.Controls.Add(this.btCharge);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRight.Location = new System.Drawing.Point(894, 25);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new System.Drawing.Size(90, 511);
      this.pnlRight.TabIndex = 1;
      // 
      // btSave
      // 
      this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btSave.ForeColor = System.Drawing.Color.Blue;
      this.btSave.Image = ((System.Drawing.Image)(resources.GetObject("btSave.Image")));
      this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btSave.Location = new System.Drawing.Point(5, 5);
      this.btSave.Name = "btSave";
      this.btSave.Size = new System.Drawing.Size(80, 60);
      this.btSave.TabIndex = 0;
      this.btSave.Text = "&Save";
      this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btSave.Click += new System.EventHandler(this.btSave_Click);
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
      // btPrint
      // 
      this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btPrint.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btPrint.Image = ((System.Drawing.Image)(resources.GetObject("btPrint.Image")));
      this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btPrint.Location = new System.Drawing.Point(5, 70);
      this.btPrint.Name = "btPrint";
      this.btPrint.Size = new System.Drawing.Size(80, 60);
      this.btPrint.TabIndex = 1;
      this.btPrint.Text = "&Print";
      this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
      // 
      // btProfits
      // 
      this.btProfits.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btProfits.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btProfits.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btProfits.Image = ((System.Drawing.Image)(resources.GetObject("btProfits.Image")));
      this.btProfits.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btProfits.Location = new System.Drawing.Point(5, 200);
      this.btProfits.Name = "btProfits";
      this.btProfits.Size = new System.Drawing.Size(80, 60);
      this.btProfits.TabIndex = 3;
      this.btProfits.Text = "Profits";
      this.btProfits.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btProfits.Click += new System.EventHandler(this.btProfits_Click);
      // 
      // btCharge
      // 
      this.btCharge.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btCharge.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btCharge.Image = ((System.Drawing.Image)(resources.GetObject("btCharge.Image")));
      this.btCharge.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btCharge.Location = new System.Drawing.Point(5, 135);
      this.btCharge.Name = "btCharge";
      this.btCharge.Size = new System.Drawing.Size(80, 60);
      this.btCharge.TabIndex = 2;
      this.btCharge.Text = "Ch&arge";
      this.btCharge.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btCharge.Click += new System.EventHandler(this.btCharge_Click);
      // 
      // llLaborKit
      // 
      this.llLaborKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llLaborKit.Image = ((System.Drawing.Image)(resources.GetObject("llLaborKit.Image")));
      this.llLaborKit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llLaborKit.LinkArea = new System.Windows.Forms.LinkArea(0, 13);
      this.llLaborKit.Location = new System.Drawing.Point(204, 0);
      this.llLaborKit.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.llLaborKit.Name = "llLaborKit";
      this.llLaborKit.Size = new System.Drawing.Size(107, 16);
      this.llLaborKit.TabIndex = 2;
      this.llLaborKit.TabStop = true;
      this.llLaborKit.Text = "Add Labor Kit";
      this.llLaborKit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llLaborKit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLaborKit_LinkClicked);
      // 
      // llPartKit
      // 
      this.llPartKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llPartKit.Image = ((System.Drawing.Image)(resources.GetObject("llPartKit.Image")));
      this.llPartKit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llPartKit.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
      this.llPartKit.Location = new System.Drawing.Point(103, 0);
      this.llPartKit.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.llPartKit.Name = "llPartKit";
      this.llPartKit.Size = new System.Drawing.Size(95, 16);
      this.llPartKit.TabIndex = 1;
      this.llPartKit.TabStop = true;
      this.llPartKit.Text = "Add Part Kit";
      this.llPartKit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llPartKit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPartKit_LinkClicked);
      // 
      // llQuickLabor
      // 
      this.llQuickLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llQuickLabor.Image = ((System.Drawing.Image)(resources.GetObject("llQuickLabor.Image")));
      this.llQuickLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llQuickLabor.LinkArea = new System.Windows.Forms.LinkArea(0, 11);
      this.llQuickLabor.Location = new System.Drawing.Point(0, 0);
      this.llQuickLabor.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.llQuickLabor.Name = "llQuickLabor";
      this.llQuickLabor.Size = new System.Drawing.Size(97, 16);
      this.llQuickLabor.TabIndex = 0;
      this.llQuickLabor.TabStop = true;
      this.llQuickLabor.Text = "Quick Labor";
      this.llQuickLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llQuickLabor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llQuickLabor_LinkClicked);
      // 
      // btNewPart
      // 
      this.btNewPart.BackColor = System.Drawing.SystemColors.Control;
      this.btNewPart.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btNewPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btNewPart.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btNewPart.Image = ((System.Drawing.Image)(resources.GetObject("btNewPart.Image")));
      this.btNewPart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btNewPart.Location = new System.Drawing.Point(304, 477);
      this.btNewPart.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
      this.btNewPart.Name = "btNewPart";
      this.btNewPart.Size = new System.Drawing.Size(92, 25);
      this.btNewPart.TabIndex = 14;
      this.btNewPart.Text = "Ne&w Part";
      this.btNewPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btNewPart.UseVisualStyleBackColor = false;
      this.btNewPart.Click += new System.EventHandler(this.btNewPart_Click);
      // 
      // btNewLabor
      // 
      this.btNewLabor.BackColor = System.Drawing.SystemColors.Control;
      this.btNewLabor.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btNewLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btNewLabor.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btNewLabor.Image = ((System.Drawing.Image)(resources.GetObject("btNewLabor.Image")));
      this.btNewLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btNewLabor.Location = new System.Drawing.Point(103, 477);
      this.btNewLabor.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
      this.btNewLabor.Name = "btNewLabor";
      this.btNewLabor.Size = new System.Drawing.Size(103, 25);
      this.btNewLabor.TabIndex = 12;
      this.btNewLabor.Text = "&New Labor";
      this.btNewLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btNewLabor.UseVisualStyleBackColor = false;
      this.btNewLabor.Click += new System.EventHandler(this.btNewLabor_Click);
      // 
      // btAddMiscPart
      // 
      this.btAddMiscPart.BackColor = System.Drawing.SystemColors.Control;
      this.btAddMiscPart.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btAddMiscPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btAddMiscPart.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btAddMiscPart.Image = ((System.Drawing.Image)(resources.GetObject("btAddMiscPart.Image")));
      this.btAddMiscPart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btAddMiscPart.Location = new System.Drawing.Point(593, 477);
      this.btAddMiscPart.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
      this.btAddMiscPart.Name = "btAddMiscPart";
      this.btAddMiscPart.Size = new System.Drawing.Size(118, 25);
      this.btAddMiscPart.TabIndex = 17;
      this.btAddMiscPart.Text = "Sh&op Supplies";
      this.btAddMiscPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btAddMiscPart.UseVisualStyleBackColor = false;
      this.btAddMiscPart.Click += new System.EventHandler(this.btAddMiscPart_Click);
      // 
      // tbTotal
      // 
      this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTotal.ForeColor = System.Drawing.SystemColors.ControlText;
      this.tbTotal.Location = new System.Drawing.Point(155, 113);
      this.tbTotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.tbTotal.Name = "tbTotal";
      this.tbTotal.Size = new System.Drawing.Size(90, 26);
      this.tbTotal.TabIndex = 9;
      this.tbTotal.TabStop = false;
      this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbTotal.TextChanged += new System.EventHandler(this.tbTotal_TextChanged);
      this.tbTotal.Enter += new System.EventHandler(this.tbTotal_Enter);
      this.tbTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTotal_KeyDown);
      this.tbTotal.Leave += new System.EventHandler(this.tbTotal_Leave);
      // 
      // btAddLabor
      // 
      this.btAddLabor.BackColor = System.Drawing.SystemColors.Control;
      this.btAddLabor.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btAddLabor.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btAddLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btAddLabor.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btAddLabor.Image = ((System.Drawing.Image)(resources.GetObject("btAddLabor.Image")));
      this.btAddLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btAddLabor.Location = new System.Drawing.Point(5, 477);
      this.btAddLabor.Name = "btAddLabor";
      this.btAddLabor.Size = new System.Drawing.Size(94, 25);
      this.btAddLabor.TabIndex = 11;
      this.btAddLabor.Text = "&Labor Lib.";
      this.btAddLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btAddLabor.UseVisualStyleBackColor = false;
      this.btAddLabor.Click += new System.EventHandler(this.btAddLabor_Click);
      // 
      // cbEmp
      // 
      this.cbEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbEmp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbEmp.FormattingEnabled = true;
      this.cbEmp.Location = new System.Drawing.Point(395, 128);
      this.cbEmp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.cbEmp.MaxLength = 20;
      this.cbEmp.Name = "cbEmp";
      this.cbEmp.Size = new System.Drawing.Size(121, 24);
      this.cbEmp.TabIndex = 13;
      this.cbEmp.SelectedIndexChanged += new System.EventHandler(this.cbEmp_SelectedIndexChanged);
      this.cbEmp.TextChanged += new System.EventHandler(this.cbEmp_TextChanged);
      this.cbEmp.Enter += new System.EventHandler(this.cbEmp_Enter);
      this.cbEmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbEmp_KeyDown);
      this.cbEmp.Leave += new System.EventHandler(this.cbEmp_Leave);
      // 
      // tbAddition
      // 
      this.tbAddition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbAddition.ForeColor = System.Drawing.Color.Blue;
      this.tbAddition.Location = new System.Drawing.Point(155, 83);
      this.tbAddition.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.tbAddition.Name = "tbAddition";
      this.tbAddition.Size = new System.Drawing.Size(90, 26);
      this.tbAddition.TabIndex = 7;
      this.tbAddition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbAddition.TextChanged += new System.EventHandler(this.tbAddition_TextChanged);
      this.tbAddition.Enter += new System.EventHandler(this.tbAddition_Enter);
      this.tbAddition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAddition_KeyDown);
      this.tbAddition.Leave += new System.EventHandler(this.tbAddition_Leave);
      // 
      // lblRevAmt
      // 
      this.lblRevAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRevAmt.ForeColor = System.Drawing.Color.DarkRed;
      this.lblRevAmt.Location = new System.Drawing.Point(5, 86);
      this.lblRevAmt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.lblRevAmt.Name = "lblRevAmt";
      this.lblRevAmt.Size = new System.Drawing.Size(145, 18);
      this.lblRevAmt.TabIndex = 6;
      this.lblRevAmt.Text = "Revision Amount $";
      this.lblRevAmt.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblCurrent
      // 
      this.lblCurrent.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblCurrent.Location = new System.Drawing.Point(11, 34);
      this.lblCurrent.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.lblCurrent.Name = "lblCurrent";
      this.lblCurrent.Size = new System.Drawing.Size(154, 16);
      this.lblCurrent.TabIndex = 2;
      this.lblCurrent.Text = "Current Invoice Total $";
      this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // btAddTires
      // 
      this.btAddTires.BackColor = System.Drawing.SystemColors.Control;
      this.btAddTires.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btAddTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btAddTires.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btAddTires.Image = ((System.Drawing.Image)(resources.GetObject("btAddTires.Image")));
      this.btAddTires.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btAddTires.Location = new System.Drawing.Point(715, 477);
      this.btAddTires.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
      this.btAddTires.Name = "btAddTires";
      this.btAddTires.Size = new System.Drawing.Size(64, 25);
      this.btAddTires.TabIndex = 18;
      this.btAddTires.Text = "&Tires";
      this.btAddTires.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btAddTires.UseVisualStyleBackColor = false;
      this.btAddTires.Click += new System.EventHandler(this.btAddTires_Click);
      // 
      // tbCurrent
      // 
      this.tbCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCurrent.ForeColor = System.Drawing.Color.Blue;
      this.tbCurrent.Location = new System.Drawing.Point(170, 31);
      this.tbCurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.tbCurrent.Name = "tbCurrent";
      this.tbCurrent.ReadOnly = true;
      this.tbCurrent.Size = new System.Drawing.Size(75, 22);
      this.tbCurrent.TabIndex = 3;
      this.tbCurrent.TabStop = false;
      this.tbCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // btAddSublet
      // 
      this.btAddSublet.BackColor = System.Drawing.SystemColors.Control;
      this.btAddSublet.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btAddSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btAddSublet.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btAddSublet.Image = ((System.Drawing.Image)(resources.GetObject("btAddSublet.Image")));
      this.btAddSublet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btAddSublet.Location = new System.Drawing.Point(400, 477);
      this.btAddSublet.Name = "btAddSublet";
      this.btAddSublet.Size = new System.Drawing.Size(114, 25);
      this.btAddSublet.TabIndex = 15;
      this.btAddSublet.Text = "Su&blet Labor";
      this.btAddSublet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btAddSublet.UseVisualStyleBackColor = false;
      this.btAddSublet.Click += new System.EventHandler(this.btAddSublet_Click);
      // 
      // dgv
      // 
      this.dgv.AllowUserToAddRows = false;
      this.dgv.AllowUserToDeleteRows = false;
      this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dgv.Location = new System.Drawing.Point(25, 188);
      this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.dgv.Name = "dgv";
      this.dgv.RowHeadersVisible = false;
      this.dgv.RowTemplate.Height = 20;
      this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgv.Size = new System.Drawing.Size(640, 285);
      this.dgv.StandardTab = true;
      this.dgv.TabIndex = 0;
      this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
      this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);
      this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
      this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
      // 
      // mtbPhone
      // 
      this.mtbPhone.AsciiOnly = true;
      this.mtbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mtbPhone.ForeColor = System.Drawing.SystemColors.ControlText;
      this.mtbPhone.Location = new System.Drawing.Point(196, 129);
      this.mtbPhone.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.mtbPhone.Name = "mtbPhone";
      this.mtbPhone.Size = new System.Drawing.Size(190, 22);
      this.mtbPhone.TabIndex = 11;
      this.mtbPhone.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
      this.mtbPhone.TextChanged += new System.EventHandler(this.mtbPhone_TextChanged);
      this.mtbPhone.Enter += new System.EventHandler(this.mtbPhone_Enter);
      this.mtbPhone.Leave += new System.EventHandler(this.mtbPhone_Leave);
      // 
      // lblPrev
      // 
      this.lblPrev.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblPrev.Location = new System.Drawing.Point(11, 59);
      this.lblPrev.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.lblPrev.Name = "lblPrev";
      this.lblPrev.Size = new System.Drawing.Size(154, 16);
      this.lblPrev.TabIndex = 4;
      this.lblPrev.Text = "Prev. Revised Amount $";
      this.lblPrev.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbPrev
      // 
      this.tbPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbPrev.ForeColor = System.Drawing.Color.Blue;
      this.tbPrev.Location = new System.Drawing.Point(170, 56);
      this.tbPrev.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.tbPrev.Name = "tbPrev";
      this.tbPrev.ReadOnly = true;
      this.tbPrev.Size = new System.Drawing.Size(75, 22);
      this.tbPrev.TabIndex = 5;
      this.tbPrev.TabStop = false;
      this.tbPrev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // llELibrary
      // 
      this.llELibrary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llELibrary.Image = ((System.Drawing.Image)(resources.GetObject("llELibrary.Image")));
      this.llELibrary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llELibrary.Location = new System.Drawing.Point(138, 169);
      this.llELibrary.Name = "llELibrary";
      this.llELibrary.Size = new System.Drawing.Size(108, 16);
      this.llELibrary.TabIndex = 3;
      this.llELibrary.TabStop = true;
      this.llELibrary.Text = "Parts && Labor";
      this.llELibrary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llELibrary.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llELibrary_LinkClicked);
      // 
      // llRemove
      // 
      this.llRemove.BackColor = System.Drawing.Color.LightSteelBlue;
      this.llRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llRemove.Image = ((System.Drawing.Image)(resources.GetObject("llRemove.Image")));
      this.llRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llRemove.Location = new System.Drawing.Point(783, 476);
      this.llRemove.Name = "llRemove";
      this.llRemove.Size = new System.Drawing.Size(65, 16);
      this.llRemove.TabIndex = 19;
      this.llRemove.TabStop = true;
      this.llRemove.Text = "Remove";
      this.llRemove.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.llRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemove_LinkClicked);
      // 
      // llEOrder
      // 
      this.llEOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llEOrder.Image = ((System.Drawing.Image)(resources.GetObject("llEOrder.Image")));
      this.llEOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llEOrder.Location = new System.Drawing.Point(25, 169);
      this.llEOrder.Name = "llEOrder";
      this.llEOrder.Size = new System.Drawing.Size(107, 16);
      this.llEOrder.TabIndex = 2;
      this.llEOrder.TabStop = true;
      this.llEOrder.Text = "Internet Order";
      this.llEOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llEOrder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEOrder_LinkClicked);
      // 
      // pnlRev
      // 
      this.pnlRev.BackColor = System.Drawing.Color.LightSteelBlue;
      this.pnlRev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlRev.Controls.Add(this.pnlKits);
      this.pnlRev.Controls.Add(this.llScanBarcode);
      this.pnlRev.Controls.Add(this.llChargeLines);
      this.pnlRev.Controls.Add(this.btDown);
      this.pnlRev.Controls.Add(this.btUp);
      this.pnlRev.Controls.Add(this.pnlNoData);
      this.pnlRev.Controls.Add(this.llRemove);
      this.pnlRev.Controls.Add(this.pnlEst);
      this.pnlRev.Controls.Add(this.btNewPart);
      this.pnlRev.Controls.Add(this.pnlRevDet);
      this.pnlRev.Controls.Add(this.btNewLabor);
      this.pnlRev.Controls.Add(this.btAddMiscPart);
      this.pnlRev.Controls.Add(this.btAddLabor);
      this.pnlRev.Controls.Add(this.btAddTires);
      this.pnlRev.Controls.Add(this.btAddSublet);
      this.pnlRev.Controls.Add(this.btAddFluids);
      this.pnlRev.Controls.Add(this.btAddParts);
      this.pnlRev.Controls.Add(this.llEOrder);
      this.pnlRev.Controls.Add(this.pnlPrice);
      this.pnlRev.Controls.Add(this.llELibrary);
      this.pnlRev.Controls.Add(this.dgv);
      this.pnlRev.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlRev.Location = new System.Drawing.Point(0, 25);
      this.pnlRev.Name = "pnlRev";
      this.pnlRev.Size = new System.Drawing.Size(894, 511);
      this.pnlRev.TabIndex = 0;
      // 
      // pnlKits
      // 
      this.pnlKits.Controls.Add(this.llQuickLabor);
      this.pnlKits.Controls.Add(this.llPartKit);
      this.pnlKits.Controls.Add(this.llLaborKit);
      this.pnlKits.Location = new System.Drawing.Point(370, 169);
      this.pnlKits.Name = "pnlKits";
      this.pnlKits.Size = new System.Drawing.Size(322, 17);
      this.pnlKits.TabIndex = 5;
      // 
      // llChargeLines
      // 
      this.llChargeLines.Enabled = false;
      this.llChargeLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llChargeLines.Image = ((System.Drawing.Image)(resources.GetObject("llChargeLines.Image")));
      this.llChargeLines.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llChargeLines.LinkArea = new System.Windows.Forms.LinkArea(0, 14);
      this.llChargeLines.Location = new System.Drawing.Point(774, 169);
      this.llChargeLines.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.llChargeLines.Name = "llChargeLines";
      this.llChargeLines.Size = new System.Drawing.Size(109, 16);
      this.llChargeLines.TabIndex = 6;
      this.llChargeLines.TabStop = true;
      this.llChargeLines.Text = "Charge Line(s)";
      this.llChargeLines.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llChargeLines.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llChargeLines_LinkClicked);
      // 
      // btDown
      // 
      this.btDown.BackColor = System.Drawing.SystemColors.Control;
      this.btDown.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btDown.Enabled = false;
      this.btDown.Image = ((System.Drawing.Image)(resources.GetObject("btDown.Image")));
      this.btDown.Location = new System.Drawing.Point(3, 215);
      this.btDown.Name = "btDown";
      this.btDown.Size = new System.Drawing.Size(20, 30);
      this.btDown.TabIndex = 8;
      this.btDown.UseVisualStyleBackColor = false;
      this.btDown.Click += new System.EventHandler(this.btDown_Click);
      // 
      // btUp
      // 
      this.btUp.BackColor = System.Drawing.SystemColors.Control;
      this.btUp.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btUp.Enabled = false;
      this.btUp.Image = ((System.Drawing.Image)(resources.GetObject("btUp.Image")));
      this.btUp.Location = new System.Drawing.Point(3, 188);
      this.btUp.Name = "btUp";
      this.btUp.Size = new System.Drawing.Size(20, 30);
      this.btUp.TabIndex = 7;
      this.btUp.UseVisualStyleBackColor = false;
      this.btUp.Click += new System.EventHandler(this.btUp_Click);
      // 
      // pnlNoData
      // 
      this.pnlNoData.Controls.Add(this.lblNodata);
      this.pnlNoData.Location = new System.Drawing.Point(26, 189);
      this.pnlNoData.Name = "pnlNoData";
      this.pnlNoData.Size = new System.Drawing.Size(638, 283);
      this.pnlNoData.TabIndex = 10;
      // 
      // lblNodata
      // 
      this.lblNodata.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNodata.Location = new System.Drawing.Point(50, 50);
      this.lblNodata.Name = "lblNodata";
      this.lblNodata.Size = new System.Drawing.Size(540, 185);
      this.lblNodata.TabIndex = 0;
      this.lblNodata.Text = "No Revision Detail";
      this.lblNodata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlEst
      // 
      this.pnlEst.BackColor = System.Drawing.Color.LightGreen;
      this.pnlEst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlEst.Controls.Add(this.lblOrigEst);
      this.pnlEst.Controls.Add(this.tbOrigEst);
      this.pnlEst.Controls.Add(this.lblTotal);
      this.pnlEst.Controls.Add(this.tbTotal);
      this.pnlEst.Controls.Add(this.tbPrev);
      this.pnlEst.Controls.Add(this.tbAddition);
      this.pnlEst.Controls.Add(this.lblPrev);
      this.pnlEst.Controls.Add(this.lblCurrent);
      this.pnlEst.Controls.Add(this.tbCurrent);
      this.pnlEst.Controls.Add(this.lblRevAmt);
      this.pnlEst.Location = new System.Drawing.Point(620, 5);
      this.pnlEst.Name = "pnlEst";
      this.pnlEst.Size = new System.Drawing.Size(260, 161);
      this.pnlEst.TabIndex = 1;
      // 
      // lblOrigEst
      // 
      this.lblOrigEst.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblOrigEst.Location = new System.Drawing.Point(11, 9);
      this.lblOrigEst.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.lblOrigEst.Name = "lblOrigEst";
      this.lblOrigEst.Size = new System.Drawing.Size(154, 16);
      this.lblOrigEst.TabIndex = 0;
      this.lblOrigEst.Text = "Original Estimate $";
      this.lblOrigEst.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbOrigEst
      // 
      this.tbOrigEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbOrigEst.ForeColor = System.Drawing.Color.Blue;
      this.tbOrigEst.Location = new System.Drawing.Point(170, 6);
      this.tbOrigEst.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.tbOrigEst.Name = "tbOrigEst";
      this.tbOrigEst.ReadOnly = true;
      this.tbOrigEst.Size = new System.Drawing.Size(75, 22);
      this.tbOrigEst.TabIndex = 1;
      this.tbOrigEst.TabStop = false;
      this.tbOrigEst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblTotal
      // 
      this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTotal.ForeColor = System.Drawing.Color.DarkGreen;
      this.lblTotal.Location = new System.Drawing.Point(22, 116);
      this.lblTotal.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.lblTotal.Name = "lblTotal";
      this.lblTotal.Size = new System.Drawing.Size(128, 23);
      this.lblTotal.TabIndex = 8;
      this.lblTotal.Text = "New Total $";
      this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // pnlRevDet
      // 
      this.pnlRevDet.BackColor = System.Drawing.Color.LightYellow;
      this.pnlRevDet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlRevDet.Controls.Add(this.btMsg);
      this.pnlRevDet.Controls.Add(this.tbReason);
      this.pnlRevDet.Controls.Add(this.lblEmp);
      this.pnlRevDet.Controls.Add(this.tbContact);
      this.pnlRevDet.Controls.Add(this.lblContact);
      this.pnlRevDet.Controls.Add(this.lblTime);
      this.pnlRevDet.Controls.Add(this.dtTime);
      this.pnlRevDet.Controls.Add(this.lblDate);
      this.pnlRevDet.Controls.Add(this.mtbPhone);
      this.pnlRevDet.Controls.Add(this.dtDate);
      this.pnlRevDet.Controls.Add(this.lblMethod);
      this.pnlRevDet.Controls.Add(this.cbMethod);
      this.pnlRevDet.Controls.Add(this.cbEmp);
      this.pnlRevDet.Controls.Add(this.lblPhoneNo);
      this.pnlRevDet.Controls.Add(this.lblReason);
      this.pnlRevDet.Location = new System.Drawing.Point(5, 5);
      this.pnlRevDet.Name = "pnlRevDet";
      this.pnlRevDet.Size = new System.Drawing.Size(610, 160);
      this.pnlRevDet.TabIndex = 0;
      // 
      // btMsg
      // 
      this.btMsg.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btMsg.Image = ((System.Drawing.Image)(resources.GetObject("btMsg.Image")));
      this.btMsg.Location = new System.Drawing.Point(522, 81);
      this.btMsg.Name = "btMsg";
      this.btMsg.Size = new System.Drawing.Size(30, 40);
      this.btMsg.TabIndex = 14;
      this.btMsg.UseVisualStyleBackColor = true;
      this.btMsg.Click += new System.EventHandler(this.btMsg_Click);
      // 
      // tbReason
      // 
      this.tbReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbReason.ForeColor = System.Drawing.Color.Blue;
      this.tbReason.Location = new System.Drawing.Point(8, 27);
      this.tbReason.MaxLength = 255;
      this.tbReason.Multiline = true;
      this.tbReason.Name = "tbReason";
      this.tbReason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tbReason.Size = new System.Drawing.Size(590, 50);
      this.tbReason.TabIndex = 5;
      this.tbReason.TextChanged += new System.EventHandler(this.tbReason_TextChanged);
      this.tbReason.Enter += new System.EventHandler(this.tbReason_Enter);
      this.tbReason.Leave += new System.EventHandler(this.tbReason_Leave);
      // 
      // lblEmp
      // 
      this.lblEmp.AutoSize = true;
      this.lblEmp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblEmp.Location = new System.Drawing.Point(396, 111);
      this.lblEmp.Name = "lblEmp";
      this.lblEmp.Size = new System.Drawing.Size(71, 13);
      this.lblEmp.TabIndex = 12;
      this.lblEmp.Text = "Contacted By";
      // 
      // tbContact
      // 
      this.tbContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbContact.ForeColor = System.Drawing.SystemColors.ControlText;
      this.tbContact.Location = new System.Drawing.Point(196, 81);
      this.tbContact.MaxLength = 75;
      this.tbContact.Name = "tbContact";
      this.tbContact.Size = new System.Drawing.Size(320, 22);
      this.tbContact.TabIndex = 7;
      this.tbContact.TextChanged += new System.EventHandler(this.tbContact_TextChanged);
      this.tbContact.Enter += new System.EventHandler(this.tbContact_Enter);
      this.tbContact.Leave += new System.EventHandler(this.tbContact_Leave);
      // 
      // lblContact
      // 
      this.lblContact.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblContact.Location = new System.Drawing.Point(81, 84);
      this.lblContact.Name = "lblContact";
      this.lblContact.Size = new System.Drawing.Size(110, 16);
      this.lblContact.TabIndex = 6;
      this.lblContact.Text = "Contact Person";
      this.lblContact.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblTime
      // 
      this.lblTime.AutoSize = true;
      this.lblTime.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblTime.Location = new System.Drawing.Point(438, 7);
      this.lblTime.Margin = new System.Windows.Forms.Padding(1, 2, 3, 3);
      this.lblTime.Name = "lblTime";
      this.lblTime.Size = new System.Drawing.Size(70, 13);
      this.lblTime.TabIndex = 3;
      this.lblTime.Text = "Contact Time";
      // 
      // dtTime
      // 
      this.dtTime.CustomFormat = "hh:mm tt";
      this.dtTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dtTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtTime.Location = new System.Drawing.Point(510, 3);
      this.dtTime.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
      this.dtTime.Name = "dtTime";
      this.dtTime.ShowUpDown = true;
      this.dtTime.Size = new System.Drawing.Size(88, 22);
      this.dtTime.TabIndex = 4;
      this.dtTime.ValueChanged += new System.EventHandler(this.dtTime_ValueChanged);
      this.dtTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtTime_KeyDown);
      // 
      // lblDate
      // 
      this.lblDate.AutoSize = true;
      this.lblDate.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblDate.Location = new System.Drawing.Point(228, 7);
      this.lblDate.Name = "lblDate";
      this.lblDate.Size = new System.Drawing.Size(70, 13);
      this.lblDate.TabIndex = 1;
      this.lblDate.Text = "Contact Date";
      // 
      // dtDate
      // 
      this.dtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtDate.Location = new System.Drawing.Point(304, 4);
      this.dtDate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.dtDate.Name = "dtDate";
      this.dtDate.Size = new System.Drawing.Size(115, 22);
      this.dtDate.TabIndex = 2;
      this.dtDate.CloseUp += new System.EventHandler(this.dtDate_CloseUp);
      this.dtDate.ValueChanged += new System.EventHandler(this.dtDate_ValueChanged);
      this.dtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDate_KeyDown);
      // 
      // lblMethod
      // 
      this.lblMethod.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblMethod.Location = new System.Drawing.Point(81, 107);
      this.lblMethod.Name = "lblMethod";
      this.lblMethod.Size = new System.Drawing.Size(110, 16);
      this.lblMethod.TabIndex = 8;
      this.lblMethod.Text = "Contact Method";
      this.lblMethod.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // cbMethod
      // 
      this.cbMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbMethod.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbMethod.FormattingEnabled = true;
      this.cbMethod.Location = new System.Drawing.Point(196, 104);
      this.cbMethod.MaxLength = 20;
      this.cbMethod.Name = "cbMethod";
      this.cbMethod.Size = new System.Drawing.Size(146, 24);
      this.cbMethod.TabIndex = 9;
      this.cbMethod.SelectedIndexChanged += new System.EventHandler(this.cbMethod_SelectedIndexChanged);
      this.cbMethod.TextChanged += new System.EventHandler(this.cbMethod_TextChanged);
      this.cbMethod.Enter += new System.EventHandler(this.cbMethod_Enter);
      this.cbMethod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMethod_KeyDown);
      this.cbMethod.Leave += new System.EventHandler(this.cbMethod_Leave);
      // 
      // lblPhoneNo
      // 
      this.lblPhoneNo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblPhoneNo.Location = new System.Drawing.Point(81, 132);
      this.lblPhoneNo.Name = "lblPhoneNo";
      this.lblPhoneNo.Size = new System.Drawing.Size(110, 16);
      this.lblPhoneNo.TabIndex = 10;
      this.lblPhoneNo.Text = "Phone #";
      this.lblPhoneNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblReason
      // 
      this.lblReason.AutoSize = true;
      this.lblReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblReason.ForeColor = System.Drawing.Color.DarkRed;
      this.lblReason.Location = new System.Drawing.Point(3, 4);
      this.lblReason.Name = "lblReason";
      this.lblReason.Size = new System.Drawing.Size(71, 20);
      this.lblReason.TabIndex = 0;
      this.lblReason.Text = "Reason";
      // 
      // btAddFluids
      // 
      this.btAddFluids.BackColor = System.Drawing.SystemColors.Control;
      this.btAddFluids.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btAddFluids.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btAddFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btAddFluids.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btAddFluids.Image = ((System.Drawing.Image)(resources.GetObject("btAddFluids.Image")));
      this.btAddFluids.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btAddFluids.Location = new System.Drawing.Point(518, 477);
      this.btAddFluids.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
      this.btAddFluids.Name = "btAddFluids";
      this.btAddFluids.Size = new System.Drawing.Size(71, 25);
      this.btAddFluids.TabIndex = 16;
      this.btAddFluids.Text = "Fl&uids";
      this.btAddFluids.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btAddFluids.UseVisualStyleBackColor = false;
      this.btAddFluids.Click += new System.EventHandler(this.btAddFluids_Click);
      // 
      // btAddParts
      // 
      this.btAddParts.BackColor = System.Drawing.SystemColors.Control;
      this.btAddParts.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btAddParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btAddParts.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btAddParts.Image = ((System.Drawing.Image)(resources.GetObject("btAddParts.Image")));
      this.btAddParts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btAddParts.Location = new System.Drawing.Point(210, 477);
      this.btAddParts.Name = "btAddParts";
      this.btAddParts.Size = new System.Drawing.Size(90, 25);
      this.btAddParts.TabIndex = 13;
      this.btAddParts.Text = "Pa&rts Inv.";
      this.btAddParts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btAddParts.UseVisualStyleBackColor = false;
      this.btAddParts.Click += new System.EventHandler(this.btAddParts_Click);
      // 
      // pnlPrice
      // 
      this.pnlPrice.BackColor = System.Drawing.Color.DarkSeaGreen;
      this.pnlPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlPrice.Controls.Add(this.tbOtherR);
      this.pnlPrice.Controls.Add(this.lblOther);
      this.pnlPrice.Controls.Add(this.tbTotalDet);
      this.pnlPrice.Controls.Add(this.tbTax);
      this.pnlPrice.Controls.Add(this.tbSubtotal);
      this.pnlPrice.Controls.Add(this.tbMiscPartR);
      this.pnlPrice.Controls.Add(this.tbHazWasteR);
      this.pnlPrice.Controls.Add(this.tbTiresR);
      this.pnlPrice.Controls.Add(this.tbFluidsR);
      this.pnlPrice.Controls.Add(this.tbSubletR);
      this.pnlPrice.Controls.Add(this.tbPartsR);
      this.pnlPrice.Controls.Add(this.tbLaborR);
      this.pnlPrice.Controls.Add(this.lblLabor);
      this.pnlPrice.Controls.Add(this.lblHazWaste);
      this.pnlPrice.Controls.Add(this.lblMiscPart);
      this.pnlPrice.Controls.Add(this.lblTax);
      this.pnlPrice.Controls.Add(this.lblSubtotal);
      this.pnlPrice.Controls.Add(this.lblParts);
      this.pnlPrice.Controls.Add(this.lblTires);
      this.pnlPrice.Controls.Add(this.lblSublet);
      this.pnlPrice.Controls.Add(this.lblFluids);
      this.pnlPrice.Controls.Add(this.lblTotDet);
      this.pnlPrice.Location = new System.Drawing.Point(670, 188);
      this.pnlPrice.Name = "pnlPrice";
      this.pnlPrice.Size = new System.Drawing.Size(210, 285);
      this.pnlPrice.TabIndex = 9;
      // 
      // tbOtherR
      // 
      this.tbOtherR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbOtherR.Location = new System.Drawing.Point(117, 174);
      this.tbOtherR.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
      this.tbOtherR.Name = "tbOtherR";
      this.tbOtherR.ReadOnly = true;
      this.tbOtherR.Size = new System.Drawing.Size(80, 20);
      this.tbOtherR.TabIndex = 15;
      this.tbOtherR.TabStop = false;
      this.tbOtherR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblOther
      // 
      this.lblOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblOther.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblOther.Location = new System.Drawing.Point(3, 177);
      this.lblOther.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.lblOther.Name = "lblOther";
      this.lblOther.Size = new System.Drawing.Size(109, 16);
      this.lblOther.TabIndex = 14;
      this.lblOther.Text = "Other $";
      this.lblOther.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbTotalDet
      // 
      this.tbTotalDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTotalDet.Location = new System.Drawing.Point(107, 249);
      this.tbTotalDet.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.tbTotalDet.Name = "tbTotalDet";
      this.tbTotalDet.ReadOnly = true;
      this.tbTotalDet.Size = new System.Drawing.Size(90, 26);
      this.tbTotalDet.TabIndex = 21;
      this.tbTotalDet.TabStop = false;
      this.tbTotalDet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbTax
      // 
      this.tbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTax.Location = new System.Drawing.Point(117, 222);
      this.tbTax.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
      this.tbTax.Name = "tbTax";
      this.tbTax.ReadOnly = true;
      this.tbTax.Size = new System.Drawing.Size(80, 22);
      this.tbTax.TabIndex = 19;
      this.tbTax.TabStop = false;
      this.tbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbSubtotal
      // 
      this.tbSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbSubtotal.Location = new System.Drawing.Point(117, 199);
      this.tbSubtotal.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
      this.tbSubtotal.Name = "tbSubtotal";
      this.tbSubtotal.ReadOnly = true;
      this.tbSubtotal.Size = new System.Drawing.Size(80, 22);
      this.tbSubtotal.TabIndex = 17;
      this.tbSubtotal.TabStop = false;
      this.tbSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbMiscPartR
      // 
      this.tbMiscPartR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbMiscPartR.Location = new System.Drawing.Point(117, 128);
      this.tbMiscPartR.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
      this.tbMiscPartR.Name = "tbMiscPartR";
      this.tbMiscPartR.ReadOnly = true;
      this.tbMiscPartR.Size = new System.Drawing.Size(80, 22);
      this.tbMiscPartR.TabIndex = 11;
      this.tbMiscPartR.TabStop = false;
      this.tbMiscPartR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbHazWasteR
      // 
      this.tbHazWasteR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbHazWasteR.Location = new System.Drawing.Point(117, 151);
      this.tbHazWasteR.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
      this.tbHazWasteR.Name = "tbHazWasteR";
      this.tbHazWasteR.ReadOnly = true;
      this.tbHazWasteR.Size = new System.Drawing.Size(80, 22);
      this.tbHazWasteR.TabIndex = 13;
      this.tbHazWasteR.TabStop = false;
      this.tbHazWasteR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbTiresR
      // 
      this.tbTiresR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTiresR.Location = new System.Drawing.Point(117, 9);
      this.tbTiresR.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
      this.tbTiresR.Name = "tbTiresR";
      this.tbTiresR.ReadOnly = true;
      this.tbTiresR.Size = new System.Drawing.Size(80, 22);
      this.tbTiresR.TabIndex = 1;
      this.tbTiresR.TabStop = false;
      this.tbTiresR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbFluidsR
      // 
      this.tbFluidsR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbFluidsR.Location = new System.Drawing.Point(117, 101);
      this.tbFluidsR.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
      this.tbFluidsR.Name = "tbFluidsR";
      this.tbFluidsR.ReadOnly = true;
      this.tbFluidsR.Size = new System.Drawing.Size(80, 22);
      this.tbFluidsR.TabIndex = 9;
      this.tbFluidsR.TabStop = false;
      this.tbFluidsR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbSubletR
      // 
      this.tbSubletR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbSubletR.Location = new System.Drawing.Point(117, 78);
      this.tbSubletR.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
      this.tbSubletR.Name = "tbSubletR";
      this.tbSubletR.ReadOnly = true;
      this.tbSubletR.Size = new System.Drawing.Size(80, 22);
      this.tbSubletR.TabIndex = 7;
      this.tbSubletR.TabStop = false;
      this.tbSubletR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbPartsR
      // 
      this.tbPartsR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbPartsR.Location = new System.Drawing.Point(117, 55);
      this.tbPartsR.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
      this.tbPartsR.Name = "tbPartsR";
      this.tbPartsR.ReadOnly = true;
      this.tbPartsR.Size = new System.Drawing.Size(80, 22);
      this.tbPartsR.TabIndex = 5;
      this.tbPartsR.TabStop = false;
      this.tbPartsR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbLaborR
      // 
      this.tbLaborR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbLaborR.Location = new System.Drawing.Point(117, 32);
      this.tbLaborR.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
      this.tbLaborR.Name = "tbLaborR";
      this.tbLaborR.ReadOnly = true;
      this.tbLaborR.Size = new System.Drawing.Size(80, 22);
      this.tbLaborR.TabIndex = 3;
      this.tbLaborR.TabStop = false;
      this.tbLaborR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblLabor
      // 
      this.lblLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLabor.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblLabor.Location = new System.Drawing.Point(3, 35);
      this.lblLabor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.lblLabor.Name = "lblLabor";
      this.lblLabor.Size = new System.Drawing.Size(109, 16);
      this.lblLabor.TabIndex = 2;
      this.lblLabor.Text = "Labor $";
      this.lblLabor.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblHazWaste
      // 
      this.lblHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHazWaste.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblHazWaste.Location = new System.Drawing.Point(3, 154);
      this.lblHazWaste.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.lblHazWaste.Name = "lblHazWaste";
      this.lblHazWaste.Size = new System.Drawing.Size(109, 16);
      this.lblHazWaste.TabIndex = 12;
      this.lblHazWaste.Text = "Haz. Waste $";
      this.lblHazWaste.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblMiscPart
      // 
      this.lblMiscPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMiscPart.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblMiscPart.Location = new System.Drawing.Point(3, 131);
      this.lblMiscPart.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.lblMiscPart.Name = "lblMiscPart";
      this.lblMiscPart.Size = new System.Drawing.Size(109, 16);
      this.lblMiscPart.TabIndex = 10;
      this.lblMiscPart.Text = "Shop Supplies $";
      this.lblMiscPart.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblTax
      // 
      this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTax.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblTax.Location = new System.Drawing.Point(3, 225);
      this.lblTax.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
      this.lblTax.Name = "lblTax";
      this.lblTax.Size = new System.Drawing.Size(109, 16);
      this.lblTax.TabIndex = 18;
      this.lblTax.Text = "Tax $";
      this.lblTax.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblSubtotal
      // 
      this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSubtotal.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblSubtotal.Location = new System.Drawing.Point(3, 202);
      this.lblSubtotal.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
      this.lblSubtotal.Name = "lblSubtotal";
      this.lblSubtotal.Size = new System.Drawing.Size(109, 16);
      this.lblSubtotal.TabIndex = 16;
      this.lblSubtotal.Text = "Subtotal $";
      this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblParts
      // 
      this.lblParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblParts.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblParts.Location = new System.Drawing.Point(3, 58);
      this.lblParts.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.lblParts.Name = "lblParts";
      this.lblParts.Size = new System.Drawing.Size(109, 16);
      this.lblParts.TabIndex = 4;
      this.lblParts.Text = "Parts $";
      this.lblParts.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblTires
      // 
      this.lblTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTires.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblTires.Location = new System.Drawing.Point(3, 12);
      this.lblTires.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.lblTires.Name = "lblTires";
      this.lblTires.Size = new System.Drawing.Size(109, 16);
      this.lblTires.TabIndex = 0;
      this.lblTires.Text = "Tires $";
      this.lblTires.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblSublet
      // 
      this.lblSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSublet.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblSublet.Location = new System.Drawing.Point(3, 81);
      this.lblSublet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.lblSublet.Name = "lblSublet";
      this.lblSublet.Size = new System.Drawing.Size(109, 16);
      this.lblSublet.TabIndex = 6;
      this.lblSublet.Text = "Sublet Labor $";
      this.lblSublet.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblFluids
      // 
      this.lblFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFluids.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblFluids.Location = new System.Drawing.Point(3, 104);
      this.lblFluids.Name = "lblFluids";
      this.lblFluids.Size = new System.Drawing.Size(109, 16);
      this.lblFluids.TabIndex = 8;
      this.lblFluids.Text = "Fluids $";
      this.lblFluids.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblTotDet
      // 
      this.lblTotDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTotDet.ForeColor = System.Drawing.Color.DarkGreen;
      this.lblTotDet.Location = new System.Drawing.Point(30, 254);
      this.lblTotDet.Name = "lblTotDet";
      this.lblTotDet.Size = new System.Drawing.Size(72, 18);
      this.lblTotDet.TabIndex = 20;
      this.lblTotDet.Text = "Total $";
      this.lblTotDet.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // fRevision
      // 
      this.AcceptButton = this.btSave;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(984, 561);
      this.Controls.Add(this.pnlRev);
      this.Controls.Add(this.pnlRight);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.pnlTop);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(1000, 600);
      this.Name = "fRevision";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Revisions & Recommendations";
      this.Activated += new System.EventHandler(this.fRevision_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fRevision_FormClosing);
      this.Load += new System.EventHandler(this.fRevision_Load);
      this.pnlBottom.ResumeLayout(false);
      this.pnlBottom.PerformLayout();
      this.pnlTop.ResumeLayout(false);
      this.pnlTop.PerformLayout();
      this.pnlRight.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
      this.pnlRev.ResumeLayout(false);
      this.pnlKits.ResumeLayout(false);
      this.pnlNoData.ResumeLayout(false);
      this.pnlEst.ResumeLayout(false);
      this.pnlEst.PerformLayout();
      this.pnlRevDet.ResumeLayout(false);
      this.pnlRevDet.PerformLayout();
      this.pnlPrice.ResumeLayout(false);
      this.pnlPrice.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
