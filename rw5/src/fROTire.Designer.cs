namespace rw5
{
    partial class fROTire
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btPrev = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlItem = new System.Windows.Forms.Panel();
            this.lblQty = new System.Windows.Forms.Label();
            this.tbQty = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.lblArtNo = new System.Windows.Forms.Label();
            this.tbArtNo = new System.Windows.Forms.TextBox();
            this.lblMan = new System.Windows.Forms.Label();
            this.tbMan = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.lblSupp = new System.Windows.Forms.Label();
            this.cbSupp = new System.Windows.Forms.ComboBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.llGP = new System.Windows.Forms.LinkLabel();
            this.lblRetail = new System.Windows.Forms.Label();
            this.tbRetail = new System.Windows.Forms.TextBox();
            this.lblFET = new System.Windows.Forms.Label();
            this.tbFET = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.tbDiscount = new System.Windows.Forms.TextBox();
            this.lblTaxRate = new System.Windows.Forms.Label();
            this.tbTaxRate = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.chkLF = new System.Windows.Forms.CheckBox();
            this.chkRF = new System.Windows.Forms.CheckBox();
            this.chkLR = new System.Windows.Forms.CheckBox();
            this.chkRR = new System.Windows.Forms.CheckBox();
            this.chkSpare = new System.Windows.Forms.CheckBox();
            this.chkKeepTires = new System.Windows.Forms.CheckBox();
            this.lblSidewall = new System.Windows.Forms.Label();
            this.tbSidewall = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.lblTech = new System.Windows.Forms.Label();
            this.cbTech = new System.Windows.Forms.ComboBox();
            this.llSplit = new System.Windows.Forms.LinkLabel();
            this.lblSplit = new System.Windows.Forms.Label();
            this.lblServWri = new System.Windows.Forms.Label();
            this.cbServWri = new System.Windows.Forms.ComboBox();
            this.chkTechComplete = new System.Windows.Forms.CheckBox();
            this.chkWarranty = new System.Windows.Forms.CheckBox();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.llEditHx = new System.Windows.Forms.LinkLabel();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btPrev);
            this.pnlRight.Controls.Add(this.btNext);
            this.pnlRight.Location = new System.Drawing.Point(490, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 410);
            this.pnlRight.TabIndex = 0;
            // 
            // btSave
            // 
            this.btSave.BackColor = System.Drawing.SystemColors.Control;
            this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSave.Enabled = false;
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSave.Image = global::rw.dll.Properties.Resources.iSave16;
            this.btSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSave.Location = new System.Drawing.Point(10, 10);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(110, 30);
            this.btSave.TabIndex = 1;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSave.UseVisualStyleBackColor = false;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.SystemColors.Control;
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Image = global::rw.dll.Properties.Resources.iBack16;
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClose.Location = new System.Drawing.Point(10, 45);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(110, 30);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            this.btClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btPrev
            // 
            this.btPrev.BackColor = System.Drawing.SystemColors.Control;
            this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrev.Image = global::rw.dll.Properties.Resources.iPrev16;
            this.btPrev.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPrev.Location = new System.Drawing.Point(10, 80);
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new System.Drawing.Size(110, 30);
            this.btPrev.TabIndex = 3;
            this.btPrev.Text = "&Prev";
            this.btPrev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPrev.UseVisualStyleBackColor = false;
            this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
            // 
            // btNext
            // 
            this.btNext.BackColor = System.Drawing.SystemColors.Control;
            this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNext.Image = global::rw.dll.Properties.Resources.iNext16;
            this.btNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNext.Location = new System.Drawing.Point(10, 115);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(110, 30);
            this.btNext.TabIndex = 4;
            this.btNext.Text = "&Next";
            this.btNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNext.UseVisualStyleBackColor = false;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.lblUpdated);
            this.pnlBottom.Controls.Add(this.llEditHx);
            this.pnlBottom.Location = new System.Drawing.Point(0, 410);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(620, 30);
            this.pnlBottom.TabIndex = 0;
            // 
            // llHelp
            // 
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(550, 7);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(60, 16);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlItem
            // 
            this.pnlItem.BackColor = System.Drawing.Color.Beige;
            this.pnlItem.Controls.Add(this.lblQty);
            this.pnlItem.Controls.Add(this.tbQty);
            this.pnlItem.Controls.Add(this.lblStatus);
            this.pnlItem.Controls.Add(this.tbStatus);
            this.pnlItem.Controls.Add(this.lblArtNo);
            this.pnlItem.Controls.Add(this.tbArtNo);
            this.pnlItem.Controls.Add(this.lblMan);
            this.pnlItem.Controls.Add(this.tbMan);
            this.pnlItem.Controls.Add(this.lblSize);
            this.pnlItem.Controls.Add(this.tbSize);
            this.pnlItem.Controls.Add(this.lblType);
            this.pnlItem.Controls.Add(this.tbType);
            this.pnlItem.Controls.Add(this.lblSupp);
            this.pnlItem.Controls.Add(this.cbSupp);
            this.pnlItem.Controls.Add(this.lblCost);
            this.pnlItem.Controls.Add(this.tbCost);
            this.pnlItem.Controls.Add(this.llGP);
            this.pnlItem.Controls.Add(this.lblRetail);
            this.pnlItem.Controls.Add(this.tbRetail);
            this.pnlItem.Controls.Add(this.lblFET);
            this.pnlItem.Controls.Add(this.tbFET);
            this.pnlItem.Controls.Add(this.lblDiscount);
            this.pnlItem.Controls.Add(this.tbDiscount);
            this.pnlItem.Controls.Add(this.lblTaxRate);
            this.pnlItem.Controls.Add(this.tbTaxRate);
            this.pnlItem.Controls.Add(this.lblTotal);
            this.pnlItem.Controls.Add(this.tbTotal);
            this.pnlItem.Controls.Add(this.chkLF);
            this.pnlItem.Controls.Add(this.chkRF);
            this.pnlItem.Controls.Add(this.chkLR);
            this.pnlItem.Controls.Add(this.chkRR);
            this.pnlItem.Controls.Add(this.chkSpare);
            this.pnlItem.Controls.Add(this.chkKeepTires);
            this.pnlItem.Controls.Add(this.lblSidewall);
            this.pnlItem.Controls.Add(this.tbSidewall);
            this.pnlItem.Controls.Add(this.lblNotes);
            this.pnlItem.Controls.Add(this.tbNotes);
            this.pnlItem.Controls.Add(this.lblTech);
            this.pnlItem.Controls.Add(this.cbTech);
            this.pnlItem.Controls.Add(this.llSplit);
            this.pnlItem.Controls.Add(this.lblSplit);
            this.pnlItem.Controls.Add(this.lblServWri);
            this.pnlItem.Controls.Add(this.cbServWri);
            this.pnlItem.Controls.Add(this.chkTechComplete);
            this.pnlItem.Controls.Add(this.chkWarranty);
            this.pnlItem.Location = new System.Drawing.Point(0, 0);
            this.pnlItem.Name = "pnlItem";
            this.pnlItem.Size = new System.Drawing.Size(490, 410);
            this.pnlItem.TabIndex = 0;
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(10, 10);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(95, 16);
            this.lblQty.TabIndex = 0;
            this.lblQty.Text = "Qty";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbQty
            // 
            this.tbQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbQty.Location = new System.Drawing.Point(110, 7);
            this.tbQty.Name = "tbQty";
            this.tbQty.Size = new System.Drawing.Size(60, 22);
            this.tbQty.TabIndex = 1;
            this.tbQty.TextChanged += new System.EventHandler(this.tbQty_TextChanged);
            this.tbQty.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbQty.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(200, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(70, 16);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbStatus
            // 
            this.tbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStatus.ReadOnly = true;
            this.tbStatus.TabStop = false;
            this.tbStatus.Location = new System.Drawing.Point(275, 7);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.Size = new System.Drawing.Size(195, 22);
            this.tbStatus.TabIndex = 3;
            // 
            // lblArtNo
            // 
            this.lblArtNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArtNo.Location = new System.Drawing.Point(10, 37);
            this.lblArtNo.Name = "lblArtNo";
            this.lblArtNo.Size = new System.Drawing.Size(95, 16);
            this.lblArtNo.TabIndex = 4;
            this.lblArtNo.Text = "Art #";
            this.lblArtNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbArtNo
            // 
            this.tbArtNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbArtNo.MaxLength = 30;
            this.tbArtNo.Location = new System.Drawing.Point(110, 34);
            this.tbArtNo.Name = "tbArtNo";
            this.tbArtNo.Size = new System.Drawing.Size(120, 22);
            this.tbArtNo.TabIndex = 5;
            this.tbArtNo.TextChanged += new System.EventHandler(this.tbArtNo_TextChanged);
            this.tbArtNo.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbArtNo.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblMan
            // 
            this.lblMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMan.Location = new System.Drawing.Point(240, 37);
            this.lblMan.Name = "lblMan";
            this.lblMan.Size = new System.Drawing.Size(55, 16);
            this.lblMan.TabIndex = 6;
            this.lblMan.Text = "Maker";
            this.lblMan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbMan
            // 
            this.tbMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMan.MaxLength = 50;
            this.tbMan.Location = new System.Drawing.Point(300, 34);
            this.tbMan.Name = "tbMan";
            this.tbMan.Size = new System.Drawing.Size(170, 22);
            this.tbMan.TabIndex = 7;
            this.tbMan.TextChanged += new System.EventHandler(this.tbMan_TextChanged);
            this.tbMan.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbMan.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblSize
            // 
            this.lblSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.Location = new System.Drawing.Point(10, 64);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(95, 16);
            this.lblSize.TabIndex = 8;
            this.lblSize.Text = "Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSize
            // 
            this.tbSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSize.MaxLength = 30;
            this.tbSize.Location = new System.Drawing.Point(110, 61);
            this.tbSize.Name = "tbSize";
            this.tbSize.Size = new System.Drawing.Size(120, 22);
            this.tbSize.TabIndex = 9;
            this.tbSize.TextChanged += new System.EventHandler(this.tbSize_TextChanged);
            this.tbSize.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbSize.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(240, 64);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(55, 16);
            this.lblType.TabIndex = 10;
            this.lblType.Text = "Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbType
            // 
            this.tbType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbType.MaxLength = 50;
            this.tbType.Location = new System.Drawing.Point(300, 61);
            this.tbType.Name = "tbType";
            this.tbType.Size = new System.Drawing.Size(170, 22);
            this.tbType.TabIndex = 11;
            this.tbType.TextChanged += new System.EventHandler(this.tbType_TextChanged);
            this.tbType.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbType.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblSupp
            // 
            this.lblSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupp.Location = new System.Drawing.Point(10, 91);
            this.lblSupp.Name = "lblSupp";
            this.lblSupp.Size = new System.Drawing.Size(95, 16);
            this.lblSupp.TabIndex = 12;
            this.lblSupp.Text = "Supplier";
            this.lblSupp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbSupp
            // 
            this.cbSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSupp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupp.Location = new System.Drawing.Point(110, 88);
            this.cbSupp.Name = "cbSupp";
            this.cbSupp.Size = new System.Drawing.Size(250, 24);
            this.cbSupp.TabIndex = 13;
            this.cbSupp.SelectedIndexChanged += new System.EventHandler(this.cbSupp_SelectedIndexChanged);
            // 
            // lblCost
            // 
            this.lblCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.Location = new System.Drawing.Point(10, 120);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(95, 16);
            this.lblCost.TabIndex = 14;
            this.lblCost.Text = "Cost $";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCost
            // 
            this.tbCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCost.Location = new System.Drawing.Point(110, 117);
            this.tbCost.Name = "tbCost";
            this.tbCost.Size = new System.Drawing.Size(80, 22);
            this.tbCost.TabIndex = 15;
            this.tbCost.TextChanged += new System.EventHandler(this.tbCost_TextChanged);
            this.tbCost.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbCost.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // llGP
            // 
            this.llGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llGP.Location = new System.Drawing.Point(200, 120);
            this.llGP.Name = "llGP";
            this.llGP.Size = new System.Drawing.Size(95, 16);
            this.llGP.TabIndex = 16;
            this.llGP.TabStop = true;
            this.llGP.Text = "GP / Markup";
            this.llGP.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llGP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llGP_LinkClicked);
            // 
            // lblRetail
            // 
            this.lblRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetail.Location = new System.Drawing.Point(10, 147);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(95, 16);
            this.lblRetail.TabIndex = 17;
            this.lblRetail.Text = "Each $";
            this.lblRetail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRetail
            // 
            this.tbRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail.Location = new System.Drawing.Point(110, 144);
            this.tbRetail.Name = "tbRetail";
            this.tbRetail.Size = new System.Drawing.Size(80, 22);
            this.tbRetail.TabIndex = 18;
            this.tbRetail.TextChanged += new System.EventHandler(this.tbRetail_TextChanged);
            this.tbRetail.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbRetail.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblFET
            // 
            this.lblFET.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFET.Location = new System.Drawing.Point(200, 147);
            this.lblFET.Name = "lblFET";
            this.lblFET.Size = new System.Drawing.Size(95, 16);
            this.lblFET.TabIndex = 19;
            this.lblFET.Text = "F.E.T. $";
            this.lblFET.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbFET
            // 
            this.tbFET.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFET.Location = new System.Drawing.Point(300, 144);
            this.tbFET.Name = "tbFET";
            this.tbFET.Size = new System.Drawing.Size(80, 22);
            this.tbFET.TabIndex = 20;
            this.tbFET.TextChanged += new System.EventHandler(this.tbFET_TextChanged);
            this.tbFET.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbFET.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.Location = new System.Drawing.Point(10, 174);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(95, 16);
            this.lblDiscount.TabIndex = 21;
            this.lblDiscount.Text = "Discount $";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDiscount
            // 
            this.tbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiscount.ReadOnly = true;
            this.tbDiscount.TabStop = false;
            this.tbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDiscount.Location = new System.Drawing.Point(110, 171);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Size = new System.Drawing.Size(80, 22);
            this.tbDiscount.TabIndex = 22;
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxRate.Location = new System.Drawing.Point(200, 174);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(95, 16);
            this.lblTaxRate.TabIndex = 23;
            this.lblTaxRate.Text = "Tax Rate %";
            this.lblTaxRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTaxRate
            // 
            this.tbTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTaxRate.Location = new System.Drawing.Point(300, 171);
            this.tbTaxRate.Name = "tbTaxRate";
            this.tbTaxRate.Size = new System.Drawing.Size(80, 22);
            this.tbTaxRate.TabIndex = 24;
            this.tbTaxRate.TextChanged += new System.EventHandler(this.tbTaxRate_TextChanged);
            this.tbTaxRate.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbTaxRate.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(10, 201);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(95, 16);
            this.lblTotal.TabIndex = 25;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotal.Location = new System.Drawing.Point(110, 198);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(80, 22);
            this.tbTotal.TabIndex = 26;
            // 
            // chkLF
            // 
            this.chkLF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLF.Location = new System.Drawing.Point(110, 226);
            this.chkLF.Name = "chkLF";
            this.chkLF.Size = new System.Drawing.Size(55, 20);
            this.chkLF.TabIndex = 40;
            this.chkLF.Text = "LF";
            this.chkLF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLF.CheckedChanged += new System.EventHandler(this.chkLF_CheckedChanged);
            // 
            // chkRF
            // 
            this.chkRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRF.Location = new System.Drawing.Point(165, 226);
            this.chkRF.Name = "chkRF";
            this.chkRF.Size = new System.Drawing.Size(55, 20);
            this.chkRF.TabIndex = 41;
            this.chkRF.Text = "RF";
            this.chkRF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRF.CheckedChanged += new System.EventHandler(this.chkRF_CheckedChanged);
            // 
            // chkLR
            // 
            this.chkLR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLR.Location = new System.Drawing.Point(220, 226);
            this.chkLR.Name = "chkLR";
            this.chkLR.Size = new System.Drawing.Size(55, 20);
            this.chkLR.TabIndex = 42;
            this.chkLR.Text = "LR";
            this.chkLR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLR.CheckedChanged += new System.EventHandler(this.chkLR_CheckedChanged);
            // 
            // chkRR
            // 
            this.chkRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRR.Location = new System.Drawing.Point(275, 226);
            this.chkRR.Name = "chkRR";
            this.chkRR.Size = new System.Drawing.Size(55, 20);
            this.chkRR.TabIndex = 43;
            this.chkRR.Text = "RR";
            this.chkRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRR.CheckedChanged += new System.EventHandler(this.chkRR_CheckedChanged);
            // 
            // chkSpare
            // 
            this.chkSpare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSpare.Location = new System.Drawing.Point(330, 226);
            this.chkSpare.Name = "chkSpare";
            this.chkSpare.Size = new System.Drawing.Size(55, 20);
            this.chkSpare.TabIndex = 44;
            this.chkSpare.Text = "Spare";
            this.chkSpare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSpare.CheckedChanged += new System.EventHandler(this.chkSpare_CheckedChanged);
            // 
            // chkKeepTires
            // 
            this.chkKeepTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKeepTires.Location = new System.Drawing.Point(390, 226);
            this.chkKeepTires.Name = "chkKeepTires";
            this.chkKeepTires.Size = new System.Drawing.Size(95, 20);
            this.chkKeepTires.TabIndex = 45;
            this.chkKeepTires.Text = "Keep Tires";
            this.chkKeepTires.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkKeepTires.CheckedChanged += new System.EventHandler(this.chkKeepTires_CheckedChanged);
            // 
            // lblSidewall
            // 
            this.lblSidewall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSidewall.Location = new System.Drawing.Point(10, 252);
            this.lblSidewall.Name = "lblSidewall";
            this.lblSidewall.Size = new System.Drawing.Size(95, 16);
            this.lblSidewall.TabIndex = 46;
            this.lblSidewall.Text = "Sidewall";
            this.lblSidewall.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSidewall
            // 
            this.tbSidewall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSidewall.MaxLength = 30;
            this.tbSidewall.Location = new System.Drawing.Point(110, 249);
            this.tbSidewall.Name = "tbSidewall";
            this.tbSidewall.Size = new System.Drawing.Size(120, 22);
            this.tbSidewall.TabIndex = 47;
            this.tbSidewall.TextChanged += new System.EventHandler(this.tbSidewall_TextChanged);
            this.tbSidewall.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbSidewall.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblNotes
            // 
            this.lblNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Location = new System.Drawing.Point(240, 252);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(55, 16);
            this.lblNotes.TabIndex = 48;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbNotes
            // 
            this.tbNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNotes.MaxLength = 100;
            this.tbNotes.Location = new System.Drawing.Point(300, 249);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(170, 22);
            this.tbNotes.TabIndex = 49;
            this.tbNotes.TextChanged += new System.EventHandler(this.tbNotes_TextChanged);
            this.tbNotes.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbNotes.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblTech
            // 
            this.lblTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTech.Location = new System.Drawing.Point(10, 285);
            this.lblTech.Name = "lblTech";
            this.lblTech.Size = new System.Drawing.Size(95, 16);
            this.lblTech.TabIndex = 30;
            this.lblTech.Text = "Technician";
            this.lblTech.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbTech
            // 
            this.cbTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTech.Location = new System.Drawing.Point(110, 282);
            this.cbTech.Name = "cbTech";
            this.cbTech.Size = new System.Drawing.Size(150, 24);
            this.cbTech.TabIndex = 31;
            this.cbTech.SelectedIndexChanged += new System.EventHandler(this.cbTech_SelectedIndexChanged);
            // 
            // llSplit
            // 
            this.llSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llSplit.Location = new System.Drawing.Point(270, 285);
            this.llSplit.Name = "llSplit";
            this.llSplit.Size = new System.Drawing.Size(45, 16);
            this.llSplit.TabIndex = 32;
            this.llSplit.TabStop = true;
            this.llSplit.Text = "Split";
            this.llSplit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llSplit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSplit_LinkClicked);
            // 
            // lblSplit
            // 
            this.lblSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSplit.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSplit.Location = new System.Drawing.Point(320, 285);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(100, 16);
            this.lblSplit.TabIndex = 33;
            this.lblSplit.Text = "(split)";
            this.lblSplit.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblSplit.Visible = false;
            // 
            // lblServWri
            // 
            this.lblServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServWri.Location = new System.Drawing.Point(10, 315);
            this.lblServWri.Name = "lblServWri";
            this.lblServWri.Size = new System.Drawing.Size(95, 16);
            this.lblServWri.TabIndex = 34;
            this.lblServWri.Text = "Service Writer";
            this.lblServWri.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbServWri
            // 
            this.cbServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbServWri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServWri.Location = new System.Drawing.Point(110, 312);
            this.cbServWri.Name = "cbServWri";
            this.cbServWri.Size = new System.Drawing.Size(150, 24);
            this.cbServWri.TabIndex = 35;
            this.cbServWri.SelectedIndexChanged += new System.EventHandler(this.cbServWri_SelectedIndexChanged);
            // 
            // chkTechComplete
            // 
            this.chkTechComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTechComplete.Location = new System.Drawing.Point(110, 343);
            this.chkTechComplete.Name = "chkTechComplete";
            this.chkTechComplete.Size = new System.Drawing.Size(130, 20);
            this.chkTechComplete.TabIndex = 36;
            this.chkTechComplete.Text = "Tech Complete";
            this.chkTechComplete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTechComplete.CheckedChanged += new System.EventHandler(this.chkTechComplete_CheckedChanged);
            // 
            // chkWarranty
            // 
            this.chkWarranty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarranty.Location = new System.Drawing.Point(250, 343);
            this.chkWarranty.Name = "chkWarranty";
            this.chkWarranty.Size = new System.Drawing.Size(110, 20);
            this.chkWarranty.TabIndex = 37;
            this.chkWarranty.Text = "Warranty";
            this.chkWarranty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWarranty.CheckedChanged += new System.EventHandler(this.chkWarranty_CheckedChanged);
            // 
            // lblUpdated
            // 
            this.lblUpdated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdated.Location = new System.Drawing.Point(10, 8);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(300, 16);
            this.lblUpdated.TabIndex = 1;
            this.lblUpdated.Text = "";
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // llEditHx
            // 
            this.llEditHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llEditHx.Location = new System.Drawing.Point(330, 7);
            this.llEditHx.Name = "llEditHx";
            this.llEditHx.Size = new System.Drawing.Size(120, 16);
            this.llEditHx.TabIndex = 2;
            this.llEditHx.TabStop = true;
            this.llEditHx.Text = "Edit History";
            this.llEditHx.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llEditHx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEditHx_LinkClicked);
            // 
            // fROTire
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(620, 440);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlItem);
            this.Icon = global::rw.dll.Properties.Resources.iTire;
            this.Name = "fROTire";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tire";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fROTire_FormClosing);
            this.Load += new System.EventHandler(this.fROTire_Load);
            this.pnlItem.ResumeLayout(false);
            this.pnlItem.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        public System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btPrev;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlItem;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox tbQty;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox tbStatus;
        private System.Windows.Forms.Label lblArtNo;
        private System.Windows.Forms.TextBox tbArtNo;
        private System.Windows.Forms.Label lblMan;
        private System.Windows.Forms.TextBox tbMan;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Label lblSupp;
        private System.Windows.Forms.ComboBox cbSupp;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.LinkLabel llGP;
        private System.Windows.Forms.Label lblRetail;
        private System.Windows.Forms.TextBox tbRetail;
        private System.Windows.Forms.Label lblFET;
        private System.Windows.Forms.TextBox tbFET;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.TextBox tbDiscount;
        private System.Windows.Forms.Label lblTaxRate;
        private System.Windows.Forms.TextBox tbTaxRate;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.CheckBox chkLF;
        private System.Windows.Forms.CheckBox chkRF;
        private System.Windows.Forms.CheckBox chkLR;
        private System.Windows.Forms.CheckBox chkRR;
        private System.Windows.Forms.CheckBox chkSpare;
        private System.Windows.Forms.CheckBox chkKeepTires;
        private System.Windows.Forms.Label lblSidewall;
        private System.Windows.Forms.TextBox tbSidewall;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Label lblTech;
        private System.Windows.Forms.ComboBox cbTech;
        private System.Windows.Forms.LinkLabel llSplit;
        private System.Windows.Forms.Label lblSplit;
        private System.Windows.Forms.Label lblServWri;
        private System.Windows.Forms.ComboBox cbServWri;
        private System.Windows.Forms.CheckBox chkTechComplete;
        private System.Windows.Forms.CheckBox chkWarranty;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.LinkLabel llEditHx;
    }
}
