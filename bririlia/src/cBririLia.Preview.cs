using System;
using System.Windows.Forms;
using System.Drawing.Printing;    // For PrintDocument class
using System.Threading;
using sdr.dll;

namespace bririlia.dll
{
    public partial class cBririLia
    {		
        #region ShowPreview
        /// <summary>
        /// Returns 0 if the dialog is cancelled, otherwise PrintJobState.Copies: a copy count, 1
        /// for a single copy, -1 for PDF, -2 for email.
        /// </summary>
        private int ShowPreview(PrintDocument pDoc, int Copies, int Max, bool HidePDF, bool HideEmail, float Zoom)
        {
            int Ret = 0;
            PrintJobState.Copies = Copies;
            fPreview PView = new fPreview(pDoc, Max, HidePDF, HideEmail, Zoom);
            if (PView.ShowDialog(PrintJobState.app.Owner) == DialogResult.OK)
            {
                Ret = PrintJobState.Copies;
            }
            PView.Dispose();
            PView = null;
            return Ret;
        }
        #endregion
        #region Sleep
        /// <summary>
        /// Blocks the calling thread, with the wait cursor shown meanwhile.
        /// </summary>
        public void Sleep(int ms)
        {
            Cursor.Current = Cursors.WaitCursor; 
            TimeSpan ts = new System.TimeSpan(0, 0, 0, 0, ms);
            Thread.Sleep(ts);
            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
