namespace rw5
{
    partial class fReturn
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
            this.pnlReturn = new System.Windows.Forms.Panel();
            this.lblItem = new System.Windows.Forms.Label();
            this.tbItem = new System.Windows.Forms.TextBox();
            this.lblSupp = new System.Windows.Forms.Label();
            this.tbSupp = new System.Windows.Forms.TextBox();
            this.lblInvNo = new System.Windows.Forms.Label();
            this.tbInvNo = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.tbQty = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.tbReason = new System.Windows.Forms.TextBox();
            this.lblEmp = new System.Windows.Forms.Label();
            this.cbEmp = new System.Windows.Forms.ComboBox();
            this.chkStocked = new System.Windows.Forms.CheckBox();
            this.chkPending = new System.Windows.Forms.CheckBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlReturn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btOK);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(430, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 270);
            this.pnlRight.TabIndex = 0;
            // 
            // btOK
            // 
            this.btOK.BackColor = System.Drawing.SystemColors.Control;
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Image = global::rw.dll.Properties.Resources.iReturn16;
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOK.Location = new System.Drawing.Point(10, 10);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(110, 30);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "&Return";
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
            this.pnlBottom.Location = new System.Drawing.Point(0, 270);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(560, 30);
            this.pnlBottom.TabIndex = 0;
            // 
            // llHelp
            // 
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(490, 7);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(60, 16);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlReturn
            // 
            this.pnlReturn.BackColor = System.Drawing.Color.Beige;
            this.pnlReturn.Controls.Add(this.lblItem);
            this.pnlReturn.Controls.Add(this.tbItem);
            this.pnlReturn.Controls.Add(this.lblSupp);
            this.pnlReturn.Controls.Add(this.tbSupp);
            this.pnlReturn.Controls.Add(this.lblInvNo);
            this.pnlReturn.Controls.Add(this.tbInvNo);
            this.pnlReturn.Controls.Add(this.lblQty);
            this.pnlReturn.Controls.Add(this.tbQty);
            this.pnlReturn.Controls.Add(this.lblReason);
            this.pnlReturn.Controls.Add(this.tbReason);
            this.pnlReturn.Controls.Add(this.lblEmp);
            this.pnlReturn.Controls.Add(this.cbEmp);
            this.pnlReturn.Controls.Add(this.chkStocked);
            this.pnlReturn.Controls.Add(this.chkPending);
            this.pnlReturn.Location = new System.Drawing.Point(0, 0);
            this.pnlReturn.Name = "pnlReturn";
            this.pnlReturn.Size = new System.Drawing.Size(430, 270);
            this.pnlReturn.TabIndex = 0;
            // 
            // lblItem
            // 
            this.lblItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItem.Location = new System.Drawing.Point(10, 15);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(95, 16);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbItem
            // 
            this.tbItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItem.ReadOnly = true;
            this.tbItem.TabStop = false;
            this.tbItem.Location = new System.Drawing.Point(110, 12);
            this.tbItem.Name = "tbItem";
            this.tbItem.Size = new System.Drawing.Size(300, 22);
            this.tbItem.TabIndex = 1;
            // 
            // lblSupp
            // 
            this.lblSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupp.Location = new System.Drawing.Point(10, 45);
            this.lblSupp.Name = "lblSupp";
            this.lblSupp.Size = new System.Drawing.Size(95, 16);
            this.lblSupp.TabIndex = 2;
            this.lblSupp.Text = "Supplier";
            this.lblSupp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSupp
            // 
            this.tbSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSupp.ReadOnly = true;
            this.tbSupp.TabStop = false;
            this.tbSupp.Location = new System.Drawing.Point(110, 42);
            this.tbSupp.Name = "tbSupp";
            this.tbSupp.Size = new System.Drawing.Size(300, 22);
            this.tbSupp.TabIndex = 3;
            // 
            // lblInvNo
            // 
            this.lblInvNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvNo.Location = new System.Drawing.Point(10, 75);
            this.lblInvNo.Name = "lblInvNo";
            this.lblInvNo.Size = new System.Drawing.Size(95, 16);
            this.lblInvNo.TabIndex = 4;
            this.lblInvNo.Text = "Invoice #";
            this.lblInvNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbInvNo
            // 
            this.tbInvNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInvNo.ReadOnly = true;
            this.tbInvNo.TabStop = false;
            this.tbInvNo.Location = new System.Drawing.Point(110, 72);
            this.tbInvNo.Name = "tbInvNo";
            this.tbInvNo.Size = new System.Drawing.Size(150, 22);
            this.tbInvNo.TabIndex = 5;
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(10, 105);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(95, 16);
            this.lblQty.TabIndex = 6;
            this.lblQty.Text = "Qty Returned";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbQty
            // 
            this.tbQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbQty.Location = new System.Drawing.Point(110, 102);
            this.tbQty.Name = "tbQty";
            this.tbQty.Size = new System.Drawing.Size(80, 22);
            this.tbQty.TabIndex = 7;
            this.tbQty.Enter += new System.EventHandler(this.tbQty_Enter);
            this.tbQty.Leave += new System.EventHandler(this.tbQty_Leave);
            // 
            // lblReason
            // 
            this.lblReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReason.Location = new System.Drawing.Point(10, 135);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(95, 16);
            this.lblReason.TabIndex = 8;
            this.lblReason.Text = "Reason";
            this.lblReason.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbReason
            // 
            this.tbReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbReason.MaxLength = 100;
            this.tbReason.Location = new System.Drawing.Point(110, 132);
            this.tbReason.Name = "tbReason";
            this.tbReason.Size = new System.Drawing.Size(300, 22);
            this.tbReason.TabIndex = 9;
            // 
            // lblEmp
            // 
            this.lblEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmp.Location = new System.Drawing.Point(10, 165);
            this.lblEmp.Name = "lblEmp";
            this.lblEmp.Size = new System.Drawing.Size(95, 16);
            this.lblEmp.TabIndex = 10;
            this.lblEmp.Text = "Employee";
            this.lblEmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbEmp
            // 
            this.cbEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEmp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmp.Location = new System.Drawing.Point(110, 162);
            this.cbEmp.Name = "cbEmp";
            this.cbEmp.Size = new System.Drawing.Size(150, 24);
            this.cbEmp.TabIndex = 11;
            // 
            // chkStocked
            // 
            this.chkStocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStocked.Location = new System.Drawing.Point(110, 195);
            this.chkStocked.Name = "chkStocked";
            this.chkStocked.Size = new System.Drawing.Size(300, 20);
            this.chkStocked.TabIndex = 12;
            this.chkStocked.Text = "Back into stock (not to the supplier)";
            this.chkStocked.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStocked.CheckedChanged += new System.EventHandler(this.chkStocked_CheckedChanged);
            // 
            // chkPending
            // 
            this.chkPending.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPending.Location = new System.Drawing.Point(110, 220);
            this.chkPending.Name = "chkPending";
            this.chkPending.Size = new System.Drawing.Size(300, 20);
            this.chkPending.TabIndex = 13;
            this.chkPending.Text = "Pending (send to the supplier later)";
            this.chkPending.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fReturn
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlReturn);
            this.Icon = global::rw.dll.Properties.Resources.iReturn;
            this.Name = "fReturn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Return Item";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fReturn_FormClosing);
            this.Load += new System.EventHandler(this.fReturn_Load);
            this.pnlReturn.ResumeLayout(false);
            this.pnlReturn.PerformLayout();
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
        private System.Windows.Forms.Panel pnlReturn;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.TextBox tbItem;
        private System.Windows.Forms.Label lblSupp;
        private System.Windows.Forms.TextBox tbSupp;
        private System.Windows.Forms.Label lblInvNo;
        private System.Windows.Forms.TextBox tbInvNo;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox tbQty;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox tbReason;
        private System.Windows.Forms.Label lblEmp;
        private System.Windows.Forms.ComboBox cbEmp;
        private System.Windows.Forms.CheckBox chkStocked;
        private System.Windows.Forms.CheckBox chkPending;
    }
}
