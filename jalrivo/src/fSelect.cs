using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Lets the user pick one of a tab-separated list of choices. OK (or a double-click) leaves
    /// the choice in pub.Selection.
    /// </summary>
    public partial class fSelect : Form
    {
        private int selected = 0;
        private string choices = null;

        /// <summary>
        /// Selected is the index of the choice highlighted when the list opens.
        /// </summary>
        public fSelect(int Selected, string Choices)
        {
            InitializeComponent();
            selected = Selected;
            choices = Choices;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            pub.Selection = lbSelect.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void fSelect_Load(object sender, EventArgs e)
        {
            lbSelect.Items.AddRange(choices.Split('\t'));
            if (selected < lbSelect.Items.Count)
                lbSelect.SelectedIndex = selected;
            pub.tt.SetToolTip(lbSelect, Properties.Resources.ttSelectItem);
        }

        private void lbSelect_DoubleClick(object sender, EventArgs e)
        {
            if (lbSelect.SelectedIndex != -1)
                btOK_Click(sender, e);
        }
    }
}
