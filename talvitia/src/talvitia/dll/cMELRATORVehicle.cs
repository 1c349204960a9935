/*
 * Sets up the shared helper objects kept in the static pub struct, and offers vehicle services
 * built on them. It reads engine block and cylinder values and a version value from OleDb tables,
 * writes the version back, fills Windows Forms and Web list controls, and shows modal forms for
 * vehicle entry, VIN coverage and VIN result selection. Each constructor fills pub's helper fields
 * and registers the instance in pub.cMELRATORVehicle, so one must run before any method that calls
 * pub.sr or pub.sdr_sql. Data methods open the connection through pub.sdr_sql, report exceptions
 * through pub.sr.TrapError into the caller's err string, and close the connection in finally.
 * Forms exchange results with this class through pub fields such as pub.talviTia and pub.aaiaVeh.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using sdr.dll;
using sdr_sql.dll;

namespace talvitia.dll {
    public class cMELRATORVehicle {

        #region constant(s) 

        /// <summary>
        /// Applied as the OleDbCommand timeout in GetVersion, where the property is measured in
        /// seconds; GetCylinders does not set it.
        /// </summary>
        public const int COMMAND_TIMEOUT = 1000;

        public const string HTTP_URL_VIN =
            "http://svc.vehicledata.example/vin.veh";
        public const string VEH_ACCESS_PATH = 
            @"S:\_dev5\_data\";
        public const string VEH_ACCESS_DB =
            "talvitiaicle.dat";
        public const string SQL_INSTANCE = "devhost.example";

        public const string DATA_LABOR = "fenrozo";
        public const string DATA_REGION = "valvorio";
        public const string DATA_VEH = "talvitiaicle";

        public const string CARQUEST_USER = "<CARQUEST_USERNAME>";
        public const string CARQUEST_PASS = "<CARQUEST_PASSWORD>";

        #endregion

        #region constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Debug"></param>
        public cMELRATORVehicle(
            bool Debug) {
            // Debug is stored in pub first and then passed to each helper as it is built, so each
            // helper gets the value current at this point.
            pub.debug = Debug;

            // This overload builds cSDR without an application object, so pub.app keeps whatever
            // it already holds (a new cSDR.Application by default).
            pub.sr = new cSDR( 
                Debug);
            pub.sdr_forms = new sdr_forms.dll.cSDRForms(
                Debug);
            pub.partners = new jalrivo.dll.cJalriVo(
                Debug);
            pub.print = new bririlia.dll.cBririLia(
                Debug);
            pub.reg = new valvorio.dll.cValvoRio(
                Debug);
            pub.sdr_sql = new sdr_sql.dll.cSDRSql(
                Debug);
            pub.sdr_web = new sdr_web.dll.cSDRWeb(
                Debug);
            pub.cCarFax = new jalrivo.dll.cCarFax(
                Debug);

            // Registering the instance lets other code reach it through pub without holding a
            // reference; every overload does this.
            pub.cMELRATORVehicle = this;
        }

        /// <summary>
        /// Same helper setup as the first overload, except that cSDR is built from the given
        /// application object.
        /// </summary>
        public cMELRATORVehicle(
            cSDR.Application App,
            bool Debug) {
            // App must be stored before cSDR is built, because that constructor is handed
            // pub.app.
            pub.app = App;
            pub.debug = Debug;

            pub.sr = new cSDR(
                pub.app,
                pub.debug);
            pub.sdr_forms = new sdr_forms.dll.cSDRForms(
                Debug);
            pub.partners = new jalrivo.dll.cJalriVo(
                Debug);
            pub.print = new bririlia.dll.cBririLia(
                Debug);
            pub.reg = new valvorio.dll.cValvoRio(
                Debug);
            pub.sdr_sql = new sdr_sql.dll.cSDRSql(
                Debug);
            pub.sdr_web = new sdr_web.dll.cSDRWeb(
                Debug);
            pub.cCarFax = new jalrivo.dll.cCarFax(
                Debug);

            pub.cMELRATORVehicle = this;
        }

        /// <summary>
        /// This is the constructor used for the Web only.
        /// </summary>
        /// <param name="App"></param>
        /// <param name="UpperCaseVehicle"></param>
        /// <param name="Debug"></param>
        /// <param name="srCnn"></param>
        public cMELRATORVehicle(
            cSDR.Application App,
            bool UpperCaseVehicle,
            bool Debug,
            sdr_sql.dll.cSDRSql.Connection srCnn) {
            pub.app = App;
            // This overload also replaces the default pub.vehCnn wrapper with the caller's
            // connection wrapper, so later code that reads pub.vehCnn uses it.
            pub.vehCnn = srCnn;
            pub.debug = Debug;

            pub.sr = new cSDR(
                pub.app,
                pub.debug);
            pub.sdr_forms = new sdr_forms.dll.cSDRForms(
                Debug);
            pub.partners = new jalrivo.dll.cJalriVo(
                Debug);
            pub.print = new bririlia.dll.cBririLia(
                Debug);
            pub.reg = new valvorio.dll.cValvoRio(
                Debug);
            pub.sdr_sql = new sdr_sql.dll.cSDRSql(
                Debug);
            pub.sdr_web = new sdr_web.dll.cSDRWeb(
                Debug);
            pub.cCarFax = new jalrivo.dll.cCarFax(
                Debug);

            pub.cMELRATORVehicle = this;

            // Only this overload sets the flag; the others leave pub.UpperCaseVehicle at its
            // current value, false by default.
            pub.UpperCaseVehicle = UpperCaseVehicle;
        }

        #endregion

        #region engine
        
        /// <summary>
        /// This is used to get the Cylinders from what usually are referred to as 
        ///     L lines.
        /// </summary>
        /// <param name="cnn"></param>
        /// <param name="Web"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public string[] GetCylinders(
            OleDbConnection cnn,
            bool Web,
            ref string err) {
            // Stays null when the query returns no rows or an exception is trapped, so callers
            // must handle null, as PopCylinderCombo and PopCylinderDropDown do.
            string[] str = null;
            // Passed by ref to both OpenCnn and CloseCnn so they share one flag; the finally block
            // hands it to CloseCnn whether or not the query succeeds.
            bool _blnOpen = false;
            // Block and Cylinders are joined without a separator, e.g. Block "V" and Cylinders "8"
            // become "V8"; DISTINCT on the pair keeps duplicates out of the list.
            string SQL =
                "SELECT Distinct Block, Cylinders " +
                "FROM tblEngine " +
                "ORDER BY Block, Cylinders";

            try {
                pub.sdr_sql.OpenCnn(
                    cnn,
                    ref _blnOpen,
                    Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                OleDbDataReader rdr = cmd.ExecuteReader();

                // The count sizes the array before any values are read.
                int i = pub.sdr_sql.GetDataReaderCount(rdr);

                if (i != 0) {
                    str = new string[i];

                    // i is reset so it now serves as the array index.
                    i = 0;

                    // The command is run again and its rows are read from the start; the array has
                    // exactly the counted length, so this pass must return no more rows than were
                    // counted.
                    rdr = cmd.ExecuteReader();

                    while (rdr.Read()) {
                        str[i] = 
                            rdr["Block"].ToString() + 
                            rdr["Cylinders"].ToString();
                        i++;
                    }

                    rdr.Close();
                }

                pub.sdr_sql.CloseRead(
                    cmd,
                    rdr);

            } catch (Exception ex) {
                // Errors are not rethrown: TrapError receives the exception, class name, method
                // name and SQL and fills err, and the method returns whatever str holds at that
                // point.
                pub.sr.TrapError(
                    ex,
                    this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    SQL,
                    Web,
                    ref err);
            } finally {
                pub.sdr_sql.CloseCnn(
                    cnn,
                    ref _blnOpen,
                    Web);
            }

            return str;
        }
        /// <summary>
        /// This simple populates the combobox with the block and cylinders.
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="cyl"></param>
        public void PopCylinderCombo(
            ComboBox combo,
            string[] cyl) 
        {
            // Cleared first so repeated calls do not stack items; a null array leaves the combo
            // empty.
            combo.Items.Clear();

            if (cyl != null) {
                for (int lb = 0; lb <= cyl.Length - 1; lb++) {
                    // Entries equal to "--" are left out of the list.
                    if (cyl[lb] != "--") {
                        combo.Items.Add(cyl[lb]);
                    }
                }
            }
        }

        public void PopCylinderDropDown(
            System.Web.UI.WebControls.DropDownList ddl, 
            string[] cyl) 
        {
            ddl.Items.Clear();

            if (cyl != null) {
                // Unlike the combo version, a blank first item is added, but only when the array
                // is not null; a null array leaves the list empty with no blank item.
                ddl.Items.Add("");

                for (int lb = 0; lb <= cyl.Length - 1; lb++) {
                    if (cyl[lb] != "--") {
                        ddl.Items.Add(cyl[lb]);
                    }
                }
            }
        }

        #endregion

        #region form(s)

        public void ShowMenu() {
            // Each call creates a new menu form in place of the one in pub.fMenu and shows it
            // modelessly, so the call returns at once.
            pub.fMenu = new fMenu();
            pub.fMenu.Show();
        }

        /// <summary>
        /// This shows the talvitiaicle vehicle entry form.  All vehicle entry 
        /// interfaces will take advantage of this shared function and for that 
        /// reason nothing else should be in this function.
        /// </summary>
        /// <param name="Owner"></param>
        /// <param name="vehCnn"></param>
        /// <param name="regCnn"></param>
        /// <param name="DataPath"></param>
        /// <param name="talviTia"></param>
        /// <returns></returns>
        public bool ShowVehEntry(
            Form Owner,
            OleDbConnection vehCnn,
            OleDbConnection regCnn,
            string DataPath,
            ref cMELRATORVehicle.MELRATORVehicle talviTia,
            string Company,
            int VINDecoder,
            string LogPath,
            string CarQuestUsername,
            string CarQuestPassword,
            bool EnableCarFax) 
        {
            bool okClicked = false;

            // The connections go into the existing pub wrappers instead of replacing them, so the
            // wrapper objects themselves stay the same.
            pub.vehCnn.cnn = vehCnn;
            pub.regCnn.cnn = regCnn;
            // pub.talviTia starts as a copy of the caller's vehicle, and DataPath is written into
            // the shared application object.
            pub.talviTia = talviTia;
            pub.app.DataPath = DataPath;
            pub.VINDecoder = VINDecoder;
            pub.CarQuestUsername = CarQuestUsername;
            pub.CarQuestPassword = CarQuestPassword;
            pub.EnableCarFax = EnableCarFax;

            // Company and LogPath are passed only to the form and are not stored in pub.
            fVehEntry fVehEntry = new fVehEntry(
                talviTia, 
                null, 
                Company, 
                VINDecoder,
                LogPath,
                CarQuestUsername,
                CarQuestPassword);

            if (fVehEntry.ShowDialog(Owner) == DialogResult.OK) {
                // The form writes its result to pub.talviTia. The caller's struct is only replaced
                // on OK, so Cancel leaves it as passed in.
                talviTia = pub.talviTia;

                okClicked = true;
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whatever the result.
            fVehEntry.Dispose();
            fVehEntry = null;
            
            return okClicked;
        }

        public void ShowVINCoverage(
            Form Owner,
            cSDR.Application app,
            OleDbConnection cnn) 
        {
            // Replaces pub.sr with a cSDR built on the given application, and sets pub.app to that
            // application, before the form is shown.
            pub.sr = new cSDR(
                app, 
                pub.debug);
            pub.app = app;
            pub.vehCnn.cnn = cnn;

            fVINCoverage fVINCoverage = new fVINCoverage();

            fVINCoverage.ShowDialog(Owner);

            fVINCoverage.Dispose();
            fVINCoverage = null;
        }

        public jalrivo.dll.cAAIA.AAIAVehicle ShowVINResults(
            Form Owner,
            jalrivo.dll.cAAIA.AAIAVehicle[] arrAAIAVeh) 
        {
            // Starts as a new empty vehicle, so Cancel or any result other than OK returns that
            // value rather than null.
            jalrivo.dll.cAAIA.AAIAVehicle outAAIAVeh = new jalrivo.dll.cAAIA.AAIAVehicle();
            fVINResults fVINResults = new fVINResults(arrAAIAVeh);

            if (fVINResults.ShowDialog(Owner) == DialogResult.OK) {
                // On OK the selection is taken from pub.aaiaVeh.
                outAAIAVeh = pub.aaiaVeh;
            }

            fVINResults.Dispose();
            fVINResults = null;

            return outAAIAVeh;
        }

        #endregion

        #region version

        public string GetVersion(
            OleDbConnection cnn,
            bool Web,
            ref string err) 
        {
            // Returns null when tblVer has no rows or an error is trapped.
            string ret = null;
            bool _blnOpen = false;
            string SQL =
                "SELECT * " +
                "FROM tblVer";

            try {
                pub.sdr_sql.OpenCnn(
                    cnn,
                    ref _blnOpen,
                    Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;
                OleDbDataReader rdr = cmd.ExecuteReader();

                // Only the Ver column of the first row is read; break stops the loop after one
                // row.
                while (rdr.Read()) {
                    ret = rdr["Ver"].ToString();

                    break;
                }

                pub.sdr_sql.CloseRead(
                    cmd,
                    rdr);

            } catch (Exception ex) {
                pub.sr.TrapError(
                    ex,
                    this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    SQL,
                    Web,
                    ref err);
            } finally {
                pub.sdr_sql.CloseCnn(
                    cnn,
                    ref _blnOpen,
                    Web);
            }

            return ret;
        }

        public bool SaveVersion(
            string Ver,
            OleDbConnection cnn,
            bool Web,
            ref string err) 
        {
            bool _blnOpen = false;
            // Declared before try so the catch can pass SQL to TrapError; it is still null if
            // OpenCnn throws.
            string SQL = null;

            try {
                pub.sdr_sql.OpenCnn(
                    cnn,
                    ref _blnOpen,
                    Web);

                SQL =
                    "SELECT * " +
                    "FROM tblVer";

                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                // The command builder derives the UPDATE used by da.Update from the SELECT, which
                // requires tblVer to have a primary key or unique column.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                System.Data.DataSet ds = new System.Data.DataSet();

                da.Fill(
                    ds,
                    "tblVer");
                // Only the first row is changed; an empty table makes Rows[0] throw, which is
                // trapped and leads to a false result.
                ds.Tables["tblVer"]
                    .Rows[0]["Ver"] = Ver;

                da.Update(
                    ds,
                    "tblVer");

                pub.sdr_sql.CloseSave(
                    da,
                    cb,
                    ds);

                // true is returned only when fill, edit and update all succeed; the finally block
                // still closes the connection first.
                return true;

            } catch (Exception ex) {
                pub.sr.TrapError(
                    ex,
                    this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    SQL,
                    Web,
                    ref err);
            } finally {
                pub.sdr_sql.CloseCnn(
                    cnn,
                    ref _blnOpen,
                    Web);
            }

            return false;
        }

        #endregion

        #region program types

        public void PopProgramTypeCombo(
            ComboBox combo) 
        {
            // Cleared first so calls do not accumulate, then filled with three resource strings in
            // the order prodKeyAuto, prodKeyMoto, prodKeyBoat.
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.prodKeyAuto);
            combo.Items.Add(Properties.Resources.prodKeyMoto);
            combo.Items.Add(Properties.Resources.prodKeyBoat);
        }

        #endregion

        #region structure(s)

        /// <summary>
        /// This is a value type, so copies are independent. That is why ShowVehEntry passes it by
        /// ref and copies it back from pub.talviTia.
        /// </summary>
        public struct MELRATORVehicle {
            /// <summary>
            /// new MELRATORVehicle() leaves every string field null.
            /// </summary>
            public string VIN;
            public string License;
            public string SOC;
            public string ProdDate;
            public string Country;
            public jalrivo.dll.cAAIA.AAIAVehicle aaiaVeh;
        }

        #endregion
    }
}
