/*
 * Shows factory recall records for a vehicle picked by year, make and model, one record at a time.
 * The constructor only stores the three values, and fRecall_Load fills the year, make and model
 * combos in that order, fetches the recall array and shows its first record through SetUpRecall.
 * After that the combos cascade: a chosen year refills the makes, a chosen make refills the
 * models, and a model change refetches the recalls. While skip is true, these handlers do nothing,
 * so code can change the combos without setting off another handler. Record and recall hold the
 * shown entry, the Previous and Next buttons move between entries, and PopFields copies recall
 * into the read-only boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using jalrivo.dll.Properties;

namespace jalrivo.dll {
  public class fRecall : System.Windows.Forms.Form {

    /// <summary>
    /// ProcessCmdKey and llHelp_LinkClicked both join this to the same base URL, so F1 and the Help
    /// link open the same page.
    /// </summary>
    private const string HELP_FILE = "recall_help.aspx#app";

    const string resFile = "recall";
    /// <summary>
    /// This is the record that PopFields displays. It is set from arrRecall[Record], or to a new
    /// empty Recalls by ClearAll.
    /// </summary>
    cRecall.Recalls recall;
    /// <summary>
    /// Holds the result of GetRecallArray for the current vehicle. It is replaced on load and on
    /// each model change, and a null value leaves the form cleared with every button disabled.
    /// </summary>
    cRecall.Recalls[] arrRecall = null;
    /// <summary>
    /// Created in the constructor and filled by SetToolTips during load.
    /// </summary>
    ToolTip tt = null;
    /// <summary>
    /// These hold the current vehicle selection. The constructor sets all three, each
    /// SelectedIndexChanged handler overwrites its own value from the combo text, and they are the
    /// arguments to the make, model and recall queries.
    /// </summary>
    string year = null, make = null, model = null;
    /// <summary>
    /// While true, the combo SelectedIndexChanged handlers do nothing. It is set around
    /// programmatic changes to a combo so that one change does not run the queries and clears of
    /// another handler.
    /// </summary>
    bool skip = false;
    /// <summary>
    /// Index of the shown record in arrRecall, or -1 when none is shown.
    /// </summary>
    int Record = -1;

    #region Windows Form Designer Controls
    private Button btNext;
    private TextBox tbRecallDate;
    private TextBox tbManCampNo;
    private TextBox tbEndDate;
    private TextBox tbBegDate;
    private TextBox tbFMVSS;
    private TextBox tbComp;
    private TextBox tbNHTSACampNo;
    private TextBox tbManResp;
    private TextBox tbRecordNo;
    private GroupBox gbVeh;
    private ComboBox cbModel;
    private Label lblModel;
    private ComboBox cbMake;
    private Label lblMake;
    private ComboBox cbYear;
    private Label lblYear;
    private Label lblInfluencedBy;
    private TextBox tbPartNo;
    private Label lblRecallType;
    private TextBox tbMan;
    private Label lblAffectedNo;
    private Label lblNHTSACampNo;
    private Label lblBegDate;
    private TextBox tbDefect;
    private Label lblRecordNo;
    private TextBox tbConsequence;
    private TextBox tbCorrect;
    private Label lblPartNo;
    private Label lblEndDate;
    private Label lblFMVSS;
    private Label lblDateAdded;
    private Label lblDateNotified;
    private Label lblRecallDate;
    private Label lblManCampNo;
    private Label lblComp;
    private Label lblDefect;
    private TextBox tbNotified;
    private TextBox tbDateAdded;
    private TextBox tbAffectedNo;
    private GroupBox gbMain;
    private Label lblConsequence;
    private Label lblCorrect;
    private Label lblManResp;
    private Label lblMan;
    private GroupBox gbRecall;
    private TextBox tbInfluencedBy;
    private TextBox tbRecallType;
    private IContainer components = null;
    private Button btPrev;
    private Button btPrintAll;
    private Button btPrint;
    private Panel pnlRecall;
    private Panel pnlBottom;
    private LinkLabel llHelp;
    private Panel pnlTop;
    private Panel pnlRight;
    private Button btClose; 
    #endregion     

    #region Constructor
    public fRecall(string Year, string Make, string Model) {
      InitializeComponent();
      tt = new ToolTip();
      // Tips appear after 1 second and stay for 15 seconds.
      tt.InitialDelay = 1000;
      tt.AutoPopDelay = 15000;
      tt.IsBalloon = true;
      tt.ShowAlways = true;
      // Year, make and model are only stored here; fRecall_Load uses them to preselect the combos
      // and load the first recall list.
      year = Year;
      make = Make;
      model = Model;
    }

    /// <summary>
    /// Handles shortcuts for the whole form before the focused control sees them. Returning true
    /// marks the key as consumed, and any key not listed returns false.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg,Keys keyData) {
      switch (keyData) {
        case (Keys.Alt | Keys.Left): // Previous Record
          // The key is reported as handled even when the button is disabled, so Alt+Left never
          // reaches the focused control.
          if (btPrev.Enabled) { btPrev_Click(null, null); }
          return true;
        // This case is Alt+Right. Keys.Space, LButton, RButton and MButton are 0x20, 0x01, 0x02
        // and 0x04, which OR to 0x27, the value of Keys.Right.
        case (Keys.Alt | Keys.Space | Keys.LButton | Keys.MButton | Keys.RButton):// Next Record
          if (btNext.Enabled) { btNext_Click(null, null); }
          return true;
        // Opens the help page in the default browser by passing the URL to Process.Start.
        case Keys.F1:
          string url = "http://svc.recallhelp.example/help/" + HELP_FILE;
          try {
            System.Diagnostics.Process.Start(url);
          } catch (Exception err) {
            // A failed browser launch is passed to TrapError rather than thrown out of the key
            // handler.
            pub.sr.TrapError(err, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, false, ref pub.err);
          }
          return true;
      }
      return false;
    } 
    #endregion

    #region Control Events
    /// <summary>
    /// Wraps from the last record to the first. With 3 records, Record goes 2 to 0 and the title
    /// shows record 1 of 3. Only reachable while arrRecall holds more than one record, since
    /// SetUpRecall enables the button only then.
    /// </summary>
    private void btNext_Click(object sender, System.EventArgs e) {
      if (Record == arrRecall.Length - 1) { Record = 0; }
      else { Record++; }
      // recall must be updated before PopFields runs, since PopFields reads only that field and
      // not Record.
      recall = arrRecall[Record];
      this.Text = Resources.sRecall + (Record + 1).ToString() + Resources.sOf + arrRecall.Length.ToString();
      PopFields();
    }

    /// <summary>
    /// Wraps from the first record to the last. With 3 records, Record goes 0 to 2 and the title
    /// shows record 3 of 3.
    /// </summary>
    private void btPrev_Click(object sender, System.EventArgs e) {
      if (Record == 0) { Record = arrRecall.Length - 1; }
      else { Record--; }
      // The title is built the same way as in btNext_Click and SetUpRecall: sRecall, the 1-based
      // position, sOf, then the count.
      recall = arrRecall[Record];
      this.Text = Resources.sRecall + (Record + 1).ToString() + Resources.sOf + arrRecall.Length.ToString();
      PopFields();
    }

    /// <summary>
    /// Prints only the shown record by passing its index. The button is enabled only when arrRecall
    /// is not null, so Record is at least 0 here. filename is passed by reference and not read
    /// afterwards.
    /// </summary>
    private void btPrint_Click(object sender, System.EventArgs e) {
      string filename = null;
      pub.cRecall.PrintRecall(arrRecall, Record, false, ref filename, null, false, ref pub.err);
    }

    private void btPrintAll_Click(object sender, System.EventArgs e) {
      string filename = null;
      // Passes -1 in place of a record index for the Print All button.
      pub.cRecall.PrintRecall(arrRecall, -1, false, ref filename, null, false, ref pub.err);
    }

    /// <summary>
    /// The combo is highlighted yellow while it has focus, and the Leave handler restores the
    /// window color.
    /// </summary>
    private void cbMake_Enter(object sender, System.EventArgs e) {
      cbMake.BackColor = Color.Yellow;
    }

    /// <summary>
    /// Key presses are handed to the shared ComboKeyDown helper along with the combo.
    /// </summary>
    private void cbMake_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      pub.sdr_forms.ComboKeyDown(cbMake, e);
    }

    private void cbMake_Leave(object sender, System.EventArgs e) {
      cbMake.BackColor = SystemColors.Window;
    }

    private void cbMake_SelectedIndexChanged(object sender, System.EventArgs e) {
      if (skip == false) {
        // make is taken from the combo text even when no item is selected, so a cleared make
        // becomes that text.
        make = cbMake.Text;
        if (cbMake.SelectedIndex != -1) {
          // The model list is refilled only when a make is actually selected; otherwise it keeps
          // its previous items.
          cModel.Models[] mod = pub.cModel.GetModelArray(year, make, false, false, false, 1, pub.vehCnn.cnn, false, ref pub.err);
          pub.cModel.PopModelCombo(cbModel, mod);
        }
        // Clearing the model under skip keeps cbModel_SelectedIndexChanged from loading recalls
        // for a model that no longer belongs to the make.
        skip = true;
        cbModel.SelectedIndex = -1;
        ClearAll();
        skip = false;
      }
    }

    private void cbModel_Enter(object sender, System.EventArgs e) {
      cbModel.BackColor = Color.Yellow;
    }

    private void cbModel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      pub.sdr_forms.ComboKeyDown(cbModel, e);
    }

    private void cbModel_Leave(object sender, System.EventArgs e) {
      cbModel.BackColor = SystemColors.Window;
    }

    /// <summary>
    /// When skip is false, this is the only handler that fetches recalls after load.
    /// </summary>
    private void cbModel_SelectedIndexChanged(object sender, System.EventArgs e) {
      if (skip == false) {
        model = cbModel.Text;
        // Recalls are fetched only while a make is selected. SetUpRecall then shows the first
        // record, or clears the form when the array is null.
        if (cbMake.SelectedIndex != -1) {
          arrRecall =
          pub.cRecall.GetRecallArray(year, make, model, pub.vehCnn.cnn, false, ref pub.err);
          SetUpRecall();
        }
      }
    }

    private void cbYear_Enter(object sender, System.EventArgs e) {
      cbYear.BackColor = Color.Yellow;
    }

    private void cbYear_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      pub.sdr_forms.ComboKeyDown(cbYear, e);
    }

    private void cbYear_Leave(object sender, System.EventArgs e) {
      cbYear.BackColor = SystemColors.Window;
    }

    private void cbYear_SelectedIndexChanged(object sender, System.EventArgs e) {
      if (skip == false) {
        year = cbYear.Text;
        // The make list is refilled only for a selected year. The year is the sole filter passed
        // here, and make and model are cleared below.
        if (cbYear.SelectedIndex != -1) {
          cMake.Makes[] mk = pub.cMake.GetMakeArray(year, false, false, false, false, pub.vehCnn.cnn, false, ref pub.err);
          pub.cMake.PopMakeCombo(cbMake, mk);
        }
        // A new year invalidates both the make and the model, so both are cleared without firing
        // their handlers.
        skip = true;
        cbMake.SelectedIndex = -1;
        cbModel.SelectedIndex = -1;
        ClearAll();
        skip = false;
      }
    }

    private void fRecall_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
      // Forces a full collection and waits for pending finalizers each time the form closes.
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }

    private void fRecall_Load(object sender, System.EventArgs e) {
      pub.sdr_forms.SetLabelHeights(this);
      // Setting cbYear, cbMake and cbModel below would otherwise fire their handlers, which would
      // requery and clear the selections being restored. Each list is filled for the year and make
      // passed in before its text is set, so the order of these steps matters.
      skip = true;
      // The year list is queried without any filter, so it does not depend on the values passed
      // in.
      cYear.Years[] yr = pub.cYear.GetYearArray(pub.vehCnn.cnn, false, ref pub.err);
      pub.cYear.PopYearCombo(cbYear, yr);
      // Setting Text on a drop-down list selects the item that matches. That would raise
      // SelectedIndexChanged, which is why skip is already set.
      cbYear.Text = year;
      cMake.Makes[] mk = pub.cMake.GetMakeArray(year, false, false, false, false, pub.vehCnn.cnn, false, ref pub.err);
      pub.cMake.PopMakeCombo(cbMake, mk);
      cbMake.Text = make;
      cModel.Models[] mod = pub.cModel.GetModelArray(year, make, false, false, false, 1, pub.vehCnn.cnn, false, ref pub.err);
      pub.cModel.PopModelCombo(cbModel, mod);
      cbModel.Text = model;
      // The recalls are fetched directly from the values passed in, because the cbModel handler is
      // suppressed during load.
      arrRecall =
      pub.cRecall.GetRecallArray(year, make, model, pub.vehCnn.cnn, false, ref pub.err);
      SetUpRecall();
      // Tooltips are assigned after the controls are filled; every control in the list gets a
      // resource string.
      SetToolTips();
      // skip is cleared last, so user changes to the combos from now on go through their handlers.
      skip = false;
    }

    private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      // Uses the same URL and error path as F1 in ProcessCmdKey: a launch failure goes to
      // TrapError instead of escaping the click handler.
      string url = "http://svc.recallhelp.example/help/" + HELP_FILE;
      try {
        System.Diagnostics.Process.Start(url);
      } catch (Exception err) {
        pub.sr.TrapError(err, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, false, ref pub.err);
      }
    }
    #endregion

    #region Private Sub Routines
    /// <summary>
    /// Resets the form to its empty state. Record becomes -1 and an empty record is shown, so every
    /// field displays as blank.
    /// </summary>
    private void ClearAll() {
      // The title goes back to the plain recall caption, without a position or count.
      this.Text = Resources.sFactoryRecall;
      btPrev.Enabled = false;
      btNext.Enabled = false;
      btPrint.Enabled = false;
      btPrintAll.Enabled = false;
      Record = -1;
      recall = new cRecall.Recalls();
      PopFields();
    }
    /// <summary>
    /// Copies each field of recall into its text box. Dates go through FormatDate, numbers are
    /// turned into text, and strings are assigned as they are.
    /// </summary>
    private void PopFields() {
      // A zero RecordID or AffectedNo is shown as an empty box, so a real zero looks the same as a
      // missing value.
      if (recall.RecordID == 0) { tbRecordNo.Text = ""; }
      else { tbRecordNo.Text = recall.RecordID.ToString(); }
      tbNHTSACampNo.Text = recall.NHTSACampNo;
      tbBegDate.Text = pub.sr.FormatDate(recall.BegDate);
      tbEndDate.Text = pub.sr.FormatDate(recall.EndDate);
      tbRecallDate.Text = pub.sr.FormatDate(recall.RecallDate);
      tbNotified.Text = pub.sr.FormatDate(recall.DateNotified);
      tbDateAdded.Text = pub.sr.FormatDate(recall.DateAdded);
      if (recall.AffectedNo == 0) { tbAffectedNo.Text = ""; }
      else { tbAffectedNo.Text = recall.AffectedNo.ToString(); }

      tbRecallType.Text = recall.RecallType;
      tbInfluencedBy.Text = recall.InfluencedBy;
      // The two manufacturer boxes show the Mfr member of the nested man and manResp values, not a
      // field of recall itself.
      tbMan.Text = recall.man.Mfr;
      tbManResp.Text = recall.manResp.Mfr;
      tbManCampNo.Text = recall.ManCampNo;
      tbFMVSS.Text = recall.FMVSS;
      tbPartNo.Text = recall.PartNo;
      tbComp.Text = recall.Comp;
      tbDefect.Text = recall.Defect;
      tbConsequence.Text = recall.Consequence;
      tbCorrect.Text = recall.CorrectiveAction;
    }
    private void SetToolTips() {
      // Existing tips are removed first so that running this again does not depend on earlier
      // assignments.
      tt.RemoveAll();
      tt.SetToolTip(cbYear, Resources.ttYear);
      tt.SetToolTip(cbMake, Resources.ttMake);
      tt.SetToolTip(cbModel, Resources.ttModel);
      tt.SetToolTip(btPrint, Resources.ttRecallPrint);
      tt.SetToolTip(btPrintAll, Resources.ttRecallPrintAll);
      tt.SetToolTip(btNext, Resources.ttRecallNext);
      tt.SetToolTip(btPrev, Resources.ttRecallPrev);
      tt.SetToolTip(btClose, Resources.ttRecallClose);
      tt.SetToolTip(llHelp, Resources.ttHelp);
      tt.SetToolTip(tbRecordNo, Resources.ttRecallRecordNo);
      tt.SetToolTip(tbNHTSACampNo, Resources.ttRecallCampNo);
      tt.SetToolTip(tbBegDate, Resources.ttRecallBegDate);
      tt.SetToolTip(tbEndDate, Resources.ttRecallEndDate);
      tt.SetToolTip(tbRecallDate, Resources.ttRecallDate);
      tt.SetToolTip(tbNotified, Resources.ttRecallNotified);
      tt.SetToolTip(tbDateAdded, Resources.ttRecallDateAdded);
      tt.SetToolTip(tbAffectedNo, Resources.ttRecallAffectedNo);
      tt.SetToolTip(tbRecallType, Resources.ttRecallType);
      tt.SetToolTip(tbInfluencedBy, Resources.ttRecallInfBy);
      tt.SetToolTip(tbMan, Resources.ttRecallMan);
      tt.SetToolTip(tbManResp, Resources.ttRecallManResp);
      tt.SetToolTip(tbManCampNo, Resources.ttRecallManCampNo);
      tt.SetToolTip(tbFMVSS, Resources.ttRecallFMVSS);
      tt.SetToolTip(tbPartNo, Resources.ttRecallPartNo);
      tt.SetToolTip(tbComp, Resources.ttRecallComp);
      tt.SetToolTip(tbDefect, Resources.ttRecallDefect);
      tt.SetToolTip(tbConsequence, Resources.ttRecallConsequence);
      tt.SetToolTip(tbCorrect, Resources.ttRecallCorrect);
    }

    /// <summary>
    /// A null array leaves the form cleared with every button disabled. With a single record,
    /// Previous and Next stay disabled, and the first record is always shown.
    /// </summary>
    private void SetUpRecall() {
      if (arrRecall == null) { ClearAll(); }
      else {
        // Both print buttons are enabled for any non-null array, whatever its length.
        btPrint.Enabled = true;
        btPrintAll.Enabled = true;
        if (arrRecall.Length == 1) {
          btPrev.Enabled = false;
          btNext.Enabled = false;
        }
        else {
          btPrev.Enabled = true;
          btNext.Enabled = true;
        }
        // Record returns to 0 on every reload, so the position is not kept when the vehicle
        // changes. With 4 records the title shows record 1 of 4.
        Record = 0;
        recall = arrRecall[Record];
        this.Text = Resources.sRecall + (Record + 1).ToString() + Resources.sOf + arrRecall.Length.ToString();
      }
      // Runs on both branches. After ClearAll it fills the blank record again, and otherwise it
      // shows arrRecall[0].
      PopFields();
    } 
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Disposes the designer component container when disposing is true, then lets the base Form
    /// release the rest.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Builds the layout. Every data text box is read-only, and the three combos are drop-down
    /// lists, so only listed items can be chosen. btClose is the CancelButton with
    /// DialogResult.Cancel, so Escape or a click closes the dialog when it is shown modally. Next,
    /// Previous, the print buttons, the combos, FormClosing and Load are wired to the handlers
    /// above.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRecall));
      this.btNext = new System.Windows.Forms.Button();
      this.tbRecallDate = new System.Windows.Forms.TextBox();
      this.tbManCampNo = new System.Windows.Forms.TextBox();
      this.tbEndDate = new System.Windows.Forms.TextBox();
      this.tbBegDate = new System.Windows.Forms.TextBox();
      this.tbFMVSS = new System.Windows.Forms.TextBox();
      this.tbComp = new System.Windows.Forms.TextBox();
      this.tbNHTSACampNo = new System.Windows.Forms.TextBox();
      this.tbManResp = new System.Windows.Forms.TextBox();
      this.tbRecordNo = new System.Windows.Forms.TextBox();
      this.gbVeh = new System.Windows.Forms.GroupBox();
      this.cbModel = new System.Windows.Forms.ComboBox();
      this.lblModel = new System.Windows.Forms.Label();
      this.cbMake = new System.Windows.Forms.ComboBox();
      this.lblMake = new System.Windows.Forms.Label();
      this.cbYear = new System.Windows.Forms.ComboBox();
      this.lblYear = new System.Windows.Forms.Label();
      this.lblInfluencedBy = new System.Windows.Forms.Label();
      this.tbPartNo = new System.Windows.Forms.TextBox();
      this.lblRecallType = new System.Windows.Forms.Label();
      this.tbMan = new System.Windows.Forms.TextBox();
      this.lblAffectedNo = new System.Windows.Forms.Label();
      this.lblNHTSACampNo = new System.Windows.Forms.Label();
      this.lblBegDate = new System.Windows.Forms.Label();
      this.tbDefect = new System.Windows.Forms.TextBox();
      this.lblRecordNo = new System.Windows.Forms.Label();
      this.tbConsequence = new System.Windows.Forms.TextBox();
      this.tbCorrect = new System.Windows.Forms.TextBox();
      this.lblPartNo = new System.Windows.Forms.Label();
      this.lblEndDate = new System.Windows.Forms.Label();
      this.lblFMVSS = new System.Windows.Forms.Label();
      this.lblDateAdded = new System.Windows.Forms.Label();
      this.lblDateNotified = new System.Windows.Forms.Label();
      this.lblRecallDate = new System.Windows.Forms.Label();
      this.lblManCampNo = new System.Windows.Forms.Label();
      this.lblComp = new System.Windows.Forms.Label();
      this.lblDefect = new System.Windows.Forms.Label();
      this.tbNotified = new System.Windows.Forms.TextBox();
      this.tbDateAdded = new System.Windows.Forms.TextBox();
      this.tbAffectedNo = new System.Windows.Forms.TextBox();
      this.gbMain = new System.Windows.Forms.GroupBox();
      this.lblConsequence = new System.Windows.Forms.Label();
      this.lblCorrect = new System.Windows.Forms.Label();
      this.lblManResp = new System.Windows.Forms.Label();
      this.lblMan = new System.Windows.Forms.Label();
      this.gbRecall = new System.Windows.Forms.GroupBox();
      this.tbInfluencedBy = new System.Windows.Forms.TextBox();
      this.tbRecallType = new System.Windows.Forms.TextBox();
      this.btPrev = new System.Windows.Forms.Button();
      this.btPrintAll = new System.Windows.Forms.Button();
      this.btPrint = new System.Windows.Forms.Button();
      this.pnlRecall = new System.Windows.Forms.Panel();
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.llHelp = new System.Windows.Forms.LinkLabel();
      this.pnlTop = new System.Windows.Forms.Panel();
      this.pnlRight = new System.Windows.Forms.Panel();
      this.btClose = new System.Windows.Forms.Button();
      this.gbVeh.SuspendLayout();
      this.gbMain.SuspendLayout();
      this.gbRecall.SuspendLayout();
      this.pnlRecall.SuspendLayout();
      this.pnlBottom.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.SuspendLayout();
      // 
      // btNext
      // 
      this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btNext.Image = global::jalrivo.dll.Properties.Resources.next16;
      this.btNext.Location = new System.Drawing.Point(46, 135);
      this.btNext.Name = "btNext";
      this.btNext.Size = new System.Drawing.Size(39, 25);
      this.btNext.TabIndex = 3;
      this.btNext.Click += new System.EventHandler(this.btNext_Click);
      // 
      // tbRecallDate
      // 
      this.tbRecallDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbRecallDate.Location = new System.Drawing.Point(145, 131);
      this.tbRecallDate.Name = "tbRecallDate";
      this.tbRecallDate.ReadOnly = true;
      this.tbRecallDate.Size = new System.Drawing.Size(93, 22);
      this.tbRecallDate.TabIndex = 9;
      this.tbRecallDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbManCampNo
      // 
      this.tbManCampNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbManCampNo.Location = new System.Drawing.Point(409, 86);
      this.tbManCampNo.Name = "tbManCampNo";
      this.tbManCampNo.ReadOnly = true;
      this.tbManCampNo.Size = new System.Drawing.Size(90, 22);
      this.tbManCampNo.TabIndex = 7;
      // 
      // tbEndDate
      // 
      this.tbEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbEndDate.Location = new System.Drawing.Point(145, 105);
      this.tbEndDate.Name = "tbEndDate";
      this.tbEndDate.ReadOnly = true;
      this.tbEndDate.Size = new System.Drawing.Size(93, 22);
      this.tbEndDate.TabIndex = 7;
      this.tbEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbBegDate
      // 
      this.tbBegDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbBegDate.Location = new System.Drawing.Point(145, 79);
      this.tbBegDate.Name = "tbBegDate";
      this.tbBegDate.ReadOnly = true;
      this.tbBegDate.Size = new System.Drawing.Size(93, 22);
      this.tbBegDate.TabIndex = 5;
      this.tbBegDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbFMVSS
      // 
      this.tbFMVSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbFMVSS.Location = new System.Drawing.Point(731, 86);
      this.tbFMVSS.Name = "tbFMVSS";
      this.tbFMVSS.ReadOnly = true;
      this.tbFMVSS.Size = new System.Drawing.Size(90, 22);
      this.tbFMVSS.TabIndex = 9;
      // 
      // tbComp
      // 
      this.tbComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbComp.Location = new System.Drawing.Point(409, 139);
      this.tbComp.Multiline = true;
      this.tbComp.Name = "tbComp";
      this.tbComp.ReadOnly = true;
      this.tbComp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tbComp.Size = new System.Drawing.Size(412, 40);
      this.tbComp.TabIndex = 13;
      // 
      // tbNHTSACampNo
      // 
      this.tbNHTSACampNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbNHTSACampNo.Location = new System.Drawing.Point(145, 53);
      this.tbNHTSACampNo.Name = "tbNHTSACampNo";
      this.tbNHTSACampNo.ReadOnly = true;
      this.tbNHTSACampNo.Size = new System.Drawing.Size(93, 22);
      this.tbNHTSACampNo.TabIndex = 3;
      this.tbNHTSACampNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbManResp
      // 
      this.tbManResp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbManResp.Location = new System.Drawing.Point(409, 60);
      this.tbManResp.Name = "tbManResp";
      this.tbManResp.ReadOnly = true;
      this.tbManResp.Size = new System.Drawing.Size(412, 22);
      this.tbManResp.TabIndex = 5;
      // 
      // tbRecordNo
      // 
      this.tbRecordNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbRecordNo.Location = new System.Drawing.Point(145, 27);
      this.tbRecordNo.Name = "tbRecordNo";
      this.tbRecordNo.ReadOnly = true;
      this.tbRecordNo.Size = new System.Drawing.Size(93, 22);
      this.tbRecordNo.TabIndex = 1;
      this.tbRecordNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // gbVeh
      // 
      this.gbVeh.Controls.Add(this.cbModel);
      this.gbVeh.Controls.Add(this.lblModel);
      this.gbVeh.Controls.Add(this.cbMake);
      this.gbVeh.Controls.Add(this.lblMake);
      this.gbVeh.Controls.Add(this.cbYear);
      this.gbVeh.Controls.Add(this.lblYear);
      this.gbVeh.Location = new System.Drawing.Point(10, 18);
      this.gbVeh.Name = "gbVeh";
      this.gbVeh.Size = new System.Drawing.Size(250, 125);
      this.gbVeh.TabIndex = 0;
      this.gbVeh.TabStop = false;
      this.gbVeh.Text = "Vehicle";
      // 
      // cbModel
      // 
      this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbModel.FormattingEnabled = true;
      this.cbModel.Location = new System.Drawing.Point(61, 83);
      this.cbModel.MaxLength = 35;
      this.cbModel.Name = "cbModel";
      this.cbModel.Size = new System.Drawing.Size(180, 24);
      this.cbModel.TabIndex = 5;
      this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
      this.cbModel.Enter += new System.EventHandler(this.cbModel_Enter);
      this.cbModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbModel_KeyDown);
      this.cbModel.Leave += new System.EventHandler(this.cbModel_Leave);
      // 
      // lblModel
      // 
      this.lblModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblModel.ForeColor = System.Drawing.Color.DarkRed;
      this.lblModel.Location = new System.Drawing.Point(4, 86);
      this.lblModel.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.lblModel.Name = "lblModel";
      this.lblModel.Size = new System.Drawing.Size(52, 16);
      this.lblModel.TabIndex = 4;
      this.lblModel.Text = "Model";
      this.lblModel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // cbMake
      // 
      this.cbMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbMake.FormattingEnabled = true;
      this.cbMake.Location = new System.Drawing.Point(61, 53);
      this.cbMake.MaxLength = 30;
      this.cbMake.Name = "cbMake";
      this.cbMake.Size = new System.Drawing.Size(180, 24);
      this.cbMake.TabIndex = 3;
      this.cbMake.SelectedIndexChanged += new System.EventHandler(this.cbMake_SelectedIndexChanged);
      this.cbMake.Enter += new System.EventHandler(this.cbMake_Enter);
      this.cbMake.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMake_KeyDown);
      this.cbMake.Leave += new System.EventHandler(this.cbMake_Leave);
      // 
      // lblMake
      // 
      this.lblMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMake.ForeColor = System.Drawing.Color.DarkRed;
      this.lblMake.Location = new System.Drawing.Point(4, 56);
      this.lblMake.Name = "lblMake";
      this.lblMake.Size = new System.Drawing.Size(52, 16);
      this.lblMake.TabIndex = 2;
      this.lblMake.Text = "Make";
      this.lblMake.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // cbYear
      // 
      this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbYear.FormattingEnabled = true;
      this.cbYear.Location = new System.Drawing.Point(60, 23);
      this.cbYear.MaxLength = 4;
      this.cbYear.Name = "cbYear";
      this.cbYear.Size = new System.Drawing.Size(83, 24);
      this.cbYear.TabIndex = 1;
      this.cbYear.SelectedIndexChanged += new System.EventHandler(this.cbYear_SelectedIndexChanged);
      this.cbYear.Enter += new System.EventHandler(this.cbYear_Enter);
      this.cbYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbYear_KeyDown);
      this.cbYear.Leave += new System.EventHandler(this.cbYear_Leave);
      // 
      // lblYear
      // 
      this.lblYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblYear.ForeColor = System.Drawing.Color.DarkRed;
      this.lblYear.Location = new System.Drawing.Point(6, 26);
      this.lblYear.Name = "lblYear";
      this.lblYear.Size = new System.Drawing.Size(47, 16);
      this.lblYear.TabIndex = 0;
      this.lblYear.Text = "Year";
      this.lblYear.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblInfluencedBy
      // 
      this.lblInfluencedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblInfluencedBy.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblInfluencedBy.Location = new System.Drawing.Point(4, 264);
      this.lblInfluencedBy.Name = "lblInfluencedBy";
      this.lblInfluencedBy.Size = new System.Drawing.Size(136, 16);
      this.lblInfluencedBy.TabIndex = 18;
      this.lblInfluencedBy.Text = "Influenced By";
      this.lblInfluencedBy.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbPartNo
      // 
      this.tbPartNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbPartNo.Location = new System.Drawing.Point(409, 112);
      this.tbPartNo.Name = "tbPartNo";
      this.tbPartNo.ReadOnly = true;
      this.tbPartNo.Size = new System.Drawing.Size(90, 22);
      this.tbPartNo.TabIndex = 11;
      // 
      // lblRecallType
      // 
      this.lblRecallType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRecallType.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblRecallType.Location = new System.Drawing.Point(4, 238);
      this.lblRecallType.Name = "lblRecallType";
      this.lblRecallType.Size = new System.Drawing.Size(136, 16);
      this.lblRecallType.TabIndex = 16;
      this.lblRecallType.Text = "Recall Type";
      this.lblRecallType.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbMan
      // 
      this.tbMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbMan.Location = new System.Drawing.Point(409, 34);
      this.tbMan.Name = "tbMan";
      this.tbMan.ReadOnly = true;
      this.tbMan.Size = new System.Drawing.Size(412, 22);
      this.tbMan.TabIndex = 3;
      // 
      // lblAffectedNo
      // 
      this.lblAffectedNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAffectedNo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAffectedNo.Location = new System.Drawing.Point(4, 212);
      this.lblAffectedNo.Name = "lblAffectedNo";
      this.lblAffectedNo.Size = new System.Drawing.Size(136, 16);
      this.lblAffectedNo.TabIndex = 14;
      this.lblAffectedNo.Text = "Potentially Affected #";
      this.lblAffectedNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblNHTSACampNo
      // 
      this.lblNHTSACampNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNHTSACampNo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblNHTSACampNo.Location = new System.Drawing.Point(4, 56);
      this.lblNHTSACampNo.Name = "lblNHTSACampNo";
      this.lblNHTSACampNo.Size = new System.Drawing.Size(136, 16);
      this.lblNHTSACampNo.TabIndex = 2;
      this.lblNHTSACampNo.Text = "NHTSA Campaign #";
      this.lblNHTSACampNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblBegDate
      // 
      this.lblBegDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBegDate.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblBegDate.Location = new System.Drawing.Point(4, 82);
      this.lblBegDate.Name = "lblBegDate";
      this.lblBegDate.Size = new System.Drawing.Size(136, 16);
      this.lblBegDate.TabIndex = 4;
      this.lblBegDate.Text = "Beg. Mfr. Date";
      this.lblBegDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbDefect
      // 
      this.tbDefect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbDefect.Location = new System.Drawing.Point(409, 184);
      this.tbDefect.Multiline = true;
      this.tbDefect.Name = "tbDefect";
      this.tbDefect.ReadOnly = true;
      this.tbDefect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tbDefect.Size = new System.Drawing.Size(412, 80);
      this.tbDefect.TabIndex = 15;
      // 
      // lblRecordNo
      // 
      this.lblRecordNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRecordNo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblRecordNo.Location = new System.Drawing.Point(4, 30);
      this.lblRecordNo.Name = "lblRecordNo";
      this.lblRecordNo.Size = new System.Drawing.Size(136, 16);
      this.lblRecordNo.TabIndex = 0;
      this.lblRecordNo.Text = "NHTSA Record #";
      this.lblRecordNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbConsequence
      // 
      this.tbConsequence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbConsequence.Location = new System.Drawing.Point(409, 269);
      this.tbConsequence.Multiline = true;
      this.tbConsequence.Name = "tbConsequence";
      this.tbConsequence.ReadOnly = true;
      this.tbConsequence.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tbConsequence.Size = new System.Drawing.Size(412, 80);
      this.tbConsequence.TabIndex = 17;
      // 
      // tbCorrect
      // 
      this.tbCorrect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbCorrect.Location = new System.Drawing.Point(409, 354);
      this.tbCorrect.Multiline = true;
      this.tbCorrect.Name = "tbCorrect";
      this.tbCorrect.ReadOnly = true;
      this.tbCorrect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tbCorrect.Size = new System.Drawing.Size(412, 80);
      this.tbCorrect.TabIndex = 19;
      // 
      // lblPartNo
      // 
      this.lblPartNo.Location = new System.Drawing.Point(276, 115);
      this.lblPartNo.Name = "lblPartNo";
      this.lblPartNo.Size = new System.Drawing.Size(128, 16);
      this.lblPartNo.TabIndex = 10;
      this.lblPartNo.Text = "Regulation Part #";
      this.lblPartNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblEndDate
      // 
      this.lblEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEndDate.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblEndDate.Location = new System.Drawing.Point(4, 108);
      this.lblEndDate.Name = "lblEndDate";
      this.lblEndDate.Size = new System.Drawing.Size(136, 16);
      this.lblEndDate.TabIndex = 6;
      this.lblEndDate.Text = "End Mfr. Date";
      this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblFMVSS
      // 
      this.lblFMVSS.Location = new System.Drawing.Point(498, 89);
      this.lblFMVSS.Name = "lblFMVSS";
      this.lblFMVSS.Size = new System.Drawing.Size(229, 16);
      this.lblFMVSS.TabIndex = 8;
      this.lblFMVSS.Text = "Fed. Motor Vehicle Safty Standard #";
      this.lblFMVSS.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblDateAdded
      // 
      this.lblDateAdded.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDateAdded.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblDateAdded.Location = new System.Drawing.Point(4, 186);
      this.lblDateAdded.Name = "lblDateAdded";
      this.lblDateAdded.Size = new System.Drawing.Size(136, 16);
      this.lblDateAdded.TabIndex = 12;
      this.lblDateAdded.Text = "Date Added";
      this.lblDateAdded.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblDateNotified
      // 
      this.lblDateNotified.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDateNotified.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblDateNotified.Location = new System.Drawing.Point(4, 160);
      this.lblDateNotified.Name = "lblDateNotified";
      this.lblDateNotified.Size = new System.Drawing.Size(136, 16);
      this.lblDateNotified.TabIndex = 10;
      this.lblDateNotified.Text = "Date Owner Notified";
      this.lblDateNotified.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblRecallDate
      // 
      this.lblRecallDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRecallDate.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblRecallDate.Location = new System.Drawing.Point(4, 134);
      this.lblRecallDate.Name = "lblRecallDate";
      this.lblRecallDate.Size = new System.Drawing.Size(136, 16);
      this.lblRecallDate.TabIndex = 8;
      this.lblRecallDate.Text = "Recall Date";
      this.lblRecallDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblManCampNo
      // 
      this.lblManCampNo.Location = new System.Drawing.Point(276, 89);
      this.lblManCampNo.Name = "lblManCampNo";
      this.lblManCampNo.Size = new System.Drawing.Size(128, 16);
      this.lblManCampNo.TabIndex = 6;
      this.lblManCampNo.Text = "Mfr. Campaign #";
      this.lblManCampNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblComp
      // 
      this.lblComp.Location = new System.Drawing.Point(276, 140);
      this.lblComp.Name = "lblComp";
      this.lblComp.Size = new System.Drawing.Size(128, 16);
      this.lblComp.TabIndex = 12;
      this.lblComp.Text = "Component";
      this.lblComp.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblDefect
      // 
      this.lblDefect.Location = new System.Drawing.Point(276, 186);
      this.lblDefect.Name = "lblDefect";
      this.lblDefect.Size = new System.Drawing.Size(128, 16);
      this.lblDefect.TabIndex = 14;
      this.lblDefect.Text = "Defect";
      this.lblDefect.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbNotified
      // 
      this.tbNotified.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbNotified.Location = new System.Drawing.Point(145, 157);
      this.tbNotified.Name = "tbNotified";
      this.tbNotified.ReadOnly = true;
      this.tbNotified.Size = new System.Drawing.Size(93, 22);
      this.tbNotified.TabIndex = 11;
      this.tbNotified.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbDateAdded
      // 
      this.tbDateAdded.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbDateAdded.Location = new System.Drawing.Point(145, 183);
      this.tbDateAdded.Name = "tbDateAdded";
      this.tbDateAdded.ReadOnly = true;
      this.tbDateAdded.Size = new System.Drawing.Size(93, 22);
      this.tbDateAdded.TabIndex = 13;
      this.tbDateAdded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbAffectedNo
      // 
      this.tbAffectedNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbAffectedNo.Location = new System.Drawing.Point(145, 209);
      this.tbAffectedNo.Name = "tbAffectedNo";
      this.tbAffectedNo.ReadOnly = true;
      this.tbAffectedNo.Size = new System.Drawing.Size(93, 22);
      this.tbAffectedNo.TabIndex = 15;
      this.tbAffectedNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // gbMain
      // 
      this.gbMain.Controls.Add(this.gbVeh);
      this.gbMain.Controls.Add(this.tbComp);
      this.gbMain.Controls.Add(this.tbPartNo);
      this.gbMain.Controls.Add(this.tbFMVSS);
      this.gbMain.Controls.Add(this.tbManCampNo);
      this.gbMain.Controls.Add(this.tbManResp);
      this.gbMain.Controls.Add(this.tbMan);
      this.gbMain.Controls.Add(this.tbDefect);
      this.gbMain.Controls.Add(this.tbConsequence);
      this.gbMain.Controls.Add(this.tbCorrect);
      this.gbMain.Controls.Add(this.lblFMVSS);
      this.gbMain.Controls.Add(this.lblPartNo);
      this.gbMain.Controls.Add(this.lblManCampNo);
      this.gbMain.Controls.Add(this.lblComp);
      this.gbMain.Controls.Add(this.lblDefect);
      this.gbMain.Controls.Add(this.lblConsequence);
      this.gbMain.Controls.Add(this.lblCorrect);
      this.gbMain.Controls.Add(this.lblManResp);
      this.gbMain.Controls.Add(this.lblMan);
      this.gbMain.Controls.Add(this.gbRecall);
      this.gbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbMain.Location = new System.Drawing.Point(10, 10);
      this.gbMain.Name = "gbMain";
      this.gbMain.Size = new System.Drawing.Size(840, 465);
      this.gbMain.TabIndex = 0;
      this.gbMain.TabStop = false;
      // 
      // lblConsequence
      // 
      this.lblConsequence.Location = new System.Drawing.Point(276, 271);
      this.lblConsequence.Name = "lblConsequence";
      this.lblConsequence.Size = new System.Drawing.Size(128, 16);
      this.lblConsequence.TabIndex = 16;
      this.lblConsequence.Text = "Consequence";
      this.lblConsequence.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblCorrect
      // 
      this.lblCorrect.Location = new System.Drawing.Point(276, 356);
      this.lblCorrect.Name = "lblCorrect";
      this.lblCorrect.Size = new System.Drawing.Size(128, 16);
      this.lblCorrect.TabIndex = 18;
      this.lblCorrect.Text = "Corrective Action";
      this.lblCorrect.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblManResp
      // 
      this.lblManResp.Location = new System.Drawing.Point(276, 63);
      this.lblManResp.Name = "lblManResp";
      this.lblManResp.Size = new System.Drawing.Size(128, 16);
      this.lblManResp.TabIndex = 4;
      this.lblManResp.Text = "Mfr. Responsible";
      this.lblManResp.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblMan
      // 
      this.lblMan.Location = new System.Drawing.Point(276, 37);
      this.lblMan.Name = "lblMan";
      this.lblMan.Size = new System.Drawing.Size(128, 16);
      this.lblMan.TabIndex = 2;
      this.lblMan.Text = "Manufacturer";
      this.lblMan.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // gbRecall
      // 
      this.gbRecall.Controls.Add(this.tbInfluencedBy);
      this.gbRecall.Controls.Add(this.tbRecallType);
      this.gbRecall.Controls.Add(this.tbAffectedNo);
      this.gbRecall.Controls.Add(this.tbDateAdded);
      this.gbRecall.Controls.Add(this.tbNotified);
      this.gbRecall.Controls.Add(this.tbRecallDate);
      this.gbRecall.Controls.Add(this.tbEndDate);
      this.gbRecall.Controls.Add(this.tbBegDate);
      this.gbRecall.Controls.Add(this.tbNHTSACampNo);
      this.gbRecall.Controls.Add(this.tbRecordNo);
      this.gbRecall.Controls.Add(this.lblInfluencedBy);
      this.gbRecall.Controls.Add(this.lblRecallType);
      this.gbRecall.Controls.Add(this.lblAffectedNo);
      this.gbRecall.Controls.Add(this.lblDateAdded);
      this.gbRecall.Controls.Add(this.lblDateNotified);
      this.gbRecall.Controls.Add(this.lblRecallDate);
      this.gbRecall.Controls.Add(this.lblEndDate);
      this.gbRecall.Controls.Add(this.lblBegDate);
      this.gbRecall.Controls.Add(this.lblNHTSACampNo);
      this.gbRecall.Controls.Add(this.lblRecordNo);
      this.gbRecall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbRecall.ForeColor = System.Drawing.Color.Blue;
      this.gbRecall.Location = new System.Drawing.Point(10, 154);
      this.gbRecall.Name = "gbRecall";
      this.gbRecall.Size = new System.Drawing.Size(250, 300);
      this.gbRecall.TabIndex = 1;
      this.gbRecall.TabStop = false;
      this.gbRecall.Text = "Recall Information";
      // 
      // tbInfluencedBy
      // 
      this.tbInfluencedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbInfluencedBy.Location = new System.Drawing.Point(145, 261);
      this.tbInfluencedBy.Name = "tbInfluencedBy";
      this.tbInfluencedBy.ReadOnly = true;
      this.tbInfluencedBy.Size = new System.Drawing.Size(93, 22);
      this.tbInfluencedBy.TabIndex = 19;
      this.tbInfluencedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbRecallType
      // 
      this.tbRecallType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbRecallType.Location = new System.Drawing.Point(145, 235);
      this.tbRecallType.Name = "tbRecallType";
      this.tbRecallType.ReadOnly = true;
      this.tbRecallType.Size = new System.Drawing.Size(93, 22);
      this.tbRecallType.TabIndex = 17;
      this.tbRecallType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // btPrev
      // 
      this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btPrev.Image = global::jalrivo.dll.Properties.Resources.prev16;
      this.btPrev.Location = new System.Drawing.Point(5, 135);
      this.btPrev.Name = "btPrev";
      this.btPrev.Size = new System.Drawing.Size(39, 25);
      this.btPrev.TabIndex = 2;
      this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
      // 
      // btPrintAll
      // 
      this.btPrintAll.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btPrintAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btPrintAll.Image = global::jalrivo.dll.Properties.Resources.reports32;
      this.btPrintAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btPrintAll.Location = new System.Drawing.Point(5, 70);
      this.btPrintAll.Name = "btPrintAll";
      this.btPrintAll.Size = new System.Drawing.Size(80, 60);
      this.btPrintAll.TabIndex = 1;
      this.btPrintAll.Text = "Print &All";
      this.btPrintAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btPrintAll.Click += new System.EventHandler(this.btPrintAll_Click);
      // 
      // btPrint
      // 
      this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btPrint.ForeColor = System.Drawing.Color.Blue;
      this.btPrint.Image = global::jalrivo.dll.Properties.Resources.print32;
      this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btPrint.Location = new System.Drawing.Point(5, 5);
      this.btPrint.Name = "btPrint";
      this.btPrint.Size = new System.Drawing.Size(80, 60);
      this.btPrint.TabIndex = 0;
      this.btPrint.Text = "&Print";
      this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
      // 
      // pnlRecall
      // 
      this.pnlRecall.BackColor = System.Drawing.Color.LightSteelBlue;
      this.pnlRecall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlRecall.Controls.Add(this.gbMain);
      this.pnlRecall.Location = new System.Drawing.Point(0, 25);
      this.pnlRecall.Name = "pnlRecall";
      this.pnlRecall.Size = new System.Drawing.Size(860, 487);
      this.pnlRecall.TabIndex = 0;
      // 
      // pnlBottom
      // 
      this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBottom.Controls.Add(this.llHelp);
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 512);
      this.pnlBottom.Name = "pnlBottom";
      this.pnlBottom.Size = new System.Drawing.Size(950, 25);
      this.pnlBottom.TabIndex = 3;
      // 
      // llHelp
      // 
      this.llHelp.BackColor = System.Drawing.Color.Transparent;
      this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
      this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llHelp.Image = global::jalrivo.dll.Properties.Resources.help16;
      this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llHelp.Location = new System.Drawing.Point(898, 0);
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
      this.pnlTop.Size = new System.Drawing.Size(950, 25);
      this.pnlTop.TabIndex = 2;
      // 
      // pnlRight
      // 
      this.pnlRight.Controls.Add(this.btClose);
      this.pnlRight.Controls.Add(this.btPrint);
      this.pnlRight.Controls.Add(this.btPrintAll);
      this.pnlRight.Controls.Add(this.btNext);
      this.pnlRight.Controls.Add(this.btPrev);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRight.Location = new System.Drawing.Point(860, 25);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new System.Drawing.Size(90, 487);
      this.pnlRight.TabIndex = 1;
      // 
      // btClose
      // 
      this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btClose.Location = new System.Drawing.Point(5, 165);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(80, 40);
      this.btClose.TabIndex = 4;
      this.btClose.Text = "&Close";
      // 
      // fRecall
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(950, 537);
      this.Controls.Add(this.pnlRight);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.pnlTop);
      this.Controls.Add(this.pnlRecall);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fRecall";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Factory Recalls";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fRecall_FormClosing);
      this.Load += new System.EventHandler(this.fRecall_Load);
      this.gbVeh.ResumeLayout(false);
      this.gbMain.ResumeLayout(false);
      this.gbMain.PerformLayout();
      this.gbRecall.ResumeLayout(false);
      this.gbRecall.PerformLayout();
      this.pnlRecall.ResumeLayout(false);
      this.pnlBottom.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
