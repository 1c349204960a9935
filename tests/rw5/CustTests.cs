/*
 * Drives the customer side of the shop through its forms, calling handlers by name with Call, Set
 * and Get. Customers are added and found through fCustSel and fCustEdit, vehicles through fVehEdit
 * and fSearch, and fStart is opened from the list or the editor. The history tab ages balances and
 * prints statements and shows payments taken through fCashier, and fVehInspect lists inspections
 * saved by almevan. Each test seeds rows through s.shop or the data classes, then opens forms from
 * fMain's menu handlers or directly. Each test ends asserting that s.Errors() is empty.
 */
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
	public class CustTests
	{
		[Fact]
		public void CustomerWithVehicleAddedThroughTheListAndFoundByName()
		{
			using (var s = new Rw5Shop())
			{
				// A second customer is already listed, so the search at the end has to choose
				// Whitfield over Baker.
				s.shop.NewCust("Alex", "Baker");
				fCustSel sel = s.Open(pub.fCustSel = new fCustSel(false, false));
				Call(sel, "btNew_Click");
				fCustEdit edit = pub.fCustEdit;
				Set(edit, "tbFirst", "Dana");
				Set(edit, "tbLast", "Whitfield");
				// A vehicle needs a saved customer: the editor saves it, then opens fVehEdit.
				Call(edit, "btAddVeh1_Click");
				// The vehicle editor is the one fCustEdit opened, read back through pub rather
				// than constructed here.
				fVehEdit veh = pub.fVehEdit;
				Set(veh, "tbLic", "7ABC123");
				Call(veh, "btSave_Click");
				Call(veh, "btClose_Click");
				// Closing fVehEdit brings the customer editor back, with the saved licence already
				// in its first vehicle grid.
				Assert.True(edit.Visible);
				DataGridView dgvVeh = Get<DataGridView>(edit, "dgvVeh1");
				Assert.Equal("7ABC123", dgvVeh.Rows[0].Cells["License"].Value);
				// The Vehicles tab's Vehicle History button opens the vehicle on its history page.
				Get<TabControl>(edit, "tcCust").SelectedTab = Get<TabPage>(edit, "tpVeh");
				Get<DataGridView>(edit, "dgvVeh2").Rows[0].Selected = true;
				Get<Button>(edit, "btVehHx2").PerformClick();
				// Vehicle History reopens fVehEdit; index 2 of tcVeh is the history page the
				// comment above names.
				Assert.NotNull(pub.fVehEdit);
				Assert.Equal(2, Get<TabControl>(pub.fVehEdit, "tcVeh").SelectedIndex);
				Call(pub.fVehEdit, "btClose_Click");
				Call(edit, "btClose_Click");
				Assert.True(sel.Visible);
				// Typing in tbSearch moves the list's selection, so SelectedRows[0] is the
				// matching customer, not the first row.
				sel.tbSearch.Text = "Whit";
				Assert.Contains("Whitfield", sel.dgv.SelectedRows[0].Cells["Cust"].Value.ToString());
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void NewAfterSaveStartsAnEmptyCustomer()
		{
			using (var s = new Rw5Shop(true))
			{
				s.shop.NewCust("Alan", "Turing");
				Call(s.main, "tsmiCustInfo_Click");
				// A customer is selected in the list, but New still has to open an empty editor.
				pub.fCustSel.dgv.Rows[0].Selected = true;
				Call(pub.fCustSel, "btNew_Click");
				fCustEdit edit = pub.fCustEdit;
				Set(edit, "tbFirst", "Dana");
				Set(edit, "tbLast", "Whitfield");
				Call(edit, "btSave_Click");
				// New after a save must clear the fields; an empty tbLast shows Whitfield was not
				// carried over.
				Call(edit, "btNew_Click");
				Assert.Equal("", Get<Control>(edit, "tbLast").Text);
				Set(edit, "tbFirst", "Eli");
				Set(edit, "tbLast", "Moreno");
				Call(edit, "btSave_Click");
				// Three names, not two: if New had kept Whitfield's id, the second save would
				// overwrite it and the list would read Moreno, Turing.
				Assert.Equal(new[] { "Moreno", "Turing", "Whitfield" }, pub.cCust.GetCustArrayReport(pub.app.Owner, pub.CID, null, " ORDER BY LastName",
					pub.rwCnn.cnn, false, ref pub.err).Select(c => c.Last));
				// the list comes back with the customer saved last selected
				Call(edit, "btClose_Click");
				// Exactly one row is selected on return, and it is the customer saved last.
				Assert.Contains("Moreno", Assert.Single(pub.fCustSel.dgv.SelectedRows.Cast<DataGridViewRow>()).Cells["Cust"].Value.ToString());
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void VehicleFromTheSearchShowsItsFinishedOrder()
		{
			using (var s = new Rw5Shop(true))
			{
				cCust.Customer cust = s.shop.NewCust("Lena", "Ortiz");
				// GetVehicleDef fills a vehicle for this customer from the store defaults;
				// SaveVehicle is given both the main and the history connection.
				cVehicle.Vehicle v = pub.cVehicle.GetVehicleDef(cust, pub.set.def);
				v.talviTia.License = "8XYZ321";
				pub.cVehicle.SaveVehicle(pub.CID, cust.CompanyID, ref v, true, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
				// Passing the vehicle ties the order to it, so the vehicle's order history can
				// list it once finished.
				Order o = s.shop.NewRO(cust, 1f, 90m, 1, 30m, v);
				s.shop.Finish(o);

				Call(s.main, "tsmiVeh_Click");
				fSearch search = s.owner.MdiChildren.OfType<fSearch>().Single();
				// Opening from the search shows the general tab, yet dgvROHx already holds the one
				// finished order.
				Get<DataGridView>(search, "dgv").Rows[0].Selected = true;
				Call(search, "btOpenVeh_Click");
				fVehEdit veh = pub.fVehEdit;
				Assert.Equal("tpGen", Get<TabControl>(veh, "tcVeh").SelectedTab.Name);
				var hx = Get<DataGridView>(veh, "dgvROHx").Rows;
				Assert.Equal(1, hx.Count);
				Assert.Equal(o.list.ROID, System.Convert.ToInt32(hx[0].Cells["ROID"].Value));
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void HistoryOfACustomerAndItsStatementOfAllOrders()
		{
			using (var s = new Rw5Shop(true))
			{
				cCust.Customer cust = s.shop.NewCust("Ada", "Lovelace");
				// Each order is 1 hour at 100 plus one part at the given retail: 100 + 20 = 120
				// and 100 + 35 = 135, the totals the statement must show.
				foreach (decimal retail in new[] { 20m, 35m })
					s.shop.Finish(s.shop.NewRO(cust, 1f, 100m, 1, retail));
				Call(s.main, "tsmiHistory_Click");
				pub.fCustSel.dgv.Rows[0].Selected = true;
				Call(pub.fCustSel, "btOpen_Click");
				fCustEdit edit = pub.fCustEdit;
				// Tab 1 is the history tab, and chkAll takes every date.
				Get<TabControl>(edit, "tcCust").SelectedIndex = 1;
				Get<CheckBox>(edit, "chkAll").Checked = true;
				// PreviewPDF routes the print through fPreview, whose btPdf is pressed when it
				// opens. /bin/true as the viewer returns at once, leaving Statement.pdf in TmpPath
				// to be read.
				pub.set.printSettings.PreviewPDF = true;
				pub.set.printSettings.PDFViewer = "/bin/true";
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				Call(edit, "llPrintStat_LinkClicked");
				string text = PrintTests.PdfText(pub.app.TmpPath + "Statement.pdf");
				Assert.Matches(@"RO #1 \| Est #1\s+120\.00", text);
				Assert.Matches(@"RO #2 \| Est #2\s+135\.00", text);

				Get<RadioButton>(edit, "rbChargeOnly").Checked = true;
				DataGridView dgv = Get<DataGridView>(edit, "dgvStat");
				// Charges Only lists the two finished orders and no payments.
				Assert.Equal(2, dgv.Rows.Count);
				dgv.Rows[0].Selected = true;
				Call(edit, "btOpen_Click");
				// Open on a charge shows it in fROHx; closing that must leave the editor up.
				pub.fROHx.Close();
				Assert.True(edit.Visible);

				// A range chosen while Charges Only shows heads the statement printed next.
				var start = Get<DateTimePicker>(edit, "dtStart");
				start.Value = System.DateTime.Today.AddDays(-7);
				Get<CheckBox>(edit, "chkAll").Checked = false;
				// The heading takes both pickers' values in short date form, joined by " to ".
				Call(edit, "llPrintStat_LinkClicked");
				Assert.Contains(start.Value.ToShortDateString() + " to " + Get<DateTimePicker>(edit, "dtEnd").Value.ToShortDateString(),
					PrintTests.PdfText(pub.app.TmpPath + "Statement.pdf"));
				Assert.Equal("", s.Errors());
			}
		}

		// Customer ▸ History: three charges of 30 in the last 30 days and an old one of 10 age as 90 and 10, not all 100 as
		// the newest bucket.
		[Fact]
		public void HistoryAgesTheBalanceByEachChargesDate()
		{
			using (var s = new Rw5Shop(true))
			{
				cCust.Customer cust = s.shop.NewCust("Ada", "Lovelace");
				// Ages, by date: the charge 100 days old falls over 90, giving 10. The three
				// charges at 20, 10 and 5 days fall in 0 to 30, giving 90. The balance is 100.
				foreach (var (days, amount) in new[] { (-100, 10m), (-20, 30m), (-10, 30m), (-5, 30m) })
				{
					var hx = new cHistoryList.HistoryList { CustID = cust.CustID, CustCoID = cust.CompanyID, OGCustID = cust.CustID, OGCustCoID = cust.CompanyID,
						Date = System.DateTime.Today.AddDays(days).ToShortDateString(), Amount = amount, Finished = 1 };
					// Charges go straight into the history list as finished, with no repair order
					// behind them.
					rw.dll.pub.cHistoryList.SaveHistoryList(Shop.CID, cust.CompanyID, ref hx, s.shop.cnnHx, false, ref s.shop.err);
				}
				Call(s.main, "tsmiHistory_Click");
				pub.fCustSel.dgv.Rows[0].Selected = true;
				Call(pub.fCustSel, "btOpen_Click");
				fCustEdit edit = pub.fCustEdit;
				Get<TabControl>(edit, "tcCust").SelectedIndex = 1;
				Get<CheckBox>(edit, "chkAll").Checked = true;
				Assert.Equal("100.00", Get<TextBox>(edit, "tbEndBal").Text);
				Assert.Equal("90.00", Get<TextBox>(edit, "tb0To30").Text);
				Assert.Equal("10.00", Get<TextBox>(edit, "tbOver90").Text);
				Assert.Equal("", s.Errors());
			}
		}

		// Customer ▸ History for a range that ended a month ago: the balance then is aged as of the range's end, by the
		// charge made before it, not by a charge made after it.
		[Fact]
		public void HistoryForAnEarlierRangeAgesItsBalanceAsOfItsEnd()
		{
			using (var s = new Rw5Shop(true))
			{
				cCust.Customer cust = s.shop.NewCust("Ada", "Lovelace");
				foreach (var (days, amount) in new[] { (-70, 100m), (-5, 50m) })
				{
					var hx = new cHistoryList.HistoryList { CustID = cust.CustID, CustCoID = cust.CompanyID, OGCustID = cust.CustID, OGCustCoID = cust.CompanyID,
						Date = System.DateTime.Today.AddDays(days).ToShortDateString(), Amount = amount, Finished = 1 };
					rw.dll.pub.cHistoryList.SaveHistoryList(Shop.CID, cust.CompanyID, ref hx, s.shop.cnnHx, false, ref s.shop.err);
				}
				Call(s.main, "tsmiHistory_Click");
				pub.fCustSel.dgv.Rows[0].Selected = true;
				Call(pub.fCustSel, "btOpen_Click");
				fCustEdit edit = pub.fCustEdit;
				Get<TabControl>(edit, "tcCust").SelectedIndex = 1;
				// The range runs from 90 days back to 30 days back. The 100 charge, 70 days old,
				// is 40 days old at the range's end, so it lands in 31 to 60. The 50 charge, 5
				// days old, falls after the range and is left out.
				Get<DateTimePicker>(edit, "dtStart").Value = System.DateTime.Today.AddDays(-90);
				Get<DateTimePicker>(edit, "dtEnd").Value = System.DateTime.Today.AddDays(-30);
				Get<CheckBox>(edit, "chkAll").Checked = false;
				Assert.Equal("100.00", Get<TextBox>(edit, "tbEndBal").Text);
				Assert.Equal("0.00", Get<TextBox>(edit, "tb0To30").Text);
				Assert.Equal("100.00", Get<TextBox>(edit, "tb31To60").Text);
				Assert.Equal("", s.Errors());
			}
		}

		// Customer ▸ History ▸ Payments Only: the payments the cashier took, with their amount and pay method.
		[Fact]
		public void PaymentsOnlyListsAPaymentsAmount()
		{
			using (var s = new Rw5Shop(true))
			{
				s.shop.Finish(s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m));
				Call(s.main, "tsmiHistory_Click");
				pub.fCustSel.dgv.Rows[0].Selected = true;
				Call(pub.fCustSel, "btOpen_Click");
				fCustEdit edit = pub.fCustEdit;
				// Paying 230 through fCashier settles the order: 1.5 hours × 100 + 2 parts × 40 =
				// 230.
				Call(edit, "btCashier_Click");
				Get<ComboBox>(pub.fCashier, "cbPayMethod").SelectedItem = "Cash";
				Set(pub.fCashier, "tbAmtPaid", "230");
				Call(pub.fCashier, "btSave_Click");
				Get<TabControl>(edit, "tcCust").SelectedIndex = 1;
				Get<CheckBox>(edit, "chkAll").Checked = true;
				Get<RadioButton>(edit, "rbPayOnly").Checked = true;
				DataGridViewRow row = Get<DataGridView>(edit, "dgvStat").Rows[0];
				Assert.Equal("230.00", row.Cells["Amt"].FormattedValue);
				Assert.Equal("Cash", row.Cells["PayMethodTitle"].FormattedValue);
				// only the columns each view formats are shown, none of the ids its SQL returns
				System.Func<string> shown = () => string.Join(",", Get<DataGridView>(edit, "dgvStat").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
				Assert.Equal("TransDate,PayMethodTitle,Amt", shown());
				Get<RadioButton>(edit, "rbChargeOnly").Checked = true;
				Assert.Equal("DatePosted,ROID,CTID,Total", shown());
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void InspectionSavedThroughAlmevanIsListed()
		{
			using (var s = new Rw5Shop(true))
			{
				string err = null;
				// The template is saved first so its TemplateID can be given to the inspection.
				var template = new almevan.dll.cTemplate.Template { CID = pub.CID, Title = "Safety check", PrintoutTitle = "Safety Inspection" };
				Assert.True(new almevan.dll.cTemplate().SaveTemplate(pub.CID, ref template, pub.rwCnn.cnn, ref err), err);
				var inspect = new almevan.dll.cInspect.Inspection { CID = pub.CID, CompanyID = 1, TemplateCID = pub.CID,
					TemplateID = template.TemplateID, StartDate = "2024-05-01", Tech = "Lee" };
				inspect.veh.Make = "Honda";
				Assert.True(new almevan.dll.cInspect().SaveInspection(pub.CID, ref inspect, pub.rwCnn.cnn, ref err), err);

				Call(s.main, "tsmiInspect_Click");
				fVehInspect list = s.owner.MdiChildren.OfType<fVehInspect>().Single();
				var items = Get<ListView>(list, "lvInspect").Items;
				Assert.Equal(1, items.Count);
				// The first sub-item is the template's printout title, not its Title, followed by
				// the vehicle's make and the tech.
				Assert.Equal("Safety Inspection", items[0].SubItems[0].Text);
				Assert.Equal("Honda", items[0].SubItems[1].Text);
				Assert.Equal("Lee", items[0].SubItems[2].Text);
				Assert.Equal("", s.Errors());
			}
		}

		// A saved customer opened from Customer ▸ Information can be started on at once.
		[Fact]
		public void SavedCustomersEditorOffersStart()
		{
			using (var s = new Rw5Shop(true))
			{
				s.shop.NewCust("Ada", "Lovelace");
				Call(s.main, "tsmiCustInfo_Click");
				pub.fCustSel.dgv.Rows[0].Selected = true;
				Call(pub.fCustSel, "btOpen_Click");
				Assert.True(Get<Button>(pub.fCustEdit, "btStart").Enabled);
				Assert.Equal("", s.Errors());
			}
		}

		// Start on the customer list: fStart comes up with that customer chosen and its vehicles listed; Start on its
		// editor with a vehicle picked on the Vehicles tab: with that vehicle chosen too.
		[Fact]
		public void StartFromTheListChoosesThatCustomer()
		{
			using (var s = new Rw5Shop(true))
			{
				// Turing is listed too, so rows are matched by their CustID cell rather than taken
				// first.
				s.shop.NewCust("Alan", "Turing");
				cCust.Customer cust = s.shop.NewCust("Ada", "Lovelace");
				foreach (string lic in new[] { "AL 1815", "AL 1843" })
				{
					cVehicle.Vehicle v = pub.cVehicle.GetVehicleDef(cust, pub.set.def);
					v.talviTia.License = lic;
					pub.cVehicle.SaveVehicle(pub.CID, cust.CompanyID, ref v, true, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
				}
				Call(s.main, "tsmiCustInfo_Click");
				pub.fCustSel.dgv.Rows.Cast<DataGridViewRow>().Single(r => System.Convert.ToInt32(r.Cells["CustID"].Value) == cust.CustID).Selected = true;
				Call(pub.fCustSel, "btStart_Click");
				fStart start = pub.fStart;
				// The grid's CustID cell holds text, so the id is compared as a string.
				Assert.Equal(cust.CustID.ToString(), Assert.Single(Get<DataGridView>(start, "dgvCust").SelectedRows.Cast<DataGridViewRow>()).Cells["CustID"].Value);
				Assert.Equal(2, Get<DataGridView>(start, "dgvVeh").Rows.Count);
				start.Close();

				// fStart is closed first; the list is reopened for the editor's Start.
				Call(s.main, "tsmiCustInfo_Click");
				pub.fCustSel.dgv.Rows.Cast<DataGridViewRow>().Single(r => System.Convert.ToInt32(r.Cells["CustID"].Value) == cust.CustID).Selected = true;
				Call(pub.fCustSel, "btOpen_Click");
				fCustEdit edit = pub.fCustEdit;
				Get<TabControl>(edit, "tcCust").SelectedTab = Get<TabPage>(edit, "tpVeh");
				Get<DataGridView>(edit, "dgvVeh2").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["License"].Value == "AL 1843").Selected = true;
				Get<Button>(edit, "btStart").PerformClick();
				// Pending window messages are run before fStart's vehicle grid is read.
				Application.DoEvents();
				Assert.Equal("AL 1843", Assert.Single(Get<DataGridView>(pub.fStart, "dgvVeh").SelectedRows.Cast<DataGridViewRow>()).Cells["License"].Value);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
