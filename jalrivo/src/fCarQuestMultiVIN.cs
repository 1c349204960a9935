/*
 * Offers a choice among several decoded vehicles. The list gets one row per array entry in array
 * order, so a row's index is also that vehicle's index in the array.
 */
using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Lists the vehicles a VIN decoded to; OK (or a double-click) leaves the index of the chosen
    /// one in pub.CarQuestVehSel.
    /// </summary>
    public partial class fCarQuestMultiVIN : Form
    {
        private cAAIA.AAIAVehicle[] aaiaVeh = null;

        public fCarQuestMultiVIN(cAAIA.AAIAVehicle[] AaiaVeh)
        {
            InitializeComponent();
            aaiaVeh = AaiaVeh;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK does nothing and the dialog stays open.
            if (lbVehicle.SelectedIndex == -1)
                return;
            pub.CarQuestVehSel = lbVehicle.SelectedIndex;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void fCarQuestMultiVIN_Load(object sender, EventArgs e)
        {
            for (int i = 0; i <= aaiaVeh.Length - 1; i++)
            {
                cVehicle.Vehicle v = aaiaVeh[i].vehicle;
                // Row text is year, make, model, submodel and engine, separated by single spaces.
                lbVehicle.Items.Add(v.baseVeh.year.YearID + " " + v.baseVeh.make.Make + " " + v.baseVeh.model.Model + " " + v.submodel.Submodel + " " + v.engine.EngineString);
            }
            // The first vehicle is preselected so OK works without a click.
            lbVehicle.SelectedIndex = 0;
            pub.tt.SetToolTip(lbVehicle, Properties.Resources.ttSelectVINData);
        }

        private void lbVehicle_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as OK.
            btOK_Click(sender, e);
        }
    }
}
