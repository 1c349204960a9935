namespace jalrivo.dll
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class fCarQuestMultiVIN
    {
        private ListBox lbVehicle;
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
            this.lbVehicle = new ListBox();
            this.btOK = new Button();
            this.btCancel = new Button();
            this.SuspendLayout();
            // 
            // lbVehicle
            // 
            this.lbVehicle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbVehicle.Location = new Point(10, 10);
            this.lbVehicle.Name = "lbVehicle";
            this.lbVehicle.Size = new Size(500, 184);
            this.lbVehicle.TabIndex = 0;
            this.lbVehicle.DoubleClick += new System.EventHandler(this.lbVehicle_DoubleClick);
            // 
            // btOK
            // 
            this.btOK.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Location = new Point(520, 10);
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
            this.btCancel.Location = new Point(520, 55);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(80, 40);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "&Cancel";
            // 
            // fCarQuestMultiVIN
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(610, 205);
            this.Controls.Add(this.lbVehicle);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCarQuestMultiVIN";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Vehicle";
            this.Load += new System.EventHandler(this.fCarQuestMultiVIN_Load);
            this.ResumeLayout(false);
        }
    }
}
