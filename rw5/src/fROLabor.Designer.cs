namespace rw5
{
    partial class fROLabor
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
            this.pnlLabor = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.tbDesc = new System.Windows.Forms.TextBox();
            this.chkFixed = new System.Windows.Forms.CheckBox();
            this.lblHrsBilled = new System.Windows.Forms.Label();
            this.tbHrsBilled = new System.Windows.Forms.TextBox();
            this.lblHrsWorked = new System.Windows.Forms.Label();
            this.tbHrsWorked = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.tbRate = new System.Windows.Forms.TextBox();
            this.llDiscount = new System.Windows.Forms.LinkLabel();
            this.tbDiscount = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.lblTaxRate = new System.Windows.Forms.Label();
            this.tbTaxRate = new System.Windows.Forms.TextBox();
            this.lblTech = new System.Windows.Forms.Label();
            this.cbTech = new System.Windows.Forms.ComboBox();
            this.llSplit = new System.Windows.Forms.LinkLabel();
            this.lblSplit = new System.Windows.Forms.Label();
            this.lblServWri = new System.Windows.Forms.Label();
            this.cbServWri = new System.Windows.Forms.ComboBox();
            this.chkComplete = new System.Windows.Forms.CheckBox();
            this.chkTechComplete = new System.Windows.Forms.CheckBox();
            this.chkWarranty = new System.Windows.Forms.CheckBox();
            this.gbServRem = new System.Windows.Forms.GroupBox();
            this.lblNSMonths = new System.Windows.Forms.Label();
            this.tbNSMonths = new System.Windows.Forms.TextBox();
            this.lblNSMiles = new System.Windows.Forms.Label();
            this.tbNSMiles = new System.Windows.Forms.TextBox();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.llEditHx = new System.Windows.Forms.LinkLabel();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlLabor.SuspendLayout();
            this.gbServRem.SuspendLayout();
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
            // pnlLabor
            // 
            this.pnlLabor.BackColor = System.Drawing.Color.Beige;
            this.pnlLabor.Controls.Add(this.lblTitle);
            this.pnlLabor.Controls.Add(this.tbTitle);
            this.pnlLabor.Controls.Add(this.lblDesc);
            this.pnlLabor.Controls.Add(this.tbDesc);
            this.pnlLabor.Controls.Add(this.chkFixed);
            this.pnlLabor.Controls.Add(this.lblHrsBilled);
            this.pnlLabor.Controls.Add(this.tbHrsBilled);
            this.pnlLabor.Controls.Add(this.lblHrsWorked);
            this.pnlLabor.Controls.Add(this.tbHrsWorked);
            this.pnlLabor.Controls.Add(this.lblRate);
            this.pnlLabor.Controls.Add(this.tbRate);
            this.pnlLabor.Controls.Add(this.llDiscount);
            this.pnlLabor.Controls.Add(this.tbDiscount);
            this.pnlLabor.Controls.Add(this.lblTotal);
            this.pnlLabor.Controls.Add(this.tbTotal);
            this.pnlLabor.Controls.Add(this.lblTaxRate);
            this.pnlLabor.Controls.Add(this.tbTaxRate);
            this.pnlLabor.Controls.Add(this.lblTech);
            this.pnlLabor.Controls.Add(this.cbTech);
            this.pnlLabor.Controls.Add(this.llSplit);
            this.pnlLabor.Controls.Add(this.lblSplit);
            this.pnlLabor.Controls.Add(this.lblServWri);
            this.pnlLabor.Controls.Add(this.cbServWri);
            this.pnlLabor.Controls.Add(this.chkComplete);
            this.pnlLabor.Controls.Add(this.chkTechComplete);
            this.pnlLabor.Controls.Add(this.chkWarranty);
            this.pnlLabor.Controls.Add(this.gbServRem);
            this.pnlLabor.Location = new System.Drawing.Point(0, 0);
            this.pnlLabor.Name = "pnlLabor";
            this.pnlLabor.Size = new System.Drawing.Size(490, 410);
            this.pnlLabor.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(10, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(95, 16);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTitle
            // 
            this.tbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTitle.MaxLength = 100;
            this.tbTitle.Location = new System.Drawing.Point(110, 12);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(360, 22);
            this.tbTitle.TabIndex = 1;
            this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            this.tbTitle.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbTitle.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Location = new System.Drawing.Point(10, 45);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(95, 16);
            this.lblDesc.TabIndex = 2;
            this.lblDesc.Text = "Description";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDesc
            // 
            this.tbDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDesc.Multiline = true;
            this.tbDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDesc.Location = new System.Drawing.Point(110, 42);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new System.Drawing.Size(360, 22);
            this.tbDesc.TabIndex = 3;
            this.tbDesc.TextChanged += new System.EventHandler(this.tbDesc_TextChanged);
            this.tbDesc.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbDesc.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // chkFixed
            // 
            this.chkFixed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFixed.Location = new System.Drawing.Point(110, 128);
            this.chkFixed.Name = "chkFixed";
            this.chkFixed.Size = new System.Drawing.Size(120, 20);
            this.chkFixed.TabIndex = 4;
            this.chkFixed.Text = "Fixed Price";
            this.chkFixed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFixed.CheckedChanged += new System.EventHandler(this.chkFixed_CheckedChanged);
            // 
            // lblHrsBilled
            // 
            this.lblHrsBilled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHrsBilled.Location = new System.Drawing.Point(10, 160);
            this.lblHrsBilled.Name = "lblHrsBilled";
            this.lblHrsBilled.Size = new System.Drawing.Size(95, 16);
            this.lblHrsBilled.TabIndex = 5;
            this.lblHrsBilled.Text = "Hours Billed";
            this.lblHrsBilled.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbHrsBilled
            // 
            this.tbHrsBilled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbHrsBilled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHrsBilled.Location = new System.Drawing.Point(110, 157);
            this.tbHrsBilled.Name = "tbHrsBilled";
            this.tbHrsBilled.Size = new System.Drawing.Size(80, 22);
            this.tbHrsBilled.TabIndex = 6;
            this.tbHrsBilled.TextChanged += new System.EventHandler(this.tbHrsBilled_TextChanged);
            this.tbHrsBilled.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbHrsBilled.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblHrsWorked
            // 
            this.lblHrsWorked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHrsWorked.Location = new System.Drawing.Point(200, 160);
            this.lblHrsWorked.Name = "lblHrsWorked";
            this.lblHrsWorked.Size = new System.Drawing.Size(95, 16);
            this.lblHrsWorked.TabIndex = 7;
            this.lblHrsWorked.Text = "Hours Worked";
            this.lblHrsWorked.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbHrsWorked
            // 
            this.tbHrsWorked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbHrsWorked.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHrsWorked.Location = new System.Drawing.Point(300, 157);
            this.tbHrsWorked.Name = "tbHrsWorked";
            this.tbHrsWorked.Size = new System.Drawing.Size(80, 22);
            this.tbHrsWorked.TabIndex = 8;
            this.tbHrsWorked.TextChanged += new System.EventHandler(this.tbHrsWorked_TextChanged);
            this.tbHrsWorked.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbHrsWorked.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblRate
            // 
            this.lblRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate.Location = new System.Drawing.Point(10, 190);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(95, 16);
            this.lblRate.TabIndex = 9;
            this.lblRate.Text = "Rate $";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRate
            // 
            this.tbRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Location = new System.Drawing.Point(110, 187);
            this.tbRate.Name = "tbRate";
            this.tbRate.Size = new System.Drawing.Size(80, 22);
            this.tbRate.TabIndex = 10;
            this.tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);
            this.tbRate.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbRate.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // llDiscount
            // 
            this.llDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDiscount.Location = new System.Drawing.Point(200, 190);
            this.llDiscount.Name = "llDiscount";
            this.llDiscount.Size = new System.Drawing.Size(95, 16);
            this.llDiscount.TabIndex = 11;
            this.llDiscount.TabStop = true;
            this.llDiscount.Text = "Discount $";
            this.llDiscount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDiscount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDiscount_LinkClicked);
            // 
            // tbDiscount
            // 
            this.tbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiscount.ReadOnly = true;
            this.tbDiscount.TabStop = false;
            this.tbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDiscount.Location = new System.Drawing.Point(300, 187);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Size = new System.Drawing.Size(80, 22);
            this.tbDiscount.TabIndex = 12;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(10, 220);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(95, 16);
            this.lblTotal.TabIndex = 13;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotal.Location = new System.Drawing.Point(110, 217);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(80, 22);
            this.tbTotal.TabIndex = 14;
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxRate.Location = new System.Drawing.Point(200, 220);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(95, 16);
            this.lblTaxRate.TabIndex = 15;
            this.lblTaxRate.Text = "Tax Rate %";
            this.lblTaxRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTaxRate
            // 
            this.tbTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTaxRate.Location = new System.Drawing.Point(300, 217);
            this.tbTaxRate.Name = "tbTaxRate";
            this.tbTaxRate.Size = new System.Drawing.Size(80, 22);
            this.tbTaxRate.TabIndex = 16;
            this.tbTaxRate.TextChanged += new System.EventHandler(this.tbTaxRate_TextChanged);
            this.tbTaxRate.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbTaxRate.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblTech
            // 
            this.lblTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTech.Location = new System.Drawing.Point(10, 255);
            this.lblTech.Name = "lblTech";
            this.lblTech.Size = new System.Drawing.Size(95, 16);
            this.lblTech.TabIndex = 17;
            this.lblTech.Text = "Technician";
            this.lblTech.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbTech
            // 
            this.cbTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTech.Location = new System.Drawing.Point(110, 252);
            this.cbTech.Name = "cbTech";
            this.cbTech.Size = new System.Drawing.Size(150, 24);
            this.cbTech.TabIndex = 18;
            this.cbTech.SelectedIndexChanged += new System.EventHandler(this.cbTech_SelectedIndexChanged);
            // 
            // llSplit
            // 
            this.llSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llSplit.Location = new System.Drawing.Point(270, 255);
            this.llSplit.Name = "llSplit";
            this.llSplit.Size = new System.Drawing.Size(45, 16);
            this.llSplit.TabIndex = 19;
            this.llSplit.TabStop = true;
            this.llSplit.Text = "Split";
            this.llSplit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llSplit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSplit_LinkClicked);
            // 
            // lblSplit
            // 
            this.lblSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSplit.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSplit.Location = new System.Drawing.Point(320, 255);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(100, 16);
            this.lblSplit.TabIndex = 20;
            this.lblSplit.Text = "(split)";
            this.lblSplit.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblSplit.Visible = false;
            // 
            // lblServWri
            // 
            this.lblServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServWri.Location = new System.Drawing.Point(10, 285);
            this.lblServWri.Name = "lblServWri";
            this.lblServWri.Size = new System.Drawing.Size(95, 16);
            this.lblServWri.TabIndex = 21;
            this.lblServWri.Text = "Service Writer";
            this.lblServWri.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbServWri
            // 
            this.cbServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbServWri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServWri.Location = new System.Drawing.Point(110, 282);
            this.cbServWri.Name = "cbServWri";
            this.cbServWri.Size = new System.Drawing.Size(150, 24);
            this.cbServWri.TabIndex = 22;
            this.cbServWri.SelectedIndexChanged += new System.EventHandler(this.cbServWri_SelectedIndexChanged);
            // 
            // chkComplete
            // 
            this.chkComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkComplete.Location = new System.Drawing.Point(110, 313);
            this.chkComplete.Name = "chkComplete";
            this.chkComplete.Size = new System.Drawing.Size(110, 20);
            this.chkComplete.TabIndex = 23;
            this.chkComplete.Text = "Complete";
            this.chkComplete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkComplete.CheckedChanged += new System.EventHandler(this.chkComplete_CheckedChanged);
            // 
            // chkTechComplete
            // 
            this.chkTechComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTechComplete.Location = new System.Drawing.Point(225, 313);
            this.chkTechComplete.Name = "chkTechComplete";
            this.chkTechComplete.Size = new System.Drawing.Size(130, 20);
            this.chkTechComplete.TabIndex = 24;
            this.chkTechComplete.Text = "Tech Complete";
            this.chkTechComplete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTechComplete.CheckedChanged += new System.EventHandler(this.chkTechComplete_CheckedChanged);
            // 
            // chkWarranty
            // 
            this.chkWarranty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarranty.Location = new System.Drawing.Point(360, 313);
            this.chkWarranty.Name = "chkWarranty";
            this.chkWarranty.Size = new System.Drawing.Size(110, 20);
            this.chkWarranty.TabIndex = 25;
            this.chkWarranty.Text = "Warranty";
            this.chkWarranty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWarranty.CheckedChanged += new System.EventHandler(this.chkWarranty_CheckedChanged);
            // 
            // gbServRem
            // 
            this.gbServRem.Controls.Add(this.lblNSMonths);
            this.gbServRem.Controls.Add(this.tbNSMonths);
            this.gbServRem.Controls.Add(this.lblNSMiles);
            this.gbServRem.Controls.Add(this.tbNSMiles);
            this.gbServRem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbServRem.Location = new System.Drawing.Point(10, 340);
            this.gbServRem.Name = "gbServRem";
            this.gbServRem.Size = new System.Drawing.Size(470, 60);
            this.gbServRem.TabIndex = 26;
            this.gbServRem.Text = "Service Reminder";
            // 
            // lblNSMonths
            // 
            this.lblNSMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSMonths.Location = new System.Drawing.Point(10, 25);
            this.lblNSMonths.Name = "lblNSMonths";
            this.lblNSMonths.Size = new System.Drawing.Size(65, 16);
            this.lblNSMonths.TabIndex = 0;
            this.lblNSMonths.Text = "Months";
            this.lblNSMonths.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbNSMonths
            // 
            this.tbNSMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNSMonths.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNSMonths.Location = new System.Drawing.Point(80, 22);
            this.tbNSMonths.Name = "tbNSMonths";
            this.tbNSMonths.Size = new System.Drawing.Size(60, 22);
            this.tbNSMonths.TabIndex = 1;
            this.tbNSMonths.TextChanged += new System.EventHandler(this.tbNSMonths_TextChanged);
            this.tbNSMonths.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbNSMonths.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblNSMiles
            // 
            this.lblNSMiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSMiles.Location = new System.Drawing.Point(160, 25);
            this.lblNSMiles.Name = "lblNSMiles";
            this.lblNSMiles.Size = new System.Drawing.Size(65, 16);
            this.lblNSMiles.TabIndex = 2;
            this.lblNSMiles.Text = "Miles";
            this.lblNSMiles.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbNSMiles
            // 
            this.tbNSMiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNSMiles.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNSMiles.Location = new System.Drawing.Point(230, 22);
            this.tbNSMiles.Name = "tbNSMiles";
            this.tbNSMiles.Size = new System.Drawing.Size(80, 22);
            this.tbNSMiles.TabIndex = 3;
            this.tbNSMiles.TextChanged += new System.EventHandler(this.tbNSMiles_TextChanged);
            this.tbNSMiles.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbNSMiles.Leave += new System.EventHandler(this.tbField_Leave);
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
            // fROLabor
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(620, 440);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlLabor);
            this.Icon = global::rw.dll.Properties.Resources.iLabor;
            this.Name = "fROLabor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Labor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fROLabor_FormClosing);
            this.Load += new System.EventHandler(this.fROLabor_Load);
            this.gbServRem.ResumeLayout(false);
            this.gbServRem.PerformLayout();
            this.pnlLabor.ResumeLayout(false);
            this.pnlLabor.PerformLayout();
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
        private System.Windows.Forms.Panel pnlLabor;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox tbDesc;
        private System.Windows.Forms.CheckBox chkFixed;
        private System.Windows.Forms.Label lblHrsBilled;
        private System.Windows.Forms.TextBox tbHrsBilled;
        private System.Windows.Forms.Label lblHrsWorked;
        private System.Windows.Forms.TextBox tbHrsWorked;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox tbRate;
        private System.Windows.Forms.LinkLabel llDiscount;
        private System.Windows.Forms.TextBox tbDiscount;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.Label lblTaxRate;
        private System.Windows.Forms.TextBox tbTaxRate;
        private System.Windows.Forms.Label lblTech;
        private System.Windows.Forms.ComboBox cbTech;
        private System.Windows.Forms.LinkLabel llSplit;
        private System.Windows.Forms.Label lblSplit;
        private System.Windows.Forms.Label lblServWri;
        private System.Windows.Forms.ComboBox cbServWri;
        private System.Windows.Forms.CheckBox chkComplete;
        private System.Windows.Forms.CheckBox chkTechComplete;
        private System.Windows.Forms.CheckBox chkWarranty;
        private System.Windows.Forms.GroupBox gbServRem;
        private System.Windows.Forms.Label lblNSMonths;
        private System.Windows.Forms.TextBox tbNSMonths;
        private System.Windows.Forms.Label lblNSMiles;
        private System.Windows.Forms.TextBox tbNSMiles;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.LinkLabel llEditHx;
    }
}
