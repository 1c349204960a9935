/*
 * Copies the rows picked by a CID and a CompanyID from the four open source databases in pub into
 * the four destination databases in copy, and reports progress on a status form. CopyData drives
 * the whole run: it shows the form, opens all eight connections, empties the destination tables,
 * gathers every source row count into copy.counts and iTotal, runs the settings, library,
 * supplier, customer and image/message copies in that order, and then closes the connections and
 * the form. Settings are read whole into arrays and saved element by element. Every other table is
 * streamed through an OleDbDataReader: each row fills a new record object, which goes to a save
 * method on a destination connection. In the generated SELECT statements a CID of 0 drops all
 * filtering and a CompanyID of 0 drops only the company test, while iCount and iTotal, shared by
 * all row loops, drive the overall bar.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace rw5 {
  /// <summary>
  /// State that outlives a call lives in iTotal, iCount and the copy struct. The public Copy
  /// methods write to pub.fCopyDataStat and read pub's source connections without checking either,
  /// so they work only while CopyData has created that form and opened the connections; called on
  /// their own at any other time they would find the form null.
  /// </summary>
  public class cCopyData {
    /// <summary>
    /// Runs one complete copy and returns true only when every step up to closing the destination
    /// connections finished without an exception reaching this method. An exception from opening,
    /// deleting, counting or closing goes to TrapError, and the result is false. The five Copy
    /// steps catch their own exceptions and return their own flags, which are not examined here, so
    /// a failing step lets the later steps run and does not by itself change this method's result.
    /// </summary>
    public bool CopyData(int CID, int CompanyID) {
      bool rtn = false;

      // One flag per source database, each passed by ref to OpenCnn together with its connection.
      // After the copy, a flag that is true makes this method call Close on that source connection
      // itself, in addition to the helper's CloseCnn call.
      bool bSQLServerCnn = false;
      bool bSQLServerHx = false;
      bool bSQLServerImg = false;
      bool bSQLServerMsg = false;

      // Both totals are instance fields, so they are reset here; without the reset a second run on
      // the same object would continue from the previous run's counts and show percentages above
      // the real ones.
      iTotal = 0;
      iCount = 0;

      // A new status form is created for each run and published through pub.fCopyDataStat, which
      // is the only way the other methods here reach it; MdiParent places it inside the MDI
      // container pub.app.Owner.
      pub.fCopyDataStat = new fCopyDataStat();
      pub.fCopyDataStat.MdiParent = pub.app.Owner;
      pub.fCopyDataStat.Show();

      // The start time is kept in copy.Start as well as shown in the form's start box.
      copy.Start = DateTime.Now;
      pub.fCopyDataStat.tbStart.Text = copy.Start.ToString();

      // All the work runs on the UI thread, so DoEvents is what lets the newly shown form paint
      // before the long copy begins; the same call after each step and each row below keeps the
      // form repainting and processing messages while the loops run.
      System.Windows.Forms.Application.DoEvents();
      // The wait cursor is set back to the default in the finally block, whether the copy succeeds
      // or throws.
      Cursor.Current = Cursors.WaitCursor;

      try {
        // The destination connections must already carry their connection strings when CopyData is
        // called. OleDbConnection.Open throws on a connection that is already open or has an
        // unusable string, and that exception goes to the catch below before anything is deleted
        // or read.
        copy.cnn.Open();
        copy.cnnHx.Open();
        copy.cnnImg.Open();
        copy.cnnMsg.Open();

        // Source connections are opened through the shared helper rather than with Open, each with
        // its own ref flag; the four CloseCnn calls after the copy use the same order as these
        // four calls.
        pub.sdr_sql.OpenCnn(pub.rwCnn.cnn, ref bSQLServerCnn, false);
        pub.sdr_sql.OpenCnn(pub.rwCnnHx.cnn, ref bSQLServerHx, false);
        pub.sdr_sql.OpenCnn(pub.rwCnnImg.cnn, ref bSQLServerImg, false);
        pub.sdr_sql.OpenCnn(pub.rwCnnMsg.cnn, ref bSQLServerMsg, false);

        // Emptying runs before counting and copying and gets only the copy connections, so the
        // source databases are not touched by it. Rows already in the destination are removed
        // before any copied row arrives, and copied rows do not pile up on top of them.
        DeleteAll(copy.cnn, copy.cnnHx, copy.cnnImg, copy.cnnMsg);

        // Counting has to happen before any copy step: each row loop uses its count both as
        // pbCurrent's maximum and to skip its table when the count is 0, and the iTotal built here
        // sizes pbTotal just below. An exception while counting ends the run before any row is
        // copied.
        GetCopyCounts(CID, CompanyID);

        // The overall bar's maximum is the sum of all source row counts. Row loops advance it one
        // step per row copied. The 18 settings steps in CopySettings bump pbTotal.Value before
        // them, so the bar holds those too (a new shop has fewer rows than that).
        pub.fCopyDataStat.pbTotal.Maximum = iTotal + 18;
        // The total box shows the plain row sum, without the 18 settings steps added to the bar's
        // maximum.
        pub.fCopyDataStat.tbTotalTot.Text = iTotal.ToString();

        // The settings step runs first and, partway through, creates the per-company Store columns
        // in the destination tbl_StoreSalesHx before any store sales row is saved there. The
        // library, supplier, customer and image/message steps follow; each streams its own tables
        // and adds one to iCount for every row it saves.
        CopySettings(CID, CompanyID);
        CopyLib(CID, CompanyID);
        CopySupp(CID, CompanyID);
        CopyCust(CID, CompanyID);
        CopyImgMsg(CID, CompanyID);

        // The four source connections are handed to CloseCnn in the order they were opened; the
        // flag tests that follow then close directly any source connection whose flag is true.
        pub.sdr_sql.CloseCnn(pub.rwCnn.cnn, ref bSQLServerCnn, false);
        pub.sdr_sql.CloseCnn(pub.rwCnnHx.cnn, ref bSQLServerCnn, false);
        pub.sdr_sql.CloseCnn(pub.rwCnnImg.cnn, ref bSQLServerCnn, false);
        pub.sdr_sql.CloseCnn(pub.rwCnnMsg.cnn, ref bSQLServerCnn, false);

        if (bSQLServerCnn) {
          pub.rwCnn.cnn.Close();
        }

        if (bSQLServerHx) {
          pub.rwCnnHx.cnn.Close();
        }

        if (bSQLServerImg) {
          pub.rwCnnImg.cnn.Close();
        }

        if (bSQLServerMsg) {
          pub.rwCnnMsg.cnn.Close();
        }

        // Destination connections are closed last, after all four source connections have been
        // released.
        copy.cnn.Close();
        copy.cnnHx.Close();
        copy.cnnImg.Close();
        copy.cnnMsg.Close();

        // Reached only when nothing in the try block threw.
        rtn = true;
      } catch(Exception e) {
        // TrapError receives the exception together with the CID and CompanyID being copied, this
        // object's ToString() text and the name of this method, found by reflection, plus pub.err
        // by ref; CopySettings and the Copy methods report their own failures the same way.
        pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
      } finally {
        // Runs on both paths, so the cursor does not stay as the wait cursor after the run ends.
        Cursor.Current = Cursors.Default;
      }

      // The form is closed after the finally block, on success and on failure alike, and
      // pub.fCopyDataStat is cleared. Any method of this class that touches the form afterwards
      // would throw a NullReferenceException until the next CopyData creates a new form.
      pub.fCopyDataStat.Close();
      pub.fCopyDataStat = null;

      return(rtn);
    }

    /// <summary>
    /// Fills copy.counts from the source databases, shows each count in its total box and adds it
    /// to iTotal. Each count is taken on the same source connection that its copy loop later reads:
    /// library tables, schedules, purchase orders and current repair data on rwCnn; suppliers,
    /// customers and the other Hx tables on rwCnnHx; images on rwCnnImg; messages on rwCnnMsg.
    /// Tables held in both rwCnn and rwCnnHx get two counts, and both go into iTotal. There is no
    /// try block, so an exception here reaches CopyData's catch.
    /// </summary>
    private void GetCopyCounts(int CID, int CompanyID) {
      // Library tables such as groups are counted by CID alone, matching CopyLib, whose queries
      // for these tables filter on CID and never on company.
      copy.counts.GroupCount = pub.cGroup.GetGroupCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbGroupTot.Text = copy.counts.GroupCount.ToString();
      // iTotal only grows inside this method; for example with 40 groups and 12 tblMiscPart rows
      // it stands at 52 after the second count.
      iTotal = iTotal + copy.counts.GroupCount;

      copy.counts.MPCount = pub.cMiscPart.GetMiscPartCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbMiscPartTot.Text = copy.counts.MPCount.ToString();
      iTotal = iTotal + copy.counts.MPCount;

      copy.counts.LaborCount = pub.cLabor.GetLaborCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbLaborTot.Text = copy.counts.LaborCount.ToString();
      iTotal = iTotal + copy.counts.LaborCount;

      copy.counts.SubletCount = pub.cSublet.GetSubletCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbSubletTot.Text = copy.counts.SubletCount.ToString();
      iTotal = iTotal + copy.counts.SubletCount;

      // Statistic counts also take CompanyID, in step with CopyLib's statistic queries, which
      // narrow by company whenever CompanyID is not 0.
      copy.counts.SubletStatCount = pub.cSublet.GetSubletStatCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbSubletStatTot.Text = copy.counts.SubletStatCount.ToString();
      iTotal = iTotal + copy.counts.SubletStatCount;

      copy.counts.FluidCount = pub.cFluid.GetFluidCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbFluidTot.Text = copy.counts.FluidCount.ToString();
      iTotal = iTotal + copy.counts.FluidCount;

      copy.counts.FluidStatCount = pub.cFluid.GetFluidStatCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbFluidStatTot.Text = copy.counts.FluidStatCount.ToString();
      iTotal = iTotal + copy.counts.FluidStatCount;

      copy.counts.PartCount = pub.cPart.GetPartCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbPartTot.Text = copy.counts.PartCount.ToString();
      iTotal = iTotal + copy.counts.PartCount;

      copy.counts.PartStatCount = pub.cPart.GetPartStatCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbPartStatTot.Text = copy.counts.PartStatCount.ToString();
      iTotal = iTotal + copy.counts.PartStatCount;

      // Interchange rows are counted by CID only, like the parts they sit beside in CopyLib.
      copy.counts.PartInterCount = pub.cPart.GetPartInterchangeCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbPartInterchangeTot.Text = copy.counts.PartInterCount.ToString();
      iTotal = iTotal + copy.counts.PartInterCount;

      copy.counts.TireCount = pub.cTire.GetTireCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbTireTot.Text = copy.counts.TireCount.ToString();
      iTotal = iTotal + copy.counts.TireCount;

      copy.counts.TireStatCount = pub.cTire.GetTireStatCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbTireStatTot.Text = copy.counts.TireStatCount.ToString();
      iTotal = iTotal + copy.counts.TireStatCount;

      // Labor kits, part kits and their child tables are all counted by CID only; CopyLib reads
      // each of these tables with a CID-only filter too.
      copy.counts.LKCount = pub.cLaborKit.GetLaborKitCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbLaborKitTot.Text = copy.counts.LKCount.ToString();
      iTotal = iTotal + copy.counts.LKCount;

      copy.counts.LKLCount = pub.cLaborKit.GetLaborKitLaborCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbLaborKitLaborTot.Text = copy.counts.LKLCount.ToString();
      iTotal = iTotal + copy.counts.LKLCount;

      copy.counts.PKCount = pub.cPartKit.GetPartKitCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbPartKitTot.Text = copy.counts.PKCount.ToString();
      iTotal = iTotal + copy.counts.PKCount;

      copy.counts.PKPCount = pub.cPartKit.GetPartKitPartCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbPartKitPartTot.Text = copy.counts.PKPCount.ToString();
      iTotal = iTotal + copy.counts.PKPCount;

      copy.counts.PKLCount = pub.cPartKit.GetPartKitLaborCount(CID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbPartKitLaborTot.Text = copy.counts.PKLCount.ToString();
      iTotal = iTotal + copy.counts.PKLCount;

      // Suppliers and supplier statistics are counted on rwCnnHx because CopySupp reads them from
      // there, although it saves each row into both destination databases.
      copy.counts.SuppCount = pub.cSupp.GetSupplierCount(CID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbSuppTot.Text = copy.counts.SuppCount.ToString();
      iTotal = iTotal + copy.counts.SuppCount;

      copy.counts.SuppStatCount = pub.cSupp.GetSuppStatCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbSuppStatTot.Text = copy.counts.SuppStatCount.ToString();
      iTotal = iTotal + copy.counts.SuppStatCount;

      // Orders exist in both sources, so the same count call runs once on each connection. The box
      // shows the rwCnnHx count first: with 5 rows there and 3 in rwCnn it reads "5/3", and iTotal
      // grows by 8.
      copy.counts.OrderCount = pub.cOrder.GetOrderCount(CID, CompanyID, 0, pub.rwCnn.cnn, false, ref pub.err);
      copy.counts.OrderCountHx = pub.cOrder.GetOrderCount(CID, CompanyID, 0, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbOrderTot.Text = copy.counts.OrderCountHx.ToString() + "/" + copy.counts.OrderCount.ToString();
      iTotal = iTotal + copy.counts.OrderCount;
      iTotal = iTotal + copy.counts.OrderCountHx;

      // Purchase orders are counted on rwCnn only, the one source CopySupp reads them from.
      copy.counts.POCount = pub.cPO.GetPOCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbPOTot.Text = copy.counts.POCount.ToString();
      iTotal = iTotal + copy.counts.POCount;

      // Supplier invoices, credit memos and supplier payments are counted on rwCnnHx, where
      // CopySupp reads all three.
      copy.counts.InvCount = pub.cInvoice.GetInvoiceCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbInvTot.Text = copy.counts.InvCount.ToString();
      iTotal = iTotal + copy.counts.InvCount;

      copy.counts.CMCount = pub.cCredit.GetCreditMemoCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbCreditTot.Text = copy.counts.CMCount.ToString();
      iTotal = iTotal + copy.counts.CMCount;

      copy.counts.SuppPayCount = pub.cSuppPay.GetSuppPayCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbSuppPayTot.Text = copy.counts.SuppPayCount.ToString();
      iTotal = iTotal + copy.counts.SuppPayCount;

      // Part cores use the same two-source pattern as orders, with the rwCnnHx count taken and
      // shown first.
      copy.counts.CoreCount = pub.cPartCore.GetPartCoreCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      copy.counts.CoreCountHx = pub.cPartCore.GetPartCoreCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      // With 4 cores counted on rwCnnHx and none on rwCnn the box reads "4/0", and CopySupp then
      // skips the second, rwCnn pass altogether because its count is 0.
      pub.fCopyDataStat.tbPartCoreTot.Text = copy.counts.CoreCountHx.ToString() + "/" + copy.counts.CoreCount.ToString();
      iTotal = iTotal + copy.counts.CoreCount;
      iTotal = iTotal + copy.counts.CoreCountHx;

      // Customers are counted on the history connection, where CopyCust reads them. The current
      // bar maximum comes from this count, not from the rows the reader actually returns.
      copy.counts.CustCount = pub.cCust.GetCustCount(CID, CompanyID, false, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbCustTot.Text = copy.counts.CustCount.ToString();
      iTotal = iTotal + copy.counts.CustCount;

      // Vehicles are likewise counted on the history connection, where CopyCust reads them.
      copy.counts.VehCount = pub.cVehicle.GetVehicleCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbVehTot.Text = copy.counts.VehCount.ToString();
      iTotal = iTotal + copy.counts.VehCount;

      // Vehicle photos and, next, service reminder labors are also counted on rwCnnHx, matching
      // the connection CopyCust reads them from.
      copy.counts.VehPhotoCount = pub.cVehPhoto.GetVehPhotoCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbVehPhotoTot.Text = copy.counts.VehPhotoCount.ToString();
      iTotal = iTotal + copy.counts.VehPhotoCount;

      copy.counts.ServRemLaborCount = pub.cServRemLabor.GetServRemLaborCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbServRemLaborTot.Text = copy.counts.ServRemLaborCount.ToString();
      iTotal = iTotal + copy.counts.ServRemLaborCount;

      // Schedules are the only table in CopyCust counted solely on rwCnn, because CopyCust reads
      // them from that source.
      copy.counts.SchedCount = pub.cSchedule.GetScheduleCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbSchedTot.Text = copy.counts.SchedCount.ToString();
      iTotal = iTotal + copy.counts.SchedCount;

      // Payments and cash transactions are counted on rwCnnHx, where CopyCust reads both.
      copy.counts.PaymentCount = pub.cPayment.GetPaymentCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbPaymentTot.Text = copy.counts.PaymentCount.ToString();
      iTotal = iTotal + copy.counts.PaymentCount;

      copy.counts.CashTransCount = pub.cCashTrans.GetCashTransCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbCashTransTot.Text = copy.counts.CashTransCount.ToString();
      iTotal = iTotal + copy.counts.CashTransCount;

      // Repair orders and the three repair order tables after them each get a pair of counts,
      // rwCnnHx and rwCnn, shown Hx first: with 200 Hx and 15 current repair orders the box reads
      // "200/15" and 215 goes into iTotal.
      copy.counts.ROCount = pub.cRO.GetROListCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      copy.counts.ROCountHx = pub.cRO.GetROListCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbROTot.Text = copy.counts.ROCountHx.ToString() + "/" + copy.counts.ROCount.ToString();
      iTotal = iTotal + copy.counts.ROCount;
      iTotal = iTotal + copy.counts.ROCountHx;

      copy.counts.RODetCount = pub.cRO.GetRODetCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      copy.counts.RODetCountHx = pub.cRO.GetRODetCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbRODetTot.Text = copy.counts.RODetCountHx.ToString() + "/" + copy.counts.RODetCount.ToString();
      iTotal = iTotal + copy.counts.RODetCount;
      iTotal = iTotal + copy.counts.RODetCountHx;

      copy.counts.RORevCount = pub.cRevise.GetRORevCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      copy.counts.RORevCountHx = pub.cRevise.GetRORevCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbRORevTot.Text = copy.counts.RORevCountHx.ToString() + "/" + copy.counts.RORevCount.ToString();
      iTotal = iTotal + copy.counts.RORevCount;
      iTotal = iTotal + copy.counts.RORevCountHx;

      copy.counts.ROLineCount = pub.cROLine.GetROLineCount(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
      copy.counts.ROLineCountHx = pub.cROLine.GetROLineCount(CID, CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbROLineTot.Text = copy.counts.ROLineCountHx.ToString() + "/" + copy.counts.ROLineCount.ToString();
      iTotal = iTotal + copy.counts.ROLineCount;
      iTotal = iTotal + copy.counts.ROLineCountHx;

      // The four image tables are counted on rwCnnImg, the image source CopyImgMsg reads from.
      copy.counts.VehPhotoPicCount = pub.cVehPhotoPic.GetVehPhotoPicCount(CID, CompanyID, pub.rwCnnImg.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbVehPhotoPicTot.Text = copy.counts.VehPhotoPicCount.ToString();
      iTotal = iTotal + copy.counts.VehPhotoPicCount;

      copy.counts.ImagingCount = pub.cImage.GetImagingCount(CID, CompanyID, pub.rwCnnImg.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbImagingTot.Text = copy.counts.ImagingCount.ToString();
      iTotal = iTotal + copy.counts.ImagingCount;

      copy.counts.PDFCount = pub.cPaperless.GetPaperlessCount(CID, CompanyID, pub.rwCnnImg.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbPDFTot.Text = copy.counts.PDFCount.ToString();
      iTotal = iTotal + copy.counts.PDFCount;

      copy.counts.SigCount = pub.cSig.GetSigCount(CID, CompanyID, pub.rwCnnImg.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbSigTot.Text = copy.counts.SigCount.ToString();
      iTotal = iTotal + copy.counts.SigCount;

      // Messages are the last count and the only one taken on rwCnnMsg; after it, iTotal holds the
      // full number of rows the row loops expect to copy.
      copy.counts.MsgCount = pub.cMsg.GetMsgCount(CID, CompanyID, pub.rwCnnMsg.cnn, false, ref pub.err);
      pub.fCopyDataStat.tbMsgTot.Text = copy.counts.MsgCount.ToString();
      iTotal = iTotal + copy.counts.MsgCount;
    }

    /// <summary>
    /// Copies configuration, employees and other reference data. Unlike the row loops, each group
    /// is read whole into an array from a source connection and then saved element by element, or
    /// in one call for goals, security and the labor matrix. The first groups each add one fixed
    /// step to pbCurrent; from the employee group on, each group resizes pbCurrent to its own array
    /// and adds one step to pbTotal. An exception anywhere ends the method with false and leaves
    /// the later groups uncopied.
    /// </summary>
    private bool CopySettings(int CID, int CompanyID) {
      bool rtn = false;

      rw.dll.cCorp.Corporate[] arrCorp;
      rw.dll.cCompany.Company[] arrCo;
      rw.dll.cAcctSet.AccountSettings[] arrAcct;
      rw.dll.cAudioVisual.AudioVisual[] arrAV;
      rw.dll.cColors.RWColor[] arrColor;
      rw.dll.cCRM.CRMSettings[] arrCRM;
      rw.dll.cDailyReport.DailyReports[] arrDR;
      rw.dll.cDefaults.Defaults[] arrDef;
      rw.dll.cGoals.MonthlyGoals[] arrGoal;
      // Company value handed to GetMonthlyGoals, worked out from CompanyID just before that call.
      int CoID;
      rw.dll.cLinks.Links[] arrLink;
      rw.dll.cMarkup.Markups[] arrMU;
      rw.dll.cMisc.Miscellaneous[] arrMisc;
      rw.dll.cOilSticker.OilSticker[] arrOilStick;
      rw.dll.cOptions.Options[] arrOpt;
      rw.dll.cPartMatrix.PartMatrix[] arrPartMatrix;
      rw.dll.cPricing.Pricing[] arrPrice;
      rw.dll.cPrinting.PrintSettings[] arrPrint;
      rw.dll.cSecurity.Security[] arrSec;
      rw.dll.cTax.Tax[] arrTax;
      rw.dll.cTireEstSet.TireEstSettings[] arrTEstSet;
      rw.dll.cVariables.Variables[] arrVar;
      rw.dll.cWebSet.WebSettings[] arrWebSet;
      rw.dll.cLaborMatrix.LaborMatrixDB[] arrLaborMatrix;
      rw.dll.cEmp.Employee[] arrEmp;
      rw.dll.cRWEpicor.Epicor[] arrEp;
      rw.dll.cHoliday.Holidays[] arrHoliday;
      rw.dll.cInspectCat.Category[] arrInspCat;
      rw.dll.cInspectQst.Questions[] arrInspQst;
      rw.dll.cItemCat.ItemCategory[] arrItemCat;
      rw.dll.cLicense.License[] arrLicense;
      rw.dll.cMarket.Marketing[] arrMarket;
      rw.dll.cPayMethod.PaymentMethod[] arrPayMethod;
      rw.dll.cReport.ReportCategory[] arrRepCat;
      rw.dll.cReport.Reports[] arrRep;
      rw.dll.cServRemTemp.ServiceReminderTemplate[] arrServTemp;
      rw.dll.cSMS.SMS[] arrSMS;
      rw.dll.cStats.Statistics[] arrStats;
      rw.dll.cStats.StoreSalesHx[] arrStoreHx;
      rw.dll.cTimeClock.TimeClock[] arrTC;

      try {
        // Fixed maximum for the one-step groups that follow, each of which adds 1 to Value. Later
        // groups lower Maximum to their own array sizes; a ProgressBar whose Maximum drops below
        // its Value clamps the Value down, so that switch does not throw.
        pub.fCopyDataStat.pbCurrent.Maximum = 27;
        pub.fCopyDataStat.lblStat.Text = "Copying Settings";
        System.Windows.Forms.Application.DoEvents();

        // Corporate records are read by CID only and saved to both copy.cnn and copy.cnnHx,
        // matching DeleteAll, which empties tbl_Corp in both.
        arrCorp = pub.cCorp.GetCorporateArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        // A null array skips the saves, but the bar step below still runs, so every fixed group
        // counts once whatever it returned.
        if(arrCorp != null) {
          for(int i = 0; i <= arrCorp.Length - 1; i++) {
            // The element is passed by ref, so whatever the first save writes into it is what the
            // second save, to the Hx destination, receives.
            pub.cCorp.SaveCorporate(arrCorp[i].CID, ref arrCorp[i], copy.cnn, false, ref pub.err);
            pub.cCorp.SaveCorporate(arrCorp[i].CID, ref arrCorp[i], copy.cnnHx, false, ref pub.err);
          }
        }
        // The bar advances by one after each group, whether the group saved many records, none, or
        // got a null array.
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        // Company records are read by CID and CompanyID and, like the corporate ones, saved to
        // both destination databases, where DeleteAll has cleared tbl_Company.
        arrCo = pub.cCo.GetCompanyArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrCo != null) {
          for(int i = 0; i <= arrCo.Length - 1; i++) {
            pub.cCo.SaveCompany(arrCo[i].CID, arrCo[i].CompanyID, ref arrCo[i], false, false, copy.cnn, false, ref pub.err);
            pub.cCo.SaveCompany(arrCo[i].CID, arrCo[i].CompanyID, ref arrCo[i], false, false, copy.cnnHx, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        // From here most settings groups share one shape: read by CID and CompanyID from rwCnn,
        // save each element to copy.cnn only, then add one step to pbCurrent whether or not
        // anything was read.
        arrAcct = pub.cAcctSet.GetAccountArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrAcct != null) {
          for(int i = 0; i <= arrAcct.Length - 1; i++) {
            pub.cAcctSet.SaveAccount(arrAcct[i].CID, arrAcct[i].CompanyID, ref arrAcct[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrAV = pub.cAV.GetAudioVisualArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrAV != null) {
          for(int i = 0; i <= arrAV.Length - 1; i++) {
            pub.cAV.SaveAudioVisual(arrAV[i].CID, arrAV[i].CompanyID, ref arrAV[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrColor = pub.cColors.GetColorArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrColor != null) {
          for(int i = 0; i <= arrColor.Length - 1; i++) {
            pub.cColors.SaveColors(arrColor[i].CID, arrColor[i].CompanyID, ref arrColor[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrCRM = pub.cCRM.GetCRMArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrCRM != null) {
          for(int i = 0; i <= arrCRM.Length - 1; i++) {
            pub.cCRM.SaveCRM(arrCRM[i].CID, arrCRM[i].CompanyID, ref arrCRM[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrDR = pub.cDR.GetDailyReportsArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrDR != null) {
          for(int i = 0; i <= arrDR.Length - 1; i++) {
            pub.cDR.SaveDailyReports(arrDR[i].CID, arrDR[i].CompanyID, ref arrDR[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrDef = pub.cDef.GetDefaultsArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrDef != null) {
          for(int i = 0; i <= arrDef.Length - 1; i++) {
            pub.cDef.SaveDefaults(arrDef[i].CID, arrDef[i].CompanyID, ref arrDef[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        // Goals do not follow that shape: the whole array is read in one call and saved in one
        // call, not element by element.
        arrGoal = null;
        // A CompanyID of 0 becomes -1 before the goals read, and every other value passes through
        // unchanged: 3 stays 3, while 0 becomes -1.
        CoID = CompanyID;
        if (CompanyID == 0) {
          CoID = -1;
        }
        // Besides CID and the adjusted company value, the goals read also receives pub.arrCoAll,
        // the company array held in pub, and a false flag.
        arrGoal = pub.cGoals.GetMonthlyGoals(CID, CoID, pub.arrCoAll, false, pub.rwCnn.cnn, false, ref pub.err);
        // arrGoal[0] is read with no null or length check, so this save needs at least one goal
        // row; a null or empty result throws into the catch below, and every later settings group
        // is skipped.
        pub.cGoals.SaveMonthlyGoals(arrGoal[0].CID, ref arrGoal, copy.cnn, false, ref pub.err);
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrLink = pub.cLinks.GetLinksArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrLink != null) {
          for(int i = 0; i <= arrLink.Length - 1; i++) {
            pub.cLinks.SaveLinks(arrLink[i].CID, arrLink[i].CompanyID, ref arrLink[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrMU = pub.cMarkup.GetMarkupArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrMU != null) {
          for(int i = 0; i <= arrMU.Length - 1; i++) {
            pub.cMarkup.SaveMarkup(arrMU[i].CID, arrMU[i].CompanyID, ref arrMU[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrMisc = pub.cMisc.GetMiscArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrMisc != null) {
          for(int i = 0; i <= arrMisc.Length - 1; i++) {
            pub.cMisc.SaveMisc(arrMisc[i].CID, arrMisc[i].CompanyID, ref arrMisc[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrOilStick = pub.cOilSticker.GetOilStickerArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrOilStick != null) {
          for(int i = 0; i <= arrOilStick.Length - 1; i++) {
            pub.cOilSticker.SaveOilSticker(arrOilStick[i].CID, arrOilStick[i].CompanyID, ref arrOilStick[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrOpt = pub.cOpt.GetOptionsArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrOpt != null) {
          for(int i = 0; i <= arrOpt.Length - 1; i++) {
            pub.cOpt.SaveOptions(arrOpt[i].CID, arrOpt[i].CompanyID, ref arrOpt[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        // First part matrix pass, with the boolean argument false in both the read and the save; a
        // second pass with true follows the tire estimate settings.
        arrPartMatrix = pub.cPartMatrix.GetPartMatrixArray(CID, CompanyID, false, pub.rwCnn.cnn, false, ref pub.err);
        if(arrPartMatrix != null) {
          for(int i = 0; i <= arrPartMatrix.Length - 1; i++) {
            pub.cPartMatrix.SavePartMatrix(arrPartMatrix[i].CID, arrPartMatrix[i].CompanyID, ref arrPartMatrix[i], false, false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrPrice = pub.cPrice.GetPricingArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrPrice != null) {
          for(int i = 0; i <= arrPrice.Length - 1; i++) {
            pub.cPrice.SavePricing(arrPrice[i].CID, arrPrice[i].CompanyID, ref arrPrice[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrPrint = pub.cPrint.GetPrintingArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrPrint != null) {
          for(int i = 0; i <= arrPrint.Length -1; i++) {
            pub.cPrint.SavePrinting(arrPrint[i].CID, arrPrint[i].CompanyID, ref arrPrint[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        // Security is read by CID alone and, like goals, saved as one array under the CID of its
        // first element; a null or empty array throws here and ends the settings copy at this
        // group.
        arrSec = pub.cSecurity.GetSecurityArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        pub.cSecurity.SaveSecurity(arrSec[0].CID, ref arrSec, copy.cnn, false, ref pub.err);
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrTax = pub.cTax.GetTaxArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrTax != null) {
          for(int i = 0; i <= arrTax.Length - 1; i++) {
            pub.cTax.SaveTax(arrTax[i].CID, arrTax[i].CompanyID, ref arrTax[i], copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrTEstSet = pub.cTireEstSet.GetTireEstSettingsArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrTEstSet != null) {
          for(int i = 0; i <= arrTEstSet.Length - 1; i++) {
            pub.cTireEstSet.SaveTireEstSettings(arrTEstSet[i].CID, arrTEstSet[i].CompanyID, ref arrTEstSet[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        // Second part matrix pass: true goes to both the read and the save, so each row is saved
        // with the same flag it was read with, just as the first pass used false for both.
        arrPartMatrix = pub.cPartMatrix.GetPartMatrixArray(CID, CompanyID, true, pub.rwCnn.cnn, false, ref pub.err);
        if(arrPartMatrix != null) {
          for(int i = 0; i <= arrPartMatrix.Length - 1; i++) {
            pub.cPartMatrix.SavePartMatrix(arrPartMatrix[i].CID, arrPartMatrix[i].CompanyID, ref arrPartMatrix[i], true, false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrVar = pub.cVar.GetVariablesArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrVar != null) {
          for(int i = 0; i <= arrVar.Length - 1; i++) {
            pub.cVar.SaveVariables(arrVar[i].CID, arrVar[i].CompanyID, ref arrVar[i], false, copy.cnn, false, ref pub.err);
          }
        }
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        arrWebSet = pub.cWebSet.GetWebSettingsArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrWebSet != null) {
          for(int i = 0; i <= arrWebSet.Length - 1; i++) {
            pub.cWebSet.SaveWebSettings(arrWebSet[i].CID, arrWebSet[i].CompanyID, ref arrWebSet[i], false, copy.cnn, false, ref pub.err);
          }
        }
        // Web settings are the last of the fixed one-step groups before the labor matrix.
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        // The label changes here, but the bar handling does not; the labor matrix still counts as
        // one pbCurrent step.
        pub.fCopyDataStat.lblStat.Text = "Copying Labor Matrix Data";
        System.Windows.Forms.Application.DoEvents();
        arrLaborMatrix = null;
        if(pub.set.modules.ML == true) {
          arrLaborMatrix = pub.cLaborMatrix.GetLaborMatrix(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        } else {
          arrLaborMatrix = pub.cLaborMatrix.GetLaborMatrix(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        }

        // Saved as one array under the CID and CompanyID of its first element, so at least one
        // matrix row is required; a null or empty result throws into the catch below.
        pub.cLaborMatrix.SaveLaborMatrix(arrLaborMatrix[0].CID, arrLaborMatrix[0].CompanyID, ref arrLaborMatrix, false, copy.cnn, false, ref pub.err);
        pub.fCopyDataStat.pbCurrent.Value = pub.fCopyDataStat.pbCurrent.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Employees";
        System.Windows.Forms.Application.DoEvents();
        // Employees are read with 0 in place of CompanyID, whatever company is being copied, with
        // pub.set.modules.ML passed through. Each one is saved into both destination databases,
        // and DeleteAll empties tbl_Emp in both.
        arrEmp = pub.cEmp.GetEmpArray(CID, 0, true, true, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
        if(arrEmp != null) {
          // From here pbCurrent is resized for each group to the last index, Length - 1, and Value
          // is set to the loop index. With 5 employees Maximum becomes 4 and Value runs from 0 to
          // 4, so the bar is full at the last one. A non-null but empty array gives -1, which
          // ProgressBar rejects with an exception that the catch below traps.
          pub.fCopyDataStat.pbCurrent.Maximum = arrEmp.Length - 1;
          // tbTotal shows that last index, 4 for five employees, not the element count.
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrEmp.Length - 1; i++) {
            pub.cEmp.SaveEmp(arrEmp[i].CID, ref arrEmp[i], copy.cnn, false, ref pub.err);
            pub.cEmp.SaveEmp(arrEmp[i].CID, ref arrEmp[i], copy.cnnHx, false, ref pub.err);
            // Value is assigned rather than incremented, so it equals i and stays within 0 to
            // Maximum.
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        // Each group from here adds exactly one step to pbTotal when it finishes, regardless of
        // its size and even when its array was null.
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Epicor Categories";
        System.Windows.Forms.Application.DoEvents();
        // Epicor categories are read by CID only and saved to copy.cnn.
        arrEp = pub.cRWEpicor.GetEpicorArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrEp != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrEp.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrEp.Length - 1; i++) {
            pub.cRWEpicor.SaveEpicor(arrEp[i].CID, ref arrEp[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Holidays";
        System.Windows.Forms.Application.DoEvents();
        // Holidays are read with CompanyID, a true flag and pub.set.modules.ML, but saved with
        // only the CID taken from each element.
        arrHoliday = pub.cHoliday.GetHolidayArray(CID, CompanyID, true, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
        if(arrHoliday != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrHoliday.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrHoliday.Length - 1; i++) {
            pub.cHoliday.SaveHoliday(arrHoliday[i].CID, ref arrHoliday[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Inspection Categories";
        System.Windows.Forms.Application.DoEvents();
        // Inspection categories are read by CID only; the questions that follow also pass
        // CompanyID and pub.set.inspectCat.
        arrInspCat = pub.cInspectCat.GetCategoryArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrInspCat != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrInspCat.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrInspCat.Length - 1; i++) {
            pub.cInspectCat.SaveCategory(arrInspCat[i].CID, ref arrInspCat[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Inspection Questions";
        System.Windows.Forms.Application.DoEvents();
        // Questions are saved by CID alone, after a read that narrows by CompanyID, category
        // setting and pub.set.modules.ML.
        arrInspQst = pub.cInspectQst.GetQuestionArray(CID, CompanyID, 0, pub.set.inspectCat, true, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
        if(arrInspQst != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrInspQst.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrInspQst.Length - 1; i++) {
            pub.cInspectQst.SaveQuestion(arrInspQst[i].CID, ref arrInspQst[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Item Categories";
        System.Windows.Forms.Application.DoEvents();
        // Item categories are read and saved by CID only.
        arrItemCat = pub.cItemCat.GetItemCatArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrItemCat != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrItemCat.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrItemCat.Length - 1; i++) {
            pub.cItemCat.SaveItemCat(arrItemCat[i].CID, ref arrItemCat[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Licenses";
        System.Windows.Forms.Application.DoEvents();
        // Licenses are read by CID and CompanyID and saved with both values taken from each
        // element.
        arrLicense = pub.cLicense.GetLicenseArray(CID, CompanyID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrLicense != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrLicense.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrLicense.Length - 1; i++) {
            pub.cLicense.SaveLicense(arrLicense[i].CID, arrLicense[i].CompanyID, ref arrLicense[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Marketing";
        System.Windows.Forms.Application.DoEvents();
        arrMarket = pub.cMarket.GetMarketingArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrMarket != null) {
          // Marketing, and payment methods below, use Length rather than Length - 1 as the
          // maximum. With 4 rows Maximum is 4 while Value stops at 3, and an empty array sets
          // Maximum to 0 instead of -1.
          pub.fCopyDataStat.pbCurrent.Maximum = arrMarket.Length;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrMarket.Length - 1; i++) {
            pub.cMarket.SaveMarketing(arrMarket[i].CID, ref arrMarket[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Payment Methods";
        System.Windows.Forms.Application.DoEvents();
        arrPayMethod = pub.cPayMethod.GetPayMethodArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrPayMethod != null) {
          // Payment methods are read by CID and size the bar the same way as marketing.
          pub.fCopyDataStat.pbCurrent.Maximum = arrPayMethod.Length;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrPayMethod.Length - 1; i++) {
            pub.cPayMethod.SavePayMethod(arrPayMethod[i].CID, ref arrPayMethod[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Report Categories";
        System.Windows.Forms.Application.DoEvents();
        // Report categories are read and saved without any CID: the read receives only the
        // connection, and the save only the element and the connection.
        arrRepCat = pub.cReport.GetReportCatArray(pub.rwCnn.cnn, false, ref pub.err);
        if(arrRepCat != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrRepCat.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrRepCat.Length - 1; i++) {
            pub.cReport.SaveReportCat(ref arrRepCat[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Reports";
        System.Windows.Forms.Application.DoEvents();
        // Reports, unlike their categories, are read by CID and saved under each element's CID.
        arrRep = pub.cReport.GetReportArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrRep != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrRep.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrRep.Length - 1; i++) {
            pub.cReport.SaveReport(arrRep[i].CID, ref arrRep[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Service Reminder Templates";
        System.Windows.Forms.Application.DoEvents();
        // Service reminder templates are read and saved by CID only.
        arrServTemp = pub.cServRemTemp.GetServRemTempArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrServTemp != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrServTemp.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrServTemp.Length - 1; i++) {
            pub.cServRemTemp.SaveServRemTemp(arrServTemp[i].CID, ref arrServTemp[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying SMS Carriers";
        System.Windows.Forms.Application.DoEvents();
        // SMS carriers, too, are read and saved by CID only.
        arrSMS = pub.cSMS.GetSMSArray(CID, pub.rwCnn.cnn, false, ref pub.err);
        if(arrSMS != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrSMS.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrSMS.Length - 1; i++) {
            pub.cSMS.SaveSMS(arrSMS[i].CID, ref arrSMS[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Store Statistics";
        System.Windows.Forms.Application.DoEvents();
        // Store statistics and the service writer statistics after them come from the same
        // GetStatsArray call, which differs only in its boolean. The same boolean goes to
        // SaveStats, so each set is saved the way it was read; DeleteAll empties both
        // tbl_StatsStore and tbl_StatsSW.
        arrStats = pub.cStats.GetStatsArray(CID, CompanyID, false, pub.rwCnn.cnn, false, ref pub.err);
        if(arrStats != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrStats.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrStats.Length - 1; i++) {
            pub.cStats.SaveStats(arrStats[i].CID, ref arrStats[i], false, copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Service Writer Statistics";
        System.Windows.Forms.Application.DoEvents();
        // Second statistics read, with true in place of false, saved with true as well.
        arrStats = pub.cStats.GetStatsArray(CID, CompanyID, true, pub.rwCnn.cnn, false, ref pub.err);
        if(arrStats != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrStats.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrStats.Length - 1; i++) {
            pub.cStats.SaveStats(arrStats[i].CID, ref arrStats[i], true, copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        // Reading store sales history gets its own label and its own pbTotal step, separate from
        // the step for saving it.
        pub.fCopyDataStat.lblStat.Text = "Reading Store Sales History";
        System.Windows.Forms.Application.DoEvents();
        // Read by CID with the flag false; the array is held until the destination columns have
        // been prepared.
        arrStoreHx = pub.cStats.GetStoreSalesHxArray(CID, false, pub.rwCnn.cnn, false, ref pub.err);
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Store Sales History";
        System.Windows.Forms.Application.DoEvents();
        // Called through pub.cCopyData rather than on this object. It drops and re-adds Store
        // columns in the destination tbl_StoreSalesHx according to pub.arrCoAll, and it runs
        // before any store sales row is saved into that table. DeleteAll has already emptied the
        // table, so dropping columns here discards no copied rows.
        pub.cCopyData.CreateStoreSalesHxColumns(pub.arrCoAll, copy.cnn);
        if(arrStoreHx != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrStoreHx.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrStoreHx.Length - 1; i++) {
            pub.cStats.SaveStoreSalesHx(arrStoreHx[0].CID, ref arrStoreHx[i], copy.cnn, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        // Second pbTotal step for store sales, counted after the save loop.
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        pub.fCopyDataStat.lblStat.Text = "Copying Time Clock Information";
        System.Windows.Forms.Application.DoEvents();
        // Time clock rows are read from rwCnnHx with 0 as the second argument and saved to
        // copy.cnnHx only; this is the one settings group kept only on the Hx side, and DeleteAll
        // clears tbl_TimeClock there alone.
        arrTC = pub.cTimeClock.GetTimeClockArray(CID, 0, pub.rwCnnHx.cnn, false, ref pub.err);
        if(arrTC != null) {
          pub.fCopyDataStat.pbCurrent.Maximum = arrTC.Length - 1;
          pub.fCopyDataStat.tbTotal.Text = pub.fCopyDataStat.pbCurrent.Maximum.ToString();
          for(int i = 0; i <= arrTC.Length - 1; i++) {
            pub.cTimeClock.SaveTimeClock(arrTC[i].CID, arrTC[i].CompanyID, ref arrTC[i], copy.cnnHx, false, ref pub.err);
            pub.fCopyDataStat.pbCurrent.Value = i;
            pub.fCopyDataStat.tbCurrent.Text = i.ToString();
            System.Windows.Forms.Application.DoEvents();
          }
        }
        // The eighteenth and last pbTotal step taken by this method.
        pub.fCopyDataStat.pbTotal.Value = pub.fCopyDataStat.pbTotal.Value + 1;
        System.Windows.Forms.Application.DoEvents();

        // Reached only when every group above finished without throwing.
        rtn = true;
      } catch(Exception e) {
        pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
      }

      return(rtn);
    }

    /// <summary>
    /// Copies customers, vehicles, vehicle photos, service reminder labors, schedules, payments,
    /// cash transactions and the four repair order tables. Each section builds a SELECT from CID
    /// and CompanyID and skips itself when its count is 0; otherwise it sizes pbCurrent to that
    /// count and streams rows from its source, saving each one into a destination and moving both
    /// bars. Tables present in both rwCnn and rwCnnHx run twice, Hx first, with the same query
    /// text. An exception ends the method with false, and the sections after it are not copied.
    /// </summary>
    public bool CopyCust(int CID, int CompanyID) {
      bool rtn = false;

      OleDbCommand cmd = null;
      OleDbDataReader rd = null;
      // j first holds a section's count and sizes the bar; it is then reset to 0 and reused as
      // that section's row counter.
      int j = 0;
      // Rebuilt at the start of each section; sections with two sources run the same text against
      // both connections.
      string sQuery = null;

      rw.dll.cCust.Customer cust;
      rw.dll.cVehicle.Vehicle veh;
      rw.dll.cVehPhoto.VehiclePhoto vp;
      rw.dll.cServRemLabor.ServiceReminderLabor srl;
      // One-element arrays: Mono's interpreter takes at most 64 KB of locals a method, less than these hold.
      rw.dll.cSchedule.Schedule[] sch = new rw.dll.cSchedule.Schedule[1];
      rw.dll.cPayment.Payment[] pay = new rw.dll.cPayment.Payment[1];
      rw.dll.cCashTrans.CashTransaction[] ct = new rw.dll.cCashTrans.CashTransaction[1];
      rw.dll.cRO.ROList[] ro = new rw.dll.cRO.ROList[1];
      rw.dll.cRO.ROList[] rohx = new rw.dll.cRO.ROList[1];
      rw.dll.cRO.RODetail[] rodet = new rw.dll.cRO.RODetail[1];
      rw.dll.cRO.RODetail[] rodethx = new rw.dll.cRO.RODetail[1];
      rw.dll.cRevise.Revision rorev;
      rw.dll.cRevise.Revision rorevhx;
      rw.dll.cROLine.ROLine roline;
      rw.dll.cROLine.ROLine rolinehx;

      try {
        pub.fCopyDataStat.lblStat.Text = "Copying Customers";
        System.Windows.Forms.Application.DoEvents();
        // Each section's checkbox is enabled while the section runs, then checked and disabled
        // when it ends, including when the count was 0 and no rows were read.
        pub.fCopyDataStat.chkCustInfo.Enabled = true;
        // With CID 7 and CompanyID 2 the query is "SELECT * FROM tblCustomer WHERE CID = 7 AND
        // (CompanyID = 2 OR CompanyID = 0) ORDER BY CompanyID, CustID", so rows with CompanyID 0
        // come along with company 2's. CompanyID 0 drops the company test, and CID 0 drops the
        // WHERE clause entirely.
        if(CID != 0) {
          if(CompanyID != 0) {
            sQuery = "SELECT * FROM tblCustomer WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ORDER BY CompanyID, CustID";
          } else {
            sQuery = "SELECT * FROM tblCustomer WHERE CID = " + CID + " ORDER BY CompanyID, CustID";
          }
        } else {
          sQuery = "SELECT * FROM tblCustomer ORDER BY CompanyID, CustID";
        }
        // The count from GetCopyCounts decides what happens here: 0 skips the query altogether,
        // and any other value becomes pbCurrent's maximum.
        j = copy.counts.CustCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Customers are read from rwCnnHx, the connection they were counted on.
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            // A new object for every row, so no field of the previous customer carries over into
            // the next.
            cust = new rw.dll.cCust.Customer();
            // The reader sits on the current row when the object is passed by ref to be filled
            // from it.
            pub.cCust.GetCustDataSet(ref cust, rd);
            // The save receives both copy.cnn and copy.cnnHx, in line with DeleteAll, which clears
            // tblCustomer in both databases.
            pub.cCust.SaveCust(cust.CID, cust.CompanyID, ref cust, copy.cnn, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            // If the reader returns more rows than were counted, Value would pass Maximum and
            // ProgressBar would throw, and the catch would end the method there.
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            // Alongside the shared current box, each table has its own running box on the form,
            // here the customer one.
            pub.fCopyDataStat.tbCustCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              // Per-section percentage, rounded by the "0" format: 30 rows of 120 show "25%", and
              // 1 of 3 shows "33%".
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            // iCount is shared by every row loop in every Copy method and is not reset between
            // sections, so it counts rows copied across the whole run.
            iCount = iCount + 1;
            // pbTotal's Value is set to the running row total after every row rather than being
            // incremented.
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              // Overall percentage against iTotal: 250 rows copied of 1000 counted shows "25%".
              // The 18 settings steps are not part of iTotal, so they do not enter this figure.
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            // One DoEvents per row keeps the form repainting during large tables.
            System.Windows.Forms.Application.DoEvents();
          }

          // The command and reader go to CloseRead before the next section assigns its own query
          // and reader to cmd and rd.
          pub.sdr_sql.CloseRead(cmd, rd);
        }
        // Checked even when the section was skipped because its count was 0.
        pub.fCopyDataStat.chkCustInfo.Checked = true;
        pub.fCopyDataStat.chkCustInfo.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Vehicles";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkVehInfo.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Vehicles use the same company filter as customers, rows with CompanyID 0 included.
            sQuery = "SELECT * FROM tblVehicle WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ORDER BY CompanyID, VehicleID";
          } else {
            sQuery = "SELECT * FROM tblVehicle WHERE CID = " + CID + " ORDER BY CompanyID, VehicleID";
          }
        } else {
          sQuery = "SELECT * FROM tblVehicle ORDER BY CompanyID, VehicleID";
        }
        j = copy.counts.VehCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Vehicles are read from rwCnnHx, where they were counted.
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            veh = new rw.dll.cVehicle.Vehicle();
            pub.cVehicle.GetVehicleDataSet(ref veh, rd);
            // Each vehicle is saved twice. This first save goes to copy.cnnHx, passed twice, with
            // the last flag false, using the row exactly as it was read.
            pub.cVehicle.SaveVehicle(veh.CID, veh.CompanyID, ref veh, false, copy.cnnHx, copy.cnnHx, false, ref pub.err);
            // Vehicle details are then loaded from the current source rwCnn into the same object,
            // after the Hx save, so they reach only the second save.
            pub.cVehicle.GetVehDet(veh.CID, veh.CompanyID, ref veh, pub.rwCnn.cnn, false, ref pub.err);
            // The second save goes to copy.cnn, passed twice, with the last flag true; DeleteAll
            // clears tblVehicle in both databases and tblVehDet in copy.cnn only.
            pub.cVehicle.SaveVehicle(veh.CID, veh.CompanyID, ref veh, false, copy.cnn, copy.cnn, true, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbVehCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkVehInfo.Checked = true;
        pub.fCopyDataStat.chkVehInfo.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Vehicle Photos";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkVehPhoto.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Vehicle photos use the company-or-0 filter and are read and saved on the Hx side
            // only.
            sQuery = "SELECT * FROM tblVehPhoto WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ORDER BY CompanyID, VehPhotoID";
          } else {
            sQuery = "SELECT * FROM tblVehPhoto WHERE CID = " + CID + " ORDER BY CompanyID, VehPhotoID";
          }
        } else {
          sQuery = "SELECT * FROM tblVehPhoto ORDER BY CompanyID, VehPhotoID";
        }
        j = copy.counts.VehPhotoCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            vp = new rw.dll.cVehPhoto.VehiclePhoto();
            pub.cVehPhoto.GetVehPhotoDataSet(ref vp, rd);
            // Saved to copy.cnnHx alone.
            pub.cVehPhoto.SaveVehPhoto(vp.CID, vp.CompanyID, ref vp, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbVehPhotoCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkVehPhoto.Checked = true;
        pub.fCopyDataStat.chkVehPhoto.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Service Reminder Labors";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkServRemLabor.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Service reminder labors, like photos, include CompanyID 0 rows and move from rwCnnHx
            // to copy.cnnHx.
            sQuery = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ORDER BY CompanyID, ServRemLaborID";
          } else {
            sQuery = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " ORDER BY CompanyID, ServRemLaborID";
          }
        } else {
          sQuery = "SELECT * FROM tblServRemLabor ORDER BY CompanyID, ServRemLaborID";
        }
        j = copy.counts.ServRemLaborCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            srl = new rw.dll.cServRemLabor.ServiceReminderLabor();
            pub.cServRemLabor.GetServRemLaborDataSet(ref srl, rd);
            // Saved to copy.cnnHx only, where DeleteAll has cleared tblServRemLabor.
            pub.cServRemLabor.SaveServRemLabor(srl.CID, srl.CompanyID, ref srl, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbServRemLaborCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkServRemLabor.Checked = true;
        pub.fCopyDataStat.chkServRemLabor.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Schedules";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkSched.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Schedules filter strictly by company: with CID 7 and CompanyID 2 the clause is
            // "WHERE CID = 7 AND CompanyID = 2", so rows with CompanyID 0 are not copied here,
            // unlike in the customer and vehicle sections.
            sQuery = "SELECT * FROM tblSchedule WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, ScheduleID";
          } else {
            sQuery = "SELECT * FROM tblSchedule WHERE CID = " + CID + " ORDER BY CompanyID, ScheduleID";
          }
        } else {
          sQuery = "SELECT * FROM tblSchedule ORDER BY CompanyID, ScheduleID";
        }
        j = copy.counts.SchedCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Schedules are read from rwCnn and saved to copy.cnn.
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            // The element sch[0] is replaced with a new object for every row, so the one-element
            // array only ever holds the current schedule.
            sch[0] = new rw.dll.cSchedule.Schedule();
            pub.cSchedule.GetScheduleDataSet(ref sch[0], rd);
            pub.cSchedule.SaveSchedule(sch[0].CID, sch[0].CompanyID, ref sch[0], copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbSchedCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkSched.Checked = true;
        pub.fCopyDataStat.chkSched.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Payments";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkPayment.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Payments use the strict company filter as well.
            sQuery = "SELECT * FROM tblPayment WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, PaymentID";
          } else {
            sQuery = "SELECT * FROM tblPayment WHERE CID = " + CID + " ORDER BY CompanyID, PaymentID";
          }
        } else {
          sQuery = "SELECT * FROM tblPayment ORDER BY CompanyID, PaymentID";
        }
        j = copy.counts.PaymentCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Payments are read from rwCnnHx.
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            pay[0] = new rw.dll.cPayment.Payment();
            pub.cPayment.GetPaymentDataSet(ref pay[0], rd);
            // Along with the payment, the save is given pub.set.arrPayMethodAll, a value held in
            // pub.set, rather than anything read from the destination.
            pub.cPayment.SavePayment(pay[0].CID, pay[0].CompanyID, ref pay[0], pub.set.arrPayMethodAll, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPaymentCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkPayment.Checked = true;
        pub.fCopyDataStat.chkPayment.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Cash Transactions";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkCashTrans.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Cash transactions: strict company filter, read from rwCnnHx.
            sQuery = "SELECT * FROM tblCashTrans WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, CashTransID";
          } else {
            sQuery = "SELECT * FROM tblCashTrans WHERE CID = " + CID + " ORDER BY CompanyID, CashTransID";
          }
        } else {
          sQuery = "SELECT * FROM tblCashTrans ORDER BY CompanyID, CashTransID";
        }
        j = copy.counts.CashTransCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            ct[0] = new rw.dll.cCashTrans.CashTransaction();
            pub.cCashTrans.GetCashTransDataSet(ref ct[0], rd);
            // Saved to copy.cnnHx only.
            pub.cCashTrans.SaveCashTrans(ct[0].CID, ct[0].CompanyID, ref ct[0], copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbCashTransCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkCashTrans.Checked = true;
        pub.fCopyDataStat.chkCashTrans.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Repair Orders";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkRO.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Repair orders use the strict company filter. This one query text serves both passes
            // below, first on rwCnnHx and then on rwCnn.
            sQuery = "SELECT * FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, ROListID";
          } else {
            sQuery = "SELECT * FROM tblROList WHERE CID = " + CID + " ORDER BY CompanyID, ROListID";
          }
        } else {
          sQuery = "SELECT * FROM tblROList ORDER BY CompanyID, ROListID";
        }
        // The Hx pass runs first and is sized by ROCountHx.
        j = copy.counts.ROCountHx;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            rohx[0] = new rw.dll.cRO.ROList();
            pub.cRO.GetROListDataSet(ref rohx[0], rd);
            // Hx rows go to copy.cnnHx, which is given twice.
            pub.cRO.SaveROList(rohx[0].CID, rohx[0].CompanyID, ref rohx[0], copy.cnnHx, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            // During the Hx pass the box reads "j/0": after 12 rows it shows "12/0".
            pub.fCopyDataStat.tbROCur.Text = j.ToString() + "/0";
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        // Second pass, over rwCnn with the same sQuery and sized by ROCount; it skips itself when
        // ROCount is 0, whatever happened in the Hx pass.
        j = copy.counts.ROCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            ro[0] = new rw.dll.cRO.ROList();
            pub.cRO.GetROListDataSet(ref ro[0], rd);
            // Current repair orders go to copy.cnn, which is given twice.
            pub.cRO.SaveROList(ro[0].CID, ro[0].CompanyID, ref ro[0], copy.cnn, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            // The left figure is the count ROCountHx, not the number of Hx rows actually saved:
            // with 200 counted, saving the 3rd current row shows "200/3".
            pub.fCopyDataStat.tbROCur.Text = copy.counts.ROCountHx.ToString() + "/" + j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkRO.Checked = true;
        pub.fCopyDataStat.chkRO.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Repair Order Details";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkRODet.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Details use the strict company filter and are ordered by CompanyID and then
            // ROListID.
            sQuery = "SELECT * FROM tblROListDet WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, ROListID";
          } else {
            sQuery = "SELECT * FROM tblROListDet WHERE CID = " + CID + " ORDER BY CompanyID, ROListID";
          }
        } else {
          sQuery = "SELECT * FROM tblROListDet ORDER BY CompanyID, ROListID";
        }
        j = copy.counts.RODetCountHx;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Hx pass first, as with repair orders.
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            rodethx[0] = new rw.dll.cRO.RODetail();
            pub.cRO.GetRODetailDataSet(ref rodethx[0], rd);
            // SaveRODetail takes a single destination connection, here copy.cnnHx.
            pub.cRO.SaveRODetail(rodethx[0].CID, rodethx[0].CompanyID, ref rodethx[0], copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbRODetCur.Text = j.ToString() + "/0";
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        j = copy.counts.RODetCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Current pass over rwCnn with the same query text.
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            rodet[0] = new rw.dll.cRO.RODetail();
            pub.cRO.GetRODetailDataSet(ref rodet[0], rd);
            // Current details go to copy.cnn.
            pub.cRO.SaveRODetail(rodet[0].CID, rodet[0].CompanyID, ref rodet[0], copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            // The box pairs the Hx count with the running current count, as in the repair order
            // section.
            pub.fCopyDataStat.tbRODetCur.Text = copy.counts.RODetCountHx.ToString() + "/" + j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkRODet.Checked = true;
        pub.fCopyDataStat.chkRODet.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Revisions";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkRORev.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Revisions use the strict company filter and are ordered by ROReviseID.
            sQuery = "SELECT * FROM tblRORevise WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, ROReviseID";
          } else {
            sQuery = "SELECT * FROM tblRORevise WHERE CID = " + CID + " ORDER BY CompanyID, ROReviseID";
          }
        } else {
          sQuery = "SELECT * FROM tblRORevise ORDER BY CompanyID, ROReviseID";
        }
        j = copy.counts.RORevCountHx;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            rorevhx = new rw.dll.cRevise.Revision();
            pub.cRevise.GetRORevDataSet(ref rorevhx, rd);
            // Hx revisions go to copy.cnnHx, passed twice.
            pub.cRevise.SaveRORev(rorevhx.CID, rorevhx.CompanyID, ref rorevhx, copy.cnnHx, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbRORevCur.Text = j.ToString() + "/0";
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        j = copy.counts.RORevCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            rorev = new rw.dll.cRevise.Revision();
            pub.cRevise.GetRORevDataSet(ref rorev, rd);
            // Current revisions go to copy.cnn, passed twice.
            pub.cRevise.SaveRORev(rorev.CID, rorev.CompanyID, ref rorev, copy.cnn, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbRORevCur.Text = copy.counts.RORevCountHx.ToString() + "/" + j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkRORev.Checked = true;
        pub.fCopyDataStat.chkRORev.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Repair Order Lines";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkROLine.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Repair order lines use the strict filter, are ordered by ROLineID, and share one
            // query text across both passes.
            sQuery = "SELECT * FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, ROLineID";
          } else {
            sQuery = "SELECT * FROM tblROLine WHERE CID = " + CID + " ORDER BY CompanyID, ROLineID";
          }
        } else {
          sQuery = "SELECT * FROM tblROLine ORDER BY CompanyID, ROLineID";
        }
        j = copy.counts.ROLineCountHx;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            rolinehx = new rw.dll.cROLine.ROLine();
            pub.cROLine.GetROLineDataSet(ref rolinehx, rd);
            // Both line saves pass true ahead of the connections; here the destination is
            // copy.cnnHx, given twice.
            pub.cROLine.SaveROLine(rolinehx.CID, rolinehx.CompanyID, ref rolinehx, true, copy.cnnHx, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbROLineCur.Text = j.ToString() + "/0";
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        j = copy.counts.ROLineCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            roline = new rw.dll.cROLine.ROLine();
            pub.cROLine.GetROLineDataSet(ref roline, rd);
            // Current lines go to copy.cnn with the same true flag.
            pub.cROLine.SaveROLine(roline.CID, roline.CompanyID, ref roline, true, copy.cnn, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbROLineCur.Text = copy.counts.ROLineCountHx.ToString() + "/" + j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkROLine.Checked = true;
        pub.fCopyDataStat.chkROLine.Enabled = false;

        // Reached only after the last repair order line section ends without an exception.
        rtn = true;
      } catch(Exception e) {
        pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
      }

      return(rtn);
    }

    /// <summary>
    /// Copies the library tables (groups, shop supplies, labors, sublets, fluids, parts,
    /// interchange data, tires, and labor and part kits) together with the sublet, fluid, part and
    /// tire statistics. Every section reads from rwCnn and saves to copy.cnn only. The library
    /// tables filter on CID alone, while the statistic tables add a strict CompanyID test when
    /// CompanyID is not 0. Each section follows the same count, size, stream, save and report cycle
    /// as CopyCust, and an exception ends the method with false.
    /// </summary>
    public bool CopyLib(int CID, int CompanyID) {
      bool rtn = false;

      OleDbCommand cmd = null;
      OleDbDataReader rd = null;
      int j = 0;
      string sQuery = null;

      rw.dll.cGroup.Group gr;
      rw.dll.cMiscPart.MiscPart mp;
      rw.dll.cLabor.Labor lab;
      rw.dll.cSublet.Sublet sub;
      rw.dll.cSublet.SubletStat subst;
      rw.dll.cFluid.Fluid fluid;
      // Fluid and tire statistics reuse cPart.PFTStat, the same record type as part statistics.
      rw.dll.cPart.PFTStat fluidst;
      rw.dll.cPart.Part part;
      rw.dll.cPart.PFTStat partst;
      rw.dll.cPart.PartInterchange partint;
      rw.dll.cTire.Tire tire;
      rw.dll.cPart.PFTStat tirest;
      rw.dll.cLaborKit.LaborKit lkit;
      rw.dll.cLabor.KitLabor lklabor;
      rw.dll.cPartKit.PartKit pkit;
      rw.dll.cPartKit.PartKitPart pkitpart;
      rw.dll.cLabor.KitLabor pklabor;

      try {
        //Groups
        pub.fCopyDataStat.lblStat.Text = "Copying Groups";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkGroups.Enabled = true;
        if(CID != 0) {
          // With CID 7 the query is "SELECT * FROM tblGroups WHERE CID = 7 ORDER BY GroupID";
          // CompanyID plays no part, and CID 0 selects every row.
          sQuery = "SELECT * FROM tblGroups WHERE CID = " + CID + " ORDER BY GroupID";
        } else {
          sQuery = "SELECT * FROM tblGroups ORDER BY GroupID";
        }
        j = copy.counts.GroupCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            gr = new rw.dll.cGroup.Group();
            pub.cGroup.GetGroupDataSet(ref gr, rd);
            // Groups are saved by CID alone, with no company argument.
            pub.cGroup.SaveGroup(gr.CID, ref gr, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbGroupCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkGroups.Checked = true;
        pub.fCopyDataStat.chkGroups.Enabled = false;

        //MiscParts
        pub.fCopyDataStat.lblStat.Text = "Copying Shop Supplies";
        // The label says shop supplies, but the rows come from tblMiscPart and the section is
        // sized by MPCount.
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkMiscPart.Enabled = true;
        if(CID != 0) {
          sQuery = "SELECT * FROM tblMiscPart WHERE CID = " + CID + " ORDER BY MiscPartID";
        } else {
          sQuery = "SELECT * FROM tblMiscPart ORDER BY MiscPartID";
        }
        j = copy.counts.MPCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            mp = new rw.dll.cMiscPart.MiscPart();
            pub.cMiscPart.GetMiscPartDataSet(ref mp, rd);
            pub.cMiscPart.SaveMiscPart(mp.CID, ref mp, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbMiscPartCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkMiscPart.Checked = true;
        pub.fCopyDataStat.chkMiscPart.Enabled = false;

        //Labors
        pub.fCopyDataStat.lblStat.Text = "Copying Labors";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkLabor.Enabled = true;
        if(CID != 0) {
          // Labors: CID-only filter, ordered by LaborID.
          sQuery = "SELECT * FROM tblLabor WHERE CID = " + CID + " ORDER BY LaborID";
        } else {
          sQuery = "SELECT * FROM tblLabor ORDER BY LaborID";
        }
        j = copy.counts.LaborCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            lab = new rw.dll.cLabor.Labor();
            pub.cLabor.GetLaborDataSet(ref lab, rd);
            pub.cLabor.SaveLabor(lab.CID, ref lab, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbLaborCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkLabor.Checked = true;
        pub.fCopyDataStat.chkLabor.Enabled = false;

        //Sublets
        pub.fCopyDataStat.lblStat.Text = "Copying Sublet Labors";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkSublet.Enabled = true;
        if(CID != 0) {
          // Sublets use the same CID-only filter, ordered by SubletID.
          sQuery = "SELECT * FROM tblSublet WHERE CID = " + CID + " ORDER BY SubletID";
        } else {
          sQuery = "SELECT * FROM tblSublet ORDER BY SubletID";
        }
        j = copy.counts.SubletCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            sub = new rw.dll.cSublet.Sublet();
            pub.cSublet.GetSubletDataSet(ref sub, rd);
            pub.cSublet.SaveSublet(sub.CID, ref sub, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbSubletCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkSublet.Checked = true;
        pub.fCopyDataStat.chkSublet.Enabled = false;
        pub.fCopyDataStat.lblStat.Text = "Copying Sublet Labor Statistics";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkSubletStat.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Sublet statistics are the first table in this method narrowed by company: with CID 7
            // and CompanyID 2 only company 2's rows are read, with no CompanyID 0 rows, ordered by
            // CompanyID and then SubletID.
            sQuery = "SELECT * FROM tblSubletStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, SubletID";
          } else {
            sQuery = "SELECT * FROM tblSubletStat WHERE CID = " + CID + " ORDER BY CompanyID, SubletID";
          }
        } else {
          sQuery = "SELECT * FROM tblSubletStat ORDER BY CompanyID, SubletID";
        }
        j = copy.counts.SubletStatCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            subst = new rw.dll.cSublet.SubletStat();
            pub.cSublet.GetSubletStatDataSet(ref subst, rd);
            // The statistic save takes a false flag before the connection, as the fluid, part and
            // tire statistic saves do.
            pub.cSublet.SaveSubletStat(subst.CID, subst.CompanyID, ref subst, false, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbSubletStatCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkSubletStat.Checked = true;
        pub.fCopyDataStat.chkSubletStat.Enabled = false;

        //Fluids
        pub.fCopyDataStat.lblStat.Text = "Copying Fluids";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkFluids.Enabled = true;
        if(CID != 0) {
          // Fluids: CID-only filter, ordered by FluidID.
          sQuery = "SELECT * FROM tblFluid WHERE CID = " + CID + " ORDER BY FluidID";
        } else {
          sQuery = "SELECT * FROM tblFluid ORDER BY FluidID";
        }
        j = copy.counts.FluidCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            fluid = new rw.dll.cFluid.Fluid();
            pub.cFluid.GetFluidDataSet(ref fluid, rd);
            pub.cFluid.SaveFluid(fluid.CID, ref fluid, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbFluidCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkFluids.Checked = true;
        pub.fCopyDataStat.chkFluids.Enabled = false;
        pub.fCopyDataStat.lblStat.Text = "Copying Fluid Statistics";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkFluidStat.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Fluid statistics use the strict company filter.
            sQuery = "SELECT * FROM tblFluidStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, FluidID";
          } else {
            sQuery = "SELECT * FROM tblFluidStat WHERE CID = " + CID + " ORDER BY CompanyID, FluidID";
          }
        } else {
          sQuery = "SELECT * FROM tblFluidStat ORDER BY CompanyID, FluidID";
        }
        j = copy.counts.FluidStatCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            fluidst = new rw.dll.cPart.PFTStat();
            // Filled through cFluid, even though the object is of type cPart.PFTStat.
            pub.cFluid.GetFluidStatDataSet(ref fluidst, rd);
            pub.cFluid.SaveFluidStat(fluidst.CID, fluidst.CompanyID, ref fluidst, false, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbFluidStatCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkFluidStat.Checked = true;
        pub.fCopyDataStat.chkFluidStat.Enabled = false;

        //Part
        pub.fCopyDataStat.lblStat.Text = "Copying Parts";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkParts.Enabled = true;
        if(CID != 0) {
          // Parts: CID-only filter, ordered by PartID.
          sQuery = "SELECT * FROM tblPart WHERE CID = " + CID + " ORDER BY PartID";
        } else {
          sQuery = "SELECT * FROM tblPart ORDER BY PartID";
        }
        j = copy.counts.PartCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            part = new rw.dll.cPart.Part();
            pub.cPart.GetPartDataSet(ref part, rd);
            pub.cPart.SavePart(part.CID, ref part, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPartCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkParts.Checked = true;
        pub.fCopyDataStat.chkParts.Enabled = false;
        pub.fCopyDataStat.lblStat.Text = "Copying Part Statistics";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkPartStat.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Part statistics use the strict company filter, ordered by CompanyID and then PartID.
            sQuery = "SELECT * FROM tblPartStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, PartID";
          } else {
            sQuery = "SELECT * FROM tblPartStat WHERE CID = " + CID + " ORDER BY CompanyID, PartID";
          }
        } else {
          sQuery = "SELECT * FROM tblPartStat ORDER BY CompanyID, PartID";
        }
        j = copy.counts.PartStatCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            partst = new rw.dll.cPart.PFTStat();
            pub.cPart.GetPartStatDataSet(ref partst, rd);
            pub.cPart.SavePartStat(partst.CID, partst.CompanyID, ref partst, false, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPartStatCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkPartStat.Checked = true;
        pub.fCopyDataStat.chkPartStat.Enabled = false;
        pub.fCopyDataStat.lblStat.Text = "Copying Part Interchange Data";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkPartInterchange.Enabled = true;
        if(CID != 0) {
          // Interchange rows are ordered by PartID and filtered on CID only.
          sQuery = "SELECT * FROM tblPartInterchange WHERE CID = " + CID + " ORDER BY PartID";
        } else {
          sQuery = "SELECT * FROM tblPartInterchange ORDER BY PartID";
        }
        j = copy.counts.PartInterCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            partint = new rw.dll.cPart.PartInterchange();
            // The nested interPart.stat array gets one element before the row is read, so the fill
            // and the save both receive a partint whose stat member is not null.
            partint.interPart.stat = new rw.dll.cPart.PFTStat[1];
            pub.cPart.GetPartInterchangeDataSet(ref partint, rd);
            pub.cPart.SavePartInterchange(partint.CID, ref partint, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPartInterchangeCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkPartInterchange.Checked = true;
        pub.fCopyDataStat.chkPartInterchange.Enabled = false;

        //Tire
        pub.fCopyDataStat.lblStat.Text = "Copying Tires";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkTires.Enabled = true;
        if(CID != 0) {
          // Tires: CID-only filter, ordered by TireID.
          sQuery = "SELECT * FROM tblTire WHERE CID = " + CID + " ORDER BY TireID";
        } else {
          sQuery = "SELECT * FROM tblTire ORDER BY TireID";
        }
        j = copy.counts.TireCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            tire = new rw.dll.cTire.Tire();
            pub.cTire.GetTireDataSet(ref tire, rd);
            pub.cTire.SaveTire(tire.CID, ref tire, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbTireCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkTires.Checked = true;
        pub.fCopyDataStat.chkTires.Enabled = false;
        pub.fCopyDataStat.lblStat.Text = "Copying Tire Statistics";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkTireStat.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Tire statistics use the same strict company filter as the other statistic tables.
            sQuery = "SELECT * FROM tblTireStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, TireID";
          } else {
            sQuery = "SELECT * FROM tblTireStat WHERE CID = " + CID + " ORDER BY CompanyID, TireID";
          }
        } else {
          sQuery = "SELECT * FROM tblTireStat ORDER BY CompanyID, TireID";
        }
        j = copy.counts.TireStatCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            tirest = new rw.dll.cPart.PFTStat();
            pub.cTire.GetTireStatDataSet(ref tirest, rd);
            pub.cTire.SaveTireStat(tirest.CID, tirest.CompanyID, ref tirest, false, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbTireStatCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkTireStat.Checked = true;
        pub.fCopyDataStat.chkTireStat.Enabled = false;

        //Labor Kits
        pub.fCopyDataStat.lblStat.Text = "Copying Labor Kits";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkLaborKits.Enabled = true;
        if(CID != 0) {
          // Labor kits: CID-only filter, ordered by LaborKitID.
          sQuery = "SELECT * FROM tblLaborKit WHERE CID = " + CID + " ORDER BY LaborKitID";
        } else {
          sQuery = "SELECT * FROM tblLaborKit ORDER BY LaborKitID";
        }
        j = copy.counts.LKCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            lkit = new rw.dll.cLaborKit.LaborKit();
            pub.cLaborKit.GetLaborKitDataSet(ref lkit, rd);
            // The kit save takes a false flag ahead of the connection.
            pub.cLaborKit.SaveLaborKit(lkit.CID, ref lkit, false, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbLaborKitCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkLaborKits.Checked = true;
        pub.fCopyDataStat.chkLaborKits.Enabled = false;
        pub.fCopyDataStat.lblStat.Text = "Copying Labor Kit Labors";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkLaborKitLabor.Enabled = true;
        if(CID != 0) {
          // Labor kit labors, ordered by LaborKitLaborID.
          sQuery = "SELECT * FROM tblLaborKitLabor WHERE CID = " + CID + " ORDER BY LaborKitLaborID";
        } else {
          sQuery = "SELECT * FROM tblLaborKitLabor ORDER BY LaborKitLaborID";
        }
        j = copy.counts.LKLCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            lklabor = new rw.dll.cLabor.KitLabor();
            // Rows are read into cLabor.KitLabor, the same type used for part kit labors further
            // on.
            pub.cLaborKit.GetLaborKitLaborDataSet(ref lklabor, rd);
            pub.cLaborKit.SaveLaborKitLabor(lklabor.CID, ref lklabor, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbLaborKitLaborCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkLaborKitLabor.Checked = true;
        pub.fCopyDataStat.chkLaborKitLabor.Enabled = false;

        //Part Kits
        pub.fCopyDataStat.lblStat.Text = "Copying Part Kits";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkPartKits.Enabled = true;
        if(CID != 0) {
          // Part kits: CID-only filter, ordered by PartKitID.
          sQuery = "SELECT * FROM tblPartKit WHERE CID = " + CID + " ORDER BY PartKitID";
        } else {
          sQuery = "SELECT * FROM tblPartKit ORDER BY PartKitID";
        }
        j = copy.counts.PKCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            pkit = new rw.dll.cPartKit.PartKit();
            pub.cPartKit.GetPartKitDataSet(ref pkit, rd);
            // Two false flags come before the connection in this save.
            pub.cPartKit.SavePartKit(pkit.CID, ref pkit, false, false, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPartKitCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkPartKits.Checked = true;
        pub.fCopyDataStat.chkPartKits.Enabled = false;
        pub.fCopyDataStat.lblStat.Text = "Copying Part Kit Parts";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkPartKitPart.Enabled = true;
        if(CID != 0) {
          // Part kit parts, ordered by PartKitPartID.
          sQuery = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " ORDER BY PartKitPartID";
        } else {
          sQuery = "SELECT * FROM tblPartKitPart ORDER BY PartKitPartID";
        }
        j = copy.counts.PKPCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            pkitpart = new rw.dll.cPartKit.PartKitPart();
            pub.cPartKit.GetPartKitPartDataSet(ref pkitpart, rd);
            pub.cPartKit.SavePartKitPart(pkitpart.CID, ref pkitpart, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPartKitPartCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkPartKitPart.Checked = true;
        pub.fCopyDataStat.chkPartKitPart.Enabled = false;
        pub.fCopyDataStat.lblStat.Text = "Copying Part Kit Labors";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkPartKitLabor.Enabled = true;
        if(CID != 0) {
          // Part kit labors share the KitLabor type with the labor kit labors above, but they are
          // read from tblPartKitLabor and saved through cPartKit.
          sQuery = "SELECT * FROM tblPartKitLabor WHERE CID = " + CID + " ORDER BY PartKitLaborID";
        } else {
          sQuery = "SELECT * FROM tblPartKitLabor ORDER BY PartKitLaborID";
        }
        j = copy.counts.PKLCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            pklabor = new rw.dll.cLabor.KitLabor();
            pub.cPartKit.GetPartKitLaborDataSet(ref pklabor, rd);
            pub.cPartKit.SavePartKitLabor(pklabor.CID, ref pklabor, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPartKitLaborCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkPartKitLabor.Checked = true;
        pub.fCopyDataStat.chkPartKitLabor.Enabled = false;
        // Reached when the last section, part kit labors, finishes without an exception.
        rtn = true;
      } catch(Exception e) {
        pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
      }

      return(rtn);
    }

    /// <summary>
    /// Copies suppliers, supplier statistics, orders, purchase orders, supplier invoices, credit
    /// memos, supplier payments and part cores. Suppliers and their statistics are read from
    /// rwCnnHx but saved into both destination databases. Orders and cores run twice, rwCnnHx into
    /// copy.cnnHx and then rwCnn into copy.cnn. Purchase orders move from rwCnn to copy.cnn only,
    /// and invoices, credit memos and payments from rwCnnHx to copy.cnnHx only. An exception ends
    /// the method with false.
    /// </summary>
    public bool CopySupp(int CID, int CompanyID) {
      bool rtn = false;

      OleDbCommand cmd = null;
      OleDbDataReader rd = null;
      int j = 0;
      string sQuery = null;

      rw.dll.cSupplier.Supplier suppl;
      rw.dll.cSupplier.SupplierStat suppst;
      rw.dll.cOrder.Order ord;
      rw.dll.cOrder.Order ordhx;
      rw.dll.cPO.PurchaseOrder po;
      rw.dll.cInvoice.SupplierInvoice inv;
      rw.dll.cCredit.CreditMemo cm;
      rw.dll.cSuppPay.SupplierPayment pay;
      rw.dll.cPartCore.PartCore core;
      rw.dll.cPartCore.PartCore corehx;

      try {
        //Suppliers
        pub.fCopyDataStat.lblStat.Text = "Copying Suppliers";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkSupp.Enabled = true;
        if(CID != 0) {
          // Suppliers are filtered by CID alone, and CID 0 drops the WHERE clause.
          sQuery = "SELECT * FROM tblSupplier WHERE CID = " + CID + " ORDER BY SupplierID";
        } else {
          sQuery = "SELECT * FROM tblSupplier ORDER BY SupplierID";
        }
        j = copy.counts.SuppCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Read from rwCnnHx, where GetCopyCounts counted them.
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            suppl = new rw.dll.cSupplier.Supplier();
            pub.cSupp.GetSupplierDataSet(ref suppl, rd);
            // Saved with both copy.cnn and copy.cnnHx, in line with DeleteAll clearing tblSupplier
            // in both.
            pub.cSupp.SaveSupplier(suppl.CID, ref suppl, copy.cnn, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbSuppCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkSupp.Checked = true;
        pub.fCopyDataStat.chkSupp.Enabled = false;
        pub.fCopyDataStat.lblStat.Text = "Copying Supplier Statistics";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkSuppStat.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Supplier statistics narrow strictly by company when CompanyID is not 0.
            sQuery = "SELECT * FROM tblSuppStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, SupplierID";
          } else {
            sQuery = "SELECT * FROM tblSuppStat WHERE CID = " + CID + " ORDER BY CompanyID, SupplierID";
          }
        } else {
          sQuery = "SELECT * FROM tblSuppStat ORDER BY CompanyID, SupplierID";
        }
        j = copy.counts.SuppStatCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            suppst = new rw.dll.cSupplier.SupplierStat();
            pub.cSupp.GetSupplierStatDataSet(ref suppst, rd);
            // Like suppliers, each statistic row is given both destination connections, after a
            // false flag.
            pub.cSupp.SaveSupplierStat(suppst.CID, suppst.CompanyID, ref suppst, false, copy.cnn, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbSuppStatCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkSuppStat.Checked = true;
        pub.fCopyDataStat.chkSuppStat.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Orders";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkOrder.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Orders use the strict company filter, with one query text for the Hx pass and then
            // the current pass.
            sQuery = "SELECT * FROM tblOrders WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, OrderID";
          } else {
            sQuery = "SELECT * FROM tblOrders WHERE CID = " + CID + " ORDER BY CompanyID, OrderID";
          }
        } else {
          sQuery = "SELECT * FROM tblOrders ORDER BY CompanyID, OrderID";
        }
        // Hx pass first, sized by OrderCountHx.
        j = copy.counts.OrderCountHx;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            ordhx = new rw.dll.cOrder.Order();
            // Both passes hand the fill pub.rwCnn.cnn as well as the reader, so the fill for an Hx
            // row also receives the current source connection while its reader is open on rwCnnHx.
            pub.cOrder.GetOrderDataSet(ref ordhx, rd, pub.rwCnn.cnn);
            // Hx orders are saved to copy.cnnHx, given twice, with the first flag true; the
            // current pass below passes false there.
            pub.cOrder.SaveOrder(ordhx.CID, ordhx.CompanyID, ref ordhx, copy.cnnHx, copy.cnnHx, true, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            // During the Hx pass the box shows "j/0".
            pub.fCopyDataStat.tbOrderCur.Text = j.ToString() + "/0";
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        j = copy.counts.OrderCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Current pass with the same sQuery on rwCnn, sized by OrderCount.
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            ord = new rw.dll.cOrder.Order();
            pub.cOrder.GetOrderDataSet(ref ord, rd, pub.rwCnn.cnn);
            pub.cOrder.SaveOrder(ord.CID, ord.CompanyID, ref ord, copy.cnn, copy.cnn, false, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            // Left of the slash is the Hx count, not the number of Hx rows saved.
            pub.fCopyDataStat.tbOrderCur.Text = copy.counts.OrderCountHx.ToString() + "/" + j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkOrder.Checked = true;
        pub.fCopyDataStat.chkOrder.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Purchase Orders";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkPO.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Purchase orders use the strict company filter; they are read from rwCnn and saved to
            // copy.cnn only.
            sQuery = "SELECT * FROM tblPO WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, POID";
          } else {
            sQuery = "SELECT * FROM tblPO WHERE CID = " + CID + " ORDER BY CompanyID, POID";
          }
        } else {
          sQuery = "SELECT * FROM tblPO ORDER BY CompanyID, POID";
        }
        j = copy.counts.POCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            po = new rw.dll.cPO.PurchaseOrder();
            pub.cPO.GetPODataSet(ref po, rd);
            pub.cPO.SavePO(po.CID, po.CompanyID, ref po, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPOCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkPO.Checked = true;
        pub.fCopyDataStat.chkPO.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Supplier Invoices";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkSuppInv.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Supplier invoices use the strict company filter.
            sQuery = "SELECT * FROM tblInvoice WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, InvoiceID";
          } else {
            sQuery = "SELECT * FROM tblInvoice WHERE CID = " + CID + " ORDER BY CompanyID, InvoiceID";
          }
        } else {
          sQuery = "SELECT * FROM tblInvoice ORDER BY CompanyID, InvoiceID";
        }
        j = copy.counts.InvCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Read from rwCnnHx and saved into copy.cnnHx only.
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            inv = new rw.dll.cInvoice.SupplierInvoice();
            pub.cInvoice.GetInvoiceDataSet(ref inv, rd);
            pub.cInvoice.SaveInvoice(inv.CID, inv.CompanyID, ref inv, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbInvCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkSuppInv.Checked = true;
        pub.fCopyDataStat.chkSuppInv.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Credit Memos";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkCredit.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Credit memos take the same Hx-only path as invoices.
            sQuery = "SELECT * FROM tblCreditMemo WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, CreditMemoID";
          } else {
            sQuery = "SELECT * FROM tblCreditMemo WHERE CID = " + CID + " ORDER BY CompanyID, CreditMemoID";
          }
        } else {
          sQuery = "SELECT * FROM tblCreditMemo ORDER BY CompanyID, CreditMemoID";
        }
        j = copy.counts.CMCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            cm = new rw.dll.cCredit.CreditMemo();
            pub.cCredit.GetCreditMemoDataSet(ref cm, rd);
            // Saved to copy.cnnHx, where DeleteAll has cleared tblCreditMemo.
            pub.cCredit.SaveCreditMemo(cm.CID, cm.CompanyID, ref cm, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbCreditCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkCredit.Checked = true;
        pub.fCopyDataStat.chkCredit.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Supplier Payments";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkSuppPay.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Supplier payments come from tblSuppPay, ordered by CompanyID and then PaymentID, and
            // stay on the Hx side.
            sQuery = "SELECT * FROM tblSuppPay WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, PaymentID";
          } else {
            sQuery = "SELECT * FROM tblSuppPay WHERE CID = " + CID + " ORDER BY CompanyID, PaymentID";
          }
        } else {
          sQuery = "SELECT * FROM tblSuppPay ORDER BY CompanyID, PaymentID";
        }
        j = copy.counts.SuppPayCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            pay = new rw.dll.cSuppPay.SupplierPayment();
            pub.cSuppPay.GetSuppPayDataSet(ref pay, rd);
            pub.cSuppPay.SaveSuppPay(pay.CID, pay.CompanyID, ref pay, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbSuppPayCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkSuppPay.Checked = true;
        pub.fCopyDataStat.chkSuppPay.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Part Cores";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkPartCore.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            sQuery = "SELECT * FROM tblPartCore WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CompanyID, PartCoreID";
          } else {
            sQuery = "SELECT * FROM tblPartCore WHERE CID = " + CID + " ORDER BY CompanyID, PartCoreID";
          }
        } else {
          sQuery = "SELECT * FROM tblPartCore ORDER BY CompanyID, PartCoreID";
        }
        // Cores: Hx pass first, sized by CoreCountHx.
        j = copy.counts.CoreCountHx;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnHx.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            corehx = new rw.dll.cPartCore.PartCore();
            pub.cPartCore.GetPartCoreDataSet(ref corehx, rd);
            // Hx cores go to copy.cnnHx, given twice.
            pub.cPartCore.SavePartCore(corehx.CID, corehx.CompanyID, ref corehx, copy.cnnHx, copy.cnnHx, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPartCoreCur.Text = j.ToString() + "/0";
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        j = copy.counts.CoreCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnn.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            core = new rw.dll.cPartCore.PartCore();
            pub.cPartCore.GetPartCoreDataSet(ref core, rd);
            // Current cores go to copy.cnn, given twice.
            pub.cPartCore.SavePartCore(core.CID, core.CompanyID, ref core, copy.cnn, copy.cnn, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            // Pairs the Hx count with the running current count.
            pub.fCopyDataStat.tbPartCoreCur.Text = copy.counts.CoreCountHx.ToString() + "/" + j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkPartCore.Checked = true;
        pub.fCopyDataStat.chkPartCore.Enabled = false;


        // Reached only when every section, both core passes included, ends without an exception.
        rtn = true;
      } catch(Exception e) {
        pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
      }

      return(rtn);
    }

    /// <summary>
    /// Copies the image tables (vehicle photo images, imaging, PDF and signatures) from rwCnnImg
    /// into copy.cnnImg, then messages from rwCnnMsg into copy.cnnMsg. The image queries keep
    /// CompanyID 0 rows alongside the chosen company's, while messages are filtered on CID alone.
    /// CopyData runs this step last, so iCount reaches its final value here.
    /// </summary>
    public bool CopyImgMsg(int CID, int CompanyID) {
      bool rtn = false;

      OleDbCommand cmd = null;
      OleDbDataReader rd = null;
      int j = 0;
      string sQuery = null;

      rw.dll.cVehPhotoPic.VehiclePhotoPic vpp;
      rw.dll.cImaging.Imaging img;
      rw.dll.cPaperless.Paperless pdf;
      rw.dll.cSig.Signature sig;
      rw.dll.cMsg.Message msg;

      try {
        pub.fCopyDataStat.lblStat.Text = "Copying Vehicle Photo Images";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkVehPotoPic.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // With CID 7 and CompanyID 2 the filter is "CID = 7 AND (CompanyID = 2 OR CompanyID =
            // 0)", ordered by CompanyID and then VehPhotoID.
            sQuery = "SELECT * FROM tblVehPhotoPic WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ORDER BY CompanyID, VehPhotoID";
          } else {
            sQuery = "SELECT * FROM tblVehPhotoPic WHERE CID = " + CID + " ORDER BY CompanyID, VehPhotoID";
          }
        } else {
          sQuery = "SELECT * FROM tblVehPhotoPic ORDER BY CompanyID, VehPhotoID";
        }
        j = copy.counts.VehPhotoPicCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          // Read from the image source rwCnnImg.
          cmd = new OleDbCommand(sQuery, pub.rwCnnImg.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            vpp = new rw.dll.cVehPhotoPic.VehiclePhotoPic();
            pub.cVehPhotoPic.GetVehPhotoPicDataSet(ref vpp, rd);
            // Saved to copy.cnnImg, which DeleteAll has emptied of tblVehPhotoPic.
            pub.cVehPhotoPic.SaveVehPhotoPic(vpp.CID, vpp.CompanyID, ref vpp, copy.cnnImg, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbVehPhotoPicCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkVehPotoPic.Checked = true;
        pub.fCopyDataStat.chkVehPotoPic.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Imaging Images";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkImaging.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Imaging rows use the same company-or-0 filter.
            sQuery = "SELECT * FROM tblImaging WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ORDER BY CompanyID, ImagingID";
          } else {
            sQuery = "SELECT * FROM tblImaging WHERE CID = " + CID + " ORDER BY CompanyID, ImagingID";
          }
        } else {
          sQuery = "SELECT * FROM tblImaging ORDER BY CompanyID, ImagingID";
        }
        j = copy.counts.ImagingCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnImg.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            img = new rw.dll.cImaging.Imaging();
            pub.cImage.GetImagingDataSet(ref img, rd);
            // Saved into copy.cnnImg.
            pub.cImage.SaveImaging(img.CID, img.CompanyID, ref img, copy.cnnImg, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbImagingCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkImaging.Checked = true;
        pub.fCopyDataStat.chkImaging.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying PDF Images";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkPDF.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // PDF rows use the company-or-0 filter and are ordered by CompanyID and then ROListID.
            sQuery = "SELECT * FROM tblPDF WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ORDER BY CompanyID, ROListID";
          } else {
            sQuery = "SELECT * FROM tblPDF WHERE CID = " + CID + " ORDER BY CompanyID, ROListID";
          }
        } else {
          sQuery = "SELECT * FROM tblPDF ORDER BY CompanyID, ROListID";
        }
        j = copy.counts.PDFCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnImg.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            pdf = new rw.dll.cPaperless.Paperless();
            pub.cPaperless.GetPaperlessDataSet(ref pdf, rd);
            // Saved into copy.cnnImg.
            pub.cPaperless.SavePaperless(pdf.CID, pdf.CompanyID, ref pdf, copy.cnnImg, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbPDFCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkPDF.Checked = true;
        pub.fCopyDataStat.chkPDF.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Signatures Images";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkSig.Enabled = true;
        if(CID != 0) {
          if(CompanyID != 0) {
            // Signatures use the company-or-0 filter, ordered by SigID.
            sQuery = "SELECT * FROM tblSig WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ORDER BY CompanyID, SigID";
          } else {
            sQuery = "SELECT * FROM tblSig WHERE CID = " + CID + " ORDER BY CompanyID, SigID";
          }
        } else {
          sQuery = "SELECT * FROM tblSig ORDER BY CompanyID, SigID";
        }
        j = copy.counts.SigCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnImg.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            sig = new rw.dll.cSig.Signature();
            pub.cSig.GetSigDataSet(ref sig, rd);
            // Saved into copy.cnnImg.
            pub.cSig.SaveSig(sig.CID, sig.CompanyID, ref sig, copy.cnnImg, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbSigCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkSig.Checked = true;
        pub.fCopyDataStat.chkSig.Enabled = false;

        pub.fCopyDataStat.lblStat.Text = "Copying Msg Images";
        System.Windows.Forms.Application.DoEvents();
        pub.fCopyDataStat.chkMsg.Enabled = true;
        if(CID != 0) {
          // Messages: CID-only filter, ordered by MsgID, read from rwCnnMsg.
          sQuery = "SELECT * FROM tblMsg WHERE CID = " + CID + " ORDER BY MsgID";
        } else {
          sQuery = "SELECT * FROM tblMsg ORDER BY MsgID";
        }
        j = copy.counts.MsgCount;
        if(j != 0) {
          pub.fCopyDataStat.pbCurrent.Maximum = j;
          pub.fCopyDataStat.tbTotal.Text = j.ToString();
          j = 0;
          cmd = new OleDbCommand(sQuery, pub.rwCnnMsg.cnn);
          rd = cmd.ExecuteReader();
          //Loop through the result set and save to the new database
          while(rd.Read()) {
            msg = new rw.dll.cMsg.Message();
            pub.cMsg.GetMsgDataSet(ref msg, rd);
            // Saved by CID alone into copy.cnnMsg.
            pub.cMsg.SaveMsg(msg.CID, ref msg, copy.cnnMsg, false, ref pub.err);
            j = j + 1;
            pub.fCopyDataStat.pbCurrent.Value = j;
            pub.fCopyDataStat.tbCurrent.Text = j.ToString();
            pub.fCopyDataStat.tbMsgCur.Text = j.ToString();
            if(pub.fCopyDataStat.pbCurrent.Maximum != 0) {
              pub.fCopyDataStat.lblCurrentPercent.Text = (((float)j / (float)pub.fCopyDataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
            }
            iCount = iCount + 1;
            pub.fCopyDataStat.pbTotal.Value = iCount;
            pub.fCopyDataStat.tbTotalCur.Text = iCount.ToString();
            if(iTotal != 0) {
              pub.fCopyDataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
            }
            System.Windows.Forms.Application.DoEvents();
          }

          pub.sdr_sql.CloseRead(cmd, rd);
        }
        pub.fCopyDataStat.chkMsg.Checked = true;
        pub.fCopyDataStat.chkMsg.Enabled = false;

        // Reached only after the message section, the last of the whole run, ends without an
        // exception.
        rtn = true;
      } catch(Exception e) {
        pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
      }

      return(rtn);
    }

    /// <summary>
    /// Reshapes the destination tbl_StoreSalesHx so that it has a StoreN column for each company in
    /// arrCo from index 1 on, where N is that company's CompanyID. It first drops Store2, Store3
    /// and Store4, then probes each company's column with a SELECT and adds the column only when
    /// the probe throws. Example: with CompanyIDs 2 and 5 at indexes 1 and 2, Store2 is dropped and
    /// added back, Store5 is added if missing, and Store3 and Store4 stay dropped.
    /// </summary>
    public void CreateStoreSalesHxColumns(rw.dll.cCompany.Company[] arrCo, OleDbConnection cnn) {
      string sQuery = null;
      string serr = null;
      OleDbCommand cmd = null;
      OleDbDataReader rd = null;

      // The three drops share one try, so if one of them throws, the drops after it are skipped;
      // errors the helper reports through serr instead of throwing stay in that local.
      try {
        sQuery = "ALTER TABLE tbl_StoreSalesHx DROP COLUMN Store2";
        pub.sdr_sql.ExecuteQuery(sQuery, cnn, true, false, ref serr);
        sQuery = "ALTER TABLE tbl_StoreSalesHx DROP COLUMN Store3";
        pub.sdr_sql.ExecuteQuery(sQuery, cnn, true, false, ref serr);
        sQuery = "ALTER TABLE tbl_StoreSalesHx DROP COLUMN Store4";
        pub.sdr_sql.ExecuteQuery(sQuery, cnn, true, false, ref serr);
      } catch { }

      // A null company array leaves the table with the three columns dropped and nothing added.
      if(arrCo != null) {
        // The loop starts at index 1, so arrCo[0] gets no column probe.
        for(int i = 1; i <= arrCo.Length - 1; i++) {
          int CoID = arrCo[i].CompanyID;
          try {
            // The probe selects only the one column; if the column exists the reader opens, and
            // the catch that adds it is not entered.
            sQuery = "SELECT Store" + CoID + " FROM tbl_StoreSalesHx";
            cmd = new OleDbCommand(sQuery, cnn);
            // pub.COMMAND_TIMEOUT sets the probe's time limit.
            cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
            rd = cmd.ExecuteReader();
            // Only the probe's success matters, so the reader is closed at once without reading a
            // row.
            rd.Close();
          } catch {
            // The column's type depends on the provider named in the connection string: one
            // containing "SQLOLEDB", the SQL Server OLE DB provider, gets "ALTER TABLE
            // tbl_StoreSalesHx ADD Store5 MONEY" for CompanyID 5, and any other gets "ALTER TABLE
            // tbl_StoreSalesHx ADD COLUMN Store5 SINGLE".
            if(cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
              sQuery = "ALTER TABLE tbl_StoreSalesHx ADD Store" + CoID + " MONEY";
            } else {
              sQuery = "ALTER TABLE tbl_StoreSalesHx ADD COLUMN Store" + CoID + " SINGLE";
            }
            // An error that the helper reports through serr does not stop the loop from going on
            // to the next company.
            pub.sdr_sql.ExecuteQuery(sQuery, cnn, false, false, ref serr);
          }
        }
      }
    }

    /// <summary>
    /// Empties the destination tables before copying, with one DELETE per table per connection, in
    /// the order listed. Each table is cleared on the connections given with it: most settings and
    /// library tables on cnn, time clock and several financial and Hx tables on cnnHx, tables the
    /// copy saves into both databases on both, images on cnnImg and messages on cnnMsg. There is no
    /// try block, so an exception from the helper reaches CopyData's catch.
    /// </summary>
    private void DeleteAll(OleDbConnection cnn, OleDbConnection cnnHx, OleDbConnection cnnImg, OleDbConnection cnnMsg) {
      pub.fCopyDataStat.lblStat.Text = "Deleting Data from Destination Database";
      System.Windows.Forms.Application.DoEvents();

      //Settings
      DeleteTable("tbl_Account", cnn);
      // Settings tables are cleared in cnn, apart from time clock rows in cnnHx and employees in
      // both.
      DeleteTable("tbl_AudioVisual", cnn);
      DeleteTable("tbl_Colors", cnn);
      DeleteTable("tbl_CRM", cnn);
      DeleteTable("tbl_DailyReports", cnn);
      DeleteTable("tbl_Defaults", cnn);
      DeleteTable("tbl_Epicor", cnn);
      DeleteTable("tbl_Goals", cnn);
      DeleteTable("tbl_Holiday", cnn);
      DeleteTable("tbl_InspectQst", cnn);
      DeleteTable("tbl_InspectCat", cnn);
      DeleteTable("tbl_ItemCat", cnn);
      DeleteTable("tbl_LaborMatrix", cnn);
      DeleteTable("tbl_License", cnn);
      DeleteTable("tbl_Links", cnn);
      DeleteTable("tbl_Marketing", cnn);
      DeleteTable("tbl_Markup", cnn);
      DeleteTable("tbl_Misc", cnn);
      DeleteTable("tbl_OilSticker", cnn);
      DeleteTable("tbl_Options", cnn);
      DeleteTable("tbl_OptionsRO", cnn);
      DeleteTable("tbl_OptionsSI", cnn);
      DeleteTable("tbl_PartMatrix", cnn);
      DeleteTable("tbl_Paymethod", cnn);
      DeleteTable("tbl_Pricing", cnn);
      DeleteTable("tbl_Printing", cnn);
      DeleteTable("tbl_Reports", cnn);
      DeleteTable("tbl_ReportCat", cnn);
      DeleteTable("tbl_Security", cnn);
      DeleteTable("tbl_ServRemTemp", cnn);
      DeleteTable("tbl_SMS", cnn);
      DeleteTable("tbl_StatsStore", cnn);
      DeleteTable("tbl_StatsSW", cnn);
      DeleteTable("tbl_StoreSalesHx", cnn);
      DeleteTable("tbl_Tax", cnn);
      DeleteTable("tbl_TireEstSet", cnn);
      DeleteTable("tbl_TireMatrix", cnn);
      DeleteTable("tbl_Var", cnn);
      DeleteTable("tbl_WebSet", cnn);
      // Time clock rows are cleared in cnnHx alone, the only place CopySettings saves them.
      DeleteTable("tbl_TimeClock", cnnHx);
      // Two connections clear tbl_Emp in both databases, matching CopySettings saving each
      // employee to both.
      DeleteTable("tbl_Emp", cnn, cnnHx);

      //Library
      DeleteTable("tblGroups", cnn);
      // The kit child tables tblPartKitLabor, tblLaborKitLabor and tblPartKitPart are deleted
      // before tblPartKit and tblLaborKit, and part statistics and interchange before tblPart.
      DeleteTable("tblPartKitLabor", cnn);
      DeleteTable("tblLaborKitLabor", cnn);
      DeleteTable("tblPartKitPart", cnn);
      DeleteTable("tblPartKit", cnn);
      DeleteTable("tblLaborKit", cnn);
      DeleteTable("tblLabor", cnn);
      DeleteTable("tblPartStat", cnn);
      DeleteTable("tblPartInterchange", cnn);
      DeleteTable("tblPart", cnn);
      DeleteTable("tblSubletStat", cnn);
      DeleteTable("tblSublet", cnn);
      DeleteTable("tblMiscPart", cnn);
      DeleteTable("tblFluidStat", cnn);
      DeleteTable("tblFluid", cnn);
      DeleteTable("tblTireStat", cnn);
      DeleteTable("tblTire", cnn);

      //Customers and repair orders
      DeleteTable("tblSchedule", cnn);
      // Repair order details, lines and revisions are cleared before tblROList, and vehicles
      // before tblCustomer; tables the copy keeps in both databases are cleared in both.
      DeleteTable("tblROListDet", cnn, cnnHx);
      DeleteTable("tblROLine", cnn, cnnHx);
      DeleteTable("tblRORevise", cnn, cnnHx);
      // tblHistoryList is cleared in the Hx destination only.
      DeleteTable("tblHistoryList", cnnHx);
      DeleteTable("tblROList", cnn, cnnHx);
      DeleteTable("tblServRemLabor", cnnHx);
      DeleteTable("tblVehPhoto", cnnHx);
      // tblVehDet is cleared in cnn only, the database that receives the second vehicle save, made
      // after the vehicle details are loaded.
      DeleteTable("tblVehDet", cnn);
      DeleteTable("tblVehicle", cnn, cnnHx);
      DeleteTable("tblCashTrans", cnnHx);
      DeleteTable("tblPayment", cnnHx);
      DeleteTable("tblCustomer", cnn, cnnHx);

      //Suppliers
      DeleteTable("tblOrders", cnn, cnnHx);
      // Purchase orders are cleared in cnn only; invoices, credit memos and supplier payments in
      // cnnHx only.
      DeleteTable("tblPO", cnn);
      DeleteTable("tblInvoice", cnnHx);
      DeleteTable("tblCreditMemo", cnnHx);
      DeleteTable("tblPartCore", cnn, cnnHx);
      DeleteTable("tblSuppHistoryList", cnnHx);
      DeleteTable("tblSuppPay", cnnHx);
      DeleteTable("tblSuppStat", cnn, cnnHx);
      DeleteTable("tblSupplier", cnn, cnnHx);

      // Company and corporate rows are deleted after every other cnn and cnnHx table, in both
      // databases, and CopySettings later saves both into both.
      DeleteTable("tbl_Company", cnn, cnnHx);
      DeleteTable("tbl_Corp", cnn, cnnHx);

      //Images and messages
      DeleteTable("tblImaging", cnnImg);
      // Image tables and messages each have their own destination connection.
      DeleteTable("tblPDF", cnnImg);
      DeleteTable("tblVehPhotoPic", cnnImg);
      DeleteTable("tblSig", cnnImg);
      DeleteTable("tblMsg", cnnMsg);
    }

    /// <summary>
    /// Runs "DELETE FROM &lt;table&gt;" once on each connection given; params lets one call clear
    /// the same table in both cnn and cnnHx, and with no connections nothing runs.
    /// </summary>
    private void DeleteTable(string table, params OleDbConnection[] cnns) {
      // The table name is concatenated into the statement; the only caller, DeleteAll, passes
      // constant names.
      string sQuery = "DELETE FROM " + table;

      foreach(OleDbConnection cnn in cnns) {
        // Any error the helper records goes into pub.err; nothing returned is checked here.
        pub.sdr_sql.ExecuteQuery(sQuery, cnn, false, false, ref pub.err);
      }
    }

    /// <summary>
    /// Sum of all source row counts, built in GetCopyCounts and used as the denominator of the
    /// overall percentage; pbTotal's maximum is this plus 18.
    /// </summary>
    private int iTotal = 0;
    /// <summary>
    /// Rows saved so far by all row loops in the current run, reset at the start of CopyData;
    /// pbTotal's Value is set to it after every row.
    /// </summary>
    private int iCount = 0;

    //Declare Structures
    public CopyJob copy;

    /// <summary>
    /// Per-run configuration and state. CopyData opens and closes the four OleDbConnection fields,
    /// GetCopyCounts fills counts, and Start records when the run began. Because copy is a field
    /// holding a struct, assignments such as copy.counts.GroupCount = ... change the stored value
    /// in place rather than a copy of it.
    /// </summary>
    public struct CopyJob {
      /// <summary>
      /// Filled once per run by GetCopyCounts and read by the Copy methods to size the bars and
      /// skip empty tables.
      /// </summary>
      public Counts counts;
      public bool SQLServer;
      public DateTime Start;
      public DateTime End;

      public string cnnStr;
      public string cnnStrHx;
      public string cnnStrImg;
      public string cnnStrMsg;

      /// <summary>
      /// Destination connections: cnn and cnnHx receive most data, cnnImg the images and cnnMsg the
      /// messages. Their connection strings must be set before CopyData opens them.
      /// </summary>
      public OleDbConnection cnn;
      public OleDbConnection cnnHx;
      public OleDbConnection cnnImg;
      public OleDbConnection cnnMsg;

      public bool ImportData;
      public int OldCoID;
      public int NewCoID;
      public bool ImportSettings;
      public bool ImportCust;
      public bool ImportLabor;
      public bool ImportFluids;
      public bool ImportMiscParts;
      public bool ImportParts;
      public bool ImportSublet;
      public bool ImportTires;
      public bool ImportSupplier;
    }

    /// <summary>
    /// Row counts for each source table. A name ending in Hx holds the rwCnnHx count of a table
    /// present in both sources and is paired with the rwCnn count of the same name without Hx; the
    /// Copy methods run the Hx pass first.
    /// </summary>
    public struct Counts {
      public int TimeClockCount;
      public int GroupCount;
      public int MPCount;
      public int LaborCount;
      public int SubletCount;
      public int SubletStatCount;
      public int FluidCount;
      public int FluidStatCount;
      public int PartCount;
      public int PartStatCount;
      public int PartInterCount;
      public int TireCount;
      public int TireStatCount;
      public int LKCount;
      public int LKLCount;
      public int PKCount;
      public int PKPCount;
      public int PKLCount;
      public int SuppCount;
      public int SuppStatCount;
      /// <summary>
      /// OrderCount and OrderCountHx form one such pair, shown on the form as Hx over current, for
      /// example "5/3".
      /// </summary>
      public int OrderCount;
      public int OrderCountHx;
      public int POCount;
      public int InvCount;
      public int CMCount;
      public int SuppPayCount;
      public int CoreCount;
      public int CoreCountHx;
      /// <summary>
      /// CustCount is taken on rwCnnHx even though it has no Hx suffix; the suffix marks only
      /// tables counted on both sources.
      /// </summary>
      public int CustCount;
      public int VehCount;
      public int VehDetCount;
      public int VehPhotoCount;
      public int ServRemLaborCount;
      public int SchedCount;
      public int PaymentCount;
      public int CashTransCount;
      /// <summary>
      /// The four repair order pairs, ROCount through ROLineCountHx, each drive two passes in
      /// CopyCust.
      /// </summary>
      public int ROCount;
      public int ROCountHx;
      public int RODetCount;
      public int RODetCountHx;
      public int RORevCount;
      public int RORevCountHx;
      public int ROLineCount;
      public int ROLineCountHx;
      public int VehPhotoPicCount;
      public int ImagingCount;
      public int PDFCount;
      public int SigCount;
      public int SigCountROTable;
      public int SigCountPayTable;
      public int MsgCount;
    }
  }
}
