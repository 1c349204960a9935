/*
 * Reads picture-like records (imaging images, paperless PDFs, signatures and vehicle photos) from
 * OleDb data readers into structs, counts the source rows that carry signatures, and writes store
 * sales history and signature rows back through data adapters. Signatures come from three places:
 * tblSig rows, the PaySig column of payments, and the EstSig and ROSig columns of RO detail rows.
 * The count and save methods pass one local Open flag to pub.sdr_sql.OpenCnn and then to CloseCnn,
 * and CloseCnn sits in a finally block so it runs on success and on error. SaveSig looks for an
 * existing SigID with the same keys before it assigns a new one, so saving again updates the
 * existing row.
 */
using System;
using System.Data.OleDb;
using System.Data;
using sdr_sql.dll;
using rw.dll;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.ServiceModel;

namespace rw5
{
    public partial class cImportRW45Data
    {
        /// <summary>
        /// Used by GetPaperlessDataSet for the RO report lookup and for building PDF file names,
        /// instead of a method parameter.
        /// </summary>
        private int CID = 0;
        private int CompanyID = 0;
        private ROFinished[] roFinished = null;
        private int iTotal = 0;
        private int iCount = 0;
        private cPayMethod.PaymentMethod[] payMethod = null;
        private cMisc.Miscellaneous[] misc = null;
        /// <summary>
        /// Error text that GetPaperlessDataSet passes by ref to GetROListReport.
        /// </summary>
        private string err = null;
        /// <summary>
        /// Bundles the settings of one conversion run: company ids, a date range given both as
        /// strings and as DateTime values, the source and destination connections, and flags such
        /// as Delete and AllAtOnce.
        /// </summary>
        public struct ConvertSettings
        {
            public int CID;
            public int CompanyID;
            public string FromDate;
            public string ToDate;
            public sdr_sql.dll.cSDRSql.Connection cnnAccess;
            public sdr_sql.dll.cSDRSql.Connection cnnRWSource;
            public sdr_sql.dll.cSDRSql.Connection cnnRWImgSource;
            public sdr_sql.dll.cSDRSql.Connection cnnRWDest;
            public sdr_sql.dll.cSDRSql.Connection cnnRWHxDest;
            public sdr_sql.dll.cSDRSql.Connection cnnRWImgDest;
            public sdr_sql.dll.cSDRSql.Connection cnnRWMsgDest;
            public bool Delete;
            public cCopyData.Counts counts;
            public bool AllAtOnce;
            public DateTime Start;
            public DateTime End;
        }

        /// <summary>
        /// Inserts or updates the single tbl_StoreSalesHx row keyed by CID and StoreSalesHxID. It
        /// returns true after da.Update succeeds, and false after the error has been passed to
        /// TrapError.
        /// </summary>
        public bool SaveStoreSalesHx(int CID, ref cStats.StoreSalesHx storeSalesHx, cCompany.Company[] arrCo, OleDbConnection cnn, bool Web, ref string err)
        {
            bool Open = false;
            string sSQL = "SELECT * FROM tbl_StoreSalesHx WHERE CID = " + CID + " AND StoreSalesHxID = " + storeSalesHx.StoreSalesHxID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                // The command builder produces the insert and update commands that da.Update needs
                // from the SELECT. For that to work, the SELECT must return the table's key
                // column.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tbl_StoreSalesHx");
                // When no row matches, a new row is added so that Update inserts it; otherwise row
                // 0 is changed in place and Update writes it as an update.
                if (ds.Tables["tbl_StoreSalesHx"].Rows.Count == 0)
                {
                    DataRow NewRow = ds.Tables["tbl_StoreSalesHx"].NewRow();
                    ds.Tables["tbl_StoreSalesHx"].Rows.Add(NewRow);
                }
                ds.Tables["tbl_StoreSalesHx"].Rows[0]["CID"] = CID;
                ds.Tables["tbl_StoreSalesHx"].Rows[0]["StoreSalesHxID"] = storeSalesHx.StoreSalesHxID;
                ds.Tables["tbl_StoreSalesHx"].Rows[0]["TransDate"] = storeSalesHx.Date;
                ds.Tables["tbl_StoreSalesHx"].Rows[0]["Total"] = storeSalesHx.Total;
                // Fills one column per company, named from 1 upward. With three companies, Store1,
                // Store2 and Store3 get Store[0], Store[1] and Store[2]. storeSalesHx.Store must
                // therefore have at least arrCo.Length entries, and the table needs that many
                // Store columns.
                for (int i = 0; i <= arrCo.Length - 1; i++)
                {
                    ds.Tables["tbl_StoreSalesHx"].Rows[0]["Store" + (i + 1)] = storeSalesHx.Store[i];
                }
                ds.Tables["tbl_StoreSalesHx"].Rows[0]["Web"] = Web;
                da.Update(ds, "tbl_StoreSalesHx");
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception e)
            {
                // Any failure is reported with the SQL text, and control falls through to return
                // false.
                pub.sr.TrapError(e, CID, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return false;
        }


        /// <summary>
        /// Copies one imaging row into the struct. The Img column is cast straight to byte[], so a
        /// DBNull image throws InvalidCastException.
        /// </summary>
        internal void GetImagingDataSet(ref cImaging.Imaging imaging, OleDbDataReader dr)
        {
            imaging.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            imaging.ImagingID = Convert.ToInt32(dr["ImagingID"]);
            imaging.ROListID = Convert.ToInt32(dr["ROListID"]);
            imaging.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            imaging.CreditMemoID = Convert.ToInt32(dr["CreditMemoID"]);
            imaging.img = pub.cImage.ByteArrayToImage((byte[])dr["Img"]);
        }

        /// <summary>
        /// Copies a paperless row and writes each PDF blob it holds to a file under pub.PDFFolder,
        /// storing that path in the matching PdfFile field. A field whose blob is absent keeps its
        /// earlier value.
        /// </summary>
        internal void GetPaperlessDataSet(ref cPaperless.Paperless paperless, OleDbDataReader dr, OleDbConnection cnn)
        {
            string file = null;
            byte[] pdf = null;

            paperless.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            paperless.ROListID = Convert.ToInt32(dr["ROListID"]);
            paperless.PaymentID = Convert.ToInt32(dr["PaymentID"]);

            // The RO report is fetched once and used to name both the estimate PDF and the RO PDF.
            cRO.ROList roList = pub.cRO.GetROListReport(CID, paperless.CompanyID, paperless.ROListID, cnn, false, ref err);
            // The null test never fires for a data reader, which returns DBNull. DBNull.ToString()
            // gives an empty string, so the block is skipped for DBNull. A byte array's ToString()
            // is its type name, which is non-empty.
            if (dr["EstPdf"] != null && dr["EstPdf"].ToString() != "")
            {
                // Passing true to GetROFilenameInfo picks the estimate name; the RO block below
                // passes false. File.Create overwrites any file with the same name.
                file = pub.PDFFolder + pub.cRO.GetROFilenameInfo(CID, roList, true) + ".pdf";
                paperless.PdfFileEst = file;
                pdf = (byte[])dr["EstPdf"];
                BinaryWriter binWriter = new BinaryWriter(File.Create(file));
                binWriter.Write(pdf);
                binWriter.Flush();
                binWriter.Close();
            }
            if (dr["ROPdf"] != null && dr["ROPdf"].ToString() != "")
            {
                file = pub.PDFFolder + pub.cRO.GetROFilenameInfo(CID, roList, false) + ".pdf";
                paperless.PdfFileRO = file;
                pdf = (byte[])dr["ROPdf"];
                BinaryWriter binWriter = new BinaryWriter(File.Create(file));
                binWriter.Write(pdf);
                binWriter.Flush();
                binWriter.Close();
            }
            if (dr["PaymentPdf"] != null && dr["PaymentPdf"].ToString() != "")
            {
                // Payment PDFs are named without the RO report. For CID 5, company 2 and payment
                // 17, the name is "5-2-", then the resource prefix, then "17.pdf".
                file = pub.PDFFolder + CID + "-" + paperless.CompanyID + "-" + rw.dll.Properties.Resources.sFilenamePayNo + paperless.PaymentID.ToString() + ".pdf";
                paperless.PdfFilePay = file;
                pdf = (byte[])dr["PaymentPdf"];
                BinaryWriter binWriter = new BinaryWriter(File.Create(file));
                binWriter.Write(pdf);
                binWriter.Flush();
                binWriter.Close();
            }

            paperless.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Pairs a company id with an RO id; the roFinished field holds an array of these.
        /// </summary>
        public struct ROFinished
        {
            public int CompanyID;
            public int ROListID;
        }

        /// <summary>
        /// Copies a tblSig row. The Sig column is read through ToString, so the caller receives
        /// text and not bytes.
        /// </summary>
        internal void GetSigDataSet(ref cSig.Signature sig, OleDbDataReader dr)
        {
            sig.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            sig.SigID = Convert.ToInt32(dr["SigID"]);
            sig.ROListID = Convert.ToInt32(dr["ROListID"]);
            sig.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            sig.Est = Convert.ToBoolean(dr["Est"]);
            sig.Sig = dr["Sig"].ToString();
        }

        /// <summary>
        /// Builds a signature from a payment row's PaySig. ROListID stays at its default of 0 and
        /// Est is false, so SaveSig keys the signature by PaymentID.
        /// </summary>
        private cSig.Signature GetSigFromPay(int CID, OleDbDataReader dr)
        {
            cSig.Signature sig = new cSig.Signature();
            sig.CID = CID;
            sig.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            sig.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            sig.Est = false;
            sig.Sig = dr["PaySig"].ToString();
            return sig;
        }

        /// <summary>
        /// One RO detail row can yield two signatures. The caller calls this once with Est true to
        /// read EstSig and once with false to read ROSig; PaymentID stays 0.
        /// </summary>
        private cSig.Signature GetSigFromRO(int CID, OleDbDataReader dr, bool Est)
        {
            cSig.Signature sig = new cSig.Signature();
            sig.CID = CID;
            sig.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            sig.ROListID = Convert.ToInt32(dr["ROListID"]);
            sig.Est = Est;
            if (Est)
                sig.Sig = dr["EstSig"].ToString();
            else
                sig.Sig = dr["ROSig"].ToString();
            return sig;
        }

        /// <summary>
        /// Returns the number of tblSig rows. A CompanyID of 0 counts every company. Any exception
        /// is caught with no report, so a failure returns 0 and leaves err unchanged.
        /// </summary>
        public int GetSigCount(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            int iCount = 0;

            bool Open = false;
            string sSQL = null;
            if (CompanyID != 0)
                sSQL = "SELECT COUNT(SigID) AS Total FROM tblSig WHERE CompanyID = " + CompanyID;
            else
                sSQL = "SELECT COUNT(SigID) AS Total FROM tblSig";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCount = Convert.ToInt32(dr["Total"]);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch
            {
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }

            return iCount;
        }

        /// <summary>
        /// Counts payments whose PaySig is neither NULL nor empty, which are the rows GetSigFromPay
        /// can turn into signatures. On error, TrapError fills err and the method returns 0.
        /// </summary>
        public int GetSigPayTableCount(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            int iCount = 0;

            bool Open = false;
            string sSQL = null;
            if (CompanyID != 0)
                sSQL = "SELECT COUNT(PaymentID) AS Total FROM tblPayment WHERE CompanyID = " + CompanyID + " AND PaySig IS NOT NULL AND NOT PaySig = ''";
            else
                sSQL = "SELECT COUNT(PaymentID) AS Total FROM tblPayment WHERE PaySig IS NOT NULL AND NOT PaySig = ''";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCount = Convert.ToInt32(dr["Total"]);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }

            return iCount;
        }

        /// <summary>
        /// Counts RO detail rows with at least one signature. A row holding both EstSig and ROSig
        /// counts once here, even though it can produce two signatures through GetSigFromRO.
        /// </summary>
        public int GetSigROTableCount(int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            int iCount = 0;

            bool Open = false;
            string sSQL = null;
            if (CompanyID != 0)
                sSQL = "SELECT COUNT(ROListID) AS Total FROM tblROListDet WHERE CompanyID = " + CompanyID + " AND ((EstSig IS NOT NULL AND NOT EstSig = '') OR (ROSig IS NOT NULL AND NOT ROSig = ''))";
            else
                sSQL = "SELECT COUNT(ROListID) AS Total FROM tblROListDet WHERE (EstSig IS NOT NULL AND NOT EstSig = '') OR (ROSig IS NOT NULL AND NOT ROSig = '')";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCount = Convert.ToInt32(dr["Total"]);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }

            return iCount;
        }

        /// <summary>
        /// Copies a vehicle photo row. The VehPhoto column is cast to byte[], so a DBNull photo
        /// throws.
        /// </summary>
        internal void GetVehPhotoPicDataSet(ref cVehPhotoPic.VehiclePhotoPic photo, OleDbDataReader dr)
        {
            photo.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            photo.VehPhotoID = Convert.ToInt32(dr["VehPhotoID"]);
            photo.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            photo.img = pub.cImage.ByteArrayToImage((byte[])dr["VehPhoto"]);
            photo.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes a signature into the first tblSig row of the data set. CID, CompanyID and SigID
        /// are set only on a newly added row, so the key of an existing row is never changed. The
        /// remaining columns are always overwritten.
        /// </summary>
        private void PopSigDataSet(ref DataSet ds, cSig.Signature sig)
        {
            if (ds.Tables["tblSig"].Rows.Count == 0)
            {
                DataRow NewRow = ds.Tables["tblSig"].NewRow();
                ds.Tables["tblSig"].Rows.Add(NewRow);
                ds.Tables["tblSig"].Rows[0]["CID"] = sig.CID;
                ds.Tables["tblSig"].Rows[0]["CompanyID"] = sig.CompanyID;
                ds.Tables["tblSig"].Rows[0]["SigID"] = sig.SigID;
            }
            ds.Tables["tblSig"].Rows[0]["ROListID"] = sig.ROListID;
            ds.Tables["tblSig"].Rows[0]["PaymentID"] = sig.PaymentID;
            ds.Tables["tblSig"].Rows[0]["ROReviseID"] = sig.ROReviseID;
            ds.Tables["tblSig"].Rows[0]["Est"] = sig.Est;
            // Stores the signature text as ASCII bytes. Encoding.ASCII replaces any non-ASCII
            // character with '?'.
            ds.Tables["tblSig"].Rows[0]["Sig"] = System.Text.Encoding.ASCII.GetBytes(sig.Sig);
        }

        /// <summary>
        /// Inserts or updates the tblSig row for this company, RO, estimate flag and payment. sig
        /// is passed by ref, so the caller sees the SigID that was found or assigned.
        /// </summary>
        public bool SaveSig(int CID, int CompanyID, ref cSig.Signature sig, OleDbConnection cnn, bool Web, ref string err)
        {
            bool Open = false;
            string sSQL = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);
                
                // if previous sig for this RO exists, we want to get that SigID to update with new sig
                sSQL = "SELECT SigID FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + sig.ROListID + " AND Est = '" + sig.Est + "' AND PaymentID = " + sig.PaymentID;
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Only the first matching SigID is taken. If no row matches, any SigID the
                    // caller already set is kept.
                    sig.SigID = Convert.ToInt32(dr["SigID"]);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                // A new id is one above the current maximum; a maximum of 41 gives 42.
                if (sig.SigID == 0)
                {
                    sig.SigID = pub.sdr_sql.GetMaxID(CID, CompanyID, "tblSig", "SigID", 0, 0, cnn, Web, ref err) + 1;
                }

                // Uses the same filter as the lookup, so Fill returns the existing row to update
                // or none. With none, PopSigDataSet adds a row, and Update inserts it. A bool
                // concatenated into the SQL appears as the text True or False.
                sSQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + sig.ROListID + " AND Est = '" + sig.Est + "' AND PaymentID = " + sig.PaymentID;
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblSig");
                PopSigDataSet(ref ds, sig);
                da.Update(ds, "tblSig");
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return false;
        }

    }
}
