using System;
using System.Windows.Forms;

namespace rw5 {
    partial class fCashTransSel : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCashTransSel));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llOpenDrawer = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btNew = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.pnlCashTrans = new System.Windows.Forms.Panel();
            this.gbRange = new System.Windows.Forms.GroupBox();
            this.llRange = new System.Windows.Forms.LinkLabel();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.llReset = new System.Windows.Forms.LinkLabel();
            this.pnlNoData = new System.Windows.Forms.Panel();
            this.lblNoData = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlCashTrans.SuspendLayout();
            this.gbRange.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.pnlNoData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llOpenDrawer);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(980, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llOpenDrawer
            // 
            this.llOpenDrawer.AutoSize = true;
            this.llOpenDrawer.Location = new System.Drawing.Point(10, 5);
            this.llOpenDrawer.Name = "llOpenDrawer";
            this.llOpenDrawer.Size = new System.Drawing.Size(70, 13);
            this.llOpenDrawer.TabIndex = 5;
            this.llOpenDrawer.TabStop = true;
            this.llOpenDrawer.Text = "Open Drawer";
            this.llOpenDrawer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOpenDrawer_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(928, 0);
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
            this.pnlTop.Controls.Add(this.lblTotal);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(980, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(753, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(225, 23);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "Total Cash Transactions: 0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btNew);
            this.pnlRight.Controls.Add(this.btOpen);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(890, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 507);
            this.pnlRight.TabIndex = 1;
            // 
            // btNew
            // 
            this.btNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNew.Image = ((System.Drawing.Image)(resources.GetObject("btNew.Image")));
            this.btNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btNew.Location = new System.Drawing.Point(5, 70);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(80, 60);
            this.btNew.TabIndex = 1;
            this.btNew.Text = "&New";
            this.btNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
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
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 135);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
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
            // pnlCashTrans
            // 
            this.pnlCashTrans.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlCashTrans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCashTrans.Controls.Add(this.gbRange);
            this.pnlCashTrans.Controls.Add(this.gbSearch);
            this.pnlCashTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCashTrans.Location = new System.Drawing.Point(0, 25);
            this.pnlCashTrans.Name = "pnlCashTrans";
            this.pnlCashTrans.Size = new System.Drawing.Size(890, 507);
            this.pnlCashTrans.TabIndex = 0;
            // 
            // gbRange
            // 
            this.gbRange.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbRange.Controls.Add(this.chkAll);
            this.gbRange.Controls.Add(this.llRange);
            this.gbRange.Controls.Add(this.dtEnd);
            this.gbRange.Controls.Add(this.lblTo);
            this.gbRange.Controls.Add(this.dtStart);
            this.gbRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRange.Location = new System.Drawing.Point(240, 5);
            this.gbRange.Name = "gbRange";
            this.gbRange.Size = new System.Drawing.Size(390, 50);
            this.gbRange.TabIndex = 1;
            this.gbRange.TabStop = false;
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
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.pnlNoData);
            this.gbSearch.Controls.Add(this.dgv);
            this.gbSearch.Controls.Add(this.llReset);
            this.gbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSearch.Location = new System.Drawing.Point(10, 5);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(870, 485);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            // 
            // llReset
            // 
            this.llReset.AutoSize = true;
            this.llReset.BackColor = System.Drawing.Color.Transparent;
            this.llReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llReset.Location = new System.Drawing.Point(804, 40);
            this.llReset.Name = "llReset";
            this.llReset.Size = new System.Drawing.Size(57, 13);
            this.llReset.TabIndex = 2;
            this.llReset.TabStop = true;
            this.llReset.Text = "Reset Grid";
            this.llReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReset_LinkClicked);
            // 
            // pnlNoData
            // 
            this.pnlNoData.Controls.Add(this.lblNoData);
            this.pnlNoData.Location = new System.Drawing.Point(11, 56);
            this.pnlNoData.Name = "pnlNoData";
            this.pnlNoData.Size = new System.Drawing.Size(848, 418);
            this.pnlNoData.TabIndex = 1;
            // 
            // lblNoData
            // 
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.ForeColor = System.Drawing.Color.Blue;
            this.lblNoData.Location = new System.Drawing.Point(200, 148);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(440, 100);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "No Cash Transactions";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(10, 55);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowCellToolTips = false;
            this.dgv.Size = new System.Drawing.Size(850, 420);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 0;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgv.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // fCashTransSel
            // 
            this.AcceptButton = this.btOpen;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(980, 557);
            this.Controls.Add(this.pnlCashTrans);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCashTransSel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Cash Transaction";
            this.Activated += new System.EventHandler(this.fCashTransSel_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCashTransSel_FormClosing);
            this.Load += new System.EventHandler(this.fCashTransSel_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlCashTrans.ResumeLayout(false);
            this.gbRange.ResumeLayout(false);
            this.gbRange.PerformLayout();
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.pnlNoData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Panel pnlCashTrans;
        private System.Windows.Forms.GroupBox gbRange;
        private System.Windows.Forms.LinkLabel llRange;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Label lblTotal;
        internal System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Panel pnlNoData;
        private System.Windows.Forms.Label lblNoData;
        private System.Windows.Forms.LinkLabel llReset;
        private System.Windows.Forms.LinkLabel llOpenDrawer;
    }
}
