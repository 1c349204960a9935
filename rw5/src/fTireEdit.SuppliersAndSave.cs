/*
 * Shows, saves and resets the tire being edited on this form, and keeps the supplier, price and
 * multi-location views in line with it and with the user's access levels. this.tire, and the only
 * stat record it uses, stat[0], is the shared state: PopSupplierGrid and SetGPColors read it,
 * SetFormNew replaces it and SaveInfo writes it. SaveInfo runs in a fixed order: the expiry check,
 * then CheckValidData, then the all-locations prompt, then an optional part-kit save through
 * SetPKPValues, then SaveTire. SetFormNew and a successful SaveInfo both point pub.tire at
 * this.tire, so other forms see the same object.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using rw.dll;
using System.Windows.Forms;

namespace rw5
{
	//*********************************************************************************
	//										fTireEdit
	//*********************************************************************************
	public partial class fTireEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds dgvSupp as five rows, one for each of suppHx1 to suppHx5 of stat[0]. Each row
		/// is a seven-string array in the order supplier ID, company ID, supplier name, date, cost,
		/// best and quantity. The grid is cleared first, so calling it again replaces the rows
		/// rather than adding to them.
		/// </summary>
		private void PopSupplierGrid()
		{
			// dgvRC refers to the same collection as dgvSupp.Rows, so the Clear below also empties
			// what dgvRC points to.
			DataGridViewRowCollection dgvRC = this.dgvSupp.Rows;
			this.dgvSupp.Rows.Clear();
			// Slots left null show as blank cells, so a row with no supplier shows only its ID,
			// company and name.
			string[] values = new string[7];

			//Supplier 1 History
			values[0] = this.tire.stat[0].suppHx1.supp.SupplierID.ToString();
			values[1] = this.tire.stat[0].CompanyID.ToString();
			// The name is looked up even when SupplierID is 0, so an empty slot still shows
			// whatever GetSupplierFromID returns for ID 0.
			values[2] = pub.cSupp.GetSupplierFromID(pub.arrSupp, this.tire.stat[0].suppHx1.supp.SupplierID).CoName;
			// A SupplierID of 0 marks an empty slot, and the date, cost, best and quantity cells
			// stay blank for it.
			if (this.tire.stat[0].suppHx1.supp.SupplierID != 0)
			{
				// A null or empty stored date shows today's short date instead of a blank cell.
				if (this.tire.stat[0].suppHx1.Date == "" || this.tire.stat[0].suppHx1.Date == null)
				{
					values[3] = System.DateTime.Now.ToShortDateString();
				}
				else
				{
					values[3] = pub.sr.FormatDate(this.tire.stat[0].suppHx1.Date);
				}
				// Cost, best and quantity stay blank only for a saved tire when the level needed
				// to view cost and markup is above the user's level. For example, a required level
				// of 5 with a user level of 3 hides them. A new tire, with TireID 0, always shows
				// them.
				if (this.tire.TireID != 0 && this.accessViewCostMU > this.access)
				{
					//don't pop values. these will be blanked out. Leave skeleton in there, so the supplier doesn't get wiped out on save.
				}
				else
				{
					// The "f" format gives fixed-point text with the culture's default decimals,
					// for example 12.5 becomes "12.50".
					values[4] = this.tire.stat[0].suppHx1.Cost.ToString("f");
					values[5] = this.tire.stat[0].suppHx1.Best.ToString("f");
					values[6] = this.tire.stat[0].suppHx1.Qty.ToString();
				}
			}
			// Add takes the string array as its params object array, so each element fills one
			// cell in column order.
			dgvRC.Add(values);
			// A fresh array keeps the cost, best and quantity of the previous row out of a
			// following row whose supplier slot is empty.
			values = new string[7];

			//Supplier 2 History
			values[0] = this.tire.stat[0].suppHx2.supp.SupplierID.ToString();
			// Rows two to five repeat the steps of row one, each for its own supplier history slot
			// of stat[0].
			values[1] = this.tire.stat[0].CompanyID.ToString();
			values[2] = pub.cSupp.GetSupplierFromID(pub.arrSupp, this.tire.stat[0].suppHx2.supp.SupplierID).CoName;
			if (this.tire.stat[0].suppHx2.supp.SupplierID != 0)
			{
				if (this.tire.stat[0].suppHx2.Date == "" || this.tire.stat[0].suppHx2.Date == null)
				{
					values[3] = System.DateTime.Now.ToShortDateString();
				}
				else
				{
					values[3] = pub.sr.FormatDate(this.tire.stat[0].suppHx2.Date);
				}
				if (this.tire.TireID != 0 && this.accessViewCostMU > this.access)
				{
					//don't pop values. these will be blanked out. Leave skeleton in there, so the supplier doesn't get wiped out on save.
				}
				else
				{
					values[4] = this.tire.stat[0].suppHx2.Cost.ToString("f");
					values[5] = this.tire.stat[0].suppHx2.Best.ToString("f");
					values[6] = this.tire.stat[0].suppHx2.Qty.ToString();
				}
			}
			dgvRC.Add(values);
			values = new string[7];

			//Supplier 3 History
			values[0] = this.tire.stat[0].suppHx3.supp.SupplierID.ToString();
			values[1] = this.tire.stat[0].CompanyID.ToString();
			values[2] = pub.cSupp.GetSupplierFromID(pub.arrSupp, this.tire.stat[0].suppHx3.supp.SupplierID).CoName;
			if (this.tire.stat[0].suppHx3.supp.SupplierID != 0)
			{
				if (this.tire.stat[0].suppHx3.Date == "" || this.tire.stat[0].suppHx3.Date == null)
				{
					values[3] = System.DateTime.Now.ToShortDateString();
				}
				else
				{
					values[3] = pub.sr.FormatDate(this.tire.stat[0].suppHx3.Date);
				}
				if (this.tire.TireID != 0 && this.accessViewCostMU > this.access)
				{
					//don't pop values. these will be blanked out. Leave skeleton in there, so the supplier doesn't get wiped out on save.
				}
				else
				{
					values[4] = this.tire.stat[0].suppHx3.Cost.ToString("f");
					values[5] = this.tire.stat[0].suppHx3.Best.ToString("f");
					values[6] = this.tire.stat[0].suppHx3.Qty.ToString();
				}
			}
			dgvRC.Add(values);
			values = new string[7];

			//Supplier 4 History
			values[0] = this.tire.stat[0].suppHx4.supp.SupplierID.ToString();
			values[1] = this.tire.stat[0].CompanyID.ToString();
			values[2] = pub.cSupp.GetSupplierFromID(pub.arrSupp, this.tire.stat[0].suppHx4.supp.SupplierID).CoName;
			if (this.tire.stat[0].suppHx4.supp.SupplierID != 0)
			{
				if (this.tire.stat[0].suppHx4.Date == "" || this.tire.stat[0].suppHx4.Date == null)
				{
					values[3] = System.DateTime.Now.ToShortDateString();
				}
				else
				{
					values[3] = pub.sr.FormatDate(this.tire.stat[0].suppHx4.Date);
				}
				if (this.tire.TireID != 0 && this.accessViewCostMU > this.access)
				{
					//don't pop values. these will be blanked out. Leave skeleton in there, so the supplier doesn't get wiped out on save.
				}
				else
				{
					values[4] = this.tire.stat[0].suppHx4.Cost.ToString("f");
					values[5] = this.tire.stat[0].suppHx4.Best.ToString("f");
					values[6] = this.tire.stat[0].suppHx4.Qty.ToString();
				}
			}
			dgvRC.Add(values);
			values = new string[7];

			//Supplier 5 History
			values[0] = this.tire.stat[0].suppHx5.supp.SupplierID.ToString();
			values[1] = this.tire.stat[0].CompanyID.ToString();
			values[2] = pub.cSupp.GetSupplierFromID(pub.arrSupp, this.tire.stat[0].suppHx5.supp.SupplierID).CoName;
			if (this.tire.stat[0].suppHx5.supp.SupplierID != 0)
			{
				if (this.tire.stat[0].suppHx5.Date == "" || this.tire.stat[0].suppHx5.Date == null)
				{
					values[3] = System.DateTime.Now.ToShortDateString();
				}
				else
				{
					values[3] = pub.sr.FormatDate(this.tire.stat[0].suppHx5.Date);
				}
				if (this.tire.TireID != 0 && this.accessViewCostMU > this.access)
				{
					//don't pop values. these will be blanked out. Leave skeleton in there, so the supplier doesn't get wiped out on save.
				}
				else
				{
					values[4] = this.tire.stat[0].suppHx5.Cost.ToString("f");
					values[5] = this.tire.stat[0].suppHx5.Best.ToString("f");
					values[6] = this.tire.stat[0].suppHx5.Qty.ToString();
				}
			}
			dgvRC.Add(values);

			// Called only after all five rows exist, so it works on the finished grid.
			FormatSuppGrid();

			// Leaves no row or cell highlighted after the refill.
			this.dgvSupp.ClearSelection();
		}

		//********************************************************************
		//								SaveInfo
		//********************************************************************
		// Save the Tire record.
		//********************************************************************
		public bool SaveInfo()
		{
			// An expired state stops every save with a message, before any validation runs.
			if (pub.Expired == true)
			{
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoSaveExpired, rw.dll.Properties.Resources.sNoSaveExpiredCap,
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, pub.@set.av.EnableSpeech);
				return false;
			}
			// When validation fails, nothing is written and control falls through to the final
			// return false.
			if (CheckValidData())
			{
				// Ask about changing mutli-location data for similar tires.
				bool allLoc = chkAllLoc.Checked;
				// Only a saved tire, with the multi-location module on and an admin login, gets
				// this prompt. Yes forces the save to all locations, No keeps the checkbox value,
				// and Cancel aborts with false. No is the default button.
				if (this.tire.TireID != 0 && pub.@set.modules.ML && pub.login.Admin)
				{
					DialogResult sRes = pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireMsgAllLoc, 
						rw.dll.Properties.Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, 
						MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech);
					switch (sRes)
					{
						case DialogResult.Yes:
							allLoc = true;
							break;
						case DialogResult.No:
							break;
						case DialogResult.Cancel:
							return false;
					}
				}

				// Save PartKitPart item if needed
				if (this.pkp.PartKitPartID != 0)
				{
					// SetPKPValues sets this to true only when the user agrees to update the
					// original tire as well.
					bool SaveOG = false;
					SetPKPValues(ref SaveOG);
					// When SaveOG stays false, this result alone becomes the result of SaveInfo.
					bool pkpSaved = pub.cPartKit.SavePartKitPart(pub.CID, ref this.pkp, this.cnn, false, ref pub.err);
					// The tire and its stock data are not written here. Only the kit part's own cost
					// and retail changed, and its save decides the result.
					if (SaveOG == false)
					{
						return pkpSaved;
					}
				}

				// Save Tire record
				this.tire.Updated = System.DateTime.Now.ToString();
				// The tire and its stat record each get the current time as culture-formatted
				// text.
				this.tire.stat[0].Updated = System.DateTime.Now.ToString();
				// For a part-kit holder, stock quantities, last-sold date, location, inventory
				// cost and both commissions are cleared, whatever the form holds.
				if (this.tire.PKHolder == true)
				{
					this.tire.stat[0].QOH = 0;
					this.tire.stat[0].ReorderPt = 0;
					this.tire.stat[0].StockingLevel = 0;
					this.tire.stat[0].QtyOnOrder = 0;
					this.tire.stat[0].LastSold = null;
					this.tire.stat[0].Location = null;
					this.tire.stat[0].InvCost = 0;
					this.tire.stat[0].CommSW = 0;
					this.tire.stat[0].CommTech = 0;
				}
				// For an unstocked tire, only the quantities and inventory cost are zeroed.
				// Last-sold date, location and commissions keep their values, unlike the part-kit
				// holder case above.
				if (this.tire.stat[0].Stocked == false)
				{
					this.tire.stat[0].QOH = 0;
					this.tire.stat[0].ReorderPt = 0;
					this.tire.stat[0].StockingLevel = 0;
					this.tire.stat[0].QtyOnOrder = 0;
					this.tire.stat[0].InvCost = 0;
				}
				// The tire is passed by ref, so any values SaveTire sets on it are present in
				// this.tire afterwards. allLoc carries the all-locations choice made above.
				if (pub.cTire.SaveTire(pub.CID, pub.co.CompanyID, ref this.tire, allLoc, pub.arrCo, pub.@set.price.UseMargins, this.cnn, false, ref pub.err) == false)
				{
					return false;
				}
				else
				{
					// Hidden after a successful save, so the all-locations choice is not offered
					// again for this record.
					this.chkAllLoc.Visible = false;

					// Multi-location data saved in the routine above.
					if (pub.@set.modules.ML && pub.login.Admin)
					{
						// Runs under the same module and admin condition as the prompt, so the
						// multi-location grid is refreshed after it was written.
						PopMLData();
					}

					// Other forms reading pub.tire see the saved object.
					pub.tire = this.tire;
					// Speech and the save sound are exclusive: speech wins when enabled.
					if (pub.@set.av.EnableSpeech)
					{
						pub.sdr_forms.Speak(rw.dll.Properties.Resources.tireSSSavedSuccess);
					}
					else
					{
						pub.sdr_forms.PlaySound(pub.@set.av.sound.Save.Play, pub.@set.av.sound.Save.Filename);
					}
					return true;
				}
			}
			return false;
		}

		//********************************************************************
		//								SetFormNew
		//********************************************************************
		// Set up fields for a new Tire record.
		//********************************************************************
		private void SetFormNew()
		{
			// reset this member with a new tire
			this.tire = new rw.dll.cTire.Tire();
			// Every method in this file reads and writes only stat[0], so one element is enough.
			this.tire.stat = new rw.dll.cPart.PFTStat[1];

			//set defaults
			this.tire.stat[0].Stocked = true;
			// The new tire starts in the group whose ID is held by pub.grpT.
			this.tire.grp = pub.cGroup.GetGroupFromGroupID(pub.arrGroup, pub.grpT.GroupID);

			// Set tire values in other forms
			pub.tire = this.tire;

			// set up text for form based on new tire
			this.Text = rw.dll.Properties.Resources.tireNew;
			this.tbLastSold.Enabled = true;
			// Only saving stays available. Delete, navigation, part-kit checking and printing are
			// off because no saved record exists yet.
			this.btSave.Enabled = true;
			this.btNew.Enabled = false;
			this.llDelete.Enabled = false;
			this.btNext.Enabled = false;
			this.btPrev.Enabled = false;
			this.llCheckPK.Enabled = false;
			this.llPrint.Enabled = false;
			this.llPrintBarcode.Enabled = false;

			// Set the multi-location checkbox
			this.chkAllLoc.Visible = pub.@set.modules.ML;
			// The checkbox shows whenever the multi-location module is on, but its checked state
			// is set here only for admins.
			if (pub.@set.modules.ML == true)
			{
				if (pub.login.Admin == true)
				{
					// skip is true only while Checked is changed from code and goes back to false
					// right after.
					this.skip = true;
					// The box is checked when the level required for "tireAllLoc" is at or below
					// the user's level. For example, required 2 and user 3 gives checked.
					if (pub.cSecurity.GetAccessLevel(pub.@set.sec, "tireAllLoc") <= this.access)
					{
						this.chkAllLoc.Checked = true;
					}
					else
					{
						this.chkAllLoc.Checked = false;
					}
					this.skip = false;
				}
			}
		}

		//********************************************************************
		//									SetGPColors
		//********************************************************************
		// Color the GP% for the tire prices based on values.
		//********************************************************************
		private void SetGPColors()
		{
			// Each markup box is colored from stat[0].Cost against its matching price, the tire
			// gross-profit goal in goals[0], and the bottom and top bounds. There are five calls:
			// Level1 to Level3, Retail and List.
			pub.rw.SetGPColor(this.tbLevel1MU, this.tire.stat[0].Cost, this.tire.stat[0].Level1, pub.@set.goals[0].GPTires, pub.@set.misc.StatsBottom, pub.@set.misc.StatsTop);
			pub.rw.SetGPColor(this.tbLevel2MU, this.tire.stat[0].Cost, this.tire.stat[0].Level2, pub.@set.goals[0].GPTires, pub.@set.misc.StatsBottom, pub.@set.misc.StatsTop);
			pub.rw.SetGPColor(this.tbLevel3MU, this.tire.stat[0].Cost, this.tire.stat[0].Level3, pub.@set.goals[0].GPTires, pub.@set.misc.StatsBottom, pub.@set.misc.StatsTop);
			pub.rw.SetGPColor(this.tbRetailMU, this.tire.stat[0].Cost, this.tire.stat[0].Retail, pub.@set.goals[0].GPTires, pub.@set.misc.StatsBottom, pub.@set.misc.StatsTop);
			pub.rw.SetGPColor(this.tbListMU, this.tire.stat[0].Cost, this.tire.stat[0].List, pub.@set.goals[0].GPTires, pub.@set.misc.StatsBottom, pub.@set.misc.StatsTop);
		}

		/// <summary>
		/// For every row of dgvMLData, reads SupplierID1 to SupplierID5 and writes the matching
		/// supplier names into Supplier1 to Supplier5. A null ID cell converts to 0 through
		/// Convert.ToInt32.
		/// </summary>
		private void SetGridSuppliersML()
		{
			//Populate MultiLocation Grid supplier
			for (int i = 0; i <= this.dgvMLData.Rows.Count - 1; i++)
			{
				this.dgvMLData.Rows[i].Cells["Supplier1"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(this.dgvMLData.Rows[i].Cells["SupplierID1"].Value)).CoName;
				this.dgvMLData.Rows[i].Cells["Supplier2"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(this.dgvMLData.Rows[i].Cells["SupplierID2"].Value)).CoName;
				this.dgvMLData.Rows[i].Cells["Supplier3"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(this.dgvMLData.Rows[i].Cells["SupplierID3"].Value)).CoName;
				this.dgvMLData.Rows[i].Cells["Supplier4"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(this.dgvMLData.Rows[i].Cells["SupplierID4"].Value)).CoName;
				this.dgvMLData.Rows[i].Cells["Supplier5"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(this.dgvMLData.Rows[i].Cells["SupplierID5"].Value)).CoName;
			}
		}

		//Set PKP variables for save
		private void SetPKPValues(ref bool SaveOG)
		{
			// The question is asked only when cost or retail differs from OGCost or OGRetail. Yes
			// sets SaveOG, and nothing here sets it back to false, so the caller's starting value
			// stays otherwise.
			if ((this.tire.stat[0].Cost != this.OGCost || this.tire.stat[0].Retail != this.OGRetail) && pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireUpdateOGTire, 
				rw.dll.Properties.Resources.tireUpdateOGTireCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
				MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech) == DialogResult.Yes)
			{
				SaveOG = true;
			}

			// The kit part's cost becomes 0 when the original tire is to be updated or the cost is
			// unchanged, and otherwise takes the edited cost. For example, with OGCost 50 and cost
			// 55, No gives 55 and Yes gives 0.
			if (SaveOG == true || this.tire.stat[0].Cost == this.OGCost)
			{
				this.pkp.Cost = 0;
			}
			else
			{
				// Assigning only on a difference gives the same result as assigning always.
				if (this.pkp.Cost != this.tire.stat[0].Cost)
				{
					this.pkp.Cost = this.tire.stat[0].Cost;
				}
			}

			// Retail follows the same rule as cost. With OGRetail 80 and retail 90, No gives 90
			// and Yes gives 0.
			if (SaveOG == true || this.tire.stat[0].Retail == this.OGRetail)
			{
				this.pkp.Retail = 0;
			}
			else
			{
				if (this.pkp.Retail != this.tire.stat[0].Retail)
				{
					this.pkp.Retail = this.tire.stat[0].Retail;
				}
			}
		}

		/// <summary>
		/// Every row gets the supplier text color. Only a saved tire also gets the secure colors.
		/// </summary>
		private void SetSuppGridFormat()
		{
			for (int i = 0; i <= this.dgvSupp.Rows.Count - 1; i++)
			{
				this.dgvSupp.Rows[i].DefaultCellStyle.ForeColor = pub.@set.av.colors.Supplier.color;
				if (this.tire.TireID != 0)
				{
					//Security coloring
					if (this.accessViewCostMU > this.access || this.accessEditCostMU > this.access)
					{
						this.dgvSupp.Rows[i].Cells["Cost"].Style.BackColor = pub.colorSecureB;
						this.dgvSupp.Rows[i].Cells["Cost"].Style.ForeColor = pub.colorSecureF;
						this.dgvSupp.Rows[i].Cells["Best"].Style.BackColor = pub.colorSecureB;
						this.dgvSupp.Rows[i].Cells["Best"].Style.ForeColor = pub.colorSecureF;
					}
					// Supplier, date and quantity are marked by supplier access, while
					// PopSupplierGrid hides the quantity by cost-view access.
					if (this.accessSupp > this.access)
					{
						this.dgvSupp.Rows[i].Cells["Supplier"].Style.BackColor = pub.colorSecureB;
						this.dgvSupp.Rows[i].Cells["Supplier"].Style.ForeColor = pub.colorSecureF;
						this.dgvSupp.Rows[i].Cells["Date"].Style.BackColor = pub.colorSecureB;
						this.dgvSupp.Rows[i].Cells["Date"].Style.ForeColor = pub.colorSecureF;
						this.dgvSupp.Rows[i].Cells["Qty"].Style.BackColor = pub.colorSecureB;
						this.dgvSupp.Rows[i].Cells["Qty"].Style.ForeColor = pub.colorSecureF;
					}
				}
			}
		}

		//Set tooltips if activated
		private void SetToolTips()
		{
			// Nothing changes when tooltips are off.
			if (pub.@set.opt.ShowToolTips == true)
			{
				//First clear all tooltips
				pub.@set.tt.RemoveAll();

				//Now set all tooltips
				pub.@set.tt.SetToolTip(this.llCheckPK, rw.dll.Properties.ResourcesTT.ttCheckPK);
				pub.@set.tt.SetToolTip(this.llManager, rw.dll.Properties.ResourcesTT.ttManager);
				pub.@set.tt.SetToolTip(this.llZoom, rw.dll.Properties.ResourcesTT.ttZoom);
				pub.@set.tt.SetToolTip(this.llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

				//MultiLocation items
				pub.@set.tt.SetToolTip(this.llSave, rw.dll.Properties.ResourcesTT.ttMLSave);
				pub.@set.tt.SetToolTip(this.llAddRow, rw.dll.Properties.ResourcesTT.ttMLAdd);
				pub.@set.tt.SetToolTip(this.cbAddRow, rw.dll.Properties.ResourcesTT.ttMLAddRow);
				pub.@set.tt.SetToolTip(this.llDelRow, rw.dll.Properties.ResourcesTT.ttMLDel);

				//Tire information
				pub.@set.tt.SetToolTip(this.chkLocked, rw.dll.Properties.ResourcesTT.ttTireLocked);
				pub.@set.tt.SetToolTip(this.chkAllLoc, rw.dll.Properties.ResourcesTT.ttTireAllLoc);
				pub.@set.tt.SetToolTip(this.btSave, rw.dll.Properties.ResourcesTT.ttTireSave);
				pub.@set.tt.SetToolTip(this.btNew, rw.dll.Properties.ResourcesTT.ttTireNew);
				pub.@set.tt.SetToolTip(this.llDelete, rw.dll.Properties.ResourcesTT.ttTireDel);
				pub.@set.tt.SetToolTip(this.btPrev, rw.dll.Properties.ResourcesTT.ttTirePrev);
				pub.@set.tt.SetToolTip(this.btNext, rw.dll.Properties.ResourcesTT.ttTireNext);
				pub.@set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttTireEditClose);
				pub.@set.tt.SetToolTip(this.chkDealer, rw.dll.Properties.ResourcesTT.ttTireDealer);
				pub.@set.tt.SetToolTip(this.cbGroup, rw.dll.Properties.ResourcesTT.ttTireGroup);
				pub.@set.tt.SetToolTip(this.tbArtNo, rw.dll.Properties.ResourcesTT.ttTireArtNo);
				pub.@set.tt.SetToolTip(this.tbSize, rw.dll.Properties.ResourcesTT.ttTireSize);
				pub.@set.tt.SetToolTip(this.tbType, rw.dll.Properties.ResourcesTT.ttTireType);
				pub.@set.tt.SetToolTip(this.tbMan, rw.dll.Properties.ResourcesTT.ttTireMan);
				pub.@set.tt.SetToolTip(this.tbWarranty, rw.dll.Properties.ResourcesTT.ttTireWarranty);
				pub.@set.tt.SetToolTip(this.tbProdCode, rw.dll.Properties.ResourcesTT.ttTireProdCode);
				pub.@set.tt.SetToolTip(this.tbDealerNo, rw.dll.Properties.ResourcesTT.ttTireDealerNo);
				pub.@set.tt.SetToolTip(this.tbSpeed, rw.dll.Properties.ResourcesTT.ttTireSpeed);
				pub.@set.tt.SetToolTip(this.tbLoad, rw.dll.Properties.ResourcesTT.ttTireLoad);
				pub.@set.tt.SetToolTip(this.tbPerform, rw.dll.Properties.ResourcesTT.ttTirePerform);
				pub.@set.tt.SetToolTip(this.tbAdj, rw.dll.Properties.ResourcesTT.ttTireAdj);
				pub.@set.tt.SetToolTip(this.chkStocked, rw.dll.Properties.ResourcesTT.ttTireStocked);
				pub.@set.tt.SetToolTip(this.chkNoMiscPart, rw.dll.Properties.ResourcesTT.ttTireNoMiscPart);
				pub.@set.tt.SetToolTip(this.chkNoHazWaste, rw.dll.Properties.ResourcesTT.ttTireNoHazWaste);
				pub.@set.tt.SetToolTip(this.cbVar, rw.dll.Properties.ResourcesTT.ttTireVar);
				pub.@set.tt.SetToolTip(this.chkPKHolder, rw.dll.Properties.ResourcesTT.ttTirePKHolder);
				pub.@set.tt.SetToolTip(this.tbQOH, rw.dll.Properties.ResourcesTT.ttTireQOH);
				pub.@set.tt.SetToolTip(this.llOtherStores, rw.dll.Properties.ResourcesTT.ttTireOtherStores);
				pub.@set.tt.SetToolTip(this.tbReorderPt, rw.dll.Properties.ResourcesTT.ttTireReorderPt);
				pub.@set.tt.SetToolTip(this.tbStockingLevel, rw.dll.Properties.ResourcesTT.ttTireStockingLevel);
				pub.@set.tt.SetToolTip(this.tbQtyOnOrder, rw.dll.Properties.ResourcesTT.ttTireQtyOnOrder);
				pub.@set.tt.SetToolTip(this.tbLastSold, rw.dll.Properties.ResourcesTT.ttTireLastSold);
				pub.@set.tt.SetToolTip(this.tbLoc, rw.dll.Properties.ResourcesTT.ttTireLoc);
				pub.@set.tt.SetToolTip(this.tbBarcode, rw.dll.Properties.ResourcesTT.ttTireBarcodeData);
				pub.@set.tt.SetToolTip(this.cbItemCat, rw.dll.Properties.ResourcesTT.ttTireItemCat);
				pub.@set.tt.SetToolTip(this.llPrint, rw.dll.Properties.ResourcesTT.ttTireLabel);
				pub.@set.tt.SetToolTip(this.llPrintBarcode, rw.dll.Properties.ResourcesTT.ttTireBarcode);
				pub.@set.tt.SetToolTip(this.tbCost, rw.dll.Properties.ResourcesTT.ttTireCost);
				pub.@set.tt.SetToolTip(this.tbRetail1, rw.dll.Properties.ResourcesTT.ttTireRetailMain);
				pub.@set.tt.SetToolTip(this.tbFET, rw.dll.Properties.ResourcesTT.ttTireFET);
				// Each price level tip is the resource text followed by that level's configured
				// name and a period.
				pub.@set.tt.SetToolTip(this.tbLevel1, rw.dll.Properties.ResourcesTT.ttTirePrice + pub.@set.price.Level1 + ".");
				pub.@set.tt.SetToolTip(this.tbLevel2, rw.dll.Properties.ResourcesTT.ttTirePrice + pub.@set.price.Level2 + ".");
				pub.@set.tt.SetToolTip(this.tbLevel3, rw.dll.Properties.ResourcesTT.ttTirePrice + pub.@set.price.Level3 + ".");
				pub.@set.tt.SetToolTip(this.tbRetail2, rw.dll.Properties.ResourcesTT.ttTireRetail);
				pub.@set.tt.SetToolTip(this.tbList, rw.dll.Properties.ResourcesTT.ttTireList);
				// UseMargins picks margin or markup wording for the five MU boxes. The same flag
				// is passed to SaveTire.
				if (pub.@set.price.UseMargins == true)
				{
					pub.@set.tt.SetToolTip(this.tbLevel1MU, rw.dll.Properties.ResourcesTT.ttTireMargin + pub.@set.price.Level1 + ".");
					pub.@set.tt.SetToolTip(this.tbLevel2MU, rw.dll.Properties.ResourcesTT.ttTireMargin + pub.@set.price.Level2 + ".");
					pub.@set.tt.SetToolTip(this.tbLevel3MU, rw.dll.Properties.ResourcesTT.ttTireMargin + pub.@set.price.Level3 + ".");
					pub.@set.tt.SetToolTip(this.tbRetailMU, rw.dll.Properties.ResourcesTT.ttTireRetailMargin);
					pub.@set.tt.SetToolTip(this.tbListMU, rw.dll.Properties.ResourcesTT.ttTireListMargin);
				}
				else
				{
					pub.@set.tt.SetToolTip(this.tbLevel1MU, rw.dll.Properties.ResourcesTT.ttTireMU + pub.@set.price.Level1 + ".");
					pub.@set.tt.SetToolTip(this.tbLevel2MU, rw.dll.Properties.ResourcesTT.ttTireMU + pub.@set.price.Level2 + ".");
					pub.@set.tt.SetToolTip(this.tbLevel3MU, rw.dll.Properties.ResourcesTT.ttTireMU + pub.@set.price.Level3 + ".");
					pub.@set.tt.SetToolTip(this.tbRetailMU, rw.dll.Properties.ResourcesTT.ttTireRetailMU);
					pub.@set.tt.SetToolTip(this.tbListMU, rw.dll.Properties.ResourcesTT.ttTireListMU);
				}
				pub.@set.tt.SetToolTip(this.tbInvCost, rw.dll.Properties.ResourcesTT.ttTireInvCost);
				pub.@set.tt.SetToolTip(this.tbInvCostTotal, rw.dll.Properties.ResourcesTT.ttTireInvCostTot);
				pub.@set.tt.SetToolTip(this.tbServWriComm, rw.dll.Properties.ResourcesTT.ttTireServWriComm);
				pub.@set.tt.SetToolTip(this.tbTechComm, rw.dll.Properties.ResourcesTT.ttTireTechComm);
				pub.@set.tt.SetToolTip(this.btSuppHx, rw.dll.Properties.ResourcesTT.ttTireSupp);
			}
		}
	}
}
