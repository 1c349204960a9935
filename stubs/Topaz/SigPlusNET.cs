// Stand-in for the Topaz signature pad control (Topaz.SigPlusNET, a device that can't be had
// here): only the members this suite calls. No pad is attached, so nothing is captured; the
// control keeps the settings and the signature string it is given and hands them back.
using System.Drawing;
using System.Windows.Forms;

namespace Topaz
{
    public class SigPlusNET : Control
    {
        private string sig = "";
        private int xSize = 1, ySize = 1;

        public void SetSigCompressionMode(int Mode) { }
        public void SetEncryptionMode(int Mode) { }
        public void AutoKeyStart() { }
        public void SetAutoKeyData(string Data) { }
        public void AutoKeyFinish() { }
        public void SetJustifyMode(int Mode) { }
        public void SetImageXSize(int Size) { xSize = Size > 0 ? Size : 1; }
        public void SetImageYSize(int Size) { ySize = Size > 0 ? Size : 1; }
        public void SetImagePenWidth(int Width) { }

        public void SetTabletState(int State) { }

        public void SetSigString(string Sig) { sig = Sig ?? ""; }
        public string GetSigString() { return sig; }

        public void ClearTablet() { sig = ""; }

        /// <summary>The signature as a picture of the set size; with no pad to read the strokes, it is blank.</summary>
        public Image GetSigImage() { return new Bitmap(xSize, ySize); }
    }
}
