using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// The technicians' list: the labor lines of every open order, with their technicians and
    /// hours. A technician marks a line done (TechComplete) here; the list can be narrowed to one
    /// technician, hide what is done, be printed, and open the order on its labor page.
    /// </summary>
    public partial class fROListTech : Form
    {
        private const string HELP_FILE = "ro_list_tech.aspx";
        private const string PRINT_DOC_TECH = "TechList.pdf";

        private List<cROLine.TechList> arrTech = new List<cROLine.TechList>();
        private bool skip = false;
        private bool fActivate = false;

        public fROListTech()
        {
            InitializeComponent();

            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
                case Keys.F5:
                    PopGrid();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Form events

        private void fROListTech_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            skip = true;
            cbTech.Items.Add(Resources.sAll);
            if (pub.arrEmp != null)
            {
                for (int i = 0; i <= pub.arrEmp.Length - 1; i++)
                {
                    if (pub.arrEmp[i].Tech)
                    {
                        cbTech.Items.Add(pub.arrEmp[i].EmpCode);
                    }
                }
            }
            // A technician sees his own lines first.
            cbTech.Text = pub.login.emp.Tech ? pub.login.emp.EmpCode : Resources.sAll;
            if (cbTech.SelectedIndex == -1)
            {
                cbTech.SelectedIndex = 0;
            }
            skip = false;
            SetUpColumns();
            PopGrid();
            SetToolTips();
        }

        private void fROListTech_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                PopGrid();
            }
            SetToolTips();
        }

        private void fROListTech_FormClosing(object sender, FormClosingEventArgs e)
        {
            pub.fROListTech = null;
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion

        #region Buttons

        private void btOpen_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            cROLine.TechList t = arrTech[Convert.ToInt32(dgv.SelectedRows[0].Cells["Index"].Value)];
            pub.cRO.GetRO(pub.CID, t.CompanyID, t.ROListID, ref pub.roList, ref pub.roDet, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
            // The labor line becomes the one the order selects (fRO.FindLaborHxItem).
            pub.roLine.CompanyID = t.CompanyID;
            pub.roLine.ROLineID = t.ROLineID;
            fActivate = true;
            Visible = false;
            pub.cMain.ShowRO(1, pub.roList, pub.roDet, true, false);
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            List<cROLine.TechList> shown = new List<cROLine.TechList>();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                shown.Add(arrTech[Convert.ToInt32(r.Cells["Index"].Value)]);
            }
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_TECH,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            pub.pRO.PrintTechList(pub.cROLine.GetTechListReport(shown.ToArray()), ref pds, false, ref pub.err);
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            PopGrid();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        #endregion

        #region Grid

        private void cbTech_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                PopGrid();
            }
        }

        private void chkShowComp_CheckedChanged(object sender, EventArgs e)
        {
            PopGrid();
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            btOpen_Click(sender, e);
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            btOpen.Enabled = dgv.SelectedRows.Count != 0;
        }

        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Ticking Done marks the technician's work on the line complete at once.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!skip && e.RowIndex >= 0 && dgv.Columns[e.ColumnIndex].Name == "TechComplete")
            {
                int index = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["Index"].Value);
                cROLine.TechList t = arrTech[index];
                t.TechComplete = Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells["TechComplete"].Value);
                if (pub.cROLine.ChangeROLineTechComplete(pub.CID, t.CompanyID, t.ROLineID, t.TechComplete ? 1 : 0, pub.rwCnn.cnn, false, ref pub.err))
                {
                    arrTech[index] = t;
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
            }
        }

        /// <summary>
        /// The labor lines of the store's unfinished orders (not their revisions), in order number
        /// and line order.
        /// </summary>
        private void GetTechList()
        {
            arrTech.Clear();
            string sql = "SELECT tblROLine.CompanyID, tblROLine.ROLineID, tblROLine.ROListID, tblROList.CustCoID, tblROList.VehicleID, tblROList.EstID, tblROLine.ItemTypeID,"
                + " tblROLine.Desc2, tblROLine.Qty, tblROLine.Tech1, tblROLine.Tech2, tblROLine.Tech3, tblROLine.Tech4, tblROLine.ServWri, tblROLine.TechComplete,"
                + " tblVehicle.ModelYear, tblVehicle.Make, tblVehicle.Model"
                + " FROM (tblROLine INNER JOIN tblROList ON (tblROLine.ROListID = tblROList.ROListID) AND (tblROLine.CompanyID = tblROList.CompanyID))"
                + " LEFT JOIN tblVehicle ON (tblROList.VehicleID = tblVehicle.VehicleID) AND (tblROList.CustCoID = tblVehicle.CompanyID)"
                + " WHERE tblROLine.CID = ? AND tblROLine.CompanyID = ? AND tblROList.Finished = 0 AND tblROLine.ItemTypeID = ? AND tblROLine.ROReviseID = 0"
                + " ORDER BY tblROList.EstID, tblROLine.Pos";
            bool open = false;
            DataTable dt = new DataTable();
            try
            {
                pub.sdr_sql.OpenCnn(pub.rwCnn.cnn, ref open, false);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, pub.rwCnn.cnn);
                da.SelectCommand.Parameters.AddWithValue("?", pub.CID);
                da.SelectCommand.Parameters.AddWithValue("?", pub.co.CompanyID);
                da.SelectCommand.Parameters.AddWithValue("?", pub.ORD_LABOR);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, false, ref pub.err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(pub.rwCnn.cnn, ref open, false);
            }
            foreach (DataRow r in dt.Rows)
            {
                cROLine.TechList t = new cROLine.TechList();
                t.CompanyID = Convert.ToInt32(r["CompanyID"]);
                t.ROLineID = Convert.ToInt32(r["ROLineID"]);
                t.ROListID = Convert.ToInt32(r["ROListID"]);
                t.CustCoID = Convert.ToInt32(r["CustCoID"]);
                t.VehicleID = Convert.ToInt32(r["VehicleID"]);
                t.EstNo = Convert.ToInt32(r["EstID"]);
                t.ItemTypeID = Convert.ToInt32(r["ItemTypeID"]);
                t.Vehicle = (r["ModelYear"].ToString() + " " + r["Make"].ToString() + " " + r["Model"].ToString()).Trim();
                t.Description = r["Desc2"].ToString();
                t.HrsQty = pub.sr.GetNumericValueFloat(r["Qty"].ToString());
                t.Tech1 = r["Tech1"].ToString();
                t.Tech2 = r["Tech2"].ToString();
                t.Tech3 = r["Tech3"].ToString();
                t.Tech4 = r["Tech4"].ToString();
                t.ServWri = r["ServWri"].ToString();
                t.TechComplete = Convert.ToBoolean(r["TechComplete"]);
                arrTech.Add(t);
            }
        }

        private void PopGrid()
        {
            skip = true;
            GetTechList();
            dgv.Rows.Clear();
            string tech = cbTech.SelectedIndex <= 0 ? null : cbTech.Text;
            for (int i = 0; i < arrTech.Count; i++)
            {
                cROLine.TechList t = arrTech[i];
                if (!chkShowComp.Checked && t.TechComplete)
                {
                    continue;
                }
                if (tech != null && t.Tech1 != tech && t.Tech2 != tech && t.Tech3 != tech && t.Tech4 != tech)
                {
                    continue;
                }
                string techs = t.Tech1;
                foreach (string s in new string[] { t.Tech2, t.Tech3, t.Tech4 })
                {
                    if (s != null && s != "")
                    {
                        techs += ", " + s;
                    }
                }
                dgv.Rows.Add(i.ToString(), t.EstNo.ToString(), t.Vehicle, t.Description, t.HrsQty.ToString("f"), techs, t.ServWri, t.TechComplete);
            }
            pnlNoData.Visible = dgv.Rows.Count == 0;
            dgv.ClearSelection();
            btOpen.Enabled = false;
            skip = false;
        }

        private void SetUpColumns()
        {
            dgv.Columns.Clear();
            dgv.Columns.Add("Index", "");
            dgv.Columns.Add("EstNo", "");
            dgv.Columns.Add("Vehicle", "");
            dgv.Columns.Add("Description", "");
            dgv.Columns.Add("Hrs", "");
            dgv.Columns.Add("Tech", "");
            dgv.Columns.Add("ServWri", "");
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            chk.Name = "TechComplete";
            dgv.Columns.Add(chk);
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["Index"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "EstNo", Resources.sEstNo, true, true, true, 60, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Vehicle", Resources.sVehicle, true, true, true, 170, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Description", Resources.sLaborTitle, true, true, true, 280, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Hrs", Resources.sHrsBilled, true, true, true, 60, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Tech", Resources.sTech, true, true, true, 90, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "ServWri", Resources.sServWri, true, true, true, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "TechComplete", Resources.sComplete, false, true, true, 70, 1, null);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttTechListOpen);
                pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttTechListPrint);
                pub.set.tt.SetToolTip(btRefresh, rw.dll.Properties.ResourcesTT.ttTechListRefresh);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttTechListClose);
                pub.set.tt.SetToolTip(cbTech, rw.dll.Properties.ResourcesTT.ttTechListTech);
                pub.set.tt.SetToolTip(chkShowComp, rw.dll.Properties.ResourcesTT.ttTechListShowComp);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
