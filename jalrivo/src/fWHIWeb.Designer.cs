namespace jalrivo.dll
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class fWHIWeb
    {
        private Panel pnlTop;
        private Button btBack;
        private Button btOrder;
        private Button btTx;
        private WebBrowser web;
        private Panel pnlBottom;
        private LinkLabel llParse;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.btBack = new Button();
            this.btOrder = new Button();
            this.btTx = new Button();
            this.web = new WebBrowser();
            this.pnlBottom = new Panel();
            this.llParse = new LinkLabel();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = SystemColors.ControlLight;
            this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btTx);
            this.pnlTop.Controls.Add(this.btOrder);
            this.pnlTop.Controls.Add(this.btBack);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(984, 29);
            this.pnlTop.TabIndex = 1;
            // 
            // btBack
            // 
            this.btBack.Cursor = Cursors.Hand;
            this.btBack.Dock = DockStyle.Left;
            this.btBack.Image = Properties.Resources.prev16;
            this.btBack.Location = new Point(0, 0);
            this.btBack.Name = "btBack";
            this.btBack.Size = new Size(25, 27);
            this.btBack.TabIndex = 0;
            this.btBack.UseVisualStyleBackColor = true;
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // btOrder
            // 
            this.btOrder.Cursor = Cursors.Hand;
            this.btOrder.Dock = DockStyle.Right;
            this.btOrder.Name = "btOrder";
            this.btOrder.Size = new Size(90, 27);
            this.btOrder.TabIndex = 1;
            this.btOrder.Text = "&Order";
            this.btOrder.UseVisualStyleBackColor = true;
            this.btOrder.Click += new System.EventHandler(this.btOrder_Click);
            // 
            // btTx
            // 
            this.btTx.Cursor = Cursors.Hand;
            this.btTx.Dock = DockStyle.Right;
            this.btTx.Name = "btTx";
            this.btTx.Size = new Size(90, 27);
            this.btTx.TabIndex = 2;
            this.btTx.Text = "&Transfer";
            this.btTx.UseVisualStyleBackColor = true;
            this.btTx.Click += new System.EventHandler(this.btTx_Click);
            // 
            // web
            // 
            this.web.Dock = DockStyle.Fill;
            this.web.Location = new Point(0, 29);
            this.web.MinimumSize = new Size(20, 20);
            this.web.Name = "web";
            this.web.Size = new Size(984, 607);
            this.web.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llParse);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 636);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(984, 25);
            this.pnlBottom.TabIndex = 2;
            // 
            // llParse
            // 
            this.llParse.Dock = DockStyle.Left;
            this.llParse.Name = "llParse";
            this.llParse.Size = new Size(60, 23);
            this.llParse.TabIndex = 0;
            this.llParse.TabStop = true;
            this.llParse.Text = "Parse";
            this.llParse.TextAlign = ContentAlignment.MiddleLeft;
            this.llParse.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llParse_LinkClicked);
            // 
            // fWHIWeb
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.web);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.MinimizeBox = false;
            this.Name = "fWHIWeb";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "WHI Nexpart";
            this.FormClosing += new FormClosingEventHandler(this.fWHIWeb_FormClosing);
            this.Load += new System.EventHandler(this.fWHIWeb_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
