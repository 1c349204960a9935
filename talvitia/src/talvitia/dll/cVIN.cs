/*
 * Stores VIN records in tblVIN and reads them back, validates a 17-character VIN, decodes a VIN
 * into candidate vehicles, and packs decode requests and replies as XML. Reads fill the VIN struct
 * from an OleDbDataReader through GetVINDataSet. Writes go through PopVINDataSet into a DataSet
 * that an OleDbCommandBuilder turns into INSERT or UPDATE statements. Every database method passes
 * the same CnnOpen flag to pub.sdr_sql.OpenCnn and CloseCnn and sends failures to sr.TrapError,
 * which fills err. ValidateVIN runs length, character and check-digit tests in that order.
 * DecodeVIN matches the VIN against the make and the VINCode pattern columns, and
 * GetVINDecodeReturn does the same lookup through a web call with Base64-wrapped XML.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using static talvitia.dll.pub;
using jalrivo.dll;
using talvitia.dll.Properties;
using cAAIA = jalrivo.dll.cAAIA;
using cMake = jalrivo.dll.cMake;

namespace talvitia.dll {
    public class cVIN {
        /// <summary>
        /// Name of the DataSet table used by Fill, Update and row access in every load and save
        /// here, and by the decode query results.
        /// </summary>
        private const string DB_TABLE = "tblVIN";
        private const int YEAR_THRESHOLD = 1988;

        /// <summary>
        /// A value type that mirrors one tblVIN row. Arrays of it can be filled element by element
        /// in place, and methods take it by ref to do the same.
        /// </summary>
        public struct VIN {
            public int VINID;
            /// <summary>
            /// ModelID is filled only by GetVINArray, from the joined base-vehicle row.
            /// GetVINDataSet and PopVINDataSet neither read nor write it.
            /// </summary>
            public int BaseVehicleID;
            public int ModelID;
            public int SubmodelID;
            public int BodyID;
            public int EngineID;
            public int RegionID;
            public int AAIANo;
            public int AAIAVehID;
            /// <summary>
            /// VINCode1 to VINCode8 are used by DecodeVIN as LIKE patterns, tried in order against
            /// VIN characters 4 to 8.
            /// </summary>
            public string VINCode1;
            public string VINCode2;
            public string VINCode3;
            public string VINCode4;
            public string VINCode5;
            public string VINCode6;
            public string VINCode7;
            public string VINCode8;
            /// <summary>
            /// VINCodeAll is carried by GetVINDataSet and PopVINDataSet, but GetVINArray does not
            /// read it.
            /// </summary>
            public string VINCodeAll;
            public string VINCodeSR;
            public string Pattern;
            public cVehMaintenance.VehMaintenance maint;
        }

        /// <summary>
        /// Copies one reader row into vin by ref. Convert.ToInt32 throws on a DBNull numeric
        /// column, so the caller's catch handles missing IDs. String columns turn DBNull into ""
        /// through ToString.
        /// </summary>
        private void GetVINDataSet(ref VIN vin, OleDbDataReader dr) {
            vin.VINID = Convert.ToInt32(dr["VINID"]);
            vin.BaseVehicleID = Convert.ToInt32(dr["BaseVehicleID"]);
            vin.SubmodelID = Convert.ToInt32(dr["SubmodelID"]);
            vin.BodyID = Convert.ToInt32(dr["BodyID"]);
            vin.EngineID = Convert.ToInt32(dr["EngineID"]);
            vin.RegionID = Convert.ToInt32(dr["RegionID"]);
            vin.AAIANo = Convert.ToInt32(dr["AAIANo"]);
            vin.AAIAVehID = Convert.ToInt32(dr["AAIAVehID"]);
            vin.VINCode1 = dr["VINCode1"].ToString();
            vin.VINCode2 = dr["VINCode2"].ToString();
            vin.VINCode3 = dr["VINCode3"].ToString();
            vin.VINCode4 = dr["VINCode4"].ToString();
            vin.VINCode5 = dr["VINCode5"].ToString();
            vin.VINCode6 = dr["VINCode6"].ToString();
            vin.VINCode7 = dr["VINCode7"].ToString();
            vin.VINCode8 = dr["VINCode8"].ToString();
            vin.VINCodeAll = dr["VINCodeAll"].ToString();
            vin.VINCodeSR = dr["VINCodeSR"].ToString();
            vin.Pattern = dr["Pattern"].ToString();
        }

        /// <summary>
        /// Writes vin into row 0 of the filled table. When the SELECT found nothing, it adds a new
        /// row first, so the adapter later inserts instead of updating.
        /// </summary>
        private void PopVINDataSet(ref DataSet ds, VIN vin) {
            if (ds.Tables[DB_TABLE].Rows.Count == 0) {
                var dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                // VINID is set only on a new row. An existing row keeps the key it was loaded
                // with.
                ds.Tables[DB_TABLE].Rows[0]["VINID"] = vin.VINID;
            }
            ds.Tables[DB_TABLE].Rows[0]["BaseVehicleID"] = vin.BaseVehicleID;
            ds.Tables[DB_TABLE].Rows[0]["SubmodelID"] = vin.SubmodelID;
            ds.Tables[DB_TABLE].Rows[0]["BodyID"] = vin.BodyID;
            ds.Tables[DB_TABLE].Rows[0]["EngineID"] = vin.EngineID;
            ds.Tables[DB_TABLE].Rows[0]["RegionID"] = vin.RegionID;
            ds.Tables[DB_TABLE].Rows[0]["AAIANo"] = vin.AAIANo;
            ds.Tables[DB_TABLE].Rows[0]["AAIAVehID"] = vin.AAIAVehID;
            // Text fields go through sr.EmptyToDBNull before being stored. On reads, ToString
            // turns DBNull back into "".
            ds.Tables[DB_TABLE].Rows[0]["VINCode1"] = sr.EmptyToDBNull(vin.VINCode1);
            ds.Tables[DB_TABLE].Rows[0]["VINCode2"] = sr.EmptyToDBNull(vin.VINCode2);
            ds.Tables[DB_TABLE].Rows[0]["VINCode3"] = sr.EmptyToDBNull(vin.VINCode3);
            ds.Tables[DB_TABLE].Rows[0]["VINCode4"] = sr.EmptyToDBNull(vin.VINCode4);
            ds.Tables[DB_TABLE].Rows[0]["VINCode5"] = sr.EmptyToDBNull(vin.VINCode5);
            ds.Tables[DB_TABLE].Rows[0]["VINCode6"] = sr.EmptyToDBNull(vin.VINCode6);
            ds.Tables[DB_TABLE].Rows[0]["VINCode7"] = sr.EmptyToDBNull(vin.VINCode7);
            ds.Tables[DB_TABLE].Rows[0]["VINCode8"] = sr.EmptyToDBNull(vin.VINCode8);
            ds.Tables[DB_TABLE].Rows[0]["VINCodeAll"] = sr.EmptyToDBNull(vin.VINCodeAll);
            ds.Tables[DB_TABLE].Rows[0]["VINCodeSR"] = sr.EmptyToDBNull(vin.VINCodeSR);
            ds.Tables[DB_TABLE].Rows[0]["Pattern"] = sr.EmptyToDBNull(vin.Pattern);
        }

        /// <summary>
        /// Returns the first row matching VINID. When no row matches, or an error is trapped, it
        /// returns a default VIN with zero IDs and null strings, so callers must check err or
        /// VINID.
        /// </summary>
        public VIN GetVIN(int VINID, OleDbConnection cnn, bool Web, ref string err) {
            var returnVIN = new VIN();
            bool CnnOpen = false;
            // VINID is an int, so concatenating it into the SQL can only produce a number.
            var strSQL = "SELECT * FROM tblVIN WHERE VINID = " + VINID;
            try {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
                var cmd = new OleDbCommand(strSQL, cnn);
                var dr = cmd.ExecuteReader();
                // Only the first row is read. The break leaves any further rows unread.
                while (dr.Read()) {
                    GetVINDataSet(ref returnVIN, dr);
                    break; // Only one item
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex) {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
            }
            return returnVIN;
        }

        /// <summary>
        /// Returns the VINs whose base vehicle has the given year and make, ordered by VINID. The
        /// result is null when there are no rows or the query fails. RegionID, AAIANo, AAIAVehID
        /// and VINCodeAll stay unset, while ModelID comes from tblBaseVehicle.
        /// </summary>
        public VIN[] GetVINArray(int YearID, int MakeID, OleDbConnection cnn, bool Web, ref string err) {
            VIN[] vins = null;
            var CnnOpen = false;
            // Joins through tblBaseVehicle so that year and make can filter VIN rows. tblMake,
            // tblModel and tblModelYear add columns to SELECT *.
            var strSQL = "SELECT * " + "FROM   tblVIN INNER JOIN tblBaseVehicle ON tblVIN.BaseVehicleID = tblBaseVehicle.BaseVehicleID " +
                        "INNER JOIN tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID " +
                        "INNER JOIN tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID " +
                        "INNER JOIN tblModelYear ON tblBaseVehicle.YearID = tblModelYear.YearID " + "WHERE tblBaseVehicle.YearID = " + YearID +
                        " AND tblBaseVehicle.MakeID = " + MakeID + " " + "ORDER BY VINID";
            try {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
                var cmd = new OleDbCommand(strSQL, cnn);
                OleDbDataReader dr = cmd.ExecuteReader();
                // The row count sizes the array before it is filled. The query is then run a
                // second time, because the first reader was used for counting.
                var counter = pub.sdr_sql.GetDataReaderCount(dr);
                if (counter != 0) {
                    vins = new VIN[counter];
                    counter = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        // Fields are assigned directly on the array element, which works because
                        // array elements of a struct type are variables.
                        vins[counter].BaseVehicleID = Convert.ToInt32(dr["BaseVehicleID"]);
                        vins[counter].ModelID = Convert.ToInt32(dr["ModelID"]);
                        vins[counter].SubmodelID = Convert.ToInt32(dr["SubmodelID"]);
                        vins[counter].BodyID = Convert.ToInt32(dr["BodyID"]);
                        vins[counter].EngineID = Convert.ToInt32(dr["EngineID"]);
                        vins[counter].VINCode1 = dr["VINCode1"].ToString();
                        vins[counter].VINCode2 = dr["VINCode2"].ToString();
                        vins[counter].VINCode3 = dr["VINCode3"].ToString();
                        vins[counter].VINCode4 = dr["VINCode4"].ToString();
                        vins[counter].VINCode5 = dr["VINCode5"].ToString();
                        vins[counter].VINCode6 = dr["VINCode6"].ToString();
                        vins[counter].VINCode7 = dr["VINCode7"].ToString();
                        vins[counter].VINCode8 = dr["VINCode8"].ToString();
                        vins[counter].VINCodeSR = dr["VINCodeSR"].ToString();
                        vins[counter].Pattern = dr["Pattern"].ToString();
                        counter++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex) {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
            }
            return vins;
        }

        /// <summary>
        /// Inserts or updates the tblVIN row keyed by vin.VINID. Returns true only when Update
        /// succeeds, and on failure TrapError fills err and false is returned. The ref parameter is
        /// not changed here.
        /// </summary>
        public bool SaveVIN(ref VIN vin, OleDbConnection cnn, bool Web, ref string err) {
            OleDbDataAdapter adp = null;
            OleDbCommandBuilder cmd = null;
            DataSet ds = null;
            String strSQL = null;
            var CnnOpen = false;
            try {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
                // Loads at most the one row with this VINID. An empty result makes PopVINDataSet
                // add a new row.
                strSQL = "SELECT * FROM tblVIN WHERE VINID = " + vin.VINID;
                adp = new OleDbDataAdapter(strSQL, cnn);
                // The command builder derives the INSERT and UPDATE commands from this SELECT, so
                // the table needs a key the builder can use.
                cmd = new OleDbCommandBuilder(adp);
                ds = new DataSet();
                adp.Fill(ds, DB_TABLE);
                PopVINDataSet(ref ds, vin);
                // Update sends an UPDATE for a modified loaded row or an INSERT for a row added by
                // PopVINDataSet.
                adp.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adp, cmd, ds);
                return true;
            }
            catch (Exception ex) {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Updates only the VIN code, SR code and Pattern columns of an existing row. If no row has
        /// this VINID, Rows[0] throws, the catch traps the error, and false is returned.
        /// </summary>
        public bool SaveVIN(int VINID, string VINCode1, string VINCode2, string VINCode3, string VINCode4, string VINCode5,
            string VINCode6, string VINCode7, string VINCode8, string VinCodeSR, string Pattern, OleDbConnection cnn, bool Web,
            ref string err) {
            OleDbDataAdapter adp = null;
            OleDbCommandBuilder cmd = null;
            DataSet ds = null;
            // The column list is limited to the fields written below, so the built UPDATE touches
            // only these columns.
            String strSQL = "SELECT VINID, " + "VINCode1, " + "VINCode2, " + "VINCode3, " + "VINCode4, " + "VINCode5, " +
                            "VINCode6, " + "VINCode7, " + "VINCode8, " + "VinCodeSR, " + "Pattern " + "FROM tblVIN WHERE VINID = " + VINID;
            var CnnOpen = false;
            try {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
                adp = new OleDbDataAdapter(strSQL, cnn);
                cmd = new OleDbCommandBuilder(adp);
                ds = new DataSet();
                adp.Fill(ds, DB_TABLE);
                // This writes back the same key the row was loaded with.
                ds.Tables[DB_TABLE].Rows[0]["VINID"] = VINID;
                ds.Tables[DB_TABLE].Rows[0]["VINCode1"] = sr.EmptyToDBNull(VINCode1);
                ds.Tables[DB_TABLE].Rows[0]["VINCode2"] = sr.EmptyToDBNull(VINCode2);
                ds.Tables[DB_TABLE].Rows[0]["VINCode3"] = sr.EmptyToDBNull(VINCode3);
                ds.Tables[DB_TABLE].Rows[0]["VINCode4"] = sr.EmptyToDBNull(VINCode4);
                ds.Tables[DB_TABLE].Rows[0]["VINCode5"] = sr.EmptyToDBNull(VINCode5);
                ds.Tables[DB_TABLE].Rows[0]["VINCode6"] = sr.EmptyToDBNull(VINCode6);
                ds.Tables[DB_TABLE].Rows[0]["VINCode7"] = sr.EmptyToDBNull(VINCode7);
                ds.Tables[DB_TABLE].Rows[0]["VINCode8"] = sr.EmptyToDBNull(VINCode8);
                ds.Tables[DB_TABLE].Rows[0]["VinCodeSR"] = sr.EmptyToDBNull(VinCodeSR);
                ds.Tables[DB_TABLE].Rows[0]["Pattern"] = sr.EmptyToDBNull(Pattern);
                adp.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adp, cmd, ds);
                return true;
            }
            catch (Exception ex) {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Reads all of tblVIN, ordered by VINID, for export and drives the exporter form's
        /// progress bars while reading. Returns null when the table is empty or on error.
        /// </summary>
        public VIN[] GetVINArrayExport(OleDbConnection cnn, bool Web, ref string err) {
            VIN[] vins = null;
            var CnnOpen = false;
            var strSQL = "SELECT * FROM tblVIN ORDER BY VINID";
            try {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
                var cmd = new OleDbCommand(strSQL, cnn);
                OleDbDataReader dr = cmd.ExecuteReader();
                var counter = pub.sdr_sql.GetDataReaderCount(dr);
                if (counter != 0) {
                    vins = new VIN[counter];
                    // pbCurrent counts rows of this table. The total bar gets one step when the
                    // read finishes.
                    pub.fDBExporter.pbCurrent.Maximum = vins.Length;
                    counter = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        // Each row is filled straight into its array slot by ref.
                        GetVINDataSet(ref vins[counter], dr);
                        counter++;
                        pub.fDBExporter.pbCurrent.Value = counter;
                        pub.fDBExporter.tbStatus.Text = "Reading VIN (" + counter + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        // DoEvents lets the form repaint during a long read. The method runs on
                        // the UI thread and uses pub.fDBExporter directly.
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                dr = null;
                // This step is taken even when the table is empty.
                pub.fDBExporter.pbTotal.Value += 1;
                Application.DoEvents();
                cmd.Dispose();
                cmd = null;
            }
            catch (Exception ex) {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
            }
            return vins;
        }

        /// <summary>
        /// Appends every element of vin to tblVIN as a new row and writes them in one Update. Empty
        /// input writes nothing and returns true, while null input throws inside the try and
        /// returns false. The progress bar shows 0 to Length-1, and pbTotal gets two steps.
        /// </summary>
        public bool SaveVIN(VIN[] vin, OleDbConnection cnn, bool Web, ref string err) {
            var returnFlag = false;
            OleDbDataAdapter adp = null;
            OleDbCommandBuilder cmd = null;
            DataSet ds = null;
            var CnnOpen = false;
            // Loads the whole table so that the adapter and builder share its schema. Existing
            // rows stay Unchanged and are not re-sent.
            var strSQL = "SELECT * FROM tblVIN";
            try {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
                adp = new OleDbDataAdapter(strSQL, cnn);
                cmd = new OleDbCommandBuilder(adp);
                ds = new DataSet();
                pub.fDBExporter.pbCurrent.Maximum = vin.Length;
                adp.Fill(ds, DB_TABLE);
                for (var intLoop = 0; intLoop <= vin.Length - 1; intLoop++) {
                    // Clone copies the schema without rows, so PopVINDataSet always sees an empty
                    // table. It adds a fresh row carrying the element's VINID.
                    var dsRow = ds.Clone();
                    PopVINDataSet(ref dsRow, vin[intLoop]);
                    // ImportRow keeps the Added state, so Update issues an INSERT for each
                    // imported row. An insert that fails, such as one that breaks a key, ends in
                    // the catch and returns false.
                    ds.Tables[DB_TABLE].ImportRow(dsRow.Tables[DB_TABLE].Rows[0]);
                    pub.fDBExporter.pbCurrent.Value = intLoop;
                    pub.fDBExporter.tbStatus.Text = "Exporting VIN (" + intLoop + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                    Application.DoEvents();
                }
                pub.fDBExporter.pbTotal.Value += 1;
                pub.fDBExporter.tbStatus.Text = "Writing VIN";
                Application.DoEvents();
                // All inserts are sent here in one Update, after the loop has staged them.
                adp.Update(ds, DB_TABLE);
                pub.fDBExporter.pbTotal.Value += 1;
                Application.DoEvents();
                pub.sdr_sql.CloseSave(adp, cmd, ds);
                returnFlag = true;
            }
            catch (Exception ex) {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
            }
            return returnFlag;
        }

        /// <summary>
        /// True only for exactly 17 characters. A null VIN throws.
        /// </summary>
        public bool CheckLength(string VIN) {
            if (VIN.Length != 17) 
                return false;
            return true;
        }

        /// <summary>
        /// Same length rule as CheckLength(string), with an optional warning owned by Owner when
        /// Msg is true.
        /// </summary>
        public bool CheckLength(Form Owner, string VIN, bool Msg) {
            if (VIN.Length != 17) {
                if (Msg)
                    MessageBox.Show(Owner, Resources.msgInvalidLength, Resources.msgInvalidVIN, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rejects only the uppercase letters I, O and Q. Lowercase letters pass here but later
        /// fail VerifyCheckDigit, because GetAssignedValue returns 255 for them.
        /// </summary>
        public bool CheckValidChars(string VIN) {
            if (VIN.IndexOf("I") != -1)
                return false;
            if (VIN.IndexOf("O") != -1)
                return false;
            if (VIN.IndexOf("Q") != -1)
                return false;
            return true;
        }

        /// <summary>
        /// Checks I, then O, then Q, and shows at most one message, for the first letter found.
        /// </summary>
        public bool CheckValidChars(Form Owner, string VIN, bool Msg) {
            if (VIN.IndexOf("I") != -1) {
                if (Msg)
                    MessageBox.Show(Owner, Resources.msgInvalidI, Resources.msgInvalidVIN, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (VIN.IndexOf("O") != -1) {
                if (Msg)
                    MessageBox.Show(Owner, Resources.msgInvalidO, Resources.msgInvalidVIN, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (VIN.IndexOf("Q") != -1) {
                if (Msg)
                    MessageBox.Show(Owner, Resources.msgInvalidQ, Resources.msgInvalidVIN, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Computes the VIN check digit and compares it with character 9. Each character is mapped
        /// to a number, multiplied by its position weight, and summed. The sum mod 11 gives the
        /// digit, with 10 written as "X". The VIN must have at least 17 characters, or Substring
        /// throws.
        /// </summary>
        public bool VerifyCheckDigit(string VIN) {
            var vinChar = new string[17];
            var vinValue = new byte[17];
            int totalCount = 0;
            string checkSign = null;
            for (var intLoop = 0; intLoop <= 16; intLoop++) {
                vinChar[intLoop] = VIN.Substring(intLoop, 1);
            }
            for (var intLoop = 0; intLoop <= 16; intLoop++) {
                // Any character without a mapped value (255) fails the check at once, before
                // weighting.
                vinValue[intLoop] = GetAssignedValue(vinChar[intLoop]);
                if (vinValue[intLoop] == 255)
                    return false;
            }
            for (var intLoop = 0; intLoop <= 16; intLoop++) {
                // Positions are passed 1-based, matching the cases in MultiplyByWeight.
                vinValue[intLoop] = MultiplyByWeight(vinValue[intLoop], Convert.ToByte(intLoop + 1));
            }
            for (var intLoop = 0; intLoop <= 16; intLoop++) {
                totalCount += vinValue[intLoop];
            }
            // Example: for 1M8GDM9AXKP042788 the weighted products are
            // 8,28,48,35,16,12,18,10,0,18,56,0,24,10,28,24,16, which sum to 351. 351 mod 11 is 10,
            // so the expected sign is "X", which matches character 9.
            var tempInt = SqlInt32.Mod(totalCount, 11);
            try {
                // The SqlInt32 remainder, 0 to 10, is turned back into an int through its string
                // form.
                totalCount = (int) Convert.ToDecimal(tempInt.ToString());
            }
            catch {
                totalCount = 0;
            }
            // A remainder of 10 cannot be one digit, so it is written as "X". Remainders 0 to 9
            // compare as their digit.
            if (totalCount == 10)
                checkSign = "X";
            else
                checkSign = totalCount.ToString();
            // Character 9 is the check position, and its own weight is 0, so it never counts
            // toward the sum.
            if (checkSign != VIN.Substring(8, 1))
                return false;
            return true;
        }

        /// <summary>
        /// Same computation as VerifyCheckDigit(string). A message is shown only for a mismatch. An
        /// unmapped character returns false with no message.
        /// </summary>
        public bool VerifyCheckDigit(Form Owner, string VIN, bool Msg) {
            var vinChar = new string[17];
            var vinValue = new byte[17];
            int totalCount = 0;
            string checkSign = null;
            for (var intLoop = 0; intLoop <= 16; intLoop++) {
                vinChar[intLoop] = VIN.Substring(intLoop, 1);
            }
            for (var intLoop = 0; intLoop <= 16; intLoop++) {
                vinValue[intLoop] = GetAssignedValue(vinChar[intLoop]);
                if (vinValue[intLoop] == 255)
                    return false;
            }
            for (var intLoop = 0; intLoop <= 16; intLoop++) {
                vinValue[intLoop] = MultiplyByWeight(vinValue[intLoop], Convert.ToByte(intLoop + 1));
            }
            for (var intLoop = 0; intLoop <= 16; intLoop++) {
                totalCount += vinValue[intLoop];
            }
            var tempInt = SqlInt32.Mod(totalCount, 11);
            try {
                totalCount = (int) Convert.ToDecimal(tempInt.ToString());
            }
            catch {
                totalCount = 0;
            }
            if (totalCount == 10)
                checkSign = "X";
            else
                checkSign = totalCount.ToString();
            if (checkSign != VIN.Substring(8, 1)) {
                if (Msg)
                    MessageBox.Show(Owner, Resources.msgInvalidCheckDigit, Resources.msgInvalidVIN, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps one VIN character to its check-digit value. When sr.IsNumeric accepts it, a digit
        /// keeps its own value. Letters follow the table below, for example A and J give 1 and R
        /// and Z give 9.
        /// </summary>
        public byte GetAssignedValue(string sChar) {
            if (pub.sr.IsNumeric(sChar)) {
                var intReturn = (int) Convert.ToDecimal(sChar);
                return Convert.ToByte(intReturn);
            }
            if (sChar == "A" || sChar == "J")
                return 1;
            if (sChar == "B" || sChar == "K" || sChar == "S")
                return 2;
            if (sChar == "C" || sChar == "L" || sChar == "T")
                return 3;
            if (sChar == "D" || sChar == "M" || sChar == "U")
                return 4;
            if (sChar == "E" || sChar == "N" || sChar == "V")
                return 5;
            if (sChar == "F" || sChar == "W")
                return 6;
            if (sChar == "G" || sChar == "P" || sChar == "X")
                return 7;
            if (sChar == "H" || sChar == "Y")
                return 8;
            if (sChar == "R" || sChar == "Z")
                return 9;
            // 255 marks a character with no value: I, O, Q, lowercase letters or anything else.
            // VerifyCheckDigit treats it as an invalid VIN.
            return 255;
        }

        /// <summary>
        /// Returns bytChar times the weight for 1-based position bytPos. Weights run 8 down to 2,
        /// then 10, 0, 9, and 8 down to 2. With values 0 to 9 the largest product is 90, so
        /// Convert.ToByte does not overflow.
        /// </summary>
        public byte MultiplyByWeight(byte bytChar, byte bytPos) {
            switch (bytPos) {
                case 1:
                    return Convert.ToByte(bytChar * 8);
                case 2:
                    return Convert.ToByte(bytChar * 7);
                case 3:
                    return Convert.ToByte(bytChar * 6);
                case 4:
                    return Convert.ToByte(bytChar * 5);
                case 5:
                    return Convert.ToByte(bytChar * 4);
                case 6:
                    return Convert.ToByte(bytChar * 3);
                case 7:
                    return Convert.ToByte(bytChar * 2);
                case 8:
                    return Convert.ToByte(bytChar * 10);
                case 9:
                    // Position 9 holds the check digit itself and is weighted 0.
                    return 0;
                case 10:
                    return Convert.ToByte(bytChar * 9);
                case 11:
                    return Convert.ToByte(bytChar * 8);
                case 12:
                    return Convert.ToByte(bytChar * 7);
                case 13:
                    return Convert.ToByte(bytChar * 6);
                case 14:
                    return Convert.ToByte(bytChar * 5);
                case 15:
                    return Convert.ToByte(bytChar * 4);
                case 16:
                    return Convert.ToByte(bytChar * 3);
                case 17:
                    return Convert.ToByte(bytChar * 2);
            }
            // A position outside 1 to 17 contributes nothing.
            return 0;
        }

        /// <summary>
        /// The order matters: length is checked first because VerifyCheckDigit reads all 17
        /// positions. Each check returns on its first failure, so at most one message is shown.
        /// </summary>
        public bool ValidateVIN(Form Owner, string VIN, bool Msg) {
            bool returnFlag = true;
            if (!CheckLength(Owner, VIN, Msg))
                return false;
            if (!CheckValidChars(Owner, VIN, Msg))
                return false;
            if (!VerifyCheckDigit(Owner, VIN, Msg))
                return false;
            return returnFlag;
        }

        /// <summary>
        /// Decodes VIN into vehicles. It takes the year from pub.cYear, finds candidate makes by
        /// the first three characters through tblWMI, then matches characters 4 to 8 against
        /// VINCode1 to VINCode8 for each make. The first match replaces arrAAIAVeh and returns
        /// true. Otherwise arrAAIAVeh is left unchanged and false is returned, as also happens when
        /// an error is trapped, for example with a VIN shorter than 8 characters.
        /// </summary>
        public bool DecodeVIN(string VIN, ref cAAIA.AAIAVehicle[] arrAAIAVeh, OleDbConnection cnn, bool Web, ref string err) {
            var found = false;
            var CnnOpen = false;
            string strSQL = null;
            string strWhere = null;
            var intLoop = 0;
            cMake.Makes[] makes = null;
            var vehOut = new cMELRATORVehicle.MELRATORVehicle();
            try {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
                vehOut.aaiaVeh.vehicle.baseVeh.year.YearID = pub.cYear.GetYearFromCode(VIN);
                // OLE DB binds "?" placeholders by position, so the parameter name added below
                // does not matter, only the order.
                strSQL = "SELECT tblMake.MakeID, Make " + "FROM   tblMake INNER JOIN tblWMI ON tblMake.MakeID = tblWMI.MakeID " + "WHERE  WMI = ?";
                var adpMake = new OleDbDataAdapter(strSQL, cnn);
                // Example: for 1M8GDM9AXKP042788 the WMI looked up is "1M8".
                adpMake.SelectCommand.Parameters.AddWithValue("@WMI", VIN.Substring(0, 3));
                var dsMake = new DataSet();
                adpMake.Fill(dsMake, "tblMake");
                // A single match yields a one-element array. Several matches are appended one by
                // one. No match falls back to one empty make with MakeID 0, so the VIN-code search
                // still runs once.
                if (dsMake.Tables["tblMake"].Rows.Count == 1) {
                    makes = new cMake.Makes[1];
                    makes[0].MakeID = (int) Convert.ToDecimal(dsMake.Tables["tblMake"].Rows[0]["MakeID"]);
                    makes[0].Make = dsMake.Tables["tblMake"].Rows[0]["Make"].ToString();
                } else if (dsMake.Tables["tblMake"].Rows.Count > 1) {
                    for (var intLoop2 = 0; intLoop2 <= dsMake.Tables["tblMake"].Rows.Count - 1; intLoop2++) {
                        if (makes == null)
                            makes = new cMake.Makes[1];
                        else
                            Array.Resize(ref makes, makes.Length + 1);
                        makes[makes.Length - 1].MakeID = (int) Convert.ToDecimal(dsMake.Tables["tblMake"].Rows[intLoop2]["MakeID"]);
                        makes[makes.Length - 1].Make = dsMake.Tables["tblMake"].Rows[intLoop2]["Make"].ToString();
                    }
                } else {
                    vehOut.aaiaVeh.vehicle.baseVeh.make.MakeID = 0;
                    vehOut.aaiaVeh.vehicle.baseVeh.make.Make = null;
                    makes = new cMake.Makes[1];
                }
                // The country is found by the first VIN character alone. It is kept only on
                // vehOut, and SetVehicle does not copy it into the result.
                strSQL = "SELECT Country FROM tblCountry WHERE CountryCode = ?";
                adpMake = new OleDbDataAdapter(strSQL, cnn);
                adpMake.SelectCommand.Parameters.AddWithValue("@CountryCode", VIN.Substring(0, 1));
                dsMake = new DataSet();
                adpMake.Fill(dsMake, "tblCountry");
                if (dsMake.Tables["tblCountry"].Rows.Count > 0) {
                    vehOut.Country = dsMake.Tables["tblCountry"].Rows[0]["Country"].ToString();
                } else {
                    vehOut.Country = null;
                }
                // Makes are tried in lookup order, and once one matches, found skips the rest.
                for (var intAdpMake = 0; intAdpMake <= makes.Length - 1; intAdpMake++) {
                    if (!found) {
                        intLoop = 0;
                        vehOut.aaiaVeh.vehicle.baseVeh.make.MakeID = makes[intAdpMake].MakeID;
                        vehOut.aaiaVeh.vehicle.baseVeh.make.Make = makes[intAdpMake].Make;
                        // Tries VINCode1 through VINCode8 in turn. intLoop picks the column, and
                        // the first column that returns rows ends the search for this make.
                        while (true) {
                            switch (intLoop) {
                                case 0:
                                    strWhere = " AND ? LIKE VINCode1";
                                    break;
                                case 1:
                                    strWhere = " AND ? LIKE VINCode2";
                                    break;
                                case 2:
                                    strWhere = " AND ? LIKE VINCode3";
                                    break;
                                case 3:
                                    strWhere = " AND ? LIKE VINCode4";
                                    break;
                                case 4:
                                    strWhere = " AND ? LIKE VINCode5";
                                    break;
                                case 5:
                                    strWhere = " AND ? LIKE VINCode6";
                                    break;
                                case 6:
                                    strWhere = " AND ? LIKE VINCode7";
                                    break;
                                default:
                                    strWhere = " AND ? LIKE VINCode8";
                                    break;
                            }
                            // MakeID and YearID are ints concatenated into the SQL. strWhere adds
                            // the single "?" compared with LIKE, so each VINCode column holds a
                            // pattern that the VIN section must fit.
                            strSQL = "SELECT tblModel.ModelID, Model, tblSubmodel.SubmodelID, Submodel, tblBody.BodyID, Body, Doors, tblEngine.EngineID, Liters, CC, CID, Cylinders, Block,  EngVIN " + "FROM   tblEngine INNER JOIN (tblBody INNER JOIN (tblSubmodel INNER JOIN (tblModelYear INNER JOIN (tblModel INNER JOIN (tblMake INNER JOIN (tblVIN INNER JOIN tblBaseVehicle ON tblVIN.BaseVehicleID = tblBaseVehicle.BaseVehicleID) ON tblMake.MakeID = tblBaseVehicle.MakeID) ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) ON tblSubmodel.SubmodelID = tblVIN.SubmodelID) ON tblBody.BodyID = tblVIN.BodyID) ON tblEngine.EngineID = tblVIN.EngineID " + "WHERE  tblBaseVehicle.MakeID = " + vehOut.aaiaVeh.vehicle.baseVeh.make.MakeID + " AND " + "       tblBaseVehicle.YearID = " + vehOut.aaiaVeh.vehicle.baseVeh.year.YearID + strWhere;
                            adpMake = new OleDbDataAdapter(strSQL, cnn);
                            // Characters 4 to 8 of the VIN are the value tested. For
                            // 1M8GDM9AXKP042788 that is "GDM9A".
                            adpMake.SelectCommand.Parameters.AddWithValue("@VINCode", VIN.Substring(3, 5));
                            dsMake = new DataSet();
                            adpMake.Fill(dsMake, DB_TABLE);
                            var countFlag = dsMake.Tables[DB_TABLE].Rows.Count;
                            // When a column gives no rows, the switch moves to the next column,
                            // and continue restarts the while loop. After VINCode8 the default
                            // leaves the switch, and the break below ends the loop with found
                            // false.
                            if (countFlag == 0) {
                                switch (intLoop) {
                                    case 0:
                                        intLoop = 1;
                                        continue;
                                    case 1:
                                        intLoop = 2;
                                        continue;
                                    case 2:
                                        intLoop = 3;
                                        continue;
                                    case 3:
                                        intLoop = 4;
                                        continue;
                                    case 4:
                                        intLoop = 5;
                                        continue;
                                    case 5:
                                        intLoop = 6;
                                        continue;
                                    case 6:
                                        intLoop = 7;
                                        continue;
                                    default:
                                        found = false;
                                        break;
                                }
                            } else {
                                // SetVehicle replaces arrAAIAVeh with one entry per matching row,
                                // using this make and the decoded year.
                                SetVehicle(ref arrAAIAVeh, vehOut, dsMake);
                                // Several matched rows can describe the same vehicle, so
                                // pub.cAAIA.RemoveDups is applied to the new array.
                                arrAAIAVeh = pub.cAAIA.RemoveDups(arrAAIAVeh);
                                found = true;
                            }
                            break;
                        }
                        // Releases the adapter and DataSet of the last query run for this make.
                        pub.sdr_sql.CloseSave(adpMake, null, dsMake);
                    }
                }
            }
            catch (Exception ex) {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
            }
            return found;
        }

        /// <summary>
        /// Builds a new array with one vehicle per row in ds. Year and make are copied from
        /// talviTia, and model, submodel, body and engine come from each row. Whatever the caller
        /// passed in is discarded.
        /// </summary>
        private void SetVehicle(ref cAAIA.AAIAVehicle[] arrAAIAVeh, cMELRATORVehicle.MELRATORVehicle talviTia, DataSet ds) {
            // The new array is sized to the row count, so an empty result gives an empty array,
            // not null.
            arrAAIAVeh = new cAAIA.AAIAVehicle[ds.Tables[DB_TABLE].Rows.Count];
            for (var intLoop = 0; intLoop <= ds.Tables[DB_TABLE].Rows.Count - 1; intLoop++) {
                arrAAIAVeh[intLoop].vehicle.baseVeh.year = talviTia.aaiaVeh.vehicle.baseVeh.year;
                arrAAIAVeh[intLoop].vehicle.baseVeh.make = talviTia.aaiaVeh.vehicle.baseVeh.make;
                arrAAIAVeh[intLoop].vehicle.baseVeh.model.ModelID = Convert.ToInt32(ds.Tables[DB_TABLE].Rows[intLoop]["ModelID"]);
                arrAAIAVeh[intLoop].vehicle.baseVeh.model.Model = ds.Tables[DB_TABLE].Rows[intLoop]["Model"].ToString();
                arrAAIAVeh[intLoop].vehicle.submodel.SubmodelID = Convert.ToInt32(ds.Tables[DB_TABLE].Rows[intLoop]["SubmodelID"]);
                arrAAIAVeh[intLoop].vehicle.submodel.Submodel = ds.Tables[DB_TABLE].Rows[intLoop]["Submodel"].ToString();
                arrAAIAVeh[intLoop].vehicle.body.BodyID = Convert.ToInt32(ds.Tables[DB_TABLE].Rows[intLoop]["BodyID"]);
                arrAAIAVeh[intLoop].vehicle.body.Doors = ds.Tables[DB_TABLE].Rows[intLoop]["Doors"].ToString();
                arrAAIAVeh[intLoop].vehicle.body.Body = ds.Tables[DB_TABLE].Rows[intLoop]["Body"].ToString();
                // BodyString is computed after Doors and Body are set, because GetBodyString reads
                // the filled body.
                arrAAIAVeh[intLoop].vehicle.body.BodyString = pub.cBody.GetBodyString(arrAAIAVeh[intLoop].vehicle.body);
                arrAAIAVeh[intLoop].vehicle.engine.EngineID = Convert.ToInt32(ds.Tables[DB_TABLE].Rows[intLoop]["EngineID"]);
                arrAAIAVeh[intLoop].vehicle.engine.Liters = ds.Tables[DB_TABLE].Rows[intLoop]["Liters"].ToString();
                arrAAIAVeh[intLoop].vehicle.engine.CC = ds.Tables[DB_TABLE].Rows[intLoop]["CC"].ToString();
                arrAAIAVeh[intLoop].vehicle.engine.CID = ds.Tables[DB_TABLE].Rows[intLoop]["CID"].ToString();
                arrAAIAVeh[intLoop].vehicle.engine.Cylinders = ds.Tables[DB_TABLE].Rows[intLoop]["Cylinders"].ToString();
                arrAAIAVeh[intLoop].vehicle.engine.BlockType = ds.Tables[DB_TABLE].Rows[intLoop]["Block"].ToString();
                arrAAIAVeh[intLoop].vehicle.engine.EngVIN = ds.Tables[DB_TABLE].Rows[intLoop]["EngVIN"].ToString();
                // EngineString is derived last, from the engine fields just filled.
                arrAAIAVeh[intLoop].vehicle.engine.EngineString = pub.cEngine.GetEngineString(arrAAIAVeh[intLoop].vehicle.engine);
            }
        }

        /// <summary>
        /// Builds the request XML: an SDRVINDecodeRequest root holding Company and VIN elements. It
        /// is returned as text for GetVINDecodeReturn to Base64-encode.
        /// </summary>
        public string CreateVINDecodeRequest(string VIN, string Company) {
            var xmlDocument = new XmlDocument();
            XmlElement xmlElement = null;
            XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDocument.AppendChild(xmlDeclaration);
            XmlElement SDRVINDecodeRequest = xmlDocument.CreateElement("SDRVINDecodeRequest");
            xmlDocument.AppendChild(SDRVINDecodeRequest);
            xmlElement = xmlDocument.CreateElement("Company");
            xmlElement.InnerText = Company;
            SDRVINDecodeRequest.AppendChild(xmlElement);
            xmlElement = xmlDocument.CreateElement("VIN");
            xmlElement.InnerText = VIN;
            SDRVINDecodeRequest.AppendChild(xmlElement);
            var sw = new StringWriter();
            var xtw = new XmlTextWriter(sw);
            xmlDocument.WriteTo(xtw);
            return sw.ToString();
        }

        /// <summary>
        /// Builds the reply that DecodeVINDecodeResponse reads. Year and Make are written once,
        /// from the first vehicle, and each vehicle adds a Vehicle element with Model, Submodel,
        /// Body string and Engine string. A null or empty array produces only the VIN element.
        /// </summary>
        public string CreateVINDecodeResponse(string VIN, cAAIA.AAIAVehicle[] arrAAIAVeh) {
            var xmlDocument = new XmlDocument();
            XmlElement xmlElement = null;
            XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDocument.AppendChild(xmlDeclaration);
            XmlElement SDRVINArrayResponse = xmlDocument.CreateElement("SDRVINArrayResponse");
            xmlDocument.AppendChild(SDRVINArrayResponse);
            xmlElement = xmlDocument.CreateElement("VIN");
            xmlElement.InnerText = VIN;
            SDRVINArrayResponse.AppendChild(xmlElement);
            // Year and make come from element 0 only, because DecodeVIN gives every vehicle in one
            // result the same year and make.
            if (arrAAIAVeh != null && arrAAIAVeh.Length > 0) {
                xmlElement = xmlDocument.CreateElement("Year");
                xmlElement.InnerText = arrAAIAVeh[0].vehicle.baseVeh.year.YearID.ToString();
                SDRVINArrayResponse.AppendChild(xmlElement);
                xmlElement = xmlDocument.CreateElement("Make");
                xmlElement.InnerText = arrAAIAVeh[0].vehicle.baseVeh.make.Make;
                SDRVINArrayResponse.AppendChild(xmlElement);
            }
            if (arrAAIAVeh != null) {
                for (var intLoop = 0; intLoop <= arrAAIAVeh.Length - 1; intLoop++) {
                    XmlElement Vehicle = xmlDocument.CreateElement("Vehicle");
                    SDRVINArrayResponse.AppendChild(Vehicle);
                    xmlElement = xmlDocument.CreateElement("Model");
                    xmlElement.InnerText = arrAAIAVeh[intLoop].vehicle.baseVeh.model.Model;
                    Vehicle.AppendChild(xmlElement);
                    xmlElement = xmlDocument.CreateElement("Submodel");
                    xmlElement.InnerText = arrAAIAVeh[intLoop].vehicle.submodel.Submodel;
                    Vehicle.AppendChild(xmlElement);
                    xmlElement = xmlDocument.CreateElement("Body");
                    xmlElement.InnerText = arrAAIAVeh[intLoop].vehicle.body.BodyString;
                    Vehicle.AppendChild(xmlElement);
                    xmlElement = xmlDocument.CreateElement("Engine");
                    xmlElement.InnerText = arrAAIAVeh[intLoop].vehicle.engine.EngineString;
                    Vehicle.AppendChild(xmlElement);
                }
            }
            var sw = new StringWriter();
            var xtw = new XmlTextWriter(sw);
            xmlDocument.WriteTo(xtw);
            return sw.ToString();
        }

        /// <summary>
        /// Parses a reply made by CreateVINDecodeResponse into vehicles, copying the shared Year
        /// and Make into each one. Returns null when there is no Vehicle element. A parse error
        /// sets err and returns whatever was built before the failure.
        /// </summary>
        public cAAIA.AAIAVehicle[] DecodeVINDecodeResponse(string xml, ref string err) {
            cAAIA.AAIAVehicle[] vehicles = null;
            try {
                TextReader reader = new StringReader(xml);
                XDocument xmlFile = XDocument.Load(reader);
                if (xmlFile.Root != null) {
                    // Casting a missing element to string gives null instead of throwing, so
                    // absent fields come through as null.
                    var resVIN = (string) xmlFile.Root.Element("VIN");
                    var resYear = (string) xmlFile.Root.Element("Year");
                    var resMake = (string) xmlFile.Root.Element("Make");
                    foreach (var resVeh in xmlFile.Root.Elements("Vehicle")) {
                        if (vehicles == null) {
                            vehicles = new cAAIA.AAIAVehicle[1];
                        }
                        else {
                            Array.Resize(ref vehicles, vehicles.Length + 1);
                        }
                        // Convert.ToInt32 of a null string gives 0, so a reply without Year yields
                        // YearID 0. Text that is not a number throws into the catch.
                        vehicles[vehicles.Length - 1].vehicle.baseVeh.year.YearID = Convert.ToInt32(resYear);
                        vehicles[vehicles.Length - 1].vehicle.baseVeh.make.Make = resMake;
                        vehicles[vehicles.Length - 1].vehicle.baseVeh.model.Model = (string) resVeh.Element("Model");
                        vehicles[vehicles.Length - 1].vehicle.submodel.Submodel = (string) resVeh.Element("Submodel");
                        vehicles[vehicles.Length - 1].vehicle.body.BodyString = (string) resVeh.Element("Body");
                        vehicles[vehicles.Length - 1].vehicle.engine.EngineString = (string) resVeh.Element("Engine");
                    }
                }
            }
            catch (Exception ex) {
                // Only the message is kept here, and it replaces any earlier err text, such as one
                // set by the HTTP call.
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            return vehicles;
        }

        /// <summary>
        /// Runs a remote decode. The request XML is Base64-encoded, posted with
        /// pub.sdr_web.HttpPost, the reply is Base64-decoded, and DecodeVINDecodeResponse parses
        /// it. arrAAIAVeh is always replaced, with null when nothing could be parsed.
        /// </summary>
        public void GetVINDecodeReturn(string VIN, string Company, ref cAAIA.AAIAVehicle[] arrAAIAVeh, ref string err) {
            var inXML = sr.EncodeBase64String(CreateVINDecodeRequest(VIN, Company));
            // A null reply from HttpPost is turned into an empty string before decoding, so
            // DecodeBase64String never receives null.
            var outXML = sr.DecodeBase64String(pub.sdr_web.HttpPost("http://svc.vinservice.example/vin.veh", inXML, true, ref err) ?? "");
            arrAAIAVeh = DecodeVINDecodeResponse(outXML, ref err);
        }
    }
}
