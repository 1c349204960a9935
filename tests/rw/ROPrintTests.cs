// A repair order printed to PDF through pRO as fRO prints its paperless copy (cRO.GetROReport, cPaperless.ConvertROtoPDF),
// and a customer statement through pCust as fCustEdit prints it.
using rw.dll;
using Xunit;

namespace Tests.Rw
{
	public class ROPrintTests
	{
		[Fact]
		public void RepairOrderPrintsToPdfWithTheTotalOfItsLines()
		{
			using (var shop = new Shop())
			{
				shop.price.tax.Parts = 8;
				Order o = shop.NewRO(shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				string file = shop.app.TmpPath + "ro.pdf";
				shop.printSettings.PreviewPDF = true;
				pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(shop.co, null, null, null, false, false, file, shop.printSettings.InvPrinter, null, false, shop.printSettings, false);
				// The report is built from the list row and detail that NewRO left after its
				// CalcRO and UpdateROList, so the printed figures match those totals.
				cRO.ROReport rpt = pub.cRO.GetROReport(o.list, o.det, shop.printSettings.ROCopies, true, false, false, false, shop.opt.FirstLast,
					shop.opt.PrintDateMileageInOut, true, true, shop.opt, shop.var, null, shop.misc.CCCo);
				pub.cPaperless.ConvertROtoPDF(rpt, pds, false);

				string text = PrintTests.PdfText(file);
				Assert.Contains("Brake job", text);
				Assert.Contains("BP-114", text);
				Assert.Equal(236.40m, o.list.Total);
				// The total must sit on the same line as the word Total, because [^\n]* stops at
				// the line's end.
				Assert.Matches(@"Total[^\n]*236\.40", text);
				Assert.Equal("", shop.Errors());
			}
		}

		// The sales history detail (fReports) with the tire program and cost/GP: the fee cost totals under their columns.
		[Fact]
		public void SalesHistoryCostTotalsShowTheDisposalFeeCost()
		{
			using (var shop = new Shop())
			{
				Order o = shop.NewRO(shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				// The fee costs 4.44 and 3.33 appear nowhere else on the order, so counting them
				// in the text finds only these fees.
				o.list.StDispR = 6m;
				o.list.StDispC = 4.44m;
				o.list.DispFeeR = 5m;
				o.list.DispFeeC = 3.33m;
				string file = shop.app.TmpPath + "saleshx.pdf";
				shop.printSettings.PreviewPDF = true;
				pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(shop.co, null, null, null, false, false, file, null, null, false, shop.printSettings, false);
				pds.PDF = true;
				pds.Email = true;
				// With a one-order array, the totals row repeats that order's costs, which gives
				// the count of 2 below.
				cRO.SalesHistoryReport rpt = pub.cRO.GetSalesHxReport(new[] { o.list }, 0, true, shop.opt.FirstLast, true, null, false, false, false, shop.var, true, null, shop.misc.ROComplete);
				pub.pRO.PrintSalesHx(rpt, ref pds, false, ref shop.err);

				// each cost once on the order's row and once in the totals
				string text = PrintTests.PdfText(file);
				Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(text, @"\b3\.33\b").Count);
				Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(text, @"\b4\.44\b").Count);
				Assert.Equal("", shop.Errors());
			}
		}

		[Fact]
		public void StatementListsTheFinishedOrderAndTheBalance()
		{
			using (var shop = new Shop())
			{
				var cust = shop.NewCust("Ada", "Lovelace");
				Order o = shop.NewRO(cust, 1.5f, 100m, 2, 40m);
				// AR is set before Finish, which runs CalcRO and saves the order, so the flag
				// travels with the finished order.
				o.list.AR = true;
				shop.Finish(o);
				string today = System.DateTime.Now.ToShortDateString();
				// Today is both the start and the end date, and rpt[0] takes the first statement,
				// which is the only customer with history here.
				cCust.StatementReport[] rpt = pub.cCust.GetCustStatementArray(Shop.CID, shop.co.CompanyID, today, today, false, null, false, shop.cnnHx, false, ref shop.err);
				string file = shop.app.TmpPath + "stat.pdf";
				shop.printSettings.PreviewPDF = true;
				pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(shop.co, null, today, null, false, false, file, shop.printSettings.RptPrinter, null, false, shop.printSettings);
				pd.PDF = true;
				pd.Email = true;
				pub.pCust.PrintStatement(rpt[0], ref pd, false, ref shop.err);

				string text = PrintTests.PdfText(file);
				// No tax rate is set in this test, so the total is labor 150 plus parts 80.
				Assert.Equal(230m, o.list.Total);
				Assert.Contains("Lovelace", text);
				Assert.Contains("Page 1 of 1", text);
				Assert.Contains(o.list.ROID.ToString(), text);
				Assert.Matches(@"230\.00\s+230\.00", text);
				Assert.Matches(@"Cur bal[^\n]*230\.00", text);
				// aged: 0-30 days, 31-60, 61-90, over 90, current balance
				Assert.Matches(@"230\.00\s+0\.00\s+0\.00\s+0\.00\s+230\.00", text);
				Assert.Equal("", shop.Errors());
			}
		}
	}
}
