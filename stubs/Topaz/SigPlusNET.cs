// Stand-in for the Topaz signature pad control (Topaz.SigPlusNET, a device that can't be had
// here): only the members this suite calls. No pad is attached, so nothing is captured; the
// control keeps the settings and the signature string it is given and hands them back.
using System.Windows.Forms;

namespace Topaz
{
    public class SigPlusNET : Control
    {
        private string sig = "";

        public void SetSigCompressionMode(int Mode) { }
        public void SetEncryptionMode(int Mode) { }
        public void AutoKeyStart() { }
        public void SetAutoKeyData(string Data) { }
        public void AutoKeyFinish() { }
        public void SetJustifyMode(int Mode) { }
        public void SetImageXSize(int Size) { }
        public void SetImageYSize(int Size) { }
        public void SetImagePenWidth(int Width) { }

        public void SetTabletState(int State) { }

        public void SetSigString(string Sig) { sig = Sig ?? ""; }
        public string GetSigString() { return sig; }

        public void ClearTablet() { sig = ""; }
    }
}
