namespace talvitia.dll
{
    partial class fAddVehicle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbSubmodel = new System.Windows.Forms.ComboBox();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.cbMake = new System.Windows.Forms.ComboBox();
            this.lblMake = new System.Windows.Forms.Label();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.cbBody = new System.Windows.Forms.ComboBox();
            this.cbEngine = new System.Windows.Forms.ComboBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btAdd = new System.Windows.Forms.Button();
            this.llDelVeh = new System.Windows.Forms.LinkLabel();
            this.tbModel = new System.Windows.Forms.TextBox();
            this.tbSubmodel = new System.Windows.Forms.TextBox();
            this.cbBlock = new System.Windows.Forms.ComboBox();
            this.tbLiters = new System.Windows.Forms.TextBox();
            this.cbAsp = new System.Windows.Forms.ComboBox();
            this.cbFuel = new System.Windows.Forms.ComboBox();
            this.lblLiters = new System.Windows.Forms.Label();
            this.lblBlock = new System.Windows.Forms.Label();
            this.lblAsp = new System.Windows.Forms.Label();
            this.lblFuel = new System.Windows.Forms.Label();
            this.lblVehType = new System.Windows.Forms.Label();
            this.cbVehType = new System.Windows.Forms.ComboBox();
            this.chkBody = new System.Windows.Forms.CheckBox();
            this.chkSubmodel = new System.Windows.Forms.CheckBox();
            this.chkEngine = new System.Windows.Forms.CheckBox();
            this.lblVIN = new System.Windows.Forms.Label();
            this.tbVIN = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // cbSubmodel
            // 
            this.cbSubmodel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubmodel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSubmodel.FormattingEnabled = true;
            this.cbSubmodel.Location = new System.Drawing.Point(84, 102);
            this.cbSubmodel.MaxLength = 35;
            this.cbSubmodel.Name = "cbSubmodel";
            this.cbSubmodel.Size = new System.Drawing.Size(141, 24);
            this.cbSubmodel.TabIndex = 21;
            this.cbSubmodel.SelectedIndexChanged += new System.EventHandler(this.cbSubmodel_SelectedIndexChanged);
            // 
            // cbModel
            // 
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Location = new System.Drawing.Point(84, 72);
            this.cbModel.MaxLength = 35;
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(180, 24);
            this.cbModel.TabIndex = 19;
            this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
            // 
            // lblModel
            // 
            this.lblModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.ForeColor = System.Drawing.Color.Blue;
            this.lblModel.Location = new System.Drawing.Point(9, 76);
            this.lblModel.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(70, 16);
            this.lblModel.TabIndex = 18;
            this.lblModel.Text = "Model";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbMake
            // 
            this.cbMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMake.FormattingEnabled = true;
            this.cbMake.Location = new System.Drawing.Point(84, 42);
            this.cbMake.MaxLength = 30;
            this.cbMake.Name = "cbMake";
            this.cbMake.Size = new System.Drawing.Size(180, 24);
            this.cbMake.TabIndex = 15;
            this.cbMake.SelectedIndexChanged += new System.EventHandler(this.cbMake_SelectedIndexChanged);
            // 
            // lblMake
            // 
            this.lblMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMake.ForeColor = System.Drawing.Color.Blue;
            this.lblMake.Location = new System.Drawing.Point(9, 46);
            this.lblMake.Name = "lblMake";
            this.lblMake.Size = new System.Drawing.Size(70, 16);
            this.lblMake.TabIndex = 14;
            this.lblMake.Text = "Make";
            this.lblMake.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbYear
            // 
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new System.Drawing.Point(84, 12);
            this.cbYear.MaxLength = 4;
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(83, 24);
            this.cbYear.TabIndex = 17;
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.cbYear_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.ForeColor = System.Drawing.Color.Blue;
            this.lblYear.Location = new System.Drawing.Point(9, 16);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(70, 16);
            this.lblYear.TabIndex = 16;
            this.lblYear.Text = "Year";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbBody
            // 
            this.cbBody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBody.FormattingEnabled = true;
            this.cbBody.Location = new System.Drawing.Point(84, 132);
            this.cbBody.MaxLength = 35;
            this.cbBody.Name = "cbBody";
            this.cbBody.Size = new System.Drawing.Size(141, 24);
            this.cbBody.TabIndex = 23;
            this.cbBody.SelectedIndexChanged += new System.EventHandler(this.cbBody_SelectedIndexChanged);
            // 
            // cbEngine
            // 
            this.cbEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEngine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEngine.FormattingEnabled = true;
            this.cbEngine.Location = new System.Drawing.Point(84, 162);
            this.cbEngine.MaxLength = 35;
            this.cbEngine.Name = "cbEngine";
            this.cbEngine.Size = new System.Drawing.Size(294, 24);
            this.cbEngine.TabIndex = 25;
            this.cbEngine.SelectedIndexChanged += new System.EventHandler(this.cbEngine_SelectedIndexChanged);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(31, 238);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1118, 398);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 27;
            // 
            // btAdd
            // 
            this.btAdd.Enabled = false;
            this.btAdd.Location = new System.Drawing.Point(123, 192);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(75, 23);
            this.btAdd.TabIndex = 28;
            this.btAdd.Text = "Add";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // llDelVeh
            // 
            this.llDelVeh.AutoSize = true;
            this.llDelVeh.Location = new System.Drawing.Point(1005, 641);
            this.llDelVeh.Name = "llDelVeh";
            this.llDelVeh.Size = new System.Drawing.Size(76, 13);
            this.llDelVeh.TabIndex = 29;
            this.llDelVeh.TabStop = true;
            this.llDelVeh.Text = "Delete Vehicle";
            this.llDelVeh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelVeh_LinkClicked);
            // 
            // tbModel
            // 
            this.tbModel.Location = new System.Drawing.Point(283, 74);
            this.tbModel.Name = "tbModel";
            this.tbModel.Size = new System.Drawing.Size(169, 20);
            this.tbModel.TabIndex = 30;
            this.tbModel.TextChanged += new System.EventHandler(this.tbModel_TextChanged);
            // 
            // tbSubmodel
            // 
            this.tbSubmodel.Location = new System.Drawing.Point(320, 106);
            this.tbSubmodel.Name = "tbSubmodel";
            this.tbSubmodel.Size = new System.Drawing.Size(169, 20);
            this.tbSubmodel.TabIndex = 31;
            this.tbSubmodel.TextChanged += new System.EventHandler(this.tbSubmodel_TextChanged);
            // 
            // cbBlock
            // 
            this.cbBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBlock.FormattingEnabled = true;
            this.cbBlock.Location = new System.Drawing.Point(458, 162);
            this.cbBlock.MaxLength = 4;
            this.cbBlock.Name = "cbBlock";
            this.cbBlock.Size = new System.Drawing.Size(83, 24);
            this.cbBlock.TabIndex = 33;
            this.cbBlock.SelectedIndexChanged += new System.EventHandler(this.cbBlock_SelectedIndexChanged);
            // 
            // tbLiters
            // 
            this.tbLiters.Location = new System.Drawing.Point(384, 162);
            this.tbLiters.Name = "tbLiters";
            this.tbLiters.Size = new System.Drawing.Size(68, 20);
            this.tbLiters.TabIndex = 34;
            this.tbLiters.TextChanged += new System.EventHandler(this.tbLiters_TextChanged);
            // 
            // cbAsp
            // 
            this.cbAsp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAsp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAsp.FormattingEnabled = true;
            this.cbAsp.Location = new System.Drawing.Point(559, 163);
            this.cbAsp.MaxLength = 4;
            this.cbAsp.Name = "cbAsp";
            this.cbAsp.Size = new System.Drawing.Size(136, 24);
            this.cbAsp.TabIndex = 35;
            this.cbAsp.SelectedIndexChanged += new System.EventHandler(this.cbAsp_SelectedIndexChanged);
            // 
            // cbFuel
            // 
            this.cbFuel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuel.FormattingEnabled = true;
            this.cbFuel.Location = new System.Drawing.Point(701, 162);
            this.cbFuel.MaxLength = 4;
            this.cbFuel.Name = "cbFuel";
            this.cbFuel.Size = new System.Drawing.Size(161, 24);
            this.cbFuel.TabIndex = 36;
            this.cbFuel.SelectedIndexChanged += new System.EventHandler(this.cbFuel_SelectedIndexChanged);
            // 
            // lblLiters
            // 
            this.lblLiters.AutoSize = true;
            this.lblLiters.Location = new System.Drawing.Point(381, 146);
            this.lblLiters.Name = "lblLiters";
            this.lblLiters.Size = new System.Drawing.Size(32, 13);
            this.lblLiters.TabIndex = 37;
            this.lblLiters.Text = "Liters";
            // 
            // lblBlock
            // 
            this.lblBlock.AutoSize = true;
            this.lblBlock.Location = new System.Drawing.Point(455, 143);
            this.lblBlock.Name = "lblBlock";
            this.lblBlock.Size = new System.Drawing.Size(34, 13);
            this.lblBlock.TabIndex = 38;
            this.lblBlock.Text = "Block";
            // 
            // lblAsp
            // 
            this.lblAsp.AutoSize = true;
            this.lblAsp.Location = new System.Drawing.Point(556, 143);
            this.lblAsp.Name = "lblAsp";
            this.lblAsp.Size = new System.Drawing.Size(53, 13);
            this.lblAsp.TabIndex = 39;
            this.lblAsp.Text = "Aspiration";
            // 
            // lblFuel
            // 
            this.lblFuel.AutoSize = true;
            this.lblFuel.Location = new System.Drawing.Point(698, 143);
            this.lblFuel.Name = "lblFuel";
            this.lblFuel.Size = new System.Drawing.Size(27, 13);
            this.lblFuel.TabIndex = 40;
            this.lblFuel.Text = "Fuel";
            // 
            // lblVehType
            // 
            this.lblVehType.AutoSize = true;
            this.lblVehType.Location = new System.Drawing.Point(455, 48);
            this.lblVehType.Name = "lblVehType";
            this.lblVehType.Size = new System.Drawing.Size(69, 13);
            this.lblVehType.TabIndex = 42;
            this.lblVehType.Text = "Vehicle Type";
            // 
            // cbVehType
            // 
            this.cbVehType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVehType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVehType.FormattingEnabled = true;
            this.cbVehType.Location = new System.Drawing.Point(458, 68);
            this.cbVehType.MaxLength = 4;
            this.cbVehType.Name = "cbVehType";
            this.cbVehType.Size = new System.Drawing.Size(136, 24);
            this.cbVehType.TabIndex = 41;
            this.cbVehType.SelectedIndexChanged += new System.EventHandler(this.cbVehType_SelectedIndexChanged);
            // 
            // chkBody
            // 
            this.chkBody.AutoSize = true;
            this.chkBody.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBody.Location = new System.Drawing.Point(28, 132);
            this.chkBody.Name = "chkBody";
            this.chkBody.Size = new System.Drawing.Size(50, 17);
            this.chkBody.TabIndex = 43;
            this.chkBody.Text = "Body";
            this.chkBody.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBody.UseVisualStyleBackColor = true;
            this.chkBody.CheckedChanged += new System.EventHandler(this.chkBody_CheckedChanged);
            // 
            // chkSubmodel
            // 
            this.chkSubmodel.AutoSize = true;
            this.chkSubmodel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSubmodel.Location = new System.Drawing.Point(5, 106);
            this.chkSubmodel.Name = "chkSubmodel";
            this.chkSubmodel.Size = new System.Drawing.Size(73, 17);
            this.chkSubmodel.TabIndex = 44;
            this.chkSubmodel.Text = "Submodel";
            this.chkSubmodel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSubmodel.UseVisualStyleBackColor = true;
            this.chkSubmodel.CheckedChanged += new System.EventHandler(this.chkSubmodel_CheckedChanged);
            // 
            // chkEngine
            // 
            this.chkEngine.AutoSize = true;
            this.chkEngine.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEngine.Location = new System.Drawing.Point(19, 163);
            this.chkEngine.Name = "chkEngine";
            this.chkEngine.Size = new System.Drawing.Size(59, 17);
            this.chkEngine.TabIndex = 45;
            this.chkEngine.Text = "Engine";
            this.chkEngine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEngine.UseVisualStyleBackColor = true;
            this.chkEngine.CheckedChanged += new System.EventHandler(this.chkEngine_CheckedChanged);
            // 
            // lblVIN
            // 
            this.lblVIN.AutoSize = true;
            this.lblVIN.Location = new System.Drawing.Point(868, 146);
            this.lblVIN.Name = "lblVIN";
            this.lblVIN.Size = new System.Drawing.Size(25, 13);
            this.lblVIN.TabIndex = 47;
            this.lblVIN.Text = "VIN";
            // 
            // tbVIN
            // 
            this.tbVIN.Location = new System.Drawing.Point(871, 162);
            this.tbVIN.Name = "tbVIN";
            this.tbVIN.Size = new System.Drawing.Size(40, 20);
            this.tbVIN.TabIndex = 46;
            this.tbVIN.TextChanged += new System.EventHandler(this.tbVIN_TextChanged);
            // 
            // fAddVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.lblVIN);
            this.Controls.Add(this.tbVIN);
            this.Controls.Add(this.chkEngine);
            this.Controls.Add(this.chkSubmodel);
            this.Controls.Add(this.chkBody);
            this.Controls.Add(this.lblVehType);
            this.Controls.Add(this.cbVehType);
            this.Controls.Add(this.lblFuel);
            this.Controls.Add(this.lblAsp);
            this.Controls.Add(this.lblBlock);
            this.Controls.Add(this.lblLiters);
            this.Controls.Add(this.cbFuel);
            this.Controls.Add(this.cbAsp);
            this.Controls.Add(this.tbLiters);
            this.Controls.Add(this.cbBlock);
            this.Controls.Add(this.tbSubmodel);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.llDelVeh);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.cbEngine);
            this.Controls.Add(this.cbBody);
            this.Controls.Add(this.cbSubmodel);
            this.Controls.Add(this.cbModel);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.cbMake);
            this.Controls.Add(this.lblMake);
            this.Controls.Add(this.cbYear);
            this.Controls.Add(this.lblYear);
            this.Name = "fAddVehicle";
            this.Text = "fAddVehicle";
            this.Load += new System.EventHandler(this.fAddVehicle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cbSubmodel;
        private System.Windows.Forms.ComboBox cbModel;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.ComboBox cbMake;
        private System.Windows.Forms.Label lblMake;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.ComboBox cbBody;
        private System.Windows.Forms.ComboBox cbEngine;
        internal System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.LinkLabel llDelVeh;
        private System.Windows.Forms.TextBox tbModel;
        private System.Windows.Forms.TextBox tbSubmodel;
        private System.Windows.Forms.ComboBox cbBlock;
        private System.Windows.Forms.TextBox tbLiters;
        private System.Windows.Forms.ComboBox cbAsp;
        private System.Windows.Forms.ComboBox cbFuel;
        private System.Windows.Forms.Label lblLiters;
        private System.Windows.Forms.Label lblBlock;
        private System.Windows.Forms.Label lblAsp;
        private System.Windows.Forms.Label lblFuel;
        private System.Windows.Forms.Label lblVehType;
        private System.Windows.Forms.ComboBox cbVehType;
        private System.Windows.Forms.CheckBox chkBody;
        private System.Windows.Forms.CheckBox chkSubmodel;
        private System.Windows.Forms.CheckBox chkEngine;
        private System.Windows.Forms.Label lblVIN;
        private System.Windows.Forms.TextBox tbVIN;
    }
}
