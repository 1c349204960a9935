using System;
using System.Windows.Forms;

namespace rw5 {
    /// <summary>
    /// fSelLoc -- This form is the standard way for the user to select
    /// locations when constructing reports
    /// </summary>
    public class fSelLoc : Form {
        private const string HELP_FILE = "co_loc_sel.aspx";
        private Panel         pnlBottom;
        private LinkLabel     llHelp;
        private Panel         pnlTop;
        private Panel         pnlRight;
        private Button        btClose;
        private Button        btOK;
        private LinkLabel     llClear;
        private RadioButton   rbDistricts;
        private CheckedListBox clbLoc;
        private LinkLabel     llSelAll;
        private RadioButton   rbStores;
        private Panel         pnlLoc;
        /// <summary>
        /// array of distinct districts (only used if choosing by district)
        /// </summary>
        private string[]      district = null;
        /// <summary>
        /// skip the over and back and over and back.
        /// </summary>
        private bool          skip = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// default constructor
        /// </summary>
        public fSelLoc() {
            InitializeComponent();
        }
        /// <summary>
        /// Handle the command keys (F1 shows help)
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            Keys keyPressed = keyData;
            switch (keyPressed) {
            case Keys.F1:
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Closes the dialog box and sets up to return the selected locations
        /// </summary>
        private void btOK_Click(object sender, System.EventArgs e) {
            pub.ReportCoString = null;   //set string of stores
            // Sized from the checked count only to test for none. With nothing checked it stays an
            // empty array, not null, ReportCoString stays null, and the dialog remains open.
            pub.AllLocCoIDs = new int[clbLoc.CheckedItems.Count];    //Zero the Global
            if (pub.AllLocCoIDs.Length == 0) {   //Empty array
                pub.sdr_forms.avMessageBox(this,
                    rw.dll.Properties.Resources.sSelLocNone,
                    rw.dll.Properties.Resources.sSelLocNoneCap, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
            } else {
                // The flag tells GetAllLocCoIDs whether the checked names are districts or store
                // names.
                pub.AllLocCoIDs = pub.cCo.GetAllLocCoIDs(clbLoc, pub.arrCoAll, rbDistricts.Checked);
                for (int x = 0; x <= clbLoc.CheckedItems.Count - 1; x++) {
                    // Appending to the null string works because C# concatenation treats null as
                    // empty.
                    pub.ReportCoString += clbLoc.CheckedItems[x].ToString() + ", ";
                }
                // At least one item is checked here, so there is always a trailing ", " to cut:
                // "Store1, Store2, " (16) becomes "Store1, Store2" (14).
                pub.ReportCoString = pub.ReportCoString.Substring(0, pub.ReportCoString.Length - 2); //take off extra ", "
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// pick something from the combo
        /// </summary>
        private void clbLoc_SelectedIndexChanged(object sender, EventArgs e) {
            // pub.AllLocCoIDs is rewritten as the user clicks, so leaving by Close does not
            // restore the list the dialog opened with.
            pub.AllLocCoIDs = pub.cCo.GetAllLocCoIDs(clbLoc, pub.arrCoAll, rbDistricts.Checked);
        }
        /// <summary>
        /// Form is closing - clean up
        /// </summary>
        private void fSelLoc_FormClosing(object sender,
            FormClosingEventArgs e) {
            district = null;
            // Makes sure garbage collection is performed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        /// <summary>
        /// Takes care of checking out some stuff when the form is loaded.
        /// </summary>
        private void fSelLoc_Load(object sender, System.EventArgs e) {
            pub.cMain.SetFont(this);    //set font to standard
            // district must be filled before PopLocCombo and before the Select All and Clear All
            // links, which read it in District mode.
            district = GetDisctrictFromCo();    //get districts
            PopLocCombo();  //populate stores clb
            SetToolTips();  //ToolTips
        }
        /// <summary>
        /// Button for clearing combo
        /// </summary>
        private void llClear_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e) {
            // Rebuilds the list unchecked from the current mode instead of unticking the existing
            // items.
            clbLoc.Items.Clear();
            if (rbStores.Checked) {
                for(int i=0;i<=pub.arrCo.Length-1;i++){
                    clbLoc.Items.Add(pub.arrCo[i].StoreName, false);
                }
            } else {
                for(int i=0;i<=district.Length-1;i++){
                    clbLoc.Items.Add(district[i], false);
                }
            }
        }
        /// <summary>
        /// Button for helping
        /// </summary>
        private void llHelp_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e) {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }
        /// <summary>
        /// Button for selecting all
        /// </summary>
        private void llSelAll_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e) {
            // Same rebuild as Clear All, with every item checked.
            clbLoc.Items.Clear();
            if (rbStores.Checked) {
                for(int i=0;i<=pub.arrCo.Length-1;i++){
                    clbLoc.Items.Add(pub.arrCo[i].StoreName, true);
                }
            } else {
                for(int i=0;i<=district.Length-1;i++){
                    clbLoc.Items.Add(district[i], true);
                }
            }
        }
        /// <summary>
        /// check the district in company
        /// </summary>
        /// <param name="ID">company id</param>
        /// <param name="District">district</param>
        /// <returns>boolean</returns>
        private bool CheckDistrictInCoID(int ID, string District){
            bool res = false;
            for (int i=0; i<=pub.arrCo.Length-1; i++){
                // True when one company row has both this ID and this district.
                if (ID == pub.arrCo[i].CompanyID && District == pub.arrCo[i].District){
                    res = true;
                    break;
                }
            }
            return res;
        }
        /// <summary>
        /// Get the distinct districts from the Company table
        /// </summary>
        private string[] GetDisctrictFromCo(){
            // Needs at least one entry in pub.arrCo, since arrCo[0] seeds the list. Districts keep
            // first-seen order and compare with string ==, so a difference in case counts as
            // distinct: N, S, N, E gives N, S, E.
            string[] res = new string[1];   //sort of an initial array
            res[0] = pub.arrCo[0].District;
            string district = pub.arrCo[0].District;
            for (int i=0; i<=pub.arrCo.Length-1; i++) {
                bool match = false;
                for (int x=0; x<=res.Length-1; x++) {
                    if (res[x] == pub.arrCo[i].District) {
                        match = true;
                        break;
                    }
                }
                if (!match) {   //no match found
                    Array.Resize(ref res, res.Length + 1);
                    res[res.Length - 1] = pub.arrCo[i].District;
                }
            }
            return res;
        }
        /// <summary>
        /// Populate the Stores Combo
        /// </summary>
        private void PopLocCombo() {
            clbLoc.Items.Clear();
            if (rbStores.Checked) {
                //Fill items "Checked" if in the AllCoIDs
                for (int i=0;i<=pub.arrCo.Length-1;i++) {
                    bool check = false;
                    // A null pub.AllLocCoIDs checks every item; an empty array checks none.
                    if (pub.AllLocCoIDs != null){
                        for (int x=0;x<=pub.AllLocCoIDs.Length-1;x++){
                            // A store is checked when the CompanyID found for its name is among
                            // the selected IDs.
                            if (pub.cCo.GetCompanyFromStoreName(pub.arrCo, pub.arrCo[i].StoreName).CompanyID == pub.AllLocCoIDs[x]){
                                check = true;
                                break;
                            }
                        }
                    } else {    //Repair Order
                        check = true;
                    }
                    clbLoc.Items.Add(pub.arrCo[i].StoreName, check);
                }
            } else {
                for (int i=0;i<=district.Length-1;i++) {
                    bool check = false;
                    if (pub.AllLocCoIDs != null){
                        for (int x=0;x<=pub.AllLocCoIDs.Length-1;x++){
                            // A district is checked when any selected ID belongs to a company in
                            // that district.
                            if (CheckDistrictInCoID(pub.AllLocCoIDs[x], district[i])) {
                                check = true;
                                break;
                            }
                        }
                    } else {    //Repair Order
                        check = true;
                    }
                    clbLoc.Items.Add(district[i], check);
                }
            }
        }
        /// <summary>
        /// Set up the ToolTips here
        /// </summary>
        private void SetToolTips() {
            if (pub.set.opt.ShowToolTips) {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOK,       rw.dll.Properties.ResourcesTT.ttReportSelLocOK);
                pub.set.tt.SetToolTip(btClose,    rw.dll.Properties.ResourcesTT.ttReportSelLocClose);
                pub.set.tt.SetToolTip(llHelp,     rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(rbStores,   rw.dll.Properties.ResourcesTT.ttReportSelLocStores);
                pub.set.tt.SetToolTip(rbDistricts,rw.dll.Properties.ResourcesTT.ttReportSelLocDistricts);
                pub.set.tt.SetToolTip(clbLoc,     rw.dll.Properties.ResourcesTT.ttReportSelLoc);
                pub.set.tt.SetToolTip(llSelAll,   rw.dll.Properties.ResourcesTT.ttReportSelLocSelAll);
                pub.set.tt.SetToolTip(llClear,    rw.dll.Properties.ResourcesTT.ttReportSelLocClear);
            }
        }
        /// <summary>
        /// Checked event for Select Locations
        /// </summary>
        private void rbStores_CheckedChanged(object sender, EventArgs e) {
            // Both buttons raise CheckedChanged on a switch. The Checked test rebuilds the list
            // and plays the sound once, for the newly chosen mode.
            if (rbStores.Checked && !skip) {
                PopLocCombo();
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }
        /// <summary>
        /// Checked event for Select District
        /// </summary>
        private void rbDistricts_CheckedChanged(object sender, EventArgs e) {
            if (rbDistricts.Checked && !skip) {
                PopLocCombo();
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }
        #region Dispose
        /// <summary>
        /// Clean up the resources used
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region fReportSelLoc Initialization
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSelLoc));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.rbStores = new System.Windows.Forms.RadioButton();
            this.rbDistricts = new System.Windows.Forms.RadioButton();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.llClear = new System.Windows.Forms.LinkLabel();
            this.clbLoc = new System.Windows.Forms.CheckedListBox();
            this.llSelAll = new System.Windows.Forms.LinkLabel();
            this.pnlLoc = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlLoc.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 332);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(300, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(248, 0);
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
            this.pnlTop.Size = new System.Drawing.Size(300, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // rbStores
            // 
            this.rbStores.AutoSize = true;
            this.rbStores.BackColor = System.Drawing.Color.Transparent;
            this.rbStores.Checked = true;
            this.rbStores.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbStores.Location = new System.Drawing.Point(30, 2);
            this.rbStores.Name = "rbStores";
            this.rbStores.Size = new System.Drawing.Size(65, 20);
            this.rbStores.TabIndex = 0;
            this.rbStores.TabStop = true;
            this.rbStores.Text = "&Stores";
            this.rbStores.UseVisualStyleBackColor = false;
            this.rbStores.CheckedChanged += new System.EventHandler(this.rbStores_CheckedChanged);
            // 
            // rbDistricts
            // 
            this.rbDistricts.AutoSize = true;
            this.rbDistricts.BackColor = System.Drawing.Color.Transparent;
            this.rbDistricts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDistricts.Location = new System.Drawing.Point(113, 2);
            this.rbDistricts.Name = "rbDistricts";
            this.rbDistricts.Size = new System.Drawing.Size(73, 20);
            this.rbDistricts.TabIndex = 1;
            this.rbDistricts.Text = "&Districts";
            this.rbDistricts.UseVisualStyleBackColor = false;
            this.rbDistricts.CheckedChanged += new System.EventHandler(this.rbDistricts_CheckedChanged);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btOK);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(210, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 307);
            this.pnlRight.TabIndex = 1;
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
            // btOK
            // 
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.ForeColor = System.Drawing.Color.Blue;
            this.btOK.Image = rw.dll.Properties.Resources.iCheck32;
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOK.Location = new System.Drawing.Point(5, 5);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 60);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "&Okay";
            this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // llClear
            // 
            this.llClear.AutoSize = true;
            this.llClear.BackColor = System.Drawing.Color.LightSteelBlue;
            this.llClear.Location = new System.Drawing.Point(134, 285);
            this.llClear.Name = "llClear";
            this.llClear.Size = new System.Drawing.Size(45, 13);
            this.llClear.TabIndex = 4;
            this.llClear.TabStop = true;
            this.llClear.Text = "Clear All";
            this.llClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llClear_LinkClicked);
            // 
            // clbLoc
            // 
            this.clbLoc.BackColor = System.Drawing.SystemColors.Window;
            this.clbLoc.CheckOnClick = true;
            this.clbLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbLoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clbLoc.FormattingEnabled = true;
            this.clbLoc.Location = new System.Drawing.Point(30, 23);
            this.clbLoc.Name = "clbLoc";
            this.clbLoc.Size = new System.Drawing.Size(150, 259);
            this.clbLoc.TabIndex = 2;
            this.clbLoc.SelectedIndexChanged += new System.EventHandler(this.clbLoc_SelectedIndexChanged);
            // 
            // llSelAll
            // 
            this.llSelAll.AutoSize = true;
            this.llSelAll.BackColor = System.Drawing.Color.LightSteelBlue;
            this.llSelAll.Location = new System.Drawing.Point(33, 285);
            this.llSelAll.Name = "llSelAll";
            this.llSelAll.Size = new System.Drawing.Size(51, 13);
            this.llSelAll.TabIndex = 3;
            this.llSelAll.TabStop = true;
            this.llSelAll.Text = "Select All";
            this.llSelAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSelAll_LinkClicked);
            // 
            // pnlLoc
            // 
            this.pnlLoc.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlLoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoc.Controls.Add(this.clbLoc);
            this.pnlLoc.Controls.Add(this.rbStores);
            this.pnlLoc.Controls.Add(this.llClear);
            this.pnlLoc.Controls.Add(this.rbDistricts);
            this.pnlLoc.Controls.Add(this.llSelAll);
            this.pnlLoc.Location = new System.Drawing.Point(0, 25);
            this.pnlLoc.Name = "pnlLoc";
            this.pnlLoc.Size = new System.Drawing.Size(210, 307);
            this.pnlLoc.TabIndex = 0;
            // 
            // fSelLoc
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(300, 357);
            this.Controls.Add(this.pnlLoc);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSelLoc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Locations";
            this.Load += new System.EventHandler(this.fSelLoc_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSelLoc_FormClosing);
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlLoc.ResumeLayout(false);
            this.pnlLoc.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
