// A repair order finished as a user finishes it in rw5: fRO's Finish opens fFinish with the mileage out, whose Finish
// numbers the order (cRO.FinishRO), moves it to history, puts its total on the customer's balance and closes both forms;
// it stays unpaid until the cashier (fCashier) takes the payment, from Customer > Cashier's list (the customers with a
// balance) or the customer's Cashier button. The cash drawer that the cashier opens has no device here:
// cMain.OpenCashDrawer on a port that is not there stays quiet. The card processor's stand-in declines every card;
// an approved answer, as the processor words it, puts the payment on the shop's pay method for its card type.
using System.Windows.Forms;
using rw5;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class PaymentTests
	{
		[Fact]
		public void RepairOrderFinishedUnpaidThroughFinishForm()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				Call(pub.fRO, "btFinish_Click");
				fFinish finish = pub.fFinish;
				Assert.NotNull(finish);
				Assert.Equal("230.00", Get<System.Windows.Forms.TextBox>(finish, "tbTotal").Text);
				Set(finish, "tbCurrent", "61250");
				Get<System.Windows.Forms.CheckBox>(finish, "chkPrint").Checked = false;
				Call(finish, "btFinish_Click");
				Assert.Null(pub.fFinish);
				Assert.Null(pub.fRO);

				s.shop.Reload(o, true);
				Assert.Equal(1, o.list.Finished);
				Assert.NotEqual(0, o.list.ROID);
				Assert.Equal(230m, o.list.RemBal);
				Assert.Equal(61250, o.det.MileageOut);
				Assert.Equal(230m, pub.cCust.GetCust(Shop.CID, 1, o.list.cust.CustID, s.shop.cnn, false, ref s.shop.err).Balance);
				pub.set.price.CashCommPort = "COM1";
				pub.cMain.OpenCashDrawer(pub.set.price.CashCommPort);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void CashPaymentThroughTheCashierPaysTheOrderWithChange()
		{
			using (var s = new Rw5Shop(true))
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				s.shop.Finish(o);
				Call(s.main, "tsmiCashier_Click");
				fCustSel list = pub.fCustSel;
				Assert.Equal(1, list.dgv.Rows.Count);
				list.dgv.Rows[0].Selected = true;
				Call(list, "btOpen_Click");
				fCashier cashier = pub.fCashier;
				Assert.Equal("230.00", Get<DataGridView>(cashier, "dgv").Rows[0].Cells["RemBal"].Value);
				Get<ComboBox>(cashier, "cbPayMethod").SelectedItem = "Cash";
				Set(cashier, "tbAmtPaid", "250");
				Assert.Equal("20.00", Get<TextBox>(cashier, "tbChange").Text);
				Assert.Equal("0.00", Get<TextBox>(cashier, "tbNewBal").Text);
				// the receipt as the option prints it, written to a PDF from its preview
				pub.set.opt.PrintCashierReceipt = true;
				pub.set.printSettings.PreviewPDF = true;
				pub.set.printSettings.PDFViewer = "/bin/true";
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				Call(cashier, "btSave_Click");
				Assert.Null(pub.fCashier);
				Assert.True(list.Visible);
				Assert.Equal(0, list.dgv.Rows.Count);	// no customer with a balance left
				string text = PrintTests.PdfText(pub.app.TmpPath + "Payment.pdf");
				Assert.Contains("Lovelace, Ada", text);
				Assert.Matches(@"Amount \(\$\):\s+230\.00", text);
				Assert.Matches(@"Amt tendered:\s+\$250\.00", text);
				Assert.Matches(@"Change\s+\$20\.00", text);

				s.shop.Reload(o, true);
				Assert.Equal(0m, o.list.RemBal);
				Assert.True(o.list.Paid);
				Assert.Equal(0m, pub.cCust.GetCust(Shop.CID, 1, o.list.cust.CustID, s.shop.cnn, false, ref s.shop.err).Balance);
				// the statement's running balance and the cash drawer's pay-in
				var stat = pub.cHistoryList.GetHistoryListBalances(Shop.CID, 1, o.list.cust.CustID, s.shop.cnnHx, false, ref s.shop.err);
				Assert.Equal(230m, stat[stat.Length - 1].pay);
				Assert.Equal(0m, stat[stat.Length - 1].balance);
				var drawer = pub.cCashTrans.GetHistoryListBalancesCash(Shop.CID, 1, s.shop.cnnHx, false, ref s.shop.err);
				Assert.Equal(230m, drawer[drawer.Length - 1].balance);

				Call(s.main, "tsmiCollections_Click");
				text = PrintTests.PdfText(pub.app.TmpPath + "Collections.pdf");
				Assert.Contains("Lovelace, Ada", text);
				Assert.Matches(@"Cash\s.*230\.00", text);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void CardDeclinedByTheProcessorSavesNothing()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				s.shop.Finish(o);
				fCustSel list = s.Open(pub.fCustSel = new fCustSel(false, false));
				list.dgv.Rows[0].Selected = true;
				Call(list, "btOpen_Click");
				Call(pub.fCustEdit, "btCashier_Click");
				fCashier cashier = pub.fCashier;
				Get<ComboBox>(cashier, "cbPayMethod").SelectedItem = "Visa";
				Set(cashier, "tbAmtPaid", "230");
				s.Answer(rw.dll.Properties.Resources.sMerchPartners, "OK");
				Call(cashier, "btSave_Click");
				Assert.Same(cashier, pub.fCashier);

				Assert.Equal(0, pub.cPayment.GetPaymentCount(Shop.CID, 1, s.shop.cnnHx, false, ref s.shop.err));
				s.shop.Reload(o, true);
				Assert.Equal(230m, o.list.RemBal);
				Assert.False(o.list.Paid);

				// an approved card goes on the shop's pay method that the processor's card type names
				foreach (var (card, method) in new[] { ("MasterCard", "MasterCard"), ("AMEX", "American Express"), ("Discover Network", "Discover") })
				{
					var pay = new rw.dll.cPayment.Payment();
					string sig = null;
					int status = 0;
					bool partial = false;
					pub.merchPartners.ReadShowCreditCardFormResponse(Shop.CID, 1, "RESULT=SUCCESS\r\nACCOUNTTYPE=" + card + "\r\n", ref pay, ref sig, ref status, ref partial, pub.app.DebugPath, false, ref pub.err);
					Assert.Equal(method, pub.cPayMethod.GetPayMethodFromID(pub.set.arrPayMethodAll, pay.payMethod.PayMethodID).Title);
				}
				Assert.Equal("", s.Errors());
			}
		}
	}
}
