namespace rw5 {
	partial class fCreditMemoEdit {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Label lblNo;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llDelLine;
		private System.Windows.Forms.Label lblItemTotal;
		private System.Windows.Forms.TextBox tbItemTotal;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btAddRet;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlHead;
		private System.Windows.Forms.Label lblSupp;
		private System.Windows.Forms.ComboBox cbSupp;
		private System.Windows.Forms.Label lblCreditNo;
		private System.Windows.Forms.TextBox tbCreditNo;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.DateTimePicker dtCredit;
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.TextBox tbAmount;
		private System.Windows.Forms.CheckBox chkComplete;
		private System.Windows.Forms.CheckBox chkVoid;
		private System.Windows.Forms.Label lblComments;
		private System.Windows.Forms.TextBox tbComments;
		private System.Windows.Forms.DataGridView dgv;

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCreditMemoEdit));
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblNo = new System.Windows.Forms.Label();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llDelLine = new System.Windows.Forms.LinkLabel();
			this.lblItemTotal = new System.Windows.Forms.Label();
			this.tbItemTotal = new System.Windows.Forms.TextBox();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btAddRet = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlHead = new System.Windows.Forms.Panel();
			this.lblSupp = new System.Windows.Forms.Label();
			this.cbSupp = new System.Windows.Forms.ComboBox();
			this.lblCreditNo = new System.Windows.Forms.Label();
			this.tbCreditNo = new System.Windows.Forms.TextBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.dtCredit = new System.Windows.Forms.DateTimePicker();
			this.lblAmount = new System.Windows.Forms.Label();
			this.tbAmount = new System.Windows.Forms.TextBox();
			this.chkComplete = new System.Windows.Forms.CheckBox();
			this.chkVoid = new System.Windows.Forms.CheckBox();
			this.lblComments = new System.Windows.Forms.Label();
			this.tbComments = new System.Windows.Forms.TextBox();
			this.dgv = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlHead.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblNo);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Height = 28;
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.TabIndex = 4;
			// 
			// lblNo
			// 
			this.lblNo.Location = new System.Drawing.Point(6, 4);
			this.lblNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo.AutoSize = true;
			this.lblNo.Name = "lblNo";
			this.lblNo.Text = "";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Controls.Add(this.tbItemTotal);
			this.pnlBottom.Controls.Add(this.lblItemTotal);
			this.pnlBottom.Controls.Add(this.llDelLine);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Size = new System.Drawing.Size(860, 25);
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.TabIndex = 3;
			// 
			// llDelLine
			// 
			this.llDelLine.Location = new System.Drawing.Point(8, 5);
			this.llDelLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llDelLine.AutoSize = true;
			this.llDelLine.Name = "llDelLine";
			this.llDelLine.TabIndex = 0;
			this.llDelLine.Text = "Remove Item";
			this.llDelLine.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelLine_LinkClicked);
			// 
			// lblItemTotal
			// 
			this.lblItemTotal.Location = new System.Drawing.Point(520, 4);
			this.lblItemTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblItemTotal.AutoSize = true;
			this.lblItemTotal.Name = "lblItemTotal";
			this.lblItemTotal.Text = "Items";
			// 
			// tbItemTotal
			// 
			this.tbItemTotal.Location = new System.Drawing.Point(570, 1);
			this.tbItemTotal.Size = new System.Drawing.Size(90, 22);
			this.tbItemTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbItemTotal.ReadOnly = true;
			this.tbItemTotal.TabStop = false;
			this.tbItemTotal.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tbItemTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbItemTotal.Name = "tbItemTotal";
			// 
			// llHelp
			// 
			this.llHelp.Location = new System.Drawing.Point(790, 5);
			this.llHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.AutoSize = true;
			this.llHelp.Name = "llHelp";
			this.llHelp.TabIndex = 1;
			this.llHelp.Text = "Help";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btPrint);
			this.pnlRight.Controls.Add(this.btAddRet);
			this.pnlRight.Controls.Add(this.btSave);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btSave
			// 
			this.btSave.Location = new System.Drawing.Point(5, 5);
			this.btSave.Size = new System.Drawing.Size(80, 40);
			this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btSave.Name = "btSave";
			this.btSave.TabIndex = 0;
			this.btSave.Text = "&Save";
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btAddRet
			// 
			this.btAddRet.Location = new System.Drawing.Point(5, 50);
			this.btAddRet.Size = new System.Drawing.Size(80, 40);
			this.btAddRet.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAddRet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAddRet.Name = "btAddRet";
			this.btAddRet.TabIndex = 1;
			this.btAddRet.Text = "&Returns";
			this.btAddRet.Click += new System.EventHandler(this.btAddRet_Click);
			// 
			// btPrint
			// 
			this.btPrint.Location = new System.Drawing.Point(5, 95);
			this.btPrint.Size = new System.Drawing.Size(80, 40);
			this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrint.Name = "btPrint";
			this.btPrint.TabIndex = 2;
			this.btPrint.Text = "&Print";
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 140);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 3;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlHead
			// 
			this.pnlHead.Controls.Add(this.tbComments);
			this.pnlHead.Controls.Add(this.lblComments);
			this.pnlHead.Controls.Add(this.chkVoid);
			this.pnlHead.Controls.Add(this.chkComplete);
			this.pnlHead.Controls.Add(this.tbAmount);
			this.pnlHead.Controls.Add(this.lblAmount);
			this.pnlHead.Controls.Add(this.dtCredit);
			this.pnlHead.Controls.Add(this.lblDate);
			this.pnlHead.Controls.Add(this.tbCreditNo);
			this.pnlHead.Controls.Add(this.lblCreditNo);
			this.pnlHead.Controls.Add(this.cbSupp);
			this.pnlHead.Controls.Add(this.lblSupp);
			this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHead.Height = 120;
			this.pnlHead.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlHead.Name = "pnlHead";
			this.pnlHead.TabIndex = 0;
			// 
			// lblSupp
			// 
			this.lblSupp.Location = new System.Drawing.Point(8, 11);
			this.lblSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSupp.AutoSize = true;
			this.lblSupp.Name = "lblSupp";
			this.lblSupp.Text = "Supplier";
			// 
			// cbSupp
			// 
			this.cbSupp.Location = new System.Drawing.Point(100, 8);
			this.cbSupp.Size = new System.Drawing.Size(250, 24);
			this.cbSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSupp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSupp.Name = "cbSupp";
			this.cbSupp.TabIndex = 0;
			this.cbSupp.SelectedIndexChanged += new System.EventHandler(this.cbSupp_SelectedIndexChanged);
			// 
			// lblCreditNo
			// 
			this.lblCreditNo.Location = new System.Drawing.Point(370, 11);
			this.lblCreditNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreditNo.AutoSize = true;
			this.lblCreditNo.Name = "lblCreditNo";
			this.lblCreditNo.Text = "Credit No.";
			// 
			// tbCreditNo
			// 
			this.tbCreditNo.Location = new System.Drawing.Point(460, 8);
			this.tbCreditNo.Size = new System.Drawing.Size(120, 22);
			this.tbCreditNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditNo.MaxLength = 20;
			this.tbCreditNo.Name = "tbCreditNo";
			this.tbCreditNo.TabIndex = 1;
			this.tbCreditNo.Enter += new System.EventHandler(this.TextBox_Enter);
			this.tbCreditNo.Leave += new System.EventHandler(this.TextBox_Leave);
			this.tbCreditNo.TextChanged += new System.EventHandler(this.tbCreditNo_TextChanged);
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(600, 11);
			this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDate.AutoSize = true;
			this.lblDate.Name = "lblDate";
			this.lblDate.Text = "Date";
			// 
			// dtCredit
			// 
			this.dtCredit.Location = new System.Drawing.Point(645, 8);
			this.dtCredit.Size = new System.Drawing.Size(110, 22);
			this.dtCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtCredit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtCredit.Name = "dtCredit";
			this.dtCredit.TabIndex = 2;
			this.dtCredit.ValueChanged += new System.EventHandler(this.dtCredit_ValueChanged);
			// 
			// lblAmount
			// 
			this.lblAmount.Location = new System.Drawing.Point(8, 41);
			this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAmount.AutoSize = true;
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Text = "Amount";
			// 
			// tbAmount
			// 
			this.tbAmount.Location = new System.Drawing.Point(100, 38);
			this.tbAmount.Size = new System.Drawing.Size(100, 22);
			this.tbAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAmount.Name = "tbAmount";
			this.tbAmount.TabIndex = 3;
			this.tbAmount.Enter += new System.EventHandler(this.TextBox_Enter);
			this.tbAmount.Leave += new System.EventHandler(this.tbAmount_Leave);
			this.tbAmount.TextChanged += new System.EventHandler(this.tbAmount_TextChanged);
			// 
			// chkComplete
			// 
			this.chkComplete.Location = new System.Drawing.Point(220, 40);
			this.chkComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkComplete.AutoSize = true;
			this.chkComplete.Name = "chkComplete";
			this.chkComplete.TabIndex = 4;
			this.chkComplete.Text = "Complete";
			this.chkComplete.CheckedChanged += new System.EventHandler(this.chkComplete_CheckedChanged);
			// 
			// chkVoid
			// 
			this.chkVoid.Location = new System.Drawing.Point(330, 40);
			this.chkVoid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVoid.AutoSize = true;
			this.chkVoid.Name = "chkVoid";
			this.chkVoid.TabIndex = 5;
			this.chkVoid.Text = "Void";
			this.chkVoid.CheckedChanged += new System.EventHandler(this.chkVoid_CheckedChanged);
			// 
			// lblComments
			// 
			this.lblComments.Location = new System.Drawing.Point(8, 71);
			this.lblComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblComments.AutoSize = true;
			this.lblComments.Name = "lblComments";
			this.lblComments.Text = "Comments";
			// 
			// tbComments
			// 
			this.tbComments.Location = new System.Drawing.Point(100, 68);
			this.tbComments.Size = new System.Drawing.Size(655, 44);
			this.tbComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbComments.Multiline = true;
			this.tbComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbComments.MaxLength = 4000;
			this.tbComments.Name = "tbComments";
			this.tbComments.TabIndex = 6;
			this.tbComments.Enter += new System.EventHandler(this.TextBox_Enter);
			this.tbComments.Leave += new System.EventHandler(this.TextBox_Leave);
			this.tbComments.TextChanged += new System.EventHandler(this.tbComments_TextChanged);
			// 
			// dgv
			// 
			this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgv.ReadOnly = true;
			this.dgv.MultiSelect = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Name = "dgv";
			this.dgv.TabIndex = 1;
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			// 
			// fCreditMemoEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(860, 520);
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.pnlHead);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimumSize = new System.Drawing.Size(860, 520);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "fCreditMemoEdit";
			this.Text = "Credit Memo";
			this.Load += new System.EventHandler(this.fCreditMemoEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCreditMemoEdit_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlHead.ResumeLayout(false);
			this.pnlHead.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
