/*
 * Shows the remaining licence time passed in by the caller and lets the user type a renewal code;
 * the result comes back to the caller through DialogResult. On load, the licence box is filled
 * from the shared product key, PopFields picks captions from the day count, and SetToolTips runs.
 * A 16-character code enables Validate. A code that passes is written into the shared corporate
 * record and saved before the form closes with OK. The renewal link opens an external address, and
 * any launch error goes to the shared error trap instead of escaping.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
/// <summary>
/// shows days left before the licence expires and accepts a renewal code; the DialogResult tells
/// the caller whether the program may go on
/// </summary>
public class fExpires : Form {

  #region constants


  /// <summary>
  /// Read only by llRenewal_LinkClicked, which hands it to the shell to open.
  /// </summary>
  const string RENEWAL_URL = "https://rw.renewals.example/rw_renewal.aspx";


  #endregion


	#region instance data

	/// <summary>
	/// Set once in the constructor and never changed; PopFields and btContinue_Click read date and
	/// days, and init is read only by the constructor.
	/// </summary>
	string date = null;
  int days = 0;
  bool init = false;

  #region designer data

  private System.Windows.Forms.Label lblDays;
  private System.Windows.Forms.Label lblExp;
  private System.Windows.Forms.GroupBox gbCode;
  private System.Windows.Forms.TextBox tbCode;
  private System.Windows.Forms.Button btValidate;
  private System.Windows.Forms.Button btContinue;
  private System.Windows.Forms.Label lblExpiresCap;
  private System.Windows.Forms.GroupBox gbDetails;
  private System.Windows.Forms.Label lblExpires;
  private System.Windows.Forms.Panel pnlExpires;
  private System.Windows.Forms.Panel pnlBottom;
  private System.Windows.Forms.GroupBox gbMain;
  private System.Windows.Forms.Label lblRights;
  private System.Windows.Forms.PictureBox pbTitle;
  private System.Windows.Forms.TextBox tbLic;
  private System.Windows.Forms.Label lblCo;
  private System.Windows.Forms.PictureBox pbIcon;
  private System.Windows.Forms.Label lblLic;
  private System.Windows.Forms.Label lblVer;
  private System.Windows.Forms.LinkLabel llRenewal;
  private System.Windows.Forms.Panel pnlTop;
  private System.ComponentModel.IContainer components = null;

  #endregion


	#endregion


	#region constructors

	/// <summary>
	/// Days below zero means expired, zero means today and above zero counts remaining days; Date
	/// is shown as given except on the zero-day case.
	/// </summary>
	public fExpires(int Days, string Date, bool Init) {
		InitializeComponent();
    init = Init;
    days = Days;
    date = Date;
    // when not shown at start-up the button reads Close instead of Continue
    if (!init) {
      btContinue.Text = Resources.sCloseAmp;
    }
	}


	#endregion


	#region event handlers

	private void btContinue_Click(object sender, EventArgs e) {
    // a negative count means already expired, so closing returns Cancel; zero days (expires today)
    // still returns OK
    if (days < 0) {
      DialogResult = DialogResult.Cancel;
    } else {
      DialogResult = DialogResult.OK;
    }
		Close();
	}

	private void btValidate_Click(object sender, EventArgs e) {
    // tbCode upper-cases typed input, so the code reaches the check in upper case.
    if (pub.rw_security.ValidateExpirationKey(pub.corp.ProdKey, tbCode.Text)) {
      pub.corp.RenewalCode = tbCode.Text;
      // the code is stored and saved only after it validates against the product key; the dialog
      // then returns OK even when days is negative
      pub.cCorp.SaveCorporate(pub.CID, ref pub.corp, pub.rwCnn.cnn, false, ref pub.err);
      DialogResult = DialogResult.OK;
      Close();
    } else {
      // On failure the form stays open with the typed code intact so the user can correct it.
      pub.sdr_forms.avMessageBox(this, Resources.expInvalidRenewalCode, Resources.expInvalidRenewalCodeCap, 
        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
		}
	}

	private void fExpires_FormClosing(object sender, FormClosingEventArgs e) {
		// garbage collection forces class destroy events to fire
		GC.Collect();
		GC.WaitForPendingFinalizers();
	}

	private void fExpires_Load(object sender, EventArgs e) {
    pub.cMain.SetFont(this);
    // a null or empty product key, or the demo module, shows the demo text and skips the serial
    // number lookup
    if ((pub.corp.ProdKey == null || pub.corp.ProdKey == "") || pub.set.modules.Demo) {
      tbLic.Text = Resources.sDemoProg;
    } else {
      // tbLic is multiline, so the registered name sits on the first line and the serial number on
      // the second.
      tbLic.Text = pub.corp.RegTo + "\r\n" + Resources.sSerialNo + pub.rw_security.GetSerialNo(pub.corp.ProdKey);
		}
		lblVer.Text = pub.cMain.GetVersionInfo(false);
    PopFields();
    SetToolTips();
	}

  private void llRenewal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
    string url = RENEWAL_URL;
    try {
      // A failure to launch, for example when no handler is registered, is reported through
      // TrapError and leaves the dialog open.
      System.Diagnostics.Process.Start(url);
    } catch (Exception ex) {
      pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(),
        System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
    }
  }


  #endregion


	#region methods

	/// <summary>popuate the form</summary>
  private void PopFields() {
    lblExpires.Text = date;
    if (days < 0) {
      // For days = -3 the expired caption replaces the count, the passed date stays in lblExpires
      // and lblExp keeps its designer text.
      lblDays.Text = Resources.expExpiredCap;
		} else if (days == 0) {
      // on the last day the passed date is replaced by today's date and the "today" captions are
      // used
      lblExpires.Text = DateTime.Now.ToShortDateString();
      lblExp.Text = Resources.expToday;
      lblDays.Text = Resources.expTodayCap;
		} else if (days == 1) {
      // 1 takes the singular suffix, every larger count the plural one
      lblDays.Text = days.ToString() + Resources.expDay;
		} else {
      // For days = 25 this gives "25" followed by the plural suffix.
      lblDays.Text = days.ToString() + Resources.expDays;
		}
	}

  /// <summary>sets the tooltips on the form objects</summary>
	private void SetToolTips() {
		if (pub.set.opt.ShowToolTips) {
      // the tooltip object is shared, so tips left from other forms are cleared first
      pub.set.tt.RemoveAll();
      pub.set.tt.SetToolTip(tbLic, ResourcesTT.ttLicInfo);
      pub.set.tt.SetToolTip(tbCode, ResourcesTT.ttExpCode);
      pub.set.tt.SetToolTip(btValidate, ResourcesTT.ttExpValidate);
      pub.set.tt.SetToolTip(btContinue, ResourcesTT.ttExpContinue);
      pub.set.tt.SetToolTip(llRenewal, ResourcesTT.ttExpRenew);
    }
	}

	private void tbCode_Enter(object sender, EventArgs e) {
    // Paired with tbCode_Leave, which restores the system window colour when focus moves away.
    tbCode.BackColor = pub.set.av.colors.ControlFocus.color;
  }

	private void tbCode_Leave(object sender, EventArgs e) {
    tbCode.BackColor = System.Drawing.SystemColors.Window;
  }

  private void tbCode_TextChanged(object sender, EventArgs e) {
    // 16 matches tbCode.MaxLength, so Validate is enabled only for a full-length code
    if (tbCode.Text.Length == 16) {
      btValidate.Enabled = true;
    } else {
      btValidate.Enabled = false;
    }
  }

	#endregion


	#region windows designer generated code

	/// <summary>
	/// Releases the designer container's components before the base form's own disposal.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// btValidate starts disabled until tbCode_TextChanged sees 16 characters, and AcceptButton
	/// makes Enter act as Continue.
	/// </summary>
	private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fExpires));
			this.lblDays = new System.Windows.Forms.Label();
      this.lblExp = new System.Windows.Forms.Label();
      this.gbCode = new System.Windows.Forms.GroupBox();
      this.tbCode = new System.Windows.Forms.TextBox();
      this.btValidate = new System.Windows.Forms.Button();
      this.btContinue = new System.Windows.Forms.Button();
      this.lblExpiresCap = new System.Windows.Forms.Label();
      this.gbDetails = new System.Windows.Forms.GroupBox();
      this.lblExpires = new System.Windows.Forms.Label();
      this.pnlExpires = new System.Windows.Forms.Panel();
      this.gbMain = new System.Windows.Forms.GroupBox();
      this.lblRights = new System.Windows.Forms.Label();
      this.pbTitle = new System.Windows.Forms.PictureBox();
      this.tbLic = new System.Windows.Forms.TextBox();
      this.lblCo = new System.Windows.Forms.Label();
      this.pbIcon = new System.Windows.Forms.PictureBox();
      this.lblLic = new System.Windows.Forms.Label();
      this.lblVer = new System.Windows.Forms.Label();
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.llRenewal = new System.Windows.Forms.LinkLabel();
      this.pnlTop = new System.Windows.Forms.Panel();
      this.gbCode.SuspendLayout();
      this.gbDetails.SuspendLayout();
      this.pnlExpires.SuspendLayout();
      this.gbMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
      this.pnlBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblDays
      // 
      this.lblDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDays.ForeColor = System.Drawing.Color.DarkRed;
      this.lblDays.Location = new System.Drawing.Point(10, 48);
      this.lblDays.Name = "lblDays";
      this.lblDays.Size = new System.Drawing.Size(350, 70);
      this.lblDays.TabIndex = 1;
      this.lblDays.Text = "25 DAYS";
      this.lblDays.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lblExp
      // 
      this.lblExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblExp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblExp.Location = new System.Drawing.Point(10, 10);
      this.lblExp.Name = "lblExp";
      this.lblExp.Size = new System.Drawing.Size(350, 37);
      this.lblExp.TabIndex = 0;
      this.lblExp.Text = "The Program Will Expire In";
      this.lblExp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // gbCode
      // 
      this.gbCode.Controls.Add(this.tbCode);
      this.gbCode.Controls.Add(this.btValidate);
      this.gbCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbCode.ForeColor = System.Drawing.Color.Blue;
      this.gbCode.Location = new System.Drawing.Point(40, 400);
      this.gbCode.Name = "gbCode";
      this.gbCode.Size = new System.Drawing.Size(370, 60);
      this.gbCode.TabIndex = 0;
      this.gbCode.TabStop = false;
      this.gbCode.Text = "Enter Renewal Code";
      // 
      // tbCode
      // 
      this.tbCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCode.Location = new System.Drawing.Point(33, 27);
      this.tbCode.MaxLength = 16;
      this.tbCode.Name = "tbCode";
      this.tbCode.Size = new System.Drawing.Size(210, 22);
      this.tbCode.TabIndex = 0;
      this.tbCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbCode.TextChanged += new System.EventHandler(this.tbCode_TextChanged);
      this.tbCode.Enter += new System.EventHandler(this.tbCode_Enter);
      this.tbCode.Leave += new System.EventHandler(this.tbCode_Leave);
      // 
      // btValidate
      // 
      this.btValidate.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btValidate.Enabled = false;
      this.btValidate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btValidate.ForeColor = System.Drawing.Color.Blue;
      this.btValidate.Image = ((System.Drawing.Image)(resources.GetObject("btValidate.Image")));
      this.btValidate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btValidate.Location = new System.Drawing.Point(248, 25);
      this.btValidate.Name = "btValidate";
      this.btValidate.Size = new System.Drawing.Size(90, 25);
      this.btValidate.TabIndex = 1;
      this.btValidate.Text = "&Validate";
      this.btValidate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btValidate.UseVisualStyleBackColor = true;
      this.btValidate.Click += new System.EventHandler(this.btValidate_Click);
      // 
      // btContinue
      // 
      this.btContinue.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btContinue.Image = ((System.Drawing.Image)(resources.GetObject("btContinue.Image")));
      this.btContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btContinue.Location = new System.Drawing.Point(172, 468);
      this.btContinue.Name = "btContinue";
      this.btContinue.Size = new System.Drawing.Size(105, 30);
      this.btContinue.TabIndex = 1;
      this.btContinue.TabStop = false;
      this.btContinue.Text = "&Continue";
      this.btContinue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btContinue.UseVisualStyleBackColor = true;
      this.btContinue.Click += new System.EventHandler(this.btContinue_Click);
      // 
      // lblExpiresCap
      // 
      this.lblExpiresCap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblExpiresCap.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblExpiresCap.Location = new System.Drawing.Point(55, 127);
      this.lblExpiresCap.Name = "lblExpiresCap";
      this.lblExpiresCap.Size = new System.Drawing.Size(136, 18);
      this.lblExpiresCap.TabIndex = 2;
      this.lblExpiresCap.Text = "Expiration Date";
      this.lblExpiresCap.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // gbDetails
      // 
      this.gbDetails.Controls.Add(this.lblDays);
      this.gbDetails.Controls.Add(this.lblExp);
      this.gbDetails.Controls.Add(this.lblExpires);
      this.gbDetails.Controls.Add(this.lblExpiresCap);
      this.gbDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbDetails.Location = new System.Drawing.Point(40, 230);
      this.gbDetails.Name = "gbDetails";
      this.gbDetails.Size = new System.Drawing.Size(370, 158);
      this.gbDetails.TabIndex = 3;
      this.gbDetails.TabStop = false;
      // 
      // lblExpires
      // 
      this.lblExpires.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblExpires.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblExpires.Location = new System.Drawing.Point(196, 124);
      this.lblExpires.Name = "lblExpires";
      this.lblExpires.Size = new System.Drawing.Size(92, 24);
      this.lblExpires.TabIndex = 3;
      this.lblExpires.Text = "04/03/1972";
      this.lblExpires.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlExpires
      // 
      this.pnlExpires.BackColor = System.Drawing.Color.LightSteelBlue;
      this.pnlExpires.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlExpires.Controls.Add(this.gbMain);
      this.pnlExpires.Controls.Add(this.gbCode);
      this.pnlExpires.Controls.Add(this.btContinue);
      this.pnlExpires.Controls.Add(this.gbDetails);
      this.pnlExpires.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlExpires.Location = new System.Drawing.Point(0, 25);
      this.pnlExpires.Name = "pnlExpires";
      this.pnlExpires.Size = new System.Drawing.Size(450, 507);
      this.pnlExpires.TabIndex = 0;
      // 
      // gbMain
      // 
      this.gbMain.BackColor = System.Drawing.Color.LightSteelBlue;
      this.gbMain.Controls.Add(this.lblVer);
      this.gbMain.Controls.Add(this.lblRights);
      this.gbMain.Controls.Add(this.pbTitle);
      this.gbMain.Controls.Add(this.tbLic);
      this.gbMain.Controls.Add(this.lblCo);
      this.gbMain.Controls.Add(this.pbIcon);
      this.gbMain.Controls.Add(this.lblLic);
      this.gbMain.Location = new System.Drawing.Point(10, 5);
      this.gbMain.Name = "gbMain";
      this.gbMain.Size = new System.Drawing.Size(430, 217);
      this.gbMain.TabIndex = 2;
      this.gbMain.TabStop = false;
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
      // pbTitle
      // 
      this.pbTitle.Image = ((System.Drawing.Image)(resources.GetObject("pbTitle.Image")));
      this.pbTitle.Location = new System.Drawing.Point(85, 20);
      this.pbTitle.Name = "pbTitle";
      this.pbTitle.Size = new System.Drawing.Size(329, 50);
      this.pbTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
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
      // lblCo
      // 
      this.lblCo.AutoSize = true;
      this.lblCo.Location = new System.Drawing.Point(85, 96);
      this.lblCo.Name = "lblCo";
      this.lblCo.Size = new System.Drawing.Size(183, 13);
      this.lblCo.TabIndex = 1;
      this.lblCo.Text = "Copyright (C) 2003-2018 Brightline Software";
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
      // pnlBottom
      // 
      this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBottom.Controls.Add(this.llRenewal);
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 532);
      this.pnlBottom.Name = "pnlBottom";
      this.pnlBottom.Size = new System.Drawing.Size(450, 25);
      this.pnlBottom.TabIndex = 2;
      // 
      // llRenewal
      // 
      this.llRenewal.AutoSize = true;
      this.llRenewal.BackColor = System.Drawing.Color.Transparent;
      this.llRenewal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llRenewal.Location = new System.Drawing.Point(10, 3);
      this.llRenewal.Name = "llRenewal";
      this.llRenewal.Size = new System.Drawing.Size(129, 16);
      this.llRenewal.TabIndex = 0;
      this.llRenewal.TabStop = true;
      this.llRenewal.Text = "Renewal Information";
      this.llRenewal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRenewal_LinkClicked);
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(450, 25);
      this.pnlTop.TabIndex = 1;
      // 
      // fExpires
      // 
      this.AcceptButton = this.btContinue;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(450, 557);
      this.Controls.Add(this.pnlExpires);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.pnlTop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fExpires";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Program Expiration";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fExpires_FormClosing);
      this.Load += new System.EventHandler(this.fExpires_Load);
      this.gbCode.ResumeLayout(false);
      this.gbCode.PerformLayout();
      this.gbDetails.ResumeLayout(false);
      this.pnlExpires.ResumeLayout(false);
      this.gbMain.ResumeLayout(false);
      this.gbMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
      this.pnlBottom.ResumeLayout(false);
      this.pnlBottom.PerformLayout();
      this.ResumeLayout(false);

		}
		#endregion
	}
}
