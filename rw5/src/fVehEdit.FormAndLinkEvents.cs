/*
 * Event handlers for the vehicle edit form: combo boxes that rebuild the vehicle's configuration,
 * history grids whose selection drives their buttons, date pickers, the form's load, activate and
 * close steps, and link labels for deleting, merging, emailing, scanning and outside lookups. The
 * shared `skip` flag silences the change handlers while fields are filled in code. `btSave` is
 * enabled whenever a user edit changes `veh`. The `from...` flags and the saved row indexes pass
 * state into `fVehEdit_Activated`, which consumes them. On close, `veh` is copied back to
 * `pub.veh` and the parent form that opened this one is shown again.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace rw5
{
public partial class fVehEdit : Form
{
/// <summary>
/// When not suppressed by `skip`, marks the form dirty and rebuilds the transmission and vehicle
/// configuration IDs from the current selections. A nonzero configuration ID means a full match and
/// is shown in `tbVIN`'s neighbour `tbVehConfigID`. A zero ID means no match, so the speed is kept
/// in `vehDet` as a 1-based number instead.
/// </summary>
private void cbTransSpeed_SelectedIndexChanged(object sender, EventArgs e)
{
if (!skip)
{
btSave.Enabled = true;
if (cbTransSpeed.SelectedIndex != -1)
{
// Resolved from speed, type, manufacturer code and manufacturer together, so this handler and
// `cbTransType_SelectedIndexChanged` give the same ID whichever combo changed last.
veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = pub.cTrans.GetTransmissionFromAttr(arrTrans, cbTransSpeed.Text, cbTransType.Text, cbMfrCode.Text, cbMfr.Text).TransmissionID;
// Combines every component ID held on `veh`, including the transmission ID just set, into one
// configuration lookup.
int id = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, veh.talviTia.aaiaVeh.vehicle.body.BodyID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, veh.talviTia.aaiaVeh.vehicle.engine.EngineID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
if (id != 0)
{
tbVehConfigID.Text = id.ToString();
}
else
{
// Index is zero-based, so the third speed entry (index 2) is stored as 3.
veh.vehDet.Speed = cbTransSpeed.SelectedIndex + 1;
tbVehConfigID.Text = "";
}
}
else
{
// Clearing the selection drops both the transmission and the configuration it belonged to.
veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = 0;
veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
tbVehConfigID.Text = "";
}
}
}

private void cbTransType_Enter(object sender, EventArgs e)
{
pub.rw.EnterCombo(cbTransType, pub.set.av.colors.ControlFocus.color);
}

private void cbTransType_KeyDown(object sender, KeyEventArgs e)
{
pub.rw.KeyDownCombo(cbTransType, e);
}

private void cbTransType_Leave(object sender, EventArgs e)
{
pub.rw.LeaveCombo(cbTransType, skip);
}

/// <summary>
/// Mirrors the speed handler but keeps the transmission type as a 1-based number in `vehDet.Trans`
/// when no configuration matches.
/// </summary>
private void cbTransType_SelectedIndexChanged(object sender, EventArgs e)
{
if (!skip)
{
btSave.Enabled = true;
if (cbTransType.SelectedIndex != -1)
{
veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = pub.cTrans.GetTransmissionFromAttr(arrTrans, cbTransSpeed.Text, cbTransType.Text, cbMfrCode.Text, cbMfr.Text).TransmissionID;
int id = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, veh.talviTia.aaiaVeh.vehicle.body.BodyID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, veh.talviTia.aaiaVeh.vehicle.engine.EngineID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
if (id != 0)
{
tbVehConfigID.Text = id.ToString();
}
else
{
// For example, the first type entry (index 0) is stored as 1.
veh.vehDet.Trans = cbTransType.SelectedIndex + 1;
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

private void cbWheelBase_Enter(object sender, EventArgs e)
{
pub.rw.EnterCombo(cbWheelBase, pub.set.av.colors.ControlFocus.color);
}

private void cbWheelBase_KeyDown(object sender, KeyEventArgs e)
{
pub.rw.KeyDownCombo(cbWheelBase, e);
}

private void cbWheelBase_Leave(object sender, EventArgs e)
{
pub.rw.LeaveCombo(cbWheelBase, skip);
}

/// <summary>
/// Same lookup as the transmission handlers, but with no `vehDet` fallback when the configuration
/// lookup returns zero.
/// </summary>
private void cbWheelBase_SelectedIndexChanged(object sender, EventArgs e)
{
if (!skip)
{
btSave.Enabled = true;
if (cbWheelBase.SelectedIndex != -1)
{
veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID = pub.cWheelBase.GetWheelBaseFromName(arrWheelBase, cbWheelBase.Text).WheelBaseID;
int id = pub.cVehicleConfig.GetVehicleConfigID(veh.talviTia.aaiaVeh.vehicle.VehicleID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, veh.talviTia.aaiaVeh.vehicle.body.BodyID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, veh.talviTia.aaiaVeh.vehicle.engine.EngineID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, pub.vehCnn.cnn, false, ref pub.err);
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
veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID = 0;
veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = 0;
tbVehConfigID.Text = "";
}
}
}

private void cbYear_Enter(object sender, EventArgs e)
{
pub.rw.EnterCombo(cbYear, pub.set.av.colors.ControlFocus.color);
}

private void cbYear_KeyDown(object sender, KeyEventArgs e)
{
pub.rw.KeyDownCombo(cbYear, e);
}

private void cbYear_Leave(object sender, EventArgs e)
{
pub.rw.LeaveCombo(cbYear, skip);
}

/// <summary>
/// A chosen year plays the combo sound and refills makes. Models are refilled as well, but only if
/// a make is still present.
/// </summary>
private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
{
if (!skip)
{
if (cbYear.SelectedIndex != -1)
{
pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
FillMakes();
// Checked after `FillMakes`, so it sees the make text as left by the refill.
if (cbMake.Text.Length != 0)
FillModels();
}
else
{
pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Unselect.Filename);
}
}
}

private void cbYear_TextChanged(object sender, EventArgs e)
{
// Runs without a `skip` check, so `YearID`, the save button and the info label stay current even
// while the form fills itself.
pub.rw.ComboBoxTextChanged(cbYear, ref veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID, ref btSave);
lblInfo.Text = pub.cVehicle.GetVehicleString(veh, true);
}

private void dgvLaborHx_CellClick(object sender, DataGridViewCellEventArgs e)
{
// Remembered so `fVehEdit_Activated` can restore or reuse the row after another form returns.
SaveLaborHxRecord = dgvLaborHx.SelectedRows[0].Index;
}

private void dgvLaborHx_DoubleClick(object sender, EventArgs e)
{
// A double-click takes the same path as the Open button.
btOpenLaborHx_Click(sender, e);
}

/// <summary>
/// The Open button is usable only while a row is selected.
/// </summary>
private void dgvLaborHx_SelectionChanged(object sender, EventArgs e)
{
if (dgvLaborHx.SelectedRows.Count != 0)
{
btOpenLaborHx.Enabled = true;
}
else
{
btOpenLaborHx.Enabled = false;
}
}

private void dgvRev_CellClick(object sender, DataGridViewCellEventArgs e)
{
SaveRevisionRecord = dgvRev.SelectedRows[0].Index;
}

private void dgvRev_DoubleClick(object sender, EventArgs e)
{
btOpenRev_Click(sender, e);
}

private void dgvRev_SelectionChanged(object sender, EventArgs e)
{
if (dgvRev.SelectedRows.Count != 0)
{
btOpenRev.Enabled = true;
btPrintRev.Enabled = true;
}
else
{
btOpenRev.Enabled = false;
btPrintRev.Enabled = false;
}
}

private void dgvROHx_CellClick(object sender, DataGridViewCellEventArgs e)
{
// Stored on `pub.cRO` rather than the form, and read back in `fVehEdit_Activated` when returning
// from RO history.
pub.cRO.Record = dgvROHx.SelectedRows[0].Index;
}

private void dgvROHx_DoubleClick(object sender, EventArgs e)
{
btOpenROHx_Click(sender, e);
}

private void dgvROHx_SelectionChanged(object sender, EventArgs e)
{
if (dgvROHx.SelectedRows.Count != 0)
{
btOpenROHx.Enabled = true;
btPrintROHx.Enabled = true;
}
else
{
btOpenROHx.Enabled = false;
btPrintROHx.Enabled = false;
}
}

private void dgvServRemLabor_CellClick(object sender, DataGridViewCellEventArgs e)
{
// Restored by `fVehEdit_Activated` when the labor editor returns without adding a row.
SaveServRemLaborRecord = dgvServRemLabor.SelectedRows[0].Index;
}

private void dgvServRemLabor_DoubleClick(object sender, EventArgs e)
{
btEditServRemLabor_Click(sender, e);
}

/// <summary>
/// Edit and delete both need a selected reminder row.
/// </summary>
private void dgvServRemLabor_SelectionChanged(object sender, EventArgs e)
{
if (dgvServRemLabor.SelectedRows.Count != 0)
{
btEditServRemLabor.Enabled = true;
llDelServRem.Enabled = true;
}
else
{
btEditServRemLabor.Enabled = false;
llDelServRem.Enabled = false;
}
}

private void dtLSD_CloseUp(object sender, EventArgs e)
{
pub.rw.CloseUpDateTime();
}

private void dtLSD_KeyDown(object sender, KeyEventArgs e)
{
pub.rw.KeyDownDateTime(e);
}

private void dtLSD_ValueChanged(object sender, EventArgs e)
{
// Writes the picked date into `veh.LSD` by reference; `skip` and `btSave` are passed on, so a fill
// done in code need not mark the form dirty.
pub.rw.ValueChangedDateTime(dtLSD, ref veh.LSD, btSave, skip);
}

private void dtNSD_CloseUp(object sender, EventArgs e)
{
pub.rw.CloseUpDateTime();
}

private void dtNSD_KeyDown(object sender, KeyEventArgs e)
{
pub.rw.KeyDownDateTime(e);
}

private void dtNSD_ValueChanged(object sender, EventArgs e)
{
// Same as the LSD picker, targeting `veh.NSD`.
pub.rw.ValueChangedDateTime(dtNSD, ref veh.NSD, btSave, skip);
}

/// <summary>
/// Each `from...` flag is cleared before it is acted on, so the refresh runs once per return from
/// the matching form. `fActivate` is one-shot as well: `GetSelInfo` runs on the first activation
/// only, and only when the vehicle-entry option is off.
/// </summary>
private void fVehEdit_Activated(object sender, EventArgs e)
{
if (fActivate)
{
fActivate = false;
if (!pub.set.opt.ShowVehEntry)
GetSelInfo();
}
if (fromLabor)
{
// The row count before repopulating tells whether the labor editor added a row.
int svrRows = dgvServRemLabor.Rows.Count;
fromLabor = false;
PopGridServRemLabor();
FormatGridRev();
if (svrRows < dgvServRemLabor.Rows.Count)
{
// The grid grew, so the new row is selected. For example, 3 rows before and 4 after selects index
// 3.
dgvServRemLabor.Rows[dgvServRemLabor.Rows.Count - 1].Selected = true;
}
else
{
// No row was added, so the row clicked before leaving is reselected.
dgvServRemLabor.Rows[SaveServRemLaborRecord].Selected = true;
}
}
if (fromRevHx)
{
fromRevHx = false;
FormatGridServRemLabor();
FormatGridRev();
}
if (fromROHx)
{
fromROHx = false;
// Reselects the RO chosen before opening history, using the index saved by `dgvROHx_CellClick`.
dgvROHx.Rows[pub.cRO.Record].Selected = true;
FormatGridROHx();
FormatGridLaborHx();
}
if (fromLaborHx)
{
fromLaborHx = false;
FormatGridROHx();
FormatGridLaborHx();
}
SetToolTips();
// Focus placement: a new vehicle goes to the state combo if it is empty, otherwise to the licence
// box; an existing vehicle goes to Close.
if (veh.VehicleID == 0)
{
if (cbSOC.Text.Length == 0)
{
cbSOC.Focus();
}
else
{
tbLic.Focus();
}
}
else
{
btClose.Focus();
}
}

/// <summary>
/// Proceeds only when `CheckSave` allows the close. `fromRO` selects which parent becomes visible
/// again: 18 the RO list, 19 the RO, 20 the finish form, 21 the technician list (falling back to
/// the RO list), anything else the customer editor.
/// </summary>
private void fVehEdit_FormClosing(object sender, FormClosingEventArgs e)
{
if (CheckSave(e))
{
switch (fromRO)
{
case 18:
if (pub.fROList != null)
{
pub.fROList.Visible = true;
}
break;
case 19:
if (pub.fRO != null)
{
pub.fRO.Visible = true;
}
break;
case 20:
if (pub.fFinish != null)
{
pub.fFinish.Visible = true;
}
break;
case 21:
if (pub.fROListTech != null)
{
pub.fROListTech.Visible = true;
}
else if (pub.fROList != null)
{
pub.fROList.Visible = true;
}
break;
default:
if (pub.fCustEdit != null)
{
pub.fCustEdit.Visible = true;
}
break;
}
// Hands the edited, or merged, vehicle back through `pub.veh` before the form is disposed and its
// global reference cleared.
pub.veh = veh;
Dispose();
pub.fVehEdit = null;
GC.Collect();
GC.WaitForPendingFinalizers();
}
}

/// <summary>
/// Lookup combos are filled from `pub.vehCnn`, and the free-text variable lists come from `cnnHx`.
/// A new vehicle (ID 0) gets `SetFormNew` before `PopFields` fills the controls.
/// </summary>
private void fVehEdit_Load(object sender, EventArgs e)
{
pub.cMain.SetFont(this);
pub.cState.PopStateCombo(cbSOC, pub.set.state, true);
var yearArray = pub.cYear.GetYearArray(pub.vehCnn.cnn, false, ref pub.err);
pub.cYear.PopYearCombo(cbYear, yearArray);
var cylArray = pub.cSDRVehicle.GetCylinders(pub.vehCnn.cnn, false, ref pub.err);
pub.cSDRVehicle.PopCylinderCombo(cbCylinders, cylArray);
var fuelArray = pub.cFuel.GetFuelArray(pub.vehCnn.cnn, false, ref pub.err);
pub.cFuel.PopFuelCombo(cbFuel, fuelArray);
var fuelDelArray = pub.cFuel.GetFuelDelArray(pub.vehCnn.cnn, false, ref pub.err);
pub.cFuel.PopFuelDelCombo(cbFuelDel, fuelDelArray);
var fuelDelSubArray = pub.cFuel.GetFuelDelSubArray(null, pub.vehCnn.cnn, false, ref pub.err);
pub.cFuel.PopFuelDelSubCombo(cbFuelDelSub, fuelDelSubArray);
var aspArray = pub.cAsp.GetAspirationArray(pub.vehCnn.cnn, false, ref pub.err);
pub.cAsp.PopAspirationCombo(cbAsp, aspArray);
var mfrArray = pub.cMfr.GetMfrArray(pub.vehCnn.cnn, false, ref pub.err);
pub.cMfr.PopMfrCombo(cbMan, mfrArray);
var ignitionArray = pub.cIgnition.GetIgnitionArray(pub.vehCnn.cnn, false, ref pub.err);
pub.cIgnition.PopIgnitionCombo(cbIgnition, ignitionArray);
pub.cVehicle.PopCylHeadCombo(cbCylHead);
pub.cVehicle.PopShiftCombo(cbShifter);
pub.cVehicle.GetVehicleVarArray(pub.CID, pub.co.CompanyID, ref var1, ref var2, cnnHx, false, ref pub.err);
SetUpVarAutoComplete();
if (veh.VehicleID == 0)
{
SetFormNew();
}
PopFields(false);
// Opens directly on the third tab when the form was created for that tab.
if (tab == 2)
tcVeh.SelectedIndex = 2;
// Activation is run here with `fActivate` set, and that first call clears the flag. The later real
// Activated event therefore skips the one-time work.
fActivate = true;
fVehEdit_Activated(sender, e);
}

private void llCarFax_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// Sends the VIN and the company phone with all non-digits removed; a false result shows a
// no-history notice.
if (!pub.cCarFax.GetServiceHistory(this, tbVIN.Text, pub.sr.GetNumbersOnly(pub.co.Phone), false, ref pub.err))
{
pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.vehNoCarFaxHx, rw.dll.Properties.Resources.vehNoCarFaxHxCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
}
}

private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// A vehicle that has ROs cannot be deleted. Otherwise a password check by access level comes
// first, then a Yes/No prompt that defaults to No.
if (pub.cVehicle.CheckVehicleRO(pub.CID, veh.CompanyID, veh.VehicleID, cnnHx, false, ref pub.err))
{
pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.custVehHxExist, rw.dll.Properties.Resources.msgCantDelete, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
}
else if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "vehDel", rw.dll.Properties.Resources.vehSecDel))
{
if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + pub.cVehicle.GetVehicleString(veh, true).ToUpper() + "'?", rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
{
if (pub.cVehicle.DeleteVehicle(pub.CID, veh.CompanyID, veh.VehicleID, cnn, cnnHx, pub.rwCnnImg.cnn, false, ref pub.err))
{
if (pub.set.av.EnableSpeech)
{
pub.sdr_forms.Speak(rw.dll.Properties.Resources.vehSSDeleteVehSuccess);
}
else
{
pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
}
// Resets the list position and turns off Save before `Close`, which runs `fVehEdit_FormClosing`
// and its `CheckSave`.
pub.cVehicle.Record = -1;
btSave.Enabled = false;
Close();
}
}
}
}

private void llDelServRem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// Only the two key cells are read from the selected row; the full record is then loaded so the
// prompt and the spoken message can use the labor title.
var servRemLabor = new rw.dll.cServRemLabor.ServiceReminderLabor();
servRemLabor.CompanyID = Convert.ToInt32(dgvServRemLabor.Rows[dgvServRemLabor.SelectedRows[0].Index].Cells["CompanyID"].Value);
servRemLabor.ServRemLaborID = Convert.ToInt32(dgvServRemLabor.Rows[dgvServRemLabor.SelectedRows[0].Index].Cells["ServRemLaborID"].Value);
servRemLabor = pub.cServRemLabor.GetServRemLabor(pub.CID, servRemLabor.CompanyID, servRemLabor.ServRemLaborID, cnnHx, false, ref pub.err);

if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "vehDelServRem", rw.dll.Properties.Resources.vehSecDelServRem))
{
if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + servRemLabor.labor.Title.ToUpper() + "'?", rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
{
if (pub.cServRemLabor.DeleteServRemLabor(pub.CID, servRemLabor.CompanyID, servRemLabor.ServRemLaborID, cnnHx, false, ref pub.err))
{
if (pub.set.av.EnableSpeech)
{
pub.sdr_forms.Speak(servRemLabor.labor.Title + rw.dll.Properties.Resources.ssDeleteSuccess);
}
else
{
pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
}
// Repopulates the grid and clears selection, which disables the edit and delete controls through
// `dgvServRemLabor_SelectionChanged`.
PopGridServRemLabor();
dgvServRemLabor.ClearSelection();
}
}
}
}

private void llEmailVIN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// Email needs either the external client option or a configured SMTP server.
if (!pub.set.opt.EmailClient && pub.set.misc.SMTP == "")
{
pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sSMTPReq, rw.dll.Properties.Resources.sSMTPReqCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
return;
}

// Length alone is checked here, and 17 characters pass. The later `ValidateVIN` checks
// `veh.talviTia.VIN`, not the text box.
if (tbVIN.Text.Length != 17)
{
pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.vehInvalidVIN, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
}
else if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.vehVinEmailOK, rw.dll.Properties.Resources.vehVinEmailCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
{
if (pub.cVIN.ValidateVIN(this, veh.talviTia.VIN, true))
{
if (pub.cVehicle.EmailVin(pub.CID, pub.co, veh, pub.set.opt.EmailHTML, pub.set.opt.EmailClient, pub.set.misc, false, ref pub.err))
{
// With an external client the user sends the message, so the sent confirmation is shown only for
// SMTP delivery.
if (!pub.set.opt.EmailClient)
{
pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.vehVinEmail, rw.dll.Properties.Resources.vehVinEmailCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
}
}
}
}
}

private void llFluidSpec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// Opening the fluid spec lookup requires a CarQuest supplier; its first status entry supplies the
// two data values passed to `fCarQuest`.
suppCarQuest = pub.cSupp.GetCarQuestSupplier(pub.arrSupp);
if (suppCarQuest == null)
{
pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.carQuestNoSupp, rw.dll.Properties.Resources.carQuestNoSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
}
else
{
var roList = new rw.dll.cRO.ROList();
roList.veh = veh;
pub.fCarQuest = new fCarQuest(4, default(jalrivo.dll.cCarQuest.Store), suppCarQuest[0].stat[0].EData1, suppCarQuest[0].stat[0].EData2, pub.eOrder.aaiaVeh, roList, suppCarQuest[0], default(rw.dll.cPO.PurchaseOrder), 0, true, pub.app.DebugPath);
// Opened as a non-modal MDI child of the application window.
pub.fCarQuest.MdiParent = pub.app.Owner;
pub.fCarQuest.Show();
}
}

private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// Each tab maps to an anchor in the help file; tab indexes above 3 open nothing.
switch (tcVeh.SelectedIndex)
{
case 0:
pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
break;
case 1:
pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#det");
break;
case 2:
pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#hx");
break;
case 3:
pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#rec_serv_rem");
break;
}
}

private void llMerge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// An expired installation cannot merge. Otherwise a password check runs, `fSearch` picks the other
// vehicle, and the user confirms the merge.
if (pub.Expired)
{
pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoSaveExpired, rw.dll.Properties.Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
}
else
{
if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "vehMerge", rw.dll.Properties.Resources.vehSecMergeVeh))
{
var form = new fSearch(veh);
if (form.ShowDialog(this) == DialogResult.OK)
{
if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.vehMergeVeh + pub.cVehicle.GetVehicleString(veh, true).ToUpper() + rw.dll.Properties.Resources.sWith + pub.cVehicle.GetVehicleString(pub.mergeVeh, true).ToUpper() + "?", rw.dll.Properties.Resources.vehMergeVehCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
{
// `pub.veh` and, after success, the local `veh` both take the merge target. `FormClosing`
// therefore publishes that vehicle rather than the one that was open.
pub.veh = pub.mergeVeh;
if (pub.cVehicle.MergeVehicle(pub.CID, pub.co.CompanyID, veh.cust.CustID, veh.VehicleID, veh.CompanyID, pub.mergeVeh.VehicleID, pub.mergeVeh.CompanyID, pub.set.opt.FirstLast, pub.rwCnn.cnn, pub.rwCnnHx.cnn, pub.rwCnnImg.cnn, false, ref pub.err))
{
veh = pub.mergeVeh;
if (pub.set.av.EnableSpeech)
{
pub.sdr_forms.Speak(rw.dll.Properties.Resources.vehSSMergeSuccess);
}
else
{
pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
}
btSave.Enabled = false;
Close();
}
}
}
form.Dispose();
form = null;
}
// Tooltips are refreshed whether or not a merge took place.
SetToolTips();
}
}

private void llQuickSelect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// The quick-select dialog edits `aaiaVeh` in place; on success the fields are repopulated and the
// form is marked dirty.
if (pub.aaia.ShowQuickSelect(this, ref veh.talviTia.aaiaVeh, pub.vehCnn.cnn, false, ref pub.err))
{
PopFields(true);
btSave.Enabled = true;
}
}

private void llScanBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// Modal scan for service labor barcodes tied to this vehicle; nothing is read back here.
var form = new fScanBarcode(veh, (int)pub.vbGlobalCls.BarcodeParts.SCAN_VehServLabor);
form.ShowDialog();
form.Dispose();
form = null;
}

private void llScanVINBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// The current VIN is copied into `pub.veh` before scanning, and on OK the scanned VIN is read back
// from there into `tbVIN`. Focus then moves to Decode.
pub.veh.talviTia.VIN = veh.talviTia.VIN;
var form = new fScanBarcode(veh, (int)pub.vbGlobalCls.BarcodeParts.SCAN_VIN);
if (form.ShowDialog() == DialogResult.OK)
{
tbVIN.Text = pub.veh.talviTia.VIN;
btDecode.Focus();
}
form.Dispose();
form = null;
}
}
}
