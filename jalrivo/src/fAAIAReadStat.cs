/*
 * Builds a fixed 615 by 110 panel, centred on screen, whose group box holds a centred, read-only
 * text line above a progress bar. The form has no logic of its own, so everything it shows comes
 * from the code that fills those two controls.
 */
using System.Windows.Forms;
using System.Drawing;
using sdr_web.dll;

namespace jalrivo.dll
{
    /// <summary>
    /// Borderless, topmost status window with no taskbar entry and no handlers of its own. The
    /// caller sets tbStatus and pbCurrent through their internal access and must close the window
    /// itself.
    /// </summary>
    public class fAAIAReadStat : Form
    {
        private System.Windows.Forms.GroupBox gbStatus;
        /// <summary>
        /// ReadOnly and TabStop false mean only code can change this text.
        /// </summary>
        internal System.Windows.Forms.TextBox tbStatus;
        /// <summary>
        /// Nothing here sets Minimum or Maximum, so the bar keeps the ProgressBar default range of
        /// 0 to 100 until the caller sets one.
        /// </summary>
        internal System.Windows.Forms.ProgressBar pbCurrent;
        private System.ComponentModel.IContainer components = null;

        //=========================================================================================
        // CONSTRUCT THIS FORM
        //=========================================================================================

        public fAAIAReadStat()
        {
            // This creates tbStatus and pbCurrent, which stay null until it has run.
            InitializeComponent();
        }


        //=========================================================================================
        // METHODS
        //=========================================================================================

        //-------------------------------------------------------------------------------------
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only for an explicit Dispose call, so managed components are
            // released only on that path.
            if( disposing )
            {
				if (components != null) 
					components.Dispose();
            }
            // This runs on both paths so the base Form releases its handle and child controls.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.pbCurrent = new System.Windows.Forms.ProgressBar();
            this.gbStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbStatus
            // 
            this.gbStatus.Controls.Add(this.tbStatus);
            this.gbStatus.Controls.Add(this.pbCurrent);
            this.gbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStatus.Location = new System.Drawing.Point(10, 10);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.Size = new System.Drawing.Size(595, 90);
            this.gbStatus.TabIndex = 2;
            this.gbStatus.TabStop = false;
            this.gbStatus.Text = "Status";
            // 
            // tbStatus
            // 
            this.tbStatus.Location = new System.Drawing.Point(116, 16);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.Size = new System.Drawing.Size(368, 22);
            this.tbStatus.TabIndex = 0;
            this.tbStatus.TabStop = false;
            this.tbStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbCurrent
            // 
            this.pbCurrent.Location = new System.Drawing.Point(10, 49);
            this.pbCurrent.Name = "pbCurrent";
            this.pbCurrent.Size = new System.Drawing.Size(575, 20);
            this.pbCurrent.TabIndex = 2;
            // 
            // fAAIAReadStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(615, 110);
            this.Controls.Add(this.gbStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fAAIAReadStat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fAAIAReadStat";
            this.TopMost = true;
            this.gbStatus.ResumeLayout(false);
            this.gbStatus.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion End of generated code.

    }
}
