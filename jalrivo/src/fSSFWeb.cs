using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// View Service Forms Warehouse Orders.
    /// </summary>
    public class fSSFWeb : Form
    {
        // Help file
        private const string HELP_FILE = "partners_ssf_web.aspx";

        // Windows messages
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MAXIMIZE = 0xF020;

        // Controls
        private WebBrowser web;
        private Panel pnlTop;
        private Button btBack;
        private Button btTx;
        private Panel pnlBottom;
        private LinkLabel llHelp;

        // Variables
        private string url = null;                            // URL to display
        /// <summary>
        /// Set in Load. The back-button check and IsSiteDocument both compare against it, and
        /// IsSiteDocument returns false while it is null.
        /// </summary>
        private Uri uri = null;                               // Encapsulated URI object from above
        private bool orderOnly = false;
        private string username = null;
        private string password = null;
        private string PONo = null;
        private string VIN = null;
        private string LogPath = null;                        // Path to XML file

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// OrderType 1 hides Transfer; any other value keeps it. Transfer starts disabled and is
        /// enabled only while a warehouse order page is shown.
        /// </summary>
        public fSSFWeb(string URL, string User, string Pass, string Vin, string PO, int OrderType, string logPath)
        {
            //Constructor

            // Required to win form controls
            InitializeComponent();

            // Save info
            url = URL;
            username = User;
            password = Pass;
            VIN = Vin;
            PONo = PO;
            LogPath = logPath;

            // Set size if there a saved size
            if (Properties.Settings.Default.ssfWebHeight == 0 || Properties.Settings.Default.ssfWebWidth == 0)
            {
                // A zero height or width is what FormClosing stores for a maximized window.
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                Height = Properties.Settings.Default.ssfWebHeight;
                Width = Properties.Settings.Default.ssfWebWidth;
            }

            // Setup buttons
            if (OrderType == 1)
            {
                btTx.Visible = false;
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Trap keystrokes
            switch (keyData)
            {
                case Keys.F1:
                    // F1 - Help
                    pub.partners.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
                    return true;
            }
            return false;
        }
        protected override void WndProc(ref Message m)
        {
            // Trap for double click
            if (m.Msg == WM_SYSCOMMAND)
            {
                // The size is set before base maximizes, so 1000 x 700 becomes the restore size.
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
        /// The order lines are parsed from the current page into pub.eOrder.arrEOrderLine. The form
        /// closes with OK only when GetSSFWebData returns true; otherwise it stays open on the same
        /// page.
        /// </summary>
        private void btTx_Click(object sender, EventArgs e)
        {
            // Transfer back to sales order

            // Get data
            if (pub.cSSF.GetSSFWebData(web.DocumentText, ref pub.eOrder.arrEOrderLine, LogPath, false, ref pub.err))
            {
                // Set status
                this.DialogResult = DialogResult.OK;

                // Exit
                Close();
            }
        }
        private void fSSFWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save size
            if (WindowState == FormWindowState.Maximized)
            {
                // Zero records the maximized state for the next open.
                Properties.Settings.Default.ssfWebHeight = 0;
                Properties.Settings.Default.ssfWebWidth = 0;
            }
            else
            {
                Properties.Settings.Default.ssfWebHeight = Height;
                Properties.Settings.Default.ssfWebWidth = Width;
            }
            Properties.Settings.Default.Save();

            // Clean up
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        private void fSSFWeb_Load(object sender, EventArgs e)
        {
            // Convert URL to URI then load it
            uri = new Uri(url);
            // The Uri constructor throws on a relative or malformed URL.
            web.Url = uri;

            // Set Tooltips
            SetToolTips();
        }
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Show help
            pub.partners.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
        }
        private void SetToolTips()
        {
            // Set up ToolTips

            // Create
            pub.tt.SetToolTip(btBack, Properties.Resources.ttWebBack);
            pub.tt.SetToolTip(btTx, Properties.Resources.ttWebTx);
            pub.tt.SetToolTip(llHelp, Properties.Resources.ttHelp);
        }
        /// <summary>
        /// Runs after every completed document, and more than once when a page has frames. Each run
        /// re-checks the top document and re-fills the fields.
        /// </summary>
        private void web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Enable/disable transfer
            if (web.DocumentText.IndexOf("ctl00_ctl00_main_WarehouseOrderArea") != -1)
            {
                // Warehouse order page
                btTx.Enabled = true;
            }
            else
            {
                // Other page
                btTx.Enabled = false;
            }

            // Login details are only filled in on pages of the configured site
            bool siteDocument = IsSiteDocument();

            // Find Username, Password, Remember Me info
            HtmlElementCollection inputs = web.Document.GetElementsByTagName("input");
            // Fields are matched by exact element id, so a renamed id on the page leaves that
            // field empty.
            foreach (HtmlElement input in inputs)
            {
                // Credentials are written only when the page comes from the configured site. Any
                // other page keeps its own login fields untouched.
                if (siteDocument && input.GetAttribute("id").Equals("_ContentUserID"))
                {
                    input.SetAttribute("value", username);
                }
                if (siteDocument && input.GetAttribute("id").Equals("_ContentUserPass"))
                {
                    input.SetAttribute("value", password);
                }
                if (input.GetAttribute("id").Equals("_ContentUserSave"))
                {
                    input.SetAttribute("checked", "checked");
                }
                // The VIN and PO number go into any page that has these ids.
                if (input.GetAttribute("id").Equals("ctl00_ctl00_main_VINBox"))
                {
                    input.SetAttribute("value", VIN);
                }
                if (input.GetAttribute("id").Equals("ctl00_ctl00_main_custponum"))
                {
                    input.SetAttribute("value", PONo);
                }
            }
        }
        /// <summary>
        /// Scheme, host and port must all match, with case ignored; the path and query may differ.
        /// A page on the same host under http instead of https, or on another port, counts as
        /// foreign.
        /// </summary>
        private bool IsSiteDocument()
        {
            // Check that the loaded page comes from the same scheme and server as the configured URL
            Uri current = web.Document == null ? null : web.Document.Url;
            // False before Load sets uri or while no document is loaded.
            return uri != null && current != null &&
                Uri.Compare(current, uri, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0;
        }
        private void web_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Disable back button on main page, enable it on child pages
            if (e.Url == null || uri == e.Url)
            {
                // Navigating fires before web.Url changes, so e.Url gives the page being opened.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSSFWeb));
            this.web = new System.Windows.Forms.WebBrowser();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btBack = new System.Windows.Forms.Button();
            this.btTx = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // web
            // 
            this.web.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web.Location = new System.Drawing.Point(0, 29);
            this.web.MinimumSize = new System.Drawing.Size(20, 20);
            this.web.Name = "web";
            this.web.Size = new System.Drawing.Size(984, 632);
            this.web.TabIndex = 0;
            this.web.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_DocumentCompleted);
            this.web.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.web_Navigating);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btBack);
            this.pnlTop.Controls.Add(this.btTx);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(984, 29);
            this.pnlTop.TabIndex = 2;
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
            this.btTx.TabIndex = 1;
            this.btTx.Text = "&Transfer";
            this.btTx.UseVisualStyleBackColor = true;
            this.btTx.Click += new System.EventHandler(this.btTx_Click);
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
            // fSSFWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.web);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fSSFWeb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SSF Web Interface";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSSFWeb_FormClosing);
            this.Load += new System.EventHandler(this.fSSFWeb_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
