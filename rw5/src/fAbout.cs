using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

using sd = System.Drawing;
using sw = System.Windows;

namespace rw5
{
    /// <summary>
    /// About window showing the version, licence holder or demo notice, and links to the licence
    /// agreement and System Information.
    /// </summary>
    public class fAbout : System.Windows.Forms.Form
    {
        /// <summary>
        /// Begins with a backslash because it is appended to the Common Files folder path, which is
        /// returned without a trailing separator. For example, "C:\Program Files\Common Files"
        /// becomes "C:\Program Files\Common Files\Microsoft Shared\MSInfo\MSInfo32.exe".
        /// </summary>
        public const string MS_INFO = @"\Microsoft Shared\MSInfo\MSInfo32.exe";
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Label lblRights;
        private System.Windows.Forms.Button btSystemInfo;
        private System.Windows.Forms.PictureBox pbTitle;
        private System.Windows.Forms.LinkLabel llLicense;
        private System.Windows.Forms.TextBox tbLic;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label lblCo;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label lblLic;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.Panel pnlAbout;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public fAbout() { InitializeComponent(); }

        #region Event handling
        private void btSystemInfo_Click(object sender, System.EventArgs e)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
            path += MS_INFO;
            // Checked first so a missing tool shows a message instead of Process.Start throwing.
            if (File.Exists(path))
            {
                Process.Start(path);
            }
            else
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.aboutNoMSInfo,
                    rw.dll.Properties.Resources.aboutNoMSInfoCap,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
            }
        }

        private void fAbout_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Blocks the UI thread until pending finalizers have run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fAbout_Load(object sender, System.EventArgs e)
        {
            pub.cMain.SetFont(this);
            // The demo notice wins whenever the demo module flag is set, even if a product key
            // exists. A serial number is derived only from a non-empty key.
            if (pub.corp.ProdKey == null || pub.corp.ProdKey == "" || pub.set.modules.Demo)
            {
                tbLic.Text = rw.dll.Properties.Resources.sDemoProg;
            }
            else
            {
                // The multiline TextBox breaks lines only on "\r\n". The first line is the
                // licensee and the second is the serial number.
                tbLic.Text = pub.corp.RegTo + "\r\n" + rw.dll.Properties.Resources.sSerialNo + pub.rw_security.GetSerialNo(pub.corp.ProdKey);
            }
            lblVer.Text = pub.cMain.GetVersionInfo(false);
            SetToolTips();
        }

        private void llLicense_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            fLicAgree fLic = new fLicAgree(false);
            fLic.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            fLic.Dispose();
            fLic = null;
            SetToolTips();
        }
        #endregion // Event handling

        #region Utilities
        private void SetToolTips()
        {
            // When tooltips are off, nothing is set and tips assigned earlier are left in place.
            if (!pub.set.opt.ShowToolTips) return;
            pub.set.tt.SetToolTip(this.btSystemInfo, rw.dll.Properties.ResourcesTT.ttAboutSystemInfo);
            pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttAboutClose);
            pub.set.tt.SetToolTip(this.tbLic, rw.dll.Properties.ResourcesTT.ttLicInfo);
            pub.set.tt.SetToolTip(this.llLicense, rw.dll.Properties.ResourcesTT.ttAboutOpenEULA);
        }
        #endregion // Utilities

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

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAbout));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llLicense = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lblVer = new System.Windows.Forms.Label();
            this.lblRights = new System.Windows.Forms.Label();
            this.btSystemInfo = new System.Windows.Forms.Button();
            this.pbTitle = new System.Windows.Forms.PictureBox();
            this.tbLic = new System.Windows.Forms.TextBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblCo = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblLic = new System.Windows.Forms.Label();
            this.pnlAbout = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnlAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llLicense);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 382);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(540, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llLicense
            // 
            this.llLicense.BackColor = System.Drawing.Color.Transparent;
            this.llLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llLicense.Image = ((System.Drawing.Image)(resources.GetObject("llLicense.Image")));
            this.llLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llLicense.LinkArea = new System.Windows.Forms.LinkArea(0, 26);
            this.llLicense.Location = new System.Drawing.Point(10, 3);
            this.llLicense.Name = "llLicense";
            this.llLicense.Size = new System.Drawing.Size(204, 16);
            this.llLicense.TabIndex = 0;
            this.llLicense.TabStop = true;
            this.llLicense.Text = "End User License Agreement";
            this.llLicense.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLicense_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(540, 25);
            this.pnlTop.TabIndex = 1;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(450, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 357);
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
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbMain.Controls.Add(this.lblVer);
            this.gbMain.Controls.Add(this.lblRights);
            this.gbMain.Controls.Add(this.btSystemInfo);
            this.gbMain.Controls.Add(this.pbTitle);
            this.gbMain.Controls.Add(this.tbLic);
            this.gbMain.Controls.Add(this.lblWarning);
            this.gbMain.Controls.Add(this.lblCo);
            this.gbMain.Controls.Add(this.pbIcon);
            this.gbMain.Controls.Add(this.lblLic);
            this.gbMain.Location = new System.Drawing.Point(10, 10);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(430, 330);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVer.ForeColor = System.Drawing.Color.Blue;
            this.lblVer.Location = new System.Drawing.Point(85, 70);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(124, 20);
            this.lblVer.TabIndex = 0;
            this.lblVer.Text = "Version 5.0.0.10";
            // 
            // lblRights
            // 
            this.lblRights.AutoSize = true;
            this.lblRights.Location = new System.Drawing.Point(85, 112);
            this.lblRights.Name = "lblRights";
            this.lblRights.Size = new System.Drawing.Size(103, 13);
            this.lblRights.TabIndex = 2;
            this.lblRights.Text = "All Rights Reserved.";
            // 
            // btSystemInfo
            // 
            this.btSystemInfo.BackColor = System.Drawing.SystemColors.Control;
            this.btSystemInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSystemInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSystemInfo.Image = ((System.Drawing.Image)(resources.GetObject("btSystemInfo.Image")));
            this.btSystemInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSystemInfo.Location = new System.Drawing.Point(308, 295);
            this.btSystemInfo.Name = "btSystemInfo";
            this.btSystemInfo.Size = new System.Drawing.Size(106, 25);
            this.btSystemInfo.TabIndex = 6;
            this.btSystemInfo.Text = "&System Info.";
            this.btSystemInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSystemInfo.UseVisualStyleBackColor = false;
            this.btSystemInfo.Click += new System.EventHandler(this.btSystemInfo_Click);
            // 
            // pbTitle
            // 
            this.pbTitle.Image = ((System.Drawing.Image)(resources.GetObject("pbTitle.Image")));
            this.pbTitle.Location = new System.Drawing.Point(85, 20);
            this.pbTitle.Name = "pbTitle";
            this.pbTitle.Size = new System.Drawing.Size(329, 50);
            this.pbTitle.TabIndex = 14;
            this.pbTitle.TabStop = false;
            // 
            // tbLic
            // 
            this.tbLic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLic.Location = new System.Drawing.Point(85, 153);
            this.tbLic.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.tbLic.Multiline = true;
            this.tbLic.Name = "tbLic";
            this.tbLic.ReadOnly = true;
            this.tbLic.Size = new System.Drawing.Size(295, 54);
            this.tbLic.TabIndex = 4;
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(85, 210);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(295, 82);
            this.lblWarning.TabIndex = 5;
            this.lblWarning.Text = resources.GetString("lblWarning.Text");
            // 
            // lblCo
            // 
            this.lblCo.AutoSize = true;
            this.lblCo.Location = new System.Drawing.Point(85, 96);
            this.lblCo.Name = "lblCo";
            this.lblCo.Size = new System.Drawing.Size(192, 13);
            this.lblCo.TabIndex = 1;
            this.lblCo.Text = "Copyright (C) 2003-2018 Contoso Labs";
            // 
            // pbIcon
            // 
            this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
            this.pbIcon.Location = new System.Drawing.Point(10, 20);
            this.pbIcon.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(70, 70);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;
            // 
            // lblLic
            // 
            this.lblLic.AutoSize = true;
            this.lblLic.Location = new System.Drawing.Point(85, 137);
            this.lblLic.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new System.Drawing.Size(135, 13);
            this.lblLic.TabIndex = 3;
            this.lblLic.Text = "This program is licensed to:";
            // 
            // pnlAbout
            // 
            this.pnlAbout.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlAbout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAbout.Controls.Add(this.gbMain);
            this.pnlAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAbout.Location = new System.Drawing.Point(0, 25);
            this.pnlAbout.Name = "pnlAbout";
            this.pnlAbout.Size = new System.Drawing.Size(450, 357);
            this.pnlAbout.TabIndex = 2;
            // 
            // fAbout
            // 
            this.AcceptButton = this.btClose;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(540, 407);
            this.Controls.Add(this.pnlAbout);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About RepairWriter 5";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAbout_FormClosing);
            this.Load += new System.EventHandler(this.fAbout_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnlAbout.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
