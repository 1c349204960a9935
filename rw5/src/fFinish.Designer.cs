namespace rw5
{
    partial class fFinish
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
            this.btFinish = new System.Windows.Forms.Button();
            this.btPreview = new System.Windows.Forms.Button();
            this.btProfits = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlFinish = new System.Windows.Forms.Panel();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.tbCurrent = new System.Windows.Forms.TextBox();
            this.lblServWri = new System.Windows.Forms.Label();
            this.cbServWri = new System.Windows.Forms.ComboBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.lblNSD = new System.Windows.Forms.Label();
            this.dtNSD = new System.Windows.Forms.DateTimePicker();
            this.lblNSM = new System.Windows.Forms.Label();
            this.tbNSM = new System.Windows.Forms.TextBox();
            this.gbTotals = new System.Windows.Forms.GroupBox();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.tbSubtotal = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.tbDiscount = new System.Windows.Forms.TextBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.tbTax = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.chkAR = new System.Windows.Forms.CheckBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.chkEmail = new System.Windows.Forms.CheckBox();
            this.llSig = new System.Windows.Forms.LinkLabel();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlFinish.SuspendLayout();
            this.gbTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btFinish);
            this.pnlRight.Controls.Add(this.btPreview);
            this.pnlRight.Controls.Add(this.btProfits);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(510, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 390);
            this.pnlRight.TabIndex = 0;
            // 
            // btFinish
            // 
            this.btFinish.BackColor = System.Drawing.SystemColors.Control;
            this.btFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFinish.Image = global::rw.dll.Properties.Resources.iCheck16;
            this.btFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFinish.Location = new System.Drawing.Point(10, 10);
            this.btFinish.Name = "btFinish";
            this.btFinish.Size = new System.Drawing.Size(110, 30);
            this.btFinish.TabIndex = 1;
            this.btFinish.Text = "&Finish";
            this.btFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btFinish.UseVisualStyleBackColor = false;
            this.btFinish.Click += new System.EventHandler(this.btFinish_Click);
            // 
            // btPreview
            // 
            this.btPreview.BackColor = System.Drawing.SystemColors.Control;
            this.btPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPreview.Image = global::rw.dll.Properties.Resources.iPreview16;
            this.btPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPreview.Location = new System.Drawing.Point(10, 45);
            this.btPreview.Name = "btPreview";
            this.btPreview.Size = new System.Drawing.Size(110, 30);
            this.btPreview.TabIndex = 2;
            this.btPreview.Text = "Pre&view";
            this.btPreview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPreview.UseVisualStyleBackColor = false;
            this.btPreview.Click += new System.EventHandler(this.btPreview_Click);
            // 
            // btProfits
            // 
            this.btProfits.BackColor = System.Drawing.SystemColors.Control;
            this.btProfits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btProfits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btProfits.Image = global::rw.dll.Properties.Resources.iGraphMix16;
            this.btProfits.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btProfits.Location = new System.Drawing.Point(10, 80);
            this.btProfits.Name = "btProfits";
            this.btProfits.Size = new System.Drawing.Size(110, 30);
            this.btProfits.TabIndex = 3;
            this.btProfits.Text = "P&rofits";
            this.btProfits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btProfits.UseVisualStyleBackColor = false;
            this.btProfits.Click += new System.EventHandler(this.btProfits_Click);
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.SystemColors.Control;
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Image = global::rw.dll.Properties.Resources.iBack16;
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClose.Location = new System.Drawing.Point(10, 115);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(110, 30);
            this.btClose.TabIndex = 4;
            this.btClose.Text = "&Close";
            this.btClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Location = new System.Drawing.Point(0, 390);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(640, 30);
            this.pnlBottom.TabIndex = 0;
            // 
            // llHelp
            // 
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(570, 7);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(60, 16);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlFinish
            // 
            this.pnlFinish.BackColor = System.Drawing.Color.Beige;
            this.pnlFinish.Controls.Add(this.lblCurrent);
            this.pnlFinish.Controls.Add(this.tbCurrent);
            this.pnlFinish.Controls.Add(this.lblServWri);
            this.pnlFinish.Controls.Add(this.cbServWri);
            this.pnlFinish.Controls.Add(this.lblComments);
            this.pnlFinish.Controls.Add(this.tbComments);
            this.pnlFinish.Controls.Add(this.lblNSD);
            this.pnlFinish.Controls.Add(this.dtNSD);
            this.pnlFinish.Controls.Add(this.lblNSM);
            this.pnlFinish.Controls.Add(this.tbNSM);
            this.pnlFinish.Controls.Add(this.gbTotals);
            this.pnlFinish.Controls.Add(this.chkAR);
            this.pnlFinish.Controls.Add(this.chkPrint);
            this.pnlFinish.Controls.Add(this.chkEmail);
            this.pnlFinish.Controls.Add(this.llSig);
            this.pnlFinish.Location = new System.Drawing.Point(0, 0);
            this.pnlFinish.Name = "pnlFinish";
            this.pnlFinish.Size = new System.Drawing.Size(510, 390);
            this.pnlFinish.TabIndex = 0;
            // 
            // lblCurrent
            // 
            this.lblCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent.Location = new System.Drawing.Point(10, 15);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(110, 16);
            this.lblCurrent.TabIndex = 0;
            this.lblCurrent.Text = "Mileage Out";
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCurrent
            // 
            this.tbCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCurrent.Location = new System.Drawing.Point(125, 12);
            this.tbCurrent.Name = "tbCurrent";
            this.tbCurrent.Size = new System.Drawing.Size(90, 22);
            this.tbCurrent.TabIndex = 1;
            this.tbCurrent.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbCurrent.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblServWri
            // 
            this.lblServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServWri.Location = new System.Drawing.Point(230, 15);
            this.lblServWri.Name = "lblServWri";
            this.lblServWri.Size = new System.Drawing.Size(100, 16);
            this.lblServWri.TabIndex = 2;
            this.lblServWri.Text = "Service Writer";
            this.lblServWri.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbServWri
            // 
            this.cbServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbServWri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServWri.Location = new System.Drawing.Point(335, 12);
            this.cbServWri.Name = "cbServWri";
            this.cbServWri.Size = new System.Drawing.Size(150, 24);
            this.cbServWri.TabIndex = 3;
            // 
            // lblComments
            // 
            this.lblComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(10, 45);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(110, 16);
            this.lblComments.TabIndex = 4;
            this.lblComments.Text = "Comments";
            this.lblComments.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbComments
            // 
            this.tbComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbComments.Multiline = true;
            this.tbComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComments.Location = new System.Drawing.Point(125, 42);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(360, 80);
            this.tbComments.TabIndex = 5;
            this.tbComments.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbComments.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblNSD
            // 
            this.lblNSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSD.Location = new System.Drawing.Point(10, 135);
            this.lblNSD.Name = "lblNSD";
            this.lblNSD.Size = new System.Drawing.Size(110, 16);
            this.lblNSD.TabIndex = 6;
            this.lblNSD.Text = "Next Service";
            this.lblNSD.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtNSD
            // 
            this.dtNSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtNSD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtNSD.Location = new System.Drawing.Point(125, 132);
            this.dtNSD.Name = "dtNSD";
            this.dtNSD.Size = new System.Drawing.Size(110, 22);
            this.dtNSD.TabIndex = 7;
            // 
            // lblNSM
            // 
            this.lblNSM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSM.Location = new System.Drawing.Point(230, 135);
            this.lblNSM.Name = "lblNSM";
            this.lblNSM.Size = new System.Drawing.Size(100, 16);
            this.lblNSM.TabIndex = 8;
            this.lblNSM.Text = "Next Mileage";
            this.lblNSM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbNSM
            // 
            this.tbNSM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNSM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNSM.Location = new System.Drawing.Point(335, 132);
            this.tbNSM.Name = "tbNSM";
            this.tbNSM.Size = new System.Drawing.Size(90, 22);
            this.tbNSM.TabIndex = 9;
            this.tbNSM.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbNSM.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // gbTotals
            // 
            this.gbTotals.Controls.Add(this.lblSubtotal);
            this.gbTotals.Controls.Add(this.tbSubtotal);
            this.gbTotals.Controls.Add(this.lblDiscount);
            this.gbTotals.Controls.Add(this.tbDiscount);
            this.gbTotals.Controls.Add(this.lblTax);
            this.gbTotals.Controls.Add(this.tbTax);
            this.gbTotals.Controls.Add(this.lblTotal);
            this.gbTotals.Controls.Add(this.tbTotal);
            this.gbTotals.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTotals.Location = new System.Drawing.Point(10, 170);
            this.gbTotals.Name = "gbTotals";
            this.gbTotals.Size = new System.Drawing.Size(230, 145);
            this.gbTotals.TabIndex = 10;
            this.gbTotals.Text = "Totals";
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(5, 25);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(110, 16);
            this.lblSubtotal.TabIndex = 0;
            this.lblSubtotal.Text = "Subtotal $";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSubtotal
            // 
            this.tbSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSubtotal.ReadOnly = true;
            this.tbSubtotal.TabStop = false;
            this.tbSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSubtotal.Location = new System.Drawing.Point(120, 22);
            this.tbSubtotal.Name = "tbSubtotal";
            this.tbSubtotal.Size = new System.Drawing.Size(100, 22);
            this.tbSubtotal.TabIndex = 1;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.Location = new System.Drawing.Point(5, 53);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(110, 16);
            this.lblDiscount.TabIndex = 2;
            this.lblDiscount.Text = "Discount $";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDiscount
            // 
            this.tbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiscount.ReadOnly = true;
            this.tbDiscount.TabStop = false;
            this.tbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDiscount.Location = new System.Drawing.Point(120, 50);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Size = new System.Drawing.Size(100, 22);
            this.tbDiscount.TabIndex = 3;
            // 
            // lblTax
            // 
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax.Location = new System.Drawing.Point(5, 81);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(110, 16);
            this.lblTax.TabIndex = 4;
            this.lblTax.Text = "Tax $";
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTax
            // 
            this.tbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTax.ReadOnly = true;
            this.tbTax.TabStop = false;
            this.tbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTax.Location = new System.Drawing.Point(120, 78);
            this.tbTax.Name = "tbTax";
            this.tbTax.Size = new System.Drawing.Size(100, 22);
            this.tbTax.TabIndex = 5;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(5, 109);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(110, 16);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotal.Location = new System.Drawing.Point(120, 106);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(100, 22);
            this.tbTotal.TabIndex = 7;
            // 
            // chkAR
            // 
            this.chkAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAR.Location = new System.Drawing.Point(260, 180);
            this.chkAR.Name = "chkAR";
            this.chkAR.Size = new System.Drawing.Size(220, 20);
            this.chkAR.TabIndex = 11;
            this.chkAR.Text = "Charge to account (A/R)";
            this.chkAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAR.CheckedChanged += new System.EventHandler(this.chkAR_CheckedChanged);
            // 
            // chkPrint
            // 
            this.chkPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrint.Location = new System.Drawing.Point(260, 205);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(220, 20);
            this.chkPrint.TabIndex = 12;
            this.chkPrint.Text = "Print invoice";
            this.chkPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEmail
            // 
            this.chkEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEmail.Location = new System.Drawing.Point(260, 230);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Size = new System.Drawing.Size(220, 20);
            this.chkEmail.TabIndex = 13;
            this.chkEmail.Text = "E-mail invoice";
            this.chkEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // llSig
            // 
            this.llSig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llSig.Location = new System.Drawing.Point(260, 260);
            this.llSig.Name = "llSig";
            this.llSig.Size = new System.Drawing.Size(150, 16);
            this.llSig.TabIndex = 14;
            this.llSig.TabStop = true;
            this.llSig.Text = "Signature";
            this.llSig.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llSig.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSig_LinkClicked);
            // 
            // fFinish
            // 
            this.AcceptButton = this.btFinish;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlFinish);
            this.Name = "fFinish";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finish";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fFinish_FormClosing);
            this.Load += new System.EventHandler(this.fFinish_Load);
            this.gbTotals.ResumeLayout(false);
            this.gbTotals.PerformLayout();
            this.pnlFinish.ResumeLayout(false);
            this.pnlFinish.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btFinish;
        private System.Windows.Forms.Button btPreview;
        private System.Windows.Forms.Button btProfits;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlFinish;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.TextBox tbCurrent;
        private System.Windows.Forms.Label lblServWri;
        private System.Windows.Forms.ComboBox cbServWri;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.Label lblNSD;
        private System.Windows.Forms.DateTimePicker dtNSD;
        private System.Windows.Forms.Label lblNSM;
        private System.Windows.Forms.TextBox tbNSM;
        private System.Windows.Forms.GroupBox gbTotals;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.TextBox tbSubtotal;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.TextBox tbDiscount;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.TextBox tbTax;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.CheckBox chkAR;
        private System.Windows.Forms.CheckBox chkPrint;
        private System.Windows.Forms.CheckBox chkEmail;
        private System.Windows.Forms.LinkLabel llSig;
    }
}
