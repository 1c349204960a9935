/*
 * Lists the vehicles passed to the constructor, one grid row per array element, and on OK copies
 * the chosen element into pub.aaiaVeh. Rows are added in array order, and the selected row's index
 * is then used directly as the array index. Double-clicking a data row takes the same path as OK.
 */
using System;
using System.Windows.Forms;

namespace talvitia.dll
{
    /// <summary>
    /// Lists the vehicles a VIN decoded to. OK leaves the chosen one in pub.aaiaVeh, where
    /// cMELRATORVehicle.ShowVINResults reads it back.
    /// </summary>
    public partial class fVINResults : System.Windows.Forms.Form
    {
        private jalrivo.dll.cAAIA.AAIAVehicle[] arrAAIAVeh;

        public fVINResults(jalrivo.dll.cAAIA.AAIAVehicle[] arrAAIAVeh)
        {
            InitializeComponent();
            this.arrAAIAVeh = arrAAIAVeh;
        }

        private void fVINResults_Load(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            if (arrAAIAVeh != null)
            {
                for (int i = 0; i <= arrAAIAVeh.Length - 1; i++)
                {
                    dgv.Rows.Add(arrAAIAVeh[i].vehicle.baseVeh.year.YearID, arrAAIAVeh[i].vehicle.baseVeh.make.Make,
                        arrAAIAVeh[i].vehicle.baseVeh.model.Model, arrAAIAVeh[i].vehicle.submodel.Submodel,
                        arrAAIAVeh[i].vehicle.body.BodyString, arrAAIAVeh[i].vehicle.engine.EngineString);
                }
            }
            // An empty or null array leaves no rows, so OK stays disabled.
            btOK.Enabled = dgv.Rows.Count > 0;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // With no current row nothing is chosen, and the dialog stays open.
            if (dgv.CurrentRow == null) return;
            pub.aaiaVeh = arrAAIAVeh[dgv.CurrentRow.Index];
            // Setting DialogResult on a modal form closes it, so no Close call is needed.
            this.DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, which is ignored.
            if (e.RowIndex >= 0) btOK_Click(sender, e);
        }
    }
}
