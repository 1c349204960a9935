/*
 * Sends reports to a printer, a preview or a PDF file through System.Drawing.Printing. Each public
 * method stores its report data and a working copy of the print settings in instance fields, where
 * the PrintPage handler it attaches can reach them during printing. A shared loop builds a fresh
 * PrintDocument on each pass. An optional counting pass fills MaxPage, then the document goes
 * either to PDF output or to the print call, and a PDF request raised by that call sends the loop
 * round once more. Afterwards the working settings are assigned back to the caller's ref parameter
 * and any error they carry replaces err, while exceptions are stored in err and passed to
 * pub.sr.TrapError.
 */
using System;
using System.Web;
using System.Windows.Forms;

namespace rw.dll {
public partial class pCust {

  /// <summary>
  /// Prints one document per element of StatRpt, sharing one printer choice across the batch. A
  /// null array returns at once with no dialog. An empty array can still show the printer dialog
  /// but prints nothing.
  /// </summary>
  public void PrintAllStatements(cCompany.Company Co, cCust.StatementReport[] StatRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err) {
    this.arrStatRpt = StatRpt;
    this.pDocSet = PDocSettings;
    if ((this.arrStatRpt != null)) {
      // With no printer named, the user picks one once for the whole batch. Cancelling leaves the
      // name empty, and the check after this block then returns without printing and without
      // setting err.
      if ((PDocSettings.printer == "")) {
        PrintDialog pdia = new PrintDialog();
        System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
        pdia.PrinterSettings = ps;
        // Page ranges and selection are switched off, so the dialog offers only whole-document
        // printing.
        pdia.AllowSomePages= false;
        pdia.AllowSelection = false;
        if (pdia.ShowDialog(pub.app.Owner) == DialogResult.OK) {
          PDocSettings.printer = pdia.PrinterSettings.PrinterName;
        }
        pdia.Dispose();
        pdia = null;
      }
      if (PDocSettings.printer == "") return;
      // Pumps pending window messages after the dialog closes and before the print work starts on
      // the same thread.
      System.Windows.Forms.Application.DoEvents();
      try {
        System.Drawing.Printing.PrintDocument pDoc = null;
        // The caller's counting choice is saved once, because the counting pass below clears
        // pDocSet.CountPages for each statement.
        bool countPages = pDocSet.CountPages;
        for (int i = 0; i <= arrStatRpt.Length - 1; i++) {
          // statRpt is an instance field and is set before this statement's document is built.
          // Anything running while it prints therefore sees this element.
          statRpt = arrStatRpt[i];
          pDocSet.CountPages = countPages;
          // Worked trace with CountPages true and PDF false: pass 1 counts pages and clears the
          // flag, and pass 2 calls Print. If Print returns PDF as true, Preview is cleared and
          // pass 3 takes the PDF branch and breaks. Unless SetUpDocument changes these flags, the
          // loop runs at most three passes.
          while (true) {
            pDoc = new System.Drawing.Printing.PrintDocument();
            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocStatement_PrintPage);
            // SetUpDocument receives pDocSet by ref, so the flags tested below are read after it
            // returns and may carry its changes.
            pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
            // Counting walks the whole document. The flag is cleared and the loop builds a new
            // document for the real output. The flag is restored for each statement, so every
            // statement gets its own MaxPage.
            if (pDocSet.CountPages) {
              pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
              pDocSet.CountPages = false;
            }
            else {
              if (pDocSet.PDF) {
                // PDF output first writes the document to PdfFile, then hands it to PrintPDF,
                // which may update PDF and PdfFile through its ref arguments. The loop ends after
                // this branch whatever err holds.
                pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                    pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                break;
              }
              else {
                // Print receives Preview, PDF and Email by ref. MaxPage is the counted value when
                // a counting pass ran; otherwise it is whatever the caller supplied.
                pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                    false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                // PDF still false means the output is finished. PDF set true by Print sends the
                // loop round to build a new document for the PDF branch.
                if (!pDocSet.PDF) break;
                // Cleared so the settings assigned back to the caller no longer ask for a preview
                // once output has switched to PDF.
                pDocSet.Preview = false;
              }
            }
          }

          pDoc.Dispose();
          pDoc = null;
          // Assigned after each statement, so the caller's settings already hold the latest
          // printer, file and flag values if a later statement throws.
          PDocSettings = pDocSet;
          // A non-null settings error overwrites any message the print calls left in err. A null
          // one leaves err as those calls set it.
          if (pDocSet.err != null) err = pDocSet.err;
        }
      }
      catch (Exception e) {
        // An exception ends the whole batch, and statements after the failing one are not printed.
        err = e.Message;
        pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
      }
    }
  }

  /// <summary>
  /// Prints the ARReport held in arRpt with no printer dialog. An empty printer name is passed on
  /// to SetUpDocument and the print calls as it stands.
  /// </summary>
  public void PrintARList(cCust.ARReport ARRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err) {
    this.arRpt = ARRpt;
    this.pDocSet = PDocSettings;
    try {
      System.Drawing.Printing.PrintDocument pDoc = null;
      while (true) {
        pDoc = new System.Drawing.Printing.PrintDocument();
        pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocARList_PrintPage);
        pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
        // CountPages is not restored here, so after a counting pass the caller's settings come
        // back with it false.
        if (pDocSet.CountPages) {
          pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
          pDocSet.CountPages = false;
        }
        else {
          if (pDocSet.PDF) {
            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
            break;
          }
          else {
            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
            if (!pDocSet.PDF) break;
            pDocSet.Preview = false;
          }
        }
      }

      // Reached only through a break. An exception inside the loop skips both the disposal and the
      // assignment back to PDocSettings.
      pDoc.Dispose();
      pDoc = null;
      PDocSettings = pDocSet;
      if (pDocSet.err != null) err = pDocSet.err;
    }
    catch (Exception e) {
      err = e.Message;
      pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
    }
  }


  public void PrintCashierList(cCust.CustomerReport CustRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err) {
    this.custRpt = CustRpt;
    this.pDocSet = PDocSettings;
    // Cashier is set before the document is built and stays true on the instance after return.
    // PrintCustList attaches the same phone-list handler with Cashier false.
    this.Cashier = true;
    try {
      System.Drawing.Printing.PrintDocument pDoc = null;
      while (true) {
        pDoc = new System.Drawing.Printing.PrintDocument();
        pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocCustPhoneList_PrintPage);
        pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
        if (pDocSet.CountPages) {
          pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
          pDocSet.CountPages = false;
        }
        else {
          if (pDocSet.PDF) {
            #region
            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
            break;
            #endregion
          }
          else {
            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
            // As in the other methods, a PDF flag raised by Print leads to one more pass through
            // the PDF branch above.
            if (!pDocSet.PDF) break;
            pDocSet.Preview = false;
          }
        }
      }

      pDoc.Dispose();
      pDoc = null;
      PDocSettings = pDocSet;
      if (pDocSet.err != null) err = pDocSet.err;
    }
    catch (Exception e) {
      err = e.Message;
      pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
    }
  }

  public void PrintCustList(cCust.CustomerReport CustRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err) {
    this.custRpt = CustRpt;
    this.pDocSet = PDocSettings;
    // Cleared here so that an earlier PrintCashierList call on the same instance does not leave
    // the flag set for this list.
    this.Cashier = false;
    try {
      System.Drawing.Printing.PrintDocument pDoc = null;
      while (true) {
        pDoc = new System.Drawing.Printing.PrintDocument();
        // An EmailList type selects the email layout regardless of Phone. For any other type,
        // Phone chooses the phone list over the name-and-address layout. custRpt does not change
        // inside the loop, so every pass attaches the same handler.
        if (custRpt.Type == cCust.enCustPrt.EmailList) {
          pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocCustEmailList_PrintPage);
        }
        else {
          if (custRpt.Phone) {
            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocCustPhoneList_PrintPage);
          }
          else {
            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocCustNameAdd_PrintPage);
          }
        }
        pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
        if (pDocSet.CountPages) {
          pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
          pDocSet.CountPages = false;
        }
        else {
          if (pDocSet.PDF) {
            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
            break;
          }
          else {
            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
            if (!pDocSet.PDF) break;
            pDocSet.Preview = false;
          }
        }
      }

      pDoc.Dispose();
      pDoc = null;
      PDocSettings = pDocSet;
      if (pDocSet.err != null) err = pDocSet.err;
    }
    catch (Exception e) {
      err = e.Message;
      pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
    }
  }

  /// <summary>
  /// Prints the CustomerStatisticsReport held in custStatisticsRpt through the same count, print
  /// and PDF loop.
  /// </summary>
  public void PrintCustStatistics(cCust.CustomerStatisticsReport CustStatisticsRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err) {
    this.custStatisticsRpt = CustStatisticsRpt;
    this.pDocSet = PDocSettings;
    try {
      System.Drawing.Printing.PrintDocument pDoc = null;
      while (true) {
        pDoc = new System.Drawing.Printing.PrintDocument();
        pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocCustStatistics_PrintPage);

        pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
        // Each pass builds a new document, so the counting pass and the output pass each walk
        // their own PrintDocument.
        if (pDocSet.CountPages) {
          pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
          pDocSet.CountPages = false;
        }
        else {
          if (pDocSet.PDF) {
            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
            break;
          }
          else {
            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
            if (!pDocSet.PDF) break;
            pDocSet.Preview = false;
          }
        }
      }

      pDoc.Dispose();
      pDoc = null;
      PDocSettings = pDocSet;
      if (pDocSet.err != null) err = pDocSet.err;
    }
    catch (Exception e) {
      err = e.Message;
      pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
    }

  }


  public void PrintDrawerBalanceSheet(decimal CashDrawerBal, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err) {
    // No report object is stored for this sheet, only the balance in CashDrawer, which keeps its
    // value after the call returns.
    CashDrawer = CashDrawerBal;
    this.pDocSet = PDocSettings;

    try {
      System.Drawing.Printing.PrintDocument pDoc = null;
      while (true) {
        pDoc = new System.Drawing.Printing.PrintDocument();
        pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocDrawerBalanceSheet_PrintPage);

        pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
        if (pDocSet.CountPages) {
          pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
          pDocSet.CountPages = false;
        }
        else {
          if (pDocSet.PDF) {
            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
            break;
          }
          else {
            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
            if (!pDocSet.PDF) break;
            pDocSet.Preview = false;
          }
        }
      }

      pDoc.Dispose();
      pDoc = null;
      PDocSettings = pDocSet;
      if (pDocSet.err != null) err = pDocSet.err;
    }
    catch (Exception e) {
      err = e.Message;
      pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
    }

  }

  /// <summary>
  /// Prints the PaymentReport held in payRpt, following the same settings round trip as the other
  /// single-report methods.
  /// </summary>
  public void PrintPaymentHx(cPayment.PaymentReport PayRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err) {
    this.payRpt = PayRpt;
    this.pDocSet = PDocSettings;
    try {
      System.Drawing.Printing.PrintDocument pDoc = null;
      while (true) {
        pDoc = new System.Drawing.Printing.PrintDocument();
        pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocPaymentHx_PrintPage);
        pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
        if (pDocSet.CountPages) {
          pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
          pDocSet.CountPages = false;
        }
        else {
          if (pDocSet.PDF) {
            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
            break;
          }
          else {
            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
            if (!pDocSet.PDF) break;
            pDocSet.Preview = false;
          }
        }
      }

      pDoc.Dispose();
      pDoc = null;
      PDocSettings = pDocSet;
      if (pDocSet.err != null) err = pDocSet.err;
    }
    catch (Exception e) {
      err = e.Message;
      pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
    }
  }

  public void PrintReceipt(cPayment.ReceiptReport ReceiptRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err) {
    this.receiptRpt = ReceiptRpt;
    this.pDocSet = PDocSettings;
    try {
      System.Drawing.Printing.PrintDocument pDoc = null;
      while (true) {
        pDoc = new System.Drawing.Printing.PrintDocument();

        // ForcePDF is reapplied at the start of every pass, including the one after counting, so a
        // forced receipt always leaves through the PDF branch's break. The Print call below is
        // reached only when ForcePDF is false.
        if (receiptRpt.ForcePDF) {
          pDocSet.PDF = true;
          pDocSet.Email = true;
        }
        pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocReceipt_PrintPage);

        // Setting PDF and Email before SetUpDocument means that call already sees the forced
        // values on every pass.
        pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
        if (pDocSet.CountPages) {
          pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
          pDocSet.CountPages = false;
        }
        else {
          if (pDocSet.PDF) {
            #region receipt
            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
            break;
            #endregion
          }
          else {
            // Receipts pass receiptRpt.Copies where every other method passes the constant 1.
            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, receiptRpt.Copies, false, ref pDocSet.PDF, ref pDocSet.Email,
                false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
            if (!pDocSet.PDF) break;
            pDocSet.Preview = false;
          }
        }
      }

      pDoc.Dispose();
      pDoc = null;
      // With ForcePDF set, the caller gets back settings with PDF and Email both true, which
      // carries into any later call that reuses them.
      PDocSettings = pDocSet;
      if (pDocSet.err != null) err = pDocSet.err;
    }
    catch (Exception e) {
      err = e.Message;
      pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
    }
  }

  /// <summary>
  /// Single-statement counterpart of PrintAllStatements. It has no printer dialog and does not
  /// restore CountPages, and statRpt keeps this statement after return.
  /// </summary>
  public void PrintStatement(cCust.StatementReport StatRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err) {
    statRpt = StatRpt;
    this.pDocSet = PDocSettings;

    try {
      System.Drawing.Printing.PrintDocument pDoc = null;
      while (true) {
        pDoc = new System.Drawing.Printing.PrintDocument();
        pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocStatement_PrintPage);
        pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
        if (pDocSet.CountPages) {
          pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
          pDocSet.CountPages = false;
        }
        else {
          if (pDocSet.PDF) {
            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
            break;
          }
          else {
            // Preview is honoured only on this branch. The PDF branch above never reads
            // pDocSet.Preview directly.
            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
            if (!pDocSet.PDF) break;
            pDocSet.Preview = false;
          }
        }
      }

      // Disposes the document from the final pass only, after the loop has ended through one of
      // its breaks.
      pDoc.Dispose();
      pDoc = null;
      PDocSettings = pDocSet;
      // Any settings error replaces err here, after the settings have already been assigned back
      // to the caller.
      if (pDocSet.err != null) err = pDocSet.err;
    }
    catch (Exception e) {
      // e.Message is stored first, and TrapError then receives err by ref together with the class
      // and method names.
      err = e.Message;
      pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
    }
  }
}
}
