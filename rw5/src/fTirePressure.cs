using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Dialog for recording tire pressure per tire and for the spare: the reading on arrival, the
	/// manufacturer spec and the value it was adjusted to. It also records why the service was not
	/// performed. Pressing Okay stores the labor line built from these values in pub.labor.
	/// </summary>
	public class fTirePressure : System.Windows.Forms.Form {
		/// <summary>
		/// Page name appended to pub.app.HelpURLRoot by both help paths below.
		/// </summary>
		private const string HELP_FILE = "ro_tire_pressure.aspx";

		/// <summary>
		/// True only while one tire's value is being copied to the others. The ComboBoxChanged
		/// calls raised by those copies then receive true instead of false. Every copy block must
		/// set it back to false when it finishes.
		/// </summary>
		bool skip = false;

		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.CheckBox chkSame;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.GroupBox gbRR;
		private System.Windows.Forms.Label lblRRIn;
		private System.Windows.Forms.ComboBox cbRRIn;
		private System.Windows.Forms.Label lblRRAdj;
		private System.Windows.Forms.Label lblRROE;
		private System.Windows.Forms.ComboBox cbRRAdj;
		private System.Windows.Forms.ComboBox cbRROE;
		private System.Windows.Forms.Label lblRFIn;
		private System.Windows.Forms.ComboBox cbRFIn;
		private System.Windows.Forms.Label lblRFAdj;
		private System.Windows.Forms.Panel pnlTirePressure;
		private System.Windows.Forms.GroupBox gbTires;
		private System.Windows.Forms.GroupBox gbNotPerformed;
		private System.Windows.Forms.GroupBox gbSpare;
		private System.Windows.Forms.Label lblSpareIn;
		private System.Windows.Forms.ComboBox cbSpareIn;
		private System.Windows.Forms.Label lblSpareAdj;
		private System.Windows.Forms.Label lblSpareOE;
		private System.Windows.Forms.ComboBox cbSpareAdj;
		private System.Windows.Forms.ComboBox cbSpareOE;
		private System.Windows.Forms.GroupBox gbLR;
		private System.Windows.Forms.Label lblLRIn;
		private System.Windows.Forms.ComboBox cbLRIn;
		private System.Windows.Forms.Label lblLRAdj;
		private System.Windows.Forms.Label lblLROE;
		private System.Windows.Forms.ComboBox cbLRAdj;
		private System.Windows.Forms.ComboBox cbLROE;
		private System.Windows.Forms.GroupBox gbRF;
		private System.Windows.Forms.Label lblRFOE;
		private System.Windows.Forms.ComboBox cbRFAdj;
		private System.Windows.Forms.ComboBox cbRFOE;
		private System.Windows.Forms.GroupBox gbLF;
		private System.Windows.Forms.Label lblLFIn;
		private System.Windows.Forms.ComboBox cbLFIn;
		private System.Windows.Forms.Label lblLFAdj;
		private System.Windows.Forms.Label lblLFOE;
		private System.Windows.Forms.ComboBox cbLFAdj;
		private System.Windows.Forms.ComboBox cbLFOE;
		private System.Windows.Forms.CheckBox chkUnsafe;
		private System.Windows.Forms.CheckBox chkCustDecline;
		private System.Windows.Forms.CheckBox chkNitrogen;
		private System.Windows.Forms.CheckBox chkGVWR;
		private System.Windows.Forms.CheckBox chkSameSpare;
		private System.ComponentModel.IContainer components = null;

		public fTirePressure() {
			InitializeComponent();
		}

		/// <summary>
		/// F1 opens the same help page as the Help link anywhere on the form. Returning true keeps
		/// the key from also reaching the focused control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch(keyData) {
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					return true;
			}
			return false;
		}

		/// <summary>
		/// btOK has DialogResult.OK, so the form closes after this handler returns. The caller
		/// should read pub.labor only when ShowDialog returns OK. Close is the CancelButton and
		/// never sets it here.
		/// </summary>
		private void btOK_Click(object sender, System.EventArgs e) {
			// Arguments are positional. The four not-performed flags come first, then In, OE, Adj
			// for LF, RF, LR, RR and Spare in that order. Any reordering here or in
			// CreateTirePressureLabor swaps values silently, since all fifteen are strings.
			pub.labor = pub.cROLine.CreateTirePressureLabor(
				chkGVWR.Checked,
				chkCustDecline.Checked,
				chkNitrogen.Checked,
				chkUnsafe.Checked,
				cbLFIn.Text,
				cbLFOE.Text,
				cbLFAdj.Text,
				cbRFIn.Text,
				cbRFOE.Text,
				cbRFAdj.Text,
				cbLRIn.Text,
				cbLROE.Text,
				cbLRAdj.Text,
				cbRRIn.Text,
				cbRROE.Text,
				cbRRAdj.Text,
				cbSpareIn.Text,
				cbSpareOE.Text,
				cbSpareAdj.Text);

		}

		/// <summary>
		/// Each check box plays the select or unselect sound that matches its new state. These
		/// handlers do not change the dialog's values.
		/// </summary>
		private void chkCustDecline_CheckedChanged(object sender, System.EventArgs e) {
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,
				pub.sdr_forms.GetChkSound(chkCustDecline.Checked,
				pub.set.av.sound.Select.Filename,
				pub.set.av.sound.Unselect.Filename));
		}

		private void chkGVWR_CheckedChanged(object sender, System.EventArgs e) {
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,
				pub.sdr_forms.GetChkSound(chkGVWR.Checked,
				pub.set.av.sound.Select.Filename,
				pub.set.av.sound.Unselect.Filename));
		}

		private void chkNitrogen_CheckedChanged(object sender, System.EventArgs e) {
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,
				pub.sdr_forms.GetChkSound(chkNitrogen.Checked,
				pub.set.av.sound.Select.Filename,
				pub.set.av.sound.Unselect.Filename));
		}

		private void chkSame_CheckedChanged(object sender, System.EventArgs e) {
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,
				pub.sdr_forms.GetChkSound(chkSame.Checked,
				pub.set.av.sound.Select.Filename,
				pub.set.av.sound.Unselect.Filename));
		}

		private void chkSameSpare_CheckedChanged(object sender, System.EventArgs e) {
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,
				pub.sdr_forms.GetChkSound(chkSameSpare.Checked,
				pub.set.av.sound.Select.Filename,
				pub.set.av.sound.Unselect.Filename));
		}

		private void chkUnsafe_CheckedChanged(object sender, System.EventArgs e) {
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,
				pub.sdr_forms.GetChkSound(chkUnsafe.Checked,
				pub.set.av.sound.Select.Filename,
				pub.set.av.sound.Unselect.Filename));
		}

		/// <summary>
		/// Enter, KeyDown and Leave for every combo forward to pub.rw helpers, with the configured
		/// focus color on Enter. A new combo needs all three wired in InitializeComponent to look
		/// and behave like the rest.
		/// </summary>
		private void cbLFAdj_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbLFAdj, pub.set.av.colors.ControlFocus.color);
		}

		private void cbLFAdj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLFAdj, e);
		}

		private void cbLFAdj_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbLFAdj);
		}

		/// <summary>
		/// Setting Text on a DropDownList combo selects the matching item, so each copy below
		/// raises that combo's own SelectedIndexChanged. With chkSame still checked, that handler
		/// copies its value again. This settles once every target already holds the value, because
		/// a change that leaves the index the same raises no event.
		/// </summary>
		private void cbLFAdj_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbLFAdj, skip);
			// Same on All is checked by default in the designer, so a fresh dialog copies each
			// Mfr. Spec. and Adjusted To choice across all four road tires.
			if (chkSame.Checked) {
				skip = true;
				cbRFAdj.Text = cbLFAdj.Text;
				cbLRAdj.Text = cbLFAdj.Text;
				cbRRAdj.Text = cbLFAdj.Text;
				// The spare is only a target, and only when Same on Spare is also checked. Its own
				// combos have no copy-out code, so changing the spare never changes the road
				// tires.
				if(chkSameSpare.Checked) {
					cbSpareAdj.Text = cbLFAdj.Text;
				}
				skip = false;				
			}
		}

		private void cbLFIn_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbLFIn, pub.set.av.colors.ControlFocus.color);
		}

		private void cbLFIn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLFIn, e);
		}

		private void cbLFIn_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbLFIn);
		}

		/// <summary>
		/// Vehicle In readings are never copied, even with Same on All checked. Each tire keeps the
		/// pressure it arrived with.
		/// </summary>
		private void cbLFIn_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbLFIn, skip);
		}

		private void cbLFOE_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbLFOE, pub.set.av.colors.ControlFocus.color);
		}

		private void cbLFOE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLFOE, e);
		}

		private void cbLFOE_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbLFOE);
		}

		/// <summary>
		/// Mirrors the Adjusted To copy, but for Mfr. Spec. Each road tire's OE handler copies to
		/// the other three, and to the spare only when Same on Spare is checked.
		/// </summary>
		private void cbLFOE_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbLFOE, skip);
			if(chkSame.Checked) {
				skip = true;
				cbRFOE.Text = cbLFOE.Text;
				cbLROE.Text = cbLFOE.Text;
				cbRROE.Text = cbLFOE.Text;
				if(chkSameSpare.Checked) {
					cbSpareOE.Text = cbLFOE.Text;
				}
				skip = false;
			}
		}

		private void cbLRAdj_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbLRAdj, pub.set.av.colors.ControlFocus.color);
		}

		private void cbLRAdj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLRAdj, e);
		}

		private void cbLRAdj_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbLRAdj);
		}

		private void cbLRAdj_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbLRAdj, skip);
			if(chkSame.Checked) {
				skip = true;
				cbLFAdj.Text = cbLRAdj.Text;
				cbRFAdj.Text = cbLRAdj.Text;
				cbRRAdj.Text = cbLRAdj.Text;
				if(chkSameSpare.Checked) {
					cbSpareAdj.Text = cbLRAdj.Text;
				}
				skip = false;
			}
		}

		private void cbLRIn_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbLRIn, pub.set.av.colors.ControlFocus.color);
		}

		private void cbLRIn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLRIn, e);
		}

		private void cbLRIn_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbLRIn);
		}

		private void cbLRIn_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbLRIn, skip);
		}

		private void cbLROE_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbLROE, pub.set.av.colors.ControlFocus.color);
		}

		private void cbLROE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLROE, e);
		}

		private void cbLROE_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbLROE);
		}

		private void cbLROE_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbLROE, skip);
			if(chkSame.Checked) {
				skip = true;
				cbLFOE.Text = cbLROE.Text;
				cbRFOE.Text = cbLROE.Text;
				cbRROE.Text = cbLROE.Text;
				if(chkSameSpare.Checked) {
					cbSpareOE.Text = cbLROE.Text;
				}
				skip = false;
			}
		}

		private void cbRFAdj_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbRFAdj, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRFAdj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRFAdj, e);
		}

		private void cbRFAdj_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbRFAdj);
		}

		private void cbRFAdj_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbRFAdj, skip);
			if(chkSame.Checked) {
				skip = true;
				cbLFAdj.Text = cbRFAdj.Text;
				cbLRAdj.Text = cbRFAdj.Text;
				cbRRAdj.Text = cbRFAdj.Text;
				if(chkSameSpare.Checked) {
					cbSpareAdj.Text = cbRFAdj.Text;
				}
				skip = false;
			}
		}

		private void cbRFIn_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbRFIn, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRFIn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRFIn, e);
		}

		private void cbRFIn_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbRFIn);
		}

		private void cbRFIn_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbRFIn, skip);
		}

		private void cbRFOE_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbRFOE, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRFOE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRFOE, e);
		}

		private void cbRFOE_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbRFOE);
		}

		private void cbRFOE_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbRFOE, skip);
			if(chkSame.Checked) {
				skip = true;
				cbLFOE.Text = cbRFOE.Text;
				cbLROE.Text = cbRFOE.Text;
				cbRROE.Text = cbRFOE.Text;
				if(chkSameSpare.Checked) {
					cbSpareOE.Text = cbRFOE.Text;
				}
				skip = false;
			}
		}

		private void cbRRAdj_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbRRAdj, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRRAdj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRRAdj, e);
		}

		private void cbRRAdj_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbRRAdj);
		}

		private void cbRRAdj_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbRRAdj, skip);
			if(chkSame.Checked) {
				skip = true;
				cbLFAdj.Text = cbRRAdj.Text;
				cbRFAdj.Text = cbRRAdj.Text;
				cbLRAdj.Text = cbRRAdj.Text;
				if(chkSameSpare.Checked) {
					cbSpareAdj.Text = cbRRAdj.Text;
				}
				skip = false;
			}
		}

		private void cbRRIn_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbRRIn, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRRIn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRRIn, e);
		}

		private void cbRRIn_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbRRIn);
		}

		private void cbRRIn_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbRRIn, skip);
		}

		private void cbRROE_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbRROE, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRROE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRROE, e);
		}

		private void cbRROE_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbRROE);
		}

		private void cbRROE_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbRROE, skip);
			if(chkSame.Checked) {
				skip = true;
				cbLFOE.Text = cbRROE.Text;
				cbRFOE.Text = cbRROE.Text;
				cbLROE.Text = cbRROE.Text;
				if(chkSameSpare.Checked) {
					cbSpareOE.Text = cbRROE.Text;
				}
				skip = false;
			}
		}

		private void cbSpareAdj_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbSpareAdj, pub.set.av.colors.ControlFocus.color);
		}

		private void cbSpareAdj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbSpareAdj, e);
		}

		private void cbSpareAdj_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbSpareAdj);
		}

		/// <summary>
		/// No copy block here, unlike the road tires' Adj handlers. A spare value set by hand stays
		/// on the spare only.
		/// </summary>
		private void cbSpareAdj_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbSpareAdj, skip);
		}

		private void cbSpareIn_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbSpareIn, pub.set.av.colors.ControlFocus.color);
		}

		private void cbSpareIn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbSpareIn, e);
		}

		private void cbSpareIn_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbSpareIn);
		}

		private void cbSpareIn_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbSpareIn, skip);
		}

		private void cbSpareOE_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterCombo(cbSpareOE, pub.set.av.colors.ControlFocus.color);
		}

		private void cbSpareOE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbSpareOE, e);
		}

		private void cbSpareOE_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveCombo(cbSpareOE);
		}

		private void cbSpareOE_SelectedIndexChanged(object sender, System.EventArgs e) {
			pub.rw.ComboBoxChanged(cbSpareOE, skip);
		}

		private void fTirePressure_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fTirePressure_Load(object sender, System.EventArgs e) {
			// Fonts are applied to the form before the combos are filled and before tooltips are
			// attached.
			pub.cMain.SetFont(this);

			// All fifteen combos are filled by the same call. The copy handlers set Text on one
			// combo from another, so the lists must stay alike for a copied value to find a
			// matching item.
			pub.cROLine.PopTirePressureCombo(cbLFIn);
			pub.cROLine.PopTirePressureCombo(cbLFOE);
			pub.cROLine.PopTirePressureCombo(cbLFAdj);
			pub.cROLine.PopTirePressureCombo(cbRFIn);
			pub.cROLine.PopTirePressureCombo(cbRFOE);
			pub.cROLine.PopTirePressureCombo(cbRFAdj);
			pub.cROLine.PopTirePressureCombo(cbLRIn);
			pub.cROLine.PopTirePressureCombo(cbLROE);
			pub.cROLine.PopTirePressureCombo(cbLRAdj);
			pub.cROLine.PopTirePressureCombo(cbRRIn);
			pub.cROLine.PopTirePressureCombo(cbRROE);
			pub.cROLine.PopTirePressureCombo(cbRRAdj);
			pub.cROLine.PopTirePressureCombo(cbSpareIn);
			pub.cROLine.PopTirePressureCombo(cbSpareOE);
			pub.cROLine.PopTirePressureCombo(cbSpareAdj);

			SetToolTips();
		}

		private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		}

		/// <summary>
		/// Tooltips are attached only when the ShowToolTips option is on. Otherwise the shared
		/// tooltip object is left as it is.
		/// </summary>
		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// pub.set.tt is shared, so any tips registered for other controls are cleared
				// before this form's set is added.
				pub.set.tt.RemoveAll();

				pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttTirePressureOK);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttTirePressureClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

				pub.set.tt.SetToolTip(chkSame, rw.dll.Properties.ResourcesTT.ttTirePressureSame);
				pub.set.tt.SetToolTip(chkSameSpare, rw.dll.Properties.ResourcesTT.ttTirePressureSameSpare);

				pub.set.tt.SetToolTip(cbLFIn, rw.dll.Properties.ResourcesTT.ttTirePressureLFIn);
				pub.set.tt.SetToolTip(cbLFOE, rw.dll.Properties.ResourcesTT.ttTirePressureLFOE);
				pub.set.tt.SetToolTip(cbLFAdj, rw.dll.Properties.ResourcesTT.ttTirePressureLFAdj);

				pub.set.tt.SetToolTip(cbRFIn, rw.dll.Properties.ResourcesTT.ttTirePressureRFIn);
				pub.set.tt.SetToolTip(cbRFOE, rw.dll.Properties.ResourcesTT.ttTirePressureRFOE);
				pub.set.tt.SetToolTip(cbRFAdj, rw.dll.Properties.ResourcesTT.ttTirePressureRFAdj);

				pub.set.tt.SetToolTip(cbLRIn, rw.dll.Properties.ResourcesTT.ttTirePressureLRIn);
				pub.set.tt.SetToolTip(cbLROE, rw.dll.Properties.ResourcesTT.ttTirePressureLROE);
				pub.set.tt.SetToolTip(cbLRAdj, rw.dll.Properties.ResourcesTT.ttTirePressureLRAdj);

				pub.set.tt.SetToolTip(cbRRIn, rw.dll.Properties.ResourcesTT.ttTirePressureRRIn);
				pub.set.tt.SetToolTip(cbRROE, rw.dll.Properties.ResourcesTT.ttTirePressureRROE);
				pub.set.tt.SetToolTip(cbRRAdj, rw.dll.Properties.ResourcesTT.ttTirePressureRRAdj);

				pub.set.tt.SetToolTip(cbSpareIn, rw.dll.Properties.ResourcesTT.ttTirePressureSpareIn);
				pub.set.tt.SetToolTip(cbSpareOE, rw.dll.Properties.ResourcesTT.ttTirePressureSpareOE);
				pub.set.tt.SetToolTip(cbSpareAdj, rw.dll.Properties.ResourcesTT.ttTirePressureSpareAdj);

				pub.set.tt.SetToolTip(chkGVWR, rw.dll.Properties.ResourcesTT.ttTirePressureGVWR);
				pub.set.tt.SetToolTip(chkNitrogen, rw.dll.Properties.ResourcesTT.ttTirePressureNitrogen);
				pub.set.tt.SetToolTip(chkCustDecline, rw.dll.Properties.ResourcesTT.ttTirePressureDecline);
				pub.set.tt.SetToolTip(chkUnsafe, rw.dll.Properties.ResourcesTT.ttTirePressureUnsafe);
			}
		}

		/// <summary>
		/// components is null unless the designer added container-owned components. The check keeps
		/// the base Dispose reachable in either case.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTirePressure));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.chkSameSpare = new System.Windows.Forms.CheckBox();
			this.chkSame = new System.Windows.Forms.CheckBox();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.btOK = new System.Windows.Forms.Button();
			this.gbRR = new System.Windows.Forms.GroupBox();
			this.lblRRIn = new System.Windows.Forms.Label();
			this.cbRRIn = new System.Windows.Forms.ComboBox();
			this.lblRRAdj = new System.Windows.Forms.Label();
			this.lblRROE = new System.Windows.Forms.Label();
			this.cbRRAdj = new System.Windows.Forms.ComboBox();
			this.cbRROE = new System.Windows.Forms.ComboBox();
			this.lblRFIn = new System.Windows.Forms.Label();
			this.cbRFIn = new System.Windows.Forms.ComboBox();
			this.lblRFAdj = new System.Windows.Forms.Label();
			this.pnlTirePressure = new System.Windows.Forms.Panel();
			this.gbTires = new System.Windows.Forms.GroupBox();
			this.gbNotPerformed = new System.Windows.Forms.GroupBox();
			this.chkUnsafe = new System.Windows.Forms.CheckBox();
			this.chkCustDecline = new System.Windows.Forms.CheckBox();
			this.chkNitrogen = new System.Windows.Forms.CheckBox();
			this.chkGVWR = new System.Windows.Forms.CheckBox();
			this.gbSpare = new System.Windows.Forms.GroupBox();
			this.lblSpareIn = new System.Windows.Forms.Label();
			this.cbSpareIn = new System.Windows.Forms.ComboBox();
			this.lblSpareAdj = new System.Windows.Forms.Label();
			this.lblSpareOE = new System.Windows.Forms.Label();
			this.cbSpareAdj = new System.Windows.Forms.ComboBox();
			this.cbSpareOE = new System.Windows.Forms.ComboBox();
			this.gbLR = new System.Windows.Forms.GroupBox();
			this.lblLRIn = new System.Windows.Forms.Label();
			this.cbLRIn = new System.Windows.Forms.ComboBox();
			this.lblLRAdj = new System.Windows.Forms.Label();
			this.lblLROE = new System.Windows.Forms.Label();
			this.cbLRAdj = new System.Windows.Forms.ComboBox();
			this.cbLROE = new System.Windows.Forms.ComboBox();
			this.gbRF = new System.Windows.Forms.GroupBox();
			this.lblRFOE = new System.Windows.Forms.Label();
			this.cbRFAdj = new System.Windows.Forms.ComboBox();
			this.cbRFOE = new System.Windows.Forms.ComboBox();
			this.gbLF = new System.Windows.Forms.GroupBox();
			this.lblLFIn = new System.Windows.Forms.Label();
			this.cbLFIn = new System.Windows.Forms.ComboBox();
			this.lblLFAdj = new System.Windows.Forms.Label();
			this.lblLFOE = new System.Windows.Forms.Label();
			this.cbLFAdj = new System.Windows.Forms.ComboBox();
			this.cbLFOE = new System.Windows.Forms.ComboBox();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.gbRR.SuspendLayout();
			this.pnlTirePressure.SuspendLayout();
			this.gbTires.SuspendLayout();
			this.gbNotPerformed.SuspendLayout();
			this.gbSpare.SuspendLayout();
			this.gbLR.SuspendLayout();
			this.gbRF.SuspendLayout();
			this.gbLF.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 542);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(490, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(438, 0);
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
			this.pnlTop.Controls.Add(this.chkSameSpare);
			this.pnlTop.Controls.Add(this.chkSame);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(490, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// chkSameSpare
			// 
			this.chkSameSpare.AutoSize = true;
			this.chkSameSpare.BackColor = System.Drawing.Color.Transparent;
			this.chkSameSpare.Location = new System.Drawing.Point(100, 3);
			this.chkSameSpare.Name = "chkSameSpare";
			this.chkSameSpare.Size = new System.Drawing.Size(99, 17);
			this.chkSameSpare.TabIndex = 1;
			this.chkSameSpare.Text = "S&ame on Spare";
			this.chkSameSpare.UseVisualStyleBackColor = false;
			this.chkSameSpare.CheckedChanged += new System.EventHandler(this.chkSameSpare_CheckedChanged);
			// 
			// chkSame
			// 
			this.chkSame.AutoSize = true;
			this.chkSame.BackColor = System.Drawing.Color.Transparent;
			this.chkSame.Checked = true;
			this.chkSame.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSame.Location = new System.Drawing.Point(10, 3);
			this.chkSame.Name = "chkSame";
			this.chkSame.Size = new System.Drawing.Size(82, 17);
			this.chkSame.TabIndex = 0;
			this.chkSame.Text = "&Same on All";
			this.chkSame.UseVisualStyleBackColor = false;
			this.chkSame.CheckedChanged += new System.EventHandler(this.chkSame_CheckedChanged);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(400, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 517);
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
			this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOK.Location = new System.Drawing.Point(5, 5);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(80, 60);
			this.btOK.TabIndex = 0;
			this.btOK.Text = "&Okay";
			this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// gbRR
			// 
			this.gbRR.Controls.Add(this.lblRRIn);
			this.gbRR.Controls.Add(this.cbRRIn);
			this.gbRR.Controls.Add(this.lblRRAdj);
			this.gbRR.Controls.Add(this.lblRROE);
			this.gbRR.Controls.Add(this.cbRRAdj);
			this.gbRR.Controls.Add(this.cbRROE);
			this.gbRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbRR.ForeColor = System.Drawing.Color.Blue;
			this.gbRR.Location = new System.Drawing.Point(195, 130);
			this.gbRR.Name = "gbRR";
			this.gbRR.Size = new System.Drawing.Size(170, 105);
			this.gbRR.TabIndex = 2;
			this.gbRR.TabStop = false;
			this.gbRR.Text = "RR Tire Pressure";
			// 
			// lblRRIn
			// 
			this.lblRRIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRRIn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblRRIn.Location = new System.Drawing.Point(11, 29);
			this.lblRRIn.Name = "lblRRIn";
			this.lblRRIn.Size = new System.Drawing.Size(71, 16);
			this.lblRRIn.TabIndex = 0;
			this.lblRRIn.Text = "Vehicle In";
			this.lblRRIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbRRIn
			// 
			this.cbRRIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRRIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbRRIn.FormattingEnabled = true;
			this.cbRRIn.Location = new System.Drawing.Point(87, 25);
			this.cbRRIn.Name = "cbRRIn";
			this.cbRRIn.Size = new System.Drawing.Size(66, 21);
			this.cbRRIn.TabIndex = 1;
			this.cbRRIn.SelectedIndexChanged += new System.EventHandler(this.cbRRIn_SelectedIndexChanged);
			this.cbRRIn.Enter += new System.EventHandler(this.cbRRIn_Enter);
			this.cbRRIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRRIn_KeyDown);
			this.cbRRIn.Leave += new System.EventHandler(this.cbRRIn_Leave);
			// 
			// lblRRAdj
			// 
			this.lblRRAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRRAdj.ForeColor = System.Drawing.Color.DarkRed;
			this.lblRRAdj.Location = new System.Drawing.Point(7, 79);
			this.lblRRAdj.Name = "lblRRAdj";
			this.lblRRAdj.Size = new System.Drawing.Size(75, 16);
			this.lblRRAdj.TabIndex = 4;
			this.lblRRAdj.Text = "Adjusted To";
			this.lblRRAdj.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblRROE
			// 
			this.lblRROE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRROE.ForeColor = System.Drawing.Color.Blue;
			this.lblRROE.Location = new System.Drawing.Point(11, 54);
			this.lblRROE.Name = "lblRROE";
			this.lblRROE.Size = new System.Drawing.Size(71, 16);
			this.lblRROE.TabIndex = 2;
			this.lblRROE.Text = "Mfr. Spec.";
			this.lblRROE.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbRRAdj
			// 
			this.cbRRAdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRRAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbRRAdj.ForeColor = System.Drawing.Color.Blue;
			this.cbRRAdj.FormattingEnabled = true;
			this.cbRRAdj.Location = new System.Drawing.Point(87, 75);
			this.cbRRAdj.Name = "cbRRAdj";
			this.cbRRAdj.Size = new System.Drawing.Size(66, 21);
			this.cbRRAdj.TabIndex = 5;
			this.cbRRAdj.SelectedIndexChanged += new System.EventHandler(this.cbRRAdj_SelectedIndexChanged);
			this.cbRRAdj.Enter += new System.EventHandler(this.cbRRAdj_Enter);
			this.cbRRAdj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRRAdj_KeyDown);
			this.cbRRAdj.Leave += new System.EventHandler(this.cbRRAdj_Leave);
			// 
			// cbRROE
			// 
			this.cbRROE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRROE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbRROE.FormattingEnabled = true;
			this.cbRROE.Location = new System.Drawing.Point(87, 50);
			this.cbRROE.Name = "cbRROE";
			this.cbRROE.Size = new System.Drawing.Size(66, 21);
			this.cbRROE.TabIndex = 3;
			this.cbRROE.SelectedIndexChanged += new System.EventHandler(this.cbRROE_SelectedIndexChanged);
			this.cbRROE.Enter += new System.EventHandler(this.cbRROE_Enter);
			this.cbRROE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRROE_KeyDown);
			this.cbRROE.Leave += new System.EventHandler(this.cbRROE_Leave);
			// 
			// lblRFIn
			// 
			this.lblRFIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRFIn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblRFIn.Location = new System.Drawing.Point(11, 29);
			this.lblRFIn.Name = "lblRFIn";
			this.lblRFIn.Size = new System.Drawing.Size(71, 16);
			this.lblRFIn.TabIndex = 0;
			this.lblRFIn.Text = "Vehicle In";
			this.lblRFIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbRFIn
			// 
			this.cbRFIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRFIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbRFIn.FormattingEnabled = true;
			this.cbRFIn.Location = new System.Drawing.Point(87, 25);
			this.cbRFIn.Name = "cbRFIn";
			this.cbRFIn.Size = new System.Drawing.Size(66, 21);
			this.cbRFIn.TabIndex = 1;
			this.cbRFIn.SelectedIndexChanged += new System.EventHandler(this.cbRFIn_SelectedIndexChanged);
			this.cbRFIn.Enter += new System.EventHandler(this.cbRFIn_Enter);
			this.cbRFIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRFIn_KeyDown);
			this.cbRFIn.Leave += new System.EventHandler(this.cbRFIn_Leave);
			// 
			// lblRFAdj
			// 
			this.lblRFAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRFAdj.ForeColor = System.Drawing.Color.DarkRed;
			this.lblRFAdj.Location = new System.Drawing.Point(7, 79);
			this.lblRFAdj.Name = "lblRFAdj";
			this.lblRFAdj.Size = new System.Drawing.Size(75, 16);
			this.lblRFAdj.TabIndex = 4;
			this.lblRFAdj.Text = "Adjusted To";
			this.lblRFAdj.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlTirePressure
			// 
			this.pnlTirePressure.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlTirePressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTirePressure.Controls.Add(this.gbTires);
			this.pnlTirePressure.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTirePressure.Location = new System.Drawing.Point(0, 25);
			this.pnlTirePressure.Name = "pnlTirePressure";
			this.pnlTirePressure.Size = new System.Drawing.Size(400, 517);
			this.pnlTirePressure.TabIndex = 0;
			// 
			// gbTires
			// 
			this.gbTires.Controls.Add(this.gbNotPerformed);
			this.gbTires.Controls.Add(this.gbSpare);
			this.gbTires.Controls.Add(this.gbRR);
			this.gbTires.Controls.Add(this.gbLR);
			this.gbTires.Controls.Add(this.gbRF);
			this.gbTires.Controls.Add(this.gbLF);
			this.gbTires.Location = new System.Drawing.Point(10, 10);
			this.gbTires.Name = "gbTires";
			this.gbTires.Size = new System.Drawing.Size(380, 495);
			this.gbTires.TabIndex = 0;
			this.gbTires.TabStop = false;
			// 
			// gbNotPerformed
			// 
			this.gbNotPerformed.Controls.Add(this.chkUnsafe);
			this.gbNotPerformed.Controls.Add(this.chkCustDecline);
			this.gbNotPerformed.Controls.Add(this.chkNitrogen);
			this.gbNotPerformed.Controls.Add(this.chkGVWR);
			this.gbNotPerformed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbNotPerformed.Location = new System.Drawing.Point(40, 360);
			this.gbNotPerformed.Name = "gbNotPerformed";
			this.gbNotPerformed.Size = new System.Drawing.Size(300, 121);
			this.gbNotPerformed.TabIndex = 5;
			this.gbNotPerformed.TabStop = false;
			this.gbNotPerformed.Text = "Tire Pressure Service Not Performed";
			// 
			// chkUnsafe
			// 
			this.chkUnsafe.AutoSize = true;
			this.chkUnsafe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUnsafe.Location = new System.Drawing.Point(78, 91);
			this.chkUnsafe.Name = "chkUnsafe";
			this.chkUnsafe.Size = new System.Drawing.Size(104, 20);
			this.chkUnsafe.TabIndex = 3;
			this.chkUnsafe.Text = "Tires Unsafe";
			this.chkUnsafe.UseVisualStyleBackColor = true;
			this.chkUnsafe.CheckedChanged += new System.EventHandler(this.chkUnsafe_CheckedChanged);
			// 
			// chkCustDecline
			// 
			this.chkCustDecline.AutoSize = true;
			this.chkCustDecline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCustDecline.Location = new System.Drawing.Point(78, 69);
			this.chkCustDecline.Name = "chkCustDecline";
			this.chkCustDecline.Size = new System.Drawing.Size(140, 20);
			this.chkCustDecline.TabIndex = 2;
			this.chkCustDecline.Text = "Customer Declines";
			this.chkCustDecline.UseVisualStyleBackColor = true;
			this.chkCustDecline.CheckedChanged += new System.EventHandler(this.chkCustDecline_CheckedChanged);
			// 
			// chkNitrogen
			// 
			this.chkNitrogen.AutoSize = true;
			this.chkNitrogen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNitrogen.Location = new System.Drawing.Point(78, 47);
			this.chkNitrogen.Name = "chkNitrogen";
			this.chkNitrogen.Size = new System.Drawing.Size(114, 20);
			this.chkNitrogen.TabIndex = 1;
			this.chkNitrogen.Text = "Nitrogen Filled";
			this.chkNitrogen.UseVisualStyleBackColor = true;
			this.chkNitrogen.CheckedChanged += new System.EventHandler(this.chkNitrogen_CheckedChanged);
			// 
			// chkGVWR
			// 
			this.chkGVWR.AutoSize = true;
			this.chkGVWR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGVWR.Location = new System.Drawing.Point(78, 25);
			this.chkGVWR.Name = "chkGVWR";
			this.chkGVWR.Size = new System.Drawing.Size(166, 20);
			this.chkGVWR.TabIndex = 0;
			this.chkGVWR.Text = "GVWR Over 10,000 lbs.";
			this.chkGVWR.UseVisualStyleBackColor = true;
			this.chkGVWR.CheckedChanged += new System.EventHandler(this.chkGVWR_CheckedChanged);
			// 
			// gbSpare
			// 
			this.gbSpare.Controls.Add(this.lblSpareIn);
			this.gbSpare.Controls.Add(this.cbSpareIn);
			this.gbSpare.Controls.Add(this.lblSpareAdj);
			this.gbSpare.Controls.Add(this.lblSpareOE);
			this.gbSpare.Controls.Add(this.cbSpareAdj);
			this.gbSpare.Controls.Add(this.cbSpareOE);
			this.gbSpare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSpare.Location = new System.Drawing.Point(105, 245);
			this.gbSpare.Name = "gbSpare";
			this.gbSpare.Size = new System.Drawing.Size(170, 105);
			this.gbSpare.TabIndex = 4;
			this.gbSpare.TabStop = false;
			this.gbSpare.Text = "Spare Tire Pressure";
			// 
			// lblSpareIn
			// 
			this.lblSpareIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSpareIn.Location = new System.Drawing.Point(11, 29);
			this.lblSpareIn.Name = "lblSpareIn";
			this.lblSpareIn.Size = new System.Drawing.Size(71, 16);
			this.lblSpareIn.TabIndex = 0;
			this.lblSpareIn.Text = "Vehicle In";
			this.lblSpareIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbSpareIn
			// 
			this.cbSpareIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSpareIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSpareIn.FormattingEnabled = true;
			this.cbSpareIn.Location = new System.Drawing.Point(87, 25);
			this.cbSpareIn.Name = "cbSpareIn";
			this.cbSpareIn.Size = new System.Drawing.Size(66, 21);
			this.cbSpareIn.TabIndex = 1;
			this.cbSpareIn.SelectedIndexChanged += new System.EventHandler(this.cbSpareIn_SelectedIndexChanged);
			this.cbSpareIn.Enter += new System.EventHandler(this.cbSpareIn_Enter);
			this.cbSpareIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSpareIn_KeyDown);
			this.cbSpareIn.Leave += new System.EventHandler(this.cbSpareIn_Leave);
			// 
			// lblSpareAdj
			// 
			this.lblSpareAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSpareAdj.ForeColor = System.Drawing.Color.DarkRed;
			this.lblSpareAdj.Location = new System.Drawing.Point(7, 79);
			this.lblSpareAdj.Name = "lblSpareAdj";
			this.lblSpareAdj.Size = new System.Drawing.Size(75, 16);
			this.lblSpareAdj.TabIndex = 4;
			this.lblSpareAdj.Text = "Adjusted To";
			this.lblSpareAdj.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSpareOE
			// 
			this.lblSpareOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSpareOE.ForeColor = System.Drawing.Color.Blue;
			this.lblSpareOE.Location = new System.Drawing.Point(11, 54);
			this.lblSpareOE.Name = "lblSpareOE";
			this.lblSpareOE.Size = new System.Drawing.Size(71, 16);
			this.lblSpareOE.TabIndex = 2;
			this.lblSpareOE.Text = "Mfr. Spec.";
			this.lblSpareOE.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbSpareAdj
			// 
			this.cbSpareAdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSpareAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSpareAdj.ForeColor = System.Drawing.Color.Blue;
			this.cbSpareAdj.FormattingEnabled = true;
			this.cbSpareAdj.Location = new System.Drawing.Point(87, 75);
			this.cbSpareAdj.Name = "cbSpareAdj";
			this.cbSpareAdj.Size = new System.Drawing.Size(66, 21);
			this.cbSpareAdj.TabIndex = 5;
			this.cbSpareAdj.SelectedIndexChanged += new System.EventHandler(this.cbSpareAdj_SelectedIndexChanged);
			this.cbSpareAdj.Enter += new System.EventHandler(this.cbSpareAdj_Enter);
			this.cbSpareAdj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSpareAdj_KeyDown);
			this.cbSpareAdj.Leave += new System.EventHandler(this.cbSpareAdj_Leave);
			// 
			// cbSpareOE
			// 
			this.cbSpareOE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSpareOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSpareOE.FormattingEnabled = true;
			this.cbSpareOE.Location = new System.Drawing.Point(87, 50);
			this.cbSpareOE.Name = "cbSpareOE";
			this.cbSpareOE.Size = new System.Drawing.Size(66, 21);
			this.cbSpareOE.TabIndex = 3;
			this.cbSpareOE.SelectedIndexChanged += new System.EventHandler(this.cbSpareOE_SelectedIndexChanged);
			this.cbSpareOE.Enter += new System.EventHandler(this.cbSpareOE_Enter);
			this.cbSpareOE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSpareOE_KeyDown);
			this.cbSpareOE.Leave += new System.EventHandler(this.cbSpareOE_Leave);
			// 
			// gbLR
			// 
			this.gbLR.Controls.Add(this.lblLRIn);
			this.gbLR.Controls.Add(this.cbLRIn);
			this.gbLR.Controls.Add(this.lblLRAdj);
			this.gbLR.Controls.Add(this.lblLROE);
			this.gbLR.Controls.Add(this.cbLRAdj);
			this.gbLR.Controls.Add(this.cbLROE);
			this.gbLR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbLR.ForeColor = System.Drawing.Color.Blue;
			this.gbLR.Location = new System.Drawing.Point(15, 130);
			this.gbLR.Name = "gbLR";
			this.gbLR.Size = new System.Drawing.Size(170, 105);
			this.gbLR.TabIndex = 3;
			this.gbLR.TabStop = false;
			this.gbLR.Text = "LR Tire Pressure";
			// 
			// lblLRIn
			// 
			this.lblLRIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLRIn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblLRIn.Location = new System.Drawing.Point(11, 29);
			this.lblLRIn.Name = "lblLRIn";
			this.lblLRIn.Size = new System.Drawing.Size(71, 16);
			this.lblLRIn.TabIndex = 0;
			this.lblLRIn.Text = "Vehicle In";
			this.lblLRIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbLRIn
			// 
			this.cbLRIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLRIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbLRIn.FormattingEnabled = true;
			this.cbLRIn.Location = new System.Drawing.Point(87, 25);
			this.cbLRIn.Name = "cbLRIn";
			this.cbLRIn.Size = new System.Drawing.Size(66, 21);
			this.cbLRIn.TabIndex = 1;
			this.cbLRIn.SelectedIndexChanged += new System.EventHandler(this.cbLRIn_SelectedIndexChanged);
			this.cbLRIn.Enter += new System.EventHandler(this.cbLRIn_Enter);
			this.cbLRIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLRIn_KeyDown);
			this.cbLRIn.Leave += new System.EventHandler(this.cbLRIn_Leave);
			// 
			// lblLRAdj
			// 
			this.lblLRAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLRAdj.ForeColor = System.Drawing.Color.DarkRed;
			this.lblLRAdj.Location = new System.Drawing.Point(7, 79);
			this.lblLRAdj.Name = "lblLRAdj";
			this.lblLRAdj.Size = new System.Drawing.Size(75, 16);
			this.lblLRAdj.TabIndex = 4;
			this.lblLRAdj.Text = "Adjusted To";
			this.lblLRAdj.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblLROE
			// 
			this.lblLROE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLROE.ForeColor = System.Drawing.Color.Blue;
			this.lblLROE.Location = new System.Drawing.Point(11, 54);
			this.lblLROE.Name = "lblLROE";
			this.lblLROE.Size = new System.Drawing.Size(71, 16);
			this.lblLROE.TabIndex = 2;
			this.lblLROE.Text = "Mfr. Spec.";
			this.lblLROE.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbLRAdj
			// 
			this.cbLRAdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLRAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbLRAdj.ForeColor = System.Drawing.Color.Blue;
			this.cbLRAdj.FormattingEnabled = true;
			this.cbLRAdj.Location = new System.Drawing.Point(87, 75);
			this.cbLRAdj.Name = "cbLRAdj";
			this.cbLRAdj.Size = new System.Drawing.Size(66, 21);
			this.cbLRAdj.TabIndex = 5;
			this.cbLRAdj.SelectedIndexChanged += new System.EventHandler(this.cbLRAdj_SelectedIndexChanged);
			this.cbLRAdj.Enter += new System.EventHandler(this.cbLRAdj_Enter);
			this.cbLRAdj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLRAdj_KeyDown);
			this.cbLRAdj.Leave += new System.EventHandler(this.cbLRAdj_Leave);
			// 
			// cbLROE
			// 
			this.cbLROE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLROE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbLROE.FormattingEnabled = true;
			this.cbLROE.Location = new System.Drawing.Point(87, 50);
			this.cbLROE.Name = "cbLROE";
			this.cbLROE.Size = new System.Drawing.Size(66, 21);
			this.cbLROE.TabIndex = 3;
			this.cbLROE.SelectedIndexChanged += new System.EventHandler(this.cbLROE_SelectedIndexChanged);
			this.cbLROE.Enter += new System.EventHandler(this.cbLROE_Enter);
			this.cbLROE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLROE_KeyDown);
			this.cbLROE.Leave += new System.EventHandler(this.cbLROE_Leave);
			// 
			// gbRF
			// 
			this.gbRF.Controls.Add(this.lblRFIn);
			this.gbRF.Controls.Add(this.cbRFIn);
			this.gbRF.Controls.Add(this.lblRFAdj);
			this.gbRF.Controls.Add(this.lblRFOE);
			this.gbRF.Controls.Add(this.cbRFAdj);
			this.gbRF.Controls.Add(this.cbRFOE);
			this.gbRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbRF.ForeColor = System.Drawing.Color.Blue;
			this.gbRF.Location = new System.Drawing.Point(195, 20);
			this.gbRF.Name = "gbRF";
			this.gbRF.Size = new System.Drawing.Size(170, 105);
			this.gbRF.TabIndex = 1;
			this.gbRF.TabStop = false;
			this.gbRF.Text = "RF Tire Pressure";
			// 
			// lblRFOE
			// 
			this.lblRFOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRFOE.ForeColor = System.Drawing.Color.Blue;
			this.lblRFOE.Location = new System.Drawing.Point(11, 54);
			this.lblRFOE.Name = "lblRFOE";
			this.lblRFOE.Size = new System.Drawing.Size(71, 16);
			this.lblRFOE.TabIndex = 2;
			this.lblRFOE.Text = "Mfr. Spec.";
			this.lblRFOE.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbRFAdj
			// 
			this.cbRFAdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRFAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbRFAdj.ForeColor = System.Drawing.Color.Blue;
			this.cbRFAdj.FormattingEnabled = true;
			this.cbRFAdj.Location = new System.Drawing.Point(87, 75);
			this.cbRFAdj.Name = "cbRFAdj";
			this.cbRFAdj.Size = new System.Drawing.Size(66, 21);
			this.cbRFAdj.TabIndex = 5;
			this.cbRFAdj.SelectedIndexChanged += new System.EventHandler(this.cbRFAdj_SelectedIndexChanged);
			this.cbRFAdj.Enter += new System.EventHandler(this.cbRFAdj_Enter);
			this.cbRFAdj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRFAdj_KeyDown);
			this.cbRFAdj.Leave += new System.EventHandler(this.cbRFAdj_Leave);
			// 
			// cbRFOE
			// 
			this.cbRFOE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRFOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbRFOE.FormattingEnabled = true;
			this.cbRFOE.Location = new System.Drawing.Point(87, 50);
			this.cbRFOE.Name = "cbRFOE";
			this.cbRFOE.Size = new System.Drawing.Size(66, 21);
			this.cbRFOE.TabIndex = 3;
			this.cbRFOE.SelectedIndexChanged += new System.EventHandler(this.cbRFOE_SelectedIndexChanged);
			this.cbRFOE.Enter += new System.EventHandler(this.cbRFOE_Enter);
			this.cbRFOE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRFOE_KeyDown);
			this.cbRFOE.Leave += new System.EventHandler(this.cbRFOE_Leave);
			// 
			// gbLF
			// 
			this.gbLF.Controls.Add(this.lblLFIn);
			this.gbLF.Controls.Add(this.cbLFIn);
			this.gbLF.Controls.Add(this.lblLFAdj);
			this.gbLF.Controls.Add(this.lblLFOE);
			this.gbLF.Controls.Add(this.cbLFAdj);
			this.gbLF.Controls.Add(this.cbLFOE);
			this.gbLF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbLF.ForeColor = System.Drawing.Color.Blue;
			this.gbLF.Location = new System.Drawing.Point(15, 20);
			this.gbLF.Name = "gbLF";
			this.gbLF.Size = new System.Drawing.Size(170, 105);
			this.gbLF.TabIndex = 0;
			this.gbLF.TabStop = false;
			this.gbLF.Text = "LF Tire Pressure";
			// 
			// lblLFIn
			// 
			this.lblLFIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLFIn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblLFIn.Location = new System.Drawing.Point(11, 29);
			this.lblLFIn.Name = "lblLFIn";
			this.lblLFIn.Size = new System.Drawing.Size(71, 16);
			this.lblLFIn.TabIndex = 0;
			this.lblLFIn.Text = "Vehicle In";
			this.lblLFIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbLFIn
			// 
			this.cbLFIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLFIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbLFIn.FormattingEnabled = true;
			this.cbLFIn.Location = new System.Drawing.Point(87, 25);
			this.cbLFIn.Name = "cbLFIn";
			this.cbLFIn.Size = new System.Drawing.Size(66, 21);
			this.cbLFIn.TabIndex = 1;
			this.cbLFIn.SelectedIndexChanged += new System.EventHandler(this.cbLFIn_SelectedIndexChanged);
			this.cbLFIn.Enter += new System.EventHandler(this.cbLFIn_Enter);
			this.cbLFIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLFIn_KeyDown);
			this.cbLFIn.Leave += new System.EventHandler(this.cbLFIn_Leave);
			// 
			// lblLFAdj
			// 
			this.lblLFAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLFAdj.ForeColor = System.Drawing.Color.DarkRed;
			this.lblLFAdj.Location = new System.Drawing.Point(7, 79);
			this.lblLFAdj.Name = "lblLFAdj";
			this.lblLFAdj.Size = new System.Drawing.Size(75, 16);
			this.lblLFAdj.TabIndex = 4;
			this.lblLFAdj.Text = "Adjusted To";
			this.lblLFAdj.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblLFOE
			// 
			this.lblLFOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLFOE.ForeColor = System.Drawing.Color.Blue;
			this.lblLFOE.Location = new System.Drawing.Point(11, 54);
			this.lblLFOE.Name = "lblLFOE";
			this.lblLFOE.Size = new System.Drawing.Size(71, 16);
			this.lblLFOE.TabIndex = 2;
			this.lblLFOE.Text = "Mfr. Spec.";
			this.lblLFOE.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbLFAdj
			// 
			this.cbLFAdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLFAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbLFAdj.ForeColor = System.Drawing.Color.Blue;
			this.cbLFAdj.FormattingEnabled = true;
			this.cbLFAdj.Location = new System.Drawing.Point(87, 75);
			this.cbLFAdj.Name = "cbLFAdj";
			this.cbLFAdj.Size = new System.Drawing.Size(66, 21);
			this.cbLFAdj.TabIndex = 5;
			this.cbLFAdj.SelectedIndexChanged += new System.EventHandler(this.cbLFAdj_SelectedIndexChanged);
			this.cbLFAdj.Enter += new System.EventHandler(this.cbLFAdj_Enter);
			this.cbLFAdj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLFAdj_KeyDown);
			this.cbLFAdj.Leave += new System.EventHandler(this.cbLFAdj_Leave);
			// 
			// cbLFOE
			// 
			this.cbLFOE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLFOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbLFOE.FormattingEnabled = true;
			this.cbLFOE.Location = new System.Drawing.Point(87, 50);
			this.cbLFOE.Name = "cbLFOE";
			this.cbLFOE.Size = new System.Drawing.Size(66, 21);
			this.cbLFOE.TabIndex = 3;
			this.cbLFOE.SelectedIndexChanged += new System.EventHandler(this.cbLFOE_SelectedIndexChanged);
			this.cbLFOE.Enter += new System.EventHandler(this.cbLFOE_Enter);
			this.cbLFOE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLFOE_KeyDown);
			this.cbLFOE.Leave += new System.EventHandler(this.cbLFOE_Leave);
			// 
			// fTirePressure
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(490, 567);
			this.Controls.Add(this.pnlTirePressure);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fTirePressure";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tire Pressure Check";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTirePressure_FormClosing);
			this.Load += new System.EventHandler(this.fTirePressure_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.gbRR.ResumeLayout(false);
			this.pnlTirePressure.ResumeLayout(false);
			this.gbTires.ResumeLayout(false);
			this.gbNotPerformed.ResumeLayout(false);
			this.gbNotPerformed.PerformLayout();
			this.gbSpare.ResumeLayout(false);
			this.gbLR.ResumeLayout(false);
			this.gbRF.ResumeLayout(false);
			this.gbLF.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
