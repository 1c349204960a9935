/*
 * Reads, writes, lists and reports core charges kept in tblPartCore, one record per part whose
 * core is tracked against a repair-order line. CreatePartCore and ReturnPartCore hold the business
 * steps: CreatePartCore opens a core record and may add an extra core line on the repair order,
 * and ReturnPartCore credits the supplier and moves the record to the history connection. Both go
 * through SavePartCore, which writes one keyed row through a filled DataSet and
 * PopPartCoreDataSet. The read methods fill PartCore structs one row at a time through
 * GetPartCoreDataSet. The SQL builders choose SQL Server CONVERT or Access # date syntax by
 * looking for SQLOLEDB in the connection string.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web.UI.WebControls;

namespace rw.dll
{
	public class cPartCore
	{
		private const string DB_TABLE = "tblPartCore";

		/// <summary>
		/// Doubles every apostrophe so a value placed between single quotes in built SQL cannot end
		/// the literal early; null passes through as null.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Strips every # so a value placed between Access # date delimiters cannot close the
		/// literal early; null passes through as null.
		/// </summary>
		private static string AccessDate(string value)
		{
			return value == null ? null : value.Replace("#", "");
		}

		/// <summary>
		/// Copies the reader's current row into the caller's struct, including the nested repair
		/// line, order, supplier and employee fields. Text columns that hold DBNull come back as
		/// empty strings through ToString, while Convert.ToInt32, ToDecimal and ToBoolean throw on
		/// DBNull, so those columns must hold values.
		/// </summary>
		public void GetPartCoreDataSet(ref PartCore core, OleDbDataReader dr)
		{
			core.CID = Convert.ToInt32(dr["CID"]);
			core.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			core.PartCoreID = Convert.ToInt32(dr["PartCoreID"]);

			core.roLine.order.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
			core.roLine.order.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
			core.roLine.order.CreditMemoID = Convert.ToInt32(dr["CreditMemoID"]);
			core.roLine.ROListID = Convert.ToInt32(dr["ROListID"]);
			core.roLine.ROLineID = Convert.ToInt32(dr["ROLineID"]);
			core.roLine.ItemID = Convert.ToInt32(dr["PartID"]);
			core.roLine.Desc1 = dr["PartNo"].ToString();
			core.roLine.Desc2 = dr["Description"].ToString();
			core.roLine.Core = Convert.ToDecimal(dr["Core"]);
			core.roLine.Qty = Convert.ToInt32(dr["Qty"]);
			core.RecDate = dr["RecDate"].ToString();
			core.RetDate = dr["RetDate"].ToString();
			core.Notified = Convert.ToBoolean(dr["Notified"]);
			core.Returned = Convert.ToBoolean(dr["Returned"]);
			core.PartReturn = Convert.ToBoolean(dr["PartReturn"]);
			core.Comments = dr["Comments"].ToString();
			core.emp.EmpCode = dr["EmpCode"].ToString();
			core.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
			core.Complete = Convert.ToBoolean(dr["Complete"]);
			core.Web = Convert.ToBoolean(dr["Web"]);
			core.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// Writes the struct into the first row of the filled table. When the keyed SELECT found
		/// nothing, a new row is added and only then are CID, CompanyID and PartCoreID set, so a
		/// later Update inserts; otherwise the existing row is changed and its keys are left alone.
		/// The Web column takes the parameter, not core.Web.
		/// </summary>
		private void PopPartCoreDataSet(ref DataSet ds, PartCore core, bool Web)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = core.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = core.CompanyID;
				ds.Tables[DB_TABLE].Rows[0]["PartCoreID"] = core.PartCoreID;
			}

			ds.Tables[DB_TABLE].Rows[0]["SupplierID"] = core.roLine.order.supp.SupplierID;
			ds.Tables[DB_TABLE].Rows[0]["InvoiceID"] = core.roLine.order.InvoiceID;
			ds.Tables[DB_TABLE].Rows[0]["CreditMemoID"] = core.roLine.order.CreditMemoID;
			ds.Tables[DB_TABLE].Rows[0]["ROListID"] = core.roLine.ROListID;
			ds.Tables[DB_TABLE].Rows[0]["ROLineID"] = core.roLine.ROLineID;
			ds.Tables[DB_TABLE].Rows[0]["PartID"] = core.roLine.ItemID;
			ds.Tables[DB_TABLE].Rows[0]["PartNo"] = pub.sr.EmptyToDBNull(core.roLine.Desc1);
			ds.Tables[DB_TABLE].Rows[0]["Description"] = core.roLine.Desc2.Trim();
			ds.Tables[DB_TABLE].Rows[0]["Core"] = core.roLine.Core;
			ds.Tables[DB_TABLE].Rows[0]["Qty"] = core.roLine.Qty;
			ds.Tables[DB_TABLE].Rows[0]["RecDate"] = pub.sr.EmptyToDBNull(core.RecDate);
			ds.Tables[DB_TABLE].Rows[0]["RetDate"] = pub.sr.EmptyToDBNull(core.RetDate);
			ds.Tables[DB_TABLE].Rows[0]["Notified"] = core.Notified;
			ds.Tables[DB_TABLE].Rows[0]["Returned"] = core.Returned;
			ds.Tables[DB_TABLE].Rows[0]["PartReturn"] = core.PartReturn;
			ds.Tables[DB_TABLE].Rows[0]["Comments"] = pub.sr.EmptyToDBNull(core.Comments);
			ds.Tables[DB_TABLE].Rows[0]["EmpCode"] = pub.sr.EmptyToDBNull(core.emp.EmpCode);
			ds.Tables[DB_TABLE].Rows[0]["EmpID"] = core.emp.EmpID;
			ds.Tables[DB_TABLE].Rows[0]["Complete"] = core.Complete;
			ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(core.Updated);
		}

		/// <summary>
		/// Runs only for a line that has no core record, is not itself a generated core line
		/// (OGROLineID 0) and has no core line yet (CoreROLineID 0), so calling it again for the
		/// same line does nothing. The core out-parameter is always reset to a new PartCore before
		/// any branch runs.
		/// </summary>
		public void CreatePartCore(int CID, int CompanyID, ref PartCore core, cRO.ROList roList, ref cOrder.Order order, ref cROLine.ROLine roLine, bool ChargeCustCore, bool IncludePartCore, cEmp.Employee[] arrEmp, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			if (roLine.PartCoreID == 0 && roLine.OGROLineID == 0 && roLine.CoreROLineID == 0)
			{
				// Cuts the description to 40 characters before it is copied into the core record
				// and the new line.
				if (roLine.Desc2.Length > 40)
					roLine.Desc2 = roLine.Desc2.Substring(0, 40);

				core = new PartCore();

				// When the customer is charged, a core record is saved only if IncludePartCore is
				// set, and a separate core line is always added to the repair order.
				if (ChargeCustCore)
				{
					if (IncludePartCore)
					{
						core.RecDate = DateTime.Now.ToShortDateString();
						core.roLine = roLine;
						core.roLine.order.RecDate = core.RecDate;
						core.roLine.order.ROListID = order.ROListID;
						core.roLine.ROListID = order.ROListID;
						core.Updated = DateTime.Now.ToString();

						this.SavePartCore(CID, CompanyID, ref core, cnn, cnnHx, Web, ref err);
						roLine.PartCoreID = core.PartCoreID;
					}

					// The generated line points back to the original through OGROLineID and
					// carries the core as its retail price. With Core 25 the retail is 25 when
					// IncludePartCore is false and -25 when it is true.
					cROLine.ROLine ro = new cROLine.ROLine();
					ro.CompanyID = CompanyID;
					ro.ROListID = roLine.ROListID;
					if (!IncludePartCore)
						ro.Retail = roLine.Core;
					else
						ro.Retail = -roLine.Core;
					ro.order = roLine.order;
					ro.roTech.Tech1.EmpCode = roList.DefTech;
					ro.roTech.Tech1 = pub.cEmp.GetEmpFromCode(arrEmp, ro.roTech.Tech1.EmpCode);
					ro.roTech.TechAmount1 = 100;
					ro.ServWri = roList.ServWri;
					ro.ServWriEmpID = pub.cEmp.GetEmpFromCode(arrEmp, ro.ServWri).EmpID;
					ro.Desc1 = roLine.Desc1;
					ro.Desc2 = roLine.Desc2;
					ro.ROLineID = 0;
					ro.ItemTypeID = cPart.PartType;
					ro.OGROLineID = roLine.ROLineID;
					ro.PartCoreID = roLine.PartCoreID;
					ro.StatusID = 6;
					ro.ItemID = 0;
					// Desc2 is first copied from the original line and then replaced by the
					// resource text; the replacement is what gets saved.
					ro.Qty = roLine.CoreQty;
					ro.Desc2 = rw.dll.Properties.Resources.coreValueAst;
					ro.Core = 0;
					ro.Cost = 0;
					ro.CommSW = 0;
					ro.CommTech = 0;
					ro.Updated = DateTime.Now.ToString();
					// Places the new line after the highest position already used on the same
					// repair order.
					ro.Pos = pub.sdr_sql.GetNextPos(ro.CID, ro.CompanyID, "tblROLine", "ROListID", ro.ROListID, 0, cnn, Web, ref err) + 1;
					pub.cROLine.SaveROLine(CID, CompanyID, ref ro, false, cnn, cnnHx, Web, ref err);

					// The original line is saved again only after the new line has its ROLineID,
					// so both links can be stored. When no core record was made, core.PartCoreID
					// is still 0.
					roLine.PartCoreID = core.PartCoreID;
					roLine.CoreROLineID = ro.ROLineID;
					pub.cROLine.SaveROLine(CID, CompanyID, ref roLine, false, cnn, cnnHx, Web, ref err);
				}
				else
				{
					// With no customer charge, a core record is saved and linked only when
					// IncludePartCore is false; otherwise nothing is written.
					if (!IncludePartCore)
					{
						core.RecDate = DateTime.Now.ToShortDateString();
						core.roLine = roLine;
						core.roLine.order.RecDate = core.RecDate;
						core.roLine.order.ROListID = order.ROListID;
						core.roLine.ROListID = order.ROListID;
						core.Updated = DateTime.Now.ToString();

						this.SavePartCore(CID, CompanyID, ref core, cnn, cnnHx, Web, ref err);
						roLine.PartCoreID = core.PartCoreID;
						pub.cROLine.SaveROLine(CID, CompanyID, ref roLine, false, cnn, cnnHx, Web, ref err);
					}
				}
			}
		}

		/// <summary>
		/// Deletes by the full key; the result is always true, so callers must read err to learn
		/// whether the execute call failed.
		/// </summary>
		public bool DeletePartCore(int CID, int CompanyID, int PartCoreID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sqlSr = "DELETE FROM tblPartCore WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PartCoreID = " + PartCoreID;
			pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlSr, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Returns a default PartCore when no row matches or when the query throws, in which case
		/// TrapError fills err. Only the first row is read, because of the break.
		/// </summary>
		public PartCore GetPartCore(int CID, int CompanyID, int PartCoreID, OleDbConnection cnn, bool Web, ref string err)
		{
			PartCore core = new PartCore();
			bool bCnn = false;
			string sqlSr = "SELECT * FROM tblPartCore WHERE  CID = " + CID + " AND CompanyID = " + CompanyID + " AND PartCoreID = " + PartCoreID;
			try
			{
				// The flag set by OpenCnn is handed to CloseCnn in finally, so both calls see the
				// same connection state.
				pub.sdr_sql.OpenCnn(cnn, ref bCnn, Web);
				OleDbCommand cmdSr = new OleDbCommand(sqlSr, cnn);
				cmdSr.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader drSr = cmdSr.ExecuteReader();
				while (drSr.Read())
				{
					this.GetPartCoreDataSet(ref core, drSr);
					break;
				}
				pub.sdr_sql.CloseRead(cmdSr, drSr);
			}
			catch (Exception exc)
			{
				pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sqlSr, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnn, Web);
			}
			return core;
		}

		/// <summary>
		/// A CID of 0 reads every row and ignores CompanyID; a CompanyID of 0 reads all companies
		/// for that CID. Returns null, not an empty array, when there are no rows.
		/// </summary>
		public PartCore[] GetPartCoreArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			PartCore[] arrPartCore = null;
			bool bCnn = false;
			string sqlSr = null;
			if (CID != 0)
			{
				if (CompanyID != 0)
					sqlSr = "SELECT * FROM tblPartCore WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				else
					sqlSr = "SELECT * FROM tblPartCore WHERE CID = " + CID;
			}
			else
				sqlSr = "SELECT * FROM tblPartCore";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnn, Web);
				OleDbCommand cmdSr = new OleDbCommand(sqlSr, cnn);
				cmdSr.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader drSr = cmdSr.ExecuteReader();
				// Counting walks the reader, so the command is run a second time to read the
				// records into the array sized from that count.
				int i = pub.sdr_sql.GetDataReaderCount(drSr);
				if (i != 0)
				{
					arrPartCore = new PartCore[i];
					// The progress form is a desktop window, so it is shown and advanced only when
					// Web is false; DoEvents keeps it painted during the loop.
					if (!Web)
					{
						pub.fStatus = new fStatus(true);
						pub.fStatus.MdiParent = pub.app.Owner;
						pub.fStatus.Show();
						pub.fStatus.pbCurrent.Maximum = i;
					}
					i = 0;
					drSr = cmdSr.ExecuteReader();
					while (drSr.Read())
					{
						// Passing the array element by ref lets GetPartCoreDataSet fill the struct
						// stored in the array itself.
						this.GetPartCoreDataSet(ref arrPartCore[i], drSr);
						i++;
						if (!Web)
						{
							pub.fStatus.pbCurrent.Value = i;
							Application.DoEvents();
						}
					}
					drSr.Close();
					if (!Web)
					{
						pub.fStatus.Close();
						pub.fStatus.Dispose();
						pub.fStatus = null;
						Application.DoEvents();
					}
				}
				pub.sdr_sql.CloseRead(cmdSr, drSr);
			}
			catch (Exception exc)
			{
				pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sqlSr, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnn, Web);
			}
			return arrPartCore;
		}

		/// <summary>
		/// Builds cores from the rows shown in a desktop grid. A SupplierID of 0 takes every row,
		/// otherwise only rows whose SupplierID cell matches. The first pass counts matches so the
		/// array is sized exactly, which gives an empty array rather than null when nothing
		/// matches.
		/// </summary>
		public PartCore[] GetPartCoreArray(int CID, int CompanyID, DataGridView dgv, cSupplier.Supplier supp, OleDbConnection cnn, OleDbConnection cnnHx)
		{
			PartCore[] arrPartCore = null;
			bool bCnn = false;
			string err = null;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnn, false);

				int iArray = 0;
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					if (supp.SupplierID == 0 || supp.SupplierID == Convert.ToInt32(dgv.Rows[i].Cells["SupplierID"].Value))
						iArray++;
				}

				arrPartCore = new PartCore[iArray];

				iArray = 0;
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					if (supp.SupplierID == 0 || supp.SupplierID == Convert.ToInt32(dgv.Rows[i].Cells["SupplierID"].Value))
					{
						// Each row's own CompanyID cell is used rather than the CompanyID
						// parameter, and the invoice number is looked up on the history
						// connection.
						arrPartCore[iArray] = this.GetPartCore(CID, Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[i].Cells["PartCoreID"].Value), cnn, false, ref err);
						arrPartCore[iArray].roLine.order.InvNo = pub.cInvoice.GetInvoiceNo(CID, arrPartCore[iArray].CompanyID, arrPartCore[iArray].roLine.order.InvoiceID, cnnHx, false, ref err);
						iArray++;
					}
				}
			}
			catch (Exception exc)
			{
				pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, null, true, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnn, false);
			}
			return arrPartCore;
		}

		/// <summary>
		/// where and order are added to the SQL as given, in the form GetRetPartCoreReportSQL
		/// builds them. The inner join drops cores whose SupplierID and CID match no supplier row.
		/// Returns null when nothing matches.
		/// </summary>
		public PartCore[] GetPartCoreArrayReport(Form Owner, int CID, int CompanyID, string where, string order, cSupplier.Supplier[] arrSupp, OleDbConnection cnn, bool Web, ref string err)
		{
			PartCore[] arrPartCore = null;
			bool bCnn = false;
			string sqlSr = "SELECT PartCoreID, CompanyID FROM tblSupplier INNER JOIN tblPartCore ON (tblSupplier.SupplierID = tblPartCore.SupplierID) AND (tblSupplier.CID = tblPartCore.CID) " + where + order;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnn, Web);
				OleDbCommand cmdSr = new OleDbCommand(sqlSr, cnn);
				cmdSr.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader drSr = cmdSr.ExecuteReader();
				int i = pub.sdr_sql.GetDataReaderCount(drSr);
				if (i != 0)
				{
					arrPartCore = new PartCore[i];
					if (!Web)
					{
						pub.fStatus = new fStatus(true);
						pub.fStatus.MdiParent = Owner;
						pub.fStatus.Show();
						pub.fStatus.pbCurrent.Maximum = i;
						pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
						Application.DoEvents();
					}
					i = 0;
					drSr = cmdSr.ExecuteReader();
					while (drSr.Read())
					{
						// Only the keys come from the join query; each full record is loaded by
						// GetPartCore, which uses the same connection.
						arrPartCore[i] = this.GetPartCore(CID, Convert.ToInt32(drSr["CompanyID"]), Convert.ToInt32(drSr["PartCoreID"]), cnn, Web, ref err);
						arrPartCore[i].roLine.order.InvNo = pub.cInvoice.GetInvoiceNo(CID, Convert.ToInt32(drSr["CompanyID"]), arrPartCore[i].roLine.order.InvoiceID, cnn, Web, ref err);
						i++;
						if (!Web)
						{
							pub.fStatus.pbCurrent.Value = i;
							pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
							// Shows progress as a whole percentage; for example 3 of 12 records
							// gives 3 / 12 * 100 = 25, shown as "25%".
							pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100f).ToString("0") + "%";
							Application.DoEvents();
							Cursor.Current = Cursors.WaitCursor;
						}
					}
					drSr.Close();
					if (!Web)
					{
						pub.fStatus.Close();
						pub.fStatus.Dispose();
						pub.fStatus = null;
						Application.DoEvents();
					}
				}
				pub.sdr_sql.CloseRead(cmdSr, drSr);
			}
			catch (Exception exc)
			{
				pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sqlSr, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnn, Web);
			}
			return arrPartCore;
		}

		/// <summary>
		/// Makes every column visible, turns paging off and binds again so that every row, not only
		/// the current page, is in gv.Rows before reading. Each record's PartCoreID comes from the
		/// lbOpen button's CommandArgument, and the CompanyID parameter is used for all rows.
		/// </summary>
		public PartCore[] GetPartCoreArray(int CID, int CompanyID, GridView gv, OleDbConnection cnn, ref string err)
		{
			PartCore[] arrPartCore = null;
			bool bCnn = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);

				for (int i = 0; i <= gv.Columns.Count - 1; i++)
					gv.Columns[i].Visible = true;

				gv.AllowPaging = false;
				gv.DataBind();
				arrPartCore = new PartCore[gv.Rows.Count];
				for (int i = 0; i <= gv.Rows.Count - 1; i++)
				{
					LinkButton lb = (LinkButton)gv.Rows[i].FindControl("lbOpen");
					arrPartCore[i] = GetPartCore(CID, CompanyID, Convert.ToInt32(lb.CommandArgument), cnn, true, ref err);
				}
			}
			catch (Exception exc)
			{
				pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, null, true, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
			}
			return arrPartCore;
		}

		public int Record = 0;
		public int RecCount = 0;

		/// <summary>
		/// Zero in CID or CompanyID drops that filter; unlike GetPartCoreArray, CompanyID still
		/// filters when CID is 0.
		/// </summary>
		public int GetPartCoreCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sqlSr = null;
			if (CID != 0)
			{
				if (CompanyID != 0)
					sqlSr = "SELECT COUNT(PartCoreID) AS Total FROM tblPartCore WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				else
					sqlSr = "SELECT COUNT(PartCoreID) AS Total FROM tblPartCore WHERE CID = " + CID;
			}
			else
			{
				if (CompanyID != 0)
					sqlSr = "SELECT COUNT(PartCoreID) AS Total FROM tblPartCore WHERE CompanyID = " + CompanyID;
				else
					sqlSr = "SELECT COUNT(PartCoreID) AS Total FROM tblPartCore";
			}
			return pub.sdr_sql.GetCount(CID, CompanyID, sqlSr, cnn, Web, ref err);
		}

		/// <summary>
		/// hx selects returned cores (Returned &lt;&gt; 0), limited to the RetDate range unless All
		/// is set; otherwise outstanding cores (Returned = 0) with no date limit. SelCrit goes
		/// straight after the Returned test, so it must be null, empty or a fragment that continues
		/// the WHERE clause.
		/// </summary>
		private string GetPartCoreSQL(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool AllLoc, bool hx, string SelCrit, OleDbConnection cnn)
		{
			string where = null;
			if (hx)
			{
				where = " WHERE Returned <> 0 " + SelCrit;
				if (!All)
				{
					if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
						where += " AND RetDate >= CONVERT(DATETIME, '" + SqlQuote(Start) + "') AND RetDate <= CONVERT(DATETIME, '" + SqlQuote(End) + "')";
					else
						where += " And RetDate >= #" + AccessDate(Start) + "# AND RetDate <= #" + AccessDate(End) + "#";
				}
			}
			else
				where = " WHERE Returned = 0 " + SelCrit;

			// AllLoc drops the company filter and a SupplierID of 0 drops the supplier filter, but
			// the CID filter is always added.
			if (!AllLoc)
				where += " AND tblPartCore.CompanyID = " + CompanyID + " ";

			if (SupplierID != 0)
				where += " AND tblPartCore.SupplierID = " + SupplierID + " ";

			where += " AND tblPartCore.CID = " + CID + " ";

			// The left outer join keeps cores with no matching supplier, whose CoName then comes
			// back null.
			return "SELECT PartCoreID, CompanyID, tblPartCore.SupplierID, Complete, RecDate, RetDate, Qty, PartNo, Description, Core, CoName FROM tblPartCore LEFT OUTER JOIN tblSupplier ON (tblPartCore.SupplierID = tblSupplier.SupplierID) AND (tblPartCore.CID = tblSupplier.CID) " + where;
		}

		/// <summary>
		/// Company scope is chosen in order: an explicit company list, then all locations
		/// (CompanyID &gt;= 0), then the given company together with rows stored under CompanyID 0.
		/// The RetDate range is always applied, and no Returned test is added.
		/// </summary>
		public void GetRetPartCoreReportSQL(int CID, int CompanyID, ref string where, ref string order, string Start, string End, bool StartsWith, string SelCrit, bool SelCrit1, bool SelCrit2, ref string desc, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn, bool Web, ref string err)
		{
			if (AllLocCoIDs != null)
				where = " WHERE tblPartCore.CID = " + CID + " AND CompanyID >= 0" + pub.cReport.GetMLReportCompany(AllLocCoIDs, null, false);
			else if (AllLoc)
				where = " WHERE tblPartCore.CID = " + CID + " AND CompanyID >= 0 ";
			else
				where = " WHERE tblPartCore.CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ";

			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
				where += " AND RetDate >= CONVERT(DATETIME, '" + SqlQuote(Start) + "') AND RetDate <= CONVERT(DATETIME, '" + SqlQuote(End) + "') ";
			else
				where += " AND RetDate >= #" + AccessDate(Start) + "# AND RetDate <= #" + AccessDate(End) + "#";

			string scDesc = null;
			// PartNo is used when SelCrit1 is set, else Description when SelCrit2 is set. With
			// neither set, scType and scDesc stay null and are passed to GetSelCrit as they are,
			// which may also add text to desc.
			if (SelCrit != null && SelCrit != "")
			{
				string scType = null;
				if (SelCrit1)
				{
					scType = "PartNo";
					scDesc = rw.dll.Properties.Resources.selCritPartNo;
				}
				else if (SelCrit2)
				{
					scType = "Description";
					scDesc = rw.dll.Properties.Resources.selCritDesc;
				}
				pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, scType, scDesc, ref desc);
			}

			order = " ORDER BY CompanyID, RetDate, CoName, Description, PartNo";
		}

		/// <summary>
		/// Uses the same SQL as the web grid but without selection criteria.
		/// </summary>
		public bool PopPartCoreDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool hx, bool All, string Start, string End, bool AllLoc, int SupplierID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = this.GetPartCoreSQL(CID, CompanyID, SupplierID, All, Start, End, AllLoc, hx, null, cnn);
			return pub.sdr_sql.PopDGV(CID, CompanyID, sql, ref ds, ref dv, cnn);
		}

		public void PopPartCoreGV(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool AllLoc, bool hx, string SelCrit, string Sort, GridView gv, ref int Count, OleDbConnection cnn, ref string err)
		{
			string sql = this.GetPartCoreSQL(CID, CompanyID, SupplierID, All, Start, End, AllLoc, hx, SelCrit, cnn);
			pub.sdr_sql.PopGV(CID, CompanyID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}

		/// <summary>
		/// Adds Qty * Core to the credit already held: for example Qty 2 and Core 15.50 add 31.00.
		/// The credit is saved even if the later core save fails.
		/// </summary>
		public bool ReturnPartCore(int CID, int CompanyID, PartCore core, ref cCredit.CreditMemo credit, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			//  Post amount of core to credits
			credit.Amount = credit.Amount + ((decimal)core.roLine.Qty * core.roLine.Core);
			credit.Comments += rw.dll.Properties.Resources.sCoreReturn + core.roLine.Desc1 + " / " + core.roLine.Desc2;
			credit.ItemTypeID = cPart.PartType;
			credit.supp = core.roLine.order.supp;
			credit.Created = core.RetDate;
			credit.Updated = DateTime.Now.ToString();
			pub.cCredit.SaveCreditMemo(CID, CompanyID, ref credit, cnnHx, Web, ref err);

			//  Update partcore record
			if (this.SavePartCore(CID, CompanyID, ref core, cnnHx, cnnHx, Web, ref err))
			{
				this.DeletePartCore(CID, CompanyID, core.PartCoreID, cnn, Web, ref err);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Inserts or updates one record by key. A PartCoreID of 0 makes a new record that takes
		/// the caller's CID and CompanyID and the highest existing PartCoreID plus one, for example
		/// 41 becomes 42. That ID stays in the caller's struct even if the save then fails. Returns
		/// true on success, or false after TrapError has filled err.
		/// </summary>
		public bool SavePartCore(int CID, int CompanyID, ref PartCore core, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			bool bcnn = false;
			string sqlSr = null;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bcnn, Web);

				if (core.PartCoreID == 0)
				{
					core.CID = CID;
					core.CompanyID = CompanyID;
					core.PartCoreID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "PartCoreID", 0, 0, cnn, cnnHx, Web, ref err) + 1;
				}

				sqlSr = "SELECT * FROM tblPartCore WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PartCoreID = " + core.PartCoreID;

				DataSet ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(sqlSr, cnn);
				// The command builder writes the insert and update commands from the keyed SELECT,
				// so da.Update works only when that SELECT returns the table's key columns.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				da.Fill(ds, DB_TABLE);
				this.PopPartCoreDataSet(ref ds, core, Web);
				da.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(da, cb, ds);
				return true;
			}
			catch (Exception exc)
			{
				pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sqlSr, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bcnn, Web);
			}
			return false;
		}

		/// <summary>
		/// A value type, so assigning or passing it without ref copies the top-level fields. Web is
		/// read back from the table but never written from this field.
		/// </summary>
		public struct PartCore
		{
			public int CID;
			public int CompanyID;
			public int PartCoreID;
			public cROLine.ROLine roLine;
			public string RecDate;
			public string RetDate;
			public bool Notified;
			public bool Returned;
			public bool PartReturn;
			public string Comments;
			public cEmp.Employee emp;
			public bool Complete;
			public bool Web;
			public string Updated;
		}

		/// <summary>
		/// Total holds the sum of each core's line value rounded on its own, and Hx marks whether
		/// the list is of returned cores.
		/// </summary>
		public struct PartCoreReport
		{
			public PartCore[] arrPartCore;
			public decimal Total;
			public bool Hx;
		}

		/// <summary>
		/// arrPartCore must not be null, though the array loaders return null when no rows are
		/// found. The supplier in each element of the caller's array is replaced by the matching
		/// entry from arrSupp, because the report keeps the same array.
		/// </summary>
		public cPartCore.PartCoreReport GetPartCoreReport(cPartCore.PartCore[] arrPartCore, bool Hx, bool PrintAll, cSupplier.Supplier[] arrSupp)
		{
			cPartCore.PartCoreReport pcr = new cPartCore.PartCoreReport();
			pcr.arrPartCore = arrPartCore;
			pcr.Hx = Hx;

			for (int i = 0; i <= arrPartCore.Length - 1; i++)
			{
				arrPartCore[i].roLine.order.supp = pub.cSupp.GetSupplierFromID(arrSupp, arrPartCore[i].roLine.order.supp.SupplierID);
				// Each line is rounded before it is added: for example Core 12.50 and Qty 3 add
				// 37.50.
				pcr.Total += pub.sr.Round2(arrPartCore[i].roLine.Core * (decimal)arrPartCore[i].roLine.Qty);
			}
			return pcr;
		}
	}
}
