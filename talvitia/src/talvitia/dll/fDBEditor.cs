using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using sdr.dll;
using sdr_forms;
using jalrivo.dll;
using sdr_sql.dll;
using talvitia.dll;
using talvitia.dll.Properties;

namespace talvitia.dll
{
    /// <summary>
    /// Maintenance screen over two grids. dgvTalviTia on the right always holds catalogue vehicles
    /// and their VIN codes. dgv on the left holds recorded VIN data in VIN Data mode, the previous
    /// year's vehicles in Last Year mode, and is hidden in MELRATORVehicle mode.
    /// </summary>
    public class fDBEditor : Form
    {

        #region "Constants"

        #region "CarFax"

        // URLs
        public const string CARFAX_DECODE = "https://www.carfax.com/vehicle-history-reports/";

        #endregion

        #region "Paths"

        /// <summary>
        /// The data path
        /// </summary>
        public const string DATA_PATH = @"S:\_dev5\_data\";

        /// <summary>
        /// The log path
        /// </summary>
        public const string LOG_PATH = DATA_PATH + @"debug\";

        #endregion

        #endregion

        #region "Propeties"

        /// <summary>
        /// The data set
        /// </summary>
        private DataSet ds;

        /// <summary>
        /// The data view
        /// </summary>
        private DataView dv;

        /// <summary>
        /// The CNN labor from sdr_sql
        /// </summary>
        private cSDRSql.Connection cnnLabor;

        /// <summary>
        /// The vehicle maintenance
        /// </summary>
        private cVehMaintenance.VehMaintenance vehMaint;

        /// <summary>
        /// The vin
        /// </summary>
        private cVIN.VIN[] vin;

        /// <summary>
        /// The skip
        /// </summary>
        private Boolean skip;

        /// <summary>
        /// The record
        /// </summary>
        internal Int32 Record;

        /// <summary>
        /// The record count
        /// </summary>
        internal Int32 RecCount;

        #endregion

        #region "Vehicle Properties"

        /// <summary>
        /// The year
        /// </summary>
        private String Year;
        /// <summary>
        /// The make
        /// </summary>
        private String Make;
        /// <summary>
        /// The model
        /// </summary>
        private String Model;
        /// <summary>
        /// The submodel
        /// </summary>
        private String Submodel;

        #endregion

        #region "Structure Vehicles"

        /// <summary>
        /// The arryear
        /// </summary>
        private cYear.Years[] arrYear = null;
        /// <summary>
        /// The arrmake
        /// </summary>
        private cMake.Makes[] arrMake = null;
        /// <summary>
        /// The arrmodel
        /// </summary>
        private cModel.Models[] arrModel = null;
        /// <summary>
        /// The vin5
        /// </summary>
        private cVINData.VinDataCounts[] vin5 = null;
        /// <summary>
        /// The arrwmi
        /// </summary>
        private cWMI.WMIs[] arrWMI = null;
        /// <summary>
        /// The wminin data
        /// </summary>
        private cVINData.VinDataCounts[] wmiVINData = null;
        /// <summary>
        /// The arrsubmodel
        /// </summary>
        private cSubmodel.Submodels[] arrSubmodel = null;
        /// <summary>
        /// The arrbody
        /// </summary>
        private cBody.Bodies[] arrBody = null;
        /// <summary>
        /// The arrengine
        /// </summary>
        private cEngine.Engines[] arrEngine = null;

        #endregion
        /// <summary>
        /// The cbModel
        /// </summary>
        private ComboBox cbModel;
        /// <summary>
        /// The lblModel
        /// </summary>
        private Label lblModel;
        /// <summary>
        /// The cbMake
        /// </summary>
        private ComboBox cbMake;
        /// <summary>
        /// The lblMake
        /// </summary>
        private Label lblMake;
        /// <summary>
        /// The cbYear
        /// </summary>
        private ComboBox cbYear;
        /// <summary>
        /// The lblYear
        /// </summary>
        private Label lblYear;
        /// <summary>
        /// The DGV
        /// </summary>
        internal DataGridView dgv;
        /// <summary>
        /// The DGVS DR veh
        /// </summary>
        internal DataGridView dgvTalviTia;
        /// <summary>
        /// The bt copy
        /// </summary>
        private Button btCopy;
        /// <summary>
        /// The chk show value
        /// </summary>
        private CheckBox chkShowVal;
        /// <summary>
        /// The bt save
        /// </summary>
        private Button btSave;
        /// <summary>
        /// The PNL top
        /// </summary>
        private Panel pnlTop;
        /// <summary>
        /// The bt nhtsa
        /// </summary>
        private Button btNHTSA;
        /// <summary>
        /// The bt vin coverage
        /// </summary>
        private Button btVINCoverage;
        /// <summary>
        /// The bt WMI coverage
        /// </summary>
        private Button btWMICoverage;
        /// <summary>
        /// The ll clear model
        /// </summary>
        private LinkLabel llClearModel;
        /// <summary>
        /// The rb vin data
        /// </summary>
        private RadioButton rbVINData;
        /// <summary>
        /// The rb MELRATOR vehicle
        /// </summary>
        private RadioButton rbMELRATORVehicle;
        /// <summary>
        /// The cb submodel
        /// </summary>
        private ComboBox cbSubmodel;
        /// <summary>
        /// The lbl submodel
        /// </summary>
        private Label lblSubmodel;
        /// <summary>
        /// The bt next year
        /// </summary>
        private Button btNextYear;
        /// <summary>
        /// The ll clear submodel
        /// </summary>
        private LinkLabel llClearSubmodel;
        /// <summary>
        /// The bt previous year
        /// </summary>
        private Button btPrevYear;
        /// <summary>
        /// The bt fill
        /// </summary>
        private Button btFill;
        /// <summary>
        /// The bt copy pattern
        /// </summary>
        private Button btCopyPattern;
        /// <summary>
        /// The lb WMI
        /// </summary>
        private ListBox lbWMI;
        /// <summary>
        /// The bt copy last year
        /// </summary>
        private Button btCopyLastYear;
        /// <summary>
        /// The rb maint
        /// </summary>
        private RadioButton rbMaint;
        /// <summary>
        /// The rb vin
        /// </summary>
        private RadioButton rbVIN;
        /// <summary>
        /// The ll clear grid
        /// </summary>
        private LinkLabel llClearGrid;
        /// <summary>
        /// The rb vin5
        /// </summary>
        private RadioButton rbVin5;
        /// <summary>
        /// The rb WMI
        /// </summary>
        private RadioButton rbWMI;
        /// <summary>
        /// The bt decode
        /// </summary>
        private Button btDecode;
        /// <summary>
        /// The bt car fax
        /// </summary>
        private Button btCARFAX;
        /// <summary>
        /// The bt decode all
        /// </summary>
        private Button btDecodeAll;
        /// <summary>
        /// The ll remove
        /// </summary>
        private LinkLabel llRemove;
        /// <summary>
        /// The ll restore
        /// </summary>
        private LinkLabel llRestore;
        /// <summary>
        /// The lbl percent
        /// </summary>
        private Label lblPercent;
        /// <summary>
        /// The ll add WMI
        /// </summary>
        private LinkLabel llAddWMI;
        /// <summary>
        /// The number label
        /// </summary>
        private Label lblCount;
        /// <summary>
        /// The ll fix engine
        /// </summary>
        private LinkLabel llFixEngine;
        /// <summary>
        /// The chk skip
        /// </summary>
        private CheckBox chkSkip;
        /// <summary>
        /// The last year
        /// </summary>
        private RadioButton rbLastYear;
        /// <summary>
        /// The PNL WMI
        /// </summary>
        private Panel pnlWMI;
        /// <summary>
        /// The chk hide value
        /// </summary>
        private CheckBox chkHideVal;
        /// <summary>
        /// The bt decode make
        /// </summary>
        private Button btDecodeMake;
        /// <summary>
        /// The ll clear column
        /// </summary>
        private LinkLabel llClearColumn;
        /// <summary>
        /// The PNL vin maint
        /// </summary>
        private Panel pnlVINMaint;
        /// <summary>
        /// Link whose handler runs the year rewrite over every tblVINData row, using pub.vehCnn.cnn
        /// and reporting into pub.err.
        /// </summary>
        private LinkLabel linkLabel1;
        /// <summary>
        /// Link whose handler reads legacy vehicles from an Access database file and writes each
        /// LegacyVehicleID into tblVIN.AAIANo for the matching catalogue rows.
        /// </summary>
        private LinkLabel linkLabel2;
        /// <summary>
        /// Link that copies the VIN of the first selected left-grid row to the clipboard as text.
        /// </summary>
        private LinkLabel llClipboard;
        /// <summary>
        /// Link that opens a new fParseVINData window on each click, shown without blocking this
        /// form.
        /// </summary>
        private LinkLabel linkLabel3;
        /// <summary>
        /// Link that reloads both grids through GetData, but only while VIN Data mode is checked.
        /// </summary>
        private LinkLabel llRefresh;
        /// <summary>
        /// Link that creates a new fAddVehicle window, keeps it in pub.fAddVehicle and shows it
        /// without blocking this form.
        /// </summary>
        private LinkLabel llAddVeh;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="fDBEditor"/> class.
        /// </summary>
        public fDBEditor()
        {
            // InitializeComponent creates every control and wires every handler, so nothing may
            // touch dgv or the other controls before this call returns.
            this.InitializeComponent();
            // The form opens with rbMELRATORVehicle checked (set in InitializeComponent), and in
            // that mode only the right grid is used, so the left grid starts hidden.
            this.dgv.Visible = false;
        }

        /// <summary>
        /// Copies the VIN of the first selected left-grid row to the clipboard, then opens fVINWeb
        /// modally in its mode 1 with CARFAX_DECODE and that VIN, and disposes the window once it
        /// closes. The handler needs a selected row whose VIN cell is not null. The button sits
        /// inside pnlWMI, which only the VIN Data radio handler enables, and dgv_SelectionChanged
        /// turns it off whenever a row is selected in another mode.
        /// </summary>
        private void btCARFAX_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VIN"].Value.ToString());

            // fVINWeb gets the base address and the VIN as separate arguments here, while
            // btNHTSA_Click passes mode 0 together with a URL that is already complete.
            fVINWeb f = new fVINWeb(1, CARFAX_DECODE, this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VIN"].Value.ToString());
            f.ShowDialog();
            f.Dispose();
            f = null;
        }

        /// <summary>
        /// Handles the Click event of the btCopy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btCopy_Click(object sender, EventArgs e)
        {
            // In VIN Data mode the left grid holds recorded VINs, so the Vin5 value of its first
            // selected row goes into every selected VINCode1 to VINCode8 cell of the right grid.
            // This can fill many rows in one click. Selected cells in other columns are left
            // alone, and nothing reaches the database until Save.
            if (this.rbVINData.Checked)
            {
                for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
                {
                    if (this.dgvTalviTia.Rows[i].Cells["VINCode1"].Selected)
                        this.dgvTalviTia.Rows[i].Cells["VINCode1"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["Vin5"].Value;
                    if (this.dgvTalviTia.Rows[i].Cells["VINCode2"].Selected)
                        this.dgvTalviTia.Rows[i].Cells["VINCode2"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["Vin5"].Value;
                    if (this.dgvTalviTia.Rows[i].Cells["VINCode3"].Selected)
                        this.dgvTalviTia.Rows[i].Cells["VINCode3"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["Vin5"].Value;
                    if (this.dgvTalviTia.Rows[i].Cells["VINCode4"].Selected)
                        this.dgvTalviTia.Rows[i].Cells["VINCode4"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["Vin5"].Value;
                    if (this.dgvTalviTia.Rows[i].Cells["VINCode5"].Selected)
                        this.dgvTalviTia.Rows[i].Cells["VINCode5"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["Vin5"].Value;
                    if (this.dgvTalviTia.Rows[i].Cells["VINCode6"].Selected)
                        this.dgvTalviTia.Rows[i].Cells["VINCode6"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["Vin5"].Value;
                    if (this.dgvTalviTia.Rows[i].Cells["VINCode7"].Selected)
                        this.dgvTalviTia.Rows[i].Cells["VINCode7"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["Vin5"].Value;
                    if (this.dgvTalviTia.Rows[i].Cells["VINCode8"].Selected)
                        this.dgvTalviTia.Rows[i].Cells["VINCode8"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["Vin5"].Value;
                }
            }
            else
            {
                // In the other modes the left grid holds last year's vehicles, so whole code sets
                // are copied instead. Every right-grid row whose Engine cell is selected gets all
                // eight VIN codes of the first selected left row, whatever else is selected in
                // that row.
                for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
                {
                    if (this.dgvTalviTia.Rows[i].Cells["Engine"].Selected)
                    {
                        this.dgvTalviTia.Rows[i].Cells["VINCode1"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VINCode1"].Value;
                        this.dgvTalviTia.Rows[i].Cells["VINCode2"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VINCode2"].Value;
                        this.dgvTalviTia.Rows[i].Cells["VINCode3"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VINCode3"].Value;
                        this.dgvTalviTia.Rows[i].Cells["VINCode4"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VINCode4"].Value;
                        this.dgvTalviTia.Rows[i].Cells["VINCode5"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VINCode5"].Value;
                        this.dgvTalviTia.Rows[i].Cells["VINCode6"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VINCode6"].Value;
                        this.dgvTalviTia.Rows[i].Cells["VINCode7"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VINCode7"].Value;
                        this.dgvTalviTia.Rows[i].Cells["VINCode8"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VINCode8"].Value;
                        // VinCodeSR is copied only when the source value is neither null nor
                        // "%%%%%". Otherwise the target row keeps the VinCodeSR it already has.
                        if (this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VinCodeSR"].Value != null && this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VinCodeSR"].Value.ToString() != "%%%%%")
                        {
                            this.dgvTalviTia.Rows[i].Cells["VinCodeSR"].Value = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VinCodeSR"].Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btCopyLastYear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btCopyLastYear_Click(object sender, EventArgs e)
        {
            // Fills the right grid's codes from last year's records in memory only; as with Copy,
            // Save has to follow before the database changes.
            this.CopyLastYear();
        }

        /// <summary>
        /// Handles the Click event of the btDecode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btDecode_Click(object sender, EventArgs e)
        {
            // Prepares the shared pub state before the single-VIN entry dialog opens: the
            // EnableCarFax switch, the application title and the data folder, then the two
            // connection descriptions.
            pub.EnableCarFax = true;

            pub.app.Title = "Vehicle Entry";
            pub.app.DataPath = DATA_PATH;

            #region "New Vehicle Connection"

            // Each connection string is rebuilt from four parts, joined in the order provider, db,
            // user, pass. user stays empty because the pass part carries Integrated Security=SSPI,
            // so Windows authentication is used instead of a user name and password.
            pub.vehCnn.provider = "Provider=SQLOLEDB;";
            pub.vehCnn.db = "Data Source=db-server.example;Initial Catalog=talvitiaicle;";
            pub.vehCnn.user = "";
            pub.vehCnn.pass = "Integrated Security=SSPI";

            pub.vehCnn.cnnStr = pub.vehCnn.provider + pub.vehCnn.db + pub.vehCnn.user + pub.vehCnn.pass;

            #endregion

            #region "New Region Connection"

            pub.regCnn.provider = "Provider=SQLOLEDB;";
            pub.regCnn.db = "Data Source=db-server.example;Initial Catalog=valvorio;";
            pub.regCnn.user = "";
            pub.regCnn.pass = "Integrated Security=SSPI";

            pub.regCnn.cnnStr = pub.regCnn.provider + pub.regCnn.db + pub.regCnn.user + pub.regCnn.pass;

            // Only the region connection gets a new OleDbConnection on each click. pub.vehCnn
            // keeps its existing cnn object, and only its cnnStr text is rebuilt.
            pub.regCnn.cnn = new OleDbConnection(pub.regCnn.cnnStr);

            #endregion

            cJalriVo p = new cJalriVo(pub.app, pub.vehCnn);
            // The VIN comes from the first selected left-grid row and is handed to fVehEntry,
            // which decodes it.
            String strVIN = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VIN"].Value.ToString();
            // fVehEntry opens with an empty default MELRATORVehicle, the VIN, a caller name, 0,
            // the LOG_PATH folder under DATA_PATH and the two login values kept in pub.
            // ShowDialog(this) makes this form the owner and blocks until the dialog closes, and
            // the dialog is then disposed.
            fVehEntry ven = new fVehEntry(default(cMELRATORVehicle.MELRATORVehicle), strVIN, "MELRATOR Software", 0, LOG_PATH, pub.CarQuestUsername, pub.CarQuestPassword);

            ven.ShowDialog(this);
            ven.Dispose();
            ven = null;
        }

        /// <summary>
        /// Handles the Click event of the btDecodeAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btDecodeAll_Click(object sender, EventArgs e)
        {
            // Closed is passed by ref to OpenCnn and again to CloseCnn in finally, so the two
            // calls on pub.vehCnn.cnn are paired through that flag. The save call below ends in
            // GetData, which reloads the left grid from the database before any decoding. Clearing
            // chkHideVal raises its CheckedChanged only if it was checked; in that case the grid
            // is reloaded with validated rows included, so they count in the totals.
            Boolean Closed = false;
            // do save first
            this.btSave_Click(sender, e);

            // do not hide validated
            this.chkHideVal.Checked = false;

            // The title, data folder and both connection descriptions are rebuilt exactly as in
            // btDecode_Click before the run starts.
            pub.app.Title = "Vehicle Entry";
            pub.app.DataPath = DATA_PATH;

            #region "New Vehicle Connection"

            pub.vehCnn.provider = "Provider=SQLOLEDB;";
            pub.vehCnn.db = "Data Source=db-server.example;Initial Catalog=talvitiaicle;";
            pub.vehCnn.user = "";
            pub.vehCnn.pass = "Integrated Security=SSPI";

            pub.vehCnn.cnnStr = pub.vehCnn.provider + pub.vehCnn.db + pub.vehCnn.user + pub.vehCnn.pass;

            #endregion

            #region "New Region Connection"

            pub.regCnn.provider = "Provider=SQLOLEDB;";
            pub.regCnn.db = "Data Source=db-server.example;Initial Catalog=valvorio;";
            pub.regCnn.user = "";
            pub.regCnn.pass = "Integrated Security=SSPI";

            pub.regCnn.cnnStr = pub.regCnn.provider + pub.regCnn.db + pub.regCnn.user + pub.regCnn.pass;

            pub.regCnn.cnn = new OleDbConnection(pub.regCnn.cnnStr);

            #endregion

            // add partners reference
            cJalriVo p = new cJalriVo(pub.app, pub.vehCnn);

            String VIN = null;
            Int32 count = 0;
            Int32 pass = 0;
            Int32 fail = 0;
            try
            {
                // Opens pub.vehCnn.cnn once for the whole run. Every DecodeVIN call and UPDATE
                // below reuses it, and finally hands it to CloseCnn even after an exception.
                pub.sdr_sql.OpenCnn(pub.vehCnn.cnn, ref Closed, false);

                // With an empty left grid nothing is decoded, no summary appears and tblMake is
                // not touched.
                if (this.dgv.Rows.Count != 0)
                {
                    // Year and make come from the combo texts, not from the Year and Make fields.
                    // Convert.ToInt32 throws on an empty year text, which lands in the catch below
                    // and goes to TrapError without a summary.
                    Int32 intYear = Convert.ToInt32(this.cbYear.Text);
                    Int32 MakeID = pub.cMake.GetMakeFromName(arrMake, this.cbMake.Text).MakeID;
                    cVINData.VinDataCounts[] arrVinData = pub.cVINData.GetVINDataWMIArray(intYear, MakeID, pub.vehCnn.cnn, false, ref pub.err);

                    String szFailedWMIs = null;
                    // Each WMI recorded in VIN data for this year and make is checked with
                    // CheckValidWMIYear. Each rejected one is added on its own line to
                    // szFailedWMIs, which stays null when none fail and is then left out of the
                    // message.
                    if (arrVinData != null)
                    {
                        for (Int32 i = 0; i <= arrVinData.Length - 1; i++)
                        {
                            if (!pub.cWMI.CheckValidWMIYear(arrVinData[i].Title, intYear, MakeID, pub.vehCnn.cnn, false, ref pub.err))
                            {
                                szFailedWMIs = szFailedWMIs + arrVinData[i].Title + "\r\n";
                            }
                        }
                    }

                    // Main pass over every left-grid row in display order. Each row's Validated
                    // value decides whether the row is decoded, counted as an existing pass, or
                    // greyed and left out.
                    for (Int32 i = 0; i <= this.dgv.Rows.Count - 1; i++)
                    {
                        VIN = this.dgv.Rows[i].Cells["VIN"].Value.ToString();
                        // Validated -1 marks a row removed through llRemove. Such rows are neither
                        // decoded nor counted, only greyed.
                        if (Convert.ToInt32(this.dgv.Rows[i].Cells["Validated"].Value) != -1)
                        {
                            // With chkSkip checked, only rows still at 0 are decoded, and rows
                            // with a positive Validated count as passes without a new decode, so
                            // the percentage still covers them. With chkSkip unchecked, every row
                            // that is not removed is decoded again.
                            if (!this.chkSkip.Checked || Convert.ToInt32(this.dgv.Rows[i].Cells["Validated"].Value) == 0)
                            {
                                cAAIA.AAIAVehicle[] arrAAIAVehicle = null;
                                // A failed decode turns the VIN5 cell red, counts one failure and
                                // resets Validated to 0 for that row's ID.
                                if (pub.cVIN.DecodeVIN(VIN, ref arrAAIAVehicle, pub.vehCnn.cnn, false, ref pub.err) == false)
                                {
                                    this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.Red;
                                    fail += 1;
                                    String strSQL = "UPDATE tblVINData SET Validated = 0 WHERE ID = " + this.dgv.Rows[i].Cells["ID"].Value;
                                    pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
                                }
                                else
                                {
                                    // The colour follows the number of matching vehicles: exactly
                                    // one is green, any other count below four is blue, and four
                                    // or more is dark goldenrod. SetGridFormatVINData uses the
                                    // same scale when it redraws from the stored value.
                                    if (arrAAIAVehicle.Length == 1)
                                    {
                                        this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.Green;
                                    }
                                    else if (arrAAIAVehicle.Length < 4)
                                    {
                                        this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.Blue;
                                    }
                                    else
                                    {
                                        this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.DarkGoldenrod;
                                    }
                                    // Validated stores the match count, so a VIN matching three
                                    // vehicles is saved as 3. Later loads can then colour it
                                    // without decoding again.
                                    String strSQL = "UPDATE tblVINData SET Validated = " + arrAAIAVehicle.Length + " WHERE ID = " + this.dgv.Rows[i].Cells["ID"].Value;
                                    pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
                                    pass += 1;
                                }
                                count += 1;
                            }
                            else
                            {
                                // Skipped rows add to pass and count but never to fail.
                                pass += 1;
                                count += 1;
                            }
                        }
                        else
                        {
                            // Removed rows are greyed without changing count, pass or fail.
                            this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.LightGray;
                        }
                        // Keeps the row being processed in view. Past row 20 the grid scrolls so
                        // the first visible row trails it by 20; at i = 35, row 15 is at the top.
                        if (i > 20)
                        {
                            this.dgv.FirstDisplayedScrollingRowIndex = i - 20;
                        }
                    }

                    // Pass rate as a fraction: 45 passes out of 50 counted rows gives 0.9, which
                    // the "p" format shows as a percentage in the current culture.
                    Single s = (Single)pass / count;

                    String strShowMessage = "Total: " + count + "\r\n Pass: " + pass + "\r\n Fail: " + fail + "\r\n Percent: " + s.ToString("p");
                    if (szFailedWMIs != null)
                    {
                        strShowMessage = strShowMessage + "\r\n\r\n Failed WMIs\r\n" + szFailedWMIs;
                    }
                    this.lblPercent.Text = s.ToString("p");
                    // The make's figure for the year is written only when no model is selected, so
                    // a run over one model does not replace the make total. The column name is
                    // "yr" + year + "p", so model year 2010 writes yr2010p. The value is s times
                    // 100 with the "f" format, so 0.9 becomes 90.00.
                    if (this.cbModel.SelectedIndex == -1)
                    {
                        String strSQL = "UPDATE tblMake SET yr" + intYear + "p = " + (s * (float)100).ToString("f") + " WHERE MakeID = " + MakeID;
                        pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
                    }

                    // The summary lists total, pass, fail and percent, followed by the failed WMIs
                    // when there are any, and is owned by this form.
                    MessageBox.Show(this, strShowMessage);
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a bad year text or a failed lookup, ends the run without
                // a summary. TrapError gets the form text and this method's name.
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(pub.vehCnn.cnn, ref Closed, false);
            }
        }

        /// <summary>
        /// Handles the Click event of the btDecodeMake control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btDecodeMake_Click(object sender, EventArgs e)
        {
            // Errors from the array loader go to this local err, while DecodeVIN and the UPDATEs
            // still write to pub.err.
            String err = null;
            Int32 MakeID = 0;
            // With no make chosen, MakeID stays 0 and is passed on as it is.
            if (this.cbMake.Text != "")
            {
                MakeID = pub.cMake.GetMakeFromName(arrMake, this.cbMake.Text).MakeID;
            }

            // Works straight from tblVINData records, not from the grid, so it covers every year
            // of the make at once and colours nothing. The per-year totals are right only when the
            // rows of one YearID sit next to each other, because a year is closed as soon as the
            // next row's YearID differs.
            var arrVINData = pub.cVINData.GetVinDataDecodeArray(MakeID, pub.vehCnn.cnn, false, ref err);
            if (arrVINData != null)
            {
                // intLastYear starts at the first row's year and always names the year whose
                // counters are being filled.
                Int32 intLastYear = arrVINData[0].YearID;
                Int32 pass = 0;
                Int32 count = 0;
                for (Int32 i = 0; i <= arrVINData.Length - 1; i++)
                {
                    // As in btDecodeAll_Click, rows at -1 are neither decoded nor counted. The
                    // year-end check below still runs after them.
                    if (arrVINData[i].Validated != -1)
                    {
                        count += 1;
                        // With chkSkip checked, only rows at 0 are decoded; rows already validated
                        // count as passes.
                        if (!this.chkSkip.Checked || arrVINData[i].Validated == 0)
                        {
                            cAAIA.AAIAVehicle[] arrAAIAVehicle = null;
                            // Validated becomes 0 on a failed decode and the match count on
                            // success, the same rule btDecodeAll_Click applies through the grid.
                            if (pub.cVIN.DecodeVIN(arrVINData[i].VIN, ref arrAAIAVehicle, pub.vehCnn.cnn, false, ref pub.err) == false)
                            {
                                String strSQL = "UPDATE tblVINData SET Validated = 0 WHERE ID = " + arrVINData[i].ID;
                                pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
                            }
                            else
                            {
                                String strSQL = "UPDATE tblVINData SET Validated = " + arrAAIAVehicle.Length + " WHERE ID = " + arrVINData[i].ID;
                                pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
                                pass += 1;
                            }
                            // The caption shows progress over the whole array, such as "12 of
                            // 340", and changes only when a row is actually decoded.
                            this.Text = i + 1 + " of " + arrVINData.Length;
                        }
                        else
                        {
                            pass += 1;
                        }
                    }
                    // This check runs after every row, so a year whose last row was skipped or
                    // excluded still gets its figure.
                    if (i == arrVINData.Length - 1 || arrVINData[i + 1].YearID != intLastYear)
                    {
                        // A YearID of 0, or a year with no counted row, gets no tblMake update,
                        // but its counters are still reset.
                        if (intLastYear != 0 && count != 0)
                        {
                            // A year with 8 counted rows of which 6 pass gives 0.75, written as
                            // 75.00 into that year's column of tblMake for this make. At this
                            // point arrVINData[i].YearID equals intLastYear.
                            Single s = (Single)pass / count;
                            String strSQL = "UPDATE tblMake SET yr" + arrVINData[i].YearID + "p = " + (s * (float)100).ToString("f") + " WHERE MakeID = " + MakeID;
                            pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
                        }
                        // The next year comes from the following row, except after the last row,
                        // which has none.
                        if (i != arrVINData.Length - 1)
                        {
                            intLastYear = arrVINData[i + 1].YearID;
                        }
                        count = 0;
                        pass = 0;
                    }
                }

                // The run ends with a plain "done" box that has no owner window.
                MessageBox.Show("done");
            }
        }

        /// <summary>
        /// Handles the Click event of the btFill control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btFill_Click(object sender, EventArgs e)
        {
            // s stays null when no selected cell holds text.
            String s = null;
            // The break leaves only the cell loop, so the scan goes on through later rows. s ends
            // up as the first non-empty selected cell of the last row that has one: selected cells
            // holding "ABC" in row 2 and "XYZ" in row 5 give "XYZ".
            for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
            {
                for (Int32 j = 0; j <= this.dgvTalviTia.Rows[i].Cells.Count - 1; j++)
                {
                    if (this.dgvTalviTia.Rows[i].Cells[j].Selected)
                    {
                        if (this.dgvTalviTia.Rows[i].Cells[j].Value != null && this.dgvTalviTia.Rows[i].Cells[j].Value.ToString() != "")
                        {
                            s = this.dgvTalviTia.Rows[i].Cells[j].Value.ToString();
                            break;
                        }
                    }
                }
            }
            // Every selected cell in any column receives s, including the cell it was taken from.
            // When s is null, the selected cells are set to null.
            for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
            {
                for (Int32 j = 0; j <= this.dgvTalviTia.Rows[i].Cells.Count - 1; j++)
                {
                    if (this.dgvTalviTia.Rows[i].Cells[j].Selected)
                    {
                        this.dgvTalviTia.Rows[i].Cells[j].Value = s;
                    }
                }
            }
            // Save is enabled after the fill so the new values can be written.
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Handles the Click event of the btNextYear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btNextYear_Click(object sender, EventArgs e)
        {
            // The Year field is stepped as text, so "2015" becomes "2016".
            this.Year = (Convert.ToInt32(this.Year) + 1).ToString();

            // skip is raised before cbYear.Text changes. cbYear_SelectedIndexChanged, and any
            // model handler raised by refilling the model list, then return at once instead of
            // clearing combos and reloading in the middle of this step.
            this.skip = true;
            this.cbYear.Text = this.Year;

            // Model and submodel are dropped so the reload covers the whole make for the new year.
            this.Model = null;
            this.Submodel = null;

            // The model list is reloaded for the new year text and the current make text, and kept
            // in arrModel for later lookups such as GetVin5s.
            this.arrModel = pub.cModel.GetModelArray(this.cbYear.Text, this.cbMake.Text, true, false, false, 1, pub.vehCnn.cnn, false, ref pub.err);
            pub.cModel.PopModelCombo(this.cbModel, this.arrModel);

            // skip is cleared before the reload; left set, it would make every later combo change
            // do nothing.
            this.skip = false;

            this.GetData();
        }

        /// <summary>
        /// Handles the Click event of the btNHTSA control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btNHTSA_Click(object sender, EventArgs e)
        {
            // The VIN goes to the clipboard first. The NHTSA URL is then built from the VIN and
            // the year that pub.cYear.GetYearFromCode derives from that VIN.
            Clipboard.SetText(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VIN"].Value.ToString());

            String strVIN = this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VIN"].Value.ToString();
            String strURL = pub.cNHTSA.GetNHTSAVinURL(strVIN, pub.cYear.GetYearFromCode(strVIN));

            // Mode 0 with a complete URL, unlike btCARFAX_Click, which passes mode 1 and a base
            // address.
            fVINWeb f = new fVINWeb(0, strURL, strVIN);
            f.ShowDialog();
            f.Dispose();
            f = null;
        }

        /// <summary>
        /// Handles the Click event of the btCopyPattern control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btCopyPattern_Click(object sender, EventArgs e)
        {
            // Takes Pattern from the first row in the current sort order (Model, Submodel, Body,
            // Engine) and writes it into every other row. The first row's Pattern cell must not be
            // null. Nothing is saved until Save.
            String pattern = null;
            for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
            {
                if (i == 0)
                {
                    pattern = this.dgvTalviTia.Rows[i].Cells["Pattern"].Value.ToString();
                }
                else
                {
                    this.dgvTalviTia.Rows[i].Cells["Pattern"].Value = pattern;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btPrevYear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btPrevYear_Click(object sender, EventArgs e)
        {
            // Mirror of btNextYear_Click going back one year, with the same skip bracket around
            // the combo changes and the same reload at the end.
            this.Year = (Convert.ToInt32(this.Year) - 1).ToString();

            this.skip = true;
            this.cbYear.Text = this.Year;

            this.Model = null;
            this.Submodel = null;

            this.arrModel = pub.cModel.GetModelArray(this.cbYear.Text, this.cbMake.Text, true, false, false, 1, pub.vehCnn.cnn, false, ref pub.err);
            pub.cModel.PopModelCombo(this.cbModel, this.arrModel);
            this.skip = false;
            this.GetData();
        }

        /// <summary>
        /// Handles the Click event of the btSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btSave_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up until the reload at the end has finished.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The connection is opened once around the whole loop and closed after the last
                // row.
                pub.vehCnn.cnn.Open();

                // Every right-grid row is written, edited or not, so one save makes as many
                // SaveVIN calls as there are rows.
                for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
                {
                    // Rows[i].Index is i itself, so each read here is on row i. VINID identifies
                    // the record handed to SaveVIN.
                    Int32 intVINID = Convert.ToInt32(this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VINID"].Value);

                    // Each code, VinCodeSR and Pattern cell is read with ToString, so a null cell
                    // raises an exception at that row. The exception goes to TrapError, and rows
                    // after it are not written.
                    String strVIN1 = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VINCode1"].Value.ToString();
                    String strVIN2 = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VINCode2"].Value.ToString();
                    String strVIN3 = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VINCode3"].Value.ToString();
                    String strVIN4 = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VINCode4"].Value.ToString();
                    String strVIN5 = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VINCode5"].Value.ToString();
                    String strVIN6 = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VINCode6"].Value.ToString();
                    String strVIN7 = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VINCode7"].Value.ToString();
                    String strVIN8 = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VINCode8"].Value.ToString();
                    String strVINSR = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["VinCodeSR"].Value.ToString();
                    String strPattern = this.dgvTalviTia.Rows[this.dgvTalviTia.Rows[i].Index].Cells["Pattern"].Value.ToString();

                    pub.cVIN.SaveVIN(intVINID, strVIN1, strVIN2, strVIN3, strVIN4, strVIN5, strVIN6, strVIN7, strVIN8, strVINSR, strPattern, pub.vehCnn.cnn, false, ref pub.err);
                }

                pub.vehCnn.cnn.Close();
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }

            // GetData runs whether or not the save succeeded, so afterwards the grids show what
            // the database holds. llRemove and llRestore get their left-grid refresh from this
            // reload.
            this.GetData();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the Click event of the btVINCoverage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btVINCoverage_Click(object sender, EventArgs e)
        {
            // One fVINCoverage window is kept in pub and shown again on later clicks instead of a
            // new one being created.
            if (pub.fVINCoverage is null)
            {
                pub.fVINCoverage = new fVINCoverage();
            }
            pub.fVINCoverage.WindowState = FormWindowState.Maximized;
            pub.fVINCoverage.Show();
        }

        /// <summary>
        /// Handles the Click event of the btWMICoverage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btWMICoverage_Click(object sender, EventArgs e)
        {
            sdr.dll.cSDR.Application a = default(sdr.dll.cSDR.Application);
            a.Title = "WMIs";
            a.ExePath = Assembly.GetExecutingAssembly().Location;

            if (pub.fWMISel is null)
            {
                // MakeID is read from cbMake only when the window is first created. Later clicks
                // show that same window, still for the first make.
                Int32 MakeID = pub.cMake.GetMakeFromName(this.arrMake, this.cbMake.Text).MakeID;
                pub.fWMISel = new fWMISel(MakeID);
            }
            pub.fWMISel.WindowState = FormWindowState.Maximized;
            pub.fWMISel.Show();
        }

        /// <summary>
        /// Reloads the left VIN list with or without validated rows. Code changes this box too:
        /// btDecodeAll_Click clears it, and PopGridVINData clears it when the filtered list is
        /// empty, which re-enters PopGridVINData once with validated rows included.
        /// </summary>
        private void chkHideVal_CheckedChanged(object sender, EventArgs e)
        {
            this.PopGridVINData();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkShowVal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkShowVal_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads both grids with the current Year, Make, Model and Submodel fields.
            this.GetData();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbMake control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cbMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While skip is set, another handler is changing combos, so nothing here runs.
            if (!this.skip)
            {
                this.Make = this.cbMake.Text;

                // The year is cleared and the grids unbound under skip, so
                // cbYear_SelectedIndexChanged ignores the cleared year. A new make therefore
                // always starts with no year chosen.
                this.skip = true;
                this.cbYear.SelectedIndex = -1;
                this.dgvTalviTia.DataSource = null;
                // The left grid is unbound only when it is shown; in MELRATORVehicle mode it keeps
                // its hidden rows.
                if (this.dgv.Visible)
                {
                    this.dgv.DataSource = null;
                }
                this.skip = false;

                if (this.cbYear.SelectedIndex != -1)
                {
                    this.chkShowVal.Enabled = true;
                }
                else
                {
                    // The validated filter cannot be used until a year is picked again. Clearing
                    // it raises its CheckedChanged only if it was checked.
                    this.chkShowVal.Checked = false;
                    this.chkShowVal.Enabled = false;
                }

                // In VIN Data mode the recorded VINs for the new make load at once. With the year
                // combo empty, PopGridVINData nulls the Year field before loading.
                if (this.rbVINData.Checked)
                {
                    this.PopGridVINData();
                }
            }
        }

        /// <summary>
        /// Delete and Backspace both clear model and submodel. Each change raises that combo's
        /// SelectedIndexChanged, which updates the fields and reloads.
        /// </summary>
        private void cbModel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        this.cbModel.SelectedIndex = -1;
                        this.cbSubmodel.SelectedIndex = -1;
                        break;
                    }

                case Keys.Back:
                    {
                        this.cbModel.SelectedIndex = -1;
                        this.cbSubmodel.SelectedIndex = -1;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbModel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.skip)
            {
                // The Model field follows the combo text, and a selection change also refills the
                // submodel list.
                this.Model = this.cbModel.Text;

                // With the model cleared, both Model and Submodel fall back to null, so GetData
                // loads every model of the year and make.
                if (this.cbModel.SelectedIndex == -1)
                {
                    this.Model = null;
                    this.Submodel = null;
                }
                else
                {
                    // A chosen model reloads the submodel list for year, make and model. This
                    // local arrSubmodel hides the field of the same name, which is left as it was.
                    cSubmodel.Submodels[] arrSubmodel = pub.cSubmodel.GetSubmodelArray(this.cbYear.Text, this.cbMake.Text, this.cbModel.Text, pub.vehCnn.cnn, false, ref pub.err);
                    pub.cSubmodel.PopSubmodelCombo(this.cbSubmodel, arrSubmodel);
                }

                // The grids reload only when a make is chosen.
                if (this.cbMake.SelectedIndex != -1)
                {
                    this.GetData();
                }
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the cbSubmodel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void cbSubmodel_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete and Backspace clear the submodel, which raises SelectedIndexChanged and
            // widens the load back to the model.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        this.cbSubmodel.SelectedIndex = -1;
                        break;
                    }

                case Keys.Back:
                    {
                        this.cbSubmodel.SelectedIndex = -1;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbSubmodel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cbSubmodel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.skip)
            {
                // The Submodel field follows the combo text, and an empty selection turns it back
                // to null.
                this.Submodel = this.cbSubmodel.Text;

                if (this.cbSubmodel.SelectedIndex == -1)
                {
                    this.Submodel = null;
                }

                // Reloads only when both make and model are chosen.
                if (this.cbMake.SelectedIndex != -1 && this.cbModel.SelectedIndex != -1)
                {
                    this.GetData();
                }
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbYear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.skip)
            {
                // The Year field follows the combo text, which is empty when nothing is selected.
                this.Year = this.cbYear.Text;

                if (this.cbYear.SelectedIndex != -1)
                {
                    // With year and make both chosen, Model and Submodel are nulled, the model
                    // list is rebuilt and the grids are reloaded. VIN Data mode then becomes
                    // available; rbVINData starts disabled, and this is the only place it is
                    // enabled.
                    if (this.cbMake.SelectedIndex != -1)
                    {
                        this.Model = null;
                        this.Submodel = null;
                        this.arrModel = pub.cModel.GetModelArray(this.cbYear.Text, this.cbMake.Text, true, false, false, 1, pub.vehCnn.cnn, false, ref pub.err);
                        pub.cModel.PopModelCombo(this.cbModel, this.arrModel);
                        this.GetData();
                        this.rbVINData.Enabled = true;
                    }
                    // The validated checkbox follows the year: usable once a year is chosen,
                    // cleared and disabled without one.
                    this.chkShowVal.Enabled = true;
                }
                else
                {
                    this.chkShowVal.Checked = false;
                    this.chkShowVal.Enabled = false;
                }

                // Model and submodel combos are reset under skip after the reload, so their
                // handlers do not reload a second time.
                this.skip = true;

                this.cbModel.SelectedIndex = -1;
                this.cbSubmodel.SelectedIndex = -1;

                this.skip = false;
            }
        }

        /// <summary>
        /// Handles the ColumnHeaderMouseClick event of the dgv control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellMouseEventArgs"/> instance containing the event data.</param>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reapplies the Validated colours to the VIN5 cells and clears the selection after any
            // column header click.
            this.SetGridFormatVINData();
        }

        /// <summary>
        /// Handles the DoubleClick event of the dgv control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // In VIN Data mode a double click opens the NHTSA page for the row; in other modes it
            // does nothing.
            if (this.rbVINData.Checked)
            {
                this.btNHTSA_Click(sender, e);
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the dgv control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            // Copy needs a selected row in both grids here. dgvTalviTia_SelectionChanged decides
            // it from the right grid's selected cells instead.
            if (this.dgv.SelectedRows.Count != 0 && this.dgvTalviTia.SelectedRows.Count != 0)
            {
                this.btCopy.Enabled = true;
            }
            else
            {
                this.btCopy.Enabled = false;
            }

            // The NHTSA, CARFAX and Decode buttons are on only in VIN Data mode. With no left row
            // selected, their state is left as it was.
            if (this.dgv.SelectedRows.Count != 0)
            {
                if (this.rbVINData.Checked)
                {
                    this.btNHTSA.Enabled = true;
                    this.btCARFAX.Enabled = true;
                    this.btDecode.Enabled = true;
                }
                else
                {
                    this.btNHTSA.Enabled = false;
                    this.btCARFAX.Enabled = false;
                    this.btDecode.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the dgvTalviTia control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dgvTalviTia_SelectionChanged(object sender, EventArgs e)
        {
            // Copy is decided from a selected left row plus any selected right-grid cell.
            if (this.dgv.SelectedRows.Count != 0 && this.dgvTalviTia.SelectedCells.Count != 0)
            {
                this.btSave.Enabled = true;
                this.btCopy.Enabled = true;
            }
            else
            {
                this.btSave.Enabled = false;
                this.btCopy.Enabled = false;
            }

            // This block overrides the first one for Save: any selected right-grid cell enables
            // Save, whatever the left grid holds.
            if (this.dgvTalviTia.SelectedCells.Count != 0)
            {
                this.btSave.Enabled = true;
            }
            else
            {
                this.btSave.Enabled = false;
            }
        }

        private void fDBEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forces a full garbage collection and waits for pending finalizers as the form
            // closes.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Handles the Load event of the fDBEditor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void fDBEditor_Load(object sender, EventArgs e)
        {
            // Label heights are set across the form, then makes and years are loaded. Models and
            // submodels load only once a year and make are chosen.
            pub.sdr_forms.SetLabelHeights(this);
            // load controls
            this.arrMake = pub.cMake.GetMakeArray("0", true, false, false, true, pub.vehCnn.cnn, false, ref pub.err);
            // The make array stays in arrMake, which the name-to-ID lookups in the decode, WMI and
            // last-year code search.
            pub.cMake.PopMakeCombo(this.cbMake, this.arrMake);
            this.arrYear = pub.cYear.GetYearArray(pub.vehCnn.cnn, false, ref pub.err);
            // The year list is kept in arrYear and fills the year combo.
            pub.cYear.PopYearCombo(this.cbYear, this.arrYear);
        }

        /// <summary>
        /// Handles the LinkClicked event of the llAddWMI control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llAddWMI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The WMI is the first three characters of the selected item, so "1AB" is taken from
            // "1AB (42)", with quotes doubled for the SQL text. The UPDATE sets that year's column
            // to 1 only on tblWMI rows that already exist for this make and WMI; no row is
            // inserted.
            Int32 YearID = Convert.ToInt32(this.cbYear.Text);
            Int32 MakeID = pub.cMake.GetMakeFromName(this.arrMake, this.cbMake.Text).MakeID;
            String strSQL = "UPDATE tblWMI SET yr" + YearID + " = 1 WHERE MakeID = " + MakeID + " AND WMI = '" + this.lbWMI.SelectedItem.ToString().Substring(0, 3).Replace("'", "''") + "'";
            pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
            // The list reloads so DrawItem checks each item against the refreshed arrWMI and stops
            // drawing the added WMI red.
            this.GetWMIs();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llClearColumn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llClearColumn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The column is that of the first entry in SelectedCells. Every row's cell in that
            // column is emptied, whether selected or not, and the database changes only on Save.
            Int32 col = this.dgvTalviTia.SelectedCells[0].ColumnIndex;
            for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
            {
                this.dgvTalviTia.Rows[i].Cells[col].Value = "";
            }
        }

        /// <summary>
        /// Handles the LinkClicked event of the llClearGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llClearGrid_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Empties the eight VIN codes, VinCodeSR and Pattern in every row but keeps IDs and
            // descriptions. A following Save would write the empty codes for the whole grid.
            for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
            {
                this.dgvTalviTia.Rows[i].Cells["VINCode1"].Value = "";
                this.dgvTalviTia.Rows[i].Cells["VINCode2"].Value = "";
                this.dgvTalviTia.Rows[i].Cells["VINCode3"].Value = "";
                this.dgvTalviTia.Rows[i].Cells["VINCode4"].Value = "";
                this.dgvTalviTia.Rows[i].Cells["VINCode5"].Value = "";
                this.dgvTalviTia.Rows[i].Cells["VINCode6"].Value = "";
                this.dgvTalviTia.Rows[i].Cells["VINCode7"].Value = "";
                this.dgvTalviTia.Rows[i].Cells["VINCode8"].Value = "";
                this.dgvTalviTia.Rows[i].Cells["VINCodeSR"].Value = "";
                this.dgvTalviTia.Rows[i].Cells["Pattern"].Value = "";
            }
        }

        /// <summary>
        /// Handles the LinkClicked event of the llClearModel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llClearModel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the model raises its handler, which nulls Model and Submodel and reloads;
            // the submodel combo is reset too.
            this.cbModel.SelectedIndex = -1;
            this.cbSubmodel.SelectedIndex = -1;
        }

        /// <summary>
        /// Handles the LinkClicked event of the llClearSubmodel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llClearSubmodel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the submodel raises its handler, which reloads at model level when a make
            // and model are chosen.
            this.cbSubmodel.SelectedIndex = -1;
        }

        /// <summary>
        /// Handles the LinkClicked event of the llFixEngine control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llFixEngine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // For each row, the character right after the first "(" in the Engine text becomes the
            // fifth character of every five-character VIN code. An Engine ending in "(B)" turns
            // VinCode1 "ABCD1" into "ABCDB". Codes whose fifth character is "%" stay as they are,
            // and no code changes when the engine character is "-".
            for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
            {
                var engineDescription = this.dgvTalviTia.Rows[i].Cells["Engine"].Value.ToString();
                String lastChar = null;
                // Rows whose Engine text has no "(" are left alone. SetGridFormat takes the engine
                // character as the second-last one, so the two agree when the Engine text ends in
                // a bracketed letter such as "(B)".
                Int32 pos = engineDescription.IndexOf("(");
                if (pos != -1)
                {
                    lastChar = engineDescription.Substring(pos + 1, 1);
                }
                if (lastChar != null)
                {
                    string vinCode;
                    vinCode = this.dgvTalviTia.Rows[i].Cells["VinCode1"].Value.ToString();
                    // Empty codes and codes of any other length are not touched, and all changes
                    // stay in the grid until Save.
                    if (vinCode != "" && vinCode.Length == 5)
                    {
                        if (vinCode.Substring(4, 1) != "%" && lastChar != "-")
                        {
                            this.dgvTalviTia.Rows[i].Cells["VinCode1"].Value = vinCode.Substring(0, vinCode.Length - 1) + lastChar;
                        }
                    }

                    vinCode = this.dgvTalviTia.Rows[i].Cells["VinCode2"].Value.ToString();
                    if (vinCode != "" && vinCode.Length == 5)
                    {
                        if (vinCode.Substring(4, 1) != "%" && lastChar != "-")
                        {
                            this.dgvTalviTia.Rows[i].Cells["VinCode2"].Value = vinCode.Substring(0, vinCode.Length - 1) + lastChar;
                        }
                    }

                    vinCode = this.dgvTalviTia.Rows[i].Cells["VinCode3"].Value.ToString();
                    if (vinCode != "" && vinCode.Length == 5)
                    {
                        if (vinCode.Substring(4, 1) != "%" && lastChar != "-")
                        {
                            this.dgvTalviTia.Rows[i].Cells["VinCode3"].Value = vinCode.Substring(0, vinCode.Length - 1) + lastChar;
                        }
                    }

                    vinCode = this.dgvTalviTia.Rows[i].Cells["VinCode4"].Value.ToString();
                    if (vinCode != "" && vinCode.Length == 5)
                    {
                        if (vinCode.Substring(4, 1) != "%" && lastChar != "-")
                        {
                            this.dgvTalviTia.Rows[i].Cells["VinCode4"].Value = vinCode.Substring(0, vinCode.Length - 1) + lastChar;
                        }
                    }

                    vinCode = this.dgvTalviTia.Rows[i].Cells["VinCode5"].Value.ToString();
                    if (vinCode != "" && vinCode.Length == 5)
                    {
                        if (vinCode.Substring(4, 1) != "%" && lastChar != "-")
                        {
                            this.dgvTalviTia.Rows[i].Cells["VinCode5"].Value = vinCode.Substring(0, vinCode.Length - 1) + lastChar;
                        }
                    }

                    vinCode = this.dgvTalviTia.Rows[i].Cells["VinCode6"].Value.ToString();
                    if (vinCode != "" && vinCode.Length == 5)
                    {
                        if (vinCode.Substring(4, 1) != "%" && lastChar != "-")
                        {
                            this.dgvTalviTia.Rows[i].Cells["VinCode6"].Value = vinCode.Substring(0, vinCode.Length - 1) + lastChar;
                        }
                    }

                    vinCode = this.dgvTalviTia.Rows[i].Cells["VinCode7"].Value.ToString();
                    if (vinCode != "" && vinCode.Length == 5)
                    {
                        if (vinCode.Substring(4, 1) != "%" && lastChar != "-")
                        {
                            this.dgvTalviTia.Rows[i].Cells["VinCode7"].Value = vinCode.Substring(0, vinCode.Length - 1) + lastChar;
                        }
                    }

                    vinCode = this.dgvTalviTia.Rows[i].Cells["VinCode8"].Value.ToString();
                    if (vinCode != "" && vinCode.Length == 5)
                    {
                        if (vinCode.Substring(4, 1) != "%" && lastChar != "-")
                        {
                            this.dgvTalviTia.Rows[i].Cells["VinCode8"].Value = vinCode.Substring(0, vinCode.Length - 1) + lastChar;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the LinkClicked event of the llRemove control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each selected recorded VIN is set to -1, so decoding skips it, counts leave it out
            // and it is drawn grey. btSave_Click then also writes every right-grid row and reloads
            // both grids, which refreshes the left list.
            if (this.dgv.SelectedRows.Count != 0)
            {
                for (Int32 i = 0; i <= this.dgv.SelectedRows.Count - 1; i++)
                {
                    String strSQL = "UPDATE tblVINData SET Validated = -1 WHERE ID = " + this.dgv.Rows[this.dgv.SelectedRows[i].Index].Cells["ID"].Value;
                    pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
                }
                this.btSave_Click(sender, null);
            }
        }

        /// <summary>
        /// Handles the LinkClicked event of the llRestore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llRestore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets each selected row back to 0, so the next decode checks it again even with
            // chkSkip on. The save call again writes the right grid and reloads.
            if (this.dgv.SelectedRows.Count != 0)
            {
                for (Int32 i = 0; i <= this.dgv.SelectedRows.Count - 1; i++)
                {
                    String strSQL = "UPDATE tblVINData SET Validated = 0 WHERE ID = " + this.dgv.Rows[this.dgv.SelectedRows[i].Index].Cells["ID"].Value;
                    pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
                }
                this.btSave_Click(sender, null);
            }
        }

        /// <summary>
        /// Handles the DrawItem event of the lbWMI control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawItemEventArgs"/> instance containing the event data.</param>
        private void lbWMI_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The list is owner-drawn. In WMI mode an item is drawn red when its first three
            // characters are not among this year's known WMIs in arrWMI. In VIN5 mode every item
            // is black. An empty list draws item -1, which has no text.
            if (e.Index < 0)
            {
                return;
            }
            // The event args draw the background and focus rectangle, so selection still shows on
            // an owner-drawn item.
            e.DrawBackground();

            Graphics g = e.Graphics;
            Brush drawWith = Brushes.Black;

            // arrWMI holds this year's known WMIs and is filled by GetWMIs. Each list item begins
            // with its three-character WMI, so that prefix is what gets checked.
            if (this.rbWMI.Checked && pub.cWMI.CheckWMIExist(this.arrWMI, ((ListBox)sender).Items[e.Index].ToString().Substring(0, 3)) == false)
            {
                drawWith = Brushes.Red;
            }
            // The full item text is drawn in the chosen brush within the item's bounds.
            e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, drawWith, e.Bounds, StringFormat.GenericDefault);

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lbWMI control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lbWMI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Add is usable only while an item is selected, because llAddWMI reads SelectedItem.
            if (this.lbWMI.SelectedIndex != -1)
            {
                this.llAddWMI.Enabled = true;
            }
            else
            {
                this.llAddWMI.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the last year.
        /// </summary>
        private void CopyLastYear()
        {
            // Last year is the year combo value minus one, so 2016 gives 2015. The make comes from
            // the Make field, not the combo text.
            Int32 LastYear = Convert.ToInt32(this.cbYear.Text) - 1;
            Int32 MakeID = pub.cMake.GetMakeFromName(this.arrMake, this.Make).MakeID;
            // Last year's VIN records for the make, which are searched in memory below.
            cVIN.VIN[] arrVIN = pub.cVIN.GetVINArray(LastYear, MakeID, pub.vehCnn.cnn, false, ref pub.err);
            cBody.Bodies[] arrBody = pub.cBody.GetBodyArray(pub.vehCnn.cnn, false, ref pub.err);

            // When no records come back, the grid is left unchanged.
            if (arrVIN != null)
            {
                // Each record is compared with every right-grid row. A row takes the record's
                // codes when ModelID, SubmodelID, BodyID and EngineID all match, and if several
                // records match one row, the last in arrVIN wins.
                for (Int32 i = 0; i <= arrVIN.Length - 1; i++)
                {
                    for (Int32 j = 0; j <= this.dgvTalviTia.Rows.Count - 1; j++)
                    {
                        if (arrVIN[i].ModelID == Convert.ToInt32(this.dgvTalviTia.Rows[j].Cells["ModelID"].Value))
                        {
                            if (arrVIN[i].SubmodelID == Convert.ToInt32(this.dgvTalviTia.Rows[j].Cells["SubmodelID"].Value))
                            {
                                if (arrVIN[i].BodyID == Convert.ToInt32(this.dgvTalviTia.Rows[j].Cells["BodyID"].Value))
                                    if (arrVIN[i].EngineID == Convert.ToInt32(this.dgvTalviTia.Rows[j].Cells["EngineID"].Value))
                                    {
                                        // The eight codes and VinCodeSR are copied; Pattern is
                                        // not.
                                        this.dgvTalviTia.Rows[j].Cells["VINCode1"].Value = arrVIN[i].VINCode1;
                                        this.dgvTalviTia.Rows[j].Cells["VINCode2"].Value = arrVIN[i].VINCode2;
                                        this.dgvTalviTia.Rows[j].Cells["VINCode3"].Value = arrVIN[i].VINCode3;
                                        this.dgvTalviTia.Rows[j].Cells["VINCode4"].Value = arrVIN[i].VINCode4;
                                        this.dgvTalviTia.Rows[j].Cells["VINCode5"].Value = arrVIN[i].VINCode5;
                                        this.dgvTalviTia.Rows[j].Cells["VINCode6"].Value = arrVIN[i].VINCode6;
                                        this.dgvTalviTia.Rows[j].Cells["VINCode7"].Value = arrVIN[i].VINCode7;
                                        this.dgvTalviTia.Rows[j].Cells["VINCode8"].Value = arrVIN[i].VINCode8;
                                        this.dgvTalviTia.Rows[j].Cells["VINCodeSR"].Value = arrVIN[i].VINCodeSR;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats the grid.
        /// </summary>
        private void FormatGridMELRATORVehicle(DataGridView dgv)
        {
            // The parameter dgv hides the field of the same name, so every dgv in this method is
            // the grid being formatted. Style 7 is applied first, then the ID columns are hidden.
            pub.sdr_forms.GetDataGridViewStyle(dgv, 7);
            dgv.Columns["VINID"].Visible = false;
            dgv.Columns["SubmodelID"].Visible = false;
            dgv.Columns["BodyID"].Visible = false;
            dgv.Columns["EngineID"].Visible = false;
            // Year and Make columns show only when the grid being formatted is hidden. In
            // MELRATORVehicle mode GetData still fills the hidden left grid with last year's rows,
            // so that call takes this branch.
            if (!dgv.Visible)
            {
                dgv.Columns["YearID"].Visible = true;
                dgv.Columns["Make"].Visible = true;
            }
            else
            {
                dgv.Columns["YearID"].Visible = false;
                dgv.Columns["Make"].Visible = false;
            }

            // Widths follow the same test: a hidden grid gets Model 130, Submodel 130 and Body
            // 140; a visible grid gets 80, 70 and 90.
            Int32 intWidth = 0;
            pub.sdr_forms.SetDGVColumn(dgv, "YearID", "Year", true, true, false, 50, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Make", "Make", true, true, false, 110, 0, null);
            if (!dgv.Visible)
            {
                intWidth = 130;
            }
            else
            {
                intWidth = 80;
            }
            pub.sdr_forms.SetDGVColumn(dgv, "Model", "Model", true, true, true, intWidth, 0, null);
            if (!dgv.Visible)
            {
                intWidth = 130;
            }
            else
            {
                intWidth = 70;
            }
            pub.sdr_forms.SetDGVColumn(dgv, "Submodel", "Submodel", true, true, true, intWidth, 0, null);
            if (!dgv.Visible)
            {
                intWidth = 140;
            }
            else
            {
                intWidth = 90;
            }
            pub.sdr_forms.SetDGVColumn(dgv, "Body", "Body", true, true, true, intWidth, 0, null);
            // Engine is 225 wide in both cases.
            pub.sdr_forms.SetDGVColumn(dgv, "Engine", "Engine", true, true, true, 225, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Engine", "Engine", true, true, true, 225, 0, null);
            // The eight VIN code columns and VinCodeSR are each 60 wide, headed "VIN #1" to "VIN
            // #8" and "VinCodeSR".
            pub.sdr_forms.SetDGVColumn(dgv, "VINCode1", "VIN #1", false, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "VINCode2", "VIN #2", false, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "VINCode3", "VIN #3", false, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "VINCode4", "VIN #4", false, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "VINCode5", "VIN #5", false, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "VINCode6", "VIN #6", false, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "VINCode7", "VIN #7", false, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "VINCode8", "VIN #8", false, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "VinCodeSR", "VinCodeSR", false, true, false, 60, 0, null);
            // SetGridFormat always colours dgvTalviTia, whichever grid was passed in.
            this.SetGridFormat();
        }

        /// <summary>
        /// Formats the grid.
        /// </summary>
        private void FormatGridVINData()
        {
            // Sets up the left grid for VIN Data mode. ID, ModelYear and Make are hidden, and the
            // description, WMI and Vin5 columns get fixed widths.
            pub.sdr_forms.GetDataGridViewStyle(this.dgv, 7);
            this.dgv.Columns["ID"].Visible = false;
            this.dgv.Columns["ModelYear"].Visible = false;
            this.dgv.Columns["Make"].Visible = false;
            pub.sdr_forms.SetDGVColumn(this.dgv, "Model", "Model", true, true, true, 110, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "Submodel", "Submodel", true, true, true, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "Body", "Body", true, true, true, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "Engine", "Engine", true, true, true, 130, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "WMI", "WMI", true, true, true, 40, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "Vin5", "Vin5", true, true, true, 60, 0, null);
            // Colours by Validated are applied after the column setup.
            this.SetGridFormatVINData();
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        private void GetData()
        {
            // rbMaint sits in pnlVINMaint, a radio group separate from the three top modes.
            // Maintenance therefore overrides whichever top mode is checked, and only the right
            // grid is loaded.
            if (this.rbMaint.Checked)
            {
                this.PopGridVehMaintenance();
            }
            else
            {
                // The right grid always holds catalogue vehicles for the Year field. A null Year
                // becomes 0 through Convert.ToInt32.
                this.PopGridMELRATORVehicle(Convert.ToInt32(this.Year), this.dgvTalviTia);
                if (this.rbVINData.Checked)
                {
                    // In VIN Data mode the left grid shows the recorded VINs.
                    this.PopGridVINData();
                }
                else
                {
                    // Last Year and MELRATORVehicle modes both load the previous year into the
                    // left grid, even though MELRATORVehicle keeps it hidden.
                    this.PopGridMELRATORVehicle(Convert.ToInt32(this.Year) - 1, this.dgv);
                }
            }
        }

        /// <summary>
        /// Gets the percent.
        /// </summary>
        /// <returns>Single.</returns>
        private Single GetPercent()
        {
            // Counts rows not removed (Validated other than -1) and rows with a positive
            // Validated. Ten rows with one at -1, two at 0 and seven above 0 give 7 / 9.
            Single pass = 0;
            Single count = 0;
            if (this.dgv.Rows.Count != 0)
            {
                for (Int32 i = 0; i <= this.dgv.Rows.Count - 1; i++)
                {
                    if (Convert.ToInt32(this.dgv.Rows[i].Cells["Validated"].Value) != -1)
                    {
                        count += 1;
                    }
                    if (Convert.ToInt32(this.dgv.Rows[i].Cells["Validated"].Value) > 0)
                    {
                        pass += 1;
                    }
                }
            }
            // Returns a fraction; PopGridVINData shows it with the "p" format, so 7 / 9 reads as
            // 77.78 %.
            return pass / count;
        }

        /// <summary>
        /// Gets the WMIs.
        /// </summary>
        private void GetWMIs()
        {
            // Year and make come from the combos. arrWMI receives the known WMIs that DrawItem
            // checks against.
            Int32 YearID = Convert.ToInt32(this.cbYear.Text);
            Int32 MakeID = pub.cMake.GetMakeFromName(this.arrMake, this.cbMake.Text).MakeID;
            this.arrWMI = pub.cWMI.GetWMIArray(YearID, MakeID, pub.vehCnn.cnn, false, ref pub.err);
            // wmiVINData holds the WMIs found in recorded VINs with their counts; the list box
            // shows these, not arrWMI.
            this.wmiVINData = pub.cVINData.GetVINDataWMIArray(YearID, MakeID, pub.vehCnn.cnn, false, ref pub.err);
            this.lbWMI.Items.Clear();
            if (this.wmiVINData != null)
            {
                for (Int32 i = 0; i <= this.wmiVINData.Length - 1; i++)
                {
                    // Each item is Title followed by the count in parentheses, such as "1AB (42)".
                    // llAddWMI and DrawItem both rely on the WMI being the first three characters.
                    this.lbWMI.Items.Add(this.wmiVINData[i].Title + " (" + this.wmiVINData[i].Count + ")\r\n");
                }
            }
        }

        /// <summary>
        /// Gets the vin5s.
        /// </summary>
        private void GetVin5s()
        {
            // Fills the same list box with VIN5 values and their counts for year, make and model.
            Int32 YearID = Convert.ToInt32(this.cbYear.Text);
            Int32 MakeID = pub.cMake.GetMakeFromName(this.arrMake, this.cbMake.Text).MakeID;
            // ModelID is looked up in arrModel by the model combo text.
            Int32 ModelID = pub.cModel.GetModelFromName(this.arrModel, this.cbModel.Text).ModelID;
            this.vin5 = pub.cVINData.GetVin5Array(YearID, MakeID, ModelID, pub.vehCnn.cnn, false, ref pub.err);
            this.lbWMI.Items.Clear();
            if (this.vin5 != null)
            {
                for (Int32 i = 0; i <= this.vin5.Length - 1; i++)
                {
                    // Items use the same Title (Count) form as the WMI list.
                    this.lbWMI.Items.Add(this.vin5[i].Title + " (" + this.vin5[i].Count + ")\r\n");
                }
            }
        }

        /// <summary>
        /// Pops the grid.
        /// </summary>
        /// <param name="year">The year.</param>
        private void PopGridMELRATORVehicle(Int32 year, DataGridView dgv)
        {
            // Loads for the given year with the Make, Model and Submodel fields. ds and dv are
            // passed by ref, and the lines below use whatever dv the loader leaves there.
            pub.cDBEditor.GetMELRATORVehicleDGV(year, this.Make, this.Model, this.Submodel, ref this.ds, ref this.dv, pub.vehCnn.cnn);
            // Sorting by Model, Submodel, Body and Engine keeps identical vehicles together.
            // SetGridFormat's alternating colours and btCopyPattern's choice of first row depend
            // on this order.
            this.dv.Sort = "[Model],[Submodel],[Body],[Engine]";

            // The grid is bound to the view, enabled only when it has rows, and then formatted.
            dgv.DataSource = this.dv;
            if (this.dv.Table.Rows.Count != 0)
            {
                dgv.Enabled = true;
            }
            else
            {
                dgv.Enabled = false;
            }
            this.FormatGridMELRATORVehicle(dgv);
        }

        /// <summary>
        /// Pops the grid.
        /// </summary>
        private void PopGridVehMaintenance()
        {
            String VIN = null;
            // VIN is filled by this call and then passed on to GetVINWithMaintenance. With no year
            // chosen it loads nothing and returns false, and the grid is left as it is.
            if (!pub.cVehMaintenance.GetVehMaintenance(this.Year, this.Make, this.Model, this.Submodel, ref this.ds, ref this.dv, ref VIN, pub.vehCnn.cnn))
            {
                return;
            }
            // Same sort as the vehicle grid.
            this.dv.Sort = "[Model],[Submodel],[Body],[Engine]";

            // Maintenance rows go to the right grid. this.vin then holds maintenance records whose
            // VINID values PopDGVMaintenance matches against the rows.
            this.dgvTalviTia.DataSource = this.dv;
            this.vin = pub.cVehMaintenance.GetVINWithMaintenance(this.cbYear.Text, this.cbMake.Text, this.cbModel.Text, VIN, pub.vehCnn.cnn, false, ref pub.err);

            // The check columns are added after binding and are not bound to data.
            // PopDGVMaintenance ticks them from this.vin. Binding keeps unbound columns, so
            // those of an earlier load are removed first.
            foreach (String name in new String[] { "Battery", "Belt", "AirFilter", "CabinAirFilter", "FuelFilter", "OilFilter", "Fluids", "Tires" })
            {
                if (this.dgvTalviTia.Columns.Contains(name))
                {
                    this.dgvTalviTia.Columns.Remove(name);
                }
            }
            // Eight unbound check columns are added, in the same order their headers are set in
            // FormatGridMELRATORVehicleMaint.
            DataGridViewColumn c = new DataGridViewCheckBoxColumn();
            c.Name = "Battery";
            this.dgvTalviTia.Columns.Add(c);
            c = new DataGridViewCheckBoxColumn();
            c.Name = "Belt";
            this.dgvTalviTia.Columns.Add(c);
            c = new DataGridViewCheckBoxColumn();
            c.Name = "AirFilter";
            this.dgvTalviTia.Columns.Add(c);
            c = new DataGridViewCheckBoxColumn();
            c.Name = "CabinAirFilter";
            this.dgvTalviTia.Columns.Add(c);
            c = new DataGridViewCheckBoxColumn();
            c.Name = "FuelFilter";
            this.dgvTalviTia.Columns.Add(c);
            c = new DataGridViewCheckBoxColumn();
            c.Name = "OilFilter";
            this.dgvTalviTia.Columns.Add(c);
            c = new DataGridViewCheckBoxColumn();
            c.Name = "Fluids";
            this.dgvTalviTia.Columns.Add(c);
            c = new DataGridViewCheckBoxColumn();
            c.Name = "Tires";
            this.dgvTalviTia.Columns.Add(c);
            // Ticking has to come after the columns exist, because PopDGVMaintenance writes to
            // them by name.
            this.PopDGVMaintenance();

            if (this.dv.Table.Rows.Count != 0)
            {
                this.dgv.Enabled = true;
            }
            else
            {
                this.dgv.Enabled = false;
            }
            // Widths, headers and row styles for maintenance mode.
            this.FormatGridMELRATORVehicleMaint();
        }

        /// <summary>
        /// Pops the grid.
        /// </summary>
        private void PopGridVINData()
        {
            // An empty year combo nulls the Year field, so a year left over from an earlier choice
            // is not passed to the loader.
            if (this.cbYear.Text == "")
            {
                this.Year = null;
            }
            // The state of chkHideVal is passed to the loader as a flag.
            pub.cVINData.GetVINDataDGV(this.Year, this.Make, this.Model, this.Submodel, this.chkHideVal.Checked, ref this.ds, ref this.dv, pub.vehCnn.cnn);
            // Sorted by VIN5 first, so identical VIN5 values sit together.
            this.dv.Sort = "[VIN5],[Model],[Submodel],[Body],[Engine]";

            this.dgv.DataSource = this.dv;
            // With rows present, the list and the All button are enabled.
            if (this.dv.Table.Rows.Count != 0)
            {
                this.dgv.Enabled = true;
                this.btDecodeAll.Enabled = true;
            }
            else
            {
                // With no rows, the list and every VIN button are disabled. If validated rows were
                // hidden, the box is cleared, which reloads once more through
                // chkHideVal_CheckedChanged with them included.
                this.dgv.Enabled = false;
                this.btDecodeAll.Enabled = false;
                this.btNHTSA.Enabled = false;
                this.btCARFAX.Enabled = false;
                this.btDecode.Enabled = false;
                if (this.chkHideVal.Checked)
                {
                    this.chkHideVal.Checked = false;
                }
            }

            // Columns and colours are set after binding.
            this.FormatGridVINData();
            // The WMI or VIN5 list loads only when a year is chosen, following rbWMI.
            if (this.cbYear.Text != "")
            {
                if (this.rbWMI.Checked)
                {
                    this.GetWMIs();
                }
                else
                {
                    this.GetVin5s();
                }
            }
            // Percent and count come from the grid as bound, so hidden validated rows are in
            // neither. The count text is a resource prefix followed by the row count.
            this.lblPercent.Text = this.GetPercent().ToString("p");
            this.lblCount.Text = Resources.sCountCS + this.dgv.Rows.Count;
        }

        /// <summary>
        /// Pops the grid.
        /// </summary>
        private void PopDGVMaintenance()
        {
            // Every right-grid row is matched against this.vin by VINID; with this.vin null, no
            // box is ticked.
            if (this.dgvTalviTia.Rows.Count != 0)
            {
                for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
                {
                    if (this.vin != null)
                    {
                        for (Int32 j = 0; j <= this.vin.Length - 1; j++)
                        {
                            if (Convert.ToInt32(this.dgvTalviTia.Rows[i].Cells["VINID"].Value) == this.vin[j].VINID)
                            {
                                // Each maintenance field holding text ticks its column. Boxes with
                                // no data stay null rather than false.
                                if (this.vin[j].maint.Battery != null && this.vin[j].maint.Battery != "")
                                {
                                    this.dgvTalviTia.Rows[i].Cells["Battery"].Value = true;
                                }
                                if (this.vin[j].maint.Belt != null && this.vin[j].maint.Belt != "")
                                {
                                    this.dgvTalviTia.Rows[i].Cells["Belt"].Value = true;
                                }
                                if (this.vin[j].maint.AirFilter != null && this.vin[j].maint.AirFilter != "")
                                {
                                    this.dgvTalviTia.Rows[i].Cells["AirFilter"].Value = true;
                                }
                                if (this.vin[j].maint.CabinAirFilter != null && this.vin[j].maint.CabinAirFilter != "")
                                {
                                    this.dgvTalviTia.Rows[i].Cells["CabinAirFilter"].Value = true;
                                }
                                if (this.vin[j].maint.FuelFilter != null && this.vin[j].maint.FuelFilter != "")
                                {
                                    this.dgvTalviTia.Rows[i].Cells["FuelFilter"].Value = true;
                                }
                                if (this.vin[j].maint.OilFilter != null && this.vin[j].maint.OilFilter != "")
                                {
                                    this.dgvTalviTia.Rows[i].Cells["OilFilter"].Value = true;
                                }
                                // Fluids is ticked when any one of eight fluid fields holds text.
                                if (this.vin[j].maint.ACRefrigerant != null && this.vin[j].maint.ACRefrigerant != "" ||
                                    this.vin[j].maint.TransFluid != null && this.vin[j].maint.TransFluid != "" ||
                                    this.vin[j].maint.BrakeFluid != null && this.vin[j].maint.BrakeFluid != "" ||
                                    this.vin[j].maint.Coolant != null && this.vin[j].maint.Coolant != "" ||
                                    this.vin[j].maint.Oil != null && this.vin[j].maint.Oil != "" ||
                                    this.vin[j].maint.PowerSteeringFluid != null && this.vin[j].maint.PowerSteeringFluid != "" ||
                                    this.vin[j].maint.DifferentialFluid != null && this.vin[j].maint.DifferentialFluid != "" ||
                                    this.vin[j].maint.TransferCaseFluid != null && this.vin[j].maint.TransferCaseFluid != "")
                                {
                                    this.dgvTalviTia.Rows[i].Cells["Fluids"].Value = true;
                                }
                                // Tires is ticked from FrontTire alone.
                                if (this.vin[j].maint.FrontTire != null && this.vin[j].maint.FrontTire != "")
                                {
                                    this.dgvTalviTia.Rows[i].Cells["Tires"].Value = true;
                                }
                                // Only the first matching record is used for each row.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the grid format.
        /// </summary>
        private void SetGridFormat()
        {
            // Walks the right grid in display order and gives each run of rows with the same
            // Model, Submodel, Body and Engine one colour. The colour switches between black and
            // dim grey whenever any of the four changes, so rows A, A, B, C come out black, black,
            // dim grey, black.
            Color equipmentColors = Color.Black;
            String model = null;
            String Submodel = null;
            String body = null;
            String engine = null;

            for (Int32 i = 0; i <= this.dgvTalviTia.Rows.Count - 1; i++)
            {
                // Every cell read here must hold a value, since each is read with ToString.
                String strVIN1 = this.dgvTalviTia.Rows[i].Cells["VINCode1"].Value.ToString();
                String strVIN2 = this.dgvTalviTia.Rows[i].Cells["VINCode2"].Value.ToString();
                String strVIN3 = this.dgvTalviTia.Rows[i].Cells["VINCode3"].Value.ToString();
                String strVIN4 = this.dgvTalviTia.Rows[i].Cells["VINCode4"].Value.ToString();
                String strVINSR = this.dgvTalviTia.Rows[i].Cells["VinCodeSR"].Value.ToString();
                String strEngine = this.dgvTalviTia.Rows[i].Cells["Engine"].Value.ToString();
                String strModel = this.dgvTalviTia.Rows[i].Cells["Model"].Value.ToString();
                String strSubmodel = this.dgvTalviTia.Rows[i].Cells["Submodel"].Value.ToString();
                String strBody = this.dgvTalviTia.Rows[i].Cells["Body"].Value.ToString();

                // The first row only seeds the comparison values and stays black.
                if (i != 0)
                {
                    if (model == strModel && Submodel == strSubmodel && body == strBody && engine == strEngine)
                    {
                    }
                    else
                    {
                        if (equipmentColors == Color.Black)
                        {
                            equipmentColors = Color.DimGray;
                        }
                        else
                        {
                            equipmentColors = Color.Black;
                        }
                        model = strModel;
                        Submodel = strSubmodel;
                        body = strBody;
                        engine = strEngine;
                    }
                }
                else
                {
                    model = strModel;
                    Submodel = strSubmodel;
                    body = strBody;
                    engine = strEngine;
                }

                this.dgvTalviTia.Rows[i].Cells["Model"].Style.ForeColor = equipmentColors;
                this.dgvTalviTia.Rows[i].Cells["Submodel"].Style.ForeColor = equipmentColors;
                this.dgvTalviTia.Rows[i].Cells["Body"].Style.ForeColor = equipmentColors;
                this.dgvTalviTia.Rows[i].Cells["Engine"].Style.ForeColor = equipmentColors;

                // The engine code is the second-last character of the Engine text, so "B" comes
                // from a text ending "(B)". A "-" there means no code, and then nothing is
                // checked.
                if (strEngine.Substring(strEngine.Length - 2, 1) != "-")
                {
                    // A five-character code whose fifth character is neither that engine code nor
                    // "%" turns red, and so does the Engine cell. VINCode1 to VINCode4 and
                    // VinCodeSR are checked; VINCode5 to VINCode8 are not.
                    if (strVIN1.Length == 5)
                    {
                        if (strVIN1.Substring(4, 1) != strEngine.Substring(strEngine.Length - 2, 1))
                        {
                            if (strVIN1.Substring(4, 1) != "%")
                            {
                                this.dgvTalviTia.Rows[i].Cells["Engine"].Style.ForeColor = Color.Red;
                                this.dgvTalviTia.Rows[i].Cells["VINCode1"].Style.ForeColor = Color.Red;
                            }
                        }
                    }

                    if (strVIN2.Length == 5)
                    {
                        if (strVIN2.Substring(4, 1) != strEngine.Substring(strEngine.Length - 2, 1))
                        {
                            if (strVIN2.Substring(4, 1) != "%")
                            {
                                this.dgvTalviTia.Rows[i].Cells["Engine"].Style.ForeColor = Color.Red;
                                this.dgvTalviTia.Rows[i].Cells["VINCode2"].Style.ForeColor = Color.Red;
                            }
                        }
                    }

                    if (strVIN3.Length == 5)
                    {
                        if (strVIN3.Substring(4, 1) != strEngine.Substring(strEngine.Length - 2, 1))
                        {
                            if (strVIN3.Substring(4, 1) != "%")
                            {
                                this.dgvTalviTia.Rows[i].Cells["Engine"].Style.ForeColor = Color.Red;
                                this.dgvTalviTia.Rows[i].Cells["VINCode3"].Style.ForeColor = Color.Red;
                            }
                        }
                    }

                    if (strVIN4.Length == 5)
                    {
                        if (strVIN4.Substring(4, 1) != strEngine.Substring(strEngine.Length - 2, 1))
                        {
                            if (strVIN4.Substring(4, 1) != "%")
                            {
                                this.dgvTalviTia.Rows[i].Cells["Engine"].Style.ForeColor = Color.Red;
                                this.dgvTalviTia.Rows[i].Cells["VINCode4"].Style.ForeColor = Color.Red;
                            }
                        }
                    }

                    if (strVINSR.Length == 5)
                    {
                        if (strVINSR.Substring(4, 1) != strEngine.Substring(strEngine.Length - 2, 1))
                        {
                            if (strVINSR.Substring(4, 1) != "%")
                            {
                                this.dgvTalviTia.Rows[i].Cells["Engine"].Style.ForeColor = Color.Red;
                                this.dgvTalviTia.Rows[i].Cells["VinCodeSR"].Style.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the grid format.
        /// </summary>
        private void SetGridFormatVINData()
        {
            Color c = Color.Black;
            if (this.dgv.Rows.Count != 0)
            {
                for (Int32 i = 0; i <= this.dgv.Rows.Count - 1; i++)
                {
                    // Same scale as btDecodeAll_Click: 0 is red, 1 green, other values below 4
                    // blue, 4 or more dark goldenrod, and -1 light grey.
                    Int32 intValidated = Convert.ToInt32(this.dgv.Rows[i].Cells["Validated"].Value);
                    if (intValidated != -1)
                    {
                        if (intValidated == 0)
                        {
                            this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.Red;
                        }
                        else if (Convert.ToInt32(this.dgv.Rows[i].Cells["Validated"].Value) == 1)
                        {
                            this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.Green;
                        }
                        else if (Convert.ToInt32(this.dgv.Rows[i].Cells["Validated"].Value) < 4)
                        {
                            this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.Blue;
                        }
                        else
                        {
                            this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.DarkGoldenrod;
                        }
                    }
                    else
                    {
                        this.dgv.Rows[i].Cells["VIN5"].Style.ForeColor = Color.LightGray;
                    }
                }
            }
            // Clearing the selection raises SelectionChanged, which turns Copy off until a row is
            // chosen again.
            this.dgv.ClearSelection();
        }

        /// <summary>
        /// Runs both when the radio is checked and when it is unchecked. Both times pnlWMI is
        /// disabled and the left grid shown, but only checking reloads.
        /// </summary>
        private void rbLastYear_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlWMI.Enabled = false;
            this.dgv.Visible = true;
            if (this.rbLastYear.Checked)
            {
                this.GetData();
            }
        }

        /// <summary>
        /// Runs on check and on uncheck, and rbVIN_CheckedChanged also reloads, so switching
        /// between VIN and Maintenance reloads twice.
        /// </summary>
        private void rbMaint_CheckedChanged(object sender, EventArgs e)
        {
            this.GetData();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbMELRATORVehicle control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbMELRATORVehicle_CheckedChanged(object sender, EventArgs e)
        {
            // MELRATORVehicle mode uses the right grid alone.
            this.pnlWMI.Enabled = false;
            this.dgv.Visible = false;
            // Only checking reloads; the uncheck call just hides the grid and disables pnlWMI.
            if (this.rbMELRATORVehicle.Checked)
            {
                this.GetData();
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbVin5 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbVin5_CheckedChanged(object sender, EventArgs e)
        {
            // Fills the list with VIN5 values only when checked; rbWMI_CheckedChanged handles the
            // other choice.
            if (this.rbVin5.Checked)
            {
                this.GetVin5s();
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbVIN control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbVIN_CheckedChanged(object sender, EventArgs e)
        {
            this.GetData();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbVINData control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbVINData_CheckedChanged(object sender, EventArgs e)
        {
            // pnlWMI and the left grid are turned on for both check and uncheck, and the reload
            // runs only on check.
            this.pnlWMI.Enabled = true;
            this.dgv.Visible = true;
            if (this.rbVINData.Checked)
            {
                this.GetData();
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbWMI control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbWMI_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbWMI.Checked)
            {
                this.GetWMIs();
            }
        }

        /// <summary>
        /// Fixes the year.
        /// </summary>
        /// <param name="cnn">The data connections.</param>
        /// <param name="Web">if set to <c>true</c> [web].</param>
        /// <param name="err">The error.</param>
        public void FixYear(OleDbConnection cnn, Boolean Web, ref String err)
        {
            // Walks every tblVINData row, not only those in the grid. Closed pairs OpenCnn with
            // CloseCnn in finally, and Web is passed through to both and to TrapError.
            Boolean Closed = false;
            String strSQL = "SELECT ID, VIN, YearID, ModelYear FROM tblVINData";
            Int32 count = 0;
            try
            {
                // The reader and every UPDATE below share the given connection.
                pub.sdr_sql.OpenCnn(cnn, ref Closed, Web);

                // The command timeout comes from cMELRATORVehicle.COMMAND_TIMEOUT.
                var cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Int32 intID = Convert.ToInt32(dr["ID"]);
                    String strVIN = dr["VIN"].ToString();
                    String YearID = dr["ModelYear"].ToString();
                    // A DBNull YearID is read as 0.
                    Int32 intYear = (Int32)pub.sr.DBNullToZero(dr["YearID"]);

                    // The year derived from the VIN by GetYearFromCode is compared with both the
                    // numeric YearID and the ModelYear text.
                    Int32 intYear2 = pub.cYear.GetYearFromCode(strVIN);
                    // A row is rewritten when either column differs, such as YearID 2014 against a
                    // VIN giving 2015. Both columns get the VIN's year, and Validated goes back to
                    // 0 so the next decode checks the row again.
                    if (intYear2 != intYear || intYear2.ToString() != YearID)
                    {
                        strSQL = "Update tblVINData SET YearID = " + intYear2 + ", ModelYear = '" + intYear2 + "', Validated = 0 WHERE ID = " + intID;
                        pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, false, ref pub.err);
                    }
                    count += 1;
                    // The caption counts rows read, and Application.DoEvents lets the window
                    // repaint and take input during the long loop.
                    Text = count.ToString();
                    Application.DoEvents();
                }
                // CloseRead ends the reader and its command once every row is read.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // strSQL holds the last statement built, either the SELECT or the latest UPDATE,
                // and goes to TrapError with the exception.
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Closed, Web);
            }
        }

        /// <summary>
        /// Reads every legacy vehicle joined to its legacy engine from an Access file through the
        /// Jet provider. Each row is resolved to IDs in the current catalogue, and its
        /// LegacyVehicleID is written into tblVIN.AAIANo.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region "LegacyVehicle Connection"

            // The legacy connection exists only inside this method and is built from its own four
            // parts.
            cSDRSql.Connection cnnLegacy = default;

            cnnLegacy.provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
            cnnLegacy.db = @"S:\_dev5\_data\_raw_data\talvitiaicle\_Last Legacy AAIA\AAIA VCdb2009 Access97 20121228.MDB";
            cnnLegacy.user = "";
            cnnLegacy.pass = ";MS Access;pwd=<password>";

            cnnLegacy.cnnStr = cnnLegacy.provider + cnnLegacy.db + cnnLegacy.user + cnnLegacy.pass;

            cnnLegacy.cnn = new OleDbConnection(cnnLegacy.cnnStr);

            #endregion
            // One row per legacy vehicle, with its engine columns attached.
            String strSQL =
                "SELECT * FROM EngineLegacy INNER JOIN LegacyVehicle ON EngineLegacy.EngineLegacyID = LegacyVehicle.EngineLegacyID; ";

            try
            {
                // The form's arrMake, arrModel, arrSubmodel, arrBody and arrEngine are overwritten
                // with the unfiltered lists. Other code that searches arrMake or arrModel sees
                // these lists until they are loaded again.
                this.arrMake = pub.cMake.GetMakeArray(pub.vehCnn.cnn, false, ref pub.err);
                this.arrModel = pub.cModel.GetModelArray(pub.vehCnn.cnn, false, ref pub.err);
                this.arrSubmodel = pub.cSubmodel.GetSubmodelArray(pub.vehCnn.cnn, false, ref pub.err);
                this.arrBody = pub.cBody.GetBodyArray(pub.vehCnn.cnn, false, ref pub.err);
                this.arrEngine = pub.cEngine.GetEngineArray(pub.vehCnn.cnn, false, ref pub.err);
                cFuel.FuelType[] arrFuel = pub.cFuel.GetFuelArrayExport(pub.vehCnn.cnn, false, ref pub.err);
                cBaseVehicle.BaseVehicle[] arrBaseVehicle = pub.cBaseVehicle.GetBaseVehicleArrayExport(pub.vehCnn.cnn, false, ref pub.err);

                cnnLegacy.cnn.Open();

                var cmdLegacy = new OleDbCommand(strSQL, cnnLegacy.cnn);
                OleDbDataReader drLegacy = cmdLegacy.ExecuteReader();

                Int32 count = 0;
                // Names are trimmed and matched case-insensitively through this class's lookups.
                // An unknown name yields a default record whose ID is 0.
                while (drLegacy.Read())
                {
                    Int32 YearID = Convert.ToInt32(drLegacy["Year"]);
                    Int32 MakeID = this.GetMakeFromName(this.arrMake, drLegacy["Make"].ToString().Trim()).MakeID;
                    Int32 ModelID = this.GetModelFromName(this.arrModel, drLegacy["Model"].ToString().Trim()).ModelID;
                    Int32 SubmodelID = this.GetSubmodelFromName(this.arrSubmodel, drLegacy["Submodel"].ToString().Trim()).SubmodelID;
                    Int32 FuelID = this.GetFuel(arrFuel, drLegacy["Fuel"].ToString().Trim()).FuelID;
                    String EngType = drLegacy["EngType"].ToString().Trim();
                    // Any failure inside this block, such as a Liter value that will not parse,
                    // drops that row silently, and the loop moves on.
                    try
                    {
                        // Liter is parsed as a decimal and written with one decimal place, so "2"
                        // becomes "2.0" and "1.75" becomes "1.8". The result is then compared as
                        // text with the engine Liters.
                        String Liter = Convert.ToDecimal(drLegacy["Liter"].ToString().Trim()).ToString("0.0");
                        // EngType is compared with BlockType and Cylinders joined, so "V" and "6"
                        // give "V6".
                        Int32 EngineID = this.GetEngineFromAttr(this.arrEngine, Liter.ToString(), EngType, FuelID).EngineID;
                        Int32 BaseVehicleID = this.GetBaseVehicleFromAttr(arrBaseVehicle, YearID, MakeID, ModelID).BaseVehicleID;
                        // Every tblVIN row with that base vehicle, submodel and engine gets the
                        // legacy ID; when no row matches, the UPDATE changes nothing.
                        strSQL = "UPDATE tblVIN SET AAIANo = " + Convert.ToInt32(drLegacy["LegacyVehicleID"].ToString().Trim()) + " WHERE BaseVehicleID = " + BaseVehicleID + " AND SubmodelID = " + SubmodelID + " AND EngineID = " + EngineID;
                        pub.sdr_sql.ExecuteQuery(strSQL, pub.vehCnn.cnn, false, false, ref pub.err);
                    }
                    catch
                    {
                    }

                    count += 1;
                    // The caption counts rows read, including those dropped.
                    this.Text = count.ToString();
                }

                // Reader and command are released after the loop.
                drLegacy.Close();
                drLegacy = null;
                cmdLegacy.Dispose();
                cmdLegacy = null;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, false, ref pub.err);
            }
        }

        /// <summary>
        /// Linear search that compares upper-cased names and returns the first match. A null array
        /// or no match returns the default record.
        /// </summary>
        public cFuel.FuelType GetFuel(cFuel.FuelType[] arrFuel, String Fuel)
        {
            cFuel.FuelType returnValue = default;
            if (arrFuel != null)
            {
                for (Int32 i = 0; i <= arrFuel.Length - 1; i++)
                {
                    if (arrFuel[i].Fuel.ToUpper() == Fuel.ToUpper())
                    {
                        returnValue = arrFuel[i];
                        break;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Liters must match as exact text, so "2.0" does not match "2". BlockType joined with
        /// Cylinders must equal EngType, and the nested fuel's FuelID must match; the first match
        /// wins, and the default record is returned otherwise.
        /// </summary>
        public cEngine.Engines GetEngineFromAttr(cEngine.Engines[] arrEngine, String Liters, String EngType, Int32 FuelID)
        {
            cEngine.Engines returnValue = default;
            if (arrEngine != null)
            {
                for (Int32 i = 0; i <= arrEngine.Length - 1; i++)
                {
                    if (arrEngine[i].Liters == Liters && arrEngine[i].BlockType + arrEngine[i].Cylinders == EngType && arrEngine[i].fuel.FuelID == FuelID)
                    {
                        returnValue = arrEngine[i];
                        break;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Case-insensitive search by make name, returning the first match, or the default record
        /// with a MakeID of 0 when there is none.
        /// </summary>
        public cMake.Makes GetMakeFromName(cMake.Makes[] arrMake, String Make)
        {
            cMake.Makes returnValue = default;
            if (arrMake != null)
            {
                for (Int32 i = 0; i <= arrMake.Length - 1; i++)
                {
                    if (arrMake[i].Make.ToUpper() == Make.ToUpper())
                    {
                        returnValue = arrMake[i];
                        break;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Same case-insensitive search over the given array, by model name.
        /// </summary>
        public cModel.Models GetModelFromName(cModel.Models[] arrModel, String Model)
        {
            cModel.Models returnValue = default;
            if (arrModel != null)
            {
                for (Int32 i = 0; i <= arrModel.Length - 1; i++)
                {
                    if (arrModel[i].Model.ToUpper() == Model.ToUpper())
                    {
                        returnValue = arrModel[i];
                        break;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Finds the base vehicle whose nested year, make and model IDs all equal the given ones;
        /// the default record is returned when none does.
        /// </summary>
        public cBaseVehicle.BaseVehicle GetBaseVehicleFromAttr(cBaseVehicle.BaseVehicle[] arrBaseVehicle, Int32 YearID, Int32 MakeID, Int32 ModelID)
        {
            cBaseVehicle.BaseVehicle returnValue = default;
            if (arrBaseVehicle != null)
            {
                for (Int32 i = 0; i <= arrBaseVehicle.Length - 1; i++)
                {
                    if (arrBaseVehicle[i].year.YearID == YearID && arrBaseVehicle[i].make.MakeID == MakeID && arrBaseVehicle[i].model.ModelID == ModelID)
                    {
                        returnValue = arrBaseVehicle[i];
                        break;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Same case-insensitive search, by submodel name.
        /// </summary>
        public cSubmodel.Submodels GetSubmodelFromName(cSubmodel.Submodels[] arrSubmodel, String Submodel)
        {
            cSubmodel.Submodels returnValue = default;
            if (arrSubmodel != null)
            {
                for (Int32 i = 0; i <= arrSubmodel.Length - 1; i++)
                {
                    if (arrSubmodel[i].Submodel.ToUpper() == Submodel.ToUpper())
                    {
                        returnValue = arrSubmodel[i];
                        break;
                    }
                }
            }

            return returnValue;
        }

        private void dgvTalviTia_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the maintenance record for the first selected right-grid row's VINID and keeps it
        /// in vehMaint for btPasteMaint_Click. The VINID set on the old value first is replaced by
        /// whatever GetVehMaintenance returns.
        /// </summary>
        private void btCopyMaint_Click(object sender, EventArgs e)
        {
            this.vehMaint.VINID = System.Convert.ToInt32(this.dgvTalviTia.Rows[this.dgvTalviTia.SelectedRows[0].Index].Cells["VINID"].Value);
            this.vehMaint = pub.cVehMaintenance.GetVehMaintenance(this.vehMaint.VINID, pub.vehCnn.cnn, false, ref pub.err);
        }

        /// <summary>
        /// Writes the held vehMaint to each selected row by setting its VINID to that row's VINID
        /// before each save, then reloads the grids.
        /// </summary>
        private void btPasteMaint_Click(object sender, EventArgs e)
        {
            for (Int32 i = 0; i <= this.dgvTalviTia.SelectedRows.Count - 1; i++)
            {
                this.vehMaint.VINID = Convert.ToInt32(this.dgvTalviTia.Rows[this.dgvTalviTia.SelectedRows[i].Index].Cells["VINID"].Value);
                pub.cVehMaintenance.SaveVehMaintenance(ref this.vehMaint, pub.vehCnn.cnn, false, ref pub.err);
            }
            this.GetData();
        }

        /// <summary>
        /// Rows alternate between white and white smoke in the bold 7-point font from pub.print,
        /// and null cells show as empty text.
        /// </summary>
        private void FormatGridMELRATORVehicleMaint()
        {
            DataGridViewCellStyle s = null;

            #region "Set Style"

            s = new DataGridViewCellStyle
            {
                BackColor = Color.White,
                Font = pub.print.FONTMS_7_BOLD,
                NullValue = ""
            };
            this.dgvTalviTia.RowsDefaultCellStyle = s;
            s = new DataGridViewCellStyle
            {
                BackColor = Color.WhiteSmoke,
                Font = pub.print.FONTMS_7_BOLD,
                NullValue = ""
            };
            this.dgvTalviTia.AlternatingRowsDefaultCellStyle = s;

            #endregion

            // VINID stays in the row for matching and saving but is not shown.
            this.dgvTalviTia.Columns["VINID"].Visible = false;

            // Unlike FormatGridMELRATORVehicle, this reads the left grid's visibility. With the
            // left grid hidden, the Year and Make columns show and the description columns widen.
            if (!this.dgv.Visible)
            {
                this.dgvTalviTia.Columns["YearID"].Visible = true;
                this.dgvTalviTia.Columns["Make"].Visible = true;
            }
            else
            {
                this.dgvTalviTia.Columns["YearID"].Visible = false;
                this.dgvTalviTia.Columns["Make"].Visible = false;
            }

            // Year is 50 wide and Make 110; both are read-only and cannot be resized.
            this.dgvTalviTia.Columns["YearID"].HeaderText = "Year";
            this.dgvTalviTia.Columns["YearID"].Width = 50;
            this.dgvTalviTia.Columns["YearID"].Resizable = DataGridViewTriState.False;
            this.dgvTalviTia.Columns["YearID"].ReadOnly = true;

            this.dgvTalviTia.Columns["Make"].HeaderText = "Make";
            this.dgvTalviTia.Columns["Make"].Width = 110;
            this.dgvTalviTia.Columns["Make"].Resizable = DataGridViewTriState.False;
            this.dgvTalviTia.Columns["Make"].ReadOnly = true;

            // Model takes 130 or 90, Submodel 130 or 90, Body 140 or 95 and Engine 170 or 120, the
            // larger value when the left grid is hidden. All four are resizable and read-only.
            this.dgvTalviTia.Columns["Model"].HeaderText = "Model";
            if (!this.dgv.Visible)
            {
                this.dgvTalviTia.Columns["Model"].Width = 130;
            }
            else
            {
                this.dgvTalviTia.Columns["Model"].Width = 90;
            }
            this.dgvTalviTia.Columns["Model"].Resizable = DataGridViewTriState.True;
            this.dgvTalviTia.Columns["Model"].ReadOnly = true;

            this.dgvTalviTia.Columns["Submodel"].HeaderText = "Submodel";
            if (!this.dgv.Visible)
            {
                this.dgvTalviTia.Columns["Submodel"].Width = 130;
            }
            else
            {
                this.dgvTalviTia.Columns["Submodel"].Width = 90;
            }
            this.dgvTalviTia.Columns["Submodel"].Resizable = DataGridViewTriState.True;
            this.dgvTalviTia.Columns["Submodel"].ReadOnly = true;

            this.dgvTalviTia.Columns["Body"].HeaderText = "Body";
            if (!this.dgv.Visible)
            {
                this.dgvTalviTia.Columns["Body"].Width = 140;
            }
            else
            {
                this.dgvTalviTia.Columns["Body"].Width = 95;
            }
            this.dgvTalviTia.Columns["Body"].Resizable = DataGridViewTriState.True;
            this.dgvTalviTia.Columns["Body"].ReadOnly = true;

            this.dgvTalviTia.Columns["Engine"].HeaderText = "Engine";
            if (!this.dgv.Visible)
            {
                this.dgvTalviTia.Columns["Engine"].Width = 170;
            }
            else
            {
                this.dgvTalviTia.Columns["Engine"].Width = 120;
            }
            this.dgvTalviTia.Columns["Engine"].Resizable = DataGridViewTriState.True;
            this.dgvTalviTia.Columns["Engine"].ReadOnly = true;

            // The eight check columns cannot be resized and are 50 wide, except Cabin Air Filter
            // at 90 and Fuel Filter at 60.
            this.dgvTalviTia.Columns["Battery"].HeaderText = "Battery";
            this.dgvTalviTia.Columns["Battery"].Width = 50;
            this.dgvTalviTia.Columns["Battery"].Resizable = DataGridViewTriState.False;

            this.dgvTalviTia.Columns["Belt"].HeaderText = "Belt";
            this.dgvTalviTia.Columns["Belt"].Width = 50;
            this.dgvTalviTia.Columns["Belt"].Resizable = DataGridViewTriState.False;

            this.dgvTalviTia.Columns["AirFilter"].HeaderText = "Air Filter";
            this.dgvTalviTia.Columns["AirFilter"].Width = 50;
            this.dgvTalviTia.Columns["AirFilter"].Resizable = DataGridViewTriState.False;

            this.dgvTalviTia.Columns["CabinAirFilter"].HeaderText = "Cabin Air Filter";
            this.dgvTalviTia.Columns["CabinAirFilter"].Width = 90;
            this.dgvTalviTia.Columns["CabinAirFilter"].Resizable = DataGridViewTriState.False;

            this.dgvTalviTia.Columns["FuelFilter"].HeaderText = "Fuel Filter";
            this.dgvTalviTia.Columns["FuelFilter"].Width = 60;
            this.dgvTalviTia.Columns["FuelFilter"].Resizable = DataGridViewTriState.False;

            this.dgvTalviTia.Columns["OilFilter"].HeaderText = "Oil Filter";
            this.dgvTalviTia.Columns["OilFilter"].Width = 50;
            this.dgvTalviTia.Columns["OilFilter"].Resizable = DataGridViewTriState.False;

            this.dgvTalviTia.Columns["Fluids"].HeaderText = "Fluids";
            this.dgvTalviTia.Columns["Fluids"].Width = 50;
            this.dgvTalviTia.Columns["Fluids"].Resizable = DataGridViewTriState.False;

            this.dgvTalviTia.Columns["Tires"].HeaderText = "Tires";
            this.dgvTalviTia.Columns["Tires"].Width = 50;
            this.dgvTalviTia.Columns["Tires"].Resizable = DataGridViewTriState.False;

            s = null;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs the year rewrite over all of tblVINData on the shared vehicle connection,
            // reporting errors through pub.err.
            this.FixYear(pub.vehCnn.cnn, false, ref pub.err);
        }

        private void llClipboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Needs a selected left row; the VIN cell value is copied as text.
            Clipboard.SetText(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VIN"].Value.ToString());
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new parser window opens on each click, shown without an owner.
            fParseVINData f = new fParseVINData();
            f.Show();
        }

        private void llRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Outside VIN Data mode the link does nothing.
            if(this.rbVINData.Checked== true)
            {
                this.GetData();
            }
        }

        private void llAddVeh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each click replaces pub.fAddVehicle with a new window.
            pub.fAddVehicle = new fAddVehicle();
            pub.fAddVehicle.Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer components. They are disposed only on an explicit
            // dispose, before the base Form disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fDBEditor));
            this.cbModel = new ComboBox();
            this.lblModel = new Label();
            this.cbMake = new ComboBox();
            this.lblMake = new Label();
            this.cbYear = new ComboBox();
            this.lblYear = new Label();
            this.dgv = new DataGridView();
            this.dgvTalviTia = new DataGridView();
            this.btCopy = new Button();
            this.chkShowVal = new CheckBox();
            this.btSave = new Button();
            this.pnlTop = new Panel();
            this.llRefresh = new LinkLabel();
            this.linkLabel3 = new LinkLabel();
            this.llClipboard = new LinkLabel();
            this.linkLabel2 = new LinkLabel();
            this.linkLabel1 = new LinkLabel();
            this.pnlVINMaint = new Panel();
            this.rbMaint = new RadioButton();
            this.rbVIN = new RadioButton();
            this.llClearColumn = new LinkLabel();
            this.btDecodeMake = new Button();
            this.chkSkip = new CheckBox();
            this.chkHideVal = new CheckBox();
            this.pnlWMI = new Panel();
            this.rbVin5 = new RadioButton();
            this.rbWMI = new RadioButton();
            this.btDecodeAll = new Button();
            this.btCARFAX = new Button();
            this.btDecode = new Button();
            this.lbWMI = new ListBox();
            this.btNHTSA = new Button();
            this.llAddWMI = new LinkLabel();
            this.rbLastYear = new RadioButton();
            this.llFixEngine = new LinkLabel();
            this.lblPercent = new Label();
            this.llRestore = new LinkLabel();
            this.llRemove = new LinkLabel();
            this.btVINCoverage = new Button();
            this.btWMICoverage = new Button();
            this.llClearGrid = new LinkLabel();
            this.btCopyLastYear = new Button();
            this.btCopyPattern = new Button();
            this.btFill = new Button();
            this.btPrevYear = new Button();
            this.btNextYear = new Button();
            this.llClearSubmodel = new LinkLabel();
            this.llClearModel = new LinkLabel();
            this.cbSubmodel = new ComboBox();
            this.lblSubmodel = new Label();
            this.lblCount = new Label();
            this.rbVINData = new RadioButton();
            this.rbMELRATORVehicle = new RadioButton();
            this.llAddVeh = new LinkLabel();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            ((ISupportInitialize)(this.dgvTalviTia)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlVINMaint.SuspendLayout();
            this.pnlWMI.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbModel
            // 
            this.cbModel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbModel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Location = new Point(82, 71);
            this.cbModel.MaxLength = 35;
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new Size(180, 24);
            this.cbModel.TabIndex = 10;
            this.cbModel.SelectedIndexChanged += new EventHandler(this.cbModel_SelectedIndexChanged);
            this.cbModel.KeyDown += new KeyEventHandler(this.cbModel_KeyDown);
            // 
            // lblModel
            // 
            this.lblModel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblModel.ForeColor = Color.Blue;
            this.lblModel.Location = new Point(7, 75);
            this.lblModel.Margin = new Padding(1, 3, 3, 3);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new Size(70, 16);
            this.lblModel.TabIndex = 9;
            this.lblModel.Text = "Model";
            this.lblModel.TextAlign = ContentAlignment.TopRight;
            // 
            // cbMake
            // 
            this.cbMake.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMake.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbMake.FormattingEnabled = true;
            this.cbMake.Location = new Point(82, 21);
            this.cbMake.MaxLength = 30;
            this.cbMake.Name = "cbMake";
            this.cbMake.Size = new Size(180, 24);
            this.cbMake.TabIndex = 4;
            this.cbMake.SelectedIndexChanged += new EventHandler(this.cbMake_SelectedIndexChanged);
            // 
            // lblMake
            // 
            this.lblMake.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMake.ForeColor = Color.Blue;
            this.lblMake.Location = new Point(7, 25);
            this.lblMake.Name = "lblMake";
            this.lblMake.Size = new Size(70, 16);
            this.lblMake.TabIndex = 3;
            this.lblMake.Text = "Make";
            this.lblMake.TextAlign = ContentAlignment.TopRight;
            // 
            // cbYear
            // 
            this.cbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbYear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new Point(82, 46);
            this.cbYear.MaxLength = 4;
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new Size(83, 24);
            this.cbYear.TabIndex = 6;
            this.cbYear.SelectedIndexChanged += new EventHandler(this.cbYear_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblYear.ForeColor = Color.Blue;
            this.lblYear.Location = new Point(7, 50);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new Size(70, 16);
            this.lblYear.TabIndex = 5;
            this.lblYear.Text = "Year";
            this.lblYear.TextAlign = ContentAlignment.TopRight;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = DockStyle.Left;
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new Point(0, 123);
            this.dgv.Margin = new Padding(3, 3, 3, 1);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(600, 438);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 0;
            this.dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.SelectionChanged += new EventHandler(this.dgv_SelectionChanged);
            this.dgv.DoubleClick += new EventHandler(this.dgv_DoubleClick);
            // 
            // dgvTalviTia
            // 
            this.dgvTalviTia.AllowUserToAddRows = false;
            this.dgvTalviTia.AllowUserToDeleteRows = false;
            this.dgvTalviTia.AllowUserToResizeRows = false;
            this.dgvTalviTia.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvTalviTia.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTalviTia.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvTalviTia.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTalviTia.Dock = DockStyle.Fill;
            this.dgvTalviTia.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvTalviTia.Location = new Point(600, 123);
            this.dgvTalviTia.Margin = new Padding(3, 3, 3, 1);
            this.dgvTalviTia.Name = "dgvTalviTia";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvTalviTia.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTalviTia.RowHeadersVisible = false;
            this.dgvTalviTia.RowTemplate.Height = 20;
            this.dgvTalviTia.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvTalviTia.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvTalviTia.Size = new Size(676, 438);
            this.dgvTalviTia.StandardTab = true;
            this.dgvTalviTia.TabIndex = 1;
            this.dgvTalviTia.SelectionChanged += new EventHandler(this.dgvTalviTia_SelectionChanged);
            this.dgvTalviTia.DoubleClick += new EventHandler(this.dgvTalviTia_DoubleClick);
            // 
            // btCopy
            // 
            this.btCopy.Enabled = false;
            this.btCopy.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btCopy.Location = new Point(682, 91);
            this.btCopy.Name = "btCopy";
            this.btCopy.Size = new Size(75, 25);
            this.btCopy.TabIndex = 22;
            this.btCopy.Text = "&Copy >";
            this.btCopy.UseVisualStyleBackColor = true;
            this.btCopy.Click += new EventHandler(this.btCopy_Click);
            // 
            // chkShowVal
            // 
            this.chkShowVal.AutoSize = true;
            this.chkShowVal.CheckAlign = ContentAlignment.MiddleRight;
            this.chkShowVal.Enabled = false;
            this.chkShowVal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkShowVal.Location = new Point(1053, 5);
            this.chkShowVal.Name = "chkShowVal";
            this.chkShowVal.Size = new Size(210, 20);
            this.chkShowVal.TabIndex = 33;
            this.chkShowVal.Text = "&Don't Show Validated Vehicles";
            this.chkShowVal.TextAlign = ContentAlignment.MiddleRight;
            this.chkShowVal.UseVisualStyleBackColor = true;
            this.chkShowVal.CheckedChanged += new EventHandler(this.chkShowVal_CheckedChanged);
            // 
            // btSave
            // 
            this.btSave.Enabled = false;
            this.btSave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btSave.ForeColor = Color.Blue;
            this.btSave.Location = new Point(601, 92);
            this.btSave.Name = "btSave";
            this.btSave.Size = new Size(75, 25);
            this.btSave.TabIndex = 21;
            this.btSave.Text = "&Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new EventHandler(this.btSave_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = SystemColors.ControlLight;
            this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.llAddVeh);
            this.pnlTop.Controls.Add(this.llRefresh);
            this.pnlTop.Controls.Add(this.linkLabel3);
            this.pnlTop.Controls.Add(this.llClipboard);
            this.pnlTop.Controls.Add(this.linkLabel2);
            this.pnlTop.Controls.Add(this.linkLabel1);
            this.pnlTop.Controls.Add(this.pnlVINMaint);
            this.pnlTop.Controls.Add(this.llClearColumn);
            this.pnlTop.Controls.Add(this.btDecodeMake);
            this.pnlTop.Controls.Add(this.chkSkip);
            this.pnlTop.Controls.Add(this.chkHideVal);
            this.pnlTop.Controls.Add(this.pnlWMI);
            this.pnlTop.Controls.Add(this.rbLastYear);
            this.pnlTop.Controls.Add(this.llFixEngine);
            this.pnlTop.Controls.Add(this.lblPercent);
            this.pnlTop.Controls.Add(this.llRestore);
            this.pnlTop.Controls.Add(this.llRemove);
            this.pnlTop.Controls.Add(this.btVINCoverage);
            this.pnlTop.Controls.Add(this.btWMICoverage);
            this.pnlTop.Controls.Add(this.llClearGrid);
            this.pnlTop.Controls.Add(this.chkShowVal);
            this.pnlTop.Controls.Add(this.btSave);
            this.pnlTop.Controls.Add(this.btCopyLastYear);
            this.pnlTop.Controls.Add(this.btCopyPattern);
            this.pnlTop.Controls.Add(this.btFill);
            this.pnlTop.Controls.Add(this.btPrevYear);
            this.pnlTop.Controls.Add(this.btNextYear);
            this.pnlTop.Controls.Add(this.llClearSubmodel);
            this.pnlTop.Controls.Add(this.llClearModel);
            this.pnlTop.Controls.Add(this.cbSubmodel);
            this.pnlTop.Controls.Add(this.lblSubmodel);
            this.pnlTop.Controls.Add(this.cbModel);
            this.pnlTop.Controls.Add(this.lblModel);
            this.pnlTop.Controls.Add(this.cbMake);
            this.pnlTop.Controls.Add(this.lblMake);
            this.pnlTop.Controls.Add(this.cbYear);
            this.pnlTop.Controls.Add(this.lblYear);
            this.pnlTop.Controls.Add(this.btCopy);
            this.pnlTop.Controls.Add(this.lblCount);
            this.pnlTop.Controls.Add(this.rbVINData);
            this.pnlTop.Controls.Add(this.rbMELRATORVehicle);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(1276, 123);
            this.pnlTop.TabIndex = 2;
            // 
            // llRefresh
            // 
            this.llRefresh.AutoSize = true;
            this.llRefresh.Location = new Point(242, 52);
            this.llRefresh.Name = "llRefresh";
            this.llRefresh.Size = new Size(44, 13);
            this.llRefresh.TabIndex = 39;
            this.llRefresh.TabStop = true;
            this.llRefresh.Text = "Refresh";
            this.llRefresh.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llRefresh_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new Point(1178, 82);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new Size(55, 13);
            this.linkLabel3.TabIndex = 38;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Parse VIN";
            this.linkLabel3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // llClipboard
            // 
            this.llClipboard.AutoSize = true;
            this.llClipboard.Location = new Point(461, 90);
            this.llClipboard.Name = "llClipboard";
            this.llClipboard.Size = new Size(51, 13);
            this.llClipboard.TabIndex = 37;
            this.llClipboard.TabStop = true;
            this.llClipboard.Text = "Clipboard";
            this.llClipboard.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llClipboard_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new Point(1068, 82);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new Size(54, 13);
            this.linkLabel2.TabIndex = 36;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "~Fix AAIA";
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(1010, 82);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(52, 13);
            this.linkLabel1.TabIndex = 35;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "~Fix Year";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pnlVINMaint
            // 
            this.pnlVINMaint.Controls.Add(this.rbMaint);
            this.pnlVINMaint.Controls.Add(this.rbVIN);
            this.pnlVINMaint.Location = new Point(1071, 21);
            this.pnlVINMaint.Name = "pnlVINMaint";
            this.pnlVINMaint.Size = new Size(173, 30);
            this.pnlVINMaint.TabIndex = 34;
            // 
            // rbMaint
            // 
            this.rbMaint.AutoSize = true;
            this.rbMaint.Location = new Point(67, 7);
            this.rbMaint.Name = "rbMaint";
            this.rbMaint.Size = new Size(87, 17);
            this.rbMaint.TabIndex = 1;
            this.rbMaint.Text = "Maintenance";
            this.rbMaint.UseVisualStyleBackColor = true;
            this.rbMaint.CheckedChanged += new EventHandler(this.rbMaint_CheckedChanged);
            // 
            // rbVIN
            // 
            this.rbVIN.AutoSize = true;
            this.rbVIN.Location = new Point(16, 7);
            this.rbVIN.Name = "rbVIN";
            this.rbVIN.Size = new Size(43, 17);
            this.rbVIN.TabIndex = 0;
            this.rbVIN.Text = "VIN";
            this.rbVIN.UseVisualStyleBackColor = true;
            this.rbVIN.CheckedChanged += new EventHandler(this.rbVIN_CheckedChanged);
            // 
            // llClearColumn
            // 
            this.llClearColumn.AutoSize = true;
            this.llClearColumn.Location = new Point(1128, 101);
            this.llClearColumn.Name = "llClearColumn";
            this.llClearColumn.Size = new Size(69, 13);
            this.llClearColumn.TabIndex = 27;
            this.llClearColumn.TabStop = true;
            this.llClearColumn.Text = "Clear Column";
            this.llClearColumn.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llClearColumn_LinkClicked);
            // 
            // btDecodeMake
            // 
            this.btDecodeMake.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btDecodeMake.Location = new Point(803, 16);
            this.btDecodeMake.Name = "btDecodeMake";
            this.btDecodeMake.Size = new Size(103, 25);
            this.btDecodeMake.TabIndex = 28;
            this.btDecodeMake.Text = "Decode Make";
            this.btDecodeMake.UseVisualStyleBackColor = true;
            this.btDecodeMake.Click += new EventHandler(this.btDecodeMake_Click);
            // 
            // chkSkip
            // 
            this.chkSkip.AutoSize = true;
            this.chkSkip.Checked = true;
            this.chkSkip.CheckState = CheckState.Checked;
            this.chkSkip.Location = new Point(810, 63);
            this.chkSkip.Name = "chkSkip";
            this.chkSkip.Size = new Size(94, 17);
            this.chkSkip.TabIndex = 29;
            this.chkSkip.Text = "Skip Validated";
            this.chkSkip.UseVisualStyleBackColor = true;
            // 
            // chkHideVal
            // 
            this.chkHideVal.AutoSize = true;
            this.chkHideVal.Location = new Point(388, 104);
            this.chkHideVal.Name = "chkHideVal";
            this.chkHideVal.Size = new Size(95, 17);
            this.chkHideVal.TabIndex = 17;
            this.chkHideVal.Text = "Hide Validated";
            this.chkHideVal.UseVisualStyleBackColor = true;
            this.chkHideVal.CheckedChanged += new EventHandler(this.chkHideVal_CheckedChanged);
            // 
            // pnlWMI
            // 
            this.pnlWMI.Controls.Add(this.rbVin5);
            this.pnlWMI.Controls.Add(this.rbWMI);
            this.pnlWMI.Controls.Add(this.btDecodeAll);
            this.pnlWMI.Controls.Add(this.btCARFAX);
            this.pnlWMI.Controls.Add(this.btDecode);
            this.pnlWMI.Controls.Add(this.lbWMI);
            this.pnlWMI.Controls.Add(this.btNHTSA);
            this.pnlWMI.Controls.Add(this.llAddWMI);
            this.pnlWMI.Enabled = false;
            this.pnlWMI.Location = new Point(300, 2);
            this.pnlWMI.Name = "pnlWMI";
            this.pnlWMI.Size = new Size(509, 85);
            this.pnlWMI.TabIndex = 20;
            // 
            // rbVin5
            // 
            this.rbVin5.AutoSize = true;
            this.rbVin5.Location = new Point(5, 25);
            this.rbVin5.Name = "rbVin5";
            this.rbVin5.Size = new Size(49, 17);
            this.rbVin5.TabIndex = 1;
            this.rbVin5.Text = "VIN5";
            this.rbVin5.UseVisualStyleBackColor = true;
            this.rbVin5.CheckedChanged += new EventHandler(this.rbVin5_CheckedChanged);
            // 
            // rbWMI
            // 
            this.rbWMI.AutoSize = true;
            this.rbWMI.Checked = true;
            this.rbWMI.Location = new Point(5, 5);
            this.rbWMI.Name = "rbWMI";
            this.rbWMI.Size = new Size(48, 17);
            this.rbWMI.TabIndex = 0;
            this.rbWMI.TabStop = true;
            this.rbWMI.Text = "WMI";
            this.rbWMI.UseVisualStyleBackColor = true;
            this.rbWMI.CheckedChanged += new EventHandler(this.rbWMI_CheckedChanged);
            // 
            // btDecodeAll
            // 
            this.btDecodeAll.Enabled = false;
            this.btDecodeAll.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btDecodeAll.Location = new Point(459, 56);
            this.btDecodeAll.Name = "btDecodeAll";
            this.btDecodeAll.Size = new Size(45, 25);
            this.btDecodeAll.TabIndex = 7;
            this.btDecodeAll.Text = "All";
            this.btDecodeAll.UseVisualStyleBackColor = true;
            this.btDecodeAll.Click += new EventHandler(this.btDecodeAll_Click);
            // 
            // btCARFAX
            // 
            this.btCARFAX.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btCARFAX.Location = new Point(390, 30);
            this.btCARFAX.Name = "btCARFAX";
            this.btCARFAX.Size = new Size(70, 25);
            this.btCARFAX.TabIndex = 5;
            this.btCARFAX.Text = "CARFAX";
            this.btCARFAX.UseVisualStyleBackColor = true;
            this.btCARFAX.Click += new EventHandler(this.btCARFAX_Click);
            // 
            // btDecode
            // 
            this.btDecode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btDecode.Location = new Point(390, 56);
            this.btDecode.Name = "btDecode";
            this.btDecode.Size = new Size(70, 25);
            this.btDecode.TabIndex = 6;
            this.btDecode.Text = "Decode";
            this.btDecode.UseVisualStyleBackColor = true;
            this.btDecode.Click += new EventHandler(this.btDecode_Click);
            // 
            // lbWMI
            // 
            this.lbWMI.ColumnWidth = 70;
            this.lbWMI.DrawMode = DrawMode.OwnerDrawFixed;
            this.lbWMI.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbWMI.FormattingEnabled = true;
            this.lbWMI.Location = new Point(55, 2);
            this.lbWMI.MultiColumn = true;
            this.lbWMI.Name = "lbWMI";
            this.lbWMI.Size = new Size(330, 82);
            this.lbWMI.TabIndex = 2;
            this.lbWMI.DrawItem += new DrawItemEventHandler(this.lbWMI_DrawItem);
            this.lbWMI.SelectedIndexChanged += new EventHandler(this.lbWMI_SelectedIndexChanged);
            // 
            // btNHTSA
            // 
            this.btNHTSA.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btNHTSA.Location = new Point(390, 5);
            this.btNHTSA.Name = "btNHTSA";
            this.btNHTSA.Size = new Size(70, 25);
            this.btNHTSA.TabIndex = 4;
            this.btNHTSA.Text = "NHTSA";
            this.btNHTSA.UseVisualStyleBackColor = true;
            this.btNHTSA.Click += new EventHandler(this.btNHTSA_Click);
            // 
            // llAddWMI
            // 
            this.llAddWMI.AutoSize = true;
            this.llAddWMI.Location = new Point(30, 68);
            this.llAddWMI.Name = "llAddWMI";
            this.llAddWMI.Size = new Size(26, 13);
            this.llAddWMI.TabIndex = 3;
            this.llAddWMI.TabStop = true;
            this.llAddWMI.Text = "Add";
            this.llAddWMI.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llAddWMI_LinkClicked);
            // 
            // rbLastYear
            // 
            this.rbLastYear.AutoSize = true;
            this.rbLastYear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbLastYear.Location = new Point(195, -1);
            this.rbLastYear.Name = "rbLastYear";
            this.rbLastYear.Size = new Size(83, 20);
            this.rbLastYear.TabIndex = 2;
            this.rbLastYear.Text = "Last Year";
            this.rbLastYear.UseVisualStyleBackColor = true;
            this.rbLastYear.CheckedChanged += new EventHandler(this.rbLastYear_CheckedChanged);
            // 
            // llFixEngine
            // 
            this.llFixEngine.AutoSize = true;
            this.llFixEngine.Location = new Point(1018, 101);
            this.llFixEngine.Name = "llFixEngine";
            this.llFixEngine.Size = new Size(56, 13);
            this.llFixEngine.TabIndex = 25;
            this.llFixEngine.TabStop = true;
            this.llFixEngine.Text = "Fix Engine";
            this.llFixEngine.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llFixEngine_LinkClicked);
            // 
            // lblPercent
            // 
            this.lblPercent.Location = new Point(549, 106);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new Size(50, 13);
            this.lblPercent.TabIndex = 19;
            this.lblPercent.Text = "0.00%";
            this.lblPercent.TextAlign = ContentAlignment.TopRight;
            // 
            // llRestore
            // 
            this.llRestore.AutoSize = true;
            this.llRestore.Location = new Point(338, 103);
            this.llRestore.Name = "llRestore";
            this.llRestore.Size = new Size(44, 13);
            this.llRestore.TabIndex = 16;
            this.llRestore.TabStop = true;
            this.llRestore.Text = "Restore";
            this.llRestore.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llRestore_LinkClicked);
            // 
            // llRemove
            // 
            this.llRemove.AutoSize = true;
            this.llRemove.Location = new Point(286, 103);
            this.llRemove.Name = "llRemove";
            this.llRemove.Size = new Size(47, 13);
            this.llRemove.TabIndex = 15;
            this.llRemove.TabStop = true;
            this.llRemove.Text = "Remove";
            this.llRemove.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llRemove_LinkClicked);
            // 
            // btVINCoverage
            // 
            this.btVINCoverage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btVINCoverage.Location = new Point(912, 2);
            this.btVINCoverage.Name = "btVINCoverage";
            this.btVINCoverage.Size = new Size(123, 25);
            this.btVINCoverage.TabIndex = 30;
            this.btVINCoverage.Text = "VIN Coverage";
            this.btVINCoverage.UseVisualStyleBackColor = true;
            this.btVINCoverage.Click += new EventHandler(this.btVINCoverage_Click);
            // 
            // btWMICoverage
            // 
            this.btWMICoverage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btWMICoverage.Location = new Point(912, 31);
            this.btWMICoverage.Name = "btWMICoverage";
            this.btWMICoverage.Size = new Size(123, 25);
            this.btWMICoverage.TabIndex = 31;
            this.btWMICoverage.Text = "WMI Coverage";
            this.btWMICoverage.UseVisualStyleBackColor = true;
            this.btWMICoverage.Click += new EventHandler(this.btWMICoverage_Click);
            // 
            // llClearGrid
            // 
            this.llClearGrid.AutoSize = true;
            this.llClearGrid.Location = new Point(1086, 101);
            this.llClearGrid.Name = "llClearGrid";
            this.llClearGrid.Size = new Size(31, 13);
            this.llClearGrid.TabIndex = 26;
            this.llClearGrid.TabStop = true;
            this.llClearGrid.Text = "Clear";
            this.llClearGrid.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llClearGrid_LinkClicked);
            // 
            // btCopyLastYear
            // 
            this.btCopyLastYear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btCopyLastYear.Location = new Point(792, 92);
            this.btCopyLastYear.Name = "btCopyLastYear";
            this.btCopyLastYear.Size = new Size(130, 25);
            this.btCopyLastYear.TabIndex = 23;
            this.btCopyLastYear.Text = "Copy Last Year";
            this.btCopyLastYear.UseVisualStyleBackColor = true;
            this.btCopyLastYear.Click += new EventHandler(this.btCopyLastYear_Click);
            // 
            // btCopyPattern
            // 
            this.btCopyPattern.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btCopyPattern.Location = new Point(911, 64);
            this.btCopyPattern.Name = "btCopyPattern";
            this.btCopyPattern.Size = new Size(93, 25);
            this.btCopyPattern.TabIndex = 32;
            this.btCopyPattern.Text = "Copy Pattern";
            this.btCopyPattern.UseVisualStyleBackColor = true;
            this.btCopyPattern.Click += new EventHandler(this.btCopyPattern_Click);
            // 
            // btFill
            // 
            this.btFill.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btFill.Location = new Point(929, 92);
            this.btFill.Name = "btFill";
            this.btFill.Size = new Size(75, 25);
            this.btFill.TabIndex = 24;
            this.btFill.Text = "Fill";
            this.btFill.UseVisualStyleBackColor = true;
            this.btFill.Click += new EventHandler(this.btFill_Click);
            // 
            // btPrevYear
            // 
            this.btPrevYear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btPrevYear.Location = new Point(170, 46);
            this.btPrevYear.Name = "btPrevYear";
            this.btPrevYear.Size = new Size(35, 24);
            this.btPrevYear.TabIndex = 7;
            this.btPrevYear.Text = "<<";
            this.btPrevYear.UseVisualStyleBackColor = true;
            this.btPrevYear.Click += new EventHandler(this.btPrevYear_Click);
            // 
            // btNextYear
            // 
            this.btNextYear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btNextYear.Location = new Point(201, 46);
            this.btNextYear.Name = "btNextYear";
            this.btNextYear.Size = new Size(35, 24);
            this.btNextYear.TabIndex = 8;
            this.btNextYear.Text = ">>";
            this.btNextYear.UseVisualStyleBackColor = true;
            this.btNextYear.Click += new EventHandler(this.btNextYear_Click);
            // 
            // llClearSubmodel
            // 
            this.llClearSubmodel.AutoSize = true;
            this.llClearSubmodel.Location = new Point(225, 101);
            this.llClearSubmodel.Name = "llClearSubmodel";
            this.llClearSubmodel.Size = new Size(31, 13);
            this.llClearSubmodel.TabIndex = 14;
            this.llClearSubmodel.TabStop = true;
            this.llClearSubmodel.Text = "Clear";
            this.llClearSubmodel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llClearSubmodel_LinkClicked);
            // 
            // llClearModel
            // 
            this.llClearModel.AutoSize = true;
            this.llClearModel.Location = new Point(264, 75);
            this.llClearModel.Name = "llClearModel";
            this.llClearModel.Size = new Size(31, 13);
            this.llClearModel.TabIndex = 11;
            this.llClearModel.TabStop = true;
            this.llClearModel.Text = "Clear";
            this.llClearModel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llClearModel_LinkClicked);
            // 
            // cbSubmodel
            // 
            this.cbSubmodel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSubmodel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbSubmodel.FormattingEnabled = true;
            this.cbSubmodel.Location = new Point(82, 96);
            this.cbSubmodel.MaxLength = 35;
            this.cbSubmodel.Name = "cbSubmodel";
            this.cbSubmodel.Size = new Size(141, 24);
            this.cbSubmodel.TabIndex = 13;
            this.cbSubmodel.SelectedIndexChanged += new EventHandler(this.cbSubmodel_SelectedIndexChanged);
            this.cbSubmodel.KeyDown += new KeyEventHandler(this.cbSubmodel_KeyDown);
            // 
            // lblSubmodel
            // 
            this.lblSubmodel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSubmodel.ForeColor = Color.Blue;
            this.lblSubmodel.Location = new Point(6, 100);
            this.lblSubmodel.Margin = new Padding(1, 3, 3, 3);
            this.lblSubmodel.Name = "lblSubmodel";
            this.lblSubmodel.Size = new Size(70, 16);
            this.lblSubmodel.TabIndex = 12;
            this.lblSubmodel.Text = "Submodel";
            this.lblSubmodel.TextAlign = ContentAlignment.TopRight;
            // 
            // lblCount
            // 
            this.lblCount.Location = new Point(461, 106);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(88, 13);
            this.lblCount.TabIndex = 18;
            this.lblCount.Text = "Count: 0";
            this.lblCount.TextAlign = ContentAlignment.TopRight;
            // 
            // rbVINData
            // 
            this.rbVINData.AutoSize = true;
            this.rbVINData.Enabled = false;
            this.rbVINData.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbVINData.Location = new Point(109, -1);
            this.rbVINData.Name = "rbVINData";
            this.rbVINData.Size = new Size(80, 20);
            this.rbVINData.TabIndex = 1;
            this.rbVINData.Text = "VIN Data";
            this.rbVINData.UseVisualStyleBackColor = true;
            this.rbVINData.CheckedChanged += new EventHandler(this.rbVINData_CheckedChanged);
            // 
            // rbMELRATORVehicle
            // 
            this.rbMELRATORVehicle.AutoSize = true;
            this.rbMELRATORVehicle.Checked = true;
            this.rbMELRATORVehicle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbMELRATORVehicle.Location = new Point(3, -1);
            this.rbMELRATORVehicle.Name = "rbMELRATORVehicle";
            this.rbMELRATORVehicle.Size = new Size(100, 20);
            this.rbMELRATORVehicle.TabIndex = 0;
            this.rbMELRATORVehicle.TabStop = true;
            this.rbMELRATORVehicle.Text = "MELRATORVehicle";
            this.rbMELRATORVehicle.UseVisualStyleBackColor = true;
            this.rbMELRATORVehicle.CheckedChanged += new EventHandler(this.rbMELRATORVehicle_CheckedChanged);
            // 
            // llAddVeh
            // 
            this.llAddVeh.AutoSize = true;
            this.llAddVeh.Location = new Point(1135, 58);
            this.llAddVeh.Name = "llAddVeh";
            this.llAddVeh.Size = new Size(64, 13);
            this.llAddVeh.TabIndex = 40;
            this.llAddVeh.TabStop = true;
            this.llAddVeh.Text = "Add Vehicle";
            this.llAddVeh.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llAddVeh_LinkClicked);
            // 
            // fDBEditor
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1276, 561);
            this.Controls.Add(this.dgvTalviTia);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fDBEditor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Database Editor";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.fDBEditor_FormClosing);
            this.Load += new EventHandler(this.fDBEditor_Load);
            ((ISupportInitialize)(this.dgv)).EndInit();
            ((ISupportInitialize)(this.dgvTalviTia)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlVINMaint.ResumeLayout(false);
            this.pnlVINMaint.PerformLayout();
            this.pnlWMI.ResumeLayout(false);
            this.pnlWMI.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
