/*
 * Builds the WHERE and ORDER BY fragments for the printed RO reports, and reshapes loaded
 * repair-order data for printing. Each SQL builder picks a location scope first (a list of company
 * IDs, all locations, or one company) and then adds report filters. Date filters switch between
 * CONVERT(DATETIME, ...) and #...# literals, depending on whether the connection string names
 * SQLOLEDB. The fragments begin with a space and are meant to be appended after a SELECT, as
 * GetROListArraySummReport does. The remaining methods merge arrays, sort RO lines by type, pack
 * report objects, and load per-RO statistics with one line query shared by all ROs.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw.dll
{
	/// <summary>
	/// Summary description for cRO.
	/// </summary>
	public partial class cRO
	{
		#region "Report Methods"
		/// <summary>
		/// Returns through where and order the filter for the marketing report. It covers non-void
		/// ROs posted between Start and End that have a Marketing 1, Marketing 2 or customer
		/// referral source. An optional title filter can be added. Start and End are inserted as
		/// text, so they must be in a format the database parses. ROComplete is inserted as given,
		/// directly before an AND with no leading space. In single-company mode only that CompanyID
		/// is used, without the CompanyID = 0 rows the other builders include.
		/// </summary>
		public void GetMarketingReportSQL(int CID, int CompanyID, ref String where, ref String order, String Start, String End, String ROComplete, Boolean StartsWith, String SelCrit, Boolean AllLoc, int[] AllLocCoIDs, OleDbConnection cnn)
		{
			if (AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 " +
					pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
			}
			else if (AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 ";
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID + " ";
			}

			// The header text built here is kept only in this local variable; it is not returned
			// to the caller.
			String header = Start + Resources.sTo + End;

			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				where = where + ROComplete +
					"AND Void = 0 AND (Marketing1ID > 0 OR Marketing2ID > 0 OR CustMarketID > 0) " +
					"AND DatePosted >= CONVERT(DATETIME, '" + Start + "') AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";
			}
			else
			{
				where = where + ROComplete +
					"AND Void = 0 AND (Marketing1ID > 0 OR Marketing2ID > 0 OR CustMarketID > 0) " +
					"AND DatePosted >= #" + Start + "# AND DatePosted <= #" + End + "#";
			}

			if (SelCrit != null && SelCrit != "")
			{
				// Apostrophes are doubled for the literal. The LEFT length comes from the original
				// SelCrit, so it still equals the real prefix length. For example, O'Neil has
				// length 6 and is compared as LEFT(Title, 6) = 'O''Neil'.
				String selCritSql = SelCrit.Replace("'", "''");

				// StartsWith compares a fixed-length prefix. Otherwise the text goes to LIKE
				// unchanged, so any wildcard characters the user typed work as patterns.
				if (StartsWith)
				{
					where = where + " AND LEFT(Title, " + SelCrit.Length + ") = '" + selCritSql + "'";
				}
				else
				{
					where = where + " AND Title LIKE '" + selCritSql + "'";
				}
				header = header + " - " + Resources.sTitle + Resources.sSelCritStartsWith + "'" + SelCrit + "'";
			}

			// Ordering by ROID requires ROID to be selected. GetROMarketArray selects it next to
			// DISTINCT for this reason.
			order = " ORDER BY tblROList.CompanyID, ROID";
		}

		/// <summary>
		/// Builds the history and work-in-progress filters. When No is set, the filter is a number
		/// range, and NoType picks the ROID, CTID or EstID column; desc gets a matching caption.
		/// Otherwise hx false selects open work and hx true selects posted history, with type
		/// choosing the variant. A type or NoType outside the handled cases leaves where with only
		/// the location scope, and leaves order and desc as they came in.
		/// </summary>
		public void GetROHistoryReportSQL(int CID, int CompanyID, ref String where, ref String order, ref String desc, int type, Boolean No, Boolean hx, int NoType, Boolean IncludeEst, String Start, String End, int iStart, int iEnd, String ROComplete, Boolean ShowAll, Boolean AllLoc, int[] AllLocCoIDs, int CustCoID, int CustID, OleDbConnection cnn)
		{
			if (AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
			}
			else if (AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID;
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND (tblROList.CompanyID = " + CompanyID + " OR tblROList.CompanyID = 0)";
			}

			if (No)
			{
				// Types 0, 1 and 2 produce the same range filter. Only the spacing before
				// ROComplete's following AND differs in type 2.
				switch (type)
				{
					case 0:
						switch (NoType)
						{
							case 0:
								where = where + " AND Void = 0 " + ROComplete + " AND ROID >= " + iStart + " AND ROID <= " + iEnd;
								order = " ORDER BY tblROList.CompanyID, ROID";
								desc = Resources.sRONos + iStart + Resources.sTo + iEnd;
								break;
							case 1:
								where = where + " AND Void = 0 " + ROComplete + " AND CTID >= " + iStart + " AND CTID <= " + iEnd;
								order = " ORDER BY tblROList.CompanyID, CTID";
								desc = Resources.sCTNos + iStart + Resources.sTo + iEnd;
								break;
							case 2:
								where = where + " AND Void = 0 " + ROComplete + " AND EstID >= " + iStart + " AND EstID <= " + iEnd;
								order = " ORDER BY tblROList.CompanyID, EstID";
								desc = Resources.sEstNos + iStart + Resources.sTo + iEnd;
								break;
						}
						break;
					case 1:
						switch (NoType)
						{
							case 0:
								where = where + " AND Void = 0 " + ROComplete + " AND ROID >= " + iStart + " AND ROID <= " + iEnd;
								order = " ORDER BY tblROList.CompanyID, ROID";
								desc = Resources.sRONos + iStart + Resources.sTo + iEnd;
								break;
							case 1:
								where = where + " AND Void = 0 " + ROComplete + " AND CTID >= " + iStart + " AND CTID <= " + iEnd;
								order = " ORDER BY tblROList.CompanyID, CTID";
								desc = Resources.sCTNos + iStart + Resources.sTo + iEnd;
								break;
							case 2:
								where = where + " AND Void = 0 " + ROComplete + " AND EstID >= " + iStart + " AND EstID <= " + iEnd;
								order = " ORDER BY tblROList.CompanyID, EstID";
								desc = Resources.sEstNos + iStart + Resources.sTo + iEnd;
								break;
						}
						break;
					case 2:
						switch (NoType)
						{
							case 0:
								where = where + " AND Void = 0 " + ROComplete + "AND ROID >= " + iStart + " AND ROID <= " + iEnd;
								order = " ORDER BY tblROList.CompanyID, ROID";
								desc = Resources.sRONos + iStart + Resources.sTo + iEnd;
								break;
							case 1:
								where = where + " AND Void = 0 " + ROComplete + "AND CTID >= " + iStart + " AND CTID <= " + iEnd;
								order = " ORDER BY tblROList.CompanyID, CTID";
								desc = Resources.sCTNos + iStart + Resources.sTo + iEnd;
								break;
							case 2:
								where = where + " AND Void = 0 " + ROComplete + "AND EstID >= " + iStart + " AND EstID <= " + iEnd;
								order = " ORDER BY tblROList.CompanyID, EstID";
								desc = Resources.sEstNos + iStart + Resources.sTo + iEnd;
								break;
						}
						break;
				}
			}
			else
			{
				if (hx == false)
				{
					// et stays null when estimates are included. Concatenating a null string in C#
					// adds nothing, so the filter simply drops the StatusID > 0 test.
					String et = null;

					if (IncludeEst == false)
					{
						et = " AND tblROList.StatusID > 0 ";
					}

					switch (type)
					{
						// Open work means StatusID is not 7, the RO is not void, not exported and
						// not posted. ROComplete sits inside the parenthesis after FINISHED = 0,
						// so it extends that condition rather than the outer AND chain.
						case 0:
							where = where + " AND NOT tblROList.StatusID = 7 " + et + " AND Void = 0 AND AcctExport = 0 AND tblROList.DatePosted IS NULL AND (FINISHED = 0 " + ROComplete + ")";
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
						case 1:
							where = where + " AND NOT tblROList.StatusID = 7 " + et + " AND Void = 0 AND AcctExport = 0 AND tblROList.DatePosted IS NULL AND (FINISHED = 0 " + ROComplete + ")";
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
						case 2:
							where = where + " AND NOT tblROList.StatusID = 7  " + et + " AND Void = 0 AND AcctExport = 0 AND tblROList.DatePosted IS NULL AND (FINISHED = 0 " + ROComplete + ")";
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
					}
				}
				else
				{
					switch (type)
					{
						case 0:
							// ShowAll drops the date range, so every non-void RO in scope is
							// returned.
							if (ShowAll)
							{
								where = where + " AND Void = 0 " + ROComplete;
							}
							else
							{
								if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
								{
									where = where + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
								}
								else
								{
									where = where + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
								}
							}
							// A non-zero CustID limits history to one customer. CustCoID must be
							// given with it, because both columns are matched.
							if (CustID != 0)
							{
								where = where + " AND CustCoID = " + CustCoID + " AND CustID = " + CustID;
							}
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";

							break;
						case 1:
							if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
							{
								where = where + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
							}
							else
							{
								where = where + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
							}
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
						case 2:
							if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
							{
								where = where + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
							}
							else
							{
								where = where + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
							}
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
						// Type 3 lists every voided RO with no date limit; type 4 limits voided
						// ROs to the date range.
						case 3:
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							where = where + " AND Void <> 0";
							break;
						case 4:
							if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
							{
								where = where + " AND Void <> 0 AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
							}
							else
							{
								where = where + " AND Void <> 0 AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
							}
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
						// Types 5 and 6 select comebacks, and 7 and 8 select warranty work. These
						// columns need the tblROListDet join that GetROListArraySummReport adds
						// for types 5 to 8.
						case 5:
							if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
							{
								where = where + " AND Comeback <> 0 AND Void = 0 AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
							}
							else
							{
								where = where + " AND Comeback <> 0 AND Void = 0 AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
							}
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
						case 6:
							if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
							{
								where = where + " AND Comeback <> 0 AND Void = 0 AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
							}
							else
							{
								where = where + " AND Comeback <> 0 AND Void = 0 AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
							}
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
						case 7:
							if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
							{
								where = where + " AND WarrantyWork <> 0 AND Void = 0 AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
							}
							else
							{
								where = where + " AND WarrantyWork <> 0 AND Void = 0 AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
							}
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
						case 8:
							if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
							{
								where = where + " AND WarrantyWork <> 0 AND Void = 0 AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
							}
							else
							{
								where = where + " AND WarrantyWork <> 0 AND Void = 0 AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
							}
							order = " ORDER BY tblROList.CompanyID, ROID, CTID";
							break;
					}
				}
			}
		}

		/// <summary>
		/// Sales tax report filter: non-void ROs posted within Start and End, in the chosen
		/// location scope, ordered by company, RO and CTID.
		/// </summary>
		public void GetSalesTaxReportSQL(int CID, int CompanyID, ref String where, ref String order, String Start, String End, String ROComplete, Boolean AllLoc, int[] AllLocCoIDs, OleDbConnection cnn)
		{
			if (AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
			}
			else if (AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID;
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND (tblROList.CompanyID = " + CompanyID + " OR tblROList.CompanyID = 0)";
			}

			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				where = where + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
			}
			else
			{
				where = where + " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
			}
			order = " ORDER BY tblROList.CompanyID, ROID, CTID";
		}

		/// <summary>
		/// Warranty detail filter: a warranty flag on either the RO detail or an individual line.
		/// The query it feeds must therefore join tblROListDet and tblROLine. The location list is
		/// applied against tblROLine, and the order adds ROLineID so lines stay grouped under their
		/// RO.
		/// </summary>
		public void GetWarrantyDetailSQL(int CID, int CompanyID, ref String where, ref String order, String Start, String End, String ROComplete, Boolean AllLoc, int[] AllLocCoIDs, OleDbConnection cnn)
		{
			if (AllLocCoIDs != null)
			{
				where = " WHERE tblROList.CID = " + CID + pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblROLine", false);
			}
			else if (AllLoc)
			{
				where = " WHERE tblROList.CID = " + CID;
			}
			else
			{
				where = " WHERE tblROList.CID = " + CID + " AND (tblROList.CompanyID = " + CompanyID + " OR tblROList.CompanyID = 0)";
			}

			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				where = where + ROComplete +
					"AND Void = 0 AND (tblROListDet.WarrantyWork > 0 OR tblROLine.WarrantyWork > 0) " +
					"AND DatePosted >= CONVERT(DATETIME, '" + Start + "') AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";
			}
			else
			{
				where = where + ROComplete +
					"AND Void = 0 AND (tblROListDet.WarrantyWork > 0 OR tblROLine.WarrantyWork > 0) " +
					"AND DatePosted >= #" + Start + "# AND DatePosted <= #" + End + "#";
			}

			order = " ORDER BY tblROList.CompanyID, ROID, CTID, ROLineID";
		}

		/// <summary>
		/// Flattens the input into one entry per RO line, and each entry carries a copy of its RO
		/// header in roList. ROs with no lines add nothing. The result is null when the input is
		/// null or has no lines at all.
		/// </summary>
		public SalesTaxReportDetails[] ConvertROtoSalesTaxReport(SalesTaxReportDetails[] salesTaxHxDet)
		{
			SalesTaxReportDetails[] roSalesList = null;

			if (salesTaxHxDet != null)
			{
				for (int i = 0; i <= salesTaxHxDet.Length - 1; i++)
				{
					if (salesTaxHxDet[i].arrROLine != null)
					{
						for (int j = 0; j <= salesTaxHxDet[i].arrROLine.Length - 1; j++)
						{
							if (roSalesList == null)
							{
								roSalesList = new SalesTaxReportDetails[1];
							}
							else
							{
								Array.Resize(ref roSalesList, roSalesList.Length + 1);
							}

							roSalesList[roSalesList.Length - 1].roList = salesTaxHxDet[i].roList;
							roSalesList[roSalesList.Length - 1].roLine = salesTaxHxDet[i].arrROLine[j];
						}
					}
				}
			}

			return roSalesList;
		}

		/// <summary>
		/// Appends the history list to the end of the WIP list. When roList is null it simply takes
		/// the roListHx reference, so both names then point to the same array. When roListHx is
		/// null, roList is left unchanged.
		/// </summary>
		public void CombineROListWIP(ref ROList[] roList, ROList[] roListHx)
		{
			if (roList != null)
			{
				if (roListHx != null)
				{
					for (int x = 0; x <= roListHx.Length - 1; x++)
					{
						Array.Resize(ref roList, roList.Length + 1);
						roList[roList.Length - 1] = roListHx[x];
					}
				}
			}
			else
			{
				roList = roListHx;
			}
		}

		/// <summary>
		/// Same merge as CombineROListWIP, applied to statistics arrays.
		/// </summary>
		public void CombineROListWIPSumm(ref ROStatistics[] roStat, ROStatistics[] roStatHx)
		{
			if (roStat != null)
			{
				if (roStatHx != null)
				{
					for (int x = 0; x <= roStatHx.Length - 1; x++)
					{
						Array.Resize(ref roStat, roStat.Length + 1);
						roStat[roStat.Length - 1] = roStatHx[x];
					}
				}
			}
			else
			{
				roStat = roStatHx;
			}
		}

		public InspectionReport GetInspectionReport(ROList roList, RODetail roDet, cInspectQst.Questions[] qst, Boolean FirstLast)
		{
			InspectionReport newRO = new InspectionReport();

			newRO.roList = roList;
			newRO.roDet = roDet;
			newRO.qst = qst;
			newRO.FirstLast = FirstLast;

			return newRO;
		}

		/// <summary>
		/// Splits roDet.roLine into one array per line type for printing and writes the per-type
		/// counts back into roDet. It works in two passes. The first counts each type so the arrays
		/// can be allocated at exact size. The second copies lines in their original order. Arrays
		/// for types with no lines stay null. Lines of any other type are left out of every array.
		/// </summary>
		public void GetROLinesForPrinting(ROList roList, ref RODetail roDet, ref cROLine.ROLine[] roFluid, ref cROLine.ROLine[] roLabor, ref cROLine.ROLine[] roMP, ref cROLine.ROLine[] roPart, ref cROLine.ROLine[] roSublet, ref cROLine.ROLine[] roTire)
		{
			// Every output is reset first, so a later call with fewer or no lines leaves no stale
			// arrays or counts from an earlier call.
			roFluid = null;
			roLabor = null;
			roMP = null;
			roPart = null;
			roSublet = null;
			roTire = null;
			roDet.fluidCount = 0;
			roDet.laborCount = 0;
			roDet.mpCount = 0;
			roDet.partCount = 0;
			roDet.subletCount = 0;
			roDet.tireCount = 0;

			if (roDet.roLine != null)
			{
				int fluidCtr = 0;
				int laborCtr = 0;
				int mpCtr = 0;
				int partCtr = 0;
				int subCtr = 0;
				int tireCtr = 0;

				//get total count for each of ro line types
				for (int i = 0; i <= roDet.roLine.Length - 1; i++)
				{
					switch (roDet.roLine[i].ItemTypeID)
					{
						case cLabor.LaborType:
							roDet.laborCount = roDet.laborCount + 1;
							break;
						case cPart.PartType:
							roDet.partCount = roDet.partCount + 1;
							break;
						case cSublet.SubletType:
							roDet.subletCount = roDet.subletCount + 1;
							break;
						case cFluid.FluidType:
							roDet.fluidCount = roDet.fluidCount + 1;
							break;
						case cMiscPart.MiscPartType:
							roDet.mpCount = roDet.mpCount + 1;
							break;
						case cTire.TireType:
							roDet.tireCount = roDet.tireCount + 1;
							break;
					}
				}

				//resize arrays with count
				if (roDet.fluidCount != 0)
				{
					roFluid = new cROLine.ROLine[roDet.fluidCount];
				}

				if (roDet.laborCount != 0)
				{
					roLabor = new cROLine.ROLine[roDet.laborCount];
				}

				if (roDet.mpCount != 0)
				{
					roMP = new cROLine.ROLine[roDet.mpCount];
				}

				if (roDet.partCount != 0)
				{
					roPart = new cROLine.ROLine[roDet.partCount];
				}
				if (roDet.subletCount != 0)
				{
					roSublet = new cROLine.ROLine[roDet.subletCount];
				}
				if (roDet.tireCount != 0)
				{
					roTire = new cROLine.ROLine[roDet.tireCount];
				}

				//store roline record into appropriate array
				//done this way so order is maintained from how it was added
				for (int j = 0; j <= roDet.roLine.Length - 1; j++)
				{
					// Each counter indexes into the array sized from the first pass. Both passes
					// use the same switch, so no counter can pass its array's length.
					switch (roDet.roLine[j].ItemTypeID)
					{
						//labor
						case cLabor.LaborType:
							roLabor[laborCtr] = roDet.roLine[j];
							laborCtr = laborCtr + 1;
							break;
						//part
						case cPart.PartType:
							roPart[partCtr] = roDet.roLine[j];
							partCtr = partCtr + 1;
							break;
						//sub
						case cSublet.SubletType:
							roSublet[subCtr] = roDet.roLine[j];
							subCtr = subCtr + 1;
							break;
						//fluid
						case cFluid.FluidType:
							roFluid[fluidCtr] = roDet.roLine[j];
							fluidCtr = fluidCtr + 1;
							break;
						//misc
						case cMiscPart.MiscPartType:
							roMP[mpCtr] = roDet.roLine[j];
							mpCtr = mpCtr + 1;
							break;
						//tire
						case cTire.TireType:
							roTire[tireCtr] = roDet.roLine[j];
							tireCtr = tireCtr + 1;
							break;
					}
				}
			}
		}

		public ROReport GetROReport(ROList roList, RODetail roDet, int Copies, Boolean Revision, Boolean ShowPricing, Boolean TireCheck, Boolean HideCustOnTechWrk, Boolean FirstLast, Boolean PrintDateMileageInOut, Boolean Preview, Boolean ForcePDF, cOptions.Options opt, cVariables.Variables var, String TireVarCap, int CCCo)
		{
			ROReport newRO = new ROReport();

			newRO.roList = roList;
			newRO.roDet = roDet;
			newRO.Copies = Copies;
			newRO.Revision = Revision;
			newRO.ShowPricing = ShowPricing;
			newRO.TireCheck = TireCheck;
			newRO.HideCustOnTechWrk = HideCustOnTechWrk;
			newRO.FirstLast = FirstLast;
			newRO.PrintDateMileageInOut = PrintDateMileageInOut;
			newRO.Preview = Preview;
			newRO.ForcePDF = ForcePDF;
			newRO.opt = opt;
			newRO.var = var;
			newRO.TireVarCap = TireVarCap;
			newRO.CCCo = CCCo;

			return newRO;
		}

		/// <summary>
		/// Packs the list for printing. Total is the sum of each RO's Total after rounding through
		/// Round2, so it can differ from rounding the raw sum. A null roList gives a report with
		/// the default Total. FirstLast is accepted but not stored on the result.
		/// </summary>
		public ROListReport GetROListReport(ROList[] roList, Boolean FirstLast, Boolean Hx, int Type, Boolean ShowConeNo)
		{
			ROListReport newROList = new ROListReport();

			newROList.roList = roList;
			newROList.Hx = Hx;
			newROList.Type = Type;
			newROList.ShowConeNo = ShowConeNo;
			if (roList != null)
			{
				for (int Cntr = 0; Cntr <= roList.Length - 1; Cntr++)
				{
					newROList.Total = newROList.Total + pub.sr.Round2(roList[Cntr].Total);
				}
			}

			return newROList;
		}

		/// <summary>
		/// Get summary of repair orders
		/// </summary>
		public ROStatistics[] GetROListArraySummReport(Form Owner, int CID, int CompanyID, String where, String order, int type, OleDbConnection cnn, Boolean Web, ref String err)
		{
			ROStatistics[] assRO = null;
			Boolean connOpen = false;
			String sql = null;

			// Types 5 to 8 filter on comeback and warranty columns, so the query joins
			// tblROListDet on CID, CompanyID and ROListID. It selects only tblROList columns so
			// the row shape matches the single-table query.
			if (type >= 5 && type <= 8)
			{
				sql = "SELECT tblROList.* FROM tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) AND (tblROList.CID = tblROListDet.CID) " + where + order;
			}
			else
			{
				sql = "SELECT * FROM tblROList " + where + order;
			}

			try
			{
				// The connection is opened here only if it arrived closed, and connOpen records
				// that. Only a connection opened here is closed again.
				if (cnn.State == ConnectionState.Closed)
				{
					Cursor.Current = Cursors.WaitCursor;
					cnn.Open();
					connOpen = true;
				}

				// All line statistics for the same where and type are fetched in one call. Each RO
				// then picks its own lines from that array, so there is no separate line query per
				// RO.
				cROLine.ROLine[] roLine = pub.cROLine.GetROLineArraySalesHxSumm(CID, where, type, cnn, false, ref pub.err);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader rst = cmd.ExecuteReader();
				int recCount = 0;

				// This first pass only counts rows, to size assRO and the progress bar. The
				// command is executed again to read them.
				while (rst.Read())
				{
					recCount++;
				}

				rst.Close();

				if (recCount != 0)
				{
					assRO = new ROStatistics[recCount];

					pub.fStatus = new fStatus(true);
					pub.fStatus.MdiParent = Owner;
					pub.fStatus.Show();
					pub.fStatus.lblStat.Text = Resources.sReadROData;
					pub.fStatus.pbCurrent.Maximum = recCount; //get number of records in rst
					pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
					Application.DoEvents();

					recCount = 0;
					rst = cmd.ExecuteReader();

					while (rst.Read())
					{
						// The RO header is read into the array element before the line lookup,
						// because that lookup keys on the element's CompanyID and ROListID.
						GetROListDataSet(ref assRO[recCount].roList, rst);
						assRO[recCount].roLine = pub.cROLine.GetROLineStatArrayFromArray(CID, assRO[recCount].roList.CompanyID, assRO[recCount].roList.ROListID, roLine);

						recCount++;
						pub.fStatus.pbCurrent.Value = recCount;
						pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
						pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
						Application.DoEvents();
						Cursor.Current = Cursors.WaitCursor;
					}

					rst.Close();

					pub.fStatus.Close();
					pub.fStatus.Dispose();
					pub.fStatus = null;
					Application.DoEvents();
				}

				rst = null;
				cmd.Dispose();
				cmd = null;

				if (connOpen)
				{
					cnn.Close();
				}
			}
			catch (Exception ex)
			{
				// On an error, whatever assRO holds at that point is returned, and the progress
				// form and connection are left as they were when the exception was thrown.
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				// The cursor is reset only when this method opened the connection and set the wait
				// cursor.
				if (connOpen)
				{
					Cursor.Current = Cursors.Default;
				}
			}

			return assRO;
		}
		#endregion
	}
}
