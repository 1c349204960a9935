namespace jalrivo.dll
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using jalrivo.dll.Properties;

    partial class fIgnitionSel
    {
        private Panel pnlMain;
        private LinkLabel llDelete;
        private PictureBox pbSearch;
        private TextBox tbSearch;
        private Button btClose;
        private DataGridView dgv;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.llDelete = new LinkLabel();
            this.pbSearch = new PictureBox();
            this.tbSearch = new TextBox();
            this.btClose = new Button();
            this.dgv = new DataGridView();
            this.pnlMain.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            ((ISupportInitialize)this.pbSearch).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.LightSteelBlue;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Controls.Add(this.llDelete);
            this.pnlMain.Controls.Add(this.pbSearch);
            this.pnlMain.Controls.Add(this.tbSearch);
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(740, 557);
            this.pnlMain.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new Point(20, 30);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(700, 505);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 1;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            // 
            // llDelete
            // 
            this.llDelete.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.llDelete.Image = Resources.delete16;
            this.llDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.llDelete.Location = new Point(20, 537);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new Size(66, 16);
            this.llDelete.TabIndex = 3;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete";
            this.llDelete.TextAlign = ContentAlignment.MiddleRight;
            this.llDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            // 
            // pbSearch
            // 
            this.pbSearch.Image = Resources.search16;
            this.pbSearch.Location = new Point(2, 9);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new Size(16, 16);
            this.pbSearch.TabStop = false;
            // 
            // tbSearch
            // 
            this.tbSearch.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbSearch.Location = new Point(20, 7);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new Size(250, 22);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // btClose
            // 
            this.btClose.Cursor = Cursors.Hand;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btClose.Location = new Point(745, 5);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            // 
            // fIgnitionSel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(830, 557);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fIgnitionSel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Ignition";
            this.FormClosing += new FormClosingEventHandler(this.fIgnitionSel_FormClosing);
            this.Load += new System.EventHandler(this.fIgnitionSel_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((ISupportInitialize)this.dgv).EndInit();
            ((ISupportInitialize)this.pbSearch).EndInit();
            this.ResumeLayout(false);
        }
    }
}
