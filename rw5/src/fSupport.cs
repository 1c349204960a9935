/*
 * Shows a fixed-size support dialog with vendor contact details and three links: email, website
 * and live support. Each link opens its target through the shell with Process.Start, and any
 * failure goes to pub.sr.TrapError. On load it adjusts label heights and, if the shared tooltip
 * option is on, refills the shared pub.set.tt with this form's tooltips. btClose is both the
 * accept and the cancel button and closes the dialog with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace rw5 {
	public class fSupport : Form {
		/// <summary>
		/// The live-support target is fixed here and not read from a label, so editing
		/// llLiveSupport.Text does not change where the link goes.
		/// </summary>
		const string LIVE_SUPPORT_URL = "http://www.fastsupport.com";

		#region  Constructor
		public fSupport() {
			InitializeComponent();
		}
		#endregion

		#region  FormClosing
		private void fSupport_FormClosing(object sender, FormClosingEventArgs e) {
			// A full collection runs and then waits for finalizers on every close, so closing
			// blocks until pending finalizers finish.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}
		#endregion
		#region  Load
		private void fSupport_Load(object sender, EventArgs e) {
			pub.sdr_forms.SetLabelHeights(this);
			SetToolTips();
		}
		#endregion

		#region  LinkClicked
		private void llEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// llEmail.Text must be a bare address, since "mailto:" is added in front of it.
			string url = "mailto:" + this.llEmail.Text;
			try {
				System.Diagnostics.Process.Start(url);
			} catch (Exception ex) {
				// The failure goes to TrapError and the dialog stays open.
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
		}
		private void llWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			string url = "http://" + this.llWeb.Text;
			try {
				System.Diagnostics.Process.Start(url);
			} catch (Exception ex) {
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
		}
		private void llLiveSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// This URL is opened as written, with no prefix added.
			string url = LIVE_SUPPORT_URL;
			try {
				System.Diagnostics.Process.Start(url);
			} catch (Exception ex) {
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
		}
		#endregion

		#region  SetToolTips
		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// This clears every tooltip on pub.set.tt, not just this form's, before re-adding
				// this form's four. When tooltips are off, existing ones are left untouched.
				pub.set.tt.RemoveAll();

				// Set Controls
				pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttSupportClose);
				// The tooltip is built from the link's current Text, so it always names the shown
				// address.
				pub.set.tt.SetToolTip(this.llEmail, rw.dll.Properties.ResourcesTT.ttSupportEmail + this.llEmail.Text + "'.");
				pub.set.tt.SetToolTip(this.llWeb, rw.dll.Properties.ResourcesTT.ttSupportWeb + this.llWeb.Text + "'.");
				pub.set.tt.SetToolTip(this.llLiveSupport, rw.dll.Properties.ResourcesTT.ttSupportLiveSupport);
			}
		}
		#endregion

		#region  Designer Initialize
		/// <summary>
		/// The client area is fixed at 450x237. pnlTop and pnlBottom dock 25-pixel strips and
		/// pnlRight docks 90 pixels for btClose. pnlSupport fills the remaining 360x187 by explicit
		/// location, not by docking.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSupport));
			this.pnlSupport = new System.Windows.Forms.Panel();
			this.gbTech = new System.Windows.Forms.GroupBox();
			this.llWeb = new System.Windows.Forms.LinkLabel();
			this.llEmail = new System.Windows.Forms.LinkLabel();
			this.lblURL = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.pbCo = new System.Windows.Forms.PictureBox();
			this.pnlCo = new System.Windows.Forms.Panel();
			this.lblRegion = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.lblCo = new System.Windows.Forms.Label();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llLiveSupport = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlSupport.SuspendLayout();
			this.gbTech.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCo)).BeginInit();
			this.pnlCo.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			//
			//pnlSupport
			//
			this.pnlSupport.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlSupport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSupport.Controls.Add(this.gbTech);
			this.pnlSupport.Location = new System.Drawing.Point(0, 25);
			this.pnlSupport.Name = "pnlSupport";
			this.pnlSupport.Size = new System.Drawing.Size(360, 187);
			this.pnlSupport.TabIndex = 1;
			//
			//gbTech
			//
			this.gbTech.Controls.Add(this.llWeb);
			this.gbTech.Controls.Add(this.llEmail);
			this.gbTech.Controls.Add(this.lblURL);
			this.gbTech.Controls.Add(this.lblEmail);
			this.gbTech.Controls.Add(this.pbCo);
			this.gbTech.Controls.Add(this.pnlCo);
			this.gbTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.gbTech.Location = new System.Drawing.Point(10, 10);
			this.gbTech.Name = "gbTech";
			this.gbTech.Size = new System.Drawing.Size(340, 150);
			this.gbTech.TabIndex = 0;
			this.gbTech.TabStop = false;
			//
			//llWeb
			//
			this.llWeb.AutoSize = true;
			this.llWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.llWeb.LinkArea = new System.Windows.Forms.LinkArea(0, 23);
			this.llWeb.Location = new System.Drawing.Point(107, 119);
			this.llWeb.Name = "llWeb";
			this.llWeb.Size = new System.Drawing.Size(167, 24);
			this.llWeb.TabIndex = 4;
			this.llWeb.TabStop = true;
			this.llWeb.Text = "www.vendor.example";
			this.llWeb.UseCompatibleTextRendering = true;
			this.llWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWeb_LinkClicked);
			//
			//llEmail
			//
			this.llEmail.AutoSize = true;
			this.llEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.llEmail.LinkArea = new System.Windows.Forms.LinkArea(0, 23);
			this.llEmail.Location = new System.Drawing.Point(107, 95);
			this.llEmail.Name = "llEmail";
			this.llEmail.Size = new System.Drawing.Size(196, 20);
			this.llEmail.TabIndex = 2;
			this.llEmail.TabStop = true;
			this.llEmail.Text = "support@vendor.example";
			this.llEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEmail_LinkClicked);
			//
			//lblURL
			//
			this.lblURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblURL.Location = new System.Drawing.Point(30, 120);
			this.lblURL.Name = "lblURL";
			this.lblURL.Size = new System.Drawing.Size(81, 18);
			this.lblURL.TabIndex = 3;
			this.lblURL.Text = "Website:";
			this.lblURL.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//lblEmail
			//
			this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblEmail.Location = new System.Drawing.Point(30, 96);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(81, 18);
			this.lblEmail.TabIndex = 1;
			this.lblEmail.Text = "Email:";
			this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//pbCo
			//
			this.pbCo.Image = ((System.Drawing.Image)(resources.GetObject("pbCo.Image")));
			this.pbCo.Location = new System.Drawing.Point(11, 23);
			this.pbCo.Name = "pbCo";
			this.pbCo.Size = new System.Drawing.Size(60, 60);
			this.pbCo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbCo.TabIndex = 2;
			this.pbCo.TabStop = false;
			//
			//pnlCo
			//
			this.pnlCo.Controls.Add(this.lblRegion);
			this.pnlCo.Controls.Add(this.lblAddress);
			this.pnlCo.Controls.Add(this.lblCo);
			this.pnlCo.Location = new System.Drawing.Point(73, 18);
			this.pnlCo.Name = "pnlCo";
			this.pnlCo.Size = new System.Drawing.Size(260, 70);
			this.pnlCo.TabIndex = 0;
			//
			//lblRegion
			//
			this.lblRegion.AutoSize = true;
			this.lblRegion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblRegion.Location = new System.Drawing.Point(4, 46);
			this.lblRegion.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.lblRegion.Name = "lblRegion";
			this.lblRegion.Size = new System.Drawing.Size(190, 20);
			this.lblRegion.TabIndex = 2;
			this.lblRegion.Text = "Sampletown, ST 00000 - USA";
			//
			//lblAddress
			//
			this.lblAddress.AutoSize = true;
			this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblAddress.Location = new System.Drawing.Point(4, 27);
			this.lblAddress.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(242, 20);
			this.lblAddress.TabIndex = 1;
			this.lblAddress.Text = "100 Example Street, Suite 1";
			//
			//lblCo
			//
			this.lblCo.AutoSize = true;
			this.lblCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblCo.Location = new System.Drawing.Point(4, 4);
			this.lblCo.Name = "lblCo";
			this.lblCo.Size = new System.Drawing.Size(137, 24);
			this.lblCo.TabIndex = 0;
			this.lblCo.Text = "Vendor Software";
			//
			//pnlBottom
			//
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 212);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(450, 25);
			this.pnlBottom.TabIndex = 3;
			//
			//llLiveSupport
			//
			this.llLiveSupport.BackColor = System.Drawing.Color.Transparent;
			this.llLiveSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.llLiveSupport.Image = ((System.Drawing.Image)(resources.GetObject("llLiveSupport.Image")));
			this.llLiveSupport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llLiveSupport.LinkArea = new System.Windows.Forms.LinkArea(0, 26);
			this.llLiveSupport.Location = new System.Drawing.Point(10, 4);
			this.llLiveSupport.Name = "llLiveSupport";
			this.llLiveSupport.Size = new System.Drawing.Size(97, 16);
			this.llLiveSupport.TabIndex = 0;
			this.llLiveSupport.TabStop = true;
			this.llLiveSupport.Text = "Live Support";
			this.llLiveSupport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llLiveSupport.UseCompatibleTextRendering = true;
			this.llLiveSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLiveSupport_LinkClicked);
			//
			//pnlTop
			//
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.llLiveSupport);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(450, 25);
			this.pnlTop.TabIndex = 2;
			//
			//pnlRight
			//
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(360, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 187);
			this.pnlRight.TabIndex = 0;
			//
			//btClose
			//
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btClose.Location = new System.Drawing.Point(5, 5);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 0;
			this.btClose.Text = "&Close";
			//
			//fSupport
			//
			this.AcceptButton = this.btClose;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(450, 237);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlSupport);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fSupport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Technical Support";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSupport_FormClosing);
			this.Load += new System.EventHandler(this.fSupport_Load);
			this.pnlSupport.ResumeLayout(false);
			this.gbTech.ResumeLayout(false);
			this.gbTech.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCo)).EndInit();
			this.pnlCo.ResumeLayout(false);
			this.pnlCo.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Panel pnlSupport;
		private System.Windows.Forms.GroupBox gbTech;
		private System.Windows.Forms.LinkLabel llWeb;
		private System.Windows.Forms.LinkLabel llEmail;
		private System.Windows.Forms.Label lblURL;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.PictureBox pbCo;
		private System.Windows.Forms.Panel pnlCo;
		private System.Windows.Forms.Label lblRegion;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.Label lblCo;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llLiveSupport;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing) {
			// components stays null because InitializeComponent never assigns it, so only
			// base.Dispose does work, disposing the form's child controls.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
