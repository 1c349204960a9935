// Stand-in for ComponentOne's C1.C1Pdf (C1PdfDocument, C1DocumentInfo): only the members this
// suite calls. It hands the drawing on to PDFsharp (MIT), in points on a Letter page with the
// origin at the top left, and maps every font family to Debian's DejaVu Sans files.
using System;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace C1.C1Pdf
{
    public class C1DocumentInfo
    {
        public string Title;
    }

    public class C1PdfDocument
    {
        const string FONT_DIR = "/usr/share/fonts/truetype/dejavu/";
        PdfDocument doc;
        XGraphics gfx;

        public C1DocumentInfo DocumentInfo = new C1DocumentInfo();

        static C1PdfDocument()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new DejaVuResolver();
            }
        }

        public C1PdfDocument()
        {
            Clear();
        }

        public bool Landscape = false;

        public RectangleF PageRectangle
        {
            get { return Landscape ? new RectangleF(0, 0, 792, 612) : new RectangleF(0, 0, 612, 792); }
        }

        public void Clear()
        {
            gfx?.Dispose();
            gfx = null;
            doc = new PdfDocument();
        }

        public void NewPage()
        {
            gfx?.Dispose();
            PdfPage page = doc.AddPage();
            page.Width = XUnit.FromPoint(PageRectangle.Width);
            page.Height = XUnit.FromPoint(PageRectangle.Height);
            gfx = XGraphics.FromPdfPage(page);
        }

        XGraphics G
        {
            get
            {
                if (gfx == null) { NewPage(); }
                return gfx;
            }
        }

        public void Save(string fileName)
        {
            if (gfx == null) { NewPage(); }
            gfx.Dispose();
            gfx = null;
            doc.Info.Title = DocumentInfo.Title ?? "";
            doc.Save(fileName);
        }

        public SizeF MeasureString(string text, Font font)
        {
            XSize z = G.MeasureString(text, ToXFont(font));
            return new SizeF((float)z.Width, (float)z.Height);
        }

        public void DrawString(string text, Font font, Brush brush, PointF pt)
        {
            G.DrawString(text, ToXFont(font), ToXBrush(brush), pt.X, pt.Y, XStringFormats.TopLeft);
        }

        public void DrawString(string text, Font font, Brush brush, RectangleF rc)
        {
            new XTextFormatter(G).DrawString(text, ToXFont(font), ToXBrush(brush), new XRect(rc.X, rc.Y, rc.Width, rc.Height));
        }

        public void DrawImage(Image img, RectangleF rc)
        {
            MemoryStream ms = new MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            ms.Position = 0;
            G.DrawImage(XImage.FromStream(ms), rc.X, rc.Y, rc.Width, rc.Height);
        }

        public void DrawLine(Pen pen, float x1, float y1, float x2, float y2)
        {
            G.DrawLine(ToXPen(pen), x1, y1, x2, y2);
        }

        public void DrawRectangle(Pen pen, float x, float y, float width, float height)
        {
            G.DrawRectangle(ToXPen(pen), x, y, width, height);
        }

        public void DrawEllipse(Pen pen, float x, float y, float width, float height)
        {
            G.DrawEllipse(ToXPen(pen), x, y, width, height);
        }

        public void FillRectangle(Brush brush, float x, float y, float width, float height)
        {
            G.DrawRectangle(ToXBrush(brush), x, y, width, height);
        }

        static XFont ToXFont(Font f)
        {
            return new XFont(f.FontFamily.Name, f.SizeInPoints, (XFontStyleEx)(int)f.Style);
        }

        static XColor ToXColor(Color c)
        {
            return XColor.FromArgb(c.ToArgb());
        }

        static XBrush ToXBrush(Brush b)
        {
            SolidBrush sb = b as SolidBrush;
            return new XSolidBrush(sb != null ? ToXColor(sb.Color) : XColors.Black);
        }

        static XPen ToXPen(Pen p)
        {
            XPen x = new XPen(ToXColor(p.Color), p.Width);
            x.DashStyle = (XDashStyle)(int)p.DashStyle;
            return x;
        }

        class DejaVuResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                // Every family becomes a DejaVu Sans face here because familyName is ignored,
                // whereas the real C1Pdf draws with the font the caller names.
                return new FontResolverInfo("DejaVuSans" + (isBold || isItalic ? "-" : "") + (isBold ? "Bold" : "") + (isItalic ? "Oblique" : ""));
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(FONT_DIR + faceName + ".ttf");
            }
        }
    }
}
