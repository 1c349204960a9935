using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace rw5 {
	public partial class fPartEdit : Form {
		private void tbTechComm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			pub.rw.KeyDownTextBox(tbTechComm,e);
		}
		private void tbTechComm_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveTextBox(tbTechComm,part.stat[0].CommTech,"f",pub.set.opt.Plus2Currency);
		}
		private void tbTechComm_TextChanged(object sender, System.EventArgs e) {
			pub.rw.TextBoxChanged(tbTechComm,ref part.stat[0].CommTech,ref btSave,skip);
		}
		private void CalcFromCost() {
			if(!skip) {
				// A part with ID 0 is new, so its inventory cost simply follows the entered cost.
				if(part.PartID==0) {
					part.stat[0].InvCost=part.stat[0].Cost;
					tbInvCost.Text=part.stat[0].InvCost.ToString("f");
				}
				if(accessViewCostMU<=access) tbInvCostTotal.Text=pub.rw.CalcInventoryCost(part.stat[0].InvCost,part.stat[0].Cost,part.stat[0].QOH,pub.set.opt.UseWeightedInvCost).ToString("c");
				// Raised before any price or markup box is written so their TextChanged handlers
				// see skip and do not recalculate in a loop; it is cleared only after all boxes
				// are filled.
				skip=true;
				if(pub.set.price.UsePartMatrix) {
					// The matrix rewrites every level, retail, list and markup value in the part's
					// stats by reference, so all eleven boxes are refreshed from it.
					pub.cPartMatrix.CalcMatrix(pub.set.price.partMatrix,ref part.stat[0],pub.set.price.UseMargins);
					tbLevel1.Text=part.stat[0].Level1.ToString("f");
					tbLevel2.Text=part.stat[0].Level2.ToString("f");
					tbLevel3.Text=part.stat[0].Level3.ToString("f");
					tbRetail1.Text=part.stat[0].Retail.ToString("f");
					tbRetail2.Text=part.stat[0].Retail.ToString("f");
					tbList.Text=part.stat[0].List.ToString("f");
					tbLevel1MU.Text=part.stat[0].Level1MU.ToString("f");
					tbLevel2MU.Text=part.stat[0].Level2MU.ToString("f");
					tbLevel3MU.Text=part.stat[0].Level3MU.ToString("f");
					tbRetailMU.Text=part.stat[0].RetailMU.ToString("f");
					tbListMU.Text=part.stat[0].ListMU.ToString("f");
				}
				else {
					// For a new part with KeepPart set, the stored markups are kept and the prices
					// are rebuilt from the new cost; otherwise the prices are kept and only the
					// markups are recomputed.
					if(part.PartID==0 && pub.set.price.markup.KeepPart) tbLevel1.Text=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].Level1MU,pub.set.price.UseMargins).ToString("f");
					else tbLevel1MU.Text=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].Level1,pub.set.price.UseMargins).ToString("0.0");
					if(part.PartID==0 && pub.set.price.markup.KeepPart) tbLevel2.Text=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].Level2MU,pub.set.price.UseMargins).ToString("f");
					else tbLevel2MU.Text=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].Level2,pub.set.price.UseMargins).ToString("0.0");
					if(part.PartID==0 && pub.set.price.markup.KeepPart) tbLevel3.Text=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].Level3MU,pub.set.price.UseMargins).ToString("f");
					else tbLevel3MU.Text=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].Level3,pub.set.price.UseMargins).ToString("0.0");
					if(part.PartID==0 && pub.set.price.markup.KeepPart) {
						tbRetail1.Text=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].RetailMU,pub.set.price.UseMargins).ToString("f");
						tbRetail2.Text=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].RetailMU,pub.set.price.UseMargins).ToString("f");
					}
					else tbRetailMU.Text=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].Retail,pub.set.price.UseMargins).ToString("0.0");
					if(part.PartID==0 && pub.set.price.markup.KeepPart) tbList.Text=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].ListMU,pub.set.price.UseMargins).ToString("f");
					else tbListMU.Text=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].List,pub.set.price.UseMargins).ToString("0.0");
				}
				SetGPColors();
				skip=false;
			}
		}
		private void CalcFromInvCost() {
			tbInvCostTotal.Text=pub.rw.CalcInventoryCost(part.stat[0].InvCost,part.stat[0].Cost,part.stat[0].QOH,pub.set.opt.UseWeightedInvCost).ToString("c");
		}
		private void CalcFromLevel1() {
			if(!skip) {
				// Markups are recomputed from a price only for users allowed to edit cost and
				// markup.
				if(accessEditCostMU<=access) {
					skip=true;
					part.stat[0].Level1MU=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].Level1,pub.set.price.UseMargins);
					// Markups are shown with one decimal, prices with two.
					tbLevel1MU.Text=part.stat[0].Level1MU.ToString("0.0");
					skip=false;
					SetGPColors();
				}
			}
		}
		private void CalcFromLevel1MU() {
			if(!skip) {
				// Held during the write so the price box's handler does not derive the markup back
				// from the rounded price.
				skip=true;
				part.stat[0].Level1=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].Level1MU,pub.set.price.UseMargins);
				tbLevel1.Text=part.stat[0].Level1.ToString("f");
				skip=false;
				SetGPColors();
			}
		}
		private void CalcFromLevel2() {
			if(!skip) {
				if(accessEditCostMU<=access) {
					skip=true;
					part.stat[0].Level2MU=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].Level2,pub.set.price.UseMargins);
					tbLevel2MU.Text=part.stat[0].Level2MU.ToString("0.0");
					skip=false;
					SetGPColors();
				}
			}
		}
		private void CalcFromLevel2MU() {
			if(!skip) {
				skip=true;
				part.stat[0].Level2=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].Level2MU,pub.set.price.UseMargins);
				tbLevel2.Text=part.stat[0].Level2.ToString("f");
				skip=false;
				SetGPColors();
			}
		}
		private void CalcFromLevel3() {
			if(!skip) {
				if(accessEditCostMU<=access) {
					skip=true;
					part.stat[0].Level3MU=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].Level3,pub.set.price.UseMargins);
					tbLevel3MU.Text=part.stat[0].Level3MU.ToString("0.0");
					skip=false;
					SetGPColors();
				}
			}
		}
		private void CalcFromLevel3MU() {
			if(!skip) {
				skip=true;
				part.stat[0].Level3=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].Level3MU,pub.set.price.UseMargins);
				tbLevel3.Text=part.stat[0].Level3.ToString("f");
				skip=false;
				SetGPColors();
			}
		}
		private void CalcFromList() {
			if(!skip) {
				if(accessEditCostMU<=access) {
					skip=true;
					part.stat[0].ListMU=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].List,pub.set.price.UseMargins);
					tbListMU.Text=part.stat[0].ListMU.ToString("0.0");
					skip=false;
					SetGPColors();
				}
			}
		}
		private void CalcFromListMU() {
			if(!skip) {
				skip=true;
				part.stat[0].List=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].ListMU,pub.set.price.UseMargins);
				tbList.Text=part.stat[0].List.ToString("f");
				skip=false;
				SetGPColors();
			}
		}
		private void CalcFromQOH() {
			// While quantity on hand is read-only, nothing is recalculated or recoloured.
			if(!tbQOH.ReadOnly) {
				if(!skip) {
					if(accessViewCostMU<=access) tbInvCostTotal.Text=pub.rw.CalcInventoryCost(part.stat[0].InvCost,part.stat[0].Cost,part.stat[0].QOH,pub.set.opt.UseWeightedInvCost).ToString("c");
					btSave.Enabled=true;
				}
				// Colours are refreshed even while skip is set, since they change no text box.
				SetGPColors();
			}
		}
		private void CalcFromRetail1() {
			if(!skip) {
				// Retail1 and Retail2 show the same value; the other box is mirrored only when
				// this one holds a number, with skip held so the mirror does not call back here.
				if(pub.sr.IsNumeric(tbRetail1.Text)) {
					skip=true;
					tbRetail2.Text=part.stat[0].Retail.ToString("f");
					skip=false;
				}
				if(accessEditCostMU<=access) {
					skip=true;
					part.stat[0].RetailMU=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].Retail,pub.set.price.UseMargins);
					tbRetailMU.Text=part.stat[0].RetailMU.ToString("0.0");
					skip=false;
					SetGPColors();
				}
			}
		}
		private void CalcFromRetail2() {
			if(!skip) {
				if(pub.sr.IsNumeric(tbRetail2.Text)) {
					skip=true;
					tbRetail1.Text=part.stat[0].Retail.ToString("f");
					skip=false;
				}
				if(accessViewCostMU<=access) {
					skip=true;
					part.stat[0].RetailMU=pub.rw.CalcMarkup(part.stat[0].Cost,part.stat[0].Retail,pub.set.price.UseMargins);
					tbRetailMU.Text=part.stat[0].RetailMU.ToString("0.0");
					skip=false;
					SetGPColors();
				}
			}
		}
		private void CalcFromRetailMU() {
			if(!skip) {
				skip=true;
				part.stat[0].Retail=pub.rw.CalcRetail(part.stat[0].Cost,part.stat[0].RetailMU,pub.set.price.UseMargins);
				tbRetail1.Text=part.stat[0].Retail.ToString("f");
				tbRetail2.Text=part.stat[0].Retail.ToString("f");
				skip=false;
				SetGPColors();
			}
		}
		protected override void Dispose(bool disposing) {
			// Only a disposing call releases the designer components; a finalizer call leaves them
			// alone.
			if(disposing) {
				if(components!=null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
