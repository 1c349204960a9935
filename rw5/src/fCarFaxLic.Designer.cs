namespace rw5
{
    partial class fCarFaxLic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCarFaxLic));
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btTry = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlCarfax = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblUse = new System.Windows.Forms.Label();
            this.lblEULA = new System.Windows.Forms.Label();
            this.gbLic = new System.Windows.Forms.GroupBox();
            this.chkAccept = new System.Windows.Forms.CheckBox();
            this.tbLic = new System.Windows.Forms.TextBox();
            this.llPrint = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlRight.SuspendLayout();
            this.pnlCarfax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbLic.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btTry);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btOK);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(500, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 507);
            this.pnlRight.TabIndex = 0;
            // 
            // btTry
            // 
            this.btTry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTry.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btTry.Location = new System.Drawing.Point(5, 70);
            this.btTry.Name = "btTry";
            this.btTry.Size = new System.Drawing.Size(80, 61);
            this.btTry.TabIndex = 1;
            this.btTry.Text = "&Try 10 More Times";
            this.btTry.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btTry.Click += new System.EventHandler(this.btTry_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 135);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            // 
            // btOK
            // 
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.Enabled = false;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.ForeColor = System.Drawing.Color.Blue;
            this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOK.Location = new System.Drawing.Point(5, 5);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 60);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "&Okay";
            this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(590, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(590, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // pnlCarfax
            // 
            this.pnlCarfax.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlCarfax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCarfax.Controls.Add(this.pictureBox1);
            this.pnlCarfax.Controls.Add(this.lblUse);
            this.pnlCarfax.Controls.Add(this.lblEULA);
            this.pnlCarfax.Controls.Add(this.gbLic);
            this.pnlCarfax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCarfax.Location = new System.Drawing.Point(0, 25);
            this.pnlCarfax.Name = "pnlCarfax";
            this.pnlCarfax.Size = new System.Drawing.Size(500, 507);
            this.pnlCarfax.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(106, 49);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(289, 67);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // lblUse
            // 
            this.lblUse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUse.Location = new System.Drawing.Point(10, 25);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(480, 23);
            this.lblUse.TabIndex = 1;
            this.lblUse.Text = "FOR ACCESS AND USE OF myCARFAX";
            this.lblUse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblEULA
            // 
            this.lblEULA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEULA.Location = new System.Drawing.Point(10, 4);
            this.lblEULA.Name = "lblEULA";
            this.lblEULA.Size = new System.Drawing.Size(480, 23);
            this.lblEULA.TabIndex = 0;
            this.lblEULA.Text = "End User License Agreement";
            this.lblEULA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gbLic
            // 
            this.gbLic.Controls.Add(this.label1);
            this.gbLic.Controls.Add(this.chkAccept);
            this.gbLic.Controls.Add(this.tbLic);
            this.gbLic.Controls.Add(this.llPrint);
            this.gbLic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLic.Location = new System.Drawing.Point(10, 115);
            this.gbLic.Name = "gbLic";
            this.gbLic.Size = new System.Drawing.Size(480, 375);
            this.gbLic.TabIndex = 2;
            this.gbLic.TabStop = false;
            // 
            // chkAccept
            // 
            this.chkAccept.AutoSize = true;
            this.chkAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccept.ForeColor = System.Drawing.Color.Blue;
            this.chkAccept.Location = new System.Drawing.Point(10, 348);
            this.chkAccept.Name = "chkAccept";
            this.chkAccept.Size = new System.Drawing.Size(237, 20);
            this.chkAccept.TabIndex = 2;
            this.chkAccept.Text = "I &Accept the terms of this agreement";
            this.chkAccept.CheckedChanged += new System.EventHandler(this.chkAccept_CheckedChanged);
            // 
            // tbLic
            // 
            this.tbLic.Location = new System.Drawing.Point(10, 20);
            this.tbLic.Multiline = true;
            this.tbLic.Name = "tbLic";
            this.tbLic.ReadOnly = true;
            this.tbLic.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLic.Size = new System.Drawing.Size(460, 264);
            this.tbLic.TabIndex = 0;
            // 
            // llPrint
            // 
            this.llPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrint.Image = ((System.Drawing.Image)(resources.GetObject("llPrint.Image")));
            this.llPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrint.LinkArea = new System.Windows.Forms.LinkArea(0, 5);
            this.llPrint.Location = new System.Drawing.Point(417, 349);
            this.llPrint.Name = "llPrint";
            this.llPrint.Size = new System.Drawing.Size(52, 16);
            this.llPrint.TabIndex = 3;
            this.llPrint.TabStop = true;
            this.llPrint.Text = "Print";
            this.llPrint.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 292);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(460, 54);
            this.label1.TabIndex = 1;
            this.label1.Text = "By accepting these Terms & Conditions, I certify that I am authorized to enter in" +
    "to this myCARFAX Service Shop Program Agreement on behalf of my Facility and bin" +
    "d the Facility to the Agreement.";
            // 
            // fCarFaxLic
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(590, 557);
            this.Controls.Add(this.pnlCarfax);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCarFaxLic";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CARFAX License Agreement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCarFaxLic_FormClosing);
            this.Load += new System.EventHandler(this.fCarFaxLic_Load);
            this.pnlRight.ResumeLayout(false);
            this.pnlCarfax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbLic.ResumeLayout(false);
            this.gbLic.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btTry;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlCarfax;
        private System.Windows.Forms.GroupBox gbLic;
        private System.Windows.Forms.CheckBox chkAccept;
        private System.Windows.Forms.TextBox tbLic;
        private System.Windows.Forms.LinkLabel llPrint;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblUse;
        private System.Windows.Forms.Label lblEULA;
        private System.Windows.Forms.Label label1;
    }
}
