/*
 * A tire-estimate form that lets the user pick a tire from a grid bound to the DataView dv, choose
 * a valve and other options, and see prices for the chosen quantity. The handlers share state
 * through tireEst, which holds the selected tire, valve, align and balance items and their RO
 * lines, and through pub.cTire.Record, the selected grid row (-1 for none). The skip flag makes
 * handlers ignore changes the code makes itself. Column widths, sort order and window size are
 * saved to Settings, and ChargeTireToQuickEst copies the estimate into pub.quickEstDet and
 * pub.quickEst.
 */
using System;
using System.Windows.Forms;
using System.Data;
using rw.dll;
using rw5.Properties;

namespace rw5
{
	public partial class fTireEst : Form
	{
		/// <summary>
		/// Re-prices the valve when the combo changes and writes the price into tbValves, raising
		/// skip around that write so that handlers checking skip ignore it.
		/// </summary>
		private void cbValves_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!skip)
			{
				if (cbValves.SelectedIndex != -1)
				{
					// Indexes 0 to 2 load valve1 to valve3 from the estimate settings. Any other
					// index matches no case, so the valve already held is priced again below.
					switch (cbValves.SelectedIndex)
					{
						case 0:
							tireEst.valve = pub.cPart.GetPart(pub.CID, pub.co.CompanyID, pub.set.tireEstSet.valve1.PartID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
							break;

						case 1:
							tireEst.valve = pub.cPart.GetPart(pub.CID, pub.co.CompanyID, pub.set.tireEstSet.valve2.PartID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
							break;

						case 2:
							tireEst.valve = pub.cPart.GetPart(pub.CID, pub.co.CompanyID, pub.set.tireEstSet.valve3.PartID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
							break;
					}

					// The quantity is fixed at 1, so ValveDollar is the price of a single valve.
					// ChargeTireToQuickEst later sets roValve.Qty to the tire quantity.
					tireEst.roValve.Qty = 1;
					pub.cROLine.AddPartToROLine(ref tireEst.roValve, tireEst.valve, roList.cust, false);
					// The price comes from the first stat entry together with the customer's price
					// level and part discount.
					tireEst.ValveDollar = pub.cPart.CalcPFTTotal(tireEst.valve.stat[0], tireEst.roValve.Qty, roList.cust.PriceLevelID, roList.cust.PartDiscount);

					pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
				}
				else
				{
					// With no selection the valve becomes an empty part with a one-element stat
					// array, so later reads of stat[0] stay in range, and its dollar amount drops
					// to 0.
					tireEst.valve = new cPart.Part();
					tireEst.valve.stat = new cPart.PFTStat[1];

					tireEst.roValve = new cROLine.ROLine();
					tireEst.ValveDollar = 0;

					// Uses the ComboBox play flag but the Unselect sound file.
					pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.Unselect.Filename);
				}

				skip = true;
				tbValves.Text = tireEst.ValveDollar.ToString("f");
				skip = false;

				CalcTotals();
			}
		}

		/// <summary>
		/// Clicks on the header row report RowIndex -1 and are ignored. The clicked row becomes
		/// Record, which dgv_Enter, llCloseNew and FindRecord read later.
		/// </summary>
		private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1)
			{
				pub.cTire.Record = e.RowIndex;

				// Only the TireID is taken from the grid cell before the tire is added to the RO
				// line.
				tireEst.tire.TireID = Convert.ToInt32(dgv.Rows[pub.cTire.Record].Cells["TireID"].Value);
				pub.cROLine.AddTireToROLine(ref tireEst.roTire, tireEst.tire, roList.cust, false);

				GetTireIDs(e.RowIndex);
				SetButtons(true);
			}
		}

		/// <summary>
		/// The grid has already re-sorted on the clicked column. The tire is reloaded so that its
		/// stat[0] values are filled in before FindRecord uses them as search keys.
		/// </summary>
		private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			SaveSettings(false);
			tireEst.tire = pub.cTire.GetTire(pub.CID, pub.co.CompanyID, tireEst.tire.TireID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);

			// Appends the secondary sort keys so that dv.Sort has the same four keys that
			// FindRecord passes to dv.Find. The EndsWith check stops them being added twice. For
			// example, with SecSort 0, "[ArtNo]" becomes "[ArtNo],[Retail],[CompanyID],[TireID]".
			switch (pub.set.tireEstSet.SecSort)
			{
				case 0:
					if (!dv.Sort.EndsWith(",[Retail],[CompanyID],[TireID]"))
					{
						dv.Sort += ",[Retail],[CompanyID],[TireID]";
					}
					break;

				case 1:
					if (!dv.Sort.EndsWith(",[QOH],[CompanyID],[TireID]"))
					{
						dv.Sort += ",[QOH],[CompanyID],[TireID]";
					}
					break;
			}

			SetGridFormat();
			FindRecord();

			tbSearch.Focus();

			// With the filter on, only the text after the saved criterion is selected. For
			// example, with SaveSelCrit "P2" and text "P215", the selection starts at 2 with
			// length 2 and covers "15".
			if (chkFilter.Checked)
			{
				tbSearch.Select(SaveSelCrit.Length, tbSearch.Text.Length - SaveSelCrit.Length);
			}
			else
			{
				tbSearch.Select(0, tbSearch.Text.Length);
			}
		}

		/// <summary>
		/// Saves a resized column's width under a key chosen by its display index. Indexes 8 to 13
		/// all share tireEstDGVRetail, so they share one saved width. Other indexes still cause a
		/// Save. llReset sets skip so that its defaults are not overwritten while the grid is
		/// formatted.
		/// </summary>
		private void dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (!skip)
			{
				switch (e.Column.DisplayIndex)
				{
					case 2:
						Settings.Default.tireEstDGVQOH = e.Column.Width;
						break;
					case 3:
						Settings.Default.tireEstDGVNo = e.Column.Width;
						break;
					case 4:
						Settings.Default.tireEstDGVSize = e.Column.Width;
						break;
					case 5:
						Settings.Default.tireEstDGVType = e.Column.Width;
						break;
					case 6:
						Settings.Default.tireEstDGVMan = e.Column.Width;
						break;
					case 7:
						Settings.Default.tireEstDGVWarranty = e.Column.Width;
						break;
					case 8:
					case 9:
					case 10:
					case 11:
					case 12:
					case 13:
						Settings.Default.tireEstDGVRetail = e.Column.Width;
						break;
					case 18:
						Settings.Default.tireEstDGVTotal = e.Column.Width;
						break;
				}

				Settings.Default.Save();
			}
		}

		private void dgv_DoubleClick(object sender, EventArgs e)
		{
			btOpen_Click(sender, e);
		}

		/// <summary>
		/// Record below 1 covers both no selection (-1) and row 0. When the grid has rows, row 0 is
		/// selected, priced and totalled.
		/// </summary>
		private void dgv_Enter(object sender, EventArgs e)
		{
			if (pub.cTire.Record < 1 && dgv.Rows.Count != 0)
			{
				dgv.Rows[0].Selected = true;
				pub.cTire.Record = 0;

				tireEst.tire.TireID = Convert.ToInt32(dgv.Rows[pub.cTire.Record].Cells["TireID"].Value);
				pub.cROLine.AddTireToROLine(ref tireEst.roTire, tireEst.tire, roList.cust, false);
				SetButtons(true);
				CalcTotals();
			}
		}

		/// <summary>
		/// Load sets fActivate last, so this one-time setup runs only on the first activation after
		/// loading. Tooltips are refreshed on every activation so option changes take effect.
		/// </summary>
		private void fTireEst_Activated(object sender, EventArgs e)
		{
			if (fActivate)
			{
				fActivate = false;

				FormatGrid();

				if (!newTire)
				{
					SetFormActivate();
				}

				// Focus goes to the quantity box in new-tire mode or when DefFocus is 0, and to
				// the search box otherwise.
				if (newTire || pub.set.tireEstSet.DefFocus == 0)
				{
					tbQty.Focus();
				}
				else
				{
					tbSearch.Focus();
				}
			}

			SetToolTips();
			dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
		}

		/// <summary>
		/// A maximized window saves 0 for height and width.
		/// </summary>
		private void fTireEst_FormClosing(object sender, FormClosingEventArgs e)
		{
			//Save form size
			if (WindowState == FormWindowState.Maximized)
			{
				Settings.Default.tireEstSelHeight = 0;
				Settings.Default.tireEstSelWidth = 0;
			}
			else
			{
				Settings.Default.tireEstSelHeight = this.Height;
				Settings.Default.tireEstSelWidth = this.Width;
			}

			Settings.Default.Save();
			SaveSettings(true);

			// For type 2 the hidden caller is shown again: ROReviseID -1 means the quick estimate,
			// 0 the RO form, and any other value the revise form.
			if (type == 2)
			{
				switch (ROReviseID)
				{
					case -1:
						pub.fQuickEst.Visible = true;
						break;
					case 0:
						pub.fRO.Visible = true;
						break;
					default:
						pub.fRevise.Visible = true;
						break;
				}
			}

			//Update RO Form with local version of data
			pub.tire = tireEst.tire;
			base.Dispose();

			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Order matters here. The combos and the valve's stat array are set up before PopFields
		/// and PopGrid. The tire is then looked up, and new-tire mode is entered last. fActivate is
		/// set at the end so Activated finishes the setup.
		/// </summary>
		private void fTireEst_Load(object sender, EventArgs e)
		{
			pub.cMain.SetFont(this);

			//Populate combo boxes
			pub.cCust.PopPriceLevelCombo(cbPriceLevel, pub.set.price);
			pub.cTire.PopSidewallCombo(cbSidewall);

			this.tireEst.valve.stat = new cPart.PFTStat[1];
			pub.cTireEstSet.PopBalanceCombo(cbBalance, pub.set.tireEstSet);
			pub.cTireEstSet.PopValveCombo(cbValves, pub.set.tireEstSet);
			pub.cTireEstSet.PopAlignCombo(cbAlign, pub.set.tireEstSet);

			PopFields();
			PopGrid();

			//Setup form
			if (pub.tire.TireID != 0)
			{
				tireEst.tire = pub.tire;
				// When a tire was passed in through pub.tire, it is fetched again by ID and
				// replaces the copy assigned on the line above.
				tireEst.tire = pub.cTire.GetTire(pub.CID, pub.co.CompanyID, pub.tire.TireID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
				pub.cROLine.AddTireToROLine(ref tireEst.roTire, tireEst.tire, roList.cust, false);
			}
			else
			{
				// With no tire passed in, a one-element stat array keeps later reads of stat[0] in
				// range.
				tireEst.tire.stat = new cPart.PFTStat[1];
			}

			// An empty grid forces new-tire mode through btNew_Click. It is called with null
			// sender and args.
			if (newTire || dgv.Rows.Count == 0)
			{
				btNew_Click(null, null);
			}

			fActivate = true;
		}

		/// <summary>
		/// The layout is designed for a 1000 x 600 window, or 1200 wide with WideScreen. Width -
		/// (1000 + WideScreen) is the extra width. Right-aligned controls move by all of it and
		/// centred ones by half. For example, with WideScreen off and Width 1100: dgv.Width is 780,
		/// llReset.Left is 743 and pnlQty.Left is 425.
		/// </summary>
		private void fTireEst_SizeChanged(object sender, EventArgs e)
		{
			int WideScreen = 0;

			if (pub.set.av.WideScreen)
			{
				WideScreen = 200;
			}

			llReset.Left = 643 + WideScreen + (this.Width - (1000 + WideScreen));
			dgv.Width = 680 + WideScreen + (this.Width - (1000 + WideScreen));
			dgv.Height = 355 + (this.Height - 600);

			pnlQty.Left = 375 + WideScreen / 2 + (this.Width - (1000 + WideScreen)) / 2;
			pnlPricing.Left = 708 + WideScreen + (this.Width - (1000 + WideScreen));
			pnlOpt.Top = 390 + (this.Height - 600);
			pnlOpt.Left = 10 + WideScreen / 2 + (this.Width - (1000 + WideScreen)) / 2;

			gbNew.Top = 25 + (this.Height - 600) / 2;
			gbNew.Left = 21 + WideScreen / 2 + (this.Width - (1000 + WideScreen)) / 2;
		}

		/// <summary>
		/// Leaves new-tire mode by re-enabling search and the grid and clearing the entry fields.
		/// If a row is still recorded, its tire is re-selected and totalled. Otherwise the buttons
		/// are disabled.
		/// </summary>
		private void llCloseNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pbSearch.Enabled = true;
			tbSearch.Enabled = true;
			tbSearch.BackColor = System.Drawing.SystemColors.Window;
			chkFilter.Enabled = true;
			llReset.Visible = true;
			gbNew.Visible = false;
			dgv.Visible = true;
			btNew.Enabled = true;
			lblTotal.Visible = true;
			newTire = false;

			tbArtNo.Text = "";
			tbSize.Text = "";
			tbType.Text = "";
			tbMan.Text = "";
			tbWarranty.Text = "";

			if (pub.cTire.Record != -1)
			{
				tireEst.tire.TireID = Convert.ToInt32(dgv.Rows[pub.cTire.Record].Cells["TireID"].Value);
				pub.cROLine.AddTireToROLine(ref tireEst.roTire, tireEst.tire, roList.cust, false);
				SetButtons(true);
				CalcTotals();
			}
			else
			{
				SetButtons(false);
				dgv.ClearSelection();
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		}

		/// <summary>
		/// Restores the default sort and column widths. skip stays set until the grid has been
		/// rebuilt, so ColumnWidthChanged does not save widths along the way.
		/// </summary>
		private void llReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			skip = true;

			//Setup sort order
			string f = null;
			// Only the saved sort matching the current SecSort is reset. For values other than 0
			// or 1, f stays null.
			switch (pub.set.tireEstSet.SecSort)
			{
				case 0:
					f = "[TireSize],[Retail],[CompanyID],[TireID]";
					Settings.Default.tireEstRetailDV = f;
					break;

				case 1:
					f = "[TireSize],[QOH],[CompanyID],[TireID]";
					Settings.Default.tireEstQtyDV = f;
					break;
			}
			dv.Sort = f;

			//Setup the column widths in the grid
			Settings.Default.tireEstDGVQOH = 50;
			Settings.Default.tireEstDGVNo = 90;
			Settings.Default.tireEstDGVSize = 100;
			Settings.Default.tireEstDGVType = 188;
			Settings.Default.tireEstDGVMan = 40;
			Settings.Default.tireEstDGVWarranty = 60;
			Settings.Default.tireEstDGVRetail = 60;
			Settings.Default.tireEstDGVTotal = 70;
			Settings.Default.Save();

			//Repopulate grid
			PopGrid();
			FormatGrid();
			dgv.ClearSelection();
			skip = false;
		}

		/// <summary>
		/// Adds the tire, then align, balance, weights and valve, then per-tire fees to the quick
		/// estimate. It returns false only when the tire's duplicate prompt is cancelled. A later
		/// Cancel returns true with the earlier lines already added and the rest, including the
		/// fees, skipped.
		/// </summary>
		public bool ChargeTireToQuickEst()
		{
			bool DoTireRO = true;

			//Charge Tire RO Line
			pub.cROLine.AddTireToROLine(ref tireEst.roTire, tireEst.tire, roList.cust, false);

			// Taxable == 2 selects the S tax rates. The same test is repeated for each line below.
			if (roList.cust.Taxable == 2)
			{
				tireEst.roTire.TaxRate = pub.set.price.tax.STires;
			}
			else
			{
				tireEst.roTire.TaxRate = pub.set.price.tax.Tires;
			}

			cROLine.ROLine oldLine = new cROLine.ROLine();
			int oldLineIdx = 0;
			// For a duplicate tire, Yes adds a separate line, No adds this quantity to the
			// existing line at oldLineIdx, and Cancel stops.
			if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, tireEst.roTire, ref oldLine, 6, ref oldLineIdx))
			{
				switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgItemOnROTire + tireEst.tire.ArtNo + " " + tireEst.tire.Size.ToUpper() + " / " + tireEst.tire.Type.ToUpper() + rw.dll.Properties.Resources.msgDupQuickEstQty, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
				{
					case DialogResult.Cancel:
						return false;
					case DialogResult.Yes:
						break;
					case DialogResult.No:
						pub.quickEstDet.roLine[oldLineIdx].Qty += tireEst.roTire.Qty;
						DoTireRO = false;
						break;
				}
			}

			if (DoTireRO)
			{
				// The line array grows by one and the new line fills the last slot. For example, 3
				// lines grow to length 4 and the line goes into index 3. A null array starts at
				// length 1.
				if (pub.quickEstDet.roLine == null)
				{
					pub.quickEstDet.roLine = new cROLine.ROLine[1];
				}
				else
				{
					Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
				}

				tireEst.roTire.ItemTypeID = pub.ORD_TIRE;
				tireEst.roTire.ROReviseID = -1;

				pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = tireEst.roTire;
			}

			//Charge Align RO Line
			if (tireEst.align.LaborID != 0)
			{
				pub.cROLine.AddLaborToROLine(ref tireEst.roAlign, tireEst.align, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);

				if (roList.cust.Taxable == 2)
				{
					tireEst.roAlign.TaxRate = pub.set.price.tax.SLabor;
				}
				else
				{
					tireEst.roAlign.TaxRate = pub.set.price.tax.Labor;
				}

				DoTireRO = true;
				oldLine = new cROLine.ROLine();
				oldLineIdx = 0;
				// For labor duplicates, No skips the line without changing the existing one. The
				// prompt's default button is Button2, unlike the tire, weights and valve prompts.
				if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, tireEst.roAlign, ref oldLine, 1, ref oldLineIdx))
				{
					switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgItemOnROLabor + tireEst.align.Title.ToUpper() + rw.dll.Properties.Resources.msgDupQuickEst, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
					{
						case DialogResult.Cancel:
							return true;
						case DialogResult.Yes:
							break;
						case DialogResult.No:
							DoTireRO = false;
							break;
					}
				}

				if (DoTireRO)
				{
					if (pub.quickEstDet.roLine == null)
					{
						pub.quickEstDet.roLine = new cROLine.ROLine[1];
					}
					else
					{
						Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
					}

					tireEst.roAlign.ItemTypeID = pub.ORD_LABOR;
					tireEst.roAlign.ROReviseID = -1;
					tireEst.roAlign.ROLineIDTire = -1;

					pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = tireEst.roAlign;
				}
			}

			//Charge Balance RO Line
			if (tireEst.balance.LaborID != 0)
			{
				// Balance labor is charged for the tire quantity, cast to int.
				pub.cROLine.AddLaborToROLine(ref tireEst.roBalance, tireEst.balance, roList.cust, roList.cust.PriceLevelID, (int)tireEst.roTire.Qty, pub.set.price.tax);

				if (roList.cust.Taxable == 2)
				{
					tireEst.roBalance.TaxRate = pub.set.price.tax.SLabor;
				}
				else
				{
					tireEst.roBalance.TaxRate = pub.set.price.tax.Labor;
				}

				DoTireRO = true;
				oldLine = new cROLine.ROLine();
				oldLineIdx = 0;
				if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, tireEst.roBalance, ref oldLine, 1, ref oldLineIdx))
				{
					switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgItemOnROLabor + tireEst.balance.Title.ToUpper() + rw.dll.Properties.Resources.msgDupQuickEst, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
					{
						case DialogResult.Cancel:
							return true;
						case DialogResult.Yes:
							break;
						case DialogResult.No:
							DoTireRO = false;
							break;
					}
				}

				if (DoTireRO)
				{
					if (pub.quickEstDet.roLine == null)
					{
						pub.quickEstDet.roLine = new cROLine.ROLine[1];
					}
					else
					{
						Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
					}

					tireEst.roBalance.ItemTypeID = pub.ORD_LABOR;
					tireEst.roBalance.ROReviseID = -1;
					tireEst.roBalance.ROLineIDTire = -1;

					pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = tireEst.roBalance;
				}

				//Charge Weight RO Line
				if (tireEst.WeightDollar != 0)
				{
					cROLine.ROLine WeightLine = new cROLine.ROLine();
					WeightLine.order.supp.stat = new cSupplier.SupplierStat[1];

					WeightLine.ROReviseID = tireEst.roBalance.ROReviseID;
					// Retail is WeightDollar formatted to two decimals, so 7.5 becomes 7.50. Cost
					// is derived from that retail using the part markup.
					WeightLine.Retail = Convert.ToDecimal(tireEst.WeightDollar.ToString("f"));
					WeightLine.Cost = pub.rw.CalcCost(pub.set.price.markup.PartRetail, WeightLine.Retail, pub.set.price.UseMargins);
					WeightLine.Desc1 = rw.dll.Properties.Resources.sNA;
					WeightLine.Desc2 = rw.dll.Properties.Resources.sWeights;
					WeightLine.Qty = tireEst.roTire.Qty;
					WeightLine.StatusID = 6;

					if (roList.cust.Taxable == 2)
					{
						WeightLine.TaxRate = pub.set.price.tax.SParts;
					}
					else
					{
						WeightLine.TaxRate = pub.set.price.tax.Parts;
					}

					DoTireRO = true;
					oldLine = new cROLine.ROLine();
					oldLineIdx = 0;
					if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, WeightLine, ref oldLine, 2, ref oldLineIdx))
					{
						switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgItemOnROPart + rw.dll.Properties.Resources.sWeights.ToUpper() + rw.dll.Properties.Resources.msgDupQuickEstQty, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
						{
							case DialogResult.Cancel:
								return true;
							case DialogResult.Yes:
								break;
							case DialogResult.No:
								pub.quickEstDet.roLine[oldLineIdx].Qty += WeightLine.Qty;
								DoTireRO = false;
								break;
						}
					}

					if (DoTireRO)
					{
						if (pub.quickEstDet.roLine == null)
						{
							pub.quickEstDet.roLine = new cROLine.ROLine[1];
						}
						else
						{
							Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
						}

						WeightLine.ItemTypeID = pub.ORD_PART;
						WeightLine.ROReviseID = -1;
						WeightLine.ROLineIDTire = -1;

						pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = WeightLine;
					}
				}
			}

			//Charge Valve RO Line
			if (tireEst.valve.PartID != 0)
			{
				pub.cROLine.AddPartToROLine(ref tireEst.roValve, tireEst.valve, roList.cust, false);

				if (roList.cust.Taxable == 2)
				{
					tireEst.roValve.TaxRate = pub.set.price.tax.SParts;
				}
				else
				{
					tireEst.roValve.TaxRate = pub.set.price.tax.Parts;
				}

				// The tire quantity is set after AddPartToROLine, so that quantity is what gets
				// added or merged.
				tireEst.roValve.Qty = tireEst.roTire.Qty;

				DoTireRO = true;
				oldLine = new cROLine.ROLine();
				oldLineIdx = 0;
				if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, tireEst.roValve, ref oldLine, 2, ref oldLineIdx))
				{
					switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgItemOnROPart + tireEst.roValve.Desc1 + " / " + tireEst.roValve.Desc2 + rw.dll.Properties.Resources.msgDupQuickEstQty, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
					{
						case DialogResult.Cancel:
							return true;
						case DialogResult.Yes:
							break;
						case DialogResult.No:
							pub.quickEstDet.roLine[oldLineIdx].Qty += tireEst.roValve.Qty;
							// The valve quantity is merged into the existing line; the hazard,
							// disposal, FET and variance fees below are still added.
							DoTireRO = false;
							break;
					}
				}

				if (DoTireRO)
				{
					if (pub.quickEstDet.roLine == null)
					{
						pub.quickEstDet.roLine = new cROLine.ROLine[1];
					}
					else
					{
						Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
					}

					tireEst.roValve.ItemTypeID = pub.ORD_PART;
					tireEst.roValve.ROReviseID = -1;
					tireEst.roValve.ROLineIDTire = -1;

					pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = tireEst.roValve;
				}
			}

			//Add Haz, Disp, FET
			pub.quickEst.RdHazR += tireEst.RdHaz * Convert.ToDecimal(tireEst.roTire.Qty);
			pub.quickEst.StDispR += tireEst.StDisp * Convert.ToDecimal(tireEst.roTire.Qty);
			pub.quickEst.DispFeeR += tireEst.DispFee * Convert.ToDecimal(tireEst.roTire.Qty);
			pub.quickEst.FETR += tireEst.FET * Convert.ToDecimal(tireEst.roTire.Qty);
			pub.quickEst.TireVarR += tireEst.TireVar * Convert.ToDecimal(tireEst.roTire.Qty);

			return true;
		}

		/// <summary>
		/// Checks the article number before the size. Focus goes to the first empty field, and true
		/// is returned only when both are filled.
		/// </summary>
		private bool CheckValidData()
		{
			if (tbArtNo.Text.Length == 0)
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireMsgReqArtNo, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				tbArtNo.Focus();
				return false;
			}
			else if (tbSize.Text.Length == 0)
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireMsgReqSize, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				tbSize.Focus();
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Builds a four-part key in the same order as dv.Sort: the value for the sorted column,
		/// the secondary sort value, CompanyID, then TireID. The key locates the current tire's
		/// row.
		/// </summary>
		private void FindRecord()
		{
			object[] SearchField = new object[4];

			switch (dgv.SortedColumn.Name)
			{
				case "ArtNo":
					SearchField[0] = tireEst.tire.ArtNo;
					break;

				case "TireSize":
					SearchField[0] = tireEst.tire.Size;
					break;

				case "Type":
					SearchField[0] = tireEst.tire.Type;
					break;

				case "Man":
					SearchField[0] = tireEst.tire.Man;
					break;

				case "Warranty":
					SearchField[0] = tireEst.tire.stat[0].Warranty;
					break;

				case "Level1":
					SearchField[0] = tireEst.tire.stat[0].Level1;
					break;

				case "Level2":
					SearchField[0] = tireEst.tire.stat[0].Level2;
					break;

				case "Level3":
					SearchField[0] = tireEst.tire.stat[0].Level3;
					break;

				case "Retail":
					SearchField[0] = tireEst.tire.stat[0].Retail;
					break;

				case "List":
					SearchField[0] = tireEst.tire.stat[0].List;
					break;

				case "TotalLevel1":
					// Total columns hold quantity times price. For example, 4 tires at a Level1 of
					// 89.99 give 359.96.
					SearchField[0] = Convert.ToDecimal(tireEst.roTire.Qty) * tireEst.tire.stat[0].Level1;
					break;

				case "TotalLevel2":
					SearchField[0] = Convert.ToDecimal(tireEst.roTire.Qty) * tireEst.tire.stat[0].Level2;
					break;

				case "TotalLevel3":
					SearchField[0] = Convert.ToDecimal(tireEst.roTire.Qty) * tireEst.tire.stat[0].Level3;
					break;

				case "TotalRetail":
					SearchField[0] = Convert.ToDecimal(tireEst.roTire.Qty) * tireEst.tire.stat[0].Retail;
					break;

				case "TotalList":
					SearchField[0] = Convert.ToDecimal(tireEst.roTire.Qty) * tireEst.tire.stat[0].List;
					break;

				case "QOH":
					SearchField[0] = tireEst.tire.stat[0].QOH;
					break;
			}

			switch (pub.set.tireEstSet.SecSort)
			{
				case 0:
					SearchField[1] = tireEst.tire.stat[0].Retail;
					break;

				case 1:
					SearchField[1] = tireEst.tire.stat[0].QOH;
					break;
			}

			SearchField[2] = tireEst.tire.stat[0].CompanyID;
			SearchField[3] = tireEst.tire.TireID;

			// A null or empty first key becomes DBNull. That includes a sorted column not listed
			// above.
			if (SearchField[0] == null || SearchField[0].ToString() == "")
			{
				SearchField[0] = DBNull.Value;
			}

			// dv.Find returns -1 when no row matches, which leaves Record at the no-selection
			// value.
			pub.cTire.Record = dv.Find(SearchField);

			if (pub.cTire.Record > -1)
			{
				dgv.Rows[pub.cTire.Record].Selected = true;
				// Selects the found row, scrolls it into view at the position HighlightPosition
				// gives, and links the RO line to the tire.
				dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(pub.cTire.RecCount, pub.cTire.Record);
				tireEst.roTire.ItemID = tireEst.tire.TireID;
				SetButtons(true);
			}
			else
			{
				dgv.ClearSelection();
			}
		}
	}
}
