namespace rw5
{
    partial class fChargeLabor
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
            this.btCharge = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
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
            this.lblRate = new System.Windows.Forms.Label();
            this.tbRate = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.lblTech = new System.Windows.Forms.Label();
            this.cbTech = new System.Windows.Forms.ComboBox();
            this.gbServRem = new System.Windows.Forms.GroupBox();
            this.lblNSMonths = new System.Windows.Forms.Label();
            this.tbNSMonths = new System.Windows.Forms.TextBox();
            this.lblNSMiles = new System.Windows.Forms.Label();
            this.tbNSMiles = new System.Windows.Forms.TextBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlLabor.SuspendLayout();
            this.gbServRem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btCharge);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(490, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 330);
            this.pnlRight.TabIndex = 0;
            // 
            // btCharge
            // 
            this.btCharge.BackColor = System.Drawing.SystemColors.Control;
            this.btCharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCharge.Image = global::rw.dll.Properties.Resources.iCharge16;
            this.btCharge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCharge.Location = new System.Drawing.Point(10, 10);
            this.btCharge.Name = "btCharge";
            this.btCharge.Size = new System.Drawing.Size(110, 30);
            this.btCharge.TabIndex = 1;
            this.btCharge.Text = "C&harge";
            this.btCharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCharge.UseVisualStyleBackColor = false;
            this.btCharge.Click += new System.EventHandler(this.btCharge_Click);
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
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Location = new System.Drawing.Point(0, 330);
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
            this.pnlLabor.Controls.Add(this.lblRate);
            this.pnlLabor.Controls.Add(this.tbRate);
            this.pnlLabor.Controls.Add(this.lblTotal);
            this.pnlLabor.Controls.Add(this.tbTotal);
            this.pnlLabor.Controls.Add(this.lblTech);
            this.pnlLabor.Controls.Add(this.cbTech);
            this.pnlLabor.Controls.Add(this.gbServRem);
            this.pnlLabor.Location = new System.Drawing.Point(0, 0);
            this.pnlLabor.Name = "pnlLabor";
            this.pnlLabor.Size = new System.Drawing.Size(490, 330);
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
            this.tbHrsBilled.TextChanged += new System.EventHandler(this.tbField_TextChanged);
            this.tbHrsBilled.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbHrsBilled.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblRate
            // 
            this.lblRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate.Location = new System.Drawing.Point(200, 160);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(95, 16);
            this.lblRate.TabIndex = 7;
            this.lblRate.Text = "Rate $";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRate
            // 
            this.tbRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Location = new System.Drawing.Point(300, 157);
            this.tbRate.Name = "tbRate";
            this.tbRate.Size = new System.Drawing.Size(80, 22);
            this.tbRate.TabIndex = 8;
            this.tbRate.TextChanged += new System.EventHandler(this.tbField_TextChanged);
            this.tbRate.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbRate.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(10, 190);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(95, 16);
            this.lblTotal.TabIndex = 9;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotal.Location = new System.Drawing.Point(110, 187);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(80, 22);
            this.tbTotal.TabIndex = 10;
            // 
            // lblTech
            // 
            this.lblTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTech.Location = new System.Drawing.Point(10, 225);
            this.lblTech.Name = "lblTech";
            this.lblTech.Size = new System.Drawing.Size(95, 16);
            this.lblTech.TabIndex = 11;
            this.lblTech.Text = "Technician";
            this.lblTech.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbTech
            // 
            this.cbTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTech.Location = new System.Drawing.Point(110, 222);
            this.cbTech.Name = "cbTech";
            this.cbTech.Size = new System.Drawing.Size(150, 24);
            this.cbTech.TabIndex = 12;
            // 
            // gbServRem
            // 
            this.gbServRem.Controls.Add(this.lblNSMonths);
            this.gbServRem.Controls.Add(this.tbNSMonths);
            this.gbServRem.Controls.Add(this.lblNSMiles);
            this.gbServRem.Controls.Add(this.tbNSMiles);
            this.gbServRem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbServRem.Location = new System.Drawing.Point(10, 255);
            this.gbServRem.Name = "gbServRem";
            this.gbServRem.Size = new System.Drawing.Size(470, 60);
            this.gbServRem.TabIndex = 13;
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
            this.tbNSMiles.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbNSMiles.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // fChargeLabor
            // 
            this.AcceptButton = this.btCharge;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(620, 360);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlLabor);
            this.Icon = global::rw.dll.Properties.Resources.iLabor;
            this.Name = "fChargeLabor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Charge Labor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fChargeLabor_FormClosing);
            this.Load += new System.EventHandler(this.fChargeLabor_Load);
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
        private System.Windows.Forms.Button btCharge;
        private System.Windows.Forms.Button btClose;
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
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox tbRate;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.Label lblTech;
        private System.Windows.Forms.ComboBox cbTech;
        private System.Windows.Forms.GroupBox gbServRem;
        private System.Windows.Forms.Label lblNSMonths;
        private System.Windows.Forms.TextBox tbNSMonths;
        private System.Windows.Forms.Label lblNSMiles;
        private System.Windows.Forms.TextBox tbNSMiles;
    }
}
