namespace jalrivo.dll
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class fNHTSADecode
    {
        private TextBox tbInfo;
        private Button btOK;
        private Button btCancel;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbInfo = new TextBox();
            this.btOK = new Button();
            this.btCancel = new Button();
            this.SuspendLayout();
            // 
            // tbInfo
            // 
            this.tbInfo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbInfo.Location = new Point(10, 10);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.ScrollBars = ScrollBars.Vertical;
            this.tbInfo.Size = new Size(440, 300);
            this.tbInfo.TabIndex = 0;
            this.tbInfo.TabStop = false;
            // 
            // btOK
            // 
            this.btOK.Enabled = false;
            this.btOK.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Location = new Point(460, 10);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(80, 40);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "&OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Location = new Point(460, 55);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(80, 40);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "&Cancel";
            // 
            // fNHTSADecode
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(550, 320);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fNHTSADecode";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NHTSA VIN Decode";
            this.Load += new System.EventHandler(this.fNHTSADecode_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
