using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Display NAPA web site.
    /// </summary>
    public class fNAPAWeb : Form
    {
        // Help file
        private const string HELP_FILE = "partners_napa_web.aspx";

        // Windows messages
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MAXIMIZE = 0xF020;

        // Controls
        private Panel pnlTop;
        private WebBrowser web;
        private Button btBack;
        private Panel pnlBottom;
        private LinkLabel llHelp;
        private Button btOrder;
        private Button btTx;

        // Variables
        private string url = null;                  // URL to display
        /// <summary>
        /// Kept from Load so web_Navigating can tell the start page from the pages reached after
        /// it; it stays null until the form loads.
        /// </summary>
        private Uri uri = null;                     // Encapsulated URI object from above
        private string LogPath = null;              // Path to XML file
        /// <summary>
        /// Cleared by every Navigating event and set again once the document completes.
        /// </summary>
        private bool PageProcessed = false;         // Tracks if current page has been processed

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// OrderType 0 hides Order and 1 hides Transfer; any other value leaves both visible. Both
        /// buttons start disabled, and only OnCopyToWO enables them.
        /// </summary>
        public fNAPAWeb(string URL, int OrderType, string logPath)
        {
            // Constructor
            InitializeComponent();

            // Save
            LogPath = logPath;

            // Set size if there a saved size
            if (Properties.Settings.Default.napaWebHeight == 0 || Properties.Settings.Default.napaWebWidth == 0)
            {
                // A zero height or width is what FormClosing stores for a maximized window, so the
                // window opens maximized again.
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                Height = Properties.Settings.Default.napaWebHeight;
                Width = Properties.Settings.Default.napaWebWidth;
            }

            // Setup web browser control
            web.AllowWebBrowserDrop = false;
            web.IsWebBrowserContextMenuEnabled = true;
            web.WebBrowserShortcutsEnabled = true;

            // Setup JavaScript scripting from web interface
            web.ObjectForScripting = this;

            // Setup buttons
            switch (OrderType)
            {
                case 0:
                    btOrder.Visible = false;
                    break;

                case 1:
                    btTx.Visible = false;
                    break;
            }

            url = URL;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Trap keystrokes
            switch (keyData)
            {
                case Keys.F1:
                    // F1 - Help
                    pub.partners.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
                    // Returning true marks F1 as handled; every other key returns false.
                    return true;
            }
            return false;
        }
        protected override void WndProc(ref Message m)
        {
            // Trap for double click
            if (m.Msg == WM_SYSCOMMAND)
            {
                // The size is set before base handles the maximize command, so 1000 x 700 becomes
                // the size the window returns to when restored.
                if ((int)m.WParam == SC_MAXIMIZE)
                {
                    // Double click - use default size
                    Height = 700;
                    Width = 1000;
                }
            }
            // Let base do something
            base.WndProc(ref m);
        }
        private void btBack_Click(object sender, EventArgs e)
        {
            // Go back
            web.GoBack();
        }
        /// <summary>
        /// Order sets the shared flag before closing; Transfer closes without setting it.
        /// </summary>
        private void btOrder_Click(object sender, EventArgs e)
        {
            // Show NAPA order
            pub.Order = true;

            // Exit
            Close();
        }
        private void btTx_Click(object sender, EventArgs e)
        {
            // Transfer vendor
            Close();
        }
        private void fNAPAWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save size
            if (WindowState == FormWindowState.Maximized)
            {
                // Zero records the maximized state; the constructor reads it back as "open
                // maximized".
                Properties.Settings.Default.napaWebHeight = 0;
                Properties.Settings.Default.napaWebWidth = 0;
            }
            else
            {
                Properties.Settings.Default.napaWebHeight = Height;
                Properties.Settings.Default.napaWebWidth = Width;
            }
            Properties.Settings.Default.Save();

            // Clean up
            GC.Collect();
            // Blocks until the finalizers queued by the collection have run.
            GC.WaitForPendingFinalizers();
        }
        private void fNAPAWeb_Load(object sender, EventArgs e)
        {
            // Convert URL to URI then load it
            uri = new Uri(url);
            // The Uri constructor throws if the URL is relative or malformed, so a bad URL fails
            // here in Load.
            web.Url = uri;

            // Set Tooltips
            SetToolTips();
        }
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Show help
            pub.partners.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
        }
        /// <summary>
        /// Public so that page script can call it through ObjectForScripting, which the constructor
        /// sets. Queued events are run and a 500 ms pause passes before the XML is parsed. The
        /// buttons are enabled even if parsing reports an error.
        /// </summary>
        public void OnCopyToWO(string xml)
        {
            // Called when the web page calls us with results

            // Change cursor
            Cursor.Current = Cursors.WaitCursor;

            // Process pending events
            Application.DoEvents();

            // Wait for trailing events
            pub.partners.Sleep(500);

            // Get data
            pub.cNapa.GetNAPAWebData(xml, LogPath, false, ref pub.err);

            // Reset cursor
            Cursor.Current = Cursors.Default;

            // Enable buttons
            btOrder.Enabled = true;
            btTx.Enabled = true;
        }
        /// <summary>
        /// RemoveAll clears every tooltip on the shared pub.tt, including those other forms set,
        /// before these are added.
        /// </summary>
        private void SetToolTips()
        {
            // Set up ToolTips

            // Remove existing
            pub.tt.RemoveAll();

            // Create
            pub.tt.SetToolTip(btBack, Properties.Resources.ttWebBack);
            pub.tt.SetToolTip(btOrder, Properties.Resources.ttWebOrder);
            pub.tt.SetToolTip(btTx, Properties.Resources.ttWebTx);
            pub.tt.SetToolTip(llHelp, Properties.Resources.ttHelp);
        }
        private void web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Mark page as processed
            if (!PageProcessed)
            {
                PageProcessed = true;
            }
        }
        private void web_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Display new page flag
            PageProcessed = false;

            // Disable back button on main page, enable it on child pages
            if (e.Url == null || uri == e.Url)
            {
                // Navigating fires before web.Url changes, so e.Url is tested to check the page
                // being loaded rather than the page being left.
                btBack.Enabled = false;
            }
            else
            {
                btBack.Enabled = true;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fNAPAWeb));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btOrder = new System.Windows.Forms.Button();
            this.btTx = new System.Windows.Forms.Button();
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
            this.pnlTop.Controls.Add(this.btOrder);
            this.pnlTop.Controls.Add(this.btTx);
            this.pnlTop.Controls.Add(this.btBack);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(984, 29);
            this.pnlTop.TabIndex = 1;
            // 
            // btOrder
            // 
            this.btOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btOrder.Enabled = false;
            this.btOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOrder.ForeColor = System.Drawing.Color.Blue;
            this.btOrder.Location = new System.Drawing.Point(802, 0);
            this.btOrder.Name = "btOrder";
            this.btOrder.Size = new System.Drawing.Size(80, 27);
            this.btOrder.TabIndex = 1;
            this.btOrder.Text = "&Order";
            this.btOrder.UseVisualStyleBackColor = true;
            this.btOrder.Click += new System.EventHandler(this.btOrder_Click);
            // 
            // btTx
            // 
            this.btTx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTx.Dock = System.Windows.Forms.DockStyle.Right;
            this.btTx.Enabled = false;
            this.btTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTx.ForeColor = System.Drawing.Color.Blue;
            this.btTx.Location = new System.Drawing.Point(882, 0);
            this.btTx.Name = "btTx";
            this.btTx.Size = new System.Drawing.Size(100, 27);
            this.btTx.TabIndex = 2;
            this.btTx.Text = "&Transfer";
            this.btTx.UseVisualStyleBackColor = true;
            this.btTx.Click += new System.EventHandler(this.btTx_Click);
            // 
            // btBack
            // 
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
            // fNAPAWeb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.web);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "fNAPAWeb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NAPA ProLink Interface";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fNAPAWeb_FormClosing);
            this.Load += new System.EventHandler(this.fNAPAWeb_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
