namespace rw5
{
    partial class fChargeMP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btCharge = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlItems = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.pnlNoData = new System.Windows.Forms.Panel();
            this.lblNoData = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlItems.SuspendLayout();
            this.pnlNoData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btCharge);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(490, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 390);
            this.pnlRight.TabIndex = 0;
            // 
            // btCharge
            // 
            this.btCharge.BackColor = System.Drawing.SystemColors.Control;
            this.btCharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCharge.Enabled = false;
            this.btCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCharge.Image = global::rw.dll.Properties.Resources.iCharge16;
            this.btCharge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCharge.Location = new System.Drawing.Point(10, 10);
            this.btCharge.Name = "btCharge";
            this.btCharge.Size = new System.Drawing.Size(110, 30);
            this.btCharge.TabIndex = 1;
            this.btCharge.Text = "C&harge";
            this.btCharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCharge.UseVisualStyleBackColor = false;
            this.btCharge.Click += new System.EventHandler(this.btCharge_Click);
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.SystemColors.Control;
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Image = global::rw.dll.Properties.Resources.iBack16;
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClose.Location = new System.Drawing.Point(10, 45);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(110, 30);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            this.btClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Location = new System.Drawing.Point(0, 390);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(620, 30);
            this.pnlBottom.TabIndex = 0;
            // 
            // llHelp
            // 
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(550, 7);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(60, 16);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlItems
            // 
            this.pnlItems.BackColor = System.Drawing.Color.Beige;
            this.pnlItems.Controls.Add(this.lblSearch);
            this.pnlItems.Controls.Add(this.tbSearch);
            this.pnlItems.Controls.Add(this.pnlNoData);
            this.pnlItems.Controls.Add(this.dgv);
            this.pnlItems.Location = new System.Drawing.Point(0, 0);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(490, 390);
            this.pnlItems.TabIndex = 0;
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(10, 13);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(70, 16);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSearch
            // 
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Location = new System.Drawing.Point(85, 10);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(200, 22);
            this.tbSearch.TabIndex = 1;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // pnlNoData
            // 
            this.pnlNoData.Controls.Add(this.lblNoData);
            this.pnlNoData.Location = new System.Drawing.Point(11, 41);
            this.pnlNoData.Name = "pnlNoData";
            this.pnlNoData.Size = new System.Drawing.Size(466, 300);
            this.pnlNoData.TabIndex = 3;
            this.pnlNoData.Visible = false;
            // 
            // lblNoData
            // 
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.ForeColor = System.Drawing.Color.Blue;
            this.lblNoData.Location = new System.Drawing.Point(13, 90);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(440, 120);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "No Items";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.MultiSelect = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.StandardTab = true;
            this.dgv.Location = new System.Drawing.Point(10, 40);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(470, 302);
            this.dgv.TabIndex = 2;
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // fChargeMP
            // 
            this.AcceptButton = this.btCharge;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlItems);
            this.Icon = global::rw.dll.Properties.Resources.iMiscPart;
            this.Name = "fChargeMP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Charge Shop Supplies";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fChargeMP_FormClosing);
            this.Load += new System.EventHandler(this.fChargeMP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlNoData.ResumeLayout(false);
            this.pnlNoData.PerformLayout();
            this.pnlItems.ResumeLayout(false);
            this.pnlItems.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btCharge;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlItems;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Panel pnlNoData;
        private System.Windows.Forms.Label lblNoData;
        internal System.Windows.Forms.DataGridView dgv;
    }
}
