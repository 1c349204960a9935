using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// The service reminder templates. As a picker (Setup false, modal) Create returns OK with the
    /// chosen template in pub.servRemTemp; in setup (an MDI child of the report window) templates
    /// are added, opened in fServRemTempEdit and deleted.
    /// </summary>
    public partial class fServRemTempSel : Form
    {
        private const string HELP_FILE = "co_serv_rem_temp.aspx";

        private OleDbConnection cnn = new OleDbConnection();
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private bool setup = false;
        private bool skip = false;
        private bool Del = false;
        private bool fromEdit = false;
        private int iLen = 0;

        public fServRemTempSel(bool Setup)
        {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            setup = Setup;
            cnn = pub.cMain.SetCnn(false);
            btCreate.Visible = !setup;
            btNew.Visible = setup;
            btOpen.Visible = setup;
            btDelete.Visible = setup;
            if (!setup)
            {
                AcceptButton = btCreate;
            }
            if (!pub.set.modules.ML)
            {
                chkAllLoc.Visible = false;
            }
            if (pub.set.modules.Demo)
            {
                btNew.Enabled = false;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fServRemTempSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopGrid();
            dgv.ClearSelection();
            SetButtons();
            SetToolTips();
        }

        /// <summary>
        /// Back from the editor the list is read again and the template edited is selected.
        /// </summary>
        private void fServRemTempSel_Activated(object sender, EventArgs e)
        {
            if (fromEdit)
            {
                fromEdit = false;
                PopGrid();
                FindRecord();
            }
            SetToolTips();
        }

        private void fServRemTempSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (setup)
            {
                pub.fServRemTempSel = null;
                if (pub.fReports != null)
                {
                    pub.fReports.Visible = true;
                }
            }
        }

        private void PopGrid()
        {
            pub.cServRemTemp.PopServRemTempDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, chkAllLoc.Checked, pub.set.modules.ML, cnn);
            // The search box finds titles through the sort column.
            if (dv != null && dv.Table.Columns.Contains("Title"))
            {
                dv.Sort = "[Title]";
            }
            dgv.DataSource = dv;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            if (dgv.Columns.Contains("ServRemTempID"))
            {
                dgv.Columns["ServRemTempID"].Visible = false;
                pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, false, 440, sdr_forms.ColAlign.Left, null);
            }
            lblTotal.Text = Resources.sCountCS + (dv == null ? 0 : dv.Count);
            SetButtons();
        }

        private void FindRecord()
        {
            dgv.ClearSelection();
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgv.Rows[i].Cells["ServRemTempID"].Value) == pub.servRemTemp.ServRemTempID)
                {
                    dgv.Rows[i].Selected = true;
                    dgv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            SetButtons();
        }

        private bool GetSelected()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return false;
            }
            pub.servRemTemp = pub.cServRemTemp.GetServRemTemp(pub.CID, Convert.ToInt32(dgv.SelectedRows[0].Cells["ServRemTempID"].Value), cnn, false, ref pub.err);
            return true;
        }

        private void SetButtons()
        {
            bool sel = dgv.SelectedRows.Count != 0;
            btCreate.Enabled = sel;
            btOpen.Enabled = sel;
            btDelete.Enabled = sel && !pub.set.modules.Demo;
        }

        private void btCreate_Click(object sender, EventArgs e)
        {
            if (GetSelected())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
            pub.servRemTemp = new cServRemTemp.ServiceReminderTemplate();
            OpenEdit();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            if (GetSelected())
            {
                OpenEdit();
            }
        }

        private void OpenEdit()
        {
            fromEdit = true;
            Visible = false;
            fServRemTempEdit f = new fServRemTempEdit(pub.servRemTemp);
            f.MdiParent = pub.app.Owner;
            f.Show();
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            string title = Convert.ToString(dgv.SelectedRows[0].Cells["Title"].Value);
            if (pub.sdr_forms.avMessageBox(this, Resources.msgRemove + title.ToUpper() + "'", Resources.msgRemoveCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (pub.cServRemTemp.DeleteServRemTemp(pub.CID, Convert.ToInt32(dgv.SelectedRows[0].Cells["ServRemTempID"].Value), cnn, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                }
                PopGrid();
                dgv.ClearSelection();
                SetButtons();
            }
        }

        private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAllLoc.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                PopGrid();
                dgv.ClearSelection();
                SetButtons();
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (setup)
            {
                btOpen_Click(sender, e);
            }
            else
            {
                btCreate_Click(sender, e);
            }
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            SetButtons();
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btCreate, ResourcesTT.ttServRemTempCreate);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttServRemTempNew);
                pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttServRemTempOpen);
                pub.set.tt.SetToolTip(btDelete, ResourcesTT.ttServRemTempDelete);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttServRemTempSelClose);
                pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttServRemTempSelAllLoc);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }
    }
}
