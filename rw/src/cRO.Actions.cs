/*
 * Reads and writes RO records spread over tblROList, tblROListDet, tblROLine and tblRORevise
 * through OleDb, building each SQL string by joining the CID, CompanyID and ROListID values into
 * the text. Reads follow one pattern: pub.sdr_sql.OpenCnn, a command with pub.COMMAND_TIMEOUT, a
 * reader, CloseRead, then CloseCnn in finally, with any exception sent to pub.sr.TrapError and
 * reported through the shared ref err string. Higher-level routines chain the others: GetRO loads
 * a header and detail, UpdateTaxRates loads and resaves every open RO, and TransferRO copies an RO
 * from cnn to cnnHx and may then call DeleteRO on the source. Updates that stamp Updated pick SQL
 * Server or Access date syntax by checking the connection string.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Windows.Forms;

namespace rw.dll
{
    public partial class cRO
    {
        #region Methods

        /// <summary>
        /// Copies roDet into row 0 of the DB_TABLE_DET table of ds, which must already exist with
        /// these column names. Only the first row is ever written. When the table is empty a new
        /// row is added, and only then are the key columns CID, CompanyID and ROListID set, so an
        /// existing row keeps its keys while every other column is overwritten on each call.
        /// </summary>
        private void PopRODetailDataSet(ref DataSet ds, RODetail roDet, bool Web)
        {
            if (ds.Tables[DB_TABLE_DET].Rows.Count == 0)
            {
                DataRow row;
                row = ds.Tables[DB_TABLE_DET].NewRow();
                ds.Tables[DB_TABLE_DET].Rows.Add(row);
                // Set right after Rows.Add, so they address the row just created at index 0.
                ds.Tables[DB_TABLE_DET].Rows[0]["CID"] = roDet.CID;
                ds.Tables[DB_TABLE_DET].Rows[0]["CompanyID"] = roDet.CompanyID;
                ds.Tables[DB_TABLE_DET].Rows[0]["ROListID"] = roDet.ROListID;
            }
            // Marketing columns come from nested members of roDet.roMarketing rather than from
            // roDet itself.
            ds.Tables[DB_TABLE_DET].Rows[0]["Marketing1ID"] = roDet.roMarketing.market1.MarketingID;
            ds.Tables[DB_TABLE_DET].Rows[0]["Marketing2ID"] = roDet.roMarketing.market2.MarketingID;
            ds.Tables[DB_TABLE_DET].Rows[0]["CustMarketID"] = roDet.roMarketing.custRef.CustID;
            ds.Tables[DB_TABLE_DET].Rows[0]["CustMarketCoID"] = roDet.roMarketing.custRef.CompanyID;
            ds.Tables[DB_TABLE_DET].Rows[0]["MarketScan"] = roDet.MarketScan;
            ds.Tables[DB_TABLE_DET].Rows[0]["MileageIn"] = roDet.MileageIn;
            ds.Tables[DB_TABLE_DET].Rows[0]["MileageOut"] = roDet.MileageOut;
            ds.Tables[DB_TABLE_DET].Rows[0]["PrevMileage"] = roDet.PrevMileage;
            ds.Tables[DB_TABLE_DET].Rows[0]["OrigEst"] = roDet.OrigEst;
            ds.Tables[DB_TABLE_DET].Rows[0]["EstAdj"] = roDet.EstAdj;
            ds.Tables[DB_TABLE_DET].Rows[0]["OverrideEst"] = roDet.OverrideEst;
            // Date, time and text fields go through pub.sr.EmptyToDBNull before storage, while
            // flags and numbers are assigned as they are.
            ds.Tables[DB_TABLE_DET].Rows[0]["DateDue"] = pub.sr.EmptyToDBNull(roDet.DateDue);
            ds.Tables[DB_TABLE_DET].Rows[0]["TimeDue"] = pub.sr.EmptyToDBNull(roDet.TimeDue);
            ds.Tables[DB_TABLE_DET].Rows[0]["KeepParts"] = roDet.KeepParts;
            ds.Tables[DB_TABLE_DET].Rows[0]["LSD"] = pub.sr.EmptyToDBNull(roDet.LSD);
            ds.Tables[DB_TABLE_DET].Rows[0]["LSM"] = roDet.LSM;
            ds.Tables[DB_TABLE_DET].Rows[0]["NSD"] = pub.sr.EmptyToDBNull(roDet.NSD);
            ds.Tables[DB_TABLE_DET].Rows[0]["NSM"] = roDet.NSM;
            ds.Tables[DB_TABLE_DET].Rows[0]["CustWait"] = roDet.CustWait;
            ds.Tables[DB_TABLE_DET].Rows[0]["PONo"] = pub.sr.EmptyToDBNull(roDet.PONo);
            ds.Tables[DB_TABLE_DET].Rows[0]["PrintOGEst"] = roDet.PrintOGEst;
            ds.Tables[DB_TABLE_DET].Rows[0]["PrintHrsBilled"] = roDet.PrintHrsBilled;
            ds.Tables[DB_TABLE_DET].Rows[0]["MenuPricing"] = roDet.MenuPricing;
            ds.Tables[DB_TABLE_DET].Rows[0]["DontChargeMP"] = roDet.DontChargeMP;
            ds.Tables[DB_TABLE_DET].Rows[0]["OverrideMP"] = roDet.OverrideMP;
            ds.Tables[DB_TABLE_DET].Rows[0]["DontChargeHazWaste"] = roDet.DontChargeHazWaste;
            ds.Tables[DB_TABLE_DET].Rows[0]["OverrideHazWaste"] = roDet.OverrideHazWaste;
            ds.Tables[DB_TABLE_DET].Rows[0]["Wholesale"] = roDet.Wholesale;
            ds.Tables[DB_TABLE_DET].Rows[0]["PrintROMixed"] = roDet.PrintROMixed;
            ds.Tables[DB_TABLE_DET].Rows[0]["HidePartNo"] = roDet.HidePartNo;
            ds.Tables[DB_TABLE_DET].Rows[0]["HideArtNo"] = roDet.HideArtNo;
            ds.Tables[DB_TABLE_DET].Rows[0]["FollowUp"] = roDet.FollowUp;
            ds.Tables[DB_TABLE_DET].Rows[0]["FollowUpDate"] = pub.sr.EmptyToDBNull(roDet.FollowUpDate);
            ds.Tables[DB_TABLE_DET].Rows[0]["Comments"] = pub.sr.EmptyToDBNull(roDet.Comments);
            ds.Tables[DB_TABLE_DET].Rows[0]["Comeback"] = roDet.Comeback;
            ds.Tables[DB_TABLE_DET].Rows[0]["ComebackROID"] = roDet.ComebackROID;
            ds.Tables[DB_TABLE_DET].Rows[0]["ComebackCoID"] = roDet.ComebackCoID;
            ds.Tables[DB_TABLE_DET].Rows[0]["ComebackReason"] = pub.sr.EmptyToDBNull(roDet.ComebackReason);
            ds.Tables[DB_TABLE_DET].Rows[0]["Notes"] = pub.sr.EmptyToDBNull(roDet.Notes);
            ds.Tables[DB_TABLE_DET].Rows[0]["PrintNotes"] = roDet.PrintNotes;
            ds.Tables[DB_TABLE_DET].Rows[0]["WarrantyWork"] = roDet.WarrantyWork;
            ds.Tables[DB_TABLE_DET].Rows[0]["OilMileage"] = roDet.OilMileage;
            ds.Tables[DB_TABLE_DET].Rows[0]["OilID"] = roDet.OilID;
            ds.Tables[DB_TABLE_DET].Rows[0]["Paperless"] = roDet.Paperless;
            ds.Tables[DB_TABLE_DET].Rows[0]["QBID"] = pub.sr.EmptyToDBNull(roDet.QBID);
            ds.Tables[DB_TABLE_DET].Rows[0]["QBEditToken"] = pub.sr.EmptyToDBNull(roDet.QBEditToken);
            // Taken from the method's Web argument, not from roDet.
            ds.Tables[DB_TABLE_DET].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE_DET].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(roDet.Updated);
        }

        /// <summary>
        /// Merges a quick estimate into an existing RO. Each quick-estimate line is re-keyed to
        /// roList and saved, and then five fee amounts are added to roList and its header is saved.
        /// Every path that returns gives true, whatever SaveROLine or UpdateROList report; their
        /// messages reach the caller only through err.
        /// </summary>
        public bool ChargeQuickEst(int CID, int CompanyID, rw.dll.cRO.RODetail quickEstDet, rw.dll.cRO.ROList quickEst, ref rw.dll.cRO.ROList roList, rw.dll.cPricing.Pricing price, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref String err)
        {
            int ROLineIDTire;

            if (quickEstDet.roLine != null)
            {
                // Holds the ROLineID of the most recent tire line saved in this loop; 0 means no
                // tire line has been seen yet.
                ROLineIDTire = 0;
                for (int i = 0; i <= (quickEstDet.roLine.Length - 1); i++)
                {
                    // Each line is moved onto the target RO: company and ROListID from the
                    // arguments, revision 0, and a fresh Updated stamp.
                    quickEstDet.roLine[i].CompanyID = CompanyID;
                    quickEstDet.roLine[i].ROListID = roList.ROListID;
                    quickEstDet.roLine[i].ROReviseID = 0;
                    // Stored as DateTime.Now text in the current culture's format.
                    quickEstDet.roLine[i].Updated = DateTime.Now.ToString();
                    // A line with ROLineIDTire -1 is linked to the tire line saved just before it.
                    // Example: lines [tire, A(-1), B(-1)] where the tire saves as ID 57 leave A
                    // and B with 57. A -1 line that comes before any tire keeps -1.
                    if ((ROLineIDTire != 0) && (quickEstDet.roLine[i].ROLineIDTire == -1))
                    {
                        quickEstDet.roLine[i].ROLineIDTire = ROLineIDTire;
                    }
                    // The line is passed by ref, and its ROLineID is read after this call, so the
                    // tire ID is captured only once the save has run.
                    pub.cROLine.SaveROLine(CID, CompanyID, ref quickEstDet.roLine[i], false, cnn, cnnHx, Web, ref err);
                    if (quickEstDet.roLine[i].ItemTypeID == cTire.TireType)
                    {
                        ROLineIDTire = quickEstDet.roLine[i].ROLineID;
                    }
                }
            }

            // For each of the five fees the retail amount is accumulated, then cost is recomputed
            // from the new total and the tax rate is replaced with the current one. Example:
            // RdHazR 10 plus a quick-estimate 5 gives 15, and RdHazC becomes CalcCost(markup %,
            // 15, UseMargins).
            roList.RdHazR += quickEst.RdHazR;
            roList.RdHazC = pub.cRW.CalcCost(price.markup.RdHaz.Percentage, roList.RdHazR, price.UseMargins);
            roList.RdHazTaxRate = price.tax.RdHaz;
            roList.StDispR += quickEst.StDispR;
            roList.StDispC = pub.cRW.CalcCost(price.markup.StDisp.Percentage, roList.StDispR, price.UseMargins);
            roList.StDispTaxRate = price.tax.StDisp;
            roList.DispFeeR += quickEst.DispFeeR;
            roList.DispFeeC = pub.cRW.CalcCost(price.markup.DispFee.Percentage, roList.DispFeeR, price.UseMargins);
            roList.DispFeeTaxRate = price.tax.DispFee;
            roList.FETR += quickEst.FETR;
            roList.FETC = pub.cRW.CalcCost(price.markup.FET.Percentage, roList.FETR, price.UseMargins);
            roList.FETTaxRate = price.tax.FET;
            roList.TireVarR += quickEst.TireVarR;
            roList.TireVarC = pub.cRW.CalcCost(price.markup.TireVar.Percentage, roList.TireVarR, price.UseMargins);
            roList.TireVarTaxRate = price.tax.TireVar;

            // Persists the merged totals; its result is not checked.
            UpdateROList(CID, CompanyID, roList, cnn, Web, ref err);
            return true;
        }

        /// <summary>
        /// Deletes an RO's rows table by table: revisions, lines and detail first, then the
        /// tblROList header. With Unfinish set, the header row stays and only its child rows go.
        /// The result is true whatever the queries report; failures appear only in err.
        /// </summary>
        public bool DeleteRO(int CID, int CompanyID, int ROListID, bool Unfinish, OleDbConnection cnn, bool Web, ref String err)
        {
            String strSQL = null;
            // One WHERE clause is shared by all four deletes, so each removes rows for exactly
            // this CID, CompanyID and ROListID.
            String strWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            strSQL = "DELETE FROM tblRORevise" + strWhere;
            pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

            strSQL = "DELETE FROM tblROLine" + strWhere;
            pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

            strSQL = "DELETE FROM tblROListDet" + strWhere;
            pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

            if (!Unfinish)
            {
                // The header goes last, after the rows that share its ROListID.
                strSQL = "DELETE FROM tblROList" + strWhere;
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);
            }

            return true;
        }

        /// <summary>
        /// Returns the EstID stored on one tblROList row, or 0 when no row matches or the read
        /// fails.
        /// </summary>
        public int GetEstID(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref String err)
        {
            int EstID = 0;
            // Passed by ref to both OpenCnn and CloseCnn, pairing the two calls; CloseCnn runs in
            // finally on success and on error.
            bool bCnnOpen = false;
            String strSQL = "SELECT EstID FROM tblROList WHERE CID = " + CID + 
                            " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr;
                dr = cmd.ExecuteReader();
                // The break limits the read to the first matching row. A DBNull EstID makes
                // Convert.ToInt32 throw, which lands in the catch and leaves EstID at 0.
                while (dr.Read())
                {
                    EstID = System.Convert.ToInt32(dr["EstID"]);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                // Receives the SQL text so the logged error shows the failing query.
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
            return EstID;
        }

        /// <summary>
        /// Same read pattern as GetEstID, returning the ROID column instead; 0 when nothing matches
        /// or the read fails.
        /// </summary>
        public int GetROID(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref String err)
        {
            int ROID = 0;
            bool bCnnOpen = false;
            String strSQL = "SELECT ROID FROM tblROList WHERE CID = " + CID + 
                            " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr;
                dr = cmd.ExecuteReader();
                // Only the first row is used, and a DBNull value throws into the catch, leaving
                // ROID at 0.
                while (dr.Read())
                {
                    ROID = System.Convert.ToInt32(dr["ROID"]);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
            return ROID;
        }

        /// <summary>
        /// Builds a filename stem "CID-CompanyID-" plus one suffix chosen by priority: RO number,
        /// then CT number, then estimate number, then the plain CT resource text. CompanyID comes
        /// from roList, not from an argument.
        /// </summary>
        public String GetROFilenameInfo(int CID, rw.dll.cRO.ROList roList, bool ForceEst)
        {
            String strFilename = CID + "-" + roList.CompanyID + "-";

            // ForceEst skips the RO and CT branches and forces the estimate branch. Example: CID
            // 3, CompanyID 1, ROID 120 without ForceEst gives "3-1-" + sFilenameRONo + "120".
            if ((roList.ROID != 0) && (!ForceEst))
            {
                strFilename = strFilename + rw.dll.Properties.Resources.sFilenameRONo + roList.ROID.ToString();
            }
            else if ((roList.CTID != 0) && (!ForceEst))
            {
                strFilename = strFilename + rw.dll.Properties.Resources.sFilenameCTNo + roList.CTID.ToString();
            }
            else if ((roList.EstID != 0) || (ForceEst))
            {
                strFilename = strFilename + rw.dll.Properties.Resources.sFilenameEstNo + roList.EstID.ToString();
            }
            else
            {
                strFilename = strFilename + rw.dll.Properties.Resources.sFilenameCT;
            }

            return strFilename;
        }

        /// <summary>
        /// Returns one entry per matching RO, holding its due date-time and the summed InvQty of
        /// its qualifying lines. The result is null when no rows match, and on an exception it
        /// holds whatever entries were built before the failure.
        /// </summary>
        public rw.dll.cRO.TrackLaborRemaining[] GetTrackLaborRemaining(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref String err)
        {
            TrackLaborRemaining[] arrTrackRem = null;
            bool bCnnOpen = false;
            // Filters lines on CompanyID, Finished = 0, ItemTypeID = 1, Complete = 0 and StatusID
            // from 1 to 5. The ORDER BY ROListID keeps each RO's lines adjacent, which the
            // grouping below relies on; without it one RO could produce several entries.
            String strSQL = "SELECT tblROLine.ROListID, InvQty, DateDue, TimeDue" +
                            " FROM (tblROList INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND" +
                            " (tblROList.CompanyID = tblROListDet.CompanyID)) INNER JOIN tblROLine" +
                            " ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID)" +
                            " WHERE tblROLine.CompanyID = " + CompanyID + " AND Finished = 0 AND ItemTypeID = 1" +
                            " AND Complete = 0 AND (tblROList.StatusID > 0 AND tblROList.StatusID < 6) ORDER BY tblROLine.ROListID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr;
                dr = cmd.ExecuteReader();                
                // LastID starts at 0, so the first row with a nonzero ROListID opens a new entry.
                int LastID = 0;
                while (dr.Read())
                {
                    int NewID = System.Convert.ToInt32(dr["ROListID"]);
                    // InvQty is converted through decimal into a float before it is summed.
                    float fInvQ = Decimal.ToSingle(System.Convert.ToDecimal(dr["InvQty"]));

                    // A change of ROListID starts a new entry. The due date and time are read only
                    // from the first row of each RO.
                    if (LastID != NewID)
                    {
                        if (arrTrackRem == null)
                        {
                            arrTrackRem = new TrackLaborRemaining[1];
                        }
                        else
                        {
                            // The array grows by one element for each new RO.
                            Array.Resize(ref arrTrackRem, arrTrackRem.Length + 1);
                        }

                        arrTrackRem[arrTrackRem.Length - 1].ROListID = NewID;

                        String sDateDue = pub.sr.FormatDate(dr["DateDue"].ToString());
                        String sTimeDue = pub.sr.FormatTime(dr["TimeDue"].ToString());
                        // The formatted date and time are joined with a space and parsed by
                        // Convert.ToDateTime. A value that does not parse throws into the catch,
                        // so the entries built so far are returned.
                        arrTrackRem[arrTrackRem.Length - 1].Due = System.Convert.ToDateTime(sDateDue + " " + sTimeDue);
                        LastID = NewID;
                    }
                    // Adds this row's quantity to the current RO's entry. Example: rows (7, 1.5),
                    // (7, 2), (9, 1) give [{7, 3.5}, {9, 1}].
                    arrTrackRem[arrTrackRem.Length - 1].RemHours = arrTrackRem[arrTrackRem.Length - 1].RemHours + fInvQ;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
            return arrTrackRem;
        }

        /// <summary>
        /// Loads an RO header and its detail through the ref arguments. The connection is opened
        /// around both loads so the two nested calls run against the same connection. On an
        /// exception, roList and roDet keep whatever had been assigned before the failure.
        /// </summary>
        public void GetRO(int CID, int CompanyID, int ROListID, ref ROList roList, ref RODetail roDet, bool Print, bool Supp, rw.dll.cSupplier.Supplier[] arrSupp, OleDbConnection cnn, bool Web, ref String err)
        {
            bool bCnnOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                roList = GetROList(CID, CompanyID, ROListID, true, cnn, Web, ref err);
                // Print, Supp and arrSupp are passed straight through to GetRODetail; the two true
                // values are fixed here.
                roDet = GetRODetail(CID, CompanyID, ROListID, true, true, Print, Supp, arrSupp, cnn, Web, ref err);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
        }

        /// <summary>
        /// Sets Locked to the given value and restamps Updated on one RO. The result is true
        /// whatever the query reports.
        /// </summary>
        public bool LockRO(int CID, int CompanyID, int ROListID, int Locked, OleDbConnection cnn, bool Web, ref String err)
        {
            String strSQL = null;
            String strWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            // A connection string containing "SQLOLEDB" (a case-sensitive search) selects the SQL
            // Server CONVERT form. Any other string gets the Access #date# literal. In both cases
            // DateTime.Now is written as text in the current culture's format.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                strSQL = "UPDATE tblROList SET Locked = " + Locked + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + strWhere;
            }
            else
            {
                strSQL = "UPDATE tblROList SET Locked = " + Locked + ", Updated = #" + System.DateTime.Now + "# " + strWhere;
            }

            pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

            return true;
        }

        /// <summary>
        /// Clears Locked on every tblROList row for this CID and CompanyID, using the same
        /// date-literal choice as LockRO, and returns true.
        /// </summary>
        public bool ReleaseAllLocks(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref String err)
        {
            String strSQL = null;
            String strWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                strSQL = "UPDATE tblROList SET Locked = 0, Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + strWhere;
            }
            else
            {
                strSQL = "UPDATE tblROList SET Locked = 0, Updated = #" + System.DateTime.Now + "# " + strWhere;
            }
            
            pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

            return true;
        }

        /// <summary>
        /// Copies one RO from cnn to cnnHx: header, detail, current lines, then each revision with
        /// its lines. It returns true only when no save reported failure, and false on an
        /// exception.
        /// </summary>
        public bool TransferRO(int CID, int CompanyID, ref ROList roList, RODetail roDet, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref String err)
        {
            bool bCnnOpen = false;
            String cLog = null;
            // Collects failures without stopping, so later lines and revisions are still attempted
            // after one save fails.
            bool bError = false;                        

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);

                // The header is written to cnnHx first. If it fails, nothing else is copied.
                if (UpdateROList(CID, CompanyID, roList, cnnHx, Web, ref err))
                {
                    if (SaveRODetail(CID, CompanyID, ref roDet, cnnHx, Web, ref err))
                    {
                        if (roDet.roLine != null)
                        {
                            for (int i = 0; i <= (roDet.roLine.Length - 1); i++)
                            {
                                // Lines that have a supplier get their Dealer flag refreshed from
                                // the supplier data on cnn before being saved.
                                if (roDet.roLine[i].order.supp.SupplierID != 0)
                                {
                                    roDet.roLine[i].Dealer = pub.cSupp.CheckSupplierIsDealer(CID, roDet.roLine[i].order.supp.SupplierID, cnn, Web, ref err);
                                }
                                // cnnHx is passed as both connections, so the line is written only
                                // to the target.
                                if (!pub.cROLine.SaveROLine(CID, CompanyID, ref roDet.roLine[i], true, cnnHx, cnnHx, Web, ref err))
                                {
                                    bError = true;
                                }
                            }
                        }
                        if (roDet.rev != null)
                        {
                            for (int i = 0; i <= (roDet.rev.Length - 1); i++)
                            {
                                // The revision is saved by ref, and its ROReviseID after the save
                                // is what selects that revision's lines from cnn.
                                if (pub.cRevise.SaveRORev(CID, CompanyID, ref roDet.rev[i], cnnHx, cnnHx, Web, ref err))
                                {
                                    cROLine.ROLine[] arr;
                                    arr = pub.cROLine.GetROLineArray(CID, CompanyID, roList.ROListID, roDet.rev[i].ROReviseID, cnn, Web, ref err);

                                    if (arr != null)
                                    {
                                        for (int j = 0; j <= (arr.Length - 1); j++)
                                        {
                                            if (!pub.cROLine.SaveROLine(CID, CompanyID, ref arr[j], true, cnnHx, cnnHx, Web, ref err))
                                            {
                                                bError = true;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    bError = true;
                                }
                            }
                        }

                        // The source RO is deleted from cnn only when every step succeeded and the
                        // RO is finished. Unfinished ROs stay in the source after being copied.
                        if ((!bError) && (roList.Finished == 1))
                        {
                            // Web is passed as false here regardless of the caller's flag, and the
                            // Unfinish argument false removes the header row as well.
                            DeleteRO(CID, CompanyID, roList.ROListID, false, cnn, false, ref err);
                        }
                    }
                    else
                    {
                        bError = true;
                    }
                }
                else
                {
                    bError = true;
                }
                return !bError;
            }
            catch (Exception e)
            {
                // cLog is still null here, so no SQL text is logged with the error.
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, cLog, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Reapplies tax rates to every unfinished RO of this CID and CompanyID. Each RO is fully
        /// loaded; taxable ones get new header and line rates and are saved. The result is true
        /// once the whole loop completes without an exception; failed saves do not change it.
        /// </summary>
        public bool UpdateTaxRates(int CID, int CompanyID, cTax.Tax tax, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref String err)
        {
            bool bCnnOpen = false;
            bool Updated = false;
            String strSQL = "SELECT CompanyID, ROListID FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND Finished = 0";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ROList roList;
                    RODetail roDet;

                    roList = new ROList();
                    roDet = new RODetail();

                    // Each RO is loaded with the CompanyID read from its row, while the reader
                    // over tblROList is still open on the same connection.
                    GetRO(CID, System.Convert.ToInt32(dr["CompanyID"]), System.Convert.ToInt32(dr["ROListID"]), ref roList, ref roDet, false, false, null, cnn, Web, ref err);
                    // ROs whose header is not taxable are skipped completely and not saved.
                    if (roList.Taxable)
                    {
                        // A customer Taxable value of 1 selects the standard rate set and 2
                        // selects the S-prefixed set. Any other value keeps the existing header
                        // rates, but the header is still saved.
                        if (roList.cust.Taxable == 1)
                        {
                            roList.MiscPartsTaxRate = tax.MiscParts;
                            roList.HazWasteTaxRate = tax.HazWaste;
                            roList.Var1TaxRate = tax.Var1;
                            roList.Var2TaxRate = tax.Var2;
                            roList.Var3TaxRate = tax.Var3;
                            roList.RdHazTaxRate = tax.RdHaz;
                            roList.StDispTaxRate = tax.StDisp;
                            roList.DispFeeTaxRate = tax.DispFee;
                            roList.FETTaxRate = tax.FET;
                            roList.TireVarTaxRate = tax.TireVar;
                        }
                        else if (roList.cust.Taxable == 2)
                        {
                            roList.MiscPartsTaxRate = tax.SMiscParts;
                            roList.HazWasteTaxRate = tax.SHazWaste;
                            roList.Var1TaxRate = tax.SVar1;
                            roList.Var2TaxRate = tax.SVar2;
                            roList.Var3TaxRate = tax.SVar3;
                            roList.RdHazTaxRate = tax.SRdHaz;
                            roList.StDispTaxRate = tax.SStDisp;
                            roList.DispFeeTaxRate = tax.SDispFee;
                            roList.FETTaxRate = tax.SFET;
                            roList.TireVarTaxRate = tax.STireVar;
                        }

                        // The header is saved before its lines, using the same row CompanyID.
                        SaveROList(CID, System.Convert.ToInt32(dr["CompanyID"]), ref roList, cnn, cnnHx, Web, ref err);

                        if (roDet.roLine != null)
                        {
                            for (int j = 0; j <= (roDet.roLine.Length - 1); j++)
                            {
                                // Each line's rate follows its item type and the customer's
                                // Taxable value. Types not listed here keep their current rate.
                                switch (roDet.roLine[j].ItemTypeID)
                                {
                                    case cLabor.LaborType: // Labor
                                        if (roList.cust.Taxable == 1)
                                        {
                                            roDet.roLine[j].TaxRate = tax.Labor;
                                        }
                                        else if (roList.cust.Taxable == 2)
                                        {
                                            roDet.roLine[j].TaxRate = tax.SLabor;
                                        }
                                        break;
                                    case cPart.PartType: // Parts
                                        if (roList.cust.Taxable == 1)
                                        {
                                            roDet.roLine[j].TaxRate = tax.Parts;
                                        }
                                        else if (roList.cust.Taxable == 2) 
                                        {
                                            roDet.roLine[j].TaxRate = tax.SParts;
                                        }
                                        break;
                                    case cSublet.SubletType: // Sublet
                                        if (roList.cust.Taxable == 1)
                                        {
                                            roDet.roLine[j].TaxRate = tax.Sublet;
                                        }
                                        else if (roList.cust.Taxable == 2)
                                        {
                                            roDet.roLine[j].TaxRate = tax.SSublet;
                                        }
                                        break;
                                    case cFluid.FluidType: // Fluids
                                        if (roList.cust.Taxable == 1)
                                        {
                                            roDet.roLine[j].TaxRate = tax.Fluids;
                                        }
                                        else if (roList.cust.Taxable == 2)
                                        {
                                            roDet.roLine[j].TaxRate = tax.SFluids;
                                        }
                                        break;
                                    case cMiscPart.MiscPartType: // Misc
                                        if (roList.cust.Taxable == 1)
                                        {
                                            roDet.roLine[j].TaxRate = tax.MiscParts;
                                        }
                                        else if (roList.cust.Taxable == 2)
                                        {
                                            roDet.roLine[j].TaxRate = tax.SMiscParts;
                                        }
                                        break;
                                    case cTire.TireType: // Tires
                                        if (roList.cust.Taxable == 1)
                                        {
                                            roDet.roLine[j].TaxRate = tax.Tires;
                                        }
                                        else if (roList.cust.Taxable == 2)
                                        {
                                            roDet.roLine[j].TaxRate = tax.STires;
                                        }
                                        break;
                                }

                                // Every line is saved here, whether or not its rate changed.
                                pub.cROLine.SaveROLine(CID, System.Convert.ToInt32(dr["CompanyID"]), ref roDet.roLine[j], true, cnn, cnnHx, Web, ref err);
                            }
                        }
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                Updated = true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
            return Updated;
        }

        /// <summary>
        /// Refreshes the status caption for StatusID, sets the new EstID and saves the header,
        /// returning UpdateROList's result. The caller's roList holds the changes even when the
        /// save fails.
        /// </summary>
        public bool ChangeStatus(int CID, int CompanyID, ref ROList roList, int NewEstID, OleDbConnection cnn, bool Web, ref String err)
        {
            bool bUpdated = false;

            roList.Status = GetROStatusCaption(roList.StatusID, roList.Status);
            roList.EstID = NewEstID;
            bUpdated = UpdateROList(CID, CompanyID, roList, cnn, Web, ref err);
            return bUpdated;
        }

        #region Check Methods

        /// <summary>
        /// Returns CheckSQLTrue's verdict on any tblROList row for this customer under this CID and
        /// customer company.
        /// </summary>
        public bool CheckCustNew(int CID, int CompanyID, int CustID, OleDbConnection cnn, bool Web, ref String err)
        {
            String strSQL = "SELECT * FROM tblROList WHERE CID = " + CID + " AND CustID = " + CustID + " AND CustCoID = " + CompanyID;
            return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, strSQL, cnn, Web, ref err);
        }
        
        /// <summary>
        /// Uses the same condition as CheckCustNew, with the terms in a different order.
        /// </summary>
        public bool CheckCustRO(int CID, int CompanyID, int CustID, OleDbConnection cnn, bool Web, ref String err)
        {
            String strSQL = "SELECT * FROM tblROList WHERE CID = " + CID + " AND CustCoID = " + CompanyID + " AND CustID = " + CustID;
            return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, strSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Checks for an open RO, one that is neither finished nor void, under the customer company
        /// CustCoID. CID and CompanyID are not part of the SQL; they are only passed on to
        /// CheckSQLTrue.
        /// </summary>
        public bool CheckROExists(int CID, int CompanyID, int CustID, int VehID, int CustCoID, OleDbConnection cnn, bool Web, ref String err)
        {
            String strSQL = null;

            // With no vehicle, only this customer's ROs that also have no vehicle match. With a
            // vehicle, the match is on VehicleID alone, whichever customer holds it.
            if (VehID == 0)
            {
                strSQL = "SELECT * FROM tblROList WHERE CustCoID = " + CustCoID + " AND Finished = 0 AND Void = 0 AND CustID = " + CustID + " AND VehicleID = 0";
            }
            else
            {
                strSQL = "SELECT * FROM tblROList WHERE CustCoID = " + CustCoID + " AND Finished = 0 AND Void = 0 AND VehicleID = " + VehID;
            }

            return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, strSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Reports whether this RO's header row has Finished = 1.
        /// </summary>
        public bool CheckROFinished(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref String err)
        {
            String strSQL = "SELECT ROListID FROM tblROList WHERE Finished = 1 AND CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
            return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, strSQL, cnn, Web, ref err);
        }

        #endregion  // Check Methods

        /// <summary>
        /// Sets Void on the RO header and on its tblHistoryList rows, restamping Updated on both,
        /// and returns true.
        /// </summary>
        public bool ChangeVoid(int CID, int CompanyID, int ROListID, int Void, OleDbConnection cnn, bool Web, ref String err)
        {
            String strSQL = null;
            String strWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                strSQL = "UPDATE tblROList SET Void = " + Void + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + strWhere;
            }
            else
            {
                strSQL = "UPDATE tblROList SET Void = " + Void + ", Updated = #" + System.DateTime.Now + "# " + strWhere;
            }

            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                // Only history rows with PaymentID 0 are changed, so rows tied to a payment keep
                // their Void value.
                strSQL = "UPDATE tblHistoryList SET Void = " + Void + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "') " + strWhere + " AND PaymentID = 0";
            }
            else
            {
                strSQL = "UPDATE tblHistoryList SET Void = " + Void + ", Updated = #" + System.DateTime.Now + "# " + strWhere + " AND PaymentID = 0";
            }

            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);

            return true;
        }

        #endregion  // Methods
    }
}
