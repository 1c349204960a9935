/*
 * Copies picture-type records (vehicle photos, imaging, paperless documents and signatures) from
 * source OLE DB databases into a destination database. Each record is written as a row, and
 * vehicle photos and imaging images are also saved as files. While it copies, it reports progress
 * on the shared status form. ImportPic depends on state prepared before it runs: the connections
 * and record counts in ConvertSettings, and the class fields CID, CompanyID, iCount and iTotal,
 * which carry the overall progress across import steps. The remaining methods are helpers for the
 * wider import: a connection test, a lookup in a finished-RO list, a default-technician update,
 * and readers that map the current OleDbDataReader row onto customer, RO detail and RO line
 * structures.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using rw.dll;
using static rw.dll.cRO;
using static rw.dll.cROLine;
using sdr;

namespace rw5
{
    public partial class cImportRW45Data
    {
        /// <summary>
        /// Runs four sections in a fixed order: vehicle photos, imaging, paperless, then
        /// signatures. Each section shows a status label, enables its checkbox, builds its query
        /// and reads its pre-computed count. When that count is zero the section runs no query and
        /// only ticks its checkbox. Returns true once all four sections finish. Any exception is
        /// trapped and logged and the method returns false, so later sections do not run and rows
        /// already saved stay saved.
        /// </summary>
        bool ImportPic(ConvertSettings convertSet)
        {
            // cmd and dr are reused by every section, and each section's reader is closed before
            // the next section assigns new objects to these variables.
            OleDbCommand cmd = null;
            OleDbDataReader dr = null;
            // i is reused in every section: first it holds the expected count for the progress
            // bar, then it is reset to 0 and counts the rows processed.
            int i = 0;
            string strSQL = null;

            try
            {
                pub.fImportRW45DataStat.lblStat.Text = "Copying VehPhoto";
                // Lets the form repaint the new status text before the query and row loop hold the
                // UI thread.
                Application.DoEvents();
                pub.fImportRW45DataStat.chkVehPotoPic.Enabled = true;

                // A nonzero CompanyID limits the copy to that company's rows; zero copies the rows
                // of every company.
                if (CompanyID != 0)
                {
                    strSQL = "SELECT * FROM tblVehPhotoPic WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, VehPhotoID";
                }
                else
                {
                    strSQL = "SELECT * FROM tblVehPhotoPic ORDER BY VehPhotoID";
                }

                // The count comes from convertSet.counts, filled before this call. It sizes the
                // progress bar and decides whether the query runs at all, but it does not limit
                // how many rows the loop reads.
                i = convertSet.counts.VehPhotoPicCount;

                if (i != 0)
                {
                    // The count must be at least the number of rows the reader returns.
                    // ProgressBar.Value throws when set above Maximum, and that exception would
                    // land in the catch and end the import.
                    pub.fImportRW45DataStat.pbCurrent.Maximum = i;
                    pub.fImportRW45DataStat.tbTotal.Text = i.ToString();

                    i = 0;
                    cmd = new OleDbCommand(strSQL, convertSet.cnnRWImgSource.cnn);
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        cVehPhotoPic.VehiclePhotoPic vehPhotoPic = new cVehPhotoPic.VehiclePhotoPic();

                        // Fills the structure from the current row. CID is then overwritten with
                        // this importer's CID, so the imported row belongs to the target rather
                        // than to the source value.
                        pub.cImportRW45Data.GetVehPhotoPicDataSet(ref vehPhotoPic, dr);
                        vehPhotoPic.CID = CID;
                        // The file name is derived from the filled record, and the image is
                        // written to VehPhotoPicFolder under that name before the row is saved, so
                        // the row's ImgFile names a file that already exists.
                        vehPhotoPic.ImgFile = pub.cVehPhotoPic.GetVehPhotoPicFileName(vehPhotoPic);
                        vehPhotoPic.img.Save(pub.VehPhotoPicFolder + vehPhotoPic.ImgFile);
                        // The row is written through the image destination connection, while the
                        // reader stays on the image source connection.
                        pub.cVehPhotoPic.SaveVehPhotoPic(CID, vehPhotoPic.CompanyID, ref vehPhotoPic, convertSet.cnnRWImgDest.cnn, false, ref pub.err);

                        // Per-section progress. For example, with i = 3 and Maximum = 12, the
                        // label gets 3 / 12 * 100 = 25, formatted with "0" as "25%". The Maximum
                        // check keeps the division from using zero.
                        i = i + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = i;
                        pub.fImportRW45DataStat.tbCurrent.Text = i.ToString();
                        pub.fImportRW45DataStat.tbVehPhotoPicCur.Text = i.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((((float)i / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100f).ToString("0")) + "%";
                        }
                        // iCount and iTotal are class fields shared with the other import steps.
                        // The overall bar therefore continues from where earlier steps left it
                        // instead of restarting for pictures.
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((((float)iCount / (float)iTotal) * 100f).ToString("0")) + "%";
                        }
                        // Processes pending UI messages after each row so the form keeps
                        // repainting during long copies.
                        Application.DoEvents();
                    }
                    // Releases this section's reader and command before the next section creates
                    // its own.
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
                // The checkbox is ticked and disabled whether or not any rows were copied, which
                // marks the section as finished on the form.
                pub.fImportRW45DataStat.chkVehPotoPic.Checked = true;
                pub.fImportRW45DataStat.chkVehPotoPic.Enabled = false;

                // Imaging
                pub.fImportRW45DataStat.lblStat.Text = "Copying Imaging";
                Application.DoEvents();
                pub.fImportRW45DataStat.chkImaging.Enabled = true;
                // Unlike the other three sections, the imaging query has no CompanyID filter, so
                // every tblImaging row is copied whatever CompanyID is set.
                strSQL = "SELECT * FROM tblImaging ORDER BY ImagingID";
                i = convertSet.counts.ImagingCount;

                if (i != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = i;
                    pub.fImportRW45DataStat.tbTotal.Text = i.ToString();

                    i = 0;
                    cmd = new OleDbCommand(strSQL, convertSet.cnnRWImgSource.cnn);
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        cImaging.Imaging img = new cImaging.Imaging();

                        pub.cImportRW45Data.GetImagingDataSet(ref img, dr);
                        img.CID = CID;
                        // The imaging file name comes from cImage and the image is saved into
                        // ImagingFolder before SaveImaging writes the row, mirroring the vehicle
                        // photo steps.
                        img.ImgFile = pub.cImage.GetImageFileName(img);
                        img.img.Save(pub.ImagingFolder + img.ImgFile);
                        pub.cImage.SaveImaging(CID, img.CompanyID, ref img, convertSet.cnnRWImgDest.cnn, false, ref pub.err);

                        i = i + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = i;
                        pub.fImportRW45DataStat.tbCurrent.Text = i.ToString();
                        pub.fImportRW45DataStat.tbImagingCur.Text = i.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((((float)i / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100f).ToString("0")) + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((((float)iCount / (float)iTotal) * 100f).ToString("0")) + "%";
                        }
                        Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
                pub.fImportRW45DataStat.chkImaging.Checked = true;
                pub.fImportRW45DataStat.chkImaging.Enabled = false;

                // Paperless
                pub.fImportRW45DataStat.lblStat.Text = "Copying Paperless";
                Application.DoEvents();
                pub.fImportRW45DataStat.chkPDF.Enabled = true;

                if (CompanyID != 0)
                {
                    // With a company filter the rows are ordered by CompanyID only; the unfiltered
                    // query has no ORDER BY, so rows come in whatever order the source returns.
                    strSQL = "SELECT * FROM tblPDF WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID";
                }
                else
                {
                    strSQL = "SELECT * FROM tblPDF";
                }
                i = convertSet.counts.PDFCount;

                if (i != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = i;
                    pub.fImportRW45DataStat.tbTotal.Text = i.ToString();

                    i = 0;
                    cmd = new OleDbCommand(strSQL, convertSet.cnnRWImgSource.cnn);
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        cPaperless.Paperless paperless = new cPaperless.Paperless();

                        // This is the only reader in the method that also receives the history
                        // destination connection. No file is written for paperless rows; only
                        // SavePaperless stores the record.
                        pub.cImportRW45Data.GetPaperlessDataSet(ref paperless, dr, convertSet.cnnRWHxDest.cnn);
                        paperless.CID = CID;
                        pub.cPaperless.SavePaperless(CID, paperless.CompanyID, ref paperless, convertSet.cnnRWImgDest.cnn, false, ref pub.err);

                        i = i + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = i;
                        pub.fImportRW45DataStat.tbCurrent.Text = i.ToString();
                        pub.fImportRW45DataStat.tbPDFCur.Text = i.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((((float)i / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100f).ToString("0")) + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((((float)iCount / (float)iTotal) * 100f).ToString("0")) + "%";
                        }
                        Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
                pub.fImportRW45DataStat.chkPDF.Checked = true;
                pub.fImportRW45DataStat.chkPDF.Enabled = false;

                // Sig
                pub.fImportRW45DataStat.lblStat.Text = "Copying Sig";
                Application.DoEvents();
                pub.fImportRW45DataStat.chkSig.Enabled = true;

                if (CompanyID != 0)
                {
                    // With a company filter the tblSig rows are ordered by CompanyID and then
                    // SigID; without one they are ordered by SigID only.
                    strSQL = "SELECT * FROM tblSig WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, SigID"; ;
                }
                else
                {
                    strSQL = "SELECT * FROM tblSig ORDER BY SigID"; ;
                }
                // The signature total adds three sources: tblSig rows, RO detail rows that carry a
                // signature, and payment rows that carry one. For example, 10 + 4 + 2 gives a
                // Maximum of 16, and i counts through all three loops without being reset between
                // them.
                i = convertSet.counts.SigCount + convertSet.counts.SigCountROTable + convertSet.counts.SigCountPayTable;

                if (i != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = i;
                    pub.fImportRW45DataStat.tbTotal.Text = i.ToString();

                    i = 0;
                    // Each of the three signature sources runs only when its own count is nonzero.
                    if (convertSet.counts.SigCount != 0)
                    {
                        cmd = new OleDbCommand(strSQL, convertSet.cnnRWImgSource.cnn);
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            cSig.Signature sig = new cSig.Signature();

                            pub.cImportRW45Data.GetSigDataSet(ref sig, dr);
                            sig.CID = CID;
                            pub.cSig.SaveSig(CID, sig.CompanyID, ref sig, convertSet.cnnRWImgDest.cnn, false, ref pub.err);

                            i = i + 1;
                            pub.fImportRW45DataStat.pbCurrent.Value = i;
                            pub.fImportRW45DataStat.tbCurrent.Text = i.ToString();
                            pub.fImportRW45DataStat.tbSigCur.Text = i.ToString();
                            if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            {
                                pub.fImportRW45DataStat.lblCurrentPercent.Text = ((((float)i / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100f).ToString("0")) + "%";
                            }
                            iCount = iCount + 1;
                            pub.fImportRW45DataStat.pbTotal.Value = iCount;
                            pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                            if (iTotal != 0)
                            {
                                pub.fImportRW45DataStat.lblTotalPercent.Text = ((((float)iCount / (float)iTotal) * 100f).ToString("0")) + "%";
                            }
                            Application.DoEvents();
                        }
                        pub.sdr_sql.CloseRead(cmd, dr);
                    }

                    // RO signatures are read from the main source connection, cnnRWSource, not the
                    // image source. The query keeps only rows whose EstSig or ROSig is non-null
                    // and non-empty.
                    if (convertSet.counts.SigCountROTable != 0)
                    {
                        if (CompanyID != 0)
                        {
                            strSQL = "SELECT CompanyID, ROListID, ROSig, EstSig FROM tblROListDet WHERE CompanyID = " + CompanyID + " AND ((EstSig IS NOT NULL AND NOT EstSig = '') OR (ROSig IS NOT NULL AND NOT ROSig = ''))";
                        }
                        else
                        {
                            strSQL = "SELECT CompanyID, ROListID, ROSig, EstSig FROM tblROListDet WHERE (EstSig IS NOT NULL AND NOT EstSig = '') OR (ROSig IS NOT NULL AND NOT ROSig = '')";
                        }
                        cmd = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            // Each RO detail row is read twice, with true and then with false.
                            // Each result is saved only when its Sig is non-empty, so a row
                            // holding one signature stores one record and a row holding both
                            // stores two. i still advances once per row, matching a count of rows
                            // rather than of signatures.
                            cSig.Signature sig = GetSigFromRO(CID, dr, true);
                            if (sig.Sig != null && sig.Sig != "")
                            {
                                // This calls the SaveSig reached without the pub.cSig prefix used
                                // for the tblSig rows.
                                SaveSig(CID, sig.CompanyID, ref sig, convertSet.cnnRWImgDest.cnn, false, ref pub.err);
                            }

                            sig = GetSigFromRO(CID, dr, false);
                            if (sig.Sig != null && sig.Sig != "")
                            {
                                SaveSig(CID, sig.CompanyID, ref sig, convertSet.cnnRWImgDest.cnn, false, ref pub.err);
                            }

                            i = i + 1;
                            pub.fImportRW45DataStat.pbCurrent.Value = i;
                            pub.fImportRW45DataStat.tbCurrent.Text = i.ToString();
                            pub.fImportRW45DataStat.tbSigCur.Text = i.ToString();
                            if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            {
                                pub.fImportRW45DataStat.lblCurrentPercent.Text = ((((float)i / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100f).ToString("0")) + "%";
                            }
                            iCount = iCount + 1;
                            pub.fImportRW45DataStat.pbTotal.Value = iCount;
                            pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                            if (iTotal != 0)
                            {
                                pub.fImportRW45DataStat.lblTotalPercent.Text = ((((float)iCount / (float)iTotal) * 100f).ToString("0")) + "%";
                            }
                            Application.DoEvents();
                        }
                        pub.sdr_sql.CloseRead(cmd, dr);
                    }

                    if (convertSet.counts.SigCountPayTable != 0)
                    {
                        if (CompanyID != 0)
                        {
                            // Payment signatures come from tblPayment rows whose PaySig is
                            // non-null and non-empty, again read from the main source connection.
                            strSQL = "SELECT CompanyID, PaymentID, PaySig FROM tblPayment WHERE CompanyID = " + CompanyID + " AND PaySig IS NOT NULL AND NOT PaySig = ''";
                        }
                        else
                        {
                            strSQL = "SELECT CompanyID, PaymentID, PaySig FROM tblPayment WHERE PaySig IS NOT NULL AND NOT PaySig = ''";
                        }
                        cmd = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            // GetSigFromPay turns the current payment row into a signature record.
                            // The non-empty check repeats the query's filter on the value that was
                            // built from the row.
                            cSig.Signature sig = GetSigFromPay(CID, dr);
                            if (sig.Sig != null && sig.Sig != "")
                            {
                                SaveSig(CID, sig.CompanyID, ref sig, convertSet.cnnRWImgDest.cnn, false, ref pub.err);
                            }

                            i = i + 1;
                            pub.fImportRW45DataStat.pbCurrent.Value = i;
                            pub.fImportRW45DataStat.tbCurrent.Text = i.ToString();
                            pub.fImportRW45DataStat.tbSigCur.Text = i.ToString();
                            if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            {
                                pub.fImportRW45DataStat.lblCurrentPercent.Text = ((((float)i / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100f).ToString("0")) + "%";
                            }
                            iCount = iCount + 1;
                            pub.fImportRW45DataStat.pbTotal.Value = iCount;
                            pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                            if (iTotal != 0)
                            {
                                pub.fImportRW45DataStat.lblTotalPercent.Text = ((((float)iCount / (float)iTotal) * 100f).ToString("0")) + "%";
                            }
                            Application.DoEvents();
                        }
                    }

                    // Runs after all three signature sources and closes whichever command and
                    // reader were assigned last.
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
                // As in the other sections, the signature checkbox is ticked and disabled even
                // when all three signature counts were zero.
                pub.fImportRW45DataStat.chkSig.Checked = true;
                pub.fImportRW45DataStat.chkSig.Enabled = false;
                return true;
            }
            catch (Exception ex)
            {
                // The error is logged with this importer's CID and pub.co.CompanyID, not with the
                // CompanyID filter used by the import.
                pub.sr.TrapError(ex, CID, pub.co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
            return false;
        }

        /// <summary>
        /// Linear search for an entry matching both CompanyID and ROListID. A null or empty array
        /// gives false. The loop stops at the first match, so duplicate entries do not change the
        /// result. For example, with entries (1,5) and (2,5), asking for company 2 and RO 5 returns
        /// true on the second entry.
        /// </summary>
        bool CheckROFinished(ROFinished[] roFinished, int CompanyID, int ROListID)
        {
            bool val = false;
            if (roFinished != null)
            {
                for (int i = 0; i <= (roFinished.Length - 1); i++)
                {
                    if (roFinished[i].CompanyID == CompanyID && roFinished[i].ROListID == ROListID)
                    {
                        val = true;
                        break;
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Returns true when the query runs without an exception, even if it returns no rows. With
        /// Pic the query names the PicDB column, so a database whose tbl_Company lacks that column
        /// fails the test. ShowError only decides whether the failure is logged; false is returned
        /// either way.
        /// </summary>
        public bool TestRW45Connection(OleDbConnection cnn, bool ShowError, bool Pic)
        {
            bool val = true;
            string strSQL = null;

            if (Pic)
            {
                strSQL = "SELECT * FROM tbl_Company WHERE PicDB = 1";
            }
            else
            {
                strSQL = "SELECT * FROM tbl_Company";
            }
            // The data adapter's Fill opens a closed connection itself and closes it again
            // afterwards, so the caller does not need to open cnn first.
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
            DataSet ds = new DataSet();

            try
            {
                da.Fill(ds);
            }
            catch (Exception ex)
            {
                if (ShowError)
                {
                    pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, cnn.ConnectionString, false, ref pub.err);
                }
                val = false;
            }
            // The filled DataSet is only a probe and is discarded; only whether Fill succeeded
            // matters.
            da.Dispose();
            da = null;
            return val;
        }

        /// <summary>
        /// Writes the default technician back onto an RO row matched by CID, CompanyID and
        /// ROListID. A null or empty DefTech skips the update entirely, so an existing value is
        /// never cleared through this method.
        /// </summary>
        void UpdateDefTech(int CID, int CompanyID, int ROListID, string DefTech, OleDbConnection cnn)
        {
            if (DefTech != null && DefTech != "")
            {
                // Single quotes are doubled so the name fits inside the SQL string literal. For
                // example, A'B becomes 'A''B'.
                string strSQL = "UPDATE tblROList SET DefTech = '" + DefTech.Replace("'", "''") + "' WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, true, false, ref pub.err);
            }
        }

        /// <summary>
        /// Maps the current reader row onto the customer structure by column name, so every listed
        /// column must exist in the query's result. Numeric and boolean columns go through Convert,
        /// which throws on DBNull. Text columns use ToString, which turns DBNull into an empty
        /// string.
        /// </summary>
        public void GetCustDataSet(ref cCust.Customer cust, OleDbDataReader dr)
        {
            cust.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            cust.CustID = Convert.ToInt32(dr["CustID"]);
            cust.CashTicket = Convert.ToBoolean(dr["CashTicket"]);
            cust.Sal = dr["Sal"].ToString();
            // Several source column names differ from the field names, for example FirstName to
            // First, WorkPhone to Work, and DF to CRMCustID.
            cust.First = dr["FirstName"].ToString();
            cust.Mid = dr["MidName"].ToString();
            cust.Last = dr["LastName"].ToString();
            cust.Co = dr["Co"].ToString();
            cust.Add1 = dr["Add1"].ToString();
            cust.Add2 = dr["Add2"].ToString();
            cust.City = dr["City"].ToString();
            cust.State = dr["State"].ToString();
            cust.Zip = dr["Zip"].ToString();
            cust.Country = dr["Country"].ToString();
            cust.Home = dr["Home"].ToString();
            cust.Work = dr["WorkPhone"].ToString();
            cust.Ext = dr["Ext"].ToString();
            cust.Cell = dr["Cell"].ToString();
            cust.Alt = dr["Alt"].ToString();
            cust.Fax = dr["Fax"].ToString();
            cust.Email = dr["Email"].ToString();
            cust.BegBal = Convert.ToDecimal(dr["BegBal"]);
            cust.Balance = Convert.ToDecimal(dr["Balance"]);
            cust.Credit = Convert.ToDecimal(dr["Credit"]);
            cust.PriceLevelID = Convert.ToInt32(dr["PriceLevelID"]);
            cust.Taxable = Convert.ToInt32(dr["Taxable"]);
            cust.TaxNo = dr["TaxNo"].ToString();
            cust.UseCoName = Convert.ToBoolean(dr["UseCoName"]);
            cust.Active = Convert.ToBoolean(dr["Active"]);
            cust.ChargeInterest = Convert.ToBoolean(dr["ChargeInterest"]);
            cust.Fleet = Convert.ToBoolean(dr["Fleet"]);
            cust.NewCustomer = Convert.ToBoolean(dr["NewCustomer"]);
            cust.ShipSameAs = Convert.ToBoolean(dr["ShipSameAs"]);
            cust.ShipName = dr["ShipName"].ToString();
            cust.ShipCo = dr["ShipCo"].ToString();
            cust.ShipAdd1 = dr["ShipAdd1"].ToString();
            cust.ShipAdd2 = dr["ShipAdd2"].ToString();
            cust.ShipCity = dr["ShipCity"].ToString();
            cust.ShipState = dr["ShipState"].ToString();
            cust.ShipZip = dr["ShipZip"].ToString();
            cust.ShipCountry = dr["ShipCountry"].ToString();
            cust.ShipPhone = dr["ShipPhone"].ToString();
            cust.Notes = dr["Notes"].ToString();
            cust.IntComm = dr["IntComm"].ToString();
            cust.ContactType = Convert.ToInt32(dr["ContactType"]);
            cust.Var1Cap = dr["Var1Cap"].ToString();
            cust.Var1 = dr["Var1"].ToString();
            cust.Var2Cap = dr["Var2Cap"].ToString();
            cust.Var2 = dr["Var2"].ToString();
            cust.LastVisit = dr["LastVisit"].ToString();
            cust.DontChargeMP = Convert.ToBoolean(dr["DontChargeMP"]);
            cust.DontChargeHazWaste = Convert.ToBoolean(dr["DontChargeHazWaste"]);
            cust.Wholesale = Convert.ToBoolean(dr["Wholesale"]);
            cust.LaborRate = Convert.ToDecimal(dr["LaborRate"]);
            // The discount and markup values are read as decimal and then narrowed to float, so
            // they keep only float precision.
            cust.LaborDiscount = (float)Convert.ToDecimal(dr["LaborDiscount"]);
            cust.PartMarkup = (float)Convert.ToDecimal(dr["PartMarkup"]);
            cust.PartDiscount = (float)Convert.ToDecimal(dr["PartDiscount"]);
            cust.TireMarkup = (float)Convert.ToDecimal(dr["TireMarkup"]);
            cust.TireDiscount = (float)Convert.ToDecimal(dr["TireDiscount"]);
            cust.FleetNotes = dr["FleetNotes"].ToString();
            cust.OutsideSales = Convert.ToBoolean(dr["OutsideSales"]);
            cust.Salesperson = dr["Salesperson"].ToString();
            cust.Carrier = dr["Carrier"].ToString();
            cust.CRMCustID = dr["DF"].ToString();
            // The three token columns are stored in the Data member of each mpToken, not in a
            // plain string field.
            cust.mpToken1.Data = dr["MPToken1"].ToString();
            cust.mpToken2.Data = dr["MPToken2"].ToString();
            cust.mpToken3.Data = dr["MPToken3"].ToString();
            cust.AcctCode = dr["AcctCode"].ToString();
            cust.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            cust.AcctExportDate = dr["AcctExportDate"].ToString();
            cust.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            cust.QBID = dr["QBID"].ToString();
            cust.QBEditToken = dr["QBEditToken"].ToString();
            cust.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Loads one RO detail row for the given company and RO. Only the first row is used because
        /// of the break. If no row matches, roDet and DefTech are left as the caller passed them.
        /// Errors are trapped into err and not rethrown. The flag filled by OpenCnn is passed to
        /// CloseCnn in the finally block, so the connection is handled the same way after a failure
        /// as after success.
        /// </summary>
        public void GetRODetail(int CompanyID, int ROListID, ref RODetail roDet, ref string DefTech, OleDbConnection cnn, bool Web, ref string err)
        {
            bool openedConnectionInMethod = false;
            string strSQL = "SELECT * FROM tblROListDet WHERE CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref openedConnectionInMethod, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                // The shared COMMAND_TIMEOUT replaces the default timeout for this read.
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetRODetailDataSet(ref roDet, ref DefTech, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref openedConnectionInMethod, Web);
            }
        }

        /// <summary>
        /// DefTech is returned through its own ref parameter instead of through RODetail, so a
        /// caller can pass it on, for example to UpdateDefTech.
        /// </summary>
        public void GetRODetailDataSet(ref RODetail roDet, ref string DefTech, OleDbDataReader dr)
        {
            roDet.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            roDet.ROListID = Convert.ToInt32(dr["ROListID"]);
            roDet.roMarketing.market1.MarketingID = Convert.ToInt32(dr["Marketing1ID"]);
            roDet.roMarketing.market2.MarketingID = Convert.ToInt32(dr["Marketing2ID"]);
            // The customer referral is stored as a pair, CustMarketID and CustMarketCoID, mapped
            // into custRef's CustID and CompanyID.
            roDet.roMarketing.custRef.CustID = Convert.ToInt32(dr["CustMarketID"]);
            roDet.roMarketing.custRef.CompanyID = Convert.ToInt32(dr["CustMarketCoID"]);
            roDet.MarketScan = Convert.ToBoolean(dr["MarketScan"]);
            roDet.MileageIn = Convert.ToInt32(dr["MileageIn"]);
            roDet.MileageOut = Convert.ToInt32(dr["MileageOut"]);
            roDet.PrevMileage = Convert.ToInt32(dr["PrevMileage"]);
            roDet.OrigEst = Convert.ToDecimal(dr["OrigEst"]);
            // EstAdj is read as decimal and narrowed to float, like the customer discount fields.
            roDet.EstAdj = (float)Convert.ToDecimal(dr["EstAdj"]);
            roDet.OverrideEst = Convert.ToBoolean(dr["OverrideEst"]);
            roDet.DateDue = dr["DateDue"].ToString();
            roDet.TimeDue = dr["TimeDue"].ToString();
            roDet.KeepParts = Convert.ToBoolean(dr["KeepParts"]);
            DefTech = dr["DefTech"].ToString();
            roDet.LSD = dr["LSD"].ToString();
            roDet.LSM = Convert.ToInt32(dr["LSM"]);
            roDet.NSD = dr["NSD"].ToString();
            roDet.NSM = Convert.ToInt32(dr["NSM"]);
            roDet.CustWait = Convert.ToBoolean(dr["CustWait"]);
            roDet.PONo = dr["PoNo"].ToString();
            roDet.PrintOGEst = Convert.ToBoolean(dr["PrintOGEst"]);
            roDet.PrintHrsBilled = Convert.ToBoolean(dr["PrintHrsBilled"]);
            roDet.MenuPricing = Convert.ToBoolean(dr["MenuPricing"]);
            roDet.DontChargeMP = Convert.ToBoolean(dr["DontChargeMP"]);
            roDet.OverrideMP = Convert.ToBoolean(dr["OverrideMP"]);
            roDet.DontChargeHazWaste = Convert.ToBoolean(dr["DontChargeHazWaste"]);
            roDet.OverrideHazWaste = Convert.ToBoolean(dr["OverrideHazWaste"]);
            roDet.Wholesale = Convert.ToBoolean(dr["Wholesale"]);
            roDet.PrintROMixed = Convert.ToBoolean(dr["PrintROMixed"]);
            roDet.HidePartNo = Convert.ToBoolean(dr["HidePartNo"]);
            roDet.HideArtNo = Convert.ToBoolean(dr["HideArtNo"]);
            roDet.FollowUp = Convert.ToBoolean(dr["FollowUp"]);
            roDet.FollowUpDate = dr["FollowUpDate"].ToString();
            roDet.Comments = dr["Comments"].ToString();
            roDet.Comeback = Convert.ToBoolean(dr["Comeback"]);
            roDet.ComebackROID = Convert.ToInt32(dr["ComebackROID"]);
            roDet.ComebackCoID = Convert.ToInt32(dr["ComebackCoID"]);
            roDet.ComebackReason = dr["ComebackReason"].ToString();
            roDet.Notes = dr["Notes"].ToString();
            roDet.PrintNotes = Convert.ToBoolean(dr["PrintNotes"]);
            roDet.WarrantyWork = Convert.ToBoolean(dr["WarrantyWork"]);
            roDet.OilMileage = Convert.ToInt32(dr["OilMileage"]);
            roDet.Paperless = Convert.ToBoolean(dr["Paperless"]);
            roDet.QBID = dr["QBID"].ToString();
            roDet.QBEditToken = dr["QBEditToken"].ToString();
            // The estimate and RO signatures are copied as plain strings, the same columns that
            // ImportPic reads from tblROListDet.
            roDet.EstSig = dr["EstSig"].ToString();
            roDet.ROSig = dr["ROSig"].ToString();
            roDet.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Returns the RO lines of one RO, ordered by ItemTypeID, Pos and ROLineID, or null when
        /// there are none or an error is trapped. Callers must therefore handle a null result, not
        /// only an empty array.
        /// </summary>
        public ROLine[] GetROLineArray(int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err)
        {
            ROLine[] roLine = null;
            bool openedConnectionInMethod = false;
            string strSQL = "SELECT * FROM tblROLine WHERE CompanyID = " + CompanyID + " AND ROListID = " + ROListID + " ORDER BY ItemTypeID, Pos, ROLineID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref openedConnectionInMethod, Web);
                pub.sdr_sql.OpenCnn(cnn, ref openedConnectionInMethod, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The rows are counted first so the array can be allocated at its exact size. For
                // example, a count of 3 gives indices 0 to 2.
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    roLine = new ROLine[i];

                    i = 0;
                    // The command is run again so the loop reads the rows from the start into the
                    // array sized by the count.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each element is filled in place through ref. i moves to the next slot
                        // only after the row has been mapped.
                        GetROLineDataSet(ref roLine[i], dr);
                        i++;
                    }
                }
                // Closes the command and reader whether or not any rows were loaded.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref openedConnectionInMethod, Web);
            }
            return roLine;
        }
    }
}
