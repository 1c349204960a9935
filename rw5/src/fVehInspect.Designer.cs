namespace rw5 {
	partial class fVehInspect {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btView;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlInspect;
		private System.Windows.Forms.ComboBox cbType;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.ListView lvInspect;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btView = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlInspect = new System.Windows.Forms.Panel();
			this.cbType = new System.Windows.Forms.ComboBox();
			this.lblTotal = new System.Windows.Forms.Label();
			this.lvInspect = new System.Windows.Forms.ListView();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlInspect.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.TabIndex = 0;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Height = 25;
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.TabIndex = 1;
			// 
			// llHelp
			// 
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Width = 50;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Name = "llHelp";
			this.llHelp.TabIndex = 0;
			this.llHelp.Text = "Help";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btView);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btView
			// 
			this.btView.Location = new System.Drawing.Point(5, 5);
			this.btView.Size = new System.Drawing.Size(80, 60);
			this.btView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btView.Image = global::rw.dll.Properties.Resources.iPreview32;
			this.btView.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btView.Name = "btView";
			this.btView.TabIndex = 0;
			this.btView.Text = "&View";
			this.btView.Click += new System.EventHandler(this.btView_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlInspect
			// 
			this.pnlInspect.Controls.Add(this.lvInspect);
			this.pnlInspect.Controls.Add(this.lblTotal);
			this.pnlInspect.Controls.Add(this.cbType);
			this.pnlInspect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlInspect.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlInspect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlInspect.Name = "pnlInspect";
			this.pnlInspect.TabIndex = 3;
			// 
			// cbType
			// 
			this.cbType.Location = new System.Drawing.Point(10, 8);
			this.cbType.Size = new System.Drawing.Size(180, 24);
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.Name = "cbType";
			this.cbType.TabIndex = 0;
			this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
			// 
			// lblTotal
			// 
			this.lblTotal.Location = new System.Drawing.Point(500, 10);
			this.lblTotal.Size = new System.Drawing.Size(180, 20);
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.TabIndex = 1;
			// 
			// lvInspect
			// 
			this.lvInspect.Location = new System.Drawing.Point(10, 38);
			this.lvInspect.Size = new System.Drawing.Size(670, 400);
			this.lvInspect.FullRowSelect = true;
			this.lvInspect.GridLines = true;
			this.lvInspect.HideSelection = false;
			this.lvInspect.MultiSelect = false;
			this.lvInspect.View = System.Windows.Forms.View.Details;
			this.lvInspect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lvInspect.Name = "lvInspect";
			this.lvInspect.TabIndex = 2;
			this.lvInspect.SelectedIndexChanged += new System.EventHandler(this.lvInspect_SelectedIndexChanged);
			this.lvInspect.DoubleClick += new System.EventHandler(this.lvInspect_DoubleClick);
			// 
			// fVehInspect
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(792, 500);
			this.Controls.Add(this.pnlInspect);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fVehInspect";
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "Vehicle Inspections";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fVehInspect_FormClosing);
			this.Load += new System.EventHandler(this.fVehInspect_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlInspect.ResumeLayout(false);
			this.pnlInspect.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
