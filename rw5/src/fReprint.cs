/*
 * Looks up an estimate, repair order or counter ticket by its typed number, then opens it,
 * reprints it to a PDF that can be e-mailed, or opens its customer. The three button handlers
 * share one first step. They resolve the number and selected type to a list record in pub.roListHx
 * through the live or history connection, and show a "does not exist" box when its ROListID is 0.
 * The type field is restored from user settings on Load and changed by the radio handlers, while
 * skip keeps PopFields's own checks from counting as user choices. Loaded records go into shared
 * pub fields and are handed to the forms opened here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using rw.dll;
using rw5.Properties;

namespace rw5 {
  /// <summary>
  /// Summary description for fReprint.
  /// </summary>
  public class fReprint : System.Windows.Forms.Form {
    // constants
    private const string HELP_FILE = "ro_reprint.aspx";
    /// <summary>
    /// File name only. btPrint_Click prefixes pub.app.TmpPath to get the path that is both printed
    /// to and attached to the e-mail.
    /// </summary>
    private const string PRINT_DOC_RO = "RO.pdf";

    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.LinkLabel llHelp;
    private System.Windows.Forms.Panel pnlTop;
    private System.Windows.Forms.Panel pnlRight;
    private System.Windows.Forms.Button btView;
    private System.Windows.Forms.Button btClose;
    private System.Windows.Forms.Button btPrint;
    private System.Windows.Forms.GroupBox gbReprint;
    private System.Windows.Forms.TextBox tbNo;
    private System.Windows.Forms.RadioButton rbEst;
    private System.Windows.Forms.RadioButton rbCT;
    private System.Windows.Forms.RadioButton rbRO;
    private System.Windows.Forms.Label lblNo;
    private System.Windows.Forms.Panel pnlReprint;
    private System.Windows.Forms.Button btCust;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// The constructor replaces this with pub.cMain.SetCnn(true). Only btCust_Click uses it, to
    /// reload the customer.
    /// </summary>
    private OleDbConnection cnn = new OleDbConnection();
    /// <summary>
    /// True while PopFields sets a radio button in code, so the CheckedChanged handlers don't
    /// re-save the setting, play the select sound or move focus.
    /// </summary>
    private bool skip = false;
    /// <summary>
    /// Document type: 0 estimate, 1 repair order, 2 counter ticket. It matches the values stored in
    /// Settings.Default.roReprint and the cases in PopFields.
    /// </summary>
    private int type = 0; 

    public fReprint() {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      cnn = pub.cMain.SetCnn(true);
    }

    /// <summary>
    /// Catches F1 before the focused control sees it and opens the same help page as the Help link.
    /// Returning true marks F1 as handled. Every other key gets false.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData) {
      switch (keyData) {
        case Keys.F1:
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
          return true;
      }

      return false;
    }

    private void btClose_Click(object sender, System.EventArgs e) {
      Close();
    }

    private void btCust_Click(object sender, System.EventArgs e) {
      pub.CustType = 26;
      bool got = true;
      // The lookup sets got. When it is true the full record below is read through the history
      // connection (rwCnnHx), otherwise through rwCnn. A ROListID of 0 means no match.
      pub.roListHx = pub.cRO.GetROListIDsFromID(pub.CID, pub.co.CompanyID, Convert.ToInt32(tbNo.Text), type, false, ref got, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
      // If type is outside 0 to 2, no case matches and msg stays null. The += below still works
      // because C# concatenation treats null as empty, so the message becomes just the number plus
      // the suffix.
      string msg = null;
      switch (type) {
        case 0: msg = rw.dll.Properties.Resources.sEstNo; break;
        case 1: msg = rw.dll.Properties.Resources.sRONo; break;
        case 2: msg = rw.dll.Properties.Resources.sCTNo; break;
      }
      // The message is built from the type label, the typed number and the "does not exist" text,
      // e.g. sRONo + "1234" + reprintNoExist.
      msg += tbNo.Text + rw.dll.Properties.Resources.reprintNoExist;
      if (pub.roListHx.ROListID == 0) {
        pub.sdr_forms.avMessageBox(this, msg, rw.dll.Properties.Resources.reprintNoExistCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.@set.av.EnableSpeech);
      } else { // ro exists
        // The customer is reloaded through this form's own cnn, using the company and customer IDs
        // stored on the found record, not pub.co.
        pub.roListHx.cust = pub.cCust.GetCust(pub.CID, pub.roListHx.cust.CompanyID, pub.roListHx.cust.CustID, cnn, false, ref pub.err);
        // The form is hidden rather than closed while the customer screen opens as an MDI child.
        Visible = false;
        // The customer form gets the customer reloaded above, is kept in pub.fCustEdit and is
        // parented to the main MDI window pub.app.Owner.
        pub.fCustEdit = new fCustEdit(pub.roListHx.cust, true);
        pub.fCustEdit.MdiParent = pub.app.Owner;
        pub.fCustEdit.Show();
      }
    } // btCust_Click

    /// <summary>
    /// Uses the same lookup and not-found handling as btCust_Click. On a match it loads the full
    /// record, builds print settings and a report, prints, and then e-mails the PDF if printing
    /// left pds.Email set. Unlike View and Customer, this handler keeps the form visible.
    /// </summary>
    private void btPrint_Click(object sender, System.EventArgs e) {
      bool got = true;
      pub.roListHx = pub.cRO.GetROListIDsFromID(pub.CID, pub.co.CompanyID, Convert.ToInt32(tbNo.Text), type, false, ref got, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
      string msg = null;
      switch (type) {
        case 0: msg = rw.dll.Properties.Resources.sEstNo; break;
        case 1: msg = rw.dll.Properties.Resources.sRONo; break;
        case 2: msg = rw.dll.Properties.Resources.sCTNo; break;
      }
      msg += tbNo.Text + rw.dll.Properties.Resources.reprintNoExist;
      if (pub.roListHx.ROListID == 0) {
        pub.sdr_forms.avMessageBox(this, msg, rw.dll.Properties.Resources.reprintNoExistCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.@set.av.EnableSpeech);
      } else {  // ro exists
        string title = null;
        // Passed in as null. Whatever pds.description holds after PrintRO goes to EmailPDF.
        string description = null;
        // This fixed file name under TmpPath is used for every document type. The e-mail step
        // attaches this same path.
        string printDoc = pub.app.TmpPath + PRINT_DOC_RO;
        if (got) {
          // A record read from history still gets its payments from the live connection (rwCnn).
          pub.cRO.GetRO(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, ref pub.roListHx, ref pub.roDetHx, true, false, null, pub.rwCnnHx.cnn, false, ref pub.err);
          pub.roDetHx.arrPay = pub.cPayment.GetPaymentArray(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, pub.@set.arrPayMethodAll, pub.rwCnn.cnn, false, ref pub.err);
        } else {
          pub.cRO.GetRO(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, ref pub.roListHx, ref pub.roDetHx, true, false, null, pub.rwCnn.cnn, false, ref pub.err);
        }
        // The printed title comes from the record's stored status, not from the radio button
        // chosen.
        if (pub.roListHx.StatusID == (int)pub.enumROStatus.Estimate) {
          title = rw.dll.Properties.Resources.sEstimate;
        } else if (pub.roListHx.StatusID == (int)pub.enumROStatus.CounterTicket) {
          title = rw.dll.Properties.Resources.sCounterTicket;
        } else {
          // Any stored status other than Estimate or CounterTicket, such as a normal repair order,
          // prints under the work order title.
          title = rw.dll.Properties.Resources.sWorkOrder;
        }
        // print ro
        pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, title, description, pub.ReportCoString, false, true, printDoc, pub.@set.printSettings.InvPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings, false);
        rw.dll.cRO.ROReport rpt = pub.cRO.GetROReport(pub.roListHx, pub.roDetHx, pub.@set.printSettings.ROCopies, true, false, false, false,
          pub.@set.opt.FirstLast, pub.@set.opt.PrintDateMileageInOut, true, false, pub.@set.opt, pub.@set.var, pub.@set.tireEstSet.TireVarCap, pub.@set.misc.CCCo);

        // pds is passed by ref. Its Email flag, title and description are read after printing.
        pub.pRO.PrintRO(rpt, ref pds, false, ref pub.err);
        if (pds.Email) {
          pPrint.EmailSettings EmailSettings = pub.pPrint.GetEmailSettings(pub.@set.opt.EmailClient, pub.@set.misc);
          // The title argument is sRepairWriter, then " - ", then pds.title as it stands after
          // printing.
          pub.cMain.EmailPDF(this, printDoc, EmailSettings, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
        }
      }
    }

    /// <summary>
    /// Uses the same lookup as Print, but calls GetRO with its fifth argument false instead of
    /// true. It then opens the record in an fRO window kept in pub.fROHx under pub.app.Owner.
    /// </summary>
    private void btView_Click(object sender, System.EventArgs e) {
      bool got = true;
      pub.roListHx = pub.cRO.GetROListIDsFromID(pub.CID, pub.co.CompanyID, Convert.ToInt32(tbNo.Text), type, false, ref got, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
      string msg = null;
      switch (type) {
        case 0: msg = rw.dll.Properties.Resources.sEstNo; break;
        case 1: msg = rw.dll.Properties.Resources.sRONo; break;
        case 2: msg = rw.dll.Properties.Resources.sCTNo; break;
      }
      msg += tbNo.Text + rw.dll.Properties.Resources.reprintNoExist;
      if (pub.roListHx.ROListID == 0) {
        pub.sdr_forms.avMessageBox(this, msg, rw.dll.Properties.Resources.reprintNoExistCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.@set.av.EnableSpeech);
      } else { // ro exists
        // The form is hidden before the record opens and stays hidden afterwards.
        Visible = false;
        if (got) {
          pub.cRO.GetRO(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, ref pub.roListHx, ref pub.roDetHx, false, false, null, pub.rwCnnHx.cnn, false, ref pub.err);
        } else {
          pub.cRO.GetRO(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, ref pub.roListHx, ref pub.roDetHx, false, false, null, pub.rwCnn.cnn, false, ref pub.err);
          // Only a record read from the live connection also becomes the current roList/roDet.
          pub.roList = pub.roListHx;
          pub.roDet = pub.roDetHx;
        }
        // got is handed on so fRO knows whether the record came from history.
        pub.fROHx = new fRO(9, pub.roListHx, pub.roDetHx, true, got);
        pub.fROHx.MdiParent = pub.app.Owner;
        pub.fROHx.Show();
      }
    }

    private void fReprint_Activated(object sender, System.EventArgs e) {
      // A stored type of -1 leaves focus where it is.
      if (type != -1) tbNo.Focus();
      SetToolTips();
    }

    /// <summary>
    /// Clears pub.fReprint so the shared reference no longer points to this form after it closes.
    /// </summary>
    private void fReprint_FormClosing(object sender, FormClosingEventArgs e) {
      // handle closing via the x button
      Dispose();
      // mandatory for memory cleanup
      pub.fReprint = null;
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }

    private void fReprint_Load(object sender, System.EventArgs e) {
      pub.cMain.SetFont(this);
      // The type must be loaded before PopFields, which checks the matching radio button under
      // skip.
      type = Settings.Default.roReprint;
      PopFields();
    }

    private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
    }

    /// <summary>
    /// Setting Checked raises that button's CheckedChanged event and unchecks the other buttons in
    /// gbReprint, so each handler sees skip set. A type outside 0 to 2 checks nothing and leaves
    /// lblNo at the designer text "#".
    /// </summary>
    private void PopFields() {
      skip = true;
      switch (type) {
        case 0: rbEst.Checked = true; lblNo.Text = rw.dll.Properties.Resources.sEstNo; break;
        case 1: rbRO.Checked = true; lblNo.Text = rw.dll.Properties.Resources.sRONo; break;
        case 2: rbCT.Checked = true; lblNo.Text = rw.dll.Properties.Resources.sCTNo; break;
      }
      skip = false;
    }

    /// <summary>
    /// When tooltips are off in options this does nothing, so the tips already on the shared
    /// component stay as they are.
    /// </summary>
    private void SetToolTips() {
      if (pub.@set.opt.ShowToolTips) {
        // Tips set by other forms on the shared component are cleared first.
        pub.@set.tt.RemoveAll();
        pub.@set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttReprintPrint);
        pub.@set.tt.SetToolTip(btView, rw.dll.Properties.ResourcesTT.ttReprintView);
        pub.@set.tt.SetToolTip(btCust, rw.dll.Properties.ResourcesTT.ttReprintCust);
        pub.@set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttReprintClose);
        pub.@set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
        pub.@set.tt.SetToolTip(rbRO, rw.dll.Properties.ResourcesTT.ttReprintRO);
        pub.@set.tt.SetToolTip(rbCT, rw.dll.Properties.ResourcesTT.ttReprintCT);
        pub.@set.tt.SetToolTip(rbEst, rw.dll.Properties.ResourcesTT.ttReprintEst);
        pub.@set.tt.SetToolTip(tbNo, rw.dll.Properties.ResourcesTT.ttReprintNo);
      }
    }

    /// <summary>
    /// Fires when rbCT is checked and again when it is unchecked. Only the checked case acts, and
    /// only when the change did not come from PopFields. It then updates type, the saved setting
    /// and the label, plays the select sound and returns focus to the number box.
    /// </summary>
    private void rbCT_CheckedChanged(object sender, System.EventArgs e) {
      if (rbCT.Checked) {
        if (!skip) {
          type = 2;
          // This is stored in user settings so the next opening of the form starts on this type.
          Settings.Default.roReprint = 2;
          lblNo.Text = rw.dll.Properties.Resources.sCTNo;
          pub.sdr_forms.PlaySound(pub.@set.av.sound.Select.Play, pub.@set.av.sound.Select.Filename); // av
          SetToolTips();
          tbNo.Focus();
        }
      }
    }

    /// <summary>
    /// Same steps as rbCT_CheckedChanged, for type 0 and the estimate label.
    /// </summary>
    private void rbEst_CheckedChanged(object sender, System.EventArgs e) {
      if (rbEst.Checked) {
        if (!skip) {
          type = 0;
          Settings.Default.roReprint = 0;
          lblNo.Text = rw.dll.Properties.Resources.sEstNo;
          pub.sdr_forms.PlaySound(pub.@set.av.sound.Select.Play, pub.@set.av.sound.Select.Filename); // av
          SetToolTips();
          tbNo.Focus();
        }
      }
    }

    /// <summary>
    /// Same steps as rbCT_CheckedChanged, for type 1 and the repair order label.
    /// </summary>
    private void rbRO_CheckedChanged(object sender, System.EventArgs e) {
      if (rbRO.Checked) {
        if (!skip) {
          type = 1;
          Settings.Default.roReprint = 1;
          lblNo.Text = rw.dll.Properties.Resources.sRONo;
          pub.sdr_forms.PlaySound(pub.@set.av.sound.Select.Play, pub.@set.av.sound.Select.Filename); // av
          SetToolTips();
          tbNo.Focus();
        }
      }
    }

    /// <summary>
    /// Shows the configured focus color while the box has focus. tbNo_Leave puts back
    /// SystemColors.Window.
    /// </summary>
    private void tbNo_Enter(object sender, System.EventArgs e) {
      tbNo.BackColor = pub.@set.av.colors.ControlFocus.color;
    }

    private void tbNo_KeyDown(object sender, KeyEventArgs e) {
      // The key is only checked and beeped at here. It is not suppressed, so the TextChanged check
      // above still gates the buttons.
      pub.sdr_forms.BeepOnInvalidNumber(e);
    }

    private void tbNo_Leave(object sender, System.EventArgs e) {
      tbNo.BackColor = SystemColors.Window;
    }

    private void tbNo_TextChanged(object sender, System.EventArgs e) {
      // View, Print and Customer all parse tbNo.Text as a number. They stay disabled until the
      // text is numeric and a type is checked.
      if (pub.sr.IsNumeric(tbNo.Text) && (rbRO.Checked || rbCT.Checked || rbEst.Checked)) {
        btPrint.Enabled = true;
        btView.Enabled = true;
        btCust.Enabled = true;
      } else {
        btPrint.Enabled = false;
        btView.Enabled = false;
        btCust.Enabled = false;
      }
    } // tbNo_TextChanged
    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Disposes the designer's components only for an explicit Dispose call, not during
      // finalization. The base Form then releases the window and its controls.
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fReprint));
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.llHelp = new System.Windows.Forms.LinkLabel();
      this.pnlTop = new System.Windows.Forms.Panel();
      this.pnlRight = new System.Windows.Forms.Panel();
      this.btCust = new System.Windows.Forms.Button();
      this.btView = new System.Windows.Forms.Button();
      this.btClose = new System.Windows.Forms.Button();
      this.btPrint = new System.Windows.Forms.Button();
      this.gbReprint = new System.Windows.Forms.GroupBox();
      this.tbNo = new System.Windows.Forms.TextBox();
      this.rbEst = new System.Windows.Forms.RadioButton();
      this.rbCT = new System.Windows.Forms.RadioButton();
      this.rbRO = new System.Windows.Forms.RadioButton();
      this.lblNo = new System.Windows.Forms.Label();
      this.pnlReprint = new System.Windows.Forms.Panel();
      this.pnlBottom.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.gbReprint.SuspendLayout();
      this.pnlReprint.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlBottom
      // 
      this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBottom.Controls.Add(this.llHelp);
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 282);
      this.pnlBottom.Name = "pnlBottom";
      this.pnlBottom.Size = new System.Drawing.Size(310, 25);
      this.pnlBottom.TabIndex = 3;
      // 
      // llHelp
      // 
      this.llHelp.BackColor = System.Drawing.Color.Transparent;
      this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
      this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
      this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llHelp.Location = new System.Drawing.Point(258, 0);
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
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(310, 25);
      this.pnlTop.TabIndex = 2;
      // 
      // pnlRight
      // 
      this.pnlRight.Controls.Add(this.btCust);
      this.pnlRight.Controls.Add(this.btView);
      this.pnlRight.Controls.Add(this.btClose);
      this.pnlRight.Controls.Add(this.btPrint);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRight.Location = new System.Drawing.Point(220, 25);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new System.Drawing.Size(90, 257);
      this.pnlRight.TabIndex = 1;
      // 
      // btCust
      // 
      this.btCust.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btCust.Enabled = false;
      this.btCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btCust.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btCust.Image = ((System.Drawing.Image)(resources.GetObject("btCust.Image")));
      this.btCust.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btCust.Location = new System.Drawing.Point(5, 135);
      this.btCust.Name = "btCust";
      this.btCust.Size = new System.Drawing.Size(80, 60);
      this.btCust.TabIndex = 2;
      this.btCust.Text = "C&ustomer";
      this.btCust.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btCust.Click += new System.EventHandler(this.btCust_Click);
      // 
      // btView
      // 
      this.btView.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btView.Enabled = false;
      this.btView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btView.ForeColor = System.Drawing.Color.Blue;
      this.btView.Image = ((System.Drawing.Image)(resources.GetObject("btView.Image")));
      this.btView.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btView.Location = new System.Drawing.Point(5, 6);
      this.btView.Name = "btView";
      this.btView.Size = new System.Drawing.Size(80, 60);
      this.btView.TabIndex = 0;
      this.btView.Text = "&View";
      this.btView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btView.Click += new System.EventHandler(this.btView_Click);
      // 
      // btClose
      // 
      this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btClose.Location = new System.Drawing.Point(5, 200);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(80, 40);
      this.btClose.TabIndex = 3;
      this.btClose.Text = "&Close";
      this.btClose.Click += new System.EventHandler(this.btClose_Click);
      // 
      // btPrint
      // 
      this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btPrint.Enabled = false;
      this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btPrint.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btPrint.Image = ((System.Drawing.Image)(resources.GetObject("btPrint.Image")));
      this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btPrint.Location = new System.Drawing.Point(5, 70);
      this.btPrint.Name = "btPrint";
      this.btPrint.Size = new System.Drawing.Size(80, 60);
      this.btPrint.TabIndex = 1;
      this.btPrint.Text = "&Print";
      this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
      // 
      // gbReprint
      // 
      this.gbReprint.Controls.Add(this.tbNo);
      this.gbReprint.Controls.Add(this.rbEst);
      this.gbReprint.Controls.Add(this.rbCT);
      this.gbReprint.Controls.Add(this.rbRO);
      this.gbReprint.Controls.Add(this.lblNo);
      this.gbReprint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbReprint.ForeColor = System.Drawing.SystemColors.ControlText;
      this.gbReprint.Location = new System.Drawing.Point(10, 15);
      this.gbReprint.Name = "gbReprint";
      this.gbReprint.Size = new System.Drawing.Size(200, 224);
      this.gbReprint.TabIndex = 0;
      this.gbReprint.TabStop = false;
      // 
      // tbNo
      // 
      this.tbNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbNo.ForeColor = System.Drawing.Color.Blue;
      this.tbNo.Location = new System.Drawing.Point(21, 171);
      this.tbNo.Name = "tbNo";
      this.tbNo.Size = new System.Drawing.Size(163, 29);
      this.tbNo.TabIndex = 4;
      this.tbNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbNo.TextChanged += new System.EventHandler(this.tbNo_TextChanged);
      this.tbNo.Enter += new System.EventHandler(this.tbNo_Enter);
      this.tbNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNo_KeyDown);
      this.tbNo.Leave += new System.EventHandler(this.tbNo_Leave);
      // 
      // rbEst
      // 
      this.rbEst.AutoSize = true;
      this.rbEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbEst.ForeColor = System.Drawing.Color.Blue;
      this.rbEst.Location = new System.Drawing.Point(25, 29);
      this.rbEst.Name = "rbEst";
      this.rbEst.Size = new System.Drawing.Size(113, 24);
      this.rbEst.TabIndex = 0;
      this.rbEst.Text = "&Estimate #";
      this.rbEst.CheckedChanged += new System.EventHandler(this.rbEst_CheckedChanged);
      // 
      // rbCT
      // 
      this.rbCT.AutoSize = true;
      this.rbCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbCT.ForeColor = System.Drawing.Color.Blue;
      this.rbCT.Location = new System.Drawing.Point(25, 99);
      this.rbCT.Name = "rbCT";
      this.rbCT.Size = new System.Drawing.Size(159, 24);
      this.rbCT.TabIndex = 2;
      this.rbCT.Text = "Counter Tic&ket #";
      this.rbCT.CheckedChanged += new System.EventHandler(this.rbCT_CheckedChanged);
      // 
      // rbRO
      // 
      this.rbRO.AutoSize = true;
      this.rbRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbRO.ForeColor = System.Drawing.Color.Blue;
      this.rbRO.Location = new System.Drawing.Point(25, 64);
      this.rbRO.Name = "rbRO";
      this.rbRO.Size = new System.Drawing.Size(145, 24);
      this.rbRO.TabIndex = 1;
      this.rbRO.Text = "&Repair Order #";
      this.rbRO.CheckedChanged += new System.EventHandler(this.rbRO_CheckedChanged);
      // 
      // lblNo
      // 
      this.lblNo.AutoSize = true;
      this.lblNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNo.ForeColor = System.Drawing.Color.DarkRed;
      this.lblNo.Location = new System.Drawing.Point(22, 149);
      this.lblNo.Name = "lblNo";
      this.lblNo.Size = new System.Drawing.Size(19, 20);
      this.lblNo.TabIndex = 3;
      this.lblNo.Text = "#";
      // 
      // pnlReprint
      // 
      this.pnlReprint.BackColor = System.Drawing.Color.LightSteelBlue;
      this.pnlReprint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlReprint.Controls.Add(this.gbReprint);
      this.pnlReprint.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlReprint.Location = new System.Drawing.Point(0, 25);
      this.pnlReprint.Name = "pnlReprint";
      this.pnlReprint.Size = new System.Drawing.Size(220, 257);
      this.pnlReprint.TabIndex = 0;
      // 
      // fReprint
      // 
      this.AcceptButton = this.btView;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(310, 307);
      this.Controls.Add(this.pnlReprint);
      this.Controls.Add(this.pnlRight);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.pnlTop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fReprint";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "View / Reprint";
      this.Activated += new System.EventHandler(this.fReprint_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fReprint_FormClosing);
      this.Load += new System.EventHandler(this.fReprint_Load);
      this.pnlBottom.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      this.gbReprint.ResumeLayout(false);
      this.gbReprint.PerformLayout();
      this.pnlReprint.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
