/*
 * Reads repair order lines from tblROLine over OLE DB and shapes them for callers: single-line
 * lookups, arrays for a revision, part kit or tire, report arrays built from caller-supplied WHERE
 * text, a row count and a display DataTable. Every query method follows one pattern. It opens the
 * connection with a bOpened flag, runs the SQL and closes through the same flag in finally.
 * Exceptions go to pub.sr.TrapError, which fills err, and the method still returns whatever it had
 * built. Array readers count rows first, size the array, then execute the command again to fill
 * it, so zero rows yields null rather than an empty array.
 */
namespace rw.dll {
	public partial class cROLine {
		#region public methods
		/// <summary>
		/// Loads one line by its key and, when Supp is set, also fills its order, invoice number
		/// and credit memo number. When no row matches, the returned ROLine is the freshly
		/// constructed one, and the Supp step runs against its order values.
		/// </summary>
		public cROLine.ROLine GetROLine(int CID, int CompanyID, int ROLineID, bool Supp, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err) {
			cROLine.ROLine roLine = new cROLine.ROLine();
			bool bOpened = false;
			string sql = "SELECT * FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
			try {
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand oCmd = new OleDbCommand(sql, cnn);
				oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader oDR = oCmd.ExecuteReader();
				// Only the first row is used, since the break ends the loop after it;
				// ParseTireInfo runs after GetROLineDataSet, on the fields it has just set.
				while (oDR.Read()) {
					GetROLineDataSet(ref roLine, oDR);
					ParseTireInfo(ref roLine);
					break;
				}
				// The reader is closed before the order lookups, which issue their own queries on
				// cnn.
				pub.sdr_sql.CloseRead(oCmd, oDR);
				if (Supp) {
					if (roLine.order.OrderID != 0) {
						// The id is saved because the next line replaces roLine.order. If the
						// lookup on cnn comes back with OrderID 0, the saved id is used to retry
						// against cnnHx.
						int orderid = roLine.order.OrderID;
						roLine.order = pub.cOrder.GetOrder(CID, roLine.CompanyID, roLine.order.OrderID, cnn, Web, ref err);
						if (roLine.order.OrderID == 0) {
							roLine.order = pub.cOrder.GetOrder(CID, roLine.CompanyID, orderid, cnnHx, Web, ref err);
						}
					}
					// Invoice and credit memo numbers are looked up on cnnHx only, and only for
					// nonzero ids, whichever connection supplied the order.
					if (roLine.order.InvoiceID != 0) {
						roLine.order.InvNo = pub.cInvoice.GetInvoiceNo(CID, CompanyID, roLine.order.InvoiceID, cnnHx, Web, ref err);
					}
					if (roLine.order.CreditMemoID != 0) {
						roLine.order.CreditNo = pub.cCredit.GetCreditMemoNo(CID, CompanyID, roLine.order.CreditMemoID, cnnHx, Web, ref err);
					}
				}
			} catch (System.Exception ex) {
				// On any failure the error is reported through TrapError along with the SQL text,
				// and the partly filled roLine is still returned below.
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}finally {
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return roLine;
		}

		/// <summary>
		/// Finds the first line with the given supplier order code whose InvoiceID is 0. Unlike the
		/// key lookup, it neither parses tire info nor loads the order.
		/// </summary>
		public cROLine.ROLine GetROLine(int CID, int CompanyID, string SuppOrderCode, OleDbConnection cnn, bool Web, ref string err) {
			cROLine.ROLine roLine = new cROLine.ROLine();
			bool bOpened = false;
			string sql = "SELECT * FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
				" AND SuppOrderCode = ? AND InvoiceID = 0";
			try {
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand oCmd = new OleDbCommand(sql, cnn);
				// The code is bound to the positional ? marker, which OLE DB matches by order
				// rather than by name; a null code is sent as an empty string.
				oCmd.Parameters.AddWithValue("@SuppOrderCode", SuppOrderCode ?? "");
				oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader oDR = oCmd.ExecuteReader();
				while (oDR.Read()) {
					GetROLineDataSet(ref roLine, oDR);
					break;
				}
				pub.sdr_sql.CloseRead(oCmd, oDR);
			} catch (System.Exception ex) {
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}finally {
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return roLine;
		}

		/// <summary>
		/// Returns every line of one RO list revision, ordered by item type, then position, then
		/// id; the result is null when none match.
		/// </summary>
		public cROLine.ROLine[] GetROLineArray(int CID, int CompanyID, int ROListID, int ROReviseID, OleDbConnection cnn, bool Web, ref string err) {
			cROLine.ROLine[] roLine = null;
			bool bOpened = false;
			string sql = "SELECT * FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
				" AND ROListID = " + ROListID + " AND ROReviseID = " + ROReviseID + " ORDER BY ItemTypeID, Pos, ROLineID";
			try {
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand oCmd = new OleDbCommand(sql, cnn);
				oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader oDR = oCmd.ExecuteReader();
				// The count sizes the array, then the command is executed again so the fill loop
				// starts from the first row.
				int i = pub.sdr_sql.GetDataReaderCount(oDR);
				if (i != 0) {
					roLine = new cROLine.ROLine[i];
					i = 0;
					oDR = oCmd.ExecuteReader();
					while (oDR.Read()) {
						// GetROLineDataSet fills each element through ref, so the array slot
						// itself is written.
						GetROLineDataSet(ref roLine[i], oDR);
						i++;
					}
				}
				pub.sdr_sql.CloseRead(oCmd, oDR);
			} catch (System.Exception ex) {
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}finally {
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return roLine;
		}

		/// <summary>
		/// Returns the lines of one revision ordered by position. ItemTypeID -1 means any type,
		/// Print leaves out lines with a nonzero CreditMemoID, and Supp swaps each line's supplier
		/// for the matching entry in arrSupp.
		/// </summary>
		public cROLine.ROLine[] GetROLineArray(int CID, int CompanyID, int ROListID, int RevID, int ItemTypeID, bool Print, bool Supp, cSupplier.Supplier[] arrSupp, OleDbConnection cnn, bool Web, ref string err) {
			cROLine.ROLine[] roLine = null;
			string stritem = null;
			bool bOpened = false;
			// stritem stays null for -1, and concatenating null adds nothing, so the WHERE clause
			// simply omits the type filter. Example: ItemTypeID 3 appends " AND ItemTypeID = 3".
			if (ItemTypeID != -1) {
				stritem = " AND ItemTypeID = " + ItemTypeID;
			}
			string sql = null;
			if (Print) {
				sql = "SELECT * FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
					" AND ROListID = " + ROListID + " AND CreditMemoID = 0 AND ROReviseID = " + RevID + stritem + " ORDER BY Pos, ROLineID";
			} else {
				sql = "SELECT * FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
					" AND ROListID = " + ROListID + " AND ROReviseID = " + RevID + stritem + " ORDER BY Pos, ROLineID";
			}

			try {
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand oCmd = new OleDbCommand(sql, cnn);
				oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader oDR = oCmd.ExecuteReader();
				int i = pub.sdr_sql.GetDataReaderCount(oDR);
				if (i != 0) {
					roLine = new cROLine.ROLine[i];
					i = 0;
					oDR = oCmd.ExecuteReader();
					while (oDR.Read()) {
						GetROLineDataSet(ref roLine[i], oDR);
						ParseTireInfo(ref roLine[i]);
						if (Supp) {
							// The supplier is replaced by whatever GetSupplierFromID returns for
							// this line's SupplierID, so arrSupp should already hold the suppliers
							// the lines refer to.
							roLine[i].order.supp = pub.cSupp.GetSupplierFromID(arrSupp, roLine[i].order.supp.SupplierID);
						}
						i++;
					}
				}
				pub.sdr_sql.CloseRead(oCmd, oDR);
			} catch (System.Exception ex) {
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}finally {
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return roLine;
		}

		/// <summary>
		/// Returns the lines of an RO list tied to one parent. With PartKit set, ID is matched
		/// against PartKitID; otherwise it is matched against ROLineIDTire.
		/// </summary>
		public cROLine.ROLine[] GetROLineArrayPKTire(int CID, int CompanyID, int ROListID, int ID, bool PartKit, OleDbConnection cnn, bool Web, ref string err) {
			cROLine.ROLine[] roLine = null;
			bool bOpened = false;
			string sql = null;
			if (PartKit) {
				sql = "SELECT * FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
					" AND ROListID = " + ROListID + " AND PartKitID = " + ID + " ORDER BY ItemTypeID, Pos, ROLineID";
			} else {
				sql = "SELECT * FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
					" AND ROListID = " + ROListID + " AND ROLineIDTire = " + ID + " ORDER BY ItemTypeID, Pos, ROLineID";
			}
			try {
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand oCmd = new OleDbCommand(sql, cnn);
				oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader oDR = oCmd.ExecuteReader();
				int i = pub.sdr_sql.GetDataReaderCount(oDR);
				if (i != 0) {
					roLine = new cROLine.ROLine[i];
					i = 0;
					oDR = oCmd.ExecuteReader();
					while (oDR.Read()) {
						GetROLineDataSet(ref roLine[i], oDR);
						i++;
					}
				}
				pub.sdr_sql.CloseRead(oCmd, oDR);
			} catch (System.Exception ex) {
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}finally {
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return roLine;
		}

		/// <summary>
		/// Loads a light set of columns for sales history summaries. The where text is inserted
		/// verbatim and followed by " AND ...", so it must start with WHERE and hold at least one
		/// condition. Example: where = " WHERE tblROList.CID = 5" produces "... WHERE tblROList.CID
		/// = 5 AND CreditMemoID = 0 AND ROReviseID = 0".
		/// </summary>
		public cROLine.ROLine[] GetROLineArraySalesHxSumm(int CID, string where, int type, OleDbConnection cnn, bool Web, ref string err) {
			cROLine.ROLine[] roLine = null;
			bool bOpened = false;
			string sql = null;
			// Type 6 adds the join to tblROListDet so the where text can refer to its columns;
			// other types join only tblROList.
			if (type == 6) {
				sql = "SELECT tblROLine.CompanyID, ROLineID, tblROLine.ROListID, ItemTypeID, InvoiceID, tblROLine.Cost, Retail, Qty, FromStock, TaxRate, tblROLine.DiscountType, DiscountValue FROM (tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) AND (tblROList.CID = tblROLine.CID)) INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) AND (tblROList.CID = tblROListDet.CID) " + where + " AND CreditMemoID = 0 AND ROReviseID = 0";
			} else {
				sql = "SELECT tblROLine.CompanyID, ROLineID, tblROLine.ROListID, ItemTypeID, InvoiceID, tblROLine.Cost, Retail, Qty, FromStock, TaxRate, tblROLine.DiscountType, DiscountValue FROM tblROList INNER JOIN tblROLine ON tblROList.CID = tblROLine.CID AND tblROList.CompanyID = tblROLine.CompanyID AND tblROList.ROListID = tblROLine.ROListID " + where + " AND CreditMemoID = 0 AND ROReviseID = 0";
			}
			try {
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand oCmd = new OleDbCommand(sql, cnn);
				oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader oDR = oCmd.ExecuteReader();
				int i = pub.sdr_sql.GetDataReaderCount(oDR);
				if (i != 0) {
					roLine = new cROLine.ROLine[i];
					i = 0;
					oDR = oCmd.ExecuteReader();
					while (oDR.Read()) {
						// Each element is filled field by field in place; fields not selected by
						// the query keep their default values.
						roLine[i].CompanyID = System.Convert.ToInt32(oDR["CompanyID"]);
						roLine[i].ROLineID = System.Convert.ToInt32(oDR["ROLineID"]);
						roLine[i].ROListID = System.Convert.ToInt32(oDR["ROListID"]);
						roLine[i].ItemTypeID = System.Convert.ToInt32(oDR["ItemTypeID"]);
						roLine[i].order.InvoiceID = System.Convert.ToInt32(oDR["InvoiceID"]);
						roLine[i].Cost = System.Convert.ToDecimal(oDR["Cost"]);
						// Labor lines keep hours in Qty, the rate in Retail and the fixed flag in
						// FromStock, so those columns are remapped here. GetROLineDataTable reads
						// them back the same way when it computes totals.
						if (roLine[i].ItemTypeID == cLabor.LaborType) {
							roLine[i].HrsBilled = (float)System.Convert.ToDecimal(oDR["Qty"]);
							roLine[i].Rate = System.Convert.ToDecimal(oDR["Retail"]);
							roLine[i].Fixed = System.Convert.ToBoolean(oDR["FromStock"]);
						} else {
							roLine[i].Qty = (float)System.Convert.ToDecimal(oDR["Qty"]);
							roLine[i].Retail = System.Convert.ToDecimal(oDR["Retail"]);
						}
						roLine[i].TaxRate = (float)System.Convert.ToDecimal(oDR["TaxRate"]);
						roLine[i].roLineDisc.DiscountType = System.Convert.ToInt32(oDR["DiscountType"]);
						roLine[i].roLineDisc.Value = (float)System.Convert.ToDecimal(oDR["DiscountValue"]);
						i++;
					}
				}
				pub.sdr_sql.CloseRead(oCmd, oDR);
			} catch (System.Exception ex) {
				// Errors are trapped without a company id, since the caller's where text decides
				// which companies are read.
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}finally {
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return roLine;
		}

		/// <summary>
		/// Loads full lines for the sales tax report, ordered by item type, keeping only rows with
		/// CreditMemoID 0 and ROReviseID 0. The where text follows the same rules as in
		/// GetROLineArraySalesHxSumm.
		/// </summary>
		public cROLine.ROLine[] GetROLineArraySalesTaxReport(int CID, string where, OleDbConnection cnn, bool Web, ref string err) {
			cROLine.ROLine[] roLine = null;
			bool bOpened = false;
			string sql = "SELECT tblROLine.* FROM tblROList INNER JOIN tblROLine ON tblROList.CID = tblROLine.CID AND tblROList.CompanyID = tblROLine.CompanyID AND tblROList.ROListID = tblROLine.ROListID " + where + " AND CreditMemoID = 0 AND ROReviseID = 0 ORDER BY ItemTypeID";
			try {
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand oCmd = new OleDbCommand(sql, cnn);
				oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader oDR = oCmd.ExecuteReader();
				int i = pub.sdr_sql.GetDataReaderCount(oDR);
				if (i != 0) {
					roLine = new cROLine.ROLine[i];
					i = 0;
					oDR = oCmd.ExecuteReader();
					while (oDR.Read()) {
						GetROLineDataSet(ref roLine[i], oDR);
						i++;
					}
				}
				pub.sdr_sql.CloseRead(oCmd, oDR);
			} catch (System.Exception ex) {
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}finally {
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return roLine;
		}

		/// <summary>
		/// Loads the columns needed for technician statistics, limited to item types 1, 2 and 6,
		/// with the same where rules as the other report queries.
		/// </summary>
		public cROLine.ROLine[] GetROLineArrayStats(int CID, string where, OleDbConnection cnn, bool Web, ref string err) {
			cROLine.ROLine[] roLine = null;
			bool bOpened = false;
			string sql = "SELECT tblROLine.CompanyID, ROLineID, tblROLine.ROListID, ItemTypeID, ItemCatID, InvQty, Qty, CommSW, Tech1, TechAmount1, TechRate1, Tech2, TechAmount2, TechRate2, Tech3, TechAmount3, TechRate3, Tech4, TechAmount4, TechRate4 FROM tblROList INNER JOIN tblROLine ON tblROList.CID = tblROLine.CID AND tblROList.CompanyID = tblROLine.CompanyID AND tblROList.ROListID = tblROLine.ROListID " + where + " AND (ItemTypeID = 1 OR ItemTypeID = 2 OR ItemTypeID = 6) AND CreditMemoID = 0 AND ROReviseID = 0";
			try {
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand oCmd = new OleDbCommand(sql, cnn);
				oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader oDR = oCmd.ExecuteReader();
				int i = pub.sdr_sql.GetDataReaderCount(oDR);
				if (i != 0) {
					roLine = new cROLine.ROLine[i];
					i = 0;
					oDR = oCmd.ExecuteReader();
					while (oDR.Read()) {
						roLine[i].CompanyID = System.Convert.ToInt32(oDR["CompanyID"]);
						roLine[i].ROLineID = System.Convert.ToInt32(oDR["ROLineID"]);
						roLine[i].ROListID = System.Convert.ToInt32(oDR["ROListID"]);
						roLine[i].ItemTypeID = System.Convert.ToInt32(oDR["ItemTypeID"]);
						roLine[i].ItemCatID = System.Convert.ToInt32(oDR["ItemCatID"]);
						// InvQty fills HrsWorked, and Qty fills both HrsBilled and Qty, so the
						// same array serves labor and non-labor lines without a type check.
						roLine[i].HrsWorked = (float)System.Convert.ToDecimal(oDR["InvQty"]);
						roLine[i].HrsBilled = (float)System.Convert.ToDecimal(oDR["Qty"]);
						roLine[i].Qty = (float)System.Convert.ToDecimal(oDR["Qty"]);
						roLine[i].CommSW = System.Convert.ToDecimal(oDR["CommSW"]);
						// A null tech column reads as an empty string, because DBNull.ToString
						// returns one. The numeric conversions instead throw on null, which ends
						// the loop in the catch with the array partly filled.
						roLine[i].roTech.Tech1.EmpCode = oDR["Tech1"].ToString();
						roLine[i].roTech.TechAmount1 = (float)System.Convert.ToDecimal(oDR["TechAmount1"]);
						roLine[i].roTech.TechRate1 = System.Convert.ToDecimal(oDR["TechRate1"]);
						roLine[i].roTech.Tech2.EmpCode = oDR["Tech2"].ToString();
						roLine[i].roTech.TechAmount2 = (float)System.Convert.ToDecimal(oDR["TechAmount2"]);
						roLine[i].roTech.TechRate2 = System.Convert.ToDecimal(oDR["TechRate2"]);
						roLine[i].roTech.Tech3.EmpCode = oDR["Tech3"].ToString();
						roLine[i].roTech.TechAmount3 = (float)System.Convert.ToDecimal(oDR["TechAmount3"]);
						roLine[i].roTech.TechRate3 = System.Convert.ToDecimal(oDR["TechRate3"]);
						roLine[i].roTech.Tech4.EmpCode = oDR["Tech4"].ToString();
						roLine[i].roTech.TechAmount4 = (float)System.Convert.ToDecimal(oDR["TechAmount4"]);
						roLine[i].roTech.TechRate4 = System.Convert.ToDecimal(oDR["TechRate4"]);
						i++;
					}
				}
				pub.sdr_sql.CloseRead(oCmd, oDR);
			} catch (System.Exception ex) {
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}finally {
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return roLine;
		}

		/// <summary>
		/// A zero CID or CompanyID drops that filter. Example: CID 3 with CompanyID 0 gives "...
		/// WHERE CID = 3", and both zero count every row in the table.
		/// </summary>
		public int GetROLineCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err) {
			string sql = null;
			if (CID != 0) {
				if (CompanyID != 0) {
					sql = "SELECT COUNT(ROLineID) AS Total FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				} else {
					sql = "SELECT COUNT(ROLineID) AS Total FROM tblROLine WHERE CID = " + CID;
				}
			} else {
				if (CompanyID != 0) {
					sql = "SELECT COUNT(ROLineID) AS Total FROM tblROLine WHERE CompanyID = " + CompanyID;
				} else {
					sql = "SELECT COUNT(ROLineID) AS Total FROM tblROLine";
				}
			}
			return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
		}

		/// <summary>
		/// Builds a display table with one row per line whose type matches ItemTypeID, or one row
		/// per line when ItemTypeID is 0. A null array yields the columns with no rows.
		/// </summary>
		public System.Data.DataTable GetROLineDataTable(int CompanyID, cROLine.ROLine[] roLine, int ItemTypeID) {
			System.Data.DataTable roLineTable = new System.Data.DataTable();
			// Columns added by name alone default to the string type, which is why the values
			// below are preformatted text.
			roLineTable.Columns.Add("CompanyID");
			roLineTable.Columns.Add("ROLineID");
			roLineTable.Columns.Add("ItemTypeID");
			roLineTable.Columns.Add("StatusID");
			roLineTable.Columns.Add("Complete");
			roLineTable.Columns.Add("Index");
			roLineTable.Columns.Add("Qty");
			roLineTable.Columns.Add("Desc1");
			roLineTable.Columns.Add("Description");
			roLineTable.Columns.Add("HrsBilled");
			roLineTable.Columns.Add("Rate");
			roLineTable.Columns.Add("Each");
			roLineTable.Columns.Add("Total");
			roLineTable.Columns.Add("SuppOrderCode");
			roLineTable.Columns.Add("SupplierID");
			roLineTable.Columns.Add("OrderID");
			roLineTable.Columns.Add("InvoiceID");
			roLineTable.Columns.Add("CreditMemoID");
			roLineTable.Columns.Add("HrsWorked");
			roLineTable.Columns.Add("Tech");
			roLineTable.Columns.Add("ServWri");
			roLineTable.Columns.Add("DiscountType");
			roLineTable.Columns.Add("Discount");
			roLineTable.Columns.Add("TaxRate");
			roLineTable.Columns.Add("Warranty");
			roLineTable.Columns.Add("Split");

			if (roLine != null) {
				for (int i = 0; i <= roLine.Length - 1; i++) {
					if (ItemTypeID == 0 || roLine[i].ItemTypeID == ItemTypeID) {
						System.Data.DataRow roRow = roLineTable.NewRow();
						roRow["CompanyID"] = CompanyID;
						roRow["ROLineID"] = roLine[i].ROLineID;
						roRow["ItemTypeID"] = roLine[i].ItemTypeID;
						roRow["StatusID"] = roLine[i].StatusID;
						roRow["Complete"] = roLine[i].Complete;
						// Index is the position in the source array, not in the filtered table, so
						// a selected row maps straight back to roLine[i].
						roRow["Index"] = i;
						// Fluid quantities show three decimals; other quantities use the default
						// float format.
						if (roLine[i].ItemTypeID == cFluid.FluidType) {
							roRow["Qty"] = roLine[i].Qty.ToString("0.000");
						} else {
							roRow["Qty"] = roLine[i].Qty.ToString();
						}
						roRow["Desc1"] = roLine[i].Desc1;
						roRow["Description"] = this.GetROLineDesc(roLine[i]);
						roRow["HrsBilled"] = roLine[i].HrsBilled.ToString("f");
						roRow["Rate"] = roLine[i].Rate.ToString("f");
						roRow["Each"] = roLine[i].Retail.ToString("f");
						// Fixed labor totals the rate itself, and hourly labor multiplies hours by
						// rate, e.g. 1.5 h at 80.00 gives 120.00. Other items multiply Qty by
						// Retail, e.g. 2 at 12.50 gives 25.00. The discount has its own column and
						// is not taken off Total.
						if (roLine[i].ItemTypeID == cLabor.LaborType) {
							if (roLine[i].Fixed) {
								roRow["Total"] = roLine[i].Rate.ToString("f");
							} else {
								roRow["Total"] = ((decimal)roLine[i].HrsBilled * roLine[i].Rate).ToString("f");
							}
						} else {
							roRow["Total"] = ((decimal)roLine[i].Qty * roLine[i].Retail).ToString("f");
						}
						roRow["SuppOrderCode"] = roLine[i].order.SuppOrderCode;
						roRow["SupplierID"] = roLine[i].order.supp.SupplierID;
						roRow["OrderID"] = roLine[i].order.OrderID;
						roRow["InvoiceID"] = roLine[i].order.InvoiceID;
						roRow["CreditMemoID"] = roLine[i].order.CreditMemoID;
						roRow["HrsWorked"] = roLine[i].HrsWorked.ToString("f");
						// When Tech1 is the only tech, the cell shows its code; Tech1 plus any
						// other tech shows the sSplit resource text. When Tech1 is empty nothing
						// is written, and the cell stays DBNull.
						if (roLine[i].roTech.Tech1.EmpCode != "" && roLine[i].roTech.Tech2.EmpCode == "" && roLine[i].roTech.Tech3.EmpCode == "" && roLine[i].roTech.Tech4.EmpCode == "") {
							roRow["Tech"] = roLine[i].roTech.Tech1.EmpCode;
						} else if (roLine[i].roTech.Tech1.EmpCode != "" && (roLine[i].roTech.Tech2.EmpCode != "" || roLine[i].roTech.Tech3.EmpCode != "" || roLine[i].roTech.Tech4.EmpCode != "")) {
							roRow["Tech"] = rw.dll.Properties.Resources.sSplit;
						}
						roRow["ServWri"] = roLine[i].ServWri;
						roRow["DiscountType"] = roLine[i].roLineDisc.DiscountType;
						roRow["Discount"] = roLine[i].roLineDisc.Value.ToString("f");
						roRow["TaxRate"] = roLine[i].TaxRate.ToString("0.000");
						roRow["Warranty"] = roLine[i].WarrantyWork;
						roRow["Split"] = roLine[i].Split;
						roLineTable.Rows.Add(roRow);
					}
				}
			}
			return roLineTable;
		}

		/// <summary>
		/// Picks from an existing array the lines matching CompanyID and ROListID, keeping their
		/// order. The result grows by one per match and is null when roLine is null or nothing
		/// matches.
		/// </summary>
		public cROLine.ROLine[] GetROLineStatArrayFromArray(int CID, int CompanyID, int ROListID, cROLine.ROLine[] roLine) {
			cROLine.ROLine[] roLinex = null;
			if (roLine != null) {
				for (int i = 0; i <= roLine.Length - 1; i++) {
					if (CompanyID == roLine[i].CompanyID && ROListID == roLine[i].ROListID) {
						if (roLinex == null) {
							roLinex = new cROLine.ROLine[1];
						} else {
							System.Array.Resize(ref roLinex, roLinex.Length + 1);
						}
						roLinex[roLinex.Length - 1] = roLine[i];
					}
				}
			}
			return roLinex;
		}

		/// <summary>
		/// Applies the same CompanyID and ROListID filter as GetROLineStatArrayFromArray, with the
		/// same null result for no input or no match.
		/// </summary>
		public cROLine.ROLine[] GetROLineSalesTaxArrayFromArray(int CID, int CompanyID, int ROListID, cROLine.ROLine[] roLine) {
			cROLine.ROLine[] roLinex = null;
			if (roLine != null) {
				for (int i = 0; i <= roLine.Length - 1; i++) {
					if (CompanyID == roLine[i].CompanyID && ROListID == roLine[i].ROListID) {
						if (roLinex == null) {
							roLinex = new cROLine.ROLine[1];
						} else {
							System.Array.Resize(ref roLinex, roLinex.Length + 1);
						}
						roLinex[roLinex.Length - 1] = roLine[i];
					}
				}
			}
			return roLinex;
		}

		/// <summary>
		/// Builds warranty report items from a three-table join, with where and order appended
		/// verbatim, so order must carry its own ORDER BY or be empty. For each row it reloads the
		/// full RO list and the full line by id while a status form shows progress.
		/// </summary>
		public cROLine.WarrantyItem[] GetWarrantyReportArray(int CID, int CompanyID, string where, string order, OleDbConnection cnn, bool Web, ref string err) {
			cROLine.WarrantyItem[] warItem = null;
			bool bOpened = false;
			string sql = "SELECT * FROM (tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID) AND (tblROList.CID = tblROLine.CID)) INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) AND (tblROList.CID = tblROListDet.CID) " + where + order;
			try {
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand oCmd = new OleDbCommand(sql, cnn);
				oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader oDR = oCmd.ExecuteReader();
				int i = pub.sdr_sql.GetDataReaderCount(oDR);
				if (i != 0) {
					warItem = new cROLine.WarrantyItem[i];
					// The status form becomes an MDI child of pub.app.Owner, and DoEvents lets it
					// paint before the slow loop starts.
					pub.fStatus = new rw.dll.fStatus(true);
					pub.fStatus.MdiParent = pub.app.Owner;
					pub.fStatus.Show();
					pub.fStatus.pbCurrent.Maximum = i;
					pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
					System.Windows.Forms.Application.DoEvents();
					i = 0;
					oDR = oCmd.ExecuteReader();
					while (oDR.Read()) {
						// Only the ids are read from the join row. They are stored in the item so
						// they can be passed on, and then the whole roList and roLine are replaced
						// by the full records.
						warItem[i].roList.CompanyID = System.Convert.ToInt32(oDR["CompanyID"]);
						warItem[i].roList.ROListID = System.Convert.ToInt32(oDR["ROListID"]);
						warItem[i].roList = pub.cRO.GetROListReport(CID, warItem[i].roList.CompanyID, warItem[i].roList.ROListID, cnn, Web, ref err);
						warItem[i].roLine.ROLineID = System.Convert.ToInt32(oDR["ROLineID"]);
						// Supp is false, so GetROLine does no order lookups and the second
						// connection argument goes unused; cnn is passed for both.
						warItem[i].roLine = this.GetROLine(CID, warItem[i].roList.CompanyID, warItem[i].roLine.ROLineID, false, cnn, cnn, Web, ref err);
						i++;
						pub.fStatus.pbCurrent.Value = i;
						pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
						// The percent is Value over Maximum times 100, e.g. 3 of 12 rows shows
						// 25%. The float cast keeps the division from truncating to 0.
						pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
						System.Windows.Forms.Application.DoEvents();

						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					}
					// The form is closed, disposed and pub.fStatus cleared, so later code does not
					// find a stale form.
					oDR.Close();
					pub.fStatus.Close();
					pub.fStatus.Dispose();
					pub.fStatus = null;
					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oCmd, oDR);
			} catch (System.Exception ex) {
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}finally {
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return warItem;
		}
		#endregion
	}
}
