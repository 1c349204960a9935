namespace rw_updater {
    using System;
    
    
    /// <summary>
    /// Summary description for fUpdater.
    /// </summary>
    public partial class fUpdater : global::System.Windows.Forms.Form {
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fUpdater));
            this.tmrMain = new System.Windows.Forms.Timer(this.components);
            this.pbMain = new System.Windows.Forms.ProgressBar();
            this.gbCheck = new System.Windows.Forms.GroupBox();
            this.pbTitle = new System.Windows.Forms.PictureBox();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.gbCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrMain
            // 
            this.tmrMain.Interval = 1000;
            this.tmrMain.Tick += new System.EventHandler(this.tmrMain_Tick);
            // 
            // pbMain
            // 
            this.pbMain.Location = new System.Drawing.Point(10, 25);
            this.pbMain.Maximum = 50;
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(460, 25);
            this.pbMain.TabIndex = 0;
            // 
            // gbCheck
            // 
            this.gbCheck.Controls.Add(this.pbMain);
            this.gbCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCheck.ForeColor = System.Drawing.Color.Blue;
            this.gbCheck.Location = new System.Drawing.Point(30, 140);
            this.gbCheck.Name = "gbCheck";
            this.gbCheck.Size = new System.Drawing.Size(480, 60);
            this.gbCheck.TabIndex = 2;
            this.gbCheck.TabStop = false;
            this.gbCheck.Text = "Updating && Restarting Program";
            // 
            // pbTitle
            // 
            this.pbTitle.Image = ((System.Drawing.Image)(resources.GetObject("pbTitle.Image")));
            this.pbTitle.Location = new System.Drawing.Point(112, 12);
            this.pbTitle.Name = "pbTitle";
            this.pbTitle.Size = new System.Drawing.Size(378, 60);
            this.pbTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTitle.TabIndex = 16;
            this.pbTitle.TabStop = false;
            this.pbTitle.Click += new System.EventHandler(this.pbTitle_Click);
            // 
            // pbIcon
            // 
            this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
            this.pbIcon.Location = new System.Drawing.Point(47, 12);
            this.pbIcon.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(60, 60);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIcon.TabIndex = 15;
            this.pbIcon.TabStop = false;
            this.pbIcon.Click += new System.EventHandler(this.pbIcon_Click);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Font = new System.Drawing.Font("Comic Sans MS", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdate.Location = new System.Drawing.Point(138, 82);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(263, 38);
            this.lblUpdate.TabIndex = 17;
            this.lblUpdate.Text = "Application Update";
            // 
            // fUpdater
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(540, 220);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.pbTitle);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.gbCheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fUpdater";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Updater/Restart";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fUpdater_FormClosing);
            this.Load += new System.EventHandler(this.fUpdater_Load);
            this.gbCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
