/*
 * Moves print settings, keyed by CID and CompanyID, between the tbl_Printing table, a
 * PrintSettings struct and the web session. Reads run a SELECT through an OleDbDataReader and copy
 * each row into the struct by column name. Saves fill a DataSet through an OleDbDataAdapter, write
 * the struct into its rows, and push the changes back with a command builder. The three database
 * methods open the connection through pub.sdr_sql, pass failures to TrapError and the caller's err
 * string instead of throwing, and close the connection in finally. A get and set pair keeps most
 * fields in the session under "Print" plus the field name, and two helpers fill WinForms combo
 * boxes with fixed choices.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Reflection;
using System.Web;

namespace rw.dll
{
    /// <summary>
    /// The class has no fields other than the DB_TABLE constant, so one instance can serve any
    /// number of calls. All connection state comes in through the cnn argument.
    /// </summary>
    public class cPrinting
    {
        #region location

        // DB Table
        // =====================================================================
        // TblPrinting - contains all the printing settings
        // =====================================================================

        private const string DB_TABLE = "tbl_Printing";

        /// <summary>
        /// Copies one tbl_Printing row into the struct by column name, so a renamed or dropped
        /// column throws here rather than leaving a default value. A DBNull in any numeric or
        /// boolean column also throws, because Convert cannot turn DBNull into a number or bool.
        /// </summary>
        private void GetPrintingDataSet( ref PrintSettings printSettings, OleDbDataReader dr )
        {
            //--Index fields
            printSettings.CID = Convert.ToInt32( dr["CID"] );
            // CID and CompanyID are copied from the row. After a GetPrinting call with a nonzero
            // CID, a returned CID of 0 therefore shows that no row was read.
            printSettings.CompanyID = Convert.ToInt32( dr["CompanyID"] );

            //--Data fields
            printSettings.InvPrinter = dr[ "InvPrinter" ].ToString();
            // ToString() gives "" for a DBNull column, so a missing printer name reads back as an
            // empty string, not null.
            printSettings.RptPrinter = dr[ "RptPrinter" ].ToString();
            printSettings.LabelPrinter = dr[ "LabelPrinter" ].ToString();
            // Unlike the printer names, LabelTemplateID goes through Convert, so a null in this
            // column throws instead of reading as 0.
            printSettings.LabelTemplateID = Convert.ToInt32( dr[ "LabelTemplateID" ] );
            printSettings.PDFViewer = dr[ "PDFViewer" ].ToString();
            // Margins are read as decimal and then narrowed to float. The stored value can
            // therefore lose precision: 0.1 comes back as the nearest float, not exactly 0.1.
            printSettings.InvLM = ( float ) Convert.ToDecimal( dr[ "InvLM" ] );
            printSettings.InvRM = ( float ) Convert.ToDecimal( dr[ "InvRM" ] );
            printSettings.InvTM = ( float ) Convert.ToDecimal( dr[ "InvTM" ] );
            printSettings.InvBM = ( float ) Convert.ToDecimal( dr[ "InvBM" ] );
            printSettings.RptLM = ( float ) Convert.ToDecimal( dr[ "RptLM" ] );
            printSettings.RptRM = ( float ) Convert.ToDecimal( dr[ "RptRM" ] );
            printSettings.RptTM = ( float ) Convert.ToDecimal( dr[ "RptTM" ] );
            printSettings.RptBM = ( float ) Convert.ToDecimal( dr[ "RptBM" ] );
            // Each of the Inv, Rpt, Rem and Stat groups has a second set of four columns with Prev
            // in its name. Both sets are read the same way, and neither falls back to the other
            // when its value is zero.
            printSettings.InvPrevLM = ( float ) Convert.ToDecimal( dr[ "InvPrevLM" ] );
            printSettings.InvPrevRM = ( float ) Convert.ToDecimal( dr[ "InvPrevRM" ] );
            printSettings.InvPrevTM = ( float ) Convert.ToDecimal( dr[ "InvPrevTM" ] );
            printSettings.InvPrevBM = ( float ) Convert.ToDecimal( dr[ "InvPrevBM" ] );
            printSettings.RptPrevLM = ( float ) Convert.ToDecimal( dr[ "RptPrevLM" ] );
            printSettings.RptPrevRM = ( float ) Convert.ToDecimal( dr[ "RptPrevRM" ] );
            printSettings.RptPrevTM = ( float ) Convert.ToDecimal( dr[ "RptPrevTM" ] );
            printSettings.RptPrevBM = ( float ) Convert.ToDecimal( dr[ "RptPrevBM" ] );
            printSettings.RemLM = ( float ) Convert.ToDecimal( dr[ "RemLM" ] );
            printSettings.RemRM = ( float ) Convert.ToDecimal( dr[ "RemRM" ] );
            printSettings.RemTM = ( float ) Convert.ToDecimal( dr[ "RemTM" ] );
            printSettings.RemBM = ( float ) Convert.ToDecimal( dr[ "RemBM" ] );
            printSettings.RemPrevLM = ( float ) Convert.ToDecimal( dr[ "RemPrevLM" ] );
            printSettings.RemPrevRM = ( float ) Convert.ToDecimal( dr[ "RemPrevRM" ] );
            printSettings.RemPrevTM = ( float ) Convert.ToDecimal( dr[ "RemPrevTM" ] );
            printSettings.RemPrevBM = ( float ) Convert.ToDecimal( dr[ "RemPrevBM" ] );
            printSettings.StatLM = ( float ) Convert.ToDecimal( dr[ "StatLM" ] );
            printSettings.StatRM = ( float ) Convert.ToDecimal( dr[ "StatRM" ] );
            printSettings.StatTM = ( float ) Convert.ToDecimal( dr[ "StatTM" ] );
            printSettings.StatBM = ( float ) Convert.ToDecimal( dr[ "StatBM" ] );
            printSettings.StatPrevLM = ( float ) Convert.ToDecimal( dr[ "StatPrevLM" ] );
            printSettings.StatPrevRM = ( float ) Convert.ToDecimal( dr[ "StatPrevRM" ] );
            printSettings.StatPrevTM = ( float ) Convert.ToDecimal( dr[ "StatPrevTM" ] );
            printSettings.StatPrevBM = ( float ) Convert.ToDecimal( dr[ "StatPrevBM" ] );
            // The Pdf group has no Prev set, so it has four columns where the other groups have
            // eight.
            printSettings.PdfLM = ( float ) Convert.ToDecimal( dr[ "PdfLM" ] );
            printSettings.PdfRM = ( float ) Convert.ToDecimal( dr[ "PdfRM" ] );
            printSettings.PdfTM = ( float ) Convert.ToDecimal( dr[ "PdfTM" ] );
            printSettings.PdfBM = ( float ) Convert.ToDecimal( dr[ "PdfBM" ] );
            // Copy counts are taken as stored. Nothing here checks for zero or negative values, so
            // a 0 reaches the caller unchanged.
            printSettings.ROCopies = Convert.ToInt32( dr[ "ROCopies" ] );
            printSettings.CTCopies = Convert.ToInt32( dr[ "CTCopies" ] );
            printSettings.EstCopies = Convert.ToInt32( dr[ "EstCopies" ] );
            printSettings.TireEstCopies = Convert.ToInt32( dr[ "TireEstCopies" ] );
            printSettings.ReceiptCopies = Convert.ToInt32( dr[ "ReceiptCopies" ] );
            // Convert.ToBoolean accepts a bool column or a numeric one, where any nonzero value
            // gives true. A text column would need "True" or "False".
            printSettings.PreviewRO = Convert.ToBoolean( dr[ "PreviewRO" ] );
            printSettings.PreviewCT = Convert.ToBoolean( dr[ "PreviewCT" ] );
            printSettings.PreviewEst = Convert.ToBoolean( dr[ "PreviewEst" ] );
            printSettings.PreviewTireEst = Convert.ToBoolean( dr[ "PreviewTireEst" ] );
            printSettings.PreviewTechWorksheet = Convert.ToBoolean( dr[ "PreviewTechWorksheet" ] );
            printSettings.PreviewCustStat = Convert.ToBoolean( dr[ "PreviewCustStat" ] );
            printSettings.PreviewServRem = Convert.ToBoolean( dr[ "PreviewServRem" ] );
            printSettings.PreviewPO = Convert.ToBoolean( dr[ "PreviewPO" ] );
            printSettings.PreviewSuppInv = Convert.ToBoolean( dr[ "PreviewSuppInv" ] );
            printSettings.PreviewCreditMemo = Convert.ToBoolean( dr[ "PreviewCreditMemo" ] );
            printSettings.PreviewPartCore = Convert.ToBoolean( dr[ "PreviewPartCore" ] );
            printSettings.PreviewReports = Convert.ToBoolean( dr[ "PreviewReports" ] );
            printSettings.PreviewReceipts = Convert.ToBoolean( dr[ "PreviewReceipts" ] );
            printSettings.PreviewPartKits = Convert.ToBoolean( dr[ "PreviewPartKits" ] );
            printSettings.PreviewSmog = Convert.ToBoolean( dr[ "PreviewSmog" ] );
            printSettings.PreviewInspect = Convert.ToBoolean( dr[ "PreviewInspect" ] );
            printSettings.PreviewTSBS = Convert.ToBoolean( dr[ "PreviewTSBS" ] );
            printSettings.PreviewRecall = Convert.ToBoolean( dr[ "PreviewRecall" ] );
            printSettings.PreviewImage = Convert.ToBoolean( dr[ "PreviewImage" ] );
            printSettings.PreviewSchedule = Convert.ToBoolean( dr[ "PreviewSchedule" ] );
            printSettings.PreviewDR = Convert.ToBoolean( dr[ "PreviewDR" ] );
            printSettings.PreviewARReport = Convert.ToBoolean( dr[ "PreviewARReport" ] );
            printSettings.PreviewAcctPreExport = Convert.ToBoolean( dr[ "PreviewAcctPreExport" ] );
            printSettings.PreviewAcctExport = Convert.ToBoolean( dr[ "PreviewAcctExport" ] );
            printSettings.PreviewPDF = Convert.ToBoolean( dr[ "PreviewPDF" ] );
            // PreviewZoom is the only int among the preview columns. It holds a number, not the
            // zoom text that PopZoom shows.
            printSettings.PreviewZoom = Convert.ToInt32( dr[ "PreviewZoom" ] );
            // This value is read back as saved. On save the column comes from SavePrinting's Web
            // argument, not from this field.
            printSettings.Web = Convert.ToBoolean( dr[ "Web" ] );
            // Updated is kept as text, so its format is whatever the provider's ToString gives for
            // the column.
            printSettings.Updated = dr[ "Updated" ].ToString();
        }

        /// <summary>
        /// Writes the struct into the filled table before the adapter update. The table holds one
        /// row when a single company is saved, or every company of the CID when SavePrinting is
        /// called with All.
        /// </summary>
        private void PopPrintingDataSet( ref DataSet ds, PrintSettings printSettings, bool Web )
        {
            //--First, check to make sure a row exists first
            if ( ds.Tables[DB_TABLE].Rows.Count == 0 ) {
                // With no stored row, a new one is added, so the adapter update in SavePrinting
                // inserts instead of updating. Under All this happens only when the CID has no
                // rows at all.
                DataRow drCustomer = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add( drCustomer );

                //--Index fields
                ds.Tables[DB_TABLE].Rows[0]["CID"] = printSettings.CID;
                // The new row's CompanyID equals printSettings.CompanyID, so the loop below treats
                // it as the matching row and writes every field into it.
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = printSettings.CompanyID;

            }

            // Printers, label template, PDF viewer and all margins are written only to the row
            // whose CompanyID matches. Copy counts, preview flags, zoom, Web and Updated are
            // written to every loaded row. With All, this makes them shared across the whole CID.
            for ( int i = 0; i <= ds.Tables[DB_TABLE].Rows.Count - 1; i++ ) {
                //--Index fields
                if ( Convert.ToInt32( ds.Tables[DB_TABLE].Rows[i]["CompanyID"] ) == printSettings.CompanyID ) {
                    //--Data fields
                    ds.Tables[DB_TABLE].Rows[i]["InvPrinter"] = pub.sr.EmptyToDBNull( printSettings.InvPrinter );
                    // The company match uses printSettings.CompanyID, not SavePrinting's CompanyID
                    // argument. Printers and margins therefore land only when a loaded row carries
                    // the struct's CompanyID.
                    ds.Tables[DB_TABLE].Rows[i]["RptPrinter"] = pub.sr.EmptyToDBNull( printSettings.RptPrinter );
                    ds.Tables[DB_TABLE].Rows[i]["LabelPrinter"] = pub.sr.EmptyToDBNull( printSettings.LabelPrinter );
                    // LabelTemplateID is written as a plain int, so 0 is stored as 0.
                    ds.Tables[DB_TABLE].Rows[i]["LabelTemplateID"] = printSettings.LabelTemplateID;
                    ds.Tables[DB_TABLE].Rows[i]["PDFViewer"] = pub.sr.EmptyToDBNull( printSettings.PDFViewer );
                    // No margin is range-checked here. Negative or oversized values are saved as
                    // given.
                    ds.Tables[DB_TABLE].Rows[i]["InvLM"] = printSettings.InvLM;
                    ds.Tables[DB_TABLE].Rows[i]["InvRM"] = printSettings.InvRM;
                    ds.Tables[DB_TABLE].Rows[i]["InvTM"] = printSettings.InvTM;
                    ds.Tables[DB_TABLE].Rows[i]["InvBM"] = printSettings.InvBM;
                    ds.Tables[DB_TABLE].Rows[i]["RptLM"] = printSettings.RptLM;
                    ds.Tables[DB_TABLE].Rows[i]["RptRM"] = printSettings.RptRM;
                    ds.Tables[DB_TABLE].Rows[i]["RptTM"] = printSettings.RptTM;
                    ds.Tables[DB_TABLE].Rows[i]["RptBM"] = printSettings.RptBM;
                    ds.Tables[DB_TABLE].Rows[i]["InvPrevLM"] = printSettings.InvPrevLM;
                    ds.Tables[DB_TABLE].Rows[i]["InvPrevRM"] = printSettings.InvPrevRM;
                    ds.Tables[DB_TABLE].Rows[i]["InvPrevTM"] = printSettings.InvPrevTM;
                    ds.Tables[DB_TABLE].Rows[i]["InvPrevBM"] = printSettings.InvPrevBM;
                    ds.Tables[DB_TABLE].Rows[i]["RptPrevLM"] = printSettings.RptPrevLM;
                    ds.Tables[DB_TABLE].Rows[i]["RptPrevRM"] = printSettings.RptPrevRM;
                    ds.Tables[DB_TABLE].Rows[i]["RptPrevTM"] = printSettings.RptPrevTM;
                    ds.Tables[DB_TABLE].Rows[i]["RptPrevBM"] = printSettings.RptPrevBM;
                    ds.Tables[DB_TABLE].Rows[i]["RemLM"] = printSettings.RemLM;
                    ds.Tables[DB_TABLE].Rows[i]["RemRM"] = printSettings.RemRM;
                    ds.Tables[DB_TABLE].Rows[i]["RemTM"] = printSettings.RemTM;
                    ds.Tables[DB_TABLE].Rows[i]["RemBM"] = printSettings.RemBM;
                    ds.Tables[DB_TABLE].Rows[i]["RemPrevLM"] = printSettings.RemPrevLM;
                    ds.Tables[DB_TABLE].Rows[i]["RemPrevRM"] = printSettings.RemPrevRM;
                    ds.Tables[DB_TABLE].Rows[i]["RemPrevTM"] = printSettings.RemPrevTM;
                    ds.Tables[DB_TABLE].Rows[i]["RemPrevBM"] = printSettings.RemPrevBM;
                    ds.Tables[DB_TABLE].Rows[i]["StatLM"] = printSettings.StatLM;
                    ds.Tables[DB_TABLE].Rows[i]["StatRM"] = printSettings.StatRM;
                    ds.Tables[DB_TABLE].Rows[i]["StatTM"] = printSettings.StatTM;
                    ds.Tables[DB_TABLE].Rows[i]["StatBM"] = printSettings.StatBM;
                    ds.Tables[DB_TABLE].Rows[i]["StatPrevLM"] = printSettings.StatPrevLM;
                    ds.Tables[DB_TABLE].Rows[i]["StatPrevRM"] = printSettings.StatPrevRM;
                    ds.Tables[DB_TABLE].Rows[i]["StatPrevTM"] = printSettings.StatPrevTM;
                    ds.Tables[DB_TABLE].Rows[i]["StatPrevBM"] = printSettings.StatPrevBM;
                    ds.Tables[DB_TABLE].Rows[i]["PdfLM"] = printSettings.PdfLM;
                    ds.Tables[DB_TABLE].Rows[i]["PdfRM"] = printSettings.PdfRM;
                    ds.Tables[DB_TABLE].Rows[i]["PdfTM"] = printSettings.PdfTM;
                    ds.Tables[DB_TABLE].Rows[i]["PdfBM"] = printSettings.PdfBM;
                }
                // Example: with All and rows for companies 1, 2 and 3 of one CID, saving a struct
                // for company 2 sets ROCopies and the flags below in all three rows, but printers
                // and margins only in company 2's row.
                ds.Tables[DB_TABLE].Rows[i]["ROCopies"] = printSettings.ROCopies;
                ds.Tables[DB_TABLE].Rows[i]["CTCopies"] = printSettings.CTCopies;
                ds.Tables[DB_TABLE].Rows[i]["EstCopies"] = printSettings.EstCopies;
                ds.Tables[DB_TABLE].Rows[i]["TireEstCopies"] = printSettings.TireEstCopies;
                ds.Tables[DB_TABLE].Rows[i]["ReceiptCopies"] = printSettings.ReceiptCopies;
                ds.Tables[DB_TABLE].Rows[i]["PreviewRO"] = printSettings.PreviewRO;
                ds.Tables[DB_TABLE].Rows[i]["PreviewCT"] = printSettings.PreviewCT;
                ds.Tables[DB_TABLE].Rows[i]["PreviewEst"] = printSettings.PreviewEst;
                ds.Tables[DB_TABLE].Rows[i]["PreviewTireEst"] = printSettings.PreviewTireEst;
                ds.Tables[DB_TABLE].Rows[i]["PreviewTechWorksheet"] = printSettings.PreviewTechWorksheet;
                ds.Tables[DB_TABLE].Rows[i]["PreviewCustStat"] = printSettings.PreviewCustStat;
                ds.Tables[DB_TABLE].Rows[i]["PreviewServRem"] = printSettings.PreviewServRem;
                ds.Tables[DB_TABLE].Rows[i]["PreviewPO"] = printSettings.PreviewPO;
                ds.Tables[DB_TABLE].Rows[i]["PreviewSuppInv"] = printSettings.PreviewSuppInv;
                ds.Tables[DB_TABLE].Rows[i]["PreviewCreditMemo"] = printSettings.PreviewCreditMemo;
                ds.Tables[DB_TABLE].Rows[i]["PreviewPartCore"] = printSettings.PreviewPartCore;
                ds.Tables[DB_TABLE].Rows[i]["PreviewReports"] = printSettings.PreviewReports;
                ds.Tables[DB_TABLE].Rows[i]["PreviewReceipts"] = printSettings.PreviewReceipts;
                ds.Tables[DB_TABLE].Rows[i]["PreviewPartKits"] = printSettings.PreviewPartKits;
                ds.Tables[DB_TABLE].Rows[i]["PreviewSmog"] = printSettings.PreviewSmog;
                ds.Tables[DB_TABLE].Rows[i]["PreviewInspect"] = printSettings.PreviewInspect;
                ds.Tables[DB_TABLE].Rows[i]["PreviewTSBS"] = printSettings.PreviewTSBS;
                ds.Tables[DB_TABLE].Rows[i]["PreviewRecall"] = printSettings.PreviewRecall;
                ds.Tables[DB_TABLE].Rows[i]["PreviewImage"] = printSettings.PreviewImage;
                ds.Tables[DB_TABLE].Rows[i]["PreviewSchedule"] = printSettings.PreviewSchedule;
                ds.Tables[DB_TABLE].Rows[i]["PreviewDR"] = printSettings.PreviewDR;
                ds.Tables[DB_TABLE].Rows[i]["PreviewARReport"] = printSettings.PreviewARReport;
                ds.Tables[DB_TABLE].Rows[i]["PreviewAcctPreExport"] = printSettings.PreviewAcctPreExport;
                ds.Tables[DB_TABLE].Rows[i]["PreviewAcctExport"] = printSettings.PreviewAcctExport;
                ds.Tables[DB_TABLE].Rows[i]["PreviewPDF"] = printSettings.PreviewPDF;
                ds.Tables[DB_TABLE].Rows[i]["PreviewZoom"] = printSettings.PreviewZoom;
                // Web comes from the method argument, not from printSettings.Web, so the saved
                // flag shows the caller's context.
                ds.Tables[DB_TABLE].Rows[i]["Web"] = Web;
                // Updated is copied from the struct as it is. Nothing here stamps the current
                // time, so an unchanged struct saves its old value again.
                ds.Tables[DB_TABLE].Rows[i]["Updated"] = pub.sr.EmptyToDBNull( printSettings.Updated );
            }
        }



        /// <summary>
        /// Gets all print settings from the session
        /// </summary>
        public PrintSettings GetPrintSettingsFromSession()
        {
            // HttpContext.Current is null outside an ASP.NET request, so calling this method
            // without a request context throws NullReferenceException on the first Session access.
            // The new struct starts with null strings and zeros, and each read below overwrites
            // one field.
            PrintSettings printSettings = new PrintSettings();
            // A missing numeric or boolean key gives 0 or false, because Convert treats a null
            // object as the default.
            printSettings.CID = Convert.ToInt32( HttpContext.Current.Session["PrintCID"] );
            printSettings.CompanyID = Convert.ToInt32( HttpContext.Current.Session["PrintCompanyID"] );
            // A missing or null string key gives an empty string, as do printers stored as DBNull.
            printSettings.InvPrinter = Convert.ToString(HttpContext.Current.Session["PrintInvPrinter"]);
            printSettings.RptPrinter = Convert.ToString(HttpContext.Current.Session["PrintRptPrinter"]);
            printSettings.PDFViewer = Convert.ToString(HttpContext.Current.Session["PrintPDFViewer"]);
            // Convert.ToDecimal accepts the boxed float stored by SetPrintSettingsToSession, and
            // the cast turns the value back into a float. Both steps round to about seven
            // significant digits.
            printSettings.InvLM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintInvLM"] );
            printSettings.InvRM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintInvRM"] );
            printSettings.InvTM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintInvTM"] );
            printSettings.InvBM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintInvBM"] );
            printSettings.RptLM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRptLM"] );
            printSettings.RptRM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRptRM"] );
            printSettings.RptTM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRptTM"] );
            printSettings.RptBM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRptBM"] );
            printSettings.InvPrevLM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintInvPrevLM"] );
            printSettings.InvPrevRM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintInvPrevRM"] );
            printSettings.InvPrevTM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintInvPrevTM"] );
            printSettings.InvPrevBM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintInvPrevBM"] );
            printSettings.RptPrevLM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRptPrevLM"] );
            printSettings.RptPrevRM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRptPrevRM"] );
            printSettings.RptPrevTM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRptPrevTM"] );
            printSettings.RptPrevBM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRptPrevBM"] );
            printSettings.RemLM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRemLM"] );
            printSettings.RemRM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRemRM"] );
            printSettings.RemTM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRemTM"] );
            printSettings.RemBM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRemBM"] );
            printSettings.RemPrevLM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRemPrevLM"] );
            printSettings.RemPrevRM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRemPrevRM"] );
            printSettings.RemPrevTM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRemPrevTM"] );
            printSettings.RemPrevBM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintRemPrevBM"] );
            printSettings.StatLM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintStatLM"] );
            printSettings.StatRM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintStatRM"] );
            printSettings.StatTM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintStatTM"] );
            printSettings.StatBM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintStatBM"] );
            printSettings.StatPrevLM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintStatPrevLM"] );
            printSettings.StatPrevRM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintStatPrevRM"] );
            printSettings.StatPrevTM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintStatPrevTM"] );
            printSettings.StatPrevBM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintStatPrevBM"] );
            printSettings.PdfLM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintPdfLM"] );
            printSettings.PdfRM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintPdfRM"] );
            printSettings.PdfTM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintPdfTM"] );
            printSettings.PdfBM = ( float ) Convert.ToDecimal( HttpContext.Current.Session["PrintPdfBM"] );
            // A session value of numeric text such as "2" also works, because Convert.ToInt32
            // parses strings. Non-numeric text throws FormatException.
            printSettings.ROCopies = Convert.ToInt32( HttpContext.Current.Session["PrintROCopies"] );
            printSettings.CTCopies = Convert.ToInt32( HttpContext.Current.Session["PrintCTCopies"] );
            printSettings.EstCopies = Convert.ToInt32( HttpContext.Current.Session["PrintEstCopies"] );
            printSettings.TireEstCopies = Convert.ToInt32( HttpContext.Current.Session["PrintTireEstCopies"] );
            printSettings.ReceiptCopies = Convert.ToInt32( HttpContext.Current.Session["PrintReceiptCopies"] );
            // For a string value, Convert.ToBoolean accepts only "True" or "False", in any case.
            // Anything else throws FormatException.
            printSettings.PreviewRO = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewRO"] );
            printSettings.PreviewCT = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewCT"] );
            printSettings.PreviewEst = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewEst"] );
            printSettings.PreviewTireEst = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewTireEst"] );
            printSettings.PreviewTechWorksheet = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewTechWorksheet"] );
            printSettings.PreviewCustStat = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewCustStat"] );
            printSettings.PreviewServRem = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewServRem"] );
            printSettings.PreviewPO = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewPO"] );
            printSettings.PreviewSuppInv = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewSuppInv"] );
            printSettings.PreviewCreditMemo = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewCreditMemo"] );
            printSettings.PreviewPartCore = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewPartCore"] );
            printSettings.PreviewReports = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewReports"] );
            printSettings.PreviewReceipts = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewReceipts"] );
            printSettings.PreviewPartKits = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewPartKits"] );
            printSettings.PreviewSmog = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewSmog"] );
            printSettings.PreviewInspect = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewInspect"] );
            printSettings.PreviewTSBS = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewTSBS"] );
            printSettings.PreviewRecall = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewRecall"] );
            printSettings.PreviewImage = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewImage"] );
            printSettings.PreviewSchedule = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewSchedule"] );
            printSettings.PreviewDR = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewDR"] );
            printSettings.PreviewARReport = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewARReport"] );
            printSettings.PreviewAcctPreExport = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewAcctPreExport"] );
            printSettings.PreviewAcctExport = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewAcctExport"] );
            printSettings.PreviewPDF = Convert.ToBoolean( HttpContext.Current.Session["PrintPreviewPDF"] );
            printSettings.PreviewZoom = Convert.ToInt32( HttpContext.Current.Session["PrintPreviewZoom"] );
            printSettings.Updated = Convert.ToString(HttpContext.Current.Session["PrintUpdated"]);
            // The struct is returned by value, so later edits by the caller don't touch the
            // session until SetPrintSettingsToSession is called again.
            return printSettings;
        }



        /// <summary>
        /// Sets all PrintSettings to the session
        /// </summary>
        public void SetPrintSettingsToSession( PrintSettings printSettings )
        {
            // Every key written here has a matching read under the same name in
            // GetPrintSettingsFromSession. Renaming one side alone makes that value read back as
            // its default.
            HttpContext.Current.Session["PrintCID"] = printSettings.CID;
            HttpContext.Current.Session["PrintCompanyID"] = printSettings.CompanyID;
            // Empty names are stored as DBNull, not null. This keeps the key present, so the
            // ToString read in GetPrintSettingsFromSession does not throw.
            HttpContext.Current.Session["PrintInvPrinter"] = pub.sr.EmptyToDBNull( printSettings.InvPrinter );
            HttpContext.Current.Session["PrintRptPrinter"] = pub.sr.EmptyToDBNull( printSettings.RptPrinter );
            // LabelPrinter, LabelTemplateID, Web and PreviewSuppActivity get no keys. A session
            // round trip returns them as null, 0, false and false.
            HttpContext.Current.Session["PrintPDFViewer"] = pub.sr.EmptyToDBNull( printSettings.PDFViewer );
            // Margins are boxed as float. The reader's Convert.ToDecimal accepts that, whereas a
            // direct (decimal) unboxing cast would throw InvalidCastException.
            HttpContext.Current.Session["PrintInvLM"] = printSettings.InvLM;
            HttpContext.Current.Session["PrintInvRM"] = printSettings.InvRM;
            HttpContext.Current.Session["PrintInvTM"] = printSettings.InvTM;
            HttpContext.Current.Session["PrintInvBM"] = printSettings.InvBM;
            HttpContext.Current.Session["PrintRptLM"] = printSettings.RptLM;
            HttpContext.Current.Session["PrintRptRM"] = printSettings.RptRM;
            HttpContext.Current.Session["PrintRptTM"] = printSettings.RptTM;
            HttpContext.Current.Session["PrintRptBM"] = printSettings.RptBM;
            HttpContext.Current.Session["PrintInvPrevLM"] = printSettings.InvPrevLM;
            HttpContext.Current.Session["PrintInvPrevRM"] = printSettings.InvPrevRM;
            HttpContext.Current.Session["PrintInvPrevTM"] = printSettings.InvPrevTM;
            HttpContext.Current.Session["PrintInvPrevBM"] = printSettings.InvPrevBM;
            HttpContext.Current.Session["PrintRptPrevLM"] = printSettings.RptPrevLM;
            HttpContext.Current.Session["PrintRptPrevRM"] = printSettings.RptPrevRM;
            HttpContext.Current.Session["PrintRptPrevTM"] = printSettings.RptPrevTM;
            HttpContext.Current.Session["PrintRptPrevBM"] = printSettings.RptPrevBM;
            HttpContext.Current.Session["PrintRemLM"] = printSettings.RemLM;
            HttpContext.Current.Session["PrintRemRM"] = printSettings.RemRM;
            HttpContext.Current.Session["PrintRemTM"] = printSettings.RemTM;
            HttpContext.Current.Session["PrintRemBM"] = printSettings.RemBM;
            HttpContext.Current.Session["PrintRemPrevLM"] = printSettings.RemPrevLM;
            HttpContext.Current.Session["PrintRemPrevRM"] = printSettings.RemPrevRM;
            HttpContext.Current.Session["PrintRemPrevTM"] = printSettings.RemPrevTM;
            HttpContext.Current.Session["PrintRemPrevBM"] = printSettings.RemPrevBM;
            HttpContext.Current.Session["PrintStatLM"] = printSettings.StatLM;
            HttpContext.Current.Session["PrintStatRM"] = printSettings.StatRM;
            HttpContext.Current.Session["PrintStatTM"] = printSettings.StatTM;
            HttpContext.Current.Session["PrintStatBM"] = printSettings.StatBM;
            HttpContext.Current.Session["PrintStatPrevLM"] = printSettings.StatPrevLM;
            HttpContext.Current.Session["PrintStatPrevRM"] = printSettings.StatPrevRM;
            HttpContext.Current.Session["PrintStatPrevTM"] = printSettings.StatPrevTM;
            HttpContext.Current.Session["PrintStatPrevBM"] = printSettings.StatPrevBM;
            HttpContext.Current.Session["PrintPdfLM"] = printSettings.PdfLM;
            HttpContext.Current.Session["PrintPdfRM"] = printSettings.PdfRM;
            HttpContext.Current.Session["PrintPdfTM"] = printSettings.PdfTM;
            HttpContext.Current.Session["PrintPdfBM"] = printSettings.PdfBM;
            // Copy counts and the zoom are boxed as int, and the preview flags as bool. The
            // reader's Convert calls accept those boxed types.
            HttpContext.Current.Session["PrintROCopies"] = printSettings.ROCopies;
            HttpContext.Current.Session["PrintCTCopies"] = printSettings.CTCopies;
            HttpContext.Current.Session["PrintEstCopies"] = printSettings.EstCopies;
            HttpContext.Current.Session["PrintTireEstCopies"] = printSettings.TireEstCopies;
            HttpContext.Current.Session["PrintReceiptCopies"] = printSettings.ReceiptCopies;
            HttpContext.Current.Session["PrintPreviewRO"] = printSettings.PreviewRO;
            HttpContext.Current.Session["PrintPreviewCT"] = printSettings.PreviewCT;
            HttpContext.Current.Session["PrintPreviewEst"] = printSettings.PreviewEst;
            HttpContext.Current.Session["PrintPreviewTireEst"] = printSettings.PreviewTireEst;
            HttpContext.Current.Session["PrintPreviewTechWorksheet"] = printSettings.PreviewTechWorksheet;
            HttpContext.Current.Session["PrintPreviewCustStat"] = printSettings.PreviewCustStat;
            HttpContext.Current.Session["PrintPreviewServRem"] = printSettings.PreviewServRem;
            HttpContext.Current.Session["PrintPreviewPO"] = printSettings.PreviewPO;
            HttpContext.Current.Session["PrintPreviewSuppInv"] = printSettings.PreviewSuppInv;
            HttpContext.Current.Session["PrintPreviewCreditMemo"] = printSettings.PreviewCreditMemo;
            HttpContext.Current.Session["PrintPreviewPartCore"] = printSettings.PreviewPartCore;
            HttpContext.Current.Session["PrintPreviewReports"] = printSettings.PreviewReports;
            HttpContext.Current.Session["PrintPreviewReceipts"] = printSettings.PreviewReceipts;
            HttpContext.Current.Session["PrintPreviewPartKits"] = printSettings.PreviewPartKits;
            HttpContext.Current.Session["PrintPreviewSmog"] = printSettings.PreviewSmog;
            HttpContext.Current.Session["PrintPreviewInspect"] = printSettings.PreviewInspect;
            HttpContext.Current.Session["PrintPreviewTSBS"] = printSettings.PreviewTSBS;
            HttpContext.Current.Session["PrintPreviewRecall"] = printSettings.PreviewRecall;
            HttpContext.Current.Session["PrintPreviewImage"] = printSettings.PreviewImage;
            HttpContext.Current.Session["PrintPreviewSchedule"] = printSettings.PreviewSchedule;
            HttpContext.Current.Session["PrintPreviewDR"] = printSettings.PreviewDR;
            HttpContext.Current.Session["PrintPreviewARReport"] = printSettings.PreviewARReport;
            HttpContext.Current.Session["PrintPreviewAcctPreExport"] = printSettings.PreviewAcctPreExport;
            HttpContext.Current.Session["PrintPreviewAcctExport"] = printSettings.PreviewAcctExport;
            HttpContext.Current.Session["PrintPreviewPDF"] = printSettings.PreviewPDF;
            HttpContext.Current.Session["PrintPreviewZoom"] = printSettings.PreviewZoom;
            // Updated is stored as it is. A null here makes the later read throw.
            HttpContext.Current.Session["PrintUpdated"] = printSettings.Updated;
        }



        /// <summary>
        /// Gets the print settings for the company specified
        /// </summary>
        public PrintSettings GetPrinting( int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err )
        {
            //--declarations
            PrintSettings printSettings;
            // The struct is created before the query, so a missing row or a trapped error still
            // returns a default struct. Example: for CID 5 and company 2 with no row, the result
            // has CID 0, which the caller can tell apart from a found row whose CID is 5.
            printSettings = new PrintSettings();

            //--Local Variables
            bool bLeaveOpen = false;
            // The ids are ints, so concatenating them can only produce numeric text in the SQL.
            string sSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            // bLeaveOpen is passed by ref to OpenCnn and again to CloseCnn in finally. Whatever
            // OpenCnn leaves in it is what CloseCnn receives, so the two calls must stay paired.
            try {
                //--Open the connection
                pub.sdr_sql.OpenCnn( cnn, ref bLeaveOpen, Web );

                //--Setup the command and datareader objects
                OleDbCommand cmdGeneric = new OleDbCommand( sSQL, cnn );
                // Two-minute timeout, the same as the other queries in this class.
                cmdGeneric.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmdGeneric.ExecuteReader();

                //--Load the dataset using the reader
                //  Note: Since unique, read in the first record found
                while ( dr.Read() ) {
                    //--Populate the dataset with a data reader object
                    GetPrintingDataSet( ref printSettings, dr );
                    // Only the first row is used. If the table held duplicates for one CID and
                    // company, the rest would be ignored.
                    break;
                }

                //--Close the open connections
                pub.sdr_sql.CloseRead( cmdGeneric, dr );
            } catch ( Exception ex ) {
                // Errors are not rethrown. TrapError records them and fills err, and the caller
                // gets a default struct.
                pub.sr.TrapError( ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err );
            } finally {
                //--All the work is completed so close the connection
                pub.sdr_sql.CloseCnn( cnn, ref bLeaveOpen, Web );
            }

            //--Return the settings
            return printSettings;
        }



        /// <summary>
        /// Gets the print settings for the client and company specified, or all when none is given
        /// </summary>
        public PrintSettings[] GetPrintingArray( int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err )
        {

            //--declarations
            PrintSettings[] printSettings = null;

            //--Local Variables
            bool bLeaveOpen = false;
            // sSQL is declared outside the try so that TrapError in the catch can record the
            // statement that was being run.
            string sSQL = null;
            // A CID of 0 drops both filters and reads the whole table, ignoring any CompanyID.
            // Example: (0, 3) selects every row, (7, 0) selects every company of CID 7, and (7, 3)
            // selects only company 3 of CID 7.
            if ( CID != 0 ) {
                if ( CompanyID != 0 ) {
                    sSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                } else {
                    sSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
                }
            } else {
                sSQL = "SELECT * FROM " + DB_TABLE ;
            }

            try {
                //--Open the connection
                pub.sdr_sql.OpenCnn( cnn, ref bLeaveOpen, Web );

                //--Setup the command and datareader objects
                OleDbCommand cmdGeneric = new OleDbCommand( sSQL, cnn );
                cmdGeneric.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmdGeneric.ExecuteReader();

                // Counting consumes the reader, so the query is run a second time below to read
                // the rows. If rows are added between the two runs, the index would pass the array
                // size and the error would be trapped.
                int i = pub.sdr_sql.GetDataReaderCount( dr );
                // With no rows the array stays null, not empty. Callers must check for null before
                // using Length or indexing.
                if ( i != 0 ) {
                    //--Redim the array to the size of the records & set the counter
                    printSettings = new PrintSettings[i];
                    // The count is reused as the write index from here on.
                    i = 0;

                    // dr now refers to this second reader, so the CloseRead call below receives it
                    // rather than the one used for counting.
                    dr = cmdGeneric.ExecuteReader();

                    //--Loop through it and get them all
                    while ( dr.Read() ) {
                        // The element is passed by ref, so each array slot is filled in place.
                        GetPrintingDataSet( ref printSettings[i], dr );
                        // If the second run returns fewer rows than were counted, the trailing
                        // slots keep default structs with CID 0.
                        i++;
                    }

                    //--Close the reader
                    dr.Close();
                }

                //--Close the open connections
                pub.sdr_sql.CloseRead( cmdGeneric, dr );
            } catch ( Exception ex ) {
                // ToString() here is Object.ToString, which gives TrapError the class's full type
                // name. After a trapped error the method still returns whatever printSettings
                // held, which can be null or a partly filled array.
                pub.sr.TrapError( ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err );
            } finally {
                //--All the work is completed so close the connection
                pub.sdr_sql.CloseCnn( cnn, ref bLeaveOpen, Web );
            }

            //--Return the settings
            return printSettings;
        }



        /// <summary>
        /// Save the printing
        /// </summary>
        public bool SavePrinting( int CID, int CompanyID, ref PrintSettings printSettings, bool All, OleDbConnection cnn, bool Web, ref string err )
        {
            //--Local Variables
            bool bLeaveOpen = false;
            string sSQL = null;

            // With All, every company row of the CID receives the shared copy, preview and zoom
            // values. Only the row matching printSettings.CompanyID gets printers and margins.
            if ( All ) {
                // Example: All with CID 4 loads every company row of CID 4, and the CompanyID
                // argument is not part of the SQL.
                sSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
            } else {
                // Here the argument pair picks the row, while PopPrintingDataSet matches on
                // printSettings.CompanyID. Printers and margins are written only when the two
                // CompanyIDs agree.
                sSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            }

            try {
                //--Open the connection
                pub.sdr_sql.OpenCnn( cnn, ref bLeaveOpen, Web );

                //--Setup the dataset and command builder
                DataSet ds = new DataSet();
                // OleDbCommandBuilder derives its INSERT and UPDATE commands from this SELECT. The
                // statement must read a single table and return a primary key or unique column for
                // updates to be generated.
                OleDbDataAdapter daGeneric = new OleDbDataAdapter( sSQL, cnn );
                // The builder must exist before Update, because it creates the commands the
                // adapter uses for the changed rows.
                OleDbCommandBuilder cbGeneric = new OleDbCommandBuilder( daGeneric );

                //--Load the dataset
                daGeneric.Fill( ds, DB_TABLE );

                //--Load the dataset with a data row object
                PopPrintingDataSet( ref ds, printSettings, Web );

                //--Update the database adapter
                daGeneric.Update( ds, DB_TABLE );
                // This line is not reached when Update throws. The finally block still closes the
                // connection.
                pub.sdr_sql.CloseSave( daGeneric, cbGeneric, ds );
                // True means Fill and Update finished without an exception. A save that changes no
                // values also returns true.
                return true;
            } catch ( Exception ex ) {
                // The SQL passed to TrapError is the Fill statement, even when the failure came
                // from the generated INSERT or UPDATE.
                pub.sr.TrapError( ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err );
            } finally {
                //--All the work is completed so close the connection
                pub.sdr_sql.CloseCnn( cnn, ref bLeaveOpen, Web );
            }
            // Reached only after a trapped error. The details are in err.
            return false;
        }

        /// <summary>
        /// Fills the template list with one entry, so the only index is 0.
        /// </summary>
        public void PopLabelTemplate( ComboBox combo )
        {
            // Clearing first stops repeated calls from adding the entry twice.
            combo.Items.Clear();
            // The entry text comes from the assembly's resources, so it can change without a code
            // change.
            combo.Items.Add( Properties.Resources.printBrotherDK1201 );
        }

        /// <summary>
        /// Zoom choices from largest to smallest. Code that maps PreviewZoom to this list depends
        /// on this order, so new entries change the meaning of stored values.
        /// </summary>
        public void PopZoom( ComboBox cb )
        {
            // Clearing first stops repeated calls from doubling the list.
            cb.Items.Clear();
            // Index 0 is "200 %", index 2 is "100 %", and index 12, the last of 13 entries, is "50
            // %". The text has a space before the percent sign, so code that parses a number from
            // it must remove that suffix.
            cb.Items.Add( "200 %" );
            cb.Items.Add( "150 %" );
            cb.Items.Add( "100 %" );
            cb.Items.Add( "95 %" );
            cb.Items.Add( "90 %" );
            cb.Items.Add( "85 %" );
            cb.Items.Add( "80 %" );
            cb.Items.Add( "75 %" );
            cb.Items.Add( "70 %" );
            cb.Items.Add( "65 %" );
            cb.Items.Add( "60 %" );
            cb.Items.Add( "55 %" );
            cb.Items.Add( "50 %" );
        }




        /// <summary>
        /// Publicly available Custom Structure for providing all the commonly required properites
        /// </summary>
        public struct PrintSettings
        {
            /// <summary>
            /// CID and CompanyID form the key used by the WHERE clauses and, for CompanyID, by the
            /// row match in PopPrintingDataSet.
            /// </summary>
            public int CID;
            public int CompanyID;
            /// <summary>
            /// String fields are null in a new struct. A table read fills them with at least an
            /// empty string.
            /// </summary>
            public string InvPrinter;
            public string RptPrinter;
            /// <summary>
            /// LabelPrinter has no session key, so its value survives only the table round trip.
            /// </summary>
            public string LabelPrinter;
            /// <summary>
            /// LabelTemplateID is written to the table only for the matching company, and it has no
            /// session key.
            /// </summary>
            public int LabelTemplateID;
            public string PDFViewer;
            /// <summary>
            /// Margin floats come in groups of four, one for each suffix LM, RM, TM and BM. The
            /// Inv, Rpt, Rem and Stat groups each have a Prev twin, and Pdf does not.
            /// </summary>
            public float InvLM;
            public float InvRM;
            public float InvTM;
            public float InvBM;
            public float RptLM;
            public float RptRM;
            public float RptTM;
            public float RptBM;
            public float InvPrevLM;
            public float InvPrevRM;
            public float InvPrevTM;
            public float InvPrevBM;
            public float RptPrevLM;
            public float RptPrevRM;
            public float RptPrevTM;
            public float RptPrevBM;
            public float RemLM;
            public float RemRM;
            public float RemTM;
            public float RemBM;
            public float RemPrevLM;
            public float RemPrevRM;
            public float RemPrevTM;
            public float RemPrevBM;
            public float StatLM;
            public float StatRM;
            public float StatTM;
            public float StatBM;
            public float StatPrevLM;
            public float StatPrevRM;
            public float StatPrevTM;
            public float StatPrevBM;
            public float PdfLM;
            public float PdfRM;
            public float PdfTM;
            public float PdfBM;
            /// <summary>
            /// From here to Updated, all fields except PreviewSuppActivity are written by
            /// PopPrintingDataSet to every loaded row, not only to the matching company.
            /// </summary>
            public int ROCopies;
            public int CTCopies;
            public int EstCopies;
            public int TireEstCopies;
            public int ReceiptCopies;
            /// <summary>
            /// Field order here differs from the column order in the read and write methods. All
            /// mapping is by name, so reordering fields changes nothing.
            /// </summary>
            public bool PreviewRO;
            public bool PreviewCT;
            public bool PreviewEst;
            public bool PreviewTireEst;
            public bool PreviewTechWorksheet;
            public bool PreviewCustStat;
            public bool PreviewServRem;
            /// <summary>
            /// This field is not read from or written to the table or the session in this class.
            /// </summary>
            public bool PreviewSuppActivity;
            public bool PreviewReports;
            public bool PreviewReceipts;
            public bool PreviewPartKits;
            public bool PreviewInspect;
            public bool PreviewSmog;
            public bool PreviewRecall;
            public bool PreviewTSBS;
            public bool PreviewSchedule;
            public bool PreviewImage;
            public bool PreviewPO;
            public bool PreviewSuppInv;
            public bool PreviewCreditMemo;
            public bool PreviewPartCore;
            public bool PreviewDR;
            public bool PreviewARReport;
            public bool PreviewAcctPreExport;
            public bool PreviewAcctExport;
            public bool PreviewPDF;
            /// <summary>
            /// PreviewZoom is saved to every loaded row, like the flags. A missing session key
            /// gives 0.
            /// </summary>
            public int PreviewZoom;
            /// <summary>
            /// Web is filled by the table read, but SavePrinting writes its own Web argument
            /// instead of this field, and the field has no session key.
            /// </summary>
            public bool Web;
            /// <summary>
            /// Updated is a string copy of the stored column and is written back unchanged by
            /// PopPrintingDataSet. Nothing in this class sets it to the current time.
            /// </summary>
            public string Updated;
        }
        #endregion
    }
}
