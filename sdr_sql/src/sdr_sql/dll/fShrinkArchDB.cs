/*
 * Windows Forms dialog that backs up a selected SQL Server database to a temp .bak file and
 * shrinks it. Unless it was built in shrink-only mode, it then backs the database up again, zips
 * that backup and copies the zip to a chosen destination folder. The constructor fills defaults
 * and the database combo, then SetUpForm adapts captions and layout to the mode, while combo and
 * destination events decide when the action button is enabled. ShrinkArchive runs every step in
 * sequence on the UI thread through GlobalState.cSDRSql and GlobalState.SdrClient, advancing
 * pbTotal and tbStat and re-enabling the inputs on each exit path. Closing disposes the instance
 * held in GlobalState.fShrinkArchDB and brings GlobalState.fMenu forward.
 */
namespace sdr_sql.dll
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

public class fShrinkArchDB : Form
{
	/// <summary>
	/// Default instance placed in tbInstance at construction; the user can edit it, and every
	/// database call reads the text box, not this constant.
	/// </summary>
	private const string SQL_INSTANCE = "DBSERVER.EXAMPLE";
	/// <summary>
	/// Default temporary folder; the backup path is built by plain concatenation, so the folder
	/// text must end with a separator.
	/// </summary>
	private const string TEMP_PATH = "s:\\temp\\";
	internal ProgressBar pbStat;
	private Button btClose;
	private Button btShrinkArch;
	private Panel pnlMain;
	private GroupBox gbMain;
	private GroupBox gbData;
	private GroupBox gbStat;
	private GroupBox gbDest;
	private LinkLabel llDest;
	private TextBox tbDest;
	private Label lblTemp;
	internal TextBox tbTemp;
	private Label lblDB;
	internal ProgressBar pbTotal;
	private TextBox tbStat;
	private LinkLabel llInfo;
	private GroupBox gbDB;
	private Panel pnlAuth;
	private CheckBox chkSQLAuth;
	private Label lblPass;
	private TextBox tbPass;
	private Label lblUser;
	private TextBox tbUser;
	private GroupBox gbInstance;
	private TextBox tbInstance;
	private ComboBox cbDB;
	/// <summary>
	/// Set once in the constructor; true hides the destination group and skips the second backup,
	/// the zip and the copy.
	/// </summary>
	private bool shrinkOnly = false;
	private IContainer components = null;
	public fShrinkArchDB(bool ShrinkOnly)
	{
		// Controls must exist before the fields and combo are filled; SetUpForm needs shrinkOnly
		// set first.
		InitializeComponent();
		shrinkOnly = ShrinkOnly;

		tbInstance.Text = SQL_INSTANCE;
		tbTemp.Text = TEMP_PATH;
		GlobalState.cSDRSql.PopDBCombo(cbDB);
		SetUpForm();
	}
	#region Methods
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion Methods
	#region Event Handlers
	private void btShrinkArch_Click(object sender, EventArgs e)
	{
		ShrinkArchive();
	}
	private void btClose_Click(object sender, EventArgs e)
	{
		Close();
	}
	private void cbDB_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Every selection shows the version message box.
		llInfo_LinkClicked(null, null);
	}
	/// <summary>
	/// Typing and picking an item both raise TextChanged, so button enablement is re-checked on
	/// every change to the database text.
	/// </summary>
	private void cbDB_TextChanged(object sender, EventArgs e)
	{
		DBChange();
	}
	/// <summary>
	/// Disposes the instance stored in GlobalState.fShrinkArchDB and clears that reference, then
	/// forces a collection and waits for finalizers before returning focus to the menu form if
	/// there is one.
	/// </summary>
	private void fShrinkArchDB_FormClosing(object sender, FormClosingEventArgs e)
	{
		// "re-create" form object
		GlobalState.fShrinkArchDB.Dispose();
		GlobalState.fShrinkArchDB = null;
		GC.Collect();
		GC.WaitForPendingFinalizers();
		if (GlobalState.fMenu != null)
		{
			GlobalState.fMenu.Activate();
		}
	}
	private void llDest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		SelectFolder();
	}
	private void llInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		CheckInfo();
	}
	private void tbDest_TextChanged(object sender, EventArgs e)
	{
		// A bare drive root such as "C:\" has 3 characters and leaves the button disabled.
		if (tbDest.Text.Length > 3)
		{
			btShrinkArch.Enabled = true;
		}
		else
		{
			btShrinkArch.Enabled = false;
		}
	}
	#endregion Event Handlers
	/// <summary>
	/// Never disables the button itself, so an earlier enable from another handler stays in force.
	/// With no list item selected it enables unconditionally; with a selection it enables only in
	/// shrink-only mode or once a destination has been entered.
	/// </summary>
	private void DBChange()
	{
		if (cbDB.SelectedIndex == -1)
		{
			btShrinkArch.Enabled = true;
		}
		else
		{
			if (shrinkOnly || (tbDest.Text.Length > 0 && cbDB.SelectedIndex != -1))
			{
				btShrinkArch.Enabled = true;
				btShrinkArch.Focus();
			}
		}
	}
	/// <summary>
	/// GetRWDBInfo fills version and number by reference and writes any error into GlobalState.err;
	/// null values concatenate as empty text, so the box still appears.
	/// </summary>
	private void CheckInfo()
	{
		string version = null;
		string number = null;
		GlobalState.cSDRSql.GetRWDBInfo(tbInstance.Text, cbDB.Text, ref version, ref number, false, ref GlobalState.err);
		MessageBox.Show("Version: " + version + " - " + number);
	}
	private void SelectFolder()
	{
		FolderBrowserDialog fd = new FolderBrowserDialog();
		fd.ShowNewFolderButton = true;
		if (fd.ShowDialog(this) == DialogResult.OK)
		{
			tbDest.Text = fd.SelectedPath;
			// Ensures a trailing separator so destination + name + ".zip" forms a file path.
			if (tbDest.Text.Substring(tbDest.Text.Length - 1, 1) != "\\" &&
				tbDest.Text.Substring(tbDest.Text.Length - 1, 1) != "/")
			{
				tbDest.Text = tbDest.Text + "\\";
			}
			// Assigning tbDest.Text above has already run tbDest_TextChanged; this check then also
			// requires a selected database before focusing the button.
			if (tbDest.Text.Length > 0 && cbDB.SelectedIndex != -1)
			{
				btShrinkArch.Enabled = true;
				btShrinkArch.Focus();
			}
		}
		fd = null;
	}
	/// <summary>
	/// Must run after shrinkOnly is set, because every caption, image and size here depends on it.
	/// </summary>
	private void SetUpForm()
	{
		if (shrinkOnly)
		{
			Text = sdr_sql.dll.Properties.Resources.sShrink;
			btShrinkArch.Text = sdr_sql.dll.Properties.Resources.sShrinkAmp;
			btShrinkArch.Image = sdr_sql.dll.Properties.Resources.shrink32;
			llInfo.Visible = false;
			// Shrink-only hides the destination group, so the form is shortened to fit.
			Height = 410;
			pnlMain.Height = 365 + 2;
			gbMain.Height = 340;
			gbDest.Visible = false;
		}
		else
		{
			Text = sdr_sql.dll.Properties.Resources.sArch;
			btShrinkArch.Text = sdr_sql.dll.Properties.Resources.sArchAmp;
			btShrinkArch.Image = sdr_sql.dll.Properties.Resources.arrow32;
		}
	}
	/// <summary>
	/// Runs backup, shrink and, unless shrink-only, a second backup to the same temp file, then zip
	/// and copy. A failed first backup skips the shrink.
	/// </summary>
	private void ShrinkArchive()
	{
		// Example: temp folder "s:\temp\" and database "Sales" give "s:\temp\Sales.bak"; both
		// backups write this same path.
		string backupFile = tbTemp.Text + cbDB.Text + ".bak";

		// A typed path may lack the separator that the ".zip" name is appended to.
		if (tbDest.Text.Length > 0 && tbDest.Text.Substring(tbDest.Text.Length - 1, 1) != "\\")
		{
			tbDest.Text = tbDest.Text + "\\";
		}
		// Application.DoEvents below processes input, so these stay disabled to stop a second
		// click starting another run.
		btShrinkArch.Enabled = false;
		gbDB.Enabled = false;
		gbData.Enabled = false;
		gbDest.Enabled = false;
		if (!shrinkOnly)
		{
			// Steps add 1+2+1+2+1+1 = 8 for the full run and 1+2 = 3 for shrink-only, so the bar
			// ends full.
			pbTotal.Maximum = 8;
		}
		else
		{
			pbTotal.Maximum = 3;
		}
		pbTotal.Value = 0;
		pbTotal.Value = pbTotal.Value + 1;
		tbStat.Text = "Backing Up Database";
		// The work runs on the UI thread; this lets the status text and bars repaint before the
		// long call.
		Application.DoEvents();
		// pbStat is passed in so the backup can report its own progress while pbTotal tracks the
		// overall steps.
		if (GlobalState.cSDRSql.BackupData(tbInstance.Text, chkSQLAuth.Checked, tbUser.Text, tbPass.Text, cbDB.Text, backupFile, pbStat))
		{
			pbTotal.Value = pbTotal.Value + 2;
			tbStat.Text = "Shrinking Database";
			Application.DoEvents();
			if (GlobalState.cSDRSql.ShrinkData(this, tbInstance.Text, chkSQLAuth.Checked, tbUser.Text, tbPass.Text, cbDB.Text))
			{
				if (!shrinkOnly)
				{
					pbTotal.Value = pbTotal.Value + 1;
					tbStat.Text = "Backing Up Database";
					Application.DoEvents();
					if (GlobalState.cSDRSql.BackupData(tbInstance.Text, chkSQLAuth.Checked, tbUser.Text, tbPass.Text, cbDB.Text, backupFile, pbStat))
					{
						pbTotal.Value = pbTotal.Value + 2;
						tbStat.Text = "Compressing Backup";
						Application.DoEvents();
						// Example: destination "D:\arch\" and database "Sales" give
						// "D:\arch\Sales.zip".
						string destFileZip = tbDest.Text + cbDB.Text + ".zip";
						DialogResult drWork;
						if (File.Exists(destFileZip))
						{
							drWork = MessageBox.Show(this, sdr_sql.dll.Properties.Resources.msgArchiveExist,
								sdr_sql.dll.Properties.Resources.msgArchiveExistCap, MessageBoxButtons.YesNo,
								MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
							// Declining keeps the dialog open with its inputs re-enabled; the
							// backup stays in the temp folder.
							if (drWork == DialogResult.No)
							{
								btShrinkArch.Enabled = true;
								gbDB.Enabled = true;
								gbData.Enabled = true;
								gbDest.Enabled = true;
								return;
							}
						}
						// Example: "s:\temp\Sales.bak" becomes "s:\temp\Sales.zip".
						string zipFileName = backupFile.Replace(".bak", ".zip");
						string[] doThis = new string[1];
						doThis[0] = backupFile;
						string err = null;
						// Continuous style is used during zipping and is set back to Blocks only
						// after the zip succeeds.
						pbStat.Style = ProgressBarStyle.Continuous;
						Application.DoEvents();
						// When zipping fails, the inputs are re-enabled and the method returns
						// before copying; the text returned in err is not displayed.
						if (!GlobalState.SdrClient.ZipFiles(doThis, zipFileName, false, ref err))
						{
							btShrinkArch.Enabled = true;
							gbDB.Enabled = true;
							gbData.Enabled = true;
							gbDest.Enabled = true;
							return;
						}
						pbStat.Style = ProgressBarStyle.Blocks;
						pbTotal.Value = pbTotal.Value + 1;
						tbStat.Text = "Archiving Database";
						Application.DoEvents();
						// Overwrite is allowed because an existing archive was already confirmed
						// above.
						File.Copy(zipFileName, destFileZip, true);
						pbTotal.Value = pbTotal.Value + 1;
						tbStat.Text = "Archiving Complete";
						Application.DoEvents();
					}
					else
					{
						btShrinkArch.Enabled = true;
						gbDB.Enabled = true;
						gbData.Enabled = true;
						gbDest.Enabled = true;
						return;
					}
				}
				// Shown in both modes once the shrink succeeds; the detach prompt that follows
				// defaults to No.
				MessageBox.Show(this, sdr_sql.dll.Properties.Resources.msgArchiveComplete,
					sdr_sql.dll.Properties.Resources.msgArchiveCompleteCap, MessageBoxButtons.OK, MessageBoxIcon.Information);
				DialogResult drWork1;
				drWork1 = MessageBox.Show(this, sdr_sql.dll.Properties.Resources.msgDetachDB,
					sdr_sql.dll.Properties.Resources.msgDetachDBCap, MessageBoxButtons.YesNo,
					MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (drWork1 == DialogResult.Yes)
				{
					GlobalState.cSDRSql.DetachDatabase(tbInstance.Text, chkSQLAuth.Checked, tbUser.Text, tbPass.Text, cbDB.Text, false, ref GlobalState.err);
				}
				// Closing raises FormClosing, which disposes the shared instance, so nothing on
				// this form should be used after this call.
				Close();
			}
		}
		// Reached when the first backup or the shrink returns false, and also after Close on the
		// success path.
		btShrinkArch.Enabled = true;
		gbDB.Enabled = true;
		gbData.Enabled = true;
		gbDest.Enabled = true;
	}
	#region Windows Form Designer generated code
	/// <summary>
	/// Designer layout: btShrinkArch starts disabled, Enter and Escape map to the action and close
	/// buttons, and the username and password boxes are read-only.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fShrinkArchDB));
		this.pbStat = new System.Windows.Forms.ProgressBar();
		this.btClose = new System.Windows.Forms.Button();
		this.btShrinkArch = new System.Windows.Forms.Button();
		this.pnlMain = new System.Windows.Forms.Panel();
		this.gbMain = new System.Windows.Forms.GroupBox();
		this.gbDB = new System.Windows.Forms.GroupBox();
		this.pnlAuth = new System.Windows.Forms.Panel();
		this.chkSQLAuth = new System.Windows.Forms.CheckBox();
		this.lblPass = new System.Windows.Forms.Label();
		this.tbPass = new System.Windows.Forms.TextBox();
		this.lblUser = new System.Windows.Forms.Label();
		this.tbUser = new System.Windows.Forms.TextBox();
		this.gbInstance = new System.Windows.Forms.GroupBox();
		this.tbInstance = new System.Windows.Forms.TextBox();
		this.gbDest = new System.Windows.Forms.GroupBox();
		this.llDest = new System.Windows.Forms.LinkLabel();
		this.tbDest = new System.Windows.Forms.TextBox();
		this.gbData = new System.Windows.Forms.GroupBox();
		this.cbDB = new System.Windows.Forms.ComboBox();
		this.llInfo = new System.Windows.Forms.LinkLabel();
		this.lblTemp = new System.Windows.Forms.Label();
		this.tbTemp = new System.Windows.Forms.TextBox();
		this.lblDB = new System.Windows.Forms.Label();
		this.gbStat = new System.Windows.Forms.GroupBox();
		this.tbStat = new System.Windows.Forms.TextBox();
		this.pbTotal = new System.Windows.Forms.ProgressBar();
		this.pnlMain.SuspendLayout();
		this.gbMain.SuspendLayout();
		this.gbDB.SuspendLayout();
		this.pnlAuth.SuspendLayout();
		this.gbInstance.SuspendLayout();
		this.gbDest.SuspendLayout();
		this.gbData.SuspendLayout();
		this.gbStat.SuspendLayout();
		this.SuspendLayout();
		// 
		// pbStat
		// 
		this.pbStat.Location = new System.Drawing.Point(10, 45);
		this.pbStat.Name = "pbStat";
		this.pbStat.Size = new System.Drawing.Size(640, 30);
		this.pbStat.TabIndex = 1;
		// 
		// btClose
		// 
		this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.btClose.Location = new System.Drawing.Point(705, 70);
		this.btClose.Name = "btClose";
		this.btClose.Size = new System.Drawing.Size(80, 40);
		this.btClose.TabIndex = 2;
		this.btClose.Text = "&Close";
		this.btClose.Click += new System.EventHandler(this.btClose_Click);
		// 
		// btShrinkArch
		// 
		this.btShrinkArch.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btShrinkArch.Enabled = false;
		this.btShrinkArch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btShrinkArch.ForeColor = System.Drawing.Color.Blue;
		this.btShrinkArch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.btShrinkArch.Location = new System.Drawing.Point(705, 5);
		this.btShrinkArch.Name = "btShrinkArch";
		this.btShrinkArch.Size = new System.Drawing.Size(80, 60);
		this.btShrinkArch.TabIndex = 1;
		this.btShrinkArch.Text = "Shrink/Archive";
		this.btShrinkArch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.btShrinkArch.Click += new System.EventHandler(this.btShrinkArch_Click);
		// 
		// pnlMain
		// 
		this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
		this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlMain.Controls.Add(this.gbMain);
		this.pnlMain.Location = new System.Drawing.Point(0, 0);
		this.pnlMain.Name = "pnlMain";
		this.pnlMain.Size = new System.Drawing.Size(700, 427);
		this.pnlMain.TabIndex = 0;
		// 
		// gbMain
		// 
		this.gbMain.Controls.Add(this.gbDB);
		this.gbMain.Controls.Add(this.gbDest);
		this.gbMain.Controls.Add(this.gbData);
		this.gbMain.Controls.Add(this.gbStat);
		this.gbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.gbMain.ForeColor = System.Drawing.SystemColors.ControlText;
		this.gbMain.Location = new System.Drawing.Point(10, 10);
		this.gbMain.Name = "gbMain";
		this.gbMain.Size = new System.Drawing.Size(680, 400);
		this.gbMain.TabIndex = 0;
		this.gbMain.TabStop = false;
		// 
		// gbDB
		// 
		this.gbDB.Controls.Add(this.pnlAuth);
		this.gbDB.Controls.Add(this.gbInstance);
		this.gbDB.Location = new System.Drawing.Point(10, 155);
		this.gbDB.Name = "gbDB";
		this.gbDB.Size = new System.Drawing.Size(660, 100);
		this.gbDB.TabIndex = 0;
		this.gbDB.TabStop = false;
		// 
		// pnlAuth
		// 
		this.pnlAuth.BackColor = System.Drawing.Color.Beige;
		this.pnlAuth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlAuth.Controls.Add(this.chkSQLAuth);
		this.pnlAuth.Controls.Add(this.lblPass);
		this.pnlAuth.Controls.Add(this.tbPass);
		this.pnlAuth.Controls.Add(this.lblUser);
		this.pnlAuth.Controls.Add(this.tbUser);
		this.pnlAuth.Location = new System.Drawing.Point(380, 15);
		this.pnlAuth.Name = "pnlAuth";
		this.pnlAuth.Size = new System.Drawing.Size(230, 75);
		this.pnlAuth.TabIndex = 1;
		// 
		// chkSQLAuth
		// 
		this.chkSQLAuth.AutoSize = true;
		this.chkSQLAuth.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.chkSQLAuth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.chkSQLAuth.ForeColor = System.Drawing.SystemColors.ControlText;
		this.chkSQLAuth.Location = new System.Drawing.Point(98, 3);
		this.chkSQLAuth.Name = "chkSQLAuth";
		this.chkSQLAuth.Size = new System.Drawing.Size(118, 17);
		this.chkSQLAuth.TabIndex = 0;
		this.chkSQLAuth.Text = "SQL A&uthentication";
		this.chkSQLAuth.UseVisualStyleBackColor = true;
		// 
		// lblPass
		// 
		this.lblPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPass.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblPass.Location = new System.Drawing.Point(8, 48);
		this.lblPass.Name = "lblPass";
		this.lblPass.Size = new System.Drawing.Size(75, 17);
		this.lblPass.TabIndex = 3;
		this.lblPass.Text = "Password";
		this.lblPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// tbPass
		// 
		this.tbPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbPass.Location = new System.Drawing.Point(89, 45);
		this.tbPass.MaxLength = 50;
		this.tbPass.Name = "tbPass";
		this.tbPass.ReadOnly = true;
		this.tbPass.Size = new System.Drawing.Size(126, 22);
		this.tbPass.TabIndex = 4;
		// 
		// lblUser
		// 
		this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblUser.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblUser.Location = new System.Drawing.Point(9, 24);
		this.lblUser.Name = "lblUser";
		this.lblUser.Size = new System.Drawing.Size(75, 17);
		this.lblUser.TabIndex = 1;
		this.lblUser.Text = "Username";
		this.lblUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// tbUser
		// 
		this.tbUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbUser.Location = new System.Drawing.Point(89, 21);
		this.tbUser.MaxLength = 50;
		this.tbUser.Name = "tbUser";
		this.tbUser.ReadOnly = true;
		this.tbUser.Size = new System.Drawing.Size(126, 22);
		this.tbUser.TabIndex = 2;
		// 
		// gbInstance
		// 
		this.gbInstance.Controls.Add(this.tbInstance);
		this.gbInstance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.gbInstance.ForeColor = System.Drawing.Color.DarkRed;
		this.gbInstance.Location = new System.Drawing.Point(40, 20);
		this.gbInstance.Name = "gbInstance";
		this.gbInstance.Size = new System.Drawing.Size(300, 60);
		this.gbInstance.TabIndex = 0;
		this.gbInstance.TabStop = false;
		this.gbInstance.Text = "SQL Server Instance";
		// 
		// tbInstance
		// 
		this.tbInstance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.tbInstance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbInstance.ForeColor = System.Drawing.Color.Blue;
		this.tbInstance.Location = new System.Drawing.Point(25, 25);
		this.tbInstance.Name = "tbInstance";
		this.tbInstance.Size = new System.Drawing.Size(250, 22);
		this.tbInstance.TabIndex = 0;
		// 
		// gbDest
		// 
		this.gbDest.Controls.Add(this.llDest);
		this.gbDest.Controls.Add(this.tbDest);
		this.gbDest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.gbDest.ForeColor = System.Drawing.Color.DarkRed;
		this.gbDest.Location = new System.Drawing.Point(10, 330);
		this.gbDest.Name = "gbDest";
		this.gbDest.Size = new System.Drawing.Size(660, 60);
		this.gbDest.TabIndex = 2;
		this.gbDest.TabStop = false;
		this.gbDest.Text = "Destination";
		// 
		// llDest
		// 
		this.llDest.AutoSize = true;
		this.llDest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.llDest.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
		this.llDest.Location = new System.Drawing.Point(594, 28);
		this.llDest.Name = "llDest";
		this.llDest.Size = new System.Drawing.Size(53, 16);
		this.llDest.TabIndex = 1;
		this.llDest.TabStop = true;
		this.llDest.Text = "Browse";
		this.llDest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDest_LinkClicked);
		// 
		// tbDest
		// 
		this.tbDest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbDest.ForeColor = System.Drawing.Color.Blue;
		this.tbDest.Location = new System.Drawing.Point(10, 25);
		this.tbDest.Name = "tbDest";
		this.tbDest.Size = new System.Drawing.Size(580, 22);
		this.tbDest.TabIndex = 0;
		this.tbDest.TextChanged += new System.EventHandler(this.tbDest_TextChanged);
		// 
		// gbData
		// 
		this.gbData.Controls.Add(this.cbDB);
		this.gbData.Controls.Add(this.llInfo);
		this.gbData.Controls.Add(this.lblTemp);
		this.gbData.Controls.Add(this.tbTemp);
		this.gbData.Controls.Add(this.lblDB);
		this.gbData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.gbData.ForeColor = System.Drawing.Color.DarkRed;
		this.gbData.Location = new System.Drawing.Point(10, 265);
		this.gbData.Name = "gbData";
		this.gbData.Size = new System.Drawing.Size(660, 55);
		this.gbData.TabIndex = 1;
		this.gbData.TabStop = false;
		this.gbData.Text = "Database";
		// 
		// cbDB
		// 
		this.cbDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cbDB.FormattingEnabled = true;
		this.cbDB.Location = new System.Drawing.Point(73, 22);
		this.cbDB.Name = "cbDB";
		this.cbDB.Size = new System.Drawing.Size(100, 24);
		this.cbDB.TabIndex = 2;
		this.cbDB.SelectedIndexChanged += new System.EventHandler(this.cbDB_SelectedIndexChanged);
		this.cbDB.TextChanged += new System.EventHandler(this.cbDB_TextChanged);
		// 
		// llInfo
		// 
		this.llInfo.AutoSize = true;
		this.llInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.llInfo.Location = new System.Drawing.Point(182, 26);
		this.llInfo.Name = "llInfo";
		this.llInfo.Size = new System.Drawing.Size(29, 16);
		this.llInfo.TabIndex = 2;
		this.llInfo.TabStop = true;
		this.llInfo.Text = "Info";
		this.llInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llInfo_LinkClicked);
		// 
		// lblTemp
		// 
		this.lblTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblTemp.Location = new System.Drawing.Point(254, 26);
		this.lblTemp.Name = "lblTemp";
		this.lblTemp.Size = new System.Drawing.Size(127, 17);
		this.lblTemp.TabIndex = 3;
		this.lblTemp.Text = "Temporary Folder";
		this.lblTemp.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// tbTemp
		// 
		this.tbTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbTemp.ForeColor = System.Drawing.Color.Blue;
		this.tbTemp.Location = new System.Drawing.Point(386, 23);
		this.tbTemp.Name = "tbTemp";
		this.tbTemp.Size = new System.Drawing.Size(216, 22);
		this.tbTemp.TabIndex = 4;
		this.tbTemp.TabStop = false;
		// 
		// lblDB
		// 
		this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblDB.Location = new System.Drawing.Point(30, 26);
		this.lblDB.Name = "lblDB";
		this.lblDB.Size = new System.Drawing.Size(41, 17);
		this.lblDB.TabIndex = 0;
		this.lblDB.Text = "DB";
		this.lblDB.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// gbStat
		// 
		this.gbStat.Controls.Add(this.tbStat);
		this.gbStat.Controls.Add(this.pbTotal);
		this.gbStat.Controls.Add(this.pbStat);
		this.gbStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.gbStat.Location = new System.Drawing.Point(10, 20);
		this.gbStat.Name = "gbStat";
		this.gbStat.Size = new System.Drawing.Size(660, 125);
		this.gbStat.TabIndex = 3;
		this.gbStat.TabStop = false;
		this.gbStat.Text = "Status";
		// 
		// tbStat
		// 
		this.tbStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbStat.Location = new System.Drawing.Point(10, 20);
		this.tbStat.Name = "tbStat";
		this.tbStat.ReadOnly = true;
		this.tbStat.Size = new System.Drawing.Size(640, 22);
		this.tbStat.TabIndex = 0;
		this.tbStat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// pbTotal
		// 
		this.pbTotal.Location = new System.Drawing.Point(10, 80);
		this.pbTotal.Name = "pbTotal";
		this.pbTotal.Size = new System.Drawing.Size(640, 30);
		this.pbTotal.TabIndex = 2;
		// 
		// fShrinkArchDB
		// 
		this.AcceptButton = this.btShrinkArch;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.CancelButton = this.btClose;
		this.ClientSize = new System.Drawing.Size(790, 427);
		this.Controls.Add(this.btClose);
		this.Controls.Add(this.btShrinkArch);
		this.Controls.Add(this.pnlMain);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "fShrinkArchDB";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Shrink/Archive Database";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fShrinkArchDB_FormClosing);
		this.pnlMain.ResumeLayout(false);
		this.gbMain.ResumeLayout(false);
		this.gbDB.ResumeLayout(false);
		this.pnlAuth.ResumeLayout(false);
		this.pnlAuth.PerformLayout();
		this.gbInstance.ResumeLayout(false);
		this.gbInstance.PerformLayout();
		this.gbDest.ResumeLayout(false);
		this.gbDest.PerformLayout();
		this.gbData.ResumeLayout(false);
		this.gbData.PerformLayout();
		this.gbStat.ResumeLayout(false);
		this.gbStat.PerformLayout();
		this.ResumeLayout(false);

	}
	#endregion Windows Form Designer generated code
}
}
