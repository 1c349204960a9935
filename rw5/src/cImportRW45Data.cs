/*
 * Copies a company's data from two source databases into four destination databases while a status
 * form shows progress. ImportRW45Data opens all six connections and, if asked, clears earlier
 * imported data. It then calls GetImportCounts, which fills the per-table totals on the form and
 * sums them into iTotal; that sum then sizes the overall progress bar. Next it copies settings and
 * runs the library, supplier, customer and picture steps in a fixed order before closing the
 * connections. The AllAtOnce flag links both methods: it hides the RO detail, revision and line
 * rows on the form, and those rows are then not counted.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using ATSSecurePostUILib;

namespace rw5
{
    public partial class cImportRW45Data
    {
        private string Var1;
        private string Var2;
        private string Var3;
        private string TireVar;

        /// <summary>
        /// Runs the whole import and returns true only when every step, from opening the
        /// connections to closing them, finishes without an exception. Any exception is handed to
        /// TrapError, and the method then returns false. convertSet is passed by ref so the caller
        /// sees the Start and End times and the counts written into it.
        /// </summary>
        public bool ImportRW45Data(ref ConvertSettings convertSet)
        {
            bool rtn = false;
            bool Dest_open = false;
            bool DestHx_open = false;
            bool DestImg_open = false;
            bool DestMsg_open = false;

            // Both counters are reset so that a second run in the same session starts from zero.
            // GetImportCounts only ever adds to iTotal, so skipping this reset would carry over
            // the total from an earlier run.
            iTotal = 0;
            iCount = 0;

            // A new status form is built on every call and shown as a child of the application's
            // MDI owner. Its controls are filled by GetImportCounts and the import steps, and it
            // is closed near the end whether the import succeeded or failed.
            pub.fImportRW45DataStat = new fImportRW45DataStat();
            pub.fImportRW45DataStat.MdiParent = pub.app.Owner;
            pub.fImportRW45DataStat.Show();

            if (convertSet.AllAtOnce == true)
            {
                // In all-at-once mode the RO detail, revision and line totals are never counted,
                // so their check boxes and text boxes are hidden. The customer group box is
                // shortened by 50 pixels and the image group box moved up by the same 50, which
                // closes the gap the hidden rows leave.
                pub.fImportRW45DataStat.chkRODet.Visible = false;
                pub.fImportRW45DataStat.tbRODetCur.Visible = false;
                pub.fImportRW45DataStat.tbRODetTot.Visible = false;
                pub.fImportRW45DataStat.chkRORev.Visible = false;
                pub.fImportRW45DataStat.tbRORevCur.Visible = false;
                pub.fImportRW45DataStat.tbRORevTot.Visible = false;
                pub.fImportRW45DataStat.chkROLine.Visible = false;
                pub.fImportRW45DataStat.tbROLineCur.Visible = false;
                pub.fImportRW45DataStat.tbROLineTot.Visible = false;
                pub.fImportRW45DataStat.gbCust.Height = pub.fImportRW45DataStat.gbCust.Height - 50;
                pub.fImportRW45DataStat.gbImg.Top = pub.fImportRW45DataStat.gbImg.Top - 50;
            }

            // Lets the newly shown form paint before the long-running work below ties up the UI
            // thread.
            Application.DoEvents();

            // Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;

            // CID and CompanyID are copied into members because GetImportCounts and the delete
            // statements below read these members, not convertSet.
            CID = convertSet.CID;
            CompanyID = convertSet.CompanyID;
            // The start time is kept in convertSet for the caller and shown on the form; End is
            // set only when the import finishes without an exception.
            convertSet.Start = DateTime.Now;
            pub.fImportRW45DataStat.tbStart.Text = convertSet.Start.ToString();

            try
            {
                // The two source connections are opened directly. Each of the four destination
                // connections goes through OpenCnn with its own flag variable, and the same
                // variable is handed to the matching CloseCnn call after the import.
                convertSet.cnnRWSource.cnn.Open();
                convertSet.cnnRWImgSource.cnn.Open();
                pub.sdr_sql.OpenCnn(convertSet.cnnRWDest.cnn, ref Dest_open, false);
                pub.sdr_sql.OpenCnn(convertSet.cnnRWHxDest.cnn, ref DestHx_open, false);
                pub.sdr_sql.OpenCnn(convertSet.cnnRWImgDest.cnn, ref DestImg_open, false);
                pub.sdr_sql.OpenCnn(convertSet.cnnRWMsgDest.cnn, ref DestMsg_open, false);

                if (convertSet.Delete == true)
                {
                    // When Delete is set, data from earlier imports is removed from all four
                    // destinations before anything is counted or copied.
                    DeleteAllImport(convertSet.cnnRWDest.cnn, convertSet.cnnRWHxDest.cnn, convertSet.cnnRWImgDest.cnn, convertSet.cnnRWMsgDest.cnn);
                }

                // Must run before the progress bar is sized below, because it is what builds
                // iTotal.
                GetImportCounts(ref convertSet);

                ImportSettings(convertSet);               
                // remove previous settings
                if (convertSet.cnnRWDest.cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    // These deletes run only when the destination connection string contains
                    // SQLOLEDB, and the IndexOf match is case-sensitive. They remove every row in
                    // the six tables whose CID differs from the current one, so after
                    // ImportSettings only the current CID's rows are left. For example, with CID 7
                    // the first statement is DELETE FROM tbl_Epicor WHERE NOT CID = 7. Each
                    // statement reports through pub.err.
                    string s = "DELETE FROM tbl_Epicor WHERE NOT CID = " + CID;
                    pub.sdr_sql.ExecuteQuery(s, convertSet.cnnRWDest.cnn, false, false, ref pub.err);
                    s = "DELETE FROM tbl_ItemCat WHERE NOT CID = " + CID;
                    pub.sdr_sql.ExecuteQuery(s, convertSet.cnnRWDest.cnn, false, false, ref pub.err);
                    s = "DELETE FROM tbl_Reports WHERE NOT CID = " + CID;
                    pub.sdr_sql.ExecuteQuery(s, convertSet.cnnRWDest.cnn, false, false, ref pub.err);
                    s = "DELETE FROM tbl_Security WHERE NOT CID = " + CID;
                    pub.sdr_sql.ExecuteQuery(s, convertSet.cnnRWDest.cnn, false, false, ref pub.err);
                    s = "DELETE FROM tbl_SMS WHERE NOT CID = " + CID;
                    pub.sdr_sql.ExecuteQuery(s, convertSet.cnnRWDest.cnn, false, false, ref pub.err);
                    s = "DELETE FROM tbl_Corp WHERE NOT CID = " + CID;
                    pub.sdr_sql.ExecuteQuery(s, convertSet.cnnRWDest.cnn, false, false, ref pub.err);
                }
                // The CID used for this import is saved in the application's ini file under the
                // key CID.
                pub.sr.SetIniSetting(pub.app.IniFileName, "CID", CID.ToString());

                // The overall progress bar's maximum is the sum of all per-table counts, so it is
                // only meaningful after GetImportCounts has run.
                pub.fImportRW45DataStat.pbTotal.Maximum = iTotal;
                pub.fImportRW45DataStat.tbTotalTot.Text = iTotal.ToString();

                // The import steps run in this fixed order. An exception in any step jumps to the
                // catch block, so the remaining steps do not run.
                ImportLib(convertSet);

                ImportSupp(convertSet);
                ImportCust(convertSet);
                ImportPic(convertSet);

                // The source connections are closed directly, and the destinations go through
                // CloseCnn with the flags set by OpenCnn above.
                convertSet.cnnRWSource.cnn.Close();
                convertSet.cnnRWImgSource.cnn.Close();
                pub.sdr_sql.CloseCnn(convertSet.cnnRWDest.cnn, ref Dest_open, false);
                pub.sdr_sql.CloseCnn(convertSet.cnnRWHxDest.cnn, ref DestHx_open, false);
                pub.sdr_sql.CloseCnn(convertSet.cnnRWImgDest.cnn, ref DestImg_open, false);
                pub.sdr_sql.CloseCnn(convertSet.cnnRWMsgDest.cnn, ref DestMsg_open, false);
                // The end time and the true result are reached only when every step above has
                // completed.
                convertSet.End = DateTime.Now;
                rtn = true;
            }
            catch (Exception ex)
            {
                // The error is logged with pub.CID and pub.co.CompanyID, not with the CID and
                // CompanyID copied from convertSet earlier.
                pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
            finally
            {
                // Set cursor as default arrow
                Cursor.Current = Cursors.Default;
            }

            // This runs after both success and failure, so the status form never stays open once
            // the method returns.
            pub.fImportRW45DataStat.Close();
            pub.fCopyDataStat = null;

            return rtn;
        }

        /// <summary>
        /// Reads each table's row count from the source, writes it into the matching total box on
        /// the status form and adds it to iTotal. The order of the calls affects only the order of
        /// the form updates. Main-data counts use cnnRWSource, while vehicle photo pictures,
        /// imaging, paperless and the first signature count use cnnRWImgSource, so both connections
        /// must already be open. Every count call is passed 0 as its first argument, and some also
        /// receive CompanyID.
        /// </summary>
        private void GetImportCounts(ref ConvertSettings convertSet)
        {
            // The time clock count is stored in counts but is neither shown on the form nor added
            // to iTotal.
            convertSet.counts.TimeClockCount = pub.cTimeClock.GetTimeClockCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            convertSet.counts.GroupCount = pub.cGroup.GetGroupCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbGroupTot.Text = convertSet.counts.GroupCount.ToString();
            // Each table adds its count to the running total. For example, 3 groups followed by 5
            // misc parts leave iTotal at 8 after the second addition, and it keeps growing through
            // the remaining tables.
            iTotal += convertSet.counts.GroupCount;
            convertSet.counts.MPCount = pub.cMiscPart.GetMiscPartCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbMiscPartTot.Text = convertSet.counts.MPCount.ToString();
            iTotal += convertSet.counts.MPCount;
            convertSet.counts.LaborCount = pub.cLabor.GetLaborCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbLaborTot.Text = convertSet.counts.LaborCount.ToString();
            iTotal += convertSet.counts.LaborCount;
            convertSet.counts.SubletCount = pub.cSublet.GetSubletCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbSubletTot.Text = convertSet.counts.SubletCount.ToString();
            iTotal += convertSet.counts.SubletCount;
            convertSet.counts.SubletStatCount = pub.cSublet.GetSubletStatCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbSubletStatTot.Text = convertSet.counts.SubletStatCount.ToString();
            iTotal += convertSet.counts.SubletStatCount;
            convertSet.counts.FluidCount = pub.cFluid.GetFluidCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbFluidTot.Text = convertSet.counts.FluidCount.ToString();
            iTotal += convertSet.counts.FluidCount;
            convertSet.counts.FluidStatCount = pub.cFluid.GetFluidStatCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbFluidStatTot.Text = convertSet.counts.FluidStatCount.ToString();
            iTotal += convertSet.counts.FluidStatCount;
            convertSet.counts.PartCount = pub.cPart.GetPartCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPartTot.Text = convertSet.counts.PartCount.ToString();
            iTotal += convertSet.counts.PartCount;
            convertSet.counts.PartStatCount = pub.cPart.GetPartStatCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPartStatTot.Text = convertSet.counts.PartStatCount.ToString();
            iTotal += convertSet.counts.PartStatCount;
            convertSet.counts.PartInterCount = pub.cPart.GetPartInterchangeCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPartInterchangeTot.Text = convertSet.counts.PartInterCount.ToString();
            iTotal += convertSet.counts.PartInterCount;
            convertSet.counts.TireCount = pub.cTire.GetTireCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbTireTot.Text = convertSet.counts.TireCount.ToString();
            iTotal += convertSet.counts.TireCount;
            convertSet.counts.TireStatCount = pub.cTire.GetTireStatCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbTireStatTot.Text = convertSet.counts.TireStatCount.ToString();
            iTotal += convertSet.counts.TireStatCount;
            convertSet.counts.LKCount = pub.cLaborKit.GetLaborKitCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbLaborKitTot.Text = convertSet.counts.LKCount.ToString();
            iTotal += convertSet.counts.LKCount;
            convertSet.counts.LKLCount = pub.cLaborKit.GetLaborKitLaborCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbLaborKitLaborTot.Text = convertSet.counts.LKLCount.ToString();
            iTotal += convertSet.counts.LKLCount;
            convertSet.counts.PKCount = pub.cPartKit.GetPartKitCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPartKitTot.Text = convertSet.counts.PKCount.ToString();
            iTotal += convertSet.counts.PKCount;
            convertSet.counts.PKPCount = pub.cPartKit.GetPartKitPartCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPartKitPartTot.Text = convertSet.counts.PKPCount.ToString();
            iTotal += convertSet.counts.PKPCount;
            convertSet.counts.PKLCount = pub.cPartKit.GetPartKitLaborCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPartKitLaborTot.Text = convertSet.counts.PKLCount.ToString();
            iTotal += convertSet.counts.PKLCount;
            convertSet.counts.SuppCount = pub.cSupp.GetSupplierCount(0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbSuppTot.Text = convertSet.counts.SuppCount.ToString();
            iTotal += convertSet.counts.SuppCount;
            convertSet.counts.SuppStatCount = pub.cSupp.GetSuppStatCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbSuppStatTot.Text = convertSet.counts.SuppStatCount.ToString();
            iTotal += convertSet.counts.SuppStatCount;
            // GetOrderCount takes an extra 0 argument after CompanyID, unlike the other
            // company-level counts.
            convertSet.counts.OrderCount = pub.cOrder.GetOrderCount(0, CompanyID, 0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbOrderTot.Text = convertSet.counts.OrderCount.ToString();
            iTotal += convertSet.counts.OrderCount;
            convertSet.counts.POCount = pub.cPO.GetPOCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPOTot.Text = convertSet.counts.POCount.ToString();
            iTotal += convertSet.counts.POCount;
            convertSet.counts.InvCount = pub.cInvoice.GetInvoiceCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbInvTot.Text = convertSet.counts.InvCount.ToString();
            iTotal += convertSet.counts.InvCount;
            convertSet.counts.CMCount = pub.cCredit.GetCreditMemoCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbCreditTot.Text = convertSet.counts.CMCount.ToString();
            iTotal += convertSet.counts.CMCount;
            convertSet.counts.SuppPayCount = pub.cSuppPay.GetSuppPayCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbSuppPayTot.Text = convertSet.counts.SuppPayCount.ToString();
            iTotal += convertSet.counts.SuppPayCount;
            convertSet.counts.CoreCount = pub.cPartCore.GetPartCoreCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPartCoreTot.Text = convertSet.counts.CoreCount.ToString();
            iTotal += convertSet.counts.CoreCount;
            convertSet.counts.CustCount = pub.cCust.GetCustCount(0, 0, false, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbCustTot.Text = convertSet.counts.CustCount.ToString();
            iTotal += convertSet.counts.CustCount;
            convertSet.counts.VehCount = pub.cVehicle.GetVehicleCount(0, 0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbVehTot.Text = convertSet.counts.VehCount.ToString();
            iTotal += convertSet.counts.VehCount;
            convertSet.counts.VehDetCount = pub.cVehicle.GetVehDetCount(0, 0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbVehDetTot.Text = convertSet.counts.VehDetCount.ToString();
            iTotal += convertSet.counts.VehDetCount;
            convertSet.counts.VehPhotoCount = pub.cVehPhoto.GetVehPhotoCount(0, 0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbVehPhotoTot.Text = convertSet.counts.VehPhotoCount.ToString();
            iTotal += convertSet.counts.VehPhotoCount;
            convertSet.counts.ServRemLaborCount = pub.cServRemLabor.GetServRemLaborCount(0, 0, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbServRemLaborTot.Text = convertSet.counts.ServRemLaborCount.ToString();
            iTotal += convertSet.counts.ServRemLaborCount;
            convertSet.counts.SchedCount = pub.cSchedule.GetScheduleCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbSchedTot.Text = convertSet.counts.SchedCount.ToString();
            iTotal += convertSet.counts.SchedCount;
            convertSet.counts.PaymentCount = pub.cPayment.GetPaymentCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPaymentTot.Text = convertSet.counts.PaymentCount.ToString();
            iTotal += convertSet.counts.PaymentCount;
            convertSet.counts.CashTransCount = pub.cCashTrans.GetCashTransCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbCashTransTot.Text = convertSet.counts.CashTransCount.ToString();
            iTotal += convertSet.counts.CashTransCount;
            convertSet.counts.ROCount = pub.cRO.GetROListCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbROTot.Text = convertSet.counts.ROCount.ToString();
            iTotal += convertSet.counts.ROCount;
            // RO detail, revision and line rows are counted only when not importing all at once,
            // which matches the controls hidden in ImportRW45Data. In all-at-once mode these three
            // fields in counts are not assigned here and keep whatever values they already held.
            if (convertSet.AllAtOnce == false)
            {
                convertSet.counts.RODetCount = pub.cRO.GetRODetCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                pub.fImportRW45DataStat.tbRODetTot.Text = convertSet.counts.RODetCount.ToString();
                iTotal += convertSet.counts.RODetCount;
                convertSet.counts.RORevCount = pub.cRevise.GetRORevCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                pub.fImportRW45DataStat.tbRORevTot.Text = convertSet.counts.RORevCount.ToString();
                iTotal += convertSet.counts.RORevCount;
                convertSet.counts.ROLineCount = pub.cROLine.GetROLineCount(0, CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                pub.fImportRW45DataStat.tbROLineTot.Text = convertSet.counts.ROLineCount.ToString();
                iTotal += convertSet.counts.ROLineCount;
            }
            // From here the picture, imaging and paperless counts are read from the image source
            // connection, not the main source.
            convertSet.counts.VehPhotoPicCount = pub.cVehPhotoPic.GetVehPhotoPicCount(0, CompanyID, convertSet.cnnRWImgSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbVehPhotoPicTot.Text = convertSet.counts.VehPhotoPicCount.ToString();
            iTotal += convertSet.counts.VehPhotoPicCount;
            convertSet.counts.ImagingCount = pub.cImage.GetImagingCount(0, CompanyID, convertSet.cnnRWImgSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbImagingTot.Text = convertSet.counts.ImagingCount.ToString();
            iTotal += convertSet.counts.ImagingCount;
            convertSet.counts.PDFCount = pub.cPaperless.GetPaperlessCount(0, CompanyID, convertSet.cnnRWImgSource.cnn, false, ref pub.err);
            pub.fImportRW45DataStat.tbPDFTot.Text = convertSet.counts.PDFCount.ToString();
            iTotal += convertSet.counts.PDFCount;
            // Signatures are counted in three places: the image database, and the RO and payment
            // tables of the main source. Each count is added to iTotal separately, and none of
            // them is shown on its own.
            convertSet.counts.SigCount = GetSigCount(CompanyID, convertSet.cnnRWImgSource.cnn, false, ref pub.err);
            iTotal += convertSet.counts.SigCount;
            convertSet.counts.SigCountROTable = GetSigROTableCount(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            iTotal += convertSet.counts.SigCountROTable;
            convertSet.counts.SigCountPayTable = GetSigPayTableCount(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
            iTotal += convertSet.counts.SigCountPayTable;
            // The signature box shows the sum of the three counts. For example, 10, 4 and 2
            // display as 16, the same amount added to iTotal above.
            pub.fImportRW45DataStat.tbSigTot.Text = (convertSet.counts.SigCount + convertSet.counts.SigCountROTable + convertSet.counts.SigCountPayTable).ToString();
        }
    }
}
