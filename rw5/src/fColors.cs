/*
 * Edits a color scheme in place. Load copies each entry's color into its swatch panel. Each link
 * click lets the user pick a color, stores it in the matching field of colors and enables Save.
 * The Save button, or answering Yes when closing with unsaved edits, calls SaveInfo, which writes
 * the scheme and, on success, makes it the program's current scheme. An enabled Save button is the
 * only record of unsaved changes.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The colors of the item kinds in the lists and of the control being edited, opened from the
	/// audio/visual settings. OK means saved; colors then holds the saved scheme.
	/// </summary>
	public partial class fColors : Form {
		private const string HELP_FILE = "set_colors.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		public rw.dll.cColors.RWColor colors;
		/// <summary>
		/// True only while Load fills the controls. It is passed to CheckBoxChanged so that setting
		/// the checkbox there is kept apart from a user's change.
		/// </summary>
		private bool skip = false;

		public fColors(rw.dll.cColors.RWColor Colors) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			// The link handlers and the checkbox write straight into colors. SaveInfo saves it,
			// and callers read it after OK.
			colors = Colors;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Handled here so F1 opens help from whichever control has focus; returning true stops
			// further key processing.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fColors_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// Set before Checked is assigned, because assigning Checked raises CheckedChanged.
			skip = true;
			pnlPart.BackColor = colors.Part.color;
			pnlLabor.BackColor = colors.Labor.color;
			pnlSublet.BackColor = colors.Sublet.color;
			pnlFluid.BackColor = colors.Fluid.color;
			pnlMiscPart.BackColor = colors.MiscPart.color;
			pnlTire.BackColor = colors.Tire.color;
			pnlPartKit.BackColor = colors.PartKit.color;
			pnlLaborKit.BackColor = colors.LaborKit.color;
			pnlGroup.BackColor = colors.Group.color;
			pnlCustomer.BackColor = colors.Customer.color;
			pnlVehicle.BackColor = colors.Vehicle.color;
			pnlSupplier.BackColor = colors.Supplier.color;
			pnlControlFocus.BackColor = colors.ControlFocus.color;
			chkUseGrpItmColor.Checked = colors.UseGrpItmColor;
			pub.rw.SetUpdated(lblUpdated, colors.Updated);
			skip = false;
		}

		private void fColors_FormClosing(object sender, FormClosingEventArgs e) {
			// Asks only when Save is still enabled and the form is not already closing with OK.
			// Yes keeps the form open if saving fails, No discards the edits, and Cancel keeps the
			// form open.
			if (btSave.Enabled && DialogResult != DialogResult.OK) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (SaveInfo()) DialogResult = DialogResult.OK;
						else e.Cancel = true;
						break;
					case DialogResult.No:
						break;
					default:
						e.Cancel = true;
						break;
				}
			}
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				DialogResult = DialogResult.OK;
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Each link edits the color of its row; the swatch to its left shows it.
		/// </summary>
		private void llColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Link names are "ll" plus the item, so "llPart" gives "Part". That item finds
			// "pnlPart" and picks the case below, so a new row needs matching link, panel and case
			// names.
			string item = ((Control)sender).Name.Substring(2);
			Panel pnl = (Panel)gbColors.Controls["pnl" + item];
			using (ColorDialog cd = new ColorDialog()) {
				cd.Color = pnl.BackColor;
				// Cancelling leaves the swatch, colors and Save unchanged.
				if (cd.ShowDialog(this) != DialogResult.OK) return;
				pnl.BackColor = cd.Color;
				rw.dll.cColors.Colors c = new rw.dll.cColors.Colors();
				c.color = cd.Color;
				c.R = cd.Color.R;
				c.G = cd.Color.G;
				c.B = cd.Color.B;
				// For example, R=255, G=128, B=0 gives "255|128|0".
				c.RGB = c.R + "|" + c.G + "|" + c.B;
				switch (item) {
					case "Part": colors.Part = c; break;
					case "Labor": colors.Labor = c; break;
					case "Sublet": colors.Sublet = c; break;
					case "Fluid": colors.Fluid = c; break;
					case "MiscPart": colors.MiscPart = c; break;
					case "Tire": colors.Tire = c; break;
					case "PartKit": colors.PartKit = c; break;
					case "LaborKit": colors.LaborKit = c; break;
					case "Group": colors.Group = c; break;
					case "Customer": colors.Customer = c; break;
					case "Vehicle": colors.Vehicle = c; break;
					case "Supplier": colors.Supplier = c; break;
					case "ControlFocus": colors.ControlFocus = c; break;
				}
				// Also reached for an item no case matches; colors is then unchanged.
				btSave.Enabled = true;
			}
		}

		private void chkUseGrpItmColor_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkUseGrpItmColor, ref colors.UseGrpItmColor, btSave, skip);
		}

		/// <summary>
		/// Saves the scheme (for every location when an administrator of a multi-location shop
		/// asks so); the program uses it at once.
		/// </summary>
		private bool SaveInfo() {
			// A false return also makes a Yes on closing cancel the close.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			if (pub.set.modules.ML && pub.login.Admin) {
				// The default button is No, which saves for this location only; Cancel aborts the
				// save.
				switch (pub.sdr_forms.avMessageBox(this, Resources.colorAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// Stamped before the save so the stored scheme carries it; it stays set even if the
			// save fails.
			colors.Updated = DateTime.Now.ToString();
			if (pub.cColors.SaveColors(pub.CID, pub.co.CompanyID, ref colors, AllLoc, cnn, false, ref pub.err)) {
				pub.set.av.colors = colors;
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.colorSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}
	}
}
