/*
 * Shows one month of bookings as a 7-by-6 grid of day buttons and opens a chosen day's bookings in
 * another form. Load sets Year and Month from the clock. Every Activated, and every month step or
 * Show History toggle, calls SetUpCalendar. SetUpCalendar fetches one ScheduleDay per cell into
 * the shared pub.arrSchedDay, sums its hours and hands it to SetSchedDay to paint the matching
 * button. A day click reads the same array entry by cell index, so a button always opens the
 * record that the last reload put in its cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
    /// <summary>
    /// Month calendar of 42 day buttons. Each button shows a day's booked job count and total
    /// hours, and opens that day's bookings when clicked.
    /// </summary>
    public class fSchedule : Form {
        /// <summary>
        /// Help page name, joined with pub.app.HelpURLRoot by both the F1 key and the Help link, so
        /// both open the same page.
        /// </summary>
        private const string HELP_FILE = "cust_sched.aspx";
        /// <summary>
        /// The instance created here is replaced in the constructor by pub.cMain.SetCnn(false).
        /// SetUpCalendar opens and closes that replacement around each reload.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// Year and Month name the shown month and stay 0 until Load sets them. The Prev and Next
        /// handlers keep Month within 1..12 by moving Year at the boundaries.
        /// </summary>
        private int Year = 0;
        private int Month = 0;
        /// <summary>
        /// Rebuilt as the first of the shown month on every reload, then passed to GetStartDay and
        /// to each GetScheduleDay call.
        /// </summary>
        private DateTime Date = new DateTime();
        private Panel pnlBottom;
        private LinkLabel llHelp;
        private Panel pnlTop;
        private Panel pnlRight;
        private Button btClose;
        private Button btPrev;
        private Label lblMo;
        private Button btNext;
        private Label lblSun;
        private Label lblWed;
        private Label lblMon;
        /// <summary>
        /// Buttons bt1 to bt42 are laid out in InitializeComponent at x = 10 + 100 * column and y =
        /// 19 + 80 * row, with row (N-1)/7 and column (N-1)%7. For example, bt9 sits at row 1,
        /// column 1, which is (110, 99).
        /// </summary>
        private Button bt7;
        private Label lblTue;
        private Button bt6;
        private Label lblThurs;
        private Button bt5;
        private Label lblFri;
        private Button bt4;
        private Panel pnlCal;
        private Label lblSat;
        private Button bt3;
        private Button bt8;
        private Button bt2;
        private Button bt9;
        private Button bt1;
        private Button bt10;
        private Button bt11;
        private Button bt12;
        private Button bt13;
        private Button bt42;
        private Button bt14;
        private Button bt41;
        private Button bt15;
        private Button bt40;
        private Button bt16;
        private Button bt39;
        private Button bt17;
        private Button bt38;
        private Button bt18;
        private Button bt37;
        private Button bt19;
        private Button bt36;
        private Button bt20;
        private Button bt35;
        private Button bt21;
        private Button bt34;
        private Button bt22;
        private Button bt33;
        private Button bt23;
        private Button bt32;
        private Button bt24;
        private Button bt31;
        private Button bt25;
        private Button bt30;
        private Button bt26;
        private Button bt29;
        private Button bt27;
        private Button bt28;
        /// <summary>
        /// Its Checked value goes into every GetScheduleDay call. Toggling it reloads the whole
        /// grid.
        /// </summary>
        private CheckBox chkHistory;
        private IContainer components = null;

        public fSchedule() {
            // Controls must exist before anything else touches them, so this runs first.
            InitializeComponent();
            // The connection is kept for the life of the form and reused by each SetUpCalendar.
            cnn = pub.cMain.SetCnn(false);
            // One entry per calendar button (6 weeks x 7 days). ShowSchedule reads from this
            // array, so it is filled by SetUpCalendar before any day can be opened.
            pub.arrSchedDay = new rw.dll.cSchedule.ScheduleDay[42];
        }

        /// <summary>
        /// Alt+Left and Alt+Right step months, and F1 opens help. Returning true stops these keys
        /// from being handled further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // keyData carries modifier bits, so only the exact Alt+Left and Alt+Right combinations
            // match, not plain arrows.
            switch (keyData) {
                case Keys.Alt | Keys.Left:
                    // The click handlers ignore sender and e, so null is passed for both.
                    btPrev_Click(null, null);
                    return true;
                case Keys.Alt | Keys.Right:
                    btNext_Click(null, null);
                    return true;
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            // Any other key is reported as not handled here.
            return false;
        }

        /// <summary>
        /// Each btN handler passes N - 1, the button's 0-based cell index.
        /// </summary>
        private void bt1_Click(object sender, EventArgs e) {
            ShowSchedule(0);
        }

        private void bt2_Click(object sender, EventArgs e) {
            ShowSchedule(1);
        }

        private void bt3_Click(object sender, EventArgs e) {
            ShowSchedule(2);
        }

        private void bt4_Click(object sender, EventArgs e) {
            ShowSchedule(3);
        }

        private void bt5_Click(object sender, EventArgs e) {
            ShowSchedule(4);
        }

        private void bt6_Click(object sender, EventArgs e) {
            ShowSchedule(5);
        }

        private void bt7_Click(object sender, EventArgs e) {
            ShowSchedule(6);
        }

        private void bt8_Click(object sender, EventArgs e) {
            ShowSchedule(7);
        }

        private void bt9_Click(object sender, EventArgs e) {
            ShowSchedule(8);
        }

        private void bt10_Click(object sender, EventArgs e) {
            ShowSchedule(9);
        }

        private void bt11_Click(object sender, EventArgs e) {
            ShowSchedule(10);
        }

        private void bt12_Click(object sender, EventArgs e) {
            ShowSchedule(11);
        }

        private void bt13_Click(object sender, EventArgs e) {
            ShowSchedule(12);
        }

        private void bt14_Click(object sender, EventArgs e) {
            ShowSchedule(13);
        }

        private void bt15_Click(object sender, EventArgs e) {
            ShowSchedule(14);
        }

        private void bt16_Click(object sender, EventArgs e) {
            ShowSchedule(15);
        }

        private void bt17_Click(object sender, EventArgs e) {
            ShowSchedule(16);
        }

        private void bt18_Click(object sender, EventArgs e) {
            ShowSchedule(17);
        }

        private void bt19_Click(object sender, EventArgs e) {
            ShowSchedule(18);
        }

        private void bt20_Click(object sender, EventArgs e) {
            ShowSchedule(19);
        }

        private void bt21_Click(object sender, EventArgs e) {
            ShowSchedule(20);
        }

        private void bt22_Click(object sender, EventArgs e) {
            ShowSchedule(21);
        }

        private void bt23_Click(object sender, EventArgs e) {
            ShowSchedule(22);
        }

        private void bt24_Click(object sender, EventArgs e) {
            ShowSchedule(23);
        }

        private void bt25_Click(object sender, EventArgs e) {
            ShowSchedule(24);
        }

        private void bt26_Click(object sender, EventArgs e) {
            ShowSchedule(25);
        }

        private void bt27_Click(object sender, EventArgs e) {
            ShowSchedule(26);
        }

        private void bt28_Click(object sender, EventArgs e) {
            ShowSchedule(27);
        }

        private void bt29_Click(object sender, EventArgs e) {
            ShowSchedule(28);
        }

        private void bt30_Click(object sender, EventArgs e) {
            ShowSchedule(29);
        }

        private void bt31_Click(object sender, EventArgs e) {
            ShowSchedule(30);
        }

        private void bt32_Click(object sender, EventArgs e) {
            ShowSchedule(31);
        }

        private void bt33_Click(object sender, EventArgs e) {
            ShowSchedule(32);
        }

        private void bt34_Click(object sender, EventArgs e) {
            ShowSchedule(33);
        }

        private void bt35_Click(object sender, EventArgs e) {
            ShowSchedule(34);
        }

        private void bt36_Click(object sender, EventArgs e) {
            ShowSchedule(35);
        }

        private void bt37_Click(object sender, EventArgs e) {
            ShowSchedule(36);
        }

        private void bt38_Click(object sender, EventArgs e) {
            ShowSchedule(37);
        }

        private void bt39_Click(object sender, EventArgs e) {
            ShowSchedule(38);
        }

        private void bt40_Click(object sender, EventArgs e) {
            ShowSchedule(39);
        }

        private void bt41_Click(object sender, EventArgs e) {
            ShowSchedule(40);
        }

        private void bt42_Click(object sender, EventArgs e) {
            // 41 is the last valid index of the 42-entry pub.arrSchedDay array.
            ShowSchedule(41);
        }

        private void btClose_Click(object sender, EventArgs e) {
            // Close raises FormClosing, which disposes the form and clears pub.fSchedule.
            Close();
        }

        private void btNext_Click(object sender, EventArgs e) {
            // December rolls over to January of the next year. For example, 12/2023 becomes
            // 1/2024.
            if (Month == 12) {
                Year++;
                Month = 1;
            } else {
                Month++;
            }

            // Rebuilds all 42 cells, the month label and the tool tips for the new Year and Month.
            SetUpCalendar();
        }

        private void btPrev_Click(object sender, EventArgs e) {
            // January rolls back to December of the previous year. For example, 1/2024 becomes
            // 12/2023.
            if (Month == 1) {
                Year--;
                Month = 12;
            } else {
                Month--;
            }

            // Same reload as Next, with Year and Month already moved back one month.
            SetUpCalendar();
        }

        private void chkHistory_CheckedChanged(object sender, EventArgs e) {
            // The sound follows the new checked state. The reload then adds or removes past days.
            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkHistory.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
            // The reload runs after the sound, with the new Checked value as the history flag for
            // every cell.
            SetUpCalendar();
        }

        /// <summary>
        /// Activated fires every time this form gets focus again, not just once. Each activation
        /// reloads all 42 days from the database, so bookings changed elsewhere show up on return.
        /// </summary>
        private void fSchedule_Activated(object sender, EventArgs e) {
            // With tool tips on, SetUpCalendar calls SetToolTips again itself. The form's own
            // hints are therefore reset before the day hints are added either way.
            SetToolTips();
            SetUpCalendar();
        }

        /// <summary>
        /// The shared pub.fSchedule reference is cleared so it no longer points at this disposed
        /// form.
        /// </summary>
        private void fSchedule_FormClosing(object sender, FormClosingEventArgs e) {
            // Order here is dispose, clear the shared reference, then a full collection and
            // finalizer wait.
            Dispose();
            pub.fSchedule = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Load runs before the first Activated, so Year and Month are set before SetUpCalendar
        /// builds the first of the month. With both still 0, new DateTime(0, 0, 1) would throw.
        /// </summary>
        private void fSchedule_Load(object sender, EventArgs e) {
            // The font is applied to this form before any reload paints the buttons.
            pub.cMain.SetFont(this);
            // Taken from the local clock once at Load. Later activations keep whatever month the
            // user stepped to.
            Month = DateTime.Now.Month;
            Year = DateTime.Now.Year;
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Same page and call as the F1 branch in ProcessCmdKey.
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        /// <summary>
        /// Paints one cell from pub.arrSchedDay[i], which the current SetUpCalendar pass has just
        /// filled. hrs is the sum computed by the caller, and i must be 0..41.
        /// </summary>
        private void SetSchedDay(Button bt, int i, float hrs) {
            // Set on every reload, so the previous month's image for this cell is replaced.
            bt.Image = pub.arrSchedDay[i].img;

            if (pub.set.opt.ShowToolTips) {
                // Each day's hint is added only while the option is on. SetToolTips has already
                // cleared the shared ToolTip when the option is on.
                pub.set.tt.SetToolTip(bt, pub.arrSchedDay[i].ToolTip);
            }

            // A non-null but empty sched array still takes this branch and shows "0" over
            // "(0.00)", unlike a null sched, which shows nothing.
            if (pub.arrSchedDay[i].sched != null) {
                // Shows the job count over the total hours, with hours to two decimals in the
                // current culture. For example, 3 jobs of 2.5, 4 and 1 hours show "3" and
                // "(7.50)".
                bt.Text = pub.arrSchedDay[i].sched.Length + "\r\n(" + hrs.ToString("f") + ")";
            } else {
                // Also clears the designer placeholder text such as "bt5".
                bt.Text = "";
            }

            // Makes today's cell the default button, so Enter opens today's bookings.
            if (pub.arrSchedDay[i].Today) {
                // Only a cell flagged Today changes AcceptButton. Other cells leave it as it was.
                AcceptButton = bt;
            }
        }

        private void SetToolTips() {
            // With the option off, nothing is removed or added, and existing hints on the shared
            // ToolTip stay as they are.
            if (pub.set.opt.ShowToolTips) {
                // The ToolTip is shared through pub.set, so everything on it is removed before
                // this form's hints are set again.
                pub.set.tt.RemoveAll();
                // Hint texts come from the ResourcesTT string resources.
                pub.set.tt.SetToolTip(chkHistory, rw.dll.Properties.ResourcesTT.ttScheduleHx);
                pub.set.tt.SetToolTip(btPrev, rw.dll.Properties.ResourcesTT.ttSchedulePrev);
                pub.set.tt.SetToolTip(btNext, rw.dll.Properties.ResourcesTT.ttScheduleNext);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttScheduleClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }

        /// <summary>
        /// Reloads the shown month. It builds the first-of-month date, sets the label, finds the
        /// start cell, then fetches, sums and paints each of the 42 cells in index order over one
        /// open connection.
        /// </summary>
        private void SetUpCalendar() {
            // Passed by ref to both OpenCnn and CloseCnn, so the close call sees whether the open
            // succeeded.
            bool connected = false;
            // The same constant is passed unchanged to OpenCnn and CloseCnn.
            const bool test = false;

            // SetToolTips clears the shared ToolTip first, so hints left from the previous month's
            // days are dropped before SetSchedDay adds the new ones.
            if (pub.set.opt.ShowToolTips) {
                SetToolTips();
            }

            // The first of the shown month. GetStartDay uses it to place the month within the
            // 42-cell grid.
            Date = new DateTime(Year, Month, 1);
            // The label text comes from GetMonthYear with the same Month and Year used for Date.
            lblMo.Text = pub.cSchedule.GetMonthYear(Month, Year);
            // day1 is passed into every GetScheduleDay call together with the 1-based cell number.
            // That pairing decides which date each cell holds.
            int day1 = pub.cSchedule.GetStartDay(Date);

            // Date, the label and day1 are already set before the try, so they show the new month
            // even if a lookup then fails.
            try {
                // The connection is opened once for all 42 lookups. It is closed in finally even
                // when a lookup throws, and connected tracks whether it is open.
                pub.sdr_sql.OpenCnn(cnn, ref connected, test);

                // 42 cells cover six rows of seven days, with Sunday in the first column. This
                // matches the button grid in the designer layout.
                for (int i = 0; i <= 41; i++) {
                    // One lookup per cell. The cell number passed is 1-based (1..42), while the
                    // array and the buttons are 0-based. Show History decides whether past days
                    // are included.
                    pub.arrSchedDay[i] = pub.cSchedule.GetScheduleDay(pub.CID, pub.co.CompanyID, day1, Date, Year, i + 1, chkHistory.Checked, DateTime.Now.ToShortDateString(), pub.set.holiday, pub.set.opt.ClosedSat, pub.set.opt.ClosedSun, cnn, false, ref pub.err);

                    // Reset for every cell so one day's hours never carry into the next.
                    float schHours = 0;   // initialize

                    // A null sched means the day has no bookings. Its hours stay 0 and SetSchedDay
                    // leaves the button text empty.
                    if (pub.arrSchedDay[i].sched != null) {
                        // Adds each booking's Hours. An empty array leaves schHours at 0.
                        for (int s = 0; s <= pub.arrSchedDay[i].sched.Length - 1; s++) {
                            schHours += pub.arrSchedDay[i].sched[s].Hours;
                        }
                    }

                    // Each cell index i maps to button bt(i+1). This mapping must stay in step
                    // with the bt*_Click handlers, which pass the same 0-based index back to
                    // ShowSchedule.
                    switch (i) {
                        // Each case passes i unchanged, so SetSchedDay reads the same array entry
                        // that was just fetched for that button.
                        case 0:
                            SetSchedDay(bt1, i, schHours);
                            break;
                        case 1:
                            SetSchedDay(bt2, i, schHours);
                            break;
                        case 2:
                            SetSchedDay(bt3, i, schHours);
                            break;
                        case 3:
                            SetSchedDay(bt4, i, schHours);
                            break;
                        case 4:
                            SetSchedDay(bt5, i, schHours);
                            break;
                        case 5:
                            SetSchedDay(bt6, i, schHours);
                            break;
                        case 6:
                            SetSchedDay(bt7, i, schHours);
                            break;
                        case 7:
                            SetSchedDay(bt8, i, schHours);
                            break;
                        case 8:
                            SetSchedDay(bt9, i, schHours);
                            break;
                        case 9:
                            SetSchedDay(bt10, i, schHours);
                            break;
                        case 10:
                            SetSchedDay(bt11, i, schHours);
                            break;
                        case 11:
                            SetSchedDay(bt12, i, schHours);
                            break;
                        case 12:
                            SetSchedDay(bt13, i, schHours);
                            break;
                        case 13:
                            SetSchedDay(bt14, i, schHours);
                            break;
                        case 14:
                            SetSchedDay(bt15, i, schHours);
                            break;
                        case 15:
                            SetSchedDay(bt16, i, schHours);
                            break;
                        case 16:
                            SetSchedDay(bt17, i, schHours);
                            break;
                        case 17:
                            SetSchedDay(bt18, i, schHours);
                            break;
                        case 18:
                            SetSchedDay(bt19, i, schHours);
                            break;
                        case 19:
                            SetSchedDay(bt20, i, schHours);
                            break;
                        case 20:
                            SetSchedDay(bt21, i, schHours);
                            break;
                        case 21:
                            SetSchedDay(bt22, i, schHours);
                            break;
                        case 22:
                            SetSchedDay(bt23, i, schHours);
                            break;
                        case 23:
                            SetSchedDay(bt24, i, schHours);
                            break;
                        case 24:
                            SetSchedDay(bt25, i, schHours);
                            break;
                        case 25:
                            SetSchedDay(bt26, i, schHours);
                            break;
                        case 26:
                            SetSchedDay(bt27, i, schHours);
                            break;
                        case 27:
                            SetSchedDay(bt28, i, schHours);
                            break;
                        case 28:
                            SetSchedDay(bt29, i, schHours);
                            break;
                        case 29:
                            SetSchedDay(bt30, i, schHours);
                            break;
                        case 30:
                            SetSchedDay(bt31, i, schHours);
                            break;
                        case 31:
                            SetSchedDay(bt32, i, schHours);
                            break;
                        case 32:
                            SetSchedDay(bt33, i, schHours);
                            break;
                        case 33:
                            SetSchedDay(bt34, i, schHours);
                            break;
                        case 34:
                            SetSchedDay(bt35, i, schHours);
                            break;
                        case 35:
                            SetSchedDay(bt36, i, schHours);
                            break;
                        case 36:
                            SetSchedDay(bt37, i, schHours);
                            break;
                        case 37:
                            SetSchedDay(bt38, i, schHours);
                            break;
                        case 38:
                            SetSchedDay(bt39, i, schHours);
                            break;
                        case 39:
                            SetSchedDay(bt40, i, schHours);
                            break;
                        case 40:
                            SetSchedDay(bt41, i, schHours);
                            break;
                        case 41:
                            SetSchedDay(bt42, i, schHours);
                            break;
                    }

                }
            } catch (Exception ex) {
                // The error is logged and the loop stops at the failing cell. Later buttons keep
                // whatever they showed before.
                pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, false, ref pub.err);
            } finally {
                // Runs on success and after a trapped error, so the connection is not left open
                // between reloads.
                pub.sdr_sql.CloseCnn(cnn, ref connected, test);
            }

        }

        /// <summary>
        /// ID is the 0-based cell index. This form is hidden and the chosen day's record is handed
        /// to fSchedSel, which opens as an MDI child.
        /// </summary>
        private void ShowSchedule(int ID) {
            // The form is hidden rather than closed, so Year, Month, the history flag and the
            // array remain for when it is shown again.
            Visible = false;
            // The record handed over is the one from the last reload, looked up by the same
            // 0-based index the button's handler passed.
            pub.fSchedSel = new fSchedSel(pub.arrSchedDay[ID]);
            // The parent is set before Show so the new form opens as a child of pub.app.Owner.
            pub.fSchedSel.MdiParent = pub.app.Owner;
            // The new form is kept in pub.fSchedSel, replacing any earlier reference there.
            pub.fSchedSel.Show();
        }

        protected override void Dispose(bool disposing) {
            // Only a disposing call releases components. The base class then releases the
            // controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires each btN Click to btN_Click, Prev, Next, Close, Show
        /// History and the Help link to their handlers, and the form's Load, Activated and
        /// FormClosing events. CancelButton is btClose, so Escape closes the form. The placeholder
        /// texts "Month" and "btN" stay until the first SetUpCalendar replaces them.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSchedule));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.chkHistory = new System.Windows.Forms.CheckBox();
            this.btPrev = new System.Windows.Forms.Button();
            this.lblMo = new System.Windows.Forms.Label();
            this.btNext = new System.Windows.Forms.Button();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.lblSun = new System.Windows.Forms.Label();
            this.lblWed = new System.Windows.Forms.Label();
            this.lblMon = new System.Windows.Forms.Label();
            this.bt7 = new System.Windows.Forms.Button();
            this.lblTue = new System.Windows.Forms.Label();
            this.bt6 = new System.Windows.Forms.Button();
            this.lblThurs = new System.Windows.Forms.Label();
            this.bt5 = new System.Windows.Forms.Button();
            this.lblFri = new System.Windows.Forms.Label();
            this.bt4 = new System.Windows.Forms.Button();
            this.pnlCal = new System.Windows.Forms.Panel();
            this.bt3 = new System.Windows.Forms.Button();
            this.bt8 = new System.Windows.Forms.Button();
            this.bt2 = new System.Windows.Forms.Button();
            this.bt9 = new System.Windows.Forms.Button();
            this.bt1 = new System.Windows.Forms.Button();
            this.bt10 = new System.Windows.Forms.Button();
            this.bt11 = new System.Windows.Forms.Button();
            this.bt12 = new System.Windows.Forms.Button();
            this.bt13 = new System.Windows.Forms.Button();
            this.bt42 = new System.Windows.Forms.Button();
            this.bt14 = new System.Windows.Forms.Button();
            this.bt41 = new System.Windows.Forms.Button();
            this.bt15 = new System.Windows.Forms.Button();
            this.bt40 = new System.Windows.Forms.Button();
            this.bt16 = new System.Windows.Forms.Button();
            this.bt39 = new System.Windows.Forms.Button();
            this.bt17 = new System.Windows.Forms.Button();
            this.bt38 = new System.Windows.Forms.Button();
            this.bt18 = new System.Windows.Forms.Button();
            this.bt37 = new System.Windows.Forms.Button();
            this.bt19 = new System.Windows.Forms.Button();
            this.bt36 = new System.Windows.Forms.Button();
            this.bt20 = new System.Windows.Forms.Button();
            this.bt35 = new System.Windows.Forms.Button();
            this.bt21 = new System.Windows.Forms.Button();
            this.bt34 = new System.Windows.Forms.Button();
            this.bt22 = new System.Windows.Forms.Button();
            this.bt33 = new System.Windows.Forms.Button();
            this.bt23 = new System.Windows.Forms.Button();
            this.bt32 = new System.Windows.Forms.Button();
            this.bt24 = new System.Windows.Forms.Button();
            this.bt31 = new System.Windows.Forms.Button();
            this.bt25 = new System.Windows.Forms.Button();
            this.bt30 = new System.Windows.Forms.Button();
            this.bt26 = new System.Windows.Forms.Button();
            this.bt29 = new System.Windows.Forms.Button();
            this.bt27 = new System.Windows.Forms.Button();
            this.bt28 = new System.Windows.Forms.Button();
            this.lblSat = new System.Windows.Forms.Label();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(810, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(758, 0);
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
            this.pnlTop.Controls.Add(this.chkHistory);
            this.pnlTop.Controls.Add(this.btPrev);
            this.pnlTop.Controls.Add(this.lblMo);
            this.pnlTop.Controls.Add(this.btNext);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(810, 27);
            this.pnlTop.TabIndex = 2;
            // 
            // chkHistory
            // 
            this.chkHistory.AutoSize = true;
            this.chkHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkHistory.Location = new System.Drawing.Point(10, 4);
            this.chkHistory.Name = "chkHistory";
            this.chkHistory.Size = new System.Drawing.Size(105, 20);
            this.chkHistory.TabIndex = 0;
            this.chkHistory.Text = "&Show History";
            this.chkHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHistory.UseVisualStyleBackColor = true;
            this.chkHistory.CheckedChanged += new System.EventHandler(this.chkHistory_CheckedChanged);
            // 
            // btPrev
            // 
            this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrev.Image = ((System.Drawing.Image)(resources.GetObject("btPrev.Image")));
            this.btPrev.Location = new System.Drawing.Point(239, 0);
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new System.Drawing.Size(39, 25);
            this.btPrev.TabIndex = 1;
            this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
            // 
            // lblMo
            // 
            this.lblMo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblMo.ForeColor = System.Drawing.Color.Blue;
            this.lblMo.Location = new System.Drawing.Point(282, 2);
            this.lblMo.Name = "lblMo";
            this.lblMo.Size = new System.Drawing.Size(160, 20);
            this.lblMo.TabIndex = 2;
            this.lblMo.Text = "Month";
            this.lblMo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btNext
            // 
            this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNext.Image = ((System.Drawing.Image)(resources.GetObject("btNext.Image")));
            this.btNext.Location = new System.Drawing.Point(446, 0);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(39, 25);
            this.btNext.TabIndex = 3;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(720, 27);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 505);
            this.pnlRight.TabIndex = 0;
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 5);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // lblSun
            // 
            this.lblSun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSun.Location = new System.Drawing.Point(10, 2);
            this.lblSun.Name = "lblSun";
            this.lblSun.Size = new System.Drawing.Size(100, 16);
            this.lblSun.TabIndex = 0;
            this.lblSun.Text = "Sunday";
            this.lblSun.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblWed
            // 
            this.lblWed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWed.Location = new System.Drawing.Point(310, 2);
            this.lblWed.Name = "lblWed";
            this.lblWed.Size = new System.Drawing.Size(100, 16);
            this.lblWed.TabIndex = 3;
            this.lblWed.Text = "Wednesday";
            this.lblWed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMon
            // 
            this.lblMon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMon.Location = new System.Drawing.Point(110, 2);
            this.lblMon.Name = "lblMon";
            this.lblMon.Size = new System.Drawing.Size(100, 16);
            this.lblMon.TabIndex = 1;
            this.lblMon.Text = "Monday";
            this.lblMon.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bt7
            // 
            this.bt7.BackColor = System.Drawing.SystemColors.Control;
            this.bt7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt7.ForeColor = System.Drawing.Color.DarkRed;
            this.bt7.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt7.Location = new System.Drawing.Point(610, 19);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(100, 80);
            this.bt7.TabIndex = 13;
            this.bt7.Text = "bt7";
            this.bt7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt7.UseVisualStyleBackColor = false;
            this.bt7.Click += new System.EventHandler(this.bt7_Click);
            // 
            // lblTue
            // 
            this.lblTue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTue.Location = new System.Drawing.Point(210, 2);
            this.lblTue.Name = "lblTue";
            this.lblTue.Size = new System.Drawing.Size(100, 16);
            this.lblTue.TabIndex = 2;
            this.lblTue.Text = "Tuesday";
            this.lblTue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bt6
            // 
            this.bt6.BackColor = System.Drawing.SystemColors.Control;
            this.bt6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt6.ForeColor = System.Drawing.Color.DarkRed;
            this.bt6.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt6.Location = new System.Drawing.Point(510, 19);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(100, 80);
            this.bt6.TabIndex = 12;
            this.bt6.Text = "bt6";
            this.bt6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt6.UseVisualStyleBackColor = false;
            this.bt6.Click += new System.EventHandler(this.bt6_Click);
            // 
            // lblThurs
            // 
            this.lblThurs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblThurs.Location = new System.Drawing.Point(410, 2);
            this.lblThurs.Name = "lblThurs";
            this.lblThurs.Size = new System.Drawing.Size(100, 16);
            this.lblThurs.TabIndex = 4;
            this.lblThurs.Text = "Thursday";
            this.lblThurs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bt5
            // 
            this.bt5.BackColor = System.Drawing.SystemColors.Control;
            this.bt5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt5.ForeColor = System.Drawing.Color.DarkRed;
            this.bt5.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt5.Location = new System.Drawing.Point(410, 19);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(100, 80);
            this.bt5.TabIndex = 11;
            this.bt5.Text = "bt5";
            this.bt5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt5.UseVisualStyleBackColor = false;
            this.bt5.Click += new System.EventHandler(this.bt5_Click);
            // 
            // lblFri
            // 
            this.lblFri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFri.Location = new System.Drawing.Point(510, 2);
            this.lblFri.Name = "lblFri";
            this.lblFri.Size = new System.Drawing.Size(100, 16);
            this.lblFri.TabIndex = 5;
            this.lblFri.Text = "Friday";
            this.lblFri.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bt4
            // 
            this.bt4.BackColor = System.Drawing.SystemColors.Control;
            this.bt4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt4.ForeColor = System.Drawing.Color.DarkRed;
            this.bt4.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt4.Location = new System.Drawing.Point(310, 19);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(100, 80);
            this.bt4.TabIndex = 10;
            this.bt4.Text = "bt4";
            this.bt4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt4.UseVisualStyleBackColor = false;
            this.bt4.Click += new System.EventHandler(this.bt4_Click);
            // 
            // pnlCal
            // 
            this.pnlCal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlCal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCal.Controls.Add(this.bt7);
            this.pnlCal.Controls.Add(this.bt6);
            this.pnlCal.Controls.Add(this.bt5);
            this.pnlCal.Controls.Add(this.bt4);
            this.pnlCal.Controls.Add(this.bt3);
            this.pnlCal.Controls.Add(this.bt8);
            this.pnlCal.Controls.Add(this.bt2);
            this.pnlCal.Controls.Add(this.bt9);
            this.pnlCal.Controls.Add(this.bt1);
            this.pnlCal.Controls.Add(this.bt10);
            this.pnlCal.Controls.Add(this.bt11);
            this.pnlCal.Controls.Add(this.bt12);
            this.pnlCal.Controls.Add(this.bt13);
            this.pnlCal.Controls.Add(this.bt42);
            this.pnlCal.Controls.Add(this.bt14);
            this.pnlCal.Controls.Add(this.bt41);
            this.pnlCal.Controls.Add(this.bt15);
            this.pnlCal.Controls.Add(this.bt40);
            this.pnlCal.Controls.Add(this.bt16);
            this.pnlCal.Controls.Add(this.bt39);
            this.pnlCal.Controls.Add(this.bt17);
            this.pnlCal.Controls.Add(this.bt38);
            this.pnlCal.Controls.Add(this.bt18);
            this.pnlCal.Controls.Add(this.bt37);
            this.pnlCal.Controls.Add(this.bt19);
            this.pnlCal.Controls.Add(this.bt36);
            this.pnlCal.Controls.Add(this.bt20);
            this.pnlCal.Controls.Add(this.bt35);
            this.pnlCal.Controls.Add(this.bt21);
            this.pnlCal.Controls.Add(this.bt34);
            this.pnlCal.Controls.Add(this.bt22);
            this.pnlCal.Controls.Add(this.bt33);
            this.pnlCal.Controls.Add(this.bt23);
            this.pnlCal.Controls.Add(this.bt32);
            this.pnlCal.Controls.Add(this.bt24);
            this.pnlCal.Controls.Add(this.bt31);
            this.pnlCal.Controls.Add(this.bt25);
            this.pnlCal.Controls.Add(this.bt30);
            this.pnlCal.Controls.Add(this.bt26);
            this.pnlCal.Controls.Add(this.bt29);
            this.pnlCal.Controls.Add(this.bt27);
            this.pnlCal.Controls.Add(this.bt28);
            this.pnlCal.Controls.Add(this.lblSun);
            this.pnlCal.Controls.Add(this.lblWed);
            this.pnlCal.Controls.Add(this.lblMon);
            this.pnlCal.Controls.Add(this.lblTue);
            this.pnlCal.Controls.Add(this.lblThurs);
            this.pnlCal.Controls.Add(this.lblFri);
            this.pnlCal.Controls.Add(this.lblSat);
            this.pnlCal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCal.Location = new System.Drawing.Point(0, 27);
            this.pnlCal.Name = "pnlCal";
            this.pnlCal.Size = new System.Drawing.Size(720, 505);
            this.pnlCal.TabIndex = 1;
            // 
            // bt3
            // 
            this.bt3.BackColor = System.Drawing.SystemColors.Control;
            this.bt3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt3.ForeColor = System.Drawing.Color.DarkRed;
            this.bt3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt3.Location = new System.Drawing.Point(210, 19);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(100, 80);
            this.bt3.TabIndex = 9;
            this.bt3.Text = "bt3";
            this.bt3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt3.UseVisualStyleBackColor = false;
            this.bt3.Click += new System.EventHandler(this.bt3_Click);
            // 
            // bt8
            // 
            this.bt8.BackColor = System.Drawing.SystemColors.Control;
            this.bt8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt8.ForeColor = System.Drawing.Color.DarkRed;
            this.bt8.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt8.Location = new System.Drawing.Point(10, 99);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(100, 80);
            this.bt8.TabIndex = 14;
            this.bt8.Text = "bt8";
            this.bt8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt8.UseVisualStyleBackColor = false;
            this.bt8.Click += new System.EventHandler(this.bt8_Click);
            // 
            // bt2
            // 
            this.bt2.BackColor = System.Drawing.SystemColors.Control;
            this.bt2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt2.ForeColor = System.Drawing.Color.DarkRed;
            this.bt2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt2.Location = new System.Drawing.Point(110, 19);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(100, 80);
            this.bt2.TabIndex = 8;
            this.bt2.Text = "bt2";
            this.bt2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt2.UseVisualStyleBackColor = false;
            this.bt2.Click += new System.EventHandler(this.bt2_Click);
            // 
            // bt9
            // 
            this.bt9.BackColor = System.Drawing.SystemColors.Control;
            this.bt9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt9.ForeColor = System.Drawing.Color.DarkRed;
            this.bt9.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt9.Location = new System.Drawing.Point(110, 99);
            this.bt9.Name = "bt9";
            this.bt9.Size = new System.Drawing.Size(100, 80);
            this.bt9.TabIndex = 15;
            this.bt9.Text = "bt9";
            this.bt9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt9.UseVisualStyleBackColor = false;
            this.bt9.Click += new System.EventHandler(this.bt9_Click);
            // 
            // bt1
            // 
            this.bt1.BackColor = System.Drawing.SystemColors.Control;
            this.bt1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt1.ForeColor = System.Drawing.Color.DarkRed;
            this.bt1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt1.Location = new System.Drawing.Point(10, 19);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(100, 80);
            this.bt1.TabIndex = 7;
            this.bt1.Text = "bt1";
            this.bt1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt1.UseVisualStyleBackColor = false;
            this.bt1.Click += new System.EventHandler(this.bt1_Click);
            // 
            // bt10
            // 
            this.bt10.BackColor = System.Drawing.SystemColors.Control;
            this.bt10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt10.ForeColor = System.Drawing.Color.DarkRed;
            this.bt10.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt10.Location = new System.Drawing.Point(210, 99);
            this.bt10.Name = "bt10";
            this.bt10.Size = new System.Drawing.Size(100, 80);
            this.bt10.TabIndex = 16;
            this.bt10.Text = "b10";
            this.bt10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt10.UseVisualStyleBackColor = false;
            this.bt10.Click += new System.EventHandler(this.bt10_Click);
            // 
            // bt11
            // 
            this.bt11.BackColor = System.Drawing.SystemColors.Control;
            this.bt11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt11.ForeColor = System.Drawing.Color.DarkRed;
            this.bt11.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt11.Location = new System.Drawing.Point(310, 99);
            this.bt11.Name = "bt11";
            this.bt11.Size = new System.Drawing.Size(100, 80);
            this.bt11.TabIndex = 17;
            this.bt11.Text = "bt11";
            this.bt11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt11.UseVisualStyleBackColor = false;
            this.bt11.Click += new System.EventHandler(this.bt11_Click);
            // 
            // bt12
            // 
            this.bt12.BackColor = System.Drawing.SystemColors.Control;
            this.bt12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt12.ForeColor = System.Drawing.Color.DarkRed;
            this.bt12.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt12.Location = new System.Drawing.Point(410, 99);
            this.bt12.Name = "bt12";
            this.bt12.Size = new System.Drawing.Size(100, 80);
            this.bt12.TabIndex = 18;
            this.bt12.Text = "bt12";
            this.bt12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt12.UseVisualStyleBackColor = false;
            this.bt12.Click += new System.EventHandler(this.bt12_Click);
            // 
            // bt13
            // 
            this.bt13.BackColor = System.Drawing.SystemColors.Control;
            this.bt13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt13.ForeColor = System.Drawing.Color.DarkRed;
            this.bt13.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt13.Location = new System.Drawing.Point(510, 99);
            this.bt13.Name = "bt13";
            this.bt13.Size = new System.Drawing.Size(100, 80);
            this.bt13.TabIndex = 19;
            this.bt13.Text = "bt13";
            this.bt13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt13.UseVisualStyleBackColor = false;
            this.bt13.Click += new System.EventHandler(this.bt13_Click);
            // 
            // bt42
            // 
            this.bt42.BackColor = System.Drawing.SystemColors.Control;
            this.bt42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt42.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt42.ForeColor = System.Drawing.Color.DarkRed;
            this.bt42.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt42.Location = new System.Drawing.Point(610, 419);
            this.bt42.Name = "bt42";
            this.bt42.Size = new System.Drawing.Size(100, 80);
            this.bt42.TabIndex = 48;
            this.bt42.Text = "bt42";
            this.bt42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt42.UseVisualStyleBackColor = false;
            this.bt42.Click += new System.EventHandler(this.bt42_Click);
            // 
            // bt14
            // 
            this.bt14.BackColor = System.Drawing.SystemColors.Control;
            this.bt14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt14.ForeColor = System.Drawing.Color.DarkRed;
            this.bt14.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt14.Location = new System.Drawing.Point(610, 99);
            this.bt14.Name = "bt14";
            this.bt14.Size = new System.Drawing.Size(100, 80);
            this.bt14.TabIndex = 20;
            this.bt14.Text = "bt14";
            this.bt14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt14.UseVisualStyleBackColor = false;
            this.bt14.Click += new System.EventHandler(this.bt14_Click);
            // 
            // bt41
            // 
            this.bt41.BackColor = System.Drawing.SystemColors.Control;
            this.bt41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt41.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt41.ForeColor = System.Drawing.Color.DarkRed;
            this.bt41.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt41.Location = new System.Drawing.Point(510, 419);
            this.bt41.Name = "bt41";
            this.bt41.Size = new System.Drawing.Size(100, 80);
            this.bt41.TabIndex = 47;
            this.bt41.Text = "bt41";
            this.bt41.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt41.UseVisualStyleBackColor = false;
            this.bt41.Click += new System.EventHandler(this.bt41_Click);
            // 
            // bt15
            // 
            this.bt15.BackColor = System.Drawing.SystemColors.Control;
            this.bt15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt15.ForeColor = System.Drawing.Color.DarkRed;
            this.bt15.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt15.Location = new System.Drawing.Point(10, 179);
            this.bt15.Name = "bt15";
            this.bt15.Size = new System.Drawing.Size(100, 80);
            this.bt15.TabIndex = 21;
            this.bt15.Text = "bt15";
            this.bt15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt15.UseVisualStyleBackColor = false;
            this.bt15.Click += new System.EventHandler(this.bt15_Click);
            // 
            // bt40
            // 
            this.bt40.BackColor = System.Drawing.SystemColors.Control;
            this.bt40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt40.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt40.ForeColor = System.Drawing.Color.DarkRed;
            this.bt40.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt40.Location = new System.Drawing.Point(410, 419);
            this.bt40.Name = "bt40";
            this.bt40.Size = new System.Drawing.Size(100, 80);
            this.bt40.TabIndex = 46;
            this.bt40.Text = "bt40";
            this.bt40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt40.UseVisualStyleBackColor = false;
            this.bt40.Click += new System.EventHandler(this.bt40_Click);
            // 
            // bt16
            // 
            this.bt16.BackColor = System.Drawing.SystemColors.Control;
            this.bt16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt16.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt16.ForeColor = System.Drawing.Color.DarkRed;
            this.bt16.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt16.Location = new System.Drawing.Point(110, 179);
            this.bt16.Name = "bt16";
            this.bt16.Size = new System.Drawing.Size(100, 80);
            this.bt16.TabIndex = 22;
            this.bt16.Text = "bt16";
            this.bt16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt16.UseVisualStyleBackColor = false;
            this.bt16.Click += new System.EventHandler(this.bt16_Click);
            // 
            // bt39
            // 
            this.bt39.BackColor = System.Drawing.SystemColors.Control;
            this.bt39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt39.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt39.ForeColor = System.Drawing.Color.DarkRed;
            this.bt39.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt39.Location = new System.Drawing.Point(310, 419);
            this.bt39.Name = "bt39";
            this.bt39.Size = new System.Drawing.Size(100, 80);
            this.bt39.TabIndex = 45;
            this.bt39.Text = "bt39";
            this.bt39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt39.UseVisualStyleBackColor = false;
            this.bt39.Click += new System.EventHandler(this.bt39_Click);
            // 
            // bt17
            // 
            this.bt17.BackColor = System.Drawing.SystemColors.Control;
            this.bt17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt17.ForeColor = System.Drawing.Color.DarkRed;
            this.bt17.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt17.Location = new System.Drawing.Point(210, 179);
            this.bt17.Name = "bt17";
            this.bt17.Size = new System.Drawing.Size(100, 80);
            this.bt17.TabIndex = 23;
            this.bt17.Text = "bt17";
            this.bt17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt17.UseVisualStyleBackColor = false;
            this.bt17.Click += new System.EventHandler(this.bt17_Click);
            // 
            // bt38
            // 
            this.bt38.BackColor = System.Drawing.SystemColors.Control;
            this.bt38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt38.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt38.ForeColor = System.Drawing.Color.DarkRed;
            this.bt38.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt38.Location = new System.Drawing.Point(210, 419);
            this.bt38.Name = "bt38";
            this.bt38.Size = new System.Drawing.Size(100, 80);
            this.bt38.TabIndex = 44;
            this.bt38.Text = "bt38";
            this.bt38.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt38.UseVisualStyleBackColor = false;
            this.bt38.Click += new System.EventHandler(this.bt38_Click);
            // 
            // bt18
            // 
            this.bt18.BackColor = System.Drawing.SystemColors.Control;
            this.bt18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt18.ForeColor = System.Drawing.Color.DarkRed;
            this.bt18.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt18.Location = new System.Drawing.Point(310, 179);
            this.bt18.Name = "bt18";
            this.bt18.Size = new System.Drawing.Size(100, 80);
            this.bt18.TabIndex = 24;
            this.bt18.Text = "bt18";
            this.bt18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt18.UseVisualStyleBackColor = false;
            this.bt18.Click += new System.EventHandler(this.bt18_Click);
            // 
            // bt37
            // 
            this.bt37.BackColor = System.Drawing.SystemColors.Control;
            this.bt37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt37.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt37.ForeColor = System.Drawing.Color.DarkRed;
            this.bt37.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt37.Location = new System.Drawing.Point(110, 419);
            this.bt37.Name = "bt37";
            this.bt37.Size = new System.Drawing.Size(100, 80);
            this.bt37.TabIndex = 43;
            this.bt37.Text = "bt37";
            this.bt37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt37.UseVisualStyleBackColor = false;
            this.bt37.Click += new System.EventHandler(this.bt37_Click);
            // 
            // bt19
            // 
            this.bt19.BackColor = System.Drawing.SystemColors.Control;
            this.bt19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt19.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt19.ForeColor = System.Drawing.Color.DarkRed;
            this.bt19.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt19.Location = new System.Drawing.Point(410, 179);
            this.bt19.Name = "bt19";
            this.bt19.Size = new System.Drawing.Size(100, 80);
            this.bt19.TabIndex = 25;
            this.bt19.Text = "bt19";
            this.bt19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt19.UseVisualStyleBackColor = false;
            this.bt19.Click += new System.EventHandler(this.bt19_Click);
            // 
            // bt36
            // 
            this.bt36.BackColor = System.Drawing.SystemColors.Control;
            this.bt36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt36.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt36.ForeColor = System.Drawing.Color.DarkRed;
            this.bt36.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt36.Location = new System.Drawing.Point(10, 419);
            this.bt36.Name = "bt36";
            this.bt36.Size = new System.Drawing.Size(100, 80);
            this.bt36.TabIndex = 42;
            this.bt36.Text = "bt36";
            this.bt36.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt36.UseVisualStyleBackColor = false;
            this.bt36.Click += new System.EventHandler(this.bt36_Click);
            // 
            // bt20
            // 
            this.bt20.BackColor = System.Drawing.SystemColors.Control;
            this.bt20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt20.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt20.ForeColor = System.Drawing.Color.DarkRed;
            this.bt20.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt20.Location = new System.Drawing.Point(510, 179);
            this.bt20.Name = "bt20";
            this.bt20.Size = new System.Drawing.Size(100, 80);
            this.bt20.TabIndex = 26;
            this.bt20.Text = "bt20";
            this.bt20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt20.UseVisualStyleBackColor = false;
            this.bt20.Click += new System.EventHandler(this.bt20_Click);
            // 
            // bt35
            // 
            this.bt35.BackColor = System.Drawing.SystemColors.Control;
            this.bt35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt35.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt35.ForeColor = System.Drawing.Color.DarkRed;
            this.bt35.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt35.Location = new System.Drawing.Point(610, 339);
            this.bt35.Name = "bt35";
            this.bt35.Size = new System.Drawing.Size(100, 80);
            this.bt35.TabIndex = 41;
            this.bt35.Text = "bt35";
            this.bt35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt35.UseVisualStyleBackColor = false;
            this.bt35.Click += new System.EventHandler(this.bt35_Click);
            // 
            // bt21
            // 
            this.bt21.BackColor = System.Drawing.SystemColors.Control;
            this.bt21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt21.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt21.ForeColor = System.Drawing.Color.DarkRed;
            this.bt21.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt21.Location = new System.Drawing.Point(610, 179);
            this.bt21.Name = "bt21";
            this.bt21.Size = new System.Drawing.Size(100, 80);
            this.bt21.TabIndex = 27;
            this.bt21.Text = "bt21";
            this.bt21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt21.UseVisualStyleBackColor = false;
            this.bt21.Click += new System.EventHandler(this.bt21_Click);
            // 
            // bt34
            // 
            this.bt34.BackColor = System.Drawing.SystemColors.Control;
            this.bt34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt34.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt34.ForeColor = System.Drawing.Color.DarkRed;
            this.bt34.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt34.Location = new System.Drawing.Point(510, 339);
            this.bt34.Name = "bt34";
            this.bt34.Size = new System.Drawing.Size(100, 80);
            this.bt34.TabIndex = 40;
            this.bt34.Text = "bt34";
            this.bt34.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt34.UseVisualStyleBackColor = false;
            this.bt34.Click += new System.EventHandler(this.bt34_Click);
            // 
            // bt22
            // 
            this.bt22.BackColor = System.Drawing.SystemColors.Control;
            this.bt22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt22.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt22.ForeColor = System.Drawing.Color.DarkRed;
            this.bt22.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt22.Location = new System.Drawing.Point(10, 259);
            this.bt22.Name = "bt22";
            this.bt22.Size = new System.Drawing.Size(100, 80);
            this.bt22.TabIndex = 28;
            this.bt22.Text = "bt22";
            this.bt22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt22.UseVisualStyleBackColor = false;
            this.bt22.Click += new System.EventHandler(this.bt22_Click);
            // 
            // bt33
            // 
            this.bt33.BackColor = System.Drawing.SystemColors.Control;
            this.bt33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt33.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt33.ForeColor = System.Drawing.Color.DarkRed;
            this.bt33.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt33.Location = new System.Drawing.Point(410, 339);
            this.bt33.Name = "bt33";
            this.bt33.Size = new System.Drawing.Size(100, 80);
            this.bt33.TabIndex = 39;
            this.bt33.Text = "bt33";
            this.bt33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt33.UseVisualStyleBackColor = false;
            this.bt33.Click += new System.EventHandler(this.bt33_Click);
            // 
            // bt23
            // 
            this.bt23.BackColor = System.Drawing.SystemColors.Control;
            this.bt23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt23.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt23.ForeColor = System.Drawing.Color.DarkRed;
            this.bt23.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt23.Location = new System.Drawing.Point(110, 259);
            this.bt23.Name = "bt23";
            this.bt23.Size = new System.Drawing.Size(100, 80);
            this.bt23.TabIndex = 29;
            this.bt23.Text = "bt23";
            this.bt23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt23.UseVisualStyleBackColor = false;
            this.bt23.Click += new System.EventHandler(this.bt23_Click);
            // 
            // bt32
            // 
            this.bt32.BackColor = System.Drawing.SystemColors.Control;
            this.bt32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt32.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt32.ForeColor = System.Drawing.Color.DarkRed;
            this.bt32.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt32.Location = new System.Drawing.Point(310, 339);
            this.bt32.Name = "bt32";
            this.bt32.Size = new System.Drawing.Size(100, 80);
            this.bt32.TabIndex = 38;
            this.bt32.Text = "bt32";
            this.bt32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt32.UseVisualStyleBackColor = false;
            this.bt32.Click += new System.EventHandler(this.bt32_Click);
            // 
            // bt24
            // 
            this.bt24.BackColor = System.Drawing.SystemColors.Control;
            this.bt24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt24.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt24.ForeColor = System.Drawing.Color.DarkRed;
            this.bt24.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt24.Location = new System.Drawing.Point(210, 259);
            this.bt24.Name = "bt24";
            this.bt24.Size = new System.Drawing.Size(100, 80);
            this.bt24.TabIndex = 30;
            this.bt24.Text = "bt24";
            this.bt24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt24.UseVisualStyleBackColor = false;
            this.bt24.Click += new System.EventHandler(this.bt24_Click);
            // 
            // bt31
            // 
            this.bt31.BackColor = System.Drawing.SystemColors.Control;
            this.bt31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt31.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt31.ForeColor = System.Drawing.Color.DarkRed;
            this.bt31.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt31.Location = new System.Drawing.Point(210, 339);
            this.bt31.Name = "bt31";
            this.bt31.Size = new System.Drawing.Size(100, 80);
            this.bt31.TabIndex = 37;
            this.bt31.Text = "bt31";
            this.bt31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt31.UseVisualStyleBackColor = false;
            this.bt31.Click += new System.EventHandler(this.bt31_Click);
            // 
            // bt25
            // 
            this.bt25.BackColor = System.Drawing.SystemColors.Control;
            this.bt25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt25.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt25.ForeColor = System.Drawing.Color.DarkRed;
            this.bt25.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt25.Location = new System.Drawing.Point(310, 259);
            this.bt25.Name = "bt25";
            this.bt25.Size = new System.Drawing.Size(100, 80);
            this.bt25.TabIndex = 31;
            this.bt25.Text = "bt25";
            this.bt25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt25.UseVisualStyleBackColor = false;
            this.bt25.Click += new System.EventHandler(this.bt25_Click);
            // 
            // bt30
            // 
            this.bt30.BackColor = System.Drawing.SystemColors.Control;
            this.bt30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt30.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt30.ForeColor = System.Drawing.Color.DarkRed;
            this.bt30.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt30.Location = new System.Drawing.Point(110, 339);
            this.bt30.Name = "bt30";
            this.bt30.Size = new System.Drawing.Size(100, 80);
            this.bt30.TabIndex = 36;
            this.bt30.Text = "bt30";
            this.bt30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt30.UseVisualStyleBackColor = false;
            this.bt30.Click += new System.EventHandler(this.bt30_Click);
            // 
            // bt26
            // 
            this.bt26.BackColor = System.Drawing.SystemColors.Control;
            this.bt26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt26.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt26.ForeColor = System.Drawing.Color.DarkRed;
            this.bt26.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt26.Location = new System.Drawing.Point(410, 259);
            this.bt26.Name = "bt26";
            this.bt26.Size = new System.Drawing.Size(100, 80);
            this.bt26.TabIndex = 32;
            this.bt26.Text = "bt26";
            this.bt26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt26.UseVisualStyleBackColor = false;
            this.bt26.Click += new System.EventHandler(this.bt26_Click);
            // 
            // bt29
            // 
            this.bt29.BackColor = System.Drawing.SystemColors.Control;
            this.bt29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt29.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt29.ForeColor = System.Drawing.Color.DarkRed;
            this.bt29.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt29.Location = new System.Drawing.Point(10, 339);
            this.bt29.Name = "bt29";
            this.bt29.Size = new System.Drawing.Size(100, 80);
            this.bt29.TabIndex = 35;
            this.bt29.Text = "bt29";
            this.bt29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt29.UseVisualStyleBackColor = false;
            this.bt29.Click += new System.EventHandler(this.bt29_Click);
            // 
            // bt27
            // 
            this.bt27.BackColor = System.Drawing.SystemColors.Control;
            this.bt27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt27.ForeColor = System.Drawing.Color.DarkRed;
            this.bt27.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt27.Location = new System.Drawing.Point(510, 259);
            this.bt27.Name = "bt27";
            this.bt27.Size = new System.Drawing.Size(100, 80);
            this.bt27.TabIndex = 33;
            this.bt27.Text = "bt27";
            this.bt27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt27.UseVisualStyleBackColor = false;
            this.bt27.Click += new System.EventHandler(this.bt27_Click);
            // 
            // bt28
            // 
            this.bt28.BackColor = System.Drawing.SystemColors.Control;
            this.bt28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt28.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt28.ForeColor = System.Drawing.Color.DarkRed;
            this.bt28.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt28.Location = new System.Drawing.Point(610, 259);
            this.bt28.Name = "bt28";
            this.bt28.Size = new System.Drawing.Size(100, 80);
            this.bt28.TabIndex = 34;
            this.bt28.Text = "bt28";
            this.bt28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt28.UseVisualStyleBackColor = false;
            this.bt28.Click += new System.EventHandler(this.bt28_Click);
            // 
            // lblSat
            // 
            this.lblSat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSat.Location = new System.Drawing.Point(610, 2);
            this.lblSat.Name = "lblSat";
            this.lblSat.Size = new System.Drawing.Size(100, 16);
            this.lblSat.TabIndex = 6;
            this.lblSat.Text = "Saturday";
            this.lblSat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fSchedule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(810, 557);
            this.Controls.Add(this.pnlCal);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSchedule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schedule";
            this.Activated += new System.EventHandler(this.fSchedule_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSchedule_FormClosing);
            this.Load += new System.EventHandler(this.fSchedule_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
