/*
 * Builds sales summaries and finishes repair orders. GetSalesHxSumm folds an array of per-RO
 * statistics into one SalesHistorySummary: it adds rounded sales and cost per category, splits the
 * fee categories into taxable and non-taxable sales, and then derives gross profit and grand
 * totals. GetTotalSales runs one SUM query over non-void detail rows posted within a date range,
 * and shapes the SQL and its parameters to whether the OleDb provider is SQLOLEDB. FinishRO
 * finishes an RO: it updates the customer balance and vehicle, numbers the RO on first finish and
 * applies prepayments, then either transfers it (updating reminders, inventory and paperless PDFs)
 * or rewrites its list row on both connections.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using C1.C1Pdf;
using rw_security.dll;
using System.Globalization;

namespace rw.dll
{
	public partial class cRO
	{
		/// <summary>
		/// Returns a summary that always carries the caller's report options; when roStat is null
		/// every total stays at its default. An empty array gives ROCount 0 and runs the derivation
		/// block with all sums at their starting values.
		/// </summary>
		public SalesHistorySummary GetSalesHxSumm(ROStatistics[] roStat, int Type, bool PrintCostGP, bool hx, string where, bool DR, bool MoReport, bool HidePrintController, cPricing.Pricing price, bool TireProgram, string TireVarCap, cVariables.Variables var)
		{
			SalesHistorySummary sum = new SalesHistorySummary();

			sum.Type = Type;
			sum.PrintCostGP = PrintCostGP;
			sum.hx = hx;
			sum.where = where;
			sum.DR = DR;
			sum.MoReport = MoReport;
			sum.HidePrintController = HidePrintController;
			sum.TireProg = TireProgram;
			sum.TireVarCap = TireVarCap;
			sum.var = var;

			if (roStat != null)
			{
				sum.ROCount = roStat.Length;

				// Runs before the loop with sum passed by ref, so whatever it writes into sum is
				// kept. The loop below never touches TaxableSales, Tax or NonTaxSales for Labor,
				// Part, Sublet, Fluid, MiscPart or Tire, so those values come only from this call.
				GetLineItemTaxSales(roStat, ref sum);

				for (int i = 0; i <= roStat.Length - 1; i++)
				{
					// Each RO's tax is rounded before it is added, so ActualTax is a sum of
					// two-decimal amounts rather than a rounding of the raw total.
					sum.ActualTax += pub.sr.Round2(roStat[i].roList.Tax);

					//Sums
					sum.Discount += pub.sr.Round2(roStat[i].roList.discount.DiscountDollarTotal);

					// Sets flags on the caller's discount data from DiscountType: NoDiscount sets
					// both NoTaxPercent and TaxPercent, and each of the other two listed types
					// sets one. Any other type leaves both flags as they were.
					switch (roStat[i].roList.discount.DiscountType)
					{
						case (int)cDiscount.DiscountTypeEnum.NoDiscount:

							roStat[i].roList.discount.NoTaxPercent = true;
							roStat[i].roList.discount.TaxPercent = true;

							break;

						case (int)cDiscount.DiscountTypeEnum.NoTaxDiscount:

							roStat[i].roList.discount.NoTaxPercent = true;

							break;

						case (int)cDiscount.DiscountTypeEnum.TaxDiscount:

							roStat[i].roList.discount.TaxPercent = true;

							break;
					}

					// Unlike the category sums, the taxable and non-taxable discount totals are
					// added without rounding.
					sum.TaxableDiscount += (roStat[i].roList.discount.TaxDollarTotal);
					sum.NonTaxableDiscount += (roStat[i].roList.discount.NoTaxDollarTotal);

					sum.Labor.Sales += pub.sr.Round2(roStat[i].roList.LaborR);
					sum.Labor.Cost += pub.sr.Round2(roStat[i].roList.LaborC);
					sum.Part.Sales += pub.sr.Round2(roStat[i].roList.PartsR);
					sum.Part.Cost += pub.sr.Round2(roStat[i].roList.PartsC);
					sum.Sublet.Sales += pub.sr.Round2(roStat[i].roList.SubletR);
					sum.Sublet.Cost += pub.sr.Round2(roStat[i].roList.SubletC);
					sum.Fluid.Sales += pub.sr.Round2(roStat[i].roList.FluidsR);
					sum.Fluid.Cost += pub.sr.Round2(roStat[i].roList.FluidsC);
					sum.MiscPart.Sales += pub.sr.Round2(roStat[i].roList.MiscPartsR);
					sum.MiscPart.Cost += pub.sr.Round2(roStat[i].roList.MiscPartsC);
					sum.Tire.Sales += pub.sr.Round2(roStat[i].roList.TiresR);
					sum.Tire.Cost += pub.sr.Round2(roStat[i].roList.TiresC);

					sum.HazWaste.Sales += pub.sr.Round2(roStat[i].roList.HazWasteR);
					sum.HazWaste.Cost += pub.sr.Round2(roStat[i].roList.HazWasteC);

					// Every fee category from here down follows one pattern: a nonzero tax rate
					// moves the rounded sale into TaxableSales and adds sale × rate / 100,
					// otherwise the rounded sale goes to NonTaxSales. Each sale lands in exactly
					// one of the two buckets.
					if (roStat[i].roList.HazWasteTaxRate != 0)
					{
						sum.HazWaste.TaxableSales += pub.sr.Round2(roStat[i].roList.HazWasteR);
						// The tax is built from the unrounded sale and left unrounded. For
						// example, HazWasteR 12.50 at rate 7.5 adds 0.9375.
						sum.HazWaste.Tax += (roStat[i].roList.HazWasteR * ((decimal)roStat[i].roList.HazWasteTaxRate / 100));
					}
					else sum.HazWaste.NonTaxSales += pub.sr.Round2(roStat[i].roList.HazWasteR);

					sum.RdHaz.Sales += pub.sr.Round2(roStat[i].roList.RdHazR);
					sum.RdHaz.Cost += pub.sr.Round2(roStat[i].roList.RdHazC);

					if (roStat[i].roList.RdHazTaxRate != 0)
					{
						sum.RdHaz.TaxableSales += pub.sr.Round2(roStat[i].roList.RdHazR);
						sum.RdHaz.Tax += (roStat[i].roList.RdHazR * ((decimal)roStat[i].roList.RdHazTaxRate / 100));
					}
					else sum.RdHaz.NonTaxSales += pub.sr.Round2(roStat[i].roList.RdHazR);

					sum.StDisp.Sales += pub.sr.Round2(roStat[i].roList.StDispR);
					sum.StDisp.Cost += pub.sr.Round2(roStat[i].roList.StDispC);

					if (roStat[i].roList.StDispTaxRate != 0)
					{
						sum.StDisp.TaxableSales += pub.sr.Round2(roStat[i].roList.StDispR);
						sum.StDisp.Tax += (roStat[i].roList.StDispR * ((decimal)roStat[i].roList.StDispTaxRate / 100));
					}
					else sum.StDisp.NonTaxSales += pub.sr.Round2(roStat[i].roList.StDispR);

					sum.DispFee.Sales += pub.sr.Round2(roStat[i].roList.DispFeeR);
					sum.DispFee.Cost += pub.sr.Round2(roStat[i].roList.DispFeeC);

					if (roStat[i].roList.DispFeeTaxRate != 0)
					{
						sum.DispFee.TaxableSales += pub.sr.Round2(roStat[i].roList.DispFeeR);
						sum.DispFee.Tax += (roStat[i].roList.DispFeeR * ((decimal)roStat[i].roList.DispFeeTaxRate / 100));
					}
					else sum.DispFee.NonTaxSales += pub.sr.Round2(roStat[i].roList.DispFeeR);

					sum.FET.Sales += pub.sr.Round2(roStat[i].roList.FETR);
					sum.FET.Cost += pub.sr.Round2(roStat[i].roList.FETC);

					if (roStat[i].roList.FETTaxRate != 0)
					{
						sum.FET.TaxableSales += pub.sr.Round2(roStat[i].roList.FETR);
						sum.FET.Tax += (roStat[i].roList.FETR * ((decimal)roStat[i].roList.FETTaxRate / 100));
					}
					else sum.FET.NonTaxSales += pub.sr.Round2(roStat[i].roList.FETR);

					sum.TireVar.Sales += pub.sr.Round2(roStat[i].roList.TireVarR);
					sum.TireVar.Cost += pub.sr.Round2(roStat[i].roList.TireVarC);

					if (roStat[i].roList.TireVarTaxRate != 0)
					{
						sum.TireVar.TaxableSales += pub.sr.Round2(roStat[i].roList.TireVarR);
						sum.TireVar.Tax += (roStat[i].roList.TireVarR * ((decimal)roStat[i].roList.TireVarTaxRate / 100));
					}
					else sum.TireVar.NonTaxSales += pub.sr.Round2(roStat[i].roList.TireVarR);

                    sum.Var1.Sales += pub.sr.Round2(roStat[i].roList.Var1R);
					sum.Var1.Cost += pub.sr.Round2(roStat[i].roList.Var1C);

					if (roStat[i].roList.Var1TaxRate != 0)
					{
						sum.Var1.TaxableSales += pub.sr.Round2(roStat[i].roList.Var1R);
						sum.Var1.Tax += (roStat[i].roList.Var1R * ((decimal)roStat[i].roList.Var1TaxRate / 100));
					}
					else sum.Var1.NonTaxSales += pub.sr.Round2(roStat[i].roList.Var1R);

					sum.Var2.Sales += pub.sr.Round2(roStat[i].roList.Var2R);
					sum.Var2.Cost += pub.sr.Round2(roStat[i].roList.Var2C);

					if (roStat[i].roList.Var2TaxRate != 0)
					{
						sum.Var2.TaxableSales += pub.sr.Round2(roStat[i].roList.Var2R);
						sum.Var2.Tax += (roStat[i].roList.Var2R * ((decimal)roStat[i].roList.Var2TaxRate / 100));
					}
					else sum.Var2.NonTaxSales += pub.sr.Round2(roStat[i].roList.Var2R);

					sum.Var3.Sales += pub.sr.Round2(roStat[i].roList.Var3R);
					sum.Var3.Cost += pub.sr.Round2(roStat[i].roList.Var3C);

					if (roStat[i].roList.Var3TaxRate != 0)
					{
						sum.Var3.TaxableSales += pub.sr.Round2(roStat[i].roList.Var3R);
						sum.Var3.Tax += (roStat[i].roList.Var3R * ((decimal)roStat[i].roList.Var3TaxRate / 100));
					}
					else sum.Var3.NonTaxSales += pub.sr.Round2(roStat[i].roList.Var3R);

					sum.Var4.Sales += pub.sr.Round2(roStat[i].roList.Var4R);
					sum.Var4.Cost += pub.sr.Round2(roStat[i].roList.Var4C);

					if (roStat[i].roList.Var4TaxRate != 0)
					{
						sum.Var4.TaxableSales += pub.sr.Round2(roStat[i].roList.Var4R);
						sum.Var4.Tax += (roStat[i].roList.Var4R * ((decimal)roStat[i].roList.Var4TaxRate / 100));
					}
					else sum.Var4.NonTaxSales += pub.sr.Round2(roStat[i].roList.Var4R);

					sum.Var5.Sales += pub.sr.Round2(roStat[i].roList.Var5R);
					sum.Var5.Cost += pub.sr.Round2(roStat[i].roList.Var5C);

					if (roStat[i].roList.Var5TaxRate != 0)
					{
						sum.Var5.TaxableSales += pub.sr.Round2(roStat[i].roList.Var5R);
						sum.Var5.Tax += (roStat[i].roList.Var5R * ((decimal)roStat[i].roList.Var5TaxRate / 100));
					}
					else sum.Var5.NonTaxSales += pub.sr.Round2(roStat[i].roList.Var5R);
				}

				//Update Totals
				sum.Labor.GPD = sum.Labor.Sales - sum.Labor.Cost;
				// GPD is the plain dollar margin; for example, sales 1000 and cost 400 give 600.
				// GPP comes from CalcGrossProfit, with cost passed first and sales second.
				sum.Labor.GPP = pub.cRW.CalcGrossProfit(sum.Labor.Cost, sum.Labor.Sales);

				sum.Part.GPD = sum.Part.Sales - sum.Part.Cost;
				sum.Part.GPP = pub.cRW.CalcGrossProfit(sum.Part.Cost, sum.Part.Sales);

				sum.Sublet.GPD = sum.Sublet.Sales - sum.Sublet.Cost;
				sum.Sublet.GPP = pub.cRW.CalcGrossProfit(sum.Sublet.Cost, sum.Sublet.Sales);

				sum.Fluid.GPD = sum.Fluid.Sales - sum.Fluid.Cost;
				sum.Fluid.GPP = pub.cRW.CalcGrossProfit(sum.Fluid.Cost, sum.Fluid.Sales);

				sum.MiscPart.GPD = sum.MiscPart.Sales - sum.MiscPart.Cost;
				sum.MiscPart.GPP = pub.cRW.CalcGrossProfit(sum.MiscPart.Cost, sum.MiscPart.Sales);

				sum.HazWaste.GPD = sum.HazWaste.Sales - sum.HazWaste.Cost;
				sum.HazWaste.GPP = pub.cRW.CalcGrossProfit(sum.HazWaste.Cost, sum.HazWaste.Sales);

				sum.Tire.GPD = sum.Tire.Sales - sum.Tire.Cost;
				sum.Tire.GPP = pub.cRW.CalcGrossProfit(sum.Tire.Cost, sum.Tire.Sales);

				sum.RdHaz.GPD = sum.RdHaz.Sales - sum.RdHaz.Cost;
				sum.RdHaz.GPP = pub.cRW.CalcGrossProfit(sum.RdHaz.Cost, sum.RdHaz.Sales);

				sum.StDisp.GPD = sum.StDisp.Sales - sum.StDisp.Cost;
				sum.StDisp.GPP = pub.cRW.CalcGrossProfit(sum.StDisp.Cost, sum.StDisp.Sales);

				sum.DispFee.GPD = sum.DispFee.Sales - sum.DispFee.Cost;
				sum.DispFee.GPP = pub.cRW.CalcGrossProfit(sum.DispFee.Cost, sum.DispFee.Sales);

				sum.FET.GPD = sum.FET.Sales - sum.FET.Cost;
				sum.FET.GPP = pub.cRW.CalcGrossProfit(sum.FET.Cost, sum.FET.Sales);

				sum.TireVar.GPD = sum.TireVar.Sales - sum.TireVar.Cost;
				sum.TireVar.GPP = pub.cRW.CalcGrossProfit(sum.TireVar.Cost, sum.TireVar.Sales);

                sum.Var1.GPD = sum.Var1.Sales - sum.Var1.Cost;
				sum.Var1.GPP = pub.cRW.CalcGrossProfit(sum.Var1.Cost, sum.Var1.Sales);

				sum.Var2.GPD = sum.Var2.Sales - sum.Var2.Cost;
				sum.Var2.GPP = pub.cRW.CalcGrossProfit(sum.Var2.Cost, sum.Var2.Sales);

				sum.Var3.GPD = sum.Var3.Sales - sum.Var3.Cost;
				sum.Var3.GPP = pub.cRW.CalcGrossProfit(sum.Var3.Cost, sum.Var3.Sales);

				sum.Var4.GPD = sum.Var4.Sales - sum.Var4.Cost;
				sum.Var4.GPP = pub.cRW.CalcGrossProfit(sum.Var4.Cost, sum.Var4.Sales);

				sum.Var5.GPD = sum.Var5.Sales - sum.Var5.Cost;
				sum.Var5.GPP = pub.cRW.CalcGrossProfit(sum.Var5.Cost, sum.Var5.Sales);

				// Applies the parts tax rate, read as a percentage, to the whole taxable discount
				// total. No other category's rate enters this figure.
				sum.DiscountedTax = sum.TaxableDiscount * (decimal)(price.tax.Parts / 100);

				// Each grand total adds the same 17 categories. Discounts are not subtracted here;
				// they stay in their own fields.
				sum.Total.Sales = sum.Labor.Sales + sum.Part.Sales + sum.Sublet.Sales + sum.Fluid.Sales +
					sum.MiscPart.Sales + sum.Tire.Sales + sum.HazWaste.Sales + sum.RdHaz.Sales + sum.StDisp.Sales +
					sum.DispFee.Sales + sum.FET.Sales + sum.Var1.Sales + sum.Var2.Sales +
					sum.Var3.Sales + sum.Var4.Sales + sum.Var5.Sales + sum.TireVar.Sales;

				sum.Total.Cost = sum.Labor.Cost + sum.Part.Cost + sum.Sublet.Cost + sum.Fluid.Cost +
					sum.MiscPart.Cost + sum.Tire.Cost + sum.HazWaste.Cost + sum.RdHaz.Cost + sum.StDisp.Cost +
					sum.DispFee.Cost + sum.FET.Cost + sum.Var1.Cost + sum.Var2.Cost +
					sum.Var3.Cost + sum.Var4.Cost + sum.Var5.Cost + sum.TireVar.Cost;

				sum.Total.GPD = sum.Total.Sales - sum.Total.Cost;
				sum.Total.GPP = pub.cRW.CalcGrossProfit(sum.Total.Cost, sum.Total.Sales);

				// The taxable, tax and non-taxable totals include the six line-item categories.
				// Those figures come from GetLineItemTaxSales, not from the loop above.
				sum.Total.TaxableSales = sum.Labor.TaxableSales + sum.Part.TaxableSales + sum.Sublet.TaxableSales + sum.Fluid.TaxableSales +
					sum.MiscPart.TaxableSales + sum.Tire.TaxableSales + sum.HazWaste.TaxableSales + sum.RdHaz.TaxableSales + sum.StDisp.TaxableSales +
					sum.DispFee.TaxableSales + sum.FET.TaxableSales + sum.Var1.TaxableSales + sum.Var2.TaxableSales + sum.Var3.TaxableSales + sum.Var4.TaxableSales + sum.Var5.TaxableSales +
					sum.TireVar.TaxableSales;

				sum.Total.Tax = sum.Labor.Tax + sum.Part.Tax + sum.Sublet.Tax + sum.Fluid.Tax + sum.MiscPart.Tax + sum.Tire.Tax +
					sum.HazWaste.Tax + sum.RdHaz.Tax + sum.StDisp.Tax + sum.DispFee.Tax + sum.FET.Tax + sum.Var1.Tax + sum.Var2.Tax + sum.Var3.Tax + sum.Var4.Tax + sum.Var5.Tax
					+ sum.TireVar.Tax;

				sum.Total.NonTaxSales = sum.Labor.NonTaxSales + sum.Part.NonTaxSales + sum.Sublet.NonTaxSales + sum.Fluid.NonTaxSales + sum.MiscPart.NonTaxSales +
					sum.Tire.NonTaxSales + sum.HazWaste.NonTaxSales + sum.RdHaz.NonTaxSales + sum.StDisp.NonTaxSales + sum.DispFee.NonTaxSales + sum.FET.NonTaxSales + sum.Var1.NonTaxSales +
					sum.Var2.NonTaxSales + sum.Var3.NonTaxSales + sum.Var4.NonTaxSales + sum.Var5.NonTaxSales + sum.TireVar.NonTaxSales;
			}

			return sum;
		}

		/// <summary>
		/// Returns 0 when no rows match, when SUM yields NULL, or when any step throws. A throw is
		/// reported through TrapError and err. ROComplete is appended to the WHERE clause as raw
		/// SQL text, so it must be an empty string or a complete condition that begins with AND.
		/// </summary>
		public decimal GetTotalSales(int CID, int CompanyID, string Start, string End, string ROComplete,
		 OleDbConnection cnn, bool Web, ref string err)
		{
			decimal total = 0;

			var open = false;
			string SQL = null;
			// The provider is chosen by searching the connection string for SQLOLEDB. Each branch
			// uses a different date-comparison form, and each needs its own parameter typing
			// below.
			var sqlServer = cnn.ConnectionString.IndexOf("SQLOLEDB") != -1;

			if (sqlServer)
			{
				// For SQL Server the dates arrive as text and the server converts them with
				// CONVERT(DATETIME, ?).
				SQL = "SELECT SUM(Total) AS Sales FROM tblROListDet INNER JOIN tblROList ON tblROListDet.ROListID = tblROList.ROListID " +
				      "WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID +
				      " AND tblROListDet.CompanyID = " + CompanyID + ROComplete + " AND Void = 0 AND tblROList.DatePosted >= CONVERT(DATETIME, ?) " +
				      "AND tblROList.DatePosted <= CONVERT(DATETIME, ?) ";
			}
			else
			{
				SQL = "SELECT SUM(Total) AS Sales FROM tblROListDet INNER JOIN tblROList ON tblROListDet.ROListID = tblROList.ROListID " +
				      "WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID +
				      " AND tblROListDet.CompanyID = " + CompanyID + ROComplete + " AND Void = 0 AND tblROList.DatePosted >= ? " +
				      "AND tblROList.DatePosted <= ? ";
			}

			try
			{
				// The open flag is passed by ref here and again to CloseCnn in finally, so the
				// close step sees what the open step recorded.
				pub.sdr_sql.OpenCnn(cnn, ref open, Web);

				var cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

				// OleDb binds ? placeholders by position, not by name, so Start must be added
				// before End to match their order in the SQL.
				if (sqlServer)
				{
					// A null date is sent as an empty string rather than a null value.
					cmd.Parameters.AddWithValue("@Start", Start ?? string.Empty);
					cmd.Parameters.AddWithValue("@End", End ?? string.Empty);
				}
				else
				{
					// For the other provider the strings are parsed with the invariant culture
					// into typed dates. A null or unparseable date throws here, which sends
					// control to the catch and leaves total at 0.
					cmd.Parameters.Add("@Start", OleDbType.Date).Value = DateTime.Parse(Start, CultureInfo.InvariantCulture);
					cmd.Parameters.Add("@End", OleDbType.Date).Value = DateTime.Parse(End, CultureInfo.InvariantCulture);
				}

				var read = cmd.ExecuteReader();
				// Only the first row is read; the break ends the loop after it. The aggregate
				// returns a single row anyway.
				while (read.Read())
				{
					if (read["Sales"] != null)
					{
						// DBNullToZero covers the NULL that SUM returns when no rows match.
						total = Convert.ToDecimal(pub.sr.DBNullToZero(read["Sales"]));
					}
					break;
				}

				pub.sdr_sql.CloseRead(cmd, read);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref open, Web);
			}

			return total;
		}

		/// <summary>
		/// Returns false only when an exception reaches the catch. Several inner saves report to
		/// pub.err rather than to this method's err, so their failures do not reach the caller's
		/// err. cnn is opened and closed here; cnnHx and cnnPic are used without being opened in
		/// this method.
		/// </summary>
		public bool FinishRO(int CID, cCompany.Company co, ref ROList roList, ref RODetail roDet, cPayMethod.PaymentMethod[] arrPayMethod,
		 cDefaults.Defaults def, cMisc.Miscellaneous misc, cOptions.Options opt, cVariables.Variables var, string TireVarCap, string pdfFile, cRWSecurity.Modules modules, cPrinting.PrintSettings printSettings, string PDFFolder,
		 OleDbConnection cnn, OleDbConnection cnnHx, OleDbConnection cnnPic, bool Web, ref string err)
		{
			var ret = true;
			var close = false;
			// Records whether the RO was Active or Posted before the status change two lines
			// below. Later code uses it to decide whether stock on hand is reduced, so it must be
			// captured before StatusID is overwritten.
			var item = false;
			// Captured once so that every service-reminder date in this call is computed from the
			// same moment.
			var now = DateTime.Now;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref close, Web);

				if (roList.StatusID == (int)cROLine.StatusEnum.Active || roList.StatusID == (int)cROLine.StatusEnum.Posted)
				{
					item = true;
				}

				// Estimates keep their status; every other status becomes Finished.
				if (roList.StatusID != (int)cROLine.StatusEnum.Estimate) roList.StatusID = (int)cROLine.StatusEnum.Finished;

				// ROID and CTID both being zero means the RO has not been numbered yet. Only in
				// that case are DateOut, the new-customer and new-vehicle checks, LSD and the ROID
				// or CTID assignment handled.
				if (roList.ROID == 0 && roList.CTID == 0)
				{
					roList.DateOut = DateTime.Now.ToShortDateString();

					if (roList.cust.NewCustomer)
					{
						if (CheckCustNew(CID, roList.cust.CompanyID, roList.cust.CustID, cnn, Web, ref err))
						{
							roList.cust.NewCustomer = false;
						}
					}

					if (roList.veh.NewVehicle)
					{
						if (pub.cVehicle.CheckVehicleNew(CID, roList.cust.CompanyID, roList.veh.VehicleID, cnn, Web, ref err))
						{
							roList.veh.NewVehicle = false;
						}
					}
				}

				//Update Cust Balance
				roList.Total = Convert.ToDecimal(roList.Total.ToString("f"));

				if (roList.ROID == 0 && roList.CTID == 0)
				{
					roList.cust.Balance += roList.Total;
				}
				else
				{
					// On a later finish the balance is rebuilt from GetPrevBalance, called with
					// this ROListID, and the total is added to that result. A first finish adds
					// the total to the balance already held.
					roList.cust.Balance = GetPrevBalance(CID, co.CompanyID, roList.cust.CustID, roList.cust.CompanyID, roList.ROListID, cnnHx, Web, ref err);
					roList.cust.Balance += roList.Total;
				}

				roList.cust.Balance = Convert.ToDecimal(roList.cust.Balance.ToString("f"));

				roList.cust.LastVisit = DateTime.Now.ToString();
				roList.cust.Updated = DateTime.Now.ToString();

				// Saved through the ref parameter. The customer IDs that SaveCust leaves in
				// roList.cust are then copied into custOG.
				pub.cCust.SaveCust(CID, co.CompanyID, ref roList.cust, cnn, cnnHx, false, ref pub.err);
				roList.custOG.CustID = roList.cust.CustID;
				roList.custOG.CompanyID = roList.cust.CompanyID;

				//Update Vehicle
				if (roList.veh.VehicleID != 0)
				{
					roList.veh.Comments = roDet.Comments;
					roList.veh.Mileage = roDet.MileageOut;

					// The last-service mileage is set to the mileage out of this RO. The
					// next-service mileage and date come from the detail record.
					roList.veh.LSM = roDet.MileageOut;
					roList.veh.NSM = roDet.NSM;
					roList.veh.NSD = roDet.NSD;

					if (roList.ROID == 0 && roList.CTID == 0)
					{
						roList.veh.LSD = DateTime.Now.ToShortDateString();
					}

					roList.veh.CRMHomeID = roList.CompanyID;

					roList.veh.Updated = DateTime.Now.ToString();
					roList.veh.vehDet.Updated = DateTime.Now.ToString();

					pub.cVehicle.SaveVehicle(CID, roList.veh.VehicleID, ref roList.veh, false, cnn, cnnHx, false, ref pub.err);
				}

				// The remaining balance starts at the full total and is reduced below only by
				// prepayments marked ApplyToEst.
				roList.RemBal = roList.Total;

				//Check for Prev Pay in Work Order
				if (roList.ROID == 0 && roList.CTID == 0)
				{
					if (roList.StatusID != (int)cROLine.StatusEnum.Estimate)
					{
						// The new number is the highest stored number plus one, raised to
						// misc.NextROID when that is larger. For example, max 1040 with NextROID
						// 2000 gives 2000, and max 2500 gives 2501. Estimates take the same path
						// with CTID and NextCTID.
						roList.ROID = pub.sdr_sql.GetMaxID(CID, co.CompanyID, DB_TABLE, "ROID", 0, 0, cnnHx, Web, ref err) + 1;

						if (roList.ROID < misc.NextROID)
						{
							roList.ROID = misc.NextROID;
						}
					}
					else
					{
						roList.CTID = pub.sdr_sql.GetMaxID(CID, co.CompanyID, DB_TABLE, "CTID", 0, 0, cnnHx, Web, ref err) + 1;
						if (roList.CTID < misc.NextCTID)
						{
							roList.CTID = misc.NextCTID;
						}
					}

					cPayment.Payment[] arrPayment = pub.cPayment.GetPaymentArray(CID, roList.CompanyID, roList.ROListID, arrPayMethod, cnnHx, Web, ref err);

					if (arrPayment != null)
					{
						for (int count = 0; count <= arrPayment.Length - 1; count++)
						{
							if (arrPayment[count].ApplyToEst)
							{
								arrPayment[count].hxList = pub.cHistoryList.GetHistoryList(CID, arrPayment[count].CompanyID, arrPayment[count].PaymentID, 1, cnnHx, false, ref pub.err);
								arrPayment[count].roList = roList;
								// Each prepayment reduces RemBal by its amount less change given.
								// For example, Total 300 with a payment of 320 and change 20
								// leaves 0.
								roList.RemBal = (roList.RemBal - (arrPayment[count].Amount - arrPayment[count].Change));

								// ApplyToEst is cleared before the save, so a later finish of this
								// RO does not subtract the same payment again.
								arrPayment[count].ApplyToEst = false;
								pub.cPayment.SavePayment(CID, co.CompanyID, ref arrPayment[count], arrPayMethod, cnnHx, Web, ref err);
							}
						}
					}
				}

				// A zero total is treated as fully paid and is posted today.
				if (roList.Total == 0)
				{
					roList.PaymentMade = true;
					roList.Paid = true;
					roList.DatePosted = DateTime.Now.ToShortDateString();
				}

				// The posting date is also set today for AR ROs, or when misc.ROComplete is 0.
				if (roList.AR || misc.ROComplete == 0) roList.DatePosted = DateTime.Now.ToShortDateString();

				if (roList.AcctExport == (int)cROList.ExportType.Estimate) roList.AcctExport = (int)cROList.ExportType.WO;

				var SQL = "";

				// With the ML module on and a customer from another company, the CRM IDs take the
				// form "CompanyID-CustID" and are written to the DF column. The dash check makes
				// this run once per record; an ID that already holds a dash is left alone.
				if (modules.ML && roList.cust.CompanyID != roList.CompanyID)
				{
					if (roList.cust.CRMCustID.IndexOf("-") == -1)
					{
						roList.cust.CRMCustID = roList.cust.CompanyID.ToString() + "-" + roList.cust.CustID.ToString();
						SQL = "UPDATE tblCustomer SET DF = '" + roList.cust.CRMCustID + "' WHERE CompanyID = " + roList.cust.CompanyID + " AND CustID = " + roList.cust.CustID;
						pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
					}

					if (roList.veh.VehicleID != 0 && roList.veh.CRMVehID.IndexOf("-") == -1)
					{
						roList.veh.CRMVehID = roList.veh.CompanyID.ToString() + "-" + roList.veh.VehicleID.ToString();
						SQL = "UPDATE tblVehicle SET DF = '" + roList.veh.CRMVehID + "' WHERE CompanyID = " + roList.veh.CompanyID + " AND VehicleID = " + roList.veh.VehicleID;
						pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
					}
				}

				if (modules.Paperless && misc.EnablePaperless)
				{
					roDet.Paperless = true;
				}

				// Finished equal to 1 takes the transfer path. Any other value instead rewrites
				// the RO list row through UpdateROList.
				if (roList.Finished == 1)
				{
					if (TransferRO(CID, co.CompanyID, ref roList, roDet, cnn, cnnHx, false, ref pub.err))
					{
						if (roDet.roLine != null)
						{
							for (int count = 0; count <= roDet.roLine.Length - 1; count++)
							{
								// Only labor lines with a next-service interval, or with a nonzero
								// ROReviseID, create or update a service reminder.
								if (roDet.roLine[count].ItemTypeID == (int)cROLine.ItemTypeEnum.Labor)
								{
									if (roDet.roLine[count].NSMonths != 0 || roDet.roLine[count].NSMiles != 0 || roDet.roLine[count].ROReviseID != 0)
									{
										cServRemLabor.ServiceReminderLabor servRemLabor = default(cServRemLabor.ServiceReminderLabor);

										servRemLabor.veh.VehicleID = roList.veh.VehicleID;
										servRemLabor.CompanyID = roList.cust.CompanyID;
										servRemLabor.veh.CompanyID = roList.cust.CompanyID;

										servRemLabor.ROLineID = roDet.roLine[count].ROLineID;

										servRemLabor.labor.LaborID = roDet.roLine[count].ItemID;
										servRemLabor.labor.Title = roDet.roLine[count].LaborTitle;

										// Revised lines take the default interval from def and
										// leave LSD and LSM unset. Other lines use their own
										// interval; for example, MileageOut 45000 plus NSMiles
										// 3000 gives NSM 48000.
										if (roDet.roLine[count].ROReviseID != 0)
										{
											servRemLabor.NSD = now.AddMonths(def.NSMonths).ToShortDateString();
											servRemLabor.NSM = roDet.MileageOut + def.NSMiles;
										}
										else
										{
											servRemLabor.LSD = roList.DateOut;
											servRemLabor.LSM = roDet.MileageOut;

											servRemLabor.NSD = now.AddMonths(roDet.roLine[count].NSMonths).ToShortDateString();
											servRemLabor.NSM = roDet.MileageOut + roDet.roLine[count].NSMiles;
										}

										// The reminder ID is looked up from the filled-in reminder
										// before saving, so SaveServRemLabor receives whatever ID
										// that lookup returns.
										servRemLabor.ServRemLaborID = pub.cServRemLabor.GetServRemLaborIDFromInfo(CID, roList.cust.CompanyID, servRemLabor, cnnHx, Web, ref err);
										pub.cServRemLabor.SaveServRemLabor(CID, roList.cust.CompanyID, ref servRemLabor, cnnHx, Web, ref err);
									}
								}

								// Lines with an ItemID enter the switch, but only part, fluid and
								// tire types have cases. Other types, labor included, skip it.
								if (roDet.roLine[count].ItemID != 0)
								{
									switch (roDet.roLine[count].ItemTypeID)
									{
										case cPart.PartType:
											pub.cPart.UpdatePartLastSold(CID, co.CompanyID, roDet.roLine[count].ItemID, roList.DateOut, cnn, Web, ref err);
											// Part and tire quantities are cast to int for sales
											// history and stock on hand, dropping any fraction.
											// Fluid quantities are passed as they are.
											pub.cPart.UpdatePartSalesHx(CID, co.CompanyID, roDet.roLine[count].ItemID, (int)roDet.roLine[count].Qty, cnn, Web, ref err);

											// Stock on hand is updated only when the RO was Active
											// or Posted before this call and CheckValidQOHUpdate
											// accepts the line.
											if (item && pub.cROLine.CheckValidQOHUpdate(0, roDet.roLine[count], roDet.roLine[count].StatusID, 0, true))
											{
												pub.cPart.UpdatePartQOH(CID, co.CompanyID, roDet.roLine[count].ItemID, roDet.roLine[count].ROLineID, (int)roDet.roLine[count].Qty, true, false, cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, Web, ref err);
											}

											break;

										case cFluid.FluidType:
											pub.cFluid.UpdateFluidLastSold(CID, co.CompanyID, roDet.roLine[count].ItemID, roList.DateOut, cnn, Web, ref err);
											pub.cFluid.UpdateFluidSalesHx(CID, co.CompanyID, roDet.roLine[count].ItemID, roDet.roLine[count].Qty, cnn, Web, ref err);

											if (item && pub.cROLine.CheckValidQOHUpdate(0, roDet.roLine[count], roDet.roLine[count].StatusID, 0, true))
											{
												pub.cFluid.UpdateFluidQOH(CID, co.CompanyID, roDet.roLine[count].ItemID, roDet.roLine[count].ROLineID, roDet.roLine[count].Qty, true, false, cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, Web, ref err);
											}

											break;

										case cTire.TireType:
											pub.cTire.UpdateTireLastSold(CID, co.CompanyID, roDet.roLine[count].ItemID, roList.DateOut, cnn, Web, ref err);
											pub.cTire.UpdateTireSalesHx(CID, co.CompanyID, roDet.roLine[count].ItemID, (int)roDet.roLine[count].Qty, cnn, Web, ref err);

											if (item && pub.cROLine.CheckValidQOHUpdate(0, roDet.roLine[count], roDet.roLine[count].StatusID, 0, true))
											{
												pub.cTire.UpdateTireQOH(CID, co.CompanyID, roDet.roLine[count].ItemID, roDet.roLine[count].ROLineID, (int)roDet.roLine[count].Qty, true, false, cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, Web, ref err);
											}

											break;
									}
								}
							}
						}

						if (modules.Paperless && misc.EnablePaperless)
						{
							pPrint.PrintDocSettings prntSettings = pub.pPrint.GetPDocSettings(co, null, null, null, false, true, pdfFile, printSettings.InvPrinter, null, modules.Demo, printSettings, false);
							ROReport rpt = GetROReport(roList, roDet, printSettings.ROCopies, true, false, false, false, opt.FirstLast, opt.PrintDateMileageInOut, true, true, opt, var, TireVarCap, misc.CCCo);

							cPaperless.Paperless paperless = new cPaperless.Paperless();
							paperless.CID = CID;
							paperless.CompanyID = roList.CompanyID;
							paperless.ROListID = roList.ROListID;

							var savedTemplate = pub.cPaperless.GetPaperless(CID, paperless.CompanyID, paperless.ROListID, false, cnnPic, false, ref pub.err);

							// A nonzero ROListID on the stored record means a paperless entry
							// already exists, so it is reused instead of starting a new one.
							if (savedTemplate.ROListID != 0)
							{
								paperless = savedTemplate;
							}

							// PDFFolder is joined directly to the file name, so it must end with a
							// path separator. This path replaces the pdfFile passed to
							// GetPDocSettings, and only the file name is kept on the paperless
							// record.
							prntSettings.PdfFile = PDFFolder + pub.cRO.GetROFilenameInfo(CID, roList, false) + ".pdf";

							FileInfo f = new FileInfo(prntSettings.PdfFile);
							paperless.PdfFileRO = f.Name;

							pub.cPaperless.ConvertROtoPDF(rpt, prntSettings, false);

							pub.cPaperless.SavePaperless(CID, paperless.CompanyID, ref paperless, cnnPic, false, ref pub.err);
						}
					}
				}
				else
				{
					// The same list row is written through both the main and the history
					// connections.
					UpdateROList(CID, co.CompanyID, roList, cnn, Web, ref err);
					UpdateROList(CID, co.CompanyID, roList, cnnHx, Web, ref err);
				}
			}
			catch (Exception ex)
			{
				ret = false;
				// No SQL text is passed here because the work spans many calls. The finally block
				// still closes cnn when this method opened it.
				pub.sr.TrapError(ex, CID, co.CompanyID, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref close, Web);
			}

			return ret;
		}
	}
}
