/*
 * Checks a web page for newer program and content versions, lets the user choose which to fetch,
 * then downloads each zip archive asynchronously and extracts it. Loading the form runs
 * CheckForUpdates, which records the current versions, points a hidden browser at the update page
 * and starts a timer. After 50 ticks the timer reads the page text, fills in the offered versions
 * and ticks the matching checkboxes. The download button fetches the program archive first when it
 * is checked, and its completion handler chains into the content download. The skip flag is shared
 * across handlers so that checkbox changes made by code stay silent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Windows.Forms;

using C1.C1Zip;


namespace rw5
{
  public class fUpdates : Form
  {
    #region class constants and properties

    /// <summary>
    /// Help page name, passed with the help root both from F1 and from the help link.
    /// </summary>
    const string HELP_FILE = "main_update.aspx";

    /// <summary>
    /// Page that holds the version tags; CheckForUpdates navigates to it through GetUpdateURL, and
    /// tmrMain_Tick passes it to GetUpdatePage together with the loaded page text.
    /// </summary>
    const string UPDATE_URL = "http://www.updates.example/downloads.aspx";
    const string UPDATE_FILE_URL = "http://www.updates.example/downloads/rw5/rw5_update.zip";
    const string UPDATE_CONTENT_URL = "http://www.updates.example/downloads/rw5/rw5_content_update.zip";
    /// <summary>
    /// Local file names, appended to ExePath, under which the downloads are saved and later
    /// reopened for extraction.
    /// </summary>
    const string UPDATE_FILE = "rw5_update.zip";
    const string UPDATE_CONTENT_FILE = "rw5_content_update.zip";
    /// <summary>
    /// tmrMain_Tick reads the program version as the 8 characters that start 6 past the end of this
    /// tag.
    /// </summary>
    const string WEB_VER_TAG = "RW5UpdateVer";
    const string CONTENT_WEB_VER_TAG = "RW5ContentUpdateVer";
    /// <summary>
    /// Subfolder of ExePath that receives program archive entries; the trailing backslash is needed
    /// because entry names are appended to it directly.
    /// </summary>
    const string UPDATE_PATH = @"Update\";

    /// <summary>
    /// Offered versions: the program one is cut from the page, the content one comes back by ref
    /// from CheckContentUpdate.
    /// </summary>
    string UpdateProgVer = null;
    string UpdateContentVer = null;

    /// <summary>
    /// True while code sets checkboxes itself, so their handlers play no sound; CheckBoxChanged
    /// also receives it.
    /// </summary>
    bool skip = false;

    /// <summary>
    /// Timer ticks since the last check started; reaching 50 triggers the parse, and Retry resets
    /// it.
    /// </summary>
    int iCount = 0;

    #endregion class constants and properties
    #region class constructor, destructor

    public fUpdates()
    {
      InitializeComponent();
    }

    #endregion class constructor, destructor
    #region class function overrides

    /// <summary>
    /// F1 opens the same help page as the link and returns true to mark the key handled; every
    /// other key returns false.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      switch (keyData)
      {
        case Keys.F1:
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
          return true;
      }
      return false;
    }

    #endregion class function overrides
    #region event handling

    /// <summary>
    /// The program update takes precedence; when both boxes are checked, the content download
    /// starts from Program_Completed.
    /// </summary>
    private void btDownload_Click(object sender, EventArgs e)
    {
      if (chkUpdateProg.Checked)
      {
        DownloadProg();
      }
      else if (chkUpdateContent.Checked)
      {
        DownloadContent();
      }
    }

    /// <summary>
    /// The button is enabled while either box is checked; the sound file is chosen by the box's new
    /// state.
    /// </summary>
    private void chkUpdateContent_CheckedChanged(object sender, EventArgs e)
    {
      if (chkUpdateProg.Checked || chkUpdateContent.Checked)
      {
        btDownload.Enabled = true;
      }
      else
      {
        btDownload.Enabled = false;
      }

      if (!skip)
      {
        pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkUpdateContent.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
      }
    }

    private void chkUpdateProg_CheckedChanged(object sender, EventArgs e)
    {
      if (chkUpdateProg.Checked || chkUpdateContent.Checked)
      {
        btDownload.Enabled = true;
      }
      else
      {
        btDownload.Enabled = false;
      }

      if (!skip)
      {
        pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkUpdateProg.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
      }
    }

    private void fUpdates_FormClosing(object sender, FormClosingEventArgs e)
    {
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }

    private void fUpdates_Load(object sender, EventArgs e)
    {
      pub.cMain.SetFont(this);

      CheckForUpdates();
    }

    private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
    }

    #endregion event handling
    #region class methods

    /// <summary>
    /// Resets the bar to a 0–100 percentage scale, because the timer left its Maximum at 50.
    /// Returns at once, and Content_Completed carries on once the file is saved.
    /// </summary>
    private void DownloadContent()
    {
      pbMain.Value = 0;
      pbMain.Maximum = 100;

      gbCheck.Text = rw.dll.Properties.Resources.updaterDownloadContent;

      WebClient client = new WebClient();
      client.DownloadFileCompleted += new AsyncCompletedEventHandler(Content_Completed);
      client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Contnet_ProgressChanged);

      client.DownloadFileAsync(new Uri(pub.cMain.GetUpdateURL(UPDATE_CONTENT_URL)), pub.app.ExePath + UPDATE_CONTENT_FILE);
    }

    private void DownloadProg()
    {
      pbMain.Value = 0;
      pbMain.Maximum = 100;

      gbCheck.Text = rw.dll.Properties.Resources.updaterDownloadProg;

      WebClient client = new WebClient();
      client.DownloadFileCompleted += new AsyncCompletedEventHandler(Program_Completed);
      client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Program_ProgressChanged);

      client.DownloadFileAsync(new Uri(pub.cMain.GetUpdateURL(UPDATE_FILE_URL)), pub.app.ExePath + UPDATE_FILE);
    }

    /// <summary>
    /// On a download error, shows the message and leaves the form open. An entry that fails to
    /// extract is logged through TrapError and stops the loop, so no completion message appears.
    /// DialogResult is set to OK only when the program box is also checked, meaning the program
    /// archive was handled earlier in this chain.
    /// </summary>
    private void Content_Completed(object sender, AsyncCompletedEventArgs e)
    {
      if (e.Error != null)
      {
        MessageBox.Show(e.Error.Message, rw.dll.Properties.Resources.sUpdateFailed, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      C1ZipFile ZipFile = new C1ZipFile();
      ZipFile.Open(pub.app.ExePath + UPDATE_CONTENT_FILE);

      foreach (C1ZipEntry ZipEntry in ZipFile.Entries)
      {
        String SourceFile = ZipEntry.FileName;
        String TargetFile = pub.app.ExePath + ZipEntry.FileName;

        // Skips entries whose names resolve outside ExePath, such as "..\x".
        if (!IsInsideFolder(pub.app.ExePath, TargetFile))
        {
          continue;
        }

        try
        {
          ZipFile.Entries.Extract(SourceFile, TargetFile);
        }
        catch (Exception ex)
        {
          pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
          return;
        }
      }

      pub.sdr_forms.avMessageBox(pub.app.Owner, rw.dll.Properties.Resources.mdiContentUpdateComplete, rw.dll.Properties.Resources.mdiContentUpdateCompleteCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);

      if (chkUpdateProg.Checked)
      {
        DialogResult = DialogResult.OK;
      }

      this.Close();
    }

    /// <summary>
    /// ProgressPercentage runs from 0 to 100, matching the Maximum set in DownloadContent; DoEvents
    /// repaints the bar.
    /// </summary>
    private void Contnet_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
      pbMain.Value = e.ProgressPercentage;

      Application.DoEvents();
    }

    private void Program_Completed(object sender, AsyncCompletedEventArgs e)
    {
      if (e.Error != null)
      {
        MessageBox.Show(e.Error.Message, rw.dll.Properties.Resources.sUpdateFailed, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      C1ZipFile ZipFile = new C1ZipFile();
      ZipFile.Open(pub.app.ExePath + UPDATE_FILE);

      foreach (C1ZipEntry ZipEntry in ZipFile.Entries)
      {
        String SourceFile = ZipEntry.FileName;
        String TargetFile = pub.app.ExePath + UPDATE_PATH + ZipEntry.FileName;

        // The Update folder is created on the first entry only, and the Users group is granted
        // read and execute on it.
        if (!Directory.Exists(pub.app.ExePath + UPDATE_PATH))
        {
          //sets permissions on folder for "Users"
          Directory.CreateDirectory(pub.app.ExePath + UPDATE_PATH);
          DirectoryInfo dInfo = new DirectoryInfo(pub.app.ExePath + UPDATE_PATH);
          try
          {
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            dSecurity.AddAccessRule(new FileSystemAccessRule("Users", FileSystemRights.ReadAndExecute, AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
          }
          // Mono keeps no folder ACLs: the folder keeps the program folder's permissions.
          catch (PlatformNotSupportedException) { }
        }

        // Entries are checked against the Update folder, not ExePath, because that is where they
        // are written.
        if (!IsInsideFolder(pub.app.ExePath + UPDATE_PATH, TargetFile))
        {
          continue;
        }

        try
        {
          ZipFile.Entries.Extract(SourceFile, TargetFile);
        }
        catch (IOException ex)
        {
          MessageBox.Show(rw.dll.Properties.Resources.sProgRunning+"\r\n\r\n"+ex.Message, rw.dll.Properties.Resources.sUpdateFailed, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message, rw.dll.Properties.Resources.sUpdateFailed, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }

      // Either continues into the content download or closes with OK, so the program archive is
      // always handled before content.
      if (chkUpdateContent.Checked)
      {
        DownloadContent();
      }
      else
      {
        DialogResult = DialogResult.OK;
        this.Close();
      }
    }

    /// <summary>
    /// Compares full paths after adding a trailing separator. For example, folder "C:\App" becomes
    /// "C:\App\", so "C:\AppX\f" fails, and "C:\App\Update\..\..\f" resolves to "C:\f" and fails.
    /// The comparison ignores case, and an empty folder means the current directory.
    /// </summary>
    private static bool IsInsideFolder(string folder, string path)
    {
      string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
      if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
      {
        root += Path.DirectorySeparatorChar;
      }
      return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    private void Program_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
      pbMain.Value = e.ProgressPercentage;
      
      Application.DoEvents();
    }

    /// <summary>
    /// Runs only when tooltips are enabled, and clears the shared tooltip object before assigning
    /// this form's tips.
    /// </summary>
    private void SetToolTips()
    {
      //check if manual tips are enabled

      if (pub.set.opt.ShowToolTips)
      {
        //clear any manual settings

        pub.set.tt.RemoveAll();

        //set tooltips

        pub.set.tt.SetToolTip(tbCurrentProg, rw.dll.Properties.ResourcesTT.ttUpdateCurProg);
        pub.set.tt.SetToolTip(tbUpdateProg, rw.dll.Properties.ResourcesTT.ttUpdateUpProg);
        pub.set.tt.SetToolTip(chkUpdateProg, rw.dll.Properties.ResourcesTT.ttUpdateProg);

        pub.set.tt.SetToolTip(tbCurrentContent, rw.dll.Properties.ResourcesTT.ttUpdateCurContnet);
        pub.set.tt.SetToolTip(tbUpdateContent, rw.dll.Properties.ResourcesTT.ttUpdateUpContent);
        pub.set.tt.SetToolTip(chkUpdateContent, rw.dll.Properties.ResourcesTT.ttUpdateContent);

        pub.set.tt.SetToolTip(btDownload, rw.dll.Properties.ResourcesTT.ttUpdate);
        pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttUpdateClose);

        pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
      }
    }

    /// <summary>
    /// Each tick advances the bar, whose designer Maximum of 50 matches the tick limit. At the 150
    /// ms interval that is about 7.5 s for the page to load, or 12.5 s at Retry's 250 ms.
    /// </summary>
    private void tmrMain_Tick(object sender, EventArgs e)
    {
      iCount++;

      pbMain.Value = iCount;

      if (iCount == 50)
      {
        tmrMain.Enabled = false;

        try
        {
          skip = true;
          String strWebPage = pub.cMain.GetUpdatePage(webMain.DocumentText, UPDATE_URL);
          int i = strWebPage.IndexOf(WEB_VER_TAG);
          // Skips the tag and 6 further characters; e.g. a 12-character tag at index 100 puts the
          // version at 118–125.
          i = i + WEB_VER_TAG.Length + 6;
          UpdateProgVer = strWebPage.Substring(i, 8);
          tbUpdateProg.Text = UpdateProgVer;

          char[] delimiter = new char[] { '.' };
          // Expects four dot-separated numbers; fewer parts or non-numeric text throws, and the
          // catch shows the no-updates message.
          string[] sVersion = UpdateProgVer.Split(delimiter);
          rw.dll.cRW.RWVersion CurWebProgVer = new rw.dll.cRW.RWVersion { Major = Convert.ToInt32(sVersion[0]), Minor = Convert.ToInt32(sVersion[1]), Build = Convert.ToInt32(sVersion[2]), Private = Convert.ToInt32(sVersion[3]) };

          sVersion = pub.CurrentProgVer.Split(delimiter);
          rw.dll.cRW.RWVersion CurProgVer = new rw.dll.cRW.RWVersion { Major = Convert.ToInt32(sVersion[0]), Minor = Convert.ToInt32(sVersion[1]), Build = Convert.ToInt32(sVersion[2]), Private = Convert.ToInt32(sVersion[3]) };

          if (pub.rw.CheckFileVer(CurWebProgVer, CurProgVer))
          {
            chkUpdateProg.Checked = true;
          }

          // Passes the page, tag and current content version; a true result ticks the content box.
          if (pub.cMain.CheckContentUpdate(CONTENT_WEB_VER_TAG, strWebPage, pub.CurrentContentVer, ref UpdateContentVer))
          {
            chkUpdateContent.Checked = true;
          }

          tbUpdateContent.Text = UpdateContentVer;

          // The group boxes are enabled only on this success path.
          gbCheck.Enabled = true;
          gbProg.Enabled = true;
          gbContent.Enabled = true;

          if (btDownload.Enabled)
          {
            btDownload.Focus();
          }
        }
        catch
        {
          pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mainNoUpdates, rw.dll.Properties.Resources.mainNoUpdatesCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
        }
        // Reset after both outcomes, so later user clicks play sounds again.
        skip = false;
      }
    }

    /// <summary>
    /// Persists the choice to the ini file as "1" or "0".
    /// </summary>
    private void chkAutoUpdate_CheckedChanged(object sender, EventArgs e)
    {
      pub.rw.CheckBoxChanged(chkAutoUpdate, skip);

      if (chkAutoUpdate.Checked)
      {
        pub.sr.SetIniSetting(pub.app.IniFileName, "CheckForUpdates", "1");
      }
      else
      { 
        pub.sr.SetIniSetting(pub.app.IniFileName, "CheckForUpdates", "0");
      }
    }

    /// <summary>
    /// Retries with a slower interval and a zeroed tick count, so the timer's 50 ticks run again.
    /// </summary>
    private void llRetry_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      tmrMain.Interval = 250;
      iCount = 0;

      CheckForUpdates();
    }

    /// <summary>
    /// Suppresses sounds while setting the auto-update box from the ini value, which defaults to
    /// "1". The current versions go to pub so the timer can compare against them. Navigation is
    /// asynchronous, and the timer gives the page time to load before DocumentText is read.
    /// </summary>
    private void CheckForUpdates()
    {
      skip = true;
      int iCheckForUpdates = Convert.ToInt32(pub.sr.GetIniSetting(pub.app.IniFileName, "CheckForUpdates", "1"));
      chkAutoUpdate.Checked = pub.sr.IntToBool(iCheckForUpdates);
      skip = false;

      pub.CurrentProgVer = pub.cMain.GetVersionInfo(true);
      pub.CurrentContentVer = pub.cSDRVehicle.GetVersion(pub.vehCnn.cnn, false, ref pub.err);

      tbCurrentProg.Text = pub.CurrentProgVer;
      tbCurrentContent.Text = pub.CurrentContentVer;

      Uri URL = new Uri(pub.cMain.GetUpdateURL(UPDATE_URL));
      webMain.Url = URL;

      tmrMain.Enabled = true;

      Application.DoEvents();
      SetToolTips();
    }

    #endregion class methods
    #region Windows generated code

    private System.Windows.Forms.Panel pnlRight;
    private System.Windows.Forms.Button btDownload;
    private System.Windows.Forms.Button btClose;
    private System.Windows.Forms.Panel pnlTop;
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.LinkLabel llHelp;
    private System.Windows.Forms.Panel pnlUpdates;
    private System.Windows.Forms.GroupBox gbProg;
    private System.Windows.Forms.GroupBox gbContent;
    private System.Windows.Forms.Label lblUpdateContent;
    private System.Windows.Forms.Label lblCurrentContent;
    private System.Windows.Forms.TextBox tbUpdateContent;
    private System.Windows.Forms.TextBox tbCurrentContent;
    private System.Windows.Forms.Label lblUpdateProg;
    private System.Windows.Forms.Label lblCurrentProg;
    private System.Windows.Forms.TextBox tbUpdateProg;
    private System.Windows.Forms.TextBox tbCurrentProg;
    private System.Windows.Forms.CheckBox chkUpdateContent;
    private System.Windows.Forms.CheckBox chkUpdateProg;
    private System.Windows.Forms.WebBrowser webMain;
    private System.Windows.Forms.Timer tmrMain;
    private System.Windows.Forms.ProgressBar pbMain;
    private System.Windows.Forms.GroupBox gbCheck;
    private System.Windows.Forms.CheckBox chkAutoUpdate;
    private System.Windows.Forms.LinkLabel llRetry;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposes the designer container, which owns the timer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region class generated code

    /// <summary>
    /// Sets up the dialog: download is disabled and the group boxes stay off until a check
    /// succeeds, the browser is hidden, the bar's Maximum of 50 matches the tick limit, and Close
    /// returns Cancel.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fUpdates));
      this.pnlRight = new System.Windows.Forms.Panel();
      this.btClose = new System.Windows.Forms.Button();
      this.btDownload = new System.Windows.Forms.Button();
      this.pnlTop = new System.Windows.Forms.Panel();
      this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.llHelp = new System.Windows.Forms.LinkLabel();
      this.pbMain = new System.Windows.Forms.ProgressBar();
      this.pnlUpdates = new System.Windows.Forms.Panel();
      this.gbCheck = new System.Windows.Forms.GroupBox();
      this.webMain = new System.Windows.Forms.WebBrowser();
      this.gbContent = new System.Windows.Forms.GroupBox();
      this.chkUpdateContent = new System.Windows.Forms.CheckBox();
      this.lblUpdateContent = new System.Windows.Forms.Label();
      this.lblCurrentContent = new System.Windows.Forms.Label();
      this.tbUpdateContent = new System.Windows.Forms.TextBox();
      this.tbCurrentContent = new System.Windows.Forms.TextBox();
      this.gbProg = new System.Windows.Forms.GroupBox();
      this.chkUpdateProg = new System.Windows.Forms.CheckBox();
      this.lblUpdateProg = new System.Windows.Forms.Label();
      this.lblCurrentProg = new System.Windows.Forms.Label();
      this.tbUpdateProg = new System.Windows.Forms.TextBox();
      this.tbCurrentProg = new System.Windows.Forms.TextBox();
      this.tmrMain = new System.Windows.Forms.Timer(this.components);
      this.llRetry = new System.Windows.Forms.LinkLabel();
      this.pnlRight.SuspendLayout();
      this.pnlTop.SuspendLayout();
      this.pnlBottom.SuspendLayout();
      this.pnlUpdates.SuspendLayout();
      this.gbCheck.SuspendLayout();
      this.gbContent.SuspendLayout();
      this.gbProg.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlRight
      // 
      this.pnlRight.Controls.Add(this.btClose);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRight.Location = new System.Drawing.Point(500, 25);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new System.Drawing.Size(90, 347);
      this.pnlRight.TabIndex = 1;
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
      // btDownload
      // 
      this.btDownload.BackColor = System.Drawing.SystemColors.Control;
      this.btDownload.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btDownload.Enabled = false;
      this.btDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btDownload.ForeColor = System.Drawing.Color.Blue;
      this.btDownload.Image = ((System.Drawing.Image)(resources.GetObject("btDownload.Image")));
      this.btDownload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btDownload.Location = new System.Drawing.Point(155, 268);
      this.btDownload.Name = "btDownload";
      this.btDownload.Size = new System.Drawing.Size(190, 60);
      this.btDownload.TabIndex = 0;
      this.btDownload.Text = "&Download && Update";
      this.btDownload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btDownload.UseVisualStyleBackColor = false;
      this.btDownload.Click += new System.EventHandler(this.btDownload_Click);
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTop.Controls.Add(this.llRetry);
      this.pnlTop.Controls.Add(this.chkAutoUpdate);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(590, 25);
      this.pnlTop.TabIndex = 2;
      // 
      // chkAutoUpdate
      // 
      this.chkAutoUpdate.AutoSize = true;
      this.chkAutoUpdate.Location = new System.Drawing.Point(10, 3);
      this.chkAutoUpdate.Name = "chkAutoUpdate";
      this.chkAutoUpdate.Size = new System.Drawing.Size(180, 17);
      this.chkAutoUpdate.TabIndex = 0;
      this.chkAutoUpdate.Text = "Automatically Check for Updates";
      this.chkAutoUpdate.UseVisualStyleBackColor = true;
      this.chkAutoUpdate.CheckedChanged += new System.EventHandler(this.chkAutoUpdate_CheckedChanged);
      // 
      // pnlBottom
      // 
      this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBottom.Controls.Add(this.llHelp);
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 372);
      this.pnlBottom.Name = "pnlBottom";
      this.pnlBottom.Size = new System.Drawing.Size(590, 25);
      this.pnlBottom.TabIndex = 3;
      // 
      // llHelp
      // 
      this.llHelp.BackColor = System.Drawing.Color.Transparent;
      this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
      this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
      this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llHelp.Location = new System.Drawing.Point(538, 0);
      this.llHelp.Name = "llHelp";
      this.llHelp.Size = new System.Drawing.Size(50, 23);
      this.llHelp.TabIndex = 0;
      this.llHelp.TabStop = true;
      this.llHelp.Text = "Help";
      this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
      // 
      // pbMain
      // 
      this.pbMain.Location = new System.Drawing.Point(10, 25);
      this.pbMain.Maximum = 50;
      this.pbMain.Name = "pbMain";
      this.pbMain.Size = new System.Drawing.Size(460, 25);
      this.pbMain.TabIndex = 0;
      // 
      // pnlUpdates
      // 
      this.pnlUpdates.BackColor = System.Drawing.Color.LightSteelBlue;
      this.pnlUpdates.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlUpdates.Controls.Add(this.gbCheck);
      this.pnlUpdates.Controls.Add(this.webMain);
      this.pnlUpdates.Controls.Add(this.gbContent);
      this.pnlUpdates.Controls.Add(this.gbProg);
      this.pnlUpdates.Controls.Add(this.btDownload);
      this.pnlUpdates.Location = new System.Drawing.Point(0, 25);
      this.pnlUpdates.Name = "pnlUpdates";
      this.pnlUpdates.Size = new System.Drawing.Size(500, 347);
      this.pnlUpdates.TabIndex = 0;
      // 
      // gbCheck
      // 
      this.gbCheck.Controls.Add(this.pbMain);
      this.gbCheck.Enabled = false;
      this.gbCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbCheck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.gbCheck.Location = new System.Drawing.Point(10, 10);
      this.gbCheck.Name = "gbCheck";
      this.gbCheck.Size = new System.Drawing.Size(480, 60);
      this.gbCheck.TabIndex = 2;
      this.gbCheck.TabStop = false;
      this.gbCheck.Text = "Checking for Updates";
      // 
      // webMain
      // 
      this.webMain.Location = new System.Drawing.Point(367, 259);
      this.webMain.MinimumSize = new System.Drawing.Size(20, 20);
      this.webMain.Name = "webMain";
      this.webMain.Size = new System.Drawing.Size(100, 70);
      this.webMain.TabIndex = 1;
      this.webMain.TabStop = false;
      this.webMain.Visible = false;
      // 
      // gbContent
      // 
      this.gbContent.Controls.Add(this.chkUpdateContent);
      this.gbContent.Controls.Add(this.lblUpdateContent);
      this.gbContent.Controls.Add(this.lblCurrentContent);
      this.gbContent.Controls.Add(this.tbUpdateContent);
      this.gbContent.Controls.Add(this.tbCurrentContent);
      this.gbContent.Enabled = false;
      this.gbContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbContent.ForeColor = System.Drawing.Color.Blue;
      this.gbContent.Location = new System.Drawing.Point(9, 170);
      this.gbContent.Name = "gbContent";
      this.gbContent.Size = new System.Drawing.Size(480, 80);
      this.gbContent.TabIndex = 4;
      this.gbContent.TabStop = false;
      this.gbContent.Text = "Content";
      // 
      // chkUpdateContent
      // 
      this.chkUpdateContent.AutoSize = true;
      this.chkUpdateContent.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkUpdateContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkUpdateContent.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkUpdateContent.Location = new System.Drawing.Point(401, 12);
      this.chkUpdateContent.Name = "chkUpdateContent";
      this.chkUpdateContent.Size = new System.Drawing.Size(72, 20);
      this.chkUpdateContent.TabIndex = 4;
      this.chkUpdateContent.Text = "Update";
      this.chkUpdateContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkUpdateContent.UseVisualStyleBackColor = true;
      this.chkUpdateContent.CheckedChanged += new System.EventHandler(this.chkUpdateContent_CheckedChanged);
      // 
      // lblUpdateContent
      // 
      this.lblUpdateContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblUpdateContent.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblUpdateContent.Location = new System.Drawing.Point(246, 43);
      this.lblUpdateContent.Name = "lblUpdateContent";
      this.lblUpdateContent.Size = new System.Drawing.Size(106, 16);
      this.lblUpdateContent.TabIndex = 2;
      this.lblUpdateContent.Text = "Update Version";
      this.lblUpdateContent.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblCurrentContent
      // 
      this.lblCurrentContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCurrentContent.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblCurrentContent.Location = new System.Drawing.Point(14, 43);
      this.lblCurrentContent.Name = "lblCurrentContent";
      this.lblCurrentContent.Size = new System.Drawing.Size(106, 16);
      this.lblCurrentContent.TabIndex = 0;
      this.lblCurrentContent.Text = "Current Version";
      this.lblCurrentContent.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbUpdateContent
      // 
      this.tbUpdateContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbUpdateContent.Location = new System.Drawing.Point(357, 40);
      this.tbUpdateContent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.tbUpdateContent.Name = "tbUpdateContent";
      this.tbUpdateContent.ReadOnly = true;
      this.tbUpdateContent.Size = new System.Drawing.Size(100, 22);
      this.tbUpdateContent.TabIndex = 3;
      this.tbUpdateContent.TabStop = false;
      this.tbUpdateContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbCurrentContent
      // 
      this.tbCurrentContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCurrentContent.Location = new System.Drawing.Point(125, 40);
      this.tbCurrentContent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.tbCurrentContent.Name = "tbCurrentContent";
      this.tbCurrentContent.ReadOnly = true;
      this.tbCurrentContent.Size = new System.Drawing.Size(100, 22);
      this.tbCurrentContent.TabIndex = 1;
      this.tbCurrentContent.TabStop = false;
      this.tbCurrentContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // gbProg
      // 
      this.gbProg.Controls.Add(this.chkUpdateProg);
      this.gbProg.Controls.Add(this.lblUpdateProg);
      this.gbProg.Controls.Add(this.lblCurrentProg);
      this.gbProg.Controls.Add(this.tbUpdateProg);
      this.gbProg.Controls.Add(this.tbCurrentProg);
      this.gbProg.Enabled = false;
      this.gbProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbProg.ForeColor = System.Drawing.Color.Blue;
      this.gbProg.Location = new System.Drawing.Point(10, 80);
      this.gbProg.Name = "gbProg";
      this.gbProg.Size = new System.Drawing.Size(480, 80);
      this.gbProg.TabIndex = 3;
      this.gbProg.TabStop = false;
      this.gbProg.Text = "Program";
      // 
      // chkUpdateProg
      // 
      this.chkUpdateProg.AutoSize = true;
      this.chkUpdateProg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkUpdateProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkUpdateProg.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkUpdateProg.Location = new System.Drawing.Point(401, 12);
      this.chkUpdateProg.Name = "chkUpdateProg";
      this.chkUpdateProg.Size = new System.Drawing.Size(72, 20);
      this.chkUpdateProg.TabIndex = 4;
      this.chkUpdateProg.Text = "Update";
      this.chkUpdateProg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkUpdateProg.UseVisualStyleBackColor = true;
      this.chkUpdateProg.CheckedChanged += new System.EventHandler(this.chkUpdateProg_CheckedChanged);
      // 
      // lblUpdateProg
      // 
      this.lblUpdateProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblUpdateProg.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblUpdateProg.Location = new System.Drawing.Point(246, 43);
      this.lblUpdateProg.Name = "lblUpdateProg";
      this.lblUpdateProg.Size = new System.Drawing.Size(106, 16);
      this.lblUpdateProg.TabIndex = 2;
      this.lblUpdateProg.Text = "Update Version";
      this.lblUpdateProg.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblCurrentProg
      // 
      this.lblCurrentProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCurrentProg.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblCurrentProg.Location = new System.Drawing.Point(14, 43);
      this.lblCurrentProg.Name = "lblCurrentProg";
      this.lblCurrentProg.Size = new System.Drawing.Size(106, 16);
      this.lblCurrentProg.TabIndex = 0;
      this.lblCurrentProg.Text = "Current Version";
      this.lblCurrentProg.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbUpdateProg
      // 
      this.tbUpdateProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbUpdateProg.Location = new System.Drawing.Point(357, 40);
      this.tbUpdateProg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.tbUpdateProg.Name = "tbUpdateProg";
      this.tbUpdateProg.ReadOnly = true;
      this.tbUpdateProg.Size = new System.Drawing.Size(100, 22);
      this.tbUpdateProg.TabIndex = 3;
      this.tbUpdateProg.TabStop = false;
      this.tbUpdateProg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbCurrentProg
      // 
      this.tbCurrentProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCurrentProg.Location = new System.Drawing.Point(125, 40);
      this.tbCurrentProg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.tbCurrentProg.Name = "tbCurrentProg";
      this.tbCurrentProg.ReadOnly = true;
      this.tbCurrentProg.Size = new System.Drawing.Size(100, 22);
      this.tbCurrentProg.TabIndex = 1;
      this.tbCurrentProg.TabStop = false;
      this.tbCurrentProg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tmrMain
      // 
      this.tmrMain.Interval = 150;
      this.tmrMain.Tick += new System.EventHandler(this.tmrMain_Tick);
      // 
      // llRetry
      // 
      this.llRetry.AutoSize = true;
      this.llRetry.Location = new System.Drawing.Point(196, 4);
      this.llRetry.Name = "llRetry";
      this.llRetry.Size = new System.Drawing.Size(32, 13);
      this.llRetry.TabIndex = 1;
      this.llRetry.TabStop = true;
      this.llRetry.Text = "Retry";
      this.llRetry.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRetry_LinkClicked);
      // 
      // fUpdates
      // 
      this.AcceptButton = this.btDownload;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(590, 397);
      this.Controls.Add(this.pnlRight);
      this.Controls.Add(this.pnlTop);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.pnlUpdates);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fUpdates";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Check for Updates";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fUpdates_FormClosing);
      this.Load += new System.EventHandler(this.fUpdates_Load);
      this.pnlRight.ResumeLayout(false);
      this.pnlTop.ResumeLayout(false);
      this.pnlTop.PerformLayout();
      this.pnlBottom.ResumeLayout(false);
      this.pnlUpdates.ResumeLayout(false);
      this.gbCheck.ResumeLayout(false);
      this.gbContent.ResumeLayout(false);
      this.gbContent.PerformLayout();
      this.gbProg.ResumeLayout(false);
      this.gbProg.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion class generated code
    #endregion Windows generated code
  }
}
