namespace rw5
{
    partial class fInvoiceEdit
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
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlInv = new System.Windows.Forms.Panel();
            this.lblSupp = new System.Windows.Forms.Label();
            this.tbSupp = new System.Windows.Forms.TextBox();
            this.lblInvNo = new System.Windows.Forms.Label();
            this.tbInvNo = new System.Windows.Forms.TextBox();
            this.lblInvDate = new System.Windows.Forms.Label();
            this.dtInvDate = new System.Windows.Forms.DateTimePicker();
            this.pnlNoData = new System.Windows.Forms.Panel();
            this.lblNoData = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.llSelAll = new System.Windows.Forms.LinkLabel();
            this.lblItemTotal = new System.Windows.Forms.Label();
            this.tbItemTotal = new System.Windows.Forms.TextBox();
            this.lblShipping = new System.Windows.Forms.Label();
            this.tbShipping = new System.Windows.Forms.TextBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.tbTax = new System.Windows.Forms.TextBox();
            this.lblOther = new System.Windows.Forms.Label();
            this.tbOther = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.llEditHx = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlInv.SuspendLayout();
            this.pnlNoData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(690, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 450);
            this.pnlRight.TabIndex = 0;
            // 
            // btSave
            // 
            this.btSave.BackColor = System.Drawing.SystemColors.Control;
            this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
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
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.llEditHx);
            this.pnlBottom.Location = new System.Drawing.Point(0, 450);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(820, 30);
            this.pnlBottom.TabIndex = 0;
            // 
            // llHelp
            // 
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(750, 7);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(60, 16);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlInv
            // 
            this.pnlInv.BackColor = System.Drawing.Color.Beige;
            this.pnlInv.Controls.Add(this.lblSupp);
            this.pnlInv.Controls.Add(this.tbSupp);
            this.pnlInv.Controls.Add(this.lblInvNo);
            this.pnlInv.Controls.Add(this.tbInvNo);
            this.pnlInv.Controls.Add(this.lblInvDate);
            this.pnlInv.Controls.Add(this.dtInvDate);
            this.pnlInv.Controls.Add(this.pnlNoData);
            this.pnlInv.Controls.Add(this.dgv);
            this.pnlInv.Controls.Add(this.llSelAll);
            this.pnlInv.Controls.Add(this.lblItemTotal);
            this.pnlInv.Controls.Add(this.tbItemTotal);
            this.pnlInv.Controls.Add(this.lblShipping);
            this.pnlInv.Controls.Add(this.tbShipping);
            this.pnlInv.Controls.Add(this.lblTax);
            this.pnlInv.Controls.Add(this.tbTax);
            this.pnlInv.Controls.Add(this.lblOther);
            this.pnlInv.Controls.Add(this.tbOther);
            this.pnlInv.Controls.Add(this.lblTotal);
            this.pnlInv.Controls.Add(this.tbTotal);
            this.pnlInv.Controls.Add(this.lblComments);
            this.pnlInv.Controls.Add(this.tbComments);
            this.pnlInv.Location = new System.Drawing.Point(0, 0);
            this.pnlInv.Name = "pnlInv";
            this.pnlInv.Size = new System.Drawing.Size(690, 450);
            this.pnlInv.TabIndex = 0;
            // 
            // lblSupp
            // 
            this.lblSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupp.Location = new System.Drawing.Point(10, 15);
            this.lblSupp.Name = "lblSupp";
            this.lblSupp.Size = new System.Drawing.Size(80, 16);
            this.lblSupp.TabIndex = 0;
            this.lblSupp.Text = "Supplier";
            this.lblSupp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSupp
            // 
            this.tbSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSupp.ReadOnly = true;
            this.tbSupp.TabStop = false;
            this.tbSupp.Location = new System.Drawing.Point(95, 12);
            this.tbSupp.Name = "tbSupp";
            this.tbSupp.Size = new System.Drawing.Size(250, 22);
            this.tbSupp.TabIndex = 1;
            // 
            // lblInvNo
            // 
            this.lblInvNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvNo.Location = new System.Drawing.Point(360, 15);
            this.lblInvNo.Name = "lblInvNo";
            this.lblInvNo.Size = new System.Drawing.Size(80, 16);
            this.lblInvNo.TabIndex = 2;
            this.lblInvNo.Text = "Invoice #";
            this.lblInvNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbInvNo
            // 
            this.tbInvNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInvNo.MaxLength = 30;
            this.tbInvNo.Location = new System.Drawing.Point(445, 12);
            this.tbInvNo.Name = "tbInvNo";
            this.tbInvNo.Size = new System.Drawing.Size(150, 22);
            this.tbInvNo.TabIndex = 3;
            this.tbInvNo.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbInvNo.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblInvDate
            // 
            this.lblInvDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvDate.Location = new System.Drawing.Point(360, 45);
            this.lblInvDate.Name = "lblInvDate";
            this.lblInvDate.Size = new System.Drawing.Size(80, 16);
            this.lblInvDate.TabIndex = 4;
            this.lblInvDate.Text = "Date";
            this.lblInvDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtInvDate
            // 
            this.dtInvDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInvDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInvDate.Location = new System.Drawing.Point(445, 42);
            this.dtInvDate.Name = "dtInvDate";
            this.dtInvDate.Size = new System.Drawing.Size(110, 22);
            this.dtInvDate.TabIndex = 5;
            // 
            // pnlNoData
            // 
            this.pnlNoData.Controls.Add(this.lblNoData);
            this.pnlNoData.Location = new System.Drawing.Point(11, 76);
            this.pnlNoData.Name = "pnlNoData";
            this.pnlNoData.Size = new System.Drawing.Size(666, 218);
            this.pnlNoData.TabIndex = 7;
            this.pnlNoData.Visible = false;
            // 
            // lblNoData
            // 
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.ForeColor = System.Drawing.Color.Blue;
            this.lblNoData.Location = new System.Drawing.Point(113, 50);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(440, 120);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "No Items";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.MultiSelect = false;
            this.dgv.ReadOnly = false;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.StandardTab = true;
            this.dgv.Location = new System.Drawing.Point(10, 75);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(670, 220);
            this.dgv.TabIndex = 6;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);
            // 
            // llSelAll
            // 
            this.llSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llSelAll.Location = new System.Drawing.Point(10, 300);
            this.llSelAll.Name = "llSelAll";
            this.llSelAll.Size = new System.Drawing.Size(100, 16);
            this.llSelAll.TabIndex = 8;
            this.llSelAll.TabStop = true;
            this.llSelAll.Text = "Select All";
            this.llSelAll.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llSelAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSelAll_LinkClicked);
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemTotal.Location = new System.Drawing.Point(420, 310);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(150, 16);
            this.lblItemTotal.TabIndex = 9;
            this.lblItemTotal.Text = "Items $";
            this.lblItemTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbItemTotal
            // 
            this.tbItemTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemTotal.ReadOnly = true;
            this.tbItemTotal.TabStop = false;
            this.tbItemTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbItemTotal.Location = new System.Drawing.Point(580, 307);
            this.tbItemTotal.Name = "tbItemTotal";
            this.tbItemTotal.Size = new System.Drawing.Size(100, 22);
            this.tbItemTotal.TabIndex = 10;
            // 
            // lblShipping
            // 
            this.lblShipping.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShipping.Location = new System.Drawing.Point(420, 337);
            this.lblShipping.Name = "lblShipping";
            this.lblShipping.Size = new System.Drawing.Size(150, 16);
            this.lblShipping.TabIndex = 11;
            this.lblShipping.Text = "Shipping $";
            this.lblShipping.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbShipping
            // 
            this.tbShipping.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbShipping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbShipping.Location = new System.Drawing.Point(580, 334);
            this.tbShipping.Name = "tbShipping";
            this.tbShipping.Size = new System.Drawing.Size(100, 22);
            this.tbShipping.TabIndex = 12;
            this.tbShipping.TextChanged += new System.EventHandler(this.tbField_TextChanged);
            this.tbShipping.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbShipping.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblTax
            // 
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax.Location = new System.Drawing.Point(420, 364);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(150, 16);
            this.lblTax.TabIndex = 13;
            this.lblTax.Text = "Tax $";
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTax
            // 
            this.tbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTax.Location = new System.Drawing.Point(580, 361);
            this.tbTax.Name = "tbTax";
            this.tbTax.Size = new System.Drawing.Size(100, 22);
            this.tbTax.TabIndex = 14;
            this.tbTax.TextChanged += new System.EventHandler(this.tbField_TextChanged);
            this.tbTax.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbTax.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblOther
            // 
            this.lblOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.Location = new System.Drawing.Point(420, 391);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(150, 16);
            this.lblOther.TabIndex = 15;
            this.lblOther.Text = "Other $";
            this.lblOther.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbOther
            // 
            this.tbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOther.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOther.Location = new System.Drawing.Point(580, 388);
            this.tbOther.Name = "tbOther";
            this.tbOther.Size = new System.Drawing.Size(100, 22);
            this.tbOther.TabIndex = 16;
            this.tbOther.TextChanged += new System.EventHandler(this.tbField_TextChanged);
            this.tbOther.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbOther.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(420, 418);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(150, 16);
            this.lblTotal.TabIndex = 17;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotal.Location = new System.Drawing.Point(580, 415);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(100, 22);
            this.tbTotal.TabIndex = 18;
            // 
            // lblComments
            // 
            this.lblComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(10, 330);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(80, 16);
            this.lblComments.TabIndex = 19;
            this.lblComments.Text = "Comments";
            this.lblComments.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbComments
            // 
            this.tbComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbComments.Multiline = true;
            this.tbComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComments.Location = new System.Drawing.Point(95, 327);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(300, 80);
            this.tbComments.TabIndex = 20;
            this.tbComments.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbComments.Leave += new System.EventHandler(this.tbField_Leave);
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
            // fInvoiceEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlInv);
            this.Icon = global::rw.dll.Properties.Resources.iReceive;
            this.Name = "fInvoiceEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Supplier Invoice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fInvoiceEdit_FormClosing);
            this.Load += new System.EventHandler(this.fInvoiceEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlNoData.ResumeLayout(false);
            this.pnlNoData.PerformLayout();
            this.pnlInv.ResumeLayout(false);
            this.pnlInv.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlInv;
        private System.Windows.Forms.Label lblSupp;
        private System.Windows.Forms.TextBox tbSupp;
        private System.Windows.Forms.Label lblInvNo;
        private System.Windows.Forms.TextBox tbInvNo;
        private System.Windows.Forms.Label lblInvDate;
        private System.Windows.Forms.DateTimePicker dtInvDate;
        private System.Windows.Forms.Panel pnlNoData;
        private System.Windows.Forms.Label lblNoData;
        internal System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.LinkLabel llSelAll;
        private System.Windows.Forms.Label lblItemTotal;
        private System.Windows.Forms.TextBox tbItemTotal;
        private System.Windows.Forms.Label lblShipping;
        private System.Windows.Forms.TextBox tbShipping;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.TextBox tbTax;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.TextBox tbOther;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.LinkLabel llEditHx;
    }
}
