using System.Resources;

namespace rw5 {
	partial class fMPCreditApp {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMPCreditApp));
			this.btCreditApp1 = new System.Windows.Forms.Button();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.btCreditApp2 = new System.Windows.Forms.Button();
			this.btCreditApp3 = new System.Windows.Forms.Button();
			this.btCreditApp4 = new System.Windows.Forms.Button();
			this.btCreditApp5 = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlRight.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btCreditApp1
			// 
			this.btCreditApp1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCreditApp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCreditApp1.Location = new System.Drawing.Point(50, 20);
			this.btCreditApp1.Name = "btCreditApp1";
			this.btCreditApp1.Size = new System.Drawing.Size(200, 50);
			this.btCreditApp1.TabIndex = 0;
			this.btCreditApp1.Text = "Credit Application 1";
			this.btCreditApp1.UseVisualStyleBackColor = true;
			this.btCreditApp1.Click += new System.EventHandler(this.btCreditApp1_Click);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.Transparent;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(390, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(300, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 317);
			this.pnlRight.TabIndex = 0;
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btClose.Location = new System.Drawing.Point(5, 5);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 0;
			this.btClose.Text = "&Close";
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 342);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(390, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(338, 0);
			this.llHelp.Name = "llHelp";
			this.llHelp.Size = new System.Drawing.Size(50, 23);
			this.llHelp.TabIndex = 0;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// btCreditApp2
			// 
			this.btCreditApp2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCreditApp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCreditApp2.Location = new System.Drawing.Point(50, 76);
			this.btCreditApp2.Name = "btCreditApp2";
			this.btCreditApp2.Size = new System.Drawing.Size(200, 50);
			this.btCreditApp2.TabIndex = 1;
			this.btCreditApp2.Text = "Credit Application 2";
			this.btCreditApp2.UseVisualStyleBackColor = true;
			this.btCreditApp2.Click += new System.EventHandler(this.btCreditApp2_Click);
			// 
			// btCreditApp3
			// 
			this.btCreditApp3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCreditApp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCreditApp3.Location = new System.Drawing.Point(50, 132);
			this.btCreditApp3.Name = "btCreditApp3";
			this.btCreditApp3.Size = new System.Drawing.Size(200, 50);
			this.btCreditApp3.TabIndex = 2;
			this.btCreditApp3.Text = "Credit Application 3";
			this.btCreditApp3.UseVisualStyleBackColor = true;
			this.btCreditApp3.Click += new System.EventHandler(this.btCreditApp3_Click);
			// 
			// btCreditApp4
			// 
			this.btCreditApp4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCreditApp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCreditApp4.Location = new System.Drawing.Point(50, 188);
			this.btCreditApp4.Name = "btCreditApp4";
			this.btCreditApp4.Size = new System.Drawing.Size(200, 50);
			this.btCreditApp4.TabIndex = 3;
			this.btCreditApp4.Text = "Credit Application 4";
			this.btCreditApp4.UseVisualStyleBackColor = true;
			this.btCreditApp4.Click += new System.EventHandler(this.btCreditApp4_Click);
			// 
			// btCreditApp5
			// 
			this.btCreditApp5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCreditApp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCreditApp5.Location = new System.Drawing.Point(50, 244);
			this.btCreditApp5.Name = "btCreditApp5";
			this.btCreditApp5.Size = new System.Drawing.Size(200, 50);
			this.btCreditApp5.TabIndex = 4;
			this.btCreditApp5.Text = "Credit Application 5";
			this.btCreditApp5.UseVisualStyleBackColor = true;
			this.btCreditApp5.Click += new System.EventHandler(this.btCreditApp5_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Controls.Add(this.btCreditApp5);
			this.pnlMain.Controls.Add(this.btCreditApp1);
			this.pnlMain.Controls.Add(this.btCreditApp4);
			this.pnlMain.Controls.Add(this.btCreditApp2);
			this.pnlMain.Controls.Add(this.btCreditApp3);
			this.pnlMain.Location = new System.Drawing.Point(0, 25);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(300, 317);
			this.pnlMain.TabIndex = 1;
			// 
			// fMPCreditApp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(390, 367);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fMPCreditApp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Credit Card Applications";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMPCreditApp_FormClosing);
			this.Load += new System.EventHandler(this.fMPCreditApp_Load);
			this.pnlRight.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Button btCreditApp1;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Button btCreditApp2;
		private System.Windows.Forms.Button btCreditApp3;
		private System.Windows.Forms.Button btCreditApp4;
		private System.Windows.Forms.Button btCreditApp5;
		private System.Windows.Forms.Panel pnlMain;
	}
}
