using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
    public partial class fAcctSet : Form
    {
        /// <summary>
        /// Builds the three-tab layout; event handlers are wired here, bodies elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fAcctSet));
            pnlBottom = new Panel();
            lblNoAcct2 = new Label();
            llHelp = new LinkLabel();
            pnlTop = new Panel();
            lblUpdated = new Label();
            lblNoAcct1 = new Label();
            tcAcct = new TabControl();
            tpGeneral = new TabPage();
            gbPrint = new GroupBox();
            chkPrintPay = new CheckBox();
            chkPrintSales = new CheckBox();
            btAdv = new Button();
            gbOptions = new GroupBox();
            gbQBOnline = new GroupBox();
            llAuthQB = new LinkLabel();
            llShowPass = new LinkLabel();
            lblQBAccessSecret = new Label();
            tbQBAccessSecret = new TextBox();
            lblQBAccessKey = new Label();
            tbQBAccessKey = new TextBox();
            lblQBCo = new Label();
            tbQBCo = new TextBox();
            chkNoTax = new CheckBox();
            lblARType = new Label();
            cbARType = new ComboBox();
            lblFileDelim = new Label();
            chkUseCoGLID = new CheckBox();
            lblAcctNoDelim = new Label();
            tbAcctNoDelim = new TextBox();
            tbFileDelim = new TextBox();
            tbGLID = new TextBox();
            lblGLID = new Label();
            gbExport = new GroupBox();
            tbAcctFolder = new TextBox();
            llBrowse = new LinkLabel();
            gbSoftware = new GroupBox();
            cbAcctSoftware = new ComboBox();
            tpIncExp = new TabPage();
            cbDiscount = new ComboBox();
            lblDiscount = new Label();
            cbTax = new ComboBox();
            lblTax = new Label();
            cbHazWasteC = new ComboBox();
            cbMiscPartsC = new ComboBox();
            cbFluidsC = new ComboBox();
            cbPartsC = new ComboBox();
            lblParts = new Label();
            cbLaborC = new ComboBox();
            lblHazWaste = new Label();
            cbTiresC = new ComboBox();
            lblTires = new Label();
            cbSubletC = new ComboBox();
            lblLabor = new Label();
            cbHazWasteR = new ComboBox();
            lblSublet = new Label();
            cbMiscPartsR = new ComboBox();
            lblMiscPart = new Label();
            cbFluidsR = new ComboBox();
            lblFluids = new Label();
            cbPartsR = new ComboBox();
            pnlTires = new Panel();
            cbTireVarC = new ComboBox();
            cbFETC = new ComboBox();
            cbDispFeeC = new ComboBox();
            cbStDispC = new ComboBox();
            cbRdHazC = new ComboBox();
            cbTireVarR = new ComboBox();
            cbFETR = new ComboBox();
            cbDispFeeR = new ComboBox();
            cbStDispR = new ComboBox();
            cbRdHazR = new ComboBox();
            lblDispFee = new Label();
            lblStDisp = new Label();
            lblTireVar = new Label();
            lblFET = new Label();
            lblRdHaz = new Label();
            cbLaborR = new ComboBox();
            pnlVar = new Panel();
            cbVar5C = new ComboBox();
            cbVar4C = new ComboBox();
            cbVar5R = new ComboBox();
            cbVar4R = new ComboBox();
            lblVar5 = new Label();
            lblVar4 = new Label();
            cbVar3C = new ComboBox();
            cbVar2C = new ComboBox();
            cbVar1C = new ComboBox();
            cbVar3R = new ComboBox();
            cbVar2R = new ComboBox();
            cbVar1R = new ComboBox();
            lblVar3 = new Label();
            lblVar2 = new Label();
            lblVar1 = new Label();
            cbTiresR = new ComboBox();
            cbSubletR = new ComboBox();
            lblRetail = new Label();
            lblCost = new Label();
            tpRecAP = new TabPage();
            lblAPOffset = new Label();
            lblPayMethod = new Label();
            dgv = new DataGridView();
            cbAPOffset = new ComboBox();
            cbAR = new ComboBox();
            cbAP = new ComboBox();
            lblAR = new Label();
            lblAP = new Label();
            lblUnDepFunds = new Label();
            cbUnDepFunds = new ComboBox();
            pnlRight = new Panel();
            btSave = new Button();
            btClose = new Button();
            pnlBottom.SuspendLayout();
            pnlTop.SuspendLayout();
            tcAcct.SuspendLayout();
            tpGeneral.SuspendLayout();
            gbPrint.SuspendLayout();
            gbOptions.SuspendLayout();
            gbQBOnline.SuspendLayout();
            gbExport.SuspendLayout();
            gbSoftware.SuspendLayout();
            tpIncExp.SuspendLayout();
            pnlTires.SuspendLayout();
            pnlVar.SuspendLayout();
            tpRecAP.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            pnlRight.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = SystemColors.ControlLight;
            pnlBottom.BorderStyle = BorderStyle.FixedSingle;
            pnlBottom.Controls.Add(lblNoAcct2);
            pnlBottom.Controls.Add(llHelp);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(0, 532);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(980, 25);
            pnlBottom.TabIndex = 3;
            // 
            // lblNoAcct2
            // 
            lblNoAcct2.AutoSize = true;
            lblNoAcct2.Dock = DockStyle.Left;
            lblNoAcct2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNoAcct2.ForeColor = Color.DarkRed;
            lblNoAcct2.Location = new Point(0, 0);
            lblNoAcct2.Name = "lblNoAcct2";
            lblNoAcct2.Size = new Size(354, 24);
            lblNoAcct2.TabIndex = 0;
            lblNoAcct2.Text = "You do not have the Accounting module!";
            lblNoAcct2.Visible = false;
            // 
            // llHelp
            // 
            llHelp.BackColor = Color.Transparent;
            llHelp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            llHelp.Image = (Image)resources.GetObject("llHelp.Image");
            llHelp.ImageAlign = ContentAlignment.MiddleLeft;
            llHelp.Location = new Point(927, 3);
            llHelp.Name = "llHelp";
            llHelp.Size = new Size(50, 16);
            llHelp.TabIndex = 1;
            llHelp.TabStop = true;
            llHelp.Text = "Help";
            llHelp.TextAlign = ContentAlignment.MiddleRight;
            llHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(llHelp_LinkClicked);
            // 
            // pnlTop
            // 
            pnlTop.BackColor = SystemColors.ControlLight;
            pnlTop.BorderStyle = BorderStyle.FixedSingle;
            pnlTop.Controls.Add(lblUpdated);
            pnlTop.Controls.Add(lblNoAcct1);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(980, 25);
            pnlTop.TabIndex = 2;
            // 
            // lblUpdated
            // 
            lblUpdated.BackColor = Color.Transparent;
            lblUpdated.Dock = DockStyle.Right;
            lblUpdated.Location = new Point(758, 0);
            lblUpdated.Name = "lblUpdated";
            lblUpdated.Size = new Size(220, 23);
            lblUpdated.TabIndex = 1;
            lblUpdated.Text = "Updated: 02/19/2017";
            lblUpdated.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblNoAcct1
            // 
            lblNoAcct1.AutoSize = true;
            lblNoAcct1.Dock = DockStyle.Left;
            lblNoAcct1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNoAcct1.ForeColor = Color.DarkRed;
            lblNoAcct1.Location = new Point(0, 0);
            lblNoAcct1.Name = "lblNoAcct1";
            lblNoAcct1.Size = new Size(354, 24);
            lblNoAcct1.TabIndex = 0;
            lblNoAcct1.Text = "You do not have the Accounting module!";
            lblNoAcct1.Visible = false;
            // 
            // tcAcct
            // 
            tcAcct.Controls.Add(tpGeneral);
            tcAcct.Controls.Add(tpIncExp);
            tcAcct.Controls.Add(tpRecAP);
            tcAcct.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tcAcct.ItemSize = new Size(180, 25);
            tcAcct.Location = new Point(0, 25);
            tcAcct.Name = "tcAcct";
            tcAcct.SelectedIndex = 0;
            tcAcct.Size = new Size(890, 507);
            tcAcct.SizeMode = TabSizeMode.Fixed;
            tcAcct.TabIndex = 0;
            tcAcct.SelectedIndexChanged += new EventHandler(tcAcct_SelectedIndexChanged);
            // 
            // tpGeneral
            // 
            tpGeneral.BackColor = Color.LightSteelBlue;
            tpGeneral.Controls.Add(gbPrint);
            tpGeneral.Controls.Add(btAdv);
            tpGeneral.Controls.Add(gbOptions);
            tpGeneral.Controls.Add(gbExport);
            tpGeneral.Controls.Add(gbSoftware);
            tpGeneral.Location = new Point(4, 29);
            tpGeneral.Name = "tpGeneral";
            tpGeneral.Size = new Size(882, 474);
            tpGeneral.TabIndex = 2;
            tpGeneral.Text = "General";
            // 
            // gbPrint
            // 
            gbPrint.Controls.Add(chkPrintPay);
            gbPrint.Controls.Add(chkPrintSales);
            gbPrint.Location = new Point(502, 27);
            gbPrint.Name = "gbPrint";
            gbPrint.Size = new Size(190, 90);
            gbPrint.TabIndex = 2;
            gbPrint.TabStop = false;
            gbPrint.Text = "Printing";
            // 
            // chkPrintPay
            // 
            chkPrintPay.AutoSize = true;
            chkPrintPay.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPrintPay.Location = new Point(20, 60);
            chkPrintPay.Name = "chkPrintPay";
            chkPrintPay.Size = new Size(143, 17);
            chkPrintPay.TabIndex = 1;
            chkPrintPay.Text = "P&rint Customer Payments";
            chkPrintPay.UseVisualStyleBackColor = true;
            chkPrintPay.CheckedChanged += new EventHandler(chkPrintPay_CheckedChanged);
            // 
            // chkPrintSales
            // 
            chkPrintSales.AutoSize = true;
            chkPrintSales.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPrintSales.Location = new Point(20, 30);
            chkPrintSales.Name = "chkPrintSales";
            chkPrintSales.Size = new Size(123, 17);
            chkPrintSales.TabIndex = 0;
            chkPrintSales.Text = "&Print Customer Sales";
            chkPrintSales.UseVisualStyleBackColor = true;
            chkPrintSales.CheckedChanged += new EventHandler(chkPrintSales_CheckedChanged);
            // 
            // btAdv
            // 
            btAdv.Cursor = Cursors.Hand;
            btAdv.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btAdv.Location = new Point(10, 10);
            btAdv.Name = "btAdv";
            btAdv.Size = new Size(104, 25);
            btAdv.TabIndex = 0;
            btAdv.Text = "Ad&vanced";
            btAdv.UseVisualStyleBackColor = true;
            btAdv.Click += new EventHandler(btTester_Click);
            // 
            // gbOptions
            // 
            gbOptions.Controls.Add(gbQBOnline);
            gbOptions.Controls.Add(chkNoTax);
            gbOptions.Controls.Add(lblARType);
            gbOptions.Controls.Add(cbARType);
            gbOptions.Controls.Add(lblFileDelim);
            gbOptions.Controls.Add(chkUseCoGLID);
            gbOptions.Controls.Add(lblAcctNoDelim);
            gbOptions.Controls.Add(tbAcctNoDelim);
            gbOptions.Controls.Add(tbFileDelim);
            gbOptions.Controls.Add(tbGLID);
            gbOptions.Controls.Add(lblGLID);
            gbOptions.Location = new Point(81, 135);
            gbOptions.Name = "gbOptions";
            gbOptions.Size = new Size(720, 200);
            gbOptions.TabIndex = 3;
            gbOptions.TabStop = false;
            gbOptions.Text = "Options";
            // 
            // gbQBOnline
            // 
            gbQBOnline.Controls.Add(llAuthQB);
            gbQBOnline.Controls.Add(llShowPass);
            gbQBOnline.Controls.Add(lblQBAccessSecret);
            gbQBOnline.Controls.Add(tbQBAccessSecret);
            gbQBOnline.Controls.Add(lblQBAccessKey);
            gbQBOnline.Controls.Add(tbQBAccessKey);
            gbQBOnline.Controls.Add(lblQBCo);
            gbQBOnline.Controls.Add(tbQBCo);
            gbQBOnline.Enabled = false;
            gbQBOnline.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbQBOnline.Location = new Point(10, 60);
            gbQBOnline.Name = "gbQBOnline";
            gbQBOnline.Size = new Size(550, 125);
            gbQBOnline.TabIndex = 3;
            gbQBOnline.TabStop = false;
            gbQBOnline.Text = "QuickBooks Online";
            // 
            // llAuthQB
            // 
            llAuthQB.AutoSize = true;
            llAuthQB.Location = new Point(365, 13);
            llAuthQB.Name = "llAuthQB";
            llAuthQB.Size = new Size(180, 16);
            llAuthQB.TabIndex = 7;
            llAuthQB.TabStop = true;
            llAuthQB.Text = "Authorize QuickBooks Online";
            llAuthQB.LinkClicked += new LinkLabelLinkClickedEventHandler(llAuthQB_LinkClicked);
            // 
            // llShowPass
            // 
            llShowPass.AutoSize = true;
            llShowPass.Location = new Point(503, 94);
            llShowPass.Name = "llShowPass";
            llShowPass.Size = new Size(41, 16);
            llShowPass.TabIndex = 6;
            llShowPass.TabStop = true;
            llShowPass.Text = "Show";
            llShowPass.LinkClicked += new LinkLabelLinkClickedEventHandler(llShowPass_LinkClicked);
            // 
            // lblQBAccessSecret
            // 
            lblQBAccessSecret.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblQBAccessSecret.ForeColor = Color.DarkRed;
            lblQBAccessSecret.Location = new Point(5, 94);
            lblQBAccessSecret.Margin = new Padding(3, 2, 3, 1);
            lblQBAccessSecret.Name = "lblQBAccessSecret";
            lblQBAccessSecret.Size = new Size(110, 16);
            lblQBAccessSecret.TabIndex = 4;
            lblQBAccessSecret.Text = "Access Secret";
            lblQBAccessSecret.TextAlign = ContentAlignment.TopRight;
            // 
            // tbQBAccessSecret
            // 
            tbQBAccessSecret.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbQBAccessSecret.ForeColor = Color.Blue;
            tbQBAccessSecret.Location = new Point(120, 91);
            tbQBAccessSecret.MaxLength = 50;
            tbQBAccessSecret.Name = "tbQBAccessSecret";
            tbQBAccessSecret.PasswordChar = '*';
            tbQBAccessSecret.Size = new Size(380, 22);
            tbQBAccessSecret.TabIndex = 5;
            tbQBAccessSecret.TextChanged += new EventHandler(tbQBAccessSecret_TextChanged);
            tbQBAccessSecret.Enter += new EventHandler(tbQBAccessSecret_Enter);
            tbQBAccessSecret.Leave += new EventHandler(tbQBAccessSecret_Leave);
            // 
            // lblQBAccessKey
            // 
            lblQBAccessKey.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblQBAccessKey.ForeColor = Color.DarkRed;
            lblQBAccessKey.Location = new Point(5, 66);
            lblQBAccessKey.Margin = new Padding(3, 2, 3, 1);
            lblQBAccessKey.Name = "lblQBAccessKey";
            lblQBAccessKey.Size = new Size(110, 16);
            lblQBAccessKey.TabIndex = 2;
            lblQBAccessKey.Text = "Access Key";
            lblQBAccessKey.TextAlign = ContentAlignment.TopRight;
            // 
            // tbQBAccessKey
            // 
            tbQBAccessKey.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbQBAccessKey.ForeColor = Color.Blue;
            tbQBAccessKey.Location = new Point(120, 63);
            tbQBAccessKey.MaxLength = 60;
            tbQBAccessKey.Name = "tbQBAccessKey";
            tbQBAccessKey.Size = new Size(420, 22);
            tbQBAccessKey.TabIndex = 3;
            tbQBAccessKey.TextChanged += new EventHandler(tbQBAccessKey_TextChanged);
            tbQBAccessKey.Enter += new EventHandler(tbQBAccessKey_Enter);
            tbQBAccessKey.Leave += new EventHandler(tbQBAccessKey_Leave);
            // 
            // lblQBCo
            // 
            lblQBCo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblQBCo.ForeColor = Color.DarkRed;
            lblQBCo.Location = new Point(5, 38);
            lblQBCo.Margin = new Padding(3, 2, 3, 1);
            lblQBCo.Name = "lblQBCo";
            lblQBCo.Size = new Size(110, 16);
            lblQBCo.TabIndex = 0;
            lblQBCo.Text = "Company I.D.";
            lblQBCo.TextAlign = ContentAlignment.TopRight;
            // 
            // tbQBCo
            // 
            tbQBCo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbQBCo.ForeColor = Color.Blue;
            tbQBCo.Location = new Point(120, 35);
            tbQBCo.MaxLength = 25;
            tbQBCo.Name = "tbQBCo";
            tbQBCo.Size = new Size(228, 22);
            tbQBCo.TabIndex = 1;
            tbQBCo.TextChanged += new EventHandler(tbQBCo_TextChanged);
            tbQBCo.Enter += new EventHandler(tbQBCo_Enter);
            tbQBCo.Leave += new EventHandler(tbQBCo_Leave);
            // 
            // chkNoTax
            // 
            chkNoTax.AutoSize = true;
            chkNoTax.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkNoTax.Location = new Point(392, 30);
            chkNoTax.Name = "chkNoTax";
            chkNoTax.Size = new Size(101, 17);
            chkNoTax.TabIndex = 2;
            chkNoTax.Text = "S&kip Tax Export";
            chkNoTax.UseVisualStyleBackColor = true;
            chkNoTax.CheckedChanged += new EventHandler(chkNoTax_CheckedChanged);
            // 
            // lblARType
            // 
            lblARType.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblARType.ForeColor = SystemColors.ControlText;
            lblARType.Location = new Point(152, 29);
            lblARType.Margin = new Padding(3, 2, 3, 1);
            lblARType.Name = "lblARType";
            lblARType.Size = new Size(69, 16);
            lblARType.TabIndex = 0;
            lblARType.Text = "AR Type";
            lblARType.TextAlign = ContentAlignment.TopRight;
            // 
            // cbARType
            // 
            cbARType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbARType.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbARType.FormattingEnabled = true;
            cbARType.Location = new Point(226, 25);
            cbARType.Name = "cbARType";
            cbARType.Size = new Size(160, 24);
            cbARType.TabIndex = 1;
            cbARType.SelectedIndexChanged += new EventHandler(cbARType_SelectedIndexChanged);
            cbARType.Enter += new EventHandler(cbARType_Enter);
            cbARType.Leave += new EventHandler(cbARType_Leave);
            // 
            // lblFileDelim
            // 
            lblFileDelim.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFileDelim.ForeColor = SystemColors.ControlText;
            lblFileDelim.Location = new Point(578, 45);
            lblFileDelim.Margin = new Padding(3, 2, 3, 1);
            lblFileDelim.Name = "lblFileDelim";
            lblFileDelim.Size = new Size(74, 16);
            lblFileDelim.TabIndex = 4;
            lblFileDelim.Text = "File Delimiter";
            lblFileDelim.TextAlign = ContentAlignment.TopRight;
            // 
            // chkUseCoGLID
            // 
            chkUseCoGLID.AutoSize = true;
            chkUseCoGLID.CheckAlign = ContentAlignment.MiddleRight;
            chkUseCoGLID.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkUseCoGLID.Location = new Point(578, 135);
            chkUseCoGLID.Name = "chkUseCoGLID";
            chkUseCoGLID.Size = new Size(119, 17);
            chkUseCoGLID.TabIndex = 10;
            chkUseCoGLID.Text = "&Use Company GL #";
            chkUseCoGLID.TextAlign = ContentAlignment.MiddleRight;
            chkUseCoGLID.UseVisualStyleBackColor = true;
            chkUseCoGLID.CheckedChanged += new EventHandler(chkUseCoGLID_CheckedChanged);
            // 
            // lblAcctNoDelim
            // 
            lblAcctNoDelim.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAcctNoDelim.ForeColor = SystemColors.ControlText;
            lblAcctNoDelim.Location = new Point(575, 75);
            lblAcctNoDelim.Margin = new Padding(3, 2, 3, 1);
            lblAcctNoDelim.Name = "lblAcctNoDelim";
            lblAcctNoDelim.Size = new Size(97, 16);
            lblAcctNoDelim.TabIndex = 6;
            lblAcctNoDelim.Text = "Acct. # Delimiter";
            lblAcctNoDelim.TextAlign = ContentAlignment.TopRight;
            // 
            // tbAcctNoDelim
            // 
            tbAcctNoDelim.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbAcctNoDelim.Location = new Point(677, 72);
            tbAcctNoDelim.Margin = new Padding(3, 1, 3, 1);
            tbAcctNoDelim.MaxLength = 1;
            tbAcctNoDelim.Name = "tbAcctNoDelim";
            tbAcctNoDelim.Size = new Size(20, 20);
            tbAcctNoDelim.TabIndex = 7;
            tbAcctNoDelim.TextAlign = HorizontalAlignment.Center;
            tbAcctNoDelim.TextChanged += new EventHandler(tbAcctNoDelim_TextChanged);
            tbAcctNoDelim.Enter += new EventHandler(tbAcctNoDelim_Enter);
            tbAcctNoDelim.Leave += new EventHandler(tbAcctNoDelim_Leave);
            // 
            // tbFileDelim
            // 
            tbFileDelim.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbFileDelim.Location = new Point(657, 42);
            tbFileDelim.Margin = new Padding(3, 1, 3, 1);
            tbFileDelim.MaxLength = 2;
            tbFileDelim.Name = "tbFileDelim";
            tbFileDelim.Size = new Size(40, 20);
            tbFileDelim.TabIndex = 5;
            tbFileDelim.TextAlign = HorizontalAlignment.Center;
            tbFileDelim.TextChanged += new EventHandler(tbFileDelim_TextChanged);
            tbFileDelim.Enter += new EventHandler(tbFileDelim_Enter);
            tbFileDelim.Leave += new EventHandler(tbFileDelim_Leave);
            // 
            // tbGLID
            // 
            tbGLID.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbGLID.Location = new Point(627, 102);
            tbGLID.Margin = new Padding(3, 1, 3, 1);
            tbGLID.MaxLength = 5;
            tbGLID.Name = "tbGLID";
            tbGLID.Size = new Size(70, 22);
            tbGLID.TabIndex = 9;
            tbGLID.TextAlign = HorizontalAlignment.Center;
            tbGLID.TextChanged += new EventHandler(tbGLID_TextChanged);
            tbGLID.Enter += new EventHandler(tbGLID_Enter);
            tbGLID.Leave += new EventHandler(tbGLID_Leave);
            // 
            // lblGLID
            // 
            lblGLID.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGLID.ForeColor = SystemColors.ControlText;
            lblGLID.Location = new Point(575, 105);
            lblGLID.Margin = new Padding(3, 2, 3, 1);
            lblGLID.Name = "lblGLID";
            lblGLID.Size = new Size(47, 16);
            lblGLID.TabIndex = 8;
            lblGLID.Text = "G.L. #";
            lblGLID.TextAlign = ContentAlignment.TopRight;
            // 
            // gbExport
            // 
            gbExport.Controls.Add(tbAcctFolder);
            gbExport.Controls.Add(llBrowse);
            gbExport.Enabled = false;
            gbExport.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbExport.ForeColor = Color.DarkRed;
            gbExport.Location = new Point(101, 360);
            gbExport.Name = "gbExport";
            gbExport.Size = new Size(680, 100);
            gbExport.TabIndex = 4;
            gbExport.TabStop = false;
            gbExport.Text = "Accounting Export Folder";
            // 
            // tbAcctFolder
            // 
            tbAcctFolder.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbAcctFolder.ForeColor = Color.Blue;
            tbAcctFolder.Location = new Point(10, 35);
            tbAcctFolder.MaxLength = 150;
            tbAcctFolder.Name = "tbAcctFolder";
            tbAcctFolder.Size = new Size(660, 22);
            tbAcctFolder.TabIndex = 0;
            tbAcctFolder.TextChanged += new EventHandler(tbAcctFolder_TextChanged);
            tbAcctFolder.Enter += new EventHandler(tbAcctFolder_Enter);
            tbAcctFolder.Leave += new EventHandler(tbAcctFolder_Leave);
            // 
            // llBrowse
            // 
            llBrowse.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            llBrowse.Image = (Image)resources.GetObject("llBrowse.Image");
            llBrowse.ImageAlign = ContentAlignment.MiddleLeft;
            llBrowse.LinkArea = new LinkArea(0, 6);
            llBrowse.Location = new Point(597, 60);
            llBrowse.Name = "llBrowse";
            llBrowse.Size = new Size(73, 16);
            llBrowse.TabIndex = 1;
            llBrowse.TabStop = true;
            llBrowse.Text = "Browse";
            llBrowse.TextAlign = ContentAlignment.TopRight;
            llBrowse.LinkClicked += new LinkLabelLinkClickedEventHandler(llBrowse_LinkClicked);
            // 
            // gbSoftware
            // 
            gbSoftware.Controls.Add(cbAcctSoftware);
            gbSoftware.ForeColor = Color.DarkRed;
            gbSoftware.Location = new Point(206, 27);
            gbSoftware.Name = "gbSoftware";
            gbSoftware.Size = new Size(282, 90);
            gbSoftware.TabIndex = 1;
            gbSoftware.TabStop = false;
            gbSoftware.Text = "Accounting Software";
            // 
            // cbAcctSoftware
            // 
            cbAcctSoftware.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAcctSoftware.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbAcctSoftware.ForeColor = Color.Blue;
            cbAcctSoftware.FormattingEnabled = true;
            cbAcctSoftware.Location = new Point(40, 40);
            cbAcctSoftware.Name = "cbAcctSoftware";
            cbAcctSoftware.Size = new Size(202, 28);
            cbAcctSoftware.TabIndex = 0;
            cbAcctSoftware.SelectedIndexChanged += new EventHandler(cbAcctSoftware_SelectedIndexChanged);
            cbAcctSoftware.Enter += new EventHandler(cbAcctSoftware_Enter);
            cbAcctSoftware.KeyDown += new KeyEventHandler(cbAcctSoftware_KeyDown);
            cbAcctSoftware.Leave += new EventHandler(cbAcctSoftware_Leave);
            // 
            // tpIncExp
            // 
            tpIncExp.BackColor = Color.LightSteelBlue;
            tpIncExp.Controls.Add(cbDiscount);
            tpIncExp.Controls.Add(lblDiscount);
            tpIncExp.Controls.Add(cbTax);
            tpIncExp.Controls.Add(lblTax);
            tpIncExp.Controls.Add(cbHazWasteC);
            tpIncExp.Controls.Add(cbMiscPartsC);
            tpIncExp.Controls.Add(cbFluidsC);
            tpIncExp.Controls.Add(cbPartsC);
            tpIncExp.Controls.Add(lblParts);
            tpIncExp.Controls.Add(cbLaborC);
            tpIncExp.Controls.Add(lblHazWaste);
            tpIncExp.Controls.Add(cbTiresC);
            tpIncExp.Controls.Add(lblTires);
            tpIncExp.Controls.Add(cbSubletC);
            tpIncExp.Controls.Add(lblLabor);
            tpIncExp.Controls.Add(cbHazWasteR);
            tpIncExp.Controls.Add(lblSublet);
            tpIncExp.Controls.Add(cbMiscPartsR);
            tpIncExp.Controls.Add(lblMiscPart);
            tpIncExp.Controls.Add(cbFluidsR);
            tpIncExp.Controls.Add(lblFluids);
            tpIncExp.Controls.Add(cbPartsR);
            tpIncExp.Controls.Add(pnlTires);
            tpIncExp.Controls.Add(cbLaborR);
            tpIncExp.Controls.Add(pnlVar);
            tpIncExp.Controls.Add(cbTiresR);
            tpIncExp.Controls.Add(cbSubletR);
            tpIncExp.Controls.Add(lblRetail);
            tpIncExp.Controls.Add(lblCost);
            tpIncExp.Location = new Point(4, 29);
            tpIncExp.Name = "tpIncExp";
            tpIncExp.Padding = new Padding(3);
            tpIncExp.Size = new Size(882, 474);
            tpIncExp.TabIndex = 0;
            tpIncExp.Text = "Income & Expense";
            // 
            // cbDiscount
            // 
            cbDiscount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbDiscount.FormattingEnabled = true;
            cbDiscount.Location = new Point(521, 447);
            cbDiscount.MaxLength = 75;
            cbDiscount.Name = "cbDiscount";
            cbDiscount.Size = new Size(350, 24);
            cbDiscount.TabIndex = 28;
            cbDiscount.SelectedIndexChanged += new EventHandler(cbDiscount_SelectedIndexChanged);
            cbDiscount.TextChanged += new EventHandler(cbDiscount_TextChanged);
            cbDiscount.Enter += new EventHandler(cbDiscount_Enter);
            cbDiscount.KeyDown += new KeyEventHandler(cbDiscount_KeyDown);
            cbDiscount.Leave += new EventHandler(cbDiscount_Leave);
            // 
            // lblDiscount
            // 
            lblDiscount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDiscount.ForeColor = SystemColors.ControlText;
            lblDiscount.Location = new Point(453, 451);
            lblDiscount.Margin = new Padding(3, 0, 3, 3);
            lblDiscount.Name = "lblDiscount";
            lblDiscount.Size = new Size(63, 16);
            lblDiscount.TabIndex = 27;
            lblDiscount.Text = "Discount";
            lblDiscount.TextAlign = ContentAlignment.TopRight;
            // 
            // cbTax
            // 
            cbTax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbTax.FormattingEnabled = true;
            cbTax.Location = new Point(91, 447);
            cbTax.MaxLength = 75;
            cbTax.Name = "cbTax";
            cbTax.Size = new Size(350, 24);
            cbTax.TabIndex = 26;
            cbTax.SelectedIndexChanged += new EventHandler(cbTax_SelectedIndexChanged);
            cbTax.TextChanged += new EventHandler(cbTax_TextChanged);
            cbTax.Enter += new EventHandler(cbTax_Enter);
            cbTax.KeyDown += new KeyEventHandler(cbTax_KeyDown);
            cbTax.Leave += new EventHandler(cbTax_Leave);
            // 
            // lblTax
            // 
            lblTax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTax.ForeColor = SystemColors.ControlText;
            lblTax.Location = new Point(13, 451);
            lblTax.Margin = new Padding(3, 0, 3, 3);
            lblTax.Name = "lblTax";
            lblTax.Size = new Size(73, 16);
            lblTax.TabIndex = 25;
            lblTax.Text = "Sales Tax";
            lblTax.TextAlign = ContentAlignment.TopRight;
            // 
            // cbHazWasteC
            // 
            cbHazWasteC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbHazWasteC.FormattingEnabled = true;
            cbHazWasteC.Location = new Point(509, 170);
            cbHazWasteC.MaxLength = 75;
            cbHazWasteC.Name = "cbHazWasteC";
            cbHazWasteC.Size = new Size(350, 24);
            cbHazWasteC.TabIndex = 22;
            cbHazWasteC.SelectedIndexChanged += new EventHandler(cbHazWasteC_SelectedIndexChanged);
            cbHazWasteC.TextChanged += new EventHandler(cbHazWasteC_TextChanged);
            cbHazWasteC.Enter += new EventHandler(cbHazWasteC_Enter);
            cbHazWasteC.KeyDown += new KeyEventHandler(cbHazWasteC_KeyDown);
            cbHazWasteC.Leave += new EventHandler(cbHazWasteC_Leave);
            // 
            // cbMiscPartsC
            // 
            cbMiscPartsC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbMiscPartsC.FormattingEnabled = true;
            cbMiscPartsC.Location = new Point(509, 146);
            cbMiscPartsC.MaxLength = 75;
            cbMiscPartsC.Name = "cbMiscPartsC";
            cbMiscPartsC.Size = new Size(350, 24);
            cbMiscPartsC.TabIndex = 19;
            cbMiscPartsC.SelectedIndexChanged += new EventHandler(cbMiscPartsC_SelectedIndexChanged);
            cbMiscPartsC.TextChanged += new EventHandler(cbMiscPartsC_TextChanged);
            cbMiscPartsC.Enter += new EventHandler(cbMiscPartsC_Enter);
            cbMiscPartsC.KeyDown += new KeyEventHandler(cbMiscPartsC_KeyDown);
            cbMiscPartsC.Leave += new EventHandler(cbMiscPartsC_Leave);
            // 
            // cbFluidsC
            // 
            cbFluidsC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbFluidsC.FormattingEnabled = true;
            cbFluidsC.Location = new Point(509, 118);
            cbFluidsC.MaxLength = 75;
            cbFluidsC.Name = "cbFluidsC";
            cbFluidsC.Size = new Size(350, 24);
            cbFluidsC.TabIndex = 16;
            cbFluidsC.SelectedIndexChanged += new EventHandler(cbFluidsC_SelectedIndexChanged);
            cbFluidsC.TextChanged += new EventHandler(cbFluidsC_TextChanged);
            cbFluidsC.Enter += new EventHandler(cbFluidsC_Enter);
            cbFluidsC.KeyDown += new KeyEventHandler(cbFluidsC_KeyDown);
            cbFluidsC.Leave += new EventHandler(cbFluidsC_Leave);
            // 
            // cbPartsC
            // 
            cbPartsC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbPartsC.FormattingEnabled = true;
            cbPartsC.Location = new Point(509, 70);
            cbPartsC.MaxLength = 75;
            cbPartsC.Name = "cbPartsC";
            cbPartsC.Size = new Size(350, 24);
            cbPartsC.TabIndex = 10;
            cbPartsC.SelectedIndexChanged += new EventHandler(cbPartsC_SelectedIndexChanged);
            cbPartsC.TextChanged += new EventHandler(cbPartsC_TextChanged);
            cbPartsC.Enter += new EventHandler(cbPartsC_Enter);
            cbPartsC.KeyDown += new KeyEventHandler(cbPartsC_KeyDown);
            cbPartsC.Leave += new EventHandler(cbPartsC_Leave);
            // 
            // lblParts
            // 
            lblParts.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblParts.ForeColor = SystemColors.ControlText;
            lblParts.Location = new Point(20, 73);
            lblParts.Margin = new Padding(3, 0, 3, 1);
            lblParts.Name = "lblParts";
            lblParts.Size = new Size(125, 16);
            lblParts.TabIndex = 8;
            lblParts.Text = "Parts";
            lblParts.TextAlign = ContentAlignment.TopRight;
            // 
            // cbLaborC
            // 
            cbLaborC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbLaborC.FormattingEnabled = true;
            cbLaborC.Location = new Point(509, 46);
            cbLaborC.MaxLength = 75;
            cbLaborC.Name = "cbLaborC";
            cbLaborC.Size = new Size(350, 24);
            cbLaborC.TabIndex = 7;
            cbLaborC.SelectedIndexChanged += new EventHandler(cbLaborC_SelectedIndexChanged);
            cbLaborC.TextChanged += new EventHandler(cbLaborC_TextChanged);
            cbLaborC.Enter += new EventHandler(cbLaborC_Enter);
            cbLaborC.KeyDown += new KeyEventHandler(cbLaborC_KeyDown);
            cbLaborC.Leave += new EventHandler(cbLaborC_Leave);
            // 
            // lblHazWaste
            // 
            lblHazWaste.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHazWaste.ForeColor = SystemColors.ControlText;
            lblHazWaste.Location = new Point(20, 174);
            lblHazWaste.Margin = new Padding(3, 1, 3, 1);
            lblHazWaste.Name = "lblHazWaste";
            lblHazWaste.Size = new Size(125, 16);
            lblHazWaste.TabIndex = 20;
            lblHazWaste.Text = "Hazardous Waste";
            lblHazWaste.TextAlign = ContentAlignment.TopRight;
            // 
            // cbTiresC
            // 
            cbTiresC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbTiresC.FormattingEnabled = true;
            cbTiresC.Location = new Point(509, 22);
            cbTiresC.MaxLength = 75;
            cbTiresC.Name = "cbTiresC";
            cbTiresC.Size = new Size(350, 24);
            cbTiresC.TabIndex = 4;
            cbTiresC.SelectedIndexChanged += new EventHandler(cbTiresC_SelectedIndexChanged);
            cbTiresC.TextChanged += new EventHandler(cbTiresC_TextChanged);
            cbTiresC.Enter += new EventHandler(cbTiresC_Enter);
            cbTiresC.KeyDown += new KeyEventHandler(cbTiresC_KeyDown);
            cbTiresC.Leave += new EventHandler(cbTiresC_Leave);
            // 
            // lblTires
            // 
            lblTires.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTires.ForeColor = SystemColors.ControlText;
            lblTires.Location = new Point(20, 25);
            lblTires.Margin = new Padding(3, 1, 3, 1);
            lblTires.Name = "lblTires";
            lblTires.Size = new Size(125, 16);
            lblTires.TabIndex = 2;
            lblTires.Text = "Tires";
            lblTires.TextAlign = ContentAlignment.TopRight;
            // 
            // cbSubletC
            // 
            cbSubletC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbSubletC.FormattingEnabled = true;
            cbSubletC.Location = new Point(509, 94);
            cbSubletC.MaxLength = 75;
            cbSubletC.Name = "cbSubletC";
            cbSubletC.Size = new Size(350, 24);
            cbSubletC.TabIndex = 13;
            cbSubletC.SelectedIndexChanged += new EventHandler(cbSubletC_SelectedIndexChanged);
            cbSubletC.TextChanged += new EventHandler(cbSubletC_TextChanged);
            cbSubletC.Enter += new EventHandler(cbSubletC_Enter);
            cbSubletC.KeyDown += new KeyEventHandler(cbSubletC_KeyDown);
            cbSubletC.Leave += new EventHandler(cbSubletC_Leave);
            // 
            // lblLabor
            // 
            lblLabor.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblLabor.ForeColor = SystemColors.ControlText;
            lblLabor.Location = new Point(20, 49);
            lblLabor.Margin = new Padding(3, 3, 3, 1);
            lblLabor.Name = "lblLabor";
            lblLabor.Size = new Size(125, 16);
            lblLabor.TabIndex = 5;
            lblLabor.Text = "Labor";
            lblLabor.TextAlign = ContentAlignment.TopRight;
            // 
            // cbHazWasteR
            // 
            cbHazWasteR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbHazWasteR.FormattingEnabled = true;
            cbHazWasteR.Location = new Point(150, 170);
            cbHazWasteR.MaxLength = 75;
            cbHazWasteR.Name = "cbHazWasteR";
            cbHazWasteR.Size = new Size(350, 24);
            cbHazWasteR.TabIndex = 21;
            cbHazWasteR.SelectedIndexChanged += new EventHandler(cbHazWasteR_SelectedIndexChanged);
            cbHazWasteR.TextChanged += new EventHandler(cbHazWasteR_TextChanged);
            cbHazWasteR.Enter += new EventHandler(cbHazWasteR_Enter);
            cbHazWasteR.KeyDown += new KeyEventHandler(cbHazWasteR_KeyDown);
            cbHazWasteR.Leave += new EventHandler(cbHazWasteR_Leave);
            // 
            // lblSublet
            // 
            lblSublet.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSublet.ForeColor = SystemColors.ControlText;
            lblSublet.Location = new Point(20, 97);
            lblSublet.Margin = new Padding(3, 0, 3, 1);
            lblSublet.Name = "lblSublet";
            lblSublet.Size = new Size(125, 16);
            lblSublet.TabIndex = 11;
            lblSublet.Text = "Sublet Labor";
            lblSublet.TextAlign = ContentAlignment.TopRight;
            // 
            // cbMiscPartsR
            // 
            cbMiscPartsR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbMiscPartsR.FormattingEnabled = true;
            cbMiscPartsR.Location = new Point(150, 146);
            cbMiscPartsR.MaxLength = 75;
            cbMiscPartsR.Name = "cbMiscPartsR";
            cbMiscPartsR.Size = new Size(350, 24);
            cbMiscPartsR.TabIndex = 18;
            cbMiscPartsR.SelectedIndexChanged += new EventHandler(cbMiscPartsR_SelectedIndexChanged);
            cbMiscPartsR.TextChanged += new EventHandler(cbMiscPartsR_TextChanged);
            cbMiscPartsR.Enter += new EventHandler(cbMiscPartsR_Enter);
            cbMiscPartsR.KeyDown += new KeyEventHandler(cbMiscPartsR_KeyDown);
            cbMiscPartsR.Leave += new EventHandler(cbMiscPartsR_Leave);
            // 
            // lblMiscPart
            // 
            lblMiscPart.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblMiscPart.ForeColor = SystemColors.ControlText;
            lblMiscPart.Location = new Point(20, 149);
            lblMiscPart.Margin = new Padding(3, 0, 3, 1);
            lblMiscPart.Name = "lblMiscPart";
            lblMiscPart.Size = new Size(125, 16);
            lblMiscPart.TabIndex = 17;
            lblMiscPart.Text = "Shop Supplies";
            lblMiscPart.TextAlign = ContentAlignment.TopRight;
            // 
            // cbFluidsR
            // 
            cbFluidsR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbFluidsR.FormattingEnabled = true;
            cbFluidsR.Location = new Point(150, 118);
            cbFluidsR.MaxLength = 75;
            cbFluidsR.Name = "cbFluidsR";
            cbFluidsR.Size = new Size(350, 24);
            cbFluidsR.TabIndex = 15;
            cbFluidsR.SelectedIndexChanged += new EventHandler(cbFluidsR_SelectedIndexChanged);
            cbFluidsR.TextChanged += new EventHandler(cbFluidsR_TextChanged);
            cbFluidsR.Enter += new EventHandler(cbFluidsR_Enter);
            cbFluidsR.KeyDown += new KeyEventHandler(cbFluidsR_KeyDown);
            cbFluidsR.Leave += new EventHandler(cbFluidsR_Leave);
            // 
            // lblFluids
            // 
            lblFluids.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFluids.ForeColor = SystemColors.ControlText;
            lblFluids.Location = new Point(20, 121);
            lblFluids.Name = "lblFluids";
            lblFluids.Size = new Size(125, 16);
            lblFluids.TabIndex = 14;
            lblFluids.Text = "Fluids";
            lblFluids.TextAlign = ContentAlignment.TopRight;
            // 
            // cbPartsR
            // 
            cbPartsR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbPartsR.FormattingEnabled = true;
            cbPartsR.Location = new Point(150, 70);
            cbPartsR.MaxLength = 75;
            cbPartsR.Name = "cbPartsR";
            cbPartsR.Size = new Size(350, 24);
            cbPartsR.TabIndex = 9;
            cbPartsR.SelectedIndexChanged += new EventHandler(cbPartsR_SelectedIndexChanged);
            cbPartsR.TextChanged += new EventHandler(cbPartsR_TextChanged);
            cbPartsR.Enter += new EventHandler(cbPartsR_Enter);
            cbPartsR.KeyDown += new KeyEventHandler(cbPartsR_KeyDown);
            cbPartsR.Leave += new EventHandler(cbPartsR_Leave);
            // 
            // pnlTires
            // 
            pnlTires.Controls.Add(cbTireVarC);
            pnlTires.Controls.Add(cbFETC);
            pnlTires.Controls.Add(cbDispFeeC);
            pnlTires.Controls.Add(cbStDispC);
            pnlTires.Controls.Add(cbRdHazC);
            pnlTires.Controls.Add(cbTireVarR);
            pnlTires.Controls.Add(cbFETR);
            pnlTires.Controls.Add(cbDispFeeR);
            pnlTires.Controls.Add(cbStDispR);
            pnlTires.Controls.Add(cbRdHazR);
            pnlTires.Controls.Add(lblDispFee);
            pnlTires.Controls.Add(lblStDisp);
            pnlTires.Controls.Add(lblTireVar);
            pnlTires.Controls.Add(lblFET);
            pnlTires.Controls.Add(lblRdHaz);
            pnlTires.Location = new Point(16, 198);
            pnlTires.Name = "pnlTires";
            pnlTires.Size = new Size(853, 120);
            pnlTires.TabIndex = 23;
            // 
            // cbTireVarC
            // 
            cbTireVarC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbTireVarC.FormattingEnabled = true;
            cbTireVarC.Location = new Point(493, 96);
            cbTireVarC.MaxLength = 75;
            cbTireVarC.Name = "cbTireVarC";
            cbTireVarC.Size = new Size(350, 24);
            cbTireVarC.TabIndex = 14;
            cbTireVarC.SelectedIndexChanged += new EventHandler(cbTireVarC_SelectedIndexChanged);
            cbTireVarC.TextChanged += new EventHandler(cbTireVarC_TextChanged);
            cbTireVarC.Enter += new EventHandler(cbTireVarC_Enter);
            cbTireVarC.KeyDown += new KeyEventHandler(cbTireVarC_KeyDown);
            cbTireVarC.Leave += new EventHandler(cbTireVarC_Leave);
            // 
            // cbFETC
            // 
            cbFETC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbFETC.FormattingEnabled = true;
            cbFETC.Location = new Point(493, 72);
            cbFETC.MaxLength = 75;
            cbFETC.Name = "cbFETC";
            cbFETC.Size = new Size(350, 24);
            cbFETC.TabIndex = 11;
            cbFETC.SelectedIndexChanged += new EventHandler(cbFETC_SelectedIndexChanged);
            cbFETC.TextChanged += new EventHandler(cbFETC_TextChanged);
            cbFETC.Enter += new EventHandler(cbFETC_Enter);
            cbFETC.KeyDown += new KeyEventHandler(cbFETC_KeyDown);
            cbFETC.Leave += new EventHandler(cbFETC_Leave);
            // 
            // cbDispFeeC
            // 
            cbDispFeeC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbDispFeeC.FormattingEnabled = true;
            cbDispFeeC.Location = new Point(493, 48);
            cbDispFeeC.MaxLength = 75;
            cbDispFeeC.Name = "cbDispFeeC";
            cbDispFeeC.Size = new Size(350, 24);
            cbDispFeeC.TabIndex = 8;
            cbDispFeeC.SelectedIndexChanged += new EventHandler(cbDispFeeC_SelectedIndexChanged);
            cbDispFeeC.TextChanged += new EventHandler(cbDispFeeC_TextChanged);
            cbDispFeeC.Enter += new EventHandler(cbDispFeeC_Enter);
            cbDispFeeC.KeyDown += new KeyEventHandler(cbDispFeeC_KeyDown);
            cbDispFeeC.Leave += new EventHandler(cbDispFeeC_Leave);
            // 
            // cbStDispC
            // 
            cbStDispC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbStDispC.FormattingEnabled = true;
            cbStDispC.Location = new Point(493, 24);
            cbStDispC.MaxLength = 75;
            cbStDispC.Name = "cbStDispC";
            cbStDispC.Size = new Size(350, 24);
            cbStDispC.TabIndex = 5;
            cbStDispC.SelectedIndexChanged += new EventHandler(cbStDispC_SelectedIndexChanged);
            cbStDispC.TextChanged += new EventHandler(cbStDispC_TextChanged);
            cbStDispC.Enter += new EventHandler(cbStDispC_Enter);
            cbStDispC.KeyDown += new KeyEventHandler(cbStDispC_KeyDown);
            cbStDispC.Leave += new EventHandler(cbStDispC_Leave);
            // 
            // cbRdHazC
            // 
            cbRdHazC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbRdHazC.FormattingEnabled = true;
            cbRdHazC.Location = new Point(493, 0);
            cbRdHazC.MaxLength = 75;
            cbRdHazC.Name = "cbRdHazC";
            cbRdHazC.Size = new Size(350, 24);
            cbRdHazC.TabIndex = 2;
            cbRdHazC.SelectedIndexChanged += new EventHandler(cbRdHazC_SelectedIndexChanged);
            cbRdHazC.TextChanged += new EventHandler(cbRdHazC_TextChanged);
            cbRdHazC.Enter += new EventHandler(cbRdHazC_Enter);
            cbRdHazC.KeyDown += new KeyEventHandler(cbRdHazC_KeyDown);
            cbRdHazC.Leave += new EventHandler(cbRdHazC_Leave);
            // 
            // cbTireVarR
            // 
            cbTireVarR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbTireVarR.FormattingEnabled = true;
            cbTireVarR.Location = new Point(134, 96);
            cbTireVarR.MaxLength = 75;
            cbTireVarR.Name = "cbTireVarR";
            cbTireVarR.Size = new Size(350, 24);
            cbTireVarR.TabIndex = 13;
            cbTireVarR.SelectedIndexChanged += new EventHandler(cbTireVarR_SelectedIndexChanged);
            cbTireVarR.TextChanged += new EventHandler(cbTireVarR_TextChanged);
            cbTireVarR.Enter += new EventHandler(cbTireVarR_Enter);
            cbTireVarR.KeyDown += new KeyEventHandler(cbTireVarR_KeyDown);
            cbTireVarR.Leave += new EventHandler(cbTireVarR_Leave);
            // 
            // cbFETR
            // 
            cbFETR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbFETR.FormattingEnabled = true;
            cbFETR.Location = new Point(134, 72);
            cbFETR.MaxLength = 75;
            cbFETR.Name = "cbFETR";
            cbFETR.Size = new Size(350, 24);
            cbFETR.TabIndex = 10;
            cbFETR.SelectedIndexChanged += new EventHandler(cbFETR_SelectedIndexChanged);
            cbFETR.TextChanged += new EventHandler(cbFETR_TextChanged);
            cbFETR.Enter += new EventHandler(cbFETR_Enter);
            cbFETR.KeyDown += new KeyEventHandler(cbFETR_KeyDown);
            cbFETR.Leave += new EventHandler(cbFETR_Leave);
            // 
            // cbDispFeeR
            // 
            cbDispFeeR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbDispFeeR.FormattingEnabled = true;
            cbDispFeeR.Location = new Point(134, 48);
            cbDispFeeR.MaxLength = 75;
            cbDispFeeR.Name = "cbDispFeeR";
            cbDispFeeR.Size = new Size(350, 24);
            cbDispFeeR.TabIndex = 7;
            cbDispFeeR.SelectedIndexChanged += new EventHandler(cbDispFeeR_SelectedIndexChanged);
            cbDispFeeR.TextChanged += new EventHandler(cbDispFeeR_TextChanged);
            cbDispFeeR.Enter += new EventHandler(cbDispFeeR_Enter);
            cbDispFeeR.KeyDown += new KeyEventHandler(cbDispFeeR_KeyDown);
            cbDispFeeR.Leave += new EventHandler(cbDispFeeR_Leave);
            // 
            // cbStDispR
            // 
            cbStDispR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbStDispR.FormattingEnabled = true;
            cbStDispR.Location = new Point(134, 24);
            cbStDispR.MaxLength = 75;
            cbStDispR.Name = "cbStDispR";
            cbStDispR.Size = new Size(350, 24);
            cbStDispR.TabIndex = 4;
            cbStDispR.SelectedIndexChanged += new EventHandler(cbStDispR_SelectedIndexChanged);
            cbStDispR.TextChanged += new EventHandler(cbStDispR_TextChanged);
            cbStDispR.Enter += new EventHandler(cbStDispR_Enter);
            cbStDispR.KeyDown += new KeyEventHandler(cbStDispR_KeyDown);
            cbStDispR.Leave += new EventHandler(cbStDispR_Leave);
            // 
            // cbRdHazR
            // 
            cbRdHazR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbRdHazR.FormattingEnabled = true;
            cbRdHazR.Location = new Point(134, 0);
            cbRdHazR.MaxLength = 75;
            cbRdHazR.Name = "cbRdHazR";
            cbRdHazR.Size = new Size(350, 24);
            cbRdHazR.TabIndex = 1;
            cbRdHazR.SelectedIndexChanged += new EventHandler(cbRdHazR_SelectedIndexChanged);
            cbRdHazR.TextChanged += new EventHandler(cbRdHazR_TextChanged);
            cbRdHazR.Enter += new EventHandler(cbRdHazR_Enter);
            cbRdHazR.KeyDown += new KeyEventHandler(cbRdHazR_KeyDown);
            cbRdHazR.Leave += new EventHandler(cbRdHazR_Leave);
            // 
            // lblDispFee
            // 
            lblDispFee.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDispFee.ForeColor = SystemColors.ControlText;
            lblDispFee.Location = new Point(4, 52);
            lblDispFee.Margin = new Padding(3, 0, 3, 1);
            lblDispFee.Name = "lblDispFee";
            lblDispFee.Size = new Size(125, 16);
            lblDispFee.TabIndex = 6;
            lblDispFee.Text = "Disposal Fee";
            lblDispFee.TextAlign = ContentAlignment.TopRight;
            // 
            // lblStDisp
            // 
            lblStDisp.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblStDisp.ForeColor = SystemColors.ControlText;
            lblStDisp.Location = new Point(4, 28);
            lblStDisp.Margin = new Padding(3, 0, 3, 1);
            lblStDisp.Name = "lblStDisp";
            lblStDisp.Size = new Size(125, 16);
            lblStDisp.TabIndex = 3;
            lblStDisp.Text = "State Disposal";
            lblStDisp.TextAlign = ContentAlignment.TopRight;
            // 
            // lblTireVar
            // 
            lblTireVar.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTireVar.ForeColor = SystemColors.ControlText;
            lblTireVar.Location = new Point(4, 100);
            lblTireVar.Margin = new Padding(3, 0, 3, 3);
            lblTireVar.Name = "lblTireVar";
            lblTireVar.Size = new Size(125, 16);
            lblTireVar.TabIndex = 12;
            lblTireVar.Text = "Tire Variable";
            lblTireVar.TextAlign = ContentAlignment.TopRight;
            // 
            // lblFET
            // 
            lblFET.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFET.ForeColor = SystemColors.ControlText;
            lblFET.Location = new Point(4, 76);
            lblFET.Margin = new Padding(3, 0, 3, 1);
            lblFET.Name = "lblFET";
            lblFET.Size = new Size(125, 16);
            lblFET.TabIndex = 9;
            lblFET.Text = "Federal Excise Tax";
            lblFET.TextAlign = ContentAlignment.TopRight;
            // 
            // lblRdHaz
            // 
            lblRdHaz.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblRdHaz.ForeColor = SystemColors.ControlText;
            lblRdHaz.Location = new Point(4, 4);
            lblRdHaz.Margin = new Padding(3, 0, 3, 1);
            lblRdHaz.Name = "lblRdHaz";
            lblRdHaz.Size = new Size(125, 16);
            lblRdHaz.TabIndex = 0;
            lblRdHaz.Text = "Road Hazard";
            lblRdHaz.TextAlign = ContentAlignment.TopRight;
            // 
            // cbLaborR
            // 
            cbLaborR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbLaborR.FormattingEnabled = true;
            cbLaborR.Location = new Point(150, 46);
            cbLaborR.MaxLength = 75;
            cbLaborR.Name = "cbLaborR";
            cbLaborR.Size = new Size(350, 24);
            cbLaborR.TabIndex = 6;
            cbLaborR.SelectedIndexChanged += new EventHandler(cbLaborR_SelectedIndexChanged);
            cbLaborR.TextChanged += new EventHandler(cbLaborR_TextChanged);
            cbLaborR.Enter += new EventHandler(cbLaborR_Enter);
            cbLaborR.KeyDown += new KeyEventHandler(cbLaborR_KeyDown);
            cbLaborR.Leave += new EventHandler(cbLaborR_Leave);
            // 
            // pnlVar
            // 
            pnlVar.Controls.Add(cbVar5C);
            pnlVar.Controls.Add(cbVar4C);
            pnlVar.Controls.Add(cbVar5R);
            pnlVar.Controls.Add(cbVar4R);
            pnlVar.Controls.Add(lblVar5);
            pnlVar.Controls.Add(lblVar4);
            pnlVar.Controls.Add(cbVar3C);
            pnlVar.Controls.Add(cbVar2C);
            pnlVar.Controls.Add(cbVar1C);
            pnlVar.Controls.Add(cbVar3R);
            pnlVar.Controls.Add(cbVar2R);
            pnlVar.Controls.Add(cbVar1R);
            pnlVar.Controls.Add(lblVar3);
            pnlVar.Controls.Add(lblVar2);
            pnlVar.Controls.Add(lblVar1);
            pnlVar.Location = new Point(16, 322);
            pnlVar.Name = "pnlVar";
            pnlVar.Size = new Size(853, 122);
            pnlVar.TabIndex = 24;
            // 
            // cbVar5C
            // 
            cbVar5C.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar5C.FormattingEnabled = true;
            cbVar5C.Location = new Point(494, 96);
            cbVar5C.MaxLength = 75;
            cbVar5C.Name = "cbVar5C";
            cbVar5C.Size = new Size(350, 24);
            cbVar5C.TabIndex = 14;
            cbVar5C.SelectedIndexChanged += new EventHandler(cbVar5C_SelectedIndexChanged);
            cbVar5C.TextChanged += new EventHandler(cbVar5C_TextChanged);
            cbVar5C.Enter += new EventHandler(cbVar5C_Enter);
            cbVar5C.KeyDown += new KeyEventHandler(cbVar5C_KeyDown);
            cbVar5C.Leave += new EventHandler(cbVar5C_Leave);
            // 
            // cbVar4C
            // 
            cbVar4C.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar4C.FormattingEnabled = true;
            cbVar4C.Location = new Point(494, 72);
            cbVar4C.MaxLength = 75;
            cbVar4C.Name = "cbVar4C";
            cbVar4C.Size = new Size(350, 24);
            cbVar4C.TabIndex = 11;
            cbVar4C.SelectedIndexChanged += new EventHandler(cbVar4C_SelectedIndexChanged);
            cbVar4C.TextChanged += new EventHandler(cbVar4C_TextChanged);
            cbVar4C.Enter += new EventHandler(cbVar4C_Enter);
            cbVar4C.KeyDown += new KeyEventHandler(cbVar4C_KeyDown);
            cbVar4C.Leave += new EventHandler(cbVar4C_Leave);
            // 
            // cbVar5R
            // 
            cbVar5R.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar5R.FormattingEnabled = true;
            cbVar5R.Location = new Point(134, 96);
            cbVar5R.MaxLength = 75;
            cbVar5R.Name = "cbVar5R";
            cbVar5R.Size = new Size(350, 24);
            cbVar5R.TabIndex = 13;
            cbVar5R.SelectedIndexChanged += new EventHandler(cbVar5R_SelectedIndexChanged);
            cbVar5R.TextChanged += new EventHandler(cbVar5R_TextChanged);
            cbVar5R.Enter += new EventHandler(cbVar5R_Enter);
            cbVar5R.KeyDown += new KeyEventHandler(cbVar5R_KeyDown);
            cbVar5R.Leave += new EventHandler(cbVar5R_Leave);
            // 
            // cbVar4R
            // 
            cbVar4R.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar4R.FormattingEnabled = true;
            cbVar4R.Location = new Point(134, 72);
            cbVar4R.MaxLength = 75;
            cbVar4R.Name = "cbVar4R";
            cbVar4R.Size = new Size(350, 24);
            cbVar4R.TabIndex = 10;
            cbVar4R.SelectedIndexChanged += new EventHandler(cbVar4R_SelectedIndexChanged);
            cbVar4R.TextChanged += new EventHandler(cbVar4R_TextChanged);
            cbVar4R.Enter += new EventHandler(cbVar4R_Enter);
            cbVar4R.KeyDown += new KeyEventHandler(cbVar4R_KeyDown);
            cbVar4R.Leave += new EventHandler(cbVar4R_Leave);
            // 
            // lblVar5
            // 
            lblVar5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblVar5.ForeColor = SystemColors.ControlText;
            lblVar5.Location = new Point(4, 100);
            lblVar5.Margin = new Padding(3, 0, 3, 1);
            lblVar5.Name = "lblVar5";
            lblVar5.Size = new Size(125, 16);
            lblVar5.TabIndex = 12;
            lblVar5.Text = "Variable 5";
            lblVar5.TextAlign = ContentAlignment.TopRight;
            // 
            // lblVar4
            // 
            lblVar4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblVar4.ForeColor = SystemColors.ControlText;
            lblVar4.Location = new Point(4, 76);
            lblVar4.Margin = new Padding(3, 0, 3, 1);
            lblVar4.Name = "lblVar4";
            lblVar4.Size = new Size(125, 16);
            lblVar4.TabIndex = 9;
            lblVar4.Text = "Variable 4";
            lblVar4.TextAlign = ContentAlignment.TopRight;
            // 
            // cbVar3C
            // 
            cbVar3C.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar3C.FormattingEnabled = true;
            cbVar3C.Location = new Point(494, 48);
            cbVar3C.MaxLength = 75;
            cbVar3C.Name = "cbVar3C";
            cbVar3C.Size = new Size(350, 24);
            cbVar3C.TabIndex = 8;
            cbVar3C.SelectedIndexChanged += new EventHandler(cbVar3C_SelectedIndexChanged);
            cbVar3C.TextChanged += new EventHandler(cbVar3C_TextChanged);
            cbVar3C.Enter += new EventHandler(cbVar3C_Enter);
            cbVar3C.KeyDown += new KeyEventHandler(cbVar3C_KeyDown);
            cbVar3C.Leave += new EventHandler(cbVar3C_Leave);
            // 
            // cbVar2C
            // 
            cbVar2C.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar2C.FormattingEnabled = true;
            cbVar2C.Location = new Point(494, 24);
            cbVar2C.MaxLength = 75;
            cbVar2C.Name = "cbVar2C";
            cbVar2C.Size = new Size(350, 24);
            cbVar2C.TabIndex = 5;
            cbVar2C.SelectedIndexChanged += new EventHandler(cbVar2C_SelectedIndexChanged);
            cbVar2C.TextChanged += new EventHandler(cbVar2C_TextChanged);
            cbVar2C.Enter += new EventHandler(cbVar2C_Enter);
            cbVar2C.KeyDown += new KeyEventHandler(cbVar2C_KeyDown);
            cbVar2C.Leave += new EventHandler(cbVar2C_Leave);
            // 
            // cbVar1C
            // 
            cbVar1C.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar1C.FormattingEnabled = true;
            cbVar1C.Location = new Point(494, 0);
            cbVar1C.MaxLength = 75;
            cbVar1C.Name = "cbVar1C";
            cbVar1C.Size = new Size(350, 24);
            cbVar1C.TabIndex = 2;
            cbVar1C.SelectedIndexChanged += new EventHandler(cbVar1C_SelectedIndexChanged);
            cbVar1C.TextChanged += new EventHandler(cbVar1C_TextChanged);
            cbVar1C.Enter += new EventHandler(cbVar1C_Enter);
            cbVar1C.KeyDown += new KeyEventHandler(cbVar1C_KeyDown);
            cbVar1C.Leave += new EventHandler(cbVar1C_Leave);
            // 
            // cbVar3R
            // 
            cbVar3R.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar3R.FormattingEnabled = true;
            cbVar3R.Location = new Point(134, 48);
            cbVar3R.MaxLength = 75;
            cbVar3R.Name = "cbVar3R";
            cbVar3R.Size = new Size(350, 24);
            cbVar3R.TabIndex = 7;
            cbVar3R.SelectedIndexChanged += new EventHandler(cbVar3R_SelectedIndexChanged);
            cbVar3R.TextChanged += new EventHandler(cbVar3R_TextChanged);
            cbVar3R.Enter += new EventHandler(cbVar3R_Enter);
            cbVar3R.KeyDown += new KeyEventHandler(cbVar3R_KeyDown);
            cbVar3R.Leave += new EventHandler(cbVar3R_Leave);
            // 
            // cbVar2R
            // 
            cbVar2R.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar2R.FormattingEnabled = true;
            cbVar2R.Location = new Point(134, 24);
            cbVar2R.MaxLength = 75;
            cbVar2R.Name = "cbVar2R";
            cbVar2R.Size = new Size(350, 24);
            cbVar2R.TabIndex = 4;
            cbVar2R.SelectedIndexChanged += new EventHandler(cbVar2R_SelectedIndexChanged);
            cbVar2R.TextChanged += new EventHandler(cbVar2R_TextChanged);
            cbVar2R.Enter += new EventHandler(cbVar2R_Enter);
            cbVar2R.KeyDown += new KeyEventHandler(cbVar2R_KeyDown);
            cbVar2R.Leave += new EventHandler(cbVar2R_Leave);
            // 
            // cbVar1R
            // 
            cbVar1R.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbVar1R.FormattingEnabled = true;
            cbVar1R.Location = new Point(134, 0);
            cbVar1R.MaxLength = 75;
            cbVar1R.Name = "cbVar1R";
            cbVar1R.Size = new Size(350, 24);
            cbVar1R.TabIndex = 1;
            cbVar1R.SelectedIndexChanged += new EventHandler(cbVar1R_SelectedIndexChanged);
            cbVar1R.TextChanged += new EventHandler(cbVar1R_TextChanged);
            cbVar1R.Enter += new EventHandler(cbVar1R_Enter);
            cbVar1R.KeyDown += new KeyEventHandler(cbVar1R_KeyDown);
            cbVar1R.Leave += new EventHandler(cbVar1R_Leave);
            // 
            // lblVar3
            // 
            lblVar3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblVar3.ForeColor = SystemColors.ControlText;
            lblVar3.Location = new Point(4, 52);
            lblVar3.Margin = new Padding(3, 0, 3, 1);
            lblVar3.Name = "lblVar3";
            lblVar3.Size = new Size(125, 16);
            lblVar3.TabIndex = 6;
            lblVar3.Text = "Variable 3";
            lblVar3.TextAlign = ContentAlignment.TopRight;
            // 
            // lblVar2
            // 
            lblVar2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblVar2.ForeColor = SystemColors.ControlText;
            lblVar2.Location = new Point(4, 28);
            lblVar2.Margin = new Padding(3, 0, 3, 1);
            lblVar2.Name = "lblVar2";
            lblVar2.Size = new Size(125, 16);
            lblVar2.TabIndex = 3;
            lblVar2.Text = "Variable 2";
            lblVar2.TextAlign = ContentAlignment.TopRight;
            // 
            // lblVar1
            // 
            lblVar1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblVar1.ForeColor = SystemColors.ControlText;
            lblVar1.Location = new Point(4, 4);
            lblVar1.Margin = new Padding(3, 0, 3, 1);
            lblVar1.Name = "lblVar1";
            lblVar1.Size = new Size(125, 16);
            lblVar1.TabIndex = 0;
            lblVar1.Text = "Variable 1";
            lblVar1.TextAlign = ContentAlignment.TopRight;
            // 
            // cbTiresR
            // 
            cbTiresR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbTiresR.FormattingEnabled = true;
            cbTiresR.Location = new Point(150, 22);
            cbTiresR.MaxLength = 75;
            cbTiresR.Name = "cbTiresR";
            cbTiresR.Size = new Size(350, 24);
            cbTiresR.TabIndex = 3;
            cbTiresR.SelectedIndexChanged += new EventHandler(cbTiresR_SelectedIndexChanged);
            cbTiresR.TextChanged += new EventHandler(cbTiresR_TextChanged);
            cbTiresR.Enter += new EventHandler(cbTiresR_Enter);
            cbTiresR.KeyDown += new KeyEventHandler(cbTiresR_KeyDown);
            cbTiresR.Leave += new EventHandler(cbTiresR_Leave);
            // 
            // cbSubletR
            // 
            cbSubletR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbSubletR.FormattingEnabled = true;
            cbSubletR.Location = new Point(150, 94);
            cbSubletR.MaxLength = 75;
            cbSubletR.Name = "cbSubletR";
            cbSubletR.Size = new Size(350, 24);
            cbSubletR.TabIndex = 12;
            cbSubletR.SelectedIndexChanged += new EventHandler(cbSubletR_SelectedIndexChanged);
            cbSubletR.TextChanged += new EventHandler(cbSubletR_TextChanged);
            cbSubletR.Enter += new EventHandler(cbSubletR_Enter);
            cbSubletR.KeyDown += new KeyEventHandler(cbSubletR_KeyDown);
            cbSubletR.Leave += new EventHandler(cbSubletR_Leave);
            // 
            // lblRetail
            // 
            lblRetail.AutoSize = true;
            lblRetail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRetail.ForeColor = SystemColors.ControlText;
            lblRetail.Location = new Point(150, 4);
            lblRetail.Margin = new Padding(3, 3, 1, 1);
            lblRetail.Name = "lblRetail";
            lblRetail.Size = new Size(131, 16);
            lblRetail.TabIndex = 0;
            lblRetail.Text = "Retail GL Account";
            lblRetail.TextAlign = ContentAlignment.TopRight;
            // 
            // lblCost
            // 
            lblCost.AutoSize = true;
            lblCost.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCost.ForeColor = SystemColors.ControlText;
            lblCost.Location = new Point(509, 4);
            lblCost.Margin = new Padding(3, 3, 3, 1);
            lblCost.Name = "lblCost";
            lblCost.Size = new Size(121, 16);
            lblCost.TabIndex = 1;
            lblCost.Text = "Cost GL Account";
            lblCost.TextAlign = ContentAlignment.TopRight;
            // 
            // tpRecAP
            // 
            tpRecAP.BackColor = Color.LightSteelBlue;
            tpRecAP.Controls.Add(lblAPOffset);
            tpRecAP.Controls.Add(lblPayMethod);
            tpRecAP.Controls.Add(dgv);
            tpRecAP.Controls.Add(cbAPOffset);
            tpRecAP.Controls.Add(cbAR);
            tpRecAP.Controls.Add(cbAP);
            tpRecAP.Controls.Add(lblAR);
            tpRecAP.Controls.Add(lblAP);
            tpRecAP.Controls.Add(lblUnDepFunds);
            tpRecAP.Controls.Add(cbUnDepFunds);
            tpRecAP.Location = new Point(4, 29);
            tpRecAP.Name = "tpRecAP";
            tpRecAP.Padding = new Padding(3);
            tpRecAP.Size = new Size(882, 474);
            tpRecAP.TabIndex = 1;
            tpRecAP.Text = "Receivables & AP";
            // 
            // lblAPOffset
            // 
            lblAPOffset.AutoSize = true;
            lblAPOffset.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAPOffset.Location = new Point(495, 425);
            lblAPOffset.Name = "lblAPOffset";
            lblAPOffset.Size = new Size(35, 13);
            lblAPOffset.TabIndex = 8;
            lblAPOffset.Text = "Offset";
            // 
            // lblPayMethod
            // 
            lblPayMethod.AutoSize = true;
            lblPayMethod.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPayMethod.ForeColor = SystemColors.ControlText;
            lblPayMethod.Location = new Point(10, 6);
            lblPayMethod.Margin = new Padding(3, 3, 3, 1);
            lblPayMethod.Name = "lblPayMethod";
            lblPayMethod.Size = new Size(131, 16);
            lblPayMethod.TabIndex = 0;
            lblPayMethod.Text = "Payment Methods";
            lblPayMethod.TextAlign = ContentAlignment.TopRight;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.Location = new Point(10, 25);
            dgv.Margin = new Padding(3, 3, 3, 1);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 20;
            dgv.RowTemplate.Resizable = DataGridViewTriState.False;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.ShowCellToolTips = false;
            dgv.Size = new Size(860, 310);
            dgv.StandardTab = true;
            dgv.TabIndex = 1;
            dgv.CellValidating += new DataGridViewCellValidatingEventHandler(dgv_CellValidating);
            dgv.CellValueChanged += new DataGridViewCellEventHandler(dgv_CellValueChanged);
            dgv.CurrentCellDirtyStateChanged += new EventHandler(dgv_CurrentCellDirtyStateChanged);
            dgv.DataError += new DataGridViewDataErrorEventHandler(dgv_DataError);
            dgv.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgv_EditingControlShowing);
            // 
            // cbAPOffset
            // 
            cbAPOffset.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbAPOffset.FormattingEnabled = true;
            cbAPOffset.Location = new Point(495, 440);
            cbAPOffset.MaxLength = 75;
            cbAPOffset.Name = "cbAPOffset";
            cbAPOffset.Size = new Size(280, 24);
            cbAPOffset.TabIndex = 9;
            cbAPOffset.SelectedIndexChanged += new EventHandler(cbAPOffset_SelectedIndexChanged);
            cbAPOffset.TextChanged += new EventHandler(cbAPOffset_TextChanged);
            cbAPOffset.Enter += new EventHandler(cbAPOffset_Enter);
            cbAPOffset.KeyDown += new KeyEventHandler(cbAPOffset_KeyDown);
            cbAPOffset.Leave += new EventHandler(cbAPOffset_Leave);
            // 
            // cbAR
            // 
            cbAR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbAR.FormattingEnabled = true;
            cbAR.Location = new Point(209, 395);
            cbAR.MaxLength = 75;
            cbAR.Name = "cbAR";
            cbAR.Size = new Size(280, 24);
            cbAR.TabIndex = 5;
            cbAR.SelectedIndexChanged += new EventHandler(cbAR_SelectedIndexChanged);
            cbAR.TextChanged += new EventHandler(cbAR_TextChanged);
            cbAR.Enter += new EventHandler(cbAR_Enter);
            cbAR.KeyDown += new KeyEventHandler(cbAR_KeyDown);
            cbAR.Leave += new EventHandler(cbAR_Leave);
            // 
            // cbAP
            // 
            cbAP.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbAP.FormattingEnabled = true;
            cbAP.Location = new Point(209, 440);
            cbAP.MaxLength = 75;
            cbAP.Name = "cbAP";
            cbAP.Size = new Size(280, 24);
            cbAP.TabIndex = 7;
            cbAP.SelectedIndexChanged += new EventHandler(cbAP_SelectedIndexChanged);
            cbAP.TextChanged += new EventHandler(cbAP_TextChanged);
            cbAP.Enter += new EventHandler(cbAP_Enter);
            cbAP.KeyDown += new KeyEventHandler(cbAP_KeyDown);
            cbAP.Leave += new EventHandler(cbAP_Leave);
            // 
            // lblAR
            // 
            lblAR.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAR.ForeColor = SystemColors.ControlText;
            lblAR.Location = new Point(65, 399);
            lblAR.Margin = new Padding(3, 0, 3, 3);
            lblAR.Name = "lblAR";
            lblAR.Size = new Size(140, 16);
            lblAR.TabIndex = 4;
            lblAR.Text = "Accounts Receivable";
            lblAR.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAP
            // 
            lblAP.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAP.ForeColor = SystemColors.ControlText;
            lblAP.Location = new Point(65, 444);
            lblAP.Margin = new Padding(3, 0, 3, 3);
            lblAP.Name = "lblAP";
            lblAP.Size = new Size(140, 16);
            lblAP.TabIndex = 6;
            lblAP.Text = "Accounts Payable";
            lblAP.TextAlign = ContentAlignment.TopRight;
            // 
            // lblUnDepFunds
            // 
            lblUnDepFunds.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblUnDepFunds.ForeColor = SystemColors.ControlText;
            lblUnDepFunds.Location = new Point(63, 355);
            lblUnDepFunds.Margin = new Padding(3, 0, 3, 1);
            lblUnDepFunds.Name = "lblUnDepFunds";
            lblUnDepFunds.Size = new Size(140, 16);
            lblUnDepFunds.TabIndex = 2;
            lblUnDepFunds.Text = "Undeposited Funds";
            lblUnDepFunds.TextAlign = ContentAlignment.TopRight;
            // 
            // cbUnDepFunds
            // 
            cbUnDepFunds.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbUnDepFunds.FormattingEnabled = true;
            cbUnDepFunds.Location = new Point(209, 350);
            cbUnDepFunds.MaxLength = 75;
            cbUnDepFunds.Name = "cbUnDepFunds";
            cbUnDepFunds.Size = new Size(280, 24);
            cbUnDepFunds.TabIndex = 3;
            cbUnDepFunds.SelectedIndexChanged += new EventHandler(cbUnDepFunds_SelectedIndexChanged);
            cbUnDepFunds.TextChanged += new EventHandler(cbUnDepFunds_TextChanged);
            cbUnDepFunds.Enter += new EventHandler(cbUnDepFunds_Enter);
            cbUnDepFunds.KeyDown += new KeyEventHandler(cbUnDepFunds_KeyDown);
            cbUnDepFunds.Leave += new EventHandler(cbUnDepFunds_Leave);
            // 
            // pnlRight
            // 
            pnlRight.Controls.Add(btSave);
            pnlRight.Controls.Add(btClose);
            pnlRight.Dock = DockStyle.Right;
            pnlRight.Location = new Point(890, 25);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new Size(90, 507);
            pnlRight.TabIndex = 1;
            // 
            // btSave
            // 
            btSave.Cursor = Cursors.Hand;
            btSave.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btSave.ForeColor = Color.Blue;
            btSave.Image = (Image)resources.GetObject("btSave.Image");
            btSave.ImageAlign = ContentAlignment.TopCenter;
            btSave.Location = new Point(5, 5);
            btSave.Name = "btSave";
            btSave.Size = new Size(80, 60);
            btSave.TabIndex = 0;
            btSave.Text = "&Save";
            btSave.TextAlign = ContentAlignment.BottomCenter;
            btSave.Click += new EventHandler(btSave_Click);
            // 
            // btClose
            // 
            btClose.Cursor = Cursors.Hand;
            btClose.DialogResult = DialogResult.Cancel;
            btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btClose.ImageAlign = ContentAlignment.TopCenter;
            btClose.Location = new Point(5, 70);
            btClose.Name = "btClose";
            btClose.Size = new Size(80, 40);
            btClose.TabIndex = 1;
            btClose.Text = "&Close";
            btClose.Click += new EventHandler(btClose_Click);
            // 
            // fAcctSet
            // 
            AcceptButton = btSave;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btClose;
            ClientSize = new Size(980, 557);
            Controls.Add(pnlRight);
            Controls.Add(tcAcct);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTop);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fAcctSet";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Accounting Export Setup";
            Activated += new EventHandler(fAcctSet_Activated);
            FormClosing += new FormClosingEventHandler(fAcctSet_FormClosing);
            Load += new EventHandler(fAcctSet_Load);
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            tcAcct.ResumeLayout(false);
            tpGeneral.ResumeLayout(false);
            gbPrint.ResumeLayout(false);
            gbPrint.PerformLayout();
            gbOptions.ResumeLayout(false);
            gbOptions.PerformLayout();
            gbQBOnline.ResumeLayout(false);
            gbQBOnline.PerformLayout();
            gbExport.ResumeLayout(false);
            gbExport.PerformLayout();
            gbSoftware.ResumeLayout(false);
            tpIncExp.ResumeLayout(false);
            tpIncExp.PerformLayout();
            pnlTires.ResumeLayout(false);
            pnlVar.ResumeLayout(false);
            tpRecAP.ResumeLayout(false);
            tpRecAP.PerformLayout();
            ((ISupportInitialize)dgv).EndInit();
            pnlRight.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
