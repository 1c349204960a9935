// ReSharper disable RedundantNameQualifier
namespace fenrozo.dll
{
    public partial class fItemEdit : global::System.Windows.Forms.Form
    {
        protected override void Dispose(
          global::System.Boolean disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbTitle = new global::System.Windows.Forms.TextBox();
            this.lblTitle = new global::System.Windows.Forms.Label();
            this.lblDesc = new global::System.Windows.Forms.Label();
            this.btSave = new global::System.Windows.Forms.Button();
            this.btClose = new global::System.Windows.Forms.Button();
            this.pnlMain = new global::System.Windows.Forms.Panel();
            this.cbSubgroup = new global::System.Windows.Forms.ComboBox();
            this.lblSubgroup = new global::System.Windows.Forms.Label();
            this.cbGroup3 = new global::System.Windows.Forms.ComboBox();
            this.cbGroup2 = new global::System.Windows.Forms.ComboBox();
            this.cbGroup1 = new global::System.Windows.Forms.ComboBox();
            this.lblGroup = new global::System.Windows.Forms.Label();
            this.tbRWDesc = new global::System.Windows.Forms.TextBox();
            this.tbRW = new global::System.Windows.Forms.TextBox();
            this.lblRW = new global::System.Windows.Forms.Label();
            this.lblRWDwsc = new global::System.Windows.Forms.Label();
            this.tbNexPartDesc = new global::System.Windows.Forms.TextBox();
            this.tbNexPart = new global::System.Windows.Forms.TextBox();
            this.lblNexPart = new global::System.Windows.Forms.Label();
            this.lblNexPartDesc = new global::System.Windows.Forms.Label();
            this.tbIAPDesc = new global::System.Windows.Forms.TextBox();
            this.tbIAP = new global::System.Windows.Forms.TextBox();
            this.lblIAP = new global::System.Windows.Forms.Label();
            this.lblIAPDesc = new global::System.Windows.Forms.Label();
            this.tbEpicorDesc = new global::System.Windows.Forms.TextBox();
            this.tbEpicor = new global::System.Windows.Forms.TextBox();
            this.lblEpicor = new global::System.Windows.Forms.Label();
            this.lblEpicorDesc = new global::System.Windows.Forms.Label();
            this.tbEPartDesc = new global::System.Windows.Forms.TextBox();
            this.tbEPart = new global::System.Windows.Forms.TextBox();
            this.lblEPart = new global::System.Windows.Forms.Label();
            this.lblEPartDesc = new global::System.Windows.Forms.Label();
            this.tbDSTDesc = new global::System.Windows.Forms.TextBox();
            this.tbDST = new global::System.Windows.Forms.TextBox();
            this.lblDST = new global::System.Windows.Forms.Label();
            this.lblDSTDesc = new global::System.Windows.Forms.Label();
            this.tbCarQuestDesc = new global::System.Windows.Forms.TextBox();
            this.tbCarQuest = new global::System.Windows.Forms.TextBox();
            this.lblCarQuest = new global::System.Windows.Forms.Label();
            this.lblCarQuestDesc = new global::System.Windows.Forms.Label();
            this.tbAllDataDesc = new global::System.Windows.Forms.TextBox();
            this.tbAllData = new global::System.Windows.Forms.TextBox();
            this.lblAllData = new global::System.Windows.Forms.Label();
            this.lblAllDataDesc = new global::System.Windows.Forms.Label();
            this.tbDesc = new global::System.Windows.Forms.TextBox();
            this.btPrev = new global::System.Windows.Forms.Button();
            this.btNext = new global::System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            this.tbTitle.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              12f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbTitle.Location = new global::System.Drawing.Point(103, 0x40);
            this.tbTitle.MaxLength = 60;
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new global::System.Drawing.Size(600, 26);
            this.tbTitle.TabIndex = 7;
            this.tbTitle.TextChanged += new global::System.EventHandler(
              this.tbTitle_TextChanged);
            this.lblTitle.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              12f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblTitle.Location = new global::System.Drawing.Point(8, 0x42);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new global::System.Drawing.Size(90, 20);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.lblDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              12f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblDesc.Location = new global::System.Drawing.Point(8, 0x62);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new global::System.Drawing.Size(90, 20);
            this.lblDesc.TabIndex = 8;
            this.lblDesc.Text = "Description";
            this.lblDesc.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.btSave.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btSave.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              12f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.btSave.ForeColor = global::System.Drawing.Color.Blue;
            this.btSave.Image = global::fenrozo.dll.Properties.Resources.save32;
            this.btSave.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.btSave.Location = new global::System.Drawing.Point(0x37f, 5);
            this.btSave.Name = "btSave";
            this.btSave.Size = new global::System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 1;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.btSave.Click += new global::System.EventHandler(
              this.btSave_Click);
            this.btClose.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              12f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.btClose.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new global::System.Drawing.Point(0x37f, 100);
            this.btClose.Name = "btClose";
            this.btClose.Size = new global::System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 4;
            this.btClose.Text = "&Close";
            this.btClose.Click += new global::System.EventHandler(
              this.btClose_Click);
            this.pnlMain.BackColor = global::System.Drawing.Color.LightSteelBlue;
            this.pnlMain.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.cbSubgroup);
            this.pnlMain.Controls.Add(this.lblSubgroup);
            this.pnlMain.Controls.Add(this.cbGroup3);
            this.pnlMain.Controls.Add(this.cbGroup2);
            this.pnlMain.Controls.Add(this.cbGroup1);
            this.pnlMain.Controls.Add(this.lblGroup);
            this.pnlMain.Controls.Add(this.tbRWDesc);
            this.pnlMain.Controls.Add(this.tbRW);
            this.pnlMain.Controls.Add(this.lblRW);
            this.pnlMain.Controls.Add(this.lblRWDwsc);
            this.pnlMain.Controls.Add(this.tbNexPartDesc);
            this.pnlMain.Controls.Add(this.tbNexPart);
            this.pnlMain.Controls.Add(this.lblNexPart);
            this.pnlMain.Controls.Add(this.lblNexPartDesc);
            this.pnlMain.Controls.Add(this.tbIAPDesc);
            this.pnlMain.Controls.Add(this.tbIAP);
            this.pnlMain.Controls.Add(this.lblIAP);
            this.pnlMain.Controls.Add(this.lblIAPDesc);
            this.pnlMain.Controls.Add(this.tbEpicorDesc);
            this.pnlMain.Controls.Add(this.tbEpicor);
            this.pnlMain.Controls.Add(this.lblEpicor);
            this.pnlMain.Controls.Add(this.lblEpicorDesc);
            this.pnlMain.Controls.Add(this.tbEPartDesc);
            this.pnlMain.Controls.Add(this.tbEPart);
            this.pnlMain.Controls.Add(this.lblEPart);
            this.pnlMain.Controls.Add(this.lblEPartDesc);
            this.pnlMain.Controls.Add(this.tbDSTDesc);
            this.pnlMain.Controls.Add(this.tbDST);
            this.pnlMain.Controls.Add(this.lblDST);
            this.pnlMain.Controls.Add(this.lblDSTDesc);
            this.pnlMain.Controls.Add(this.tbCarQuestDesc);
            this.pnlMain.Controls.Add(this.tbCarQuest);
            this.pnlMain.Controls.Add(this.lblCarQuest);
            this.pnlMain.Controls.Add(this.lblCarQuestDesc);
            this.pnlMain.Controls.Add(this.tbAllDataDesc);
            this.pnlMain.Controls.Add(this.tbAllData);
            this.pnlMain.Controls.Add(this.lblAllData);
            this.pnlMain.Controls.Add(this.lblAllDataDesc);
            this.pnlMain.Controls.Add(this.tbDesc);
            this.pnlMain.Controls.Add(this.tbTitle);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Location = new global::System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new global::System.Drawing.Size(890, 0x291);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new global::System.Windows.Forms.PaintEventHandler(
              this.pnlMain_Paint);
            this.cbSubgroup.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubgroup.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.cbSubgroup.FormattingEnabled = true;
            this.cbSubgroup.Location = new global::System.Drawing.Point(103, 0x23);
            this.cbSubgroup.Name = "cbSubgroup";
            this.cbSubgroup.Size = new global::System.Drawing.Size(250, 24);
            this.cbSubgroup.TabIndex = 5;
            this.cbSubgroup.SelectedIndexChanged += new global::System.EventHandler(
              this.cbSubgroup_SelectedIndexChanged);
            this.cbSubgroup.KeyDown += new global::System.Windows.Forms.KeyEventHandler(
              this.cbSubgroup_KeyDown);
            this.lblSubgroup.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblSubgroup.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblSubgroup.Location = new global::System.Drawing.Point(9, 38);
            this.lblSubgroup.Name = "lblSubgroup";
            this.lblSubgroup.Size = new global::System.Drawing.Size(89, 0x10);
            this.lblSubgroup.TabIndex = 4;
            this.lblSubgroup.Text = "Subgroup";
            this.lblSubgroup.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.cbGroup3.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup3.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.cbGroup3.FormattingEnabled = true;
            this.cbGroup3.Location = new global::System.Drawing.Point(0x267, 8);
            this.cbGroup3.Name = "cbGroup3";
            this.cbGroup3.Size = new global::System.Drawing.Size(250, 24);
            this.cbGroup3.TabIndex = 3;
            this.cbGroup3.SelectedIndexChanged += new global::System.EventHandler(
              this.cbGroup3_SelectedIndexChanged);
            this.cbGroup3.KeyDown += new global::System.Windows.Forms.KeyEventHandler(
              this.cbGroup3_KeyDown);
            this.cbGroup2.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup2.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.cbGroup2.FormattingEnabled = true;
            this.cbGroup2.Location = new global::System.Drawing.Point(0x167, 8);
            this.cbGroup2.Name = "cbGroup2";
            this.cbGroup2.Size = new global::System.Drawing.Size(250, 24);
            this.cbGroup2.TabIndex = 2;
            this.cbGroup2.SelectedIndexChanged += new global::System.EventHandler(
              this.cbGroup2_SelectedIndexChanged);
            this.cbGroup2.KeyDown += new global::System.Windows.Forms.KeyEventHandler(
              this.cbGroup2_KeyDown);
            this.cbGroup1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup1.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.cbGroup1.FormattingEnabled = true;
            this.cbGroup1.Location = new global::System.Drawing.Point(103, 8);
            this.cbGroup1.Name = "cbGroup1";
            this.cbGroup1.Size = new global::System.Drawing.Size(250, 24);
            this.cbGroup1.TabIndex = 1;
            this.cbGroup1.SelectedIndexChanged += new global::System.EventHandler(
              this.cbGroup1_SelectedIndexChanged);
            this.cbGroup1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(
              this.cbGroup1_KeyDown);
            this.lblGroup.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblGroup.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblGroup.Location = new global::System.Drawing.Point(9, 11);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new global::System.Drawing.Size(89, 0x10);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.tbRWDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbRWDesc.Location = new global::System.Drawing.Point(103, 168);
            this.tbRWDesc.Multiline = true;
            this.tbRWDesc.Name = "tbRWDesc";
            this.tbRWDesc.Size = new global::System.Drawing.Size(750, 40);
            this.tbRWDesc.TabIndex = 13;
            this.tbRWDesc.TextChanged += new global::System.EventHandler(
              this.tbRWDesc_TextChanged);
            this.tbRW.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbRW.Location = new global::System.Drawing.Point(103, 146);
            this.tbRW.MaxLength = 60;
            this.tbRW.Name = "tbRW";
            this.tbRW.Size = new global::System.Drawing.Size(600, 0x16);
            this.tbRW.TabIndex = 11;
            this.tbRW.TextChanged += new global::System.EventHandler(this.tbRW_TextChanged);
            this.lblRW.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblRW.Location = new global::System.Drawing.Point(8, 0x94);
            this.lblRW.Name = "lblRW";
            this.lblRW.Size = new global::System.Drawing.Size(90, 20);
            this.lblRW.TabIndex = 10;
            this.lblRW.Text = "RW Title";
            this.lblRW.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.lblRWDwsc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblRWDwsc.Location = new global::System.Drawing.Point(8, 0xab);
            this.lblRWDwsc.Name = "lblRWDwsc";
            this.lblRWDwsc.Size = new global::System.Drawing.Size(90, 20);
            this.lblRWDwsc.TabIndex = 12;
            this.lblRWDwsc.Text = "Description";
            this.lblRWDwsc.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.tbNexPartDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbNexPartDesc.Location = new global::System.Drawing.Point(103, 609);
            this.tbNexPartDesc.Multiline = true;
            this.tbNexPartDesc.Name = "tbNexPartDesc";
            this.tbNexPartDesc.Size = new global::System.Drawing.Size(750, 40);
            this.tbNexPartDesc.TabIndex = 0x29;
            this.tbNexPartDesc.TextChanged += new global::System.EventHandler(
              this.tbNexPartDesc_TextChanged);
            this.tbNexPart.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbNexPart.Location = new global::System.Drawing.Point(103, 587);
            this.tbNexPart.MaxLength = 60;
            this.tbNexPart.Name = "tbNexPart";
            this.tbNexPart.Size = new global::System.Drawing.Size(600, 0x16);
            this.tbNexPart.TabIndex = 0x27;
            this.tbNexPart.TextChanged += new global::System.EventHandler(
              this.tbNexPart_TextChanged);
            this.lblNexPart.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblNexPart.Location = new global::System.Drawing.Point(8, 582);
            this.lblNexPart.Name = "lblNexPart";
            this.lblNexPart.Size = new global::System.Drawing.Size(90, 20);
            this.lblNexPart.TabIndex = 0x26;
            this.lblNexPart.Text = "NexPart";
            this.lblNexPart.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.lblNexPartDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblNexPartDesc.Location = new global::System.Drawing.Point(8, 0x25d);
            this.lblNexPartDesc.Name = "lblNexPartDesc";
            this.lblNexPartDesc.Size = new global::System.Drawing.Size(90, 20);
            this.lblNexPartDesc.TabIndex = 40;
            this.lblNexPartDesc.Text = "Description";
            this.lblNexPartDesc.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.tbIAPDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbIAPDesc.Location = new global::System.Drawing.Point(103, 0x222);
            this.tbIAPDesc.Multiline = true;
            this.tbIAPDesc.Name = "tbIAPDesc";
            this.tbIAPDesc.Size = new global::System.Drawing.Size(750, 40);
            this.tbIAPDesc.TabIndex = 0x25;
            this.tbIAPDesc.TextChanged += new global::System.EventHandler(
              this.tbIAPDesc_TextChanged);
            this.tbIAP.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbIAP.Location = new global::System.Drawing.Point(103, 0x20c);
            this.tbIAP.MaxLength = 60;
            this.tbIAP.Name = "tbIAP";
            this.tbIAP.Size = new global::System.Drawing.Size(600, 0x16);
            this.tbIAP.TabIndex = 0x23;
            this.tbIAP.TextChanged += new global::System.EventHandler(this.tbIAP_TextChanged);
            this.lblIAP.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblIAP.Location = new global::System.Drawing.Point(8, 520);
            this.lblIAP.Name = "lblIAP";
            this.lblIAP.Size = new global::System.Drawing.Size(90, 20);
            this.lblIAP.TabIndex = 0x22;
            this.lblIAP.Text = "IAP";
            this.lblIAP.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.lblIAPDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblIAPDesc.Location = new global::System.Drawing.Point(8, 543);
            this.lblIAPDesc.Name = "lblIAPDesc";
            this.lblIAPDesc.Size = new global::System.Drawing.Size(90, 20);
            this.lblIAPDesc.TabIndex = 0x24;
            this.lblIAPDesc.Text = "Description";
            this.lblIAPDesc.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.tbEpicorDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbEpicorDesc.Location = new global::System.Drawing.Point(103, 0x1e3);
            this.tbEpicorDesc.Multiline = true;
            this.tbEpicorDesc.Name = "tbEpicorDesc";
            this.tbEpicorDesc.Size = new global::System.Drawing.Size(750, 40);
            this.tbEpicorDesc.TabIndex = 0x21;
            this.tbEpicorDesc.TextChanged += new global::System.EventHandler(
              this.tbEpicorDesc_TextChanged);
            this.tbEpicor.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbEpicor.Location = new global::System.Drawing.Point(103, 0x1cd);
            this.tbEpicor.MaxLength = 60;
            this.tbEpicor.Name = "tbEpicor";
            this.tbEpicor.Size = new global::System.Drawing.Size(600, 0x16);
            this.tbEpicor.TabIndex = 0x1f;
            this.tbEpicor.TextChanged += new global::System.EventHandler(
              this.tbEpicor_TextChanged);
            this.lblEpicor.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblEpicor.Location = new global::System.Drawing.Point(8, 0x1ca);
            this.lblEpicor.Name = "lblEpicor";
            this.lblEpicor.Size = new global::System.Drawing.Size(90, 20);
            this.lblEpicor.TabIndex = 30;
            this.lblEpicor.Text = "Epicor";
            this.lblEpicor.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.lblEpicorDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblEpicorDesc.Location = new global::System.Drawing.Point(8, 481);
            this.lblEpicorDesc.Name = "lblEpicorDesc";
            this.lblEpicorDesc.Size = new global::System.Drawing.Size(90, 20);
            this.lblEpicorDesc.TabIndex = 0x20;
            this.lblEpicorDesc.Text = "Description";
            this.lblEpicorDesc.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.tbEPartDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbEPartDesc.Location = new global::System.Drawing.Point(103, 420);
            this.tbEPartDesc.Multiline = true;
            this.tbEPartDesc.Name = "tbEPartDesc";
            this.tbEPartDesc.Size = new global::System.Drawing.Size(750, 40);
            this.tbEPartDesc.TabIndex = 0x1d;
            this.tbEPartDesc.TextChanged += new global::System.EventHandler(
              this.tbEPartDesc_TextChanged);
            this.tbEPart.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbEPart.Location = new global::System.Drawing.Point(103, 0x18e);
            this.tbEPart.MaxLength = 60;
            this.tbEPart.Name = "tbEPart";
            this.tbEPart.Size = new global::System.Drawing.Size(600, 0x16);
            this.tbEPart.TabIndex = 0x1b;
            this.tbEPart.TextChanged += new global::System.EventHandler(
              this.tbEPart_TextChanged);
            this.lblEPart.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblEPart.Location = new global::System.Drawing.Point(8, 0x18c);
            this.lblEPart.Name = "lblEPart";
            this.lblEPart.Size = new global::System.Drawing.Size(90, 20);
            this.lblEPart.TabIndex = 0x1a;
            this.lblEPart.Text = "ePart";
            this.lblEPart.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.lblEPartDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblEPartDesc.Location = new global::System.Drawing.Point(8, 0x1a3);
            this.lblEPartDesc.Name = "lblEPartDesc";
            this.lblEPartDesc.Size = new global::System.Drawing.Size(90, 20);
            this.lblEPartDesc.TabIndex = 0x1c;
            this.lblEPartDesc.Text = "Description";
            this.lblEPartDesc.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.tbDSTDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbDSTDesc.Location = new global::System.Drawing.Point(103, 0x165);
            this.tbDSTDesc.Multiline = true;
            this.tbDSTDesc.Name = "tbDSTDesc";
            this.tbDSTDesc.Size = new global::System.Drawing.Size(750, 40);
            this.tbDSTDesc.TabIndex = 0x19;
            this.tbDSTDesc.TextChanged += new global::System.EventHandler(
              this.tbDSTDesc_TextChanged);
            this.tbDST.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbDST.Location = new global::System.Drawing.Point(103, 0x14f);
            this.tbDST.MaxLength = 60;
            this.tbDST.Name = "tbDST";
            this.tbDST.Size = new global::System.Drawing.Size(600, 0x16);
            this.tbDST.TabIndex = 0x17;
            this.tbDST.TextChanged += new global::System.EventHandler(this.tbDST_TextChanged);
            this.lblDST.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblDST.Location = new global::System.Drawing.Point(8, 0x14e);
            this.lblDST.Name = "lblDST";
            this.lblDST.Size = new global::System.Drawing.Size(90, 20);
            this.lblDST.TabIndex = 0x16;
            this.lblDST.Text = "DST";
            this.lblDST.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.lblDSTDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblDSTDesc.Location = new global::System.Drawing.Point(8, 0x165);
            this.lblDSTDesc.Name = "lblDSTDesc";
            this.lblDSTDesc.Size = new global::System.Drawing.Size(90, 20);
            this.lblDSTDesc.TabIndex = 0x18;
            this.lblDSTDesc.Text = "Description";
            this.lblDSTDesc.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.tbCarQuestDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbCarQuestDesc.Location = new global::System.Drawing.Point(103, 0x126);
            this.tbCarQuestDesc.Multiline = true;
            this.tbCarQuestDesc.Name = "tbCarQuestDesc";
            this.tbCarQuestDesc.Size = new global::System.Drawing.Size(750, 40);
            this.tbCarQuestDesc.TabIndex = 0x15;
            this.tbCarQuestDesc.TextChanged += new global::System.EventHandler(
              this.tbCarQuestDesc_TextChanged);
            this.tbCarQuest.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbCarQuest.Location = new global::System.Drawing.Point(103, 0x110);
            this.tbCarQuest.MaxLength = 60;
            this.tbCarQuest.Name = "tbCarQuest";
            this.tbCarQuest.Size = new global::System.Drawing.Size(600, 0x16);
            this.tbCarQuest.TabIndex = 0x13;
            this.tbCarQuest.TextChanged += new global::System.EventHandler(
              this.tbCarQuest_TextChanged);
            this.lblCarQuest.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblCarQuest.Location = new global::System.Drawing.Point(3, 0x110);
            this.lblCarQuest.Name = "lblCarQuest";
            this.lblCarQuest.Size = new global::System.Drawing.Size(0x5f, 20);
            this.lblCarQuest.TabIndex = 0x12;
            this.lblCarQuest.Text = "CARQUEST";
            this.lblCarQuest.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.lblCarQuestDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblCarQuestDesc.Location = new global::System.Drawing.Point(8, 0x127);
            this.lblCarQuestDesc.Name = "lblCarQuestDesc";
            this.lblCarQuestDesc.Size = new global::System.Drawing.Size(90, 20);
            this.lblCarQuestDesc.TabIndex = 20;
            this.lblCarQuestDesc.Text = "Description";
            this.lblCarQuestDesc.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.tbAllDataDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbAllDataDesc.Location = new global::System.Drawing.Point(103, 0xe7);
            this.tbAllDataDesc.Multiline = true;
            this.tbAllDataDesc.Name = "tbAllDataDesc";
            this.tbAllDataDesc.Size = new global::System.Drawing.Size(750, 40);
            this.tbAllDataDesc.TabIndex = 0x11;
            this.tbAllDataDesc.TextChanged += new global::System.EventHandler(
              this.tbAllDataDesc_TextChanged);
            this.tbAllData.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbAllData.Location = new global::System.Drawing.Point(103, 0xd1);
            this.tbAllData.MaxLength = 60;
            this.tbAllData.Name = "tbAllData";
            this.tbAllData.Size = new global::System.Drawing.Size(600, 0x16);
            this.tbAllData.TabIndex = 15;
            this.tbAllData.TextChanged += new global::System.EventHandler(
              this.tbAllData_TextChanged);
            this.lblAllData.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Bold,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblAllData.Location = new global::System.Drawing.Point(8, 210);
            this.lblAllData.Name = "lblAllData";
            this.lblAllData.Size = new global::System.Drawing.Size(90, 20);
            this.lblAllData.TabIndex = 14;
            this.lblAllData.Text = "ALLDATA Title";
            this.lblAllData.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.lblAllDataDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              9.75f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.lblAllDataDesc.Location = new global::System.Drawing.Point(8, 0xe9);
            this.lblAllDataDesc.Name = "lblAllDataDesc";
            this.lblAllDataDesc.Size = new global::System.Drawing.Size(90, 20);
            this.lblAllDataDesc.TabIndex = 0x10;
            this.lblAllDataDesc.Text = "Description";
            this.lblAllDataDesc.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.tbDesc.Font = new global::System.Drawing.Font(
              "Microsoft Sans Serif",
              12f,
              global::System.Drawing.FontStyle.Regular,
              global::System.Drawing.GraphicsUnit.Point,
              ((global::System.Byte)(0)));
            this.tbDesc.Location = new global::System.Drawing.Point(103, 0x5c);
            this.tbDesc.Multiline = true;
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new global::System.Drawing.Size(750, 50);
            this.tbDesc.TabIndex = 9;
            this.tbDesc.TextChanged += new global::System.EventHandler(
              this.tbDesc_TextChanged);
            this.btPrev.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btPrev.Image = global::fenrozo.dll.Properties.Resources.prev16;
            this.btPrev.Location = new global::System.Drawing.Point(0x37f, 70);
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new global::System.Drawing.Size(0x27, 0x19);
            this.btPrev.TabIndex = 2;
            this.btPrev.Click += new global::System.EventHandler(this.btPrev_Click);
            this.btNext.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btNext.Image = global::fenrozo.dll.Properties.Resources.next16;
            this.btNext.Location = new global::System.Drawing.Point(936, 70);
            this.btNext.Name = "btNext";
            this.btNext.Size = new global::System.Drawing.Size(0x27, 0x19);
            this.btNext.TabIndex = 3;
            this.btNext.Click += new global::System.EventHandler(this.btNext_Click);
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new global::System.Drawing.Size(980, 0x291);
            this.Controls.Add(this.btPrev);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fItemEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Labor Item";
            this.Activated += new global::System.EventHandler(this.fItemEdit_Activated);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(
              this.fItemEdit_FormClosing);
            this.Load += new global::System.EventHandler(this.fItemEdit_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private global::System.ComponentModel.IContainer components = null;

        private global::System.Windows.Forms.TextBox tbTitle;

        private global::System.Windows.Forms.Label lblTitle;

        private global::System.Windows.Forms.Label lblDesc;

        private global::System.Windows.Forms.Button btSave;

        private global::System.Windows.Forms.Button btClose;

        private global::System.Windows.Forms.Panel pnlMain;

        private global::System.Windows.Forms.TextBox tbDesc;

        private global::System.Windows.Forms.TextBox tbNexPartDesc;

        private global::System.Windows.Forms.TextBox tbNexPart;

        private global::System.Windows.Forms.Label lblNexPart;

        private global::System.Windows.Forms.Label lblNexPartDesc;

        private global::System.Windows.Forms.TextBox tbIAPDesc;

        private global::System.Windows.Forms.TextBox tbIAP;

        private global::System.Windows.Forms.Label lblIAP;

        private global::System.Windows.Forms.Label lblIAPDesc;

        private global::System.Windows.Forms.TextBox tbEpicorDesc;

        private global::System.Windows.Forms.TextBox tbEpicor;

        private global::System.Windows.Forms.Label lblEpicor;

        private global::System.Windows.Forms.Label lblEpicorDesc;

        private global::System.Windows.Forms.TextBox tbEPartDesc;

        private global::System.Windows.Forms.TextBox tbEPart;

        private global::System.Windows.Forms.Label lblEPart;

        private global::System.Windows.Forms.Label lblEPartDesc;

        private global::System.Windows.Forms.TextBox tbDSTDesc;

        private global::System.Windows.Forms.TextBox tbDST;

        private global::System.Windows.Forms.Label lblDST;

        private global::System.Windows.Forms.Label lblDSTDesc;

        private global::System.Windows.Forms.TextBox tbCarQuestDesc;

        private global::System.Windows.Forms.TextBox tbCarQuest;

        private global::System.Windows.Forms.Label lblCarQuest;

        private global::System.Windows.Forms.Label lblCarQuestDesc;

        private global::System.Windows.Forms.TextBox tbAllDataDesc;

        private global::System.Windows.Forms.TextBox tbAllData;

        private global::System.Windows.Forms.Label lblAllData;

        private global::System.Windows.Forms.Label lblAllDataDesc;

        private global::System.Windows.Forms.TextBox tbRWDesc;

        private global::System.Windows.Forms.TextBox tbRW;

        private global::System.Windows.Forms.Label lblRW;

        private global::System.Windows.Forms.Label lblRWDwsc;

        private global::System.Windows.Forms.ComboBox cbGroup3;

        private global::System.Windows.Forms.ComboBox cbGroup2;

        private global::System.Windows.Forms.ComboBox cbGroup1;

        private global::System.Windows.Forms.Label lblGroup;

        private global::System.Windows.Forms.ComboBox cbSubgroup;

        private global::System.Windows.Forms.Label lblSubgroup;

        private cItem.LaborItem item = default(cItem.LaborItem);

        private cGroup.Group[] arrGroup = null;

        private cSubgroup.Subgroup[] arrSubgroup = null;

        private global::System.Windows.Forms.Button btPrev;

        private global::System.Windows.Forms.Button btNext;
    }
}
