// An estimate as a user makes it in rw5: Invoice ▸ Start (fMain → fStart) finds the customer and vehicle and opens
// the order (fRO); New Labor (fChargeLabor) and New Part (fChargePart) charge a line each; Save; the estimate list
// (Invoice ▸ Estimate List, fROList) opens it again with the same lines and totals, the Parts grid drawing its part.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using rw.dll;
using rw5;
using pub = rw5.pub;
using Tests.Rw;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class ROFormTests
	{
		[Fact]
		public void EstimateStartedChargedSavedAndReopened()
		{
			using (var s = new Rw5Shop(true))
			{
				pub.set.price.tax.Labor = 5;
				pub.set.price.tax.Parts = 8;
				var veh = new cVehicle.Vehicle { cust = s.shop.NewCust("Grace", "Hopper"), Mileage = 42000, Active = true };
				veh.talviTia.License = "GH 1906";
				Assert.True(pub.cVehicle.SaveVehicle(Shop.CID, 1, ref veh, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref s.shop.err));

				Call(s.main, "tsmiStart_Click");
				fStart start = pub.fStart;
				// Mono draws no text in a label shorter than the text's measured height (16 px at 9.75 pt left these blank)
				foreach (Label l in new[] { "lblSearch", "lblVeh", "lblMileage", "lblServWri", "lblTech", "lblDesc", "lblLabor" }.Select(n => Get<Label>(start, n)))
					Assert.True(l.Height >= TextRenderer.MeasureText(l.Text, l.Font).Height, l.Name + " " + l.Height);
				Assert.True(Get<RadioButton>(start, "rbEst").Checked);
				Set(start, "tbSearch", "Hopp");
				Assert.Equal("42000", Get<TextBox>(start, "tbMileage").Text);
				Call(start, "btStart_Click");
				fRO ro = pub.fRO;
				Assert.NotNull(ro);

				Call(ro, "btNewLabor_Click");
				Set(pub.fChargeLabor, "tbTitle", "Brake job");
				Set(pub.fChargeLabor, "tbHrsBilled", "1.5");
				Set(pub.fChargeLabor, "tbRate", "100");
				Get<Button>(pub.fChargeLabor, "btCharge").PerformClick();
				Assert.Null(pub.fChargeLabor);
				// the order shown again lists the charged line (Mono raises no Activated for it)
				Assert.Equal("Brake job", Get<DataGridView>(ro, "dgvLabor").Rows[0].Cells["Title"].Value);

				Call(ro, "btNewPart_Click");
				Set(pub.fChargePart, "tbPartNo", "BP-114");
				Set(pub.fChargePart, "tbDesc", "Brake pads");
				Set(pub.fChargePart, "tbQty", "2");
				Set(pub.fChargePart, "tbCost", "20");
				Set(pub.fChargePart, "tbRetail", "40");
				Get<Button>(pub.fChargePart, "btCharge").PerformClick();
				Assert.Null(pub.fChargePart);
				Assert.Equal("230.00", Get<TextBox>(ro, "tbSubtotal").Text);

				Call(ro, "btSave_Click");
				Assert.False(Get<Button>(ro, "btSave").Enabled);
				Call(ro, "btClose_Click");
				Assert.Null(pub.fRO);

				Call(s.main, "tsmiEstList_Click");
				fROList list = pub.fROList;
				var dgv = Get<DataGridView>(list, "dgv");
				Assert.Equal(1, dgv.Rows.Count);
				dgv.Rows[0].Selected = true;
				Call(list, "btOpen_Click");
				ro = pub.fRO;
				var labor = Get<DataGridView>(ro, "dgvLabor").Rows;
				var parts = Get<DataGridView>(ro, "dgvPart").Rows;
				Assert.Equal(1, labor.Count);
				Assert.Equal("Brake job", labor[0].Cells["Title"].Value);
				Assert.Equal(1, parts.Count);
				Assert.Equal("Brake pads", parts[0].Cells["Description"].Value);
				Assert.Equal("230.00", Get<TextBox>(ro, "tbSubtotal").Text);
				Assert.Equal((150m * 0.05m + 80m * 0.08m).ToString("f"), Get<TextBox>(ro, "tbTax").Text);
				Assert.Equal((230m + 150m * 0.05m + 80m * 0.08m).ToString("f"), Get<TextBox>(ro, "tbTotal").Text);
				// the Parts grid draws the part's description (text in the part's colour, a row not selected, white)
				var dgvPart = Get<DataGridView>(ro, "dgvPart");
				dgvPart.ClearSelection();
				using (var bmp = new Bitmap(dgvPart.Width, dgvPart.Height))
				{
					dgvPart.DrawToBitmap(bmp, new Rectangle(Point.Empty, dgvPart.Size));
					Rectangle cell = dgvPart.GetCellDisplayRectangle(dgvPart.Columns["Description"].Index, 0, false);
					cell.Inflate(-2, -2);
					Assert.Contains(Enumerable.Range(cell.Left, cell.Width), x => Enumerable.Range(cell.Top, cell.Height).Any(y => bmp.GetPixel(x, y).GetBrightness() < 0.95f));
				}
				Assert.Equal("", s.Errors());
			}
		}

		// A part and a fluid charged from stock, the order saved and opened again: stock on hand moved once by each line's
		// quantity (Mono raises CellValueChanged as the grids fill), and back when the lines are deleted.
		[Fact]
		public void PartAndFluidFromInventoryTakeStockOnce()
		{
			using (var s = new Rw5Shop())
			{
				var part = new cPart.Part { PartNo = "OF-7", Desc = "Oil filter", stat = new[] { new cPart.PFTStat { Cost = 4, Retail = 9, Stocked = true, QOH = 10 } } };
				Assert.True(pub.cPart.SavePart(pub.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				var fluid = new cFluid.Fluid { PartNo = "ATF-1", Title = "Transmission fluid", stat = new[] { new cPart.PFTStat { Cost = 3, Retail = 6.5m, Stocked = true, QOH = 20 } } };
				Assert.True(pub.cFluid.SaveFluid(Shop.CID, 1, ref fluid, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				fROList list = s.Open(pub.fROList = new fROList(1));
				Get<DataGridView>(list, "dgv").Rows[0].Selected = true;
				Get<Button>(list, "btOpen").PerformClick();
				fRO ro = pub.fRO;
				var tabs = Get<TabControl>(ro, "tcRO");
				tabs.SelectedIndex = 2;	// Parts
				Get<Button>(ro, "btAddPart").PerformClick();
				Set(pub.fPartSel, "tbSearch", "OF-7");
				s.OnDialog<fQty>(f => Get<Button>(f, "btOK").PerformClick());
				Get<Button>(pub.fPartSel, "btOpen").PerformClick();
				Get<Button>(pub.fPartSel, "btClose").PerformClick();
				tabs.SelectedIndex = 4;	// Fluids
				Get<Button>(ro, "btAddFluid").PerformClick();
				fChargeFluid charge = s.owner.MdiChildren.OfType<fChargeFluid>().Single();
				Get<DataGridView>(charge, "dgv").Rows[0].Selected = true;
				Set(charge, "tbQty", "4.5");
				Get<Button>(charge, "btCharge").PerformClick();
				Assert.Equal((150m + 80m + 9m + 29.25m).ToString("f"), Get<TextBox>(ro, "tbSubtotal").Text);
				Get<Button>(ro, "btSave").PerformClick();
				string total = Get<TextBox>(ro, "tbTotal").Text;
				Get<Button>(ro, "btClose").PerformClick();
				// the order list shown again lists the order's new total
				Assert.Equal(total, Get<TextBox>(list, "tbTotal").Text);
				Get<DataGridView>(list, "dgv").Rows[0].Selected = true;
				Get<Button>(list, "btOpen").PerformClick();
				ro = pub.fRO;
				tabs = Get<TabControl>(ro, "tcRO");
				// the Parts and Fluids pages looked at (their grids fill again)
				tabs.SelectedIndex = 2;
				tabs.SelectedIndex = 4;
				Assert.Equal(9f, pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err).stat[0].QOH);
				Assert.Equal(15.5f, pub.cFluid.GetFluid(Shop.CID, 1, fluid.FluidID, false, pub.rwCnn.cnn, false, ref s.shop.err).stat[0].QOH);
				// Delete gives the quantities back to stock
				s.Answer(rw.dll.Properties.Resources.msgDeleteCap, "Yes");
				Get<DataGridView>(ro, "dgvFluid").Rows[0].Selected = true;
				Call(ro, "llDeleteFluid_LinkClicked");
				Assert.Equal(0, Get<DataGridView>(ro, "dgvFluid").Rows.Count);
				tabs.SelectedIndex = 2;
				Get<DataGridView>(ro, "dgvPart").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PartNo"].Value == "OF-7").Selected = true;
				Call(ro, "llDeletePart_LinkClicked");
				Assert.Equal(10f, pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err).stat[0].QOH);
				Assert.Equal(20f, pub.cFluid.GetFluid(Shop.CID, 1, fluid.FluidID, false, pub.rwCnn.cnn, false, ref s.shop.err).stat[0].QOH);
				Assert.Equal("", s.Errors());
			}
		}

		// Order ▸ Parts ▸ Add Part: a part charged twice, No answered to "already on this order": its line holds both quantities.
		[Fact]
		public void PartChargedAgainAddsToItsLine()
		{
			using (var s = new Rw5Shop())
			{
				var part = new cPart.Part { PartNo = "RT-300", Desc = "Rotor", stat = new[] { new cPart.PFTStat { Cost = 30, Retail = 60, Stocked = true, QOH = 10 } } };
				Assert.True(pub.cPart.SavePart(pub.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				Get<TabControl>(pub.fRO, "tcRO").SelectedIndex = 2;	// Parts
				Get<Button>(pub.fRO, "btAddPart").PerformClick();
				Set(pub.fPartSel, "tbSearch", "RT-300");
				var qty = new System.Collections.Generic.Queue<string>(new[] { "2", "3" });
				s.OnDialog<fQty>(f => { Set(f, "tbQty", qty.Dequeue()); Get<Button>(f, "btOK").PerformClick(); });
				s.Answer(rw.dll.Properties.Resources.msgItemOnROPartCap, "No");
				Get<Button>(pub.fPartSel, "btOpen").PerformClick();
				Get<Button>(pub.fPartSel, "btOpen").PerformClick();
				Get<Button>(pub.fPartSel, "btClose").PerformClick();
				s.shop.Reload(o);
				Assert.Equal(5f, o.det.roLine.Single(l => l.Desc1 == "RT-300").Qty);
				Assert.Equal(5f, pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err).stat[0].QOH);
				Assert.Equal("", s.Errors());
			}
		}

		// A part's Status set from New to Stock on an order that also holds labor: the labor line stays, the saved total
		// stays right; the Details page (Tires removed without the tire program) counts the order's lines.
		[Fact]
		public void PartStatusChangeKeepsTheLaborLine()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				fRO ro = pub.fRO;
				var tabs = Get<TabControl>(ro, "tcRO");
				tabs.SelectedIndex = 2;	// Parts
				DataGridViewRow part = Get<DataGridView>(ro, "dgvPart").Rows[0];
				part.Selected = true;
				part.Cells["Status"].Value = rw.dll.Properties.Resources.sStock;
				tabs.SelectedIndex = 1;	// Labor
				var labor = Get<DataGridView>(ro, "dgvLabor").Rows;
				Assert.Equal(1, labor.Count);
				Assert.Equal("Brake job", labor[0].Cells["Title"].Value);
				Get<CheckBox>(ro, "chkOverride").Checked = true;
				Get<CheckBox>(ro, "chkOverride").Checked = false;
				Get<Button>(ro, "btSave").PerformClick();
				s.shop.Reload(o);
				Assert.Equal(230m, o.list.Subtotal);
				tabs.SelectedTab = Get<TabPage>(ro, "tpAll");
				Assert.Equal("2", Get<TextBox>(ro, "tbItemCount").Text);
				Assert.Equal("", s.Errors());
			}
		}

		// Status (fROStatus) on an estimate with a part from stock: counter ticket with No to erasing the vehicle, Change
		// pressed twice, saves nothing and takes no stock; R.O. New takes the part from stock; counter ticket (Yes), then
		// estimate with the vehicle search closed, saves nothing and gives no stock back.
		[Fact]
		public void StatusChangeMovesStockOnlyWhenSaved()
		{
			using (var s = new Rw5Shop())
			{
				var part = new cPart.Part { PartNo = "OF-7", Desc = "Oil filter", stat = new[] { new cPart.PFTStat { Cost = 4, Retail = 9, Stocked = true, QOH = 10 } } };
				Assert.True(pub.cPart.SavePart(pub.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				o.list.StatusID = (int)cROLine.StatusEnum.Estimate;
				Assert.True(pub.cRO.UpdateROList(Shop.CID, 1, o.list, pub.rwCnn.cnn, false, ref s.shop.err));
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				fRO ro = pub.fRO;
				Get<TabControl>(ro, "tcRO").SelectedIndex = 2;	// Parts
				Get<Button>(ro, "btAddPart").PerformClick();
				Set(pub.fPartSel, "tbSearch", "OF-7");
				s.OnDialog<fQty>(f => { Set(f, "tbQty", "2"); Get<Button>(f, "btOK").PerformClick(); });
				Get<Button>(pub.fPartSel, "btOpen").PerformClick();
				Get<Button>(pub.fPartSel, "btClose").PerformClick();
				System.Func<float> qoh = () => pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err).stat[0].QOH;
				System.Func<int> status = () => { s.shop.Reload(o); return o.list.StatusID; };
				Assert.Equal(10f, qoh());

				// the status picked, Change pressed (again while the dialog stays open), then Close
				System.Action<string> change = choice =>
				{
					s.OnDialog<fROStatus>(f =>
					{
						Get<RadioButton>(f, choice).Checked = true;
						for (int i = 0; i < 2 && f.DialogResult != DialogResult.OK; i++)
							Get<Button>(f, "btChange").PerformClick();
						if (f.DialogResult != DialogResult.OK)
							Get<Button>(f, "btClose").PerformClick();
					});
					Get<Button>(ro, "btStatus").PerformClick();
				};
				s.Answer(rw.dll.Properties.Resources.statusChangeToCTCap, "No");
				change("rbCT");
				Assert.Equal(new[] { 10f, 0f }, new[] { qoh(), status() });
				change("rbNotStarted");
				Assert.Equal(new[] { 8f, 1f }, new[] { qoh(), status() });
				s.Answer(rw.dll.Properties.Resources.statusChangeToCTCap, "Yes");
				change("rbCT");
				Assert.Equal(new[] { 8f, 10f }, new[] { qoh(), status() });
				s.OnDialog<fSearch>(f => Get<Button>(f, "btClose").PerformClick());
				change("rbEst");
				Assert.Equal(new[] { 8f, 10f }, new[] { qoh(), status() });
				Assert.Equal("", s.Errors());
			}
		}

		// Details page (Tires removed without the tire program): a line selected and transferred to a new revision leaves
		// the order's lines and names the revision (the tab switches took fixed positions for the current index).
		[Fact]
		public void DetailsLineTransferredToRevision()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				fRO ro = pub.fRO;
				Get<TabControl>(ro, "tcRO").SelectedTab = Get<TabPage>(ro, "tpAll");
				var detail = Get<DataGridView>(ro, "dgvDetail");
				detail.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Description"].Value == "Brake job").Selected = true;
				s.OnDialog<fRevision>(f => Get<Button>(f, "btSave").PerformClick());
				s.Answer(rw.dll.Properties.Resources.msgSaveCap, "Yes");
				Call(ro, "llTxToRev_LinkClicked", null, null);
				Assert.Equal(1, detail.Rows.Count);
				Get<TabControl>(ro, "tcRO").SelectedTab = Get<TabPage>(ro, "tpRevisions");
				Assert.Equal("Brake job", Get<DataGridView>(ro, "dgvRec1").Rows[0].Cells["Reason"].Value);
				Assert.Equal("", s.Errors());
			}
		}

		// Details page: a technician picked in a labor line's Tech cell is saved on that line at the technician's rate.
		[Fact]
		public void DetailsTechPickedIsSavedAtTheTechsRate()
		{
			using (var s = new Rw5Shop())
			{
				pub.arrEmp[0].HrRate = 25;
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				fRO ro = pub.fRO;
				Get<TabControl>(ro, "tcRO").SelectedTab = Get<TabPage>(ro, "tpAll");
				DataGridViewRow line = Get<DataGridView>(ro, "dgvDetail").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Description"].Value == "Brake job");
				line.Selected = true;
				line.Cells["Tech"].Value = pub.arrEmp[0].EmpCode;
				s.shop.Reload(o);
				Assert.Equal(25m, o.det.roLine.Single(l => l.ItemTypeID == 1).roTech.TechRate1);
				Assert.Equal("", s.Errors());
			}
		}

		// Revisions page: a second estimate revision whose new total is typed adds only what is over the earlier total.
		[Fact]
		public void SecondRevisionsTypedTotalGivesItsAddition()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				fRO ro = pub.fRO;
				Call(ro, "btAddRev1_Click");
				fRevision rev = pub.fRevise;
				Get<RadioButton>(rev, "rbEstRev").Checked = true;
				Set(rev, "tbReason", "Rotors worn");
				Set(rev, "tbAddition", "50");
				Get<ComboBox>(rev, "cbMethod").SelectedIndex = 5;	// in person
				Get<ComboBox>(rev, "cbEmp").SelectedIndex = 0;
				Call(rev, "btSave_Click");
				Get<Button>(rev, "btClose").PerformClick();

				Call(ro, "btAddRev1_Click");
				rev = pub.fRevise;
				Get<RadioButton>(rev, "rbEstRev").Checked = true;
				string prev = Get<TextBox>(rev, "tbPrev").Text;
				Set(rev, "tbTotal", (decimal.Parse(prev) + 30).ToString("f"));
				Assert.Equal("30.00", Get<TextBox>(rev, "tbAddition").Text);
				Assert.Equal("", s.Errors());
			}
		}

		// Revisions page: a revision's tire estimate of a tire that the revision already has, cancelled at the duplicate
		// prompt, leaves the revision's tire fees as they were (four tires with a 3.00 disposal fee: 12.00).
		[Fact]
		public void RevisionTireEstimateCancelledAtTheDuplicateKeepsItsFees()
		{
			using (var s = new Rw5Shop())
			{
				var tire = new cTire.Tire { ArtNo = "P-7", Size = "205/55R16", Type = "All season", Man = "Acme",
					stat = new[] { new cPart.PFTStat { Cost = 60, Retail = 100, Stocked = true, QOH = 8 } } };
				Assert.True(pub.cTire.SaveTire(Shop.CID, 1, ref tire, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				pub.set.tireEstSet.DispFee = 3;
				pub.set.tireEstSet.DispFeeMax = 5;
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				fRO ro = pub.fRO;
				Call(ro, "btAddRev1_Click");
				fRevision rev = pub.fRevise;
				Get<RadioButton>(rev, "rbEstRev").Checked = true;
				Set(rev, "tbReason", "Tires worn");
				Get<ComboBox>(rev, "cbMethod").SelectedIndex = 5;	// in person
				Get<ComboBox>(rev, "cbEmp").SelectedIndex = 0;
				Call(rev, "btSave_Click");
				void chargeFourTires()
				{
					Call(rev, "btAddTires_Click");
					fTireEst est = pub.fTireEst;
					Call(est, "dgv_CellClick", null, new DataGridViewCellEventArgs(0, 0));
					Set(est, "tbQty", "4");
					Call(est, "btStart_Click");
				}
				chargeFourTires();
				// the revision opened again with its tire line, and the same tire charged again
				Get<Button>(rev, "btClose").PerformClick();
				Get<DataGridView>(ro, "dgvEstRev").Rows[0].Selected = true;
				Call(ro, "btEditRev1_Click");
				rev = pub.fRevise;
				s.Answer(rw.dll.Properties.Resources.msgItemOnROPartCap, "Cancel");
				chargeFourTires();
				s.shop.Reload(o);
				Assert.Equal(12m, Assert.Single(o.det.rev).DispFeeR);
				Assert.Equal("", s.Errors());
			}
		}

		// A new customer takes the shop's default price level, whose labor rate a new labor starts at; the technician
		// list (Invoice ▸ Technician List) shows the labor with its technician and hours. Tech ▸ Split: OK with hours
		// left over is refused and keeps the split dialog open.
		[Fact]
		public void NewCustomersLaborAtTheShopsRateInTheTechnicianList()
		{
			using (var s = new Rw5Shop(true))
			{
				pub.set.price.RateRetail = 90;
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				fRO ro = pub.fRO;
				Call(ro, "btNewLabor_Click");
				Set(pub.fChargeLabor, "tbTitle", "Tune up");
				Set(pub.fChargeLabor, "tbHrsBilled", "2.5");
				Assert.Equal("90.00", Get<TextBox>(pub.fChargeLabor, "tbRate").Text);
				Set(pub.fChargeLabor, "cbTech", "MGR");
				Get<Button>(pub.fChargeLabor, "btCharge").PerformClick();
				Assert.Equal((150m + 225m + 80m).ToString("f"), Get<TextBox>(ro, "tbSubtotal").Text);
				bool closed = false, openAfterRefusal = false;
				s.Answer(rw.dll.Properties.Resources.splitTechRemCap, "OK");
				s.OnDialog<fSplitTech>(f =>
				{
					f.FormClosed += (o, e) => closed = true;
					Set(f, "tbHrs1", "1.00");
					Get<Button>(f, "btOK").PerformClick();
					openAfterRefusal = !closed;
					Set(f, "tbHrs1", "2.50");
					Get<Button>(f, "btOK").PerformClick();
				});
				DataGridViewRow line = Get<DataGridView>(ro, "dgvLabor").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Title"].Value == "Tune up");
				line.Selected = true;
				line.Cells["Tech"].Value = rw.dll.Properties.Resources.sSplit;
				Assert.True(openAfterRefusal);
				Call(ro, "btSave_Click");

				Call(s.main, "tsmiTechList_Click");
				var rows = Get<DataGridView>(pub.fROListTech, "dgv").Rows.Cast<DataGridViewRow>();
				DataGridViewRow tune = rows.Single(r => (string)r.Cells["Description"].Value == "Tune up");
				Assert.Equal("MGR", tune.Cells["Tech"].Value);
				Assert.Equal("2.50", tune.Cells["Hrs"].Value);
				Assert.Equal("", s.Errors());
			}
		}

		// Invoice ▸ Repair Order List ▸ Start: the order started, saved and closed, the list shown again lists it.
		[Fact]
		public void OrderStartedFromTheListIsListedOnItsClose()
		{
			using (var s = new Rw5Shop(true))
			{
				cVehicle.Vehicle veh = pub.cVehicle.GetVehicleDef(s.shop.NewCust("Grace", "Hopper"), pub.set.def);
				veh.talviTia.License = "GH 1906";
				Assert.True(pub.cVehicle.SaveVehicle(Shop.CID, 1, ref veh, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref s.shop.err));
				Call(s.main, "tsmiROList_Click");
				fROList list = pub.fROList;
				Assert.Equal(0, Get<DataGridView>(list, "dgv").Rows.Count);
				Get<Button>(list, "btStart").PerformClick();
				Set(pub.fStart, "tbSearch", "Hopp");
				Get<Button>(pub.fStart, "btStart").PerformClick();
				fRO ro = pub.fRO;
				Get<Button>(ro, "btSave").PerformClick();
				Get<Button>(ro, "btClose").PerformClick();
				Assert.True(list.Visible);
				Assert.Equal(1, Get<DataGridView>(list, "dgv").Rows.Count);
				Assert.Equal("", s.Errors());
			}
		}

		// A shop-supply line charged onto an order replaces the automatic shop-supplies fee.
		[Fact]
		public void ShopSupplyLineReplacesTheAutomaticFee()
		{
			using (var s = new Rw5Shop())
			{
				pub.set.price.MPAutoCharge = true;
				pub.set.price.MPLabor = true;
				pub.set.price.MPPercent = 10;
				pub.set.price.MPMax = 50;
				var mp = new cMiscPart.MiscPart { Title = "Shop rags", Cost = 2, Retail = 4 };
				Assert.True(pub.cMiscPart.SaveMiscPart(Shop.CID, ref mp, pub.rwCnn.cnn, false, ref s.shop.err));
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				fRO ro = pub.fRO;
				Assert.Equal((150m + 80m + 15m).ToString("f"), Get<TextBox>(ro, "tbSubtotal").Text);
				Call(ro, "btAddMP_Click");
				fChargeMP charge = s.owner.MdiChildren.OfType<fChargeMP>().Single();
				Get<DataGridView>(charge, "dgv").Rows[0].Selected = true;
				Get<Button>(charge, "btCharge").PerformClick();
				Assert.Equal((150m + 80m + 4m).ToString("f"), Get<TextBox>(ro, "tbSubtotal").Text);
				Assert.Equal("", s.Errors());
			}
		}

		// E-order on an order started in fStart (here with no electronic supplier yet) leaves the order its vehicle.
		[Fact]
		public void EOrderKeepsTheVehicleOfAnOrderFromStart()
		{
			using (var s = new Rw5Shop(true))
			{
				cVehicle.Vehicle veh = pub.cVehicle.GetVehicleDef(s.shop.NewCust("Grace", "Hopper"), pub.set.def);
				veh.talviTia.License = "GH 1906";
				veh.talviTia.VIN = "1HGCM82633A004352";
				Assert.True(pub.cVehicle.SaveVehicle(Shop.CID, 1, ref veh, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref s.shop.err));
				Call(s.main, "tsmiStart_Click");
				Call(pub.fStart, "btStart_Click");
				fRO ro = pub.fRO;
				s.Answer(rw.dll.Properties.Resources.suppNoESuppliersCap, "OK");
				Call(ro, "btEOrder_Click");
				Assert.Equal("1HGCM82633A004352", ro.roList.veh.talviTia.VIN);
				Assert.Equal("", s.Errors());
			}
		}

		// An order of a shop that prints the original estimate on its orders, not a wholesale order: its Print Original
		// Estimate box is ticked.
		[Fact]
		public void OrderShowsItsPrintOriginalEstimateFlag()
		{
			using (var s = new Rw5Shop())
			{
				s.shop.opt.PrintOrigEstOnRO = true;
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				Assert.True(Get<CheckBox>(pub.fRO, "chkPrintOGEst").Checked);
				Assert.False(Get<CheckBox>(pub.fRO, "chkWholesale").Checked);
				Assert.Equal("", s.Errors());
			}
		}

		// Order ▸ Scan Barcode, a part barcode whose number is no part of the shop: "no such barcode", and nothing charged.
		[Fact]
		public void ScannedBarcodeOfNoPartChargesNothing()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				s.Answer(rw.dll.Properties.Resources.barcodeNoBarcodeCap, "OK");
				s.OnDialog<fQty>(f => Get<Button>(f, "btOK").PerformClick());
				s.OnDialog<fScanBarcode>(f =>
				{
					Set(f, "tbBarcode", "999PA\r\n");
					Call(f, "tbBarcode_KeyUp", null, new KeyEventArgs(Keys.Return));
					Get<Button>(f, "btDone").PerformClick();
				});
				Call(pub.fRO, "llScanBarcode_LinkClicked");
				s.shop.Reload(o);
				Assert.Equal(2, o.det.roLine.Length);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
