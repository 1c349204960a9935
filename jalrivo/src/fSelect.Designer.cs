namespace jalrivo.dll
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class fSelect
    {
        private ListBox lbSelect;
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
            this.lbSelect = new ListBox();
            this.btOK = new Button();
            this.btCancel = new Button();
            this.SuspendLayout();
            // 
            // lbSelect
            // 
            this.lbSelect.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbSelect.Location = new Point(10, 10);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.Size = new Size(260, 184);
            this.lbSelect.TabIndex = 0;
            this.lbSelect.DoubleClick += new System.EventHandler(this.lbSelect_DoubleClick);
            // 
            // btOK
            // 
            this.btOK.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Location = new Point(280, 10);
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
            this.btCancel.Location = new Point(280, 55);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(80, 40);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "&Cancel";
            // 
            // fSelect
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(370, 205);
            this.Controls.Add(this.lbSelect);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select";
            this.Load += new System.EventHandler(this.fSelect_Load);
            this.ResumeLayout(false);
        }
    }
}
