using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using rw;

namespace rw5 {
    /// <summary>
    /// Lists computers holding a licence, shows used against allowed counts, and frees a selected
    /// licence after confirmation.
    /// </summary>
    public class fLicense : System.Windows.Forms.Form {
        private const string HELP_FILE = "main_licenses.aspx";

        #region Fields (16) 

        private Button btClose;
        private Button btRemove;
        private rw.dll.cLicense.License[] arrLic = null;
        private IContainer components = null;
        private GroupBox gbLicense;
        private LinkLabel llHelp;
        private rw.dll.cLicense.License lic = new rw.dll.cLicense.License();
        private Panel pnlBottom;
        private Panel pnlLicense;
        private Panel pnlRight;
        private Panel pnlTop;
        private TextBox tbTotal;
        private TextBox tbUsed;
        private Label lblTotal;
        private Label lblUsed;
        private ListView lvLicense;

        #endregion Fields 

        #region Constructors (1) 

        public fLicense() {
            InitializeComponent();
        }
        #endregion Constructors 

        #region Methods (11) 

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            switch (keyData) {
                // F1 opens the same help page as the Help link.
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return false;
        }

        private void btRemove_Click(object sender, EventArgs e) {
            // lic holds the last selected row. The button is enabled only while a row is selected.
            // No is the default, so pressing Enter does not remove.
            if (pub.sdr_forms.avMessageBox(this,
                rw.dll.Properties.Resources.licRemoveMachine1 +
                    lic.Machine.ToUpper() +
                    rw.dll.Properties.Resources.licRemoveMachine2,
                rw.dll.Properties.Resources.licRemoveMachineCap,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2,
                    pub.set.av.EnableSpeech) == DialogResult.Yes) {

                // On failure nothing is refreshed and no restart notice is shown.
                if (pub.cLicense.RemoveLicense(pub.CID, pub.co.CompanyID, lic.LicenseID, pub.rwCnn.cnn, false, ref pub.err)) {
                    //recreate array of remaining license records
                    arrLic = pub.cLicense.GetLicenseArray(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);

                    //refresh list and license total
                    this.PopList();
                    // Must follow PopList, because the used count is taken from the rebuilt list.
                    this.PopFields();

                    pub.sdr_forms.avMessageBox(this,
                        rw.dll.Properties.Resources.msgRestartReq,
                        rw.dll.Properties.Resources.msgRestartReqCap,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        pub.set.av.EnableSpeech);
                }

            }
        }

        private void fLicense_FormClosing(object sender, FormClosingEventArgs e) {
            //remove large object
            arrLic = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fLicense_Load(object sender, EventArgs e) {
            pub.cMain.SetFont(this);
            // Must load before PopList, which reads arrLic.Length.
            arrLic = pub.cLicense.GetLicenseArray(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
            this.PopList();
            this.PopFields();
            this.SetToolTips();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void lvLicense_SelectedIndexChanged(object sender, EventArgs e) {
            if (lvLicense.SelectedIndices.Count != 0) {
                // MultiSelect is off, so index 0 is the only selection. The text parses because it
                // came from LicenseID.ToString().
                this.lic.LicenseID = Convert.ToInt32(lvLicense.Items[lvLicense.SelectedIndices[0]].Text);
                this.lic.Machine = lvLicense.Items[lvLicense.SelectedIndices[0]].SubItems[1].Text;
                this.btRemove.Enabled = true;
            } else {
                this.btRemove.Enabled = false;
            }
        }

        private void PopFields() {
            //used licenses
            this.tbUsed.Text = this.lvLicense.Items.Count.ToString();
            //total licenses
            this.tbTotal.Text = pub.set.modules.users.ToString();
        }

        /// <summary>
        /// Requires arrLic to be non-null. It shows only records not marked Removed.
        /// </summary>
        private void PopList() {
            // Clear removes columns as well as items, so the columns are added again on every
            // call. Without it, a refresh would duplicate them.
            this.lvLicense.Clear();

            // Sized to the full array but filled only for records not marked Removed, so skipped
            // slots stay null.
            ListViewItem[] lvItem = new ListViewItem[this.arrLic.Length];

            // The zero-width first column holds the LicenseID out of sight.
            // lvLicense_SelectedIndexChanged reads item Text as the ID and SubItems[1] as the
            // machine, so keep this column order.
            this.lvLicense.Columns.Add("", 0,
                HorizontalAlignment.Right);

            this.lvLicense.Columns.Add(rw.dll.Properties.Resources.licComputer, 200,
                HorizontalAlignment.Left);

            this.lvLicense.Columns.Add(rw.dll.Properties.Resources.licClient, 199,
                HorizontalAlignment.Left);

            this.lvLicense.Columns.Add(rw.dll.Properties.Resources.licLoggedOn, 90,
                HorizontalAlignment.Center);

            this.lvLicense.Columns.Add(rw.dll.Properties.Resources.licTerm, 90,
                HorizontalAlignment.Center);

            for (int i = 0; i <= (arrLic.Length - 1); i++) {

                string[] lv = new String[5];

                if (!this.arrLic[i].Removed) {
                    lv[0] = arrLic[i].LicenseID.ToString();
                    lv[1] = arrLic[i].Machine;
                    lv[2] = arrLic[i].ClientMachine;

                    if (arrLic[i].LoggedOn) {
                        lv[3] = rw.dll.Properties.Resources.sYes;
                    } else {
                        lv[3] = rw.dll.Properties.Resources.sNo;
                    }

                    if (arrLic[i].Terminal) {
                        lv[4] = rw.dll.Properties.Resources.sYes;
                    } else {
                        lv[4] = rw.dll.Properties.Resources.sNo;
                    }

                    lvItem[i] = new ListViewItem(lv, -1,
                        System.Drawing.SystemColors.ControlText,
                        System.Drawing.SystemColors.Window,
                        pub.print.FONTMS_975_BOLD);

                    this.lvLicense.Items.Add(lvItem[i]);
                }
            }

            lvItem = null;
        }

        private void SetToolTips() {
            if (pub.set.opt.ShowToolTips) {
                // Clears existing tips on pub.set.tt before this form's controls are set.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btRemove, rw.dll.Properties.ResourcesTT.ttLicenseRemove);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttLicenseClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(tbUsed, rw.dll.Properties.ResourcesTT.ttLicenseUsed);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttLicenseTotal);
                pub.set.tt.SetToolTip(lvLicense, rw.dll.Properties.ResourcesTT.ttLicenses);
            } //tool tips
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = (new System.ComponentModel.ComponentResourceManager(typeof(fLicense)));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.btRemove = new System.Windows.Forms.Button();
            this.pnlLicense = new System.Windows.Forms.Panel();
            this.gbLicense = new System.Windows.Forms.GroupBox();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.tbUsed = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblUsed = new System.Windows.Forms.Label();
            this.lvLicense = new System.Windows.Forms.ListView();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlLicense.SuspendLayout();
            this.gbLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 352);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(730, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(678, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 23);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(730, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btRemove);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(640, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 327);
            this.pnlRight.TabIndex = 0;
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            // 
            // btRemove
            // 
            this.btRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemove.Enabled = false;
            this.btRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRemove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btRemove.Image = global::rw.dll.Properties.Resources.iRemove32;
            this.btRemove.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btRemove.Location = new System.Drawing.Point(5, 5);
            this.btRemove.Name = "btRemove";
            this.btRemove.Size = new System.Drawing.Size(80, 60);
            this.btRemove.TabIndex = 0;
            this.btRemove.Text = "&Remove";
            this.btRemove.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btRemove.Click += new System.EventHandler(this.btRemove_Click);
            // 
            // pnlLicense
            // 
            this.pnlLicense.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLicense.Controls.Add(this.gbLicense);
            this.pnlLicense.Location = new System.Drawing.Point(0, 25);
            this.pnlLicense.Name = "pnlLicense";
            this.pnlLicense.Size = new System.Drawing.Size(640, 327);
            this.pnlLicense.TabIndex = 1;
            // 
            // gbLicense
            // 
            this.gbLicense.Controls.Add(this.tbTotal);
            this.gbLicense.Controls.Add(this.tbUsed);
            this.gbLicense.Controls.Add(this.lblTotal);
            this.gbLicense.Controls.Add(this.lblUsed);
            this.gbLicense.Controls.Add(this.lvLicense);
            this.gbLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLicense.Location = new System.Drawing.Point(10, 10);
            this.gbLicense.Name = "gbLicense";
            this.gbLicense.Size = new System.Drawing.Size(620, 295);
            this.gbLicense.TabIndex = 0;
            this.gbLicense.TabStop = false;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.Location = new System.Drawing.Point(366, 44);
            this.tbTotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.ReadOnly = true;
            this.tbTotal.Size = new System.Drawing.Size(100, 26);
            this.tbTotal.TabIndex = 3;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbUsed
            // 
            this.tbUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUsed.Location = new System.Drawing.Point(157, 44);
            this.tbUsed.Name = "tbUsed";
            this.tbUsed.ReadOnly = true;
            this.tbUsed.Size = new System.Drawing.Size(100, 26);
            this.tbUsed.TabIndex = 1;
            this.tbUsed.TabStop = false;
            this.tbUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(368, 25);
            this.lblTotal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(96, 16);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "Total Licenses";
            // 
            // lblUsed
            // 
            this.lblUsed.AutoSize = true;
            this.lblUsed.Location = new System.Drawing.Point(161, 25);
            this.lblUsed.Name = "lblUsed";
            this.lblUsed.Size = new System.Drawing.Size(91, 16);
            this.lblUsed.TabIndex = 0;
            this.lblUsed.Text = "Used Liceses";
            // 
            // lvLicense
            // 
            this.lvLicense.FullRowSelect = true;
            this.lvLicense.GridLines = true;
            this.lvLicense.HideSelection = false;
            this.lvLicense.Location = new System.Drawing.Point(10, 84);
            this.lvLicense.MultiSelect = false;
            this.lvLicense.Name = "lvLicense";
            this.lvLicense.Size = new System.Drawing.Size(600, 200);
            this.lvLicense.TabIndex = 4;
            this.lvLicense.UseCompatibleStateImageBehavior = false;
            this.lvLicense.View = System.Windows.Forms.View.Details;
            this.lvLicense.SelectedIndexChanged += new System.EventHandler(this.lvLicense_SelectedIndexChanged);
            // 
            // fLicense
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(730, 377);
            this.Controls.Add(this.pnlLicense);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fLicense";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Computer/User Licenses";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLicense_FormClosing);
            this.Load += new System.EventHandler(this.fLicense_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlLicense.ResumeLayout(false);
            this.gbLicense.ResumeLayout(false);
            this.gbLicense.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Methods 
    }
}
