namespace rw5
{
    partial class fRO
    {
        /// <summary>
        /// The rest of the Details page and the Revisions and Vehicle (recommendations, service
        /// reminders) pages; the Summary page's options, P.O. and totals panels.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRO));
            this.btDetailsUp.Enabled = false;
            this.btDetailsUp.Image = ((System.Drawing.Image)(resources.GetObject("btDetailsUp.Image")));
            this.btDetailsUp.Location = new System.Drawing.Point(10, 44);
            this.btDetailsUp.Name = "btDetailsUp";
            this.btDetailsUp.Size = new System.Drawing.Size(20, 30);
            this.btDetailsUp.TabIndex = 1;
            this.btDetailsUp.UseVisualStyleBackColor = false;
            this.btDetailsUp.Click += new System.EventHandler(this.btDetailsUp_Click);
            // 
            // btDetAddLabor
            // 
            this.btDetAddLabor.BackColor = System.Drawing.SystemColors.Control;
            this.btDetAddLabor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetAddLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetAddLabor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetAddLabor.Image = ((System.Drawing.Image)(resources.GetObject("btDetAddLabor.Image")));
            this.btDetAddLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetAddLabor.Location = new System.Drawing.Point(30, 370);
            this.btDetAddLabor.Name = "btDetAddLabor";
            this.btDetAddLabor.Size = new System.Drawing.Size(80, 25);
            this.btDetAddLabor.TabIndex = 3;
            this.btDetAddLabor.Text = "&Labor";
            this.btDetAddLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDetAddLabor.UseVisualStyleBackColor = false;
            this.btDetAddLabor.Click += new System.EventHandler(this.btDetAddLabor_Click);
            // 
            // btDetNewLabor
            // 
            this.btDetNewLabor.BackColor = System.Drawing.SystemColors.Control;
            this.btDetNewLabor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetNewLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetNewLabor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetNewLabor.Image = ((System.Drawing.Image)(resources.GetObject("btDetNewLabor.Image")));
            this.btDetNewLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetNewLabor.Location = new System.Drawing.Point(113, 370);
            this.btDetNewLabor.Name = "btDetNewLabor";
            this.btDetNewLabor.Size = new System.Drawing.Size(100, 25);
            this.btDetNewLabor.TabIndex = 3;
            this.btDetNewLabor.Text = "New La&bor";
            this.btDetNewLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDetNewLabor.UseVisualStyleBackColor = false;
            this.btDetNewLabor.Click += new System.EventHandler(this.btDetNewLabor_Click);
            // 
            // btDetAddPart
            // 
            this.btDetAddPart.BackColor = System.Drawing.SystemColors.Control;
            this.btDetAddPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetAddPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetAddPart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetAddPart.Image = ((System.Drawing.Image)(resources.GetObject("btDetAddPart.Image")));
            this.btDetAddPart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetAddPart.Location = new System.Drawing.Point(216, 370);
            this.btDetAddPart.Name = "btDetAddPart";
            this.btDetAddPart.Size = new System.Drawing.Size(80, 25);
            this.btDetAddPart.TabIndex = 3;
            this.btDetAddPart.Text = "&Parts";
            this.btDetAddPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDetAddPart.UseVisualStyleBackColor = false;
            this.btDetAddPart.Click += new System.EventHandler(this.btDetAddPart_Click);
            // 
            // btDetNewPart
            // 
            this.btDetNewPart.BackColor = System.Drawing.SystemColors.Control;
            this.btDetNewPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetNewPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetNewPart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetNewPart.Image = ((System.Drawing.Image)(resources.GetObject("btDetNewPart.Image")));
            this.btDetNewPart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetNewPart.Location = new System.Drawing.Point(299, 370);
            this.btDetNewPart.Name = "btDetNewPart";
            this.btDetNewPart.Size = new System.Drawing.Size(95, 25);
            this.btDetNewPart.TabIndex = 3;
            this.btDetNewPart.Text = "Ne&w Part";
            this.btDetNewPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDetNewPart.UseVisualStyleBackColor = false;
            this.btDetNewPart.Click += new System.EventHandler(this.btDetNewPart_Click);
            // 
            // btDetAddSublet
            // 
            this.btDetAddSublet.BackColor = System.Drawing.SystemColors.Control;
            this.btDetAddSublet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetAddSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetAddSublet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetAddSublet.Image = ((System.Drawing.Image)(resources.GetObject("btDetAddSublet.Image")));
            this.btDetAddSublet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetAddSublet.Location = new System.Drawing.Point(397, 370);
            this.btDetAddSublet.Name = "btDetAddSublet";
            this.btDetAddSublet.Size = new System.Drawing.Size(85, 25);
            this.btDetAddSublet.TabIndex = 3;
            this.btDetAddSublet.Text = "&Sublet";
            this.btDetAddSublet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDetAddSublet.UseVisualStyleBackColor = false;
            this.btDetAddSublet.Click += new System.EventHandler(this.btDetAddSublet_Click);
            // 
            // btDetAddFluid
            // 
            this.btDetAddFluid.BackColor = System.Drawing.SystemColors.Control;
            this.btDetAddFluid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetAddFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetAddFluid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetAddFluid.Image = ((System.Drawing.Image)(resources.GetObject("btDetAddFluid.Image")));
            this.btDetAddFluid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetAddFluid.Location = new System.Drawing.Point(485, 370);
            this.btDetAddFluid.Name = "btDetAddFluid";
            this.btDetAddFluid.Size = new System.Drawing.Size(80, 25);
            this.btDetAddFluid.TabIndex = 3;
            this.btDetAddFluid.Text = "&Fluids";
            this.btDetAddFluid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDetAddFluid.UseVisualStyleBackColor = false;
            this.btDetAddFluid.Click += new System.EventHandler(this.btDetAddFluid_Click);
            // 
            // btDetAddMP
            // 
            this.btDetAddMP.BackColor = System.Drawing.SystemColors.Control;
            this.btDetAddMP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetAddMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetAddMP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetAddMP.Image = ((System.Drawing.Image)(resources.GetObject("btDetAddMP.Image")));
            this.btDetAddMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetAddMP.Location = new System.Drawing.Point(568, 370);
            this.btDetAddMP.Name = "btDetAddMP";
            this.btDetAddMP.Size = new System.Drawing.Size(115, 25);
            this.btDetAddMP.TabIndex = 3;
            this.btDetAddMP.Text = "Shop Supplies";
            this.btDetAddMP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDetAddMP.UseVisualStyleBackColor = false;
            this.btDetAddMP.Click += new System.EventHandler(this.btDetAddMP_Click);
            // 
            // btDetAddTire
            // 
            this.btDetAddTire.BackColor = System.Drawing.SystemColors.Control;
            this.btDetAddTire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetAddTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetAddTire.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetAddTire.Image = ((System.Drawing.Image)(resources.GetObject("btDetAddTire.Image")));
            this.btDetAddTire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetAddTire.Location = new System.Drawing.Point(686, 370);
            this.btDetAddTire.Name = "btDetAddTire";
            this.btDetAddTire.Size = new System.Drawing.Size(75, 25);
            this.btDetAddTire.TabIndex = 3;
            this.btDetAddTire.Text = "&Tires";
            this.btDetAddTire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDetAddTire.UseVisualStyleBackColor = false;
            this.btDetAddTire.Click += new System.EventHandler(this.btDetAddTire_Click);
            // 
            // btDetOpen
            // 
            this.btDetOpen.BackColor = System.Drawing.SystemColors.Control;
            this.btDetOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetOpen.Enabled = false;
            this.btDetOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetOpen.Image = ((System.Drawing.Image)(resources.GetObject("btDetOpen.Image")));
            this.btDetOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDetOpen.Location = new System.Drawing.Point(764, 370);
            this.btDetOpen.Name = "btDetOpen";
            this.btDetOpen.Size = new System.Drawing.Size(115, 25);
            this.btDetOpen.TabIndex = 3;
            this.btDetOpen.Text = "&Open Item";
            this.btDetOpen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDetOpen.UseVisualStyleBackColor = false;
            this.btDetOpen.Visible = false;
            this.btDetOpen.Click += new System.EventHandler(this.btDetOpen_Click);
            // 
            // llDeleteDetail
            // 
            this.llDeleteDetail.BackColor = System.Drawing.Color.Transparent;
            this.llDeleteDetail.Enabled = false;
            this.llDeleteDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeleteDetail.Image = ((System.Drawing.Image)(resources.GetObject("llDeleteDetail.Image")));
            this.llDeleteDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDeleteDetail.Location = new System.Drawing.Point(786, 370);
            this.llDeleteDetail.Name = "llDeleteDetail";
            this.llDeleteDetail.Size = new System.Drawing.Size(87, 16);
            this.llDeleteDetail.TabIndex = 5;
            this.llDeleteDetail.TabStop = true;
            this.llDeleteDetail.Text = "Delete Item";
            this.llDeleteDetail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeleteDetail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeleteDetail_LinkClicked);
            // 
            // llSplit
            // 
            this.llSplit.BackColor = System.Drawing.Color.Transparent;
            this.llSplit.Enabled = false;
            this.llSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llSplit.Location = new System.Drawing.Point(786, 383);
            this.llSplit.Name = "llSplit";
            this.llSplit.Size = new System.Drawing.Size(87, 16);
            this.llSplit.TabIndex = 6;
            this.llSplit.TabStop = true;
            this.llSplit.Text = "Split Line";
            this.llSplit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llSplit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSplit_LinkClicked);
            // 
            // pnlNoDataDet
            // 
            this.pnlNoDataDet.Controls.Add(this.lblNoDataDet);
            this.pnlNoDataDet.Location = new System.Drawing.Point(31, 30);
            this.pnlNoDataDet.Name = "pnlNoDataDet";
            this.pnlNoDataDet.Size = new System.Drawing.Size(838, 338);
            this.pnlNoDataDet.TabIndex = 0;
            this.pnlNoDataDet.Visible = false;
            // 
            // lblNoDataDet
            // 
            this.lblNoDataDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataDet.ForeColor = System.Drawing.Color.Blue;
            this.lblNoDataDet.Location = new System.Drawing.Point(199, 89);
            this.lblNoDataDet.Name = "lblNoDataDet";
            this.lblNoDataDet.Size = new System.Drawing.Size(440, 120);
            this.lblNoDataDet.TabIndex = 0;
            this.lblNoDataDet.Text = "No Items Charged";
            this.lblNoDataDet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDetail.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDetail.Location = new System.Drawing.Point(30, 29);
            this.dgvDetail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowTemplate.Height = 20;
            this.dgvDetail.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.ShowCellToolTips = false;
            this.dgvDetail.Size = new System.Drawing.Size(840, 340);
            this.dgvDetail.StandardTab = true;
            this.dgvDetail.TabIndex = 22;
            this.dgvDetail.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellValueChanged);
            this.dgvDetail.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvDetail_ColumnWidthChanged);
            this.dgvDetail.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvDetail_CurrentCellDirtyStateChanged);
            this.dgvDetail.SelectionChanged += new System.EventHandler(this.dgvDetail_SelectionChanged);
            this.dgvDetail.DoubleClick += new System.EventHandler(this.dgvDetail_DoubleClick);
            // 
            // tpRevisions
            // 
            this.tpRevisions.Controls.Add(this.pnlEstRev);
            this.tpRevisions.Controls.Add(this.gbRec1);
            this.tpRevisions.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpRevisions.ImageIndex = 8;
            this.tpRevisions.Location = new System.Drawing.Point(4, 34);
            this.tpRevisions.Name = "tpRevisions";
            this.tpRevisions.Size = new System.Drawing.Size(886, 397);
            this.tpRevisions.TabIndex = 16;
            this.tpRevisions.Text = "Rec & Rev";
            // 
            // pnlEstRev
            // 
            this.pnlEstRev.BackColor = System.Drawing.Color.Beige;
            this.pnlEstRev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEstRev.Controls.Add(this.pnlNoDataEstRev);
            this.pnlEstRev.Controls.Add(this.dgvEstRev);
            this.pnlEstRev.Controls.Add(this.lblEstRev);
            this.pnlEstRev.Controls.Add(this.lblOrigEstRev);
            this.pnlEstRev.Controls.Add(this.tbOrigEstRev);
            this.pnlEstRev.Controls.Add(this.lblTotalRev);
            this.pnlEstRev.Controls.Add(this.tbTotalRev);
            this.pnlEstRev.Controls.Add(this.lblRevTotalRev);
            this.pnlEstRev.Controls.Add(this.tbRevTotalRev);
            this.pnlEstRev.Location = new System.Drawing.Point(5, 5);
            this.pnlEstRev.Name = "pnlEstRev";
            this.pnlEstRev.Size = new System.Drawing.Size(876, 160);
            this.pnlEstRev.TabIndex = 0;
            // 
            // lblEstRev
            // 
            this.lblEstRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstRev.Location = new System.Drawing.Point(5, 3);
            this.lblEstRev.Name = "lblEstRev";
            this.lblEstRev.Size = new System.Drawing.Size(300, 16);
            this.lblEstRev.TabIndex = 1;
            this.lblEstRev.Text = "Estimate Revisions";
            this.lblEstRev.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // pnlNoDataEstRev
            // 
            this.pnlNoDataEstRev.Controls.Add(this.lblNoDataEstRev);
            this.pnlNoDataEstRev.Location = new System.Drawing.Point(6, 23);
            this.pnlNoDataEstRev.Name = "pnlNoDataEstRev";
            this.pnlNoDataEstRev.Size = new System.Drawing.Size(630, 128);
            this.pnlNoDataEstRev.TabIndex = 0;
            this.pnlNoDataEstRev.Visible = false;
            // 
            // lblNoDataEstRev
            // 
            this.lblNoDataEstRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataEstRev.ForeColor = System.Drawing.Color.Blue;
            this.lblNoDataEstRev.Location = new System.Drawing.Point(95, 5);
            this.lblNoDataEstRev.Name = "lblNoDataEstRev";
            this.lblNoDataEstRev.Size = new System.Drawing.Size(440, 118);
            this.lblNoDataEstRev.TabIndex = 0;
            this.lblNoDataEstRev.Text = "No Revisions";
            this.lblNoDataEstRev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvEstRev
            // 
            this.dgvEstRev.AllowUserToAddRows = false;
            this.dgvEstRev.AllowUserToDeleteRows = false;
            this.dgvEstRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEstRev.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEstRev.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvEstRev.Location = new System.Drawing.Point(5, 22);
            this.dgvEstRev.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvEstRev.Name = "dgvEstRev";
            this.dgvEstRev.RowHeadersVisible = false;
            this.dgvEstRev.RowTemplate.Height = 20;
            this.dgvEstRev.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEstRev.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEstRev.ShowCellToolTips = false;
            this.dgvEstRev.Size = new System.Drawing.Size(632, 132);
            this.dgvEstRev.StandardTab = true;
            this.dgvEstRev.TabIndex = 2;
            this.dgvEstRev.SelectionChanged += new System.EventHandler(this.dgvEstRev_SelectionChanged);
            this.dgvEstRev.DoubleClick += new System.EventHandler(this.dgvEstRev_DoubleClick);
            // 
            // lblOrigEstRev
            // 
            this.lblOrigEstRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigEstRev.Location = new System.Drawing.Point(645, 25);
            this.lblOrigEstRev.Name = "lblOrigEstRev";
            this.lblOrigEstRev.Size = new System.Drawing.Size(110, 16);
            this.lblOrigEstRev.TabIndex = 3;
            this.lblOrigEstRev.Text = "Original Est. $";
            this.lblOrigEstRev.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbOrigEstRev
            // 
            this.tbOrigEstRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOrigEstRev.Location = new System.Drawing.Point(760, 22);
            this.tbOrigEstRev.Name = "tbOrigEstRev";
            this.tbOrigEstRev.ReadOnly = true;
            this.tbOrigEstRev.Size = new System.Drawing.Size(100, 22);
            this.tbOrigEstRev.TabIndex = 4;
            this.tbOrigEstRev.TabStop = false;
            this.tbOrigEstRev.Text = "0.00";
            this.tbOrigEstRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalRev
            // 
            this.lblTotalRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRev.Location = new System.Drawing.Point(645, 55);
            this.lblTotalRev.Name = "lblTotalRev";
            this.lblTotalRev.Size = new System.Drawing.Size(110, 16);
            this.lblTotalRev.TabIndex = 5;
            this.lblTotalRev.Text = "Revisions $";
            this.lblTotalRev.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalRev
            // 
            this.tbTotalRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalRev.Location = new System.Drawing.Point(760, 52);
            this.tbTotalRev.Name = "tbTotalRev";
            this.tbTotalRev.ReadOnly = true;
            this.tbTotalRev.Size = new System.Drawing.Size(100, 22);
            this.tbTotalRev.TabIndex = 6;
            this.tbTotalRev.TabStop = false;
            this.tbTotalRev.Text = "0.00";
            this.tbTotalRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRevTotalRev
            // 
            this.lblRevTotalRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRevTotalRev.Location = new System.Drawing.Point(645, 85);
            this.lblRevTotalRev.Name = "lblRevTotalRev";
            this.lblRevTotalRev.Size = new System.Drawing.Size(110, 16);
            this.lblRevTotalRev.TabIndex = 7;
            this.lblRevTotalRev.Text = "Revised Est. $";
            this.lblRevTotalRev.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRevTotalRev
            // 
            this.tbRevTotalRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRevTotalRev.Location = new System.Drawing.Point(760, 82);
            this.tbRevTotalRev.Name = "tbRevTotalRev";
            this.tbRevTotalRev.ReadOnly = true;
            this.tbRevTotalRev.Size = new System.Drawing.Size(100, 22);
            this.tbRevTotalRev.TabIndex = 8;
            this.tbRevTotalRev.TabStop = false;
            this.tbRevTotalRev.Text = "0.00";
            this.tbRevTotalRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbRec1
            // 
            this.gbRec1.Controls.Add(this.pnlRec1);
            this.gbRec1.Controls.Add(this.pnlNoDataRec1);
            this.gbRec1.Controls.Add(this.dgvRec1);
            this.gbRec1.Controls.Add(this.lblTotalRec1);
            this.gbRec1.Controls.Add(this.tbTotalRec1);
            this.gbRec1.Controls.Add(this.lblTotalAllRec1);
            this.gbRec1.Controls.Add(this.tbTotalAllRec1);
            this.gbRec1.Controls.Add(this.lblTotalSel1);
            this.gbRec1.Controls.Add(this.tbTotalSel1);
            this.gbRec1.Controls.Add(this.lblTotSelOnly1);
            this.gbRec1.Controls.Add(this.tbTotSelOnly1);
            this.gbRec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRec1.Location = new System.Drawing.Point(5, 170);
            this.gbRec1.Name = "gbRec1";
            this.gbRec1.Size = new System.Drawing.Size(876, 222);
            this.gbRec1.TabIndex = 1;
            this.gbRec1.TabStop = false;
            this.gbRec1.Text = "Recommendations";
            // 
            // pnlRec1
            // 
            this.pnlRec1.Controls.Add(this.btAddRev1);
            this.pnlRec1.Controls.Add(this.btEditRev1);
            this.pnlRec1.Controls.Add(this.btChargeRev1);
            this.pnlRec1.Controls.Add(this.llDeleteRev1);
            this.pnlRec1.Controls.Add(this.llDeselect1);
            this.pnlRec1.Location = new System.Drawing.Point(6, 188);
            this.pnlRec1.Name = "pnlRec1";
            this.pnlRec1.Size = new System.Drawing.Size(635, 30);
            this.pnlRec1.TabIndex = 0;
            // 
            // btAddRev1
            // 
            this.btAddRev1.BackColor = System.Drawing.SystemColors.Control;
            this.btAddRev1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddRev1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddRev1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAddRev1.Image = ((System.Drawing.Image)(resources.GetObject("btAddRev1.Image")));
            this.btAddRev1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddRev1.Location = new System.Drawing.Point(0, 2);
            this.btAddRev1.Name = "btAddRev1";
            this.btAddRev1.Size = new System.Drawing.Size(120, 25);
            this.btAddRev1.TabIndex = 0;
            this.btAddRev1.Text = "&Add Revision";
            this.btAddRev1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddRev1.UseVisualStyleBackColor = false;
            this.btAddRev1.Click += new System.EventHandler(this.btAddRev1_Click);
            // 
            // btEditRev1
            // 
            this.btEditRev1.BackColor = System.Drawing.SystemColors.Control;
            this.btEditRev1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditRev1.Enabled = false;
            this.btEditRev1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEditRev1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditRev1.Image = ((System.Drawing.Image)(resources.GetObject("btEditRev1.Image")));
            this.btEditRev1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditRev1.Location = new System.Drawing.Point(124, 2);
            this.btEditRev1.Name = "btEditRev1";
            this.btEditRev1.Size = new System.Drawing.Size(113, 25);
            this.btEditRev1.TabIndex = 1;
            this.btEditRev1.Text = "&Edit Revision";
            this.btEditRev1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditRev1.UseVisualStyleBackColor = false;
            this.btEditRev1.Click += new System.EventHandler(this.btEditRev1_Click);
            // 
            // btChargeRev1
            // 
            this.btChargeRev1.BackColor = System.Drawing.SystemColors.Control;
            this.btChargeRev1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btChargeRev1.Enabled = false;
            this.btChargeRev1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btChargeRev1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btChargeRev1.Image = ((System.Drawing.Image)(resources.GetObject("btChargeRev1.Image")));
            this.btChargeRev1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btChargeRev1.Location = new System.Drawing.Point(241, 2);
            this.btChargeRev1.Name = "btChargeRev1";
            this.btChargeRev1.Size = new System.Drawing.Size(130, 25);
            this.btChargeRev1.TabIndex = 2;
            this.btChargeRev1.Text = "&Charge Revision";
            this.btChargeRev1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btChargeRev1.UseVisualStyleBackColor = false;
            this.btChargeRev1.Click += new System.EventHandler(this.btChargeRev1_Click);
            // 
            // llDeleteRev1
            // 
            this.llDeleteRev1.BackColor = System.Drawing.Color.Transparent;
            this.llDeleteRev1.Enabled = false;
            this.llDeleteRev1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeleteRev1.Image = ((System.Drawing.Image)(resources.GetObject("llDeleteRev1.Image")));
            this.llDeleteRev1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDeleteRev1.Location = new System.Drawing.Point(545, 6);
            this.llDeleteRev1.Name = "llDeleteRev1";
            this.llDeleteRev1.Size = new System.Drawing.Size(87, 16);
            this.llDeleteRev1.TabIndex = 4;
            this.llDeleteRev1.TabStop = true;
            this.llDeleteRev1.Text = "Delete";
            this.llDeleteRev1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeleteRev1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeleteRev1_LinkClicked);
            // 
            // llDeselect1
            // 
            this.llDeselect1.BackColor = System.Drawing.Color.Transparent;
            this.llDeselect1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeselect1.Location = new System.Drawing.Point(440, 6);
            this.llDeselect1.Name = "llDeselect1";
            this.llDeselect1.Size = new System.Drawing.Size(100, 16);
            this.llDeselect1.TabIndex = 3;
            this.llDeselect1.TabStop = true;
            this.llDeselect1.Text = "Deselect All";
            this.llDeselect1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeselect1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeselect1_LinkClicked);
            // 
            // pnlNoDataRec1
            // 
            this.pnlNoDataRec1.Controls.Add(this.lblClickNewRec1);
            this.pnlNoDataRec1.Controls.Add(this.pbNewRec1);
            this.pnlNoDataRec1.Controls.Add(this.lblNoDataRec1);
            this.pnlNoDataRec1.Location = new System.Drawing.Point(11, 37);
            this.pnlNoDataRec1.Name = "pnlNoDataRec1";
            this.pnlNoDataRec1.Size = new System.Drawing.Size(625, 150);
            this.pnlNoDataRec1.TabIndex = 0;
            this.pnlNoDataRec1.Visible = false;
            // 
            // lblClickNewRec1
            // 
            this.lblClickNewRec1.AutoSize = true;
            this.lblClickNewRec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNewRec1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNewRec1.Location = new System.Drawing.Point(99, 92);
            this.lblClickNewRec1.Name = "lblClickNewRec1";
            this.lblClickNewRec1.Size = new System.Drawing.Size(412, 16);
            this.lblClickNewRec1.TabIndex = 1;
            this.lblClickNewRec1.Text = "Click <Add Revision> to add a recommendation.";
            this.lblClickNewRec1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNewRec1
            // 
            this.pbNewRec1.Image = ((System.Drawing.Image)(resources.GetObject("pbNewRec1.Image")));
            this.pbNewRec1.Location = new System.Drawing.Point(100, 112);
            this.pbNewRec1.Name = "pbNewRec1";
            this.pbNewRec1.Size = new System.Drawing.Size(32, 32);
            this.pbNewRec1.TabIndex = 1;
            this.pbNewRec1.TabStop = false;
            // 
            // lblNoDataRec1
            // 
            this.lblNoDataRec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataRec1.ForeColor = System.Drawing.Color.Blue;
            this.lblNoDataRec1.Location = new System.Drawing.Point(92, 5);
            this.lblNoDataRec1.Name = "lblNoDataRec1";
            this.lblNoDataRec1.Size = new System.Drawing.Size(440, 120);
            this.lblNoDataRec1.TabIndex = 0;
            this.lblNoDataRec1.Text = "No Recommendations";
            this.lblNoDataRec1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvRec1
            // 
            this.dgvRec1.AllowUserToAddRows = false;
            this.dgvRec1.AllowUserToDeleteRows = false;
            this.dgvRec1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRec1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRec1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRec1.Location = new System.Drawing.Point(10, 36);
            this.dgvRec1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvRec1.Name = "dgvRec1";
            this.dgvRec1.RowHeadersVisible = false;
            this.dgvRec1.RowTemplate.Height = 20;
            this.dgvRec1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRec1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRec1.ShowCellToolTips = false;
            this.dgvRec1.Size = new System.Drawing.Size(627, 152);
            this.dgvRec1.StandardTab = true;
            this.dgvRec1.TabIndex = 1;
            this.dgvRec1.SelectionChanged += new System.EventHandler(this.dgvRec1_SelectionChanged);
            this.dgvRec1.DoubleClick += new System.EventHandler(this.dgvRec1_DoubleClick);
            // 
            // lblTotalRec1
            // 
            this.lblTotalRec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRec1.Location = new System.Drawing.Point(645, 40);
            this.lblTotalRec1.Name = "lblTotalRec1";
            this.lblTotalRec1.Size = new System.Drawing.Size(110, 16);
            this.lblTotalRec1.TabIndex = 2;
            this.lblTotalRec1.Text = "Recommended $";
            this.lblTotalRec1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalRec1
            // 
            this.tbTotalRec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalRec1.Location = new System.Drawing.Point(760, 37);
            this.tbTotalRec1.Name = "tbTotalRec1";
            this.tbTotalRec1.ReadOnly = true;
            this.tbTotalRec1.Size = new System.Drawing.Size(100, 22);
            this.tbTotalRec1.TabIndex = 3;
            this.tbTotalRec1.TabStop = false;
            this.tbTotalRec1.Text = "0.00";
            this.tbTotalRec1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAllRec1
            // 
            this.lblTotalAllRec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAllRec1.Location = new System.Drawing.Point(645, 70);
            this.lblTotalAllRec1.Name = "lblTotalAllRec1";
            this.lblTotalAllRec1.Size = new System.Drawing.Size(110, 16);
            this.lblTotalAllRec1.TabIndex = 4;
            this.lblTotalAllRec1.Text = "With Order $";
            this.lblTotalAllRec1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalAllRec1
            // 
            this.tbTotalAllRec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalAllRec1.Location = new System.Drawing.Point(760, 67);
            this.tbTotalAllRec1.Name = "tbTotalAllRec1";
            this.tbTotalAllRec1.ReadOnly = true;
            this.tbTotalAllRec1.Size = new System.Drawing.Size(100, 22);
            this.tbTotalAllRec1.TabIndex = 5;
            this.tbTotalAllRec1.TabStop = false;
            this.tbTotalAllRec1.Text = "0.00";
            this.tbTotalAllRec1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalSel1
            // 
            this.lblTotalSel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSel1.Location = new System.Drawing.Point(645, 100);
            this.lblTotalSel1.Name = "lblTotalSel1";
            this.lblTotalSel1.Size = new System.Drawing.Size(110, 16);
            this.lblTotalSel1.TabIndex = 6;
            this.lblTotalSel1.Text = "Selected $";
            this.lblTotalSel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalSel1
            // 
            this.tbTotalSel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalSel1.Location = new System.Drawing.Point(760, 97);
            this.tbTotalSel1.Name = "tbTotalSel1";
            this.tbTotalSel1.ReadOnly = true;
            this.tbTotalSel1.Size = new System.Drawing.Size(100, 22);
            this.tbTotalSel1.TabIndex = 7;
            this.tbTotalSel1.TabStop = false;
            this.tbTotalSel1.Text = "0.00";
            this.tbTotalSel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotSelOnly1
            // 
            this.lblTotSelOnly1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotSelOnly1.Location = new System.Drawing.Point(645, 130);
            this.lblTotSelOnly1.Name = "lblTotSelOnly1";
            this.lblTotSelOnly1.Size = new System.Drawing.Size(110, 16);
            this.lblTotSelOnly1.TabIndex = 8;
            this.lblTotSelOnly1.Text = "Order + Sel. $";
            this.lblTotSelOnly1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotSelOnly1
            // 
            this.tbTotSelOnly1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotSelOnly1.Location = new System.Drawing.Point(760, 127);
            this.tbTotSelOnly1.Name = "tbTotSelOnly1";
            this.tbTotSelOnly1.ReadOnly = true;
            this.tbTotSelOnly1.Size = new System.Drawing.Size(100, 22);
            this.tbTotSelOnly1.TabIndex = 9;
            this.tbTotSelOnly1.TabStop = false;
            this.tbTotSelOnly1.Text = "0.00";
            this.tbTotSelOnly1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tpRecommend
            // 
            this.tpRecommend.Controls.Add(this.gbRec2);
            this.tpRecommend.Controls.Add(this.gbServRem);
            this.tpRecommend.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpRecommend.ImageIndex = 9;
            this.tpRecommend.Location = new System.Drawing.Point(4, 34);
            this.tpRecommend.Name = "tpRecommend";
            this.tpRecommend.Size = new System.Drawing.Size(886, 397);
            this.tpRecommend.TabIndex = 17;
            this.tpRecommend.Text = "Vehicle";
            // 
            // gbRec2
            // 
            this.gbRec2.Controls.Add(this.pnlRec2);
            this.gbRec2.Controls.Add(this.pnlNoDataRec2);
            this.gbRec2.Controls.Add(this.dgvRec2);
            this.gbRec2.Controls.Add(this.lblTotalRec2);
            this.gbRec2.Controls.Add(this.tbTotalRec2);
            this.gbRec2.Controls.Add(this.lblTotalAllRec2);
            this.gbRec2.Controls.Add(this.tbTotalAllRec2);
            this.gbRec2.Controls.Add(this.lblTotalSel2);
            this.gbRec2.Controls.Add(this.tbTotalSel2);
            this.gbRec2.Controls.Add(this.lblTotSelOnly2);
            this.gbRec2.Controls.Add(this.tbTotSelOnly2);
            this.gbRec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRec2.Location = new System.Drawing.Point(5, 3);
            this.gbRec2.Name = "gbRec2";
            this.gbRec2.Size = new System.Drawing.Size(876, 222);
            this.gbRec2.TabIndex = 0;
            this.gbRec2.TabStop = false;
            this.gbRec2.Text = "Recommendations";
            // 
            // pnlRec2
            // 
            this.pnlRec2.Controls.Add(this.btAddRev2);
            this.pnlRec2.Controls.Add(this.btEditRev2);
            this.pnlRec2.Controls.Add(this.btChargeRev2);
            this.pnlRec2.Controls.Add(this.llDeleteRev2);
            this.pnlRec2.Controls.Add(this.llDeselect2);
            this.pnlRec2.Location = new System.Drawing.Point(6, 188);
            this.pnlRec2.Name = "pnlRec2";
            this.pnlRec2.Size = new System.Drawing.Size(635, 30);
            this.pnlRec2.TabIndex = 0;
            // 
            // btAddRev2
            // 
            this.btAddRev2.BackColor = System.Drawing.SystemColors.Control;
            this.btAddRev2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddRev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddRev2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAddRev2.Image = ((System.Drawing.Image)(resources.GetObject("btAddRev2.Image")));
            this.btAddRev2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddRev2.Location = new System.Drawing.Point(0, 2);
            this.btAddRev2.Name = "btAddRev2";
            this.btAddRev2.Size = new System.Drawing.Size(120, 25);
            this.btAddRev2.TabIndex = 0;
            this.btAddRev2.Text = "&Add Revision";
            this.btAddRev2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddRev2.UseVisualStyleBackColor = false;
            this.btAddRev2.Click += new System.EventHandler(this.btAddRev2_Click);
            // 
            // btEditRev2
            // 
            this.btEditRev2.BackColor = System.Drawing.SystemColors.Control;
            this.btEditRev2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditRev2.Enabled = false;
            this.btEditRev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEditRev2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditRev2.Image = ((System.Drawing.Image)(resources.GetObject("btEditRev2.Image")));
            this.btEditRev2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditRev2.Location = new System.Drawing.Point(124, 2);
            this.btEditRev2.Name = "btEditRev2";
            this.btEditRev2.Size = new System.Drawing.Size(113, 25);
            this.btEditRev2.TabIndex = 1;
            this.btEditRev2.Text = "&Edit Revision";
            this.btEditRev2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditRev2.UseVisualStyleBackColor = false;
            this.btEditRev2.Click += new System.EventHandler(this.btEditRev2_Click);
            // 
            // btChargeRev2
            // 
            this.btChargeRev2.BackColor = System.Drawing.SystemColors.Control;
            this.btChargeRev2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btChargeRev2.Enabled = false;
            this.btChargeRev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btChargeRev2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btChargeRev2.Image = ((System.Drawing.Image)(resources.GetObject("btChargeRev2.Image")));
            this.btChargeRev2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btChargeRev2.Location = new System.Drawing.Point(241, 2);
            this.btChargeRev2.Name = "btChargeRev2";
            this.btChargeRev2.Size = new System.Drawing.Size(130, 25);
            this.btChargeRev2.TabIndex = 2;
            this.btChargeRev2.Text = "&Charge Revision";
            this.btChargeRev2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btChargeRev2.UseVisualStyleBackColor = false;
            this.btChargeRev2.Click += new System.EventHandler(this.btChargeRev2_Click);
            // 
            // llDeleteRev2
            // 
            this.llDeleteRev2.BackColor = System.Drawing.Color.Transparent;
            this.llDeleteRev2.Enabled = false;
            this.llDeleteRev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeleteRev2.Image = ((System.Drawing.Image)(resources.GetObject("llDeleteRev2.Image")));
            this.llDeleteRev2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDeleteRev2.Location = new System.Drawing.Point(545, 6);
            this.llDeleteRev2.Name = "llDeleteRev2";
            this.llDeleteRev2.Size = new System.Drawing.Size(87, 16);
            this.llDeleteRev2.TabIndex = 4;
            this.llDeleteRev2.TabStop = true;
            this.llDeleteRev2.Text = "Delete";
            this.llDeleteRev2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeleteRev2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeleteRev2_LinkClicked);
            // 
            // llDeselect2
            // 
            this.llDeselect2.BackColor = System.Drawing.Color.Transparent;
            this.llDeselect2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeselect2.Location = new System.Drawing.Point(440, 6);
            this.llDeselect2.Name = "llDeselect2";
            this.llDeselect2.Size = new System.Drawing.Size(100, 16);
            this.llDeselect2.TabIndex = 3;
            this.llDeselect2.TabStop = true;
            this.llDeselect2.Text = "Deselect All";
            this.llDeselect2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeselect2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeselect2_LinkClicked);
            // 
            // pnlNoDataRec2
            // 
            this.pnlNoDataRec2.Controls.Add(this.lblClickNewRec2);
            this.pnlNoDataRec2.Controls.Add(this.pbNewRec2);
            this.pnlNoDataRec2.Controls.Add(this.lblNoDataRec2);
            this.pnlNoDataRec2.Location = new System.Drawing.Point(11, 37);
            this.pnlNoDataRec2.Name = "pnlNoDataRec2";
            this.pnlNoDataRec2.Size = new System.Drawing.Size(625, 150);
            this.pnlNoDataRec2.TabIndex = 0;
            this.pnlNoDataRec2.Visible = false;
            // 
            // lblClickNewRec2
            // 
            this.lblClickNewRec2.AutoSize = true;
            this.lblClickNewRec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNewRec2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNewRec2.Location = new System.Drawing.Point(99, 92);
            this.lblClickNewRec2.Name = "lblClickNewRec2";
            this.lblClickNewRec2.Size = new System.Drawing.Size(412, 16);
            this.lblClickNewRec2.TabIndex = 1;
            this.lblClickNewRec2.Text = "Click <Add Revision> to add a recommendation.";
            this.lblClickNewRec2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNewRec2
            // 
            this.pbNewRec2.Image = ((System.Drawing.Image)(resources.GetObject("pbNewRec2.Image")));
            this.pbNewRec2.Location = new System.Drawing.Point(100, 112);
            this.pbNewRec2.Name = "pbNewRec2";
            this.pbNewRec2.Size = new System.Drawing.Size(32, 32);
            this.pbNewRec2.TabIndex = 1;
            this.pbNewRec2.TabStop = false;
            // 
            // lblNoDataRec2
            // 
            this.lblNoDataRec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataRec2.ForeColor = System.Drawing.Color.Blue;
            this.lblNoDataRec2.Location = new System.Drawing.Point(92, 5);
            this.lblNoDataRec2.Name = "lblNoDataRec2";
            this.lblNoDataRec2.Size = new System.Drawing.Size(440, 120);
            this.lblNoDataRec2.TabIndex = 0;
            this.lblNoDataRec2.Text = "No Recommendations";
            this.lblNoDataRec2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvRec2
            // 
            this.dgvRec2.AllowUserToAddRows = false;
            this.dgvRec2.AllowUserToDeleteRows = false;
            this.dgvRec2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRec2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRec2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRec2.Location = new System.Drawing.Point(10, 36);
            this.dgvRec2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvRec2.Name = "dgvRec2";
            this.dgvRec2.RowHeadersVisible = false;
            this.dgvRec2.RowTemplate.Height = 20;
            this.dgvRec2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRec2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRec2.ShowCellToolTips = false;
            this.dgvRec2.Size = new System.Drawing.Size(627, 152);
            this.dgvRec2.StandardTab = true;
            this.dgvRec2.TabIndex = 1;
            this.dgvRec2.SelectionChanged += new System.EventHandler(this.dgvRec2_SelectionChanged);
            this.dgvRec2.DoubleClick += new System.EventHandler(this.dgvRec2_DoubleClick);
            // 
            // lblTotalRec2
            // 
            this.lblTotalRec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRec2.Location = new System.Drawing.Point(645, 40);
            this.lblTotalRec2.Name = "lblTotalRec2";
            this.lblTotalRec2.Size = new System.Drawing.Size(110, 16);
            this.lblTotalRec2.TabIndex = 2;
            this.lblTotalRec2.Text = "Recommended $";
            this.lblTotalRec2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalRec2
            // 
            this.tbTotalRec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalRec2.Location = new System.Drawing.Point(760, 37);
            this.tbTotalRec2.Name = "tbTotalRec2";
            this.tbTotalRec2.ReadOnly = true;
            this.tbTotalRec2.Size = new System.Drawing.Size(100, 22);
            this.tbTotalRec2.TabIndex = 3;
            this.tbTotalRec2.TabStop = false;
            this.tbTotalRec2.Text = "0.00";
            this.tbTotalRec2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAllRec2
            // 
            this.lblTotalAllRec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAllRec2.Location = new System.Drawing.Point(645, 70);
            this.lblTotalAllRec2.Name = "lblTotalAllRec2";
            this.lblTotalAllRec2.Size = new System.Drawing.Size(110, 16);
            this.lblTotalAllRec2.TabIndex = 4;
            this.lblTotalAllRec2.Text = "With Order $";
            this.lblTotalAllRec2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalAllRec2
            // 
            this.tbTotalAllRec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalAllRec2.Location = new System.Drawing.Point(760, 67);
            this.tbTotalAllRec2.Name = "tbTotalAllRec2";
            this.tbTotalAllRec2.ReadOnly = true;
            this.tbTotalAllRec2.Size = new System.Drawing.Size(100, 22);
            this.tbTotalAllRec2.TabIndex = 5;
            this.tbTotalAllRec2.TabStop = false;
            this.tbTotalAllRec2.Text = "0.00";
            this.tbTotalAllRec2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalSel2
            // 
            this.lblTotalSel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSel2.Location = new System.Drawing.Point(645, 100);
            this.lblTotalSel2.Name = "lblTotalSel2";
            this.lblTotalSel2.Size = new System.Drawing.Size(110, 16);
            this.lblTotalSel2.TabIndex = 6;
            this.lblTotalSel2.Text = "Selected $";
            this.lblTotalSel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotalSel2
            // 
            this.tbTotalSel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalSel2.Location = new System.Drawing.Point(760, 97);
            this.tbTotalSel2.Name = "tbTotalSel2";
            this.tbTotalSel2.ReadOnly = true;
            this.tbTotalSel2.Size = new System.Drawing.Size(100, 22);
            this.tbTotalSel2.TabIndex = 7;
            this.tbTotalSel2.TabStop = false;
            this.tbTotalSel2.Text = "0.00";
            this.tbTotalSel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotSelOnly2
            // 
            this.lblTotSelOnly2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotSelOnly2.Location = new System.Drawing.Point(645, 130);
            this.lblTotSelOnly2.Name = "lblTotSelOnly2";
            this.lblTotSelOnly2.Size = new System.Drawing.Size(110, 16);
            this.lblTotSelOnly2.TabIndex = 8;
            this.lblTotSelOnly2.Text = "Order + Sel. $";
            this.lblTotSelOnly2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotSelOnly2
            // 
            this.tbTotSelOnly2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotSelOnly2.Location = new System.Drawing.Point(760, 127);
            this.tbTotSelOnly2.Name = "tbTotSelOnly2";
            this.tbTotSelOnly2.ReadOnly = true;
            this.tbTotSelOnly2.Size = new System.Drawing.Size(100, 22);
            this.tbTotSelOnly2.TabIndex = 9;
            this.tbTotSelOnly2.TabStop = false;
            this.tbTotSelOnly2.Text = "0.00";
            this.tbTotSelOnly2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbServRem
            // 
            this.gbServRem.Controls.Add(this.pnlNoServRem);
            this.gbServRem.Controls.Add(this.dgvServRemLabor);
            this.gbServRem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbServRem.Location = new System.Drawing.Point(5, 228);
            this.gbServRem.Name = "gbServRem";
            this.gbServRem.Size = new System.Drawing.Size(876, 165);
            this.gbServRem.TabIndex = 1;
            this.gbServRem.TabStop = false;
            this.gbServRem.Text = "Service Reminders";
            // 
            // pnlNoServRem
            // 
            this.pnlNoServRem.Controls.Add(this.lblNoServRem);
            this.pnlNoServRem.Location = new System.Drawing.Point(11, 23);
            this.pnlNoServRem.Name = "pnlNoServRem";
            this.pnlNoServRem.Size = new System.Drawing.Size(853, 134);
            this.pnlNoServRem.TabIndex = 0;
            this.pnlNoServRem.Visible = false;
            // 
            // lblNoServRem
            // 
            this.lblNoServRem.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoServRem.ForeColor = System.Drawing.Color.Blue;
            this.lblNoServRem.Location = new System.Drawing.Point(206, 5);
            this.lblNoServRem.Name = "lblNoServRem";
            this.lblNoServRem.Size = new System.Drawing.Size(440, 120);
            this.lblNoServRem.TabIndex = 0;
            this.lblNoServRem.Text = "No Service Reminders";
            this.lblNoServRem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvServRemLabor
            // 
            this.dgvServRemLabor.AllowUserToAddRows = false;
            this.dgvServRemLabor.AllowUserToDeleteRows = false;
            this.dgvServRemLabor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvServRemLabor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvServRemLabor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvServRemLabor.Location = new System.Drawing.Point(10, 22);
            this.dgvServRemLabor.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvServRemLabor.MultiSelect = false;
            this.dgvServRemLabor.Name = "dgvServRemLabor";
            this.dgvServRemLabor.RowHeadersVisible = false;
            this.dgvServRemLabor.RowTemplate.Height = 20;
            this.dgvServRemLabor.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServRemLabor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServRemLabor.ShowCellToolTips = false;
            this.dgvServRemLabor.Size = new System.Drawing.Size(855, 136);
            this.dgvServRemLabor.StandardTab = true;
            this.dgvServRemLabor.TabIndex = 0;
            this.dgvServRemLabor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServRemLabor_CellClick);
            this.dgvServRemLabor.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServRemLabor_CellMouseEnter);
            this.dgvServRemLabor.SelectionChanged += new System.EventHandler(this.dgvServRemLabor_SelectionChanged);
            this.dgvServRemLabor.DoubleClick += new System.EventHandler(this.dgvServRemLabor_DoubleClick);
            // 
            // tpSummary
            // 
            this.tpSummary.Controls.Add(this.pnlOpt);
            this.tpSummary.Controls.Add(this.pnlPO);
            this.tpSummary.Controls.Add(this.pnlTotals);
        }
    }
}
