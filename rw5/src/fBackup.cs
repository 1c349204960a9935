/*
 * A backup settings dialog: the constructor fixes the collapsed layout, and Load fills the backup
 * folder from pub.app and the two remote paths from the ini file. The Backup button then adds a
 * trailing separator to each path and checks or creates the folder. Only after that does it
 * publish the values and close with OK. The Advanced link and the upload checkbox each gate a
 * change behind a password prompt. The skip flag and the shared tooltip object pub.set.tt are the
 * state these handlers share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace rw5
{
	/// <summary>
	/// Modal dialog that collects the backup folder, the remote mapped and server paths, and the
	/// shrink and upload options into pub.cBackup.backup. The caller should read them only after
	/// DialogResult.OK.
	/// </summary>
	public class fBackup : System.Windows.Forms.Form
	{
        /// <summary>
        /// The help page name is passed to ShowHelp from both the F1 key handler and the Help link,
        /// so the two always open the same page.
        /// </summary>
        private const string HELP_FILE = "db_backup.aspx";
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.GroupBox pnlRemote;
        private System.Windows.Forms.Label lblServerLit;
		private System.Windows.Forms.Label lblMap;
        private System.Windows.Forms.TextBox tbServerLit;
		private System.Windows.Forms.LinkLabel llBrowseMap;
        private System.Windows.Forms.TextBox tbMap;
        private System.Windows.Forms.LinkLabel llAdv;
        private System.Windows.Forms.Panel pnlBackup;
		private System.Windows.Forms.GroupBox gbData;
		private System.Windows.Forms.LinkLabel llBrowse;
        private System.Windows.Forms.TextBox tbBackup;
		private System.Windows.Forms.Button btBackup;
        private System.Windows.Forms.Panel pnlAdv;
        private System.Windows.Forms.Panel pnlPath;
        private System.Windows.Forms.CheckBox chkUpload;
        private System.Windows.Forms.CheckBox chkShrink;

        /// <summary>
        /// Set while code unchecks chkUpload itself, so the CheckedChanged it raises skips the
        /// sound and the password prompt.
        /// </summary>
        bool skip = false;
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null unless other code
		/// sets it, and the null check in Dispose allows for that.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer builds the expanded layout, and this constructor then shrinks it. Any later
        /// layout change must keep the designer sizes and these collapsed sizes in step.
        /// </summary>
        public fBackup()
        {
            InitializeComponent();

            // Collapsed sizes 147/240 must match the hide branch in llAdv_LinkClicked. Expanding
            // adds 180 to both, which is pnlAdv's 170 plus a 10 gap.
            pnlAdv.Visible = false;

            pnlBackup.Height = 147;
            Height = 240;

            // Without SQL Server, the advanced panel and shrink are hidden, and upload moves left
            // into the slot shrink used.
            if (!pub.SQLServer)
            {
                llAdv.Visible = false;
                chkShrink.Visible = false;
                chkUpload.Left = 10;
            }
        }
        #region Initialize

        /// <summary>
        /// F1 shows the same help page as the Help link and consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only F1 is intercepted. Every other key returns false, so it passes on to normal key
            // processing.
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return false;
        }
		/// <summary>
		/// This is the standard dispose pattern. It disposes the component container only on an
		/// explicit Dispose, not from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

        #region events...

        /// <summary>
        /// Runs when the Backup button is clicked or Enter is pressed, since this button is the
        /// form's AcceptButton. The separators are added before validation, so the folder check and
        /// the file-exists test both see the final path form.
        /// </summary>
        private void btBackup_Click(object sender, System.EventArgs e)
        {
            // Each path gets one trailing separator so that later concatenation forms valid paths.
            // An empty path stays empty.
            if (tbBackup.Text.Length != 0
                && tbBackup.Text.Substring(tbBackup.Text.Length - 1, 1) != "\\"
                && tbBackup.Text.Substring(tbBackup.Text.Length - 1, 1) != "/")
            {
                // For example, "C:\Backups" becomes "C:\Backups\", while "D:/Backups/" is left as
                // is. The change is written back into the text box, so the user sees it even if
                // validation then fails.
                tbBackup.Text += Path.DirectorySeparatorChar;
            }
            if (tbMap.Text.Length != 0
                && tbMap.Text.Substring(tbMap.Text.Length - 1, 1) != "\\"
                && tbMap.Text.Substring(tbMap.Text.Length - 1, 1) != "/")
            {
                tbMap.Text += Path.DirectorySeparatorChar;
            }
            if (tbServerLit.Text.Length != 0
                && tbServerLit.Text.Substring(tbServerLit.Text.Length - 1, 1) != "\\"
                && tbServerLit.Text.Substring(tbServerLit.Text.Length - 1, 1) != "/")
            {
                tbServerLit.Text += Path.DirectorySeparatorChar;
            }

            // On false, the error has already been shown and the dialog stays open.
            if (CheckValidBackupDir(tbBackup.Text))
            {
                // One file per weekday, so backups rotate over seven names. For example, a
                // BackupFile of "data" taken on a Monday becomes "data_Monday.zip", and next
                // Monday's backup overwrites it. The enum name is used, so the day name does not
                // depend on culture.
                string backup = pub.cBackup.BackupFile + "_" + DateTime.Now.DayOfWeek + ".zip";
                // The full name is the normalized folder plus the weekday name. For example,
                // "C:\Backups\" + "data_Monday.zip" is checked for today's slot.
                if (File.Exists(tbBackup.Text + backup))
                {
                    // Button2 (No) is the default, so pressing Enter does not overwrite the
                    // existing backup.
                    if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbBackupOver, rw.dll.Properties.Resources.dbBackupOverCap, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        // Declining leaves the dialog open and writes none of the settings below.
                        return;
                    }
                }

                // These values are written only on confirmation. Closing by any other route leaves
                // the earlier settings in place.
                pub.cBackup.backup.BackupFile = backup;
                pub.cBackup.backup.BackupPath = tbBackup.Text;
                pub.cBackup.backup.MapPath = tbMap.Text;
                pub.cBackup.backup.LiteralPath = tbServerLit.Text;

                pub.cBackup.backup.Shrink = chkShrink.Checked;
                pub.cBackup.backup.Upload = chkUpload.Checked;

                // DialogResult is set before Close, so the caller reading the result sees OK only
                // on this path.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Plays the select or unselect sound, chosen by GetChkSound from the new Checked state.
        /// Nothing else reacts to the shrink choice until the values are published on Backup.
        /// </summary>
        private void chkShrink_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkShrink.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
            }
        }
        /// <summary>
        /// Two permission paths. Without the OffsiteBackup module, an integer from ShowPassword
        /// must equal 6. With the module, ShowPassword is called with the login's access level and
        /// the "backupUpload" key and returns a bool. Either way, a refused check puts the box back
        /// to unchecked.
        /// </summary>
        private void chkUpload_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                if (!pub.set.modules.OffsiteBackup)
                {
                    // Stays 0 when the box is being cleared, because the prompt runs only for a
                    // check.
                    int security = 0;
                    if (chkUpload.Checked)
                    {
                        security = pub.cMain.ShowPassword(this);
                        // The sound plays only when the result is exactly 6, so any other value
                        // goes to the revert branch below.
                        if (security == 6)
                        {
                            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkUpload.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                        }
                    }
                    // A result below 6 reverts the box. Zero, which is left when the box was being
                    // cleared, shows no error, and its reset is a no-op because Checked is already
                    // false.
                    if (security < 6)
                    {
                        if (security != 0)
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.passInvPassAccess, rw.dll.Properties.Resources.msgInvPassCap,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                        }
                        // Resetting Checked raises CheckedChanged again. The skip flag stops that
                        // nested call from running this logic a second time.
                        skip = true;
                        chkUpload.Checked = false;
                        skip = false;
                    }
                }
                else
                {
                    // Short-circuit: clearing the box never prompts for a password. Only checking
                    // it does.
                    if (!chkUpload.Checked || pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "backupUpload", rw.dll.Properties.Resources.backupUploadSec))
                    {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkUpload.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                    }
                    else
                    {
                        // Unlike the other branch, a refused password here reverts the box without
                        // an error message.
                        skip = true;
                        chkUpload.Checked = false;
                        skip = false;
                    }
                }
            }
        }
        /// <summary>
        /// Each time the dialog closes, a full collection is forced and the code waits for
        /// finalizers before the close completes.
        /// </summary>
        private void fBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        /// <summary>
        /// Fonts are applied before the fields are filled and the tooltips attached, so the text
        /// shows in the final font.
        /// </summary>
        private void fBackup_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);

            // The stored path is shown as it is. A trailing separator is added only by Browse or
            // by the Backup button.
            tbBackup.Text = pub.app.BackupPath;
            // Missing settings default to empty, so the mapped and server paths stay blank and
            // skip separator normalization.
            tbMap.Text = pub.sr.GetIniSetting(pub.app.IniFileName, "BackupMapPath", "");
            tbServerLit.Text = pub.sr.GetIniSetting(pub.app.IniFileName, "BackupLitPath", "");

            SetToolTips();
        }
        /// <summary>
        /// Expanding needs a password but collapsing does not. The sizes in each branch differ by
        /// 180, and the collapsed values repeat the constructor's.
        /// </summary>
        private void llAdv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label text itself records the expanded state, so it must exactly equal the
            // backupAdv resource.
            if (llAdv.Text == rw.dll.Properties.Resources.backupAdv)
            {
                // If the password fails, the layout stays collapsed, but the re-centring below
                // still runs.
                if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "backupAdv", rw.dll.Properties.Resources.mdiSecBackupAdv))
                {
                    pub.set.tt.SetToolTip(llAdv, rw.dll.Properties.ResourcesTT.ttDBBackupHide);
                    llAdv.Text = rw.dll.Properties.Resources.backupHide;
                    pnlAdv.Visible = true;
                    pnlBackup.Height = 327;
                    Height = 420;
                    // LinkArea lengths 4 and 8 are sized to the two resource texts, so changing
                    // those texts needs new lengths here.
                    llAdv.LinkArea = new LinkArea(0, 4);
                    // Width 50 with area length 4 fits the hide text, and width 77 with length 8
                    // fits the advanced text, the same as the designer's 77.
                    llAdv.Width = 50;
                }
            }
            else
            {
                pub.set.tt.SetToolTip(llAdv, rw.dll.Properties.ResourcesTT.ttDBBackupAdv);
                llAdv.Text = rw.dll.Properties.Resources.backupAdv;
                pnlAdv.Visible = false;
                pnlBackup.Height = 147;
                Height = 240;
                llAdv.LinkArea = new LinkArea(0, 8);
                llAdv.Width = 77;
            }
            // Re-centres vertically on the owner after the height change.
            Top = (pub.app.Owner.Height - Height) / 2;
        }
        /// <summary>
        /// The browser starts at pub.app.BackupPath, not at the text box contents. If the dialog is
        /// cancelled, tbBackup keeps its old text.
        /// </summary>
        private void llBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.ShowNewFolderButton = true;
            fb.SelectedPath = pub.app.BackupPath;
            fb.Description = rw.dll.Properties.Resources.dbBrowseBackup;
            fb.ShowNewFolderButton = true;

            if (fb.ShowDialog(this) == DialogResult.OK)
            {
                tbBackup.Text = fb.SelectedPath;
                // This works on the chosen folder as returned, so a drive root that already ends
                // in "\" is left unchanged.
                if (tbBackup.Text.Substring(tbBackup.Text.Length - 1, 1) != "\\"
                    && tbBackup.Text.Substring(tbBackup.Text.Length - 1, 1) != "/")
                {
                    tbBackup.Text += Path.DirectorySeparatorChar;
                }
            }
            fb = null;
        }
        /// <summary>
        /// No starting folder is set, so the browser opens at its default location rather than at
        /// the current mapped path.
        /// </summary>
        private void llBrowseMap_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.ShowNewFolderButton = true;
            fb.Description = rw.dll.Properties.Resources.backupBrowseMap;
            fb.ShowNewFolderButton = true;

            if (fb.ShowDialog(this) == DialogResult.OK)
            {
                tbMap.Text = fb.SelectedPath;
                if (tbMap.Text.Substring(tbMap.Text.Length - 1, 1) != "\\"
                    && tbMap.Text.Substring(tbMap.Text.Length - 1, 1) != "/")
                {
                    tbMap.Text += Path.DirectorySeparatorChar;
                }
            }
            fb = null; 
        }
        /// <summary>
        /// Opens the same page as F1 by passing the shared HELP_FILE to ShowHelp.
        /// </summary>
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }
        #endregion

        #region Validation...
        /// <summary>
        /// Creates the folder when it is missing. An empty path makes CreateDirectory throw, so it
        /// is reported as invalid. Any exception shows the message and returns false.
        /// </summary>
        private bool CheckValidBackupDir(string backup)
        {
            try
            {
                // An existing folder returns true at once. Only a missing one is created, and that
                // also creates any missing parent folders.
                if (!Directory.Exists(backup))
                {
                    Directory.CreateDirectory(backup);
                }
                return true;
            }
            catch
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbBackDirInvalid, rw.dll.Properties.Resources.dbBackDirInvalidCap, MessageBoxButtons.OK,
                         MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
        }
        /// <summary>
        /// Called once from Load. The llAdv tip set here is the collapsed-state text, matching the
        /// layout the constructor starts with. llAdv_LinkClicked later swaps this tip in both
        /// branches, even when tooltips are off.
        /// </summary>
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip object is shared, so RemoveAll clears tips set elsewhere before this
                // form's tips are added. When tips are off, nothing is cleared.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btBackup, rw.dll.Properties.ResourcesTT.ttDBBackup);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttDBBackupClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(tbBackup, rw.dll.Properties.ResourcesTT.ttDBBackupPath);
                pub.set.tt.SetToolTip(chkShrink, rw.dll.Properties.ResourcesTT.ttDBBackupShrink);
                pub.set.tt.SetToolTip(chkUpload, rw.dll.Properties.ResourcesTT.ttDBBackupUpload);
                pub.set.tt.SetToolTip(llBrowse, rw.dll.Properties.ResourcesTT.ttDBBackupBrowse);
                pub.set.tt.SetToolTip(tbMap, rw.dll.Properties.ResourcesTT.ttDBBackupMap);
                pub.set.tt.SetToolTip(llBrowseMap, rw.dll.Properties.ResourcesTT.ttDBBackupBrowseMap);
                pub.set.tt.SetToolTip(tbServerLit, rw.dll.Properties.ResourcesTT.ttDBBackupServerLit);
                pub.set.tt.SetToolTip(llAdv, rw.dll.Properties.ResourcesTT.ttDBBackupAdv);
            }
        }
        #endregion

        #region Focus
        /// <summary>
        /// Each of the three text boxes calls EnterTextBox with the shared focus colour when it
        /// gains focus and LeaveTextBox when it loses it.
        /// </summary>
        private void tbBackup_Enter(object sender, System.EventArgs e)
		{	
			pub.rw.EnterTextBox(tbBackup, pub.set.av.colors.ControlFocus.color);
		}
		private void tbBackup_Leave(object sender, System.EventArgs e)
		{
			pub.rw.LeaveTextBox(tbBackup);
		}
        private void tbMap_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMap, pub.set.av.colors.ControlFocus.color);
        }
        private void tbMap_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMap);
        }
        private void tbServerLit_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbServerLit, pub.set.av.colors.ControlFocus.color);
        }
        private void tbServerLit_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbServerLit);
        }
        #endregion focus

        #region Windows Form Designer generated code
        /// <summary>
        /// btBackup is the AcceptButton. btClose is the CancelButton and also has
        /// DialogResult.Cancel, so Escape or Close ends the dialog with Cancel without writing any
        /// settings. The designed ClientSize of 630 by 387 is the expanded layout, and the
        /// constructor overrides it with the collapsed heights.
        /// </summary>
        private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(fBackup));
			pnlBottom = new Panel();
			llHelp = new LinkLabel();
			llAdv = new LinkLabel();
			pnlTop = new Panel();
			pnlRight = new Panel();
			btClose = new Button();
			btBackup = new Button();
			pnlRemote = new GroupBox();
			lblServerLit = new Label();
			lblMap = new Label();
			tbServerLit = new TextBox();
			llBrowseMap = new LinkLabel();
			tbMap = new TextBox();
			pnlBackup = new Panel();
			pnlAdv = new Panel();
			pnlPath = new Panel();
			gbData = new GroupBox();
			chkShrink = new CheckBox();
			chkUpload = new CheckBox();
			llBrowse = new LinkLabel();
			tbBackup = new TextBox();
			pnlBottom.SuspendLayout();
			pnlRight.SuspendLayout();
			pnlRemote.SuspendLayout();
			pnlBackup.SuspendLayout();
			pnlAdv.SuspendLayout();
			pnlPath.SuspendLayout();
			gbData.SuspendLayout();
			SuspendLayout();
			// 
			// pnlBottom
			// 
			pnlBottom.BackColor = SystemColors.ControlLight;
			pnlBottom.BorderStyle = BorderStyle.FixedSingle;
			pnlBottom.Controls.Add(llHelp);
			pnlBottom.Controls.Add(llAdv);
			pnlBottom.Dock = DockStyle.Bottom;
			pnlBottom.Location = new System.Drawing.Point(0, 362);
			pnlBottom.Name = "pnlBottom";
			pnlBottom.Size = new System.Drawing.Size(630, 25);
			pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			llHelp.BackColor = System.Drawing.Color.Transparent;
			llHelp.Dock = DockStyle.Right;
			llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llHelp.Image = (System.Drawing.Image)resources.GetObject("llHelp.Image");
			llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llHelp.Location = new System.Drawing.Point(578, 0);
			llHelp.Name = "llHelp";
			llHelp.Size = new System.Drawing.Size(50, 23);
			llHelp.TabIndex = 1;
			llHelp.TabStop = true;
			llHelp.Text = "Help";
			llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(llHelp_LinkClicked);
			// 
			// llAdv
			// 
			llAdv.BackColor = System.Drawing.Color.Transparent;
			llAdv.Image = (System.Drawing.Image)resources.GetObject("llAdv.Image");
			llAdv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llAdv.Location = new System.Drawing.Point(10, 3);
			llAdv.Name = "llAdv";
			llAdv.Size = new System.Drawing.Size(77, 16);
			llAdv.TabIndex = 0;
			llAdv.TabStop = true;
			llAdv.Text = "Advanced";
			llAdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llAdv.LinkClicked += new LinkLabelLinkClickedEventHandler(llAdv_LinkClicked);
			// 
			// pnlTop
			// 
			pnlTop.BackColor = SystemColors.ControlLight;
			pnlTop.BorderStyle = BorderStyle.FixedSingle;
			pnlTop.Dock = DockStyle.Top;
			pnlTop.Location = new System.Drawing.Point(0, 0);
			pnlTop.Name = "pnlTop";
			pnlTop.Size = new System.Drawing.Size(630, 25);
			pnlTop.TabIndex = 2;
			// 
			// pnlRight
			// 
			pnlRight.Controls.Add(btClose);
			pnlRight.Controls.Add(btBackup);
			pnlRight.Dock = DockStyle.Right;
			pnlRight.Location = new System.Drawing.Point(540, 25);
			pnlRight.Name = "pnlRight";
			pnlRight.Size = new System.Drawing.Size(90, 337);
			pnlRight.TabIndex = 0;
			// 
			// btClose
			// 
			btClose.Cursor = Cursors.Hand;
			btClose.DialogResult = DialogResult.Cancel;
			btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btClose.Location = new System.Drawing.Point(5, 70);
			btClose.Name = "btClose";
			btClose.Size = new System.Drawing.Size(80, 40);
			btClose.TabIndex = 1;
			btClose.Text = "&Close";
			// 
			// btBackup
			// 
			btBackup.Cursor = Cursors.Hand;
			btBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btBackup.ForeColor = System.Drawing.Color.Blue;
			btBackup.Image = (System.Drawing.Image)resources.GetObject("btBackup.Image");
			btBackup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btBackup.Location = new System.Drawing.Point(5, 5);
			btBackup.Name = "btBackup";
			btBackup.Size = new System.Drawing.Size(80, 60);
			btBackup.TabIndex = 0;
			btBackup.Text = "&Backup";
			btBackup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btBackup.Click += new System.EventHandler(btBackup_Click);
			// 
			// pnlRemote
			// 
			pnlRemote.Controls.Add(tbServerLit);
			pnlRemote.Controls.Add(llBrowseMap);
			pnlRemote.Controls.Add(tbMap);
			pnlRemote.Controls.Add(lblServerLit);
			pnlRemote.Controls.Add(lblMap);
			pnlRemote.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			pnlRemote.ForeColor = SystemColors.ControlText;
			pnlRemote.Location = new System.Drawing.Point(10, 10);
			pnlRemote.Name = "pnlRemote";
			pnlRemote.Size = new System.Drawing.Size(500, 140);
			pnlRemote.TabIndex = 0;
			pnlRemote.TabStop = false;
			pnlRemote.Text = "Remote Server Database";
			// 
			// lblServerLit
			// 
			lblServerLit.AutoSize = true;
			lblServerLit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblServerLit.ForeColor = System.Drawing.Color.DarkRed;
			lblServerLit.Location = new System.Drawing.Point(11, 77);
			lblServerLit.Name = "lblServerLit";
			lblServerLit.Size = new System.Drawing.Size(117, 16);
			lblServerLit.TabIndex = 3;
			lblServerLit.Text = "Server Literal Path";
			// 
			// lblMap
			// 
			lblMap.AutoSize = true;
			lblMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblMap.ForeColor = System.Drawing.Color.DarkRed;
			lblMap.Location = new System.Drawing.Point(11, 25);
			lblMap.Name = "lblMap";
			lblMap.Size = new System.Drawing.Size(89, 16);
			lblMap.TabIndex = 0;
			lblMap.Text = "Mapped Path";
			// 
			// tbServerLit
			// 
			tbServerLit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tbServerLit.ForeColor = System.Drawing.Color.Blue;
			tbServerLit.Location = new System.Drawing.Point(10, 96);
			tbServerLit.Margin = new Padding(3, 3, 3, 2);
			tbServerLit.Name = "tbServerLit";
			tbServerLit.Size = new System.Drawing.Size(480, 22);
			tbServerLit.TabIndex = 4;
			tbServerLit.Enter += new EventHandler(tbServerLit_Enter);
			tbServerLit.Leave += new EventHandler(tbServerLit_Leave);
			// 
			// llBrowseMap
			// 
			llBrowseMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llBrowseMap.ForeColor = SystemColors.ControlText;
			llBrowseMap.Image = (System.Drawing.Image)resources.GetObject("llBrowseMap.Image");
			llBrowseMap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llBrowseMap.LinkArea = new LinkArea(0, 6);
			llBrowseMap.Location = new System.Drawing.Point(421, 69);
			llBrowseMap.Name = "llBrowseMap";
			llBrowseMap.Size = new System.Drawing.Size(70, 16);
			llBrowseMap.TabIndex = 2;
			llBrowseMap.TabStop = true;
			llBrowseMap.Text = "Browse";
			llBrowseMap.TextAlign = System.Drawing.ContentAlignment.TopRight;
			llBrowseMap.LinkClicked += new LinkLabelLinkClickedEventHandler(llBrowseMap_LinkClicked);
			// 
			// tbMap
			// 
			tbMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tbMap.ForeColor = System.Drawing.Color.Blue;
			tbMap.Location = new System.Drawing.Point(10, 44);
			tbMap.Margin = new Padding(3, 3, 3, 2);
			tbMap.Name = "tbMap";
			tbMap.Size = new System.Drawing.Size(480, 22);
			tbMap.TabIndex = 1;
			tbMap.Enter += new EventHandler(tbMap_Enter);
			tbMap.Leave += new EventHandler(tbMap_Leave);
			// 
			// pnlBackup
			// 
			pnlBackup.BackColor = System.Drawing.Color.LightSteelBlue;
			pnlBackup.BorderStyle = BorderStyle.FixedSingle;
			pnlBackup.Controls.Add(pnlAdv);
			pnlBackup.Controls.Add(pnlPath);
			pnlBackup.Location = new System.Drawing.Point(0, 25);
			pnlBackup.Name = "pnlBackup";
			pnlBackup.Size = new System.Drawing.Size(540, 337);
			pnlBackup.TabIndex = 1;
			// 
			// pnlAdv
			// 
			pnlAdv.BackColor = System.Drawing.Color.Khaki;
			pnlAdv.BorderStyle = BorderStyle.FixedSingle;
			pnlAdv.Controls.Add(pnlRemote);
			pnlAdv.Location = new System.Drawing.Point(10, 140);
			pnlAdv.Name = "pnlAdv";
			pnlAdv.Size = new System.Drawing.Size(520, 170);
			pnlAdv.TabIndex = 2;
			// 
			// pnlPath
			// 
			pnlPath.BackColor = System.Drawing.Color.LightYellow;
			pnlPath.BorderStyle = BorderStyle.FixedSingle;
			pnlPath.Controls.Add(gbData);
			pnlPath.Location = new System.Drawing.Point(10, 10);
			pnlPath.Name = "pnlPath";
			pnlPath.Size = new System.Drawing.Size(520, 120);
			pnlPath.TabIndex = 1;
			// 
			// gbData
			// 
			gbData.Controls.Add(chkShrink);
			gbData.Controls.Add(chkUpload);
			gbData.Controls.Add(llBrowse);
			gbData.Controls.Add(tbBackup);
			gbData.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			gbData.ForeColor = System.Drawing.Color.DarkRed;
			gbData.Location = new System.Drawing.Point(10, 10);
			gbData.Name = "gbData";
			gbData.Size = new System.Drawing.Size(500, 90);
			gbData.TabIndex = 0;
			gbData.TabStop = false;
			gbData.Text = "Backup Path";
			// 
			// chkShrink
			// 
			chkShrink.AutoSize = true;
			chkShrink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chkShrink.ForeColor = SystemColors.ControlText;
			chkShrink.Location = new System.Drawing.Point(10, 66);
			chkShrink.Name = "chkShrink";
			chkShrink.Size = new System.Drawing.Size(128, 20);
			chkShrink.TabIndex = 1;
			chkShrink.Text = "&Shrink Data Files";
			chkShrink.UseVisualStyleBackColor = true;
			chkShrink.CheckedChanged += new EventHandler(chkShrink_CheckedChanged);
			// 
			// chkUpload
			// 
			chkUpload.AutoSize = true;
			chkUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chkUpload.ForeColor = SystemColors.ControlText;
			chkUpload.Location = new System.Drawing.Point(145, 66);
			chkUpload.Name = "chkUpload";
			chkUpload.Size = new System.Drawing.Size(186, 20);
			chkUpload.TabIndex = 2;
			chkUpload.Text = "&Upload Backup File Offsite";
			chkUpload.UseVisualStyleBackColor = true;
			chkUpload.CheckedChanged += new EventHandler(chkUpload_CheckedChanged);
			// 
			// llBrowse
			// 
			llBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llBrowse.ForeColor = SystemColors.ControlText;
			llBrowse.Image = (System.Drawing.Image)resources.GetObject("llBrowse.Image");
			llBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llBrowse.LinkArea = new LinkArea(0, 6);
			llBrowse.Location = new System.Drawing.Point(421, 55);
			llBrowse.Name = "llBrowse";
			llBrowse.Size = new System.Drawing.Size(70, 16);
			llBrowse.TabIndex = 3;
			llBrowse.TabStop = true;
			llBrowse.Text = "Browse";
			llBrowse.TextAlign = System.Drawing.ContentAlignment.TopRight;
			llBrowse.LinkClicked += new LinkLabelLinkClickedEventHandler(llBrowse_LinkClicked);
			// 
			// tbBackup
			// 
			tbBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tbBackup.ForeColor = System.Drawing.Color.Blue;
			tbBackup.Location = new System.Drawing.Point(10, 30);
			tbBackup.Margin = new Padding(3, 3, 3, 2);
			tbBackup.Name = "tbBackup";
			tbBackup.Size = new System.Drawing.Size(480, 22);
			tbBackup.TabIndex = 0;
			tbBackup.Enter += new EventHandler(tbBackup_Enter);
			tbBackup.Leave += new EventHandler(tbBackup_Leave);
			// 
			// fBackup
			// 
			AcceptButton = btBackup;
			AutoScaleMode = AutoScaleMode.None;
			CancelButton = btClose;
			ClientSize = new System.Drawing.Size(630, 387);
			Controls.Add(pnlBackup);
			Controls.Add(pnlRight);
			Controls.Add(pnlBottom);
			Controls.Add(pnlTop);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "fBackup";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Backup Data";
			FormClosing += new FormClosingEventHandler(fBackup_FormClosing);
			Load += new EventHandler(fBackup_Load);
			pnlBottom.ResumeLayout(false);
			pnlRight.ResumeLayout(false);
			pnlRemote.ResumeLayout(false);
			pnlRemote.PerformLayout();
			pnlBackup.ResumeLayout(false);
			pnlAdv.ResumeLayout(false);
			pnlPath.ResumeLayout(false);
			gbData.ResumeLayout(false);
			gbData.PerformLayout();
			ResumeLayout(false);

		}
		#endregion
	}
}
