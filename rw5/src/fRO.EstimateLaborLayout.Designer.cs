namespace rw5
{
    partial class fRO
    {
        private void InitializeComponentPart2() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRO));
			this.tbSubtotal.Size = new System.Drawing.Size(80, 26);
			this.tbSubtotal.TabIndex = 5;
			this.tbSubtotal.TabStop = false;
			this.tbSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSubtotal
			// 
			this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubtotal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSubtotal.Location = new System.Drawing.Point(17, 74);
			this.lblSubtotal.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.lblSubtotal.Name = "lblSubtotal";
			this.lblSubtotal.Size = new System.Drawing.Size(83, 18);
			this.lblSubtotal.TabIndex = 4;
			this.lblSubtotal.Text = "Subtotal $";
			this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlTotal
			// 
			this.pnlTotal.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.pnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTotal.Controls.Add(this.gbTotals);
			this.pnlTotal.Location = new System.Drawing.Point(385, 25);
			this.pnlTotal.Name = "pnlTotal";
			this.pnlTotal.Size = new System.Drawing.Size(265, 195);
			this.pnlTotal.TabIndex = 1;
			// 
			// dtFollowUp
			// 
			this.dtFollowUp.Enabled = false;
			this.dtFollowUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFollowUp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFollowUp.Location = new System.Drawing.Point(69, 33);
			this.dtFollowUp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.dtFollowUp.Name = "dtFollowUp";
			this.dtFollowUp.Size = new System.Drawing.Size(105, 20);
			this.dtFollowUp.TabIndex = 2;
			this.dtFollowUp.CloseUp += new System.EventHandler(this.dtFollowUp_CloseUp);
			this.dtFollowUp.ValueChanged += new System.EventHandler(this.dtFollowUp_ValueChanged);
			this.dtFollowUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtFollowUp_KeyDown);
			// 
			// dtDateIn
			// 
			this.dtDateIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtDateIn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDateIn.Location = new System.Drawing.Point(81, 16);
			this.dtDateIn.Name = "dtDateIn";
			this.dtDateIn.Size = new System.Drawing.Size(105, 20);
			this.dtDateIn.TabIndex = 1;
			this.dtDateIn.CloseUp += new System.EventHandler(this.dtDateIn_CloseUp);
			this.dtDateIn.ValueChanged += new System.EventHandler(this.dtDateIn_ValueChanged);
			this.dtDateIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDateIn_KeyDown);
			// 
			// pnlOpt
			// 
			this.pnlOpt.Controls.Add(this.chkHideArtNo);
			this.pnlOpt.Controls.Add(this.chkWholesale);
			this.pnlOpt.Controls.Add(this.chkPrintROMixed);
			this.pnlOpt.Controls.Add(this.chkHidePartNo);
			this.pnlOpt.Controls.Add(this.chkDontChargeMP);
			this.pnlOpt.Controls.Add(this.chkOverrideHazWaste);
			this.pnlOpt.Controls.Add(this.chkMenu);
			this.pnlOpt.Controls.Add(this.chkOverrideMP);
			this.pnlOpt.Controls.Add(this.chkPrintHrsBilled);
			this.pnlOpt.Controls.Add(this.chkPrintOGEst);
			this.pnlOpt.Controls.Add(this.chkDontChargeHazWaste);
			this.pnlOpt.Location = new System.Drawing.Point(385, 315);
			this.pnlOpt.Name = "pnlOpt";
			this.pnlOpt.Size = new System.Drawing.Size(499, 65);
			this.pnlOpt.TabIndex = 5;
			// 
			// chkHideArtNo
			// 
			this.chkHideArtNo.AutoSize = true;
			this.chkHideArtNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHideArtNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkHideArtNo.Location = new System.Drawing.Point(304, 39);
			this.chkHideArtNo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.chkHideArtNo.Name = "chkHideArtNo";
			this.chkHideArtNo.Size = new System.Drawing.Size(98, 19);
			this.chkHideArtNo.TabIndex = 8;
			this.chkHideArtNo.Text = "Hide Article #";
			this.chkHideArtNo.CheckedChanged += new System.EventHandler(this.chkHideArtNo_CheckedChanged);
			// 
			// chkWholesale
			// 
			this.chkWholesale.AutoSize = true;
			this.chkWholesale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkWholesale.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkWholesale.Location = new System.Drawing.Point(408, 5);
			this.chkWholesale.Margin = new System.Windows.Forms.Padding(3, 0, 1, 3);
			this.chkWholesale.Name = "chkWholesale";
			this.chkWholesale.Size = new System.Drawing.Size(84, 19);
			this.chkWholesale.TabIndex = 9;
			this.chkWholesale.Text = "Wholesale";
			this.chkWholesale.CheckedChanged += new System.EventHandler(this.chkWholesale_CheckedChanged);
			// 
			// chkPrintROMixed
			// 
			this.chkPrintROMixed.AutoSize = true;
			this.chkPrintROMixed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPrintROMixed.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkPrintROMixed.Location = new System.Drawing.Point(408, 22);
			this.chkPrintROMixed.Margin = new System.Windows.Forms.Padding(3, 0, 1, 3);
			this.chkPrintROMixed.Name = "chkPrintROMixed";
			this.chkPrintROMixed.Size = new System.Drawing.Size(88, 19);
			this.chkPrintROMixed.TabIndex = 10;
			this.chkPrintROMixed.Text = "Print Mixed";
			this.chkPrintROMixed.CheckedChanged += new System.EventHandler(this.chkPrintROMixed_CheckedChanged);
			// 
			// chkHidePartNo
			// 
			this.chkHidePartNo.AutoSize = true;
			this.chkHidePartNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHidePartNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkHidePartNo.Location = new System.Drawing.Point(304, 22);
			this.chkHidePartNo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.chkHidePartNo.Name = "chkHidePartNo";
			this.chkHidePartNo.Size = new System.Drawing.Size(87, 19);
			this.chkHidePartNo.TabIndex = 7;
			this.chkHidePartNo.Text = "Hide Part #";
			this.chkHidePartNo.CheckedChanged += new System.EventHandler(this.chkHidePartNo_CheckedChanged);
			// 
			// chkPrintHrsBilled
			// 
			this.chkPrintHrsBilled.AutoSize = true;
			this.chkPrintHrsBilled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPrintHrsBilled.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkPrintHrsBilled.Location = new System.Drawing.Point(3, 39);
			this.chkPrintHrsBilled.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.chkPrintHrsBilled.Name = "chkPrintHrsBilled";
			this.chkPrintHrsBilled.Size = new System.Drawing.Size(121, 19);
			this.chkPrintHrsBilled.TabIndex = 2;
			this.chkPrintHrsBilled.Text = "Print Hours Billed";
			this.chkPrintHrsBilled.CheckedChanged += new System.EventHandler(this.chkPrintHrsBilled_CheckedChanged);
			// 
			// chkPrintOGEst
			// 
			this.chkPrintOGEst.AutoSize = true;
			this.chkPrintOGEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPrintOGEst.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkPrintOGEst.Location = new System.Drawing.Point(137, 39);
			this.chkPrintOGEst.Margin = new System.Windows.Forms.Padding(3, 0, 1, 3);
			this.chkPrintOGEst.Name = "chkPrintOGEst";
			this.chkPrintOGEst.Size = new System.Drawing.Size(148, 19);
			this.chkPrintOGEst.TabIndex = 5;
			this.chkPrintOGEst.Text = "Print Original Estimate";
			this.chkPrintOGEst.CheckedChanged += new System.EventHandler(this.chkPrintOGEst_CheckedChanged);
			// 
			// chkDontChargeHazWaste
			// 
			this.chkDontChargeHazWaste.AutoSize = true;
			this.chkDontChargeHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDontChargeHazWaste.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkDontChargeHazWaste.Location = new System.Drawing.Point(137, 5);
			this.chkDontChargeHazWaste.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.chkDontChargeHazWaste.Name = "chkDontChargeHazWaste";
			this.chkDontChargeHazWaste.Size = new System.Drawing.Size(163, 19);
			this.chkDontChargeHazWaste.TabIndex = 3;
			this.chkDontChargeHazWaste.Text = "Don\'t Charge Haz. Waste";
			this.chkDontChargeHazWaste.CheckedChanged += new System.EventHandler(this.chkDontChargeHazWaste_CheckedChanged);
			// 
			// dtDateOut
			// 
			this.dtDateOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtDateOut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDateOut.Location = new System.Drawing.Point(81, 39);
			this.dtDateOut.Name = "dtDateOut";
			this.dtDateOut.Size = new System.Drawing.Size(105, 20);
			this.dtDateOut.TabIndex = 3;
			this.dtDateOut.CloseUp += new System.EventHandler(this.dtDateOut_CloseUp);
			this.dtDateOut.ValueChanged += new System.EventHandler(this.dtDateOut_ValueChanged);
			this.dtDateOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDateOut_KeyDown);
			// 
			// lblDateOut
			// 
			this.lblDateOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDateOut.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDateOut.Location = new System.Drawing.Point(9, 42);
			this.lblDateOut.Name = "lblDateOut";
			this.lblDateOut.Size = new System.Drawing.Size(67, 14);
			this.lblDateOut.TabIndex = 2;
			this.lblDateOut.Text = "Date Out";
			this.lblDateOut.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblDateIn
			// 
			this.lblDateIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDateIn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDateIn.Location = new System.Drawing.Point(9, 19);
			this.lblDateIn.Name = "lblDateIn";
			this.lblDateIn.Size = new System.Drawing.Size(67, 14);
			this.lblDateIn.TabIndex = 0;
			this.lblDateIn.Text = "Date In";
			this.lblDateIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btLaborDown
			// 
			this.btLaborDown.BackColor = System.Drawing.SystemColors.Control;
			this.btLaborDown.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btLaborDown.Enabled = false;
			this.btLaborDown.Image = ((System.Drawing.Image)(resources.GetObject("btLaborDown.Image")));
			this.btLaborDown.Location = new System.Drawing.Point(10, 79);
			this.btLaborDown.Name = "btLaborDown";
			this.btLaborDown.Size = new System.Drawing.Size(20, 30);
			this.btLaborDown.TabIndex = 2;
			this.btLaborDown.UseVisualStyleBackColor = false;
			this.btLaborDown.Click += new System.EventHandler(this.btLaborDown_Click);
			// 
			// btLaborUp
			// 
			this.btLaborUp.BackColor = System.Drawing.SystemColors.Control;
			this.btLaborUp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btLaborUp.Enabled = false;
			this.btLaborUp.Image = ((System.Drawing.Image)(resources.GetObject("btLaborUp.Image")));
			this.btLaborUp.Location = new System.Drawing.Point(10, 50);
			this.btLaborUp.Name = "btLaborUp";
			this.btLaborUp.Size = new System.Drawing.Size(20, 30);
			this.btLaborUp.TabIndex = 1;
			this.btLaborUp.UseVisualStyleBackColor = false;
			this.btLaborUp.Click += new System.EventHandler(this.btLaborUp_Click);
			// 
			// lblItemCount
			// 
			this.lblItemCount.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblItemCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblItemCount.Location = new System.Drawing.Point(513, 5);
			this.lblItemCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.lblItemCount.Name = "lblItemCount";
			this.lblItemCount.Size = new System.Drawing.Size(46, 16);
			this.lblItemCount.TabIndex = 4;
			this.lblItemCount.Text = "Count";
			this.lblItemCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tcRO
			// 
			this.tcRO.Controls.Add(this.tpEst);
			this.tcRO.Controls.Add(this.tpLabor);
			this.tcRO.Controls.Add(this.tpParts);
			this.tcRO.Controls.Add(this.tpSublet);
			this.tcRO.Controls.Add(this.tpFluids);
			this.tcRO.Controls.Add(this.tpMiscPart);
			this.tcRO.Controls.Add(this.tpTires);
			this.tcRO.Controls.Add(this.tpAll);
			this.tcRO.Controls.Add(this.tpRevisions);
			this.tcRO.Controls.Add(this.tpRecommend);
			this.tcRO.Controls.Add(this.tpSummary);
			this.tcRO.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tcRO.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tcRO.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tcRO.ImageList = this.ilTab;
			this.tcRO.ItemSize = new System.Drawing.Size(100, 30);
			this.tcRO.Location = new System.Drawing.Point(0, 101);
			this.tcRO.Margin = new System.Windows.Forms.Padding(3, 1, 2, 1);
			this.tcRO.Name = "tcRO";
			this.tcRO.SelectedIndex = 0;
			this.tcRO.ShowToolTips = true;
			this.tcRO.Size = new System.Drawing.Size(894, 435);
			this.tcRO.TabIndex = 1;
			this.tcRO.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tcRO_DrawItem);
			this.tcRO.SelectedIndexChanged += new System.EventHandler(this.tcRO_SelectedIndexChanged);
			// 
			// tpEst
			// 
			this.tpEst.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpEst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpEst.Controls.Add(this.pnlEstMileageRec);
			this.tpEst.Controls.Add(this.pnlComeback);
			this.tpEst.Controls.Add(this.pnlEstimate);
			this.tpEst.Controls.Add(this.gbMarket);
			this.tpEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tpEst.ImageIndex = 0;
			this.tpEst.Location = new System.Drawing.Point(4, 34);
			this.tpEst.Name = "tpEst";
			this.tpEst.Padding = new System.Windows.Forms.Padding(3);
			this.tpEst.Size = new System.Drawing.Size(886, 397);
			this.tpEst.TabIndex = 3;
			this.tpEst.Text = "Estimate";
			// 
			// pnlEstMileageRec
			// 
			this.pnlEstMileageRec.BackColor = System.Drawing.Color.Beige;
			this.pnlEstMileageRec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlEstMileageRec.Controls.Add(this.gbMileage);
			this.pnlEstMileageRec.Controls.Add(this.gbComments);
			this.pnlEstMileageRec.Location = new System.Drawing.Point(505, 25);
			this.pnlEstMileageRec.Name = "pnlEstMileageRec";
			this.pnlEstMileageRec.Size = new System.Drawing.Size(370, 280);
			this.pnlEstMileageRec.TabIndex = 1;
			// 
			// gbMileage
			// 
			this.gbMileage.Controls.Add(this.tbPrevMileage);
			this.gbMileage.Controls.Add(this.tbIn);
			this.gbMileage.Controls.Add(this.tbCurrent);
			this.gbMileage.Controls.Add(this.lblPrevious);
			this.gbMileage.Controls.Add(this.lblIn);
			this.gbMileage.Controls.Add(this.lblCurrent);
			this.gbMileage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMileage.ForeColor = System.Drawing.Color.Blue;
			this.gbMileage.Location = new System.Drawing.Point(10, 5);
			this.gbMileage.Name = "gbMileage";
			this.gbMileage.Size = new System.Drawing.Size(350, 67);
			this.gbMileage.TabIndex = 0;
			this.gbMileage.TabStop = false;
			this.gbMileage.Text = "Mileage";
			// 
			// tbPrevMileage
			// 
			this.tbPrevMileage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPrevMileage.Location = new System.Drawing.Point(11, 34);
			this.tbPrevMileage.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.tbPrevMileage.Name = "tbPrevMileage";
			this.tbPrevMileage.ReadOnly = true;
			this.tbPrevMileage.Size = new System.Drawing.Size(100, 22);
			this.tbPrevMileage.TabIndex = 5;
			this.tbPrevMileage.TabStop = false;
			this.tbPrevMileage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbIn
			// 
			this.tbIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbIn.Location = new System.Drawing.Point(129, 35);
			this.tbIn.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.tbIn.Name = "tbIn";
			this.tbIn.Size = new System.Drawing.Size(100, 22);
			this.tbIn.TabIndex = 3;
			this.tbIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbIn.TextChanged += new System.EventHandler(this.tbIn_TextChanged);
			this.tbIn.Enter += new System.EventHandler(this.tbIn_Enter);
			this.tbIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbIn_KeyDown);
			this.tbIn.Leave += new System.EventHandler(this.tbIn_Leave);
			// 
			// tbCurrent
			// 
			this.tbCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCurrent.ForeColor = System.Drawing.Color.Blue;
			this.tbCurrent.Location = new System.Drawing.Point(235, 35);
			this.tbCurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.tbCurrent.Name = "tbCurrent";
			this.tbCurrent.Size = new System.Drawing.Size(100, 22);
			this.tbCurrent.TabIndex = 1;
			this.tbCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCurrent.TextChanged += new System.EventHandler(this.tbCurrent_TextChanged);
			this.tbCurrent.Enter += new System.EventHandler(this.tbCurrent_Enter);
			this.tbCurrent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCurrent_KeyDown);
			this.tbCurrent.Leave += new System.EventHandler(this.tbCurrent_Leave);
			// 
			// lblPrevious
			// 
			this.lblPrevious.AutoSize = true;
			this.lblPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrevious.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPrevious.Location = new System.Drawing.Point(10, 16);
			this.lblPrevious.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblPrevious.Name = "lblPrevious";
			this.lblPrevious.Size = new System.Drawing.Size(61, 16);
			this.lblPrevious.TabIndex = 4;
			this.lblPrevious.Text = "Previous";
			this.lblPrevious.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIn
			// 
			this.lblIn.AutoSize = true;
			this.lblIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIn.Location = new System.Drawing.Point(129, 17);
			this.lblIn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblIn.Name = "lblIn";
			this.lblIn.Size = new System.Drawing.Size(18, 16);
			this.lblIn.TabIndex = 2;
			this.lblIn.Text = "In";
			this.lblIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCurrent
			// 
			this.lblCurrent.AutoSize = true;
			this.lblCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrent.ForeColor = System.Drawing.Color.DarkRed;
			this.lblCurrent.Location = new System.Drawing.Point(235, 17);
			this.lblCurrent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblCurrent.Name = "lblCurrent";
			this.lblCurrent.Size = new System.Drawing.Size(50, 16);
			this.lblCurrent.TabIndex = 0;
			this.lblCurrent.Text = "Current";
			this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// gbComments
			// 
			this.gbComments.Controls.Add(this.llAddRevInfo);
			this.gbComments.Controls.Add(this.tbComments);
			this.gbComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbComments.ForeColor = System.Drawing.Color.Blue;
			this.gbComments.Location = new System.Drawing.Point(10, 80);
			this.gbComments.Name = "gbComments";
			this.gbComments.Size = new System.Drawing.Size(350, 190);
			this.gbComments.TabIndex = 1;
			this.gbComments.TabStop = false;
			this.gbComments.Text = "Service Recommendations";
			// 
			// llAddRevInfo
			// 
			this.llAddRevInfo.AutoSize = true;
			this.llAddRevInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llAddRevInfo.Location = new System.Drawing.Point(180, 171);
			this.llAddRevInfo.Name = "llAddRevInfo";
			this.llAddRevInfo.Size = new System.Drawing.Size(167, 13);
			this.llAddRevInfo.TabIndex = 1;
			this.llAddRevInfo.TabStop = true;
			this.llAddRevInfo.Text = "Add Recommendation Information";
			this.llAddRevInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddRevInfo_LinkClicked);
			// 
			// tbComments
			// 
			this.tbComments.Location = new System.Drawing.Point(9, 21);
			this.tbComments.MaxLength = 4000;
			this.tbComments.Multiline = true;
			this.tbComments.Name = "tbComments";
			this.tbComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbComments.Size = new System.Drawing.Size(338, 145);
			this.tbComments.TabIndex = 0;
			this.tbComments.TextChanged += new System.EventHandler(this.tbComments_TextChanged);
			this.tbComments.Enter += new System.EventHandler(this.tbComments_Enter);
			this.tbComments.Leave += new System.EventHandler(this.tbComments_Leave);
			// 
			// pnlComeback
			// 
			this.pnlComeback.BackColor = System.Drawing.Color.Khaki;
			this.pnlComeback.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlComeback.Controls.Add(this.lblRONo);
			this.pnlComeback.Controls.Add(this.chkComeback);
			this.pnlComeback.Controls.Add(this.cbRONo);
			this.pnlComeback.Controls.Add(this.tbComeback);
			this.pnlComeback.Location = new System.Drawing.Point(10, 285);
			this.pnlComeback.Name = "pnlComeback";
			this.pnlComeback.Size = new System.Drawing.Size(350, 90);
			this.pnlComeback.TabIndex = 2;
			// 
			// lblRONo
			// 
			this.lblRONo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRONo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblRONo.Location = new System.Drawing.Point(135, 8);
			this.lblRONo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblRONo.Name = "lblRONo";
			this.lblRONo.Size = new System.Drawing.Size(80, 16);
			this.lblRONo.TabIndex = 0;
			this.lblRONo.Text = "Original R.O. #";
			this.lblRONo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// chkComeback
			// 
			this.chkComeback.AutoSize = true;
			this.chkComeback.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkComeback.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkComeback.Location = new System.Drawing.Point(12, 12);
			this.chkComeback.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
			this.chkComeback.Name = "chkComeback";
			this.chkComeback.Size = new System.Drawing.Size(77, 17);
			this.chkComeback.TabIndex = 2;
			this.chkComeback.TabStop = false;
			this.chkComeback.Text = "Comeback";
			this.chkComeback.CheckedChanged += new System.EventHandler(this.chkComeback_CheckedChanged);
			// 
			// cbRONo
			// 
			this.cbRONo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRONo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbRONo.FormattingEnabled = true;
			this.cbRONo.Location = new System.Drawing.Point(220, 5);
			this.cbRONo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.cbRONo.Name = "cbRONo";
			this.cbRONo.Size = new System.Drawing.Size(120, 21);
			this.cbRONo.TabIndex = 1;
			this.cbRONo.SelectedIndexChanged += new System.EventHandler(this.cbRONo_SelectedIndexChanged);
			this.cbRONo.Enter += new System.EventHandler(this.cbRONo_Enter);
			this.cbRONo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRONo_KeyDown);
			this.cbRONo.Leave += new System.EventHandler(this.cbRONo_Leave);
			// 
			// tbComeback
			// 
			this.tbComeback.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbComeback.Location = new System.Drawing.Point(10, 29);
			this.tbComeback.MaxLength = 255;
			this.tbComeback.Multiline = true;
			this.tbComeback.Name = "tbComeback";
			this.tbComeback.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbComeback.Size = new System.Drawing.Size(330, 50);
			this.tbComeback.TabIndex = 3;
			this.tbComeback.TextChanged += new System.EventHandler(this.tbComeback_TextChanged);
			this.tbComeback.Enter += new System.EventHandler(this.tbComeback_Enter);
			this.tbComeback.Leave += new System.EventHandler(this.tbComeback_Leave);
			// 
			// pnlEstimate
			// 
			this.pnlEstimate.BackColor = System.Drawing.Color.LightYellow;
			this.pnlEstimate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlEstimate.Controls.Add(this.gbOrigEst);
			this.pnlEstimate.Location = new System.Drawing.Point(10, 25);
			this.pnlEstimate.Name = "pnlEstimate";
			this.pnlEstimate.Size = new System.Drawing.Size(490, 255);
			this.pnlEstimate.TabIndex = 0;
			// 
			// gbOrigEst
			// 
			this.gbOrigEst.Controls.Add(this.pnlCone);
			this.gbOrigEst.Controls.Add(this.pnlOGEst);
			this.gbOrigEst.Controls.Add(this.llSig);
			this.gbOrigEst.Controls.Add(this.lblDefTech);
			this.gbOrigEst.Controls.Add(this.cbDefTech);
			this.gbOrigEst.Controls.Add(this.llEmailEst);
			this.gbOrigEst.Controls.Add(this.lblServWri);
			this.gbOrigEst.Controls.Add(this.cbServWri);
			this.gbOrigEst.Controls.Add(this.btPrintEst);
			this.gbOrigEst.Controls.Add(this.chkCustWait);
			this.gbOrigEst.Controls.Add(this.chkKeepParts);
			this.gbOrigEst.Controls.Add(this.dtDateDue);
			this.gbOrigEst.Controls.Add(this.lblDateDue);
			this.gbOrigEst.Controls.Add(this.dtTimeDue);
			this.gbOrigEst.Controls.Add(this.lblTimeDue);
			this.gbOrigEst.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbOrigEst.Location = new System.Drawing.Point(10, 5);
			this.gbOrigEst.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
			this.gbOrigEst.Name = "gbOrigEst";
			this.gbOrigEst.Size = new System.Drawing.Size(470, 240);
			this.gbOrigEst.TabIndex = 0;
			this.gbOrigEst.TabStop = false;
			this.gbOrigEst.Text = "Estimate";
			// 
			// pnlCone
			// 
			this.pnlCone.BackColor = System.Drawing.Color.Lavender;
			this.pnlCone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCone.Controls.Add(this.tbCone);
			this.pnlCone.Controls.Add(this.lblConeNo);
			this.pnlCone.Location = new System.Drawing.Point(282, 128);
			this.pnlCone.Name = "pnlCone";
			this.pnlCone.Size = new System.Drawing.Size(170, 40);
			this.pnlCone.TabIndex = 11;
			// 
			// tbCone
			// 
			this.tbCone.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCone.Location = new System.Drawing.Point(76, 8);
			this.tbCone.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.tbCone.MaxLength = 5;
			this.tbCone.Name = "tbCone";
			this.tbCone.Size = new System.Drawing.Size(80, 24);
			this.tbCone.TabIndex = 1;
			this.tbCone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCone.TextChanged += new System.EventHandler(this.tbCone_TextChanged);
			this.tbCone.Enter += new System.EventHandler(this.tbCone_Enter);
			this.tbCone.Leave += new System.EventHandler(this.tbCone_Leave);
			// 
			// lblConeNo
			// 
			this.lblConeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConeNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblConeNo.Location = new System.Drawing.Point(9, 12);
			this.lblConeNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblConeNo.Name = "lblConeNo";
			this.lblConeNo.Size = new System.Drawing.Size(62, 16);
			this.lblConeNo.TabIndex = 0;
			this.lblConeNo.Text = "Cone #";
			this.lblConeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlOGEst
			// 
			this.pnlOGEst.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.pnlOGEst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlOGEst.Controls.Add(this.chkOverride);
			this.pnlOGEst.Controls.Add(this.lblOGEst);
			this.pnlOGEst.Controls.Add(this.tbEstAdj);
			this.pnlOGEst.Controls.Add(this.lblEstAdj);
			this.pnlOGEst.Controls.Add(this.tbEst);
			this.pnlOGEst.Controls.Add(this.lblOrigEstDollar);
			this.pnlOGEst.Controls.Add(this.lblEstAdjPercent);
			this.pnlOGEst.Location = new System.Drawing.Point(34, 25);
			this.pnlOGEst.Name = "pnlOGEst";
			this.pnlOGEst.Size = new System.Drawing.Size(280, 85);
			this.pnlOGEst.TabIndex = 0;
			// 
			// chkOverride
			// 
			this.chkOverride.AutoSize = true;
			this.chkOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkOverride.Location = new System.Drawing.Point(198, 38);
			this.chkOverride.Name = "chkOverride";
			this.chkOverride.Size = new System.Drawing.Size(66, 17);
			this.chkOverride.TabIndex = 3;
			this.chkOverride.Text = "Override";
			this.chkOverride.UseVisualStyleBackColor = true;
			this.chkOverride.CheckedChanged += new System.EventHandler(this.chkOverride_CheckedChanged);
			// 
			// lblOGEst
			// 
			this.lblOGEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOGEst.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOGEst.Location = new System.Drawing.Point(11, 30);
			this.lblOGEst.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblOGEst.Name = "lblOGEst";
			this.lblOGEst.Size = new System.Drawing.Size(90, 18);
			this.lblOGEst.TabIndex = 1;
			this.lblOGEst.Text = "Estimate $";
			this.lblOGEst.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbEstAdj
			// 
			this.tbEstAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEstAdj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbEstAdj.Location = new System.Drawing.Point(106, 54);
			this.tbEstAdj.Margin = new System.Windows.Forms.Padding(1);
			this.tbEstAdj.Name = "tbEstAdj";
			this.tbEstAdj.Size = new System.Drawing.Size(80, 22);
			this.tbEstAdj.TabIndex = 5;
			this.tbEstAdj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEstAdj.TextChanged += new System.EventHandler(this.tbEstAdj_TextChanged);
			this.tbEstAdj.Enter += new System.EventHandler(this.tbEstAdj_Enter);
			this.tbEstAdj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEstAdj_KeyDown);
			this.tbEstAdj.Leave += new System.EventHandler(this.tbEstAdj_Leave);
			// 
			// lblEstAdj
			// 
			this.lblEstAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEstAdj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEstAdj.Location = new System.Drawing.Point(11, 57);
			this.lblEstAdj.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblEstAdj.Name = "lblEstAdj";
			this.lblEstAdj.Size = new System.Drawing.Size(90, 16);
			this.lblEstAdj.TabIndex = 4;
			this.lblEstAdj.Text = "Adjustment";
			this.lblEstAdj.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbEst
			// 
			this.tbEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEst.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbEst.Location = new System.Drawing.Point(106, 27);
			this.tbEst.Margin = new System.Windows.Forms.Padding(1);
			this.tbEst.Name = "tbEst";
			this.tbEst.Size = new System.Drawing.Size(90, 26);
			this.tbEst.TabIndex = 2;
			this.tbEst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEst.TextChanged += new System.EventHandler(this.tbEst_TextChanged);
			this.tbEst.Enter += new System.EventHandler(this.tbEst_Enter);
			this.tbEst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEst_KeyDown);
			this.tbEst.Leave += new System.EventHandler(this.tbEst_Leave);
			// 
			// lblOrigEstDollar
			// 
			this.lblOrigEstDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOrigEstDollar.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblOrigEstDollar.Location = new System.Drawing.Point(30, 3);
			this.lblOrigEstDollar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblOrigEstDollar.Name = "lblOrigEstDollar";
			this.lblOrigEstDollar.Size = new System.Drawing.Size(248, 20);
			this.lblOrigEstDollar.TabIndex = 0;
			this.lblOrigEstDollar.Text = "Original Estimate $50000.00";
			this.lblOrigEstDollar.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblEstAdjPercent
			// 
			this.lblEstAdjPercent.AutoSize = true;
			this.lblEstAdjPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEstAdjPercent.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEstAdjPercent.Location = new System.Drawing.Point(187, 57);
			this.lblEstAdjPercent.Margin = new System.Windows.Forms.Padding(0, 0, 3, 1);
			this.lblEstAdjPercent.Name = "lblEstAdjPercent";
			this.lblEstAdjPercent.Size = new System.Drawing.Size(20, 16);
			this.lblEstAdjPercent.TabIndex = 6;
			this.lblEstAdjPercent.Text = "%";
			// 
			// llSig
			// 
			this.llSig.AutoSize = true;
			this.llSig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llSig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llSig.LinkArea = new System.Windows.Forms.LinkArea(0, 18);
			this.llSig.Location = new System.Drawing.Point(5, 221);
			this.llSig.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.llSig.Name = "llSig";
			this.llSig.Size = new System.Drawing.Size(95, 13);
			this.llSig.TabIndex = 12;
			this.llSig.TabStop = true;
			this.llSig.Text = "Estimate Signature";
			this.llSig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llSig.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSig_LinkClicked);
			// 
			// lblDefTech
			// 
			this.lblDefTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefTech.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDefTech.Location = new System.Drawing.Point(11, 147);
			this.lblDefTech.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblDefTech.Name = "lblDefTech";
			this.lblDefTech.Size = new System.Drawing.Size(124, 16);
			this.lblDefTech.TabIndex = 3;
			this.lblDefTech.Text = "Default Technician";
			this.lblDefTech.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbDefTech
			// 
			this.cbDefTech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDefTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbDefTech.FormattingEnabled = true;
			this.cbDefTech.Location = new System.Drawing.Point(140, 144);
			this.cbDefTech.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.cbDefTech.Name = "cbDefTech";
			this.cbDefTech.Size = new System.Drawing.Size(130, 24);
			this.cbDefTech.TabIndex = 4;
			this.cbDefTech.SelectedIndexChanged += new System.EventHandler(this.cbDefTech_SelectedIndexChanged);
			this.cbDefTech.Enter += new System.EventHandler(this.cbDefTech_Enter);
			this.cbDefTech.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDefTech_KeyDown);
			this.cbDefTech.Leave += new System.EventHandler(this.cbDefTech_Leave);
			// 
			// llEmailEst
			// 
			this.llEmailEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llEmailEst.Image = ((System.Drawing.Image)(resources.GetObject("llEmailEst.Image")));
			this.llEmailEst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llEmailEst.Location = new System.Drawing.Point(350, 13);
			this.llEmailEst.Name = "llEmailEst";
			this.llEmailEst.Size = new System.Drawing.Size(116, 16);
			this.llEmailEst.TabIndex = 9;
			this.llEmailEst.TabStop = true;
			this.llEmailEst.Text = "Email Estimate";
			this.llEmailEst.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llEmailEst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEmailEst_LinkClicked);
			// 
			// lblServWri
			// 
			this.lblServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblServWri.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblServWri.Location = new System.Drawing.Point(11, 120);
			this.lblServWri.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblServWri.Name = "lblServWri";
			this.lblServWri.Size = new System.Drawing.Size(124, 16);
			this.lblServWri.TabIndex = 1;
			this.lblServWri.Text = "Service Writer";
			this.lblServWri.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbServWri
			// 
			this.cbServWri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbServWri.FormattingEnabled = true;
			this.cbServWri.Location = new System.Drawing.Point(140, 117);
			this.cbServWri.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.cbServWri.Name = "cbServWri";
			this.cbServWri.Size = new System.Drawing.Size(130, 24);
			this.cbServWri.TabIndex = 2;
			this.cbServWri.SelectedIndexChanged += new System.EventHandler(this.cbServWri_SelectedIndexChanged);
			this.cbServWri.Enter += new System.EventHandler(this.cbServWri_Enter);
			this.cbServWri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbServWri_KeyDown);
			this.cbServWri.Leave += new System.EventHandler(this.cbServWri_Leave);
			// 
			// btPrintEst
			// 
			this.btPrintEst.BackColor = System.Drawing.SystemColors.Control;
			this.btPrintEst.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrintEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrintEst.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btPrintEst.Image = ((System.Drawing.Image)(resources.GetObject("btPrintEst.Image")));
			this.btPrintEst.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrintEst.Location = new System.Drawing.Point(322, 32);
			this.btPrintEst.Margin = new System.Windows.Forms.Padding(3, 2, 2, 1);
			this.btPrintEst.Name = "btPrintEst";
			this.btPrintEst.Size = new System.Drawing.Size(130, 80);
			this.btPrintEst.TabIndex = 10;
			this.btPrintEst.Text = "Print Estimate";
			this.btPrintEst.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btPrintEst.UseVisualStyleBackColor = false;
			this.btPrintEst.Click += new System.EventHandler(this.btPrintEst_Click);
			// 
			// chkCustWait
			// 
			this.chkCustWait.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkCustWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCustWait.ForeColor = System.Drawing.Color.Blue;
			this.chkCustWait.Location = new System.Drawing.Point(343, 201);
			this.chkCustWait.Margin = new System.Windows.Forms.Padding(3, 2, 2, 3);
			this.chkCustWait.Name = "chkCustWait";
			this.chkCustWait.Size = new System.Drawing.Size(119, 17);
			this.chkCustWait.TabIndex = 13;
			this.chkCustWait.TabStop = false;
			this.chkCustWait.Text = "Customer is Waiting";
			this.chkCustWait.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkCustWait.CheckedChanged += new System.EventHandler(this.chkCustWait_CheckedChanged);
			// 
			// chkKeepParts
			// 
			this.chkKeepParts.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkKeepParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkKeepParts.Location = new System.Drawing.Point(291, 218);
			this.chkKeepParts.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
			this.chkKeepParts.Name = "chkKeepParts";
			this.chkKeepParts.Size = new System.Drawing.Size(171, 17);
			this.chkKeepParts.TabIndex = 14;
			this.chkKeepParts.TabStop = false;
			this.chkKeepParts.Text = "Customer Wants to Keep Parts";
			this.chkKeepParts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkKeepParts.CheckedChanged += new System.EventHandler(this.chkKeepParts_CheckedChanged);
			// 
			// dtDateDue
			// 
			this.dtDateDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtDateDue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDateDue.Location = new System.Drawing.Point(140, 171);
			this.dtDateDue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.dtDateDue.Name = "dtDateDue";
			this.dtDateDue.Size = new System.Drawing.Size(115, 22);
			this.dtDateDue.TabIndex = 6;
			this.dtDateDue.CloseUp += new System.EventHandler(this.dtDateDue_CloseUp);
			this.dtDateDue.ValueChanged += new System.EventHandler(this.dtDateDue_ValueChanged);
			this.dtDateDue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDateDue_KeyDown);
			// 
			// lblDateDue
			// 
			this.lblDateDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDateDue.Location = new System.Drawing.Point(11, 174);
			this.lblDateDue.Name = "lblDateDue";
			this.lblDateDue.Size = new System.Drawing.Size(124, 16);
			this.lblDateDue.TabIndex = 5;
			this.lblDateDue.Text = "Date Due";
			this.lblDateDue.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dtTimeDue
			// 
			this.dtTimeDue.CustomFormat = "hh:mm tt";
			this.dtTimeDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtTimeDue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtTimeDue.Location = new System.Drawing.Point(140, 196);
			this.dtTimeDue.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
			this.dtTimeDue.Name = "dtTimeDue";
			this.dtTimeDue.ShowUpDown = true;
			this.dtTimeDue.Size = new System.Drawing.Size(98, 22);
			this.dtTimeDue.TabIndex = 8;
			this.dtTimeDue.ValueChanged += new System.EventHandler(this.dtTimeDue_ValueChanged);
			this.dtTimeDue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtTimeDue_KeyDown);
			// 
			// lblTimeDue
			// 
			this.lblTimeDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTimeDue.Location = new System.Drawing.Point(11, 199);
			this.lblTimeDue.Margin = new System.Windows.Forms.Padding(1, 2, 3, 3);
			this.lblTimeDue.Name = "lblTimeDue";
			this.lblTimeDue.Size = new System.Drawing.Size(124, 16);
			this.lblTimeDue.TabIndex = 7;
			this.lblTimeDue.Text = "Time Due";
			this.lblTimeDue.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// gbMarket
			// 
			this.gbMarket.Controls.Add(this.llCustRef);
			this.gbMarket.Controls.Add(this.llRemoveMarket);
			this.gbMarket.Controls.Add(this.tbMarket);
			this.gbMarket.Controls.Add(this.btMarket);
			this.gbMarket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMarket.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbMarket.Location = new System.Drawing.Point(370, 310);
			this.gbMarket.Name = "gbMarket";
			this.gbMarket.Size = new System.Drawing.Size(505, 65);
			this.gbMarket.TabIndex = 3;
			this.gbMarket.TabStop = false;
			this.gbMarket.Text = "Marketing / Referral";
			// 
			// llCustRef
			// 
			this.llCustRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llCustRef.Image = ((System.Drawing.Image)(resources.GetObject("llCustRef.Image")));
			this.llCustRef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llCustRef.Location = new System.Drawing.Point(13, 45);
			this.llCustRef.Name = "llCustRef";
			this.llCustRef.Size = new System.Drawing.Size(115, 16);
			this.llCustRef.TabIndex = 2;
			this.llCustRef.TabStop = true;
			this.llCustRef.Text = "Customer Referral";
			this.llCustRef.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llCustRef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCustRef_LinkClicked);
			// 
			// llRemoveMarket
			// 
			this.llRemoveMarket.Enabled = false;
			this.llRemoveMarket.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llRemoveMarket.Image = ((System.Drawing.Image)(resources.GetObject("llRemoveMarket.Image")));
			this.llRemoveMarket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llRemoveMarket.LinkArea = new System.Windows.Forms.LinkArea(0, 21);
			this.llRemoveMarket.Location = new System.Drawing.Point(136, 45);
			this.llRemoveMarket.Name = "llRemoveMarket";
			this.llRemoveMarket.Size = new System.Drawing.Size(138, 16);
			this.llRemoveMarket.TabIndex = 3;
			this.llRemoveMarket.TabStop = true;
			this.llRemoveMarket.Text = "Remove Marketing Link";
			this.llRemoveMarket.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llRemoveMarket.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveMarket_LinkClicked);
			// 
			// tbMarket
			// 
			this.tbMarket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbMarket.Location = new System.Drawing.Point(10, 19);
			this.tbMarket.Name = "tbMarket";
			this.tbMarket.ReadOnly = true;
			this.tbMarket.Size = new System.Drawing.Size(390, 22);
			this.tbMarket.TabIndex = 0;
			this.tbMarket.TabStop = false;
			this.tbMarket.TextChanged += new System.EventHandler(this.tbMarket_TextChanged);
			// 
			// btMarket
			// 
			this.btMarket.BackColor = System.Drawing.SystemColors.Control;
			this.btMarket.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btMarket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btMarket.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btMarket.Image = ((System.Drawing.Image)(resources.GetObject("btMarket.Image")));
			this.btMarket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btMarket.Location = new System.Drawing.Point(403, 17);
			this.btMarket.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			this.btMarket.Name = "btMarket";
			this.btMarket.Size = new System.Drawing.Size(92, 25);
			this.btMarket.TabIndex = 1;
			this.btMarket.Text = "&Marketing";
			this.btMarket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btMarket.UseVisualStyleBackColor = false;
			this.btMarket.Click += new System.EventHandler(this.btMarket_Click);
			// 
			// tpLabor
			// 
			this.tpLabor.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpLabor.Controls.Add(this.pnlNoDataLabor);
			this.tpLabor.Controls.Add(this.llTirePressure);
			this.tpLabor.Controls.Add(this.btAddLaborKit);
			this.tpLabor.Controls.Add(this.llDeleteLabor);
			this.tpLabor.Controls.Add(this.btLaborDown);
			this.tpLabor.Controls.Add(this.btAddLabor);
			this.tpLabor.Controls.Add(this.btEditLabor);
			this.tpLabor.Controls.Add(this.btLaborUp);
			this.tpLabor.Controls.Add(this.btELibLabor);
			this.tpLabor.Controls.Add(this.btNewLabor);
			this.tpLabor.Controls.Add(this.dgvLabor);
			this.tpLabor.ImageIndex = 1;
			this.tpLabor.Location = new System.Drawing.Point(4, 34);
			this.tpLabor.Name = "tpLabor";
			this.tpLabor.Size = new System.Drawing.Size(886, 397);
			this.tpLabor.TabIndex = 4;
			this.tpLabor.Text = "Labor";
			// 
			// pnlNoDataLabor
			// 
			this.pnlNoDataLabor.Controls.Add(this.lblClickNewLabor);
			this.pnlNoDataLabor.Controls.Add(this.pbNewLabor);
			this.pnlNoDataLabor.Controls.Add(this.lblNoDataLabor);
			this.pnlNoDataLabor.Location = new System.Drawing.Point(31, 30);
			this.pnlNoDataLabor.Name = "pnlNoDataLabor";
			this.pnlNoDataLabor.Size = new System.Drawing.Size(838, 338);
			this.pnlNoDataLabor.TabIndex = 0;
			this.pnlNoDataLabor.Visible = false;
			// 
			// lblClickNewLabor
			// 
			this.lblClickNewLabor.AutoSize = true;
			this.lblClickNewLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblClickNewLabor.ForeColor = System.Drawing.Color.DarkRed;
			this.lblClickNewLabor.Location = new System.Drawing.Point(99, 280);
			this.lblClickNewLabor.Name = "lblClickNewLabor";
			this.lblClickNewLabor.Size = new System.Drawing.Size(412, 16);
			this.lblClickNewLabor.TabIndex = 1;
			this.lblClickNewLabor.Text = "Click <Labor Library> or <Charge New Labor> to add labor.";
			this.lblClickNewLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pbNewLabor
			// 
			this.pbNewLabor.Image = ((System.Drawing.Image)(resources.GetObject("pbNewLabor.Image")));
			this.pbNewLabor.Location = new System.Drawing.Point(100, 300);
			this.pbNewLabor.Name = "pbNewLabor";
			this.pbNewLabor.Size = new System.Drawing.Size(32, 32);
			this.pbNewLabor.TabIndex = 1;
			this.pbNewLabor.TabStop = false;
			// 
			// lblNoDataLabor
			// 
			this.lblNoDataLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoDataLabor.ForeColor = System.Drawing.Color.Blue;
			this.lblNoDataLabor.Location = new System.Drawing.Point(200, 90);
			this.lblNoDataLabor.Name = "lblNoDataLabor";
			this.lblNoDataLabor.Size = new System.Drawing.Size(440, 120);
			this.lblNoDataLabor.TabIndex = 0;
			this.lblNoDataLabor.Text = "No Labor Charged";
			this.lblNoDataLabor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// llTirePressure
			// 
			this.llTirePressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTirePressure.Image = ((System.Drawing.Image)(resources.GetObject("llTirePressure.Image")));
			this.llTirePressure.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llTirePressure.Location = new System.Drawing.Point(660, 372);
			this.llTirePressure.Name = "llTirePressure";
			this.llTirePressure.Size = new System.Drawing.Size(108, 16);
			this.llTirePressure.TabIndex = 8;
			this.llTirePressure.TabStop = true;
			this.llTirePressure.Text = "Tire Pressure";
			this.llTirePressure.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llTirePressure.Visible = false;
			this.llTirePressure.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTirePressure_LinkClicked);
			// 
			// btAddLaborKit
			// 
			this.btAddLaborKit.BackColor = System.Drawing.SystemColors.Control;
			this.btAddLaborKit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAddLaborKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAddLaborKit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btAddLaborKit.Image = ((System.Drawing.Image)(resources.GetObject("btAddLaborKit.Image")));
			this.btAddLaborKit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btAddLaborKit.Location = new System.Drawing.Point(516, 370);
			this.btAddLaborKit.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
			this.btAddLaborKit.Name = "btAddLaborKit";
			this.btAddLaborKit.Size = new System.Drawing.Size(133, 25);
			this.btAddLaborKit.TabIndex = 7;
			this.btAddLaborKit.Text = "Charge Labor &Kit";
			this.btAddLaborKit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btAddLaborKit.UseVisualStyleBackColor = false;
			this.btAddLaborKit.Click += new System.EventHandler(this.btAddLaborKit_Click);
			// 
			// llDeleteLabor
			// 
			this.llDeleteLabor.BackColor = System.Drawing.Color.Transparent;
			this.llDeleteLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llDeleteLabor.Image = ((System.Drawing.Image)(resources.GetObject("llDeleteLabor.Image")));
			this.llDeleteLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llDeleteLabor.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
			this.llDeleteLabor.Location = new System.Drawing.Point(786, 370);
			this.llDeleteLabor.Name = "llDeleteLabor";
			this.llDeleteLabor.Size = new System.Drawing.Size(87, 16);
			this.llDeleteLabor.TabIndex = 9;
			this.llDeleteLabor.TabStop = true;
			this.llDeleteLabor.Text = "Delete Labor";
			this.llDeleteLabor.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llDeleteLabor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeleteLabor_LinkClicked);
			// 
			// btAddLabor
			// 
			this.btAddLabor.BackColor = System.Drawing.SystemColors.Control;
			this.btAddLabor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAddLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAddLabor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btAddLabor.Image = ((System.Drawing.Image)(resources.GetObject("btAddLabor.Image")));
			this.btAddLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btAddLabor.Location = new System.Drawing.Point(30, 370);
			this.btAddLabor.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.btAddLabor.Name = "btAddLabor";
			this.btAddLabor.Size = new System.Drawing.Size(115, 25);
			this.btAddLabor.TabIndex = 3;
			this.btAddLabor.Text = "&Labor Library";
			this.btAddLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btAddLabor.UseVisualStyleBackColor = false;
			this.btAddLabor.Click += new System.EventHandler(this.btAddLabor_Click);
			// 
			// btEditLabor
			// 
			this.btEditLabor.BackColor = System.Drawing.SystemColors.Control;
			this.btEditLabor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btEditLabor.Enabled = false;
			this.btEditLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btEditLabor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btEditLabor.Image = ((System.Drawing.Image)(resources.GetObject("btEditLabor.Image")));
			this.btEditLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btEditLabor.Location = new System.Drawing.Point(298, 370);
			this.btEditLabor.Margin = new System.Windows.Forms.Padding(2, 1, 3, 3);
			this.btEditLabor.Name = "btEditLabor";
			this.btEditLabor.Size = new System.Drawing.Size(95, 25);
			this.btEditLabor.TabIndex = 5;
			this.btEditLabor.Text = "Ed&it Labor";
			this.btEditLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btEditLabor.UseVisualStyleBackColor = false;
			this.btEditLabor.Click += new System.EventHandler(this.btEditLabor_Click);
			// 
			// btELibLabor
			// 
			this.btELibLabor.BackColor = System.Drawing.SystemColors.Control;
			this.btELibLabor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btELibLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btELibLabor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btELibLabor.Image = ((System.Drawing.Image)(resources.GetObject("btELibLabor.Image")));
        }
    }
}
