namespace rw5
{
    partial class fROLineDiscount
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
            this.btOK = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlDisc = new System.Windows.Forms.Panel();
            this.gbDisc = new System.Windows.Forms.GroupBox();
            this.rbPercent = new System.Windows.Forms.RadioButton();
            this.rbDollar = new System.Windows.Forms.RadioButton();
            this.tbAmt = new System.Windows.Forms.TextBox();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.lblItemTotal = new System.Windows.Forms.Label();
            this.tbItemTotal = new System.Windows.Forms.TextBox();
            this.lblDiscAmt = new System.Windows.Forms.Label();
            this.tbDiscAmt = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlDisc.SuspendLayout();
            this.gbDisc.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btOK);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(290, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 220);
            this.pnlRight.TabIndex = 0;
            // 
            // btOK
            // 
            this.btOK.BackColor = System.Drawing.SystemColors.Control;
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Image = global::rw.dll.Properties.Resources.iCheck16;
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOK.Location = new System.Drawing.Point(10, 10);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(110, 30);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "&OK";
            this.btOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOK.UseVisualStyleBackColor = false;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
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
            this.btClose.Text = "&Cancel";
            this.btClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Location = new System.Drawing.Point(0, 220);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(420, 30);
            this.pnlBottom.TabIndex = 0;
            // 
            // llHelp
            // 
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(350, 7);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(60, 16);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlDisc
            // 
            this.pnlDisc.BackColor = System.Drawing.Color.Beige;
            this.pnlDisc.Controls.Add(this.gbDisc);
            this.pnlDisc.Controls.Add(this.lblItemTotal);
            this.pnlDisc.Controls.Add(this.tbItemTotal);
            this.pnlDisc.Controls.Add(this.lblDiscAmt);
            this.pnlDisc.Controls.Add(this.tbDiscAmt);
            this.pnlDisc.Controls.Add(this.lblTotal);
            this.pnlDisc.Controls.Add(this.tbTotal);
            this.pnlDisc.Location = new System.Drawing.Point(0, 0);
            this.pnlDisc.Name = "pnlDisc";
            this.pnlDisc.Size = new System.Drawing.Size(290, 220);
            this.pnlDisc.TabIndex = 0;
            // 
            // gbDisc
            // 
            this.gbDisc.Controls.Add(this.rbPercent);
            this.gbDisc.Controls.Add(this.rbDollar);
            this.gbDisc.Controls.Add(this.tbAmt);
            this.gbDisc.Controls.Add(this.chkLocked);
            this.gbDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDisc.Location = new System.Drawing.Point(10, 5);
            this.gbDisc.Name = "gbDisc";
            this.gbDisc.Size = new System.Drawing.Size(270, 85);
            this.gbDisc.TabIndex = 0;
            this.gbDisc.Text = "Discount";
            // 
            // rbPercent
            // 
            this.rbPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPercent.Location = new System.Drawing.Point(15, 22);
            this.rbPercent.Name = "rbPercent";
            this.rbPercent.Size = new System.Drawing.Size(110, 20);
            this.rbPercent.TabIndex = 0;
            this.rbPercent.Text = "Percent %";
            this.rbPercent.CheckedChanged += new System.EventHandler(this.rbPercent_CheckedChanged);
            // 
            // rbDollar
            // 
            this.rbDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDollar.Location = new System.Drawing.Point(135, 22);
            this.rbDollar.Name = "rbDollar";
            this.rbDollar.Size = new System.Drawing.Size(110, 20);
            this.rbDollar.TabIndex = 1;
            this.rbDollar.Text = "Dollars $";
            this.rbDollar.CheckedChanged += new System.EventHandler(this.rbPercent_CheckedChanged);
            // 
            // tbAmt
            // 
            this.tbAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmt.Location = new System.Drawing.Point(15, 50);
            this.tbAmt.Name = "tbAmt";
            this.tbAmt.Size = new System.Drawing.Size(100, 22);
            this.tbAmt.TabIndex = 2;
            this.tbAmt.TextChanged += new System.EventHandler(this.tbAmt_TextChanged);
            this.tbAmt.Enter += new System.EventHandler(this.tbAmt_Enter);
            this.tbAmt.Leave += new System.EventHandler(this.tbAmt_Leave);
            // 
            // chkLocked
            // 
            this.chkLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLocked.Location = new System.Drawing.Point(135, 50);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(110, 20);
            this.chkLocked.TabIndex = 3;
            this.chkLocked.Text = "Locked";
            this.chkLocked.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemTotal.Location = new System.Drawing.Point(10, 105);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(150, 16);
            this.lblItemTotal.TabIndex = 1;
            this.lblItemTotal.Text = "Item Total $";
            this.lblItemTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbItemTotal
            // 
            this.tbItemTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemTotal.ReadOnly = true;
            this.tbItemTotal.TabStop = false;
            this.tbItemTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbItemTotal.Location = new System.Drawing.Point(170, 102);
            this.tbItemTotal.Name = "tbItemTotal";
            this.tbItemTotal.Size = new System.Drawing.Size(100, 22);
            this.tbItemTotal.TabIndex = 2;
            // 
            // lblDiscAmt
            // 
            this.lblDiscAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscAmt.Location = new System.Drawing.Point(10, 135);
            this.lblDiscAmt.Name = "lblDiscAmt";
            this.lblDiscAmt.Size = new System.Drawing.Size(150, 16);
            this.lblDiscAmt.TabIndex = 3;
            this.lblDiscAmt.Text = "Discount $";
            this.lblDiscAmt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDiscAmt
            // 
            this.tbDiscAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiscAmt.ReadOnly = true;
            this.tbDiscAmt.TabStop = false;
            this.tbDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDiscAmt.Location = new System.Drawing.Point(170, 132);
            this.tbDiscAmt.Name = "tbDiscAmt";
            this.tbDiscAmt.Size = new System.Drawing.Size(100, 22);
            this.tbDiscAmt.TabIndex = 4;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(10, 165);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(150, 16);
            this.lblTotal.TabIndex = 5;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotal.Location = new System.Drawing.Point(170, 162);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(100, 22);
            this.tbTotal.TabIndex = 6;
            // 
            // fROLineDiscount
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlDisc);
            this.Name = "fROLineDiscount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Line Discount";
            this.Load += new System.EventHandler(this.fROLineDiscount_Load);
            this.gbDisc.ResumeLayout(false);
            this.gbDisc.PerformLayout();
            this.pnlDisc.ResumeLayout(false);
            this.pnlDisc.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlDisc;
        private System.Windows.Forms.GroupBox gbDisc;
        private System.Windows.Forms.RadioButton rbPercent;
        private System.Windows.Forms.RadioButton rbDollar;
        private System.Windows.Forms.TextBox tbAmt;
        private System.Windows.Forms.CheckBox chkLocked;
        private System.Windows.Forms.Label lblItemTotal;
        private System.Windows.Forms.TextBox tbItemTotal;
        private System.Windows.Forms.Label lblDiscAmt;
        private System.Windows.Forms.TextBox tbDiscAmt;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
    }
}
