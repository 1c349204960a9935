namespace rw5
{
    partial class fPaperless
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPaperless));
            this.pnlNoRem = new System.Windows.Forms.Panel();
            this.lblNoRem = new System.Windows.Forms.Label();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.llRange = new System.Windows.Forms.LinkLabel();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.llReset = new System.Windows.Forms.LinkLabel();
            this.gbRange = new System.Windows.Forms.GroupBox();
            this.pnlFollowUp = new System.Windows.Forms.Panel();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btClose = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btEst = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.chkEst = new System.Windows.Forms.CheckBox();
            this.rbRO = new System.Windows.Forms.RadioButton();
            this.rbPay = new System.Windows.Forms.RadioButton();
            this.pnlNoRem.SuspendLayout();
            this.gbRange.SuspendLayout();
            this.pnlFollowUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNoRem
            // 
            this.pnlNoRem.Controls.Add(this.lblNoRem);
            this.pnlNoRem.Location = new System.Drawing.Point(21, 56);
            this.pnlNoRem.Name = "pnlNoRem";
            this.pnlNoRem.Size = new System.Drawing.Size(848, 438);
            this.pnlNoRem.TabIndex = 2;
            // 
            // lblNoRem
            // 
            this.lblNoRem.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoRem.ForeColor = System.Drawing.Color.Blue;
            this.lblNoRem.Location = new System.Drawing.Point(100, 100);
            this.lblNoRem.Name = "lblNoRem";
            this.lblNoRem.Size = new System.Drawing.Size(650, 240);
            this.lblNoRem.TabIndex = 0;
            this.lblNoRem.Text = "No Paperless Items";
            this.lblNoRem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkFilter
            // 
            this.chkFilter.AutoSize = true;
            this.chkFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkFilter.Location = new System.Drawing.Point(272, 29);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(48, 17);
            this.chkFilter.TabIndex = 1;
            this.chkFilter.TabStop = false;
            this.chkFilter.Text = "&Filter";
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // llRange
            // 
            this.llRange.AutoSize = true;
            this.llRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llRange.Location = new System.Drawing.Point(305, 29);
            this.llRange.Name = "llRange";
            this.llRange.Size = new System.Drawing.Size(78, 13);
            this.llRange.TabIndex = 4;
            this.llRange.TabStop = true;
            this.llRange.Text = "Choose Range";
            this.llRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRange_LinkClicked);
            // 
            // dtEnd
            // 
            this.dtEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(168, 14);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(130, 26);
            this.dtEnd.TabIndex = 2;
            this.dtEnd.CloseUp += new System.EventHandler(this.dtEnd_CloseUp);
            this.dtEnd.ValueChanged += new System.EventHandler(this.dtEnd_ValueChanged);
            this.dtEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEnd_KeyDown);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(141, 18);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 20);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "to";
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAll.Location = new System.Drawing.Point(307, 11);
            this.chkAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(67, 17);
            this.chkAll.TabIndex = 3;
            this.chkAll.TabStop = false;
            this.chkAll.Text = "Show &All";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // dtStart
            // 
            this.dtStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStart.Location = new System.Drawing.Point(10, 14);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(130, 26);
            this.dtStart.TabIndex = 0;
            this.dtStart.CloseUp += new System.EventHandler(this.dtStart_CloseUp);
            this.dtStart.ValueChanged += new System.EventHandler(this.dtStart_ValueChanged);
            this.dtStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtStart_KeyDown);
            // 
            // llReset
            // 
            this.llReset.AutoSize = true;
            this.llReset.BackColor = System.Drawing.Color.Transparent;
            this.llReset.Location = new System.Drawing.Point(812, 40);
            this.llReset.Name = "llReset";
            this.llReset.Size = new System.Drawing.Size(57, 13);
            this.llReset.TabIndex = 4;
            this.llReset.TabStop = true;
            this.llReset.Text = "Reset Grid";
            this.llReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReset_LinkClicked);
            // 
            // gbRange
            // 
            this.gbRange.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbRange.Controls.Add(this.llRange);
            this.gbRange.Controls.Add(this.dtEnd);
            this.gbRange.Controls.Add(this.lblTo);
            this.gbRange.Controls.Add(this.chkAll);
            this.gbRange.Controls.Add(this.dtStart);
            this.gbRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRange.Location = new System.Drawing.Point(387, 0);
            this.gbRange.Name = "gbRange";
            this.gbRange.Size = new System.Drawing.Size(390, 50);
            this.gbRange.TabIndex = 3;
            this.gbRange.TabStop = false;
            // 
            // pnlFollowUp
            // 
            this.pnlFollowUp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlFollowUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFollowUp.Controls.Add(this.llReset);
            this.pnlFollowUp.Controls.Add(this.gbRange);
            this.pnlFollowUp.Controls.Add(this.pnlNoRem);
            this.pnlFollowUp.Controls.Add(this.chkFilter);
            this.pnlFollowUp.Controls.Add(this.pbSearch);
            this.pnlFollowUp.Controls.Add(this.tbSearch);
            this.pnlFollowUp.Controls.Add(this.dgv);
            this.pnlFollowUp.Location = new System.Drawing.Point(0, 25);
            this.pnlFollowUp.Name = "pnlFollowUp";
            this.pnlFollowUp.Size = new System.Drawing.Size(890, 507);
            this.pnlFollowUp.TabIndex = 0;
            // 
            // pbSearch
            // 
            this.pbSearch.Image = ((System.Drawing.Image)(resources.GetObject("pbSearch.Image")));
            this.pbSearch.Location = new System.Drawing.Point(2, 32);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(16, 16);
            this.pbSearch.TabIndex = 2;
            this.pbSearch.TabStop = false;
            // 
            // tbSearch
            // 
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Location = new System.Drawing.Point(20, 30);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(250, 22);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            this.tbSearch.Leave += new System.EventHandler(this.tbSearch_Leave);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(20, 55);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowCellToolTips = false;
            this.dgv.Size = new System.Drawing.Size(850, 440);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 1;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgv.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 100);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btOpen
            // 
            this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpen.ForeColor = System.Drawing.Color.Blue;
            this.btOpen.Image = ((System.Drawing.Image)(resources.GetObject("btOpen.Image")));
            this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOpen.Location = new System.Drawing.Point(5, 5);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(80, 60);
            this.btOpen.TabIndex = 0;
            this.btOpen.Text = "&Open";
            this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btEst);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btOpen);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(894, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 511);
            this.pnlRight.TabIndex = 1;
            // 
            // btEst
            // 
            this.btEst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEst.Image = ((System.Drawing.Image)(resources.GetObject("btEst.Image")));
            this.btEst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEst.Location = new System.Drawing.Point(5, 70);
            this.btEst.Name = "btEst";
            this.btEst.Size = new System.Drawing.Size(80, 25);
            this.btEst.TabIndex = 1;
            this.btEst.Text = "&Estimate";
            this.btEst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEst.Click += new System.EventHandler(this.btEst_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(757, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(225, 23);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "Total Paperless Items: 0 of 0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.lblTotal);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(984, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(932, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 23);
            this.llHelp.TabIndex = 2;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.chkEst);
            this.pnlBottom.Controls.Add(this.rbRO);
            this.pnlBottom.Controls.Add(this.rbPay);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 536);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(984, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // chkEst
            // 
            this.chkEst.Location = new System.Drawing.Point(444, 2);
            this.chkEst.Name = "chkEst";
            this.chkEst.Size = new System.Drawing.Size(179, 20);
            this.chkEst.TabIndex = 3;
            this.chkEst.Text = "Estimates on &Unfinished ROs";
            this.chkEst.UseVisualStyleBackColor = true;
            this.chkEst.CheckedChanged += new System.EventHandler(this.chkEst_CheckedChanged);
            // 
            // rbRO
            // 
            this.rbRO.BackColor = System.Drawing.Color.Transparent;
            this.rbRO.Checked = true;
            this.rbRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRO.Location = new System.Drawing.Point(110, 2);
            this.rbRO.Name = "rbRO";
            this.rbRO.Size = new System.Drawing.Size(326, 20);
            this.rbRO.TabIndex = 1;
            this.rbRO.TabStop = true;
            this.rbRO.Text = "Estimates, &Repair Orders && Counter Tickets";
            this.rbRO.UseVisualStyleBackColor = false;
            this.rbRO.CheckedChanged += new System.EventHandler(this.rbRO_CheckedChanged);
            // 
            // rbPay
            // 
            this.rbPay.BackColor = System.Drawing.Color.Transparent;
            this.rbPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPay.Location = new System.Drawing.Point(10, 2);
            this.rbPay.Name = "rbPay";
            this.rbPay.Size = new System.Drawing.Size(94, 20);
            this.rbPay.TabIndex = 0;
            this.rbPay.Text = "&Payments";
            this.rbPay.UseVisualStyleBackColor = false;
            this.rbPay.CheckedChanged += new System.EventHandler(this.rbPay_CheckedChanged);
            // 
            // fPaperless
            // 
            this.AcceptButton = this.btOpen;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.pnlFollowUp);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fPaperless";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paperless";
            this.Activated += new System.EventHandler(this.fPaperless_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPaperless_FormClosing);
            this.Load += new System.EventHandler(this.fPaperless_Load);
            this.pnlNoRem.ResumeLayout(false);
            this.gbRange.ResumeLayout(false);
            this.gbRange.PerformLayout();
            this.pnlFollowUp.ResumeLayout(false);
            this.pnlFollowUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlNoRem;
        private System.Windows.Forms.Label lblNoRem;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.LinkLabel llRange;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.LinkLabel llReset;
        private System.Windows.Forms.GroupBox gbRange;
        private System.Windows.Forms.Panel pnlFollowUp;
        private System.Windows.Forms.PictureBox pbSearch;
        internal System.Windows.Forms.TextBox tbSearch;
        internal System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btEst;
        private System.Windows.Forms.RadioButton rbRO;
        private System.Windows.Forms.RadioButton rbPay;
        private System.Windows.Forms.CheckBox chkEst;
    }
}
