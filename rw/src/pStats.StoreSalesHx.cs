/*
 * Prints one page of a store sales history table, daily, weekly or monthly as chosen by
 * salesHxType, as the PrintPage handler of a print document. It sets margins, prints the return
 * link and report header, then draws column headings: the date, the total, and one column for each
 * store that is not closed and has ShowStats set. It then prints rows starting at pDocSet.iRec
 * until the page fills or the last record is reached. Before a page break and after the last row
 * it draws the vertical grid lines. pDocSet.iRec is kept in the shared settings, so each call to
 * this handler resumes where the previous page stopped.
 */
using System;
using System.Drawing.Printing;

namespace rw.dll {
  public partial class pStats {
    void pDocStoreSalesHx_PrintPage(Object sender, PrintPageEventArgs e) {
      try {
        Int32 Ycalc = 0;
        Int32 Ystart1 = 0;
        Int32 Ystart2 = 17;
        // Index of the last record for the chosen period: for example, 10 weekly entries give 9.
        // Any salesHxType outside 0–2 gives -1.
        Int32 SalesHxTimeLoopMax = (salesHxType == 0)
          ? coStats.trendsD.Length - 1
          : (salesHxType == 1)
            ? coStats.trendsW.Length - 1
            : (salesHxType == 2)
              ? coStats.trendsM.Length - 1
              : -1;
        String s = null;
        Boolean loop = false;
        Boolean printed = false;
        Int32 top = 0;
        Int32 bottom = 0;
        Int32 left = 0;
        Int32 right = 0;

        // Fills the four margins by ref and may also change Ystart2, which is the row height used
        // for every later step.
        pub.pPrint.SetMargins(pDocSet,
          ref top, ref bottom, ref left, ref right, ref Ystart2, e);

        Ycalc = top;
        pub.pPrint.PrintReturnLink(pDocSet.BackURL, left,
          Ycalc, e);

        #region print title information block

        // The title text follows salesHxType. For any other value s stays null and description
        // keeps its previous value.
        s= salesHxType == 0
          ? rw.dll.Properties.ResourcesPrint.pSalesHxDay
          : salesHxType == 1
            ? rw.dll.Properties.ResourcesPrint.pSalesHxWk
            : salesHxType == 2
              ? rw.dll.Properties.ResourcesPrint.pSalesHxMo
              : s;

        pDocSet.description = salesHxType == 0
          ? rw.dll.Properties.ResourcesPrint.pSalesHxDay
          : salesHxType == 1
            ? rw.dll.Properties.ResourcesPrint.pSalesHxWk
            : salesHxType == 2
              ? rw.dll.Properties.ResourcesPrint.pSalesHxMo
              : pDocSet.description;

        pDocSet.title = s;
        pub.pPrint.PrintReportHeader(ref pDocSet,
          left, right, ref  Ycalc,
          Ystart2, e);
        #endregion

        // FW is the x offset of the right edge of the total column, and FWWW is the width of each
        // store column. Both are passed through pub.print.pdf with the PDF flag, so the same
        // numbers serve print and PDF output. FWW is the running x offset from left.
        Int32 FW = pub.print.pdf(150, pDocSet.PDF);
        Int32 FWW = 0;
        Int32 FWWW = pub.print.pdf(55, pDocSet.PDF);
        Int32 wTotal= 0;

        #region print column headers

        // Dates
        s = rw.dll.Properties.ResourcesPrint.pDate;
        pub.print.DrawStringL(s, pub.print.FONT_10_BOLD,
          left + FWW, Ycalc, pub.print.BB, pDocSet.PDF,
          ref e, ref pDocSet.pdf);

        // Totals
        FWW = FW;
        s = rw.dll.Properties.ResourcesPrint.pTotalD;
        // The total is right-aligned at FW, so FW marks its right edge. Each store heading is then
        // right-aligned at the next multiple of FWWW past FW.
        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
          left + FWW, Ycalc, pub.print.BB, pDocSet.PDF,
          ref e, ref pDocSet.pdf);
        FWW += FWWW;
        // stores
        for (Int32 i = 0; i <= arrCo.Length - 1; i++) {
          if (!arrCo[i].Closed && arrCo[i].ShowStats) {
            s= rw.dll.Properties.ResourcesPrint.pNum
                   + arrCo[i].CompanyID.ToString();
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
              left + FWW, Ycalc, pub.print.BB, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            FWW = FWW + FWWW;
          }
        }
        // FWW has moved one FWWW past the last store, so subtracting one FWWW gives that store's
        // right edge. With three stores, wTotal = FW + 3*FWWW.
        wTotal = FWW - FWWW;
        Ycalc = Ycalc + Ystart2;
        FWW = FW;
        pub.print.DrawLine(pub.print.DrawPen, left, Ycalc, left + wTotal,
          Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);
        // Ystart1 marks the y just below the heading rule; every vertical grid line on this page
        // starts here.
        Ystart1 = Ycalc; // reset printing top for vertical lines
        #endregion

        // Rows print only if at least one trend array exists. Otherwise the page has just its
        // header, and SetNextPage is not called.
        if ((coStats.trendsD != null || coStats.trendsW != null) || coStats.trendsM != null) {
          // The loop ends only when printed or loop turns true. Only FinishPrint and
          // PrintContOnNext receive these by ref; the else branch below resets loop to false.
          while (!loop) {
            if (printed)
              break;
            // Each row starts again at the left edge. The column x positions are rebuilt in the
            // same order as the headings, so values line up under them.
            FWW = 0;

            switch (salesHxType) {
              #region  print daily
              case 0:
                // Daily dates go through FormatDate, while weekly and monthly dates are printed as
                // stored.
                s = pub.sr.FormatDate(coStats.trendsD[pDocSet.iRec].Date);
                pub.print.DrawStringL(s, pub.print.FONT_10,
                  left + FWW, Ycalc,
                  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                FWW += FW;
                s = coStats.trendsD[pDocSet.iRec].Date;
                // The "#,###" format groups thousands, so 12345 prints as "12,345". A zero prints
                // as an empty string because every placeholder is optional.
                s = coStats.trendsD[pDocSet.iRec].Total.ToString("#,###");
                pub.print.DrawStringR(s, pub.print.FONT_10,
                  left + FWW, Ycalc,
                  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                FWW += FWWW;
                for (Int32 i = 0; i <= arrCo.Length - 1; i++) {
                  if (!arrCo[i].Closed && arrCo[i].ShowStats) {
                    // When AllLoc is off, only the selected store's column gets a value; FWW still
                    // moves for every shown store, so the value prints under its own header.
                    if (pDocSet.AllLoc || arrCo[i].CompanyID == pDocSet.co.CompanyID) {
                      // Store values are indexed by CompanyID minus one, so CompanyID 1 reads
                      // element 0.
                      s = coStats.trendsD[pDocSet.iRec].Store[arrCo[i].CompanyID - 1].ToString("#,###");
                      pub.print.DrawStringR(s, pub.print.FONT_10,
                        left + FWW, Ycalc,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                      // Draws a horizontal rule at the row's top, spanning the full width to
                      // wTotal. It is drawn inside the store loop, so a row where no store matches
                      // gets no rule.
                      pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), Ycalc,
                        left + wTotal, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    FWW += FWWW;
                  }
                }
                break;
              #endregion

              #region print weekly
              // The weekly branch mirrors the daily one but reads trendsW and prints its Date text
              // as stored.
              case 1:
                s = coStats.trendsW[pDocSet.iRec].Date;
                pub.print.DrawStringL(s, pub.print.FONT_10,
                  left + FWW, Ycalc,
                  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                FWW += FW;
                s = coStats.trendsW[pDocSet.iRec].Date;
                s = coStats.trendsW[pDocSet.iRec].Total.ToString("#,###");
                pub.print.DrawStringR(s, pub.print.FONT_10,
                  left + FWW, Ycalc,
                  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                FWW += FWWW;
                for (Int32 i = 0; i <= arrCo.Length - 1; i++) {
                  if (!arrCo[i].Closed && arrCo[i].ShowStats) {
                    if (pDocSet.AllLoc || arrCo[i].CompanyID == pDocSet.co.CompanyID) {
                      s = coStats.trendsW[pDocSet.iRec].Store[arrCo[i].CompanyID - 1].ToString("#,###");
                      pub.print.DrawStringR(s, pub.print.FONT_10,
                        left + FWW, Ycalc,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                      pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), Ycalc,
                        left + wTotal, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    FWW += FWWW;
                  }
                }
                break;
              #endregion

              #region print monthly
              // The monthly branch mirrors the others using trendsM.
              case 2:
                s = coStats.trendsM[pDocSet.iRec].Date;
                pub.print.DrawStringL(s, pub.print.FONT_10,
                  left + FWW, Ycalc,
                  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                FWW += FW;
                s = coStats.trendsM[pDocSet.iRec].Date;
                s = coStats.trendsM[pDocSet.iRec].Total.ToString("#,###");
                pub.print.DrawStringR(s, pub.print.FONT_10,
                  left + FWW, Ycalc,
                  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                FWW += FWWW;
                for (Int32 i = 0; i <= arrCo.Length - 1; i++) {
                  if (!arrCo[i].Closed && arrCo[i].ShowStats) {
                    if (pDocSet.AllLoc || arrCo[i].CompanyID == pDocSet.co.CompanyID) {
                      s = coStats.trendsM[pDocSet.iRec].Store[arrCo[i].CompanyID - 1].ToString("#,###");
                      pub.print.DrawStringR(s, pub.print.FONT_10,
                        left + FWW, Ycalc,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                      pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF),
                        Ycalc, left + wTotal, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    FWW += FWWW;
                  }
                }
                break;
              #endregion

              default:
                break;
            }

            // print final line and the vertical lines before a page break.
            // The last check is to insure the last record is printed after the break
            Ycalc = Ycalc + Ystart2;
            // Breaks the page when the next row would cross the bottom limit, two row heights
            // short of bottom, unless this is the last record, so the last row is printed here
            // rather than carried over alone.
            if (Ycalc >= (bottom - Ystart2 * 2) && !(pDocSet.iRec == SalesHxTimeLoopMax)) {
              // print finishing first line
              pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), Ycalc,
                  left + wTotal, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);

              // print finishing first vertical
              FWW = 0;
              // The vertical lines run from Ystart1 down to the current Ycalc, closing the grid
              // for the rows on this page.
              pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF) + FWW, Ystart1,
                      pub.print.pdf(left, pDocSet.PDF) + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);

              // print seperator between 1st and 2nd "column"
              FWW = pub.print.pdf(80, pDocSet.PDF);
              pub.print.DrawLine(pub.print.DrawPen, left + FWW, Ystart1,
                left + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);

              // print seperator 2nd and 3rd "column"
              FWW = FW;
              pub.print.DrawLine(pub.print.DrawPen, left + FWW, Ystart1,
                left + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);

              // store vertical lines 
              for (Int32 i = 0; i <= arrCo.Length - 1; i++) {
                if (!arrCo[i].Closed && arrCo[i].ShowStats) {
                  s = arrCo[i].CompanyID.ToString();
                  pub.print.DrawLine(pub.print.DrawPen, left + FWW, Ystart1,
                    left + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);
                  FWW = FWW + FWWW;
                }
              }
              // print final line
              pub.print.DrawLine(pub.print.DrawPen, left + FWW, Ystart1,
                left + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);

              // Receives PageNo and loop by ref along with Ycalc to mark the continuation at the
              // page's end.
              pub.pPrint.PrintContOnNext(
                ref pDocSet.PageNo, ref loop, left,
                right, ref Ycalc, Ystart2, e);
            } else {
              loop = false;
            }

            // iRec also advances after a page break. The row just printed is therefore not
            // repeated, and the next PrintPage call starts at the following record.
            if (!(pDocSet.iRec == SalesHxTimeLoopMax))
              pDocSet.iRec += 1;
            else {
              // print finishing first line
              pub.print.DrawLine(pub.print.DrawPen, left, Ycalc, left + wTotal,
                Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);

              // print finishing first vertical
              FWW = 0;
              pub.print.DrawLine(pub.print.DrawPen, left + FWW, Ystart1,
                      left + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);

              // On the last page the 80 offset is used as given, while the break path passes it
              // through pub.print.pdf.
              FWW = 80;
              pub.print.DrawLine(pub.print.DrawPen, left + FWW, Ystart1,
                left + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);

              FWW = FW;
              pub.print.DrawLine(pub.print.DrawPen, left + FWW, Ystart1,
                left + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);

              for (Int32 i = 0; i <= arrCo.Length - 1; i++) {
                if (!arrCo[i].Closed && arrCo[i].ShowStats) {
                  s = arrCo[i].CompanyID.ToString();
                  pub.print.DrawLine(pub.print.DrawPen, left + FWW, Ystart1,
                    left + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);
                  FWW = FWW + FWWW;
                }
              }

              // print final line
              pub.print.DrawLine(pub.print.DrawPen, left + FWW, Ystart1,
                left + FWW, Ycalc, pDocSet.PDF, ref e, ref pDocSet.pdf);
              // FinishPrint gets printed by ref. The top of the while checks printed and leaves
              // the loop.
              pub.pPrint.FinishPrint(ref pDocSet, ref printed, false, left, right, Ycalc, e);

            }
          } // end while loop


          // setup for next page
          pub.pPrint.SetNextPage(ref pDocSet, printed, e);
        }

      } catch (Exception ex) {
        // Any exception ends this page's drawing. The error is passed to TrapError with the class
        // and method name, and pDocSet.err is updated by ref.
        pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
      }
    }

    #region module level variables
    /// <summary>
    /// Settings shared by every page of the print run, including the record cursor iRec, the page
    /// number, the PDF flag, AllLoc and the selected company. Helpers take them by ref.
    /// </summary>
    pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();
    /// <summary>
    /// Must be filled before printing, since every column loop reads arrCo.Length.
    /// </summary>
    cCompany.Company[] arrCo = null;
    cGoals.MonthlyGoals[] goals = null;
    /// <summary>
    /// Holds the daily, weekly and monthly trend arrays that supply the row values.
    /// </summary>
    cStats.CompanyStats coStats = new cStats.CompanyStats();
    Boolean ServWri = false;
    Boolean DeviationPercent = false;
    Int32 StoreLevel = 0;
    /// <summary>
    /// Values other than 0, 1 and 2 match no row branch, so no rows are drawn.
    /// </summary>
    Int32 salesHxType = 0;// PrintDocStoreSalesHx, 0=daily, 1=weekly, 2=monthly
    #endregion
  }
}
