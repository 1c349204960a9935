using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Starts an estimate, repair order or counter ticket: the customer is found by name, company
    /// or phone, then one of the customer's vehicles is picked (a counter ticket needs none).
    /// Mileage, service writer, technician, the customer's concern and up to five labors from the
    /// library (roDet.labors, also filled by barcode scans) are taken along. cRO.StartRO writes
    /// the new order, cMain.ChargeLabors charges the labors, and the order opens (cMain.ShowRO).
    /// </summary>
    public partial class fStart : Form
    {
        private const string HELP_FILE = "ro_start.aspx";

        /// <summary>
        /// The order being started; cScanBarcode adds scanned labors to roDet.labors.
        /// </summary>
        public cRO.ROList roList;
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        public cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        public ref cRO.RODetail roDet => ref roDetBox[0];

        private int type = 0;
        private bool tireEst = false;
        private bool skip = false;
        private bool fActivate = false;
        private cVehicle.Vehicle[] arrVeh = null;
        private DataTable dtCust = new DataTable();

        /// <summary>
        /// Type is the kind of order first offered: 0 estimate, 1 repair order, 2 counter ticket.
        /// TireEst opens the new order on its tires page for a tire estimate.
        /// </summary>
        public fStart(cRO.ROList ROList, cRO.RODetail RODet, int Type, bool TireEst)
        {
            InitializeComponent();

            roList = ROList;
            roDet = RODet;
            type = Type;
            tireEst = TireEst;
            dgvCust.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvCust.RowTemplate.Height = pub.RowHeight;
            dgvVeh.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvVeh.RowTemplate.Height = pub.RowHeight;
        }

        /// <summary>
        /// The empty detail of a new order, for the Start handlers: a method of its own, since with the empty order
        /// list beside it their locals would be 79 KB, past the 64 KB Mono's interpreter takes a method.
        /// </summary>
        public static cRO.RODetail NewRODetail()
        {
            return new cRO.RODetail();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Form events

        private void fStart_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            pub.cEmp.PopEmpCombo(cbServWri, pub.arrEmp, pub.co.CompanyID, true, false, true, false, pub.set.opt.FirstLast);
            pub.cEmp.PopEmpCombo(cbTech, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast);
            skip = true;
            switch (type)
            {
                case 1: rbRO.Checked = true; break;
                case 2: rbCounter.Checked = true; break;
                default: rbEst.Checked = true; break;
            }
            cbServWri.Text = pub.login.emp.EmpCode;
            if (roDet.MileageIn != 0)
            {
                tbMileage.Text = roDet.MileageIn.ToString();
            }
            tbDesc.Text = roDet.ProblemNoted;
            skip = false;
            SetUpCustColumns();
            PopCustList();
            // The customer handed in by the Start of the customer list or editor is found and selected.
            if (roList.cust.CustID != 0)
            {
                SelectCust(roList.cust);
            }
            PopLaborList();
            SetToolTips();
            tbSearch.Focus();
        }

        /// <summary>
        /// Back from the customer editor: the customer it saved (pub.cust) is found and selected.
        /// </summary>
        private void fStart_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                if (pub.cust.CustID != 0)
                {
                    SelectCust(pub.cust);
                }
            }
            SetToolTips();
        }

        /// <summary>
        /// The customer is searched for by last name (or company) and selected, which lists its vehicles.
        /// </summary>
        private void SelectCust(cCust.Customer cust)
        {
            tbSearch.Text = cust.Last != null && cust.Last != "" ? cust.Last : cust.Co;
            PopCustList();
            for (int i = 0; i <= dgvCust.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgvCust.Rows[i].Cells["CustID"].Value) == cust.CustID)
                {
                    dgvCust.ClearSelection();
                    dgvCust.Rows[i].Selected = true;
                    break;
                }
            }
        }

        private void fStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            pub.fStart = null;
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion

        #region Buttons

        private void btStart_Click(object sender, EventArgs e)
        {
            int StatusID = rbRO.Checked ? (int)pub.enumROStatus.RepairOrder : rbCounter.Checked ? (int)pub.enumROStatus.CounterTicket : (int)pub.enumROStatus.Estimate;
            if (dgvCust.SelectedRows.Count == 0 || (StatusID != (int)pub.enumROStatus.CounterTicket && dgvVeh.SelectedRows.Count == 0))
            {
                pub.sdr_forms.avMessageBox(this, Resources.custNoVehSelected, Resources.custNoVehSelectedCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.set.opt.RequireServWri && cbServWri.Text == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.roNoServWri, Resources.roNoServWriCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                cbServWri.Focus();
                return;
            }

            roList.cust = pub.cCust.GetCust(pub.CID, Convert.ToInt32(dgvCust.SelectedRows[0].Cells["CompanyID"].Value),
                Convert.ToInt32(dgvCust.SelectedRows[0].Cells["CustID"].Value), pub.rwCnn.cnn, false, ref pub.err);
            if (StatusID == (int)pub.enumROStatus.CounterTicket)
            {
                roList.veh = new cVehicle.Vehicle();
            }
            else
            {
                roList.veh = arrVeh[dgvVeh.SelectedRows[0].Index];
                roList.veh.cust = roList.cust;
            }
            roList.StatusID = StatusID;
            roList.ServWri = cbServWri.Text;
            roList.DefTech = cbTech.Text;
            roDet.MileageIn = pub.sr.GetNumericValueInt(tbMileage.Text);
            roDet.ProblemNoted = tbDesc.Text;

            // An open order of the same customer and vehicle: the user decides.
            if (pub.cMain.CheckROExists(this, roList, pub.rwCnn.cnn))
            {
                return;
            }
            if (!pub.cRO.StartRO(pub.CID, pub.co.CompanyID, ref roList, ref roDet, pub.set.misc.NextEstID, pub.set.def, pub.set.opt, pub.set.price,
                pub.arrEmpAll, pub.set.modules.ML, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                return;
            }

            // The chosen labors (with their kits) go on the new order.
            pub.roList = roList;
            pub.roDet = roDet;
            pub.roDet.roLine = null;
            pub.cMain.ChargeLabors(this, roList, roDet.labors, roList.DefTech, pub.rwCnn.cnn, pub.rwCnnHx.cnn);
            // A tire estimate started from the menu (fTireEst, pub.tireEst) goes on the new order.
            if (tireEst)
            {
                pub.cMain.ChargeTireEstimate(this, pub.tireEst, ref roList, 0, roList.cust.PriceLevelID, pub.rwCnn.cnn, pub.rwCnnHx.cnn);
            }

            pub.cRO.GetRO(pub.CID, roList.CompanyID, roList.ROListID, ref roList, ref roDet, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
            pub.cRO.CalcRO(ref roList, roDet, 0, false, false, pub.arrEmpAll, pub.set.price, pub.set.opt);
            pub.cRO.UpdateROList(pub.CID, roList.CompanyID, roList, pub.rwCnn.cnn, false, ref pub.err);
            pub.roList = roList;
            pub.roDet = roDet;
            // The order's customer and vehicle are the shared ones, as the other pickers leave them (fRO's E-order reads pub.veh back).
            pub.cust = roList.cust;
            pub.veh = roList.veh;
            pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);

            pub.cMain.ShowRO(tireEst ? 6 : 0, roList, roDet, true, false);
            Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A new customer: the customer editor opens beside this form, which finds the saved
        /// customer when it is active again.
        /// </summary>
        private void btNewCust_Click(object sender, EventArgs e)
        {
            pub.cust = new cCust.Customer();
            pub.cCust.GetCustDefatuls(ref pub.cust, pub.set.def);
            fActivate = true;
            pub.fCustEdit = new fCustEdit(pub.cust, false);
            pub.fCustEdit.MdiParent = pub.app.Owner;
            // Mono raises no Activated here when the editor closes: its closing finds the customer instead.
            pub.fCustEdit.FormClosed += (s, a) => { if (!IsDisposed) fStart_Activated(s, a); };
            pub.fCustEdit.Show();
        }

        /// <summary>
        /// A labor from the library goes into the first free of the five slots.
        /// </summary>
        private void btLL_Click(object sender, EventArgs e)
        {
            pub.labor = new cLabor.Labor();
            fLaborSel f = new fLaborSel();
            if (f.ShowDialog(this) == DialogResult.OK && pub.labor.LaborID != 0)
            {
                if (roDet.labors.labor1.LaborID == 0) roDet.labors.labor1 = pub.labor;
                else if (roDet.labors.labor2.LaborID == 0) roDet.labors.labor2 = pub.labor;
                else if (roDet.labors.labor3.LaborID == 0) roDet.labors.labor3 = pub.labor;
                else if (roDet.labors.labor4.LaborID == 0) roDet.labors.labor4 = pub.labor;
                else if (roDet.labors.labor5.LaborID == 0) roDet.labors.labor5 = pub.labor;
                else
                {
                    pub.sdr_forms.avMessageBox(this, Resources.roMaxLabor, Resources.roMaxLaborCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                }
                PopLaborList();
            }
            f.Dispose();
            SetToolTips();
        }

        private void llRemoveLabor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvLabor.SelectedRows.Count == 0)
            {
                return;
            }
            switch (Convert.ToInt32(dgvLabor.SelectedRows[0].Cells["Slot"].Value))
            {
                case 1: roDet.labors.labor1 = new cLabor.Labor(); break;
                case 2: roDet.labors.labor2 = new cLabor.Labor(); break;
                case 3: roDet.labors.labor3 = new cLabor.Labor(); break;
                case 4: roDet.labors.labor4 = new cLabor.Labor(); break;
                case 5: roDet.labors.labor5 = new cLabor.Labor(); break;
            }
            PopLaborList();
        }

        private void llBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fScanBarcode f = new fScanBarcode(roList, roDet, 0, (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        #endregion

        #region Search and grids

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                PopCustList();
            }
        }

        private void tbField_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void tbField_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        private void dgvCust_SelectionChanged(object sender, EventArgs e)
        {
            PopVehList();
        }

        private void dgvVeh_SelectionChanged(object sender, EventArgs e)
        {
            // The vehicle's last mileage is the first guess of the mileage in.
            if (!skip && dgvVeh.SelectedRows.Count != 0 && arrVeh != null)
            {
                tbMileage.Text = arrVeh[dgvVeh.SelectedRows[0].Index].Mileage.ToString();
            }
        }

        private void dgvVeh_DoubleClick(object sender, EventArgs e)
        {
            btStart_Click(sender, e);
        }

        private void rbType_CheckedChanged(object sender, EventArgs e)
        {
            // A counter ticket has no vehicle.
            dgvVeh.Enabled = !rbCounter.Checked;
            tbMileage.Enabled = !rbCounter.Checked;
        }

        /// <summary>
        /// The store's customers whose last or first name, company or phone starts with the search
        /// text (all of them while it is empty).
        /// </summary>
        private void PopCustList()
        {
            string s = tbSearch.Text.Trim() + "%";
            string sql = "SELECT CustID, CompanyID, LastName, FirstName, Co, Home, Cell, City FROM tblCustomer WHERE CID = ? AND CompanyID = ?"
                + " AND (LastName LIKE ? OR FirstName LIKE ? OR Co LIKE ? OR Home LIKE ? OR Cell LIKE ?) ORDER BY LastName, FirstName, Co";
            bool open = false;
            dtCust = new DataTable();
            try
            {
                pub.sdr_sql.OpenCnn(pub.rwCnn.cnn, ref open, false);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, pub.rwCnn.cnn);
                da.SelectCommand.Parameters.AddWithValue("?", pub.CID);
                da.SelectCommand.Parameters.AddWithValue("?", pub.co.CompanyID);
                for (int i = 0; i < 5; i++)
                {
                    da.SelectCommand.Parameters.AddWithValue("?", s);
                }
                da.Fill(dtCust);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, false, ref pub.err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(pub.rwCnn.cnn, ref open, false);
            }

            dgvCust.Rows.Clear();
            foreach (DataRow r in dtCust.Rows)
            {
                cCust.Customer c = new cCust.Customer();
                c.Last = r["LastName"].ToString();
                c.First = r["FirstName"].ToString();
                c.Co = r["Co"].ToString();
                c.UseCoName = c.Last == "" && c.First == "";
                string phone = r["Home"].ToString() != "" ? r["Home"].ToString() : r["Cell"].ToString();
                dgvCust.Rows.Add(r["CustID"].ToString(), r["CompanyID"].ToString(), pub.cCust.GetCustString(c, pub.set.opt.FirstLast), phone, r["City"].ToString());
            }
            dgvCust.ClearSelection();
            if (dgvCust.Rows.Count == 1)
            {
                dgvCust.Rows[0].Selected = true;
            }
            PopVehList();
        }

        private void PopVehList()
        {
            skip = true;
            dgvVeh.Rows.Clear();
            arrVeh = null;
            if (dgvCust.SelectedRows.Count != 0)
            {
                arrVeh = pub.cVehicle.GetVehicleArray(pub.CID, Convert.ToInt32(dgvCust.SelectedRows[0].Cells["CompanyID"].Value),
                    Convert.ToInt32(dgvCust.SelectedRows[0].Cells["CustID"].Value), pub.rwCnn.cnn, false, ref pub.err);
                if (arrVeh != null)
                {
                    for (int i = 0; i <= arrVeh.Length - 1; i++)
                    {
                        dgvVeh.Rows.Add(arrVeh[i].VehicleID.ToString(), pub.cVehicle.GetVehicleString(arrVeh[i], true), arrVeh[i].talviTia.License, arrVeh[i].talviTia.VIN);
                    }
                }
            }
            dgvVeh.ClearSelection();
            for (int i = 0; i <= dgvVeh.Rows.Count - 1; i++)
            {
                // The only vehicle, or the one handed in by the customer editor's Start, is selected.
                if (dgvVeh.Rows.Count == 1 || (arrVeh[i].VehicleID == roList.veh.VehicleID && arrVeh[i].CompanyID == roList.veh.CompanyID))
                {
                    dgvVeh.Rows[i].Selected = true;
                    tbMileage.Text = arrVeh[i].Mileage.ToString();
                }
            }
            skip = false;
        }

        /// <summary>
        /// The labors taken along (roDet.labors, five slots).
        /// </summary>
        public void PopLaborList()
        {
            dgvLabor.Rows.Clear();
            cLabor.Labor[] slots = { roDet.labors.labor1, roDet.labors.labor2, roDet.labors.labor3, roDet.labors.labor4, roDet.labors.labor5 };
            for (int i = 0; i < slots.Length; i++)
            {
                if (slots[i].LaborID != 0)
                {
                    dgvLabor.Rows.Add((i + 1).ToString(), slots[i].Title, slots[i].HrsBilled.ToString("f"));
                }
            }
            dgvLabor.ClearSelection();
            llRemoveLabor.Enabled = dgvLabor.Rows.Count != 0;
        }

        private void SetUpCustColumns()
        {
            dgvCust.ColumnCount = 5;
            dgvCust.Columns[0].Name = "CustID";
            dgvCust.Columns[1].Name = "CompanyID";
            dgvCust.Columns[2].Name = "Cust";
            dgvCust.Columns[3].Name = "Phone";
            dgvCust.Columns[4].Name = "City";
            pub.sdr_forms.GetDataGridViewStyle(dgvCust);
            dgvCust.Columns["CustID"].Visible = false;
            dgvCust.Columns["CompanyID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvCust, "Cust", Resources.sCustomer, true, true, true, 200, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvCust, "Phone", Resources.sHome, true, true, true, 110, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvCust, "City", Resources.sCity, true, true, true, 120, 0, null);

            dgvVeh.ColumnCount = 4;
            dgvVeh.Columns[0].Name = "VehicleID";
            dgvVeh.Columns[1].Name = "Vehicle";
            dgvVeh.Columns[2].Name = "License";
            dgvVeh.Columns[3].Name = "VIN";
            pub.sdr_forms.GetDataGridViewStyle(dgvVeh);
            dgvVeh.Columns["VehicleID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvVeh, "Vehicle", Resources.sVehicle, true, true, true, 230, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvVeh, "License", Resources.sLicense, true, true, true, 80, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvVeh, "VIN", Resources.sVIN, true, true, true, 150, 0, null);

            dgvLabor.ColumnCount = 3;
            dgvLabor.Columns[0].Name = "Slot";
            dgvLabor.Columns[1].Name = "Title";
            dgvLabor.Columns[2].Name = "HrsBilled";
            pub.sdr_forms.GetDataGridViewStyle(dgvLabor);
            dgvLabor.Columns["Slot"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Title", Resources.sLaborTitle, true, false, true, 300, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "HrsBilled", Resources.sHrsBilled, true, false, true, 80, 2, "f");
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btStart, rw.dll.Properties.ResourcesTT.ttStartStart);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttStartClose);
                pub.set.tt.SetToolTip(btNewCust, rw.dll.Properties.ResourcesTT.ttStartCust);
                pub.set.tt.SetToolTip(btLL, rw.dll.Properties.ResourcesTT.ttStartLL);
                pub.set.tt.SetToolTip(llRemoveLabor, rw.dll.Properties.ResourcesTT.ttStartRemoveLabor);
                pub.set.tt.SetToolTip(llBarcode, rw.dll.Properties.ResourcesTT.ttStartBarcode);
                pub.set.tt.SetToolTip(rbEst, rw.dll.Properties.ResourcesTT.ttStartEst);
                pub.set.tt.SetToolTip(rbRO, rw.dll.Properties.ResourcesTT.ttStartRO);
                pub.set.tt.SetToolTip(rbCounter, rw.dll.Properties.ResourcesTT.ttStartCounter);
                pub.set.tt.SetToolTip(tbMileage, rw.dll.Properties.ResourcesTT.ttStartMileage);
                pub.set.tt.SetToolTip(cbServWri, rw.dll.Properties.ResourcesTT.ttStartServWri);
                pub.set.tt.SetToolTip(cbTech, rw.dll.Properties.ResourcesTT.ttStartTech);
                pub.set.tt.SetToolTip(tbDesc, rw.dll.Properties.ResourcesTT.ttStartDesc);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
