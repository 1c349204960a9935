namespace rw5 {
  partial class fEOrderMulti {
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.LinkLabel llHelp;
    private System.Windows.Forms.Panel pnlTop;
    private System.Windows.Forms.Panel pnlRight;
    private System.Windows.Forms.Button btClose;
    private System.Windows.Forms.Button btOrder;
    private System.Windows.Forms.DataGridView dgv;
    private System.Windows.Forms.Panel pnlMain;
    private System.Windows.Forms.GroupBox gbSearch;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fEOrderMulti));
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.llHelp = new System.Windows.Forms.LinkLabel();
      this.pnlTop = new System.Windows.Forms.Panel();
      this.pnlRight = new System.Windows.Forms.Panel();
      this.btClose = new System.Windows.Forms.Button();
      this.btOrder = new System.Windows.Forms.Button();
      this.dgv = new System.Windows.Forms.DataGridView();
      this.pnlMain = new System.Windows.Forms.Panel();
      this.gbSearch = new System.Windows.Forms.GroupBox();
      this.pnlBottom.SuspendLayout();
      this.pnlRight.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
      this.pnlMain.SuspendLayout();
      this.gbSearch.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlBottom
      // 
      this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBottom.Controls.Add(this.llHelp);
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 452);
      this.pnlBottom.Name = "pnlBottom";
      this.pnlBottom.Size = new System.Drawing.Size(850, 25);
      this.pnlBottom.TabIndex = 3;
      // 
      // llHelp
      // 
      this.llHelp.BackColor = System.Drawing.Color.Transparent;
      this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
      this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
      this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llHelp.Location = new System.Drawing.Point(798, 0);
      this.llHelp.Name = "llHelp";
      this.llHelp.Size = new System.Drawing.Size(50, 23);
      this.llHelp.TabIndex = 0;
      this.llHelp.TabStop = true;
      this.llHelp.Text = "Help";
      this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(850, 25);
      this.pnlTop.TabIndex = 2;
      // 
      // pnlRight
      // 
      this.pnlRight.Controls.Add(this.btClose);
      this.pnlRight.Controls.Add(this.btOrder);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRight.Location = new System.Drawing.Point(760, 25);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new System.Drawing.Size(90, 427);
      this.pnlRight.TabIndex = 1;
      // 
      // btClose
      // 
      this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btClose.Location = new System.Drawing.Point(5, 70);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(80, 40);
      this.btClose.TabIndex = 1;
      this.btClose.Text = "&Close";
      // 
      // btOrder
      // 
      this.btOrder.BackColor = System.Drawing.SystemColors.Control;
      this.btOrder.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btOrder.ForeColor = System.Drawing.Color.Blue;
      this.btOrder.Image = ((System.Drawing.Image)(resources.GetObject("btOrder.Image")));
      this.btOrder.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btOrder.Location = new System.Drawing.Point(5, 5);
      this.btOrder.Name = "btOrder";
      this.btOrder.Size = new System.Drawing.Size(80, 60);
      this.btOrder.TabIndex = 0;
      this.btOrder.Text = "&Order";
      this.btOrder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btOrder.UseVisualStyleBackColor = false;
      this.btOrder.Click += new System.EventHandler(this.btOrder_Click);
      // 
      // dgv
      // 
      this.dgv.AllowUserToAddRows = false;
      this.dgv.AllowUserToDeleteRows = false;
      this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
      this.dgv.Location = new System.Drawing.Point(10, 20);
      this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.dgv.MultiSelect = false;
      this.dgv.Name = "dgv";
      this.dgv.RowHeadersVisible = false;
      this.dgv.RowTemplate.Height = 20;
      this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dgv.ShowCellToolTips = false;
      this.dgv.Size = new System.Drawing.Size(720, 370);
      this.dgv.StandardTab = true;
      this.dgv.TabIndex = 0;
      this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
      this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);
      this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
      // 
      // pnlMain
      // 
      this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
      this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlMain.Controls.Add(this.gbSearch);
      this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMain.Location = new System.Drawing.Point(0, 25);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(760, 427);
      this.pnlMain.TabIndex = 0;
      // 
      // gbSearch
      // 
      this.gbSearch.Controls.Add(this.dgv);
      this.gbSearch.Location = new System.Drawing.Point(10, 10);
      this.gbSearch.Name = "gbSearch";
      this.gbSearch.Size = new System.Drawing.Size(740, 400);
      this.gbSearch.TabIndex = 0;
      this.gbSearch.TabStop = false;
      // 
      // fEOrderMulti
      // 
      this.AcceptButton = this.btOrder;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(850, 477);
      this.Controls.Add(this.pnlMain);
      this.Controls.Add(this.pnlRight);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.pnlTop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fEOrderMulti";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "E-Order Multiple Parts";
      this.Activated += new System.EventHandler(this.fEOrderMulti_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEOrderMulti_FormClosing);
      this.Load += new System.EventHandler(this.fEOrderMulti_Load);
      this.pnlBottom.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
      this.pnlMain.ResumeLayout(false);
      this.gbSearch.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
