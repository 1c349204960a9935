namespace rw5
{
    partial class fStart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btStart = new System.Windows.Forms.Button();
            this.btNewCust = new System.Windows.Forms.Button();
            this.btLL = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlStart = new System.Windows.Forms.Panel();
            this.gbType = new System.Windows.Forms.GroupBox();
            this.rbEst = new System.Windows.Forms.RadioButton();
            this.rbRO = new System.Windows.Forms.RadioButton();
            this.rbCounter = new System.Windows.Forms.RadioButton();
            this.lblSearch = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.dgvCust = new System.Windows.Forms.DataGridView();
            this.lblVeh = new System.Windows.Forms.Label();
            this.dgvVeh = new System.Windows.Forms.DataGridView();
            this.lblMileage = new System.Windows.Forms.Label();
            this.tbMileage = new System.Windows.Forms.TextBox();
            this.lblServWri = new System.Windows.Forms.Label();
            this.cbServWri = new System.Windows.Forms.ComboBox();
            this.lblTech = new System.Windows.Forms.Label();
            this.cbTech = new System.Windows.Forms.ComboBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.tbDesc = new System.Windows.Forms.TextBox();
            this.lblLabor = new System.Windows.Forms.Label();
            this.dgvLabor = new System.Windows.Forms.DataGridView();
            this.llRemoveLabor = new System.Windows.Forms.LinkLabel();
            this.llBarcode = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabor)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlStart.SuspendLayout();
            this.gbType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btStart);
            this.pnlRight.Controls.Add(this.btNewCust);
            this.pnlRight.Controls.Add(this.btLL);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(770, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 530);
            this.pnlRight.TabIndex = 0;
            // 
            // btStart
            // 
            this.btStart.BackColor = System.Drawing.SystemColors.Control;
            this.btStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStart.Image = global::rw.dll.Properties.Resources.iCheck16;
            this.btStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btStart.Location = new System.Drawing.Point(10, 10);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(110, 30);
            this.btStart.TabIndex = 1;
            this.btStart.Text = "&Start";
            this.btStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btStart.UseVisualStyleBackColor = false;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // btNewCust
            // 
            this.btNewCust.BackColor = System.Drawing.SystemColors.Control;
            this.btNewCust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNewCust.Image = global::rw.dll.Properties.Resources.iCust16;
            this.btNewCust.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNewCust.Location = new System.Drawing.Point(10, 45);
            this.btNewCust.Name = "btNewCust";
            this.btNewCust.Size = new System.Drawing.Size(110, 30);
            this.btNewCust.TabIndex = 2;
            this.btNewCust.Text = "&New Customer";
            this.btNewCust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNewCust.UseVisualStyleBackColor = false;
            this.btNewCust.Click += new System.EventHandler(this.btNewCust_Click);
            // 
            // btLL
            // 
            this.btLL.BackColor = System.Drawing.SystemColors.Control;
            this.btLL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLL.Image = global::rw.dll.Properties.Resources.iLabor16;
            this.btLL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLL.Location = new System.Drawing.Point(10, 80);
            this.btLL.Name = "btLL";
            this.btLL.Size = new System.Drawing.Size(110, 30);
            this.btLL.TabIndex = 3;
            this.btLL.Text = "&Labor Library";
            this.btLL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btLL.UseVisualStyleBackColor = false;
            this.btLL.Click += new System.EventHandler(this.btLL_Click);
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.SystemColors.Control;
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Image = global::rw.dll.Properties.Resources.iBack16;
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClose.Location = new System.Drawing.Point(10, 115);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(110, 30);
            this.btClose.TabIndex = 4;
            this.btClose.Text = "&Close";
            this.btClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Location = new System.Drawing.Point(0, 530);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(900, 30);
            this.pnlBottom.TabIndex = 0;
            // 
            // llHelp
            // 
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(830, 7);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(60, 16);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlStart
            // 
            this.pnlStart.BackColor = System.Drawing.Color.Beige;
            this.pnlStart.Controls.Add(this.gbType);
            this.pnlStart.Controls.Add(this.lblSearch);
            this.pnlStart.Controls.Add(this.tbSearch);
            this.pnlStart.Controls.Add(this.dgvCust);
            this.pnlStart.Controls.Add(this.lblVeh);
            this.pnlStart.Controls.Add(this.dgvVeh);
            this.pnlStart.Controls.Add(this.lblMileage);
            this.pnlStart.Controls.Add(this.tbMileage);
            this.pnlStart.Controls.Add(this.lblServWri);
            this.pnlStart.Controls.Add(this.cbServWri);
            this.pnlStart.Controls.Add(this.lblTech);
            this.pnlStart.Controls.Add(this.cbTech);
            this.pnlStart.Controls.Add(this.lblDesc);
            this.pnlStart.Controls.Add(this.tbDesc);
            this.pnlStart.Controls.Add(this.lblLabor);
            this.pnlStart.Controls.Add(this.dgvLabor);
            this.pnlStart.Controls.Add(this.llRemoveLabor);
            this.pnlStart.Controls.Add(this.llBarcode);
            this.pnlStart.Location = new System.Drawing.Point(0, 0);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new System.Drawing.Size(770, 530);
            this.pnlStart.TabIndex = 0;
            // 
            // gbType
            // 
            this.gbType.Controls.Add(this.rbEst);
            this.gbType.Controls.Add(this.rbRO);
            this.gbType.Controls.Add(this.rbCounter);
            this.gbType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbType.Location = new System.Drawing.Point(10, 5);
            this.gbType.Name = "gbType";
            this.gbType.Size = new System.Drawing.Size(750, 50);
            this.gbType.TabIndex = 0;
            this.gbType.Text = "Start";
            // 
            // rbEst
            // 
            this.rbEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEst.Location = new System.Drawing.Point(15, 20);
            this.rbEst.Name = "rbEst";
            this.rbEst.Size = new System.Drawing.Size(150, 22);
            this.rbEst.TabIndex = 0;
            this.rbEst.Text = "&Estimate";
            this.rbEst.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // rbRO
            // 
            this.rbRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRO.Location = new System.Drawing.Point(180, 20);
            this.rbRO.Name = "rbRO";
            this.rbRO.Size = new System.Drawing.Size(150, 22);
            this.rbRO.TabIndex = 1;
            this.rbRO.Text = "&Repair Order";
            this.rbRO.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // rbCounter
            // 
            this.rbCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCounter.Location = new System.Drawing.Point(345, 20);
            this.rbCounter.Name = "rbCounter";
            this.rbCounter.Size = new System.Drawing.Size(150, 22);
            this.rbCounter.TabIndex = 2;
            this.rbCounter.Text = "C&ounter Ticket";
            this.rbCounter.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(10, 68);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(70, 16);
            this.lblSearch.TabIndex = 1;
            this.lblSearch.Text = "Customer";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSearch
            // 
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Location = new System.Drawing.Point(85, 65);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(250, 22);
            this.tbSearch.TabIndex = 2;
            this.tbSearch.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbSearch.Leave += new System.EventHandler(this.tbField_Leave);
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // dgvCust
            // 
            this.dgvCust.AllowUserToAddRows = false;
            this.dgvCust.AllowUserToDeleteRows = false;
            this.dgvCust.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCust.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCust.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvCust.MultiSelect = false;
            this.dgvCust.ReadOnly = true;
            this.dgvCust.RowHeadersVisible = false;
            this.dgvCust.RowTemplate.Height = 20;
            this.dgvCust.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCust.StandardTab = true;
            this.dgvCust.Location = new System.Drawing.Point(10, 95);
            this.dgvCust.Name = "dgvCust";
            this.dgvCust.Size = new System.Drawing.Size(450, 200);
            this.dgvCust.TabIndex = 3;
            this.dgvCust.SelectionChanged += new System.EventHandler(this.dgvCust_SelectionChanged);
            // 
            // lblVeh
            // 
            this.lblVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVeh.Location = new System.Drawing.Point(470, 68);
            this.lblVeh.Name = "lblVeh";
            this.lblVeh.Size = new System.Drawing.Size(70, 16);
            this.lblVeh.TabIndex = 4;
            this.lblVeh.Text = "Vehicle";
            this.lblVeh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // dgvVeh
            // 
            this.dgvVeh.AllowUserToAddRows = false;
            this.dgvVeh.AllowUserToDeleteRows = false;
            this.dgvVeh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvVeh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVeh.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvVeh.MultiSelect = false;
            this.dgvVeh.ReadOnly = true;
            this.dgvVeh.RowHeadersVisible = false;
            this.dgvVeh.RowTemplate.Height = 20;
            this.dgvVeh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVeh.StandardTab = true;
            this.dgvVeh.Location = new System.Drawing.Point(470, 95);
            this.dgvVeh.Name = "dgvVeh";
            this.dgvVeh.Size = new System.Drawing.Size(290, 200);
            this.dgvVeh.TabIndex = 5;
            this.dgvVeh.SelectionChanged += new System.EventHandler(this.dgvVeh_SelectionChanged);
            this.dgvVeh.DoubleClick += new System.EventHandler(this.dgvVeh_DoubleClick);
            // 
            // lblMileage
            // 
            this.lblMileage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMileage.Location = new System.Drawing.Point(10, 310);
            this.lblMileage.Name = "lblMileage";
            this.lblMileage.Size = new System.Drawing.Size(90, 16);
            this.lblMileage.TabIndex = 6;
            this.lblMileage.Text = "Mileage In";
            this.lblMileage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbMileage
            // 
            this.tbMileage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMileage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMileage.Location = new System.Drawing.Point(105, 307);
            this.tbMileage.Name = "tbMileage";
            this.tbMileage.Size = new System.Drawing.Size(90, 22);
            this.tbMileage.TabIndex = 7;
            this.tbMileage.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbMileage.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblServWri
            // 
            this.lblServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServWri.Location = new System.Drawing.Point(210, 310);
            this.lblServWri.Name = "lblServWri";
            this.lblServWri.Size = new System.Drawing.Size(100, 16);
            this.lblServWri.TabIndex = 8;
            this.lblServWri.Text = "Service Writer";
            this.lblServWri.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbServWri
            // 
            this.cbServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbServWri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServWri.Location = new System.Drawing.Point(315, 307);
            this.cbServWri.Name = "cbServWri";
            this.cbServWri.Size = new System.Drawing.Size(150, 24);
            this.cbServWri.TabIndex = 9;
            // 
            // lblTech
            // 
            this.lblTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTech.Location = new System.Drawing.Point(480, 310);
            this.lblTech.Name = "lblTech";
            this.lblTech.Size = new System.Drawing.Size(100, 16);
            this.lblTech.TabIndex = 10;
            this.lblTech.Text = "Technician";
            this.lblTech.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbTech
            // 
            this.cbTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTech.Location = new System.Drawing.Point(585, 307);
            this.cbTech.Name = "cbTech";
            this.cbTech.Size = new System.Drawing.Size(150, 24);
            this.cbTech.TabIndex = 11;
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Location = new System.Drawing.Point(10, 340);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(90, 16);
            this.lblDesc.TabIndex = 12;
            this.lblDesc.Text = "Concern";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDesc
            // 
            this.tbDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDesc.Multiline = true;
            this.tbDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDesc.Location = new System.Drawing.Point(105, 337);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new System.Drawing.Size(655, 55);
            this.tbDesc.TabIndex = 13;
            this.tbDesc.Enter += new System.EventHandler(this.tbField_Enter);
            this.tbDesc.Leave += new System.EventHandler(this.tbField_Leave);
            // 
            // lblLabor
            // 
            this.lblLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabor.Location = new System.Drawing.Point(10, 405);
            this.lblLabor.Name = "lblLabor";
            this.lblLabor.Size = new System.Drawing.Size(90, 16);
            this.lblLabor.TabIndex = 14;
            this.lblLabor.Text = "Labor";
            this.lblLabor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dgvLabor
            // 
            this.dgvLabor.AllowUserToAddRows = false;
            this.dgvLabor.AllowUserToDeleteRows = false;
            this.dgvLabor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvLabor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLabor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvLabor.MultiSelect = false;
            this.dgvLabor.ReadOnly = true;
            this.dgvLabor.RowHeadersVisible = false;
            this.dgvLabor.RowTemplate.Height = 20;
            this.dgvLabor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLabor.StandardTab = true;
            this.dgvLabor.Location = new System.Drawing.Point(105, 402);
            this.dgvLabor.Name = "dgvLabor";
            this.dgvLabor.Size = new System.Drawing.Size(450, 115);
            this.dgvLabor.TabIndex = 15;
            // 
            // llRemoveLabor
            // 
            this.llRemoveLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llRemoveLabor.Location = new System.Drawing.Point(565, 402);
            this.llRemoveLabor.Name = "llRemoveLabor";
            this.llRemoveLabor.Size = new System.Drawing.Size(120, 16);
            this.llRemoveLabor.TabIndex = 16;
            this.llRemoveLabor.TabStop = true;
            this.llRemoveLabor.Text = "Remove Labor";
            this.llRemoveLabor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llRemoveLabor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveLabor_LinkClicked);
            // 
            // llBarcode
            // 
            this.llBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llBarcode.Location = new System.Drawing.Point(565, 427);
            this.llBarcode.Name = "llBarcode";
            this.llBarcode.Size = new System.Drawing.Size(120, 16);
            this.llBarcode.TabIndex = 17;
            this.llBarcode.TabStop = true;
            this.llBarcode.Text = "Scan Barcode";
            this.llBarcode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llBarcode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBarcode_LinkClicked);
            // 
            // fStart
            // 
            this.AcceptButton = this.btStart;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlStart);
            this.Name = "fStart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Start";
            this.Activated += new System.EventHandler(this.fStart_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fStart_FormClosing);
            this.Load += new System.EventHandler(this.fStart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabor)).EndInit();
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
            this.pnlStart.ResumeLayout(false);
            this.pnlStart.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Button btNewCust;
        private System.Windows.Forms.Button btLL;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlStart;
        private System.Windows.Forms.GroupBox gbType;
        private System.Windows.Forms.RadioButton rbEst;
        private System.Windows.Forms.RadioButton rbRO;
        private System.Windows.Forms.RadioButton rbCounter;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox tbSearch;
        internal System.Windows.Forms.DataGridView dgvCust;
        private System.Windows.Forms.Label lblVeh;
        private System.Windows.Forms.DataGridView dgvVeh;
        private System.Windows.Forms.Label lblMileage;
        private System.Windows.Forms.TextBox tbMileage;
        private System.Windows.Forms.Label lblServWri;
        private System.Windows.Forms.ComboBox cbServWri;
        private System.Windows.Forms.Label lblTech;
        private System.Windows.Forms.ComboBox cbTech;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox tbDesc;
        private System.Windows.Forms.Label lblLabor;
        private System.Windows.Forms.DataGridView dgvLabor;
        private System.Windows.Forms.LinkLabel llRemoveLabor;
        private System.Windows.Forms.LinkLabel llBarcode;
    }
}
