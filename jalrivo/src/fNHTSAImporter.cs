using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Borderless, topmost progress window of the NHTSA recall import (cRecall.ImportRecallData):
    /// pbTotal counts the finished imports, pbCurrent and tbStatus the lines of the current file.
    /// </summary>
    public partial class fNHTSAImporter : Form
    {
        public fNHTSAImporter()
        {
            InitializeComponent();
        }
    }
}
