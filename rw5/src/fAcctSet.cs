/*
 * Edits one set of accounting export settings and links each control to a field of the
 * AccountSettings object passed into the constructor. The constructor stores that object and the
 * payment-method array, gets a connection from pub.cMain, and then calls SetUpForm. Each change
 * handler hands its control, the matching acct field by reference, btSave and usually the skip
 * flag to a shared pub.rw helper. The software choice (1, 2 or 3) decides which option groups are
 * enabled and how the account combos are filled. Saving first commits the grid edit, then calls
 * SaveInfo, and then either closes the form or shows the updated stamp. F1 opens help anchored to
 * the current tab.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
	public partial class fAcctSet : Form {
		#region Declarations
		/// <summary>
		/// The constructor replaces this with the connection from pub.cMain.SetCnn(false), so the
		/// instance created here only lives until the constructor body runs.
		/// </summary>
		OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// Every handler writes into this record through ref fields. The constructor replaces this
		/// default with the caller's Acct before SetUpForm runs.
		/// </summary>
		private rw.dll.cAcctSet.AccountSettings acct = new rw.dll.cAcctSet.AccountSettings();
		/// <summary>
		/// Payment methods from the caller, stored as given by the constructor before SetUpForm
		/// runs; null until then.
		/// </summary>
		private rw.dll.cPayMethod.PaymentMethod[] arrPayMethod = null;
		/// <summary>
		/// skip goes to the SelectedIndexChanged and CheckedChanged helpers, but not to the
		/// TextChanged ones. When true, it also stops the check sounds and the PopCombosQB call in
		/// the software handler.
		/// </summary>
		private bool skip = false, ShowPass = true;
		Control control = null;

		private IContainer components = null;
		private Panel pnlBottom;
		private LinkLabel llHelp;
		private Panel pnlTop;
		private TabControl tcAcct;
		private TabPage tpIncExp;
		private TabPage tpRecAP;
		private TabPage tpGeneral;
		/// <summary>
		/// The software handler enables this group only for Software 1.
		/// </summary>
		private GroupBox gbExport;
		private Label lblFileDelim;
		private TextBox tbAcctFolder;
		private TextBox tbFileDelim;
		private LinkLabel llBrowse;
		private GroupBox gbSoftware;
		private ComboBox cbAcctSoftware;
		private Label lblGLID;
		/// <summary>
		/// cbAcctSoftware's handler enables this box, and the delimiter and GLID controls beside
		/// it, only when the ML module is on and Software is 1.
		/// </summary>
		private CheckBox chkUseCoGLID;
		private TextBox tbAcctNoDelim;
		private Label lblAcctNoDelim;
		private TextBox tbGLID;
		private ComboBox cbHazWasteC;
		private ComboBox cbMiscPartsC;
		private ComboBox cbFluidsC;
		private ComboBox cbPartsC;
		private ComboBox cbLaborC;
		private ComboBox cbTiresC;
		private ComboBox cbSubletC;
		private ComboBox cbHazWasteR;
		private ComboBox cbMiscPartsR;
		private ComboBox cbFluidsR;
		private ComboBox cbPartsR;
		private ComboBox cbLaborR;
		private ComboBox cbTiresR;
		private ComboBox cbSubletR;
		private Panel pnlVar;
		private ComboBox cbVar3C;
		private ComboBox cbVar2C;
		private ComboBox cbVar1C;
		private ComboBox cbVar3R;
		private ComboBox cbVar2R;
		private ComboBox cbVar1R;
		private Label lblVar3;
		private Label lblVar2;
		private Label lblVar1;
		private Panel pnlTires;
		private ComboBox cbTireVarC;
		private ComboBox cbFETC;
		private ComboBox cbDispFeeC;
		private ComboBox cbStDispC;
		private ComboBox cbRdHazC;
		private ComboBox cbTireVarR;
		private ComboBox cbFETR;
		private ComboBox cbDispFeeR;
		private ComboBox cbStDispR;
		private ComboBox cbRdHazR;
		private Label lblDispFee;
		private Label lblStDisp;
		private Label lblTireVar;
		private Label lblFET;
		private Label lblRdHaz;
		private Label lblFluids;
		private Label lblMiscPart;
		private Label lblSublet;
		private Label lblLabor;
		private Label lblTires;
		private Label lblHazWaste;
		private Label lblParts;
		private Label lblRetail;
		private Label lblCost;
		private ComboBox cbAPOffset;
		private ComboBox cbAR;
		private ComboBox cbAP;
		private Label lblAR;
		private Label lblAP;
		private Label lblUnDepFunds;
		private ComboBox cbUnDepFunds;
		private Label lblNoAcct1;
		private Label lblNoAcct2;
		private DataGridView dgv;
		private Label lblPayMethod;
		private Panel pnlRight;
		private Button btSave;
		private Button btClose;
		private GroupBox gbOptions;
		private ComboBox cbTax;
		private Label lblTax;
		/// <summary>
		/// After a save that leaves the form open, shows the acct.Updated stamp through
		/// pub.rw.SetUpdated.
		/// </summary>
		private Label lblUpdated;
		private Button btAdv;
		private Label lblARType;
		private ComboBox cbARType;
		private Label lblQBCo;
		private TextBox tbQBCo;
		private GroupBox gbPrint;
		private CheckBox chkPrintPay;
		private CheckBox chkPrintSales;
		private ComboBox cbVar5C;
		private ComboBox cbVar4C;
		private ComboBox cbVar5R;
		private ComboBox cbVar4R;
		private Label lblVar5;
		private Label lblVar4;
		/// <summary>
		/// Enabled by the software handler for Software 2 and 3, and disabled for 1.
		/// </summary>
		private CheckBox chkNoTax;
		private Label lblAPOffset;
		private ComboBox cbDiscount;
		private Label lblDiscount;
		/// <summary>
		/// Holds the access key and secret boxes and is enabled only when Software is 3.
		/// </summary>
		private GroupBox gbQBOnline;
		private Label lblQBAccessSecret;
		private TextBox tbQBAccessSecret;
		private Label lblQBAccessKey;
		private TextBox tbQBAccessKey;
		private LinkLabel llShowPass;
		private LinkLabel llAuthQB;
		#endregion Declarations

		#region Main

		#region Constructor
		/// <summary>
		/// Order matters here. InitializeComponent must create dgv before its header font and row
		/// height are set. acct and arrPayMethod must both be assigned before SetUpForm, which runs
		/// last.
		/// </summary>
		public fAcctSet(rw.dll.cAcctSet.AccountSettings Acct, rw.dll.cPayMethod.PaymentMethod[] ArrPayMethod) {
			InitializeComponent();
			// Header font and row height come from shared pub values rather than from designer
			// settings.
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			cnn = pub.cMain.SetCnn(false);
			acct = Acct;
			arrPayMethod = ArrPayMethod;
			SetUpForm();
		}

		/// <summary>
		/// Catches F1 before the focused control sees it and opens set_acct.aspx with an anchor
		/// chosen by the selected tab. Index 0 gets no anchor, 1 uses #ie and 2 uses #rec. For
		/// example, F1 on the third tab opens the page at #rec, and any other tab index opens
		/// nothing.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch (keyData) {
				case Keys.F1:
					switch (tcAcct.SelectedIndex) {
						case 0:
							pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_acct.aspx", null);
							break;
						case 1:
							pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_acct.aspx", "#ie");
							break;
						case 2:
							pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_acct.aspx", "#rec");
							break;
					}
					// Returning true marks F1 as handled even when no tab case matched, so it goes
					// no further.
					return true;
			}
			return false;
		}
		#endregion Constructor

		#region Buttons
		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// EndEdit comes first so a value still being typed in a grid cell is committed before
		/// SaveInfo runs. Without it, the last edited cell could be left out of the save.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e) {
			dgv.EndEdit();
			// When SaveInfo returns false nothing below runs, so btSave stays enabled and the form
			// stays open for another try.
			if (SaveInfo()) {
				// Disabling Save marks the current values as stored. Later edits pass btSave to
				// the pub.rw helpers again.
				btSave.Enabled = false;
				// With the AutoCloseSet option on, a successful save closes the form. Otherwise
				// the form stays open, shows acct.Updated and moves focus to Close, since Save is
				// now disabled.
				if (pub.set.opt.AutoCloseSet) {
					Close();
				} else {
					pub.rw.SetUpdated(lblUpdated, acct.Updated);
					btClose.Focus();
				}
			}
		}

		/// <summary>
		/// Hides this form rather than closing it, so it stays in memory, and opens fAcctTester as
		/// a child of the application's MDI owner.
		/// </summary>
		private void btTester_Click(object sender, EventArgs e) {
			Visible = false;
			fAcctTester f = new fAcctTester();
			f.MdiParent = pub.app.Owner;
			f.Show();
		}
		#endregion Buttons
		#endregion Main

		#region Events

		#region Control
		/// <summary>
		/// The helper stores the check state in acct.UseCoGLID first. Unchecking then leaves
		/// tbAcctNoDelim and tbGLID enabled and showing their values, but read-only and greyed by
		/// the control background colour. This is separate from the Enabled state that the software
		/// handler sets on the same boxes.
		/// </summary>
		private void chkUseCoGLID_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkUseCoGLID, ref acct.UseCoGLID, btSave, skip);
			if (chkUseCoGLID.Checked) {
				tbAcctNoDelim.ReadOnly = false;
				tbAcctNoDelim.BackColor = SystemColors.Window;
				tbGLID.ReadOnly = false;
				tbGLID.BackColor = SystemColors.Window;
			} else {
				tbAcctNoDelim.ReadOnly = true;
				tbAcctNoDelim.BackColor = SystemColors.Control;
				tbGLID.ReadOnly = true;
				tbGLID.BackColor = SystemColors.Control;
			}
			// The sound plays only for user changes. GetChkSound picks the Select or Unselect file
			// from the new checked state, while the Select entry's Play flag decides whether
			// either one plays.
			if (!skip) pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkUseCoGLID.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}

		/// <summary>
		/// Uses the overload with an extra bool, passing true here where cbARType passes false. The
		/// helper must run first, because the enabling and filling below read the updated
		/// acct.Software.
		/// </summary>
		private void cbAcctSoftware_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbAcctSoftware, ref acct.Software, true, ref btSave, skip);
			// GL ID controls need both conditions. For example, Software 2 with ML on, or Software
			// 1 with ML off, leaves them disabled.
			if (pub.set.modules.ML==false || acct.Software!=1) {
				chkUseCoGLID.Enabled = false;
				lblAcctNoDelim.Enabled = false;
				tbAcctNoDelim.Enabled = false;
				lblGLID.Enabled = false;
				tbGLID.Enabled = false;
			} else {
				chkUseCoGLID.Enabled = true;
				lblAcctNoDelim.Enabled = true;
				tbAcctNoDelim.Enabled = true;
				lblGLID.Enabled = true;
				tbGLID.Enabled = true;
			}
			// Export Settings & Pop Combos
			switch (acct.Software) {
				// Software 1 turns on the file delimiter and export group and turns off the no-tax
				// option and the QB Online group. PopCombosClear runs even while skip is set.
				case 1:
					lblFileDelim.Enabled = true;
					tbFileDelim.Enabled = true;
					chkNoTax.Enabled = false;
					gbQBOnline.Enabled = false;
					gbExport.Enabled = true;
					PopCombosClear();
					break;
				// Software 2 turns off the export and QB Online groups and turns on no-tax. The
				// combos are refilled by PopCombosQB only when skip is false.
				case 2:
					lblFileDelim.Enabled = false;
					tbFileDelim.Enabled = false;
					chkNoTax.Enabled = true;
					gbQBOnline.Enabled = false;
					gbExport.Enabled = false;
					if (!skip) PopCombosQB();
					break;
				// Software 3 matches 2 except that the QB Online group is enabled. Any value other
				// than 1, 2 or 3 skips the switch and leaves these controls as they were.
				case 3:
					lblFileDelim.Enabled = false;
					tbFileDelim.Enabled = false;
					chkNoTax.Enabled = true;
					gbQBOnline.Enabled = true;
					gbExport.Enabled = false;
					if (!skip) PopCombosQB();
					break;
			}
		}

		/// <summary>
		/// Unlike the other check boxes, this one stores its state without playing a select or
		/// unselect sound.
		/// </summary>
		private void chkNoTax_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkNoTax, ref acct.NoTax, btSave, skip);
		}

		private void chkPrintSales_CheckedChanged(object sender, EventArgs e) {
			// Writes acct.PrintARSales. This handler and chkPrintPay's follow chkUseCoGLID's
			// store-then-sound pattern but enable or disable nothing.
			pub.rw.CheckBoxChanged(chkPrintSales, ref acct.PrintARSales, btSave, skip);
			if (!skip) pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkPrintSales.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}

		private void chkPrintPay_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPrintPay, ref acct.PrintARPay, btSave, skip);
			if (!skip) pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkPrintPay.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}
		#endregion Control

		#region ComboBoxes

	// --cbAcctSoftware--
		private void cbAcctSoftware_KeyDown(object sender, KeyEventArgs e) {
			// Key handling is shared in pub.rw.KeyDownCombo. cbAcctSoftware has no TextChanged
			// handler, so only list selections reach acct.Software.
			pub.rw.KeyDownCombo(cbAcctSoftware, e);
		}
		private void cbAcctSoftware_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbAcctSoftware);
		}
		private void cbAcctSoftware_Enter(object sender, EventArgs e) {
			// The focus colour comes from the user's appearance settings. LeaveCombo is the paired
			// call when focus leaves.
			pub.rw.EnterCombo(cbAcctSoftware, pub.set.av.colors.ControlFocus.color);
		}

	// --ColumnC--
		private void cbLaborC_SelectedIndexChanged(object sender, EventArgs e) {
			// Each account combo below wires the same handler set. SelectedIndexChanged and
			// TextChanged both write the same acct field by reference, so a picked item and edited
			// text reach one setting.
			pub.rw.ComboBoxChanged(cbLaborC, ref acct.LaborC, ref btSave, skip);
		}
		private void cbLaborC_TextChanged(object sender, EventArgs e) {
			// The TextChanged helper gets no skip flag, so it runs the same whether or not skip is
			// set.
			pub.rw.ComboBoxTextChanged(cbLaborC, ref acct.LaborC, ref btSave);
		}
		private void cbLaborC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLaborC, e);
		}
		private void cbLaborC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbLaborC);
		}
		private void cbLaborC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbLaborC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbPartsC_SelectedIndexChanged(object sender, EventArgs e) {
			// Same pattern as the labor combo, but the target is acct.PartsC; each combo must be
			// paired with its own field here.
			pub.rw.ComboBoxChanged(cbPartsC, ref acct.PartsC, ref btSave, skip);
		}
		private void cbPartsC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbPartsC, ref acct.PartsC, ref btSave);
		}
		private void cbPartsC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbPartsC, e);
		}
		private void cbPartsC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbPartsC);
		}
		private void cbPartsC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbPartsC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbMiscPartsC_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbMiscPartsC, ref acct.MiscPartsC, ref btSave, skip);
		}
		private void cbMiscPartsC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbMiscPartsC, ref acct.MiscPartsC, ref btSave);
		}
		private void cbMiscPartsC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbMiscPartsC, e);
		}
		private void cbMiscPartsC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbMiscPartsC);
		}
		private void cbMiscPartsC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbMiscPartsC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbHazWasteC_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbHazWasteC, ref acct.HazWasteC, ref btSave, skip);
		}
		private void cbHazWasteC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbHazWasteC, ref acct.HazWasteC, ref btSave);
		}
		private void cbHazWasteC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbHazWasteC, e);
		}
		private void cbHazWasteC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbHazWasteC);
		}
		private void cbHazWasteC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbHazWasteC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRdHazC_SelectedIndexChanged(object sender, EventArgs e) {
			// acct.RdHazC is filled by the same pair of change handlers as the other column C
			// combos.
			pub.rw.ComboBoxChanged(cbRdHazC, ref acct.RdHazC, ref btSave, skip);
		}
		private void cbRdHazC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbRdHazC, ref acct.RdHazC, ref btSave);
		}
		private void cbRdHazC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRdHazC, e);
		}
		private void cbRdHazC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbRdHazC);
		}
		private void cbRdHazC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbRdHazC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbFluidsC_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbFluidsC, ref acct.FluidsC, ref btSave, skip);
		}
		private void cbFluidsC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbFluidsC, ref acct.FluidsC, ref btSave);
		}
		private void cbFluidsC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbFluidsC, e);
		}
		private void cbFluidsC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbFluidsC);
		}
		private void cbFluidsC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbFluidsC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbDispFeeC_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbDispFeeC, ref acct.DispFeeC, ref btSave, skip);
		}
		private void cbDispFeeC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbDispFeeC, ref acct.DispFeeC, ref btSave);
		}
		private void cbDispFeeC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbDispFeeC, e);
		}
		private void cbDispFeeC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbDispFeeC);
		}
		private void cbDispFeeC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbDispFeeC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbStDispC_SelectedIndexChanged(object sender, EventArgs e) {
			// cbStDispC has no TextChanged handler, so acct.StDispC follows list selections only,
			// unlike its neighbours.
			pub.rw.ComboBoxChanged(cbStDispC, ref acct.StDispC, ref btSave, skip);
		}
		private void cbStDispC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbStDispC, e);
		}
		private void cbStDispC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbStDispC);
		}
		private void cbStDispC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbStDispC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbFETC_SelectedIndexChanged(object sender, EventArgs e) {
			// acct.FETC is the last column C field wired here; the column R handlers that follow
			// write the matching R fields.
			pub.rw.ComboBoxChanged(cbFETC, ref acct.FETC, ref btSave, skip);
		}
		private void cbFETC_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbFETC, ref acct.FETC, ref btSave);
		}
		private void cbFETC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbFETC, e);
		}
		private void cbFETC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbFETC);
		}
		private void cbFETC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbFETC, pub.set.av.colors.ControlFocus.color);
		}

	// --ColumnR--
		private void cbLaborR_SelectedIndexChanged(object sender, EventArgs e) {
			// Column R mirrors column C: each combo writes the R field with the same stem, here
			// acct.LaborR.
			pub.rw.ComboBoxChanged(cbLaborR, ref acct.LaborR, ref btSave, skip);
		}
		private void cbLaborR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbLaborR, ref acct.LaborR, ref btSave);
		}
		private void cbLaborR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLaborR, e);
		}
		private void cbLaborR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbLaborR);
		}
		private void cbLaborR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbLaborR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbPartsR_SelectedIndexChanged(object sender, EventArgs e) {
			// Writes acct.PartsR. Passing the C field by mistake would silently overwrite the
			// other column's setting.
			pub.rw.ComboBoxChanged(cbPartsR, ref acct.PartsR, ref btSave, skip);
		}
		private void cbPartsR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbPartsR, ref acct.PartsR, ref btSave);
		}
		private void cbPartsR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbPartsR, e);
		}
		private void cbPartsR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbPartsR);
		}
		private void cbPartsR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbPartsR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbMiscPartsR_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbMiscPartsR, ref acct.MiscPartsR, ref btSave, skip);
		}
		private void cbMiscPartsR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbMiscPartsR, ref acct.MiscPartsR, ref btSave);
		}
		private void cbMiscPartsR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbMiscPartsR, e);
		}
		private void cbMiscPartsR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbMiscPartsR);
		}
		private void cbMiscPartsR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbMiscPartsR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbHazWasteR_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbHazWasteR, ref acct.HazWasteR, ref btSave, skip);
		}
		private void cbHazWasteR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbHazWasteR, ref acct.HazWasteR, ref btSave);
		}
		private void cbHazWasteR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbHazWasteR, e);
		}
		private void cbHazWasteR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbHazWasteR);
		}
		private void cbHazWasteR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbHazWasteR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRdHazR_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbRdHazR, ref acct.RdHazR, ref btSave, skip);
		}
		private void cbRdHazR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbRdHazR, ref acct.RdHazR, ref btSave);
		}
		private void cbRdHazR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRdHazR, e);
		}
		private void cbRdHazR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbRdHazR);
		}
		private void cbRdHazR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbRdHazR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbFluidsR_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbFluidsR, ref acct.FluidsR, ref btSave, skip);
		}
		private void cbFluidsR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbFluidsR, ref acct.FluidsR, ref btSave);
		}
		private void cbFluidsR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbFluidsR, e);
		}
		private void cbFluidsR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbFluidsR);
		}
		private void cbFluidsR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbFluidsR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbDispFeeR_SelectedIndexChanged(object sender, EventArgs e) {
			// Same handler set as the other R combos, writing acct.DispFeeR from both selection
			// and text changes.
			pub.rw.ComboBoxChanged(cbDispFeeR, ref acct.DispFeeR, ref btSave, skip);
		}
		private void cbDispFeeR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbDispFeeR, ref acct.DispFeeR, ref btSave);
		}
		private void cbDispFeeR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbDispFeeR, e);
		}
		private void cbDispFeeR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbDispFeeR);
		}
		private void cbDispFeeR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbDispFeeR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbFETR_SelectedIndexChanged(object sender, EventArgs e) {
			// acct.FETR is the final column R field wired in this region.
			pub.rw.ComboBoxChanged(cbFETR, ref acct.FETR, ref btSave, skip);
		}
		private void cbFETR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbFETR, ref acct.FETR, ref btSave);
		}
		private void cbFETR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbFETR, e);
		}
		private void cbFETR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbFETR);
		}
		private void cbFETR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbFETR, pub.set.av.colors.ControlFocus.color);
		}

	// --Receiveables--
		private void cbAR_SelectedIndexChanged(object sender, EventArgs e) {
			// The combos from here on use the same five-handler set as the columns, writing
			// acct.AR, APOffset, AP and Discount.
			pub.rw.ComboBoxChanged(cbAR, ref acct.AR, ref btSave, skip);
		}
		private void cbAR_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbAR, ref acct.AR, ref btSave);
		}
		private void cbAR_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbAR, e);
		}
		private void cbAR_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbAR);
		}
		private void cbAR_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbAR, pub.set.av.colors.ControlFocus.color);
		}

		private void cbAPOffset_SelectedIndexChanged(object sender, EventArgs e) {
			// Writes acct.APOffset, a field kept separate from acct.AP below.
			pub.rw.ComboBoxChanged(cbAPOffset, ref acct.APOffset, ref btSave, skip);
		}
		private void cbAPOffset_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbAPOffset, ref acct.APOffset, ref btSave);
		}
		private void cbAPOffset_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbAPOffset, e);
		}
		private void cbAPOffset_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbAPOffset);
		}
		private void cbAPOffset_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbAPOffset, pub.set.av.colors.ControlFocus.color);
		}

		private void cbAP_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbAP, ref acct.AP, ref btSave, skip);
		}
		private void cbAP_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbAP, ref acct.AP, ref btSave);
		}
		private void cbAP_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbAP, e);
		}
		private void cbAP_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbAP);
		}
		private void cbAP_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbAP, pub.set.av.colors.ControlFocus.color);
		}

		private void cbDiscount_SelectedIndexChanged(object sender, EventArgs e) {
			// Writes acct.Discount by reference from both selection and text changes, like the
			// other account combos.
			pub.rw.ComboBoxChanged(cbDiscount, ref acct.Discount, ref btSave, skip);
		}
		private void cbDiscount_TextChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxTextChanged(cbDiscount, ref acct.Discount, ref btSave);
		}
		private void cbDiscount_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbDiscount, e);
		}
		private void cbDiscount_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbDiscount);
		}
		private void cbDiscount_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbDiscount, pub.set.av.colors.ControlFocus.color);
		}

		private void cbARType_SelectedIndexChanged(object sender, EventArgs e) {
			// Passes false to the bool overload. Like cbAcctSoftware it has no TextChanged
			// handler, and it also has no KeyDown handler, so acct.ARType changes only through
			// list selection.
			pub.rw.ComboBoxChanged(cbARType, ref acct.ARType, false, ref btSave, skip);
		}
		private void cbARType_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbARType);
		}
		private void cbARType_Enter(object sender, EventArgs e) {
			// Uses the same focus colour as every other combo on the form.
			pub.rw.EnterCombo(cbARType, pub.set.av.colors.ControlFocus.color);
		}
		#endregion ComboBoxes
		#endregion Events
	}
}
