/*
 * Keeps the form's date pickers and its totals grid in step with the roList and roDet fields.
 * Date-picker events go to shared pub.rw helpers, which get the picker, the target field by ref,
 * btSave and skip. An edit in the grid's Retail or Cost column is matched to a charge by the row's
 * Title text. The value is stored in the matching roList field, written back formatted, and
 * followed by ReCalcAll; a Retail edit also derives the Cost through CalcCost. The shared skip
 * flag is set around value writes into the grid so CellValueChanged ignores them, and grid
 * population relies on FormatTotalsGrid to clear it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using sio = System.IO;

using bririlia;
using rw;
using rw.dll;

namespace rw5
{
	public partial class fRO : System.Windows.Forms.Form
	{
        #region dtDate events

        /// <summary>
        /// All four pickers route KeyDown to the same pub.rw.KeyDownDateTime with only the event
        /// args, so key handling is identical for each picker.
        /// </summary>
        private void dtDateIn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			pub.rw.KeyDownDateTime(e);
		}

		private void dtDateIn_ValueChanged(object sender, System.EventArgs e)
		{
			// roList.DateIn is passed by ref, so the helper can store the new date straight into
			// the field. skip is passed by value: the helper reads the form's current flag but
			// cannot change it. btSave is handed over so the helper can act on the save button.
			pub.rw.ValueChangedDateTime(dtDateIn, ref roList.DateIn, btSave, skip);
		}

        private void dtDateOut_CloseUp(object sender, System.EventArgs e)
		{
			// The shared CloseUp helper takes no arguments, so nothing picker-specific reaches it
			// from here.
			pub.rw.CloseUpDateTime();
		}

		private void dtDateOut_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			pub.rw.KeyDownDateTime(e);
		}

		private void dtDateOut_ValueChanged(object sender, System.EventArgs e)
		{
			pub.rw.ValueChangedDateTime(dtDateOut, ref roList.DateOut, btSave, skip);
		}

        private void dtFollowUp_CloseUp(object sender, System.EventArgs e)
		{
			pub.rw.CloseUpDateTime();
		}

		private void dtFollowUp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			pub.rw.KeyDownDateTime(e);
		}

		private void dtFollowUp_ValueChanged(object sender, System.EventArgs e)
		{
			// Unlike the in and out dates, the follow-up date and NSD are written into roDet
			// fields, not roList.
			pub.rw.ValueChangedDateTime(dtFollowUp, ref roDet.FollowUpDate, btSave, skip);
		}

        private void dtNSD_CloseUp(object sender, System.EventArgs e)
		{
			pub.rw.CloseUpDateTime();
		}

		private void dtNSD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			pub.rw.KeyDownDateTime(e);
		}

		private void dtNSD_ValueChanged(object sender, System.EventArgs e)
		{
			pub.rw.ValueChangedDateTime(dtNSD, ref roDet.NSD, btSave, skip);
		}

        #endregion

        /// <summary>
        /// Runs only while skip is false. Columns are told apart by position: index 1 is Retail and
        /// index 2 is Cost. Titles are tested in separate ifs rather than else-if, so if two
        /// captions are equal (for example two pub.set.var names), every matching field is updated.
        /// ReCalcAll and Invalidate run after any non-skipped change, even for a Title-column edit
        /// or a non-numeric entry. Their second argument is the opposite of llEditHx.Visible.
        /// </summary>
        private void dgvTotals_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if(!skip)
			{
				if(e.ColumnIndex == 1)	// change to retail
				{
					// A null or non-numeric Retail value stores nothing and leaves btSave as it
					// is, but the recalculation at the end still runs.
					if(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value != null)
						if(pub.sr.IsNumeric(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value.ToString()))
						{
                            // misc parts
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sMiscParts)
							{
								// Worked example: typing 12.5 stores MiscPartsR = 12.5. CalcCost
								// then derives MiscPartsC from markup.MiscParts and the UseMargins
								// flag. Under a culture with two decimal digits the Retail cell is
								// rewritten as "12.50".
								roList.MiscPartsR = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.MiscPartsC = pub.rw.CalcCost(pub.set.price.markup.MiscParts, roList.MiscPartsR, pub.set.price.UseMargins);
								// skip wraps only the two write-backs. Without it the Retail
								// rewrite would re-enter this branch, and the Cost write would be
								// handled as a manual cost edit.
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.MiscPartsR.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value =  roList.MiscPartsC.ToString("f");
								skip = false;
							}
                            // hazmat waste management fee
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sHazWaste)
							{
								roList.HazWasteR = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.HazWasteC = pub.rw.CalcCost(pub.set.price.markup.HazWaste, roList.HazWasteR, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.HazWasteR.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value =  roList.HazWasteC.ToString("f");
								skip = false;
							}
                            // road hazard fee
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sRdHaz)
							{
								roList.RdHazR = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.RdHazC = pub.rw.CalcCost(pub.set.price.markup.RdHaz, roList.RdHazR, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.RdHazR.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value =  roList.RdHazC.ToString("f");
								skip = false;
							}
                            // state disposal fee
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sStDisp)
							{
								roList.StDispR = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.StDispC = pub.rw.CalcCost(pub.set.price.markup.StDisp, roList.StDispR, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.StDispR.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value =  roList.StDispC.ToString("f");
								skip = false;
							}
                            // disposal fee
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sDispFee)
							{
								roList.DispFeeR = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.DispFeeC = pub.rw.CalcCost(pub.set.price.markup.DispFee, roList.DispFeeR, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.DispFeeR.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value =  roList.DispFeeC.ToString("f");
								skip = false;
							}
                            // fet
							if (dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sFET)
							{
								roList.FETR = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.FETC = pub.rw.CalcCost(pub.set.price.markup.FET, roList.FETR, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.FETR.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value =  roList.FETC.ToString("f");
								skip = false;
							}
                            // tire var cap
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() ==
                                pub.set.tireEstSet.TireVarCap)
							{
								// This row is matched against the caption held in
								// pub.set.tireEstSet.TireVarCap, not a resource string, so a
								// change to that setting changes which row is recognised.
								roList.TireVarR = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.TireVarC = pub.rw.CalcCost(pub.set.price.markup.TireVar, roList.TireVarR, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.TireVarR.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.TireVarC.ToString("f");
								skip = false;
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var1)
							{
								// Var1 to Var5 rows are recognised by the names kept in
								// pub.set.var, and each one uses its own markup entry for the
								// cost.
								roList.Var1R = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
                                roList.Var1C = pub.rw.CalcCost(pub.set.price.markup.Var1, roList.Var1R, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.Var1R.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var1C.ToString("f");
								skip = false;
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var2)
							{
								roList.Var2R = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.Var2C = pub.rw.CalcCost(pub.set.price.markup.Var2, roList.Var2R, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.Var2R.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var2C.ToString("f");
								skip = false;
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var3)
							{
								roList.Var3R = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.Var3C = pub.rw.CalcCost(pub.set.price.markup.Var3, roList.Var3R, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.Var3R.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var3C.ToString("f");
								skip = false;
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var4)
							{
								roList.Var4R = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.Var4C = pub.rw.CalcCost(pub.set.price.markup.Var4, roList.Var4R, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.Var4R.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var4C.ToString("f");
								skip = false;
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var5)
							{
								roList.Var5R = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value);
								roList.Var5C = pub.rw.CalcCost(pub.set.price.markup.Var5, roList.Var5R, pub.set.price.UseMargins);
								skip = true;
								dgvTotals.Rows[e.RowIndex].Cells["Retail"].Value = roList.Var5R.ToString("f");
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var5C.ToString("f");
								skip = false;
							}
							// Save turns on once the value passed the numeric check, even if the
							// Title matched none of the branches above.
							btSave.Enabled = true;
						}
				}

				// A Cost edit stores only the cost; no retail is derived back from it, so retail
				// and cost can drift apart from the markup rule.
				if(e.ColumnIndex == 2)	// change to cost
				{
					if(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value != null)
						if(pub.sr.IsNumeric(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value.ToString()))
						{
							// skip keeps the write-backs below from re-entering this handler (Mono
							// raises CellValueChanged for every write, even of an equal value).
							skip = true;
                            // misc parts
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sMiscParts)
							{
								// Worked example: entering 7 sets MiscPartsC = 7, and the cell
								// then shows "7.00".
								roList.MiscPartsC = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.MiscPartsC.ToString("f");
							}
                            // hazmat waste management fee
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sHazWaste)
							{
								roList.HazWasteC = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.HazWasteC.ToString("f");
							}
                            // road hazard fee
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sRdHaz)
							{
								roList.RdHazC = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.RdHazC.ToString("f");
							}
                            // state disposal fee
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sStDisp)
							{
								roList.StDispC = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.StDispC.ToString("f");
							}
                            // disposal fee
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sDispFee)
							{
								roList.DispFeeC = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.DispFeeC.ToString("f");
							}
                            // fet
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == rw.dll.Properties.Resources.sFET)
							{
								roList.FETC = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.FETC.ToString("f");
							}
                            // tire var cap
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() ==
                                pub.set.tireEstSet.TireVarCap)
							{
								roList.TireVarC = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.TireVarC.ToString("f");
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var1)
							{
								roList.Var1C = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var1C.ToString("f");
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var2)
							{
								roList.Var2C = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var2C.ToString("f");
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var3)
							{
								roList.Var3C = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var3C.ToString("f");
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var4)
							{
								roList.Var4C = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var4C.ToString("f");
							}
                            // other charge
							if(dgvTotals.Rows[e.RowIndex].Cells["Title"].Value.ToString() == pub.set.var.Var5)
							{
								roList.Var5C = Convert.ToDecimal(dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value);
								dgvTotals.Rows[e.RowIndex].Cells["Cost"].Value = roList.Var5C.ToString("f");
							}
							// skip is cleared once, after every branch has written back, which
							// differs from the Retail path where it is set and cleared per branch.
							skip = false;
							btSave.Enabled = true;
						}
				}

				// update grid
				ReCalcAll(false, pub.sr.Opposite(llEditHx.Visible));

				// repaint
				dgvTotals.Invalidate();
			}
		}

		/// <summary>
		/// Commits the edit as soon as the cell becomes dirty, so CellValueChanged is raised
		/// without waiting for the cell to lose focus.
		/// </summary>
		private void dgvTotals_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
		{
			dgvTotals.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void llDiscount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // A new dialog is built on each click and gets the current roList and roDet, a literal
            // 0, the AcctExport value and hx.
            var f = new fDiscount(roList, roDet, 0, roList.AcctExport, hx);
			if(f.ShowDialog(this) == DialogResult.OK)
			{
				// Only the discount is copied back, and it is read from the shared pub.roList
				// rather than the local object. PopFields then redisplays the fields before
				// UpdateROList is handed roList with cnn; errors go into pub.err.
				roList.discount = pub.roList.discount;
				PopFields();
                pub.cRO.UpdateROList(pub.CID, roList.CompanyID, roList, cnn, false,
                    ref pub.err);
				btSave.Enabled = true;	// turn save button on
			}
			// Runs whether the dialog returned OK or not.
			f.Dispose();
			f = null;
		}

		private void llPrintOil_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// POID and iHost stay null and are passed as null to GetPDocSettings.
			string iHost = null;
			string POID = null;
            // docSav joins TmpPath and PRINT_DOC_OIL. roDet.OilID is replaced by the UpdateOilData
            // result first, because the sticker report is built from that ID and roDet.OilMileage.
            // Preview, the printer and print settings come from pub.set, and pps is passed by ref
            // to the print call.
            string docSav = pub.app.TmpPath + PRINT_DOC_OIL;

            // if we dont have an oil change label created yet then create one
            roDet.OilID = pub.cRO.UpdateOilData(pub.CID,
                roList.CompanyID,
                roList.ROListID,
                roList.cust.CustID,
                roList.veh.VehicleID,
                roDet.OilID,
                roDet.OilMileage,
                cnn,
                pub.rwCnnHx.cnn,
                false,
                ref pub.err);

            // printer settings
            var pps = pub.pPrint.GetPDocSettings(pub.co,
					POID,
					iHost,
					pub.ReportCoString,
                    false,
                    pub.set.oil.Preview,
					docSav,
                    pub.set.oil.OilPrinter,
                    null,
                    pub.set.modules.Demo,
                    pub.set.printSettings,
                    false);

            // create report
            var osr = pub.cOilSticker.GetOilChangeStickerReport(roDet.OilID, 
                pub.set.def.NSMonths,
                roDet.OilMileage,
				pub.set.oil,
				pub.app.ExePath);

			// save report as doc (PDF)
			pub.pVeh.PrintOilChangeSticker(osr, ref pps, false, ref pub.err);
		}

        private void llRecalc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Here the second ReCalcAll argument is always true, whereas the grid handler passes
			// the opposite of llEditHx.Visible. PopFields follows so the fields show the
			// recalculated values.
			ReCalcAll(false, true);	// ReCalc with view hx edit turned on
			PopFields();
			btSave.Enabled = true;	// turn save button on
		}

		#region Utilities
		/// <summary>
		/// Defines the three columns: an untitled Title column 165 wide and left-aligned, and
		/// Retail and Cost columns 90 wide, right-aligned and in "f" format. It then applies
		/// SetTotalsGridFormat. It always leaves skip false, so a skip set by the caller (as
		/// PopTotalsGrid does) is cleared here.
		/// </summary>
		public void FormatTotalsGrid()
		{
			skip = true;
			pub.sdr_forms.GetDataGridViewStyle(dgvTotals);
			pub.sdr_forms.SetDGVColumn(dgvTotals, "Title", "", true, false, false, 165, EnumDGVColumnStyle.LEFT, null);
			pub.sdr_forms.SetDGVColumn(dgvTotals, "Retail", rw.dll.Properties.Resources.sRetailD, 
                true, false, false, 90, EnumDGVColumnStyle.RIGHT, "f");
			pub.sdr_forms.SetDGVColumn(dgvTotals, "Cost", rw.dll.Properties.Resources.sCostD, 
                true, false, false, 90, EnumDGVColumnStyle.RIGHT, "f");
			SetTotalsGridFormat();
			skip = false;
		}

        /// <summary>
        /// Writes Value into the Cost or Retail cell of the first row whose Title equals s,
        /// formatted "f" (12.5 becomes "12.50" with two decimal digits). If no row matches, nothing
        /// is written. skip is held during the loop so the write does not count as a user edit.
        /// </summary>
        private void PopDGVCell(string s, decimal Value, bool Cost)
        {
            skip = true;
            for (int j = 0; j <= (dgvTotals.Rows.Count - 1); j++)
            {
                if ((dgvTotals.Rows[j].Cells["Title"].Value.ToString() == s))
                {
                    if (Cost == true)
                    {
                        dgvTotals.Rows[j].Cells["Cost"].Value = Value.ToString("f");
                    }
                    else
                    {
                        dgvTotals.Rows[j].Cells["Retail"].Value = Value.ToString("f");
                    }
                    break;
                }
            }

            skip = false;
        }

        /// <summary>
        /// Copies subtotal, discount dollar total, tax and total from roList into the text boxes,
        /// each formatted "f"; no calculation happens here.
        /// </summary>
        private void PopTotals()
		{
			tbSubtotal.Text = roList.Subtotal.ToString("f");
			tbDiscount.Text = roList.discount.DiscountDollarTotal.ToString("f");
			tbTax.Text = roList.Tax.ToString("f");
			tbTotal.Text = roList.Total.ToString("f");
		}

        private void PopTotalsGrid()
		{
            // Cost is hidden when the level returned for "profitsShowCost" is greater than this
            // form's access value. For example, a returned level of 3 with access 2 hides cost,
            // while an equal level shows it.
            bool sc = true; // show cost?
            if (pub.cSecurity.GetAccessLevel(pub.set.sec, "profitsShowCost") > access)
            {
                sc = false;
            }
            // Mono raises CellValueChanged for each added row's values (.NET does not); these are
            // no edits. FormatTotalsGrid clears skip.
            skip = true;
            // The show-cost flag, the tire module switch, the var names and the tire caption all
            // shape the rows that are built. FormatTotalsGrid follows so the new rows are styled
            // and skip is cleared.
            pub.cRO.PopTotalsGrid(dgvTotals, roList, sc, false, 
                pub.set.modules.TireProgram, pub.set.var, pub.set.tireEstSet.TireVarCap);
            FormatTotalsGrid();
        }

        /// <summary>
        /// Sets read-only state and back and fore colours on the Cost or Retail cell of the first
        /// row titled s. It changes no cell values, so skip is not touched. If no title matches,
        /// nothing changes.
        /// </summary>
        private void SetDGVCellFormat(string s, Color colorB, Color colorF, bool Cost, bool ReadOnly)
        {
            for (int j = 0; j <= (dgvTotals.Rows.Count - 1); j++)
            {
                if ((dgvTotals.Rows[j].Cells["Title"].Value.ToString() == s))
                {
                    if (Cost == true)
                    {
                        dgvTotals.Rows[j].Cells["Cost"].ReadOnly = ReadOnly;       // Make cost column read only
                        dgvTotals.Rows[j].Cells["Cost"].Style.BackColor = colorB;  // Set cost color back
                        dgvTotals.Rows[j].Cells["Cost"].Style.ForeColor = colorF;  // and font color
                    }
                    else
                    {
                        dgvTotals.Rows[j].Cells["Retail"].ReadOnly = ReadOnly;       // Make retail column read only
                        dgvTotals.Rows[j].Cells["Retail"].Style.BackColor = colorB;  // Set retail color back
                        dgvTotals.Rows[j].Cells["Retail"].Style.ForeColor = colorF;  // and font color
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Selects the Retail cell of the first row titled s. BeginEdit(true) then starts editing
        /// the grid's current cell with its text selected. If no title matches, neither step
        /// happens.
        /// </summary>
        private void SetDGVCellSelect(string s)
        {
            for (int j = 0; j <= (dgvTotals.Rows.Count - 1); j++)
            {
                if ((dgvTotals.Rows[j].Cells["Title"].Value.ToString() == s))
                {
                    dgvTotals.Rows[j].Cells["Retail"].Selected = true;
                    dgvTotals.BeginEdit(true);
                    break;
                }
            }
        }
        #endregion
	}
}
