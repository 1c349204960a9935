namespace rw5
{
    partial class fCCCredit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCCCredit));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSkip = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.pnlCCCredit = new System.Windows.Forms.Panel();
            this.gbCCCredit = new System.Windows.Forms.GroupBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlCCCredit.SuspendLayout();
            this.gbCCCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 352);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(780, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(728, 0);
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
            this.pnlTop.Size = new System.Drawing.Size(780, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSkip);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btOK);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(690, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 327);
            this.pnlRight.TabIndex = 1;
            // 
            // btSkip
            // 
            this.btSkip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSkip.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSkip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btSkip.Image = global::rw.dll.Properties.Resources.iSkip32;
            this.btSkip.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSkip.Location = new System.Drawing.Point(5, 70);
            this.btSkip.Name = "btSkip";
            this.btSkip.Size = new System.Drawing.Size(80, 60);
            this.btSkip.TabIndex = 1;
            this.btSkip.Text = "S&kip";
            this.btSkip.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSkip.Click += new System.EventHandler(this.btSkip_Click);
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
            // 
            // btOK
            // 
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.Enabled = false;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.ForeColor = System.Drawing.Color.Blue;
            this.btOK.Image = global::rw.dll.Properties.Resources.iCheck32;
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOK.Location = new System.Drawing.Point(5, 5);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 60);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "&Okay";
            this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // pnlCCCredit
            // 
            this.pnlCCCredit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlCCCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCCCredit.Controls.Add(this.gbCCCredit);
            this.pnlCCCredit.Location = new System.Drawing.Point(0, 25);
            this.pnlCCCredit.Name = "pnlCCCredit";
            this.pnlCCCredit.Size = new System.Drawing.Size(690, 327);
            this.pnlCCCredit.TabIndex = 0;
            // 
            // gbCCCredit
            // 
            this.gbCCCredit.Controls.Add(this.dgv);
            this.gbCCCredit.Location = new System.Drawing.Point(10, 10);
            this.gbCCCredit.Name = "gbCCCredit";
            this.gbCCCredit.Size = new System.Drawing.Size(670, 300);
            this.gbCCCredit.TabIndex = 0;
            this.gbCCCredit.TabStop = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(10, 20);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowCellToolTips = false;
            this.dgv.Size = new System.Drawing.Size(650, 265);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 0;
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // fCCCredit
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(780, 377);
            this.Controls.Add(this.pnlCCCredit);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCCCredit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Credit Previous Transaction";
            this.Activated += new System.EventHandler(this.fCCCredit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCCCredit_FormClosing);
            this.Load += new System.EventHandler(this.fCCCredit_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlCCCredit.ResumeLayout(false);
            this.gbCCCredit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Panel pnlCCCredit;
        private System.Windows.Forms.GroupBox gbCCCredit;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btSkip;
    }
}
