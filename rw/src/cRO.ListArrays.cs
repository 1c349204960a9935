using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace rw.dll
{
    /// <summary>
    /// This is the RO class.
    /// </summary>
    public partial class cRO
    {
        /// <summary>
        /// This public method gets an array of ROLists via the accounts receivable report.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="where">Where SQL statement parameter</param>
        /// <param name="order">Order by SQL statement parameter</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        /// <returns>Array of ROList</returns>
        public cRO.ROList[] GetARArray(int CID, string where, string order, OleDbConnection cnn, bool Web, ref string err)
        {
            // myROList stays null when the query returns no rows or fails before allocation, so
            // callers must handle a null array rather than an empty one.
            cRO.ROList[] myROList = null;
            bool blnCnnOpen = false;
            // where and order are appended as raw SQL text straight after the join, so the caller
            // must pass complete clauses with their own keywords and spacing, or empty strings.
            // Only the two key columns are selected; the full record is loaded per row later. The
            // result has one element for each row the join returns.
            string strQuery = "SELECT tblROList.ROListID, tblROList.CompanyID FROM tblCustomer INNER JOIN (tblROListDet INNER JOIN tblROList ON (tblROListDet.ROListID = tblROList.ROListID) AND (tblROListDet.CompanyID = tblROList.CompanyID)) ON (tblCustomer.CustID = tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID) " + where + order;
            try
            {
                // blnCnnOpen is passed by ref here and handed back to CloseCnn in the finally
                // block, so the close pairs with this method's open; the nested GetROList and
                // GetCust calls receive the same connection.
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdROList = new OleDbCommand(strQuery, cnn);
                cmdROList.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drROList = cmdROList.ExecuteReader();
                // Counting walks the reader, so the count serves only to size the array; the rows
                // themselves are read from a second execution below.
                int intCount = pub.sdr_sql.GetDataReaderCount(drROList);
                if (intCount != 0)
                {
                    myROList = new cRO.ROList[intCount];
                    if (!Web)
                    {
                        // Desktop only: a status window is created in the shared pub.fStatus field
                        // and parented to the application's owner form, with the progress bar
                        // maximum set to the row count. Application.DoEvents lets the window paint
                        // before the loop starts blocking.
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = intCount;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }
                    // The counter is reset and reused as the array index, and the command runs
                    // again to give a reader positioned before the first row.
                    intCount = 0;
                    drROList = cmdROList.ExecuteReader();
                    while (drROList.Read())
                    {
                        // The key fields are written into the element only to carry them into the
                        // GetROList call, whose returned record then replaces the whole element.
                        myROList[intCount].CompanyID = Convert.ToInt32(drROList["CompanyID"]);
                        myROList[intCount].ROListID = Convert.ToInt32(drROList["ROListID"]);
                        // CustVeh is false, so GetROList skips its own customer and vehicle
                        // lookups. The customer is fetched on the next line using the customer
                        // keys that GetROList loaded, and the vehicle is left as read.
                        myROList[intCount] = this.GetROList(CID, myROList[intCount].CompanyID, myROList[intCount].ROListID, false, cnn, Web, ref err);
                        myROList[intCount].cust = pub.cCust.GetCust(CID, myROList[intCount].cust.CompanyID, myROList[intCount].cust.CustID, cnn, Web, ref err);
                        intCount += 1;
                        if (!Web)
                        {
                            // Progress is updated after the index increments, so Value runs from 1
                            // to the row count. Example: after the 1st of 3 rows the label shows
                            // (1 / 3) * 100 = 33.33, formatted with "0" as "33%". The float cast
                            // avoids integer division, which would give 0 until the last row.
                            pub.fStatus.pbCurrent.Value = intCount;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum) * 100).ToString("0")) + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    drROList.Close();
                    if (!Web)
                    {
                        // The status window is closed and disposed, and the shared field is set to
                        // null so it no longer refers to the disposed form.
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                // CloseRead runs on both paths; when the count was zero, the reader released here
                // is the first one.
                pub.sdr_sql.CloseRead(cmdROList, drROList);
            }
            catch (Exception exc)
            {
                // Errors are reported with the failing query text. Any elements filled before the
                // exception remain in the returned array, and the rest keep their default values.
                pub.sr.TrapError(exc, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
            return myROList;
        }

        /// <summary>
        /// This private method gets the vehicle history from Jobs List.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="VehicleID">Vehicle ID</param>
        /// <returns>SQL query</returns>
        private string GetROHxSQL(int CID, int CompanyID, int VehicleID)
        {
            // Builds the vehicle history query: ROs for one vehicle, joined to their detail rows
            // on CID, CompanyID and ROListID. It filters by CID, by the customer company passed as
            // CompanyID (matched against CustCoID) and by VehicleID, and sorts oldest posting
            // first, with ROListID breaking ties. It only builds the text; a caller runs it.
            return "SELECT tblROList.CompanyID, tblROList.ROListID, EstID, ROID, DateOut, MileageOut, LaborR, PartsR, SubletR, FluidsR, TiresR, Total FROM tblROList INNER JOIN tblROListDet ON tblROList.CID = tblROListDet.CID AND tblROList.CompanyID = tblROListDet.CompanyID AND tblROList.ROListID = tblROListDet.ROListID WHERE tblROList.CID = " + CID + " AND CustCoID = " + CompanyID + " AND VehicleID = " + VehicleID + " ORDER BY DatePosted, ROListID";
        }

        /// <summary>
        /// This public method gets the previous balance.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="CustID">Customer ID</param>
        /// <param name="CustCoID">Customer Company ID</param>
        /// <param name="ROListID">ROList ID</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        /// <returns>Previous balance</returns>
        public decimal GetPrevBalance(int CID, int CompanyID, int CustID, int CustCoID, int ROListID, OleDbConnection cnn, bool Web, ref string err)
        {
            // The result is the total of the other finished repair orders minus the customer's
            // payments. Example: finished, non-void ROs of 500 and 300 (the current RO excluded)
            // give 800; payments of 200 with no change and 100 with 20 change give 280; the method
            // returns 800 - 280 = 520.
            decimal decPrevBal = 0;
            decimal decROBalTotal = 0;
            decimal decPaymentsTotal = 0;
            bool blnCnnOpen = false;
            // The query filters on the original-customer keys OGCustID and OGCustCoID and skips
            // voided and unfinished ROs; Finished <> 0 treats any non-zero value as finished.
            // Excluding ROListID keeps the RO being viewed out of its own previous balance.
            // CompanyID is not part of this filter; it only reaches error reporting.
            string strQuery = "SELECT SUM(Total) AS TotalRO FROM tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) WHERE tblROList.CID = " + CID + " AND OGCustID = " + CustID + " AND OGCustCoID = " + CustCoID + " AND Void = 0 AND Finished <> 0 AND tblROList.ROListID <> " + ROListID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdROBalTotal = new OleDbCommand(strQuery, cnn);
                cmdROBalTotal.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drROBalTotal = cmdROBalTotal.ExecuteReader();
                while (drROBalTotal.Read())
                {
                    // SUM yields a single row, whose value is NULL when no rows match; it is read
                    // through DBNullToZeroDecimal, and the break stops after that first row.
                    decROBalTotal = pub.sr.DBNullToZeroDecimal(drROBalTotal["TotalRO"]);
                    break;
                }
                drROBalTotal.Close();

                // Payments are netted as Amount - Change per row, so change handed back is not
                // credited, and voided payments are skipped. This filter uses CustID and CustCoID
                // on tblPayment rather than the original-customer columns used above.
                strQuery = "SELECT SUM(Amount - Change) AS TotalPay FROM tblPayment WHERE CustID = " + CustID + " AND CustCoID = " + CustCoID
                    + " AND Void = 0";
                // The command variable is reused for the second query; the first reader was closed
                // just above, before this command runs on the same connection.
                cmdROBalTotal = new OleDbCommand(strQuery, cnn);
                cmdROBalTotal.CommandTimeout = pub.COMMAND_TIMEOUT;
                drROBalTotal = cmdROBalTotal.ExecuteReader();
                while (drROBalTotal.Read())
                {
                    decPaymentsTotal = pub.sr.DBNullToZeroDecimal(drROBalTotal["TotalPay"]);
                    break;
                }
                // CloseRead releases the second command and its reader; the first reader was
                // closed directly.
                pub.sdr_sql.CloseRead(cmdROBalTotal, drROBalTotal);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
            // The subtraction happens after finally, so if either query fails, the result is built
            // from whatever totals were read before the error, each starting at zero.
            decPrevBal = decROBalTotal - decPaymentsTotal;
            return decPrevBal;
        }
        
        /// <summary>
        /// This public method gets the previous RO's within a combo.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="combo">Combo</param>
        /// <param name="veh">Vehicle</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        public void GetPrevRONos(int CID, int CompanyID, ComboBox combo, cVehicle.Vehicle veh, OleDbConnection cnn, bool Web, ref string err)
        {
            bool blnCnnOpen = false;
            // Lists the finished ROs for the vehicle's customer company and vehicle id as
            // "CompanyID-ROID" strings. Example: CompanyID 2 and ROID 1045 become "2-1045". There
            // is no ORDER BY, so the items appear in whatever order the database returns.
            string strQuery = "SELECT CompanyID, ROID FROM tblROList WHERE CID = " + CID + " AND CustCoID = " + veh.CompanyID + " AND VehicleID = " + veh.VehicleID + " AND Finished <> 0";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdRO = new OleDbCommand(strQuery, cnn);
                cmdRO.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drRO = cmdRO.ExecuteReader();
                // The combo is cleared before rows are added, so an exception partway through
                // leaves only the entries added so far.
                combo.Items.Clear();
                while (drRO.Read())
                {
                    combo.Items.Add(drRO["CompanyID"].ToString() + "-" + drRO["ROID"].ToString());
                }
                pub.sdr_sql.CloseRead(cmdRO, drRO);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
        }

        /// <summary>
        /// This public method gets the previous RO's within a ddl.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="ddl">DDL</param>
        /// <param name="veh">Vehicle</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        public void GetPrevRONos(int CID, int CompanyID, DropDownList ddl, cVehicle.Vehicle veh, OleDbConnection cnn, bool Web, ref string err)
        {
            bool blnCnnOpen = false;
            // Same query as the ComboBox overload; this one fills an ASP.NET DropDownList.
            string strQuery = "SELECT CompanyID, ROID FROM tblROList WHERE CID = " + CID + " AND CustCoID = " + veh.CompanyID + " AND VehicleID = " + veh.VehicleID + " AND Finished <> 0";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdRO = new OleDbCommand(strQuery, cnn);
                cmdRO.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drRO = cmdRO.ExecuteReader();
                ddl.Items.Clear();
                // An empty first item is inserted so the list starts with no RO chosen; the real
                // entries therefore begin at index 1.
                ddl.Items.Add("");
                while (drRO.Read())
                {
                    ddl.Items.Add(drRO["CompanyID"].ToString() + "-" + drRO["ROID"].ToString());
                }
                pub.sdr_sql.CloseRead(cmdRO, drRO);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
        }

        /// <summary>
        /// This private method gets the SQL Query for the reminder list.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="All">True-All, False-Current Date</param>
        /// <param name="Start">Start Date</param>
        /// <param name="End">End Date</param>
        /// <param name="SelCrit">Select criteria</param>
        /// <param name="FirstLast">First/last name</param>
        /// <param name="cnn">Database connection</param>
        /// <returns>SQL query</returns>
        private string GetReminderListSQL(int CID, int CompanyID, bool All, string Start, string End, string SelCrit, bool FirstLast, OleDbConnection cnn)
        {
            // strWhere stays null when All is true. Concatenating a null string in C# adds
            // nothing, so the query then has no date range.
            string strQuery = null;
            string strWhere = null;

            // Create where statment
            if (!All)
            {
                // A connection string containing "SQLOLEDB" selects SQL Server syntax,
                // CONVERT(DATETIME, '...'); otherwise the dates are wrapped in # delimiters, as
                // Access SQL expects. Start and End are inserted as given, and both bounds are
                // inclusive.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    strWhere = " AND FollowUpDate >= CONVERT(DATETIME, '" + Start + "') AND FollowUpDate <= CONVERT(DATETIME, '" + End + "')";
                }
                else
                {
                    strWhere = " AND FollowUpDate >= #" + Start + "# AND FollowUpDate <= #" + End + "#";
                }
            }
            
            // Concatenate query
            if (FirstLast)
            {
                // FirstLast picks the display order of the customer name: true gives "FirstName
                // LastName", such as "Ann Lee"; false gives "LastName, FirstName", such as "Lee,
                // Ann".
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    // The SQL Server text always shows the person's name, while the Access branch
                    // can show the company instead. tblVehicle is RIGHT JOINed, so follow-up ROs
                    // without a matching vehicle still appear, with a null Veh. Only rows with
                    // FollowUp set for the given CID and CompanyID are returned, and SelCrit is
                    // appended raw after the date range.
                    strQuery = "SELECT tblROList.ROListID, tblROList.CompanyID, FollowUpDate, EstID, ROID, CTID, "
                    + "[FirstName]+' '+[LastName] AS Cust, [ModelYear]+' '+[Make]+' '+[Model] AS Veh, Total "
                    + "FROM tblVehicle RIGHT JOIN ((tblCustomer INNER JOIN tblROList ON (tblCustomer.CustID = tblROList.CustID) "
                    + "AND (tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) "
                    + "AND (tblROList.CompanyID = tblROListDet.CompanyID)) ON (tblVehicle.VehicleID = tblROList.VehicleID) "
                    + "AND (tblVehicle.CompanyID = tblROList.CustCoID) "
                    + "WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID + " AND FollowUp <> 0" + strWhere + SelCrit;
                }
                else
                {
                    // IIF(UseCoName = 0, ...) returns the person's name when the flag is zero and
                    // the company name in Co otherwise.
                    strQuery = "SELECT tblROList.ROListID, tblROList.CompanyID, FollowUpDate, EstID, ROID, CTID, "
                    + "IIF(UseCoName = 0, [FirstName]+' '+[LastName], Co) AS Cust, [ModelYear]+' '+[Make]+' '+[Model] AS Veh, Total "
                    + "FROM tblVehicle RIGHT JOIN ((tblCustomer INNER JOIN tblROList ON (tblCustomer.CustID = tblROList.CustID) "
                    + "AND (tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) "
                    + "AND (tblROList.CompanyID = tblROListDet.CompanyID)) ON (tblVehicle.VehicleID = tblROList.VehicleID) "
                    + "AND (tblVehicle.CompanyID = tblROList.CustCoID) "
                    + "WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID + " AND FollowUp <> 0" + strWhere + SelCrit;
                }
            }
            else
            {
                // Same pair of branches with last-name-first ordering; cnn is used here only to
                // read its connection string.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    strQuery = "SELECT tblROList.ROListID, tblROList.CompanyID, FollowUpDate, EstID, ROID, CTID, [LastName]+', '+[FirstName] AS Cust, "
                    + "[ModelYear]+' '+[Make]+' '+[Model] AS Veh, Total FROM tblVehicle RIGHT JOIN ((tblCustomer INNER JOIN tblROList ON (tblCustomer.CustID "
                    + "= tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet ON (tblROList.ROListID = "
                    + "tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID)) ON (tblVehicle.VehicleID = tblROList.VehicleID) "
                    + "AND (tblVehicle.CompanyID = tblROList.CustCoID) WHERE tblROList.CID = " + CID
                    + " AND tblROList.CompanyID = " + CompanyID + " AND FollowUp <> 0" + strWhere + SelCrit;
                }
                else
                {
                    strQuery = "SELECT tblROList.ROListID, tblROList.CompanyID, FollowUpDate, EstID, ROID, CTID, IIF(UseCoName = 0, [LastName]+', '+[FirstName], Co) AS Cust, "
                    + "[ModelYear]+' '+[Make]+' '+[Model] AS Veh, Total FROM tblVehicle RIGHT JOIN ((tblCustomer INNER JOIN tblROList ON (tblCustomer.CustID "
                    + "= tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet ON (tblROList.ROListID = "
                    + "tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID)) ON (tblVehicle.VehicleID = tblROList.VehicleID) "
                    + "AND (tblVehicle.CompanyID = tblROList.CustCoID) WHERE tblROList.CID = " + CID
                    + " AND tblROList.CompanyID = " + CompanyID + " AND FollowUp <> 0" + strWhere + SelCrit;
                }
            }
            return strQuery;
        }

        /// <summary>
        /// This public method gets a ROList.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="ROListID">ROList ID</param>
        /// <param name="CustVeh">Customer/Vehicle</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        /// <returns>ROList Object</returns>
        public cRO.ROList GetROList(int CID, int CompanyID, int ROListID, bool CustVeh, OleDbConnection cnn, bool Web, ref string err)
        {
            // A freshly constructed ROList is returned if no row matches or the query fails, so
            // callers get default keys rather than null.
            cRO.ROList hROList = new cRO.ROList();
            bool blnCnnOpen = false;
            // SELECT * hands every column of the matching row to GetROListDataSet. The three-part
            // key identifies a single record, and the break stops after the first row read.
            string strQuery = "SELECT * FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdROList = new OleDbCommand(strQuery, cnn);
                cmdROList.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drROList = cmdROList.ExecuteReader();
                while (drROList.Read())
                {
                    this.GetROListDataSet(ref hROList, drROList);
                    break;
                }
                // The reader is released before the customer and vehicle lookups, which run on the
                // same connection.
                pub.sdr_sql.CloseRead(cmdROList, drROList);
                // With CustVeh true, the fetched customer and vehicle records replace the key
                // values loaded from the row. The vehicle is looked up under the customer's
                // CompanyID.
                if (CustVeh)
                {
                    hROList.cust = pub.cCust.GetCust(CID, hROList.cust.CompanyID, hROList.cust.CustID, cnn, Web, ref err);
                    hROList.veh = pub.cVehicle.GetVehicle(CID, hROList.cust.CompanyID, hROList.veh.VehicleID, false, cnn, Web, ref err);
                }

                // Handle the switches because they are handled differently in the lines
                switch (hROList.discount.DiscountType)
                {
                    case 0: // Both
                        hROList.discount.NoTaxPercent = true;
                        hROList.discount.TaxPercent = true;
                        break;
                    case 1: // NoTax
                        hROList.discount.NoTaxPercent = true;
                        break;
                    case 2: // Tax
                        hROList.discount.TaxPercent = true;
                        break;
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
            return hROList;
        }

        /// <summary>
        /// This public method gets a ROList for the export to accounting.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="ROListID">ROList ID</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        /// <returns>ROList Object</returns>
        public cRO.ROList GetROListAcctExport(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err)
        {
            cRO.ROList hROList = new cRO.ROList();
            bool blnCnnOpen = false;
            // Selects only the key, ID, DatePosted, AR and payment columns.
            // GetROListDataSetAcctExport fills hROList from them, and every other field keeps the
            // value of a new ROList.
            string strQuery = "SELECT CID, CompanyID, ROListID, EstID, ROID, CTID, DatePosted, " +
                "AR, PaymentMade, Paid, RemBal FROM tblROList WHERE " +
                "CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdROList = new OleDbCommand(strQuery, cnn);
                cmdROList.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drROList = cmdROList.ExecuteReader();
                while (drROList.Read())
                {
                    this.GetROListDataSetAcctExport(ref hROList, drROList);
                    break;
                }
                pub.sdr_sql.CloseRead(cmdROList, drROList);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
            return hROList;
        }

        /// <summary>
        /// This public method gets the ROList array for export Accounting.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="Start">Date start</param>
        /// <param name="End">Date end</param>
        /// <param name="ROComplete">RO completed</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        /// <returns>Array of ROList</returns>
        public cRO.ROList[] GetROListAcctExportArray(int CID, int CompanyID, string Start, string End, string ROComplete, OleDbConnection cnn, bool Web, ref string err)
        {
            cRO.ROList[] myROList = null;
            bool blnCnnOpen = false;
            string strWhere = null;
            // The date filter syntax follows the same SQLOLEDB check as the reminder query.
            // ROComplete is inserted as raw SQL right after Void = 0, so it must be empty or begin
            // with its own AND. Both DatePosted bounds are inclusive, and Start and End must be
            // text the database can parse as dates.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                strWhere = " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= CONVERT(DATETIME, '"
                    + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
            }
            else
            {
                strWhere = " AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
            }
            // Rows are limited to one CID and CompanyID, and voided ROs are always excluded.
            string strQuery = "SELECT * FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + strWhere;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdROList = new OleDbCommand(strQuery, cnn);
                cmdROList.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drROList = cmdROList.ExecuteReader();
                // Same count, allocate and re-execute pattern as the other array methods; a zero
                // count leaves the result null.
                int intCount = pub.sdr_sql.GetDataReaderCount(drROList);
                if (intCount != 0)
                {
                    myROList = new ROList[intCount];
                    intCount = 0;
                    drROList = cmdROList.ExecuteReader();
                    while (drROList.Read())
                    {
                        // Each row is read straight into its array slot by reference. The customer
                        // record is then fetched with that row's customer keys and stored on the
                        // element; vehicles are not loaded here.
                        GetROListDataSet(ref myROList[intCount], drROList);
                        myROList[intCount].cust = pub.cCust.GetCust(CID, myROList[intCount].cust.CompanyID, myROList[intCount].cust.CustID, cnn, Web, ref err);
                        intCount += 1;
                    }
                    drROList.Close();
                }
                pub.sdr_sql.CloseRead(cmdROList, drROList);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
            return myROList;
        }

        /// <summary>
        /// This public method gets an array of ROLists.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        /// <returns>Array of ROList</returns>
        public cRO.ROList[] GetROListArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            cRO.ROList[] myROList = null;
            bool blnCnnOpen = false;
            string strQuery = null;
            // Zero acts as "no filter". CID 0 returns every row in tblROList regardless of
            // CompanyID, and CompanyID 0 with a non-zero CID returns all companies for that CID.
            // Example: (5, 0) gives WHERE CID = 5 only.
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    strQuery = "SELECT * FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    strQuery = "SELECT * FROM tblROList WHERE CID = " + CID;
                }
            }
            else
            {
                strQuery = "SELECT * FROM tblROList";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdROList = new OleDbCommand(strQuery, cnn);
                cmdROList.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drROList = cmdROList.ExecuteReader();
                int intCount = pub.sdr_sql.GetDataReaderCount(drROList);
                if (intCount != 0)
                {
                    myROList = new ROList[intCount];
                    intCount = 0;
                    drROList = cmdROList.ExecuteReader();
                    while (drROList.Read())
                    {
                        // Only the row data is read into each slot; no separate customer or
                        // vehicle lookups are made here.
                        this.GetROListDataSet(ref myROList[intCount], drROList);
                        intCount += 1;
                    }
                    drROList.Close();
                }
                pub.sdr_sql.CloseRead(cmdROList, drROList);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
            return myROList;
        }

        /// <summary>
        /// This public method gets an array of ROLists for an aggregate.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="dgv">Datagridview</param>
        /// <param name="FollowUp">Follow up grid?</param>
        /// <param name="cnn">Database connection</param>
        /// <returns>Array of ROList</returns>
        public cRO.ROList[] GetROListArray(int CID, int CompanyID, DataGridView dgv, bool FollowUp, OleDbConnection cnn)
        {
            cRO.ROList[] myROList = null;
            bool blnCnnOpen = false;
            string err = null;
            try
            {
                // The connection is opened once around the whole loop, and every per-row call
                // receives it. This overload is desktop-only and passes false for Web to each
                // call.
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, false);
                // The array has one slot per grid row. Each row must have CompanyID and ROListID
                // cells whose values Convert.ToInt32 accepts.
                myROList = new ROList[dgv.Rows.Count];
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    // GetROListReportTotalsCust supplies each record and writes its error text
                    // into the shared pub.err.
                    myROList[i] = this.GetROListReportTotalsCust(CID, Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value),
                        Convert.ToInt32(dgv.Rows[i].Cells["ROListID"].Value), cnn, false, ref pub.err);
                    if (FollowUp)
                    {
                        // For the follow-up grid, DateIn is overwritten with the follow-up date,
                        // so users of this array read the follow-up date from DateIn.
                        myROList[i].DateIn = this.GetFollowUpDate(CID, myROList[i].CompanyID, myROList[i].ROListID, cnn, false, ref err);
                    }
                }
            }
            catch (Exception exc)
            {
                // No query text is passed because several calls are made; any slots filled before
                // the failure are returned with the array.
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, false);
            }
            return myROList;
        }

        /// <summary>
        /// This public method gets an array of ROLists.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="gv">Gridview</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="err">Error string</param>
        /// <returns>Array of ROList</returns>
        public cRO.ROList[] GetROListArray(int CID, int CompanyID, GridView gv, OleDbConnection cnn, ref string err)
        {
            cRO.ROList[] myROList = null;
            bool blnCnnOpen = false;
            try
            {
                // Opens the connection once for all the GetROList calls below, each of which is
                // made with Web true.
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, true);
                // Every column is made visible and paging is turned off before DataBind, so Rows
                // holds every bound row rather than one page and formerly hidden columns carry
                // their cell text. These changes stay on the GridView after the method returns.
                for (int i = 0; i <= gv.Columns.Count - 1; i++)
                {
                    gv.Columns[i].Visible = true;
                }
                gv.AllowPaging = false;
                gv.DataBind();
                myROList = new ROList[gv.Rows.Count];
                for (int i = 0; i <= gv.Rows.Count - 1; i++)
                {
                    // The first cell must hold the company id as text, and the lbOpen link
                    // button's CommandArgument must hold the ROListID. GetROList is called with
                    // CustVeh true, so each element includes its customer and vehicle.
                    LinkButton lbOpen = (LinkButton)gv.Rows[i].FindControl("lbOpen");
                    int intCompanyID = Convert.ToInt32(gv.Rows[i].Cells[0].Text);
                    myROList[i] = this.GetROList(CID, intCompanyID, Convert.ToInt32(lbOpen.CommandArgument), true, cnn, true, ref err);
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, true);
            }
            return myROList;
        }

        /// <summary>
        /// This public method gets an array of ROLists for multi-payment.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="PaymentID">Payment ID</param>
        /// <param name="ROLine">Get ROLines</param>
        /// <param name="Cust">Get Customers</param>
        /// <param name="Supp">Get Suppliers</param>
        /// <param name="Market">Get Markets</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        /// <returns>Array of ROLists</returns>
        public cRO.ROList[] GetROListArrayForMultiPay(int CID, int CompanyID, int PaymentID, bool ROLine, bool Cust, bool Supp, bool Market, OleDbConnection cnn, bool Web, ref string err)
        {
            cRO.ROList[] myROList = null;
            bool blnCnnOpen = false;
            // Only keys are selected, sorted by DateOut, then ROID, then CTID, so the array
            // follows that order; each record is then loaded in full through GetROList.
            string strQuery = "SELECT ROListID, CompanyID FROM tblROList WHERE CID = " + CID + " AND CompanyID = "
                + CompanyID + " AND PaymentID = " + PaymentID + " ORDER BY DateOut, ROID, CTID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdROList = new OleDbCommand(strQuery, cnn);
                cmdROList.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drROList = cmdROList.ExecuteReader();
                int intCount = pub.sdr_sql.GetDataReaderCount(drROList);
                if (intCount != 0)
                {
                    myROList = new ROList[intCount];
                    if (!Web)
                    {
                        // Desktop progress window, created and updated as in GetARArray.
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = intCount;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }
                    intCount = 0;
                    drROList = cmdROList.ExecuteReader();
                    while (drROList.Read())
                    {
                        // The keys are carried into GetROList, whose returned record replaces the
                        // element; with CustVeh false, the customer and vehicle are not looked up.
                        myROList[intCount].CompanyID = Convert.ToInt32(drROList["CompanyID"]);
                        myROList[intCount].ROListID = Convert.ToInt32(drROList["ROListID"]);
                        myROList[intCount] = this.GetROList(CID, myROList[intCount].CompanyID, myROList[intCount].ROListID, false, cnn, Web, ref err);
                        intCount += 1;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = intCount;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum) * 100).ToString("0")) + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    drROList.Close();
                    if (!Web)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(cmdROList, drROList);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
            return myROList;
        }

        /// <summary>
        /// This public method gets an array of ROLists for a payment.
        /// </summary>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="PaymentID">Payment ID</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        /// <returns>Array of ROList</returns>
        public cRO.ROList[] GetROListArrayForPayment(int CID, int CompanyID, int PaymentID, OleDbConnection cnn, bool Web, ref string err)
        {
            cRO.ROList[] myROList = null;
            bool blnCnnOpen = false;
            // Reads all columns of the ROs tied to PaymentID within one CID and CompanyID. There
            // is no ORDER BY, so element order is whatever the database returns.
            string strQuery = "SELECT * FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID
                + " AND PaymentID = " + PaymentID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdROList = new OleDbCommand(strQuery, cnn);
                cmdROList.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drROList = cmdROList.ExecuteReader();
                int intCount = pub.sdr_sql.GetDataReaderCount(drROList);
                if (intCount != 0)
                {
                    myROList = new ROList[intCount];
                    intCount = 0;
                    drROList = cmdROList.ExecuteReader();
                    while (drROList.Read())
                    {
                        // Rows are read by reference into their slots, with no further lookups and
                        // no progress window, whatever Web is.
                        GetROListDataSet(ref myROList[intCount], drROList);
                        intCount += 1;
                    }
                    drROList.Close();
                }
                pub.sdr_sql.CloseRead(cmdROList, drROList);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
            return myROList;
        }

        /// <summary>
        /// This method handles reports that contain all ROList's (alphabetical, statistical, markets, etc.).
        /// </summary>
        /// <param name="Owner">Form owner</param>
        /// <param name="CID">Customer ID</param>
        /// <param name="CompanyID">Company ID</param>
        /// <param name="where">db where clause</param>
        /// <param name="order">db order by</param>
        /// <param name="type">Type of report</param>
        /// <param name="GetCust">Should Get Customer?</param>
        /// <param name="cnn">Database connection</param>
        /// <param name="Web">Web or Desktop</param>
        /// <param name="err">Error string</param>
        /// <returns>Array of ROList</returns>
        public cRO.ROList[] GetROListArrayReport(Form Owner, int CID, int CompanyID, string where, string order, int type, bool GetCust, OleDbConnection cnn, bool Web, ref string err)
        {
            cRO.ROList[] hROList = null;
            bool blnCnnOpen = false;
            string strQuery = null;
            // Report types 5 through 8 inner-join tblROListDet on ROListID, CompanyID and CID, so
            // only ROs with a matching detail row appear, one element per joined row; other types
            // read tblROList alone. Example: type 6 takes the join, while type 4 or 9 does not.
            // where and order are raw clauses that the caller supplies with their keywords and
            // spacing.
            if (type >= 5 && type <= 8)
            {
                strQuery = "SELECT tblROList.* FROM tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) AND (tblROList.CID = tblROListDet.CID) " + where + order;
            }
            else
            {
                strQuery = "SELECT * FROM tblROList " + where + order;
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);
                OleDbCommand cmdROList = new OleDbCommand(strQuery, cnn);
                cmdROList.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drROList = cmdROList.ExecuteReader();
                int intCount = pub.sdr_sql.GetDataReaderCount(drROList);
                if (intCount != 0)
                {
                    hROList = new ROList[intCount];
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        // Unlike the other progress windows, this one is parented to the Owner
                        // form the caller passes, and its label shows the sReadROData resource
                        // string.
                        pub.fStatus.MdiParent = Owner;
                        pub.fStatus.Show();
                        pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sReadROData;
                        pub.fStatus.pbCurrent.Maximum = intCount;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }
                    intCount = 0;
                    drROList = cmdROList.ExecuteReader();
                    while (drROList.Read())
                    {
                        // Row data is read into the slot by reference. When GetCust is true, the
                        // report variants of the customer and vehicle lookups replace the keyed
                        // sub-records, with the vehicle looked up under the customer's CompanyID.
                        this.GetROListDataSet(ref hROList[intCount], drROList);
                        if (GetCust)
                        {
                            // Get customer data
                            hROList[intCount].cust = pub.cCust.GetCustForReport(CID,
                                hROList[intCount].cust.CompanyID, hROList[intCount].cust.CustID, cnn, Web, ref err);

                            // Get vehicle data
                            hROList[intCount].veh = pub.cVehicle.GetVehicleForReport(CID, 
                                hROList[intCount].cust.CompanyID, hROList[intCount].veh.VehicleID, cnn, Web, ref err);
                        }
                        intCount += 1;
                        if (!Web)
                        {
                            // Same progress arithmetic as in GetARArray, with Value running from 1
                            // to the row count.
                            pub.fStatus.pbCurrent.Value = intCount;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum) * 100).ToString("0")) + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    // The reader is closed before the status window is removed; CloseRead below
                    // then releases the command.
                    drROList.Close();
                    if (!Web)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(cmdROList, drROList);
            }
            catch (Exception exc)
            {
                // CompanyID reaches only error reporting here; all filtering comes from where.
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, strQuery, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }
            return hROList;
        }
    }
}
