using System;
using System.Windows.Forms;

namespace rw.dll
{
    /// <summary>
    /// Progress window of the long jobs (reading reports, exports, backup and restore), shown as
    /// pub.fStatus: a status line, a bar for the current step and one for the whole job, and the
    /// count of records done ("x of y"). The callers move the bars and set the texts themselves.
    /// </summary>
    public partial class fStatus : Form
    {
        /// <summary>
        /// The current bar with the record count, or the current bar alone.
        /// </summary>
        public fStatus(bool Count) : this(Count, false, true)
        {
        }

        /// <summary>
        /// Shows the record count, the whole-job bar and the current bar as asked; the rows not
        /// asked for are left out and the window closes up around the rest.
        /// </summary>
        public fStatus(bool Count, bool Total, bool Current)
        {
            InitializeComponent();
            int y = pbTotal.Top;
            y = ShowRow(Total, y, pbTotal, lblTotalPercent);
            y = ShowRow(Current, y, pbCurrent, lblCurrentPercent);
            y = ShowRow(Count, y, tbCurrent, lblOf, tbTotal);
            ClientSize = new System.Drawing.Size(ClientSize.Width, y + 4);
        }

        // Puts the row's controls at y when shown, hides them otherwise; returns the next row's y.
        private int ShowRow(bool show, int y, params Control[] row)
        {
            foreach (Control c in row)
            {
                c.Visible = show;
                c.Top = y;
            }
            return show ? y + row[0].Height + 6 : y;
        }

        private void fStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
