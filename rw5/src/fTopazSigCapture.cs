using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace rw5
{
	/// <summary>
	/// Captures a pad signature, or shows a stored one when Sig is given. The result goes to
	/// pub.cSigCapture.TopazSigReturn.
	/// </summary>
	public class fTopazSigCapture : System.Windows.Forms.Form
	{
        private LinkLabel llClear;
        private Panel pnlSig;
        private GroupBox gbSig;
        private Button btClose;
        private Button btOK;
        private Label lblInfo;
        private Panel pnlRight;
        private Panel pnlBottom;
        private Panel pnlTop;
        private Topaz.SigPlusNET sigPlusNet;
        private bool lcd = false;
        private string info = null;
        private string sig = null;
        private string EncryptData = null;
        private System.ComponentModel.IContainer components = null;

		public fTopazSigCapture(bool LCD, string Info, string Sig, string EncryptionData)
		{
			InitializeComponent();

			lcd = LCD;
			info = Info;
			sig = Sig;
			EncryptData = EncryptionData;

            if (info != null && info != "")
			{
			    lblInfo.Text = info;
			}
			else
			{
			    lblInfo.Visible = false;
				// Moving up by 55 takes the signature box from 60 to 5, and the panel and form
				// shrink to match.
				pnlSig.Height = pnlSig.Height - 55;
				gbSig.Top = gbSig.Top - 55;
				this.Height = this.Height - 55;
			}
		}

		private void btOK_Click(object sender, EventArgs e)
		{	
			// The key is loaded with encryption off and then switched on. Load repeats this order
			// so a saved string reads back.
			sigPlusNet.SetSigCompressionMode(1);
			sigPlusNet.SetEncryptionMode(0);
			sigPlusNet.AutoKeyStart();
			sigPlusNet.SetAutoKeyData(EncryptData);
			sigPlusNet.AutoKeyFinish();
			sigPlusNet.SetEncryptionMode(2);

			pub.cSigCapture.TopazSigReturn = "RW5-" + sigPlusNet.GetSigString();
		}

		private void fTopazSigCapture_FormClosing(object sender, FormClosingEventArgs e)
		{
			sigPlusNet.SetTabletState(0);

            GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fTopazSigCapture_Load(object sender, EventArgs e)
		{
			if (sig != null && sig != "")
			{
				// Strips the four-character save prefix. A shorter string throws here.
				sig = sig.Substring(4);

				sigPlusNet.SetSigCompressionMode(1);
				sigPlusNet.SetEncryptionMode(0);
				sigPlusNet.AutoKeyStart();
				sigPlusNet.SetAutoKeyData(EncryptData);
				sigPlusNet.AutoKeyFinish();
				sigPlusNet.SetEncryptionMode(2);

				sigPlusNet.SetSigString(sig);

				sigPlusNet.SetTabletState(0);
				sigPlusNet.SetJustifyMode(5);
				sigPlusNet.SetImageXSize(500);
				sigPlusNet.SetImageYSize(150);
				sigPlusNet.SetImagePenWidth(8);
			}
			// Capture is on in both cases, so a shown signature can be cleared or redrawn.
			sigPlusNet.SetTabletState(1);
		}

		private void llClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			sigPlusNet.ClearTablet();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTopazSigCapture));
            this.llClear = new System.Windows.Forms.LinkLabel();
            this.pnlSig = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.gbSig = new System.Windows.Forms.GroupBox();
            this.sigPlusNet = new Topaz.SigPlusNET();
            this.btClose = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlSig.SuspendLayout();
            this.gbSig.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // llClear
            // 
            this.llClear.AutoSize = true;
            this.llClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llClear.Location = new System.Drawing.Point(10, 3);
            this.llClear.Name = "llClear";
            this.llClear.Size = new System.Drawing.Size(40, 16);
            this.llClear.TabIndex = 0;
            this.llClear.TabStop = true;
            this.llClear.Text = "Clear";
            this.llClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llClear_LinkClicked);
            // 
            // pnlSig
            // 
            this.pnlSig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlSig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSig.Controls.Add(this.lblInfo);
            this.pnlSig.Controls.Add(this.gbSig);
            this.pnlSig.Location = new System.Drawing.Point(0, 25);
            this.pnlSig.Name = "pnlSig";
            this.pnlSig.Size = new System.Drawing.Size(400, 207);
            this.pnlSig.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(10, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(380, 45);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Info";
            // 
            // gbSig
            // 
            this.gbSig.Controls.Add(this.sigPlusNet);
            this.gbSig.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSig.Location = new System.Drawing.Point(10, 60);
            this.gbSig.Name = "gbSig";
            this.gbSig.Size = new System.Drawing.Size(380, 130);
            this.gbSig.TabIndex = 0;
            this.gbSig.TabStop = false;
            this.gbSig.Text = "Signature";
            // 
            // sigPlusNet
            // 
            this.sigPlusNet.BackColor = System.Drawing.Color.White;
            this.sigPlusNet.ForeColor = System.Drawing.Color.Black;
            this.sigPlusNet.Location = new System.Drawing.Point(10, 25);
            this.sigPlusNet.Name = "sigPlusNet";
            this.sigPlusNet.Size = new System.Drawing.Size(360, 88);
            this.sigPlusNet.TabIndex = 0;
            this.sigPlusNet.Text = "sigPlusNET1";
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
            // btOK
            // 
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOK.Location = new System.Drawing.Point(5, 5);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 60);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "&Okay";
            this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btOK);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(400, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 207);
            this.pnlRight.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llClear);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 232);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(490, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(490, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // fTopazSigCapture
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(490, 257);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlSig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fTopazSigCapture";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Topaz Signature Capture";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTopazSigCapture_FormClosing);
            this.Load += new System.EventHandler(this.fTopazSigCapture_Load);
            this.pnlSig.ResumeLayout(false);
            this.gbSig.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
