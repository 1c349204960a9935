/*
 * Lets the user narrow vehicle labor records by year, then make, then model, and delete one of
 * them. Each combo change stores the chosen ID, clears the lower IDs and lists, and reloads the
 * next list from the vehicle connection. It then calls PopGrid, which reloads ds and dv for the
 * current three IDs from the primary connection and rebinds the grid. A grid click records the
 * row's VehLaborID in AppState.cVehLabor.vehLabor for llDelete to use.
 */
using System;
using System.Data;
using System.Windows.Forms;

using jalrivo.dll;

namespace fenrozo.dll
{
    /// <summary>
    /// Labor times kept for one vehicle: pick the year, make and model from the vehicle database,
    /// and the grid lists that vehicle's labor with the hours billed and worked.
    /// </summary>
    public partial class fVehLaborSel : Form
    {
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();

        private cYear.Years[] years = null;
        private cMake.Makes[] makes = null;
        private cModel.Models[] models = null;

        /// <summary>
        /// The IDs start at 0 and are reset to 0 whenever a higher level changes, so PopGrid never
        /// gets a make or model left over from an earlier year.
        /// </summary>
        private int YearID = 0;
        private int MakeID = 0;
        private int ModelID = 0;

        public fVehLaborSel()
        {
            InitializeComponent();
        }

        private void cbMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The make is found by its display name among makes, which cbYear_SelectedIndexChanged
            // filled for the current year.
            MakeID = AppState.cMake.GetMakeFromName(makes, cbMake.Text).MakeID;
            ModelID = 0;
            cbModel.Items.Clear();
            models = AppState.cModel.GetModelArray(cbYear.Text, cbMake.Text, true, false, false, 1, AppState.VehicleConnection.cnn, false, ref AppState.err);
            if (models != null)
            {
                for (int i = 0; i <= models.Length - 1; i++)
                {
                    cbModel.Items.Add(models[i].Model);
                }
            }
            PopGrid();
        }

        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModelID = AppState.cModel.GetModelFromName(models, cbModel.Text).ModelID;
            PopGrid();
        }

        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexing years by SelectedIndex relies on cbYear's items being added in the same
            // order as the years array in fVehLaborSel_Load.
            YearID = years[cbYear.SelectedIndex].YearID;
            MakeID = 0;
            ModelID = 0;
            cbMake.Items.Clear();
            cbModel.Items.Clear();
            makes = AppState.cMake.GetMakeArray(cbYear.Text, true, false, false, false, AppState.VehicleConnection.cnn, false, ref AppState.err);
            if (makes != null)
            {
                for (int i = 0; i <= makes.Length - 1; i++)
                {
                    cbMake.Items.Add(makes[i].Make);
                }
            }
            PopGrid();
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // The ID goes into shared state rather than a field, and llDelete_LinkClicked
                // reads it back from there.
                AppState.cVehLabor.vehLabor.VehLaborID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["VehLaborID"].Value);
                llDelete.Enabled = true;
            }
        }

        private void fVehLaborSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fVehLaborSel_Load(object sender, EventArgs e)
        {
            years = AppState.cYear.GetYearArray(AppState.VehicleConnection.cnn, false, ref AppState.err);
            if (years != null)
            {
                for (int i = 0; i <= years.Length - 1; i++)
                {
                    cbYear.Items.Add(years[i].YearID);
                }
            }
            PopGrid();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AppState.cVehLabor.DeleteVehLabor(AppState.cVehLabor.vehLabor.VehLaborID, AppState.PrimaryConnection.cnn, false, ref AppState.err);
            PopGrid();
        }

        private void PopGrid()
        {
            AppState.cVehLabor.PopVehLaborDGV(ref ds, ref dv, YearID, MakeID, ModelID, AppState.PrimaryConnection.cnn, false, ref AppState.err);
            dgv.DataSource = dv;
            // The guard skips hiding when binding produced no columns, because looking up a
            // missing column name would give null and setting Visible on it would throw.
            if (dgv.Columns.Count != 0)
            {
                foreach (string col in new string[] { "VehLaborID", "YearID", "MakeID", "ModelID", "SubmodelID", "BodyID", "EngineID", "ROLineID", "GroupID", "LaborID" })
                {
                    dgv.Columns[col].Visible = false;
                }
            }
            dgv.ClearSelection();
            // Refreshing clears the selection, so delete stays off until another row is clicked.
            llDelete.Enabled = false;
            lblCount.Text = Properties.Resources.sCountCS + dv.Count;
        }
    }
}
