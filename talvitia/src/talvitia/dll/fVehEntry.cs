using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using valvorio.dll;
using jalrivo.dll;

namespace talvitia.dll
{
    public partial class fVehEntry : Form
    {
        /// <summary>
        /// True only during PopFields, so that its programmatic writes do not run the selection
        /// handlers.
        /// </summary>
        bool skip = false;
        /// <summary>
        /// Once cbProgType has an index from 0 to 2, exactly one of Auto, Moto and Boat is true.
        /// Load selects index 0, so Auto is in force unless the user changes the program type.
        /// Before Load all three are false.
        /// </summary>
        bool Auto = false;
        bool Moto = false;
        bool Boat = false;
        bool CarQuestEnabled = true;
        /// <summary>
        /// The same location ID is passed to the state-and-plate decode and to the service history
        /// call.
        /// </summary>
        public const string CARFAX_LOCATION_ID = "CARFAX";

        /// <summary>
        /// This is the working vehicle, and every TextChanged and selection handler writes into it.
        /// It reaches the caller only through assignments to pub.talviTia.
        /// </summary>
        cMELRATORVehicle.MELRATORVehicle talviTia;
        /// <summary>
        /// These arrays are filled by reference in PopFields through GetVehicleConfigIDData. The
        /// detail combo handlers map their text to IDs through them, so they must be loaded before
        /// those handlers run with skip false.
        /// </summary>
        cBedConfig.BedConfig[] arrBedConfig = null;
        cBody.Bodies[] arrBodyConfig = null;
        cBrake.BrakeConfig[] arrBrakeConfig = null;
        cDriveType.DriveTypeConfig[] arrDriveType = null;
        /// <summary>
        /// Filled by FillEngines and set to null when the body selection is removed.
        /// cbEngine.SelectedIndex indexes into it.
        /// </summary>
        cEngine.Engines[] eng = null;
        cMfrBodyCode.MfrBodyCodeConfig[] arrMfrBodyCode = null;
        cSpringType.SpringTypeConfig[] arrSpringType = null;
        cSteering.SteeringConfig[] arrSteeringConfig = null;
        cTrans.Transmission[] arrTrans = null;
        cWheelBase.WheelBaseConfig[] arrWheelBase = null;
        string Company = null;
        string vin = null;
        string LogPath = null;

        ToolTip tt = null;

        /// <summary>
        /// VINDecoder picks the starting decoder: 0 is rbMELRATOR, 1 is rbMELRATOR with web decode,
        /// 2 is rbCarFax, 3 is rbCarQuest and 4 is rbNHTSA. Any other value keeps the designer
        /// default, with rbMELRATOR checked.
        /// </summary>
        public fVehEntry(cMELRATORVehicle.MELRATORVehicle TalviTia, string VIN, string CoName, int VINDecoder,
            string logPath, string CQUser, string CQPass)
        {
            InitializeComponent();
            // talviTia must be assigned before tbVIN.Text is set below, because tbVIN_TextChanged
            // writes into talviTia.VIN.
            talviTia = TalviTia;
            vin = VIN;
            Company = CoName;
            LogPath = logPath;

            tt = new ToolTip();
            tt.InitialDelay = 1000;
            tt.AutoPopDelay = 15000;
            tt.IsBalloon = true;
            tt.ShowAlways = true;

            // This runs tbVIN_TextChanged, which also sets btDecode.Enabled from the VIN length.
            tbVIN.Text = vin;

            // Set before the switch, because case 2 tests rbCarFax.Enabled.
            rbCarFax.Enabled = pub.EnableCarFax;
            // CQUser and CQPass only decide whether rbCarQuest is offered; a null or empty value
            // in either disables it. The decode itself reads pub.CarQuestUsername and
            // pub.CarQuestPassword.
            if (CQUser == null || CQUser == "" || CQPass == null || CQPass == "")
            {
                rbCarQuest.Enabled = false;
                CarQuestEnabled = false;
            }

            switch (VINDecoder)
            {
                case 0:
                    rbMELRATOR.Checked = true;
                    break;
                case 1:
                    rbMELRATOR.Checked = true;
                    // Checking chkWeb runs chkWeb_CheckedChanged, which disables the other three
                    // decoder buttons.
                    chkWeb.Checked = true;
                    break;
                case 2:
                    // When this service is disabled, the designer default rbMELRATOR stays
                    // checked.
                    if (rbCarFax.Enabled)
                    {
                        rbCarFax.Checked = true;
                    }
                    break;
                case 3:
                    // When rbCarQuest is disabled, the designer default rbMELRATOR stays checked.
                    if (rbCarQuest.Enabled)
                    {
                        rbCarQuest.Checked = true;
                    }
                    break;
                case 4:
                    rbNHTSA.Checked = true;
                    break;
            }
        }

        private void btDecode_Click(object sender, EventArgs e)
        {
            // s carries the VIN through the decode. The rbCarFax call can replace it by reference
            // after a state-and-plate lookup, and whatever s holds at the end is stored in
            // talviTia.VIN.
            string s = tbVIN.Text;
            cAAIA.AAIAVehicle[] arrVeh = null;

            // Get Vehicle array
            // ** CarFax
            if (rbCarFax.Checked)
            {
                // This branch does not call ValidateVIN, because a state and licence plate can be
                // enough here. btDecode is enabled for that case too.
                if (!pub.cCarFax.DecodeQuickVIN(cbSOC.Text, tbLic.Text, ref s,
                    ref arrVeh, CARFAX_LOCATION_ID,
                    LogPath, false, ref pub.err))
                {
                    MessageBox.Show(this, Properties.Resources.msgCantDecode);
                    tbVIN.Focus();
                    return;
                }
            }
            else
            {
                // Every path except rbCarFax needs a valid VIN before any catalogue or service is
                // asked.
                if (!pub.cVIN.ValidateVIN(this, s, true))
                {
                    MessageBox.Show(this, Properties.Resources.msgCantDecode);
                    tbVIN.Focus();
                    return;
                }
                else
                {
                    // ** CARQUEST
                    if (rbCarQuest.Checked)
                    {
                        if (!pub.cCarQuestVeh.DecodeVINCarQuest(tbVIN.Text, pub.CarQuestUsername,
                            pub.CarQuestPassword, ref arrVeh, LogPath, false, ref pub.err))
                        {
                            MessageBox.Show(this, Properties.Resources.msgCantDecode);
                            tbVIN.Focus();
                            return;
                        }
                    }
                    // ** NHTSA
                    else if (rbNHTSA.Checked)
                    {
                        // DecodeVinNHTSA fills a single vehicle by reference. A one-slot array is
                        // made first so the single-or-many handling below stays the same.
                        arrVeh = new cAAIA.AAIAVehicle[1];
                        if (!pub.cNHTSA.DecodeVinNHTSA(tbVIN.Text, ref arrVeh[0]))
                        {
                            MessageBox.Show(this, Properties.Resources.msgCantDecode);
                            tbVIN.Focus();
                            return;
                        }
                    }
                    else
                    {
                        // ** Web
                        if (chkWeb.Checked)
                        {
                            pub.cVIN.GetVINDecodeReturn(s, Company, ref arrVeh, ref pub.err);
                            if (arrVeh == null)
                            {
                                MessageBox.Show(this, Properties.Resources.msgCantDecode);
                                tbVIN.Focus();
                                return;
                            }
                        }
                        // ** MELRATOR
                        else
                        {
                            if (!pub.cVIN.DecodeVIN(tbVIN.Text, ref arrVeh, pub.vehCnn.cnn, false, ref pub.err))
                            {
                                MessageBox.Show(this, Properties.Resources.msgCantDecode);
                                tbVIN.Focus();
                                return;
                            }
                        }
                    }
                }
            }

            // Exactly one match is taken as it is. Any other count, including zero, goes to
            // ShowVINResults for the user to choose.
            if (arrVeh.Length == 1)
            {
                talviTia.aaiaVeh = arrVeh[0];
            }
            else
            {
                talviTia.aaiaVeh = pub.cMELRATORVehicle.ShowVINResults(this, arrVeh);
            }

            // Set after aaiaVeh is replaced. PopFields then redraws every field from the new
            // vehicle, including tbVIN.
            talviTia.VIN = s;
            PopFields();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // btClose returns Cancel without this assignment. llQuickSelect_LinkClicked and
            // llScanBarcode_LinkClicked may already have written pub.talviTia before either button
            // is pressed.
            pub.talviTia = talviTia;
            Close();
        }

        private void chkWeb_CheckedChanged(object sender, EventArgs e)
        {
            // Web decode belongs to the rbMELRATOR path only, so the other decoder buttons are
            // disabled while it is checked.
            if (chkWeb.Checked)
            {
                rbCarFax.Enabled = false;
                rbCarQuest.Enabled = false;
                rbNHTSA.Enabled = false;
            }
            else
            {
                rbCarFax.Enabled = pub.EnableCarFax;
                rbCarQuest.Enabled = CarQuestEnabled;
                rbNHTSA.Enabled = true;
            }
        }

        private void cbBed_Enter(object sender, EventArgs e)
        {
            cbBed.BackColor = Color.Yellow;
        }

        private void cbBed_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbBed_Leave(object sender, EventArgs e)
        {
            cbBed.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// This pattern is shared by all detail combos. A selection maps the text to an attribute
        /// ID, then GetVehicleConfigID looks up the config for the full set of eleven IDs. A result
        /// of 0 means no matching config and leaves tbVehConfigID blank. A cleared selection (index
        /// -1, as set by ClearVehConfig) zeroes the attribute and the config ID.
        /// </summary>
        private void cbBed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            ComboBox cb = (ComboBox)sender;

            if (cb.SelectedIndex != -1)
            {
                // The name is looked up in arrBedConfig, which PopFields fills.
                talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID =
                    pub.cBedConfig.GetBedConfigFromName(arrBedConfig, cb.Text).BedConfigID;

                int id = pub.cVehicleConfig.GetVehicleConfigID(talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbBody_Enter(object sender, EventArgs e)
        {
            // Loaded on first focus while empty, from the year, make, model and submodel held in
            // talviTia.
            if (cbBody.Items.Count == 0)
            {
                FillBodies();
            }
            cbBody.BackColor = Color.Yellow;
        }

        private void cbBody_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbBody_Leave(object sender, EventArgs e)
        {
            cbBody.BackColor = SystemColors.Window;
            if (pub.UpperCaseVehicle)
            {
                // Setting Text here runs cbBody_TextChanged, so talviTia keeps the upper-cased
                // value.
                cbBody.Text = cbBody.Text.ToUpper();
            }
        }

        private void cbBody_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbBody.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.vehicle.body.BodyID = pub.cBody.GetBodyFromBodyString(arrBodyConfig, cbBody.Text).BodyID;
                // FillEngines queries by the body text held in talviTia, which cbBody_TextChanged
                // keeps current.
                FillEngines();
            }
            else
            {
                // With no body there is no engine list to index. cbEngine_Enter refills only when
                // the combo is empty.
                eng = null;
                cbEngine.Items.Clear();
            }
        }

        private void cbBody_TextChanged(object sender, EventArgs e)
        {
            // Typed text that matches no list item still becomes BodyString and drives the engine
            // query.
            talviTia.aaiaVeh.vehicle.body.BodyString = cbBody.Text;
        }

        private void cbBrakeABS_Enter(object sender, EventArgs e)
        {
            cbBrakeABS.BackColor = Color.Yellow;
        }

        private void cbBrakeABS_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbBrakeABS_Leave(object sender, EventArgs e)
        {
            cbBrakeABS.BackColor = SystemColors.Window;
        }

        private void cbBrakeABS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbBrakeABS.SelectedIndex != -1)
            {
                // All four brake combos feed one BrakeConfigID, so a change in any of them
                // recomputes it from all four texts.
                talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID =
                    pub.cBrake.GetBrakeConfigID(arrBrakeConfig, cbBrakeFront.Text, cbBrakeRear.Text,
                    cbBrakeSystem.Text, cbBrakeABS.Text);

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbBrakeFront_Enter(object sender, EventArgs e)
        {
            cbBrakeFront.BackColor = Color.Yellow;
        }

        private void cbBrakeFront_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbBrakeFront_Leave(object sender, EventArgs e)
        {
            cbBrakeFront.BackColor = SystemColors.Window;
        }

        private void cbBrakeFront_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbBrakeFront.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID =
                    pub.cBrake.GetBrakeConfigID(arrBrakeConfig, cbBrakeFront.Text, cbBrakeRear.Text,
                    cbBrakeSystem.Text, cbBrakeABS.Text);

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbBrakeRear_Enter(object sender, EventArgs e)
        {
            cbBrakeRear.BackColor = Color.Yellow;
        }

        private void cbBrakeRear_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbBrakeRear_Leave(object sender, EventArgs e)
        {
            cbBrakeRear.BackColor = SystemColors.Window;
        }

        private void cbBrakeRear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbBrakeRear.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID =
                    pub.cBrake.GetBrakeConfigID(arrBrakeConfig, cbBrakeFront.Text, cbBrakeRear.Text,
                    cbBrakeSystem.Text, cbBrakeABS.Text);

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbBrakeSystem_Enter(object sender, EventArgs e)
        {
            cbBrakeSystem.BackColor = Color.Yellow;
        }

        private void cbBrakeSystem_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbBrakeSystem_Leave(object sender, EventArgs e)
        {
            cbBrakeSystem.BackColor = SystemColors.Window;
        }

        private void cbBrakeSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbBrakeSystem.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID =
                    pub.cBrake.GetBrakeConfigID(arrBrakeConfig, cbBrakeFront.Text, cbBrakeRear.Text,
                    cbBrakeSystem.Text, cbBrakeABS.Text);

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbDriveType_Enter(object sender, EventArgs e)
        {
            cbDriveType.BackColor = Color.Yellow;
        }

        private void cbDriveType_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbDriveType_Leave(object sender, EventArgs e)
        {
            cbDriveType.BackColor = SystemColors.Window;
        }

        private void cbDriveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }

            if (cbDriveType.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID =
                    pub.cDriveType.GetDriveTypeID(arrDriveType, cbDriveType.Text);

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbEngine_Enter(object sender, EventArgs e)
        {
            // Loaded on first focus while empty, from the fields held in talviTia.
            if (cbEngine.Items.Count == 0)
            {
                FillEngines();
            }
            cbEngine.BackColor = Color.Yellow;
        }

        private void cbEngine_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbEngine_Leave(object sender, EventArgs e)
        {
            cbEngine.BackColor = SystemColors.Window;
            if (pub.UpperCaseVehicle)
            {
                cbEngine.Text = cbEngine.Text.ToUpper();
            }
        }

        private void cbEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbEngine.SelectedIndex != -1)
            {
                // eng is indexed by combo position, so PopEngineCombo must add exactly one item
                // per element of eng, in the same order.
                talviTia.aaiaVeh.vehicle.engine = eng[cbEngine.SelectedIndex];
                // The engine row carries the vehicle ID. Picking an engine is therefore what fixes
                // VehicleID for every later config lookup.
                talviTia.aaiaVeh.vehicle.VehicleID = talviTia.aaiaVeh.vehicle.engine.VehicleID;
                // Config data has to be in aaiaVeh before PopFields, which reads it to fill the
                // detail combos.
                pub.cVehicleConfig.UpdateVehicleConfigData(ref talviTia.aaiaVeh, pub.vehCnn.cnn,
                    false, ref pub.err);

                // PopFields sets cbEngine.Text while skip is true, so this handler is not
                // re-entered from there.
                PopFields();
                // The event args are null here, and the handler does not read them. That handler
                // also writes pub.talviTia, so picking an engine publishes the vehicle before OK is
                // pressed.
                llQuickSelect_LinkClicked(sender, null);
            }
        }

        private void cbEngine_TextChanged(object sender, EventArgs e)
        {
            // Typed text renames the engine currently held in talviTia. It does not change
            // EngineID.
            talviTia.aaiaVeh.vehicle.engine.EngineString = cbEngine.Text;
        }

        private void cbMake_Enter(object sender, EventArgs e)
        {
            // Makes are loaded on first focus only. When a make is already present, as after a
            // decode, models are loaded as well and a sole model is selected.
            if (cbMake.Items.Count == 0)
            {
                FillMakes();

                if (cbMake.Text.Length != 0)
                {
                    FillModels();
                }

                if (cbModel.Items.Count == 1)
                {
                    cbModel.SelectedIndex = 0;
                }
            }
            cbMake.BackColor = Color.Yellow;
        }

        private void cbMake_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbMake_Leave(object sender, EventArgs e)
        {
            cbMake.BackColor = SystemColors.Window;
            if (pub.UpperCaseVehicle)
            {
                cbMake.Text = cbMake.Text.ToUpper();
            }
        }

        private void cbMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbMake.SelectedIndex != -1)
            {
                // Models are reloaded for the current year, make and program type.
                FillModels();
            }
        }

        private void cbMake_TextChanged(object sender, EventArgs e)
        {
            talviTia.aaiaVeh.vehicle.baseVeh.make.Make = cbMake.Text;
        }

        private void cbMfr_Enter(object sender, EventArgs e)
        {
            cbMfr.BackColor = Color.Yellow;
        }

        private void cbMfr_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbMfr_Leave(object sender, EventArgs e)
        {
            cbMfr.BackColor = SystemColors.Window;
        }

        private void cbMfr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }

            if (cbMfr.SelectedIndex != -1)
            {
                // Speed, type, manufacturer code and manufacturer together pick one
                // TransmissionID. Each of the four handlers recomputes it from all four texts.
                talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID =
                    pub.cTrans.GetTransmissionFromAttr(arrTrans, cbTransSpeed.Text,
                    cbTransType.Text, cbMfrCode.Text, cbMfr.Text).TransmissionID;

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbMfrBodyCode_Enter(object sender, EventArgs e)
        {
            cbMfrBodyCode.BackColor = Color.Yellow;
        }

        private void cbMfrBodyCode_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbMfrBodyCode_Leave(object sender, EventArgs e)
        {
            cbMfrBodyCode.BackColor = SystemColors.Window;
        }

        private void cbMfrBodyCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }

            if (cbMfrBodyCode.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID =
                    pub.cMfrBodyCode.GetMfrBodyCodeFromName(arrMfrBodyCode, cbMfrBodyCode.Text).MfrBodyCodeID;

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbMfrCode_Enter(object sender, EventArgs e)
        {
            cbMfrCode.BackColor = Color.Yellow;
        }

        private void cbMfrCode_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbMfrCode_Leave(object sender, EventArgs e)
        {
            cbMfrCode.BackColor = SystemColors.Window;
        }

        private void cbMfrCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }

            if (cbMfrCode.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID =
                    pub.cTrans.GetTransmissionFromAttr(arrTrans, cbTransSpeed.Text,
                    cbTransType.Text, cbMfrCode.Text, cbMfr.Text).TransmissionID;

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbModel_Enter(object sender, EventArgs e)
        {
            // Models are loaded on first focus only, with the same query FillModels runs.
            if (cbModel.Items.Count == 0)
            {
                cModel.Models[] arr = pub.cModel.GetModelArray(
                    talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(),
                    talviTia.aaiaVeh.vehicle.baseVeh.make.Make, Auto, Moto, Boat, 1,
                    pub.vehCnn.cnn, false, ref pub.err);
                pub.cModel.PopModelCombo(cbModel, arr);
                if (cbModel.Items.Count == 1)
                {
                    cbModel.SelectedIndex = 0;
                }
            }
            cbModel.BackColor = Color.Yellow;
        }

        private void cbModel_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbModel_Leave(object sender, EventArgs e)
        {
            cbModel.BackColor = SystemColors.Window;
            if (pub.UpperCaseVehicle)
            {
                cbModel.Text = cbModel.Text.ToUpper();
            }
        }

        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }

            if (cbModel.SelectedIndex != -1)
            {
                // Picking a model reloads submodels for the current year, make and model.
                FillSubmodels();
            }
        }

        private void cbModel_TextChanged(object sender, EventArgs e)
        {
            talviTia.aaiaVeh.vehicle.baseVeh.model.Model = cbModel.Text;
        }

        private void cbProgType_Enter(object sender, EventArgs e)
        {
            cbProgType.BackColor = Color.Yellow;
        }

        private void cbProgType_Leave(object sender, EventArgs e)
        {
            cbProgType.BackColor = SystemColors.Window;
        }

        private void cbProgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 2 come from PopProgramTypeCombo, and any other index leaves the flags
            // as they were. Lists already filled are not reloaded here; the new flags take effect
            // at the next FillMakes or FillModels.
            switch (cbProgType.SelectedIndex)
            {
                case 0:
                    Auto = true;
                    Moto = false;
                    Boat = false;
                    break;
                case 1:
                    Auto = false;
                    Moto = true;
                    Boat = false;
                    break;
                case 2:
                    Auto = false;
                    Moto = false;
                    Boat = true;
                    break;
            }
        }

        private void cbSOC_Enter(object sender, EventArgs e)
        {
            cbSOC.BackColor = Color.Yellow;
        }

        private void cbSOC_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbSOC_Leave(object sender, EventArgs e)
        {
            cbSOC.BackColor = SystemColors.Window;
        }

        private void cbSOC_TextChanged(object sender, EventArgs e)
        {
            // Decode is offered for a full 17-character VIN, or for a state picked from the list
            // together with a non-empty plate. Typed state text that matches no item leaves
            // SelectedIndex at -1. The same test sits in the tbVIN, tbLic and four decoder button
            // handlers, and all copies must stay identical.
            if (tbVIN.Text.Length == 17 ||
                (cbSOC.SelectedIndex != -1 && tbLic.Text.Length != 0))
            {
                btDecode.Enabled = true;
            }
            else
            {
                btDecode.Enabled = false;
            }
            talviTia.SOC = cbSOC.Text;
        }

        private void cbSpringFront_Enter(object sender, EventArgs e)
        {
            cbSpringFront.BackColor = Color.Yellow;
        }

        private void cbSpringFront_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbSpringFront_Leave(object sender, EventArgs e)
        {
            cbSpringFront.BackColor = SystemColors.Window;
        }

        private void cbSpringFront_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbSpringFront.SelectedIndex != -1)
            {
                // Front and rear springs share one SpringTypeConfigID, recomputed from both texts.
                talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID =
                    pub.cSpringType.GetSpringTypeID(arrSpringType, cbSpringFront.Text, cbSpringRear.Text);

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbSpringRear_Enter(object sender, EventArgs e)
        {
            cbSpringRear.BackColor = Color.Yellow;
        }

        private void cbSpringRear_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbSpringRear_Leave(object sender, EventArgs e)
        {
            cbSpringRear.BackColor = SystemColors.Window;
        }

        private void cbSpringRear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbSpringRear.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID =
                    pub.cSpringType.GetSpringTypeID(arrSpringType, cbSpringFront.Text, cbSpringRear.Text);

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbSteeringSystem_Enter(object sender, EventArgs e)
        {
            cbSteeringSystem.BackColor = Color.Yellow;
        }

        private void cbSteeringSystem_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbSteeringSystem_Leave(object sender, EventArgs e)
        {
            cbSteeringSystem.BackColor = SystemColors.Window;
        }

        private void cbSteeringSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbSteeringSystem.SelectedIndex != -1)
            {
                // System and type together give one SteeringConfigID, recomputed from both texts.
                talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID =
                    pub.cSteering.GetSteeringConfigID(arrSteeringConfig, cbSteeringSystem.Text, cbSteeringType.Text);

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbSteeringType_Enter(object sender, EventArgs e)
        {
            cbSteeringType.BackColor = Color.Yellow;
        }

        private void cbSteeringType_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbSteeringType_Leave(object sender, EventArgs e)
        {
            cbSteeringType.BackColor = SystemColors.Window;
        }

        private void cbSteeringType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbSteeringType.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID =
                    pub.cSteering.GetSteeringConfigID(arrSteeringConfig, cbSteeringSystem.Text, cbSteeringType.Text);

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbSubmodel_Enter(object sender, EventArgs e)
        {
            if (cbSubmodel.Items.Count == 0)
            {
                FillSubmodels();
            }
            cbSubmodel.BackColor = Color.Yellow;
        }

        private void cbSubmodel_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbSubmodel_Leave(object sender, EventArgs e)
        {
            cbSubmodel.BackColor = SystemColors.Window;
            if (pub.UpperCaseVehicle)
            {
                cbSubmodel.Text = cbSubmodel.Text.ToUpper();
            }
        }

        private void cbSubmodel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbSubmodel.SelectedIndex != -1)
            {
                // Picking a submodel reloads bodies, and a single body carries on into engines.
                FillBodies();
            }
        }

        private void cbSubmodel_TextChanged(object sender, EventArgs e)
        {
            talviTia.aaiaVeh.vehicle.submodel.Submodel = cbSubmodel.Text;
        }

        private void cbTransSpeed_Enter(object sender, EventArgs e)
        {
            cbTransSpeed.BackColor = Color.Yellow;
        }

        private void cbTransSpeed_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbTransSpeed_Leave(object sender, EventArgs e)
        {
            cbTransSpeed.BackColor = SystemColors.Window;
        }

        private void cbTransSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }

            if (cbTransSpeed.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID =
                    pub.cTrans.GetTransmissionFromAttr(arrTrans, cbTransSpeed.Text,
                    cbTransType.Text, cbMfrCode.Text, cbMfr.Text).TransmissionID;

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbTransType_Enter(object sender, EventArgs e)
        {
            cbTransType.BackColor = Color.Yellow;
        }

        private void cbTransType_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbTransType_Leave(object sender, EventArgs e)
        {
            cbTransType.BackColor = SystemColors.Window;
        }

        private void cbTransType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }

            if (cbTransType.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID =
                    pub.cTrans.GetTransmissionFromAttr(arrTrans, cbTransSpeed.Text,
                    cbTransType.Text, cbMfrCode.Text, cbMfr.Text).TransmissionID;

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);

                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbWheelBase_Enter(object sender, EventArgs e)
        {
            cbWheelBase.BackColor = Color.Yellow;
        }

        private void cbWheelBase_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbWheelBase_Leave(object sender, EventArgs e)
        {
            cbWheelBase.BackColor = SystemColors.Window;
        }

        private void cbWheelBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }

            if (cbWheelBase.SelectedIndex != -1)
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID =
                    pub.cWheelBase.GetWheelBaseFromName(arrWheelBase, cbWheelBase.Text).WheelBaseID;

                int id = pub.cVehicleConfig.GetVehicleConfigID(
                    talviTia.aaiaVeh.vehicle.VehicleID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                    talviTia.aaiaVeh.vehicle.body.BodyID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                    talviTia.aaiaVeh.vehicle.engine.EngineID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                    talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID,
                    pub.vehCnn.cnn, false, ref pub.err);
                if (id != 0)
                {
                    tbVehConfigID.Text = id.ToString();
                }
                else
                {
                    tbVehConfigID.Text = "";
                }
            }
            else
            {
                talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID = 0;
                talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                tbVehConfigID.Text = "";
            }
        }

        private void cbYear_Enter(object sender, EventArgs e)
        {
            cbYear.BackColor = Color.Yellow;
        }

        private void cbYear_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.ComboKeyDown((ComboBox)sender, e);
        }

        private void cbYear_Leave(object sender, EventArgs e)
        {
            cbYear.BackColor = SystemColors.Window;
            if (pub.UpperCaseVehicle)
            {
                cbYear.Text = cbYear.Text.ToUpper();
            }
        }

        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            if (cbYear.SelectedIndex != -1)
            {
                // A new year reloads makes. Models are reloaded only when a make is already
                // present, so the model list follows the new year for the make that was kept.
                FillMakes();

                if (cbMake.Text.Length != 0)
                {
                    FillModels();
                }
            }
        }

        private void cbYear_TextChanged(object sender, EventArgs e)
        {
            // YearID 0 stands for no year. PopFields shows it as an empty box, and the Fill
            // queries then receive "0".
            if (!pub.sr.IsNumeric(cbYear.Text))
            {
                talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = 0;
            }
            else
            {
                talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(cbYear.Text);
            }
            talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = pub.sr.GetNumericValueInt(cbYear.Text);
        }

        private void fVehEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This blocks the UI thread until a full collection and all pending finalizers have
            // finished.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fVehEntry_Load(object sender, EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);
            // Program types must be loaded and index 0 selected before PopFields, because
            // FillMakes and FillModels read Auto, Moto and Boat.
            pub.cMELRATORVehicle.PopProgramTypeCombo(cbProgType);
            cbProgType.SelectedIndex = 0;

            // ** Set the Regional State Combo
            cState regCol = new cState();
            cState.State[] arrState = regCol.GetStateArray(true, pub.regCnn.cnn,
                false, ref pub.err);
            // The state list is loaded before PopFields sets cbSOC.Text. That way a stored state
            // can match an item and give the SelectedIndex the decode test needs.
            regCol.PopStateCombo(cbSOC, arrState, true);
            regCol = null;

            // ** Get some reference datasets
            cYear.Years[] arrYear = pub.cYear.GetYearArray(pub.vehCnn.cnn, false, ref pub.err);

            // ** Assign datasets to Comboboxes
            pub.cYear.PopYearCombo(cbYear, arrYear);
            // Draws the vehicle passed to the constructor. skip is held true meanwhile, so no
            // cascade starts.
            PopFields();
            SetToolTips();
        }

        private void llCarFax_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!pub.cCarFax.GetServiceHistory(this, tbVIN.Text, CARFAX_LOCATION_ID,
                false, ref pub.err))
            {
                MessageBox.Show(this, Properties.Resources.vehNoCarFaxHx,
                    Properties.Resources.vehNoCarFaxHxCap, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void llClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // These two clears run their TextChanged handlers against the old vehicle, which is
            // replaced on the next lines.
            cbSOC.SelectedIndex = -1;
            tbLic.Text = "";
            talviTia = new cMELRATORVehicle.MELRATORVehicle();
            // PopFields blanks the main fields from the new, empty vehicle.
            PopFields();
            // This runs after PopFields, once skip is false again. Each cleared detail combo's
            // handler then also zeroes its ID and blanks tbVehConfigID.
            ClearVehConfig();
        }

        private void llQuickSelect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Published before the dialog opens.
            pub.talviTia = talviTia;

            // aaiaVeh is updated by reference, and PopFields then redisplays whatever the dialog
            // chose.
            pub.cAAIA.ShowQuickSelect(this, ref talviTia.aaiaVeh,
                pub.vehCnn.cnn, false, ref pub.err);

            PopFields();
        }

        private void llScanBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Copies the current VIN into pub.talviTia before the scan starts.
            pub.talviTia.VIN = talviTia.VIN;

            belnedex.dll.cBelneDex scan = new belnedex.dll.cBelneDex(pub.app, pub.debug);
            // ShowScanBarcode may give null, and the check below allows for that.
            talviTia.VIN = scan.ShowScanBarcode();
            scan = null;
            // Setting Text runs tbVIN_TextChanged when the text differs, and that handler writes
            // the box's text back to talviTia.VIN.
            tbVIN.Text = talviTia.VIN;

            // Only a full 17-character result is decoded at once. Anything shorter stays in the
            // box for the user to finish.
            if (talviTia.VIN != null && talviTia.VIN.Length == 17)
            {
                btDecode_Click(sender, e);
            }
        }

        private void ClearVehConfig()
        {
            // Each assignment runs that combo's handler, which resets the matching attribute ID
            // when skip is false.
            cbBed.SelectedIndex = -1;
            cbBrakeFront.SelectedIndex = -1;
            cbBrakeRear.SelectedIndex = -1;
            cbBrakeSystem.SelectedIndex = -1;
            cbBrakeABS.SelectedIndex = -1;
            cbDriveType.SelectedIndex = -1;
            cbMfrBodyCode.SelectedIndex = -1;
            cbSpringFront.SelectedIndex = -1;
            cbSpringRear.SelectedIndex = -1;
            cbSteeringSystem.SelectedIndex = -1;
            cbSteeringType.SelectedIndex = -1;
            cbTransSpeed.SelectedIndex = -1;
            cbTransType.SelectedIndex = -1;
            cbMfr.SelectedIndex = -1;
            cbMfrCode.SelectedIndex = -1;
            cbWheelBase.SelectedIndex = -1;
        }

        private void FillBodies()
        {
            // Queries by the text values held in talviTia, so free-typed values that are in no list
            // are passed on as typed.
            arrBodyConfig = pub.cBody.GetBodyArray(
                talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(),
                talviTia.aaiaVeh.vehicle.baseVeh.make.Make,
                talviTia.aaiaVeh.vehicle.baseVeh.model.Model,
                talviTia.aaiaVeh.vehicle.submodel.Submodel,
                pub.vehCnn.cnn, false, ref pub.err);
            pub.cBody.PopBodyCombo(cbBody, arrBodyConfig);
            // With only one body, selecting it runs cbBody_SelectedIndexChanged, which calls
            // FillEngines. When skip is false and every level has one choice, a single fill can
            // run on through the engine handler, PopFields and the quick-select dialog.
            if (cbBody.Items.Count == 1)
            {
                cbBody.SelectedIndex = 0;
            }
        }

        private void FillEngines()
        {
            eng = pub.cEngine.GetEngineArray(
                talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(),
                talviTia.aaiaVeh.vehicle.baseVeh.make.Make,
                talviTia.aaiaVeh.vehicle.baseVeh.model.Model,
                talviTia.aaiaVeh.vehicle.submodel.Submodel,
                talviTia.aaiaVeh.vehicle.body.BodyString, 1,
                pub.vehCnn.cnn, false, ref pub.err);
            pub.cEngine.PopEngineCombo(cbEngine, eng, false);
            // A sole engine is selected at once. That runs cbEngine_SelectedIndexChanged, which
            // opens the quick-select dialog whenever skip is false.
            if (cbEngine.Items.Count == 1)
            {
                cbEngine.SelectedIndex = 0;
            }
        }

        private void FillMakes()
        {
            // Auto, Moto and Boat limit the makes to the chosen program type.
            cMake.Makes[] arr = pub.cMake.GetMakeArray(
                talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(), Auto, Moto, Boat,
                false, pub.vehCnn.cnn, false, ref pub.err);
            pub.cMake.PopMakeCombo(cbMake, arr);
        }

        private void FillModels()
        {
            cModel.Models[] arr = pub.cModel.GetModelArray(
                talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(),
                talviTia.aaiaVeh.vehicle.baseVeh.make.Make, Auto, Moto, Boat, 1,
                pub.vehCnn.cnn, false, ref pub.err);
            pub.cModel.PopModelCombo(cbModel, arr);
            // A sole model is selected at once, which runs cbModel_SelectedIndexChanged and loads
            // submodels when skip is false.
            if (cbModel.Items.Count == 1)
            {
                cbModel.SelectedIndex = 0;
            }
        }

        private void FillSubmodels()
        {
            cSubmodel.Submodels[] arr = pub.cSubmodel.GetSubmodelArray(
                talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(),
                talviTia.aaiaVeh.vehicle.baseVeh.make.Make,
                talviTia.aaiaVeh.vehicle.baseVeh.model.Model,
                pub.vehCnn.cnn, false, ref pub.err);
            pub.cSubmodel.PopSubmodelCombo(cbSubmodel, arr);
            if (cbSubmodel.Items.Count == 1)
            {
                // A sole submodel is selected at once, which runs cbSubmodel_SelectedIndexChanged
                // and loads bodies when skip is false.
                cbSubmodel.SelectedIndex = 0;
            }
        }

        private void PopFields()
        {
            // While skip is true, every SelectedIndexChanged handler except cbProgType's returns
            // at once. The combo writes below therefore set off no lookups, refills or dialogs.
            // TextChanged handlers still run and copy each value back into talviTia, and for the
            // text fields that is the value just read from it.
            skip = true;
            cbSOC.Text = talviTia.SOC;
            tbLic.Text = talviTia.License;
            tbVIN.Text = talviTia.VIN;
            // A YearID of 0 is shown as an empty box.
            if (talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString() != "0")
            {
                cbYear.Text = talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString();
            }
            else
            {
                cbYear.Text = "";
            }
            cbMake.Text = talviTia.aaiaVeh.vehicle.baseVeh.make.Make;
            cbModel.Text = talviTia.aaiaVeh.vehicle.baseVeh.model.Model;
            cbSubmodel.Text = talviTia.aaiaVeh.vehicle.submodel.Submodel;
            cbBody.Text = talviTia.aaiaVeh.vehicle.body.BodyString;
            cbEngine.Text = talviTia.aaiaVeh.vehicle.engine.EngineString;

            // Fills the sixteen detail combos, tbVehConfigID and the lookup arrays by reference.
            // The detail handlers depend on those arrays.
            pub.cVehicleConfig.GetVehicleConfigIDData(ref talviTia.aaiaVeh, cbBed, cbBrakeFront, 
                cbBrakeRear, cbBrakeSystem, cbBrakeABS, cbDriveType, cbMfrBodyCode, cbSpringFront, 
                cbSpringRear, cbSteeringType, cbSteeringSystem, cbTransSpeed, cbTransType,
                cbMfrCode, cbMfr, cbWheelBase, tbVehConfigID, ref arrBedConfig,
                ref arrBrakeConfig, ref arrDriveType, ref arrMfrBodyCode, ref arrSpringType,
                ref arrSteeringConfig, ref arrTrans, ref arrWheelBase, pub.vehCnn.cnn,
                false, ref pub.err);

            // ** Legacy AAIA
            talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo = pub.cAAIA.GetLegacyAAIANo(talviTia.aaiaVeh,
                pub.vehCnn.cnn, false, ref pub.err);
            // A zero number is shown as a blank box.
            if (talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo != 0)
            {
                tbLegacy.Text = talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo.ToString();
            }
            else
            {
                tbLegacy.Text = "";
            }

            // ** AAIA No.
            if (talviTia.aaiaVeh.vehicle.VehicleID != 0)
            {
                tbAAIANo.Text = talviTia.aaiaVeh.vehicle.VehicleID.ToString();
            }
            else
            {
                tbAAIANo.Text = "";
            }

            // ** Veh.Config ID
            if (talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID != 0)
            {
                tbVehConfigID.Text = talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID.ToString();
            }
            else
            {
                tbVehConfigID.Text = "";
            }

            // Because the branches are else-if, only the first empty level below a filled one gets
            // its list loaded. Example: year 2005 and a make present but model empty loads the
            // model list and stops there. A single-item auto-select inside that Fill method does
            // not cascade further, since skip is still true.
            if (cbYear.Text.Length != 0 &&
                cbMake.Text.Length == 0)
            {
                FillMakes();
            }
            else if (cbMake.Text.Length != 0 &&
                cbModel.Text.Length == 0)
            {
                FillModels();
            }
            else if (cbModel.Text.Length != 0 &&
                cbSubmodel.Text.Length == 0)
            {
                FillSubmodels();
            }
            else if (cbSubmodel.Text.Length != 0 &&
                cbBody.Text.Length == 0)
            {
                FillBodies();
            }
            else if (cbBody.Text.Length != 0 &&
                cbEngine.Text.Length == 0)
            {
                FillEngines();
            }

            // Handlers are live again from here. Anything that sets a SelectedIndex after
            // PopFields returns, such as ClearVehConfig, runs the full lookup chain.
            skip = false;
        }

        private void SetToolTips()
        {
            // RemoveAll clears any tips set earlier on this ToolTip before the full set is
            // assigned.
            tt.RemoveAll();
            tt.SetToolTip(btOK, Properties.Resources.ttVehOK);
            tt.SetToolTip(btClose, Properties.Resources.ttVehClose);
            tt.SetToolTip(cbProgType, Properties.Resources.ttVehProgType);
            tt.SetToolTip(rbMELRATOR, Properties.Resources.ttVehSDR);
            tt.SetToolTip(rbCarFax, Properties.Resources.ttVehCarFax);
            tt.SetToolTip(rbCarQuest, Properties.Resources.ttVehCarQuest);
            tt.SetToolTip(tbLegacy, Properties.Resources.ttVehLegacyAAIA);
            tt.SetToolTip(tbAAIANo, Properties.Resources.ttVehAAIANo);
            tt.SetToolTip(tbVehConfigID, Properties.Resources.ttVehConfigID);
            tt.SetToolTip(tbLic, Properties.Resources.ttVehLic);
            tt.SetToolTip(cbSOC, Properties.Resources.ttVehSOC);
            tt.SetToolTip(tbVIN, Properties.Resources.ttVehVIN);
            tt.SetToolTip(btDecode, Properties.Resources.ttVehDecode);
            tt.SetToolTip(llScanBarcode, Properties.Resources.ttVehVINBarcode);
            tt.SetToolTip(cbYear, Properties.Resources.ttVehYear);
            tt.SetToolTip(cbMake, Properties.Resources.ttVehMake);
            tt.SetToolTip(cbModel, Properties.Resources.ttVehModel);
            tt.SetToolTip(cbSubmodel, Properties.Resources.ttVehSubmodel);
            tt.SetToolTip(cbBody, Properties.Resources.ttVehBody);
            tt.SetToolTip(cbEngine, Properties.Resources.ttVehEngine);
            tt.SetToolTip(llQuickSelect, Properties.Resources.ttVehQuickSelect);
            tt.SetToolTip(cbBed, Properties.Resources.ttVehBed);
            tt.SetToolTip(cbBrakeFront, Properties.Resources.ttVehBrakeFront);
            tt.SetToolTip(cbBrakeRear, Properties.Resources.ttVehBrakeRear);
            tt.SetToolTip(cbBrakeSystem, Properties.Resources.ttVehBrakeSystem);
            tt.SetToolTip(cbBrakeABS, Properties.Resources.ttVehBrakeABS);
            tt.SetToolTip(cbDriveType, Properties.Resources.ttVehDriveType);
            tt.SetToolTip(cbMfrBodyCode, Properties.Resources.ttVehMfrBodyCode);
            tt.SetToolTip(cbSpringFront, Properties.Resources.ttVehSpringFront);
            tt.SetToolTip(cbSpringRear, Properties.Resources.ttVehSpringRear);
            tt.SetToolTip(cbSteeringSystem, Properties.Resources.ttVehSteeringSystem);
            tt.SetToolTip(cbSteeringType, Properties.Resources.ttVehSteeringType);
            tt.SetToolTip(cbTransSpeed, Properties.Resources.ttVehTransSpeed);
            tt.SetToolTip(cbTransType, Properties.Resources.ttVehTransType);
            tt.SetToolTip(cbMfr, Properties.Resources.ttVehMfr);
            tt.SetToolTip(cbMfrCode, Properties.Resources.ttVehMftCode);
            tt.SetToolTip(cbWheelBase, Properties.Resources.ttVehWheelBase);
        }

        private void rbCarFax_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on both check and uncheck, since the handler does not test Checked. chkWeb
            // is offered only with rbMELRATOR.
            chkWeb.Enabled = false;
            if (tbVIN.Text.Length == 17 ||
                (cbSOC.SelectedIndex != -1 && tbLic.Text.Length != 0))
            {
                btDecode.Enabled = true;
            }
            else
            {
                btDecode.Enabled = false;
            }
        }

        private void rbCarQuest_CheckedChanged(object sender, EventArgs e)
        {
            chkWeb.Enabled = false;
            if (tbVIN.Text.Length == 17 ||
                (cbSOC.SelectedIndex != -1 && tbLic.Text.Length != 0))
            {
                btDecode.Enabled = true;
            }
            else
            {
                btDecode.Enabled = false;
            }
        }

        private void rbNHTSA_CheckedChanged(object sender, EventArgs e)
        {
            chkWeb.Enabled = false;
            if (tbVIN.Text.Length == 17 ||
                (cbSOC.SelectedIndex != -1 && tbLic.Text.Length != 0))
            {
                btDecode.Enabled = true;
            }
            else
            {
                btDecode.Enabled = false;
            }
        }

        private void rbMELRATOR_CheckedChanged(object sender, EventArgs e)
        {
            // This is the only decoder button that turns web decode back on.
            chkWeb.Enabled = true;
            if (tbVIN.Text.Length == 17 ||
                (cbSOC.SelectedIndex != -1 && tbLic.Text.Length != 0))
            {
                btDecode.Enabled = true;
            }
            else
            {
                btDecode.Enabled = false;
            }
        }

        private void tbLic_Enter(object sender, EventArgs e)
        {
            tbLic.BackColor = Color.Yellow;
        }

        private void tbLic_Leave(object sender, EventArgs e)
        {
            tbLic.BackColor = SystemColors.Window;
        }

        private void tbLic_TextChanged(object sender, EventArgs e)
        {
            if (tbVIN.Text.Length == 17 ||
                (cbSOC.SelectedIndex != -1 && tbLic.Text.Length != 0))
            {
                btDecode.Enabled = true;
            }
            else
            {
                btDecode.Enabled = false;
            }
            talviTia.License = tbLic.Text;
        }

        private void tbVIN_Enter(object sender, EventArgs e)
        {
            tbVIN.BackColor = Color.Yellow;
        }

        private void tbVIN_Leave(object sender, EventArgs e)
        {
            tbVIN.BackColor = SystemColors.Window;
        }

        private void tbVIN_TextChanged(object sender, EventArgs e)
        {
            // 17 is the length of a full VIN, and tbVIN.MaxLength is 17, so typing cannot go past
            // it.
            if (tbVIN.Text.Length == 17 ||
                (cbSOC.SelectedIndex != -1 && tbLic.Text.Length != 0))
            {
                btDecode.Enabled = true;
            }
            else
            {
                btDecode.Enabled = false;
            }
            talviTia.VIN = tbVIN.Text;
        }
    }
}
