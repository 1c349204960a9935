// A posted repair order sent to accounting as fAcctExport sends sales: the accounting grid (cAcctExport.PopAccountDGV),
// the orders taken from it (GetROsFromDGV) and exported (ExportRODetails) to MAS 90's files or to QuickBooks Desktop;
// the same from rw5's Export Accounting window. The files rw5 writes for its CRM partners (MechanicNet, Demandforce).
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using rw.dll;
using Xunit;
using Tests.Rw5;
using static Tests.Rw5.Rw5Shop;
using P = rw5.pub;

namespace Tests.Rw
{
	public class AcctExportTests
	{
		// The fragment cMain.Initialize makes of the blank database's ROComplete (0: finished orders).
		const string ROComplete = " AND (Finished <> 0) ";

		static cRO.ROList[] SendSales(Shop shop, int software, ref cAcctExport.AccountExportSettings acctExpSet)
		{
			var arrPayMethod = pub.cPayMethod.GetPayMethodArray(Shop.CID, shop.co.CompanyID, true, false, false, shop.cnn, false, ref shop.err);
			var acct = pub.cAcctSet.GetAccount(Shop.CID, shop.co.CompanyID, shop.cnn, false, ref shop.err);
			acct.Software = software;
			acct.ExportPath = shop.app.DataPath;
			// The accounts of the shop's chart, as fAcctSet sets them.
			acct.FileDelim = ",";
			acct.LaborR = "4000";
			acct.PartsR = "4100";
			acct.SalesTax = "2200";
			acct.AR = "1200";
			acctExpSet = pub.cAcctExport.GetAcctExportSettings(acct, shop.opt.FirstLast, false, false, arrPayMethod, shop.var, null);
			if (software == 2)
				pub.cQB.AddQBRequirements(software, Shop.CID, shop.co.CompanyID, acctExpSet, shop.cnnHx, false, ref shop.err);
			string today = DateTime.Now.ToShortDateString();
			DataSet ds = null;
			DataView dv = null;
			pub.cAcctExport.PopAccountDGV(Shop.CID, shop.co.CompanyID, ref ds, ref dv, 0, false, false, today, today, ROComplete, arrPayMethod, shop.cnnHx);
			using (var f = new Form())
			{
				var dgv = new DataGridView();
				f.Controls.Add(dgv);
				f.Show();
				dgv.DataSource = dv;
				cRO.ROList[] arrRO = pub.cAcctExport.GetROsFromDGV(Shop.CID, shop.co.CompanyID, 0, today, today, false, 0, dgv, shop.cnnHx);
				cAcctExport.AcctExportROValues[] vals = null;
				pub.cAcctExport.ExportRODetails(Shop.CID, shop.co.CompanyID, software, arrRO, ref vals, today, today, acct.ARType, acctExpSet, shop.cnnHx, false, ref shop.err);
				return arrRO;
			}
		}

		[Fact]
		public void MasExportWritesThePostedOrderWithItsLinesAndTotals()
		{
			using (var shop = new Shop())
			{
				shop.price.tax.Parts = 8;
				Order o = shop.NewRO(shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				shop.Finish(o);
				var acctExpSet = new cAcctExport.AccountExportSettings();
				cRO.ROList[] arrRO = SendSales(shop, 1, ref acctExpSet);

				Assert.Equal(1, arrRO.Length);
				string[] files = Directory.GetFiles(shop.app.DataPath + "MAS Export");
				string det = File.ReadAllText(files.Single(f => f.Contains("RO_Detail_Export")));
				// The order's journal lines: ,date posted,account,amount,description
				var gl = det.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(l => l.Split(',')).Where(f => f.Length == 5)
					.ToDictionary(f => f[2], f => decimal.Parse(f[3], System.Globalization.CultureInfo.InvariantCulture));
				Assert.Equal(-80m, gl["4100"]);
				Assert.Equal(-150m, gl["4000"]);
				Assert.Equal(-6.40m, gl["2200"]);
				Assert.Equal(236.40m, gl["1200"]);
				Assert.Equal(0m, gl.Values.Sum());
				Assert.Contains("Lovelace", File.ReadAllText(files.Single(f => f.Contains("Cust_Export"))));
				Assert.Equal("", shop.Errors());
			}
		}

		// MAS 90 settings as fAcctSet sets them, with the given AR type (0: detail, 1: daily totals).
		static cAcctExport.AccountExportSettings MasSettings(Shop shop, int arType, cPayMethod.PaymentMethod[] arrPayMethod)
		{
			var acct = pub.cAcctSet.GetAccount(Shop.CID, shop.co.CompanyID, shop.cnn, false, ref shop.err);
			acct.Software = 1;
			acct.ARType = arType;
			acct.ExportPath = shop.app.DataPath;
			acct.FileDelim = ",";
			return pub.cAcctExport.GetAcctExportSettings(acct, shop.opt.FirstLast, false, false, arrPayMethod, shop.var, null);
		}

		// A payment as fCashier's Save makes it, read back as fAcctExport's Send Payments reads it (cPayment.GetPayment).
		static cPayment.Payment Pay(Shop shop, cCust.Customer cust, cRO.ROList roList, string date, string method, decimal amount, cPayMethod.PaymentMethod[] arrPayMethod)
		{
			var pay = new cPayment.Payment();
			pay.cust = cust;
			pay.roList = roList;
			pay.Date = date;
			pay.payMethod = pub.cPayMethod.GetPayMethodFromTitle(arrPayMethod, method);
			pay.Amount = amount;
			pub.cPayment.SavePayment(Shop.CID, shop.co.CompanyID, ref pay, arrPayMethod, shop.cnnHx, false, ref shop.err);
			return pub.cPayment.GetPayment(Shop.CID, shop.co.CompanyID, pay.PaymentID, arrPayMethod, shop.cnnHx, false, ref shop.err);
		}

		// Send Payments to MAS 90 as daily totals: the file holds one row for each pay method of each day, once, also for a
		// day whose only payment is a charge-off.
		[Fact]
		public void MasDailyPaymentTotalsHoldEachPayMethodOnce()
		{
			using (var shop = new Shop())
			{
				var arrPayMethod = pub.cPayMethod.GetPayMethodArray(Shop.CID, shop.co.CompanyID, true, false, false, shop.cnn, false, ref shop.err);
				var cust = shop.NewCust("Ada", "Lovelace");
				string yesterday = DateTime.Today.AddDays(-1).ToShortDateString(), today = DateTime.Now.ToShortDateString();
				var arrPay = new[] { Pay(shop, cust, new cRO.ROList(), yesterday, "Charge Off", 20m, arrPayMethod), Pay(shop, cust, new cRO.ROList(), today, "Cash", 100m, arrPayMethod),
					Pay(shop, cust, new cRO.ROList(), today, "Cash", 30m, arrPayMethod), Pay(shop, cust, new cRO.ROList(), today, "Check", 50m, arrPayMethod) };
				cAcctExport.AcctExportPayValues[] vals = null;
				pub.cAcctExport.ExportPaymentDetails(Shop.CID, shop.co.CompanyID, 1, arrPay, ref vals, yesterday, today, 1, MasSettings(shop, 1, arrPayMethod), shop.cnnHx, false, ref shop.err);

				string[] lines = File.ReadAllLines(Directory.GetFiles(shop.app.DataPath + "MAS Export").Single());
				// under the header: CID,CompanyID,Date,PayMethodID,PayMethodTitle,Amount,...
				Assert.Equal(new[] { "Charge Off 20.00", "Cash 130.00", "Check 50.00" }, lines.Skip(1).Select(l => l.Split(',')).Select(f => f[4] + " " + f[5]));
				Assert.Equal("", shop.Errors());
			}
		}

		// Send Payments split over two days, each day's order paid in cash on the day it was posted: the totals of the
		// second day start their own cash entry.
		[Fact]
		public void PaymentSplitsTotalEachDaysCash()
		{
			using (var shop = new Shop())
			{
				var arrPayMethod = pub.cPayMethod.GetPayMethodArray(Shop.CID, shop.co.CompanyID, true, false, false, shop.cnn, false, ref shop.err);
				var cust = shop.NewCust("Ada", "Lovelace");
				var arrPay = new cPayment.Payment[2];
				for (int i = 0; i < 2; i++)
				{
					Order o = shop.NewRO(cust, 1.5f, 100m, 2, 40m);
					shop.Finish(o);
					shop.Reload(o, true);
					o.list.DatePosted = DateTime.Today.AddDays(i - 1).ToShortDateString();
					pub.cRO.UpdateROList(Shop.CID, o.list.CompanyID, o.list, shop.cnnHx, false, ref shop.err);
					arrPay[i] = Pay(shop, cust, o.list, o.list.DatePosted, "Cash", o.list.Total, arrPayMethod);
				}
				cAcctExport.AcctExportPayValues[] vals = null;
				cPayment.Payment[] split = null;
				pub.cAcctExport.GetPayValuesSplit(Shop.CID, arrPay, ref vals, ref split, null, null, arrPayMethod, shop.cnnHx, false, ref shop.err);

				Assert.Null(split);
				Assert.Equal(new[] { "Cash 230.00", "Cash 230.00" }, pub.cAcctExport.ConvertAcctExportValuesToPayment(vals).Select(p => p.payMethod.Title + " " + p.Amount.ToString("f")));
				Assert.Equal("", shop.Errors());
			}
		}

		// The RO detail file opens with its column header, and the order's row lines up under it: each amount under its name.
		[Fact]
		public void MasRODetailRowLinesUpUnderItsHeader()
		{
			using (var shop = new Shop())
			{
				shop.price.tax.Parts = 8;
				Order o = shop.NewRO(shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				shop.Finish(o);
				var acctExpSet = new cAcctExport.AccountExportSettings();
				SendSales(shop, 1, ref acctExpSet);

				string[] lines = File.ReadAllLines(Directory.GetFiles(shop.app.DataPath + "MAS Export").Single(f => f.Contains("RO_Detail_Export")));
				string[] head = lines[0].Split(','), row = lines[1].Split(',');
				Func<string, decimal> under = name => decimal.Parse(row[Array.IndexOf(head, name)], System.Globalization.CultureInfo.InvariantCulture);
				Assert.Equal(head.Length, row.Length);
				Assert.Equal(80m, under("PartsR"));
				Assert.Equal(150m, under("LaborR"));
				Assert.Equal(236.40m, under("Total"));
				Assert.Equal("", shop.Errors());
			}
		}

		// One posted order sent to MAS 90 as a summary (SendROToAccounting): its file holds the column header once and under
		// it the order's journal lines, one an account.
		[Fact]
		public void MasSummaryOfAnOrderHoldsItsJournalLines()
		{
			using (var shop = new Shop())
			{
				shop.price.tax.Parts = 8;
				Order o = shop.NewRO(shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				shop.Finish(o);
				shop.Reload(o, true);
				var acctExpSet = MasSettings(shop, 0, pub.cPayMethod.GetPayMethodArray(Shop.CID, shop.co.CompanyID, true, false, false, shop.cnn, false, ref shop.err));
				acctExpSet.acct.LaborR = "4000";
				acctExpSet.acct.PartsR = "4100";
				acctExpSet.acct.SalesTax = "2200";
				acctExpSet.acct.AR = "1200";
				Assert.True(pub.cAcctExport.SendROToAccounting(Shop.CID, shop.co.CompanyID, o.list, acctExpSet, shop.cnnHx, false, ref shop.err));

				string[] lines = File.ReadAllLines(Directory.GetFiles(shop.app.DataPath, "RW5_RO_Export_EST_*").Single());
				Assert.Equal(1, lines.Count(l => l == "Date,Account,Amount,Description"));
				var gl = lines.Skip(1).Select(l => l.Split(',')).Where(f => f.Length == 4 && f[1] != "")
					.ToDictionary(f => f[1], f => decimal.Parse(f[2], System.Globalization.CultureInfo.InvariantCulture));
				Assert.Equal(new[] { -80m, -150m, -6.40m, 236.40m }, new[] { gl["4100"], gl["4000"], gl["2200"], gl["1200"] });
				Assert.Equal("", shop.Errors());
			}
		}

		// The same summary to an export folder that is gone: the error is shown and false answered.
		[Fact]
		public void MasSummaryToAMissingFolderShowsTheError()
		{
			using (var shop = new Shop())
			{
				Order o = shop.NewRO(shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				shop.Finish(o);
				shop.Reload(o, true);
				var acctExpSet = MasSettings(shop, 0, pub.cPayMethod.GetPayMethodArray(Shop.CID, shop.co.CompanyID, true, false, false, shop.cnn, false, ref shop.err));
				acctExpSet.acct.ExportPath = shop.app.DataPath + "gone" + Path.DirectorySeparatorChar;
				Assert.False(pub.cAcctExport.SendROToAccounting(Shop.CID, shop.co.CompanyID, o.list, acctExpSet, shop.cnnHx, false, ref shop.err));
				Assert.Contains("SendROToAccounting", shop.Errors());
			}
		}

		// Send Payments to MAS 90 in detail (ExportPaymentDetailsMAS) to an export folder that is gone: the error is shown
		// and false answered.
		[Fact]
		public void MasPaymentDetailsToAMissingFolderShowsTheError()
		{
			using (var shop = new Shop())
			{
				var arrPayMethod = pub.cPayMethod.GetPayMethodArray(Shop.CID, shop.co.CompanyID, true, false, false, shop.cnn, false, ref shop.err);
				string today = DateTime.Now.ToShortDateString();
				Pay(shop, shop.NewCust("Ada", "Lovelace"), new cRO.ROList(), today, "Cash", 100m, arrPayMethod);
				DataSet ds = null;
				DataView dv = null;
				pub.cAcctExport.PopAccountDGV(Shop.CID, shop.co.CompanyID, ref ds, ref dv, 1, false, false, today, today, ROComplete, arrPayMethod, shop.cnnHx);
				var acctExpSet = MasSettings(shop, 0, arrPayMethod);
				acctExpSet.acct.ExportPath = shop.app.DataPath + "gone" + Path.DirectorySeparatorChar;
				using (var f = new Form())
				{
					var dgv = new DataGridView { AllowUserToAddRows = false };
					f.Controls.Add(dgv);
					f.Show();
					dgv.DataSource = dv;
					Assert.False(pub.cAcctExport.ExportPaymentDetailsMAS(Shop.CID, shop.co.CompanyID, dgv, today, today, 0, "1", "100", "0", acctExpSet, arrPayMethod, shop.cnnHx));
				}
				Assert.Contains("ExportPaymentDetailsMAS", shop.Errors());
			}
		}

		// Company ▸ Export Accounting to MAS 90 (its chart set as fAcctSet sets it) on an order finished through fRO: Export
		// over today writes the order's files and marks it exported; the customer file holds the card token's stored value.
		[Fact]
		public void MasExportFromTheExportWindowMarksTheOrderExported()
		{
			using (var s = new Rw5Shop(true))
			{
				P.set.acct.Software = 1;
				P.set.acct.ExportPath = P.app.DataPath;
				P.set.acct.FileDelim = ",";
				P.set.acct.LaborR = "4000";
				P.set.acct.PartsR = "4100";
				P.set.acct.AR = "1200";
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				P.cMain.ShowRO(0, o.list, o.det, false, false);
				Call(P.fRO, "btFinish_Click");
				Get<CheckBox>(P.fFinish, "chkPrint").Checked = false;
				Call(P.fFinish, "btFinish_Click");

				Call(s.main, "tsmiExportAccounting_Click");
				s.OnDialog<rw5.fAcctDate>(f => Get<Button>(f, "btOK").PerformClick());
				Call(P.fAcctExport, "btExport_Click");
				s.shop.Reload(o, true);
				Assert.Equal(1, o.list.AcctExport);
				string cust = File.ReadAllText(Directory.GetFiles(P.app.DataPath + "MAS Export", "*Cust_Export*").Single());
				Assert.DoesNotContain("AcctTolken", cust);
				Assert.Equal("", s.Errors());
			}
		}

		// Company ▸ Export Accounting to MAS 90, the credit memos tab: a memo of Parts Plus marked and exported is written to
		// the memo file and marked exported.
		[Fact]
		public void MasCreditMemoExportFromTheExportWindowMarksTheMemoExported()
		{
			using (var s = new Rw5Shop(true))
			{
				P.set.acct.Software = 1;
				P.set.acct.ExportPath = P.app.DataPath;
				P.set.acct.FileDelim = ",";
				var supp = new cSupplier.Supplier { CoName = "Parts Plus", stat = new cSupplier.SupplierStat[1] };
				Assert.True(pub.cSupp.SaveSupplier(Shop.CID, 1, ref supp, false, P.arrCo, P.rwCnn.cnn, P.rwCnnHx.cnn, false, ref s.shop.err));
				P.arrSupp = pub.cSupp.GetSupplierArray(Shop.CID, 1, P.rwCnn.cnn, false, ref s.shop.err);
				var memo = new cCredit.CreditMemo { CreditMemoID = -1, supp = supp, CreditNo = "CM-5", CreditDate = DateTime.Today.ToShortDateString(), Amount = 25m,
					Created = DateTime.Today.ToShortDateString(), Updated = DateTime.Now.ToString() };
				Assert.True(pub.cCredit.SaveCreditMemo(Shop.CID, 1, ref memo, P.rwCnnHx.cnn, false, ref s.shop.err));

				Call(s.main, "tsmiExportAccounting_Click");
				Get<TabControl>(P.fAcctExport, "tcExport").SelectedIndex = 3;
				Application.DoEvents();
				Get<Button>(P.fAcctExport, "btSelectAll").PerformClick();
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btClose").PerformClick());
				Get<Button>(P.fAcctExport, "btExport").PerformClick();
				Assert.Equal(1, pub.cCredit.GetCreditMemo(Shop.CID, 1, memo.CreditMemoID, P.rwCnnHx.cnn, false, ref s.shop.err).AcctExport);
				Assert.Contains("CM-5", File.ReadAllText(Directory.GetFiles(P.app.DataPath + "MAS Export").Single()));
				Assert.Equal("", s.Errors());
			}
		}

		// Company ▸ Export Accounting, the supplier invoices tab with no invoice: a double-click on the grid (its header) opens
		// nothing, and the window stays.
		[Fact]
		public void DoubleClickOnAnEmptySupplierTabKeepsTheWindow()
		{
			using (var s = new Rw5Shop(true))
			{
				Call(s.main, "tsmiExportAccounting_Click");
				Get<TabControl>(P.fAcctExport, "tcExport").SelectedIndex = 2;
				Application.DoEvents();
				Assert.Equal(0, Get<DataGridView>(P.fAcctExport, "dgv").SelectedRows.Count);
				Call(P.fAcctExport, "dgv_DoubleClick");
				Assert.True(P.fAcctExport.Visible);
				Assert.Equal("", s.Errors());
			}
		}

		// Send MechanicNet Data over today: the file, named by the day, lands in the data folder's ~tmp. Send Demandforce
		// Data: each customer with his id and vehicle, his last visit the vehicle's last service date at midnight local time,
		// and under the vehicle the labor and the part sold on its order, finished through fRO (which moves it to the history
		// database).
		[Fact]
		public void CrmFilesOfTheShopsCustomersAndOrders()
		{
			using (var s = new Rw5Shop(true))
			{
				foreach (string first in new[] { "Ada", "Alan" })
				{
					var veh = new cVehicle.Vehicle { cust = s.shop.NewCust(first, "Smith"), Active = true, LSD = DateTime.Today.ToShortDateString() };
					veh.talviTia.License = first;
					pub.cVehicle.SaveVehicle(Shop.CID, 1, ref veh, false, P.rwCnn.cnn, P.rwCnnHx.cnn, false, ref s.shop.err);
					Order o = s.shop.NewRO(veh.cust, 1f, 100m, 1, 40m, veh);
					P.cMain.ShowRO(0, o.list, o.det, false, false);
					Call(P.fRO, "btFinish_Click");
					Get<CheckBox>(P.fFinish, "chkPrint").Checked = false;
					Get<TextBox>(P.fFinish, "tbCurrent").Text = first == "Ada" ? "52010" : "41005";
					Get<TextBox>(P.fFinish, "tbComments").Text = "Rear tires worn " + first;
					Call(P.fFinish, "btFinish_Click");
				}
				s.Answer(rw.dll.Properties.Resources.mechNetSendCap, "Yes");
				s.Answer(rw.dll.Properties.Resources.sSuccess, "OK");
				s.OnDialog<rw5.fDateRange>(f =>
				{
					Get<DateTimePicker>(f, "dtStart").Value = DateTime.Today;
					Get<Button>(f, "btOK").PerformClick();
				});
				Call(s.main, "tsmiMechNet_Click");
				Assert.True(File.Exists(P.app.TmpPath + "MechanicNet_" + DateTime.Today.ToShortDateString().Replace("/", "-") + ".xml"));

				s.Answer(rw.dll.Properties.Resources.dfSendCap, "Yes");
				s.Answer(rw.dll.Properties.Resources.dfNoUploaderCap, "OK");	// DFLink, which sends the file, isn't installed
				P.co.CoName = "Smith & Sons Auto";
				Call(s.main, "tsmiDemandforce_Click");
				var custs = System.Xml.Linq.XDocument.Load(P.app.TmpPath + "d3oneextract.xml").Descendants("Customer").ToList();
				Assert.Equal("Smith & Sons Auto", System.Xml.Linq.XDocument.Load(P.app.TmpPath + "d3oneextract.xml").Descendants("Firmographics").Single().Attribute("name").Value);
				Assert.Equal(new[] { "1-1:1-1", "1-2:1-2" }, custs.Select(c => c.Attribute("id").Value + ":" + string.Join(",", c.Elements("Vehicle").Select(v => v.Attribute("id").Value))));
				Assert.Matches("^" + DateTime.Today.ToString("yyyy-MM-dd") + @"T00:00:00[+-]\d\d:\d\d$", custs[0].Attribute("lastVisit").Value);
				Assert.All(custs, c => Assert.Contains(c.Descendants("Transaction"), t => t.Attribute("charge").Value == "40.00" && t.Attribute("description").Value == "BP-114 Brake pads"));
				Assert.All(custs, c => Assert.Contains(c.Descendants("Transaction"), t => t.Attribute("charge").Value == "100.00" && t.Attribute("description").Value == "Brake job"));
				// the order's mileage out and comments (fFinish) are the odometer and the technician's recommendation
				Assert.Equal(new[] { "52010", "41005" }, custs.Select(c => string.Join(",", c.Descendants("Transaction").Select(t => t.Attribute("odometer").Value).Distinct())));
				Assert.Equal(new[] { "Rear tires worn Ada", "Rear tires worn Alan" }, custs.Select(c => c.Descendants("Recommendation").Single().Attribute("description").Value));
				// Multi-location: the file of this location (CompanyID in its name) holds the vehicles of its posted orders.
				P.set.modules.ML = true;
				Call(s.main, "tsmiDemandforce_Click");
				custs = System.Xml.Linq.XDocument.Load(P.app.TmpPath + "d3oneextract1.xml").Descendants("Customer").ToList();
				Assert.Equal(new[] { "1-1", "1-2" }, custs.Select(c => c.Element("Vehicle").Attribute("id").Value));
				Assert.All(custs, c => Assert.Equal(2, c.Descendants("Transaction").Count()));
				Assert.Equal("", s.Errors());
			}
		}

		// QuickBooks Desktop (the stand-in's running QuickBooks with a company file open) is sent the order as an invoice;
		// it doesn't know the customer yet, so the customer is added and the invoice sent again.
		[Fact]
		public void QuickBooksDesktopReceivesThePostedOrderAsAnInvoice()
		{
			using (var shop = new Shop())
			{
				QBFC13Lib.QBHost.Running = new QBFC13Lib.QBHost("shop.qbw");
				try
				{
					shop.price.tax.Parts = 8;
					Order o = shop.NewRO(shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
					shop.Finish(o);
					var acctExpSet = new cAcctExport.AccountExportSettings();
					SendSales(shop, 2, ref acctExpSet);

					var sent = QBFC13Lib.QBHost.Running.Received.SelectMany(m => m.Requests).ToList();
					var inv = sent.OfType<QBFC13Lib.IInvoiceAdd>().Last();
					var lines = Enumerable.Range(0, inv.ORInvoiceLineAddList.Count).Select(i => inv.ORInvoiceLineAddList.GetAt(i).InvoiceLineAdd)
						.ToDictionary(l => l.ItemRef.FullName.GetValue(), l => l.Amount.GetValue());
					Assert.Equal(o.list.ROID.ToString(), inv.RefNumber.GetValue());
					Assert.Equal("Lovelace, Ada", inv.CustomerRef.FullName.GetValue());
					Assert.Equal(new[] { 80.0, 150.0, 6.4 }, new[] { lines["Parts"], lines["Labor"], lines["Tax"] });
					Assert.Equal(236.40, lines.Values.Sum(), 2);
					Assert.Contains(sent.OfType<QBFC13Lib.ICustomerAdd>(), c => c.Name.GetValue() == "Lovelace, Ada");
					// the shop exports tax (fAcctSet's Skip Tax Export off), so the customer is added taxable
					Assert.Equal("Tax", sent.OfType<QBFC13Lib.ICustomerAdd>().Last(c => c.Name.GetValue() == "Lovelace, Ada").SalesTaxCodeRef.FullName.GetValue());
					// the items the lines name were set up first (fAcctExport_Load: cQuickBooks.AddQBRequirements)
					Assert.True(sent.OfType<QBFC13Lib.IItemOtherChargeAdd>().Count(i => lines.ContainsKey(i.Name.GetValue())) == 3);
					Assert.Equal("", shop.Errors());
				}
				finally
				{
					QBFC13Lib.QBHost.Running = null;
				}
			}
		}
	}
}
