/*
 * Reads and writes the per-order detail rows of tblROListDet, builds the SQL behind customer
 * invoice and history lists, and assembles marketing and referral report rows for a customer. Each
 * data method builds its SQL string by concatenation, opens the shared connection through
 * pub.sdr_sql.OpenCnn with a local pop flag, and reads or executes. It sends any exception to
 * pub.sr.TrapError, which fills err, and closes through CloseCnn in finally with the same flag.
 * Methods that return arrays count the reader's rows first, run the command again to fill an array
 * of exactly that size, and return null when nothing matched. Date literals are written as
 * CONVERT(DATETIME, '...') when the connection string contains SQLOLEDB and as #...# otherwise.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace rw.dll {
  public partial class cRO {
    #region Det Detail
    /// <summary>
    /// Loads the detail row keyed by CID, CompanyID and ROListID into a new RODetail, then adds the
    /// lines and revisions if asked. If no row matches, the RODetail keeps its defaults. On an
    /// exception it returns whatever was filled before the failure, with err set by TrapError.
    /// </summary>
    public RODetail GetRODetail(int CID, int CompanyID, int ROListID, bool GetROLines, bool GetRev, bool Print, bool Supp, cSupplier.Supplier[] arrSupp, OleDbConnection cnn, bool Web, ref string err) {
      RODetail roDetail = new RODetail();

      // pop is passed by ref to OpenCnn and the same variable is passed to CloseCnn in finally, so
      // the close is paired with whatever the open recorded.
      bool pop = false;
      string sql = "SELECT * FROM tblROListDet WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
      try {
        pub.sdr_sql.OpenCnn(cnn, ref pop, Web);
        OleDbCommand cmd = new OleDbCommand(sql, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader read = cmd.ExecuteReader();
        // Only the first row is used; the break stops the loop even if the key matched more than
        // one row.
        while(read.Read()) {
          GetRODetailDataSet(ref roDetail, read);
          break;
        }
        pub.sdr_sql.CloseRead(cmd, read);

        // The counts are zeroed here, after GetRODetailDataSet, so they hold only the tallies made
        // below; when GetROLines is false they all stay 0.
        roDetail.fluidCount = 0;
        roDetail.laborCount = 0;
        roDetail.mpCount = 0;
        roDetail.partCount = 0;
        roDetail.subletCount = 0;
        roDetail.tireCount = 0;
        if(GetROLines) {
          // Lines are loaded over the same connection, and the 0 and -1 arguments are passed as
          // they stand.
          roDetail.roLine = pub.cROLine.GetROLineArray(CID, CompanyID, ROListID, 0, -1, Print, Supp, arrSupp, cnn, Web, ref err);
          if(roDetail.roLine!=null) {
            for(int i = 0; i<=roDetail.roLine.Length-1; i++) {
              // Each line is tallied by its ItemTypeID against the six type constants; a line
              // whose type matches none of them is counted nowhere. Example: lines of labor, labor
              // and part types give laborCount 2, partCount 1 and 0 for the rest.
              switch(roDetail.roLine[i].ItemTypeID) {
                case cLabor.LaborType:
                  roDetail.laborCount++;
                  break;
                case cPart.PartType:
                  roDetail.partCount++;
                  break;
                case cSublet.SubletType:
                  roDetail.subletCount++;
                  break;
                case cFluid.FluidType:
                  roDetail.fluidCount++;
                  break;
                case cMiscPart.MiscPartType:
                  roDetail.mpCount++;
                  break;
                case cTire.TireType:
                  roDetail.tireCount++;
                  break;
              }
            }
          }
        }
        // Revisions are loaded only when GetRev is set; otherwise rev keeps its default.
        if(GetRev) roDetail.rev = pub.cRevise.GetRORevArray(CID, CompanyID, ROListID, false, -1, cnn, Web, ref err);
      }
      catch(Exception ex) {
        pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        pub.sdr_sql.CloseCnn(cnn, ref pop, Web);
      }
      return roDetail;
    }

    /// <summary>
    /// A zero CID or CompanyID drops that filter from the count. Example: CID 5 with CompanyID 0
    /// counts every detail row with CID = 5, and both zero counts the whole table. GetCount runs
    /// the query.
    /// </summary>
    public int GetRODetCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err) {
      string sql = null;

      if(CID!=0) {
        if(CompanyID!=0) {
          sql = "SELECT COUNT(ROListID) AS Total FROM tblROListDet WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
        }
        else {
          sql = "SELECT COUNT(ROListID) AS Total FROM tblROListDet WHERE CID = " + CID;
        }
      }
      else {
        if(CompanyID!=0) {
          sql = "SELECT COUNT(ROListID) AS Total FROM tblROListDet WHERE CompanyID = " + CompanyID;
        }
        else {
          sql = "SELECT COUNT(ROListID) AS Total FROM tblROListDet";
        }
      }
      return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
    }

    /// <summary>
    /// Fills a DataSet with the existing row for roDetail's key. PopRODetailDataSet writes roDetail
    /// into it, and da.Update sends the change back through commands generated by the command
    /// builder. Returns true only when every step completes; any exception is trapped and false is
    /// returned.
    /// </summary>
    public bool SaveRODetail(int CID, int CompanyID, ref RODetail roDetail, OleDbConnection cnn, bool Web, ref string err) {
      bool pop = false;
      string sql = null;

      try {
        pub.sdr_sql.OpenCnn(cnn, ref pop, Web);
        sql = "SELECT * FROM tblROListDet WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + roDetail.ROListID;
        DataSet ds = new DataSet();
        OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
        // The builder must exist before Update so the adapter has insert and update commands
        // derived from the single-table SELECT *.
        OleDbCommandBuilder cBuild = new OleDbCommandBuilder(da);
        // Fill has to come before PopRODetailDataSet so the DB_TABLE_DET table exists, holding the
        // current row if there is one, for it to change or add to.
        da.Fill(ds, DB_TABLE_DET);
        PopRODetailDataSet(ref ds, roDetail, Web);
        da.Update(ds, DB_TABLE_DET);

        pub.sdr_sql.CloseSave(da, cBuild, ds);
        
        return true;
      }
      catch(Exception ex) {
        pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        pub.sdr_sql.CloseCnn(cnn, ref pop, Web);
      }

      return false;
    }
    #endregion

    #region Oil
    /// <summary>
    /// A nonzero OilID writes nothing and is returned unchanged. For zero, a new id is the current
    /// maximum plus one; it is stored with the mileage on the detail row, and the mileage is also
    /// copied to the vehicle row.
    /// </summary>
    public int UpdateOilData(int CID, int CompanyID, int ROListID, int CustCoID, int VehicleID, int OilID, int OilMileage, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err) {
      int id = OilID;

      if(OilID==0) {
        // Example: if GetMaxID returns 41, the new id is 42. The 0 and 10000 arguments are passed
        // as they stand.
        id = pub.sdr_sql.GetMaxID(DB_TABLE_DET, "OilID", 0, 10000, cnn, cnnHx, Web, ref err) + 1;
        string sql = null;
        string WHERE = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
        // The date literal syntax is chosen by provider. DateTime.Now is turned into text with the
        // current culture's default format.
        if(cnn.ConnectionString.IndexOf("SQLOLEDB")!=-1) {
          sql = "UPDATE tblROListDet SET OilID = " + id + ", OilMileage = " + OilMileage + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + WHERE;
        }
        else {
          sql = "UPDATE tblROListDet SET OilID = " + id + ", OilMileage = " + OilMileage + ", Updated = #" + DateTime.Now + "#" + WHERE;
        }
        pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
        // The vehicle row is matched on CustCoID and VehicleID, not on the order's CompanyID.
        WHERE = " WHERE CID = " + CID + " AND CompanyID = " + CustCoID + " AND VehicleID = " + VehicleID;
        if(cnn.ConnectionString.IndexOf("SQLOLEDB")!=-1) {
          sql = "UPDATE tblVehicle SET OilMileage = " + OilMileage + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + WHERE;
        }
        else {
          sql = "UPDATE tblVehicle SET OilMileage = " + OilMileage + ", Updated = #" + DateTime.Now + "#" + WHERE;
        }
        pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
        // The same vehicle UPDATE runs on both cnn and cnnHx, so both get the new mileage; the
        // detail-row update above goes to cnn only.
        pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnnHx, false, Web, ref err);
      }

      return id;
    }
    #endregion

    #region Paperless
    /// <summary>
    /// Sets Paperless = 1 and stamps Updated on one detail row. It does not open or close the
    /// connection itself, and any error is reported through err by ExecuteQuery.
    /// </summary>
    public void UpdatePaperless(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err) {
      string sql = null;
      string WHERE = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
      if(cnn.ConnectionString.IndexOf("SQLOLEDB")!=-1) {
        sql = "UPDATE tblROListDet SET Paperless = 1, Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + WHERE;
      }
      else {
        sql = "UPDATE tblROListDet SET Paperless = 1, Updated = #" + DateTime.Now + "#" + WHERE;
      }
      pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
    }
    #endregion

    #region Invoice Details
    /// <summary>
    /// Chooses one of four queries from hx, ShowEst and PaymentID, then loads each matching order
    /// through GetROList. Orders come back sorted by ROID, CTID, EstID, or the result is null when
    /// none match. The customer's company comes from cust.CompanyID; the CompanyID argument only
    /// goes to error reporting.
    /// </summary>
    public ROList[] GetCustInvoiceArray(int CID, int CompanyID, cCust.Customer cust, bool hx, bool ShowEst, int PaymentID, 
                                        OleDbConnection cnn, bool Web, ref string err) {
      ROList[] roLists = null;
      bool pop = false;

      string sql = null;

      // With hx set, ShowEst keeps only rows with ROID = 0 and CTID = 0 and takes precedence over
      // PaymentID. Otherwise a nonzero PaymentID limits rows to that payment, and without one all
      // non-void rows of the customer are returned.
      if(hx) {
        if(ShowEst) sql = "SELECT tblROList.CompanyID, tblROList.ROListID, RemBal FROM tblROList " +
                          " WHERE CID = " + CID + " AND CustCoID = " + cust.CompanyID + " AND CustID = " + cust.CustID + " AND Void = 0 AND ROID = 0 AND CTID = 0" +
                          " ORDER BY ROID, CTID, EstID";
        else if(PaymentID!=0) sql = "SELECT tblROList.CompanyID, tblROList.ROListID, RemBal FROM tblROList WHERE CID = " + CID + 
                                    " AND CustCoID = " + cust.CompanyID + " AND CustID = " + cust.CustID + " AND PaymentID = " + PaymentID + " AND Void = 0" +
                                    " ORDER BY ROID, CTID, EstID";
        else sql = "SELECT tblROList.CompanyID, tblROList.ROListID, RemBal FROM tblROList WHERE CID = " + CID + 
                                    " AND CustCoID = " + cust.CompanyID + " AND CustID = " + cust.CustID + " AND Void = 0" + 
                                    " ORDER BY ROID, CTID, EstID";
      }
      else {
        // Without hx, PaymentID is ignored. ShowEst gives the same ROID = 0 and CTID = 0 filter;
        // otherwise only rows with a nonzero RemBal or Finished = 2 are kept.
        if(ShowEst) sql = "SELECT tblROList.CompanyID, tblROList.ROListID, RemBal FROM tblROList " +
                          " WHERE CID = " + CID + " AND CustCoID = " + cust.CompanyID + " AND CustID = " + cust.CustID + " AND Void = 0 AND ROID = 0 AND CTID = 0" +
                          " ORDER BY ROID, CTID, EstID";
        else sql = "SELECT tblROList.CompanyID, tblROList.ROListID, RemBal FROM tblROList WHERE CID = " + CID + 
                   " AND CustCoID = " + cust.CompanyID + " AND CustID = " + cust.CustID + " AND (RemBal <> 0 OR Finished = 2) AND Void = 0" + 
                   " ORDER BY ROID, CTID, EstID";
      }
      try {
        pub.sdr_sql.OpenCnn(cnn, ref pop, Web);
        OleDbCommand cmd = new OleDbCommand(sql, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader read = cmd.ExecuteReader();

        // The first reader is used only to size the array; the command then runs again to read the
        // rows from the start. Example: 3 matching rows give an array of 3, i is reset to 0, and
        // indices 0 to 2 are filled.
        int i = pub.sdr_sql.GetDataReaderCount(read);
        if(i!=0) {
          roLists = new ROList[i];
          i = 0;
          read = cmd.ExecuteReader();
          while(read.Read()) {
            // Each entry is loaded whole by GetROList using the row's own CompanyID, which can
            // differ from the CompanyID argument. The selected RemBal column is not read here.
            roLists[i] = GetROList(CID, Convert.ToInt32(read["CompanyID"]), Convert.ToInt32(read["ROListID"]), false, cnn, Web, ref err);
            i++;
          }
          read.Close();
        }
        pub.sdr_sql.CloseRead(cmd, read);
      }
      catch(Exception ex) {
        pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        pub.sdr_sql.CloseCnn(cnn, ref pop, Web);
      }

      return roLists;
    }

    /// <summary>
    /// Returns the EstID of every non-void row for the vehicle, where CompanyID is matched against
    /// CustCoID, highest first, or null when none match. Rows whose EstID is 0 are included.
    /// </summary>
    public int[] GetCustEstArray(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, bool Web, ref string err) {
      int[] est = null;
      bool pop = false;

      string sql = "SELECT EstID FROM tblROList WHERE CID = " + CID + " AND CustCoID = " + CompanyID + " AND VehicleID = " + VehicleID + " AND Void = 0 ORDER BY EstID DESC";
      try {
        pub.sdr_sql.OpenCnn(cnn, ref pop, Web);
        OleDbCommand cmd = new OleDbCommand(sql, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader read = cmd.ExecuteReader();

        int i = pub.sdr_sql.GetDataReaderCount(read);
        if(i!=0) {
          est = new int[i];
          i = 0;
          read = cmd.ExecuteReader();
          while(read.Read()) {
            est[i] = Convert.ToInt32(read["EstID"]);
            i++;
          }
          read.Close();
        }
        pub.sdr_sql.CloseRead(cmd, read);
      }
      catch(Exception ex) {
        // This TrapError overload takes no CompanyID.
        pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        pub.sdr_sql.CloseCnn(cnn, ref pop, Web);
      }

      return est;
    }

    /// <summary>
    /// Uses the same branch choice as GetCustInvoiceArray but selects DatePosted, EstID, ROID and
    /// CTID as well. The non-hx, non-estimate branch keeps rows with RemBal &lt;&gt; 0 only, with
    /// no Finished = 2 alternative.
    /// </summary>
    private string GetCustInvoiceSQL(int CID, int CompanyID, int CustID, bool hx, bool ShowEst, int PaymentID, string SelCrit, OleDbConnection cnn) {
      string sql = null;

      if(hx) {
        if(ShowEst) sql = "SELECT tblROList.CompanyID, tblROList.ROListID, DatePosted, EstID, ROID, CTID, RemBal FROM tblROList " +
                          " WHERE CID = " + CID + " AND CustCoID = " + CompanyID + " AND CustID = " + CustID + " AND Void = 0 AND ROID = 0 AND CTID = 0" +
                          " ORDER BY ROID, CTID, EstID";
        else if(PaymentID!=0) sql = "SELECT tblROList.CompanyID, tblROList.ROListID, DatePosted, EstID, ROID, CTID, RemBal FROM tblROList WHERE CID = " + CID + " AND CustCoID = " + CompanyID + 
                                    " AND CustID = " + CustID + " AND PaymentID = " + PaymentID + " AND Void = 0" +
                                    " ORDER BY ROID, CTID, EstID";
        else sql = "SELECT tblROList.CompanyID, tblROList.ROListID, DatePosted, EstID, ROID, CTID, RemBal FROM tblROList WHERE CID = " + CID + " AND CustCoID = " + CompanyID + 
                                    " AND CustID = " + CustID + " AND Void = 0" + 
                                    " ORDER BY ROID, CTID, EstID";
      }
      else {
        if(ShowEst) sql = "SELECT tblROList.CompanyID, tblROList.ROListID, DatePosted, EstID, ROID, CTID, RemBal FROM tblROList " +
                          " WHERE CID = " + CID + " AND CustCoID = " + CompanyID + " AND CustID = " + CustID + " AND Void = 0 AND ROID = 0 AND CTID = 0" +
                          " ORDER BY ROID, CTID, EstID";
        else sql = "SELECT tblROList.CompanyID, tblROList.ROListID, DatePosted, EstID, ROID, CTID, RemBal FROM tblROList WHERE CID = " + CID + " AND CustCoID = " + CompanyID + 
                   " AND CustID = " + CustID + " AND RemBal <> 0 AND Void = 0" + 
                   " ORDER BY ROID, CTID, EstID";
      }

      return sql;
    }

    /// <summary>
    /// PopGV receives the built SQL with SelCrit and Sort, fills gv and sets Count by reference.
    /// </summary>
    public void PopCustInvoiceGV(int CID, int CompanyID, int CustID, bool hx, bool ShowEst, int PaymentID, string SelCrit, string Sort, ref int Count,
                                 GridView gv, OleDbConnection cnn, ref string err) {
      string sql = GetCustInvoiceSQL(CID, CompanyID, CustID, hx, ShowEst, PaymentID, SelCrit, cnn);

      pub.sdr_sql.PopGV(CID, CompanyID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
    }

    /// <summary>
    /// Matches orders where the customer is either the current one (CustID and CustCoID) or the one
    /// in OGCustID and OGCustCoID. When All is false, it adds an inclusive DatePosted range from
    /// Start to End.
    /// </summary>
    private string GetInvoiceSQL(int CID, int CompanyID, int CustID, bool All, string Start, string End, OleDbConnection cnn) {
      string WHERE = " WHERE tblROList.CID = " + CID + " AND ((CustID = " + CustID + " AND CustCoID = " + CompanyID + ") OR (OGCustID = " + CustID + " AND OGCustCoID = " + CompanyID + ")) ";
      if(!All) {
        // Null becomes an empty string, single quotes are doubled and # is removed, so the text
        // cannot close either literal syntax early. Example: a'b# becomes a''b.
        Start = (Start ?? "").Replace("'", "''").Replace("#", "");
        End = (End ?? "").Replace("'", "''").Replace("#", "");
        if(cnn.ConnectionString.IndexOf("SQLOLEDB")!=-1) {
          WHERE = WHERE + " AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "') ";
        }
        else {
          WHERE = WHERE + " AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "# ";
        }
      }
      // The detail table is joined on ROListID and CompanyID. Total, Finished and Void come back
      // as columns, and void rows are not filtered out.
      string sql = "SELECT tblROList.CompanyID, tblROList.ROListID, tblROList.DatePosted, EstID, ROID, CTID, Total, RemBal, Finished, Void " +
                   "FROM tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) " + WHERE;

      return sql;
    }

    /// <summary>
    /// Returns PopDGV's result after it fills ds and dv from the invoice-history SQL.
    /// </summary>
    public bool PopROHxDGV(int CID, int CompanyID, int CustID, ref DataSet ds, ref DataView dv, bool All, string Start, string End, OleDbConnection cnn) {
      string sql = GetInvoiceSQL(CID, CompanyID, CustID, All, Start, End, cnn);
      return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
    }

    /// <summary>
    /// Fills the grid through PopGV with the same invoice-history SQL, applying SelCrit and Sort
    /// and setting Count.
    /// </summary>
    public void PopROHxGV(int CID, int CompanyID, int CustID, bool All, string Start, string End, GridView gv, ref int Count, string SelCrit, string Sort,
                          OleDbConnection cnn, ref string err) {
      string sql = GetInvoiceSQL(CID, CompanyID, CustID, All, Start, End, cnn);

      pub.sdr_sql.PopGV(CID, CompanyID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
    }

    /// <summary>
    /// Adds one item per roList entry in order, so combo item i stands for roList[i]; a null roList
    /// leaves the combo empty after Clear. With ApplyToEst, the label is the estimate number, or
    /// sCT with DateIn when EstID is 0. Otherwise ROID, then CTID, then EstID is used. Example:
    /// ROID 0, CTID 7 and EstID 3 give sCTNum followed by 7.
    /// </summary>
    public void PopCustInvoiceCombo(ComboBox combo, ROList[] roList, bool ApplyToEst) {
      combo.Items.Clear();
      if(roList!=null) {
        for(int i = 0; i<=roList.Length-1; i++) {
          if(ApplyToEst) {
            if(roList[i].EstID!=0) combo.Items.Add(rw.dll.Properties.Resources.sEstNum + roList[i].EstID);
            else combo.Items.Add(rw.dll.Properties.Resources.sCT + " (" + pub.sr.FormatDate2(roList[i].DateIn) + ")");
          }
          else {
            if(roList[i].ROID!=0) combo.Items.Add(rw.dll.Properties.Resources.sRONum + roList[i].ROID);
            else if(roList[i].CTID!=0) combo.Items.Add(rw.dll.Properties.Resources.sCTNum + roList[i].CTID);
            else if(roList[i].EstID!=0) combo.Items.Add(rw.dll.Properties.Resources.sEstNum + roList[i].EstID);
            else combo.Items.Add(rw.dll.Properties.Resources.sCT + " (" + pub.sr.FormatDate2(roList[i].DateIn) + ")");
          }
        }
      }
    }

    /// <summary>
    /// Reads the referring customer's ids from the detail row and returns the customer GetCust
    /// loads for them. When no row matches, it returns a new, unfilled Customer.
    /// </summary>
    public cCust.Customer GetCustFromROCustRef(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err) {
      cCust.Customer cust = new cCust.Customer();

      bool pop = false;
      string sql = "SELECT CustMarketID, CustMarketCoID FROM tblROListDet WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
      try {
        pub.sdr_sql.OpenCnn(cnn, ref pop, Web);
        OleDbCommand cmd = new OleDbCommand(sql, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader read = cmd.ExecuteReader();
        while(read.Read()) {
          cust.CompanyID = Convert.ToInt32(read["CustMarketCoID"]);
          cust.CustID = Convert.ToInt32(read["CustMarketID"]);
          // The two ids set just above only feed this call, whose result replaces cust entirely.
          cust = pub.cCust.GetCust(CID, cust.CompanyID, cust.CustID, cnn, Web, ref err);
          break;
        }
        pub.sdr_sql.CloseRead(cmd, read);
      }
      catch(Exception ex) {
        pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        pub.sdr_sql.CloseCnn(cnn, ref pop, Web);
      }
      return cust;
    }

    /// <summary>
    /// Puts marketing rows first and referral rows after them; if either array is null the other is
    /// returned alone, so both null gives null. Example: 2 marketing and 3 referral rows are
    /// resized to 5, with the referrals copied into indices 2 to 4.
    /// </summary>
    public cMarket.MarketingReportDet[] GetCustMarketReport(int CID, int CompanyID, int CustID, string ROComplete, cMarket.Marketing[] arrMarket, OleDbConnection cnn, bool Web, ref string err) {
      cMarket.MarketingReportDet[] roMarket = GetCustMarketArray(CID, CompanyID, CustID, ROComplete, arrMarket, cnn, Web, ref err);
      cMarket.MarketingReportDet[] roRef = GetCustReferralArray(CID, CompanyID, CustID, ROComplete, cnn, Web, ref err);
      if(roRef!=null) {
        if(roMarket==null) {
          roMarket = roRef;
        }
        else {
          int j = 0;
          Array.Resize(ref roMarket, roMarket.Length + roRef.Length);
          // The start index is the new length minus roRef.Length, which is the old length of
          // roMarket.
          for(int i = (roMarket.Length - roRef.Length); i<=roMarket.Length-1; i++) {
            roMarket[i] = roRef[j];
            j++;
          }
        }
      }
      return roMarket;
    }

    /// <summary>
    /// Runs the same query and builds the same result as GetCustFromROCustRef; only the TrapError
    /// overload it calls differs.
    /// </summary>
    public cCust.Customer GetCustRefFromRO(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err) {
      cCust.Customer cust = new cCust.Customer();

      bool pop = false;
      string sql = "SELECT CustMarketID, CustMarketCoID FROM tblROListDet WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
      try {
        pub.sdr_sql.OpenCnn(cnn, ref pop, Web);
        OleDbCommand cmd = new OleDbCommand(sql, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader read = cmd.ExecuteReader();
        while(read.Read()) {
          cust.CompanyID = Convert.ToInt32(read["CustMarketCoID"]);
          cust.CustID = Convert.ToInt32(read["CustMarketID"]);
          cust = pub.cCust.GetCust(CID, cust.CompanyID, cust.CustID, cnn, Web, ref err);
          break;
        }
        pub.sdr_sql.CloseRead(cmd, read);
      }
      catch(Exception ex) {
        pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        pub.sdr_sql.CloseCnn(cnn, ref pop, Web);
      }
      return cust;
    }

    /// <summary>
    /// Reads the two marketing ids and MarketScan from the detail row and resolves each id against
    /// arrMarket with GetMarketingFromID. When no row matches, the ROMarketing keeps its defaults.
    /// </summary>
    public cMarket.ROMarketing GetROMarketFromRO(int CID, int CompanyID, int ROListID, cMarket.Marketing[] arrMarket, OleDbConnection cnn, bool Web, ref string err) {
      cMarket.ROMarketing roMarket = new cMarket.ROMarketing();

      bool pop = false;
      string sql = "SELECT Marketing1ID, Marketing2ID, MarketScan FROM tblROListDet WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
      try {
        pub.sdr_sql.OpenCnn(cnn, ref pop, Web);
        OleDbCommand cmd = new OleDbCommand(sql, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader read = cmd.ExecuteReader();
        while(read.Read()) {
          roMarket.market1 = pub.cMarket.GetMarketingFromID(arrMarket, Convert.ToInt32(read["Marketing1ID"]));
          roMarket.market2 = pub.cMarket.GetMarketingFromID(arrMarket, Convert.ToInt32(read["Marketing2ID"]));
          roMarket.MarketScan = Convert.ToBoolean(read["MarketScan"]);
          break;
        }
        pub.sdr_sql.CloseRead(cmd, read);
      }
      catch(Exception ex) {
        pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        pub.sdr_sql.CloseCnn(cnn, ref pop, Web);
      }
      return roMarket;
    }

    /// <summary>
    /// Finds the customer's non-void orders whose detail has at least one marketing id above 0.
    /// Each is loaded through GetROList and paired with its ROMarketing. ROComplete is pasted raw
    /// after Void = 0, so it must be empty or begin with AND.
    /// </summary>
    public cMarket.MarketingReportDet[] GetCustMarketArray(int CID, int CompanyID, int CustID, string ROComplete, cMarket.Marketing[] arrMarket, OleDbConnection cnn, 
                                                            bool Web, ref string err) {
      cMarket.MarketingReportDet[] roMarket = null;
      bool pop = false;

      string WHERE = " WHERE tblROList.CID = " + CID + " AND CustID = " + CustID + " AND CustCoID = " + CompanyID + " AND Void = 0 " + ROComplete + " AND (Marketing1ID > 0 OR Marketing2ID > 0)";
      string ORDER = " ORDER BY tblROList.CompanyID, CTID, ROID";
      string sql = "SELECT tblROList.CompanyID, tblROList.ROListID FROM tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) AND (tblROList.CID = tblROListDet.CID) " 
                   + WHERE + ORDER;

      try {
        // This call passes true for Web, while CloseCnn in finally passes the caller's Web.
        pub.sdr_sql.OpenCnn(cnn, ref pop, true);
        OleDbCommand cmd = new OleDbCommand(sql, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader read = cmd.ExecuteReader();
        // The count sizes the array and the progress bar, and the command then runs again to read
        // the rows.
        int count = pub.sdr_sql.GetDataReaderCount(read);
        if(count!=0) {
          roMarket = new cMarket.MarketingReportDet[count];
          // The status window is shown only off the web path, with the progress bar's maximum set
          // to the row count.
          if(!Web) {
            pub.fStatus = new fStatus(true);
            pub.fStatus.MdiParent = pub.app.Owner;
            pub.fStatus.Show();
            pub.fStatus.pbCurrent.Maximum = count;
            pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
            System.Windows.Forms.Application.DoEvents();
          }

          count = 0;
          read = cmd.ExecuteReader();
          while(read.Read()) {
            // The ids are stored on the entry first, then the entry's roList is replaced by the
            // full order GetROList loads for those ids, with true as its flag.
            roMarket[count].roList.CompanyID = Convert.ToInt32(read["CompanyID"]);
            roMarket[count].roList.ROListID = Convert.ToInt32(read["ROListID"]);
            roMarket[count].roList = GetROList(CID, roMarket[count].roList.CompanyID, roMarket[count].roList.ROListID, true, cnn, Web, ref err);
            roMarket[count].roMarket = GetROMarketFromRO(CID, roMarket[count].roList.CompanyID, roMarket[count].roList.ROListID, arrMarket, cnn, Web, ref err);
            count++;
            if(!Web) {
              pub.fStatus.pbCurrent.Value = count;
              pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
              // The percent is value divided by maximum times 100, with no decimals. Example: 1 of
              // 3 gives 33.33, shown as 33%.
              pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
              // DoEvents lets the status window repaint inside the loop, and the wait cursor is
              // set again for each row.
              System.Windows.Forms.Application.DoEvents();
              System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            }
          }
          read.Close();
          // After the loop the status window is closed, disposed, and pub.fStatus is cleared.
          if(!Web) {
            pub.fStatus.Close();
            pub.fStatus.Dispose();
            pub.fStatus = null;
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.sdr_sql.CloseRead(cmd, read);
      }
      catch(Exception ex) {
        pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        pub.sdr_sql.CloseCnn(cnn, ref pop, Web);
      }
      return roMarket;
    }

    /// <summary>
    /// Finds orders where this customer is the referrer, matched on CustMarketID and
    /// CustMarketCoID, not on the order's own customer. Each entry gets the full order and, through
    /// GetCustRefFromRO, the referring customer; by this WHERE, that is the customer given by
    /// CustID and CompanyID.
    /// </summary>
    public cMarket.MarketingReportDet[] GetCustReferralArray(int CID, int CompanyID, int CustID, string ROComplete, 
                                                              OleDbConnection cnn, bool Web, ref string err) {
      cMarket.MarketingReportDet[] roMarket = null;
      bool pop = false;

      string WHERE = " WHERE tblROList.CID = " + CID + " AND CustMarketID = " + CustID + " AND CustMarketCoID = " + CompanyID + " AND Void = 0 " + ROComplete ;
      string ORDER = " ORDER BY tblROList.CompanyID, CustMarketID, CTID, ROID";
      string sql = "SELECT tblROList.CompanyID, tblROList.ROListID FROM tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) AND (tblROList.CID = tblROListDet.CID) "
                   + WHERE + ORDER;

      try {
        pub.sdr_sql.OpenCnn(cnn, ref pop, true);
        OleDbCommand cmd = new OleDbCommand(sql, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader read = cmd.ExecuteReader();
        int count = pub.sdr_sql.GetDataReaderCount(read);
        if(count!=0) {
          roMarket = new cMarket.MarketingReportDet[count];
          if(!Web) {
            pub.fStatus = new fStatus(true);
            pub.fStatus.MdiParent = pub.app.Owner;
            pub.fStatus.Show();
            pub.fStatus.pbCurrent.Maximum = count;
            pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
            System.Windows.Forms.Application.DoEvents();
          }

          count = 0;
          read = cmd.ExecuteReader();
          while(read.Read()) {
            roMarket[count].roList.CompanyID = Convert.ToInt32(read["CompanyID"]);
            roMarket[count].roList.ROListID = Convert.ToInt32(read["ROListID"]);
            roMarket[count].roList = GetROList(CID, roMarket[count].roList.CompanyID, roMarket[count].roList.ROListID, true, cnn, Web, ref err);
            // Only custRef is set on the entry's roMarket; market1, market2 and MarketScan keep
            // their defaults.
            roMarket[count].roMarket.custRef = GetCustRefFromRO(CID, roMarket[count].roList.CompanyID, roMarket[count].roList.ROListID, cnn, Web, ref err);
            count++;
            if(!Web) {
              pub.fStatus.pbCurrent.Value = count;
              pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
              pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
              System.Windows.Forms.Application.DoEvents();
              System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            }
          }
          read.Close();
          if(!Web) {
            pub.fStatus.Close();
            pub.fStatus.Dispose();
            pub.fStatus = null;
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.sdr_sql.CloseRead(cmd, read);
      }
      catch(Exception ex) {
        pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        pub.sdr_sql.CloseCnn(cnn, ref pop, Web);
      }
      return roMarket;
    }
    #endregion
  }
}
