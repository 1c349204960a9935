/*
 * Lets the user pick a new status code for roList from radio buttons spread over four colored
 * panels, then saves it when Change is pressed. The constructor keeps the starting code in
 * PrevStat, and PopFields shows the current code while skip mutes the CheckedChanged handlers.
 * When not muted, each handler writes its code into roList and calls ClearSelection so one button
 * stays checked across the panels. btChange_Click then runs the saved-estimate guard and the
 * counter-ticket vehicle prompts, moves inventory when crossing into or out of codes 0 and 7, and
 * calls ChangeStatus. It ends the dialog by setting DialogResult to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;

namespace rw5
{
	public class fROStatus : System.Windows.Forms.Form
	{
		/// <summary>
		/// Help page name, passed to ShowHelp by both the F1 key and the Help link.
		/// </summary>
		private const string HELP_FILE = "ro_status.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// Record being edited. The radio handlers write StatusID and Status into it, and
		/// btChange_Click passes it by ref to ChangeStatus.
		/// </summary>
		private rw.dll.cRO.ROList roList = new rw.dll.cRO.ROList();
		/// <summary>
		/// Lines of the record, checked for an order before a move to status 7 and handed to both
		/// inventory calls.
		/// </summary>
		private rw.dll.cROLine.ROLine[] arrROLine = null;
		/// <summary>
		/// True in history mode. It suppresses the inventory moves and locks the status panel until
		/// Edit History is unlocked.
		/// </summary>
		private bool hx = false;
		/// <summary>
		/// While true, every radio CheckedChanged handler does nothing. PopFields and
		/// tbCustom_TextChanged set it around their own Checked assignments.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Assigned only in the constructor, so every comparison in btChange_Click is against the
		/// status the form opened with.
		/// </summary>
		private int PrevStat = 0;

		#region Windows Form Designer generated code
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btChange;
		private System.Windows.Forms.Panel pnlStatus;
		private System.Windows.Forms.TextBox tbCustom;
		private System.Windows.Forms.RadioButton rbCustom;
		private System.Windows.Forms.RadioButton rbCT;
		private System.Windows.Forms.RadioButton rbOther;
		private System.Windows.Forms.RadioButton rbSavedEst;
		private System.Windows.Forms.RadioButton rbStorage;
		private System.Windows.Forms.RadioButton rbSublet;
		private System.Windows.Forms.RadioButton rbDone;
		private System.Windows.Forms.RadioButton rbWaiting;
		private System.Windows.Forms.RadioButton rbWorking;
		private System.Windows.Forms.RadioButton rbDiag;
		private System.Windows.Forms.RadioButton rbNotStarted;
		private System.Windows.Forms.RadioButton rbEst;
		private System.Windows.Forms.Panel pnlOther;
		private System.Windows.Forms.Panel pnlCT;
		private System.Windows.Forms.Panel pnlEst;
		private System.Windows.Forms.Panel pnlRO;
		private System.Windows.Forms.LinkLabel llEditHx;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Designer components are disposed only on an explicit Dispose, not from a finalizer,
		/// before the base form releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each of the four panels inside pnlStatus is its own radio container, which is why
		/// ClearSelection exists. Enter presses Change, and Escape presses Close, whose
		/// DialogResult is Cancel. The custom text box accepts at most 20 characters.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fROStatus));
            pnlBottom = new System.Windows.Forms.Panel();
            llHelp = new System.Windows.Forms.LinkLabel();
            pnlTop = new System.Windows.Forms.Panel();
            pnlRight = new System.Windows.Forms.Panel();
            btClose = new System.Windows.Forms.Button();
            btChange = new System.Windows.Forms.Button();
            pnlStatus = new System.Windows.Forms.Panel();
            pnlOther = new System.Windows.Forms.Panel();
            tbCustom = new System.Windows.Forms.TextBox();
            rbCustom = new System.Windows.Forms.RadioButton();
            rbOther = new System.Windows.Forms.RadioButton();
            rbSavedEst = new System.Windows.Forms.RadioButton();
            rbStorage = new System.Windows.Forms.RadioButton();
            pnlCT = new System.Windows.Forms.Panel();
            rbCT = new System.Windows.Forms.RadioButton();
            pnlEst = new System.Windows.Forms.Panel();
            rbEst = new System.Windows.Forms.RadioButton();
            pnlRO = new System.Windows.Forms.Panel();
            rbSublet = new System.Windows.Forms.RadioButton();
            rbDone = new System.Windows.Forms.RadioButton();
            rbWaiting = new System.Windows.Forms.RadioButton();
            rbWorking = new System.Windows.Forms.RadioButton();
            rbDiag = new System.Windows.Forms.RadioButton();
            rbNotStarted = new System.Windows.Forms.RadioButton();
            llEditHx = new System.Windows.Forms.LinkLabel();
            pnlBottom.SuspendLayout();
            pnlRight.SuspendLayout();
            pnlStatus.SuspendLayout();
            pnlOther.SuspendLayout();
            pnlCT.SuspendLayout();
            pnlEst.SuspendLayout();
            pnlRO.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlBottom.Controls.Add(llEditHx);
            pnlBottom.Controls.Add(llHelp);
            pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(0, 462);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new System.Drawing.Size(400, 25);
            pnlBottom.TabIndex = 3;
            // 
            // llHelp
            // 
            llHelp.BackColor = System.Drawing.Color.Transparent;
            llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            llHelp.Image = (System.Drawing.Image)resources.GetObject("llHelp.Image");
            llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llHelp.Location = new System.Drawing.Point(348, 0);
            llHelp.Name = "llHelp";
            llHelp.Size = new System.Drawing.Size(50, 23);
            llHelp.TabIndex = 1;
            llHelp.TabStop = true;
            llHelp.Text = "Help";
            llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llHelp_LinkClicked);
            // 
            // pnlTop
            // 
            pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(400, 25);
            pnlTop.TabIndex = 2;
            // 
            // pnlRight
            // 
            pnlRight.Controls.Add(btClose);
            pnlRight.Controls.Add(btChange);
            pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            pnlRight.Location = new System.Drawing.Point(310, 25);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new System.Drawing.Size(90, 437);
            pnlRight.TabIndex = 1;
            // 
            // btClose
            // 
            btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btClose.Location = new System.Drawing.Point(5, 70);
            btClose.Name = "btClose";
            btClose.Size = new System.Drawing.Size(80, 40);
            btClose.TabIndex = 1;
            btClose.Text = "&Close";
            btClose.Click += new System.EventHandler(btClose_Click);
            // 
            // btChange
            // 
            btChange.Cursor = System.Windows.Forms.Cursors.Hand;
            btChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btChange.ForeColor = System.Drawing.Color.Blue;
            btChange.Image = (System.Drawing.Image)resources.GetObject("btChange.Image");
            btChange.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btChange.Location = new System.Drawing.Point(5, 5);
            btChange.Name = "btChange";
            btChange.Size = new System.Drawing.Size(80, 60);
            btChange.TabIndex = 0;
            btChange.Text = "Ch&ange";
            btChange.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btChange.Click += new System.EventHandler(btChange_Click);
            // 
            // pnlStatus
            // 
            pnlStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlStatus.Controls.Add(pnlOther);
            pnlStatus.Controls.Add(pnlCT);
            pnlStatus.Controls.Add(pnlEst);
            pnlStatus.Controls.Add(pnlRO);
            pnlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlStatus.Location = new System.Drawing.Point(0, 25);
            pnlStatus.Name = "pnlStatus";
            pnlStatus.Size = new System.Drawing.Size(310, 437);
            pnlStatus.TabIndex = 0;
            // 
            // pnlOther
            // 
            pnlOther.BackColor = System.Drawing.Color.Khaki;
            pnlOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlOther.Controls.Add(tbCustom);
            pnlOther.Controls.Add(rbCustom);
            pnlOther.Controls.Add(rbOther);
            pnlOther.Controls.Add(rbSavedEst);
            pnlOther.Controls.Add(rbStorage);
            pnlOther.Location = new System.Drawing.Point(30, 290);
            pnlOther.Name = "pnlOther";
            pnlOther.Size = new System.Drawing.Size(250, 135);
            pnlOther.TabIndex = 3;
            // 
            // tbCustom
            // 
            tbCustom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbCustom.Location = new System.Drawing.Point(50, 96);
            tbCustom.MaxLength = 20;
            tbCustom.Name = "tbCustom";
            tbCustom.Size = new System.Drawing.Size(187, 26);
            tbCustom.TabIndex = 4;
            tbCustom.TextChanged += new System.EventHandler(tbCustom_TextChanged);
            tbCustom.Enter += new System.EventHandler(tbCustom_Enter);
            tbCustom.Leave += new System.EventHandler(tbCustom_Leave);
            // 
            // rbCustom
            // 
            rbCustom.AutoSize = true;
            rbCustom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbCustom.Location = new System.Drawing.Point(30, 100);
            rbCustom.Name = "rbCustom";
            rbCustom.Size = new System.Drawing.Size(14, 13);
            rbCustom.TabIndex = 3;
            rbCustom.TabStop = true;
            rbCustom.UseVisualStyleBackColor = true;
            rbCustom.CheckedChanged += new System.EventHandler(rbCustom_CheckedChanged);
            // 
            // rbOther
            // 
            rbOther.AutoSize = true;
            rbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbOther.ForeColor = System.Drawing.SystemColors.ControlText;
            rbOther.Location = new System.Drawing.Point(30, 60);
            rbOther.Name = "rbOther";
            rbOther.Size = new System.Drawing.Size(72, 24);
            rbOther.TabIndex = 2;
            rbOther.Text = "&Other";
            rbOther.CheckedChanged += new System.EventHandler(rbOther_CheckedChanged);
            // 
            // rbSavedEst
            // 
            rbSavedEst.AutoSize = true;
            rbSavedEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbSavedEst.ForeColor = System.Drawing.SystemColors.ControlText;
            rbSavedEst.Location = new System.Drawing.Point(30, 10);
            rbSavedEst.Name = "rbSavedEst";
            rbSavedEst.Size = new System.Drawing.Size(153, 24);
            rbSavedEst.TabIndex = 0;
            rbSavedEst.Text = "&Saved Estimate";
            rbSavedEst.CheckedChanged += new System.EventHandler(rbSavedEst_CheckedChanged);
            // 
            // rbStorage
            // 
            rbStorage.AutoSize = true;
            rbStorage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbStorage.ForeColor = System.Drawing.SystemColors.ControlText;
            rbStorage.Location = new System.Drawing.Point(30, 35);
            rbStorage.Name = "rbStorage";
            rbStorage.Size = new System.Drawing.Size(91, 24);
            rbStorage.TabIndex = 1;
            rbStorage.Text = "Sto&rage";
            rbStorage.CheckedChanged += new System.EventHandler(rbStorage_CheckedChanged);
            // 
            // pnlCT
            // 
            pnlCT.BackColor = System.Drawing.Color.LightGreen;
            pnlCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCT.Controls.Add(rbCT);
            pnlCT.Location = new System.Drawing.Point(30, 235);
            pnlCT.Name = "pnlCT";
            pnlCT.Size = new System.Drawing.Size(250, 45);
            pnlCT.TabIndex = 2;
            // 
            // rbCT
            // 
            rbCT.AutoSize = true;
            rbCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbCT.ForeColor = System.Drawing.SystemColors.ControlText;
            rbCT.Location = new System.Drawing.Point(30, 10);
            rbCT.Name = "rbCT";
            rbCT.Size = new System.Drawing.Size(144, 24);
            rbCT.TabIndex = 0;
            rbCT.Text = "Counter &Ticket";
            rbCT.CheckedChanged += new System.EventHandler(rbCT_CheckedChanged);
            // 
            // pnlEst
            // 
            pnlEst.BackColor = System.Drawing.Color.LightYellow;
            pnlEst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlEst.Controls.Add(rbEst);
            pnlEst.Location = new System.Drawing.Point(30, 10);
            pnlEst.Name = "pnlEst";
            pnlEst.Size = new System.Drawing.Size(250, 45);
            pnlEst.TabIndex = 0;
            // 
            // rbEst
            // 
            rbEst.AutoSize = true;
            rbEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbEst.ForeColor = System.Drawing.SystemColors.ControlText;
            rbEst.Location = new System.Drawing.Point(30, 10);
            rbEst.Name = "rbEst";
            rbEst.Size = new System.Drawing.Size(98, 24);
            rbEst.TabIndex = 0;
            rbEst.Text = "&Estimate";
            rbEst.CheckedChanged += new System.EventHandler(rbEst_CheckedChanged);
            // 
            // pnlRO
            // 
            pnlRO.BackColor = System.Drawing.Color.DarkSeaGreen;
            pnlRO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlRO.Controls.Add(rbSublet);
            pnlRO.Controls.Add(rbDone);
            pnlRO.Controls.Add(rbWaiting);
            pnlRO.Controls.Add(rbWorking);
            pnlRO.Controls.Add(rbDiag);
            pnlRO.Controls.Add(rbNotStarted);
            pnlRO.Location = new System.Drawing.Point(30, 65);
            pnlRO.Name = "pnlRO";
            pnlRO.Size = new System.Drawing.Size(250, 170);
            pnlRO.TabIndex = 1;
            // 
            // rbSublet
            // 
            rbSublet.AutoSize = true;
            rbSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbSublet.ForeColor = System.Drawing.SystemColors.ControlText;
            rbSublet.Location = new System.Drawing.Point(30, 110);
            rbSublet.Name = "rbSublet";
            rbSublet.Size = new System.Drawing.Size(181, 24);
            rbSublet.TabIndex = 4;
            rbSublet.Text = "R.O. Out for S&ublet";
            rbSublet.CheckedChanged += new System.EventHandler(rbSublet_CheckedChanged);
            // 
            // rbDone
            // 
            rbDone.AutoSize = true;
            rbDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbDone.ForeColor = System.Drawing.SystemColors.ControlText;
            rbDone.Location = new System.Drawing.Point(30, 135);
            rbDone.Name = "rbDone";
            rbDone.Size = new System.Drawing.Size(144, 24);
            rbDone.TabIndex = 5;
            rbDone.Text = "R.O. Co&mplete";
            rbDone.CheckedChanged += new System.EventHandler(rbDone_CheckedChanged);
            // 
            // rbWaiting
            // 
            rbWaiting.AutoSize = true;
            rbWaiting.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbWaiting.ForeColor = System.Drawing.SystemColors.ControlText;
            rbWaiting.Location = new System.Drawing.Point(30, 85);
            rbWaiting.Name = "rbWaiting";
            rbWaiting.Size = new System.Drawing.Size(128, 24);
            rbWaiting.TabIndex = 3;
            rbWaiting.Text = "R.O. &Waiting";
            rbWaiting.CheckedChanged += new System.EventHandler(rbWaiting_CheckedChanged);
            // 
            // rbWorking
            // 
            rbWorking.AutoSize = true;
            rbWorking.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbWorking.ForeColor = System.Drawing.SystemColors.ControlText;
            rbWorking.Location = new System.Drawing.Point(30, 60);
            rbWorking.Name = "rbWorking";
            rbWorking.Size = new System.Drawing.Size(133, 24);
            rbWorking.TabIndex = 2;
            rbWorking.Text = "R.O. Wor&king";
            rbWorking.CheckedChanged += new System.EventHandler(rbWorking_CheckedChanged);
            // 
            // rbDiag
            // 
            rbDiag.AutoSize = true;
            rbDiag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbDiag.ForeColor = System.Drawing.SystemColors.ControlText;
            rbDiag.Location = new System.Drawing.Point(30, 35);
            rbDiag.Name = "rbDiag";
            rbDiag.Size = new System.Drawing.Size(158, 24);
            rbDiag.TabIndex = 1;
            rbDiag.Text = "R.O. &Diagnosing";
            rbDiag.CheckedChanged += new System.EventHandler(rbDiag_CheckedChanged);
            // 
            // rbNotStarted
            // 
            rbNotStarted.AutoSize = true;
            rbNotStarted.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbNotStarted.ForeColor = System.Drawing.SystemColors.ControlText;
            rbNotStarted.Location = new System.Drawing.Point(30, 10);
            rbNotStarted.Name = "rbNotStarted";
            rbNotStarted.Size = new System.Drawing.Size(102, 24);
            rbNotStarted.TabIndex = 0;
            rbNotStarted.Text = "R.O. &New";
            rbNotStarted.CheckedChanged += new System.EventHandler(rbNotStarted_CheckedChanged);
            // 
            // llEditHx
            // 
            llEditHx.BackColor = System.Drawing.Color.Transparent;
            llEditHx.Image = (System.Drawing.Image)resources.GetObject("llEditHx.Image");
            llEditHx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llEditHx.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
            llEditHx.Location = new System.Drawing.Point(10, 3);
            llEditHx.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            llEditHx.Name = "llEditHx";
            llEditHx.Size = new System.Drawing.Size(80, 16);
            llEditHx.TabIndex = 0;
            llEditHx.TabStop = true;
            llEditHx.Text = "Edit History";
            llEditHx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            llEditHx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llEditHx_LinkClicked);
            // 
            // fROStatus
            // 
            AcceptButton = btChange;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelButton = btClose;
            ClientSize = new System.Drawing.Size(400, 487);
            Controls.Add(pnlStatus);
            Controls.Add(pnlRight);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fROStatus";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Status";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(fROStatus_FormClosing);
            Load += new System.EventHandler(fROStatus_Load);
            pnlBottom.ResumeLayout(false);
            pnlRight.ResumeLayout(false);
            pnlStatus.ResumeLayout(false);
            pnlOther.ResumeLayout(false);
            pnlOther.PerformLayout();
            pnlCT.ResumeLayout(false);
            pnlCT.PerformLayout();
            pnlEst.ResumeLayout(false);
            pnlEst.PerformLayout();
            pnlRO.ResumeLayout(false);
            pnlRO.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

		public fROStatus(rw.dll.cRO.ROList ROList, rw.dll.cROLine.ROLine[] roLine, bool Hx) {
			InitializeComponent();
			// The connection is chosen by the history flag and is used only for ChangeStatus.
			// Inventory and ID lookups use pub's shared connections.
			cnn = pub.cMain.SetCnn(Hx);
			roList = ROList;
			arrROLine = roLine;
			// The original status is captured here, before the radio handlers overwrite StatusID.
			// Inventory moves and the vehicle prompts compare against it.
			PrevStat = roList.StatusID;
			hx = Hx;
			// Runs after hx is assigned, because SetUpForm reads it to set the title and the
			// link's visibility.
			SetUpForm();
		}

		#region Misc
		/// <summary>
		/// F1 returns true so the key goes no further. Every other key returns false and continues
		/// through normal key processing, so Enter and Escape still reach the accept and cancel
		/// buttons.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch (keyData) {
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
					return true;
			}
			return false;
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Change has no DialogResult of its own, so the form closes only when this handler leaves
		/// DialogResult at OK. The steps run in this order: order guard, vehicle prompts,
		/// inventory, save. Any early return skips every later step. For example, going from 10 to
		/// 3 needs a vehicle search, then pulls stock, then saves.
		/// </summary>
		private void btChange_Click(object sender, System.EventArgs e) {
			// Status 7 is Saved Estimate. If the lines carry an order, this move is either blocked
			// by an option or needs a password.
			if (roList.StatusID==7) {
				// With no order on the lines, a move to 7 needs neither the option nor a password.
				if (pub.cROLine.CheckOrderOnROLine(arrROLine)) {
					if(!pub.set.opt.OrderToSavedEst) {
						pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTxOrderSavedEst, rw.dll.Properties.Resources.roCantTxOrderSavedEstCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
						return;
					} else {
						// A refused password returns before DialogResult is touched, so the form
						// stays open and nothing changes.
						if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "orderToSavedEst", rw.dll.Properties.Resources.orderToSavedEstSec)) {
							return;
						}
					}
				}
			}

			// This is set before the checks below, because they switch it to None whenever the
			// dialog must stay open.
			this.DialogResult = DialogResult.OK;

			// Ask about searching for vehicle
			if ((PrevStat==10) && roList.StatusID!=10) {
				// None keeps the dialog open unless the search succeeds, which restores OK and
				// closes it. Without a vehicle nothing is saved.
				this.DialogResult = DialogResult.None;
				// The search form gets the record, and on OK the chosen vehicle is read back from
				// pub.veh.
				fSearch fs = new fSearch(roList);
				if (fs.ShowDialog(this)==DialogResult.OK) {
					roList.veh = pub.veh;
					// The new EstID is the highest stored EstID plus one, raised to at least
					// NextEstID. For example, a max of 120 gives 121, but if NextEstID is 500 the
					// result is 500.
					roList.EstID = pub.sdr_sql.GetMaxID(pub.CID, pub.co.CompanyID, "tblROList", "EstID", 0, 0, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err) + 1;
					if (roList.EstID < pub.set.misc.NextEstID)
						roList.EstID = pub.set.misc.NextEstID;
					this.DialogResult = DialogResult.OK;
					// Close is called here, yet this handler still goes on to the inventory and
					// save steps below, because DialogResult is OK and the check after Dispose
					// returns only on None.
					this.Close();
				}
				// The search form is disposed whether or not a vehicle was chosen.
				fs.Dispose();
				fs = null;
				if (this.DialogResult == DialogResult.None) return;
			}

			// Ask about erasing vehicle
			if (PrevStat!=10 && roList.StatusID==10) {
				// No is the default button. Answering No sets None and returns before
				// ChangeStatus, so nothing is saved and the dialog stays open.
				if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.statusChangeToCT, rw.dll.Properties.Resources.statusChangeToCTCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)==DialogResult.Yes) {
					// Answering Yes drops the vehicle and zeroes EstID before the record is saved
					// as a counter ticket.
					roList.veh = new rw.dll.cVehicle.Vehicle();
					roList.EstID = 0;
				} else {
					this.DialogResult = DialogResult.None;
					return;
				}
			}

			// Manage Inventory
			if (!hx) {
				// Statuses 0 and 7 hold no stock. Moving from either into any other status pulls
				// the lines' parts from inventory. Moving back returns them. Moves between 0 and
				// 7, or between two other statuses, leave inventory alone. For example, 7 to 3
				// pulls, 3 to 0 returns, and 0 to 7 does neither.
				if ((PrevStat==0 || PrevStat==7) && roList.StatusID!=0 && roList.StatusID!=7) {		// Leaving SavedEst or Estimate, going into RO
					// The new status is passed when stock is pulled.
					pub.cRO.GetItemsFromInventory(pub.CID, pub.co.CompanyID, roList.StatusID, arrROLine, pub.rwCnn.cnn, false, ref pub.err);
				}
				if (PrevStat!=0 && PrevStat!=7 && (roList.StatusID==0 || roList.StatusID==7)) {		// Leaving RO, going into SavedEst or Estimate
					// The old status is passed when stock is returned, since that is the status
					// the stock was taken under.
					pub.cRO.ReturnItemsToInventory(pub.CID, pub.co.CompanyID, PrevStat, arrROLine, pub.rwCnn.cnn, false, ref pub.err);
				}
			}

			// pub.roList is replaced and the save sound plays only when ChangeStatus reports
			// success.
			if(pub.cRO.ChangeStatus(pub.CID, pub.co.CompanyID, ref roList, roList.EstID, this.cnn, false, ref pub.err)) {
				// On failure pub.roList keeps its previous value, but DialogResult is still OK and
				// the form closes.
				pub.roList = roList;
				pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			}
		}

		/// <summary>
		/// The button's DialogResult is Cancel, so the caller sees Cancel and ChangeStatus is not
		/// called.
		/// </summary>
		private void btClose_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Forces a full collection and waits for finalizers each time the form closes, whatever
		/// the DialogResult.
		/// </summary>
		private void fROStatus_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Fonts are set before PopFields and tooltips, so the status is shown in the configured
		/// font.
		/// </summary>
		private void fROStatus_Load(object sender, System.EventArgs e) {
			pub.cMain.SetFont(this);
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// A wrong password leaves the link visible and the panel locked. Tooltips are reapplied
		/// either way.
		/// </summary>
		private void llEditHx_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", rw.dll.Properties.Resources.roSecEditHx)) {
				llEditHx.Visible = false;
				// PopFields runs again after the link is hidden, so its history check now enables
				// the panel. It also disables Change.
				PopFields();
				btClose.Focus();
			}
			SetToolTips();
		}

		private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}
		#endregion

		#region User Modified Functions
		/// <summary>
		/// The radio buttons sit in four separate panels, and WinForms only unchecks siblings
		/// within one container. This keeps exactly one checked across all panels. Status codes: 0
		/// estimate, 1 to 6 R.O. stages, 7 saved estimate, 8 storage, 9 other, 10 counter ticket,
		/// 11 custom.
		/// </summary>
		private void ClearSelection(int Status) {
			// Each uncheck fires that button's CheckedChanged, but every handler acts only on a
			// checked button, so no status is rewritten. For example, ClearSelection(10) unchecks
			// every button but rbCT.
			if (Status != 0) {
				rbEst.Checked = false;
			}
			if (Status != 1) {
				rbNotStarted.Checked = false;
			}
			if (Status != 2) {
				rbDiag.Checked = false;
			}
			if (Status != 3) {
				rbWorking.Checked = false;
			}
			if (Status != 4) {
				rbWaiting.Checked = false;
			}
			if (Status != 5) {
				rbSublet.Checked = false;
			}
			if (Status != 6) {
				rbDone.Checked = false;
			}
			if (Status != 10) {
				rbCT.Checked = false;
			}
			if (Status != 7) {
				rbSavedEst.Checked = false;
			}
			if (Status != 8) {
				rbStorage.Checked = false;
			}
			if (Status != 9) {
				rbOther.Checked = false;
			}
			if (Status != 11) {
				rbCustom.Checked = false;
			}
		}

		/// <summary>
		/// Checks the button for roList.StatusID. A value outside 0 to 11 matches no case and
		/// leaves every button as it was.
		/// </summary>
		private void PopFields() {
			// skip stops the CheckedChanged handlers while the current status is shown. Without
			// it, loading would overwrite roList.Status, play the select sound and enable Change.
			skip = true;
			switch (roList.StatusID) {
				case 0:
					rbEst.Checked = true;
					break;
				case 1:
					rbNotStarted.Checked = true;
					break;
				case 2:
					rbDiag.Checked = true;
					break;
				case 3:
					rbWorking.Checked = true;
					break;
				case 4:
					rbWaiting.Checked = true;
					break;
				case 5:
					rbSublet.Checked = true;
					break;
				case 6:
					rbDone.Checked = true;
					break;
				case 7:
					rbSavedEst.Checked = true;
					break;
				case 8:
					rbStorage.Checked = true;
					break;
				case 9:
					rbOther.Checked = true;
					break;
				case 10:
					rbCT.Checked = true;
					break;
				case 11:
					rbCustom.Checked = true;
					// Setting Text fires tbCustom_TextChanged, which enables Change and clears
					// skip. The lines below disable Change again and check no further buttons, so
					// neither effect survives.
					tbCustom.Text = roList.Status;
					break;
			}

			// In history mode the choices stay locked until Edit History is unlocked by password,
			// which also hides the link.
			if (hx && llEditHx.Visible)
				pnlStatus.Enabled = false;
			else
				pnlStatus.Enabled = true;

			// Change stays disabled until the user picks a status, because the shown one is the
			// saved one.
			btChange.Enabled = false;
			// Cleared last, so the user's later clicks reach the handlers.
			skip = false;
		}

		/// <summary>
		/// With ShowToolTips off, the shared tooltip object is left untouched, including tips set
		/// by other forms.
		/// </summary>
		private void SetToolTips() {
			if(pub.set.opt.ShowToolTips) {
				// Tooltips are cleared first because the tooltip object is shared across forms.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btChange, rw.dll.Properties.ResourcesTT.ttStatusChange);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttStatusClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(rbEst, rw.dll.Properties.ResourcesTT.ttStatusEst);
				pub.set.tt.SetToolTip(rbNotStarted, rw.dll.Properties.ResourcesTT.ttStatusNotStarted);
				pub.set.tt.SetToolTip(rbDiag, rw.dll.Properties.ResourcesTT.ttStatusDiag);
				pub.set.tt.SetToolTip(rbWorking, rw.dll.Properties.ResourcesTT.ttStatusWorking);
				pub.set.tt.SetToolTip(rbWaiting, rw.dll.Properties.ResourcesTT.ttStatusWaiting);
				pub.set.tt.SetToolTip(rbSublet, rw.dll.Properties.ResourcesTT.ttStatusSublet);
				pub.set.tt.SetToolTip(rbDone, rw.dll.Properties.ResourcesTT.ttStatusDone);
				pub.set.tt.SetToolTip(rbCT, rw.dll.Properties.ResourcesTT.ttStatusCT);
				pub.set.tt.SetToolTip(rbSavedEst, rw.dll.Properties.ResourcesTT.ttStatusSavedEst);
				pub.set.tt.SetToolTip(rbStorage, rw.dll.Properties.ResourcesTT.ttStatusStorage);
				pub.set.tt.SetToolTip(rbOther, rw.dll.Properties.ResourcesTT.ttStatusOther);
				pub.set.tt.SetToolTip(rbCustom, rw.dll.Properties.ResourcesTT.ttStatusCustom);
				pub.set.tt.SetToolTip(tbCustom, rw.dll.Properties.ResourcesTT.ttStatusCustomDesc);
				pub.set.tt.SetToolTip(llEditHx, rw.dll.Properties.ResourcesTT.ttEditHx);
			}
		}

		/// <summary>
		/// Outside history mode the Edit History link is hidden, so PopFields always leaves the
		/// panel enabled.
		/// </summary>
		private void SetUpForm() {
			if(hx) {
				// In history mode the title gets a suffix and the Edit History link stays visible.
				this.Text += rw.dll.Properties.Resources.sHistoryDash;
			} else {
				llEditHx.Visible=false;
			}
		}
		#endregion

		#region Auto Generated Event Handlers
		/// <summary>
		/// The handlers from here through rbCT differ only in the code they store. Each acts only
		/// when its button becomes checked and skip is off. It clears the other panels, stores the
		/// code with an empty Status, plays the select sound and enables Change.
		/// </summary>
		private void rbEst_CheckedChanged(object sender, System.EventArgs e) {
			if(rbEst.Checked && !skip) {
				ClearSelection(0);
				roList.StatusID = 0;
				// Emptied so custom text from an earlier choice of 11 is not saved with a fixed
				// status.
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbNotStarted_CheckedChanged(object sender, System.EventArgs e) {
			if(rbNotStarted.Checked && !skip) {
				ClearSelection(1);
				roList.StatusID = 1;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbDiag_CheckedChanged(object sender, System.EventArgs e) {
			if(rbDiag.Checked && !skip) {
				ClearSelection(2);
				roList.StatusID = 2;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbWorking_CheckedChanged(object sender, System.EventArgs e) {
			if(rbWorking.Checked && !skip) {
				ClearSelection(3);
				roList.StatusID = 3;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbWaiting_CheckedChanged(object sender, System.EventArgs e) {
			if(rbWaiting.Checked && !skip) {
				ClearSelection(4);
				roList.StatusID = 4;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbSublet_CheckedChanged(object sender, System.EventArgs e) {
			if(rbSublet.Checked && !skip) {
				ClearSelection(5);
				roList.StatusID = 5;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbDone_CheckedChanged(object sender, System.EventArgs e) {
			if(rbDone.Checked && !skip) {
				ClearSelection(6);
				roList.StatusID = 6;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbSavedEst_CheckedChanged(object sender, System.EventArgs e) {
			if(rbSavedEst.Checked && !skip) {
				ClearSelection(7);
				roList.StatusID = 7;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbStorage_CheckedChanged(object sender, System.EventArgs e) {
			if(rbStorage.Checked && !skip) {
				ClearSelection(8);
				roList.StatusID = 8;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbOther_CheckedChanged(object sender, System.EventArgs e) {
			if(rbOther.Checked && !skip) {
				ClearSelection(9);
				roList.StatusID = 9;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		private void rbCT_CheckedChanged(object sender, System.EventArgs e) {
			if(rbCT.Checked && !skip) {
				ClearSelection(10);
				roList.StatusID = 10;
				roList.Status = "";
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		/// <summary>
		/// Switching to Custom takes whatever text is already in the box, even if it is empty, and
		/// moves focus there to type.
		/// </summary>
		private void rbCustom_CheckedChanged(object sender, System.EventArgs e) {
			if(rbCustom.Checked && !skip) {
				ClearSelection(11);
				roList.StatusID = 11;
				roList.Status = tbCustom.Text;
				tbCustom.Focus();
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				btChange.Enabled = true;
			}
		}

		/// <summary>
		/// Colors the box with the focus color while it has focus. tbCustom_Leave restores it
		/// through LeaveTextBox.
		/// </summary>
		private void tbCustom_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterTextBox(tbCustom, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCustom_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveTextBox(tbCustom);
		}

		/// <summary>
		/// Typing selects Custom. skip keeps rbCustom's handler from running, so focus is not moved
		/// and Status is not reassigned. TextBoxChanged has already stored the text. The text box
		/// limits it to 20 characters.
		/// </summary>
		private void tbCustom_TextChanged(object sender, System.EventArgs e) {
			pub.rw.TextBoxChanged((TextBox)sender, ref roList.Status, ref btChange);
			skip = true;
			// Set directly because the muted rbCustom handler will not set it.
			roList.StatusID = 11;
			rbCustom.Checked = true;
			// Enabled here as well, because the muted handler would otherwise have done it.
			btChange.Enabled = true;
			skip = false;
		}
		
		#endregion

	}
}
