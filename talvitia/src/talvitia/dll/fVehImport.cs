using System;
using System.IO;
using System.Windows.Forms;

namespace talvitia.dll
{
    public partial class fVehImport : System.Windows.Forms.Form
    {
        private string CoName = null;

        public fVehImport()
        {
            InitializeComponent();

            // This runs after InitializeComponent has wired tbData_TextChanged, so the assignment
            // on the next line enables Import, which the designer starts disabled.
            tbSQL.Text = "sqlhost.example";
            tbData.Text = "sqlhost.example";
        }



        #region Form Events

        private void fVehImport_Load(object sender, System.EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);
            pub.sdr_sql.PopDBCombo(this.cbDB);
            tbData.Focus();
        }

        private void fVehImport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            if (pub.fMenu != null)
            {
                pub.fMenu.Activate();
            }
        }

        #endregion

        #region Form Objects

        #region Button

        private void btClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btImport_Click(object sender, System.EventArgs e)
        {
            bool sAccess = false;

            // IndexOf is case-sensitive, so a path with ".MDB" is not matched. Text without "mdb"
            // skips the file check and is passed with the flag set.
            if (tbData.Text.IndexOf("mdb") == -1) { sAccess = true; }
            else if (!System.IO.File.Exists(tbData.Text))
            {
                MessageBox.Show(this, talvitia.dll.Properties.Resources.msgFileNotFound);
                return;
            }

            // Inputs stay locked while ImportVeh runs so the source and options cannot change
            // mid-import. They are unlocked below only after a failed import, because success
            // closes the form.
            btImport.Enabled = false; btClose.Enabled = false;
            gbSQL.Enabled = false; gbData.Enabled = false;
            chkImportLabor.Enabled = false; chkImportVIN.Enabled = false;

            pub.cVehImport = new cVehImport();

            // CoName stays null unless GetRWDBInfo has run through the Info link or a database
            // selection.
            if (pub.cVehImport.ImportVeh(this, sAccess, tbData.Text, cbDB.Text, tbSQL.Text, chkImportLabor.Checked, chkImportVIN.Checked, CoName, false, ref pub.err))
            {
                MessageBox.Show(this, talvitia.dll.Properties.Resources.msgImportSuccess);
                this.Close();
            }

            btImport.Enabled = true; btClose.Enabled = true;
            gbSQL.Enabled = true; gbData.Enabled = true;
            chkImportLabor.Enabled = true; chkImportVIN.Enabled = true;
        }

        #endregion

        #region CheckBox Events

        private void chkSQL_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkSQL.Checked == true)
            {
                cbDB.Visible = true;
                // At x=17, a width of 465 ends at 482, clear of cbDB at 487. A width of 570 ends
                // at 587, before Browse at 591.
                tbData.Width = 465;
                llData.Enabled = false;
                llInfo.Visible = true;
            }
            else
            {
                cbDB.Visible = false;
                tbData.Width = 570;
                llData.Enabled = true;
                llInfo.Visible = false;
            }

            if (tbData.Text.Length == 0) { btImport.Enabled = false; }
            else { btImport.Enabled = true; }
        }

        private void cbDB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tbData.Text.Length == 0)
            {
                btImport.Enabled = false;
            }
            else
            {
                btImport.Enabled = true;
                // Passing nulls works because the handler ignores its arguments. This fills CoName
                // before any import.
                llInfo_LinkClicked(null, null);
            }
        }

        #endregion

        #region LinkLabels

        private void llData_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Title = talvitia.dll.Properties.Resources.sDBImportFile;
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                tbData.Text = ofd.FileName;
                btImport.Focus();
            }

            ofd = null;
        }

        private void llInfo_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string DBVersion = null;
            pub.sdr_sql.GetRWDBInfo(tbData.Text, cbDB.Text, ref DBVersion, ref CoName, false, ref pub.err);
            MessageBox.Show(talvitia.dll.Properties.Resources.sVersionCS + DBVersion + " - " + CoName);
        }

        #endregion

        private void tbData_TextChanged(object sender, System.EventArgs e)
        {
            if (tbData.Text.Length == 0)
            {
                btImport.Enabled = false;
            }
            else
            {
                btImport.Enabled = true;
            }
        }

        #endregion

    }


}
