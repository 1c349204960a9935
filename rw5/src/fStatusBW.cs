/*
 * Shows a fixed-size progress panel with a percentage label, a status line and a progress bar. The
 * form itself never changes them after InitializeComponent; they are internal so other code in the
 * assembly can set them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using rw;

namespace rw5
{
    /// <summary>
    /// Borderless progress window with no taskbar entry, fixed at 500 by 70. AutoScaleMode None
    /// keeps these pixel positions unscaled.
    /// </summary>
    public class fStatusBW : Form
    {
        /// <summary>
        /// Stays null because InitializeComponent never creates it, so the check in Dispose skips
        /// it.
        /// </summary>
        private Container components = null;
        internal System.Windows.Forms.Label lblCurrentPercent;
        internal System.Windows.Forms.Label lblStat;
        internal System.Windows.Forms.ProgressBar pbCurrent;
        private System.Windows.Forms.Panel pnlStat;

        public fStatusBW()
        {
            InitializeComponent();
        }

        private void fStatusBW_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forces a full collection and waits for finalizers on every close; this runs on the
            // UI thread, so closing can pause briefly.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Applies the shared font after construction, so it overrides the fonts set in
        /// InitializeComponent.
        /// </summary>
        private void fStatusBW_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Child controls are released by base.Dispose, not here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblCurrentPercent = new System.Windows.Forms.Label();
            this.lblStat = new System.Windows.Forms.Label();
            this.pbCurrent = new System.Windows.Forms.ProgressBar();
            this.pnlStat = new System.Windows.Forms.Panel();
            this.pnlStat.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCurrentPercent
            // 
            this.lblCurrentPercent.AutoSize = true;
            this.lblCurrentPercent.BackColor = Color.Transparent;
            this.lblCurrentPercent.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentPercent.Location = new Point(12, 7);
            this.lblCurrentPercent.Name = "lblCurrentPercent";
            this.lblCurrentPercent.Size = new Size(39, 20);
            this.lblCurrentPercent.TabIndex = 0;
            this.lblCurrentPercent.Text = "0 %";
            // 
            // lblStat
            // 
            this.lblStat.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStat.ForeColor = Color.Blue;
            this.lblStat.Location = new Point(50, 4);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new Size(438, 24);
            this.lblStat.TabIndex = 1;
            this.lblStat.Text = "Please Wait...";
            this.lblStat.TextAlign = ContentAlignment.TopCenter;
            // 
            // pbCurrent
            // 
            this.pbCurrent.Location = new Point(10, 28);
            this.pbCurrent.Name = "pbCurrent";
            this.pbCurrent.Size = new Size(480, 30);
            this.pbCurrent.TabIndex = 2;
            // 
            // pnlStat
            // 
            this.pnlStat.BackColor = Color.Khaki;
            this.pnlStat.BorderStyle = BorderStyle.FixedSingle;
            this.pnlStat.Controls.Add(this.pbCurrent);
            this.pnlStat.Controls.Add(this.lblCurrentPercent);
            this.pnlStat.Controls.Add(this.lblStat);
            this.pnlStat.Location = new Point(0, 0);
            this.pnlStat.Name = "pnlStat";
            this.pnlStat.Size = new Size(500, 70);
            this.pnlStat.TabIndex = 0;
            // 
            // fStatusBW
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(500, 70);
            this.Controls.Add(this.pnlStat);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "fStatusBW";
            this.ShowInTaskbar = false;
            this.Text = "StatusBW";
            this.FormClosing += new FormClosingEventHandler(this.fStatusBW_FormClosing);
            this.Load += new EventHandler(this.fStatusBW_Load);
            this.pnlStat.ResumeLayout(false);
            this.pnlStat.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
