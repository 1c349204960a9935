/*
 * Event handlers for the vehicle edit form's combo boxes. They copy each combo's text into a field
 * of the shared veh object, keep btSave's state current, and fill dependent lists. Most handlers
 * pass the combo and its target field by ref to helpers on pub.rw. Selecting a make, model or
 * submodel fills the next list down (models, submodels, bodies), and Enter fills an empty list on
 * first use. Choosing a transmission, body code, spring or steering value resolves that
 * component's ID from the form's cached arrays, then looks up a vehicle configuration ID from all
 * eleven component IDs and shows it in tbVehConfigID. The skip flag turns off the selection
 * handlers, and SkipSound mutes their sound while the code picks an item itself.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

using rw.dll;

using jalrivo.dll;

namespace rw5
{
  public partial class fVehEdit : System.Windows.Forms.Form
  {

		//-------------------------------------------------------------------------

    private void cbFuelDel_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // The FuelDel field and btSave are passed by ref so the helper can write the selected text
      // into the engine record and change the button. skip goes along so the helper can ignore
      // this event.
      pub.rw.ComboBoxChanged(cbFuelDel, ref veh.talviTia.aaiaVeh.vehicle.engine.FuelDel, ref btSave, skip);

      // Fill cbFuelDelSub with those FuelDelSubs based on this FuelDel
      string[] fuelDelSubs = pub.cFuel.GetFuelDelSubArray(cbFuelDel.Text, pub.vehCnn.cnn, false, ref pub.err);
      // Rebuilds cbFuelDelSub from the array just fetched, so its list always matches the current
      // FuelDel text rather than an earlier choice.
      pub.cFuel.PopFuelDelSubCombo(cbFuelDelSub, fuelDelSubs);
    }

    //------------------------------------------------------------------------------

    private void cbFuelDel_TextChanged(object sender, EventArgs e)
    {
      // TextChanged covers typed text that never changes SelectedIndex, so the engine's FuelDel
      // field also follows free text typed into the combo.
      pub.rw.ComboBoxTextChanged(cbFuelDel, ref veh.talviTia.aaiaVeh.vehicle.engine.FuelDel, ref btSave);
    }

    //------------------------------------------------------------------------------

    private void cbFuelDelSub_Enter(object sender, System.EventArgs e)
    {
      // Each Enter handler passes the configured focus colour to EnterCombo, so every combo on the
      // form is highlighted the same way when it gets focus.
      pub.rw.EnterCombo(cbFuelDelSub, pub.set.av.colors.ControlFocus.color);
    }

    //------------------------------------------------------------------------------

    private void cbFuelDelSub_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // The key event itself is passed, so KeyDownCombo can read the key and act on the event for
      // this combo.
      pub.rw.KeyDownCombo(cbFuelDelSub, e);
    }

    //------------------------------------------------------------------------------

    private void cbFuelDelSub_Leave(object sender, System.EventArgs e)
    {
      // skip is passed so the helper can behave differently while the form is being filled by
      // code.
      pub.rw.LeaveCombo(cbFuelDelSub, skip);
    }

    private void cbFuelDelSub_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Follows the FuelDel pattern, but writes to FuelDelSub. Selecting a sub-option fills
      // nothing further.
      pub.rw.ComboBoxChanged(cbFuelDelSub, ref veh.talviTia.aaiaVeh.vehicle.engine.FuelDelSub, ref btSave, skip);
    }

    //------------------------------------------------------------------------------

    private void cbFuelDelSub_TextChanged(object sender, EventArgs e)
    {
      pub.rw.ComboBoxTextChanged(cbFuelDelSub, ref veh.talviTia.aaiaVeh.vehicle.engine.FuelDelSub, ref btSave);
    }

    //------------------------------------------------------------------------------

    private void cbIgnition_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbIgnition, pub.set.av.colors.ControlFocus.color);
    }

    private void cbIgnition_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbIgnition, e);
    }

    private void cbIgnition_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbIgnition, skip);
    }

    private void cbIgnition_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Ignition lives in a nested ignition object under engine, not on engine itself. That nested
      // field is the one passed by ref here and in the TextChanged handler below.
      pub.rw.ComboBoxChanged(cbIgnition, ref veh.talviTia.aaiaVeh.vehicle.engine.ignition.Ignition, ref btSave, skip);
    }

    private void cbIgnition_TextChanged(object sender, System.EventArgs e)
    {
      pub.rw.ComboBoxTextChanged(cbIgnition, ref veh.talviTia.aaiaVeh.vehicle.engine.ignition.Ignition, ref btSave);
    }

    private void cbMake_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbMake, pub.set.av.colors.ControlFocus.color);
      // Makes are loaded on first entry only. Once cbMake holds items, entering it again leaves
      // the list and the current selection alone.
      if (cbMake.Items.Count == 0)
      {
          FillMakes();
          // If the make text is already present when the list first loads, the model list is
          // filled at once rather than waiting for a new make to be picked.
          if (cbMake.Text.Length > 0)
          {
              FillModels();
          }
          // This is checked whether or not FillModels ran just now. A one-item model list is
          // selected for the user either way.
          if (cbModel.Items.Count == 1)
          {
              // Setting SelectedIndex raises cbModel_SelectedIndexChanged at once. SkipSound mutes
              // its sound but still lets it call FillSubmodels, and it is cleared straight after
              // so later user selections play normally.
              SkipSound = true;
              cbModel.SelectedIndex = 0;
              SkipSound = false;
          }
      }
    }

    //------------------------------------------------------------------------------

    private void cbMake_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbMake, e);
    }

    //------------------------------------------------------------------------------

    private void cbMake_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbMake, skip);
      // With the VehicleUp setting on, the make is uppercased when focus leaves. Assigning Text
      // raises cbMake_TextChanged whenever the text really changes, so the uppercased value also
      // reaches the vehicle record.
      if (pub.set.def.VehicleUp) { cbMake.Text = cbMake.Text.ToUpper(); }
    }

    //------------------------------------------------------------------------------

    private void cbMake_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // When skip is set, picking a make does nothing: no sound and no model refill.
      if(!skip)
      {
        if(cbMake.SelectedIndex != -1)
        {
          // SkipSound is true only while code picks an item itself. The sound is then left out,
          // but the model refill below still runs.
          if(!SkipSound)
          { // alter SkipSound at the few places where it's used
            pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
          }
          
          FillModels();
        }
        else
        {
          // SelectedIndex of -1 means nothing is selected. Only the unselect sound plays, and the
          // model list is left as it was.
          pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Unselect.Filename);
        }
      }
    }

    private void cbMake_TextChanged(object sender, System.EventArgs e)
    {
      // Make text goes into baseVeh.make.Make, which cbModel_Enter later reads back from veh when
      // it loads models.
      pub.rw.ComboBoxTextChanged(cbMake, ref veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make, ref btSave);
      // This runs after the ref call, so the summary label is built from veh after the helper has
      // had its chance to store the new make.
      lblInfo.Text = pub.cVehicle.GetVehicleString(veh, true);
    }

    private void cbMan_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbMan, pub.set.av.colors.ControlFocus.color);
    }

    //------------------------------------------------------------------------------

    private void cbMan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbMan, e);
    }

    //------------------------------------------------------------------------------

    private void cbMan_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbMan, skip);
    }

    private void cbMan_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // The manufacturer combo writes to engine.mfg.Mfr. The transmission manufacturer is cbMfr,
      // handled further down.
      pub.rw.ComboBoxChanged(cbMan, ref veh.talviTia.aaiaVeh.vehicle.engine.mfg.Mfr, ref btSave, skip);
    }

    private void cbMan_TextChanged(object sender, System.EventArgs e)
    {
      pub.rw.ComboBoxTextChanged(cbMan, ref veh.talviTia.aaiaVeh.vehicle.engine.mfg.Mfr, ref btSave);
    }

    private void cbMfr_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbMfr, pub.set.av.colors.ControlFocus.color);
    }

    private void cbMfr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbMfr, e);
    }

    private void cbMfr_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbMfr, skip);
    }

    private void cbMfr_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Unlike the simple combos, this handler changes btSave itself and works out IDs, so the
      // skip check happens here rather than in a helper.
      if(!skip)
      {
        // btSave is enabled for any change that gets past skip, including clearing the selection.
        btSave.Enabled = true;
        if(cbMfr.SelectedIndex != -1)
        {
          // The transmission ID is resolved from all four transmission combos (speed, type,
          // manufacturer code, manufacturer). Changing any one of them re-resolves it against the
          // current text of the other three. cbMfrCode uses the same call.
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = pub.cTrans.GetTransmissionFromAttr(arrTrans, cbTransSpeed.Text, cbTransType.Text, cbMfrCode.Text, cbMfr.Text).TransmissionID;

          // The configuration ID is looked up from eleven component IDs: the vehicle's own
          // VehicleID, body and engine IDs plus the legacy configuration IDs. Every component
          // handler passes the same list, so an ID updated just above is used together with the
          // others.
          int vcid = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                                                                          veh.talviTia.aaiaVeh.vehicle.body.BodyID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                                                                          veh.talviTia.aaiaVeh.vehicle.engine.EngineID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
          // A result of 0 means no configuration matches this set of IDs, so the box is cleared
          // instead of showing 0.
          if(vcid != 0)
          {
              tbVehConfigID.Text = vcid.ToString();
          }
          else
          {
              tbVehConfigID.Text = "";
          }
        }
        else
        {
          // When the selection is cleared, both the transmission ID and the configuration ID
          // return to 0. This keeps an ID from the previous choice out of later lookups and saves.
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = 0;
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
          tbVehConfigID.Text = "";
        }
      }
    }

    private void cbMfrBodyCode_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbMfrBodyCode, pub.set.av.colors.ControlFocus.color);
    }

    private void cbMfrBodyCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbMfrBodyCode, e);
    }

    private void cbMfrBodyCode_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbMfrBodyCode, skip);
    }

    private void cbMfrBodyCode_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (!skip)
      {
        btSave.Enabled = true;
        if (cbMfrBodyCode.SelectedIndex != -1)
        {
            // The body code ID is found by matching the combo's text against arrMfrBodyCode. The
            // ID is then fed into the same eleven-ID configuration lookup.
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID = pub.cMfrBodyCode.GetMfrBodyCodeFromName(arrMfrBodyCode, cbMfrBodyCode.Text).MfrBodyCodeID;

          int vcid = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                                                                          veh.talviTia.aaiaVeh.vehicle.body.BodyID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                                                                          veh.talviTia.aaiaVeh.vehicle.engine.EngineID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
          if (vcid != 0)
          {
            tbVehConfigID.Text = vcid.ToString();
          }
          else
          {
            tbVehConfigID.Text = "";
          }
        }
        else
        {
          // Clearing the body code resets its ID and the configuration ID to 0, as the
          // transmission handlers do.
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID = 0;
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
          tbVehConfigID.Text = "";
        }
      }
    }

    private void cbMfrCode_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbMfrCode, pub.set.av.colors.ControlFocus.color);
    }

    private void cbMfrCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbMfrCode, e);
    }

    private void cbMfrCode_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbMfrCode, skip);
    }

    private void cbMfrCode_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (!skip)
      {
        btSave.Enabled = true;
        if (cbMfrCode.SelectedIndex != -1)
        {
          // Same resolution as in cbMfr_SelectedIndexChanged. The manufacturer code is one of the
          // four transmission attributes, so a change here can also produce a different
          // TransmissionID.
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = pub.cTrans.GetTransmissionFromAttr(arrTrans, cbTransSpeed.Text, cbTransType.Text, cbMfrCode.Text, cbMfr.Text).TransmissionID;

          int vcid = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                                                                          veh.talviTia.aaiaVeh.vehicle.body.BodyID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                                                                          veh.talviTia.aaiaVeh.vehicle.engine.EngineID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
          if (vcid != 0)
          {
            tbVehConfigID.Text = vcid.ToString();
          }
          else
          {
            tbVehConfigID.Text = "";
          }
        }
        else
        {
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = 0;
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
          tbVehConfigID.Text = "";
        }
      }
    }

    private void cbModel_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbModel, pub.set.av.colors.ControlFocus.color);
      // Models are fetched only when the list is empty. FillModels, called from the make handlers,
      // fills it ahead of time whenever a make is chosen.
      if (cbModel.Items.Count == 0)
      {
          // The lookup reads the year ID (as a string) and the make from veh rather than from the
          // combos, together with the Auto, Moto and Boat module settings and the vehicle database
          // connection.
          jalrivo.dll.cModel.Models[] models = pub.cModel.GetModelArray(veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString(),
                                                                                 veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make, pub.set.modules.Auto, pub.set.modules.Moto, pub.set.modules.Boat,
                                                                                 1, pub.vehCnn.cnn, false, ref pub.err);
          pub.cModel.PopModelCombo(cbModel, models);
          // As on the make combo, a single model is selected for the user with the sound muted.
          // That selection then runs FillSubmodels through cbModel_SelectedIndexChanged.
          if (cbModel.Items.Count == 1)
          {
              SkipSound = true;
              cbModel.SelectedIndex = 0;
              SkipSound = false;
          }
      }
    }

    private void cbModel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbModel, e);
    }

    private void cbModel_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbModel, skip);
      // Same VehicleUp uppercasing as cbMake_Leave. The new text reaches the model field through
      // cbModel_TextChanged.
      if (pub.set.def.VehicleUp) { cbModel.Text = cbModel.Text.ToUpper(); }
    }

    //------------------------------------------------------------------------------

    private void cbModel_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if(!skip)
      {
        if(cbModel.SelectedIndex != -1)
        {
          if(!SkipSound)
          { // alter SkipSound at the few places where it's used
            pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
          }
          
          // The second step of the make, model, submodel cascade: a real model selection fills the
          // submodel list.
          FillSubmodels();
        }
        else
        {
          // With no model selected, only the unselect sound plays and the submodel list is left
          // unchanged.
          pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Unselect.Filename);
        }
      }
    }

    //------------------------------------------------------------------------------

    private void cbModel_TextChanged(object sender, System.EventArgs e)
    {
      // Model text is stored before lblInfo is rebuilt, so the summary line shows the model just
      // entered.
      pub.rw.ComboBoxTextChanged(cbModel, ref veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model, ref btSave);
      lblInfo.Text = pub.cVehicle.GetVehicleString(veh, true);
    }

    private void cbShifter_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbShifter, pub.set.av.colors.ControlFocus.color);
    }

    private void cbShifter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbShifter, e);
    }

    private void cbShifter_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbShifter, skip);
    }

    private void cbShifter_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // The shifter writes into veh.vehDet rather than the aaiaVeh tree, so its value is kept
      // apart from the configuration lookup.
      pub.rw.ComboBoxChanged(cbShifter, ref veh.vehDet.Shift, ref btSave, skip);
    }

    private void cbShifter_TextChanged(object sender, System.EventArgs e)
    {
      pub.rw.ComboBoxTextChanged(cbShifter, ref veh.vehDet.Shift, ref btSave);
    }

    //------------------------------------------------------------------------------

    private void cbSOC_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbSOC, pub.set.av.colors.ControlFocus.color);
    }

    private void cbSOC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbSOC, e);
    }

    private void cbSOC_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbSOC, skip);
    }

    private void cbSOC_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // SOC is stored directly on talviTia, not inside the vehicle data.
      pub.rw.ComboBoxChanged(cbSOC, ref veh.talviTia.SOC, ref btSave, skip);
    }

    private void cbSOC_TextChanged(object sender, System.EventArgs e)
    {
      pub.rw.ComboBoxTextChanged(cbSOC, ref veh.talviTia.SOC, ref btSave);
      
      // Decode needs either a 17-character VIN or both an SOC and a licence entry. For example, an
      // empty VIN with SOC and licence both filled enables it, while a 16-character VIN with no
      // licence disables it.
      if (tbVIN.Text.Length == 17 || (cbSOC.Text.Length > 0 && tbLic.Text.Length > 0))
      {
        btDecode.Enabled = true;
      }
      else
      {
        btDecode.Enabled = false;
      }
    }

    private void cbSpringFront_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbSpringFront, pub.set.av.colors.ControlFocus.color);
    }

    private void cbSpringFront_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbSpringFront, e);
    }

    private void cbSpringFront_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbSpringFront, skip);
    }

    private void cbSpringFront_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if(!skip)
      {
        btSave.Enabled = true;
        if(cbSpringFront.SelectedIndex != -1)
        {
          // One spring type ID covers front and rear together, so it is resolved from both combos'
          // text. cbSpringRear_SelectedIndexChanged uses the same call.
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = pub.cSpringType.GetSpringTypeID(arrSpringType, cbSpringFront.Text, cbSpringRear.Text);
          int vcid = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                                                                          veh.talviTia.aaiaVeh.vehicle.body.BodyID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                                                                          veh.talviTia.aaiaVeh.vehicle.engine.EngineID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
          if (vcid != 0)
          {
            tbVehConfigID.Text = vcid.ToString();
          }
          else
          {
            // When no configuration matches, the front spring is also kept in vehDet as a
            // one-based position: list index 0 is stored as 1, index 2 as 3. This value is written
            // only on that no-match path.
            veh.vehDet.FSpring = cbSpringFront.SelectedIndex + 1;
            tbVehConfigID.Text = "";
          }
        }
        else
        {
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = 0;
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
          tbVehConfigID.Text = "";
        }
      }
    }

    private void cbSpringRear_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbSpringRear, pub.set.av.colors.ControlFocus.color);
    }

    private void cbSpringRear_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbSpringRear, e);
    }

    private void cbSpringRear_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbSpringRear, skip);
    }

    private void cbSpringRear_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if(!skip)
      {
        btSave.Enabled = true;
        if(cbSpringRear.SelectedIndex != -1)
        {
          // Same front-and-rear resolution as the front handler, so changing either combo
          // re-derives the combined spring type ID.
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = pub.cSpringType.GetSpringTypeID(arrSpringType, cbSpringFront.Text, cbSpringRear.Text);
          int vcid = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                                                                          veh.talviTia.aaiaVeh.vehicle.body.BodyID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                                                                          veh.talviTia.aaiaVeh.vehicle.engine.EngineID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
          if (vcid != 0)
          {
            tbVehConfigID.Text = vcid.ToString();
          }
          else
          {
              // The same one-based fallback for the rear spring: SelectedIndex 1 is stored as
              // RSpring 2, and only when the configuration lookup returns 0.
              veh.vehDet.RSpring = cbSpringRear.SelectedIndex + 1;
              tbVehConfigID.Text = "";
          }
        }
        else
        {
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = 0;
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
          tbVehConfigID.Text = "";
        }
      }
    }

    private void cbSteeringSystem_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbSteeringSystem, pub.set.av.colors.ControlFocus.color);
    }

    private void cbSteeringSystem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbSteeringSystem, e);
    }

    private void cbSteeringSystem_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbSteeringSystem, skip);
    }

    private void cbSteeringSystem_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (!skip)
      {
        btSave.Enabled = true;
        if (cbSteeringSystem.SelectedIndex != -1)
        {
          // The steering configuration ID is resolved from both the system and type combos. A
          // change to either one re-derives it from the current pair.
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = pub.cSteering.GetSteeringConfigID(arrSteeringConfig, cbSteeringSystem.Text, cbSteeringType.Text);
          int vcid = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                                                                          veh.talviTia.aaiaVeh.vehicle.body.BodyID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                                                                          veh.talviTia.aaiaVeh.vehicle.engine.EngineID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
          if (vcid != 0)
          {
            tbVehConfigID.Text = vcid.ToString();
          }
          else
          {
              // With no matching configuration, the steering system's list position plus one is
              // kept in vehDet.SteeringSx. For example, the first item gives 1.
              veh.vehDet.SteeringSx = cbSteeringSystem.SelectedIndex + 1;
              tbVehConfigID.Text = "";
          }
        }
        else
        {
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = 0;
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
          tbVehConfigID.Text = "";
        }
      }
    }

    private void cbSteeringType_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbSteeringType, pub.set.av.colors.ControlFocus.color);
    }

    private void cbSteeringType_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbSteeringType, e);
    }

    private void cbSteeringType_Leave(object sender, System.EventArgs e)
    {
      pub.rw.LeaveCombo(cbSteeringType, skip);
    }

    private void cbSteeringType_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (!skip)
      {
        btSave.Enabled = true;
        if (cbSteeringType.SelectedIndex != -1)
        {
          // Same two-combo steering resolution as cbSteeringSystem, run here because the type
          // changed.
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = pub.cSteering.GetSteeringConfigID(arrSteeringConfig, cbSteeringSystem.Text, cbSteeringType.Text);
          int vcid = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID,
                                                                          veh.talviTia.aaiaVeh.vehicle.body.BodyID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID,
                                                                          veh.talviTia.aaiaVeh.vehicle.engine.EngineID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID,
                                                                          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
          if (vcid != 0)
          {
            tbVehConfigID.Text = vcid.ToString();
          }
          else
          {
              // The no-match fallback for steering type, again one-based. The third item (index 2)
              // is stored as 3.
              veh.vehDet.SteeringType = cbSteeringType.SelectedIndex + 1;
              tbVehConfigID.Text = "";
          }
        }
        else
        {
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = 0;
          veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
          tbVehConfigID.Text = "";
        }
      }
    }

    private void cbSubmodel_Enter(object sender, System.EventArgs e)
    {
      pub.rw.EnterCombo(cbSubmodel, pub.set.av.colors.ControlFocus.color);
      // Submodels load on first entry if the model handlers have not filled the list already.
      if (cbSubmodel.Items.Count == 0)
      {
          FillSubmodels();
      }
    }

    private void cbSubmodel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbSubmodel, e);
    }

    private void cbSubmodel_Leave(object sender, System.EventArgs e)
    {
      // Same VehicleUp uppercasing as for make and model. The submodel field is updated through
      // cbSubmodel_TextChanged.
      pub.rw.LeaveCombo(cbSubmodel, skip);
      if (pub.set.def.VehicleUp) { cbSubmodel.Text = cbSubmodel.Text.ToUpper(); }
    }

    //------------------------------------------------------------------------------

    /// <summary>
    ///  Body region fills from cbSubmodel_SelectedIndexChanged
    /// </summary>
    private void cbSubmodel_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if(!skip)
      {
        if(cbSubmodel.SelectedIndex != -1)
        {
          if(!SkipSound)
          { // alter SkipSound at the few places where it's used
            pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
          }
          
          // The last step of the cascade: a real submodel selection fills the bodies, unless skip
          // is set.
          FillBodies();
        }
        else
        {
          pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Unselect.Filename);
        }
      }
    }

    //------------------------------------------------------------------------------

    private void cbSubmodel_TextChanged(object sender, System.EventArgs e)
    {
      // Submodel text goes into vehicle.submodel.Submodel. Unlike make and model, it does not
      // rebuild lblInfo.
      pub.rw.ComboBoxTextChanged(cbSubmodel, ref veh.talviTia.aaiaVeh.vehicle.submodel.Submodel, ref btSave);
    }

    private void cbTransSpeed_Enter(object sender, System.EventArgs e)
    {
      // Transmission speed gets only the shared focus, key and leave handling here. Its text is
      // read by the cbMfr and cbMfrCode handlers when they resolve the transmission ID.
      pub.rw.EnterCombo(cbTransSpeed, pub.set.av.colors.ControlFocus.color);
    }

    private void cbTransSpeed_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      pub.rw.KeyDownCombo(cbTransSpeed, e);
    }

    private void cbTransSpeed_Leave(object sender, System.EventArgs e)
    {
      // Leaving the speed combo only runs the shared leave helper. The transmission ID is not
      // re-resolved here.
      pub.rw.LeaveCombo(cbTransSpeed, skip);
    }
  }
}
