namespace jalrivo.dll
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class fCarFaxServHx
    {
        private DataGridView dgv;
        private Button btClose;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgv = new DataGridView();
            this.btClose = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv.Columns.Add("Date", "Date");
            this.dgv.Columns.Add("Mileage", "Mileage");
            this.dgv.Columns.Add("Service", "Service");
            this.dgv.Columns.Add("Description", "Description");
            this.dgv.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgv.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv.Location = new Point(10, 10);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(760, 500);
            this.dgv.TabIndex = 0;
            // 
            // btClose
            // 
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Location = new Point(780, 10);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            // 
            // fCarFaxServHx
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(870, 520);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCarFaxServHx";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CARFAX Service History";
            this.Load += new System.EventHandler(this.fCarFaxServHx_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
            this.ResumeLayout(false);
        }
    }
}
