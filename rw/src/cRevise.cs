/*
 * Stores and moves repair-order revisions in tblRORevise through OleDb, and links lines in
 * tblROLine to them. GetRORevDataSet and PopRORevDataSet map between a table row and the Revision
 * struct. The Get methods read rows into that struct or into arrays of it, and SaveRORev writes
 * one back through a data adapter, giving new records the next ID. AttachRevisions copies
 * revisions and their lines from a second connection into the main one, then deletes the originals
 * there. ChargeRORev reads the public rev field, so a caller must fill rev before calling it; it
 * clears each line's revision link, adjusts stock and adds the revision's fees to the repair
 * order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;

namespace rw.dll {
    public class cRevise  {
        /// <summary>
        /// Used as the DataSet table name in SaveRORev and PopRORevDataSet and as the table passed
        /// to GetMaxID; the SQL strings in this class spell the table name out literally.
        /// </summary>
        private const string DB_TABLE = "tblRORevise";
        /// <summary>
        /// Shared state for ChargeRORev, which adds this revision's RdHazR, StDispR, DispFeeR, FETR
        /// and TireVarR to the repair order; no other method here reads or writes this field, so
        /// the caller must fill it first.
        /// </summary>
        public Revision rev = new Revision();
        // variables for paging
        public int RecordRevise = 0;
        public int RecCountRevise = 0;

        // cRevise class constructor
        public cRevise() {
        }

        // Revision structure
        public struct Revision {
            public int CID;                     // company id
            public int ROReviseID;              // revise id -1 = new revise, else = existing revise
            public int CompanyID;               // repair company id
            public int ROListID;                // ro line id
            public cVehicle.Vehicle veh;        // veh struct
            public string Contact;              // contact provided
            public string Date;                 // date of revise
            public string Time;                 // time of revise
            public string Emp;                  // who spoke to customer
            public string Method;               // method of contact
            public string Phone;                // phone number contacted
            public string Reason;               // reason for revision
            public decimal Addition;            // additional cost
            public bool Charged;                // have we charged the ro for this revision? true = yes, false = no
            /// <summary>
            /// PrevAmount, Total and RevSig are neither loaded by GetRORevDataSet nor written by
            /// PopRORevDataSet, so they only carry values in memory.
            /// </summary>
            public decimal PrevAmount;          // calc amount
            public decimal Total;               // init estimate total + total revisions amount
            /// <summary>
            /// GetRORevArray also accepts -1 as a filter meaning both types; only 0 and 1 select a
            /// single type.
            /// </summary>
            public int RevType;                 // 0 RO Revise, 1 Warranty Revise
            public decimal RdHazR;              // revision rd haz retail
            public decimal StDispR;             // revision stewardship retail
            public decimal DispFeeR;            // revision disposal fee retail
            public decimal FETR;                // revision fet retail
            public decimal TireVarR;            // revision tire var retail
            public string RevSig;               // sig file if method = in person
            /// <summary>
            /// On save, the Web column takes the Web argument passed to SaveRORev, not this field;
            /// on read it is loaded from the column.
            /// </summary>
            public bool Web;                    // website estimate
            public string Updated;              // Last update
        }

        // retrieves a record from the database into a Revise structure
        public void GetRORevDataSet(ref Revision rev, OleDbDataReader dr) {
            // Copies the reader's current row into rev by reference, so an array element passed in
            // is filled in place. Convert.ToInt32, ToDecimal and ToBoolean throw on DBNull, so
            // every numeric and flag column read here must hold a value; null string columns
            // become empty strings through DBNull.ToString.
            rev.CID          = Convert.ToInt32(dr["CID"]);
            rev.CompanyID    = Convert.ToInt32(dr["CompanyID"]);
            rev.ROReviseID   = Convert.ToInt32(dr["ROReviseID"]);
            rev.ROListID     = Convert.ToInt32(dr["ROListID"]);
            // Only the two vehicle keys are set; the rest of veh keeps its prior contents until
            // GetRORevArray loads the full vehicle in vehicle mode.
            rev.veh.VehicleID= Convert.ToInt32(dr["VehicleID"]);
            rev.veh.CompanyID= Convert.ToInt32(dr["VehicleCoID"]);
            rev.Contact      = dr["Contact"].ToString();
            // Date and Time come from the UpdatedDate and UpdatedTime columns, passed through the
            // shared date and time formatters.
            rev.Date         = pub.sr.FormatDate(dr["UpdatedDate"].ToString());
            rev.Time         = pub.sr.FormatTime(dr["UpdatedTime"].ToString());
            rev.Emp          = dr["Emp"].ToString();
            rev.Method       = dr["Method"].ToString();
            rev.Phone        = dr["Phone"].ToString();
            rev.Reason       = dr["Reason"].ToString();
            rev.Addition     = Convert.ToDecimal(dr["Addition"]);
            rev.Charged      = Convert.ToBoolean(dr["Charged"]);
            rev.RevType      = Convert.ToInt32(dr["RevType"]);
            rev.RdHazR       = Convert.ToDecimal(dr["RdHazR"]);
            rev.StDispR      = Convert.ToDecimal(dr["StDispR"]);
            rev.DispFeeR     = Convert.ToDecimal(dr["DispFeeR"]);
            rev.FETR         = Convert.ToDecimal(dr["FETR"]);
            rev.TireVarR     = Convert.ToDecimal(dr["TireVarR"]);
            rev.Web          = Convert.ToBoolean(dr["Web"]);
            rev.Updated      = dr["Updated"].ToString();
        }

        //------------------------------------------------------------------------------------
        // populates an ADO dataset with data from the Revise structure
        //-------------------------------------------------------------------------------------
        private void PopRORevDataSet(ref DataSet ds, Revision rev, bool Web) {
            // initialize row defaults
            if (ds.Tables[DB_TABLE].Rows.Count == 0) {
                // An empty table means the SELECT in SaveRORev matched no row, so a new row is
                // added and only then are the key columns CID, CompanyID and ROReviseID set; an
                // existing row keeps the keys it was read with.
                DataRow r = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(r);
                ds.Tables[DB_TABLE].Rows[0]["CID"]         = rev.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"]   = rev.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["ROReviseID"]  = rev.ROReviseID;
            }
            // Every field from here on overwrites row 0 on each save, whether the row is new or
            // was read from the table.
            ds.Tables[DB_TABLE].Rows[0]["ROListID"]    = rev.ROListID;
            ds.Tables[DB_TABLE].Rows[0]["VehicleID"]   = rev.veh.VehicleID;
            ds.Tables[DB_TABLE].Rows[0]["VehicleCoID"] = rev.veh.CompanyID;
            ds.Tables[DB_TABLE].Rows[0]["Contact"]     = pub.sr.EmptyToDBNull(rev.Contact);
            ds.Tables[DB_TABLE].Rows[0]["UpdatedDate"] = pub.sr.EmptyToDBNull(rev.Date);
            ds.Tables[DB_TABLE].Rows[0]["UpdatedTime"] = pub.sr.EmptyToDBNull(rev.Time);
            ds.Tables[DB_TABLE].Rows[0]["Emp"]         = pub.sr.EmptyToDBNull(rev.Emp);
            ds.Tables[DB_TABLE].Rows[0]["Method"]      = pub.sr.EmptyToDBNull(rev.Method);
            ds.Tables[DB_TABLE].Rows[0]["Phone"]       = pub.sr.EmptyToDBNull(rev.Phone);
            // Reason is trimmed rather than passed through EmptyToDBNull, so a null Reason throws
            // here and SaveRORev's catch makes the save return false.
            ds.Tables[DB_TABLE].Rows[0]["Reason"]      = rev.Reason.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Addition"]    = rev.Addition;
            ds.Tables[DB_TABLE].Rows[0]["Charged"]     = rev.Charged;
            ds.Tables[DB_TABLE].Rows[0]["RevType"]     = rev.RevType;
            ds.Tables[DB_TABLE].Rows[0]["RdHazR"]      = rev.RdHazR;
            ds.Tables[DB_TABLE].Rows[0]["StDispR"]     = rev.StDispR;
            ds.Tables[DB_TABLE].Rows[0]["DispFeeR"]    = rev.DispFeeR;
            ds.Tables[DB_TABLE].Rows[0]["FETR"]        = rev.FETR;
            ds.Tables[DB_TABLE].Rows[0]["TireVarR"]    = rev.TireVarR;
            ds.Tables[DB_TABLE].Rows[0]["Web"]         = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"]     = pub.sr.EmptyToDBNull(rev.Updated);
        }

        //-------------------------------------------------------------------------------
        // back order has come in, attach the revisions in the order holding tank to it
        //-------------------------------------------------------------------------------
        public bool AttachRevisions(int CID, int CompanyID, int ROListID, int VehicleID, int CustCoID,
            OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err) {
            // returns: true on success
            bool rc = false;
            string sSQL = null;
            bool cnnOpen = false;
            bool hcnnOpen = false;

            // get rev arr for vehicle
            try {
                // Both connections are opened here, and the flags OpenCnn sets are handed back to
                // CloseCnn in finally.
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.OpenCnn(cnnHx, ref hcnnOpen, Web);
                // Reads revisions by vehicle from the holding-tank connection cnnHx: with Vehicle
                // true, CustCoID filters VehicleCoID, only RevType 0 rows come back, and each
                // arrives with its vehicle loaded. A null result means none were found, and the
                // method returns false.
                Revision[] arrRev = GetRORevArray(CID, CustCoID, VehicleID, true, 0, cnnHx, Web, ref err);
                if (arrRev != null) {
                    // rev info exists, rename and save to rec
                    rc = true;
                    // rc turns true as soon as revisions exist; the results of the saves and
                    // deletes below do not change it.
                    for (int r = 0;r <= arrRev.Length - 1; r++) {
                        // The original revise ID and the original ROListID, held in the variable
                        // ROLineID, are kept before the record is retargeted, because the line
                        // lookup and the holding-tank deletes need the old values.
                        int RevID = arrRev[r].ROReviseID;
                        int ROLineID = arrRev[r].ROListID;
                        arrRev[r].CompanyID = CompanyID;
                        // -1 makes SaveRORev stamp CID and CompanyID and assign the next free
                        // ROReviseID, for example 42 when the highest in the target is 41.
                        arrRev[r].ROReviseID = -1;
                        arrRev[r].ROListID = ROListID;
                        // arrRev[r] goes by ref, so after this save it carries the new ROReviseID
                        // that the copied lines are linked to below; both connection arguments are
                        // cnn here.
                        SaveRORev(CID, CompanyID, ref arrRev[r], cnn, cnn, Web, ref err);
                        // attach the lines
                        cROLine.ROLine[] arrRevLn = pub.cROLine.GetROLineArray(CID, CompanyID, ROLineID, RevID, cnnHx, Web, ref err);
                        // Lines are read from cnnHx by the old ROListID and old revise ID; a null
                        // array means the revision had no lines and only the revise row is moved.
                        if (arrRevLn != null) {
                            for (int l = 0;l <= arrRevLn.Length - 1; l++) {
                                arrRevLn[l].CompanyID = CompanyID;
                                int OldLineID = arrRevLn[l].ROLineID;
                                // Each copied line is saved with ROLineID 0, the target ROListID
                                // and the new revise ID, so it carries none of the holding-tank
                                // keys.
                                arrRevLn[l].ROLineID = 0;
                                arrRevLn[l].ROListID = ROListID;
                                arrRevLn[l].ROReviseID = arrRev[r].ROReviseID;
                                // All four technician slots get empty employees with amounts and
                                // rates zeroed, so no technician assignment or pay carries over to
                                // the copied line.
                                arrRevLn[l].roTech.Tech1 = new cEmp.Employee();
                                arrRevLn[l].roTech.Tech2 = new cEmp.Employee();
                                arrRevLn[l].roTech.Tech3 = new cEmp.Employee();
                                arrRevLn[l].roTech.Tech4 = new cEmp.Employee();
                                arrRevLn[l].roTech.TechAmount1 = 0;
                                arrRevLn[l].roTech.TechAmount2 = 0;
                                arrRevLn[l].roTech.TechAmount3 = 0;
                                arrRevLn[l].roTech.TechAmount4 = 0;
                                arrRevLn[l].roTech.TechRate1 = 0;
                                arrRevLn[l].roTech.TechRate2 = 0;
                                arrRevLn[l].roTech.TechRate3 = 0;
                                arrRevLn[l].roTech.TechRate4 = 0;
                                // SaveROLine gets cnn as the main connection and cnnHx as the
                                // second, the same order SaveRORev takes them in.
                                pub.cROLine.SaveROLine(CID, CompanyID, ref arrRevLn[l], true, cnn, cnnHx, Web, ref err);
                                // Deletes from the holding tank on cnnHx, using the ROLineID the
                                // line had before it was reset.
                                sSQL = "DELETE FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + OldLineID;
                                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sSQL, cnnHx, false, Web, ref err);
                            }
                        }
                        // delete from holding tank
                        sSQL = "DELETE FROM tblRORevise WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROReviseID = " + RevID;
                        // The revise row is deleted from cnnHx only after its lines were copied
                        // and removed, using the original RevID but the target CompanyID in the
                        // filter, as the line delete above also does.
                        pub.sdr_sql.ExecuteQuery(CID, CompanyID, sSQL, cnnHx, false, Web, ref err);
                    }
                }
            }
            catch (Exception ex) {
                // An exception ends the loop at that point; revisions already moved stay moved,
                // and rc keeps the value it had.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref hcnnOpen, Web);
            }
            return rc;
        }

        //-------------------------------------------------------------------------------
        // charge the revisions
        //-------------------------------------------------------------------------------
        public bool ChargeRORev(int CID, int CompanyID, cRO.ROList roList, cROLine.ROLine[] arrROLine, cPricing.Pricing price, OleDbConnection cnn, bool Web, ref string err) {
            // returns: true on success, else false

            bool cnnOpen = false;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                // lines
                if (arrROLine != null) {
                    // For each line, ChargeRORevLine writes ROReviseID 0 to its database row, and
                    // the in-memory copy is cleared to match before the stock check.
                    for (int l=0; l <= arrROLine.Length-1; l++) {
                        // whip through the entire list of lines and update
                        if (ChargeRORevLine(CID, CompanyID, arrROLine[l].ROLineID, cnn, Web, ref err)) {
                            // update qoh
                            arrROLine[l].ROReviseID = 0;
                            // Stock changes only when CheckValidQOHUpdate allows it for the order
                            // status, the line status and its saved quantity; item types other
                            // than part, fluid and tire change no stock.
                            if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, arrROLine[l], arrROLine[l].StatusID, arrROLine[l].SaveQty, false)) {
                                switch (arrROLine[l].ItemTypeID) {
                                    case cPart.PartType:  // parts
                                        // Parts and tires pass Qty cast to int, which drops any
                                        // fraction so 2.5 becomes 2, while fluids pass Qty
                                        // unchanged.
                                        pub.cPart.UpdatePartQOH(CID, CompanyID, arrROLine[l].ItemID, arrROLine[l].ROLineID, (int)arrROLine[l].Qty, true, false, cnn,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name, Web, ref err);
                                        break;
                                    case cFluid.FluidType:  // fluids
                                        pub.cFluid.UpdateFluidQOH(CID, CompanyID, arrROLine[l].ItemID, arrROLine[l].ROLineID, arrROLine[l].Qty, true, false, cnn,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name, Web, ref err);
                                        break;
                                    case cTire.TireType:  // tires
                                        pub.cTire.UpdateTireQOH(CID, CompanyID, arrROLine[l].ItemID, arrROLine[l].ROLineID, (int)arrROLine[l].Qty, true, false, cnn,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name, Web, ref err);
                                        break;
                                }
                            }
                        }
                    }
                }
                // update ro
                roList.RdHazR += rev.RdHazR;
                // Each retail fee on the order grows by the matching amount in the rev field, and
                // its cost is then recomputed from the new cumulative retail, not from the
                // increment: RdHazR 10 plus 5 gives 15, and RdHazC becomes CalcCost of 15 with the
                // RdHaz markup percentage.
                roList.RdHazC = pub.cRW.CalcCost(price.markup.RdHaz.Percentage, roList.RdHazR, price.UseMargins);
                roList.StDispR += rev.StDispR;
                roList.StDispC = pub.cRW.CalcCost(price.markup.StDisp.Percentage, roList.StDispR, price.UseMargins);
                roList.DispFeeR += rev.DispFeeR;
                roList.DispFeeC = pub.cRW.CalcCost(price.markup.DispFee.Percentage, roList.DispFeeR, price.UseMargins);
                roList.FETR += rev.FETR;
                roList.FETC = pub.cRW.CalcCost(price.markup.FET.Percentage, roList.FETR, price.UseMargins);
                roList.TireVarR += rev.TireVarR;
                roList.TireVarC = pub.cRW.CalcCost(price.markup.TireVar.Percentage, roList.TireVarR, price.UseMargins);
                // The changed roList is written back on the connection opened at the start of this
                // method.
                pub.cRO.UpdateROList(CID, CompanyID, roList, cnn, Web, ref err);

                // Returning from inside try still runs finally, so the connection is closed before
                // the caller sees true.
                return true;
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        //----------------------------------------------------------------------------------------
        // charge the revises with their new parameters for each other
        //----------------------------------------------------------------------------------------
        public bool ChargeRORevLine(int CID, int CompanyID, int ROLineID, OleDbConnection cnn, bool Web, ref string err) {
            // returns: true on success, else false

            string sSQL = null;
            // Clears one line's revision link and stamps Updated with the current time;
            // ChargeRORev calls this with cnn already opened.
            string wh = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
            // A connection string naming the SQLOLEDB provider gets a CONVERT(DATETIME, '...')
            // literal, any other gets the Access-style #...# date literal; in both, DateTime.Now
            // is turned into text by the current culture.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                sSQL = "UPDATE tblROLine SET ROReviseID = 0, Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + wh;
            }
            else {
                sSQL = "UPDATE tblROLine SET ROReviseID = 0, Updated = #" + DateTime.Now + "#" + wh;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sSQL, cnn, false, Web, ref err);
            // The result does not depend on the query's outcome; err is only passed through to
            // ExecuteQuery.
            return true;
        }

        // deletes a revise(s)
        public bool DeleteRORev(int CID, int CompanyID, int ID, bool All, OleDbConnection cnn, bool Web, ref string err) {
            string sSQL = null;
            string wh = null;
            // All true treats ID as an ROListID and removes every revision of that order; false
            // treats ID as one ROReviseID.
            if (All) {
                wh = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ID;
            }
            else {
                wh = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROReviseID = " + ID;
            }
            sSQL = "DELETE FROM tblRORevise " + wh;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sSQL, cnn, false, Web, ref err);
            return true;
        }

        //-------------------------------------------------------------------------------
        // returns the rev asked for in the structure
        //-------------------------------------------------------------------------------
        public Revision GetRORev(int CID, int CompanyID, int ROReviseID,
            OleDbConnection cnn, bool Web, ref string err) {

            // If no row matches or the query throws, the default struct comes back with IDs 0,
            // strings null and flags false.
            Revision newRev = new Revision();
            bool cnnOpen = false;
            string sSQL = "SELECT * FROM tblRORevise WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROReviseID = " + ROReviseID;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand dCmd = new OleDbCommand(sSQL, cnn);
                dCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = dCmd.ExecuteReader();
                // break stops after the first row, so any further matching rows are ignored.
                while (dr.Read()) {
                    GetRORevDataSet(ref newRev, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(dCmd, dr);
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return newRev;
        }

        //-------------------------------------------------------------------------------
        // returns an rev array with the id passed
        //-------------------------------------------------------------------------------
        public Revision[] GetRORevArray(int CID, int CompanyID, int ID, bool Vehicle, int RevType,
            OleDbConnection cnn, bool Web, ref string err) {
            // Stays null when nothing matches, which AttachRevisions tests for.
            Revision[] ar = null;
            bool cnnOpen = false;
            string sSQL = null;

            // In vehicle mode CompanyID filters VehicleCoID, ID is a VehicleID and the RevType
            // argument is ignored, so only RevType 0 rows are returned; otherwise ID is an
            // ROListID.
            if (Vehicle) {
                sSQL = "SELECT * FROM tblRORevise WHERE CID = " + CID + " AND VehicleCoID = " + CompanyID + " AND VehicleID = " + ID + " AND RevType = 0 ORDER BY RevType DESC, ROReviseID";
            }
            else {
                // -1 returns both types, warranty rows first because of ORDER BY RevType DESC; 0
                // and 1 return one type. Only these three values build a query.
                switch (RevType) {
                    case -1: // general - all
                        sSQL = "SELECT * FROM tblRORevise WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ID + " ORDER BY RevType DESC, ROReviseID"; 
                        break;
                    case 0: // ro
                        sSQL = "SELECT * FROM tblRORevise WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ID + " AND RevType = 0 ORDER BY RevType DESC, ROReviseID";
                        break;
                    case 1: // warranty
                        sSQL = "SELECT * FROM tblRORevise WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ID + " AND RevType = 1 ORDER BY RevType DESC, ROReviseID";
                        break;
                }
            }
            try {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand dCmd = new OleDbCommand(sSQL, cnn);
                dCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = dCmd.ExecuteReader();
                // The first reader only sizes the array; the command is executed again so a fresh
                // reader starts from the first row to fill it.
                int reccount = pub.sdr_sql.GetDataReaderCount(dr);
                if (reccount != 0) {
                    ar = new Revision[reccount];
                    // now actually populate the array
                    reccount = 0;
                    dr = dCmd.ExecuteReader();
                    while (dr.Read()) {
                        GetRORevDataSet(ref ar[reccount], dr);
                        // get vehicle
                        if (Vehicle) {
                            // Vehicle mode replaces the two-key veh with the full vehicle record,
                            // loaded on the same connection.
                            ar[reccount].veh = pub.cVehicle.GetVehicle(CID, ar[reccount].veh.CompanyID, ar[reccount].veh.VehicleID, false, cnn, Web, ref err);
                        }
                        reccount += 1;
                    }
                }
                pub.sdr_sql.CloseRead(dCmd, dr);
            }
            catch (Exception ex) {
                // trap errors
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return ar;
        }

        //-----------------------------------------------------------------------
        // get a count of the entered revisions
        //-----------------------------------------------------------------------
        public int GetRORevCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err) {
            string sSQL = null;
            // CID 0 counts the whole table, a CID with CompanyID 0 counts all companies under that
            // CID, and both nonzero narrow the count to one company.
            if (CID != 0) {
                if (CompanyID != 0) {
                    sSQL = "SELECT COUNT(ROReviseID) AS Total FROM tblRORevise WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else {
                    sSQL = "SELECT COUNT(ROReviseID) AS Total FROM tblRORevise WHERE CID = " + CID;
                }
            }
            else {
                sSQL = "SELECT COUNT(ROReviseID) AS Total FROM tblRORevise";
            }
            return pub.sdr_sql.GetCount(CID, CompanyID, sSQL, cnn, Web, ref err);
        }

        // creates the sql for the gridview based on the current company
        private string GetRORevSQL(int CID, int CompanyID, int VehicleID) {
            string sSQL = null;
            // Joins each revise to its repair order to add EstID and ROID; CompanyID here filters
            // VehicleCoID, so the rows are the revisions on that company's vehicle whichever
            // company holds the order.
            sSQL = "SELECT tblRORevise.CompanyID, tblRORevise.ROReviseID, tblRORevise.ROListID, EstID, ROID, UpdatedDate, Reason, Addition FROM tblROList INNER JOIN tblRORevise ON tblROList.CID = tblRORevise.CID AND tblROList.CompanyID = tblRORevise.CompanyID AND tblROList.ROListID = tblRORevise.ROListID ";
            sSQL += "WHERE tblRORevise.CID = " + CID + " AND VehicleCoID = " + CompanyID + " AND tblRORevise.VehicleID = " + VehicleID;
            return sSQL;
        }

        //------------------------------------------------------------------------
        // pops the revision field with meta data
        //------------------------------------------------------------------------
        public bool PopRORevDGV(int CID, int CompanyID, int VehicleID, ref DataSet ds, ref DataView dv, OleDbConnection cnn) {
            // returns true on success false on fail
            string sSQL = GetRORevSQL(CID, CompanyID, VehicleID);
            return pub.sdr_sql.PopDGV(sSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Fills a GridView with the joined listing from GetRORevSQL; Count is passed by ref to
        /// PopGV.
        /// </summary>
        public void PopRORevGV(int CID, int CompanyID, int VehicleID, GridView gv, ref int Count,
            OleDbConnection cnn, ref string err) {
            string sSQL = GetRORevSQL(CID, CompanyID, VehicleID);
            pub.sdr_sql.PopGV(CID, CompanyID, sSQL, gv, ref Count, null, null, cnn, ref err);
        }

        /// <summary>
        /// This overload lists full revise rows for a vehicle or an order, warranty rows first; the
        /// query filters only by company and vehicle or order ID, and CID is passed to PopGV alone.
        /// </summary>
        public void PopRORevGV(int CID, int CompanyID, int ID, bool Vehicle, GridView gv,
            OleDbConnection cnn, ref string err) {
            // populates the grid view with all the revisions for a company for a vehicle/ro
            string sSQL = null;
            if (Vehicle) {
                sSQL = "SELECT * FROM tblRORevise WHERE VehicleCoID = " + CompanyID + " AND VehicleID = " + ID + " ORDER BY RevType DESC, ROReviseID"; 
            }
            else {
                sSQL = "SELECT * FROM tblRORevise WHERE CompanyID = " + CompanyID + " AND ROListID = " + ID + " ORDER BY RevType DESC, ROReviseID"; 
            }
            pub.sdr_sql.PopGV(CID, CompanyID, sSQL, gv, cnn, ref err);
        }

        //------------------------------------------------------------------
        // saves the revision structure
        //------------------------------------------------------------------

        public bool SaveRORev(int CID, int CompanyID, ref Revision rev, OleDbConnection cnn,
            OleDbConnection cnnHx, bool Web, ref string err) {
            // returns true on success, else false
            bool cnnOpen = false;
            string sSQL = null;
            try {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                // -1 marks a new revise: CID and CompanyID are stamped from the arguments and the
                // ID becomes GetMaxID plus 1; rev is by ref, so the caller gets that ID back.
                if (rev.ROReviseID == -1) {
                    rev.CID = CID;
                    rev.CompanyID = CompanyID;
                    rev.ROReviseID = pub.sdr_sql.GetMaxID(CID, rev.CompanyID, DB_TABLE, "ROReviseID", 0, 0, cnn, cnnHx, Web, ref err) + 1;
                }
                // save it
                sSQL = "SELECT * FROM tblRORevise WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROReviseID = " + rev.ROReviseID;

                // The SELECT returns the existing row or none; PopRORevDataSet then edits row 0 or
                // adds one, and OleDbCommandBuilder supplies the UPDATE or INSERT that
                // dAdapter.Update runs.
                DataSet ds = new DataSet();
                OleDbDataAdapter dAdapter = new OleDbDataAdapter(sSQL, cnn);
                OleDbCommandBuilder dbCommand = new OleDbCommandBuilder(dAdapter);
                dAdapter.Fill(ds, DB_TABLE);

                // add to our ds
                PopRORevDataSet(ref ds, rev, Web);
                dAdapter.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(dAdapter, dbCommand, ds);
                return true;
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        //---------------------------------------------------------------
        // save the total - additions can be negative
        //---------------------------------------------------------------
        public bool SaveRORevTotal(int CID, int CompanyID, int ROReviseID, decimal total,
            OleDbConnection cnn, bool Web, ref string err) {
            string sSQL = null;
            // Overwrites Addition with total rather than adding to it; a negative total such as
            // -12.50 keeps its sign in the SQL text.
            string wh = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROReviseID = " + ROReviseID; ;

            // Same provider check and date literal choice as ChargeRORevLine.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                sSQL = "UPDATE tblRORevise SET Addition = " + total + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + wh;
            }
            else {
                sSQL = "UPDATE tblRORevise SET Addition = " + total + ", Updated = #" + DateTime.Now + "#" + wh; ;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sSQL, cnn, false, Web, ref err);
            return true;
        }

        //------------------------------------------------------------------------
        // transfers the revision line to the new revise
        //------------------------------------------------------------------------
        public bool TxLineToRev(int CID, int CompanyID, int ROLineID, int roRevID,
            OleDbConnection cnn, bool Web, ref string err) {
            // returns: true on success, else false

            string sSQL = null;
            // Points one line at revise roRevID; ChargeRORevLine is the reverse, setting the link
            // back to 0 when the revision is charged.
            string wh = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                sSQL = "UPDATE tblROLine SET ROReviseID = " + roRevID + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + wh;
            }
            else {
                sSQL = "UPDATE tblROLine SET ROReviseID = " + roRevID + ", Updated = #" + DateTime.Now + "#" + wh;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sSQL, cnn, false, Web, ref err);
            return true;
        }


    }
}
