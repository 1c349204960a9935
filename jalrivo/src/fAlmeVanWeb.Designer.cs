namespace jalrivo.dll
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class fAlmeVanWeb
    {
        private Panel pnlTop;
        private Button btBack;
        private WebBrowser web;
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
            this.web = new WebBrowser();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = SystemColors.ControlLight;
            this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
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
            // web
            // 
            this.web.Dock = DockStyle.Fill;
            this.web.Location = new Point(0, 29);
            this.web.MinimumSize = new Size(20, 20);
            this.web.Name = "web";
            this.web.Size = new Size(984, 607);
            this.web.TabIndex = 0;
            // 
            // fAlmeVanWeb
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.web);
            this.Controls.Add(this.pnlTop);
            this.MinimizeBox = false;
            this.Name = "fAlmeVanWeb";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AlmeVan";
            this.FormClosing += new FormClosingEventHandler(this.fAlmeVanWeb_FormClosing);
            this.Load += new System.EventHandler(this.fAlmeVanWeb_Load);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
