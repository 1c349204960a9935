using System;
using System.Windows.Forms;

namespace rw5
{
	public class fStocked : Form
	{
		private const string HELP_FILE = "co_stocked.aspx";

		private Panel pnlRight;
		private Button btClose;
		private Button btOK;
		private Panel pnlBottom;
		private LinkLabel llHelp;
		private Panel pnlTop;
		private Panel pnlStocked;
		private GroupBox gbRange;
		private RadioButton rbBoth;
		private RadioButton rbNon;
		private RadioButton rbStocked;
		/// <summary>
		/// 0 = stocked, 1 = non-stocked, 2 = both. The default 0 matches rbStocked, which the
		/// designer checks.
		/// </summary>
		private int type = 0;
		private bool active = false;
		private bool dealer = false;
		private Panel pnlItems;
		private bool skip = false;
		private System.ComponentModel.IContainer components = null;

		public fStocked(bool Active, bool Dealer)
		{
			InitializeComponent();

			active = Active;
			dealer = Dealer;
			if (active)
			{
				Text = rw.dll.Properties.Resources.stockedActive;
				rbStocked.Text = rw.dll.Properties.Resources.stockedActiveAmp;
				rbNon.Text = rw.dll.Properties.Resources.stockedInactiveAmp;
				pnlItems.Left += 25;
			}
			// Runs after the active block, so when both flags are true the dealer captions win, as
			// do the dealer help anchor and tooltips.
			if (dealer)
			{
				Text = rw.dll.Properties.Resources.stockedAfterDeal;
				rbStocked.Text = rw.dll.Properties.Resources.stockedAftermarket;
				rbNon.Text = rw.dll.Properties.Resources.stockedDealer;
				// skip mutes the CheckedChanged handlers so this preset plays no select sound;
				// type is set by hand because the muted handler will not set it.
				skip = true;
				type = 2;
				rbBoth.Checked = true;
				skip = false;
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F1:
					if (dealer)
					{
						pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#dealer");
					}
					else if (active)
					{
						pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#active");
					}
					else
					{
						pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					}
					// Returning true consumes F1 so it is not passed on.
					return true;
			}
			return false;
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			// StockedType is written only on OK; Close returns Cancel and leaves the stored value
			// unchanged.
			pub.StockedType = type;
		}

		private void fStocked_FormClosing(object sender, FormClosingEventArgs e)
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fStocked_Load(object sender, EventArgs e)
		{
			pub.cMain.SetFont(this);
			SetToolTips();
		}
		
		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (dealer)
			{
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#dealer");
			}
			else if (active)
			{
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#active");
			}
			else
			{
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
			}
		}

		private void SetToolTips()
		{
			if (pub.set.opt.ShowToolTips)
			{
				// The tooltip object is shared through pub.set, so tips set by other forms are
				// cleared before this form adds its own.
				pub.set.tt.RemoveAll();
				if (dealer)
				{
					pub.set.tt.SetToolTip(rbStocked, rw.dll.Properties.ResourcesTT.ttStockedAftermarket);
					pub.set.tt.SetToolTip(rbNon, rw.dll.Properties.ResourcesTT.ttStockedDealer);
					pub.set.tt.SetToolTip(rbBoth, rw.dll.Properties.ResourcesTT.ttStockedDealerBoth);
					pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttStockedDealerOK);
					pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttStockedDealerClose);
				}
				else if (active)
				{
					pub.set.tt.SetToolTip(rbStocked, rw.dll.Properties.ResourcesTT.ttStockedActive);
					pub.set.tt.SetToolTip(rbNon, rw.dll.Properties.ResourcesTT.ttStockedActiveNon);
					pub.set.tt.SetToolTip(rbBoth, rw.dll.Properties.ResourcesTT.ttStockedBoth);
					pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttStockedOK);
					pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttStockedActiveClose);
				}
				else
				{
					pub.set.tt.SetToolTip(rbStocked, rw.dll.Properties.ResourcesTT.ttStocked);
					pub.set.tt.SetToolTip(rbNon, rw.dll.Properties.ResourcesTT.ttStockedNon);
					pub.set.tt.SetToolTip(rbBoth, rw.dll.Properties.ResourcesTT.ttStockedBoth);
					pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttStockedOK);
					pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttStockedClose);
				}
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
			}
		}

		private void rbBoth_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires for the button being unchecked too; the Checked test acts only
			// on the newly selected one.
			if (!skip && rbBoth.Checked)
			{
				type = 2;
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
		}

		private void rbNon_CheckedChanged(object sender, EventArgs e)
		{
			if (!skip && rbNon.Checked)
			{
				type = 1;
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
		}

		private void rbStocked_CheckedChanged(object sender, EventArgs e)
		{
			if (!skip && rbStocked.Checked)
			{
				type = 0;
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fStocked));
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.btOK = new System.Windows.Forms.Button();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlStocked = new System.Windows.Forms.Panel();
			this.gbRange = new System.Windows.Forms.GroupBox();
			this.pnlItems = new System.Windows.Forms.Panel();
			this.rbStocked = new System.Windows.Forms.RadioButton();
			this.rbBoth = new System.Windows.Forms.RadioButton();
			this.rbNon = new System.Windows.Forms.RadioButton();
			this.pnlRight.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlStocked.SuspendLayout();
			this.gbRange.SuspendLayout();
			this.pnlItems.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(250, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 187);
			this.pnlRight.TabIndex = 1;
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
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 212);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(340, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(288, 0);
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
			this.pnlTop.Size = new System.Drawing.Size(340, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// pnlStocked
			// 
			this.pnlStocked.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlStocked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlStocked.Controls.Add(this.gbRange);
			this.pnlStocked.Location = new System.Drawing.Point(0, 25);
			this.pnlStocked.Name = "pnlStocked";
			this.pnlStocked.Size = new System.Drawing.Size(250, 187);
			this.pnlStocked.TabIndex = 0;
			// 
			// gbRange
			// 
			this.gbRange.Controls.Add(this.pnlItems);
			this.gbRange.Location = new System.Drawing.Point(10, 10);
			this.gbRange.Name = "gbRange";
			this.gbRange.Size = new System.Drawing.Size(230, 165);
			this.gbRange.TabIndex = 0;
			this.gbRange.TabStop = false;
			// 
			// pnlItems
			// 
			this.pnlItems.Controls.Add(this.rbStocked);
			this.pnlItems.Controls.Add(this.rbBoth);
			this.pnlItems.Controls.Add(this.rbNon);
			this.pnlItems.Location = new System.Drawing.Point(40, 25);
			this.pnlItems.Name = "pnlItems";
			this.pnlItems.Size = new System.Drawing.Size(150, 120);
			this.pnlItems.TabIndex = 2;
			// 
			// rbStocked
			// 
			this.rbStocked.AutoSize = true;
			this.rbStocked.Checked = true;
			this.rbStocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbStocked.ForeColor = System.Drawing.Color.Blue;
			this.rbStocked.Location = new System.Drawing.Point(10, 10);
			this.rbStocked.Name = "rbStocked";
			this.rbStocked.Size = new System.Drawing.Size(96, 28);
			this.rbStocked.TabIndex = 0;
			this.rbStocked.TabStop = true;
			this.rbStocked.Text = "&Stocked";
			this.rbStocked.CheckedChanged += new System.EventHandler(this.rbStocked_CheckedChanged);
			// 
			// rbBoth
			// 
			this.rbBoth.AutoSize = true;
			this.rbBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbBoth.ForeColor = System.Drawing.Color.Blue;
			this.rbBoth.Location = new System.Drawing.Point(10, 84);
			this.rbBoth.Name = "rbBoth";
			this.rbBoth.Size = new System.Drawing.Size(66, 28);
			this.rbBoth.TabIndex = 2;
			this.rbBoth.Text = "&Both";
			this.rbBoth.CheckedChanged += new System.EventHandler(this.rbBoth_CheckedChanged);
			// 
			// rbNon
			// 
			this.rbNon.AutoSize = true;
			this.rbNon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNon.ForeColor = System.Drawing.Color.Blue;
			this.rbNon.Location = new System.Drawing.Point(10, 47);
			this.rbNon.Name = "rbNon";
			this.rbNon.Size = new System.Drawing.Size(138, 28);
			this.rbNon.TabIndex = 1;
			this.rbNon.Text = "&Non-Stocked";
			this.rbNon.CheckedChanged += new System.EventHandler(this.rbNon_CheckedChanged);
			// 
			// fStocked
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(340, 237);
			this.Controls.Add(this.pnlStocked);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fStocked";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Stocked";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fStocked_FormClosing);
			this.Load += new System.EventHandler(this.fStocked_Load);
			this.pnlRight.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlStocked.ResumeLayout(false);
			this.gbRange.ResumeLayout(false);
			this.pnlItems.ResumeLayout(false);
			this.pnlItems.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
