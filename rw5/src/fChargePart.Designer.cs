namespace rw5
{
    partial class fChargePart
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
            this.pnlPart = new System.Windows.Forms.Panel();
            this.lblQty = new System.Windows.Forms.Label();
            this.tbQty = new System.Windows.Forms.TextBox();
            this.lblQOH = new System.Windows.Forms.Label();
            this.tbQOH = new System.Windows.Forms.TextBox();
            this.lblPartNo = new System.Windows.Forms.Label();
            this.tbPartNo = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.tbDesc = new System.Windows.Forms.TextBox();
            this.lblMan = new System.Windows.Forms.Label();
            this.tbMan = new System.Windows.Forms.TextBox();
            this.lblSupp = new System.Windows.Forms.Label();
            this.cbSupp = new System.Windows.Forms.ComboBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblCore = new System.Windows.Forms.Label();
            this.tbCore = new System.Windows.Forms.TextBox();
            this.lblRetail = new System.Windows.Forms.Label();
            this.tbRetail = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.chkOrder = new System.Windows.Forms.CheckBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlPart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btCharge);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(490, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 300);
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
            this.pnlBottom.Location = new System.Drawing.Point(0, 300);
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
            // pnlPart
            // 
            this.pnlPart.BackColor = System.Drawing.Color.Beige;
            this.pnlPart.Controls.Add(this.lblQty);
            this.pnlPart.Controls.Add(this.tbQty);
            this.pnlPart.Controls.Add(this.lblQOH);
            this.pnlPart.Controls.Add(this.tbQOH);
            this.pnlPart.Controls.Add(this.lblPartNo);
            this.pnlPart.Controls.Add(this.tbPartNo);
            this.pnlPart.Controls.Add(this.lblDesc);
            this.pnlPart.Controls.Add(this.tbDesc);
            this.pnlPart.Controls.Add(this.lblMan);
            this.pnlPart.Controls.Add(this.tbMan);
            this.pnlPart.Controls.Add(this.lblSupp);
            this.pnlPart.Controls.Add(this.cbSupp);
            this.pnlPart.Controls.Add(this.lblCost);
            this.pnlPart.Controls.Add(this.tbCost);
            this.pnlPart.Controls.Add(this.lblCore);
            this.pnlPart.Controls.Add(this.tbCore);
            this.pnlPart.Controls.Add(this.lblRetail);
            this.pnlPart.Controls.Add(this.tbRetail);
            this.pnlPart.Controls.Add(this.lblTotal);
            this.pnlPart.Controls.Add(this.tbTotal);
            this.pnlPart.Controls.Add(this.chkOrder);
            this.pnlPart.Location = new System.Drawing.Point(0, 0);
            this.pnlPart.Name = "pnlPart";
            this.pnlPart.Size = new System.Drawing.Size(490, 300);
            this.pnlPart.TabIndex = 0;
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(10, 15);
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
            this.tbQty.Location = new System.Drawing.Point(110, 12);
            this.tbQty.Name = "tbQty";
            this.tbQty.Size = new System.Drawing.Size(60, 22);
            this.tbQty.TabIndex = 1;
            this.tbQty.TextChanged += new System.EventHandler(this.tbField_TextChanged);
            this.tbQty.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbQty.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblQOH
            // 
            this.lblQOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQOH.Location = new System.Drawing.Point(200, 15);
            this.lblQOH.Name = "lblQOH";
            this.lblQOH.Size = new System.Drawing.Size(95, 16);
            this.lblQOH.TabIndex = 2;
            this.lblQOH.Text = "On Hand";
            this.lblQOH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbQOH
            // 
            this.tbQOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQOH.ReadOnly = true;
            this.tbQOH.TabStop = false;
            this.tbQOH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbQOH.Location = new System.Drawing.Point(300, 12);
            this.tbQOH.Name = "tbQOH";
            this.tbQOH.Size = new System.Drawing.Size(60, 22);
            this.tbQOH.TabIndex = 3;
            // 
            // lblPartNo
            // 
            this.lblPartNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPartNo.Location = new System.Drawing.Point(10, 45);
            this.lblPartNo.Name = "lblPartNo";
            this.lblPartNo.Size = new System.Drawing.Size(95, 16);
            this.lblPartNo.TabIndex = 4;
            this.lblPartNo.Text = "Part #";
            this.lblPartNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbPartNo
            // 
            this.tbPartNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPartNo.MaxLength = 30;
            this.tbPartNo.Location = new System.Drawing.Point(110, 42);
            this.tbPartNo.Name = "tbPartNo";
            this.tbPartNo.Size = new System.Drawing.Size(200, 22);
            this.tbPartNo.TabIndex = 5;
            this.tbPartNo.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbPartNo.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Location = new System.Drawing.Point(10, 75);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(95, 16);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "Description";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDesc
            // 
            this.tbDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDesc.MaxLength = 100;
            this.tbDesc.Location = new System.Drawing.Point(110, 72);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new System.Drawing.Size(360, 22);
            this.tbDesc.TabIndex = 7;
            this.tbDesc.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbDesc.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblMan
            // 
            this.lblMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMan.Location = new System.Drawing.Point(10, 105);
            this.lblMan.Name = "lblMan";
            this.lblMan.Size = new System.Drawing.Size(95, 16);
            this.lblMan.TabIndex = 8;
            this.lblMan.Text = "Maker";
            this.lblMan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbMan
            // 
            this.tbMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMan.MaxLength = 50;
            this.tbMan.Location = new System.Drawing.Point(110, 102);
            this.tbMan.Name = "tbMan";
            this.tbMan.Size = new System.Drawing.Size(200, 22);
            this.tbMan.TabIndex = 9;
            this.tbMan.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbMan.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblSupp
            // 
            this.lblSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupp.Location = new System.Drawing.Point(10, 135);
            this.lblSupp.Name = "lblSupp";
            this.lblSupp.Size = new System.Drawing.Size(95, 16);
            this.lblSupp.TabIndex = 10;
            this.lblSupp.Text = "Supplier";
            this.lblSupp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbSupp
            // 
            this.cbSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSupp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupp.Location = new System.Drawing.Point(110, 132);
            this.cbSupp.Name = "cbSupp";
            this.cbSupp.Size = new System.Drawing.Size(250, 24);
            this.cbSupp.TabIndex = 11;
            // 
            // lblCost
            // 
            this.lblCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.Location = new System.Drawing.Point(10, 170);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(95, 16);
            this.lblCost.TabIndex = 12;
            this.lblCost.Text = "Cost $";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCost
            // 
            this.tbCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCost.Location = new System.Drawing.Point(110, 167);
            this.tbCost.Name = "tbCost";
            this.tbCost.Size = new System.Drawing.Size(80, 22);
            this.tbCost.TabIndex = 13;
            this.tbCost.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbCost.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblCore
            // 
            this.lblCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCore.Location = new System.Drawing.Point(200, 170);
            this.lblCore.Name = "lblCore";
            this.lblCore.Size = new System.Drawing.Size(95, 16);
            this.lblCore.TabIndex = 14;
            this.lblCore.Text = "Core $";
            this.lblCore.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCore
            // 
            this.tbCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCore.Location = new System.Drawing.Point(300, 167);
            this.tbCore.Name = "tbCore";
            this.tbCore.Size = new System.Drawing.Size(80, 22);
            this.tbCore.TabIndex = 15;
            this.tbCore.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbCore.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblRetail
            // 
            this.lblRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetail.Location = new System.Drawing.Point(10, 200);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(95, 16);
            this.lblRetail.TabIndex = 16;
            this.lblRetail.Text = "Each $";
            this.lblRetail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRetail
            // 
            this.tbRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail.Location = new System.Drawing.Point(110, 197);
            this.tbRetail.Name = "tbRetail";
            this.tbRetail.Size = new System.Drawing.Size(80, 22);
            this.tbRetail.TabIndex = 17;
            this.tbRetail.TextChanged += new System.EventHandler(this.tbField_TextChanged);
            this.tbRetail.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbRetail.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(10, 230);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(95, 16);
            this.lblTotal.TabIndex = 18;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotal.Location = new System.Drawing.Point(110, 227);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(80, 22);
            this.tbTotal.TabIndex = 19;
            // 
            // chkOrder
            // 
            this.chkOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOrder.Location = new System.Drawing.Point(110, 262);
            this.chkOrder.Name = "chkOrder";
            this.chkOrder.Size = new System.Drawing.Size(200, 20);
            this.chkOrder.TabIndex = 20;
            this.chkOrder.Text = "Order from supplier";
            this.chkOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fChargePart
            // 
            this.AcceptButton = this.btCharge;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(620, 330);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlPart);
            this.Icon = global::rw.dll.Properties.Resources.iPart;
            this.Name = "fChargePart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Charge Part";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fChargePart_FormClosing);
            this.Load += new System.EventHandler(this.fChargePart_Load);
            this.pnlPart.ResumeLayout(false);
            this.pnlPart.PerformLayout();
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
        private System.Windows.Forms.Panel pnlPart;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox tbQty;
        private System.Windows.Forms.Label lblQOH;
        private System.Windows.Forms.TextBox tbQOH;
        private System.Windows.Forms.Label lblPartNo;
        private System.Windows.Forms.TextBox tbPartNo;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox tbDesc;
        private System.Windows.Forms.Label lblMan;
        private System.Windows.Forms.TextBox tbMan;
        private System.Windows.Forms.Label lblSupp;
        private System.Windows.Forms.ComboBox cbSupp;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblCore;
        private System.Windows.Forms.TextBox tbCore;
        private System.Windows.Forms.Label lblRetail;
        private System.Windows.Forms.TextBox tbRetail;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.CheckBox chkOrder;
    }
}
