/*
 * Loads and saves one body-inspection record per CID and InspectID in tblInspectBody. The record
 * is a set of boolean flags for wheels, panels, doors, windows, bumpers, seats and floors, plus
 * free-text notes. GetInspectBodyDataSet copies a reader row into the struct and
 * PopInspectBodyDataSet copies the struct into a DataSet row; GetInspectBody and SaveInspectBody
 * wrap those in the shared pub.sdr_sql open, read, save and close helpers. Errors are caught and
 * written, prefixed with the method name, into the ref err string rather than thrown.
 */
using System;

using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;


namespace almevan.dll
{
    public class cInspectBody
    {
        /// <summary>
        /// Each field name is also the tblInspectBody column name used by both mapping methods, so
        /// adding a flag means changing the struct, PopInspectBodyDataSet and GetInspectBodyDataSet
        /// together.
        /// </summary>
        public struct InspectBody
        {
            public int CID;
            public int CompanyID;
            public int InspectID;
            public bool LFWheel;
            public bool RFWheel;
            public bool RRWheel;
            public bool LRWheel;
            public bool LRun;
            public bool RRun;
            public bool LFQtr;
            public bool RFQtr;
            public bool RRQtr;
            public bool LRQtr;
            public bool LFDoor;
            public bool RFDoor;
            public bool RRDoor;
            public bool LRDoor;
            public bool LFWindow;
            public bool RFWindow;
            public bool RRWindow;
            public bool LRWindow;
            public bool LFHWindow;
            public bool RFHWindow;
            public bool RRHWindow;
            public bool LRHWindow;
            public bool FBumper;
            public bool RBumper;
            public bool Hood;
            public bool Trunk;
            public bool FWindow;
            public bool Dash;
            public bool RWindow;
            public bool LFSeat;
            public bool RFSeat;
            public bool RRSeat;
            public bool LRSeat;
            public bool LFFloor;
            public bool RFFloor;
            public bool RRFloor;
            public bool LRFloor;
            public string Notes;
        }

        private const string DB_TABLE = "tblInspectBody";

        /// <summary>
        /// When SaveInspectBody's select found no row, a new one is added and its key columns CID,
        /// CompanyID and InspectID are set once; on an existing row those keys are left as stored
        /// and only the flags and Notes are overwritten. Every flag is written each time, so an
        /// unset struct field clears the stored value to false.
        /// </summary>
        private void PopInspectBodyDataSet(ref DataSet ds, InspectBody body)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = body.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = body.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["InspectID"] = body.InspectID;
            }

            ds.Tables[DB_TABLE].Rows[0]["LFWheel"] = body.LFWheel;
            ds.Tables[DB_TABLE].Rows[0]["RFWheel"] = body.RFWheel;
            ds.Tables[DB_TABLE].Rows[0]["RRWheel"] = body.RRWheel;
            ds.Tables[DB_TABLE].Rows[0]["LRWheel"] = body.LRWheel;
            ds.Tables[DB_TABLE].Rows[0]["LRun"] = body.LRun;
            ds.Tables[DB_TABLE].Rows[0]["RRun"] = body.RRun;
            ds.Tables[DB_TABLE].Rows[0]["LFQtr"] = body.LFQtr;
            ds.Tables[DB_TABLE].Rows[0]["RFQtr"] = body.RFQtr;
            ds.Tables[DB_TABLE].Rows[0]["RRQtr"] = body.RRQtr;
            ds.Tables[DB_TABLE].Rows[0]["LRQtr"] = body.LRQtr;
            ds.Tables[DB_TABLE].Rows[0]["LFDoor"] = body.LFDoor;
            ds.Tables[DB_TABLE].Rows[0]["RFDoor"] = body.RFDoor;
            ds.Tables[DB_TABLE].Rows[0]["RRDoor"] = body.RRDoor;
            ds.Tables[DB_TABLE].Rows[0]["LRDoor"] = body.LRDoor;
            ds.Tables[DB_TABLE].Rows[0]["LFWindow"] = body.LFWindow;
            ds.Tables[DB_TABLE].Rows[0]["RFWindow"] = body.RFWindow;
            ds.Tables[DB_TABLE].Rows[0]["RRWindow"] = body.RRWindow;
            ds.Tables[DB_TABLE].Rows[0]["LRWindow"] = body.LRWindow;
            ds.Tables[DB_TABLE].Rows[0]["LFHWindow"] = body.LFHWindow;
            ds.Tables[DB_TABLE].Rows[0]["RFHWindow"] = body.RFHWindow;
            ds.Tables[DB_TABLE].Rows[0]["RRHWindow"] = body.RRHWindow;
            ds.Tables[DB_TABLE].Rows[0]["LRHWindow"] = body.LRHWindow;
            ds.Tables[DB_TABLE].Rows[0]["FBumper"] = body.FBumper;
            ds.Tables[DB_TABLE].Rows[0]["RBumper"] = body.RBumper;
            ds.Tables[DB_TABLE].Rows[0]["Hood"] = body.Hood;
            ds.Tables[DB_TABLE].Rows[0]["Trunk"] = body.Trunk;
            ds.Tables[DB_TABLE].Rows[0]["FWindow"] = body.FWindow;
            ds.Tables[DB_TABLE].Rows[0]["Dash"] = body.Dash;
            ds.Tables[DB_TABLE].Rows[0]["RWindow"] = body.RWindow;
            ds.Tables[DB_TABLE].Rows[0]["LFSeat"] = body.LFSeat;
            ds.Tables[DB_TABLE].Rows[0]["RFSeat"] = body.RFSeat;
            ds.Tables[DB_TABLE].Rows[0]["RRSeat"] = body.RRSeat;
            ds.Tables[DB_TABLE].Rows[0]["LRSeat"] = body.LRSeat;
            ds.Tables[DB_TABLE].Rows[0]["LFFloor"] = body.LFFloor;
            ds.Tables[DB_TABLE].Rows[0]["RFFloor"] = body.RFFloor;
            ds.Tables[DB_TABLE].Rows[0]["RRFloor"] = body.RRFloor;
            ds.Tables[DB_TABLE].Rows[0]["LRFloor"] = body.LRFloor;
            // Notes goes through pub.sr.EmptyToDBNull before storing; on the read side a DBNull
            // Notes comes back as an empty string through ToString.
            ds.Tables[DB_TABLE].Rows[0]["Notes"] = pub.sr.EmptyToDBNull(body.Notes);
        }

        /// <summary>
        /// Fields are filled in column order; Convert.ToBoolean throws on a DBNull column, which
        /// leaves the fields before it already set in the ref struct and sends the message to err
        /// through the caller's catch.
        /// </summary>
        private void GetInspectBodyDataSet(ref InspectBody body, OleDbDataReader dr)
        {
            body.CID = Convert.ToInt32(dr["CID"]);
            body.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            body.InspectID = Convert.ToInt32(dr["InspectID"]);
            body.LFWheel = Convert.ToBoolean(dr["LFWheel"]);
            body.RFWheel = Convert.ToBoolean(dr["RFWheel"]);
            body.RRWheel = Convert.ToBoolean(dr["RRWheel"]);
            body.LRWheel = Convert.ToBoolean(dr["LRWheel"]);
            body.LRun = Convert.ToBoolean(dr["LRun"]);
            body.RRun = Convert.ToBoolean(dr["RRun"]);
            body.LFQtr = Convert.ToBoolean(dr["LFQtr"]);
            body.RFQtr = Convert.ToBoolean(dr["RFQtr"]);
            body.RRQtr = Convert.ToBoolean(dr["RRQtr"]);
            body.LRQtr = Convert.ToBoolean(dr["LRQtr"]);
            body.LFDoor = Convert.ToBoolean(dr["LFDoor"]);
            body.RFDoor = Convert.ToBoolean(dr["RFDoor"]);
            body.RRDoor = Convert.ToBoolean(dr["RRDoor"]);
            body.LRDoor = Convert.ToBoolean(dr["LRDoor"]);
            body.LFWindow = Convert.ToBoolean(dr["LFWindow"]);
            body.RFWindow = Convert.ToBoolean(dr["RFWindow"]);
            body.RRWindow = Convert.ToBoolean(dr["RRWindow"]);
            body.LRWindow = Convert.ToBoolean(dr["LRWindow"]);
            body.LFHWindow = Convert.ToBoolean(dr["LFHWindow"]);
            body.RFHWindow = Convert.ToBoolean(dr["RFHWindow"]);
            body.RRHWindow = Convert.ToBoolean(dr["RRHWindow"]);
            body.LRHWindow = Convert.ToBoolean(dr["LRHWindow"]);
            body.FBumper = Convert.ToBoolean(dr["FBumper"]);
            body.RBumper = Convert.ToBoolean(dr["RBumper"]);
            body.Hood = Convert.ToBoolean(dr["Hood"]);
            body.Trunk = Convert.ToBoolean(dr["Trunk"]);
            body.FWindow = Convert.ToBoolean(dr["FWindow"]);
            body.Dash = Convert.ToBoolean(dr["Dash"]);
            body.RWindow = Convert.ToBoolean(dr["RWindow"]);
            body.LFSeat = Convert.ToBoolean(dr["LFSeat"]);
            body.RFSeat = Convert.ToBoolean(dr["RFSeat"]);
            body.RRSeat = Convert.ToBoolean(dr["RRSeat"]);
            body.LRSeat = Convert.ToBoolean(dr["LRSeat"]);
            body.LFFloor = Convert.ToBoolean(dr["LFFloor"]);
            body.RFFloor = Convert.ToBoolean(dr["RFFloor"]);
            body.RRFloor = Convert.ToBoolean(dr["RRFloor"]);
            body.LRFloor = Convert.ToBoolean(dr["LRFloor"]);
            body.Notes = dr["Notes"].ToString();
        }

        /// <summary>
        /// Reads only the first matching row; with no row, the default struct comes back with every
        /// flag false, ids zero and Notes null, and err unchanged.
        /// </summary>
        public InspectBody GetInspectBody(int CID, int InspectID, OleDbConnection cnn, ref string err)
        {
            InspectBody body = new InspectBody();

            bool ConnectionAtStart = false;
            string SQL = "SELECT * FROM tblInspectBody WHERE CID = " + CID + " AND InspectID = " + InspectID;
            try
            {
                // The ConnectionAtStart flag is shared by ref between OpenCnn and CloseCnn in
                // finally, so the two calls stay paired on every path.
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionAtStart, true);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetInspectBodyDataSet(ref body, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionAtStart, true);
            }

            return body;
        }

        /// <summary>
        /// The row is looked up by the CID argument and body.InspectID, so the caller must set
        /// InspectID beforehand; it is not generated here. CompanyID only reaches the table when a
        /// new row is inserted.
        /// </summary>
        public bool SaveInspectBody(int CID, ref InspectBody body, OleDbConnection cnn, ref string err)
        {
            bool ConnectionAtStart = false;
            try
            {
                string SQL = "SELECT * FROM tblInspectBody WHERE CID = " + CID + " AND InspectID = " + body.InspectID;

                pub.sdr_sql.OpenCnn(cnn, ref ConnectionAtStart, true);
                // The command builder derives the INSERT or UPDATE statement from this select, so
                // the select must return the table's key columns.
                OleDbDataAdapter adap = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder cmdbldr = new OleDbCommandBuilder(adap);

                DataSet ds = new DataSet();
                adap.Fill(ds, DB_TABLE);

                // The CID argument overrides whatever CID the struct held; because body is passed
                // by ref, the caller's copy is updated too.
                body.CID = CID;
                PopInspectBodyDataSet(ref ds, body);
                adap.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adap, cmdbldr, ds);

                return true;
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionAtStart, true);
            }
            return false;
        }
    }
}
