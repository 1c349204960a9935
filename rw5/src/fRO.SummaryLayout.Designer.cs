using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
    public partial class fRO : Form
    {
        //Please do not edit.  This compoents are only for designer generated code.
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRO));

            this.tpSummary.Controls.Add(this.pnlService);
            this.tpSummary.Controls.Add(this.gbNotes);
            this.tpSummary.Controls.Add(this.pnlTotal);

            this.tpSummary.ImageIndex = 10;
            this.tpSummary.Location = new System.Drawing.Point(4, 34);
            this.tpSummary.Name = "tpSummary";
            this.tpSummary.Size = new System.Drawing.Size(886, 397);
            this.tpSummary.TabIndex = 11;
            this.tpSummary.Text = "Summary";
            //
            //pnlPO
            //
            this.pnlPO.BackColor = System.Drawing.Color.Beige;
            this.pnlPO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPO.Controls.Add(this.tbPONo);
            this.pnlPO.Controls.Add(this.lblPO);
            this.pnlPO.Location = new System.Drawing.Point(655, 265);
            this.pnlPO.Name = "pnlPO";
            this.pnlPO.Size = new System.Drawing.Size(220, 50);
            this.pnlPO.TabIndex = 4;
            //
            //tbPONo
            //
            this.tbPONo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPONo.Location = new System.Drawing.Point(34, 20);
            this.tbPONo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbPONo.MaxLength = 15;
            this.tbPONo.Name = "tbPONo";
            this.tbPONo.Size = new System.Drawing.Size(150, 22);
            this.tbPONo.TabIndex = 0;
            this.tbPONo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPONo.TextChanged += new System.EventHandler(tbPONo_TextChanged);
            this.tbPONo.Enter += new System.EventHandler(tbPONo_Enter);
            this.tbPONo.Leave += new System.EventHandler(tbPONo_Leave);
            //
            //lblPO
            //
            this.lblPO.AutoSize = true;
            this.lblPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPO.Location = new System.Drawing.Point(34, 4);
            this.lblPO.Name = "lblPO";
            this.lblPO.Size = new System.Drawing.Size(68, 13);
            this.lblPO.TabIndex = 1;
            this.lblPO.Text = "P.O. Number";
            //
            //pnlTotals
            //
            this.pnlTotals.BackColor = System.Drawing.Color.LightYellow;
            this.pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotals.Controls.Add(this.dgvTotals);
            this.pnlTotals.Location = new System.Drawing.Point(10, 10);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(370, 385);
            this.pnlTotals.TabIndex = 0;
            //
            //dgvTotals
            //
            this.dgvTotals.AllowUserToAddRows = false;
            this.dgvTotals.AllowUserToDeleteRows = false;
            this.dgvTotals.AllowUserToResizeColumns = false;
            this.dgvTotals.AllowUserToResizeRows = false;
            this.dgvTotals.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTotals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTotals.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTotals.Location = new System.Drawing.Point(10, 10);
            this.dgvTotals.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvTotals.MultiSelect = false;
            this.dgvTotals.Name = "dgvTotals";
            this.dgvTotals.RowHeadersVisible = false;
            this.dgvTotals.RowTemplate.Height = 20;
            this.dgvTotals.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTotals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTotals.ShowCellToolTips = false;
            this.dgvTotals.Size = new System.Drawing.Size(350, 365);
            this.dgvTotals.StandardTab = true;
            this.dgvTotals.TabIndex = 0;
            this.dgvTotals.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgvTotals_CellValueChanged);
            this.dgvTotals.CurrentCellDirtyStateChanged += new System.EventHandler(dgvTotals_CurrentCellDirtyStateChanged);
            //
            //pnlService
            //
            this.pnlService.BackColor = System.Drawing.Color.Khaki;
            this.pnlService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlService.Controls.Add(this.gbNextService);
            this.pnlService.Controls.Add(this.gbFollowUp);
            this.pnlService.Controls.Add(this.gbServTurnaround);
            this.pnlService.Location = new System.Drawing.Point(655, 25);
            this.pnlService.Name = "pnlService";
            this.pnlService.Size = new System.Drawing.Size(220, 235);
            this.pnlService.TabIndex = 3;
            //
            //gbNextService
            //
            this.gbNextService.Controls.Add(this.llPrintOil);
            this.gbNextService.Controls.Add(this.label1);
            this.gbNextService.Controls.Add(this.tbNextOil);
            this.gbNextService.Controls.Add(this.tbNSM);
            this.gbNextService.Controls.Add(this.dtNSD);
            this.gbNextService.Controls.Add(this.lblNSD);
            this.gbNextService.Controls.Add(this.lblNSM);
            this.gbNextService.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbNextService.ForeColor = System.Drawing.Color.Blue;
            this.gbNextService.Location = new System.Drawing.Point(10, 5);
            this.gbNextService.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.gbNextService.Name = "gbNextService";
            this.gbNextService.Size = new System.Drawing.Size(200, 100);
            this.gbNextService.TabIndex = 0;
            this.gbNextService.TabStop = false;
            this.gbNextService.Text = "Next Service";
            //
            //llPrintOil
            //
            this.llPrintOil.AutoSize = true;
            this.llPrintOil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrintOil.Location = new System.Drawing.Point(157, 76);
            this.llPrintOil.Name = "llPrintOil";
            this.llPrintOil.Size = new System.Drawing.Size(34, 16);
            this.llPrintOil.TabIndex = 6;
            this.llPrintOil.TabStop = true;
            this.llPrintOil.Text = "Print";
            this.llPrintOil.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llPrintOil_LinkClicked);
            //
            //label1
            //
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Next Oil";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //tbNextOil
            //
            this.tbNextOil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNextOil.Location = new System.Drawing.Point(73, 73);
            this.tbNextOil.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNextOil.Name = "tbNextOil";
            this.tbNextOil.Size = new System.Drawing.Size(81, 22);
            this.tbNextOil.TabIndex = 5;
            this.tbNextOil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNextOil.TextChanged += new System.EventHandler(tbNextOil_TextChanged);
            this.tbNextOil.Enter += new System.EventHandler(tbNextOil_Enter);
            this.tbNextOil.KeyDown += new System.Windows.Forms.KeyEventHandler(tbNextOil_KeyDown);
            this.tbNextOil.Leave += new System.EventHandler(tbNextOil_Leave);
            //
            //tbNSM
            //
            this.tbNSM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNSM.Location = new System.Drawing.Point(73, 49);
            this.tbNSM.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNSM.Name = "tbNSM";
            this.tbNSM.Size = new System.Drawing.Size(81, 22);
            this.tbNSM.TabIndex = 3;
            this.tbNSM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNSM.TextChanged += new System.EventHandler(tbNSM_TextChanged);
            this.tbNSM.Enter += new System.EventHandler(tbNSM_Enter);
            this.tbNSM.KeyDown += new System.Windows.Forms.KeyEventHandler(tbNSM_KeyDown);
            this.tbNSM.Leave += new System.EventHandler(tbNSM_Leave);
            //
            //dtNSD
            //
            this.dtNSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtNSD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtNSD.Location = new System.Drawing.Point(73, 25);
            this.dtNSD.Name = "dtNSD";
            this.dtNSD.Size = new System.Drawing.Size(115, 22);
            this.dtNSD.TabIndex = 1;
            this.dtNSD.CloseUp += new System.EventHandler(dtNSD_CloseUp);
            this.dtNSD.ValueChanged += new System.EventHandler(dtNSD_ValueChanged);
            this.dtNSD.KeyDown += new System.Windows.Forms.KeyEventHandler(dtNSD_KeyDown);
            //
            //lblNSD
            //
            this.lblNSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNSD.Location = new System.Drawing.Point(6, 28);
            this.lblNSD.Name = "lblNSD";
            this.lblNSD.Size = new System.Drawing.Size(62, 16);
            this.lblNSD.TabIndex = 0;
            this.lblNSD.Text = "Date";
            this.lblNSD.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //lblNSM
            //
            this.lblNSM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNSM.Location = new System.Drawing.Point(6, 53);
            this.lblNSM.Name = "lblNSM";
            this.lblNSM.Size = new System.Drawing.Size(62, 16);
            this.lblNSM.TabIndex = 2;
            this.lblNSM.Text = "Mileage";
            this.lblNSM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //gbFollowUp
            //
            this.gbFollowUp.Controls.Add(this.dtFollowUp);
            this.gbFollowUp.Controls.Add(this.lblDate);
            this.gbFollowUp.Controls.Add(this.chkFollowUp);
            this.gbFollowUp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbFollowUp.Location = new System.Drawing.Point(10, 104);
            this.gbFollowUp.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.gbFollowUp.Name = "gbFollowUp";
            this.gbFollowUp.Size = new System.Drawing.Size(200, 56);
            this.gbFollowUp.TabIndex = 0;
            this.gbFollowUp.TabStop = false;
            //
            //lblDate
            //
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDate.Location = new System.Drawing.Point(31, 36);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(33, 16);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //chkFollowUp
            //
            this.chkFollowUp.AutoSize = true;
            this.chkFollowUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFollowUp.Location = new System.Drawing.Point(45, 13);
            this.chkFollowUp.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.chkFollowUp.Name = "chkFollowUp";
            this.chkFollowUp.Size = new System.Drawing.Size(121, 17);
            this.chkFollowUp.TabIndex = 0;
            this.chkFollowUp.Text = "Follow-Up Reminder";
            this.chkFollowUp.CheckedChanged += new System.EventHandler(chkFollowUp_CheckedChanged);
            //
            //gbServTurnaround
            //
            this.gbServTurnaround.Controls.Add(this.dtDateIn);
            this.gbServTurnaround.Controls.Add(this.dtDateOut);
            this.gbServTurnaround.Controls.Add(this.lblDateOut);
            this.gbServTurnaround.Controls.Add(this.lblDateIn);
            this.gbServTurnaround.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbServTurnaround.ForeColor = System.Drawing.Color.Blue;
            this.gbServTurnaround.Location = new System.Drawing.Point(10, 165);
            this.gbServTurnaround.Name = "gbServTurnaround";
            this.gbServTurnaround.Size = new System.Drawing.Size(200, 65);
            this.gbServTurnaround.TabIndex = 1;
            this.gbServTurnaround.TabStop = false;
            this.gbServTurnaround.Text = "Service Turnaround";
            //
            //gbNotes
            //
            this.gbNotes.Controls.Add(this.tbNotes);
            this.gbNotes.Controls.Add(this.chkNotes);
            this.gbNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbNotes.Location = new System.Drawing.Point(385, 225);
            this.gbNotes.Name = "gbNotes";
            this.gbNotes.Size = new System.Drawing.Size(265, 90);
            this.gbNotes.TabIndex = 2;
            this.gbNotes.TabStop = false;
            this.gbNotes.Text = "Notes";
            //
            //tbNotes
            //
            this.tbNotes.Location = new System.Drawing.Point(10, 29);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotes.Size = new System.Drawing.Size(245, 53);
            this.tbNotes.TabIndex = 1;
            this.tbNotes.TextChanged += new System.EventHandler(tbNotes_TextChanged);
            this.tbNotes.Enter += new System.EventHandler(tbNotes_Enter);
            this.tbNotes.Leave += new System.EventHandler(tbNotes_Leave);
            //
            //chkNotes
            //
            this.chkNotes.AutoSize = true;
            this.chkNotes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNotes.Location = new System.Drawing.Point(181, 11);
            this.chkNotes.Margin = new System.Windows.Forms.Padding(3, 0, 1, 3);
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.Size = new System.Drawing.Size(78, 17);
            this.chkNotes.TabIndex = 0;
            this.chkNotes.Text = "Print Notes";
            this.chkNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNotes.CheckedChanged += new System.EventHandler(chkNotes_CheckedChanged);
            //
            //ilTab
            //
            this.ilTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTab.ImageStream")));
            this.ilTab.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTab.Images.SetKeyName(0, "estlist16.png");
            this.ilTab.Images.SetKeyName(1, "labor16.png");
            this.ilTab.Images.SetKeyName(2, "part16.png");
            this.ilTab.Images.SetKeyName(3, "sublet16.png");
            this.ilTab.Images.SetKeyName(4, "fluids16.png");
            this.ilTab.Images.SetKeyName(5, "miscpart16.png");
            this.ilTab.Images.SetKeyName(6, "tire16.png");
            this.ilTab.Images.SetKeyName(7, "reports16.png");
            this.ilTab.Images.SetKeyName(8, "change16.png");
            this.ilTab.Images.SetKeyName(9, "vehicle16.png");
            this.ilTab.Images.SetKeyName(10, "summ16.png");
            //
            //lblItemTotal
            //
            this.lblItemTotal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblItemTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemTotal.ForeColor = System.Drawing.Color.Green;
            this.lblItemTotal.Location = new System.Drawing.Point(640, 4);
            this.lblItemTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(56, 16);
            this.lblItemTotal.TabIndex = 6;
            this.lblItemTotal.Text = "Total $";
            this.lblItemTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //tbItemTotal
            //
            this.tbItemTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemTotal.Location = new System.Drawing.Point(701, 1);
            this.tbItemTotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbItemTotal.Name = "tbItemTotal";
            this.tbItemTotal.ReadOnly = true;
            this.tbItemTotal.Size = new System.Drawing.Size(100, 22);
            this.tbItemTotal.TabIndex = 7;
            this.tbItemTotal.TabStop = false;
            this.tbItemTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //llTxToRev
            //
            this.llTxToRev.Enabled = false;
            this.llTxToRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llTxToRev.Image = ((System.Drawing.Image)(resources.GetObject("llTxToRev.Image")));
            this.llTxToRev.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llTxToRev.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
            this.llTxToRev.Location = new System.Drawing.Point(350, 5);
            this.llTxToRev.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.llTxToRev.Name = "llTxToRev";
            this.llTxToRev.Size = new System.Drawing.Size(143, 16);
            this.llTxToRev.TabIndex = 3;
            this.llTxToRev.TabStop = true;
            this.llTxToRev.Text = "Transfer to Revision";
            this.llTxToRev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llTxToRev.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llTxToRev_LinkClicked);
            //
            //tbItemCount
            //
            this.tbItemCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemCount.Location = new System.Drawing.Point(564, 2);
            this.tbItemCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbItemCount.Name = "tbItemCount";
            this.tbItemCount.ReadOnly = true;
            this.tbItemCount.Size = new System.Drawing.Size(70, 20);
            this.tbItemCount.TabIndex = 5;
            this.tbItemCount.TabStop = false;
            this.tbItemCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //tbRO
            //
            this.tbRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRO.Location = new System.Drawing.Point(670, 25);
            this.tbRO.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbRO.Multiline = true;
            this.tbRO.Name = "tbRO";
            this.tbRO.ReadOnly = true;
            this.tbRO.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbRO.Size = new System.Drawing.Size(225, 75);
            this.tbRO.TabIndex = 7;
            this.tbRO.TabStop = false;
            //
            //tbVeh
            //
            this.tbVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVeh.Location = new System.Drawing.Point(370, 25);
            this.tbVeh.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbVeh.Multiline = true;
            this.tbVeh.Name = "tbVeh";
            this.tbVeh.ReadOnly = true;
            this.tbVeh.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbVeh.Size = new System.Drawing.Size(300, 75);
            this.tbVeh.TabIndex = 6;
            this.tbVeh.TabStop = false;
            this.tbVeh.DoubleClick += new System.EventHandler(tbVeh_DoubleClick);
            //
            //tbCust
            //
            this.tbCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCust.Location = new System.Drawing.Point(0, 25);
            this.tbCust.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbCust.Multiline = true;
            this.tbCust.Name = "tbCust";
            this.tbCust.ReadOnly = true;
            this.tbCust.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCust.Size = new System.Drawing.Size(370, 75);
            this.tbCust.TabIndex = 4;
            this.tbCust.TabStop = false;
            this.tbCust.DoubleClick += new System.EventHandler(tbCust_DoubleClick);
            //
            //pnlTopNav
            //
            this.pnlTopNav.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTopNav.Controls.Add(this.llReset);
            this.pnlTopNav.Controls.Add(this.tbItemTotal);
            this.pnlTopNav.Controls.Add(this.tbItemCount);
            this.pnlTopNav.Controls.Add(this.lblItemCount);
            this.pnlTopNav.Controls.Add(this.llScanBarcode);
            this.pnlTopNav.Controls.Add(this.llQuickLabor);
            this.pnlTopNav.Controls.Add(this.llTxToRev);
            this.pnlTopNav.Controls.Add(this.llQuickEst);
            this.pnlTopNav.Controls.Add(this.lblItemTotal);
            this.pnlTopNav.Location = new System.Drawing.Point(13, 137);
            this.pnlTopNav.Name = "pnlTopNav";
            this.pnlTopNav.Size = new System.Drawing.Size(872, 25);
            this.pnlTopNav.TabIndex = 2;
            //
            //llReset
            //
            this.llReset.AutoSize = true;
            this.llReset.BackColor = System.Drawing.Color.LightSteelBlue;
            this.llReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llReset.Location = new System.Drawing.Point(812, 8);
            this.llReset.Name = "llReset";
            this.llReset.Size = new System.Drawing.Size(57, 13);
            this.llReset.TabIndex = 8;
            this.llReset.TabStop = true;
            this.llReset.Text = "Reset Grid";
            this.llReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llReset_LinkClicked);
            //
            //btMsg
            //
            this.btMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMsg.Image = ((System.Drawing.Image)(resources.GetObject("btMsg.Image")));
            this.btMsg.Location = new System.Drawing.Point(321, 25);
            this.btMsg.Name = "btMsg";
            this.btMsg.Size = new System.Drawing.Size(30, 40);
            this.btMsg.TabIndex = 5;
            this.btMsg.UseVisualStyleBackColor = true;
            this.btMsg.Click += new System.EventHandler(btMsg_Click);
            //
            //btMyCarFax
            //
            this.btMyCarFax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMyCarFax.Image = ((System.Drawing.Image)(resources.GetObject("btMyCarFax.Image")));
            this.btMyCarFax.Location = new System.Drawing.Point(609, 56);
            this.btMyCarFax.Name = "btMyCarFax";
            this.btMyCarFax.Size = new System.Drawing.Size(43, 43);
            this.btMyCarFax.TabIndex = 9;
            this.btMyCarFax.UseVisualStyleBackColor = true;
            this.btMyCarFax.Click += new System.EventHandler(btMyCarFax_Click);
            //
            //fRO
            //
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.btMyCarFax);
            this.Controls.Add(this.btMsg);
            this.Controls.Add(this.pnlTopNav);
            this.Controls.Add(this.tcRO);
            this.Controls.Add(this.tbRO);
            this.Controls.Add(this.tbVeh);
            this.Controls.Add(this.tbCust);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "fRO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Work Order";
            this.Activated += new System.EventHandler(fRO_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(fRO_FormClosing);
            this.Load += new System.EventHandler(fRO_Load);
            this.SizeChanged += new System.EventHandler(this.fRO_SizeChanged);
            this.pnlBottom.ResumeLayout(false);
            this.pnlPrint.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.gbTotals.ResumeLayout(false);
            this.gbTotals.PerformLayout();
            this.pnlTotal.ResumeLayout(false);
            this.pnlOpt.ResumeLayout(false);
            this.pnlOpt.PerformLayout();
            this.tcRO.ResumeLayout(false);
            this.tpEst.ResumeLayout(false);
            this.pnlEstMileageRec.ResumeLayout(false);
            this.gbMileage.ResumeLayout(false);
            this.gbMileage.PerformLayout();
            this.gbComments.ResumeLayout(false);
            this.gbComments.PerformLayout();
            this.pnlComeback.ResumeLayout(false);
            this.pnlComeback.PerformLayout();
            this.pnlEstimate.ResumeLayout(false);
            this.gbOrigEst.ResumeLayout(false);
            this.gbOrigEst.PerformLayout();
            this.pnlCone.ResumeLayout(false);
            this.pnlCone.PerformLayout();
            this.pnlOGEst.ResumeLayout(false);
            this.pnlOGEst.PerformLayout();
            this.gbMarket.ResumeLayout(false);
            this.gbMarket.PerformLayout();
            this.tpLabor.ResumeLayout(false);
            this.pnlNoDataLabor.ResumeLayout(false);
            this.pnlNoDataLabor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewLabor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabor)).EndInit();
            this.tpParts.ResumeLayout(false);
            this.pnlNoDataPart.ResumeLayout(false);
            this.pnlNoDataPart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.tpSublet.ResumeLayout(false);
            this.pnlNoDataSublet.ResumeLayout(false);
            this.pnlNoDataSublet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewSublet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSublet)).EndInit();
            this.tpFluids.ResumeLayout(false);
            this.pnlNoDataFluid.ResumeLayout(false);
            this.pnlNoDataFluid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewFluid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFluid)).EndInit();
            this.tpMiscPart.ResumeLayout(false);
            this.pnlNoDataMP.ResumeLayout(false);
            this.pnlNoDataMP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMP)).EndInit();
            this.tpTires.ResumeLayout(false);
            this.pnlNoDataTire.ResumeLayout(false);
            this.pnlNoDataTire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewTire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTire)).EndInit();
            this.tpAll.ResumeLayout(false);
            this.tpAll.PerformLayout();
            this.pnlNoDataDet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.tpRevisions.ResumeLayout(false);
            this.tpRevisions.PerformLayout();
            this.gbRec1.ResumeLayout(false);
            this.pnlRec1.ResumeLayout(false);
            this.pnlRec1.PerformLayout();
            this.pnlNoDataRec1.ResumeLayout(false);
            this.pnlNoDataRec1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewRec1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRec1)).EndInit();
            this.pnlEstRev.ResumeLayout(false);
            this.pnlEstRev.PerformLayout();
            this.pnlNoDataEstRev.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEstRev)).EndInit();
            this.tpRecommend.ResumeLayout(false);
            this.gbRec2.ResumeLayout(false);
            this.gbRec2.PerformLayout();
            this.pnlRec2.ResumeLayout(false);
            this.pnlRec2.PerformLayout();
            this.pnlNoDataRec2.ResumeLayout(false);
            this.pnlNoDataRec2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewRec2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRec2)).EndInit();
            this.gbServRem.ResumeLayout(false);
            this.pnlNoServRem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServRemLabor)).EndInit();
            this.tpSummary.ResumeLayout(false);
            this.pnlPO.ResumeLayout(false);
            this.pnlPO.PerformLayout();
            this.pnlTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotals)).EndInit();
            this.pnlService.ResumeLayout(false);
            this.gbNextService.ResumeLayout(false);
            this.gbNextService.PerformLayout();
            this.gbFollowUp.ResumeLayout(false);
            this.gbFollowUp.PerformLayout();
            this.gbServTurnaround.ResumeLayout(false);
            this.gbNotes.ResumeLayout(false);
            this.gbNotes.PerformLayout();
            this.pnlTopNav.ResumeLayout(false);
            this.pnlTopNav.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
