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
    /// Draws the four-wheel brake table. y is advanced past it, by two header rows plus four wheel
    /// rows, so the caller can continue below. The Session keys "print_template" and
    /// "print_inspect" must already hold a Template and an Inspection; if either is missing,
    /// dereferencing it throws.
    /// </summary>
    private void PrintBrakeCheckRW(int lm, int rm, ref int y, int LineHeight, ref C1PdfDocument pdf)
    {
      almevan.dll.cTemplate.Template objTemplate = ((almevan.dll.cTemplate.Template)(HttpContext.Current.Session["print_template"]));
      almevan.dll.cInspect.Inspection objInspect = ((almevan.dll.cInspect.Inspection)(HttpContext.Current.Session["print_inspect"]));
      string S = null;
      RectangleF RF = new RectangleF();
      SolidBrush SBFailure = new SolidBrush(Color.FromArgb(255, 128, 128));
      SolidBrush SBCaution = new SolidBrush(Color.FromArgb(255, 255, 192));
      SolidBrush SBAcceptable = new SolidBrush(Color.FromArgb(192, 255, 192));

      S = almevan.dll.Properties.Resources.pInspBrakeCheck;
      // The title is centred across the full 260-unit table width.
      pub.print.DrawPDFStringC(S, pub.print.FONT_12_BOLD, lm, lm + 260, y, pub.print.BB, ref pdf);

      // The header row sits above the boxed area. The box starts only after this second advance.
      y += LineHeight;

      S = almevan.dll.Properties.Resources.pInspPadShoe;
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 20, lm + 70, y, pub.print.BB, ref pdf);
      S = almevan.dll.Properties.Resources.pInspRotorDrum;
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 70, lm + 130, y, pub.print.BB, ref pdf);
      S = almevan.dll.Properties.Resources.pInspNotes;
      pub.print.DrawPDFStringL(S, pub.print.FONT_10_BOLD, lm + 135, y, pub.print.BB, ref pdf);

      y += LineHeight;

      // The colour bands are filled before the grid is drawn, so the borders and column lines stay
      // visible on top of them. Each band is 10 units wide and four rows tall, one row per wheel.
      pub.print.FillPDFRectangle(SBAcceptable, lm + 230, y, 10, LineHeight * 4, ref pdf);
      pub.print.FillPDFRectangle(SBCaution, lm + 240, y, 10, LineHeight * 4, ref pdf);
      pub.print.FillPDFRectangle(SBFailure, lm + 250, y, 10, LineHeight * 4, ref pdf);

      // Column bounds are lm..+20 for the wheel label, +20..+70 for pad, +70..+130 for rotor,
      // +130..+230 for notes, then the three 10-unit result columns. The header and value calls
      // reuse these bounds, so a change here must be made there too.
      pub.print.DrawPDFRectangle(pub.print.DrawPen, lm, y, 260, LineHeight * 4, ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 20, y, lm + 20, y + (4 * LineHeight), ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 70, y, lm + 70, y + (4 * LineHeight), ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 130, y, lm + 130, y + (4 * LineHeight), ref pdf);

      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 230, y, lm + 230, y + (4 * LineHeight), ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 240, y, lm + 240, y + (4 * LineHeight), ref pdf);
      pub.print.DrawPDFLine(pub.print.DrawPen, lm + 250, y, lm + 250, y + (4 * LineHeight), ref pdf);

      S = almevan.dll.Properties.Resources.pInspLF;
      // The label is raised by 2 units so the 12pt bold text fits within the row, while the 10pt
      // values use y unchanged.
      pub.print.DrawPDFStringL(S, pub.print.FONT_12_BOLD, lm + 2, y - 2, pub.print.BB, ref pdf);
      // The "f" format uses the current culture's default precision and decimal separator. For
      // example, 3.5 prints as "3.50" with a period under en-US.
      S = objInspect.brake.LFPad.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 20, lm + 70, y, pub.print.BB, ref pdf);
      S = objInspect.brake.LFRotor.ToString("f");
      pub.print.DrawPDFStringC(S, pub.print.FONT_10_BOLD, lm + 70, lm + 130, y, pub.print.BB, ref pdf);
      S = objInspect.brake.LFNotes;
      // The notes are clipped to a 95-wide box, from lm+135 to lm+230, one row high, so long notes
      // cannot spill into the result columns. The small font gives more text room.
      RF.X = lm + 135;
      RF.Y = y + 1;
      RF.Width = 95;
      RF.Height = LineHeight;
      pub.print.DrawPDFStringL(S, pub.print.FONT_8, RF, pub.print.BB, ref pdf);
      // This rule closes off the bottom of this row. The final wheel's rule coincides with the
      // bottom edge of the outer rectangle.
      pub.print.DrawPDFLine(pub.print.DrawPen, lm, y + LineHeight, lm + 260, y + LineHeight, ref pdf);

      // Ret selects the column marked for the wheel: 1 is acceptable (lm+230..240), 2 is caution
      // (lm+240..250), 3 is failure (lm+250..260). Any other value, such as 0, leaves the row
      // unmarked.
      if (objInspect.brake.LFRet == 1)
      {
        // Two diagonals across the cell form the X mark, drawn with the heavier DrawPen2.
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 230, y, lm + 240, y + LineHeight, ref pdf);
        pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 240, y, lm + 230, y + LineHeight, ref pdf);
      }

      // On templates marked MAPCompliant, a response code text replaces the X. It starts at
      // lm+242, inside the caution column, and is raised 3 units so the 14pt font sits in the row.
      if (objInspect.brake.LFRet == 2)
      {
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

      // The compliant branch here takes its code from the tire readings for this wheel, not from
      // the brake notes.
      if (objInspect.brake.LFRet == 3)
      {
        if (objTemplate.MAPCompliant == true)
        {
          S = pub.cMAP.GetMAPTireResponse(objInspect.tire.LFTreadDepth, objInspect.tire.LFWearPattern);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 250, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 260, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y, lm + 250, y + LineHeight, ref pdf);
        }
      }

      // y moves to the next wheel row. The four wheels are printed in the order LF, RF, RR, LR,
      // which fixes their order on the page.
      y = y + LineHeight;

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
          S = pub.cMAP.GetMAPTireResponse(objInspect.tire.RFTreadDepth, objInspect.tire.RFWearPattern);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 250, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 260, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y, lm + 250, y + LineHeight, ref pdf);
        }
      }

      y = y + LineHeight;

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
          S = pub.cMAP.GetMAPTireResponse(objInspect.tire.RRTreadDepth, objInspect.tire.RRWearPattern);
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
          S = pub.cMAP.GetMAPTireResponse(objInspect.tire.LRTreadDepth, objInspect.tire.LRWearPattern);
          pub.print.DrawPDFStringL(S, pub.print.FONT_14_BOLD, lm + 250, y - 3, pub.print.BB, ref pdf);
        }
        else
        {
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 250, y, lm + 260, y + LineHeight, ref pdf);
          pub.print.DrawPDFLine(pub.print.DrawPen2, lm + 260, y, lm + 250, y + LineHeight, ref pdf);
        }
      }

      y = y + LineHeight;
    }
  }
}
