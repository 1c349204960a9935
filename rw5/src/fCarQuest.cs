/*
 * Drives two grids on the form. dgvJob shows either a category list built from cqCatJob or a
 * sectioned job detail list built from cqJob, and dgvDiagram opens a selected diagram's URL in a
 * web dialog. Each dgvJob mode needs its column setup first: SetUpJobCatColumns before
 * PopJobCatList, and SetUpJobColumns before PopJobList. Rows are added as positional string arrays
 * and their cells are later read by column name. Every detail row carries a short type code in its
 * Type cell, and SetJobGridFormat and dgvJob_SelectionChanged both branch on that code. The skip
 * field links the search box's key handler to its text handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;

namespace rw5
{
	public partial class fCarQuest : Form
	{
		/// <summary>
		/// Recomputes btOpenJob's enabled state, icon and text on every selection change. It reads
		/// the type tag and the Retail cell of the first selected row, and the JobDetail,
		/// FluidSpec, roList.ROListID and ROReviseID state.
		/// </summary>
		private void dgvJob_SelectionChanged(object sender, EventArgs e)
		{
			// The button is reset to the open icon and text first, so a label from an earlier
			// selection does not carry over when the new row takes a branch that sets none.
			btOpenJob.Image = rw.dll.Properties.Resources.iCheck32;
			btOpenJob.Text = rw.dll.Properties.Resources.sOpenAmp;

			if (dgvJob.SelectedRows.Count != 0)
			{
				if (JobDetail)
				{
					// Part rows from either parts list ("p" or "na").
					if (dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Type"].Value != null &&
						(dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Type"].Value.ToString() == "p" ||
						dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Type"].Value.ToString() == "na"))
					{
						btOpenJob.Enabled = true;

						// FluidSpec disables part rows outright and leaves the open label set
						// above.
						if (FluidSpec)
						{
							btOpenJob.Enabled = false;
						}
						else
						{
							// A zero ROListID together with a ROReviseID other than -1 gives the
							// order label, and any other state gives the charge label. Example:
							// ROListID 0 and ROReviseID 5 give order; ROListID 12 gives charge.
							if (roList.ROListID == 0 &&
								ROReviseID != -1)
							{
								btOpenJob.Image = rw.dll.Properties.Resources.iOrder32;
								btOpenJob.Text = rw.dll.Properties.Resources.sOrderAmp;
							}
							else
							{
								btOpenJob.Image = rw.dll.Properties.Resources.iCharge32;
								btOpenJob.Text = rw.dll.Properties.Resources.carQuestCharge;
							}
						}
					}
					else if (dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Type"].Value != null &&
						dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Retail"].Value != null &&
						pub.sr.IsNumeric(dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Retail"].Value.ToString()) &&
						(dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Type"].Value.ToString() == "l" ||
						dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Type"].Value.ToString() == "ld"))
					{
						// For labor, the same order-state test disables the button instead of
						// relabelling it. A plain "l" title row has no Retail value and fails the
						// check above. Only an "l" row made by the five-space merge in PopJobList
						// carries hours in Retail, so only that row can be charged. Combo "lc"
						// rows are not matched here.
						if ((roList.ROListID == 0 &&
							ROReviseID != -1) ||
							FluidSpec)
						{
							btOpenJob.Enabled = false;
						}
						else
						{
							btOpenJob.Enabled = true;
						}
						btOpenJob.Image = rw.dll.Properties.Resources.iCharge32;
						btOpenJob.Text = rw.dll.Properties.Resources.carQuestCharge;
					}
					else if (dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Type"].Value != null &&
						(dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Type"].Value.ToString() == "a" ||
						dgvJob.Rows[dgvJob.SelectedRows[0].Index].Cells["Type"].Value.ToString() == "d"))
					{
						// "a" and diagram "d" rows are enabled whatever the order state or
						// FluidSpec is.
						btOpenJob.Enabled = true;
					}
					else
					{
						// Header rows, combo rows, fluid and tire rows, and spacer rows with a
						// null Type end here.
						btOpenJob.Enabled = false;
					}
				}
				else
				{
					// In category mode, any selected category can be opened.
					btOpenJob.Enabled = true;
				}
			}
			else
			{
				// With no selection the button is off. PopJobList and PopJobCatList both end in
				// this state by calling ClearSelection.
				btOpenJob.Enabled = false;
			}
		}

		/// <summary>
		/// Selects the first row whose CatID parses to ID, then stops. CatID holds the ID as a
		/// string from PopJobCatList, so this needs the category columns in place. If no row
		/// matches, the selection is left as it was. Convert.ToInt32 turns a null cell into 0.
		/// </summary>
		private void FindJobRow(int ID)
		{
			for (int i = 0; i <= dgvJob.Rows.Count - 1; i++)
			{
				if (Convert.ToInt32(dgvJob.Rows[i].Cells["CatID"].Value) == ID)
				{
					dgvJob.Rows[i].Selected = true;
					break;
				}
			}
		}

		/// <summary>
		/// Applies the shared grid style, then hides the ID and child-flag columns so only the
		/// description shows, at width 840.
		/// </summary>
		private void FormatJobCatGrid()
		{
			pub.sdr_forms.GetDataGridViewStyle(dgvJob);
			dgvJob.Columns["CatID"].Visible = false;
			dgvJob.Columns["HasChildren"].Visible = false;

			pub.sdr_forms.SetDGVColumn(dgvJob, "Description", rw.dll.Properties.Resources.carQuestCategory, true, false, false, 840, sdr_forms.ColAlign.Left, null);
		}

		/// <summary>
		/// Relies on the column names created by SetUpJobColumns. It hides the type tag, URL,
		/// supersession and per-car columns. It then sets the titles, widths and alignment of the
		/// rest, using format "f" for the Cost, Retail and Core columns.
		/// </summary>
		private void FormatJobGrid()
		{
			pub.sdr_forms.GetDataGridViewStyle(dgvJob);
			dgvJob.Columns["Type"].Visible = false;
			dgvJob.Columns["URL"].Visible = false;
			dgvJob.Columns["Supersession"].Visible = false;
			dgvJob.Columns["PerCar"].Visible = false;

			pub.sdr_forms.SetDGVColumn(dgvJob, "Link", "", true, false, false, 60, sdr_forms.ColAlign.Center, null);
			pub.sdr_forms.SetDGVColumn(dgvJob, "Description", rw.dll.Properties.Resources.sDesc, true, false, false, 400, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgvJob, "Line", rw.dll.Properties.Resources.carQuestLine, true, false, false, 70, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgvJob, "Cost", rw.dll.Properties.Resources.sCostD, true, false, false, 70, sdr_forms.ColAlign.Right, "f");
			pub.sdr_forms.SetDGVColumn(dgvJob, "Retail", rw.dll.Properties.Resources.sRetailD, true, false, false, 70, sdr_forms.ColAlign.Right, "f");
			pub.sdr_forms.SetDGVColumn(dgvJob, "Core", rw.dll.Properties.Resources.sCoreD, true, false, false, 70, sdr_forms.ColAlign.Right, "f");
			pub.sdr_forms.SetDGVColumn(dgvJob, "Store", rw.dll.Properties.Resources.carQuestStore, true, false, false, 70, sdr_forms.ColAlign.Center, null);
			pub.sdr_forms.SetDGVColumn(dgvJob, "Network", rw.dll.Properties.Resources.carQuestNetwork, true, false, false, 70, sdr_forms.ColAlign.Center, null);
			pub.sdr_forms.SetDGVColumn(dgvJob, "DC", rw.dll.Properties.Resources.carQuestDC, true, false, false, 70, sdr_forms.ColAlign.Center, null);

			// Row-level colors and fonts are applied after the grid-wide style set above.
			SetJobGridFormat();
		}

		/// <summary>
		/// Rebuilds the category list from cqCatJob. Each array's order (ID, Title, HasChildren)
		/// matches the columns from SetUpJobCatColumns. A null cqCatJob shows the no-jobs panel. An
		/// empty but non-null array hides the panel and leaves the grid empty.
		/// </summary>
		private void PopJobCatList()
		{
			dgvJob.Rows.Clear();

			if (cqCatJob != null)
			{
				for (int i = 0; i <= cqCatJob.Length - 1; i++)
				{
					string[] str = new string[3];
					str[0] = cqCatJob[i].ID.ToString();
					str[1] = cqCatJob[i].Title;
					str[2] = cqCatJob[i].HasChildren.ToString();

					dgvJob.Rows.Add(str);
				}

				pnlNoJobs.Visible = false;
			}
			else
			{
				pnlNoJobs.Visible = true;
			}
			FormatJobCatGrid();
			// Leaving no row selected keeps btOpenJob disabled until the user picks one.
			dgvJob.ClearSelection();
		}

		/// <summary>
		/// Rebuilds the detail grid from cqJob in a fixed order: parts, labor, diagrams, fluids,
		/// tires, then the naPart list. Each present section adds an "mh" title row, usually a "ch"
		/// row standing in for the hidden column headers, its item rows, and one all-null spacer
		/// row. Arrays have 13 slots to match the 13 columns from SetUpJobColumns: slot 0 is the
		/// type, slot 1 the link text and slot 2 the description, followed by Line through PerCar.
		/// </summary>
		private void PopJobList()
		{
			// Cleared by any non-null section; if all six are null the no-jobs panel is shown.
			bool isEmpty = true;
			dgvJob.Rows.Clear();

			if (cqJob.part != null) // Parts
			{
				string[] sectionRow = new string[13];
				sectionRow[0] = "mh";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestJobParts;
				dgvJob.Rows.Add(sectionRow);

				sectionRow = new string[13];
				sectionRow[0] = "ch";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestDescription;
				sectionRow[3] = rw.dll.Properties.Resources.carQuestLine;
				sectionRow[4] = rw.dll.Properties.Resources.sCostD;
				sectionRow[5] = rw.dll.Properties.Resources.sRetailD;
				sectionRow[6] = rw.dll.Properties.Resources.sCoreD;
				sectionRow[7] = rw.dll.Properties.Resources.carQuestStore;
				sectionRow[8] = rw.dll.Properties.Resources.carQuestNetwork;
				sectionRow[9] = rw.dll.Properties.Resources.carQuestDC;
				dgvJob.Rows.Add(sectionRow);

				for (int i = 0; i <= cqJob.part.Length - 1; i++)
				{
					string[] part = new string[13];
					part[0] = "p";

					// Only parts with a non-empty URL get link text; the URL itself goes into the
					// hidden slot 10.
					if (cqJob.part[i].URL != null && cqJob.part[i].URL != "")
					{
						part[1] = rw.dll.Properties.Resources.carQuestPic;
					}
					else
					{
						part[1] = "";
					}

					// Example: part number "123" and description "Filter" give "123 / Filter".
					part[2] = cqJob.part[i].PartNo + " / " + cqJob.part[i].Description;
					part[3] = cqJob.part[i].Line;
					part[4] = cqJob.part[i].Cost.ToString("f");
					part[5] = cqJob.part[i].List.ToString("f");
					part[6] = cqJob.part[i].Core.ToString("f");
					part[7] = cqJob.part[i].Store.Qty.ToString();
					part[8] = cqJob.part[i].Network.Qty.ToString();
					part[9] = cqJob.part[i].DC.Qty.ToString();
					part[10] = cqJob.part[i].URL;
					part[11] = cqJob.part[i].SuperSession.ToString();
					part[12] = cqJob.part[i].PerCarQty.ToString();

					dgvJob.Rows.Add(part);

					// The tooltips go on the row just added, the last one, so these lines must
					// come after Rows.Add.
					dgvJob.Rows[dgvJob.Rows.Count - 1].Cells["Store"].ToolTipText = cqJob.part[i].Store.Title;
					dgvJob.Rows[dgvJob.Rows.Count - 1].Cells["Network"].ToolTipText = cqJob.part[i].Network.Title;
					dgvJob.Rows[dgvJob.Rows.Count - 1].Cells["DC"].ToolTipText = cqJob.part[i].DC.Title;
				}

				// The spacer row has a null Type, so SetJobGridFormat skips it and selecting it
				// disables btOpenJob.
				sectionRow = new string[13];
				dgvJob.Rows.Add(sectionRow);
				isEmpty = false;
			}

			if (cqJob.labor != null) // Labor
			{
				string[] sectionRow = new string[13];
				sectionRow[0] = "mh";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestJobLabor;
				dgvJob.Rows.Add(sectionRow);

				sectionRow = new string[13];
				sectionRow[0] = "ch";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestDescription;
				sectionRow[3] = rw.dll.Properties.Resources.carQuestSkillLevel;
				sectionRow[4] = rw.dll.Properties.Resources.carQuestWarranty;
				sectionRow[5] = rw.dll.Properties.Resources.sHours;
				sectionRow[6] = rw.dll.Properties.Resources.sTotalD;
				dgvJob.Rows.Add(sectionRow);

				for (int i = 0; i <= cqJob.labor.Length - 1; i++)
				{
					string[] skill = new string[13];
					// The labor title row has no hours or total, so dgvJob_SelectionChanged never
					// enables it.
					skill[0] = "l";
					skill[2] = cqJob.labor[i].Title;
					dgvJob.Rows.Add(skill);

					if (cqJob.labor[i].operation != null)
					{
						for (int j = 0; j <= cqJob.labor[i].operation.Length - 1; j++)
						{
							string[] op = new string[13];
							op[0] = "ld";
							// The operation's description and notes are joined with a separator
							// resource.
							op[2] = cqJob.labor[i].operation[j].Description + rw.dll.Properties.Resources.carQuestNotesSCSCS + cqJob.labor[i].operation[j].Notes;
							op[3] = cqJob.labor[i].operation[j].SkillLevel;

							// A zero warranty shows as blank rather than 0.00.
							if (cqJob.labor[i].operation[j].Warranty != 0)
							{
								op[4] = cqJob.labor[i].operation[j].Warranty.ToString("f");
							}
							else
							{
								op[4] = "";
							}

							// Hours go into the Retail slot. This is the value
							// dgvJob_SelectionChanged tests as numeric for labor rows.
							op[5] = cqJob.labor[i].operation[j].Hours.ToString("f");

							// The rate comes from the price settings and the customer's price
							// level and labor rate, and it is looked up again for each operation.
							// Example: a rate of 90.00 and 1.5 hours put 135.00 in the total slot.
							decimal dRate = pub.cLabor.GetLaborRateDefault(pub.set.price, roList.cust.PriceLevelID, roList.cust.LaborRate);
							op[6] = (dRate * (decimal)cqJob.labor[i].operation[j].Hours).ToString("f");


							// An operation whose description is exactly five spaces is shown as
							// the labor title instead. The row becomes type "l" with the title,
							// and the last grid row is removed; for the first operation, that is
							// the title row just added. The merged row keeps its hours and total,
							// which makes it the chargeable "l" row.
							if (cqJob.labor[i].operation[j].Description == "     ")
							{
								op[0] = "l";
								op[2] = cqJob.labor[i].Title;
								dgvJob.Rows.RemoveAt(dgvJob.Rows.Count - 1);
							}

							dgvJob.Rows.Add(op);
						}
					}

					if (cqJob.labor[i].combo != null)
					{
						// The title row's array is rewritten to build the combo header row, with
						// every visible slot overwritten.
						skill[0] = "c";
						skill[1] = "";
						skill[2] = rw.dll.Properties.Resources.carQuestCombo;
						skill[3] = "";
						skill[4] = "";
						skill[5] = "";
						skill[6] = "";

						dgvJob.Rows.Add(skill);
						for (int k = 0; k <= cqJob.labor[i].combo.Length - 1; k++)
						{
							string[] op = new string[13];
							// Combo operations are tagged "lc". dgvJob_SelectionChanged does not
							// enable them, and they skip the five-space merge.
							op[0] = "lc";
							op[2] = cqJob.labor[i].combo[k].Description + rw.dll.Properties.Resources.carQuestNotesSCSCS + cqJob.labor[i].combo[k].Notes;
							op[3] = cqJob.labor[i].combo[k].SkillLevel;

							if (cqJob.labor[i].combo[k].Warranty != 0)
							{
								op[4] = cqJob.labor[i].combo[k].Warranty.ToString("f");
							}
							else
							{
								op[4] = "";
							}

							op[5] = cqJob.labor[i].combo[k].Hours.ToString("f");

							// The total is the rate times the hours, as for regular operations.
							decimal dRate = pub.cLabor.GetLaborRateDefault(pub.set.price, roList.cust.PriceLevelID, roList.cust.LaborRate);
							op[6] = (dRate * (decimal)cqJob.labor[i].combo[k].Hours).ToString("f");

							dgvJob.Rows.Add(op);
						}
					}
				}

				sectionRow = new string[13];
				dgvJob.Rows.Add(sectionRow);
				isEmpty = false;
			}

			// Diagrams have no "ch" row. The diagram's Type becomes the link text and its URL goes
			// into the hidden slot.
			if (cqJob.diagram != null) // Diagrams
			{
				string[] sectionRow = new string[13];
				sectionRow[0] = "mh";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestJobDiagrams;
				dgvJob.Rows.Add(sectionRow);

				for (int i = 0; i <= cqJob.diagram.Length - 1; i++)
				{
					string[] dias = new string[13];
					dias[0] = "d";
					dias[1] = cqJob.diagram[i].Type;
					dias[2] = cqJob.diagram[i].Description;
					dias[10] = cqJob.diagram[i].URL;

					dgvJob.Rows.Add(dias);
				}

				sectionRow = new string[13];
				dgvJob.Rows.Add(sectionRow);
				isEmpty = false;
			}

			if (cqJob.fluid != null) // Fluids
			{
				string[] sectionRow = new string[13];
				sectionRow[0] = "mh";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestJobFluids;
				dgvJob.Rows.Add(sectionRow);

				sectionRow = new string[13];
				sectionRow[0] = "ch";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestSpec;
				sectionRow[3] = rw.dll.Properties.Resources.carQuestMeasure;
				dgvJob.Rows.Add(sectionRow);

				// Each fluid adds an "f" row, then one "fd" row per detail with its measurement
				// and unit joined by a space. An "fn" row follows a detail that has notes. The
				// same spec array is refilled for each of these rows.
				for (int i = 0; i <= cqJob.fluid.Length - 1; i++)
				{
					string[] spec = new string[13];
					spec[0] = "f";
					spec[2] = cqJob.fluid[i].Description;
					spec[3] = "";
					spec[4] = "";
					dgvJob.Rows.Add(spec);

					if (cqJob.fluid[i].detail != null)
					{
						for (int j = 0; j <= cqJob.fluid[i].detail.Length - 1; j++)
						{
							spec[0] = "fd";
							spec[1] = "";
							spec[2] = cqJob.fluid[i].detail[j].Title;
							spec[3] = cqJob.fluid[i].detail[j].Measurement + " " + cqJob.fluid[i].detail[j].Unit;
							dgvJob.Rows.Add(spec);

							// Any non-null Notes adds a note row, even an empty string.
							if (cqJob.fluid[i].detail[j].Notes != null)
							{
								spec[0] = "fn";
								spec[1] = "";
								spec[2] = rw.dll.Properties.Resources.carQuestNotesCS + cqJob.fluid[i].detail[j].Notes;
								spec[3] = "";

								dgvJob.Rows.Add(spec);
							}
						}
					}
				}

				sectionRow = new string[13];
				dgvJob.Rows.Add(sectionRow);
				isEmpty = false;
			}

			// Tire pressures and torque get unit suffixes from resources; size, load, speed and
			// notes are copied unchanged.
			if (cqJob.tire != null) // Tires
			{
				string[] sectionRow = new string[13];
				sectionRow[0] = "mh";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestJobTires;
				dgvJob.Rows.Add(sectionRow);

				sectionRow = new string[13];
				sectionRow[0] = "ch";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestDescription;
				sectionRow[3] = rw.dll.Properties.Resources.carQuestFrontPSI;
				sectionRow[4] = rw.dll.Properties.Resources.carQuestRearPSI;
				sectionRow[5] = rw.dll.Properties.Resources.carQuestTorque;
				sectionRow[6] = rw.dll.Properties.Resources.carQuestLoad;
				sectionRow[7] = rw.dll.Properties.Resources.carQuestSpeed;
				sectionRow[8] = rw.dll.Properties.Resources.carQuestNotes;

				dgvJob.Rows.Add(sectionRow);

				for (int i = 0; i <= cqJob.tire.Length - 1; i++)
				{
					string[] tire = new string[13];
					tire[0] = "t";
					tire[1] = "";
					tire[2] = cqJob.tire[i].Size;
					tire[3] = cqJob.tire[i].FrontPSI.ToString() + rw.dll.Properties.Resources.carQuestPSI;
					tire[4] = cqJob.tire[i].RearPSI.ToString() + rw.dll.Properties.Resources.carQuestPSI;
					tire[5] = cqJob.tire[i].Torque.ToString() + rw.dll.Properties.Resources.carQuestFtLbs;
					tire[6] = cqJob.tire[i].Load;
					tire[7] = cqJob.tire[i].Speed;
					tire[8] = cqJob.tire[i].Notes;
					dgvJob.Rows.Add(tire);
				}

				sectionRow = new string[13];
				dgvJob.Rows.Add(sectionRow);
				isEmpty = false;
			}	
			
			// The naPart list repeats the parts layout under the same title resource but tags its
			// rows "na". These rows are styled and enabled like "p" rows.
			if (cqJob.naPart != null) // Parts
			{
				string[] sectionRow = new string[13];
				sectionRow[0] = "mh";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestJobParts;
				dgvJob.Rows.Add(sectionRow);

				sectionRow = new string[13];
				sectionRow[0] = "ch";
				sectionRow[2] = rw.dll.Properties.Resources.carQuestDescription;
				sectionRow[3] = rw.dll.Properties.Resources.carQuestLine;
				sectionRow[4] = rw.dll.Properties.Resources.sCostD;
				sectionRow[5] = rw.dll.Properties.Resources.sRetailD;
				sectionRow[6] = rw.dll.Properties.Resources.sCoreD;
				sectionRow[7] = rw.dll.Properties.Resources.carQuestStore;
				sectionRow[8] = rw.dll.Properties.Resources.carQuestNetwork;
				sectionRow[9] = rw.dll.Properties.Resources.carQuestDC;
				dgvJob.Rows.Add(sectionRow);

				for (int i = 0; i <= cqJob.naPart.Length - 1; i++)
				{
					string[] part = new string[13];
					part[0] = "na";

					if (cqJob.naPart[i].URL != null && cqJob.naPart[i].URL != "")
					{
						part[1] = rw.dll.Properties.Resources.carQuestPic;
					}
					else
					{
						part[1] = "";
					}

					part[2] = cqJob.naPart[i].PartNo + " / " + cqJob.naPart[i].Description;
					part[3] = cqJob.naPart[i].Line;
					part[4] = cqJob.naPart[i].Cost.ToString("f");
					part[5] = cqJob.naPart[i].List.ToString("f");
					part[6] = cqJob.naPart[i].Core.ToString("f");
					part[7] = cqJob.naPart[i].Store.Qty.ToString();
					part[8] = cqJob.naPart[i].Network.Qty.ToString();
					part[9] = cqJob.naPart[i].DC.Qty.ToString();
					part[10] = cqJob.naPart[i].URL;
					part[11] = cqJob.naPart[i].SuperSession.ToString();
					part[12] = cqJob.naPart[i].PerCarQty.ToString();

					dgvJob.Rows.Add(part);

					dgvJob.Rows[dgvJob.Rows.Count - 1].Cells["Store"].ToolTipText = cqJob.naPart[i].Store.Title;
					dgvJob.Rows[dgvJob.Rows.Count - 1].Cells["Network"].ToolTipText = cqJob.naPart[i].Network.Title;
					dgvJob.Rows[dgvJob.Rows.Count - 1].Cells["DC"].ToolTipText = cqJob.naPart[i].DC.Title;
				}

				sectionRow = new string[13];
				dgvJob.Rows.Add(sectionRow);
				isEmpty = false;
			}

			// Formatting runs after all rows exist, because SetJobGridFormat styles existing rows
			// by their type.
			pnlNoJobs.Visible = isEmpty;
			FormatJobGrid();
			dgvJob.ClearSelection();
		}

		/// <summary>
		/// Colors each row and sets its font from its Type tag. Rows with a null Type, such as the
		/// spacers, are left unchanged. Title ("mh") and header ("ch") rows get only a back color.
		/// Part, labor, fluid and tire rows take their foreground colors from the app's color
		/// settings.
		/// </summary>
		private void SetJobGridFormat()
		{
			for (int i = 0; i <= dgvJob.Rows.Count - 1; i++)
			{
				if (dgvJob.Rows[i].Cells["Type"].Value != null)
				{
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "mh")
					{
						dgvJob.Rows[i].DefaultCellStyle.BackColor = Color.LightSteelBlue;
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "ch")
					{
						dgvJob.Rows[i].DefaultCellStyle.BackColor = Color.Gray;
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "p")
					{
						dgvJob.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
						dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "l" ||
						dgvJob.Rows[i].Cells["Type"].Value.ToString() == "ld" ||
						dgvJob.Rows[i].Cells["Type"].Value.ToString() == "lc")
					{
						dgvJob.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
						// The "l" title row keeps the grid font; "ld" and "lc" rows switch to
						// FONTMS_11.
						if (dgvJob.Rows[i].Cells["Type"].Value.ToString() != "l")
						{
							dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
						}
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "c")
					{
						dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "a")
					{
						dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
						// WrapMode is set on the grid-wide default cell style, so it applies to
						// every cell from then on. AutoResizeRow then fits this row's height to
						// its text.
						dgvJob.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dgvJob.AutoResizeRow(i);
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "d")
					{
						dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "f" ||
						dgvJob.Rows[i].Cells["Type"].Value.ToString() == "fd" ||
						dgvJob.Rows[i].Cells["Type"].Value.ToString() == "fn")
					{
						dgvJob.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;

						if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "fd" ||
							dgvJob.Rows[i].Cells["Type"].Value.ToString() == "fn")
						{
							dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
							// As with "a" rows, wrapping is turned on grid-wide and this row is
							// resized to fit.
							dgvJob.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dgvJob.AutoResizeRow(i);
						}
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "t")
					{
						dgvJob.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Tire.color;
						dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "tsb")
					{
						dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "r")
					{
						dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
					}
					if (dgvJob.Rows[i].Cells["Type"].Value.ToString() == "na")
					{
						dgvJob.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
						dgvJob.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
					}
				}
			}
		}

		/// <summary>
		/// In category mode the real column headers stay visible. The three columns match the
		/// arrays built by PopJobCatList.
		/// </summary>
		private void SetUpJobCatColumns()
		{
			dgvJob.ColumnHeadersVisible = true;
			dgvJob.Columns.Clear();
			dgvJob.ColumnCount = 3;
			dgvJob.Columns[0].Name = "CatID";
			dgvJob.Columns[1].Name = "Description";
			dgvJob.Columns[2].Name = "HasChildren";
		}

		private void SetUpJobColumns()
		{
			// In detail mode the column headers are hidden because each section supplies its own
			// "ch" row.
			dgvJob.ColumnHeadersVisible = false;
			dgvJob.Columns.Clear();
			dgvJob.ColumnCount = 12;
			dgvJob.Columns[0].Name = "Type";
			dgvJob.Columns[1].Name = "Description";
			dgvJob.Columns[2].Name = "Line";
			dgvJob.Columns[3].Name = "Cost";
			dgvJob.Columns[4].Name = "Retail";
			dgvJob.Columns[5].Name = "Core";
			dgvJob.Columns[6].Name = "Store";
			dgvJob.Columns[7].Name = "Network";
			dgvJob.Columns[8].Name = "DC";
			dgvJob.Columns[9].Name = "URL";
			dgvJob.Columns[10].Name = "SuperSession";
			dgvJob.Columns[11].Name = "PerCar";

			// Inserting the link column at index 1 shifts the eleven columns after Type to
			// positions 2 through 12. This gives the 13 positions PopJobList fills.
			DataGridViewLinkColumn LinkCol = new DataGridViewLinkColumn();
			LinkCol.Name = "Link";
			dgvJob.Columns.Insert(1, LinkCol);
		}

		private void tbSearchJob_Enter(object sender, EventArgs e)
		{
			tbSearchJob.BackColor = pub.set.av.colors.ControlFocus.color;
		}

		/// <summary>
		/// Down moves focus to the grid when it has rows. Delete and Backspace set skip while there
		/// is text, so the TextChanged they trigger skips auto-complete and row matching. With an
		/// empty box, skip is cleared instead.
		/// </summary>
		private void tbSearchJob_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Down:
					if (dgvJob.Rows.Count != 0)
					{
						dgvJob.Focus();
					}
					break;

				case Keys.Delete:
					if (tbSearchJob.Text.Length == 0)
					{
						skip = false;
					}
					else
					{
						skip = true;
					}
					break;

				case Keys.Back:
					if (tbSearchJob.Text.Length == 0)
					{
						skip = false;
					}
					else
					{
						skip = true;
					}
					break;
			}
		}

		private void tbSearchJob_Leave(object sender, EventArgs e)
		{
			tbSearchJob.BackColor = SystemColors.Window;
		}

		/// <summary>
		/// Auto-completes the text from the row descriptions, then selects the row whose
		/// Description matches exactly. skip is set before AutoSearch because changing the text box
		/// fires TextChanged again. skip is always reset at the end of the handler. A row with a
		/// null Description, such as a blank spacer row, is treated as empty and never matches.
		/// </summary>
		private void tbSearchJob_TextChanged(object sender, EventArgs e)
		{
			// The array is sized to the current row count; rows with a null Description give empty
			// entries.
			string[] strItems = new string[dgvJob.RowCount];

			if (skip == false)
			{
				for (int i = 0; i <= dgvJob.RowCount - 1; i++)
				{
					strItems[i] = Convert.ToString(dgvJob.Rows[i].Cells["Description"].Value);
				}

				if (skip == false && tbSearchJob.Text.Length != 0)
				{
					skip = true;
					pub.sdr_forms.AutoSearch(tbSearchJob, strItems);
				}

				// Each non-matching row before the match clears the selection, so only the matched
				// row ends up selected. With no match, nothing stays selected.
				for (int i = 0; i <= dgvJob.RowCount - 1; i++)
				{
					if (dgvJob.Rows[i].Cells["Description"].Value != null &&
						dgvJob.Rows[i].Cells["Description"].Value.ToString() == tbSearchJob.Text)
					{
						dgvJob.Rows[i].Selected = true;
						// The scroll position comes from HighlightPosition, given the row count
						// and the match index.
						dgvJob.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgvJob.Rows.Count, i);
						// Column 1 is the link column in detail mode and Description in category
						// mode.
						dgvJob.CurrentCell = dgvJob.Rows[i].Cells[1];
						break;
					}
					else
					{
						dgvJob.ClearSelection();
					}
				}
			}
			skip = false;
		}

		private void btCloseDiagram_Click(object sender, EventArgs e)
		{
			CloseForm();
		}

		/// <summary>
		/// Does nothing when no row is selected. The button is enabled only while there is a
		/// selection, but a double-click with no selection still reaches this handler.
		/// </summary>
		private void btOpenDiagram_Click(object sender, EventArgs e)
		{
			if (dgvDiagram.SelectedRows.Count == 0)
			{
				return;
			}
			// The URL cell's text is passed unchanged to the web dialog.
			string url = dgvDiagram.Rows[dgvDiagram.SelectedRows[0].Index].Cells["URL"].Value.ToString();
			jalrivo.dll.fCarQuestWeb f = new jalrivo.dll.fCarQuestWeb(url);
			// The dialog is modal and owned by this form, and it is disposed as soon as it closes.
			f.ShowDialog(this);
			f.Dispose();
			f = null;
		}

		private void dgvDiagram_DoubleClick(object sender, EventArgs e)
		{
			// Double-click goes through the open button's handler, so its no-selection check
			// applies here too.
			btOpenDiagram_Click(sender, e);
		}

		private void dgvDiagram_SelectionChanged(object sender, EventArgs e)
		{
			// The open button follows whether any diagram row is selected.
			if (dgvDiagram.SelectedRows.Count != 0)
			{
				btOpenDiagram.Enabled = true;
			}
			else
			{
				btOpenDiagram.Enabled = false;
			}
		}

		/// <summary>
		/// Hides the ID, Type and URL columns and leaves the title column at width 710. Those names
		/// must already exist among dgvDiagram's columns.
		/// </summary>
		private void FormatDiagramGrid()
		{
			pub.sdr_forms.GetDataGridViewStyle(dgvDiagram);
			dgvDiagram.Columns["ID"].Visible = false;
			dgvDiagram.Columns["Type"].Visible = false;
			dgvDiagram.Columns["URL"].Visible = false;

			pub.sdr_forms.SetDGVColumn(dgvDiagram, "Description", rw.dll.Properties.Resources.carQuestTitle, true, false, false, 710, sdr_forms.ColAlign.Left, null);
		}
	}
}
