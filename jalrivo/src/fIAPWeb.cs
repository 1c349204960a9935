/*
 * Shows a local HTML file or web page in a dialog and inspects each completed document for an ICI
 * message field or a completed-transaction field. A framed page is searched frame by frame, and a
 * page without frames is searched on its top-level body. On a match GetElement pulls the data.
 * When that data is not null, GetIAPWebData fills the shared order-line array, the dialog result
 * becomes OK and the form closes. A debug file is written on every match. The window size is
 * restored from settings in the constructor and saved on close, and Back is enabled only once
 * navigation leaves the start page.
 */
using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
	/// <summary>
	/// Dialog that opens an IAP page and watches each loaded page, or each of its frames, for an
	/// ICI message or a completed transaction. It hands the data to the order lines and keeps a
	/// debug copy.
	/// </summary>
	public class fIAPWeb : System.Windows.Forms.Form
	{
    /// <summary>
    /// Appended to pub.eOrder.log_path, not to the LogPath given to the constructor, so the debug
    /// copy need not land in the same folder as LogPath.
    /// </summary>
    private const string DEBUG_FILE = "iapWebDataResponse.html";
    /// <summary>
    /// Help page for both F1 and the Help link.
    /// </summary>
    private const string HELP_FILE = "partners_iap_web.aspx";
    private System.Windows.Forms.Panel pnlTop;
    private System.Windows.Forms.WebBrowser web;
    private System.Windows.Forms.Button btBack;
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.LinkLabel llHelp;
    private System.Windows.Forms.LinkLabel llParse;

    private Uri uri = null;
    private string url = null;
    /// <summary>
    /// Passed only to GetIAPWebData.
    /// </summary>
    private string LogPath = null;

    private System.ComponentModel.IContainer components = null;

    #region methods
    /// <summary>
    /// htmFile goes through new Uri, so it must be an absolute path or URL. Dev shows the manual
    /// Parse link.
    /// </summary>
    public fIAPWeb(string htmFile, string logPath, bool Dev)
		{
			InitializeComponent();
      LogPath = logPath;

      // A zero height or width means open maximized. It is saved that way when the form closes
      // maximized.
      if(Properties.Settings.Default.iapWebHeight == 0 || Properties.Settings.Default.iapWebWidth == 0)
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      else
      {
        this.Height = Properties.Settings.Default.iapWebHeight;
        this.Width = Properties.Settings.Default.iapWebWidth;
      }

      url = htmFile;
      // Overrides the Visible = false that the designer sets on the Parse link.
      this.llParse.Visible = Dev;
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
      // Returns false and stays on the current page when there is no earlier page.
      this.web.GoBack();
    }
    private void fIAPWeb_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      if(this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
      {
        Properties.Settings.Default.iapWebHeight = 0;
        Properties.Settings.Default.iapWebWidth = 0;
      }
      else
      {
        Properties.Settings.Default.iapWebHeight = this.Height;
        Properties.Settings.Default.iapWebWidth = this.Width;
      }

      // Persists either the size or the 0 x 0 marker for the next constructor call.
      Properties.Settings.Default.Save();

      GC.Collect();
      GC.WaitForPendingFinalizers();
    }
    private void fIAPWeb_Load(object sender, System.EventArgs e)
    {
      // uri is kept for web_Navigating, which compares each target with it to disable Back on the
      // start page.
      uri = new Uri(url);
      web.Url = uri;
      this.SetToolTips();
    }
    private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      pub.partners.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
    }
    private void llParse_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Parses the current page on demand. The link is visible only when the form is built with
      // Dev set.
      pub.cIAP.ParseIAPData(web);
    }
    private void SetToolTips()
    {
      pub.tt.RemoveAll();
      pub.tt.SetToolTip(this.btBack, Properties.Resources.ttWebBack);
      pub.tt.SetToolTip(this.llHelp, Properties.Resources.ttHelp);
    }
    private void web_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
    {
      // Framed pages are searched frame by frame. Pages without frames are checked on the
      // top-level body.
      if(this.web.Document.Window.Frames != null && this.web.Document.Window.Frames.Count != 0)
      {
        for(int i = 0; i <= this.web.Document.Window.Frames.Count - 1; i++)
        {
          // Frames with no body or no body HTML are passed over without a check.
          if(this.web.Document.Window.Frames[i].Document.Body != null && this.web.Document.Window.Frames[i].Document.Body.InnerHtml != null)
          {
            // Both the unquoted and the quoted attribute forms are matched, since the markup may
            // carry either.
            if(this.web.Document.Window.Frames[i].Document.Body.InnerHtml.IndexOf("name=ICIMessage") != -1 || this.web.Document.Window.Frames[i].Document.Body.InnerHtml.IndexOf("name=\"ICIMessage") != -1)
            {
              // Plain concatenation, so log_path must end with a separator.
              string FileName = pub.eOrder.log_path + DEBUG_FILE;
              // GetElement gets the frame's own document, not the top-level one.
              string data = pub.cIAP.GetElement(this.web.Document.Window.Frames[i].Document);
              // With null data nothing is handed on and the dialog stays open. The debug file is
              // still written, with an empty first line.
              if(data != null)
              {
                // The order-line array goes by ref, so GetIAPWebData can replace the array as well
                // as change its items.
                pub.cIAP.GetIAPWebData(data, ref pub.eOrder.arrEOrderLine, LogPath, false, ref pub.err);
                // Set before Close so a caller using ShowDialog can tell a handed-on result from
                // the user closing the window.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // Close does not leave the handler, so the debug file below is still written after
                // it.
                this.Close();
              }
              // CreateText overwrites, so only the last matching response is kept. The file holds
              // the extracted data, then the top-level body rather than the frame's.
              System.IO.StreamWriter SW = System.IO.File.CreateText(FileName);
              SW.WriteLine(data);
              SW.Write(this.web.Document.Body.InnerHtml);
              SW.Close();
              SW = null;
            }
            else if(this.web.Document.Window.Frames[i].Document.Body.InnerHtml.IndexOf("name=ICITransactionComplete") != -1 || this.web.Document.Window.Frames[i].Document.Body.InnerHtml.IndexOf("name=\"ICITransactionComplete") != -1)
            {
              string FileName = pub.eOrder.log_path + DEBUG_FILE;
              string data = pub.cIAP.GetElement(this.web.Document.Window.Frames[i].Document);
              if(data != null)
              {
                pub.cIAP.GetIAPWebData(data, ref pub.eOrder.arrEOrderLine, LogPath, false, ref pub.err);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
              }
              // Written whether or not data was found, and it overwrites any earlier debug copy.
              System.IO.StreamWriter SW = System.IO.File.CreateText(FileName);
              SW.WriteLine(data);
              SW.Write(this.web.Document.Body.InnerHtml);
              SW.Close();
              SW = null;
              // The search stops at a completed transaction. After an ICI message the later frames
              // are still checked.
              break;
            }
          }
        }
      }
      else
      {
        // Without frames, the top-level body is searched for the same two field names and goes
        // through the same steps as a framed page.
        if(this.web.Document.Body.InnerHtml.IndexOf("name=ICIMessage") != -1 || this.web.Document.Body.InnerHtml.IndexOf("name=\"ICIMessage") != -1)
        {
          string FileName = pub.eOrder.log_path + DEBUG_FILE;
          // GetElement receives the whole document here, since there is no frame to narrow to.
          string data = pub.cIAP.GetElement(this.web.Document);
          if(data != null)
          {
            pub.cIAP.GetIAPWebData(data, ref pub.eOrder.arrEOrderLine, LogPath, false, ref pub.err);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
          }
          System.IO.StreamWriter SW = System.IO.File.CreateText(FileName);
          SW.WriteLine(data);
          SW.Write(this.web.Document.Body.InnerHtml);
          SW.Close();
          SW = null;
        }
        else if(this.web.Document.Body.InnerHtml.IndexOf("name=ICITransactionComplete") != -1 || this.web.Document.Body.InnerHtml.IndexOf("name=\"ICITransactionComplete") != -1)
        {
          string FileName = pub.eOrder.log_path + DEBUG_FILE;
          string data = pub.cIAP.GetElement(this.web.Document);
          if(data != null)
          {
            pub.cIAP.GetIAPWebData(data, ref pub.eOrder.arrEOrderLine, LogPath, false, ref pub.err);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // As in the other branches, the debug file is still written after Close.
            this.Close();
          }
          System.IO.StreamWriter SW = System.IO.File.CreateText(FileName);
          SW.WriteLine(data);
          SW.Write(this.web.Document.Body.InnerHtml);
          SW.Close();
          SW = null;
        }
      }
    }
    private void web_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
    {
      // Back is disabled for a navigation with no URL or one to the start page, and enabled for
      // any other.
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
    /// web is added first, so it is docked last and fills the space between pnlTop and pnlBottom.
    /// llParse is not docked and sits at x 35, just right of the 25-pixel Back button.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fIAPWeb));
      this.pnlTop = new System.Windows.Forms.Panel();
      this.btBack = new System.Windows.Forms.Button();
      this.web = new System.Windows.Forms.WebBrowser();
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.llHelp = new System.Windows.Forms.LinkLabel();
      this.llParse = new System.Windows.Forms.LinkLabel();
      this.pnlTop.SuspendLayout();
      this.pnlBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTop.Controls.Add(this.llParse);
      this.pnlTop.Controls.Add(this.btBack);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(984, 25);
      this.pnlTop.TabIndex = 2;
      // 
      // btBack
      // 
      this.btBack.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btBack.Dock = System.Windows.Forms.DockStyle.Left;
      this.btBack.Image = ((System.Drawing.Image)(resources.GetObject("btBack.Image")));
      this.btBack.Location = new System.Drawing.Point(0, 0);
      this.btBack.Name = "btBack";
      this.btBack.Size = new System.Drawing.Size(25, 23);
      this.btBack.TabIndex = 0;
      this.btBack.UseVisualStyleBackColor = true;
      this.btBack.Click += new System.EventHandler(this.btBack_Click);
      // 
      // web
      // 
      this.web.Dock = System.Windows.Forms.DockStyle.Fill;
      this.web.Location = new System.Drawing.Point(0, 25);
      this.web.MinimumSize = new System.Drawing.Size(20, 20);
      this.web.Name = "web";
      this.web.Size = new System.Drawing.Size(984, 611);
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
      this.pnlBottom.TabIndex = 1;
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
      // llParse
      // 
      this.llParse.AutoSize = true;
      this.llParse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llParse.Location = new System.Drawing.Point(35, 3);
      this.llParse.Name = "llParse";
      this.llParse.Size = new System.Drawing.Size(44, 16);
      this.llParse.TabIndex = 1;
      this.llParse.TabStop = true;
      this.llParse.Text = "Parse";
      this.llParse.Visible = false;
      this.llParse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llParse_LinkClicked);
      // 
      // fIAPWeb
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(984, 661);
      this.Controls.Add(this.web);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.pnlTop);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimizeBox = false;
      this.Name = "fIAPWeb";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Internet AutoParts Interface";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fIAPWeb_FormClosing);
      this.Load += new System.EventHandler(this.fIAPWeb_Load);
      this.pnlTop.ResumeLayout(false);
      this.pnlTop.PerformLayout();
      this.pnlBottom.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion
	}
}
