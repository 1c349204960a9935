/*
 * Reads, writes and lists supplier order rows in tblOrders and links them to purchase orders,
 * supplier invoices, credit memos and repair-order lines. Rows are loaded through GetOrderDataSet.
 * SaveOrder stores them: it fills a DataSet by key, lets PopOrderDataSet insert or overwrite the
 * row, and writes it back with a command builder. Many methods take both cnn and cnnHx. Lookups
 * fall back or merge across the two, and posting an invoice copies each received order to cnnHx
 * before deleting it from cnn. Errors inside the try blocks go to TrapError with the ref err
 * string, so those methods return partial or default results instead of throwing. Electronic
 * ordering runs TransferEOrderData, which charges lines to the repair order, then EOrderItems,
 * which sends the order and records each filled line through OrderItem.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Xml.Serialization;

using rw.dll.Properties;

namespace rw.dll
{
	public class cOrder
	{
		/// <summary>
		/// Name of the table read and written here. It also names the DataSet table that SaveOrder
		/// fills and PopOrderDataSet edits, and it is passed to GetMaxID when a new OrderID is
		/// assigned.
		/// </summary>
		const string DB_TABLE = "tblOrders";

		/// <summary>
		/// Copies one reader row into order, field by field. Integer, decimal and boolean columns
		/// go through Convert, so a DBNull in any of them throws. String columns use ToString,
		/// which turns DBNull into an empty string. Quantities are read as decimal and then
		/// narrowed to float. Only the key fields of supp, cust, veh and emp are set, so their
		/// other fields keep whatever the caller left there, such as the supp.stat array that most
		/// callers allocate before each row.
		/// </summary>
		public void GetOrderDataSet(ref Order order, OleDbDataReader dr, OleDbConnection cnn)
		{
			order.CID = Convert.ToInt32(dr["CID"]);
			order.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			order.OrderID = Convert.ToInt32(dr["OrderID"]);
			order.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
			order.POID = Convert.ToInt32(dr["POID"]);
			order.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
			order.CreditMemoID = Convert.ToInt32(dr["CreditMemoID"]);
			order.ROListID = Convert.ToInt32(dr["ROListID"]);
			order.ROLineID = Convert.ToInt32(dr["ROLineID"]);
			order.cust.CustID = Convert.ToInt32(dr["CustID"]);
			order.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
			order.veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
			order.ItemID = Convert.ToInt32(dr["ItemID"]);
			order.ItemTypeID = Convert.ToInt32(dr["ItemTypeID"]);
			order.PartCoreID = Convert.ToInt32(dr["PartCoreID"]);
			order.Desc1 = dr["Desc1"].ToString();
			order.Desc2 = dr["Desc2"].ToString();
			order.Desc3 = dr["Desc3"].ToString();
			order.Desc4 = dr["Desc4"].ToString();
			order.Desc5 = dr["Desc5"].ToString();
			order.Customer = dr["Customer"].ToString();
			order.Vehicle = dr["Vehicle"].ToString();
			order.Cost = Convert.ToDecimal(dr["Cost"]);
			order.Retail = Convert.ToDecimal(dr["Retail"]);
			order.Core = Convert.ToDecimal(dr["Core"]);
			order.CustQty = Decimal.ToSingle(Convert.ToDecimal(dr["CustQty"]));
			order.StockQty = Decimal.ToSingle(Convert.ToDecimal(dr["StockQty"]));
			order.OrderDate = dr["OrderDate"].ToString();
			order.DateNeeded = dr["DateNeeded"].ToString();
			order.Notified = Convert.ToBoolean(dr["Notified"]);
			order.Received = Convert.ToBoolean(dr["Received"]);
			order.QtyRec = Decimal.ToSingle(Convert.ToDecimal(dr["QtyRec"]));
			order.QtyBack = Decimal.ToSingle(Convert.ToDecimal(dr["QtyBack"]));
			order.RecDate = dr["RecDate"].ToString();
			order.QtyRet = Decimal.ToSingle(Convert.ToDecimal(dr["QtyRet"]));
			order.RetDate = dr["RetDate"].ToString();
			order.RetReason = dr["RetReason"].ToString();
			order.emp.EmpCode = dr["EmpCode"].ToString();
			order.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
			order.PendingRet = Convert.ToBoolean(dr["PendingRet"]);
			order.RetNotified = Convert.ToBoolean(dr["RetNotified"]);
			order.RetToSupp = Convert.ToBoolean(dr["RetToSupp"]);
			order.EOrder = Convert.ToBoolean(dr["EOrder"]);
			order.SuppOrderCode = dr["SuppOrderCode"].ToString();
			order.Web = Convert.ToBoolean(dr["Web"]);
			order.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// Writes order into the first row of the tblOrders table in ds, which SaveOrder has filled
		/// with the rows matching the order's key. When the table is empty, a new row is added and
		/// only then are CID, CompanyID and OrderID written, so an existing row keeps its key.
		/// Empty strings become DBNull through EmptyToDBNull. The Web column takes the Web
		/// argument, not order.Web.
		/// </summary>
		void PopOrderDataSet(ref DataSet ds, Order order, bool Web)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dNewRow;
				dNewRow = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dNewRow);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = order.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = order.CompanyID;
				ds.Tables[DB_TABLE].Rows[0]["OrderID"] = order.OrderID;
			}
			ds.Tables[DB_TABLE].Rows[0]["SupplierID"] = order.supp.SupplierID;
			ds.Tables[DB_TABLE].Rows[0]["POID"] = order.POID;
			ds.Tables[DB_TABLE].Rows[0]["InvoiceID"] = order.InvoiceID;
			ds.Tables[DB_TABLE].Rows[0]["CreditMemoID"] = order.CreditMemoID;
			ds.Tables[DB_TABLE].Rows[0]["ROListID"] = order.ROListID;
			ds.Tables[DB_TABLE].Rows[0]["ROLineID"] = order.ROLineID;
			ds.Tables[DB_TABLE].Rows[0]["CustID"] = order.cust.CustID;
			ds.Tables[DB_TABLE].Rows[0]["CustCoID"] = order.cust.CompanyID;
			ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = order.veh.VehicleID;
			ds.Tables[DB_TABLE].Rows[0]["ItemID"] = order.ItemID;
			ds.Tables[DB_TABLE].Rows[0]["ItemTypeID"] = order.ItemTypeID;
			ds.Tables[DB_TABLE].Rows[0]["PartCoreID"] = order.PartCoreID;
			ds.Tables[DB_TABLE].Rows[0]["Desc1"] = pub.sr.EmptyToDBNull(order.Desc1);
			ds.Tables[DB_TABLE].Rows[0]["Desc2"] = pub.sr.EmptyToDBNull(order.Desc2);
			ds.Tables[DB_TABLE].Rows[0]["Desc3"] = pub.sr.EmptyToDBNull(order.Desc3);
			ds.Tables[DB_TABLE].Rows[0]["Desc4"] = pub.sr.EmptyToDBNull(order.Desc4);
			ds.Tables[DB_TABLE].Rows[0]["Desc5"] = pub.sr.EmptyToDBNull(order.Desc5);
			ds.Tables[DB_TABLE].Rows[0]["Customer"] = pub.sr.EmptyToDBNull(order.Customer);
			ds.Tables[DB_TABLE].Rows[0]["Vehicle"] = pub.sr.EmptyToDBNull(order.Vehicle);
			ds.Tables[DB_TABLE].Rows[0]["Cost"] = order.Cost;
			ds.Tables[DB_TABLE].Rows[0]["Retail"] = order.Retail;
			ds.Tables[DB_TABLE].Rows[0]["Core"] = order.Core;
			ds.Tables[DB_TABLE].Rows[0]["CustQty"] = order.CustQty;
			ds.Tables[DB_TABLE].Rows[0]["StockQty"] = order.StockQty;
			ds.Tables[DB_TABLE].Rows[0]["OrderDate"] = pub.sr.EmptyToDBNull(order.OrderDate);
			ds.Tables[DB_TABLE].Rows[0]["DateNeeded"] = pub.sr.EmptyToDBNull(order.DateNeeded);
			ds.Tables[DB_TABLE].Rows[0]["Notified"] = order.Notified;
			ds.Tables[DB_TABLE].Rows[0]["Received"] = order.Received;
			ds.Tables[DB_TABLE].Rows[0]["QtyRec"] = order.QtyRec;
			ds.Tables[DB_TABLE].Rows[0]["QtyBack"] = order.QtyBack;
			ds.Tables[DB_TABLE].Rows[0]["RecDate"] = pub.sr.EmptyToDBNull(order.RecDate);
			ds.Tables[DB_TABLE].Rows[0]["QtyRet"] = order.QtyRet;
			ds.Tables[DB_TABLE].Rows[0]["RetDate"] = pub.sr.EmptyToDBNull(order.RetDate);
			ds.Tables[DB_TABLE].Rows[0]["RetReason"] = pub.sr.EmptyToDBNull(order.RetReason);
			ds.Tables[DB_TABLE].Rows[0]["EmpCode"] = pub.sr.EmptyToDBNull(order.emp.EmpCode);
			ds.Tables[DB_TABLE].Rows[0]["EmpID"] = order.emp.EmpID;
			ds.Tables[DB_TABLE].Rows[0]["PendingRet"] = order.PendingRet;
			ds.Tables[DB_TABLE].Rows[0]["RetNotified"] = order.RetNotified;
			ds.Tables[DB_TABLE].Rows[0]["RetToSupp"] = order.RetToSupp;
			ds.Tables[DB_TABLE].Rows[0]["EOrder"] = order.EOrder;
			ds.Tables[DB_TABLE].Rows[0]["SuppOrderCode"] = pub.sr.EmptyToDBNull(order.SuppOrderCode);
			ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(order.Updated);
		}

		/// <summary>
		/// Moves every order of one company that points at OldCreditMemoID to NewCreditMemoID and
		/// stamps Updated. Providers other than SQL Server get the timestamp as a #-delimited
		/// literal, and SQL Server gets it through CONVERT. In both cases DateTime.Now is written
		/// in its default string form for the current culture. The result is always true, and any
		/// failure reaches the caller only through err.
		/// </summary>
		public bool ChangeOrdersForCreditMemo(int CID, int CompanyID, int OldCreditMemoID, int NewCreditMemoID, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL;
			string sWHERE;
			sWHERE = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CreditMemoID = " + OldCreditMemoID;
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				SQL = "UPDATE tblOrders SET CreditMemoID = " + NewCreditMemoID + ", Updated = #" + System.DateTime.Now + "# " + sWHERE;
			}
			else
			{
				SQL = "UPDATE tblOrders SET CreditMemoID = " + NewCreditMemoID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + sWHERE;
			}
			pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Sets PendingRet on one order to the given integer and stamps Updated, using the same
		/// provider switch as ChangeOrdersForCreditMemo. GetPendingReturnSQL later tests PendingRet
		/// &lt;&gt; 0, so any nonzero value here lists the order as a pending return. Always
		/// returns true.
		/// </summary>
		public bool ChangePendingRet(int CID, int CompanyID, int OrderID, int PendingRet, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL;
			string sWHERE;

			sWHERE = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND OrderID = " + OrderID;
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				SQL = "UPDATE tblOrders SET PendingRet = " + PendingRet + ", Updated = #" + System.DateTime.Now + "# " + sWHERE;
			}
			else
			{
				SQL = "UPDATE tblOrders SET PendingRet = " + PendingRet + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + sWHERE;
			}
			pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Builds a query for orders of this item type and item that are not yet received (Received
		/// = 0), and returns whatever CheckSQLTrue reports for it.
		/// </summary>
		public bool CheckOnOrderForDel(int CID, int CompanyID, int ItemTypeID, int ItemID, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL;

			SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ItemTypeID = " + ItemTypeID + " AND ItemID = " + ItemID + " AND Received = 0";
			return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, SQL, cnn, Web, ref err);
		}

		/// <summary>
		/// Unlinks the repair-order line before deleting the order. The line with ROLineID gets
		/// SupplierID 0, OrderID 0 and StatusID 1, and then the tblOrders row is removed. The two
		/// statements run separately, so if the delete fails the line stays unlinked. Always
		/// returns true, and errors reach only err.
		/// </summary>
		public bool DeleteOrder(int CID, int CompanyID, int OrderID, int ROLineID, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL;
			string sWHERE;

			sWHERE = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				SQL = "UPDATE tblROLine SET SupplierID = 0, OrderID = 0, StatusID = 1, Updated = #" + System.DateTime.Now + "# " + sWHERE;
			}
			else
			{
				SQL = "UPDATE tblROLine SET SupplierID = 0, OrderID = 0, StatusID = 1, Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + sWHERE;
			}
			pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);
			SQL = "DELETE FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND OrderID = " + OrderID;
			pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Looks the order up on cnn1 first. Only when nothing is found there, which leaves OrderID
		/// at 0, does it try cnn2. An order present on both connections is taken from cnn1.
		/// </summary>
		public Order GetOrder(int CID, int CompanyID, int OrderID, OleDbConnection cnn1, OleDbConnection cnn2, bool Web, ref string err)
		{
			Order order = GetOrder(CID, CompanyID, OrderID, cnn1, Web, ref err);
			if (order.OrderID == 0)
			{
				order = GetOrder(CID, CompanyID, OrderID, cnn2, Web, ref err);
			}
			return order;
		}

		/// <summary>
		/// Returns a default Order, with OrderID 0, when no row matches. If several rows match,
		/// each one is read over the same struct, so the last one wins. supp.stat gets a
		/// one-element array before each row, so code that reads supp.stat[0] afterwards finds it
		/// allocated.
		/// </summary>
		public Order GetOrder(int CID, int CompanyID, int OrderID, OleDbConnection cnn, bool Web, ref string err)
		{
			Order order = new Order();
			bool bCnnOpen = false;
			string SQL;

			SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND OrderID = " + OrderID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while (dr.Read())
				{
					order.supp.stat = new cSupplier.SupplierStat[1];
					GetOrderDataSet(ref order, dr, cnn);
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
			}
			return order;
		}

		/// <summary>
		/// Collects the orders of one purchase order from both connections, with rows from cnn
		/// first and rows from cnnHx appended after them. Each query runs twice: once so
		/// GetDataReaderCount can size the array, and again to read the rows. recCnt carries over
		/// from the first pass into the second, so with 3 rows on cnn and 2 on cnnHx the array
		/// grows to 5 and the cnnHx rows land at indexes 3 and 4. Returns null when neither
		/// connection has a row.
		/// </summary>
		public Order[] GetOrderArray(int CID, int CompanyID, int ID, int type, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			Order[] arrOrder = null;
			bool bCnnOpen = false;
			bool bCnnHxOpen = false;
			string SQL;

			SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND POID = " + ID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int recCnt = pub.sdr_sql.GetDataReaderCount(dr);
				if (recCnt != 0)
				{
					arrOrder = new Order[recCnt];
					recCnt = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						arrOrder[recCnt].supp.stat = new cSupplier.SupplierStat[1];
						GetOrderDataSet(ref arrOrder[recCnt], dr, cnn);
						recCnt += 1;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);

				// The same POID query runs on cnnHx. The array is created or resized by the cnnHx
				// count, and filling continues from the current recCnt.
				pub.sdr_sql.OpenCnn(cnnHx, ref bCnnHxOpen, Web);
				cmd = new OleDbCommand(SQL, cnnHx);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				dr = cmd.ExecuteReader();
				int recCntHx = pub.sdr_sql.GetDataReaderCount(dr);
				if (recCntHx != 0)
				{
					if (arrOrder == null)
					{
						arrOrder = new Order[recCntHx];
					}
					else
					{
						Array.Resize(ref arrOrder, arrOrder.Length + recCntHx);
					}
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						arrOrder[recCnt].supp.stat = new cSupplier.SupplierStat[1];
						GetOrderDataSet(ref arrOrder[recCnt], dr, cnn);
						recCnt += 1;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnnHx, ref bCnnHxOpen, Web);
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
			}
			return arrOrder;
		}

		/// <summary>
		/// type picks the column that ID is matched against: 0 for POID, 1 for InvoiceID, 2 for
		/// CreditMemoID. A CompanyID of 0 drops both the company and the ID filters and returns
		/// every order of the CID, and a CID of 0 returns the whole table. Any other type with
		/// nonzero CID and CompanyID leaves SQL null, so the command fails, the error goes to err
		/// and the result is null. As in the other loaders, the query runs once for the count and
		/// once for the rows.
		/// </summary>
		public Order[] GetOrderArray(int CID, int CompanyID, int ID, int type, OleDbConnection cnn, bool Web, ref string err)
		{
			Order[] arrOrder = null;
			bool bCnnOpen = false;
			string SQL = null;

			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					switch (type)
					{
						case 0:
							SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND POID = " + ID;
							break;
						case 1:
							SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND InvoiceID = " + ID;
							break;
						case 2:
							SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CreditMemoID = " + ID;
							break;
					}
				}
				else
				{
					SQL = "SELECT * FROM tblOrders WHERE CID = " + CID;
				}
			}
			else
			{
				SQL = "SELECT * FROM tblOrders";
			}
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int recCnt = pub.sdr_sql.GetDataReaderCount(dr);
				if (recCnt != 0)
				{
					arrOrder = new Order[recCnt];
					recCnt = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						arrOrder[recCnt].supp.stat = new cSupplier.SupplierStat[1];
						GetOrderDataSet(ref arrOrder[recCnt], dr, cnn);
						recCnt += 1;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
			}
			return arrOrder;
		}

		/// <summary>
		/// Builds orders from the rows of a Windows grid, with one array slot per grid row. Each
		/// row's CompanyID and OrderID cells select the order on cnn. Its repair order is then read
		/// from cnnHx to fill EstID, ROID, CTID, cust and veh, which tblOrders does not hold. Only
		/// cnn is opened here, and errors from the lookups go to a local err that is not returned.
		/// </summary>
		public Order[] GetOrderArray(int CID, int CompanyID, DataGridView dgv, OleDbConnection cnn, OleDbConnection cnnHx)
		{
			Order[] arrOrder = null;
			bool bCNNOpen = false;
			string err = null;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCNNOpen, false);
				arrOrder = new Order[dgv.Rows.Count];
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					arrOrder[i] = GetOrder(CID, Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[i].Cells["OrderID"].Value), cnn, false, ref err);
					cRO.ROList roList = pub.cRO.GetROList(CID, arrOrder[i].CompanyID, arrOrder[i].ROListID, true, cnnHx, false, ref err);
					arrOrder[i].EstID = roList.EstID;
					arrOrder[i].ROID = roList.ROID;
					arrOrder[i].CTID = roList.CTID;
					arrOrder[i].cust = roList.cust;
					arrOrder[i].veh = roList.veh;
				}
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCNNOpen, false);
			}
			return arrOrder;
		}

		/// <summary>
		/// Builds orders from a web GridView. Every column is made visible and paging is turned off
		/// before DataBind, so the grid holds all rows rather than one page. The CommandArgument of
		/// each row's lbOpen link in cell 3 supplies the OrderID, and every row is read with the
		/// CompanyID argument. The grid is left unpaged, with all columns visible, when this
		/// returns.
		/// </summary>
		public Order[] GetOrderArray(int CID, int CompanyID, GridView gv, OleDbConnection cnn, ref string err)
		{
			Order[] arrOrder = null;
			bool bCNNOpen = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCNNOpen, true);
				for (int i = 0; i <= gv.Columns.Count - 1; i++)
				{
					gv.Columns[i].Visible = true;
				}
				gv.AllowPaging = false;
				gv.DataBind();
				arrOrder = new Order[gv.Rows.Count];
				for (int i = 0; i <= gv.Rows.Count - 1; i++)
				{
					LinkButton lb;
					lb = (LinkButton)gv.Rows[i].Cells[3].FindControl("lbOpen");

					arrOrder[i] = GetOrder(CID, CompanyID, Convert.ToInt32(lb.CommandArgument), cnn, true, ref err);
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, true, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCNNOpen, true);
			}
			return arrOrder;
		}

		/// <summary>
		/// Loads this supplier's unreceived orders, then passes them to GetReceivedOrders together
		/// with recItem. The result therefore follows recItem's order, holds only orders that
		/// recItem names, and carries recItem's quantities, cost and core.
		/// </summary>
		public Order[] GetOrderArrayToReceive(int CID, int CompanyID, int SupplierID, RecItem[] recItem, OleDbConnection cnn, bool Web, ref string err)
		{
			Order[] arrOrder = null;
			bool bCnnOpen = false;
			string SQL;

			SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID + " AND Received = 0";
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int recCnt = pub.sdr_sql.GetDataReaderCount(dr);
				if (recCnt != 0)
				{
					arrOrder = new Order[recCnt];
					recCnt = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetOrderDataSet(ref arrOrder[recCnt], dr, cnn);
						recCnt += 1;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
				arrOrder = GetReceivedOrders(arrOrder, recItem);
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
			}
			return arrOrder;
		}

		/// <summary>
		/// Counts orders, optionally for one item type; Type 0 means no type filter. The CID and
		/// CompanyID filters each apply only when nonzero, but when both are 0 the type filter is
		/// dropped as well. For example, CID 5, CompanyID 0 and Type 2 count all type-2 orders of
		/// CID 5.
		/// </summary>
		public int GetOrderCount(int CID, int CompanyID, int Type, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL = null;
			string sWHERE = null;

			if (Type != 0)
			{
				sWHERE = " AND ItemTypeID = " + Type;
			}
			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					SQL = "SELECT COUNT(OrderID) AS Total FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + sWHERE;
				}
				else
				{
					SQL = "SELECT COUNT(OrderID) AS Total FROM tblOrders WHERE CID = " + CID + sWHERE;
				}
			}
			else
			{
				if (CompanyID != 0)
				{
					SQL = "SELECT COUNT(OrderID) AS Total FROM tblOrders WHERE CompanyID = " + CompanyID + sWHERE;
				}
				else
				{
					SQL = "SELECT COUNT(OrderID) AS Total FROM tblOrders";
				}
			}
			return pub.sdr_sql.GetCount(CID, CompanyID, SQL, cnn, Web, ref err);
		}

		/// <summary>
		/// Builds the listing query for purchase orders (type 0), invoices (1) or credit memos (2).
		/// Each filter appends a fragment that starts with " AND", and SelCrit is appended last.
		/// SelCrit must start with " AND" as well, because the first four characters of the joined
		/// string are cut off to form the WHERE clause.
		/// </summary>
		string GetOrderSQL(int CID, int CompanyID, int ItemTypeID, int SupplierID, bool Received, int type, int typeID, bool All, string Start, string End, bool AllLoc, string SelCrit, OleDbConnection cnn)
		{
			string SQL = null;
			string sWHERE = null;

			if (AllLoc == false)
			{
				sWHERE += " AND tblOrders.CompanyID = " + CompanyID;
			}
			if (SupplierID != 0)
			{
				sWHERE += " AND tblOrders.SupplierID = " + SupplierID + " ";
			}
			if (Received == false)
			{
				sWHERE += " AND Received = 0 ";
			}
			if (ItemTypeID != 0)
			{
				sWHERE += " AND tblOrders.ItemTypeID = " + ItemTypeID;
			}
			switch (type)
			{
				case 0:
					if (typeID != 0)
					{
						sWHERE += " AND tblOrders.POID = " + typeID;
					}
					break;
				case 1:
					if (typeID != 0)
					{
						sWHERE += " AND tblOrders.InvoiceID = " + typeID;
					}
					// Invoice listings can be narrowed to a RecDate range, and credit-memo
					// listings below to a RetDate range. Both ends are inclusive, and the range is
					// skipped when All is true. Start and End go into the query as given, between
					// # marks for other providers or inside CONVERT for SQL Server.
					if (All == false)
					{
						if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
						{
							sWHERE += " AND tblOrders.RecDate >= #" + Start + "# AND tblOrders.RecDate <= #" + End + "#";
						}
						else
						{
							sWHERE += " AND tblOrders.RecDate >= CONVERT(DATETIME, '" + Start + "') AND tblOrders.RecDate <= CONVERT(DATETIME, '" + End + "')";
						}
					}
					break;
				case 2:
					if (typeID != 0)
					{
						sWHERE += " AND tblOrders.CreditMemoID = " + typeID;
					}
					if (All == false)
					{
						if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
						{
							sWHERE += " AND tblOrders.RetDate >= #" + Start + "# AND tblOrders.RetDate <= #" + End + "#";
						}
						else
						{
							sWHERE += " AND tblOrders.RetDate >= CONVERT(DATETIME, '" + Start + "') AND tblOrders.RetDate <= CONVERT(DATETIME, '" + End + "')";
						}
					}
					break;
			}
			sWHERE += SelCrit;
			// Cutting four characters removes the leading " AND" of the first fragment. For
			// example, " AND tblOrders.CompanyID = 3 AND Received = 0 " becomes " WHERE
			// tblOrders.CompanyID = 3 AND Received = 0 ".
			if (sWHERE != null)
			{
				sWHERE = " WHERE" + sWHERE.Substring(4);
			}

			// The SQL Server and other-provider queries differ only in how Description is built.
			// In the CASE form, ISNULL returns Desc3 itself when Desc3 is not null, so the WHEN
			// matches and Desc2 + ' ' + Desc3 is produced. When Desc3 is null, nothing equals
			// NULL, so Desc2 is used alone. The IIF form gives the same result: Desc2 'Brake pad'
			// with Desc3 'Front' gives 'Brake pad Front'.
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				switch (type)
				{
					case 0:
						// tblPO is right-joined, so orders with no matching purchase order still
						// appear. The invoice and credit-memo queries use inner joins instead and
						// list only orders that carry an invoice or a credit memo.
						SQL = "SELECT OrderID, tblOrders.CompanyID, ItemTypeID, ItemID, tblOrders.SupplierID, tblOrders.POID, tblOrders.InvoiceID, Received, CoName, QtyRec, CustQty, StockQty, tblOrders.OrderDate, tblPO.Info, Desc1, Description = CASE Desc3 WHEN ISNULL(Desc3, 'NULLVALUE') THEN([Desc2]+' '+[Desc3]) ELSE Desc2 END, tblOrders.Cost, Core, EstID, Customer, Vehicle, SuppOrderCode, Desc2, Desc3 FROM ((tblPO RIGHT JOIN tblOrders ON (tblPO.POID = tblOrders.POID) AND (tblPO.CompanyID = tblOrders.CompanyID)) LEFT JOIN tblROList ON (tblOrders.ROListID = tblROList.ROListID) AND (tblOrders.CompanyID = tblROList.CompanyID)) LEFT JOIN tblSupplier ON tblOrders.SupplierID = tblSupplier.SupplierID " + sWHERE;
						break;
					case 1:
						SQL = "SELECT OrderID, tblOrders.CompanyID, ItemTypeID, tblOrders.SupplierID, tblOrders.POID, tblInvoice.InvoiceID, CreditMemoID, Received, CoName, tblOrders.RecDate, InvNo, QtyRec, Desc1, Description = CASE Desc3 WHEN ISNULL(Desc3, 'NULLVALUE') THEN([Desc2]+' '+[Desc3]) ELSE Desc2 END, tblOrders.Cost, tblOrders.Core, EstID, ROID, CTID, Customer, Vehicle FROM (tblSupplier INNER JOIN (tblInvoice INNER JOIN tblOrders ON (tblInvoice.InvoiceID = tblOrders.InvoiceID) AND (tblInvoice.CompanyID = tblOrders.CompanyID)) ON tblSupplier.SupplierID = tblOrders.SupplierID) LEFT JOIN tblROList ON (tblOrders.ROListID = tblROList.ROListID) AND (tblOrders.CompanyID = tblROList.CompanyID) " + sWHERE;
						break;
					case 2:
						SQL = "SELECT OrderID, tblOrders.CompanyID, tblOrders.ItemTypeID, tblOrders.SupplierID, tblCreditMemo.CreditMemoID, tblOrders.InvoiceID, CoName, tblOrders.RetDate, CreditNo, InvNo, QtyRet, Desc1, Description = CASE Desc3 WHEN ISNULL(Desc3, 'NULLVALUE') THEN([Desc2]+' '+[Desc3]) ELSE Desc2 END, tblOrders.Cost, EstID, ROID, CTID, Customer, Vehicle FROM (tblInvoice RIGHT JOIN (tblSupplier INNER JOIN (tblCreditMemo INNER JOIN tblOrders ON (tblCreditMemo.CreditMemoID = tblOrders.CreditMemoID) AND (tblCreditMemo.CompanyID = tblOrders.CompanyID)) ON tblSupplier.SupplierID = tblOrders.SupplierID) ON (tblInvoice.InvoiceID = tblOrders.InvoiceID) AND (tblInvoice.CompanyID = tblOrders.CompanyID)) LEFT JOIN tblROList ON (tblOrders.CompanyID = tblROList.CompanyID) AND (tblOrders.ROListID = tblROList.ROListID) " + sWHERE;
						break;
				}
			}
			else
			{
				switch (type)
				{
					case 0:
						SQL = "SELECT OrderID, tblOrders.CompanyID, ItemTypeID, ItemID, tblOrders.SupplierID, tblOrders.POID, tblOrders.InvoiceID, Received, CoName, QtyRec, CustQty, StockQty, tblOrders.OrderDate, tblPO.Info, Desc1, IIF(Desc3 IS NULL, Desc2, [Desc2]+' '+[Desc3]) AS Description, tblOrders.Cost, Core, EstID, Customer, Vehicle, SuppOrderCode, Desc2, Desc3 FROM ((tblPO RIGHT JOIN tblOrders ON (tblPO.POID = tblOrders.POID) AND (tblPO.CompanyID = tblOrders.CompanyID)) LEFT JOIN tblROList ON (tblOrders.ROListID = tblROList.ROListID) AND (tblOrders.CompanyID = tblROList.CompanyID)) LEFT JOIN tblSupplier ON tblOrders.SupplierID = tblSupplier.SupplierID " + sWHERE;
						break;
					case 1:
						SQL = "SELECT OrderID, tblOrders.CompanyID, ItemTypeID, tblOrders.SupplierID, tblOrders.POID, tblInvoice.InvoiceID, CreditMemoID, Received, CoName, tblOrders.RecDate, InvNo, QtyRec, Desc1, IIF(Desc3 IS NULL, Desc2, [Desc2]+' '+[Desc3]) AS Description, tblOrders.Cost, tblOrders.Core, EstID, ROID, CTID, Customer, Vehicle FROM (tblSupplier INNER JOIN (tblInvoice INNER JOIN tblOrders ON (tblInvoice.InvoiceID = tblOrders.InvoiceID) AND (tblInvoice.CompanyID = tblOrders.CompanyID)) ON tblSupplier.SupplierID = tblOrders.SupplierID) LEFT JOIN tblROList ON (tblOrders.ROListID = tblROList.ROListID) AND (tblOrders.CompanyID = tblROList.CompanyID) " + sWHERE;
						break;
					case 2:
						SQL = "SELECT OrderID, tblOrders.CompanyID, tblOrders.ItemTypeID, tblOrders.SupplierID, tblCreditMemo.CreditMemoID, tblOrders.InvoiceID, CoName, tblOrders.RetDate, CreditNo, InvNo, QtyRet, Desc1, IIF(Desc3 IS NULL, Desc2, [Desc2]+' '+[Desc3]) AS Description, tblOrders.Cost, EstID, ROID, CTID, Customer, Vehicle FROM (tblInvoice RIGHT JOIN (tblSupplier INNER JOIN (tblCreditMemo INNER JOIN tblOrders ON (tblCreditMemo.CreditMemoID = tblOrders.CreditMemoID) AND (tblCreditMemo.CompanyID = tblOrders.CompanyID)) ON tblSupplier.SupplierID = tblOrders.SupplierID) ON (tblInvoice.InvoiceID = tblOrders.InvoiceID) AND (tblInvoice.CompanyID = tblOrders.CompanyID)) LEFT JOIN tblROList ON (tblOrders.CompanyID = tblROList.CompanyID) AND (tblOrders.ROListID = tblROList.ROListID) " + sWHERE;
						break;
				}
			}
			return SQL;
		}

		/// <summary>
		/// Builds the type-0 listing for the cnnHx connection. The filters and the " AND" cutting
		/// work as in GetOrderSQL, with typeID always matched against POID. Both joins are inner
		/// and keyed on CID, so a row appears only when its supplier and repair order both exist.
		/// </summary>
		string GetOrderSQLHx(int CID, int CompanyID, int ItemTypeID, int SupplierID, bool Received, int typeID, bool All, string Start, string End, bool AllLoc, string SelCrit, OleDbConnection cnn)
		{
			string SQL = null;
			string sWHERE = null;

			if (AllLoc == false)
			{
				sWHERE += " AND tblOrders.CompanyID = " + CompanyID;
			}
			if (SupplierID != 0)
			{
				sWHERE += " AND tblOrders.SupplierID = " + SupplierID + " ";
			}
			if (Received == false)
			{
				sWHERE += " AND Received = 0 ";
			}
			if (ItemTypeID != 0)
			{
				sWHERE += " AND tblOrders.ItemTypeID = " + ItemTypeID;
			}
			if (typeID != 0)
			{
				sWHERE += " AND tblOrders.POID = " + typeID;
			}
			sWHERE += SelCrit;
			if (sWHERE != null)
			{
				sWHERE = " WHERE" + sWHERE.Substring(4);
			}
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				SQL = "SELECT OrderID, tblOrders.CompanyID, ItemTypeID, ItemID, tblOrders.SupplierID, tblOrders.POID, tblOrders.InvoiceID, Received, CoName, QtyRec, CustQty, StockQty, tblOrders.OrderDate, Desc1, Description = CASE Desc3 WHEN ISNULL(Desc3, 'NULLVALUE') THEN([Desc2]+' '+[Desc3]) ELSE Desc2 END, tblOrders.Cost, Core, EstID, Customer, Vehicle, SuppOrderCode, Desc2, Desc3  FROM (tblSupplier INNER JOIN tblOrders ON (tblSupplier.SupplierID = tblOrders.SupplierID) AND (tblSupplier.CID = tblOrders.CID)) INNER JOIN tblROList ON (tblOrders.ROListID = tblROList.ROListID) AND (tblOrders.CID = tblROList.CID) " + sWHERE;
			}
			else
			{
				SQL = "SELECT OrderID, tblOrders.CompanyID, ItemTypeID, ItemID, tblOrders.SupplierID, tblOrders.POID, tblOrders.InvoiceID, Received, CoName, QtyRec, CustQty, StockQty, tblOrders.OrderDate, Desc1, IIF(Desc3 IS NULL, Desc2, [Desc2]+' '+[Desc3]) AS Description, tblOrders.Cost, Core, EstID, Customer, Vehicle, SuppOrderCode, Desc2, Desc3  FROM (tblSupplier INNER JOIN tblOrders ON (tblSupplier.SupplierID = tblOrders.SupplierID) AND (tblSupplier.CID = tblOrders.CID)) INNER JOIN tblROList ON (tblOrders.ROListID = tblROList.ROListID) AND (tblOrders.CID = tblROList.CID) " + sWHERE;
			}
			return SQL;
		}

		/// <summary>
		/// Collects pending-return orders from a Windows grid in two passes. The first pass counts
		/// the rows whose SupplierID cell matches supp, or every row when supp.SupplierID is 0, so
		/// the second pass can fill an array of exactly that size. Each order is reloaded from cnn.
		/// When it has an InvoiceID, that invoice's number is copied into InvNo, which tblOrders
		/// does not hold. The invoice lookup uses the CompanyID argument, not the row's.
		/// </summary>
		public Order[] GetPendingReturnArray(int CID, int CompanyID, DataGridView dgv, cSupplier.Supplier supp, OleDbConnection cnn)
		{
			Order[] arrOrder = null;
			bool bCNNOpen = false;
			string err = null;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCNNOpen, false);

				int recCnt = 0;
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					if (supp.SupplierID == 0 || supp.SupplierID == Convert.ToInt32(dgv.Rows[i].Cells["SupplierID"].Value))
					{
						recCnt += 1;
					}
				}
				arrOrder = new Order[recCnt];
				recCnt = 0;
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					if (supp.SupplierID == 0 || supp.SupplierID == Convert.ToInt32(dgv.Rows[i].Cells["SupplierID"].Value))
					{
						arrOrder[recCnt] = GetOrder(CID, Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[i].Cells["OrderID"].Value), cnn, false, ref err);
						if (arrOrder[recCnt].InvoiceID != 0)
						{
							cInvoice.SupplierInvoice inv = pub.cInvoice.GetInvoice(CID, CompanyID, arrOrder[recCnt].InvoiceID, cnn, false, ref err);
							arrOrder[recCnt].InvNo = inv.InvNo;
						}
						recCnt += 1;
					}
				}
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCNNOpen, false);
			}
			return arrOrder;
		}

		/// <summary>
		/// Web counterpart of the grid overload above. It unpages and rebinds the grid, then
		/// reloads one order per row from the CommandArgument of the row's lbOpen link, always with
		/// the CompanyID argument.
		/// </summary>
		public Order[] GetPendingReturnArray(int CID, int CompanyID, GridView gv, OleDbConnection cnn, ref string err)
		{
			Order[] arrOrder = null;
			bool bCNNOpen = false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCNNOpen, true);
				for (int i = 0; i <= gv.Columns.Count - 1; i++)
				{
					gv.Columns[i].Visible = true;
				}
				gv.AllowPaging = false;
				gv.DataBind();

				arrOrder = new Order[gv.Rows.Count];
				for (int i = 0; i <= gv.Rows.Count - 1; i++)
				{
					LinkButton lb;
					lb = (LinkButton)gv.Rows[i].FindControl("lbOpen");

					arrOrder[i] = GetOrder(CID, CompanyID, Convert.ToInt32(lb.CommandArgument), cnn, true, ref err);
				}
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, true, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCNNOpen, true);
			}
			return arrOrder;
		}

		/// <summary>
		/// Builds the pending-return listing, which is always limited by PendingRet &lt;&gt; 0.
		/// Every added fragment therefore follows an existing WHERE and needs no cutting. AllLoc
		/// false limits the list to this CID and CompanyID, and a nonzero SupplierID limits it to
		/// that supplier. The SWITCH and CASE forms of Description both give Desc2 alone when Desc3
		/// is null and Desc2 + ' ' + Desc3 otherwise.
		/// </summary>
		string GetPendingReturnSQL(int CID, int CompanyID, int SupplierID, bool AllLoc, string SelCrit, OleDbConnection cnn)
		{
			string sWHERE = null;
			string SQL = null;

			if (!AllLoc)
			{
				sWHERE = sWHERE + " AND tblOrders.CID = " + CID + " AND tblOrders.CompanyID = " + CompanyID + " ";
			}
			if (SupplierID != 0)
			{
				sWHERE = sWHERE + " AND tblOrders.CID = " + CID + " AND tblOrders.SupplierID = " + SupplierID + " ";
			}
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				SQL = "SELECT OrderID, tblOrders.CompanyID, ItemTypeID, tblOrders.SupplierID, CoName, RecDate, QtyRet, Desc1, SWITCH(Desc3 IS NULL, Desc2, Desc3 IS NOT NULL, [Desc2]+' '+[Desc3]) AS Description, Cost FROM tblSupplier INNER JOIN tblOrders ON tblSupplier.SupplierID = tblOrders.SupplierID WHERE PendingRet <> 0 " + sWHERE;
			}
			else
			{
				SQL = "SELECT OrderID, tblOrders.CompanyID, ItemTypeID, tblOrders.SupplierID, CoName, RecDate, QtyRet, Desc1, Description = CASE Desc3 WHEN ISNULL(Desc3, 'NULLVALUE') THEN([Desc2]+' '+[Desc3]) ELSE Desc2 END, Cost FROM tblSupplier INNER JOIN tblOrders ON tblSupplier.SupplierID = tblOrders.SupplierID WHERE PendingRet <> 0 " + sWHERE;
			}
			return SQL;
		}

		/// <summary>
		/// Loads every order of one supplier, or with NonRecOnly only those not yet received. The
		/// query is read twice, as in the other array loaders: first for the count, then for the
		/// rows.
		/// </summary>
		public Order[] GetSuppOnOrderArray(int CID, int CompanyID, int SupplierID, bool NonRecOnly, OleDbConnection cnn, bool Web, ref string err)
		{
			Order[] arrOrder = null;
			bool bCnnOpen = false;
			string SQL = null;

			if (NonRecOnly)
			{
				SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID + " AND Received = 0";
			}
			else
			{
				SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID;
			}
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int recCnt = pub.sdr_sql.GetDataReaderCount(dr);
				if (recCnt != 0)
				{
					arrOrder = new Order[recCnt];
					recCnt = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						arrOrder[recCnt].supp.stat = new cSupplier.SupplierStat[1];
						GetOrderDataSet(ref arrOrder[recCnt], dr, cnn);
						recCnt += 1;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
			}
			return arrOrder;
		}

		/// <summary>
		/// Fills ds and dv for a Windows grid from the GetOrderSQL listing on cnn only, with no
		/// SelCrit.
		/// </summary>
		public bool PopOrderDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, int ItemTypeID, int SupplierID, bool Received, int type, int typeID, bool All, string Start, string End, bool AllLoc, OleDbConnection cnn)
		{
			string SQL;

			SQL = GetOrderSQL(CID, CompanyID, ItemTypeID, SupplierID, Received, type, typeID, All, Start, End, AllLoc, null, cnn);
			return pub.sdr_sql.PopDGV(CID, CompanyID, SQL, ref ds, ref dv, cnn);
		}

		/// <summary>
		/// Fills ds from the GetOrderSQL listing on cnn. For purchase-order listings (type 0) it
		/// also merges in the GetOrderSQLHx listing from cnnHx. Both adapters fill a default-named
		/// table, so Merge adds the cnnHx rows to ds.Tables[0] and dv covers both sets. Returns
		/// false, with the error kept in a local err, when anything throws.
		/// </summary>
		public bool PopOrderDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, int ItemTypeID, int SupplierID, bool Received, int type, int typeID, bool All, string Start, string End, bool AllLoc, OleDbConnection cnn, OleDbConnection cnnHx)
		{
			bool bCnnOpen = false;
			bool bCnnHxOpen = false;
			string err = null;

			string SQL;

			SQL = GetOrderSQL(CID, CompanyID, ItemTypeID, SupplierID, Received, type, typeID, All, Start, End, AllLoc, null, cnn);
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, false);
				ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				da.Fill(ds);

				if (type == 0)
				{
					SQL = GetOrderSQLHx(CID, CompanyID, ItemTypeID, SupplierID, Received, typeID, All, Start, End, AllLoc, null, cnnHx);

					pub.sdr_sql.OpenCnn(cnnHx, ref bCnnHxOpen, false);
					DataSet dsHx = new DataSet();
					da = new OleDbDataAdapter(SQL, cnnHx);
					da.Fill(dsHx);

					ds.Merge(dsHx);
				}

				dv = new DataView(ds.Tables[0]);
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, false);
				pub.sdr_sql.CloseCnn(cnnHx, ref bCnnHxOpen, false);
			}
			return false;
		}

		/// <summary>
		/// SelCrit is used twice: in the WHERE clause built by GetOrderSQL, and as an argument to
		/// PopGV together with Sort and Count.
		/// </summary>
		public void PopOrderGV(int CID, int CompanyID, int ItemTypeID, int SupplierID, bool Received, int type, int typeID, bool All, string Start, string End, bool AllLoc, string SelCrit, string Sort, GridView gv, ref int Count, OleDbConnection cnn, ref string err)
		{
			string SQL;

			SQL = GetOrderSQL(CID, CompanyID, ItemTypeID, SupplierID, Received, type, typeID, All, Start, End, AllLoc, SelCrit, cnn);
			pub.sdr_sql.PopGV(CID, CompanyID, SQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}

		public bool PopPendingReturnDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool AllLoc, int SupplierID, OleDbConnection cnn)
		{
			string SQL;

			SQL = GetPendingReturnSQL(CID, CompanyID, SupplierID, AllLoc, null, cnn);
			return pub.sdr_sql.PopDGV(CID, CompanyID, SQL, ref ds, ref dv, cnn);
		}

		public void PopPendingReturnGV(int CID, int CompanyID, int SupplierID, bool AllLoc, string SelCrit, string Sort, GridView gv, ref int Count, OleDbConnection cnn, ref string err)
		{
			string SQL;

			SQL = GetPendingReturnSQL(CID, CompanyID, SupplierID, AllLoc, SelCrit, cnn);
			pub.sdr_sql.PopGV(CID, CompanyID, SQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}

		/// <summary>
		/// Inserts or updates one order. An OrderID of 0 marks a new order, which takes this CID
		/// and CompanyID and one more than the value GetMaxID returns. The row is then fetched by
		/// key through an adapter on cnnHx when hx is true, or on cnn otherwise. PopOrderDataSet
		/// either overwrites that row or adds a new one, and the command builder turns this into an
		/// UPDATE or INSERT on Update. Because order is passed by ref, the caller sees a newly
		/// assigned OrderID. Returns false when anything throws.
		/// </summary>
		public bool SaveOrder(int CID, int CompanyID, ref Order order, OleDbConnection cnn, OleDbConnection cnnHx, bool hx, bool Web, ref string err)
		{
			bool bCnnOpen = false;
			string SQL = null;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
				if (order.OrderID == 0)
				{
					order.CID = CID;
					order.CompanyID = CompanyID;
					order.OrderID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "OrderID", 0, 0, cnn, cnnHx, Web, ref err) + 1;
				}
				SQL = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND OrderID = " + order.OrderID;
				DataSet ds;
				ds = new DataSet();
				OleDbDataAdapter da = null;
				if (hx)
				{
					da = new OleDbDataAdapter(SQL, cnnHx);
				}
				else
				{
					da = new OleDbDataAdapter(SQL, cnn);
				}
				OleDbCommandBuilder cb;
				cb = new OleDbCommandBuilder(da);
				da.Fill(ds, DB_TABLE);

				PopOrderDataSet(ref ds, order, Web);

				da.Update(ds, DB_TABLE);

				pub.sdr_sql.CloseSave(da, cb, ds);
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
			}
			return false;
		}

		/// <summary>
		/// Points one order at another purchase order and stamps Updated, using the same provider
		/// switch as the other update methods. Always returns true.
		/// </summary>
		public bool UpdateOrderPO(int CID, int CompanyID, int OrderID, int POID, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL;
			string sWHERE;

			sWHERE = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND OrderID = " + OrderID;
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
			{
				SQL = "UPDATE tblOrders SET POID = " + POID + ", Updated = #" + System.DateTime.Now + "# " + sWHERE;
			}
			else
			{
				SQL = "UPDATE tblOrders SET POID = " + POID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + sWHERE;
			}
			pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Packages orders and repair orders for the return report and sums Cost times QtyRet over
		/// every order. For example, Cost 12.50 with QtyRet 2 and Cost 4.00 with QtyRet 1 give
		/// 29.00. QtyRet is a float and is cast to decimal before the multiply. arrOrder must not
		/// be null.
		/// </summary>
		public ReturnReport GetReturnReport(Order[] arrOrder, cRO.ROList[] arrROList, bool FirstLast)
		{
			ReturnReport report;

			report = new ReturnReport();
			report.arrOrder = arrOrder;
			report.arrROList = arrROList;
			report.FirstLast = FirstLast;
			for (int i = 0; i <= arrOrder.Length - 1; i++)
			{
				report.Total += arrOrder[i].Cost * (decimal)arrOrder[i].QtyRet;
			}
			return report;
		}

		/// <summary>
		/// Builds an upper-case title from the description fields for parts, sublets, fluids and
		/// tires, and returns null for any other item type. Each description field it reads must be
		/// non-null, since ToUpper is called on it.
		/// </summary>
		public string GetItemTitle(Order order)
		{
			string Title = null;

			switch (order.ItemTypeID)
			{
				case cPart.PartType:
					Title = order.Desc1.ToUpper() + " / " + order.Desc2.ToUpper();
					break;
				case cSublet.SubletType:
					Title = order.Desc2.ToUpper();
					break;
				case cFluid.FluidType:
					Title = order.Desc2.ToUpper();
					break;
				case cTire.TireType:
					Title = order.Desc1.ToUpper() + " " + order.Desc2.ToUpper() + " " + order.Desc3.ToUpper();
					break;
			}
			return Title;
		}

		/// <summary>
		/// One order in memory. GetOrderDataSet and PopOrderDataSet move the tblOrders columns.
		/// InvNo, CreditNo, Markup, Info, EstID, ROID, CTID, TotalQty, PrintPartCore, QOH,
		/// ReorderPt, StockingLevel, QtyOnOrder, QtyNeeded and Stocked are not among those columns,
		/// so they hold only what the building or reading code sets.
		/// </summary>
		public struct Order
		{
			public int CID;
			public int CompanyID;
			public int OrderID;
			public cSupplier.Supplier supp;
			public int POID;
			public int InvoiceID;
			public string InvNo;
			public int CreditMemoID;
			public string CreditNo;
			public int ROListID;
			public int ROLineID;
			public int PartCoreID;
			public int ItemID;
			public int ItemTypeID;
			public cCust.Customer cust;
			public string Customer;
			public cVehicle.Vehicle veh;
			public string Vehicle;
			public string Desc1;
			public string Desc2;
			public string Desc3;
			public string Desc4;
			public string Desc5;
			public decimal Cost;
			public decimal Retail;
			public float Markup;
			public decimal Core;
			public string Info;
			public int EstID;
			public int ROID;
			public int CTID;
			public float CustQty;
			public float StockQty;
			public float TotalQty;
			public string OrderDate;
			public string DateNeeded;
			public bool Notified;
			public bool Received;
			public bool PrintPartCore;
			public float QtyRec;
			public float QtyBack;
			public string RecDate;
			public float QtyRet;
			public string RetDate;
			public string RetReason;
			public cEmp.Employee emp;
			public bool PendingRet;
			public bool RetNotified;
			public bool RetToSupp;
			public float QOH;
			public float ReorderPt;
			public float StockingLevel;
			public float QtyOnOrder;
			public float QtyNeeded;
			public bool Stocked;
			public bool EOrder;
			public string SuppOrderCode;
			public bool Web;
			public string Updated;
		}

		public int Record = 0;

		public int RecCount = 0;

		public int RecordInv = 0;

		public int RecCountInv = 0;

		/// <summary>
		/// One receiving entry, matched to an order by OrderID in GetReceivedOrders. Rec becomes
		/// the order's Received flag, and Desc1, the quantities, Cost and Core replace the order's
		/// values. CompanyID, Desc2 and Desc3 are not copied.
		/// </summary>
		public struct RecItem
		{
			public int CompanyID;
			public int OrderID;
			public bool Rec;
			public float CustQty;
			public float StockQty;
			public float QtyRec;
			public string Desc1;
			public string Desc2;
			public string Desc3;
			public decimal Cost;
			public decimal Core;
		}

		/// <summary>
		/// Result of GetReturnReport: the orders and repair orders passed in, the FirstLast flag,
		/// and the sum of Cost times QtyRet.
		/// </summary>
		public struct ReturnReport
		{
			public Order[] arrOrder;
			public cRO.ROList[] arrROList;
			public decimal Total;
			public bool FirstLast;
		}

		/// <summary>
		/// Builds an order from a line returned by electronic ordering. The line's OrderQty becomes
		/// StockQty and EOrder is set. Both dates are today's short date string in the current
		/// culture, and ItemID stays 0.
		/// </summary>
		public Order GetOrderDefaults(int CID, int CompanyID, cPO.PurchaseOrder po, cRO.ROList roList, jalrivo.dll.cEOrder.EOrderLine eOrderLine, bool IndividualPO)
		{
			Order order;

			order = new Order
			{
				CID = CID,
				CompanyID = CompanyID,
				POID = po.POID,
				supp = po.supp,
				ItemTypeID = eOrderLine.ItemTypeID,
				ROListID = roList.ROListID,
				ROLineID = eOrderLine.ROLineID,
				cust = roList.cust,
				veh = roList.veh,
				EstID = roList.EstID,
				StockQty = eOrderLine.OrderQty,
				OrderDate = System.DateTime.Now.ToShortDateString(),
				DateNeeded = System.DateTime.Now.ToShortDateString(),
				Desc1 = eOrderLine.PartNo,
				Desc2 = eOrderLine.Desc,
				Desc4 = eOrderLine.Man,
				Cost = eOrderLine.Cost,
				Retail = eOrderLine.Retail,
				EOrder = true,
				SuppOrderCode = eOrderLine.SuppOrderCode,
			};
			return order;
		}

		/// <summary>
		/// Builds a stock order for a fluid from its first stat entry, so fluid.stat must hold at
		/// least one entry. StockQty tops the item up to its stocking level but is never below 1:
		/// level 10 with QOH 7 orders 3, while level 4 with QOH 6 gives -2 and orders 1. QtyNeeded
		/// keeps the raw difference, so it can be zero or negative. Retail comes from GetPFTPrice
		/// for PriceLevelID.
		/// </summary>
		public Order GetOrderDefaults(int CID, int CompanyID, cPO.PurchaseOrder po, cFluid.Fluid fluid, int PriceLevelID)
		{
			Order order;
			order = new Order();
			order.CID = CID;
			order.CompanyID = CompanyID;
			order.POID = po.POID;
			order.supp = po.supp;
			order.ItemTypeID = cFluid.FluidType;
			order.ItemID = fluid.FluidID;
			order.OrderDate = System.DateTime.Now.ToShortDateString();
			order.DateNeeded = System.DateTime.Now.ToShortDateString();
			order.Desc1 = fluid.PartNo;
			order.Desc2 = fluid.Title;
			order.Desc3 = fluid.App;
			order.Desc4 = fluid.Man;
			order.QOH = fluid.stat[0].QOH;
			order.StockingLevel = fluid.stat[0].StockingLevel;
			order.ReorderPt = fluid.stat[0].ReorderPt;
			order.QtyOnOrder = fluid.stat[0].QtyOnOrder;
			order.QtyNeeded = order.StockingLevel - order.QOH;
			order.Cost = fluid.stat[0].Cost;
			order.Retail = pub.cPart.GetPFTPrice(fluid.stat[0], PriceLevelID);
			if (fluid.stat[0].StockingLevel - fluid.stat[0].QOH < 1)
			{
				order.StockQty = 1;
			}
			else
			{
				order.StockQty = fluid.stat[0].StockingLevel - fluid.stat[0].QOH;
			}
			return order;
		}

		/// <summary>
		/// Same defaults as the fluid overload, filled from the part's number, description,
		/// application and manufacturer and its first stat entry, with StockQty again at least 1.
		/// </summary>
		public Order GetOrderDefaults(int CID, int CompanyID, cPO.PurchaseOrder po, cPart.Part part, int PriceLevelID)
		{
			Order order;

			order = new Order();
			order.CID = CID;
			order.CompanyID = CompanyID;
			order.POID = po.POID;
			order.supp = po.supp;
			order.ItemTypeID = cPart.PartType;
			order.ItemID = part.PartID;
			order.OrderDate = System.DateTime.Now.ToShortDateString();
			order.DateNeeded = System.DateTime.Now.ToShortDateString();
			order.Desc1 = part.PartNo;
			order.Desc2 = part.Desc;
			order.Desc3 = part.App;
			order.Desc4 = part.Man;
			order.QOH = part.stat[0].QOH;
			order.StockingLevel = part.stat[0].StockingLevel;
			order.ReorderPt = part.stat[0].ReorderPt;
			order.QtyOnOrder = part.stat[0].QtyOnOrder;
			order.QtyNeeded = order.StockingLevel - order.QOH;
			order.Cost = part.stat[0].Cost;
			order.Retail = pub.cPart.GetPFTPrice(part.stat[0], PriceLevelID);
			if (part.stat[0].StockingLevel - part.stat[0].QOH < 1)
			{
				order.StockQty = 1;
			}
			else
			{
				order.StockQty = part.stat[0].StockingLevel - part.stat[0].QOH;
			}
			return order;
		}

		/// <summary>
		/// Builds an order for a repair-order line. The line's Qty becomes CustQty rather than
		/// StockQty, and the repair order's customer, vehicle and EstID are carried along. Info
		/// comes from GetOrderInfo, so it depends on EOrder, IndividualPO and FirstLast.
		/// </summary>
		public Order GetOrderDefaults(int CID, int CompanyID, cPO.PurchaseOrder po, cRO.ROList roList, cROLine.ROLine roLine, bool EOrder, bool IndividualPO, bool FirstLast)
		{
			Order order;

			order = new Order
			{
				CID = CID,
				CompanyID = CompanyID,
				POID = po.POID,
				supp = po.supp,
				ItemID = roLine.ItemID,
				ItemTypeID = roLine.ItemTypeID,
				ROListID = roList.ROListID,
				ROLineID = roLine.ROLineID,
				cust = roList.cust,
				veh = roList.veh,
				EstID = roList.EstID,
				CustQty = roLine.Qty,
				OrderDate = System.DateTime.Now.ToShortDateString(),
				DateNeeded = System.DateTime.Now.ToShortDateString(),
				Desc1 = roLine.Desc1,
				Desc2 = roLine.Desc2,
				Desc3 = roLine.Desc3,
				Desc4 = roLine.Desc4,
				Desc5 = roLine.Desc5,
				Cost = roLine.Cost,
				Retail = roLine.Retail,
				Core = roLine.Core,
				Info = pub.cOrder.GetOrderInfo(roList.EstID, roList.cust, EOrder, IndividualPO, FirstLast),
				SuppOrderCode = roLine.SuppOrderCode,
				EOrder = EOrder,
			};
			return order;
		}

		/// <summary>
		/// Sublet orders carry only the title in Desc2 and the cost and retail from the first stat
		/// entry; no quantity is set.
		/// </summary>
		public Order GetOrderDefaults(int CID, int CompanyID, cPO.PurchaseOrder po, cSublet.Sublet sublet)
		{
			Order order;

			order = new Order
			{
				CID = CID,
				CompanyID = CompanyID,
				POID = po.POID,
				supp = po.supp,
				ItemTypeID = cSublet.SubletType,
				ItemID = sublet.SubletID,
				OrderDate = System.DateTime.Now.ToShortDateString(),
				DateNeeded = System.DateTime.Now.ToShortDateString(),
				Desc2 = sublet.Title,
				Cost = sublet.stat[0].Cost,
				Retail = sublet.stat[0].Retail,
			};
			return order;
		}

		/// <summary>
		/// Tire defaults follow the part and fluid overloads. The warranty from the first stat
		/// entry is stored in Desc5, and StockQty is again at least 1.
		/// </summary>
		public Order GetOrderDefaults(int CID, int CompanyID, cPO.PurchaseOrder po, cTire.Tire tire, int PriceLevelID)
		{
			Order order;

			order = new Order();
			order.CID = CID;
			order.CompanyID = CompanyID;
			order.POID = po.POID;
			order.supp = po.supp;
			order.ItemTypeID = cTire.TireType;
			order.ItemID = tire.TireID;
			order.OrderDate = System.DateTime.Now.ToShortDateString();
			order.DateNeeded = System.DateTime.Now.ToShortDateString();
			order.Desc1 = tire.ArtNo;
			order.Desc2 = tire.Size;
			order.Desc3 = tire.Type;
			order.Desc4 = tire.Man;
			order.Desc5 = tire.stat[0].Warranty;
			order.QOH = tire.stat[0].QOH;
			order.StockingLevel = tire.stat[0].StockingLevel;
			order.ReorderPt = tire.stat[0].ReorderPt;
			order.QtyOnOrder = tire.stat[0].QtyOnOrder;
			order.QtyNeeded = order.StockingLevel - order.QOH;
			order.Cost = tire.stat[0].Cost;
			order.Retail = pub.cPart.GetPFTPrice(tire.stat[0], PriceLevelID);
			if (tire.stat[0].StockingLevel - tire.stat[0].QOH < 1)
			{
				order.StockQty = 1;
			}
			else
			{
				order.StockQty = tire.stat[0].StockingLevel - tire.stat[0].QOH;
			}
			return order;
		}

		/// <summary>
		/// Chooses the label shown for an order. With EOrder or IndividualPO set, an estimate
		/// number comes first. Otherwise a customer gives sCTFor plus the customer string, and no
		/// customer gives sStock. E-orders also get " (E)" appended, so EstID 42 with EOrder true
		/// gives sEstNum + "42 (E)". With neither flag set, the label is sStock or sMultiple,
		/// depending on whether there is a customer.
		/// </summary>
		public string GetOrderInfo(int EstID, cCust.Customer cust, bool EOrder, bool IndividualPO, bool FirstLast)
		{
			string Info = null;
			if ((EOrder == true) || (IndividualPO == true))
			{
				if (EstID == 0)
				{
					if (cust.CustID == 0)
					{
						Info = Resources.sStock;
					}
					else
					{
						Info = Resources.sCTFor + pub.cCust.GetCustString(cust, FirstLast);
					}
				}
				else
				{
					Info = Resources.sEstNum + EstID.ToString();
				}
				if (EOrder == true)
				{
					Info += " (E)";
				}
			}
			else
			{
				if (cust.CustID == 0)
				{
					Info = Resources.sStock;
				}
				else
				{
					Info = Resources.sMultiple;
				}
			}
			return Info;
		}

		/// <summary>
		/// Matches each receiving entry to the first order with the same OrderID and returns copies
		/// of those orders, with the received flag, Desc1, quantities, cost and core taken from the
		/// entry. The result follows recItem's order. Entries with no match are skipped, and an
		/// order named by two entries appears twice. Returns null when either array is null or
		/// nothing matches.
		/// </summary>
		Order[] GetReceivedOrders(Order[] order, RecItem[] recItem)
		{
			Order[] arrOrder = null;

			if (recItem != null && order != null)
			{
				for (int i = 0; i <= recItem.Length - 1; i++)
				{
					for (int j = 0; j <= order.Length - 1; j++)
					{
						if (recItem[i].OrderID == order[j].OrderID)
						{
							if (arrOrder == null)
							{
								arrOrder = new Order[1];
							}
							else
							{
								Array.Resize(ref arrOrder, arrOrder.Length + 1);
							}
							arrOrder[arrOrder.Length - 1] = order[j];
							arrOrder[arrOrder.Length - 1].Received = recItem[i].Rec;
							arrOrder[arrOrder.Length - 1].Desc1 = recItem[i].Desc1;
							arrOrder[arrOrder.Length - 1].CustQty = recItem[i].CustQty;
							arrOrder[arrOrder.Length - 1].StockQty = recItem[i].StockQty;
							arrOrder[arrOrder.Length - 1].QtyRec = recItem[i].QtyRec;
							arrOrder[arrOrder.Length - 1].Cost = recItem[i].Cost;
							arrOrder[arrOrder.Length - 1].Core = recItem[i].Core;
							break;
						}
					}
				}
			}
			return arrOrder;
		}

		/// <summary>
		/// Fills the Windows combo with the e-order supplier names. The web version below puts an
		/// empty item first, so each supplier sits one index higher there.
		/// </summary>
		public void PopEOrderDelCombo(ComboBox combo)
		{
			combo.Items.Clear();
			combo.Items.Add(Resources.suppEPart);
			combo.Items.Add(Resources.suppIAP);
			combo.Items.Add(Resources.suppNAPA);
			combo.Items.Add(Resources.suppWorldPac);
			combo.Items.Add(Resources.suppCarQuest);
			combo.Items.Add(Resources.suppNexPart);
			combo.Items.Add(Resources.suppSSF);
			combo.Items.Add(Resources.suppDST);
		}

		public void PopEOrderDelDropDown(DropDownList ddl)
		{
			ddl.Items.Clear();
			ddl.Items.Add("");
			ddl.Items.Add(Resources.suppEPart);
			ddl.Items.Add(Resources.suppIAP);
			ddl.Items.Add(Resources.suppNAPA);
			ddl.Items.Add(Resources.suppWorldPac);
			ddl.Items.Add(Resources.suppCarQuest);
			ddl.Items.Add(Resources.suppNexPart);
			ddl.Items.Add(Resources.suppSSF);
			ddl.Items.Add(Resources.suppDST);
		}

		/// <summary>
		/// Looks for an unreceived order of the same item, item type and supplier. A found order is
		/// read over the order passed in, so the caller gets the existing record, OrderID included,
		/// along with true. An ItemID of 0 returns false before any query runs.
		/// </summary>
		public bool CheckDupStockOrder(int CID, int CompanyID, ref Order order, int ItemTypeID, OleDbConnection cnn, bool Web, ref string err)
		{
			bool bFound = false;
			bool bCnnOpen = false;

			string SQL;

			SQL = "SELECT * FROM tblOrders WHERE Received = 0 AND CID = " + CID + " AND CompanyID = " + CompanyID + " AND ItemID = " + order.ItemID + " AND ItemTypeID = " + ItemTypeID + " AND SupplierID = " + order.supp.SupplierID;

			if (order.ItemID == 0)
			{
				return false;
			}
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while (dr.Read())
				{
					GetOrderDataSet(ref order, dr, cnn);
					bFound = true;
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
			}
			return bFound;
		}

		/// <summary>
		/// Completes and saves an order, then links it to its repair-order line. The item's
		/// quantity on order is raised by StockQty plus CustQty truncated to an int, so 1.5 and 1
		/// add 2. SaveOrder runs before the line is touched, so a new order already has its OrderID
		/// when the line stores it. The method returns true even when the save fails.
		/// </summary>
		public bool OrderItem(int CID, int CompanyID, ref Order order, cRO.ROList roList, int ROLineID, decimal Core, ref cPO.PurchaseOrder po, bool EOrder, bool FirstLast, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			order.CID = CID;
			order.CompanyID = CompanyID;
			order.ROListID = roList.ROListID;
			order.ROLineID = ROLineID;
			order.Core = Core;
			order.POID = po.POID;
			order.OrderDate = System.DateTime.Now.ToShortDateString();
			order.DateNeeded = System.DateTime.Now.ToShortDateString();
			order.Updated = System.DateTime.Now.ToString();
			// A supplier already on the order is kept; only an order without one takes the
			// purchase order's supplier.
			if (order.supp.SupplierID == 0)
			{
				order.supp = po.supp;
			}
			order.cust = roList.cust;
			order.veh = roList.veh;
			if (EOrder == true)
			{
				order.Notified = true;
				order.EOrder = true;
			}
			// The quantity-on-order update runs before SaveOrder, so it stays applied even if the
			// save fails. Sublets and other item types get no quantity update, and neither does an
			// item with ItemID 0.
			switch (order.ItemTypeID)
			{
				case cPart.PartType:
					if (order.ItemID != 0)
					{
						pub.cPart.UpdatePartQtyOnOrder(CID, CompanyID, order.ItemID, (int)(order.StockQty + order.CustQty), cnn, Web, ref err);
					}
					break;
				case cFluid.FluidType:
					if (order.ItemID != 0)
					{
						pub.cFluid.UpdateFluidQtyOnOrder(CID, CompanyID, order.ItemID, (int)(order.StockQty + order.CustQty), cnn, Web, ref err);
					}
					break;
				case cTire.TireType:
					if (order.ItemID != 0)
					{
						pub.cTire.UpdateTireQtyOnOrder(CID, CompanyID, order.ItemID, (int)(order.StockQty + order.CustQty), cnn, Web, ref err);
					}
					break;
			}
			// Customer and Vehicle are stored on the order as display strings. An order with no
			// customer is labelled sStock, and Vehicle keeps its old value when there is no
			// vehicle.
			if (order.cust.CustID == 0)
			{
				order.Customer = Resources.sStock;
			}
			else
			{
				order.Customer = pub.cCust.GetCustString(order.cust, FirstLast);
			}
			if (order.veh.VehicleID != 0)
			{
				order.Vehicle = pub.cVehicle.GetVehicleString(order.veh, true);
			}
			if (SaveOrder(CID, CompanyID, ref order, cnn, cnnHx, false, Web, ref err) == true)
			{
				if (order.ROLineID != 0)
				{
					cROLine.ROLine roLine = pub.cROLine.GetROLine(CID, CompanyID, order.ROLineID, true, cnn, cnnHx, Web, ref err);
					roLine.order.OrderID = order.OrderID;
					roLine.order.supp = order.supp;
					roLine.Notified = order.Notified;
					roLine.StatusID = 2;
					// For parts, an existing core record is pointed at this order. When the line
					// has no core record but the order carries a core charge, a new core record is
					// created from the order and the line.
					if (roLine.ItemTypeID == cPart.PartType)
					{
						if (roLine.PartCoreID != 0)
						{
							cPartCore.PartCore partCore = pub.cPartCore.GetPartCore(CID, CompanyID, roLine.PartCoreID, cnn, Web, ref err);
							partCore.roLine.order = order;
							pub.cPartCore.SavePartCore(CID, CompanyID, ref partCore, cnn, cnnHx, Web, ref err);
						}
						if (roLine.PartCoreID == 0 && order.Core != 0)
						{
							cPartCore.PartCore partCore = new cPartCore.PartCore();
							pub.cPartCore.CreatePartCore(CID, CompanyID, ref partCore, roList, ref order, ref roLine, true, true, null, cnn, cnnHx, Web, ref err);
						}
					}
					pub.cROLine.SaveROLine(CID, CompanyID, ref roLine, true, cnn, cnnHx, Web, ref err);
				}
			}
			return true;
		}

		/// <summary>
		/// Copies the purchase order's supplier onto each of its orders and saves them, passing cnn
		/// as both connections. A failed save of a single order reaches only err, and the method
		/// still returns true unless something throws around those calls.
		/// </summary>
		public bool SaveOrderInfo(int CID, int CompanyID, ref cPO.PurchaseOrder po, OleDbConnection cnn, bool Web, ref string err)
		{
			bool bCnnOpen = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
				if (po.order != null)
				{
					for (int i = 0; i <= po.order.Length - 1; i++)
					{
						po.order[i].supp = po.supp;
						SaveOrder(CID, CompanyID, ref po.order[i], cnn, cnn, false, Web, ref err);
					}
				}
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
			}
			return false;
		}

		/// <summary>
		/// Fills the electronic-order header from the company, the repair order with its customer
		/// and vehicle, and the supplier. EOrderMethod comes from the first supplier stat entry
		/// only when supp.stat is not null, and otherwise keeps its default.
		/// </summary>
		public jalrivo.dll.cEOrder.EOrder GetEOrderDefaults(cCompany.Company co, cSupplier.Supplier supp, cRO.ROList roList, string PONo, decimal LaborRate, int Mileage, int OrderType, string LogPath, bool FirstLast)
		{
			jalrivo.dll.cEOrder.EOrder eOrder;
			eOrder = new jalrivo.dll.cEOrder.EOrder();
			eOrder.log_path = LogPath;
			eOrder.CoName = co.CoName;
			eOrder.Add1 = co.Add1;
			eOrder.Add2 = co.Add2;
			eOrder.City = co.City;
			eOrder.State = co.State;
			eOrder.Zip = co.Zip;
			eOrder.ROListID = roList.ROListID;
			eOrder.Customer = pub.cCust.GetCustString(roList.cust, FirstLast);
			eOrder.aaiaVeh = roList.veh.talviTia.aaiaVeh;
			eOrder.Vehicle = pub.cVehicle.GetVehicleString(roList.veh, true);
			eOrder.VehicleID = roList.veh.VehicleID;
			eOrder.PONo = PONo;
			eOrder.ServWriID = roList.ServWriEmpID;
			eOrder.ServWri = roList.ServWri;
			eOrder.Tech = roList.ServWri;
			eOrder.DefTech = roList.DefTech;
			eOrder.VIN = roList.veh.talviTia.VIN;
			eOrder.Mileage = Mileage;
			eOrder.SupplierID = supp.SupplierID;
			if (supp.stat != null)
			{
				eOrder.EOrderMethod = supp.stat[0].EOrderMethod;
			}
			eOrder.LaborRate = LaborRate;
			eOrder.OrderType = OrderType;
			eOrder.CustFirst = roList.cust.First;
			eOrder.CustLast = roList.cust.Last;
			eOrder.CustAdd1 = roList.cust.Add1;
			eOrder.CustAdd2 = roList.cust.Add2;
			eOrder.CustCity = roList.cust.City;
			eOrder.CustState = roList.cust.State;
			eOrder.CustZip = roList.cust.Zip;
			eOrder.CustEmail = roList.cust.Email;
			eOrder.CustPhone = pub.cCust.GetCustFirstPhone(roList.cust);
			return eOrder;
		}

		/// <summary>
		/// Works out the retail price for a part bought through electronic ordering and writes it
		/// into every price field of the first stat entry, so afterwards Level1, Level2, Level3,
		/// Retail and List are all equal. A nonzero FleetPartMarkup overrides everything else.
		/// Otherwise, with the part matrix on, CalcMatrix fills the level prices and the one for
		/// priceLevel is taken. With the matrix off, the markup for that level is applied only when
		/// KeepPart is set; without KeepPart the part's existing Retail is kept.
		/// </summary>
		public decimal GetEOrderMarkup(ref cPart.Part part, int priceLevel, float FleetPartMarkup, cPricing.Pricing price)
		{
			decimal retail;

			retail = part.stat[0].Retail;
			if (FleetPartMarkup != 0)
			{
				retail = pub.cRW.CalcRetail(part.stat[0].Cost, FleetPartMarkup, price.UseMargins);
			}
			else
			{
				if (price.UsePartMatrix)
				{
					pub.cPartMatrix.CalcMatrix(price.partMatrix, ref part.stat[0], price.UseMargins);
				}
				// Price levels 1, 2, 3 and 5 have their own cases. Level 4 and any other value
				// fall to default, which uses Retail or the PartRetail markup.
				switch (priceLevel)
				{
					case 1:
						if (price.UsePartMatrix)
						{
							retail = part.stat[0].Level1;
						}
						else
						{
							if (price.markup.KeepPart)
							{
								retail = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel1, price.UseMargins);
							}
						}
						break;
					case 2:
						if (price.UsePartMatrix)
						{
							retail = part.stat[0].Level2;
						}
						else
						{
							if (price.markup.KeepPart)
							{
								retail = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel2, price.UseMargins);
							}
						}
						break;
					case 3:
						if (price.UsePartMatrix)
						{
							retail = part.stat[0].Level3;
						}
						else
						{
							if (price.markup.KeepPart)
							{
								retail = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel3, price.UseMargins);
							}
						}
						break;
					default:
						if (price.UsePartMatrix)
						{
							retail = part.stat[0].Retail;
						}
						else
						{
							if (price.markup.KeepPart)
							{
								retail = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartRetail, price.UseMargins);
							}
						}
						break;
					case 5:
						if (price.UsePartMatrix)
						{
							retail = part.stat[0].List;
						}
						else
						{
							if (price.markup.KeepPart)
							{
								retail = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartList, price.UseMargins);
							}
						}
						break;
				}
			}
			part.stat[0].Level1 = retail;
			part.stat[0].Level2 = retail;
			part.stat[0].Level3 = retail;
			part.stat[0].Retail = retail;
			part.stat[0].List = retail;
			return retail;
		}

		/// <summary>
		/// Reprices every line of an electronic order when EOrderMU is set, by turning each line
		/// into a part and running GetEOrderMarkup. With EOrderMU false, the lines keep the retail
		/// they came with.
		/// </summary>
		public void GetEOrderMURetail(ref jalrivo.dll.cEOrder.EOrder eOrder, bool EOrderMU, int PriceLevelID, float FleetMarkup, cPricing.Pricing price)
		{
			if (EOrderMU == true)
			{
				if (eOrder.arrEOrderLine != null)
				{
					for (int i = 0; i <= eOrder.arrEOrderLine.Length - 1; i++)
					{
						cPart.Part part = pub.cPart.ConvertEOrderItemToPart(eOrder.arrEOrderLine[i]);
						eOrder.arrEOrderLine[i].Retail = pub.cOrder.GetEOrderMarkup(ref part, PriceLevelID, FleetMarkup, price);
					}
				}
			}
		}

		/// <summary>
		/// Sends the order through the service chosen by the first line's EOrderMethod, so
		/// arrEOrderLine must hold at least one line. Methods 4, 6, 7 and 10, and any value without
		/// a case, send nothing, and method 2 sends only when the order has a repair order. The
		/// return value is always true, so callers judge success by err.
		/// </summary>
		public bool EOrderItem(string EData1, string EData2, string EData3, string EData4, string EData5, ref jalrivo.dll.cEOrder.EOrder eOrder, OleDbConnection cnn, bool Web, ref string err)
		{
			bool success = false;

			switch (eOrder.arrEOrderLine[0].EOrderMethod) // use first record for method
			{
				case 1:
					success = pub.cEPart.OrderEPart(EData1, EData2, EData3, ref eOrder, "", "", "", "", "", Web, ref err);
					break;
				case 2:
					if (eOrder.ROListID != 0)
					{
						success = pub.cIAP.OrderIAP(EData1, EData2, EData3, EData4, EData5, eOrder.CoName, ref eOrder, Web, ref err);
					}
					break;
				case 3:
					success = pub.cNapa.OrderNAPA(EData1, EData2, ref eOrder, cnn, Web, ref err);
					break;
				case 4:
					break;
				case 5:
					pub.cCarQuest.OrderCarQuest(EData1, EData2, EData3, ref eOrder, eOrder.aaiaVeh, eOrder.log_path, Web, ref err);
					break;
				case 6:
					break;
				case 7:
					break;
				case 8:
					pub.cDST.OrderDST(EData1, EData2, ref eOrder, Web, ref err);
					break;
				case 9:
					pub.cEpicor.OrderEpicor(EData1, EData2, ref eOrder, Web, ref err);
					break;
				case 10:
					break;
			}
			return true;
		}

		/// <summary>
		/// Sends the electronic order and records each filled line. err is cleared first so that an
		/// older error does not block this run, and nothing is recorded unless EOrderItem leaves
		/// err null. A purchase order is set up when po has no POID; po is a value parameter, so
		/// the caller does not get it back. Lines with RecQty 0 are skipped. The others become
		/// orders through the RO-line or e-order-line defaults and are saved and linked by
		/// OrderItem. Errors from these per-line calls go to pub.err, not err.
		/// </summary>
		public void EOrderItems(int CID, int CompanyID, ref jalrivo.dll.cEOrder.EOrder eOrder, cSupplier.Supplier supp, cPO.PurchaseOrder po, ref cRO.ROList roList, bool FirstLast, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			if (eOrder.arrEOrderLine != null)
			{
				err = null;
				if (EOrderItem(supp.stat[0].EData1, supp.stat[0].EData2, supp.stat[0].EData3, supp.stat[0].EData4, supp.stat[0].EData5, ref eOrder, cnn, Web, ref err) == true)
				{
					if (err == null)
					{
						if (po.POID == 0)
						{
							po = pub.cPO.SetUpPO(CID, CompanyID, supp, roList.ROListID, roList.EstID, true, false, roList.cust, FirstLast, cnn, Web, ref err);
						}
						for (int i = 0; i <= eOrder.arrEOrderLine.Length - 1; i++)
						{
							if (eOrder.arrEOrderLine[i].RecQty != 0)
							{
								Order order = new Order();
								if (eOrder.arrEOrderLine[i].ROLineID != 0)
								{
									cROLine.ROLine roLine = pub.cROLine.GetROLine(CID, CompanyID, eOrder.arrEOrderLine[i].ROLineID, false, cnn, cnnHx, false, ref pub.err);
									order = pub.cOrder.GetOrderDefaults(CID, CompanyID, po, roList, roLine, true, true, FirstLast);
								}
								else
								{
									order = pub.cOrder.GetOrderDefaults(CID, CompanyID, po, roList, eOrder.arrEOrderLine[i], true);
								}
								OrderItem(CID, CompanyID, ref order, roList, eOrder.arrEOrderLine[i].ROLineID, eOrder.arrEOrderLine[i].Core, ref po, true, FirstLast, cnn, cnnHx, false, ref pub.err);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Charges the selected lines of an electronic order to the repair order, then orders the
		/// lines flagged Order. temporder starts as eOrder with no lines and collects the lines to
		/// send. After EOrderItems runs, eOrder is replaced by it, so the caller ends up holding
		/// only those lines. Only lines with Transfer set are looked at. Labor and fluid lines are
		/// charged when the repair order exists or ROReviseID is -1, and tire lines are ignored.
		/// </summary>
		public void TransferEOrderData(int CID, int CompanyID, ref jalrivo.dll.cEOrder.EOrder eOrder, cSupplier.Supplier supp, cPO.PurchaseOrder po, ref cRO.ROList roList, int ROReviseID, ref cPartCore.PartCore core, cEmp.Employee[] arrEmp, bool ML, cTax.Tax tax, cOptions.Options opt, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			jalrivo.dll.cEOrder.EOrder temporder;
			temporder = eOrder;
			temporder.arrEOrderLine = null;

			if (eOrder.arrEOrderLine != null)
			{
				for (int i = 0; i <= eOrder.arrEOrderLine.Length - 1; i++)
				{
					if (eOrder.arrEOrderLine[i].Transfer == true)
					{
						switch (eOrder.arrEOrderLine[i].ItemTypeID)
						{
							case cLabor.LaborType:
								cLabor.Labor labor = pub.cLabor.ConvertEOrderItemToLabor(eOrder.arrEOrderLine[i]);

								if (roList.ROListID != 0 || ROReviseID == -1)
								{
									int ROLineID = 0;
									cROLine.ROTech roTech = pub.cROLine.SetROTechFromDefTech(labor, arrEmp, roList.DefTech);
									// charge labor
									pub.cROLine.ChargeLabor(CID, CompanyID, labor, ref roList, ROReviseID, roTech, 0, ref ROLineID, default(cMarket.Marketing), roList.cust.PriceLevelID, 0, ML, tax, cnn, cnnHx, Web, ref err);
								}
								break;
							case cPart.PartType:
								cPart.Part part = pub.cPart.ConvertEOrderItemToPart(eOrder.arrEOrderLine[i]);

								// With no repair order to charge to, a part line flagged Order is
								// queued unchanged and nothing is charged.
								if (roList.ROListID == 0 && !(ROReviseID == -1))
								{
									if (eOrder.arrEOrderLine[i].Order == true)
									{
										if (temporder.arrEOrderLine == null)
										{
											temporder.arrEOrderLine = new jalrivo.dll.cEOrder.EOrderLine[1];
										}
										else
										{
											Array.Resize(ref temporder.arrEOrderLine, temporder.arrEOrderLine.Length + 1);
										}
										temporder.arrEOrderLine[temporder.arrEOrderLine.Length - 1] = eOrder.arrEOrderLine[i];
									}
								}
								else
								{
									int ROLineID = 0;
									int EOrderLineNum = 0;
									bool bChargePart;

									// When the first line uses EOrderMethod 4 and is flagged
									// Order, part lines count as charged without a call to
									// ChargePart, so their ROLineID stays 0.
									if (eOrder.arrEOrderLine[0].EOrderMethod == 4 && eOrder.arrEOrderLine[0].Order == true)
									{
										bChargePart = true;
									}
									else
									{
										// charge part
										bChargePart = pub.cROLine.ChargePart(CID, CompanyID, ref ROLineID, ref part, default(cROLine.ROLine), eOrder.arrEOrderLine[i].OrderQty, eOrder.arrEOrderLine[i].OrderQty, eOrder.arrEOrderLine[i].OrderQty, 0, 0, ref roList, ROReviseID, 0, eOrder.arrEOrderLine[i].SupplierID, ref EOrderLineNum, false, ref core, tax, opt.NoNewOnZero, opt.IncludePartCore, null, default(cMarket.Marketing), cnn, cnnHx, Web, ref err);
									}
									if (bChargePart == true)
									{
										// A line that had no RO line takes the one ChargePart
										// created. The queued copy takes the new EOrderLineNum and
										// ROLineID only when ChargePart returned a line ID;
										// otherwise it is queued as it stands.
										if (eOrder.arrEOrderLine[i].ROLineID == 0)
										{
											eOrder.arrEOrderLine[i].ROLineID = ROLineID;
										}
										if (eOrder.arrEOrderLine[i].Order == true)
										{
											if (temporder.arrEOrderLine == null)
											{
												temporder.arrEOrderLine = new jalrivo.dll.cEOrder.EOrderLine[1];
											}
											else
											{
												Array.Resize(ref temporder.arrEOrderLine, temporder.arrEOrderLine.Length + 1);
											}
											temporder.arrEOrderLine[temporder.arrEOrderLine.Length - 1] = eOrder.arrEOrderLine[i];
											if (ROLineID != 0)
											{
												temporder.arrEOrderLine[temporder.arrEOrderLine.Length - 1].EOrderNo = EOrderLineNum;
												temporder.arrEOrderLine[temporder.arrEOrderLine.Length - 1].ROLineID = ROLineID;
											}
											else
											{
												temporder.arrEOrderLine[temporder.arrEOrderLine.Length - 1] = eOrder.arrEOrderLine[i];
											}
										}
									}
								}
								break;
							case cFluid.FluidType:
								// For fluid lines, PartNo holds the fluid ID as a number, and a
								// line whose PartNo is not numeric is skipped.
								if (pub.sr.IsNumeric(eOrder.arrEOrderLine[i].PartNo))
								{
									cFluid.Fluid fluid = pub.cFluid.GetFluid(CID, CompanyID, Convert.ToInt32(eOrder.arrEOrderLine[i].PartNo), false, cnn, Web, ref err);

									if (roList.ROListID != 0 || ROReviseID == -1)
									{
										cPartKit.PartKitPart pkPart;
										pkPart = new cPartKit.PartKitPart();
										pkPart.fluid = fluid;
										pkPart.Qty = eOrder.arrEOrderLine[i].OrderQty;
										int ROLineID = 0;
										cROLine.ROLine roLine;
										roLine = new cROLine.ROLine();
										roLine.Qty = pkPart.Qty;
										// charge fluid
										pub.cROLine.ChargeFluid(CID, CompanyID, 0, pkPart, roLine, ROLineID, 0, roList, ROReviseID, true, default(cMarket.Marketing), tax, cnn, cnnHx, Web, ref err);
									}
								}
								break;
							case cTire.TireType:
								break;
						}
					}
				}
			}
			EOrderItems(CID, CompanyID, ref temporder, supp, po, ref roList, opt.FirstLast, cnn, cnnHx, Web, ref err);
			eOrder = temporder;
		}

		/// <summary>
		/// Maps each line's external supplier ID to an internal SupplierID. The header's SupplierID
		/// ends up as the last line's nonzero SupplierID, and it is left unchanged when no line
		/// maps to one.
		/// </summary>
		public void UpdadateEOrderExtSupplier(cSupplier.Supplier[] arrSupp, ref jalrivo.dll.cEOrder.EOrder eOrder)
		{
			if (eOrder.arrEOrderLine != null)
			{
				for (int i = 0; i <= eOrder.arrEOrderLine.Length - 1; i++)
				{
					eOrder.arrEOrderLine[i].SupplierID = pub.cSupp.GetSupplierFromExternalID(arrSupp, eOrder.arrEOrderLine[i].ExternalSuppID).SupplierID;
					if (eOrder.arrEOrderLine[i].SupplierID != 0)
					{
						eOrder.SupplierID = eOrder.arrEOrderLine[i].SupplierID;
					}
				}
			}
		}

		/// <summary>
		/// Posts a supplier invoice. Each order marked Received gets the invoice, supplier and
		/// receive date and a back-order quantity of 0, and is saved through cnnHx. It is deleted
		/// from cnn only after that save succeeds, so a failed save leaves the order where it was.
		/// Its inventory item is then updated, and its repair-order line, if any, is marked with
		/// the invoice. Orders not marked Received are left untouched.
		/// </summary>
		public bool SaveOrderInfo(int CID, int CompanyID, ref cInvoice.SupplierInvoice inv, cRO.ROList roList, bool UseMargins, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			bool bCnnOpen = false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
				if (inv.order != null)
				{
					for (int i = 0; i <= inv.order.Length - 1; i++)
					{
						if (inv.order[i].Received == true)
						{
							inv.order[i].InvoiceID = inv.InvoiceID;
							inv.order[i].CompanyID = inv.CompanyID;
							inv.order[i].supp = inv.supp;
							inv.order[i].QtyBack = 0;
							inv.order[i].Received = true;
							inv.order[i].RecDate = inv.InvDate;
							if (inv.order[i].Core != decimal.Zero)
							{
								inv.order[i].PrintPartCore = true;
							}
							// hx is false here, but cnnHx is passed in place of cnn, so the save
							// still reads and writes through cnnHx.
							if (pub.cOrder.SaveOrder(CID, CompanyID, ref inv.order[i], cnnHx, cnnHx, false, Web, ref err) == true)
							{
								pub.cOrder.DeleteOrder(CID, CompanyID, inv.order[i].OrderID, 0, cnn, Web, ref err);
							}
							// bExist says whether an inventory record is to be updated. An order
							// with an ItemID reloads that item. An order without one is looked up
							// by its description fields only when it has no RO line or a positive
							// StockQty. A record found that way with no stats gets an empty stat
							// entry so it can be filled.
							bool bExist = false;
							switch (inv.order[i].ItemTypeID)
							{
								case cPart.PartType:
									cPart.Part part = new cPart.Part();
									if (inv.order[i].ItemID != 0)
									{
										part = pub.cPart.GetPart(CID, CompanyID, inv.order[i].ItemID, UseMargins, cnn, Web, ref err);
										bExist = true;
									}
									else
									{
										if (inv.order[i].ROLineID == 0 || inv.order[i].StockQty > 0)
										{
											part = pub.cPart.GetPartFromPartNoMan(CID, CompanyID, inv.order[i].Desc1, inv.order[i].Desc2, UseMargins, cnn, Web, ref err);
											if (part.stat == null)
											{
												part.stat = new cPart.PFTStat[1];
											}
											bExist = true;
										}
									}

									if (bExist == true)
									{
										part.PartNo = inv.order[i].Desc1;
										part.Desc = inv.order[i].Desc2;
										part.App = inv.order[i].Desc3;
										part.Man = inv.order[i].Desc4;
										part.SuppOrderCode = inv.order[i].SuppOrderCode;
										part.Updated = System.DateTime.Now.ToString();

										part.stat[0].Cost = inv.order[i].Cost;
										part.stat[0].Retail = inv.order[i].Retail;
										part.stat[0].Core = inv.order[i].Core;
										part.stat[0].Updated = System.DateTime.Now.ToString();
										// A receipt with no RO line or a positive StockQty adds
										// StockQty to QOH and clears QtyOnOrder, so QOH 5 with
										// StockQty 3 gives 8. Other receipts only lower QtyOnOrder
										// by QtyRec and take Stocked from the order.
										if (inv.order[i].ROLineID == 0 || inv.order[i].StockQty > 0)
										{
											part.stat[0].QtyOnOrder = 0;
											part.stat[0].QOH += inv.order[i].StockQty;
											part.stat[0].Stocked = true;
										}
										else
										{
											part.stat[0].QtyOnOrder -= inv.order[i].QtyRec;
											part.stat[0].Stocked = inv.order[i].Stocked;
										}
										pub.cPart.UpdatePartSuppHx(ref part, inv.order[i]);
										pub.cPart.SavePart(CID, CompanyID, ref part, false, null, UseMargins, cnn, Web, ref err);
									}
									break;
								case cFluid.FluidType:
									cFluid.Fluid fluid = new cFluid.Fluid();
									if (inv.order[i].ItemID != 0)
									{
										fluid = pub.cFluid.GetFluid(CID, CompanyID, inv.order[i].ItemID, UseMargins, cnn, Web, ref err);
										bExist = true;
									}
									else
									{
										if (inv.order[i].ROLineID == 0 || inv.order[i].StockQty > 0)
										{
											fluid = pub.cFluid.GetFluidFromTitle(CID, CompanyID, inv.order[i].Desc2, UseMargins, cnn, Web, ref err);
											if (fluid.stat == null)
											{
												fluid.stat = new cPart.PFTStat[1];
											}
											bExist = true;
										}
									}
									if (bExist == true)
									{
										fluid.PartNo = inv.order[i].Desc1;
										fluid.Title = inv.order[i].Desc2;
										fluid.App = inv.order[i].Desc3;
										fluid.Man = inv.order[i].Desc4;
										fluid.SuppOrderCode = inv.order[i].SuppOrderCode;
										fluid.Updated = System.DateTime.Now.ToString();

										fluid.stat[0].Cost = inv.order[i].Cost;
										fluid.stat[0].Retail = inv.order[i].Retail;
										fluid.stat[0].Core = inv.order[i].Core;
										// For fluids, QtyOnOrder is lowered by QtyRec first. A
										// receipt with no RO line or a positive StockQty then adds
										// StockQty to QOH, and any other receipt sets QtyOnOrder
										// to 0.
										fluid.stat[0].QtyOnOrder -= inv.order[i].QtyRec;
										fluid.stat[0].Updated = System.DateTime.Now.ToString();

										if (inv.order[i].ROLineID == 0 || inv.order[i].StockQty > 0)
										{
											fluid.stat[0].QOH += inv.order[i].StockQty;
											fluid.stat[0].Stocked = true;
										}
										else
										{
											fluid.stat[0].QtyOnOrder = 0;
											fluid.stat[0].Stocked = inv.order[i].Stocked;
										}
										pub.cFluid.UpdateFluidSuppHx(ref fluid, inv.order[i]);
										pub.cFluid.SaveFluid(CID, CompanyID, ref fluid, false, null, UseMargins, cnn, Web, ref err);
									}
									break;
								case cTire.TireType:
									cTire.Tire tire = new cTire.Tire();
									if (inv.order[i].ItemID != 0)
									{
										tire = pub.cTire.GetTire(CID, CompanyID, inv.order[i].ItemID, UseMargins, cnn, Web, ref err);
										bExist = true;
									}
									else
									{
										if (inv.order[i].ROLineID == 0 || inv.order[i].StockQty > 0)
										{
											tire = pub.cTire.GetTireFromArtNoMan(CID, CompanyID, inv.order[i].Desc1, inv.order[i].Desc2, UseMargins, cnn, Web, ref err);
											if (tire.stat == null)
											{
												tire.stat = new cPart.PFTStat[1];
											}
											bExist = true;
										}
									}

									if (bExist == true)
									{
										tire.ArtNo = inv.order[i].Desc1;
										tire.Size = inv.order[i].Desc2;
										tire.Type = inv.order[i].Desc3;
										tire.Man = inv.order[i].Desc4;
										tire.stat[0].Warranty = inv.order[i].Desc5;
										tire.SuppOrderCode = inv.order[i].SuppOrderCode;
										tire.Updated = System.DateTime.Now.ToString();

										tire.stat[0].Cost = inv.order[i].Cost;
										tire.stat[0].Retail = inv.order[i].Retail;
										tire.stat[0].Core = inv.order[i].Core;
										// Tires follow the same quantity steps as fluids:
										// QtyOnOrder is lowered first, then either QOH grows by
										// StockQty or QtyOnOrder is set to 0.
										tire.stat[0].QtyOnOrder -= inv.order[i].QtyRec;
										tire.stat[0].Updated = System.DateTime.Now.ToString();

										if (inv.order[i].ROLineID == 0 || inv.order[i].StockQty > 0)
										{
											tire.stat[0].QOH += inv.order[i].StockQty;
											tire.stat[0].Stocked = true;
										}
										else
										{
											tire.stat[0].QtyOnOrder = 0;
											tire.stat[0].Stocked = inv.order[i].Stocked;
										}
										pub.cTire.UpdateTireSuppHx(ref tire, inv.order[i]);
										pub.cTire.SaveTire(CID, CompanyID, ref tire, false, null, UseMargins, cnn, Web, ref err);
									}
									break;
							}

							// The repair-order line records the invoice ID and number. Parts,
							// fluids and tires take the received Desc1 and cost, and sublets take
							// the cost and are marked complete. For parts, an existing core record
							// gets the new part number and core value, and a missing one is
							// created when the order carries a core charge; in both cases
							// PrintPartCore is set.
							if (inv.order[i].ROLineID != 0)
							{
								cROLine.ROLine roLine = pub.cROLine.GetROLine(CID, inv.CompanyID, inv.order[i].ROLineID, true, cnn, cnnHx, Web, ref err);
								roLine.order.InvoiceID = inv.order[i].InvoiceID;
								roLine.order.InvNo = inv.InvNo;
								switch (inv.order[i].ItemTypeID)
								{
									case cPart.PartType:
										roLine.Desc1 = inv.order[i].Desc1;
										roLine.Cost = inv.order[i].Cost;
										roLine.StatusID = 3;
										if (roLine.PartCoreID != 0)
										{
											cPartCore.PartCore partCore = pub.cPartCore.GetPartCore(CID, inv.CompanyID, roLine.PartCoreID, cnn, Web, ref err);
											partCore.roLine.order.Desc1 = inv.order[i].Desc1;
											partCore.roLine.Core = inv.order[i].Core;
											pub.cPartCore.SavePartCore(CID, inv.CompanyID, ref partCore, cnn, cnnHx, Web, ref err);
											inv.order[i].PrintPartCore = true;
										}
										if (roLine.PartCoreID == 0 && inv.order[i].Core != 0)
										{
											cPartCore.PartCore partCore = new cPartCore.PartCore();
											pub.cPartCore.CreatePartCore(CID, CompanyID, ref partCore, roList, ref inv.order[i], ref roLine, true, true, null, cnn, cnnHx, Web, ref err);
											inv.order[i].PrintPartCore = true;
										}
										break;
									case cSublet.SubletType:
										roLine.Cost = inv.order[i].Cost;
										roLine.Complete = true;
										roLine.StatusID = 3;
										break;
									case cFluid.FluidType:
										roLine.Desc1 = inv.order[i].Desc1;
										roLine.Cost = inv.order[i].Cost;
										roLine.StatusID = 3;
										break;
									case cTire.TireType:
										roLine.Desc1 = inv.order[i].Desc1;
										roLine.Cost = inv.order[i].Cost;
										roLine.StatusID = 3;
										break;
								}
								pub.cROLine.SaveROLine(CID, CompanyID, ref roLine, false, cnn, cnnHx, Web, ref err);
							}
						}
					}
				}
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
			}
			return false;
		}
	}
}
