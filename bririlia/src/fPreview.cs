/*
 * Runs a modal print preview for a PrintDocument supplied by the caller, and reports the user's
 * choice back through the shared static PrintJobState. The constructor stores the page count, zoom
 * index and the PDF and Email flags, then binds the document to the preview control. Load fills
 * the title, paging buttons, copies box and zoom list, in that order. The paging handlers move
 * StartPage and keep the page label and the four arrow buttons in step. The copies box, the Print
 * 1, PDF and Email buttons and the printer check box write Copies or Printer into PrintJobState
 * before the dialog closes.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using sdr.dll;

namespace bririlia.dll
{
	/// <summary>
	/// Modal preview dialog. Every exit button except Close has DialogResult OK, so the caller
	/// reads the choice from PrintJobState.Copies, which the copies box or the button's Click
	/// handler sets before the dialog closes.
	/// </summary>
	public class fPreview: System.Windows.Forms.Form
	{
		#region Declarations
		private	const	string		HELP_FILE = "print_preview.aspx?web=false";
        /// <summary>
        /// Built in the constructor from PrintJobState.app and PrintJobState.debug, and set to null
        /// again when the form closes.
        /// </summary>
        public sdr.dll.cSDR sr = null;
		private System.Windows.Forms.PrintPreviewControl ppc;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlOptions;
		private System.Windows.Forms.CheckBox chkChange;
		private System.Windows.Forms.Button btFirst;
		private System.Windows.Forms.Button btLast;
		private System.Windows.Forms.Button btPrev;
		private System.Windows.Forms.PictureBox pbZoom;
		private System.Windows.Forms.Label lblPage;
		private System.Windows.Forms.NumericUpDown nudCopies;
		private System.Windows.Forms.ComboBox cbZoom;
		private System.Windows.Forms.Label lblCopies;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btPrint1;
		private System.Windows.Forms.Button btPdf;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btEmail;
		private System.Windows.Forms.Panel pnlRight;
		/// <summary>
		/// Created in the constructor rather than by the designer, so FormClosing disposes it
		/// directly.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = null;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Supplied by the caller and never read from the document, so it must match the number of
        /// pages the document really produces, or the label and the last-page index will disagree
        /// with the preview.
        /// </summary>
        private int max = 0;
        /// <summary>
        /// Holds the constructor's list index until Load selects that item, and from then on holds
        /// the scale factor that cbZoom_SelectedIndexChanged parsed.
        /// </summary>
        private float zoom = 0;
        /// <summary>
        /// Both flags are kept so that nudCopies_ValueChanged can restack the side buttons without
        /// checking Visible.
        /// </summary>
        private bool hidePDF = false;
        private bool hideEmail = false;

 		/// <summary>
 		/// Zoom is an index into the list built by PopZoom, not a scale factor. Max is the page
 		/// count used for paging and for the page label.
 		/// </summary>
 		public fPreview(PrintDocument doc, int Max, bool HidePDF, bool HideEmail, float Zoom)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
            max = Max;
            zoom = Zoom;
            hidePDF = HidePDF;
            hideEmail = HideEmail;

            // The delays are in milliseconds: tips appear after 1 s and stay for 15 s. ShowAlways
            // lets them show even when the form is not the active window.
            tt = new ToolTip();
            tt.InitialDelay = 1000;
            tt.AutoPopDelay = 15000;
            tt.IsBalloon = true;
            tt.ShowAlways = true;

            sr = new cSDR(PrintJobState.app, PrintJobState.debug);

            // Hiding happens before Load, so the first nudCopies_ValueChanged already lays out the
            // buttons without the hidden ones.
            if (HidePDF) { btPdf.Visible = false; }
            if (HideEmail) { btEmail.Visible = false; }

            // Binding the document lets the control render its pages; StartPage begins at 0, which
            // matches the "page 1" label that Load writes.
            ppc.Document = doc;
		}

        #region ProcessCmdKey
        /// <summary>
        /// F1 opens the same help page as the Help link. Returning true marks the key as handled,
        /// and every other key returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Runs before the focused control sees the key, so F1 works whether the preview,
            // copies box or zoom list has focus.
            switch (keyData)
            {
                case Keys.F1:
                    //Help
                    //-----------------------------------------------------------
                    string URL = "http://svc.helpdesk.example/help/print_preview.aspx?web=false";
                    // A failure to launch the browser is passed to TrapError instead of escaping
                    // the key handler, and the key still counts as handled.
                    try { Process.Start(URL); }
                    catch (Exception ex) { PrintJobState.SdrEngine.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, null, false, ref PrintJobState.err); }
                    //-----------------------------------------------------------					
                    return true;
                default:
                    return false;
            }
        }
        #endregion
        #region Form Control Events
 		#region btEmail_Click
        private void btEmail_Click(object sender, System.EventArgs e)
        {
            // -2 asks the caller to email, and the button's DialogResult of OK then closes the
            // dialog.
            PrintJobState.Copies = -2;
        }
        #endregion
        #region btFirst_Click
		private void btFirst_Click(object sender, System.EventArgs e)
		{
			// StartPage is zero-based while the label is one-based, so page 0 shows as 1.
			ppc.StartPage = 0;
			lblPage.Text = Properties.Resources.sPage + (ppc.StartPage + 1).ToString() + Properties.Resources.sOf + max.ToString();
			// On page 0 only the backward buttons are disabled; the forward ones are re-enabled
			// whatever page the user came from.
			btNext.Enabled = true;
			btPrev.Enabled = false;
			btFirst.Enabled = false;
			btLast.Enabled = true;
		}
        #endregion
        #region btLast_Click
		private void btLast_Click(object sender, System.EventArgs e)
		{
			// The last page index is max - 1, so 5 pages give StartPage 4, shown as 5.
			ppc.StartPage = max - 1;
            lblPage.Text = Properties.Resources.sPage + (ppc.StartPage + 1).ToString() + Properties.Resources.sOf + max.ToString();
            btNext.Enabled = false;
			btPrev.Enabled = true;
			btFirst.Enabled = true;
			btLast.Enabled = false;
		}
        #endregion
        #region btNext_Click
		private void btNext_Click(object sender, System.EventArgs e)
		{
            // Next stays disabled on the last page, so StartPage cannot pass max - 1; with 3
            // pages, moving from index 1 to 2 reaches max - 1 and disables Next and Last.
            ppc.StartPage += 1;
            lblPage.Text = Properties.Resources.sPage + (ppc.StartPage + 1).ToString() + Properties.Resources.sOf + max.ToString();
            // All four buttons are enabled first, and the check below disables only the ones that
            // are wrong for the last page.
            btNext.Enabled = true;
			btPrev.Enabled = true;
			btFirst.Enabled = true;
			btLast.Enabled = true;
			if (ppc.StartPage == max - 1)
			{
				btNext.Enabled = false;
				btLast.Enabled = false;
			}
		}
        #endregion
        #region btPdf_Click
        private void btPdf_Click(object sender, System.EventArgs e)
        {
            // -1 asks the caller for PDF export.
            PrintJobState.Copies = -1;
        }
        #endregion
        #region btPrev_Click
		private void btPrev_Click(object sender, System.EventArgs e)
		{
			// Mirror of btNext_Click: with StartPage at 1, this step gives 0, which disables Prev
			// and First and shows "1".
			ppc.StartPage -= 1;
			lblPage.Text = Properties.Resources.sPage + (ppc.StartPage + 1).ToString() + Properties.Resources.sOf + max.ToString();
			btNext.Enabled = true;
			btPrev.Enabled = true;
			btFirst.Enabled = true;
			btLast.Enabled = true;
			if (ppc.StartPage == 0)
			{
				btPrev.Enabled = false;
				btFirst.Enabled = false;
			}
		}
        #endregion
        #region btPrint1_Click
        /// <summary>
        /// Print itself has no Click handler, so it closes with whatever count
        /// nudCopies_ValueChanged last stored, while this handler overrides that count first.
        /// </summary>
        private void btPrint1_Click(object sender, EventArgs e)
        {
            // Replaces the count from the copies box so that only one copy is printed.
            PrintJobState.Copies = 1;
        }
        #endregion
        #region chkChange_CheckedChanged
        private void chkChange_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkChange.Checked)
            {
                // Checked clears the printer name and drops it from the title. Unchecked restores
                // DefPrinter and shows it again.
                PrintJobState.Printer = "";
                Text = Properties.Resources.sPrintPreview;
            }
            else
            {
                PrintJobState.Printer = PrintJobState.DefPrinter;
                Text = Properties.Resources.sPrintPreview + " - " + PrintJobState.Printer;
            }
        }
        #endregion
        #region cbZoom_SelectedIndexChanged
        private void cbZoom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Strips the two trailing characters " %" and divides by 100, so "85 %" becomes 0.85.
			zoom = Convert.ToSingle(Convert.ToDecimal(cbZoom.SelectedItem.ToString().Substring(0, cbZoom.SelectedItem.ToString().Length - 2)) / 100);
			// Load's SelectedIndex assignment also raises this event, so the preview gets its
			// starting scale here; index 0 gives "200 %", which becomes 2.
			ppc.Zoom = zoom; 
		}
        #endregion
        #region fPreview_FormClosing
        private void fPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tooltip is created in code and not added to components, so Dispose would not
            // release it.
            tt.Dispose();
            tt = null;
            sr = null;
            // Forces a full collection and blocks until pending finalizers finish, so closing
            // waits on this work.
            GC.Collect();									// Force garbage collection
            GC.WaitForPendingFinalizers();
        }
        #endregion
        #region fPreview_Load
 		private void fPreview_Load(object sender, System.EventArgs e)
		{
            // With an empty printer name the title keeps the designer text.
            if (PrintJobState.Printer != "")
            {
                Text = Properties.Resources.sPrintPreview + " - " + PrintJobState.Printer;
            }
            // With one page, Next and Last keep their designer state, which is disabled.
            if (max > 1)
			{
				// With 3 pages both forward buttons start enabled, while Prev and First stay
				// disabled because the preview opens on page 1.
				btNext.Enabled = true;
				btLast.Enabled = true;
			}
            // Value is set while Minimum is still 0, so a Copies of 0 is accepted and then raised
            // to 1 by the new Minimum. Counts above the designer Maximum of 9 throw. A change here
            // runs nudCopies_ValueChanged, which lays out the side buttons.
            nudCopies.Value = PrintJobState.Copies;
            nudCopies.Minimum = 1;
            // StartPage is 0 at this point, so the label is built from the fixed "page 1 of"
            // resource plus max.
            lblPage.Text = Properties.Resources.sPage1Of + max.ToString();
			PopZoom();
			// PopZoom must run first. The constructor's Zoom is a list index: 0 is 200 %, 2 is 100
			// % and 12 is 50 %, and anything outside 0 to 12 throws. Selecting an item replaces
			// zoom with the real factor.
			cbZoom.SelectedIndex = (int)zoom;
            // tt exists from the constructor, so this call is valid at any point after
            // construction.
            SetToolTips();
            // Mono moves a right-aligned link label's link area off its text (as sdr_forms' SetLabelHeights mends elsewhere):
            // there the text goes to the top left, the icon to the right.
            if (Type.GetType("Mono.Runtime") != null) { llHelp.TextAlign = ContentAlignment.TopLeft; llHelp.ImageAlign = ContentAlignment.MiddleRight; }
            // Moves focus from the copies box or zoom list to the preview, so the first keys the
            // user presses go to the page view.
            ppc.Focus();
        }
        #endregion
        #region fPreview_SizeChanged
        /// <summary>
        /// Integer division drops half pixels: a width of 1001 still gives 145, and a width of 800
        /// gives 45.
        /// </summary>
        private void fPreview_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the options panel centred: it sits at 145 for a width of 1000 and moves by
            // half of any change, so a width of 1200 gives 245.
            pnlOptions.Left = 145 + ((Width - 1000) / 2);
        }
        #endregion
        #region llHelp_LinkClicked
        private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens the same page as the F1 branch of ProcessCmdKey, so a change to the address
            // must be made in both places.
            string URL = "http://svc.helpdesk.example/help/print_preview.aspx?web=false";
            try { Process.Start(URL); }
            catch (Exception ex) { PrintJobState.SdrEngine.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, null, false, ref PrintJobState.err); }					
        }
        #endregion
 		#region nudCopies_ValueChanged
        private void nudCopies_ValueChanged(object sender, System.EventArgs e)
        {
            // Load sets Minimum to 1 and the designer sets Maximum to 9, so after Load the stored
            // count is a whole number from 1 to 9.
            PrintJobState.Copies = Convert.ToInt32(nudCopies.Value);
            // With one copy the Print 1 button is redundant, so it is hidden and PDF, Email and
            // Close each move up one slot.
            if (PrintJobState.Copies == 1)
            {
                // A single copy gets the plain Print caption and the single-print icon, which the
                // else branch reassigns to Print 1.
                btPrint.Text = Properties.Resources.sPrint;
                btPrint.Image = Properties.Resources.print32;
                btPrint1.Visible = false;
                // Side buttons stack in 65-pixel slots starting at 5 (5, 70, 135, 200) to fit
                // 60-pixel buttons, and a hidden button takes no slot.
                if (hidePDF && hideEmail)
			        btClose.Top = 70;
		        else if (hidePDF && !hideEmail)
		        {
			        btEmail.Top = 70;
			        btClose.Top = 135;
                }
		        else if (!hidePDF && hideEmail)
		        {
			        btPdf.Top = 70;
			        btClose.Top = 135;
                }
                else
                {
                    btPdf.Top = 70;
                    btEmail.Top = 135;
                    btClose.Top = 200;
                }
            }
            else
            {
                // The count is appended to the Print caption, and Print 1 appears beneath it,
                // which pushes the remaining buttons down one slot.
                btPrint.Text = Properties.Resources.sPrint + PrintJobState.Copies.ToString();
                // For 3 copies Print reads sPrint followed by "3" and takes the multi-copy icon.
                // Print 1 keeps its designer position of 70 and takes the single-print icon.
                btPrint.Image = Properties.Resources.reports32;
                btPrint1.Image = Properties.Resources.print32;
                btPrint1.Visible = true;
                // For example, with PDF hidden and Email shown, Email moves to 135 and Close to
                // 200, directly below Print 1.
                if (hidePDF && hideEmail)
			        btClose.Top = 135;
		        else if (hidePDF && !hideEmail)
		        {
                    btEmail.Top = 135;
                    btClose.Top = 200;
                }
		        else if (!hidePDF && hideEmail)
		        {
                    btPdf.Top = 135;
			        btClose.Top = 200;
                }
		        else
		        {
                    btPdf.Top = 135;
                    btEmail.Top = 200;
                    btClose.Top = 270;
                }
            }
		}
        #endregion
        #endregion

        #region PopZoom
        private void PopZoom()
		{
			// Order matters because the constructor's Zoom picks an item by position. Each entry
			// must end in " %" so that cbZoom_SelectedIndexChanged can parse it.
			cbZoom.Items.Add("200 %");
			cbZoom.Items.Add("150 %");
			cbZoom.Items.Add("100 %");
			cbZoom.Items.Add("95 %");
			cbZoom.Items.Add("90 %");
			cbZoom.Items.Add("85 %");
			cbZoom.Items.Add("80 %");
			cbZoom.Items.Add("75 %");
			cbZoom.Items.Add("70 %");
			cbZoom.Items.Add("65 %");
			cbZoom.Items.Add("60 %");
			cbZoom.Items.Add("55 %");
			cbZoom.Items.Add("50 %");
		}
        #endregion
        #region SetToolTips
        /// <summary>
        /// tt must already exist when this runs, which holds because the constructor creates it and
        /// this runs from Load.
        /// </summary>
        private void SetToolTips()
        {
            tt.SetToolTip(btFirst, Properties.Resources.ttFirst);
            tt.SetToolTip(btNext, Properties.Resources.ttNext);
            tt.SetToolTip(btPrev, Properties.Resources.ttPrev);
            tt.SetToolTip(btLast, Properties.Resources.ttLast);
            tt.SetToolTip(nudCopies, Properties.Resources.ttCopies);
            tt.SetToolTip(cbZoom, Properties.Resources.ttZoom);
            tt.SetToolTip(chkChange, Properties.Resources.ttChange);
            tt.SetToolTip(btPrint, Properties.Resources.ttPrint);
            tt.SetToolTip(btPrint1, Properties.Resources.ttPrint1);
            tt.SetToolTip(btClose, Properties.Resources.ttClose);
            tt.SetToolTip(llHelp, Properties.Resources.ttHelp);
        }
        #endregion
        #region Automatically Generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components, so here it stays null and the base
            // Dispose does the releasing.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPreview));
            this.ppc = new System.Windows.Forms.PrintPreviewControl();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.chkChange = new System.Windows.Forms.CheckBox();
            this.btFirst = new System.Windows.Forms.Button();
            this.btLast = new System.Windows.Forms.Button();
            this.btPrev = new System.Windows.Forms.Button();
            this.pbZoom = new System.Windows.Forms.PictureBox();
            this.lblPage = new System.Windows.Forms.Label();
            this.nudCopies = new System.Windows.Forms.NumericUpDown();
            this.cbZoom = new System.Windows.Forms.ComboBox();
            this.lblCopies = new System.Windows.Forms.Label();
            this.btNext = new System.Windows.Forms.Button();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btPrint = new System.Windows.Forms.Button();
            this.btPrint1 = new System.Windows.Forms.Button();
            this.btPdf = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btEmail = new System.Windows.Forms.Button();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlTop.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // ppc
            // 
            this.ppc.AutoZoom = false;
            this.ppc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppc.Location = new System.Drawing.Point(0, 32);
            this.ppc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.ppc.Name = "ppc";
            this.ppc.Size = new System.Drawing.Size(894, 504);
            this.ppc.TabIndex = 2;
            this.ppc.UseAntiAlias = true;
            this.ppc.Zoom = 1D;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.pnlOptions);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(984, 32);
            this.pnlTop.TabIndex = 1;
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.chkChange);
            this.pnlOptions.Controls.Add(this.btFirst);
            this.pnlOptions.Controls.Add(this.btLast);
            this.pnlOptions.Controls.Add(this.btPrev);
            this.pnlOptions.Controls.Add(this.pbZoom);
            this.pnlOptions.Controls.Add(this.lblPage);
            this.pnlOptions.Controls.Add(this.nudCopies);
            this.pnlOptions.Controls.Add(this.cbZoom);
            this.pnlOptions.Controls.Add(this.lblCopies);
            this.pnlOptions.Controls.Add(this.btNext);
            this.pnlOptions.Location = new System.Drawing.Point(145, 0);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(600, 32);
            this.pnlOptions.TabIndex = 0;
            // 
            // chkChange
            // 
            this.chkChange.AutoSize = true;
            this.chkChange.Location = new System.Drawing.Point(467, 8);
            this.chkChange.Name = "chkChange";
            this.chkChange.Size = new System.Drawing.Size(132, 17);
            this.chkChange.TabIndex = 8;
            this.chkChange.Text = "&Select Different Printer";
            this.chkChange.CheckedChanged += new System.EventHandler(this.chkChange_CheckedChanged);
            // 
            // btFirst
            // 
            this.btFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFirst.Enabled = false;
            this.btFirst.Image = global::bririlia.dll.Properties.Resources.first16;
            this.btFirst.Location = new System.Drawing.Point(4, 2);
            this.btFirst.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btFirst.Name = "btFirst";
            this.btFirst.Size = new System.Drawing.Size(29, 25);
            this.btFirst.TabIndex = 0;
            this.btFirst.Click += new System.EventHandler(this.btFirst_Click);
            // 
            // btLast
            // 
            this.btLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLast.Enabled = false;
            this.btLast.Image = global::bririlia.dll.Properties.Resources.last16;
            this.btLast.Location = new System.Drawing.Point(190, 2);
            this.btLast.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btLast.Name = "btLast";
            this.btLast.Size = new System.Drawing.Size(29, 25);
            this.btLast.TabIndex = 4;
            this.btLast.Click += new System.EventHandler(this.btLast_Click);
            // 
            // btPrev
            // 
            this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrev.Enabled = false;
            this.btPrev.Image = global::bririlia.dll.Properties.Resources.prev16;
            this.btPrev.Location = new System.Drawing.Point(36, 2);
            this.btPrev.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new System.Drawing.Size(29, 25);
            this.btPrev.TabIndex = 1;
            this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
            // 
            // pbZoom
            // 
            this.pbZoom.Image = global::bririlia.dll.Properties.Resources.search16;
            this.pbZoom.Location = new System.Drawing.Point(344, 7);
            this.pbZoom.Name = "pbZoom";
            this.pbZoom.Size = new System.Drawing.Size(16, 16);
            this.pbZoom.TabIndex = 22;
            this.pbZoom.TabStop = false;
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(69, 8);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(85, 13);
            this.lblPage.TabIndex = 2;
            this.lblPage.Text = "Page 1 of 1";
            this.lblPage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // nudCopies
            // 
            this.nudCopies.AutoSize = true;
            this.nudCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCopies.Location = new System.Drawing.Point(280, 6);
            this.nudCopies.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudCopies.Name = "nudCopies";
            this.nudCopies.Size = new System.Drawing.Size(37, 20);
            this.nudCopies.TabIndex = 6;
            this.nudCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCopies.ValueChanged += new System.EventHandler(this.nudCopies_ValueChanged);
            // 
            // cbZoom
            // 
            this.cbZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbZoom.FormattingEnabled = true;
            this.cbZoom.Location = new System.Drawing.Point(362, 5);
            this.cbZoom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbZoom.Name = "cbZoom";
            this.cbZoom.Size = new System.Drawing.Size(81, 21);
            this.cbZoom.TabIndex = 7;
            this.cbZoom.SelectedIndexChanged += new System.EventHandler(this.cbZoom_SelectedIndexChanged);
            // 
            // lblCopies
            // 
            this.lblCopies.AutoSize = true;
            this.lblCopies.Location = new System.Drawing.Point(238, 10);
            this.lblCopies.Name = "lblCopies";
            this.lblCopies.Size = new System.Drawing.Size(39, 13);
            this.lblCopies.TabIndex = 5;
            this.lblCopies.Text = "Copies";
            // 
            // btNext
            // 
            this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNext.Enabled = false;
            this.btNext.Image = global::bririlia.dll.Properties.Resources.next16;
            this.btNext.Location = new System.Drawing.Point(158, 2);
            this.btNext.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(29, 25);
            this.btNext.TabIndex = 3;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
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
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 536);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(984, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // btPrint
            // 
            this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrint.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrint.ForeColor = System.Drawing.Color.Blue;
            this.btPrint.Image = global::bririlia.dll.Properties.Resources.print32;
            this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btPrint.Location = new System.Drawing.Point(5, 5);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(80, 60);
            this.btPrint.TabIndex = 0;
            this.btPrint.Text = "&Print";
            this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btPrint1
            // 
            this.btPrint1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrint1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btPrint1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrint1.ForeColor = System.Drawing.Color.Blue;
            this.btPrint1.Image = global::bririlia.dll.Properties.Resources.reports32;
            this.btPrint1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btPrint1.Location = new System.Drawing.Point(5, 70);
            this.btPrint1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.btPrint1.Name = "btPrint1";
            this.btPrint1.Size = new System.Drawing.Size(80, 60);
            this.btPrint1.TabIndex = 1;
            this.btPrint1.Text = "Print &1";
            this.btPrint1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btPrint1.Click += new System.EventHandler(this.btPrint1_Click);
            // 
            // btPdf
            // 
            this.btPdf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPdf.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btPdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPdf.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btPdf.Image = global::bririlia.dll.Properties.Resources.acrobat32;
            this.btPdf.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btPdf.Location = new System.Drawing.Point(5, 135);
            this.btPdf.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.btPdf.Name = "btPdf";
            this.btPdf.Size = new System.Drawing.Size(80, 60);
            this.btPdf.TabIndex = 2;
            this.btPdf.Text = "P&DF";
            this.btPdf.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btPdf.Click += new System.EventHandler(this.btPdf_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 265);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 4;
            this.btClose.Text = "&Close";
            // 
            // btEmail
            // 
            this.btEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEmail.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEmail.Image = ((System.Drawing.Image)(resources.GetObject("btEmail.Image")));
            this.btEmail.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btEmail.Location = new System.Drawing.Point(5, 200);
            this.btEmail.Name = "btEmail";
            this.btEmail.Size = new System.Drawing.Size(80, 60);
            this.btEmail.TabIndex = 3;
            this.btEmail.Text = "&Email";
            this.btEmail.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btEmail.Click += new System.EventHandler(this.btEmail_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btEmail);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btPdf);
            this.pnlRight.Controls.Add(this.btPrint1);
            this.pnlRight.Controls.Add(this.btPrint);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(894, 32);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 504);
            this.pnlRight.TabIndex = 0;
            // 
            // fPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.ppc);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "fPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Preview";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPreview_FormClosing);
            this.Load += new System.EventHandler(this.fPreview_Load);
            this.SizeChanged += new System.EventHandler(this.fPreview_SizeChanged);
            this.pnlTop.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        #endregion
    }
}
