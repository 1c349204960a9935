namespace rw5 {
	partial class fPKCheck {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPKCheck));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOpen = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlCheckPK = new System.Windows.Forms.Panel();
			this.gbRange = new System.Windows.Forms.GroupBox();
			this.pnlNoData = new System.Windows.Forms.Panel();
			this.lblNoData = new System.Windows.Forms.Label();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlCheckPK.SuspendLayout();
			this.gbRange.SuspendLayout();
			this.pnlNoData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 542);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(700, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(648, 0);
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
			this.pnlTop.Size = new System.Drawing.Size(700, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btOpen);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(610, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 517);
			this.pnlRight.TabIndex = 1;
			// 
			// btOpen
			// 
			this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpen.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOpen.Enabled = false;
			this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOpen.ForeColor = System.Drawing.SystemColors.ControlText;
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
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			// 
			// pnlCheckPK
			// 
			this.pnlCheckPK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlCheckPK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCheckPK.Controls.Add(this.gbRange);
			this.pnlCheckPK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCheckPK.Location = new System.Drawing.Point(0, 25);
			this.pnlCheckPK.Name = "pnlCheckPK";
			this.pnlCheckPK.Size = new System.Drawing.Size(610, 517);
			this.pnlCheckPK.TabIndex = 0;
			// 
			// gbRange
			// 
			this.gbRange.Controls.Add(this.pnlNoData);
			this.gbRange.Controls.Add(this.dgv);
			this.gbRange.Location = new System.Drawing.Point(10, 10);
			this.gbRange.Name = "gbRange";
			this.gbRange.Size = new System.Drawing.Size(590, 490);
			this.gbRange.TabIndex = 0;
			this.gbRange.TabStop = false;
			// 
			// pnlNoData
			// 
			this.pnlNoData.Controls.Add(this.lblNoData);
			this.pnlNoData.Location = new System.Drawing.Point(16, 21);
			this.pnlNoData.Name = "pnlNoData";
			this.pnlNoData.Size = new System.Drawing.Size(558, 458);
			this.pnlNoData.TabIndex = 0;
			this.pnlNoData.Visible = false;
			// 
			// lblNoData
			// 
			this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoData.ForeColor = System.Drawing.Color.Blue;
			this.lblNoData.Location = new System.Drawing.Point(100, 125);
			this.lblNoData.Name = "lblNoData";
			this.lblNoData.Size = new System.Drawing.Size(360, 160);
			this.lblNoData.TabIndex = 0;
			this.lblNoData.Text = "This Item is Not on a Part Kit";
			this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgv.Location = new System.Drawing.Point(15, 20);
			this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.ReadOnly = true;
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 20;
			this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.ShowCellToolTips = false;
			this.dgv.Size = new System.Drawing.Size(560, 460);
			this.dgv.StandardTab = true;
			this.dgv.TabIndex = 0;
			this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
			// 
			// fPKCheck
			// 
			this.AcceptButton = this.btOpen;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(700, 567);
			this.Controls.Add(this.pnlCheckPK);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fPKCheck";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Check Part Kit";
			this.Activated += new System.EventHandler(this.fPKCheck_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPKCheck_FormClosing);
			this.Load += new System.EventHandler(this.fPKCheck_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.pnlCheckPK.ResumeLayout(false);
			this.gbRange.ResumeLayout(false);
			this.pnlNoData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

	}
}
