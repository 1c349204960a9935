/*
 * Fills a read-only grid with the history records passed in, one row each in array order, when the
 * form loads.
 */
using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Shows a vehicle's CARFAX service history, one row per record.
    /// </summary>
    public partial class fCarFaxServHx : Form
    {
        private cCarFax.CarFaxServiceHistory[] hxItems = null;

        public fCarFaxServHx(cCarFax.CarFaxServiceHistory[] HxItems)
        {
            InitializeComponent();
            hxItems = HxItems;
        }

        private void fCarFaxServHx_Load(object sender, EventArgs e)
        {
            for (int i = 0; i <= hxItems.Length - 1; i++)
            {
                // Description lines are joined with CRLF so the wrapping column shows one per
                // line: {"Oil change","Filter"} shows on two lines, and null shows blank.
                string desc = hxItems[i].Description == null ? "" : string.Join("\r\n", hxItems[i].Description);
                dgv.Rows.Add(hxItems[i].Date, hxItems[i].Mileage, hxItems[i].Service, desc);
            }
            // Leaves no row highlighted at first.
            dgv.ClearSelection();
        }
    }
}
