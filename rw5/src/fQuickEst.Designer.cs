namespace rw5
{
    partial class fQuickEst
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
            this.btLabor = new System.Windows.Forms.Button();
            this.btNewLabor = new System.Windows.Forms.Button();
            this.btPart = new System.Windows.Forms.Button();
            this.btFluid = new System.Windows.Forms.Button();
            this.btTire = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.btStart = new System.Windows.Forms.Button();
            this.btClear = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlEst = new System.Windows.Forms.Panel();
            this.pnlNoData = new System.Windows.Forms.Panel();
            this.lblNoData = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.llRemove = new System.Windows.Forms.LinkLabel();
            this.gbTotals = new System.Windows.Forms.GroupBox();
            this.lblLaborR = new System.Windows.Forms.Label();
            this.tbLaborR = new System.Windows.Forms.TextBox();
            this.lblPartsR = new System.Windows.Forms.Label();
            this.tbPartsR = new System.Windows.Forms.TextBox();
            this.lblFluidsR = new System.Windows.Forms.Label();
            this.tbFluidsR = new System.Windows.Forms.TextBox();
            this.lblSubletR = new System.Windows.Forms.Label();
            this.tbSubletR = new System.Windows.Forms.TextBox();
            this.lblTiresR = new System.Windows.Forms.Label();
            this.tbTiresR = new System.Windows.Forms.TextBox();
            this.lblMiscPartsR = new System.Windows.Forms.Label();
            this.tbMiscPartsR = new System.Windows.Forms.TextBox();
            this.lblHazWasteR = new System.Windows.Forms.Label();
            this.tbHazWasteR = new System.Windows.Forms.TextBox();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.tbSubtotal = new System.Windows.Forms.TextBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.tbTax = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlEst.SuspendLayout();
            this.pnlNoData.SuspendLayout();
            this.gbTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlRight.Controls.Add(this.btLabor);
            this.pnlRight.Controls.Add(this.btNewLabor);
            this.pnlRight.Controls.Add(this.btPart);
            this.pnlRight.Controls.Add(this.btFluid);
            this.pnlRight.Controls.Add(this.btTire);
            this.pnlRight.Controls.Add(this.btPrint);
            this.pnlRight.Controls.Add(this.btStart);
            this.pnlRight.Controls.Add(this.btClear);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(770, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(130, 530);
            this.pnlRight.TabIndex = 0;
            // 
            // btLabor
            // 
            this.btLabor.BackColor = System.Drawing.SystemColors.Control;
            this.btLabor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLabor.Image = global::rw.dll.Properties.Resources.iLabor16;
            this.btLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLabor.Location = new System.Drawing.Point(10, 10);
            this.btLabor.Name = "btLabor";
            this.btLabor.Size = new System.Drawing.Size(110, 30);
            this.btLabor.TabIndex = 1;
            this.btLabor.Text = "&Labor Library";
            this.btLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btLabor.UseVisualStyleBackColor = false;
            this.btLabor.Click += new System.EventHandler(this.btLabor_Click);
            // 
            // btNewLabor
            // 
            this.btNewLabor.BackColor = System.Drawing.SystemColors.Control;
            this.btNewLabor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNewLabor.Image = global::rw.dll.Properties.Resources.iLabor16;
            this.btNewLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNewLabor.Location = new System.Drawing.Point(10, 45);
            this.btNewLabor.Name = "btNewLabor";
            this.btNewLabor.Size = new System.Drawing.Size(110, 30);
            this.btNewLabor.TabIndex = 2;
            this.btNewLabor.Text = "&New Labor";
            this.btNewLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNewLabor.UseVisualStyleBackColor = false;
            this.btNewLabor.Click += new System.EventHandler(this.btNewLabor_Click);
            // 
            // btPart
            // 
            this.btPart.BackColor = System.Drawing.SystemColors.Control;
            this.btPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPart.Image = global::rw.dll.Properties.Resources.iPart16;
            this.btPart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPart.Location = new System.Drawing.Point(10, 80);
            this.btPart.Name = "btPart";
            this.btPart.Size = new System.Drawing.Size(110, 30);
            this.btPart.TabIndex = 3;
            this.btPart.Text = "&Part";
            this.btPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPart.UseVisualStyleBackColor = false;
            this.btPart.Click += new System.EventHandler(this.btPart_Click);
            // 
            // btFluid
            // 
            this.btFluid.BackColor = System.Drawing.SystemColors.Control;
            this.btFluid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFluid.Image = global::rw.dll.Properties.Resources.iFluids16;
            this.btFluid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFluid.Location = new System.Drawing.Point(10, 115);
            this.btFluid.Name = "btFluid";
            this.btFluid.Size = new System.Drawing.Size(110, 30);
            this.btFluid.TabIndex = 4;
            this.btFluid.Text = "&Fluids";
            this.btFluid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btFluid.UseVisualStyleBackColor = false;
            this.btFluid.Click += new System.EventHandler(this.btFluid_Click);
            // 
            // btTire
            // 
            this.btTire.BackColor = System.Drawing.SystemColors.Control;
            this.btTire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTire.Image = global::rw.dll.Properties.Resources.iTire16;
            this.btTire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTire.Location = new System.Drawing.Point(10, 150);
            this.btTire.Name = "btTire";
            this.btTire.Size = new System.Drawing.Size(110, 30);
            this.btTire.TabIndex = 5;
            this.btTire.Text = "&Tires";
            this.btTire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btTire.UseVisualStyleBackColor = false;
            this.btTire.Click += new System.EventHandler(this.btTire_Click);
            // 
            // btPrint
            // 
            this.btPrint.BackColor = System.Drawing.SystemColors.Control;
            this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrint.Image = global::rw.dll.Properties.Resources.iPrinter16;
            this.btPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPrint.Location = new System.Drawing.Point(10, 185);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(110, 30);
            this.btPrint.TabIndex = 6;
            this.btPrint.Text = "P&rint";
            this.btPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPrint.UseVisualStyleBackColor = false;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // btStart
            // 
            this.btStart.BackColor = System.Drawing.SystemColors.Control;
            this.btStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStart.Image = global::rw.dll.Properties.Resources.iNew16;
            this.btStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btStart.Location = new System.Drawing.Point(10, 220);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(110, 30);
            this.btStart.TabIndex = 7;
            this.btStart.Text = "&Start";
            this.btStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btStart.UseVisualStyleBackColor = false;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // btClear
            // 
            this.btClear.BackColor = System.Drawing.SystemColors.Control;
            this.btClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClear.Image = global::rw.dll.Properties.Resources.iDelete16;
            this.btClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClear.Location = new System.Drawing.Point(10, 255);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(110, 30);
            this.btClear.TabIndex = 8;
            this.btClear.Text = "Cl&ear";
            this.btClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClear.UseVisualStyleBackColor = false;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.SystemColors.Control;
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Image = global::rw.dll.Properties.Resources.iBack16;
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClose.Location = new System.Drawing.Point(10, 290);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(110, 30);
            this.btClose.TabIndex = 9;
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
            // pnlEst
            // 
            this.pnlEst.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlEst.Controls.Add(this.pnlNoData);
            this.pnlEst.Controls.Add(this.dgv);
            this.pnlEst.Controls.Add(this.llRemove);
            this.pnlEst.Controls.Add(this.gbTotals);
            this.pnlEst.Location = new System.Drawing.Point(0, 0);
            this.pnlEst.Name = "pnlEst";
            this.pnlEst.Size = new System.Drawing.Size(770, 530);
            this.pnlEst.TabIndex = 0;
            // 
            // pnlNoData
            // 
            this.pnlNoData.Controls.Add(this.lblNoData);
            this.pnlNoData.Location = new System.Drawing.Point(11, 11);
            this.pnlNoData.Name = "pnlNoData";
            this.pnlNoData.Size = new System.Drawing.Size(746, 300);
            this.pnlNoData.TabIndex = 2;
            this.pnlNoData.Visible = false;
            // 
            // lblNoData
            // 
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.ForeColor = System.Drawing.Color.Blue;
            this.lblNoData.Location = new System.Drawing.Point(153, 90);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(440, 120);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "No Items";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.StandardTab = true;
            this.dgv.Location = new System.Drawing.Point(10, 10);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(750, 302);
            this.dgv.TabIndex = 1;
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // llRemove
            // 
            this.llRemove.Enabled = false;
            this.llRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llRemove.Location = new System.Drawing.Point(640, 316);
            this.llRemove.Name = "llRemove";
            this.llRemove.Size = new System.Drawing.Size(120, 16);
            this.llRemove.TabIndex = 3;
            this.llRemove.TabStop = true;
            this.llRemove.Text = "Remove";
            this.llRemove.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemove_LinkClicked);
            // 
            // gbTotals
            // 
            this.gbTotals.Controls.Add(this.lblLaborR);
            this.gbTotals.Controls.Add(this.tbLaborR);
            this.gbTotals.Controls.Add(this.lblPartsR);
            this.gbTotals.Controls.Add(this.tbPartsR);
            this.gbTotals.Controls.Add(this.lblFluidsR);
            this.gbTotals.Controls.Add(this.tbFluidsR);
            this.gbTotals.Controls.Add(this.lblSubletR);
            this.gbTotals.Controls.Add(this.tbSubletR);
            this.gbTotals.Controls.Add(this.lblTiresR);
            this.gbTotals.Controls.Add(this.tbTiresR);
            this.gbTotals.Controls.Add(this.lblMiscPartsR);
            this.gbTotals.Controls.Add(this.tbMiscPartsR);
            this.gbTotals.Controls.Add(this.lblHazWasteR);
            this.gbTotals.Controls.Add(this.tbHazWasteR);
            this.gbTotals.Controls.Add(this.lblSubtotal);
            this.gbTotals.Controls.Add(this.tbSubtotal);
            this.gbTotals.Controls.Add(this.lblTax);
            this.gbTotals.Controls.Add(this.tbTax);
            this.gbTotals.Controls.Add(this.lblTotal);
            this.gbTotals.Controls.Add(this.tbTotal);
            this.gbTotals.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTotals.Location = new System.Drawing.Point(10, 340);
            this.gbTotals.Name = "gbTotals";
            this.gbTotals.Size = new System.Drawing.Size(750, 175);
            this.gbTotals.TabIndex = 4;
            this.gbTotals.Text = "Totals";
            // 
            // lblLaborR
            // 
            this.lblLaborR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLaborR.Location = new System.Drawing.Point(10, 25);
            this.lblLaborR.Name = "lblLaborR";
            this.lblLaborR.Size = new System.Drawing.Size(120, 16);
            this.lblLaborR.TabIndex = 28;
            this.lblLaborR.Text = "Labor $";
            this.lblLaborR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbLaborR
            // 
            this.tbLaborR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLaborR.ReadOnly = true;
            this.tbLaborR.TabStop = false;
            this.tbLaborR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaborR.Location = new System.Drawing.Point(135, 22);
            this.tbLaborR.Name = "tbLaborR";
            this.tbLaborR.Size = new System.Drawing.Size(100, 22);
            this.tbLaborR.TabIndex = 29;
            // 
            // lblPartsR
            // 
            this.lblPartsR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPartsR.Location = new System.Drawing.Point(10, 53);
            this.lblPartsR.Name = "lblPartsR";
            this.lblPartsR.Size = new System.Drawing.Size(120, 16);
            this.lblPartsR.TabIndex = 30;
            this.lblPartsR.Text = "Parts $";
            this.lblPartsR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbPartsR
            // 
            this.tbPartsR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPartsR.ReadOnly = true;
            this.tbPartsR.TabStop = false;
            this.tbPartsR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPartsR.Location = new System.Drawing.Point(135, 50);
            this.tbPartsR.Name = "tbPartsR";
            this.tbPartsR.Size = new System.Drawing.Size(100, 22);
            this.tbPartsR.TabIndex = 31;
            // 
            // lblFluidsR
            // 
            this.lblFluidsR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidsR.Location = new System.Drawing.Point(10, 81);
            this.lblFluidsR.Name = "lblFluidsR";
            this.lblFluidsR.Size = new System.Drawing.Size(120, 16);
            this.lblFluidsR.TabIndex = 32;
            this.lblFluidsR.Text = "Fluids $";
            this.lblFluidsR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbFluidsR
            // 
            this.tbFluidsR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFluidsR.ReadOnly = true;
            this.tbFluidsR.TabStop = false;
            this.tbFluidsR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFluidsR.Location = new System.Drawing.Point(135, 78);
            this.tbFluidsR.Name = "tbFluidsR";
            this.tbFluidsR.Size = new System.Drawing.Size(100, 22);
            this.tbFluidsR.TabIndex = 33;
            // 
            // lblSubletR
            // 
            this.lblSubletR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubletR.Location = new System.Drawing.Point(10, 109);
            this.lblSubletR.Name = "lblSubletR";
            this.lblSubletR.Size = new System.Drawing.Size(120, 16);
            this.lblSubletR.TabIndex = 34;
            this.lblSubletR.Text = "Sublet $";
            this.lblSubletR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSubletR
            // 
            this.tbSubletR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSubletR.ReadOnly = true;
            this.tbSubletR.TabStop = false;
            this.tbSubletR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSubletR.Location = new System.Drawing.Point(135, 106);
            this.tbSubletR.Name = "tbSubletR";
            this.tbSubletR.Size = new System.Drawing.Size(100, 22);
            this.tbSubletR.TabIndex = 35;
            // 
            // lblTiresR
            // 
            this.lblTiresR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTiresR.Location = new System.Drawing.Point(260, 25);
            this.lblTiresR.Name = "lblTiresR";
            this.lblTiresR.Size = new System.Drawing.Size(120, 16);
            this.lblTiresR.TabIndex = 36;
            this.lblTiresR.Text = "Tires $";
            this.lblTiresR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTiresR
            // 
            this.tbTiresR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTiresR.ReadOnly = true;
            this.tbTiresR.TabStop = false;
            this.tbTiresR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTiresR.Location = new System.Drawing.Point(385, 22);
            this.tbTiresR.Name = "tbTiresR";
            this.tbTiresR.Size = new System.Drawing.Size(100, 22);
            this.tbTiresR.TabIndex = 37;
            // 
            // lblMiscPartsR
            // 
            this.lblMiscPartsR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMiscPartsR.Location = new System.Drawing.Point(260, 53);
            this.lblMiscPartsR.Name = "lblMiscPartsR";
            this.lblMiscPartsR.Size = new System.Drawing.Size(120, 16);
            this.lblMiscPartsR.TabIndex = 38;
            this.lblMiscPartsR.Text = "Shop Supplies $";
            this.lblMiscPartsR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbMiscPartsR
            // 
            this.tbMiscPartsR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMiscPartsR.ReadOnly = true;
            this.tbMiscPartsR.TabStop = false;
            this.tbMiscPartsR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMiscPartsR.Location = new System.Drawing.Point(385, 50);
            this.tbMiscPartsR.Name = "tbMiscPartsR";
            this.tbMiscPartsR.Size = new System.Drawing.Size(100, 22);
            this.tbMiscPartsR.TabIndex = 39;
            // 
            // lblHazWasteR
            // 
            this.lblHazWasteR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHazWasteR.Location = new System.Drawing.Point(260, 81);
            this.lblHazWasteR.Name = "lblHazWasteR";
            this.lblHazWasteR.Size = new System.Drawing.Size(120, 16);
            this.lblHazWasteR.TabIndex = 40;
            this.lblHazWasteR.Text = "Haz. Waste $";
            this.lblHazWasteR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbHazWasteR
            // 
            this.tbHazWasteR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbHazWasteR.ReadOnly = true;
            this.tbHazWasteR.TabStop = false;
            this.tbHazWasteR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHazWasteR.Location = new System.Drawing.Point(385, 78);
            this.tbHazWasteR.Name = "tbHazWasteR";
            this.tbHazWasteR.Size = new System.Drawing.Size(100, 22);
            this.tbHazWasteR.TabIndex = 41;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(510, 25);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(120, 16);
            this.lblSubtotal.TabIndex = 60;
            this.lblSubtotal.Text = "Subtotal $";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSubtotal
            // 
            this.tbSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSubtotal.ReadOnly = true;
            this.tbSubtotal.TabStop = false;
            this.tbSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSubtotal.Location = new System.Drawing.Point(635, 22);
            this.tbSubtotal.Name = "tbSubtotal";
            this.tbSubtotal.Size = new System.Drawing.Size(100, 22);
            this.tbSubtotal.TabIndex = 61;
            // 
            // lblTax
            // 
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax.Location = new System.Drawing.Point(510, 53);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(120, 16);
            this.lblTax.TabIndex = 62;
            this.lblTax.Text = "Tax $";
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTax
            // 
            this.tbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTax.ReadOnly = true;
            this.tbTax.TabStop = false;
            this.tbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTax.Location = new System.Drawing.Point(635, 50);
            this.tbTax.Name = "tbTax";
            this.tbTax.Size = new System.Drawing.Size(100, 22);
            this.tbTax.TabIndex = 63;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(510, 81);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(120, 16);
            this.lblTotal.TabIndex = 64;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotal.Location = new System.Drawing.Point(635, 78);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(100, 22);
            this.tbTotal.TabIndex = 65;
            // 
            // fQuickEst
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlEst);
            this.Name = "fQuickEst";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quick Estimate";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fQuickEst_FormClosing);
            this.Load += new System.EventHandler(this.fQuickEst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbTotals.ResumeLayout(false);
            this.gbTotals.PerformLayout();
            this.pnlNoData.ResumeLayout(false);
            this.pnlNoData.PerformLayout();
            this.pnlEst.ResumeLayout(false);
            this.pnlEst.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btLabor;
        private System.Windows.Forms.Button btNewLabor;
        private System.Windows.Forms.Button btPart;
        private System.Windows.Forms.Button btFluid;
        private System.Windows.Forms.Button btTire;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlEst;
        private System.Windows.Forms.Panel pnlNoData;
        private System.Windows.Forms.Label lblNoData;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.LinkLabel llRemove;
        private System.Windows.Forms.GroupBox gbTotals;
        private System.Windows.Forms.Label lblLaborR;
        private System.Windows.Forms.TextBox tbLaborR;
        private System.Windows.Forms.Label lblPartsR;
        private System.Windows.Forms.TextBox tbPartsR;
        private System.Windows.Forms.Label lblFluidsR;
        private System.Windows.Forms.TextBox tbFluidsR;
        private System.Windows.Forms.Label lblSubletR;
        private System.Windows.Forms.TextBox tbSubletR;
        private System.Windows.Forms.Label lblTiresR;
        private System.Windows.Forms.TextBox tbTiresR;
        private System.Windows.Forms.Label lblMiscPartsR;
        private System.Windows.Forms.TextBox tbMiscPartsR;
        private System.Windows.Forms.Label lblHazWasteR;
        private System.Windows.Forms.TextBox tbHazWasteR;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.TextBox tbSubtotal;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.TextBox tbTax;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
    }
}
