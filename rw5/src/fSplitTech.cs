/*
 * Lets the user split one ROLine among up to four technicians, dividing the line's hours for labor
 * lines or 100 for other item types. The constructor stores the line and the history flag and runs
 * SetUpForm to fix the total. Load then fills the four employee combos, and PopFields loads the
 * saved technicians and amounts while the skip flag holds change handling off. Each amount edit
 * goes through pub.rw.TextBoxChanged into the line's TechAmount field, and the remainder box is
 * recomputed from those fields. Okay writes the chosen technicians and their hourly rates into the
 * line and hands it back through pub.roLine only when the remainder shows 0.00.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
	/// <summary>
	/// Modal dialog whose success result is DialogResult.OK, with the edited line left in
	/// pub.roLine. Close has no click handler of its own and ends the dialog through its Cancel
	/// DialogResult.
	/// </summary>
	public class fSplitTech : Form
	{
		const string HELP_FILE = "ro_split_tech.aspx"; //Split Technician

		//constructor
		public fSplitTech(rw.dll.cROLine.ROLine ROLine, bool Hx, int AcctExport)
		{
			// InitializeComponent has to run first because SetUpForm sets btOK.Enabled and
			// llEditHx.Visible, and those controls are created there.
			InitializeComponent();
			roLine = ROLine;
			hx = Hx;
			acctExport = AcctExport;
			// This runs in the constructor, before Load, so total and the history lock are set
			// before PopFields uses them. It needs roLine and hx to be assigned first.
			SetUpForm();
		}

		//cmd key
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Returning true marks F1 as handled. Every other key returns false from this override
			// without calling the base method.
			switch (keyData)
			{
				// F1 opens the same help page as the Help link.
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
					return true;
			}

			return false;
		}

		//buttons
		private void btOK_Click(object sender, EventArgs e)
		{
			// Only a valid entry sets OK, which closes the modal dialog; a nonzero remainder leaves
			// the form open.

			// This compares the text rather than the float, so any remainder that rounds to zero
			// at two decimals passes. For example, 8 hours split 3.33 + 3.33 + 1.34 may leave a
			// tiny float remainder, but it shows as 0.00.
			if (tbRem.Text != 0f.ToString("f"))
			{
				// The dialog stays open with the amounts as entered, so the user can correct them
				// and press Okay again.
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.splitTechRem, rw.dll.Properties.Resources.splitTechRemCap, MessageBoxButtons.OK,
				   MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			}
			else
			{
				// An empty combo leaves the line's existing technician in that slot untouched.
				if (cbTech1.SelectedIndex != -1) roLine.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, cbTech1.Text);
				if (cbTech2.SelectedIndex != -1) roLine.roTech.Tech2 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, cbTech2.Text);
				if (cbTech3.SelectedIndex != -1) roLine.roTech.Tech3 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, cbTech3.Text);
				if (cbTech4.SelectedIndex != -1) roLine.roTech.Tech4 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, cbTech4.Text);

				//set the techRates
				roLine.roTech.TechRate1 = roLine.roTech.Tech1.HrRate;
				// Rates are copied from whatever technician each slot holds when the line is
				// saved, including slots the user did not change.
				roLine.roTech.TechRate2 = roLine.roTech.Tech2.HrRate;
				roLine.roTech.TechRate3 = roLine.roTech.Tech3.HrRate;
				roLine.roTech.TechRate4 = roLine.roTech.Tech4.HrRate;

				// The edited line is handed back through pub.roLine, not through a return value.
				pub.roLine = roLine;
				DialogResult = DialogResult.OK;
			}
		}

		//comboboxes
		private void cbTech1_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterCombo(cbTech1, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTech1_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownCombo(cbTech1, e);
		}

		private void cbTech1_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveCombo(cbTech1);
		}

		/// <summary>
		/// ComboBoxChanged receives this slot's EmpCode by ref together with skip, so its work on
		/// btOK and the code can depend on whether the change came from loading. A real choice then
		/// moves focus to the same row's amount box.
		/// </summary>
		private void cbTech1_SelectedIndexChanged(object sender, EventArgs e)
		{
			//handle combo/btOK/roEmp stuff
			pub.rw.ComboBoxChanged(cbTech1, ref roLine.roTech.Tech1.EmpCode, ref btOK, skip);

			//move on
			if (cbTech1.SelectedIndex != -1)
			{
				tbHrs1.Focus();
			}
			else
			{
				// Clearing a technician zeroes that row's amount, and the TextChanged handler then
				// recalculates the remainder.
				tbHrs1.Text = "0.00";
			}
		}

		/// <summary>
		/// Rows 2 to 4 repeat row 1's combo handlers, each bound to its own combo, amount box and
		/// Tech slot.
		/// </summary>
		private void cbTech2_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterCombo(cbTech2, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTech2_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownCombo(cbTech2, e);
		}

		private void cbTech2_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveCombo(cbTech2);
		}

		private void cbTech2_SelectedIndexChanged(object sender, EventArgs e)
		{
			//handle combo/btOK/roEmp stuff
			pub.rw.ComboBoxChanged(cbTech2, ref roLine.roTech.Tech2.EmpCode, ref btOK, skip);

			//move on
			if (cbTech2.SelectedIndex != -1)
			{
				tbHrs2.Focus();
			}
			else
			{
				tbHrs2.Text = "0.00";
			}
		}

		private void cbTech3_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterCombo(cbTech3, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTech3_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownCombo(cbTech3, e);
		}

		private void cbTech3_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveCombo(cbTech3);
		}

		private void cbTech3_SelectedIndexChanged(object sender, EventArgs e)
		{
			//handle combo/btOK/roEmp stuff
			pub.rw.ComboBoxChanged(cbTech3, ref roLine.roTech.Tech3.EmpCode, ref btOK, skip);

			//move on
			if (cbTech3.SelectedIndex != -1)
			{
				tbHrs3.Focus();
			}
			else
			{
				tbHrs3.Text = "0.00";
			}
		}

		private void cbTech4_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterCombo(cbTech4, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTech4_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownCombo(cbTech4, e);
		}

		private void cbTech4_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveCombo(cbTech4);
		}

		private void cbTech4_SelectedIndexChanged(object sender, EventArgs e)
		{
			//handle combo/btOK/roEmp stuff
			pub.rw.ComboBoxChanged(cbTech4, ref roLine.roTech.Tech4.EmpCode, ref btOK, skip);

			//move on
			if (cbTech4.SelectedIndex != -1)
			{
				tbHrs4.Focus();
			}
			else
			{
				tbHrs4.Text = "0.00";
			}
		}

		//form
		private void fSplitTech_FormClosing(object sender, FormClosingEventArgs e)
		{
			//this frees up any locks on the dlls when the form closes
			GC.Collect();
			// WaitForPendingFinalizers blocks until the finalizers queued by the collection above
			// have run, so closing continues only after them.
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// All four combos are filled from pub.arrEmp for the current company with identical flags
		/// and the name-order option. The save path in btOK_Click looks codes up in pub.arrEmpAll
		/// instead.
		/// </summary>
		private void fSplitTech_Load(object sender, EventArgs e)
		{
			pub.cMain.SetFont(this);

			//setup
			pub.cEmp.PopEmpCombo(cbTech1, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast); //tech
			pub.cEmp.PopEmpCombo(cbTech2, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast); //tech
			pub.cEmp.PopEmpCombo(cbTech3, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast); //tech
			pub.cEmp.PopEmpCombo(cbTech4, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast); //tech
			// PopFields must follow the combo population so each saved EmpCode can be found in its
			// list.
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// ShowPassword checks the logged-in employee's access level against the roEditHx
		/// permission. On success the link stays hidden, since nothing in this form shows it again,
		/// so the line remains editable until the dialog closes.
		/// </summary>
		private void llEditHx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", rw.dll.Properties.Resources.roSecEditHx))
			{
				// Hide the link before PopFields, because PopFields passes llEditHx.Visible to the
				// control setters and its new value is what unlocks them.
				llEditHx.Visible = false;
				PopFields();
				// Okay is re-enabled here because SetUpForm disabled it for history lines.
				btOK.Enabled = true;
				btClose.Focus();
			}
			// Tooltips are refreshed whether or not the password was accepted.
			SetToolTips();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Called from Load and again after a history unlock. Each call reloads all four rows from
		/// the line's current Tech and TechAmount fields, passing hx, the link's visibility and
		/// acctExport to every setter.
		/// </summary>
		private void PopFields() //gets set after HX
		{
			// This suppresses the change handlers while saved values are loaded, so loading does
			// not count as an edit.
			skip = true;

			//tech1
			pub.cEmp.AddDeletedEmps(ref cbTech1, roLine.roTech.Tech1.EmpCode);
			pub.rw.SetComboBox(cbTech1, roLine.roTech.Tech1.EmpCode, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);
			pub.rw.SetTextBox(tbHrs1, roLine.roTech.TechAmount1.ToString("f"), true, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);

			//tech2
			pub.cEmp.AddDeletedEmps(ref cbTech2, roLine.roTech.Tech2.EmpCode);
			pub.rw.SetComboBox(cbTech2, roLine.roTech.Tech2.EmpCode, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);
			pub.rw.SetTextBox(tbHrs2, roLine.roTech.TechAmount2.ToString("f"), true, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);

			//tech3
			pub.cEmp.AddDeletedEmps(ref cbTech3, roLine.roTech.Tech3.EmpCode);
			pub.rw.SetComboBox(cbTech3, roLine.roTech.Tech3.EmpCode, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);
			pub.rw.SetTextBox(tbHrs3, roLine.roTech.TechAmount3.ToString("f"), false, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);

			//tech4
			pub.cEmp.AddDeletedEmps(ref cbTech4, roLine.roTech.Tech4.EmpCode);
			pub.rw.SetComboBox(cbTech4, roLine.roTech.Tech4.EmpCode, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);
			pub.rw.SetTextBox(tbHrs4, roLine.roTech.TechAmount4.ToString("f"), false, 0, false, hx, llEditHx.Visible, acctExport, false, 0, 0, 0);
			// The remainder is recomputed here because the amounts above were loaded with change
			// handling suppressed.
			tbRem.Text = pub.cROLine.CalcTechAmtRem(total, roLine).ToString("f");

			skip = false;
		}

		/// <summary>
		/// With the tooltip option off, this returns without touching the shared tooltip object.
		/// </summary>
		private void SetToolTips()
		{
			if (pub.set.opt.ShowToolTips)
			{
				// The tooltip object is shared, so it is cleared before this form's tips are set,
				// and repeated calls don't stack them.
				pub.set.tt.RemoveAll();
				// This matches the item-type test in SetUpForm: type 1 gets labor wording, and
				// every other type gets part wording.
				if (roLine.ItemTypeID == pub.ORD_LABOR)
				{
					pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttSplitOKLabor);
					pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttSplitCloseLabor);
					pub.set.tt.SetToolTip(tbHrs1, rw.dll.Properties.ResourcesTT.ttSplitHrs1Labor);
					pub.set.tt.SetToolTip(tbHrs2, rw.dll.Properties.ResourcesTT.ttSplitHrs2Labor);
					pub.set.tt.SetToolTip(tbHrs3, rw.dll.Properties.ResourcesTT.ttSplitHrs3Labor);
					pub.set.tt.SetToolTip(tbHrs4, rw.dll.Properties.ResourcesTT.ttSplitHrs4Labor);
					pub.set.tt.SetToolTip(tbRem, rw.dll.Properties.ResourcesTT.ttSplitRemLabor);
				}
				else
				{ //parts
					pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttSplitOKPart);
					pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttSplitClosePart);
					pub.set.tt.SetToolTip(tbHrs1, rw.dll.Properties.ResourcesTT.ttSplitHrs1Part);
					pub.set.tt.SetToolTip(tbHrs2, rw.dll.Properties.ResourcesTT.ttSplitHrs2Part);
					pub.set.tt.SetToolTip(tbHrs3, rw.dll.Properties.ResourcesTT.ttSplitHrs3Part);
					pub.set.tt.SetToolTip(tbHrs4, rw.dll.Properties.ResourcesTT.ttSplitHrs4Part);
					pub.set.tt.SetToolTip(tbRem, rw.dll.Properties.ResourcesTT.ttSplitRemPart);
				}

				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(llEditHx, rw.dll.Properties.ResourcesTT.ttEditHx);
				pub.set.tt.SetToolTip(cbTech1, rw.dll.Properties.ResourcesTT.ttSplitTech1);
				pub.set.tt.SetToolTip(cbTech2, rw.dll.Properties.ResourcesTT.ttSplitTech2);
				pub.set.tt.SetToolTip(cbTech3, rw.dll.Properties.ResourcesTT.ttSplitTech3);
				pub.set.tt.SetToolTip(cbTech4, rw.dll.Properties.ResourcesTT.ttSplitTech4);
			}
		}

		private void SetUpForm()
		{
			// skip stays true after this method returns. Only PopFields clears it, at its end, so
			// change handlers stay quiet from the constructor through the first load.
			skip = true;

			//get total from config options
			if (roLine.ItemTypeID == pub.ORD_LABOR)
			{
				// For a labor line with HrsBilled 2.5 and HrsWorked 3, option 0 gives a total of
				// 2.5 and any other value gives 3.
				if (pub.set.price.LaborCostCalcFrom == 0) //OPTION Hrs Billed
				{
					total = roLine.HrsBilled;
				}
				else
				{ //OPTION Hrs Worked (works for both Hrs Worked & Hrs Based Value)
					total = roLine.HrsWorked;
				}
			}
			else
			{
				// Non-labor lines are split by percent, so entries of 60 and 40 leave 0.00
				// remaining.
				total = 100;
			}

			// History lines open read-only, and only the password link can unlock them.
			if (hx)
			{ //cannot change data
				btOK.Enabled = false;
				llEditHx.Visible = true;
			}
		}

		/// <summary>
		/// The four amount rows share this handler pattern and differ only in which text box and
		/// TechAmount field they use.
		/// </summary>
		private void tbHrs1_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterTextBox(tbHrs1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHrs1_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownTextBox(tbHrs1, e);
		}

		/// <summary>
		/// LeaveTextBox is given the row's current TechAmount value, the two-decimal "f" format and
		/// the Plus2Numbers option.
		/// </summary>
		private void tbHrs1_Leave(object sender, EventArgs e)
		{
			//format text
			pub.rw.LeaveTextBox(tbHrs1, roLine.roTech.TechAmount1, "f", pub.set.opt.Plus2Numbers);
		}

		/// <summary>
		/// CalcRem reads the TechAmount fields, not the box text. It therefore has to come after
		/// TextBoxChanged, which is handed TechAmount1 by ref.
		/// </summary>
		private void tbHrs1_TextChanged(object sender, EventArgs e)
		{
			pub.rw.TextBoxChanged(tbHrs1, ref roLine.roTech.TechAmount1, ref btOK, skip);
			// The remainder updates on every keystroke. Its formatted text is what btOK_Click
			// checks.
			tbRem.Text = CalcRem().ToString("f");
		}

		private void tbHrs2_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterTextBox(tbHrs2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHrs2_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownTextBox(tbHrs2, e);
		}

		private void tbHrs2_Leave(object sender, EventArgs e)
		{
			//format text
			pub.rw.LeaveTextBox(tbHrs2, roLine.roTech.TechAmount2, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbHrs2_TextChanged(object sender, EventArgs e)
		{
			pub.rw.TextBoxChanged(tbHrs2, ref roLine.roTech.TechAmount2, ref btOK, skip);
			tbRem.Text = CalcRem().ToString("f");
		}

		private void tbHrs3_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterTextBox(tbHrs3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHrs3_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownTextBox(tbHrs3, e);
		}

		private void tbHrs3_Leave(object sender, EventArgs e)
		{
			//format text
			pub.rw.LeaveTextBox(tbHrs3, roLine.roTech.TechAmount3, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbHrs3_TextChanged(object sender, EventArgs e)
		{
			pub.rw.TextBoxChanged(tbHrs3, ref roLine.roTech.TechAmount3, ref btOK, skip);
			tbRem.Text = CalcRem().ToString("f");
		}

		private void tbHrs4_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterTextBox(tbHrs4, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHrs4_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownTextBox(tbHrs4, e);
		}

		private void tbHrs4_Leave(object sender, EventArgs e)
		{
			//format text
			pub.rw.LeaveTextBox(tbHrs4, roLine.roTech.TechAmount4, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbHrs4_TextChanged(object sender, EventArgs e)
		{
			pub.rw.TextBoxChanged(tbHrs4, ref roLine.roTech.TechAmount4, ref btOK, skip);
			tbRem.Text = CalcRem().ToString("f");
		}

		/// <summary>
		/// Subtracts the sum of the four float amounts from total. A total of 8 with 3.5 + 2.5 + 2
		/// + 0 gives 0, shown as 0.00, which lets Okay save.
		/// </summary>
		private float CalcRem()
		{
			// Over-allocation gives a negative result. For example, a total of 8 with 5 + 4 gives
			// -1.00, which blocks saving just as a positive remainder does.
			float rem = total - (roLine.roTech.TechAmount1 + roLine.roTech.TechAmount2 + roLine.roTech.TechAmount3 + roLine.roTech.TechAmount4);
			return rem;
		}

		/// <summary>
		/// The constructor replaces this with its argument. btOK_Click hands that same reference
		/// back through pub.roLine.
		/// </summary>
		private rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
		/// <summary>
		/// skip is true only while PopFields or SetUpForm are setting controls.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set from the constructor. When true, SetUpForm disables Okay and shows llEditHx, and
		/// PopFields passes it to every SetComboBox and SetTextBox call.
		/// </summary>
		private bool hx = false;
		/// <summary>
		/// total is in hours for labor lines and is 100 for percentage splits.
		/// </summary>
		private float total = 0;
		/// <summary>
		/// Passed unchanged into each SetComboBox and SetTextBox call in PopFields; nothing else in
		/// this form reads it.
		/// </summary>
		private int acctExport = 0;

		//designer
		private IContainer components = null;
		private Panel pnlBottom;
		private LinkLabel llHelp;
		private Panel pnlTop;
		private LinkLabel llEditHx;
		private Panel pnlRight;
		private Button btOK;
		private Button btClose;
		private Label lblRem;
		private TextBox tbRem;
		private TextBox tbHrs4;
		private ComboBox cbTech4;
		private TextBox tbHrs3;
		private ComboBox cbTech3;
		private TextBox tbHrs2;
		private ComboBox cbTech2;
		private Panel pnlSplit;
		private GroupBox gbTech;
		private TextBox tbHrs1;
		private ComboBox cbTech1;
		private Label lbl4;
		private Label lbl3;
		private Label lbl2;
		private Label lbl1;
		private Label lblHrs;
		private Panel pnlTech;

		/// <summary>
		/// Disposes components only on an explicit dispose where it exists, then lets the base Form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout and wires every handler above. AcceptButton makes Enter run
		/// btOK_Click, and CancelButton with btClose's Cancel result makes Escape close the dialog.
		/// llEditHx starts hidden until SetUpForm shows it for history lines, and tbRem is
		/// read-only with no tab stop so only code writes the remainder.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(fSplitTech));
			this.pnlBottom = new Panel();
			this.llEditHx = new LinkLabel();
			this.llHelp = new LinkLabel();
			this.pnlTop = new Panel();
			this.pnlRight = new Panel();
			this.btOK = new Button();
			this.btClose = new Button();
			this.lblRem = new Label();
			this.tbRem = new TextBox();
			this.tbHrs4 = new TextBox();
			this.cbTech4 = new ComboBox();
			this.tbHrs3 = new TextBox();
			this.cbTech3 = new ComboBox();
			this.tbHrs2 = new TextBox();
			this.cbTech2 = new ComboBox();
			this.pnlSplit = new Panel();
			this.pnlTech = new Panel();
			this.gbTech = new GroupBox();
			this.tbHrs1 = new TextBox();
			this.cbTech1 = new ComboBox();
			this.lbl4 = new Label();
			this.lbl3 = new Label();
			this.lbl2 = new Label();
			this.lbl1 = new Label();
			this.lblHrs = new Label();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlSplit.SuspendLayout();
			this.pnlTech.SuspendLayout();
			this.gbTech.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llEditHx);
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = DockStyle.Bottom;
			this.pnlBottom.Location = new Point(0, 272);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new Size(380, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llEditHx
			// 
			this.llEditHx.BackColor = Color.Transparent;
			this.llEditHx.Image = rw.dll.Properties.Resources.iEdit16;
			this.llEditHx.ImageAlign = ContentAlignment.MiddleLeft;
			this.llEditHx.LinkArea = new LinkArea(0, 12);
			this.llEditHx.Location = new Point(10, 4);
			this.llEditHx.Margin = new Padding(1, 3, 3, 3);
			this.llEditHx.Name = "llEditHx";
			this.llEditHx.Size = new Size(82, 16);
			this.llEditHx.TabIndex = 0;
			this.llEditHx.TabStop = true;
			this.llEditHx.Text = "Edit History";
			this.llEditHx.TextAlign = ContentAlignment.MiddleRight;
			this.llEditHx.Visible = false;
			this.llEditHx.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llEditHx_LinkClicked);
			// 
			// llHelp
			// 
			this.llHelp.BackColor = Color.Transparent;
			this.llHelp.Dock = DockStyle.Right;
			this.llHelp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.llHelp.Image = rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = ContentAlignment.MiddleLeft;
			this.llHelp.Location = new Point(328, 0);
			this.llHelp.Name = "llHelp";
			this.llHelp.Size = new Size(50, 23);
			this.llHelp.TabIndex = 1;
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
			this.pnlTop.Size = new Size(380, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = DockStyle.Right;
			this.pnlRight.Location = new Point(290, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new Size(90, 247);
			this.pnlRight.TabIndex = 1;
			// 
			// btOK
			// 
			this.btOK.Cursor = Cursors.Hand;
			this.btOK.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btOK.ForeColor = Color.Blue;
			this.btOK.Image = rw.dll.Properties.Resources.iCheck32;
			this.btOK.ImageAlign = ContentAlignment.TopCenter;
			this.btOK.Location = new Point(5, 5);
			this.btOK.Name = "btOK";
			this.btOK.Size = new Size(80, 60);
			this.btOK.TabIndex = 0;
			this.btOK.Text = "&Okay";
			this.btOK.TextAlign = ContentAlignment.BottomCenter;
			this.btOK.Click += new EventHandler(this.btOK_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = Cursors.Hand;
			this.btClose.DialogResult = DialogResult.Cancel;
			this.btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btClose.ImageAlign = ContentAlignment.TopCenter;
			this.btClose.Location = new Point(5, 70);
			this.btClose.Name = "btClose";
			this.btClose.Size = new Size(80, 40);
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			// 
			// lblRem
			// 
			this.lblRem.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblRem.ForeColor = SystemColors.ControlText;
			this.lblRem.Location = new Point(66, 166);
			this.lblRem.Name = "lblRem";
			this.lblRem.Size = new Size(83, 16);
			this.lblRem.TabIndex = 13;
			this.lblRem.Text = "Remaining";
			this.lblRem.TextAlign = ContentAlignment.TopRight;
			// 
			// tbRem
			// 
			this.tbRem.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tbRem.Location = new Point(154, 163);
			this.tbRem.Name = "tbRem";
			this.tbRem.ReadOnly = true;
			this.tbRem.Size = new Size(70, 22);
			this.tbRem.TabIndex = 14;
			this.tbRem.TabStop = false;
			this.tbRem.TextAlign = HorizontalAlignment.Right;
			// 
			// tbHrs4
			// 
			this.tbHrs4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tbHrs4.Location = new Point(154, 131);
			this.tbHrs4.Name = "tbHrs4";
			this.tbHrs4.Size = new Size(70, 26);
			this.tbHrs4.TabIndex = 12;
			this.tbHrs4.TextAlign = HorizontalAlignment.Right;
			this.tbHrs4.TextChanged += new EventHandler(this.tbHrs4_TextChanged);
			this.tbHrs4.Enter += new EventHandler(this.tbHrs4_Enter);
			this.tbHrs4.KeyDown += new KeyEventHandler(this.tbHrs4_KeyDown);
			this.tbHrs4.Leave += new EventHandler(this.tbHrs4_Leave);
			// 
			// cbTech4
			// 
			this.cbTech4.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbTech4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbTech4.FormattingEnabled = true;
			this.cbTech4.Location = new Point(37, 130);
			this.cbTech4.Name = "cbTech4";
			this.cbTech4.Size = new Size(112, 28);
			this.cbTech4.TabIndex = 11;
			this.cbTech4.SelectedIndexChanged += new EventHandler(this.cbTech4_SelectedIndexChanged);
			this.cbTech4.Enter += new EventHandler(this.cbTech4_Enter);
			this.cbTech4.KeyDown += new KeyEventHandler(this.cbTech4_KeyDown);
			this.cbTech4.Leave += new EventHandler(this.cbTech4_Leave);
			// 
			// tbHrs3
			// 
			this.tbHrs3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tbHrs3.Location = new Point(154, 99);
			this.tbHrs3.Name = "tbHrs3";
			this.tbHrs3.Size = new Size(70, 26);
			this.tbHrs3.TabIndex = 9;
			this.tbHrs3.TextAlign = HorizontalAlignment.Right;
			this.tbHrs3.TextChanged += new EventHandler(this.tbHrs3_TextChanged);
			this.tbHrs3.Enter += new EventHandler(this.tbHrs3_Enter);
			this.tbHrs3.KeyDown += new KeyEventHandler(this.tbHrs3_KeyDown);
			this.tbHrs3.Leave += new EventHandler(this.tbHrs3_Leave);
			// 
			// cbTech3
			// 
			this.cbTech3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbTech3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbTech3.FormattingEnabled = true;
			this.cbTech3.Location = new Point(37, 98);
			this.cbTech3.Name = "cbTech3";
			this.cbTech3.Size = new Size(112, 28);
			this.cbTech3.TabIndex = 8;
			this.cbTech3.SelectedIndexChanged += new EventHandler(this.cbTech3_SelectedIndexChanged);
			this.cbTech3.Enter += new EventHandler(this.cbTech3_Enter);
			this.cbTech3.KeyDown += new KeyEventHandler(this.cbTech3_KeyDown);
			this.cbTech3.Leave += new EventHandler(this.cbTech3_Leave);
			// 
			// tbHrs2
			// 
			this.tbHrs2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tbHrs2.ForeColor = Color.Blue;
			this.tbHrs2.Location = new Point(154, 67);
			this.tbHrs2.Name = "tbHrs2";
			this.tbHrs2.Size = new Size(70, 26);
			this.tbHrs2.TabIndex = 6;
			this.tbHrs2.TextAlign = HorizontalAlignment.Right;
			this.tbHrs2.TextChanged += new EventHandler(this.tbHrs2_TextChanged);
			this.tbHrs2.Enter += new EventHandler(this.tbHrs2_Enter);
			this.tbHrs2.KeyDown += new KeyEventHandler(this.tbHrs2_KeyDown);
			this.tbHrs2.Leave += new EventHandler(this.tbHrs2_Leave);
			// 
			// cbTech2
			// 
			this.cbTech2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbTech2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbTech2.ForeColor = Color.Blue;
			this.cbTech2.FormattingEnabled = true;
			this.cbTech2.Location = new Point(37, 66);
			this.cbTech2.Name = "cbTech2";
			this.cbTech2.Size = new Size(112, 28);
			this.cbTech2.TabIndex = 5;
			this.cbTech2.SelectedIndexChanged += new EventHandler(this.cbTech2_SelectedIndexChanged);
			this.cbTech2.Enter += new EventHandler(this.cbTech2_Enter);
			this.cbTech2.KeyDown += new KeyEventHandler(this.cbTech2_KeyDown);
			this.cbTech2.Leave += new EventHandler(this.cbTech2_Leave);
			// 
			// pnlSplit
			// 
			this.pnlSplit.BackColor = Color.LightSteelBlue;
			this.pnlSplit.BorderStyle = BorderStyle.FixedSingle;
			this.pnlSplit.Controls.Add(this.pnlTech);
			this.pnlSplit.Location = new Point(0, 25);
			this.pnlSplit.Name = "pnlSplit";
			this.pnlSplit.Size = new Size(290, 247);
			this.pnlSplit.TabIndex = 0;
			// 
			// pnlTech
			// 
			this.pnlTech.BackColor = Color.LightBlue;
			this.pnlTech.BorderStyle = BorderStyle.FixedSingle;
			this.pnlTech.Controls.Add(this.gbTech);
			this.pnlTech.Location = new Point(10, 10);
			this.pnlTech.Name = "pnlTech";
			this.pnlTech.Size = new Size(270, 220);
			this.pnlTech.TabIndex = 0;
			// 
			// gbTech
			// 
			this.gbTech.Controls.Add(this.lblRem);
			this.gbTech.Controls.Add(this.tbRem);
			this.gbTech.Controls.Add(this.tbHrs4);
			this.gbTech.Controls.Add(this.cbTech4);
			this.gbTech.Controls.Add(this.tbHrs3);
			this.gbTech.Controls.Add(this.cbTech3);
			this.gbTech.Controls.Add(this.tbHrs2);
			this.gbTech.Controls.Add(this.cbTech2);
			this.gbTech.Controls.Add(this.tbHrs1);
			this.gbTech.Controls.Add(this.cbTech1);
			this.gbTech.Controls.Add(this.lbl4);
			this.gbTech.Controls.Add(this.lbl3);
			this.gbTech.Controls.Add(this.lbl2);
			this.gbTech.Controls.Add(this.lbl1);
			this.gbTech.Controls.Add(this.lblHrs);
			this.gbTech.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.gbTech.ForeColor = Color.Blue;
			this.gbTech.Location = new Point(10, 10);
			this.gbTech.Name = "gbTech";
			this.gbTech.Size = new Size(250, 200);
			this.gbTech.TabIndex = 0;
			this.gbTech.TabStop = false;
			this.gbTech.Text = "Technicians";
			// 
			// tbHrs1
			// 
			this.tbHrs1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tbHrs1.ForeColor = Color.Blue;
			this.tbHrs1.Location = new Point(154, 35);
			this.tbHrs1.Margin = new Padding(3, 1, 3, 3);
			this.tbHrs1.Name = "tbHrs1";
			this.tbHrs1.Size = new Size(70, 26);
			this.tbHrs1.TabIndex = 3;
			this.tbHrs1.TextAlign = HorizontalAlignment.Right;
			this.tbHrs1.TextChanged += new EventHandler(this.tbHrs1_TextChanged);
			this.tbHrs1.Enter += new EventHandler(this.tbHrs1_Enter);
			this.tbHrs1.KeyDown += new KeyEventHandler(this.tbHrs1_KeyDown);
			this.tbHrs1.Leave += new EventHandler(this.tbHrs1_Leave);
			// 
			// cbTech1
			// 
			this.cbTech1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbTech1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbTech1.ForeColor = Color.Blue;
			this.cbTech1.FormattingEnabled = true;
			this.cbTech1.Location = new Point(37, 34);
			this.cbTech1.Name = "cbTech1";
			this.cbTech1.Size = new Size(112, 28);
			this.cbTech1.TabIndex = 2;
			this.cbTech1.SelectedIndexChanged += new EventHandler(this.cbTech1_SelectedIndexChanged);
			this.cbTech1.Enter += new EventHandler(this.cbTech1_Enter);
			this.cbTech1.KeyDown += new KeyEventHandler(this.cbTech1_KeyDown);
			this.cbTech1.Leave += new EventHandler(this.cbTech1_Leave);
			// 
			// lbl4
			// 
			this.lbl4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbl4.ForeColor = SystemColors.ControlText;
			this.lbl4.Location = new Point(19, 133);
			this.lbl4.Name = "lbl4";
			this.lbl4.Size = new Size(13, 16);
			this.lbl4.TabIndex = 10;
			this.lbl4.Text = "4";
			this.lbl4.TextAlign = ContentAlignment.TopRight;
			// 
			// lbl3
			// 
			this.lbl3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbl3.ForeColor = SystemColors.ControlText;
			this.lbl3.Location = new Point(19, 101);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new Size(13, 16);
			this.lbl3.TabIndex = 7;
			this.lbl3.Text = "3";
			this.lbl3.TextAlign = ContentAlignment.TopRight;
			// 
			// lbl2
			// 
			this.lbl2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbl2.ForeColor = Color.DarkRed;
			this.lbl2.Location = new Point(19, 69);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new Size(13, 16);
			this.lbl2.TabIndex = 4;
			this.lbl2.Text = "2";
			this.lbl2.TextAlign = ContentAlignment.TopRight;
			// 
			// lbl1
			// 
			this.lbl1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbl1.ForeColor = Color.DarkRed;
			this.lbl1.Location = new Point(19, 37);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new Size(13, 16);
			this.lbl1.TabIndex = 1;
			this.lbl1.Text = "1";
			this.lbl1.TextAlign = ContentAlignment.TopRight;
			// 
			// lblHrs
			// 
			this.lblHrs.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblHrs.ForeColor = Color.DarkRed;
			this.lblHrs.Location = new Point(152, 16);
			this.lblHrs.Margin = new Padding(3, 3, 3, 1);
			this.lblHrs.Name = "lblHrs";
			this.lblHrs.Size = new Size(73, 16);
			this.lblHrs.TabIndex = 0;
			this.lblHrs.Text = "Split";
			this.lblHrs.TextAlign = ContentAlignment.TopRight;
			// 
			// fSplitTech
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new Size(380, 297);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlSplit);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fSplitTech";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Split Technician";
			this.FormClosing += new FormClosingEventHandler(this.fSplitTech_FormClosing);
			this.Load += new EventHandler(this.fSplitTech_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.pnlSplit.ResumeLayout(false);
			this.pnlTech.ResumeLayout(false);
			this.gbTech.ResumeLayout(false);
			this.gbTech.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
