// Stand-in for ComponentOne's C1.Win.C1BarCode.C1BarCode: only the members the code calls (Text, Image).
// The barcode image is drawn by ZXing.Net as Code 128, bars only (the label prints the text itself).
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace C1.Win.C1BarCode
{
    public class C1BarCode
    {
        private string text = "";
        private Image image;

        /// <summary>The value to encode; setting it redraws Image.</summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                image = null;
            }
        }

        /// <summary>The barcode for Text, or null when Text is empty.</summary>
        public Image Image
        {
            get
            {
                if (image == null && text.Length != 0)
                {
                    BarcodeWriter writer = new BarcodeWriter
                    {
                        Format = BarcodeFormat.CODE_128,
                        Options = new EncodingOptions { Height = 40, Margin = 0, PureBarcode = true }
                    };
                    image = writer.Write(text);
                }
                return image;
            }
        }
    }
}
