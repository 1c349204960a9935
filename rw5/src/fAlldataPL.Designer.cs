namespace rw5 {
   partial class fAlldataPL {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAlldataPL));
         this.pnlBottom = new System.Windows.Forms.Panel();
         this.llHelp = new System.Windows.Forms.LinkLabel();
         this.pnlTop = new System.Windows.Forms.Panel();
         this.pnlRight = new System.Windows.Forms.Panel();
         this.btClose = new System.Windows.Forms.Button();
         this.btDone = new System.Windows.Forms.Button();
         this.btCharge = new System.Windows.Forms.Button();
         this.dgvP = new System.Windows.Forms.DataGridView();
         this.pnlPL = new System.Windows.Forms.Panel();
         this.pnlNoParts = new System.Windows.Forms.Panel();
         this.lblNoParts = new System.Windows.Forms.Label();
         this.pnlNoLabor = new System.Windows.Forms.Panel();
         this.lblNoLabor = new System.Windows.Forms.Label();
         this.llParts = new System.Windows.Forms.LinkLabel();
         this.llLabor = new System.Windows.Forms.LinkLabel();
         this.lblTotal = new System.Windows.Forms.Label();
         this.tbTotal = new System.Windows.Forms.TextBox();
         this.dgvL = new System.Windows.Forms.DataGridView();
         this.pnlBottom.SuspendLayout();
         this.pnlRight.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvP)).BeginInit();
         this.pnlPL.SuspendLayout();
         this.pnlNoParts.SuspendLayout();
         this.pnlNoLabor.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvL)).BeginInit();
         this.SuspendLayout();
         // 
         // pnlBottom
         // 
         this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
         this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pnlBottom.Controls.Add(this.llHelp);
         this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.pnlBottom.Location = new System.Drawing.Point(0, 532);
         this.pnlBottom.Name = "pnlBottom";
         this.pnlBottom.Size = new System.Drawing.Size(790, 25);
         this.pnlBottom.TabIndex = 3;
         // 
         // llHelp
         // 
         this.llHelp.BackColor = System.Drawing.Color.Transparent;
         this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
         this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
         this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.llHelp.Location = new System.Drawing.Point(738, 0);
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
         this.pnlTop.Size = new System.Drawing.Size(790, 25);
         this.pnlTop.TabIndex = 2;
         // 
         // pnlRight
         // 
         this.pnlRight.Controls.Add(this.btClose);
         this.pnlRight.Controls.Add(this.btDone);
         this.pnlRight.Controls.Add(this.btCharge);
         this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
         this.pnlRight.Location = new System.Drawing.Point(700, 25);
         this.pnlRight.Name = "pnlRight";
         this.pnlRight.Size = new System.Drawing.Size(90, 507);
         this.pnlRight.TabIndex = 1;
         // 
         // btClose
         // 
         this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
         this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
         this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
         this.btClose.Location = new System.Drawing.Point(5, 100);
         this.btClose.Name = "btClose";
         this.btClose.Size = new System.Drawing.Size(80, 40);
         this.btClose.TabIndex = 2;
         this.btClose.Text = "&Close";
         this.btClose.Click += new System.EventHandler(this.btClose_Click);
         // 
         // btDone
         // 
         this.btDone.Cursor = System.Windows.Forms.Cursors.Hand;
         this.btDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
         this.btDone.ForeColor = System.Drawing.SystemColors.ControlText;
         this.btDone.Image = ((System.Drawing.Image)(resources.GetObject("btDone.Image")));
         this.btDone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btDone.Location = new System.Drawing.Point(5, 70);
         this.btDone.Name = "btDone";
         this.btDone.Size = new System.Drawing.Size(80, 25);
         this.btDone.TabIndex = 1;
         this.btDone.Text = "Don&e";
         this.btDone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btDone.Click += new System.EventHandler(this.btDone_Click);
         // 
         // btCharge
         // 
         this.btCharge.Cursor = System.Windows.Forms.Cursors.Hand;
         this.btCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
         this.btCharge.ForeColor = System.Drawing.Color.Blue;
         this.btCharge.Image = ((System.Drawing.Image)(resources.GetObject("btCharge.Image")));
         this.btCharge.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
         this.btCharge.Location = new System.Drawing.Point(5, 5);
         this.btCharge.Name = "btCharge";
         this.btCharge.Size = new System.Drawing.Size(80, 60);
         this.btCharge.TabIndex = 0;
         this.btCharge.Text = "Ch&arge";
         this.btCharge.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         this.btCharge.Click += new System.EventHandler(this.btCharge_Click);
         // 
         // dgvP
         // 
         this.dgvP.AllowUserToAddRows = false;
         this.dgvP.AllowUserToDeleteRows = false;
         this.dgvP.AllowUserToResizeColumns = false;
         this.dgvP.AllowUserToResizeRows = false;
         this.dgvP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.dgvP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         this.dgvP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
         this.dgvP.Location = new System.Drawing.Point(15, 330);
         this.dgvP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
         this.dgvP.MultiSelect = false;
         this.dgvP.Name = "dgvP";
         this.dgvP.ReadOnly = true;
         this.dgvP.RowHeadersVisible = false;
         this.dgvP.RowTemplate.Height = 20;
         this.dgvP.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvP.ShowCellToolTips = false;
         this.dgvP.Size = new System.Drawing.Size(660, 160);
         this.dgvP.StandardTab = true;
         this.dgvP.TabIndex = 3;
         this.dgvP.SelectionChanged += new System.EventHandler(this.dgvP_SelectionChanged);
         this.dgvP.DoubleClick += new System.EventHandler(this.dgvP_DoubleClick);
         // 
         // pnlPL
         // 
         this.pnlPL.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlPL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pnlPL.Controls.Add(this.pnlNoParts);
         this.pnlPL.Controls.Add(this.pnlNoLabor);
         this.pnlPL.Controls.Add(this.llParts);
         this.pnlPL.Controls.Add(this.llLabor);
         this.pnlPL.Controls.Add(this.dgvP);
         this.pnlPL.Controls.Add(this.lblTotal);
         this.pnlPL.Controls.Add(this.tbTotal);
         this.pnlPL.Controls.Add(this.dgvL);
         this.pnlPL.Location = new System.Drawing.Point(0, 25);
         this.pnlPL.Name = "pnlPL";
         this.pnlPL.Size = new System.Drawing.Size(700, 507);
         this.pnlPL.TabIndex = 0;
         // 
         // pnlNoParts
         // 
         this.pnlNoParts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pnlNoParts.Controls.Add(this.lblNoParts);
         this.pnlNoParts.Location = new System.Drawing.Point(16, 331);
         this.pnlNoParts.Name = "pnlNoParts";
         this.pnlNoParts.Size = new System.Drawing.Size(658, 158);
         this.pnlNoParts.TabIndex = 5;
         // 
         // lblNoParts
         // 
         this.lblNoParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
         this.lblNoParts.ForeColor = System.Drawing.Color.Blue;
         this.lblNoParts.Location = new System.Drawing.Point(100, 25);
         this.lblNoParts.Name = "lblNoParts";
         this.lblNoParts.Size = new System.Drawing.Size(458, 108);
         this.lblNoParts.TabIndex = 0;
         this.lblNoParts.Text = "No Parts Found";
         this.lblNoParts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlNoLabor
         // 
         this.pnlNoLabor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pnlNoLabor.Controls.Add(this.lblNoLabor);
         this.pnlNoLabor.Location = new System.Drawing.Point(16, 31);
         this.pnlNoLabor.Name = "pnlNoLabor";
         this.pnlNoLabor.Size = new System.Drawing.Size(658, 268);
         this.pnlNoLabor.TabIndex = 3;
         // 
         // lblNoLabor
         // 
         this.lblNoLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
         this.lblNoLabor.ForeColor = System.Drawing.Color.Blue;
         this.lblNoLabor.Location = new System.Drawing.Point(100, 80);
         this.lblNoLabor.Name = "lblNoLabor";
         this.lblNoLabor.Size = new System.Drawing.Size(458, 108);
         this.lblNoLabor.TabIndex = 0;
         this.lblNoLabor.Text = "No Labors Found";
         this.lblNoLabor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // llParts
         // 
         this.llParts.AutoSize = true;
         this.llParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
         this.llParts.Location = new System.Drawing.Point(10, 305);
         this.llParts.Name = "llParts";
         this.llParts.Size = new System.Drawing.Size(51, 20);
         this.llParts.TabIndex = 4;
         this.llParts.TabStop = true;
         this.llParts.Text = "Parts";
         this.llParts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llParts_LinkClicked);
         // 
         // llLabor
         // 
         this.llLabor.AutoSize = true;
         this.llLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
         this.llLabor.Location = new System.Drawing.Point(10, 5);
         this.llLabor.Name = "llLabor";
         this.llLabor.Size = new System.Drawing.Size(55, 20);
         this.llLabor.TabIndex = 0;
         this.llLabor.TabStop = true;
         this.llLabor.Text = "Labor";
         this.llLabor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLabor_LinkClicked);
         // 
         // lblTotal
         // 
         this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
         this.lblTotal.Location = new System.Drawing.Point(526, 8);
         this.lblTotal.Name = "lblTotal";
         this.lblTotal.Size = new System.Drawing.Size(80, 16);
         this.lblTotal.TabIndex = 1;
         this.lblTotal.Text = "Total Hours";
         this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // tbTotal
         // 
         this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
         this.tbTotal.Location = new System.Drawing.Point(611, 5);
         this.tbTotal.Name = "tbTotal";
         this.tbTotal.Size = new System.Drawing.Size(65, 22);
         this.tbTotal.TabIndex = 2;
         this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.tbTotal.TextChanged += new System.EventHandler(this.tbTotal_TextChanged);
         this.tbTotal.Enter += new System.EventHandler(this.tbTotal_Enter);
         this.tbTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTotal_KeyDown);
         this.tbTotal.Leave += new System.EventHandler(this.tbTotal_Leave);
         // 
         // dgvL
         // 
         this.dgvL.AllowUserToAddRows = false;
         this.dgvL.AllowUserToDeleteRows = false;
         this.dgvL.AllowUserToResizeColumns = false;
         this.dgvL.AllowUserToResizeRows = false;
         this.dgvL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.dgvL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         this.dgvL.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
         this.dgvL.Location = new System.Drawing.Point(15, 30);
         this.dgvL.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
         this.dgvL.Name = "dgvL";
         this.dgvL.ReadOnly = true;
         this.dgvL.RowHeadersVisible = false;
         this.dgvL.RowTemplate.Height = 20;
         this.dgvL.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvL.ShowCellToolTips = false;
         this.dgvL.Size = new System.Drawing.Size(660, 270);
         this.dgvL.StandardTab = true;
         this.dgvL.TabIndex = 1;
         this.dgvL.SelectionChanged += new System.EventHandler(this.dgvL_SelectionChanged);
         this.dgvL.DoubleClick += new System.EventHandler(this.dgvL_DoubleClick);
         // 
         // fAlldataPL
         // 
         this.AcceptButton = this.btCharge;
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.CancelButton = this.btClose;
         this.ClientSize = new System.Drawing.Size(790, 557);
         this.Controls.Add(this.pnlPL);
         this.Controls.Add(this.pnlRight);
         this.Controls.Add(this.pnlBottom);
         this.Controls.Add(this.pnlTop);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "fAlldataPL";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "ALLDATA Parts & Labor";
         this.Activated += new System.EventHandler(this.fAlldataPL_Activated);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAlldataPL_FormClosing);
         this.Load += new System.EventHandler(this.fAlldataPL_Load);
         this.pnlBottom.ResumeLayout(false);
         this.pnlRight.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgvP)).EndInit();
         this.pnlPL.ResumeLayout(false);
         this.pnlPL.PerformLayout();
         this.pnlNoParts.ResumeLayout(false);
         this.pnlNoLabor.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgvL)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
   }
}
