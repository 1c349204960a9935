/*
 * Event handlers for the repair-order form's check boxes: each copies its box's state into a field
 * of roDet or roList through pub.rw.CheckBoxChanged, passing btSave and the shared skip flag. When
 * skip is false, the hazardous-waste and misc-parts boxes also recalculate that charge, refill its
 * totals-grid cells, lock or unlock them and call ReCalcAll. The taxable box asks for a password
 * before it can be unchecked. It sets skip around its own programmatic change so the re-raised
 * event does nothing.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using rw.dll.Properties;
using System.Data.SqlClient;
using rw.dll;

using System.Net.Mail;
namespace rw5
{
	public partial class fRO : Form
	{
		private void chkDontChargeHazWaste_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkDontChargeHazWaste, ref roDet.DontChargeHazWaste, btSave, skip);

			// While skip is true, only CheckBoxChanged runs; no recalculation, grid update or
			// ReCalcAll happens.
			if (skip == false) {
				pub.cRO.CalcHazWaste(roList, roDet, ref roList.HazWasteC, ref roList.HazWasteR, pub.set.price, pub.set.opt.CalcHazWasteCost);
				PopDGVCell(Resources.sHazWaste, roList.HazWasteR, false);

				// The cost cell is refreshed only when the user's access is at least the
				// "profitsShowCost" level; otherwise only the retail cell (bool false) is written.
				if (pub.cSecurity.GetAccessLevel(pub.set.sec, "profitsShowCost") <= access) {
					PopDGVCell(Resources.sHazWaste, roList.HazWasteC, true);
				}

				// In both outer branches the result depends only on chkOverrideHazWaste: checked
				// gives editable window colours (last argument false), unchecked gives locked
				// colours (true).
				if (chkDontChargeHazWaste.Checked == true) {
					if (chkOverrideHazWaste.Checked == true) {
						SetDGVCellFormat(Resources.sHazWaste, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, false, false);
					} else {
						SetDGVCellFormat(Resources.sHazWaste, pub.colorLockedB, pub.colorLockedF, false, true);
					}
				} else {
					if (chkOverrideHazWaste.Checked == false) {
						SetDGVCellFormat(Resources.sHazWaste, pub.colorLockedB, pub.colorLockedF, false, true);
					} else {
						SetDGVCellFormat(Resources.sHazWaste, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, false, false);
					}
				}

				dgvTotals.ClearSelection();
				ReCalcAll(false, pub.sr.Opposite(llEditHx.Visible));
			}
		}
		private void chkDontChargeMP_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkDontChargeMP, ref roDet.DontChargeMP, btSave, skip);

			// Same flow as the hazardous-waste handler, applied to the misc-parts row and its cost
			// setting.
			if (skip == false) {
				pub.cRO.CalcMiscPart(roList, roDet, ref roList.MiscPartsC, ref roList.MiscPartsR, 0, pub.set.price, pub.set.opt.CalcMPCost);
				PopDGVCell(Resources.sMiscParts, roList.MiscPartsR, false);

				if (pub.cSecurity.GetAccessLevel(pub.set.sec, "profitsShowCost") <= access) {
					PopDGVCell(Resources.sMiscParts, roList.MiscPartsC, true);
				}

				// As with hazardous waste, the cell format ends up set by chkOverrideMP alone,
				// whatever this box's state.
				if (chkDontChargeMP.Checked == true) {
					if (chkOverrideMP.Checked == true) {
						SetDGVCellFormat(Resources.sMiscParts, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, false, false);
					} else {
						SetDGVCellFormat(Resources.sMiscParts, pub.colorLockedB, pub.colorLockedF, false, true);
					}
				} else {
					if (chkOverrideMP.Checked == false) {
						SetDGVCellFormat(Resources.sMiscParts, pub.colorLockedB, pub.colorLockedF, false, true);
					} else {
						SetDGVCellFormat(Resources.sMiscParts, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, false, false);
					}
				}

				dgvTotals.ClearSelection();
				ReCalcAll(false, pub.sr.Opposite(llEditHx.Visible));
			}
		}
		private void chkFollowUp_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkFollowUp, ref roDet.FollowUp, btSave, skip);
			// This handler has no skip check, so the date is synced even during programmatic
			// changes; unchecked stores an empty string rather than a date.
			if (chkFollowUp.Checked == true) {
				dtFollowUp.Enabled = true;
				roDet.FollowUpDate = dtFollowUp.Value.ToShortDateString();
			} else {
				dtFollowUp.Enabled = false;
				roDet.FollowUpDate = "";
			}
		}
		private void chkHideArtNo_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkHideArtNo, ref roDet.HideArtNo, btSave, skip);
		}
		private void chkHidePartNo_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkHidePartNo, ref roDet.HidePartNo, btSave, skip);
		}
		private void chkMenu_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkMenu, ref roDet.MenuPricing, btSave, skip);
		}
		private void chkNotes_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkNotes, ref roDet.PrintNotes, btSave, skip);
		}
		private void chkOverrideHazWaste_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkOverrideHazWaste, ref roDet.OverrideHazWaste, btSave, skip);

			if (skip == false) {
				pub.cRO.CalcHazWaste(roList, roDet, ref roList.HazWasteC, ref roList.HazWasteR, pub.set.price, pub.set.opt.CalcHazWasteCost);
				PopDGVCell(Resources.sHazWaste, roList.HazWasteR, false);

				if (pub.cSecurity.GetAccessLevel(pub.set.sec, "profitsShowCost") <= access) {
					PopDGVCell(Resources.sHazWaste, roList.HazWasteC, true);
				}

				// Unlike the misc-parts override, only the retail cell (false) is reformatted
				// here; the cost cell keeps its format. Enabling the override also selects the
				// cell so it can be typed into.
				if (chkOverrideHazWaste.Checked == false) {
					SetDGVCellFormat(Resources.sHazWaste, pub.colorLockedB, pub.colorLockedF, false, true);
					dgvTotals.ClearSelection();
				} else {
					SetDGVCellFormat(Resources.sHazWaste, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, false, false);
					SetDGVCellSelect(Resources.sHazWaste);
				}
				ReCalcAll(false, pub.sr.Opposite(llEditHx.Visible));
			}
		}
		private void chkOverrideMP_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkOverrideMP, ref roDet.OverrideMP, btSave, skip);

			if (skip == false) {
				pub.cRO.CalcMiscPart(roList, roDet, ref roList.MiscPartsC, ref roList.MiscPartsR, 0, pub.set.price, pub.set.opt.CalcMPCost);
				PopDGVCell(Resources.sMiscParts, roList.MiscPartsR, false);

				if (pub.cSecurity.GetAccessLevel(pub.set.sec, "profitsShowCost") <= access) {
					PopDGVCell(Resources.sMiscParts, roList.MiscPartsC, true);
				}

				// Turning the override off locks both the retail (false) and cost (true) cells.
				if (chkOverrideMP.Checked == false) {
					SetDGVCellFormat(Resources.sMiscParts, pub.colorLockedB, pub.colorLockedF, false, true);
					SetDGVCellFormat(Resources.sMiscParts, pub.colorLockedB, pub.colorLockedF, true, true);
					dgvTotals.ClearSelection();
				} else {
					SetDGVCellFormat(Resources.sMiscParts, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, false, false);
					// With the override on, the cost cell stays editable in both branches (last
					// argument false) but gets the secure colours when the user is below the
					// "roMPEditCostMU" level.
					if (pub.cSecurity.GetAccessLevel(pub.set.sec, "roMPEditCostMU") > access) {
						SetDGVCellFormat(Resources.sMiscParts, pub.colorSecureB, pub.colorSecureF, true, false);
					} else {
						SetDGVCellFormat(Resources.sMiscParts, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, true, false);
					}
					SetDGVCellSelect(Resources.sMiscParts);
				}
				ReCalcAll(false, pub.sr.Opposite(llEditHx.Visible));
			}
		}
		private void chkPrintHrsBilled_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkPrintHrsBilled, ref roDet.PrintHrsBilled, btSave, skip);
		}
		private void chkPrintOGEst_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkPrintOGEst, ref roDet.PrintOGEst, btSave, skip);
		}
		private void chkPrintROMixed_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkPrintROMixed, ref roDet.PrintROMixed, btSave, skip);
		}
		private void chkTaxable_CheckedChanged(object sender, EventArgs e)
		{
			if (skip == false) {
				// Checking the box is always allowed; unchecking goes ahead only if ShowPassword
				// for "roTax" returns true.
				if (chkTaxable.Checked == true || pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roTax", Resources.roSecTax) == true) {
					roList.Taxable = chkTaxable.Checked;
					if (chkTaxable.Checked == true) {
						roList.Tax = pub.cRO.CalcROTax(ref roList, roDet, 0, pub.set.price.tax);
					} else {
						roList.Tax = 0;
					}
					tbTax.Text = roList.Tax.ToString("f");
					btSave.Enabled = true;

					roList.Total = pub.cRO.CalcROTotal(roList);
					tbTotal.Text = roList.Total.ToString("f");
					tbRO.Text = pub.cRO.GetROInfo(roList);

					// The sound file is chosen from the new state: the Select file when checked,
					// the Unselect file when unchecked.
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkTaxable.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
				} else {
					// A refused uncheck puts the box back to checked. Setting Checked raises this
					// event again, and skip being true makes that nested call do nothing. Clearing
					// skip afterwards lets the next user click be handled.
					skip = true;
					chkTaxable.Checked = true;
					skip = false;
				}
			}
		}
		private void chkWholesale_CheckedChanged(object sender, EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkWholesale, ref roDet.Wholesale, btSave, skip);
		}
		private void dtDateIn_CloseUp(object sender, EventArgs e)
		{
			pub.rw.CloseUpDateTime();
		}
	}
}
