// rw.dll as rw5's start sets it up, on a fresh copy of the blank databases: fMain builds cRW (which sets rw.dll's
// pub.sr, pub.app, pub.sdr_sql, pub.sdr_forms), cMain.GetConnectionStrings opens the data folder's files and
// cMain.Initialize/GetSettings read the company, its settings and employees. Errors that rw.dll traps are logged to
// ExePath's *Error.log and shown in a message box, which is closed so that a test fails instead of waiting.
using System;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using rw.dll;

namespace Tests.Rw
{
	/// <summary>A repair order's list row and detail. (Mono's interpreter takes at most 64 KB of locals a method: the
	/// two together are 79 KB, so a test holds them in an object.)</summary>
	public sealed class Order
	{
		public cRO.ROList list;
		public cRO.RODetail det;
	}

	public sealed class Shop : IDisposable
	{
		public const int CID = 1000;
		public readonly sdr.dll.cSDR.Application app;
		public readonly OleDbConnection cnn, cnnHx;
		public cCompany.Company co;
		public cDefaults.Defaults def;
		public cMisc.Miscellaneous misc;
		public cOptions.Options opt;
		public cPricing.Pricing price;
		public cPrinting.PrintSettings printSettings;
		public cVariables.Variables var;
		public readonly cEmp.Employee[] arrEmp;
		public string err;
		public readonly Timer closer = new Timer { Interval = 2000 };

		public Shop()
		{
			app.DataPath = TestData.NewDataFolder();
			app.ExePath = app.DataPath;
			app.TmpPath = app.DataPath + "~tmp" + Path.DirectorySeparatorChar;
			app.DebugPath = app.DataPath + "debug" + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(app.TmpPath);
			new cRW(app, false, false);
			cnn = new OleDbConnection(TestData.JetCnn(app.DataPath + "rw5.mdb"));
			cnnHx = new OleDbConnection(TestData.JetCnn(app.DataPath + "rw5_hx.mdb"));
			co = pub.cCo.GetCompanyFromID(pub.cCo.GetCompanyArray(CID, 0, cnn, false, ref err), 1);
			def = pub.cDef.GetDefaults(CID, co.CompanyID, cnn, false, ref err);
			misc = pub.cMisc.GetMisc(CID, co.CompanyID, cnn, false, ref err);
			opt = pub.cOpt.GetOptions(CID, co.CompanyID, cnn, false, ref err);
			price = pub.cPrice.GetPricing(CID, co.CompanyID, cnn, false, ref err);
			price.tax = pub.cTax.GetTax(CID, co.CompanyID, cnn, false, ref err);
			printSettings = pub.cPrint.GetPrinting(CID, co.CompanyID, cnn, false, ref err);
			var = pub.cVar.GetVariables(CID, co.CompanyID, cnn, false, ref err);
			arrEmp = pub.cEmp.GetEmpArray(CID, co.CompanyID, true, true, false, cnn, false, ref err);
			closer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
					f.Close();
			};
			closer.Start();
		}

		/// <summary>A taxable customer saved as fCustEdit saves a new one.</summary>
		public cCust.Customer NewCust(string first, string last)
		{
			var cust = new cCust.Customer();
			pub.cCust.GetCustDefatuls(ref cust, def);
			cust.First = first;
			cust.Last = last;
			cust.Active = true;
			cust.Taxable = 1;
			pub.cCust.SaveCust(CID, co.CompanyID, ref cust, cnn, cnnHx, false, ref err);
			return cust;
		}

		/// <summary>A repair order as fStart starts it (cRO.StartRO), a labor line and a part line charged as fRO charges
		/// them (cROLine.ChargeLabor, ChargePart), then read, computed and saved as fStart does after charging.</summary>
		public Order NewRO(cCust.Customer cust, float hrs, decimal rate, int qty, decimal retail, cVehicle.Vehicle veh = default(cVehicle.Vehicle))
		{
			var o = new Order();
			o.list.cust = cust;
			o.list.veh = veh;
			o.list.StatusID = (int)cROLine.StatusEnum.Active;
			o.det.MileageIn = 61000;
			pub.cRO.StartRO(CID, co.CompanyID, ref o.list, ref o.det, misc.NextEstID, def, opt, price, arrEmp, false, cnn, cnnHx, false, ref err);
			int lineID = 0, eOrderNo = 0;
			var labor = new cLabor.Labor { Title = "Brake job", Desc = "Replace front pads", HrsBilled = hrs, RateRetail = rate };
			pub.cROLine.ChargeLabor(CID, co.CompanyID, labor, ref o.list, 0, new cROLine.ROTech(), 0, ref lineID, new cMarket.Marketing(), cust.PriceLevelID, 0, false, price.tax, cnn, cnnHx, false, ref err);
			var part = new cPart.Part { PartNo = "BP-114", Desc = "Brake pads", stat = new[] { new cPart.PFTStat { Cost = retail / 2, Retail = retail } } };
			var core = new cPartCore.PartCore();
			pub.cROLine.ChargePart(CID, co.CompanyID, ref lineID, ref part, new cROLine.ROLine(), qty, qty, 0, 0, 0, ref o.list, 0, 0, 0, ref eOrderNo, false, ref core, price.tax, opt.NoNewOnZero, opt.IncludePartCore, arrEmp, new cMarket.Marketing(), cnn, cnnHx, false, ref err);
			Reload(o);
			pub.cRO.CalcRO(ref o.list, o.det, 0, false, false, arrEmp, price, opt);
			pub.cRO.UpdateROList(CID, o.list.CompanyID, o.list, cnn, false, ref err);
			return o;
		}

		/// <summary>Finishes the order as fFinish does (cRO.CalcRO, SaveRODetail, FinishRO): it gets its number and moves
		/// to the history database with its history list entry.</summary>
		public void Finish(Order o)
		{
			var arrPayMethod = pub.cPayMethod.GetPayMethodArray(CID, co.CompanyID, true, false, false, cnn, false, ref err);
			o.list.Finished = 1;
			pub.cRO.CalcRO(ref o.list, o.det, 0, false, false, arrEmp, price, opt);
			pub.cRO.SaveRODetail(CID, o.list.CompanyID, ref o.det, cnn, false, ref err);
			using (var cnnImg = new OleDbConnection(TestData.JetCnn(app.DataPath + "rw5_img.mdb")))
				pub.cRO.FinishRO(CID, co, ref o.list, ref o.det, arrPayMethod, def, misc, opt, var, null, app.TmpPath + "ro.pdf",
					new rw_security.dll.cRWSecurity.Modules(), printSettings, app.DataPath, cnn, cnnHx, cnnImg, false, ref err);
		}

		public void Reload(Order o, bool hx = false)
		{
			pub.cRO.GetRO(CID, o.list.CompanyID, o.list.ROListID, ref o.list, ref o.det, false, false, null, hx ? cnnHx : cnn, false, ref err);
		}

		/// <summary>What rw.dll trapped and logged so far (empty when nothing went wrong).</summary>
		public string Errors()
		{
			return string.Concat(Directory.GetFiles(app.ExePath, "*Error.log").Select(File.ReadAllText));
		}

		public void Dispose()
		{
			closer.Dispose();
			cnn.Dispose();
			cnnHx.Dispose();
		}
	}
}
