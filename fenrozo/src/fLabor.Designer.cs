namespace fenrozo.dll
{
    partial class fLabor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbGroup = new System.Windows.Forms.ListBox();
            this.lbSubGroup1 = new System.Windows.Forms.ListBox();
            this.lbItems = new System.Windows.Forms.ListBox();
            this.tbLabor = new System.Windows.Forms.TextBox();
            this.btAdd = new System.Windows.Forms.Button();
            this.tbDesc = new System.Windows.Forms.TextBox();
            this.lbSubGroup2 = new System.Windows.Forms.ListBox();
            this.lbMake = new System.Windows.Forms.ListBox();
            this.lbModel = new System.Windows.Forms.ListBox();
            this.lbEngine = new System.Windows.Forms.ListBox();
            this.lbYear = new System.Windows.Forms.ListBox();
            this.llDelete = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lbGroup
            // 
            this.lbGroup.FormattingEnabled = true;
            this.lbGroup.Location = new System.Drawing.Point(12, 12);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new System.Drawing.Size(186, 225);
            this.lbGroup.TabIndex = 1;
            this.lbGroup.SelectedIndexChanged += new System.EventHandler(this.lbGroup_SelectedIndexChanged);
            // 
            // lbSubGroup1
            // 
            this.lbSubGroup1.FormattingEnabled = true;
            this.lbSubGroup1.Location = new System.Drawing.Point(204, 12);
            this.lbSubGroup1.Name = "lbSubGroup1";
            this.lbSubGroup1.Size = new System.Drawing.Size(183, 225);
            this.lbSubGroup1.TabIndex = 2;
            this.lbSubGroup1.SelectedIndexChanged += new System.EventHandler(this.lbSubGroup_SelectedIndexChanged);
            // 
            // lbItems
            // 
            this.lbItems.FormattingEnabled = true;
            this.lbItems.Location = new System.Drawing.Point(12, 243);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(564, 199);
            this.lbItems.TabIndex = 3;
            // 
            // tbLabor
            // 
            this.tbLabor.Location = new System.Drawing.Point(31, 448);
            this.tbLabor.Name = "tbLabor";
            this.tbLabor.Size = new System.Drawing.Size(425, 20);
            this.tbLabor.TabIndex = 4;
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(476, 448);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(75, 23);
            this.btAdd.TabIndex = 5;
            this.btAdd.Text = "Add";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // tbDesc
            // 
            this.tbDesc.Location = new System.Drawing.Point(30, 474);
            this.tbDesc.Multiline = true;
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new System.Drawing.Size(425, 34);
            this.tbDesc.TabIndex = 6;
            // 
            // lbSubGroup2
            // 
            this.lbSubGroup2.FormattingEnabled = true;
            this.lbSubGroup2.Location = new System.Drawing.Point(393, 12);
            this.lbSubGroup2.Name = "lbSubGroup2";
            this.lbSubGroup2.Size = new System.Drawing.Size(183, 225);
            this.lbSubGroup2.TabIndex = 7;
            // 
            // lbMake
            // 
            this.lbMake.FormattingEnabled = true;
            this.lbMake.Location = new System.Drawing.Point(688, 12);
            this.lbMake.Name = "lbMake";
            this.lbMake.Size = new System.Drawing.Size(119, 225);
            this.lbMake.TabIndex = 9;
            this.lbMake.SelectedIndexChanged += new System.EventHandler(this.lbMake_SelectedIndexChanged);
            // 
            // lbModel
            // 
            this.lbModel.FormattingEnabled = true;
            this.lbModel.Location = new System.Drawing.Point(813, 12);
            this.lbModel.Name = "lbModel";
            this.lbModel.Size = new System.Drawing.Size(112, 225);
            this.lbModel.TabIndex = 10;
            this.lbModel.SelectedIndexChanged += new System.EventHandler(this.lbModel_SelectedIndexChanged);
            // 
            // lbEngine
            // 
            this.lbEngine.FormattingEnabled = true;
            this.lbEngine.Location = new System.Drawing.Point(943, 12);
            this.lbEngine.Name = "lbEngine";
            this.lbEngine.Size = new System.Drawing.Size(108, 225);
            this.lbEngine.TabIndex = 11;
            this.lbEngine.SelectedIndexChanged += new System.EventHandler(this.lbEngine_SelectedIndexChanged);
            // 
            // lbYear
            // 
            this.lbYear.FormattingEnabled = true;
            this.lbYear.Location = new System.Drawing.Point(582, 12);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(80, 225);
            this.lbYear.TabIndex = 12;
            this.lbYear.SelectedIndexChanged += new System.EventHandler(this.lbYear_SelectedIndexChanged);
            // 
            // llDelete
            // 
            this.llDelete.AutoSize = true;
            this.llDelete.Location = new System.Drawing.Point(579, 303);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new System.Drawing.Size(38, 13);
            this.llDelete.TabIndex = 13;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete";
            this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            // 
            // fLabor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.llDelete);
            this.Controls.Add(this.lbYear);
            this.Controls.Add(this.lbEngine);
            this.Controls.Add(this.lbModel);
            this.Controls.Add(this.lbMake);
            this.Controls.Add(this.lbSubGroup2);
            this.Controls.Add(this.tbDesc);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.tbLabor);
            this.Controls.Add(this.lbItems);
            this.Controls.Add(this.lbSubGroup1);
            this.Controls.Add(this.lbGroup);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbGroup;
        private System.Windows.Forms.ListBox lbSubGroup1;
        private System.Windows.Forms.ListBox lbItems;
        private System.Windows.Forms.TextBox tbLabor;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.TextBox tbDesc;
        private System.Windows.Forms.ListBox lbSubGroup2;   
        private System.Windows.Forms.ListBox lbMake;
        private System.Windows.Forms.ListBox lbModel;
        private System.Windows.Forms.ListBox lbEngine;
        private System.Windows.Forms.ListBox lbYear;
        private System.Windows.Forms.LinkLabel llDelete;
    }
}
