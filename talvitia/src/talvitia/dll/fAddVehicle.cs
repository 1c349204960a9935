using System;
using System.Data;
using System.Windows.Forms;
using talvitia.dll.Properties;
using jalrivo.dll;

namespace talvitia.dll
{
    public partial class fAddVehicle : Form
    {
        private cYear.Years[] arrYear = null;
        private cMake.Makes[] arrMake = null;
        private cModel.Models[] arrModel = null;
        private cSubmodel.Submodels[] arrSubmodel = null;
        private cBody.Bodies[] arrBody = null;
        private cEngine.Engines[] arrEngine = null;
        private cEngine.Engines[] arrEngineAll = null;
        private string[] arrEngBlock = null;
        private cAspiration.Aspiration[] arrAsp = null;
        private cFuel.FuelType[] arrFuel = null;
        private cVehType.VehicleType[] arrVehType = null;
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();


        public fAddVehicle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These lookup lists do not depend on the selected vehicle, so they are loaded once.
        /// </summary>
        private void fAddVehicle_Load(object sender, EventArgs e)
        {

            arrYear = pub.cYear.GetYearArray(pub.vehCnn.cnn, false, ref pub.err);
            pub.cYear.PopYearCombo(cbYear, arrYear);

            arrEngBlock = pub.cEngine.GetEngineBlockArray(pub.vehCnn.cnn, false, ref pub.err);
            pub.cEngine.PopEngineBlockCombo(cbBlock, arrEngBlock);

            arrAsp = pub.cAspiration.GetAspirationArray(pub.vehCnn.cnn, false, ref pub.err);
            pub.cAspiration.PopAspirationCombo(cbAsp, arrAsp);

            arrFuel = pub.cFuel.GetFuelArray(pub.vehCnn.cnn, false, ref pub.err);
            pub.cFuel.PopFuelCombo(cbFuel, arrFuel);

            arrVehType = pub.cVehType.GetVehicleTypeArrayExport(pub.vehCnn.cnn, false, ref pub.err);
            pub.cVehType.PopVehicleTypeCombo(cbVehType, arrVehType);
        }

        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The make list is fetched without the year. The year only reaches the grid through
            // cbMake's handler.
            arrMake = pub.cMake.GetMakeArray(true, false, false, true, pub.vehCnn.cnn, false, ref pub.err);
            pub.cMake.PopMakeCombo(cbMake, arrMake);
            btAdd.Enabled = CheckValidAdd();
        }

        private void cbMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            arrModel = pub.cModel.GetModelArray(cbMake.Text, true, false, false, pub.vehCnn.cnn, false, ref pub.err);
            pub.cModel.PopModelCombo(cbModel, arrModel);
            PopVehicleGrid();
            btAdd.Enabled = CheckValidAdd();
        }

        private void PopVehicleGrid()
        {
            pub.cVehicle.PopVehicleDGV(cbYear.Text, cbMake.Text, ref ds, ref dv, pub.vehCnn.cnn);
            dgv.DataSource = dv;
            FormatGrid();
        }

        private void FormatGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(dgv, 10);
            pub.sdr_forms.SetDGVColumn(dgv, "YearID", Resources.sYear, true, true, false, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Make", Resources.sMake, true, true, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Model", Resources.sModel, true, true, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Submodel", Resources.sSubmodel, true, true, false, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Body", Resources.sBody, true, true, false, 180, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Engine", Resources.sEngine, true, true, false, 300, 0, null);
        }

        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reset the three filters for each new model. An uncheck that changes state also fires
            // its own reload, and the lists below are fetched again with the flags false.
            chkSubmodel.Checked = false;
            chkBody.Checked = false;
            chkEngine.Checked = false;


            arrSubmodel = pub.cSubmodel.GetSubmodelArray(cbMake.Text, cbModel.Text, chkSubmodel.Checked, pub.vehCnn.cnn, false, ref pub.err);
            pub.cSubmodel.PopSubmodelCombo(cbSubmodel, arrSubmodel);

            arrBody = pub.cBody.GetBodyArray(cbMake.Text, cbModel.Text, chkBody.Checked, pub.vehCnn.cnn, false, ref pub.err);
            pub.cBody.PopBodyCombo(cbBody, arrBody);

            arrEngine = pub.cEngine.GetEngineArray(cbMake.Text, cbModel.Text, 1, chkEngine.Checked, pub.vehCnn.cnn, false, ref pub.err);
            pub.cEngine.PopEngineCombo(cbEngine, arrEngine, true);
            // Kept in step with arrEngine because btAdd_Click looks up the chosen engine text in
            // this list.
            arrEngineAll = pub.cEngine.GetEngineArrayAll(cbMake.Text, cbModel.Text, 1, chkEngine.Checked, pub.vehCnn.cnn, false, ref pub.err);

            btAdd.Enabled = CheckValidAdd();
        }

        private void cbBody_SelectedIndexChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void cbSubmodel_SelectedIndexChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void cbEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {

            int iYrID = pub.sr.GetNumericValueInt(cbYear.Text);
            int iMakeID = pub.cMake.GetMakeFromName(arrMake, cbMake.Text).MakeID;
            int iModelID = pub.cModel.GetModelFromName(arrModel, cbModel.Text).ModelID;
            int iSubID = pub.cSubmodel.GetSubmodelFromName(arrSubmodel, cbSubmodel.Text).SubmodelID;
            string sBody = cbBody.Text;
            int iBodyID = pub.cBody.GetBodyIDFromBody(arrBody, ref sBody).BodyID;
            // The engine ID is resolved against arrEngineAll, not arrEngine, so that list must be
            // reloaded whenever the engine combo is.
            int iEngID = pub.cEngine.GetEngineFromEngineString(arrEngineAll, cbEngine.Text).EngineID;

            // A typed name overrides the combo pick. The new row is saved now, and its ID replaces
            // the one resolved above.
            if (tbModel.Text.Trim().Length > 0)
            {
                cModel.Models Mod = new cModel.Models();
                // New IDs are one past the current maximum, e.g. max 1204 gives 1205.
                Mod.ModelID = pub.sdr_sql.GetMaxID("tblModel", "ModelID", 0, 800000, pub.vehCnn.cnn, false, ref pub.err) + 1;
                Mod.Model = tbModel.Text;
                Mod.VehicleTypeID = pub.cVehType.GetVehicleTypeFromName(arrVehType, cbVehType.Text).VehicleTypeID;

                pub.cModel.SaveModel(ref Mod, pub.vehCnn.cnn, false, ref pub.err);
                iModelID = Mod.ModelID;
            }

            if (tbSubmodel.Text.Trim().Length > 0)
            {
                cSubmodel.Submodels Subm = new cSubmodel.Submodels();
                Subm.SubmodelID = pub.sdr_sql.GetMaxID("tblSubmodel", "SubmodelID", 0, 800000, pub.vehCnn.cnn, false, ref pub.err) + 1;
                Subm.Submodel = tbSubmodel.Text;
                pub.cSubmodel.SaveSubmodel(ref Subm, pub.vehCnn.cnn, false, ref pub.err);
                iSubID = Subm.SubmodelID;
            }

            if (tbLiters.Text.Trim().Length > 0)
            {
                cEngine.Engines Eng = new cEngine.Engines();
                Eng.EngineID = pub.sdr_sql.GetMaxID("tblEngine", "EngineID", 0, 800000, pub.vehCnn.cnn, false, ref pub.err) + 1;
                Eng.Liters = tbLiters.Text;
                // Fields the form does not collect are filled with "-".
                Eng.CC = "-";
                Eng.CID = "-";
                // Block text is split as first character = block type, remainder = cylinder count,
                // so "V8" gives BlockType "V" and Cylinders "8". CheckValidAdd requires a block
                // whenever liters are typed, so Substring(1) has at least one character to work
                // on.
                Eng.Cylinders = cbBlock.Text.Substring(1);
                Eng.BlockType = cbBlock.Text.Substring(0, 1);
                Eng.asp = pub.cAspiration.GetAspirationFromName(arrAsp, cbAsp.Text);
                Eng.EngDesg = "-";
                Eng.EngVIN = tbVIN.Text;
                Eng.FuelDel = "-";
                Eng.FuelDelSub = "-";
                Eng.ignition.IgnitionID = 4;
                Eng.mfg.MfrID = 4;
                Eng.fuel = pub.cFuel.GetFuelTypeFromName(arrFuel, cbFuel.Text);

                pub.cEngine.SaveEngine(ref Eng, pub.vehCnn.cnn, false, ref pub.err);
                iEngID = Eng.EngineID;
            }

            // Zero in any ID means the lookup or save found nothing; nothing is linked in that
            // case.
            if (iYrID != 0 && iMakeID != 0 && iModelID != 0 && iSubID != 0 && iBodyID != 0 && iEngID != 0)
            {
                cBaseVehicle.BaseVehicle BV = pub.cBaseVehicle.GetBaseVehicle(iYrID, iMakeID, iModelID, pub.vehCnn.cnn, false, ref pub.err);
                // An ID of 0 means no base vehicle exists for this year, make and model, so a new
                // ID is assigned. Otherwise the existing row is reused and saved again.
                if (BV.BaseVehicleID == 0) //baseveh doesnt exist
                {
                    BV.BaseVehicleID = pub.sdr_sql.GetMaxID("tblBaseVehicle", "BaseVehicleID", 0, 800000, pub.vehCnn.cnn, false, ref pub.err) + 1;
                }
                BV.year.YearID = iYrID;
                BV.make.MakeID = iMakeID;
                BV.model.ModelID = iModelID;
                pub.cBaseVehicle.SaveBaseVehicle(ref BV, pub.vehCnn.cnn, false, ref pub.err);

                cVehicle.Vehicle Veh = new cVehicle.Vehicle();
                // ID and VehicleID carry the same value.
                Veh.ID = pub.sdr_sql.GetMaxID("tblVehicle", "VehicleID", 0, 800000, pub.vehCnn.cnn, false, ref pub.err) + 1;
                Veh.VehicleID = Veh.ID;
                Veh.baseVeh.BaseVehicleID = BV.BaseVehicleID;
                Veh.submodel.SubmodelID = iSubID;
                Veh.body.BodyID = iBodyID;
                Veh.engine.EngineID = iEngID;
                Veh.RegionID = 1;
                pub.cVehicle.SaveVehicle(ref Veh, pub.vehCnn.cnn, false, ref pub.err);

                cVIN.VIN VIN = new cVIN.VIN();
                // The VIN row takes the vehicle's own ID as VINID. llDelVeh_LinkClicked relies on
                // this to delete both rows with one ID.
                VIN.VINID = Veh.ID;
                VIN.BaseVehicleID = BV.BaseVehicleID;
                VIN.SubmodelID = iSubID;
                VIN.BodyID = iBodyID;
                VIN.EngineID = iEngID;
                VIN.RegionID = 1;
                VIN.AAIAVehID = Veh.VehicleID;
                pub.cVIN.SaveVIN(ref VIN, pub.vehCnn.cnn, false, ref pub.err);

                // Clearing the new-entry fields stops the next Add from creating the same model,
                // submodel or engine again. Year, make and model picks are kept for the next
                // entry.
                tbModel.Text = "";
                cbVehType.SelectedIndex = -1;
                tbSubmodel.Text = "";
                tbLiters.Text = "";
                cbBlock.SelectedIndex = -1;
                cbAsp.SelectedIndex = -1;
                cbFuel.SelectedIndex = -1;
                tbVIN.Text = "";
                PopVehicleGrid();
                // Set last because clearing the text boxes above re-runs CheckValidAdd through
                // their TextChanged handlers.
                btAdd.Enabled = false;
            }
            else
            {
                MessageBox.Show(this, "Missing IDs");
            }
        }

        /// <summary>
        /// Mirrors what btAdd_Click needs. Year, make and body must be chosen. Model, submodel and
        /// engine each need either a combo pick or typed text. A typed model also needs a vehicle
        /// type, and typed liters need block, aspiration, fuel and VIN.
        /// </summary>
        private Boolean CheckValidAdd()
        {
            if (cbYear.Text.Length == 0) return false;
            if (cbMake.Text.Length == 0) return false;
            if (tbModel.Text.Trim().Length > 0 && cbVehType.Text.Length == 0) return false;
            if (tbModel.Text.Trim().Length == 0 && cbModel.Text.Length == 0) return false;
            if (tbSubmodel.Text.Trim().Length == 0 && cbSubmodel.Text.Length == 0) return false;
            if (cbBody.Text.Length == 0) return false;

            if (tbLiters.Text.Length != 0)
            {
                if (cbBlock.Text.Length == 0) return false;
                if (cbAsp.Text.Length == 0) return false;
                if (cbFuel.Text.Length == 0) return false;
                if (tbVIN.Text.Length == 0) return false;
            }

            if (tbLiters.Text.Trim().Length == 0 && cbEngine.Text.Length == 0) return false;
            return true;
        }

        private void llDelVeh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.SelectedRows.Count == 0) return;
            // MultiSelect is off, so SelectedRows[0] is the only selection. "ID" comes from the
            // grid's data source, not from FormatGrid.
            int iVehID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["ID"].Value);
            // Only the vehicle and its VIN row are removed. The base vehicle and any model,
            // submodel or engine created with it stay.
            String Sql = "DELETE FROM tblVehicle WHERE ID = " + iVehID;
            pub.sdr_sql.ExecuteQuery(Sql, pub.vehCnn.cnn, false, false, ref pub.err);
            Sql = "DELETE FROM tblVIN WHERE VINID = " + iVehID;
            pub.sdr_sql.ExecuteQuery(Sql, pub.vehCnn.cnn, false, false, ref pub.err);
            PopVehicleGrid();
        }

        private void chkBody_CheckedChanged(object sender, EventArgs e)
        {
            arrBody = pub.cBody.GetBodyArray(cbMake.Text, cbModel.Text, chkBody.Checked, pub.vehCnn.cnn, false, ref pub.err);
            pub.cBody.PopBodyCombo(cbBody, arrBody);
        }

        private void chkSubmodel_CheckedChanged(object sender, EventArgs e)
        {
            arrSubmodel = pub.cSubmodel.GetSubmodelArray(cbMake.Text, cbModel.Text, chkSubmodel.Checked, pub.vehCnn.cnn, false, ref pub.err);
            pub.cSubmodel.PopSubmodelCombo(cbSubmodel, arrSubmodel);

            // Bodies are reloaded too, using the body checkbox's current state.
            arrBody = pub.cBody.GetBodyArray(cbMake.Text, cbModel.Text, chkBody.Checked, pub.vehCnn.cnn, false, ref pub.err);
            pub.cBody.PopBodyCombo(cbBody, arrBody);
        }

        private void chkEngine_CheckedChanged(object sender, EventArgs e)
        {
            arrEngine = pub.cEngine.GetEngineArray(cbMake.Text, cbModel.Text, 1, chkEngine.Checked, pub.vehCnn.cnn, false, ref pub.err);
            pub.cEngine.PopEngineCombo(cbEngine, arrEngine, true);
            arrEngineAll = pub.cEngine.GetEngineArrayAll(cbMake.Text, cbModel.Text, 1, chkEngine.Checked, pub.vehCnn.cnn, false, ref pub.err);
        }

        private void tbModel_TextChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void cbVehType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void tbSubmodel_TextChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void tbLiters_TextChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void cbBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void cbAsp_SelectedIndexChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void cbFuel_SelectedIndexChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }

        private void tbVIN_TextChanged(object sender, EventArgs e)
        {
            btAdd.Enabled = CheckValidAdd();
        }
    }
}
