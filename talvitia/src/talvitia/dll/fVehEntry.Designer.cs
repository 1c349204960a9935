namespace talvitia.dll
{
    partial class fVehEntry
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fVehEntry));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.tbVehConfigID = new System.Windows.Forms.TextBox();
            this.lblLegacy = new System.Windows.Forms.Label();
            this.lblVehConfigID = new System.Windows.Forms.Label();
            this.tbLegacy = new System.Windows.Forms.TextBox();
            this.lblAAIANo = new System.Windows.Forms.Label();
            this.tbAAIANo = new System.Windows.Forms.TextBox();
            this.llClear = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlDecoder = new System.Windows.Forms.Panel();
            this.gbVIN = new System.Windows.Forms.GroupBox();
            this.rbNHTSA = new System.Windows.Forms.RadioButton();
            this.chkWeb = new System.Windows.Forms.CheckBox();
            this.rbCarQuest = new System.Windows.Forms.RadioButton();
            this.rbCarFax = new System.Windows.Forms.RadioButton();
            this.rbMELRATOR = new System.Windows.Forms.RadioButton();
            this.cbProgType = new System.Windows.Forms.ComboBox();
            this.lblProgType = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btOK = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btDecode = new System.Windows.Forms.Button();
            this.cbDriveType = new System.Windows.Forms.ComboBox();
            this.lblDriveType = new System.Windows.Forms.Label();
            this.cbWheelBase = new System.Windows.Forms.ComboBox();
            this.lblWheelBase = new System.Windows.Forms.Label();
            this.lblTrans = new System.Windows.Forms.Label();
            this.lblSteering = new System.Windows.Forms.Label();
            this.lblSpringType = new System.Windows.Forms.Label();
            this.cbMfrBodyCode = new System.Windows.Forms.ComboBox();
            this.lblMfrBodyCode = new System.Windows.Forms.Label();
            this.lblBed = new System.Windows.Forms.Label();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.llCarFax = new System.Windows.Forms.LinkLabel();
            this.llScanBarcode = new System.Windows.Forms.LinkLabel();
            this.llQuickSelect = new System.Windows.Forms.LinkLabel();
            this.lblVehConfig = new System.Windows.Forms.Label();
            this.pnlVehConfig = new System.Windows.Forms.Panel();
            this.lblSpringRear = new System.Windows.Forms.Label();
            this.cbSpringRear = new System.Windows.Forms.ComboBox();
            this.lblSpringFront = new System.Windows.Forms.Label();
            this.cbSpringFront = new System.Windows.Forms.ComboBox();
            this.cbMfr = new System.Windows.Forms.ComboBox();
            this.lblTransMan = new System.Windows.Forms.Label();
            this.cbMfrCode = new System.Windows.Forms.ComboBox();
            this.lblTransManCode = new System.Windows.Forms.Label();
            this.lblTransType = new System.Windows.Forms.Label();
            this.lblTransSpeeds = new System.Windows.Forms.Label();
            this.cbTransType = new System.Windows.Forms.ComboBox();
            this.cbTransSpeed = new System.Windows.Forms.ComboBox();
            this.lblSteeringSx = new System.Windows.Forms.Label();
            this.cbSteeringSystem = new System.Windows.Forms.ComboBox();
            this.lblSteeringType = new System.Windows.Forms.Label();
            this.cbBrakeSystem = new System.Windows.Forms.ComboBox();
            this.cbSteeringType = new System.Windows.Forms.ComboBox();
            this.lblBrakeSystem = new System.Windows.Forms.Label();
            this.cbBrakeABS = new System.Windows.Forms.ComboBox();
            this.lblABS = new System.Windows.Forms.Label();
            this.lblBrakeRear = new System.Windows.Forms.Label();
            this.lblFront = new System.Windows.Forms.Label();
            this.cbBrakeRear = new System.Windows.Forms.ComboBox();
            this.cbBrakeFront = new System.Windows.Forms.ComboBox();
            this.lblBrakes = new System.Windows.Forms.Label();
            this.cbBed = new System.Windows.Forms.ComboBox();
            this.tbLic = new System.Windows.Forms.TextBox();
            this.cbSOC = new System.Windows.Forms.ComboBox();
            this.lblLic = new System.Windows.Forms.Label();
            this.lblSOC = new System.Windows.Forms.Label();
            this.cbEngine = new System.Windows.Forms.ComboBox();
            this.lblEngine = new System.Windows.Forms.Label();
            this.cbBody = new System.Windows.Forms.ComboBox();
            this.lblBody = new System.Windows.Forms.Label();
            this.cbSubmodel = new System.Windows.Forms.ComboBox();
            this.lblSubmodel = new System.Windows.Forms.Label();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.cbMake = new System.Windows.Forms.ComboBox();
            this.lblMake = new System.Windows.Forms.Label();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblVin = new System.Windows.Forms.Label();
            this.tbVIN = new System.Windows.Forms.TextBox();
            this.pnlVIN = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlDecoder.SuspendLayout();
            this.gbVIN.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.gbDetails.SuspendLayout();
            this.pnlVehConfig.SuspendLayout();
            this.pnlVIN.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.tbVehConfigID);
            this.pnlBottom.Controls.Add(this.lblLegacy);
            this.pnlBottom.Controls.Add(this.lblVehConfigID);
            this.pnlBottom.Controls.Add(this.tbLegacy);
            this.pnlBottom.Controls.Add(this.lblAAIANo);
            this.pnlBottom.Controls.Add(this.tbAAIANo);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 497);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(980, 30);
            this.pnlBottom.TabIndex = 3;
            // 
            // tbVehConfigID
            // 
            this.tbVehConfigID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVehConfigID.Location = new System.Drawing.Point(510, 3);
            this.tbVehConfigID.Margin = new System.Windows.Forms.Padding(3, 0, 1, 2);
            this.tbVehConfigID.Name = "tbVehConfigID";
            this.tbVehConfigID.ReadOnly = true;
            this.tbVehConfigID.Size = new System.Drawing.Size(90, 22);
            this.tbVehConfigID.TabIndex = 5;
            this.tbVehConfigID.TabStop = false;
            this.tbVehConfigID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblLegacy
            // 
            this.lblLegacy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLegacy.Location = new System.Drawing.Point(8, 7);
            this.lblLegacy.Margin = new System.Windows.Forms.Padding(1, 0, 3, 1);
            this.lblLegacy.Name = "lblLegacy";
            this.lblLegacy.Size = new System.Drawing.Size(80, 14);
            this.lblLegacy.TabIndex = 0;
            this.lblLegacy.Text = "Legacy AAIA #";
            this.lblLegacy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVehConfigID
            // 
            this.lblVehConfigID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVehConfigID.Location = new System.Drawing.Point(385, 7);
            this.lblVehConfigID.Margin = new System.Windows.Forms.Padding(1, 0, 3, 1);
            this.lblVehConfigID.Name = "lblVehConfigID";
            this.lblVehConfigID.Size = new System.Drawing.Size(120, 14);
            this.lblVehConfigID.TabIndex = 4;
            this.lblVehConfigID.Text = "AAIA Vehicle Config ID";
            this.lblVehConfigID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbLegacy
            // 
            this.tbLegacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLegacy.Location = new System.Drawing.Point(93, 3);
            this.tbLegacy.Margin = new System.Windows.Forms.Padding(3, 0, 1, 2);
            this.tbLegacy.Name = "tbLegacy";
            this.tbLegacy.ReadOnly = true;
            this.tbLegacy.Size = new System.Drawing.Size(90, 22);
            this.tbLegacy.TabIndex = 1;
            this.tbLegacy.TabStop = false;
            this.tbLegacy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAAIANo
            // 
            this.lblAAIANo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAAIANo.Location = new System.Drawing.Point(208, 7);
            this.lblAAIANo.Margin = new System.Windows.Forms.Padding(1, 0, 3, 1);
            this.lblAAIANo.Name = "lblAAIANo";
            this.lblAAIANo.Size = new System.Drawing.Size(50, 14);
            this.lblAAIANo.TabIndex = 2;
            this.lblAAIANo.Text = "AAIA #";
            this.lblAAIANo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbAAIANo
            // 
            this.tbAAIANo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAAIANo.Location = new System.Drawing.Point(263, 3);
            this.tbAAIANo.Margin = new System.Windows.Forms.Padding(3, 0, 1, 2);
            this.tbAAIANo.Name = "tbAAIANo";
            this.tbAAIANo.ReadOnly = true;
            this.tbAAIANo.Size = new System.Drawing.Size(90, 22);
            this.tbAAIANo.TabIndex = 3;
            this.tbAAIANo.TabStop = false;
            this.tbAAIANo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // llClear
            // 
            this.llClear.AutoSize = true;
            this.llClear.Location = new System.Drawing.Point(7, 13);
            this.llClear.Name = "llClear";
            this.llClear.Size = new System.Drawing.Size(40, 16);
            this.llClear.TabIndex = 0;
            this.llClear.TabStop = true;
            this.llClear.Text = "Clear";
            this.llClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llClear_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.pnlDecoder);
            this.pnlTop.Controls.Add(this.cbProgType);
            this.pnlTop.Controls.Add(this.lblProgType);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(980, 40);
            this.pnlTop.TabIndex = 2;
            // 
            // pnlDecoder
            // 
            this.pnlDecoder.BackColor = System.Drawing.Color.LightYellow;
            this.pnlDecoder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDecoder.Controls.Add(this.gbVIN);
            this.pnlDecoder.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDecoder.Location = new System.Drawing.Point(449, 0);
            this.pnlDecoder.Name = "pnlDecoder";
            this.pnlDecoder.Size = new System.Drawing.Size(529, 38);
            this.pnlDecoder.TabIndex = 2;
            // 
            // gbVIN
            // 
            this.gbVIN.Controls.Add(this.rbNHTSA);
            this.gbVIN.Controls.Add(this.chkWeb);
            this.gbVIN.Controls.Add(this.rbCarQuest);
            this.gbVIN.Controls.Add(this.rbCarFax);
            this.gbVIN.Controls.Add(this.rbMELRATOR);
            this.gbVIN.Location = new System.Drawing.Point(10, 1);
            this.gbVIN.Name = "gbVIN";
            this.gbVIN.Size = new System.Drawing.Size(510, 30);
            this.gbVIN.TabIndex = 0;
            this.gbVIN.TabStop = false;
            this.gbVIN.Text = "VIN Decoder";
            // 
            // rbNHTSA
            // 
            this.rbNHTSA.AutoSize = true;
            this.rbNHTSA.Location = new System.Drawing.Point(437, 9);
            this.rbNHTSA.Name = "rbNHTSA";
            this.rbNHTSA.Size = new System.Drawing.Size(62, 17);
            this.rbNHTSA.TabIndex = 4;
            this.rbNHTSA.Text = "NHTSA";
            this.rbNHTSA.UseVisualStyleBackColor = true;
            this.rbNHTSA.CheckedChanged += new System.EventHandler(this.rbNHTSA_CheckedChanged);
            // 
            // chkWeb
            // 
            this.chkWeb.AutoSize = true;
            this.chkWeb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWeb.Location = new System.Drawing.Point(78, 10);
            this.chkWeb.Name = "chkWeb";
            this.chkWeb.Size = new System.Drawing.Size(90, 17);
            this.chkWeb.TabIndex = 0;
            this.chkWeb.Text = "Web Decode";
            this.chkWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWeb.UseVisualStyleBackColor = true;
            this.chkWeb.CheckedChanged += new System.EventHandler(this.chkWeb_CheckedChanged);
            // 
            // rbCarQuest
            // 
            this.rbCarQuest.AutoSize = true;
            this.rbCarQuest.Location = new System.Drawing.Point(331, 9);
            this.rbCarQuest.Name = "rbCarQuest";
            this.rbCarQuest.Size = new System.Drawing.Size(84, 17);
            this.rbCarQuest.TabIndex = 3;
            this.rbCarQuest.Text = "CARQUEST";
            this.rbCarQuest.UseVisualStyleBackColor = true;
            this.rbCarQuest.CheckedChanged += new System.EventHandler(this.rbCarQuest_CheckedChanged);
            // 
            // rbCarFax
            // 
            this.rbCarFax.AutoSize = true;
            this.rbCarFax.Location = new System.Drawing.Point(243, 9);
            this.rbCarFax.Name = "rbCarFax";
            this.rbCarFax.Size = new System.Drawing.Size(67, 17);
            this.rbCarFax.TabIndex = 2;
            this.rbCarFax.Text = "CARFAX";
            this.rbCarFax.UseVisualStyleBackColor = true;
            this.rbCarFax.CheckedChanged += new System.EventHandler(this.rbCarFax_CheckedChanged);
            // 
            // rbMELRATOR
            // 
            this.rbMELRATOR.AutoSize = true;
            this.rbMELRATOR.Checked = true;
            this.rbMELRATOR.Location = new System.Drawing.Point(174, 9);
            this.rbMELRATOR.Name = "rbMELRATOR";
            this.rbMELRATOR.Size = new System.Drawing.Size(48, 17);
            this.rbMELRATOR.TabIndex = 1;
            this.rbMELRATOR.TabStop = true;
            this.rbMELRATOR.Text = "MELRATOR";
            this.rbMELRATOR.UseVisualStyleBackColor = true;
            this.rbMELRATOR.CheckedChanged += new System.EventHandler(this.rbMELRATOR_CheckedChanged);
            // 
            // cbProgType
            // 
            this.cbProgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProgType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProgType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbProgType.FormattingEnabled = true;
            this.cbProgType.Location = new System.Drawing.Point(111, 7);
            this.cbProgType.Name = "cbProgType";
            this.cbProgType.Size = new System.Drawing.Size(136, 24);
            this.cbProgType.TabIndex = 1;
            this.cbProgType.SelectedIndexChanged += new System.EventHandler(this.cbProgType_SelectedIndexChanged);
            this.cbProgType.Enter += new System.EventHandler(this.cbProgType_Enter);
            this.cbProgType.Leave += new System.EventHandler(this.cbProgType_Leave);
            // 
            // lblProgType
            // 
            this.lblProgType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgType.ForeColor = System.Drawing.Color.Black;
            this.lblProgType.Location = new System.Drawing.Point(11, 11);
            this.lblProgType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblProgType.Name = "lblProgType";
            this.lblProgType.Size = new System.Drawing.Size(95, 16);
            this.lblProgType.TabIndex = 0;
            this.lblProgType.Text = "Program Type";
            this.lblProgType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btOK);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(890, 40);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 457);
            this.pnlRight.TabIndex = 1;
            // 
            // btOK
            // 
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.ForeColor = System.Drawing.Color.Blue;
            this.btOK.Image = global::talvitia.dll.Properties.Resources.iAttach32;
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOK.Location = new System.Drawing.Point(5, 5);
            this.btOK.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 60);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "&Okay";
            this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            // 
            // btDecode
            // 
            this.btDecode.BackColor = System.Drawing.SystemColors.Control;
            this.btDecode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDecode.Enabled = false;
            this.btDecode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDecode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDecode.Image = global::talvitia.dll.Properties.Resources.filter32;
            this.btDecode.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btDecode.Location = new System.Drawing.Point(757, 27);
            this.btDecode.Name = "btDecode";
            this.btDecode.Size = new System.Drawing.Size(80, 60);
            this.btDecode.TabIndex = 7;
            this.btDecode.Text = "&Decode";
            this.btDecode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btDecode.UseVisualStyleBackColor = false;
            this.btDecode.Click += new System.EventHandler(this.btDecode_Click);
            // 
            // cbDriveType
            // 
            this.cbDriveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDriveType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDriveType.FormattingEnabled = true;
            this.cbDriveType.Location = new System.Drawing.Point(122, 85);
            this.cbDriveType.MaxLength = 35;
            this.cbDriveType.Name = "cbDriveType";
            this.cbDriveType.Size = new System.Drawing.Size(75, 24);
            this.cbDriveType.TabIndex = 12;
            this.cbDriveType.SelectedIndexChanged += new System.EventHandler(this.cbDriveType_SelectedIndexChanged);
            this.cbDriveType.Enter += new System.EventHandler(this.cbDriveType_Enter);
            this.cbDriveType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDriveType_KeyDown);
            this.cbDriveType.Leave += new System.EventHandler(this.cbDriveType_Leave);
            // 
            // lblDriveType
            // 
            this.lblDriveType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveType.Location = new System.Drawing.Point(2, 89);
            this.lblDriveType.Name = "lblDriveType";
            this.lblDriveType.Size = new System.Drawing.Size(115, 16);
            this.lblDriveType.TabIndex = 11;
            this.lblDriveType.Text = "Drive Type";
            this.lblDriveType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbWheelBase
            // 
            this.cbWheelBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWheelBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbWheelBase.FormattingEnabled = true;
            this.cbWheelBase.Location = new System.Drawing.Point(122, 280);
            this.cbWheelBase.MaxLength = 35;
            this.cbWheelBase.Name = "cbWheelBase";
            this.cbWheelBase.Size = new System.Drawing.Size(141, 24);
            this.cbWheelBase.TabIndex = 35;
            this.cbWheelBase.SelectedIndexChanged += new System.EventHandler(this.cbWheelBase_SelectedIndexChanged);
            this.cbWheelBase.Enter += new System.EventHandler(this.cbWheelBase_Enter);
            this.cbWheelBase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbWheelBase_KeyDown);
            this.cbWheelBase.Leave += new System.EventHandler(this.cbWheelBase_Leave);
            // 
            // lblWheelBase
            // 
            this.lblWheelBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWheelBase.Location = new System.Drawing.Point(3, 284);
            this.lblWheelBase.Name = "lblWheelBase";
            this.lblWheelBase.Size = new System.Drawing.Size(115, 16);
            this.lblWheelBase.TabIndex = 34;
            this.lblWheelBase.Text = "Wheel Base";
            this.lblWheelBase.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTrans
            // 
            this.lblTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrans.Location = new System.Drawing.Point(2, 254);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new System.Drawing.Size(115, 16);
            this.lblTrans.TabIndex = 25;
            this.lblTrans.Text = "Transmission";
            this.lblTrans.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSteering
            // 
            this.lblSteering.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSteering.Location = new System.Drawing.Point(2, 209);
            this.lblSteering.Name = "lblSteering";
            this.lblSteering.Size = new System.Drawing.Size(115, 16);
            this.lblSteering.TabIndex = 20;
            this.lblSteering.Text = "Steering";
            this.lblSteering.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSpringType
            // 
            this.lblSpringType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpringType.Location = new System.Drawing.Point(2, 164);
            this.lblSpringType.Name = "lblSpringType";
            this.lblSpringType.Size = new System.Drawing.Size(115, 16);
            this.lblSpringType.TabIndex = 15;
            this.lblSpringType.Text = "Spring Type";
            this.lblSpringType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbMfrBodyCode
            // 
            this.cbMfrBodyCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMfrBodyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMfrBodyCode.FormattingEnabled = true;
            this.cbMfrBodyCode.Location = new System.Drawing.Point(122, 115);
            this.cbMfrBodyCode.MaxLength = 35;
            this.cbMfrBodyCode.Name = "cbMfrBodyCode";
            this.cbMfrBodyCode.Size = new System.Drawing.Size(100, 24);
            this.cbMfrBodyCode.TabIndex = 14;
            this.cbMfrBodyCode.SelectedIndexChanged += new System.EventHandler(this.cbMfrBodyCode_SelectedIndexChanged);
            this.cbMfrBodyCode.Enter += new System.EventHandler(this.cbMfrBodyCode_Enter);
            this.cbMfrBodyCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMfrBodyCode_KeyDown);
            this.cbMfrBodyCode.Leave += new System.EventHandler(this.cbMfrBodyCode_Leave);
            // 
            // lblMfrBodyCode
            // 
            this.lblMfrBodyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMfrBodyCode.Location = new System.Drawing.Point(2, 119);
            this.lblMfrBodyCode.Name = "lblMfrBodyCode";
            this.lblMfrBodyCode.Size = new System.Drawing.Size(115, 16);
            this.lblMfrBodyCode.TabIndex = 13;
            this.lblMfrBodyCode.Text = "Mfr. Body Code";
            this.lblMfrBodyCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBed
            // 
            this.lblBed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBed.Location = new System.Drawing.Point(2, 14);
            this.lblBed.Name = "lblBed";
            this.lblBed.Size = new System.Drawing.Size(115, 16);
            this.lblBed.TabIndex = 0;
            this.lblBed.Text = "Bed";
            this.lblBed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbDetails
            // 
            this.gbDetails.Controls.Add(this.llCarFax);
            this.gbDetails.Controls.Add(this.llScanBarcode);
            this.gbDetails.Controls.Add(this.btDecode);
            this.gbDetails.Controls.Add(this.llQuickSelect);
            this.gbDetails.Controls.Add(this.lblVehConfig);
            this.gbDetails.Controls.Add(this.pnlVehConfig);
            this.gbDetails.Controls.Add(this.llClear);
            this.gbDetails.Controls.Add(this.tbLic);
            this.gbDetails.Controls.Add(this.cbSOC);
            this.gbDetails.Controls.Add(this.lblLic);
            this.gbDetails.Controls.Add(this.lblSOC);
            this.gbDetails.Controls.Add(this.cbEngine);
            this.gbDetails.Controls.Add(this.lblEngine);
            this.gbDetails.Controls.Add(this.cbBody);
            this.gbDetails.Controls.Add(this.lblBody);
            this.gbDetails.Controls.Add(this.cbSubmodel);
            this.gbDetails.Controls.Add(this.lblSubmodel);
            this.gbDetails.Controls.Add(this.cbModel);
            this.gbDetails.Controls.Add(this.lblModel);
            this.gbDetails.Controls.Add(this.cbMake);
            this.gbDetails.Controls.Add(this.lblMake);
            this.gbDetails.Controls.Add(this.cbYear);
            this.gbDetails.Controls.Add(this.lblYear);
            this.gbDetails.Controls.Add(this.lblVin);
            this.gbDetails.Controls.Add(this.tbVIN);
            this.gbDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDetails.Location = new System.Drawing.Point(10, 10);
            this.gbDetails.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(870, 430);
            this.gbDetails.TabIndex = 0;
            this.gbDetails.TabStop = false;
            // 
            // llCarFax
            // 
            this.llCarFax.AutoSize = true;
            this.llCarFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llCarFax.Location = new System.Drawing.Point(7, 399);
            this.llCarFax.Name = "llCarFax";
            this.llCarFax.Size = new System.Drawing.Size(196, 16);
            this.llCarFax.TabIndex = 3;
            this.llCarFax.TabStop = true;
            this.llCarFax.Text = "Check CARFAX Service History";
            this.llCarFax.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCarFax_LinkClicked);
            // 
            // llScanBarcode
            // 
            this.llScanBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llScanBarcode.Image = global::talvitia.dll.Properties.Resources.barcode16;
            this.llScanBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llScanBarcode.LinkArea = new System.Windows.Forms.LinkArea(0, 14);
            this.llScanBarcode.Location = new System.Drawing.Point(657, 25);
            this.llScanBarcode.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.llScanBarcode.Name = "llScanBarcode";
            this.llScanBarcode.Size = new System.Drawing.Size(93, 16);
            this.llScanBarcode.TabIndex = 23;
            this.llScanBarcode.TabStop = true;
            this.llScanBarcode.Text = "Scan Barcode";
            this.llScanBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llScanBarcode.UseCompatibleTextRendering = true;
            this.llScanBarcode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llScanBarcode_LinkClicked);
            // 
            // llQuickSelect
            // 
            this.llQuickSelect.AutoSize = true;
            this.llQuickSelect.Location = new System.Drawing.Point(220, 399);
            this.llQuickSelect.Name = "llQuickSelect";
            this.llQuickSelect.Size = new System.Drawing.Size(83, 16);
            this.llQuickSelect.TabIndex = 22;
            this.llQuickSelect.TabStop = true;
            this.llQuickSelect.Text = "Quick Select";
            this.llQuickSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llQuickSelect_LinkClicked);
            // 
            // lblVehConfig
            // 
            this.lblVehConfig.AutoSize = true;
            this.lblVehConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehConfig.Location = new System.Drawing.Point(324, 82);
            this.lblVehConfig.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblVehConfig.Name = "lblVehConfig";
            this.lblVehConfig.Size = new System.Drawing.Size(134, 16);
            this.lblVehConfig.TabIndex = 20;
            this.lblVehConfig.Text = "Vehicle Configuration";
            // 
            // pnlVehConfig
            // 
            this.pnlVehConfig.BackColor = System.Drawing.Color.Ivory;
            this.pnlVehConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVehConfig.Controls.Add(this.lblSpringRear);
            this.pnlVehConfig.Controls.Add(this.cbSpringRear);
            this.pnlVehConfig.Controls.Add(this.lblSpringFront);
            this.pnlVehConfig.Controls.Add(this.cbSpringFront);
            this.pnlVehConfig.Controls.Add(this.cbMfr);
            this.pnlVehConfig.Controls.Add(this.lblTransMan);
            this.pnlVehConfig.Controls.Add(this.cbMfrCode);
            this.pnlVehConfig.Controls.Add(this.lblTransManCode);
            this.pnlVehConfig.Controls.Add(this.lblTransType);
            this.pnlVehConfig.Controls.Add(this.lblTransSpeeds);
            this.pnlVehConfig.Controls.Add(this.cbTransType);
            this.pnlVehConfig.Controls.Add(this.cbTransSpeed);
            this.pnlVehConfig.Controls.Add(this.lblSteeringSx);
            this.pnlVehConfig.Controls.Add(this.cbSteeringSystem);
            this.pnlVehConfig.Controls.Add(this.lblSteeringType);
            this.pnlVehConfig.Controls.Add(this.cbBrakeSystem);
            this.pnlVehConfig.Controls.Add(this.cbSteeringType);
            this.pnlVehConfig.Controls.Add(this.lblBrakeSystem);
            this.pnlVehConfig.Controls.Add(this.cbBrakeABS);
            this.pnlVehConfig.Controls.Add(this.lblABS);
            this.pnlVehConfig.Controls.Add(this.cbDriveType);
            this.pnlVehConfig.Controls.Add(this.lblBrakeRear);
            this.pnlVehConfig.Controls.Add(this.lblFront);
            this.pnlVehConfig.Controls.Add(this.lblDriveType);
            this.pnlVehConfig.Controls.Add(this.cbBrakeRear);
            this.pnlVehConfig.Controls.Add(this.cbWheelBase);
            this.pnlVehConfig.Controls.Add(this.lblWheelBase);
            this.pnlVehConfig.Controls.Add(this.cbBrakeFront);
            this.pnlVehConfig.Controls.Add(this.lblTrans);
            this.pnlVehConfig.Controls.Add(this.lblSteering);
            this.pnlVehConfig.Controls.Add(this.lblSpringType);
            this.pnlVehConfig.Controls.Add(this.cbMfrBodyCode);
            this.pnlVehConfig.Controls.Add(this.lblMfrBodyCode);
            this.pnlVehConfig.Controls.Add(this.lblBrakes);
            this.pnlVehConfig.Controls.Add(this.cbBed);
            this.pnlVehConfig.Controls.Add(this.lblBed);
            this.pnlVehConfig.Location = new System.Drawing.Point(324, 100);
            this.pnlVehConfig.Name = "pnlVehConfig";
            this.pnlVehConfig.Size = new System.Drawing.Size(535, 315);
            this.pnlVehConfig.TabIndex = 21;
            // 
            // lblSpringRear
            // 
            this.lblSpringRear.AutoSize = true;
            this.lblSpringRear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpringRear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSpringRear.Location = new System.Drawing.Point(247, 142);
            this.lblSpringRear.Margin = new System.Windows.Forms.Padding(3, 3, 0, 1);
            this.lblSpringRear.Name = "lblSpringRear";
            this.lblSpringRear.Size = new System.Drawing.Size(38, 16);
            this.lblSpringRear.TabIndex = 18;
            this.lblSpringRear.Text = "Rear";
            // 
            // cbSpringRear
            // 
            this.cbSpringRear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpringRear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSpringRear.FormattingEnabled = true;
            this.cbSpringRear.Location = new System.Drawing.Point(247, 160);
            this.cbSpringRear.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.cbSpringRear.Name = "cbSpringRear";
            this.cbSpringRear.Size = new System.Drawing.Size(120, 24);
            this.cbSpringRear.TabIndex = 19;
            this.cbSpringRear.SelectedIndexChanged += new System.EventHandler(this.cbSpringRear_SelectedIndexChanged);
            this.cbSpringRear.Enter += new System.EventHandler(this.cbSpringRear_Enter);
            this.cbSpringRear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSpringRear_KeyDown);
            this.cbSpringRear.Leave += new System.EventHandler(this.cbSpringRear_Leave);
            // 
            // lblSpringFront
            // 
            this.lblSpringFront.AutoSize = true;
            this.lblSpringFront.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpringFront.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSpringFront.Location = new System.Drawing.Point(122, 142);
            this.lblSpringFront.Margin = new System.Windows.Forms.Padding(3, 3, 0, 1);
            this.lblSpringFront.Name = "lblSpringFront";
            this.lblSpringFront.Size = new System.Drawing.Size(38, 16);
            this.lblSpringFront.TabIndex = 16;
            this.lblSpringFront.Text = "Front";
            // 
            // cbSpringFront
            // 
            this.cbSpringFront.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpringFront.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSpringFront.FormattingEnabled = true;
            this.cbSpringFront.Location = new System.Drawing.Point(122, 160);
            this.cbSpringFront.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.cbSpringFront.Name = "cbSpringFront";
            this.cbSpringFront.Size = new System.Drawing.Size(120, 24);
            this.cbSpringFront.TabIndex = 17;
            this.cbSpringFront.SelectedIndexChanged += new System.EventHandler(this.cbSpringFront_SelectedIndexChanged);
            this.cbSpringFront.Enter += new System.EventHandler(this.cbSpringFront_Enter);
            this.cbSpringFront.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSpringFront_KeyDown);
            this.cbSpringFront.Leave += new System.EventHandler(this.cbSpringFront_Leave);
            // 
            // cbMfr
            // 
            this.cbMfr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMfr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMfr.FormattingEnabled = true;
            this.cbMfr.Location = new System.Drawing.Point(302, 250);
            this.cbMfr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.cbMfr.Name = "cbMfr";
            this.cbMfr.Size = new System.Drawing.Size(130, 24);
            this.cbMfr.TabIndex = 31;
            this.cbMfr.SelectedIndexChanged += new System.EventHandler(this.cbMfr_SelectedIndexChanged);
            this.cbMfr.Enter += new System.EventHandler(this.cbMfr_Enter);
            this.cbMfr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMfr_KeyDown);
            this.cbMfr.Leave += new System.EventHandler(this.cbMfr_Leave);
            // 
            // lblTransMan
            // 
            this.lblTransMan.AutoSize = true;
            this.lblTransMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransMan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTransMan.Location = new System.Drawing.Point(302, 232);
            this.lblTransMan.Margin = new System.Windows.Forms.Padding(3, 3, 0, 1);
            this.lblTransMan.Name = "lblTransMan";
            this.lblTransMan.Size = new System.Drawing.Size(85, 16);
            this.lblTransMan.TabIndex = 30;
            this.lblTransMan.Text = "Manufacturer";
            // 
            // cbMfrCode
            // 
            this.cbMfrCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMfrCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMfrCode.FormattingEnabled = true;
            this.cbMfrCode.Location = new System.Drawing.Point(437, 250);
            this.cbMfrCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.cbMfrCode.Name = "cbMfrCode";
            this.cbMfrCode.Size = new System.Drawing.Size(90, 24);
            this.cbMfrCode.TabIndex = 33;
            this.cbMfrCode.SelectedIndexChanged += new System.EventHandler(this.cbMfrCode_SelectedIndexChanged);
            this.cbMfrCode.Enter += new System.EventHandler(this.cbMfrCode_Enter);
            this.cbMfrCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMfrCode_KeyDown);
            this.cbMfrCode.Leave += new System.EventHandler(this.cbMfrCode_Leave);
            // 
            // lblTransManCode
            // 
            this.lblTransManCode.AutoSize = true;
            this.lblTransManCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransManCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTransManCode.Location = new System.Drawing.Point(437, 232);
            this.lblTransManCode.Margin = new System.Windows.Forms.Padding(3, 3, 0, 1);
            this.lblTransManCode.Name = "lblTransManCode";
            this.lblTransManCode.Size = new System.Drawing.Size(65, 16);
            this.lblTransManCode.TabIndex = 32;
            this.lblTransManCode.Text = "Mfr. Code";
            // 
            // lblTransType
            // 
            this.lblTransType.AutoSize = true;
            this.lblTransType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTransType.Location = new System.Drawing.Point(187, 232);
            this.lblTransType.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(40, 16);
            this.lblTransType.TabIndex = 28;
            this.lblTransType.Text = "Type";
            // 
            // lblTransSpeeds
            // 
            this.lblTransSpeeds.AutoSize = true;
            this.lblTransSpeeds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransSpeeds.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTransSpeeds.Location = new System.Drawing.Point(122, 232);
            this.lblTransSpeeds.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblTransSpeeds.Name = "lblTransSpeeds";
            this.lblTransSpeeds.Size = new System.Drawing.Size(56, 16);
            this.lblTransSpeeds.TabIndex = 26;
            this.lblTransSpeeds.Text = "Speeds";
            // 
            // cbTransType
            // 
            this.cbTransType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransType.FormattingEnabled = true;
            this.cbTransType.Location = new System.Drawing.Point(187, 250);
            this.cbTransType.Name = "cbTransType";
            this.cbTransType.Size = new System.Drawing.Size(110, 24);
            this.cbTransType.TabIndex = 29;
            this.cbTransType.SelectedIndexChanged += new System.EventHandler(this.cbTransType_SelectedIndexChanged);
            this.cbTransType.Enter += new System.EventHandler(this.cbTransType_Enter);
            this.cbTransType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTransType_KeyDown);
            this.cbTransType.Leave += new System.EventHandler(this.cbTransType_Leave);
            // 
            // cbTransSpeed
            // 
            this.cbTransSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransSpeed.FormattingEnabled = true;
            this.cbTransSpeed.Location = new System.Drawing.Point(122, 250);
            this.cbTransSpeed.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.cbTransSpeed.Name = "cbTransSpeed";
            this.cbTransSpeed.Size = new System.Drawing.Size(60, 24);
            this.cbTransSpeed.TabIndex = 27;
            this.cbTransSpeed.SelectedIndexChanged += new System.EventHandler(this.cbTransSpeed_SelectedIndexChanged);
            this.cbTransSpeed.Enter += new System.EventHandler(this.cbTransSpeed_Enter);
            this.cbTransSpeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTransSpeed_KeyDown);
            this.cbTransSpeed.Leave += new System.EventHandler(this.cbTransSpeed_Leave);
            // 
            // lblSteeringSx
            // 
            this.lblSteeringSx.AutoSize = true;
            this.lblSteeringSx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSteeringSx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSteeringSx.Location = new System.Drawing.Point(122, 187);
            this.lblSteeringSx.Margin = new System.Windows.Forms.Padding(3, 3, 0, 1);
            this.lblSteeringSx.Name = "lblSteeringSx";
            this.lblSteeringSx.Size = new System.Drawing.Size(53, 16);
            this.lblSteeringSx.TabIndex = 21;
            this.lblSteeringSx.Text = "System";
            // 
            // cbSteeringSystem
            // 
            this.cbSteeringSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSteeringSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSteeringSystem.FormattingEnabled = true;
            this.cbSteeringSystem.Location = new System.Drawing.Point(122, 205);
            this.cbSteeringSystem.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.cbSteeringSystem.Name = "cbSteeringSystem";
            this.cbSteeringSystem.Size = new System.Drawing.Size(100, 24);
            this.cbSteeringSystem.TabIndex = 22;
            this.cbSteeringSystem.SelectedIndexChanged += new System.EventHandler(this.cbSteeringSystem_SelectedIndexChanged);
            this.cbSteeringSystem.Enter += new System.EventHandler(this.cbSteeringSystem_Enter);
            this.cbSteeringSystem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSteeringSystem_KeyDown);
            this.cbSteeringSystem.Leave += new System.EventHandler(this.cbSteeringSystem_Leave);
            // 
            // lblSteeringType
            // 
            this.lblSteeringType.AutoSize = true;
            this.lblSteeringType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSteeringType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSteeringType.Location = new System.Drawing.Point(227, 187);
            this.lblSteeringType.Margin = new System.Windows.Forms.Padding(3, 3, 0, 1);
            this.lblSteeringType.Name = "lblSteeringType";
            this.lblSteeringType.Size = new System.Drawing.Size(40, 16);
            this.lblSteeringType.TabIndex = 23;
            this.lblSteeringType.Text = "Type";
            // 
            // cbBrakeSystem
            // 
            this.cbBrakeSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBrakeSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBrakeSystem.FormattingEnabled = true;
            this.cbBrakeSystem.Location = new System.Drawing.Point(292, 55);
            this.cbBrakeSystem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.cbBrakeSystem.Name = "cbBrakeSystem";
            this.cbBrakeSystem.Size = new System.Drawing.Size(100, 24);
            this.cbBrakeSystem.TabIndex = 8;
            this.cbBrakeSystem.SelectedIndexChanged += new System.EventHandler(this.cbBrakeSystem_SelectedIndexChanged);
            this.cbBrakeSystem.Enter += new System.EventHandler(this.cbBrakeSystem_Enter);
            this.cbBrakeSystem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbBrakeSystem_KeyDown);
            this.cbBrakeSystem.Leave += new System.EventHandler(this.cbBrakeSystem_Leave);
            // 
            // cbSteeringType
            // 
            this.cbSteeringType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSteeringType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSteeringType.FormattingEnabled = true;
            this.cbSteeringType.Location = new System.Drawing.Point(227, 205);
            this.cbSteeringType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.cbSteeringType.Name = "cbSteeringType";
            this.cbSteeringType.Size = new System.Drawing.Size(80, 24);
            this.cbSteeringType.TabIndex = 24;
            this.cbSteeringType.SelectedIndexChanged += new System.EventHandler(this.cbSteeringType_SelectedIndexChanged);
            this.cbSteeringType.Enter += new System.EventHandler(this.cbSteeringType_Enter);
            this.cbSteeringType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSteeringType_KeyDown);
            this.cbSteeringType.Leave += new System.EventHandler(this.cbSteeringType_Leave);
            // 
            // lblBrakeSystem
            // 
            this.lblBrakeSystem.AutoSize = true;
            this.lblBrakeSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrakeSystem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBrakeSystem.Location = new System.Drawing.Point(292, 37);
            this.lblBrakeSystem.Margin = new System.Windows.Forms.Padding(3, 3, 0, 1);
            this.lblBrakeSystem.Name = "lblBrakeSystem";
            this.lblBrakeSystem.Size = new System.Drawing.Size(53, 16);
            this.lblBrakeSystem.TabIndex = 7;
            this.lblBrakeSystem.Text = "System";
            // 
            // cbBrakeABS
            // 
            this.cbBrakeABS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBrakeABS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBrakeABS.FormattingEnabled = true;
            this.cbBrakeABS.Location = new System.Drawing.Point(397, 55);
            this.cbBrakeABS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.cbBrakeABS.Name = "cbBrakeABS";
            this.cbBrakeABS.Size = new System.Drawing.Size(120, 24);
            this.cbBrakeABS.TabIndex = 10;
            this.cbBrakeABS.SelectedIndexChanged += new System.EventHandler(this.cbBrakeABS_SelectedIndexChanged);
            this.cbBrakeABS.Enter += new System.EventHandler(this.cbBrakeABS_Enter);
            this.cbBrakeABS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbBrakeABS_KeyDown);
            this.cbBrakeABS.Leave += new System.EventHandler(this.cbBrakeABS_Leave);
            // 
            // lblABS
            // 
            this.lblABS.AutoSize = true;
            this.lblABS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblABS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblABS.Location = new System.Drawing.Point(397, 37);
            this.lblABS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 1);
            this.lblABS.Name = "lblABS";
            this.lblABS.Size = new System.Drawing.Size(44, 16);
            this.lblABS.TabIndex = 9;
            this.lblABS.Text = "A.B.S.";
            // 
            // lblBrakeRear
            // 
            this.lblBrakeRear.AutoSize = true;
            this.lblBrakeRear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrakeRear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBrakeRear.Location = new System.Drawing.Point(207, 37);
            this.lblBrakeRear.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblBrakeRear.Name = "lblBrakeRear";
            this.lblBrakeRear.Size = new System.Drawing.Size(38, 16);
            this.lblBrakeRear.TabIndex = 5;
            this.lblBrakeRear.Text = "Rear";
            // 
            // lblFront
            // 
            this.lblFront.AutoSize = true;
            this.lblFront.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFront.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFront.Location = new System.Drawing.Point(122, 37);
            this.lblFront.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblFront.Name = "lblFront";
            this.lblFront.Size = new System.Drawing.Size(38, 16);
            this.lblFront.TabIndex = 3;
            this.lblFront.Text = "Front";
            // 
            // cbBrakeRear
            // 
            this.cbBrakeRear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBrakeRear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBrakeRear.FormattingEnabled = true;
            this.cbBrakeRear.Location = new System.Drawing.Point(207, 55);
            this.cbBrakeRear.Name = "cbBrakeRear";
            this.cbBrakeRear.Size = new System.Drawing.Size(80, 24);
            this.cbBrakeRear.TabIndex = 6;
            this.cbBrakeRear.SelectedIndexChanged += new System.EventHandler(this.cbBrakeRear_SelectedIndexChanged);
            this.cbBrakeRear.Enter += new System.EventHandler(this.cbBrakeRear_Enter);
            this.cbBrakeRear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbBrakeRear_KeyDown);
            this.cbBrakeRear.Leave += new System.EventHandler(this.cbBrakeRear_Leave);
            // 
            // cbBrakeFront
            // 
            this.cbBrakeFront.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBrakeFront.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBrakeFront.FormattingEnabled = true;
            this.cbBrakeFront.Location = new System.Drawing.Point(122, 55);
            this.cbBrakeFront.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.cbBrakeFront.Name = "cbBrakeFront";
            this.cbBrakeFront.Size = new System.Drawing.Size(80, 24);
            this.cbBrakeFront.TabIndex = 4;
            this.cbBrakeFront.SelectedIndexChanged += new System.EventHandler(this.cbBrakeFront_SelectedIndexChanged);
            this.cbBrakeFront.Enter += new System.EventHandler(this.cbBrakeFront_Enter);
            this.cbBrakeFront.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbBrakeFront_KeyDown);
            this.cbBrakeFront.Leave += new System.EventHandler(this.cbBrakeFront_Leave);
            // 
            // lblBrakes
            // 
            this.lblBrakes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrakes.Location = new System.Drawing.Point(2, 59);
            this.lblBrakes.Name = "lblBrakes";
            this.lblBrakes.Size = new System.Drawing.Size(115, 16);
            this.lblBrakes.TabIndex = 2;
            this.lblBrakes.Text = "Brakes";
            this.lblBrakes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbBed
            // 
            this.cbBed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBed.FormattingEnabled = true;
            this.cbBed.Location = new System.Drawing.Point(122, 10);
            this.cbBed.MaxLength = 35;
            this.cbBed.Name = "cbBed";
            this.cbBed.Size = new System.Drawing.Size(230, 24);
            this.cbBed.TabIndex = 1;
            this.cbBed.SelectedIndexChanged += new System.EventHandler(this.cbBed_SelectedIndexChanged);
            this.cbBed.Enter += new System.EventHandler(this.cbBed_Enter);
            this.cbBed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbBed_KeyDown);
            this.cbBed.Leave += new System.EventHandler(this.cbBed_Leave);
            // 
            // tbLic
            // 
            this.tbLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLic.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLic.ForeColor = System.Drawing.Color.Blue;
            this.tbLic.Location = new System.Drawing.Point(193, 42);
            this.tbLic.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbLic.MaxLength = 15;
            this.tbLic.Name = "tbLic";
            this.tbLic.Size = new System.Drawing.Size(150, 31);
            this.tbLic.TabIndex = 4;
            this.tbLic.TextChanged += new System.EventHandler(this.tbLic_TextChanged);
            this.tbLic.Enter += new System.EventHandler(this.tbLic_Enter);
            this.tbLic.Leave += new System.EventHandler(this.tbLic_Leave);
            // 
            // cbSOC
            // 
            this.cbSOC.DropDownHeight = 350;
            this.cbSOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSOC.FormattingEnabled = true;
            this.cbSOC.IntegralHeight = false;
            this.cbSOC.Location = new System.Drawing.Point(138, 42);
            this.cbSOC.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbSOC.MaxLength = 8;
            this.cbSOC.Name = "cbSOC";
            this.cbSOC.Size = new System.Drawing.Size(50, 26);
            this.cbSOC.TabIndex = 2;
            this.cbSOC.TextChanged += new System.EventHandler(this.cbSOC_TextChanged);
            this.cbSOC.Enter += new System.EventHandler(this.cbSOC_Enter);
            this.cbSOC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSOC_KeyDown);
            this.cbSOC.Leave += new System.EventHandler(this.cbSOC_Leave);
            // 
            // lblLic
            // 
            this.lblLic.AutoSize = true;
            this.lblLic.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLic.Location = new System.Drawing.Point(194, 16);
            this.lblLic.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new System.Drawing.Size(83, 24);
            this.lblLic.TabIndex = 3;
            this.lblLic.Text = "License";
            // 
            // lblSOC
            // 
            this.lblSOC.AutoSize = true;
            this.lblSOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSOC.Location = new System.Drawing.Point(138, 24);
            this.lblSOC.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblSOC.Name = "lblSOC";
            this.lblSOC.Size = new System.Drawing.Size(39, 16);
            this.lblSOC.TabIndex = 1;
            this.lblSOC.Text = "State";
            // 
            // cbEngine
            // 
            this.cbEngine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEngine.FormattingEnabled = true;
            this.cbEngine.Location = new System.Drawing.Point(120, 329);
            this.cbEngine.MaxLength = 35;
            this.cbEngine.Name = "cbEngine";
            this.cbEngine.Size = new System.Drawing.Size(155, 32);
            this.cbEngine.TabIndex = 19;
            this.cbEngine.SelectedIndexChanged += new System.EventHandler(this.cbEngine_SelectedIndexChanged);
            this.cbEngine.TextChanged += new System.EventHandler(this.cbEngine_TextChanged);
            this.cbEngine.Enter += new System.EventHandler(this.cbEngine_Enter);
            this.cbEngine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbEngine_KeyDown);
            this.cbEngine.Leave += new System.EventHandler(this.cbEngine_Leave);
            // 
            // lblEngine
            // 
            this.lblEngine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEngine.ForeColor = System.Drawing.Color.Blue;
            this.lblEngine.Location = new System.Drawing.Point(5, 333);
            this.lblEngine.Name = "lblEngine";
            this.lblEngine.Size = new System.Drawing.Size(110, 24);
            this.lblEngine.TabIndex = 18;
            this.lblEngine.Text = "Engine";
            this.lblEngine.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbBody
            // 
            this.cbBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBody.FormattingEnabled = true;
            this.cbBody.Location = new System.Drawing.Point(120, 284);
            this.cbBody.MaxLength = 35;
            this.cbBody.Name = "cbBody";
            this.cbBody.Size = new System.Drawing.Size(192, 32);
            this.cbBody.TabIndex = 17;
            this.cbBody.SelectedIndexChanged += new System.EventHandler(this.cbBody_SelectedIndexChanged);
            this.cbBody.TextChanged += new System.EventHandler(this.cbBody_TextChanged);
            this.cbBody.Enter += new System.EventHandler(this.cbBody_Enter);
            this.cbBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbBody_KeyDown);
            this.cbBody.Leave += new System.EventHandler(this.cbBody_Leave);
            // 
            // lblBody
            // 
            this.lblBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBody.ForeColor = System.Drawing.Color.Blue;
            this.lblBody.Location = new System.Drawing.Point(5, 288);
            this.lblBody.Name = "lblBody";
            this.lblBody.Size = new System.Drawing.Size(110, 24);
            this.lblBody.TabIndex = 16;
            this.lblBody.Text = "Body";
            this.lblBody.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbSubmodel
            // 
            this.cbSubmodel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSubmodel.FormattingEnabled = true;
            this.cbSubmodel.Location = new System.Drawing.Point(120, 239);
            this.cbSubmodel.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cbSubmodel.MaxLength = 35;
            this.cbSubmodel.Name = "cbSubmodel";
            this.cbSubmodel.Size = new System.Drawing.Size(172, 32);
            this.cbSubmodel.TabIndex = 15;
            this.cbSubmodel.SelectedIndexChanged += new System.EventHandler(this.cbSubmodel_SelectedIndexChanged);
            this.cbSubmodel.TextChanged += new System.EventHandler(this.cbSubmodel_TextChanged);
            this.cbSubmodel.Enter += new System.EventHandler(this.cbSubmodel_Enter);
            this.cbSubmodel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSubmodel_KeyDown);
            this.cbSubmodel.Leave += new System.EventHandler(this.cbSubmodel_Leave);
            // 
            // lblSubmodel
            // 
            this.lblSubmodel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubmodel.ForeColor = System.Drawing.Color.Blue;
            this.lblSubmodel.Location = new System.Drawing.Point(5, 243);
            this.lblSubmodel.Margin = new System.Windows.Forms.Padding(3, 1, 2, 3);
            this.lblSubmodel.Name = "lblSubmodel";
            this.lblSubmodel.Size = new System.Drawing.Size(110, 24);
            this.lblSubmodel.TabIndex = 14;
            this.lblSubmodel.Text = "Submodel";
            this.lblSubmodel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbModel
            // 
            this.cbModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Location = new System.Drawing.Point(120, 195);
            this.cbModel.MaxLength = 35;
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(192, 32);
            this.cbModel.TabIndex = 13;
            this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
            this.cbModel.TextChanged += new System.EventHandler(this.cbModel_TextChanged);
            this.cbModel.Enter += new System.EventHandler(this.cbModel_Enter);
            this.cbModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbModel_KeyDown);
            this.cbModel.Leave += new System.EventHandler(this.cbModel_Leave);
            // 
            // lblModel
            // 
            this.lblModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.ForeColor = System.Drawing.Color.Blue;
            this.lblModel.Location = new System.Drawing.Point(5, 199);
            this.lblModel.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(110, 24);
            this.lblModel.TabIndex = 12;
            this.lblModel.Text = "Model";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbMake
            // 
            this.cbMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMake.FormattingEnabled = true;
            this.cbMake.Location = new System.Drawing.Point(120, 150);
            this.cbMake.MaxLength = 30;
            this.cbMake.Name = "cbMake";
            this.cbMake.Size = new System.Drawing.Size(172, 32);
            this.cbMake.TabIndex = 11;
            this.cbMake.SelectedIndexChanged += new System.EventHandler(this.cbMake_SelectedIndexChanged);
            this.cbMake.TextChanged += new System.EventHandler(this.cbMake_TextChanged);
            this.cbMake.Enter += new System.EventHandler(this.cbMake_Enter);
            this.cbMake.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMake_KeyDown);
            this.cbMake.Leave += new System.EventHandler(this.cbMake_Leave);
            // 
            // lblMake
            // 
            this.lblMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMake.ForeColor = System.Drawing.Color.Blue;
            this.lblMake.Location = new System.Drawing.Point(5, 154);
            this.lblMake.Name = "lblMake";
            this.lblMake.Size = new System.Drawing.Size(110, 24);
            this.lblMake.TabIndex = 10;
            this.lblMake.Text = "Make";
            this.lblMake.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbYear
            // 
            this.cbYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new System.Drawing.Point(120, 105);
            this.cbYear.MaxLength = 6;
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(102, 32);
            this.cbYear.TabIndex = 9;
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.cbYear_SelectedIndexChanged);
            this.cbYear.TextChanged += new System.EventHandler(this.cbYear_TextChanged);
            this.cbYear.Enter += new System.EventHandler(this.cbYear_Enter);
            this.cbYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbYear_KeyDown);
            this.cbYear.Leave += new System.EventHandler(this.cbYear_Leave);
            // 
            // lblYear
            // 
            this.lblYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.ForeColor = System.Drawing.Color.Blue;
            this.lblYear.Location = new System.Drawing.Point(5, 110);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(110, 24);
            this.lblYear.TabIndex = 8;
            this.lblYear.Text = "Year";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVin
            // 
            this.lblVin.AutoSize = true;
            this.lblVin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVin.Location = new System.Drawing.Point(350, 16);
            this.lblVin.Name = "lblVin";
            this.lblVin.Size = new System.Drawing.Size(62, 24);
            this.lblVin.TabIndex = 5;
            this.lblVin.Text = "V.I.N.";
            // 
            // tbVIN
            // 
            this.tbVIN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVIN.Location = new System.Drawing.Point(350, 42);
            this.tbVIN.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tbVIN.MaxLength = 17;
            this.tbVIN.Name = "tbVIN";
            this.tbVIN.Size = new System.Drawing.Size(400, 31);
            this.tbVIN.TabIndex = 6;
            this.tbVIN.TextChanged += new System.EventHandler(this.tbVIN_TextChanged);
            this.tbVIN.Enter += new System.EventHandler(this.tbVIN_Enter);
            this.tbVIN.Leave += new System.EventHandler(this.tbVIN_Leave);
            // 
            // pnlVIN
            // 
            this.pnlVIN.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlVIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVIN.Controls.Add(this.gbDetails);
            this.pnlVIN.Location = new System.Drawing.Point(0, 40);
            this.pnlVIN.Name = "pnlVIN";
            this.pnlVIN.Size = new System.Drawing.Size(890, 457);
            this.pnlVIN.TabIndex = 0;
            // 
            // fVehEntry
            // 
            this.AcceptButton = this.btDecode;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(980, 527);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlVIN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fVehEntry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehicle Entry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fVehEntry_FormClosing);
            this.Load += new System.EventHandler(this.fVehEntry_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlDecoder.ResumeLayout(false);
            this.gbVIN.ResumeLayout(false);
            this.gbVIN.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.pnlVehConfig.ResumeLayout(false);
            this.pnlVehConfig.PerformLayout();
            this.pnlVIN.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btDecode;
        private System.Windows.Forms.GroupBox gbVIN;
        private System.Windows.Forms.RadioButton rbCarQuest;
        private System.Windows.Forms.RadioButton rbCarFax;
        private System.Windows.Forms.RadioButton rbMELRATOR;
        private System.Windows.Forms.ComboBox cbDriveType;
        private System.Windows.Forms.Label lblDriveType;
        private System.Windows.Forms.TextBox tbVehConfigID;
        private System.Windows.Forms.Label lblVehConfigID;
        private System.Windows.Forms.ComboBox cbWheelBase;
        private System.Windows.Forms.Label lblWheelBase;
        private System.Windows.Forms.Label lblTrans;
        private System.Windows.Forms.Label lblSteering;
        private System.Windows.Forms.Label lblSpringType;
        private System.Windows.Forms.ComboBox cbMfrBodyCode;
        private System.Windows.Forms.Label lblMfrBodyCode;
        private System.Windows.Forms.Label lblBed;
        private System.Windows.Forms.GroupBox gbDetails;
        private System.Windows.Forms.Label lblBrakes;
        private System.Windows.Forms.ComboBox cbBed;
        private System.Windows.Forms.Label lblProgType;
        private System.Windows.Forms.ComboBox cbProgType;
        private System.Windows.Forms.LinkLabel llClear;
        private System.Windows.Forms.TextBox tbLic;
        private System.Windows.Forms.ComboBox cbSOC;
        private System.Windows.Forms.Label lblLic;
        private System.Windows.Forms.Label lblSOC;
        private System.Windows.Forms.TextBox tbLegacy;
        private System.Windows.Forms.Label lblLegacy;
        private System.Windows.Forms.TextBox tbAAIANo;
        private System.Windows.Forms.Label lblAAIANo;
        private System.Windows.Forms.ComboBox cbEngine;
        private System.Windows.Forms.Label lblEngine;
        private System.Windows.Forms.ComboBox cbBody;
        private System.Windows.Forms.Label lblBody;
        private System.Windows.Forms.ComboBox cbSubmodel;
        private System.Windows.Forms.Label lblSubmodel;
        private System.Windows.Forms.ComboBox cbModel;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.ComboBox cbMake;
        private System.Windows.Forms.Label lblMake;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblVin;
        private System.Windows.Forms.TextBox tbVIN;
        private System.Windows.Forms.Panel pnlVIN;
        private System.Windows.Forms.Label lblSteeringType;
        private System.Windows.Forms.ComboBox cbSteeringType;
        private System.Windows.Forms.ComboBox cbBrakeABS;
        private System.Windows.Forms.Label lblFront;
        private System.Windows.Forms.Label lblBrakeRear;
        private System.Windows.Forms.Label lblABS;
        private System.Windows.Forms.ComboBox cbBrakeRear;
        private System.Windows.Forms.ComboBox cbBrakeFront;
        private System.Windows.Forms.ComboBox cbBrakeSystem;
        private System.Windows.Forms.Label lblBrakeSystem;
        private System.Windows.Forms.Label lblSteeringSx;
        private System.Windows.Forms.ComboBox cbSteeringSystem;
        private System.Windows.Forms.ComboBox cbMfr;
        private System.Windows.Forms.Label lblTransMan;
        private System.Windows.Forms.ComboBox cbMfrCode;
        private System.Windows.Forms.Label lblTransManCode;
        private System.Windows.Forms.Label lblTransType;
        private System.Windows.Forms.Label lblTransSpeeds;
        private System.Windows.Forms.ComboBox cbTransType;
        private System.Windows.Forms.ComboBox cbTransSpeed;
        private System.Windows.Forms.Label lblSpringRear;
        private System.Windows.Forms.ComboBox cbSpringRear;
        private System.Windows.Forms.Label lblSpringFront;
        private System.Windows.Forms.ComboBox cbSpringFront;
        private System.Windows.Forms.Panel pnlVehConfig;
        private System.Windows.Forms.Panel pnlDecoder;
        private System.Windows.Forms.Label lblVehConfig;
        private System.Windows.Forms.LinkLabel llQuickSelect;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.LinkLabel llScanBarcode;
        private System.Windows.Forms.CheckBox chkWeb;
        private System.Windows.Forms.RadioButton rbNHTSA;
        private System.Windows.Forms.LinkLabel llCarFax;
    }
}
