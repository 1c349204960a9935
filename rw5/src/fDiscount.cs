/*
 * Runs a modal dialog that edits the discount on one repair order in place. Load calls PopFields,
 * which raises skip, fills the controls from roList.discount and runs CalcTotal. Afterwards each
 * radio button, checkbox or amount box writes into roList.discount and calls CalcTotal. CalcTotal
 * runs pub.cRO.CalcRO and shows the new totals. A history order stays locked until the Edit
 * History password is given. Okay then copies roList into pub.roList.
 */
namespace rw5 {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System.Windows.Forms.DataVisualization.Charting;

	/// <summary>
	/// Discount dialog for one repair order. It edits roList.discount in place and recalculates the
	/// order totals after each change. Discounts are entered separately for the non-taxable and
	/// taxable parts, each as a percent or a dollar amount.
	/// </summary>
	public class fDiscount : Form {

		#region "constants"
		/// <summary>
		/// Opened both by the F1 key and by the Help link.
		/// </summary>
		private const string HELP_FILE = "ro_discount.aspx";
		#endregion

		#region "components"
		private Panel pnlBottom;
		private LinkLabel llHelp;
		private Panel pnlTop;
		private Panel pnlRight;
		private Button btClose;
		private CheckBox chkOverride;
		private Button btOK;
		private RadioButton rbTaxPercent;
		private RadioButton rbNoTaxPercent;
		private GroupBox gbNoTax;
		private RadioButton rbNoTaxDollar;
		private TextBox tbNoTaxAmt;
		private Label lblNoTaxDollar;
		private Label lblNoTaxTotal;
		private TextBox tbNoTaxTotal;
		private Label lblNoTaxPercent;
		private RadioButton rbTaxDollar;
		private GroupBox gbTax;
		private TextBox tbTaxAmt;
		private Label lblTaxDollar;
		private Label lblTaxTotal;
		private TextBox tbTaxTotal;
		private Label lblTaxPercent;
		private Label lblDiscount;
		private Label lblTotal;
		private Label lblTax;
		private Label lblSubtotal;
		private Panel pnlTotal;
		private GroupBox gbTotals;
		private TextBox tbTotal;
		private TextBox tbTax;
		private TextBox tbDiscount;
		private TextBox tbSubtotal;
		private Panel pnlDiscount;
		private LinkLabel llEditHx;
		private IContainer components = null;
		#endregion

		#region "panels"
		private Panel pnlDisc;
		#endregion

		#region "rw"
		/// <summary>
		/// The order being edited. Every handler writes into its discount, and CalcTotal passes it
		/// by ref to CalcRO, so that call can update or replace this field.
		/// </summary>
		private rw.dll.cRO.ROList roList = default(rw.dll.cRO.ROList);
		// Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
		private rw.dll.cRO.RODetail[] roDetBox = new rw.dll.cRO.RODetail[1];
		/// <summary>
		/// A ref-returning property, so reads and writes such as the constructor's assignment go
		/// straight to slot 0 of roDetBox.
		/// </summary>
		private ref rw.dll.cRO.RODetail roDet => ref roDetBox[0];
		#endregion

		#region "vars"
		/// <summary>
		/// While true, the radio button and checkbox handlers leave the discount untouched.
		/// PopFields sets it while loading the controls, so that setting their initial state does
		/// not rewrite DiscountType or re-prompt for the password.
		/// </summary>
		private bool skip = false; // true = skip checkbox & radio button events
		/// <summary>
		/// Marks a history order. Taken together with llEditHx.Visible, it decides whether the
		/// order is locked: locked only while both are true.
		/// </summary>
		private bool hx = false;
		/// <summary>
		/// Only passed through to CalcRO.
		/// </summary>
		private int ReviseID = 0;
		/// <summary>
		/// A value of 1 makes PopFields disable the mode buttons and the override box. It is also
		/// passed to SetCheckBox and SetTextBox.
		/// </summary>
		private int acctExport = 0;
		#endregion

		#region "constructors"
		/// <summary>
		/// InitializeComponent has to run before llEditHx is touched. All arguments are stored
		/// before Load fires, because PopFields reads them.
		/// </summary>
		public fDiscount(rw.dll.cRO.ROList ROList, rw.dll.cRO.RODetail RODet, int ROReviseID, int AcctExport, bool Hx) {

			// Required for Windows Form Designer support
			InitializeComponent();

			// "classes"
			roList = ROList;
			acctExport = AcctExport;
			hx = Hx;
			ReviseID = ROReviseID;
			roDet = RODet;

			// The Edit History link appears only for history orders. While it is still visible,
			// the order counts as locked: PopFields disables the mode buttons and CalcTotal keeps
			// the stored totals.
			llEditHx.Visible = Hx;



		} // public fDiscount

		#endregion

		#region "events"

		#region "events_form"

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch (keyData) {

				// F1 opens the same help page as the Help link. Returning true stops the key from
				// going any further.
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					return true;

			} // switch (keyData)
			return false;

		} // bool ProcessCmdKey

		/// <summary>
		/// The form closes through the button's DialogResult of OK. This handler only hands the
		/// edited order back.
		/// </summary>
		private void btOK_Click(object sender, System.EventArgs e) {
			// send the completed object to the main program
			pub.roList = roList;
		} // void btOK_Click
		/// <summary>
		/// skipAction decides only whether a sound plays. It is set when a user action really
		/// changed Override, and it stays false while skip is raised.
		/// </summary>
		private void chkOverride_CheckedChanged(object sender, System.EventArgs e) {
			bool skipAction = false;

			if (!skip) {
				if (chkOverride.Checked) {
					// Every order asks for the override password. A refused password clears
					// the box again, with skip raised so that this handler does not run a second
					// time.
					if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roDiscountOverride", rw.dll.Properties.Resources.roDiscountSecOverride)) {
						roList.discount.Override = true;
						skipAction = true;
					}
					else {
						skip = true;
						chkOverride.Checked = false;
						skip = false;
						return;
					}
				}
				else {
					roList.discount.Override = false;
					skipAction = true;
				}
			}
			if (skipAction) {
				// GetChkSound picks the select or unselect sound file from the new checked state.
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkOverride.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
			}

			// This runs even while skip is set, so the totals follow the checkbox state that
			// PopFields applies. The refused-password path returns before reaching it.
			CalcTotal();

		}
		/// <summary>
		/// History orders put focus on Close, since their fields may be locked. Other orders start
		/// in the non-taxable amount box.
		/// </summary>
		private void fDiscount_Activated(object sender, System.EventArgs e) {
			// Activated fires each time the form regains activation, so focus is reset whenever
			// the user returns to the dialog.
			if (hx) {
				btClose.Focus();
			}
			else {
				tbNoTaxAmt.Focus();
			}
		}

		private void fDiscount_FormClosing(object sender, FormClosingEventArgs e) {
			// Cleans out the system memory upon exit
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
		} // void fDiscount_FormClosing

		private void fDiscount_Load(object sender, EventArgs e) {
			// The font is set before the fields are filled, and tooltips are set last, after the
			// controls hold their values.
			pub.cMain.SetFont(this);
			// populate records	
			PopFields();
			// set tool tips
			SetToolTips();
		} // void fDiscount_Load

		private void llEditHx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

			// The link is hidden before PopFields runs, because PopFields and CalcTotal read its
			// visibility to decide whether the order is still locked.
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", rw.dll.Properties.Resources.roSecEditHx)) {
				llEditHx.Visible = false;
				PopFields();
				btClose.Focus();
			}

			// Tooltips are reset whether or not the password was accepted.
			SetToolTips();

		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		} // void llHelp_LinkClicked

		#endregion

		#region "events_controls"
		/// <summary>
		/// DiscountType packs both modes: 0 means both percent, 1 means non-taxable percent and
		/// taxable dollar, 2 means non-taxable dollar and taxable percent, and 3 means both dollar.
		/// Each radio handler rebuilds it from its own choice plus the other group's flag.
		/// </summary>
		private void rbNoTaxDollar_CheckedChanged(object sender, System.EventArgs e) {

			// The button that is being unchecked also raises this event, so only the newly checked
			// one acts.
			if (rbNoTaxDollar.Checked && !skip) {
				// The flag is written before DiscountType because the type is built from both
				// flags. For example, with TaxPercent true, choosing dollars here gives type 2.
				roList.discount.NoTaxPercent = false;
				if (roList.discount.TaxPercent) {
					roList.discount.DiscountType = 2;
				}
				else {
					roList.discount.DiscountType = 3;
				}

				lblNoTaxDollar.Visible = true;
				lblNoTaxPercent.Visible = false;
				// Dollar values use two decimals and percents use one. For example, 12.5 shows as
				// "12.50" in dollar mode and "12.5" in percent mode.
				tbNoTaxAmt.Text = roList.discount.NoTaxDiscountValue.ToString("f");
				// The stored value is kept but read in the new mode, so 10 means 10% in one mode
				// and $10.00 in the other. Setting Text above also raises TextChanged, which
				// parses the value back and runs CalcTotal as well.
				CalcTotal();

				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}

		}
		private void rbNoTaxPercent_CheckedChanged(object sender, System.EventArgs e) {

			if (rbNoTaxPercent.Checked && !skip) {
				roList.discount.NoTaxPercent = true;
				if (roList.discount.TaxPercent) {
					roList.discount.DiscountType = 0;
				}
				else {
					roList.discount.DiscountType = 1;
				}

				lblNoTaxDollar.Visible = false;
				lblNoTaxPercent.Visible = true;
				// The "0.0" format shows one decimal, so 12 appears as "12.0".
				tbNoTaxAmt.Text = roList.discount.NoTaxDiscountValue.ToString("0.0");
				CalcTotal();

				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}

		}
		private void rbTaxDollar_CheckedChanged(object sender, System.EventArgs e) {

			if (rbTaxDollar.Checked && !skip) {
				// Mirrors the non-taxable handler. With NoTaxPercent true, taxable dollars gives
				// type 1; otherwise it gives 3.
				roList.discount.TaxPercent = false;
				if (roList.discount.NoTaxPercent) {
					roList.discount.DiscountType = 1;
				}
				else {
					roList.discount.DiscountType = 3;
				}

				lblTaxDollar.Visible = true;
				lblTaxPercent.Visible = false;
				tbTaxAmt.Text = roList.discount.TaxDiscountValue.ToString("f");
				CalcTotal();

				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}

		}
		private void rbTaxPercent_CheckedChanged(object sender, System.EventArgs e) {

			if (rbTaxPercent.Checked && !skip) {
				// With NoTaxPercent true, taxable percent gives type 0; otherwise it gives 2.
				roList.discount.TaxPercent = true;
				if (roList.discount.NoTaxPercent) {
					roList.discount.DiscountType = 0;
				}
				else {
					roList.discount.DiscountType = 2;
				}

				lblTaxDollar.Visible = false;
				lblTaxPercent.Visible = true;
				tbTaxAmt.Text = roList.discount.TaxDiscountValue.ToString("0.0");
				CalcTotal();

				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}

		}
		private void tbNoTaxAmt_Enter(object sender, System.EventArgs e) {
			// Paints the box in the configured focus colour while it has focus.
			pub.rw.EnterTextBox(tbNoTaxAmt, pub.set.av.colors.ControlFocus.color);
		} // void tbNoTaxAmt_Enter
		private void tbNoTaxAmt_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownTextBox(tbNoTaxAmt, e);
		}

		private void tbNoTaxAmt_Leave(object sender, System.EventArgs e) {
			if (rbNoTaxDollar.Checked) {
				// On leaving the box, the value is shown again in the format of the current mode:
				// two decimals for dollars, one for percent. Each mode has its own option setting.
				pub.rw.LeaveTextBox(tbNoTaxAmt, roList.discount.NoTaxDiscountValue, "f", pub.set.opt.Plus2Currency);
			}
			else {
				pub.rw.LeaveTextBox(tbNoTaxAmt, roList.discount.NoTaxDiscountValue, "0.0", pub.set.opt.Plus2Numbers);
			}
		} // void tbNoTaxAmt_Leave
		private void tbNoTaxAmt_TextChanged(object sender, System.EventArgs e) {
			// The value and btOK are passed by ref. skip is passed so that TextBoxChanged can tell
			// a load-time change from typing. CalcTotal on the next line runs in both cases.
			pub.rw.TextBoxChanged(tbNoTaxAmt, ref roList.discount.NoTaxDiscountValue, ref btOK, skip);
			CalcTotal();
		}
		private void tbTaxAmt_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterTextBox(tbTaxAmt, pub.set.av.colors.ControlFocus.color);
		}
		private void tbTaxAmt_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownTextBox(tbTaxAmt, e);
		}

		private void tbTaxAmt_Leave(object sender, System.EventArgs e) {
			if (rbTaxDollar.Checked) {
				// Same rule as the non-taxable box: the checked radio button picks the format and
				// the option used.
				pub.rw.LeaveTextBox(tbTaxAmt, roList.discount.TaxDiscountValue, "f", pub.set.opt.Plus2Currency);
			}
			else {
				pub.rw.LeaveTextBox(tbTaxAmt, roList.discount.TaxDiscountValue, "0.0", pub.set.opt.Plus2Numbers);
			}
		}
		private void tbTaxAmt_TextChanged(object sender, System.EventArgs e) {
			// Writes the parsed text into TaxDiscountValue and then recalculates, just as the
			// non-taxable box does.
			pub.rw.TextBoxChanged(tbTaxAmt, ref roList.discount.TaxDiscountValue, ref btOK, skip);
			CalcTotal();
		}
		#endregion

		#endregion

		#region "procedures"

		#region "CalcTotal"
		/// <summary>
		/// Recalculates the order unless it is a history order that is still locked. The cap check
		/// and the display run in every case, so a locked order shows its stored values.
		/// </summary>
		private void CalcTotal() {

			// calculate the totals
			if (!hx || !llEditHx.Visible) {
				// Runs for non-history orders, and for history orders once the link is hidden. For
				// example, with hx true and the link still visible, CalcRO is skipped and the
				// stored totals are shown.
				pub.cRO.CalcRO(ref roList, roDet, ReviseID, hx, pub.sr.Opposite(llEditHx.Visible), pub.arrEmpAll, pub.set.price, pub.set.opt);
			}

			// display the 'override' checkbox if the discount reaches 'MaxDiscount'
			if (pub.set.price.MaxDiscount != decimal.Zero && roList.discount.DiscountDollarTotal >= pub.set.price.MaxDiscount) {
				chkOverride.Visible = true;
			}
			else {
				chkOverride.Visible = false;
			}

			// display the new totals
			tbSubtotal.Text = roList.Subtotal.ToString("f");
			tbDiscount.Text = roList.discount.DiscountDollarTotal.ToString("f");
			tbTax.Text = roList.Tax.ToString("f");
			tbTotal.Text = roList.Total.ToString("f");
			// Total - Tax is the pre-tax amount that is compared with cost to colour the total.
			pub.rw.SetGPColor(tbTotal, roList.Cost, roList.Total - roList.Tax, pub.set.goalsStore.NetGP, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
		} // void CalcTotal
		#endregion

		#region "Dispose"
		protected override void Dispose(bool disposing) {
			// Disposes the designer container only on an explicit Dispose, then lets the base form
			// release the rest.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region "InitializeComponent"
		/// <summary>
		/// Lays out the controls. Both percent buttons start checked, and the "$" labels start
		/// hidden, before the CheckedChanged handlers are attached. PopFields case 0 relies on
		/// these defaults and sets no labels. Each pair of radio buttons sits in its own group box,
		/// so each pair is exclusive on its own. The OK and Close buttons close the form through
		/// their DialogResult.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDiscount));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llEditHx = new System.Windows.Forms.LinkLabel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.chkOverride = new System.Windows.Forms.CheckBox();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.btOK = new System.Windows.Forms.Button();
			this.rbTaxPercent = new System.Windows.Forms.RadioButton();
			this.rbNoTaxPercent = new System.Windows.Forms.RadioButton();
			this.gbNoTax = new System.Windows.Forms.GroupBox();
			this.rbNoTaxDollar = new System.Windows.Forms.RadioButton();
			this.tbNoTaxAmt = new System.Windows.Forms.TextBox();
			this.lblNoTaxDollar = new System.Windows.Forms.Label();
			this.lblNoTaxTotal = new System.Windows.Forms.Label();
			this.tbNoTaxTotal = new System.Windows.Forms.TextBox();
			this.lblNoTaxPercent = new System.Windows.Forms.Label();
			this.rbTaxDollar = new System.Windows.Forms.RadioButton();
			this.gbTax = new System.Windows.Forms.GroupBox();
			this.tbTaxAmt = new System.Windows.Forms.TextBox();
			this.lblTaxDollar = new System.Windows.Forms.Label();
			this.lblTaxTotal = new System.Windows.Forms.Label();
			this.tbTaxTotal = new System.Windows.Forms.TextBox();
			this.lblTaxPercent = new System.Windows.Forms.Label();
			this.lblDiscount = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.lblTax = new System.Windows.Forms.Label();
			this.lblSubtotal = new System.Windows.Forms.Label();
			this.pnlTotal = new System.Windows.Forms.Panel();
			this.gbTotals = new System.Windows.Forms.GroupBox();
			this.tbTotal = new System.Windows.Forms.TextBox();
			this.tbTax = new System.Windows.Forms.TextBox();
			this.tbDiscount = new System.Windows.Forms.TextBox();
			this.tbSubtotal = new System.Windows.Forms.TextBox();
			this.pnlDiscount = new System.Windows.Forms.Panel();
			this.pnlDisc = new System.Windows.Forms.Panel();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.gbNoTax.SuspendLayout();
			this.gbTax.SuspendLayout();
			this.pnlTotal.SuspendLayout();
			this.gbTotals.SuspendLayout();
			this.pnlDiscount.SuspendLayout();
			this.pnlDisc.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llEditHx);
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 322);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(620, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llEditHx
			// 
			this.llEditHx.BackColor = System.Drawing.Color.Transparent;
			this.llEditHx.Image = rw.dll.Properties.Resources.iEdit16;
			this.llEditHx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llEditHx.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
			this.llEditHx.Location = new System.Drawing.Point(10, 3);
			this.llEditHx.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.llEditHx.Name = "llEditHx";
			this.llEditHx.Size = new System.Drawing.Size(80, 16);
			this.llEditHx.TabIndex = 0;
			this.llEditHx.TabStop = true;
			this.llEditHx.Text = "Edit History";
			this.llEditHx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llEditHx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEditHx_LinkClicked);
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(568, 0);
			this.llHelp.Name = "llHelp";
			this.llHelp.Size = new System.Drawing.Size(50, 23);
			this.llHelp.TabIndex = 1;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.chkOverride);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(620, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// chkOverride
			// 
			this.chkOverride.AutoSize = true;
			this.chkOverride.BackColor = System.Drawing.Color.Transparent;
			this.chkOverride.Location = new System.Drawing.Point(10, 4);
			this.chkOverride.Name = "chkOverride";
			this.chkOverride.Size = new System.Drawing.Size(133, 17);
			this.chkOverride.TabIndex = 0;
			this.chkOverride.Text = "O&verride Discount Cap";
			this.chkOverride.UseVisualStyleBackColor = false;
			this.chkOverride.Visible = false;
			this.chkOverride.CheckedChanged += new System.EventHandler(this.chkOverride_CheckedChanged);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(530, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 297);
			this.pnlRight.TabIndex = 1;
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			// 
			// btOK
			// 
			this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOK.ForeColor = System.Drawing.Color.Blue;
			this.btOK.Image = rw.dll.Properties.Resources.iCheck32;
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOK.Location = new System.Drawing.Point(5, 5);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(80, 60);
			this.btOK.TabIndex = 0;
			this.btOK.Text = "&Okay";
			this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// rbTaxPercent
			// 
			this.rbTaxPercent.AutoSize = true;
			this.rbTaxPercent.Checked = true;
			this.rbTaxPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbTaxPercent.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbTaxPercent.Location = new System.Drawing.Point(147, 87);
			this.rbTaxPercent.Name = "rbTaxPercent";
			this.rbTaxPercent.Size = new System.Drawing.Size(96, 20);
			this.rbTaxPercent.TabIndex = 6;
			this.rbTaxPercent.TabStop = true;
			this.rbTaxPercent.Text = "Pe&rcentage";
			this.rbTaxPercent.CheckedChanged += new System.EventHandler(this.rbTaxPercent_CheckedChanged);
			// 
			// rbNoTaxPercent
			// 
			this.rbNoTaxPercent.AutoSize = true;
			this.rbNoTaxPercent.Checked = true;
			this.rbNoTaxPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNoTaxPercent.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbNoTaxPercent.Location = new System.Drawing.Point(147, 87);
			this.rbNoTaxPercent.Name = "rbNoTaxPercent";
			this.rbNoTaxPercent.Size = new System.Drawing.Size(96, 20);
			this.rbNoTaxPercent.TabIndex = 6;
			this.rbNoTaxPercent.TabStop = true;
			this.rbNoTaxPercent.Text = "&Percentage";
			this.rbNoTaxPercent.CheckedChanged += new System.EventHandler(this.rbNoTaxPercent_CheckedChanged);
			// 
			// gbNoTax
			// 
			this.gbNoTax.Controls.Add(this.rbNoTaxPercent);
			this.gbNoTax.Controls.Add(this.rbNoTaxDollar);
			this.gbNoTax.Controls.Add(this.tbNoTaxAmt);
			this.gbNoTax.Controls.Add(this.lblNoTaxDollar);
			this.gbNoTax.Controls.Add(this.lblNoTaxTotal);
			this.gbNoTax.Controls.Add(this.tbNoTaxTotal);
			this.gbNoTax.Controls.Add(this.lblNoTaxPercent);
			this.gbNoTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbNoTax.ForeColor = System.Drawing.Color.Blue;
			this.gbNoTax.Location = new System.Drawing.Point(10, 10);
			this.gbNoTax.Name = "gbNoTax";
			this.gbNoTax.Size = new System.Drawing.Size(260, 115);
			this.gbNoTax.TabIndex = 0;
			this.gbNoTax.TabStop = false;
			this.gbNoTax.Text = "Non-Taxable Discount";
			// 
			// rbNoTaxDollar
			// 
			this.rbNoTaxDollar.AutoSize = true;
			this.rbNoTaxDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNoTaxDollar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbNoTaxDollar.Location = new System.Drawing.Point(17, 87);
			this.rbNoTaxDollar.Name = "rbNoTaxDollar";
			this.rbNoTaxDollar.Size = new System.Drawing.Size(110, 20);
			this.rbNoTaxDollar.TabIndex = 5;
			this.rbNoTaxDollar.Text = "&Dollar Amount";
			this.rbNoTaxDollar.CheckedChanged += new System.EventHandler(this.rbNoTaxDollar_CheckedChanged);
			// 
			// tbNoTaxAmt
			// 
			this.tbNoTaxAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNoTaxAmt.Location = new System.Drawing.Point(85, 57);
			this.tbNoTaxAmt.Margin = new System.Windows.Forms.Padding(1, 0, 2, 2);
			this.tbNoTaxAmt.Multiline = true;
			this.tbNoTaxAmt.Name = "tbNoTaxAmt";
			this.tbNoTaxAmt.Size = new System.Drawing.Size(90, 26);
			this.tbNoTaxAmt.TabIndex = 3;
			this.tbNoTaxAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNoTaxAmt.TextChanged += new System.EventHandler(this.tbNoTaxAmt_TextChanged);
			this.tbNoTaxAmt.Enter += new System.EventHandler(this.tbNoTaxAmt_Enter);
			this.tbNoTaxAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNoTaxAmt_KeyDown);
			this.tbNoTaxAmt.Leave += new System.EventHandler(this.tbNoTaxAmt_Leave);
			// 
			// lblNoTaxDollar
			// 
			this.lblNoTaxDollar.AutoSize = true;
			this.lblNoTaxDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoTaxDollar.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblNoTaxDollar.Location = new System.Drawing.Point(62, 60);
			this.lblNoTaxDollar.Name = "lblNoTaxDollar";
			this.lblNoTaxDollar.Size = new System.Drawing.Size(19, 20);
			this.lblNoTaxDollar.TabIndex = 2;
			this.lblNoTaxDollar.Text = "$";
			this.lblNoTaxDollar.Visible = false;
			// 
			// lblNoTaxTotal
			// 
			this.lblNoTaxTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoTaxTotal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblNoTaxTotal.Location = new System.Drawing.Point(6, 28);
			this.lblNoTaxTotal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.lblNoTaxTotal.Name = "lblNoTaxTotal";
			this.lblNoTaxTotal.Size = new System.Drawing.Size(131, 16);
			this.lblNoTaxTotal.TabIndex = 0;
			this.lblNoTaxTotal.Text = "Non-Taxable Total $";
			this.lblNoTaxTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbNoTaxTotal
			// 
			this.tbNoTaxTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNoTaxTotal.Location = new System.Drawing.Point(142, 25);
			this.tbNoTaxTotal.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.tbNoTaxTotal.Name = "tbNoTaxTotal";
			this.tbNoTaxTotal.ReadOnly = true;
			this.tbNoTaxTotal.Size = new System.Drawing.Size(80, 22);
			this.tbNoTaxTotal.TabIndex = 1;
			this.tbNoTaxTotal.TabStop = false;
			this.tbNoTaxTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblNoTaxPercent
			// 
			this.lblNoTaxPercent.AutoSize = true;
			this.lblNoTaxPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoTaxPercent.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblNoTaxPercent.Location = new System.Drawing.Point(177, 60);
			this.lblNoTaxPercent.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.lblNoTaxPercent.Name = "lblNoTaxPercent";
			this.lblNoTaxPercent.Size = new System.Drawing.Size(24, 20);
			this.lblNoTaxPercent.TabIndex = 4;
			this.lblNoTaxPercent.Text = "%";
			// 
			// rbTaxDollar
			// 
			this.rbTaxDollar.AutoSize = true;
			this.rbTaxDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbTaxDollar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbTaxDollar.Location = new System.Drawing.Point(17, 87);
			this.rbTaxDollar.Name = "rbTaxDollar";
			this.rbTaxDollar.Size = new System.Drawing.Size(110, 20);
			this.rbTaxDollar.TabIndex = 5;
			this.rbTaxDollar.Text = "Doll&ar Amount";
			this.rbTaxDollar.CheckedChanged += new System.EventHandler(this.rbTaxDollar_CheckedChanged);
			// 
			// gbTax
			// 
			this.gbTax.Controls.Add(this.rbTaxPercent);
			this.gbTax.Controls.Add(this.rbTaxDollar);
			this.gbTax.Controls.Add(this.tbTaxAmt);
			this.gbTax.Controls.Add(this.lblTaxDollar);
			this.gbTax.Controls.Add(this.lblTaxTotal);
			this.gbTax.Controls.Add(this.tbTaxTotal);
			this.gbTax.Controls.Add(this.lblTaxPercent);
			this.gbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbTax.ForeColor = System.Drawing.Color.Blue;
			this.gbTax.Location = new System.Drawing.Point(10, 135);
			this.gbTax.Name = "gbTax";
			this.gbTax.Size = new System.Drawing.Size(260, 115);
			this.gbTax.TabIndex = 1;
			this.gbTax.TabStop = false;
			this.gbTax.Text = "Taxable Discount";
			// 
			// tbTaxAmt
			// 
			this.tbTaxAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTaxAmt.Location = new System.Drawing.Point(85, 57);
			this.tbTaxAmt.Margin = new System.Windows.Forms.Padding(1, 0, 2, 2);
			this.tbTaxAmt.Multiline = true;
			this.tbTaxAmt.Name = "tbTaxAmt";
			this.tbTaxAmt.Size = new System.Drawing.Size(90, 26);
			this.tbTaxAmt.TabIndex = 3;
			this.tbTaxAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTaxAmt.TextChanged += new System.EventHandler(this.tbTaxAmt_TextChanged);
			this.tbTaxAmt.Enter += new System.EventHandler(this.tbTaxAmt_Enter);
			this.tbTaxAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTaxAmt_KeyDown);
			this.tbTaxAmt.Leave += new System.EventHandler(this.tbTaxAmt_Leave);
			// 
			// lblTaxDollar
			// 
			this.lblTaxDollar.AutoSize = true;
			this.lblTaxDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxDollar.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblTaxDollar.Location = new System.Drawing.Point(62, 60);
			this.lblTaxDollar.Name = "lblTaxDollar";
			this.lblTaxDollar.Size = new System.Drawing.Size(19, 20);
			this.lblTaxDollar.TabIndex = 2;
			this.lblTaxDollar.Text = "$";
			this.lblTaxDollar.Visible = false;
			// 
			// lblTaxTotal
			// 
			this.lblTaxTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxTotal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTaxTotal.Location = new System.Drawing.Point(19, 28);
			this.lblTaxTotal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.lblTaxTotal.Name = "lblTaxTotal";
			this.lblTaxTotal.Size = new System.Drawing.Size(117, 16);
			this.lblTaxTotal.TabIndex = 0;
			this.lblTaxTotal.Text = "Taxable Total $";
			this.lblTaxTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbTaxTotal
			// 
			this.tbTaxTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTaxTotal.Location = new System.Drawing.Point(141, 25);
			this.tbTaxTotal.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.tbTaxTotal.Name = "tbTaxTotal";
			this.tbTaxTotal.ReadOnly = true;
			this.tbTaxTotal.Size = new System.Drawing.Size(80, 22);
			this.tbTaxTotal.TabIndex = 1;
			this.tbTaxTotal.TabStop = false;
			this.tbTaxTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTaxPercent
			// 
			this.lblTaxPercent.AutoSize = true;
			this.lblTaxPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxPercent.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTaxPercent.Location = new System.Drawing.Point(177, 60);
			this.lblTaxPercent.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.lblTaxPercent.Name = "lblTaxPercent";
			this.lblTaxPercent.Size = new System.Drawing.Size(24, 20);
			this.lblTaxPercent.TabIndex = 4;
			this.lblTaxPercent.Text = "%";
			// 
			// lblDiscount
			// 
			this.lblDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDiscount.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDiscount.Location = new System.Drawing.Point(7, 58);
			this.lblDiscount.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(80, 16);
			this.lblDiscount.TabIndex = 2;
			this.lblDiscount.Text = "Discount $";
			this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblTotal
			// 
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblTotal.Location = new System.Drawing.Point(7, 116);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(70, 18);
			this.lblTotal.TabIndex = 6;
			this.lblTotal.Text = "Total $";
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblTax
			// 
			this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTax.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTax.Location = new System.Drawing.Point(7, 87);
			this.lblTax.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
			this.lblTax.Name = "lblTax";
			this.lblTax.Size = new System.Drawing.Size(80, 16);
			this.lblTax.TabIndex = 4;
			this.lblTax.Text = "Tax $";
			this.lblTax.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSubtotal
			// 
			this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubtotal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSubtotal.Location = new System.Drawing.Point(7, 29);
			this.lblSubtotal.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.lblSubtotal.Name = "lblSubtotal";
			this.lblSubtotal.Size = new System.Drawing.Size(80, 16);
			this.lblSubtotal.TabIndex = 0;
			this.lblSubtotal.Text = "Subtotal $";
			this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlTotal
			// 
			this.pnlTotal.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.pnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTotal.Controls.Add(this.gbTotals);
			this.pnlTotal.Location = new System.Drawing.Point(300, 57);
			this.pnlTotal.Name = "pnlTotal";
			this.pnlTotal.Size = new System.Drawing.Size(220, 170);
			this.pnlTotal.TabIndex = 1;
			// 
			// gbTotals
			// 
			this.gbTotals.Controls.Add(this.lblDiscount);
			this.gbTotals.Controls.Add(this.lblTotal);
			this.gbTotals.Controls.Add(this.lblTax);
			this.gbTotals.Controls.Add(this.lblSubtotal);
			this.gbTotals.Controls.Add(this.tbTotal);
			this.gbTotals.Controls.Add(this.tbTax);
			this.gbTotals.Controls.Add(this.tbDiscount);
			this.gbTotals.Controls.Add(this.tbSubtotal);
			this.gbTotals.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbTotals.ForeColor = System.Drawing.Color.DarkGreen;
			this.gbTotals.Location = new System.Drawing.Point(10, 10);
			this.gbTotals.Margin = new System.Windows.Forms.Padding(1, 3, 2, 1);
			this.gbTotals.Name = "gbTotals";
			this.gbTotals.Size = new System.Drawing.Size(200, 150);
			this.gbTotals.TabIndex = 0;
			this.gbTotals.TabStop = false;
			this.gbTotals.Text = "Totals";
			// 
			// tbTotal
			// 
			this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTotal.Location = new System.Drawing.Point(82, 113);
			this.tbTotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.tbTotal.Name = "tbTotal";
			this.tbTotal.ReadOnly = true;
			this.tbTotal.Size = new System.Drawing.Size(90, 26);
			this.tbTotal.TabIndex = 7;
			this.tbTotal.TabStop = false;
			this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbTax
			// 
			this.tbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTax.Location = new System.Drawing.Point(92, 84);
			this.tbTax.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
			this.tbTax.Name = "tbTax";
			this.tbTax.ReadOnly = true;
			this.tbTax.Size = new System.Drawing.Size(80, 22);
			this.tbTax.TabIndex = 5;
			this.tbTax.TabStop = false;
			this.tbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbDiscount
			// 
			this.tbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiscount.Location = new System.Drawing.Point(92, 55);
			this.tbDiscount.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.tbDiscount.Name = "tbDiscount";
			this.tbDiscount.ReadOnly = true;
			this.tbDiscount.Size = new System.Drawing.Size(80, 22);
			this.tbDiscount.TabIndex = 3;
			this.tbDiscount.TabStop = false;
			this.tbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbSubtotal
			// 
			this.tbSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSubtotal.Location = new System.Drawing.Point(92, 26);
			this.tbSubtotal.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
			this.tbSubtotal.Name = "tbSubtotal";
			this.tbSubtotal.ReadOnly = true;
			this.tbSubtotal.Size = new System.Drawing.Size(80, 22);
			this.tbSubtotal.TabIndex = 1;
			this.tbSubtotal.TabStop = false;
			this.tbSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// pnlDiscount
			// 
			this.pnlDiscount.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlDiscount.Controls.Add(this.pnlTotal);
			this.pnlDiscount.Controls.Add(this.pnlDisc);
			this.pnlDiscount.Location = new System.Drawing.Point(0, 25);
			this.pnlDiscount.Name = "pnlDiscount";
			this.pnlDiscount.Size = new System.Drawing.Size(530, 297);
			this.pnlDiscount.TabIndex = 0;
			// 
			// pnlDisc
			// 
			this.pnlDisc.BackColor = System.Drawing.Color.LightGreen;
			this.pnlDisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlDisc.Controls.Add(this.gbTax);
			this.pnlDisc.Controls.Add(this.gbNoTax);
			this.pnlDisc.Location = new System.Drawing.Point(10, 10);
			this.pnlDisc.Name = "pnlDisc";
			this.pnlDisc.Size = new System.Drawing.Size(280, 263);
			this.pnlDisc.TabIndex = 0;
			// 
			// fDiscount
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(620, 347);
			this.Controls.Add(this.pnlDiscount);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fDiscount";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Discount";
			this.Activated += new System.EventHandler(this.fDiscount_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fDiscount_FormClosing);
			this.Load += new System.EventHandler(this.fDiscount_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.gbNoTax.ResumeLayout(false);
			this.gbNoTax.PerformLayout();
			this.gbTax.ResumeLayout(false);
			this.gbTax.PerformLayout();
			this.pnlTotal.ResumeLayout(false);
			this.gbTotals.ResumeLayout(false);
			this.gbTotals.PerformLayout();
			this.pnlDiscount.ResumeLayout(false);
			this.pnlDisc.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region "PopFields"
		/// <summary>
		/// Loads every field from roList. It is called on Load and again once history editing is
		/// unlocked. The skip flag stays raised for the whole method and is cleared only at the
		/// end, so nothing inside it triggers the handlers' side effects.
		/// </summary>
		public void PopFields() {

			// skip must be raised before any control is set, because every assignment below can
			// raise a change event.
			skip = true;

			// CalcTaxNoTax fills these two by ref: noTax becomes the non-taxable total and cost
			// the taxable total shown in tbTaxTotal.
			decimal cost = decimal.Zero;
			decimal noTax = decimal.Zero;
			string discAmt = "";

			// set the checkbox
			pub.rw.SetCheckBox(chkOverride, roList.discount.Override, false, hx, llEditHx.Visible, acctExport, false, 0, 0);
			// The checkbox is enabled once the cap is reached, before the lock block below can
			// disable it again for locked history or exported orders.
			if (pub.set.price.MaxDiscount != decimal.Zero && roList.discount.DiscountDollarTotal >= pub.set.price.MaxDiscount) {
				chkOverride.Enabled = true;
			}

			// get the totals
			pub.cRO.CalcTaxNoTax(roList, roDet.roLine, ref noTax, ref cost);

			// show the non-taxed total
			tbNoTaxTotal.Text = noTax.ToString("f");
			// The text format follows the mode, as in the radio handlers: "0.0" for percent and
			// "f" for dollars.
			if (roList.discount.NoTaxPercent) {
				discAmt = roList.discount.NoTaxDiscountValue.ToString("0.0");
			}
			else {
				discAmt = roList.discount.NoTaxDiscountValue.ToString("f");
			}
			// Receives hx, the link's visibility and acctExport, the same values the lock block
			// below tests.
			pub.rw.SetTextBox(tbNoTaxAmt, discAmt, false, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);

			// show the taxed total
			tbTaxTotal.Text = cost.ToString("f");
			// The taxable box is formatted by the same percent-or-dollar rule as the non-taxable
			// box.
			if (roList.discount.TaxPercent) {
				discAmt = roList.discount.TaxDiscountValue.ToString("0.0");
			}
			else {
				discAmt = roList.discount.TaxDiscountValue.ToString("f");
			}
			pub.rw.SetTextBox(tbTaxAmt, discAmt, false, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);

			// set the controls to their initial values
			switch (roList.discount.DiscountType) {
				case 0: // non-taxed percent, taxed percent
					// Setting Checked raises CheckedChanged, but skip stops the handlers, so each
					// case sets the labels itself.
					rbNoTaxPercent.Checked = true;
					rbTaxPercent.Checked = true;
					break;
				case 1: // non-taxed percent, taxed dollar
					rbNoTaxPercent.Checked = true;
					rbTaxDollar.Checked = true;
					lblTaxDollar.Visible = true;
					lblTaxPercent.Visible = false;
					break;
				case 2: // non-taxed dollar, taxed percent
					rbNoTaxDollar.Checked = true;
					rbTaxPercent.Checked = true;
					lblNoTaxDollar.Visible = true;
					lblNoTaxPercent.Visible = false;
					break;
				case 3: // non-taxed dollar, taxed dollar
					rbNoTaxDollar.Checked = true;
					rbTaxDollar.Checked = true;
					lblTaxDollar.Visible = true;
					lblTaxPercent.Visible = false;
					lblNoTaxDollar.Visible = true;
					lblNoTaxPercent.Visible = false;
					break;
			}
			// lock the right controls in their place
			if ((hx && llEditHx.Visible) || acctExport == 1) {
				chkOverride.Enabled = false;
				rbNoTaxPercent.Enabled = false;
				rbTaxPercent.Enabled = false;
				rbNoTaxDollar.Enabled = false;
				rbTaxDollar.Enabled = false;
			}
			else {
				rbNoTaxPercent.Enabled = true;
				rbTaxPercent.Enabled = true;
				rbNoTaxDollar.Enabled = true;
				rbTaxDollar.Enabled = true;
			}

			// calculate the totals
			CalcTotal();

			// Cleared only after CalcTotal, so that the controls set above do not trigger any
			// handler side effects.
			skip = false;

		}
		#endregion

		#region "SetToolTips"
		/// <summary>
		/// When ShowToolTips is off, nothing is removed or added, and the shared tooltip object is
		/// left as it was.
		/// </summary>
		private void SetToolTips() {

			// RemoveAll runs first because the tooltip object is shared, which clears whatever
			// tips another form left behind.
			if (pub.set.opt.ShowToolTips) {

				// remove what we have
				pub.set.tt.RemoveAll();

				// add the new ones
				pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttDiscOK);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttDiscClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

				pub.set.tt.SetToolTip(tbNoTaxTotal, rw.dll.Properties.ResourcesTT.ttDiscNoTaxTotal);
				pub.set.tt.SetToolTip(tbNoTaxAmt, rw.dll.Properties.ResourcesTT.ttDiscNoTaxAmt);
				pub.set.tt.SetToolTip(rbNoTaxPercent, rw.dll.Properties.ResourcesTT.ttDiscNoTaxPercent);
				pub.set.tt.SetToolTip(rbNoTaxDollar, rw.dll.Properties.ResourcesTT.ttDiscNoTaxDollar);

				pub.set.tt.SetToolTip(tbTaxTotal, rw.dll.Properties.ResourcesTT.ttDiscTaxTotal);
				pub.set.tt.SetToolTip(tbTaxAmt, rw.dll.Properties.ResourcesTT.ttDiscTaxAmt);
				pub.set.tt.SetToolTip(rbTaxPercent, rw.dll.Properties.ResourcesTT.ttDiscTaxPercent);
				pub.set.tt.SetToolTip(rbTaxDollar, rw.dll.Properties.ResourcesTT.ttDiscTaxDollar);

				pub.set.tt.SetToolTip(tbSubtotal, rw.dll.Properties.ResourcesTT.ttDiscSubtotal);
				pub.set.tt.SetToolTip(tbDiscount, rw.dll.Properties.ResourcesTT.ttDiscDiscount);
				pub.set.tt.SetToolTip(tbTax, rw.dll.Properties.ResourcesTT.ttDiscTax);
				pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttDiscTotal);
				pub.set.tt.SetToolTip(chkOverride, rw.dll.Properties.ResourcesTT.ttDiscOverride);

				// Set even while the link is hidden, so the tip is there if the link shows again.
				pub.set.tt.SetToolTip(llEditHx, rw.dll.Properties.ResourcesTT.ttEditHx);

			}

		}
		#endregion

		#endregion

	} // public class fDiscount
}
