/*
 * Edits one vehicle's maintenance record in memory and writes it back through the cVehMaintenance
 * helper on pub. The constructor fetches the record, a parts catalogue and twenty lists of values
 * already stored. The Load event creates the grid columns, and PopFields then copies the record
 * into the controls. After that, the change handlers of the fluid, tire, reset and checkbox
 * controls write straight into vehMaint and enable Save, while the add and remove links change one
 * part array and call that list's Pop method to rebuild its grid and joined string. SaveInfo
 * persists the record, called from the Save button or from the prompt that FormClosing shows while
 * Save is enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace talvitia.dll
{
    /// <summary>
    /// Maintenance-spec editor for one vehicle. Each of the six part lists (battery, belt, air,
    /// cabin, fuel, oil) keeps an array in vehMaint, a grid that mirrors it, and a joined string
    /// rebuilt from the array. Every other field is copied into vehMaint by its change handler.
    /// </summary>
    public class fVehMaintenance : Form
    {

        /// <summary>
        /// The record being edited. Every handler writes into it, and SaveInfo persists it.
        /// </summary>
        private cVehMaintenance.VehMaintenance vehMaint = default(cVehMaintenance.VehMaintenance);
        /// <summary>
        /// Catalogue of known parts. It is only read here, to fill the manufacturer and part-number
        /// suggestions, and is never changed or saved.
        /// </summary>
        private cVehMaintenance.VehMaintenance AllParts = default(cVehMaintenance.VehMaintenance);
        /// <summary>
        /// Suggestion lists for the fluid, quantity, reset and tire combos. Any of them may be
        /// null, which PopCombo treats as an empty list.
        /// </summary>
        private string[] arrAC = null;
        private string[] arrTrans = null;
        private string[] arrPS = null;
        private string[] arrTransfer = null;
        private string[] arrOil = null;
        private string[] arrBrake = null;
        private string[] arrCoolant = null;
        private string[] arrDiff = null;
        /// <summary>
        /// One quantity list per fluid, declared in the same order as the fluid arrays above. Each
        /// is paired with its fluid only by name.
        /// </summary>
        private string[] arrACQty = null;
        private string[] arrTransQty = null;
        private string[] arrPSQty = null;
        private string[] arrTransferQty = null;
        private string[] arrOilQty = null;
        private string[] arrBrakeQty = null;
        private string[] arrCoolantQty = null;
        private string[] arrDiffQty = null;
        /// <summary>
        /// arrTPMS and arrESC fill the reset-procedure combos cbTPMS and cbESC. The TPMS and ESC
        /// checkboxes get no list.
        /// </summary>
        private string[] arrTPMS = null;
        private string[] arrESC = null;
        /// <summary>
        /// arrFront and arrRear fill the tire-size combos cbFront and cbRear. The PSI spinners take
        /// numbers and have no suggestion list.
        /// </summary>
        private string[] arrFront = null;
        private string[] arrRear = null;

        /// <summary>
        /// Loads everything before the form is shown: the vehicle's record, the full parts
        /// catalogue, and, for each fluid, quantity, reset and tire field, the distinct values
        /// already stored under the named column. Each column name must match the combo its array
        /// feeds in PopFields.
        /// </summary>
        public fVehMaintenance(int VINID)
        {
            // InitializeComponent creates the controls and wires their handlers, so it must run
            // before anything here or in Load touches a control. The loads below only fill fields,
            // and no control gets a value until PopFields runs from the Load event.
            InitializeComponent();
            // The fetched record replaces the default one, and PopFields shows it. Every load here
            // passes the same pub.err by ref, so a later call can overwrite what an earlier one
            // left in it.
            this.vehMaint = pub.cVehMaintenance.GetVehMaintenance(VINID, pub.vehCnn.cnn, false, ref pub.err);
            // The catalogue is kept apart from vehMaint. Adding a part to this vehicle does not
            // add it to the manufacturer or part-number suggestions while the form is open.
            this.AllParts = pub.cVehMaintenance.GetVehMaintPartsArray(pub.vehCnn.cnn, false, ref pub.err);
            // Written after loading so the record's VINID always equals the argument, whatever
            // GetVehMaintenance returned. PopFields uses this value to decide whether Save starts
            // disabled.
            this.vehMaint.VINID = VINID;
            // Twenty lookups follow, one per suggestion array, in the same order as the field
            // declarations. Each array is tied to its stored column only by the string passed
            // here.
            this.arrAC = pub.cVehMaintenance.GetVehMaintDistinct("ACRefrigerant", pub.vehCnn.cnn, false, ref pub.err);
            this.arrTrans = pub.cVehMaintenance.GetVehMaintDistinct("TransFluid", pub.vehCnn.cnn, false, ref pub.err);
            // The column is "PowerSteeringFluid", the field is arrPS and the combo is
            // cbPowerSteering. These three names are linked only through this line and PopFields.
            this.arrPS = pub.cVehMaintenance.GetVehMaintDistinct("PowerSteeringFluid", pub.vehCnn.cnn, false, ref pub.err);
            this.arrTransfer = pub.cVehMaintenance.GetVehMaintDistinct("TransferCaseFluid", pub.vehCnn.cnn, false, ref pub.err);
            this.arrOil = pub.cVehMaintenance.GetVehMaintDistinct("Oil", pub.vehCnn.cnn, false, ref pub.err);
            this.arrBrake = pub.cVehMaintenance.GetVehMaintDistinct("BrakeFluid", pub.vehCnn.cnn, false, ref pub.err);
            this.arrCoolant = pub.cVehMaintenance.GetVehMaintDistinct("Coolant", pub.vehCnn.cnn, false, ref pub.err);
            this.arrDiff = pub.cVehMaintenance.GetVehMaintDistinct("DifferentialFluid", pub.vehCnn.cnn, false, ref pub.err);
            // Quantity columns are fetched by their own names, and no fluid value is passed. The
            // quantity suggestions therefore do not depend on which fluid is picked in the
            // neighbouring combo.
            this.arrACQty = pub.cVehMaintenance.GetVehMaintDistinct("ACQty", pub.vehCnn.cnn, false, ref pub.err);
            this.arrTransQty = pub.cVehMaintenance.GetVehMaintDistinct("TransQty", pub.vehCnn.cnn, false, ref pub.err);
            this.arrPSQty = pub.cVehMaintenance.GetVehMaintDistinct("PowerSteeringQty", pub.vehCnn.cnn, false, ref pub.err);
            this.arrTransferQty = pub.cVehMaintenance.GetVehMaintDistinct("TransferCaseQty", pub.vehCnn.cnn, false, ref pub.err);
            this.arrOilQty = pub.cVehMaintenance.GetVehMaintDistinct("OilQty", pub.vehCnn.cnn, false, ref pub.err);
            this.arrBrakeQty = pub.cVehMaintenance.GetVehMaintDistinct("BrakeQty", pub.vehCnn.cnn, false, ref pub.err);
            this.arrCoolantQty = pub.cVehMaintenance.GetVehMaintDistinct("CoolantQty", pub.vehCnn.cnn, false, ref pub.err);
            this.arrDiffQty = pub.cVehMaintenance.GetVehMaintDistinct("DifferentialQty", pub.vehCnn.cnn, false, ref pub.err);
            // The reset-procedure columns feed the two wide combos in the untitled misc group.
            this.arrTPMS = pub.cVehMaintenance.GetVehMaintDistinct("TPMSReset", pub.vehCnn.cnn, false, ref pub.err);
            this.arrESC = pub.cVehMaintenance.GetVehMaintDistinct("ESCReset", pub.vehCnn.cnn, false, ref pub.err);
            this.arrFront = pub.cVehMaintenance.GetVehMaintDistinct("FrontTire", pub.vehCnn.cnn, false, ref pub.err);
            this.arrRear = pub.cVehMaintenance.GetVehMaintDistinct("RearTire", pub.vehCnn.cnn, false, ref pub.err);
        }

        #region Control Events

        /// <summary>
        /// Save is switched off before Close so that FormClosing sees no pending edits and does not
        /// ask a second time. If the save fails, Save stays enabled.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            // SaveInfo receives vehMaint with its joined part strings already rebuilt by the Pop
            // methods after the last add or remove, so nothing has to be collected from the
            // controls first.
            if (SaveInfo())
            {
                // A caller that shows the form modally sees OK after a successful save. Save is
                // disabled first: Mono raises FormClosing as soon as DialogResult is set.
                btSave.Enabled = false;
                DialogResult = DialogResult.OK;
                // DialogResult is already OK, so a ShowDialog caller gets OK once Close completes.
                // FormClosing then finds Save disabled and lets the close go ahead without a
                // prompt.
                this.Close();
            }
        }

        /// <summary>
        /// Each edit handler writes straight into vehMaint and marks the form dirty. These handlers
        /// also fire while PopFields loads values, which is why PopFields resets Save at the end.
        /// </summary>
        private void chkAGM_CheckedChanged(object sender, EventArgs e)
        {
            this.vehMaint.AGM = this.chkAGM.Checked;
            this.btSave.Enabled = true;
        }

        private void chkESC_CheckedChanged(object sender, EventArgs e)
        {
            // Only the flag is written. Unchecking ESC leaves the ESCReset text in cbESC and in
            // vehMaint as it was.
            this.vehMaint.ESC = this.chkESC.Checked;
            this.btSave.Enabled = true;
        }

        private void chkSerp_CheckedChanged(object sender, EventArgs e)
        {
            // Serpentine is stored apart from the belt list. It can be set with no belt parts
            // listed, or cleared while some are listed.
            this.vehMaint.Serpentine = this.chkSerp.Checked;
            this.btSave.Enabled = true;
        }

        private void chkTPMS_CheckedChanged(object sender, EventArgs e)
        {
            // As with ESC, the TPMS flag and the TPMSReset text are stored separately, and neither
            // handler touches the other.
            this.vehMaint.TPMS = this.chkTPMS.Checked;
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Only SelectedIndexChanged is wired, so part numbers refresh when a manufacturer is
        /// picked from the list, not while a name is being typed.
        /// </summary>
        private void cbAirMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After a pick from the list, Text holds the chosen item. The part numbers offered are
            // then those the catalogue lists under exactly that name.
            this.PopAirPartNoCombo(this.cbAirMan.Text);
        }

        private void cbBattMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Battery counterpart: the part numbers come from AllParts.batt entries whose Man
            // equals the picked name.
            this.PopBattPartNoCombo(this.cbBattMan.Text);
        }

        private void cbBeltMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Belt counterpart, reading AllParts.belt into cbBeltPartNo.
            this.PopBeltPartNoCombo(this.cbBeltMan.Text);
        }

        private void cbCabinMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cabin filter counterpart, reading AllParts.cabin into cbCabinPartNo.
            this.PopCabinPartNoCombo(this.cbCabinMan.Text);
        }

        private void cbFuelMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fuel filter counterpart, reading AllParts.fuel into cbFuelPartNo.
            this.PopFuelPartNoCombo(this.cbFuelMan.Text);
        }

        private void cbOilMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Oil filter counterpart, reading AllParts.oil into cbOilPartNo.
            this.PopOilPartNoCombo(this.cbOilMan.Text);
        }

        /// <summary>
        /// Remove is enabled only while a row is selected, and the Remove handler's SelectedRows[0]
        /// depends on that.
        /// </summary>
        private void dgvAir_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged also fires when PopAir clears a selected row and when FormatAirGrid
            // clears the selection. A rebuild therefore leaves Remove disabled until a row is
            // picked again.
            if (this.dgvAir.SelectedRows.Count != 0)
            {
                this.llRemoveAir.Enabled = true;
            }
            else
            {
                this.llRemoveAir.Enabled = false;
            }
        }

        private void dgvBatt_SelectionChanged(object sender, EventArgs e)
        {
            // Same rule for the battery grid and llRemoveBatt.
            if (this.dgvBatt.SelectedRows.Count != 0)
            {
                this.llRemoveBatt.Enabled = true;
            }
            else
            {
                this.llRemoveBatt.Enabled = false;
            }
        }

        private void dgvBelt_SelectionChanged(object sender, EventArgs e)
        {
            // Same rule for the belt grid and llRemoveBelt.
            if (this.dgvBelt.SelectedRows.Count != 0)
            {
                this.llRemoveBelt.Enabled = true;
            }
            else
            {
                this.llRemoveBelt.Enabled = false;
            }
        }

        private void dgvCabin_SelectionChanged(object sender, EventArgs e)
        {
            // Same rule for the cabin grid and llRemoveCabin.
            if (this.dgvCabin.SelectedRows.Count != 0)
            {
                this.llRemoveCabin.Enabled = true;
            }
            else
            {
                this.llRemoveCabin.Enabled = false;
            }
        }

        private void dgvFuel_SelectionChanged(object sender, EventArgs e)
        {
            // Same rule for the fuel grid and llRemoveFuel.
            if (this.dgvFuel.SelectedRows.Count != 0)
            {
                this.llRemoveFuel.Enabled = true;
            }
            else
            {
                this.llRemoveFuel.Enabled = false;
            }
        }

        private void dgvOil_SelectionChanged(object sender, EventArgs e)
        {
            // Same rule for the oil grid and llRemoveOil.
            if (this.dgvOil.SelectedRows.Count != 0)
            {
                this.llRemoveOil.Enabled = true;
            }
            else
            {
                this.llRemoveOil.Enabled = false;
            }
        }

        /// <summary>
        /// The checks run before the array grows, so a rejected entry leaves vehMaint.air and the
        /// grid unchanged.
        /// </summary>
        private void llAddAir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only an empty string is refused. A single space has length 1 and is accepted as a
            // manufacturer, and it is stored without trimming.
            if (this.cbAirMan.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Manufacturer!");
                return;
            }
            // The part number is checked after the manufacturer, so with both boxes empty only the
            // manufacturer message appears.
            if (this.cbAirPartNo.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Part Number!");
                return;
            }
            // A duplicate is the same manufacturer and part number, compared exactly and
            // case-sensitively against the grid rows, which mirror vehMaint.air.
            if (this.CheckDup(this.dgvAir, this.cbAirMan.Text, this.cbAirPartNo.Text))
            {
                MessageBox.Show(this, "Can't have duplicate Part!");
                return;
            }
            // A null list means no parts yet, so the first add creates a one-element array. Later
            // adds grow it by one, so the new part always goes in the last slot.
            if (this.vehMaint.air == null)
            {
                this.vehMaint.air = new cVehMaintenance.VehMaintPart[1];
            }
            else
            {
                // Resize copies the old elements into a new array one element longer and stores
                // that array in the field. With two parts, the array becomes length 3 and the new
                // part goes to index 2.
                Array.Resize<cVehMaintenance.VehMaintPart>(ref this.vehMaint.air, this.vehMaint.air.Length + 1);
            }
            // Here Length - 1 equals the old length: 0 for the first part, and 2 after the resize
            // in the example above.
            this.vehMaint.air[this.vehMaint.air.Length - 1].Man = this.cbAirMan.Text;
            this.vehMaint.air[this.vehMaint.air.Length - 1].PartNo = this.cbAirPartNo.Text;
            // PopAir rebuilds the grid and the joined AirFilter string from the array. Its
            // FormatAirGrid call clears the selection, so the new row can only be selected after
            // this call.
            this.PopAir();
            this.cbAirMan.Text = "";
            this.cbAirPartNo.Text = "";
            // PopAir puts the new part in the last row. Selecting that row raises
            // SelectionChanged, which enables Remove for it.
            this.dgvAir.Rows[this.dgvAir.Rows.Count - 1].Selected = true;
            // HighlightPosition receives the row count and the new row's index. Its result becomes
            // the grid's first displayed row, which sets how far the grid is scrolled.
            this.dgvAir.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.dgvAir.Rows.Count, this.dgvAir.Rows.Count - 1);
            // Save is enabled last, once the array, the grid and the joined string agree, because
            // the record now differs from what was loaded.
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same steps and rules as llAddAir_LinkClicked, for the battery list.
        /// </summary>
        private void llAddBatt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This handler is wired to the llBattAdd link. The link name and the handler name
            // follow different patterns, so search for both when tracing the wiring.
            if (this.cbBattMan.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Manufacturer!");
                return;
            }
            if (this.cbBattPartNo.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Part Number!");
                return;
            }
            // The check runs against dgvBatt, which PopBatt fills from vehMaint.batt. A battery
            // already stored for this vehicle therefore counts as a duplicate.
            if (this.CheckDup(this.dgvBatt, this.cbBattMan.Text, this.cbBattPartNo.Text))
            {
                MessageBox.Show(this, "Can't have duplicate Part!");
                return;
            }
            if (this.vehMaint.batt == null)
            {
                this.vehMaint.batt = new cVehMaintenance.VehMaintPart[1];
            }
            else
            {
                // The list grows by one, as for air: three batteries become a four-element array,
                // and the new one goes to index 3.
                Array.Resize<cVehMaintenance.VehMaintPart>(ref this.vehMaint.batt, this.vehMaint.batt.Length + 1);
            }
            this.vehMaint.batt[this.vehMaint.batt.Length - 1].Man = this.cbBattMan.Text;
            this.vehMaint.batt[this.vehMaint.batt.Length - 1].PartNo = this.cbBattPartNo.Text;
            this.PopBatt();
            this.cbBattMan.Text = "";
            this.cbBattPartNo.Text = "";
            this.dgvBatt.Rows[this.dgvBatt.Rows.Count - 1].Selected = true;
            this.dgvBatt.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.dgvBatt.Rows.Count, this.dgvBatt.Rows.Count - 1);
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same steps and rules as llAddAir_LinkClicked, for the belt list.
        /// </summary>
        private void llAddBelt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.cbBeltMan.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Manufacturer!");
                return;
            }
            if (this.cbBeltPartNo.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Part Number!");
                return;
            }
            // The Serpentine checkbox plays no part in this check. Only manufacturer and part
            // number are compared.
            if (this.CheckDup(this.dgvBelt, this.cbBeltMan.Text, this.cbBeltPartNo.Text))
            {
                MessageBox.Show(this, "Can't have duplicate Part!");
                return;
            }
            // A vehicle loaded with no belts has a null array, so this branch runs when the first
            // belt is added.
            if (this.vehMaint.belt == null)
            {
                this.vehMaint.belt = new cVehMaintenance.VehMaintPart[1];
            }
            else
            {
                Array.Resize<cVehMaintenance.VehMaintPart>(ref this.vehMaint.belt, this.vehMaint.belt.Length + 1);
            }
            this.vehMaint.belt[this.vehMaint.belt.Length - 1].Man = this.cbBeltMan.Text;
            this.vehMaint.belt[this.vehMaint.belt.Length - 1].PartNo = this.cbBeltPartNo.Text;
            this.PopBelt();
            this.cbBeltMan.Text = "";
            this.cbBeltPartNo.Text = "";
            this.dgvBelt.Rows[this.dgvBelt.Rows.Count - 1].Selected = true;
            this.dgvBelt.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.dgvBelt.Rows.Count, this.dgvBelt.Rows.Count - 1);
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same steps and rules as llAddAir_LinkClicked, for the cabin filter list.
        /// </summary>
        private void llAddCabin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.cbCabinMan.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Manufacturer!");
                return;
            }
            if (this.cbCabinPartNo.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Part Number!");
                return;
            }
            // Duplicates are checked only within the cabin list. The same part may also appear in
            // the air filter list.
            if (this.CheckDup(this.dgvCabin, this.cbCabinMan.Text, this.cbCabinPartNo.Text))
            {
                MessageBox.Show(this, "Can't have duplicate Part!");
                return;
            }
            // The cabin list starts null when none is stored, and the first add creates it with
            // one slot.
            if (this.vehMaint.cabin == null)
            {
                this.vehMaint.cabin = new cVehMaintenance.VehMaintPart[1];
            }
            else
            {
                Array.Resize<cVehMaintenance.VehMaintPart>(ref this.vehMaint.cabin, this.vehMaint.cabin.Length + 1);
            }
            this.vehMaint.cabin[this.vehMaint.cabin.Length - 1].Man = this.cbCabinMan.Text;
            this.vehMaint.cabin[this.vehMaint.cabin.Length - 1].PartNo = this.cbCabinPartNo.Text;
            this.PopCabin();
            this.cbCabinMan.Text = "";
            this.cbCabinPartNo.Text = "";
            this.dgvCabin.Rows[this.dgvCabin.Rows.Count - 1].Selected = true;
            this.dgvCabin.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.dgvCabin.Rows.Count, this.dgvCabin.Rows.Count - 1);
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same steps and rules as llAddAir_LinkClicked, for the fuel filter list.
        /// </summary>
        private void llAddFuel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.cbFuelMan.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Manufacturer!");
                return;
            }
            if (this.cbFuelPartNo.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Part Number!");
                return;
            }
            // Fuel parts are checked only against dgvFuel, so one part number can appear in both
            // the fuel and oil filter lists.
            if (this.CheckDup(this.dgvFuel, this.cbFuelMan.Text, this.cbFuelPartNo.Text))
            {
                MessageBox.Show(this, "Can't have duplicate Part!");
                return;
            }
            if (this.vehMaint.fuel == null)
            {
                this.vehMaint.fuel = new cVehMaintenance.VehMaintPart[1];
            }
            else
            {
                Array.Resize<cVehMaintenance.VehMaintPart>(ref this.vehMaint.fuel, this.vehMaint.fuel.Length + 1);
            }
            this.vehMaint.fuel[this.vehMaint.fuel.Length - 1].Man = this.cbFuelMan.Text;
            this.vehMaint.fuel[this.vehMaint.fuel.Length - 1].PartNo = this.cbFuelPartNo.Text;
            this.PopFuel();
            this.cbFuelMan.Text = "";
            this.cbFuelPartNo.Text = "";
            this.dgvFuel.Rows[this.dgvFuel.Rows.Count - 1].Selected = true;
            this.dgvFuel.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.dgvFuel.Rows.Count, this.dgvFuel.Rows.Count - 1);
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same steps and rules as llAddAir_LinkClicked, for the oil filter list.
        /// </summary>
        private void llAddOil_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.cbOilMan.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Manufacturer!");
                return;
            }
            if (this.cbOilPartNo.Text.Length == 0)
            {
                MessageBox.Show(this, "You must enter a Part Number!");
                return;
            }
            if (this.CheckDup(this.dgvOil, this.cbOilMan.Text, this.cbOilPartNo.Text))
            {
                MessageBox.Show(this, "Can't have duplicate Part!");
                return;
            }
            // The oil filter list here is separate from the Oil fluid text that cbOil_TextChanged
            // writes.
            if (this.vehMaint.oil == null)
            {
                this.vehMaint.oil = new cVehMaintenance.VehMaintPart[1];
            }
            else
            {
                Array.Resize<cVehMaintenance.VehMaintPart>(ref this.vehMaint.oil, this.vehMaint.oil.Length + 1);
            }
            this.vehMaint.oil[this.vehMaint.oil.Length - 1].Man = this.cbOilMan.Text;
            this.vehMaint.oil[this.vehMaint.oil.Length - 1].PartNo = this.cbOilPartNo.Text;
            // PopOil rewrites OilFilter from the grown array and leaves vehMaint.Oil untouched.
            this.PopOil();
            this.cbOilMan.Text = "";
            this.cbOilPartNo.Text = "";
            this.dgvOil.Rows[this.dgvOil.Rows.Count - 1].Selected = true;
            this.dgvOil.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.dgvOil.Rows.Count, this.dgvOil.Rows.Count - 1);
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Reached only with a row selected, because dgvAir_SelectionChanged enables this link only
        /// when SelectedRows is non-empty. MultiSelect is off, so at most one row is selected.
        /// </summary>
        private void llRemoveAir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Grid rows match array elements one to one and in order: PopAir adds one row per
            // element in array order, and the columns are NotSortable. The selected row's index is
            // therefore the array index to drop. ToArray runs the filter before PopAir clears the
            // rows, so SelectedRows is still valid when it is read. Removing the only part leaves
            // an empty array rather than null, and PopAir then sets AirFilter to null.
            this.vehMaint.air = this.vehMaint.air
                                 .Where((el, i) => !(i == this.dgvAir.SelectedRows[0].Index))
                                 .ToArray<cVehMaintenance.VehMaintPart>();
            // vehMaint.air has already lost the element, so the rebuild drops the matching row and
            // the joined string shrinks. With row 1 removed, "A~1|B~2|C~3" becomes "A~1|C~3".
            this.PopAir();
            // With no row selected, SelectionChanged keeps Remove disabled until the user picks a
            // row.
            this.dgvAir.ClearSelection();
            // The list now differs from the loaded record, so Save is enabled, even when the
            // removed part was only just added.
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same index mapping as llRemoveAir_LinkClicked; the grid row index is the vehMaint.batt
        /// index.
        /// </summary>
        private void llRemoveBatt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Rows exist only after PopBatt built them from a non-null vehMaint.batt, and this
            // link needs a selected row, so the array is not null here. Removing index 1 from [A,
            // B, C] leaves [A, C].
            this.vehMaint.batt = this.vehMaint.batt
                                  .Where((el, i) => !(i == this.dgvBatt.SelectedRows[0].Index))
                                  .ToArray<cVehMaintenance.VehMaintPart>();
            this.PopBatt();
            this.dgvBatt.ClearSelection();
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same index mapping as llRemoveAir_LinkClicked; the grid row index is the vehMaint.belt
        /// index.
        /// </summary>
        private void llRemoveBelt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // After the last belt is removed, the array is empty rather than null, and PopBelt
            // sets Belt to null.
            this.vehMaint.belt = this.vehMaint.belt
                                  .Where((el, i) => !(i == this.dgvBelt.SelectedRows[0].Index))
                                  .ToArray<cVehMaintenance.VehMaintPart>();
            this.PopBelt();
            this.dgvBelt.ClearSelection();
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same index mapping as llRemoveAir_LinkClicked; the grid row index is the vehMaint.cabin
        /// index.
        /// </summary>
        private void llRemoveCabin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The lambda reads SelectedRows[0].Index once for each element. The selection does not
            // change while ToArray runs, so every read gives the same index.
            this.vehMaint.cabin = this.vehMaint.cabin
                                   .Where((el, i) => !(i == this.dgvCabin.SelectedRows[0].Index))
                                   .ToArray<cVehMaintenance.VehMaintPart>();
            this.PopCabin();
            this.dgvCabin.ClearSelection();
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same index mapping as llRemoveAir_LinkClicked; the grid row index is the vehMaint.fuel
        /// index.
        /// </summary>
        private void llRemoveFuel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only vehMaint.fuel changes. AllParts and the fuel suggestions still list the removed
            // part.
            this.vehMaint.fuel = this.vehMaint.fuel
                                  .Where((el, i) => !(i == this.dgvFuel.SelectedRows[0].Index))
                                  .ToArray<cVehMaintenance.VehMaintPart>();
            this.PopFuel();
            this.dgvFuel.ClearSelection();
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Same index mapping as llRemoveAir_LinkClicked; the grid row index is the vehMaint.oil
        /// index.
        /// </summary>
        private void llRemoveOil_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Oil filter counterpart. PopOil rebuilds OilFilter without the removed part.
            this.vehMaint.oil = this.vehMaint.oil
                                 .Where((el, i) => !(i == this.dgvOil.SelectedRows[0].Index))
                                 .ToArray<cVehMaintenance.VehMaintPart>();
            this.PopOil();
            this.dgvOil.ClearSelection();
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Runs for every close: the Close button, whose DialogResult is Cancel, the window's close
        /// box, and the Close call after a successful save. Any branch below can set e.Cancel to
        /// keep the form open.
        /// </summary>
        private void fVehMaintenance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // btSave.Enabled is the form's only unsaved-changes flag. Every edit handler sets it,
            // and only a completed load or a successful save clears it. Any new editable field
            // must enable it too, or its edits can be lost on close without a prompt.
            if (this.btSave.Enabled)
            {
                // Asks only when there are unsaved edits. Cancel, or any other result, keeps the
                // form open. No discards the edits. Yes saves, and keeps the form open if the save
                // fails.
                switch (pub.sdr_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true))
                {
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        // A successful save on this path does not disable Save. The close still
                        // goes ahead, because only e.Cancel can stop it.
                        if (!this.SaveInfo())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    default:
                        e.Cancel = true;
                        return;
                }
            }
            // Reached only when the close goes ahead, because every cancelling branch returns
            // before this line.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Columns are set up before PopFields because the Pop methods add two-cell rows and the
        /// Format methods find columns by name.
        /// </summary>
        private void fVehMaintenance_Load(object sender, EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);
            // Each SetUp call gives its grid two columns named "Man" and "PartNo". All six run
            // before PopFields builds any rows.
            this.SetUpAirColumns();
            this.SetUpBattColumns();
            this.SetUpBeltColumns();
            this.SetUpCabinColumns();
            this.SetUpFuelColumns();
            this.SetUpOilColumns();
            // PopFields runs once per load. After that, each list is refreshed only through its
            // own Pop method after an add or remove.
            this.PopFields();
        }

        /// <summary>
        /// Columns are looked up by the names "Man" and "PartNo", so SetUpAirColumns must already
        /// have run. Widths 0x7d and 0x9b are 125 and 155 pixels, 280 together, which fits inside
        /// the 300-pixel grid. NotSortable keeps row order equal to array order, which the Remove
        /// handler depends on.
        /// </summary>
        private void FormatAirGrid()
        {
            DataGridViewCellStyle rowsDefaultCellStyle = null;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            // Rows 0, 2 and 4 use this white style, and rows 1 and 3 use the WhiteSmoke style set
            // below.
            rowsDefaultCellStyle.BackColor = Color.White;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            // NullValue "" makes a null cell show as blank rather than as the column's default
            // null text.
            rowsDefaultCellStyle.NullValue = "";
            this.dgvAir.RowsDefaultCellStyle = rowsDefaultCellStyle;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvAir.AlternatingRowsDefaultCellStyle = rowsDefaultCellStyle;
            // The header captions come from resources, and all six Format methods use the same two
            // strings.
            this.dgvAir.Columns["Man"].HeaderText = Properties.Resources.sMan;
            this.dgvAir.Columns["Man"].Width = 0x7d;
            this.dgvAir.Columns["Man"].SortMode = DataGridViewColumnSortMode.NotSortable;
            // With Resizable off, the user cannot change the two fixed widths.
            this.dgvAir.Columns["Man"].Resizable = DataGridViewTriState.False;
            this.dgvAir.Columns["PartNo"].HeaderText = Properties.Resources.sPartNo;
            this.dgvAir.Columns["PartNo"].Width = 0x9b;
            this.dgvAir.Columns["PartNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvAir.Columns["PartNo"].Resizable = DataGridViewTriState.False;
            rowsDefaultCellStyle = null;
            // If a row was selected, clearing the selection raises SelectionChanged, which turns
            // Remove off. The add handlers select their new row only after this has run.
            this.dgvAir.ClearSelection();
        }

        /// <summary>
        /// Same as FormatAirGrid for dgvBatt; SetUpBattColumns must have named the columns first.
        /// </summary>
        private void FormatBattGrid()
        {
            DataGridViewCellStyle rowsDefaultCellStyle = null;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.White;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvBatt.RowsDefaultCellStyle = rowsDefaultCellStyle;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvBatt.AlternatingRowsDefaultCellStyle = rowsDefaultCellStyle;
            this.dgvBatt.Columns["Man"].HeaderText = Properties.Resources.sMan;
            // Same 125-pixel manufacturer column as the air grid. The battery grid is 300 by 85
            // pixels, shorter than the 95-pixel air grid.
            this.dgvBatt.Columns["Man"].Width = 0x7d;
            this.dgvBatt.Columns["Man"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvBatt.Columns["Man"].Resizable = DataGridViewTriState.False;
            this.dgvBatt.Columns["PartNo"].HeaderText = Properties.Resources.sPartNo;
            this.dgvBatt.Columns["PartNo"].Width = 0x9b;
            this.dgvBatt.Columns["PartNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvBatt.Columns["PartNo"].Resizable = DataGridViewTriState.False;
            rowsDefaultCellStyle = null;
            this.dgvBatt.ClearSelection();
        }

        /// <summary>
        /// Same as FormatAirGrid for dgvBelt; SetUpBeltColumns must have named the columns first.
        /// </summary>
        private void FormatBeltGrid()
        {
            DataGridViewCellStyle rowsDefaultCellStyle = null;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.White;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvBelt.RowsDefaultCellStyle = rowsDefaultCellStyle;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvBelt.AlternatingRowsDefaultCellStyle = rowsDefaultCellStyle;
            this.dgvBelt.Columns["Man"].HeaderText = Properties.Resources.sMan;
            // The belt grid is also 300 by 85 pixels, the same size as the battery grid.
            this.dgvBelt.Columns["Man"].Width = 0x7d;
            this.dgvBelt.Columns["Man"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvBelt.Columns["Man"].Resizable = DataGridViewTriState.False;
            this.dgvBelt.Columns["PartNo"].HeaderText = Properties.Resources.sPartNo;
            this.dgvBelt.Columns["PartNo"].Width = 0x9b;
            this.dgvBelt.Columns["PartNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvBelt.Columns["PartNo"].Resizable = DataGridViewTriState.False;
            rowsDefaultCellStyle = null;
            this.dgvBelt.ClearSelection();
        }

        /// <summary>
        /// Same as FormatAirGrid for dgvCabin; SetUpCabinColumns must have named the columns first.
        /// </summary>
        private void FormatCabinGrid()
        {
            DataGridViewCellStyle rowsDefaultCellStyle = null;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.White;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvCabin.RowsDefaultCellStyle = rowsDefaultCellStyle;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvCabin.AlternatingRowsDefaultCellStyle = rowsDefaultCellStyle;
            this.dgvCabin.Columns["Man"].HeaderText = Properties.Resources.sMan;
            // The cabin grid is 300 by 95 pixels, like the air grid.
            this.dgvCabin.Columns["Man"].Width = 0x7d;
            this.dgvCabin.Columns["Man"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvCabin.Columns["Man"].Resizable = DataGridViewTriState.False;
            this.dgvCabin.Columns["PartNo"].HeaderText = Properties.Resources.sPartNo;
            this.dgvCabin.Columns["PartNo"].Width = 0x9b;
            this.dgvCabin.Columns["PartNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvCabin.Columns["PartNo"].Resizable = DataGridViewTriState.False;
            rowsDefaultCellStyle = null;
            this.dgvCabin.ClearSelection();
        }

        /// <summary>
        /// Same as FormatAirGrid for dgvFuel; SetUpFuelColumns must have named the columns first.
        /// </summary>
        private void FormatFuelGrid()
        {
            DataGridViewCellStyle rowsDefaultCellStyle = null;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.White;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvFuel.RowsDefaultCellStyle = rowsDefaultCellStyle;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvFuel.AlternatingRowsDefaultCellStyle = rowsDefaultCellStyle;
            this.dgvFuel.Columns["Man"].HeaderText = Properties.Resources.sMan;
            // The fuel grid is 300 by 95 pixels, with the same column widths as the others.
            this.dgvFuel.Columns["Man"].Width = 0x7d;
            this.dgvFuel.Columns["Man"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvFuel.Columns["Man"].Resizable = DataGridViewTriState.False;
            this.dgvFuel.Columns["PartNo"].HeaderText = Properties.Resources.sPartNo;
            this.dgvFuel.Columns["PartNo"].Width = 0x9b;
            this.dgvFuel.Columns["PartNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvFuel.Columns["PartNo"].Resizable = DataGridViewTriState.False;
            rowsDefaultCellStyle = null;
            this.dgvFuel.ClearSelection();
        }

        /// <summary>
        /// Same as FormatAirGrid for dgvOil; SetUpOilColumns must have named the columns first.
        /// </summary>
        private void FormatOilGrid()
        {
            DataGridViewCellStyle rowsDefaultCellStyle = null;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.White;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvOil.RowsDefaultCellStyle = rowsDefaultCellStyle;
            rowsDefaultCellStyle = new DataGridViewCellStyle();
            rowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            rowsDefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
            rowsDefaultCellStyle.NullValue = "";
            this.dgvOil.AlternatingRowsDefaultCellStyle = rowsDefaultCellStyle;
            this.dgvOil.Columns["Man"].HeaderText = Properties.Resources.sMan;
            // The oil grid is 300 by 95 pixels, with the same column widths as the others.
            this.dgvOil.Columns["Man"].Width = 0x7d;
            this.dgvOil.Columns["Man"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvOil.Columns["Man"].Resizable = DataGridViewTriState.False;
            this.dgvOil.Columns["PartNo"].HeaderText = Properties.Resources.sPartNo;
            this.dgvOil.Columns["PartNo"].Width = 0x9b;
            this.dgvOil.Columns["PartNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvOil.Columns["PartNo"].Resizable = DataGridViewTriState.False;
            rowsDefaultCellStyle = null;
            this.dgvOil.ClearSelection();
        }

        /// <summary>
        /// Fills the manufacturer list from the catalogue with each name once, in first-seen order
        /// and matched exactly. For example, manufacturers A, B, A, C give the items A, B, C. Each
        /// catalogue part is checked against every item already added.
        /// </summary>
        private void PopAirManCombo()
        {
            // Clearing first means a second call rebuilds the list instead of adding a second copy
            // of every name.
            this.cbAirMan.Items.Clear();
            if (this.AllParts.air != null)
            {
                for (int i = 0; i <= this.AllParts.air.Length - 1; i++)
                {
                    // The first name is added without a search, because there is nothing yet to
                    // compare it with.
                    if (this.cbAirMan.Items.Count != 0)
                    {
                        bool MatchFound = false;
                        // The item count is read once, before the inner search. Nothing is added
                        // inside that loop, so the bound stays valid.
                        int lastIndex = this.cbAirMan.Items.Count - 1;
                        for (int j = 0; j <= lastIndex; j++)
                        {
                            // The comparison is case-sensitive, so the names A, a and A give the
                            // two items A and a.
                            if (this.cbAirMan.Items[j].ToString() == this.AllParts.air[i].Man)
                            {
                                MatchFound = true;
                                break;
                            }
                        }
                        // With n catalogue parts and k distinct names, building the list takes up
                        // to n × k comparisons.
                        if (!MatchFound)
                        {
                            this.cbAirMan.Items.Add(this.AllParts.air[i].Man);
                        }
                    }
                    else
                    {
                        this.cbAirMan.Items.Add(this.AllParts.air[i].Man);
                    }
                }
            }
        }

        /// <summary>
        /// Same distinct, first-seen listing as PopAirManCombo, taken from the battery catalogue.
        /// </summary>
        private void PopBattManCombo()
        {
            // Battery manufacturers only. A name used for both batteries and belts appears in both
            // combos, each built from its own catalogue list.
            this.cbBattMan.Items.Clear();
            if (this.AllParts.batt != null)
            {
                for (int i = 0; i <= this.AllParts.batt.Length - 1; i++)
                {
                    if (this.cbBattMan.Items.Count != 0)
                    {
                        bool MatchFound = false;
                        int lastIndex = this.cbBattMan.Items.Count - 1;
                        for (int j = 0; j <= lastIndex; j++)
                        {
                            if (this.cbBattMan.Items[j].ToString() == this.AllParts.batt[i].Man)
                            {
                                MatchFound = true;
                                break;
                            }
                        }
                        if (!MatchFound)
                        {
                            this.cbBattMan.Items.Add(this.AllParts.batt[i].Man);
                        }
                    }
                    else
                    {
                        this.cbBattMan.Items.Add(this.AllParts.batt[i].Man);
                    }
                }
            }
        }

        /// <summary>
        /// Same distinct, first-seen listing as PopAirManCombo, taken from the belt catalogue.
        /// </summary>
        private void PopBeltManCombo()
        {
            // Belt manufacturers, read from AllParts.belt.
            this.cbBeltMan.Items.Clear();
            if (this.AllParts.belt != null)
            {
                for (int i = 0; i <= this.AllParts.belt.Length - 1; i++)
                {
                    if (this.cbBeltMan.Items.Count != 0)
                    {
                        bool MatchFound = false;
                        int lastIndex = this.cbBeltMan.Items.Count - 1;
                        for (int j = 0; j <= lastIndex; j++)
                        {
                            if (this.cbBeltMan.Items[j].ToString() == this.AllParts.belt[i].Man)
                            {
                                MatchFound = true;
                                break;
                            }
                        }
                        if (!MatchFound)
                        {
                            this.cbBeltMan.Items.Add(this.AllParts.belt[i].Man);
                        }
                    }
                    else
                    {
                        this.cbBeltMan.Items.Add(this.AllParts.belt[i].Man);
                    }
                }
            }
        }

        /// <summary>
        /// Same distinct, first-seen listing as PopAirManCombo, taken from the cabin filter
        /// catalogue.
        /// </summary>
        private void PopCabinManCombo()
        {
            // Cabin filter manufacturers, read from AllParts.cabin.
            this.cbCabinMan.Items.Clear();
            if (this.AllParts.cabin != null)
            {
                for (int i = 0; i <= this.AllParts.cabin.Length - 1; i++)
                {
                    if (this.cbCabinMan.Items.Count != 0)
                    {
                        bool MatchFound = false;
                        int lastIndex = this.cbCabinMan.Items.Count - 1;
                        for (int j = 0; j <= lastIndex; j++)
                        {
                            if (this.cbCabinMan.Items[j].ToString() == this.AllParts.cabin[i].Man)
                            {
                                MatchFound = true;
                                break;
                            }
                        }
                        if (!MatchFound)
                        {
                            this.cbCabinMan.Items.Add(this.AllParts.cabin[i].Man);
                        }
                    }
                    else
                    {
                        this.cbCabinMan.Items.Add(this.AllParts.cabin[i].Man);
                    }
                }
            }
        }

        /// <summary>
        /// Same distinct, first-seen listing as PopAirManCombo, taken from the fuel filter
        /// catalogue.
        /// </summary>
        private void PopFuelManCombo()
        {
            // Fuel filter manufacturers, read from AllParts.fuel.
            this.cbFuelMan.Items.Clear();
            if (this.AllParts.fuel != null)
            {
                for (int i = 0; i <= this.AllParts.fuel.Length - 1; i++)
                {
                    if (this.cbFuelMan.Items.Count != 0)
                    {
                        bool MatchFound = false;
                        int lastIndex = this.cbFuelMan.Items.Count - 1;
                        for (int j = 0; j <= lastIndex; j++)
                        {
                            if (this.cbFuelMan.Items[j].ToString() == this.AllParts.fuel[i].Man)
                            {
                                MatchFound = true;
                                break;
                            }
                        }
                        if (!MatchFound)
                        {
                            this.cbFuelMan.Items.Add(this.AllParts.fuel[i].Man);
                        }
                    }
                    else
                    {
                        this.cbFuelMan.Items.Add(this.AllParts.fuel[i].Man);
                    }
                }
            }
        }

        /// <summary>
        /// Same distinct, first-seen listing as PopAirManCombo, taken from the oil filter
        /// catalogue.
        /// </summary>
        private void PopOilManCombo()
        {
            // Oil filter manufacturers, read from AllParts.oil.
            this.cbOilMan.Items.Clear();
            if (this.AllParts.oil != null)
            {
                for (int i = 0; i <= this.AllParts.oil.Length - 1; i++)
                {
                    if (this.cbOilMan.Items.Count != 0)
                    {
                        bool MatchFound = false;
                        int lastIndex = this.cbOilMan.Items.Count - 1;
                        for (int j = 0; j <= lastIndex; j++)
                        {
                            if (this.cbOilMan.Items[j].ToString() == this.AllParts.oil[i].Man)
                            {
                                MatchFound = true;
                                break;
                            }
                        }
                        if (!MatchFound)
                        {
                            this.cbOilMan.Items.Add(this.AllParts.oil[i].Man);
                        }
                    }
                    else
                    {
                        this.cbOilMan.Items.Add(this.AllParts.oil[i].Man);
                    }
                }
            }
        }

        /// <summary>
        /// Lists every catalogue part number whose manufacturer equals Man exactly, in catalogue
        /// order, keeping any repeats. A Man with no catalogue entries leaves the list empty.
        /// </summary>
        private void PopAirPartNoCombo(string Man)
        {
            // Clearing first means the part numbers of the previously picked manufacturer are
            // never left in the list.
            this.cbAirPartNo.Items.Clear();
            if (this.AllParts.air != null)
            {
                for (int i = 0; i <= this.AllParts.air.Length - 1; i++)
                {
                    // For catalogue parts (A, 1), (B, 2), (A, 3) and (A, 1) with Man A, the items
                    // are 1, 3 and 1.
                    if (Man == this.AllParts.air[i].Man)
                    {
                        this.cbAirPartNo.Items.Add(this.AllParts.air[i].PartNo);
                    }
                }
            }
        }

        /// <summary>
        /// Battery counterpart of PopAirPartNoCombo, reading AllParts.batt and filling
        /// cbBattPartNo.
        /// </summary>
        private void PopBattPartNoCombo(string Man)
        {
            this.cbBattPartNo.Items.Clear();
            if (this.AllParts.batt != null)
            {
                for (int i = 0; i <= this.AllParts.batt.Length - 1; i++)
                {
                    if (Man == this.AllParts.batt[i].Man)
                    {
                        this.cbBattPartNo.Items.Add(this.AllParts.batt[i].PartNo);
                    }
                }
            }
        }

        /// <summary>
        /// Belt counterpart, reading AllParts.belt and filling cbBeltPartNo.
        /// </summary>
        private void PopBeltPartNoCombo(string Man)
        {
            this.cbBeltPartNo.Items.Clear();
            if (this.AllParts.belt != null)
            {
                for (int i = 0; i <= this.AllParts.belt.Length - 1; i++)
                {
                    if (Man == this.AllParts.belt[i].Man)
                    {
                        this.cbBeltPartNo.Items.Add(this.AllParts.belt[i].PartNo);
                    }
                }
            }
        }

        /// <summary>
        /// Cabin counterpart, reading AllParts.cabin and filling cbCabinPartNo.
        /// </summary>
        private void PopCabinPartNoCombo(string Man)
        {
            this.cbCabinPartNo.Items.Clear();
            if (this.AllParts.cabin != null)
            {
                for (int i = 0; i <= this.AllParts.cabin.Length - 1; i++)
                {
                    if (Man == this.AllParts.cabin[i].Man)
                    {
                        this.cbCabinPartNo.Items.Add(this.AllParts.cabin[i].PartNo);
                    }
                }
            }
        }

        /// <summary>
        /// Fuel counterpart, reading AllParts.fuel and filling cbFuelPartNo.
        /// </summary>
        private void PopFuelPartNoCombo(string Man)
        {
            this.cbFuelPartNo.Items.Clear();
            if (this.AllParts.fuel != null)
            {
                for (int i = 0; i <= this.AllParts.fuel.Length - 1; i++)
                {
                    if (Man == this.AllParts.fuel[i].Man)
                    {
                        this.cbFuelPartNo.Items.Add(this.AllParts.fuel[i].PartNo);
                    }
                }
            }
        }

        /// <summary>
        /// Oil counterpart, reading AllParts.oil and filling cbOilPartNo.
        /// </summary>
        private void PopOilPartNoCombo(string Man)
        {
            this.cbOilPartNo.Items.Clear();
            if (this.AllParts.oil != null)
            {
                for (int i = 0; i <= this.AllParts.oil.Length - 1; i++)
                {
                    if (Man == this.AllParts.oil[i].Man)
                    {
                        this.cbOilPartNo.Items.Add(this.AllParts.oil[i].PartNo);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds dgvAir and vehMaint.AirFilter from vehMaint.air, which stays the source of
        /// both. It runs after every add and remove so the three cannot drift apart. AirFilter
        /// joins each part as Man~PartNo with | between parts. For example, parts (A, 1) and (B, 2)
        /// give "A~1|B~2".
        /// </summary>
        private void PopAir()
        {
            // Clearing the rows also drops any selection. The loop below builds the rows again
            // from the array.
            this.dgvAir.Rows.Clear();
            // Reset first so that a null or empty list leaves AirFilter null rather than keeping
            // the previous value.
            this.vehMaint.AirFilter = null;
            if (this.vehMaint.air != null)
            {
                for (int i = 0; i <= this.vehMaint.air.Length - 1; i++)
                {
                    // Each row gets two cells, manufacturer then part number, in the column order
                    // that SetUpAirColumns created.
                    string[] rowdata = new string[] { this.vehMaint.air[i].Man, this.vehMaint.air[i].PartNo };
                    // The string array is passed as the params object array, so each element
                    // becomes one cell.
                    this.dgvAir.Rows.Add(rowdata);
                    // Appending to a null string treats it as empty, so the first part starts the
                    // string. Every part, including the last, is followed by a |.
                    this.vehMaint.AirFilter += this.vehMaint.air[i].Man + "~" + this.vehMaint.air[i].PartNo + "|";
                }
                // AirFilter is still null only when the array was empty, and this check keeps
                // Substring from running on null. Substring then drops the final |, so "A~1|B~2|"
                // becomes "A~1|B~2".
                if (this.vehMaint.AirFilter != null)
                {
                    this.vehMaint.AirFilter = this.vehMaint.AirFilter.Substring(0, this.vehMaint.AirFilter.Length - 1);
                }
            }
            // Styles and headers are reapplied after every rebuild, and this call also clears the
            // grid's selection.
            this.FormatAirGrid();
        }

        /// <summary>
        /// Same rebuild as PopAir. Battery holds vehMaint.batt joined as Man~PartNo|Man~PartNo, or
        /// null when the list is empty.
        /// </summary>
        private void PopBatt()
        {
            // Same clear-then-rebuild order as PopAir. Battery is set to null before the loop, so
            // an empty list stores null.
            this.dgvBatt.Rows.Clear();
            this.vehMaint.Battery = null;
            if (this.vehMaint.batt != null)
            {
                for (int i = 0; i <= this.vehMaint.batt.Length - 1; i++)
                {
                    string[] rowdata = new string[] { this.vehMaint.batt[i].Man, this.vehMaint.batt[i].PartNo };
                    this.dgvBatt.Rows.Add(rowdata);
                    // Man and PartNo are written as they are, so a ~ or | inside either one goes
                    // into Battery unchanged.
                    this.vehMaint.Battery += this.vehMaint.batt[i].Man + "~" + this.vehMaint.batt[i].PartNo + "|";
                }
                if (this.vehMaint.Battery != null)
                {
                    this.vehMaint.Battery = this.vehMaint.Battery.Substring(0, this.vehMaint.Battery.Length - 1);
                }
            }
            this.FormatBattGrid();
        }

        /// <summary>
        /// Same rebuild as PopAir. Belt holds vehMaint.belt joined as Man~PartNo|Man~PartNo, or
        /// null when the list is empty.
        /// </summary>
        private void PopBelt()
        {
            // Belt rebuild. Belt is nulled first, so removing every belt saves null.
            this.dgvBelt.Rows.Clear();
            this.vehMaint.Belt = null;
            if (this.vehMaint.belt != null)
            {
                for (int i = 0; i <= this.vehMaint.belt.Length - 1; i++)
                {
                    string[] rowdata = new string[] { this.vehMaint.belt[i].Man, this.vehMaint.belt[i].PartNo };
                    this.dgvBelt.Rows.Add(rowdata);
                    this.vehMaint.Belt += this.vehMaint.belt[i].Man + "~" + this.vehMaint.belt[i].PartNo + "|";
                }
                if (this.vehMaint.Belt != null)
                {
                    this.vehMaint.Belt = this.vehMaint.Belt.Substring(0, this.vehMaint.Belt.Length - 1);
                }
            }
            this.FormatBeltGrid();
        }

        /// <summary>
        /// Same rebuild as PopAir. CabinAirFilter holds vehMaint.cabin joined as
        /// Man~PartNo|Man~PartNo, or null when the list is empty.
        /// </summary>
        private void PopCabin()
        {
            // Cabin rebuild. CabinAirFilter is nulled first, so removing every cabin filter saves
            // null.
            this.dgvCabin.Rows.Clear();
            this.vehMaint.CabinAirFilter = null;
            if (this.vehMaint.cabin != null)
            {
                for (int i = 0; i <= this.vehMaint.cabin.Length - 1; i++)
                {
                    string[] rowdata = new string[] { this.vehMaint.cabin[i].Man, this.vehMaint.cabin[i].PartNo };
                    this.dgvCabin.Rows.Add(rowdata);
                    this.vehMaint.CabinAirFilter += this.vehMaint.cabin[i].Man + "~" + this.vehMaint.cabin[i].PartNo + "|";
                }
                if (this.vehMaint.CabinAirFilter != null)
                {
                    this.vehMaint.CabinAirFilter = this.vehMaint.CabinAirFilter.Substring(0, this.vehMaint.CabinAirFilter.Length - 1);
                }
            }
            this.FormatCabinGrid();
        }

        /// <summary>
        /// Suggestion lists are filled before the stored values are assigned to Text. The combos
        /// keep the default editable DropDown style, so a stored value that is not among the
        /// suggestions is still shown.
        /// </summary>
        private void PopFields()
        {
            // CheckedChanged fires only when the value actually changes. A stored false on the
            // unchecked box therefore leaves vehMaint and Save as they were.
            this.chkAGM.Checked = this.vehMaint.AGM;
            // The Pop methods rebuild AirFilter, Battery, Belt, CabinAirFilter, FuelFilter and
            // OilFilter from the arrays and replace whatever strings the load put there. The
            // arrays therefore decide what a save writes for these six lists.
            this.PopAir();
            this.PopBatt();
            this.PopBelt();
            this.PopCabin();
            this.PopFuel();
            this.PopOil();
            // Manufacturer lists are built from the catalogue, not from this vehicle's parts.
            // Part-number lists stay empty until a manufacturer is selected.
            this.PopAirManCombo();
            this.PopBattManCombo();
            this.PopBeltManCombo();
            this.PopCabinManCombo();
            this.PopFuelManCombo();
            this.PopOilManCombo();
            // Each fluid and its quantity get separate lists. PopCombo sets only Items, and the
            // stored text is applied further down.
            this.PopCombo(this.cbAC, this.arrAC);
            this.PopCombo(this.cbTrans, this.arrTrans);
            this.PopCombo(this.cbPowerSteering, this.arrPS);
            this.PopCombo(this.cbTransfer, this.arrTransfer);
            this.PopCombo(this.cbOil, this.arrOil);
            this.PopCombo(this.cbBrake, this.arrBrake);
            this.PopCombo(this.cbCoolant, this.arrCoolant);
            this.PopCombo(this.cbDifferential, this.arrDiff);
            this.PopCombo(this.cbACQty, this.arrACQty);
            this.PopCombo(this.cbTransQty, this.arrTransQty);
            this.PopCombo(this.cbPowerSteeringQty, this.arrPSQty);
            this.PopCombo(this.cbTransferQty, this.arrTransferQty);
            this.PopCombo(this.cbOilQty, this.arrOilQty);
            this.PopCombo(this.cbBrakeQty, this.arrBrakeQty);
            this.PopCombo(this.cbCoolantQty, this.arrCoolantQty);
            this.PopCombo(this.cbDifferentialQty, this.arrDiffQty);
            this.PopCombo(this.cbTPMS, this.arrTPMS);
            this.PopCombo(this.cbESC, this.arrESC);
            this.PopCombo(this.cbFront, this.arrFront);
            this.PopCombo(this.cbRear, this.arrRear);
            // chkSerp is set after the lists, and chkAGM at the top. The order of the two does not
            // matter, because both handlers only copy a flag.
            this.chkSerp.Checked = this.vehMaint.Serpentine;
            // When the text differs, assigning Text raises cbAC_TextChanged, and that handler
            // copies the same string back into vehMaint.ACRefrigerant.
            this.cbAC.Text = this.vehMaint.ACRefrigerant;
            this.cbACQty.Text = this.vehMaint.ACQty;
            this.cbTrans.Text = this.vehMaint.TransFluid;
            this.cbTransQty.Text = this.vehMaint.TransQty;
            this.cbPowerSteering.Text = this.vehMaint.PowerSteeringFluid;
            this.cbPowerSteeringQty.Text = this.vehMaint.PowerSteeringQty;
            this.cbDifferential.Text = this.vehMaint.DifferentialFluid;
            this.cbDifferentialQty.Text = this.vehMaint.DifferentialQty;
            this.cbOil.Text = this.vehMaint.Oil;
            this.cbOilQty.Text = this.vehMaint.OilQty;
            this.cbBrake.Text = this.vehMaint.BrakeFluid;
            this.cbBrakeQty.Text = this.vehMaint.BrakeQty;
            this.cbCoolant.Text = this.vehMaint.Coolant;
            this.cbCoolantQty.Text = this.vehMaint.CoolantQty;
            this.cbTransfer.Text = this.vehMaint.TransferCaseFluid;
            this.cbTransferQty.Text = this.vehMaint.TransferCaseQty;
            // FrontTire goes to cbFront, whose suggestions came from arrFront above.
            this.cbFront.Text = this.vehMaint.FrontTire;
            // NumericUpDown throws if Value falls outside Minimum..Maximum. The designer leaves
            // those at the defaults of 0 and 100, so a stored FrontPSI or RearPSI must lie in that
            // range.
            this.nudFront.Value = (decimal)this.vehMaint.FrontPSI;
            this.cbRear.Text = this.vehMaint.RearTire;
            this.nudRear.Value = (decimal)this.vehMaint.RearPSI;
            // TPMS and ESC are loaded last, flag first and reset text second in each pair.
            this.chkTPMS.Checked = this.vehMaint.TPMS;
            this.cbTPMS.Text = this.vehMaint.TPMSReset;
            this.chkESC.Checked = this.vehMaint.ESC;
            this.cbESC.Text = this.vehMaint.ESCReset;
            // Assigning Text and Checked above fires the TextChanged and CheckedChanged handlers,
            // and each of them enables Save, so loading alone would look like an edit. Save is
            // turned back off here, but only for a nonzero VINID. With a VINID of 0 the form opens
            // with Save enabled, and closing it asks whether to save.
            if (this.vehMaint.VINID != 0)
            {
                this.btSave.Enabled = false;
            }
        }

        /// <summary>
        /// Same rebuild as PopAir. FuelFilter holds vehMaint.fuel joined as Man~PartNo|Man~PartNo,
        /// or null when the list is empty.
        /// </summary>
        private void PopFuel()
        {
            this.dgvFuel.Rows.Clear();
            this.vehMaint.FuelFilter = null;
            if (this.vehMaint.fuel != null)
            {
                for (int i = 0; i <= this.vehMaint.fuel.Length - 1; i++)
                {
                    string[] rowdata = new string[] { this.vehMaint.fuel[i].Man, this.vehMaint.fuel[i].PartNo };
                    this.dgvFuel.Rows.Add(rowdata);
                    this.vehMaint.FuelFilter += this.vehMaint.fuel[i].Man + "~" + this.vehMaint.fuel[i].PartNo + "|";
                }
                if (this.vehMaint.FuelFilter != null)
                {
                    this.vehMaint.FuelFilter = this.vehMaint.FuelFilter.Substring(0, this.vehMaint.FuelFilter.Length - 1);
                }
            }
            this.FormatFuelGrid();
        }

        /// <summary>
        /// Same rebuild as PopAir. OilFilter holds vehMaint.oil joined as Man~PartNo|Man~PartNo, or
        /// null when the list is empty.
        /// </summary>
        private void PopOil()
        {
            this.dgvOil.Rows.Clear();
            this.vehMaint.OilFilter = null;
            if (this.vehMaint.oil != null)
            {
                for (int i = 0; i <= this.vehMaint.oil.Length - 1; i++)
                {
                    string[] rowdata = new string[] { this.vehMaint.oil[i].Man, this.vehMaint.oil[i].PartNo };
                    this.dgvOil.Rows.Add(rowdata);
                    this.vehMaint.OilFilter += this.vehMaint.oil[i].Man + "~" + this.vehMaint.oil[i].PartNo + "|";
                }
                if (this.vehMaint.OilFilter != null)
                {
                    this.vehMaint.OilFilter = this.vehMaint.OilFilter.Substring(0, this.vehMaint.OilFilter.Length - 1);
                }
            }
            this.FormatOilGrid();
        }

        /// <summary>
        /// vehMaint is passed by ref, so whatever SaveVehMaintenance changes in it stays with this
        /// form. Only on success is the record also handed to pub.cVehMaintenance.vehMaint for
        /// other code. On failure this returns false and the callers keep Save enabled.
        /// </summary>
        private bool SaveInfo()
        {
            // vehMaint is passed by ref along with pub.err. Its joined strings are already
            // current, because each Pop method ran after the last list change.
            if (pub.cVehMaintenance.SaveVehMaintenance(ref this.vehMaint, pub.vehCnn.cnn, false, ref pub.err))
            {
                // The shared copy is assigned only after the save reports success, so a failed
                // save leaves pub.cVehMaintenance.vehMaint unchanged.
                pub.cVehMaintenance.vehMaint = this.vehMaint;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Column 0 holds the manufacturer and column 1 the part number, the order in which the Pop
        /// methods supply cells. The names must match the "Man" and "PartNo" keys used by the
        /// Format methods and CheckDup.
        /// </summary>
        private void SetUpAirColumns()
        {
            // Setting ColumnCount to 2 adds two unbound text columns. The names are set next, so
            // the Format methods and CheckDup can find the columns.
            this.dgvAir.ColumnCount = 2;
            this.dgvAir.Columns[0].Name = "Man";
            this.dgvAir.Columns[1].Name = "PartNo";
        }

        /// <summary>
        /// Battery grid columns, named the same as the other grids so the shared CheckDup works on
        /// dgvBatt.
        /// </summary>
        private void SetUpBattColumns()
        {
            this.dgvBatt.ColumnCount = 2;
            this.dgvBatt.Columns[0].Name = "Man";
            this.dgvBatt.Columns[1].Name = "PartNo";
        }

        /// <summary>
        /// Belt grid columns, using the same two names.
        /// </summary>
        private void SetUpBeltColumns()
        {
            this.dgvBelt.ColumnCount = 2;
            this.dgvBelt.Columns[0].Name = "Man";
            this.dgvBelt.Columns[1].Name = "PartNo";
        }

        /// <summary>
        /// Cabin grid columns, using the same two names.
        /// </summary>
        private void SetUpCabinColumns()
        {
            this.dgvCabin.ColumnCount = 2;
            this.dgvCabin.Columns[0].Name = "Man";
            this.dgvCabin.Columns[1].Name = "PartNo";
        }

        /// <summary>
        /// Fuel grid columns, using the same two names.
        /// </summary>
        private void SetUpFuelColumns()
        {
            this.dgvFuel.ColumnCount = 2;
            this.dgvFuel.Columns[0].Name = "Man";
            this.dgvFuel.Columns[1].Name = "PartNo";
        }

        /// <summary>
        /// Oil grid columns, using the same two names.
        /// </summary>
        private void SetUpOilColumns()
        {
            this.dgvOil.ColumnCount = 2;
            this.dgvOil.Columns[0].Name = "Man";
            this.dgvOil.Columns[1].Name = "PartNo";
        }

        /// <summary>
        /// Compares against the grid's cell values rather than the array, which relies on the grid
        /// mirroring the array. An empty grid gives false. Both fields must match with ordinal,
        /// case-sensitive equality.
        /// </summary>
        private bool CheckDup(DataGridView dgv, string Man, string PartNo)
        {
            bool retval = false;
            if (dgv.Rows.Count != 0)
            {
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    // Both values must match within the same row. With rows (A, 1) and (B, 2),
                    // checking A with 2 gives false.
                    if (dgv.Rows[i].Cells["Man"].Value.ToString() == Man && dgv.Rows[i].Cells["PartNo"].Value.ToString() == PartNo)
                    {
                        // The first matching row ends the search, and later rows are not checked.
                        retval = true;
                        break;
                    }
                }
            }
            return retval;
        }
        #endregion

        #region My Edits

        /// <summary>
        /// Text handlers copy the combo text into vehMaint on every keystroke or selection, so
        /// vehMaint always holds what is on screen.
        /// </summary>
        private void cbTPMS_TextChanged(object sender, EventArgs e)
        {
            // TPMSReset follows the combo text exactly, including an empty string when the user
            // clears the box.
            this.vehMaint.TPMSReset = this.cbTPMS.Text;
            this.btSave.Enabled = true;
        }

        private void cbTrans_TextChanged(object sender, EventArgs e)
        {
            // TransFluid takes the transmission text as typed or picked.
            this.vehMaint.TransFluid = this.cbTrans.Text;
            this.btSave.Enabled = true;
        }

        private void cbBrake_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.BrakeFluid = this.cbBrake.Text;
            this.btSave.Enabled = true;
        }

        private void cbCoolant_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.Coolant = this.cbCoolant.Text;
            this.btSave.Enabled = true;
        }

        private void cbACQty_TextChanged(object sender, EventArgs e)
        {
            // Quantities are kept as text, so a value such as "5.5 qt" is stored exactly as
            // entered.
            this.vehMaint.ACQty = this.cbACQty.Text;
            this.btSave.Enabled = true;
        }

        private void cbTransQty_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.TransQty = this.cbTransQty.Text;
            this.btSave.Enabled = true;
        }

        private void cbPowerSteeringQty_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.PowerSteeringQty = this.cbPowerSteeringQty.Text;
            this.btSave.Enabled = true;
        }

        private void cbDifferentialQty_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.DifferentialQty = this.cbDifferentialQty.Text;
            this.btSave.Enabled = true;
        }

        private void cbOil_TextChanged(object sender, EventArgs e)
        {
            // Oil holds the oil type text, apart from the oil filter parts that PopOil joins into
            // OilFilter.
            this.vehMaint.Oil = this.cbOil.Text;
            this.btSave.Enabled = true;
        }

        private void cbPowerSteering_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.PowerSteeringFluid = this.cbPowerSteering.Text;
            this.btSave.Enabled = true;
        }

        private void cbDifferential_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.DifferentialFluid = this.cbDifferential.Text;
            this.btSave.Enabled = true;
        }

        private void cbOilQty_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.OilQty = this.cbOilQty.Text;
            this.btSave.Enabled = true;
        }

        private void cbBrakeQty_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.BrakeQty = this.cbBrakeQty.Text;
            this.btSave.Enabled = true;
        }

        private void cbCoolantQty_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.CoolantQty = this.cbCoolantQty.Text;
            this.btSave.Enabled = true;
        }

        private void cbFront_TextChanged(object sender, EventArgs e)
        {
            // FrontTire holds the tire-size text. The front pressure comes from nudFront instead.
            this.vehMaint.FrontTire = this.cbFront.Text;
            this.btSave.Enabled = true;
        }

        private void cbFrontPSI_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbRear_TextChanged(object sender, EventArgs e)
        {
            this.vehMaint.RearTire = this.cbRear.Text;
            this.btSave.Enabled = true;
        }

        private void cbRearPSI_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbAC_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbESC_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbESC_TextChanged(object sender, EventArgs e)
        {
            // ESCReset is written whether or not chkESC is checked.
            this.vehMaint.ESCReset = this.cbESC.Text;
            this.btSave.Enabled = true;
        }

        private void cbAC_TextChanged(object sender, EventArgs e)
        {
            // ACRefrigerant takes the refrigerant text, and ACQty is written separately by
            // cbACQty_TextChanged.
            this.vehMaint.ACRefrigerant = this.cbAC.Text;
            this.btSave.Enabled = true;
        }

        private void nudFront_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds a decimal to the nearest integer, with ties going to the even
            // number: 32.5 gives 32 and 33.5 gives 34.
            this.vehMaint.FrontPSI = Convert.ToInt32(this.nudFront.Value);
            this.btSave.Enabled = true;
        }

        private void nudRear_ValueChanged(object sender, EventArgs e)
        {
            // The rear pressure is rounded the same way as the front: 30.5 gives 30 and 31.5 gives
            // 32.
            this.vehMaint.RearPSI = Convert.ToInt32(this.nudRear.Value);
            this.btSave.Enabled = true;
        }

        private void cbPowerSteering_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbDifferential_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cbTransferQty_TextChanged(object sender, EventArgs e)
        {
            // TransferCaseQty takes the transfer case quantity text.
            this.vehMaint.TransferCaseQty = this.cbTransferQty.Text;
            this.btSave.Enabled = true;
        }

        private void cbTransfer_TextChanged(object sender, EventArgs e)
        {
            // TransferCaseFluid takes the transfer case fluid text, apart from its quantity.
            this.vehMaint.TransferCaseFluid = this.cbTransfer.Text;
            this.btSave.Enabled = true;
        }
        /// <summary>
        /// Replaces the items with s, in order. A null array leaves the combo empty. Text is not
        /// touched, so callers assign it afterwards.
        /// </summary>
        private void PopCombo(ComboBox combo, string[] s)
        {
            // Clearing first means each call replaces the items instead of adding to them.
            combo.Items.Clear();

            if (s != null)
            {
                for (int i = 0; i <= s.Length - 1; i++)
                {
                    // ComboBox item collections do not accept null, so a null element in s makes
                    // Add throw.
                    combo.Items.Add(s[i]);
                }
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Container for designer components. Dispose releases it when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// disposing is true for an explicit Dispose call and false when called from a finalizer.
        /// Managed components are released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose releases the form itself and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, wires the event handlers used above and lays the controls out. The
        /// Remove links start disabled, and the grids are read-only with single full-row selection.
        /// btClose carries DialogResult.Cancel, so it closes a modal form without a Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fVehMaintenance));
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.Tires = new System.Windows.Forms.GroupBox();
            this.nudRear = new System.Windows.Forms.NumericUpDown();
            this.nudFront = new System.Windows.Forms.NumericUpDown();
            this.cbRear = new System.Windows.Forms.ComboBox();
            this.lblRear = new System.Windows.Forms.Label();
            this.lblRearPSI = new System.Windows.Forms.Label();
            this.cbFront = new System.Windows.Forms.ComboBox();
            this.lblFront = new System.Windows.Forms.Label();
            this.lblFrontPSI = new System.Windows.Forms.Label();
            this.gbFluids = new System.Windows.Forms.GroupBox();
            this.cbCoolantQty = new System.Windows.Forms.ComboBox();
            this.cbBrakeQty = new System.Windows.Forms.ComboBox();
            this.cbOilQty = new System.Windows.Forms.ComboBox();
            this.cbDifferentialQty = new System.Windows.Forms.ComboBox();
            this.cbPowerSteeringQty = new System.Windows.Forms.ComboBox();
            this.cbTransQty = new System.Windows.Forms.ComboBox();
            this.cbACQty = new System.Windows.Forms.ComboBox();
            this.cbCoolant = new System.Windows.Forms.ComboBox();
            this.lblCoolant = new System.Windows.Forms.Label();
            this.cbDifferential = new System.Windows.Forms.ComboBox();
            this.lblDiff = new System.Windows.Forms.Label();
            this.cbPowerSteering = new System.Windows.Forms.ComboBox();
            this.lblPS = new System.Windows.Forms.Label();
            this.cbOil = new System.Windows.Forms.ComboBox();
            this.lblOil = new System.Windows.Forms.Label();
            this.cbBrake = new System.Windows.Forms.ComboBox();
            this.lblBrake = new System.Windows.Forms.Label();
            this.cbTrans = new System.Windows.Forms.ComboBox();
            this.lblTrans = new System.Windows.Forms.Label();
            this.cbAC = new System.Windows.Forms.ComboBox();
            this.lblAC = new System.Windows.Forms.Label();
            this.gbFuel = new System.Windows.Forms.GroupBox();
            this.llRemoveFuel = new System.Windows.Forms.LinkLabel();
            this.llAddFuel = new System.Windows.Forms.LinkLabel();
            this.dgvFuel = new System.Windows.Forms.DataGridView();
            this.cbFuelPartNo = new System.Windows.Forms.ComboBox();
            this.cbFuelMan = new System.Windows.Forms.ComboBox();
            this.gbOil = new System.Windows.Forms.GroupBox();
            this.llRemoveOil = new System.Windows.Forms.LinkLabel();
            this.llAddOil = new System.Windows.Forms.LinkLabel();
            this.dgvOil = new System.Windows.Forms.DataGridView();
            this.cbOilPartNo = new System.Windows.Forms.ComboBox();
            this.cbOilMan = new System.Windows.Forms.ComboBox();
            this.gbCabinAir = new System.Windows.Forms.GroupBox();
            this.llRemoveCabin = new System.Windows.Forms.LinkLabel();
            this.llAddCabin = new System.Windows.Forms.LinkLabel();
            this.dgvCabin = new System.Windows.Forms.DataGridView();
            this.cbCabinPartNo = new System.Windows.Forms.ComboBox();
            this.cbCabinMan = new System.Windows.Forms.ComboBox();
            this.gbAir = new System.Windows.Forms.GroupBox();
            this.llRemoveAir = new System.Windows.Forms.LinkLabel();
            this.llAddAir = new System.Windows.Forms.LinkLabel();
            this.dgvAir = new System.Windows.Forms.DataGridView();
            this.cbAirPartNo = new System.Windows.Forms.ComboBox();
            this.cbAirMan = new System.Windows.Forms.ComboBox();
            this.gbBelt = new System.Windows.Forms.GroupBox();
            this.llRemoveBelt = new System.Windows.Forms.LinkLabel();
            this.llAddBelt = new System.Windows.Forms.LinkLabel();
            this.dgvBelt = new System.Windows.Forms.DataGridView();
            this.cbBeltPartNo = new System.Windows.Forms.ComboBox();
            this.cbBeltMan = new System.Windows.Forms.ComboBox();
            this.chkSerp = new System.Windows.Forms.CheckBox();
            this.gbMisc = new System.Windows.Forms.GroupBox();
            this.lblReset = new System.Windows.Forms.Label();
            this.cbESC = new System.Windows.Forms.ComboBox();
            this.cbTPMS = new System.Windows.Forms.ComboBox();
            this.chkESC = new System.Windows.Forms.CheckBox();
            this.chkTPMS = new System.Windows.Forms.CheckBox();
            this.gbBattery = new System.Windows.Forms.GroupBox();
            this.llRemoveBatt = new System.Windows.Forms.LinkLabel();
            this.llBattAdd = new System.Windows.Forms.LinkLabel();
            this.dgvBatt = new System.Windows.Forms.DataGridView();
            this.cbBattPartNo = new System.Windows.Forms.ComboBox();
            this.cbBattMan = new System.Windows.Forms.ComboBox();
            this.chkAGM = new System.Windows.Forms.CheckBox();
            this.cbTransferQty = new System.Windows.Forms.ComboBox();
            this.cbTransfer = new System.Windows.Forms.ComboBox();
            this.lblTransfer = new System.Windows.Forms.Label();
            this.pnlRight.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.Tires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFront)).BeginInit();
            this.gbFluids.SuspendLayout();
            this.gbFuel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFuel)).BeginInit();
            this.gbOil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOil)).BeginInit();
            this.gbCabinAir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCabin)).BeginInit();
            this.gbAir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAir)).BeginInit();
            this.gbBelt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBelt)).BeginInit();
            this.gbMisc.SuspendLayout();
            this.gbBattery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatt)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(1090, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 607);
            this.pnlRight.TabIndex = 1;
            // 
            // btSave
            // 
            this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSave.ForeColor = System.Drawing.Color.Blue;
            this.btSave.Image = global::talvitia.dll.Properties.Resources.save32;
            this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSave.Location = new System.Drawing.Point(5, 5);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 632);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1180, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1180, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.Tires);
            this.pnlMain.Controls.Add(this.gbFluids);
            this.pnlMain.Controls.Add(this.gbFuel);
            this.pnlMain.Controls.Add(this.gbOil);
            this.pnlMain.Controls.Add(this.gbCabinAir);
            this.pnlMain.Controls.Add(this.gbAir);
            this.pnlMain.Controls.Add(this.gbBelt);
            this.pnlMain.Controls.Add(this.gbMisc);
            this.pnlMain.Controls.Add(this.gbBattery);
            this.pnlMain.Location = new System.Drawing.Point(0, 25);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1090, 607);
            this.pnlMain.TabIndex = 0;
            // 
            // Tires
            // 
            this.Tires.Controls.Add(this.nudRear);
            this.Tires.Controls.Add(this.nudFront);
            this.Tires.Controls.Add(this.cbRear);
            this.Tires.Controls.Add(this.lblRear);
            this.Tires.Controls.Add(this.lblRearPSI);
            this.Tires.Controls.Add(this.cbFront);
            this.Tires.Controls.Add(this.lblFront);
            this.Tires.Controls.Add(this.lblFrontPSI);
            this.Tires.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Tires.Location = new System.Drawing.Point(760, 471);
            this.Tires.Name = "Tires";
            this.Tires.Size = new System.Drawing.Size(276, 124);
            this.Tires.TabIndex = 8;
            this.Tires.TabStop = false;
            this.Tires.Text = "Tires";
            // 
            // nudRear
            // 
            this.nudRear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudRear.Location = new System.Drawing.Point(203, 96);
            this.nudRear.Name = "nudRear";
            this.nudRear.Size = new System.Drawing.Size(62, 22);
            this.nudRear.TabIndex = 7;
            this.nudRear.ValueChanged += new System.EventHandler(this.nudRear_ValueChanged);
            // 
            // nudFront
            // 
            this.nudFront.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudFront.Location = new System.Drawing.Point(203, 41);
            this.nudFront.Name = "nudFront";
            this.nudFront.Size = new System.Drawing.Size(62, 22);
            this.nudFront.TabIndex = 3;
            this.nudFront.ValueChanged += new System.EventHandler(this.nudFront_ValueChanged);
            // 
            // cbRear
            // 
            this.cbRear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbRear.FormattingEnabled = true;
            this.cbRear.Location = new System.Drawing.Point(115, 69);
            this.cbRear.Name = "cbRear";
            this.cbRear.Size = new System.Drawing.Size(150, 24);
            this.cbRear.TabIndex = 5;
            this.cbRear.TextChanged += new System.EventHandler(this.cbRear_TextChanged);
            // 
            // lblRear
            // 
            this.lblRear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblRear.Location = new System.Drawing.Point(11, 74);
            this.lblRear.Name = "lblRear";
            this.lblRear.Size = new System.Drawing.Size(100, 16);
            this.lblRear.TabIndex = 4;
            this.lblRear.Text = "Rear";
            this.lblRear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRearPSI
            // 
            this.lblRearPSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblRearPSI.Location = new System.Drawing.Point(11, 104);
            this.lblRearPSI.Name = "lblRearPSI";
            this.lblRearPSI.Size = new System.Drawing.Size(100, 16);
            this.lblRearPSI.TabIndex = 6;
            this.lblRearPSI.Text = "PSI";
            this.lblRearPSI.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbFront
            // 
            this.cbFront.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbFront.FormattingEnabled = true;
            this.cbFront.Location = new System.Drawing.Point(115, 15);
            this.cbFront.Name = "cbFront";
            this.cbFront.Size = new System.Drawing.Size(150, 24);
            this.cbFront.TabIndex = 1;
            this.cbFront.TextChanged += new System.EventHandler(this.cbFront_TextChanged);
            // 
            // lblFront
            // 
            this.lblFront.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFront.Location = new System.Drawing.Point(11, 20);
            this.lblFront.Name = "lblFront";
            this.lblFront.Size = new System.Drawing.Size(100, 16);
            this.lblFront.TabIndex = 0;
            this.lblFront.Text = "Front";
            this.lblFront.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFrontPSI
            // 
            this.lblFrontPSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFrontPSI.Location = new System.Drawing.Point(97, 43);
            this.lblFrontPSI.Name = "lblFrontPSI";
            this.lblFrontPSI.Size = new System.Drawing.Size(100, 16);
            this.lblFrontPSI.TabIndex = 2;
            this.lblFrontPSI.Text = "PSI";
            this.lblFrontPSI.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbFluids
            // 
            this.gbFluids.Controls.Add(this.cbTransferQty);
            this.gbFluids.Controls.Add(this.cbTransfer);
            this.gbFluids.Controls.Add(this.lblTransfer);
            this.gbFluids.Controls.Add(this.cbCoolantQty);
            this.gbFluids.Controls.Add(this.cbBrakeQty);
            this.gbFluids.Controls.Add(this.cbOilQty);
            this.gbFluids.Controls.Add(this.cbDifferentialQty);
            this.gbFluids.Controls.Add(this.cbPowerSteeringQty);
            this.gbFluids.Controls.Add(this.cbTransQty);
            this.gbFluids.Controls.Add(this.cbACQty);
            this.gbFluids.Controls.Add(this.cbCoolant);
            this.gbFluids.Controls.Add(this.lblCoolant);
            this.gbFluids.Controls.Add(this.cbDifferential);
            this.gbFluids.Controls.Add(this.lblDiff);
            this.gbFluids.Controls.Add(this.cbPowerSteering);
            this.gbFluids.Controls.Add(this.lblPS);
            this.gbFluids.Controls.Add(this.cbOil);
            this.gbFluids.Controls.Add(this.lblOil);
            this.gbFluids.Controls.Add(this.cbBrake);
            this.gbFluids.Controls.Add(this.lblBrake);
            this.gbFluids.Controls.Add(this.cbTrans);
            this.gbFluids.Controls.Add(this.lblTrans);
            this.gbFluids.Controls.Add(this.cbAC);
            this.gbFluids.Controls.Add(this.lblAC);
            this.gbFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbFluids.Location = new System.Drawing.Point(8, 326);
            this.gbFluids.Name = "gbFluids";
            this.gbFluids.Size = new System.Drawing.Size(1070, 125);
            this.gbFluids.TabIndex = 6;
            this.gbFluids.TabStop = false;
            this.gbFluids.Text = "Fluids";
            // 
            // cbCoolantQty
            // 
            this.cbCoolantQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbCoolantQty.FormattingEnabled = true;
            this.cbCoolantQty.Location = new System.Drawing.Point(928, 70);
            this.cbCoolantQty.Name = "cbCoolantQty";
            this.cbCoolantQty.Size = new System.Drawing.Size(135, 24);
            this.cbCoolantQty.TabIndex = 20;
            this.cbCoolantQty.TextChanged += new System.EventHandler(this.cbCoolantQty_TextChanged);
            // 
            // cbBrakeQty
            // 
            this.cbBrakeQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbBrakeQty.FormattingEnabled = true;
            this.cbBrakeQty.Location = new System.Drawing.Point(928, 45);
            this.cbBrakeQty.Name = "cbBrakeQty";
            this.cbBrakeQty.Size = new System.Drawing.Size(135, 24);
            this.cbBrakeQty.TabIndex = 17;
            this.cbBrakeQty.TextChanged += new System.EventHandler(this.cbBrakeQty_TextChanged);
            // 
            // cbOilQty
            // 
            this.cbOilQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbOilQty.FormattingEnabled = true;
            this.cbOilQty.Location = new System.Drawing.Point(928, 20);
            this.cbOilQty.Name = "cbOilQty";
            this.cbOilQty.Size = new System.Drawing.Size(135, 24);
            this.cbOilQty.TabIndex = 14;
            this.cbOilQty.TextChanged += new System.EventHandler(this.cbOilQty_TextChanged);
            // 
            // cbDifferentialQty
            // 
            this.cbDifferentialQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbDifferentialQty.FormattingEnabled = true;
            this.cbDifferentialQty.Location = new System.Drawing.Point(928, 95);
            this.cbDifferentialQty.Name = "cbDifferentialQty";
            this.cbDifferentialQty.Size = new System.Drawing.Size(135, 24);
            this.cbDifferentialQty.TabIndex = 23;
            this.cbDifferentialQty.TextChanged += new System.EventHandler(this.cbDifferentialQty_TextChanged);
            // 
            // cbPowerSteeringQty
            // 
            this.cbPowerSteeringQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbPowerSteeringQty.FormattingEnabled = true;
            this.cbPowerSteeringQty.Location = new System.Drawing.Point(408, 70);
            this.cbPowerSteeringQty.Name = "cbPowerSteeringQty";
            this.cbPowerSteeringQty.Size = new System.Drawing.Size(135, 24);
            this.cbPowerSteeringQty.TabIndex = 8;
            this.cbPowerSteeringQty.TextChanged += new System.EventHandler(this.cbPowerSteeringQty_TextChanged);
            // 
            // cbTransQty
            // 
            this.cbTransQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbTransQty.FormattingEnabled = true;
            this.cbTransQty.Location = new System.Drawing.Point(408, 45);
            this.cbTransQty.Name = "cbTransQty";
            this.cbTransQty.Size = new System.Drawing.Size(135, 24);
            this.cbTransQty.TabIndex = 5;
            this.cbTransQty.TextChanged += new System.EventHandler(this.cbTransQty_TextChanged);
            // 
            // cbACQty
            // 
            this.cbACQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbACQty.FormattingEnabled = true;
            this.cbACQty.Location = new System.Drawing.Point(408, 20);
            this.cbACQty.Name = "cbACQty";
            this.cbACQty.Size = new System.Drawing.Size(135, 24);
            this.cbACQty.TabIndex = 2;
            this.cbACQty.TextChanged += new System.EventHandler(this.cbACQty_TextChanged);
            // 
            // cbCoolant
            // 
            this.cbCoolant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbCoolant.FormattingEnabled = true;
            this.cbCoolant.Location = new System.Drawing.Point(627, 70);
            this.cbCoolant.Name = "cbCoolant";
            this.cbCoolant.Size = new System.Drawing.Size(300, 24);
            this.cbCoolant.TabIndex = 19;
            this.cbCoolant.TextChanged += new System.EventHandler(this.cbCoolant_TextChanged);
            // 
            // lblCoolant
            // 
            this.lblCoolant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCoolant.Location = new System.Drawing.Point(566, 74);
            this.lblCoolant.Name = "lblCoolant";
            this.lblCoolant.Size = new System.Drawing.Size(56, 16);
            this.lblCoolant.TabIndex = 18;
            this.lblCoolant.Text = "Coolant";
            this.lblCoolant.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbDifferential
            // 
            this.cbDifferential.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbDifferential.FormattingEnabled = true;
            this.cbDifferential.Location = new System.Drawing.Point(627, 95);
            this.cbDifferential.Name = "cbDifferential";
            this.cbDifferential.Size = new System.Drawing.Size(300, 24);
            this.cbDifferential.TabIndex = 22;
            this.cbDifferential.SelectedIndexChanged += new System.EventHandler(this.cbDifferential_SelectedIndexChanged);
            this.cbDifferential.TextChanged += new System.EventHandler(this.cbDifferential_TextChanged);
            // 
            // lblDiff
            // 
            this.lblDiff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDiff.Location = new System.Drawing.Point(538, 99);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(84, 16);
            this.lblDiff.TabIndex = 21;
            this.lblDiff.Text = "Differential";
            this.lblDiff.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbPowerSteering
            // 
            this.cbPowerSteering.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbPowerSteering.FormattingEnabled = true;
            this.cbPowerSteering.Location = new System.Drawing.Point(107, 70);
            this.cbPowerSteering.Name = "cbPowerSteering";
            this.cbPowerSteering.Size = new System.Drawing.Size(300, 24);
            this.cbPowerSteering.TabIndex = 7;
            this.cbPowerSteering.SelectedIndexChanged += new System.EventHandler(this.cbPowerSteering_SelectedIndexChanged);
            this.cbPowerSteering.TextChanged += new System.EventHandler(this.cbPowerSteering_TextChanged);
            // 
            // lblPS
            // 
            this.lblPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblPS.Location = new System.Drawing.Point(2, 74);
            this.lblPS.Name = "lblPS";
            this.lblPS.Size = new System.Drawing.Size(100, 16);
            this.lblPS.TabIndex = 6;
            this.lblPS.Text = "Power Steering";
            this.lblPS.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbOil
            // 
            this.cbOil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbOil.FormattingEnabled = true;
            this.cbOil.Location = new System.Drawing.Point(627, 20);
            this.cbOil.Name = "cbOil";
            this.cbOil.Size = new System.Drawing.Size(300, 24);
            this.cbOil.TabIndex = 13;
            this.cbOil.TextChanged += new System.EventHandler(this.cbOil_TextChanged);
            // 
            // lblOil
            // 
            this.lblOil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblOil.Location = new System.Drawing.Point(566, 24);
            this.lblOil.Name = "lblOil";
            this.lblOil.Size = new System.Drawing.Size(56, 16);
            this.lblOil.TabIndex = 12;
            this.lblOil.Text = "Oil";
            this.lblOil.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbBrake
            // 
            this.cbBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbBrake.FormattingEnabled = true;
            this.cbBrake.Location = new System.Drawing.Point(627, 45);
            this.cbBrake.Name = "cbBrake";
            this.cbBrake.Size = new System.Drawing.Size(300, 24);
            this.cbBrake.TabIndex = 16;
            this.cbBrake.TextChanged += new System.EventHandler(this.cbBrake_TextChanged);
            // 
            // lblBrake
            // 
            this.lblBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblBrake.Location = new System.Drawing.Point(566, 49);
            this.lblBrake.Name = "lblBrake";
            this.lblBrake.Size = new System.Drawing.Size(56, 16);
            this.lblBrake.TabIndex = 15;
            this.lblBrake.Text = "Brake";
            this.lblBrake.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbTrans
            // 
            this.cbTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbTrans.FormattingEnabled = true;
            this.cbTrans.Location = new System.Drawing.Point(107, 45);
            this.cbTrans.Name = "cbTrans";
            this.cbTrans.Size = new System.Drawing.Size(300, 24);
            this.cbTrans.TabIndex = 4;
            this.cbTrans.TextChanged += new System.EventHandler(this.cbTrans_TextChanged);
            // 
            // lblTrans
            // 
            this.lblTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblTrans.Location = new System.Drawing.Point(2, 49);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new System.Drawing.Size(100, 16);
            this.lblTrans.TabIndex = 3;
            this.lblTrans.Text = "Transmission";
            this.lblTrans.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbAC
            // 
            this.cbAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbAC.FormattingEnabled = true;
            this.cbAC.Location = new System.Drawing.Point(107, 20);
            this.cbAC.Name = "cbAC";
            this.cbAC.Size = new System.Drawing.Size(300, 24);
            this.cbAC.TabIndex = 1;
            this.cbAC.SelectedIndexChanged += new System.EventHandler(this.cbAC_SelectedIndexChanged);
            this.cbAC.TextChanged += new System.EventHandler(this.cbAC_TextChanged);
            // 
            // lblAC
            // 
            this.lblAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblAC.Location = new System.Drawing.Point(2, 24);
            this.lblAC.Name = "lblAC";
            this.lblAC.Size = new System.Drawing.Size(100, 16);
            this.lblAC.TabIndex = 0;
            this.lblAC.Text = "A/C Refrigerant";
            this.lblAC.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbFuel
            // 
            this.gbFuel.Controls.Add(this.llRemoveFuel);
            this.gbFuel.Controls.Add(this.llAddFuel);
            this.gbFuel.Controls.Add(this.dgvFuel);
            this.gbFuel.Controls.Add(this.cbFuelPartNo);
            this.gbFuel.Controls.Add(this.cbFuelMan);
            this.gbFuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbFuel.Location = new System.Drawing.Point(746, 170);
            this.gbFuel.Name = "gbFuel";
            this.gbFuel.Size = new System.Drawing.Size(375, 155);
            this.gbFuel.TabIndex = 5;
            this.gbFuel.TabStop = false;
            this.gbFuel.Text = "Fuel Filter";
            // 
            // llRemoveFuel
            // 
            this.llRemoveFuel.AutoSize = true;
            this.llRemoveFuel.Enabled = false;
            this.llRemoveFuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llRemoveFuel.Location = new System.Drawing.Point(315, 20);
            this.llRemoveFuel.Name = "llRemoveFuel";
            this.llRemoveFuel.Size = new System.Drawing.Size(47, 13);
            this.llRemoveFuel.TabIndex = 4;
            this.llRemoveFuel.TabStop = true;
            this.llRemoveFuel.Text = "Remove";
            this.llRemoveFuel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveFuel_LinkClicked);
            // 
            // llAddFuel
            // 
            this.llAddFuel.AutoSize = true;
            this.llAddFuel.Location = new System.Drawing.Point(318, 124);
            this.llAddFuel.Name = "llAddFuel";
            this.llAddFuel.Size = new System.Drawing.Size(36, 16);
            this.llAddFuel.TabIndex = 3;
            this.llAddFuel.TabStop = true;
            this.llAddFuel.Text = "Add";
            this.llAddFuel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddFuel_LinkClicked);
            // 
            // dgvFuel
            // 
            this.dgvFuel.AllowUserToAddRows = false;
            this.dgvFuel.AllowUserToDeleteRows = false;
            this.dgvFuel.AllowUserToResizeRows = false;
            this.dgvFuel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFuel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFuel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFuel.Location = new System.Drawing.Point(10, 20);
            this.dgvFuel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvFuel.MultiSelect = false;
            this.dgvFuel.Name = "dgvFuel";
            this.dgvFuel.ReadOnly = true;
            this.dgvFuel.RowHeadersVisible = false;
            this.dgvFuel.RowTemplate.Height = 20;
            this.dgvFuel.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFuel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFuel.Size = new System.Drawing.Size(300, 95);
            this.dgvFuel.StandardTab = true;
            this.dgvFuel.TabIndex = 0;
            this.dgvFuel.SelectionChanged += new System.EventHandler(this.dgvFuel_SelectionChanged);
            // 
            // cbFuelPartNo
            // 
            this.cbFuelPartNo.FormattingEnabled = true;
            this.cbFuelPartNo.Location = new System.Drawing.Point(165, 120);
            this.cbFuelPartNo.Name = "cbFuelPartNo";
            this.cbFuelPartNo.Size = new System.Drawing.Size(150, 24);
            this.cbFuelPartNo.TabIndex = 2;
            // 
            // cbFuelMan
            // 
            this.cbFuelMan.FormattingEnabled = true;
            this.cbFuelMan.Location = new System.Drawing.Point(10, 120);
            this.cbFuelMan.Name = "cbFuelMan";
            this.cbFuelMan.Size = new System.Drawing.Size(150, 24);
            this.cbFuelMan.TabIndex = 1;
            this.cbFuelMan.SelectedIndexChanged += new System.EventHandler(this.cbFuelMan_SelectedIndexChanged);
            // 
            // gbOil
            // 
            this.gbOil.Controls.Add(this.llRemoveOil);
            this.gbOil.Controls.Add(this.llAddOil);
            this.gbOil.Controls.Add(this.dgvOil);
            this.gbOil.Controls.Add(this.cbOilPartNo);
            this.gbOil.Controls.Add(this.cbOilMan);
            this.gbOil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbOil.Location = new System.Drawing.Point(746, 5);
            this.gbOil.Name = "gbOil";
            this.gbOil.Size = new System.Drawing.Size(375, 155);
            this.gbOil.TabIndex = 4;
            this.gbOil.TabStop = false;
            this.gbOil.Text = "Oil Filter";
            // 
            // llRemoveOil
            // 
            this.llRemoveOil.AutoSize = true;
            this.llRemoveOil.Enabled = false;
            this.llRemoveOil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llRemoveOil.Location = new System.Drawing.Point(315, 20);
            this.llRemoveOil.Name = "llRemoveOil";
            this.llRemoveOil.Size = new System.Drawing.Size(47, 13);
            this.llRemoveOil.TabIndex = 4;
            this.llRemoveOil.TabStop = true;
            this.llRemoveOil.Text = "Remove";
            this.llRemoveOil.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveOil_LinkClicked);
            // 
            // llAddOil
            // 
            this.llAddOil.AutoSize = true;
            this.llAddOil.Location = new System.Drawing.Point(318, 124);
            this.llAddOil.Name = "llAddOil";
            this.llAddOil.Size = new System.Drawing.Size(36, 16);
            this.llAddOil.TabIndex = 3;
            this.llAddOil.TabStop = true;
            this.llAddOil.Text = "Add";
            this.llAddOil.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddOil_LinkClicked);
            // 
            // dgvOil
            // 
            this.dgvOil.AllowUserToAddRows = false;
            this.dgvOil.AllowUserToDeleteRows = false;
            this.dgvOil.AllowUserToResizeRows = false;
            this.dgvOil.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvOil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOil.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvOil.Location = new System.Drawing.Point(10, 20);
            this.dgvOil.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvOil.MultiSelect = false;
            this.dgvOil.Name = "dgvOil";
            this.dgvOil.ReadOnly = true;
            this.dgvOil.RowHeadersVisible = false;
            this.dgvOil.RowTemplate.Height = 20;
            this.dgvOil.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOil.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOil.Size = new System.Drawing.Size(300, 95);
            this.dgvOil.StandardTab = true;
            this.dgvOil.TabIndex = 0;
            this.dgvOil.SelectionChanged += new System.EventHandler(this.dgvOil_SelectionChanged);
            // 
            // cbOilPartNo
            // 
            this.cbOilPartNo.FormattingEnabled = true;
            this.cbOilPartNo.Location = new System.Drawing.Point(165, 120);
            this.cbOilPartNo.Name = "cbOilPartNo";
            this.cbOilPartNo.Size = new System.Drawing.Size(150, 24);
            this.cbOilPartNo.TabIndex = 2;
            // 
            // cbOilMan
            // 
            this.cbOilMan.FormattingEnabled = true;
            this.cbOilMan.Location = new System.Drawing.Point(10, 120);
            this.cbOilMan.Name = "cbOilMan";
            this.cbOilMan.Size = new System.Drawing.Size(150, 24);
            this.cbOilMan.TabIndex = 1;
            this.cbOilMan.SelectedIndexChanged += new System.EventHandler(this.cbOilMan_SelectedIndexChanged);
            // 
            // gbCabinAir
            // 
            this.gbCabinAir.Controls.Add(this.llRemoveCabin);
            this.gbCabinAir.Controls.Add(this.llAddCabin);
            this.gbCabinAir.Controls.Add(this.dgvCabin);
            this.gbCabinAir.Controls.Add(this.cbCabinPartNo);
            this.gbCabinAir.Controls.Add(this.cbCabinMan);
            this.gbCabinAir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbCabinAir.Location = new System.Drawing.Point(377, 170);
            this.gbCabinAir.Name = "gbCabinAir";
            this.gbCabinAir.Size = new System.Drawing.Size(375, 155);
            this.gbCabinAir.TabIndex = 3;
            this.gbCabinAir.TabStop = false;
            this.gbCabinAir.Text = "Cabin Air Filter";
            // 
            // llRemoveCabin
            // 
            this.llRemoveCabin.AutoSize = true;
            this.llRemoveCabin.Enabled = false;
            this.llRemoveCabin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llRemoveCabin.Location = new System.Drawing.Point(315, 20);
            this.llRemoveCabin.Name = "llRemoveCabin";
            this.llRemoveCabin.Size = new System.Drawing.Size(47, 13);
            this.llRemoveCabin.TabIndex = 4;
            this.llRemoveCabin.TabStop = true;
            this.llRemoveCabin.Text = "Remove";
            this.llRemoveCabin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveCabin_LinkClicked);
            // 
            // llAddCabin
            // 
            this.llAddCabin.AutoSize = true;
            this.llAddCabin.Location = new System.Drawing.Point(318, 124);
            this.llAddCabin.Name = "llAddCabin";
            this.llAddCabin.Size = new System.Drawing.Size(36, 16);
            this.llAddCabin.TabIndex = 3;
            this.llAddCabin.TabStop = true;
            this.llAddCabin.Text = "Add";
            this.llAddCabin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddCabin_LinkClicked);
            // 
            // dgvCabin
            // 
            this.dgvCabin.AllowUserToAddRows = false;
            this.dgvCabin.AllowUserToDeleteRows = false;
            this.dgvCabin.AllowUserToResizeRows = false;
            this.dgvCabin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCabin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCabin.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvCabin.Location = new System.Drawing.Point(10, 20);
            this.dgvCabin.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvCabin.MultiSelect = false;
            this.dgvCabin.Name = "dgvCabin";
            this.dgvCabin.ReadOnly = true;
            this.dgvCabin.RowHeadersVisible = false;
            this.dgvCabin.RowTemplate.Height = 20;
            this.dgvCabin.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCabin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCabin.Size = new System.Drawing.Size(300, 95);
            this.dgvCabin.StandardTab = true;
            this.dgvCabin.TabIndex = 0;
            this.dgvCabin.SelectionChanged += new System.EventHandler(this.dgvCabin_SelectionChanged);
            // 
            // cbCabinPartNo
            // 
            this.cbCabinPartNo.FormattingEnabled = true;
            this.cbCabinPartNo.Location = new System.Drawing.Point(165, 120);
            this.cbCabinPartNo.Name = "cbCabinPartNo";
            this.cbCabinPartNo.Size = new System.Drawing.Size(150, 24);
            this.cbCabinPartNo.TabIndex = 2;
            // 
            // cbCabinMan
            // 
            this.cbCabinMan.FormattingEnabled = true;
            this.cbCabinMan.Location = new System.Drawing.Point(10, 120);
            this.cbCabinMan.Name = "cbCabinMan";
            this.cbCabinMan.Size = new System.Drawing.Size(150, 24);
            this.cbCabinMan.TabIndex = 1;
            this.cbCabinMan.SelectedIndexChanged += new System.EventHandler(this.cbCabinMan_SelectedIndexChanged);
            // 
            // gbAir
            // 
            this.gbAir.Controls.Add(this.llRemoveAir);
            this.gbAir.Controls.Add(this.llAddAir);
            this.gbAir.Controls.Add(this.dgvAir);
            this.gbAir.Controls.Add(this.cbAirPartNo);
            this.gbAir.Controls.Add(this.cbAirMan);
            this.gbAir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbAir.Location = new System.Drawing.Point(10, 170);
            this.gbAir.Name = "gbAir";
            this.gbAir.Size = new System.Drawing.Size(375, 155);
            this.gbAir.TabIndex = 2;
            this.gbAir.TabStop = false;
            this.gbAir.Text = "Air Filter";
            // 
            // llRemoveAir
            // 
            this.llRemoveAir.AutoSize = true;
            this.llRemoveAir.Enabled = false;
            this.llRemoveAir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llRemoveAir.Location = new System.Drawing.Point(315, 20);
            this.llRemoveAir.Name = "llRemoveAir";
            this.llRemoveAir.Size = new System.Drawing.Size(47, 13);
            this.llRemoveAir.TabIndex = 4;
            this.llRemoveAir.TabStop = true;
            this.llRemoveAir.Text = "Remove";
            this.llRemoveAir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveAir_LinkClicked);
            // 
            // llAddAir
            // 
            this.llAddAir.AutoSize = true;
            this.llAddAir.Location = new System.Drawing.Point(318, 124);
            this.llAddAir.Name = "llAddAir";
            this.llAddAir.Size = new System.Drawing.Size(36, 16);
            this.llAddAir.TabIndex = 3;
            this.llAddAir.TabStop = true;
            this.llAddAir.Text = "Add";
            this.llAddAir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddAir_LinkClicked);
            // 
            // dgvAir
            // 
            this.dgvAir.AllowUserToAddRows = false;
            this.dgvAir.AllowUserToDeleteRows = false;
            this.dgvAir.AllowUserToResizeRows = false;
            this.dgvAir.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvAir.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAir.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvAir.Location = new System.Drawing.Point(10, 20);
            this.dgvAir.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvAir.MultiSelect = false;
            this.dgvAir.Name = "dgvAir";
            this.dgvAir.ReadOnly = true;
            this.dgvAir.RowHeadersVisible = false;
            this.dgvAir.RowTemplate.Height = 20;
            this.dgvAir.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAir.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAir.Size = new System.Drawing.Size(300, 95);
            this.dgvAir.StandardTab = true;
            this.dgvAir.TabIndex = 0;
            this.dgvAir.SelectionChanged += new System.EventHandler(this.dgvAir_SelectionChanged);
            // 
            // cbAirPartNo
            // 
            this.cbAirPartNo.FormattingEnabled = true;
            this.cbAirPartNo.Location = new System.Drawing.Point(165, 120);
            this.cbAirPartNo.Name = "cbAirPartNo";
            this.cbAirPartNo.Size = new System.Drawing.Size(150, 24);
            this.cbAirPartNo.TabIndex = 2;
            // 
            // cbAirMan
            // 
            this.cbAirMan.FormattingEnabled = true;
            this.cbAirMan.Location = new System.Drawing.Point(10, 120);
            this.cbAirMan.Name = "cbAirMan";
            this.cbAirMan.Size = new System.Drawing.Size(150, 24);
            this.cbAirMan.TabIndex = 1;
            this.cbAirMan.SelectedIndexChanged += new System.EventHandler(this.cbAirMan_SelectedIndexChanged);
            // 
            // gbBelt
            // 
            this.gbBelt.Controls.Add(this.llRemoveBelt);
            this.gbBelt.Controls.Add(this.llAddBelt);
            this.gbBelt.Controls.Add(this.dgvBelt);
            this.gbBelt.Controls.Add(this.cbBeltPartNo);
            this.gbBelt.Controls.Add(this.cbBeltMan);
            this.gbBelt.Controls.Add(this.chkSerp);
            this.gbBelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbBelt.Location = new System.Drawing.Point(377, 5);
            this.gbBelt.Name = "gbBelt";
            this.gbBelt.Size = new System.Drawing.Size(375, 155);
            this.gbBelt.TabIndex = 1;
            this.gbBelt.TabStop = false;
            this.gbBelt.Text = "Belt";
            // 
            // llRemoveBelt
            // 
            this.llRemoveBelt.AutoSize = true;
            this.llRemoveBelt.Enabled = false;
            this.llRemoveBelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llRemoveBelt.Location = new System.Drawing.Point(315, 30);
            this.llRemoveBelt.Name = "llRemoveBelt";
            this.llRemoveBelt.Size = new System.Drawing.Size(47, 13);
            this.llRemoveBelt.TabIndex = 5;
            this.llRemoveBelt.TabStop = true;
            this.llRemoveBelt.Text = "Remove";
            this.llRemoveBelt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveBelt_LinkClicked);
            // 
            // llAddBelt
            // 
            this.llAddBelt.AutoSize = true;
            this.llAddBelt.Location = new System.Drawing.Point(318, 124);
            this.llAddBelt.Name = "llAddBelt";
            this.llAddBelt.Size = new System.Drawing.Size(36, 16);
            this.llAddBelt.TabIndex = 4;
            this.llAddBelt.TabStop = true;
            this.llAddBelt.Text = "Add";
            this.llAddBelt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddBelt_LinkClicked);
            // 
            // dgvBelt
            // 
            this.dgvBelt.AllowUserToAddRows = false;
            this.dgvBelt.AllowUserToDeleteRows = false;
            this.dgvBelt.AllowUserToResizeRows = false;
            this.dgvBelt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBelt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBelt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvBelt.Location = new System.Drawing.Point(10, 30);
            this.dgvBelt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvBelt.MultiSelect = false;
            this.dgvBelt.Name = "dgvBelt";
            this.dgvBelt.ReadOnly = true;
            this.dgvBelt.RowHeadersVisible = false;
            this.dgvBelt.RowTemplate.Height = 20;
            this.dgvBelt.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBelt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBelt.Size = new System.Drawing.Size(300, 85);
            this.dgvBelt.StandardTab = true;
            this.dgvBelt.TabIndex = 1;
            this.dgvBelt.SelectionChanged += new System.EventHandler(this.dgvBelt_SelectionChanged);
            // 
            // cbBeltPartNo
            // 
            this.cbBeltPartNo.FormattingEnabled = true;
            this.cbBeltPartNo.Location = new System.Drawing.Point(165, 120);
            this.cbBeltPartNo.Name = "cbBeltPartNo";
            this.cbBeltPartNo.Size = new System.Drawing.Size(150, 24);
            this.cbBeltPartNo.TabIndex = 3;
            // 
            // cbBeltMan
            // 
            this.cbBeltMan.FormattingEnabled = true;
            this.cbBeltMan.Location = new System.Drawing.Point(10, 120);
            this.cbBeltMan.Name = "cbBeltMan";
            this.cbBeltMan.Size = new System.Drawing.Size(150, 24);
            this.cbBeltMan.TabIndex = 2;
            this.cbBeltMan.SelectedIndexChanged += new System.EventHandler(this.cbBeltMan_SelectedIndexChanged);
            // 
            // chkSerp
            // 
            this.chkSerp.AutoSize = true;
            this.chkSerp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSerp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkSerp.Location = new System.Drawing.Point(280, 10);
            this.chkSerp.Name = "chkSerp";
            this.chkSerp.Size = new System.Drawing.Size(92, 20);
            this.chkSerp.TabIndex = 0;
            this.chkSerp.Text = "Serpentine";
            this.chkSerp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSerp.UseVisualStyleBackColor = true;
            this.chkSerp.CheckedChanged += new System.EventHandler(this.chkSerp_CheckedChanged);
            // 
            // gbMisc
            // 
            this.gbMisc.Controls.Add(this.lblReset);
            this.gbMisc.Controls.Add(this.cbESC);
            this.gbMisc.Controls.Add(this.cbTPMS);
            this.gbMisc.Controls.Add(this.chkESC);
            this.gbMisc.Controls.Add(this.chkTPMS);
            this.gbMisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbMisc.Location = new System.Drawing.Point(10, 495);
            this.gbMisc.Name = "gbMisc";
            this.gbMisc.Size = new System.Drawing.Size(715, 100);
            this.gbMisc.TabIndex = 7;
            this.gbMisc.TabStop = false;
            // 
            // lblReset
            // 
            this.lblReset.AutoSize = true;
            this.lblReset.Location = new System.Drawing.Point(84, 16);
            this.lblReset.Name = "lblReset";
            this.lblReset.Size = new System.Drawing.Size(110, 16);
            this.lblReset.TabIndex = 0;
            this.lblReset.Text = "Reset Procedure";
            // 
            // cbESC
            // 
            this.cbESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbESC.FormattingEnabled = true;
            this.cbESC.Location = new System.Drawing.Point(84, 65);
            this.cbESC.Name = "cbESC";
            this.cbESC.Size = new System.Drawing.Size(615, 24);
            this.cbESC.TabIndex = 4;
            this.cbESC.SelectedIndexChanged += new System.EventHandler(this.cbESC_SelectedIndexChanged);
            this.cbESC.TextChanged += new System.EventHandler(this.cbESC_TextChanged);
            // 
            // cbTPMS
            // 
            this.cbTPMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbTPMS.FormattingEnabled = true;
            this.cbTPMS.Location = new System.Drawing.Point(84, 35);
            this.cbTPMS.Name = "cbTPMS";
            this.cbTPMS.Size = new System.Drawing.Size(615, 24);
            this.cbTPMS.TabIndex = 2;
            this.cbTPMS.TextChanged += new System.EventHandler(this.cbTPMS_TextChanged);
            // 
            // chkESC
            // 
            this.chkESC.AutoSize = true;
            this.chkESC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkESC.Location = new System.Drawing.Point(26, 67);
            this.chkESC.Name = "chkESC";
            this.chkESC.Size = new System.Drawing.Size(54, 20);
            this.chkESC.TabIndex = 3;
            this.chkESC.Text = "ESC";
            this.chkESC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkESC.UseVisualStyleBackColor = true;
            this.chkESC.CheckedChanged += new System.EventHandler(this.chkESC_CheckedChanged);
            // 
            // chkTPMS
            // 
            this.chkTPMS.AutoSize = true;
            this.chkTPMS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTPMS.Location = new System.Drawing.Point(16, 37);
            this.chkTPMS.Name = "chkTPMS";
            this.chkTPMS.Size = new System.Drawing.Size(65, 20);
            this.chkTPMS.TabIndex = 1;
            this.chkTPMS.Text = "TPMS";
            this.chkTPMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTPMS.UseVisualStyleBackColor = true;
            this.chkTPMS.CheckedChanged += new System.EventHandler(this.chkTPMS_CheckedChanged);
            // 
            // gbBattery
            // 
            this.gbBattery.Controls.Add(this.llRemoveBatt);
            this.gbBattery.Controls.Add(this.llBattAdd);
            this.gbBattery.Controls.Add(this.dgvBatt);
            this.gbBattery.Controls.Add(this.cbBattPartNo);
            this.gbBattery.Controls.Add(this.cbBattMan);
            this.gbBattery.Controls.Add(this.chkAGM);
            this.gbBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbBattery.Location = new System.Drawing.Point(10, 5);
            this.gbBattery.Name = "gbBattery";
            this.gbBattery.Size = new System.Drawing.Size(375, 155);
            this.gbBattery.TabIndex = 0;
            this.gbBattery.TabStop = false;
            this.gbBattery.Text = "Battery";
            // 
            // llRemoveBatt
            // 
            this.llRemoveBatt.AutoSize = true;
            this.llRemoveBatt.Enabled = false;
            this.llRemoveBatt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llRemoveBatt.Location = new System.Drawing.Point(315, 30);
            this.llRemoveBatt.Name = "llRemoveBatt";
            this.llRemoveBatt.Size = new System.Drawing.Size(47, 13);
            this.llRemoveBatt.TabIndex = 5;
            this.llRemoveBatt.TabStop = true;
            this.llRemoveBatt.Text = "Remove";
            this.llRemoveBatt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveBatt_LinkClicked);
            // 
            // llBattAdd
            // 
            this.llBattAdd.AutoSize = true;
            this.llBattAdd.Location = new System.Drawing.Point(318, 124);
            this.llBattAdd.Name = "llBattAdd";
            this.llBattAdd.Size = new System.Drawing.Size(36, 16);
            this.llBattAdd.TabIndex = 4;
            this.llBattAdd.TabStop = true;
            this.llBattAdd.Text = "Add";
            this.llBattAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddBatt_LinkClicked);
            // 
            // dgvBatt
            // 
            this.dgvBatt.AllowUserToAddRows = false;
            this.dgvBatt.AllowUserToDeleteRows = false;
            this.dgvBatt.AllowUserToResizeRows = false;
            this.dgvBatt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBatt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBatt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvBatt.Location = new System.Drawing.Point(10, 30);
            this.dgvBatt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvBatt.MultiSelect = false;
            this.dgvBatt.Name = "dgvBatt";
            this.dgvBatt.ReadOnly = true;
            this.dgvBatt.RowHeadersVisible = false;
            this.dgvBatt.RowTemplate.Height = 20;
            this.dgvBatt.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBatt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBatt.Size = new System.Drawing.Size(300, 85);
            this.dgvBatt.StandardTab = true;
            this.dgvBatt.TabIndex = 1;
            this.dgvBatt.SelectionChanged += new System.EventHandler(this.dgvBatt_SelectionChanged);
            // 
            // cbBattPartNo
            // 
            this.cbBattPartNo.FormattingEnabled = true;
            this.cbBattPartNo.Location = new System.Drawing.Point(165, 120);
            this.cbBattPartNo.Name = "cbBattPartNo";
            this.cbBattPartNo.Size = new System.Drawing.Size(150, 24);
            this.cbBattPartNo.TabIndex = 3;
            // 
            // cbBattMan
            // 
            this.cbBattMan.FormattingEnabled = true;
            this.cbBattMan.Location = new System.Drawing.Point(10, 120);
            this.cbBattMan.Name = "cbBattMan";
            this.cbBattMan.Size = new System.Drawing.Size(150, 24);
            this.cbBattMan.TabIndex = 2;
            this.cbBattMan.SelectedIndexChanged += new System.EventHandler(this.cbBattMan_SelectedIndexChanged);
            // 
            // chkAGM
            // 
            this.chkAGM.AutoSize = true;
            this.chkAGM.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAGM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkAGM.Location = new System.Drawing.Point(315, 10);
            this.chkAGM.Name = "chkAGM";
            this.chkAGM.Size = new System.Drawing.Size(57, 20);
            this.chkAGM.TabIndex = 0;
            this.chkAGM.Text = "AGM";
            this.chkAGM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAGM.UseVisualStyleBackColor = true;
            this.chkAGM.CheckedChanged += new System.EventHandler(this.chkAGM_CheckedChanged);
            // 
            // cbTransferQty
            // 
            this.cbTransferQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbTransferQty.FormattingEnabled = true;
            this.cbTransferQty.Location = new System.Drawing.Point(408, 95);
            this.cbTransferQty.Name = "cbTransferQty";
            this.cbTransferQty.Size = new System.Drawing.Size(135, 24);
            this.cbTransferQty.TabIndex = 11;
            this.cbTransferQty.TextChanged += new System.EventHandler(this.cbTransferQty_TextChanged);
            // 
            // cbTransfer
            // 
            this.cbTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbTransfer.FormattingEnabled = true;
            this.cbTransfer.Location = new System.Drawing.Point(107, 95);
            this.cbTransfer.Name = "cbTransfer";
            this.cbTransfer.Size = new System.Drawing.Size(300, 24);
            this.cbTransfer.TabIndex = 10;
            this.cbTransfer.TextChanged += new System.EventHandler(this.cbTransfer_TextChanged);
            // 
            // lblTransfer
            // 
            this.lblTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblTransfer.Location = new System.Drawing.Point(2, 99);
            this.lblTransfer.Name = "lblTransfer";
            this.lblTransfer.Size = new System.Drawing.Size(100, 16);
            this.lblTransfer.TabIndex = 9;
            this.lblTransfer.Text = "Transfer Case";
            this.lblTransfer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fVehMaintenance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1180, 657);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fVehMaintenance";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehicle Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fVehMaintenance_FormClosing);
            this.Load += new System.EventHandler(this.fVehMaintenance_Load);
            this.pnlRight.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.Tires.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudRear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFront)).EndInit();
            this.gbFluids.ResumeLayout(false);
            this.gbFuel.ResumeLayout(false);
            this.gbFuel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFuel)).EndInit();
            this.gbOil.ResumeLayout(false);
            this.gbOil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOil)).EndInit();
            this.gbCabinAir.ResumeLayout(false);
            this.gbCabinAir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCabin)).EndInit();
            this.gbAir.ResumeLayout(false);
            this.gbAir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAir)).EndInit();
            this.gbBelt.ResumeLayout(false);
            this.gbBelt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBelt)).EndInit();
            this.gbMisc.ResumeLayout(false);
            this.gbMisc.PerformLayout();
            this.gbBattery.ResumeLayout(false);
            this.gbBattery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatt)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// pnlRight is docked to the right edge and holds the Save and Close buttons.
        /// </summary>
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        /// <summary>
        /// pnlMain sits at a fixed location below pnlTop and holds all the group boxes.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// gbMisc has no caption. It holds the TPMS and ESC flags and their reset-procedure combos.
        /// </summary>
        private System.Windows.Forms.GroupBox gbMisc;
        private System.Windows.Forms.CheckBox chkTPMS;
        private System.Windows.Forms.GroupBox gbBattery;
        /// <summary>
        /// chkAGM sits inside the battery group, above the battery grid.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAGM;
        private System.Windows.Forms.GroupBox gbFuel;
        private System.Windows.Forms.GroupBox gbOil;
        private System.Windows.Forms.GroupBox gbCabinAir;
        private System.Windows.Forms.GroupBox gbAir;
        private System.Windows.Forms.GroupBox gbBelt;
        /// <summary>
        /// chkSerp sits inside the belt group, above the belt grid.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSerp;
        private System.Windows.Forms.CheckBox chkESC;
        private System.Windows.Forms.Button btSave;
        /// <summary>
        /// btClose has no Click handler. Its DialogResult of Cancel starts the close, which
        /// FormClosing may still cancel.
        /// </summary>
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.ComboBox cbBattPartNo;
        private System.Windows.Forms.ComboBox cbBattMan;
        private System.Windows.Forms.ComboBox cbFuelPartNo;
        private System.Windows.Forms.ComboBox cbFuelMan;
        private System.Windows.Forms.ComboBox cbOilPartNo;
        private System.Windows.Forms.ComboBox cbOilMan;
        private System.Windows.Forms.ComboBox cbCabinPartNo;
        private System.Windows.Forms.ComboBox cbCabinMan;
        private System.Windows.Forms.ComboBox cbAirPartNo;
        private System.Windows.Forms.ComboBox cbAirMan;
        private System.Windows.Forms.ComboBox cbBeltPartNo;
        private System.Windows.Forms.ComboBox cbBeltMan;
        private System.Windows.Forms.ComboBox cbESC;
        private System.Windows.Forms.ComboBox cbTPMS;
        private System.Windows.Forms.LinkLabel llRemoveBatt;
        /// <summary>
        /// llBattAdd is wired to llAddBatt_LinkClicked.
        /// </summary>
        private System.Windows.Forms.LinkLabel llBattAdd;
        /// <summary>
        /// The six grids are internal rather than private, so other code in the same assembly can
        /// reach them.
        /// </summary>
        internal System.Windows.Forms.DataGridView dgvBatt;
        private System.Windows.Forms.LinkLabel llRemoveFuel;
        private System.Windows.Forms.LinkLabel llAddFuel;
        internal System.Windows.Forms.DataGridView dgvFuel;
        private System.Windows.Forms.LinkLabel llRemoveOil;
        private System.Windows.Forms.LinkLabel llAddOil;
        internal System.Windows.Forms.DataGridView dgvOil;
        private System.Windows.Forms.LinkLabel llRemoveCabin;
        private System.Windows.Forms.LinkLabel llAddCabin;
        internal System.Windows.Forms.DataGridView dgvCabin;
        private System.Windows.Forms.LinkLabel llRemoveAir;
        private System.Windows.Forms.LinkLabel llAddAir;
        internal System.Windows.Forms.DataGridView dgvAir;
        private System.Windows.Forms.LinkLabel llRemoveBelt;
        private System.Windows.Forms.LinkLabel llAddBelt;
        internal System.Windows.Forms.DataGridView dgvBelt;
        /// <summary>
        /// lblReset is the heading over the two reset-procedure combos.
        /// </summary>
        private System.Windows.Forms.Label lblReset;
        private System.Windows.Forms.GroupBox gbFluids;
        private System.Windows.Forms.ComboBox cbAC;
        private System.Windows.Forms.Label lblAC;
        private System.Windows.Forms.ComboBox cbCoolant;
        private System.Windows.Forms.Label lblCoolant;
        private System.Windows.Forms.ComboBox cbDifferential;
        private System.Windows.Forms.Label lblDiff;
        private System.Windows.Forms.ComboBox cbPowerSteering;
        private System.Windows.Forms.Label lblPS;
        private System.Windows.Forms.ComboBox cbOil;
        private System.Windows.Forms.Label lblOil;
        private System.Windows.Forms.ComboBox cbBrake;
        private System.Windows.Forms.Label lblBrake;
        private System.Windows.Forms.ComboBox cbTrans;
        private System.Windows.Forms.Label lblTrans;
        /// <summary>
        /// Tires is the tire group box. Unlike the other groups, its name has no gb prefix.
        /// </summary>
        private System.Windows.Forms.GroupBox Tires;
        private System.Windows.Forms.ComboBox cbFront;
        private System.Windows.Forms.Label lblFront;
        private System.Windows.Forms.Label lblFrontPSI;
        private System.Windows.Forms.ComboBox cbRear;
        private System.Windows.Forms.Label lblRear;
        private System.Windows.Forms.Label lblRearPSI;
        private System.Windows.Forms.ComboBox cbCoolantQty;
        private System.Windows.Forms.ComboBox cbBrakeQty;
        private System.Windows.Forms.ComboBox cbOilQty;
        private System.Windows.Forms.ComboBox cbDifferentialQty;
        private System.Windows.Forms.ComboBox cbPowerSteeringQty;
        private System.Windows.Forms.ComboBox cbTransQty;
        private System.Windows.Forms.ComboBox cbACQty;
        /// <summary>
        /// nudRear feeds RearPSI through nudRear_ValueChanged, and nudFront feeds FrontPSI the same
        /// way.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudRear;
        private System.Windows.Forms.NumericUpDown nudFront;
        /// <summary>
        /// cbTransfer and cbTransferQty sit in the fourth fluid row, beside lblTransfer.
        /// </summary>
        private System.Windows.Forms.ComboBox cbTransferQty;
        private System.Windows.Forms.ComboBox cbTransfer;
        private System.Windows.Forms.Label lblTransfer;

        #endregion
    }
}
