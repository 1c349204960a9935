/*
 * Shows parsed vehicle entries in a read-only grid and, on Save, stores each entry that has a
 * valid VIN. Load fills one grid row per element of the array given to the constructor. Save loads
 * the year and WMI lookup arrays once, then passes each entry to SaveVehicle by ref, so
 * SaveVehicle can write back into the entry held in dm.
 */
using System;
using System.Windows.Forms;

namespace talvitia.dll
{
    /// <summary>
    /// Lists the VINs and descriptions parsed from the listing sites. Save writes every entry with
    /// a valid VIN into tblVINData through cVINData.SaveVehicle and closes with OK.
    /// </summary>
    public partial class fParseVINDataResults : System.Windows.Forms.Form
    {
        private cVINData.DataMine[] dm;

        public fParseVINDataResults(cVINData.DataMine[] dm)
        {
            InitializeComponent();
            this.dm = dm;
        }

        private void fParseVINDataResults_Load(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            if (dm != null)
            {
                for (int i = 0; i <= dm.Length - 1; i++)
                {
                    // Values are added in the grid's column order: type, VIN, year, make, model,
                    // submodel, description.
                    dgv.Rows.Add(dm[i].Type, dm[i].talviTia.VIN, dm[i].talviTia.aaiaVeh.vehicle.baseVeh.year.YearID,
                        dm[i].talviTia.aaiaVeh.vehicle.baseVeh.make.Make, dm[i].talviTia.aaiaVeh.vehicle.baseVeh.model.Model,
                        dm[i].talviTia.aaiaVeh.vehicle.submodel.Submodel, dm[i].Desc);
                }
            }
            lblCount.Text = Properties.Resources.sCountCS + dgv.Rows.Count;
            // With dm null no rows are added, so Save stays disabled and btSave_Click is never
            // reached with a null array through this button.
            btSave.Enabled = dgv.Rows.Count > 0;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Both lookup arrays are read once, before the loop, and are shared by every
            // SaveVehicle call.
            jalrivo.dll.cYear.Years[] arrYear = pub.cYear.GetYearArray(pub.vehCnn.cnn, false, ref pub.err);
            cWMI.WMIs[] arrWMI = pub.cWMI.GetWMIArray(pub.vehCnn.cnn, false, ref pub.err);

            Cursor.Current = Cursors.WaitCursor;
            for (int i = 0; i <= dm.Length - 1; i++)
            {
                // The null test comes first, so ValidateVIN never receives a null VIN. Entries
                // that fail validation are skipped, and the loop does not stop on a failed save.
                if (dm[i].talviTia.VIN != null && pub.cVIN.ValidateVIN(this, dm[i].talviTia.VIN, false))
                {
                    pub.cVINData.SaveVehicle(ref dm[i].talviTia, dm[i].talviTia.aaiaVeh.vehicle.VehicleID, arrYear, arrWMI, pub.vehCnn.cnn, false, ref pub.err);
                }
            }
            Cursor.Current = Cursors.Default;
            // DialogResult is set before Close so the caller of ShowDialog sees OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
