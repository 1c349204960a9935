using System;
using System.Windows.Forms;

namespace fenrozo.dll
{
    public partial class fMenu : Form
    {
        public fMenu()
        {
            InitializeComponent();
        }

        private void btLabor_Click(object sender, EventArgs e)
        {
            fLabor pOL = new fLabor();
            // A form shown with ShowDialog is hidden, not disposed, on close, so it is disposed
            // here.
            pOL.ShowDialog();
            pOL.Dispose();
            pOL = null;
        }

        private void btItems_Click(object sender, EventArgs e)
        {
            sdr.dll.cSDR.Application app = new sdr.dll.cSDR.Application();
            app.Title = "Labor Items";
            app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;

            // Connection strings are reloaded before each screen opens. fItemSel is kept in
            // AppState only while its dialog is open.
            AppState.cFenroZo.GetConnectionStrings();

            AppState.fItemSel = new fItemSel();
            AppState.fItemSel.ShowDialog(this);
            AppState.fItemSel.Dispose();
            AppState.fItemSel = null;
        }

        private void btVehLabor_Click(object sender, EventArgs e)
        {
            sdr.dll.cSDR.Application app = new sdr.dll.cSDR.Application();
            app.Title = "Labor Items";
            app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;

            AppState.cFenroZo.GetConnectionStrings();

            fVehLaborSel f = new fVehLaborSel();
            f.ShowDialog(this);
            f.Dispose();
            f = null;
        }
    }
}
