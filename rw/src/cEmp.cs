/*
 * Reads, saves and deletes tbl_Emp employee rows over OleDb, builds the filter SQL for employee
 * lists and for writer, technician, time clock and salary reports, and turns repair order rows
 * into per-employee totals and payroll entries. Reports follow one path: a Get...SQL method fills
 * where and order, a Get...Array method reads rows and expands split work into one entry per
 * employee, and GetServWriRpt, GetTechRpt or GetSalaryRpt sum them with a control break on the
 * employee and append to a shared Payroll array. GetPayroll runs all four sections in one pass.
 * The SQL builders branch on whether the connection string names SQLOLEDB, using # date literals
 * and INSTR otherwise and CONVERT and CHARINDEX with it. On the desktop, progress goes through the
 * shared pub.fStatus form, which nested readers reuse when one is already open.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace rw.dll
{
	public class cEmp
	{
		// tbl_Emp.AccessLevelID, 0 (none) to 5 (all); the set passwords give these levels
		public enum AccessLevel { User = 1, Manager = 3, Master = 4, Backdoor = 5 }
		/// <summary>
		/// One report row per repair order, or per split-off portion of one, for a service writer.
		/// GetServWriArrayReports fills emp, roList, the counts, spiffs and GP values, and
		/// GetServWriRpt later fills the commission and payroll fields at the bottom.
		/// </summary>
		public struct ServiceWriter
		{
			public cEmp.Employee emp;
			public cRO.ROList roList;
			public float LaborGP;
			public int LaborCount;
			public float PartGP;
			public int PartCount;
			public float TireGP;
			public int TireCount;
			public float TotalGP;
			public decimal SpiffDollar;
			public int SpiffCount;
			/// <summary>
			/// The split flags are set on both the RO's own entry and its split entry when a line
			/// of that item type was moved between them, one flag per type handled in the split
			/// switch.
			/// </summary>
			public bool SplitL;
			public bool SplitP;
			public bool SplitS;
			public bool SplitF;
			public bool SplitT;
			/// <summary>
			/// Used only by CombineServWri: set true once a split entry has been copied into the
			/// merged array, so it is never placed twice.
			/// </summary>
			public bool Remove;
			/// <summary>
			/// True for the entry built from the RO's own writer, false for the split copy created
			/// when a line names a different writer.
			/// </summary>
			public bool OGServWri;

			/// <summary>
			/// Filled per row by GetServWriRpt: commissionable sales after the employee's category
			/// flags and optional discount, the commission at CommInv percent, and that commission
			/// plus SpiffDollar.
			/// </summary>
			public decimal TotalCommSales;
			public decimal CommRetail;
			public int TotalSpiffCount;
			public decimal TotalSpiffRetail;
			public decimal TotalPayrollDollars;
		}

		/// <summary>
		/// Whole result of GetServWriRpt: the row array, one ServiceWriterReportEmp per run of
		/// adjacent rows with the same EmpID, grand totals, and display flags passed through
		/// unchanged.
		/// </summary>
		public struct ServiceWriterReport
		{
			public cEmp.ServiceWriter[] servWri;
			/// <summary>
			/// Entries are appended in the order employee runs appear in servWri, one per run, so
			/// the same employee gets two entries if their rows are not adjacent.
			/// </summary>
			public cEmp.ServiceWriterReportEmp[] empTotals;
			public decimal TotalTireCost;
			public decimal TotalTireRetail;
			public int TotalTireCount;
			public float TotalTireGP;
			public decimal TotalLaborCost;
			public decimal TotalLaborRetail;
			public int TotalLaborCount;
			public float TotalLaborGP;
			public decimal TotalPartCost;
			public decimal TotalPartRetail;
			public int TotalPartCount;
			public float TotalPartGP;
			public decimal TotalSubletRetail;
			public decimal TotalFluidRetail;
			public decimal TotalCommSales;
			public decimal TotalComm;
			public int TotalSpiffCount;
			public decimal TotalSpiffRetail;
			public decimal TotalPayrollTotal;
			public decimal TotalCost;
			public decimal TotalSubtotal;
			
			public decimal TotalDiscount;
			public float TotalGP;
			public bool summ;
			public bool WIP;
			public bool CommRpt;
			public bool DR;
			public bool PrintGP;
			public bool HidePrintController;

			public bool TireProgram;
		}

		/// <summary>
		/// Per-employee subtotal accumulated by GetServWriRpt while adjacent rows share an EmpID;
		/// its GP fields are set once, when the run ends.
		/// </summary>
		public struct ServiceWriterReportEmp
		{
			public int EmpID;
			public decimal TireCostEmp;
			public decimal TireRetailEmp;
			public int TireCountEmp;
			public float TireGPEmp;
			public decimal LaborCostEmp;
			public decimal LaborRetailEmp;
			public int LaborCountEmp;
			public float LaborGPEmp;
			public decimal PartCostEmp;
			public decimal PartRetailEmp;
			public int PartCountEmp;
			public float PartGPEmp;
			public decimal SubletRetailEmp;
			public decimal FluidRetailEmp;
			public decimal CommSalesEmp;
			public decimal CommEmp;
			public int SpiffCountEmp;
			public decimal SpiffRetailEmp;
			public decimal PayrollTotalEmp;
			public decimal CostEmp;
			public decimal SubtotalEmp;

			public decimal DiscountEmp;
			public float GPEmp;
			public float OverTime;
			public float Week1;
			public float Week2;
			public float Week3;
			public bool PrintOT;
		}

		/// <summary>
		/// Result of GetTechRpt. ATR holds a running sum of qualifying tech rates during the loop
		/// and becomes their average only on the last row.
		/// </summary>
		public struct TechnicianReport
		{
			public cEmp.ROTechnician[] tech;
			public cEmp.TechnicianReportEmp[] empTotals;
			public decimal TotalRetail;
			public float TotalHrsBilled;
			public float TotalHrsWorked;
			public float TotalTechAmt;
			public decimal TotalCost;
			public float TotalQty;
			public float TotalGP;
			public float TotalSpiffCount;
			public decimal TotalSpiffDollar;
			public decimal TotalWeightedLaborCost;
			public decimal TotalELR;
			public decimal ATR;
			public int ItemTypeID;
			public bool summ;
			public bool WIP;
			public int ReportType;
			public bool DR;
			public bool PrintCost;
			/// <summary>
			/// 0 compares each row's tech Amount with HrsBilled and 1 compares it with HrsWorked
			/// when GetTechRpt decides whether to prorate labor retail.
			/// </summary>
			public int LaborCostCalcFrom;
			public bool HidePrintController;
		}

		/// <summary>
		/// Per-employee subtotal for GetTechRpt; ELREmp is RetailEmp divided by HrsBilledEmp and
		/// stays 0 when no hours were billed.
		/// </summary>
		public struct TechnicianReportEmp
		{
			public int EmpID;
			public decimal RetailEmp;
			public float HrsBilledEmp;
			public float HrsWorkedEmp;
			public float TechAmtEmp;
			public decimal CostEmp;
			public float GPEmp;
			public float QtyEmp;
			public float SpiffCountEmp;
			public decimal SpiffDollarEmp;
			public decimal WeightedLaborCostEmp;
			public decimal ELREmp;
		}

		/// <summary>
		/// Filled by GetSalaryRpt; Total is the sum of each employee's Rate rounded to two places.
		/// </summary>
		public struct SalaryReport
		{
			public cEmp.Employee[] arrEmp;
			public decimal Total;
			public bool FirstLast;
		}

		/// <summary>
		/// Options for one payroll run as packed by GetPayrollReport; ServWri, Tech, TC and Salary
		/// choose which sections GetPayroll reads.
		/// </summary>
		public struct PayrollRpt
		{
			public string StartDate;
			public bool HidePrintController;
			public bool ServWri;
			public bool Tech;
			public bool TC;
			public bool Salary;
			public int PayrollType;
			public string State;
			public bool TireProgram;
			public int OTStart;
			/// <summary>
			/// Passed to GetServWriArrayReports, where it turns on moving lines that name a
			/// different writer into split entries.
			/// </summary>
			public bool SWSplits;
			public int LaborCostCalcFrom;
			public bool FirstLast;
		}

		/// <summary>
		/// One line of the combined payroll output. Each report builder appends its own entries, so
		/// one employee can appear once per section, marked by tech, servWri or Salary; Hrs is set
		/// only by the tech section and Spiffs and SalesComm only by the writer section.
		/// </summary>
		public struct Payroll
		{
			public int CompanyID;
			public cEmp.Employee emp;
			public float Hrs;
			public decimal Spiffs;
			public decimal SalesComm;
			public bool tech;
			public bool servWri;
			public bool Salary;
		}

		/// <summary>
		/// In-memory copy of one tbl_Emp row as read by GetEmpDataSet and written by PopEmpDataSet.
		/// Text columns that are NULL in the table arrive as empty strings, and PayType and
		/// RateType are display labels filled by GetSalaryRpt, not read from the table.
		/// </summary>
		public struct Employee
		{
			public int    CID;
			public int    EmpID;
			public string District;
			public string SSNo;
			public string First;
			public string Last;
			public string Add1;
			public string Add2;
			public string City;
			public string State;
			public string Zip;
			public string Country;
			public string Home;
			public string Cell;
			public string Alt;
			public string Email;
			public string EmpCode;
			public string Password;
			public int    AccessLevelID;
			public string AccessLevel;
			public decimal    Rate;
			public decimal    HrRate;
			public int    PayTypeID;
			public string PayType;
			public int    RateTypeID;
			public string RateType;
			public bool   CommParts;
			public bool   CommLabor;
			public bool   CommFluids;
			public bool   CommSublet;
			public bool   CommTires;
			public bool   CommIncDisc;
			/// <summary>
			/// Commission percent, applied as CommInv / 100 in GetServWriRpt, so 5 means five
			/// percent of commissionable sales.
			/// </summary>
			public float  CommInv;
			public string HireDate;
			public string ReleaseDate;
			public bool   Tech;
			public bool   AllowTech;
			public bool   ServWri;
			public bool   AllowServWri;
			public bool   Active;
			public string Notes;
			public string Stores;
			public string PayrollCode;
			public int	  Guarantee;
			public string GuaranteeExp;
			public string LastDateTime;
			public string NewMsg;
			public bool   Web;
			public string Updated;
		}

		public struct EmployeeReport
		{
			public cEmp.Employee[] arrEmp;
			public bool Details;
			public bool FirstLast;
		}

		/// <summary>
		/// One line for the technician reports. GetROTechArrayReport fills the RO and line sections
		/// with all four tech slots, and GetSplitROTechs then copies it once per filled slot,
		/// setting emp, Amount and TechRate from that slot.
		/// </summary>
		public struct ROTechnician
		{
			// Main RO data
			public int   CompanyID;
			public int   ROListID;
			public int   EstID;
			public int   ROID;
			public int   CTID;
			public string DatePosted;

			// ROLine data
			public int   ROLineID;
			public float HrsWorked;
			public float HrsBilled;
			public bool  Fixed;
			public decimal Rate;
			public decimal LaborTotal;
			public decimal LaborCost;
			public float LaborGP;
			public decimal WeightedLaborCost;
			public string LaborTitle;
			public string Desc1;
			public string Desc2;
			public string Desc3;
			public decimal Cost;
			public decimal Retail;
			public float Qty;

			// Tech data
			public float Amount;
			public decimal TotalCost;
			public decimal TotalRetail;
			public decimal TechRate;
			public cEmp.Employee emp;
			public cEmp.Employee Tech1;
			public cEmp.Employee Tech2;
			public cEmp.Employee Tech3;
			public cEmp.Employee Tech4;
			public float TechAmount1;
			public decimal TechRate1;
			public float TechAmount2;
			public decimal TechRate2;
			public float TechAmount3;
			public decimal TechRate3;
			public float TechAmount4;
			public decimal TechRate4;
			public decimal SpiffDollar;
			public float SpiffCount;
			/// <summary>
			/// Sum of the four TechAmount slots, set by GetSplitROTechs; GetTechRpt divides by it
			/// when prorating labor retail between techs.
			/// </summary>
			public float TotalTechHrs;
		}

		/// <summary>
		/// Groups split rows under one employee while GetSplitROTechs orders them by employee code.
		/// </summary>
		private struct EmpROTech
		{
			public cEmp.Employee emp;
			public cEmp.ROTechnician[] roTech;
		}

		/// <summary>
		/// Serves both as the DataSet table name in SaveEmp and PopEmpDataSet and as the table
		/// passed to GetMaxID.
		/// </summary>
		private const string DB_TABLE = "tbl_Emp";
		public int Record;
		public int RecCount;

		/// <summary>
		/// Doubles each apostrophe so a value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil. A null passes through as null, which string concatenation then treats
		/// as an empty string.
		/// </summary>
		private static string FixQuotes(string val)
		{
			if (val == null)
			{
				return null;
			}
			return val.Replace("'", "''");
		}

		/// <summary>
		/// Copies one reader row into emp; the caller owns the reader and its position. ToString on
		/// a DBNull gives an empty string, so nullable text columns come back as "", while the
		/// Convert.ToInt32, ToDecimal and ToBoolean calls throw InvalidCastException on a DBNull,
		/// so those columns must hold values.
		/// </summary>
		private void GetEmpDataSet(ref cEmp.Employee emp, OleDbDataReader dr)
		{
			emp.CID = Convert.ToInt32(dr["CID"]);
			emp.EmpID = Convert.ToInt32(dr["EmpID"]);
			emp.District = dr["District"].ToString();
			emp.First = dr["FirstName"].ToString();
			emp.Last = dr["LastName"].ToString();
			emp.Add1 = dr["Add1"].ToString();
			emp.Add2 = dr["Add2"].ToString();
			emp.City = dr["City"].ToString();
			emp.State = dr["State"].ToString();
			emp.Zip = dr["Zip"].ToString();
			emp.Country = dr["Country"].ToString();
			emp.Home = dr["Home"].ToString();
			emp.Cell = dr["Cell"].ToString();
			emp.Alt = dr["Alt"].ToString();
			emp.Email = dr["Email"].ToString();
			emp.EmpCode = dr["EmpCode"].ToString();
			// The password is stored in the column named Pass.
			emp.Password = dr["Pass"].ToString();
			emp.AccessLevelID = Convert.ToInt32(dr["AccessLevelID"]);
			emp.Rate = Convert.ToDecimal(dr["Rate"]);
            emp.HrRate = Convert.ToDecimal(dr["HrRate"]);
            emp.PayTypeID = Convert.ToInt32(dr["PayTypeID"]);
			emp.RateTypeID = Convert.ToInt32(dr["RateTypeID"]);
			emp.CommParts = Convert.ToBoolean(dr["CommParts"]);
			emp.CommLabor = Convert.ToBoolean(dr["CommLabor"]);
			emp.CommFluids = Convert.ToBoolean(dr["CommFluids"]);
			emp.CommSublet = Convert.ToBoolean(dr["CommSublet"]);
			emp.CommTires = Convert.ToBoolean(dr["CommTires"]);
			emp.CommIncDisc = Convert.ToBoolean(dr["CommIncDisc"]);
			// CommInv is read as a decimal and narrowed to float to fit the struct field.
			emp.CommInv = (float)Convert.ToDecimal(dr["CommInv"]);
			emp.HireDate = dr["HireDate"].ToString();
			emp.ReleaseDate = dr["ReleaseDate"].ToString();
			emp.Tech = Convert.ToBoolean(dr["Tech"]);
            emp.AllowTech = Convert.ToBoolean(dr["AllowTech"]);
            emp.ServWri = Convert.ToBoolean(dr["ServWri"]);
            emp.AllowServWri = Convert.ToBoolean(dr["AllowServWri"]);
            emp.Active = Convert.ToBoolean(dr["Active"]);
			emp.Notes = dr["Notes"].ToString();
			emp.Stores = dr["Stores"].ToString();
			emp.PayrollCode = dr["PayrollCode"].ToString();
			emp.Guarantee = Convert.ToInt32(dr["Guarantee"]);
			emp.GuaranteeExp = dr["GuaranteeExp"].ToString();
			emp.LastDateTime = dr["LastDateTime"].ToString();
			emp.NewMsg = dr["NewMsg"].ToString();
			emp.Web = Convert.ToBoolean(dr["Web"]);
			emp.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// Writes emp into row 0 of the tbl_Emp table in ds, adding that row first when the fill in
		/// SaveEmp returned nothing. CID and EmpID are set only on a new row, so an existing row
		/// keeps its keys.
		/// </summary>
		private void PopEmpDataSet(ref DataSet ds, cEmp.Employee emp, bool Web)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow NewRow = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(NewRow);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = emp.CID;
				ds.Tables[DB_TABLE].Rows[0]["EmpID"] = emp.EmpID;
			}
			ds.Tables[DB_TABLE].Rows[0]["District"] = pub.sr.EmptyToDBNull(emp.District);
			// FirstName, LastName and EmpCode are trimmed and stored directly rather than through
			// EmptyToDBNull, so these three must not be null: Trim on null throws
			// NullReferenceException, which SaveEmp then traps.
			ds.Tables[DB_TABLE].Rows[0]["FirstName"] = emp.First.Trim();
			ds.Tables[DB_TABLE].Rows[0]["LastName"] = emp.Last.Trim();
			ds.Tables[DB_TABLE].Rows[0]["Add1"] = pub.sr.EmptyToDBNull(emp.Add1);
			ds.Tables[DB_TABLE].Rows[0]["Add2"] = pub.sr.EmptyToDBNull(emp.Add2);
			ds.Tables[DB_TABLE].Rows[0]["City"] = pub.sr.EmptyToDBNull(emp.City);
			ds.Tables[DB_TABLE].Rows[0]["State"] = pub.sr.EmptyToDBNull(emp.State);
			ds.Tables[DB_TABLE].Rows[0]["Zip"] = pub.sr.EmptyToDBNull(emp.Zip);
			ds.Tables[DB_TABLE].Rows[0]["Country"] = pub.sr.EmptyToDBNull(emp.Country);
			ds.Tables[DB_TABLE].Rows[0]["Home"] = pub.sr.EmptyToDBNull(emp.Home);
			ds.Tables[DB_TABLE].Rows[0]["Cell"] = pub.sr.EmptyToDBNull(emp.Cell);
			ds.Tables[DB_TABLE].Rows[0]["Alt"] = pub.sr.EmptyToDBNull(emp.Alt);
			ds.Tables[DB_TABLE].Rows[0]["Email"] = pub.sr.EmptyToDBNull(emp.Email);
			ds.Tables[DB_TABLE].Rows[0]["EmpCode"] = emp.EmpCode.Trim();
			ds.Tables[DB_TABLE].Rows[0]["Pass"] = pub.sr.EmptyToDBNull(emp.Password);
			ds.Tables[DB_TABLE].Rows[0]["AccessLevelID"] = emp.AccessLevelID;
			ds.Tables[DB_TABLE].Rows[0]["Rate"] = emp.Rate;
			ds.Tables[DB_TABLE].Rows[0]["HrRate"] = emp.HrRate;
			ds.Tables[DB_TABLE].Rows[0]["PayTypeID"] = emp.PayTypeID;
			ds.Tables[DB_TABLE].Rows[0]["RateTypeID"] = emp.RateTypeID;
			ds.Tables[DB_TABLE].Rows[0]["CommParts"] = emp.CommParts;
			ds.Tables[DB_TABLE].Rows[0]["CommLabor"] = emp.CommLabor;
			ds.Tables[DB_TABLE].Rows[0]["CommFluids"] = emp.CommFluids;
			ds.Tables[DB_TABLE].Rows[0]["CommSublet"] = emp.CommSublet;
			ds.Tables[DB_TABLE].Rows[0]["CommTires"] = emp.CommTires;
			ds.Tables[DB_TABLE].Rows[0]["CommIncDisc"] = emp.CommIncDisc;
			ds.Tables[DB_TABLE].Rows[0]["CommInv"] = emp.CommInv;
			ds.Tables[DB_TABLE].Rows[0]["HireDate"] = pub.sr.EmptyToDBNull(emp.HireDate);
			ds.Tables[DB_TABLE].Rows[0]["ReleaseDate"] = pub.sr.EmptyToDBNull(emp.ReleaseDate);
			ds.Tables[DB_TABLE].Rows[0]["Tech"] = emp.Tech;
			ds.Tables[DB_TABLE].Rows[0]["AllowTech"] = emp.AllowTech;
            ds.Tables[DB_TABLE].Rows[0]["ServWri"] = emp.ServWri;
            ds.Tables[DB_TABLE].Rows[0]["AllowServWri"] = emp.AllowServWri;
            ds.Tables[DB_TABLE].Rows[0]["Active"] = emp.Active;
			ds.Tables[DB_TABLE].Rows[0]["Notes"] = pub.sr.EmptyToDBNull(emp.Notes);
			ds.Tables[DB_TABLE].Rows[0]["Stores"] = pub.sr.EmptyToDBNull(emp.Stores);
			ds.Tables[DB_TABLE].Rows[0]["PayrollCode"] = pub.sr.EmptyToDBNull(emp.PayrollCode);
			ds.Tables[DB_TABLE].Rows[0]["Guarantee"] = emp.Guarantee;
			ds.Tables[DB_TABLE].Rows[0]["GuaranteeExp"] = pub.sr.EmptyToDBNull(emp.GuaranteeExp);
			ds.Tables[DB_TABLE].Rows[0]["LastDateTime"] = pub.sr.EmptyToDBNull(emp.LastDateTime);
			ds.Tables[DB_TABLE].Rows[0]["NewMsg"] = pub.sr.EmptyToDBNull(emp.NewMsg);
			// The Web column takes the caller's Web argument, not emp.Web.
			ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(emp.Updated);
		}

		/// <summary>
		/// Asks CheckSQLTrue whether another employee of the same CID has this first and last name;
		/// the NOT EmpID clause keeps an edited employee from matching its own row.
		/// </summary>
		public bool CheckDupEmp(int CID, int EmpID, string First, string Last, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL  = "SELECT * FROM tbl_Emp WHERE CID = " + CID + " AND FirstName = '" + FixQuotes(First) + "' AND LastName = '" + FixQuotes(Last) + "' AND NOT EmpID = " + EmpID;
			return pub.sdr_sql.CheckSQLTrue(CID, SQL, cnn, Web, ref err);
		}

		/// <summary>
		/// Same test for EmpCode, again excluding the employee's own row.
		/// </summary>
		public bool CheckDupEmpCode(int CID, int EmpID, string EmpCode, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL  = "SELECT * FROM tbl_Emp WHERE CID = " + CID + " AND EmpCode = '" + FixQuotes(EmpCode) + "' AND NOT EmpID = " + EmpID;
			return pub.sdr_sql.CheckSQLTrue(CID, SQL, cnn, Web, ref err);
		}

		/// <summary>
		/// Same test for the Pass column, excluding the employee's own row.
		/// </summary>
		public bool CheckDupPassword(int CID, int EmpID, string Password, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL  = "SELECT * FROM tbl_Emp WHERE CID = " + CID + " AND Pass = '" + FixQuotes(Password) + "' AND NOT EmpID = " + EmpID;
			return pub.sdr_sql.CheckSQLTrue(CID, SQL, cnn, Web, ref err);
		}

		/// <summary>
		/// Asks CheckSQLTrue whether any RO of this CID names the employee as the list's writer, a
		/// line's writer, or in any of the four tech slots. Lists and lines are joined on CID,
		/// CompanyID and ROListID, and the query adds no status filter of its own.
		/// </summary>
		public bool CheckEmpOnActiveRO(int CID, int CompanyID, int EmpID, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL = "SELECT * FROM tblROList INNER JOIN tblROLine ON tblROList.CID = tblROLine.CID AND tblROList.CompanyID = tblROLine.CompanyID AND tblROList.ROListID = tblROLine.ROListID " +
				"WHERE tblROList.CID = " + CID + " AND (tblROList.ServWriID = " + EmpID + " OR tblROLine.ServWriID = " + EmpID + " OR TechID1 = " + EmpID + " OR TechID2 = " + EmpID + " OR TechID3 = " + EmpID + " OR TechID4 = " + EmpID + ")";
			return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, SQL, cnn, Web, ref err);
		}

		/// <summary>
		/// Removes the employee's time clock rows before the tbl_Emp row. It returns true in every
		/// case, so the shared err is the only channel through which either delete can report
		/// trouble.
		/// </summary>
		public bool DeleteEmp(int CID, int EmpID, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL = "DELETE FROM tbl_TimeClock WHERE CID = " + CID + " AND EmpID = " + EmpID;
			pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
			SQL = "DELETE FROM tbl_Emp WHERE CID = " + CID + " AND EmpID = " + EmpID;
			pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Returns the first matching row, or a default Employee with EmpID 0 and null strings when
		/// no row matches or the read throws, with the error text sent to err through TrapError.
		/// OpenCnn reports through CnnCreated whether it opened the connection, and the finally
		/// block hands that flag back to CloseCnn on every path.
		/// </summary>
		public cEmp.Employee GetEmp(int CID, int EmpID, OleDbConnection cnn, bool Web, ref string err)
		{
			cEmp.Employee emp = new cEmp.Employee();
			bool CnnCreated = false;
			string SQL = "SELECT * FROM tbl_Emp WHERE CID = " + CID + " AND EmpID = " + EmpID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader rdr = cmd.ExecuteReader();
				while (rdr.Read())
				{
					this.GetEmpDataSet(ref emp, rdr);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, rdr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, Web);
			}
			return emp;
		}

		/// <summary>
		/// Loads every employee of a CID, or of all companies when CID is 0, ordered by EmpCode.
		/// GetDataReaderCount sizes the array on the first reader, and the result is null rather
		/// than an empty array when no rows match.
		/// </summary>
		public cEmp.Employee[] GetEmpArray(int CID, OleDbConnection cnn, bool Web, ref string err)
		{
			cEmp.Employee[] arrEmp = null;
			bool CnnCreated = false;
			string SQL = null;
			if (CID != 0)
			{
				SQL = "SELECT * FROM tbl_Emp WHERE CID = " + CID + " ORDER BY EmpCode";
			}
			else
			{
				SQL = "SELECT * FROM tbl_Emp ORDER BY EmpCode";
			}
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, Web);
				OleDbCommand   cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader rdr = cmd.ExecuteReader();
				int count = pub.sdr_sql.GetDataReaderCount(rdr);
				if (count != 0)
				{
					arrEmp = new cEmp.Employee[count];
					count = 0;
					// The first reader was consumed by counting, so the command runs again to read
					// the rows themselves into the sized array.
					rdr = cmd.ExecuteReader();
					while (rdr.Read())
					{
						this.GetEmpDataSet(ref arrEmp[count], rdr);
						count++;
					}
					rdr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, rdr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, Web);
			}
			return arrEmp;
		}

		/// <summary>
		/// Same count-then-fill read limited to one CID; ShowInactive false keeps only rows whose
		/// Active is not 0. With AllLoc false the array is then narrowed in memory by
		/// GetStoreEmpOnly, which keeps employees whose Stores is null, empty or contains
		/// |CompanyID|, or everyone when ML is false.
		/// </summary>
		public cEmp.Employee[] GetEmpArray(int CID, int CompanyID, bool AllLoc, bool ShowInactive, bool ML, OleDbConnection cnn, bool Web, ref string err)
		{
			cEmp.Employee[] arrEmp = null;
			bool CnnCreated = false;
			string SQL = null;
			if (ShowInactive)
			{
				SQL = "SELECT * FROM tbl_Emp WHERE CID = " + CID + " ORDER BY EmpCode";
			}
			else
			{
				SQL = "SELECT * FROM tbl_Emp WHERE NOT Active = 0 AND CID = " + CID + " ORDER BY EmpCode";
			}
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, Web);
				OleDbCommand   cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader rdr = cmd.ExecuteReader();
				int count = pub.sdr_sql.GetDataReaderCount(rdr);
				if (count != 0)
				{
					arrEmp = new cEmp.Employee[count];
					count = 0;
					rdr = cmd.ExecuteReader();
					while (rdr.Read())
					{
						this.GetEmpDataSet(ref arrEmp[count], rdr);
						count++;
					}
					rdr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, rdr);
				if (!AllLoc)
				{
					this.GetStoreEmpOnly(ref arrEmp, CompanyID, ML);
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, Web);
			}
			return arrEmp;
		}

		/// <summary>
		/// Builds one Employee per DataGridView row by reading each row's EmpID cell and calling
		/// GetEmp, so the result follows the grid's current row order. A null cell converts to 0
		/// and yields a default Employee in that slot.
		/// </summary>
		public cEmp.Employee[] GetEmpArray(int CID, System.Windows.Forms.DataGridView dgv, OleDbConnection cnn)
		{
			cEmp.Employee[] arrEmp = null;
			bool CnnCreated = false;
			string err = null;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, false);
				arrEmp = new cEmp.Employee[dgv.Rows.Count];
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					arrEmp[i] = this.GetEmp(CID, Convert.ToInt32(dgv.Rows[i].Cells["EmpID"].Value), cnn, false, ref err);
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, false);
			}
			return arrEmp;
		}

		/// <summary>
		/// Makes every column visible, turns paging off and rebinds so gv.Rows holds all data rows
		/// rather than one page, then reads each row's EmpID from the CommandArgument of its lbOpen
		/// LinkButton. These GridView settings stay changed after the call, and a row without
		/// lbOpen leaves a default Employee in its slot.
		/// </summary>
		public cEmp.Employee[] GetEmpArray(int CID, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
		{
			cEmp.Employee[] arrEmp = null;
			bool CnnCreated = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, true);
				for (int i = 0; i <= gv.Columns.Count - 1; i++)
				{
					gv.Columns[i].Visible = true;
				}
				gv.AllowPaging = false;
				gv.DataBind();
				arrEmp = new cEmp.Employee[gv.Rows.Count];
				for (int i = 0; i <= gv.Rows.Count - 1; i++)
				{
					System.Web.UI.WebControls.LinkButton lb = (System.Web.UI.WebControls.LinkButton)gv.Rows[i].FindControl("lbOpen");
					if (lb != null)
					{
						arrEmp[i] = this.GetEmp(CID, Convert.ToInt32(lb.CommandArgument), cnn, true, ref err);
					}
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, true, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, true);
			}
			return arrEmp;
		}

		/// <summary>
		/// Counts employees through GetCount; under ML the store filter is added only when
		/// CompanyID is not 0. The non-SQLOLEDB branch requires |CompanyID| inside Stores, while
		/// the SQLOLEDB branch also counts rows whose Stores is NULL, '', '0' or '|'.
		/// </summary>
		public int GetEmpCount(int CID, int CompanyID, bool ML, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL = null;
			string where = null;
			if (ML)
			{
				// Stores is searched for the company ID wrapped in pipes: with Stores |3|13|,
				// CompanyID 3 matches through |3|, while CompanyID 1 does not, because |1| is not
				// a substring.
				if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
				{
					where = " AND INSTR(Stores, '|" + CompanyID + "|') <> 0";
				}
				else
				{
					where = " AND (CHARINDEX('|" + CompanyID + "|', Stores) <> 0 OR Stores = '0' OR Stores IS NULL OR Stores = '' OR Stores = '|')";
				}
			}
			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					SQL = "SELECT COUNT(EmpID) AS Total FROM tbl_Emp WHERE CID = " + CID + "" + where;
				}
				else
				{
					SQL = "SELECT COUNT(EmpID) AS Total FROM tbl_Emp WHERE CID = " + CID;
				}
			}
			else
			{
				SQL = "SELECT * FROM tbl_Emp ORDER BY Title";
			}
			return pub.sdr_sql.GetCount(CID, SQL, cnn, Web, ref err);
		}

		/// <summary>
		/// Builds the employee grid query: CID plus the caller's SelCrit, the store filter only
		/// when ML is set and AllLoc is not, and Active &lt;&gt; 0 unless ShowInactive. SelCrit is
		/// appended as raw SQL right after the CID test, so it must begin with a connective such as
		/// AND or be null. FirstLast only swaps the order of the FirstName and LastName columns.
		/// </summary>
		private string GetEmpSQL(int CID, int CompanyID, bool ShowInactive, bool AllLoc, bool ML, string SelCrit, bool FirstLast, OleDbConnection cnn)
		{
			string where = " WHERE CID = " + CID + SelCrit;
			string   sql   = null;
			if (ML)
			{
				if (!AllLoc)
				{
					if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
					{
						where = where + " AND INSTR(Stores, '|" + CompanyID + "|') <> 0";
					}
					else
					{
						where = where + " AND (CHARINDEX('|" + CompanyID + "|', Stores) <> 0 OR Stores = '0' OR Stores IS NULL OR Stores = '' OR Stores = '|')";
					}
				}
			}
			if (!ShowInactive)
			{
				where = where + " AND Active <> 0 ";
			}
			if (where != null && where.Substring(0, 4) == " AND")
			{
				where = " WHERE" + where.Substring(4);
			}
			if (FirstLast)
			{
				sql = "SELECT EmpID, FirstName, LastName, EmpCode, Home, Cell, Alt, Active, Stores FROM tbl_Emp " + where;
			}
			else
			{
				sql = "SELECT EmpID, LastName, FirstName, EmpCode, Home, Cell, Alt, Active, Stores FROM tbl_Emp " + where;
			}
			return sql;
		}

		/// <summary>
		/// Reads SELECT * FROM tbl_Emp plus the caller's where and order, normally from
		/// GetSalarySQL, with the same count-then-fill read as GetEmpArray. On the desktop it
		/// creates pub.fStatus only when none is open and closes it only in that case, so under
		/// GetPayroll the progress goes to the form that run already shows and that form stays
		/// open.
		/// </summary>
		public cEmp.Employee[] GetSalaryArray(int CID, string where, string order, OleDbConnection cnn, bool Web, ref string err)
		{
			cEmp.Employee[] arrSalary   = null;
			bool	CnnCreated = false;
			string	SQL = "SELECT * FROM tbl_Emp " + where + order;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader   rdr  = cmd.ExecuteReader();
				int count = pub.sdr_sql.GetDataReaderCount(rdr);
				if (count != 0)
				{
					arrSalary = new cEmp.Employee[count];
					bool created = false; 
					if (!Web)
					{
						if (pub.fStatus == null)
						{
							pub.fStatus = new fStatus(true);
							pub.fStatus.MdiParent = pub.app.Owner;
							pub.fStatus.Show();
							created = true;
						}

						// The maximum is the row count from the first pass, so Value reaches it on
						// the last row and the percent label reads 100%.
						pub.fStatus.pbCurrent.Maximum = count;
						pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
						// DoEvents processes pending window messages so the status form repaints
						// while this read holds the UI thread.
						System.Windows.Forms.Application.DoEvents();
					}
					count = 0;
					rdr = cmd.ExecuteReader();
					while (rdr.Read())
					{
						this.GetEmpDataSet(ref arrSalary[count], rdr);
						count++;
						if (!Web)
						{
							pub.fStatus.pbCurrent.Value = count;
							pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
							pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
							System.Windows.Forms.Application.DoEvents();
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
						}
					}
					rdr.Close();
					if (!Web)
					{
						if (created)
						{
							pub.fStatus.Close();
							pub.fStatus.Dispose();
							pub.fStatus = null;
						}
						System.Windows.Forms.Application.DoEvents();
					}
				}
				pub.sdr_sql.CloseRead(cmd, rdr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, Web);
			}
			return arrSalary;
		}

		/// <summary>
		/// Builds one ServiceWriter per RO matched by where and order and loads each full ROList.
		/// With SWSplits on, every line whose ServWri differs from the RO's writer has its cost and
		/// retail subtracted from the RO entry and added to one split entry for that RO, credited
		/// to the writer of the first differing line. Lines that stay with the RO add to its labor
		/// count, part and tire quantities and spiffs. CombineServWri then places the split entries
		/// among the RO entries.
		/// </summary>
		public cEmp.ServiceWriter[] GetServWriArrayReports(int CID, int CompanyID, string where, string order, cEmp.Employee[] arrEmp, bool SWSplits, OleDbConnection cnn, bool Web, ref string err)
		{
			cEmp.ServiceWriter[] arrRO = null;
			cEmp.ServiceWriter[] arrSplit = null;
			bool CnnCreated = false;
			string SQL = "SELECT ROListID, CompanyID FROM tblROList " + where + order;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader rdr = cmd.ExecuteReader();
				int Count = pub.sdr_sql.GetDataReaderCount(rdr);
				if (Count != 0)
				{
					arrRO = new cEmp.ServiceWriter[Count];
					bool created = false; 
					if (!Web)
					{
						if (pub.fStatus == null)
						{
							pub.fStatus = new fStatus(true);
							pub.fStatus.MdiParent = pub.app.Owner;
							pub.fStatus.Show();
							created = true;
						}
						pub.fStatus.pbCurrent.Maximum = Count;
						pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
						System.Windows.Forms.Application.DoEvents();
					}

					Count = 0;
					rdr = cmd.ExecuteReader();
					while (rdr.Read())
					{
						// CompanyID and ROListID are stored first only to key the GetROList call,
						// whose result then replaces the whole roList.
						arrRO[Count].roList.CompanyID = Convert.ToInt32(rdr["CompanyID"]);
						arrRO[Count].roList.ROListID  = Convert.ToInt32(rdr["ROListID"]);
						arrRO[Count].roList = pub.cRO.GetROList(CID, arrRO[Count].roList.CompanyID, arrRO[Count].roList.ROListID, false, cnn, Web, ref err);
						// The RO's writer is looked up by code in arrEmp; an unknown code gives a
						// blank Employee carrying just that code, which is what the split test
						// below compares against.
						arrRO[Count].emp = GetEmpFromCode(arrEmp, arrRO[Count].roList.ServWri);
						arrRO[Count].OGServWri = true;
						bool blnNew = true;
						bool splitAdded = false;
						// Only lines with ROReviseID 0 and CreditMemoID 0 take part in splitting
						// and counting.
						SQL = "SELECT ItemTypeID, CommSW, ServWri, Cost, Retail, Qty, FromStock, TechAmount1, TechRate1, TechAmount2, TechRate2, TechAmount3, TechRate3, TechAmount4, TechRate4 FROM tblROLine " +
							"WHERE ROReviseID = 0 AND CreditMemoID = 0 AND ROListID = " + arrRO[Count].roList.ROListID + " AND CompanyID = " + arrRO[Count].roList.CompanyID;
						OleDbCommand cmd2 = new OleDbCommand(SQL, cnn);
						cmd2.CommandTimeout = pub.COMMAND_TIMEOUT;
						OleDbDataReader rdrROLine = cmd2.ExecuteReader();
						while(rdrROLine.Read())
						{
							// A line is split only when SWSplits is on, the line names a writer,
							// and that writer's code differs from the RO's; a line with an empty
							// ServWri always stays with the RO.
							if (SWSplits == true && rdrROLine["ServWri"].ToString() != "" && arrRO[Count].emp.EmpCode != rdrROLine["ServWri"].ToString())
							{
								splitAdded = true;
								// The first differing line of this RO creates the split entry and
								// clears blnNew; later differing lines of the same RO add to that
								// entry instead of creating another.
								if (blnNew)
								{
									if (arrSplit == null)
									{
										arrSplit = new cEmp.ServiceWriter[1];
									}
									else
									{
										Array.Resize(ref arrSplit, arrSplit.Length + 1);
									}
									// The split starts as a copy of the RO entry, bringing the
									// ROList header and its discount along, and the zeroed fields
									// below then hold only the split's own amounts.
									arrSplit[arrSplit.Length - 1] = arrRO[Count];
									arrSplit[arrSplit.Length - 1].OGServWri = false;
									arrSplit[arrSplit.Length - 1].emp = GetEmpFromCode(arrEmp, rdrROLine["ServWri"].ToString());
									arrSplit[arrSplit.Length - 1].roList.ServWri = arrSplit[arrSplit.Length - 1].emp.EmpCode;
									arrSplit[arrSplit.Length - 1].roList.ServWriEmpID = arrSplit[arrSplit.Length - 1].emp.EmpID;
									arrSplit[arrSplit.Length - 1].roList.LaborC = 0;
									arrSplit[arrSplit.Length - 1].roList.LaborR = 0;
									arrSplit[arrSplit.Length - 1].roList.PartsC = 0;
									arrSplit[arrSplit.Length - 1].roList.PartsR = 0;
									arrSplit[arrSplit.Length - 1].roList.SubletC = 0;
									arrSplit[arrSplit.Length - 1].roList.SubletR = 0;
									arrSplit[arrSplit.Length - 1].roList.FluidsC = 0;
									arrSplit[arrSplit.Length - 1].roList.FluidsR = 0;
									arrSplit[arrSplit.Length - 1].roList.TiresC = 0;
									arrSplit[arrSplit.Length - 1].roList.TiresR = 0;
									arrSplit[arrSplit.Length - 1].roList.Cost = 0;
									arrSplit[arrSplit.Length - 1].roList.Subtotal = 0;
									blnNew = false;
								}
								decimal C = 0;
								decimal R = 0;
								// Each case moves one line: the RO entry is reduced and the split
								// entry raised by the same C and R, so together they still sum to
								// the RO's original figures. An item type with no case leaves C
								// and R at 0 and moves nothing.
								switch (Convert.ToInt32(rdrROLine["ItemTypeID"])) // ItemTypeID
								{
									case cLabor.LaborType:
										arrRO[Count].SplitL = true;
										arrSplit[arrSplit.Length - 1].SplitL = true;
										// Labor cost is the sum of TechAmount times TechRate over
										// the four slots; 2 hours at 20 and 1 hour at 25 give 40 +
										// 25 = 65.
										C = Convert.ToDecimal(rdrROLine["TechAmount1"]) * Convert.ToDecimal(rdrROLine["TechRate1"]) + Convert.ToDecimal(rdrROLine["TechAmount2"]) * Convert.ToDecimal(rdrROLine["TechRate2"]) +
											Convert.ToDecimal(rdrROLine["TechAmount3"]) * Convert.ToDecimal(rdrROLine["TechRate3"]) + Convert.ToDecimal(rdrROLine["TechAmount4"]) * Convert.ToDecimal(rdrROLine["TechRate4"]);
										arrRO[Count].roList.LaborC = arrRO[Count].roList.LaborC - C;
										// A FromStock labor line takes Retail as its full price;
										// otherwise Retail is per unit and multiplied by Qty.
										if (Convert.ToBoolean(rdrROLine["FromStock"]))
										{
											R = Convert.ToDecimal(rdrROLine["Retail"]);
										}
										else
										{
											R = Convert.ToDecimal(rdrROLine["Retail"]) * Convert.ToDecimal(rdrROLine["Qty"]);;
										}
										arrRO[Count].roList.LaborR  = arrRO[Count].roList.LaborR - R;
										arrSplit[arrSplit.Length - 1].roList.LaborC += C;
										arrSplit[arrSplit.Length - 1].roList.LaborR += R;
										break;
									case cPart.PartType:
										arrRO[Count].SplitP = true;
										arrSplit[arrSplit.Length - 1].SplitP = true;
										// Part, fluid and tire amounts are unit Cost and Retail
										// times Qty, while the sublet case takes Cost and Retail
										// as line totals.
										C = Convert.ToDecimal(rdrROLine["Cost"]) * Convert.ToDecimal(rdrROLine["Qty"]);
										R = Convert.ToDecimal(rdrROLine["Retail"]) * Convert.ToDecimal(rdrROLine["Qty"]);
										arrRO[Count].roList.PartsC = arrRO[Count].roList.PartsC - C;
										arrRO[Count].roList.PartsR = arrRO[Count].roList.PartsR - R;
										arrSplit[arrSplit.Length - 1].roList.PartsC += C;
										arrSplit[arrSplit.Length - 1].roList.PartsR += R;
										break;
									case cSublet.SubletType:
										arrRO[Count].SplitS = true;
										arrSplit[arrSplit.Length - 1].SplitS = true;
										C = Convert.ToDecimal(rdrROLine["Cost"]);
										R = Convert.ToDecimal(rdrROLine["Retail"]);
										arrRO[Count].roList.SubletC = arrRO[Count].roList.SubletC - C;
										arrRO[Count].roList.SubletR = arrRO[Count].roList.SubletR - R;
										arrSplit[arrSplit.Length - 1].roList.SubletC += C;
										arrSplit[arrSplit.Length - 1].roList.SubletR += R;
										break;
									case cFluid.FluidType:
										arrRO[Count].SplitF = true;
										arrSplit[arrSplit.Length - 1].SplitF = true;
										C = Convert.ToDecimal(rdrROLine["Cost"]) * Convert.ToDecimal(rdrROLine["Qty"]);
										R = Convert.ToDecimal(rdrROLine["Retail"]) * Convert.ToDecimal(rdrROLine["Qty"]);
										arrRO[Count].roList.FluidsC = arrRO[Count].roList.FluidsC - C;
										arrRO[Count].roList.FluidsR = arrRO[Count].roList.FluidsR - R;
										arrSplit[arrSplit.Length - 1].roList.FluidsC += C;
										arrSplit[arrSplit.Length - 1].roList.FluidsR += R;
										break;
									case cTire.TireType:
										arrRO[Count].SplitT = true;
										arrSplit[arrSplit.Length - 1].SplitT = true;
										C = Convert.ToDecimal(rdrROLine["Cost"]) * Convert.ToDecimal(rdrROLine["Qty"]);
										R = Convert.ToDecimal(rdrROLine["Retail"]) * Convert.ToDecimal(rdrROLine["Qty"]);
										arrRO[Count].roList.TiresC = arrRO[Count].roList.TiresC - C;
										arrRO[Count].roList.TiresR = arrRO[Count].roList.TiresR - R;
										arrSplit[arrSplit.Length - 1].roList.TiresC += C;
										arrSplit[arrSplit.Length - 1].roList.TiresR += R;
										break;
								}
								// The RO-level Cost and Subtotal move by the same C and R as the
								// category figures, keeping TotalGP in line with them.
								arrRO[Count].roList.Cost = arrRO[Count].roList.Cost - C;
								arrRO[Count].roList.Subtotal = arrRO[Count].roList.Subtotal - R;
								arrSplit[arrSplit.Length - 1].roList.Cost += C;
								arrSplit[arrSplit.Length - 1].roList.Subtotal += R;
							}
							else
							{
								// Lines kept with the RO feed its counts: each labor line counts
								// once, while parts and tires add their Qty truncated to a whole
								// number, so Qty 2.5 adds 2. Spiffs add CommSW per labor line and
								// CommSW times Qty for parts and tires, and SpiffCount rises only
								// when CommSW is nonzero.
								switch (Convert.ToInt32(rdrROLine["ItemTypeID"])) // ItemTypeID
								{
									case cLabor.LaborType:
										arrRO[Count].LaborCount++;
										arrRO[Count].SpiffDollar += Convert.ToDecimal(rdrROLine["CommSW"]);
										if (((float)Convert.ToDecimal(rdrROLine["CommSW"]) != 0))
										{
											arrRO[Count].SpiffCount++;
										}
										break;
									case cPart.PartType:
										arrRO[Count].PartCount += (int)(1 * Convert.ToDecimal(rdrROLine["Qty"]));
										arrRO[Count].SpiffDollar += Convert.ToDecimal(rdrROLine["CommSW"]) * Convert.ToDecimal(rdrROLine["Qty"]);
										if (((float)Convert.ToDecimal(rdrROLine["CommSW"]) != 0))
										{
											arrRO[Count].SpiffCount += (int)(1 * Convert.ToDecimal(rdrROLine["Qty"]));
										}
										break;
									case cTire.TireType:
										arrRO[Count].TireCount += (int)(1 * Convert.ToDecimal(rdrROLine["Qty"]));
										arrRO[Count].SpiffDollar += Convert.ToDecimal(rdrROLine["CommSW"]) * Convert.ToDecimal(rdrROLine["Qty"]);
										if (((float)Convert.ToDecimal(rdrROLine["CommSW"]) != 0))
										{
											arrRO[Count].SpiffCount += (int)(1 * Convert.ToDecimal(rdrROLine["Qty"]));
										}
										break;
								}
							}
						}
						rdrROLine.Close(); 
						rdrROLine = null;
						// The last arrSplit entry belongs to this RO only when splitAdded is true,
						// so split GP is computed only then.
						if (splitAdded)
						{
							arrSplit[arrSplit.Length - 1].LaborGP = pub.cRW.CalcGrossProfit(arrSplit[arrSplit.Length - 1].roList.LaborC, arrSplit[arrSplit.Length - 1].roList.LaborR);
							arrSplit[arrSplit.Length - 1].PartGP = pub.cRW.CalcGrossProfit(arrSplit[arrSplit.Length - 1].roList.PartsC, arrSplit[arrSplit.Length - 1].roList.PartsR);
							arrSplit[arrSplit.Length - 1].TireGP = pub.cRW.CalcGrossProfit(arrSplit[arrSplit.Length - 1].roList.TiresC, arrSplit[arrSplit.Length - 1].roList.TiresR);
							arrSplit[arrSplit.Length - 1].TotalGP = pub.cRW.CalcGrossProfit(arrSplit[arrSplit.Length - 1].roList.Cost, arrSplit[arrSplit.Length - 1].roList.Subtotal);
						}
						arrRO[Count].LaborGP = pub.cRW.CalcGrossProfit(arrRO[Count].roList.LaborC, arrRO[Count].roList.LaborR);
						arrRO[Count].PartGP = pub.cRW.CalcGrossProfit(arrRO[Count].roList.PartsC, arrRO[Count].roList.PartsR);
						arrRO[Count].TireGP = pub.cRW.CalcGrossProfit(arrRO[Count].roList.TiresC, arrRO[Count].roList.TiresR);
						// The RO entry's TotalGP uses Subtotal less the RO's total dollar discount
						// as its retail base.
						arrRO[Count].TotalGP = pub.cRW.CalcGrossProfit(arrRO[Count].roList.Cost, (arrRO[Count].roList.Subtotal - arrRO[Count].roList.discount.DiscountDollarTotal));
						Count++;
						if (!Web)
						{
							pub.fStatus.pbCurrent.Value = Count;
							pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
							pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
							System.Windows.Forms.Application.DoEvents();
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
						}
					}
					rdr.Close();
					// With no split entries CombineServWri returns arrRO as it is.
					arrRO = this.CombineServWri(arrRO, arrSplit);
					if (!Web)
					{
						if (created)
						{
							pub.fStatus.Close();
							pub.fStatus.Dispose();
							pub.fStatus = null;
							System.Windows.Forms.Application.DoEvents();
						}
					}
				}
				pub.sdr_sql.CloseRead(cmd, rdr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, Web);
			}
			return arrRO;
		}

		/// <summary>
		/// Reads the line keys matched by where and order, loads each line with GetROLine and its
		/// RO header with GetROListReport, and copies both into an ROTechnician. A line with
		/// nonzero CommTech gets SpiffCount 1 and SpiffDollar equal to CommTech. GetSplitROTechs
		/// then turns the array into one row per filled tech slot.
		/// </summary>
		public cEmp.ROTechnician[] GetROTechArrayReport(int CID, int CompanyID, string where, string order, cEmp.Employee[] arrEmp, OleDbConnection cnn, bool Web, ref string err)
		{
			cEmp.ROTechnician[] arrTech = null;
			bool CnnCreated = false;
			string SQL = null;
			SQL = "SELECT ROLineID, tblROList.CompanyID, tblROList.ROListID FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) AND (tblROList.CID = tblROLine.CID) " +
				where + order;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, Web);
				OleDbCommand   cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader rdr = cmd.ExecuteReader();
				int count = pub.sdr_sql.GetDataReaderCount(rdr);
				if (count != 0)
				{
					arrTech = new cEmp.ROTechnician[count];
					bool   created = false; 
					if (!Web)
					{
						if (pub.fStatus == null)
						{
							pub.fStatus = new fStatus(true);
							pub.fStatus.MdiParent = pub.app.Owner;
							pub.fStatus.Show();
							created = true;
						}
						pub.fStatus.pbCurrent.Maximum = count;
						pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
						System.Windows.Forms.Application.DoEvents();
					}
					count = 0;
					// ro caches the last RO header and is reloaded only when CompanyID or ROListID
					// differs from it, so adjacent lines of one RO share one GetROListReport call.
					// The new ro has both IDs 0, so the first row always loads unless its keys are
					// both 0.
					cRO.ROList ro = new cRO.ROList();
					rdr = cmd.ExecuteReader();
					while (rdr.Read())
					{
						arrTech[count].CompanyID = Convert.ToInt32(rdr["CompanyID"]);
						arrTech[count].ROLineID = Convert.ToInt32(rdr["ROLineID"]);
						arrTech[count].ROListID = Convert.ToInt32(rdr["ROListID"]);
						cROLine.ROLine rol = pub.cROLine.GetROLine(CID, arrTech[count].CompanyID, arrTech[count].ROLineID, true, cnn, cnn, Web, ref err);
						if (arrTech[count].CompanyID != ro.CompanyID || arrTech[count].ROListID != ro.ROListID)
						{
							ro = pub.cRO.GetROListReport(CID, arrTech[count].CompanyID, arrTech[count].ROListID, cnn, Web, ref err);
						}
						arrTech[count].CompanyID   = ro.CompanyID;
						arrTech[count].ROListID    = ro.ROListID;
						arrTech[count].EstID       = ro.EstID;
						arrTech[count].ROID        = ro.ROID;
						arrTech[count].CTID        = ro.CTID;
						arrTech[count].DatePosted  = ro.DatePosted;
						arrTech[count].ROLineID    = rol.ROLineID;
						arrTech[count].HrsWorked   = rol.HrsWorked;
						arrTech[count].HrsBilled   = rol.HrsBilled;
						arrTech[count].Fixed       = rol.Fixed;
						arrTech[count].Rate = rol.Rate;
						arrTech[count].LaborTitle  = rol.LaborTitle;
						arrTech[count].Desc1       = rol.Desc1;
						arrTech[count].Desc2       = rol.Desc2;
						arrTech[count].Desc3       = rol.Desc3;
						arrTech[count].Cost = rol.Cost;
						arrTech[count].Retail      = rol.Retail;
						arrTech[count].Qty         = rol.Qty;
						arrTech[count].Tech1       = rol.roTech.Tech1;
						arrTech[count].Tech2       = rol.roTech.Tech2;
						arrTech[count].Tech3       = rol.roTech.Tech3;
						arrTech[count].Tech4       = rol.roTech.Tech4;
						arrTech[count].TechAmount1 = rol.roTech.TechAmount1;
						arrTech[count].TechRate1   = rol.roTech.TechRate1;
						arrTech[count].TechAmount2 = rol.roTech.TechAmount2;
						arrTech[count].TechRate2   = rol.roTech.TechRate2;
						arrTech[count].TechAmount3 = rol.roTech.TechAmount3;
						arrTech[count].TechRate3   = rol.roTech.TechRate3;
						arrTech[count].TechAmount4 = rol.roTech.TechAmount4;
						arrTech[count].TechRate4   = rol.roTech.TechRate4;
						// SpiffCount and SpiffDollar start at 0 in each new array element, so a
						// line with a spiff ends with 1 and CommTech here.
						if (rol.CommTech != 0)
						{
							arrTech[count].SpiffCount++;
							arrTech[count].SpiffDollar += rol.CommTech;
						}
						count++;
						if (!Web)
						{
							pub.fStatus.pbCurrent.Value = count;
							pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
							pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
							System.Windows.Forms.Application.DoEvents();
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
						}
					}
					rdr.Close();
					// Lines with no tech code in any slot are dropped here, and the rest come back
					// as one row per tech, ordered by company, then tech code.
					arrTech = GetSplitROTechs(CID, CompanyID, arrTech, arrEmp, Web, ref err);
					if (!Web)
					{
						if (created)
						{
							pub.fStatus.Close();
							pub.fStatus.Dispose();
							pub.fStatus = null;
						}
					}
					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(cmd, rdr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, Web);
			}
			return arrTech;
		}

		/// <summary>
		/// Fills the desktop grid's DataSet and DataView from the GetEmpSQL query with no extra
		/// criteria.
		/// </summary>
		public bool PopEmpDGV(int CID, int CompanyID, bool ShowInactive, bool AllLoc, bool ML, bool FirstLast, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
		{
			string SQL = GetEmpSQL(CID, CompanyID, ShowInactive, AllLoc, ML, null, FirstLast, cnn);
			return pub.sdr_sql.PopDGV(CID, false, SQL, ref ds, ref dv, cnn);
		}

		/// <summary>
		/// Fills the web GridView from the GetEmpSQL query; SelCrit and Sort are also handed to
		/// PopGV, along with Count by reference.
		/// </summary>
		public void PopEmpGV(int CID, int CompanyID, bool ShowInactive, bool AllLoc, bool ML, string SelCrit, string Sort, ref int Count, bool FirstLast, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
		{
			string SQL = GetEmpSQL(CID, CompanyID, ShowInactive, AllLoc, ML, SelCrit, FirstLast, cnn);
			pub.sdr_sql.PopGV(CID, SQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}

		/// <summary>
		/// Inserts or updates one employee through a DataAdapter and OleDbCommandBuilder. An EmpID
		/// of 0 marks a new employee, who takes this CID and GetMaxID's result plus one; because
		/// emp is by reference the caller sees the assigned EmpID. Returns true after Update and
		/// false after a trapped error.
		/// </summary>
		public bool SaveEmp(int CID, ref cEmp.Employee emp, OleDbConnection cnn, bool Web, ref string err)
		{
			bool	CnnCreated = false;
			string	SQL = null;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, true);

				if (emp.EmpID == 0)
				{
					emp.CID = CID;
					emp.EmpID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "EmpID", 0, 0, cnn, Web, ref err) + 1;
				}

				SQL = "SELECT * FROM tbl_Emp WHERE CID = " + CID + " AND EmpID = " + emp.EmpID;

				DataSet   ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				// Fill must run before PopEmpDataSet, which uses the row count to choose between
				// editing row 0 and adding a row; Update then issues the builder's UPDATE or
				// INSERT to match.
				da.Fill(ds, DB_TABLE);
				this.PopEmpDataSet(ref ds, emp, Web);
				da.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(da, cb, ds);
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, Web);
			}
			return false;
		}

		/// <summary>
		/// Dispatches overtime by state code. Only AZ is handled, so any other State returns false
		/// and leaves the ref values untouched. OvertimeHrs is added to, not reset, so the caller
		/// must start it at 0 or at hours already counted.
		/// </summary>
		public bool GetOvertime(int CID, int CompanyID, int EmpID, DateTime StartDate, ref float OvertimeHrs, ref float Week1, ref float Week2, ref float Week3, string State, int OTStart, OleDbConnection cnn, bool Web, ref string err)
		{
			bool OT = false;
			switch (State)
			{
				case "AZ":
				if (this.GetOvertimeAZ(CID, CompanyID, EmpID, Convert.ToDateTime(StartDate), ref OvertimeHrs, ref Week1, ref Week2, ref Week3, OTStart, cnn, Web, ref err))
				{
					OT = true;
				}
				break;
			}
			return OT;
		}

		/// <summary>
		/// Computes hours over 40 per week from time clock totals for two seven-day windows, plus a
		/// third only when StartDate's day of week equals the day GetDayOfWeek gives for OTStart.
		/// Each Week value comes back holding only its excess over 40, which is also added to
		/// OvertimeHrs; Week3 is left as passed when the third window is not checked.
		/// </summary>
		public bool GetOvertimeAZ(int CID, int CompanyID, int EmpID,  DateTime StartDate, ref float OvertimeHrs, ref float Week1, ref float Week2, ref float Week3, int OTStart, OleDbConnection cnn, bool Web, ref string err)
		{
			bool OT = false;
			float Week3Check = 0;
			// Subtracting DayOfWeek + 1 days always lands on a Saturday: a Wednesday (DayOfWeek 3)
			// steps back 4 days, a Sunday (0) steps back 1, and a Saturday (6) steps back 7 to the
			// previous Saturday rather than staying put.
			System.DateTime Wk1Start = StartDate.AddDays(0 - (int)StartDate.DayOfWeek - 1);
			// The windows run from the start plus 0 to 6 days, plus 7 to 13, and plus 14 to 20.
			System.DateTime Wk1End = Wk1Start.AddDays(6);
			System.DateTime Wk2Start = Wk1Start.AddDays(7);
			System.DateTime Wk2End = Wk1Start.AddDays(13);
			System.DateTime Wk3Start = new System.DateTime();
			System.DateTime Wk3End = new System.DateTime();
			if (StartDate.DayOfWeek == pub.cRW.GetDayOfWeek(OTStart))
			{
				Wk3Start = Wk1Start.AddDays(14);
				Wk3End = Wk1Start.AddDays(20);
			}
			Week1 = pub.cTimeClock.GetTimeClockWeekHours(CID, CompanyID, EmpID, Wk1Start.ToShortDateString(), Wk1End.ToShortDateString(), cnn, Web, ref err);
			Week2 = pub.cTimeClock.GetTimeClockWeekHours(CID, CompanyID, EmpID, Wk2Start.ToShortDateString(), Wk2End.ToShortDateString(), cnn, Web, ref err);
			// Example: 46.5 hours in week one leaves Week1 at 6.5 and adds 6.5 to OvertimeHrs;
			// exactly 40 leaves Week1 at 0 and adds nothing.
			if (Week1 > 40)
			{
				Week1 = Week1 - 40;
				OvertimeHrs = OvertimeHrs + Week1;
			}
			else
			{
				Week1 = 0;
			}
			if (Week2 > 40)
			{
				Week2 = Week2 - 40;
				OvertimeHrs = OvertimeHrs + Week2;
			}
			else
			{
				Week2 = 0;
			}
			if (StartDate.DayOfWeek == pub.cRW.GetDayOfWeek(OTStart))
			{
				Week3Check = pub.cTimeClock.GetTimeClockWeekHours(CID, CompanyID, EmpID, Wk3Start.ToShortDateString(), Wk3End.ToShortDateString(), cnn, Web, ref err);
				if (Week3Check > 40)
				{
					Week3 = Week3Check - 40;
					OvertimeHrs = OvertimeHrs + Week3;
				}
				else
				{
					Week3 = 0;
				}
			}
			// OT is true whenever OvertimeHrs is nonzero after the additions, including a nonzero
			// amount the caller passed in.
			if (OvertimeHrs != 0)
			{
				OT = true;
			}
			return OT;
		}

		/// <summary>
		/// Records a new message from FromEmpID on the recipient's row: cMsg builds the updated
		/// NewMsg value, the current value is kept when it returns null, and NewMsg, LastDateTime
		/// and Updated are written with the current time. Non-SQLOLEDB connections get #...# date
		/// literals and SQLOLEDB gets CONVERT(DATETIME, '...'), both from DateTime.Now in the
		/// current culture's format. Returns true in every case.
		/// </summary>
		public bool ChangeEmpNewMsg(int CID, cEmp.Employee empTo, int FromEmpID, OleDbConnection cnn, bool Web, ref string err)
		{
			string NewMsg = null;
			NewMsg = FixQuotes(pub.cMsg.GetNewMessageString(empTo.NewMsg, FromEmpID) ?? empTo.NewMsg);
			string   SQL = null;
			string   where = " WHERE CID = " + CID + " AND EmpID = " + empTo.EmpID;
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				SQL = "UPDATE tbl_Emp SET NewMsg = '" + NewMsg + "', LastDateTime = #" + System.DateTime.Now + "# , Updated = #" + System.DateTime.Now + "# " + where;
			}
			else
			{
				SQL = "UPDATE tbl_Emp SET NewMsg = '" + NewMsg + "', LastDateTime = CONVERT(DATETIME, '" + System.DateTime.Now + "'), Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + where;
			}
			pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Counterpart for marking ToEmpID's message as read on empFrom's row. The
		/// GetNewMessageStringRead result is written with no fallback, so a null result stores an
		/// empty string.
		/// </summary>
		public bool ChangeEmpNewMsgRead(int CID, cEmp.Employee empFrom, int ToEmpID, OleDbConnection cnn, bool Web, ref string err)
		{
			string NewMsg = null;
			NewMsg = FixQuotes(pub.cMsg.GetNewMessageStringRead(empFrom.NewMsg, ToEmpID));
			string SQL = null;
			string where = " WHERE CID = " + CID + " AND EmpID = " + empFrom.EmpID;
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				SQL = "UPDATE tbl_Emp SET NewMsg = '" + NewMsg + "', LastDateTime = #" + System.DateTime.Now + "# , Updated = #" + System.DateTime.Now + "# " + where;
			}
			else
			{
				SQL = "UPDATE tbl_Emp SET NewMsg = '" + NewMsg + "', LastDateTime = CONVERT(DATETIME, '" + System.DateTime.Now + "'), Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + where;
			}
			pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// True when the employee's NewMsg is not empty; a NULL column reads as an empty string and
		/// gives false, as do a missing employee and a trapped error.
		/// </summary>
		public bool CheckForNewEmpMsg(int CID, int EmpID, OleDbConnection cnn, bool Web, ref string err)
		{
			bool newMessages = false;
			bool   CnnCreated = false;
			string SQL = "SELECT NewMsg FROM tbl_Emp WHERE CID = " + CID + " AND EmpID = " + EmpID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CnnCreated, Web);
				OleDbCommand   cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader rdr = cmd.ExecuteReader();
				while (rdr.Read())
				{
					string theMsg = rdr["NewMsg"].ToString();
					if (theMsg != null && theMsg != "")
					{
						newMessages = true;
					}
					break;
				}
				pub.sdr_sql.CloseRead(cmd, rdr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CnnCreated, Web);
			}
			return newMessages;
		}

		/// <summary>
		/// Message-recipient list query: active employees of the CID plus SelCrit and, with ML and
		/// not AllLoc, the store filter. It selects NewMsg alongside the name and code columns.
		/// </summary>
		private string GetEmpMsgSQL(int CID, int CompanyID, bool AllLoc, bool ML, string SelCrit, bool FirstLast, OleDbConnection cnn)
		{
			string where = " WHERE CID = " + CID + " AND NOT Active = 0 " + SelCrit;
			string   sql   = null;
			if (ML)
			{
				if (!AllLoc)
				{
					if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
					{
						where = where + " AND INSTR(Stores, '|" + CompanyID + "|') <> 0";
					}
					else
					{
						where = where + " AND (CHARINDEX('|" + CompanyID + "|', Stores) <> 0 OR Stores = '0' OR Stores IS NULL OR Stores = '' OR Stores = '|')";
					}
				}
			}
			if (where != null && where.Substring(0, 4) == " AND")
			{
				where = " WHERE" + where.Substring(4);
			}
			if (FirstLast)
			{
				sql = "SELECT EmpID, NewMsg, FirstName, LastName, EmpCode, Stores FROM tbl_Emp " + where;
			}
			else
			{
				sql = "SELECT EmpID, NewMsg, LastName, FirstName, EmpCode, Stores FROM tbl_Emp " + where;
			}
			return sql;
		}

		public bool PopEmpMsgDGV(int CID, int CompanyID, bool AllLoc, bool ML, bool FirstLast, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
		{
			string SQL = GetEmpMsgSQL(CID, CompanyID, AllLoc, ML, null, FirstLast, cnn);
			return pub.sdr_sql.PopDGV(CID, false, SQL, ref ds, ref dv, cnn);
		}

		public void PopEmpMsgGV(int CID, int CompanyID, bool AllLoc, bool ML, string SelCrit, string Sort, ref int Count, bool FirstLast, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
		{
			string SQL = GetEmpMsgSQL(CID, CompanyID, AllLoc, ML, SelCrit, FirstLast, cnn);
			// Unlike PopEmpGV, this passes CompanyID to PopGV.
			pub.sdr_sql.PopGV(CID, CompanyID, SQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}

		/// <summary>
		/// Salary payroll filter: PayTypeID 4, which GetEmpPayTypeFromID labels as salary, Active
		/// not 0, and no ReleaseDate.
		/// </summary>
		public void GetSalarySQL(int CID, ref string where, ref string order)
		{
			where = " WHERE CID = " + CID + " AND PayTypeID = 4 AND NOT Active = 0 AND ReleaseDate IS NULL";
			order = " ORDER BY EmpCode";
		}

		/// <summary>
		/// Builds the RO list filter for a writer report: company scope, the caller's ROComplete
		/// fragment, Void = 0, and DatePosted from Start to End inclusive. A ServWri filter also
		/// appends its label and code to desc.
		/// </summary>
		public void GetServWriReportSQL(int CID, int CompanyID, ref string where, ref string order, string ROComplete,
			string Start, string End, string ServWri, ref string desc, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn, bool Web, ref string err)
		{
			// AllLocCoIDs wins over AllLoc, and GetMLReportCompany supplies the company
			// restriction that follows CompanyID >= 0; without either, only CompanyID is kept.
			if(AllLocCoIDs != null)
			{
				where = " WHERE CID = " + CID + " AND CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, null, true);
			}
			else if(AllLoc)
			{
				where = " WHERE CID = " + CID + " AND CompanyID >= 0 ";
			}
			else
			{
				where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			}
			// Start and End are pasted into the date literals as given, so they must already be in
			// a form the database parses.
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				where = where + ROComplete + "AND Void = 0 AND DatePosted >= #" + Start + "# AND DatePosted <= #" + End + "# ";
			}
			else
			{
				where = where + ROComplete + " AND Void = 0 AND DatePosted >= CONVERT(DATETIME, '" + Start + "') AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";
			}
			if (ServWri != null && ServWri != "")
			{
				where = where + " AND ServWri = '" + FixQuotes(ServWri) + "'";
				desc = desc + " - " + rw.dll.Properties.Resources.sServWri + " '" + ServWri + "'";
			}
			order = " ORDER BY CompanyID, ServWri, ROID, CTID";
		}

		/// <summary>
		/// WIP variant with no date range: non-void ROs whose StatusID is not 7 and, with
		/// IncludeEst, also above 0, where FINISHED is 0 or the ROCompleteWIP condition holds.
		/// ROCompleteWIP is placed inside the parentheses after FINISHED = 0, so it has to begin
		/// with a connective such as OR or be empty.
		/// </summary>
		public void GetServWriReportWIPSQL(int CID, int CompanyID, ref string where, ref string order, string ROCompleteWIP, string ServWri, bool IncludeEst, ref string desc, bool AllLoc, int[] AllLocCoIDs)
		{
			if(AllLocCoIDs != null)
			{
				where = " WHERE CID = " + CID + " AND CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, null, true);
			}
			else if(AllLoc)
			{
				where = " WHERE CID = " + CID + " AND CompanyID >= 0 ";
			}
			else
			{
				where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			}
			string IncludeEstCode = null;
			if (IncludeEst)
			{
				IncludeEstCode = " AND tblROList.StatusID > 0 AND NOT tblROList.StatusID = 7 ";
			}
			else
			{
				IncludeEstCode = " AND NOT tblROList.StatusID = 7 ";
			}
			where = where + IncludeEstCode + "AND Void = 0 AND (FINISHED = 0 " + ROCompleteWIP + ")";
			if (ServWri != null && ServWri != "")
			{
				where = where + " AND ServWri = '" + FixQuotes(ServWri) + "'";
				desc = desc + " - " + rw.dll.Properties.Resources.sServWri + " '" + ServWri + "'";
			}
			order = " ORDER BY CompanyID, ServWri, ROID, CTID";
		}

		/// <summary>
		/// Technician filter over the tblROList and tblROLine join, so shared columns carry table
		/// prefixes. It keeps lines with ROReviseID 0 and ItemTypeID 1 in the date range, and a
		/// Tech filter matches the code in any of the four Tech columns.
		/// </summary>
		public void GetTechLaborReportSQL(int CID, int CompanyID, ref string where, ref string order, string ROComplete,
			string Start, string End, string Tech, ref string desc, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn, bool Web, ref string err)
		{
			if(AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblROList", true);
			}
			else if(AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 ";
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID;
			}
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				where = where + " AND tblROLine.ROReviseID = 0 " + ROComplete + " AND Void = 0 AND DatePosted >= #" + Start + "# AND DatePosted <= #" + End + "# AND tblROLine.ItemTypeID = 1";
			}
			else
			{
				where = where + " AND tblROLine.ROReviseID = 0 " + ROComplete + " AND Void = 0 AND DatePosted >= CONVERT(DATETIME, '" + Start + "') AND DatePosted <= CONVERT(DATETIME, '" + End + "') AND tblROLine.ItemTypeID = 1";
			}
			if (Tech != null && Tech != "")
			{
				where = where + " AND (Tech1 = '" + FixQuotes(Tech) + "' OR Tech2 = '" + FixQuotes(Tech) + "' OR Tech3 = '" + FixQuotes(Tech) + "' OR Tech4 = '" + FixQuotes(Tech) + "')";
				desc = desc + " - " + rw.dll.Properties.Resources.sTechCode + " '" + Tech + "'";
			}
			// Lines come out sorted by company and date; GetSplitROTechs later regroups them by
			// company and tech code.
			order = " ORDER BY tblROLine.CompanyID, DatePosted, ROID, CTID, tblROLine.ROLineID";
		}

		/// <summary>
		/// WIP counterpart for ItemTypeID 1, with the StatusID and FINISHED rules of
		/// GetServWriReportWIPSQL and ROListID added to the sort.
		/// </summary>
		public void GetTechLaborReportWIPSQL(int CID, int CompanyID, ref string where, ref string order, string ROCompleteWIP, string Tech, bool IncludeEst, ref string desc, bool AllLoc, int[] AllLocCoIDs)
		{
			if(AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblROList", true);
			}
			else if(AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 ";
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID;
			}
			string IncludeEstCode = null;
			if (IncludeEst)
			{
				IncludeEstCode = " AND tblROList.StatusID > 0 AND NOT tblROList.StatusID = 7 ";
			}
			else
			{
				IncludeEstCode = " AND NOT tblROList.StatusID = 7 ";
			}
			where = where + " AND tblROLine.ROReviseID = 0 " + IncludeEstCode + " AND Void = 0 AND tblROLine.ItemTypeID = 1 AND (FINISHED = 0 " + ROCompleteWIP + ")";
			if (Tech != null && Tech != "")
			{
				where = where + " AND (Tech1 = '" + FixQuotes(Tech) + "' OR Tech2 = '" + FixQuotes(Tech) + "' OR Tech3 = '" + FixQuotes(Tech) + "' OR Tech4 = '" + FixQuotes(Tech) + "')";
				desc = desc + " - " + rw.dll.Properties.Resources.sTechCode + " '" + Tech + "'";
			}
			order = " ORDER BY tblROLine.CompanyID, DatePosted, tblROList.ROListID, ROID, CTID, tblROLine.ROLineID";
		}

		/// <summary>
		/// Same shape for ItemTypeID 2, which also drops lines with Qty 0 or a nonzero
		/// CreditMemoID.
		/// </summary>
		public void GetTechPartReportSQL(int CID, int CompanyID, ref string where, ref string order, string ROComplete,
			string Start, string End, string Tech, ref string desc, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn, bool Web, ref string err)
		{
			if(AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblROList", true);
			}
			else if(AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 ";
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID;
			}
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				where = where + " AND tblROLine.ROReviseID = 0 AND NOT Qty = 0 AND CreditMemoID = 0 " + ROComplete + " AND Void = 0 AND DatePosted >= #" + Start + "# AND DatePosted <= #" + End + "# AND tblROLine.ItemTypeID = 2";
			}
			else
			{
				where = where + " AND tblROLine.ROReviseID = 0 AND NOT Qty = 0 AND CreditMemoID = 0 " + ROComplete + " AND Void = 0 AND DatePosted >= CONVERT(DATETIME, '" + Start + "') AND DatePosted <= CONVERT(DATETIME, '" + End + "') AND tblROLine.ItemTypeID = 2";
			}
			if (Tech != null && Tech != "")
			{
				where = where + " AND (Tech1 = '" + FixQuotes(Tech) + "' OR Tech2 = '" + FixQuotes(Tech) + "' OR Tech3 = '" + FixQuotes(Tech) + "' OR Tech4 = '" + FixQuotes(Tech) + "')";
				desc = desc + " - " + rw.dll.Properties.Resources.sTechCode + " '" + Tech + "'";
			}
			order = " ORDER BY tblROLine.CompanyID, DatePosted, tblROList.ROListID, ROID, CTID, tblROLine.ROLineID";
		}

		/// <summary>
		/// WIP variant for ItemTypeID 2; unlike the dated version it applies no Qty or CreditMemoID
		/// test.
		/// </summary>
		public void GetTechPartReportWIPSQL(int CID, int CompanyID, ref string where, ref string order, string ROCompleteWIP, string Tech, bool IncludeEst, ref string desc, bool AllLoc, int[] AllLocCoIDs)
		{
			if(AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblROList", true);
			}
			else if(AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 ";
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID;
			}
			string IncludeEstCode = null;
			if (IncludeEst)
			{
				IncludeEstCode = " AND tblROList.StatusID > 0 AND NOT tblROList.StatusID = 7 ";
			}
			else
			{
				IncludeEstCode = " AND NOT tblROList.StatusID = 7 ";
			}
			where = where + " AND tblROLine.ROReviseID = 0 " + IncludeEstCode + " AND Void = 0 AND tblROLine.ItemTypeID = 2 AND (FINISHED = 0 " + ROCompleteWIP + ")";
			if (Tech != null && Tech != "")
			{
				where = where + " AND (Tech1 = '" + FixQuotes(Tech) + "' OR Tech2 = '" + FixQuotes(Tech) + "' OR Tech3 = '" + FixQuotes(Tech) + "' OR Tech4 = '" + FixQuotes(Tech) + "')";
				desc = desc + " - " + rw.dll.Properties.Resources.sTechCode + " '" + Tech + "'";
			}
			order = " ORDER BY tblROLine.CompanyID, DatePosted, tblROList.ROListID, ROID, CTID, tblROLine.ROLineID";
		}

		/// <summary>
		/// Dated filter for ItemTypeID 6 with the same Qty and CreditMemoID exclusions as the
		/// ItemTypeID 2 version.
		/// </summary>
		public void GetTechTireReportSQL(int CID, int CompanyID, ref string where, ref string order, string ROComplete,
			string Start, string End, string Tech, ref string desc, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn, bool Web, ref string err)
		{
			if(AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblROList", true);
			}
			else if(AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 ";
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID;
			}
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				where = where + " AND tblROLine.ROReviseID = 0 AND NOT Qty = 0 AND CreditMemoID = 0 " + ROComplete + " AND Void = 0 AND DatePosted >= #" + Start + "# AND DatePosted <= #" + End + "# AND tblROLine.ItemTypeID = 6";
			}
			else
			{
				where = where + " AND tblROLine.ROReviseID = 0 AND NOT Qty = 0 AND CreditMemoID = 0 " + ROComplete + " AND Void = 0 AND DatePosted >= CONVERT(DATETIME, '" + Start + "') AND DatePosted <= CONVERT(DATETIME, '" + End + "') AND tblROLine.ItemTypeID = 6";
			}
			if (Tech != null && Tech != "")
			{
				where = where + " AND (Tech1 = '" + FixQuotes(Tech) + "' OR Tech2 = '" + FixQuotes(Tech) + "' OR Tech3 = '" + FixQuotes(Tech) + "' OR Tech4 = '" + FixQuotes(Tech) + "')";
				desc = desc + " - " + rw.dll.Properties.Resources.sTechCode + " '" + Tech + "'";
			}
			order = " ORDER BY tblROLine.CompanyID, DatePosted, tblROList.ROListID, ROID, CTID, tblROLine.ROLineID";
		}

		/// <summary>
		/// WIP variant for ItemTypeID 6, again without the Qty and CreditMemoID tests.
		/// </summary>
		public void GetTechTireReportWIPSQL(int CID, int CompanyID, ref string where, ref string order, string ROCompleteWIP, string Tech, bool IncludeEst, ref string desc, bool AllLoc, int[] AllLocCoIDs)
		{
			if(AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblROList", true);
			}
			else if(AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 ";
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID;
			}
			string IncludeEstCode = null;
			if (IncludeEst)
			{
				IncludeEstCode = " AND tblROList.StatusID > 0 AND NOT tblROList.StatusID = 7 ";
			}
			else
			{
				IncludeEstCode = " AND NOT tblROList.StatusID = 7 ";
			}
			where = where + " AND tblROLine.ROReviseID = 0 " + IncludeEstCode + " AND Void = 0 AND tblROLine.ItemTypeID = 6 AND (FINISHED = 0 " + ROCompleteWIP + ")";
			if (Tech != null && Tech != "")
			{
				where = where + " AND (Tech1 = '" + FixQuotes(Tech) + "' OR Tech2 = '" + FixQuotes(Tech) + "' OR Tech3 = '" + FixQuotes(Tech) + "' OR Tech4 = '" + FixQuotes(Tech) + "')";
				desc = desc + " - " + rw.dll.Properties.Resources.sTechCode + " '" + Tech + "'";
			}
			order = " ORDER BY tblROLine.CompanyID, DatePosted, tblROList.ROListID, ROID, CTID, tblROLine.ROLineID";
		}

		/// <summary>
		/// Bundles the employee array and print options; the array is stored by reference, not
		/// filtered or copied.
		/// </summary>
		public cEmp.EmployeeReport GetEmpReport(cEmp.Employee[] arrEmp, bool Details, bool FirstLast)
		{
			return new cEmp.EmployeeReport
			{
				arrEmp = arrEmp,
				Details = Details,
				FirstLast = FirstLast
			};
		}

		/// <summary>
		/// Runs the sections chosen in payrollRpt in a fixed order, writer, tech, time clock, then
		/// salary, each building its report and appending to pr, so pr ends up grouped by section.
		/// It always opens a new pub.fStatus, which the nested readers reuse for per-row progress,
		/// and closes it at the end. Writer, tech and time clock data come through cnnHx and salary
		/// through cnn, and the nested calls report errors through pub.err.
		/// </summary>
		public void GetPayroll(int CID, int CompanyID, string Start, string End, int iMax, cEmp.PayrollRpt payrollRpt, ref cEmp.ServiceWriterReport servWriRpt, 
			ref cEmp.TechnicianReport techRpt, ref cTimeClock.TimeClockReport tcRpt, ref cEmp.SalaryReport salaryRpt, ref cEmp.Payroll[] pr, 
			string ROComplete, cEmp.Employee[] arrEmp, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			string where = null; 
			string order = null;
			string desc = null;
			pub.fStatus = new fStatus(false, true, false);
			pub.fStatus.MdiParent = pub.app.Owner;
			pub.fStatus.Show();
			// Each enabled section advances pbTotal by one, so iMax should equal the number of
			// sections turned on; a WinForms ProgressBar throws ArgumentOutOfRangeException when
			// Value exceeds Maximum.
			pub.fStatus.pbTotal.Maximum = iMax;
			System.Windows.Forms.Application.DoEvents();
			if (payrollRpt.ServWri)
			{
				this.GetServWriReportSQL(CID, CompanyID, ref where, ref order, ROComplete, Start, End, null, ref desc, AllLoc, AllLocCoIDs, cnnHx, false, ref pub.err);
				pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.prReadSW;
				cEmp.ServiceWriter[] arrServWri = this.GetServWriArrayReports(CID, CompanyID, where, order, arrEmp, payrollRpt.SWSplits, cnnHx, false, ref pub.err);
				if (arrServWri != null)
				{
					// CommRpt is passed as false here, so every retail category counts toward each
					// writer's commissionable sales regardless of the employee's Comm flags;
					// PrintGP is true.
					servWriRpt = this.GetServWriRpt(CID, CompanyID, arrServWri, ref pr, arrEmp, false, false, false, false, true, false, payrollRpt.TireProgram);
				}
				pub.fStatus.pbTotal.Value = pub.fStatus.pbTotal.Value + 1;
				pub.fStatus.pbTotal.Text = pub.fStatus.pbTotal.Value.ToString();
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + "%";
				System.Windows.Forms.Application.DoEvents();
			}
			if (payrollRpt.Tech)
			{
				pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.prReadTech;
				this.GetTechLaborReportSQL(CID, CompanyID, ref where, ref order, ROComplete, Start, End, null, ref desc, AllLoc, AllLocCoIDs, cnnHx, false, ref pub.err);
				cEmp.ROTechnician[] arrTech = this.GetROTechArrayReport(CID, CompanyID, where, order, arrEmp, cnnHx, false, ref pub.err);
				if(arrTech != null)
				{
					// ItemTypeID 1 here matches the ItemTypeID = 1 filter GetTechLaborReportSQL
					// built just above.
					techRpt = this.GetTechRpt(CID, CompanyID, arrTech, ref pr, arrEmp, 1, false, false, 0, false, true, payrollRpt.LaborCostCalcFrom, false);
				}
				pub.fStatus.pbTotal.Value = pub.fStatus.pbTotal.Value + 1;
				pub.fStatus.pbTotal.Text = pub.fStatus.pbTotal.Value.ToString();
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + "%";
				System.Windows.Forms.Application.DoEvents();
			}
			if (payrollRpt.TC)
			{
				pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.prReadTC;
				pub.cTimeClock.GetTimeClockSQLReport(CID, CompanyID, ref where, ref order, Start, End, false, AllLoc, AllLocCoIDs, cnnHx);
				cTimeClock.TimeClock[] arrTC = pub.cTimeClock.GetTimeClockArray(CID, where, order, cnnHx, false, ref pub.err);
				if(arrTC != null)
				{
					tcRpt = pub.cTimeClock.GetTimeClockRpt(CID, CompanyID, arrTC, ref pr, arrEmp, Start, payrollRpt.State, payrollRpt.OTStart, false, true, Start, End, false, cnnHx, false, ref pub.err);
				}
				pub.fStatus.pbTotal.Value = pub.fStatus.pbTotal.Value + 1;
				pub.fStatus.pbTotal.Text = pub.fStatus.pbTotal.Value.ToString();
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + "%";
				System.Windows.Forms.Application.DoEvents();
			}
			if (payrollRpt.Salary)
			{
				pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.prReadSalary;
				GetSalarySQL(CID, ref where, ref order);
				cEmp.Employee[] arrSalary = GetSalaryArray(CID, where, order, cnn, false, ref pub.err);
				if(arrSalary != null)
				{
					salaryRpt = this.GetSalaryRpt(CompanyID, ref pr, arrSalary, payrollRpt.FirstLast);
				}
				pub.fStatus.pbTotal.Value = pub.fStatus.pbTotal.Value + 1;
				pub.fStatus.pbTotal.Text = pub.fStatus.pbTotal.Value.ToString();
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + "%";
				System.Windows.Forms.Application.DoEvents();
			}
			pub.fStatus.Close();
			pub.fStatus.Dispose();
			pub.fStatus = null;
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// Packs the payroll options into a PayrollRpt for GetPayroll, one field per argument.
		/// </summary>
		public cEmp.PayrollRpt GetPayrollReport(string StartDate, bool HidePrintController, bool ServWri, bool Tech, bool TC, bool Salary, int PayrollType, string State, bool TireProgram, int OTStart, bool SWSplits, int LaborCostCalcFrom, bool FirstLast)
		{
			return new cEmp.PayrollRpt
			{
				StartDate = StartDate,
				HidePrintController = HidePrintController,
				ServWri = ServWri,
				Tech = Tech,
				TC = TC,
				Salary = Salary,
				PayrollType = PayrollType,
				State = State,
				TireProgram = TireProgram,
				OTStart = OTStart,
				SWSplits = SWSplits,
				LaborCostCalcFrom = LaborCostCalcFrom,
				FirstLast = FirstLast
			};
		}

		/// <summary>
		/// Labels each salaried employee's PayType and RateType, totals their rounded Rate, and
		/// appends one Salary payroll entry per employee under CompanyID. salaryRpt.arrEmp is the
		/// same array object as arrEmp, so the labels land in the caller's array too.
		/// </summary>
		public cEmp.SalaryReport GetSalaryRpt(int CompanyID, ref cEmp.Payroll[] pr, cEmp.Employee[] arrEmp, bool FirstLast)
		{
			cEmp.SalaryReport salaryRpt = new cEmp.SalaryReport();
			salaryRpt.arrEmp = arrEmp;
			salaryRpt.FirstLast = FirstLast;
			if (arrEmp != null)
			{
				for (int e = 0; e <= arrEmp.Length - 1; e++)
				{
					salaryRpt.arrEmp[e].PayType = this.GetEmpPayTypeFromID(arrEmp[e].PayTypeID);
					salaryRpt.arrEmp[e].RateType = this.GetRateTypeFromID(arrEmp[e].RateTypeID);
					salaryRpt.Total += pub.sr.Round2(arrEmp[e].Rate);
					if (pr == null)
					{
						pr = new cEmp.Payroll[1];
					}
					else
					{
						// pr grows by one element per entry through Array.Resize, which copies the
						// array each time; a null pr starts as a new one-element array.
						Array.Resize(ref pr, pr.Length + 1);
					}
					pr[pr.Length - 1].CompanyID = CompanyID;
					pr[pr.Length - 1].emp       = salaryRpt.arrEmp[e];
					pr[pr.Length - 1].Salary    = true;
				}
			}
			return salaryRpt;
		}

		/// <summary>
		/// Totals writer rows with a control break on emp.EmpID, so each employee's rows must be
		/// adjacent; the SQL sorts by CompanyID then ServWri, so one writer in two companies forms
		/// two runs. Each row adds its rounded figures to the current run, and when the run ends
		/// its GP values are set and one servWri payroll entry is appended. With CommRpt true a
		/// retail category counts only if the employee's matching Comm flag is set.
		/// </summary>
		public cEmp.ServiceWriterReport GetServWriRpt(int CID, int CompanyID, cEmp.ServiceWriter[] servWri, ref cEmp.Payroll[] pr, cEmp.Employee[] arrEmp, 
			bool summ, bool WIP, bool CommRpt, bool DR, bool PrintGP, bool HidePrintController, bool TireProgram)
		{
			cEmp.ServiceWriterReport servWriRpt = new cEmp.ServiceWriterReport();
			servWriRpt.servWri = servWri;
			servWriRpt.summ = summ;
			servWriRpt.WIP = WIP;
			servWriRpt.CommRpt = CommRpt;
			servWriRpt.DR = DR;
			servWriRpt.PrintGP = PrintGP;
			servWriRpt.HidePrintController = HidePrintController;
			servWriRpt.TireProgram = TireProgram;
			int curEmp = -1;
			if (servWri != null)
			{
				for (int e = 0; e <= servWri.Length - 1; e++)
				{
					if (curEmp != servWri[e].emp.EmpID)
					{
						// Only the first row of each run is refreshed from arrEmp by EmpID; an ID
						// not found gives a default Employee with EmpID 0 and every Comm flag
						// false. Later rows in the run keep the emp they came with.
						servWri[e].emp = this.GetEmpFromID(arrEmp, servWri[e].emp.EmpID);
						if (servWriRpt.empTotals == null)
						{
							servWriRpt.empTotals = new cEmp.ServiceWriterReportEmp[1];
						}
						else
						{
							Array.Resize(ref servWriRpt.empTotals, servWriRpt.empTotals.Length + 1);
						}
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].EmpID = servWri[e].emp.EmpID;
						curEmp = servWri[e].emp.EmpID;
					}
					decimal TireRetail = pub.sr.Round2(servWri[e].roList.TiresR);
					decimal TireCost = pub.sr.Round2(servWri[e].roList.TiresC);
					decimal LaborRetail = pub.sr.Round2(servWri[e].roList.LaborR);
					decimal LaborCost = pub.sr.Round2(servWri[e].roList.LaborC);
					decimal PartRetail = pub.sr.Round2(servWri[e].roList.PartsR);
					decimal PartCost = pub.sr.Round2(servWri[e].roList.PartsC);
					decimal SubletRetail = pub.sr.Round2(servWri[e].roList.SubletR);
					decimal FluidRetail = pub.sr.Round2(servWri[e].roList.FluidsR);
					decimal Cost = pub.sr.Round2(servWri[e].roList.Cost);
					decimal Subtotal = pub.sr.Round2(servWri[e].roList.Subtotal);
					decimal CommSales = pub.sr.Round2(servWri[e].roList.discount.DiscountDollarTotal);
					decimal TotalCommSales = 0;
					// Cost and count figures always add, while each retail figure and its share of
					// TotalCommSales add only when CommRpt is false or the employee's flag for
					// that category is set.
					servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].TireCostEmp += TireCost;
					if (!CommRpt || servWri[e].emp.CommTires)
					{
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].TireRetailEmp += TireRetail;
						TotalCommSales += TireRetail;
					}
					servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].TireCountEmp += servWri[e].TireCount;
					servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].LaborCostEmp += LaborCost;
					if (!CommRpt || servWri[e].emp.CommLabor)
					{
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].LaborRetailEmp += LaborRetail;
						TotalCommSales += LaborRetail;
					}
					servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].LaborCountEmp += servWri[e].LaborCount;
					servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].PartCostEmp += PartCost;
					if (!CommRpt || servWri[e].emp.CommParts)
					{
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].PartRetailEmp += PartRetail;
						TotalCommSales += PartRetail;
					}
					servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].PartCountEmp += servWri[e].PartCount;
					if (!CommRpt || servWri[e].emp.CommSublet)
					{
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].SubletRetailEmp += SubletRetail;
						TotalCommSales += SubletRetail;
					}
					if (!CommRpt || servWri[e].emp.CommFluids)
					{
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].FluidRetailEmp += FluidRetail;
						TotalCommSales += FluidRetail;
					}
					servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].CostEmp += Cost;
					servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].SubtotalEmp += Subtotal;
					servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].DiscountEmp += CommSales;
					if (servWri[e].SpiffDollar != 0)
					{
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].SpiffRetailEmp += servWri[e].SpiffDollar;
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].SpiffCountEmp += servWri[e].SpiffCount;
						servWriRpt.TotalSpiffCount += servWri[e].SpiffCount;
					}
					TotalCommSales = pub.sr.Round2(TotalCommSales);
					// Example: TotalCommSales 1,000.00, DiscountDollarTotal 50.00 and CommInv 5.
					// With CommIncDisc the base is 950.00 and CommRetail 47.50; without it the
					// base stays 1,000.00 and CommRetail is 50.00. TotalPayrollDollars adds
					// SpiffDollar to either.
					if (servWri[e].emp.CommIncDisc)
					{
						servWriRpt.servWri[e].TotalCommSales = TotalCommSales - servWri[e].roList.discount.DiscountDollarTotal;
						servWriRpt.servWri[e].CommRetail = (TotalCommSales - servWri[e].roList.discount.DiscountDollarTotal) * ((decimal)servWri[e].emp.CommInv / 100);
                        servWriRpt.servWri[e].TotalPayrollDollars = servWri[e].SpiffDollar + ((TotalCommSales - servWri[e].roList.discount.DiscountDollarTotal) * ((decimal)servWri[e].emp.CommInv / 100));
					}
					else
					{
						servWriRpt.servWri[e].TotalCommSales = TotalCommSales;
						servWriRpt.servWri[e].CommRetail = TotalCommSales * ((decimal)servWri[e].emp.CommInv / 100);
                        servWriRpt.servWri[e].TotalPayrollDollars = servWri[e].SpiffDollar + (TotalCommSales * (decimal)servWri[e].emp.CommInv / 100);
					}
                    // Row results are rounded to two places before summing, so employee and report
                    // totals equal the sum of the rounded row values.
                    servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].CommSalesEmp += pub.sr.Round2(servWriRpt.servWri[e].TotalCommSales);
                    servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].CommEmp += pub.sr.Round2(servWriRpt.servWri[e].CommRetail);
                    servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].PayrollTotalEmp += pub.sr.Round2(servWriRpt.servWri[e].TotalPayrollDollars);
					servWriRpt.TotalTireCost += TireCost;
					if (!CommRpt || servWri[e].emp.CommTires)
					{
						servWriRpt.TotalTireRetail += TireRetail;
					}
					servWriRpt.TotalTireCount += servWri[e].TireCount;
					servWriRpt.TotalLaborCost += LaborCost;
					if (!CommRpt || servWri[e].emp.CommLabor)
					{
						servWriRpt.TotalLaborRetail += LaborRetail;
					}
					servWriRpt.TotalLaborCount += servWri[e].LaborCount;
					servWriRpt.TotalPartCost += PartCost;
					if (!CommRpt || servWri[e].emp.CommParts)
					{
						servWriRpt.TotalPartRetail += PartRetail;
					}
					servWriRpt.TotalPartCount += servWri[e].PartCount;
					if (!CommRpt || servWri[e].emp.CommSublet)
					{
						servWriRpt.TotalSubletRetail += SubletRetail;
					}
					if (!CommRpt || servWri[e].emp.CommFluids)
					{
						servWriRpt.TotalFluidRetail += FluidRetail;
					}
					servWriRpt.TotalCost += Cost;
					servWriRpt.TotalSubtotal += Subtotal;
					servWriRpt.TotalDiscount += CommSales;
					servWriRpt.TotalCommSales += pub.sr.Round2(servWriRpt.servWri[e].TotalCommSales);
					servWriRpt.TotalComm += pub.sr.Round2(servWriRpt.servWri[e].CommRetail);
					servWriRpt.TotalPayrollTotal += pub.sr.Round2(servWriRpt.servWri[e].TotalPayrollDollars);
					// The run ends at the last row or when the next row has a different EmpID;
					// only then are its GP values set and its payroll entry added.
					if (e == servWri.Length - 1 || curEmp != servWri[e + 1].emp.EmpID)
					{
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].TireGPEmp = pub.cRW.CalcGrossProfit(servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].TireCostEmp, servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].TireRetailEmp);
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].LaborGPEmp = pub.cRW.CalcGrossProfit(servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].LaborCostEmp, servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].LaborRetailEmp);
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].PartGPEmp = pub.cRW.CalcGrossProfit(servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].PartCostEmp, servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].PartRetailEmp);
						// GPEmp uses CommSalesEmp, the commissionable sales, as its retail base
						// and stores CalcGrossProfit's result divided by 100, while the category
						// GP fields above store it as returned.
						servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].GPEmp = pub.cRW.CalcGrossProfit(servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].CostEmp, servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].CommSalesEmp) / 100;
						if (pr == null)
						{
							pr = new cEmp.Payroll[1];
						}
						else
						{
							Array.Resize(ref pr, pr.Length + 1);
						}
						pr[pr.Length - 1].CompanyID = servWri[e].roList.CompanyID;
						pr[pr.Length - 1].emp       = servWri[e].emp;
						pr[pr.Length - 1].SalesComm = servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].CommEmp;
						pr[pr.Length - 1].Spiffs    = servWriRpt.empTotals[servWriRpt.empTotals.Length - 1].SpiffRetailEmp;
						pr[pr.Length - 1].servWri   = true;
					}
					// Report-wide GP values are set once, on the last row; with a null or empty
					// servWri they stay 0.
					if (e == servWri.Length - 1)
					{
						servWriRpt.TotalTireGP = pub.cRW.CalcGrossProfit(servWriRpt.TotalTireCost, servWriRpt.TotalTireRetail);
						servWriRpt.TotalLaborGP = pub.cRW.CalcGrossProfit(servWriRpt.TotalLaborCost, servWriRpt.TotalLaborRetail);
						servWriRpt.TotalPartGP = pub.cRW.CalcGrossProfit(servWriRpt.TotalPartCost, servWriRpt.TotalPartRetail);
						servWriRpt.TotalGP = pub.cRW.CalcGrossProfit(servWriRpt.TotalCost, servWriRpt.TotalCommSales) / 100;
					}
				}
			}
			return servWriRpt;
		}

		/// <summary>
		/// Totals technician rows with the same EmpID control break as GetServWriRpt. When
		/// ItemTypeID equals cLabor.LaborType it derives each row's retail, cost and GP from rate
		/// and hours, tracks billed and worked hours, the average tech rate and retail per billed
		/// hour, and adds a tech payroll entry per run for employees with nonzero HrRate. For other
		/// item types it scales each row by its percent Amount and totals cost and retail times
		/// quantity, adding no payroll entries.
		/// </summary>
		public cEmp.TechnicianReport GetTechRpt(int CID, int CompanyID, cEmp.ROTechnician[] tech, ref cEmp.Payroll[] pr, cEmp.Employee[] arrEmp, 
			int ItemTypeID, bool summ, bool WIP, int ReportType, bool DR, bool PrintCost,
			int LaborCostCalcFrom, bool HidePrintController)
		{
			cEmp.TechnicianReport techRpt = new cEmp.TechnicianReport();
			techRpt.tech = tech;
			techRpt.ItemTypeID = ItemTypeID;
			techRpt.summ = summ;
			techRpt.WIP = WIP;
			techRpt.ReportType = ReportType;
			techRpt.DR = DR;
			techRpt.PrintCost = PrintCost;
			techRpt.LaborCostCalcFrom = LaborCostCalcFrom;
			techRpt.HidePrintController = HidePrintController;
			int curEmp = -1;
			int count = 0;
			decimal SpiffDollar = 0;
			bool blnQty = false;
			if (tech != null)
			{
				for (int e = 0; e <= tech.Length - 1; e++)
				{
					if (curEmp != tech[e].emp.EmpID)
					{
						tech[e].emp = this.GetEmpFromID(arrEmp, tech[e].emp.EmpID);
						if (techRpt.empTotals == null)
						{
							techRpt.empTotals = new cEmp.TechnicianReportEmp[1];
						}
						else
						{
							Array.Resize(ref techRpt.empTotals, techRpt.empTotals.Length + 1);
						}
						techRpt.empTotals[techRpt.empTotals.Length - 1].EmpID = tech[e].emp.EmpID;
						curEmp = tech[e].emp.EmpID;
					}
					if (ItemTypeID == cLabor.LaborType)
					{
						blnQty = false;
						// blnQty marks a row whose tech Amount is only a share of the line: with
						// LaborCostCalcFrom 0 the Amount is compared with HrsBilled, with 1
						// against HrsWorked, and any other value never sets it. A zero amount or
						// zero hours also leaves it false.
						if (LaborCostCalcFrom == 0 && tech[e].Amount != 0 && tech[e].HrsBilled != 0 && tech[e].Amount != tech[e].HrsBilled)
						{
							blnQty = true;
						}
						if (LaborCostCalcFrom == 1 && tech[e].Amount != 0 && tech[e].HrsWorked != 0 && tech[e].Amount != tech[e].HrsWorked)
						{
							blnQty = true;
						}
						float HrsBilled = pub.sr.Round2(tech[e].HrsBilled);
						float HrsWorked = pub.sr.Round2(tech[e].HrsWorked);
						float TechAmt = pub.sr.Round2(tech[e].Amount);
						// A row with no worked hours after rounding gets no tech time, so TechAmt
						// and therefore Cost become 0.
						if (HrsWorked == 0)
						{
							TechAmt = 0;
						}
						decimal Cost = pub.sr.Round2(tech[e].TechRate * (decimal)TechAmt);
						// SpiffCount times SpiffDollar; rows from GetROTechArrayReport carry
						// SpiffCount 1 when the line had a spiff, so this is the tech's share of
						// CommTech.
						SpiffDollar = pub.sr.Round2((decimal)tech[e].SpiffCount * tech[e].SpiffDollar);
						// WeightedLaborCost adds the row's SpiffDollar share to the tech cost.
						decimal TotalCost = pub.sr.Round2(Cost + tech[e].SpiffDollar);
						decimal Retail;
						// Example: Rate 100, HrsBilled 2, TechAmt 1.5 and TotalTechHrs 2. A
						// prorated non-fixed row gets 100 × 2 × 1.5 / 2 = 150 and a prorated fixed
						// row 100 × 1.5 / 2 = 75; without proration they get 200 and 100.
						if (blnQty)
						{
							if (tech[e].Fixed)
							{
								Retail = tech[e].Rate * (decimal)TechAmt / (decimal)tech[e].TotalTechHrs;
							}
							else
							{
								Retail = tech[e].Rate * (decimal)tech[e].HrsBilled * (decimal)TechAmt / (decimal)tech[e].TotalTechHrs;
							}
						}
						else
						{
							if (tech[e].Fixed)
							{
								Retail = tech[e].Rate;
							}
							else
							{
								Retail = tech[e].Rate * (decimal)tech[e].HrsBilled;
							}
						}
						Retail = pub.sr.Round2(Retail);
						float GP = pub.cRW.CalcGrossProfit(Cost, Retail) / 100;
						// The billed hours credited to the tech are TechAmt for fixed or prorated
						// rows and the line's HrsBilled otherwise; the report totals below follow
						// the same rule.
						if (tech[e].Fixed)
						{
							techRpt.empTotals[techRpt.empTotals.Length - 1].HrsBilledEmp += TechAmt;
						}
						else
						{
							if (blnQty)
							{
								techRpt.empTotals[techRpt.empTotals.Length - 1].HrsBilledEmp += TechAmt;
							}
							else
							{
								techRpt.empTotals[techRpt.empTotals.Length - 1].HrsBilledEmp += HrsBilled;
							}
						}
						techRpt.tech[e].LaborTotal = Retail;
						techRpt.tech[e].LaborCost = Cost;
						techRpt.tech[e].LaborGP = GP;
						techRpt.tech[e].WeightedLaborCost = TotalCost;
						techRpt.empTotals[techRpt.empTotals.Length - 1].RetailEmp += Retail;
						techRpt.empTotals[techRpt.empTotals.Length - 1].CostEmp += Cost;
						techRpt.empTotals[techRpt.empTotals.Length - 1].HrsWorkedEmp += HrsWorked;
						techRpt.empTotals[techRpt.empTotals.Length - 1].TechAmtEmp += TechAmt;
						techRpt.empTotals[techRpt.empTotals.Length - 1].SpiffCountEmp += tech[e].SpiffCount;
						techRpt.empTotals[techRpt.empTotals.Length - 1].SpiffDollarEmp += SpiffDollar;
						techRpt.empTotals[techRpt.empTotals.Length - 1].WeightedLaborCostEmp += TotalCost;
						if (tech[e].Fixed)
						{
							techRpt.TotalHrsBilled += TechAmt;
						}
						else
						{
							if (blnQty)
							{
								techRpt.TotalHrsBilled += TechAmt;
							}
							else
							{
								techRpt.TotalHrsBilled += HrsBilled;
							}
						}
						techRpt.tech[e].LaborTotal = Retail;
						techRpt.TotalRetail += Retail;
						techRpt.TotalCost += Cost;
						techRpt.TotalHrsWorked += HrsWorked;
						techRpt.TotalTechAmt += TechAmt;
						techRpt.TotalSpiffCount += tech[e].SpiffCount;
						techRpt.TotalSpiffDollar += SpiffDollar;
						techRpt.TotalWeightedLaborCost += TotalCost;
						// ATR sums each slot rate whose rate and amount are both nonzero, reading
						// all four slots on every row, and count tallies them for the average
						// taken on the last row.
						if (tech[e].TechRate1 != 0 && tech[e].TechAmount1 != 0)
						{
							techRpt.ATR += tech[e].TechRate1;
							count++;
						}
						if (tech[e].TechRate2 != 0 && tech[e].TechAmount2 != 0)
						{
							techRpt.ATR += tech[e].TechRate2;
							count++;
						}
						if (tech[e].TechRate3 != 0 && tech[e].TechAmount3 != 0)
						{
							techRpt.ATR += tech[e].TechRate3;
							count++;
						}
						if (tech[e].TechRate4 != 0 && tech[e].TechAmount4 != 0)
						{
							techRpt.ATR += tech[e].TechRate4;
							count++;
						}
						if (e == tech.Length - 1 || curEmp != tech[e + 1].emp.EmpID)
						{
							techRpt.empTotals[techRpt.empTotals.Length - 1].GPEmp = pub.cRW.CalcGrossProfit(techRpt.empTotals[techRpt.empTotals.Length - 1].CostEmp, techRpt.empTotals[techRpt.empTotals.Length - 1].RetailEmp) / 100;
							// ELREmp is retail per billed hour, e.g. 1,500.00 over 12.5 hours
							// gives 120.00; it stays 0 when the run billed no hours.
							if (techRpt.empTotals[techRpt.empTotals.Length - 1].HrsBilledEmp != 0)
							{
								techRpt.empTotals[techRpt.empTotals.Length - 1].ELREmp = pub.sr.Round2(techRpt.empTotals[techRpt.empTotals.Length - 1].RetailEmp / (decimal)techRpt.empTotals[techRpt.empTotals.Length - 1].HrsBilledEmp);
							}
							// Only technicians with a nonzero HrRate get a tech payroll entry,
							// carrying the run's TechAmtEmp as Hrs and the CompanyID of the run's
							// last row.
							if (tech[e].emp.HrRate != 0)
							{
								if (pr == null)
								{
									pr = new cEmp.Payroll[1];
								}
								else
								{
									Array.Resize(ref pr, pr.Length + 1);
								}
								pr[pr.Length - 1].CompanyID = tech[e].CompanyID;
								pr[pr.Length - 1].emp = tech[e].emp;
								pr[pr.Length - 1].Hrs = techRpt.empTotals[techRpt.empTotals.Length - 1].TechAmtEmp;
								pr[pr.Length - 1].tech = true;
							}
						}
						if (e == tech.Length - 1)
						{
							techRpt.TotalGP = pub.cRW.CalcGrossProfit(techRpt.TotalCost, techRpt.TotalRetail) / 100;
							// ATR becomes an average only here; with no qualifying rates count is
							// 0 and ATR keeps its sum of 0.
							if (count != 0)
							{
								techRpt.ATR = pub.sr.Round2(techRpt.ATR / count);
							}
							if (techRpt.TotalHrsBilled != 0)
							{
								techRpt.TotalELR = pub.sr.Round2(techRpt.TotalRetail / (decimal)techRpt.TotalHrsBilled);
							}
						}
					}
					else
					{
						decimal Cost = pub.sr.Round2(tech[e].Cost);
						decimal Retail = pub.sr.Round2(tech[e].Retail);
						float Qty = pub.sr.Round2(tech[e].Qty);
						float SpiffCount = tech[e].SpiffCount;
						decimal SpiffDollar2 = tech[e].SpiffDollar;
						blnQty = false;
						// For other item types Amount is a percent share where 0 or 100 means the
						// whole line; Amount 50 halves unit Cost, Retail, Qty, SpiffCount and
						// SpiffDollar, so a unit Cost of 40.00 becomes 20.00.
						if (tech[e].Amount > 0 && tech[e].Amount != 100)
						{
							blnQty = true;
						}
						if (blnQty)
						{
							Cost = pub.sr.Round2(Cost * (decimal)(tech[e].Amount / 100));
							Retail = pub.sr.Round2(Retail * (decimal)(tech[e].Amount / 100));
							Qty = pub.sr.Round2(Qty * (float)(tech[e].Amount / 100));
							SpiffCount = pub.sr.Round2(SpiffCount * (float)(tech[e].Amount / 100));
							SpiffDollar2 = pub.sr.Round2(SpiffDollar2 * (decimal)(tech[e].Amount / 100));
						}
						techRpt.tech[e].Cost = Cost;
						techRpt.tech[e].Retail = Retail;
						techRpt.tech[e].Qty = Qty;
						techRpt.tech[e].SpiffCount = SpiffCount;
						techRpt.tech[e].SpiffDollar = SpiffDollar2;
						// Row totals are the adjusted unit Cost and Retail times the adjusted Qty,
						// rounded to two places.
						decimal TotalCost = pub.sr.Round2(Cost * (decimal)Qty);
						decimal TotalRetail = pub.sr.Round2(Retail * (decimal)Qty);
						techRpt.tech[e].TotalCost = TotalCost;
						techRpt.tech[e].TotalRetail = TotalRetail;
						techRpt.empTotals[techRpt.empTotals.Length - 1].CostEmp += TotalCost;
						techRpt.empTotals[techRpt.empTotals.Length - 1].RetailEmp += TotalRetail;
						techRpt.empTotals[techRpt.empTotals.Length - 1].QtyEmp += Qty;
						techRpt.empTotals[techRpt.empTotals.Length - 1].SpiffCountEmp += SpiffCount;
						techRpt.empTotals[techRpt.empTotals.Length - 1].SpiffDollarEmp += SpiffDollar2;
						techRpt.TotalCost += TotalCost;
						techRpt.TotalRetail += TotalRetail;
						techRpt.TotalQty += Qty;
						techRpt.TotalSpiffCount += SpiffCount;
						techRpt.TotalSpiffDollar += SpiffDollar2;
						if (e == tech.Length - 1 || curEmp != tech[e + 1].emp.EmpID)
						{
							techRpt.empTotals[techRpt.empTotals.Length - 1].GPEmp = pub.cRW.CalcGrossProfit(techRpt.empTotals[techRpt.empTotals.Length - 1].CostEmp, techRpt.empTotals[techRpt.empTotals.Length - 1].RetailEmp) / 100;
						}
						if (e == tech.Length - 1)
						{
							techRpt.TotalGP = pub.cRW.CalcGrossProfit(techRpt.TotalCost, techRpt.TotalRetail) / 100;
						}
					}
				}
			}
			return techRpt;
		}

		/// <summary>
		/// PayTypeID 1 to 4 map to the writer, tech, time clock and salary labels; any other ID
		/// gives null.
		/// </summary>
		public string GetEmpPayTypeFromID(int PayTypeID)
		{
			string PayType = null;
			switch(PayTypeID)
			{
				case 1:
					PayType = rw.dll.Properties.Resources.sServWri;
					break;
				case 2:
					PayType = rw.dll.Properties.Resources.sTech;
					break;
				case 3:
					PayType = rw.dll.Properties.Resources.sTimeClock;
					break;
				case 4:
					PayType = rw.dll.Properties.Resources.sSalary;
					break;
			}
			return PayType;
		}

		/// <summary>
		/// Items follow PayTypeID order, so index i holds the label for PayTypeID i + 1.
		/// </summary>
		public void PopEmpPayTypeCombo(System.Windows.Forms.ComboBox cb)
		{
			cb.Items.Clear();
			cb.Items.Add(rw.dll.Properties.Resources.sServWri);
			cb.Items.Add(rw.dll.Properties.Resources.sTech);
			cb.Items.Add(rw.dll.Properties.Resources.sTimeClock);
			cb.Items.Add(rw.dll.Properties.Resources.sSalary);
		}

		/// <summary>
		/// The leading blank item shifts the web list by one, so index i holds PayTypeID i.
		/// </summary>
		public void PopEmpPayTypeCombo(System.Web.UI.WebControls.DropDownList ddl)
		{
			ddl.Items.Clear();
			ddl.Items.Add("");
			ddl.Items.Add(rw.dll.Properties.Resources.sServWri);
			ddl.Items.Add(rw.dll.Properties.Resources.sTech);
			ddl.Items.Add(rw.dll.Properties.Resources.sTimeClock);
			ddl.Items.Add(rw.dll.Properties.Resources.sSalary);
		}

		/// <summary>
		/// Index i holds the label for RateTypeID i, the same 0 to 9 mapping GetRateTypeFromID
		/// uses, so the two must change together.
		/// </summary>
		private string[] GetRateTypes()
		{
			string[] RateTypes = new string[10];
			RateTypes[0] = rw.dll.Properties.Resources.empHourly;
			RateTypes[1] = rw.dll.Properties.Resources.empHrsBilled;
			RateTypes[2] = rw.dll.Properties.Resources.empHrsWorked;
			RateTypes[3] = rw.dll.Properties.Resources.empDaily;
			RateTypes[4] = rw.dll.Properties.Resources.sWeekly;
			RateTypes[5] = rw.dll.Properties.Resources.sEveryOtherWeek;
			RateTypes[6] = rw.dll.Properties.Resources.sTwiceAMonth;
			RateTypes[7] = rw.dll.Properties.Resources.sMonthly;
			RateTypes[8] = rw.dll.Properties.Resources.empQuarterly;
			RateTypes[9] = rw.dll.Properties.Resources.empYearly;
			return RateTypes;
		}

		/// <summary>
		/// RateTypeIDs outside 0 to 9 give null.
		/// </summary>
		public string GetRateTypeFromID(int RateTypeID)
		{
			string RateType = null;
			switch(RateTypeID)
			{
				case 0:
					RateType = rw.dll.Properties.Resources.empHourly;
					break;
				case 1:
					RateType = rw.dll.Properties.Resources.empHrsBilled;
					break;
				case 2:
					RateType = rw.dll.Properties.Resources.empHrsWorked;
					break;
				case 3:
					RateType = rw.dll.Properties.Resources.empDaily;
					break;
				case 4:
					RateType = rw.dll.Properties.Resources.sWeekly;
					break;
				case 5:
					RateType = rw.dll.Properties.Resources.sEveryOtherWeek;
					break;
				case 6:
					RateType = rw.dll.Properties.Resources.sTwiceAMonth;
					break;
				case 7:
					RateType = rw.dll.Properties.Resources.sMonthly;
					break;
				case 8:
					RateType = rw.dll.Properties.Resources.empQuarterly;
					break;
				case 9:
					RateType = rw.dll.Properties.Resources.empYearly;
					break;
			}
			return RateType;
		}

		public void PopRateTypeCombo(System.Windows.Forms.ComboBox combo)
		{
			string[] RateTypes = this.GetRateTypes();
			combo.Items.Clear();
			for (int i = 0; i <= RateTypes.Length - 1; i++)
			{
				combo.Items.Add(RateTypes[i]);
			}
		}

		/// <summary>
		/// With the leading blank item, entry i + 1 holds RateTypeID i.
		/// </summary>
		public void PopRateTypeDropDown(System.Web.UI.WebControls.DropDownList ddl)
		{
			string[] RateTypes = this.GetRateTypes();
			ddl.Items.Clear();
			ddl.Items.Add("");
			for (int i = 0; i <= RateTypes.Length - 1; i++)
			{
				ddl.Items.Add(RateTypes[i]);
			}
		}

		/// <summary>
		/// Adds EmpCode when no item's text equals it, so a code missing from the loaded employee
		/// list can still be shown as the combo's text; null or empty codes are ignored.
		/// </summary>
		public void AddDeletedEmps(ref System.Windows.Forms.ComboBox combo, string EmpCode)
		{
			bool exists = false; 
			if (EmpCode != null && EmpCode != "")
			{
				for (int i = 0; i <= combo.Items.Count - 1; i++)
				{
					if (EmpCode == combo.Items[i].ToString())
					{
						exists = true;
						break;
					}
				}
				if (!exists)
				{
					combo.Items.Add(EmpCode);
				}
			}
		}

		/// <summary>
		/// Does the same for a grid combo column using each RO line's Tech1 code only. A null code
		/// matches on the first item scanned, so it is skipped whenever the column already has
		/// items.
		/// </summary>
		public void AddDeletedEmps(ref System.Windows.Forms.DataGridViewComboBoxColumn colCB, cROLine.ROLine[] roLine)
		{
			if (roLine != null)
			{
				for (int i = 0; i <= roLine.Length - 1; i++)
				{
					bool exists = false; 
					for (int j = 0; j <= colCB.Items.Count - 1; j++)
					{
						if (roLine[i].roTech.Tech1.EmpCode == null || roLine[i].roTech.Tech1.EmpCode == colCB.Items[j].ToString())
						{
							exists = true;
							break;
						}
					}
					if (!exists)
					{
						colCB.Items.Add(roLine[i].roTech.Tech1.EmpCode);
					}
				}
			}
		}

		/// <summary>
		/// The web version also skips &amp;nbsp;, the text a GridView cell holds when it has no
		/// value.
		/// </summary>
		public void AddDeletedEmps(ref System.Web.UI.WebControls.DropDownList ddl, string EmpCode)
		{
			bool exists = false; 
			if (EmpCode != null && EmpCode != "" && EmpCode != "&nbsp;")
			{
				for (int i = 0; i <= ddl.Items.Count - 1; i++)
				{
					if (EmpCode == ddl.Items[i].ToString())
					{
						exists = true;
						break;
					}
				}
				if (!exists)
				{
					ddl.Items.Add(EmpCode);
				}
			}
		}

		/// <summary>
		/// Merges RO entries with split entries so each split lands in its writer's run in ROID
		/// order. For each RO entry it scans unplaced splits with the same EmpCode: a split whose
		/// ROID is not above the RO's goes before it, and a higher one goes right after it only if
		/// that entry is its writer's last. Splits still unplaced, including those whose writer has
		/// no RO entry, go to the end grouped by EmpCode. Returns servWri unchanged when either
		/// array is null.
		/// </summary>
		private cEmp.ServiceWriter[] CombineServWri(cEmp.ServiceWriter[] servWri, cEmp.ServiceWriter[] swSplit)
		{
			cEmp.ServiceWriter[] arrServWri = servWri;
			int count = 0;
			bool made = false; 
			if (servWri != null && swSplit != null)
			{
				arrServWri = new cEmp.ServiceWriter[servWri.Length + swSplit.Length];
				for (int orig = 0; orig <= servWri.Length - 1; orig++)
				{
					for (int split = 0; split <= swSplit.Length - 1; split++)
					{
						if (swSplit[split].Remove == false)
						{
							// Example: writer A has RO entries with ROIDs 10 and 30 and a split
							// with ROID 20. At 10 the split is higher but 10 is not A's last
							// entry, so nothing moves and 10 is placed; at 30 the split is lower,
							// so it goes in first, giving 10, 20, 30.
							if (servWri[orig].emp.EmpCode == swSplit[split].emp.EmpCode)
							{
								int o = servWri[orig].roList.ROID;
								int s = swSplit[split].roList.ROID;
								int result = System.Math.Sign(o.CompareTo(s));
								switch(result)
								{
									case -1:
										// orig == Length - 1 is tested first, so servWri[orig + 1]
										// is read only when it exists.
										if (orig == servWri.Length - 1 || (orig < servWri.Length - 1 && servWri[orig].emp.EmpCode != servWri[orig + 1].emp.EmpCode))
										{
											// made records that the RO entry was already placed
											// ahead of its following splits, so the check after
											// the inner loop does not add it twice; it resets for
											// the next RO entry.
											if (!made)
											{
												arrServWri[count] = servWri[orig];
												count++;
											}
											made = true; 
											arrServWri[count] = swSplit[split];
											swSplit[split].Remove = true;
											count++;
										}
										break;
									default:
										arrServWri[count] = swSplit[split];
										swSplit[split].Remove = true;
										count++;
										break;
								}
							}
						}
					}
					if (!made)
					{
						arrServWri[count] = servWri[orig];
						count++;
					}
					made = false;
				}
				// Each outer position collects every unplaced split sharing that position's
				// EmpCode, so the leftovers come out grouped by writer in first-seen order.
				for (int split = 0; split <= swSplit.Length - 1; split++)
				{
					for (int next = split; next <= swSplit.Length - 1; next++)
					{
						if (swSplit[next].Remove == false && swSplit[next].emp.EmpCode == swSplit[split].emp.EmpCode)
						{
							arrServWri[count] = swSplit[next];
							swSplit[next].Remove = true;
							count++;
						}
					}
				}
			}
			return arrServWri;
		}

		/// <summary>
		/// Appends the history entries to servWri and sorts the whole array by EmpCode, then EstID,
		/// so a writer's WIP and history rows become adjacent for GetServWriRpt's control break. A
		/// null servWri simply takes servWriHx, and a null servWriHx leaves servWri as it is.
		/// Array.Sort is not stable, and CompareTo is called on a.emp.EmpCode, so every entry needs
		/// a non-null EmpCode.
		/// </summary>
		public void CombineServWriWIP(ref cEmp.ServiceWriter[] servWri, cEmp.ServiceWriter[] servWriHx)
		{
			if (servWri != null)
			{
				if (servWriHx != null)
				{
					for (int hx = 0; hx <= servWriHx.Length - 1; hx++)
					{
						// Each resize copies the array; the final length is the sum of both
						// inputs.
						Array.Resize(ref servWri, servWri.Length + 1);
						servWri[servWri.Length - 1] = servWriHx[hx];
					}
					Array.Sort(servWri, 
						delegate(cEmp.ServiceWriter a, cEmp.ServiceWriter b) 
						{ 
							int value;
							value = a.emp.EmpCode.CompareTo(b.emp.EmpCode);
							if (value == 0)
							{
								return a.roList.EstID.CompareTo(b.roList.EstID);
							}
							else
							{
								return value;
							}
						});
				}
			}
			else
			{
				servWri = servWriHx;
			}
		}

		/// <summary>
		/// Same merge for technician rows, sorted by emp.EmpCode then EstID.
		/// </summary>
		public void CombineTechWIP(ref cEmp.ROTechnician[] tech, cEmp.ROTechnician[] techHx)
		{
			if (tech != null)
			{
				if (techHx != null)
				{
					for (int hx = 0; hx <= techHx.Length - 1; hx++)
					{
						Array.Resize(ref tech, tech.Length + 1);
						tech[tech.Length - 1] = techHx[hx];
					}
					Array.Sort(tech, 
						delegate(cEmp.ROTechnician a, cEmp.ROTechnician b) 
						{ 
							int value;
							value = a.emp.EmpCode.CompareTo(b.emp.EmpCode);
							if (value == 0)
							{
								return a.EstID.CompareTo(b.EstID);
							}
							else
							{
								return value;
							}
						});
				}
			}
			else
			{
				tech = techHx;
			}
		}

		/// <summary>
		/// Seeds a new employee from company defaults and marks them as writer, tech and active;
		/// every other field keeps what emp already held.
		/// </summary>
		public void GetEmpDefaults(ref cEmp.Employee emp, cDefaults.Defaults def)
		{
			emp.City = def.City;
			emp.State = def.StateInit;
			emp.Zip = def.Zip;
			emp.Country = def.CountryInit;
			emp.AccessLevelID = def.AccessLevelID;
			emp.RateTypeID = def.RateTypeID;
			emp.CommFluids = def.CommFluids;
			emp.CommIncDisc = def.CommIncDisc;
			emp.CommLabor = def.CommLabor;
			emp.CommParts = def.CommParts;
			emp.CommSublet = def.CommSublet;
			emp.CommTires = def.CommTires;
			emp.CommInv = def.CommInv;
			emp.ServWri = true;
			emp.Tech = true;
			emp.Active = true;
		}

		/// <summary>
		/// Linear search by EmpID; no match or a null array gives a default Employee with EmpID 0.
		/// </summary>
		public cEmp.Employee GetEmpFromID(cEmp.Employee[] arrEmp, int EmpID)
		{
			cEmp.Employee emp = new cEmp.Employee();
			if (arrEmp != null)
			{
				for (int i = 0; i <= arrEmp.Length - 1; i++)
				{
					if (arrEmp[i].EmpID == EmpID)
					{
						emp = arrEmp[i];
						break;
					}
				}
			}
			return emp;
		}

		/// <summary>
		/// Linear search by EmpCode. When nothing matches, the blank Employee returned still
		/// carries Code, so code-based grouping in GetSplitROTechs and CombineServWri still sees
		/// codes absent from arrEmp.
		/// </summary>
		public cEmp.Employee GetEmpFromCode(cEmp.Employee[] arrEmp, string Code)
		{
			cEmp.Employee emp = new cEmp.Employee();
			emp.EmpCode = Code;
			if (arrEmp != null)
			{
				for (int i = 0; i <= arrEmp.Length - 1; i++)
				{
					if (arrEmp[i].EmpCode == Code)
					{
						emp = arrEmp[i];
						break;
					}
				}
			}
			return emp;
		}

		/// <summary>
		/// Replaces emp with the employees of CompanyID: everyone when ML is false, otherwise those
		/// whose Stores is null, empty or contains |CompanyID|. If none qualify emp becomes null,
		/// and a null emp stays null.
		/// </summary>
		public void GetStoreEmpOnly(ref cEmp.Employee[] emp, int CompanyID, bool ML)
		{
			cEmp.Employee[] arrEmp = null;
			if (emp != null)
			{
				for (int i = 0; i <= emp.Length - 1; i++)
				{
					if (ML == false ||  emp[i].Stores == null ||  emp[i].Stores == "" || (emp[i].Stores.IndexOf("|" + CompanyID.ToString() + "|") != -1))
					{
						if (arrEmp == null)
						{
							arrEmp = new cEmp.Employee[1];
						}
						else
						{
							Array.Resize(ref arrEmp, arrEmp.Length + 1);
						}
						arrEmp[arrEmp.Length - 1] = emp[i];
					}
				}
				emp = arrEmp;
			}
		}

		/// <summary>
		/// Lists active employees only. Name mode adds each as First Last or Last, First; code mode
		/// adds an EmpCode when ServWri and the employee's ServWri flag are both set, else when
		/// Tech and the Tech flag are, else when All is set.
		/// </summary>
		public void PopEmpCombo(System.Windows.Forms.ComboBox cb, cEmp.Employee[] emp, int CompanyID, bool EmpCode, bool All, bool ServWri, bool Tech, bool FirstLast)
		{
			cb.Items.Clear();
			if (emp != null)
			{
				for (int i = 0; i <= emp.Length - 1; i++)
				{
					if (emp[i].Active)
					{
						if (!EmpCode)
						{
							if (FirstLast)
							{
								cb.Items.Add(emp[i].First + " " + emp[i].Last);
							}
							else
							{
								cb.Items.Add(emp[i].Last + ", " + emp[i].First);
							}
						}
						else
						{
							if (ServWri && emp[i].ServWri)
							{
								cb.Items.Add(emp[i].EmpCode);
							}
							else if (Tech && emp[i].Tech)
							{
								cb.Items.Add(emp[i].EmpCode);
							}
							else if (All)
							{
								cb.Items.Add(emp[i].EmpCode);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Web counterpart with no Active filter and a leading blank item, which is added only when
		/// emp is not null.
		/// </summary>
		public void PopEmpDropDown(System.Web.UI.WebControls.DropDownList ddl, cEmp.Employee[] emp, int CompanyID, bool EmpCode, bool All, bool ServWri, bool Tech, bool FirstLast)
		{
			ddl.Items.Clear();
			if (emp != null)
			{
				ddl.Items.Add("");
				for (int i = 0; i <= emp.Length - 1; i++)
				{
					if (!EmpCode)
					{
						if (FirstLast)
						{
							ddl.Items.Add(emp[i].First + " " + emp[i].Last);
						}
						else
						{
							ddl.Items.Add(emp[i].Last + ", " + emp[i].First);
						}
					}
					else
					{
						if (ServWri && emp[i].ServWri)
						{
							ddl.Items.Add(emp[i].EmpCode);
						}
						else if (Tech && emp[i].Tech)
						{
							ddl.Items.Add(emp[i].EmpCode);
						}
						else if (All)
						{
							ddl.Items.Add(emp[i].EmpCode);
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds val to the list first so assigning Text can show it. The combo is disabled for
		/// history records when EditHxVisible is set, whenever AcctExport is 1, or for non-history
		/// records when AccessNeededEdit exceeds AccessLevel; otherwise it is enabled.
		/// </summary>
		public void SetEmpCombo(System.Windows.Forms.ComboBox cb, string val, bool hx, bool EditHxVisible, int AcctExport, int AccessNeededEdit, int AccessLevel)
		{
			this.AddDeletedEmps(ref cb, val);
			cb.Text = val;
			if (hx && EditHxVisible)
			{
				cb.Enabled = false;
			}
			else if (AcctExport == 1)
			{
				cb.Enabled = false;
			}
			else if (!hx && AccessNeededEdit > AccessLevel) 
			{
				cb.Enabled = false;
			}
			else
			{
				cb.Enabled = true;
			}
		}

		/// <summary>
		/// Same rules applied to a web DropDownList.
		/// </summary>
		public void SetEmpDropDown(System.Web.UI.WebControls.DropDownList ddl, string val, bool hx, bool EditHxVisible, int AcctExport, int AccessNeededEdit, int AccessLevel)
		{
			this.AddDeletedEmps(ref ddl, val);
			ddl.Text = val;
			if (hx && EditHxVisible)
			{
				ddl.Enabled = false;
			}
			else if (AcctExport == 1)
			{
				ddl.Enabled = false;
			}
			else if (!hx && AccessNeededEdit > AccessLevel) 
			{
				ddl.Enabled = false;
			}
			else
			{
				ddl.Enabled = true;
			}
		}

		/// <summary>
		/// Appends CoID unless it is already present, so arrCoID lists companies in first-seen
		/// order, and that order becomes the company order of GetSplitROTechs' result.
		/// </summary>
		private void AddCompanyIDToArray(ref int[] arrCoID, int CoID)
		{
			if (arrCoID == null)
			{
				arrCoID = new int[1];
				arrCoID[0] = CoID;
			}
			else
			{
				bool exists = false; 
				for (int i = 0; i <= arrCoID.Length - 1; i++)
				{
					if (arrCoID[i] == CoID)
					{
						exists = true;
						break;
					}
				}
				if (!exists)
				{
					Array.Resize(ref arrCoID, arrCoID.Length + 1);
					arrCoID[arrCoID.Length - 1] = CoID;
				}
			}
		}

		/// <summary>
		/// Appends EmpCode unless it is already present; GetSplitROTechs sorts the list afterwards,
		/// so insertion order does not carry through.
		/// </summary>
		private void AddTechToArray(ref string[] arrEmpCode, string EmpCode)
		{
			if (arrEmpCode == null)
			{
				arrEmpCode = new string[1];
				arrEmpCode[0] = EmpCode;
			}
			else
			{
				bool exists = false; 
				for (int i = 0; i <= arrEmpCode.Length - 1; i++)
				{
					if (arrEmpCode[i] == EmpCode)
					{
						exists = true;
						break;
					}
				}
				if (!exists)
				{
					Array.Resize(ref arrEmpCode, arrEmpCode.Length + 1);
					arrEmpCode[arrEmpCode.Length - 1] = EmpCode;
				}
			}
		}

		/// <summary>
		/// Returns a copy of the line with emp, Amount and TechRate taken from slot TechPos; the
		/// struct copy already carries every other field, all four slots included. An unknown code
		/// yields a blank Employee holding the code, and a TechPos outside 1 to 4 leaves emp,
		/// Amount and TechRate as they were.
		/// </summary>
		private cEmp.ROTechnician ConvertROLineToROTech(cEmp.ROTechnician roTech, int TechPos, cEmp.Employee[] arrEmp)
		{
			cEmp.ROTechnician rot = roTech;
			switch(TechPos)
			{
				case 1:
					rot.emp          = this.GetEmpFromCode(arrEmp, roTech.Tech1.EmpCode);
					rot.Amount       = roTech.TechAmount1;
					rot.TechRate     = roTech.TechRate1;
					break;
				case 2:
					rot.emp          = this.GetEmpFromCode(arrEmp, roTech.Tech2.EmpCode);
					rot.Amount       = roTech.TechAmount2;
					rot.TechRate     = roTech.TechRate2;
					break;
				case 3:
					rot.emp          = this.GetEmpFromCode(arrEmp, roTech.Tech3.EmpCode);
					rot.Amount       = roTech.TechAmount3;
					rot.TechRate     = roTech.TechRate3;
					break;
				case 4:
					rot.emp          = this.GetEmpFromCode(arrEmp, roTech.Tech4.EmpCode);
					rot.Amount       = roTech.TechAmount4;
					rot.TechRate     = roTech.TechRate4;
					break;
			}
			rot.EstID        = roTech.EstID;
			rot.ROID         = roTech.ROID;
			rot.CTID         = roTech.CTID;
			rot.DatePosted   = roTech.DatePosted;
			return rot;
		}

		/// <summary>
		/// Expands each line into one row per non-empty tech slot, dividing SpiffDollar by each
		/// slot's share of the total amount. It then orders the rows by company in first-seen
		/// order, then by tech code ascending, then by original line order. A line with no codes
		/// produces nothing, and the result is null when no line has one.
		/// </summary>
		public cEmp.ROTechnician[] GetSplitROTechs(int CID, int CompanyID, cEmp.ROTechnician[] arrROTech, cEmp.Employee[] arrEmp, bool Web, ref string err)
		{
			cEmp.ROTechnician[] arrSplitROTech = null;
			try
			{
				if(arrROTech != null)
				{
					int[] arrCoID = null;
					string[] arrEmpCode = null;
					for (int i = 0; i <= arrROTech.Length - 1; i++)
					{
						if (arrROTech[i].Tech1.EmpCode != "" || arrROTech[i].Tech2.EmpCode != "" || arrROTech[i].Tech3.EmpCode != "" || arrROTech[i].Tech4.EmpCode != "")
						{
							if (arrSplitROTech == null)
							{
								arrSplitROTech = new cEmp.ROTechnician[1];
							}
							else
							{
								Array.Resize(ref arrSplitROTech, arrSplitROTech.Length + 1);
							}
							AddCompanyIDToArray(ref arrCoID, arrROTech[i].CompanyID);
							// TotalTechHrs is stored on the source line before conversion so every
							// split copy carries the divisor GetTechRpt uses for proration.
							float Amount = arrROTech[i].TechAmount1 + arrROTech[i].TechAmount2 + arrROTech[i].TechAmount3 + arrROTech[i].TechAmount4;
							arrROTech[i].TotalTechHrs = Amount;
							decimal Spiff1 = 0;
							decimal Spiff2 = 0;
							decimal Spiff3 = 0;
							decimal Spiff4 = 0;
							if (arrROTech[i].Tech1.EmpCode != "")
							{
								// Calculate Spiffs
								if (Amount != 0)
								{
									// Example: SpiffDollar 10.00 with TechAmount1 1.5 and
									// TechAmount2 0.5 gives Amount 2, so tech 1 gets 7.50 and tech
									// 2 gets 2.50; with Amount 0 every share stays 0.
									Spiff1 = arrROTech[i].SpiffDollar * (decimal)arrROTech[i].TechAmount1 / (decimal)Amount;
								}

								// ROTech 1
								arrSplitROTech[arrSplitROTech.Length - 1] = ConvertROLineToROTech(arrROTech[i], 1, arrEmp);
								arrSplitROTech[arrSplitROTech.Length - 1].SpiffDollar = Spiff1;
								AddTechToArray(ref arrEmpCode, arrROTech[i].Tech1.EmpCode);

							}
							// Slot 1 fills the element allocated for this line above, while slots
							// 2 to 4 each grow the array by one before writing.
							if (arrROTech[i].Tech2.EmpCode != "")
							{
								// Calculate Spiffs
								if (Amount != 0)
								{
									Spiff2 = arrROTech[i].SpiffDollar * (decimal)arrROTech[i].TechAmount2 / (decimal)Amount;
								}

								// ROTech 2
								Array.Resize(ref arrSplitROTech, arrSplitROTech.Length + 1);
								arrSplitROTech[arrSplitROTech.Length - 1] = ConvertROLineToROTech(arrROTech[i], 2, arrEmp);
								arrSplitROTech[arrSplitROTech.Length - 1].SpiffDollar = Spiff2;
								AddTechToArray(ref arrEmpCode, arrROTech[i].Tech2.EmpCode);
							}
							if (arrROTech[i].Tech3.EmpCode != "")
							{
								// Calculate Spiffs
								if (Amount != 0)
								{
									Spiff3 = arrROTech[i].SpiffDollar * (decimal)arrROTech[i].TechAmount3 / (decimal)Amount;
								}

								// ROTech 3
								Array.Resize(ref arrSplitROTech, arrSplitROTech.Length + 1);
								arrSplitROTech[arrSplitROTech.Length - 1] = ConvertROLineToROTech(arrROTech[i], 3, arrEmp);
								arrSplitROTech[arrSplitROTech.Length - 1].SpiffDollar = Spiff3;
								AddTechToArray(ref arrEmpCode, arrROTech[i].Tech3.EmpCode);
							}
							if (arrROTech[i].Tech4.EmpCode != "")
							{
								// Calculate Spiffs
								if (Amount != 0)
								{
									Spiff4 = arrROTech[i].SpiffDollar * (decimal)arrROTech[i].TechAmount4 / (decimal)Amount;
								}

								// ROTech 4
								Array.Resize(ref arrSplitROTech, arrSplitROTech.Length + 1);
								arrSplitROTech[arrSplitROTech.Length - 1] = ConvertROLineToROTech(arrROTech[i], 4, arrEmp);
								arrSplitROTech[arrSplitROTech.Length - 1].SpiffDollar = Spiff4;
								AddTechToArray(ref arrEmpCode, arrROTech[i].Tech4.EmpCode);
							}
						}
					}

					// Sort by Employee Code
					if (arrEmpCode != null)
					{
						EmpROTech[] arrEmpROTech = new EmpROTech[arrEmpCode.Length];
						// Array.Sort on strings uses the default culture-sensitive comparison, so
						// tech codes come out in that order, and each code then gathers its rows
						// in their original order.
						Array.Sort(arrEmpCode);
						for (int i = 0; i <= arrEmpCode.Length - 1; i++)
						{
							arrEmpROTech[i].emp = this.GetEmpFromCode(arrEmp, arrEmpCode[i]);
							for (int j = 0; j <= arrSplitROTech.Length - 1; j++)
							{
								if (arrEmpROTech[i].emp.EmpCode == arrSplitROTech[j].emp.EmpCode)
								{
									if (arrEmpROTech[i].roTech == null)
									{
										arrEmpROTech[i].roTech = new cEmp.ROTechnician[1];
									}
									else
									{
										Array.Resize(ref arrEmpROTech[i].roTech, arrEmpROTech[i].roTech.Length + 1);
									}
									arrEmpROTech[i].roTech[arrEmpROTech[i].roTech.Length - 1] = arrSplitROTech[j];
								}
							}
						}
						// Flattens the per-tech groups; every code in arrEmpCode came from some
						// split row, so each group has at least one row.
						cEmp.ROTechnician[] arrTemp = new cEmp.ROTechnician[arrSplitROTech.Length];
						int count = 0;
						for (int i = 0; i <= arrEmpROTech.Length - 1; i++)
						{
							for (int j = 0; j <= arrEmpROTech[i].roTech.Length - 1; j++)
							{
								arrTemp[count] = arrEmpROTech[i].roTech[j];
								count++;
							}
						}
						cEmp.ROTechnician[] arrFinal = new cEmp.ROTechnician[arrTemp.Length];
						count = 0;
						// For each company in first-seen order, takes that company's rows from the
						// tech-sorted list. A tech who worked in two companies therefore appears
						// in two separate runs, which GetTechRpt totals as two entries.
						for (int i = 0; i <= arrCoID.Length - 1; i++)
						{
							for (int j = 0; j <= arrTemp.Length - 1; j++)
							{
								if (arrCoID[i] == arrTemp[j].CompanyID)
								{
									arrFinal[count] = arrTemp[j];
									count++;
								}
							}
						}
						arrSplitROTech = arrFinal;
					}
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			return arrSplitROTech;
		}
	}
}
