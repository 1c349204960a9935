/*
 * Shows up to nine clickable link titles taken from a Links object that this form only reads. On
 * Load, PopFields hides each label whose title is empty and shrinks the form and group box by 40
 * pixels per hidden slot, then widens them to fit the longest title. Clicking label N passes
 * links.LinkN to StartProcess, which launches it through the shell and logs any failure. F1 and
 * the Help link open the same help page, and btClose is also the CancelButton, so Esc closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

using rw;
using rw.dll;

namespace rw5
{
    /// <summary>
    /// Window with nine fixed link slots. Slots whose title is empty are hidden, and the window and
    /// group box shrink to fit.
    /// </summary>
    public class fLinks : Form
    {
        /// <summary>
        /// No code here creates it, so it stays null and Dispose skips it.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// Help page used by both the Help link and F1, so both open the same page.
        /// </summary>
        private const string HELP_FILE = "co_links.aspx";

        #region ... Variables ...
        #region ------ Object Classes ------
        /// <summary>
        /// Set once in the constructor, before Load runs, and read by PopFields and the nine click
        /// handlers.
        /// </summary>
        readonly rw.dll.cLinks.Links links;
        #endregion
        #endregion

        #region ... Controls ...
        private Panel pnlMain;
        private Panel pnlBottom;
        private LinkLabel llHelp;
        private Panel pnlTop;
        private Panel pnlRight;
        private Button btClose;
        private GroupBox gbLinks;
        private LinkLabel llLink9;
        private LinkLabel llLink8;
        private LinkLabel llLink7;
        private LinkLabel llLink6;
        private LinkLabel llLink5;
        private LinkLabel llLink4;
        private LinkLabel llLink3;
        private LinkLabel llLink2;
        private LinkLabel llLink1;
        #endregion

        #region Constructor
        public fLinks(rw.dll.cLinks.Links Links)
        {
            InitializeComponent();
            links = Links;
            // This position holds only because StartPosition is Manual. Any other value lets
            // Windows move the form when it is shown.
            Location = new Point(0, 0);
        }
        #endregion

        #region --- Events ---
        // ------- Close
        private void btClose_Click(object sender, EventArgs e)
        {
            // The same handler runs for Esc, because the designer makes btClose the form's
            // CancelButton.
            Close();
        }

        // ------- FormClosing
        private void fLinks_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        // ------- FormClosed
        private void fLinks_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is disposed as soon as it has closed. Then a full garbage collection runs,
            // and the method waits for pending finalizers.
            base.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        // ------- Load
        private void fLinks_Load(object sender, System.EventArgs e)
        {
            // Load runs after the constructor has stored links, which PopFields needs. The font is
            // applied before PopFields measures the AutoSize label widths.
            pub.cMain.SetFont(this);
            PopFields();
            SetToolTips();
        }
        #endregion

        #region Help
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
        }

        /// <summary>
        /// Returning true marks F1 as handled so it goes no further. All other keys return false
        /// and carry on through normal key processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    // Launch Help
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
                    return true;
            }
            // Returns false directly instead of calling base.ProcessCmdKey.
            return false;
        }
        #endregion

        #region Links
        /// <summary>
        /// Label N always launches links.LinkN. Its text comes from TitleN in PopFields, so title
        /// and target must stay paired by number.
        /// </summary>
        private void llLink1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess(links.Link1);
        }

        private void llLink2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess(links.Link2);
        }

        private void llLink3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess(links.Link3);
        }

        private void llLink4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess(links.Link4);
        }

        private void llLink5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess(links.Link5);
        }

        private void llLink6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess(links.Link6);
        }

        private void llLink7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess(links.Link7);
        }

        private void llLink8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess(links.Link8);
        }

        private void llLink9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess(links.Link9);
        }

        /// <summary>
        /// Each slot is decided independently, and labels keep their designer positions. A hidden
        /// slot only takes 40 pixels off the heights; it does not move later labels up.
        /// </summary>
        private void PopFields()
        {
            // iIncr is 40 because the labels sit 40 pixels apart (y = 30, 70 … 350). iHeight gains
            // one step per hidden slot. iWidth holds the widest shown title.
            int iHeight = 0, iWidth = 0, iIncr = 40;

            // A null or empty title marks the slot unused. A title of spaces still counts as used.
            if (links.Title1 != null && links.Title1 != "")
            {
                llLink1.Text = links.Title1;
                // AutoSize labels resize to their text, so Width read after setting Text is the
                // width of this title.
                if (llLink1.Width > iWidth) iWidth = llLink1.Width;
            }
            else
            {
                // The hidden label's 40-pixel row is removed from both heights at the end of
                // PopFields.
                iHeight += iIncr;
                llLink1.Visible = false;
            }

            if (links.Title2 != null && links.Title2 != "")
            {
                llLink2.Text = links.Title2;
                if (llLink2.Width > iWidth) iWidth = llLink2.Width;
            }
            else
            {
                iHeight += iIncr;
                llLink2.Visible = false;
            }

            if (links.Title3 != null && links.Title3 != "")
            {
                llLink3.Text = links.Title3;
                if (llLink3.Width > iWidth) iWidth = llLink3.Width;
            }
            else
            {
                iHeight += iIncr;
                llLink3.Visible = false;
            }

            if (links.Title4 != null && links.Title4 != "")
            {
                llLink4.Text = links.Title4;
                if (llLink4.Width > iWidth) iWidth = llLink4.Width;
            }
            else
            {
                iHeight += iIncr;
                llLink4.Visible = false;
            }

            if (links.Title5 != null && links.Title5 != "")
            {
                llLink5.Text = links.Title5;
                if (llLink5.Width > iWidth) iWidth = llLink5.Width;
            }
            else
            {
                iHeight += iIncr;
                llLink5.Visible = false;
            }

            if (links.Title6 != null && links.Title6 != "")
            {
                llLink6.Text = links.Title6;
                if (llLink6.Width > iWidth) iWidth = llLink6.Width;
            }
            else
            {
                iHeight += iIncr;
                llLink6.Visible = false;
            }

            if (links.Title7 != null && links.Title7 != "")
            {
                llLink7.Text = links.Title7;
                if (llLink7.Width > iWidth) iWidth = llLink7.Width;
            }
            else
            {
                iHeight += iIncr;
                llLink7.Visible = false;
            }

            if (links.Title8 != null && links.Title8 != "")
            {
                llLink8.Text = links.Title8;
                if (llLink8.Width > iWidth) iWidth = llLink8.Width;
            }
            else
            {
                iHeight += iIncr;
                llLink8.Visible = false;
            }

            if (links.Title9 != null && links.Title9 != "")
            {
                llLink9.Text = links.Title9;
                if (llLink9.Width > iWidth) iWidth = llLink9.Width;
            }
            else
            {
                iHeight += iIncr;
                llLink9.Visible = false;
            }

            // Both heights shrink by the same amount, so the group box and form stay in step. For
            // example, four empty slots remove 160 pixels from each. A widest title of 150 gives a
            // form width of 330 and a group box width of 190. With all slots empty, the form width
            // is 180 and the group box width is 40.
            Height = Height - iHeight;
            Width = 180 + iWidth;

            // The group box starts at 400 pixels high in the designer, so with all nine slots
            // hidden it drops to 40.
            gbLinks.Height = gbLinks.Height - iHeight;
            gbLinks.Width = 40 + iWidth;
        }

        /// <summary>
        /// Process.Start hands the string to the shell, so a web address or a file path opens in
        /// its default program. Any launch failure, including a null or empty link, goes to
        /// TrapError instead of escaping the click handler.
        /// </summary>
        private void StartProcess(string sLink)
        {
            try
            {
                // No check is made first, so an empty or unreachable target fails inside
                // Process.Start and goes to the catch.
                Process.Start(sLink);
            }
            catch (Exception ex)
            {
                // The failure is logged with 0 as the company argument and no detail text, so the
                // failing address is not recorded.
                pub.sr.TrapError(ex, pub.CID, 0, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }
        #endregion

        #region --- ToolTips ---
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // Clears every tip on the tooltip object first, so only this form's tips remain.
                // When ShowToolTips is off, nothing here runs.
                pub.set.tt.RemoveAll();

                // The close button and Help link get their own tips, and all nine link labels
                // share one launch tip, hidden ones included.
                pub.set.tt.SetToolTip(this.btClose,    rw.dll.Properties.ResourcesTT.ttLinksLinkClose);

                pub.set.tt.SetToolTip(this.llHelp,     rw.dll.Properties.ResourcesTT.ttHelp);

                pub.set.tt.SetToolTip(this.llLink1, rw.dll.Properties.ResourcesTT.ttLinksLinkLaunch);
                pub.set.tt.SetToolTip(this.llLink2, rw.dll.Properties.ResourcesTT.ttLinksLinkLaunch);
                pub.set.tt.SetToolTip(this.llLink3, rw.dll.Properties.ResourcesTT.ttLinksLinkLaunch);
                pub.set.tt.SetToolTip(this.llLink4, rw.dll.Properties.ResourcesTT.ttLinksLinkLaunch);
                pub.set.tt.SetToolTip(this.llLink5, rw.dll.Properties.ResourcesTT.ttLinksLinkLaunch);
                pub.set.tt.SetToolTip(this.llLink6, rw.dll.Properties.ResourcesTT.ttLinksLinkLaunch);
                pub.set.tt.SetToolTip(this.llLink7, rw.dll.Properties.ResourcesTT.ttLinksLinkLaunch);
                pub.set.tt.SetToolTip(this.llLink8, rw.dll.Properties.ResourcesTT.ttLinksLinkLaunch);
                pub.set.tt.SetToolTip(this.llLink9, rw.dll.Properties.ResourcesTT.ttLinksLinkLaunch);
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Because components is always null here, this only passes disposing on to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. Link labels sit at x = 20 and y = 30 to 350 in 40-pixel steps inside a
        /// 330 by 400 group box at (10, 10). btClose is in a panel docked right, and the form uses
        /// Manual start position. AutoScaleMode is None, so the fixed pixel sums in PopFields are
        /// not rescaled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fLinks));
            this.pnlMain = new Panel();
            this.gbLinks = new GroupBox();
            this.llLink9 = new LinkLabel();
            this.llLink8 = new LinkLabel();
            this.llLink7 = new LinkLabel();
            this.llLink6 = new LinkLabel();
            this.llLink5 = new LinkLabel();
            this.llLink4 = new LinkLabel();
            this.llLink3 = new LinkLabel();
            this.llLink2 = new LinkLabel();
            this.llLink1 = new LinkLabel();
            this.pnlBottom = new Panel();
            this.llHelp = new LinkLabel();
            this.pnlTop = new Panel();
            this.pnlRight = new Panel();
            this.btClose = new Button();
            this.pnlMain.SuspendLayout();
            this.gbLinks.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.LightSteelBlue;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.gbLinks);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 25);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(440, 427);
            this.pnlMain.TabIndex = 0;
            // 
            // gbLinks
            // 
            this.gbLinks.Controls.Add(this.llLink9);
            this.gbLinks.Controls.Add(this.llLink8);
            this.gbLinks.Controls.Add(this.llLink7);
            this.gbLinks.Controls.Add(this.llLink6);
            this.gbLinks.Controls.Add(this.llLink5);
            this.gbLinks.Controls.Add(this.llLink4);
            this.gbLinks.Controls.Add(this.llLink3);
            this.gbLinks.Controls.Add(this.llLink2);
            this.gbLinks.Controls.Add(this.llLink1);
            this.gbLinks.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gbLinks.ForeColor = Color.Blue;
            this.gbLinks.Location = new Point(10, 10);
            this.gbLinks.Name = "gbLinks";
            this.gbLinks.Size = new Size(330, 400);
            this.gbLinks.TabIndex = 0;
            this.gbLinks.TabStop = false;
            // 
            // llLink9
            // 
            this.llLink9.AutoSize = true;
            this.llLink9.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llLink9.Location = new Point(20, 350);
            this.llLink9.Name = "llLink9";
            this.llLink9.Size = new Size(76, 24);
            this.llLink9.TabIndex = 8;
            this.llLink9.TabStop = true;
            this.llLink9.Text = "Link #9";
            this.llLink9.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLink9_LinkClicked);
            // 
            // llLink8
            // 
            this.llLink8.AutoSize = true;
            this.llLink8.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llLink8.Location = new Point(20, 310);
            this.llLink8.Name = "llLink8";
            this.llLink8.Size = new Size(76, 24);
            this.llLink8.TabIndex = 7;
            this.llLink8.TabStop = true;
            this.llLink8.Text = "Link #8";
            this.llLink8.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLink8_LinkClicked);
            // 
            // llLink7
            // 
            this.llLink7.AutoSize = true;
            this.llLink7.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llLink7.Location = new Point(20, 270);
            this.llLink7.Name = "llLink7";
            this.llLink7.Size = new Size(76, 24);
            this.llLink7.TabIndex = 6;
            this.llLink7.TabStop = true;
            this.llLink7.Text = "Link #7";
            this.llLink7.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLink7_LinkClicked);
            // 
            // llLink6
            // 
            this.llLink6.AutoSize = true;
            this.llLink6.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llLink6.Location = new Point(20, 230);
            this.llLink6.Name = "llLink6";
            this.llLink6.Size = new Size(76, 24);
            this.llLink6.TabIndex = 5;
            this.llLink6.TabStop = true;
            this.llLink6.Text = "Link #6";
            this.llLink6.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLink6_LinkClicked);
            // 
            // llLink5
            // 
            this.llLink5.AutoSize = true;
            this.llLink5.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llLink5.Location = new Point(20, 190);
            this.llLink5.Name = "llLink5";
            this.llLink5.Size = new Size(76, 24);
            this.llLink5.TabIndex = 4;
            this.llLink5.TabStop = true;
            this.llLink5.Text = "Link #5";
            this.llLink5.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLink5_LinkClicked);
            // 
            // llLink4
            // 
            this.llLink4.AutoSize = true;
            this.llLink4.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llLink4.Location = new Point(20, 150);
            this.llLink4.Name = "llLink4";
            this.llLink4.Size = new Size(76, 24);
            this.llLink4.TabIndex = 3;
            this.llLink4.TabStop = true;
            this.llLink4.Text = "Link #4";
            this.llLink4.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLink4_LinkClicked);
            // 
            // llLink3
            // 
            this.llLink3.AutoSize = true;
            this.llLink3.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llLink3.Location = new Point(20, 110);
            this.llLink3.Name = "llLink3";
            this.llLink3.Size = new Size(76, 24);
            this.llLink3.TabIndex = 2;
            this.llLink3.TabStop = true;
            this.llLink3.Text = "Link #3";
            this.llLink3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLink3_LinkClicked);
            // 
            // llLink2
            // 
            this.llLink2.AutoSize = true;
            this.llLink2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llLink2.Location = new Point(20, 70);
            this.llLink2.Name = "llLink2";
            this.llLink2.Size = new Size(76, 24);
            this.llLink2.TabIndex = 1;
            this.llLink2.TabStop = true;
            this.llLink2.Text = "Link #2";
            this.llLink2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLink2_LinkClicked);
            // 
            // llLink1
            // 
            this.llLink1.AutoSize = true;
            this.llLink1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llLink1.Location = new Point(20, 30);
            this.llLink1.Name = "llLink1";
            this.llLink1.Size = new Size(76, 24);
            this.llLink1.TabIndex = 0;
            this.llLink1.TabStop = true;
            this.llLink1.Text = "Link #1";
            this.llLink1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLink1_LinkClicked);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 452);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(440, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = Color.Transparent;
            this.llHelp.Dock = DockStyle.Right;
            this.llHelp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = ((Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = ContentAlignment.MiddleLeft;
            this.llHelp.Location = new Point(388, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new Size(50, 23);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = SystemColors.ControlLight;
            this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(440, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.Location = new Point(350, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(90, 427);
            this.pnlRight.TabIndex = 1;
            // 
            // btClose
            // 
            this.btClose.Cursor = Cursors.Hand;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = ContentAlignment.TopCenter;
            this.btClose.Location = new Point(5, 5);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(80, 40);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "&Close";
            this.btClose.Click += new EventHandler(this.btClose_Click);
            // 
            // fLinks
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(440, 477);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fLinks";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Links";
            this.FormClosing += new FormClosingEventHandler(this.fLinks_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.fLinks_FormClosed);
            this.Load += new EventHandler(this.fLinks_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbLinks.ResumeLayout(false);
            this.gbLinks.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
