namespace rw5
{
    partial class fOrderEdit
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
            this.btOrder = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlOrder = new System.Windows.Forms.Panel();
            this.lblItem = new System.Windows.Forms.Label();
            this.tbItem = new System.Windows.Forms.TextBox();
            this.lblSupp = new System.Windows.Forms.Label();
            this.cbSupp = new System.Windows.Forms.ComboBox();
            this.lblCustQty = new System.Windows.Forms.Label();
            this.tbCustQty = new System.Windows.Forms.TextBox();
            this.lblStockQty = new System.Windows.Forms.Label();
            this.tbStockQty = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblRetail = new System.Windows.Forms.Label();
            this.tbRetail = new System.Windows.Forms.TextBox();
            this.lblCore = new System.Windows.Forms.Label();
            this.tbCore = new System.Windows.Forms.TextBox();
            this.lblNeeded = new System.Windows.Forms.Label();
            this.dtNeeded = new System.Windows.Forms.DateTimePicker();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.chkNotified = new System.Windows.Forms.CheckBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btOrder);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(450, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 330);
            this.pnlRight.TabIndex = 0;
            // 
            // btOrder
            // 
            this.btOrder.BackColor = System.Drawing.SystemColors.Control;
            this.btOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOrder.Image = global::rw.dll.Properties.Resources.iOrder16;
            this.btOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOrder.Location = new System.Drawing.Point(10, 10);
            this.btOrder.Name = "btOrder";
            this.btOrder.Size = new System.Drawing.Size(110, 30);
            this.btOrder.TabIndex = 1;
            this.btOrder.Text = "&Order";
            this.btOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOrder.UseVisualStyleBackColor = false;
            this.btOrder.Click += new System.EventHandler(this.btOrder_Click);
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
            this.pnlBottom.Size = new System.Drawing.Size(580, 30);
            this.pnlBottom.TabIndex = 0;
            // 
            // llHelp
            // 
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(510, 7);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(60, 16);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlOrder
            // 
            this.pnlOrder.BackColor = System.Drawing.Color.Beige;
            this.pnlOrder.Controls.Add(this.lblItem);
            this.pnlOrder.Controls.Add(this.tbItem);
            this.pnlOrder.Controls.Add(this.lblSupp);
            this.pnlOrder.Controls.Add(this.cbSupp);
            this.pnlOrder.Controls.Add(this.lblCustQty);
            this.pnlOrder.Controls.Add(this.tbCustQty);
            this.pnlOrder.Controls.Add(this.lblStockQty);
            this.pnlOrder.Controls.Add(this.tbStockQty);
            this.pnlOrder.Controls.Add(this.lblCost);
            this.pnlOrder.Controls.Add(this.tbCost);
            this.pnlOrder.Controls.Add(this.lblRetail);
            this.pnlOrder.Controls.Add(this.tbRetail);
            this.pnlOrder.Controls.Add(this.lblCore);
            this.pnlOrder.Controls.Add(this.tbCore);
            this.pnlOrder.Controls.Add(this.lblNeeded);
            this.pnlOrder.Controls.Add(this.dtNeeded);
            this.pnlOrder.Controls.Add(this.lblInfo);
            this.pnlOrder.Controls.Add(this.tbInfo);
            this.pnlOrder.Controls.Add(this.chkNotified);
            this.pnlOrder.Location = new System.Drawing.Point(0, 0);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(450, 330);
            this.pnlOrder.TabIndex = 0;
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
            this.tbItem.Size = new System.Drawing.Size(320, 22);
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
            // cbSupp
            // 
            this.cbSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSupp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupp.Location = new System.Drawing.Point(110, 42);
            this.cbSupp.Name = "cbSupp";
            this.cbSupp.Size = new System.Drawing.Size(250, 24);
            this.cbSupp.TabIndex = 3;
            // 
            // lblCustQty
            // 
            this.lblCustQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustQty.Location = new System.Drawing.Point(10, 78);
            this.lblCustQty.Name = "lblCustQty";
            this.lblCustQty.Size = new System.Drawing.Size(95, 16);
            this.lblCustQty.TabIndex = 4;
            this.lblCustQty.Text = "Customer Qty";
            this.lblCustQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCustQty
            // 
            this.tbCustQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCustQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCustQty.Location = new System.Drawing.Point(110, 75);
            this.tbCustQty.Name = "tbCustQty";
            this.tbCustQty.Size = new System.Drawing.Size(70, 22);
            this.tbCustQty.TabIndex = 5;
            this.tbCustQty.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbCustQty.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblStockQty
            // 
            this.lblStockQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockQty.Location = new System.Drawing.Point(200, 78);
            this.lblStockQty.Name = "lblStockQty";
            this.lblStockQty.Size = new System.Drawing.Size(95, 16);
            this.lblStockQty.TabIndex = 6;
            this.lblStockQty.Text = "Stock Qty";
            this.lblStockQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbStockQty
            // 
            this.tbStockQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStockQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbStockQty.Location = new System.Drawing.Point(300, 75);
            this.tbStockQty.Name = "tbStockQty";
            this.tbStockQty.Size = new System.Drawing.Size(70, 22);
            this.tbStockQty.TabIndex = 7;
            this.tbStockQty.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbStockQty.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblCost
            // 
            this.lblCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.Location = new System.Drawing.Point(10, 108);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(95, 16);
            this.lblCost.TabIndex = 8;
            this.lblCost.Text = "Cost $";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCost
            // 
            this.tbCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCost.Location = new System.Drawing.Point(110, 105);
            this.tbCost.Name = "tbCost";
            this.tbCost.Size = new System.Drawing.Size(80, 22);
            this.tbCost.TabIndex = 9;
            this.tbCost.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbCost.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblRetail
            // 
            this.lblRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetail.Location = new System.Drawing.Point(200, 108);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(95, 16);
            this.lblRetail.TabIndex = 10;
            this.lblRetail.Text = "Retail $";
            this.lblRetail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRetail
            // 
            this.tbRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail.Location = new System.Drawing.Point(300, 105);
            this.tbRetail.Name = "tbRetail";
            this.tbRetail.Size = new System.Drawing.Size(80, 22);
            this.tbRetail.TabIndex = 11;
            this.tbRetail.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbRetail.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblCore
            // 
            this.lblCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCore.Location = new System.Drawing.Point(10, 138);
            this.lblCore.Name = "lblCore";
            this.lblCore.Size = new System.Drawing.Size(95, 16);
            this.lblCore.TabIndex = 12;
            this.lblCore.Text = "Core $";
            this.lblCore.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCore
            // 
            this.tbCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCore.Location = new System.Drawing.Point(110, 135);
            this.tbCore.Name = "tbCore";
            this.tbCore.Size = new System.Drawing.Size(80, 22);
            this.tbCore.TabIndex = 13;
            this.tbCore.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbCore.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblNeeded
            // 
            this.lblNeeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNeeded.Location = new System.Drawing.Point(10, 168);
            this.lblNeeded.Name = "lblNeeded";
            this.lblNeeded.Size = new System.Drawing.Size(95, 16);
            this.lblNeeded.TabIndex = 14;
            this.lblNeeded.Text = "Date Needed";
            this.lblNeeded.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtNeeded
            // 
            this.dtNeeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtNeeded.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtNeeded.Location = new System.Drawing.Point(110, 165);
            this.dtNeeded.Name = "dtNeeded";
            this.dtNeeded.Size = new System.Drawing.Size(110, 22);
            this.dtNeeded.TabIndex = 15;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(10, 198);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(95, 16);
            this.lblInfo.TabIndex = 16;
            this.lblInfo.Text = "Notes";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbInfo
            // 
            this.tbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInfo.Multiline = true;
            this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbInfo.Location = new System.Drawing.Point(110, 195);
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.Size = new System.Drawing.Size(320, 60);
            this.tbInfo.TabIndex = 17;
            this.tbInfo.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbInfo.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // chkNotified
            // 
            this.chkNotified.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotified.Location = new System.Drawing.Point(110, 270);
            this.chkNotified.Name = "chkNotified";
            this.chkNotified.Size = new System.Drawing.Size(200, 20);
            this.chkNotified.TabIndex = 18;
            this.chkNotified.Text = "Customer notified";
            this.chkNotified.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fOrderEdit
            // 
            this.AcceptButton = this.btOrder;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(580, 360);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlOrder);
            this.Icon = global::rw.dll.Properties.Resources.iOrder;
            this.Name = "fOrderEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Order Item";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fOrderEdit_FormClosing);
            this.Load += new System.EventHandler(this.fOrderEdit_Load);
            this.pnlOrder.ResumeLayout(false);
            this.pnlOrder.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btOrder;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlOrder;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.TextBox tbItem;
        private System.Windows.Forms.Label lblSupp;
        private System.Windows.Forms.ComboBox cbSupp;
        private System.Windows.Forms.Label lblCustQty;
        private System.Windows.Forms.TextBox tbCustQty;
        private System.Windows.Forms.Label lblStockQty;
        private System.Windows.Forms.TextBox tbStockQty;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblRetail;
        private System.Windows.Forms.TextBox tbRetail;
        private System.Windows.Forms.Label lblCore;
        private System.Windows.Forms.TextBox tbCore;
        private System.Windows.Forms.Label lblNeeded;
        private System.Windows.Forms.DateTimePicker dtNeeded;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox tbInfo;
        private System.Windows.Forms.CheckBox chkNotified;
    }
}
