using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// Finds vehicles (or customers) by any part of what is stored for them: year, make,
	/// model, licence, VIN, colour... As a window it opens the customer or the vehicle found.
	/// As a dialog it picks a vehicle: for a repair order's customer (a counter ticket turned
	/// into an order; OK hands pub.veh back, a new vehicle can be entered), or another vehicle
	/// of the same customer to merge with (OK hands pub.mergeVeh back).
	/// </summary>
	public partial class fSearch : Form {
		private const string HELP_FILE = "veh_search.aspx";
		private bool veh = true;
		private int mode = 0; // 0 browse, 1 vehicle for a repair order, 2 merge target
		private cRO.ROList roList;
		private rw.dll.cVehicle.Vehicle mergeFrom;
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;

		/// <summary>
		/// Browses vehicles (Veh true) or customers.
		/// </summary>
		public fSearch(bool Veh) {
			InitializeComponent();
			veh = Veh;
		}

		/// <summary>
		/// Picks a vehicle of the repair order's customer.
		/// </summary>
		public fSearch(cRO.ROList RoList) {
			InitializeComponent();
			mode = 1;
			roList = RoList;
		}

		/// <summary>
		/// Picks the vehicle that Veh is merged into.
		/// </summary>
		public fSearch(rw.dll.cVehicle.Vehicle Veh) {
			InitializeComponent();
			mode = 2;
			mergeFrom = Veh;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fSearch_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			chkAllLoc.Visible = pub.set.modules.ML;
			btNew.Visible = mode == 1;
			btOpenVeh.Visible = mode == 0 && veh;
			if (mode != 0) {
				btOpen.Text = "&OK";
				chkAllLoc.Visible = false;
				Text = mode == 1 ? pub.cCust.GetCustString(roList.cust, pub.set.opt.FirstLast) : Resources.vehMergeVehCap;
			} else {
				Text = veh ? Resources.sVehicle : Resources.sCustomer;
			}
			PopGrid();
			SetToolTips();
		}

		private void fSearch_FormClosing(object sender, FormClosingEventArgs e) {
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Lists the vehicles (or customers) that hold the search text anywhere.
		/// </summary>
		private void PopGrid() {
			skip = true;
			string text = tbSearch.Text.Trim() == "" ? null : tbSearch.Text.Trim();
			if (!veh && mode == 0) {
				pub.cCust.PopCustDGV(pub.CID, pub.co.CompanyID, chkAllLoc.Checked, chkInactive.Checked, pub.set.opt.FirstLast, ref ds, ref dv, pub.rwCnn.cnn);
				if (text != null) {
					string t = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
					dv.RowFilter = "Cust LIKE '*" + t + "*' OR Home LIKE '*" + t + "*' OR WorkPhoneExt LIKE '*" + t + "*' OR Cell LIKE '*" + t + "*' OR Email LIKE '*" + t + "*' OR City LIKE '*" + t + "*'";
				}
				dv.Sort = "[Cust]";
			} else {
				int custID = mode == 1 ? roList.cust.CustID : mode == 2 ? mergeFrom.cust.CustID : -1;
				int coID = mode == 1 ? roList.cust.CompanyID : mode == 2 ? mergeFrom.CompanyID : pub.co.CompanyID;
				pub.cVehicle.PopVehicleDGV(pub.CID, coID, custID, chkAllLoc.Checked, chkInactive.Checked, mode == 0 ? text : null, ref ds, ref dv, pub.rwCnn.cnn);
				DataTable t = dv.Table;
				if (mode == 2) dv.RowFilter = "VehicleID <> " + mergeFrom.VehicleID;
				if (mode == 0) AddOwners(t);
				dv.Sort = "[ModelYear] DESC, [Make], [Model]";
			}
			dgv.DataSource = dv;
			FormatGrid();
			dgv.ClearSelection();
			skip = false;
			lblTotal.Text = Resources.sCountCS + dv.Count.ToString();
			SetButtons();
		}

		/// <summary>
		/// Adds each vehicle's owner as the Customer column.
		/// </summary>
		private void AddOwners(DataTable t) {
			DataSet dsCust = null;
			DataView dvCust = null;
			pub.cCust.PopCustDGV(pub.CID, pub.co.CompanyID, true, true, pub.set.opt.FirstLast, ref dsCust, ref dvCust, pub.rwCnn.cnn);
			Dictionary<string, string> owners = new Dictionary<string, string>();
			foreach (DataRowView r in dvCust) {
				owners[r["CompanyID"] + "-" + r["CustID"]] = r["Cust"].ToString();
			}
			t.Columns.Add("Customer", typeof(string));
			foreach (DataRow r in t.Rows) {
				string owner;
				if (owners.TryGetValue(r["CompanyID"] + "-" + r["CustID"], out owner)) r["Customer"] = owner;
			}
			t.AcceptChanges();
		}

		private void FormatGrid() {
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			foreach (DataGridViewColumn c in dgv.Columns) c.Visible = false;
			if (!veh && mode == 0) {
				pub.sdr_forms.SetDGVColumn(dgv, "Cust", Resources.sCustomer, true, true, true, 230, 0, null);
				pub.sdr_forms.SetDGVColumn(dgv, "Home", Resources.sHome, true, true, true, 110, 0, null);
				pub.sdr_forms.SetDGVColumn(dgv, "WorkPhoneExt", Resources.sWork, true, true, true, 150, 0, null);
				pub.sdr_forms.SetDGVColumn(dgv, "Cell", Resources.sCell, true, true, true, 110, 0, null);
				pub.sdr_forms.SetDGVColumn(dgv, "City", Resources.sCity, true, true, true, 110, 0, null);
				pub.sdr_forms.SetDGVColumn(dgv, "Balance", Resources.sBalanceD, true, true, true, 90, 2, "f");
				foreach (string c in new string[] { "Cust", "Home", "WorkPhoneExt", "Cell", "City", "Balance" }) dgv.Columns[c].Visible = true;
				return;
			}
			string[] cols = { "Customer", "ModelYear", "Make", "Model", "Submodel", "Engine", "License", "SOC", "VIN", "Color", "Mileage" };
			int[] widths = { 180, 50, 100, 110, 90, 90, 80, 40, 150, 70, 70 };
			string[] heads = { Resources.sCustomer, Resources.sYear, Resources.sMake, Resources.sModel, Resources.sSubmodel, Resources.sEngine, Resources.sLicense, Resources.sSOC, Resources.sVIN, Resources.sColor, Resources.sMileage };
			for (int i = 0; i <= cols.Length - 1; i++) {
				if (!dgv.Columns.Contains(cols[i])) continue;
				dgv.Columns[cols[i]].Visible = true;
				pub.sdr_forms.SetDGVColumn(dgv, cols[i], heads[i], true, true, true, widths[i], 0, null);
			}
		}

		private void SetButtons() {
			btOpen.Enabled = dgv.SelectedRows.Count != 0;
			btOpenVeh.Enabled = dgv.SelectedRows.Count != 0;
		}

		private rw.dll.cVehicle.Vehicle GetVehicle() {
			int coID = Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value);
			int vehID = Convert.ToInt32(dgv.SelectedRows[0].Cells["VehicleID"].Value);
			rw.dll.cVehicle.Vehicle v = pub.cVehicle.GetVehicle(pub.CID, coID, vehID, true, pub.rwCnn.cnn, false, ref pub.err);
			v.cust = pub.cCust.GetCust(pub.CID, coID, Convert.ToInt32(dgv.SelectedRows[0].Cells["CustID"].Value), pub.rwCnn.cnn, false, ref pub.err);
			return v;
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (!veh && mode == 0) {
				pub.cust = pub.cCust.GetCust(pub.CID, Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value), Convert.ToInt32(dgv.SelectedRows[0].Cells["CustID"].Value), pub.rwCnn.cnn, false, ref pub.err);
				pub.veh = new rw.dll.cVehicle.Vehicle();
				OpenCust();
				return;
			}
			rw.dll.cVehicle.Vehicle v = GetVehicle();
			switch (mode) {
				case 1:
					pub.veh = v;
					DialogResult = DialogResult.OK;
					Close();
					break;
				case 2:
					pub.mergeVeh = v;
					DialogResult = DialogResult.OK;
					Close();
					break;
				default:
					// The owner opens with this vehicle chosen.
					pub.veh = v;
					pub.cust = v.cust;
					OpenCust();
					break;
			}
		}

		private void OpenCust() {
			if (pub.fCustEdit != null) {
				pub.fCustEdit.Close();
				if (pub.fCustEdit != null) return;
			}
			pub.CustType = 0;
			pub.fCustEdit = new fCustEdit(pub.cust, false);
			pub.fCustEdit.MdiParent = pub.app.Owner;
			pub.fCustEdit.Show();
		}

		private void btOpenVeh_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (pub.fVehEdit != null) {
				pub.fVehEdit.Close();
				if (pub.fVehEdit != null) return;
			}
			cRO.ROList rl = new cRO.ROList();
			rl.veh = GetVehicle();
			rl.cust = rl.veh.cust;
			pub.veh = rl.veh;
			pub.fVehEdit = new fVehEdit(0, rl, 0);
			pub.fVehEdit.MdiParent = pub.app.Owner;
			pub.fVehEdit.Show();
		}

		private void btNew_Click(object sender, EventArgs e) {
			// A vehicle is entered (or decoded) and saved for the order's customer.
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "vehNew", Resources.vehSecNoNew)) return;
			rw.dll.cVehicle.Vehicle v = pub.cVehicle.GetVehicleDef(roList.cust, pub.set.def);
			string user = null, pass = null;
			cSupplier.Supplier[] cq = pub.cSupp.GetCarQuestSupplier(pub.arrSupp);
			if (cq != null) {
				user = cq[0].stat[0].EData1;
				pass = cq[0].stat[0].EData2;
			}
			if (pub.cSDRVehicle.ShowVehEntry(this, pub.vehCnn.cnn, pub.regCnn.cnn, pub.app.DataPath, ref v.talviTia, pub.co.CoName, pub.set.misc.VINDecoder, pub.app.DebugPath, user, pass, pub.set.misc.CarFax)) {
				if (pub.cVehicle.SaveVehicle(pub.CID, v.CompanyID != 0 ? v.CompanyID : pub.co.CompanyID, ref v, true, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
					pub.veh = v;
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		private void btClose_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			if (btOpen.Enabled) btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (!skip) SetButtons();
		}

		private void tbSearch_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSearch, pub.set.av.colors.ControlFocus.color);
			AcceptButton = btSearch;
		}

		private void tbSearch_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSearch);
			AcceptButton = btOpen;
		}

		private void btSearch_Click(object sender, EventArgs e) {
			PopGrid();
			if (dgv.Rows.Count != 0) {
				dgv.Rows[0].Selected = true;
				dgv.Focus();
			}
		}

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttSearch);
			pub.set.tt.SetToolTip(btSearch, ResourcesTT.ttSearchAll);
			pub.set.tt.SetToolTip(chkAllLoc, veh ? ResourcesTT.ttSearchVehAllLoc : ResourcesTT.ttSearchCustAllLoc);
			pub.set.tt.SetToolTip(btOpen, veh ? ResourcesTT.ttSearchVehOpen : ResourcesTT.ttSearchCustOpen);
			pub.set.tt.SetToolTip(btOpenVeh, ResourcesTT.ttCustEditVeh);
			pub.set.tt.SetToolTip(btClose, veh ? ResourcesTT.ttSearchVehClose : ResourcesTT.ttSearchCustClose);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
