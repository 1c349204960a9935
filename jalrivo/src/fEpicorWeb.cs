/*
 * Shows a web page in a dialog and waits for the page that ends a transfer. The constructor
 * restores the saved window size and keeps the URL, and Load turns the URL into a Uri and starts
 * navigation. Each Navigating event compares its target with that start Uri to set the Back
 * button. Each DocumentCompleted event tests the page text, and on a match it hands the browser
 * control to the decoder and closes. FormClosing writes the size back to the same settings the
 * constructor reads, and F1 and the Help link open the same help page.
 */
using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
	/// <summary>
	/// Dialog that opens an Epicor web page and watches each loaded page for a finished transfer,
	/// which it decodes before closing itself.
	/// </summary>
	public class fEpicorWeb : System.Windows.Forms.Form
	{
    /// <summary>
    /// Page name passed to ShowHelp from both F1 and the Help link.
    /// </summary>
    private const string HELP_FILE = "partners_epicor_web.aspx";
    private System.Windows.Forms.Panel pnlTop;
    private System.Windows.Forms.Button btBack;
    private System.Windows.Forms.WebBrowser web;
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.LinkLabel llHelp;

    /// <summary>
    /// Held from the constructor until Load, which parses it into uri.
    /// </summary>
    private string url = null;
    private Uri uri = null;
    /// <summary>
    /// Passed unchanged to the decoder, and nothing else here reads it.
    /// </summary>
    private string LogPath = null;

    private System.ComponentModel.IContainer components = null;

    #region methods
    public fEpicorWeb(string URL, string logPath)
		{
			InitializeComponent();
      LogPath = logPath;

      // A zero height or width means the window was last closed maximized or no size was ever
      // saved, so it opens maximized.
      if(Properties.Settings.Default.epicorWebHeight == 0 || Properties.Settings.Default.epicorWebWidth == 0)
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      else
      {
        this.Height = Properties.Settings.Default.epicorWebHeight;
        this.Width = Properties.Settings.Default.epicorWebWidth;
      }

      url = URL;
		}
    /// <summary>
    /// F1 opens help and returns true to mark the key handled, and any other key returns false.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      switch(keyData)
      {
        case Keys.F1:
          pub.partners.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
          return true;
      };
      return false;
    }
    protected override void WndProc(ref Message m)
    {     
      // For WM_SYSCOMMAND with SC_RESTORE, the size is set to 1000 x 700 before the default
      // handling restores the window.
      if(m.Msg == 0x0112) 
      {  
        if((int)m.WParam == 0xF120) 
        {
          this.Height = 700;
          this.Width = 1000;
        }
      }

      base.WndProc(ref m);
    }
    private void btBack_Click(object sender, System.EventArgs e)
    {
      // GoBack does nothing and returns false when there is no earlier page, and the result is not
      // checked.
      this.web.GoBack();
    }
    private void fEpicorWeb_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      // Saving 0 x 0 is the signal the constructor reads to open maximized next time.
      if(this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
      {
        Properties.Settings.Default.epicorWebHeight = 0;
        Properties.Settings.Default.epicorWebWidth = 0;
      }
      else
      {
        Properties.Settings.Default.epicorWebHeight = this.Height;
        Properties.Settings.Default.epicorWebWidth = this.Width;
      }

      // Persists the user settings so the next constructor call reads this size.
      Properties.Settings.Default.Save();

      GC.Collect();
      GC.WaitForPendingFinalizers();
    }
    private void fEpicorWeb_Load(object sender, System.EventArgs e)
    {
      // Throws if the URL is not absolute. The Uri is kept so that web_Navigating can tell when
      // the start page is shown.
      uri = new Uri(url);
      // Assigning Url starts navigation, which raises Navigating and later DocumentCompleted.
      web.Url = uri;
      this.SetToolTips();
    }
    private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      pub.partners.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
    }
    private void SetToolTips()
    {
      // pub.tt is shared, so any tooltips left on it are cleared before this form's two are set.
      pub.tt.RemoveAll();
      pub.tt.SetToolTip(this.btBack, Properties.Resources.ttWebBack);
      pub.tt.SetToolTip(this.llHelp, Properties.Resources.ttHelp);
    }
    private void web_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
    {
      // A transfer counts as finished only when the page holds "Details Response" and neither
      // error marker appears. This runs on every completed document.
      if(web.DocumentText.LastIndexOf("Details Response") != -1 && web.DocumentText.LastIndexOf("Error occured") == -1 && web.DocumentText.LastIndexOf("20001") == -1)
      {
        // The form is hidden and pending messages are pumped first, so the window disappears
        // before decoding holds the UI thread.
        this.Visible = false;
        Application.DoEvents();
        // The browser control itself is passed, so the decoder works on the page as loaded.
        pub.cEpicor.DecodeEpicorWebTransfer(web, LogPath, false, ref pub.err);
        // Close raises FormClosing, so the window size is saved even though the form is already
        // hidden.
        this.Close();
      }
    }
    private void web_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
    {
      // Back is disabled while no page is being opened or the page being opened is the start page.
      if(e.Url == null || this.uri == e.Url)
        this.btBack.Enabled = false;
      else
       this.btBack.Enabled = true;
    }
    #endregion
    #region Windows Form Designer generated code
    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
        components.Dispose();
      
      base.Dispose(disposing);
    }
    /// <summary>
    /// web is added before both panels, so it is docked last and fills the area left between the
    /// top and bottom bars.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fEpicorWeb));
      this.pnlTop = new System.Windows.Forms.Panel();
      this.btBack = new System.Windows.Forms.Button();
      this.web = new System.Windows.Forms.WebBrowser();
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.llHelp = new System.Windows.Forms.LinkLabel();
      this.pnlTop.SuspendLayout();
      this.pnlBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTop.Controls.Add(this.btBack);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(984, 29);
      this.pnlTop.TabIndex = 1;
      // 
      // btBack
      // 
      this.btBack.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btBack.Dock = System.Windows.Forms.DockStyle.Left;
      this.btBack.Image = ((System.Drawing.Image)(resources.GetObject("btBack.Image")));
      this.btBack.Location = new System.Drawing.Point(0, 0);
      this.btBack.Name = "btBack";
      this.btBack.Size = new System.Drawing.Size(25, 27);
      this.btBack.TabIndex = 0;
      this.btBack.UseVisualStyleBackColor = true;
      this.btBack.Click += new System.EventHandler(this.btBack_Click);
      // 
      // web
      // 
      this.web.Dock = System.Windows.Forms.DockStyle.Fill;
      this.web.Location = new System.Drawing.Point(0, 29);
      this.web.MinimumSize = new System.Drawing.Size(20, 20);
      this.web.Name = "web";
      this.web.Size = new System.Drawing.Size(984, 607);
      this.web.TabIndex = 0;
      this.web.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_DocumentCompleted);
      this.web.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.web_Navigating);
      // 
      // pnlBottom
      // 
      this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBottom.Controls.Add(this.llHelp);
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 636);
      this.pnlBottom.Name = "pnlBottom";
      this.pnlBottom.Size = new System.Drawing.Size(984, 25);
      this.pnlBottom.TabIndex = 2;
      // 
      // llHelp
      // 
      this.llHelp.BackColor = System.Drawing.Color.Transparent;
      this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
      this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
      this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llHelp.Location = new System.Drawing.Point(932, 0);
      this.llHelp.Name = "llHelp";
      this.llHelp.Size = new System.Drawing.Size(50, 23);
      this.llHelp.TabIndex = 0;
      this.llHelp.TabStop = true;
      this.llHelp.Text = "Help";
      this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
      // 
      // fEpicorWeb
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(984, 661);
      this.Controls.Add(this.web);
      this.Controls.Add(this.pnlTop);
      this.Controls.Add(this.pnlBottom);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimizeBox = false;
      this.Name = "fEpicorWeb";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Epicor Web";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEpicorWeb_FormClosing);
      this.Load += new System.EventHandler(this.fEpicorWeb_Load);
      this.pnlTop.ResumeLayout(false);
      this.pnlBottom.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion
	}
}
