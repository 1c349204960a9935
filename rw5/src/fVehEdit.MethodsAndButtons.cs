/*
 * Loads, edits and saves one vehicle record in a Windows Forms window, sharing its connections,
 * settings and current records through pub. The constructor takes the vehicle and customer from
 * the repair-order list and runs SetUpForm. PopFields copies veh into the controls, and each
 * control's change handler writes back into veh and enables btSave. An enabled btSave is the
 * unsaved-changes flag that CheckSave tests. The skip flag is raised while code, not the user,
 * fills controls. The history grids read from the history connection, and opening a row hides this
 * window after setting fActivate and one of the from... flags; SaveInfo runs the duplicate checks,
 * saves through SaveVehicle and publishes the result.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using jalrivo.dll;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// The vehicle record: general tab (year to engine, licence, VIN, mileage, service dates,
    /// notes), details tab (engine, configuration and options), history tab (repair orders and
    /// labor done) and recommendations tab (revisions and service reminders). It is opened for
    /// a customer's vehicle (fCustEdit, fSearch) or a repair order's, and shows its caller again
    /// when it closes, handing the vehicle back through pub.veh.
    /// </summary>
    public partial class fVehEdit : Form
    {
        /// <summary>
        /// The colour of the caller's tab, which is also the caller's code (fromRO): the window
        /// shown again on closing. None shows the customer editor.
        /// </summary>
        public enum TabColor { None = 0, Green = 18, LightBlue = 19, Orange = 20, Yellow = 21 }

        private const string HELP_FILE = "veh_edit.aspx";
        /// <summary>
        /// File names placed under pub.app.TmpPath when a history order (PrintRO) or the full labor
        /// history (llPrintAllLabor_LinkClicked) is printed to a document.
        /// </summary>
        private const string PRINT_DOC_RO = "VehRO.pdf";
        private const string PRINT_DOC_LABOR_HX = "VehLaborHx.pdf";

        /// <summary>
        /// The record being edited. Every change handler writes into it by ref, and it is replaced
        /// as a whole by SetFormNew, by CheckSave when the user declines to save, and by
        /// TransferVehicle after a transfer.
        /// </summary>
        private rw.dll.cVehicle.Vehicle veh = new rw.dll.cVehicle.Vehicle();
        /// <summary>
        /// The repair-order list the form was opened with; the constructor seeds veh and, when
        /// needed, veh.cust from it.
        /// </summary>
        private cRO.ROList roList = new cRO.ROList();
        /// <summary>
        /// cnn serves the vehicle itself (duplicate checks, save, reload); cnnHx serves the
        /// repair-order history, labor lines, revisions and service reminders that the four grids
        /// show.
        /// </summary>
        private OleDbConnection cnn = null;
        private OleDbConnection cnnHx = null;
        /// <summary>
        /// Tab index requested by the caller; 2 opens on the history tab, as the constructor
        /// describes.
        /// </summary>
        private int tab = 0;
        /// <summary>
        /// The caller's TabColor code, so 0 or one of 18 to 21.
        /// </summary>
        private int fromRO = 0;
        /// <summary>
        /// True while code sets controls (PopFields, btDecode_Click), so that handlers which pass
        /// skip to TextBoxChanged or CheckBoxChanged do not take the change for the user's.
        /// </summary>
        private bool skip = false;
        private bool SkipSound = false;
        /// <summary>
        /// Set just before the form hides itself to open another window, in OpenROHx and
        /// btEditServRemLabor_Click.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Which child window was opened from here: a service reminder, a labor-history row, an
        /// order-history row or a revision row.
        /// </summary>
        private bool fromLabor = false;
        private bool fromLaborHx = false;
        private bool fromROHx = false;
        private bool fromRevHx = false;
        /// <summary>
        /// Grid row indexes remembered when a row is opened. The order-history grid keeps its index
        /// in pub.cRO.Record instead.
        /// </summary>
        private int SaveLaborHxRecord = 0;
        private int SaveRevisionRecord = 0;
        private int SaveServRemLaborRecord = 0;
        /// <summary>
        /// Earlier values offered as autocomplete for tbVar1 and tbVar2; null gives an empty
        /// suggestion list.
        /// </summary>
        private string[] var1 = null;
        private string[] var2 = null;
        /// <summary>
        /// Supplier lookup result whose first entry supplies the user and password passed to the
        /// vehicle-entry dialog; null when none is found.
        /// </summary>
        private cSupplier.Supplier[] suppCarQuest = null;
        /// <summary>
        /// Catalogue lists behind the engine and configuration combos. FillEngines fills eng and
        /// FillBodies fills arrBodyConfig; GetVehicleConfigIDData in PopFields fills the rest by
        /// ref.
        /// </summary>
        private cEngine.Engines[] eng = null;
        private cBody.Bodies[] arrBodyConfig = null;
        private cBedConfig.BedConfig[] arrBedConfig = null;
        private cBrake.BrakeConfig[] arrBrakeConfig = null;
        private cDriveType.DriveTypeConfig[] arrDriveType = null;
        private cMfrBodyCode.MfrBodyCodeConfig[] arrMfrBodyCode = null;
        private cSpringType.SpringTypeConfig[] arrSpringType = null;
        private cSteering.SteeringConfig[] arrSteeringConfig = null;
        private cTrans.Transmission[] arrTrans = null;
        private cWheelBase.WheelBaseConfig[] arrWheelBase = null;
        /// <summary>
        /// Data sets and views for the four history grids. Each PopGrid... method rebuilds its pair
        /// by ref and binds the view as the grid's DataSource.
        /// </summary>
        private DataSet dsROHx = null;
        private DataView dvROHx = null;
        private DataSet dsLaborHx = null;
        private DataView dvLaborHx = null;
        private DataSet dsRev = null;
        private DataView dvRev = null;
        private DataSet dsServRem = null;
        private DataView dvServRem = null;

        /// <summary>
        /// Opens RoList's vehicle (a new one when its VehicleID is 0) for RoList's customer on the
        /// given tab (2 the history); FromRO is the caller's tab colour.
        /// </summary>
        public fVehEdit(int Tab, cRO.ROList RoList, int FromRO)
        {
            InitializeComponent();
            tab = Tab;
            roList = RoList;
            veh = RoList.veh;
            // A vehicle with no owner yet (CustID 0) takes the list's customer, so a new vehicle
            // belongs to the customer the form was opened for.
            if (veh.cust.CustID == 0) veh.cust = RoList.cust;
            fromRO = FromRO;
            // Both connections are taken from the shared pub objects and used as they are.
            cnn = pub.rwCnn.cnn;
            cnnHx = pub.rwCnnHx.cnn;
            // SetUpForm only styles the grids and fills the fixed combos; no vehicle data is read
            // here.
            SetUpForm();
        }

        /// <summary>
        /// F1 is caught before the focused control sees it and opens the help page just as the link
        /// does, with null sender and arguments. Returning true marks the key as handled; every
        /// other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                llHelp_LinkClicked(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Methods
        /// <summary>
        /// Applies the shared header font and row height to the four history grids and ties one
        /// link's visibility to a misc setting. Delete and merge are locked in demo mode. The
        /// combos whose choices do not depend on the vehicle (steering, brakes, drive, bed,
        /// transmission) are filled once.
        /// </summary>
        private void SetUpForm()
        {
            foreach (DataGridView dgv in new DataGridView[] { dgvROHx, dgvLaborHx, dgvRev, dgvServRemLabor })
            {
                dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
                dgv.RowTemplate.Height = pub.RowHeight;
            }
            llCarFax.Visible = pub.set.misc.CarFax;
            // Demo mode disables delete and merge here, and SaveInfo keeps them off when a new
            // record is first saved.
            if (pub.set.modules.Demo)
            {
                llDelete.Enabled = false;
                llMerge.Enabled = false;
            }
            // These lists are fixed. The vehicle's own configuration values are placed into the
            // same combos later by GetVehicleConfigIDData in PopFields.
            pub.cSteering.PopTypeCombo(cbSteeringType);
            pub.cSteering.PopSystemCombo(cbSteeringSystem);
            pub.cBrake.PopBrakeCombo(cbBrakeFront);
            pub.cBrake.PopBrakeCombo(cbBrakeRear);
            pub.cBrake.PopBrakeSystemCombo(cbBrakeSystem);
            pub.cBrake.PopABSCombo(cbBrakeABS);
            pub.cDriveType.PopDriveCombo(cbDriveType);
            pub.cBedConfig.PopBedCombo(cbBed);
            pub.cTrans.PopTransmissionSpeedCombo(cbTransSpeed);
            pub.cTrans.PopTransmissionTypeCombo(cbTransType);
        }

        /// <summary>
        /// A new vehicle starts from the customer's defaults; with the vehicle-entry option on,
        /// the entry dialog asks for it (decoding the VIN or the plate) first.
        /// </summary>
        private void SetFormNew()
        {
            // A record not flagged as new is swapped for the customer's default vehicle. The
            // customer is kept aside first because veh is replaced.
            if (!veh.NewVehicle)
            {
                cCust.Customer cust = veh.cust;
                veh = pub.cVehicle.GetVehicleDef(cust, pub.set.def);
            }
            // The company falls back from the vehicle to its customer and then to the current
            // company. For example, vehicle 0 with customer 3 gives 3, and both 0 gives
            // pub.co.CompanyID.
            if (veh.CompanyID == 0) veh.CompanyID = veh.cust.CompanyID != 0 ? veh.cust.CompanyID : pub.co.CompanyID;
            Text = Resources.sNew + " " + Resources.sVehicle;
            // Save starts enabled, so a new record counts as unsaved. The actions and tabs that
            // need a stored VehicleID stay off until SaveInfo enables them.
            btSave.Enabled = true;
            llDelete.Enabled = false;
            llMerge.Enabled = false;
            llSellVeh.Enabled = false;
            llTransferHx.Enabled = false;
            tpHx.Enabled = false;
            tpRec.Enabled = false;
            if (pub.set.opt.ShowVehEntry)
            {
                // user and pass stay null when no supplier is found; otherwise the first
                // supplier's first stat entry supplies them.
                string user = null, pass = null;
                suppCarQuest = pub.cSupp.GetCarQuestSupplier(pub.arrSupp);
                if (suppCarQuest != null)
                {
                    user = suppCarQuest[0].stat[0].EData1;
                    pass = suppCarQuest[0].stat[0].EData2;
                }
                // The dialog fills veh.talviTia by ref. Its return value is ignored here, while
                // btDecode_Click acts only on a confirmed dialog.
                pub.cSDRVehicle.ShowVehEntry(this, pub.vehCnn.cnn, pub.regCnn.cnn, pub.app.DataPath, ref veh.talviTia, pub.co.CoName, pub.set.misc.VINDecoder, pub.app.DebugPath, user, pass, pub.set.misc.CarFax);
            }
        }

        /// <summary>
        /// For a new vehicle entered without the entry dialog, the first empty level of year,
        /// make, model is offered, and focus goes there.
        /// </summary>
        private void GetSelInfo()
        {
            // A stored vehicle (non-zero ID) is left as loaded.
            if (veh.VehicleID != 0) return;
            // Levels are checked top down. With a year but no make, FillMakes loads that year's
            // makes and focus goes to cbMake; the model list is built only once both year and make
            // are set.
            if (cbYear.Text.Length == 0)
            {
                cbYear.Focus();
            }
            else if (cbMake.Text.Length == 0)
            {
                FillMakes();
                cbMake.Focus();
            }
            else if (cbModel.Text.Length == 0)
            {
                FillModels();
                cbModel.Focus();
            }
        }

        /// <summary>
        /// Fills the form from veh. AAIAOnly refills only the catalogue part (year to engine,
        /// engine and configuration combos), as after an engine choice or a quick select.
        /// </summary>
        private void PopFields(bool AAIAOnly)
        {
            // skip stays raised for the whole fill so that handlers honouring it do not mark the
            // record as changed.
            skip = true;
            // A YearID of 0 shows as an empty year rather than "0". The same rule turns zero
            // mileages into empty boxes below.
            cbYear.Text = veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID != 0 ? veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString() : "";
            cbMake.Text = veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make;
            cbModel.Text = veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model;
            cbSubmodel.Text = veh.talviTia.aaiaVeh.vehicle.submodel.Submodel;
            cbBody.Text = veh.talviTia.aaiaVeh.vehicle.body.BodyString;
            cbEngine.Text = veh.talviTia.aaiaVeh.vehicle.engine.EngineString;
            cbCylinders.Text = veh.talviTia.aaiaVeh.vehicle.engine.Cylinders;
            cbFuel.Text = veh.talviTia.aaiaVeh.vehicle.engine.fuel.Fuel;
            cbFuelDel.Text = veh.talviTia.aaiaVeh.vehicle.engine.FuelDel;
            cbFuelDelSub.Text = veh.talviTia.aaiaVeh.vehicle.engine.FuelDelSub;
            cbAsp.Text = veh.talviTia.aaiaVeh.vehicle.engine.asp.Asp;
            cbIgnition.Text = veh.talviTia.aaiaVeh.vehicle.engine.ignition.Ignition;
            cbMan.Text = veh.talviTia.aaiaVeh.vehicle.engine.mfg.Mfr;
            // Sets the configuration combos, the vehicle-config ID box and the arr... lists by ref
            // from the catalogue connection, with veh.talviTia.aaiaVeh also passed by ref. Errors
            // are left in pub.err.
            pub.cVehicleConfig.GetVehicleConfigIDData(ref veh.talviTia.aaiaVeh, cbBed, cbBrakeFront, cbBrakeRear, cbBrakeSystem, cbBrakeABS, cbDriveType, cbMfrBodyCode, cbSpringFront, cbSpringRear, cbSteeringType, cbSteeringSystem, cbTransSpeed, cbTransType, cbMfrCode, cbMfr, cbWheelBase, tbVehConfigID, ref arrBedConfig, ref arrBrakeConfig, ref arrDriveType, ref arrMfrBodyCode, ref arrSpringType, ref arrSteeringConfig, ref arrTrans, ref arrWheelBase, pub.vehCnn.cnn, false, ref pub.err);
            lblInfo.Text = pub.cVehicle.GetVehicleString(veh, true);
            // With AAIAOnly set, the licence, VIN, mileage, dates, notes, options and history
            // grids stay as they are; only the catalogue part above is refreshed.
            if (!AAIAOnly)
            {
                tbLic.Text = veh.talviTia.License;
                cbSOC.Text = veh.talviTia.SOC;
                tbVIN.Text = veh.talviTia.VIN;
                tbProdDate.Text = veh.talviTia.ProdDate;
                tbMileage.Text = veh.Mileage != 0 ? veh.Mileage.ToString() : "";
                tbColor.Text = veh.Color;
                pub.rw.SetDateTime(dtLSD, veh.LSD, false, veh.VehicleID);
                tbLSM.Text = veh.LSM != 0 ? veh.LSM.ToString() : "";
                pub.rw.SetDateTime(dtNSD, veh.NSD, false, veh.VehicleID);
                tbNSM.Text = veh.NSM != 0 ? veh.NSM.ToString() : "";
                tbNotes.Text = veh.Notes;
                tbComments.Text = veh.Comments;
                tbVar1Cap.Text = veh.Var1Cap;
                tbVar1.Text = veh.Var1;
                tbVar2Cap.Text = veh.Var2Cap;
                tbVar2.Text = veh.Var2;
                tbOilSpec.Text = veh.OilSpec;
                chkActive.Checked = veh.Active;
                cbCylHead.Text = veh.vehDet.CylHead;
                cbShifter.Text = veh.vehDet.Shift;
                PopOptions();
                pub.rw.SetUpdated(lblUpdated, veh.Updated);
                // Only a stored vehicle gets a title, history grids and a disabled Save. A new one
                // keeps Save enabled from SetFormNew.
                if (veh.VehicleID != 0)
                {
                    Text = pub.cVehicle.GetVehicleString(veh, true);
                    PopGridROHx();
                    PopGridLaborHx();
                    PopGridRev();
                    PopGridServRemLabor();
                    btSave.Enabled = false;
                }
            }
            // Decode needs either a full 17-character VIN or both cbSOC and a licence. For
            // example, a 16-character VIN with no licence leaves it disabled. The licence and VIN
            // handlers recompute the same test.
            btDecode.Enabled = tbVIN.Text.Length == 17 || (cbSOC.Text.Length > 0 && tbLic.Text.Length > 0);
            skip = false;
        }

        /// <summary>
        /// Copies every option flag from veh.vehDet into its check box. It is called from PopFields
        /// while skip is raised, so check box handlers passing skip do not flag a change.
        /// </summary>
        private void PopOptions()
        {
            rw.dll.cVehicle.VehicleDetail d = veh.vehDet;
            chkDriver.Checked = d.ABDriver; chkPassenger.Checked = d.ABPassenger; chkFrontSide.Checked = d.ABFrontSide;
            chkRearSide.Checked = d.ABRearSide; chkFront.Checked = d.ABFront; chkSideTorso.Checked = d.ABSideTorso;
            chkSideCurtain.Checked = d.ABSideCurtain; chkRearCurtain.Checked = d.ABRearCurtain; chkKnee.Checked = d.ABKnee;
            chkCenter.Checked = d.ABCenter; chkSeatBelt.Checked = d.ABSeatBelt;
            chkAC.Checked = d.AC; chkAntiTheft.Checked = d.AntiTheft; chkCruise.Checked = d.Cruise; chkPB.Checked = d.PB;
            chkPDL.Checked = d.PDL; chkPS.Checked = d.PSteering; chkPSDriver.Checked = d.PSeatD; chkPSPass.Checked = d.PSeatP;
            chkPW.Checked = d.PW; chkTilt.Checked = d.Tilt; chkAMFM.Checked = d.AMFM; chkCassette.Checked = d.Cassette;
            chkCD.Checked = d.CD; chkCDM.Checked = d.CDM; chkDVD.Checked = d.DVD; chkPremiumSound.Checked = d.PremiumSound;
            chkSunRoof.Checked = d.SunRoof; chkMoonRoof.Checked = d.MoonRoof; chkFlipUpRoof.Checked = d.FlipUpRoof;
            chkSpoiler.Checked = d.Spoiler; chkPremiumWheels.Checked = d.PremiumWheels; chkNav.Checked = d.NavSystem;
            chkPhone.Checked = d.Telephone; chkIPod.Checked = d.IPod; chkStability.Checked = d.Stability;
            chkRearCamera.Checked = d.RearCamera; chkSideCamera.Checked = d.SideCamera; chkTPMS.Checked = d.TPMS;
            chkLeather.Checked = d.Leather; chkXM.Checked = d.XMRadio; chkBluetooth.Checked = d.Bluetooth;
            chkTow.Checked = d.Towing; chkOnStar.Checked = d.OnStar; chkSerp.Checked = d.Serp; chkLockingAxle.Checked = d.LockingAxle;
        }

        private void FillMakes()
        {
            // Makes are looked up by the year as text from the catalogue connection and replace
            // cbMake's list.
            cMake.Makes[] arr = pub.cMake.GetMakeArray(veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(), true, true, true, false, pub.vehCnn.cnn, false, ref pub.err);
            pub.cMake.PopMakeCombo(cbMake, arr);
        }

        private void FillModels()
        {
            // Models are filtered by year and make. When exactly one matches, it is selected at
            // once, which raises the combo's selection-change event as if the user had chosen it.
            cModel.Models[] arr = pub.cModel.GetModelArray(veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(), veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make, true, true, true, 1, pub.vehCnn.cnn, false, ref pub.err);
            pub.cModel.PopModelCombo(cbModel, arr);
            if (cbModel.Items.Count == 1)
            {
                cbModel.SelectedIndex = 0;
            }
        }

        private void FillSubmodels()
        {
            // Narrows one level further, by model, with the same single-match auto-select.
            cSubmodel.Submodels[] arr = pub.cSubmodel.GetSubmodelArray(veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(), veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make, veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model, pub.vehCnn.cnn, false, ref pub.err);
            pub.cSubmodel.PopSubmodelCombo(cbSubmodel, arr);
            if (cbSubmodel.Items.Count == 1)
            {
                cbSubmodel.SelectedIndex = 0;
            }
        }

        private void FillBodies()
        {
            // The body list is kept in arrBodyConfig as well as shown in cbBody; a single body is
            // selected at once.
            arrBodyConfig = pub.cBody.GetBodyArray(veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(), veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make, veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model, veh.talviTia.aaiaVeh.vehicle.submodel.Submodel, pub.vehCnn.cnn, false, ref pub.err);
            pub.cBody.PopBodyCombo(cbBody, arrBodyConfig);
            if (cbBody.Items.Count == 1)
            {
                cbBody.SelectedIndex = 0;
            }
        }

        private void FillEngines()
        {
            // Engines are filtered by the whole path from year to body, and the list is kept in
            // eng; a single engine is selected at once.
            eng = pub.cEngine.GetEngineArray(veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(), veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make, veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model, veh.talviTia.aaiaVeh.vehicle.submodel.Submodel, veh.talviTia.aaiaVeh.vehicle.body.BodyString, 1, pub.vehCnn.cnn, false, ref pub.err);
            pub.cEngine.PopEngineCombo(cbEngine, eng, false);
            if (cbEngine.Items.Count == 1)
            {
                cbEngine.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The first and second variable boxes offer the values used before.
        /// </summary>
        private void SetUpVarAutoComplete()
        {
            foreach (TextBox tb in new TextBox[] { tbVar1, tbVar2 })
            {
                // tbVar1 draws on var1 and tbVar2 on var2. A null array gives an empty source, so
                // no suggestions appear.
                string[] arr = tb == tbVar1 ? var1 : var2;
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                if (arr != null) col.AddRange(arr);
                tb.AutoCompleteCustomSource = col;
                // The custom source is attached together with its mode, so SuggestAppend uses only
                // the collection built above.
                tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
        }

        /// <summary>
        /// All four PopGrid... methods follow one pattern: rebuild the data set and view by ref
        /// from the history connection for pub.CID and this vehicle's company and ID, bind the
        /// view, then format the grid.
        /// </summary>
        private void PopGridROHx()
        {
            pub.cRO.PopROHxDGV(pub.CID, veh.CompanyID, veh.VehicleID, ref dsROHx, ref dvROHx, cnnHx);
            dgvROHx.DataSource = dvROHx;
            FormatGridROHx();
        }

        private void PopGridLaborHx()
        {
            pub.cROLine.PopLaborHxDGV(pub.CID, veh.CompanyID, veh.VehicleID, ref dsLaborHx, ref dvLaborHx, cnnHx);
            dgvLaborHx.DataSource = dvLaborHx;
            FormatGridLaborHx();
        }

        private void PopGridRev()
        {
            pub.cRevise.PopRORevDGV(pub.CID, veh.CompanyID, veh.VehicleID, ref dsRev, ref dvRev, cnnHx);
            dgvRev.DataSource = dvRev;
            FormatGridRev();
        }

        public void PopGridServRemLabor()
        {
            pub.cServRemLabor.PopServRemLaborDGV(pub.CID, veh.CompanyID, veh.VehicleID, ref dsServRem, ref dvServRem, cnnHx);
            dgvServRemLabor.DataSource = dvServRem;
            FormatGridServRemLabor();
        }

        private void FormatGridROHx()
        {
            // A grid with no columns has nothing bound, and the named-column lookups below would
            // fail on it, so formatting is skipped.
            if (dgvROHx.Columns.Count == 0) return;
            pub.sdr_forms.GetDataGridViewStyle(dgvROHx);
            // The key columns stay in the grid, hidden, because the open and print buttons read
            // CompanyID and ROListID from the selected row.
            dgvROHx.Columns["CompanyID"].Visible = false;
            dgvROHx.Columns["ROListID"].Visible = false;
            // "d" shows the short date and "f" a fixed-point amount; the numbers are passed as in
            // the other grids.
            pub.sdr_forms.SetDGVColumn(dgvROHx, "DateOut", Resources.sDate, true, false, false, 90, 2, "d");
            pub.sdr_forms.SetDGVColumn(dgvROHx, "EstID", Resources.sEstNo, true, false, false, 70, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvROHx, "ROID", Resources.sRONo, true, false, false, 70, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvROHx, "MileageOut", Resources.sMileage, true, false, false, 80, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvROHx, "LaborR", Resources.sLaborR, true, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvROHx, "PartsR", Resources.sPartsR, true, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvROHx, "SubletR", Resources.sSubletR, true, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvROHx, "FluidsR", Resources.sFluidsR, true, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvROHx, "TiresR", Resources.sTiresR, true, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvROHx, "Total", Resources.sTotalD, true, false, false, 90, 2, "f");
            dgvROHx.ClearSelection();
            // The no-history label appears only when the bound view has no rows.
            lblNoROHx.Visible = dgvROHx.Rows.Count == 0;
        }

        private void FormatGridLaborHx()
        {
            if (dgvLaborHx.Columns.Count == 0) return;
            pub.sdr_forms.GetDataGridViewStyle(dgvLaborHx);
            dgvLaborHx.Columns["CompanyID"].Visible = false;
            // ROListID stays in the grid, hidden, because btOpenLaborHx_Click opens the order by
            // it.
            dgvLaborHx.Columns["ROLineID"].Visible = false;
            dgvLaborHx.Columns["ROListID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvLaborHx, "DateOut", Resources.sDate, true, false, false, 90, 2, "d");
            // The description column gets the widest setting, 400, as Reason does in the revisions
            // grid.
            pub.sdr_forms.SetDGVColumn(dgvLaborHx, "Desc2", Resources.sDesc, true, false, false, 400, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvLaborHx, "MileageOut", Resources.sMileage, true, false, false, 80, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvLaborHx, "EstID", Resources.sEstNo, true, false, false, 70, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvLaborHx, "ROID", Resources.sRONo, true, false, false, 70, 2, null);
            dgvLaborHx.ClearSelection();
        }

        private void FormatGridRev()
        {
            if (dgvRev.Columns.Count == 0) return;
            pub.sdr_forms.GetDataGridViewStyle(dgvRev);
            dgvRev.Columns["CompanyID"].Visible = false;
            // CompanyID and ROListID are hidden but still read by the open and print buttons for
            // revisions.
            dgvRev.Columns["ROReviseID"].Visible = false;
            dgvRev.Columns["ROListID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvRev, "UpdatedDate", Resources.sDate, true, false, false, 90, 2, "d");
            pub.sdr_forms.SetDGVColumn(dgvRev, "EstID", Resources.sEstNo, true, false, false, 70, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvRev, "ROID", Resources.sRONo, true, false, false, 70, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvRev, "Reason", Resources.sReason, true, false, false, 400, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvRev, "Addition", Resources.vehAdditionD, true, false, false, 90, 2, "f");
            dgvRev.ClearSelection();
        }

        private void FormatGridServRemLabor()
        {
            if (dgvServRemLabor.Columns.Count == 0) return;
            pub.sdr_forms.GetDataGridViewStyle(dgvServRemLabor);
            // ServRemLaborID and CompanyID are hidden but are the keys btEditServRemLabor_Click
            // reloads the reminder by.
            dgvServRemLabor.Columns["ServRemLaborID"].Visible = false;
            dgvServRemLabor.Columns["LaborID"].Visible = false;
            dgvServRemLabor.Columns["CompanyID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "Title", Resources.sTitle, true, false, false, 350, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "LSD", Resources.sLastService, true, false, false, 100, 2, "d");
            pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "LSM", Resources.sLastMileage, true, false, false, 90, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "NSD", Resources.sNextService, true, false, false, 100, 2, "d");
            pub.sdr_forms.SetDGVColumn(dgvServRemLabor, "NSM", Resources.sNextMileage, true, false, false, 90, 2, null);
            dgvServRemLabor.ClearSelection();
        }

        /// <summary>
        /// Checks the licence and VIN against the other vehicles before saving.
        /// </summary>
        private bool CheckValidData()
        {
            // The licence check runs only for a non-empty licence. A duplicate asks the user, with
            // No as the default. No puts focus back on the licence and blocks the save.
            if (veh.talviTia.License != null && veh.talviTia.License != "" && pub.cVehicle.CheckDupLic(pub.CID, veh, false, cnn, false, ref pub.err))
            {
                if (pub.sdr_forms.avMessageBox(this, Resources.vehLicDup, Resources.vehDupVINCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes)
                {
                    tbLic.Focus();
                    return false;
                }
            }
            // The VIN check passes true where the licence check passes false, and it uses the
            // global duplicate message. Its refusal focuses the VIN box.
            if (veh.talviTia.VIN != null && veh.talviTia.VIN != "" && pub.cVehicle.CheckDupVIN(pub.CID, veh, true, cnn, false, ref pub.err))
            {
                if (pub.sdr_forms.avMessageBox(this, Resources.vehDupVINGlobal, Resources.vehDupVINCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes)
                {
                    tbVIN.Focus();
                    return false;
                }
            }
            // Both checks passing, or the user accepting each duplicate, lets the save go ahead.
            return true;
        }

        private bool SaveInfo()
        {
            // An expired program refuses every save, before any duplicate check runs.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
                return false;
            }
            if (!CheckValidData()) return false;
            // isNew has to be read before SaveVehicle, which takes veh by ref and may change its
            // VehicleID.
            bool isNew = veh.VehicleID == 0;
            if (!pub.cVehicle.SaveVehicle(pub.CID, veh.CompanyID, ref veh, true, cnn, cnnHx, false, ref pub.err)) return false;
            // pub.veh is set only after a successful save.
            pub.veh = veh;
            if (isNew)
            {
                llDelete.Enabled = !pub.set.modules.Demo;
                llMerge.Enabled = !pub.set.modules.Demo;
                llSellVeh.Enabled = true;
                llTransferHx.Enabled = true;
                tpHx.Enabled = true;
                tpRec.Enabled = true;
            }
            // Speech, when on, replaces the save sound.
            if (pub.set.av.EnableSpeech)
            {
                pub.sdr_forms.Speak(Resources.vehSSSavedSuccess);
            }
            else
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            }
            // Disabling Save marks the record as clean for CheckSave.
            btSave.Enabled = false;
            Text = pub.cVehicle.GetVehicleString(veh, true);
            pub.rw.SetUpdated(lblUpdated, veh.Updated);
            return true;
        }

        /// <summary>
        /// Asks to save unsaved changes; false (and the close cancelled) when the user cancels or
        /// the save fails.
        /// </summary>
        private bool CheckSave(FormClosingEventArgs e)
        {
            // Nothing is asked when there are no changes (Save disabled) or when expiry blocks
            // saving, so an expired program closes without a prompt.
            if (btSave.Enabled && !pub.Expired)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        // A failed save cancels the close, so the user stays on the form with the
                        // edits intact.
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                            return false;
                        }
                        break;
                    case DialogResult.No:
                        // No discards the edits by reloading the stored vehicle; a new record (ID
                        // 0) keeps veh as it is.
                        if (veh.VehicleID != 0)
                        {
                            veh = pub.cVehicle.GetVehicle(pub.CID, veh.CompanyID, veh.VehicleID, true, cnn, false, ref pub.err);
                        }
                        break;
                    // Cancel, or any answer other than Yes or No, stops the close.
                    default:
                        e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        private void OpenROHx(int Tab, int CompanyID, int ROListID)
        {
            // The order is read into fresh pub history objects, which ShowRO receives. Tab picks
            // the tab it opens on: 0 from order history, 1 from labor history, 8 from revisions.
            pub.roListHx = new cRO.ROList();
            pub.roDetHx = new cRO.RODetail();
            pub.cRO.GetRO(pub.CID, CompanyID, ROListID, ref pub.roListHx, ref pub.roDetHx, false, false, null, cnnHx, false, ref pub.err);
            // fActivate is set and the form hidden before ShowRO runs, so the order window appears
            // with this one out of sight.
            fActivate = true;
            Visible = false;
            pub.cMain.ShowRO(Tab, pub.roListHx, pub.roDetHx, true, true);
        }

        private void PrintRO(int CompanyID, int ROListID, bool Estimate)
        {
            // Read into pub's history order, as the reprint does: an order and its details
            // together are too big for one method's locals under Mono's interpreter.
            pub.roListHx = new cRO.ROList();
            pub.roDetHx = new cRO.RODetail();
            pub.cRO.GetRO(pub.CID, CompanyID, ROListID, ref pub.roListHx, ref pub.roDetHx, true, false, null, cnnHx, false, ref pub.err);
            // Payments are read separately and attached to the detail. They are keyed by the
            // company and list ID read back on the order.
            pub.roDetHx.arrPay = pub.cPayment.GetPaymentArray(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, pub.set.arrPayMethodAll, cnnHx, false, ref pub.err);
            // Estimate picks the document caption. Output goes to VehRO.pdf in the temp path and
            // to the invoice printer.
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Estimate ? Resources.sEstimate : Resources.sWorkOrder, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_RO, pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            cRO.ROReport rpt = pub.cRO.GetROReport(pub.roListHx, pub.roDetHx, pub.set.printSettings.ROCopies, true, false, false, false, pub.set.opt.FirstLast, pub.set.opt.PrintDateMileageInOut, true, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
            // The same report feeds both layouts; only the print call differs.
            if (Estimate)
            {
                pub.pRO.PrintEstimate(rpt, ref pds, false, ref pub.err);
            }
            else
            {
                pub.pRO.PrintRO(rpt, ref pds, false, ref pub.err);
            }
        }

        /// <summary>
        /// Sells the vehicle to another customer (its history stays with the old owner) or
        /// moves it with its history.
        /// </summary>
        private void TransferVehicle(bool Sell)
        {
            // Selling and moving history are separately protected actions. A refused password ends
            // here with nothing changed.
            if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, Sell ? "vehSellVeh" : "vehTransferHx", Sell ? Resources.vehSecSellVeh : Resources.vehSecTransferHx)) return;
            // The constructed closing event lets CheckSave's prompt run outside a real close. Only
            // its return value is used; the Cancel flag it may set is not read.
            FormClosingEventArgs fce = new FormClosingEventArgs(CloseReason.None, false);
            if (!CheckSave(fce)) return;
            // The customer chosen in the dialog is read afterwards from pub.mergeCust, both for
            // the confirmation and for the transfer.
            fCustSel form = new fCustSel(veh.cust);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // For example, a sale reads vehSellVeh, then the vehicle string in capitals, then
                // sTo, then the customer name in capitals, then "?".
                string msg = (Sell ? Resources.vehSellVeh : Resources.vehTransferHx) + pub.cVehicle.GetVehicleString(veh, true).ToUpper() + Resources.sTo + pub.cCust.GetCustString(pub.mergeCust, pub.set.opt.FirstLast).ToUpper() + "?";
                if (pub.sdr_forms.avMessageBox(this, msg, Sell ? Resources.vehSellVehCap : Resources.vehTransferHxCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                {
                    // The image connection is passed alongside the main and history connections.
                    if (pub.cVehicle.TransferVehicle(pub.CID, pub.co.CompanyID, Sell, veh.VehicleID, veh.CompanyID, pub.mergeCust.CustID, pub.mergeCust.CompanyID, pub.set.opt.FirstLast, cnn, cnnHx, pub.rwCnnImg.cnn, false, ref pub.err))
                    {
                        if (pub.set.av.EnableSpeech)
                        {
                            pub.sdr_forms.Speak(Sell ? Resources.vehSSSoldSuccess : Resources.vehSSTxSuccess);
                        }
                        else
                        {
                            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                        }
                        // After a successful transfer, veh is replaced by an empty vehicle and
                        // Save disabled before Close, since the record now sits with another
                        // customer.
                        veh = new rw.dll.cVehicle.Vehicle();
                        btSave.Enabled = false;
                        Close();
                    }
                }
            }
            // The dialog is disposed on every path that created it, including Cancel and a No
            // answer.
            form.Dispose();
        }

        private void SetToolTips()
        {
            // With tool tips off nothing is touched. Otherwise the shared ToolTip is cleared
            // first, so tips set on it by other windows are dropped before this form's are added.
            if (!pub.set.opt.ShowToolTips) return;
            pub.set.tt.RemoveAll();
            pub.set.tt.SetToolTip(btSave, ResourcesTT.ttVehSave);
            pub.set.tt.SetToolTip(btClose, ResourcesTT.ttVehClose);
            pub.set.tt.SetToolTip(btDecode, ResourcesTT.ttVehDecode);
            pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttVehDelete);
            pub.set.tt.SetToolTip(llMerge, ResourcesTT.ttVehMerge);
            pub.set.tt.SetToolTip(llSellVeh, ResourcesTT.ttVehSellVeh);
            pub.set.tt.SetToolTip(llTransferHx, ResourcesTT.ttVehTxHx);
            pub.set.tt.SetToolTip(llEmailVIN, ResourcesTT.ttVehEmailVIN);
            pub.set.tt.SetToolTip(llCarFax, ResourcesTT.ttVehCarFax);
            pub.set.tt.SetToolTip(llFluidSpec, ResourcesTT.ttVehFluidSpec);
            pub.set.tt.SetToolTip(llQuickSelect, ResourcesTT.ttVehQuickSelect);
            pub.set.tt.SetToolTip(llScanBarcode, ResourcesTT.ttVehScanBarcode);
            pub.set.tt.SetToolTip(llScanVINBarcode, ResourcesTT.ttVehVINBarcode);
            pub.set.tt.SetToolTip(chkActive, ResourcesTT.ttVehActive);
            pub.set.tt.SetToolTip(cbYear, ResourcesTT.ttVehYear);
            pub.set.tt.SetToolTip(cbMake, ResourcesTT.ttVehMake);
            pub.set.tt.SetToolTip(cbModel, ResourcesTT.ttVehModel);
            pub.set.tt.SetToolTip(cbSubmodel, ResourcesTT.ttVehSubmodel);
            pub.set.tt.SetToolTip(cbBody, ResourcesTT.ttVehBody);
            pub.set.tt.SetToolTip(cbEngine, ResourcesTT.ttVehEngine);
            pub.set.tt.SetToolTip(tbLic, ResourcesTT.ttVehLic);
            pub.set.tt.SetToolTip(cbSOC, ResourcesTT.ttVehSOC);
            pub.set.tt.SetToolTip(tbVIN, ResourcesTT.ttVehVIN);
            pub.set.tt.SetToolTip(tbProdDate, ResourcesTT.ttVehProdDate);
            pub.set.tt.SetToolTip(tbMileage, ResourcesTT.ttVehMileage);
            pub.set.tt.SetToolTip(tbColor, ResourcesTT.ttVehColor);
            pub.set.tt.SetToolTip(dtLSD, ResourcesTT.ttVehLSD);
            pub.set.tt.SetToolTip(tbLSM, ResourcesTT.ttVehLSM);
            pub.set.tt.SetToolTip(dtNSD, ResourcesTT.ttVehNSD);
            pub.set.tt.SetToolTip(tbNSM, ResourcesTT.ttVehNSM);
            pub.set.tt.SetToolTip(tbNotes, ResourcesTT.ttVehNotes);
            pub.set.tt.SetToolTip(tbComments, ResourcesTT.ttVehComments);
            pub.set.tt.SetToolTip(tbVar1Cap, ResourcesTT.ttVehVar1Cap);
            pub.set.tt.SetToolTip(tbVar1, ResourcesTT.ttVehVar1);
            pub.set.tt.SetToolTip(tbVar2Cap, ResourcesTT.ttVehVar2Cap);
            pub.set.tt.SetToolTip(tbVar2, ResourcesTT.ttVehVar2);
            pub.set.tt.SetToolTip(tbOilSpec, ResourcesTT.ttVehOilSpec);
            pub.set.tt.SetToolTip(tbVehConfigID, ResourcesTT.ttVehConfigID);
            pub.set.tt.SetToolTip(btOpenROHx, ResourcesTT.ttVehROHx);
            pub.set.tt.SetToolTip(btPrintROHx, ResourcesTT.ttVehPrintROHx);
            pub.set.tt.SetToolTip(btOpenLaborHx, ResourcesTT.ttVehLaborHx);
            pub.set.tt.SetToolTip(llPrintAllLabor, ResourcesTT.ttVehPrintAllLabor);
            pub.set.tt.SetToolTip(btOpenRev, ResourcesTT.ttVehRev);
            pub.set.tt.SetToolTip(btPrintRev, ResourcesTT.ttVehPrintRev);
            pub.set.tt.SetToolTip(btEditServRemLabor, ResourcesTT.ttVehEditServRemLabor);
            pub.set.tt.SetToolTip(llDelServRem, ResourcesTT.ttVehDelServRemLabor);
        }
        #endregion

        #region Buttons and links
        private void btSave_Click(object sender, EventArgs e)
        {
            // The result is not used; a refused or failed save leaves the button state as it was.
            SaveInfo();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btDecode_Click(object sender, EventArgs e)
        {
            // The vehicle-entry dialog decodes the VIN (or the state and plate) into the vehicle.
            string user = null, pass = null;
            // Credentials are found the same way as in SetFormNew.
            suppCarQuest = pub.cSupp.GetCarQuestSupplier(pub.arrSupp);
            if (suppCarQuest != null)
            {
                user = suppCarQuest[0].stat[0].EData1;
                pass = suppCarQuest[0].stat[0].EData2;
            }
            // Only a confirmed dialog changes the form.
            if (pub.cSDRVehicle.ShowVehEntry(this, pub.vehCnn.cnn, pub.regCnn.cnn, pub.app.DataPath, ref veh.talviTia, pub.co.CoName, pub.set.misc.VINDecoder, pub.app.DebugPath, user, pass, pub.set.misc.CarFax))
            {
                // The four text boxes are set under skip, then PopFields(true) refreshes the
                // catalogue part. Save is enabled afterwards because the dialog changed veh.
                skip = true;
                tbVIN.Text = veh.talviTia.VIN;
                tbLic.Text = veh.talviTia.License;
                cbSOC.Text = veh.talviTia.SOC;
                tbProdDate.Text = veh.talviTia.ProdDate;
                skip = false;
                PopFields(true);
                btSave.Enabled = true;
            }
        }

        private void btOpenROHx_Click(object sender, EventArgs e)
        {
            // With no selected row the button does nothing; the same guard opens each history
            // button below.
            if (dgvROHx.SelectedRows.Count == 0) return;
            // The row index goes to pub.cRO.Record rather than a field of this form.
            pub.cRO.Record = dgvROHx.SelectedRows[0].Index;
            fromROHx = true;
            OpenROHx(0, Convert.ToInt32(dgvROHx.SelectedRows[0].Cells["CompanyID"].Value), Convert.ToInt32(dgvROHx.SelectedRows[0].Cells["ROListID"].Value));
        }

        private void btPrintROHx_Click(object sender, EventArgs e)
        {
            if (dgvROHx.SelectedRows.Count == 0) return;
            // A row whose ROID is 0 prints as an estimate; any other prints as a work order.
            PrintRO(Convert.ToInt32(dgvROHx.SelectedRows[0].Cells["CompanyID"].Value), Convert.ToInt32(dgvROHx.SelectedRows[0].Cells["ROListID"].Value), Convert.ToInt32(dgvROHx.SelectedRows[0].Cells["ROID"].Value) == 0);
        }

        private void btOpenLaborHx_Click(object sender, EventArgs e)
        {
            if (dgvLaborHx.SelectedRows.Count == 0) return;
            SaveLaborHxRecord = dgvLaborHx.SelectedRows[0].Index;
            fromLaborHx = true;
            // The order opens on tab 1, from the same hidden columns as the order-history button.
            OpenROHx(1, Convert.ToInt32(dgvLaborHx.SelectedRows[0].Cells["CompanyID"].Value), Convert.ToInt32(dgvLaborHx.SelectedRows[0].Cells["ROListID"].Value));
        }

        private void llPrintAllLabor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The whole labor history is printed, not just the selected row. The lookup gets the
            // VIN along with the vehicle ID, and the output goes to VehLaborHx.pdf on the report
            // printer.
            cROLine.LaborHistory[] laborHx = pub.cROLine.GetLaborHxArray(pub.CID, veh.CompanyID, veh.VehicleID, veh.talviTia.VIN, cnnHx, false, ref pub.err);
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_LABOR_HX, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            pub.pRO.PrintVehLaborHx(pub.cROLine.GetVehicleLaborHxReport(veh, laborHx, pub.set.opt.FirstLast), ref pds, false, ref pub.err);
        }

        private void btOpenRev_Click(object sender, EventArgs e)
        {
            if (dgvRev.SelectedRows.Count == 0) return;
            SaveRevisionRecord = dgvRev.SelectedRows[0].Index;
            fromRevHx = true;
            OpenROHx(8, Convert.ToInt32(dgvRev.SelectedRows[0].Cells["CompanyID"].Value), Convert.ToInt32(dgvRev.SelectedRows[0].Cells["ROListID"].Value));
        }

        private void btPrintRev_Click(object sender, EventArgs e)
        {
            if (dgvRev.SelectedRows.Count == 0) return;
            // Revisions always print as estimates, whatever the order's ROID.
            PrintRO(Convert.ToInt32(dgvRev.SelectedRows[0].Cells["CompanyID"].Value), Convert.ToInt32(dgvRev.SelectedRows[0].Cells["ROListID"].Value), true);
        }

        private void btEditServRemLabor_Click(object sender, EventArgs e)
        {
            if (dgvServRemLabor.SelectedRows.Count == 0) return;
            SaveServRemLaborRecord = dgvServRemLabor.SelectedRows[0].Index;
            // The temporary object only carries CompanyID and ServRemLaborID into the lookup; it
            // is then replaced by the reminder read from the history connection.
            cServRemLabor.ServiceReminderLabor srl = new cServRemLabor.ServiceReminderLabor();
            srl.CompanyID = Convert.ToInt32(dgvServRemLabor.SelectedRows[0].Cells["CompanyID"].Value);
            srl.ServRemLaborID = Convert.ToInt32(dgvServRemLabor.SelectedRows[0].Cells["ServRemLaborID"].Value);
            srl = pub.cServRemLabor.GetServRemLabor(pub.CID, srl.CompanyID, srl.ServRemLaborID, cnnHx, false, ref pub.err);
            // The flags are set and the form hidden before the reminder window opens. It opens as
            // an MDI child of pub.app.Owner with Show, not as a dialog, so this method returns at
            // once.
            fromLabor = true;
            fActivate = true;
            Visible = false;
            fServRemLabor form = new fServRemLabor(srl);
            form.MdiParent = pub.app.Owner;
            form.Show();
        }

        private void llSellVeh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TransferVehicle(true);
        }

        private void llTransferHx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TransferVehicle(false);
        }
        #endregion

        #region Fields
        /// <summary>
        /// Shared by every text box: the focus colour is set on enter and restored on leave, and
        /// key handling is common to all.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox((TextBox)sender, e);
        }

        private void tbLic_TextChanged(object sender, EventArgs e)
        {
            // Licence and VIN edits also recompute the Decode rule used in PopFields.
            pub.rw.TextBoxChanged(tbLic, ref veh.talviTia.License, ref btSave);
            btDecode.Enabled = tbVIN.Text.Length == 17 || (cbSOC.Text.Length > 0 && tbLic.Text.Length > 0);
        }

        private void tbVIN_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbVIN, ref veh.talviTia.VIN, ref btSave);
            btDecode.Enabled = tbVIN.Text.Length == 17 || (cbSOC.Text.Length > 0 && tbLic.Text.Length > 0);
        }

        private void tbProdDate_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbProdDate, ref veh.talviTia.ProdDate, ref btSave); }
        /// <summary>
        /// Mileage, LSM and NSM are int fields edited as text; of the text boxes, only these three
        /// pass skip.
        /// </summary>
        private void tbMileage_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbMileage, ref veh.Mileage, ref btSave, skip); }
        private void tbColor_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbColor, ref veh.Color, ref btSave); }
        private void tbLSM_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbLSM, ref veh.LSM, ref btSave, skip); }
        private void tbNSM_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbNSM, ref veh.NSM, ref btSave, skip); }
        private void tbNotes_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbNotes, ref veh.Notes, ref btSave); }
        private void tbComments_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbComments, ref veh.Comments, ref btSave); }
        private void tbVar1Cap_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbVar1Cap, ref veh.Var1Cap, ref btSave); }
        private void tbVar1_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbVar1, ref veh.Var1, ref btSave); }
        private void tbVar2Cap_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbVar2Cap, ref veh.Var2Cap, ref btSave); }
        private void tbVar2_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbVar2, ref veh.Var2, ref btSave); }
        private void tbOilSpec_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbOilSpec, ref veh.OilSpec, ref btSave); }

        /// <summary>
        /// Every check box handler passes skip, so PopFields and PopOptions can set the boxes
        /// without marking the record as changed.
        /// </summary>
        private void chkActive_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkActive, ref veh.Active, btSave, skip); }
        private void chkDriver_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkDriver, ref veh.vehDet.ABDriver, btSave, skip); }
        private void chkCenter_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkCenter, ref veh.vehDet.ABCenter, btSave, skip); }
        private void chkAC_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkAC, ref veh.vehDet.AC, btSave, skip); }
        private void chkAntiTheft_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkAntiTheft, ref veh.vehDet.AntiTheft, btSave, skip); }
        private void chkCruise_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkCruise, ref veh.vehDet.Cruise, btSave, skip); }
        private void chkAMFM_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkAMFM, ref veh.vehDet.AMFM, btSave, skip); }
        private void chkCassette_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkCassette, ref veh.vehDet.Cassette, btSave, skip); }
        private void chkCD_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkCD, ref veh.vehDet.CD, btSave, skip); }
        private void chkCDM_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkCDM, ref veh.vehDet.CDM, btSave, skip); }
        private void chkRearCamera_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkRearCamera, ref veh.vehDet.RearCamera, btSave, skip); }
        private void chkBluetooth_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkBluetooth, ref veh.vehDet.Bluetooth, btSave, skip); }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed along with the form when disposing
            // is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
