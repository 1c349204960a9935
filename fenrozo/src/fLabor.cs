using System;
using System.ComponentModel;
using System.Windows.Forms;

using jalrivo.dll;
using System.Data.SqlClient;

namespace fenrozo.dll
{
    public partial class fLabor : Form
    {
        cYear.Years[] years = null;
        cMake.Makes[] makes = null;
        cModel.Models[] models = null;
        cEngine.Engines[] engines = null;

        cFenroZo.Groups[] group=null;        
        cFenroZo.Subgroups[] subGroup=null;
        cFenroZo.Items[] items=null;

        private int GroupID = 0;
        private int SubGroupID = 0;

        private int MakeID = 0;
        private int ModelID = 0;
        private int EngineID = 0;

        public fLabor()
        {
            InitializeComponent();

            // Connection strings must be loaded before Form1_Load reads from both connections.
            AppState.cFenroZo.GetConnectionStrings();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            group = AppState.cFenroZo.GetGroupArray(AppState.PrimaryConnection.cnn);
            if (group != null)
            {
                for (int i = 0; i <= group.Length-1; i++)
                {
                    lbGroup.Items.Add(group[i].Title);
                }
            }

            years = AppState.cYear.GetYearArray(AppState.VehicleConnection.cnn, false, ref AppState.err);
            if (years != null)
            {
                for (int i = 0; i <= years.Length - 1; i++)
                {
                    lbYear.Items.Add(years[i].YearID);
                }                
            }           
        }

        private void lbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list holds titles only, so the ID is looked up by title in the cached array the
            // list was filled from.
            GroupID = AppState.cFenroZo.GetGroupFromTitle(group,lbGroup.SelectedItem.ToString()).GroupID;
            SubGroupID = 0;

            lbSubGroup1.Items.Clear();
            lbItems.Items.Clear();

            subGroup = AppState.cFenroZo.GetSubgroupArray(GroupID, AppState.PrimaryConnection.cnn);
            if (subGroup != null)
            {
                for (int i = 0; i <= subGroup.Length - 1; i++)
                {
                    lbSubGroup1.Items.Add(subGroup[i].Title);
                }
            }
        }

        private void lbSubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing lbSubGroup1 in lbGroup_SelectedIndexChanged raises this event with no
            // selection. This guard ignores that call.
            if (lbSubGroup1.SelectedItem == null)
            {
                return;
            }

            SubGroupID = AppState.cFenroZo.GetSubgroupFromTitle(subGroup, lbSubGroup1.SelectedItem.ToString()).SubgroupID;

            PopItems();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            cFenroZo.Items itm = new cFenroZo.Items();

            // GroupID and SubGroupID are the last selected values, and are 0 before any
            // selection; picking a group resets SubGroupID to 0.
            itm.GroupID=GroupID;
            itm.SubgroupID=SubGroupID;
            itm.Title=tbLabor.Text;
            itm.Desc=tbDesc.Text;

            AppState.cFenroZo.SaveItem(ref itm,AppState.PrimaryConnection.cnn);

            tbLabor.Text="";
            tbDesc.Text="";

            PopItems();

            if (lbItems.Items.Count != 0)
            {
                lbItems.SelectedIndex = lbItems.Items.Count - 1;
            }
        }

        private void lbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbMake.Items.Clear();
            lbModel.Items.Clear();
            lbEngine.Items.Clear();

            makes = AppState.cMake.GetMakeArray(lbYear.SelectedItem.ToString(), true, false, false, false, AppState.VehicleConnection.cnn, false, ref AppState.err);
            if (makes != null)
            {
                for (int i = 0; i <= makes.Length - 1; i++)
                {
                    lbMake.Items.Add(makes[i].Make);
                }
            }
        }

        private void lbMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing lbMake when the year changes raises this event with SelectedItem null.
            if (lbMake.SelectedItem == null)
            {
                return;
            }

            MakeID = AppState.cMake.GetMakeFromName(makes, lbMake.SelectedItem.ToString()).MakeID;

            lbModel.Items.Clear();
            lbEngine.Items.Clear();

            // Models are keyed by the year and make text shown in the lists, not by MakeID.
            models = AppState.cModel.GetModelArray(lbYear.SelectedItem.ToString(), lbMake.SelectedItem.ToString(), true, false, false, 1, AppState.VehicleConnection.cnn, false, ref AppState.err);
            if (models != null)
            {
                for (int i = 0; i <= models.Length - 1; i++)
                {
                    lbModel.Items.Add(models[i].Model);
                }
            }
        }

        private void lbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing lbModel when the year or make changes raises this event with SelectedItem
            // null.
            if (lbModel.SelectedItem == null)
            {
                return;
            }

            ModelID = AppState.cModel.GetModelFromName(models, lbModel.SelectedItem.ToString()).ModelID;

            lbEngine.Items.Clear();

            engines = AppState.cEngine.GetEngineArray(lbYear.SelectedItem.ToString(), lbMake.SelectedItem.ToString(), lbModel.SelectedItem.ToString(), null, null, 1, AppState.VehicleConnection.cnn, false, ref AppState.err);
            if (engines != null)
            {
                for (int i = 0; i <= engines.Length - 1; i++)
                {
                    lbEngine.Items.Add(engines[i].EngineString);
                }
            }

        }

        private void lbEngine_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void clbYear_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lbItems.SelectedItem == null)
            {
                return;
            }

            // Split with a char array splits on every '>', so "Title>>>Desc" yields four parts
            // with two empty ones between, and index 3 is the description. This holds only while
            // neither the title nor the description contains '>'.
            string sep = ">>>";
            char[] sepc = sep.ToCharArray();
            string[] ls = lbItems.SelectedItem.ToString().Split(sepc);

            string title = ls[0];
            string desc=ls[3];

            // Rows are matched by group, subgroup, title and description (an empty one also matches
            // the NULL that SaveItem writes for it), so every duplicate with the same text is
            // deleted. Single quotes are doubled to keep them inside the SQL string literals.
            string query = "DELETE FROM tblItems WHERE GroupID = " + GroupID + " AND SubGroupID = " + SubGroupID +
                " AND Title = '" + title.Replace("'", "''") + "' AND (Description = '" + desc.Replace("'", "''") + "'" + (desc == "" ? " OR Description IS NULL)" : ")");

            AppState.sdr_sql.ExecuteQuery(query, AppState.PrimaryConnection.cnn, false, false, ref AppState.err);

            tbLabor.Text = "";
            tbDesc.Text = "";

            PopItems();
        }

        private void PopItems()
        {
            lbItems.Items.Clear();

            items = AppState.cFenroZo.GetItemArray(GroupID, SubGroupID, AppState.PrimaryConnection.cnn);
            if (items != null)
            {
                for (int i = 0; i <= items.Length - 1; i++)
                {
                    // This ">>>" format is parsed back by llDelete_LinkClicked, so both must
                    // change together.
                    lbItems.Items.Add(items[i].Title + ">>>" + items[i].Desc);
                }
            }

        }

    }
}
