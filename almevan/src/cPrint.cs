/*
 * Draws sections of an inspection report into a C1 PDF document, reading its data from the web
 * session: template, inspection, company, company folder, coupons and page counters. The row
 * methods (brake table, company header, title, technician) take margins and a y cursor by ref.
 * Each draws at y and advances it, so the caller can stack sections one after another, and the
 * caller must store the session values before calling. PrintCoupons and PrintLocations instead use
 * the class's pdf field and set their own 25-point margins. They start pages through MakeNewPage
 * and report failures in the err string instead of throwing.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Drawing;
using System.Data.SqlClient;
using C1.C1Pdf;

namespace almevan.dll
{
  public partial class cPrint
  {
    /// <summary>
    /// Draws a brake table 260 wide from lm with one row per wheel, in the order LF, RF, RR, LR.
    /// Each row holds pad and rotor values, notes and three status cells, and y moves down six
    /// LineHeights in all: the title, the column headers and the four rows. Example: lm=25 and
    /// LineHeight=12 give a table from x 25 to 285 with a body 48 high and status cells starting at
    /// 255, 265 and 275.
    /// </summary>
    private void PrintBrakeCheckRW(int lm, int rm, ref int y, int LineHeight, ref C1PdfDocument pdf)
    {
      // Both session values are cast unchecked, so a missing entry throws NullReferenceException
      // at its first use below, and this method has no catch.
      almevan.dll.cTemplate.Template objTemplate = ((almevan.dll.cTemplate.Template)(HttpContext.Current.Session["print_template"]));
      almevan.dll.cInspect.Inspection objInspect = ((almevan.dll.cInspect.Inspection)(HttpContext.Current.Session["print_inspect"]));
      string S = null;
      RectangleF RF = new RectangleF();
      // Pale red, pale yellow and pale green fills for the failure, caution and acceptable status
      // cells.
      SolidBrush SBFailure = new SolidBrush(Color.FromArgb(255, 128, 128));
      SolidBrush SBCaution = new SolidBrush(Color.FromArgb(255, 255, 192));
      SolidBrush SBAcceptable = new SolidBrush(Color.FromArgb(192, 255, 192));

      S = almevan.dll.Properties.Resources.pInspBrakeCheck;
      pub.print.DrawPDFStringC(S, pub.print.FONT_12_BOLD, lm, lm + 260, y, pub.print.BB, ref pdf);

      y += LineHeight;

      S = almevan.dll.Properties.Resources.pInspPadShoe;
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 20, lm + 70, y, pub.print.BB, ref pdf);
      S = almevan.dll.Properties.Resources.pInspRotorDrum;
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 70, lm + 130, y, pub.print.BB, ref pdf);
      S = almevan.dll.Properties.Resources.pInspNotes;
      pub.print.DrawPDFStringL(S, pub.print.FONT_10_BOLD, lm + 135, y, pub.print.BB, ref pdf);

      y += LineHeight;

      // The fills run the height of all four rows and are drawn before the outline and dividers,
      // so those strokes land on top of them; left to right they are acceptable (lm+230), caution
      // (lm+240) and failure (lm+250).
      pub.print.FillPDFRectangle(SBAcceptable, lm + 230, y, 10, LineHeight * 4, ref pdf);
      pub.print.FillPDFRectangle(SBCaution, lm + 240, y, 10, LineHeight * 4, ref pdf);
      pub.print.FillPDFRectangle(SBFailure, lm + 250, y, 10, LineHeight * 4, ref pdf);

      // Column dividers: wheel label lm to lm+20, pad lm+20 to lm+70, rotor lm+70 to lm+130, notes
      // lm+130 to lm+230, then the three status cells.
      pub.print.DrawPDFRectangle(pub.print.DrawPen, lm, y, 260, LineHeight * 4, ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 20, y, lm + 20, y + (4 * LineHeight), ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 70, y, lm + 70, y + (4 * LineHeight), ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 130, y, lm + 130, y + (4 * LineHeight), ref pdf);

      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 230, y, lm + 230, y + (4 * LineHeight), ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 240, y, lm + 240, y + (4 * LineHeight), ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 250, y, lm + 250, y + (4 * LineHeight), ref pdf);

      S = almevan.dll.Properties.Resources.pInspLF;
      // The wheel label starts 2 points above the row top so the 12-point bold text fits the row.
      pub.print.DrawPDFStringL(S, pub.print.FONT_12_BOLD, lm + 2, y - 2, pub.print.BB, ref pdf);
      // The "f" format is fixed-point with the culture's default decimal digits, so 3.5 prints as
      // "3.50" under en-US.
      S = objInspect.brake.LFPad.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 20, lm + 70, y, pub.print.BB, ref pdf);
      S = objInspect.brake.LFRotor.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 70, lm + 130, y, pub.print.BB, ref pdf);
      S = objInspect.brake.LFNotes;
      // The notes go in a box 95 wide and one row high that ends at lm+230, where the status cells
      // begin.
      RF.X = lm + 135;
      RF.Y = y + 1;
      RF.Width = 95;
      RF.Height = LineHeight;
      pub.print.DrawPDFStringL(S, pub.print.FONT_8, RF, pub.print.BB, ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 260, y + LineHeight, ref pdf);

      // Ret 1 crosses the acceptable cell with DrawPen2; a Ret other than 1, 2 or 3 leaves all
      // three cells unmarked.
      if (objInspect.brake.LFRet == 1)
      {
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 230, y, lm + 240, y + LineHeight, ref pdf);
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y, lm + 230, y + LineHeight, ref pdf);
      }

      if (objInspect.brake.LFRet == 2)
      {
        // In MAP-compliant templates the caution mark is text from GetMAPBrakeResponse applied to
        // this wheel's notes, drawn in 14-point bold from lm+242 inside the caution cell;
        // otherwise the caution cell is crossed.
        if (objTemplate.MAPCompliant == true)
        {
          S = pub.cMAP.GetMAPBrakeResponse(objInspect.brake.LFNotes);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 242, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y, lm + 250, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 240, y + LineHeight, ref pdf);
        }
      }

      // The compliant branch here takes its code from the brake notes for this wheel.
      if (objInspect.brake.LFRet == 3)
      {
        // Same as the caution case, but the text starts at lm+250 and the cross falls in the
        // failure cell.
        if (objTemplate.MAPCompliant == true)
        {
          S = pub.cMAP.GetMAPBrakeResponse(objInspect.brake.LFNotes);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 250, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 260, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y, lm + 250, y + LineHeight, ref pdf);
        }
      }

      // Moves the cursor to the next wheel's row.
      y = y + LineHeight;

      // The RF row repeats the LF layout and rules exactly, reading the RF fields.
      S = almevan.dll.Properties.Resources.pInspRF;
      pub.print.DrawPDFStringL(S, pub.print.FONT_12_BOLD, lm + 2, y - 2, pub.print.BB, ref pdf);
      S = objInspect.brake.RFPad.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 20, lm + 70, y, pub.print.BB, ref pdf);
      S = objInspect.brake.RFRotor.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 70, lm + 130, y, pub.print.BB, ref pdf);
      S = objInspect.brake.RFNotes;
      RF.X = lm + 135;
      RF.Y = y + 1;
      RF.Width = 95;
      RF.Height = LineHeight;
      pub.print.DrawPDFStringL(S, pub.print.FONT_8, RF, pub.print.BB, ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 260, y + LineHeight, ref pdf);

      if (objInspect.brake.RFRet == 1)
      {
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 230, y, lm + 240, y + LineHeight, ref pdf);
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y, lm + 230, y + LineHeight, ref pdf);
      }

      if (objInspect.brake.RFRet == 2)
      {
        if (objTemplate.MAPCompliant == true)
        {
          S = pub.cMAP.GetMAPBrakeResponse(objInspect.brake.RFNotes);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 242, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y, lm + 250, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 240, y + LineHeight, ref pdf);
        }
      }

      if (objInspect.brake.RFRet == 3)
      {
        if (objTemplate.MAPCompliant == true)
        {
          S = pub.cMAP.GetMAPBrakeResponse(objInspect.brake.RFNotes);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 250, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 260, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y, lm + 250, y + LineHeight, ref pdf);
        }
      }

      y = y + LineHeight;

      // RR is drawn before LR, so the rear wheels appear right then left.
      S = almevan.dll.Properties.Resources.pInspRR;
      pub.print.DrawPDFStringL(S, pub.print.FONT_12_BOLD, lm + 2, y - 2, pub.print.BB, ref pdf);
      S = objInspect.brake.RRPad.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 20, lm + 70, y, pub.print.BB, ref pdf);
      S = objInspect.brake.RRRotor.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 70, lm + 130, y, pub.print.BB, ref pdf);
      S = objInspect.brake.RRNotes;
      RF.X = lm + 135;
      RF.Y = y + 1;
      RF.Width = 95;
      RF.Height = LineHeight;
      pub.print.DrawPDFStringL(S, pub.print.FONT_8, RF, pub.print.BB, ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 260, y + LineHeight, ref pdf);

      if (objInspect.brake.RRRet == 1)
      {
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 230, y, lm + 240, y + LineHeight, ref pdf);
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y, lm + 230, y + LineHeight, ref pdf);
      }

      if (objInspect.brake.RRRet == 2)
      {
        if (objTemplate.MAPCompliant == true)
        {
          S = pub.cMAP.GetMAPBrakeResponse(objInspect.brake.RRNotes);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 242, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y, lm + 250, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 240, y + LineHeight, ref pdf);
        }
      }

      if (objInspect.brake.RRRet == 3)
      {
        if (objTemplate.MAPCompliant == true)
        {
          S = pub.cMAP.GetMAPBrakeResponse(objInspect.brake.RRNotes);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 250, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 260, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y, lm + 250, y + LineHeight, ref pdf);
        }
      }

      y = y + LineHeight;

      S = almevan.dll.Properties.Resources.pInspLR;
      pub.print.DrawPDFStringL(S, pub.print.FONT_12_BOLD, lm + 2, y - 2, pub.print.BB, ref pdf);
      S = objInspect.brake.LRPad.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 20, lm + 70, y, pub.print.BB, ref pdf);
      S = objInspect.brake.LRRotor.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 70, lm + 130, y, pub.print.BB, ref pdf);
      S = objInspect.brake.LRNotes;
      RF.X = lm + 135;
      RF.Y = y + 1;
      RF.Width = 95;
      RF.Height = LineHeight;
      pub.print.DrawPDFStringL(S, pub.print.FONT_8, RF, pub.print.BB, ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 260, y + LineHeight, ref pdf);

      if (objInspect.brake.LRRet == 1)
      {
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 230, y, lm + 240, y + LineHeight, ref pdf);
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y, lm + 230, y + LineHeight, ref pdf);
      }

      if (objInspect.brake.LRRet == 2)
      {
        if (objTemplate.MAPCompliant == true)
        {
          S = pub.cMAP.GetMAPBrakeResponse(objInspect.brake.LRNotes);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 242, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y, lm + 250, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 240, y + LineHeight, ref pdf);
        }
      }

      if (objInspect.brake.LRRet == 3)
      {
        if (objTemplate.MAPCompliant == true)
        {
          S = pub.cMAP.GetMAPBrakeResponse(objInspect.brake.LRNotes);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 250, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 260, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y, lm + 250, y + LineHeight, ref pdf);
        }
      }

      // This last advance leaves y just below the table's bottom rule.
      y = y + LineHeight;
    }

    /// <summary>
    /// Prints the company's own logo_title.png when it exists, otherwise the company name,
    /// address, city line and phone as centred text.
    /// </summary>
    private void PrintCoHeaderRW(int lm, int rm, ref int y, int LineHeight, ref C1PdfDocument pdf)
    {
      cCo.Company co = (cCo.Company)HttpContext.Current.Session["print_co"];
      string CoPath = (string)HttpContext.Current.Session["print_CoPath"];
      // The folder path is joined to the file name by plain concatenation, so it must already end
      // with a path separator.
      string sImageFile = CoPath + "logo_title.png";
      string s = null;

      if (System.IO.File.Exists(sImageFile))
      {
        System.Drawing.Image img = System.Drawing.Image.FromFile(sImageFile);
        // Centers the image at 75% of its pixel size. Example: lm=25, rm=587 and a 400-pixel-wide
        // image give a width of 300 and rx = 25 + (562 - 300) / 2 = 156.
        int rx = lm + (rm - lm - (int)(img.Width * 0.75)) / 2;
        pub.print.DrawPDFImage(img, new RectangleF(rx, y, (int)(img.Width * 0.75), (int)(img.Height * 0.75)), ref pdf);
        // The image branch advances y by the scaled image height rather than by LineHeight.
        y = y + (int)(img.Height * 0.75);
        img.Dispose();
      }
      else
      {
        // The cursor moves down first, and the 14-point name is drawn 3 points above it.
        y = y + LineHeight;
        pub.print.DrawPDFStringC(co.CoName, pub.print.FONT_14_BOLD, lm, rm, y - 3, pub.print.BB, ref pdf);
        y = y + LineHeight;
        // Add2 is appended after a space only when it is non-empty.
        s = (co.Add2 == null || co.Add2 == "") ? co.Add1 : co.Add1 + " " + co.Add2;
        pub.print.DrawPDFStringC(s, pub.print.FONT_10_BOLD, lm, rm, y, pub.print.BB, ref pdf);
        y = y + LineHeight;
        // The city line is printed only when both City and State are non-empty; the line is
        // skipped and y does not advance for it.
        if (co.City != null && co.City.Length > 0 && co.State != null && co.State.Length > 0)
        {
          s = co.City + ", " + co.State + " " + co.Zip;
          pub.print.DrawPDFStringC(s, pub.print.FONT_10_BOLD, lm, rm, y, pub.print.BB, ref pdf);
          y = y + LineHeight;
        }
        // The phone line is always drawn, even when it is empty.
        pub.print.DrawPDFStringC(co.Phone, pub.print.FONT_10_BOLD, lm, rm, y, pub.print.BB, ref pdf);
        y = y + LineHeight;
      }
    }

    /// <summary>
    /// Draws the centred title between asterisks and a right-aligned "page X of Y", then leaves two
    /// lines below.
    /// </summary>
    private void PrintTitleRW(int lm, int rm, ref int y, int LineHeight, ref C1PdfDocument pdf)
    {
      cTemplate.Template template = (cTemplate.Template)HttpContext.Current.Session["print_template"];
      string s = "**** " + template.Title + " ****";
      pub.print.DrawPDFStringC(s, pub.print.FONT_12_BOLD, lm, rm, y, pub.print.BB, ref pdf);
      // Builds "page X of Y" from resource text and the session counters; ToString throws
      // NullReferenceException if either counter is missing.
      s = almevan.dll.Properties.Resources.pPage + HttpContext.Current.Session["print_PageNo"].ToString() + almevan.dll.Properties.Resources.pOf + HttpContext.Current.Session["print_MaxPage"].ToString();
      pub.print.DrawPDFStringR(s, pub.print.FONT_10, rm, y, pub.print.BB, ref pdf);
      // Leaves a blank line under the title.
      y = y + LineHeight * 2;
    }

    /// <summary>
    /// Draws the technician's name over a signature line and the inspection's end date over a
    /// date line.
    /// </summary>
    private void PrintTech(int lm, int rm, ref int y, int LineHeight, ref C1PdfDocument pdf)
    {
      cInspect.Inspection inspect = (cInspect.Inspection)HttpContext.Current.Session["print_inspect"];
      // The name is centered over a 300-wide span from lm, and the date over the last 150 points
      // before rm.
      pub.print.DrawPDFStringC(inspect.Tech, pub.print.FONT_10_BOLD, lm, lm + 300, y, pub.print.BB, ref pdf);
      pub.print.DrawPDFStringC(pub.sr.FormatDate(inspect.EndDate), pub.print.FONT_10_BOLD, rm - 150, rm, y, pub.print.BB, ref pdf);
      y = y + LineHeight;
      pub.print.DrawPDFLine(pub.print.DrawPen, lm, y, lm + 300, y, ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, rm - 150, y, rm, y, ref pdf);
      // The captions are drawn at the y of the rules just drawn, so they sit under the signature
      // and date lines.
      pub.print.DrawPDFStringC("Technician", pub.print.FONT_8, lm, lm + 300, y, pub.print.BB, ref pdf);
      pub.print.DrawPDFStringC("Date", pub.print.FONT_8, rm - 150, rm, y, pub.print.BB, ref pdf);
      y = y + LineHeight;
    }

    /// <summary>
    /// Adds the company's shown coupons (session "print_coupons", image files in the company
    /// folder) on new pages, as many to a page as fit at the page width.
    /// </summary>
    private void PrintCoupons(ref string err)
    {
      cCoupon.Coupon[] coup = (cCoupon.Coupon[])HttpContext.Current.Session["print_coupons"];
      string CoPath = (string)HttpContext.Current.Session["print_CoPath"];
      try
      {
        // Uses the class's pdf field and keeps a 25-point margin on every side; bm is the lowest y
        // an image may reach.
        int LineHeight = 12, lm = 25, rm = (int)pdf.PageRectangle.Width - 25, bm = (int)pdf.PageRectangle.Height - 25;
        // Starting the cursor at bm makes the first drawn coupon of any positive height open a new
        // page.
        int y = bm;

        // With no coupon array nothing is added, and no page is started.
        if (coup == null) return;
        for (int i = 0; i <= coup.Length - 1; i++)
        {
          // Coupons that are hidden, or whose file is absent from the company folder, are skipped.
          if (!coup[i].Show || !System.IO.File.Exists(CoPath + coup[i].Filename)) continue;
          System.Drawing.Image img = System.Drawing.Image.FromFile(CoPath + coup[i].Filename);
          float Width = rm - lm;
          // Scales to the usable width while keeping the aspect ratio. Example: with Width 562 a
          // 1124x400 image becomes 562x200, while a 300x100 image keeps its own size.
          float Height = img.Height * Width / img.Width;
          if (img.Width <= Width) { Width = img.Width; Height = img.Height; }
          // Starts a new page whenever the image would pass the bottom margin.
          if (y + Height > bm) MakeNewPage(0, lm, rm, ref y, LineHeight, ref pdf);
          pub.print.DrawPDFImage(img, new RectangleF(lm + (rm - lm - Width) / 2, y, Width, Height), ref pdf);
          // Leaves one blank LineHeight between coupons.
          y = y + (int)Height + LineHeight;
          img.Dispose();
        }
      }
      catch (System.Exception ex)
      {
        // Any failure stops the loop, so the remaining coupons are not added. err receives
        // "PrintCoupons: " followed by the exception message.
        err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
      }
    }

    /// <summary>
    /// Adds a page listing the inspection's locations (its arrCo companies): name, address, city
    /// line and phone of each.
    /// </summary>
    private void PrintLocations(ref string err)
    {
      // The inspection is read outside the try, but it is first dereferenced inside it, so a
      // missing session entry ends up in err.
      cInspect.Inspection inspect = (cInspect.Inspection)HttpContext.Current.Session["print_inspect"];
      try
      {
        int LineHeight = 12, lm = 25, rm = (int)pdf.PageRectangle.Width - 25, bm = (int)pdf.PageRectangle.Height - 25;
        // The starting value does not matter here, because MakeNewPage below sets the cursor
        // before anything is drawn.
        int y = 0;

        if (inspect.arrCo == null) return;
        // A non-null arrCo always gets a fresh page, even when it is empty.
        MakeNewPage(0, lm, rm, ref y, LineHeight, ref pdf);
        for (int i = 0; i <= inspect.arrCo.Length - 1; i++)
        {
          cCo.Company co = inspect.arrCo[i];
          // Each entry takes five LineHeights: four text lines and a gap. The check keeps an entry
          // from splitting across pages; with bm=767, y=710 and LineHeight 12, 710+60 > 767 starts
          // a new page.
          if (y + LineHeight * 5 > bm) MakeNewPage(0, lm, rm, ref y, LineHeight, ref pdf);
          pub.print.DrawPDFStringL(co.CoName, pub.print.FONT_12_BOLD, lm + 5, y, pub.print.BB, ref pdf);
          y = y + LineHeight;
          pub.print.DrawPDFStringL((co.Add2 == null || co.Add2 == "") ? co.Add1 : co.Add1 + " " + co.Add2, pub.print.FONT_10, lm + 5, y, pub.print.BB, ref pdf);
          y = y + LineHeight;
          // Unlike the header, this city line is printed even when City or State is empty.
          pub.print.DrawPDFStringL(co.City + ", " + co.State + " " + co.Zip, pub.print.FONT_10, lm + 5, y, pub.print.BB, ref pdf);
          y = y + LineHeight;
          pub.print.DrawPDFStringL(almevan.dll.Properties.Resources.pPhoneCS + co.Phone, pub.print.FONT_10, lm + 5, y, pub.print.BB, ref pdf);
          y = y + LineHeight * 2;
        }
      }
      catch (System.Exception ex)
      {
        // err receives "PrintLocations: " followed by the exception message, and the locations not
        // yet printed are dropped.
        err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
      }
    }
  }
}
