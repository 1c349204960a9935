/*
 * Wires the vehicle edit form's check boxes and combo boxes to fields of the vehicle record held
 * in veh. Most handlers pass four things to helpers on pub.rw: the control, a ref to the target
 * field, the Save button and the skip flag. Check boxes write option flags into veh.vehDet. Each
 * combo box has its own set of Enter, KeyDown, Leave, SelectedIndexChanged and TextChanged
 * handlers. Bed, brake and drive-type choices resolve a component ID from a lookup array and then
 * ask pub.cVehicleConfig for a vehicle config ID. Choosing a body refills the engine list, and
 * choosing an engine replaces the engine object and repopulates the form.
 */
using System;
using System.Windows.Forms;

namespace rw5
{
    public partial class fVehEdit : Form
	{
        #region Event Handlers

        //----------------------------------------------
        private void chkDVD_CheckedChanged(object sender, EventArgs e) {
            // Every check box handler in this region has this shape. The vehDet flag goes by ref,
            // so CheckBoxChanged can write the box's state straight into the vehicle record.
            // btSave and skip are forwarded unchanged, so any rule about enabling Save or ignoring
            // a programmatic change is decided inside CheckBoxChanged and not here. To add an
            // option, add a field to vehDet and one handler like this.
            pub.rw.CheckBoxChanged(this.chkDVD, ref veh.vehDet.DVD, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkFlipUpRoof_CheckedChanged(object sender, EventArgs e) {
            // The ref is re-evaluated on every event, so it always reaches the vehDet currently
            // held by veh, even if veh was reloaded after the form opened.
            pub.rw.CheckBoxChanged(this.chkFlipUpRoof, ref veh.vehDet.FlipUpRoof, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkFront_CheckedChanged(object sender, EventArgs e) {
            // Several boxes write fields with the AB prefix: chkFront, chkFrontSide, chkKnee,
            // chkPassenger, chkRearCurtain, chkRearSide, chkSeatBelt, chkSideCurtain and
            // chkSideTorso. Search for that prefix to find them all.
            pub.rw.CheckBoxChanged(this.chkFront, ref veh.vehDet.ABFront, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkFrontSide_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkFrontSide, ref veh.vehDet.ABFrontSide, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkIPod_CheckedChanged(object sender, EventArgs e) {
            // chkIPod writes IPod. Its name matches the field, unlike several handlers below.
            pub.rw.CheckBoxChanged(this.chkIPod, ref veh.vehDet.IPod, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkKnee_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkKnee, ref veh.vehDet.ABKnee, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkLeather_CheckedChanged(object sender, EventArgs e) {
            // Same pattern. chkLeather writes Leather in vehDet and touches no other field.
            pub.rw.CheckBoxChanged(this.chkLeather, ref veh.vehDet.Leather, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkLockingAxle_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkLockingAxle, ref veh.vehDet.LockingAxle, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkMoonRoof_CheckedChanged(object sender, EventArgs e) {
            // MoonRoof and SunRoof are separate fields with separate boxes, so setting one does
            // not affect the other.
            pub.rw.CheckBoxChanged(this.chkMoonRoof, ref veh.vehDet.MoonRoof, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkNav_CheckedChanged(object sender, EventArgs e) {
            // Control names and field names do not always match. chkNav writes NavSystem and
            // chkPhone writes Telephone, so trace the ref target rather than the control name.
            pub.rw.CheckBoxChanged(this.chkNav, ref veh.vehDet.NavSystem, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkOnStar_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkOnStar, ref veh.vehDet.OnStar, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPassenger_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkPassenger, ref veh.vehDet.ABPassenger, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPB_CheckedChanged(object sender, EventArgs e) {
            // chkPB, chkPDL and chkPW write PB, PDL and PW. These names are used as they stand on
            // both the control and the field.
            pub.rw.CheckBoxChanged(this.chkPB, ref veh.vehDet.PB, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPDL_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkPDL, ref veh.vehDet.PDL, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPhone_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkPhone, ref veh.vehDet.Telephone, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPremiumSound_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkPremiumSound, ref veh.vehDet.PremiumSound, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPremiumWheels_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkPremiumWheels, ref veh.vehDet.PremiumWheels, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPS_CheckedChanged(object sender, EventArgs e) {
            // chkPS writes PSteering, while chkPSDriver and chkPSPass write PSeatD and PSeatP.
            // These three similar control names feed three different fields.
            pub.rw.CheckBoxChanged(this.chkPS, ref veh.vehDet.PSteering, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPSDriver_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkPSDriver, ref veh.vehDet.PSeatD, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPSPass_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkPSPass, ref veh.vehDet.PSeatP, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkPW_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkPW, ref veh.vehDet.PW, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkRearCurtain_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkRearCurtain, ref veh.vehDet.ABRearCurtain, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkRearSide_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkRearSide, ref veh.vehDet.ABRearSide, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkSeatBelt_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkSeatBelt, ref veh.vehDet.ABSeatBelt, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkSerp_CheckedChanged(object sender, EventArgs e) {
            // chkSerp writes Serp. As with every check box here, the field is handed over by ref
            // rather than assigned in the handler.
            pub.rw.CheckBoxChanged(this.chkSerp, ref veh.vehDet.Serp, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkSideCamera_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkSideCamera, ref veh.vehDet.SideCamera, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkSideCurtain_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkSideCurtain, ref veh.vehDet.ABSideCurtain, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkSideTorso_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkSideTorso, ref veh.vehDet.ABSideTorso, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkSpoiler_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkSpoiler, ref veh.vehDet.Spoiler, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkStability_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkStability, ref veh.vehDet.Stability, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkSunRoof_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkSunRoof, ref veh.vehDet.SunRoof, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkTilt_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkTilt, ref veh.vehDet.Tilt, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkTow_CheckedChanged(object sender, EventArgs e) {
            // chkTow writes Towing, another case where the control name is shorter than the field
            // name.
            pub.rw.CheckBoxChanged(this.chkTow, ref veh.vehDet.Towing, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkTPMS_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(this.chkTPMS, ref veh.vehDet.TPMS, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void chkXM_CheckedChanged(object sender, EventArgs e) {
            // This is the last check box handler. Every one of them targets veh.vehDet, and none
            // writes into talviTia.
            pub.rw.CheckBoxChanged(this.chkXM, ref veh.vehDet.XMRadio, this.btSave, this.skip);
        }

        //----------------------------------------------
        private void cbAsp_Enter(object sender, EventArgs e) {
            // Enter passes the focus colour from pub.set.av.colors to EnterCombo. The colour is
            // read on each entry, so a changed setting applies the next time focus arrives.
            pub.rw.EnterCombo(this.cbAsp, pub.set.av.colors.ControlFocus.color);
        }
        
        //----------------------------------------------
        private void cbAsp_KeyDown(object sender, KeyEventArgs e) {
            // KeyDownCombo receives the KeyEventArgs itself, so any key handling it does,
            // including setting Handled, applies to this combo box.
            pub.rw.KeyDownCombo(this.cbAsp, e);
        }
        
        //----------------------------------------------
        private void cbAsp_Leave(object sender, EventArgs e) {
            // Leave forwards skip, unlike Enter, so LeaveCombo can behave differently when focus
            // moves away while the form has skip raised.
            pub.rw.LeaveCombo(this.cbAsp, this.skip);
        }

        //----------------------------------------------
        private void cbAsp_SelectedIndexChanged(object sender, EventArgs e) {
            // Asp is stored on the engine object, not in vehDet. The ref path is evaluated per
            // event, so once cbEngine_SelectedIndexChanged swaps in a new engine, this writes to
            // the new engine's asp. btSave goes by ref here, unlike in the check box helper.
            pub.rw.ComboBoxChanged(this.cbAsp, ref veh.talviTia.aaiaVeh.vehicle.engine.asp.Asp, ref this.btSave, this.skip);
        }
        
        //----------------------------------------------
        private void cbAsp_TextChanged(object sender, EventArgs e) {
            // TextChanged also fires for typed text, not just for list picks. No skip argument is
            // passed, so skip cannot suppress this call from here.
            pub.rw.ComboBoxTextChanged(this.cbAsp, ref veh.talviTia.aaiaVeh.vehicle.engine.asp.Asp, ref this.btSave);            
        }

        //----------------------------------------------
        private void cbBed_Enter(object sender, EventArgs e) {
            pub.rw.EnterCombo(this.cbBed, pub.set.av.colors.ControlFocus.color);
        }

        //----------------------------------------------
        private void cbBed_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbBed, e);
        }

        //----------------------------------------------
        private void cbBed_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbBed, this.skip);                
        }

        //----------------------------------------------
        private void cbBed_SelectedIndexChanged(object sender, EventArgs e) {
            // The bed, brake and drive-type handlers share this shape. While skip is set, nothing
            // at all happens. Otherwise Save is enabled first, before either branch, so clearing
            // the selection also counts as an edit.
            if (!this.skip) {
                this.btSave.Enabled = true;
                if (cbBed.SelectedIndex != -1) {
                    // The bed ID is found by matching the displayed text against arrBedConfig, so
                    // the combo's item text has to equal a bed configuration name in that array.
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID  = pub.cBedConfig.GetBedConfigFromName(this.arrBedConfig, this.cbBed.Text).BedConfigID;

                    // GetVehicleConfigID takes eleven component IDs in this order: VehicleID,
                    // BedConfigID, BodyID, BrakeConfigID, DriveTypeID, EngineID, MfrBodyCodeID,
                    // SpringTypeConfigID, SteeringConfigID, TransmissionID and WheelBaseID. The
                    // connection, false and pub.err by ref follow. Only the bed ID was just
                    // changed; the other ten are whatever veh already holds, so any one of them
                    // shapes the result.
                    int VehicleConfigId = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, veh.talviTia.aaiaVeh.vehicle.body.BodyID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, veh.talviTia.aaiaVeh.vehicle.engine.EngineID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);

                    // A nonzero result means a configuration matched all eleven IDs, and its
                    // number is shown in tbVehConfigID.
                    if (VehicleConfigId != 0) {
                        this.tbVehConfigID.Text = VehicleConfigId.ToString();
                    } else {
                        // With no matching configuration, the choice is kept in vehDet as a
                        // 1-based position: the third item (SelectedIndex 2) stores 3, so no
                        // selection can produce 0. This ties the stored value to the order of
                        // cbBed's items, and reordering them changes its meaning.
                        this.veh.vehDet.Bed = cbBed.SelectedIndex + 1;
                        this.tbVehConfigID.Text = "";
                    }
                } else {
                    // SelectedIndex -1 means nothing is selected. The bed ID and the record's
                    // VehicleConfigID are both zeroed and the ID box is emptied, while vehDet.Bed
                    // keeps its earlier value.
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID = 0;
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                    this.tbVehConfigID.Text = "";
                }
            }
        }

        //----------------------------------------------
        private void cbBody_Enter(object sender, EventArgs e) {
            // The list is filled lazily after highlighting, only when it is empty, so an emptied
            // list is rebuilt on the next entry.
            pub.rw.EnterCombo(this.cbBody, pub.set.av.colors.ControlFocus.color);
            if (this.cbBody.Items.Count == 0) {
                FillBodies();
            }
        }

        //----------------------------------------------
        private void cbBody_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbBody, e);
        }

        //----------------------------------------------
        private void cbBody_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbBody, this.skip);            
            // When the VehicleUp default is on, the text is upper-cased after LeaveCombo runs. If
            // this actually changes the text, cbBody_TextChanged fires and hands the upper-cased
            // string to the helper.
            if (pub.set.def.VehicleUp) this.cbBody.Text = this.cbBody.Text.ToUpper();
        }

        //----------------------------------------------
        private void cbBody_SelectedIndexChanged(object sender, EventArgs e) {
            // Unlike the bed and brake handlers, this body handler does not enable Save itself.
            if (!this.skip) {
                if (cbBody.SelectedIndex != -1) {
                    // SkipSound silences only the sound. skip, by contrast, suppresses the whole
                    // handler, so code can change the selection quietly and still have the body ID
                    // and engine list updated.
                    if (!this.SkipSound)
                        pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
                    // BodyID is assigned before FillEngines is called, so FillEngines runs with
                    // the new body already stored in veh.
                    this.veh.talviTia.aaiaVeh.vehicle.body.BodyID = pub.cBody.GetBodyFromBodyString(this.arrBodyConfig, this.cbBody.Text).BodyID;
                    FillEngines();                    
                } else {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Unselect.Filename);
                    // Clearing the body drops the engine array and the engine items together,
                    // keeping eng and cbEngine.Items in step. The empty list then makes
                    // cbEngine_Enter call FillEngines again.
                    this.eng = null;
                    this.cbEngine.Items.Clear();
                }
            }
        }

        //----------------------------------------------
        private void cbBody_TextChanged(object sender, EventArgs e) {
            // BodyString is kept apart from BodyID. Only the selection handler above sets BodyID;
            // typed text reaches just BodyString, through the helper.
            pub.rw.ComboBoxTextChanged(this.cbBody, ref veh.talviTia.aaiaVeh.vehicle.body.BodyString, ref btSave);
        }

        //----------------------------------------------
        private void cbBrakeABS_Enter(object sender, EventArgs e) {
            pub.rw.EnterCombo(this.cbBrakeABS, pub.set.av.colors.ControlFocus.color);
        }

        //----------------------------------------------
        private void cbBrakeABS_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbBrakeABS, e);
        }

        //----------------------------------------------
        private void cbBrakeABS_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbBrakeABS, this.skip);                
        }

        //----------------------------------------------
        private void cbBrakeABS_SelectedIndexChanged(object sender, EventArgs e) {
            if(!this.skip) {
                this.btSave.Enabled = true;
                if (this.cbBrakeABS.SelectedIndex != -1) {
                    // The brake configuration is one ID keyed by the texts of all four brake boxes
                    // together. Each of the four brake handlers therefore recomputes it from every
                    // box, not only from the one that changed.
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = pub.cBrake.GetBrakeConfigID(this.arrBrakeConfig, this.cbBrakeFront.Text, this.cbBrakeRear.Text, this.cbBrakeSystem.Text, this.cbBrakeABS.Text);
                    int VehicleConfigId = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, veh.talviTia.aaiaVeh.vehicle.body.BodyID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, veh.talviTia.aaiaVeh.vehicle.engine.EngineID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
                    if (VehicleConfigId != 0) {
                        this.tbVehConfigID.Text = VehicleConfigId.ToString();
                    } else {
                        // This fallback works as for bed: ABS gets the 1-based position, so the
                        // first item (SelectedIndex 0) stores 1.
                        this.veh.vehDet.ABS = this.cbBrakeABS.SelectedIndex + 1;                        
                        this.tbVehConfigID.Text = "";
                    }
                } else {
                    // Clearing any one brake box zeroes the shared BrakeConfigID and the record's
                    // VehicleConfigID, even though the other three boxes keep their text.
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = 0;
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                    this.tbVehConfigID.Text = "";
                }
            }
        }

        //----------------------------------------------
        private void cbBrakeFront_Enter(object sender, EventArgs e) {
            pub.rw.EnterCombo(this.cbBrakeFront, pub.set.av.colors.ControlFocus.color);
        }

        //----------------------------------------------
        private void cbBrakeFront_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbBrakeFront, e);
        }

        //----------------------------------------------
        private void cbBrakeFront_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbBrakeFront, this.skip);                
        }

        //----------------------------------------------
        private void cbBrakeFront_SelectedIndexChanged(object sender, EventArgs e) {
            if (!this.skip) {
                this.btSave.Enabled = true;
                if (this.cbBrakeFront.SelectedIndex != -1) {
                    // This call is identical to the one in the other three brake handlers, so a
                    // change to how the brake ID is looked up must be made in all four.
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = pub.cBrake.GetBrakeConfigID(this.arrBrakeConfig, this.cbBrakeFront.Text, this.cbBrakeRear.Text, this.cbBrakeSystem.Text, this.cbBrakeABS.Text);
                    int VehicleConfigId = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, veh.talviTia.aaiaVeh.vehicle.body.BodyID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, veh.talviTia.aaiaVeh.vehicle.engine.EngineID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
                    if (VehicleConfigId != 0) {
                        this.tbVehConfigID.Text = VehicleConfigId.ToString();
                    } else {
                        // FBrakes, RBrakes, BrakeSx and ABS each keep their own box's position, so
                        // the fallback records the brake parts separately even though the
                        // configuration ID is shared.
                        this.veh.vehDet.FBrakes = this.cbBrakeFront.SelectedIndex + 1;                        
                        this.tbVehConfigID.Text = "";
                    }
                } else {
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = 0;
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                    this.tbVehConfigID.Text = "";
                }
            }
        }

        //----------------------------------------------
        private void cbBrakeRear_Enter(object sender, EventArgs e) {
            pub.rw.EnterCombo(this.cbBrakeRear, pub.set.av.colors.ControlFocus.color);
        }

        //----------------------------------------------
        private void cbBrakeRear_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbBrakeRear, e);
        }

        //----------------------------------------------
        private void cbBrakeRear_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbBrakeRear, this.skip);                
        }

        //----------------------------------------------
        private void cbBrakeRear_SelectedIndexChanged(object sender, EventArgs e) {
            if (!this.skip) {
                this.btSave.Enabled = true;
                if (this.cbBrakeRear.SelectedIndex != -1) {
                    // The rear text is only one of the four keys. If the front, system or ABS box
                    // is still empty, the lookup runs with that empty text.
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = pub.cBrake.GetBrakeConfigID(this.arrBrakeConfig, this.cbBrakeFront.Text, this.cbBrakeRear.Text, this.cbBrakeSystem.Text, this.cbBrakeABS.Text);
                    int VehicleConfigId = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, veh.talviTia.aaiaVeh.vehicle.body.BodyID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, veh.talviTia.aaiaVeh.vehicle.engine.EngineID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
                    if (VehicleConfigId != 0) {
                        this.tbVehConfigID.Text = VehicleConfigId.ToString();
                    } else {
                        // With no match, RBrakes receives the rear box's 1-based position.
                        this.veh.vehDet.RBrakes = this.cbBrakeRear.SelectedIndex + 1;                        
                        this.tbVehConfigID.Text = "";
                    }
                } else {
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = 0;
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                    this.tbVehConfigID.Text = "";
                }
            }
        }

        //----------------------------------------------
        private void cbBrakeSystem_Enter(object sender, EventArgs e) {
            pub.rw.EnterCombo(this.cbBrakeSystem, pub.set.av.colors.ControlFocus.color);

        }

        //----------------------------------------------
        private void cbBrakeSystem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbBrakeSystem, e);
        }

        //----------------------------------------------
        private void cbBrakeSystem_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbBrakeSystem, this.skip);                
        }

        //----------------------------------------------
        private void cbBrakeSystem_SelectedIndexChanged(object sender, EventArgs e) {
            if (!this.skip) {
                this.btSave.Enabled = true;
                if (this.cbBrakeSystem.SelectedIndex != -1) {
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = pub.cBrake.GetBrakeConfigID(this.arrBrakeConfig, this.cbBrakeFront.Text, this.cbBrakeRear.Text, this.cbBrakeSystem.Text, this.cbBrakeABS.Text);
                    int VehicleConfigId = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, veh.talviTia.aaiaVeh.vehicle.body.BodyID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, veh.talviTia.aaiaVeh.vehicle.engine.EngineID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
                    if (VehicleConfigId != 0) {
                        this.tbVehConfigID.Text = VehicleConfigId.ToString();
                    } else {
                        // BrakeSx follows the same 1-based rule as the other brake fields.
                        this.veh.vehDet.BrakeSx = this.cbBrakeSystem.SelectedIndex + 1;                        
                        this.tbVehConfigID.Text = "";
                    }
                } else {
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = 0;
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                    this.tbVehConfigID.Text = "";
                }
            }
        }

        //----------------------------------------------
        private void cbCylHead_Enter(object sender, EventArgs e) {
            pub.rw.EnterCombo(this.cbCylHead, pub.set.av.colors.ControlFocus.color);
        }

        //----------------------------------------------
        private void cbCylHead_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbCylHead, e);
        }

        //----------------------------------------------
        private void cbCylHead_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbCylHead, this.skip);
        }

        //----------------------------------------------
        private void cbCylHead_SelectedIndexChanged(object sender, EventArgs e) {
            // CylHead lives in vehDet, while cylinders, fuel and aspiration live on the engine
            // object. Assigning a new engine in cbEngine_SelectedIndexChanged therefore does not
            // by itself touch vehDet.CylHead.
            pub.rw.ComboBoxChanged(this.cbCylHead, ref veh.vehDet.CylHead, ref this.btSave, this.skip);
        }

        //----------------------------------------------
        private void cbCylHead_TextChanged(object sender, EventArgs e) {
            pub.rw.ComboBoxTextChanged(this.cbCylHead, ref veh.vehDet.CylHead, ref this.btSave);
        }

        //----------------------------------------------
        private void cbCylinders_Enter(object sender, EventArgs e) {
            pub.rw.EnterCombo(this.cbCylinders, pub.set.av.colors.ControlFocus.color);
        }

        //----------------------------------------------
        private void cbCylinders_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbCylinders, e);
        }

        //----------------------------------------------
        private void cbCylinders_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbCylinders, this.skip);
        }

        //----------------------------------------------
        private void cbCylinders_SelectedIndexChanged(object sender, EventArgs e) {
            // Cylinders is written into the engine object current at the time of the event.
            pub.rw.ComboBoxChanged(this.cbCylinders, ref veh.talviTia.aaiaVeh.vehicle.engine.Cylinders, ref this.btSave, this.skip);
        }

        //----------------------------------------------
        private void cbCylinders_TextChanged(object sender, EventArgs e) {
            pub.rw.ComboBoxTextChanged(this.cbCylinders, ref veh.talviTia.aaiaVeh.vehicle.engine.Cylinders, ref this.btSave);
        }

        //----------------------------------------------
        private void cbDriveType_Enter(object sender, EventArgs e) {
            pub.rw.EnterCombo(this.cbDriveType, pub.set.av.colors.ControlFocus.color);
        }

        //----------------------------------------------
        private void cbDriveType_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbDriveType, e);
        }

        //----------------------------------------------
        private void cbDriveType_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbDriveType, this.skip);                
        }

        //----------------------------------------------
        private void cbDriveType_SelectedIndexChanged(object sender, EventArgs e) {
            if (!this.skip) {
                this.btSave.Enabled = true;
                if (this.cbDriveType.SelectedIndex != -1) {
                    // The drive type is resolved by matching the box's text against arrDriveType.
                    // The resulting ID is then one of the eleven inputs to the config lookup
                    // below.
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID = pub.cDriveType.GetDriveTypeID(this.arrDriveType, this.cbDriveType.Text);
                    int VehicleConfigId = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, veh.talviTia.aaiaVeh.vehicle.body.BodyID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, veh.talviTia.aaiaVeh.vehicle.engine.EngineID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
                    if (VehicleConfigId != 0) {
                        this.tbVehConfigID.Text = VehicleConfigId.ToString();
                    } else {
                        // With no matching configuration, Drive stores the 1-based position, e.g.
                        // SelectedIndex 1 stores 2.
                        this.veh.vehDet.Drive = this.cbDriveType.SelectedIndex + 1;                        
                        this.tbVehConfigID.Text = "";
                    }
                } else {
                    // Clearing the drive type zeroes both DriveTypeID and the record's
                    // VehicleConfigID, but leaves vehDet.Drive as it was.
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID = 0;
                    this.veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
                    this.tbVehConfigID.Text = "";
                }
            }
        }

        //----------------------------------------------
        private void cbEngine_Enter(object sender, EventArgs e) {
            // As with bodies, the engine list is filled only when empty, so a list emptied by
            // clearing the body is rebuilt on entry.
            pub.rw.EnterCombo(this.cbEngine, pub.set.av.colors.ControlFocus.color);
            if (this.cbEngine.Items.Count == 0) {
                FillEngines();                
            } 
        }

        //----------------------------------------------
        private void cbEngine_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbEngine, e);
        }

        //----------------------------------------------
        private void cbEngine_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbEngine, this.skip);            
            // Upper-casing here raises cbEngine_TextChanged when the text changes, which stores
            // EngineString and enables Save.
            if (pub.set.def.VehicleUp)
                this.cbEngine.Text = this.cbEngine.Text.ToUpper();
        }

        //----------------------------------------------
        private void cbEngine_SelectedIndexChanged(object sender, EventArgs e) {
            // The order below matters: the engine object is chosen, its VehicleID is copied, the
            // config data is updated, and only then are the form fields repopulated.
            if (!this.skip) {
                if (this.cbEngine.SelectedIndex != -1) {
                    if (!this.SkipSound) pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);                    
                    // eng and cbEngine.Items must stay parallel, because the selected position
                    // indexes eng directly. Items added or reordered without the array would pick
                    // the wrong engine. The whole engine object is replaced, including its fuel,
                    // asp and Cylinders.
                    this.veh.talviTia.aaiaVeh.vehicle.engine = this.eng[this.cbEngine.SelectedIndex];
                    // VehicleID comes from the newly assigned engine, so this line must follow the
                    // assignment above. The GetVehicleConfigID calls in the other handlers read
                    // this VehicleID.
                    this.veh.talviTia.aaiaVeh.vehicle.VehicleID = veh.talviTia.aaiaVeh.vehicle.engine.VehicleID;
                    // aaiaVeh is passed by ref, so the call may replace it as well as change it.
                    // It runs before PopFields(true), so the fields are filled from the updated
                    // record.
                    pub.cVehicleConfig.UpdateVehicleConfigData(ref veh.talviTia.aaiaVeh, pub.vehCnn.cnn, false, ref pub.err);

                    this.PopFields(true);
                    // With the AAIAVeh option on, the quick-select link handler is invoked
                    // directly, with the same sender and a null event argument.
                    if (pub.set.opt.AAIAVeh) llQuickSelect_LinkClicked(sender, null);

                    // Save is enabled only after every update above has completed.
                    this.btSave.Enabled = true;
                } else {
                    // Clearing the engine selection only plays a sound. Unlike clearing the body,
                    // the current engine object and VehicleID are left in place.
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Unselect.Filename);
                }
            }
        }
        
        //----------------------------------------------
        private void cbEngine_TextChanged(object sender, EventArgs e) {
            // After the helper runs, EngineString is set from the text and Save is enabled with no
            // skip check. Any text change, including one made in code or the upper-casing on
            // Leave, therefore marks the record as edited.
            pub.rw.ComboBoxTextChanged(cbEngine, ref veh.talviTia.aaiaVeh.vehicle.engine.EngineString, ref btSave);
            veh.talviTia.aaiaVeh.vehicle.engine.EngineString = cbEngine.Text;
            btSave.Enabled = true;                
        }

        //----------------------------------------------
        private void cbFuel_Enter(object sender, EventArgs e) {
            pub.rw.EnterCombo(this.cbFuel, pub.set.av.colors.ControlFocus.color);
        }

        //----------------------------------------------
        private void cbFuel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbFuel, e);
        }

        //----------------------------------------------
        private void cbFuel_Leave(object sender, EventArgs e) {
            pub.rw.LeaveCombo(this.cbFuel, this.skip);                
        }

        //----------------------------------------------
        private void cbFuel_SelectedIndexChanged(object sender, EventArgs e) {
            // Fuel is stored under engine.fuel, so it belongs to whichever engine object is
            // current when the event fires.
            pub.rw.ComboBoxChanged(this.cbFuel, ref veh.talviTia.aaiaVeh.vehicle.engine.fuel.Fuel, ref this.btSave, this.skip);
        }

        //----------------------------------------------
        private void cbFuel_TextChanged(object sender, EventArgs e) {
            // As with the other engine fields, typed fuel text goes to the same Fuel field through
            // the text helper.
            pub.rw.ComboBoxTextChanged(this.cbFuel, ref veh.talviTia.aaiaVeh.vehicle.engine.fuel.Fuel, ref this.btSave);
        }

        //----------------------------------------------
        private void cbFuelDel_Enter(object sender, EventArgs e) {
            // cbFuelDel has only focus and key handlers in this region. None of them writes its
            // value into veh.
            pub.rw.EnterCombo(this.cbFuelDel, pub.set.av.colors.ControlFocus.color);
        }

        //----------------------------------------------
        private void cbFuelDel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            pub.rw.KeyDownCombo(this.cbFuelDel, e);
        }

        //----------------------------------------------
        private void cbFuelDel_Leave(object sender, EventArgs e) {
            // As with the other boxes, Leave passes skip so LeaveCombo can respect it.
            pub.rw.LeaveCombo(this.cbFuelDel, this.skip);                
        }
        #endregion
    }
}
