/*
 * Builds the audio/visual settings dialog and wires each control's event handlers.
 */
namespace rw5 {
	using System;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Speech.Synthesis;
	using System.Windows.Forms;


	public partial class fAudioVisual : Form {
		/// <summary>
		/// Layout stays suspended until every control is added, then resumes once.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAudioVisual));
			this.pnlAV = new System.Windows.Forms.Panel();
			this.gbSounds = new System.Windows.Forms.GroupBox();
			this.llBrowseCashReg = new System.Windows.Forms.LinkLabel();
			this.llBrowseNUD = new System.Windows.Forms.LinkLabel();
			this.llBrowseCombo = new System.Windows.Forms.LinkLabel();
			this.llBrowseUnSel = new System.Windows.Forms.LinkLabel();
			this.llBrowseSel = new System.Windows.Forms.LinkLabel();
			this.llBrowseDel = new System.Windows.Forms.LinkLabel();
			this.llBrowseNew = new System.Windows.Forms.LinkLabel();
			this.llBrowseSave = new System.Windows.Forms.LinkLabel();
			this.lblUnselect = new System.Windows.Forms.Label();
			this.lblPlay = new System.Windows.Forms.Label();
			this.lblFilename = new System.Windows.Forms.Label();
			this.chkCashReg = new System.Windows.Forms.CheckBox();
			this.chkNUD = new System.Windows.Forms.CheckBox();
			this.chkComboBox = new System.Windows.Forms.CheckBox();
			this.chkSelect = new System.Windows.Forms.CheckBox();
			this.chkDelete = new System.Windows.Forms.CheckBox();
			this.chkNew = new System.Windows.Forms.CheckBox();
			this.chkSave = new System.Windows.Forms.CheckBox();
			this.tbCashReg = new System.Windows.Forms.TextBox();
			this.tbUnselect = new System.Windows.Forms.TextBox();
			this.tbNUD = new System.Windows.Forms.TextBox();
			this.tbComboBox = new System.Windows.Forms.TextBox();
			this.tbSelect = new System.Windows.Forms.TextBox();
			this.tbDelete = new System.Windows.Forms.TextBox();
			this.tbNew = new System.Windows.Forms.TextBox();
			this.tbSave = new System.Windows.Forms.TextBox();
			this.btColors = new System.Windows.Forms.Button();
			this.gbIcons = new System.Windows.Forms.GroupBox();
			this.chkIconWeb27 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb26 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb25 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb24 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb23 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb22 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb21 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb20 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb19 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb18 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb17 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb16 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb15 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb14 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb13 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb12 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb11 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb10 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb9 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb8 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb7 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb6 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb5 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb4 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb3 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb2 = new System.Windows.Forms.CheckBox();
			this.chkIconWeb1 = new System.Windows.Forms.CheckBox();
			this.lblWeb4 = new System.Windows.Forms.Label();
			this.lblWeb3 = new System.Windows.Forms.Label();
			this.lblWeb2 = new System.Windows.Forms.Label();
			this.lblWeb1 = new System.Windows.Forms.Label();
			this.chkIconWeb0 = new System.Windows.Forms.CheckBox();
			this.pb27 = new System.Windows.Forms.PictureBox();
			this.pb26 = new System.Windows.Forms.PictureBox();
			this.pb25 = new System.Windows.Forms.PictureBox();
			this.pb24 = new System.Windows.Forms.PictureBox();
			this.pb23 = new System.Windows.Forms.PictureBox();
			this.pb22 = new System.Windows.Forms.PictureBox();
			this.pb21 = new System.Windows.Forms.PictureBox();
			this.pb20 = new System.Windows.Forms.PictureBox();
			this.pb19 = new System.Windows.Forms.PictureBox();
			this.pb18 = new System.Windows.Forms.PictureBox();
			this.pb17 = new System.Windows.Forms.PictureBox();
			this.pb16 = new System.Windows.Forms.PictureBox();
			this.pb15 = new System.Windows.Forms.PictureBox();
			this.pb14 = new System.Windows.Forms.PictureBox();
			this.pb13 = new System.Windows.Forms.PictureBox();
			this.pb12 = new System.Windows.Forms.PictureBox();
			this.pb11 = new System.Windows.Forms.PictureBox();
			this.pb10 = new System.Windows.Forms.PictureBox();
			this.pb9 = new System.Windows.Forms.PictureBox();
			this.pb8 = new System.Windows.Forms.PictureBox();
			this.pb7 = new System.Windows.Forms.PictureBox();
			this.pb6 = new System.Windows.Forms.PictureBox();
			this.pb5 = new System.Windows.Forms.PictureBox();
			this.pb4 = new System.Windows.Forms.PictureBox();
			this.pb3 = new System.Windows.Forms.PictureBox();
			this.pb2 = new System.Windows.Forms.PictureBox();
			this.pb1 = new System.Windows.Forms.PictureBox();
			this.pb0 = new System.Windows.Forms.PictureBox();
			this.cbIcon27 = new System.Windows.Forms.ComboBox();
			this.cbIcon26 = new System.Windows.Forms.ComboBox();
			this.cbIcon25 = new System.Windows.Forms.ComboBox();
			this.cbIcon24 = new System.Windows.Forms.ComboBox();
			this.cbIcon23 = new System.Windows.Forms.ComboBox();
			this.cbIcon22 = new System.Windows.Forms.ComboBox();
			this.cbIcon21 = new System.Windows.Forms.ComboBox();
			this.cbIcon20 = new System.Windows.Forms.ComboBox();
			this.cbIcon19 = new System.Windows.Forms.ComboBox();
			this.cbIcon18 = new System.Windows.Forms.ComboBox();
			this.cbIcon17 = new System.Windows.Forms.ComboBox();
			this.cbIcon16 = new System.Windows.Forms.ComboBox();
			this.cbIcon15 = new System.Windows.Forms.ComboBox();
			this.cbIcon14 = new System.Windows.Forms.ComboBox();
			this.cbIcon13 = new System.Windows.Forms.ComboBox();
			this.cbIcon12 = new System.Windows.Forms.ComboBox();
			this.cbIcon11 = new System.Windows.Forms.ComboBox();
			this.cbIcon10 = new System.Windows.Forms.ComboBox();
			this.cbIcon9 = new System.Windows.Forms.ComboBox();
			this.cbIcon8 = new System.Windows.Forms.ComboBox();
			this.cbIcon7 = new System.Windows.Forms.ComboBox();
			this.cbIcon6 = new System.Windows.Forms.ComboBox();
			this.cbIcon5 = new System.Windows.Forms.ComboBox();
			this.cbIcon4 = new System.Windows.Forms.ComboBox();
			this.cbIcon3 = new System.Windows.Forms.ComboBox();
			this.cbIcon2 = new System.Windows.Forms.ComboBox();
			this.cbIcon1 = new System.Windows.Forms.ComboBox();
			this.cbIcon0 = new System.Windows.Forms.ComboBox();
			this.lblIcon28 = new System.Windows.Forms.Label();
			this.lblIcon27 = new System.Windows.Forms.Label();
			this.lblIcon26 = new System.Windows.Forms.Label();
			this.lblIcon25 = new System.Windows.Forms.Label();
			this.lblIcon24 = new System.Windows.Forms.Label();
			this.lblIcon23 = new System.Windows.Forms.Label();
			this.lblIcon22 = new System.Windows.Forms.Label();
			this.lblIcon21 = new System.Windows.Forms.Label();
			this.lblIcon20 = new System.Windows.Forms.Label();
			this.lblIcon19 = new System.Windows.Forms.Label();
			this.lblIcon18 = new System.Windows.Forms.Label();
			this.lblIcon17 = new System.Windows.Forms.Label();
			this.lblIcon16 = new System.Windows.Forms.Label();
			this.lblIcon15 = new System.Windows.Forms.Label();
			this.lblIcon14 = new System.Windows.Forms.Label();
			this.lblIcon13 = new System.Windows.Forms.Label();
			this.lblIcon12 = new System.Windows.Forms.Label();
			this.lblIcon11 = new System.Windows.Forms.Label();
			this.lblIcon10 = new System.Windows.Forms.Label();
			this.lblIcon9 = new System.Windows.Forms.Label();
			this.lblIcon8 = new System.Windows.Forms.Label();
			this.lblIcon7 = new System.Windows.Forms.Label();
			this.lblIcon6 = new System.Windows.Forms.Label();
			this.lblIcon5 = new System.Windows.Forms.Label();
			this.lblIcon4 = new System.Windows.Forms.Label();
			this.lblIcon3 = new System.Windows.Forms.Label();
			this.lblIcon2 = new System.Windows.Forms.Label();
			this.lblIcon1 = new System.Windows.Forms.Label();
			this.gbMisc = new System.Windows.Forms.GroupBox();
			this.llSpeechSettings = new System.Windows.Forms.LinkLabel();
			this.llTest = new System.Windows.Forms.LinkLabel();
			this.chkWideScreen = new System.Windows.Forms.CheckBox();
			this.chkSpeech = new System.Windows.Forms.CheckBox();
			this.chkVisualStyles = new System.Windows.Forms.CheckBox();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlAV.SuspendLayout();
			this.gbSounds.SuspendLayout();
			this.gbIcons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb0)).BeginInit();
			this.gbMisc.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlAV
			// 
			this.pnlAV.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlAV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlAV.Controls.Add(this.gbSounds);
			this.pnlAV.Controls.Add(this.btColors);
			this.pnlAV.Controls.Add(this.gbIcons);
			this.pnlAV.Controls.Add(this.gbMisc);
			this.pnlAV.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAV.Location = new System.Drawing.Point(0, 25);
			this.pnlAV.Name = "pnlAV";
			this.pnlAV.Size = new System.Drawing.Size(890, 507);
			this.pnlAV.TabIndex = 0;
			// 
			// gbSounds
			// 
			this.gbSounds.Controls.Add(this.llBrowseCashReg);
			this.gbSounds.Controls.Add(this.llBrowseNUD);
			this.gbSounds.Controls.Add(this.llBrowseCombo);
			this.gbSounds.Controls.Add(this.llBrowseUnSel);
			this.gbSounds.Controls.Add(this.llBrowseSel);
			this.gbSounds.Controls.Add(this.llBrowseDel);
			this.gbSounds.Controls.Add(this.llBrowseNew);
			this.gbSounds.Controls.Add(this.llBrowseSave);
			this.gbSounds.Controls.Add(this.lblUnselect);
			this.gbSounds.Controls.Add(this.lblPlay);
			this.gbSounds.Controls.Add(this.lblFilename);
			this.gbSounds.Controls.Add(this.chkCashReg);
			this.gbSounds.Controls.Add(this.chkNUD);
			this.gbSounds.Controls.Add(this.chkComboBox);
			this.gbSounds.Controls.Add(this.chkSelect);
			this.gbSounds.Controls.Add(this.chkDelete);
			this.gbSounds.Controls.Add(this.chkNew);
			this.gbSounds.Controls.Add(this.chkSave);
			this.gbSounds.Controls.Add(this.tbCashReg);
			this.gbSounds.Controls.Add(this.tbUnselect);
			this.gbSounds.Controls.Add(this.tbNUD);
			this.gbSounds.Controls.Add(this.tbComboBox);
			this.gbSounds.Controls.Add(this.tbSelect);
			this.gbSounds.Controls.Add(this.tbDelete);
			this.gbSounds.Controls.Add(this.tbNew);
			this.gbSounds.Controls.Add(this.tbSave);
			this.gbSounds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSounds.ForeColor = System.Drawing.Color.Blue;
			this.gbSounds.Location = new System.Drawing.Point(10, 10);
			this.gbSounds.Name = "gbSounds";
			this.gbSounds.Size = new System.Drawing.Size(699, 250);
			this.gbSounds.TabIndex = 0;
			this.gbSounds.TabStop = false;
			this.gbSounds.Text = "Sounds";
			// 
			// llBrowseCashReg
			// 
			this.llBrowseCashReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseCashReg.Image = ((System.Drawing.Image)(resources.GetObject("llBrowseCashReg.Image")));
			this.llBrowseCashReg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseCashReg.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llBrowseCashReg.Location = new System.Drawing.Point(620, 225);
			this.llBrowseCashReg.Name = "llBrowseCashReg";
			this.llBrowseCashReg.Size = new System.Drawing.Size(73, 16);
			this.llBrowseCashReg.TabIndex = 25;
			this.llBrowseCashReg.TabStop = true;
			this.llBrowseCashReg.Text = "Browse";
			this.llBrowseCashReg.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llBrowseCashReg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseCashReg_LinkClicked);
			// 
			// llBrowseNUD
			// 
			this.llBrowseNUD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseNUD.Image = ((System.Drawing.Image)(resources.GetObject("llBrowseNUD.Image")));
			this.llBrowseNUD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseNUD.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llBrowseNUD.Location = new System.Drawing.Point(620, 198);
			this.llBrowseNUD.Name = "llBrowseNUD";
			this.llBrowseNUD.Size = new System.Drawing.Size(73, 16);
			this.llBrowseNUD.TabIndex = 22;
			this.llBrowseNUD.TabStop = true;
			this.llBrowseNUD.Text = "Browse";
			this.llBrowseNUD.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llBrowseNUD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseNUD_LinkClicked);
			// 
			// llBrowseCombo
			// 
			this.llBrowseCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseCombo.Image = ((System.Drawing.Image)(resources.GetObject("llBrowseCombo.Image")));
			this.llBrowseCombo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseCombo.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llBrowseCombo.Location = new System.Drawing.Point(620, 171);
			this.llBrowseCombo.Name = "llBrowseCombo";
			this.llBrowseCombo.Size = new System.Drawing.Size(73, 16);
			this.llBrowseCombo.TabIndex = 19;
			this.llBrowseCombo.TabStop = true;
			this.llBrowseCombo.Text = "Browse";
			this.llBrowseCombo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llBrowseCombo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseCombo_LinkClicked);
			// 
			// llBrowseUnSel
			// 
			this.llBrowseUnSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseUnSel.Image = ((System.Drawing.Image)(resources.GetObject("llBrowseUnSel.Image")));
			this.llBrowseUnSel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseUnSel.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llBrowseUnSel.Location = new System.Drawing.Point(620, 144);
			this.llBrowseUnSel.Name = "llBrowseUnSel";
			this.llBrowseUnSel.Size = new System.Drawing.Size(73, 16);
			this.llBrowseUnSel.TabIndex = 16;
			this.llBrowseUnSel.TabStop = true;
			this.llBrowseUnSel.Text = "Browse";
			this.llBrowseUnSel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llBrowseUnSel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseUnSel_LinkClicked);
			// 
			// llBrowseSel
			// 
			this.llBrowseSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseSel.Image = ((System.Drawing.Image)(resources.GetObject("llBrowseSel.Image")));
			this.llBrowseSel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseSel.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llBrowseSel.Location = new System.Drawing.Point(620, 117);
			this.llBrowseSel.Name = "llBrowseSel";
			this.llBrowseSel.Size = new System.Drawing.Size(73, 16);
			this.llBrowseSel.TabIndex = 13;
			this.llBrowseSel.TabStop = true;
			this.llBrowseSel.Text = "Browse";
			this.llBrowseSel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llBrowseSel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseSel_LinkClicked);
			// 
			// llBrowseDel
			// 
			this.llBrowseDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseDel.Image = ((System.Drawing.Image)(resources.GetObject("llBrowseDel.Image")));
			this.llBrowseDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseDel.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llBrowseDel.Location = new System.Drawing.Point(620, 90);
			this.llBrowseDel.Name = "llBrowseDel";
			this.llBrowseDel.Size = new System.Drawing.Size(73, 16);
			this.llBrowseDel.TabIndex = 10;
			this.llBrowseDel.TabStop = true;
			this.llBrowseDel.Text = "Browse";
			this.llBrowseDel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llBrowseDel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseDel_LinkClicked);
			// 
			// llBrowseNew
			// 
			this.llBrowseNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseNew.Image = ((System.Drawing.Image)(resources.GetObject("llBrowseNew.Image")));
			this.llBrowseNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseNew.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llBrowseNew.Location = new System.Drawing.Point(620, 63);
			this.llBrowseNew.Name = "llBrowseNew";
			this.llBrowseNew.Size = new System.Drawing.Size(73, 16);
			this.llBrowseNew.TabIndex = 7;
			this.llBrowseNew.TabStop = true;
			this.llBrowseNew.Text = "Browse";
			this.llBrowseNew.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llBrowseNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseNew_LinkClicked);
			// 
			// llBrowseSave
			// 
			this.llBrowseSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseSave.Image = ((System.Drawing.Image)(resources.GetObject("llBrowseSave.Image")));
			this.llBrowseSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseSave.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llBrowseSave.Location = new System.Drawing.Point(620, 36);
			this.llBrowseSave.Name = "llBrowseSave";
			this.llBrowseSave.Size = new System.Drawing.Size(73, 16);
			this.llBrowseSave.TabIndex = 4;
			this.llBrowseSave.TabStop = true;
			this.llBrowseSave.Text = "Browse";
			this.llBrowseSave.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llBrowseSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseSave_LinkClicked);
			// 
			// lblUnselect
			// 
			this.lblUnselect.AutoSize = true;
			this.lblUnselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnselect.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblUnselect.Location = new System.Drawing.Point(85, 144);
			this.lblUnselect.Name = "lblUnselect";
			this.lblUnselect.Size = new System.Drawing.Size(61, 16);
			this.lblUnselect.TabIndex = 14;
			this.lblUnselect.Text = "Unselect";
			// 
			// lblPlay
			// 
			this.lblPlay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlay.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPlay.Location = new System.Drawing.Point(82, 13);
			this.lblPlay.Name = "lblPlay";
			this.lblPlay.Size = new System.Drawing.Size(64, 16);
			this.lblPlay.TabIndex = 0;
			this.lblPlay.Text = "Play";
			this.lblPlay.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFilename
			// 
			this.lblFilename.AutoSize = true;
			this.lblFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFilename.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblFilename.Location = new System.Drawing.Point(149, 13);
			this.lblFilename.Name = "lblFilename";
			this.lblFilename.Size = new System.Drawing.Size(64, 16);
			this.lblFilename.TabIndex = 1;
			this.lblFilename.Text = "Filename";
			// 
			// chkCashReg
			// 
			this.chkCashReg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkCashReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCashReg.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkCashReg.Location = new System.Drawing.Point(32, 224);
			this.chkCashReg.Name = "chkCashReg";
			this.chkCashReg.Size = new System.Drawing.Size(112, 20);
			this.chkCashReg.TabIndex = 23;
			this.chkCashReg.Text = "C&ash Register";
			this.chkCashReg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkCashReg.UseVisualStyleBackColor = true;
			this.chkCashReg.CheckedChanged += new System.EventHandler(this.chkCashReg_CheckedChanged);
			// 
			// chkNUD
			// 
			this.chkNUD.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkNUD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNUD.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkNUD.Location = new System.Drawing.Point(10, 197);
			this.chkNUD.Name = "chkNUD";
			this.chkNUD.Size = new System.Drawing.Size(134, 20);
			this.chkNUD.TabIndex = 20;
			this.chkNUD.Text = "Number &Up/Down";
			this.chkNUD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkNUD.UseVisualStyleBackColor = true;
			this.chkNUD.CheckedChanged += new System.EventHandler(this.chkNUD_CheckedChanged);
			// 
			// chkComboBox
			// 
			this.chkComboBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkComboBox.Location = new System.Drawing.Point(50, 170);
			this.chkComboBox.Name = "chkComboBox";
			this.chkComboBox.Size = new System.Drawing.Size(94, 20);
			this.chkComboBox.TabIndex = 17;
			this.chkComboBox.Text = "Dr&op Down";
			this.chkComboBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkComboBox.UseVisualStyleBackColor = true;
			this.chkComboBox.CheckedChanged += new System.EventHandler(this.chkComboBox_CheckedChanged);
			// 
			// chkSelect
			// 
			this.chkSelect.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSelect.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkSelect.Location = new System.Drawing.Point(79, 116);
			this.chkSelect.Name = "chkSelect";
			this.chkSelect.Size = new System.Drawing.Size(65, 20);
			this.chkSelect.TabIndex = 11;
			this.chkSelect.Text = "S&elect";
			this.chkSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkSelect.UseVisualStyleBackColor = true;
			this.chkSelect.CheckedChanged += new System.EventHandler(this.chkSelect_CheckedChanged);
			// 
			// chkDelete
			// 
			this.chkDelete.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDelete.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkDelete.Location = new System.Drawing.Point(77, 89);
			this.chkDelete.Name = "chkDelete";
			this.chkDelete.Size = new System.Drawing.Size(67, 20);
			this.chkDelete.TabIndex = 8;
			this.chkDelete.Text = "&Delete";
			this.chkDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkDelete.UseVisualStyleBackColor = true;
			this.chkDelete.CheckedChanged += new System.EventHandler(this.chkDelete_CheckedChanged);
			// 
			// chkNew
			// 
			this.chkNew.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNew.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkNew.Location = new System.Drawing.Point(90, 62);
			this.chkNew.Name = "chkNew";
			this.chkNew.Size = new System.Drawing.Size(54, 20);
			this.chkNew.TabIndex = 5;
			this.chkNew.Text = "&New";
			this.chkNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkNew.UseVisualStyleBackColor = true;
			this.chkNew.CheckedChanged += new System.EventHandler(this.chkNew_CheckedChanged);
			// 
			// chkSave
			// 
			this.chkSave.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSave.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkSave.Location = new System.Drawing.Point(85, 35);
			this.chkSave.Name = "chkSave";
			this.chkSave.Size = new System.Drawing.Size(59, 20);
			this.chkSave.TabIndex = 2;
			this.chkSave.Text = "Sa&ve";
			this.chkSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkSave.UseVisualStyleBackColor = true;
			this.chkSave.CheckedChanged += new System.EventHandler(this.chkSave_CheckedChanged);
			// 
			// tbCashReg
			// 
			this.tbCashReg.Location = new System.Drawing.Point(146, 222);
			this.tbCashReg.MaxLength = 150;
			this.tbCashReg.Name = "tbCashReg";
			this.tbCashReg.Size = new System.Drawing.Size(470, 22);
			this.tbCashReg.TabIndex = 24;
			this.tbCashReg.TextChanged += new System.EventHandler(this.tbCashReg_TextChanged);
			this.tbCashReg.Enter += new System.EventHandler(this.tbCashReg_Enter);
			this.tbCashReg.Leave += new System.EventHandler(this.tbCashReg_Leave);
			// 
			// tbUnselect
			// 
			this.tbUnselect.Location = new System.Drawing.Point(146, 141);
			this.tbUnselect.MaxLength = 150;
			this.tbUnselect.Name = "tbUnselect";
			this.tbUnselect.Size = new System.Drawing.Size(470, 22);
			this.tbUnselect.TabIndex = 15;
			this.tbUnselect.TextChanged += new System.EventHandler(this.tbUnselect_TextChanged);
			this.tbUnselect.Enter += new System.EventHandler(this.tbUnselect_Enter);
			this.tbUnselect.Leave += new System.EventHandler(this.tbUnselect_Leave);
			// 
			// tbNUD
			// 
			this.tbNUD.Location = new System.Drawing.Point(146, 195);
			this.tbNUD.MaxLength = 150;
			this.tbNUD.Name = "tbNUD";
			this.tbNUD.Size = new System.Drawing.Size(470, 22);
			this.tbNUD.TabIndex = 21;
			this.tbNUD.TextChanged += new System.EventHandler(this.tbNUD_TextChanged);
			this.tbNUD.Enter += new System.EventHandler(this.tbNUD_Enter);
			this.tbNUD.Leave += new System.EventHandler(this.tbNUD_Leave);
			// 
			// tbComboBox
			// 
			this.tbComboBox.Location = new System.Drawing.Point(146, 168);
			this.tbComboBox.MaxLength = 150;
			this.tbComboBox.Name = "tbComboBox";
			this.tbComboBox.Size = new System.Drawing.Size(470, 22);
			this.tbComboBox.TabIndex = 18;
			this.tbComboBox.TextChanged += new System.EventHandler(this.tbComboBox_TextChanged);
			this.tbComboBox.Enter += new System.EventHandler(this.tbComboBox_Enter);
			this.tbComboBox.Leave += new System.EventHandler(this.tbComboBox_Leave);
			// 
			// tbSelect
			// 
			this.tbSelect.Location = new System.Drawing.Point(146, 114);
			this.tbSelect.MaxLength = 150;
			this.tbSelect.Name = "tbSelect";
			this.tbSelect.Size = new System.Drawing.Size(470, 22);
			this.tbSelect.TabIndex = 12;
			this.tbSelect.TextChanged += new System.EventHandler(this.tbSelect_TextChanged);
			this.tbSelect.Enter += new System.EventHandler(this.tbSelect_Enter);
			this.tbSelect.Leave += new System.EventHandler(this.tbSelect_Leave);
			// 
			// tbDelete
			// 
			this.tbDelete.Location = new System.Drawing.Point(146, 87);
			this.tbDelete.MaxLength = 150;
			this.tbDelete.Name = "tbDelete";
			this.tbDelete.Size = new System.Drawing.Size(470, 22);
			this.tbDelete.TabIndex = 9;
			this.tbDelete.TextChanged += new System.EventHandler(this.tbDelete_TextChanged);
			this.tbDelete.Enter += new System.EventHandler(this.tbDelete_Enter);
			this.tbDelete.Leave += new System.EventHandler(this.tbDelete_Leave);
			// 
			// tbNew
			// 
			this.tbNew.Location = new System.Drawing.Point(146, 60);
			this.tbNew.MaxLength = 150;
			this.tbNew.Name = "tbNew";
			this.tbNew.Size = new System.Drawing.Size(470, 22);
			this.tbNew.TabIndex = 6;
			this.tbNew.TextChanged += new System.EventHandler(this.tbNew_TextChanged);
			this.tbNew.Enter += new System.EventHandler(this.tbNew_Enter);
			this.tbNew.Leave += new System.EventHandler(this.tbNew_Leave);
			// 
			// tbSave
			// 
			this.tbSave.Location = new System.Drawing.Point(146, 33);
			this.tbSave.MaxLength = 150;
			this.tbSave.Name = "tbSave";
			this.tbSave.Size = new System.Drawing.Size(470, 22);
			this.tbSave.TabIndex = 3;
			this.tbSave.TextChanged += new System.EventHandler(this.tbSave_TextChanged);
			this.tbSave.Enter += new System.EventHandler(this.tbSave_Enter);
			this.tbSave.Leave += new System.EventHandler(this.tbSave_Leave);
			// 
			// btColors
			// 
			this.btColors.BackColor = System.Drawing.SystemColors.Control;
			this.btColors.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btColors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btColors.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btColors.Image = ((System.Drawing.Image)(resources.GetObject("btColors.Image")));
			this.btColors.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btColors.Location = new System.Drawing.Point(750, 15);
			this.btColors.Name = "btColors";
			this.btColors.Size = new System.Drawing.Size(100, 40);
			this.btColors.TabIndex = 1;
			this.btColors.Text = "Colo&rs";
			this.btColors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btColors.UseVisualStyleBackColor = false;
			this.btColors.Click += new System.EventHandler(this.btColors_Click);
			// 
			// gbIcons
			// 
			this.gbIcons.Controls.Add(this.chkIconWeb27);
			this.gbIcons.Controls.Add(this.chkIconWeb26);
			this.gbIcons.Controls.Add(this.chkIconWeb25);
			this.gbIcons.Controls.Add(this.chkIconWeb24);
			this.gbIcons.Controls.Add(this.chkIconWeb23);
			this.gbIcons.Controls.Add(this.chkIconWeb22);
			this.gbIcons.Controls.Add(this.chkIconWeb21);
			this.gbIcons.Controls.Add(this.chkIconWeb20);
			this.gbIcons.Controls.Add(this.chkIconWeb19);
			this.gbIcons.Controls.Add(this.chkIconWeb18);
			this.gbIcons.Controls.Add(this.chkIconWeb17);
			this.gbIcons.Controls.Add(this.chkIconWeb16);
			this.gbIcons.Controls.Add(this.chkIconWeb15);
			this.gbIcons.Controls.Add(this.chkIconWeb14);
			this.gbIcons.Controls.Add(this.chkIconWeb13);
			this.gbIcons.Controls.Add(this.chkIconWeb12);
			this.gbIcons.Controls.Add(this.chkIconWeb11);
			this.gbIcons.Controls.Add(this.chkIconWeb10);
			this.gbIcons.Controls.Add(this.chkIconWeb9);
			this.gbIcons.Controls.Add(this.chkIconWeb8);
			this.gbIcons.Controls.Add(this.chkIconWeb7);
			this.gbIcons.Controls.Add(this.chkIconWeb6);
			this.gbIcons.Controls.Add(this.chkIconWeb5);
			this.gbIcons.Controls.Add(this.chkIconWeb4);
			this.gbIcons.Controls.Add(this.chkIconWeb3);
			this.gbIcons.Controls.Add(this.chkIconWeb2);
			this.gbIcons.Controls.Add(this.chkIconWeb1);
			this.gbIcons.Controls.Add(this.lblWeb4);
			this.gbIcons.Controls.Add(this.lblWeb3);
			this.gbIcons.Controls.Add(this.lblWeb2);
			this.gbIcons.Controls.Add(this.lblWeb1);
			this.gbIcons.Controls.Add(this.chkIconWeb0);
			this.gbIcons.Controls.Add(this.pb27);
			this.gbIcons.Controls.Add(this.pb26);
			this.gbIcons.Controls.Add(this.pb25);
			this.gbIcons.Controls.Add(this.pb24);
			this.gbIcons.Controls.Add(this.pb23);
			this.gbIcons.Controls.Add(this.pb22);
			this.gbIcons.Controls.Add(this.pb21);
			this.gbIcons.Controls.Add(this.pb20);
			this.gbIcons.Controls.Add(this.pb19);
			this.gbIcons.Controls.Add(this.pb18);
			this.gbIcons.Controls.Add(this.pb17);
			this.gbIcons.Controls.Add(this.pb16);
			this.gbIcons.Controls.Add(this.pb15);
			this.gbIcons.Controls.Add(this.pb14);
			this.gbIcons.Controls.Add(this.pb13);
			this.gbIcons.Controls.Add(this.pb12);
			this.gbIcons.Controls.Add(this.pb11);
			this.gbIcons.Controls.Add(this.pb10);
			this.gbIcons.Controls.Add(this.pb9);
			this.gbIcons.Controls.Add(this.pb8);
			this.gbIcons.Controls.Add(this.pb7);
			this.gbIcons.Controls.Add(this.pb6);
			this.gbIcons.Controls.Add(this.pb5);
			this.gbIcons.Controls.Add(this.pb4);
			this.gbIcons.Controls.Add(this.pb3);
			this.gbIcons.Controls.Add(this.pb2);
			this.gbIcons.Controls.Add(this.pb1);
			this.gbIcons.Controls.Add(this.pb0);
			this.gbIcons.Controls.Add(this.cbIcon27);
			this.gbIcons.Controls.Add(this.cbIcon26);
			this.gbIcons.Controls.Add(this.cbIcon25);
			this.gbIcons.Controls.Add(this.cbIcon24);
			this.gbIcons.Controls.Add(this.cbIcon23);
			this.gbIcons.Controls.Add(this.cbIcon22);
			this.gbIcons.Controls.Add(this.cbIcon21);
			this.gbIcons.Controls.Add(this.cbIcon20);
			this.gbIcons.Controls.Add(this.cbIcon19);
			this.gbIcons.Controls.Add(this.cbIcon18);
			this.gbIcons.Controls.Add(this.cbIcon17);
			this.gbIcons.Controls.Add(this.cbIcon16);
			this.gbIcons.Controls.Add(this.cbIcon15);
			this.gbIcons.Controls.Add(this.cbIcon14);
			this.gbIcons.Controls.Add(this.cbIcon13);
			this.gbIcons.Controls.Add(this.cbIcon12);
			this.gbIcons.Controls.Add(this.cbIcon11);
			this.gbIcons.Controls.Add(this.cbIcon10);
			this.gbIcons.Controls.Add(this.cbIcon9);
			this.gbIcons.Controls.Add(this.cbIcon8);
			this.gbIcons.Controls.Add(this.cbIcon7);
			this.gbIcons.Controls.Add(this.cbIcon6);
			this.gbIcons.Controls.Add(this.cbIcon5);
			this.gbIcons.Controls.Add(this.cbIcon4);
			this.gbIcons.Controls.Add(this.cbIcon3);
			this.gbIcons.Controls.Add(this.cbIcon2);
			this.gbIcons.Controls.Add(this.cbIcon1);
			this.gbIcons.Controls.Add(this.cbIcon0);
			this.gbIcons.Controls.Add(this.lblIcon28);
			this.gbIcons.Controls.Add(this.lblIcon27);
			this.gbIcons.Controls.Add(this.lblIcon26);
			this.gbIcons.Controls.Add(this.lblIcon25);
			this.gbIcons.Controls.Add(this.lblIcon24);
			this.gbIcons.Controls.Add(this.lblIcon23);
			this.gbIcons.Controls.Add(this.lblIcon22);
			this.gbIcons.Controls.Add(this.lblIcon21);
			this.gbIcons.Controls.Add(this.lblIcon20);
			this.gbIcons.Controls.Add(this.lblIcon19);
			this.gbIcons.Controls.Add(this.lblIcon18);
			this.gbIcons.Controls.Add(this.lblIcon17);
			this.gbIcons.Controls.Add(this.lblIcon16);
			this.gbIcons.Controls.Add(this.lblIcon15);
			this.gbIcons.Controls.Add(this.lblIcon14);
			this.gbIcons.Controls.Add(this.lblIcon13);
			this.gbIcons.Controls.Add(this.lblIcon12);
			this.gbIcons.Controls.Add(this.lblIcon11);
			this.gbIcons.Controls.Add(this.lblIcon10);
			this.gbIcons.Controls.Add(this.lblIcon9);
			this.gbIcons.Controls.Add(this.lblIcon8);
			this.gbIcons.Controls.Add(this.lblIcon7);
			this.gbIcons.Controls.Add(this.lblIcon6);
			this.gbIcons.Controls.Add(this.lblIcon5);
			this.gbIcons.Controls.Add(this.lblIcon4);
			this.gbIcons.Controls.Add(this.lblIcon3);
			this.gbIcons.Controls.Add(this.lblIcon2);
			this.gbIcons.Controls.Add(this.lblIcon1);
			this.gbIcons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbIcons.ForeColor = System.Drawing.Color.Blue;
			this.gbIcons.Location = new System.Drawing.Point(10, 270);
			this.gbIcons.Name = "gbIcons";
			this.gbIcons.Size = new System.Drawing.Size(870, 230);
			this.gbIcons.TabIndex = 3;
			this.gbIcons.TabStop = false;
			this.gbIcons.Text = "Toolbar Icons";
			// 
			// chkIconWeb27
			// 
			this.chkIconWeb27.AutoSize = true;
			this.chkIconWeb27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb27.Location = new System.Drawing.Point(841, 200);
			this.chkIconWeb27.Name = "chkIconWeb27";
			this.chkIconWeb27.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb27.TabIndex = 87;
			this.chkIconWeb27.UseVisualStyleBackColor = true;
			this.chkIconWeb27.CheckedChanged += new System.EventHandler(this.chkIconWeb27_CheckedChanged);
			// 
			// chkIconWeb26
			// 
			this.chkIconWeb26.AutoSize = true;
			this.chkIconWeb26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb26.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb26.Location = new System.Drawing.Point(841, 172);
			this.chkIconWeb26.Name = "chkIconWeb26";
			this.chkIconWeb26.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb26.TabIndex = 84;
			this.chkIconWeb26.UseVisualStyleBackColor = true;
			this.chkIconWeb26.CheckedChanged += new System.EventHandler(this.chkIconWeb26_CheckedChanged);
			// 
			// chkIconWeb25
			// 
			this.chkIconWeb25.AutoSize = true;
			this.chkIconWeb25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb25.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb25.Location = new System.Drawing.Point(841, 144);
			this.chkIconWeb25.Name = "chkIconWeb25";
			this.chkIconWeb25.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb25.TabIndex = 81;
			this.chkIconWeb25.UseVisualStyleBackColor = true;
			this.chkIconWeb25.CheckedChanged += new System.EventHandler(this.chkIconWeb25_CheckedChanged);
			// 
			// chkIconWeb24
			// 
			this.chkIconWeb24.AutoSize = true;
			this.chkIconWeb24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb24.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb24.Location = new System.Drawing.Point(841, 116);
			this.chkIconWeb24.Name = "chkIconWeb24";
			this.chkIconWeb24.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb24.TabIndex = 78;
			this.chkIconWeb24.UseVisualStyleBackColor = true;
			this.chkIconWeb24.CheckedChanged += new System.EventHandler(this.chkIconWeb24_CheckedChanged);
			// 
			// chkIconWeb23
			// 
			this.chkIconWeb23.AutoSize = true;
			this.chkIconWeb23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb23.Location = new System.Drawing.Point(841, 88);
			this.chkIconWeb23.Name = "chkIconWeb23";
			this.chkIconWeb23.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb23.TabIndex = 75;
			this.chkIconWeb23.UseVisualStyleBackColor = true;
			this.chkIconWeb23.CheckedChanged += new System.EventHandler(this.chkIconWeb23_CheckedChanged);
			// 
			// chkIconWeb22
			// 
			this.chkIconWeb22.AutoSize = true;
			this.chkIconWeb22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb22.Location = new System.Drawing.Point(841, 60);
			this.chkIconWeb22.Name = "chkIconWeb22";
			this.chkIconWeb22.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb22.TabIndex = 72;
			this.chkIconWeb22.UseVisualStyleBackColor = true;
			this.chkIconWeb22.CheckedChanged += new System.EventHandler(this.chkIconWeb22_CheckedChanged);
			// 
			// chkIconWeb21
			// 
			this.chkIconWeb21.AutoSize = true;
			this.chkIconWeb21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb21.Location = new System.Drawing.Point(841, 32);
			this.chkIconWeb21.Name = "chkIconWeb21";
			this.chkIconWeb21.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb21.TabIndex = 69;
			this.chkIconWeb21.UseVisualStyleBackColor = true;
			this.chkIconWeb21.CheckedChanged += new System.EventHandler(this.chkIconWeb21_CheckedChanged);
			// 
			// chkIconWeb20
			// 
			this.chkIconWeb20.AutoSize = true;
			this.chkIconWeb20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb20.Location = new System.Drawing.Point(627, 200);
			this.chkIconWeb20.Name = "chkIconWeb20";
			this.chkIconWeb20.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb20.TabIndex = 66;
			this.chkIconWeb20.UseVisualStyleBackColor = true;
			this.chkIconWeb20.CheckedChanged += new System.EventHandler(this.chkIconWeb20_CheckedChanged);
			// 
			// chkIconWeb19
			// 
			this.chkIconWeb19.AutoSize = true;
			this.chkIconWeb19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb19.Location = new System.Drawing.Point(627, 172);
			this.chkIconWeb19.Name = "chkIconWeb19";
			this.chkIconWeb19.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb19.TabIndex = 63;
			this.chkIconWeb19.UseVisualStyleBackColor = true;
			this.chkIconWeb19.CheckedChanged += new System.EventHandler(this.chkIconWeb19_CheckedChanged);
			// 
			// chkIconWeb18
			// 
			this.chkIconWeb18.AutoSize = true;
			this.chkIconWeb18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb18.Location = new System.Drawing.Point(627, 144);
			this.chkIconWeb18.Name = "chkIconWeb18";
			this.chkIconWeb18.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb18.TabIndex = 60;
			this.chkIconWeb18.UseVisualStyleBackColor = true;
			this.chkIconWeb18.CheckedChanged += new System.EventHandler(this.chkIconWeb18_CheckedChanged);
			// 
			// chkIconWeb17
			// 
			this.chkIconWeb17.AutoSize = true;
			this.chkIconWeb17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb17.Location = new System.Drawing.Point(627, 116);
			this.chkIconWeb17.Name = "chkIconWeb17";
			this.chkIconWeb17.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb17.TabIndex = 57;
			this.chkIconWeb17.UseVisualStyleBackColor = true;
			this.chkIconWeb17.CheckedChanged += new System.EventHandler(this.chkIconWeb17_CheckedChanged);
			// 
			// chkIconWeb16
			// 
			this.chkIconWeb16.AutoSize = true;
			this.chkIconWeb16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb16.Location = new System.Drawing.Point(627, 88);
			this.chkIconWeb16.Name = "chkIconWeb16";
			this.chkIconWeb16.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb16.TabIndex = 54;
			this.chkIconWeb16.UseVisualStyleBackColor = true;
			this.chkIconWeb16.CheckedChanged += new System.EventHandler(this.chkIconWeb16_CheckedChanged);
			// 
			// chkIconWeb15
			// 
			this.chkIconWeb15.AutoSize = true;
			this.chkIconWeb15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb15.Location = new System.Drawing.Point(627, 60);
			this.chkIconWeb15.Name = "chkIconWeb15";
			this.chkIconWeb15.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb15.TabIndex = 51;
			this.chkIconWeb15.UseVisualStyleBackColor = true;
			this.chkIconWeb15.CheckedChanged += new System.EventHandler(this.chkIconWeb15_CheckedChanged);
			// 
			// chkIconWeb14
			// 
			this.chkIconWeb14.AutoSize = true;
			this.chkIconWeb14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb14.Location = new System.Drawing.Point(627, 32);
			this.chkIconWeb14.Name = "chkIconWeb14";
			this.chkIconWeb14.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb14.TabIndex = 48;
			this.chkIconWeb14.UseVisualStyleBackColor = true;
			this.chkIconWeb14.CheckedChanged += new System.EventHandler(this.chkIconWeb14_CheckedChanged);
			// 
			// chkIconWeb13
			// 
			this.chkIconWeb13.AutoSize = true;
			this.chkIconWeb13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb13.Location = new System.Drawing.Point(411, 200);
			this.chkIconWeb13.Name = "chkIconWeb13";
			this.chkIconWeb13.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb13.TabIndex = 45;
			this.chkIconWeb13.UseVisualStyleBackColor = true;
			this.chkIconWeb13.CheckedChanged += new System.EventHandler(this.chkIconWeb13_CheckedChanged);
			// 
			// chkIconWeb12
			// 
			this.chkIconWeb12.AutoSize = true;
			this.chkIconWeb12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb12.Location = new System.Drawing.Point(411, 172);
			this.chkIconWeb12.Name = "chkIconWeb12";
			this.chkIconWeb12.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb12.TabIndex = 42;
			this.chkIconWeb12.UseVisualStyleBackColor = true;
			this.chkIconWeb12.CheckedChanged += new System.EventHandler(this.chkIconWeb12_CheckedChanged);
			// 
			// chkIconWeb11
			// 
			this.chkIconWeb11.AutoSize = true;
			this.chkIconWeb11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb11.Location = new System.Drawing.Point(411, 144);
			this.chkIconWeb11.Name = "chkIconWeb11";
			this.chkIconWeb11.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb11.TabIndex = 39;
			this.chkIconWeb11.UseVisualStyleBackColor = true;
			this.chkIconWeb11.CheckedChanged += new System.EventHandler(this.chkIconWeb11_CheckedChanged);
			// 
			// chkIconWeb10
			// 
			this.chkIconWeb10.AutoSize = true;
			this.chkIconWeb10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb10.Location = new System.Drawing.Point(411, 116);
			this.chkIconWeb10.Name = "chkIconWeb10";
			this.chkIconWeb10.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb10.TabIndex = 36;
			this.chkIconWeb10.UseVisualStyleBackColor = true;
			this.chkIconWeb10.CheckedChanged += new System.EventHandler(this.chkIconWeb10_CheckedChanged);
			// 
			// chkIconWeb9
			// 
			this.chkIconWeb9.AutoSize = true;
			this.chkIconWeb9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb9.Location = new System.Drawing.Point(411, 88);
			this.chkIconWeb9.Name = "chkIconWeb9";
			this.chkIconWeb9.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb9.TabIndex = 33;
			this.chkIconWeb9.UseVisualStyleBackColor = true;
			this.chkIconWeb9.CheckedChanged += new System.EventHandler(this.chkIconWeb9_CheckedChanged);
			// 
			// chkIconWeb8
			// 
			this.chkIconWeb8.AutoSize = true;
			this.chkIconWeb8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb8.Location = new System.Drawing.Point(411, 60);
			this.chkIconWeb8.Name = "chkIconWeb8";
			this.chkIconWeb8.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb8.TabIndex = 30;
			this.chkIconWeb8.UseVisualStyleBackColor = true;
			this.chkIconWeb8.CheckedChanged += new System.EventHandler(this.chkIconWeb8_CheckedChanged);
			// 
			// chkIconWeb7
			// 
			this.chkIconWeb7.AutoSize = true;
			this.chkIconWeb7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb7.Location = new System.Drawing.Point(411, 32);
			this.chkIconWeb7.Name = "chkIconWeb7";
			this.chkIconWeb7.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb7.TabIndex = 27;
			this.chkIconWeb7.UseVisualStyleBackColor = true;
			this.chkIconWeb7.CheckedChanged += new System.EventHandler(this.chkIconWeb7_CheckedChanged);
			// 
			// chkIconWeb6
			// 
			this.chkIconWeb6.AutoSize = true;
			this.chkIconWeb6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb6.Location = new System.Drawing.Point(196, 200);
			this.chkIconWeb6.Name = "chkIconWeb6";
			this.chkIconWeb6.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb6.TabIndex = 24;
			this.chkIconWeb6.UseVisualStyleBackColor = true;
			this.chkIconWeb6.CheckedChanged += new System.EventHandler(this.chkIconWeb6_CheckedChanged);
			// 
			// chkIconWeb5
			// 
			this.chkIconWeb5.AutoSize = true;
			this.chkIconWeb5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb5.Location = new System.Drawing.Point(196, 172);
			this.chkIconWeb5.Name = "chkIconWeb5";
			this.chkIconWeb5.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb5.TabIndex = 21;
			this.chkIconWeb5.UseVisualStyleBackColor = true;
			this.chkIconWeb5.CheckedChanged += new System.EventHandler(this.chkIconWeb5_CheckedChanged);
			// 
			// chkIconWeb4
			// 
			this.chkIconWeb4.AutoSize = true;
			this.chkIconWeb4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb4.Location = new System.Drawing.Point(196, 144);
			this.chkIconWeb4.Name = "chkIconWeb4";
			this.chkIconWeb4.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb4.TabIndex = 18;
			this.chkIconWeb4.UseVisualStyleBackColor = true;
			this.chkIconWeb4.CheckedChanged += new System.EventHandler(this.chkIconWeb4_CheckedChanged);
			// 
			// chkIconWeb3
			// 
			this.chkIconWeb3.AutoSize = true;
			this.chkIconWeb3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb3.Location = new System.Drawing.Point(196, 116);
			this.chkIconWeb3.Name = "chkIconWeb3";
			this.chkIconWeb3.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb3.TabIndex = 15;
			this.chkIconWeb3.UseVisualStyleBackColor = true;
			this.chkIconWeb3.CheckedChanged += new System.EventHandler(this.chkIconWeb3_CheckedChanged);
			// 
			// chkIconWeb2
			// 
			this.chkIconWeb2.AutoSize = true;
			this.chkIconWeb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb2.Location = new System.Drawing.Point(196, 88);
			this.chkIconWeb2.Name = "chkIconWeb2";
			this.chkIconWeb2.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb2.TabIndex = 12;
			this.chkIconWeb2.UseVisualStyleBackColor = true;
			this.chkIconWeb2.CheckedChanged += new System.EventHandler(this.chkIconWeb2_CheckedChanged);
			// 
			// chkIconWeb1
			// 
			this.chkIconWeb1.AutoSize = true;
			this.chkIconWeb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb1.Location = new System.Drawing.Point(196, 60);
			this.chkIconWeb1.Name = "chkIconWeb1";
			this.chkIconWeb1.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb1.TabIndex = 9;
			this.chkIconWeb1.UseVisualStyleBackColor = true;
			this.chkIconWeb1.CheckedChanged += new System.EventHandler(this.chkIconWeb1_CheckedChanged);
			// 
			// lblWeb4
			// 
			this.lblWeb4.AutoSize = true;
			this.lblWeb4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWeb4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWeb4.Location = new System.Drawing.Point(828, 12);
			this.lblWeb4.Name = "lblWeb4";
			this.lblWeb4.Size = new System.Drawing.Size(30, 13);
			this.lblWeb4.TabIndex = 3;
			this.lblWeb4.Text = "Web";
			// 
			// lblWeb3
			// 
			this.lblWeb3.AutoSize = true;
			this.lblWeb3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWeb3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWeb3.Location = new System.Drawing.Point(614, 12);
			this.lblWeb3.Name = "lblWeb3";
			this.lblWeb3.Size = new System.Drawing.Size(30, 13);
			this.lblWeb3.TabIndex = 2;
			this.lblWeb3.Text = "Web";
			// 
			// lblWeb2
			// 
			this.lblWeb2.AutoSize = true;
			this.lblWeb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWeb2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWeb2.Location = new System.Drawing.Point(398, 12);
			this.lblWeb2.Name = "lblWeb2";
			this.lblWeb2.Size = new System.Drawing.Size(30, 13);
			this.lblWeb2.TabIndex = 1;
			this.lblWeb2.Text = "Web";
			// 
			// lblWeb1
			// 
			this.lblWeb1.AutoSize = true;
			this.lblWeb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWeb1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWeb1.Location = new System.Drawing.Point(183, 12);
			this.lblWeb1.Name = "lblWeb1";
			this.lblWeb1.Size = new System.Drawing.Size(30, 13);
			this.lblWeb1.TabIndex = 0;
			this.lblWeb1.Text = "Web";
			// 
			// chkIconWeb0
			// 
			this.chkIconWeb0.AutoSize = true;
			this.chkIconWeb0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIconWeb0.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIconWeb0.Location = new System.Drawing.Point(196, 32);
			this.chkIconWeb0.Name = "chkIconWeb0";
			this.chkIconWeb0.Size = new System.Drawing.Size(15, 14);
			this.chkIconWeb0.TabIndex = 6;
			this.chkIconWeb0.UseVisualStyleBackColor = true;
			this.chkIconWeb0.CheckedChanged += new System.EventHandler(this.chkIconWeb0_CheckedChanged);
			// 
			// pb27
			// 
			this.pb27.Location = new System.Drawing.Point(650, 196);
			this.pb27.Name = "pb27";
			this.pb27.Size = new System.Drawing.Size(20, 20);
			this.pb27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb27.TabIndex = 87;
			this.pb27.TabStop = false;
			// 
			// pb26
			// 
			this.pb26.Location = new System.Drawing.Point(650, 168);
			this.pb26.Name = "pb26";
			this.pb26.Size = new System.Drawing.Size(20, 20);
			this.pb26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb26.TabIndex = 86;
			this.pb26.TabStop = false;
			// 
			// pb25
			// 
			this.pb25.Location = new System.Drawing.Point(650, 140);
			this.pb25.Name = "pb25";
			this.pb25.Size = new System.Drawing.Size(20, 20);
			this.pb25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb25.TabIndex = 85;
			this.pb25.TabStop = false;
			// 
			// pb24
			// 
			this.pb24.Location = new System.Drawing.Point(650, 112);
			this.pb24.Name = "pb24";
			this.pb24.Size = new System.Drawing.Size(20, 20);
			this.pb24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb24.TabIndex = 84;
			this.pb24.TabStop = false;
			// 
			// pb23
			// 
			this.pb23.Location = new System.Drawing.Point(650, 84);
			this.pb23.Name = "pb23";
			this.pb23.Size = new System.Drawing.Size(20, 20);
			this.pb23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb23.TabIndex = 83;
			this.pb23.TabStop = false;
			// 
			// pb22
			// 
			this.pb22.Location = new System.Drawing.Point(650, 56);
			this.pb22.Name = "pb22";
			this.pb22.Size = new System.Drawing.Size(20, 20);
			this.pb22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb22.TabIndex = 82;
			this.pb22.TabStop = false;
			// 
			// pb21
			// 
			this.pb21.Location = new System.Drawing.Point(650, 28);
			this.pb21.Name = "pb21";
			this.pb21.Size = new System.Drawing.Size(20, 20);
			this.pb21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb21.TabIndex = 81;
			this.pb21.TabStop = false;
			// 
			// pb20
			// 
			this.pb20.Location = new System.Drawing.Point(435, 196);
			this.pb20.Name = "pb20";
			this.pb20.Size = new System.Drawing.Size(20, 20);
			this.pb20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb20.TabIndex = 80;
			this.pb20.TabStop = false;
			// 
			// pb19
			// 
			this.pb19.Location = new System.Drawing.Point(435, 168);
			this.pb19.Name = "pb19";
			this.pb19.Size = new System.Drawing.Size(20, 20);
			this.pb19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb19.TabIndex = 79;
			this.pb19.TabStop = false;
			// 
			// pb18
			// 
			this.pb18.Location = new System.Drawing.Point(435, 140);
			this.pb18.Name = "pb18";
			this.pb18.Size = new System.Drawing.Size(20, 20);
			this.pb18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb18.TabIndex = 78;
			this.pb18.TabStop = false;
			// 
			// pb17
			// 
			this.pb17.Location = new System.Drawing.Point(435, 112);
			this.pb17.Name = "pb17";
			this.pb17.Size = new System.Drawing.Size(20, 20);
			this.pb17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb17.TabIndex = 77;
			this.pb17.TabStop = false;
			// 
			// pb16
			// 
			this.pb16.Location = new System.Drawing.Point(435, 84);
			this.pb16.Name = "pb16";
			this.pb16.Size = new System.Drawing.Size(20, 20);
			this.pb16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb16.TabIndex = 76;
			this.pb16.TabStop = false;
			// 
			// pb15
			// 
			this.pb15.Location = new System.Drawing.Point(435, 56);
			this.pb15.Name = "pb15";
			this.pb15.Size = new System.Drawing.Size(20, 20);
			this.pb15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb15.TabIndex = 75;
			this.pb15.TabStop = false;
			// 
			// pb14
			// 
			this.pb14.Location = new System.Drawing.Point(435, 28);
			this.pb14.Name = "pb14";
			this.pb14.Size = new System.Drawing.Size(20, 20);
			this.pb14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb14.TabIndex = 74;
			this.pb14.TabStop = false;
			// 
			// pb13
			// 
			this.pb13.Location = new System.Drawing.Point(220, 196);
			this.pb13.Name = "pb13";
			this.pb13.Size = new System.Drawing.Size(20, 20);
			this.pb13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb13.TabIndex = 73;
			this.pb13.TabStop = false;
			// 
			// pb12
			// 
			this.pb12.Location = new System.Drawing.Point(220, 168);
			this.pb12.Name = "pb12";
			this.pb12.Size = new System.Drawing.Size(20, 20);
			this.pb12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb12.TabIndex = 72;
			this.pb12.TabStop = false;
			// 
			// pb11
			// 
			this.pb11.Location = new System.Drawing.Point(220, 140);
			this.pb11.Name = "pb11";
			this.pb11.Size = new System.Drawing.Size(20, 20);
			this.pb11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb11.TabIndex = 71;
			this.pb11.TabStop = false;
			// 
			// pb10
			// 
			this.pb10.Location = new System.Drawing.Point(220, 112);
			this.pb10.Name = "pb10";
			this.pb10.Size = new System.Drawing.Size(20, 20);
			this.pb10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb10.TabIndex = 70;
			this.pb10.TabStop = false;
			// 
			// pb9
			// 
			this.pb9.Location = new System.Drawing.Point(220, 84);
			this.pb9.Name = "pb9";
			this.pb9.Size = new System.Drawing.Size(20, 20);
			this.pb9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb9.TabIndex = 69;
			this.pb9.TabStop = false;
			// 
			// pb8
			// 
			this.pb8.Location = new System.Drawing.Point(220, 56);
			this.pb8.Name = "pb8";
			this.pb8.Size = new System.Drawing.Size(20, 20);
			this.pb8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb8.TabIndex = 68;
			this.pb8.TabStop = false;
			// 
			// pb7
			// 
			this.pb7.Location = new System.Drawing.Point(220, 28);
			this.pb7.Name = "pb7";
			this.pb7.Size = new System.Drawing.Size(20, 20);
			this.pb7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb7.TabIndex = 67;
			this.pb7.TabStop = false;
			// 
			// pb6
			// 
			this.pb6.Location = new System.Drawing.Point(10, 196);
			this.pb6.Name = "pb6";
			this.pb6.Size = new System.Drawing.Size(20, 20);
			this.pb6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb6.TabIndex = 66;
			this.pb6.TabStop = false;
			// 
			// pb5
			// 
			this.pb5.Location = new System.Drawing.Point(10, 168);
			this.pb5.Name = "pb5";
			this.pb5.Size = new System.Drawing.Size(20, 20);
			this.pb5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb5.TabIndex = 65;
			this.pb5.TabStop = false;
			// 
			// pb4
			// 
			this.pb4.Location = new System.Drawing.Point(10, 140);
			this.pb4.Name = "pb4";
			this.pb4.Size = new System.Drawing.Size(20, 20);
			this.pb4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb4.TabIndex = 64;
			this.pb4.TabStop = false;
			// 
			// pb3
			// 
			this.pb3.Location = new System.Drawing.Point(10, 112);
			this.pb3.Name = "pb3";
			this.pb3.Size = new System.Drawing.Size(20, 20);
			this.pb3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb3.TabIndex = 63;
			this.pb3.TabStop = false;
			// 
			// pb2
			// 
			this.pb2.Location = new System.Drawing.Point(10, 84);
			this.pb2.Name = "pb2";
			this.pb2.Size = new System.Drawing.Size(20, 20);
			this.pb2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb2.TabIndex = 62;
			this.pb2.TabStop = false;
			// 
			// pb1
			// 
			this.pb1.Location = new System.Drawing.Point(10, 56);
			this.pb1.Name = "pb1";
			this.pb1.Size = new System.Drawing.Size(20, 20);
			this.pb1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb1.TabIndex = 61;
			this.pb1.TabStop = false;
			// 
			// pb0
			// 
			this.pb0.Location = new System.Drawing.Point(10, 28);
			this.pb0.Name = "pb0";
			this.pb0.Size = new System.Drawing.Size(20, 20);
			this.pb0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb0.TabIndex = 60;
			this.pb0.TabStop = false;
			// 
			// cbIcon27
			// 
			this.cbIcon27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon27.FormattingEnabled = true;
			this.cbIcon27.Location = new System.Drawing.Point(698, 195);
			this.cbIcon27.Name = "cbIcon27";
			this.cbIcon27.Size = new System.Drawing.Size(140, 24);
			this.cbIcon27.TabIndex = 86;
			this.cbIcon27.SelectedIndexChanged += new System.EventHandler(this.cbIcon27_SelectedIndexChanged);
			this.cbIcon27.Enter += new System.EventHandler(this.cbIcon27_Enter);
			this.cbIcon27.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon27_KeyDown);
			this.cbIcon27.Leave += new System.EventHandler(this.cbIcon27_Leave);
			// 
			// cbIcon26
			// 
			this.cbIcon26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon26.FormattingEnabled = true;
			this.cbIcon26.Location = new System.Drawing.Point(698, 167);
			this.cbIcon26.Name = "cbIcon26";
			this.cbIcon26.Size = new System.Drawing.Size(140, 24);
			this.cbIcon26.TabIndex = 83;
			this.cbIcon26.SelectedIndexChanged += new System.EventHandler(this.cbIcon26_SelectedIndexChanged);
			this.cbIcon26.Enter += new System.EventHandler(this.cbIcon26_Enter);
			this.cbIcon26.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon26_KeyDown);
			this.cbIcon26.Leave += new System.EventHandler(this.cbIcon26_Leave);
			// 
			// cbIcon25
			// 
			this.cbIcon25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon25.FormattingEnabled = true;
			this.cbIcon25.Location = new System.Drawing.Point(698, 139);
			this.cbIcon25.Name = "cbIcon25";
			this.cbIcon25.Size = new System.Drawing.Size(140, 24);
			this.cbIcon25.TabIndex = 80;
			this.cbIcon25.SelectedIndexChanged += new System.EventHandler(this.cbIcon25_SelectedIndexChanged);
			this.cbIcon25.Enter += new System.EventHandler(this.cbIcon25_Enter);
			this.cbIcon25.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon25_KeyDown);
			this.cbIcon25.Leave += new System.EventHandler(this.cbIcon25_Leave);
			// 
			// cbIcon24
			// 
			this.cbIcon24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon24.FormattingEnabled = true;
			this.cbIcon24.Location = new System.Drawing.Point(698, 111);
			this.cbIcon24.Name = "cbIcon24";
			this.cbIcon24.Size = new System.Drawing.Size(140, 24);
			this.cbIcon24.TabIndex = 77;
			this.cbIcon24.SelectedIndexChanged += new System.EventHandler(this.cbIcon24_SelectedIndexChanged);
			this.cbIcon24.Enter += new System.EventHandler(this.cbIcon24_Enter);
			this.cbIcon24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon24_KeyDown);
			this.cbIcon24.Leave += new System.EventHandler(this.cbIcon24_Leave);
			// 
			// cbIcon23
			// 
			this.cbIcon23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon23.FormattingEnabled = true;
			this.cbIcon23.Location = new System.Drawing.Point(698, 83);
			this.cbIcon23.Name = "cbIcon23";
			this.cbIcon23.Size = new System.Drawing.Size(140, 24);
			this.cbIcon23.TabIndex = 74;
			this.cbIcon23.SelectedIndexChanged += new System.EventHandler(this.cbIcon23_SelectedIndexChanged);
			this.cbIcon23.Enter += new System.EventHandler(this.cbIcon23_Enter);
			this.cbIcon23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon23_KeyDown);
			this.cbIcon23.Leave += new System.EventHandler(this.cbIcon23_Leave);
			// 
			// cbIcon22
			// 
			this.cbIcon22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon22.FormattingEnabled = true;
			this.cbIcon22.Location = new System.Drawing.Point(698, 55);
			this.cbIcon22.Name = "cbIcon22";
			this.cbIcon22.Size = new System.Drawing.Size(140, 24);
			this.cbIcon22.TabIndex = 71;
			this.cbIcon22.SelectedIndexChanged += new System.EventHandler(this.cbIcon22_SelectedIndexChanged);
			this.cbIcon22.Enter += new System.EventHandler(this.cbIcon22_Enter);
			this.cbIcon22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon22_KeyDown);
			this.cbIcon22.Leave += new System.EventHandler(this.cbIcon22_Leave);
			// 
			// cbIcon21
			// 
			this.cbIcon21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon21.FormattingEnabled = true;
			this.cbIcon21.Location = new System.Drawing.Point(698, 27);
			this.cbIcon21.Name = "cbIcon21";
			this.cbIcon21.Size = new System.Drawing.Size(140, 24);
			this.cbIcon21.TabIndex = 68;
			this.cbIcon21.SelectedIndexChanged += new System.EventHandler(this.cbIcon21_SelectedIndexChanged);
			this.cbIcon21.Enter += new System.EventHandler(this.cbIcon21_Enter);
			this.cbIcon21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon21_KeyDown);
			this.cbIcon21.Leave += new System.EventHandler(this.cbIcon21_Leave);
			// 
			// cbIcon20
			// 
			this.cbIcon20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon20.FormattingEnabled = true;
			this.cbIcon20.Location = new System.Drawing.Point(483, 195);
			this.cbIcon20.Name = "cbIcon20";
			this.cbIcon20.Size = new System.Drawing.Size(140, 24);
			this.cbIcon20.TabIndex = 65;
			this.cbIcon20.SelectedIndexChanged += new System.EventHandler(this.cbIcon20_SelectedIndexChanged);
			this.cbIcon20.Enter += new System.EventHandler(this.cbIcon20_Enter);
			this.cbIcon20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon20_KeyDown);
			this.cbIcon20.Leave += new System.EventHandler(this.cbIcon20_Leave);
			// 
			// cbIcon19
			// 
			this.cbIcon19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon19.FormattingEnabled = true;
			this.cbIcon19.Location = new System.Drawing.Point(483, 167);
			this.cbIcon19.Name = "cbIcon19";
			this.cbIcon19.Size = new System.Drawing.Size(140, 24);
			this.cbIcon19.TabIndex = 62;
			this.cbIcon19.SelectedIndexChanged += new System.EventHandler(this.cbIcon19_SelectedIndexChanged);
			this.cbIcon19.Enter += new System.EventHandler(this.cbIcon19_Enter);
			this.cbIcon19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon19_KeyDown);
			this.cbIcon19.Leave += new System.EventHandler(this.cbIcon19_Leave);
			// 
			// cbIcon18
			// 
			this.cbIcon18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon18.FormattingEnabled = true;
			this.cbIcon18.Location = new System.Drawing.Point(483, 139);
			this.cbIcon18.Name = "cbIcon18";
			this.cbIcon18.Size = new System.Drawing.Size(140, 24);
			this.cbIcon18.TabIndex = 59;
			this.cbIcon18.SelectedIndexChanged += new System.EventHandler(this.cbIcon18_SelectedIndexChanged);
			this.cbIcon18.Enter += new System.EventHandler(this.cbIcon18_Enter);
			this.cbIcon18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon18_KeyDown);
			this.cbIcon18.Leave += new System.EventHandler(this.cbIcon18_Leave);
			// 
			// cbIcon17
			// 
			this.cbIcon17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon17.FormattingEnabled = true;
			this.cbIcon17.Location = new System.Drawing.Point(483, 111);
			this.cbIcon17.Name = "cbIcon17";
			this.cbIcon17.Size = new System.Drawing.Size(140, 24);
			this.cbIcon17.TabIndex = 56;
			this.cbIcon17.SelectedIndexChanged += new System.EventHandler(this.cbIcon17_SelectedIndexChanged);
			this.cbIcon17.Enter += new System.EventHandler(this.cbIcon17_Enter);
			this.cbIcon17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon17_KeyDown);
			this.cbIcon17.Leave += new System.EventHandler(this.cbIcon17_Leave);
			// 
			// cbIcon16
			// 
			this.cbIcon16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon16.FormattingEnabled = true;
			this.cbIcon16.Location = new System.Drawing.Point(483, 83);
			this.cbIcon16.Name = "cbIcon16";
			this.cbIcon16.Size = new System.Drawing.Size(140, 24);
			this.cbIcon16.TabIndex = 53;
			this.cbIcon16.SelectedIndexChanged += new System.EventHandler(this.cbIcon16_SelectedIndexChanged);
			this.cbIcon16.Enter += new System.EventHandler(this.cbIcon16_Enter);
			this.cbIcon16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon16_KeyDown);
			this.cbIcon16.Leave += new System.EventHandler(this.cbIcon16_Leave);
			// 
			// cbIcon15
			// 
			this.cbIcon15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon15.FormattingEnabled = true;
			this.cbIcon15.Location = new System.Drawing.Point(483, 55);
			this.cbIcon15.Name = "cbIcon15";
			this.cbIcon15.Size = new System.Drawing.Size(140, 24);
			this.cbIcon15.TabIndex = 50;
			this.cbIcon15.SelectedIndexChanged += new System.EventHandler(this.cbIcon15_SelectedIndexChanged);
			this.cbIcon15.Enter += new System.EventHandler(this.cbIcon15_Enter);
			this.cbIcon15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon15_KeyDown);
			this.cbIcon15.Leave += new System.EventHandler(this.cbIcon15_Leave);
			// 
			// cbIcon14
			// 
			this.cbIcon14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon14.FormattingEnabled = true;
			this.cbIcon14.Location = new System.Drawing.Point(483, 27);
			this.cbIcon14.Name = "cbIcon14";
			this.cbIcon14.Size = new System.Drawing.Size(140, 24);
			this.cbIcon14.TabIndex = 47;
			this.cbIcon14.SelectedIndexChanged += new System.EventHandler(this.cbIcon14_SelectedIndexChanged);
			this.cbIcon14.Enter += new System.EventHandler(this.cbIcon14_Enter);
			this.cbIcon14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon14_KeyDown);
			this.cbIcon14.Leave += new System.EventHandler(this.cbIcon14_Leave);
			// 
			// cbIcon13
			// 
			this.cbIcon13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon13.FormattingEnabled = true;
			this.cbIcon13.Location = new System.Drawing.Point(268, 195);
			this.cbIcon13.Name = "cbIcon13";
			this.cbIcon13.Size = new System.Drawing.Size(140, 24);
			this.cbIcon13.TabIndex = 44;
			this.cbIcon13.SelectedIndexChanged += new System.EventHandler(this.cbIcon13_SelectedIndexChanged);
			this.cbIcon13.Enter += new System.EventHandler(this.cbIcon13_Enter);
			this.cbIcon13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon13_KeyDown);
			this.cbIcon13.Leave += new System.EventHandler(this.cbIcon13_Leave);
			// 
			// cbIcon12
			// 
			this.cbIcon12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon12.FormattingEnabled = true;
			this.cbIcon12.Location = new System.Drawing.Point(268, 167);
			this.cbIcon12.Name = "cbIcon12";
			this.cbIcon12.Size = new System.Drawing.Size(140, 24);
			this.cbIcon12.TabIndex = 41;
			this.cbIcon12.SelectedIndexChanged += new System.EventHandler(this.cbIcon12_SelectedIndexChanged);
			this.cbIcon12.Enter += new System.EventHandler(this.cbIcon12_Enter);
			this.cbIcon12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon12_KeyDown);
			this.cbIcon12.Leave += new System.EventHandler(this.cbIcon12_Leave);
			// 
			// cbIcon11
			// 
			this.cbIcon11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon11.FormattingEnabled = true;
			this.cbIcon11.Location = new System.Drawing.Point(268, 139);
			this.cbIcon11.Name = "cbIcon11";
			this.cbIcon11.Size = new System.Drawing.Size(140, 24);
			this.cbIcon11.TabIndex = 38;
			this.cbIcon11.SelectedIndexChanged += new System.EventHandler(this.cbIcon11_SelectedIndexChanged);
			this.cbIcon11.Enter += new System.EventHandler(this.cbIcon11_Enter);
			this.cbIcon11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon11_KeyDown);
			this.cbIcon11.Leave += new System.EventHandler(this.cbIcon11_Leave);
			// 
			// cbIcon10
			// 
			this.cbIcon10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon10.FormattingEnabled = true;
			this.cbIcon10.Location = new System.Drawing.Point(268, 111);
			this.cbIcon10.Name = "cbIcon10";
			this.cbIcon10.Size = new System.Drawing.Size(140, 24);
			this.cbIcon10.TabIndex = 35;
			this.cbIcon10.SelectedIndexChanged += new System.EventHandler(this.cbIcon10_SelectedIndexChanged);
			this.cbIcon10.Enter += new System.EventHandler(this.cbIcon10_Enter);
			this.cbIcon10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon10_KeyDown);
			this.cbIcon10.Leave += new System.EventHandler(this.cbIcon10_Leave);
			// 
			// cbIcon9
			// 
			this.cbIcon9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon9.FormattingEnabled = true;
			this.cbIcon9.Location = new System.Drawing.Point(268, 83);
			this.cbIcon9.Name = "cbIcon9";
			this.cbIcon9.Size = new System.Drawing.Size(140, 24);
			this.cbIcon9.TabIndex = 32;
			this.cbIcon9.SelectedIndexChanged += new System.EventHandler(this.cbIcon9_SelectedIndexChanged);
			this.cbIcon9.Enter += new System.EventHandler(this.cbIcon9_Enter);
			this.cbIcon9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon9_KeyDown);
			this.cbIcon9.Leave += new System.EventHandler(this.cbIcon9_Leave);
			// 
			// cbIcon8
			// 
			this.cbIcon8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon8.FormattingEnabled = true;
			this.cbIcon8.Location = new System.Drawing.Point(268, 55);
			this.cbIcon8.Name = "cbIcon8";
			this.cbIcon8.Size = new System.Drawing.Size(140, 24);
			this.cbIcon8.TabIndex = 29;
			this.cbIcon8.SelectedIndexChanged += new System.EventHandler(this.cbIcon8_SelectedIndexChanged);
			this.cbIcon8.Enter += new System.EventHandler(this.cbIcon8_Enter);
			this.cbIcon8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon8_KeyDown);
			this.cbIcon8.Leave += new System.EventHandler(this.cbIcon8_Leave);
			// 
			// cbIcon7
			// 
			this.cbIcon7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon7.FormattingEnabled = true;
			this.cbIcon7.Location = new System.Drawing.Point(268, 27);
			this.cbIcon7.Name = "cbIcon7";
			this.cbIcon7.Size = new System.Drawing.Size(140, 24);
			this.cbIcon7.TabIndex = 26;
			this.cbIcon7.SelectedIndexChanged += new System.EventHandler(this.cbIcon7_SelectedIndexChanged);
			this.cbIcon7.Enter += new System.EventHandler(this.cbIcon7_Enter);
			this.cbIcon7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon7_KeyDown);
			this.cbIcon7.Leave += new System.EventHandler(this.cbIcon7_Leave);
			// 
			// cbIcon6
			// 
			this.cbIcon6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon6.FormattingEnabled = true;
			this.cbIcon6.Location = new System.Drawing.Point(53, 195);
			this.cbIcon6.Name = "cbIcon6";
			this.cbIcon6.Size = new System.Drawing.Size(140, 24);
			this.cbIcon6.TabIndex = 23;
			this.cbIcon6.SelectedIndexChanged += new System.EventHandler(this.cbIcon6_SelectedIndexChanged);
			this.cbIcon6.Enter += new System.EventHandler(this.cbIcon6_Enter);
			this.cbIcon6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon6_KeyDown);
			this.cbIcon6.Leave += new System.EventHandler(this.cbIcon6_Leave);
			// 
			// cbIcon5
			// 
			this.cbIcon5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon5.FormattingEnabled = true;
			this.cbIcon5.Location = new System.Drawing.Point(53, 167);
			this.cbIcon5.Name = "cbIcon5";
			this.cbIcon5.Size = new System.Drawing.Size(140, 24);
			this.cbIcon5.TabIndex = 20;
			this.cbIcon5.SelectedIndexChanged += new System.EventHandler(this.cbIcon5_SelectedIndexChanged);
			this.cbIcon5.Enter += new System.EventHandler(this.cbIcon5_Enter);
			this.cbIcon5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon5_KeyDown);
			this.cbIcon5.Leave += new System.EventHandler(this.cbIcon5_Leave);
			// 
			// cbIcon4
			// 
			this.cbIcon4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon4.FormattingEnabled = true;
			this.cbIcon4.Location = new System.Drawing.Point(53, 139);
			this.cbIcon4.Name = "cbIcon4";
			this.cbIcon4.Size = new System.Drawing.Size(140, 24);
			this.cbIcon4.TabIndex = 17;
			this.cbIcon4.SelectedIndexChanged += new System.EventHandler(this.cbIcon4_SelectedIndexChanged);
			this.cbIcon4.Enter += new System.EventHandler(this.cbIcon4_Enter);
			this.cbIcon4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon4_KeyDown);
			this.cbIcon4.Leave += new System.EventHandler(this.cbIcon4_Leave);
			// 
			// cbIcon3
			// 
			this.cbIcon3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon3.FormattingEnabled = true;
			this.cbIcon3.Location = new System.Drawing.Point(53, 111);
			this.cbIcon3.Name = "cbIcon3";
			this.cbIcon3.Size = new System.Drawing.Size(140, 24);
			this.cbIcon3.TabIndex = 14;
			this.cbIcon3.SelectedIndexChanged += new System.EventHandler(this.cbIcon3_SelectedIndexChanged);
			this.cbIcon3.Enter += new System.EventHandler(this.cbIcon3_Enter);
			this.cbIcon3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon3_KeyDown);
			this.cbIcon3.Leave += new System.EventHandler(this.cbIcon3_Leave);
			// 
			// cbIcon2
			// 
			this.cbIcon2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon2.FormattingEnabled = true;
			this.cbIcon2.Location = new System.Drawing.Point(53, 83);
			this.cbIcon2.Name = "cbIcon2";
			this.cbIcon2.Size = new System.Drawing.Size(140, 24);
			this.cbIcon2.TabIndex = 11;
			this.cbIcon2.SelectedIndexChanged += new System.EventHandler(this.cbIcon2_SelectedIndexChanged);
			this.cbIcon2.Enter += new System.EventHandler(this.cbIcon2_Enter);
			this.cbIcon2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon2_KeyDown);
			this.cbIcon2.Leave += new System.EventHandler(this.cbIcon2_Leave);
			// 
			// cbIcon1
			// 
			this.cbIcon1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon1.FormattingEnabled = true;
			this.cbIcon1.Location = new System.Drawing.Point(53, 55);
			this.cbIcon1.Name = "cbIcon1";
			this.cbIcon1.Size = new System.Drawing.Size(140, 24);
			this.cbIcon1.TabIndex = 8;
			this.cbIcon1.SelectedIndexChanged += new System.EventHandler(this.cbIcon1_SelectedIndexChanged);
			this.cbIcon1.Enter += new System.EventHandler(this.cbIcon1_Enter);
			this.cbIcon1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon1_KeyDown);
			this.cbIcon1.Leave += new System.EventHandler(this.cbIcon1_Leave);
			// 
			// cbIcon0
			// 
			this.cbIcon0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIcon0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbIcon0.FormattingEnabled = true;
			this.cbIcon0.Location = new System.Drawing.Point(53, 27);
			this.cbIcon0.Name = "cbIcon0";
			this.cbIcon0.Size = new System.Drawing.Size(140, 24);
			this.cbIcon0.TabIndex = 5;
			this.cbIcon0.SelectedIndexChanged += new System.EventHandler(this.cbIcon0_SelectedIndexChanged);
			this.cbIcon0.Enter += new System.EventHandler(this.cbIcon0_Enter);
			this.cbIcon0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIcon0_KeyDown);
			this.cbIcon0.Leave += new System.EventHandler(this.cbIcon0_Leave);
			// 
			// lblIcon28
			// 
			this.lblIcon28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon28.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon28.Location = new System.Drawing.Point(668, 198);
			this.lblIcon28.Name = "lblIcon28";
			this.lblIcon28.Size = new System.Drawing.Size(25, 16);
			this.lblIcon28.TabIndex = 85;
			this.lblIcon28.Text = "28";
			this.lblIcon28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon27
			// 
			this.lblIcon27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon27.Location = new System.Drawing.Point(668, 170);
			this.lblIcon27.Name = "lblIcon27";
			this.lblIcon27.Size = new System.Drawing.Size(25, 16);
			this.lblIcon27.TabIndex = 82;
			this.lblIcon27.Text = "27";
			this.lblIcon27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon26
			// 
			this.lblIcon26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon26.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon26.Location = new System.Drawing.Point(668, 142);
			this.lblIcon26.Name = "lblIcon26";
			this.lblIcon26.Size = new System.Drawing.Size(25, 16);
			this.lblIcon26.TabIndex = 79;
			this.lblIcon26.Text = "26";
			this.lblIcon26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon25
			// 
			this.lblIcon25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon25.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon25.Location = new System.Drawing.Point(671, 114);
			this.lblIcon25.Name = "lblIcon25";
			this.lblIcon25.Size = new System.Drawing.Size(22, 16);
			this.lblIcon25.TabIndex = 76;
			this.lblIcon25.Text = "25";
			this.lblIcon25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon24
			// 
			this.lblIcon24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon24.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon24.Location = new System.Drawing.Point(668, 86);
			this.lblIcon24.Name = "lblIcon24";
			this.lblIcon24.Size = new System.Drawing.Size(25, 16);
			this.lblIcon24.TabIndex = 73;
			this.lblIcon24.Text = "24";
			this.lblIcon24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon23
			// 
			this.lblIcon23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon23.Location = new System.Drawing.Point(668, 58);
			this.lblIcon23.Name = "lblIcon23";
			this.lblIcon23.Size = new System.Drawing.Size(25, 16);
			this.lblIcon23.TabIndex = 70;
			this.lblIcon23.Text = "23";
			this.lblIcon23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon22
			// 
			this.lblIcon22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon22.Location = new System.Drawing.Point(668, 30);
			this.lblIcon22.Name = "lblIcon22";
			this.lblIcon22.Size = new System.Drawing.Size(25, 16);
			this.lblIcon22.TabIndex = 67;
			this.lblIcon22.Text = "22";
			this.lblIcon22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon21
			// 
			this.lblIcon21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon21.Location = new System.Drawing.Point(453, 198);
			this.lblIcon21.Name = "lblIcon21";
			this.lblIcon21.Size = new System.Drawing.Size(25, 16);
			this.lblIcon21.TabIndex = 64;
			this.lblIcon21.Text = "21";
			this.lblIcon21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon20
			// 
			this.lblIcon20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon20.Location = new System.Drawing.Point(453, 170);
			this.lblIcon20.Name = "lblIcon20";
			this.lblIcon20.Size = new System.Drawing.Size(25, 16);
			this.lblIcon20.TabIndex = 61;
			this.lblIcon20.Text = "20";
			this.lblIcon20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon19
			// 
			this.lblIcon19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon19.Location = new System.Drawing.Point(453, 142);
			this.lblIcon19.Name = "lblIcon19";
			this.lblIcon19.Size = new System.Drawing.Size(25, 16);
			this.lblIcon19.TabIndex = 58;
			this.lblIcon19.Text = "19";
			this.lblIcon19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon18
			// 
			this.lblIcon18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon18.Location = new System.Drawing.Point(453, 114);
			this.lblIcon18.Name = "lblIcon18";
			this.lblIcon18.Size = new System.Drawing.Size(25, 16);
			this.lblIcon18.TabIndex = 55;
			this.lblIcon18.Text = "18";
			this.lblIcon18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon17
			// 
			this.lblIcon17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon17.Location = new System.Drawing.Point(453, 86);
			this.lblIcon17.Name = "lblIcon17";
			this.lblIcon17.Size = new System.Drawing.Size(25, 16);
			this.lblIcon17.TabIndex = 52;
			this.lblIcon17.Text = "17";
			this.lblIcon17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon16
			// 
			this.lblIcon16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon16.Location = new System.Drawing.Point(453, 58);
			this.lblIcon16.Name = "lblIcon16";
			this.lblIcon16.Size = new System.Drawing.Size(25, 16);
			this.lblIcon16.TabIndex = 49;
			this.lblIcon16.Text = "16";
			this.lblIcon16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon15
			// 
			this.lblIcon15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon15.Location = new System.Drawing.Point(453, 30);
			this.lblIcon15.Name = "lblIcon15";
			this.lblIcon15.Size = new System.Drawing.Size(25, 16);
			this.lblIcon15.TabIndex = 46;
			this.lblIcon15.Text = "15";
			this.lblIcon15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon14
			// 
			this.lblIcon14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon14.Location = new System.Drawing.Point(238, 198);
			this.lblIcon14.Name = "lblIcon14";
			this.lblIcon14.Size = new System.Drawing.Size(25, 16);
			this.lblIcon14.TabIndex = 43;
			this.lblIcon14.Text = "14";
			this.lblIcon14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon13
			// 
			this.lblIcon13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon13.Location = new System.Drawing.Point(238, 170);
			this.lblIcon13.Name = "lblIcon13";
			this.lblIcon13.Size = new System.Drawing.Size(25, 16);
			this.lblIcon13.TabIndex = 40;
			this.lblIcon13.Text = "13";
			this.lblIcon13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon12
			// 
			this.lblIcon12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon12.Location = new System.Drawing.Point(238, 142);
			this.lblIcon12.Name = "lblIcon12";
			this.lblIcon12.Size = new System.Drawing.Size(25, 16);
			this.lblIcon12.TabIndex = 37;
			this.lblIcon12.Text = "12";
			this.lblIcon12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon11
			// 
			this.lblIcon11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon11.Location = new System.Drawing.Point(238, 114);
			this.lblIcon11.Name = "lblIcon11";
			this.lblIcon11.Size = new System.Drawing.Size(25, 16);
			this.lblIcon11.TabIndex = 34;
			this.lblIcon11.Text = "11";
			this.lblIcon11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon10
			// 
			this.lblIcon10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon10.Location = new System.Drawing.Point(238, 86);
			this.lblIcon10.Name = "lblIcon10";
			this.lblIcon10.Size = new System.Drawing.Size(25, 16);
			this.lblIcon10.TabIndex = 31;
			this.lblIcon10.Text = "10";
			this.lblIcon10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon9
			// 
			this.lblIcon9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon9.Location = new System.Drawing.Point(238, 58);
			this.lblIcon9.Name = "lblIcon9";
			this.lblIcon9.Size = new System.Drawing.Size(25, 16);
			this.lblIcon9.TabIndex = 28;
			this.lblIcon9.Text = "9";
			this.lblIcon9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon8
			// 
			this.lblIcon8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon8.Location = new System.Drawing.Point(238, 30);
			this.lblIcon8.Name = "lblIcon8";
			this.lblIcon8.Size = new System.Drawing.Size(25, 16);
			this.lblIcon8.TabIndex = 25;
			this.lblIcon8.Text = "8";
			this.lblIcon8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon7
			// 
			this.lblIcon7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon7.Location = new System.Drawing.Point(33, 198);
			this.lblIcon7.Name = "lblIcon7";
			this.lblIcon7.Size = new System.Drawing.Size(15, 16);
			this.lblIcon7.TabIndex = 22;
			this.lblIcon7.Text = "7";
			this.lblIcon7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon6
			// 
			this.lblIcon6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon6.Location = new System.Drawing.Point(33, 170);
			this.lblIcon6.Name = "lblIcon6";
			this.lblIcon6.Size = new System.Drawing.Size(15, 16);
			this.lblIcon6.TabIndex = 19;
			this.lblIcon6.Text = "6";
			this.lblIcon6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon5
			// 
			this.lblIcon5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon5.Location = new System.Drawing.Point(33, 142);
			this.lblIcon5.Name = "lblIcon5";
			this.lblIcon5.Size = new System.Drawing.Size(15, 16);
			this.lblIcon5.TabIndex = 16;
			this.lblIcon5.Text = "5";
			this.lblIcon5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon4
			// 
			this.lblIcon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon4.Location = new System.Drawing.Point(33, 114);
			this.lblIcon4.Name = "lblIcon4";
			this.lblIcon4.Size = new System.Drawing.Size(15, 16);
			this.lblIcon4.TabIndex = 13;
			this.lblIcon4.Text = "4";
			this.lblIcon4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon3
			// 
			this.lblIcon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon3.Location = new System.Drawing.Point(33, 86);
			this.lblIcon3.Name = "lblIcon3";
			this.lblIcon3.Size = new System.Drawing.Size(15, 16);
			this.lblIcon3.TabIndex = 10;
			this.lblIcon3.Text = "3";
			this.lblIcon3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon2
			// 
			this.lblIcon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon2.Location = new System.Drawing.Point(33, 58);
			this.lblIcon2.Name = "lblIcon2";
			this.lblIcon2.Size = new System.Drawing.Size(15, 16);
			this.lblIcon2.TabIndex = 7;
			this.lblIcon2.Text = "2";
			this.lblIcon2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIcon1
			// 
			this.lblIcon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcon1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIcon1.Location = new System.Drawing.Point(33, 30);
			this.lblIcon1.Name = "lblIcon1";
			this.lblIcon1.Size = new System.Drawing.Size(15, 16);
			this.lblIcon1.TabIndex = 4;
			this.lblIcon1.Text = "1";
			this.lblIcon1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// gbMisc
			// 
			this.gbMisc.Controls.Add(this.llSpeechSettings);
			this.gbMisc.Controls.Add(this.llTest);
			this.gbMisc.Controls.Add(this.chkWideScreen);
			this.gbMisc.Controls.Add(this.chkSpeech);
			this.gbMisc.Controls.Add(this.chkVisualStyles);
			this.gbMisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMisc.ForeColor = System.Drawing.Color.Blue;
			this.gbMisc.Location = new System.Drawing.Point(720, 65);
			this.gbMisc.Name = "gbMisc";
			this.gbMisc.Size = new System.Drawing.Size(160, 195);
			this.gbMisc.TabIndex = 2;
			this.gbMisc.TabStop = false;
			// 
			// llSpeechSettings
			// 
			this.llSpeechSettings.AutoSize = true;
			this.llSpeechSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llSpeechSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llSpeechSettings.LinkArea = new System.Windows.Forms.LinkArea(0, 15);
			this.llSpeechSettings.Location = new System.Drawing.Point(39, 173);
			this.llSpeechSettings.Name = "llSpeechSettings";
			this.llSpeechSettings.Size = new System.Drawing.Size(85, 13);
			this.llSpeechSettings.TabIndex = 4;
			this.llSpeechSettings.TabStop = true;
			this.llSpeechSettings.Text = "Speech Settings";
			this.llSpeechSettings.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llSpeechSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSpeechSettings_LinkClicked);
			// 
			// llTest
			// 
			this.llTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest.Image = ((System.Drawing.Image)(resources.GetObject("llTest.Image")));
			this.llTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llTest.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llTest.Location = new System.Drawing.Point(90, 141);
			this.llTest.Name = "llTest";
			this.llTest.Size = new System.Drawing.Size(45, 16);
			this.llTest.TabIndex = 3;
			this.llTest.TabStop = true;
			this.llTest.Text = "Test";
			this.llTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llTest.UseCompatibleTextRendering = true;
			this.llTest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// chkWideScreen
			// 
			this.chkWideScreen.AutoSize = true;
			this.chkWideScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkWideScreen.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkWideScreen.Location = new System.Drawing.Point(23, 78);
			this.chkWideScreen.Name = "chkWideScreen";
			this.chkWideScreen.Size = new System.Drawing.Size(105, 20);
			this.chkWideScreen.TabIndex = 1;
			this.chkWideScreen.Text = "&Wide Screen";
			this.chkWideScreen.CheckedChanged += new System.EventHandler(this.chkWideScreen_CheckedChanged);
			// 
			// chkSpeech
			// 
			this.chkSpeech.AutoSize = true;
			this.chkSpeech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSpeech.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkSpeech.Location = new System.Drawing.Point(23, 119);
			this.chkSpeech.Name = "chkSpeech";
			this.chkSpeech.Size = new System.Drawing.Size(120, 20);
			this.chkSpeech.TabIndex = 2;
			this.chkSpeech.Text = "Ena&ble Speech";
			this.chkSpeech.CheckedChanged += new System.EventHandler(this.chkSpeech_CheckedChanged);
			// 
			// chkVisualStyles
			// 
			this.chkVisualStyles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVisualStyles.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkVisualStyles.Location = new System.Drawing.Point(23, 18);
			this.chkVisualStyles.Name = "chkVisualStyles";
			this.chkVisualStyles.Size = new System.Drawing.Size(117, 47);
			this.chkVisualStyles.TabIndex = 0;
			this.chkVisualStyles.Text = "Use Windows V&isual Styles";
			this.chkVisualStyles.CheckedChanged += new System.EventHandler(this.chkVisualStyles_CheckedChanged);
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 532);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(980, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(928, 0);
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
			this.pnlTop.Controls.Add(this.lblUpdated);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(980, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// lblUpdated
			// 
			this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
			this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblUpdated.Location = new System.Drawing.Point(758, 0);
			this.lblUpdated.Name = "lblUpdated";
			this.lblUpdated.Size = new System.Drawing.Size(220, 23);
			this.lblUpdated.TabIndex = 0;
			this.lblUpdated.Text = "Updated: 02/19/2017";
			this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btSave);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(890, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 507);
			this.pnlRight.TabIndex = 1;
			// 
			// btSave
			// 
			this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btSave.ForeColor = System.Drawing.Color.Blue;
			this.btSave.Image = ((System.Drawing.Image)(resources.GetObject("btSave.Image")));
			this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btSave.Location = new System.Drawing.Point(5, 5);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(80, 60);
			this.btSave.TabIndex = 0;
			this.btSave.Text = "&Save";
			this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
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
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// fAudioVisual
			// 
			this.AcceptButton = this.btSave;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(980, 557);
			this.Controls.Add(this.pnlAV);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fAudioVisual";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Audio / Visual Settings";
			this.Activated += new System.EventHandler(this.fAudioVisual_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAudioVisual_FormClosing);
			this.Load += new System.EventHandler(this.fAudioVisual_Load);
			this.pnlAV.ResumeLayout(false);
			this.gbSounds.ResumeLayout(false);
			this.gbSounds.PerformLayout();
			this.gbIcons.ResumeLayout(false);
			this.gbIcons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb0)).EndInit();
			this.gbMisc.ResumeLayout(false);
			this.gbMisc.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
