/*
 * Builds monthly per-store and per-ServWri statistics from RO records, keeps them in
 * tbl_StatsStore and tbl_StatsSW, and derives daily, pace, deviation, goal and summary figures
 * from them. GetCoStats drives the work. It stores the company list, goals and district names in
 * instance fields, then reads the saved statistics. When none are current, or a recalculation is
 * forced, it aggregates ROs with the RO overload of GetStats, saves the result and rebuilds the
 * daily sales history. The Calc* helpers then read those fields and index goals by the same
 * position as the store statistics, so ResetGoalsToSales has to run first. The GetBrush and
 * GetColor overloads map a value to red, yellow or blue using misc.StatsBottom and misc.StatsTop.
 */
using System;
using System.Data;
using System.Data.OleDb;
namespace rw.dll
{
	/// <summary>
	/// Holds state between calls: GetCoStats fills the private fields, and later calls to the Calc*
	/// helpers, CheckCompanyOpen, the sales-history rollups and the last-year lookups read them. An
	/// instance therefore gives meaningful results from those members only after GetCoStats has run
	/// on it.
	/// </summary>
	public class cStats
	{
		/// <summary>
		/// Full company list handed to GetCoStats. Its order fixes the Store1..StoreN columns of
		/// tbl_StoreSalesHx and the positions of every StoreSalesHx.Store array; when it is null,
		/// sales history reads and writes only Store1.
		/// </summary>
		private cCompany.Company[] arrCoAll = null;
		/// <summary>
		/// Subset produced by pub.cCo.GetCompanyArray from arrCoAll. Its length is the divisor for
		/// the company-wide averages in CalcSumm, CalcTotalsGoals and CalcTotalsPace, and
		/// CheckCompanyOpen searches it.
		/// </summary>
		private cCompany.Company[] arrCo = null;
		/// <summary>
		/// The complete goals array passed to GetCoStats, kept alongside the per-month goals below.
		/// </summary>
		private cGoals.MonthlyGoals[] arrGoals = null;
		/// <summary>
		/// Goals for the month being reported. After ResetGoalsToSales runs, entry i belongs to the
		/// same company as storeStats[i]; entries for stores with zero sales remain default, so all
		/// their goal values read as zero.
		/// </summary>
		private cGoals.MonthlyGoals[] goals = null;
		/// <summary>
		/// Distinct district names of companies with ShowStats set, in first-appearance order.
		/// GetIndexFromDistrict maps a name to its slot here, and the district totals in CalcSumm,
		/// CalcTotalsGoals and CalcTotalsPace use one slot per entry.
		/// </summary>
		private string[] district = null;

        /// <summary>
        /// One row of statistics for a store or a ServWri in one month. The same struct also
        /// carries derived figures such as daily rates, pace, goals, deviations and ratios, and
        /// each result array fills only the fields it needs while the others stay zero.
        /// </summary>
        public struct Statistics
		{
		public int CID;
		/// <summary>
		/// Only CompanyID is read from the database; GetStats then replaces the whole struct with
		/// the matching entry from arrCoAll, while GetStatsArray leaves just the ID set.
		/// </summary>
		public cCompany.Company co; 
		public int StatsID;				
		/// <summary>
		/// Year and month as a six-character string, four-digit year then two-digit month, for
		/// example 202403; CalcStoreMoPace, CalcSumm and CalcTotalsPace split it with
		/// Substring(0,4) and Substring(4,2).
		/// </summary>
		public string YearMo;	
		public cEmp.Employee emp; 
		public decimal Cost;
		public decimal Sales;
		/// <summary>
		/// SalesGoal, SalesNeeded and the matching Cars and Hours fields are not stored in the
		/// table; CalcStoresDaily fills them as per-day goal and per-remaining-day requirement.
		/// </summary>
		public decimal SalesGoal;
		public decimal SalesNeeded;
		public decimal EstOverhead;
		public decimal LastYear;
		public float CarCount;
		public float CarsGoal;
		public float CarsNeeded;
		public float HoursCount;
		public float HoursGoal;
		public float HoursNeeded;
		/// <summary>
		/// Filled only in CalcSumm, as the average of the sales, car, hours, AvgTicket and (when
		/// available) last-year ratios.
		/// </summary>
		public float Score;
		public decimal AvgTicket;
		public float HrsPerRO;
		public float SpiffsCount;
		public decimal ELR;
		public decimal ATR;
		/// <summary>
		/// LP is labor dollars divided by parts dollars. For example, 6000 labor and 5000 parts
		/// gives 1.2.
		/// </summary>
		public float LP;
		/// <summary>
		/// The GP fields hold the CalcGrossProfit result divided by 100. This matches the division
		/// by 100 applied to goal percentages in CalcStoreDev and CalcStoreGoals, so both sides are
		/// compared on one scale.
		/// </summary>
		public float NetGP;
		public float GPParts;
		public float GPLabor;
		public float GPSublet;
		public float GPFluids;
		public float GPTires;
		public float GPMiscParts;
		public float GPHazWaste;
		/// <summary>
		/// The GPVar fields and Var*Dollar fields are read and written with the table but are not
		/// set by the RO aggregation in GetStats, so recalculated rows carry zeros there.
		/// </summary>
		public float GPVar1;
		public float GPVar2;
		public float GPVar3;
		public float GPVar4;
		public float GPVar5;
		public float GPOther;		
		public float GPMinusTires;
		public float GPMinusSublet;
		public float GPMinusST;
		/// <summary>
		/// These percent fields are fractions of Sales, which is the subtotal after discount. For
		/// example, 300 discount on 10000 sales gives DiscountPercent 0.03.
		/// </summary>
		public float MiscPartsPercent;
		public float HazWastePercent;
		public float HazShopPercent;			
		public float STPercent;
		public float DiscountPercent;
		public decimal PartsDollar;			
		public decimal LaborDollar;
		public decimal SubletDollar;
		public decimal FluidsDollar;
		public decimal TiresDollar;
		public decimal MiscPartsDollar;	
		public decimal HazWasteDollar;
		public decimal Var1Dollar;
		public decimal Var2Dollar;
		public decimal Var3Dollar;
		public decimal Var4Dollar;
		public decimal Var5Dollar;
		public decimal OtherDollar;
		public decimal DiscountDollar;
		public int TiresCount;
		public int LaborType1Count;	
		public int LaborType2Count;
		public int LaborType3Count;
		public int LaborType4Count;
		public int LaborType5Count;
		public int LaborType6Count;			
		/// <summary>
		/// Net income from CalcStoreMoPace: paced sales minus paced cost minus the month's
		/// EstOverhead, with the percent taken over paced sales.
		/// </summary>
		public float NetIncomePercent;			
		public decimal NetIncomeDollar;			
		/// <summary>
		/// PopStatsDataSet writes the Web argument it receives, not this field, into the Web
		/// column.
		/// </summary>
		public bool Web;
		/// <summary>
		/// Read back as the column's string; on save it is replaced with today's short date, and
		/// GetStats filters on it with Updated &gt;= End.
		/// </summary>
		public string Updated;
		};

		/// <summary>
		/// One history bucket of sales, either a single day from the database, a month from
		/// GetMonthlySalesHx or a week from GetWeeklySalesHx, with a total and one amount per
		/// company.
		/// </summary>
		public struct StoreSalesHx
		{
			public int CID;
			public int StoreSalesHxID;
			/// <summary>
			/// The bucket key as text: a date string for daily rows, month/year (such as 3/2024)
			/// for monthly rows, and year plus " wk-" plus week number for weekly rows.
			/// </summary>
			public string Date;
			public decimal Total;
			/// <summary>
			/// Per-company sales, index x matching arrCoAll[x] and database column "Store" + (x+1);
			/// Total is the sum of these.
			/// </summary>
			public decimal[] Store;				
		};

		/// <summary>
		/// Everything GetCoStats returns for one month. Store-level arrays share the order of
		/// storeStats, district-level arrays share the order of district, and the Co fields are
		/// company-wide single values.
		/// </summary>
		public struct CompanyStats
		{
			/// <summary>
			/// Business days in the month, remaining business days from today, and business days
			/// already finished, as computed by GetDaysInMo. They stay zero in last-year mode.
			/// </summary>
			public int DaysInMo;
			public int RemDaysInMo;
			public int DaysFinishedInMo;		
			public string[] district;
			/// <summary>
			/// servWriStats and storeStats are the raw monthly figures, either read back from the
			/// tables or recalculated from ROs.
			/// </summary>
			public Statistics[] servWriStats;
			public Statistics[] storeStats;
			/// <summary>
			/// Per-day averages, per-day goals and per-remaining-day requirements from
			/// CalcStoresDaily.
			/// </summary>
			public Statistics[] storeDaily;
			public Statistics[] storeMoPace;
			public Statistics[] TotalsDistPace;
			public Statistics[] TotalsDistGoals;
			public Statistics TotalsCoPace;
			public Statistics TotalsCoGoals;			
			public Statistics[] storeSumm;
			public Statistics[] DistSumm;
			public Statistics CoSumm;
			/// <summary>
			/// storeDev holds differences from the goal (prorated to finished days unless last-year
			/// mode applies), and storeDevPercent holds ratios where 1 means exactly on goal.
			/// </summary>
			public Statistics[] storeDev;
			public Statistics[] storeDevPercent;
			public Statistics[] storeGoals;
			/// <summary>
			/// trendsD is daily history, trendsW weekly and trendsM monthly. After a recalculation,
			/// trendsD holds only the recalculated period, while trendsW and trendsM come from the
			/// stored history read beforehand.
			/// </summary>
			public StoreSalesHx[] trendsD;
			public StoreSalesHx[] trendsW;
			public StoreSalesHx[] trendsM;
			public cMisc.Miscellaneous misc;
			public cVariables.Variables var;
			public int Type;
			public int SalesHxType;
			public cGoals.MonthlyGoals[] Goals;			
			public cCompany.Company[] arrCo;					
		};

        public cStats()
		{
		}    

		#region Retrieval	
		/// <summary>
		/// Copies one reader row into stats, converting each column with Convert. The float fields
		/// pass through Convert.ToDecimal and a cast. A DBNull in any numeric column makes Convert
		/// throw, which the calling method traps.
		/// </summary>
		private void GetStatsDataSet(ref Statistics stats, OleDbDataReader dr, bool SW)
		{
			stats.CID = Convert.ToInt32(dr["CID"]);
			// Only the ID is set on co here; callers that need the full company look it up
			// afterwards.
			stats.co.CompanyID = Convert.ToInt32(dr["CompanyID"]);			
			stats.StatsID = Convert.ToInt32(dr["StatsID"]);	
			stats.YearMo = dr["YearMo"].ToString();	
			// The ServWri column exists only in tbl_StatsSW, so it is read only when SW is true.
			if (SW)
			{
				stats.emp.EmpCode = dr["ServWri"].ToString();							
			} 
			stats.Cost = Convert.ToDecimal(dr["Cost"]);
			stats.Sales = Convert.ToDecimal(dr["Sales"]);	
			stats.LastYear = Convert.ToDecimal(dr["LastYear"]);
			stats.CarCount = Convert.ToInt32(dr["CarCount"]);
      // The value is converted to decimal first and then cast to float, whatever numeric type the
      // column has.
      stats.HoursCount = (float)Convert.ToDecimal(dr["HoursCount"]);
			stats.AvgTicket = Convert.ToDecimal(dr["AvgTicket"]);	
      stats.HrsPerRO = (float)Convert.ToDecimal(dr["HrsPerRO"]);	
			stats.SpiffsCount = Convert.ToInt32(dr["SpiffsCount"]);	
			stats.ELR = Convert.ToDecimal(dr["ELR"]);	
			stats.ATR = Convert.ToDecimal(dr["ATR"]);	
      stats.LP = (float)Convert.ToDecimal(dr["LP"]);
      stats.NetGP = (float)Convert.ToDecimal(dr["NetGP"]);
      stats.GPParts = (float)Convert.ToDecimal(dr["GPParts"]);	
      stats.GPLabor = (float)Convert.ToDecimal(dr["GPLabor"]);			
      stats.GPSublet = (float)Convert.ToDecimal(dr["GPSublet"]);
      stats.GPFluids = (float)Convert.ToDecimal(dr["GPFluids"]);			
      stats.GPTires = (float)Convert.ToDecimal(dr["GPTires"]);			
      stats.GPMiscParts = (float)Convert.ToDecimal(dr["GPMiscParts"]);
      stats.GPHazWaste = (float)Convert.ToDecimal(dr["GPHazWaste"]);			
      stats.GPVar1 = (float)Convert.ToDecimal(dr["GPVar1"]);
      stats.GPVar2 = (float)Convert.ToDecimal(dr["GPVar2"]);			
      stats.GPVar3 = (float)Convert.ToDecimal(dr["GPVar3"]);
      stats.GPVar4 = (float)Convert.ToDecimal(dr["GPVar4"]);
      stats.GPVar5 = (float)Convert.ToDecimal(dr["GPVar5"]);
      stats.GPOther = (float)Convert.ToDecimal(dr["GPOther"]);		
      stats.GPMinusTires = (float)Convert.ToDecimal(dr["GPMinusTires"]);
      stats.GPMinusSublet = (float)Convert.ToDecimal(dr["GPMinusSublet"]);
      stats.GPMinusST = (float)Convert.ToDecimal(dr["GPMinusST"]);
      stats.MiscPartsPercent = (float)Convert.ToDecimal(dr["MiscPartsPercent"]);
      stats.HazWastePercent = (float)Convert.ToDecimal(dr["HazWastePercent"]);			
      stats.HazShopPercent = (float)Convert.ToDecimal(dr["HazShopPercent"]);	
      stats.STPercent = (float)Convert.ToDecimal(dr["STPercent"]);			
      stats.DiscountPercent = (float)Convert.ToDecimal(dr["DiscountPercent"]);			
			stats.PartsDollar = Convert.ToDecimal(dr["PartsDollar"]);
			stats.LaborDollar = Convert.ToDecimal(dr["LaborDollar"]);
			stats.SubletDollar = Convert.ToDecimal(dr["SubletDollar"]);
			stats.FluidsDollar = Convert.ToDecimal(dr["FluidsDollar"]);
			stats.TiresDollar = Convert.ToDecimal(dr["TiresDollar"]);
			stats.MiscPartsDollar = Convert.ToDecimal(dr["MiscPartsDollar"]);
			stats.HazWasteDollar = Convert.ToDecimal(dr["HazWasteDollar"]);
			stats.Var1Dollar = Convert.ToDecimal(dr["Var1Dollar"]);
			stats.Var2Dollar = Convert.ToDecimal(dr["Var2Dollar"]);
			stats.Var3Dollar = Convert.ToDecimal(dr["Var3Dollar"]);
			stats.Var4Dollar = Convert.ToDecimal(dr["Var4Dollar"]);
			stats.Var5Dollar = Convert.ToDecimal(dr["Var5Dollar"]);
			stats.OtherDollar = Convert.ToDecimal(dr["OtherDollar"]);
			stats.DiscountDollar = Convert.ToDecimal(dr["DiscountDollar"]);
			stats.TiresCount = Convert.ToInt32(dr["TiresCount"]);
			stats.LaborType1Count = Convert.ToInt32(dr["LaborType1Count"]);
			stats.LaborType2Count = Convert.ToInt32(dr["LaborType2Count"]);
			stats.LaborType3Count = Convert.ToInt32(dr["LaborType3Count"]);
			stats.LaborType4Count = Convert.ToInt32(dr["LaborType4Count"]);
			stats.LaborType5Count = Convert.ToInt32(dr["LaborType5Count"]);
			stats.LaborType6Count = Convert.ToInt32(dr["LaborType6Count"]);
			stats.NetIncomePercent = (float)Convert.ToDecimal(dr["NetIncomePercent"]);
			stats.NetIncomeDollar = Convert.ToDecimal(dr["NetIncomeDollar"]);	
			stats.Web = Convert.ToBoolean(dr["Web"]);
			stats.Updated = dr["Updated"].ToString();				
		}

		/// <summary>
		/// Writes stats into row Pos of the "Stats" table, appending a new row when Pos is at or
		/// past the current row count. Callers pass positions in ascending order starting at 0, so
		/// each append lands exactly at Pos. Rows already filled by the adapter are overwritten,
		/// which later produces UPDATE commands, and appended rows produce INSERTs.
		/// </summary>
		private void PopStatsDataSet(ref DataSet ds, Statistics stats, bool ServWri, Int32 Pos, bool Web)
		{
			// With Pos equal to Rows.Count, one new row is appended and becomes Rows[Pos];
			// existing rows are reused as they are.
			if (ds.Tables["Stats"].Rows.Count <= Pos)
			{
				DataRow dr = ds.Tables["Stats"].NewRow();
				ds.Tables["Stats"].Rows.Add(dr);
			}
			ds.Tables["Stats"].Rows[Pos]["CID"] = stats.CID;
			ds.Tables["Stats"].Rows[Pos]["CompanyID"] = stats.co.CompanyID;
			ds.Tables["Stats"].Rows[Pos]["StatsID"] = stats.StatsID;
			// The ServWri column is written only for tbl_StatsSW; a null or empty EmpCode goes
			// through EmptyToDBNull.
			if (ServWri)
			{
				ds.Tables["Stats"].Rows[Pos]["ServWri"] = pub.sr.EmptyToDBNull(stats.emp.EmpCode);							
			}	
			ds.Tables["Stats"].Rows[Pos]["YearMo"] = stats.YearMo;	
			ds.Tables["Stats"].Rows[Pos]["Cost"] = stats.Cost;
			ds.Tables["Stats"].Rows[Pos]["Sales"] = stats.Sales;	
			ds.Tables["Stats"].Rows[Pos]["LastYear"] = stats.LastYear;	
			ds.Tables["Stats"].Rows[Pos]["CarCount"] = stats.CarCount;
			ds.Tables["Stats"].Rows[Pos]["HoursCount"] = stats.HoursCount;
			ds.Tables["Stats"].Rows[Pos]["AvgTicket"] = stats.AvgTicket;	
			ds.Tables["Stats"].Rows[Pos]["HrsPerRO"] = stats.HrsPerRO;	
			ds.Tables["Stats"].Rows[Pos]["SpiffsCount"] = stats.SpiffsCount;	
			ds.Tables["Stats"].Rows[Pos]["ELR"] = stats.ELR;	
			ds.Tables["Stats"].Rows[Pos]["ATR"] = stats.ATR;				
			ds.Tables["Stats"].Rows[Pos]["LP"] = stats.LP;		
			ds.Tables["Stats"].Rows[Pos]["NetGP"] = stats.NetGP;		
			ds.Tables["Stats"].Rows[Pos]["GPParts"] = stats.GPParts;	
			ds.Tables["Stats"].Rows[Pos]["GPLabor"] = stats.GPLabor;			
			ds.Tables["Stats"].Rows[Pos]["GPSublet"] = stats.GPSublet;			
			ds.Tables["Stats"].Rows[Pos]["GPFluids"] = stats.GPFluids;			
			ds.Tables["Stats"].Rows[Pos]["GPTires"] = stats.GPTires;			
			ds.Tables["Stats"].Rows[Pos]["GPMiscParts"] = stats.GPMiscParts;			
			ds.Tables["Stats"].Rows[Pos]["GPHazWaste"] = stats.GPHazWaste;			
			ds.Tables["Stats"].Rows[Pos]["GPVar1"] = stats.GPVar1;	
			ds.Tables["Stats"].Rows[Pos]["GPVar2"] = stats.GPVar2;			
			ds.Tables["Stats"].Rows[Pos]["GPVar3"] = stats.GPVar3;			
			ds.Tables["Stats"].Rows[Pos]["GPVar4"] = stats.GPVar4;			
			ds.Tables["Stats"].Rows[Pos]["GPVar5"] = stats.GPVar5;			
			ds.Tables["Stats"].Rows[Pos]["GPOther"] = stats.GPOther;			
			ds.Tables["Stats"].Rows[Pos]["GPMinusTires"] = stats.GPMinusTires;
			ds.Tables["Stats"].Rows[Pos]["GPMinusSublet"] = stats.GPMinusSublet;
			ds.Tables["Stats"].Rows[Pos]["GPMinusST"] = stats.GPMinusST;				
			ds.Tables["Stats"].Rows[Pos]["MiscPartsPercent"] = stats.MiscPartsPercent;			
			ds.Tables["Stats"].Rows[Pos]["HazWastePercent"] = stats.HazWastePercent;			
			ds.Tables["Stats"].Rows[Pos]["HazShopPercent"] = stats.HazShopPercent;			
			ds.Tables["Stats"].Rows[Pos]["STPercent"] = stats.STPercent;			
			ds.Tables["Stats"].Rows[Pos]["DiscountPercent"] = stats.DiscountPercent;			
			ds.Tables["Stats"].Rows[Pos]["PartsDollar"] = stats.PartsDollar;
			ds.Tables["Stats"].Rows[Pos]["LaborDollar"] = stats.LaborDollar;
			ds.Tables["Stats"].Rows[Pos]["SubletDollar"] = stats.SubletDollar;
			ds.Tables["Stats"].Rows[Pos]["FluidsDollar"] = stats.FluidsDollar;
			ds.Tables["Stats"].Rows[Pos]["TiresDollar"] = stats.TiresDollar;
			ds.Tables["Stats"].Rows[Pos]["MiscPartsDollar"] = stats.MiscPartsDollar;
			ds.Tables["Stats"].Rows[Pos]["HazWasteDollar"] = stats.HazWasteDollar;
			ds.Tables["Stats"].Rows[Pos]["Var1Dollar"] = stats.Var1Dollar;
			ds.Tables["Stats"].Rows[Pos]["Var2Dollar"] = stats.Var2Dollar;
			ds.Tables["Stats"].Rows[Pos]["Var3Dollar"] = stats.Var3Dollar;
			ds.Tables["Stats"].Rows[Pos]["Var4Dollar"] = stats.Var4Dollar;
			ds.Tables["Stats"].Rows[Pos]["Var5Dollar"] = stats.Var5Dollar;
			ds.Tables["Stats"].Rows[Pos]["OtherDollar"] = stats.OtherDollar;
			ds.Tables["Stats"].Rows[Pos]["DiscountDollar"] = stats.DiscountDollar;
			ds.Tables["Stats"].Rows[Pos]["TiresCount"] = stats.TiresCount;
			ds.Tables["Stats"].Rows[Pos]["LaborType1Count"] = stats.LaborType1Count;
			ds.Tables["Stats"].Rows[Pos]["LaborType2Count"] = stats.LaborType2Count;
			ds.Tables["Stats"].Rows[Pos]["LaborType3Count"] = stats.LaborType3Count;
			ds.Tables["Stats"].Rows[Pos]["LaborType4Count"] = stats.LaborType4Count;
			ds.Tables["Stats"].Rows[Pos]["LaborType5Count"] = stats.LaborType5Count;
			ds.Tables["Stats"].Rows[Pos]["LaborType6Count"] = stats.LaborType6Count;
			ds.Tables["Stats"].Rows[Pos]["NetIncomePercent"] = stats.NetIncomePercent;
			ds.Tables["Stats"].Rows[Pos]["NetIncomeDollar"] = stats.NetIncomeDollar;			
			// The Web flag and the Updated date come from the call, not from stats, so every save
			// marks the row with today's date.
			ds.Tables["Stats"].Rows[Pos]["Web"] = Web;
			// Stored as today's short date string; GetStats later compares this column against the
			// period end date.
			ds.Tables["Stats"].Rows[Pos]["Updated"] = System.DateTime.Now.ToShortDateString();
		}

		/// <summary>
		/// Reads the saved statistics for one CID and month from tbl_StatsSW or tbl_StatsStore,
		/// ordered by StatsID. Rows count only when their Updated date is on or after End. When
		/// none qualify, the method returns null and sets Recalc to true. It never sets Recalc back
		/// to false, so one flag shared across several calls stays true once any of them finds
		/// nothing.
		/// </summary>
		public Statistics[] GetStats(int CID, string YearMo, string End, 
			bool ServWri,ref bool Recalc,OleDbConnection cnn,bool Web,ref string err)
		{
			Statistics[] arr = null;		
			bool wasClosed = false;
			string q = null;
			if (ServWri)
			{
				// CID is concatenated into the text, while YearMo and the Updated bound are passed
				// as positional parameters in the order their ? markers appear.
				q = "SELECT * FROM tbl_StatsSW " + 
					"WHERE CID = " + CID + " AND " + 
					"YearMo = ? AND " +
					"Updated >= ? " +
					"ORDER BY StatsID"; 	
			}
			else
			{
				q = "SELECT * FROM tbl_StatsStore " + 
					"WHERE CID = " + CID + " AND " + 
					"YearMo = ? AND " +
					"Updated >= ? " +
					"ORDER BY StatsID"; 		
			}
			try
			{
				pub.sdr_sql.OpenCnn(cnn,ref wasClosed,Web);
				OleDbCommand CMD = new OleDbCommand(q,cnn);
				CMD.CommandTimeout=pub.COMMAND_TIMEOUT;
				// A null YearMo is sent as an empty string, which matches no saved month.
				CMD.Parameters.AddWithValue("@YearMo", YearMo ?? String.Empty);
				// End must parse with Convert.ToDateTime; a parse failure lands in the catch block
				// and the method returns null.
				CMD.Parameters.Add("@Updated", OleDbType.Date).Value = Convert.ToDateTime(End);
				OleDbDataReader dr = CMD.ExecuteReader();
				// The rows are counted first so the array can be sized exactly; the command is
				// then executed again to read the rows into it.
				Int32 Count = pub.sdr_sql.GetDataReaderCount(dr);
				if (Count == 0)
				{
					// No current rows for this month and table, so the caller is told a
					// recalculation is needed.
					Recalc = true;
				}								
				else
				{
					arr = new Statistics[Count];
					Count = 0;
					// Second execution of the same query; Count is reused as the write index into
					// arr.
					dr = CMD.ExecuteReader();
					while (dr.Read())
					{					
						GetStatsDataSet(ref arr[Count], dr, ServWri);	
						// Replaces the ID-only co with the full company record from arrCoAll,
						// which GetCoStats sets before calling here.
						arr[Count].co = pub.cCo.GetCompanyFromID(arrCoAll, arr[Count].co.CompanyID);
						Count++;
					}				
					dr.Close();
				}	
				pub.sdr_sql.CloseRead(CMD,dr);
			}
			catch (Exception e)
			{
				// On any failure the exception is handed to TrapError with the query text, and err
				// receives whatever that call sets; arr keeps whatever it held, null if the
				// failure came before allocation.
				pub.sr.TrapError(e, CID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, q, Web, ref err);
			}
			finally
			{
				// CloseCnn gets the same wasClosed flag that OpenCnn filled, so it can restore the
				// connection to the state the caller handed in.
				pub.sdr_sql.CloseCnn(cnn,ref wasClosed,Web);
			}
			return arr;
		}

		/// <summary>
		/// Reads every saved statistics row for a scope without a month filter. CID 0 reads the
		/// whole table; a nonzero CID with CompanyID 0 reads all companies of that CID; both
		/// nonzero narrows to one company. It returns null when nothing matches or on error, and
		/// each co carries only CompanyID.
		/// </summary>
		public Statistics[] GetStatsArray(int CID, Int32 CompanyID, bool ServWri,
			 OleDbConnection cnn,bool Web,ref string err)
		{
			bool wasClosed = false;
			string q = null;
			// Scope selection: the CID check comes first, so CompanyID is ignored when CID is 0.
			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					if (ServWri)
					{
						q = "SELECT * FROM tbl_StatsSW " +
							"WHERE CID = " + CID + " AND " +
							"CompanyID = " + CompanyID; 
					} 			
					else
					{
						q = "SELECT * FROM tbl_StatsStore " +
							"WHERE CID = " + CID + " AND " +
							"CompanyID = " + CompanyID; 
					} 	
				}
				else
				{
					if (ServWri)
					{
						q = "SELECT * FROM tbl_StatsSW " +
							"WHERE CID = " + CID;
					} 			
					else
					{
						q = "SELECT * FROM tbl_StatsStore " +
							"WHERE CID = " + CID;
					} 
				}
			}
			else
			{
				if (ServWri)
				{
					q = "SELECT * FROM tbl_StatsSW";
				} 			
				else
				{
					q = "SELECT * FROM tbl_StatsStore";
				}	
			}
			Statistics[] arr = null;
			try
			{
				pub.sdr_sql.OpenCnn(cnn,ref wasClosed,Web);
				OleDbCommand CMD = new OleDbCommand(q,cnn);
				CMD.CommandTimeout=pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = CMD.ExecuteReader();
				Int32 Count = pub.sdr_sql.GetDataReaderCount(dr);
				if (Count != 0)
				{
					arr = new Statistics[Count];
					Count = 0;
					dr = CMD.ExecuteReader();
					while (dr.Read())
					{					
						// Unlike the month-filtered GetStats, no company lookup follows, so co
						// holds just the ID read from the row.
						GetStatsDataSet(ref arr[Count], dr, ServWri);	
						Count++;
					}				
					dr.Close();
				}
				pub.sdr_sql.CloseRead(CMD,dr);
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, q, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn,ref wasClosed,Web);
			}
			return arr;
		}
		#endregion Retrieval

		#region Modification
		/// <summary>
		/// Replaces all saved rows of one month for CID in tbl_StatsSW or tbl_StatsStore with the
		/// entries of stats. The old rows are deleted first, then the new ones receive consecutive
		/// StatsIDs after the current maximum. CID, StatsID and YearMo are written back into the
		/// caller's array through ref. It returns false for a null array or on an exception, and
		/// true once the adapter update has run.
		/// </summary>
		public bool SaveStats(int CID, ref Statistics[] stats, string YearMo, 
			bool ServWri, OleDbConnection cnn,bool Web,ref string err)
		{
			// A null array leaves the saved month untouched.
			if (stats == null)
			{
				return false;								
			}
			bool wasClosed = false;
			string q = null;
			try
			{
				pub.sdr_sql.OpenCnn(cnn,ref wasClosed,Web);
				/*
				* first, delete all records that match in db
				*/						
				if (ServWri)
				{
					// The month goes into the delete as a quoted literal with any single quote
					// doubled, and a null YearMo becomes an empty literal.
					q = "Delete FROM tbl_StatsSW WHERE CID = " + CID + " AND " +
						"YearMo = '" + (YearMo ?? String.Empty).Replace("'", "''") + "'"; 
					pub.sdr_sql.ExecuteQuery(CID,q,cnn,false,Web,ref err);
					// This select, filtered by the same CID and month, feeds the adapter below;
					// when the delete has removed the month's rows, it returns an empty table.
					q = "SELECT * FROM tbl_StatsSW WHERE CID = " + CID + " AND " +
						"YearMo = ?"; 
				}
				else
				{
					q = "Delete FROM tbl_StatsStore WHERE CID = " + CID + " AND " +
						"YearMo = '" + (YearMo ?? String.Empty).Replace("'", "''") + "'"; 
					pub.sdr_sql.ExecuteQuery(CID,q,cnn,false,Web,ref err);
					q = "SELECT * FROM tbl_StatsStore WHERE CID = " + CID + " AND " +
						"YearMo = ?"; 
				}
				#region Determine StatsID
				// New IDs start one past the value GetMaxID returns. For example, a maximum of 40
				// and three entries gives StatsIDs 41, 42 and 43.
				Int32 StatsID = 0;
				if (ServWri)
				{
					StatsID = pub.sdr_sql.GetMaxID(CID,true,"tbl_StatsSW","StatsID",
						0,0,cnn,Web,ref err) + 1;						
				}
				else
				{
					// The store table passes the first entry's CompanyID where the ServWri branch
					// passes true, so it reads stats[0] and assumes a non-empty array.
					StatsID = pub.sdr_sql.GetMaxID(CID,stats[0].co.CompanyID,"tbl_StatsStore","StatsID",
						0,0,cnn,Web,ref err) + 1;						
				}
				#endregion Determine StatsID
				#region Save Each rw			
				OleDbDataAdapter ADP = new OleDbDataAdapter(q, cnn);
				ADP.SelectCommand.Parameters.AddWithValue("@YearMo", YearMo ?? String.Empty);
				OleDbCommandBuilder CB = new OleDbCommandBuilder(ADP);
				DataSet ds = new DataSet();
				// The filled "Stats" table gets its schema from the select, so PopStatsDataSet can
				// address the columns by name; the command builder derives the insert and update
				// commands from that same select.
				ADP.Fill(ds, "Stats");
				for (int i = 0; i <= stats.Length - 1; i++)
				{
					stats[i].CID = CID;
					// Entry i gets StatsID + i, so the array order becomes the StatsID order that
					// GetStats later sorts by.
					stats[i].StatsID = StatsID + i;		
					stats[i].YearMo = YearMo;	
					if (ServWri)
					{
						// A ServWri entry with no EmpCode is saved under the sNoneCap resource
						// text instead of an empty value.
						if (stats[i].emp.EmpCode == null || stats[i].emp.EmpCode == "")
						{
							stats[i].emp.EmpCode = rw.dll.Properties.Resources.sNoneCap  ;
						}
					}	
					// Position i in the table matches index i in the array; rows beyond the filled
					// ones are appended.
					PopStatsDataSet(ref ds, stats[i], ServWri, i, Web);
				}		
				// One Update call sends every pending insert or change built above.
				ADP.Update(ds,"Stats");	
				pub.sdr_sql.CloseSave(ADP,CB,ds);
				#endregion Save Each rw			
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, q, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn,ref wasClosed,Web);
			}
			// Reached only after the catch block, so a failed save reports false.
			return false;
		}

		/// <summary>
		/// Saves one statistics entry over the row with the same CID, CompanyID and StatsID. When
		/// that row exists it is overwritten; when it does not, PopStatsDataSet appends a new row
		/// at position 0 and it is inserted.
		/// </summary>
		public bool SaveStats(int CID, ref Statistics stats,
			bool ServWri, OleDbConnection cnn,bool Web,ref string err)
		{
			bool wasClosed = false;
			string q = null;
			try
			{
				pub.sdr_sql.OpenCnn(cnn,ref wasClosed,Web);
				if (ServWri)
				{
					// The key comes from stats itself, so StatsID and co.CompanyID must already be
					// set, for example by an earlier read.
					q = "SELECT * FROM tbl_StatsSW WHERE CID = " + CID + " AND " +
						"CompanyID = " + stats.co.CompanyID + " AND " + 
						"StatsID = " + stats.StatsID;					
				}
				else
				{
					q = "SELECT * FROM tbl_StatsStore WHERE CID = " + CID + " AND " +
						"CompanyID = " + stats.co.CompanyID + " AND " + 
						"StatsID = " + stats.StatsID;
				}		
				OleDbDataAdapter ADP = new OleDbDataAdapter(q, cnn);
				OleDbCommandBuilder CB = new OleDbCommandBuilder(ADP);
				DataSet ds = new DataSet();
				ADP.Fill(ds, "Stats");
				// Position 0 either reuses the single matching row or appends the first row of an
				// empty table.
				PopStatsDataSet(ref ds, stats, ServWri, 0, Web);
				ADP.Update(ds,"Stats");
				pub.sdr_sql.CloseSave(ADP,CB,ds);
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, q, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn,ref wasClosed,Web);
			}
			return false;
		}		
		#endregion Modification		

		#region Sales History
		/// <summary>
		/// Reads all daily sales history rows for CID, newest first by TransDate when ByDate is
		/// set, otherwise in StoreSalesHxID order. Each row's Store array has one slot per arrCoAll
		/// entry, taken from columns Store1..StoreN. It returns null when there are no rows or on
		/// error.
		/// </summary>
		public StoreSalesHx[] GetStoreSalesHxArray(int CID, bool ByDate, OleDbConnection cnn,bool Web,ref string err)
		{
			StoreSalesHx[] arr = null;		
			bool wasClosed = false;
			string q = null;
			// GetCoStats asks for date order; the monthly and weekly rollups keep first-seen
			// order, so their buckets run newest first too.
			if (ByDate)
			{
				q = "SELECT * FROM tbl_StoreSalesHx " + 
					"WHERE CID = " + CID + 
					" ORDER BY TransDate DESC"; 															
			}
			else
			{
				q = "SELECT * FROM tbl_StoreSalesHx " + 
					"WHERE CID = " + CID + 
					" ORDER BY StoreSalesHxID";
			}
			try
			{
				pub.sdr_sql.OpenCnn(cnn,ref wasClosed,Web);
				OleDbCommand CMD = new OleDbCommand(q,cnn);
				CMD.CommandTimeout=pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = CMD.ExecuteReader();
				Int32 Count = pub.sdr_sql.GetDataReaderCount(dr);
				if (Count != 0)
				{
					arr = new StoreSalesHx[Count];
					Count = 0;
					dr = CMD.ExecuteReader();
					while (dr.Read())
					{
						arr[Count].CID = Convert.ToInt32(dr["CID"]);
						arr[Count].StoreSalesHxID = Convert.ToInt32(dr["StoreSalesHxID"]);
						arr[Count].Date = dr["TransDate"].ToString();
						arr[Count].Total = Convert.ToDecimal(dr["Total"]);
						
						// Without a company list only the Store1 column is read, giving a
						// one-element Store array.
						if (arrCoAll == null)
						{
							arr[Count].Store = new decimal[1];
							arr[Count].Store[0] = Convert.ToDecimal(dr["Store1"]);							
						}
						else
						{
							// Column names are built as "Store" + (x+1): arrCoAll[0] reads Store1,
							// arrCoAll[2] reads Store3, and so on.
							arr[Count].Store = new decimal[arrCoAll.Length];
							for (Int32 x=0; x <= (arrCoAll.Length - 1); x++)
							{
								arr[Count].Store[x] = Convert.ToDecimal(dr["Store" + (x+1)]);
							}
						}
						Count++;
					}				
					dr.Close();
				}
				pub.sdr_sql.CloseRead(CMD,dr);
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, q, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn,ref wasClosed,Web);
			}
			return arr;
		}

		/// <summary>
		/// Loads CID's sales history, newest first, into a new DataSet and wraps its first table in
		/// a new DataView for the caller. It returns true on success and false after an error.
		/// </summary>
		public bool GetStoreSalesHxDGV(int CID, ref DataSet ds, 
			ref DataView dv,OleDbConnection cnn)
		{
			bool wasClosed = false;
			// The error text is kept in a local, so the caller sees only the boolean result.
			string err = null;
			string q = null;
			q = "SELECT * FROM tbl_StoreSalesHx " + 
				"WHERE CID = " + CID + 
				" ORDER BY TransDate DESC"; 															
			try
			{
				pub.sdr_sql.OpenCnn(cnn,ref wasClosed,false);
				ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(q,cnn);
				da.Fill(ds);
				dv = new DataView(ds.Tables[0]);
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, q, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn,ref wasClosed,false);
			}
			return false;
		}

		/// <summary>
		/// Inserts or updates one daily sales history row. When Date is set, the row for that
		/// TransDate is looked up; otherwise the row with the given StoreSalesHxID is. An existing
		/// row supplies its ID back into storeSalesHx, and a new row with ID 0 gets the current
		/// maximum plus one. Store amounts are written per arrCoAll position.
		/// </summary>
		public bool SaveStoreSalesHx(int CID, ref StoreSalesHx storeSalesHx, 
			OleDbConnection cnn,bool Web,ref string err)
		{
			bool wasClosed = false;
			string q = null;

			// The lookup key depends on Date: null Date means update by ID, anything else means
			// one row per transaction date.
			if (storeSalesHx.Date == null)
			{
				q = "SELECT * FROM tbl_StoreSalesHx " + 
					"WHERE CID = " + CID + " AND " +
					"StoreSalesHxID = " + storeSalesHx.StoreSalesHxID; 					
			} 	
			else
			{
				q = "SELECT * FROM tbl_StoreSalesHx " + 
					"WHERE CID = " + CID + " AND " +
					"TransDate = ?" ; 			
			}
			try
			{
				pub.sdr_sql.OpenCnn(cnn,ref wasClosed,Web);
				OleDbDataAdapter ADP = new OleDbDataAdapter(q, cnn);
				if (storeSalesHx.Date != null)
				{
					ADP.SelectCommand.Parameters.Add("@TransDate", OleDbType.Date).Value = Convert.ToDateTime(storeSalesHx.Date);
				}
				OleDbCommandBuilder CB = new OleDbCommandBuilder(ADP);
				DataSet ds = new DataSet();
				ADP.Fill(ds, "tbl_StoreSalesHx");
				// No row found: append an empty one so the assignments below fill it and the
				// adapter inserts it.
				if (ds.Tables["tbl_StoreSalesHx"].Rows.Count == 0)
				{
					DataRow dr = ds.Tables["tbl_StoreSalesHx"].NewRow();
					ds.Tables["tbl_StoreSalesHx"].Rows.Add(dr);				
				}
				else
				{
					// An existing row's ID wins over the one passed in, and the caller sees it
					// through ref.
					storeSalesHx.StoreSalesHxID = Convert.ToInt32(ds.Tables["tbl_StoreSalesHx"].Rows[0]["StoreSalesHxID"]);
				}
				// Only when neither the caller nor the database gave an ID is a fresh one taken.
				if (storeSalesHx.StoreSalesHxID == 0)
				{
					storeSalesHx.StoreSalesHxID = pub.sdr_sql.GetMaxID(CID,true,"tbl_StoreSalesHx","StoreSalesHxID",
						0,0,cnn,Web,ref err) + 1;						
				}			
				ds.Tables["tbl_StoreSalesHx"].Rows[0]["CID"] = CID;
				ds.Tables["tbl_StoreSalesHx"].Rows[0]["StoreSalesHxID"] = storeSalesHx.StoreSalesHxID;
				ds.Tables["tbl_StoreSalesHx"].Rows[0]["TransDate"] = storeSalesHx.Date;
				ds.Tables["tbl_StoreSalesHx"].Rows[0]["Total"] = storeSalesHx.Total;
				// Store[x] must have at least as many slots as arrCoAll; with no company list only
				// Store[0] is written to Store1.
				if (arrCoAll == null)
				{
					ds.Tables["tbl_StoreSalesHx"].Rows[0]["Store1"] = storeSalesHx.Store[0] ;
				}
				else
				{
					for (Int32 x=0; x <= (arrCoAll.Length - 1); x++)
					{			
						ds.Tables["tbl_StoreSalesHx"].Rows[0]["Store" + (x+1)] = storeSalesHx.Store[x] ;
					}
				}
				// Records the Web flag of this call on the row.
				ds.Tables["tbl_StoreSalesHx"].Rows[0]["Web"] = Web;
				ADP.Update(ds,"tbl_StoreSalesHx");
				pub.sdr_sql.CloseSave(ADP,CB,ds);
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, q, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn,ref wasClosed,Web);
			}
			return false;
		}
		#endregion Sales History
		
		#region Company Stats
		/// <summary>
		/// Produces the full CompanyStats for one month. It stores the company list, goals and
		/// districts in the instance fields, reads saved ServWri and store statistics, and
		/// recalculates them from ROs when they are missing or ForceReCalc is set. It then runs the
		/// helpers that derive daily rates, pace, deviations, goals and summaries. In last-year
		/// mode the dates shift back a year, that month's goals are loaded, no day counts are
		/// computed and nothing is saved. If no goals are available, only district, misc and var
		/// are filled.
		/// </summary>
		public CompanyStats GetCoStats(int CID, cCompany.Company[] ArrCoAll, 
			string Start, string End, int Yr, int Month, int Year, string ROComplete,
			cGoals.MonthlyGoals[] ARRGoals,cGoals.MonthlyGoals[] Goals,
			cHoliday.Holidays[] arrHoliday,
			cMisc.Miscellaneous Misc, cVariables.Variables var, 
			bool ML, bool ClosedSat, bool ClosedSun,Statistics[] tmpStats,
			bool LastYear,bool ForceReCalc,
			OleDbConnection cnn,OleDbConnection cnnHx,
			bool Web,ref string err)
		{
			CompanyStats stats = new CompanyStats();
			
			// These fields must be set before anything below runs: GetStats, the history rollups
			// and every Calc* helper read them.
			arrCoAll = ArrCoAll;
			// The second argument to GetCompanyArray is true here; its result sets the divisor for
			// the company-wide averages.
			arrCo = pub.cCo.GetCompanyArray(arrCoAll,true);
			stats.district = GetDistrictArray(arrCoAll);
			stats.misc = Misc;
			stats.var = var;
			/*
			 * Determine the year, date beginning and end dates for last year
			 * and set goals to that month
			 */
			string YrMo = Year.ToString() + Month.ToString("00");
			// Last-year mode moves Start and End back one year, for example 3/1/2024..3/31/2024
			// becomes 3/1/2023..3/31/2023, and replaces Goals with the one-month goals for the
			// shifted month.
			if (LastYear)
			{
				DateTime startDate = Convert.ToDateTime(Start).AddYears(-1);
				DateTime endDate = Convert.ToDateTime(End).AddYears(-1);
				Start = startDate.ToShortDateString();
				End = endDate.ToShortDateString();
				// The year comes from the shifted start date while the month stays the Month
				// argument.
				YrMo = startDate.Year.ToString() + Month.ToString("00");
				// The fourth argument passed to GetOneMonthGoals is 0.
				Goals = pub.cGoals.GetOneMonthGoals(arrCoAll,
					ARRGoals,startDate.Month,0);
			}
			arrGoals = ARRGoals;
			goals = Goals;			

			// With no goals the per-store helpers could not index goals[i], so nothing beyond
			// district, misc and var is filled.
			if (goals != null)
			{
				// Day counts come only from the current-year path; in last-year mode they stay
				// zero, so the day-based branches in CalcStoresDaily, CalcStoreMoPace and
				// CalcStoreDevPercent are skipped.
				if (!LastYear)
				{
					GetDaysInMo(YrMo, ref stats.DaysInMo,
						ref stats.RemDaysInMo, ref stats.DaysFinishedInMo,
						arrHoliday, ClosedSat, ClosedSun);
				}

				// Both reads share one recalc flag, so an empty result from either table requests
				// a recalculation.
				bool recalc = false;
				stats.servWriStats = GetStats(CID,YrMo,End,true,
					ref recalc,cnn,Web,ref err);
				stats.storeStats = GetStats(CID,YrMo,End,false,
					ref recalc,cnn,Web,ref err);							
				// Last-year store statistics are rearranged into the order and length of tmpStats,
				// so position i matches the caller's current-year array and entries missing last
				// year stay empty.
				if (LastYear)
				{
					ResetStatsToStats(ref stats.storeStats,tmpStats);
				}
				// Aligns goals to storeStats by CompanyID; every later goals[i] relies on this.
				ResetGoalsToSales(ref goals,stats.storeStats);
				// Derived figures are built when a recalculation is needed or forced, or when
				// saved store statistics were found.
				if ((recalc == true || ForceReCalc == true) || 
					(stats.storeStats != null)) 
				{
					stats.trendsD = GetStoreSalesHxArray(CID,true,cnn,
						Web,ref err);			
					// The monthly and weekly rollups are built from the stored daily history,
					// before any recalculation replaces trendsD.
					stats.trendsM = GetMonthlySalesHx(stats.trendsD);
					stats.trendsW = GetWeeklySalesHx(stats.trendsD);
				
					district = GetDistrictArray(arrCoAll);
				
					if (!LastYear)
					{
						if ((recalc == true) || (ForceReCalc == true))
						{
							string ROClause;
							string OrderBy;
							// The RO date filter uses #date# literals unless the connection string
							// names the SQLOLEDB provider, in which case CONVERT(DATETIME, '...')
							// is used. ROComplete is inserted as raw SQL text right after Void =
							// 0.
							if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
							{
								ROClause = " WHERE Void = 0 " + ROComplete + 
									" AND DatePosted >= #" + Start + 
									"# AND DatePosted <= #" + End + "#";
								OrderBy = " ORDER BY CID, tblROList.CompanyID, tblROList.ServWri";
							}
							else
							{
								ROClause = "WHERE Void = 0 " + ROComplete +
									" AND DatePosted >= CONVERT(DATETIME, '" + Start +
									"') AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";	
								OrderBy = " ORDER BY CID, tblROList.CompanyID, tblROList.ServWri";
							}
							// The RO list comes from cnnHx, ordered by CID, CompanyID and ServWri;
							// the grouping in the RO overload of GetStats depends on that
							// ordering.
							rw.dll.cRO.ROStatistics[] arr = pub.cRO.GetROListArrayStats(CID,
								ROClause,OrderBy,cnnHx,false,ref err);							
							// The same RO list is grouped twice, once per ServWri and once per
							// store; trendsM supplies the last-year sales for each group.
							stats.servWriStats = GetStats(arr,true,
								stats.trendsM,Month,Year,Start,End);
							stats.storeStats = GetStats(arr,false,
								stats.trendsM,Month,Year,Start,End);														
							// Goals is reset to the argument and realigned, because the
							// recalculated store list can differ in length and order from the
							// saved one.
							goals = Goals;
							ResetGoalsToSales(ref goals,stats.storeStats);
							// trendsD now becomes one entry per day from Start to End built from
							// the ROs, replacing the stored history read above.
							stats.trendsD = GetStoreSalesHx(arr,Start,End);										
							if (!LastYear)
							{
								SaveStats(CID,ref stats.servWriStats,YrMo,
									true,cnn,Web,ref err);
								SaveStats(CID,ref stats.storeStats,YrMo,
									false,cnn,Web,ref err);								
							}
						
							// Only days with a nonzero total are written back to tbl_StoreSalesHx;
							// each save is keyed by the day's date string.
							for (Int32 i=0; i <= (stats.trendsD.Length - 1); i++)
							{
								if (stats.trendsD[i].Total != 0)				
								{
									if (!LastYear)
									{
										SaveStoreSalesHx(CID,ref stats.trendsD[i],
											cnn,Web,ref err);																
									}
								}						
							}				
						}
					}

					// storeDevPercent and storeMoPace must exist before CalcSumm, and storeDaily
					// before CalcStoreGoals.
					stats.storeDevPercent = CalcStoreDevPercent(stats.storeStats,stats.DaysInMo,
						stats.DaysFinishedInMo);
					stats.storeDaily = CalcStoresDaily(stats.storeStats,stats.DaysInMo,
						stats.DaysFinishedInMo,stats.RemDaysInMo);
					stats.storeMoPace = CalcStoreMoPace(stats.storeStats,stats.trendsM,YrMo,
						stats.DaysInMo,stats.DaysFinishedInMo);
					// District and company pace totals also pull last-year sales from trendsM for
					// the same month one year earlier.
					CalcTotalsPace(out stats.TotalsDistPace,out stats.TotalsCoPace,
						stats.storeMoPace,stats.trendsM,YrMo,stats.DaysInMo); 
					// The goal totals are built from the aligned goals, so stores without sales
					// contribute zeros to every sum.
					CalcTotalsGoals(out stats.TotalsDistGoals,out stats.TotalsCoGoals,goals); 						
					CalcSumm(stats.storeDevPercent,stats.storeMoPace,out stats.storeSumm,
						out stats.DistSumm,out stats.CoSumm,stats.trendsM,YrMo);

					stats.storeGoals = CalcStoreGoals(stats.storeDaily,stats.DaysInMo);
					// Last-year mode compares whole-month figures with goals directly, because no
					// finished-day count exists to prorate the goals.
					if (LastYear)
					{
						stats.storeDev = CalcStoreDevLastYear(stats.storeStats);				
					}
					else
					{
						stats.storeDev = CalcStoreDev(stats.storeStats,stats.DaysInMo,
							stats.DaysFinishedInMo,stats.RemDaysInMo);	
					}
				}
			}
			return stats;
		}

		/// <summary>
		/// Returns the distinct District values of companies with ShowStats set, in
		/// first-appearance order; null when no company qualifies. For example, districts A, B, A,
		/// C give [A, B, C]. A null District is kept as one entry like any other value.
		/// </summary>
		public string[] GetDistrictArray(cCompany.Company[] arrCoAll)
		{
			String[] arr = null;
			for (Int32 i = 0; i <= arrCoAll.Length-1; i++)
			{
				if (arrCoAll[i].ShowStats == true)
				{
					if (arr == null)
					{
						arr = new String[1];
						arr[0] = arrCoAll[i].District;
					}
					else
					{
						// addToArray turns true when the district is already in the list, and the
						// append below happens only while it is false.
						bool addToArray = false;					
						for (Int32 j = 0; j <= arr.Length-1; j++)
						{
							if (arrCoAll[i].District == arr[j])
							{
								addToArray = true;
								break;
							}
						}
						if (!addToArray)
						{
							Array.Resize(ref arr, arr.Length + 1);
							arr[arr.Length - 1] = arrCoAll[i].District;
						}
					}
				}
			}
			return arr;
		}

		/// <summary>
		/// Linear search of the district field by exact string match. A name that is not found
		/// returns 0, so its values are added into the first district's slot by the totals helpers.
		/// </summary>
		private Int32 GetIndexFromDistrict(String District)
		{
			Int32 index = 0;
			for (int x=0; x <= (district.Length - 1); x++)
			{
				if (district[x] == District)
				{
					index = x ;
					break;				
				}
			}
			return index ;
		}

		/// <summary>
		/// Reports whether a table name containing "Store" refers to a company in arrCo with
		/// ShowStats set. The text after the first five characters is parsed as the CompanyID, so
		/// "Store12" checks company 12. Names without "Store" return false, and arrCo must be set
		/// by GetCoStats first.
		/// </summary>
		public bool CheckCompanyOpen(string TableName)
		{			
			bool OpenForBiz = false;
			for (Int32 i = 0; i <= arrCo.Length - 1; i++)
			{				
				if (TableName.IndexOf("Store") != -1)
				{
					// Substring(5) assumes the name starts with the five-letter prefix; a
					// non-numeric remainder makes Convert.ToInt32 throw.
					Int32 cid = Convert.ToInt32(TableName.Substring(5,TableName.Length-5));
					if (arrCo[i].ShowStats == true && cid == arrCo[i].CompanyID)
					{
						OpenForBiz = true;
						break;					
					}
				}
			}
			return OpenForBiz;
		}

		/// <summary>
		/// Computes business-day counts for YearMo. Days is the month length minus closed
		/// Saturdays, closed Sundays and holidays that CheckHolidayClosed reports; a holiday on an
		/// already closed weekend day is not subtracted twice. For the current month, Rem counts
		/// the same way from today to month end and Finished from the first of the month to
		/// yesterday; for any other month Rem is 0 and Finished equals Days.
		/// </summary>
		private void GetDaysInMo(string YearMo, ref Int32 Days, 
			ref Int32 Rem, ref Int32 Finished,
			cHoliday.Holidays[] arrHoliday,
			bool ClosedSat, bool ClosedSun)
		{
			System.Globalization.Calendar objectCalc = System.Globalization.CultureInfo.InvariantCulture.Calendar;
			// The current month is recognized by comparing YearMo with today's year and two-digit
			// month, for example 202403.
			if (YearMo == DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00"))			
			{
				Days = objectCalc.GetDaysInMonth(DateTime.Now.Year,DateTime.Now.Month);
				// Today counts as remaining. In a 30-day month on the 10th, Rem starts at 21 and
				// Finished at 9, before closed days are removed.
				Rem = Days - DateTime.Now.Day + 1;
				Finished = Days - Rem;								
				DateTime tmpDate = Convert.ToDateTime(
					DateTime.Now.Month + "/1/" + DateTime.Now.Year);
				// The loop bound is copied because Days itself is decremented inside the loop.
				Int32 loopDays = Days;
				for (int i=0; i <= loopDays - 1; i++)
				{
					if (tmpDate.DayOfWeek == System.DayOfWeek.Saturday && ClosedSat == true)
					{
						Days = Days - 1;
					}
					if (tmpDate.DayOfWeek == System.DayOfWeek.Sunday && ClosedSun == true)
					{
						Days = Days - 1;
					}
					DateTime dt = Convert.ToDateTime(tmpDate.ToShortDateString());
				// The time of day is stripped by the short-date round trip before the holiday
				// check.
				if (pub.cHoliday.CheckHolidayClosed(dt, tmpDate.Year, arrHoliday))
					{
						if (!((dt.DayOfWeek == DayOfWeek.Saturday && ClosedSat) || (dt.DayOfWeek == DayOfWeek.Sunday && ClosedSun)))
						{
							Days = Days - 1;
						}
					}
					tmpDate = tmpDate.AddDays(1);
				}	
				// The remaining-days loop walks forward from today for Rem calendar days, reaching
				// the last day of the month.
				tmpDate = DateTime.Now;		
				
				loopDays = Rem;
				for (int i=0; i <= loopDays - 1; i++)
				{
					if (tmpDate.DayOfWeek == System.DayOfWeek.Saturday && ClosedSat == true)
					{
						Rem = Rem - 1;
					}
					if (tmpDate.DayOfWeek == System.DayOfWeek.Sunday && ClosedSun == true)
					{
						Rem = Rem - 1;
					}
					DateTime dt = Convert.ToDateTime(tmpDate.ToShortDateString());
				if (pub.cHoliday.CheckHolidayClosed(dt, tmpDate.Year, arrHoliday))
					{
						if (!((dt.DayOfWeek == DayOfWeek.Saturday && ClosedSat) || (dt.DayOfWeek == DayOfWeek.Sunday && ClosedSun)))
						{
							Rem = Rem - 1;
						}
					}
					tmpDate = tmpDate.AddDays(1);
				}	
				
				// Walks from Finished days before today up to yesterday, for example days 1 to 9
				// when today is the 10th.
				tmpDate = DateTime.Now.AddDays(0-Finished);
				loopDays = Finished;
				for (int i=0; i <= loopDays - 1; i++)
				{
					if (tmpDate.DayOfWeek == System.DayOfWeek.Saturday && ClosedSat == true)
					{
						Finished = Finished - 1;
					}
					if (tmpDate.DayOfWeek == System.DayOfWeek.Sunday && ClosedSun == true)
					{
						Finished = Finished - 1;
					}
					DateTime dt = Convert.ToDateTime(tmpDate.ToShortDateString());
				if (pub.cHoliday.CheckHolidayClosed(dt, tmpDate.Year, arrHoliday))
					{
						if (!((dt.DayOfWeek == DayOfWeek.Saturday && ClosedSat) || (dt.DayOfWeek == DayOfWeek.Sunday && ClosedSun)))
						{
							Finished = Finished - 1;
						}
					}
					tmpDate = tmpDate.AddDays(1);
				}	
				
			}
			else
			{
				// Other months: YearMo supplies the year and month, and the whole month counts as
				// finished.
				Int32 tmpYear = Convert.ToInt32(YearMo.Substring(0,4));
				Int32 tmpMonth = Convert.ToInt32(YearMo.Substring(4,2));
				/*
				 * given the specifics, determine 
				 * how many days are in business in the month
				 */
				Days = objectCalc.GetDaysInMonth(tmpYear,tmpMonth);
				DateTime tmpDate = Convert.ToDateTime(
					tmpMonth + "/1/" + tmpYear);
				Int32 loopDays = Days;
				for (int i=0; i <= loopDays - 1; i++)
				{
					if (tmpDate.DayOfWeek == System.DayOfWeek.Saturday && ClosedSat == true)
					{
						Days = Days - 1;
					}
					if (tmpDate.DayOfWeek == System.DayOfWeek.Sunday && ClosedSun == true)
					{
						Days = Days - 1;
					}
					DateTime dt = Convert.ToDateTime(tmpDate.ToShortDateString());
				if (pub.cHoliday.CheckHolidayClosed(dt, tmpDate.Year, arrHoliday))
					{
						if (!((dt.DayOfWeek == DayOfWeek.Saturday && ClosedSat) || (dt.DayOfWeek == DayOfWeek.Sunday && ClosedSun)))
						{
							Days = Days - 1;
						}
					}
					tmpDate = tmpDate.AddDays(1);
				}				
				// A month other than the current one has nothing remaining.
				Rem = 0;
				Finished = Days;
			}		
		}

		/// <summary>
		/// Returns the Store amount for CompanyID from the trendsM bucket of the same month one
		/// year earlier; 0 when trendsM is null, the bucket is absent or the company is not in
		/// arrCoAll. Store[x] is read at the company's arrCoAll index.
		/// </summary>
		private decimal GetLastYearSales(StoreSalesHx[] trendsM,
			int CompanyID, int Month, int Year)
		{
			decimal LY = 0;
			// The key matches GetMonthlySalesHx's format: Month 3 and Year 2024 give "3/2023",
			// with no leading zero on the month.
			string YrMo = Month + "/" + (Year - 1);
			if (trendsM != null)
			{
				for (int i = 0; i <= trendsM.Length - 1; i++)
				{
					if (trendsM[i].Date == YrMo)
					{
						for (Int32 x=0; x <= (arrCoAll.Length - 1); x++)
						{
							if (CompanyID == arrCoAll[x].CompanyID)
							{
								LY = trendsM[i].Store[x];
								break;					
							}
						}					
						break;
					}
				}
			}
			return LY ;
		}

		/// <summary>
		/// Sums last year's same-month Store amounts over every arrCoAll company whose District
		/// equals the one given; 0 when nothing matches.
		/// </summary>
		private decimal GetLastYearSalesDistrict(StoreSalesHx[] trendsM,
			string District, int Month, int Year)
		{
			decimal LY = 0;
			string YrMo = Month + "/" + (Year - 1);
			if (trendsM != null)
			{
				for (int i = 0; i <= trendsM.Length - 1; i++)
				{
					if (trendsM[i].Date == YrMo)
					{
						for (Int32 x=0; x <= (arrCoAll.Length - 1); x++)
						{
							if (District == arrCoAll[x].District)
							{
								if (trendsM[i].Store[x] != 0)
								{
									LY = LY + trendsM[i].Store[x];
								}					
							}
						}					
						break;
					}
				}
			}
			return LY ;
		}

		/// <summary>
		/// Sums every company's Store amount in last year's same-month bucket, giving the
		/// company-wide last-year sales; 0 when the bucket is absent.
		/// </summary>
		private decimal GetLastYearSalesTotal(StoreSalesHx[] trendsM,
			int Month, int Year)
		{
			decimal LY = 0;
			string YrMo = Month + "/" + (Year - 1);
			if (trendsM != null)
			{
				for (int i = 0; i <= trendsM.Length - 1; i++)
				{
					if (trendsM[i].Date == YrMo)
					{
						for (Int32 x=0; x <= (arrCoAll.Length - 1); x++)
						{
							LY = LY + trendsM[i].Store[x];
						}					
						break;
					}
				}
			}
			return LY ;
		}

		/// <summary>
		/// Returns the first goals entry whose CompanyID matches, or a default MonthlyGoals with
		/// all values zero when none matches or goals is null.
		/// </summary>
		public cGoals.MonthlyGoals GetServWriStoreGoals(int CompanyID, cGoals.MonthlyGoals[] goals)
		{
			cGoals.MonthlyGoals swgoals = new cGoals.MonthlyGoals();
			if (goals != null)
			{
				for (int i =0; i <= goals.Length - 1; i++)				
				{
					if (CompanyID == goals[i].co.CompanyID)
					{
						swgoals = goals[i];
						break;
					}
				}
			}
			return swgoals;
		}

		/// <summary>
		/// Aggregates a sorted RO list into one Statistics entry per group: per store when ServWri
		/// is false, per ServWri value when it is true. A group closes when the key changes from
		/// one RO to the next, so ROs of one group must be adjacent, which the ORDER BY in
		/// GetCoStats provides. It returns null for a null list; otherwise the array has one entry
		/// per key run.
		/// </summary>
		public Statistics[] GetStats(cRO.ROStatistics[] roStat, 
			bool ServWri,StoreSalesHx[] trendsM,Int32 Month,Int32 Year,
			string Start,string End)
		{
			Statistics[] stats = null;
			string ServWriTmp =  null;
			Int32 CompanyIDTmp = 0; 
			Int32 cntStats = 0; 
			Int32 cntCarsTmp = 0;
			decimal subTotalTmp = 0;
			float hrsTmp = 0;
			decimal LTSCost = 0;
			decimal partsRateTmp = 0;
			decimal laborRateTmp = 0;
			decimal subletRateTmp = 0;
			decimal fluidRateTmp = 0;
			decimal miscPartsRateTmp = 0;
			decimal tiresRateTmp = 0;
			decimal discountTmp = 0;
			decimal partsCostTmp = 0;
			decimal laborCostTmp = 0;
			decimal subletCostTmp = 0;
			decimal fluidCostTmp = 0;
			decimal miscPartsCostTmp = 0;	
			decimal tiresCostTmp = 0;			
			decimal ltsRateTmp = 0;
			Int32 ltsCntTmp = 0;
			decimal hazWasteRateTmp = 0;
			decimal hazWasteCostTmp = 0;
			decimal varRateTmp = 0;
			decimal varCostTmp = 0;
			Int32 spiffSWTmp = 0;
			Int32 tiresCntTmp = 0;
			Int32 type1LaborCntTmp = 0;
			Int32 type2LaborCntTmp = 0;
			Int32 type3LaborCntTmp = 0;
			Int32 type4LaborCntTmp = 0;
			Int32 type5LaborCntTmp = 0;
			Int32 type6LaborCntTmp = 0;

			// The first RO seeds the group key; each break flushes the running totals into
			// stats[cntStats], then grows the array by one for the next group.
			if (roStat != null)
			{
				stats = new Statistics[1];
				CompanyIDTmp = roStat[0].roList.CompanyID ;
				if (ServWri)
				{
					ServWriTmp = roStat[0].roList.ServWri;
				}
					
				for (int i=0; i <= (roStat.Length - 1); i ++)
				{
					// In ServWri mode only a ServWri change starts a new group; the company of the
					// group is whichever CompanyID was seen last.
					if ((ServWri == false && CompanyIDTmp != roStat[i].roList.CompanyID) ||
						(ServWri == true && (ServWriTmp != roStat[i].roList.ServWri))) 
					{											
						if (ServWri)
						{
							stats[cntStats].emp.EmpCode = ServWriTmp;	
						}
						stats[cntStats].co = pub.cCo.GetCompanyFromID(arrCoAll,CompanyIDTmp);
						stats[cntStats].Cost = LTSCost;
						stats[cntStats].Sales = subTotalTmp;
						stats[cntStats].CarCount = cntCarsTmp;
						stats[cntStats].HoursCount = hrsTmp;
						if (cntCarsTmp != 0)
						{						
							// AvgTicket and HrsPerRO divide by the RO count; with 10000 sales over
							// 40 ROs AvgTicket is 250.
							stats[cntStats].AvgTicket = subTotalTmp/cntCarsTmp;
							stats[cntStats].HrsPerRO = hrsTmp/cntCarsTmp;				
						}	
						if (hrsTmp != 0)
						{											
							// ELR is labor dollars per hour: 4500 labor over 50 hours gives 90.
							stats[cntStats].ELR = laborRateTmp/(decimal)hrsTmp;
						}	
						if (ltsCntTmp != 0)
						{											
							// ATR averages the tech rates counted below, which only include rates
							// with a nonzero amount.
							stats[cntStats].ATR = ltsRateTmp/ltsCntTmp;				
						}		
						if (partsRateTmp != 0)
						{					
							stats[cntStats].LP = (float)(laborRateTmp/partsRateTmp);
						}
						// Each GP value divides the CalcGrossProfit result by 100; the Minus
						// variants first take tire, sublet or both out of cost and sales.
						stats[cntStats].NetGP = pub.cRW.CalcGrossProfit(LTSCost,subTotalTmp)/100;
						stats[cntStats].GPLabor = pub.cRW.CalcGrossProfit(laborCostTmp,laborRateTmp)/100;
						stats[cntStats].GPParts = pub.cRW.CalcGrossProfit(partsCostTmp,partsRateTmp)/100;
						stats[cntStats].GPSublet = pub.cRW.CalcGrossProfit(subletCostTmp,subletRateTmp)/100;	
						stats[cntStats].GPFluids = pub.cRW.CalcGrossProfit(fluidCostTmp,fluidRateTmp)/100;
						stats[cntStats].GPMiscParts = pub.cRW.CalcGrossProfit(miscPartsCostTmp,miscPartsRateTmp)/100;	
						stats[cntStats].GPHazWaste = pub.cRW.CalcGrossProfit(hazWasteCostTmp,hazWasteRateTmp)/100;
						stats[cntStats].GPOther = pub.cRW.CalcGrossProfit(varCostTmp,varRateTmp)/100;
						stats[cntStats].GPTires = pub.cRW.CalcGrossProfit(tiresCostTmp,tiresRateTmp)/100;
						stats[cntStats].GPMinusTires = pub.cRW.CalcGrossProfit(LTSCost-tiresCostTmp,
							subTotalTmp-tiresRateTmp)/100;			
						stats[cntStats].GPMinusSublet = pub.cRW.CalcGrossProfit(LTSCost-subletCostTmp,
							subTotalTmp-subletRateTmp)/100;
						stats[cntStats].GPMinusST = pub.cRW.CalcGrossProfit(LTSCost-(subletCostTmp+tiresCostTmp),
							subTotalTmp-(subletRateTmp+tiresRateTmp))/100;	
						// Percentages are fractions of the after-discount subtotal and stay zero
						// when it is zero.
						if (subTotalTmp != 0)
						{
							stats[cntStats].DiscountPercent = (float)(discountTmp/subTotalTmp);
							stats[cntStats].HazShopPercent = (float)((hazWasteRateTmp+miscPartsRateTmp)/subTotalTmp);
							stats[cntStats].HazWastePercent = (float)(hazWasteRateTmp/subTotalTmp);
							stats[cntStats].MiscPartsPercent = (float)(miscPartsRateTmp/subTotalTmp);
							stats[cntStats].STPercent = (float)((tiresRateTmp+subletRateTmp)/subTotalTmp);
						}
						stats[cntStats].LaborDollar = laborRateTmp;
						stats[cntStats].PartsDollar = partsRateTmp;
						stats[cntStats].SubletDollar = subletRateTmp;	
						stats[cntStats].FluidsDollar = fluidRateTmp;
						stats[cntStats].MiscPartsDollar = miscPartsRateTmp;
						stats[cntStats].TiresDollar = tiresRateTmp;
						stats[cntStats].HazWasteDollar = hazWasteRateTmp;
						stats[cntStats].DiscountDollar = discountTmp;
						stats[cntStats].SpiffsCount = spiffSWTmp ;
						stats[cntStats].TiresCount = tiresCntTmp ;
						stats[cntStats].LaborType1Count = type1LaborCntTmp ;
						stats[cntStats].LaborType2Count = type2LaborCntTmp ;
						stats[cntStats].LaborType3Count = type3LaborCntTmp ;
						stats[cntStats].LaborType4Count = type4LaborCntTmp ;
						stats[cntStats].LaborType5Count = type5LaborCntTmp ;
						stats[cntStats].LaborType6Count = type6LaborCntTmp ;

						// Resets the key and all accumulators so the RO that triggered the break
						// starts the next group.
						CompanyIDTmp = roStat[i].roList.CompanyID ;
						cntStats ++;
						// The array grows by one slot here, so after the loop the last slot holds
						// the group still open.
						Array.Resize(ref stats, cntStats + 1);

						subTotalTmp = 0;		
						cntCarsTmp = 0; 
						hrsTmp = 0f;
						ltsCntTmp = 0;
						partsRateTmp = 0; 
						laborRateTmp = 0;
						subletRateTmp = 0; 
						fluidRateTmp = 0;
						miscPartsRateTmp = 0;
						tiresRateTmp = 0;								
						discountTmp = 0; 				
						partsCostTmp = 0; 
						laborCostTmp = 0;
						subletCostTmp = 0; 
						fluidCostTmp = 0;
						miscPartsCostTmp = 0; 
						tiresCostTmp = 0;				
						ltsRateTmp = 0;
						hazWasteRateTmp = 0;
						hazWasteCostTmp = 0; 
						varRateTmp = 0;
						varCostTmp = 0;								
						spiffSWTmp = 0; 
						tiresCntTmp = 0;
						type1LaborCntTmp = 0; 
						type2LaborCntTmp = 0;
						type3LaborCntTmp = 0; 
						type4LaborCntTmp = 0; 
						type5LaborCntTmp = 0; 
						type6LaborCntTmp = 0; 
						LTSCost=0;
					}

					// Sales per RO are the subtotal minus the discount total.
					subTotalTmp = subTotalTmp + roStat[i].roList.Subtotal - 
						roStat[i].roList.discount.DiscountDollarTotal;
					CompanyIDTmp = roStat[i].roList.CompanyID;
					if (ServWri)
					{
						ServWriTmp = roStat[i].roList.ServWri;
					}
					cntCarsTmp = cntCarsTmp + 1;
					if (roStat[i].roLine != null)
					{
						for (int j=0; j <= (roStat[i].roLine.Length - 1); j ++)
						{
							switch (roStat[i].roLine[j].ItemTypeID)
							{								
								// Hours add all four tech amounts on the line; a rate enters ATR
								// only when both it and its amount are nonzero.
								case cLabor.LaborType:												
									/*
									 * labor
									 */
									hrsTmp = hrsTmp + roStat[i].roLine[j].roTech.TechAmount1 + 
										roStat[i].roLine[j].roTech.TechAmount2 + 
										roStat[i].roLine[j].roTech.TechAmount3 + 
										roStat[i].roLine[j].roTech.TechAmount4;
									if (roStat[i].roLine[j].roTech.TechRate1 != 0 && roStat[i].roLine[j].roTech.TechAmount1 != 0)																																		
									{								
										ltsRateTmp += roStat[i].roLine[j].roTech.TechRate1;
										ltsCntTmp ++;
									}
									if (roStat[i].roLine[j].roTech.TechRate2 != 0 && roStat[i].roLine[j].roTech.TechAmount2 != 0)
									{
										ltsRateTmp += roStat[i].roLine[j].roTech.TechRate2;
										ltsCntTmp ++;
									}
									if (roStat[i].roLine[j].roTech.TechRate3 != 0 && roStat[i].roLine[j].roTech.TechAmount3 != 0)
									{
										ltsRateTmp += roStat[i].roLine[j].roTech.TechRate3;
										ltsCntTmp ++;
									}
									if (roStat[i].roLine[j].roTech.TechRate4 != 0 && roStat[i].roLine[j].roTech.TechAmount4 != 0)
									{
										ltsRateTmp += roStat[i].roLine[j].roTech.TechRate4;
										ltsCntTmp ++;
									}
									// ItemCatID values 1 through 6 feed
									// LaborType1Count..LaborType6Count; other values are not
									// counted.
									switch (roStat[i].roLine[j].ItemCatID)
									{
										case 1:
											type1LaborCntTmp++;
											break;
										case 2:
											type2LaborCntTmp++;
											break;
										case 3:
											type3LaborCntTmp++;
											break;
										case 4:
											type4LaborCntTmp++;
											break;
										case 5:
											type5LaborCntTmp++;
											break;
										case 6:
											type6LaborCntTmp++;
											break;
									}							
									break;
								// Each part line with CommSW above zero adds one to SpiffsCount.
								case cPart.PartType:									
									/*
									 * Service Writers Comm
									 */															
									if (roStat[i].roLine[j].CommSW > 0)
									{
										spiffSWTmp ++;
									}
									break;
								// Tire quantities are truncated to whole numbers when added to
								// TiresCount.
								case cTire.TireType:
									/*
									 * Tires count
									 */
									tiresCntTmp += (Int32)roStat[i].roLine[j].Qty;
									break;
							}
						}
					}								
					// Dollar and cost totals come from the RO header figures, not from the lines.
					laborRateTmp = laborRateTmp + roStat[i].roList.LaborR;
					laborCostTmp = laborCostTmp + roStat[i].roList.LaborC;
					partsRateTmp = partsRateTmp + roStat[i].roList.PartsR;
					partsCostTmp = partsCostTmp + roStat[i].roList.PartsC;
					subletRateTmp = subletRateTmp + roStat[i].roList.SubletR;
					subletCostTmp = subletCostTmp + roStat[i].roList.SubletC;
					fluidRateTmp = fluidRateTmp + roStat[i].roList.FluidsR;
					fluidCostTmp = fluidCostTmp + roStat[i].roList.FluidsC;
					miscPartsRateTmp = miscPartsRateTmp + roStat[i].roList.MiscPartsR;
					miscPartsCostTmp = miscPartsCostTmp + roStat[i].roList.MiscPartsC;
					tiresRateTmp = tiresRateTmp + roStat[i].roList.TiresR;
					tiresCostTmp = tiresCostTmp + roStat[i].roList.TiresC;
					LTSCost = LTSCost + roStat[i].roList.Cost;										
					discountTmp = discountTmp + roStat[i].roList.discount.DiscountDollarTotal;
					hazWasteRateTmp = hazWasteRateTmp + roStat[i].roList.HazWasteR;
					hazWasteCostTmp = hazWasteCostTmp + roStat[i].roList.HazWasteC;	
					// RdHaz, StDisp, DispFee, FET and TireVar amounts are pooled into one rate and
					// cost pair that feeds GPOther.
					varRateTmp = varRateTmp + roStat[i].roList.RdHazR + 
						roStat[i].roList.StDispR + roStat[i].roList.DispFeeR + 
						roStat[i].roList.FETR + roStat[i].roList.TireVarR;					
					varCostTmp = varCostTmp + roStat[i].roList.RdHazC + 
						roStat[i].roList.StDispC + roStat[i].roList.DispFeeC + 
						roStat[i].roList.FETC + roStat[i].roList.TireVarC;
				}
				// Flushes the group still open after the last RO, using the same formulas as the
				// break block.
				stats[cntStats].co = pub.cCo.GetCompanyFromID(arrCoAll,CompanyIDTmp);
				if (ServWri)
				{
					stats[cntStats].emp.EmpCode = ServWriTmp;	
				}
				stats[cntStats].Cost = LTSCost;
				stats[cntStats].Sales = subTotalTmp;
				stats[cntStats].CarCount = cntCarsTmp;
				stats[cntStats].HoursCount = hrsTmp;
				if (cntCarsTmp != 0)
				{						
					stats[cntStats].AvgTicket = subTotalTmp/cntCarsTmp;
					stats[cntStats].HrsPerRO = hrsTmp/cntCarsTmp;				
				}	
				if (hrsTmp != 0)
				{											
					stats[cntStats].ELR = laborRateTmp/(decimal)hrsTmp;
				}	
				if (ltsCntTmp != 0)
				{											
					stats[cntStats].ATR = ltsRateTmp/ltsCntTmp;				
				}		
				if (partsRateTmp != 0)
				{					
					stats[cntStats].LP = (float)(laborRateTmp/partsRateTmp);
				}
				stats[cntStats].NetGP = pub.cRW.CalcGrossProfit(LTSCost,subTotalTmp)/100;
				stats[cntStats].GPLabor = pub.cRW.CalcGrossProfit(laborCostTmp,laborRateTmp)/100;
				stats[cntStats].GPParts = pub.cRW.CalcGrossProfit(partsCostTmp,partsRateTmp)/100;
				stats[cntStats].GPSublet = pub.cRW.CalcGrossProfit(subletCostTmp,subletRateTmp)/100;	
				stats[cntStats].GPFluids = pub.cRW.CalcGrossProfit(fluidCostTmp,fluidRateTmp)/100;
				stats[cntStats].GPMiscParts = pub.cRW.CalcGrossProfit(miscPartsCostTmp,miscPartsRateTmp)/100;	
				stats[cntStats].GPHazWaste = pub.cRW.CalcGrossProfit(hazWasteCostTmp,hazWasteRateTmp)/100;
				stats[cntStats].GPOther = pub.cRW.CalcGrossProfit(varCostTmp,varRateTmp)/100;
				stats[cntStats].GPTires = pub.cRW.CalcGrossProfit(tiresCostTmp,tiresRateTmp)/100;
				stats[cntStats].GPMinusTires = pub.cRW.CalcGrossProfit(LTSCost-tiresCostTmp,
					subTotalTmp-tiresRateTmp)/100;			
				stats[cntStats].GPMinusSublet = pub.cRW.CalcGrossProfit(LTSCost-subletCostTmp,
					subTotalTmp-subletRateTmp)/100;
				stats[cntStats].GPMinusST = pub.cRW.CalcGrossProfit(LTSCost-(subletCostTmp+tiresCostTmp),
					subTotalTmp-(subletRateTmp+tiresRateTmp))/100;	
				if (subTotalTmp != 0)
				{
					stats[cntStats].DiscountPercent = (float)(discountTmp/subTotalTmp);
					stats[cntStats].HazShopPercent = (float)((hazWasteRateTmp+miscPartsRateTmp)/subTotalTmp);
					stats[cntStats].HazWastePercent = (float)(hazWasteRateTmp/subTotalTmp);
					stats[cntStats].MiscPartsPercent = (float)(miscPartsRateTmp/subTotalTmp);
					stats[cntStats].STPercent = (float)((tiresRateTmp+subletRateTmp)/subTotalTmp);
				}
				stats[cntStats].LaborDollar = laborRateTmp;
				stats[cntStats].PartsDollar = partsRateTmp;
				stats[cntStats].SubletDollar = subletRateTmp;	
				stats[cntStats].FluidsDollar = fluidRateTmp;
				stats[cntStats].MiscPartsDollar = miscPartsRateTmp;
				stats[cntStats].TiresDollar = tiresRateTmp;
				stats[cntStats].HazWasteDollar = hazWasteRateTmp;
				stats[cntStats].DiscountDollar = discountTmp;
				stats[cntStats].SpiffsCount = spiffSWTmp ;
				stats[cntStats].TiresCount = tiresCntTmp ;
				stats[cntStats].LaborType1Count = type1LaborCntTmp ;
				stats[cntStats].LaborType2Count = type2LaborCntTmp ;
				stats[cntStats].LaborType3Count = type3LaborCntTmp ;
				stats[cntStats].LaborType4Count = type4LaborCntTmp ;
				stats[cntStats].LaborType5Count = type5LaborCntTmp ;
				stats[cntStats].LaborType6Count = type6LaborCntTmp ;

				/*
				 * get the last year sales
				 */
				for (Int32 d=0; d <= cntStats; d ++)
				{
					// Last-year sales come from trendsM for the same month a year earlier, per
					// group company; every ServWri in a company gets the company's figure.
					stats[d].LastYear = GetLastYearSales(trendsM,stats[d].co.CompanyID,Month,Year);
				}
			}		
			return stats;
		}

		/// <summary>
		/// Builds one StoreSalesHx per calendar day from Start to End inclusive (3/1 to 3/31 gives
		/// 31 entries). Each RO's after-discount subtotal is added to the day and company it
		/// matches, and Total is the sum over companies. With a null RO list the entries keep null
		/// Date and Store.
		/// </summary>
		private StoreSalesHx[] GetStoreSalesHx(cRO.ROStatistics[] roStat, 
			string Start, string End)
		{
			StoreSalesHx[] arr = null;			
			// The length is the whole-day difference plus one, so a single-day range still gets
			// one entry.
			arr = new StoreSalesHx[(Convert.ToDateTime(End) - 
				Convert.ToDateTime(Start)).Days + 1];
			if (roStat != null && arr.Length != 0)
			{
				for (Int32 x=0; x <= (arr.Length - 1); x++)
				{
					arr[x].Date = Convert.ToDateTime(Start).AddDays(x).ToShortDateString();
					arr[x].Store = new decimal[arrCoAll.Length];				
				}
				for (Int32 RO=0; RO <= (roStat.Length - 1); RO++)
				{
					for (Int32 x=0; x <= (arr.Length - 1); x++)
					{
						// Days are matched by comparing date strings, so ToShortDateString and
						// FormatDate must give the same text for the same day.
						if (arr[x].Date == pub.sr.FormatDate(roStat[RO].roList.DatePosted))
						{
							for (Int32 coIndex=0; coIndex <= (arrCoAll.Length - 1); coIndex++)
							{								
								if (roStat[RO].roList.CompanyID == arrCoAll[coIndex].CompanyID)
									arr[x].Store[coIndex] = arr[x].Store[coIndex] + 
										roStat[RO].roList.Subtotal - 
										roStat[RO].roList.discount.DiscountDollarTotal;
							}
						}
					}
				}
				// Totals are summed only after every RO is placed, across all arrCoAll positions.
				for (Int32 j=0; j <= (arr.Length - 1); j++)
				{
					for (Int32 coIndex=0; coIndex <= (arrCoAll.Length - 1); coIndex++)
					{
						arr[j].Total = arr[j].Total + arr[j].Store[coIndex];
					}
				}		
			}
			return arr;
		}

		/// <summary>
		/// Replaces goals with an array parallel to storeStats: position i gets the goal whose
		/// CompanyID equals storeStats[i]'s. Stores with zero sales, or without a goal, get a
		/// default entry with all goals zero. If several goals match, the last one wins. A null
		/// storeStats leaves goals unchanged, and goals must not be null otherwise.
		/// </summary>
		public void ResetGoalsToSales(ref cGoals.MonthlyGoals[] goals,
			Statistics[] storeStats)
		{
			if (storeStats != null)
			{
				cGoals.MonthlyGoals[] newGoals = new cGoals.MonthlyGoals[storeStats.Length];
				for (Int32 sCount=0; sCount <= storeStats.Length-1; sCount++)
				{
					// Zero-sales stores are skipped so their goals stay zero and drop out of the
					// goal totals.
					if (storeStats[sCount].Sales != 0)
					{
						for (Int32 gCount=0; gCount <= goals.Length - 1; gCount++)
						{
							if (goals[gCount].co.CompanyID == storeStats[sCount].co.CompanyID)
							{
								newGoals[sCount] = goals[gCount];
							}
						}
					}
				}
				goals = newGoals;
			}
		}

		/// <summary>
		/// Rebuilds Stats to follow the order and length of tmpStats by CompanyID. Entries whose
		/// tmpStats sales are zero, or that Stats lacks (a shop without last year's figures), stay
		/// empty.
		/// </summary>
		public void ResetStatsToStats(ref Statistics[] Stats,
			Statistics[] tmpStats)
		{
			if (tmpStats != null)
			{
				Statistics[] newStats = new Statistics[tmpStats.Length];
				for (Int32 sCount=0; sCount <= tmpStats.Length-1; sCount++)
				{
					if (tmpStats[sCount].Sales != 0 && Stats != null)
					{
						for (Int32 gCount=0; gCount <= Stats.Length - 1; gCount++)
						{
							if (Stats[gCount].co.CompanyID == tmpStats[sCount].co.CompanyID)
							{
								// If Stats holds several entries for the same CompanyID, the last
								// one wins.
								newStats[sCount] = Stats[gCount];
							}
						}
					}
				}
				Stats = newStats;
			}
		}
		
		/// <summary>
		/// Groups daily history into month buckets keyed month/year, in first-seen order, summing
		/// Total and every Store slot. The first pass creates the distinct keys and the second adds
		/// each day into its bucket. It returns null for a null input.
		/// </summary>
		public StoreSalesHx[] GetMonthlySalesHx(StoreSalesHx[] arr)
		{
			StoreSalesHx[] newArr = null;
			if (arr != null)
			{
				for (Int32 i=0; i <= arr.Length - 1; i++)
				{
					string mdy = pub.sr.FormatDate(arr[i].Date);
					Int32 pos = mdy.IndexOf("/");
					// The key keeps the text before the first slash and the last four characters:
					// 3/15/2024 becomes 3/2024.
					mdy = mdy.Substring(0,pos) + "/" + mdy.Substring(mdy.Length-4,4);
					if (newArr == null)
					{
						newArr = new StoreSalesHx[1];
						newArr[0].Date = mdy;
						newArr[0].Store = new decimal[arrCoAll.Length];
					}
					else
					{
						bool FoundPos = false;
						for (Int32 j=0; j <= newArr.Length- 1; j++)
						{
							if (newArr[j].Date == mdy)
							{
								FoundPos = true;
								break;
							}
						}
						if (FoundPos == false)
						{
							Array.Resize(ref newArr, newArr.Length + 1);
							newArr[newArr.Length - 1].Date = mdy;
							newArr[newArr.Length - 1].Store = new decimal[arrCoAll.Length];
						}
					}
					// DoEvents lets the Windows Forms message loop run between rows of a long
					// history.
					System.Windows.Forms.Application.DoEvents();
				}
				// Each day's Store array must have as many slots as arrCoAll, since every slot k
				// is read.
				for (Int32 i=0; i <= arr.Length - 1; i++)
				{
					string mdy = pub.sr.FormatDate(arr[i].Date);
					Int32 pos = mdy.IndexOf("/");
					mdy = mdy.Substring(0,pos) + "/" + mdy.Substring(mdy.Length-4,4);
					for (Int32 j=0; j <= newArr.Length- 1; j++)
					{
						if (newArr[j].Date == mdy)
						{
							newArr[j].Total = newArr[j].Total + arr[i].Total;
							for (Int32 k=0; k <= arrCoAll.Length - 1; k++)
							{
								newArr[j].Store[k] = newArr[j].Store[k] + arr[i].Store[k];
							}
						}
					}
				}
			}
			return newArr;
		}

		/// <summary>
		/// Groups daily history into week buckets keyed as the four-digit year plus " wk-" plus the
		/// week number, in first-seen order, summing Total and each Store slot in a second pass. It
		/// returns null for a null input.
		/// </summary>
		public StoreSalesHx[] GetWeeklySalesHx(StoreSalesHx[] arr)
		{
			StoreSalesHx[] newArr = null;
			if (arr != null)
			{
				System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US"); 	
				System.Globalization.Calendar cal = ci.Calendar;
				for (Int32 i=0; i <= arr.Length - 1; i++)
				{
					DateTime dt = Convert.ToDateTime(pub.sr.FormatDate(arr[i].Date));
					// Week numbers use the en-US calendar, weeks starting Sunday, with
					// FirstFullWeek. Days before the first full week get the previous year's last
					// week number while keeping the date's own year in the key.
					Int32 wk = 
						cal.GetWeekOfYear(dt,System.Globalization.CalendarWeekRule.FirstFullWeek, System.DayOfWeek.Sunday);
					string FullYr = pub.sr.FormatDate(arr[i].Date);
					FullYr = FullYr.Substring(FullYr.Length-4,4);
					string YrWk = FullYr + 
						" wk-" + wk;
					if (newArr == null)
					{
						newArr = new StoreSalesHx[1];
						newArr[0].Date = YrWk;
						newArr[0].Store = new decimal[arrCoAll.Length];
					}
					else
					{
						bool FoundPos = false;
						for (Int32 j=0; j <= newArr.Length- 1; j++)
						{
							if (newArr[j].Date == YrWk)
							{
								FoundPos = true;
								break;
							}
						}
						if (FoundPos == false)
						{
							Array.Resize(ref newArr, newArr.Length + 1);
							newArr[newArr.Length - 1].Date = YrWk;
							newArr[newArr.Length - 1].Store = new decimal[arrCoAll.Length];
						}
					}
					System.Windows.Forms.Application.DoEvents();
				}
				// The key is recomputed the same way so each day lands in the bucket created for
				// it in the first pass.
				for (Int32 i=0; i <= arr.Length - 1; i++)
				{
					DateTime dt = Convert.ToDateTime(pub.sr.FormatDate(arr[i].Date));
					Int32 wk = 
						cal.GetWeekOfYear(dt,System.Globalization.CalendarWeekRule.FirstFullWeek, System.DayOfWeek.Sunday);
					string FullYr = pub.sr.FormatDate(arr[i].Date);
					FullYr = FullYr.Substring(FullYr.Length-4,4);
					string YrWk = FullYr + 
						" wk-" + wk;
					for (Int32 j=0; j <= newArr.Length- 1; j++)
					{
						if (newArr[j].Date == YrWk)
						{
							newArr[j].Total = newArr[j].Total + arr[i].Total;
							for (Int32 k=0; k <= arrCoAll.Length - 1; k++)
							{
								newArr[j].Store[k] = newArr[j].Store[k] + arr[i].Store[k];
							}
						}
					}
				}
			}
			return newArr;
		}
		#endregion Company Stats
		#region Color
		/// <summary>
		/// Compares value with goal as a percentage: below StatsBottom is red, from StatsBottom up
		/// to but not including StatsTop is yellow, and StatsTop or above is blue. With bounds 90
		/// and 100, 9500 against 10000 gives 95, yellow; 10000 gives 100, blue. A zero goal gives
		/// red.
		/// </summary>
		public System.Drawing.Brush GetBrush(decimal value, decimal goal, cMisc.Miscellaneous misc)
		{
			System.Drawing.Brush brush = null;
			if (goal != 0) 
			{
				decimal tmp = value / goal * 100;
				if (tmp >= (decimal)misc.StatsBottom && tmp < (decimal)misc.StatsTop) 
				{
					brush = System.Drawing.Brushes.Yellow ;
				}  
				else if (tmp < (decimal)misc.StatsBottom) 
				{							
					brush = System.Drawing.Brushes.Red ;
				}
				else
				{
					brush = System.Drawing.Brushes.DodgerBlue ;				
				}
			}
			else
			{				
				brush = System.Drawing.Brushes.Red ;
			}
			return brush;
		}

		/// <summary>
		/// Same banding as the decimal overload, in float arithmetic.
		/// </summary>
		public System.Drawing.Brush GetBrush(float value, float goal, cMisc.Miscellaneous misc)
		{
			System.Drawing.Brush brush = null;
			if (goal != 0) 
			{
				float tmp = value / goal * 100;
				if (tmp >= misc.StatsBottom && tmp < misc.StatsTop) 
				{
					brush = System.Drawing.Brushes.Yellow ;
				}  
				else if (tmp < misc.StatsBottom) 
				{							
					brush = System.Drawing.Brushes.Red ;
				}
				else
				{
					brush = System.Drawing.Brushes.DodgerBlue ;				
				}
			}
			else
			{				
				brush = System.Drawing.Brushes.Red ;
			}
			return brush;
		}

		/// <summary>
		/// Takes a ratio instead of value and goal and scales it by 100, so a storeDevPercent value
		/// of 0.85 is compared as 85. There is no zero-goal case here.
		/// </summary>
		public System.Drawing.Brush GetBrush(float value, cMisc.Miscellaneous misc)
		{
			System.Drawing.Brush brush = null;
			// The scaling turns a ratio of 1 (exactly on goal) into 100.
			value = value * 100;
			if (value >= misc.StatsBottom && value < 
				misc.StatsTop) 
			{
				brush = System.Drawing.Brushes.Yellow ;
			}  
			else if (value < misc.StatsBottom) 
			{							
				brush = System.Drawing.Brushes.Red ;
			}
			else
			{
				brush = System.Drawing.Brushes.DodgerBlue ;				
			}
			return brush;
		}

		/// <summary>
		/// Decimal version of the ratio overload; StatsBottom and StatsTop are cast to decimal for
		/// the comparisons.
		/// </summary>
		public System.Drawing.Brush GetBrush(decimal value, cMisc.Miscellaneous misc)
		{
			System.Drawing.Brush brush = null;
			value = value * 100;
			if (value >= (decimal)misc.StatsBottom && value < 
				(decimal)misc.StatsTop) 
			{
				brush = System.Drawing.Brushes.Yellow ;
			}  
			else if (value < (decimal)misc.StatsBottom) 
			{							
				brush = System.Drawing.Brushes.Red ;
			}
			else
			{
				brush = System.Drawing.Brushes.DodgerBlue ;				
			}
			return brush;
		}

		/// <summary>
		/// Color counterpart of GetBrush(value, goal). With a zero goal it returns the default
		/// Color value instead of red.
		/// </summary>
		public System.Drawing.Color GetColor(decimal value, decimal goal, cMisc.Miscellaneous misc)
		{
			System.Drawing.Color color = new System.Drawing.Color();
			if (goal != 0) 
			{
				decimal tmp = value/goal*100;
				if (tmp >= (decimal)misc.StatsBottom && tmp < (decimal)misc.StatsTop) 
				{
					color = System.Drawing.Color.Yellow ;
				}  
				else if (tmp < (decimal)misc.StatsBottom) 
				{							
					color = System.Drawing.Color.Red ;
				}
				else
				{
					color = System.Drawing.Color.DodgerBlue ;				
				}
			}
			return color;
		}

		/// <summary>
		/// Float counterpart of the Color comparison; a zero goal also leaves the default Color.
		/// </summary>
		public System.Drawing.Color GetColor(float value, float goal, cMisc.Miscellaneous misc)
		{
			System.Drawing.Color color = new System.Drawing.Color();
			if (goal != 0) 
			{
				float tmp = value / goal * 100;
				if (tmp >= misc.StatsBottom && tmp < misc.StatsTop) 
				{
					color = System.Drawing.Color.Yellow ;
				}  
				else if (tmp < misc.StatsBottom) 
				{							
					color = System.Drawing.Color.Red ;
				}
				else
				{
					color = System.Drawing.Color.DodgerBlue ;				
				}
			}
			return color;
		}

		/// <summary>
		/// Ratio form: scales by 100 and bands like the brush overloads, always returning one of
		/// the three colors.
		/// </summary>
		public System.Drawing.Color GetColor(decimal value, cMisc.Miscellaneous misc)
		{
			System.Drawing.Color color = new System.Drawing.Color();
			value = value * 100;
			if (value >= (decimal)misc.StatsBottom && value < 
				(decimal)misc.StatsTop) 
			{
				color = System.Drawing.Color.Yellow ;
			}  
			else if (value < (decimal)misc.StatsBottom) 
			{							
				color = System.Drawing.Color.Red ;
			}
			else
			{
				color = System.Drawing.Color.DodgerBlue ;				
			}
			return color;
		}

		/// <summary>
		/// Float ratio form, with the same bands as the decimal one.
		/// </summary>
		public System.Drawing.Color GetColor(float value, cMisc.Miscellaneous misc)
		{
			System.Drawing.Color color = new System.Drawing.Color();
			value = value * 100;
			if (value >= misc.StatsBottom && value < 
				misc.StatsTop) 
			{
				color = System.Drawing.Color.Yellow ;
			}  
			else if (value < misc.StatsBottom) 
			{							
				color = System.Drawing.Color.Red ;
			}
			else
			{
				color = System.Drawing.Color.DodgerBlue ;				
			}
			return color;
		}
		#endregion Color
		#region Totals
		/// <summary>
		/// Builds per-day figures for each store at the same index as storeStats. Actuals are
		/// divided by finished days, goals by business days in the month, and what is still needed
		/// by remaining days. Each part is skipped when its divisor is zero. For example, a 30000
		/// goal over 25 days with 10000 done after 8 days and 17 remaining gives 1250 a day, a goal
		/// of 1200 and 20000/17 ≈ 1176.47 needed.
		/// </summary>
		private Statistics[] CalcStoresDaily(Statistics[] storeStats, 
			Int32 DaysInMo, Int32 DaysFinishedInMo, Int32 RemDaysInMo)
		{
			Statistics[] storeDaily = null;
			if (storeStats != null)
			{
				storeDaily = new Statistics[storeStats.Length];
				for (Int32 i=0; i <= storeStats.Length - 1; i++)
				{
					storeDaily[i].co = storeStats[i].co;
					if (DaysFinishedInMo != 0)
					{
						storeDaily[i].Sales = storeStats[i].Sales/DaysFinishedInMo;
						storeDaily[i].CarCount = storeStats[i].CarCount/DaysFinishedInMo;
						storeDaily[i].HoursCount = storeStats[i].HoursCount/DaysFinishedInMo;					
					}
					if (DaysInMo != 0)
					{
						// goals[i] is the goal aligned to storeStats[i] by ResetGoalsToSales; a
						// store without a goal gets zero goals here.
						storeDaily[i].SalesGoal = goals[i].Sales/DaysInMo;					
						storeDaily[i].CarsGoal = (float)goals[i].CarCount/DaysInMo;					
						storeDaily[i].HoursGoal = goals[i].HoursCount/DaysInMo;
					}
					if (RemDaysInMo != 0)
					{	
						// A store already past its goal gets a negative need.
						storeDaily[i].SalesNeeded = (goals[i].Sales - storeStats[i].Sales)/RemDaysInMo;
						storeDaily[i].CarsNeeded = (goals[i].CarCount - storeStats[i].CarCount)/RemDaysInMo;
						storeDaily[i].HoursNeeded = (goals[i].HoursCount - storeStats[i].HoursCount)/RemDaysInMo;
					}
				}
			}
			return storeDaily;
		}

		/// <summary>
		/// Compares each store with its goal for the current month. Volume figures are measured
		/// against the goal prorated to the finished days, rates are subtracted directly, and
		/// percentages are compared with the goal divided by 100.
		/// </summary>
		private Statistics[] CalcStoreDev(Statistics[] storeStats, 
			Int32 DaysInMo, Int32 DaysFinishedInMo, Int32 RemDaysInMo)
		{
			Statistics[] storeDev = null;
			if (storeStats != null)
			{
				storeDev = new Statistics[storeStats.Length];
				for (Int32 i=0; i <= storeStats.Length - 1; i++)
				{
					storeDev[i].co = storeStats[i].co;
					// Prorated goal: 30000 over 25 days after 8 finished days is 9600, so sales of
					// 10000 give +400.
					storeDev[i].Sales = storeStats[i].Sales-(goals[i].Sales/DaysInMo)*DaysFinishedInMo;
					storeDev[i].CarCount = storeStats[i].CarCount-((float)goals[i].CarCount/DaysInMo)*
						DaysFinishedInMo;
					storeDev[i].HoursCount = storeStats[i].HoursCount-(goals[i].HoursCount/DaysInMo)*
						DaysFinishedInMo;
					storeDev[i].AvgTicket = storeStats[i].AvgTicket - 
						goals[i].AvgTicket;
					storeDev[i].HrsPerRO = storeStats[i].HrsPerRO - goals[i].HrsPerRO;					
					storeDev[i].SpiffsCount = storeStats[i].SpiffsCount-((float)goals[i].SpiffsCount/DaysInMo)*
						DaysFinishedInMo;
					// Goal percentages are whole numbers, so a NetGP of 0.42 against a goal of 45
					// gives 0.42 - 0.45 = -0.03.
					storeDev[i].DiscountPercent = storeStats[i].DiscountPercent - 
						goals[i].DiscountPercent/100;
					storeDev[i].LP = storeStats[i].LP - 
						goals[i].LP/100;
					storeDev[i].ELR = storeStats[i].ELR - goals[i].ELR;					
					storeDev[i].ATR = storeStats[i].ATR - goals[i].ATR;					
					storeDev[i].NetGP = storeStats[i].NetGP - 
						goals[i].NetGP/100;
					storeDev[i].GPParts = storeStats[i].GPParts - 
						goals[i].GPParts/100;					
					storeDev[i].GPLabor = storeStats[i].GPLabor - 
						goals[i].GPLabor/100;					
					storeDev[i].GPSublet = storeStats[i].GPSublet - 
						goals[i].GPSublet/100;					
					storeDev[i].GPFluids = storeStats[i].GPFluids - 
						goals[i].GPFluids/100;					
					storeDev[i].GPTires = storeStats[i].GPTires - 
						goals[i].GPTires/100;					
					storeDev[i].MiscPartsPercent = storeStats[i].MiscPartsPercent - 
						goals[i].MiscPartsPercent/100;					
					storeDev[i].HazWastePercent = storeStats[i].HazWastePercent - 
						goals[i].HazWastePercent/100;					
					storeDev[i].DiscountPercent = storeStats[i].DiscountPercent - 
						goals[i].DiscountPercent/100;
				}
			}
			return storeDev;
		}
                                                                             
		/// <summary>
		/// Turns each store's aligned monthly goals into a Statistics entry. AvgTicket and HrsPerRO
		/// are derived from the goal's sales, cars and hours, and the percent goals are divided by
		/// 100 to match the fraction scale of actuals. Nothing but co is set when DaysInMo is zero.
		/// </summary>
		private Statistics[] CalcStoreGoals(Statistics[] storeDaily, Int32 DaysInMo)
		{
			Statistics[] storeGoals = null;
			if (storeDaily != null)
			{
				storeGoals = new Statistics[storeDaily.Length];
				for (Int32 i=0; i <= storeDaily.Length - 1; i++)
				{
					storeGoals[i].co = storeDaily[i].co;
					if (DaysInMo != 0)
					{
						storeGoals[i].Sales = goals[i].Sales;
						storeGoals[i].CarCount = goals[i].CarCount;
						storeGoals[i].HoursCount = goals[i].HoursCount;
						if (goals[i].CarCount != 0)
						{
							// Derived goal averages: 30000 sales over 120 cars gives an AvgTicket
							// goal of 250.
							storeGoals[i].AvgTicket = goals[i].Sales/goals[i].CarCount;
							storeGoals[i].HrsPerRO = goals[i].HoursCount/goals[i].CarCount;
						}					
						storeGoals[i].DiscountPercent = goals[i].DiscountPercent/100;					
						storeGoals[i].SpiffsCount = goals[i].SpiffsCount;					
						storeGoals[i].LP = goals[i].LP/100;					
						storeGoals[i].ELR = goals[i].ELR;					
						storeGoals[i].ATR = goals[i].ATR;					
						// The HazShopPercent goal is the misc parts and haz waste goals added
						// together, then scaled to a fraction.
						storeGoals[i].HazShopPercent = (goals[i].MiscPartsPercent + 
							goals[i].HazWastePercent)/100;					
						storeGoals[i].NetGP = goals[i].NetGP/100;					
						storeGoals[i].GPParts = goals[i].GPParts/100;					
						storeGoals[i].GPLabor = goals[i].GPLabor/100;					
						storeGoals[i].GPSublet = goals[i].GPSublet/100;					
						storeGoals[i].GPFluids = goals[i].GPFluids/100;					
						storeGoals[i].GPTires = goals[i].GPTires/100;					
						storeGoals[i].MiscPartsPercent = goals[i].MiscPartsPercent/100;					
						storeGoals[i].HazWastePercent = goals[i].HazWastePercent/100;
						}
				}
			}
			return storeGoals;
		}

		/// <summary>
		/// Projects each store's month-to-date figures to a full month, takes last-year sales from
		/// trendsM and works out net income against the goal's EstOverhead. Without finished days
		/// no projection happens, so Sales stays zero and net income is skipped.
		/// </summary>
		private Statistics[] CalcStoreMoPace(Statistics[] storeStats, 
			StoreSalesHx[] trendsM,string YearMo, Int32 DaysInMo, Int32 DaysFinishedInMo)
		{
			Statistics[] storeMoPace = null;
			Int32 Month = Convert.ToInt32(YearMo.Substring(4,2));
			Int32 Year = Convert.ToInt32(YearMo.Substring(0,4));
			if (storeStats != null)
			{
				storeMoPace = new Statistics[storeStats.Length];
				for (Int32 i=0; i <= storeStats.Length - 1; i++)
				{
					storeMoPace[i].co = storeStats[i].co;
					if (DaysFinishedInMo != 0)
					{
						// Pace is the daily rate times business days: 10000 over 8 finished days
						// in a 25-day month gives 31250.
						storeMoPace[i].Sales = 
							(storeStats[i].Sales/DaysFinishedInMo)*DaysInMo;
						storeMoPace[i].Cost = 
							(storeStats[i].Cost/DaysFinishedInMo)*DaysInMo;
						storeMoPace[i].DiscountDollar = (storeStats[i].DiscountDollar/DaysFinishedInMo)*DaysInMo;
					
						storeMoPace[i].CarCount = (storeStats[i].CarCount/DaysFinishedInMo)*DaysInMo;
						storeMoPace[i].HoursCount = (storeStats[i].HoursCount/DaysFinishedInMo)*DaysInMo;
						storeMoPace[i].SpiffsCount = (storeStats[i].SpiffsCount/DaysFinishedInMo)*DaysInMo;
					} 
					storeMoPace[i].LastYear = GetLastYearSales(trendsM,
						storeStats[i].co.CompanyID,Month,Year);
					if (storeMoPace[i].CarCount != 0)
					{
						// Averages are recomputed from the projected totals instead of being
						// copied from storeStats.
						storeMoPace[i].AvgTicket = storeMoPace[i].Sales/(decimal)storeMoPace[i].CarCount;
						storeMoPace[i].HrsPerRO = storeMoPace[i].HoursCount/storeMoPace[i].CarCount;
					}				
					// The whole month's overhead is subtracted, not a daily share.
					storeMoPace[i].EstOverhead = goals[i].EstOverhead;					
					decimal OrigSales = storeMoPace[i].Sales;
					decimal Sales = storeMoPace[i].Sales;
					decimal Cost = storeMoPace[i].Cost;
					if (Sales != 0)
					{
						float ovrTmp = (float)(goals[i].EstOverhead/DaysInMo);
						decimal ovrTmp2 = goals[i].EstOverhead;
						// With paced sales of 31250, cost of 18000 and overhead of 9000, net
						// income is 4250 and the percent is 0.136.
						storeMoPace[i].NetIncomePercent = 
							(float)((Sales - Cost - ovrTmp2)/Sales);
						storeMoPace[i].NetIncomeDollar = Sales - Cost - ovrTmp2;
					}
				}
			}
			return storeMoPace;
		}

		/// <summary>
		/// Produces ratios of actual to goal at the same index as storeStats, where 1 means on
		/// goal. Volumes are compared with the goal prorated to finished days, rates directly, and
		/// percent goals (stored as whole numbers) are multiplied back by 100. Each ratio is left
		/// at zero when its divisor is zero.
		/// </summary>
		private Statistics[] CalcStoreDevPercent(Statistics[] storeStats, 
			Int32 DaysInMo, Int32 DaysFinishedInMo)
		{
			Statistics[] storeDevPercent = null;
			if (storeStats != null)
			{
				storeDevPercent = new Statistics[storeStats.Length];
				for (Int32 i=0; i <= storeStats.Length - 1; i++)
				{
					storeDevPercent[i].co = storeStats[i].co;
					if (DaysInMo != 0 && (goals[i].Sales/DaysInMo)*DaysFinishedInMo != 0)
					{					
						// Example: 10000 in sales against a prorated goal of 9600 gives 1.0417.
						storeDevPercent[i].Sales = storeStats[i].Sales/((goals[i].Sales/DaysInMo)*
							DaysFinishedInMo);
					}
					if (DaysInMo != 0 && (float)goals[i].CarCount/DaysInMo*DaysFinishedInMo != 0)
					{
						storeDevPercent[i].CarCount = storeStats[i].CarCount/
							((float)goals[i].CarCount/DaysInMo*DaysFinishedInMo);
					}
					if (goals[i].CarCount != 0)
					{
						if (goals[i].Sales/goals[i].CarCount != 0)
						{					
							// The goal ticket is goal sales over goal cars, computed here instead
							// of read from the goals.
							storeDevPercent[i].AvgTicket = storeStats[i].AvgTicket/
								(goals[i].Sales/goals[i].CarCount);
						}
					}	
					if (DaysInMo != 0 && (goals[i].HoursCount/DaysInMo)*DaysFinishedInMo != 0)
					{
						storeDevPercent[i].HoursCount = storeStats[i].HoursCount/
							((goals[i].HoursCount/DaysInMo)*DaysFinishedInMo);
					}
					if (storeStats[i].CarCount != 0 && 
						goals[i].HoursCount/goals[i].CarCount != 0 && 
						goals[i].CarCount != 0)
					{
						// Actual hours per RO are recomputed from storeStats and divided by the
						// goal's HrsPerRO.
						storeDevPercent[i].HrsPerRO = 
							(storeStats[i].HoursCount/(float)storeStats[i].CarCount) /	
							goals[i].HrsPerRO;		
					}
					if (DaysInMo != 0 && (float)goals[i].SpiffsCount/DaysInMo*DaysFinishedInMo != 0)
					{
						storeDevPercent[i].SpiffsCount = storeStats[i].SpiffsCount/
							((float)goals[i].SpiffsCount/DaysInMo*DaysFinishedInMo);
					}
					if (goals[i].ELR != 0) 
					{					
						storeDevPercent[i].ELR = storeStats[i].ELR/goals[i].ELR;
					}
					if (goals[i].ATR != 0)
					{
						storeDevPercent[i].ATR = storeStats[i].ATR/goals[i].ATR;
					}
					if (goals[i].LP != 0) 
					{					
						// Multiplying by 100 offsets the whole-number goal: an LP of 1.2 against a
						// goal of 120 gives 1.2 / 120 * 100 = 1.0.
						storeDevPercent[i].LP = 
							storeStats[i].LP/goals[i].LP*100;
					}
					if (goals[i].NetGP != 0) 
					{					
						storeDevPercent[i].NetGP = 
							storeStats[i].NetGP/goals[i].NetGP*100;						
					}
					if (goals[i].GPParts != 0) 
					{					
						storeDevPercent[i].GPParts = 
							storeStats[i].GPParts/goals[i].GPParts*100;						
					}
					if (goals[i].GPLabor != 0) 
					{					
						storeDevPercent[i].GPLabor = 
							storeStats[i].GPLabor/goals[i].GPLabor*100;						
					}
					if (goals[i].GPFluids != 0) 
					{					
						storeDevPercent[i].GPFluids = 
							storeStats[i].GPFluids/goals[i].GPFluids*100;						
					}
					if (goals[i].GPSublet != 0) 
					{					
						storeDevPercent[i].GPSublet = 
							storeStats[i].GPSublet/goals[i].GPSublet*100;						
					}
					if (goals[i].GPTires != 0) 
					{					
						storeDevPercent[i].GPTires = 
							storeStats[i].GPTires/goals[i].GPTires*100;						
					}
					if (goals[i].MiscPartsPercent != 0) 
					{					
						storeDevPercent[i].MiscPartsPercent = 
							storeStats[i].MiscPartsPercent/
							goals[i].MiscPartsPercent*100;						
					}
					if (goals[i].HazWastePercent != 0) 
					{					
						storeDevPercent[i].HazWastePercent = 
							storeStats[i].HazWastePercent/goals[i].HazWastePercent*100;						
					}
					if (goals[i].DiscountPercent != 0) 
					{					
						storeDevPercent[i].DiscountPercent = 
							storeStats[i].DiscountPercent/goals[i].DiscountPercent*100;						
					}
				}
			}
			return storeDevPercent;
		}

		/// <summary>
		/// Last-year deviation: every volume is the plain difference from the goal with no
		/// proration, because last-year mode has no day counts. Percent goals are still divided by
		/// 100 before subtracting.
		/// </summary>
		private Statistics[] CalcStoreDevLastYear(Statistics[] storeStats)
		{
			Statistics[] storeDev = null;
			if (storeStats != null)
			{
				storeDev = new Statistics[storeStats.Length];
				for (Int32 i=0; i <= storeStats.Length - 1; i++)
				{
					storeDev[i].co = storeStats[i].co;
					storeDev[i].Sales = storeStats[i].Sales-goals[i].Sales;
					storeDev[i].CarCount = storeStats[i].CarCount-goals[i].CarCount;
					storeDev[i].HoursCount = storeStats[i].HoursCount-goals[i].HoursCount;
					storeDev[i].AvgTicket = storeStats[i].AvgTicket - 
						goals[i].AvgTicket;
					storeDev[i].HrsPerRO = storeStats[i].HrsPerRO - goals[i].HrsPerRO;					
					storeDev[i].SpiffsCount = storeStats[i].SpiffsCount-goals[i].SpiffsCount;
					storeDev[i].DiscountPercent = storeStats[i].DiscountPercent - 
						goals[i].DiscountPercent/100;
					storeDev[i].LP = storeStats[i].LP - 
						goals[i].LP/100;
					storeDev[i].ELR = storeStats[i].ELR - goals[i].ELR;					
					storeDev[i].ATR = storeStats[i].ATR - goals[i].ATR;					
					storeDev[i].NetGP = storeStats[i].NetGP - 
						goals[i].NetGP/100;
					storeDev[i].GPParts = storeStats[i].GPParts - 
						goals[i].GPParts/100;					
					storeDev[i].GPLabor = storeStats[i].GPLabor - 
						goals[i].GPLabor/100;					
					storeDev[i].GPSublet = storeStats[i].GPSublet - 
						goals[i].GPSublet/100;					
					storeDev[i].GPFluids = storeStats[i].GPFluids - 
						goals[i].GPFluids/100;					
					storeDev[i].GPTires = storeStats[i].GPTires - 
						goals[i].GPTires/100;					
					storeDev[i].MiscPartsPercent = storeStats[i].MiscPartsPercent - 
						goals[i].MiscPartsPercent/100;					
					storeDev[i].HazWastePercent = storeStats[i].HazWastePercent - 
						goals[i].HazWastePercent/100;					
					storeDev[i].DiscountPercent = storeStats[i].DiscountPercent - 
						goals[i].DiscountPercent/100;
				}
			}
			return storeDev;
		}

		/// <summary>
		/// Builds the summary ratios. Each store gets its deviation ratios, a last-year ratio of
		/// paced sales to last-year sales, and a Score averaging them. Districts and the company
		/// then average those per-store values. Nothing is built when storeDevPercent or district
		/// is null, and coSumm stays default.
		/// </summary>
		private void CalcSumm(Statistics[] storeDevPercent, 
			Statistics[] storeMoPace, 
			out Statistics[] storeSumm, out Statistics[] distSumm, out Statistics coSumm, StoreSalesHx[] trendsM,string YearMo)
		{
			storeSumm = null; distSumm = null; coSumm = new Statistics();
			Int32 Month = Convert.ToInt32(YearMo.Substring(4,2));
			Int32 Year = Convert.ToInt32(YearMo.Substring(0,4));
			// storeMoPace is read at the same indexes, so it must have at least as many entries as
			// storeDevPercent.
			if (storeDevPercent != null && district != null)
			{
				storeSumm = new Statistics[storeDevPercent.Length];
				distSumm = new Statistics[district.Length];
				for (int i = 0; i <= storeDevPercent.Length - 1; i ++)
				{
					storeSumm[i].co = storeDevPercent[i].co;
					storeSumm[i].Sales = storeDevPercent[i].Sales;
					storeSumm[i].CarCount = storeDevPercent[i].CarCount;
					storeSumm[i].HoursCount = storeDevPercent[i].HoursCount;
					storeSumm[i].AvgTicket = storeDevPercent[i].AvgTicket;
					storeSumm[i].HrsPerRO = storeDevPercent[i].HrsPerRO;
					if (storeMoPace[i].LastYear != 0)
					{
						// A pace of 33000 against 30000 last year gives a LastYear ratio of 1.1.
						storeSumm[i].LastYear = storeMoPace[i].Sales/storeMoPace[i].LastYear;
					}
					storeSumm[i].SpiffsCount = storeDevPercent[i].SpiffsCount;
					if (storeMoPace[i].LastYear != 0)
					{
						// Ratios of 1.05, 0.95, 1.0, 1.1 and 1.2 give a Score of 5.3 / 5 = 1.06;
						// without last-year sales the first four are averaged instead.
						storeSumm[i].Score = ((float)storeDevPercent[i].Sales + 
							storeDevPercent[i].CarCount + 
							storeDevPercent[i].HoursCount + 
							(float)storeDevPercent[i].AvgTicket + 
							(float)storeSumm[i].LastYear)/5f;	
					}
					else
					{
						storeSumm[i].Score = ((float)storeDevPercent[i].Sales + 
							storeDevPercent[i].CarCount + 
							storeDevPercent[i].HoursCount + 
							(float)storeDevPercent[i].AvgTicket)/4f;	
					}
				}
				for (int Dist = 0; Dist <= district.Length - 1; Dist ++)
				{
					distSumm[Dist].co.District = district[Dist];
				}		
				int[] Counters = new int[district.Length];
				for (int i = 0; i <= storeSumm.Length - 1; i ++)
				{
					// The district slot comes from the store's District in storeMoPace; an unknown
					// district is added to slot 0.
					distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].Sales = 
						distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].Sales + 
						storeSumm[i].Sales;	
					distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].CarCount = 
						distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].CarCount + 
						storeSumm[i].CarCount;	
					distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].HoursCount = 
						distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].HoursCount + 
						storeSumm[i].HoursCount;	
					distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].AvgTicket = 
						distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].AvgTicket + 
						storeSumm[i].AvgTicket;	
					distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].HrsPerRO = 
						distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].HrsPerRO + 
						storeSumm[i].HrsPerRO;	
					distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].LastYear = 
						distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].LastYear + 
						storeSumm[i].LastYear;	
					distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].SpiffsCount = 
						distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].SpiffsCount + 
						storeSumm[i].SpiffsCount;
					distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].Score = 
						distSumm[GetIndexFromDistrict(storeMoPace[i].co.District)].Score + 
						storeSumm[i].Score;	
					Counters[GetIndexFromDistrict(storeMoPace[i].co.District)] ++;
					/*
					 * Total Co-Op
					 */					
					coSumm.Sales = coSumm.Sales + storeSumm[i].Sales;
					coSumm.CarCount = coSumm.CarCount + storeSumm[i].CarCount;
					coSumm.HoursCount = coSumm.HoursCount + storeSumm[i].HoursCount;
					coSumm.AvgTicket = coSumm.AvgTicket + storeSumm[i].AvgTicket;
					coSumm.HrsPerRO = coSumm.HrsPerRO + storeSumm[i].HrsPerRO;
					coSumm.LastYear = coSumm.LastYear + storeSumm[i].LastYear;
					coSumm.SpiffsCount = coSumm.SpiffsCount + storeSumm[i].SpiffsCount;
					coSumm.Score = coSumm.Score + storeSumm[i].Score;
				}
				for (Int32 x = 0; x <= district.Length - 1; x ++)
				{
					if (Counters[x] != 0)
					{
						// District values become averages over the number of stores counted in
						// that district; districts with no store stay zero.
						distSumm[x].Sales = distSumm[x].Sales/Counters[x];	
						distSumm[x].CarCount = distSumm[x].CarCount/Counters[x];	
						distSumm[x].HoursCount = distSumm[x].HoursCount/Counters[x];	
						distSumm[x].AvgTicket = distSumm[x].AvgTicket/Counters[x];	
						distSumm[x].HrsPerRO = distSumm[x].HrsPerRO/Counters[x];	
						distSumm[x].LastYear = distSumm[x].LastYear/Counters[x];	
						distSumm[x].SpiffsCount = distSumm[x].SpiffsCount/Counters[x];	
						distSumm[x].Score = distSumm[x].Score/Counters[x];	
					}
				}
				// Company values are divided by arrCo's length, the number of companies from
				// GetCompanyArray, whenever arrCoAll is non-empty.
				if (arrCoAll.Length != 0)
				{
					coSumm.Sales = coSumm.Sales/arrCo.Length;	
					coSumm.CarCount = coSumm.CarCount/arrCo.Length;	
					coSumm.AvgTicket = coSumm.AvgTicket/arrCo.Length;	
					coSumm.HoursCount = coSumm.HoursCount/arrCo.Length;	
					coSumm.LastYear = coSumm.LastYear/arrCo.Length;	
					coSumm.HrsPerRO = coSumm.HrsPerRO/arrCo.Length;	
					coSumm.SpiffsCount = coSumm.SpiffsCount/arrCo.Length;	
					coSumm.Score = coSumm.Score/arrCo.Length;	
				}
			}
		}

		/// <summary>
		/// Adds the aligned store goals into per-district and company-wide goal totals. Sales,
		/// cars, hours, spiffs and last year are summed, while AvgTicket and HrsPerRO are averaged:
		/// by store count within each district and by arrCo's length for the company.
		/// </summary>
		private void CalcTotalsGoals(out Statistics[] totalDist, 
			out Statistics totalCo, cGoals.MonthlyGoals[] storeGoals)
		{
			totalDist = null;		
			totalCo = new Statistics();
			if (storeGoals != null && district != null)
			{	
				totalDist = new Statistics[district.Length];
				for (Int32 x=0; x <= district.Length - 1; x ++)
				{
					totalDist[x].co.District = district[x];
				}
				int[] Counters = new int[district.Length];
				for (int i = 0; i <= storeGoals.Length - 1; i ++)
				{
					// Goal entries with no company keep a null District, which falls into slot 0
					// unless a district named null exists.
					totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].Sales = 
						totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].Sales + 
						storeGoals[i].Sales;	
					totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].LastYear = 
						totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].LastYear + 
						storeGoals[i].LastYear;	
					totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].CarCount = 
						totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].CarCount + 
						storeGoals[i].CarCount;	
					totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].AvgTicket = 
						totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].AvgTicket + 
						storeGoals[i].AvgTicket;	
					totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].HrsPerRO = 
						totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].HrsPerRO + 
						storeGoals[i].HrsPerRO;	
					totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].HoursCount = 
						totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].HoursCount + 
						storeGoals[i].HoursCount;	
					totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].SpiffsCount = 
						totalDist[GetIndexFromDistrict(storeGoals[i].co.District)].SpiffsCount + 
						storeGoals[i].SpiffsCount;	
					Counters[GetIndexFromDistrict(storeGoals[i].co.District)] ++;
					totalCo.Sales = totalCo.Sales + storeGoals[i].Sales;
					totalCo.LastYear = totalCo.LastYear + storeGoals[i].LastYear;
					totalCo.CarCount = totalCo.CarCount + storeGoals[i].CarCount;
					totalCo.AvgTicket = totalCo.AvgTicket + storeGoals[i].AvgTicket;
					totalCo.HrsPerRO = totalCo.HrsPerRO + storeGoals[i].HrsPerRO;
					totalCo.HoursCount = totalCo.HoursCount + storeGoals[i].HoursCount;
					totalCo.SpiffsCount = totalCo.SpiffsCount + storeGoals[i].SpiffsCount;
				}
				for (Int32 x = 0; x <= district.Length - 1; x ++)
				{
					if (Counters[x] != 0)
					{					
						// Only the two rate goals are averaged; the other district goal fields
						// remain totals.
						totalDist[x].AvgTicket = totalDist[x].AvgTicket/Counters[x];						
						totalDist[x].HrsPerRO = totalDist[x].HrsPerRO/Counters[x];						
					}
				}
				if (arrCo.Length != 0)
				{
					// The company average divides by arrCo's length, which can differ from the
					// number of goal entries summed above.
					totalCo.AvgTicket = totalCo.AvgTicket/arrCo.Length;						
					totalCo.HrsPerRO = totalCo.HrsPerRO/arrCo.Length;						
				}
			}
		}

		/// <summary>
		/// Adds store pace figures into per-district and company totals. AvgTicket and HrsPerRO are
		/// averaged, and LastYear is replaced with last year's same-month sales summed from
		/// trendsM. NetIncomePercent is computed with DiscountDollar added back to sales as the
		/// base, while NetIncomeDollar stays the sum of the stores' values.
		/// </summary>
		private void CalcTotalsPace(out Statistics[] totalDist, 
			out Statistics totalCo, Statistics[] storeMoPace, 
			StoreSalesHx[] trendsM, string YearMo, Int32 DaysInMo)
		{
			totalDist = null;		
			totalCo = new Statistics();
			Int32 Month = Convert.ToInt32(YearMo.Substring(4,2));
			Int32 Year = Convert.ToInt32(YearMo.Substring(0,4));
			if (storeMoPace != null && district != null)
			{	
				totalDist = new Statistics[district.Length];
				for (Int32 x=0; x <= district.Length - 1; x ++)
				{
					totalDist[x].co.District = district[x];
				}
				int[] Counters = new int[district.Length];
				for (int i = 0; i <= storeMoPace.Length - 1; i ++)
				{
					// Totals sum the paced values, so a district of two stores pacing 31250 and
					// 28000 totals 59250.
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].Sales = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].Sales + 
						storeMoPace[i].Sales;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].Cost = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].Cost + 
						storeMoPace[i].Cost;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].DiscountDollar = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].DiscountDollar + 
						storeMoPace[i].DiscountDollar;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].LastYear = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].LastYear + 
						storeMoPace[i].LastYear;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].CarCount = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].CarCount + 
						storeMoPace[i].CarCount;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].AvgTicket = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].AvgTicket + 
						storeMoPace[i].AvgTicket;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].HrsPerRO = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].HrsPerRO + 
						storeMoPace[i].HrsPerRO;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].HoursCount = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].HoursCount + 
						storeMoPace[i].HoursCount;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].SpiffsCount = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].SpiffsCount + 
						storeMoPace[i].SpiffsCount;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].EstOverhead = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].EstOverhead + 
						storeMoPace[i].EstOverhead;	
					totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].NetIncomeDollar = 
						totalDist[GetIndexFromDistrict(storeMoPace[i].co.District)].NetIncomeDollar + 
						storeMoPace[i].NetIncomeDollar;	
					Counters[GetIndexFromDistrict(storeMoPace[i].co.District)] ++;
					totalCo.Sales = totalCo.Sales + storeMoPace[i].Sales;
					totalCo.Cost = totalCo.Cost + storeMoPace[i].Cost;
					totalCo.DiscountDollar = totalCo.DiscountDollar + storeMoPace[i].DiscountDollar;
					totalCo.CarCount = totalCo.CarCount + storeMoPace[i].CarCount;
					totalCo.AvgTicket = totalCo.AvgTicket + storeMoPace[i].AvgTicket;
					totalCo.HrsPerRO = totalCo.HrsPerRO + storeMoPace[i].HrsPerRO;
					totalCo.HoursCount = totalCo.HoursCount + storeMoPace[i].HoursCount;
					totalCo.SpiffsCount = totalCo.SpiffsCount + storeMoPace[i].SpiffsCount;
					totalCo.EstOverhead = totalCo.EstOverhead + storeMoPace[i].EstOverhead;
					totalCo.NetIncomeDollar = totalCo.NetIncomeDollar + storeMoPace[i].NetIncomeDollar;
				}
				for (Int32 x = 0; x <= district.Length - 1; x ++)
				{
					if (Counters[x] != 0)
					{					
						totalDist[x].AvgTicket = totalDist[x].AvgTicket/Counters[x];						
						totalDist[x].HrsPerRO = totalDist[x].HrsPerRO/Counters[x];
						// District last-year sales come straight from the monthly history, not
						// from the summed store values.
						totalDist[x].LastYear = GetLastYearSalesDistrict(trendsM,district[x],Month,Year);
						decimal OrigSales = totalDist[x].Sales;
						// Example: paced sales of 59250 plus 1750 discount gives a 61000 base;
						// with 36000 cost and 18000 overhead the percent is 7000 / 61000 ≈ 0.115.
						decimal Sales = totalDist[x].Sales + totalDist[x].DiscountDollar;
						decimal Cost = totalDist[x].Cost;
						if (Sales != 0)
						{
							float ovrPerDay = (float)(totalDist[x].EstOverhead/DaysInMo);
							decimal ovrPerDayTotal = totalDist[x].EstOverhead;
							totalDist[x].NetIncomePercent = 
								(float)((Sales - Cost - ovrPerDayTotal)/Sales);
						}
					}
				}
				if (arrCo.Length != 0)
				{
					totalCo.AvgTicket = totalCo.AvgTicket/arrCo.Length;						
					totalCo.HrsPerRO = totalCo.HrsPerRO/arrCo.Length;						
					// Company last-year sales sum every store in last year's same-month bucket,
					// then the same discount-inclusive net income percent is computed.
					totalCo.LastYear = GetLastYearSalesTotal(trendsM,Month,Year);
					decimal OrigSales = totalCo.Sales;
					decimal Sales = totalCo.Sales + totalCo.DiscountDollar;
					decimal Cost = totalCo.Cost;
					if (Sales != 0)
					{
						float ovrPerDay = (float)(totalCo.EstOverhead/DaysInMo);
						decimal ovrPerDayTotal = totalCo.EstOverhead;
						totalCo.NetIncomePercent = 
							(float)((Sales - Cost - ovrPerDayTotal)/Sales);
					}
				}
			}
		}
		#endregion Totals
	}
}
