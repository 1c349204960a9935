// Stand-in for the Topaz signature pad control (Topaz.SigPlusNET, a device that can't be had
// here): only the members this suite calls. No pad is attached, so nothing is captured; the
// control keeps the signature string it is given and hands it back, and its image is blank.
using System.Drawing;
using System.Windows.Forms;

namespace Topaz
{
    public class SigPlusNET : Control
    {
        private string sig = "";
        private int imageX = 500, imageY = 150;

        public void SetSigCompressionMode(int Mode) { }
        public void SetEncryptionMode(int Mode) { }
        public void AutoKeyStart() { }
        public void SetAutoKeyData(string Data) { }
        public void AutoKeyFinish() { }
        public void SetJustifyMode(int Mode) { }
        public void SetImageXSize(int Size) { imageX = Size; }
        public void SetImageYSize(int Size) { imageY = Size; }
        public void SetImagePenWidth(int Width) { }

        public void SetTabletState(int State) { }

        public void SetSigString(string Sig) { sig = Sig ?? ""; }
        public string GetSigString() { return sig; }

        public void ClearTablet() { sig = ""; }

        /// <summary>A white picture of the image size set (no pad draws the strokes).</summary>
        public Image GetSigImage()
        {
            Bitmap bmp = new Bitmap(imageX > 0 ? imageX : 1, imageY > 0 ? imageY : 1);
            using (Graphics g = Graphics.FromImage(bmp)) { g.Clear(Color.White); }
            return bmp;
        }
    }
}
