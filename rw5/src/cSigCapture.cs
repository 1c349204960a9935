using System;
using System.Windows.Forms;

namespace rw5
{
    /// <summary>
    /// Captures a customer signature on the signature pad through fTopazSigCapture. Signatures are
    /// kept as the pad's encrypted signature string with the "RW5-" prefix.
    /// </summary>
    public class cSigCapture
    {
        /// <summary>
        /// Key data the pad encrypts signatures with; capture and display must use the same.
        /// </summary>
        public string EncryptData = "rw5";
        /// <summary>
        /// Set by fTopazSigCapture when the user accepts the signature.
        /// </summary>
        public string TopazSigReturn = null;

        /// <summary>
        /// Shows the pad window with Sig (if any) and returns the accepted signature, or null when
        /// the user cancels.
        /// </summary>
        public string CaptureSignature(int CID, int CompanyID, bool LCD, string Info, string Sig, string EncryptionData, string DebugPath, bool Web, ref string err)
        {
            string ret = null;
            try
            {
                TopazSigReturn = null;
                fTopazSigCapture f = new fTopazSigCapture(LCD, Info, Sig, EncryptionData);
                if (f.ShowDialog(pub.app.Owner) == DialogResult.OK)
                    ret = TopazSigReturn;
                f.Dispose();
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return ret;
        }
    }
}
