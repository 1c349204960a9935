using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
	public class fPLSelect : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btCarQuest;
		private System.Windows.Forms.Button btRealTime;
		private System.Windows.Forms.Button btAlldata;
		private System.Windows.Forms.Panel pnlELib;
		private System.Windows.Forms.Button btEpicor;
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;
		private const string HELP_FILE = "partners_pl_select.aspx";

		public fPLSelect(int CQSupplierID){
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Buttons sit in one column 95 pixels apart (Alldata 20, CarQuest 115, Epicor 210,
			// RealTime 305). Each branch hides the unused buttons, moves the rest up into the
			// freed slots in the same order, and shrinks the panel and the form by 95 per hidden
			// button. The CarQuest button stays only when CQSupplierID is non-zero. Any
			// combination not listed here keeps all four buttons at their designer positions.
			if (pub.set.misc.UseAlldata && !pub.set.misc.UseRealTime && !pub.set.misc.UseEpicor && CQSupplierID != 0) {
				//Alldata Only
				this.btRealTime.Visible = false;
				this.btEpicor.Visible = false;
				this.pnlELib.Height -= 190;
				this.Height -= 190;
			} else if (pub.set.misc.UseAlldata && pub.set.misc.UseRealTime && !pub.set.misc.UseEpicor && CQSupplierID == 0) {
				//Advanced and Alldata
				this.btCarQuest.Visible = false;
				this.btEpicor.Visible = false;
				this.btRealTime.Top -= 190;
				this.pnlELib.Height -= 190;
				this.Height -= 190;
			} else if (pub.set.misc.UseAlldata && !pub.set.misc.UseRealTime && pub.set.misc.UseEpicor && CQSupplierID == 0) {
				//Epicor and Alldata
				this.btCarQuest.Visible = false;
				this.btRealTime.Visible = false;
				// Epicor moves from 210 to 115, the slot CarQuest left; RealTime is hidden, so
				// nothing below needs to move.
				this.btEpicor.Top -= 95;
				this.pnlELib.Height -= 190;
				this.Height -= 190;
			} else if (!pub.set.misc.UseAlldata && pub.set.misc.UseRealTime && !pub.set.misc.UseEpicor && CQSupplierID != 0) {
				//Advanced Only
				this.btAlldata.Visible = false;
				this.btEpicor.Visible = false;
				// With Alldata gone, CarQuest moves from 115 to 20; Epicor is hidden too, so
				// RealTime moves up two slots, from 305 to 115.
				this.btCarQuest.Top -= 95;
				this.btRealTime.Top -= 190;
				this.pnlELib.Height -= 190;
				this.Height -= 190;
			} else if (!pub.set.misc.UseAlldata && !pub.set.misc.UseRealTime && pub.set.misc.UseEpicor && CQSupplierID != 0) {
				//Epicor Only
				this.btAlldata.Visible = false;
				this.btRealTime.Visible = false;
				this.btCarQuest.Top -= 95;
				this.btEpicor.Top -= 95;
				this.pnlELib.Height -= 190;
				this.Height -= 190;
			}else if (!pub.set.misc.UseAlldata && pub.set.misc.UseRealTime && pub.set.misc.UseEpicor && CQSupplierID == 0) {
				//Advanced and Epicor
				this.btAlldata.Visible = false;
				this.btCarQuest.Visible = false;
				this.btEpicor.Top -= 190;
				this.btRealTime.Top -= 190;
				this.pnlELib.Height -= 190;
				this.Height -= 190;
			} else if (pub.set.misc.UseAlldata && pub.set.misc.UseRealTime && !pub.set.misc.UseEpicor && CQSupplierID != 0) {
				//Alldata, and Advanced
				this.btEpicor.Visible = false;
				this.btRealTime.Top -= 95;
				this.pnlELib.Height -= 95;
				this.Height -= 95;
			} else if (pub.set.misc.UseAlldata && !pub.set.misc.UseRealTime && pub.set.misc.UseEpicor && CQSupplierID != 0) {
				//Alldata and Epicor
				this.btRealTime.Visible = false;
				this.pnlELib.Height -= 95;
				this.Height -= 95;
			} else if (pub.set.misc.UseAlldata && pub.set.misc.UseRealTime && pub.set.misc.UseEpicor && CQSupplierID == 0) {
				//Alldata, Advanced and Epicor
				this.btCarQuest.Visible = false;
				this.btEpicor.Top -= 95;
				this.btRealTime.Top -= 95;
				this.pnlELib.Height -= 95;
				this.Height -= 95;
			} else if (!pub.set.misc.UseAlldata && pub.set.misc.UseRealTime && pub.set.misc.UseEpicor && CQSupplierID != 0) {
				//Advanced and Epicor
				this.btAlldata.Visible = false;
				this.btCarQuest.Top -= 95;
				this.btEpicor.Top -= 95;
				this.btRealTime.Top -= 95;
				this.pnlELib.Height -= 95;
				this.Height -= 95;
			}
		}

		/// <summary>
		/// F1 is caught at form level so help opens whichever control has focus; returning true
		/// keeps the key from reaching that control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch(keyData) {
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE);
					return true;
			}
			return false;
		}

		private void btAlldata_Click(object sender, System.EventArgs e) {
			// PLType codes do not follow button order: 1 Alldata, 2 CarQuest, 3 RealTime, 4
			// Epicor. The designer gives each library button DialogResult OK, while Close gives
			// Cancel and leaves PLType as it was.
			pub.PLType = 1;
			this.Close();
		}

		private void btCarQuest_Click(object sender, System.EventArgs e) {
			pub.PLType = 2;
			this.Close();
		}

		private void btEpicor_Click(object sender, System.EventArgs e) {
			pub.PLType = 4;
			this.Close();
		}

		private void btRealTime_Click(object sender, System.EventArgs e) {
			pub.PLType = 3;
			this.Close();
		}

		private void fPLSelect_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			//*	run garbage collection
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fPLSelect_Load(object sender, System.EventArgs e) {
			this.SetToolTips();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE);
		}

		private void SetToolTips() {
			if(pub.set.opt.ShowToolTips) {
				// The tooltip object lives in pub.set and is shared, so tips set by earlier forms
				// are cleared before this form's are added.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(this.btClose,rw.dll.Properties.ResourcesTT.ttPLSelClose);
				pub.set.tt.SetToolTip(this.llHelp,rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(this.btAlldata,rw.dll.Properties.ResourcesTT.ttPLSelAlldata);
				pub.set.tt.SetToolTip(this.btCarQuest,rw.dll.Properties.ResourcesTT.ttPLSelCarQuest);
				pub.set.tt.SetToolTip(this.btEpicor,rw.dll.Properties.ResourcesTT.ttPLSelCarQuest);
				pub.set.tt.SetToolTip(this.btRealTime,rw.dll.Properties.ResourcesTT.ttPLSelRealTime);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPLSelect));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.btCarQuest = new System.Windows.Forms.Button();
			this.btRealTime = new System.Windows.Forms.Button();
			this.btAlldata = new System.Windows.Forms.Button();
			this.pnlELib = new System.Windows.Forms.Panel();
			this.btEpicor = new System.Windows.Forms.Button();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlELib.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 432);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(365, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(313, 0);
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
			this.pnlTop.Size = new System.Drawing.Size(365, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(275, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 407);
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
			// btCarQuest
			// 
			this.btCarQuest.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCarQuest.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btCarQuest.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCarQuest.ForeColor = System.Drawing.Color.Blue;
			this.btCarQuest.Location = new System.Drawing.Point(25, 115);
			this.btCarQuest.Name = "btCarQuest";
			this.btCarQuest.Size = new System.Drawing.Size(225, 80);
			this.btCarQuest.TabIndex = 1;
			this.btCarQuest.Text = "Ad&vanced Auto CARQUEST";
			this.btCarQuest.UseVisualStyleBackColor = true;
			this.btCarQuest.Click += new System.EventHandler(this.btCarQuest_Click);
			// 
			// btRealTime
			// 
			this.btRealTime.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRealTime.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btRealTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btRealTime.ForeColor = System.Drawing.Color.Blue;
			this.btRealTime.Location = new System.Drawing.Point(25, 305);
			this.btRealTime.Name = "btRealTime";
			this.btRealTime.Size = new System.Drawing.Size(225, 80);
			this.btRealTime.TabIndex = 3;
			this.btRealTime.Text = "&Real-Time Labor Guide";
			this.btRealTime.UseVisualStyleBackColor = true;
			this.btRealTime.Click += new System.EventHandler(this.btRealTime_Click);
			// 
			// btAlldata
			// 
			this.btAlldata.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAlldata.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btAlldata.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAlldata.ForeColor = System.Drawing.Color.Blue;
			this.btAlldata.Location = new System.Drawing.Point(25, 20);
			this.btAlldata.Name = "btAlldata";
			this.btAlldata.Size = new System.Drawing.Size(225, 80);
			this.btAlldata.TabIndex = 0;
			this.btAlldata.Text = "&ALLDATA";
			this.btAlldata.UseVisualStyleBackColor = true;
			this.btAlldata.Click += new System.EventHandler(this.btAlldata_Click);
			// 
			// pnlELib
			// 
			this.pnlELib.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlELib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlELib.Controls.Add(this.btEpicor);
			this.pnlELib.Controls.Add(this.btCarQuest);
			this.pnlELib.Controls.Add(this.btRealTime);
			this.pnlELib.Controls.Add(this.btAlldata);
			this.pnlELib.Location = new System.Drawing.Point(0, 25);
			this.pnlELib.Name = "pnlELib";
			this.pnlELib.Size = new System.Drawing.Size(275, 407);
			this.pnlELib.TabIndex = 1;
			// 
			// btEpicor
			// 
			this.btEpicor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btEpicor.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btEpicor.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btEpicor.ForeColor = System.Drawing.Color.Blue;
			this.btEpicor.Location = new System.Drawing.Point(25, 210);
			this.btEpicor.Name = "btEpicor";
			this.btEpicor.Size = new System.Drawing.Size(225, 80);
			this.btEpicor.TabIndex = 2;
			this.btEpicor.Text = "&Epicor";
			this.btEpicor.UseVisualStyleBackColor = true;
			this.btEpicor.Click += new System.EventHandler(this.btEpicor_Click);
			// 
			// fPLSelect
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(365, 457);
			this.Controls.Add(this.pnlELib);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fPLSelect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select E-Library";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPLSelect_FormClosing);
			this.Load += new System.EventHandler(this.fPLSelect_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.pnlELib.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
