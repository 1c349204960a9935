namespace rw5
{
    partial class fRO
    {
        private void InitializeComponentPart3( )
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRO));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // btELibLabor
            // 
            this.btELibLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btELibLabor.Location = new System.Drawing.Point(397, 370);
            this.btELibLabor.Margin = new System.Windows.Forms.Padding(3, 1, 0, 3);
            this.btELibLabor.Name = "btELibLabor";
            this.btELibLabor.Size = new System.Drawing.Size(115, 25);
            this.btELibLabor.TabIndex = 6;
            this.btELibLabor.Text = "Parts && Labor";
            this.btELibLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btELibLabor.UseVisualStyleBackColor = false;
            this.btELibLabor.Click += new System.EventHandler(this.btELibrary_Click);
            // 
            // btNewLabor
            // 
            this.btNewLabor.BackColor = System.Drawing.SystemColors.Control;
            this.btNewLabor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNewLabor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btNewLabor.Image = ((System.Drawing.Image)(resources.GetObject("btNewLabor.Image")));
            this.btNewLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNewLabor.Location = new System.Drawing.Point(149, 370);
            this.btNewLabor.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
            this.btNewLabor.Name = "btNewLabor";
            this.btNewLabor.Size = new System.Drawing.Size(145, 25);
            this.btNewLabor.TabIndex = 4;
            this.btNewLabor.Text = "Charge &New Labor";
            this.btNewLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNewLabor.UseVisualStyleBackColor = false;
            this.btNewLabor.Click += new System.EventHandler(this.btNewLabor_Click);
            // 
            // dgvLabor
            // 
            this.dgvLabor.AllowUserToAddRows = false;
            this.dgvLabor.AllowUserToDeleteRows = false;
            this.dgvLabor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvLabor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLabor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLabor.Location = new System.Drawing.Point(30, 29);
            this.dgvLabor.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvLabor.Name = "dgvLabor";
            this.dgvLabor.RowHeadersVisible = false;
            this.dgvLabor.RowTemplate.Height = 20;
            this.dgvLabor.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLabor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLabor.ShowCellToolTips = false;
            this.dgvLabor.Size = new System.Drawing.Size(840, 340);
            this.dgvLabor.StandardTab = true;
            this.dgvLabor.TabIndex = 22;
            this.dgvLabor.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLabor_CellValueChanged);
            this.dgvLabor.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvLabor_ColumnWidthChanged);
            this.dgvLabor.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvLabor_CurrentCellDirtyStateChanged);
            this.dgvLabor.SelectionChanged += new System.EventHandler(this.dgvLabor_SelectionChanged);
            this.dgvLabor.DoubleClick += new System.EventHandler(this.dgvLabor_DoubleClick);
            // 
            // tpParts
            // 
            this.tpParts.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpParts.Controls.Add(this.btPartsDown);
            this.tpParts.Controls.Add(this.btPartsUp);
            this.tpParts.Controls.Add(this.pnlNoDataPart);
            this.tpParts.Controls.Add(this.btEpicor);
            this.tpParts.Controls.Add(this.btEOrder);
            this.tpParts.Controls.Add(this.btChargePartKit);
            this.tpParts.Controls.Add(this.llDeletePart);
            this.tpParts.Controls.Add(this.btAddPart);
            this.tpParts.Controls.Add(this.btEditPart);
            this.tpParts.Controls.Add(this.btELibPart);
            this.tpParts.Controls.Add(this.btNewPart);
            this.tpParts.Controls.Add(this.dgvPart);
            this.tpParts.ImageIndex = 2;
            this.tpParts.Location = new System.Drawing.Point(4, 34);
            this.tpParts.Name = "tpParts";
            this.tpParts.Size = new System.Drawing.Size(886, 397);
            this.tpParts.TabIndex = 5;
            this.tpParts.Text = "Parts";
            // 
            // btPartsDown
            // 
            this.btPartsDown.BackColor = System.Drawing.SystemColors.Control;
            this.btPartsDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPartsDown.Enabled = false;
            this.btPartsDown.Image = ((System.Drawing.Image)(resources.GetObject("btPartsDown.Image")));
            this.btPartsDown.Location = new System.Drawing.Point(10, 74);
            this.btPartsDown.Name = "btPartsDown";
            this.btPartsDown.Size = new System.Drawing.Size(20, 30);
            this.btPartsDown.TabIndex = 2;
            this.btPartsDown.UseVisualStyleBackColor = false;
            this.btPartsDown.Click += new System.EventHandler(this.btPartsDown_Click);
            // 
            // btPartsUp
            // 
            this.btPartsUp.BackColor = System.Drawing.SystemColors.Control;
            this.btPartsUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPartsUp.Enabled = false;
            this.btPartsUp.Image = ((System.Drawing.Image)(resources.GetObject("btPartsUp.Image")));
            this.btPartsUp.Location = new System.Drawing.Point(10, 45);
            this.btPartsUp.Name = "btPartsUp";
            this.btPartsUp.Size = new System.Drawing.Size(20, 30);
            this.btPartsUp.TabIndex = 1;
            this.btPartsUp.UseVisualStyleBackColor = false;
            this.btPartsUp.Click += new System.EventHandler(this.btPartsUp_Click);
            // 
            // pnlNoDataPart
            // 
            this.pnlNoDataPart.Controls.Add(this.lblClickNewPart);
            this.pnlNoDataPart.Controls.Add(this.pbNewPart);
            this.pnlNoDataPart.Controls.Add(this.lblNoDataPart);
            this.pnlNoDataPart.Location = new System.Drawing.Point(31, 30);
            this.pnlNoDataPart.Name = "pnlNoDataPart";
            this.pnlNoDataPart.Size = new System.Drawing.Size(838, 338);
            this.pnlNoDataPart.TabIndex = 0;
            this.pnlNoDataPart.Visible = false;
            // 
            // lblClickNewPart
            // 
            this.lblClickNewPart.AutoSize = true;
            this.lblClickNewPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNewPart.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNewPart.Location = new System.Drawing.Point(108, 280);
            this.lblClickNewPart.Name = "lblClickNewPart";
            this.lblClickNewPart.Size = new System.Drawing.Size(378, 16);
            this.lblClickNewPart.TabIndex = 1;
            this.lblClickNewPart.Text = "Click <Parts Inventory> or <Charge New> to add parts.";
            this.lblClickNewPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNewPart
            // 
            this.pbNewPart.Image = ((System.Drawing.Image)(resources.GetObject("pbNewPart.Image")));
            this.pbNewPart.Location = new System.Drawing.Point(109, 300);
            this.pbNewPart.Name = "pbNewPart";
            this.pbNewPart.Size = new System.Drawing.Size(32, 32);
            this.pbNewPart.TabIndex = 1;
            this.pbNewPart.TabStop = false;
            // 
            // lblNoDataPart
            // 
            this.lblNoDataPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataPart.ForeColor = System.Drawing.Color.Blue;
            this.lblNoDataPart.Location = new System.Drawing.Point(200, 90);
            this.lblNoDataPart.Name = "lblNoDataPart";
            this.lblNoDataPart.Size = new System.Drawing.Size(440, 120);
            this.lblNoDataPart.TabIndex = 0;
            this.lblNoDataPart.Text = "No Parts Charged";
            this.lblNoDataPart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btEpicor
            // 
            this.btEpicor.BackColor = System.Drawing.SystemColors.Control;
            this.btEpicor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEpicor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEpicor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEpicor.Image = ((System.Drawing.Image)(resources.GetObject("btEpicor.Image")));
            this.btEpicor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEpicor.Location = new System.Drawing.Point(592, 370);
            this.btEpicor.Margin = new System.Windows.Forms.Padding(3, 1, 0, 3);
            this.btEpicor.Name = "btEpicor";
            this.btEpicor.Size = new System.Drawing.Size(77, 25);
            this.btEpicor.TabIndex = 8;
            this.btEpicor.Text = "Epicor";
            this.btEpicor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEpicor.UseVisualStyleBackColor = false;
            this.btEpicor.Click += new System.EventHandler(this.btEpicor_Click);
            // 
            // btEOrder
            // 
            this.btEOrder.BackColor = System.Drawing.SystemColors.Control;
            this.btEOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEOrder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEOrder.Image = ((System.Drawing.Image)(resources.GetObject("btEOrder.Image")));
            this.btEOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEOrder.Location = new System.Drawing.Point(508, 370);
            this.btEOrder.Margin = new System.Windows.Forms.Padding(3, 1, 0, 3);
            this.btEOrder.Name = "btEOrder";
            this.btEOrder.Size = new System.Drawing.Size(80, 25);
            this.btEOrder.TabIndex = 7;
            this.btEOrder.Text = "E-Order";
            this.btEOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEOrder.UseVisualStyleBackColor = false;
            this.btEOrder.Click += new System.EventHandler(this.btEOrder_Click);
            // 
            // btChargePartKit
            // 
            this.btChargePartKit.BackColor = System.Drawing.SystemColors.Control;
            this.btChargePartKit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btChargePartKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btChargePartKit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btChargePartKit.Image = ((System.Drawing.Image)(resources.GetObject("btChargePartKit.Image")));
            this.btChargePartKit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btChargePartKit.Location = new System.Drawing.Point(673, 370);
            this.btChargePartKit.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.btChargePartKit.Name = "btChargePartKit";
            this.btChargePartKit.Size = new System.Drawing.Size(120, 25);
            this.btChargePartKit.TabIndex = 9;
            this.btChargePartKit.Text = "Charge Part &Kit";
            this.btChargePartKit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btChargePartKit.UseVisualStyleBackColor = false;
            this.btChargePartKit.Click += new System.EventHandler(this.btAddPartKit_Click);
            // 
            // llDeletePart
            // 
            this.llDeletePart.BackColor = System.Drawing.Color.Transparent;
            this.llDeletePart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeletePart.Image = ((System.Drawing.Image)(resources.GetObject("llDeletePart.Image")));
            this.llDeletePart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDeletePart.LinkArea = new System.Windows.Forms.LinkArea(0, 11);
            this.llDeletePart.Location = new System.Drawing.Point(796, 370);
            this.llDeletePart.Name = "llDeletePart";
            this.llDeletePart.Size = new System.Drawing.Size(78, 16);
            this.llDeletePart.TabIndex = 10;
            this.llDeletePart.TabStop = true;
            this.llDeletePart.Text = "Delete Part";
            this.llDeletePart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeletePart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeletePart_LinkClicked);
            // 
            // btAddPart
            // 
            this.btAddPart.BackColor = System.Drawing.SystemColors.Control;
            this.btAddPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddPart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAddPart.Image = ((System.Drawing.Image)(resources.GetObject("btAddPart.Image")));
            this.btAddPart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddPart.Location = new System.Drawing.Point(30, 370);
            this.btAddPart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.btAddPart.Name = "btAddPart";
            this.btAddPart.Size = new System.Drawing.Size(124, 25);
            this.btAddPart.TabIndex = 3;
            this.btAddPart.Text = "&P&arts Inventory";
            this.btAddPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddPart.UseVisualStyleBackColor = false;
            this.btAddPart.Click += new System.EventHandler(this.btAddPart_Click);
            // 
            // btEditPart
            // 
            this.btEditPart.BackColor = System.Drawing.SystemColors.Control;
            this.btEditPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditPart.Enabled = false;
            this.btEditPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEditPart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditPart.Image = ((System.Drawing.Image)(resources.GetObject("btEditPart.Image")));
            this.btEditPart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditPart.Location = new System.Drawing.Point(301, 370);
            this.btEditPart.Margin = new System.Windows.Forms.Padding(2, 1, 3, 3);
            this.btEditPart.Name = "btEditPart";
            this.btEditPart.Size = new System.Drawing.Size(84, 25);
            this.btEditPart.TabIndex = 5;
            this.btEditPart.Text = "Ed&it Part";
            this.btEditPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditPart.UseVisualStyleBackColor = false;
            this.btEditPart.Click += new System.EventHandler(this.btEditPart_Click);
            // 
            // btELibPart
            // 
            this.btELibPart.BackColor = System.Drawing.SystemColors.Control;
            this.btELibPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btELibPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btELibPart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btELibPart.Image = ((System.Drawing.Image)(resources.GetObject("btELibPart.Image")));
            this.btELibPart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btELibPart.Location = new System.Drawing.Point(389, 370);
            this.btELibPart.Margin = new System.Windows.Forms.Padding(3, 1, 0, 3);
            this.btELibPart.Name = "btELibPart";
            this.btELibPart.Size = new System.Drawing.Size(115, 25);
            this.btELibPart.TabIndex = 6;
            this.btELibPart.Text = "Parts && Labor";
            this.btELibPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btELibPart.UseVisualStyleBackColor = false;
            this.btELibPart.Click += new System.EventHandler(this.btELibrary_Click);
            // 
            // btNewPart
            // 
            this.btNewPart.BackColor = System.Drawing.SystemColors.Control;
            this.btNewPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNewPart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btNewPart.Image = ((System.Drawing.Image)(resources.GetObject("btNewPart.Image")));
            this.btNewPart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNewPart.Location = new System.Drawing.Point(158, 370);
            this.btNewPart.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
            this.btNewPart.Name = "btNewPart";
            this.btNewPart.Size = new System.Drawing.Size(139, 25);
            this.btNewPart.TabIndex = 4;
            this.btNewPart.Text = "&Charge New Part";
            this.btNewPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNewPart.UseVisualStyleBackColor = false;
            this.btNewPart.Click += new System.EventHandler(this.btNewPart_Click);
            // 
            // dgvPart
            // 
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPart.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPart.Location = new System.Drawing.Point(30, 29);
            this.dgvPart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.RowTemplate.Height = 20;
            this.dgvPart.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.ShowCellToolTips = false;
            this.dgvPart.Size = new System.Drawing.Size(840, 340);
            this.dgvPart.StandardTab = true;
            this.dgvPart.TabIndex = 29;
            this.dgvPart.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPart_CellValueChanged);
            this.dgvPart.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvPart_ColumnWidthChanged);
            this.dgvPart.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvPart_CurrentCellDirtyStateChanged);
            this.dgvPart.SelectionChanged += new System.EventHandler(this.dgvPart_SelectionChanged);
            this.dgvPart.DoubleClick += new System.EventHandler(this.dgvPart_DoubleClick);
            // 
            // tpSublet
            // 
            this.tpSublet.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpSublet.Controls.Add(this.btSubletDown);
            this.tpSublet.Controls.Add(this.btSubletUp);
            this.tpSublet.Controls.Add(this.pnlNoDataSublet);
            this.tpSublet.Controls.Add(this.llDeleteSublet);
            this.tpSublet.Controls.Add(this.btNewSublet);
            this.tpSublet.Controls.Add(this.btAddSublet);
            this.tpSublet.Controls.Add(this.btEditSublet);
            this.tpSublet.Controls.Add(this.dgvSublet);
            this.tpSublet.ImageIndex = 3;
            this.tpSublet.Location = new System.Drawing.Point(4, 34);
            this.tpSublet.Name = "tpSublet";
            this.tpSublet.Size = new System.Drawing.Size(886, 397);
            this.tpSublet.TabIndex = 7;
            this.tpSublet.Text = "Sublet";
            // 
            // btSubletDown
            // 
            this.btSubletDown.BackColor = System.Drawing.SystemColors.Control;
            this.btSubletDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSubletDown.Enabled = false;
            this.btSubletDown.Image = ((System.Drawing.Image)(resources.GetObject("btSubletDown.Image")));
            this.btSubletDown.Location = new System.Drawing.Point(10, 74);
            this.btSubletDown.Name = "btSubletDown";
            this.btSubletDown.Size = new System.Drawing.Size(20, 30);
            this.btSubletDown.TabIndex = 2;
            this.btSubletDown.UseVisualStyleBackColor = false;
            this.btSubletDown.Click += new System.EventHandler(this.btSubletDown_Click);
            // 
            // btSubletUp
            // 
            this.btSubletUp.BackColor = System.Drawing.SystemColors.Control;
            this.btSubletUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSubletUp.Enabled = false;
            this.btSubletUp.Image = ((System.Drawing.Image)(resources.GetObject("btSubletUp.Image")));
            this.btSubletUp.Location = new System.Drawing.Point(10, 45);
            this.btSubletUp.Name = "btSubletUp";
            this.btSubletUp.Size = new System.Drawing.Size(20, 30);
            this.btSubletUp.TabIndex = 1;
            this.btSubletUp.UseVisualStyleBackColor = false;
            this.btSubletUp.Click += new System.EventHandler(this.btSubletUp_Click);
            // 
            // pnlNoDataSublet
            // 
            this.pnlNoDataSublet.Controls.Add(this.lblClickNewSublet);
            this.pnlNoDataSublet.Controls.Add(this.pbNewSublet);
            this.pnlNoDataSublet.Controls.Add(this.lblNoDataSublet);
            this.pnlNoDataSublet.Location = new System.Drawing.Point(31, 30);
            this.pnlNoDataSublet.Name = "pnlNoDataSublet";
            this.pnlNoDataSublet.Size = new System.Drawing.Size(838, 338);
            this.pnlNoDataSublet.TabIndex = 0;
            this.pnlNoDataSublet.Visible = false;
            // 
            // lblClickNewSublet
            // 
            this.lblClickNewSublet.AutoSize = true;
            this.lblClickNewSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNewSublet.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNewSublet.Location = new System.Drawing.Point(142, 280);
            this.lblClickNewSublet.Name = "lblClickNewSublet";
            this.lblClickNewSublet.Size = new System.Drawing.Size(510, 16);
            this.lblClickNewSublet.TabIndex = 1;
            this.lblClickNewSublet.Text = "Click <Charge Sublet Labor> or <New Sublet Labor> to add sublet labors.";
            this.lblClickNewSublet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNewSublet
            // 
            this.pbNewSublet.Image = ((System.Drawing.Image)(resources.GetObject("pbNewSublet.Image")));
            this.pbNewSublet.Location = new System.Drawing.Point(143, 300);
            this.pbNewSublet.Name = "pbNewSublet";
            this.pbNewSublet.Size = new System.Drawing.Size(32, 32);
            this.pbNewSublet.TabIndex = 1;
            this.pbNewSublet.TabStop = false;
            // 
            // lblNoDataSublet
            // 
            this.lblNoDataSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataSublet.ForeColor = System.Drawing.Color.Blue;
            this.lblNoDataSublet.Location = new System.Drawing.Point(150, 90);
            this.lblNoDataSublet.Name = "lblNoDataSublet";
            this.lblNoDataSublet.Size = new System.Drawing.Size(540, 120);
            this.lblNoDataSublet.TabIndex = 0;
            this.lblNoDataSublet.Text = "No Sublet Labor Charged";
            this.lblNoDataSublet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llDeleteSublet
            // 
            this.llDeleteSublet.BackColor = System.Drawing.Color.Transparent;
            this.llDeleteSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeleteSublet.Image = ((System.Drawing.Image)(resources.GetObject("llDeleteSublet.Image")));
            this.llDeleteSublet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDeleteSublet.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
            this.llDeleteSublet.Location = new System.Drawing.Point(752, 370);
            this.llDeleteSublet.Name = "llDeleteSublet";
            this.llDeleteSublet.Size = new System.Drawing.Size(120, 16);
            this.llDeleteSublet.TabIndex = 6;
            this.llDeleteSublet.TabStop = true;
            this.llDeleteSublet.Text = "Delete Sublet Labor";
            this.llDeleteSublet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeleteSublet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeleteSublet_LinkClicked);
            // 
            // btNewSublet
            // 
            this.btNewSublet.BackColor = System.Drawing.SystemColors.Control;
            this.btNewSublet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNewSublet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btNewSublet.Image = ((System.Drawing.Image)(resources.GetObject("btNewSublet.Image")));
            this.btNewSublet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNewSublet.Location = new System.Drawing.Point(193, 370);
            this.btNewSublet.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
            this.btNewSublet.Name = "btNewSublet";
            this.btNewSublet.Size = new System.Drawing.Size(140, 25);
            this.btNewSublet.TabIndex = 4;
            this.btNewSublet.Text = "&New Sublet Labor";
            this.btNewSublet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNewSublet.UseVisualStyleBackColor = false;
            this.btNewSublet.Click += new System.EventHandler(this.btNewSublet_Click);
            // 
            // btAddSublet
            // 
            this.btAddSublet.BackColor = System.Drawing.SystemColors.Control;
            this.btAddSublet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddSublet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAddSublet.Image = ((System.Drawing.Image)(resources.GetObject("btAddSublet.Image")));
            this.btAddSublet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddSublet.Location = new System.Drawing.Point(30, 370);
            this.btAddSublet.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.btAddSublet.Name = "btAddSublet";
            this.btAddSublet.Size = new System.Drawing.Size(159, 25);
            this.btAddSublet.TabIndex = 3;
            this.btAddSublet.Text = "&Charge Sublet Labor";
            this.btAddSublet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddSublet.UseVisualStyleBackColor = false;
            this.btAddSublet.Click += new System.EventHandler(this.btAddSublet_Click);
            // 
            // btEditSublet
            // 
            this.btEditSublet.BackColor = System.Drawing.SystemColors.Control;
            this.btEditSublet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditSublet.Enabled = false;
            this.btEditSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEditSublet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditSublet.Image = ((System.Drawing.Image)(resources.GetObject("btEditSublet.Image")));
            this.btEditSublet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditSublet.Location = new System.Drawing.Point(337, 370);
            this.btEditSublet.Margin = new System.Windows.Forms.Padding(2, 1, 3, 3);
            this.btEditSublet.Name = "btEditSublet";
            this.btEditSublet.Size = new System.Drawing.Size(136, 25);
            this.btEditSublet.TabIndex = 5;
            this.btEditSublet.Text = "Ed&it Sublet Labor";
            this.btEditSublet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditSublet.UseVisualStyleBackColor = false;
            this.btEditSublet.Click += new System.EventHandler(this.btEditSublet_Click);
            // 
            // dgvSublet
            // 
            this.dgvSublet.AllowUserToAddRows = false;
            this.dgvSublet.AllowUserToDeleteRows = false;
            this.dgvSublet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSublet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSublet.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSublet.Location = new System.Drawing.Point(30, 29);
            this.dgvSublet.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvSublet.Name = "dgvSublet";
            this.dgvSublet.RowHeadersVisible = false;
            this.dgvSublet.RowTemplate.Height = 20;
            this.dgvSublet.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSublet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSublet.ShowCellToolTips = false;
            this.dgvSublet.Size = new System.Drawing.Size(840, 340);
            this.dgvSublet.StandardTab = true;
            this.dgvSublet.TabIndex = 23;
            this.dgvSublet.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSublet_CellValueChanged);
            this.dgvSublet.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvSublet_ColumnWidthChanged);
            this.dgvSublet.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvSublet_CurrentCellDirtyStateChanged);
            this.dgvSublet.SelectionChanged += new System.EventHandler(this.dgvSublet_SelectionChanged);
            this.dgvSublet.DoubleClick += new System.EventHandler(this.dgvSublet_DoubleClick);
            // 
            // tpFluids
            // 
            this.tpFluids.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpFluids.Controls.Add(this.btFluidsDown);
            this.tpFluids.Controls.Add(this.btFluidsUp);
            this.tpFluids.Controls.Add(this.pnlNoDataFluid);
            this.tpFluids.Controls.Add(this.llDeleteFluid);
            this.tpFluids.Controls.Add(this.btEditFluid);
            this.tpFluids.Controls.Add(this.btAddFluid);
            this.tpFluids.Controls.Add(this.dgvFluid);
            this.tpFluids.ImageIndex = 4;
            this.tpFluids.Location = new System.Drawing.Point(4, 34);
            this.tpFluids.Name = "tpFluids";
            this.tpFluids.Size = new System.Drawing.Size(886, 397);
            this.tpFluids.TabIndex = 6;
            this.tpFluids.Text = "Fluids";
            // 
            // btFluidsDown
            // 
            this.btFluidsDown.BackColor = System.Drawing.SystemColors.Control;
            this.btFluidsDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFluidsDown.Enabled = false;
            this.btFluidsDown.Image = ((System.Drawing.Image)(resources.GetObject("btFluidsDown.Image")));
            this.btFluidsDown.Location = new System.Drawing.Point(50, 74);
            this.btFluidsDown.Name = "btFluidsDown";
            this.btFluidsDown.Size = new System.Drawing.Size(20, 30);
            this.btFluidsDown.TabIndex = 2;
            this.btFluidsDown.UseVisualStyleBackColor = false;
            this.btFluidsDown.Click += new System.EventHandler(this.btFluidsDown_Click);
            // 
            // btFluidsUp
            // 
            this.btFluidsUp.BackColor = System.Drawing.SystemColors.Control;
            this.btFluidsUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFluidsUp.Enabled = false;
            this.btFluidsUp.Image = ((System.Drawing.Image)(resources.GetObject("btFluidsUp.Image")));
            this.btFluidsUp.Location = new System.Drawing.Point(50, 45);
            this.btFluidsUp.Name = "btFluidsUp";
            this.btFluidsUp.Size = new System.Drawing.Size(20, 30);
            this.btFluidsUp.TabIndex = 1;
            this.btFluidsUp.UseVisualStyleBackColor = false;
            this.btFluidsUp.Click += new System.EventHandler(this.btFluidsUp_Click);
            // 
            // pnlNoDataFluid
            // 
            this.pnlNoDataFluid.Controls.Add(this.lblClickNewFluid);
            this.pnlNoDataFluid.Controls.Add(this.pbNewFluid);
            this.pnlNoDataFluid.Controls.Add(this.lblNoDataFluid);
            this.pnlNoDataFluid.Location = new System.Drawing.Point(72, 30);
            this.pnlNoDataFluid.Name = "pnlNoDataFluid";
            this.pnlNoDataFluid.Size = new System.Drawing.Size(738, 338);
            this.pnlNoDataFluid.TabIndex = 0;
            this.pnlNoDataFluid.Visible = false;
            // 
            // lblClickNewFluid
            // 
            this.lblClickNewFluid.AutoSize = true;
            this.lblClickNewFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNewFluid.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNewFluid.Location = new System.Drawing.Point(58, 280);
            this.lblClickNewFluid.Name = "lblClickNewFluid";
            this.lblClickNewFluid.Size = new System.Drawing.Size(318, 16);
            this.lblClickNewFluid.TabIndex = 1;
            this.lblClickNewFluid.Text = "Click <Charge Bulk Fluids> to add bulk fluids.";
            this.lblClickNewFluid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNewFluid
            // 
            this.pbNewFluid.Image = ((System.Drawing.Image)(resources.GetObject("pbNewFluid.Image")));
            this.pbNewFluid.Location = new System.Drawing.Point(59, 300);
            this.pbNewFluid.Name = "pbNewFluid";
            this.pbNewFluid.Size = new System.Drawing.Size(32, 32);
            this.pbNewFluid.TabIndex = 1;
            this.pbNewFluid.TabStop = false;
            // 
            // lblNoDataFluid
            // 
            this.lblNoDataFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataFluid.ForeColor = System.Drawing.Color.Blue;
            this.lblNoDataFluid.Location = new System.Drawing.Point(150, 90);
            this.lblNoDataFluid.Name = "lblNoDataFluid";
            this.lblNoDataFluid.Size = new System.Drawing.Size(440, 120);
            this.lblNoDataFluid.TabIndex = 0;
            this.lblNoDataFluid.Text = "No Bulk Fluids Charged";
            this.lblNoDataFluid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llDeleteFluid
            // 
            this.llDeleteFluid.BackColor = System.Drawing.Color.Transparent;
            this.llDeleteFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeleteFluid.Image = ((System.Drawing.Image)(resources.GetObject("llDeleteFluid.Image")));
            this.llDeleteFluid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDeleteFluid.LinkArea = new System.Windows.Forms.LinkArea(0, 17);
            this.llDeleteFluid.Location = new System.Drawing.Point(710, 370);
            this.llDeleteFluid.Name = "llDeleteFluid";
            this.llDeleteFluid.Size = new System.Drawing.Size(105, 16);
            this.llDeleteFluid.TabIndex = 5;
            this.llDeleteFluid.TabStop = true;
            this.llDeleteFluid.Text = "Delete Bulk Fluid";
            this.llDeleteFluid.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeleteFluid.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeleteFluid_LinkClicked);
            // 
            // btEditFluid
            // 
            this.btEditFluid.BackColor = System.Drawing.SystemColors.Control;
            this.btEditFluid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEditFluid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditFluid.Image = ((System.Drawing.Image)(resources.GetObject("btEditFluid.Image")));
            this.btEditFluid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditFluid.Location = new System.Drawing.Point(219, 370);
            this.btEditFluid.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
            this.btEditFluid.Name = "btEditFluid";
            this.btEditFluid.Size = new System.Drawing.Size(120, 25);
            this.btEditFluid.TabIndex = 4;
            this.btEditFluid.Text = "Ed&it Bulk Fluid";
            this.btEditFluid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditFluid.UseVisualStyleBackColor = false;
            this.btEditFluid.Click += new System.EventHandler(this.btEditFluid_Click);
            // 
            // btAddFluid
            // 
            this.btAddFluid.BackColor = System.Drawing.SystemColors.Control;
            this.btAddFluid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddFluid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAddFluid.Image = ((System.Drawing.Image)(resources.GetObject("btAddFluid.Image")));
            this.btAddFluid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddFluid.Location = new System.Drawing.Point(71, 370);
            this.btAddFluid.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.btAddFluid.Name = "btAddFluid";
            this.btAddFluid.Size = new System.Drawing.Size(144, 25);
            this.btAddFluid.TabIndex = 3;
            this.btAddFluid.Text = "Ch&arge Bulk Fluid";
            this.btAddFluid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddFluid.UseVisualStyleBackColor = false;
            this.btAddFluid.Click += new System.EventHandler(this.btAddFluid_Click);
            // 
            // dgvFluid
            // 
            this.dgvFluid.AllowUserToAddRows = false;
            this.dgvFluid.AllowUserToDeleteRows = false;
            this.dgvFluid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFluid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFluid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFluid.Location = new System.Drawing.Point(71, 29);
            this.dgvFluid.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvFluid.Name = "dgvFluid";
            this.dgvFluid.RowHeadersVisible = false;
            this.dgvFluid.RowTemplate.Height = 20;
            this.dgvFluid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFluid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFluid.ShowCellToolTips = false;
            this.dgvFluid.Size = new System.Drawing.Size(740, 340);
            this.dgvFluid.StandardTab = true;
            this.dgvFluid.TabIndex = 29;
            this.dgvFluid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFluid_CellValueChanged);
            this.dgvFluid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvFluid_ColumnWidthChanged);
            this.dgvFluid.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvFluid_CurrentCellDirtyStateChanged);
            this.dgvFluid.SelectionChanged += new System.EventHandler(this.dgvFluid_SelectionChanged);
            this.dgvFluid.DoubleClick += new System.EventHandler(this.dgvFluid_DoubleClick);
            // 
            // tpMiscPart
            // 
            this.tpMiscPart.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpMiscPart.Controls.Add(this.btMiscPartsDown);
            this.tpMiscPart.Controls.Add(this.btMiscPartsUp);
            this.tpMiscPart.Controls.Add(this.pnlNoDataMP);
            this.tpMiscPart.Controls.Add(this.llDeleteMP);
            this.tpMiscPart.Controls.Add(this.btEditMP);
            this.tpMiscPart.Controls.Add(this.btAddMP);
            this.tpMiscPart.Controls.Add(this.dgvMP);
            this.tpMiscPart.ImageIndex = 5;
            this.tpMiscPart.Location = new System.Drawing.Point(4, 34);
            this.tpMiscPart.Name = "tpMiscPart";
            this.tpMiscPart.Size = new System.Drawing.Size(886, 397);
            this.tpMiscPart.TabIndex = 8;
            this.tpMiscPart.Text = "Shop";
            // 
            // btMiscPartsDown
            // 
            this.btMiscPartsDown.BackColor = System.Drawing.SystemColors.Control;
            this.btMiscPartsDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMiscPartsDown.Enabled = false;
            this.btMiscPartsDown.Image = ((System.Drawing.Image)(resources.GetObject("btMiscPartsDown.Image")));
            this.btMiscPartsDown.Location = new System.Drawing.Point(150, 79);
            this.btMiscPartsDown.Name = "btMiscPartsDown";
            this.btMiscPartsDown.Size = new System.Drawing.Size(20, 30);
            this.btMiscPartsDown.TabIndex = 2;
            this.btMiscPartsDown.UseVisualStyleBackColor = false;
            this.btMiscPartsDown.Click += new System.EventHandler(this.btMiscPartsDown_Click);
            // 
            // btMiscPartsUp
            // 
            this.btMiscPartsUp.BackColor = System.Drawing.SystemColors.Control;
            this.btMiscPartsUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMiscPartsUp.Enabled = false;
            this.btMiscPartsUp.Image = ((System.Drawing.Image)(resources.GetObject("btMiscPartsUp.Image")));
            this.btMiscPartsUp.Location = new System.Drawing.Point(150, 50);
            this.btMiscPartsUp.Name = "btMiscPartsUp";
            this.btMiscPartsUp.Size = new System.Drawing.Size(20, 30);
            this.btMiscPartsUp.TabIndex = 1;
            this.btMiscPartsUp.UseVisualStyleBackColor = false;
            this.btMiscPartsUp.Click += new System.EventHandler(this.btMiscPartsUp_Click);
            // 
            // pnlNoDataMP
            // 
            this.pnlNoDataMP.Controls.Add(this.lblClickNewMP);
            this.pnlNoDataMP.Controls.Add(this.pbNewMP);
            this.pnlNoDataMP.Controls.Add(this.lblNoDataMP);
            this.pnlNoDataMP.Location = new System.Drawing.Point(172, 30);
            this.pnlNoDataMP.Name = "pnlNoDataMP";
            this.pnlNoDataMP.Size = new System.Drawing.Size(538, 338);
            this.pnlNoDataMP.TabIndex = 0;
            this.pnlNoDataMP.Visible = false;
            // 
            // lblClickNewMP
            // 
            this.lblClickNewMP.AutoSize = true;
            this.lblClickNewMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNewMP.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNewMP.Location = new System.Drawing.Point(65, 280);
            this.lblClickNewMP.Name = "lblClickNewMP";
            this.lblClickNewMP.Size = new System.Drawing.Size(370, 16);
            this.lblClickNewMP.TabIndex = 1;
            this.lblClickNewMP.Text = "Click <Charge Shop Supplies> to add shop supplies.";
            this.lblClickNewMP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNewMP
            // 
            this.pbNewMP.Image = ((System.Drawing.Image)(resources.GetObject("pbNewMP.Image")));
            this.pbNewMP.Location = new System.Drawing.Point(66, 300);
            this.pbNewMP.Name = "pbNewMP";
            this.pbNewMP.Size = new System.Drawing.Size(32, 32);
            this.pbNewMP.TabIndex = 1;
            this.pbNewMP.TabStop = false;
            // 
            // lblNoDataMP
            // 
            this.lblNoDataMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataMP.ForeColor = System.Drawing.Color.Blue;
            this.lblNoDataMP.Location = new System.Drawing.Point(75, 70);
            this.lblNoDataMP.Name = "lblNoDataMP";
            this.lblNoDataMP.Size = new System.Drawing.Size(390, 170);
            this.lblNoDataMP.TabIndex = 0;
            this.lblNoDataMP.Text = "No Shop Supplies Charged";
            this.lblNoDataMP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llDeleteMP
            // 
            this.llDeleteMP.BackColor = System.Drawing.Color.Transparent;
            this.llDeleteMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeleteMP.Image = ((System.Drawing.Image)(resources.GetObject("llDeleteMP.Image")));
            this.llDeleteMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDeleteMP.LinkArea = new System.Windows.Forms.LinkArea(0, 18);
            this.llDeleteMP.Location = new System.Drawing.Point(595, 370);
            this.llDeleteMP.Name = "llDeleteMP";
            this.llDeleteMP.Size = new System.Drawing.Size(118, 16);
            this.llDeleteMP.TabIndex = 5;
            this.llDeleteMP.TabStop = true;
            this.llDeleteMP.Text = "Delete Shop Supply";
            this.llDeleteMP.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeleteMP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeleteMP_LinkClicked);
            // 
            // btEditMP
            // 
            this.btEditMP.BackColor = System.Drawing.SystemColors.Control;
            this.btEditMP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEditMP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditMP.Image = ((System.Drawing.Image)(resources.GetObject("btEditMP.Image")));
            this.btEditMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditMP.Location = new System.Drawing.Point(340, 370);
            this.btEditMP.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
            this.btEditMP.Name = "btEditMP";
            this.btEditMP.Size = new System.Drawing.Size(135, 25);
            this.btEditMP.TabIndex = 4;
            this.btEditMP.Text = "Ed&it Shop Supply";
            this.btEditMP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditMP.UseVisualStyleBackColor = false;
            this.btEditMP.Click += new System.EventHandler(this.btEditMP_Click);
            // 
            // btAddMP
            // 
            this.btAddMP.BackColor = System.Drawing.SystemColors.Control;
            this.btAddMP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddMP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAddMP.Image = ((System.Drawing.Image)(resources.GetObject("btAddMP.Image")));
            this.btAddMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddMP.Location = new System.Drawing.Point(171, 370);
            this.btAddMP.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.btAddMP.Name = "btAddMP";
            this.btAddMP.Size = new System.Drawing.Size(165, 25);
            this.btAddMP.TabIndex = 3;
            this.btAddMP.Text = "Ch&arge Shop Supplies";
            this.btAddMP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddMP.UseVisualStyleBackColor = false;
            this.btAddMP.Click += new System.EventHandler(this.btAddMP_Click);
            // 
            // dgvMP
            // 
            this.dgvMP.AllowUserToAddRows = false;
            this.dgvMP.AllowUserToDeleteRows = false;
            this.dgvMP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMP.Location = new System.Drawing.Point(171, 29);
            this.dgvMP.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvMP.Name = "dgvMP";
            this.dgvMP.RowHeadersVisible = false;
            this.dgvMP.RowTemplate.Height = 20;
            this.dgvMP.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMP.ShowCellToolTips = false;
            this.dgvMP.Size = new System.Drawing.Size(540, 340);
            this.dgvMP.StandardTab = true;
            this.dgvMP.TabIndex = 29;
            this.dgvMP.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMP_CellValueChanged);
            this.dgvMP.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvMP_ColumnWidthChanged);
            this.dgvMP.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvMP_CurrentCellDirtyStateChanged);
            this.dgvMP.SelectionChanged += new System.EventHandler(this.dgvMP_SelectionChanged);
            this.dgvMP.DoubleClick += new System.EventHandler(this.dgvMP_DoubleClick);
            // 
            // tpTires
            // 
            this.tpTires.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpTires.Controls.Add(this.btTireConnect);
            this.tpTires.Controls.Add(this.btTiresDown);
            this.tpTires.Controls.Add(this.btTiresUp);
            this.tpTires.Controls.Add(this.pnlNoDataTire);
            this.tpTires.Controls.Add(this.llDeleteTire);
            this.tpTires.Controls.Add(this.btNewTire);
            this.tpTires.Controls.Add(this.btAddTire);
            this.tpTires.Controls.Add(this.btEditTire);
            this.tpTires.Controls.Add(this.dgvTire);
            this.tpTires.ImageIndex = 6;
            this.tpTires.Location = new System.Drawing.Point(4, 34);
            this.tpTires.Name = "tpTires";
            this.tpTires.Size = new System.Drawing.Size(886, 397);
            this.tpTires.TabIndex = 9;
            this.tpTires.Tag = "";
            this.tpTires.Text = "Tires";
            // 
            // btTireConnect
            // 
            this.btTireConnect.BackColor = System.Drawing.SystemColors.Control;
            this.btTireConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTireConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTireConnect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btTireConnect.Image = ((System.Drawing.Image)(resources.GetObject("btTireConnect.Image")));
            this.btTireConnect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTireConnect.Location = new System.Drawing.Point(286, 370);
            this.btTireConnect.Margin = new System.Windows.Forms.Padding(3, 1, 0, 3);
            this.btTireConnect.Name = "btTireConnect";
            this.btTireConnect.Size = new System.Drawing.Size(110, 25);
            this.btTireConnect.TabIndex = 5;
            this.btTireConnect.Text = "Tire Connect";
            this.btTireConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btTireConnect.UseVisualStyleBackColor = false;
            this.btTireConnect.Click += new System.EventHandler(this.btTireConnect_Click);
            // 
            // btTiresDown
            // 
            this.btTiresDown.BackColor = System.Drawing.SystemColors.Control;
            this.btTiresDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTiresDown.Enabled = false;
            this.btTiresDown.Image = ((System.Drawing.Image)(resources.GetObject("btTiresDown.Image")));
            this.btTiresDown.Location = new System.Drawing.Point(10, 74);
            this.btTiresDown.Name = "btTiresDown";
            this.btTiresDown.Size = new System.Drawing.Size(20, 30);
            this.btTiresDown.TabIndex = 2;
            this.btTiresDown.UseVisualStyleBackColor = false;
            this.btTiresDown.Click += new System.EventHandler(this.btTiresDown_Click);
            // 
            // btTiresUp
            // 
            this.btTiresUp.BackColor = System.Drawing.SystemColors.Control;
            this.btTiresUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTiresUp.Enabled = false;
            this.btTiresUp.Image = ((System.Drawing.Image)(resources.GetObject("btTiresUp.Image")));
            this.btTiresUp.Location = new System.Drawing.Point(10, 45);
            this.btTiresUp.Name = "btTiresUp";
            this.btTiresUp.Size = new System.Drawing.Size(20, 30);
            this.btTiresUp.TabIndex = 1;
            this.btTiresUp.UseVisualStyleBackColor = false;
            this.btTiresUp.Click += new System.EventHandler(this.btTiresUp_Click);
            // 
            // pnlNoDataTire
            // 
            this.pnlNoDataTire.Controls.Add(this.lblClickNewTire);
            this.pnlNoDataTire.Controls.Add(this.pbNewTire);
            this.pnlNoDataTire.Controls.Add(this.lblNoDataTire);
            this.pnlNoDataTire.Location = new System.Drawing.Point(31, 30);
            this.pnlNoDataTire.Name = "pnlNoDataTire";
            this.pnlNoDataTire.Size = new System.Drawing.Size(838, 338);
            this.pnlNoDataTire.TabIndex = 0;
            this.pnlNoDataTire.Visible = false;
            // 
            // lblClickNewTire
            // 
            this.lblClickNewTire.AutoSize = true;
            this.lblClickNewTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNewTire.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNewTire.Location = new System.Drawing.Point(99, 280);
            this.lblClickNewTire.Name = "lblClickNewTire";
            this.lblClickNewTire.Size = new System.Drawing.Size(367, 16);
            this.lblClickNewTire.TabIndex = 1;
            this.lblClickNewTire.Text = "Click <Tire Estimator> or <Charge New> to add tires.";
            this.lblClickNewTire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNewTire
            // 
            this.pbNewTire.Image = ((System.Drawing.Image)(resources.GetObject("pbNewTire.Image")));
            this.pbNewTire.Location = new System.Drawing.Point(100, 300);
            this.pbNewTire.Name = "pbNewTire";
            this.pbNewTire.Size = new System.Drawing.Size(32, 32);
            this.pbNewTire.TabIndex = 1;
            this.pbNewTire.TabStop = false;
            // 
            // lblNoDataTire
            // 
            this.lblNoDataTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDataTire.ForeColor = System.Drawing.Color.Blue;
            this.lblNoDataTire.Location = new System.Drawing.Point(200, 90);
            this.lblNoDataTire.Name = "lblNoDataTire";
            this.lblNoDataTire.Size = new System.Drawing.Size(440, 120);
            this.lblNoDataTire.TabIndex = 0;
            this.lblNoDataTire.Text = "No Tires Charged";
            this.lblNoDataTire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llDeleteTire
            // 
            this.llDeleteTire.BackColor = System.Drawing.Color.Transparent;
            this.llDeleteTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDeleteTire.Image = ((System.Drawing.Image)(resources.GetObject("llDeleteTire.Image")));
            this.llDeleteTire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDeleteTire.LinkArea = new System.Windows.Forms.LinkArea(0, 11);
            this.llDeleteTire.Location = new System.Drawing.Point(792, 370);
            this.llDeleteTire.Name = "llDeleteTire";
            this.llDeleteTire.Size = new System.Drawing.Size(80, 16);
            this.llDeleteTire.TabIndex = 7;
            this.llDeleteTire.TabStop = true;
            this.llDeleteTire.Text = "Delete Tire";
            this.llDeleteTire.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDeleteTire.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeleteTire_LinkClicked);
            // 
            // btNewTire
            // 
            this.btNewTire.BackColor = System.Drawing.SystemColors.Control;
            this.btNewTire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNewTire.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btNewTire.Image = ((System.Drawing.Image)(resources.GetObject("btNewTire.Image")));
            this.btNewTire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNewTire.Location = new System.Drawing.Point(149, 370);
            this.btNewTire.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
            this.btNewTire.Name = "btNewTire";
            this.btNewTire.Size = new System.Drawing.Size(133, 25);
            this.btNewTire.TabIndex = 4;
            this.btNewTire.Text = "Charge &New Tire";
            this.btNewTire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNewTire.UseVisualStyleBackColor = false;
            this.btNewTire.Click += new System.EventHandler(this.btNewTire_Click);
            // 
            // btAddTire
            // 
            this.btAddTire.BackColor = System.Drawing.SystemColors.Control;
            this.btAddTire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddTire.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAddTire.Image = ((System.Drawing.Image)(resources.GetObject("btAddTire.Image")));
            this.btAddTire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddTire.Location = new System.Drawing.Point(30, 370);
            this.btAddTire.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.btAddTire.Name = "btAddTire";
            this.btAddTire.Size = new System.Drawing.Size(115, 25);
            this.btAddTire.TabIndex = 3;
            this.btAddTire.Text = "Tire Estimator";
            this.btAddTire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddTire.UseVisualStyleBackColor = false;
            this.btAddTire.Click += new System.EventHandler(this.btAddTire_Click);
            // 
            // btEditTire
            // 
            this.btEditTire.BackColor = System.Drawing.SystemColors.Control;
            this.btEditTire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditTire.Enabled = false;
            this.btEditTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEditTire.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditTire.Image = ((System.Drawing.Image)(resources.GetObject("btEditTire.Image")));
            this.btEditTire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditTire.Location = new System.Drawing.Point(400, 370);
            this.btEditTire.Margin = new System.Windows.Forms.Padding(2, 1, 3, 3);
            this.btEditTire.Name = "btEditTire";
            this.btEditTire.Size = new System.Drawing.Size(87, 25);
            this.btEditTire.TabIndex = 6;
            this.btEditTire.Text = "Ed&it Tire";
            this.btEditTire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditTire.UseVisualStyleBackColor = false;
            this.btEditTire.Click += new System.EventHandler(this.btEditTire_Click);
            // 
            // dgvTire
            // 
            this.dgvTire.AllowUserToAddRows = false;
            this.dgvTire.AllowUserToDeleteRows = false;
            this.dgvTire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTire.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTire.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTire.Location = new System.Drawing.Point(30, 29);
            this.dgvTire.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dgvTire.Name = "dgvTire";
            this.dgvTire.RowHeadersVisible = false;
            this.dgvTire.RowTemplate.Height = 20;
            this.dgvTire.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTire.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTire.ShowCellToolTips = false;
            this.dgvTire.Size = new System.Drawing.Size(840, 340);
            this.dgvTire.StandardTab = true;
            this.dgvTire.TabIndex = 29;
            this.dgvTire.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTire_CellValueChanged);
            this.dgvTire.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvTire_ColumnWidthChanged);
            this.dgvTire.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvTire_CurrentCellDirtyStateChanged);
            this.dgvTire.SelectionChanged += new System.EventHandler(this.dgvTire_SelectionChanged);
            this.dgvTire.DoubleClick += new System.EventHandler(this.dgvTire_DoubleClick);
            // 
            // tpAll
            // 
            this.tpAll.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpAll.Controls.Add(this.btDetailsDown);
            this.tpAll.Controls.Add(this.btDetailsUp);
            this.tpAll.Controls.Add(this.btDetOpen);
            this.tpAll.Controls.Add(this.btDetNewPart);
            this.tpAll.Controls.Add(this.btDetNewLabor);
            this.tpAll.Controls.Add(this.btDetAddMP);
            this.tpAll.Controls.Add(this.btDetAddLabor);
            this.tpAll.Controls.Add(this.btDetAddTire);
            this.tpAll.Controls.Add(this.btDetAddSublet);
            this.tpAll.Controls.Add(this.btDetAddFluid);
            this.tpAll.Controls.Add(this.btDetAddPart);
            this.tpAll.Controls.Add(this.pnlNoDataDet);
            this.tpAll.Controls.Add(this.llDeleteDetail);
            this.tpAll.Controls.Add(this.dgvDetail);
            this.tpAll.Controls.Add(this.llSplit);
            this.tpAll.ImageIndex = 7;
            this.tpAll.Location = new System.Drawing.Point(4, 34);
            this.tpAll.Name = "tpAll";
            this.tpAll.Size = new System.Drawing.Size(886, 397);
            this.tpAll.TabIndex = 15;
            this.tpAll.Text = "Details";
            // 
            // btDetailsDown
            // 
            this.btDetailsDown.BackColor = System.Drawing.SystemColors.Control;
            this.btDetailsDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDetailsDown.Enabled = false;
            this.btDetailsDown.Image = ((System.Drawing.Image)(resources.GetObject("btDetailsDown.Image")));
            this.btDetailsDown.Location = new System.Drawing.Point(10, 74);
            this.btDetailsDown.Name = "btDetailsDown";
            this.btDetailsDown.Size = new System.Drawing.Size(20, 30);
            this.btDetailsDown.TabIndex = 2;
            this.btDetailsDown.UseVisualStyleBackColor = false;
            this.btDetailsDown.Click += new System.EventHandler(this.btDetailsDown_Click);
            // 
            // btDetailsUp
            // 
            this.btDetailsUp.BackColor = System.Drawing.SystemColors.Control;
        }
    }
}
