/*
 * Runs the tire quote window. The customer's price level, the tire picked in the grid or typed in
 * as a new one, and the chosen alignment, balancing, valve and sidewall options are collected into
 * the tireEst record, whose dollar fields feed CalcTotals. The parameterless constructor prices a
 * walk-in customer from the shop defaults. The other constructors carry an RO and a revision, so
 * btStart charges the estimate back there; when the window comes from the menu, btStart hands the
 * estimate to a new fStart window through pub.tireEst. Print and Start both run SaveNewTire, then
 * CalcTotals, then copy tax and total into the estimate. The shared skip flag is raised whenever
 * code writes into a control itself, so handlers that test it do not run their pricing again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw5.Properties;

namespace rw5
{
	public partial class fTireEst : Form
	{
		#region Data

		private const string HELP_FILE = "lib_tire_est.aspx";
		private const string PRINT_DOC_TIRE_EST = "TireEstimate.pdf";

		/// <summary>
		/// Replaced in SetUp by the connection from pub.cMain.SetCnn; SaveNewTire uses it for the
		/// duplicate check and the tire save.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		private DataSet ds = new DataSet();
		private DataView dv = new DataView();
		private CurrencyManager cm = null;

		private cRO.ROList roList = new cRO.ROList();
		// Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
		private cRO.RODetail[] roDetBox = new cRO.RODetail[1];
		/// <summary>
		/// Returns the array slot by reference, so member writes such as roDet.x = y change the
		/// stored element itself and not a copy of it.
		/// </summary>
		private ref cRO.RODetail roDet => ref roDetBox[0];
		private cROLine.TireEstimate[] tireEstBox = new cROLine.TireEstimate[1];
		/// <summary>
		/// Same by-reference access for the estimate; every handler below reads and writes tireEst
		/// through this slot.
		/// </summary>
		private ref cROLine.TireEstimate tireEst => ref tireEstBox[0];

		/// <summary>
		/// 0 = tire quote opened from the menu or the navigation window; 2 = opened from an RO, a
		/// revision or the quick estimate, which is shown again on close (see ROReviseID).
		/// </summary>
		private int type = 0;
		/// <summary>
		/// -1 quick estimate, 0 the RO itself, otherwise the revision the tires are charged to.
		/// </summary>
		private int ROReviseID = 0;

		private bool newTire = false;
		/// <summary>
		/// Raised around code that sets control text or selection itself. The handlers that test it
		/// then skip their own recalculation, which keeps retail and markup, for example, from
		/// rewriting each other.
		/// </summary>
		private bool skip = false;
		private bool Del = false;
		private bool fActivate = false;
		private bool FromEdit = false;
		private int iLen = 0;
		private string SaveSearch = "";
		private string SaveSelCrit = "";
		private string SaveSort = null;

		/// <summary>
		/// Read right after CalcTotals in print and start to fill the estimate's Tax and Total.
		/// </summary>
		private decimal tax = 0;
		private decimal total = 0;
		private decimal MiscPart = 0;
		private decimal HazWaste = 0;

		#endregion

		#region Constructors

		/// <summary>
		/// A tire quote for a walk-in customer: the customer defaults of the shop price it.
		/// </summary>
		public fTireEst()
		{
			// Fills the walk-in customer from the shop defaults in pub.set.def before SetUp builds
			// the form.
			pub.cCust.GetCustDefatuls(ref roList.cust, pub.set.def);
			// A price level below 1 is replaced with level 4, so the grid and the services always
			// have a level to price from.
			if (roList.cust.PriceLevelID < 1)
			{
				roList.cust.PriceLevelID = 4;
			}
			SetUp();
		}

		/// <summary>
		/// Charges to the RO itself (ReviseID 0) and treats the tire as one picked from inventory
		/// (NewTire false).
		/// </summary>
		public fTireEst(cRO.ROList RoList, cRO.RODetail RoDet) : this(RoList, RoDet, 0, false)
		{
		}

		public fTireEst(cRO.ROList RoList, cRO.RODetail RoDet, int ReviseID, bool NewTire)
		{
			roList = RoList;
			roDet = RoDet;
			ROReviseID = ReviseID;
			newTire = NewTire;
			// Setting type to 2 makes btStart charge the estimate back to the RO or quick estimate
			// instead of starting a new repair order.
			type = 2;
			// The fields are assigned first because SetUp and the later handlers read roList,
			// roDet and newTire.
			SetUp();
		}

		private void SetUp()
		{
			// Must come before the grid styling below, because the controls only exist after this
			// call.
			InitializeComponent();

			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;

			cnn = pub.cMain.SetCnn(false);

			// Each gets one status element, because the warranty, cost, retail and stocked
			// handlers write straight into stat[0].
			tireEst.tire.stat = new cPart.PFTStat[1];
			tireEst.valve.stat = new cPart.PFTStat[1];
			pub.cTire.Record = -1;

			// The saved window size; 0 means the window was maximized when last closed.
			if (Settings.Default.tireEstSelHeight == 0 || Settings.Default.tireEstSelWidth == 0)
			{
				// When either saved dimension is 0, the window opens maximized.
				WindowState = FormWindowState.Maximized;
			}
			else
			{
				Height = Settings.Default.tireEstSelHeight;
				Width = Settings.Default.tireEstSelWidth;
			}
		}

		#endregion

		#region Buttons

		private void btNew_Click(object sender, EventArgs e)
		{
			pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
			SetFormNew();
		}

		/// <summary>
		/// Opens the selected tire in the tire editor; this window hides until the editor closes.
		/// </summary>
		private void btOpen_Click(object sender, EventArgs e)
		{
			// Returns without acting when the button is disabled or no grid row is selected.
			if (!btOpen.Enabled || dgv.SelectedRows.Count == 0)
			{
				return;
			}
			GetTire(true);
			// GetTire(true) must leave the selected tire in pub.tire, because the estimate takes
			// it from there.
			tireEst.tire = pub.tire;
			FromEdit = true;
			// These flags and the saved search text are set before the window hides, so they are
			// in place when it is shown again after the editor.
			fActivate = true;
			SaveSelCrit = tbSearch.Text;
			Visible = false;
			pub.fTireEdit = new fTireEdit(pub.tire, new cPartKit.PartKitPart());
			// The editor is a child of the application's main window, like this form.
			pub.fTireEdit.MdiParent = pub.app.Owner;
			pub.fTireEdit.Show();
		}

		/// <summary>
		/// Prints the estimate as it stands (a new tire is first added to inventory when asked).
		/// </summary>
		private void btPrint_Click(object sender, EventArgs e)
		{
			// A new tire that fails validation or the duplicate check stops printing here.
			if (!SaveNewTire())
			{
				return;
			}
			CalcTotals();
			tireEst.Tax = tax;
			// The printed total includes tax: with a total of 400.00 and tax of 32.00, Total is
			// 432.00.
			tireEst.Total = total + tax;

			// The PDF is written to the temporary folder under a fixed name, so each print
			// replaces the previous file.
			string printDoc = pub.app.TmpPath + PRINT_DOC_TIRE_EST;
			pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, rw.dll.Properties.Resources.sEstimate, null, pub.ReportCoString, false, true, printDoc,
				pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
			cROLine.TireEstimateReport rpt = pub.cROLine.GetTireEstimateReport(roList, pub.cROLine.GetTireEstRODet(roDet), tireEst, pub.set.printSettings.ROCopies, pub.set.opt.PrintRecOnEst);
			pub.pRO.PrintTireEstimate(rpt, ref pds, false, ref pub.err);
			// The same PDF is emailed only when the print settings returned by PrintTireEstimate
			// chose email.
			if (pds.Email)
			{
				pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(this, printDoc, emailSet, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// From an RO, a revision or the quick estimate: charges the tire and its services there
		/// and closes. From the menu: the estimate goes to a new repair order through fStart
		/// (pub.tireEst).
		/// </summary>
		private void btStart_Click(object sender, EventArgs e)
		{
			// Start follows the same save, then total, then tax order as print, so the charged
			// estimate matches the printed one.
			if (!SaveNewTire())
			{
				return;
			}
			CalcTotals();
			tireEst.Tax = tax;
			tireEst.Total = total + tax;

			if (type == 2)
			{
				// A ReviseID of -1 sends the estimate to the quick estimate instead of to the RO
				// tables.
				if (ROReviseID == -1)
				{
					if (!ChargeTireToQuickEst())
					{
						return;
					}
				}
				else if (!pub.cMain.ChargeTireEstimate(this, tireEst, ref roList, ROReviseID, roList.cust.PriceLevelID, pub.rwCnn.cnn, pub.rwCnnHx.cnn))
				{
					return;
				}
				// The updated RO list goes back through pub.roList before closing, so the caller
				// can show it again.
				pub.roList = roList;
				Close();
			}
			else
			{
				// The estimate is stored in pub.tireEst before fStart is built with an empty RO,
				// so the new repair order can take it from there.
				pub.tireEst = tireEst;
				Close();
				pub.fStart = new fStart(new cRO.ROList(), fStart.NewRODetail(), 0, true);
				pub.fStart.MdiParent = pub.app.Owner;
				pub.fStart.Show();
			}
		}

		private void btClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Search and options

		private void tbSearch_Enter(object sender, EventArgs e)
		{
			// skip is passed by reference so the shared helper can raise or clear it while it sets
			// up the search box.
			pub.rw.EnterTextBoxSearch(tbSearch, pub.set.av.colors.ControlFocus.color, ref skip);
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownTextBoxSearch(e, ref Del);
		}

		private void tbSearch_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveTextBoxSearch(tbSearch, ref SaveSelCrit, ref skip);
		}

		private void tbSearch_TextChanged(object sender, EventArgs e)
		{
			// Every change to the search text runs a new search.
			Search();
		}

		private void chkFilter_CheckedChanged(object sender, EventArgs e)
		{
			// skip is raised while the search box is cleared, so handlers that test it ignore that
			// change. PopGrid and FormatGrid then rebuild the grid once under the new filter.
			if (!skip)
			{
				// The filter choice is saved at once, so it holds the next time the window opens.
				Settings.Default.tireEstFilter = chkFilter.Checked;
				Settings.Default.Save();
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkFilter.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
				skip = true;
				tbSearch.Text = "";
				skip = false;
				PopGrid();
				FormatGrid();
				dgv.ClearSelection();
				tbSearch.Focus();
			}
		}

		private void tbQty_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterTextBox(tbQty, pub.set.av.colors.ControlFocus.color);
		}

		private void tbQty_KeyDown(object sender, KeyEventArgs e)
		{
			pub.rw.KeyDownTextBox(tbQty, e);
		}

		private void tbQty_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveTextBox(tbQty);
		}

		private void tbQty_TextChanged(object sender, EventArgs e)
		{
			// Every change to the quantity reprices through CalcFromQty.
			CalcFromQty();
		}

		/// <summary>
		/// The customer's price level picks the price column of the grid (index 0 is level 1).
		/// </summary>
		private void cbPriceLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when the list has no selection; that case is ignored.
			if (!skip && cbPriceLevel.SelectedIndex != -1)
			{
				// List positions start at 0 and levels at 1: index 2 gives level 3.
				roList.cust.PriceLevelID = cbPriceLevel.SelectedIndex + 1;
				pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
				FormatGrid();
				// Only services that were chosen (a nonzero LaborID or PartID) are repriced at the
				// new level and discount.
				if (tireEst.align.LaborID != 0)
				{
					tireEst.AlignDollar = pub.cLabor.CalcLaborTotal(tireEst.align, roList.cust.PriceLevelID, roList.cust.LaborDiscount);
				}
				if (tireEst.balance.LaborID != 0)
				{
					tireEst.BalanceDollar = pub.cLabor.CalcLaborTotal(tireEst.balance, roList.cust.PriceLevelID, roList.cust.LaborDiscount);
				}
				if (tireEst.valve.PartID != 0)
				{
					// The valve is priced here for a quantity of 1.
					tireEst.ValveDollar = pub.cPart.CalcPFTTotal(tireEst.valve.stat[0], 1, roList.cust.PriceLevelID, roList.cust.PartDiscount);
				}
				CalcTotals();
			}
		}

		private void cbAlign_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!skip)
			{
				// Positions 0 to 2 load the three alignments configured in the tire estimate
				// settings; any other index, including -1, clears the alignment.
				switch (cbAlign.SelectedIndex)
				{
					case 0:
						tireEst.align = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, pub.set.tireEstSet.align1.LaborID, false, pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
						break;
					case 1:
						tireEst.align = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, pub.set.tireEstSet.align2.LaborID, false, pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
						break;
					case 2:
						tireEst.align = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, pub.set.tireEstSet.align3.LaborID, false, pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
						break;
					default:
						tireEst.align = new cLabor.Labor();
						break;
				}

				// A LaborID of 0 is what the default Labor carries, so no alignment line is built
				// and its dollars are zeroed.
				if (tireEst.align.LaborID != 0)
				{
					// The RO line is built at the customer's current price level with the shop tax
					// setting.
					pub.cROLine.AddLaborToROLine(ref tireEst.roAlign, tireEst.align, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);
					tireEst.AlignDollar = pub.cLabor.CalcLaborTotal(tireEst.align, roList.cust.PriceLevelID, roList.cust.LaborDiscount);
					pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
				}
				else
				{
					tireEst.roAlign = new cROLine.ROLine();
					tireEst.AlignDollar = 0;
				}
				CalcTotals();
			}
		}

		private void cbBalance_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!skip)
			{
				// Positions 0 to 2 load the three configured balancing jobs; any other index
				// clears the balancing and the weights with it.
				switch (cbBalance.SelectedIndex)
				{
					case 0:
						tireEst.balance = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, pub.set.tireEstSet.balance1.LaborID, false, pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
						break;
					case 1:
						tireEst.balance = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, pub.set.tireEstSet.balance2.LaborID, false, pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
						break;
					case 2:
						tireEst.balance = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, pub.set.tireEstSet.balance3.LaborID, false, pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
						break;
					default:
						tireEst.balance = new cLabor.Labor();
						break;
				}

				if (tireEst.balance.LaborID != 0)
				{
					pub.cROLine.AddLaborToROLine(ref tireEst.roBalance, tireEst.balance, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);
					tireEst.BalanceDollar = pub.cLabor.CalcLaborTotal(tireEst.balance, roList.cust.PriceLevelID, roList.cust.LaborDiscount);
					// Wheel weights are charged only together with a balancing job.
					tireEst.WeightDollar = CalcWeights(tireEst.balance);
					pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
				}
				else
				{
					tireEst.roBalance = new cROLine.ROLine();
					tireEst.BalanceDollar = 0;
					tireEst.WeightDollar = 0;
				}
				// The balancing field shows labor plus weights: 15.00 and 2.50 show as "17.50".
				// skip is raised while writing it.
				skip = true;
				tbBal.Text = (tireEst.BalanceDollar + tireEst.WeightDollar).ToString("f");
				skip = false;
				CalcTotals();
			}
		}

		private void cbSidewall_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The first entry stores null, so it means no sidewall choice; any later entry stores
			// its text.
			tireEst.roTire.SideWalls = cbSidewall.SelectedIndex > 0 ? cbSidewall.Text : null;
		}

		private void chkRdHaz_CheckedChanged(object sender, EventArgs e)
		{
			if (!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkRdHaz.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
				CalcTotals();
			}
		}

		#endregion

		#region New tire

		private void tbArtNo_TextChanged(object sender, EventArgs e)
		{
			// The new-tire text boxes write into tireEst.tire on every keystroke; SaveNewTire
			// later copies those values into the description lines.
			tireEst.tire.ArtNo = tbArtNo.Text;
		}

		private void tbSize_TextChanged(object sender, EventArgs e)
		{
			tireEst.tire.Size = tbSize.Text;
		}

		private void tbType_TextChanged(object sender, EventArgs e)
		{
			tireEst.tire.Type = tbType.Text;
		}

		private void tbMan_TextChanged(object sender, EventArgs e)
		{
			tireEst.tire.Man = tbMan.Text;
		}

		private void tbWarranty_TextChanged(object sender, EventArgs e)
		{
			tireEst.tire.stat[0].Warranty = tbWarranty.Text;
		}

		private void tbCost_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterTextBox(tbCost, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCost_Leave(object sender, EventArgs e)
		{
			// On leave, the box is reformatted from the stored cost, so non-numeric text typed
			// there is dropped.
			pub.rw.LeaveTextBox(tbCost, tireEst.roTire.Cost, "f", pub.set.opt.Plus2Currency);
		}

		private void tbCost_TextChanged(object sender, EventArgs e)
		{
			// Non-numeric text leaves the last valid cost in place.
			if (!skip && pub.sr.IsNumeric(tbCost.Text))
			{
				tireEst.roTire.Cost = Convert.ToDecimal(tbCost.Text);
				// The cost is kept both on the estimate line and on the tire's status, which is
				// saved if the tire is added.
				tireEst.tire.stat[0].Cost = tireEst.roTire.Cost;
				CalcFromCost();
			}
		}

		private void tbRetail_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterTextBox(tbRetail, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRetail_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveTextBox(tbRetail, tireEst.roTire.Retail, "f", pub.set.opt.Plus2Currency);
		}

		/// <summary>
		/// A typed retail is kept, and the markup shown is worked back from it.
		/// </summary>
		private void tbRetail_TextChanged(object sender, EventArgs e)
		{
			if (!skip && pub.sr.IsNumeric(tbRetail.Text))
			{
				skip = true;
				tireEst.roTire.Retail = Convert.ToDecimal(tbRetail.Text);
				tireEst.tire.stat[0].Retail = tireEst.roTire.Retail;
				// The markup is worked back from cost and retail under the shop's margin setting
				// and shown to one decimal; skip keeps tbMarkup_TextChanged from setting retail
				// again.
				tbMarkup.Text = pub.rw.CalcMarkup(tireEst.roTire.Cost, tireEst.roTire.Retail, pub.set.price.UseMargins).ToString("0.0");
				skip = false;
				CalcTotals();
			}
		}

		private void tbMarkup_Enter(object sender, EventArgs e)
		{
			pub.rw.EnterTextBox(tbMarkup, pub.set.av.colors.ControlFocus.color);
		}

		private void tbMarkup_Leave(object sender, EventArgs e)
		{
			pub.rw.LeaveTextBox(tbMarkup);
		}

		/// <summary>
		/// A typed markup prices the tire from its cost.
		/// </summary>
		private void tbMarkup_TextChanged(object sender, EventArgs e)
		{
			if (!skip && pub.sr.IsNumeric(tbMarkup.Text))
			{
				skip = true;
				// Retail comes from the cost and the typed markup; skip keeps tbRetail_TextChanged
				// from working the markup back again.
				tireEst.roTire.Retail = pub.rw.CalcRetail(tireEst.roTire.Cost, Convert.ToSingle(tbMarkup.Text), pub.set.price.UseMargins);
				tireEst.tire.stat[0].Retail = tireEst.roTire.Retail;
				tbRetail.Text = tireEst.roTire.Retail.ToString("f");
				skip = false;
				CalcTotals();
			}
		}

		private void chkAdd_CheckedChanged(object sender, EventArgs e)
		{
			if (!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAdd.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
			}
			// The stocked and all-locations options only matter when the tire will be added, and
			// all-locations shows only when the ML module is on.
			chkStocked.Enabled = chkAdd.Checked;
			chkAllLoc.Visible = chkAdd.Checked && pub.set.modules.ML;
		}

		private void chkStocked_CheckedChanged(object sender, EventArgs e)
		{
			tireEst.tire.stat[0].Stocked = chkStocked.Checked;
		}

		/// <summary>
		/// A new tire is written to inventory when "add" is ticked; the estimate then carries its
		/// TireID. Returns false when the typed tire is not valid.
		/// </summary>
		private bool SaveNewTire()
		{
			// A tire picked from the grid is already in inventory, so nothing has to be saved.
			if (!newTire)
			{
				return true;
			}
			if (!CheckValidData())
			{
				return false;
			}
			// The description lines are filled from the typed tire whether or not it is added to
			// inventory.
			tireEst.roTire.Desc1 = tireEst.tire.ArtNo;
			tireEst.roTire.Desc2 = tireEst.tire.Size;
			tireEst.roTire.Desc3 = tireEst.tire.Type;
			tireEst.roTire.Desc4 = tireEst.tire.Man;
			tireEst.roTire.Desc5 = tireEst.tire.stat[0].Warranty;
			// Only a tire without a TireID is written, so once SaveTire has given it one, printing
			// again and then starting do not save it twice.
			if (chkAdd.Checked && tireEst.tire.TireID == 0)
			{
				// A tire with the same article number and manufacturer stops the save and returns
				// focus to the article number.
				if (pub.cTire.CheckDupTire(pub.CID, 0, tireEst.tire.ArtNo, tireEst.tire.Man, cnn, false, ref pub.err))
				{
					pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireMsgDup, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
					tbArtNo.Focus();
					return false;
				}
				tireEst.tire.grp = pub.cGroup.GetGroupFromGroupID(pub.arrGroup, pub.grpT.GroupID);
				// Retail is copied to the status first, because the price levels are worked out
				// from it for the customer's level.
				tireEst.tire.stat[0].Retail = tireEst.roTire.Retail;
				pub.cTire.GetNewTirePriceLevels(pub.set.price, ref tireEst.tire, roList.cust.PriceLevelID);
				// The tire and its status share one update stamp.
				tireEst.tire.Updated = DateTime.Now.ToString();
				tireEst.tire.stat[0].Updated = tireEst.tire.Updated;
				if (pub.cTire.SaveTire(pub.CID, pub.co.CompanyID, ref tireEst.tire, chkAllLoc.Checked, pub.arrCo, pub.set.price.UseMargins, cnn, false, ref pub.err))
				{
					tireEst.roTire.ItemID = tireEst.tire.TireID;
					pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				}
			}
			return true;
		}

		#endregion

		#region Procedures

		/// <summary>
		/// The disposal fee, per tire: a percent of the tire's price or a flat amount, capped by
		/// its maximum.
		/// </summary>
		private void CalcDispFee()
		{
			// Example: with a percent fee of 2 and a retail of 120.00, the fee is 2.40 after
			// rounding to two places; a maximum of 2.00 then caps it at 2.00.
			if (pub.set.tireEstSet.DispFeePercent)
			{
				tireEst.DispFee = Convert.ToDecimal((tireEst.roTire.Retail * ((decimal)pub.set.tireEstSet.DispFee / 100)).ToString("f"));
			}
			else
			{
				tireEst.DispFee = (decimal)pub.set.tireEstSet.DispFee;
			}
			if (pub.set.tireEstSet.DispFeeMax < tireEst.DispFee)
			{
				tireEst.DispFee = pub.set.tireEstSet.DispFeeMax;
			}

			// The tire variable fee follows the same rule.
			if (pub.set.tireEstSet.TireVarPercent)
			{
				tireEst.TireVar = Convert.ToDecimal((tireEst.roTire.Retail * ((decimal)pub.set.tireEstSet.TireVar / 100)).ToString("f"));
			}
			else
			{
				tireEst.TireVar = (decimal)pub.set.tireEstSet.TireVar;
			}
			// As with the disposal fee, the maximum is always applied, whether the fee is a
			// percent or a flat amount.
			if (pub.set.tireEstSet.TireVarMax < tireEst.TireVar)
			{
				tireEst.TireVar = pub.set.tireEstSet.TireVarMax;
			}
		}

		private void SetToolTips()
		{
			if (pub.set.opt.ShowToolTips)
			{
				// The tooltip object is shared through pub.set, so tips left by another window are
				// cleared before this form's tips are set.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btNew, rw.dll.Properties.ResourcesTT.ttTireEstNew);
				pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttTireEstOpen);
				pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttTireEstPrint);
				pub.set.tt.SetToolTip(btStart, rw.dll.Properties.ResourcesTT.ttTireEstStart);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttTireEstClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(llReset, rw.dll.Properties.ResourcesTT.ttReset);
				pub.set.tt.SetToolTip(llCloseNew, rw.dll.Properties.ResourcesTT.ttTireEstCloseNew);
				pub.set.tt.SetToolTip(tbQty, rw.dll.Properties.ResourcesTT.ttTireEstQty);
				pub.set.tt.SetToolTip(cbPriceLevel, rw.dll.Properties.ResourcesTT.ttTireEstPriceLevel);
				pub.set.tt.SetToolTip(cbAlign, rw.dll.Properties.ResourcesTT.ttTireEstAlign);
				pub.set.tt.SetToolTip(cbBalance, rw.dll.Properties.ResourcesTT.ttTireEstBalance);
				pub.set.tt.SetToolTip(cbValves, rw.dll.Properties.ResourcesTT.ttTireEstValves);
				pub.set.tt.SetToolTip(cbSidewall, rw.dll.Properties.ResourcesTT.ttTireEstSidewall);
				pub.set.tt.SetToolTip(chkRdHaz, rw.dll.Properties.ResourcesTT.ttTireEstRdHaz);
				pub.set.tt.SetToolTip(chkAdd, rw.dll.Properties.ResourcesTT.ttTireEstAdd);
				pub.set.tt.SetToolTip(chkStocked, rw.dll.Properties.ResourcesTT.ttTireEstStocked);
				pub.set.tt.SetToolTip(chkAllLoc, rw.dll.Properties.ResourcesTT.ttTireEstAllLoc);
				pub.set.tt.SetToolTip(tbArtNo, rw.dll.Properties.ResourcesTT.ttTireEstArtNo);
				pub.set.tt.SetToolTip(tbSize, rw.dll.Properties.ResourcesTT.ttTireEstSize);
				pub.set.tt.SetToolTip(tbType, rw.dll.Properties.ResourcesTT.ttTireEstType);
				pub.set.tt.SetToolTip(tbMan, rw.dll.Properties.ResourcesTT.ttTireEstMan);
				pub.set.tt.SetToolTip(tbWarranty, rw.dll.Properties.ResourcesTT.ttTireEstWarranty);
				pub.set.tt.SetToolTip(tbCost, rw.dll.Properties.ResourcesTT.ttTireEstCost);
				pub.set.tt.SetToolTip(tbRetail, rw.dll.Properties.ResourcesTT.ttTireEstRetail);
				pub.set.tt.SetToolTip(tbMarkup, rw.dll.Properties.ResourcesTT.ttTireEstMarkup);
				pub.set.tt.SetToolTip(tbTires, rw.dll.Properties.ResourcesTT.ttTireEstTiresDollar);
				pub.set.tt.SetToolTip(tbTotalTires, rw.dll.Properties.ResourcesTT.ttTireEstTiresTotal);
				pub.set.tt.SetToolTip(tbBal, rw.dll.Properties.ResourcesTT.ttTireEstBalDollar);
				pub.set.tt.SetToolTip(tbTotalBal, rw.dll.Properties.ResourcesTT.ttTireEstBalTotal);
				pub.set.tt.SetToolTip(tbValves, rw.dll.Properties.ResourcesTT.ttTireEstValveDollar);
				pub.set.tt.SetToolTip(tbTotalValves, rw.dll.Properties.ResourcesTT.ttTireEstValveTotal);
				pub.set.tt.SetToolTip(tbTotalAlign, rw.dll.Properties.ResourcesTT.ttTireEstAlignTotal);
				pub.set.tt.SetToolTip(tbRdHaz, rw.dll.Properties.ResourcesTT.ttTireEstRdHazDollar);
				pub.set.tt.SetToolTip(tbTotalRdHaz, rw.dll.Properties.ResourcesTT.ttTireEstRdHazTotal);
				pub.set.tt.SetToolTip(tbStDisp, rw.dll.Properties.ResourcesTT.ttTireEstStDispDollar);
				pub.set.tt.SetToolTip(tbTotalStDisp, rw.dll.Properties.ResourcesTT.ttTireEstStDispTotal);
				pub.set.tt.SetToolTip(tbTotalDispFee, rw.dll.Properties.ResourcesTT.ttTireEstDispFeeTotal);
				pub.set.tt.SetToolTip(tbFET, rw.dll.Properties.ResourcesTT.ttTireEstFETDollar);
				pub.set.tt.SetToolTip(tbTotalFET, rw.dll.Properties.ResourcesTT.ttTireEstFETTotal);
				pub.set.tt.SetToolTip(tbTotalTireVar, rw.dll.Properties.ResourcesTT.ttTireEstTireVarTotal);
				pub.set.tt.SetToolTip(tbMiscPart, rw.dll.Properties.ResourcesTT.ttTireEstMPDollar);
				pub.set.tt.SetToolTip(tbHazWaste, rw.dll.Properties.ResourcesTT.ttTireEstHazWasteDollar);
				pub.set.tt.SetToolTip(tbSubtotal, rw.dll.Properties.ResourcesTT.ttTireEstSubtotal);
				pub.set.tt.SetToolTip(tbTax, rw.dll.Properties.ResourcesTT.ttTireEstTax);
				pub.set.tt.SetToolTip(tbGTotal, rw.dll.Properties.ResourcesTT.ttTireEstGTotal);
			}
		}

		#endregion
	}
}
