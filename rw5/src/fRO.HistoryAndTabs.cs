/*
 * Part of the repair-order form that switches its line-item sections between editing and view-only
 * layouts, paints the tab strip itself, and maps each visible tab index to a fixed logical page
 * number from 0 to 10. tcRO_DrawItem and tcRO_SelectedIndexChanged both do that mapping from the
 * same option flags, so a hidden tab shifts every later page the same way in both. The dialog
 * handlers share a pattern: they publish state through pub fields, show a dialog, read its result
 * back from pub, reload roDet.roLine where lines may have changed, and then refresh through
 * PopFields and SetToolTips.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using rw.dll;
using sdr.dll;

namespace rw5
{
	public partial class fRO : Form
	{
		/// <summary>
		/// Lays out every line-item section for either editing (EnableEdit true) or viewing. In the
		/// view layout the section's edit button moves left, takes the preview icon and an "open"
		/// caption, and the add, new and delete controls are hidden. Except for the revise section,
		/// an RO whose AcctExport is 1 gets the view layout even when EnableEdit is true.
		/// </summary>
		private void SetUpHistory(bool EnableEdit)
		{
			llTxToRev.Visible = EnableEdit;
			llQuickLabor.Visible = EnableEdit;
			llQuickEst.Visible = EnableEdit;
			// llEditHx gets the result of pub.sr.Opposite(EnableEdit). ShowReturn later passes its
			// visibility back through the same call, so this link also records the current edit
			// state.
			llEditHx.Visible = pub.sr.Opposite( EnableEdit );

			// A disabled text box gets no mouse input, so with no RO list form open the customer
			// and vehicle double-click editors below cannot be opened. Nothing in this method
			// enables these boxes again.
			if ( pub.fROList == null )
			{
				tbCust.Enabled = false;
				tbVeh.Enabled = false;
			}

			// Same test as each section below: not editable, or AcctExport equal to 1.
			if ( !EnableEdit || roList.AcctExport == 1 )
			{
				btEditLabor.Left = 30;
				btEditLabor.Image = rw.dll.Properties.Resources.iPreview16;
				btEditLabor.Text = rw.dll.Properties.Resources.roOpenLabor;
				btEditLabor.Width = 102;
				
				lblClickNewLabor.Visible = false;
				pbNewLabor.Visible = false;
				btAddLabor.Visible = false;
				btNewLabor.Visible = false;
				btELibLabor.Visible = false;
				btAddLaborKit.Visible = false;
				llTirePressure.Visible = false;
				llDeleteLabor.Visible = false;
			}
			else
			{
				// Editing layout: the Edit button sits further right to leave room for the add,
				// new, library and kit buttons that become visible with it.
				btEditLabor.Left = 298;
				btEditLabor.Image = rw.dll.Properties.Resources.iEdit16;
				btEditLabor.Text = rw.dll.Properties.Resources.roEditLabor;
				btEditLabor.Width = 95;

				lblClickNewLabor.Visible = true;
				pbNewLabor.Visible = true;
				btAddLabor.Visible = true;
				btNewLabor.Visible = true;
				btELibLabor.Visible = true;
				btAddLaborKit.Visible = true;
				llDeleteLabor.Visible = true;
				
				// llTirePressure is shown only when the TireCheck option is on. With the option
				// off this branch leaves its visibility as it was, while the view branch above
				// always hides it.
				if ( pub.set.opt.TireCheck )
				{
					llTirePressure.Visible = true;
				}
			}

			if ( !EnableEdit || roList.AcctExport == 1 )
			{
				btEditPart.Left = 30;
				btEditPart.Image = rw.dll.Properties.Resources.iPreview16;
				btEditPart.Text = rw.dll.Properties.Resources.roOpenPart;
				btEditPart.Width = 91;

				lblClickNewPart.Visible = false;
				pbNewPart.Visible = false;
				btAddPart.Visible = false;
				btNewPart.Visible = false;
				btELibPart.Visible = false;
				btEOrder.Visible = false;
				btEpicor.Visible = false;
				btChargePartKit.Visible = false;
				llDeletePart.Visible = false;
			}
			else
			{
				btEditPart.Left = 272;
				btEditPart.Image = rw.dll.Properties.Resources.iPreview16;
				btEditPart.Text = rw.dll.Properties.Resources.roEditPart;
				btEditPart.Width = 84;

				lblClickNewPart.Visible = true;
				pbNewPart.Visible = true;
				btAddPart.Visible = true;
				btNewPart.Visible = true;
				btELibPart.Visible = true;
				btEOrder.Visible = true;
				btEpicor.Visible = true;
				btChargePartKit.Visible = true;
				llDeletePart.Visible = true;
			}

			if ( !EnableEdit || roList.AcctExport == 1 )
			{
				btEditSublet.Left = 30;
				btEditSublet.Image = rw.dll.Properties.Resources.iPreview16;
				btEditSublet.Text = rw.dll.Properties.Resources.roOpenSublet;
				btEditSublet.Width = 143;
				
				lblClickNewSublet.Visible = false;
				pbNewSublet.Visible = false;
				btAddSublet.Visible = false;
				btNewSublet.Visible = false;
				llDeleteSublet.Visible = false;
			}
			else
			{
				btEditSublet.Left = 337;
				btEditSublet.Image = rw.dll.Properties.Resources.iPreview16;
				btEditSublet.Text = rw.dll.Properties.Resources.roEditSublet;
				btEditSublet.Width = 136;
				
				lblClickNewSublet.Visible = true;
				pbNewSublet.Visible = true;
				btAddSublet.Visible = true;
				btNewSublet.Visible = true;
				llDeleteSublet.Visible = true;
			}

			if ( !EnableEdit || roList.AcctExport == 1 )
			{
				btEditFluid.Left = 70;
				btEditFluid.Image = rw.dll.Properties.Resources.iPreview16;
				btEditFluid.Text = rw.dll.Properties.Resources.roOpenFluid;
				btEditFluid.Width = 127;

				lblClickNewFluid.Visible = false;
				pbNewFluid.Visible = false;
				btAddFluid.Visible = false;
				llDeleteFluid.Visible = false;
			}
			else
			{
				btEditFluid.Left = 219;
				btEditFluid.Image = rw.dll.Properties.Resources.iPreview16;
				btEditFluid.Text = rw.dll.Properties.Resources.roEditFluid;
				btEditFluid.Width = 120;
				
				lblClickNewFluid.Visible = true;
				pbNewFluid.Visible = true;
				btAddFluid.Visible = true;
				llDeleteFluid.Visible = true;
			}

			if ( !EnableEdit || roList.AcctExport == 1 )
			{
				btEditMP.Left = 220;
				btEditMP.Image = rw.dll.Properties.Resources.iPreview16;
				btEditMP.Text = rw.dll.Properties.Resources.roOpenMP;
				btEditMP.Width = 142;

				lblClickNewMP.Visible = false;
				pbNewMP.Visible = false;
				btAddMP.Visible = false;
				llDeleteMP.Visible = false;
			}
			else
			{
				btEditMP.Left = 390;
				btEditMP.Image = rw.dll.Properties.Resources.iPreview16;
				btEditMP.Text = rw.dll.Properties.Resources.roEditMP;
				btEditMP.Width = 135;

				lblClickNewMP.Visible = true;
				pbNewMP.Visible = true;
				btAddMP.Visible = true;
				llDeleteMP.Visible = true;
			}

			if ( !EnableEdit || roList.AcctExport == 1 )
			{
				btEditTire.Left = 30;
				btEditTire.Image = rw.dll.Properties.Resources.iPreview16;
				btEditTire.Text = rw.dll.Properties.Resources.roOpenTire;
				btEditTire.Width = 94;
				
				lblClickNewTire.Visible = false;
				pbNewTire.Visible = false;
				btAddTire.Visible = false;
				btNewTire.Visible = false;
				llDeleteTire.Visible = false;
			}
			else
			{
				btEditTire.Left = 261;
				btEditTire.Image = rw.dll.Properties.Resources.iPreview16;
				btEditTire.Text = rw.dll.Properties.Resources.roEditTire;
				btEditTire.Width = 87;

				lblClickNewTire.Visible = true;
				pbNewTire.Visible = true;
				btAddTire.Visible = true;
				btNewTire.Visible = true;
				llDeleteTire.Visible = true;
			}

			// Detail tab: the view layout hides every add button and shows only btDetOpen at Left
			// 30. The editing layout hides btDetOpen entirely rather than moving it.
			if ( !EnableEdit || roList.AcctExport == 1 )
			{
				btDetAddLabor.Visible = false;
				btDetNewLabor.Visible = false;
				btDetAddPart.Visible = false;
				btDetNewPart.Visible = false;
				btDetAddSublet.Visible = false;
				btDetAddFluid.Visible = false;
				btDetAddMP.Visible = false;
				btDetAddTire.Visible = false;
				llDeleteDetail.Visible = false;
				btDetOpen.Visible = true;
				btDetOpen.Left = 30;
			}
			else
			{
				btDetAddLabor.Visible = true;
				btDetNewLabor.Visible = true;
				btDetAddPart.Visible = true;
				btDetNewPart.Visible = true;
				btDetAddSublet.Visible = true;
				btDetAddFluid.Visible = true;
				btDetAddMP.Visible = true;
				btDetAddTire.Visible = true;
				llDeleteDetail.Visible = true;
				btDetOpen.Visible = false;
			}

			// Unlike the sections above, this test ignores AcctExport, so an exported RO still
			// gets the revise editing controls when EnableEdit is true.
			if ( !EnableEdit )
			{
				btEditRev1.Left = 0; 
				btEditRev1.Image = rw.dll.Properties.Resources.iPreview16;
				btEditRev1.Text = rw.dll.Properties.Resources.roOpenRevise;
				btEditRev1.Width = 120;

				lblClickNewRec1.Visible = false;
				pbNewRec1.Visible = false;
				btAddRev1.Visible = false;
				btChargeRev1.Visible = false;
				llDeselect1.Visible = false;
				llDeleteRev1.Visible = false;
			}
			else
			{
				btEditRev1.Left = 124;
				btEditRev1.Image = rw.dll.Properties.Resources.iPreview16;
				btEditRev1.Text = rw.dll.Properties.Resources.roEditRevise;
				btEditRev1.Width = 113;

				lblClickNewRec1.Visible = true;
				pbNewRec1.Visible = true;
				btAddRev1.Visible = true;
				btChargeRev1.Visible = true;
				llDeselect1.Visible = true;
				llDeleteRev1.Visible = true;
			}
		}

		/// <summary>
		/// Opens the supplier-return dialog for one RO line, then reloads the RO's lines and
		/// recalculates totals, since the dialog may have changed them.
		/// </summary>
		private void ShowReturn( cROLine.ROLine roLine )
		{
			// The order is read again from both the main and history connections, replacing the
			// order held on the line, before the return fields are stamped onto it.
			roLine.order = pub.cOrder.GetOrder( pub.CID, roLine.CompanyID, roLine.order.OrderID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err );
			roLine.order.ROListID = roList.ROListID;
			// The quantity to return starts at the whole line quantity; a line with Qty 2 opens
			// the dialog with QtyRet 2.
			roLine.order.QtyRet = roLine.Qty;
			roLine.order.RetToSupp = true;

			// The dialog is modal and owned by Owner. It is disposed and the shared pub.fReturn
			// reference is cleared so no disposed form stays reachable through pub.
			pub.fReturn = new fReturn( roLine.order, false, true );
			pub.fReturn.ShowDialog( Owner );
			pub.fReturn.Dispose();
			pub.fReturn = null;
			
			// Lines are reloaded for this RO from the main connection only, overwriting
			// roDet.roLine.
			roDet.roLine = pub.cROLine.GetROLineArray( pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err );

			// The second argument is rebuilt from llEditHx.Visible, which SetUpHistory set from
			// EnableEdit.
			ReCalcAll( true, pub.sr.Opposite( llEditHx.Visible ) );
			
			PopFields();
		}

		/// <summary>
		/// Shows the split-technician dialog for a line. Only on OK is the technician split written
		/// to the database and the save sound played; on cancel nothing is stored.
		/// </summary>
		private void ShowSplit( cROLine.ROLine roLine )
		{
			fSplitTech fSplitTech = new fSplitTech( roLine, hx, 0 );
			
			if ( fSplitTech.ShowDialog( this ) == DialogResult.OK )
			{
				// The edited line comes back through pub.roLine, not through the parameter, so the
				// parameter is replaced before its roTech is saved.
				roLine = pub.roLine;

				pub.cROLine.UpdateROTech( pub.CID, roLine.CompanyID, roLine.ROLineID, roLine.roTech, pub.rwCnn.cnn, false, ref pub.err );
				pub.sdr_forms.PlaySound( pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename );
			}

			// The dialog is disposed whatever its result, and tooltips are refreshed afterwards.
			fSplitTech.Dispose();
			fSplitTech = null;

			SetToolTips();
		}

		/// <summary>
		/// When the form was reached from the tire or revise flow, copies fifteen fee values from
		/// the shared pub.roList into this form's roList: the RdHaz, StDisp, DispFee, FET and
		/// TireVar groups, each with R, C and TaxRate. In any other case roList is left unchanged.
		/// </summary>
		private void UpdateTirePricing()
		{
			if ( fromTire || fromRev )
			{
				roList.RdHazR = pub.roList.RdHazR;
				roList.RdHazC = pub.roList.RdHazC;
				roList.RdHazTaxRate = pub.roList.RdHazTaxRate;
				roList.StDispR = pub.roList.StDispR;
				roList.StDispC = pub.roList.StDispC;
				roList.StDispTaxRate = pub.roList.StDispTaxRate;
				roList.DispFeeR = pub.roList.DispFeeR;
				roList.DispFeeC = pub.roList.DispFeeC;
				roList.DispFeeTaxRate = pub.roList.DispFeeTaxRate;
				roList.FETR = pub.roList.FETR;
				roList.FETC = pub.roList.FETC;
				roList.FETTaxRate = pub.roList.FETTaxRate;
				roList.TireVarR = pub.roList.TireVarR;
				roList.TireVarC = pub.roList.TireVarC;
				roList.TireVarTaxRate = pub.roList.TireVarTaxRate;
				
			}
		}

		/// <summary>
		/// Owner-draw handler for the RO tab strip. Each tab gets a yellow fill when selected or
		/// light gray otherwise, a 16-pixel icon, and its caption in bold. Captions on the six
		/// line-type tabs (Labor through Tire) use the colors configured in pub.set.av.colors; the
		/// rest use ControlText.
		/// </summary>
		private void tcRO_DrawItem( object sender, DrawItemEventArgs e )
		{
			Rectangle r = e.Bounds;

			SolidBrush fillControlText = new SolidBrush(SystemColors.ControlText);
			SolidBrush fillLabor = new SolidBrush(pub.set.av.colors.Labor.color);
			SolidBrush fillPart = new SolidBrush(pub.set.av.colors.Part.color);
			SolidBrush fillSublet = new SolidBrush(pub.set.av.colors.Sublet.color);
			SolidBrush fillFluid = new SolidBrush(pub.set.av.colors.Fluid.color);
			SolidBrush fillMiscPart = new SolidBrush(pub.set.av.colors.MiscPart.color);
			SolidBrush fillTire = new SolidBrush(pub.set.av.colors.Tire.color);
			SolidBrush fillYellow = new SolidBrush(Color.Yellow);
			SolidBrush fillLightGray = new SolidBrush(Color.LightGray);

            // Maps the visible index to a logical page. The checks cascade in ascending order,
            // each testing the already-shifted value. Example: with HideMiscPart on and
            // TireProgram off, index 5 becomes 6, then 7, so the tab is drawn as Detail. HideRev
            // skips logical page 8 and HideRec logical page 9. tcRO_SelectedIndexChanged repeats
            // this mapping and must stay in step with it.
            int i = e.Index;
			if ( e.Index >= 5 && pub.set.opt.HideMiscPart )
			{
				i ++;
			}
			if ( i >= 6 && !pub.set.modules.TireProgram )
			{
				i ++;
			}
			if ( i >= 8 && pub.set.opt.HideRev )
			{
				i ++;
			}
			if ( i >= 9 && pub.set.opt.HideRec )
			{
				i ++;
			}

			// Icon and brush are chosen by the logical page i, but the caption text is always read
			// from TabPages[e.Index]. An unselected tab shrinks r before drawing, which moves its
			// icon and text 2 pixels further in: with Bounds.X 0 a selected tab puts its icon at 3
			// and text at 19, an unselected one at 5 and 21.
			switch ( i )
			{
					#region { 0 Estimate}
				case 0:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iEstList16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillControlText, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 1 Labor }
				case 1:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iLabor16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillLabor, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 2 Part }
				case 2:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iPart16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillPart, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 3 Sublet }
				case 3:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iSublet16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillSublet, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 4 Fluid }
				case 4:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iFluids16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillFluid, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 5 Misc Part }
				case 5:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iMiscPart16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillMiscPart, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 6 Tire }
				case 6:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iTire16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillTire, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 7 Detail }
				case 7:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iReports16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillControlText, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 8 Rec & Rev}
				case 8:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iChange16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillControlText, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 9 Vehicle }
				case 9:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iVehicle16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillControlText, r.X + 17, r.Y + 3 );

					break;
					#endregion
					#region { 10 Summ }
				case 10:
					if ( e.Index == tcRO.SelectedIndex )
					{
						e.Graphics.FillRectangle( fillYellow, e.Bounds );
					}
					else
					{
						r.Inflate( -2, -2 );
						e.Graphics.FillRectangle( fillLightGray, e.Bounds );
					}
					e.Graphics.DrawImage( rw.dll.Properties.Resources.iSumm16, r.X + 3, r.Y + 8 );

					r.Inflate( -2, -2 );
					e.Graphics.DrawString( tcRO.TabPages[e.Index].Text, pub.print.FONTCS_975_BOLD, fillControlText, r.X + 17, r.Y + 3 );

					break;
					#endregion
			}
		}

		/// <summary>
		/// Handles a tab change. It works out the logical page, fills that page's grid and clears
		/// its selection, shows or hides the top navigation panel, and moves focus. When hx is set
		/// focus goes to Close; otherwise it goes to the page's main input or add button.
		/// </summary>
		private void tcRO_SelectedIndexChanged( object sender, EventArgs e )
		{
			// skip is set for the whole repopulation and is cleared only at the end of this
			// method. ButtonFocus is reset on every tab change.
			skip = true;
			ButtonFocus = 0;

			// The tabpage field keeps the logical page number for use after this handler. It is
			// computed with the same cascade as tcRO_DrawItem, so if the two differ, the painted
			// tab and the handled page no longer match.
			tabpage = tcRO.SelectedIndex;
			if ( tcRO.SelectedIndex >= 5 && pub.set.opt.HideMiscPart )
			{
				tabpage ++;
			}
			if ( tabpage >= 6 && !pub.set.modules.TireProgram )
			{
				tabpage ++;
			}
			if ( tabpage >= 8 && pub.set.opt.HideRev )
			{
				tabpage ++;
			}
			if ( tabpage >= 9 && pub.set.opt.HideRec )
			{
				tabpage ++;
			}

			switch ( tabpage )
			{
				case 0:
					#region { Estimate }
					// The navigation panel is shown only on the line-list pages, logical 1 through
					// 7.
					pnlTopNav.Visible = false;

					if ( hx )
					{
						btClose.Focus();
					}
					else
					{
						tbIn.Focus();
					}
					break;
					#endregion
				case 1:
					#region { Labor }
					pnlTopNav.Visible = true;

					PopLaborList();
					dgvLabor.ClearSelection();

					if ( hx )
					{
						btClose.Focus();
					}
					else
					{
						btAddLabor.Focus();
					}
					break;
					#endregion
				case 2:
					#region { Parts }
					pnlTopNav.Visible = true;

					PopPartList();
					dgvPart.ClearSelection();

					if ( hx )
					{
						btClose.Focus();
					}
					else
					{
						btAddPart.Focus();
					}
					break;
					#endregion
				case 3:
					#region { Sublets }
					pnlTopNav.Visible = true;

					PopSubletList();
					dgvSublet.ClearSelection();

					if ( hx )
					{
						btClose.Focus();
					}
					else
					{
						btAddSublet.Focus();
					}
					break;
					#endregion
				case 4:
					#region { Fluid }
					pnlTopNav.Visible = true;

					PopFluidList();
					dgvFluid.ClearSelection();
					if ( hx )
					{
						btClose.Focus();
					}
					else
					{
						btAddFluid.Focus();
					}
					break;
					#endregion
				case 5:
					#region { Misc Parts }
					pnlTopNav.Visible = true;

					PopMiscPartList();
					dgvMP.ClearSelection();

					if ( hx )
					{
						btClose.Focus();
					}
					else
					{
						btAddMP.Focus();
					}
					break;
					#endregion
				case 6:
					#region { Tires }
					pnlTopNav.Visible = true;

					PopTireList();
					dgvTire.ClearSelection();

					if ( hx )
					{
						btClose.Focus();
					}
					else
					{
						btAddTire.Focus();
					}
					break;
					#endregion
				// Detail sends focus to Close whatever the value of hx.
				case 7:
					#region { Detail }
					pnlTopNav.Visible = true;

					PopDetailList();
					dgvDetail.ClearSelection();

					btClose.Focus();
					break;
					#endregion
				// The estimate-revision grid and the recommendation list in dgvRec2 are both
				// refilled when this page opens.
				case 8:
					#region { Rec & Rev}
					pnlTopNav.Visible = false;

					PopGridEstRev();
					PopGridRecommend( dgvRec2 );
					dgvEstRev.ClearSelection();
					dgvRec1.ClearSelection();

					if ( hx )
					{
						btClose.Focus();
					}
					else
					{
						btAddRev1.Focus();
					}
					break;
					#endregion
				case 9:
					#region { Vehicle Event Information }
					pnlTopNav.Visible = false;

					PopGridServRemLabor();
					dgvServRemLabor.ClearSelection();

					PopGridRecommend( dgvRec2 );
					dgvRec2.ClearSelection();

					// On this page focus is set only when hx is true; otherwise it stays where it
					// was.
					if ( hx )
					{
						btClose.Focus();
					}
					break;
					#endregion
				case 10:
					#region { Totals }
					// Totals are not repopulated here; this page only clears the grid selection
					// and sets focus.
					pnlTopNav.Visible = false;

					dgvTotals.ClearSelection();

					if ( hx )
					{
						btClose.Focus();
					}
					else
					{
						dtNSD.Focus();
					}
					break;
					#endregion
			}

			// Tooltips are rebuilt after every page switch, once the page's controls have been
			// filled.
			SetToolTips();

			skip = false;
		}

		/// <summary>
		/// Opens the customer editor for this RO's customer and vehicle. It copies them into four
		/// shared pub fields, hides this form and sets fActivate and fromCustVeh. The editor is a
		/// non-modal MDI child of pub.app.Owner, so this method returns at once with the form still
		/// hidden and both flags left set.
		/// </summary>
		private void tbCust_DoubleClick( object sender, EventArgs e )
		{
			pub.cust = roList.cust;
			pub.veh = roList.veh;
			pub.custRO = roList.cust;
			pub.vehRO = roList.veh;

			Visible = false;
			fActivate = true;
			fromCustVeh = true;

			pub.fCustEdit = new fCustEdit( roList, ( int ) fCustEdit.TabColor.Blue );
			pub.fCustEdit.MdiParent = pub.app.Owner;
			pub.fCustEdit.Show();
		}

		/// <summary>
		/// Same hand-off as tbCust_DoubleClick, but it opens the vehicle editor with a first
		/// argument of 0 and the LightBlue tab color.
		/// </summary>
		private void tbVeh_DoubleClick( object sender, EventArgs e )
		{
			pub.cust = roList.cust;
			pub.veh = roList.veh;
			pub.custRO = roList.cust;
			pub.vehRO = roList.veh;

			Visible = false;
			fActivate = true;
			fromCustVeh = true;

			pub.fVehEdit = new fVehEdit( 0, roList, ( int ) fVehEdit.TabColor.LightBlue );
			pub.fVehEdit.MdiParent = pub.app.Owner;
			pub.fVehEdit.Show();
		}

		/// <summary>
		/// Lets the user add a marketing source to this RO. The selected market comes back through
		/// pub.market and goes into the first empty slot, meaning the one whose MarketingID is 0:
		/// market1 first, then market2. If both slots are taken, a message is shown and nothing
		/// changes.
		/// </summary>
		private void btMarket_Click( object sender, EventArgs e )
		{
			pub.roDet = roDet;

			bool setMarket = false;

			pub.fMarketSel = new fMarketSel( roList, roDet );
			if ( pub.fMarketSel.ShowDialog( this ) == DialogResult.OK )
			{
				if ( roDet.roMarketing.market1.MarketingID == 0 )
				{
					roDet.roMarketing.market1 = pub.market;
					setMarket = true;
				}
				else if ( roDet.roMarketing.market2.MarketingID == 0 )
				{
					roDet.roMarketing.market2 = pub.market;
					setMarket = true;
				}
				else
				{
					pub.sdr_forms.avMessageBox( Owner, rw.dll.Properties.Resources.roMaxMarket,
						rw.dll.Properties.Resources.roMaxMarketCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech );
				}

				if ( setMarket )
				{
					// Once a slot is filled, the marketing text is rebuilt from both slots and the
					// RO discount is taken from the first market whose discount is not per line
					// item and has a non-zero taxed or untaxed value, with market1 winning.
					// Example: if market1 has 0 and 0 and market2 has an untaxed value of 5 with
					// DiscountLineItem false, market2's discount is used. If neither qualifies,
					// roList.discount keeps its previous value.
					tbMarket.Text = pub.cMarket.GetMarketingString( pub.CID, roDet.roMarketing, pub.arrMarketAll, pub.set.opt.FirstLast, cnn, false, ref pub.err );

					if ( !roDet.roMarketing.market1.discount.DiscountLineItem && ( roDet.roMarketing.market1.discount.NoTaxDiscountValue != 0f ||
						roDet.roMarketing.market1.discount.TaxDiscountValue != 0f ) )
					{
						roList.discount = roDet.roMarketing.market1.discount;
					}
					else if ( !roDet.roMarketing.market2.discount.DiscountLineItem && ( roDet.roMarketing.market2.discount.NoTaxDiscountValue != 0f ||
						roDet.roMarketing.market2.discount.TaxDiscountValue != 0f ) )
					{
						roList.discount = roDet.roMarketing.market2.discount;
					}

					// Lines are reloaded and MarketScan is cleared before PopFields redraws the
					// form, and Save is enabled so the new marketing can be stored.
					roDet.roLine = pub.cROLine.GetROLineArray( pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err );
					roDet.MarketScan = false;

					PopFields();
					btSave.Enabled = true;
				}
			}
			// The selection dialog is disposed and its shared reference cleared whatever its
			// result.
			pub.fMarketSel.Dispose();
			pub.fMarketSel = null;
			SetToolTips();
		}
    }
}
