using System.Diagnostics;

using talvitia.dll.Properties;

namespace talvitia.dll
{

    public partial class fVINCoverage : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components = null;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(fVINCoverage));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.chkShowValues = new System.Windows.Forms.CheckBox();
            this.chkShowValues.CheckedChanged += new System.EventHandler(chkShowValues_CheckedChanged);
            this.lblValidated = new System.Windows.Forms.Label();
            this.lblValColor = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl4Color = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl3Color = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lbl2Color = new System.Windows.Forms.Label();
            this.lbl1Color = new System.Windows.Forms.Label();
            this.lbl0 = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btSave.Click += new System.EventHandler(btSave_Click);
            this.btClose = new System.Windows.Forms.Button();
            this.btClose.Click += new System.EventHandler(btClose_Click);
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize )this.dgv).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 536);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(984, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.chkShowValues);
            this.pnlTop.Controls.Add(this.lblValidated);
            this.pnlTop.Controls.Add(this.lblValColor);
            this.pnlTop.Controls.Add(this.lbl4);
            this.pnlTop.Controls.Add(this.lbl4Color);
            this.pnlTop.Controls.Add(this.lbl3);
            this.pnlTop.Controls.Add(this.lbl3Color);
            this.pnlTop.Controls.Add(this.lbl2);
            this.pnlTop.Controls.Add(this.lbl1);
            this.pnlTop.Controls.Add(this.lbl2Color);
            this.pnlTop.Controls.Add(this.lbl1Color);
            this.pnlTop.Controls.Add(this.lbl0);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(984, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // chkShowValues
            // 
            this.chkShowValues.AutoSize = true;
            this.chkShowValues.Location = new System.Drawing.Point(654, 4);
            this.chkShowValues.Name = "chkShowValues";
            this.chkShowValues.Size = new System.Drawing.Size(88, 17);
            this.chkShowValues.TabIndex = 11;
            this.chkShowValues.Text = "Show Values";
            this.chkShowValues.UseVisualStyleBackColor = true;
            // 
            // lblValidated
            // 
            this.lblValidated.AutoSize = true;
            this.lblValidated.Location = new System.Drawing.Point(95, 5);
            this.lblValidated.Name = "lblValidated";
            this.lblValidated.Size = new System.Drawing.Size(60, 13);
            this.lblValidated.TabIndex = 2;
            this.lblValidated.Text = "= Validated";
            // 
            // lblValColor
            // 
            this.lblValColor.BackColor = System.Drawing.Color.Green;
            this.lblValColor.Location = new System.Drawing.Point(72, 1);
            this.lblValColor.Name = "lblValColor";
            this.lblValColor.Size = new System.Drawing.Size(20, 20);
            this.lblValColor.TabIndex = 1;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Location = new System.Drawing.Point(508, 5);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(56, 13);
            this.lbl4.TabIndex = 10;
            this.lbl4.Text = "= No Data";
            // 
            // lbl4Color
            // 
            this.lbl4Color.BackColor = System.Drawing.Color.Red;
            this.lbl4Color.Location = new System.Drawing.Point(485, 1);
            this.lbl4Color.Name = "lbl4Color";
            this.lbl4Color.Size = new System.Drawing.Size(20, 20);
            this.lbl4Color.TabIndex = 9;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Location = new System.Drawing.Point(401, 5);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(71, 13);
            this.lbl3.TabIndex = 8;
            this.lbl3.Text = "= Partial Data";
            // 
            // lbl3Color
            // 
            this.lbl3Color.BackColor = System.Drawing.Color.Yellow;
            this.lbl3Color.Location = new System.Drawing.Point(378, 1);
            this.lbl3Color.Name = "lbl3Color";
            this.lbl3Color.Size = new System.Drawing.Size(20, 20);
            this.lbl3Color.TabIndex = 7;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Location = new System.Drawing.Point(257, 5);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(109, 13);
            this.lbl2.TabIndex = 6;
            this.lbl2.Text = "= Not Made/Imported";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(189, 5);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(34, 13);
            this.lbl1.TabIndex = 4;
            this.lbl1.Text = "= Yes";
            // 
            // lbl2Color
            // 
            this.lbl2Color.BackColor = System.Drawing.Color.Gray;
            this.lbl2Color.Location = new System.Drawing.Point(234, 1);
            this.lbl2Color.Name = "lbl2Color";
            this.lbl2Color.Size = new System.Drawing.Size(20, 20);
            this.lbl2Color.TabIndex = 5;
            // 
            // lbl1Color
            // 
            this.lbl1Color.BackColor = System.Drawing.Color.Blue;
            this.lbl1Color.Location = new System.Drawing.Point(166, 1);
            this.lbl1Color.Name = "lbl1Color";
            this.lbl1Color.Size = new System.Drawing.Size(20, 20);
            this.lbl1Color.TabIndex = 3;
            // 
            // lbl0
            // 
            this.lbl0.AutoSize = true;
            this.lbl0.Location = new System.Drawing.Point(12, 5);
            this.lbl0.Name = "lbl0";
            this.lbl0.Size = new System.Drawing.Size(51, 13);
            this.lbl0.TabIndex = 0;
            this.lbl0.Text = "0 = None";
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(894, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 511);
            this.pnlRight.TabIndex = 1;
            // 
            // btSave
            // 
            this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSave.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btSave.ForeColor = System.Drawing.Color.Blue;
            this.btSave.Image = Resources.save32;
            this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSave.Location = new System.Drawing.Point(5, 5);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(0, 25);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv.ShowCellToolTips = false;
            this.dgv.Size = new System.Drawing.Size(894, 511);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 0;
            // 
            // fVINCoverage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Icon = ( System.Drawing.Icon )resources.GetObject("$this.Icon");
            this.Name = "fVINCoverage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VIN Coverage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(fVINCoverage_FormClosing);
            this.Load += new System.EventHandler(fVINCoverage_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            (( System.ComponentModel.ISupportInitialize )this.dgv).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btClose;
        internal System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl4Color;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl3Color;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lbl2Color;
        private System.Windows.Forms.Label lbl1Color;
        private System.Windows.Forms.Label lbl0;
        private System.Windows.Forms.Label lblValidated;
        private System.Windows.Forms.Label lblValColor;
        private System.Windows.Forms.CheckBox chkShowValues;
    }
}
